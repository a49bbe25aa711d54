/*
 * Checks what the main form shows at start-up and as it is browsed, reading private fields by name
 * through Harness. Each test starts from Harness.Clean and writes its own library. The browsing
 * tests read _loadNumColumnsForWidth at run time, so the expected positions, read from the n of m
 * header, follow the grid's width. Keys are sent by calling the form's key handlers directly, and
 * Harness.Pump lets each move settle before the header is read.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace DML.Tests
{
    public class StartTests
    {
        [Fact]
        public void FirstStartWritesTheDefaultParametersAndShowsAnEmptyLibrary()
        {
            Harness.Clean();
            // With no library the header reads 0 Titles, and the parameters file exists once this
            // Run returns.
            Harness.Run(form => Assert.Equal("0 Titles", Harness.Text(form, "LabelMovieNumOfNum")));
            Assert.True(File.Exists(Path.Combine(Harness.DataDir, "dmlParameters.json")));
            Harness.Run(form =>
            {
                // The browse keys find no movie to go to.
                Harness.Call(form, "FormMain_KeyUp", form, new KeyEventArgs(Keys.End));
                Harness.Call(form, "FormMain_KeyDown", form, new KeyEventArgs(Keys.Right));
                // Neither key finds a movie, so the header is unchanged.
                Assert.Equal("0 Titles", Harness.Text(form, "LabelMovieNumOfNum"));
            });
            Assert.Empty(Harness.Messages);
        }

        [Fact]
        public void StartShowsTheLibraryInTheHeaderGridAndDetails()
        {
            Harness.Clean();
            // Title order puts Apple Field ahead of Moon Lake and Zebra Road, so it is 1 of 3 and
            // fills the title and tagline labels.
            Harness.WriteLibrary(Harness.Movie("Zebra Road"), Harness.Movie("Apple Field", genre: "Comedy"), Harness.Movie("Moon Lake"));
            Directory.CreateDirectory(Harness.CoversDir);
            using (var cover = new System.Drawing.Bitmap(20, 30))
                cover.Save(Path.Combine(Harness.CoversDir, "Apple Field_cover.jpg"), System.Drawing.Imaging.ImageFormat.Jpeg);
            Harness.Run(form =>
            {
                Assert.Equal("1 of 3", Harness.Text(form, "LabelMovieNumOfNum"));
                Assert.Equal("Apple Field", Harness.Text(form, "LabelTitle"));
                Assert.Equal("Apple Field tagline", Harness.Text(form, "LabelTagline"));
                var covers = (PictureBox[])Harness.Field(form, "_imagePictureDisplay");
                Assert.Equal(new System.Drawing.Size(20, 30), covers[0].Image.Size);
                // The other two boxes also hold an image, although they have no cover file.
                Assert.All(covers.Take(3), c => Assert.NotNull(c.Image));
                Harness.Click(form, "MenuViewAllDetails");
                Assert.Equal("Apple Field overview", Harness.Text(form, "LabelOverviewText"));
            });
        }

        [Fact]
        public void BrowseKeysMoveTheHighlightAndTheHeaderFollows()
        {
            Harness.Clean();
            // The letters repeat every 26, so the last four titles start A to D again. With
            // two-digit numbers the order runs A Title 00, A Title 26, B Title 01 and so on.
            Harness.WriteLibrary(Enumerable.Range(0, 30).Select(i => Harness.Movie((char)('A' + i % 26) + " Title " + i.ToString("00"))).ToArray());
            Harness.Run(form =>
            {
                string Header() => Harness.Text(form, "LabelMovieNumOfNum");
                void Key(string handler, Keys key) { Harness.Call(form, handler, form, new KeyEventArgs(key)); Harness.Pump(100); }

                Key("FormMain_KeyDown", Keys.Right);
                Assert.Equal("2 of 30", Header());
                Key("FormMain_KeyDown", Keys.Left);
                Assert.Equal("1 of 30", Header());
                int columns = (int)Harness.Field(form, "_loadNumColumnsForWidth");
                Key("FormMain_KeyDown", Keys.Down);
                // Down moves one full row, from 1 to columns + 1.
                Assert.Equal((columns + 1) + " of 30", Header());
                Key("FormMain_KeyUp", Keys.End);
                Assert.Equal("30 of 30", Header());
                Key("FormMain_KeyDown", Keys.Right);
                // Right on the last title stays there.
                Assert.Equal("30 of 30", Header());
                Key("FormMain_KeyDown", Keys.Left);
                Assert.Equal("29 of 30", Header());
                Key("FormMain_KeyUp", Keys.Home);
                Assert.Equal("1 of 30", Header());
                var down = new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0);
                Harness.Call(form, "PctArrowDown_MouseUp", form, down);
                // The down arrow picture moves one row, like the Down key.
                Assert.Equal((columns + 1) + " of 30", Header());
                // A wheel delta of +120 scrolls up one row, back to the first title.
                Harness.Call(form, "PanelMainMouseWheelEvent", form, new MouseEventArgs(MouseButtons.None, 0, 0, 0, 120));
                Assert.Equal("1 of 30", Header());
                // A letter key jumps to the first title that starts with it, here D Title 03.
                Key("FormMain_KeyUp", Keys.D);
                Assert.StartsWith("D Title", Harness.Text(form, "LabelTitle"));
                // The wheel with the pointer low on the grid moves it up to the row under the cast.
                var covers = (PictureBox[])Harness.Field(form, "_imagePictureDisplay");
                Harness.Call(form, "PanelMainMouseWheelEvent", form, new MouseEventArgs(MouseButtons.None, 0, 0, covers.Last().Top, 120));
                // The pointer must land 10 pixels below the cast area, measured in PanelMovies'
                // own coordinates.
                int underCast = (int)Harness.Field(form, "_paramCastTop") + (int)Harness.Field(form, "_paramCastHeight") + 10;
                Assert.Equal(underCast, ((Control)Harness.Field(form, "PanelMovies")).PointToClient(Cursor.Position).Y);
            });
        }

        [Fact]
        public void KeysAcrossAPageBoundaryMoveToTheNeighbouringPoster()
        {
            Harness.Clean();
            // Two-digit numbers keep string order the same as number order, from Title 01 to Title
            // 40.
            Harness.WriteLibrary(Enumerable.Range(1, 40).Select(i => Harness.Movie("Title " + i.ToString("00"))).ToArray());
            Harness.Run(form =>
            {
                int columns = (int)Harness.Field(form, "_loadNumColumnsForWidth");
                void Key(string handler, Keys key, int shown)
                {
                    Harness.Call(form, handler, form, new KeyEventArgs(key));
                    Harness.Pump(100);
                    Assert.Equal(shown + " of 40", Harness.Text(form, "LabelMovieNumOfNum"));
                }

                Key("FormMain_KeyDown", Keys.Right, 2);
                Key("FormMain_KeyDown", Keys.Down, columns + 2);
                Key("FormMain_KeyDown", Keys.Down, 2 * columns + 2);
                Key("FormMain_KeyDown", Keys.Up, columns + 2);
                // From columns + 2, two presses of Left reach columns, the last poster of the
                // first row, crossing the row start.
                Key("FormMain_KeyDown", Keys.Left, columns + 1);
                Key("FormMain_KeyDown", Keys.Left, columns);
                Key("FormMain_KeyUp", Keys.Home, 1);
                // Left on the first title stays put, as Right does on the last.
                Key("FormMain_KeyDown", Keys.Left, 1);
                Key("FormMain_KeyUp", Keys.End, 40);
                Key("FormMain_KeyDown", Keys.Left, 39);
                Key("FormMain_KeyUp", Keys.End, 40);
                Key("FormMain_KeyDown", Keys.Right, 40);
                Harness.Click(form, "MenuRate3"); // acts on the movie framed: none past the end
                // Up from 40 moves one row back to 40 - columns, and Down returns to 40.
                Key("FormMain_KeyDown", Keys.Up, 40 - columns);
                Key("FormMain_KeyDown", Keys.Down, 40);
            });
        }

        [Fact]
        public void WindowModesAndF11ChangeTheFrame()
        {
            Harness.Clean();
            Harness.Run(form =>
            {
                Harness.Click(form, "ctxtmenuItemMinimize");
                // The minimize mode leaves the form with no border.
                Assert.Equal(FormBorderStyle.None, form.FormBorderStyle);
                Harness.Call(form, "FormMain_KeyDown", form, new KeyEventArgs(Keys.F11));
                // F11 switches to full mode, shown by its checked menu item; a second F11 brings a
                // border back.
                Assert.True(((ToolStripMenuItem)Harness.Field(form, "ctxtmenuItemFull")).Checked);
                Harness.Call(form, "FormMain_KeyDown", form, new KeyEventArgs(Keys.F11));
                Assert.NotEqual(FormBorderStyle.None, form.FormBorderStyle);
            });
        }
    }
}
