using System;
using System.Windows.Forms;

namespace DML
{
    /// <summary>
    /// Edits the twenty genre names of the genre filter menu; saving stores them in the
    /// parameters file and puts them on the menu.
    /// </summary>
    public class FormSetGenreNames : Form
    {
        private FormMain _formMain;
        public TextBox[] TextBoxGenres = new TextBox[20];
        public Button ButtonSave = new Button { Text = "Save", Left = 200, Top = 290 };
        public Button ButtonCancel = new Button { Text = "Cancel", Left = 285, Top = 290, DialogResult = DialogResult.Cancel };

        public FormSetGenreNames()
        {
            Text = "Set Genre Names";
            ClientSize = new System.Drawing.Size(370, 325);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            for (int i = 0; i < 20; i++)
            {
                TextBoxGenres[i] = new TextBox { Left = 10 + (i / 10) * 180, Top = 10 + (i % 10) * 27, Width = 170 };
                Controls.Add(TextBoxGenres[i]);
            }
            Controls.Add(ButtonSave);
            Controls.Add(ButtonCancel);
            AcceptButton = ButtonSave;
            CancelButton = ButtonCancel;
            ButtonSave.Click += ButtonSave_Click;
            ButtonCancel.Click += (s, e) => Close();
        }

        public void LoadFormParameters(FormMain form, string[] names)
        {
            _formMain = form;
            for (int i = 0; i < 20 && i < names.Length; i++)
                TextBoxGenres[i].Text = names[i];
        }

        private void ButtonSave_Click(object sender, EventArgs e)
        {
            string[] names = new string[20];
            for (int i = 0; i < 20; i++)
                names[i] = TextBoxGenres[i].Text.Trim();
            _formMain.SaveGenreParameters(names);
            _formMain.LoadGenreParameters();
            Close();
        }
    }
}
