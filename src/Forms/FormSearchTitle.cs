using System;
using System.Windows.Forms;

namespace DML
{
    /// <summary>
    /// Asks for part of a title and moves the main window's highlight to the first title that holds it.
    /// </summary>
    public class FormSearchTitle : Form
    {
        private FormMain _formMain;
        public TextBox TxtTitle = new TextBox { Left = 10, Top = 30, Width = 260 };
        public Button BtnFind = new Button { Text = "Find", Left = 114, Top = 62 };
        public Button BtnCancel = new Button { Text = "Cancel", Left = 195, Top = 62, DialogResult = DialogResult.Cancel };

        public FormSearchTitle()
        {
            Text = "Search Movie Title";
            ClientSize = new System.Drawing.Size(280, 95);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            Controls.AddRange(new Control[] { new Label { Text = "Title contains:", Left = 10, Top = 10, Width = 260 }, TxtTitle, BtnFind, BtnCancel });
            AcceptButton = BtnFind;
            CancelButton = BtnCancel;
            BtnFind.Click += BtnFind_Click;
            BtnCancel.Click += (s, e) => Close();
        }

        public void SetFormRef(FormMain form)
        {
            _formMain = form;
        }

        private void BtnFind_Click(object sender, EventArgs e)
        {
            _formMain.StartMovieTitleSearch(TxtTitle.Text.Trim());
            Close();
        }
    }
}
