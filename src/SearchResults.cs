namespace DML
{
    /// <summary>
    /// One page of a movie search: the matches on this page, and how many pages and matches
    /// there are in all.
    /// </summary>
    public class SearchResults
    {
        public int total_pages { get; set; }
        public int total_results { get; set; }
        public TMDBMovieGeneralData[] results { get; set; }
    }
}
