/*
 * Cast and crew arrays, turned into display lines by SetCastFields and SetCrewFields.
 */
namespace DML
{
    public class TMDBMoviePeopleData
    {
        public string id { get; set; }
        public TMDBPeopleCast[] cast { get; set; }
        public TMDBPeopleCrew[] crew { get; set; }
    }
}
