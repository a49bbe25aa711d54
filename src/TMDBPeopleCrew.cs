namespace DML
{
    /// <summary>
    /// A crew member and the job done.
    /// </summary>
    public class TMDBPeopleCrew
    {
        public string name { get; set; }
        public string job { get; set; }
    }
}
