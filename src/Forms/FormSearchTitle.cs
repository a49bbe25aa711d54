namespace DML
{
    /// <summary>
    /// Asks for part of a title and moves the main window's highlight to the first title that holds it.
    /// </summary>
    public class FormSearchTitle : FormTextPrompt
    {
        public FormSearchTitle() : base("Search Movie Title", "Title contains:", "Find")
        {
        }

        protected override void Accept(string text)
        {
            _formMain.StartMovieTitleSearch(text);
        }
    }
}
