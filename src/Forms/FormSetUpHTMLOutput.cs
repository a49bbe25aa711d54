using System;
using System.Windows.Forms;

namespace DML
{
    /// <summary>
    /// Asks how many columns the HTML movie page has and saves it as the htmlColumns parameter,
    /// which the next page uses.
    /// </summary>
    public class FormSetUpHTMLOutput : Form
    {
        private FormMain _formMain;
        public TextBox TxtColumns = new TextBox { Left = 10, Top = 30, Width = 60 };
        public Button BtnSave = new Button { Text = "Save", Left = 114, Top = 62 };
        public Button BtnCancel = new Button { Text = "Cancel", Left = 195, Top = 62, DialogResult = DialogResult.Cancel };

        public FormSetUpHTMLOutput()
        {
            Text = "Set Up HTML Output";
            ClientSize = new System.Drawing.Size(280, 95);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            Controls.AddRange(new Control[] { new Label { Text = "Number of columns:", Left = 10, Top = 10, Width = 260 }, TxtColumns, BtnSave, BtnCancel });
            AcceptButton = BtnSave;
            CancelButton = BtnCancel;
            BtnSave.Click += BtnSave_Click;
            BtnCancel.Click += (s, e) => Close();
        }

        public void SetFormRef(FormMain form, bool isMovies, Parameters htmlParams)
        {
            _formMain = form;
            form.SetHTMLColumns();
            TxtColumns.Text = form._numHTMLColumns.ToString();
        }

        private void BtnSave_Click(object sender, EventArgs e)
        {
            _formMain.SetAndSaveAllParameters(true, new Parameters(FormMain._PARAMETER_HTML_COL, new[] { TxtColumns.Text.Trim() }));
            Close();
        }
    }
}
