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
        private TextBox TxtLocation = new TextBox();
        private CheckBox ChkOnLoan = new CheckBox();
        private TextBox TxtLoanedTo = new TextBox();
        private DateTimePicker DtpLoanDate = new DateTimePicker();
        private Button BtnSave = new Button();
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
            for (int i = 0; i < labels.Length; i++)
            {
                Controls.Add(new Label { Text = labels[i], Left = 10, Top = 13 + i * 30, Width = 80 });
            }
            TxtLocation.SetBounds(95, 10, 210, 23);
            TxtLoanedTo.SetBounds(95, 40, 210, 23);
            DtpLoanDate.SetBounds(95, 70, 210, 23);
            ChkOnLoan.Text = "On loan";
            ChkOnLoan.SetBounds(95, 100, 100, 23);
            BtnSave.Text = "Save";
            BtnSave.SetBounds(230, 125, 75, 25);
            BtnSave.Click += BtnSave_Click;
            Controls.AddRange(new Control[] { TxtLocation, TxtLoanedTo, DtpLoanDate, ChkOnLoan, BtnSave });
            AcceptButton = BtnSave;
            FormClosing += FormDiscLocation_FormClosing;
        }

        public void SetFields(string location, string title, bool onLoan, string loanedTo, DateTime loanDate, int movieIndex, FormMain form)
        {
            Text = title;
            TxtLocation.Text = location;
            ChkOnLoan.Checked = onLoan;
            TxtLoanedTo.Text = loanedTo;
            DtpLoanDate.Value = loanDate < DateTimePicker.MinimumDateTime ? DateTime.Today : loanDate;
            _movieIndex = movieIndex;
            _form = form;
        }

        private void BtnSave_Click(object sender, EventArgs e)
        {
            string location = TxtLocation.Text.Trim() == "" ? "N/A" : TxtLocation.Text.Trim();
            _form.SetDiscLocationValues(location, ChkOnLoan.Checked, DtpLoanDate.Value.Date, TxtLoanedTo.Text.Trim(), _movieIndex);
            Hide();
        }

        private void FormDiscLocation_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                Hide();
            }
        }
    }
}
