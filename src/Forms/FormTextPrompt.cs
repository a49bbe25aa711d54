using System.Windows.Forms;

namespace DML
{
    /// <summary>
    /// A small dialog that asks for one line of text and hands it, trimmed, to the main window.
    /// </summary>
    public abstract class FormTextPrompt : Form
    {
        protected FormMain _formMain;
        public TextBox TextBoxValue = new TextBox { Left = 10, Top = 30, Width = 260 };
        public Button ButtonOk = new Button { Left = 114, Top = 62 };
        public Button ButtonCancel = new Button { Text = "Cancel", Left = 195, Top = 62, DialogResult = DialogResult.Cancel };

        protected FormTextPrompt(string caption, string label, string okText)
        {
            Text = caption;
            ButtonOk.Text = okText;
            ClientSize = new System.Drawing.Size(280, 95);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            Controls.AddRange(new Control[] { new Label { Text = label, Left = 10, Top = 10, Width = 260 }, TextBoxValue, ButtonOk, ButtonCancel });
            AcceptButton = ButtonOk;
            CancelButton = ButtonCancel;
            ButtonOk.Click += (s, e) =>
            {
                Accept(TextBoxValue.Text.Trim());
                Close();
            };
            ButtonCancel.Click += (s, e) => Close();
        }

        public void SetFormRef(FormMain form)
        {
            _formMain = form;
        }

        protected abstract void Accept(string text);
    }
}
