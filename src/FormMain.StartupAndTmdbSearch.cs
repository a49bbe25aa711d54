/*
 * Holds the main form's shared state, builds the form at startup and runs the batch title lookup
 * against TheMovieDatabase. The constructor resolves the image folders, loads parameters and wires
 * two background workers; the Load event then resizes the form and calls LoadFormFromScratch,
 * which loads the movie list, fonts, genre menus and grid. AddMultipleMovies walks a list of
 * titles and, for each one, GetSearchTitleData clears the per-movie fields and arrays and then
 * GetMovieData searches. When a usable result is found, GetTMDBData copies it into the _ms* fields
 * and lists before SaveMultipleData runs. Those fields are overwritten for every title, so the
 * clear, fetch and save steps must stay in that order.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Net;
using Microsoft.Win32;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DML.Players;


namespace DML
{
    public partial class FormMain : Form
    {
        #region Variables

        /// <summary>
        /// Media section flags; movies start selected and the TV and music flags start cleared.
        /// </summary>
        public bool _moviesSelected = true;
        public bool _tvSelected = false;
        public bool _musicSelected = false;

        public bool _isFiltered = false;
        public bool _filterRemoveThe = false;

        public bool _enterKey = false;
        public bool _dskLocEntered = false;
        public bool _detailView = false;

        /// <summary>
        /// Set by SetFilesInFolderParam from the file-extension parameter: true when that
        /// parameter's integer value is 0, false for any other value.
        /// </summary>
        public bool _filesAreInSeparateFolders = true;

        private FileChecker _fc = new FileChecker();
        private FileManipulator _fm = new FileManipulator();

        public List<string> _movieTitles = new List<string>();

        /// <summary>
        /// Its Count is reported in the status label once SetMovieFilePaths has run during startup.
        /// </summary>
        public SortedList _movieFilePaths = new SortedList();

        /// <summary>
        /// Twenty default genre names, the same count as the slots in _genreItems.
        /// </summary>
        public string[] _defaultGenreNames = new string[] { "Action", "Adventure", "Animation", "Comedy", "Crime", "Disaster", "Documentary", "Drama", "Family", "Fantasy", "Foreign", "Horror", "Musical", "Mystery", "Romance", "Science Fiction", "Suspense", "Thriller", "War", "Western" };


        /// <summary>
        /// Filled by SetGenreMenuArray with the twenty genre menu items, mnuGenre1 at index 0
        /// through mnuGenre20 at index 19.
        /// </summary>
        public ToolStripMenuItem[] _genreItems = new ToolStripMenuItem[20];

        /// <summary>
        /// When set, AddMultipleMovies stops after the current title; ResumeGetMovieDataFromCancel
        /// clears it and restarts from _restartIndex.
        /// </summary>
        public bool _breakMultiMovie = false;
        /// <summary>
        /// Passed to the TMDB search as its last argument and set through SetUserChoice before the
        /// multi-title form opens.
        /// </summary>
        public bool _userChooses = true;

        /// <summary>
        /// Index in _moviesToAdd at which a resumed batch continues.
        /// </summary>
        public int _restartIndex = 0;

        /// <summary>
        /// Copy of the pending title list made by SetMoviesToAddArray, so a break can be resumed
        /// later.
        /// </summary>
        ArrayList _moviesToAdd = new ArrayList();

        public string _errorMessage = "";

        //GetMovieData variables
        public string _thumbDir = "";
        /// <summary>
        /// These and _thumbDir are resolved once at the start of AddMultipleMovies and then reused
        /// for every title in the batch.
        /// </summary>
        public string _covDir = "";
        public string _backDir = "";

        /// <summary>
        /// Title currently being searched; AddMultipleMovies sets it on each pass of its loop.
        /// </summary>
        public string _searchTitle = "";
        /// <summary>
        /// The _ms* fields hold one movie's details; ClearAllFieldsForNewLoad empties them and
        /// GetTMDBData or GetTMDBIDData fills them for each title.
        /// </summary>
        public string _msTitle = "";
        public string _msOriginalTitle = "";
        public string _msBudget = "";
        public string _msCertification = "";
        public string _msEditActor = "";
        public string _msGenre = "";
        public string _msIMDBID = "";
        public string _msMovieURL = "";
        public string _msOverview = "";
        public string _msReleaseDate = "";
        public string _msRevenue = "";
        public string _msRuntime = "";
        public string _msStudioName = "";
        public string _msTagline = "";
        public string _msTMDBID = "";
        public string _msTmdbURL = "";
        public string _msDiskType = "";

        /// <summary>
        /// Cast and crew lists for the current movie; GetTMDBData replaces them with the lists
        /// returned by the TMDB search.
        /// </summary>
        ArrayList _actors = new ArrayList();
        ArrayList _crew = new ArrayList();

        ArrayList _actorSave = new ArrayList();
        ArrayList _crewSave = new ArrayList();

        /// <summary>
        /// Image lists for the current movie, emptied by ClearAllArrays before each lookup and then
        /// filled by FillImageLists.
        /// </summary>
        ArrayList _ImgThumb = new ArrayList();
        ArrayList _ImgCover = new ArrayList();
        ArrayList _ImgBackdrop = new ArrayList();
        ArrayList _genres = new ArrayList();

        ArrayList _fileExts = new ArrayList();

        string _currentThumbDirectory = "";
        string _currentCoverDirectory = "";
        string _currentBackdropDirectory = "";

        /// <summary>
        /// Text shown in LabelMovieNumOfNum once the initial movie load is finished.
        /// </summary>
        string _filteredText = "  (All Movies)";

        //uses vowels with acute accent see -- https://docs.microsoft.com/en-us/windows/desktop/Intl/accented-characters
        public string[] _latinAcuteChars = new string[] { "á", "é", "í", "ó", "ú", "ç", "ń", "è", "ä", "ë", "ï", "ö", "ü", "Á", "É", "Í", "Ó", "Ú" };

        /// <summary>
        /// Digit keys from the top row and from the number pad; in both arrays the index equals the
        /// digit, so index 3 holds D3 or NumPad3.
        /// </summary>
        private Keys[] _keyData =  new Keys[] { Keys.D0, Keys.D1, Keys.D2, Keys.D3, Keys.D4, Keys.D5, Keys.D6, Keys.D7, Keys.D8, Keys.D9 };
        private Keys[] _keyNumPadData = new Keys[] { Keys.NumPad0, Keys.NumPad1, Keys.NumPad2, Keys.NumPad3, Keys.NumPad4, Keys.NumPad5, Keys.NumPad6, Keys.NumPad7, Keys.NumPad8, Keys.NumPad9 };

        /// <summary>
        /// The constructor sets this to true, so the image folders are built under
        /// Application.StartupPath.
        /// </summary>
        private bool _deployAnywhere = true;

        char[] splitChars = new char[] { ',', ' ' };

        // **** movie variables ****
        public string _fileLocation = "";

        public string _sorted = "";
        public string _searchKeys = "";
        public string _spareCastString = "";
        public string _thisVideoFolder = "";
        public string _thisDVDFolder = "";

        public string _currentFileTypes = "";

        public bool _showDVDOnly = false;
        public bool _showVideoOnly = false;
        /// <summary>
        /// Set by LoadFormFromScratch so that the next Resize event runs ResizeForm once;
        /// FormMain_Resize clears it.
        /// </summary>
        public bool _changeDisplay = false;
        public bool _allowChangeDisplay = false;

        public bool _changeDisplayMax = false;

        public bool _allowDrag = false;
        public bool _isCompleteList = true;
        public bool _newSongSelected = false;
        public bool _newSongFirstSong = false;
        public bool _updateNewSongDetails = false;

        public ArrayList _filteredMovieList = new ArrayList();

        //selects an array item NOT the movie number
        private int _selectedMovieImage = 0;

        public bool _autoSelectDrives = true;

        public bool _availableLoaded = false;

        private string _selectedDrives = "";
        private string _networkDrives = "";

        //MUSIC VARIABLES
        Song _nowPlaying = new Song();
        Song _selectedSong = new Song();
        Song _listSelectedSong = new Song();

        MyMP3Player mpegplayer = new MyMP3Player();

        internal bool _isPaused = false;
        bool _songFinished = true;
        bool _isStopped = true;
        bool _isDraggingCover = false;
        bool _isDraggingAlbum = false;
        bool _isDraggingWithin = false;
        bool _musicDirectoriesLoaded = false;
        bool _isPlayList = false;
        bool firstPass = false;
        bool _firstMouse = false;


        List<Song> _loadedSongs = new List<Song>();

        ArrayList _transferArtistList = new ArrayList();

        SortedList _songList = new SortedList();
        SortedList _Albumlist = new SortedList();
        SortedList _PlayLists = new SortedList();

        //sorted lists for add_remove player list, save list, etc...
        SortedList _currentPlayerList = new SortedList();

        string[] _mp3Params = new string[] { "D:\\", "MyMusic", "50", "50", "50", "20", "30" };

        string[] _musicFileTypes = new string[] { ".mp3", ".wma" };

        string[] _separatorList = new string[] { "~" };

        string[] _songToPlay = new string[2];

        string _mp3Drive = "";
        string _stripCurrTrackNum = "";
        string _mouseOverTextReplacement = "";

        int _currentPlayerIndex = 0;

        int _changedPlayerIndex = 0;

        string _currentSavePlaylistName = "";

        public string _mpegPlayerInstructions = "To populate the player list on the right;\r\n\r\nDrag the artist name from the artist list (loads all albums under the artists name).\r\n\r\nSelect the desired album in the song list and then drag the image of the album cover (loads the selected album).\r\n\r\nDouble click, or drag individual songs from the song list.";

        //END OF MUSIC VARIABLES
        //PANEL VARIABLES

        int _loadImageSizeH = 0;
        int _loadImageSizeW = 0;
        int _loadDatagridWidth = 0;
        int _loadNumImagesRequired = 0;
        int _highlighterWidth = 0;
        int _highlighterHeight = 0;
        int _highlighterPanelWidth = 0;
        int _highlighterPanelHeight = 0;
        int _loadNumRows = 0;
        int _loadCalWidth = 0;
        int _loadNumColumnsForWidth = 0;
        int _spareSlotsInLastRow = 0;
        int _colorAverageDepth = 0;
        int _movieTileSpacer = 0;
        float _opacityVal = 0.4f;

        public List<DML_Movie> _movieList = new List<DML_Movie>();
        public List<DML_Movie> _filterMovieList = new List<DML_Movie>();

        public int _selectedPictureBoxTop = 0;
        public int _selectedPictureBoxBottom = 0;
        public int _selectedPictureBoxLeft = 0;
        public int _selectedPictureBoxRight = 0;
        public int _movieGridHeight = 0;
        public int _currentMovieGridStart = 0;
        public int _selectedGridNum = 0;
        public int _selectedMovieNum = 0;
        public int _totNumPics = 0;
        public int _numHTMLColumns = 0;
        public int _mouseEventPictureIndex = 0;
        public int _mouseEventMovieIndex = 0;

        public bool _scrolled = false;

        public int pnlMoviesLeftAdjust = 0;
        public int pnlMoviesTopAdjust = 0;
        public int pnlMoviesWidthAdjust = 0;
        public int pnlMoviesHeightAdjust = 0;

        public int _dividerWidth = 0;
        public int _PanelTextHeight = 0;
        public int _highlighterBorderSpaceH = 0;
        public int _highlighterBorderSpaceW = 0;
        public int _mouseLeaveTag = 0;

        //number of rows shown
        public int _numRowsToDisplay = 2;

        //currentDisplayRow starts at ZERO but represents row 1 (1st row)
        public int _currentDisplayRow = 0;
        //display col also starts at ZERO
        public int _currentDisplayCol = 0;

        public int _currentSelectedMovieNum = 0;
        public int _movieIndex = 0;
        public int _gridArrayIndex = 0;
        public int _thisMovieNum = 0;

        //for testing only
        public int _charSizeCheck = 21;

        // Movie Panel Label Parameter Variables

        //credits label parameters
        private int _paramCreditLeft = 0;
        private int _paramCreditTop = 0;
        private int _paramCreditHeight = 0;
        private int _paramCreditWidth = 0;

        //overview label parameters
        private int _paramOverviewLeft = 0;
        private int _paramOverviewTop = 0;
        private int _paramOverviewHeight = 0;
        private int _paramOverviewWidth = 0;

        //cast label parameters
        private int _paramCastLeft = 0;
        private int _paramCastTop = 0;
        private int _paramCastHeight = 0;
        private int _paramCastWidth = 0;

        //cast2 label parameters
        private int _paramCast2Left = 0;
        private int _paramCast2Top = 0;
        private int _paramCast2Height = 0;
        private int _paramCast2Width = 0;

        /// <summary>
        /// Seven slots for the rating images.
        /// </summary>
        System.Drawing.Image[] _MyRatings = new System.Drawing.Image[7];

        /// <summary>
        /// Six disk-type images, dark and light, filled by LoadFormFromScratch in the same order:
        /// VHS, DVD, Blu-ray, 4K, home movie, streaming.
        /// </summary>
        System.Drawing.Image[] _imageDiskType = new System.Drawing.Image[6];
        System.Drawing.Image[] _imageDiskTypeLight = new System.Drawing.Image[6];


        //x,y are the coordinates of the left button pressed down()
        public int _movieX = 0;
        public int _movieHeight = 0;

        int _highlightPanelHeightDiff = 0;
        int _highlightPanelWidthDiff = 0;

        //labels spacer between labels. Used in ConstructLabelsLoop -- labelTop = movieHeight + labelTop + _dataViewLabelSpacer;

        public int _dataViewLabelSpacer = 0;

        private Pen myburlywoodPen = new Pen(Color.BurlyWood, 3);

        public int _avgColorDepth = 1;
        public bool _cancelThisMethodExecution = false;
        public bool _useColorDepthColors = false;

        /// <summary>
        /// Sixteen colours in two runs of eight: browns from dark to light, then greys from black
        /// to near white.
        /// </summary>
        private Color[] _depthColorArray = new Color[] { Color.Sienna, Color.Peru, Color.BurlyWood, Color.Tan, Color.Wheat, Color.PapayaWhip, Color.AntiqueWhite, Color.OldLace, Color.Black, Color.DimGray, Color.Gray, Color.DarkGray, Color.Silver, Color.LightGray, Color.Gainsboro, Color.WhiteSmoke };

        public int _totMoviesOnFirstLoad = 0;

        public bool _isSmallLabel = false;
        public bool _isMediumLabel = false;
        public bool _isLargeLabel = false;
        public bool _showText = true;
       
        /// <summary>
        /// Tahoma 12 regular until SetupLabelFonts rebuilds these fonts from the label-font
        /// parameter.
        /// </summary>
        public Font _lblOViewFontSize = new Font("Tahoma", 12, FontStyle.Regular);
        public Font _lblCastFontSize = new Font("Tahoma", 12, FontStyle.Regular);
        public Font _lblCreditFontSize = new Font("Tahoma", 12, FontStyle.Regular);
        public Font _musicListFontSize = new Font("Tahoma", 12, FontStyle.Regular);

        /// <summary>
        /// Label-font parameter values: [0] overview size, [1] cast size, [2] credit size, [3]
        /// label bold flag, [4] music bold flag, [5] music list size.
        /// </summary>
        private string[] _fontsize = new string[6];

        private string _sortColumn = "_title";

        /// <summary>
        /// Prompt text telling the user how to start a search from the title box.
        /// </summary>
        public string _tmdbLogoStartSearch = "Enter the movie title in the 'Title' textbox and then click the 'TMDB' logo to start the search";

        /// <summary>
        /// Matches any one of the characters Windows forbids in file names: \ / : * ? " &lt; &gt;
        /// |.
        /// </summary>
        public Regex illegalInFileName = new Regex(@"[\\/:*?""<>|]");

        #endregion

        /// <summary>
        /// Sets the image folder paths before InitializeComponent runs, then loads parameters,
        /// builds the two background workers and finally stores itself in _mainForm.
        /// </summary>
        public FormMain()
        {
            // Because this is forced to true, the else branch below does not run in the code as
            // written.
            _deployAnywhere = true;
            
            if (_deployAnywhere)
            {
                _dvdThumbnails = Application.StartupPath + "\\" + _dvdThumbnailName;
                _dvdCovers = Application.StartupPath + "\\" + _dvdCoverName;
                _dvdBackdrops = Application.StartupPath + "\\" + _dvdBackdropName;
            }
            else
            {
                // Joins _databaseStartFolder and the folder name directly, with no separator added
                // between them.
                _dvdThumbnails = _databaseStartFolder + _dvdThumbnailName;
                _dvdCovers = _databaseStartFolder + _dvdCoverName;
                _dvdBackdrops = _databaseStartFolder + _dvdBackdropName;
            }

            InitializeComponent();
            this.DoubleBuffered = true;
            // Attached after InitializeComponent, because PanelMovies does not exist before that
            // call.
            this.PanelMovies.MouseWheel += new System.Windows.Forms.MouseEventHandler(PanelMainMouseWheelEvent);
            
            ClearHeaderLabels();
            FillMyRatingImageArray();

            // Folders are created and parameters checked before AddFileExtensions and
            // SetFilesInFolderParam, which read those parameters.
            CheckAndCreateFolders();
            CheckParametersExist();
            AddFileExtensions(false);
            // Reads _params_FileExts, so that parameter must already be loaded at this point.
            SetFilesInFolderParam();

            // Both workers report progress and can be cancelled; each one gets its own DoWork and
            // RunWorkerCompleted handlers.
            _backgroundWorker1 = new BackgroundWorker();
            _backgroundWorker1.DoWork += new DoWorkEventHandler(_backgroundWorker1_DoWork);
            _backgroundWorker1.RunWorkerCompleted += new RunWorkerCompletedEventHandler(_backgroundWorker1_RunWorkerCompleted);
            _backgroundWorker1.WorkerReportsProgress = true;
            _backgroundWorker1.WorkerSupportsCancellation = true;

            _backgroundWorker2 = new BackgroundWorker();
            _backgroundWorker2.DoWork += new DoWorkEventHandler(_backgroundWorker2_DoWork);
            _backgroundWorker2.RunWorkerCompleted += new RunWorkerCompletedEventHandler(_backgroundWorker2_RunWorkerCompleted);
            _backgroundWorker2.WorkerReportsProgress = true;
            _backgroundWorker2.WorkerSupportsCancellation = true;

            // Stored last, so the static reference only points to a fully constructed form.
            _mainForm = this;
        }

        /// <summary>
        /// Returns _apikey when registration is already known or NotifyWebsite succeeds; otherwise
        /// it returns the literal "Connection Issue", which GetMovieData compares against.
        /// </summary>
        public string GetApiString()
        {

            // The || short-circuits, so once _hasRegistered is true no download happens; the
            // second call inside GetMovieData therefore makes no network request.
            if(_hasRegistered || NotifyWebsite())
            {
                return _apikey;
            }
            else
            {
                return "Connection Issue";
            }
        }

        /// <summary>
        /// Downloads a text file with WebClient and sets _hasRegistered only when the content
        /// equals "DML Win Version" exactly; the return value is always the current _hasRegistered.
        /// </summary>
        public bool NotifyWebsite()
        {

            string notify;
            bool retVal;

            // Already registered means no request is made.
            if (!_hasRegistered)
            {
                try
                {
                    // Create a new WebClient instance.
                    WebClient myWebClient = new WebClient();

                    // Download Web site to a string.
                    notify = myWebClient.DownloadString("http://media-library.example/Download/DMLWindows.txt");
                    // Dispose of the WebClient.
                    myWebClient.Dispose();

                    // The comparison is exact and case-sensitive; any extra whitespace or a
                    // newline in the downloaded text leaves the flag false.
                    if (notify == "DML Win Version")
                    {
                        _hasRegistered = true;
                    }

                    retVal = _hasRegistered;
                }
                catch
                {
                    // Any failure, whether DNS, HTTP or timeout, shows this message and returns
                    // the unchanged flag, which is false on this path.
                    MessageBox.Show(this, "Could not connect to the internet, try again later", "Internet Connection Issue");
                    return _hasRegistered;
                }

            }


            return _hasRegistered;
        }

        /// <summary>
        /// Resizes first so the panels have their sizes before LoadFormFromScratch lays out the
        /// grid.
        /// </summary>
        private void FormMain_Load(object sender, EventArgs e)
        {
            try
            {
                ResizeForm();

                LoadFormFromScratch();
            }
            catch (Exception ex)
            {
                // The exception is reported and the form stays open, loaded only as far as the
                // failing step got.
                MessageBox.Show("An error occurred during startup, see the message below\r\n " + ex.Message, "Error");
            }
        }

        /// <summary>
        /// Runs the startup load in a fixed order: images, focus, display settings, fonts, the
        /// movie list, genre menus, file paths, and then the grid, which is drawn with painting
        /// suspended.
        /// </summary>
        public void LoadFormFromScratch()
        {
            // Arms FormMain_Resize so the next Resize event triggers one ResizeForm.
            _changeDisplay = true;

            // Index order must match _imageDiskTypeLight, because both arrays are looked up by the
            // same disk-type index.
            _imageDiskType[0] = DML.Properties.Resources.winVHSWhiteDark;
            _imageDiskType[1] = DML.Properties.Resources.DVD_44x44;
            _imageDiskType[2] = DML.Properties.Resources.BluRay;
            _imageDiskType[3] = DML.Properties.Resources.FourKUltra_44x441;
            _imageDiskType[4] = DML.Properties.Resources.HomeMov40x30;
            _imageDiskType[5] = DML.Properties.Resources.winStreamWhiteDark;

            _imageDiskTypeLight[0] = DML.Properties.Resources.winVHSWhiteLight;
            _imageDiskTypeLight[1] = DML.Properties.Resources.DiscTypedvdLight;
            _imageDiskTypeLight[2] = DML.Properties.Resources.DiscTypebrLight;
            _imageDiskTypeLight[3] = DML.Properties.Resources.DiscTypeFourKUltraLight;
            _imageDiskTypeLight[4] = DML.Properties.Resources.DiscTypeHomeMovLight;
            _imageDiskTypeLight[5] = DML.Properties.Resources.winStreamWhiteLight;

            // Puts focus on the movie panel, presumably so keyboard and mouse-wheel input go to
            // it.
            this.Select();
            PanelMovies.BringToFront();
            PanelMovies.Focus();

            SetOpacityLevel();
            SetUseColorDepthColors();
            GetTextColorsToUse();
            // Replaces the default of 2 with the stored row count before the grid is built.
            _numRowsToDisplay = GetNumLinesToLoad();
            SetMenuDisplayRows();

            //added for Music AUDIO player
            this.LabelThisSongInfo.Text = "";
            this.LabelThisSongInfo2.Text = "";
            LabelMovieNumOfNum.Text = "";

            this.LabelTitle.Text = "";
            this.LabelTagline.Text = "";
            this.LabelSorted.Text = "";

            SetDVDFolders();
            // Fonts are set up before the movie items load, so the labels use the configured
            // sizes.
            SetupLabelFonts();

            LoadInitialMovieItems();
            LabelMovieNumOfNum.Text = _filteredText;
            // Records the unfiltered movie count right after the initial load.
            _totMoviesOnFirstLoad = _movieList.Count;

            // The menu array is filled before LoadGenreParameters, which works with _genreItems.
            SetGenreMenuArray();
            LoadGenreParameters();


            //sets the movie file paths to determine if the movie is available to play,  &&   Sets up music player
            SetMovieFilePaths();

            // The count comes from _movieFilePaths after SetMovieFilePaths has filled it.
            this.LabelSorted.Text = "Finished checking file paths." + _movieFilePaths.Count.ToString() + " movies are available to play";
            PanelMovieHeader.Visible = true;

            //fix for scroll bar flicker
            DrawingControl.SuspendDrawing(this);

            // An empty or null list skips both grid creation and the label text, leaving the
            // header labels blank.
            if (_movieList != null && _movieList.Count > 0)
            {
                CreateGridArray(_movieList, _numRowsToDisplay);
            }

            if (_movieList != null && _movieList.Count > 0)
            {
                SetLabelText(true, false);
            }

            //resume drawing control
            DrawingControl.ResumeDrawing(this);
        }

        /// <summary>
        /// Only the first resize after _changeDisplay is set calls ResizeForm; later resizes do
        /// nothing until the flag is set again.
        /// </summary>
        private void FormMain_Resize(object sender, EventArgs e)
        {
            if (_changeDisplay)
            {
                _changeDisplay = false;
                ResizeForm();
            }
        }

        /// <summary>
        /// Resizes the main panels, the music audio panel and the normal display, in that order.
        /// </summary>
        public void ResizeForm()
        {
            ResizeMainPanels();
            ResizeMusicAudioPanel();
            ResizeTheFormForNormalDisplay();
        }

        ///<summary>
        /// Method to Set movie files to show in folder
        /// hides other movies in the database not in the folder
        /// </summary>
        public void SetFilesInFolderParam()
        {
            // Example: an integer parameter of 0 gives true; 1 or any other value gives false.
            if (_params_FileExts.OneIntParam == 0)
            {
                _filesAreInSeparateFolders = true;
            }
            else
            {
                _filesAreInSeparateFolders = false;
            }
        }

        /// <summary>
        /// Builds the four fonts from the label-font parameter, padding a short parameter array out
        /// to six entries; when no parameter object exists, it writes and saves the defaults first.
        /// </summary>
        public void SetupLabelFonts()
        {
            FontStyle labelFontStyle = FontStyle.Regular;
            FontStyle musicFontStyle = FontStyle.Regular;

            string[] fontsize = new string[6];

            if (_params_LabelFont != null)
            {
                // When the parameter object exists but Params is null, nothing changes and the
                // fonts keep their Tahoma 12 regular defaults.
                if (_params_LabelFont.Params != null)
                {
                    _fontsize = _params_LabelFont.Params;

                    // With fewer than four entries, j ends equal to the length, so the test below
                    // fails and all six slots take the defaults; an empty array ends the same way.
                    if (_fontsize.Length < 4)
                    {
                        int j = 0;


                        for (int i = 0; i < _fontsize.Length; i++)
                        {
                            fontsize[i] = _fontsize[i];
                            j++;
                        }

                        if (j == 3 && _fontsize.Length > j)
                        {
                            fontsize[j] = _fontsize[j];
                        }
                        else
                        {
                            fontsize[0] = "12";
                            fontsize[1] = "12";
                            fontsize[2] = "12";
                            fontsize[3] = "FALSE";
                            fontsize[4] = "FALSE";
                            fontsize[5] = "12";
                        }

                        _fontsize = fontsize;

                    }
                    else if (_fontsize.Length < 6)
                    {
                        // With four or five entries, the values are copied, then slot 4 is set to
                        // "FALSE" and slot 5 to "12"; with five entries, the stored slot 4 is
                        // replaced.
                        int j = 0;

                        for (int i = 0; i < _fontsize.Length; i++)
                        {
                            fontsize[i] = _fontsize[i];
                            j++;
                        }

                        fontsize[4] = "FALSE";
                        fontsize[5] = "12";

                        _fontsize = fontsize;

                    }


                    try
                    {
                        // Bold is chosen only when the text is "TRUE" in any letter case; any
                        // other value gives Regular.
                        if (_fontsize[3].ToUpper() == "TRUE")
                        {
                            labelFontStyle = FontStyle.Bold;
                        }
                        else
                        {
                            labelFontStyle = FontStyle.Regular;
                        }

                        if (_fontsize[4].ToUpper() == "TRUE")
                        {
                            musicFontStyle = FontStyle.Bold;
                        }
                        else
                        {
                            musicFontStyle = FontStyle.Regular;
                        }

                        // float.Parse without a format provider uses the current culture, so
                        // "12.5" fails where the decimal separator is a comma. A parse error jumps
                        // to the catch, and the fonts not yet rebuilt keep their earlier values.
                        float parFontSize = float.Parse(_fontsize[0], System.Globalization.NumberStyles.Float);

                        _lblOViewFontSize = new Font("Tahoma", parFontSize, labelFontStyle);

                        parFontSize = float.Parse(_fontsize[1], System.Globalization.NumberStyles.Float);
                        _lblCastFontSize = new Font("Tahoma", parFontSize, labelFontStyle);

                        parFontSize = float.Parse(_fontsize[2], System.Globalization.NumberStyles.Float);
                        _lblCreditFontSize = new Font("Tahoma", parFontSize, labelFontStyle);

                        parFontSize = float.Parse(_fontsize[5], System.Globalization.NumberStyles.Float);
                        _musicListFontSize = new Font("Tahoma", parFontSize, musicFontStyle);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }

                }
            }
            else
            {
                // No parameter object: fill in the six defaults, store them as the label-font
                // parameter and save all parameters, then build the fonts from them.
                fontsize[0] = "12";
                fontsize[1] = "12";
                fontsize[2] = "12";
                fontsize[3] = "FALSE";
                fontsize[4] = "FALSE";
                fontsize[5] = "12";

                _fontsize = fontsize;

                Parameters parLabelFont = new Parameters(_PARAMETER_LABEL_FONTSIZE, fontsize);
                SetParameterLabelFont(parLabelFont);
                SetAndSaveAllParameters(true, parLabelFont);


                try
                {
                    if (_fontsize[3].ToUpper() == "TRUE")
                    {
                        labelFontStyle = FontStyle.Bold;
                    }
                    else
                    {
                        labelFontStyle = FontStyle.Regular;
                    }

                    if (_fontsize[4].ToUpper() == "TRUE")
                    {
                        musicFontStyle = FontStyle.Bold;
                    }
                    else
                    {
                        musicFontStyle = FontStyle.Regular;
                    }

                    float parFontSize = float.Parse(_fontsize[0], System.Globalization.NumberStyles.Float);

                    _lblOViewFontSize = new Font("Tahoma", parFontSize, labelFontStyle);

                    parFontSize = float.Parse(_fontsize[1], System.Globalization.NumberStyles.Float);
                    _lblCastFontSize = new Font("Tahoma", parFontSize, labelFontStyle);

                    parFontSize = float.Parse(_fontsize[2], System.Globalization.NumberStyles.Float);
                    _lblCreditFontSize = new Font("Tahoma", parFontSize, labelFontStyle);

                    parFontSize = float.Parse(_fontsize[5], System.Globalization.NumberStyles.Float);
                    _musicListFontSize = new Font("Tahoma", parFontSize, musicFontStyle);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }

            }
        }

        /// <summary>
        /// Maps the twenty designer menu items into _genreItems in order; the array has exactly
        /// twenty slots, so index 19 is the last one.
        /// </summary>
        public void SetGenreMenuArray()
        {
            _genreItems.SetValue(mnuGenre1, 0);
            _genreItems.SetValue(mnuGenre2, 1);
            _genreItems.SetValue(mnuGenre3, 2);
            _genreItems.SetValue(mnuGenre4, 3);
            _genreItems.SetValue(mnuGenre5, 4);
            _genreItems.SetValue(mnuGenre6, 5);
            _genreItems.SetValue(mnuGenre7, 6);
            _genreItems.SetValue(mnuGenre8, 7);
            _genreItems.SetValue(mnuGenre9, 8);
            _genreItems.SetValue(mnuGenre10, 9);

            _genreItems.SetValue(mnuGenre11, 10);
            _genreItems.SetValue(mnuGenre12, 11);
            _genreItems.SetValue(mnuGenre13, 12);
            _genreItems.SetValue(mnuGenre14, 13);
            _genreItems.SetValue(mnuGenre15, 14);
            _genreItems.SetValue(mnuGenre16, 15);
            _genreItems.SetValue(mnuGenre17, 16);
            _genreItems.SetValue(mnuGenre18, 17);
            _genreItems.SetValue(mnuGenre19, 18);
            _genreItems.SetValue(mnuGenre20, 19);
        }

        /// <summary>
        /// Stores the index at which ResumeGetMovieDataFromCancel restarts the batch.
        /// </summary>
        public void SetRestartIndex(int val)
        {
            _restartIndex = val;
        }

        public void SetMultiBreak(bool _break)
        {
            _breakMultiMovie = _break;
        }

        /// <summary>
        /// Resumes an interrupted batch from _restartIndex using the saved _moviesToAdd list.
        /// </summary>
        public void ResumeGetMovieDataFromCancel()
        {
            if (_breakMultiMovie)
            {
                // The flag is cleared before resuming, because AddMultipleMovies breaks out of its
                // loop whenever it is set.
                SetMultiBreak(false);
                AddMultipleMovies(_moviesToAdd, _restartIndex, null, false);
            }
        }

        /// <summary>
        /// Turns user choice on, then opens the multi-title form with this form and the current
        /// title list.
        /// </summary>
        private void MenuAddMultiple_Click(object sender, EventArgs e)
        {
            SetUserChoice(true);

            FormAddMultiTitles ftitles = new FormAddMultiTitles();
            ftitles.SetFormVariables(this, _movieTitles);
            ftitles.Show();
        }

        /// <summary>
        /// Copies the items into a new ArrayList, so later changes to the caller's list do not
        /// change the saved batch; the strings themselves are shared.
        /// </summary>
        public void SetMoviesToAddArray(ArrayList lst)
        {
            _moviesToAdd = new ArrayList();

            for (int i = 0; i < lst.Count; i++)
            {
                _moviesToAdd.Add(lst[i]);
            }
        }


        /// <summary>
        /// Sets the static _cancelOp flag that AddMultipleMovies checks after each title.
        /// </summary>
        public static void CancelMovieLoad()
        {
            _cancelOp = true;
        }

        /// <summary>
        /// Searches TMDB for each title from _startIndex onward and stops on a break or an error
        /// result; afterwards it reloads the movie list and, when there is more than one movie,
        /// writes it to JSON.
        /// </summary>
        public void AddMultipleMovies(ArrayList lst, int _startIndex, FormAddMultiTitles frmAddM, bool displayNotAvailable)
        {
            //since we are on a separate thread we need the original form fonts
            Font _formLblTitleFont = LabelTitle.Font;
            Font _formLblSortedFont = LabelSorted.Font;

            // A new TMDB client and string checker are created for each batch, and the cancel flag
            // is reset.
            _tmdb = new TMDB();
            _sc = new StringCheck();
            _cancelOp = false;

            _thumbDir = GetThumbDirectory();
            _covDir = GetCoverDirectory();
            _backDir = GetBackdropDirectory();


            // If the start index is past the end or the list is empty, no search runs, but the
            // save and reload steps below still do.
            if (_startIndex < lst.Count && lst.Count > 0)
            {
                // The title label borrows the sorted label's font for the run and gets its own
                // font back at the end.
                LabelTitle.Font = _formLblSortedFont;
                Cursor.Current = Cursors.WaitCursor;

                for (int i = _startIndex; i < lst.Count; i++)
                {
                    _searchTitle = (string)lst[i];

                    // Overwrites _cancelOp with this title's result, so true means the search
                    // reported errors.
                    _cancelOp = GetSearchTitleData(_searchTitle, i);

                   
                    // From index 2 on, _reloadNow is true only on multiples of 100: i=100 and
                    // i=200 give true, while i=101 gives false. At indexes 0 and 1 it is left as
                    // it was.
                    if (i > 1)
                    {
                        if (i % 100 == 0)
                        {
                            _reloadNow = true;
                        }
                        else
                        {
                            _reloadNow = false;
                        }
                    }

                    // An empty title shows a message and the loop moves on; the break checks run
                    // only for non-empty titles.
                    if(_searchTitle != "")
                    {
                        if (_breakMultiMovie) { break; }
                        if (_cancelOp) { break; }
                    }
                    else
                    {
                         MessageBox.Show("There Are No movie Titles To Search For", "Movie Title Missing");
                    }

                }
            }
            


            // More than one movie: write the whole list to JSON, then reload. Exactly one: reload
            // and build the grid. None: nothing is saved.
            if (_movieList.Count > 1)
            {
                JsonReadWrite jrw = new JsonReadWrite();
                jrw.WriteMovieObjectsToJSON(_movieList);

                LoadMovieListAfterAdding(true);
            }
            else if (_movieList.Count == 1)
            {
                LoadMovieListAfterAdding(true);
                CreateGridArray(_movieList, _numRowsToDisplay);
            }

           // Restores the cursor and the title font on every path that reaches the end.
           Cursor.Current = Cursors.Default;
           LabelTitle.Font = _formLblTitleFont;
        }

        /// <summary>
        /// Clears the previous movie's fields and lists before searching, so no data from one title
        /// carries over into the next; returns true when the search reported errors.
        /// </summary>
        public bool GetSearchTitleData(string val, int _index)
        {

            ClearAllFieldsForNewLoad();

            ClearAllArrays();
            return GetMovieData(val, _index);
        }

        /// <summary>
        /// Resets each _ms* detail field except _msDiskType to an empty string.
        /// </summary>
        private void ClearAllFieldsForNewLoad()
        {
            _msTitle = "";
            _msOriginalTitle = "";
            _msBudget = "";
            _msCertification = "";
            _msEditActor = "";
            _msGenre = "";
            _msIMDBID = "";
            _msMovieURL = "";
            _msOverview = "";
            _msReleaseDate = "";
            _msRevenue = "";
            _msRuntime = "";
            _msStudioName = "";
            _msTagline = "";
            _msTMDBID = "";
            _msTmdbURL = "";
        }
      
        /// <summary>
        /// Empties the cast, crew, saved cast and crew, image and genre lists before the next
        /// lookup.
        /// </summary>
        private void ClearAllArrays()
        {
            _actors.Clear();
            _crew.Clear();
            _actorSave.Clear();
            _crewSave.Clear();
            _ImgThumb.Clear();
            _ImgCover.Clear();
            _ImgBackdrop.Clear();
            _genres.Clear();
        }

        //START_OF_SINGLE_MOVIE_METHODS

        private bool GetMovieData(string val, int _index)
        {
            // Returns true only when the TMDB search reports errors; every other path, including a
            // WebException, returns false so the batch continues. Exceptions other than
            // WebException propagate to the caller.
            try
            {
               // Compares against the sentinel that GetApiString returns on failure; with no key,
               // no search runs and the method returns false.
               if (GetApiString() != "Connection Issue")
                {
                    // Runs the TMDB search for this title with the API key, this form, the batch
                    // index and the user-choice flag.
                    bool _errors = _tmdb.SearchMultipleMovieFromTMDb(val, GetApiString(), this, true, _index, _userChooses);

                    if (_errors == true)
                    {
                        return _errors;
                    }

                    // A break requested during the search skips the save; AddMultipleMovies then
                    // stops on the same flag.
                    if (!_breakMultiMovie)
                    {
                        // Details are only taken when the search succeeded and the overview is
                        // longer than 10 characters: a 10-character overview is skipped, while an
                        // 11-character one is saved.
                        if ((_tmdb.SearchOK()) && (_tmdb.GetOverview() != null) && (_tmdb.GetOverview().Length > 10))
                        {
                            GetTMDBData(val, _index);
                            SaveMultipleData();
                        }
                    }
                }
            }
            catch (System.Net.WebException e)
            {
                MessageBox.Show("An error occurred trying to connect to TheMovieDatabase website\r\nSee the error message below\r\n\r\n" + e.Message, "Check your internet connection");
            }

            return false;
        }

        /// <summary>
        /// Copies the current TMDB result into the _ms* fields and the genre, cast and crew lists,
        /// then fills the image lists.
        /// </summary>
        private void GetTMDBData(string _searchTitle, int _index)
        {
            StringBuilder outRetStr = new StringBuilder();

            // Overview, tagline and studio pass through CheckForAfflictions before they are
            // stored.
            outRetStr.Append(_sc.CheckForAfflictions(_tmdb.GetOverview()));

            // The stored title is the search string, not the title TMDB returned; the TMDB title
            // goes into _msOriginalTitle.
            _msTitle = _searchTitle;
            _msEditActor = "";
            _msOverview = outRetStr.ToString();
            _msTMDBID = _tmdb.GetID();
            _msIMDBID = _tmdb.GetIMDB_ID();
            _msCertification = _tmdb.GetCertification();
            _msReleaseDate = _tmdb.GetReleaseDate();
            _msRuntime = _tmdb.GetRuntime();
            _msOriginalTitle = _tmdb.GetOriginalTitle();
            _msMovieURL = _tmdb.GetMovieUrl();
            _msTagline = _sc.CheckForAfflictions(_tmdb.GetTagline()); 
            _msBudget = _tmdb.GetBudget();
            _msRevenue = _tmdb.GetRevenue();
            _msStudioName = _sc.CheckForAfflictions(_tmdb.GetMovieStudio());
            _msTmdbURL = _tmdb.GetTmdbURLForMovie();

            // The genre text is built from the same list that is stored in _genres.
            _genres = _tmdb.GetGenre();
            _msGenre = GetGenreText(_genres);

            _actors = _tmdb.GetCast();
            _crew = _tmdb.GetCrew();

            // Runs last, after the ID and title fields are set.
            FillImageLists();
           
        }

        /// <summary>
        /// Same copy as GetTMDBData, except that the title comes from TMDB and the disk type is set
        /// from dType.
        /// </summary>
        public void GetTMDBIDData(string _titleFromFile, string dType)
        {
            StringBuilder outRetStr = new StringBuilder();

            outRetStr.Append(_sc.CheckForAfflictions(_tmdb.GetOverview()));

            _msDiskType = dType;

            _msTitle = _tmdb.GetTitle();
            _msEditActor = "";
            _msOverview = outRetStr.ToString();
            _msTMDBID = _tmdb.GetID();
            _msIMDBID = _tmdb.GetIMDB_ID();
            _msCertification = _tmdb.GetCertification();
            _msReleaseDate = _tmdb.GetReleaseDate();
            _msRuntime = _tmdb.GetRuntime();
            // The original title is the TMDB title passed through RemoveLeadingTHE.
            _msOriginalTitle = RemoveLeadingTHE(_tmdb.GetTitle());
            _msMovieURL = _tmdb.GetMovieUrl();
            _msTagline = _sc.CheckForAfflictions(_tmdb.GetTagline());
            _msBudget = _tmdb.GetBudget();
            _msRevenue = _tmdb.GetRevenue();
            _msStudioName = _sc.CheckForAfflictions(_tmdb.GetMovieStudio());
            _msTmdbURL = _tmdb.GetTmdbURLForMovie();

            _genres = _tmdb.GetGenre();
            _msGenre = GetGenreText(_genres);

            _actors = _tmdb.GetCast();
            _crew = _tmdb.GetCrew();


            // Filled after the text fields, as in GetTMDBData.
            FillImageLists();
        }

    }
}
