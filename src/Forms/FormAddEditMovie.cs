/*
 * Builds its layout in code, stacking labelled text boxes down the left and the folder options on
 * the right. SetFormMain must run before the window is used, because it sets _formMain, which
 * search, save and close all call. A search sends the title to TMDB through a fresh TMDB object
 * and, when SearchOK reports success, copies that object's fields into the boxes. Save takes the
 * edited boxes for the text fields but takes IDs, budget, revenue, homepage and image lists from
 * the TMDB object. A hand-typed movie therefore saves whatever an unsearched TMDB object returns
 * for those.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Windows.Forms;

namespace DML
{
    /// <summary>
    /// Adds one movie to the library, found on TMDB by its title (a pick list comes up when several
    /// match) or typed in by hand. Save fetches its art, makes its folder in the movie folders that
    /// are set to get one, and saves it through FormMain with the disc type the form was given.
    /// </summary>
    public class FormAddEditMovie : Form
    {
        private FormMain _formMain;
        /// <summary>
        /// Each search replaces this object, so Save uses only the last search's data.
        /// </summary>
        private TMDB _tmdb = new TMDB();
        private StringCheck _sc = new StringCheck();
        /// <summary>
        /// The DVD flag reads the MyHDMovies box and pairs with _folders[1], while the video flag
        /// reads MyMovies and pairs with _folders[0].
        /// </summary>
        private bool _createDVDSub => CheckBoxMyHDMovies.Checked;
        private bool _createVideoSub => CheckBoxMyMovies.Checked;
        /// <summary>
        /// The array is rebuilt from the boxes on every read, so edited paths reach both Save and
        /// the closing save.
        /// </summary>
        private string[] _folders => new[] { TextBoxMyMovies.Text, TextBoxMyHDMovies.Text };
        private string _discType;
        private int _currentMovieNum;
        /// <summary>
        /// This is the next free y position, and each AddField moves it down.
        /// </summary>
        private int _top = 40;
        private Label LabelMessage = new Label();
        private TextBox TextBoxTitle, TextBoxReleaseDate, TextBoxRuntime, TextBoxCertification, TextBoxGenres, TextBoxStudio, TextBoxTagline, TextBoxOverview, TextBoxCast, TextBoxCrew;
        private Button ButtonSearch = new Button();
        private Button ButtonSave = new Button();
        private CheckBox CheckBoxMyMovies = new CheckBox { Text = "Make its folder in MyMovies:" };
        private CheckBox CheckBoxMyHDMovies = new CheckBox { Text = "Make its folder in MyHDMovies:" };
        private TextBox TextBoxMyMovies = new TextBox(), TextBoxMyHDMovies = new TextBox();

        public FormAddEditMovie()
        {
            Text = "Add Movie Title";
            ClientSize = new Size(900, 600);
            LabelMessage.SetBounds(10, 5, 580, 30);
            // For example, from 40 each 20-high box moves _top by 26, so the seven single-line
            // fields end at 222. Overview then takes it to 308, Cast to 414 and Crew to 520, where
            // the buttons go.
            TextBoxTitle = AddField("Title", 20);
            TextBoxReleaseDate = AddField("Release Date", 20);
            TextBoxRuntime = AddField("Runtime", 20);
            TextBoxCertification = AddField("Certification", 20);
            TextBoxGenres = AddField("Genres", 20);
            TextBoxStudio = AddField("Studio", 20);
            TextBoxTagline = AddField("Tagline", 20);
            TextBoxOverview = AddField("Overview", 80);
            TextBoxCast = AddField("Cast", 100);
            TextBoxCrew = AddField("Crew", 100);
            ButtonSearch.SetBounds(400, _top, 90, 28);
            ButtonSave.SetBounds(500, _top, 90, 28);
            ButtonSearch.Text = "Search TMDB";
            ButtonSave.Text = "Save";
            ButtonSearch.Click += ButtonSearch_Click;
            ButtonSave.Click += ButtonSave_Click;
            Controls.AddRange(new Control[] { LabelMessage, ButtonSearch, ButtonSave });
            CheckBoxMyMovies.SetBounds(610, 40, 280, 20);
            TextBoxMyMovies.SetBounds(610, 62, 280, 20);
            CheckBoxMyHDMovies.SetBounds(610, 92, 280, 20);
            TextBoxMyHDMovies.SetBounds(610, 114, 280, 20);
            Controls.AddRange(new Control[] { CheckBoxMyMovies, TextBoxMyMovies, CheckBoxMyHDMovies, TextBoxMyHDMovies });
            FormClosed += FormAddEditMovie_FormClosed;
        }

        private TextBox AddField(string name, int height)
        {
            // Only boxes taller than one line become multi-line.
            TextBox box = new TextBox { Multiline = height > 20, ScrollBars = ScrollBars.Vertical };
            box.SetBounds(110, _top, 480, height);
            Controls.Add(new Label { Text = name, Left = 10, Top = _top + 3, Width = 95 });
            Controls.Add(box);
            _top += height + 6;
            return box;
        }

        public void SetFormMain(string message, string title, bool moviesSelected, int currentMovieNum, string searchText, bool createDVDSub, bool createVideoSub, string[] folders, string discTypeText, bool isSearch)
        {
            // The main form comes from the static FormMain._mainForm rather than from an argument.
            _formMain = FormMain._mainForm;
            LabelMessage.Text = message;
            TextBoxTitle.Text = searchText;
            // createDVDSub goes to the HD box, which matches how _createDVDSub reads it back.
            CheckBoxMyHDMovies.Checked = createDVDSub;
            CheckBoxMyMovies.Checked = createVideoSub;
            TextBoxMyMovies.Text = folders[0];
            TextBoxMyHDMovies.Text = folders[1];
            _discType = discTypeText;
            _currentMovieNum = currentMovieNum;
            // When isSearch is false, the search button is hidden and only typing by hand is
            // possible.
            ButtonSearch.Visible = isSearch;
        }

        /// <summary>
        /// Keeps the movie folder settings the window shows for MenuCreateMFolder and the next add.
        /// </summary>
        private void FormAddEditMovie_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Three separate saves store the folder paths and each of the two checkboxes. This
            // needs _formMain, so it relies on SetFormMain having run.
            _formMain.SetAndSaveAllParameters(true, new Parameters(FormMain._PARAMETER_CREATE_FOLDERS, _folders));
            _formMain.SetAndSaveAllParameters(true, new Parameters { Key = FormMain._PARAMETER_CREATE_MOVIE_FOLDER, IsChecked = _createVideoSub });
            _formMain.SetAndSaveAllParameters(true, new Parameters { Key = FormMain._PARAMETER_CREATE_DVD_FOLDER, IsChecked = _createDVDSub });
        }

        private void ButtonSearch_Click(object sender, EventArgs e)
        {
            string key = _formMain.GetApiString();
            // "Connection Issue" is the value GetApiString returns in place of a key, and in that
            // case the search is skipped.
            if (key != "Connection Issue")
            {
                SearchTMDB(key);
            }
        }

        private void SearchTMDB(string apiKey)
        {
            _tmdb = new TMDB();
            _tmdb.SetThisForm(this, _formMain);
            try
            {
                // Only a WebException is caught. It shows the message and leaves the boxes as they
                // were.
                _tmdb.SearchMovieFromTMDb(TextBoxTitle.Text.Trim(), apiKey, _formMain, true);
            }
            catch (WebException e)
            {
                MessageBox.Show("An error occurred trying to connect to TheMovieDatabase website\r\nSee the error message below\r\n\r\n" + e.Message, "Check your internet connection");
                return;
            }
            if (_tmdb.SearchOK())
            {
                // Null is passed because no pick list was involved in a direct search.
                Get_MultiID_Data(null);
            }
        }

        /// <summary>
        /// Shows the movie TMDB holds now, after a search with one match or a pick from the list.
        /// </summary>
        public void Get_MultiID_Data(FormMultiTitles frmMulti)
        {
            TextBoxTitle.Text = _tmdb.GetTitle();
            TextBoxReleaseDate.Text = _tmdb.GetReleaseDate();
            TextBoxRuntime.Text = _tmdb.GetRuntime();
            TextBoxCertification.Text = _tmdb.GetCertification();
            // Genres are joined with ", ". ToList later splits on ',' and trims each part, so this
            // text converts back to the same list.
            TextBoxGenres.Text = string.Join(", ", _tmdb.GetGenre().ToArray());
            TextBoxStudio.Text = _sc.CheckForAfflictions(_tmdb.GetMovieStudio());
            TextBoxTagline.Text = _sc.CheckForAfflictions(_tmdb.GetTagline());
            TextBoxOverview.Text = _sc.CheckForAfflictions(_tmdb.GetOverview());
            // One entry goes on each line. ToList splits on both '\r' and '\n' and drops the empty
            // part between them.
            TextBoxCast.Text = string.Join("\r\n", _tmdb.GetCast().ToArray());
            TextBoxCrew.Text = string.Join("\r\n", _tmdb.GetCrew().ToArray());
        }

        private void ButtonSave_Click(object sender, EventArgs e)
        {
            string title = TextBoxTitle.Text.Trim();
            if (title == "")
            {
                MessageBox.Show("The movie must have a title", "Movie Title Missing", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Images are saved for every save, even a hand-typed one. The returned value becomes
            // the movie's AvgColorDepth.
            int depth = _formMain.SaveImagesForTitle(title, _tmdb.GetImageThumb(), _tmdb.GetImageCovers(), _tmdb.GetImageBackdrop());
            CreateMovieFolder(_createVideoSub, _folders[0], title);
            CreateMovieFolder(_createDVDSub, _folders[1], title);
            // MRow 1 marks the movie as not viewed. The empty disc location becomes "N/A", and
            // OriginalTitle is the typed title after RemoveLeadingTHE, not TMDB's original title.
            DML_Movie mov = new DML_Movie(title, depth, 1, _tmdb.GetID(), _tmdb.GetIMDB_ID(), _tmdb.GetTmdbURLForMovie(),
                TextBoxCertification.Text, TextBoxReleaseDate.Text, TextBoxRuntime.Text, TextBoxOverview.Text, TextBoxTagline.Text, _tmdb.GetBudget(), _tmdb.GetRevenue(),
                _tmdb.GetMovieUrl(), TextBoxStudio.Text, _formMain.RemoveLeadingTHE(title), _discType, "", ToList(TextBoxGenres.Text, ','),
                ToList(TextBoxCrew.Text, '\r', '\n'), ToList(TextBoxCast.Text, '\r', '\n'), _tmdb.GetImageThumb(), _tmdb.GetImageCovers(), _tmdb.GetImageBackdrop());
            _formMain.AddNewMovieToListAndSaveToFile(mov, true);
            // The main window reloads with the movie number it passed in through SetFormMain.
            _formMain.ReloadMovieDataAfterNewSearch(_currentMovieNum);
            Close();
        }

        private static void CreateMovieFolder(bool create, string folder, string title)
        {
            // The parent folder must already exist. Only the movie's own subfolder is made, and
            // CreateDirectory does nothing when that subfolder is already there.
            if (create && Directory.Exists(folder))
            {
                // The title passes through GetLegalMovieTitle, the same call FileChecker uses to
                // build the paths it looks for.
                Directory.CreateDirectory(folder + @"\" + FormMain.GetLegalMovieTitle(title));
            }
        }

        /// <summary>
        /// The trimmed, non-empty parts of a text box's text, as the movie's lists keep them.
        /// </summary>
        internal static ArrayList ToList(string text, params char[] separators)
        {
            // For example, "Action, , Drama" split on ',' gives ["Action", "Drama"].
            return new ArrayList(text.Split(separators).Select(s => s.Trim()).Where(s => s != "").ToArray());
        }
    }
}
