using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace DML.Tests
{
    /// <summary>
    /// The imports run behind the registration check: the tests start the work that the dialog's
    /// button starts once the check has passed, with a key of their own.
    /// </summary>
    public class ImportTests
    {
        /// <summary>
        /// Starts the work on its own thread and pumps the form every 100 ms until the thread ends,
        /// so the UI thread stays free for what the work hands back to the form; the last 500 ms
        /// lets work queued near the end finish before the asserts.
        /// </summary>
        private static void RunAndWait(ThreadStart work)
        {
            var thread = new Thread(work);
            thread.Start();
            while (thread.IsAlive)
                Harness.Pump(100);
            Harness.Pump(500);
        }

        /// <summary>
        /// Sets the file the next dialog answers with and clicks the menu item; Single throws
        /// unless exactly one import dialog is open.
        /// </summary>
        private static FormAddMobileMovies OpenImport(FormMain form, string menuItem, string file)
        {
            Harness.DialogAnswer = file;
            Harness.Click(form, menuItem);
            return Application.OpenForms.OfType<FormAddMobileMovies>().Single();
        }

        [Fact]
        public void MobileListAddsTheMoviesTheLibraryLacksWithTheirArtAndSkipsAnIdTmdbDoesNotKnow()
        {
            Harness.Clean();
            Harness.WriteLibrary(Harness.Movie("Cold Ledger"));
            Harness.UseTmdbStandIn();
            string list = Path.Combine(Harness.AppDir, "mobile-list.txt");
            File.WriteAllLines(list, new[] { "Cold Ledger~900106", "Nine Lanterns for Orla~900105", "No Id Given~", "Ghost Title~999999", "Velvet Orbit Junction~900103", "Lindenwall Skies~900107" });
            Harness.Run(form =>
            {
                var dialog = OpenImport(form, "MenuUseMobFile", list);
                Assert.Equal(new[] { "Nine Lanterns for Orla", "No Id Given", "Ghost Title", "Velvet Orbit Junction", "Lindenwall Skies" },
                    ((ListBox)Harness.Field(dialog, "ListToAdd")).Items.Cast<string>());
                Harness.BehindRegistrationCheck();
                RunAndWait(form.DownloadThread);
                Assert.Equal("1 of 4", Harness.Text(form, "LabelMovieNumOfNum"));
            });
            var library = Harness.ReadLibrary();
            // Of the five listed titles only three get added, so the library ends with four.
            Assert.Equal(new[] { "Cold Ledger", "Lindenwall Skies", "Nine Lanterns for Orla", "Velvet Orbit Junction" }, library.Select(m => m.Title).OrderBy(t => t));
            Assert.Equal("G", library.Single(m => m.Title == "Nine Lanterns for Orla").Certification);
            Assert.Equal("900103", library.Single(m => m.Title == "Velvet Orbit Junction").TMDB_ID);
            // It has no US certification, so it keeps none of the movie before it.
            Assert.Equal("", library.Single(m => m.Title == "Lindenwall Skies").Certification);
            Assert.True(File.Exists(Path.Combine(Harness.CoversDir, "Velvet Orbit Junction_cover.jpg")));
        }

        /// <summary>
        /// Builds an 18-field tab-separated row of f0 to f17, then puts the title in field 4, the
        /// date in 11 and the format in 17.
        /// </summary>
        private static string ShelvesRow(string title, string date, string format)
        {
            var fields = Enumerable.Range(0, 18).Select(i => "f" + i).ToArray();
            fields[4] = title;
            fields[11] = date;
            fields[17] = format;
            return string.Join("\t", fields);
        }

        [Fact]
        public void ShelvesExportAddsEachRowFoundByTitleAndYear()
        {
            Harness.Clean();
            Harness.UseTmdbStandIn();
            string export = Path.Combine(Harness.AppDir, "shelves.txt");
            // The first line is a header. The bracketed disc suffixes on the first two titles must
            // be gone from the saved titles. The third row has field 9 emptied, and the (Untitled)
            // row must not be added.
            File.WriteAllLines(export, new[] { "header", ShelvesRow("Brightwater Harbor (Blu-ray)", "04/08/2011", "BR"), ShelvesRow("Cold Ledger [DVD]", "03/12/2021", "DVD"),
                ShelvesRow("Velvet Orbit Junction", "06/21/2019", "4K").Replace("\tf9\t", "\t\t"), ShelvesRow("(Untitled)", "01/01/2020", "DVD") });
            Harness.Run(form =>
            {
                var dialog = OpenImport(form, "MenuShelvesOutput", export);
                RunAndWait(() => dialog.AddShelvesMovies(Harness.TestApiKey));
            });
            var library = Harness.ReadLibrary();
            Assert.Equal(new[] { "Brightwater Harbor", "Cold Ledger", "Velvet Orbit Junction" }, library.Select(m => m.Title).OrderBy(t => t));
            Assert.Equal("BR", library.Single(m => m.Title == "Brightwater Harbor").DiskType);
            Assert.Equal("900106", library.Single(m => m.Title == "Cold Ledger").TMDB_ID);
            // A row with an empty field keeps its columns.
            Assert.Equal("4K", library.Single(m => m.Title == "Velvet Orbit Junction").DiskType);
        }
    }
}
