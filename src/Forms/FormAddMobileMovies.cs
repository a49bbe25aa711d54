using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;

namespace DML
{
    /// <summary>
    /// Lists the movies of an imported file that the library lacks, and adds them from TMDB when
    /// the user starts it: a mobile list ("title~TMDB id" lines) through FormMain.DownloadThread,
    /// a Shelves export ("title~year~format" lines) by a search on title and year.
    /// </summary>
    public class FormAddMobileMovies : Form
    {
        private FormMain _formMain;
        private TMDB _tmdb;
        private string[] _lines;
        private bool _isShelves;
        private readonly ListBox ListToAdd = new ListBox { Dock = DockStyle.Fill };
        private readonly Button ButtonAdd = new Button { Text = "Add Movies", Dock = DockStyle.Bottom };

        public FormAddMobileMovies()
        {
            Text = "Add Movies From A File";
            Width = 500;
            Height = 450;
            Controls.Add(ListToAdd);
            Controls.Add(ButtonAdd);
            ButtonAdd.Click += ButtonAdd_Click;
        }

        public void SetFormVariables(FormMain form, List<string> libraryTitles, string[] lines, TMDB tmdb, bool isShelves)
        {
            _formMain = form;
            _lines = lines;
            _tmdb = tmdb;
            _isShelves = isShelves;
            foreach (string line in lines)
            {
                string title = line.Split('~')[0].Trim();
                if (!libraryTitles.Contains(title))
                {
                    ListToAdd.Items.Add(title);
                }
            }
        }

        private void ButtonAdd_Click(object sender, EventArgs e)
        {
            string key = _formMain.GetApiString();
            if (key == "Connection Issue")
            {
                return;
            }
            ButtonAdd.Enabled = false;
            if (_isShelves)
            {
                new Thread(() => AddShelvesMovies(key)).Start();
            }
            else
            {
                new Thread(_formMain.DownloadThread).Start();
            }
        }

        /// <summary>
        /// Finds each Shelves title the library lacks by its title and year, and saves it with the
        /// line's format as its disc type.
        /// </summary>
        public void AddShelvesMovies(string apiKey)
        {
            foreach (string line in _lines)
            {
                string[] values = line.Split('~');
                if (_formMain._movieTitles.Contains(values[0].Trim()))
                {
                    continue;
                }
                if (_tmdb.SearchMovieFromTMDbUsingTitleAndYear(values[0].Trim(), apiKey, _formMain, true, values[1]) == "OK")
                {
                    _formMain.Invoke((MethodInvoker)delegate
                    {
                        _formMain.GetTMDBIDData(values[0].Trim(), values[2]);
                        _formMain.SaveThisMovieData(false);
                    });
                }
            }
            _formMain.Invoke((MethodInvoker)delegate { _formMain.FinishReloading(false); });
        }
    }
}
