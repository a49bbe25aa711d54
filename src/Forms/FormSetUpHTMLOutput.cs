namespace DML
{
    /// <summary>
    /// Asks how many columns the HTML movie page has and saves it as the htmlColumns parameter,
    /// which the next page uses.
    /// </summary>
    public class FormSetUpHTMLOutput : FormTextPrompt
    {
        public FormSetUpHTMLOutput() : base("Set Up HTML Output", "Number of columns:", "Save")
        {
        }

        public void SetFormRef(FormMain form, bool isMovies, Parameters htmlParams)
        {
            SetFormRef(form);
            form.SetHTMLColumns();
            TextBoxValue.Text = form._numHTMLColumns.ToString();
        }

        protected override void Accept(string text)
        {
            _formMain.SetAndSaveAllParameters(true, new Parameters(FormMain._PARAMETER_HTML_COL, new[] { text }));
        }
    }
}
