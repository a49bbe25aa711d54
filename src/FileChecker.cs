using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

namespace DML
{
    public class FileChecker
    {
        public void SetDVDFolders(string dvdFolder, string videoFolder, string selectedDrives, string networkDrives,
            bool showVideoOnly, bool showDVDOnly, bool autoSelectDrives, ArrayList fileExts, List<string> movieTitles)
        {
        }

        public SortedList CheckMoviesAvailable(BackgroundWorker worker, DoWorkEventArgs e, FormMain form)
        {
            return new SortedList();
        }
    }
}
