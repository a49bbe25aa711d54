/*
 * Edits the text fields of one movie and writes them back into the DML_Movie object given to
 * SetupForEdit. On save, a changed title renames the movie's folder through FormMain and moves its
 * thumbnail, cover and backdrop files to names built from the new title; then FormMain saves the
 * movie and shows it again at its place in the list. A row of buttons types accented letters into
 * the text box that last had focus.
 */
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
        private TextBox TextBoxTitle = new TextBox();
        private TextBox TextBoxTagline = new TextBox();
        private TextBox TextBoxOverview = new TextBox { Multiline = true, ScrollBars = ScrollBars.Vertical };
        private TextBox TextBoxGenre = new TextBox();
        private TextBox TextBoxCast = new TextBox { Multiline = true, ScrollBars = ScrollBars.Vertical };
        private TextBox TextBoxCrew = new TextBox { Multiline = true, ScrollBars = ScrollBars.Vertical };
        private Button ButtonSave = new Button();
        /// <summary>
        /// The text box that last had focus; the letter buttons type into it, and it starts as the
        /// title box.
        /// </summary>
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
            TextBox[] boxes = { TextBoxTitle, TextBoxTagline, TextBoxOverview, TextBoxGenre, TextBoxCast, TextBoxCrew };
            int[] heights = { 23, 23, 100, 23, 120, 120 };
            // Each row sits below the one before by that row's height plus 8, so the boxes start
            // at 10, 41, 72, 180, 211 and 339, and top ends at 467.
            int top = 10;
            for (int i = 0; i < boxes.Length; i++)
            {
                Controls.Add(new Label { Text = labels[i], Left = 10, Top = top + 3, Width = 70 });
                boxes[i].SetBounds(85, top, 505, heights[i]);
                boxes[i].Enter += (s, e) => _lastText = (TextBox)s;
                Controls.Add(boxes[i]);
                top += heights[i] + 8;
            }
            ButtonSave.Text = "Save";
            // Save goes 32 pixels below the last box, at 499, leaving room for the letter row at
            // 467.
            ButtonSave.SetBounds(515, top + 32, 75, 25);
            ButtonSave.Click += ButtonSave_Click;
            Controls.Add(ButtonSave);
            _lastText = TextBoxTitle;
        }

        public void SetupForEdit(FormMain form, int movieIndex, DML_Movie movie)
        {
            _form = form;
            _movie = movie;
            TextBoxTitle.Text = movie.Title;
            TextBoxTagline.Text = movie.Tagline;
            TextBoxOverview.Text = movie.Overview;
            TextBoxGenre.Text = movie.GetGenreInlineString();
            TextBoxCast.Lines = movie.Cast.Cast<string>().ToArray();
            TextBoxCrew.Lines = movie.Crew.Cast<string>().ToArray();

            // One button a letter puts the accented letters the keyboard may lack into the last text box used.
            string[] latin = form.GetLatinChars();
            for (int i = 0; i < latin.Length; i++)
            {
                // The row sits 32 pixels above Save and steps 28 pixels a button from the boxes'
                // left edge.
                Button b = new Button { Text = latin[i], Left = 85 + i * 28, Top = ButtonSave.Top - 32, Width = 26, Height = 25 };
                // Setting SelectedText replaces any selected text, or inserts at the caret when
                // nothing is selected.
                b.Click += (s, e) => _lastText.SelectedText = ((Button)s).Text;
                Controls.Add(b);
            }
        }

        private void ButtonSave_Click(object sender, EventArgs e)
        {
            // The old title is kept before the fields are overwritten, as it names the folder and
            // art files to rename.
            string oldTitle = _movie.Title;
            // Only the title is trimmed; the other fields are kept as typed.
            _movie.Title = TextBoxTitle.Text.Trim();
            _movie.Tagline = TextBoxTagline.Text;
            _movie.Overview = TextBoxOverview.Text;
            _movie.Genre = FormAddEditMovie.ToList(TextBoxGenre.Text, ',');
            _movie.Cast = FormAddEditMovie.ToList(TextBoxCast.Text, '\r', '\n');
            _movie.Crew = FormAddEditMovie.ToList(TextBoxCrew.Text, '\r', '\n');

            if (_movie.Title != oldTitle)
            {
                _form.RenameMovieFolderWithNewTitle(oldTitle, _movie.Title);
                string[,] art = { { FormMain._dvdThumbnails, "_thumb.jpg" }, { FormMain._dvdCovers, "_cover.jpg" }, { FormMain._dvdBackdrops, "_backdrop.jpg" } };
                for (int i = 0; i < 3; i++)
                {
                    // Art files are named from the legal form of the title plus a suffix, and each
                    // of the three is moved only when its old file exists.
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
