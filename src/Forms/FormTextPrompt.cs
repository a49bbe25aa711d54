using System.Windows.Forms;

namespace DML
{
    /// <summary>
    /// A small dialog that asks for one line of text and hands it, trimmed, to the main window.
    /// </summary>
    public abstract class FormTextPrompt : Form
    {
        protected FormMain _formMain;
        public TextBox TxtValue = new TextBox { Left = 10, Top = 30, Width = 260 };
        public Button BtnOk = new Button { Left = 114, Top = 62 };
        public Button BtnCancel = new Button { Text = "Cancel", Left = 195, Top = 62, DialogResult = DialogResult.Cancel };

        protected FormTextPrompt(string caption, string label, string okText)
        {
            Text = caption;
            BtnOk.Text = okText;
            ClientSize = new System.Drawing.Size(280, 95);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            Controls.AddRange(new Control[] { new Label { Text = label, Left = 10, Top = 10, Width = 260 }, TxtValue, BtnOk, BtnCancel });
            AcceptButton = BtnOk;
            CancelButton = BtnCancel;
            BtnOk.Click += (s, e) =>
            {
                Accept(TxtValue.Text.Trim());
                Close();
            };
            BtnCancel.Click += (s, e) => Close();
        }

        public void SetFormRef(FormMain form)
        {
            _formMain = form;
        }

        protected abstract void Accept(string text);
    }
}
