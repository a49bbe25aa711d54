using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using Newtonsoft.Json;
using System.Security.Cryptography;
using System.Media;
using System.Collections;
using System.Drawing.Drawing2D;
using System.Drawing;
using DML.Properties;
using Newtonsoft.Json.Converters;
using System.Drawing.Imaging;

namespace DML
{
    public partial class FormMain : Form
    {


        #region VARIABLES

        /// <summary>
        /// The key to use when accessing TMDB
        /// </summary>
        static string _apiKey = "YOUR_TMDB_API_KEY";

        /// <summary>
        /// The key to use when accessing TMDB 
        /// </summary>
        static string _apikey = "";

        /// <summary>
        /// Indicates whether this instance has been successfully registered.
        /// </summary>
        static bool _hasRegistered = false;

        /// <summary>
        /// The location of the movies that were not found when adding to the database
        /// </summary>
        public static List<string> _moviesNotFound = new List<string>();



        /// <summary>
        /// The location of the DVD Database files
        /// </summary>
        public static string _databaseFolderName = "\\DataFiles\\";
        public static string _databaseLocation = Application.StartupPath;
        /// <summary>
        /// Static initializers run in textual order, so _databaseFolderName must stay declared
        /// above this line or it will still be null here. Its leading backslash supplies the
        /// separator that StartupPath lacks.
        /// </summary>
        public static string _databaseFolder = Application.StartupPath + _databaseFolderName;
        /// <summary>
        /// The trailing backslash kept by Path.Combine lets file names be appended straight onto
        /// this folder.
        /// </summary>
        public static string _databaseStartFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "DMLFiles\\");
        /// <summary>
        /// _databaseLocation has no trailing separator, so this suffix must begin with one.
        /// </summary>
        public static string _databaseDownloadFolder = _databaseLocation + "\\Download\\";


        /// <summary>
        /// The name of the database files at their source and their source and destination
        /// </summary>
        public static string _jsonDML_MovieFileName = "dmlMovies.json";
        public static string _jsonDML_ParamFileName = "dmlParameters.json";
        public static string _jsonDML_PlayListFileName = "dmlPlaylists.json";
        /// <summary>
        /// These paths are joined once, when the type initializes. Assigning _databaseFolder later
        /// does not update them.
        /// </summary>
        public static string _jsonDML_MovieFile = _databaseFolder + _jsonDML_MovieFileName;
        public static string _jsonDML_ParameterFile = _databaseFolder + _jsonDML_ParamFileName;
        public static string _jsonDML_PlaylistFile = _databaseFolder + _jsonDML_PlayListFileName;
        public static string _jsonDML_BackupFolder = _databaseFolder + "Backup\\";
        /// <summary>
        /// The backup copy shares the live file name and differs only by folder.
        /// </summary>
        public static string _jsonDML_BackupParameterFile = _jsonDML_BackupFolder + _jsonDML_ParamFileName;



        /// <summary>
        /// The relative path of the movie file
        /// </summary>
        public static string _jsonDML_MovieRetrieval = _databaseFolderName + _jsonDML_MovieFileName;


        /// <summary>
        /// These are the folders to backup indicating their location relative to their starting directory
        /// </summary>
        public static string _dvdThumbnailName = "MovieImages\\Thumbs\\";
        public static string _dvdCoverName = "MovieImages\\Covers\\";
        public static string _dvdTestCoverName = "MovieImages\\TestCovers\\";
        public static string _dvdBackdropName = "MovieImages\\Backdrops\\";


        /// <summary>
        /// These are the files locations when backing up and restoring files
        /// </summary>
        public static string _ThumbnailLocation = _databaseLocation + "\\" + _dvdThumbnailName;
        /// <summary>
        /// The image folder names carry no leading backslash, unlike _databaseFolderName, so a
        /// separator is inserted between the parts.
        /// </summary>
        public static string _CoverLocation = _databaseLocation + "\\" + _dvdCoverName;
        public static string _TestCoverLocation = _databaseLocation + "\\" + _dvdTestCoverName;

        /// <summary>
        /// This is the location of the TV Series Files
        /// </summary>
        public static string _tvSeries = Application.StartupPath + "\\TVSeriesImages\\";

        /// <summary>
        /// This is the file that identifies a DVD folder
        /// </summary>
        public static string _dvdFileName = "\\VIDEO_TS\\VTS_01_0.IFO";

        /// <summary>
        /// This is the folder where your HD movies are located
        /// </summary>
        public static string _movieHDFolder = "MyHDMovies\\";

        /// <summary>
        /// This is the folder where your movies are in a non HD format
        /// </summary>
        public static string _movieFolder = "MyMovies\\";

        /// <summary>
        /// This is where the tv series are located
        /// </summary>
        public static string _tvFolder = "TV Series\\";

        /// <summary>
        /// This is where the audio files are located
        /// </summary>
        public static string _AudioFileLocation = "MyMusic\\";


        /// <summary>
        /// The mobile list sits inside _mobileFolder, and both are built from _databaseFolder.
        /// </summary>
        public static string _htmlMobileListLocation = _databaseFolder + "DML_Mobile\\allMovies.html";
        public static string _htmlLargeListLocation = _databaseFolder + "allMovies.html";
        public static string _mobileFolder = _databaseFolder + "DML_Mobile\\";


        /// <summary>
        /// A number of parameter settings
        /// </summary>
        public static string _PARAMETER_GENRE = "GenreValues";
        /// <summary>
        /// These strings act as lookup names. Changing one means any value saved under the old name
        /// is no longer matched. Note that "AvailableMovies" and "AVAIL_Movies" are two separate
        /// names.
        /// </summary>
        public static string _PARAMETER_AVAILABLE_MOVIES = "AvailableMovies";
        public static string _PARAMETER_LABEL_FONTSIZE = "LabelFontSize";
        public static string _MUSIC_LIST_FONTSIZE = "MusicFontSize";

        public static string _PARAMETER_HTML_COL = "htmlColumns";
        public static string _PARAMETER_AVAILABLE = "AVAIL_Movies";
        public static string _PARAMETER_MP3_PARAMS = "mp3_Settings";
        public static string _PARAMETER_DRIVES = "DrivesToSelect";
        public static string _PARAMETER_FILE_EXTS = "FileTypeToPlay";
        public static string _PARAMETER_MASTER_DML_LOCATION = "DML_Location";

        public static string _PARAMETER_MUSIC_PLAYLIST_ONE = "Playlist_1";

        public static string _PARAMETER_MUSIC_PLAYLIST_TWO = "Playlist_2";

        public static string _PARAMETER_MUSIC_PLAYLIST_THREE = "Playlist_3";

        public static string _PARAMETER_MUSIC_PLAYLIST_FOUR = "Playlist_4";

        public static string _PARAMETER_MUSIC_PLAYLIST_FIVE = "Playlist_5";

        public static string _PARAMETER_MUSIC_VOLUME = "MusicVolume";

        public static string _PARAMETER_NUMBER_ROWS_TO_VIEW = "Num_Rows_To_View";

        public static string _PARAMETER_IMAGE_OPACITY = "Image_Opacity";

        public static string _PARAMETER_IMAGE_USE_DEPTH_COLOR = "Image_Use_Depth_Colors";

        public static string _PARAMETER_DEPTH_COLORS_TO_USE = "Image_Depth_Colors_To_Use";

        public static string _PARAMETER_CREATE_MOVIE_FOLDER = "Create_Movie_Folder";
        public static string _PARAMETER_CREATE_DVD_FOLDER = "Create_DVD_Folder";

        public static string _PARAMETER_CREATE_FOLDERS = "Create_Folder_Name";

        /// <summary>
        /// The stored name is "Is_BluRay", which differs from the field name, so search by the
        /// string when tracing its use.
        /// </summary>
        public static string _PARAMETER_DISC_TYPE = "Is_BluRay";
        public static int _numStudiosToLoad = 3;


        public static string _WRONG_MP3_ID_VERSION = "WrongVersion";



        public static Cursor _myCursor;


        /// <summary>
        /// This is the default size of the backdrops and covers
        /// </summary>
        public static int _bdWidth = 1280;
        /// <summary>
        /// Convert.ToInt16 rounds to the nearest whole number, so 1280 * 0.5625 gives 720, a 16:9
        /// frame. A width above 58254 would push the product past Int16 and throw
        /// OverflowException.
        /// </summary>
        public static int _bdHeight = Convert.ToInt16(_bdWidth * .5625);

        public static int _cvWidth = 500;
        /// <summary>
        /// 500 * 1.5 gives 750, the 2:3 shape of a poster cover.
        /// </summary>
        public static int _cvHeight = Convert.ToInt16(_cvWidth * 1.5);

        /// <summary>
        /// The trailing slash lets a poster file path be appended directly. The w185 segment asks
        /// the image service for 185-pixel-wide images.
        /// </summary>
        public static string _thumbHeader = "http://image.tmdb.org/t/p/w185/";

        /// <summary>
        /// Splitting on single spaces yields 26 one-letter strings.
        /// </summary>
        public static string _alphabet = "A B C D E F G H I J K L M N O P Q R S T U V W X Y Z";

        /// <summary>
        /// Gets or sets the font and the brush color
        /// </summary>
        public static FontFamily _defaultFontFamily = new FontFamily("Tahoma");
        /// <summary>
        /// GraphicsUnit.Pixel fixes the size at 12 device pixels, so it does not scale with display
        /// DPI as a point size would.
        /// </summary>
        public static Font _defaultFont = new Font(_defaultFontFamily, 12, FontStyle.Regular, GraphicsUnit.Pixel);


        /// <summary>
        /// Gets or sets the default brush to use
        /// </summary>
        static SolidBrush _burlywoodBrush = new SolidBrush(Color.BurlyWood);
        public static SolidBrush _defaultBrush = new SolidBrush(Color.BurlyWood);

        /// <summary>
        /// Gets or sets the font to use for the heading on each movie poster
        /// </summary>
        public static FontFamily _titleFontFamily = new FontFamily("Arial");
        public static Font _titleFontLarge = new Font(_titleFontFamily, 22, FontStyle.Bold, GraphicsUnit.Pixel);
        public static Font _titleFontSmall = new Font(_titleFontFamily, 20, FontStyle.Bold, GraphicsUnit.Pixel);

        public static string _movieSearchText = "Enter the movie title and then click the TMDB logo";
        public static char[] _checkChar = new char[] { 'g', 'h' };


        /// <summary>
        /// These are the types of disc 
        /// </summary>
        public static String _discTypeVHS = "VHS";
        public static String _discTypeDVD = "DVD";
        public static String _discTypeBluRay = "BR";
        public static String _discType4KUltra = "4K";
        public static String _discTypeHome = "Home";
        public static String _discTypeStream = "Stream";

        public static Bitmap _discTypeVHSImage = Resources.winVHSWhiteDark;
        public static Bitmap _discTypeDVDImage = Resources.DVD_44x44;
        public static Bitmap _discTypeBluRayImage = Resources.BluRay;
        public static Bitmap _discType4KUltraImage = Resources.FourKUltra_44x441;
        public static Bitmap _discTypeHomeImage = Resources.HomeMov40x30;
        public static Bitmap _discTypeStreamImage = Resources.winStreamWhiteDark;


        /// <summary>
        /// The page divisor the scroll arrows pass to LoadGridWithMovies, as the wheel and keys do.
        /// </summary>
        public static class DECREMENT_INCREMENT
        {
            public const int DECREMENT = 1;
        }

        public static bool _reloadNow = true;
        public static bool _cancelOp = false;




        #endregion
        private delegate void SetTextCallback(string text);
        #region Helper Functions

        /// <summary>
        /// Iterates through the pixels within a bitmap and returns back the color
        /// </summary>
        /// <param name="bitmap">The bitmap to iterate over</param>
        /// <returns></returns>
        public static IEnumerable<Color> GetPixels(Bitmap bitmap)
        {
            // Pixels are yielded column by column, so x is the outer loop. A bitmap with zero
            // width or height yields nothing. The bitmap must not be disposed until enumeration
            // ends, because each value is read lazily through GetPixel.
            for (int x = 0; x < bitmap.Width; x++)
            {
                for (int y = 0; y < bitmap.Height; y++)
                {
                    yield return bitmap.GetPixel(x, y);
                }
            }
        }

        #endregion

    }
}
