/*
 * Checks the lists and pages the main form writes from the library: text lists in three layouts, a
 * list split by disc type, and a report of movies with old image addresses. It also checks the
 * HTML page with its configurable column count, the mobile HTML page, and the mobile data file
 * with embedded thumbs. Most tests build the same five-movie library with colored thumbs, write
 * it, and drive the form through menu clicks, answering file dialogs through Harness.DialogAnswer
 * and reading the file back after the click. The colors let a test tell a thumb made from Gamma's
 * blue cover from the red ones.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DML;
using Newtonsoft.Json;
using Xunit;

namespace DML.Tests
{
    public class ListTests
    {
        /// <summary>
        /// Thumbs are named title_thumb.jpg here, with ':' turned into '_' by Library.
        /// </summary>
        private static readonly string Thumbs = Path.Combine(Harness.AppDir, "MovieImages", "Thumbs");

        /// <summary>
        /// Five movies; each has a red thumb under its legal file name but Gamma, which has a
        /// blue cover only.
        /// </summary>
        private static DML_Movie[] Library()
        {
            // Cleans first, so every test that calls it starts from empty data.
            Harness.Clean();
            var movies = new[]
            {
                Harness.Movie("Alpha", "2001-05-04", diskType: "DVD"), Harness.Movie("Beta: Part 2", "1999-01-01", diskType: "BR"),
                Harness.Movie("Delta", "1985-01-01", diskType: "VHS"), Harness.Movie("Epsilon", "2005-01-01", diskType: "DVD"),
                Harness.Movie("Gamma", "2010-01-01", diskType: "4K")
            };
            Directory.CreateDirectory(Thumbs);
            Directory.CreateDirectory(Harness.CoversDir);
            // Beta: Part 2 gets its thumb as "Beta_ Part 2_thumb.jpg", the name the page tests
            // look for.
            foreach (var m in movies)
                Picture(m.Title == "Gamma" ? Path.Combine(Harness.CoversDir, "Gamma_cover.jpg") : Path.Combine(Thumbs, m.Title.Replace(':', '_') + "_thumb.jpg"),
                    m.Title == "Gamma" ? Color.Blue : Color.Red);
            return movies;
        }

        /// <summary>
        /// Writes a 200 by 300 JPEG of a single color; the mobile page test expects thumbs at half
        /// that size, 100 by 150.
        /// </summary>
        private static void Picture(string path, Color color)
        {
            using (var b = new Bitmap(200, 300))
            {
                using (var g = Graphics.FromImage(b))
                    g.Clear(color);
                b.Save(path, ImageFormat.Jpeg);
            }
        }

        private static string SaveList(FormMain form, string menuItem)
        {
            string path = Path.Combine(Harness.AppDir, "list.txt");
            // Deleting first means the text read back can only come from this click.
            File.Delete(path);
            Harness.DialogAnswer = path;
            Harness.Click(form, menuItem);
            return File.ReadAllText(path);
        }

        /// <summary>
        /// Mono has no program to open a page with: Process.Start refuses an existing page as not
        /// executable (access denied, 5), where a missing one would be not found (2).
        /// </summary>
        private static void ClickOpens(FormMain form, string menuItem)
        {
            // The page is written before the open fails, which is why callers can read it right
            // after this returns.
            var e = Assert.Throws<Win32Exception>(() => ((ToolStripMenuItem)Harness.Field(form, menuItem)).PerformClick());
            Assert.Equal(5, e.NativeErrorCode);
        }

        /// <summary>
        /// The cells of each table row of thumbs, as the number of cells in it.
        /// </summary>
        private static int[] Columns(string html)
        {
            // Each "<table" starts one row of thumbs; Skip(1) drops the text before the first, and
            // each row counts its "<img " tags. Five movies at four columns give { 4, 1 }.
            return html.Split(new[] { "<table" }, StringSplitOptions.None).Skip(1)
                .Select(t => Regex.Matches(t, "<img ").Count).ToArray();
        }

        [Theory]
        [InlineData("mnuPrintTitlesOnly", "{0}\r\n")]
        [InlineData("mnuPrintTitleAndDate", "{0} ({1})\r\n")]
        [InlineData("mnuPrintTitleDateAndType", "{0} ({1}) {2}\r\n")]
        public void TextListHoldsEachMovieWithWhatItsNameSays(string menuItem, string line)
        {
            var movies = Library();
            Harness.WriteLibrary(movies);
            Harness.Run(form =>
            {
                string text = SaveList(form, menuItem);
                // Five movies were written, so the count line reads 5; each movie's line is then
                // looked up in this case's layout, e.g. "Alpha (2001)" plus CRLF for the
                // title-and-date case.
                Assert.StartsWith("Total movie count = 5", text);
                foreach (var m in movies)
                    Assert.Contains(string.Format(line, m.Title, m.GetReleaseYear(), m.GetDiskTypeString()), text);
            });
        }

        [Fact]
        public void SeparateListSplitsTheMoviesByDiscType()
        {
            Harness.WriteLibrary(Library());
            Harness.Run(form =>
            {
                string text = SaveList(form, "mnuCreateFileSeparateFileType");
                // Each heading carries its count: DVD has Alpha and Epsilon, every other type one
                // movie, listed under the heading as title and year.
                Assert.Contains("4K uhd Movies (1)\r\n\r\nGamma (2010)\r\n", text);
                Assert.Contains("Blu-Ray Movies (1)\r\n\r\nBeta: Part 2 (1999)\r\n", text);
                Assert.Contains("DVD Movies (2)\r\n\r\nAlpha (2001)\r\nEpsilon (2005)\r\n", text);
                Assert.Contains("VHS (1)\r\n\r\nDelta (1985)\r\n", text);
            });
        }

        [Fact]
        public void OldImagesListNamesTheMoviesWithOldImageAddresses()
        {
            var movies = Library();
            // Gamma, the last, is as a movie added by hand saves it: with no images.
            foreach (var m in movies.Take(4))
            {
                // Alpha, Beta, Delta and Epsilon get current addresses; then Alpha's backdrop size
                // and Delta's thumb host are changed, so only those two are reported, each with
                // its reason as the second column.
                m.ImgThumb = new ArrayList { "https://image.tmdb.org/t/p/w185/t.jpg" };
                m.ImgBackdrop = new ArrayList { "https://image.tmdb.org/t/p/w1280/b.jpg" };
            }
            movies[0].ImgBackdrop[0] = "https://image.tmdb.org/t/p/w1920/b.jpg";
            movies[2].ImgThumb[0] = "http://cf1.imgobject.com/t.jpg";
            Harness.WriteLibrary(movies);
            Harness.Run(form =>
            {
                string text = SaveList(form, "MenuListOldImages");
                Assert.Contains("Total movies with errors = 2", text);
                Assert.Contains("Alpha\tBackdrop 1920\r\n", text);
                Assert.Contains("Delta\tOld Thumbnail\r\n", text);
            });
        }

        [Fact]
        public void HtmlPageShowsEveryTitleAndThumbInTheColumnsSetUp()
        {
            var movies = Library();
            Harness.WriteLibrary(movies);
            // The create-and-view menu writes the page to the data folder under this fixed name.
            string page = Path.Combine(Harness.DataDir, "allMovies.html");
            Harness.Run(form =>
            {
                ClickOpens(form, "MenuCreateViewHTML");
                string html = File.ReadAllText(page);
                foreach (var m in movies)
                    Assert.Contains($"{m.Title.Replace(':', '_')}_thumb.jpg\" alt=\"{m.Title} ({m.GetReleaseYear()})", html);
                Assert.Equal(new[] { 5 }, Columns(html));

                // Four columns are set through the setup dialog; the old page is deleted so the
                // second read is the new output, and the setting must be in dmlParameters.json
                // after the form closes.
                Harness.Click(form, "MenuSetupHTML");
                var setup = Application.OpenForms.OfType<FormSetUpHTMLOutput>().Last();
                setup.TextBoxValue.Text = "4";
                setup.ButtonOk.PerformClick();
                File.Delete(page);
                ClickOpens(form, "MenuCreateViewHTML");
                Assert.Equal(new[] { 4, 1 }, Columns(File.ReadAllText(page)));
                ClickOpens(form, "MenuViewHTML");
            });
            Assert.Contains("htmlColumns", File.ReadAllText(Path.Combine(Harness.DataDir, "dmlParameters.json")));
        }

        [Fact]
        public void HtmlColumnsThatAreNotANumberGiveSix()
        {
            // Eight movies, the five of Library plus three Zeta titles, so six columns give rows
            // of 6 and 2.
            Harness.WriteLibrary(Library().Concat(Enumerable.Range(1, 3).Select(i => Harness.Movie("Zeta " + i))).ToArray());
            Harness.Run(form =>
            {
                Harness.Click(form, "MenuSetupHTML");
                var setup = Application.OpenForms.OfType<FormSetUpHTMLOutput>().Last();
                setup.TextBoxValue.Text = "four";
                setup.ButtonOk.PerformClick();
                string page = Path.Combine(Harness.AppDir, "page.html");
                File.Delete(page);
                Harness.DialogAnswer = page;
                Harness.Click(form, "MenuCreateNewHTML");
                Assert.Equal(new[] { 6, 2 }, Columns(File.ReadAllText(page)));
            });
        }

        [Fact]
        public void MobileHtmlPageShowsSmallThumbsBesideIt()
        {
            var movies = Library();
            Harness.WriteLibrary(movies);
            Harness.Run(form =>
            {
                ClickOpens(form, "MenuMobileHTML");
                string folder = Path.Combine(Harness.DataDir, "DML_Mobile");
                string html = File.ReadAllText(Path.Combine(folder, "allMovies.html"));
                // Gamma has no thumb file, only a cover, so it is left out; each other thumb must
                // be copied beside the page at 100 by 150.
                foreach (var m in movies.Where(m => m.Title != "Gamma"))
                {
                    string thumb = m.Title.Replace(':', '_') + "_thumb.jpg";
                    Assert.Contains($"<img src=\"{thumb}\"", html);
                    using (var image = Image.FromFile(Path.Combine(folder, thumb)))
                        Assert.Equal(new Size(100, 150), image.Size);
                }
            });
        }

        [Fact]
        public void MobileFileHoldsTheMoviesChosenWithTheirThumbs()
        {
            var movies = Library();
            // Epsilon gets an old LastUpdate so ButtonLast30 leaves it out; the four others make
            // up the file named Update1To4.
            movies[3].LastUpdate = "20100101";
            Harness.WriteLibrary(movies);
            Harness.Run(form =>
            {
                Harness.Click(form, "MenuDMLMobile");
                var dialog = Application.OpenForms.OfType<FormDMLMobileFiles>().Last();
                dialog.ButtonLast30.PerformClick();
            });
            var written = JsonConvert.DeserializeObject<List<DML_MobileMovie>>(
                File.ReadAllText(Path.Combine(Harness.DataDir, "DML_Mobile", "DMLMobileMovies_Update1To4.txt")));
            Assert.Equal(new[] { "Alpha", "Beta: Part 2", "Delta", "Gamma" }, written.Select(m => m.Title).OrderBy(t => t));
            foreach (var m in written)
                using (var thumb = new Bitmap(new MemoryStream(m.Thumb)))
                    Assert.True(thumb.GetPixel(50, 50) is Color c && (m.Title == "Gamma" ? c.B > 200 && c.R < 60 : c.R > 200 && c.B < 60), m.Title);
            // Building Gamma's mobile thumb also leaves a thumb file for it in the Thumbs folder.
            Assert.True(File.Exists(Path.Combine(Thumbs, "Gamma_thumb.jpg")));
        }

        /// <summary>
        /// Three movies with no art: each thumb comes from the web, none waiting on the one before.
        /// </summary>
        [Fact]
        public void MobileFileFetchesTheThumbsOfMoviesWithoutArt()
        {
            Harness.Clean();
            string[] posters = { "BrightwaterHarbor", "HarborClockmaker", "VelvetOrbitJunction" };
            Harness.WriteLibrary(posters.Select(p =>
            {
                var m = Harness.Movie(p);
                // No thumb or cover exists on disk for these three, so the only source is the
                // address in ImgThumb.
                m.ImgThumb = new ArrayList { "http://image.tmdb.org/t/p/w185/stubP" + p + ".jpg" };
                return m;
            }).ToArray());
            Harness.Run(form =>
            {
                Harness.Click(form, "MenuDMLMobile");
                Application.OpenForms.OfType<FormDMLMobileFiles>().Last().ButtonAll.PerformClick();
            });
            // Every thumb must have landed in the Thumbs folder under its poster name.
            Assert.All(posters, p => Assert.True(File.Exists(Path.Combine(Thumbs, p + "_thumb.jpg")), p));
        }
    }
}
