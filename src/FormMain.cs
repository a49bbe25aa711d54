/*
 * Declares the state of the main window: Parameters settings objects, per-movie string and int
 * arrays, loaded images and open file streams, bitmaps with Graphics surfaces, two background
 * workers, Win32 imports for window messages, and the controls and menu items whose names cover a
 * movie grid, movie details and a music player. No method or field initializer appears here. Every
 * reference field therefore starts as null, including each array, and value-type fields start at
 * their defaults until something assigns them. The public and static members can be reached from
 * other classes through the static _mainForm reference.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Threading;
using System.Runtime.InteropServices;

namespace DML
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Each Parameters field is a separate reference that stays null until an instance is
        /// assigned, so reading one before then throws a NullReferenceException.
        /// </summary>
        private Parameters _params_Drives;
        private Parameters _params_FileExts;
        private Parameters _params_Genre;
        private Parameters _params_MovieFilesExist;
        private Parameters _params_InputCombo;
        private Parameters _params_HTML;
        private Parameters _params_NumRowsToLoad;
        private Parameters _params_LabelFont;
        private Parameters _params_MasterDMLLocation;
        private Parameters _params_DepthColorsToUse;
        private Parameters _params_ImageOpacity;
        private Parameters _paramsUseDepthColor;
        private Parameters _params_createFolders;
        /// <summary>
        /// There are exactly five playlist Parameters fields, the same count as each group of
        /// playlist menu items below: MenuLoadPL_1 to _5, MenuSavePL_1 to _5 and MenuDelPlay_1 to
        /// _5.
        /// </summary>
        private Parameters _params_MusicPL1;
        private Parameters _params_MusicPL2;
        private Parameters _params_MusicPL3;
        private Parameters _params_MusicPL4;
        private Parameters _params_MusicPL5;
        private Parameters _params_createDVDFolder;
        private Parameters _params_createMovieFolder;
        /// <summary>
        /// Unlike the other Parameters fields, this one and _paramsDiscType are public, so any
        /// class holding a FormMain reference, such as FormMain._mainForm, can read or replace
        /// them.
        /// </summary>
        public Parameters _params_MusicVolume;
        public Parameters _paramsDiscType;
        /// <summary>
        /// A List field is only a reference, so both lists are null until constructed. Adding a
        /// Parameters object to one list stores the same instance the named field points at, not a
        /// copy.
        /// </summary>
        private List<Parameters> _allParamList;
        private List<Parameters> _allPlayLists;

        public string[] _titlesAndIDs;

        private FormSetupDownloads _setup;
        /// <summary>
        /// A static field has one slot shared by every FormMain instance, and it can be read
        /// without an instance. If two forms are ever created, the last assignment replaces the
        /// earlier one for all callers.
        /// </summary>
        public static FormMain _mainForm;


        /// <summary>
        /// These fields have no access modifier, so they are private. A BackgroundWorker runs
        /// DoWork on a thread-pool thread where controls must not be touched. ProgressChanged and
        /// RunWorkerCompleted are raised through the synchronization context that was current when
        /// RunWorkerAsync was called, which is the UI thread if it was started from there.
        /// </summary>
        BackgroundWorker _backgroundWorker1;
        BackgroundWorker _backgroundWorker2;
        /// <summary>
        /// These public arrays of controls have no fixed length from their declaration. Their size
        /// and contents come from whatever array is assigned to them.
        /// </summary>
        public Panel[] pnlGridView;
        public PictureBox[] pctGridView;


        /// <summary>
        /// These arrays are each an independent reference. Nothing in the declarations ties their
        /// lengths together, so code that reads them with a shared index must make sure each array
        /// is at least that long.
        /// </summary>
        public string[] _movieTaglines;
        public string[] _movieOverviews;
        public string[] _movieCredits;
        public string[] _movieGenre;
        public string[] _movieCasts;
        public string[] _movieCrew;
        public int[] _movieDiskType;
        public string[] _savedGenreNames;

        /// <summary>
        /// P/Invoke into user32.dll. SendMessage delivers the message synchronously to the window
        /// procedure and returns its result.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam);
        /// <summary>
        /// ReleaseCapture frees the mouse capture held by a window of the calling thread and
        /// returns false if the call fails.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern bool ReleaseCapture();
        /// <summary>
        /// WM_NCLBUTTONDOWN is the Win32 message for a left-button press in a window's non-client
        /// area, and HT_CAPTION is the hit-test code for the title bar. In the usual pattern, a
        /// call to ReleaseCapture followed by SendMessage(Handle, WM_NCLBUTTONDOWN, HT_CAPTION, 0)
        /// makes Windows start a title-bar drag, so a borderless form moves with the mouse.
        /// </summary>
        public const int WM_NCLBUTTONDOWN = 0xA1;
        public const int HT_CAPTION = 0x2;


        private TMDB _tmdb;

        /// <summary>
        /// Image implements IDisposable and holds a GDI+ handle. If one of these references is
        /// overwritten without calling Dispose, the old handle lives until finalization, and on
        /// Windows the file it was loaded from can stay locked.
        /// </summary>
        private Image _thumbImage;
        private Image _coverImage;
        private Image _backdropImage;


        public string[] _AllShelvesTitles;
        private StringCheck _sc;

        /// <summary>
        /// These static strings are shared by all FormMain instances and are null until assigned.
        /// Path.Combine and similar calls will throw if a null value is passed to them.
        /// </summary>
        public static string _dvdThumbnails;
        public static string _dvdCovers;
        public static string _dvdBackdrops;
        /// <summary>
        /// Declared without a modifier, so this field is private. An open FileStream keeps its OS
        /// file handle until it is disposed.
        /// </summary>
        FileStream imgBackdrop;

        // image display for movie covers
        public PictureBox[] _imagePictureDisplay;
        /// <summary>
        /// Arrays of PictureBox controls only hold references. Every element starts as null until a
        /// control is created and stored in it, and adding a control to a form is a separate step.
        /// </summary>
        public PictureBox[] _imageDiskTypeDisplay;

        /// <summary>
        /// A new int array starts with every element at 0. Any element not yet written therefore
        /// reads as an offset of zero, not as an error.
        /// </summary>
        public int[] _adjustPanelLeft;
        public int[] _adjustPanelTop;

        public int[] _arrayTags;

        public int _old_mouseEventPictureIndex;
        private FormDiscLocation _frmDisc;

        /// <summary>
        /// A Graphics created with Graphics.FromImage draws into that bitmap. The bitmap must stay
        /// alive and undisposed as long as the Graphics is used, and the Graphics should be
        /// disposed before the bitmap.
        /// </summary>
        public Graphics gGraphics;
        public Graphics _testGraphics;

        public Bitmap _drawingArea;
        public Bitmap _testDrawingArea;

        /// <summary>
        /// Size is a struct, so this static field starts as 0 by 0 rather than null. Being static,
        /// one value is shared by all instances.
        /// </summary>
        public static Size _testFontSize;

        public int[] _textColorsToUse;

        /// <summary>
        /// When an Image is created with Image.FromStream, GDI+ requires the stream to stay open
        /// for the image's whole lifetime. Closing one of these streams while an image built from
        /// it is still in use can make later drawing or saving fail.
        /// </summary>
        public FileStream _fsCover;
        public FileStream _fsBackdrop;
        public FileStream _fsThumb;

        private Panel PanelMovieHeader;
        private Panel PanelTopButtons;
        private PictureBox PctMusic;
        private Panel PanelMain;
        /// <summary>
        /// This is the only public control field, so code outside the class can change it, for
        /// example through FormMain._mainForm.LabelSorted.
        /// </summary>
        public Label LabelSorted;
        /// <summary>
        /// The type is fully qualified because both System.Threading and System.Windows.Forms are
        /// imported and each defines a Timer, so a bare Timer would not compile. A WinForms Timer
        /// raises Tick on the UI thread, so its handlers can update controls directly.
        /// </summary>
        private System.Windows.Forms.Timer Timer1;
        private Panel PanelMovies;
        private PictureBox PctTMDBLogo;
        private Label LabelTitle;
        private Label LabelTagline;
        private Label LabelMovieNumOfNum;
        private Panel PanelHighlighter;
        /// <summary>
        /// A ContextMenuStrip appears on right-click only for controls whose ContextMenuStrip
        /// property is set to it. Declaring it does not attach it to any control.
        /// </summary>
        private ContextMenuStrip MenuTopLabel;
        private ToolStripMenuItem MenuFiles;
        private ToolStripMenuItem MenuCopyImages;
        private ToolStripMenuItem MenuCopyToHDMovieFolders;
        private ToolStripMenuItem MenuCopyToMovieFolders;
        private ToolStripMenuItem MenuFiles_CreateTxtFile;
        private ToolStripMenuItem MenuHTML;
        private ToolStripMenuItem MenuCreateNewHTML;
        private ToolStripMenuItem MenuCreateViewHTML;
        private ToolStripMenuItem MenuViewHTML;
        private ToolStripMenuItem MenuSetupHTML;
        private ToolStripMenuItem MenuMobileHTML;
        private ToolStripMenuItem MenuShowDiscrepancies;
        private ToolStripMenuItem MenuMovieNotAvailable;
        private ToolStripMenuItem MenuMultipleMovies;
        private ToolStripMenuItem MenuListAvailable;
        private ToolStripMenuItem MenuListAvailableOther;
        private ToolStripMenuItem MenuRemoveThe;
        private ToolStripMenuItem MenuCheckAndStoreColorDepthForAntiAlias;
        private ToolStripMenuItem MenuCheckThisImageDepth;
        private ToolStripMenuItem MenuCheckAllImageDepths;
        private ToolStripMenuItem MenuCheckImageDepthsFromHere;
        private ToolStripMenuItem MenuSort;
        private ToolStripMenuItem MenuSortTitleIgnoreTHE;
        private ToolStripMenuItem MenuSortTitle;
        private ToolStripMenuItem MenuSortTitleDescend;
        private ToolStripMenuItem MenuSortDateCreated;
        private ToolStripMenuItem MenuSortDateCreatedAscend;
        private ToolStripMenuItem MenuDateMovieAddedToDatabase;
        private ToolStripMenuItem MenuAscendingFromJSON;
        private ToolStripMenuItem MenuByReleaseDateDescending;
        private ToolStripMenuItem filterToolStripMenuItem;
        private ToolStripMenuItem mnuAvailableMovies;
        private ToolStripMenuItem byActorToolStripMenuItem;
        private ToolStripMenuItem certificationToolStripMenuItem;
        private ToolStripMenuItem mnuRatePG;
        private ToolStripMenuItem mnuRatePG13;
        private ToolStripMenuItem mnuRateR;
        private ToolStripMenuItem mnuFilterGenre;
        /// <summary>
        /// Twenty genre menu items are declared, numbered mnuGenre1 to mnuGenre20. Their text has
        /// to be set at run time or in the designer, because the names carry no genre.
        /// </summary>
        private ToolStripMenuItem mnuGenre1;
        private ToolStripMenuItem mnuGenre2;
        private ToolStripMenuItem mnuGenre3;
        private ToolStripMenuItem mnuGenre4;
        private ToolStripMenuItem mnuGenre5;
        private ToolStripMenuItem mnuGenre6;
        private ToolStripMenuItem mnuGenre7;
        private ToolStripMenuItem mnuGenre8;
        private ToolStripMenuItem mnuGenre9;
        private ToolStripMenuItem mnuGenre10;
        private ToolStripMenuItem mnuGenre11;
        private ToolStripMenuItem mnuGenre12;
        private ToolStripMenuItem mnuGenre13;
        private ToolStripMenuItem mnuGenre14;
        private ToolStripMenuItem mnuGenre15;
        private ToolStripMenuItem mnuGenre16;
        private ToolStripMenuItem mnuGenre17;
        private ToolStripMenuItem mnuGenre18;
        private ToolStripMenuItem mnuGenre19;
        private ToolStripMenuItem mnuGenre20;
        private ToolStripMenuItem editToolStripMenuItem1;
        private ToolStripMenuItem mnuDriveLocations;
        private ToolStripMenuItem mnuEditGenre;
        private ToolStripMenuItem mnuSetupMovieDownloads;
        private ToolStripMenuItem mnuReconnectNetworkDrives;
        private ToolStripMenuItem MenuGetNewMovieInfo;
        private PictureBox PctArrowUp;
        private PictureBox PctArrowDown;
        private ContextMenuStrip MenuMovieGrid;
        private ToolStripMenuItem MenuPlayMovie;
        private ToolStripMenuItem MenuEdit;
        private ToolStripMenuItem mnuEditMovieDetails;
        private ToolStripMenuItem MenuDeleteMovie;
        /// <summary>
        /// Timer2, TimerPlayPosition and TimerPause are also WinForms timers. Their Tick handlers
        /// run on the UI thread and only fire while Enabled is true.
        /// </summary>
        private System.Windows.Forms.Timer Timer2;
        private ToolStripMenuItem mnuShowAllMovies;
        private Panel PanelMusic;
        private Panel PanelPlayer;
        private Label LabelSongDetails;
        /// <summary>
        /// A ListView shows its columns only in Details view. This list has one declared header,
        /// columnHeader4, while ListSongs below has three.
        /// </summary>
        private ListView ListNowPlaying;
        private ColumnHeader columnHeader4;
        private Label LabelPosTime;
        private PictureBox PctPlay;
        private PictureBox PctStop;
        private PictureBox PctPause;
        private GroupBox GrpVol;
        /// <summary>
        /// A TrackBar throws ArgumentOutOfRangeException if Value is set outside the range from
        /// Minimum to Maximum. Any value computed for it must be clamped first.
        /// </summary>
        private TrackBar TrkVolAll;
        /// <summary>
        /// There are twenty-one volume labels, LabelVol0 to LabelVol100, in steps of 5.
        /// </summary>
        private Label LabelVol95;
        private Label LabelVol90;
        private Label LabelVol85;
        private Label LabelVol80;
        private Label LabelVol75;
        private Label LabelVol70;
        private Label LabelVol65;
        private Label LabelVol60;
        private Label LabelVol55;
        private Label LabelVol50;
        private Label LabelVol45;
        private Label LabelVol40;
        private Label LabelVol35;
        private Label LabelVol30;
        private Label LabelVol25;
        private Label LabelVol20;
        private Label LabelVol15;
        private Label LabelVol10;
        private Label LabelVol5;
        private Label LabelVol100;
        private Label LabelVol0;
        private Panel panel1;
        private Label LabelVol;
        private GroupBox GrpVolRL;
        /// <summary>
        /// There are twenty-one balance labels: ten Plus steps from 10 to 100, ten Minus steps from
        /// 10 to 100, and lblBalCentre.
        /// </summary>
        private Label lblBalPlus100;
        private Label lblBalMinus100;
        private Label lblBalPlus50;
        private Label lblBalPlus40;
        private Label lblBalPlus30;
        private Label lblBalPlus20;
        private Label lblBalPlus10;
        private Label lblBalMinus10;
        private Label lblBalMinus20;
        private Label lblBalMinus30;
        private Label lblBalMinus40;
        private Label lblBalMinus50;
        private Label lblBalPlus60;
        private Label lblBalMinus60;
        private Label lblBalMinus70;
        private Label lblBalPlus70;
        private Label lblBalPlus80;
        private Label lblBalMinus80;
        private Label lblBalMinus90;
        private Label lblBalPlus90;
        private Label lblBalCentre;
        private Panel panel3;
        private Label Label5;
        private Label LabelLeft;
        private Label LabelBalRight;
        private Label LabelBalLeft;
        private TrackBar TrkBalance;
        private Panel PanelThisAlbum;
        private ListView ListSongs;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;
        private PictureBox pctSmallCover;
        private Panel PanelAlbumParent;
        /// <summary>
        /// Despite its Pct prefix this field is a Panel, not a PictureBox. It has no Image
        /// property, so any picture on it must come from BackgroundImage or from child controls.
        /// </summary>
        private Panel PctCoverArt;
        private ListBox ListAlbums;
        private Label lblPanelMusic;
        private Panel PanelMusicHeader;
        private Label LabelThisSongInfo2;
        private Label LabelThisSongInfo;
        private System.Windows.Forms.Timer TimerPlayPosition;
        /// <summary>
        /// A single ToolTip component can hold text for many controls through SetToolTip. Each
        /// control keeps its own text.
        /// </summary>
        private ToolTip TtipAddMovie;
        private System.Windows.Forms.Timer TimerPause;
        private ContextMenuStrip MenuMusicFont;
        private ToolStripMenuItem MenuChangeFont;
        private ContextMenuStrip MenuClearNowPlay;
        private ToolStripMenuItem MenuRemThisSong;
        private ToolStripMenuItem MenuClearList;
        private ToolStripMenuItem MenuPlayLists;
        private ToolStripMenuItem MenuLoadPlayList;
        private ToolStripMenuItem MenuLoadPL_1;
        private ToolStripMenuItem MenuLoadPL_2;
        private ToolStripMenuItem MenuLoadPL_3;
        private ToolStripMenuItem MenuLoadPL_4;
        private ToolStripMenuItem MenuLoadPL_5;
        private ToolStripMenuItem MenuSavePlayList;
        private ToolStripMenuItem MenuSavePL_1;
        private ToolStripMenuItem MenuSavePL_2;
        private ToolStripMenuItem MenuSavePL_3;
        private ToolStripMenuItem MenuSavePL_4;
        private ToolStripMenuItem MenuSavePL_5;
        private ToolStripMenuItem MenuDeletePL;
        private ToolStripMenuItem MenuDelPlay_1;
        private ToolStripMenuItem MenuDelPlay_2;
        private ToolStripMenuItem MenuDelPlay_3;
        private ToolStripMenuItem MenuDelPlay_4;
        private ToolStripMenuItem MenuDelPlay_5;
        private Panel PanelAudioControls;
        private Panel pnlPlayerControl;
        private Panel PanelGrpBoxControls;
        private TrackBar TrkPosition;
        private Panel panel8;
        private Label LabelStartupInstructions;
        private ContextMenuStrip MenuTextSize;
        private ToolStripMenuItem MenuIncreaseDecrease;
        private ToolStripMenuItem MenuShowText;
        private ToolStripMenuItem MenuViewViaTMDB;
        private ToolStripMenuItem mnuCreateVideoFolders;
        private ToolStripMenuItem MenuSearchMovie;
        private Label lblAlbumPlayingBottom;
        private Label lblAlbumPlayingTop;
        private PictureBox PctCurrentImage;
        private ToolStripMenuItem MenuRowsToDisplay;
        private ToolStripMenuItem MenuAddIndividualTitle;
        private ToolStripMenuItem MenuAddMultiple;
        private ToolStripMenuItem MenuTools;
        private ToolStripMenuItem MenuStartFileCheck;
        private ToolStripMenuItem MenuCreateFolders;
        private PictureBox PctMyRatingHead;
        private PictureBox PctMyRatingTick;
        private ToolStripMenuItem MenuRate;
        /// <summary>
        /// The rating menus offer an NV item plus five numbered levels. The filter menus below add
        /// an NR item to those same NV and 1 to 5 choices.
        /// </summary>
        private ToolStripMenuItem MenuRateNV;
        private ToolStripMenuItem MenuRate1;
        private ToolStripMenuItem MenuRate2;
        private ToolStripMenuItem MenuRate3;
        private ToolStripMenuItem MenuRate4;
        private ToolStripMenuItem MenuRate5;
        private ToolStripMenuItem MenuSetRateAll;
        private ToolStripMenuItem MenuSetRateAllNotRated;
        private ToolStripMenuItem MenuSetRateAllNotViewed;
        private ToolStripMenuItem MenuSetRateAll1;
        private ToolStripMenuItem MenuSetRateAll2;
        private ToolStripMenuItem MenuSetRateAll3;
        private ToolStripMenuItem MenuSetRateAll4;
        private ToolStripMenuItem MenuSetRateAll5;
        private ToolStripMenuItem mnuFilterMyRating;
        private ToolStripMenuItem mnuFilterMyRating_NR;
        private ToolStripMenuItem mnuFilterMyRating_NV;
        private ToolStripMenuItem mnuFilterMyRating_1;
        private ToolStripMenuItem mnuFilterMyRating_2;
        private ToolStripMenuItem mnuFilterMyRating_3;
        private ToolStripMenuItem mnuFilterMyRating_4;
        private ToolStripMenuItem mnuFilterMyRating_5;
        private ToolStripMenuItem MenuSetMovieDiskType;
        /// <summary>
        /// Six menu items set a disc type: DVD, BRay, 4K, HomeMov, Stream and VHS. The last four
        /// are declared further down.
        /// </summary>
        private ToolStripMenuItem MenuSetDiskTypeDVD;
        private ToolStripMenuItem MenuSetDiskTypeBRay;
        private ToolStripMenuItem mnuSetAllDVD;
        private ToolStripMenuItem MnuSetAllBluray;
        private ToolStripMenuItem mnuPrintTitlesOnly;
        private ToolStripMenuItem mnuPrintTitleAndDate;
        private ToolStripMenuItem mnuPrintTitleDateAndType;
        private ToolStripMenuItem mnuCreateFileSeparateFileType;
        private ToolStripMenuItem MenuBackupMovieFile;
        private ToolStripMenuItem MenuCleanUpBackupFiles;
        private ToolStripMenuItem MenuSortAllReload;
        private ToolStripMenuItem MenuVersion;
        private PictureBox PctDML_Logo;
        private ToolStripMenuItem MenuDiscLocation;
        private ToolStripMenuItem MenuMovieLoans;
        private ToolStripMenuItem MenuDMLMobile;
        private ToolStripMenuItem MenuSetDiskType4K;
        private ToolStripMenuItem MenuSetDiskTypeHomeMov;
        private ToolStripMenuItem MenuAddMovieManually;
        private PictureBox PctCurrentDtype;
        private ToolStripMenuItem MenuCreateFolder;
        private ToolStripMenuItem MenuCreateMFolder;
        private Label LabelHeadLine;
        private Panel PanelMovieBackground;
        private ToolStripMenuItem MenuViewBackground;
        private Panel PanelMovieDetail;
        private Panel PanelMovieDetails;
        private Label LabelGenreHead;
        private Label LabelGenreText;
        private Label LabelDiscLoanText;
        private Label LabelDiscLoanHead;
        private Label LabelDiscLocText;
        private Label LabelStudioHead;
        private Label LabelDiscLocHead;
        private PictureBox PCTMovieRating;
        private Label LabelMyRateHead;
        private Label LabelStudioText;
        private Label LabelLine1;
        private Label LabelLastUpdateText;
        private Label LabelDateAddedText;
        private Label LabelLastUpdateHead;
        private Label LabelDateAddedHead;
        private PictureBox PCTDTypeInfo;
        private Label LabelDiscTypeHead;
        private Label LabelRevenueText;
        private Label LabelRuntimeText;
        private Label LabelRuntimeHead;
        private Label LabelReleaseDateText;
        private Label LabelBudgetHead;
        private Label LabelReleaseDateHead;
        private Label LabelBudgetText;
        private Label LabelCertText;
        private Label LabelRevenueHead;
        private Label LabelCertHead;
        private PictureBox PCTMovieCover;
        private Label LabelActorsHead;
        private Panel PanelActors;
        private Label LabelActorsText;
        private Label LabelCrewHead;
        private Panel PanelCrew;
        private Label LabelCrewText;
        private Label LabelOverviewHead;
        private Label LabelOverviewText;
        private Panel PanelTaglineOview;
        private ToolStripMenuItem MenuViewAllDetails;
        private ToolStripMenuItem MenuUseMobFile;
        private Panel PanelDMLReturn;
        private Label label1;
        private PictureBox pictureBox1;
        private Label LabelMovieTitle;
        private Label LabelTaglineHead;
        private Label LabelTaglineText;
        private ToolStripMenuItem MenuShelvesOutput;
        private ToolStripMenuItem MenuSetDiskTypeStream;
        private ToolStripMenuItem MenuSetDiskTypeVHS;
        private ToolStripMenuItem MenuListOldImages;
        private ToolStripMenuItem MenuRateG;
        private ToolStripMenuItem mnuNoRating;
    }
}
