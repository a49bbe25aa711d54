using System.Collections.Generic;
using System.Windows.Forms;

namespace DML
{
    /// <summary>
    /// Offers the DML-Mobile files of the movies chosen: all, those changed in the last 30 days,
    /// or those changed since 9 March 2018. FormMain hands each choice to its own handler.
    /// </summary>
    public class FormDMLMobileFiles : Form
    {
        public Label LabelCount = new Label { Left = 10, Top = 10, Width = 260 };
        public Button ButtonAll = new Button { Text = "All movies", Left = 10, Top = 35, Width = 260 };
        public Button ButtonLast30 = new Button { Text = "Changed in the last 30 days", Left = 10, Top = 65, Width = 260 };
        public Button ButtonSpecDate = new Button { Text = "Changed since 9 March 2018", Left = 10, Top = 95, Width = 260 };
        public Button ButtonCancel = new Button { Text = "Cancel", Left = 195, Top = 130, DialogResult = DialogResult.Cancel };

        public FormDMLMobileFiles()
        {
            Text = "DML-Mobile Files";
            ClientSize = new System.Drawing.Size(280, 165);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            Controls.AddRange(new Control[] { LabelCount, ButtonAll, ButtonLast30, ButtonSpecDate, ButtonCancel });
            CancelButton = ButtonCancel;
            foreach (Button button in new[] { ButtonAll, ButtonLast30, ButtonSpecDate, ButtonCancel })
            {
                button.Click += (s, e) => Close();
            }
        }

        public void SetMovieList(List<DML_Movie> movies)
        {
            LabelCount.Text = $"{movies.Count} movies in the library";
        }
    }
}
