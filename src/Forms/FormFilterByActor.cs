namespace DML
{
    /// <summary>
    /// Asks for an actor's name and filters the main window's library to the movies whose cast holds it.
    /// </summary>
    public class FormFilterByActor : FormTextPrompt
    {
        public FormFilterByActor() : base("Filter By Actor", "Actor name:", "Filter")
        {
        }

        protected override void Accept(string text)
        {
            _formMain.GetMoviesFilteredByActor(text);
        }
    }
}
