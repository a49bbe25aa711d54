/*
 * Looks up movies on TMDB over HTTP and holds one movie's details for the forms that display and
 * edit them. A search downloads page one of title matches. With one match, or one picked without
 * asking, GetAllMovieData fetches the full record in a single request and fills the string and
 * ArrayList fields, which callers then read and change through the Get and Set methods. With
 * several matches a FormMultiTitles window lists them, and a background thread may download
 * further result pages into it; SetResultsFromMultiSearch then hands that window to whichever form
 * is registered. The API key and URL prefixes are static, so every instance shares them.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using Newtonsoft.Json;

namespace DML
{
    public  class TMDB
    {
        /// <summary>
        /// Shared by every instance. SetAPIKey writes it only while it holds fewer than 30
        /// characters, so once a key of 30 or more characters is stored, later keys are ignored.
        /// </summary>
        static private string _apiKey = "";
        /// <summary>
        /// Search URL prefix that ends just before the query text; the paging thread appends the
        /// escaped title and a page number to it.
        /// </summary>
        public static string _startURL = "";
        /// <summary>
        /// Prefix for per-movie detail requests; GetTMDBMovie restores it if it is shorter than two
        /// characters.
        /// </summary>
        public static string _startURL4Get = "";
        private FormAddEditMovie _addEdit;

        public string _newTitleSearch = "";
        public string _TMDB_id = "";
        public string _TMDB_Year = "";
        public string _IMDB_id = "";
        public string _runtime = "";
        public string _certification = "";
        public string _Overview = "";
        public string _releaseDate = "";
        public string _originalTitle = "";
        public string _title = "";
        public string _movieURL = "";
        public string _tagline = "";
        public string _budget = "";
        public string _revenue = "";
        public string _genre = "";
        public string _movieStudio = "";
        public string _tmdbURL = "";
        public string _thumbnail = "";
        public string _cover = "";
        public string _backdrop = "";
        public string _prodCompanyString = "";
        public string _prodCountryString = "";
        public string _languageString = "";
        public string _backdropString = "";
        public string _posterString = "";
        /// <summary>
        /// Raw JSON of the last page-one reply from the single-title and title-and-year searches.
        /// </summary>
        public string returnData = string.Empty;
        public string returnPage2Data = string.Empty;
        public string _castString = "";
        public string _crewString = "";
        public string _adult = "";
        public string _imgBackPath = "";
        public string _imgPosterPath = "";
        public string _status = "";
        public ArrayList _genres = new ArrayList();
        public ArrayList _crew = new ArrayList();
        public ArrayList _cast = new ArrayList();
        public ArrayList _thumbImage = new ArrayList();
        public ArrayList _coverImage = new ArrayList();
        public ArrayList _backdropImage = new ArrayList();
        public ArrayList _multiTitles = new ArrayList();
        private FormMultiTitles _frmMulti = null;
        /// <summary>
        /// Set from whether the detail request returned any text, and exposed through SearchOK.
        /// </summary>
        public bool _searchResultOK = false;
        public bool _multiresult = false;
        public bool _userChooses = true;
        public string Oscars = "";
        /// <summary>
        /// Downloads result pages from page 2 onward for the multi-title window; it is created only
        /// when more than one page exists.
        /// </summary>
        public Thread tmdbThread;
        public string _urlMulti = "";
        public Image _Image_Large = null;
        public Image _Image_Small = null;
        public Image _Image_Normal = null;
        /// <summary>
        /// Image URLs are built as this base, then a size segment, then the poster or backdrop
        /// file_path.
        /// </summary>
        public string imageBaseURL = "http://image.tmdb.org/t/p/";
        public string imageSizeSmall = "w185";
        public string imageSizeMedium = "w500";
        public string imageSizeLarge = "w1280";
        public StringCheck _sc = new StringCheck();
        public TMDBMovieGeneralData SearchMovie = new TMDBMovieGeneralData();
        public int _colorAverageDepth = 0;
        //for MultiTitle page
        public WebClient _wc;
        public bool _valid = false;
        public List<SearchResults> _allResults = new List<SearchResults>();          //store all pages of titles
        /// <summary>
        /// Both are read from page one's total_pages and total_results; TMDBDownloadThread fetches
        /// at most 25 pages, whatever the page count says.
        /// </summary>
        public int _numPagesAvailable = 0;
        public int _numResultsAvailable = 0;
        /// <summary>
        /// Page-one results of the last search started by SearchMovieFromTMDb or the title-and-year
        /// search; the paging thread stores it as page 1.
        /// </summary>
        private SearchResults newMovieRes = new SearchResults();
        private SearchResults newMovieResP2 = new SearchResults();
        /// <summary>
        /// Production companies parsed in GetAllMovieData, then joined into _movieStudio.
        /// </summary>
        private List<TMDBMovieStudio> _movst;
        /// <summary>
        /// Main form that gets the multi-title pick when no add/edit form is registered; set by the
        /// batch search or by SetThisForm.
        /// </summary>
        private FormMain _formM = null;

        public TMDB()
        {
        }
        /// <param name="val">the API key from http://www.themoviedb.org</param>
        public void SetAPIKey(string val)
        {
            // Example: with the initial empty key, the first call stores val; if that val is 30 or
            // more characters long, every later call keeps it.
            if (_apiKey.Length < 30)
            {
                _apiKey = val;
            }
        }
        /// <param name="title">The title to search</param>
        /// <param name="apiKey">Tmdb API key</param>
        /// <param name="frm">The current main form</param>
        /// <param name="_ismovie">If the search is for movie or adult</param>
        public void SearchMovieFromTMDb(string title, string apiKey, FormMain frm, bool _ismovie)
        {
            // Shows a chooser window when several titles match, fetches the details directly when
            // exactly one matches, and reports a miss otherwise.
            _title = title;
            SetAPIKey(apiKey);
            bool _startPagingThread = false;
            _startURL = "http://api.themoviedb.org/3/search/movie?api_key=" + apiKey + "&query=";
            _startURL4Get = "http://api.themoviedb.org/3/movie/";
            // A null title becomes an empty query. Escaping keeps spaces and characters such as &
            // from splitting the query string.
            string url1 = _startURL + Uri.EscapeDataString(_title ?? "");
            _wc = new WebClient();
            _wc.Encoding = Encoding.UTF8;
            _wc.Headers.Add("Accept", "application/json");
            // Network and HTTP errors are not caught here, so they reach the caller.
            returnData = _wc.DownloadString(url1);
            newMovieRes = JsonConvert.DeserializeObject<SearchResults>(returnData);
            int _count = newMovieRes.results.Length;
            _numPagesAvailable = newMovieRes.total_pages;
            _numResultsAvailable = newMovieRes.total_results;
            // Both lists are cleared before branching, so pages from an earlier search do not mix
            // with this one.
            _multiTitles.Clear();
            _allResults.Clear();
            if (_count > 1)
            {
                if (_numPagesAvailable > 1)
                {
                    _startPagingThread = true;
                    // The thread is only created here. It needs _frmMulti, which is assigned a few
                    // lines later.
                    tmdbThread = new Thread(TMDBDownloadThread);
                }
                else
                {
                    _startPagingThread = false;
                }
                _frmMulti = new FormMultiTitles();
                _frmMulti.LoadMultiData(newMovieRes, this,_formM, _ismovie, _startPagingThread,_title);
                _frmMulti.Show();
                // Starting the thread after the window is assigned and shown matters: the thread
                // writes its page list and labels into _frmMulti.
                if (_startPagingThread) tmdbThread.Start();
            }
            else if (_count == 1)
            {
                _TMDB_id = newMovieRes.results[0].id;
                GetAllMovieData(_TMDB_id, _ismovie);
            }
            else
            {
                MessageBox.Show(title + " has not been found. Check the spelling or try a different title", "Not Found", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <param name="title">The movie title to search</param>
        /// <param name="apiKey">The TMDB api key</param>
        /// <param name="frm">The current main form</param>
        /// <param name="_ismovie">Adult content </param>
        /// <param name="_year">The year the movie was released</param>
        /// <returns>Title value if not found</returns>
        public string SearchMovieFromTMDbUsingTitleAndYear(string title, string apiKey, FormMain frm, bool _ismovie, string _year)
        {
            // Picks one match without asking the user: the first result, in reply order, whose
            // release year or exact title matches; failing that, the first result. Example:
            // searching title Alpha with year 1995 over [Alpha (1986), Beta (1995)] picks Alpha,
            // because index 0 already matches on title.
            _title = title;
            SetAPIKey(apiKey);
            _startURL = "http://api.themoviedb.org/3/search/movie?api_key=" + apiKey + "&query=";
            _startURL4Get = "http://api.themoviedb.org/3/movie/";
            string url1 = _startURL + Uri.EscapeDataString(_title ?? "");
            _wc = new WebClient();
            _wc.Encoding = Encoding.UTF8;
            _wc.Headers.Add("Accept", "application/json");
            returnData = _wc.DownloadString(url1);
            newMovieRes = JsonConvert.DeserializeObject<SearchResults>(returnData);
            int _count = newMovieRes.results.Length;
            _numPagesAvailable = newMovieRes.total_pages;
            _numResultsAvailable = newMovieRes.total_results;
            _multiTitles.Clear();
            _allResults.Clear();
            bool _foundYear = false;
            if (_count >= 1)
            {
                for (int i = 0; i < newMovieRes.results.Count(); i++)
                {
                    // Only dates longer than four characters are compared. A result with no date,
                    // or with just a year, can be chosen only by the fallback below.
                    if ((newMovieRes.results[i].release_date != null) && (newMovieRes.results[i].release_date.Length > 4))
                    {
                        string year = newMovieRes.results[i].release_date.Substring(0, 4);
                        if ((year.Trim() == _year.Trim()) && (newMovieRes.results[i].title == title))
                        {
                            _TMDB_id = newMovieRes.results[i].id;
                            GetAllMovieData(_TMDB_id, _ismovie);
                            _foundYear = true;
                            break;
                        }
                        else if (year.Trim() == _year.Trim())
                        {
                            _TMDB_id = newMovieRes.results[i].id;
                            GetAllMovieData(_TMDB_id, _ismovie);
                            _foundYear = true;
                            break;
                        }
                        else if (newMovieRes.results[i].title == title)
                        {
                            _TMDB_id = newMovieRes.results[i].id;
                            GetAllMovieData(_TMDB_id, _ismovie);
                            _foundYear = true;
                            break;
                        }
                    }
                }
                // No result matched on year or title, so page one's first result is used.
                if (_foundYear == false)
                {
                    _TMDB_id = newMovieRes.results[0].id;
                    GetAllMovieData(_TMDB_id, _ismovie);    //get first result
                }
                // A movie whose details could not be fetched is not found either.
                return _searchResultOK ? "OK" : title;
            }
            else
            {
                return title;       //not found return original title
            }
        }
        public void SetTMDB_ID(string id)
        {
            _TMDB_id = id;
        }
        public void SetTMDB_QueryYear(string _year)
        {
            _TMDB_Year = _year;
        }
        public void TMDBDownloadThread()
        {
            // Runs on tmdbThread. For example, 40 available pages gives pages 1 to 25 and a label
            // of 500 titles. With 3 pages, pages 2 and 3 are downloaded and total_results is
            // shown.
            _allResults.Clear();
            int _totPages = 1;
            int _totTitles = 0;
            if (_numPagesAvailable > 25)
            {
                _totPages = 25;
                _totTitles = 500;
            }
            else
            {
                _totPages = _numPagesAvailable;
                _totTitles = newMovieRes.total_results;
            }
            _allResults.Add(newMovieRes);                   //result from page 1
            for (int pgNum = 2; pgNum <= _totPages; pgNum++)
            {
                // A page that fails to download or parse is skipped. The list can then hold fewer
                // pages than _totPages, and the labels count only the pages kept.
                try
                {
                    _urlMulti = _startURL + Uri.EscapeDataString(_title ?? "") + "&page=" + pgNum.ToString();
                    returnPage2Data = _wc.DownloadString(_urlMulti);
                    newMovieResP2 = JsonConvert.DeserializeObject<SearchResults>(returnPage2Data);
                    _allResults.Add(newMovieResP2);
                }
                catch
                { }
            }
            if (_allResults.Count > 0)
            {
                _frmMulti.LoadListWithAllResults(_allResults);          //load all pages of results 
                // Goes through SetLabelText so that the label changes on the window's UI thread,
                // not on this worker thread.
                SetLabelText(_frmMulti.label2, _allResults.Count.ToString() + " Pages Of Movie Titles(" + _totTitles.ToString() + " Titles) Found For '" + _title + "' ");
                _frmMulti.SetArrowsVisible(_frmMulti.LabelPageOf, _frmMulti.PctLeftArrow, _frmMulti.PctRightArrow, true, "Page 1 Of " + _allResults.Count.ToString());
            }
        }
        private void SetLabelText(Label lbl, string text)
        {
            // When called off the UI thread, it re-invokes itself through the window.
            // InvokeRequired is checked on label2 whichever label is passed. Any exception is
            // swallowed, so a failure here does not end the worker with an error.
            if (_frmMulti != null)
            {
                try
                {
                    if (_frmMulti.label2.InvokeRequired == true)
                    {
                        _frmMulti.Invoke(new Action<Label, string>(SetLabelText), new object[] { lbl, text });
                    }
                    else
                    {
                        lbl.Text = text;
                    }
                }
                catch
                {
                }
            }
            
        }
        /// <summary>
        /// Used for batch lookups. It returns true only when the user cancels after a miss, which
        /// ends the batch; SearchOK tells whether a movie was found.
        /// </summary>
        public bool SearchMultipleMovieFromTMDb(string title, string apiKey, FormMain frm, bool _ismovie, int _index, bool userChoice)
        {
            // Reset first, so that a miss never reports the previous title's result.
            _searchResultOK = false;
            _formM = frm;
            _title = title;
            SetAPIKey(apiKey);
            _userChooses = userChoice;
            _startURL = "http://api.themoviedb.org/3/search/movie?query=";
            _startURL4Get = "http://api.themoviedb.org/3/movie/";
            // Unlike the other searches, this URL carries the stored _apiKey rather than the
            // argument.
            string url1 = _startURL + Uri.EscapeDataString(_title ?? "") + "&api_key=" + _apiKey;
            WebClient webClient = new WebClient();
            webClient.Encoding = Encoding.UTF8;
            string returnData = string.Empty;
            webClient.Headers.Add("Accept", "application/json");
            returnData = webClient.DownloadString(url1);
            // These locals hide the returnData and newMovieRes fields, so the fields keep the
            // previous search's data.
            SearchResults newMovieRes = JsonConvert.DeserializeObject<SearchResults>(returnData);
            int _count = newMovieRes.results.Length;
            _multiTitles.Clear();
            if (_count > 1)
            {
                // Counted as found even before the user has picked a title.
                _searchResultOK = true;
                if (_userChooses == true)
                {
                    // The batch stops, with its restart index set to the next title; for example,
                    // index 4 sets 5. This title is then left to the multi-title window.
                    frm.SetMultiBreak(true);
                    frm.SetRestartIndex(_index + 1);
                    _frmMulti = new FormMultiTitles();
                    _frmMulti.LoadMultiData(newMovieRes, this, frm, _ismovie, true, _title);
                    _frmMulti.Show();
                }
                else
                {
                    // Without user choice, the first result is taken just as when there is only
                    // one match.
                    _TMDB_id = newMovieRes.results[0].id;
                    GetAllMovieData(_TMDB_id, _ismovie);    //get first result
                }
            }
            else if (_count == 1)
            {
                // GetAllMovieData sets this back to false if the detail request returns nothing.
                _searchResultOK = true;
                _TMDB_id = newMovieRes.results[0].id;
                GetAllMovieData(_TMDB_id, _ismovie);
            }
            else if (_userChooses == true)
            {
                // The miss is recorded in the main form's not-found list before the user decides
                // whether to continue.
                FormMain._moviesNotFound.Add(_title);
                _searchResultOK = false;
                DialogResult dr = MessageBox.Show("Movie Title '" + _title + "' has not been found. \r\n\nEither let the operation continue trying different folder names" + "\r\n" + "Or click 'Cancel' to cancel the operation.", "Not Found", MessageBoxButtons.OKCancel, MessageBoxIcon.Error);
                if (dr == DialogResult.Cancel)
                {
                    return true;
                }
            }
            else
            {
                FormMain._moviesNotFound.Add(_title);
                _searchResultOK = false;
            }
            return false;
        }
        public void GetNewImageData(string _TMDB_ID)
        {
            // Refreshes only the three image URL lists for the given id and leaves every text
            // field untouched. An empty reply keeps the old lists.
            string values = GetTMDBMovie(_TMDB_ID);
            _searchResultOK = values != "";
            if (!_searchResultOK)
            {
                return;
            }
            TMDBMovieAllData movieData = JsonConvert.DeserializeObject<TMDBMovieAllData>(values);
            _backdropImage = GetBackdropImages(movieData.images);
            _coverImage = GetCoverImages(movieData.images);
            _thumbImage = GetThumbImages(movieData.images);
        }
        /// <summary>
        /// Fills every detail field from one combined reply. The request uses the _TMDB_id field,
        /// not the parameter; the callers in this class set that field to the id they pass.
        /// </summary>
        public void GetAllMovieData(string _TMDB_ID, bool _isMovie)
        {
            // Cast and crew are cleared because SetCastFields and SetCrewFields append to them.
            _cast.Clear();
            _crew.Clear();
            _genres = new ArrayList();
            string values = GetTMDBMovie(_TMDB_id);
            // An id TMDB does not know gives no details: the search is not OK and nothing is read.
            _searchResultOK = values != "";
            if (!_searchResultOK)
            {
                return;
            }
            TMDBMovieAllData movieData = JsonConvert.DeserializeObject<TMDBMovieAllData>(values);
            _movst = new List<TMDBMovieStudio>();
            // Each company entry's ToString text is parsed as JSON on its own. An entry that fails
            // to parse is skipped, and the rest are still kept.
            for (int ii = 0; ii < movieData.production_companies.Count; ii++)
            {
                try
                {
                    string st = movieData.production_companies[ii].ToString();
                    _movst.Add(JsonConvert.DeserializeObject<TMDBMovieStudio>(st));
                }
                catch
                { }
            }
            _backdropImage = GetBackdropImages(movieData.images);
            _coverImage = GetCoverImages(movieData.images);
            _thumbImage = GetThumbImages(movieData.images);
            SetCastFields(movieData.credits);
            SetCrewFields(movieData.credits);

            // Takes the first non-empty US certification; if there is none, it stays empty.
            _certification = "";
            for (int i = 0; i < movieData.releases.countries.Length; i++)
            {
                if (movieData.releases.countries[i].iso_3166_1 == "US")
                {
                    if (movieData.releases.countries[i].certification != "")
                    {
                        _certification = movieData.releases.countries[i].certification;
                        break;
                    }
                }
            }
            // Only the genre names are kept, in reply order.
            for (int i = 0; i < movieData.genres.Length; i++ )
            {
                _genres.Add(movieData.genres[i].name);
            }

            // Names are joined with ", " in reply order; for example, studios A and B give "A, B",
            // and no companies gives an empty string.
            _movieStudio = "";
            TMDBMovieStudio _ms = new TMDBMovieStudio();
            for (int iii = 0; iii < _movst.Count; iii++)
            {
                _ms = _movst[iii];
                if (_movieStudio == "")
                {
                    _movieStudio = _ms.name;
                }
                else
                {
                    _movieStudio = _movieStudio + ", " + _ms.name;
                }
            }
            // After a successful lookup, _title holds TMDB's title rather than the search text, so
            // GetTitle and GetSearchTitle return the found title.
            _title = movieData.title;
            _IMDB_id = movieData.imdb_id;
            _releaseDate = movieData.release_date;
            _runtime = movieData.runtime;
            _tagline = movieData.tagline;
            _originalTitle = movieData.original_title;
            _Overview = movieData.overview;
            _movieURL = movieData.homepage;
            _budget = movieData.budget;
            _revenue = movieData.revenue;
        }
        private delegate void SetTextCallback(string text);
        public void SetThumbFromTMDB(Image img)
        {
            _Image_Small = img;
        }
        public void SetCoverFromTMDB(Image img)
        {
            _Image_Normal = img;
        }
        public void SetBackdropFromTMDB(Image img)
        {
            _Image_Large = img;
        }
        public bool SearchOK()
        {
            return _searchResultOK;
        }
        public string GetOverview()
        {
            return _Overview;
        }
        /// <summary>
        /// A null val appends nothing, so _Overview becomes an empty string, not null.
        /// </summary>
        public void SetOverview(string val)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(val);
            _Overview = sb.ToString();
            sb.Clear();
        }
        public string GetID()
        {
            return _TMDB_id;
        }
        public string GetIMDB_ID()
        {
            return _IMDB_id;
        }
        public string GetCertification()
        {
            return _certification;
        }
        public void SetCertification(string val)
        {
            _certification = val;
        }
        public string GetReleaseDate()
        {
            return _releaseDate;
        }
        public void SetReleaseDate(string val)
        {
            _releaseDate = val;
        }
        public string GetRuntime()
        {
            return _runtime;
        }
        public void SetRuntime(string val)
        {
            _runtime = val;
        }

        public string GetOriginalTitle()
        {
            return _originalTitle;
        }
        public string GetTitle()
        {
            return _title;
        }
        public string GetMovieUrl()
        {
            return _movieURL;
        }
        public void SetMovieURL(string val)
        {
            _movieURL = val;
        }
        public string GetTagline()
        {
            return _tagline;
        }
        public void SetTagline(string val)
        {
            _tagline = val;
        }
        public string GetBudget()
        {
            // Formats the value as currency in the current culture; for example, "1500000" becomes
            // "$1,500,000.00" under en-US. Null converts to 0. Text that does not parse is
            // returned unchanged.
            try
            {
                double dval = Convert.ToDouble(_budget);
                return (string.Format("{0:C}", dval));
            }
            catch (Exception)
            {
                return _budget;
            }
        }
        public void SetBudget(string val)
        {
            _budget = val;
        }
        public string GetRevenue()
        {
            // The dollar sign is fixed, but the group and decimal separators follow the current
            // culture. Unparsable text is returned as stored.
            try
            {
                double dval = Convert.ToDouble(_revenue);
                return ("$" + dval.ToString("0,0.00"));
            }
            catch (Exception)
            {
                return _revenue;
            }
            
        }
        public void SetRevenue(string val)
        {
            _revenue = val;
        }
        public string GetMovieStudio()
        {
            return _movieStudio;
        }
        public string GetSearchTitle()
        {
            return _title;
        }
        public void SetMovieStudio(string val)
        {
            _movieStudio = val;
        }
        public string GetTmdbURLForMovie()
        {
            return _tmdbURL;
        }
        public ArrayList GetCast()
        {
            return _cast;
        }
        public void SetCast(ArrayList val)
        {
            _cast = val;
        }
        public ArrayList GetCrew()
        {
            return _crew;
        }
        public void SetCrew(ArrayList val)
        {
            _crew = val;
        }
        public ArrayList GetGenre()
        {
            return _genres;
        }
        public void SetGenre(ArrayList val)
        {
            _genres = val;
        }
        public ArrayList GetImageThumb()
        {
            return _thumbImage;
        }
        public void SetImagesThumb(ArrayList val)
        {
            _thumbImage = val;
        }
        public ArrayList GetImageCovers()
        {
            return _coverImage;
        }
        public void SetImagesCover(ArrayList val)
        {
            _coverImage = val;
        }
        public ArrayList GetImageBackdrop()
        {
            return _backdropImage;
        }
        public void SetImagesBackdrop(ArrayList val)
        {
            _backdropImage = val;
        }
        private static string GetTMDBMovie(string MovieNum)
        {
            // Restores the default prefix when no search has set it yet, so a lookup by id alone
            // still forms a valid request.
            if (_startURL4Get.Length < 2)
            {
                _startURL4Get = "http://api.themoviedb.org/3/movie/";
            }
            // append_to_response returns images, credits and release data in the same reply, which
            // GetAllMovieData reads as one object.
            string url = _startURL4Get + MovieNum + "?&api_key=" + _apiKey + "&append_to_response=images,credits,releases";
            WebClient webClient = new WebClient();
            webClient.Encoding = Encoding.UTF8;
            string returnData = string.Empty;
            webClient.Headers.Add("Accept", "application/json");
            // On any download error the message is shown and an empty string is returned, which
            // the callers treat as not found.
            try
            {
                returnData = webClient.DownloadString(url);
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message);
            }
            webClient.Dispose();
            return returnData;
        }
        private static string GetTMDBMovieImages(string MovieNum)
        {
            // Queries the separate images endpoint. On failure it shows the error and returns an
            // empty string.
            string url = _startURL4Get + MovieNum + "/images?&api_key=" + _apiKey;
            WebClient webClient = new WebClient();
            webClient.Encoding = Encoding.UTF8;
            string returnData = string.Empty;
            webClient.Headers.Add("Accept", "application/json");
            try
            {
                returnData = webClient.DownloadString(url);
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message);
            }
            return returnData;
        }
        private static string GetTMDBMoviePeople(string MovieNum)
        {
            // Queries the credits endpoint, with the same error handling as the images request.
            string url = _startURL4Get + MovieNum + "/credits?&api_key=" + _apiKey;
            WebClient webClient = new WebClient();
            webClient.Encoding = Encoding.UTF8;
            string returnData = string.Empty;
            webClient.Headers.Add("Accept", "application/json");
            try
            {
                returnData = webClient.DownloadString(url);
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message);
            }
            return returnData;
        }
        private static string GetTMDBCertification(string MovieNum)
        {
            // Queries the releases endpoint, with the same error handling as the other per-movie
            // requests.
            string url = _startURL4Get + MovieNum + "/releases?&api_key=" + _apiKey;
            WebClient webClient = new WebClient();
            webClient.Encoding = Encoding.UTF8;
            string returnData = string.Empty;
            webClient.Headers.Add("Accept", "application/json");
            try
            {
                returnData = webClient.DownloadString(url);
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message);
            }
            return returnData;
        }
        public ArrayList GetThumbImages (TMDBMovieImageData val)
        {
            // Thumbnails use the poster paths with the w185 size segment. The trimmed file_path is
            // appended, so a leading or trailing space in it is dropped.
            ArrayList ary1 = new ArrayList();
            string imgPath ="";
            for (int i = 0; i < val.posters.Length; i++)
            {
                imgPath = val.posters[i].file_path;
                ary1.Add (imageBaseURL + imageSizeSmall + imgPath.Trim());
            }
            return ary1;
        }
        public ArrayList GetCoverImages(TMDBMovieImageData val)
        {
            // Covers come from the same posters as the thumbnails, at the w500 size, so both lists
            // have the same length and order.
            ArrayList ary1 = new ArrayList();
            string imgPath = "";
            for (int i = 0; i < val.posters.Length; i++)
            {
                imgPath = val.posters[i].file_path;
                ary1.Add(imageBaseURL + imageSizeMedium + imgPath.Trim());
            }
            return ary1;
        }
        public ArrayList GetBackdropImages(TMDBMovieImageData val)
        {
            // Backdrops use their own array at the w1280 size.
            ArrayList ary1 = new ArrayList();
            string imgPath = "";
            for (int i = 0; i < val.backdrops.Length; i++)
            {
                imgPath = val.backdrops[i].file_path;
                ary1.Add(imageBaseURL + imageSizeLarge + imgPath.Trim());
            }
            return ary1;
        }
        public void SetCastFields(TMDBMoviePeopleData val)
        {
            // Each line reads name ... character, and lines are appended to _cast without clearing
            // it first.
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < val.cast.Length; i++)
            {
                sb.Append(val.cast[i].name + " ... " + val.cast[i].character);
                _cast.Add(sb.ToString());
                sb.Clear();
            }
        }
        public void SetCrewFields(TMDBMoviePeopleData val)
        {
            // Crew lines put two spaces around the dots, as name  ...  job, and are appended to
            // _crew.
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < val.crew.Length; i++)
            {
                sb.Append(val.crew[i].name + "  ...  " + val.crew[i].job);
                _crew.Add(sb.ToString());
                sb.Clear();
            }
        }
        public void SetTitleSearch(string val)
        {
            _newTitleSearch = val;
        }
        public void SetThisForm(FormAddEditMovie frm , FormMain _currentMainForm)
        {
            // Registering an add/edit form sends multi-title picks to that form instead of the
            // main form.
            _addEdit = frm;
            _formM = _currentMainForm;
        }
        public void SetResultsFromMultiSearch()
        {
            // Does nothing until a multi-title window has been opened. After that, the add/edit
            // form takes priority over the main form.
            if(_frmMulti!=null)
            {
                if (_addEdit != null)
                {
                    _addEdit.Get_MultiID_Data(_frmMulti);
                }
                else
                {
                    _formM.GetTMDBMultiData();
                }
            }
        }
        public void SetMultiFalse()
        {
            _multiresult = false;
        }
    }
}
