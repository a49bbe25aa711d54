using System;
using System.Windows.Forms;

namespace DML
{
    /// <summary>
    /// Asks for an actor's name and filters the main window's library to the movies whose cast holds it.
    /// </summary>
    public class FormFilterByActor : Form
    {
        private FormMain _formMain;
        public TextBox TxtActor = new TextBox { Left = 10, Top = 30, Width = 260 };
        public Button BtnFilter = new Button { Text = "Filter", Left = 114, Top = 62 };
        public Button BtnCancel = new Button { Text = "Cancel", Left = 195, Top = 62, DialogResult = DialogResult.Cancel };

        public FormFilterByActor()
        {
            Text = "Filter By Actor";
            ClientSize = new System.Drawing.Size(280, 95);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            Controls.AddRange(new Control[] { new Label { Text = "Actor name:", Left = 10, Top = 10, Width = 260 }, TxtActor, BtnFilter, BtnCancel });
            AcceptButton = BtnFilter;
            CancelButton = BtnCancel;
            BtnFilter.Click += BtnFilter_Click;
            BtnCancel.Click += (s, e) => Close();
        }

        public void SetFormRef(FormMain form)
        {
            _formMain = form;
        }

        private void BtnFilter_Click(object sender, EventArgs e)
        {
            _formMain.GetMoviesFilteredByActor(TxtActor.Text.Trim());
            Close();
        }
    }
}
