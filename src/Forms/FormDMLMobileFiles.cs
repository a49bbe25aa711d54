using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace DML
{
    /// <summary>
    /// Writes the DML-Mobile files of the movies chosen: all, those changed in the last 30 days,
    /// or those changed since a date.
    /// </summary>
    public class FormDMLMobileFiles : Form
    {
        public Label LblCount = new Label { Left = 10, Top = 10, Width = 260 };
        public RadioButton RadAll = new RadioButton { Text = "All movies", Left = 10, Top = 35, Width = 260, Checked = true };
        public RadioButton RadLast30 = new RadioButton { Text = "Changed in the last 30 days", Left = 10, Top = 60, Width = 260 };
        public RadioButton RadSince = new RadioButton { Text = "Changed since:", Left = 10, Top = 85, Width = 110 };
        public DateTimePicker DateSince = new DateTimePicker { Left = 125, Top = 85, Width = 145, Format = DateTimePickerFormat.Short };
        public Button BtnWrite = new Button { Text = "Write", Left = 114, Top = 120 };
        public Button BtnCancel = new Button { Text = "Cancel", Left = 195, Top = 120, DialogResult = DialogResult.Cancel };

        public FormDMLMobileFiles()
        {
            Text = "DML-Mobile Files";
            ClientSize = new System.Drawing.Size(280, 155);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            Controls.AddRange(new Control[] { LblCount, RadAll, RadLast30, RadSince, DateSince, BtnWrite, BtnCancel });
            AcceptButton = BtnWrite;
            CancelButton = BtnCancel;
            BtnWrite.Click += BtnWrite_Click;
            BtnCancel.Click += (s, e) => Close();
        }

        public void SetMovieList(List<DML_Movie> movies)
        {
            LblCount.Text = $"{movies.Count} movies in the library";
        }

        private void BtnWrite_Click(object sender, EventArgs e)
        {
            // As MenuDMLMobileAll/Last30/SpecDate: movies updated after this yyyymmdd day.
            DateTime _day = RadAll.Checked ? new DateTime(1800, 1, 1) : RadLast30.Checked ? DateTime.Now.AddDays(-30) : DateSince.Value;
            FormMain._mainForm.WriteUpdatesToFile(_day.Year * 10000 + _day.Month * 100 + _day.Day);
            Close();
        }
    }
}
