/*
 * Holds one movie in the shape the mobile files carry, with a single constructor that copies each
 * of its twenty-five arguments into the matching property. There are no checks or defaults, so
 * null strings, null lists and a null picture pass through unchanged. The lists and the byte array
 * are reference types, so the movie shares them with the caller rather than holding copies.
 */
using System;
using System.Collections.Generic;

namespace DML
{
    /// <summary>
    /// A movie as the mobile files carry it: the library's fields, the genres and cast as plain
    /// lists, and its thumb picture inside the file.
    /// </summary>
    public class DML_MobileMovie
    {
        public string Title { get; set; }
        public string DiscLoc { get; set; }
        /// <summary>
        /// The rating uses the same scale as DML_Movie.MRow: 0 not rated, 1 not viewed, 2 to 6 one
        /// to five ticks.
        /// </summary>
        public int MRow { get; set; }
        public string TMDB_ID { get; set; }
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
        public string DateAddedToLibrary { get; set; }
        public bool OnLoan { get; set; }
        /// <summary>
        /// Unlike the other dates here, this one is a DateTime rather than text, so it always has a
        /// value, even when OnLoan is false.
        /// </summary>
        public DateTime LoanDate { get; set; }
        public string LoanedTo { get; set; }
        public string LastUpdate { get; set; }
        public List<string> Genre { get; set; }
        public List<string> Cast { get; set; }
        /// <summary>
        /// The thumb picture's locations as a list, next to ThumbLocation, which holds one location
        /// as text.
        /// </summary>
        public List<string> ImgThumb { get; set; }
        public string ThumbLocation { get; set; }
        /// <summary>
        /// The thumb picture's own bytes, which let the file carry the picture and not just its
        /// location.
        /// </summary>
        public byte[] Thumb { get; set; }

        public DML_MobileMovie(string title, string discLoc, int mRow, string tmdbId, string certification, string releaseDate,
            string runtime, string overview, string tagline, string budget, string revenue, string homepage, string studioName,
            string originalTitle, string diskType, string dateAddedToLibrary, bool onLoan, DateTime loanDate, string loanedTo,
            string lastUpdate, List<string> genre, List<string> cast, List<string> imgThumb, string thumbLocation, byte[] thumb)
        {
            Title = title;
            DiscLoc = discLoc;
            MRow = mRow;
            TMDB_ID = tmdbId;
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
            DateAddedToLibrary = dateAddedToLibrary;
            OnLoan = onLoan;
            LoanDate = loanDate;
            LoanedTo = loanedTo;
            LastUpdate = lastUpdate;
            // The lists are kept by reference, so later changes to the caller's lists also show
            // here.
            Genre = genre;
            Cast = cast;
            ImgThumb = imgThumb;
            ThumbLocation = thumbLocation;
            Thumb = thumb;
        }
    }
}
