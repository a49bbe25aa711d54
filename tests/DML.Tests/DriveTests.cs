using System;
using System.Collections;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DML;
using Xunit;

namespace DML.Tests
{
    /// <summary>
    /// The movie files on the drive "/": A has a video file in /MyMovies, B a DVD copy in
    /// /MyHDMovies, C no file. Each test makes its own titles and removes them.
    /// </summary>
    public class DriveTests : IDisposable
    {
        /// <summary>
        /// One suffix per run, shared by every test of the class, so the titles and their folders
        /// carry names no other run uses.
        /// </summary>
        private static readonly string Id = Guid.NewGuid().ToString("N").Substring(0, 6);
        private readonly string a = "Aaa Drive " + Id, b = "Bbb Drive " + Id, c = "Ccc Drive " + Id, d = "Ddd Drive " + Id;
        /// <summary>
        /// A title with ':' is looked for under a folder with '_' in its place, so the dates test
        /// pairs z with zFolder.
        /// </summary>
        private readonly string z = "Zzz: Drive " + Id, zFolder = "Zzz_ Drive " + Id;
        private readonly string tmp = Path.Combine(Path.GetTempPath(), "drive-tests-" + Id);

        public DriveTests()
        {
            Harness.Clean();
            Library(a, b, c);
            Video(a);
            Dvd(b);
            Directory.CreateDirectory(tmp);
        }

        public void Dispose()
        {
            // Removes every folder a test may make, including the root folder a cancel must not
            // leave behind.
            foreach (string path in new[] { tmp, "/" + c }.Concat(new[] { a, b, c, d, zFolder }.SelectMany(t => new[] { "/MyMovies/" + t, "/MyHDMovies/" + t })))
                if (Directory.Exists(path))
                    Directory.Delete(path, true);
        }

        [Fact]
        public void FileCheckAtStartAndFromTheMenuCountsThePlayableMovies()
        {
            Harness.Run(form =>
            {
                Wait(form);
                Assert.Contains(" 2 movies are available to play", Harness.Text(form, "LabelSorted"));
                // c gets its file only after the check at start, so the count rises only if the
                // menu check runs again.
                Video(c);
                Harness.Click(form, "MenuStartFileCheck");
                Wait(form);
                Assert.Contains(" 3 movies are available to play", Harness.Text(form, "LabelSorted"));
            });
        }

        [Fact]
        public void PlayingTheHighlightedMovieHandsItsFileToProcessStart()
        {
            Library(a);
            Harness.Run(form =>
            {
                Wait(form);
                Harness.Click(form, "MenuPlayMovie");
                Assert.Equal($"/MyMovies/{a}/{a}.mkv", ((SortedList)Harness.Field(form, "_movieFilePaths"))[a]);
                // The .mkv is empty, so starting it fails; the error naming a shows the play was
                // tried.
                Assert.Contains(Harness.Messages, m => m.StartsWith("Error Playing File: Cannot Play " + a));
            });
        }

        [Fact]
        public void ReportsListTheMissingTheDoubledAndTheFoundMovies()
        {
            // a twice makes the doubled entry. c has no file and is missing; b is found through
            // its DVD copy.
            Library(a, a, b, c);
            Harness.Run(form =>
            {
                Wait(form);
                Harness.Click(form, "MenuMovieNotAvailable");
                Assert.Contains(Harness.Messages, m => m.StartsWith("Missing movie files") && m.Contains(c) && !m.Contains(b));
                Assert.Equal($"Total multiple movie count = 1\r\n\r\n{a} (2001)\r\n", Report(form, "MenuMultipleMovies"));
                Assert.Contains(b, Report(form, "MenuListAvailable"));
                Assert.Contains(a, Report(form, "MenuListAvailableOther"));
            });
        }

        [Fact]
        public void FolderJobsMakeTheFoldersTheyName()
        {
            Directory.CreateDirectory(Path.Combine(tmp, "src", c));
            Directory.CreateDirectory(Path.Combine(tmp, "dest"));
            Directory.CreateDirectory(Path.Combine(tmp, "loose"));
            File.WriteAllText(Path.Combine(tmp, "loose", d + ".mkv"), "");
            Harness.Run(form =>
            {
                Wait(form);
                // Cancelling the folder to create in makes no folder, at the drive root or else.
                Harness.FolderAnswer = asked => asked.Contains("Create") ? null : Path.Combine(tmp, "src");
                // The prompt for the folder to create in is told apart from the source by "Create"
                // in its text.
                Harness.Click(form, "mnuCreateVideoFolders");
                Assert.False(Directory.Exists("/" + c));
                Harness.FolderAnswer = asked => Path.Combine(tmp, asked.Contains("Create") ? "dest" : "src");
                Harness.Click(form, "mnuCreateVideoFolders");
                Harness.FolderAnswer = null;
                Harness.DialogAnswer = tmp;
                Harness.Click(form, "MenuCreateFolder");
                Harness.Click(form, "MenuAddMovieManually");
                // The add form sets the two movie roots; closing it keeps them for
                // MenuCreateMFolder, which makes a's folder under each.
                var add = Application.OpenForms.OfType<FormAddEditMovie>().Single();
                ((TextBox)Harness.Field(add, "TextBoxMyMovies")).Text = tmp + "/m";
                ((TextBox)Harness.Field(add, "TextBoxMyHDMovies")).Text = tmp + "/hd";
                add.Close();
                Directory.CreateDirectory(tmp + "/m");
                Directory.CreateDirectory(tmp + "/hd");
                Harness.Click(form, "MenuCreateMFolder");
                // Each loose file in the folder given is moved into a folder named after it.
                Harness.Click(form, "MenuCreateFolders");
                var create = Application.OpenForms.OfType<FormCreateNewFolders>().Single();
                ((TextBox)Harness.Field(create, "TextBoxFolder")).Text = Path.Combine(tmp, "loose");
                ((Button)Harness.Field(create, "ButtonCreate")).PerformClick();
            });
            Assert.True(Directory.Exists(Path.Combine(tmp, "dest", c)));
            Assert.True(Directory.Exists(Path.Combine(tmp, a)));
            Assert.True(Directory.Exists(Path.Combine(tmp, "m", a)) && Directory.Exists(Path.Combine(tmp, "hd", a)));
            Assert.True(File.Exists(Path.Combine(tmp, "loose", d, d + ".mkv")));
        }

        [Fact]
        public void CoversLandAsFolderJpgInTheMovieFolders()
        {
            Directory.CreateDirectory(Harness.CoversDir);
            string cover = Path.Combine(Harness.CoversDir, a + "_cover.jpg");
            using (var image = new System.Drawing.Bitmap(4, 6))
                image.Save(cover, System.Drawing.Imaging.ImageFormat.Jpeg);
            File.Copy(cover, Path.Combine(Harness.CoversDir, b + "_cover.jpg"));
            Harness.Run(form =>
            {
                Wait(form);
                Harness.Click(form, "MenuCopyToHDMovieFolders");
                Harness.Click(form, "MenuCopyToMovieFolders");
            });
            Assert.Equal(File.ReadAllBytes(cover), File.ReadAllBytes($"/MyMovies/{a}/Folder.jpg"));
            Assert.Equal(File.ReadAllBytes(cover), File.ReadAllBytes($"/MyHDMovies/{b}/Folder.jpg"));
        }

        [Fact]
        public void DatesAddedComeFromTheDvdFoldersAndAFilterKeepsTheLibrary()
        {
            Library(a, b, c, z);
            Dvd(zFolder);
            Harness.Run(form =>
            {
                Wait(form);
                Harness.Click(form, "mnuAvailableMovies");
                Harness.Click(form, "mnuReconnectNetworkDrives");
                // Saving while the filter shows only available movies still writes all four
                // titles.
                Assert.Equal(4, Harness.ReadLibrary().Count);
                Harness.Click(form, "mnuShowAllMovies");
                Harness.Click(form, "mnuReconnectNetworkDrives");
            });
            var library = Harness.ReadLibrary();
            // The DVD folders were made today, so the titles found with one take today's date. a
            // has only a video file and keeps the date Library gave it.
            Assert.Equal(DateTime.Now.ToString("yyyy-MM-dd"), library.Single(m => m.Title == z).DateAddedToLibrary);
            Assert.Equal(DateTime.Now.ToString("yyyy-MM-dd"), library.Single(m => m.Title == b).DateAddedToLibrary);
            Assert.Equal("2010-03-21", library.Single(m => m.Title == a).DateAddedToLibrary);
            Assert.Equal("DVD", library.Single(m => m.Title == b).DiskType);
        }

        [Fact]
        public void BatchAddFromADriveAddsEachTitleTheLibraryLacks()
        {
            // a is in the library already, so it is not queued; only the other two are added.
            foreach (string title in new[] { a, "Cold Ledger", "Velvet Orbit Junction" })
                Directory.CreateDirectory(Path.Combine(tmp, title));
            Harness.Run(form =>
            {
                Wait(form);
                Harness.BehindRegistrationCheck();
                Harness.Click(form, "mnuSetupMovieDownloads");
                var setup = Application.OpenForms.OfType<FormSetupDownloads>().Single();
                Harness.DialogAnswer = tmp;
                ((Button)Harness.Field(setup, "ButtonAddNew")).PerformClick();
                Assert.DoesNotContain(a, ((ArrayList)Harness.Field(form, "_moviesToAdd")).Cast<string>());
            });
            Assert.Equal(new[] { a, b, c, "Cold Ledger", "Velvet Orbit Junction" }.OrderBy(t => t), Harness.ReadLibrary().Select(m => m.Title).OrderBy(t => t));
        }

        /// <summary>
        /// Every title gets the same old date added, so a date set by a scan stands out from it.
        /// </summary>
        private void Library(params string[] titles)
        {
            var movies = titles.Select(t => Harness.Movie(t)).ToArray();
            foreach (var m in movies)
                m.DateAddedToLibrary = "2010-03-21";
            Harness.WriteLibrary(movies);
        }

        /// <summary>
        /// A folder with VIDEO_TS holding an .IFO file is what the check counts as a DVD copy.
        /// </summary>
        private static void Dvd(string folder)
        {
            Directory.CreateDirectory($"/MyHDMovies/{folder}/VIDEO_TS");
            File.WriteAllText($"/MyHDMovies/{folder}/VIDEO_TS/VTS_01_0.IFO", "");
        }

        private static void Video(string title)
        {
            Directory.CreateDirectory($"/MyMovies/{title}");
            File.WriteAllText($"/MyMovies/{title}/{title}.mkv", "");
        }

        /// <summary>
        /// Each report saves to its own file in tmp, which Dispose removes.
        /// </summary>
        private string Report(FormMain form, string menuItem)
        {
            Harness.DialogAnswer = Path.Combine(tmp, menuItem + ".txt");
            Harness.Click(form, menuItem);
            return File.ReadAllText(Harness.DialogAnswer);
        }

        /// <summary>
        /// Waits up to 200 × 50 ms = 10 s for the file check on the background worker. It then
        /// pumps 200 ms more so the completion, raised on the UI thread, has run. A time-out does
        /// not fail here; the assertions after it do.
        /// </summary>
        private static void Wait(FormMain form)
        {
            var worker = (BackgroundWorker)Harness.Field(form, "_backgroundWorker1");
            for (int i = 0; i < 200 && worker.IsBusy; i++)
                Harness.Pump(50);
            Harness.Pump(200);
        }
    }
}
