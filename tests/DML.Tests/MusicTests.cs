/*
 * Tests the music player of the main form against real files on disk. It covers song lists with
 * lengths and cover, playback with position updates, pause, seek and resume, volume kept between
 * runs, moving on to the next song, playlists saved, loaded and deleted, and songs removed from
 * the queue. The constructor writes a fresh artist folder per test and Dispose removes it. Each
 * test opens the music view with OpenMusic and usually queues and starts the first song with
 * QueueAndPlayFirst, then pumps the form for a set time before reading labels, bars and the player
 * position.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace DML.Tests
{
    /// <summary>
    /// Each test has its own artist in /MyMusic with one album of two 2-second MP3 files and a
    /// cover; the MCI stand-in plays them by the clock.
    /// </summary>
    public class MusicTests : IDisposable
    {
        /// <summary>
        /// A random eight-character suffix gives each test its own artist folder, so one test's
        /// songs are not mixed with another's.
        /// </summary>
        private readonly string _artist = "Artist " + Guid.NewGuid().ToString("N").Substring(0, 8);
        private string ArtistDir => Path.Combine("/MyMusic", _artist);

        public MusicTests()
        {
            Harness.Clean();
            string album = Path.Combine(ArtistDir, "Album");
            Directory.CreateDirectory(album);
            // 77 silent MPEG-1 layer III frames, 32 kbit/s mono at 44.1 kHz: 2.002 seconds.
            byte[] mp3 = new byte[77 * 104];
            // Each 104-byte slot gets the same four header bytes and stays zero after them; both
            // songs are the same bytes under different names.
            for (int i = 0; i < mp3.Length; i += 104)
            {
                mp3[i] = 0xFF; mp3[i + 1] = 0xFB; mp3[i + 2] = 0x10; mp3[i + 3] = 0xC0;
            }
            File.WriteAllBytes(Path.Combine(album, "01 First.mp3"), mp3);
            File.WriteAllBytes(Path.Combine(album, "02 Second.mp3"), mp3);
            // Later asserts check for this 2 by 2 size to know the album cover is what is shown.
            using (var cover = new Bitmap(2, 2))
                cover.Save(Path.Combine(album, "Folder.jpg"), ImageFormat.Jpeg);
        }

        public void Dispose()
        {
            Directory.Delete(ArtistDir, true);
            // /MyMusic itself is removed only once no other artist folder is left in it.
            if (!Directory.EnumerateFileSystemEntries("/MyMusic").Any())
                Directory.Delete("/MyMusic");
        }

        private void OpenMusic(FormMain form)
        {
            // A left mouse-up on the music picture opens the music view; selecting the artist and
            // a Down key-up on the album list loads its songs.
            Harness.Call(form, "PctMusic_MouseUp", form, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
            ((ListBox)Harness.Field(form, "ListAlbums")).SelectedItem = _artist;
            Harness.Call(form, "ListAlbums_KeyUp", form, new KeyEventArgs(Keys.Down));
        }

        private void QueueAndPlayFirst(FormMain form)
        {
            // Every song row is selected and double-clicked into the queue, then the first queue
            // row is double-clicked to start it.
            foreach (ListViewItem row in Songs(form).Items)
                row.Selected = true;
            Harness.Call(form, "ListSongs_DoubleClick", form, EventArgs.Empty);
            Queue(form).Items[0].Selected = true;
            Harness.Call(form, "ListNowPlaying_MouseDoubleClick", form, new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0));
        }

        private static ListView Songs(FormMain form) => (ListView)Harness.Field(form, "ListSongs");
        private static ListView Queue(FormMain form) => (ListView)Harness.Field(form, "ListNowPlaying");
        /// <summary>
        /// Reads the player's own position; the seek test shows it is in milliseconds, a bar value
        /// of 1 giving 1000.
        /// </summary>
        private static long Position(FormMain form) => (long)Harness.Call(Harness.Field(form, "mpegplayer"), "GetPosition");

        /// <summary>
        /// Saves the queue to slot 1 under the name typed in the name dialog.
        /// </summary>
        private static void SavePlaylistOne(FormMain form, string name)
        {
            Harness.Click(form, "MenuSavePL_1");
            FormPlaylistName dialog = Application.OpenForms.OfType<FormPlaylistName>().Single();
            dialog.TextBoxValue.Text = name;
            dialog.ButtonOk.PerformClick();
        }

        [Fact]
        public void ListsTheArtistAndItsSongsWithLengths()
        {
            Harness.Run(form =>
            {
                OpenMusic(form);
                Assert.Contains(_artist, ((ListBox)Harness.Field(form, "ListAlbums")).Items.Cast<string>());
                // The first row's sub-items are the name without extension, the length as m:ss,
                // and the album.
                Assert.Equal(new[] { "01 First", "0:02", "Album" }, Songs(form).Items[0].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text));
                Assert.Equal("02 Second", Songs(form).Items[1].Text);
                // Clicking a song shows its album's cover; a ctrl-click that leaves none selected shows it still.
                Songs(form).Items[1].Selected = true;
                Harness.Call(form, "ListSongs_Click", form, EventArgs.Empty);
                Songs(form).SelectedItems.Clear();
                Harness.Call(form, "ListSongs_Click", form, EventArgs.Empty);
                Assert.Equal(2, ((Panel)Harness.Field(form, "PctCoverArt")).BackgroundImage.Width);
            });
        }

        [Fact]
        public void PlayingShowsTheSongAndMovesThePosition()
        {
            Harness.Run(form =>
            {
                OpenMusic(form);
                QueueAndPlayFirst(form);
                // After 1.3 seconds of the 2-second song, the bar and the label both read whole
                // second 1.
                Harness.Pump(1300);
                Assert.Contains("First", Harness.Text(form, "LabelThisSongInfo"));
                Assert.Contains("Song Length: 00:02", Harness.Text(form, "LabelThisSongInfo2"));
                Assert.Equal(2, ((PictureBox)Harness.Field(form, "pctSmallCover")).Image.Width);
                Assert.Equal(1, ((TrackBar)Harness.Field(form, "TrkPosition")).Value);
                Assert.Equal("0:01", Harness.Text(form, "LabelPosTime"));
            });
        }

        [Fact]
        public void SpacePausesAndPlayResumes()
        {
            Harness.Run(form =>
            {
                OpenMusic(form);
                QueueAndPlayFirst(form);
                Harness.Pump(400);
                Harness.Call(form, "ListNowPlaying_KeyUp", form, new KeyEventArgs(Keys.Space));
                // Space on the queue pauses, so the position read now must not move over the next
                // 600 ms.
                long paused = Position(form);
                Harness.Pump(600);
                Assert.Equal(paused, Position(form));
                // A seek while paused moves the song and leaves it paused.
                ((TrackBar)Harness.Field(form, "TrkPosition")).Value = 1;
                Harness.Call(form, "TrkPosition_Scroll", form, EventArgs.Empty);
                Harness.Pump(300);
                // The bar at 1 seeks to 1000 ms; the assignment also moves the baseline for the
                // resume check.
                Assert.Equal(paused = 1000, Position(form));
                Harness.Call(form, "PctPlay_Click", form, EventArgs.Empty);
                Harness.Pump(400);
                // Play resumes from 1000, so 400 ms later the position must be more than 200 ms
                // past it.
                Assert.True(Position(form) > paused + 200);
            });
        }

        [Fact]
        public void VolumeFromKeyAndBarIsSaved()
        {
            Harness.Run(form =>
            {
                OpenMusic(form);
                Harness.Call(form, "FormMain_KeyDown", form, new KeyEventArgs(Keys.Oemplus));
                // Oemplus on key-down shows 70 in the volume label; the bar is then set to 30 and
                // its scroll handler run.
                Assert.Equal("70", Harness.Text(form, "LabelVol"));
                ((TrackBar)Harness.Field(form, "TrkVolAll")).Value = 30;
                Harness.Call(form, "TrkVolAll_Scroll", form, EventArgs.Empty);
            });
            Harness.Run(form =>
            {
                OpenMusic(form);
                // The second Run opens a new form, which must show the saved 30.
                Assert.Equal(30, ((TrackBar)Harness.Field(form, "TrkVolAll")).Value);
            });
        }

        [Fact]
        public void NextSongStartsByItselfAtTheEnd()
        {
            Harness.Run(form =>
            {
                OpenMusic(form);
                QueueAndPlayFirst(form);
                // Five seconds outlasts the 2-second first song, so the second must be playing
                // with its queue row selected.
                Harness.Pump(5000);
                Assert.Contains("Second", Harness.Text(form, "LabelThisSongInfo"));
                Assert.Equal(1, Queue(form).SelectedItems[0].Index);
            });
        }

        [Fact]
        public void SavedPlaylistLoadsAfterClearingAndAfterRestart()
        {
            string first = null;
            Harness.Run(form =>
            {
                OpenMusic(form);
                QueueAndPlayFirst(form);
                // The second column of the first queue row is kept to compare after the restart.
                first = Queue(form).Items[0].SubItems[1].Text;
                SavePlaylistOne(form, "Evening");
                Harness.Click(form, "MenuClearList");
                Assert.Equal(0, Queue(form).Items.Count);
                Harness.Click(form, "MenuLoadPL_1");
                Assert.Equal(2, Queue(form).Items.Count);
            });
            Harness.Run(form =>
            {
                OpenMusic(form);
                // The mouse-enter handler runs before the slot's text is read, which must then
                // show the saved name.
                Harness.Call(form, "MenuLoadPlayList_MouseEnter", form, EventArgs.Empty);
                Assert.Equal("Evening", ((ToolStripMenuItem)Harness.Field(form, "MenuLoadPL_1")).Text);
                Harness.Click(form, "MenuLoadPL_1");
                Assert.Equal(first, Queue(form).Items[0].SubItems[1].Text);
                Assert.Equal(2, Queue(form).Items.Count);
            });
        }

        [Fact]
        public void DeletedPlaylistStaysDeletedAfterRestart()
        {
            Harness.Run(form =>
            {
                OpenMusic(form);
                QueueAndPlayFirst(form);
                SavePlaylistOne(form, "Evening");
                // Slot 1 is saved again with an empty name before it is deleted.
                SavePlaylistOne(form, "");
                Harness.Click(form, "MenuDelPlay_1");
            });
            Harness.Run(form =>
            {
                OpenMusic(form);
                Harness.Click(form, "MenuLoadPL_1");
                Assert.Equal(0, Queue(form).Items.Count);
                // Loading the deleted slot adds nothing and leaves a message, found in
                // Harness.Messages.
                Assert.Contains(Harness.Messages, m => m.Contains("no songs saved to Play List 1"));
            });
        }

        [Fact]
        public void RemovingALaterSongKeepsThePlayingRowAndStopsAfterIt()
        {
            string album = Path.Combine(ArtistDir, "Album");
            // Two more copies make four songs; the third (index 2) is then started and the fourth
            // removed.
            File.Copy(Path.Combine(album, "01 First.mp3"), Path.Combine(album, "03 Third.mp3"));
            File.Copy(Path.Combine(album, "01 First.mp3"), Path.Combine(album, "04 Fourth.mp3"));
            Harness.Run(form =>
            {
                OpenMusic(form);
                QueueAndPlayFirst(form);
                Queue(form).Items[2].Selected = true;
                Harness.Call(form, "ListNowPlaying_MouseDoubleClick", form, new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0));
                Queue(form).Items[3].Selected = true;
                Harness.Click(form, "MenuRemThisSong");
                // The playing row keeps index 2; with nothing after it, the player must be stopped
                // once 3 seconds have passed.
                Assert.Equal(2, Queue(form).SelectedItems[0].Index);
                Harness.Pump(3000);
                Assert.True((bool)Harness.Field(form, "_isStopped"));
            });
        }

        [Fact]
        public void RemovedSongCanBeQueuedAgain()
        {
            Harness.Run(form =>
            {
                OpenMusic(form);
                QueueAndPlayFirst(form);
                Queue(form).Items[1].Selected = true;
                Harness.Click(form, "MenuRemThisSong");
                Assert.Equal(1, Queue(form).Items.Count);
                // Both song rows are still selected from QueueAndPlayFirst; double-clicking again
                // brings the queue back to two, not three.
                Harness.Call(form, "ListSongs_DoubleClick", form, EventArgs.Empty);
                Assert.Equal(2, Queue(form).Items.Count);
            });
        }
    }
}
