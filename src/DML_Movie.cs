/*
 * Holds one library movie and turns its stored text fields into display strings. The full
 * constructor stamps a new movie with today's date as both its added date and its last update,
 * sets an empty disc location to "N/A" and sets an empty loanee. The parameterless constructor
 * leaves every field at its default. Most getters parse their field on each call and fall back to
 * an empty string, or to the raw text, when the field does not parse. The disc-type getters share
 * the two parallel arrays of codes and display names.
 */
using System;
using System.Collections;
using System.Globalization;
using System.Linq;

namespace DML
{
    /// <summary>
    /// One movie of the library, saved in DataFiles\dmlMovies.json. MRow is the user's rating:
    /// 0 not rated, 1 not viewed, 2 to 6 one to five ticks. DiskType is one of "VHS", "DVD",
    /// "BR", "4K", "Home" or "Stream". Dates added are "yyyy-MM-dd"; LastUpdate is "yyyyMMdd".
    /// </summary>
    public class DML_Movie
    {
        public string Title { get; set; }
        public int AvgColorDepth { get; set; }
        public int MRow { get; set; }
        public string TMDB_ID { get; set; }
        public string IMDB_ID { get; set; }
        public string TMDB_URL { get; set; }
        public string Certification { get; set; }
        public string ReleaseDate { get; set; }
        public string Runtime { get; set; }
        public string Overview { get; set; }
        public string Tagline { get; set; }
        public string Budget { get; set; }
        public string Revenue { get; set; }
        public string Homepage { get; set; }
        public string StudioName { get; set; }
        public string OriginalTitle { get; set; }
        public string DiskType { get; set; }
        public string DiscLoc { get; set; }
        public ArrayList Genre { get; set; }
        public ArrayList Crew { get; set; }
        public ArrayList Cast { get; set; }
        public ArrayList ImgThumb { get; set; }
        public ArrayList ImgCover { get; set; }
        public ArrayList ImgBackdrop { get; set; }
        public string DateAddedToLibrary { get; set; }
        public string LastUpdate { get; set; }
        public bool OnLoan { get; set; }
        public DateTime LoanDate { get; set; }
        public string LoanedTo { get; set; }

        /// <summary>
        /// These two arrays are parallel: index i of _diskTypes is the stored code, and the same
        /// index of _diskTypeNames is its display name. They must keep the same order and length.
        /// </summary>
        private static readonly string[] _diskTypes = { "VHS", "DVD", "BR", "4K", "Home", "Stream" };
        private static readonly string[] _diskTypeNames = { "VHS", "DVD", "Blu-ray", "4K Ultra HD", "Home Movie", "Stream" };

        /// <summary>
        /// Every property keeps its default here: null strings and lists, MRow 0, OnLoan false and
        /// LoanDate DateTime.MinValue.
        /// </summary>
        public DML_Movie()
        {
        }

        public DML_Movie(string title, int avgColorDepth, int mRow, string tmdbId, string imdbId, string tmdbUrl,
            string certification, string releaseDate, string runtime, string overview, string tagline, string budget,
            string revenue, string homepage, string studioName, string originalTitle, string diskType, string discLoc,
            ArrayList genre, ArrayList crew, ArrayList cast, ArrayList imgThumb, ArrayList imgCover, ArrayList imgBackdrop)
        {
            Title = title;
            AvgColorDepth = avgColorDepth;
            MRow = mRow;
            TMDB_ID = tmdbId;
            IMDB_ID = imdbId;
            TMDB_URL = tmdbUrl;
            Certification = certification;
            ReleaseDate = releaseDate;
            Runtime = runtime;
            Overview = overview;
            Tagline = tagline;
            Budget = budget;
            Revenue = revenue;
            Homepage = homepage;
            StudioName = studioName;
            OriginalTitle = originalTitle;
            DiskType = diskType;
            // GetDiscLocation returns this value as it is, so a movie made here never shows an
            // empty location.
            DiscLoc = string.IsNullOrEmpty(discLoc) ? "N/A" : discLoc;
            Genre = genre;
            Crew = crew;
            Cast = cast;
            ImgThumb = imgThumb;
            ImgCover = imgCover;
            ImgBackdrop = imgBackdrop;
            DateAddedToLibrary = DateTime.Now.ToString("yyyy-MM-dd");
            // Passing "" makes GetDateFromStringAsNumber use the local clock, so LastUpdate starts
            // as today in "yyyyMMdd".
            LastUpdate = GetDateFromStringAsNumber("");
            LoanedTo = "";
        }

        /// <summary>
        /// A date as "yyyyMMdd"; an empty text gives today.
        /// </summary>
        public string GetDateFromStringAsNumber(string date)
        {
            DateTime d = DateTime.Now;
            // Only exactly "" means today. A null date reaches DateTime.Parse, which throws, and
            // so does any text that cannot be parsed.
            if (date != "")
            {
                d = DateTime.Parse(date, CultureInfo.InvariantCulture);
            }
            return d.ToString("yyyyMMdd");
        }

        public string GetLastUpdate()
        {
            DateTime d;
            // Only an exact eight-digit "yyyyMMdd" value converts. A null, empty or differently
            // shaped LastUpdate gives "".
            if (DateTime.TryParseExact(LastUpdate, "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out d))
            {
                return d.ToString("yyyy-MM-dd");
            }
            return "";
        }

        public string GetDiscLocation()
        {
            return DiscLoc;
        }

        public string GetDiscOnLoanAsString()
        {
            if (!OnLoan)
            {
                return "No";
            }
            // LoanDate is printed even if it was never set, which shows DateTime.MinValue as
            // "0001-01-01".
            return "To " + LoanedTo + " on " + LoanDate.ToString("yyyy-MM-dd");
        }

        public string GetMoviesOnLoanReport()
        {
            return Title + " (" + GetReleaseYear() + ") loaned to " + LoanedTo + " on " + LoanDate.ToString("yyyy-MM-dd");
        }

        /// <summary>
        /// The index of the disc-type pictures: 0 VHS, 1 DVD, 2 Blu-ray, 3 4K, 4 home movie,
        /// 5 stream. A movie with no known type counts as a DVD.
        /// </summary>
        public int GetDiskTypeInt()
        {
            // IndexOf compares strings exactly and case-sensitively, so "dvd", null or an unknown
            // code gives -1 and falls back to 1. For example, "BR" gives 2, which
            // GetDiskTypeString shows as "Blu-ray".
            int i = Array.IndexOf(_diskTypes, DiskType);
            return i < 0 ? 1 : i;
        }

        public string GetDiskTypeString()
        {
            return _diskTypeNames[GetDiskTypeInt()];
        }

        public string GetReleaseYear()
        {
            // The year is the first four characters, which relies on dates being stored year
            // first. A null release date, or one shorter than four characters, gives "".
            if (ReleaseDate == null || ReleaseDate.Length < 4)
            {
                return "";
            }
            return ReleaseDate.Substring(0, 4);
        }

        public DateTime GetReleaseDateAsDate()
        {
            DateTime d;
            // The result of TryParse is ignored. On failure, d holds DateTime.MinValue, so callers
            // get that value rather than an exception.
            DateTime.TryParse(ReleaseDate, CultureInfo.InvariantCulture, DateTimeStyles.None, out d);
            return d;
        }

        public string GetRuntimeAsHoursMins()
        {
            int mins;
            // Runtime is stored in minutes. For example, "135" gives 2h 15m, while a non-number,
            // zero or a negative gives "".
            if (!int.TryParse(Runtime, out mins) || mins <= 0)
            {
                return "";
            }
            return (mins / 60) + "h " + (mins % 60) + "m";
        }

        public string GetBudget()
        {
            return GetMoney(Budget);
        }

        public string GetRevenue()
        {
            return GetMoney(Revenue);
        }

        private static string GetMoney(string amount)
        {
            long value;
            // For example, "1500000" gives "$1,500,000". Zero, a negative or non-numeric text is
            // returned unchanged, and null comes back as "".
            if (!long.TryParse(amount, out value) || value <= 0)
            {
                return amount ?? "";
            }
            return value.ToString("$#,0", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// The first numStudios of the studios, which are stored joined with ", ".
        /// </summary>
        public string GetStudioName(int numStudios)
        {
            if (string.IsNullOrEmpty(StudioName))
            {
                return "";
            }
            // The split is on exactly ", ", so "A,B" stays one studio. For example, "A, B, C" with
            // numStudios 2 gives "A, B", and numStudios 0 or less gives "".
            return string.Join(", ", StudioName.Split(new[] { ", " }, StringSplitOptions.None).Take(numStudios));
        }

        public string GetGenreInlineString()
        {
            return Genre == null ? "" : string.Join(", ", Genre.Cast<string>());
        }

        public string GetCastString()
        {
            return Cast == null ? "" : string.Join(", ", Cast.Cast<string>());
        }

        /// <summary>
        /// One actor a line, "name as character".
        /// </summary>
        public string GetCastStringReplaceDots()
        {
            // Cast<string> throws if the list holds anything but strings. Each entry's "..." is
            // swapped for "as", with the entries joined by Windows line breaks.
            return Cast == null ? "" : string.Join("\r\n", Cast.Cast<string>().Select(c => c.Replace("...", "as")));
        }

        public string GetCrewString()
        {
            return Crew == null ? "" : string.Join("\r\n", Crew.Cast<string>());
        }

        public string GetThumbLocation()
        {
            // The first entry is cast to string, so the first thumb must be stored as text.
            return (ImgThumb == null || ImgThumb.Count == 0) ? "" : (string)ImgThumb[0];
        }
    }
}
