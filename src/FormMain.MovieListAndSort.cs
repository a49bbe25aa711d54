/*
 * Movie-library side of the main form: it paints the prepared panel image, pages the movie grid
 * from the arrow pictures, sizes and saves the detail-label and music-list fonts, plays, adds,
 * saves, renames and deletes movie entries, sorts the list in memory and opens the drive and
 * file-extension settings. Most methods share _movieList (the DML_Movie objects), _movieTitles
 * (the titles, indexed in step with _movieList), _currentSelectedMovieNum and _isFiltered. While
 * _isFiltered is set, _movieList holds only a subset, so the add and save paths re-read or merge
 * the JSON library file before writing and clear the flag where they re-read it. Writes go through
 * JsonReadWrite.WriteMovieObjectsToJSON, and several are followed by LoadMovieListAfterAdding,
 * which reads the file back, sorts by title and redisplays through GetAllMovies. Font changes live
 * in the string array _fontsize and are saved as one Parameters entry.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using Color = System.Drawing.Color;
using Font = System.Drawing.Font;
using Graphics = System.Drawing.Graphics;
using Image = System.Drawing.Image;
using ListView = System.Windows.Forms.ListView;
using Panel = System.Windows.Forms.Panel;
using Region = System.Drawing.Region;
using Size = System.Drawing.Size;
using Point = System.Drawing.Point;
using Button = System.Windows.Forms.Button;
using Rectangle = System.Drawing.Rectangle;
using Newtonsoft.Json;
using System.Web;
using System.Xml.Linq;
using DML.Properties;
using ArrayList = System.Collections.ArrayList;
using ContentAlignment = System.Drawing.ContentAlignment;
using Label = System.Windows.Forms.Label;



namespace DML
{
    #region Form Initialization Etc


    public partial class FormMain : Form
    {

        #region Background Image Paint Event - JUST USED FOR FONT SIZING IN _testFontSize variable  

        //Set a variable with background image panel, (used everywhere else  
        //to prevent the need for referencing 


        private void PnlMovies_Paint(object sender, PaintEventArgs e)
        {
            // Nothing is drawn until an off-screen image has been prepared in _drawingArea.
            if (_drawingArea == null) return;

            try
            {
                if (e.Graphics == null) return;
                // The paint Graphics is kept in the gGraphics field, and the prepared image is
                // copied at the panel origin at its own size.
                gGraphics = e.Graphics;
                   // _testFontSize is used to calculate a default text width for drawing a text box for the back next & jump text box
                gGraphics.DrawImage(_drawingArea, 0, 0, _drawingArea.Width, _drawingArea.Height);

                // Measured again on every paint with _defaultFont; any exception from drawing or
                // measuring is swallowed, so a failed paint leaves the previous measurement in
                // place.
                _testFontSize = TextRenderer.MeasureText("Tj", _defaultFont);
            }
            catch {}
        }

        #endregion  //Paint the Panel Event //JUST USED FOR FONT SIZING IN _testFontSize variable 



        #region Move Images Forward And Back
        //Increment and Decrement 
        private void PctArrowDown_MouseDown(object sender, MouseEventArgs e)
        {
            // The pressed arrow shows the inverted image until MouseUp puts the normal one back.
            PctArrowDown.BackgroundImage = Properties.Resources.DataGridDownArrowInverted;
        }

        private void PctArrowDown_MouseUp(object sender, MouseEventArgs e)
        {
            PctArrowDown.BackgroundImage = Properties.Resources.DataGridDownArrow;
            // Refresh repaints the arrow at once, before the grid reload below runs on the same
            // thread.
            PctArrowDown.Refresh();
            //1st test to see if movieIndex is +ve already
            //if not setup as last index number in _imagePictureDisplay.Length

            if (_movieIndex <= 0)
            {
                // A movie index of zero or below is replaced by the number held in the Tag of the
                // last picture box in the grid; the cast requires that Tag to hold an int.
                _movieIndex = (int)_imagePictureDisplay[_imagePictureDisplay.Length - 1].Tag;// Last picture in index
            }
            
            FindIndexOfCurrentSelectedPanel(_currentSelectedMovieNum);
            
            // The down arrow passes true and the up arrow passes false to LoadGridWithMovies, both
            // with DECREMENT.
            LoadGridWithMovies(true, 999, DECREMENT_INCREMENT.DECREMENT);
        }



        private void PctArrowUp_MouseDown(object sender, MouseEventArgs e)
        {
            PctArrowUp.BackgroundImage = Properties.Resources.DataGridUpArrowInverted;
        }

        private void PctArrowUp_MouseUp(object sender, MouseEventArgs e)
        {
            PctArrowUp.BackgroundImage = Properties.Resources.DataGridUpArrow;
            PctArrowUp.Refresh();
            // Integer division: with 12 grid pictures and 3 rows the limit is 4, so selected movie
            // numbers 0 to 3 return here and the grid is not moved.
            if (_currentSelectedMovieNum < (_imagePictureDisplay.Length / _numRowsToDisplay))
                return;

            FindIndexOfCurrentSelectedPanel(_currentSelectedMovieNum);
            LoadGridWithMovies(false, 999, DECREMENT_INCREMENT.DECREMENT);
        }
        #endregion

        #region Move Images UP/DOWN Highlight Arrow Images

        /// <summary>
        /// The four hover handlers only tint the arrow backgrounds light gray on enter and clear
        /// them on leave.
        /// </summary>
        private void PctArrowUp_MouseEnter(object sender, EventArgs e)
        {
            PctArrowUp.BackColor = Color.LightGray;
        }

        private void PctArrowUp_MouseLeave(object sender, EventArgs e)
        {
            PctArrowUp.BackColor = Color.Transparent;
        }

        private void PctArrowDown_MouseEnter(object sender, EventArgs e)
        {
            PctArrowDown.BackColor = Color.LightGray;
        }

        private void PctArrowDown_MouseLeave(object sender, EventArgs e)
        {
            PctArrowDown.BackColor = Color.Transparent;
        }

        #endregion
          
        #region Increase/Decrease Point Size For Detail Labels -- ORIG css = detail-cntnr  --  Using textboxes NOT VALID NOW

      
        private void MenuIncreaseDecrease_Click(object sender, EventArgs e)
        {
        }
        
        //Gets up to date font size from font size parameter array 
        public int GetChangedFontSize(int _selector)//_selector acceptable vals are 0,1,2 and refer to overview, cast, credits
        {
            try
            {
                // The slot text is converted to a 16-bit number; an index outside the array, or
                // text that is not a whole number such as "12.5", throws and falls back to 18.
                return Convert.ToInt16(_fontsize[_selector]);
            }
            catch
            {
                return 18;
            }
        }

        public void SetMovieFontBold(bool _bold)
        {
            // Slot 3 holds the bold flag as "TRUE" or "FALSE", the same text the font methods
            // below test with ToUpper() == "TRUE".
            _fontsize[3] = _bold.ToString().ToUpper();
            Parameters p = new Parameters(_PARAMETER_LABEL_FONTSIZE, _fontsize);

            // The new values are applied to the labels first, and then the whole parameter set is
            // saved.
            SetParameterLabelFont(p);

            SetAndSaveAllParameters(true, p);
        }

        /// <summary>
        /// Each of the three detail fonts is rebuilt in Tahoma one point larger, with the style
        /// chosen from _boldStyle; there is no upper limit. For an overview size of 12 the method
        /// stores "13" in slot 0 and returns "13".
        /// </summary>
        public string IncreaseMovieLabelFont(string _boldStyle)
        { 
            FontStyle font;

            if ( _boldStyle.ToUpper() == "TRUE")
                font = FontStyle.Bold;
            else
                font = FontStyle.Regular;

            _lblOViewFontSize = new Font("Tahoma", _lblOViewFontSize.Size + 1, font);
            _lblCastFontSize = new Font("Tahoma", _lblCastFontSize.Size + 1, font);
            _lblCreditFontSize = new Font("Tahoma", _lblCreditFontSize.Size + 1, font);

            _fontsize[0] = _lblOViewFontSize.Size.ToString();
            _fontsize[1] = _lblCastFontSize.Size.ToString();
            _fontsize[2] = _lblCreditFontSize.Size.ToString();
            // Slot 3 keeps the style text as passed, not upper-cased.
            _fontsize[3] = _boldStyle;

            Parameters p = new Parameters(_PARAMETER_LABEL_FONTSIZE, _fontsize);
            SetParameterLabelFont(p);

            SetAndSaveAllParameters(true, p); 

            // Only the overview size is returned; the cast and credit sizes can differ from it.
            return _lblOViewFontSize.Size.ToString();
        }

        public string DecreaseMovieLabelFont(string _boldStyle)
        {

            FontStyle font;

            if (_boldStyle.ToUpper() == "TRUE")
                font = FontStyle.Bold;
            else
                font = FontStyle.Regular;

            // Only the overview size is tested, so the three fonts shrink together while it is
            // above 6; at exactly 6 nothing changes or is saved and "6" is returned. A size of 6.5
            // still passes and becomes 5.5.
            if (_lblOViewFontSize.Size > 6)
            {
                _lblOViewFontSize = new Font("Tahoma", _lblOViewFontSize.Size - 1, font);
                _lblCastFontSize = new Font("Tahoma", _lblCastFontSize.Size - 1, font);
                _lblCreditFontSize = new Font("Tahoma", _lblCreditFontSize.Size - 1, font);

                _fontsize[0] = _lblOViewFontSize.Size.ToString();
                _fontsize[1] = _lblCastFontSize.Size.ToString();
                _fontsize[2] = _lblCreditFontSize.Size.ToString();
                _fontsize[3] = _boldStyle;

                Parameters p = new Parameters(_PARAMETER_LABEL_FONTSIZE, _fontsize);
                SetParameterLabelFont(p);

                SetAndSaveAllParameters(true, p);  // Just save changes to fonts
            }
            
            return _lblOViewFontSize.Size.ToString();
        }




        /// <summary>
        /// The songs, albums and now-playing lists each grow by one point in Tahoma; slot 4 gets
        /// the style text and slot 5 the songs-list size, which is also returned.
        /// </summary>
        public string IncreaseMusicFont(string _boldStyle)
        {
            FontStyle font;

            if (_boldStyle.ToUpper() == "TRUE")
                font = FontStyle.Bold;
            else
                font = FontStyle.Regular;

            ListSongs.Font = new Font("Tahoma", ListSongs.Font.Size + 1, font);
            ListAlbums.Font = new Font("Tahoma", ListAlbums.Font.Size + 1, font);
            ListNowPlaying.Font = new Font("Tahoma", ListNowPlaying.Font.Size + 1, font);
            Refresh();

            _fontsize[4] = _boldStyle;
            _fontsize[5] = (ListSongs.Font.Size).ToString();

            Parameters p = new Parameters(_PARAMETER_LABEL_FONTSIZE, _fontsize);
            SetParameterLabelFont(p);
            SetAndSaveAllParameters(true, p);

            return _fontsize[5];
        }

        public string DecreaseMusicFont(string _boldStyle)
        {
            FontStyle font;

            if (_boldStyle.ToUpper() == "TRUE")
                font = FontStyle.Bold;
            else
                font = FontStyle.Regular;
            // As the label fonts, the lists never shrink below 6 points. Past that the current
            // size is returned unchanged and nothing is saved.
            if (ListSongs.Font.Size <= 6)
                return ListSongs.Font.Size.ToString();
            // Only the songs-list size is tested above; the album and now-playing lists shrink
            // along with it whatever their own sizes are.
            ListSongs.Font = new Font("Tahoma", ListSongs.Font.Size - 1, font);
            ListAlbums.Font = new Font("Tahoma", ListAlbums.Font.Size - 1, font);
            ListNowPlaying.Font = new Font("Tahoma", ListNowPlaying.Font.Size - 1, font);
            Refresh();

            _fontsize[4] = _boldStyle;
            _fontsize[5] = (ListSongs.Font.Size).ToString();

            Parameters p = new Parameters(_PARAMETER_LABEL_FONTSIZE, _fontsize);
            SetParameterLabelFont(p);
            SetAndSaveAllParameters(true, p);

            return _fontsize[5];

        }


        /// <summary>
        /// The three lists keep their sizes and only switch style; slot 4 gets "TRUE" or "FALSE",
        /// while slot 5, the music size, is left as it was.
        /// </summary>
        public void SetMusicFontBold(bool _bold)
        {
            if (_bold)
            {
                ListSongs.Font = new Font("Tahoma", ListSongs.Font.Size, FontStyle.Bold);
                ListAlbums.Font = new Font("Tahoma", ListAlbums.Font.Size, FontStyle.Bold);
                ListNowPlaying.Font = new Font("Tahoma", ListNowPlaying.Font.Size, FontStyle.Bold);
                Refresh();
            }
            else
            {
                ListSongs.Font = new Font("Tahoma", ListSongs.Font.Size, FontStyle.Regular);
                ListAlbums.Font = new Font("Tahoma", ListAlbums.Font.Size, FontStyle.Regular);
                ListNowPlaying.Font = new Font("Tahoma", ListNowPlaying.Font.Size, FontStyle.Regular);
                Refresh();
            }
            _fontsize[4] = _bold.ToString().ToUpper();

            Parameters p = new Parameters(_PARAMETER_LABEL_FONTSIZE, _fontsize);
            SetParameterLabelFont(p);
            SetAndSaveAllParameters(true, p);
        }

       

        #endregion

        #region Play/Edit/Add  Movie/DVD Information  -  DELETE

        private void PlayMovie(int movieNum)
        {
            // Numbers at or past the end of _movieTitles are ignored.
            if ( movieNum >= _movieTitles.Count)
                return;
            //Test if movie or dvd title => if movie title find file path in MovieFilePaths
            //if not start process generally
            //Alert if file or path not found
            string title = GetLegalMovieTitle(_movieTitles[movieNum]);
            
            //Test if playing a DVD or video selection
            int index = _movieFilePaths.IndexOfKey(title);

            // The legal title is the key in _movieFilePaths; a key that is not found gives a
            // negative index and the not-found message.
            if (index >= 0)
            {
                try
                {
                    var process = new Process();
                    process.StartInfo.FileName = (string)_movieFilePaths.GetByIndex(index);
                    // The stored file path is started as a process; any failure shows the
                    // exception text together with a hint to recheck file availability.
                    process.Start();
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Cannot Play " + title + "\r\n" + ex.Message + "\r\n Try Updating The Available File List By Right Clicking, And Selecting ...'Recheck File Availability' From The Context Menu", "Error Playing File", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                MessageBox.Show("Cannot Find " + title + " On Any Of The Connected Drives");
            }
        }

        private void MenuPlayMovie_Click(object sender, EventArgs e)
        {
            // Plays the movie currently selected in the grid.
            PlayMovie(_currentSelectedMovieNum);
        }
        


        private void MenuAddIndividualTitle_Click(object sender, EventArgs e)
        {
            // false means the automatic search: the TMDB start text and _movieSearchText are
            // passed to the form.
            GetNewSingleMovieInfo(false);
        }

        
        private void MenuGetNewMovieInfo_Click(object sender, EventArgs e)
        {
        }

       
        /// <summary>
        /// Prepares and opens the add/edit form. Out of movie mode the prompt stays "Add TV Series
        /// Title"; in movie mode it is the TMDB search text or, for manual entry, the save
        /// instructions. An empty library gives the title "No Title Entered".
        /// </summary>
        public void GetNewSingleMovieInfo(bool _manual)
        {
            _mainForm = this; // Must be set after constructor is called,
                              // otherwise is set to any properties in ExtraDetailFunctions or JsonBackupLibrary
            string tLogoText = "";
            string title = "";
            string searchMessage =  "Add TV Series Title";

            if (_moviesSelected)
            {
                if (!_manual)
                    searchMessage = _tmdbLogoStartSearch;
                else
                    searchMessage = "When finished entering details click the gray disk icon (to the right of the TMDB logo) to save the movie title to the library";
            }

            if ( _movieTitles == null || _movieTitles.Count < 1)
                title = "No Title Entered";
            else
                title = _movieTitles[_currentSelectedMovieNum];

            // SetImageDirectories runs before the form is created and filled.
            SetImageDirectories();

            FormAddEditMovie fAddEdit = new FormAddEditMovie();

            bool _createDVDSubFolder = false;
            bool _createVideoSubFolder = false;
            string[] _folders = new string[2];

            // Each folder setting falls back to false, and the folder names to "Not Set", when its
            // parameter has not been loaded.
            if (_params_createDVDFolder != null) _createDVDSubFolder = _params_createDVDFolder.IsChecked;
            if (_params_createMovieFolder != null) _createVideoSubFolder = _params_createMovieFolder.IsChecked;
            if (_params_createFolders != null)
                _folders = _params_createFolders.Params;
            else
            {
                _folders[0] = "Not Set";
                _folders[1] = "Not Set";
            }
            // With no disc-type parameter the logo text defaults to _discTypeDVD.
            if ( GetParameterDiscType() == null )
                tLogoText = _discTypeDVD;
            else
                tLogoText = GetParameterDiscType().DiskType;

            // Manual entry passes an empty search text and false as the last argument; the
            // automatic search passes _movieSearchText and true.
            if (_manual)
                fAddEdit.SetFormMain(searchMessage, title, _moviesSelected,
                                                     _currentSelectedMovieNum, "", _createDVDSubFolder, _createVideoSubFolder,
                                                     _folders, tLogoText, false);
            else
                fAddEdit.SetFormMain(searchMessage, title, _moviesSelected,
                                                     _currentSelectedMovieNum, _movieSearchText, 
                                                     _createDVDSubFolder, _createVideoSubFolder, 
                                                     _folders, tLogoText, true);

            


            // Show is modeless, so this method returns while the form is still open.
            fAddEdit.Show();
  
        }

        public void ReloadMovieDataAfterNewSearch(int _thisMovieNum)
        {
            //Reload all movie data to counter problem of not updating movie labels when taken and displayed 
            //as partial lists and then just updated, e.g. movies with missing file paths
            SetSortedColumn("_title");
            LoadSortedLists("Sorted By Movie Title - Ascending", true);
            // A negative movie number is clamped to the first movie. The row passed on is found by
            // integer division, for example movie 25 with 6 columns gives row 4.
            if ( _thisMovieNum < 0)
                _thisMovieNum =0;

            // The grid is reloaded at the movie's row, so frame and header show it.
            SelectMovieAfterSaveAndReload(_thisMovieNum / _loadNumColumnsForWidth, _thisMovieNum);
            
        }

        public void SaveThisMovieDetails(DML_Movie _mov, string _oldTitle)
        {
       
            
            // Called first so the saved object carries the save date before it is written.
            _mov.LastUpdate = _mov.GetDateFromStringAsNumber("");  // This signals program what date was saved for the title
                                                                   //and whether or not to display a NEW date on a title

            int _index = -1;
            int _title_index = -1;

            LoadInitialMovieItems();

            if ( _movieTitles != null && _movieTitles.Count >= 1)
            {
                // The indexes found in _movieTitles are used directly on _movieList below, so the
                // two lists must hold the same titles in the same order.
                _index = _movieTitles.IndexOf(_mov.Title);
                _title_index = _movieTitles.IndexOf(_oldTitle);
            }

            if ( _index >= 0)
            {
                // The entry with the new title is replaced by removing it and appending the saved
                // object at the end; the reload at the end of the method re-sorts the list.
                _movieList.RemoveAt(_index); //Remove old value at saved index

                _movieList.Add(_mov);
                JsonReadWrite fjson = new JsonReadWrite();
                fjson.WriteMovieObjectsToJSON(_movieList); //Then save current to list

                // A renamed title whose old name also has an entry leaves two entries, so the old
                // one is removed too and the file is written again.
                if (_title_index != _index && _title_index >= 0)
                { 
                    // The removal above shifts the entries after it, so the old title's entry is
                    // found again in _movieList, where it still is.
                    _title_index = _movieList.FindIndex(m => m.Title == _oldTitle);
                    _movieList.RemoveAt(_title_index);
                    fjson.WriteMovieObjectsToJSON(_movieList);
                }

            }
            else
            {
                _movieList.Add(_mov);
                JsonReadWrite fjson = new JsonReadWrite();
                fjson.WriteMovieObjectsToJSON(_movieList);

                // Here the new title was not found and the saved object was appended at the end,
                // so the old title's index is unchanged. Renaming entry 3 "Alien" to "Alien
                // (1979)" appends the new entry, removes index 3 and rewrites the file.
                if (_title_index != _index && _title_index >= 0)
                {
                    _title_index = _movieTitles.IndexOf(_oldTitle);
                    _movieList.RemoveAt(_title_index);
                    fjson.WriteMovieObjectsToJSON(_movieList);
                }
            }
            
            // Show new additional new movie, after reloading
              LoadMovieListAfterAdding(true);
            // The reload selects a movie of the first page: the saved movie is made the current one
            // again, at its place in the reloaded list, for the callers to show it.
            _currentSelectedMovieNum = _movieTitles.IndexOf(_mov.Title);
        
        }

        #endregion

        #region Rename or Remove Movie Folder(s) With New Title

        /// <summary>
        /// Renames the DVD and video folders named after the old title on every ready drive, or
        /// only on the drives in _selectedDrives when automatic drive selection is off. It does
        /// nothing when no titles are loaded.
        /// </summary>
        public void RenameMovieFolderWithNewTitle(string _oldTitle, string _newTitle)
        {
            if (_movieTitles == null)
                return;

            string _legacy_filepath_DVD = "";
            string _legacy_filepath_Video = "";
            string _new_filepath = "";
            string _newFolder = "";
            DriveInfo[] allDrives = DriveInfo.GetDrives();
            string[] _files =  {"", "", "", ""};

            foreach (DriveInfo d in allDrives)
            {
                if (!d.IsReady)
                    continue;

                if (!_autoSelectDrives && !_selectedDrives.Contains(d.Name))
                    continue;

                // Folder paths are built as drive root + DVD folder + title, so _thisDVDFolder has
                // to end with a separator.
                _legacy_filepath_DVD = d.Name + _thisDVDFolder + _oldTitle;
                _newFolder = d.Name + _thisDVDFolder + _newTitle;

                if (Directory.Exists(_legacy_filepath_DVD))
                {
                    try
                    {
                        // Directory.Move throws when the target folder already exists; the error
                        // is shown and the loop goes on with the video folder and the other
                        // drives.
                        Directory.Move(_legacy_filepath_DVD, _newFolder);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("The following error occurred while trying to rename the DVD folder for " + _newTitle + "\r\nSee the error message below\r\n" + ex.Message, "Error Renaming DVD Folder", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }

                _legacy_filepath_Video = d.Name + _thisVideoFolder + _oldTitle;
                _new_filepath = d.Name + _thisVideoFolder + _newTitle;

                if (Directory.Exists(_legacy_filepath_Video))
                {
                    // The loop starts at 2 because AddFileExtensions copies the two show-only
                    // flags into slots 0 and 1 of _fileExts; the folder is renamed only when it
                    // holds at least one file with one of the listed extensions.
                    for (int y = 2; y < _fileExts.Count; y++ )
                    {
                        _files = Directory.GetFiles(_legacy_filepath_Video, "*" + _fileExts[y]);
                        if ( _files.Length > 0)
                        {
                            try
                            {
                                Directory.Move(_legacy_filepath_Video, _new_filepath);
                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show("The following error occurred while trying to rename the video folder for " + _newTitle + "\r\nSee the error message below\r\n" + ex.Message, "Error Renaming Video Folder", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                // After a failed move the loop goes on to the next extension,
                                // which can try the move again and show another message.
                                continue;
                            }
                            
                            break; // only need rename once
                        }
                    }
                    
                }
            }
        }

        /// <summary>
        /// Removes the first entry in _movieList with the same title and returns its
        /// DateAddedToLibrary, or returns "" when there is no such entry. Only one entry is removed
        /// even if the title occurs more than once.
        /// </summary>
        public string RemoveMovieIfItExists(DML_Movie mov)
        {
           int _index = -1;
            // The title is looked for in _movieList, which the adds read back whole while a
            // filter leaves _movieTitles with the titles shown.
            if (_movieList != null)
              _index = _movieList.FindIndex(m => m.Title == mov.Title);

           if ( _index >= 0 )
           {
               var delMovie =
                from p in _movieList
                where p.Title == mov.Title
                select p;
               // This point is reached only when _movieList holds the title, so First() finds it.
               int index = _movieList.IndexOf(delMovie.First());

               if (index >= 0)
               {
                   // The date is read before the removal so the caller can put it on the replacing
                   // object.
                   string sAddDate = _movieList[index].DateAddedToLibrary;
                  _movieList.RemoveAt(index);
                    return sAddDate;
               }

           }else
           {  return ""; }

           return "";
        }

        /// <summary>
        /// Adds each new movie, replacing any entry with the same title, and writes the library.
        /// While filtered, the full list is first read from the file and the flag is cleared; if
        /// the file does not exist in that case, nothing is added or written.
        /// </summary>
        public void AddListOfNewMoviesAndSaveToFile(List<DML_Movie> movlst, bool createGrid)
        {
            if (!_isFiltered)
            {
                for (int x = 0; x < movlst.Count; x++)
                {
                    DML_Movie mov = movlst[x];
                    // A re-added title keeps its first library date, as in the other add paths.
                    string result = RemoveMovieIfItExists(mov);
                    if (result != "")
                        mov.DateAddedToLibrary = result;
                    
                    _movieList.Add(mov);
                }
                JsonReadWrite f = new JsonReadWrite();
                f.WriteMovieObjectsToJSON(_movieList);

            }
            else
            {
                if (File.Exists(_jsonDML_MovieFile))
                {

                    GetMoviesFromJsonDatabaseFile();
                    for (int x = 0; x < movlst.Count; x++)
                    {
                        DML_Movie mov = movlst[x];
                        string result = RemoveMovieIfItExists(mov);
                        if (result != "")
                            mov.DateAddedToLibrary = result;
                       
                        _movieList.Add(mov);
                    }
                    
                    JsonReadWrite f = new JsonReadWrite();
                    f.WriteMovieObjectsToJSON(_movieList);
                    _isFiltered = false;


                }
            }

            // With more than one title the list is reloaded, and the grid is rebuilt only when
            // createGrid is set; with no titles nothing is redisplayed.
            if (_movieList.Count > 1)
            {
                LoadMovieListAfterAdding(true);
                if (createGrid)
                    CreateGridArray(_movieList, _numRowsToDisplay);
            }
            else if (_movieList.Count == 1)
            {   // Is only one title in list and createGrid test not included
                //because only one title and should never be in 'accumulate titles setting'
                //so will always create image
                LoadMovieListAfterAdding(true);
                CreateGridArray(_movieList, _numRowsToDisplay);
            }

        }

      

        /// <summary>
        /// Adds every search result, keeping the earlier library date of any title it replaces,
        /// writes the file and reads it back. Unlike the other add paths it does not redisplay the
        /// grid.
        /// </summary>
        public void AddNewMoviesFromList(List<DML_Movie> lst, bool reloadNow)//loads all search results into database       
        {
            
            string result ="";

            // While filtered, _movieList holds only the titles shown, so the full list is read
            // back first and the save keeps the titles the filter hides.
            if (_isFiltered)
            {
                GetMoviesFromJsonDatabaseFile();
                _isFiltered = false;
            }

            foreach (DML_Movie mov in lst)
            {
                result = RemoveMovieIfItExists(mov);

                if (result == "")
                {
                    _movieList.Add(mov);
                }
                else
                {
                    mov.DateAddedToLibrary = result;
                    _movieList.Add(mov);   
                }
            }
          
            JsonReadWrite fjson = new JsonReadWrite();
            fjson.WriteMovieObjectsToJSON(_movieList);
            GetMoviesFromJsonDatabaseFile();
        }


     
        /// <summary>
        /// Adds or replaces one movie and writes the library. Unfiltered, the file is read back
        /// right after the write; filtered, the full list is read before the change and the flag is
        /// cleared.
        /// </summary>
        public void AddNewMovieToListAndSaveToFile(DML_Movie mov, bool reloadNow)
        {
            String result;
            if (!_isFiltered)
            {
                result = RemoveMovieIfItExists(mov);
                
                if ( result == "")
                {
                    _movieList.Add(mov);
                }
                else
                {
                    mov.DateAddedToLibrary = result;
                    _movieList.Add(mov);   
                }
                    

                JsonReadWrite f = new JsonReadWrite();
                f.WriteMovieObjectsToJSON(_movieList);
                GetMoviesFromJsonDatabaseFile();

            }
            else
            {
                if (File.Exists(_jsonDML_MovieFile))
                {

                    GetMoviesFromJsonDatabaseFile();
                    result = RemoveMovieIfItExists(mov);
                    if ( result == "")
                    {
                        _movieList.Add(mov);
                    }else
                    {
                        mov.DateAddedToLibrary = result;
                        _movieList.Add(mov);   
                    }

                    JsonReadWrite f = new JsonReadWrite();
                    f.WriteMovieObjectsToJSON(_movieList);
                    _isFiltered = false;
                }
            }

            // With more than one title the display is reloaded only when reloadNow is set; a
            // single title is always reloaded and its grid built.
            if (_movieList.Count > 1 && reloadNow)
            {
                LoadMovieListAfterAdding(true);  
            }
            else if ( _movieList.Count == 1)
            {
                LoadMovieListAfterAdding(true);
                CreateGridArray(_movieList, _numRowsToDisplay);
            }
        }

        public void SaveMovieListToFile(bool SetTextField)
        {
            // While filtered, the subset is saved with the titles it hides, and shown again as it
            // now is.
            if (!_isFiltered)
            {
                // Unfiltered, the list is written and then re-read, sorted and redisplayed;
                // SetTextField decides whether the sort header text is reset.
                JsonReadWrite f = new JsonReadWrite();
                f.WriteMovieObjectsToJSON(_movieList);
                LoadMovieListAfterAdding(SetTextField);
            }
            else
            {
                SaveMovieListToFileDontReload();
                GetAllMovies();
            }

        }
        public void SaveMovieListToFileDontReload()
        {
            if (!_isFiltered)
            {
                JsonReadWrite f = new JsonReadWrite();
                f.WriteMovieObjectsToJSON(_movieList);
            }
            else
            {
                // While filtered, _movieList holds only the titles shown (_movieTitles): the titles
                // the filter hides are read back from the library file and saved with them.
                JsonReadWrite f = new JsonReadWrite();
                // Every file entry whose title is not in _movieTitles comes first, followed by
                // _movieList: with A, B and C in the file and a filter showing an edited B, the
                // file becomes A, C, edited B. The order is not re-sorted here.
                f.WriteMovieObjectsToJSON(f.RetrieveJsonMovieFiles(_jsonDML_MovieFile).Where(m => !_movieTitles.Contains(m.Title)).Concat(_movieList).ToList());
            }
            
        }

        public void LoadMovieListAfterAdding(bool SetText)
        {
            // Nothing happens when the library file does not exist.
            if (File.Exists(_jsonDML_MovieFile))
            {
                GetMoviesFromJsonDatabaseFile();

                // The sort follows the last title-sort menu choice, comparing OriginalTitle when
                // _filterRemoveThe is set and Title otherwise.
                if (_filterRemoveThe)
                    SortTitleAscendingRemoveThe();
                else
                    
                    SortTitleAscending();
                
                GetAllMovies();
                if (SetText)
                 SetSortedText("Sorted By Movie Title - Ascending");
            }
        }



        /// <summary>
        /// Returns the exact midpoint of the two values: for 10 and 20 it gives 10 + 10 / 2 = 15,
        /// the same as (a + b) / 2.
        /// </summary>
        public static decimal ComponentAverage(decimal a, decimal b)
        {
            return Math.Min(a, b) + (Math.Abs(a - b) / 2);
        }
         
        /// <summary>
        /// Midpoints are taken one after another, so later channels weigh more: the result is A/8 +
        /// R/8 + G/4 + B/2. Opaque black (255, 0, 0, 0) gives 255 / 8 = 31.875.
        /// </summary>
        public static decimal Intensity(Color color) 
        {
            decimal average = (decimal)color.A;
            average = ComponentAverage(average, (decimal)color.R);
            average = ComponentAverage(average, (decimal)color.G);
            average = ComponentAverage(average, (decimal)color.B);
            return average;
        }
        /// <summary>
        /// Yields pixels lazily, row by row from the top and left to right in each row, so the
        /// bitmap must stay usable until the enumeration ends.
        /// </summary>
        public static IEnumerable<Color> Pixels(Bitmap bitmap)
        {
            for (var y = 0; y < bitmap.Height; y++)
            {
                for (var x = 0; x < bitmap.Width; x++)
                {
                    yield return bitmap.GetPixel(x, y);
                }
            }
        }


        public  int GetAverageColorDepth(Bitmap _bmp)
        {
            // Average reads every pixel through GetPixel, so the cost grows with the full image
            // area. A zero-width bitmap yields no pixels, and Average then throws.
            // The decimal average is truncated toward zero, not rounded, so 31.875 becomes 31.
            return (int)Pixels(_bmp).Average(Intensity);
        }
        #endregion    // Move Forward and Backward Through Movie Library

        #region Delete Entire Movie Entry

        private void MenuDeleteMovie_Click(object sender, EventArgs e)
        {
            // The selected number indexes both _movieTitles and _movieList in the delete that
            // follows.
            string _title = _movieTitles[_currentSelectedMovieNum];
            DialogResult result = MessageBox.Show("Are you sure you want to delete the movie details for '" + _title + "' from the movie library","Delete This Movie?",MessageBoxButtons.YesNo,MessageBoxIcon.Question);

            // The text returned by DeleteThisMovie, success or failure, is shown as the result
            // message.
            if (result == DialogResult.Yes)
                MessageBox.Show(DeleteThisMovie(_currentSelectedMovieNum, _movieTitles[_currentSelectedMovieNum]), "Delete Movie Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public string DeleteThisMovie(int _indexToDelete, string _titleToDelete)
        {
            try
            {
                // Any exception from the removal, the image deletion or the save returns the
                // not-found message instead.
                _movieList.RemoveAt(_indexToDelete);
                DeleteMovieImages(_titleToDelete);
                SaveMovieListToFile(true);

                return "The movie titled \r\n'" + _titleToDelete + "' was deleted from the movie library.";
            }
            catch
            {
                return "The movie titled " + _titleToDelete + " could not be found in the movie library, and therefore, could not be deleted.";
            }
        }

        public void DeleteMovieImages(string _title)
        {
            // Image files are named by the legal title + fixed suffix in each image folder. For
            // "Alien" the cover is _dvdCovers + "Alien_cover.jpg".
            _title = GetLegalMovieTitle(_title);
            string cover = _dvdCovers + _title + "_cover.jpg";
            string backdrop = _dvdBackdrops + _title + "_backdrop.jpg";
            string thumb = _dvdThumbnails + _title + "_thumb.jpg";

            // Each image is deleted only if it exists, so a title without a backdrop or thumbnail
            // deletes the others.
            if ( File.Exists(cover))
                File.Delete(cover);
            if (File.Exists(backdrop))
                File.Delete(backdrop);
            if (File.Exists(thumb))
                File.Delete(thumb);
        }



        #endregion  // Delete Entire Movie Entry and Re-save to File

        #region Sort Movies

        public void SortTitleDescending()
        {
            if (_movieList != null && _movieList.Count > 0)
            {
                // The parameter names are swapped (y, x), so the same culture-sensitive title
                // comparison runs in reverse and gives descending order. An empty or null list is
                // left alone.
                _movieList.Sort(delegate(DML_Movie y, DML_Movie x)
                {
                    return String.Compare(x.Title, y.Title);
                }); 
            }
        }

        public void SortTitleAscending()
        {
            if (_movieList != null && _movieList.Count > 0)
            {
                _movieList.Sort(delegate(DML_Movie x, DML_Movie y)
                {
                    return String.Compare(x.Title, y.Title);
                });
            }
        }

        public void SortTitleAscendingRemoveThe()
        {
            if (_movieList != null && _movieList.Count > 0)
            {
                // Same ascending sort as by title, but the key is OriginalTitle.
                _movieList.Sort(delegate(DML_Movie x, DML_Movie y)
                {
                    return String.Compare(x.OriginalTitle, y.OriginalTitle);
                });
            }
        }

        public void SortReleaseDateAscending()
        {
            if (_movieList != null && _movieList.Count > 0)
            {
                _movieList.Sort(delegate(DML_Movie x, DML_Movie y)
                {
                    // Dates come from GetReleaseDateAsDate; the descending sort below swaps the
                    // parameter names in the same way as the title sort.
                    return DateTime.Compare(x.GetReleaseDateAsDate(), y.GetReleaseDateAsDate());
                });
            }
        }

        public void SortReleaseDateDescending()
        {
            if (_movieList != null && _movieList.Count > 0)
            {
                _movieList.Sort(delegate(DML_Movie y, DML_Movie x)
                {
                    return DateTime.Compare(x.GetReleaseDateAsDate(), y.GetReleaseDateAsDate());
                });
            }
        }

        public void SortDateAddedAscending()
        {
            if (_movieList != null && _movieList.Count > 0)
            {
                _movieList.Sort(delegate(DML_Movie x, DML_Movie y)
                {
                    // The added dates are compared as text, so the order is chronological only for
                    // a fixed-width, year-first form like the fallback date written below; equal
                    // dates are ordered by title.
                    int tst = x.DateAddedToLibrary.CompareTo(y.DateAddedToLibrary);
                    if (tst == 0) tst = x.Title.CompareTo(y.Title);
                    return tst;
                });
            }
        }

        public void SortDateAddedDescending()
        {
            try
            {
                if (_movieList != null && _movieList.Count > 0)
                {

                    // Descending through the swapped parameter names; equal dates are ordered by
                    // title in reverse.
                    _movieList.Sort(delegate(DML_Movie y, DML_Movie x)
                    {
                        int tst = x.DateAddedToLibrary.CompareTo(y.DateAddedToLibrary);
                        if (tst == 0) tst = x.Title.CompareTo(y.Title);
                        return tst;
                    });

                }
            }
            catch
            {

                // If sorting throws, each date text shorter than 7 characters is given a fixed
                // fallback date. The list is not sorted again here, so the fallback takes effect
                // on the next sort.
                for (int x = 0; x < _movieList.Count; x++ )
                {
                    DML_Movie m = _movieList[x];
                    if (m.DateAddedToLibrary.Length < 7)
                    {
                        m.DateAddedToLibrary = "2010-03-21";
                    }
                }
            }
        }

      

        private void CheckB4Sort()
        {
            // A count different from the one at first load means the list was filtered or changed,
            // so the full list is read from the file and the filter flag is cleared.
            if (_movieList.Count != _totMoviesOnFirstLoad)
            {
                GetMoviesFromJsonDatabaseFile(); //Ensure current movie list is lates saved version
                _isFiltered = false;
            }
        }

        private void MenuSortAllReload_Click(object sender, EventArgs e)
        {
             // Only this handler re-reads the full list first; the other sort handlers sort
             // whatever _movieList holds, filtered or not.
             CheckB4Sort();

             // Each handler records _filterRemoveThe so that the reload after a later save sorts
             // titles the same way, then sorts, sets the header text and redisplays.
             _filterRemoveThe = false;
                SortTitleAscending();

            SetSortedText("Sorted By Title - Ascending");


            GetAllMovies();
        }

        private void MenuSortTitleIgnoreTHE_Click(object sender, EventArgs e)
        {
             _filterRemoveThe = true;
                SortTitleAscendingRemoveThe();
            
            SetSortedText("Sorted By Title - Ascending (ignore 'the')");

            GetAllMovies();
        }
        

        private void MenuSortTitle_Click(object sender, EventArgs e)
        {
                _filterRemoveThe = false;
                SortTitleAscending();
             
            SetSortedText("Sorted By Title - Ascending"); 

            GetAllMovies();
        }

        private void MenuSortTitleDescend_Click(object sender, EventArgs e)
        {
            
                _filterRemoveThe = false;
                SortTitleDescending();

            SetSortedText("Sorted By Title - Descending");
            
            GetAllMovies();
        }

        private void MenuSortDateCreated_Click(object sender, EventArgs e)
        {
        
                _filterRemoveThe = false;
                // This handler sorts by release date, newest first, despite its menu name.
                SortReleaseDateDescending();
           
            SetSortedText("Sorted By Release Date - Descending");

            GetAllMovies();
        }

        private void MenuSortDateCreatedAscend_Click(object sender, EventArgs e)
        {
            
                _filterRemoveThe = false;
                SortReleaseDateAscending();
           
            SetSortedText("Sorted By Release Date - Ascending");
            GetAllMovies();
        }

        private void MenuDateMovieAddedToDatabaseToolStripMenuItem_Click(object sender, EventArgs e)
        {
           
                _filterRemoveThe = false;
                // SortDateAddedDescending can replace short date texts if it fails, and the grid
                // is redisplayed either way.
                SortDateAddedDescending();
           
            SetSortedText("Sorted By Date Added - Descending");

            GetAllMovies();
        }
        #endregion

        #region Set Drive File Locations

        private void MenuDriveLocations_Click(object sender, EventArgs e)
        {
            FormEditParameters fp = new FormEditParameters();

            string[] _chkBoxText = { "Hard Drive Locations", "Mapped Network Drive Locations", "Auto Select (Ignores Hard Drive Locations And Scans all connected HDD's)" };

            const bool _multiLine = true; //_mutliline hard wired to true; doesn't always work and shares some of 
                                          //the same methods as single line, so needs to be sorted out separately
            string[] _drive_param = new string[3];

            // Without drive parameters the form receives three null entries.
            if (_params_Drives != null)
                _drive_param = _params_Drives.Params;
          

            const int _txtHeight = 30;
            const int _lines = 2;

            // With 2 lines of 30 pixels the form height is 150 + 2 × 30 = 210.
            int _tHeight = 150 + _lines * _txtHeight;

            string  _msg = "Add Hard Drive Locations And Seperate Them With A Space, e.g. C:\\ E:\\ G:\\ etc";

            fp.CreateParameterTextBoxes(_PARAMETER_DRIVES, _drive_param, _lines, _chkBoxText, "Edit HDD And Network Drive Locations", _tHeight, _multiLine, _msg, _txtHeight,this);

            // _fileExts at bottom is the param that is changed and saved in the settings file 

            fp.CreateTextFields(_fileExts);




            Cursor.Current = Cursors.WaitCursor;
            Refresh();
            // The wait cursor and Refresh come before the opacity and color-depth values are
            // handed to the form; Show is modeless.
            fp.SetOpacityField(_opacityVal, _useColorDepthColors, _depthColorArray);

            fp.Show();

        }

        public void AddFileExtensions(bool _setFilePaths)
        {
            // The list is rebuilt from scratch on every call.
            _fileExts.Clear();

            if (_params_FileExts != null)
            {
                string[] _exts = _params_FileExts.Params;

                // Slots 0 and 1 are the DVD-only and video-only flags; they are also copied into
                // _fileExts, so the extensions begin at slot 2.
                SetVideoOrDVDFileSelect(_exts);

                for (int x = 0; x < _exts.Length; x++)
                {
                    _fileExts.Add(_exts[x]);
                    // The display text joins the extensions from slot 2 on with two spaces:
                    // {"FALSE", "TRUE", ".mp4", ".avi"} gives ".mp4  .avi". With fewer than three
                    // slots _currentFileTypes keeps its previous value.
                    if (x == 2)
                        _currentFileTypes = _exts[x];
                    else if (x > 2)
                        _currentFileTypes = _currentFileTypes + "  " + _exts[x];
                }

                if (_setFilePaths)
                { 
                   // The movie file paths are rebuilt only when asked for and when
                   // CheckFilePathsExist agrees.
                   if ( CheckFilePathsExist(_params_MovieFilesExist, _exts) )
                      SetMovieFilePaths();
                }

            }
            else
            {
                // Without saved parameters five default extensions are used, starting at slot 0,
                // and the display text is joined with commas.
                _fileExts.Add(".mpg");
                _fileExts.Add(".avi");
                _fileExts.Add(".mov");
                _fileExts.Add(".flv");
                _fileExts.Add(".mp4");
                _currentFileTypes = ".mpg, .avi, .mov, .flv, .mp4";
            }


        }

        public void SetVideoOrDVDFileSelect(string[] val)
        {
            // val needs at least two entries; each flag is true only for the text "TRUE" in any
            // letter case.
            _showDVDOnly = (val[0].ToUpper() == "TRUE") ? true : false;
            _showVideoOnly = (val[1].ToUpper() == "TRUE") ? true : false;
        }


        public void ChangeDisplayRows(int numRows)
        {

            // Nothing happens until a grid of pictures exists.
            if (_imagePictureDisplay == null || _imagePictureDisplay.Length == 0)
                return;

            _numRowsToDisplay = numRows;

          
            // Drawing is suspended while every picture and disc-type box is removed and disposed
            // and the grid is rebuilt, then resumed after the labels are set.
            DrawingControl.SuspendDrawing(PanelMovies);
            foreach (PictureBox p in _imagePictureDisplay)
             {
                    p.Visible = false;
                    PanelMovies.Controls.Remove(p); 
                    p.Dispose();
             }

             foreach (PictureBox p in _imageDiskTypeDisplay)
             {
                 p.Visible = false;
                 PanelMovies.Controls.Remove(p);
                 p.Dispose();
             }
            
            CreateGridArray(_movieList, _numRowsToDisplay);
            // The selection is taken from the picture index of the last mouse event, not from the
            // selection made before the rebuild.
            _currentSelectedMovieNum = ( _mouseEventPictureIndex) ; //currentmovienum includes 0               
            SetLabelText(false, true);
            DrawingControl.ResumeDrawing(PanelMovies); 
            

      
        }

      

       
        #endregion // Set Hard Disk Locations
    }
    #endregion // Initialization imdb commands and calls, and Delegates

   
}
