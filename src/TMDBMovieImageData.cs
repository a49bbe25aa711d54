/*
 * Groups backdrops and posters; the posters feed both the thumbnail and cover lists.
 */
namespace DML
{
    public class TMDBMovieImageData
    {
        public string id { get; set; }
        public TMDBImgBackdrop[] backdrops { get; set; }
        public TMDBImgPoster[] posters { get; set; }
    }
}
