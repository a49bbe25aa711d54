/*
 * One country's release entry: country code, certification and release date.
 */
namespace DML
{
    public class TMDBCountries
    {
        public string iso_3166_1 { get; set; }
        public string certification { get; set; }
        public string release_date { get; set; }
    }
}
