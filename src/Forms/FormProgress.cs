using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DML
{
    /// <summary>
    /// Shows how far a long run over the library has got, over the main window.
    /// </summary>
    public class FormProgress : Form
    {
        private Label LabelProgress;

        public FormProgress()
        {
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            StartPosition = FormStartPosition.Manual;
            ClientSize = new Size(480, 40);
            LabelProgress = new Label { Bounds = new Rectangle(10, 10, 460, 20) };
            Controls.Add(LabelProgress);
        }

        public void SetForm(FormMain form)
        {
            Location = new Point(form.Left + (form.Width - Width) / 2, form.Top + (form.Height - Height) / 2);
        }

        public void SetLabelText(string text)
        {
            LabelProgress.Text = text;
            // The text is drawn at once, not at the window's next paint.
            LabelProgress.Refresh();
        }
    }
}
