namespace DML
{
    /// <summary>
    /// One movie as a search lists it: id, title and release date.
    /// </summary>
    public class TMDBMovieGeneralData
    {
        public string id { get; set; }
        public string title { get; set; }
        public string release_date { get; set; }
    }
}
