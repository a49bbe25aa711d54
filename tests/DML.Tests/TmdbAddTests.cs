/*
 * Drives the main window through Harness to add movies four ways: one TMDB search with a pick list
 * over several pages, a batch of typed titles, a movie entered by hand, and the menu paths that
 * stop at a connection message. Each test starts with Harness.Clean and sets up its data. It then
 * runs its steps inside Harness.Run and checks the saved library, the messages and the image files
 * once the run ends. The private helpers reach controls through their field names, press buttons
 * and pump messages, and check the grid header and the art files on disk.
 */
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace DML.Tests
{
    /// <summary>
    /// Adding movies from TMDB (the stand-in). The registration check stays in force, so the TMDB
    /// jobs start behind it: the test calls the code past GetApiString with the test key, or, where
    /// the check sits inside the job's own loop, the window is put behind it.
    /// </summary>
    public class TmdbAddTests
    {
        [Fact]
        public void ASearchWithSeveralTitlesPagesThroughThemAndThePickIsSavedWithItsArt()
        {
            Harness.Clean();
            Harness.UseTmdbStandIn(2);
            Harness.Run(form =>
            {
                Harness.Click(form, "MenuAddIndividualTitle");
                FormAddEditMovie add = Application.OpenForms.OfType<FormAddEditMovie>().Single();
                Box(add, "TextBoxTitle").Text = "or";
                // SearchTMDB is called directly with Harness.TestApiKey instead of pressing
                // ButtonSearch; the last test shows that the button path stops at the connection
                // message.
                Harness.Call(add, "SearchTMDB", Harness.TestApiKey);
                FormMultiTitles pick = Application.OpenForms.OfType<FormMultiTitles>().Single();
                ListBox list = (ListBox)Harness.Field(pick, "ListTitles");
                // The typed text is only "or", yet every listed title must contain Harbor.
                Assert.All(list.Items.Cast<string>(), t => Assert.Contains("Harbor", t));
                // Pumps messages so the pick window can set its page label before it is read.
                Harness.Pump(1000);
                Assert.Equal("Page 1 Of 2", pick.LabelPageOf.Text);
                // The right-arrow handler is called directly, and then the second entry of the
                // list is chosen.
                Harness.Call(pick, "PctArrow_Click", pick.PctRightArrow, EventArgs.Empty);
                list.SelectedIndex = 1;
                Press(pick, "ButtonSelect");
                Press(add, "ButtonSave");
                // The pick must be the only movie in the library, so the header reads 1 of 1.
                AssertGridShows(form, "1 of 1", "Nine Lanterns for Orla");
                Harness.Click(form, "MenuViewAllDetails");
                // The budget must show thousands separators, as in 12,000,000.
                Assert.Contains("12,000,000", Harness.Text(form, "LabelBudgetText"));
            });
            DML_Movie movie = Harness.ReadLibrary().Single();
            Assert.Equal("Nine Lanterns for Orla", movie.Title);
            Assert.Equal(new[] { "Animation", "Family" }, movie.Genre.Cast<string>());
            Assert.Contains("Pella Ruarc ... Orla (voice)", movie.Cast.Cast<string>());
            Assert.Contains("Sunniva Hale  ...  Director", movie.Crew.Cast<string>());
            Assert.Equal("G", movie.Certification);
            Assert.Equal("Northpass Media", movie.StudioName);
            // Only a non-zero value is required here, so the exact colour depth is left free.
            Assert.NotEqual(0, movie.AvgColorDepth);
            AssertArt("Nine Lanterns for Orla");
        }

        [Fact]
        public void ABatchSavesEachTitleFoundAsksOnlyWhereThereAreSeveralAndEndsWhenANotFoundIsCancelled()
        {
            Harness.Clean();
            Harness.UseTmdbStandIn();
            Harness.Run(form =>
            {
                // This must come before the menu click, because the check sits inside the batch
                // job's own loop.
                Harness.BehindRegistrationCheck();
                Harness.Click(form, "MenuAddMultiple");
                FormAddMultiTitles many = Application.OpenForms.OfType<FormAddMultiTitles>().Single();
                // Lines are split on CRLF; "harbor" gives several results and "Zebra Moonlight
                // Express" gives none.
                Box(many, "TextBoxTitles").Text = "Cold Ledger\r\nharbor\r\nNine Lanterns for Orla\r\nZebra Moonlight Express\r\nVelvet Orbit Junction";
                Press(many, "ButtonAdd");
                // When the pick window opens for "harbor", only Cold Ledger has been saved, so the
                // batch waits on the choice before it goes on.
                Assert.Equal(new[] { "Cold Ledger" }, Harness.ReadLibrary().Select(m => m.Title));
                FormMultiTitles pick = Application.OpenForms.OfType<FormMultiTitles>().Single();
                ((ListBox)Harness.Field(pick, "ListTitles")).SelectedIndex = 0;
                Press(pick, "ButtonSelect");
                // Three movies are in the grid, with Brightwater Harbor shown first.
                AssertGridShows(form, "1 of 3", "Brightwater Harbor");
            });
            // The titles are sorted so the save order doesn't matter; Velvet Orbit Junction is
            // absent because the batch ended at the cancelled not-found.
            Assert.Equal(new[] { "Brightwater Harbor", "Cold Ledger", "Nine Lanterns for Orla" },
                Harness.ReadLibrary().Select(m => m.Title).OrderBy(t => t));
            Assert.Contains(Harness.Messages, m => m.Contains("'Zebra Moonlight Express' has not been found"));
            AssertArt("Cold Ledger");
        }

        [Fact]
        public void AMovieAddedByHandIsSavedAsTypedAndAnEmptyTitleIsRefused()
        {
            Harness.Clean();
            // An older entry of the title, which the R filter hides: the new one takes its place
            // and its date added.
            var older = Harness.Movie("Kitchen Table Opera");
            // The date is set here so the check below can show that it carries over to the new
            // entry.
            older.DateAddedToLibrary = "2015-06-07";
            Harness.WriteLibrary(older, Harness.Movie("Blade", certification: "R"));
            Harness.Run(form =>
            {
                Harness.Click(form, "mnuRateR");
                Harness.Click(form, "MenuAddMovieManually");
                FormAddEditMovie add = Application.OpenForms.OfType<FormAddEditMovie>().Single();
                // This first save has an empty title and must be refused; the form stays open for
                // the real save.
                Press(add, "ButtonSave");
                Box(add, "TextBoxTitle").Text = "Kitchen Table Opera";
                Box(add, "TextBoxGenres").Text = "Comedy, Music";
                // Two cast lines separated by CRLF, which the count check below relies on.
                Box(add, "TextBoxCast").Text = "Ann Actor ... Nonna\r\nBo Singer ... Luca";
                Box(add, "TextBoxOverview").Text = "A family sings its arguments.";
                Press(add, "ButtonSave");
            });
            Assert.Contains(Harness.Messages, m => m.Contains("must have a title"));
            DML_Movie movie = Harness.ReadLibrary().Single(m => m.Title != "Blade");
            Assert.Equal("Kitchen Table Opera", movie.Title);
            Assert.Equal("2015-06-07", movie.DateAddedToLibrary);
            Assert.Equal(new[] { "Comedy", "Music" }, movie.Genre.Cast<string>());
            Assert.Equal(2, movie.Cast.Count);
            // DiskType is never typed, so DVD comes from the form itself.
            Assert.Equal("DVD", movie.DiskType);
        }

        [Fact]
        public void FromTheMenusTheTmdbJobsStopAtTheConnectionMessageAndAddNothing()
        {
            Harness.Clean();
            Harness.UseTmdbStandIn();
            Harness.Run(form =>
            {
                Harness.Click(form, "MenuAddIndividualTitle");
                FormAddEditMovie add = Application.OpenForms.OfType<FormAddEditMovie>().Single();
                Box(add, "TextBoxTitle").Text = "Cold Ledger";
                // Pressing the button goes through GetApiString, so the search ends at the
                // connection message.
                Press(add, "ButtonSearch");
                Harness.Click(form, "MenuAddMultiple");
                FormAddMultiTitles many = Application.OpenForms.OfType<FormAddMultiTitles>().Single();
                Box(many, "TextBoxTitles").Text = "Cold Ledger\r\nNine Lanterns for Orla";
                Press(many, "ButtonAdd");
                // No pick window means the batch never got any results.
                Assert.Empty(Application.OpenForms.OfType<FormMultiTitles>());
                Press(many, "ButtonCancel");
                add.Close();
            });
            // One for the search, and one for each title of the batch.
            Assert.Equal(3, Harness.Messages.Count(m => m.Contains("Could not connect")));
            // The library file must not exist, so not even an empty library was written.
            Assert.False(File.Exists(Path.Combine(Harness.DataDir, "dmlMovies.json")));
        }

        private static TextBox Box(Form dialog, string name)
        {
            // A wrong field name or control type fails the test at the lookup or the cast.
            return (TextBox)Harness.Field(dialog, name);
        }

        private static void Press(Form dialog, string button)
        {
            ((Button)Harness.Field(dialog, button)).PerformClick();
            // Pumps messages after the click so its handlers, and any window it opens, settle
            // before the next step.
            Harness.Pump(300);
        }

        private static void AssertGridShows(FormMain form, string header, string firstTitle)
        {
            Assert.Equal(header, Harness.Text(form, "LabelMovieNumOfNum"));
            Assert.Equal(firstTitle, Harness.Text(form, "LabelTitle"));
            // The first display picture box must hold an image 500 pixels wide, which shows that
            // the art loaded.
            Assert.Equal(500, ((PictureBox[])Harness.Field(form, "_imagePictureDisplay"))[0].Image.Width);
        }

        private static void AssertArt(string title)
        {
            foreach (string art in new[] { "Thumbs/" + title + "_thumb.jpg", "Covers/" + title + "_cover.jpg", "Backdrops/" + title + "_backdrop.jpg" })
            {
                // Each art file must be non-empty; FileInfo.Length throws FileNotFoundException
                // for a missing file, which fails the test too, and the art path serves as the
                // assertion message.
                Assert.True(new FileInfo(Path.Combine(Harness.AppDir, "MovieImages", art)).Length > 0, art);
            }
        }
    }
}
