using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using System.Drawing;
using Newtonsoft.Json;
using System.Linq;

namespace DML
{
    public partial class FormMain : Form
    {
        //handle Movie Not Available menu item is clicked
        private void MenuMovieNotAvailable_Click(object sender, EventArgs e)
        {
            bool _missing = false;
            string _noMovieTitle = "";
            string _haveMovieTitle = "";
            int _numMissing = 0;
            // Titles are made legal before lookup because the file path keys are stored under
            // legal titles; the raw title is kept for display.
            for (int i = 0; i < _movieTitles.Count; i++)
            {
                string _title = GetLegalMovieTitle(_movieTitles[i]);

                //title needs to be legal
                    if (_movieFilePaths.ContainsKey(_title))
                    {
                        _haveMovieTitle += $"{(_movieTitles[i])}\r\n";

                    }
                    else
                    {
                        _noMovieTitle += $"{(_movieTitles[i])}\r\n";
                        _missing = true;
                        _numMissing++;
                    }
            }//for (int i

            // Five or fewer missing titles are shown inline; more than five offer to save the list
            // to a text file instead.
            if (_missing && _numMissing < 6)
            {
                MessageBox.Show($"There were no movie files found on any of the connected drives for the following movie Titles" +
                    $"\r\n************************************\r\n{_noMovieTitle}", $"Missing movie files");
            }//if
            else if (_missing && _numMissing > 5)
            {
                DialogResult _result = MessageBox.Show($"There were {_numMissing} movie titles found that do not have a movie file to play. Do you want to save this list to a text file?", "Movie Files Missing",
                     MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);

                if (_result == DialogResult.Yes)
                {
                    SaveFileDialog _saveFileDialog = new SaveFileDialog
                    {
                        Filter = "txt files (*.txt)|*.txt" // Filter files by extension         
                    };
                    // Process save file dialog box results         
                    if (_saveFileDialog.ShowDialog() == DialogResult.OK)
                    {
                        // Save document         
                        string filename = _saveFileDialog.FileName;
                        try
                        {
                            File.WriteAllText(filename, _noMovieTitle);
                        }
                        catch (Exception ex)
                        {
                            // A write failure is caught and shown to the user.
                            MessageBox.Show(ex.Message);
                        }
                    }
                }
            }//else if (_missing
            else if (!_missing)
            {
                MessageBox.Show($"All movie titles have a movie file available to play", "No discrepancy");
            }//else
        }//MenuMovieNotAvailable_Click
         //handle form keyboard events
        private void FormMain_KeyDown(object sender, KeyEventArgs e)
        {
            //handle all key down events here

            //make sure we get the arrow functions
            if (e.KeyCode == Keys.Return)
            {
                // Return is suppressed on KeyDown so the focused control does not act on it;
                // playback is handled on KeyUp instead.
                e.Handled = true;
                e.SuppressKeyPress = true;
            }
            else if ((e.KeyCode == Keys.Down) || (e.KeyCode == Keys.PageDown))
            {
                //down arrow moves highlitghter to the next selection object
                if (_moviesSelected)
                {
                    // Any navigation key clears the pending key search text.
                    _searchKeys = "";
                    ScrollDownMovieList(true);
                }//if (_moviesSelected 

            }//else if down arrow
            else if ((e.KeyCode == Keys.Up) || (e.KeyCode == Keys.PageUp))
            {
                //up arrow moves highlitghter to the previous selection object
                if (_moviesSelected)
                {
                    _searchKeys = "";
                    ScrollUpMovieList(true);
                }//if (_moviesSelected 

            }//else if up arrow
            else if ((e.KeyCode == Keys.Tab) && e.Modifiers == Keys.Shift)
            {
                //shift tab obj key moves highlitghter 
                if (_moviesSelected)
                {
                    _searchKeys = "";
                    MoveHighlightLeftOrRight(true);
                }//if (_moviesSelected 
            }//else if shift tab key
            else if (e.KeyCode == Keys.Tab)
            {
                //tab key moves highlitghter 
                if (_moviesSelected)
                {
                    _searchKeys = "";
                    MoveHighlightLeftOrRight(false);
                }//if (_moviesSelected 
            }//else if tab key
            else if (e.KeyCode == Keys.Right)
            {
                //right arrow moves highlitghter 
                if (_moviesSelected)
                {
                    _searchKeys = "";
                    MoveHighlightLeftOrRight(false);
                }//if (_moviesSelected 
            }//else if right arrow
            else if (e.KeyCode == Keys.Left)
            {
                //left arrow moves highlitghter 
                if (_moviesSelected)
                {
                    _searchKeys = "";
                    MoveHighlightLeftOrRight(true);
                }//if (_moviesSelected 
            }//else if left arrow
            else if (e.KeyCode == Keys.Oemplus)
            {
                // Suppressing the key stops the plus sign from reaching a focused text control
                // while it adjusts volume.
                e.Handled = true;
                e.SuppressKeyPress = true;
                if (_musicSelected)
                {
                    // The volume step is 1 below 10 and 10 above it. For example, 8 goes to 9, 10
                    // goes to 20, and 95 goes to 100 because 95 + 10 is not below 100.
                    if (TrkVolAll.Value < 10)
                    {
                        TrkVolAll.Value += 1;
                        SetVolumeAll();
                    }
                    else if ((TrkVolAll.Value + 10) < 100)
                    {
                        TrkVolAll.Value += 10;
                        SetVolumeAll();
                    }
                    else
                    {
                        TrkVolAll.Value = 100;
                        SetVolumeAll();
                    }
                    // The new level is saved after every press, even when it was already at the
                    // limit.
                    SaveNewVolumeLevel();
                }//if (_musicSelected
            }
            else if (e.KeyCode == Keys.OemMinus)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                if (_musicSelected)
                {
                    // Below or at 10 the volume drops by 1, and above 10 by 10. For example, 25
                    // goes to 15, 15 goes to 5, and 0 stays at 0.
                    if (TrkVolAll.Value > 0 && TrkVolAll.Value <= 10)
                    {
                        TrkVolAll.Value -= 1;
                        SetVolumeAll();
                    }
                    else if (TrkVolAll.Value > 10)
                    {
                        TrkVolAll.Value -= 10;
                        SetVolumeAll();
                    }
                    else
                    {
                        TrkVolAll.Value = 0;
                        SetVolumeAll();
                    }
                    SaveNewVolumeLevel();
                }//if (_musicSelected
            }//key minus
            else if (e.KeyCode == Keys.F11)
            {
                // F11 switches between full screen and the maximized window with its title.
                if (ctxtmenuItemFull.Checked)
                    ctxtmenuItemMaximize_Click(sender, e);
                else
                    ctxtmenuItemFull_Click(sender, e);
            }//F11 key
        }//FormMain_KeyDown

        //handle form keyboard events
        private void FormMain_KeyUp(object sender, KeyEventArgs e)
        {
            //handle all key up events here
            if (e.KeyCode == Keys.Return && !_enterKey)
            {
                // _dskLocEntered and _enterKey block playback when Return finished another action,
                // such as a search. Both flags are cleared at the end of every KeyUp.
                if (_moviesSelected && !_dskLocEntered)
                {
                    _searchKeys = "";
                    PlayMovie(_currentSelectedMovieNum);
                }//if (_moviesSelected
            }
            else if (e.KeyCode == Keys.Escape)
            {
                if (_moviesSelected)
                {
                    _searchKeys = "";
                }//if (_moviesSelected
            }//escape key handled
            else if (e.KeyCode == Keys.Home)
            {
                if (_moviesSelected)
                {
                    _searchKeys = "";
                    GoToStart();
                }//if (_moviesSelected
            }
            else if (e.KeyCode == Keys.End)
            {
                if (_moviesSelected)
                {
                    _searchKeys = "";
                    GoToEnd();
                }//if (_moviesSelected
            }
            else if (e.Modifiers == Keys.Alt && e.KeyCode == Keys.S)
            {
                OpenSearchForm();
            }//else if search
            else if (e.KeyCode >= Keys.D0 && e.KeyCode <= Keys.D9)
            {
                for (int i = 0; i <= 9; i++)
                {
                    if (e.KeyCode == _keyData[i])
                    {
                        // Each key replaces the search text rather than appending to it, so key
                        // searches always use one character.
                        _searchKeys = i.ToString();
                        break;
                    }
                }
                FindKey(_searchKeys, false);
            }
            else if (e.KeyCode >= Keys.NumPad0 && e.KeyCode <= Keys.NumPad9)
            {
                for (int i = 0; i <= 9; i++)
                {
                    if (e.KeyCode == _keyNumPadData[i])
                    {
                        _searchKeys = i.ToString();
                        break;
                    }
                }
                FindKey(_searchKeys, false);
            }
            else if (_alphabet.Contains(e.KeyCode.ToString().ToUpper()))
            {
                _searchKeys = e.KeyCode.ToString();
                FindKey(_searchKeys, false);
            }
            else
            {
                _searchKeys = "";
            }
            // These flags last for one key release only.
            _enterKey = false;
            _dskLocEntered = false;
        }//FormMain_KeyUp

        //find the first movie title matching the search string
        private void FindKey(string s, bool _findString)
        {
            //for loop works best in this instance
            int _fmIndex = 0;
            string _title = "";
            bool _ItemFoundInArray = false;

            for (int count = 0; count < _movieTitles.Count; count++)
            {

                //go through array until title starts to match the string
                _title = _movieTitles[count].ToUpper();
                if (_findString)
                {
                    if (_title.Contains(s))
                    {
                        // GetSearchIndex also sets _currentDisplayRow and the mouse indices that
                        // the grid reload and highlighter rely on, so it must run before
                        // SetHighlighter.
                        _fmIndex = GetSearchIndex(count);
                        SetHighlighter(_fmIndex);
                        _currentSelectedMovieNum = count;

                        // The grid is reloaded at the found title's row, as the prefix match below
                        // does.
                        LoadGridWithMovies(_currentDisplayRow, true, false);
                        //now set the title
                        SetLabelText(false, true);
                        _ItemFoundInArray = true;
                        _searchKeys = "";
                        // This sets _enterKey so the KeyUp for Return after a search does not also
                        // play the found movie.
                        _enterKey = true;
                        break;
                    }//if (_title.Contains(s))
                }//if (_findString)
                else
                {
                    // When the "The" filter is on, prefix matching ignores a leading THE, so a
                    // single-letter jump lands where the grid ordering puts the title.
                    if (_filterRemoveThe)
                    {
                        _title = RemoveLeadingTHE(_title);
                    }//if (_filterRemoveThe)
                    // The key text is uppercase and the titles were uppercased above, so prefix
                    // matching does not depend on case.
                    if (_title.StartsWith(s))
                    {
                        _fmIndex = GetSearchIndex(count);
                        SetHighlighter(_fmIndex);
                        _currentSelectedMovieNum = count;
                        // count is never negative, so a prefix match always reloads the grid,
                        // unlike the substring branch above.
                        if (count >= 0)
                        {
                            LoadGridWithMovies(_currentDisplayRow, true, false);
                            //now set the title
                            SetLabelText(false, true);
                        }//if (count >= 0)
                        _ItemFoundInArray = true;
                        _searchKeys = "";
                        _enterKey = true;
                        break;
                    }//if (_title.StartsWith(s))
                }//else movie title startswith

            }//for (int count

            // An unmatched single key press is silent; only multi-character searches report that
            // no title was found.
            if (!_ItemFoundInArray && s.Length > 1)
            {
                MessageBox.Show(null, $"Movie Title {s} Not Found", $"Unsuccesful Search", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

        }//FindKey

        //handle FormMain new Search Form Popup menu item is clicked
        private void MenuSearchMovie_Click(object sender, EventArgs e)
        {
            OpenSearchForm();
        }//MenuSearchMovie_click

        public void OpenSearchForm()
        {
            if (_moviesSelected)
            {
                FormSearchTitle _formSearchTitle = new FormSearchTitle();
                _formSearchTitle.SetFormRef(this);
                _formSearchTitle.Show();
            }//if (_moviesSelected
        }//openSearchForm

        public void StartMovieTitleSearch(string _s)
        {
            FindKey(_s.ToUpper(), true);
        }//StartMovieTitleSearch

        /// <summary>
        /// Maps a position in the title list to a grid row and column. For example, with 6 columns,
        /// movie 14 gives row 2 and column 2. It also records the previous picture index so callers
        /// can tell whether the highlighter moved.
        /// </summary>
        public int GetSearchIndex(int _searchMovieNum)
        {
            int _fmIndex = 0;
            //get the page number to load
            int quotient = _searchMovieNum / _loadNumColumnsForWidth;
            //get the remainder to get the column number
            int remainder = _searchMovieNum % _loadNumColumnsForWidth;
            _currentDisplayRow = quotient;
            _fmIndex = remainder;
            _old_mouseEventPictureIndex = _mouseEventPictureIndex;
            _mouseEventPictureIndex = _fmIndex;
            _mouseEventMovieIndex = _searchMovieNum;
            return _fmIndex;
        }//GetSearchIndex

        public void GoToStart()
        {
            LoadGridWithMovies(0, false, false);
            _currentDisplayRow = 0;
            _selectedMovieNum = 0;

        }//GoToStart

        public void GoToEnd()
        {
            // An empty library has no grid to go through.
            if (_movieTitles.Count == 0)
                return;
            int j = (int)_imagePictureDisplay[0].Tag;
            //if all movie titles already fit on the display then we don't have to load the list
            if (j + (_loadNumColumnsForWidth * _numRowsToDisplay) < _movieTitles.Count)
            {
                LoadGridWithMovies(_loadNumRows - 1, false, false);
                _currentDisplayRow = _loadNumRows - 1;
            }//if (j + (_loadNumColumnsForWidth
            // This start index is past the last row, so it is clamped to the final title just
            // below.
            _selectedMovieNum = (_loadNumRows * _loadNumColumnsForWidth) + 1;
            if (_selectedMovieNum >= _movieTitles.Count)
            {
                _selectedMovieNum = _movieTitles.Count - 1;
            }//if (_selectedMovieNum >
            int i = Array.IndexOf(_arrayTags, _selectedMovieNum);
            // IndexOf returns -1 when the chosen movie is not among the loaded tags, so this
            // index requires that the last title is on the page, loaded above or already there.
            _currentSelectedMovieNum = (int)_imagePictureDisplay[i].Tag;
            SetLastMouseEntryPoint(i, _currentSelectedMovieNum);
            GetLastMouseEntryPoint(false);
            SetLabelText(false, false);
        }//go to end

        public void SelectMovieAfterSaveAndReload(int _row, int _selectedMovieNum)
        {
            //reload the image panels
            LoadGridWithMovies(_row, false, false);
            // The movie must be inside the reloaded row range, because SetLastMouseEntryPoint is
            // given this index.
            int i = Array.IndexOf(_arrayTags, _selectedMovieNum);
            _currentDisplayRow = _row;
            _currentSelectedMovieNum = _selectedMovieNum;
            //set _mouseEventPictureIndex and _mouseEventMovieIndex
            SetLastMouseEntryPoint(i, _selectedMovieNum);
            SetLabelText(false, true);
            return;
        }//SelectMovieAfterSaveAndReload

        public void MoveHighlightLeftOrRight(bool _left)
        {
            // An empty library has no movie to move to.
            if (_movieTitles.Count == 0)
                return;
            // Drawing is suspended so the grid reload and highlighter move show as one repaint.
            // ResumeDrawing must stay on every path.
            DrawingControl.SuspendDrawing(PanelHighlighter);
            FindIndexOfCurrentSelectedPanel(_currentSelectedMovieNum);
            //we need to check that we aren't trying to move out of bounds of the array
            int _lastIndex = (_loadNumColumnsForWidth * _numRowsToDisplay) - 1;

            if (_left)
            {
                // On the first slot of a later page, moving left loads the grid one row back and
                // selects the end of its top row, the movie before.
                if (_mouseEventPictureIndex == 0 && _mouseEventMovieIndex > 0)
                {
                    //we have to move one picture position left and load the grid
                    FindIndexOfCurrentSelectedPanel(_currentSelectedMovieNum);
                    LoadGridWithMovies(false, _loadNumColumnsForWidth - 1, 1);
                }//if (_mouseEventPictureIndex == 0
                else
                {
                    // There is no movement left of the first movie.
                    if (_mouseEventMovieIndex > 0)
                    {
                        _currentSelectedMovieNum -= 1;
                        SetLastMouseEntryPoint(_mouseEventPictureIndex - 1, _currentSelectedMovieNum);
                        SetLabelText(false, true);
                    }//if (_mouseEventMovieIndex
                }//else

            }//if (_left
            else
            {
                if (_mouseEventMovieIndex < (_movieTitles.Count - 1))
                {
                    // On the last slot, moving right shifts the grid by one and loads from slot 0.
                    if (_mouseEventPictureIndex == _lastIndex)
                    {
                        //we have to move one picture position right and load the grid
                        FindIndexOfCurrentSelectedPanel(_currentSelectedMovieNum);
                        LoadGridWithMovies(true, 0, 1);
                    }//if (_mouseEventPictureIndex == _lastIndex
                    else
                    {
                        _currentSelectedMovieNum += 1;
                        SetLastMouseEntryPoint(_mouseEventPictureIndex + 1, _currentSelectedMovieNum);
                        SetHighlighter();
                        SetLabelText(false, false);
                    }//else

                }//if (_mouseEventMovieIndex 
                else
                {
                    //we are at end of movie list so we start from the 0 index again for the count
                    FindIndexOfCurrentSelectedPanel(_currentSelectedMovieNum);
                    LoadGridWithMovies(true, 0, 1);
                }//else
            }//else not left
            DrawingControl.ResumeDrawing(PanelHighlighter);
        }//MoveHighlightLeftOrRight

        //handle FormMain Copy To VOB menu item is clicked
        private void MenuCopyToHDMovieFolders_Click(object sender, EventArgs e)
        {
            CopyImagesToDVDFolders(false);
        }//MenuCopyToHDMovieFolders_Click
         /// <summary>
         /// take the jpg in DVD_Covers folder and copy every one that 
         /// has the movie title in it to the folder of a dvd
         /// </summary>
         /// <param name="toVideoVOBFolder"></param>
        public void CopyImagesToDVDFolders(bool toVideoVOBFolder)
        {
            //create the storage locations for the cover files
            SetVideoDVDFolders();
            // The refresh lets the form repaint before the long, blocking drive scan starts.
            this.Refresh();
            //get the list of jpgs in the DVD_Covers directory
            //copy the image to the movie folder as Folder.jpg
            DriveInfo[] _driveInfo = DriveInfo.GetDrives();
            // The title label is used for progress during the copy, so its text is saved here and
            // restored afterwards.
            string _title = this.LabelTitle.Text;
            string _forError = "";
            try
            {
                foreach (DriveInfo _d in _driveInfo)
                {
                    if (_d.IsReady)
                    {
                        // This records the drive being scanned so the error message can name it.
                        _forError = _d.Name;
                        if (Directory.Exists(_d.Name + _thisDVDFolder))
                        {
                            //get all movie folders
                            DirectoryInfo _moviesDir = new DirectoryInfo(_d.Name + _thisDVDFolder);
                            DirectoryInfo[] _movieFolders = _moviesDir.GetDirectories();
                            foreach (DirectoryInfo _di in _movieFolders)
                            {
                                LabelTitle.Text = "Checking/Copying to " + _di.FullName;
                                // A cover is matched by the folder name: <folder>_cover.jpg in
                                // _dvdCovers.
                                string _found = $"{_dvdCovers}{_di.Name}_cover.jpg";
                                if (File.Exists(_found))
                                {
                                    // An existing Folder.jpg is never overwritten, so running the
                                    // copy again only fills in gaps.
                                    if (!File.Exists(_di.FullName + @"\Folder.jpg"))
                                    {
                                        File.Copy(_found, _di.FullName + @"\Folder.jpg");
                                    }//if (!File.Exists(_di.FullName
                                    // The VIDEO_TS copy assumes that subfolder exists; if it is
                                    // missing, the exception ends the scan of all remaining
                                    // drives.
                                    if (toVideoVOBFolder)
                                    {
                                        if (!File.Exists(_di.FullName + @"\VIDEO_TS\Folder.jpg"))
                                        {
                                            File.Copy(_found, _di.FullName + @"\VIDEO_TS\Folder.jpg");
                                        }
                                    }//if (toVideoVOBFolder
                                }//if (File.Exists(_found
                            }//foreach (DirectoryInfo _di
                        }//if (Directory.Exists(_d.Name
                    }//if (_d.IsReady
                }//foreach (DriveInfo _d
            }//try
            catch (Exception _e)
            {
                MessageBox.Show("Cannot Play " + _forError + _movieHDFolder + _movieTitles[_selectedMovieNum] + _dvdFileName +
              "\r\n" + _e.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }//catch
            LabelTitle.Text = _title;
        }//CopyImagesToDVDFolders

        private void CopyToMovieFoldersToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CopyImagesToMovieFolders();
        }//CopyToMovieFoldersToolStripMenuItem_Click

        public void CopyImagesToMovieFolders()
        {
            //create the storage locations for the cover files
            SetVideoDVDFolders();

            this.Refresh();
            //get the list of jpgs in the DVD_Covers directory
            //copy the image to the movie folder as Folder.jpg
            DriveInfo[] _driveInfo = DriveInfo.GetDrives();
            string _title = this.LabelTitle.Text;
            string _forError = "";
            try
            {
                foreach (DriveInfo _d in _driveInfo)
                {
                    if (_d.IsReady)
                    {
                        _forError = _d.Name;
                        // This is the same scan as CopyImagesToDVDFolders, but over
                        // _thisVideoFolder and without the VIDEO_TS copy.
                        if (Directory.Exists(_d.Name + _thisVideoFolder))
                        {
                            //get all movie folders
                            DirectoryInfo _moviesDir = new DirectoryInfo(_d.Name + _thisVideoFolder);
                            DirectoryInfo[] _movieFolders = _moviesDir.GetDirectories();
                            foreach (DirectoryInfo _di in _movieFolders)
                            {
                                LabelTitle.Text = "Checking/Copying to " + _di.FullName;
                                string _found = $"{_dvdCovers}{_di.Name}_cover.jpg";
                                if (File.Exists(_found))
                                {
                                    if (!File.Exists(_di.FullName + @"\Folder.jpg"))
                                    {
                                        File.Copy(_found, _di.FullName + @"\Folder.jpg");
                                    }//if (!File.Exists(_di.FullName
                                }//if (File.Exists(_found
                            }//foreach (DirectoryInfo _di
                        }//if (Directory.Exists(_d.Name
                    }//if (_d.IsReady
                }//foreach (DriveInfo _d
            }//try
            catch (Exception _e)
            {
                MessageBox.Show("Cannot Play " + _forError + _thisVideoFolder + _movieTitles[_selectedMovieNum] +
              "\r\n" + _e.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }//catch
            LabelTitle.Text = _title;
        }//CopyImagesToMovieFolders

        private void MenuFiles_CreateTxtFile_Click(object sender, EventArgs e)
        {
        }//MenuFiles_CreateTxtFile_Click

        private void PrintMoviesToText(bool _inclDate, bool _inclFormat)
        {
            DML_Movie _movie;

            // Text is built in memory and written once, so a failure writes no partial file.
            string _text = "";
            try
            {
                _fileLocation = _fm.GetSaveFileLocation("txt files (*.txt)|*.txt");
                if (_fileLocation != "")
                {
                    if (_movieList != null && _movieList.Count > 0)
                    {
                        // The header counts every movie, and the four branches differ only in
                        // whether the year and disk type are included.
                        _text = $"Total movie count = {_movieList.Count}\r\n\r\n";
                        if (_inclDate && _inclFormat)
                        {
                            for (int i = 0; i < _movieList.Count; i++)
                            {
                                _movie = _movieList[i];
                                _text += $"{(_movie.Title)} ({_movie.GetReleaseYear()}) {_movie.GetDiskTypeString()}\r\n";
                            }//for (int i
                        }//if (_inclDate && _inclFormat)
                        else if(!_inclDate && _inclFormat)
                        {
                            for (int i = 0; i < _movieList.Count; i++)
                            {
                                _movie = _movieList[i];
                                _text += $"{(_movie.Title)} ({_movie.GetDiskTypeString()})\r\n";
                            }//for (int i
                        }//else if(!_inclDate && _inclFormat)
                        else if (_inclDate && !_inclFormat)
                        {
                            for (int i = 0; i < _movieList.Count; i++)
                            {
                                _movie = _movieList[i];
                                _text += $"{(_movie.Title)} ({_movie.GetReleaseYear()})\r\n";
                            }//for (int i
                        }//else if (_inclDate && !_inclFormat)
                        else
                        {
                            for (int i = 0; i < _movieList.Count; i++)
                            {
                                _movie = _movieList[i];
                                _text += $"{(_movie.Title)}\r\n";
                            }//for (int i
                        }//else
                        _fm.CreateTextFile(_fileLocation, _text);
                    }//if (_movieList != null
                }//if (_fileLocation != null)
            }//try
            catch (Exception ex)
            {
                MessageBox.Show($"An exception occurred while trying to create file {_fileLocation}:\nError: {ex.Message}");
            }//catch
        }//PrintMoviesToText

        private void PrintMoviesWithOldImages()
        {
            DML_Movie _movie;

            string _text = "";
            int _numErrors = 0;
            try
            {
                _fileLocation = _fm.GetSaveFileLocation("txt files (*.txt)|*.txt");
                if (_fileLocation != "")
                {
                    if (_movieList != null && _movieList.Count > 0)
                    {
                        for (int i = 0; i < _movieList.Count; i++)
                        {
                            _movie = _movieList[i];
                            // The backdrop check takes priority, so a movie with both conditions
                            // is listed once as Backdrop 1920. A movie added by hand has no images.
                            if (_movie.ImgBackdrop.Count > 0 && _movie.ImgBackdrop[0].ToString().Contains("w1920"))
                            {
                                _text += $"{_movie.Title}\tBackdrop 1920\r\n";
                                _numErrors += 1;
                            }//if (_movie.ImgBackdrop
                            else if (_movie.ImgThumb.Count > 0 && _movie.ImgThumb[0].ToString().Contains("http://cf1.imgobject"))
                            {
                                _text += $"{_movie.Title}\tOld Thumbnail\r\n";
                                _numErrors += 1;
                            }//else if (_movie.ImgThum
                        }//for (int i

                        // The header is prepended after the loop because the error count is known
                        // only then.
                        _text = $"Total movie count = {_movieList.Count}\r\nTotal movies with errors = {_numErrors.ToString()}\r\n\r\n" + _text;
                        _fm.CreateTextFile(_fileLocation, _text);
                    }//if (_movieList != null
                }//if (_fileLocation != null)
            }//try
            catch (Exception ex)
            {
                MessageBox.Show($"An exception occurred while trying to create file {_fileLocation}:\nError: {ex.Message}");
            }//catch
        }//PrintMoviesWithOldImages

        //handle Output To Text Tagged DVDS printer is selected 
        public void PrintSeparateMoviesToText()
        {
            DML_Movie _movie;

            string _text = "", _vhs = "", _bluRay = "", _dvd = "", _uhd="", _stream="", _home="";
            int _numVHS = 0, _numBD = 0, _numDVD = 0, _uhdNum =0, _streamNum = 0, _homeNum = 0;
            // The header uses the full list count, while the sections hold only the six known disk
            // types, so movies of other types are omitted from the sections.
            try
            {
                _fileLocation = _fm.GetSaveFileLocation("txt files (*.txt)|*.txt");
                if (_fileLocation != "")
                {
                    if (_movieList != null && _movieList.Count > 0)
                    {
                        for (int i = 0; i < _movieList.Count; i++)
                        {
                            _movie = _movieList[i];
                            if (_movie.DiskType == _discTypeVHS)
                            {
                                _vhs += $"{(_movie.Title)} ({_movie.GetReleaseYear()})\r\n";
                                _numVHS += 1;
                            }//if (_movie.DiskType
                            else if (_movie.DiskType == _discTypeBluRay)
                            {
                                _bluRay += $"{(_movie.Title)} ({_movie.GetReleaseYear()})\r\n";
                                _numBD += 1;
                            }//else if (_movie.DiskType
                            else if (_movie.DiskType == _discTypeDVD)
                            {
                                _dvd += $"{(_movie.Title)} ({_movie.GetReleaseYear()})\r\n";
                                _numDVD += 1;
                            }//else if (_movie.DiskType
                            else if (_movie.DiskType == _discType4KUltra)
                            {
                                _uhd += $"{ (_movie.Title)} ({ _movie.GetReleaseYear()})\r\n";
                                _uhdNum += 1;
                            }//else if (_movie.DiskType
                            else if (_movie.DiskType == _discTypeStream)
                            {
                                _stream += $"{ (_movie.Title)} ({ _movie.GetReleaseYear()})\r\n";
                                _streamNum += 1;
                            }//else if (_movie.DiskType
                            else if (_movie.DiskType == _discTypeHome)
                            {
                                _home += $"{ (_movie.Title)} ({ _movie.GetReleaseYear()})\r\n";
                                _homeNum += 1;
                            }//else if (_movie.DiskType
                        }//for (int i

                        _text = $"Total movie count = {_movieList.Count}\r\n\r\n";
                        // Sections appear in a fixed order, from 4K down to VHS, and empty types
                        // are left out.
                        if(_uhdNum > 0)
                        {
                            _text += $"4K uhd Movies ({_uhdNum.ToString()})\r\n\r\n" + _uhd + "\r\n\r\n";
                        }
                        if(_numBD > 0)
                        {
                            _text += $"Blu-Ray Movies ({_numBD.ToString()})\r\n\r\n" + _bluRay + "\r\n\r\n";
                        }
                        if (_numDVD > 0)
                        {
                            _text += $"DVD Movies ({_numDVD.ToString()})\r\n\r\n" + _dvd + "\r\n\r\n";
                        }
                        if (_streamNum > 0)
                        {
                            _text += $"Online Video ({_streamNum.ToString()})\r\n\r\n" + _stream + "\r\n\r\n";
                        }
                        if (_homeNum > 0)
                        {
                            _text += $"Home Movies ({_homeNum.ToString()})\r\n\r\n" + _home + "\r\n\r\n";
                        }
                        if (_numVHS > 0)
                        {
                            _text += $"VHS ({_numVHS.ToString()})\r\n\r\n" + _vhs + "\r\n\r\n";
                        }
                        _fm.CreateTextFile(_fileLocation, _text);
                    }//if (_movieList != null
                }//if (_fileLocation != null)
            }//try
            catch (Exception ex)
            {
                MessageBox.Show($"An exception occurred while trying to create file {_fileLocation}:\nError: {ex.Message}");
            }//catch
        }//PrintSeparateMoviesToText

        //ask the user for a file location to save to
        internal string GetSaveFileLocation(string _filter)
        {
            // An empty return means the user cancelled; callers test for "" and write nothing.
            SaveFileDialog _saveFileDialog = new SaveFileDialog
            {
                Filter = _filter // Filter files by extension
            };
            // Process save file dialog box results
            if (_saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                return _saveFileDialog.FileName;
            }//if (_saveFileDialog.ShowDialog() == DialogResult.OK)
            else
                return "";
        }//GetSaveFileLocation

        //write the movie list to an HTML file
        private void PrintToHTML(List<DML_Movie> lst, bool _savedList, bool _isMobile)
        {
            DML_Movie _movie;

            //lst is all Movies
            string _movieHTML = "";
            int rowNum = 0;
            //look back at the thumb's to fill this in when we print the row
            string[] thumbNames = new string[_numHTMLColumns];
            string _imgName = "";
            //_fileLocation contains path to save file
            //create the region of the file first befor appending the movies
            int thumbPosterHeight = 150;
            // 150 / 1.5027 is about 99.8, and Convert.ToInt16 rounds it to 100, so the thumbnail
            // size pair is 150 and 100.
            int thumbPosterWidth = (Convert.ToInt16(thumbPosterHeight / 1.5027));
            try
            {
                // The interactive export asks for a path; saved lists use the fixed mobile or
                // large locations.
                if (!_savedList)
                    _fileLocation = GetSaveFileLocation("html files (*.html)|*.html");
                else if (_isMobile)
                    _fileLocation = _htmlMobileListLocation;
                else
                    _fileLocation = _htmlLargeListLocation;

                if (_fileLocation != "")
                {
                    //create folders if they don't exist before we save to it
                    if (_isMobile)
                    {
                        // Create directory if it does not exist.
                        if (!Directory.Exists(_mobileFolder))
                        {
                            Directory.CreateDirectory(_mobileFolder);
                        }//if (!Directory.Exists(_mobileFolder))
                    }//if (_isMobile)

                    if (lst != null && lst.Count > 0)
                    {

                        _movieHTML = GetHTMLHeader($"DML   ({lst.Count} titles)");

                        Bitmap bitmap, bitmapResized;

                        for (int i = 0; i < lst.Count; i++)
                        {
                            _movie = lst[i];
                            string _legalTitle = GetLegalMovieTitle(_movie.Title);

                            // When a row fills, the collected titles are written as a caption row
                            // under the images and a new table starts. The current movie then
                            // becomes the first cell, so rowNum restarts at 1.
                            if (rowNum == _numHTMLColumns)
                            {
                                if (_isMobile)
                                {
                                    rowNum = 0;
                                    _movieHTML += "</tr>\r\n<tr>\r\n";
                                    //add the titles under the thumnail and reset them back to empty
                                    for (int thumbNameIdx = 0; thumbNameIdx < thumbNames.Length; thumbNameIdx++)
                                    {
                                        _movieHTML += "<th><font color= darkblue face=\"arial\" size=\"2\">" + thumbNames[thumbNameIdx] + "</font></th>";
                                        thumbNames[thumbNameIdx] = "";
                                    }
                                    _movieHTML += $"</tr>\r\n</table><br><table border=\"0\" cellpadding=\"5\" cellspacing=\"5\" width=\"190\"><tr>\r\n";
                                    _imgName = _movie.Title + " (" + _movie.GetReleaseYear() + ")";
                                    // Mobile pages reference images relative to the page, so
                                    // the resized thumbnails sit in _mobileFolder beside the HTML.
                                    _movieHTML += $"</tr>\r\n<tr>\r\n<td><img src=\"{_legalTitle}_thumb.jpg\" alt=\"{_imgName}\"></td>\r\n";
                                    thumbNames[rowNum] = $"{(_movie.Title)} ({_movie.GetReleaseYear()})";
                                    rowNum += 1;

                                    //make the thumbnails smaller here
                                    if (File.Exists(_dvdThumbnails + _legalTitle + "_thumb.jpg"))
                                    {
                                        // Mobile thumbnails are regenerated and overwritten on
                                        // every mobile export.
                                        _fsThumb = new FileStream(_dvdThumbnails + _legalTitle + "_thumb.jpg", FileMode.OpenOrCreate);
                                        using (Image _source = Image.FromStream(_fsThumb)) { bitmap = new Bitmap(_source); }
                                        // GetThumbnailImage takes width first, so this call makes
                                        // mobile thumbnails 100 wide by 150 tall.
                                        bitmapResized = (Bitmap)bitmap.GetThumbnailImage(thumbPosterWidth, thumbPosterHeight, null, IntPtr.Zero);
                                        using (FileStream _fsSmall = File.Create(_mobileFolder + "\\" + _legalTitle + "_thumb.jpg")) { bitmapResized.Save(_fsSmall, System.Drawing.Imaging.ImageFormat.Jpeg); }
                                        bitmapResized.Dispose();
                                        bitmap.Dispose();
                                        _fsThumb.Dispose();
                                    }//if (File.Exists(_movie.Title + "_thumb.jpg"))

                                }//if (_isMobile){
                                else
                                {
                                    rowNum = 0;
                                    _movieHTML += "</tr>\r\n<tr>\r\n";
                                    //add the titles under the thumnail and reset them back to empty
                                    for (int thumbNameIdx = 0; thumbNameIdx < thumbNames.Length; thumbNameIdx++)
                                    {
                                        _movieHTML += "<th><font color= darkblue face=\"arial\" size=\"2\">" + thumbNames[thumbNameIdx] + "</font></th>";
                                        thumbNames[thumbNameIdx] = "";
                                    }
                                    _movieHTML += $"</tr>\r\n</table><br><table border=\"0\" cellpadding=\"5\" cellspacing=\"5\" width=\"190\"><tr>\r\n";
                                    _imgName = _movie.Title + " (" + _movie.GetReleaseYear() + ")" + "\r\nRating: " + _movie.Certification + "\r\nGenre: " + _movie.GetGenreInlineString();
                                    _movieHTML += $"</tr>\r\n<tr>\r\n<td><img src=\"file://{_dvdThumbnails}{_legalTitle}_thumb.jpg\" alt=\"{_imgName}\"></td>\r\n";
                                    thumbNames[rowNum] = $"{(_movie.Title)} ({_movie.GetReleaseYear()})";
                                    rowNum += 1;
                                }//
                            }//if (rowNum == _numHTMLColumns
                            else
                            {
                                if (_isMobile)
                                {
                                    _imgName = _movie.Title + " (" + _movie.GetReleaseYear() + ")";
                                    _movieHTML += $"<td><img src=\"{_legalTitle}_thumb.jpg\"{" alt=\""}{_imgName}\"></td>\r\n";
                                    thumbNames[rowNum] = $"{(_movie.Title)} ({_movie.GetReleaseYear()})";
                                    rowNum += 1;

                                    //make the thumbnails smaller here
                                    if (File.Exists(_dvdThumbnails + _legalTitle + "_thumb.jpg"))
                                    {
                                        _fsThumb = new FileStream(_dvdThumbnails + _legalTitle + "_thumb.jpg", FileMode.OpenOrCreate);
                                        using (Image _source = Image.FromStream(_fsThumb)) { bitmap = new Bitmap(_source); }
                                        bitmapResized = (Bitmap)bitmap.GetThumbnailImage(thumbPosterWidth, thumbPosterHeight, null, IntPtr.Zero);
                                        using (FileStream _fsSmall = File.Create(_mobileFolder + "\\" + _legalTitle + "_thumb.jpg")) { bitmapResized.Save(_fsSmall, System.Drawing.Imaging.ImageFormat.Jpeg); }
                                        bitmapResized.Dispose();
                                        bitmap.Dispose();
                                        _fsThumb.Dispose();
                                    }//if (File.Exists(_movie.Title + "_thumb.jpg"))

                                }//if (_isMobile){
                                else
                                {
                                    _imgName = _movie.Title + " (" + _movie.GetReleaseYear() + ")" + "\r\nRating: " + _movie.Certification + "\r\nRuntime: " + _movie.GetRuntimeAsHoursMins() + "\r\nGenre: " + _movie.GetGenreInlineString();
                                    _movieHTML += $"<td><img src=\"file://{_dvdThumbnails}{_legalTitle}_thumb.jpg{"\" alt=\""}{_imgName}\"></td>\r\n";
                                    thumbNames[rowNum] = $"{(_movie.Title)} ({_movie.GetReleaseYear()})";
                                    rowNum += 1;
                                }//else

                            }//else
                        }// for (int i = 0; i < lst.Count

                        //add the last title row before ending the file
                        _movieHTML += "</tr>\r\n<tr>\r\n";
                        //add the titles under the thumnail and reset them back to empty
                        for (int thumbNameIdx = 0; thumbNameIdx < rowNum; thumbNameIdx++)
                        {
                            _movieHTML += "<th><h4><font color= darkblue face=\"arial\" ><a name=\"Top\">" + thumbNames[thumbNameIdx] + "</font></h4></th>";
                            thumbNames[thumbNameIdx] = "";
                        }
                        _movieHTML += "</table>\r\n</p>\r\n</body></html>";
                        // The file is created once the page is built, so an exception in the loop
                        // leaves no file open. The page is written as ASCII, where each character
                        // is one byte, so the string length matches the byte count; non-ASCII
                        // title characters become '?'.
                        FileStream _fs = new FileStream(_fileLocation, FileMode.Create);
                        _fs.Write(System.Text.Encoding.ASCII.GetBytes(_movieHTML), 0, _movieHTML.Length);
                        _fs.Close();
                        _fs.Dispose();
                    }//if (lst != null
                }//if (_fileLocation != null)
            }//try
            catch (Exception ex)
            {
                MessageBox.Show($"An exception occurred while trying to create file {_fileLocation}:\nError: {ex.Message}");
            }//catch
        }//PrintToHTML

        private string GetHTMLHeader(string header)
        {
            return $"<!DOCTYPE HTML PUBLIC \"-//W3C//DTD HTML 4.01 Transitional//EN\">\r\n" +
               $"<html>\r\n" +
               $"<body link=\"#0066CC\" vlink=\"#0066CC\" alink=\"#0066CC\">\r\n" +
               $"  <head><meta http-equiv=\"content-type\" content=\"text/html; charset=ISO-8859-1\"><meta name=\"viewport\" content=\"width=device-width, initial-scale=1, minimum-scale=1\">\r\n" +
               $"<!--Movie Library, MovieList.html-->\r\n" +
               $"<title>{header}</title>\r\n" +
               $"</head><!--The text on this page is the outputToolStripMenuItem Movie List-->\r\n" +
               $"<h3><font color= darkblue face=\"arial\"><a name=\"Top\">{header}</font></h3>\r\n" +
               $"<p><table border=\"0\" cellpadding=\"5\" cellspacing=\"5\" width=\"190\">";
        }//GetHTMLHeader

        public void SetHTMLColumns()
        {
            if (_params_HTML != null)
            {
                string[] _usrSettings = _params_HTML.Params;
                if (_usrSettings.Length > 0)
                {
                    try
                    {
                        // The first HTML parameter is the column count; a missing or non-numeric
                        // value falls back to 6.
                        _numHTMLColumns = Convert.ToInt16(_usrSettings[0]);
                    }//try
                    catch
                    {
                        _numHTMLColumns = 6;
                    }//catch
                }//if (_usrSettings.Length
                else
                {
                    _numHTMLColumns = 6;
                }//else
            }//if (_params_HTML
            else
            {
                _numHTMLColumns = 6;
            }//else
        }//SetHTMLColumns

        private void MenuCreateNewHTML_Click(object sender, EventArgs e)
        {
            SetHTMLColumns();
            PrintToHTML(_movieList, false, false);
        }//MenuCreateNewHTML_Click
        private void MenuCreateViewHTML_Click(object sender, EventArgs e)
        {
            SetHTMLColumns();
            PrintToHTML(_movieList, true, false);
            // Nothing opens when the export was skipped or failed and no file exists.
            if(!File.Exists(_htmlLargeListLocation))
            {
                return;
            }

            Process _process = new Process();
            _process.StartInfo.FileName = _htmlLargeListLocation;
            _process.Start();
        }//MenuCreateViewHTML_Click

        private void MenuViewHTML_Click(object sender, EventArgs e)
        {
            // The large list is preferred; the mobile list opens only when no large list exists.
            if (File.Exists(_htmlLargeListLocation))
            {
                Process _process = new Process();
                _process.StartInfo.FileName = _htmlLargeListLocation;
                _process.Start();
            }
            else if (File.Exists(_htmlMobileListLocation))
            {
                Process _process = new Process();
                _process.StartInfo.FileName = _htmlMobileListLocation;
                _process.Start();
            }
            else
            {
                MessageBox.Show("There is no HTML file to show.\r\nCreate a new one and try again");
            }
        }//MenuViewHTML_Click

        private void MenuSetupHTML_Click(object sender, EventArgs e)
        {
            FormSetUpHTMLOutput _formSetUpHTML = new FormSetUpHTMLOutput();
            _formSetUpHTML.SetFormRef(this, true, null);
            _formSetUpHTML.Show();
        }//MenuSetUpHTML_Click

        private void MenuMobileHTML_Click(object sender, EventArgs e)
        {
            SetHTMLColumns();
            PrintToHTML(_movieList, true, true);
            if (!File.Exists(_htmlMobileListLocation))
            {
                return;
            }
            Process _process = new Process();
            _process.StartInfo.FileName = _htmlMobileListLocation;
            _process.Start();
        }//MenuMobileHTML_Click

        //handle Multiple Movies menu item is clicked
        private void MenuMultipleMovies_Click(object sender, EventArgs e)
        {
            DML_Movie _movie;

            string _text = "", _msg = "";
            // This is a short counter, so more than 32767 duplicates would wrap.
            short numMultiples = 0;
            SortedList _dvdList = new SortedList();
            try
            {
                if (_movieList != null && _movieList.Count > 0)
                {
                    //titles are always unique if its from here
                    //build the list
                    for (int i = 0; i < _movieList.Count; i++)
                    {
                        _movie = _movieList[i];
                        // Only titles with an available file are compared. The second and later
                        // copies of a title are listed, while the first copy is kept in _dvdList.
                        if (ThisMovieIsAvailable(_movie.Title))
                        {
                            if (!_dvdList.ContainsKey(_movie.Title))
                            {
                                _dvdList.Add(_movie.Title, _movie.Title + " (" + _movie.GetReleaseYear() + ")");
                            }
                            else
                            {
                                _text += $"{_movie.Title} ({_movie.GetReleaseYear()})\r\n";
                                numMultiples += 1;
                            }
                        }//if (ThisMovieIsAvailable
                    }//for (int i
                }//if (_movieList != null
                // The save dialog appears only when at least one duplicate was found.
                if (numMultiples > 0)
                {
                    _fileLocation = _fm.GetSaveFileLocation("txt files (*.txt)|*.txt");
                    if (_fileLocation != "")
                    {
                        _msg = $"Total multiple movie count = {numMultiples}\r\n\r\n{_text}";
                        _fm.CreateTextFile(_fileLocation, _msg);
                    }
                }//if (numMultiples
                else
                {
                    MessageBox.Show("No multiples found");
                }//else
            }//try
            catch (Exception ex)
            {
                MessageBox.Show($"An exception occurred while trying to create file {_fileLocation}:\nError: {ex.Message}");
            }//catch
        }//MenuMultipleMovies_Click

        private void FormMain_Shown(object sender, EventArgs e)
        {
            // The focus that LoadFormFromScratch gives the movie panel takes only once the window
            // shows.
            PanelMovies.Focus();
        }//FormMain_Shown

        private void FormMain_ResizeEnd(object sender, EventArgs e)
        {
            // Arms FormMain_Resize, so the next change of size lays the panels out again.
            _changeDisplay = true;
        }//FormMain_ResizeEnd

        private void ctxtmenuItemMaximize_Click(object sender, EventArgs e)
        {
            SetWindowMode(ctxtmenuItemMaximize, FormBorderStyle.FixedSingle, FormWindowState.Maximized);
        }//ctxtmenuItemMaximize_Click

        private void ctxtmenuItemMinimize_Click(object sender, EventArgs e)
        {
            SetWindowMode(ctxtmenuItemMinimize, FormBorderStyle.None, FormWindowState.Normal);
        }//ctxtmenuItemMinimize_Click

        private void ctxtmenuItemFull_Click(object sender, EventArgs e)
        {
            SetWindowMode(ctxtmenuItemFull, FormBorderStyle.None, FormWindowState.Maximized);
        }//ctxtmenuItemFull_Click

        /// <summary>
        /// Ticks the chosen mode of ContextMenuMinMax and gives the window its border and state.
        /// The Resize that follows lays the panels out (FormMain_Resize, ResizeMainPanels).
        /// </summary>
        private void SetWindowMode(ToolStripMenuItem mode, FormBorderStyle border, FormWindowState state)
        {
            ctxtmenuItemMaximize.Checked = mode == ctxtmenuItemMaximize;
            ctxtmenuItemMinimize.Checked = mode == ctxtmenuItemMinimize;
            ctxtmenuItemFull.Checked = mode == ctxtmenuItemFull;
            _changeDisplay = true;
            FormBorderStyle = border;
            // Normal first, so a maximized window without a border is maximized again and then
            // covers the whole screen.
            WindowState = FormWindowState.Normal;
            WindowState = state;
        }//SetWindowMode
    }//public partial class FormMain : Form
}//namespace DML
