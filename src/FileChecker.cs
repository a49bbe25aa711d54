using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;

namespace DML
{
    /// <summary>
    /// Finds the file of each library title on the drives, the way FormMain's drive walks do:
    /// a DVD copy at drive + DVD folder + title + VIDEO_TS\VTS_01_0.IFO (on a network drive at
    /// drive + title + VIDEO_TS\VTS_01_0.IFO) and a video file at drive + video folder + title\title.ext.
    /// </summary>
    public class FileChecker
    {
        private string _dvdFolder = "";
        private string _videoFolder = "";
        private string _selectedDrives = "";
        private string _networkDrives = "";
        private bool _showVideoOnly = false;
        private bool _showDVDOnly = false;
        private bool _autoSelectDrives = true;
        private ArrayList _fileExts = new ArrayList();
        private List<string> _movieTitles = new List<string>();

        public void SetDVDFolders(string dvdFolder, string videoFolder, string selectedDrives, string networkDrives,
            bool showVideoOnly, bool showDVDOnly, bool autoSelectDrives, ArrayList fileExts, List<string> movieTitles)
        {
            _dvdFolder = dvdFolder;
            _videoFolder = videoFolder;
            _selectedDrives = selectedDrives;
            _networkDrives = networkDrives;
            _showVideoOnly = showVideoOnly;
            _showDVDOnly = showDVDOnly;
            _autoSelectDrives = autoSelectDrives;
            // Copies, because the worker thread reads them while the window may reload its lists.
            _fileExts = new ArrayList(fileExts);
            _movieTitles = new List<string>(movieTitles);
        }

        /// <summary>
        /// Legal title -> full path of its file; the first drive that holds a title wins, and a
        /// DVD copy before a video file. Slots 0 and 1 of the extensions are the flags.
        /// </summary>
        public SortedList CheckMoviesAvailable(BackgroundWorker worker, DoWorkEventArgs e, FormMain form)
        {
            SortedList _paths = new SortedList();

            foreach (DriveInfo d in DriveInfo.GetDrives())
            {
                if (!d.IsReady)
                    continue;

                bool _network = _networkDrives.Contains(d.Name);

                if (!_network && !_autoSelectDrives && !_selectedDrives.Contains(d.Name))
                    continue;

                foreach (string _movieTitle in _movieTitles)
                {
                    string _title = FormMain.GetLegalMovieTitle(_movieTitle);

                    if (_paths.ContainsKey(_title))
                        continue;

                    string _dvdFile = (d.Name + (_network ? "" : _dvdFolder) + _title + FormMain._dvdFileName).Replace('\\', Path.DirectorySeparatorChar);

                    if (!_showVideoOnly && File.Exists(_dvdFile))
                    {
                        _paths.Add(_title, _dvdFile);
                        continue;
                    }

                    if (_showDVDOnly)
                        continue;

                    for (int x = 2; x < _fileExts.Count; x++)
                    {
                        string _videoFile = (d.Name + _videoFolder + _title + "\\" + _title + _fileExts[x]).Replace('\\', Path.DirectorySeparatorChar);

                        if (File.Exists(_videoFile))
                        {
                            _paths.Add(_title, _videoFile);
                            break;
                        }
                    }
                }
            }

            return _paths;
        }
    }
}
