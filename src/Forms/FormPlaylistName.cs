using System;
using System.Drawing;
using System.Windows.Forms;

namespace DML
{
    /// <summary>
    /// Asks for the name of the playlist being saved, then saves the queue under it in FormMain's
    /// slot. An empty name is taken: the menus then show the slot's own name.
    /// </summary>
    public class FormPlaylistName : Form
    {
        private FormMain _formMain;
        private string _playListParamName;
        private TextBox TxtName = new TextBox();
        private Button BtnSave = new Button();

        public FormPlaylistName()
        {
            Text = "Save Playlist";
            ClientSize = new Size(300, 95);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            Label label = new Label { Text = "Name of the playlist:", Location = new Point(10, 10), AutoSize = true };
            TxtName.SetBounds(10, 32, 280, 20);
            BtnSave.Text = "Save";
            BtnSave.SetBounds(215, 62, 75, 25);
            BtnSave.Click += BtnSave_Click;
            AcceptButton = BtnSave;
            Controls.AddRange(new Control[] { label, TxtName, BtnSave });
        }

        public void SetForm(FormMain form, string key)
        {
            _formMain = form;
            _playListParamName = key;
        }

        private void BtnSave_Click(object sender, EventArgs e)
        {
            _formMain.SetCurrentSavePlaylistName(TxtName.Text.Trim());
            _formMain.SavePlaylist(_playListParamName);
            Close();
        }
    }
}
