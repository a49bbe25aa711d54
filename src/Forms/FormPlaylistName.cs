namespace DML
{
    /// <summary>
    /// Asks for the name of the playlist being saved, then saves the queue under it in FormMain's
    /// slot. An empty name is taken: the menus then show the slot's own name.
    /// </summary>
    public class FormPlaylistName : FormTextPrompt
    {
        private string _playListParamName;

        public FormPlaylistName() : base("Save Playlist", "Name of the playlist:", "Save")
        {
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        }

        public void SetForm(FormMain form, string key)
        {
            SetFormRef(form);
            _playListParamName = key;
        }

        protected override void Accept(string text)
        {
            _formMain.SetCurrentSavePlaylistName(text);
            _formMain.SavePlaylist(_playListParamName);
        }
    }
}
