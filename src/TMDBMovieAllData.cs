using System.Collections.Generic;

namespace DML
{
    /// <summary>
    /// A movie's details with its images, credits and releases appended. The production
    /// companies stay raw JSON objects; each is parsed again as a TMDBMovieStudio.
    /// </summary>
    public class TMDBMovieAllData
    {
        public string title { get; set; }
        public string original_title { get; set; }
        public string imdb_id { get; set; }
        public string release_date { get; set; }
        public string runtime { get; set; }
        public string tagline { get; set; }
        public string overview { get; set; }
        public string homepage { get; set; }
        public string budget { get; set; }
        public string revenue { get; set; }
        public TMDBGenre[] genres { get; set; }
        public List<object> production_companies { get; set; }
        public TMDBMovieImageData images { get; set; }
        public TMDBMoviePeopleData credits { get; set; }
        public TMDBCertification releases { get; set; }
    }
}
