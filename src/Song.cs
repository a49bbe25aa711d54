using System.IO;

namespace DML
{
    /// <summary>
    /// One music file: FileLocation is its full path and the key of the song lists; SLength is
    /// its length as "m:ss".
    /// </summary>
    public class Song
    {
        public string Title { get; set; }
        public string AlbumName { get; set; }
        public string Artist { get; set; }
        public string SLength { get; set; }
        public string FileType { get; set; }
        public string FileLocation { get; set; }
        public int Track { get; set; }
        public long FileSize { get; set; }

        public Song()
        {
        }

        public Song(string title, string albumName, string artist, string sLength, string fileType, string fileLocation, int track, long fileSize)
        {
            Title = title;
            AlbumName = albumName;
            Artist = artist;
            SLength = sLength;
            FileType = fileType;
            FileLocation = fileLocation;
            Track = track;
            FileSize = fileSize;
        }

        /// <summary>
        /// The row of the play queue: the title, then the file location that keys the song.
        /// </summary>
        public string[] GetPlayerItemArray()
        {
            return new string[] { Title, FileLocation };
        }

        public string GetTitleMinusExtension()
        {
            return Path.GetFileNameWithoutExtension(Title);
        }

        /// <summary>
        /// "3:5" gives "03:05".
        /// </summary>
        public string GetLengthDoubleDigits()
        {
            string[] parts = SLength.Split(':');
            for (int i = 0; i < parts.Length; i++)
            {
                parts[i] = parts[i].PadLeft(2, '0');
            }
            return string.Join(":", parts);
        }
    }
}
