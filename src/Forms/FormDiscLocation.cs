/*
 * Edits where a movie's disc is kept and whether, to whom and since when it is lent. SetFields
 * fills the boxes and records the movie's index and FormMain before the form is shown; Save passes
 * the values back with that index and hides the form. A close by the user is turned into a hide,
 * so the same instance can be filled and shown again.
 */
using System;
using System.Windows.Forms;

namespace DML
{
    /// <summary>
    /// Where the highlighted movie's disc is kept and to whom it is lent. FormMain keeps one
    /// instance and shows it again, so closing only hides it; Save hands the values back.
    /// </summary>
    public class FormDiscLocation : Form
    {
        private TextBox TextBoxLocation = new TextBox();
        private CheckBox CheckBoxOnLoan = new CheckBox();
        private TextBox TextBoxLoanedTo = new TextBox();
        private DateTimePicker DateTimePickerLoanDate = new DateTimePicker();
        private Button ButtonSave = new Button();
        private FormMain _form;
        private int _movieIndex;

        public FormDiscLocation()
        {
            Width = 330;
            Height = 200;
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            StartPosition = FormStartPosition.Manual;
            ShowInTaskbar = false;
            string[] labels = { "Location", "Loaned to", "Loan date" };
            // Labels are placed 30 pixels apart, level with the input boxes at 10, 40 and 70.
            for (int i = 0; i < labels.Length; i++)
            {
                Controls.Add(new Label { Text = labels[i], Left = 10, Top = 13 + i * 30, Width = 80 });
            }
            TextBoxLocation.SetBounds(95, 10, 210, 23);
            TextBoxLoanedTo.SetBounds(95, 40, 210, 23);
            DateTimePickerLoanDate.SetBounds(95, 70, 210, 23);
            CheckBoxOnLoan.Text = "On loan";
            CheckBoxOnLoan.SetBounds(95, 100, 100, 23);
            ButtonSave.Text = "Save";
            ButtonSave.SetBounds(230, 125, 75, 25);
            ButtonSave.Click += ButtonSave_Click;
            Controls.AddRange(new Control[] { TextBoxLocation, TextBoxLoanedTo, DateTimePickerLoanDate, CheckBoxOnLoan, ButtonSave });
            AcceptButton = ButtonSave;
            FormClosing += FormDiscLocation_FormClosing;
        }

        public void SetFields(string location, string title, bool onLoan, string loanedTo, DateTime loanDate, int movieIndex, FormMain form)
        {
            Text = title;
            TextBoxLocation.Text = location;
            CheckBoxOnLoan.Checked = onLoan;
            TextBoxLoanedTo.Text = loanedTo;
            // A date below the picker's minimum, such as DateTime.MinValue for a movie never lent,
            // would be refused by the picker, so today is shown instead.
            DateTimePickerLoanDate.Value = loanDate < DateTimePicker.MinimumDateTime ? DateTime.Today : loanDate;
            _movieIndex = movieIndex;
            _form = form;
        }

        private void ButtonSave_Click(object sender, EventArgs e)
        {
            // A blank location is saved as "N/A", and the loan date is saved without its time
            // part.
            string location = TextBoxLocation.Text.Trim() == "" ? "N/A" : TextBoxLocation.Text.Trim();
            _form.SetDiscLocationValues(location, CheckBoxOnLoan.Checked, DateTimePickerLoanDate.Value.Date, TextBoxLoanedTo.Text.Trim(), _movieIndex);
            Hide();
        }

        private void FormDiscLocation_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only a close by the user is cancelled; a close for any other reason, such as the
            // application exiting, goes ahead.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                Hide();
            }
        }
    }
}
