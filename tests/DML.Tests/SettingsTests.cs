/*
 * Drives the main form's settings dialogs and menus through Harness and checks the form's private
 * fields, read by name, along with what reaches disk. Each test starts with Harness.Clean and then
 * runs one or two Harness.Run callbacks; where there are two, the second sees only what the first
 * saved. The helpers find open dialogs in Application.OpenForms and write one-colour backdrop
 * files, so a single drawn pixel shows which backdrop was used. EditParameters must wait for the
 * start-up file check before it saves, and the colour check test answers a question box from
 * inside that box's own message loop.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DML;
using Newtonsoft.Json;
using Xunit;

namespace DML.Tests
{
    public class SettingsTests
    {
        /// <summary>
        /// Takes the last form of type T listed in Application.OpenForms; Last throws when none is
        /// open, which fails the calling test.
        /// </summary>
        private static T Open<T>() where T : Form
        {
            return Application.OpenForms.OfType<T>().Last();
        }

        /// <summary>
        /// Opens the drive locations dialog, lets the caller change its text boxes and check boxes,
        /// then saves. The lists keep the order of the dialog's Controls collection, so the indexes
        /// the tests use follow that order: box 0 selected drives, 1 network drives, 2 extensions,
        /// 3 opacity, and check box 0 auto-select.
        /// </summary>
        private static void EditParameters(FormMain form, Action<List<TextBox>, List<CheckBox>> edit)
        {
            // The save starts a file check, so the one of the start must be over.
            while (((BackgroundWorker)Harness.Field(form, "_backgroundWorker1")).IsBusy)
                Harness.Pump(100);
            Harness.Click(form, "mnuDriveLocations");
            FormEditParameters f = Open<FormEditParameters>();
            edit(f.Controls.OfType<TextBox>().ToList(), f.Controls.OfType<CheckBox>().ToList());
            // Single fails if the dialog has no button captioned Save, or more than one. The pump
            // after it lets the save, and the file check it starts, run before the caller asserts.
            f.Controls.OfType<Button>().Single(b => b.Text == "Save").PerformClick();
            Harness.Pump(300);
        }

        private static Parameters Saved(string key)
        {
            // Reads dmlParameters.json from the data folder as a list of Parameters and returns
            // the one entry with this key; Single throws if the key is missing or repeated.
            return JsonConvert.DeserializeObject<List<Parameters>>(File.ReadAllText(Path.Combine(Harness.DataDir, "dmlParameters.json"))).Single(p => p.Key == key);
        }

        /// <summary>
        /// Writes a 40 by 30 jpeg of one colour named after the file title. A colon in a movie
        /// title appears as an underscore in that file title, as with Gamma_ Two.
        /// </summary>
        private static void Backdrop(string fileTitle, Color color)
        {
            string dir = Path.Combine(Harness.AppDir, "MovieImages", "Backdrops");
            Directory.CreateDirectory(dir);
            using (Bitmap b = new Bitmap(40, 30))
            {
                using (Graphics g = Graphics.FromImage(b))
                    g.Clear(color);
                b.Save(Path.Combine(dir, fileTitle + "_backdrop.jpg"), ImageFormat.Jpeg);
            }
        }

        private static void ClickOn(FormMain form, string control)
        {
            // Calls the protected Control.OnClick through reflection, which raises the named
            // control's Click event as a mouse click would. It serves panels, which have no menu
            // item to click.
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Harness.Field(form, control), new object[] { EventArgs.Empty });
        }

        private static bool OnTop(FormMain form, string panel)
        {
            Control c = (Control)Harness.Field(form, panel);
            // Child index 0 is the front of the parent's z-order, so the panel is in front of its
            // siblings.
            return c.Parent.Controls.GetChildIndex(c) == 0;
        }

        [Fact]
        public void DrivesAndFileTypesAreSavedAndUsedByTheNextFileCheck()
        {
            Harness.Clean();
            Harness.Run(form =>
            {
                EditParameters(form, (texts, checks) =>
                {
                    texts[0].Text = "/media/one/ /media/two/";
                    texts[1].Text = "/mnt/net/";
                    texts[2].Text = ".mkv .ts";
                    checks[0].Checked = false;
                    // Not a number: a harmless mistake that keeps the opacity in use.
                    texts[3].Text = "lots";
                });
                Assert.Equal("/media/one/ /media/two/", Harness.Field(form, "_selectedDrives"));
                Assert.Equal(false, Harness.Field(form, "_autoSelectDrives"));
                // 0.4 is the opacity in use before the edit, and text that is not a number leaves
                // it as it was.
                Assert.Equal(0.4f, Harness.Field(form, "_opacityVal"));
            });
            Harness.Run(form =>
            {
                // A new Run loads what the first one saved, so these values come from the saved
                // settings.
                Assert.Equal("/mnt/net/", Harness.Field(form, "_networkDrives"));
                // The extension text is split at the space into .mkv and .ts, kept in typed order
                // after two leading entries of the string False.
                Assert.Equal(new object[] { "False", "False", ".mkv", ".ts" }, ((ArrayList)Harness.Field(form, "_fileExts")).ToArray());
            });
        }

        [Fact]
        public void OpacityIsSavedAndTheBackdropIsDrawnWithIt()
        {
            Harness.Clean();
            Harness.WriteLibrary(Harness.Movie("Alpha"), Harness.Movie("Beta"));
            Backdrop("Alpha", Color.Red);
            Backdrop("Beta", Color.Blue);
            Harness.Run(form =>
            {
                EditParameters(form, (texts, checks) => texts[3].Text = "0.6");
                Bitmap drawn = (Bitmap)((Panel)Harness.Field(form, "PanelMovies")).BackgroundImage;
                // The red backdrop at 60%: libgdiplus scales the colour of a jpeg, Windows its alpha.
                Color pixel = drawn.GetPixel(10, 10);
                // Red 255 at 0.6 gives 153 either way: alpha 153 with red 255, or alpha 255 with
                // red 153, both make A * R / 255 equal 153. The range allows about 3 for jpeg
                // error.
                Assert.InRange(pixel.A * pixel.R / 255, 150, 156);
                // The next movie's backdrop and text take the place of the last ones, which are let go.
                Bitmap text = (Bitmap)Harness.Field(form, "_drawingArea");
                Harness.Call(form, "FormMain_KeyDown", form, new KeyEventArgs(Keys.Right));
                // Right moves to Beta, whose backdrop is blue, so the same pixel now has a strong
                // blue channel.
                Assert.True(((Bitmap)((Panel)Harness.Field(form, "PanelMovies")).BackgroundImage).GetPixel(10, 10).B > 100);
                // A disposed System.Drawing image throws ArgumentException on Width, so these two
                // asserts show that both old bitmaps were disposed.
                Assert.Throws<ArgumentException>(() => drawn.Width);
                Assert.Throws<ArgumentException>(() => text.Width);
            });
            Assert.Equal(0.6f, Saved("Image_Opacity").OneFloatParam);
        }

        [Fact]
        public void ALargerTextSizeHoldsAfterARestart()
        {
            Harness.Clean();
            float size = 0;
            Harness.Run(form =>
            {
                // One point above the overview font at start; one press of Larger must reach
                // exactly this size.
                size = ((Font)Harness.Field(form, "_lblOViewFontSize")).Size + 1;
                Harness.Click(form, "MenuIncreaseDecrease");
                FormChangeFontSize f = Open<FormChangeFontSize>();
                f.Controls.OfType<Button>().Single(b => b.Text == "Larger").PerformClick();
                Assert.Contains(size.ToString(), f.Controls.OfType<Label>().Single().Text);
                f.Close();
                // The music lists get smaller down to a least size.
                Harness.Click(form, "MenuChangeFont");
                Button smaller = Open<FormChangeFontSize>().Controls.OfType<Button>().Single(b => b.Text == "Smaller");
                // Twenty clicks aim to get past the least size. The second Run checks only the
                // overview font, so these clicks must leave it alone.
                for (int i = 0; i < 20; i++)
                    smaller.PerformClick();
            });
            Harness.Run(form => Assert.Equal(size, ((Font)Harness.Field(form, "_lblOViewFontSize")).Size));
        }

        [Fact]
        public void OneRowIsOneRowAfterARestart()
        {
            Harness.Clean();
            Harness.WriteLibrary(Harness.Movie("Alpha"), Harness.Movie("Beta"));
            Harness.Run(form => Harness.Click(form, "MenuRowsToDisplay"));
            Harness.Run(form =>
            {
                Assert.Equal(1, Harness.Field(form, "_numRowsToDisplay"));
                // After the switch to one row, the menu item names the other choice.
                Assert.Equal("Display 2 Rows Of Movie Titles", ((ToolStripMenuItem)Harness.Field(form, "MenuRowsToDisplay")).Text);
            });
        }

        [Fact]
        public void ViewsOpenAndCloseWithAClick()
        {
            Harness.Clean();
            Harness.WriteLibrary(Harness.Movie("Alpha"));
            Harness.Run(form =>
            {
                Harness.Click(form, "MenuShowText");
                Assert.False((bool)Harness.Field(form, "_showText"));
                Harness.Click(form, "MenuViewAllDetails");
                // Each view brings its own panel to the front, and a click on that panel puts
                // PanelMovies back in front.
                Assert.True(OnTop(form, "PanelMovieDetail"));
                ClickOn(form, "PanelMovieDetail");
                Assert.True(OnTop(form, "PanelMovies"));
                Harness.Click(form, "MenuViewBackground");
                Assert.True(OnTop(form, "PanelMovieBackground"));
                ClickOn(form, "PanelMovieBackground");
                Assert.True(OnTop(form, "PanelMovies"));
            });
        }

        [Fact]
        public void TheMoviesTMDBPageGoesToTheBrowser()
        {
            // Mono has no browser to hand the address to: it runs the address as a program, so a
            // script at that path shows which address was handed over.
            Harness.Clean();
            Harness.WriteLibrary(Harness.Movie("Alpha"));
            // Unix reads the two slashes after https: in an address as one, so the address the
            // form hands over names this same file under a folder called https:.
            string page = Path.GetFullPath("https:/www.themoviedb.org/movie/100");
            string opened = Path.GetFullPath("opened.txt");
            Directory.CreateDirectory(Path.GetDirectoryName(page));
            File.WriteAllText(page, "#!/bin/sh\ntouch '" + opened + "'\n");
            System.Diagnostics.Process.Start("chmod", "+x \"" + page + "\"").WaitForExit();
            // A file left over from an earlier run would pass the assert without the script
            // running, so it is removed first.
            File.Delete(opened);
            try
            {
                Harness.Run(form => Harness.Click(form, "MenuViewViaTMDB"));
                Assert.True(File.Exists(opened));
            }
            finally
            {
                // Removes the whole https: folder tree, script included, even when the assert
                // fails.
                Directory.Delete(Path.GetFullPath("https:"), true);
            }
        }

        [Fact]
        public void TheVersionFormShowsTheVersion()
        {
            Harness.Clean();
            Harness.Run(form =>
            {
                Harness.Click(form, "MenuVersion");
                // The first control of the version form holds the name and the version on two
                // lines.
                Assert.Equal("DML" + Environment.NewLine + "Version 1.0.0.0", Open<FormVersion>().Controls[0].Text);
            });
        }

        [Fact]
        public void TheColourCheckSavesADepthForEachMovieWithABackdrop()
        {
            Harness.Clean();
            // Beta gets no backdrop file. The colon in Gamma: Two becomes an underscore in its
            // backdrop file title.
            Harness.WriteLibrary(Harness.Movie("Alpha"), Harness.Movie("Beta"), Harness.Movie("Gamma: Two"));
            Backdrop("Alpha", Color.White);
            Backdrop("Gamma_ Two", Color.Black);
            Harness.Run(form =>
            {
                ((ToolStripMenuItem)Harness.Field(form, "MenuCheckAllImageDepths")).PerformClick();
                // The worker asks at once. Posted after its question, this runs in the question's
                // own loop, ahead of the harness, and answers Yes.
                System.Threading.Thread.Sleep(1000);
                bool askedOnWindowThread = false;
                form.BeginInvoke((Action)(() =>
                {
                    Form question = Application.OpenForms.Cast<Form>().Single(f => f.Text == "Color Depth Processing");
                    // InvokeRequired is false only when this callback runs on the thread that
                    // created the question form.
                    askedOnWindowThread = !question.InvokeRequired;
                    question.Invoke((Action)(() => question.DialogResult = DialogResult.Yes));
                }));
                // Waits up to 100 steps of 100 ms for the first movie's saved depth to turn
                // non-zero, then pumps once more so the rest can be written and the progress form
                // can close.
                for (int i = 0; i < 100 && Harness.ReadLibrary()[0].AvgColorDepth == 0; i++)
                    Harness.Pump(100);
                Harness.Pump(200);
                Assert.True(askedOnWindowThread);
                Assert.Empty(Application.OpenForms.OfType<FormProgress>());
            });
            // The saved depths come in the order ReadLibrary returns the movies.
            Assert.Equal(new[] { 255, 0, 31 }, Harness.ReadLibrary().Select(m => m.AvgColorDepth));
        }
    }
}
