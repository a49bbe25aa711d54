/*
 * Turns movie details from _tmdb into a saved movie record with downloaded thumbnail, cover and
 * backdrop art, runs the background check for which movie files exist, and keeps settings and
 * playlists in step with the form's fields. A fetch goes GetTMDBMultiData, FillImageLists,
 * SetAllImages, SaveMultipleData, SaveMovieData, where SaveCurrentImages writes the art before the
 * DML_Movie is built. SetMovieFilePaths configures _fc and hands it to _backgroundWorker1, whose
 * handlers fill _movieFilePaths and reload the panel. SetAndSaveAllParameters and
 * SetAndSavePlaylists copy each known key between the lists and the matching _params_ fields. The
 * rest loads settings, makes folders and lays out panels.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Text;
using System.Windows.Forms;
using Newtonsoft.Json;

namespace DML
{
    public partial class FormMain : Form
    {

        #region Tmdb Handling
        /// <summary>
        /// Fills the shared _ms fields, _genres, _actors and _crew from the current _tmdb result,
        /// then downloads art and saves. Overview, tagline and studio pass through
        /// _sc.CheckForAfflictions before being stored; the other values are stored as returned.
        /// _msGenre is built from _genres by GetGenreText, and SetGenreForSave later splits that
        /// text back into _genres. The order matters, because SaveMultipleData reads every field
        /// set here and the images that FillImageLists prepares.
        /// </summary>
        public void GetTMDBMultiData()
        {

            StringBuilder plotDescription = new StringBuilder();
            plotDescription.Append(_sc.CheckForAfflictions(_tmdb.GetOverview()));

            _msTitle = _tmdb.GetTitle();
            _msEditActor = "";
            _msOverview = plotDescription.ToString();
            _msTMDBID = _tmdb.GetID();
            _msIMDBID = _tmdb.GetIMDB_ID();
            _msCertification = _tmdb.GetCertification();
            _msReleaseDate = _tmdb.GetReleaseDate();
            _msRuntime = _tmdb.GetRuntime();
            // _msOriginalTitle is the display title with RemoveLeadingTHE applied, while
            // SaveMovieData passes _tmdb.GetOriginalTitle() to the record instead.
            _msOriginalTitle = RemoveLeadingTHE(_tmdb.GetTitle());
            _msMovieURL = _tmdb.GetMovieUrl();
            _msTagline = _sc.CheckForAfflictions(_tmdb.GetTagline());
            _msBudget = _tmdb.GetBudget();
            _msRevenue = _tmdb.GetRevenue();
            _msStudioName = _sc.CheckForAfflictions(_tmdb.GetMovieStudio());
            _msTmdbURL = _tmdb.GetTmdbURLForMovie();
            _genres = _tmdb.GetGenre();
            // _genres must already hold the fetched list here, because the text form is taken from
            // it.
            _msGenre = GetGenreText(_genres);

            _actors = _tmdb.GetCast();
            _crew = _tmdb.GetCrew();

            // Refresh repaints the form at once, so the label shows before FillImageLists blocks
            // the UI thread with synchronous downloads. The second label and Refresh drop the
            // download note once they finish.
            LabelSorted.Text = "  Adding Movie Details For " + _searchTitle + " - Please wait, downloading images";
            this.Refresh();
            FillImageLists();

            LabelSorted.Text = "  Adding Movie Details For " + _searchTitle;
            this.Refresh();

            // The save runs last, after every field and image above is in place.
            SaveMultipleData();
        }
        #endregion


        #region Save Movie Information
        /// <summary>
        /// Saves only when the title and overview are non-empty and there is at least one actor.
        /// Only an empty title gets a message; a titled movie with no overview or no cast is passed
        /// over without one. In every case, if _breakMultiMovie is set, the batch continues with
        /// _moviesToAdd from _restartIndex.
        /// </summary>
        public void SaveMultipleData()
        {
            if (_msTitle != "" && _msOverview != "" && _actors.Count >= 1)
            {
                SaveMovieData(false);
            }
            else
                if (_msTitle == "")
                {
                    MessageBox.Show("Incomplete movie data.\r\nThe movie must have a title", "Cannot Save Movie Details Incomplete data", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

            if (_breakMultiMovie)
            {
                // The flag is cleared before AddMultipleMovies runs, so a later SaveMultipleData
                // does not restart the batch again unless the flag is set anew.
                SetMultiBreak(false);
                AddMultipleMovies(_moviesToAdd, _restartIndex, null, true);
            }
        }

        /// <summary>
        /// Builds and stores a DML_Movie from the shared fields. SaveCurrentImages must run first:
        /// it writes the art and disposes _thumbImage, _coverImage and _backdropImage.
        /// _colorAverageDepth comes from the backdrop that SetAllImages loaded. SetGenreForSave
        /// then rebuilds _genres from the _msGenre text before the list goes into the record.
        /// reloadNow is passed through unchanged.
        /// </summary>
        public void SaveMovieData(bool reloadNow)
        {
            SaveCurrentImages();
            SetGenreForSave();

            string movieOriginalTitle = _tmdb.GetOriginalTitle();

            // The arguments are positional, so a new field must go in the matching place.
            // _ImgThumb, _ImgCover and _ImgBackdrop are the lists of image addresses, not the
            // downloaded images.
            DML_Movie mov = new DML_Movie(_msTitle, _colorAverageDepth, 1, _msTMDBID, _msIMDBID, _msTmdbURL,
                _msCertification, _msReleaseDate, _msRuntime, _msOverview, _msTagline, _msBudget, _msRevenue,
                _msMovieURL, _msStudioName, movieOriginalTitle, "", "", _genres, _crew,
                _actors, _ImgThumb, _ImgCover, _ImgBackdrop);

            // AddNewMovieToListAndSaveToFile receives the finished record along with the caller's
            // reloadNow flag.
            AddNewMovieToListAndSaveToFile(mov, reloadNow);

        }

        /// <summary>
        /// For the add/edit form: downloads and saves one title's art as a batch does, and gives
        /// the colour depth of its backdrop.
        /// </summary>
        public int SaveImagesForTitle(string title, ArrayList thumbs, ArrayList covers, ArrayList backdrops)
        {
            // The title and the three folders are set first, because SaveCurrentImages builds each
            // file path from _msTitle and from _thumbDir, _covDir and _backDir. Only the first
            // address in each list is used. If backdrops is null or empty, the grey resource is
            // saved and the returned depth is whatever _colorAverageDepth held before.
            _msTitle = title;
            _thumbDir = GetThumbDirectory();
            _covDir = GetCoverDirectory();
            _backDir = GetBackdropDirectory();
            _ImgThumb = thumbs;
            _ImgCover = covers;
            _ImgBackdrop = backdrops;
            SetAllImages();
            SaveCurrentImages();
            return _colorAverageDepth;
        }

        /// <summary>
        /// This method is static, so it reads illegalInFileName through _mainForm, which must be
        /// set before any call. Every match is replaced with one underscore; for example, "Alien:
        /// Covenant" becomes "Alien_ Covenant" if the colon is among the matched characters.
        /// </summary>
        public static string GetLegalMovieTitle(string title)
        {
            return _mainForm.illegalInFileName.Replace(title, "_");
        }

        /// <summary>
        /// Writes the images as title_thumb.jpg, title_cover.jpg and title_backdrop.jpg in their
        /// folders, deleting any old file first and disposing each image after it is written. The
        /// steps run in sequence inside one try, so a failure stops the later files: a locked cover
        /// file, for instance, leaves the backdrop unwritten and undisposed. The method returns
        /// true in every case, including after a caught error.
        /// </summary>
        private Boolean SaveCurrentImages()
        {
            string movieTitle = GetLegalMovieTitle(_msTitle);

            try
            {
                if (File.Exists(_thumbDir + movieTitle + "_thumb.jpg"))
                {
                    File.Delete(_thumbDir + movieTitle + "_thumb.jpg");
                }
                // The using block closes the file before the image is disposed.
                using (FileStream fs = File.Create(_thumbDir + movieTitle + "_thumb.jpg")) { _thumbImage.Save(fs, ImageFormat.Jpeg); }
                // After this Dispose, _thumbImage cannot be saved again; SetAllImages must load it
                // anew before the next save.
                _thumbImage.Dispose();

                if (File.Exists(_covDir + movieTitle + "_cover.jpg"))
                {
                    File.Delete(_covDir + movieTitle + "_cover.jpg");
                }
                // The cover is written in the image's own raw format, whatever the file extension
                // says.
                using (FileStream fs = File.Create(_covDir + movieTitle + "_cover.jpg")) { _coverImage.Save(fs, _coverImage.RawFormat); }
                _coverImage.Dispose();

                if (File.Exists(_backDir + movieTitle + "_backdrop.jpg"))
                {
                    File.Delete(_backDir + movieTitle + "_backdrop.jpg");
                }
                using (FileStream fs = File.Create(_backDir + movieTitle + "_backdrop.jpg")) { _backdropImage.Save(fs, ImageFormat.Jpeg); }
                _backdropImage.Dispose();
            }
            catch (IOException io_ex)
            {
                // This handler catches IOException, such as a file still open elsewhere. No error
                // state is kept here and Timer1 is not started.
                MessageBox.Show("The movie images cannot be replaced as the application is using them.\r\nSee the error message below\r\n" + io_ex.Message);
            }
            catch (Exception et)
            {
                // Failures other than IOException are shown, keep their message in _errorMessage
                // and start Timer1.
                MessageBox.Show("The movie images could not be saved.\r\nSee the error message below\r\n" + et.Message);
                _errorMessage = et.Message;
                Timer1.Start();
            }
            return true;
        }

        /// <summary>
        /// Rebuilds _genres from the _msGenre text. Runs of two or more spaces act as separators,
        /// and RemoveEmptyEntries drops the gaps, so single spaces inside a name survive. For
        /// example, "Science Fiction    Action    " gives "Science Fiction" and "Action": the
        /// four-space joins from GetGenreText match "  " twice, and the empty piece between the two
        /// matches is dropped.
        /// </summary>
        private void SetGenreForSave()
        {
            _genres.Clear();
            string[] genresSpace = { "  ", "   ", "     ", "      " };

            string[] gen = _msGenre.Split(genresSpace, StringSplitOptions.RemoveEmptyEntries);
            for (int i = 0; i < gen.Length; i++)
            {
                // Any genre containing GAME in any case becomes exactly "Game"; "Game Show" and
                // "Videogame" both store "Game".
                if (gen[i].ToUpper().Contains("GAME"))
                {
                    gen[i] = "Game";
                }
                _genres.Add(gen[i]);
            }

        }

        /// <summary>
        /// Appends four spaces after each entry, trailing spaces included: ["Action", "Drama"]
        /// gives "Action    Drama    ". A null list gives an empty string. Each entry is cast to
        /// String, so the list is expected to hold strings.
        /// </summary>
        private string GetGenreText(ArrayList lst)
        {
            string genreText = "";
            if (lst != null)
            {
                for (int i = 0; i < lst.Count; i++)
                {
                    genreText = genreText + (String)lst[i] + "    ";
                }
            }
            return genreText;
        }

        #region My Own Directories
        /// <summary>
        /// Replaces the three address lists with the ones _tmdb returns, then downloads the first
        /// entry of each. The old lists are cleared before their references are dropped, so any
        /// other holder of those same list objects sees them empty.
        /// </summary>
        private void FillImageLists()
        {
            _ImgThumb.Clear();
            _ImgCover.Clear();
            _ImgBackdrop.Clear();

            _ImgThumb = _tmdb.GetImageThumb();
            _ImgCover = _tmdb.GetImageCovers();
            _ImgBackdrop = _tmdb.GetImageBackdrop();

            SetAllImages();
        }

        /// <summary>
        /// Downloads the first address in each of the thumb, cover and backdrop lists with
        /// WebClient.DownloadData on the calling thread. It falls back to the grey resource when a
        /// list is null or empty. All three loads share one try, so a failure on the thumb skips
        /// the cover and backdrop, leaves those fields as they were, and shows a single message.
        /// </summary>
        private void SetAllImages()
        {
            try
            {
                #region Thumb
                if (_ImgThumb != null && _ImgThumb.Count > 0)
                {
                    _thumbImage = Image.FromStream(new MemoryStream(new System.Net.WebClient().DownloadData(_ImgThumb[0].ToString())));
                }
                else
                {
                    _thumbImage = DML.Properties.Resources.Blackground_Grey;
                }
                #endregion

                #region Cover
                if (_ImgCover != null && _ImgCover.Count > 0)
                {
                    // The cover is kept as a Bitmap, and its RawFormat later decides the format
                    // that SaveCurrentImages writes.
                    _coverImage = (Bitmap)Image.FromStream(new MemoryStream(new System.Net.WebClient().DownloadData(_ImgCover[0].ToString())));
                }
                else
                {
                    _coverImage = DML.Properties.Resources.Blackground_Grey;
                }
                #endregion

                #region Backdrop
                if (_ImgBackdrop != null && _ImgBackdrop.Count > 0)
                {
                    Bitmap localImage = (Bitmap)Image.FromStream(new MemoryStream(new System.Net.WebClient().DownloadData(_ImgBackdrop[0].ToString())));

                    _backdropImage = localImage;
                    // The backdrop's depth becomes the value stored in the DML_Movie and returned
                    // by SaveImagesForTitle. _colorAverageDepth changes only on this path.
                    _colorAverageDepth = GetAverageColorDepth(localImage);
                }
                else
                {
                    _backdropImage = DML.Properties.Resources.Blackground_Grey;
                }
                #endregion

            }
            catch (WebException web_ex)
            {
                // WebException is caught first, for network failures. Anything else falls to the
                // general handler, such as data that Image.FromStream cannot read as an image.
                MessageBox.Show("There was a problem connecting to the server.\r\rSee the error below\r\n\r\n" + web_ex.Message, "Internet Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception exc)
            {
                MessageBox.Show("An error occurred while connecting to the website.\r\rSee the error below\r\n\r\n" + exc.Message, "Internet Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }
        #endregion
        #endregion

        #region Images
        /// <summary>
        /// These return the folders currently in use; SaveImagesForTitle copies them into
        /// _thumbDir, _covDir and _backDir before saving.
        /// </summary>
        public string GetThumbDirectory()
        {
            return _currentThumbDirectory;
        }

        public string GetCoverDirectory()
        {
            return _currentCoverDirectory;
        }

        public string GetBackdropDirectory()
        {
            return _currentBackdropDirectory;
        }
        #endregion

        #region FileHandling
        /// <summary>
        /// SaveCurrentImages starts Timer1 after a non-IO error. Each tick checks whether the
        /// background file check has found any paths yet. Once it has, the worker is asked to
        /// cancel and the timer stops; while _movieFilePaths is null or empty, the timer keeps
        /// ticking.
        /// </summary>
        private void Timer1_Tick(object sender, EventArgs e)
        {
            if (_movieFilePaths != null && _movieFilePaths.Count > 0)
            {
                // CancelAsync only sets a request. DoWork sees it through CancellationPending
                // after CheckMoviesAvailable returns, and the worker and its event args are passed
                // into that check.
                _backgroundWorker1.CancelAsync();
                Timer1.Stop();
            }
        }

        /// <summary>
        /// StartFileCheck must come first: it hands the current folders, drives and filters to _fc,
        /// and StartThread passes that same _fc to the worker. RunWorkerAsync throws
        /// InvalidOperationException while the worker is still busy, so a second call before
        /// RunWorkerCompleted fails.
        /// </summary>
        public void SetMovieFilePaths()
        {
            StartFileCheck();
            StartThread();
        }

        public void StartFileCheck()
        {
            SetVideoDVDFolders();

            // _fc receives the chosen folders, both drive lists, the video-only, DVD-only and
            // auto-select flags, the file extensions and _movieTitles; DoWork later uses this same
            // object.
            _fc.SetDVDFolders(_thisDVDFolder, _thisVideoFolder, _selectedDrives, _networkDrives, _showVideoOnly, _showDVDOnly, _autoSelectDrives,
                _fileExts, _movieTitles);
        }

        /// <summary>
        /// Movies take precedence: when _moviesSelected is true, the movie HD and movie folders are
        /// used; otherwise, with _tvSelected, both fields point at _tvFolder. With neither flag
        /// set, _thisDVDFolder and _thisVideoFolder keep their earlier values.
        /// </summary>
        public void SetVideoDVDFolders()
        {
            if (_moviesSelected)
            {
                _thisDVDFolder = _movieHDFolder;
            }
            else if (_tvSelected)
            {
                _thisDVDFolder = _tvFolder;
            }

            if (_moviesSelected)
            {
                _thisVideoFolder = _movieFolder;
            }
            else if (_tvSelected)
            {
                _thisVideoFolder = _tvFolder;
            }
        }

        /// <summary>
        /// Runs on the UI thread after DoWork ends, so it can touch controls. An error or a cancel
        /// is reported in a message box; otherwise LabelSorted shows the count of paths found.
        /// saveText captures the label as it now stands, which in the error and cancel cases is the
        /// text from before the check.
        /// </summary>
        private void _backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            string saveText = "";
            int numOfMissingMovies = 0;

            if (e.Error != null)
                MessageBox.Show("Error: " + e.Error.Message);
            else if (e.Cancelled)
                MessageBox.Show("Checking of available movie file locations was cancelled.");
            else
                LabelSorted.Text = "Finished checking file paths. " + _movieFilePaths.Count.ToString() + " movies are available to play";

            saveText = LabelSorted.Text;

            if (_movieTitles != null && _movieFilePaths.Count > 0)
            {
                // We have some movie, but not all. Display a list of ones that are not available.
                if (_movieFilePaths.Count < _movieTitles.Count)
                {
                    StringBuilder notAvailableMovies = new StringBuilder();
                    int index = 0;
                    for (int i = 0; i < _movieTitles.Count; i++)
                    {
                        index = _movieFilePaths.IndexOfKey(_movieTitles[i]);
                        if (index < 0)
                        {
                            notAvailableMovies.AppendLine(_movieTitles[i]);
                            numOfMissingMovies = numOfMissingMovies + 1;
                        }
                    }
                }
            }

            // The movies are reloaded with GetAllMovies only when _currentSelectedMovieNum is 0.
            // The captured label text is then put back if it was non-empty.
            if (_currentSelectedMovieNum == 0)
            {
                // add movies to the panel etc
                GetAllMovies();

                // Reset label to what it once was - if necessary
                if (saveText.Length > 0)
                {
                    LabelSorted.Text = saveText;
                }
            }
        }

        /// <summary>
        /// Runs on the worker thread. e.Argument is the _fc passed in by StartThread. The
        /// collection returned by CheckMoviesAvailable replaces _movieFilePaths, and the Clear
        /// first empties the object being replaced.
        /// </summary>
        private void _backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker worker = (BackgroundWorker)sender;
            _movieFilePaths.Clear();
            FileChecker fm = (FileChecker)e.Argument;


            _movieFilePaths = fm.CheckMoviesAvailable(worker, e, this);

            // this is the progress bit of it
            if (_backgroundWorker1.CancellationPending == true)
            {
                // Setting e.Cancel makes RunWorkerCompleted see e.Cancelled as true and show the
                // cancel message. Progress 0 is reported for a cancel and 100 for a normal finish.
                e.Cancel = true;
                _backgroundWorker1.ReportProgress(0);
            }
            else
                // Send file list back to main thread
                _backgroundWorker1.ReportProgress(100);
        }

        private void StartThread()
        {
            // _fc reaches DoWork as e.Argument.
            _backgroundWorker1.RunWorkerAsync(_fc);
        }

        #endregion

        #region Saved Parameters

        #region Parameter Store and Retrieve
        /// <summary>
        /// Whenever changes to the parameters are made,they are placed back in the list and saved to section
        /// </summary>
        /// <param name="_saveToFile">Whether to writ to section or not</param>
        public void SetAndSaveAllParameters(bool _saveToFile, Parameters _newParam)
        {
            // Used in testing for duplication of system settings
            int cnt = 0;
            // Records whether _newParam replaced an existing entry; if it did not, the parameter
            // is appended after the scan.
            bool paramsWereChanged = false;

            // When _newParam is given, the first entry with its key is replaced and every later
            // entry with that key is removed, leaving one entry per key. For keys [A, B, A] with a
            // new A: index 0 is replaced and cnt becomes 1; index 2 is removed and i steps back to
            // 1; the loop moves to 2, which equals the new Count, and the list ends as [new A, B].
            if (_newParam != null)
            {
                for (int i = 0; i < _allParamList.Count; i++)
                {
                    // This is to fix the problem of saving an extra system setting. We should get rid of it.
                    if (_allParamList[i].Key == _newParam.Key && cnt == 0)
                    {
                        _allParamList[i] = _newParam;
                        paramsWereChanged = true;
                        cnt = cnt + 1;
                    }
                    else if (_allParamList[i].Key == _newParam.Key && cnt > 0)
                    {
                        _allParamList.RemoveAt(i);
                        // The entry that moved into this place is checked next.
                        i = i - 1;
                    }
                }
                if (!paramsWereChanged)
                {
                    _allParamList.Add(_newParam);
                }
            }


            // Each known key is then copied one way. With _saveToFile false, or true with a
            // _newParam, the list entry goes into its _params_ field through the setter. With
            // _saveToFile true and no _newParam, the field is the source and overwrites the list
            // entry. Null entries and empty keys are skipped; _PARAMETER_AVAILABLE matches but
            // does nothing.
            for (int i = 0; i < _allParamList.Count; i++)
            {
                Parameters p = _allParamList[i];

                if (p != null && p.Key != "")
                {
                    if (p.Key == _PARAMETER_AVAILABLE)
                    {
                    }
                    else if (p.Key == _PARAMETER_AVAILABLE_MOVIES)
                    {
                        if (_saveToFile)
                        {
                            if (_newParam != null)
                            {
                                SetParameterMovieFilesExist(_allParamList[i]);
                            }
                            else
                            {
                                // Here the field wins: with _saveToFile true and no _newParam,
                                // _params_MovieFilesExist replaces the list entry before the file
                                // is written.
                                _allParamList[i] = _params_MovieFilesExist;
                            }
                        }
                        else
                        {
                            SetParameterMovieFilesExist(_allParamList[i]);
                        }
                    }
                    else if (p.Key == _PARAMETER_DRIVES)
                    {
                        if (_saveToFile)
                        {
                            if (_newParam != null)
                            {
                                SetParameterDrives(_allParamList[i]);
                            }
                            else
                            {
                                _allParamList[i] = _params_Drives;
                            }
                        }
                        else
                        {
                            SetParameterDrives(_allParamList[i]);
                        }
                    }
                    else if (p.Key == _PARAMETER_FILE_EXTS)
                    {
                        if (_saveToFile)
                        {
                            if (_newParam != null)
                            {
                                // SetParameterFileExt also calls SetFilesInFolderParam, so this is
                                // the one key whose copy does more than store the field.
                                SetParameterFileExt(_allParamList[i]);
                            }
                            else
                            {
                                _allParamList[i] = _params_FileExts;
                            }
                        }
                        else
                        {
                            SetParameterFileExt(_allParamList[i]);
                        }
                    }
                    else if (p.Key == _PARAMETER_GENRE)
                    {
                        if (_saveToFile)
                        {
                            if (_newParam != null)
                            {
                                SetParameterGenre(_allParamList[i]);
                            }
                            else
                            {
                                _allParamList[i] = _params_Genre;
                            }
                        }
                        else
                        {
                            SetParameterGenre(_allParamList[i]);
                        }
                    }
                    else if (p.Key == _PARAMETER_HTML_COL)
                    {
                        if (_saveToFile)
                        {
                            if (_newParam != null)
                            {
                                SetParameterHTML(_allParamList[i]);
                            }
                            else
                            {
                                _allParamList[i] = _params_HTML;
                            }
                        }
                        else
                        {
                            SetParameterHTML(_allParamList[i]);
                        }
                    }
                    else if (p.Key == _PARAMETER_LABEL_FONTSIZE)
                    {
                        if (_saveToFile)
                        {
                            if (_newParam != null)
                            {
                                SetParameterLabelFont(_allParamList[i]);
                            }
                            else
                            {
                                _allParamList[i] = _params_LabelFont;
                            }
                        }
                        else
                        {
                            SetParameterLabelFont(_allParamList[i]);
                        }
                    }
                    else if (p.Key == _PARAMETER_MASTER_DML_LOCATION)
                    {
                        if (_saveToFile)
                        {
                            if (_newParam != null)
                            {
                                SetParameterDMLLocation(_allParamList[i]);
                            }
                            else
                            {
                                _allParamList[i] = _params_MasterDMLLocation;
                            }
                        }
                        else
                        {
                            SetParameterDMLLocation(_allParamList[i]);
                        }
                    }
                    else if (p.Key == _PARAMETER_DEPTH_COLORS_TO_USE)
                    {
                        if (_saveToFile)
                        {
                            if (_newParam != null)
                            {
                                SetParameterDepthColorToUse(_allParamList[i]);
                            }
                            else
                            {
                                _allParamList[i] = _params_DepthColorsToUse;
                            }
                        }
                        else
                        {
                            SetParameterDepthColorToUse(_allParamList[i]);
                        }
                    }
                    else if (p.Key == _PARAMETER_IMAGE_OPACITY)
                    {
                        if (_saveToFile)
                        {
                            if (_newParam != null)
                            {
                                SetParameterImageOpacity(_allParamList[i]);
                            }
                            else
                            {
                                _allParamList[i] = _params_ImageOpacity;
                            }
                        }
                        else
                        {
                            SetParameterImageOpacity(_allParamList[i]);
                        }
                    }
                    else if (p.Key == _PARAMETER_IMAGE_USE_DEPTH_COLOR)
                    {
                        if (_saveToFile)
                        {
                            if (_newParam != null)
                            {
                                SetParameterUseDepthColor(_allParamList[i]);
                            }
                            else
                            {
                                _allParamList[i] = _paramsUseDepthColor;
                            }
                        }
                        else
                        {
                            SetParameterUseDepthColor(_allParamList[i]);
                        }
                    }
                    else if (p.Key == _PARAMETER_MUSIC_VOLUME)
                    {
                        if (_saveToFile)
                        {
                            if (_newParam != null)
                            {
                                SetParameterMusicVolume(_allParamList[i]);
                            }
                            else
                            {
                                _allParamList[i] = _params_MusicVolume;
                            }
                        }
                        else
                        {
                            SetParameterMusicVolume(_allParamList[i]);
                        }
                    }
                    else if (p.Key == _PARAMETER_NUMBER_ROWS_TO_VIEW)
                    {
                        if (_saveToFile)
                        {
                            if (_newParam != null)
                            {
                                SetParameterNumRowsToLoad(_allParamList[i]);
                            }
                            else
                            {
                                _allParamList[i] = _params_NumRowsToLoad;
                            }
                        }
                        else
                        {
                            SetParameterNumRowsToLoad(_allParamList[i]);
                        }
                    }
                    else if (p.Key == _PARAMETER_CREATE_DVD_FOLDER)
                    {
                        if (_saveToFile)
                        {
                            if (_newParam != null)
                            {
                                SetParameterCreateDVDFolder(_allParamList[i]);
                            }
                            else
                            {
                                _allParamList[i] = _params_createDVDFolder;
                            }
                        }
                        else
                        {
                            SetParameterCreateDVDFolder(_allParamList[i]);
                        }
                    }
                    else if (p.Key == _PARAMETER_CREATE_MOVIE_FOLDER)
                    {
                        if (_saveToFile)
                        {
                            if (_newParam != null)
                            {
                                SetParameterCreateMovieFolder(_allParamList[i]);
                            }
                            else
                            {
                                _allParamList[i] = _params_createMovieFolder;
                            }
                        }
                        else
                        {
                            SetParameterCreateMovieFolder(_allParamList[i]);
                        }
                    }
                    else if (p.Key == _PARAMETER_CREATE_FOLDERS)
                    {
                        if (_saveToFile)
                        {
                            if (_newParam != null)
                            {
                                SetParameterCreateFolderNames(_allParamList[i]);
                            }
                            else
                            {
                                _allParamList[i] = _params_createFolders;
                            }
                        }
                        else
                        {
                            SetParameterCreateFolderNames(_allParamList[i]);
                        }
                    }
                    else if (p.Key == _PARAMETER_DISC_TYPE)
                    {
                        if (_saveToFile)
                        {
                            if (_newParam != null)
                            {
                                SetParameterDiscType(_allParamList[i]);
                            }
                            else
                            {
                                _allParamList[i] = _paramsDiscType;
                            }
                        }
                        else
                        {
                            SetParameterDiscType(_allParamList[i]);
                        }
                    }
                }
            }

            // The file is written only after the list and the fields have been brought into step.
            if (_saveToFile)
            {
                SaveParametersToFile();
            }
        }

        /// <summary>
        /// Follows the same scheme as SetAndSaveAllParameters for the five playlist keys in
        /// _allPlayLists, with two differences. Only the first entry with _newParam's key is
        /// replaced, and later duplicates stay. SavePlaylistToFile runs whatever _saveToFile is, so
        /// the flag only decides the copy direction.
        /// </summary>
        public void SetAndSavePlaylists(bool _saveToFile, Parameters _newParam)
        {
            bool paramFound = false;

            if (_newParam != null)
            {
                var affectedRow = _allPlayLists.Where(p => p.Key == _newParam.Key);
                foreach (var p in affectedRow)
                {
                    // The break stops the Where enumeration right after the list has been written
                    // to, so only the first match is replaced.
                    var ind = _allPlayLists.IndexOf(p);
                    _allPlayLists[ind] = _newParam;
                    paramFound = true;
                    break;
                }

                if (!paramFound)
                {
                    _allPlayLists.Add(_newParam);
                }
            }

            // The copy direction per key matches SetAndSaveAllParameters: fields overwrite list
            // entries only when saving with no _newParam.
            for (int i = 0; i < _allPlayLists.Count; i++)
            {
                Parameters p = _allPlayLists[i];
                if (p.Key == _PARAMETER_MUSIC_PLAYLIST_ONE)
                {
                    if (_saveToFile)
                    {
                        if (_newParam != null)
                        {
                            SetParameterPlayList1(_allPlayLists[i]);
                        }
                        else
                        {
                            _allPlayLists[i] = _params_MusicPL1;
                        }
                    }
                    else
                    {
                        SetParameterPlayList1(_allPlayLists[i]);
                    }
                }
                else if (p.Key == _PARAMETER_MUSIC_PLAYLIST_TWO)
                {
                    if (_saveToFile)
                    {
                        if (_newParam != null)
                        {
                            SetParameterPlayList2(_allPlayLists[i]);
                        }
                        else
                        {
                            _allPlayLists[i] = _params_MusicPL2;
                        }
                    }
                    else
                    {
                        SetParameterPlayList2(_allPlayLists[i]);
                    }
                }
                else if (p.Key == _PARAMETER_MUSIC_PLAYLIST_THREE)
                {
                    if (_saveToFile)
                    {
                        if (_newParam != null)
                        {
                            SetParameterPlayList3(_allPlayLists[i]);
                        }
                        else
                        {
                            _allPlayLists[i] = _params_MusicPL3;
                        }
                    }
                    else
                    {
                        SetParameterPlayList3(_allPlayLists[i]);
                    }
                }
                else if (p.Key == _PARAMETER_MUSIC_PLAYLIST_FOUR)
                {
                    if (_saveToFile)
                    {
                        if (_newParam != null)
                        {
                            SetParameterPlayList4(_allPlayLists[i]);
                        }
                        else
                        {
                            _allPlayLists[i] = _params_MusicPL4;
                        }
                    }
                    else
                    {
                        SetParameterPlayList4(_allPlayLists[i]);
                    }
                }
                else if (p.Key == _PARAMETER_MUSIC_PLAYLIST_FIVE)
                {
                    if (_saveToFile)
                    {
                        if (_newParam != null)
                        {
                            SetParameterPlayList5(_allPlayLists[i]);
                        }
                        else
                        {
                            _allPlayLists[i] = _params_MusicPL5;
                        }
                    }
                    else
                    {
                        SetParameterPlayList5(_allPlayLists[i]);
                    }
                }
            }

            SavePlaylistToFile();

        }

        // Separate this one out because of the way the options form uses it
        public void SaveGenreParameters(string[] val)
        {
            // Replacing _params_Genre and passing it as _newParam makes the genre entry in
            // _allParamList equal to it before the file is saved.
            _params_Genre = new Parameters(_PARAMETER_GENRE, val);
            SetAndSaveAllParameters(true, _params_Genre);
        }

        /// <summary>
        /// Returns the live list rather than a copy, so a caller's changes alter what
        /// SetAndSaveAllParameters later saves.
        /// </summary>
        public List<Parameters> GetAllParametersAsList()
        {
            return _allParamList;
        }
        #endregion

        #region Parameters
        /// <summary>
        /// Each setter here only stores the given object in its field, except SetParameterFileExt,
        /// and each getter returns the stored reference.
        /// </summary>
        public void SetParameterDrives(Parameters _p)
        {
            _params_Drives = _p;
        }

        public Parameters GetParameterDrives()
        {
            return _params_Drives;
        }

        public void SetParameterFileExt(Parameters _p)
        {
            _params_FileExts = _p;
            // reload the files because of the change in extension settings
            SetFilesInFolderParam();
        }

        public Parameters GetParameterFileExt()
        {
            return _params_FileExts;
        }

        public void SetParameterGenre(Parameters _p)
        {
            _params_Genre = _p;
        }

        public Parameters GetParameterGenre()
        {
            return _params_Genre;
        }

        public void SetParameterMovieFilesExist(Parameters _p)
        {
            _params_MovieFilesExist = _p;
        }

        public Parameters GetParameterMovieFilesExist()
        {
            return _params_MovieFilesExist;
        }

        /// <summary>
        /// _params_InputCombo has no key branch in SetAndSaveAllParameters, so that method never
        /// copies it to or from _allParamList.
        /// </summary>
        public void SetParameterInputCombo(Parameters _p)
        {
            _params_InputCombo = _p;
        }

        public Parameters GetParameterInputCombo()
        {
            return _params_InputCombo;
        }

        public void SetParameterHTML(Parameters _p)
        {
            _params_HTML = _p;
        }

        public Parameters GetParameterHTML()
        {
            return _params_HTML;
        }

        public void SetParameterLabelFont(Parameters _p)
        {
            _params_LabelFont = _p;
        }

        public Parameters GetParameterLabelFont()
        {
            return _params_LabelFont;
        }

        public void SetParameterDMLLocation(Parameters _p)
        {
            _params_MasterDMLLocation = _p;
        }

        public Parameters GetParameterDMLLocation()
        {
            return _params_MasterDMLLocation;
        }

        public void SetParameterDepthColorToUse(Parameters _p)
        {
            _params_DepthColorsToUse = _p;
        }

        public Parameters GetParameterDepthColorToUse()
        {
            return _params_DepthColorsToUse;
        }

        public void SetParameterImageOpacity(Parameters _p)
        {
            _params_ImageOpacity = _p;
        }

        public Parameters GetParameterImageOpacity()
        {
            return _params_ImageOpacity;
        }

        public void SetParameterUseDepthColor(Parameters _p)
        {
            _paramsUseDepthColor = _p;
        }

        public Parameters GetParameterUseDepthColor()
        {
            return _paramsUseDepthColor;
        }

        public void SetParameterPlayList1(Parameters _p)
        {
            _params_MusicPL1 = _p;
        }

        public Parameters GetParameterPlayList1()
        {
            return _params_MusicPL1;
        }

        public void SetParameterMusicVolume(Parameters _p)
        {
            _params_MusicVolume = _p;
        }

        public Parameters GetParameterMusicVolume()
        {
            return _params_MusicVolume;
        }

        public void SetParameterPlayList2(Parameters _p)
        {
            _params_MusicPL2 = _p;
        }

        public Parameters GetParameterPlayList2()
        {
            return _params_MusicPL2;
        }

        public void SetParameterPlayList3(Parameters _p)
        {
            _params_MusicPL3 = _p;
        }

        public Parameters GetParameterPlayList3()
        {
            return _params_MusicPL3;
        }

        public void SetParameterPlayList4(Parameters _p)
        {
            _params_MusicPL4 = _p;
        }

        public Parameters GetParameterPlayList4()
        {
            return _params_MusicPL4;
        }

        public void SetParameterPlayList5(Parameters _p)
        {
            _params_MusicPL5 = _p;
        }

        public Parameters GetParameterPlayList5()
        {
            return _params_MusicPL5;
        }

        public void SetParameterNumRowsToLoad(Parameters _p)
        {
            _params_NumRowsToLoad = _p;
        }

        public Parameters GetParameterNumRowsToLoad()
        {
            return _params_NumRowsToLoad;
        }

        public void SetParameterCreateDVDFolder(Parameters _p)
        {
            _params_createDVDFolder = _p;
        }

        public Parameters GetParameterCreateDVDFolder()
        {
            return _params_createDVDFolder;
        }

        public void SetParameterCreateMovieFolder(Parameters _p)
        {
            _params_createMovieFolder = _p;
        }

        public Parameters GetParameterCreateMovieFolder()
        {
            return _params_createMovieFolder;
        }

        public void SetParameterCreateFolderNames(Parameters _p)
        {
            _params_createFolders = _p;
        }

        public Parameters GetParameterCreateFolders()
        {
            return _params_createFolders;
        }

        public void SetParameterDiscType(Parameters _p)
        {
            _paramsDiscType = _p;
        }

        public Parameters GetParameterDiscType()
        {
            return _paramsDiscType;
        }
        #endregion
        #endregion

        #region Parameter and Playlist ReadWrite
        /// <summary>
        /// Loads settings at start-up. An existing JSON parameter file is read; otherwise
        /// GetAllBackupParametersFromFile loads defaults, and a failure there is shown but not
        /// rethrown, so start-up goes on. Playlists come from their JSON file; if there is none, an
        /// empty list is created so later playlist code has a list to work on.
        /// </summary>
        public void CheckParametersExist()
        {
            // The new JSON format
            if (File.Exists(_jsonDML_ParameterFile))
            {
                GetAllParametersFromFile();
            }
            else
            {
                // Perhaps it's a first run on a new PC - load defaults
                try
                {
                    GetAllBackupParametersFromFile();
                }
                catch (Exception ex)
                {
                    MessageBox.Show("The following error occurred while trying to load the default parameters file;" + 
                        "\r\n\r\n"
                        + ex.Message
                        + "\r\nIf you have a backup parameters file, now would be the time to use it.\r\nOtherwise, try selecting continue on the error dialogs that appear, and try creating a new set of parameters", "Parameter load error");
                    
                }
            }
            // Check playlist file
            if (File.Exists(_jsonDML_PlaylistFile))
            {
                GetAllPlaylistsFromFile();
            }
            else
            {
                _allPlayLists = new List<Parameters>();
            }
        }

        /// <summary>
        /// Fills _MyRatings by index: 0 is not rated, 1 is not viewed, and 2 to 6 hold one to five
        /// ticks, so a rating of n ticks sits at index n + 1. It also stores the result of GetChars
        /// in _apikey.
        /// </summary>
        public void FillMyRatingImageArray()
        {
            _MyRatings[0] = Properties.Resources.MyDMLNotRated;
            _MyRatings[1] = Properties.Resources.MyDMLNotViewed;
            _MyRatings[2] = Properties.Resources.MyDMLRatingTick1;
            _MyRatings[3] = Properties.Resources.MyDMLRatingTick2;
            _MyRatings[4] = Properties.Resources.MyDMLRatingTick3;
            _MyRatings[5] = Properties.Resources.MyDMLRatingTick4;
            _MyRatings[6] = Properties.Resources.MyDMLRatingTick5;

            _apikey = GetChars();
        }

        /// <summary>
        /// Makes the database folder, then the thumbnail, cover, backdrop, mobile and JSON backup
        /// folders. Directory.CreateDirectory also makes any missing parent folders and does
        /// nothing for a folder that already exists, so each Exists check only skips that call.
        /// </summary>
        private void CheckAndCreateFolders()
        {
            if (!Directory.Exists(_databaseFolder))
            {
                Directory.CreateDirectory(_databaseFolder);
            }

            //Make sure all the folders exist
            if (!Directory.Exists(_dvdThumbnails))
            {
                Directory.CreateDirectory(_dvdThumbnails);
            }

            if (!Directory.Exists(_dvdCovers))
            {
                Directory.CreateDirectory(_dvdCovers);
            }

            if (!Directory.Exists(_dvdBackdrops))
            {
                Directory.CreateDirectory(_dvdBackdrops);
            }

            if (!Directory.Exists(_mobileFolder))
            {
                Directory.CreateDirectory(_mobileFolder);
            }
            if (!Directory.Exists(_jsonDML_BackupFolder))
            {
                Directory.CreateDirectory(_jsonDML_BackupFolder);
            }
        }

        /// <summary>
        /// This returns the second non-empty piece of _apiKey after splitting on _checkChar. Fewer
        /// than two pieces give an empty string.
        /// </summary>
        public string GetChars()
        {
            string[] divided = _apiKey.Split(_checkChar, StringSplitOptions.RemoveEmptyEntries);
            return divided.Length > 1 ? divided[1] : "";
        }
        #endregion

        public void ClearHeaderLabels()
        {
            LabelMovieNumOfNum.Text = "";
            LabelSorted.Text = "";
            LabelTitle.Text = "";
            LabelTagline.Text = "";
        }

        #region Resize Panels
        /// <summary>
        /// Resize Main Panels
        /// </summary>
        public void ResizeMainPanels()
        {
            //Auto-Resize Main Panels
            DrawingControl.SuspendDrawing(this);
            PanelMain.Top = 0;
            PanelMain.Left = 0;
            // When maximized, PanelMain fills the primary screen's working area. Otherwise the
            // form is sized to four fifths of that width with a height near 16:9, and PanelMain
            // takes the same width.
            if (WindowState == FormWindowState.Maximized)
            {
                PanelMain.Width = Screen.PrimaryScreen.WorkingArea.Width;
                PanelMain.Height = Screen.PrimaryScreen.WorkingArea.Height;
            }
            else
            {
                // Normal mode
                this.Width = (Screen.PrimaryScreen.WorkingArea.Width / 5) * 4;
                // The width uses integer division before the multiply: a 1366-wide area gives 1366
                // / 5 = 273, times 4 = 1092. For a 1920-wide area the width is 1536 and the height
                // is Convert.ToInt32(1536 / 1.777) = 864, plus PanelMain.Top + 5 with Top already
                // 0, giving 869.
                this.Height = Convert.ToInt32(this.Width / 1.777) + (PanelMain.Top + 5);

                PanelMain.Width = this.Width;
                // For a 1536-wide form this is 864, five pixels less than the form height.
                PanelMain.Height = Convert.ToInt32((PanelMain.Width / 1.777));
            }

            LabelHeadLine.Left = PanelMain.Left;
            
            PanelMovieHeader.Left = 0;
            PanelMovieHeader.Top = 0;
            PanelMovieHeader.Width = PanelMain.Width;

            // LabelHeadLine sits directly under the header, since Bottom is Top plus Height.
            LabelHeadLine.Top = PanelMovieHeader.Bottom;
            LabelHeadLine.Width = PanelMain.Width;

            // Right-aligns the button panel inside the header with a 7-pixel gap.
            PanelTopButtons.Left = PanelMovieHeader.Width - (PanelTopButtons.Width + 7);
            PanelTopButtons.Visible = true;

            // PanelMovies, PanelMovieBackground and PanelMovieDetail each take PanelMain's full
            // size at the origin, so all three cover the same area.
            PanelMovies.Top = 0;
            PanelMovies.Left = 0;
            PanelMovies.Width = PanelMain.Width;
            PanelMovies.Height = PanelMain.Height;

            PanelMovieBackground.Top = PanelMovies.Top;
            PanelMovieBackground.Left = PanelMovies.Left;
            PanelMovieBackground.Width = PanelMovies.Width;
            PanelMovieBackground.Height = PanelMovies.Height;

            PanelMovieDetail.Top = 0;
            PanelMovieDetail.Left = 0;
            PanelMovieDetail.Width = PanelMovies.Width;
            PanelMovieDetail.Height = PanelMovies.Height;
            // ResizeAndSetMovieItems runs between the SuspendDrawing and ResumeDrawing calls, and
            // ResumeDrawing stays the last step.
            ResizeAndSetMovieItems();
            DrawingControl.ResumeDrawing(this);
        }

        /// <summary>
        /// Picks the header fonts and rating image size from the form width: below 1650 pixels the
        /// smaller set, from 1650 up the larger one. A normal window on a 1920-wide working area is
        /// 1536 wide and gets the smaller set. LabelTitle's font is set only in the wide branch, so
        /// the narrow branch leaves whatever font it already has.
        /// </summary>
        public void ResizeIfSmallerScreen()
        {
            if (this.Width < 1650)
            {
                LabelTagline.Font = new Font("Arial", 9, FontStyle.Bold);
                LabelSorted.Font = new Font("Arial", 10, FontStyle.Bold);
                LabelMovieNumOfNum.Font = new Font("Arial", 10, FontStyle.Bold);
                // Reduce myRating PCT size
                PctMyRatingHead.Height = 24;
                PctMyRatingHead.Width = 87;
                // Top is the header height minus (24 + 2), so the image's bottom edge sits 2
                // pixels above the header's bottom. The tick image is placed 2 pixels below the
                // image's top.
                PctMyRatingHead.Top = PanelMovieHeader.Height - (PctMyRatingHead.Height + 2);
                PctMyRatingTick.Top = PctMyRatingHead.Top + 2;
            }
            else if (this.Width >= 1650)
            {
                LabelTagline.Font = new Font("Arial", 10, FontStyle.Bold);
                LabelSorted.Font = new Font("Arial", 11, FontStyle.Bold);
                LabelMovieNumOfNum.Font = new Font("Arial", 11, FontStyle.Bold);
                LabelTitle.Font = new Font("Arial", 16, FontStyle.Bold);
                // Increase MyRating Size
                PctMyRatingHead.Height = 26;
                PctMyRatingHead.Width = 89;
                // The same placement as in the narrow branch, using the 26-pixel height.
                PctMyRatingHead.Top = PanelMovieHeader.Height - (PctMyRatingHead.Height + 2);
                PctMyRatingTick.Top = PctMyRatingHead.Top + 2;
            }
        }
      #endregion

    }
}
