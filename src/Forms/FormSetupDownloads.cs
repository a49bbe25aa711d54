using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DML
{
    /// <summary>
    /// Batch add from a movie folder: the user adds only the titles the library lacks
    /// (AddNewMoviesOnly) or replaces all (AddAndReplaceAllMovies); FormMain asks for the folder.
    /// </summary>
    public class FormSetupDownloads : Form
    {
        private FormMain _formMain;
        private CheckBox CheckBoxUserChooses = new CheckBox { Text = "Let me choose when a title has several matches", Location = new Point(12, 40), Width = 380 };
        private CheckBox CheckBoxOnlyFiles = new CheckBox { Text = "The folder holds movie files, not movie folders", Location = new Point(12, 66), Width = 380 };
        private Button ButtonAddNew = new Button { Text = "Add New Titles Only", Location = new Point(12, 100), Width = 180 };
        private Button ButtonReplaceAll = new Button { Text = "Add And Replace All", Location = new Point(212, 100), Width = 180 };

        public FormSetupDownloads()
        {
            Text = "Add Movies From A Folder";
            ClientSize = new Size(404, 140);
            Controls.Add(new Label { Text = "Add the movies named by the folders (or files) of a folder", Location = new Point(12, 12), Width = 380 });
            Controls.AddRange(new Control[] { CheckBoxUserChooses, CheckBoxOnlyFiles, ButtonAddNew, ButtonReplaceAll });
            ButtonAddNew.Click += (s, e) => _formMain.AddNewMoviesOnly(CheckBoxUserChooses.Checked, CheckBoxOnlyFiles.Checked);
            ButtonReplaceAll.Click += (s, e) => _formMain.AddAndReplaceAllMovies(CheckBoxUserChooses.Checked, this);
        }

        public void SetupForm(FormMain form, List<string> titles, List<DML_Movie> movies)
        {
            _formMain = form;
        }
    }
}
