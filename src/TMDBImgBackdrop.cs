/*
 * One image entry, with every value as a string. GetBackdropImages reads only file_path from the
 * backdrops array.
 */
namespace DML
{
    public class TMDBImgBackdrop
    {
        public string aspect_ratio { get; set; }
        public string file_path { get; set; }
        public string height { get; set; }
        public string iso_639_1 { get; set; }
        public string vote_average { get; set; }
        public string vote_count { get; set; }
        public string width { get; set; }
    }
}
