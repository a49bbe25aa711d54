/*
 * Pairs a genre's id with its display name.
 */
namespace DML
{
    public class TMDBGenre
    {
        public string id { get; set; }
        public string name { get; set; }
        public TMDBGenre()
        {
        }
    }
}
