/*
 * Covers edits made from the main form to one movie or to all of them: rating, disc type, location
 * and loan, title edit with its art renamed, delete with its art removed, and backup of the data
 * files. Most tests write a small library, highlight a movie by faking the pointer entering its
 * cover, click a menu item, and read the saved library back once the form has closed. Several open
 * the form a second time to check what was reloaded. Movie numbers are zero-based positions among
 * the covers shown, so in Alpha, Beta, Gamma number 1 is Beta.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace DML.Tests
{
    public class MovieChangeTests
    {
        /// <summary>
        /// Each movie comes from Harness.Movie with only its title given.
        /// </summary>
        private static void StartOn(params string[] titles)
        {
            Harness.Clean();
            Harness.WriteLibrary(titles.Select(t => Harness.Movie(t)).ToArray());
        }

        // The pointer entering a cover highlights its movie; it starts off the window, so that
        // the covers under it do not take the highlight back.
        private static void Highlight(FormMain form, int movieNum)
        {
            Cursor.Position = Point.Empty;
            Harness.Pump(200);
            // Each cover's Tag holds its movie number; the first cover with the number asked for
            // gets the enter event.
            PictureBox[] covers = (PictureBox[])Harness.Field(form, "_imagePictureDisplay");
            Harness.Call(form, "GlobalMouseEnterEvent", covers.First(c => (int)c.Tag == movieNum), EventArgs.Empty);
            Harness.Pump(200);
        }

        private static void WriteArt(string file)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            using (var stream = new FileStream(file, FileMode.Create))
                new Bitmap(20, 30).Save(stream, System.Drawing.Imaging.ImageFormat.Jpeg);
        }

        /// <summary>
        /// Reads the saved file, so a change shows here only once the form has saved it; Single
        /// throws if the title is missing or doubled.
        /// </summary>
        private static DML_Movie Saved(string title)
        {
            return Harness.ReadLibrary().Single(m => m.Title == title);
        }

        [Fact]
        public void RateTheHighlightedMovieFourTicks()
        {
            StartOn("Alpha", "Beta", "Gamma");
            Harness.Run(form =>
            {
                Highlight(form, 1);
                Harness.Click(form, "MenuRate4");
            });
            // MenuRate4 is stored as MRow 5 and untouched Alpha keeps 1; after reopening, the tick
            // shown for Beta is entry 5 of _MyRatings.
            Assert.Equal(5, Saved("Beta").MRow);
            Assert.Equal(1, Saved("Alpha").MRow);
            Harness.Run(form =>
            {
                Highlight(form, 1);
                Image[] ratings = (Image[])Harness.Field(form, "_MyRatings");
                Assert.Same(ratings[5], ((PictureBox)Harness.Field(form, "PctMyRatingTick")).Image);
            });
        }

        [Fact]
        public void HomeThenARatingRatesTheFirstMovie()
        {
            StartOn(Enumerable.Range(1, 20).Select(i => "Title " + i.ToString("00")).ToArray());
            Harness.Run(form =>
            {
                // End then Home goes back to the first movie, so MenuRate3 lands on Title 01 as
                // MRow 4 and Title 20, the last, stays at 1.
                Harness.Call(form, "FormMain_KeyUp", form, new KeyEventArgs(Keys.End));
                Harness.Call(form, "FormMain_KeyUp", form, new KeyEventArgs(Keys.Home));
                Harness.Click(form, "MenuRate3");
            });
            Assert.Equal(4, Saved("Title 01").MRow);
            Assert.Equal(1, Saved("Title 20").MRow);
        }

        [Fact]
        public void RateAllMovies()
        {
            StartOn("Alpha", "Beta");
            Harness.Run(form => Harness.Click(form, "MenuSetRateAll3"));
            // MenuSetRateAll3 stores 4 for every movie, the same offset as the single rating.
            Assert.All(Harness.ReadLibrary(), m => Assert.Equal(4, m.MRow));
        }

        [Fact]
        public void SetTheHighlightedMovieToBluRayAndAllToDvd()
        {
            StartOn("Alpha", "Beta");
            Harness.Run(form =>
            {
                Highlight(form, 1);
                Harness.Click(form, "MenuSetDiskTypeBRay");
            });
            // Only Beta changes to BR; after reopening, Beta shows the Blu-ray disc image before
            // all are set to DVD.
            Assert.Equal("BR", Saved("Beta").DiskType);
            Assert.Equal("DVD", Saved("Alpha").DiskType);
            Harness.Run(form =>
            {
                Highlight(form, 1);
                Assert.Same(FormMain._discTypeBluRayImage, ((PictureBox)Harness.Field(form, "PctCurrentDtype")).Image);
                Harness.Click(form, "mnuSetAllDVD");
            });
            Assert.All(Harness.ReadLibrary(), m => Assert.Equal("DVD", m.DiskType));
        }

        [Fact]
        public void LendTheHighlightedMovieAndReportTheLoans()
        {
            StartOn("Alpha", "Beta");
            Harness.Run(form =>
            {
                Highlight(form, 1);
                Harness.Click(form, "MenuDiscLocation");
                Form disc = Application.OpenForms.OfType<FormDiscLocation>().Single();
                // Controls are picked by type and order: first text box for location, last for
                // borrower, and the only date picker, check box and button.
                Controls(disc).OfType<TextBox>().First().Text = "Shelf 2";
                Controls(disc).OfType<TextBox>().Last().Text = "Carol";
                Controls(disc).OfType<DateTimePicker>().Single().Value = new DateTime(2024, 3, 5);
                Controls(disc).OfType<CheckBox>().Single().Checked = true;
                Controls(disc).OfType<Button>().Single().PerformClick();
                Harness.Click(form, "MenuMovieLoans");
                // Closed and then asked for again, the same dialog object must be visible, not
                // disposed.
                disc.Close();
                Harness.Click(form, "MenuDiscLocation");
                Assert.True(disc.Visible);
            });
            DML_Movie beta = Saved("Beta");
            Assert.Equal("Shelf 2", beta.DiscLoc);
            Assert.True(beta.OnLoan);
            Assert.Equal("Carol", beta.LoanedTo);
            Assert.Equal(new DateTime(2024, 3, 5), beta.LoanDate);
            // The loan report goes to Download/MoviesOnLoan.txt under the app folder and names
            // only movies on loan.
            string report = File.ReadAllText(Path.Combine(Harness.AppDir, "Download", "MoviesOnLoan.txt"));
            Assert.Contains("Beta", report);
            Assert.Contains("Carol", report);
            Assert.DoesNotContain("Alpha", report);
        }

        [Fact]
        public void EditTheHighlightedMovieTitleRenamesItsArt()
        {
            StartOn("Alpha", "Beta", "Gamma");
            string cover = Path.Combine(Harness.CoversDir, "Beta_cover.jpg");
            WriteArt(cover);
            // Highlights a movie, opens the edit dialog, puts the new title in its first text box,
            // saves, then pumps so the form can show the change.
            void Rename(FormMain form, int movieNum, string title)
            {
                Highlight(form, movieNum);
                Harness.Click(form, "MenuEdit");
                Form edit = Application.OpenForms.OfType<FormEditMovieDetails>().Single();
                Controls(edit).OfType<TextBox>().First().Text = title;
                Controls(edit).OfType<Button>().Single(b => b.Text == "Save").PerformClick();
                Harness.Pump(200);
            }
            Harness.Run(form =>
            {
                Rename(form, 1, "Zulu");
                Assert.Equal("Zulu", Harness.Text(form, "LabelTitle"));
            });
            Assert.Equal(new[] { "Alpha", "Gamma", "Zulu" }, Harness.ReadLibrary().Select(m => m.Title).OrderBy(t => t));
            // The cover follows the title: Beta_cover.jpg is gone and Zulu_cover.jpg exists.
            Assert.False(File.Exists(cover));
            Assert.True(File.Exists(Path.Combine(Harness.CoversDir, "Zulu_cover.jpg")));
            Harness.Run(form =>
            {
                // Sorted by title the covers are now Alpha, Gamma, Zulu, so number 2 is Zulu.
                Highlight(form, 2);
                Assert.Equal("Zulu", Harness.Text(form, "LabelTitle"));
                // Gamma takes the title of Alpha, which comes before it: it replaces Alpha.
                Rename(form, 1, "Alpha");
            });
            Assert.Equal(new[] { "Alpha", "Zulu" }, Harness.ReadLibrary().Select(m => m.Title).OrderBy(t => t));
            Assert.Equal("Gamma overview", Saved("Alpha").Overview);
        }

        [Fact]
        public void DeleteTheHighlightedMovieAndItsArt()
        {
            Harness.Clean();
            // The colon in Beta: Resurrection becomes '_' in all three art file names.
            Harness.WriteLibrary(Harness.Movie("Alpha"), Harness.Movie("Beta: Resurrection"), Harness.Movie("Gamma", certification: "R"));
            string[] art =
            {
                Path.Combine(Harness.CoversDir, "Beta_ Resurrection_cover.jpg"),
                Path.Combine(Harness.AppDir, "MovieImages", "Thumbs", "Beta_ Resurrection_thumb.jpg"),
                Path.Combine(Harness.AppDir, "MovieImages", "Backdrops", "Beta_ Resurrection_backdrop.jpg")
            };
            foreach (string file in art)
                WriteArt(file);
            Harness.Run(form =>
            {
                // The filter hides Gamma, which the delete keeps.
                Harness.Click(form, "mnuRatePG");
                // With Gamma filtered out, number 1 is Beta.
                Highlight(form, 1);
                // Posted before the click, this runs in the confirmation's own loop: Yes.
                form.BeginInvoke((Action)(() =>
                    Application.OpenForms.Cast<Form>().Single(f => f.Text == "Delete This Movie?").DialogResult = DialogResult.Yes));
                Harness.Click(form, "MenuDeleteMovie");
                // Only Alpha stays on screen, while the saved file still holds Gamma.
                Assert.Equal(new[] { "Alpha" }, form._movieTitles);
            });
            Assert.Equal(new[] { "Alpha", "Gamma" }, Harness.ReadLibrary().Select(m => m.Title).OrderBy(t => t));
            Assert.DoesNotContain(art, File.Exists);
        }

        [Fact]
        public void BackUpTheThreeDataFiles()
        {
            StartOn("Alpha");
            // An empty playlist file is written so all three data files exist to be backed up.
            File.WriteAllText(Path.Combine(Harness.DataDir, "dmlPlaylists.json"), "[]");
            Harness.Run(form => Harness.Click(form, "MenuBackupMovieFile"));
            string[] backups = Directory.GetFiles(Path.Combine(Harness.DataDir, "Backup")).Select(Path.GetFileName).ToArray();
            // Each backup name ends with '~' and the data file's name; Assert.Single requires
            // exactly one per file.
            foreach (string name in new[] { "dmlMovies.json", "dmlParameters.json", "dmlPlaylists.json" })
                Assert.Single(backups, b => b.EndsWith("~" + name));
        }

        /// <summary>
        /// Only the dialog's direct children are searched, not nested controls.
        /// </summary>
        private static System.Collections.Generic.IEnumerable<Control> Controls(Control parent)
        {
            return parent.Controls.Cast<Control>();
        }
    }
}
