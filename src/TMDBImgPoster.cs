/*
 * A poster entry, which inherits every backdrop field and adds an id.
 */
namespace DML
{
    public class TMDBImgPoster : DML.TMDBImgBackdrop
    {
        public string id { get; set; }
    }
}
