namespace DML
{
    /// <summary>
    /// One movie as a search lists it: id, titles, release date and poster.
    /// </summary>
    public class TMDBMovieGeneralData
    {
        public string id { get; set; }
        public string title { get; set; }
        public string original_title { get; set; }
        public string release_date { get; set; }
        public string poster_path { get; set; }
        public string overview { get; set; }
    }
}
