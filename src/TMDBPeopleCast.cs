namespace DML
{
    /// <summary>
    /// An actor and the character played.
    /// </summary>
    public class TMDBPeopleCast
    {
        public string name { get; set; }
        public string character { get; set; }
    }
}
