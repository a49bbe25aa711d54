/*
 * Runs the music side of the main window. It fills the artist list from the music folder, fills
 * the song list from the chosen artist's albums, plays songs through mpegplayer, and keeps the
 * volume, balance and position controls in step. _mp3Drive, which is set when the artists load,
 * together with _mp3Params[1] forms the root that song loading reads, so the artists must load
 * first. Playing takes the file path from _songToPlay[1] and the song from _currentPlayerList.
 * PlaySong starts the player, applies the volume, clears the pause and stop flags and starts the
 * position timer, which StopPlaying stops again.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace DML
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Lists the artists of the music folder, &lt;drive&gt;MyMusic\&lt;artist&gt;\&lt;album&gt;\&lt;song&gt;,
        /// on the first drive that has one.
        /// </summary>
        public void AddAllSongsFromMusicDirectory()
        {
            ListAlbums.Items.Clear();
            foreach (DriveInfo drive in DriveInfo.GetDrives())
            {
                // The folder is appended straight to the drive root. The loop breaks at the first
                // drive that has it, so artists on later drives are never listed.
                if (Directory.Exists(drive.Name + _mp3Params[1]))
                {
                    // LoadListAlbumsSelectedSongs builds every artist path from this drive, so it
                    // stays valid only while that drive holds the folder.
                    _mp3Drive = drive.Name;
                    string[] artists = Directory.GetDirectories(drive.Name + _mp3Params[1]);
                    // GetDirectories returns paths in no guaranteed order. Since every path shares
                    // the same root, sorting them orders the list by artist name.
                    Array.Sort(artists);
                    foreach (string artist in artists)
                    {
                        ListAlbums.Items.Add(Path.GetFileName(artist));
                    }
                    _musicDirectoriesLoaded = true;
                    break;
                }
            }
            if (ListAlbums.Items.Count > 0)
            {
                // With no artists found, the list stays empty and nothing is selected.
                ListAlbums.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Lists the songs of every album of the chosen artist. _songList is keyed by file
        /// location and the rows follow its order, so row n is _songList.GetByIndex(n).
        /// </summary>
        public void LoadListAlbumsSelectedSongs()
        {
            if (ListAlbums.SelectedItem == null)
            {
                return;
            }
            // Both are cleared together so the rows and _songList stay aligned index for index.
            _songList.Clear();
            ListSongs.Items.Clear();
            string artist = ListAlbums.SelectedItem.ToString();
            foreach (string album in Directory.GetDirectories(Path.Combine(_mp3Drive + _mp3Params[1], artist)))
            {
                foreach (string file in Directory.GetFiles(album))
                {
                    // The extension is lower-cased before the lookup, so a file ending ".MP3"
                    // matches only if _musicFileTypes holds ".mp3" with its dot.
                    if (Array.IndexOf(_musicFileTypes, Path.GetExtension(file).ToLower()) >= 0)
                    {
                        _songList.Add(file, GetSongFromFile(file, artist, Path.GetFileName(album)));
                    }
                }
            }
            for (int i = 0; i < _songList.Count; i++)
            {
                Song song = (Song)_songList.GetByIndex(i);
                // The columns are the title without its extension, the length text and the album
                // name.
                ListSongs.Items.Add(new ListViewItem(new string[] { song.GetTitleMinusExtension(), song.SLength, song.AlbumName }));
            }
        }

        private Song GetSongFromFile(string file, string artist, string album)
        {
            // These defaults stand when TagLib fails, so such a song shows "0:00" and track 0.
            TimeSpan length = TimeSpan.Zero;
            int track = 0;
            try
            {
                using (TagLib.File tags = TagLib.File.Create(file))
                {
                    length = tags.Properties.Duration;
                    // Tag.Track is unsigned, and 0 means the file has no track number.
                    track = (int)tags.Tag.Track;
                }
            }
            catch (Exception)
            {
                // A file TagLib cannot read is listed with no length.
            }
            // The length is whole minutes and then two-digit seconds, with no hours. For example,
            // 4 min 5.7 s gives TotalMinutes 4.095 and Seconds 5, so the text is "4:05", and a
            // 75-minute file shows "75:00".
            return new Song(Path.GetFileName(file), album, artist, (int)length.TotalMinutes + ":" + length.Seconds.ToString("00"),
                Path.GetExtension(file), file, track, new FileInfo(file).Length);
        }

        public void LoadAllFromListSongs()
        {
            foreach (ListViewItem item in ListSongs.Items)
            {
                // All rows are selected first, so AddSongsToList then runs over every listed song.
                item.Selected = true;
            }
            AddSongsToList();
        }

        /// <summary>
        /// Shows the first picture in the song's folder, else the placeholder: as the album's
        /// cover, or, for the song playing, as the small cover.
        /// </summary>
        public void SetTheImageFileForThisSong(string fileLocation, bool isPlaying, string albumName)
        {
            // The pick uses the order GetFiles returns, which is not sorted, so in a folder with
            // several pictures the chosen one is not fixed.
            Image cover = Properties.Resources.ImageNotAvailable;
            foreach (string file in Directory.GetFiles(Path.GetDirectoryName(fileLocation)))
            {
                string extension = Path.GetExtension(file).ToLower();
                if (extension == ".jpg" || extension == ".png")
                {
                    // Loading from a copy in memory leaves the picture file unlocked. The
                    // MemoryStream stays open because GDI+ needs an image's stream for the image's
                    // whole lifetime.
                    cover = Image.FromStream(new MemoryStream(File.ReadAllBytes(file)));
                    break;
                }
            }
            if (isPlaying)
            {
                pctSmallCover.Image = cover;
            }
            else
            {
                PctCoverArt.BackgroundImage = cover;
            }
        }

        public void PlaySong(bool playNow)
        {
            // _nowPlaying is taken from _listSelectedSong, so that field must be set before this
            // call, as StartPlayingSong does.
            _nowPlaying = _listSelectedSong;
            _changedPlayerIndex = _currentPlayerIndex;
            mpegplayer.Play(_songToPlay[1], Handle);
            SetVolumeLevels();
            _isStopped = false;
            _isPaused = false;
            // The position bar is sized from the player's length, which is only known once Play
            // has opened the file.
            SetPositionBar(mpegplayer.GetLength());
            SetTheImageFileForThisSong(_songToPlay[1], true, _nowPlaying.AlbumName);
            StartTheTimer();
        }

        /// <summary>
        /// Plays the next song, which SetNextSongToPlay has set in _songToPlay.
        /// </summary>
        public void StartPlayingSong()
        {
            // _currentPlayerList is keyed by file location, the same key held in _songToPlay[1].
            _listSelectedSong = (Song)_currentPlayerList[_songToPlay[1]];
            SetSongInfo(_songToPlay[1], _songToPlay[0], _listSelectedSong);
            PlaySong(false);
        }

        public void StopPlaying(bool isFinished)
        {
            mpegplayer.Stop();
            _isStopped = true;
            _isPaused = false;
            StopTheTimer();
        }

        /// <summary>
        /// Balance -100 (left only) to 100 (right only) turns the other side down.
        /// </summary>
        public void SetBalance(int balance)
        {
            // For example, a volume bar at 8 gives 80. A balance of 40 then sets the left side to
            // 80*60/100 = 48 and keeps the right side at 80*100/100 = 80. Math.Min caps each
            // side's share at 100 percent.
            int volume = TrkVolAll.Value * 10;
            mpegplayer.SetLeftRightVolume(volume * Math.Min(100, 100 - balance) / 100, volume * Math.Min(100, 100 + balance) / 100);
        }

        public void SetVolumeBars(int volume)
        {
            Label[] bars = { LabelVol0, LabelVol5, LabelVol10, LabelVol15, LabelVol20, LabelVol25, LabelVol30, LabelVol35,
                LabelVol40, LabelVol45, LabelVol50, LabelVol55, LabelVol60, LabelVol65, LabelVol70, LabelVol75, LabelVol80,
                LabelVol85, LabelVol90, LabelVol95, LabelVol100 };
            for (int i = 0; i < bars.Length; i++)
            {
                // Label i stands for i*5 percent. For example, a volume of 42 lights labels 0 to 8
                // (0 to 40) and greys the rest.
                bars[i].BackColor = i * 5 <= volume ? Color.LimeGreen : Color.DimGray;
            }
        }

        /// <summary>
        /// Lights the balance labels from the centre to the balance.
        /// </summary>
        public void SetAllBalanceColor(int balance)
        {
            Label[] bars = { lblBalMinus100, lblBalMinus90, lblBalMinus80, lblBalMinus70, lblBalMinus60, lblBalMinus50,
                lblBalMinus40, lblBalMinus30, lblBalMinus20, lblBalMinus10, lblBalCentre, lblBalPlus10, lblBalPlus20,
                lblBalPlus30, lblBalPlus40, lblBalPlus50, lblBalPlus60, lblBalPlus70, lblBalPlus80, lblBalPlus90, lblBalPlus100 };
            for (int i = 0; i < bars.Length; i++)
            {
                // Index i maps to i*10-100, so i runs from -100 to 100. For example, a balance of
                // -30 lights -30, -20, -10 and the centre, while a balance of 0 lights only the
                // centre.
                int value = i * 10 - 100;
                bars[i].BackColor = value >= Math.Min(0, balance) && value <= Math.Max(0, balance) ? Color.LimeGreen : Color.DimGray;
            }
        }

        public void SaveNewVolumeLevel()
        {
            // The bar's raw value is stored, not the value scaled by ten that SetBalance uses.
            Parameters volume = new Parameters(_PARAMETER_MUSIC_VOLUME, TrkVolAll.Value);
            SetParameterMusicVolume(volume);
            SetAndSaveAllParameters(true, volume);
        }

        private void TrkVolAll_Scroll(object sender, EventArgs e)
        {
            SetVolumeAll();
            // SaveNewVolumeLevel runs on each scroll event, so dragging the bar stores the level
            // once per step.
            SaveNewVolumeLevel();
        }

        private void TrkBalance_Scroll(object sender, EventArgs e)
        {
            SetTrackBalance();
        }

        private void PctPlay_Click(object sender, EventArgs e)
        {
            // While a song is playing, neither flag is set, so pressing Play does nothing.
            if (_isPaused)
            {
                // Resumes as the Space key does in the now-playing list.
                ListNowPlaying_KeyUp(sender, new KeyEventArgs(Keys.Space));
            }
            else if (_isStopped)
            {
                // With nothing chosen, the first queued song is selected. With an empty queue,
                // StartPlayingThisSongNow still runs with no selection.
                if (ListNowPlaying.SelectedItems.Count == 0 && ListNowPlaying.Items.Count > 0)
                {
                    ListNowPlaying.Items[0].Selected = true;
                }
                StartPlayingThisSongNow();
            }
        }

        private void PctPause_Click(object sender, EventArgs e)
        {
            // The button pauses and resumes as the Space key does in the now-playing list.
            ListNowPlaying_KeyUp(sender, new KeyEventArgs(Keys.Space));
        }

        private void PctStop_Click(object sender, EventArgs e)
        {
            StopPlaying(false);
        }

        private void TimerPlayPosition_Tick(object sender, EventArgs e)
        {
            long seconds = mpegplayer.GetPosition() / 1000;
            // The value is clamped so that a position past the bar's Maximum does not make
            // TrackBar.Value throw. For example, 125400 ms gives 125 s, shown as "2:05".
            TrkPosition.Value = (int)Math.Min(seconds, TrkPosition.Maximum);
            LabelPosTime.Text = seconds / 60 + ":" + (seconds % 60).ToString("00");
        }

        /// <summary>
        /// Dragging the album's cover to the queue adds the album of the chosen song.
        /// </summary>
        private void PctCoverArt_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Only the cover flag is set, which marks this drag as coming from the cover.
                _isDraggingCover = true;
                _isDraggingAlbum = false;
                _isDraggingWithin = false;
                // DoDragDrop blocks until the drop ends. What it carries is the song rows selected
                // at that moment.
                PctCoverArt.DoDragDrop(ListSongs.SelectedItems, DragDropEffects.Move);
            }
        }
    }
}
