/*
 * Shows the titles a TMDB search returned and lets the user pick one. LoadMultiData fills the list
 * from the first page; once LoadListWithAllResults has handed over every page, the arrow pictures
 * step between them, and SetArrowsVisible shows or hides them from any thread. A pick hands its id
 * to TMDB, loads that movie's data and has TMDB pass the result on; closing any other way asks
 * FormMain to carry on.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DML
{
    /// <summary>
    /// The pick list shown when a TMDB search finds several titles. It shows page 1 of the search;
    /// once TMDB's paging thread has fetched the other pages (TMDB._allResults), the arrows page
    /// through them. A pick loads that movie into TMDB and hands it on through
    /// SetResultsFromMultiSearch; closing without a pick lets a waiting batch go on.
    /// </summary>
    public class FormMultiTitles : Form
    {
        public Label label2 = new Label();
        public Label LabelPageOf = new Label();
        public PictureBox PctLeftArrow = new PictureBox();
        public PictureBox PctRightArrow = new PictureBox();
        private ListBox ListTitles = new ListBox();
        private Button ButtonSelect = new Button();
        private Button ButtonCancel = new Button();
        private TMDB _tmdb;
        private FormMain _formMain;
        private bool _isMovie;
        /// <summary>
        /// Set before the form closes after a pick, so FormClosed can tell a pick from a cancel.
        /// </summary>
        private bool _picked = false;
        private List<SearchResults> _pages = new List<SearchResults>();
        /// <summary>
        /// Index into _pages of the page on screen, 0 for the first.
        /// </summary>
        private int _pageNum = 0;
        /// <summary>
        /// The results of the page on screen; a list index maps straight to an entry here.
        /// </summary>
        private TMDBMovieGeneralData[] _shown;

        public FormMultiTitles()
        {
            Text = "Select The Movie Title";
            ClientSize = new Size(520, 390);
            label2.SetBounds(10, 10, 500, 20);
            ListTitles.SetBounds(10, 35, 500, 300);
            PctLeftArrow.SetBounds(10, 350, 30, 25);
            LabelPageOf.SetBounds(45, 355, 140, 20);
            PctRightArrow.SetBounds(190, 350, 30, 25);
            ButtonSelect.SetBounds(330, 350, 85, 28);
            ButtonCancel.SetBounds(425, 350, 85, 28);
            ButtonSelect.Text = "Select";
            ButtonCancel.Text = "Cancel";
            // One up-arrow image is turned a quarter left and a quarter right to make the two
            // arrows.
            Bitmap left = DML.Properties.Resources.DataGridUpArrow;
            left.RotateFlip(RotateFlipType.Rotate270FlipNone);
            Bitmap right = DML.Properties.Resources.DataGridUpArrow;
            right.RotateFlip(RotateFlipType.Rotate90FlipNone);
            PctLeftArrow.Image = left;
            PctRightArrow.Image = right;
            PctLeftArrow.SizeMode = PctRightArrow.SizeMode = PictureBoxSizeMode.Zoom;
            // The arrows and page label start hidden until paging has something to show.
            SetArrowsVisible(LabelPageOf, PctLeftArrow, PctRightArrow, false, "");
            PctLeftArrow.Click += PctArrow_Click;
            PctRightArrow.Click += PctArrow_Click;
            ListTitles.DoubleClick += ButtonSelect_Click;
            ButtonSelect.Click += ButtonSelect_Click;
            ButtonCancel.Click += (s, e) => Close();
            FormClosed += FormMultiTitles_FormClosed;
            Controls.AddRange(new Control[] { label2, ListTitles, PctLeftArrow, LabelPageOf, PctRightArrow, ButtonSelect, ButtonCancel });
        }

        public void LoadMultiData(SearchResults results, TMDB tmdb, FormMain form, bool isMovie, bool pagingThread, string title)
        {
            _tmdb = tmdb;
            _formMain = form;
            _isMovie = isMovie;
            // For example 47 results for 'Star' read "47 Movie Titles Found For 'Star'".
            label2.Text = results.total_results.ToString() + " Movie Titles Found For '" + title + "'";
            ShowPage(results);
        }

        /// <summary>
        /// Called from TMDB's paging thread with every page, page 1 first.
        /// </summary>
        public void LoadListWithAllResults(List<SearchResults> allResults)
        {
            _pages = allResults;
        }

        /// <summary>
        /// May be called from TMDB's paging thread; it then runs on the form's own thread.
        /// </summary>
        public void SetArrowsVisible(Label pageLabel, PictureBox leftArrow, PictureBox rightArrow, bool visible, string pageText)
        {
            // A form already closed is left alone, since Invoke on a disposed control throws.
            if (IsDisposed)
            {
                return;
            }
            if (InvokeRequired)
            {
                // From another thread the same call is repeated on the form's thread, where
                // InvokeRequired is false, and Invoke waits for it to finish.
                Invoke(new Action<Label, PictureBox, PictureBox, bool, string>(SetArrowsVisible), pageLabel, leftArrow, rightArrow, visible, pageText);
                return;
            }
            pageLabel.Text = pageText;
            pageLabel.Visible = visible;
            leftArrow.Visible = visible;
            rightArrow.Visible = visible;
        }

        private void ShowPage(SearchResults page)
        {
            _shown = page.results;
            ListTitles.Items.Clear();
            foreach (TMDBMovieGeneralData movie in _shown)
            {
                ListTitles.Items.Add(movie.title + "   " + movie.release_date);
            }
        }

        private void PctArrow_Click(object sender, EventArgs e)
        {
            // Until all pages are handed over, _pages is empty and the arrows do nothing; with 3
            // pages, Right on the first page moves to index 1 and shows "Page 2 Of 3".
            int page = _pageNum + (sender == PctRightArrow ? 1 : -1);
            if (page >= 0 && page < _pages.Count)
            {
                _pageNum = page;
                ShowPage(_pages[page]);
                LabelPageOf.Text = "Page " + (page + 1).ToString() + " Of " + _pages.Count.ToString();
            }
        }

        private void ButtonSelect_Click(object sender, EventArgs e)
        {
            if (ListTitles.SelectedIndex < 0)
            {
                return;
            }
            // _picked is set before Close so the FormClosed handler does not resume FormMain as it
            // does after a cancel.
            _picked = true;
            // The list is hidden while TMDB loads the chosen movie's data.
            Hide();
            _tmdb.SetTMDB_ID(_shown[ListTitles.SelectedIndex].id);
            // The id just set is read back through GetID to fetch that movie's full data.
            _tmdb.GetAllMovieData(_tmdb.GetID(), _isMovie);
            _tmdb.SetResultsFromMultiSearch();
            Close();
        }

        private void FormMultiTitles_FormClosed(object sender, FormClosedEventArgs e)
        {
            // _formMain is null only if the form closes before LoadMultiData has run.
            if (!_picked && _formMain != null)
            {
                _formMain.ResumeGetMovieDataFromCancel();
            }
        }
    }
}
