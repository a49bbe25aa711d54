/*
 * Holds an id and that movie's per-country release entries.
 */
namespace DML
{
    public class TMDBCertification
    {
        public string id { get; set; }
        public TMDBCountries[] countries { get; set; }
        public TMDBCertification()
        {
        }
    }
}
