using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace DML
{
    /// <summary>
    /// Edits the highlighted movie's title, tagline, overview, genres, cast and crew. Saving
    /// renames the movie's folders and art when the title changes, then saves the library.
    /// </summary>
    public class FormEditMovieDetails : Form
    {
        private TextBox TxtTitle = new TextBox();
        private TextBox TxtTagline = new TextBox();
        private TextBox TxtOverview = new TextBox { Multiline = true, ScrollBars = ScrollBars.Vertical };
        private TextBox TxtGenre = new TextBox();
        private TextBox TxtCast = new TextBox { Multiline = true, ScrollBars = ScrollBars.Vertical };
        private TextBox TxtCrew = new TextBox { Multiline = true, ScrollBars = ScrollBars.Vertical };
        private Button BtnSave = new Button();
        private TextBox _lastText;
        private FormMain _form;
        private DML_Movie _movie;

        public FormEditMovieDetails()
        {
            Text = "Edit Movie Details";
            Width = 620;
            Height = 600;
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            string[] labels = { "Title", "Tagline", "Overview", "Genres", "Cast", "Crew" };
            TextBox[] boxes = { TxtTitle, TxtTagline, TxtOverview, TxtGenre, TxtCast, TxtCrew };
            int[] heights = { 23, 23, 100, 23, 120, 120 };
            int top = 10;
            for (int i = 0; i < boxes.Length; i++)
            {
                Controls.Add(new Label { Text = labels[i], Left = 10, Top = top + 3, Width = 70 });
                boxes[i].SetBounds(85, top, 505, heights[i]);
                boxes[i].Enter += (s, e) => _lastText = (TextBox)s;
                Controls.Add(boxes[i]);
                top += heights[i] + 8;
            }
            BtnSave.Text = "Save";
            BtnSave.SetBounds(515, top + 32, 75, 25);
            BtnSave.Click += BtnSave_Click;
            Controls.Add(BtnSave);
            _lastText = TxtTitle;
        }

        public void SetupForEdit(FormMain form, int movieIndex, DML_Movie movie)
        {
            _form = form;
            _movie = movie;
            TxtTitle.Text = movie.Title;
            TxtTagline.Text = movie.Tagline;
            TxtOverview.Text = movie.Overview;
            TxtGenre.Text = movie.GetGenreInlineString();
            TxtCast.Lines = movie.Cast.Cast<string>().ToArray();
            TxtCrew.Lines = movie.Crew.Cast<string>().ToArray();

            // One button a letter puts the accented letters the keyboard may lack into the last text box used.
            string[] latin = form.GetLatinChars();
            for (int i = 0; i < latin.Length; i++)
            {
                Button b = new Button { Text = latin[i], Left = 85 + i * 28, Top = BtnSave.Top - 32, Width = 26, Height = 25 };
                b.Click += (s, e) => _lastText.SelectedText = ((Button)s).Text;
                Controls.Add(b);
            }
        }

        private void BtnSave_Click(object sender, EventArgs e)
        {
            string oldTitle = _movie.Title;
            _movie.Title = TxtTitle.Text.Trim();
            _movie.Tagline = TxtTagline.Text;
            _movie.Overview = TxtOverview.Text;
            _movie.Genre = FormAddEditMovie.ToList(TxtGenre.Text, ',');
            _movie.Cast = FormAddEditMovie.ToList(TxtCast.Text, '\r', '\n');
            _movie.Crew = FormAddEditMovie.ToList(TxtCrew.Text, '\r', '\n');

            if (_movie.Title != oldTitle)
            {
                _form.RenameMovieFolderWithNewTitle(oldTitle, _movie.Title);
                string[,] art = { { FormMain._dvdThumbnails, "_thumb.jpg" }, { FormMain._dvdCovers, "_cover.jpg" }, { FormMain._dvdBackdrops, "_backdrop.jpg" } };
                for (int i = 0; i < 3; i++)
                {
                    string oldFile = art[i, 0] + FormMain.GetLegalMovieTitle(oldTitle) + art[i, 1];
                    if (File.Exists(oldFile))
                    {
                        File.Move(oldFile, art[i, 0] + FormMain.GetLegalMovieTitle(_movie.Title) + art[i, 1]);
                    }
                }
            }

            _form.SaveThisMovieDetails(_movie, oldTitle);
            // A new title can move the movie in the sorted list: it is shown at its new place.
            _form.ReloadMovieDataAfterNewSearch(_form._movieTitles.IndexOf(_movie.Title));
            Close();
        }
    }
}
