/*
 * One production company's name and id; GetAllMovieData joins the names.
 */
namespace DML
{
    public class TMDBMovieStudio
    {
        public string name { get; set; }
        public string id { get; set; }
    }
}
