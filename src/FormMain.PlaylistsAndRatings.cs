/*
 * Handles the main form's actions for the now-playing song list, five saved playlist slots and the
 * movie grid's context menu. Each playlist slot pairs a field, _params_MusicPL1 to
 * _params_MusicPL5, with a load, save and delete menu item. Loading copies the slot's songs into
 * _loadedSongs, rebuilds the _currentPlayerList path lookup and reloads the player. Saving deletes
 * the old entry, opens a name dialog and relies on SavePlaylist to store the new entry. Per-movie
 * actions change the DML_Movie at _currentSelectedMovieNum in _movieList, save it and reselect it.
 * The "set all" actions reload the list, overwrite one field on every movie, write the JSON back
 * and reload the display.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace DML
{
    using DML.Players;
    using DML.Properties;

    public partial class FormMain : Form
    {
        #region Music Controls
        /// <summary>
        /// To Pause or Resume through the listbox hit the space bar
        /// then enter to set the change
        /// </summary>
        private void ListNowPlaying_KeyUp(object sender, KeyEventArgs e)
        {
            // Only the Space key is handled. While playing, meaning neither paused nor stopped, it
            // pauses. While paused, it resumes. While stopped, it does nothing. _isPaused is the
            // only pause flag this handler keeps, and the else-if branch reads it to decide on a
            // resume.
            if (e.KeyCode == Keys.Space)
            {
                if (!_isPaused && !_isStopped)
                {
                    if (_currentPlayerIndex < _loadedSongs.Count)
                    {
                        // Reselects the current song's row before pausing. The bound check uses
                        // _loadedSongs.Count to guard an index into ListNowPlaying.Items, so it
                        // relies on the two staying the same length, as the removal code below
                        // keeps them. Setting Selected can raise SelectedIndexChanged, which runs
                        // SetSongNowPlayingIndex.
                        this.ListNowPlaying.Items[_currentPlayerIndex].Selected = true;
                    }

                    mpegplayer.Pause();
                    _isPaused = true;
                }
                else if (_isPaused)
                {
                    mpegplayer.Resume();
                    _isPaused = false;
                }
            }
        }

        private void ListNowPlaying_MouseEnter(object sender, EventArgs e)
        {
            // Focuses the list on hover so the Space handler above gets key presses without a
            // click first.
            ListNowPlaying.Select();
        }

        private void ListNowPlaying_MouseLeave(object sender, EventArgs e)
        {
            // Puts back the saved replacement text in the details label and resets _firstMouse to
            // false for the next entry.
            this.LabelSongDetails.Text = _mouseOverTextReplacement;
            _firstMouse = false;
        }

        private void ListNowPlaying_MouseUp(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// change the index of the song being played
        /// </summary>
        private void ListNowPlaying_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Every selection change comes here, including ones made in code by setting an item's
            // Selected property, as the pause and remove handlers do.
            SetSongNowPlayingIndex();
        }

        private void TrkPosition_Scroll(object sender, EventArgs e)
        {
            // The track bar value is multiplied by 1000 before seeking. A bar value of 75 asks
            // Seek for 75000.
            mpegplayer.Seek(this.TrkPosition.Value * 1000);
        }


        protected override void WndProc(ref Message m)
        {
            // When the message id is 953, the player's RefreshStop(true) runs first. Every
            // message, matched or not, still goes on to base.WndProc, which the form needs for its
            // normal message handling.
            if (m.Msg == 953)
            {
                this.mpegplayer.RefreshStop(true);
            }

            base.WndProc(ref m);
        }

        #endregion

        #region CHANGE_FONTS

        /// <summary>
        /// Change the text size
        /// </summary>
        private void MenuChangeFont_Click(object sender, EventArgs e)
        {
            // Opens the font dialog near the cursor. Each coordinate above 100 moves back by 30
            // pixels, so a click at (250, 80) gives (220, 80). Coordinates of 100 or less stay
            // unchanged, so the subtraction never makes one negative.
            Point cursorPosition = Cursor.Position;
            if (cursorPosition.X > 100)
            {
                cursorPosition.X = cursorPosition.X - 30;
            }

            if (cursorPosition.Y > 100)
            {
                cursorPosition.Y = cursorPosition.Y - 30;
            }

            FormChangeFontSize frmFontSize = new FormChangeFontSize();
            // This font menu and MenuIncreaseDecrease_Click_1 differ only in the fifth and sixth
            // arguments: true, false here and the reverse there. _fontsize needs at least five
            // entries. Entries 3 and 4 count as true only when they read "TRUE" in any letter
            // case.
            frmFontSize.SetFormVariables(this._isSmallLabel, this._isMediumLabel,
                this._isLargeLabel, this, false, true,
                this._fontsize[3].ToUpper() == "TRUE",
                this._fontsize[4].ToUpper() == "TRUE");
            frmFontSize.Location = cursorPosition;
            frmFontSize.Show();
        }

        #endregion

        #region MUSIC_PLAYLIST

        /// <summary>
        /// remove the song that was right clicked on
        /// </summary>
        private void MenuRemThisSong_Click(object sender, EventArgs e)
        {
            string _logText = "";

            // Any exception is caught below and the method stops where it was. One example is
            // SelectedItems[0] throwing when no row is selected.
            try
            {
                // Rows with an empty second column are skipped. That column's text is the key
                // removed from _currentPlayerList, which LoadPlayListArray keys by FileLocation.
                if (ListNowPlaying.SelectedItems[0].SubItems[1].Text != "")
                {
                    int songIndex = ListNowPlaying.SelectedItems[0].Index;
                    this._currentPlayerList.Remove(ListNowPlaying.SelectedItems[0].SubItems[1].Text);

                    // The two branches depend on where the removed row sits relative to
                    // _changedPlayerIndex. A row after it leaves that index valid: with index 2,
                    // removing row 5 keeps 2. Removing that row or an earlier one lowers the index
                    // by one, so removing row 1 with index 2 gives 1. An index of 0 stays 0.
                    if (this._changedPlayerIndex < songIndex)
                    {
                        // The ListView row and the _loadedSongs entry are removed at the same
                        // index so both stay aligned. Other code indexes both with one number.
                        this.ListNowPlaying.Items.RemoveAt(songIndex);
                        this._loadedSongs.RemoveAt(songIndex);
                        this.ListNowPlaying.Items[this._changedPlayerIndex].Selected = true;
                        this._currentPlayerIndex = this._changedPlayerIndex;
                    }
                    else
                    {
                        // Same paired removal as above, done before the index is adjusted so the
                        // new index refers to the shortened list.
                        this.ListNowPlaying.Items.RemoveAt(songIndex);
                        this._loadedSongs.RemoveAt(songIndex);

                        if (this._changedPlayerIndex > 0)
                        {
                            this._changedPlayerIndex -= 1;
                            this._currentPlayerIndex = this._changedPlayerIndex;
                        }
                        else
                        {
                            this._changedPlayerIndex = 0;
                            this._currentPlayerIndex = 0;
                        }

                        // If the removed row was the last one left, Items[0] throws here. The
                        // catch then ends the method before SetSongNowPlayingIndex runs.
                        this.ListNowPlaying.Items[this._currentPlayerIndex].Selected = true;
                    }

                    // Runs once the index is settled. The selection change just above may already
                    // have triggered it through SelectedIndexChanged.
                    this.SetSongNowPlayingIndex();
                }
            }
            catch (Exception ex)
            {
                _logText = "This song could not be deleted, see the error below \r\n\r\n" + ex.Message;
            }
        }

        /// <summary>
        /// remove all the songs in the playlist if right clicked
        /// </summary>
        private void MenuClearList_Click(object sender, EventArgs e)
        {
            this.ClearPlayList();
        }

        /// <summary>
        /// Empties the three parallel stores together: the song list, its ListView rows and the
        /// path lookup. It also blanks both song-info labels. The player itself is not called here.
        /// </summary>
        public void ClearPlayList()
        {
            _loadedSongs.Clear();
            ListNowPlaying.Items.Clear();
            _currentPlayerList.Clear();
            LabelThisSongInfo.Text = "";
            LabelThisSongInfo2.Text = "";
        }

        /// <summary>
        /// Appends to _loadedSongs rather than replacing it, so each load handler clears the list
        /// first. The result keeps the order of the saved list, duplicates included.
        /// </summary>
        public void FillSortedListWithSelectedPlayList(List<Song> lst)
        {
            string newLocation = "";
            foreach (Song item in lst)
            {
                // Re-roots each saved path onto the current music drive by replacing as many
                // leading characters as _mp3Drive has. With _mp3Drive "D:\", "E:\Music\a.mp3" becomes
                // "D:\Music\a.mp3"; with "/" (Mono) a path stays as it is. A FileLocation shorter
                // than the root makes Substring throw. The comparison is case-sensitive, so "d:\"
                // is rewritten too, with the same result.
                if (item.FileLocation.Substring(0, this._mp3Drive.Length) != this._mp3Drive)
                {
                    newLocation = this._mp3Drive + item.FileLocation.Substring(this._mp3Drive.Length);
                }
                else
                {
                    newLocation = item.FileLocation;
                }

                // A new Song is built instead of editing item.FileLocation, so the list held in
                // the slot's ParamArray keeps its saved paths. The arguments are positional and
                // must follow the Song constructor's order.
                Song song = new Song(
                item.Title,
                item.AlbumName,
                item.Artist,
                item.SLength,
                item.FileType,
                newLocation,
                 item.Track,
                item.FileSize);

                _loadedSongs.Add(song);
            }
        }

        /// <summary>
        /// call to load a saved playlist.
        /// called from the context menu 'load playlist X' menus.
        /// this will load up to 5 playlists.
        /// </summary>
        private void MenuLoadPL_1_Click(object sender, EventArgs e)
        {
            // The slot and its ParamArray must both be non-null. A missing slot and an empty song
            // list both end in the same information box. In the empty case the queue and rows have
            // already been cleared. _currentPlayerList is not cleared here, but LoadPlayListArray
            // rebuilds it.
            if (this._params_MusicPL1 != null && this._params_MusicPL1.ParamArray != null)
            {
                this._loadedSongs.Clear();
                ListNowPlaying.Items.Clear();
                this.FillSortedListWithSelectedPlayList(this._params_MusicPL1.ParamArray);
                if (_loadedSongs.Count > 0)
                {
                    // LoadPlayListArray must come after the fill so the path lookup matches the
                    // new songs. ReloadPlayer then receives the _loadedSongs list itself.
                    this.LoadPlayListArray();
                    ReloadPlayer(true, _loadedSongs);
                }
                else
                {
                    MessageBox.Show("There are no songs saved to Play List 1", "Blank Play List", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            else
            {
                MessageBox.Show("There are no songs saved to Play List 1", "Blank Play List", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Same steps as MenuLoadPL_1_Click, applied to slot 2.
        /// </summary>
        private void MenuLoadPL_2_Click(object sender, EventArgs e)
        {
            if (this._params_MusicPL2 != null && this._params_MusicPL2.ParamArray != null)
            {
                this._loadedSongs.Clear();
                ListNowPlaying.Items.Clear();
                this.FillSortedListWithSelectedPlayList(this._params_MusicPL2.ParamArray);
                if (_loadedSongs.Count > 0)
                {
                    this.LoadPlayListArray();
                    ReloadPlayer(true, _loadedSongs);
                }
                else
                {
                    MessageBox.Show("There are no songs saved to Play List 2", "Blank Play List", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            else
            {
                MessageBox.Show("There are no songs saved to Play List 2", "Blank Play List", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Same steps as MenuLoadPL_1_Click, applied to slot 3.
        /// </summary>
        private void MenuLoadPL_3_Click(object sender, EventArgs e)
        {
            if (this._params_MusicPL3 != null && this._params_MusicPL3.ParamArray != null)
            {
                this._loadedSongs.Clear();
                ListNowPlaying.Items.Clear();
                this.FillSortedListWithSelectedPlayList(this._params_MusicPL3.ParamArray);
                if (_loadedSongs.Count > 0)
                {
                    this.LoadPlayListArray();
                    ReloadPlayer(true, _loadedSongs);
                }
                else
                {
                    MessageBox.Show("There are no songs saved to Play List 3", "Blank Play List", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            else
            {
                MessageBox.Show("There are no songs saved to Play List 3", "Blank Play List", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Same steps as MenuLoadPL_1_Click, applied to slot 4.
        /// </summary>
        private void MenuLoadPL_4_Click(object sender, EventArgs e)
        {
            if (this._params_MusicPL4 != null && this._params_MusicPL4.ParamArray != null)
            {
                this._loadedSongs.Clear();
                ListNowPlaying.Items.Clear();
                this.FillSortedListWithSelectedPlayList(this._params_MusicPL4.ParamArray);
                if (_loadedSongs.Count > 0)
                {
                    this.LoadPlayListArray();
                    ReloadPlayer(true, _loadedSongs);
                }
                else
                {
                    MessageBox.Show("There are no songs saved to Play List 4", "Blank Play List", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            else
            {
                MessageBox.Show("There are no songs saved to Play List 4", "Blank Play List", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Same steps as MenuLoadPL_1_Click, applied to slot 5.
        /// </summary>
        private void MenuLoadPL_5_Click(object sender, EventArgs e)
        {
            if (this._params_MusicPL5 != null && this._params_MusicPL5.ParamArray != null)
            {
                this._loadedSongs.Clear();
                ListNowPlaying.Items.Clear();
                this.FillSortedListWithSelectedPlayList(this._params_MusicPL5.ParamArray);
                if (_loadedSongs.Count > 0)
                {
                    this.LoadPlayListArray();
                    ReloadPlayer(true, _loadedSongs);
                }
                else
                {
                    MessageBox.Show("There are no songs saved to Play List 5", "Blank Play List", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            else
            {
                MessageBox.Show("There are no songs saved to Play List 5", "Blank Play List", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Load an array that will be used to check if a song is already loaded before adding it a play list
        /// </summary>
        private void LoadPlayListArray()
        {
            // Rebuilds the lookup from scratch, keyed by FileLocation. A path that appears twice
            // keeps only its first Song, so songs at A, B, A give two keys for three list entries.
            // The ContainsKey check stops Add from throwing on that duplicate.
            this._currentPlayerList.Clear();

            for (int sNum = 0; sNum < _loadedSongs.Count; sNum++)
            {
                Song s = _loadedSongs[sNum];
                if (this._currentPlayerList.ContainsKey(s.FileLocation) == false)
                {
                    this._currentPlayerList.Add(s.FileLocation, s);
                }
            }
        }

        /// <summary>
        /// calls to delete the saved playlists via the 'delete playlist X' context menus
        /// </summary>
        private void MenuDelPlay_1_Click(object sender, EventArgs e)
        {
            // Deletes the slot's stored entry, then sets the field to null after the reload from
            // file. With the field null, the menus show the default name and a later load shows
            // the blank message. The queue is cleared even when it came from another slot. A slot
            // that is already null does nothing.
            if (this._params_MusicPL1 != null)
            {
                DeletePlaylist(this._params_MusicPL1);
                this._params_MusicPL1 = null;
                ClearPlayList();
            }
        }

        /// <summary>
        /// Same as MenuDelPlay_1_Click, applied to slot 2.
        /// </summary>
        private void MenuDelPlay_2_Click(object sender, EventArgs e)
        {
            if (this._params_MusicPL2 != null)
            {
                DeletePlaylist(this._params_MusicPL2);
                this._params_MusicPL2 = null;
                ClearPlayList();
            }
        }

        /// <summary>
        /// Same as MenuDelPlay_1_Click, applied to slot 3.
        /// </summary>
        private void MenuDelPlay_3_Click(object sender, EventArgs e)
        {
            if (this._params_MusicPL3 != null)
            {
                DeletePlaylist(this._params_MusicPL3);
                this._params_MusicPL3 = null;
                ClearPlayList();
            }
        }

        /// <summary>
        /// Same as MenuDelPlay_1_Click, applied to slot 4.
        /// </summary>
        private void MenuDelPlay_4_Click(object sender, EventArgs e)
        {
            if (this._params_MusicPL4 != null)
            {
                DeletePlaylist(this._params_MusicPL4);
                this._params_MusicPL4 = null;
                ClearPlayList();
            }
        }

        /// <summary>
        /// Same as MenuDelPlay_1_Click, applied to slot 5.
        /// </summary>
        private void MenuDelPlay_5_Click(object sender, EventArgs e)
        {
            if (this._params_MusicPL5 != null)
            {
                DeletePlaylist(this._params_MusicPL5);
                this._params_MusicPL5 = null;
                ClearPlayList();
            }
        }

        /// <summary>
        /// delete a parameter from the JSON _params.txt file
        /// </summary>
        public void DeleteParameter(Parameters _key)
        {
            // Finds the entry with IndexOf, which uses Parameters equality. That is reference
            // equality unless Parameters overrides Equals. A key not in the list is ignored and
            // nothing is saved. On a match, it saves with true and a null entry, then reads all
            // parameters back from file.
            int indexNum = _allParamList.IndexOf(_key);
            if (indexNum >= 0)
            {
                _allParamList.RemoveAt(indexNum);
                SetAndSaveAllParameters(true, null);
                GetAllParametersFromFile();
            }
        }
        /// <summary>
        /// Same remove, save and reload pattern as DeleteParameter, run against _allPlayLists with
        /// the playlist save and load pair.
        /// </summary>
        public void DeletePlaylist(Parameters _key)
        {
            int indexNum = _allPlayLists.IndexOf(_key);
            if (indexNum >= 0)
            {
                _allPlayLists.RemoveAt(indexNum);
                SetAndSavePlaylists(true, null);
                GetAllPlaylistsFromFile();
            }
        }
        /// <summary>
        /// saves the text entered by the user to be the name of the playlist saved
        /// called in FormPlaylistName.cs
        /// </summary>
        public void SetCurrentSavePlaylistName(string _name)
        {
            // Replaces the name SavePlaylist puts into the next saved entry. Until this is called,
            // that name is the default set by GetPlayListName.
            this._currentSavePlaylistName = _name;
        }
        /// <summary>
        /// Stores the default "Playlist N" name before the dialog opens. The dialog is shown
        /// modelessly with Show, so this method returns before any name is typed.
        /// </summary>
        public void GetPlayListName(string _playlist, string _playListParamName)
        {
            this._currentSavePlaylistName = _playlist;
            FormPlaylistName _frmName = new FormPlaylistName();
            _frmName.SetForm(this, _playListParamName);
            _frmName.Show();
        }

        public void SavePlaylist(string _playListParam)
        {
            // Builds the entry from the slot's parameter name, the current _loadedSongs and the
            // last stored name. It adds the entry, saves with it as the second argument, then
            // reloads every playlist from file. It does not remove an older entry for the same
            // slot; the save menus do that before asking for a name.
            Parameters paramList = new Parameters(_playListParam, this._loadedSongs, this._currentSavePlaylistName);
            _allPlayLists.Add(paramList);
            SetAndSavePlaylists(true, paramList);
            GetAllPlaylistsFromFile();
        }

        /// <summary>
        /// call these via the context menu 'save playlist X' menu
        /// </summary>
        private void MenuSavePL_1_Click(object sender, EventArgs e)
        {
            // An empty queue saves nothing. When slot 1 already has an entry, it is deleted as
            // soon as the menu is clicked, before the name dialog appears. The field itself is not
            // set to null here, unlike in the delete menu.
            if (this._loadedSongs.Count > 0)//only save if there are songs
            {
                if (this._params_MusicPL1 != null)
                {
                    //if we're overwriting one already existing in the local param structure then delete it first
                    DeletePlaylist(this._params_MusicPL1);
                }

                GetPlayListName("Playlist 1", _PARAMETER_MUSIC_PLAYLIST_ONE);
            }
        }

        /// <summary>
        /// Same as MenuSavePL_1_Click, using slot 2 and its parameter name.
        /// </summary>
        private void MenuSavePL_2_Click(object sender, EventArgs e)
        {
            if (this._loadedSongs.Count > 0)//only save if there are songs
            {
                if (this._params_MusicPL2 != null)
                {
                    //if we're overwriting one already existing in the local param structure then delete it first
                    DeletePlaylist(this._params_MusicPL2);
                }

                GetPlayListName("Playlist 2", _PARAMETER_MUSIC_PLAYLIST_TWO);
            }
        }

        /// <summary>
        /// Same as MenuSavePL_1_Click, using slot 3 and its parameter name.
        /// </summary>
        private void MenuSavePL_3_Click(object sender, EventArgs e)
        {
            if (this._loadedSongs.Count > 0)//only save if there are songs
            {
                if (this._params_MusicPL3 != null)
                {
                    //if we're overwriting one already existing in the local param structure then delete it first
                    DeletePlaylist(this._params_MusicPL3);
                }

                GetPlayListName("Playlist 3", _PARAMETER_MUSIC_PLAYLIST_THREE);
            }
        }

        /// <summary>
        /// Same as MenuSavePL_1_Click, using slot 4 and its parameter name.
        /// </summary>
        private void MenuSavePL_4_Click(object sender, EventArgs e)
        {
            if (this._loadedSongs.Count > 0)//only save if there are songs
            {
                if (this._params_MusicPL4 != null)
                {
                    //if we're overwriting one already existing in the local param structure then delete it first
                    DeletePlaylist(this._params_MusicPL4);
                }

                GetPlayListName("Playlist 4", _PARAMETER_MUSIC_PLAYLIST_FOUR);
            }
        }

        /// <summary>
        /// Same as MenuSavePL_1_Click, using slot 5 and its parameter name.
        /// </summary>
        private void MenuSavePL_5_Click(object sender, EventArgs e)
        {
            if (this._loadedSongs.Count > 0)//only save if there are songs
            {
                if (this._params_MusicPL5 != null)
                {
                    //if we're overwriting one already existing in the local param structure then delete it first
                    DeletePlaylist(this._params_MusicPL5);
                }

                GetPlayListName("Playlist 5", _PARAMETER_MUSIC_PLAYLIST_FIVE);
            }
        }
        #endregion MUSIC_PLAYLIST

        #region DML_MOVIES

        private void PanelMovies_Click(object sender, EventArgs e)
        {
            // Selects the form, raises the movie panel above its siblings, then gives it focus, so
            // keys reach the panel after a click.
            Select();
            PanelMovies.BringToFront();
            PanelMovies.Focus();
        }

        private void MenuIncreaseDecrease_Click_1(object sender, EventArgs e)
        {
            // Same cursor offset as MenuChangeFont_Click. Only the fifth and sixth
            // SetFormVariables arguments differ: true, false here.
            Point cursorPosition = Cursor.Position;
            if (cursorPosition.X > 100)
            {
                cursorPosition.X = cursorPosition.X - 30;
            }

            if (cursorPosition.Y > 100)
            {
                cursorPosition.Y = cursorPosition.Y - 30;
            }

            FormChangeFontSize frmFontSize = new FormChangeFontSize();
            frmFontSize.SetFormVariables(this._isSmallLabel, this._isMediumLabel,
                this._isLargeLabel, this, true, false,
                this._fontsize[3].ToUpper() == "TRUE",
                this._fontsize[4].ToUpper() == "TRUE");
            frmFontSize.Location = cursorPosition;
            frmFontSize.Show();
        }

        #region SET_DISPLAY_VALUES
        /// <summary>
        /// These setters replace one entry of a display list. rowNum must already be a valid index,
        /// because assigning through the indexer never grows a list and throws when out of range.
        /// </summary>
        public void SetTitleOneRow(string val, int rowNum)
        {
            this._movieTitles[rowNum] = val;
        }

        public void SetTaglineOneRow(string val, int rowNum)
        {
            _movieTaglines[rowNum] = val;
        }

        public void SetOverviewOneRow(string val, int rowNum)
        {
            _movieOverviews[rowNum] = val;
        }

        public void SetCreditOneRow(string val, int rowNum)
        {
            _movieCredits[rowNum] = val;
        }

        public void SetGenreOneRow(string val, int rowNum)
        {
            _movieGenre[rowNum] = val;
        }

        public void SetCastsOneRow(string val, int rowNum)
        {
            _movieCasts[rowNum] = val;
        }

        public void SetCrewOneRow(string val, int rowNum)
        {
            _movieCrew[rowNum] = val;
        }
        #endregion SET_DISPLAY_VALUES

        /// <summary>
        /// return the array of latin chacacters being used for the utf8 configuration
        /// </summary>
        public string[] GetLatinChars()
        {
            // Returns the field's array itself, so a caller that edits its elements changes the
            // array this form holds.
            return this._latinAcuteChars;
        }

        /// <summary>
        /// this is called from the context menu
        /// it will open the Add/Edit form
        /// and fill the fields with the selected movie details
        /// </summary>
        private void MenuEdit_Click(object sender, EventArgs e)
        {
            // Hands the edit form this form, the selected index and the movie read from _movieList
            // at that index. _currentSelectedMovieNum must be in range, or the indexer throws
            // before the form opens.
            FormEditMovieDetails _editMovie = new FormEditMovieDetails();
            _editMovie.SetupForEdit(
                this,
                this._currentSelectedMovieNum,
                this._movieList[this._currentSelectedMovieNum]);
            _editMovie.Show();
        }

        #region CONTEXT_MENU_ITEMS
        private void MenuShowText_Click(object sender, EventArgs e)
        {
            // Flips _showText and sets the caption and icon to offer the opposite action. Labels
            // are then redrawn with SetLabelText(false, false).
            if (this._showText)
            {
                this._showText = false;
                MenuShowText.Text = "Show Text";
                MenuShowText.Image = global::DML.Properties.Resources.vcard_check;
            }
            else
            {
                this._showText = true;
                MenuShowText.Text = "Hide Text";
                MenuShowText.Image = global::DML.Properties.Resources.DeleteDoc;
            }

            this.SetLabelText(false, false);
        }

        private void MenuViewViaTMDB_Click(object sender, EventArgs e)
        {
            DML_Movie _movie = this._movieList[this._currentSelectedMovieNum];
            string _siteURL = "";
            // An id is used only when it is non-null and longer than two characters. Otherwise the
            // title goes into a search query through Uri.EscapeDataString, so "Up & Away" becomes
            // "Up%20%26%20Away". A null Title throws from EscapeDataString, which runs outside the
            // try block.
            if (_movie.TMDB_ID != null && _movie.TMDB_ID.Length > 2)
            {
                _siteURL = "https://www.themoviedb.org/movie/" + _movie.TMDB_ID;
            }
            else
            {
                _siteURL = "https://www.themoviedb.org/search/movie?query=" + Uri.EscapeDataString(_movie.Title);
            }

            try
            {
                // Starting a process with a URL hands it to the system's default handler. A launch
                // failure is caught so the click handler returns normally.
                System.Diagnostics.Process.Start(_siteURL);
            }
            catch (Exception ex)
            {
                string str = ex.Message;
            }
        }
        #endregion CONTEXT_MENU_ITEMS

        /// <summary>
        /// add the user entered names to the context menu items for loading, saving and deleting playlists
        /// </summary>
        public void SetPlaylistLoadMenuNames()
        {
            // For each slot, a non-null, non-empty StudioName labels its load, save and delete
            // items. A null slot or blank name falls back to "Playlist N". The five blocks are
            // identical apart from the slot number.
            if (_params_MusicPL1 != null && _params_MusicPL1.StudioName != null && _params_MusicPL1.StudioName != "")
            {
                MenuLoadPL_1.Text = _params_MusicPL1.StudioName;
                MenuSavePL_1.Text = _params_MusicPL1.StudioName;
                MenuDelPlay_1.Text = _params_MusicPL1.StudioName;
            }
            else
            {
                MenuLoadPL_1.Text = "Playlist 1";
                MenuSavePL_1.Text = "Playlist 1";
                MenuDelPlay_1.Text = "Playlist 1";
            }
            if (_params_MusicPL2 != null && _params_MusicPL2.StudioName != null && _params_MusicPL2.StudioName != "")
            {
                MenuLoadPL_2.Text = _params_MusicPL2.StudioName;
                MenuSavePL_2.Text = _params_MusicPL2.StudioName;
                MenuDelPlay_2.Text = _params_MusicPL2.StudioName;
            }
            else
            {
                MenuLoadPL_2.Text = "Playlist 2";
                MenuSavePL_2.Text = "Playlist 2";
                MenuDelPlay_2.Text = "Playlist 2";
            }
            if (_params_MusicPL3 != null && _params_MusicPL3.StudioName != null && _params_MusicPL3.StudioName != "")
            {
                MenuLoadPL_3.Text = _params_MusicPL3.StudioName;
                MenuSavePL_3.Text = _params_MusicPL3.StudioName;
                MenuDelPlay_3.Text = _params_MusicPL3.StudioName;
            }
            else
            {
                MenuLoadPL_3.Text = "Playlist 3";
                MenuSavePL_3.Text = "Playlist 3";
                MenuDelPlay_3.Text = "Playlist 3";
            }
            if (_params_MusicPL4 != null && _params_MusicPL4.StudioName != null && _params_MusicPL4.StudioName != "")
            {
                MenuLoadPL_4.Text = _params_MusicPL4.StudioName;
                MenuSavePL_4.Text = _params_MusicPL4.StudioName;
                MenuDelPlay_4.Text = _params_MusicPL4.StudioName;
            }
            else
            {
                MenuLoadPL_4.Text = "Playlist 4";
                MenuSavePL_4.Text = "Playlist 4";
                MenuDelPlay_4.Text = "Playlist 4";
            }
            if (_params_MusicPL5 != null && _params_MusicPL5.StudioName != null && _params_MusicPL5.StudioName != "")
            {
                MenuLoadPL_5.Text = _params_MusicPL5.StudioName;
                MenuSavePL_5.Text = _params_MusicPL5.StudioName;
                MenuDelPlay_5.Text = _params_MusicPL5.StudioName;
            }
            else
            {
                MenuLoadPL_5.Text = "Playlist 5";
                MenuSavePL_5.Text = "Playlist 5";
                MenuDelPlay_5.Text = "Playlist 5";
            }
        }

        /// <summary>
        /// Each of the three parent menus recomputes the names on hover, so saves, renames and
        /// deletions show the next time a menu opens.
        /// </summary>
        private void MenuLoadPlayList_MouseEnter(object sender, EventArgs e)
        {
            SetPlaylistLoadMenuNames();
        }

        private void MenuSavePlayList_MouseEnter(object sender, EventArgs e)
        {
            SetPlaylistLoadMenuNames();
        }

        private void MenuDeletePL_MouseEnter(object sender, EventArgs e)
        {
            SetPlaylistLoadMenuNames();
        }


        /// <summary>
        /// Only the right button changes menu state. With a valid selection, play and file check
        /// follow MovieIsAvailable. Edit is turned on in the available branch and keeps its earlier
        /// state otherwise. The disc caption shows the borrower when the disc is loaned, "Add Disc
        /// Location" when DiscLoc is "N/A", and the location in every other case.
        /// </summary>
        private void PctCurrentImage_MouseDown(object sender, MouseEventArgs e)
        {
            //only call when in movie mode
            if (e.Button == MouseButtons.Right)
            {
                // The bound comes from _movieTitles.Count, but _movieList is indexed below with
                // the same number, so both lists must have the same length.
                if (this._currentSelectedMovieNum < _movieTitles.Count)
                {
                    if (MovieIsAvailable())
                    {
                        MenuPlayMovie.Enabled = MovieIsAvailable();
                        MenuEdit.Enabled = true;
                        MenuStartFileCheck.Enabled = true;

                    }
                    else
                    {
                        MenuPlayMovie.Enabled = false;
                        MenuStartFileCheck.Enabled = false;
                    }

                    if (_movieList[this._currentSelectedMovieNum].OnLoan == true)
                    {
                        MenuDiscLocation.Text = "Disc Loaned To " + _movieList[this._currentSelectedMovieNum].LoanedTo;
                    }
                    else
                    {
                        if (_movieList[this._currentSelectedMovieNum].DiscLoc == "N/A")
                        {
                            // MenuDiscLocation_Click compares against this exact caption to decide
                            // whether to pass an empty location, so the two strings must match.
                            MenuDiscLocation.Text = "Add Disc Location";
                        }
                        else
                        {
                            MenuDiscLocation.Text = "Disc Location: " + _movieList[this._currentSelectedMovieNum].DiscLoc;
                        }
                    }
                }
                else
                {
                    MenuPlayMovie.Enabled = false;
                    MenuEdit.Enabled = false;
                    MenuStartFileCheck.Enabled = false;
                }
            }
        }
        #endregion DML_MOVIES

        #region DISC_LOCATION_DETAILS
        /// <summary>
        /// open the disc location form.
        /// called via the context menu
        /// </summary>
        private void MenuDiscLocation_Click(object sender, EventArgs e)
        {
            // The disc form is created once and reused across clicks. Each click refills it
            // through SetFields.
            if (_frmDisc == null)
            {
                _frmDisc = new FormDiscLocation();
            }

            // The two SetFields calls differ only in the first argument. It is an empty location
            // when the caption asks to add one, otherwise the movie's DiscLoc. Both pass this form
            // and the index SetDiscLocationValues takes.
            if (MenuDiscLocation.Text == "Add Disc Location")
            {
                _frmDisc.SetFields("", this._movieList[this._currentSelectedMovieNum].Title,
                    this._movieList[this._currentSelectedMovieNum].OnLoan,
                    this._movieList[this._currentSelectedMovieNum].LoanedTo,
                    this._movieList[this._currentSelectedMovieNum].LoanDate,
                    this._currentSelectedMovieNum, this);
            }
            else
            {
                _frmDisc.SetFields(this._movieList[this._currentSelectedMovieNum].DiscLoc,
                   this._movieList[this._currentSelectedMovieNum].Title,
                    this._movieList[this._currentSelectedMovieNum].OnLoan,
                    this._movieList[this._currentSelectedMovieNum].LoanedTo,
                    this._movieList[this._currentSelectedMovieNum].LoanDate,
                     this._currentSelectedMovieNum, this);
            }

            _frmDisc.Show();

            // Positions the form relative to the picture in the current column. With two rows it
            // sits 20 px right of the picture's left edge, at the highlighter's vertical middle.
            // With one row it is centered on the picture plus 20 px, level with the highlighter's
            // top. A picture at Left 100 and Width 200 with a form 300 wide gives 100 + 20 + (100
            // − 150) = 70.
            if (this._numRowsToDisplay == 2)
            {
                _frmDisc.Left = _imagePictureDisplay[this._currentDisplayCol].Left + 20;
                _frmDisc.Top = PanelHighlighter.Top + (PanelHighlighter.Height / 2);
            }
            else
            {
                _frmDisc.Left = _imagePictureDisplay[this._currentDisplayCol].Left + 20
                    + (_imagePictureDisplay[this._currentDisplayCol].Width / 2 - _frmDisc.Width / 2);

                _frmDisc.Top = PanelHighlighter.Top;
            }

            _frmDisc.Focus();
        }

        /// <summary>
        /// when the disc form is exited sets the values of the selected movie to saved & reloads.
        /// </summary>
        public void SetDiscLocationValues(string loc, bool isLoaned, DateTime dateLoaned, string loanedTo, int movieIndex)
        {
            // Sets _dskLocEntered, then writes the location and loan fields into the movie at
            // movieIndex. It stamps LastUpdate using GetDateFromStringAsNumber and saves the list
            // without reloading the display. movieIndex must be a valid _movieList index.
            _dskLocEntered = true;
            _movieList[movieIndex].DiscLoc = loc;
            _movieList[movieIndex].OnLoan = isLoaned;
            _movieList[movieIndex].LoanDate = dateLoaned;
            _movieList[movieIndex].LoanedTo = loanedTo;
            _movieList[movieIndex].LastUpdate = _movieList[movieIndex].GetDateFromStringAsNumber("");
            SaveMovieListToFileDontReload();
        }
        #endregion DISC_LOCATION_DETAILS

        #region FILTERING_RATING_SETTING
       
        private void ListNowPlaying_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Double-clicking a row plays it straight away through StartPlayingThisSongNow.
            StartPlayingThisSongNow();
        }

        /// <summary>
        /// set how many rows of movies should display at a time
        /// 1 row of movies will display only 1 movie in each column.
        /// 2 rows of movies will display 2 movies in each column.
        /// </summary>
        private void MenuRowsToDisplay_Click(object sender, EventArgs e)
        {
            // Toggles between 1 and 2; any other stored value becomes 1. The new count goes into a
            // Parameters entry, which is applied and then saved. The grid is rebuilt after that,
            // and the menu caption is updated last.
            if (_numRowsToDisplay == 1)
            {
                _numRowsToDisplay = 2;
            }
            else
            {
                _numRowsToDisplay = 1;
            }

            Parameters _numRowsToDisplayParam = new Parameters(_PARAMETER_NUMBER_ROWS_TO_VIEW, _numRowsToDisplay);
            SetParameterNumRowsToLoad(_numRowsToDisplayParam);
            SetAndSaveAllParameters(true, _numRowsToDisplayParam);
            ChangeDisplayRows(_numRowsToDisplay);
            SetMenuDisplayRows();
        }

        /// <summary>
        /// set the images and text for the Menu Display Rows menu item
        /// </summary>
        public void SetMenuDisplayRows()
        {
            // The item always offers the count not in use. Showing one row, it offers the "two"
            // icon and text, and the reverse.
            if (_numRowsToDisplay == 1)
            {
                MenuRowsToDisplay.Image = global::DML.Properties.Resources.num_two_black;
                MenuRowsToDisplay.Text = "Display 2 Rows Of Movie Titles";
            }
            else
            {
                MenuRowsToDisplay.Image = global::DML.Properties.Resources.num_one_black;
                MenuRowsToDisplay.Text = "Display 1 Row Of Movie Titles";
            }
        }

        /// <summary>
        /// opens a form to allow saving new folders  via each types menu item
        /// if video types have been saved via form init these will be used
        /// else default values will be used
        /// </summary>
        private void MenuCreateFolders_Click(object sender, EventArgs e)
        {
            string[] videoExtensions;
            // Saved extensions take priority. The Params array is passed on as it is. Without a
            // saved entry, the five built-in extensions are used.
            if (this._params_FileExts != null)
            {
                videoExtensions = this._params_FileExts.Params;
            }
            else
            {
                videoExtensions = new string[5];
                videoExtensions[0] = ".mkv";
                videoExtensions[1] = ".avi";
                videoExtensions[2] = ".mov";
                videoExtensions[3] = ".flv";
                videoExtensions[4] = ".mp4";
            }

            FormCreateNewFolders _frmCreate = new FormCreateNewFolders();
            _frmCreate.SetFormVariables(this, videoExtensions);
            _frmCreate.Show();
        }
        
        private void MenuStartFileCheck_Click(object sender, EventArgs e)
        {
            SetMovieFilePaths();
        }
        #endregion FILTERING_RATING_SETTING

        #region RATING_SORTING_SETTING
        /// <summary>
        /// call via the context menu
        /// sets the movie rating for the currently selected movie and then saves and reloads 
        /// </summary>
        private void MenuRateNV_Click(object sender, EventArgs e)
        {
            // The per-movie menus store MRow 1 for "not viewed" and 2 to 6 for one to five stars.
            // After saving, the grid row is the index divided by the column count, so movie 13
            // with 5 columns is on row 2. A column count of zero would throw on that division.
            DML_Movie _currentMovieObj = this._movieList[this._currentSelectedMovieNum];
            _currentMovieObj.MRow = 1;
            SaveThisMovieDetails(_currentMovieObj, _currentMovieObj.Title);

            //get row to show 
            int row = this._currentSelectedMovieNum / this._loadNumColumnsForWidth;
            SelectMovieAfterSaveAndReload(row, this._currentSelectedMovieNum);
        }

        private void MenuRate1_Click(object sender, EventArgs e)
        {
            // Same save and reselect steps as MenuRateNV_Click, with MRow 2.
            DML_Movie _currentMovieObj = this._movieList[this._currentSelectedMovieNum];
            _currentMovieObj.MRow = 2;
            SaveThisMovieDetails(_currentMovieObj, _currentMovieObj.Title);
            int row = this._currentSelectedMovieNum / this._loadNumColumnsForWidth;
            SelectMovieAfterSaveAndReload(row, this._currentSelectedMovieNum);
        }

        private void MenuRate2_Click(object sender, EventArgs e)
        {
            // Same save and reselect steps as MenuRateNV_Click, with MRow 3.
            DML_Movie _currentMovieObj = this._movieList[this._currentSelectedMovieNum];
            _currentMovieObj.MRow = 3;
            SaveThisMovieDetails(_currentMovieObj, _currentMovieObj.Title);
            int row = this._currentSelectedMovieNum / this._loadNumColumnsForWidth;
            SelectMovieAfterSaveAndReload(row, this._currentSelectedMovieNum);
        }

        private void MenuRate3_Click(object sender, EventArgs e)
        {
            // Same save and reselect steps as MenuRateNV_Click, with MRow 4.
            DML_Movie _currentMovieObj = this._movieList[this._currentSelectedMovieNum];
            _currentMovieObj.MRow = 4;
            SaveThisMovieDetails(_currentMovieObj, _currentMovieObj.Title);
            int row = this._currentSelectedMovieNum / this._loadNumColumnsForWidth;
            SelectMovieAfterSaveAndReload(row, this._currentSelectedMovieNum);
        }

        private void MenuRate4_Click(object sender, EventArgs e)
        {
            // Same save and reselect steps as MenuRateNV_Click, with MRow 5.
            DML_Movie _currentMovieObj = this._movieList[this._currentSelectedMovieNum];
            _currentMovieObj.MRow = 5;
            SaveThisMovieDetails(_currentMovieObj, _currentMovieObj.Title);
            int row = this._currentSelectedMovieNum / this._loadNumColumnsForWidth;
            SelectMovieAfterSaveAndReload(row, this._currentSelectedMovieNum);
        }

        private void MenuRate5_Click(object sender, EventArgs e)
        {
            // Same save and reselect steps as MenuRateNV_Click, with MRow 6.
            DML_Movie _currentMovieObj = this._movieList[this._currentSelectedMovieNum];
            _currentMovieObj.MRow = 6;
            SaveThisMovieDetails(_currentMovieObj, _currentMovieObj.Title);
            int row = this._currentSelectedMovieNum / this._loadNumColumnsForWidth;
            SelectMovieAfterSaveAndReload(row, this._currentSelectedMovieNum);
        }

        /// <summary>
        /// set all movies (this is a global save) to not rated(0) - default
        /// </summary>
        private void MenuSetRateAllNotRated_Click(object sender, EventArgs e)
        {
            // The set-all menus pass 0 to 6. A value of 0 is reachable only through these
            // all-movies menus; the per-movie menus start at 1.
            SaveRatedMovieDetails(0);
        }

        /// <summary>
        /// set all movies (this is a global save) to not viewed(1)
        /// </summary>
        private void MenuSetRateAllNotViewed_Click(object sender, EventArgs e)
        {
            SaveRatedMovieDetails(1);
        }

        /// <summary>
        /// set all movies (this is a global save) to 1 star(2)
        /// </summary>
        private void MenuSetRateAll1_Click(object sender, EventArgs e)
        {
            SaveRatedMovieDetails(2);
        }

        /// <summary>
        /// set all movies (this is a global save) to 2 stars(3)
        /// </summary>
        private void MenuSetRateAll2_Click(object sender, EventArgs e)
        {
            SaveRatedMovieDetails(3);
        }

        /// <summary>
        /// set all movies (this is a global save) to 3 stars(4)
        /// </summary>
        private void MenuSetRateAll3_Click(object sender, EventArgs e)
        {
            SaveRatedMovieDetails(4);
        }

        /// <summary>
        /// set all movies (this is a global save) to 4 stars(5)
        /// </summary>
        private void MenuSetRateAll4_Click(object sender, EventArgs e)
        {
            SaveRatedMovieDetails(5);
        }

        /// <summary>
        /// set all movies (this is a global save) to 5 stars(6)
        /// </summary>
        private void MenuSetRateAll5_Click(object sender, EventArgs e)
        {
            SaveRatedMovieDetails(6);
        }

        /// <summary>
        /// global save to change the my rating value of all movies to the value passed in
        /// called from the various 'set all my ratings to X' menu items
        /// </summary>
        /// <param name="rateVal"></param>
        public void SaveRatedMovieDetails(int rateVal)
        {
            // When the file exists, it refills _movieList with LoadInitialMovieItems and
            // overwrites MRow on every entry. It then writes the whole list through a new
            // JsonReadWrite. Without the file, nothing is written, and only the reload at the end
            // runs.
            if (File.Exists(_jsonDML_MovieFile))
            {
                LoadInitialMovieItems();

                for (int movieInd = 0; movieInd < _movieList.Count; movieInd++)
                {
                    _movieList[movieInd].MRow = rateVal;
                }
                JsonReadWrite _jsonWrite = new JsonReadWrite();
                _jsonWrite.WriteMovieObjectsToJSON(_movieList);

            }
            LoadMovieListAfterAdding(true);
        }

        /// <summary>
        /// global save to change the disctype value of all movies to the value passed in
        /// called from the 'set all disk types to X' menu items
        /// </summary>
        /// <param name="_diskType"></param>
        public void SaveAllDiskTypes(string _diskType)
        {
            // Same flow as SaveRatedMovieDetails, but it overwrites DiskType with the given string
            // on every movie.
            if (File.Exists(_jsonDML_MovieFile))
            {
                LoadInitialMovieItems();

                for (int movieInd = 0; movieInd < _movieList.Count; movieInd++)
                {
                    _movieList[movieInd].DiskType = _diskType;
                }
                JsonReadWrite _jsonWrite = new JsonReadWrite();
                _jsonWrite.WriteMovieObjectsToJSON(_movieList);

            }

            LoadMovieListAfterAdding(true);
        }

        /// <summary>
        /// returns the list filtered by the value passed in.
        /// caled from the 'filter to show my rating' menu items
        /// </summary>
        private void MenuFilterMyRating_NR_Click(object sender, EventArgs e)
        {
            // The filter menus pass the same 0 to 6 values that the rating menus store in MRow.
            GetMoviesFilteredByMyRating(0);
        }

        private void MenuFilterMyRating_NV_Click(object sender, EventArgs e)
        {
            GetMoviesFilteredByMyRating(1);
        }

        private void MenuFilterMyRating_1_Click(object sender, EventArgs e)
        {
            GetMoviesFilteredByMyRating(2);
        }

        private void MenuFilterMyRating_2_Click(object sender, EventArgs e)
        {
            GetMoviesFilteredByMyRating(3);
        }

        private void MenuFilterMyRating_3_Click(object sender, EventArgs e)
        {
            GetMoviesFilteredByMyRating(4);
        }

        private void MenuFilterMyRating_4_Click(object sender, EventArgs e)
        {
            GetMoviesFilteredByMyRating(5);
        }

        private void MenuFilterMyRating_5_Click(object sender, EventArgs e)
        {
            GetMoviesFilteredByMyRating(6);
        }

        private void MenuSetAllDVD_Click(object sender, EventArgs e)
        {
            // Sets every movie to the DVD disc type value.
            SaveAllDiskTypes(_discTypeDVD);
        }

        private void MenuSetAllBluray_Click(object sender, EventArgs e)
        {
            // Sets every movie to the Blu-ray disc type value.
            SaveAllDiskTypes(_discTypeBluRay);
        }

        /// <summary>
        /// called via the set disk type context menu.
        /// sets the diskType to bluray for the selected movie.
        /// </summary>
        private void MenuSetDiskTypeBRay_Click(object sender, EventArgs e)
        {
            // Changes the disk type of the selected movie only, then saves and reselects the same
            // row and index as the rating menus. The other three disk type menus below follow the
            // same steps.
            DML_Movie _currentMovieObj = this._movieList[this._currentSelectedMovieNum];
            _currentMovieObj.DiskType = _discTypeBluRay;
            SaveThisMovieDetails(_currentMovieObj, _currentMovieObj.Title);
            int row = this._currentSelectedMovieNum / this._loadNumColumnsForWidth;
            SelectMovieAfterSaveAndReload(row, this._currentSelectedMovieNum);
        }

        /// <summary>
        /// called via the set disk type context menu.
        /// sets the diskType to dvd for the selected movie.
        /// </summary>
        private void MenuSetDiskTypeDVD_Click(object sender, EventArgs e)
        {
            DML_Movie _currentMovieObj = this._movieList[this._currentSelectedMovieNum];
            // Same steps as MenuSetDiskTypeBRay_Click, using the DVD disc type value.
            _currentMovieObj.DiskType = _discTypeDVD;
            SaveThisMovieDetails(_currentMovieObj, _currentMovieObj.Title);
            int row = this._currentSelectedMovieNum / this._loadNumColumnsForWidth;
            SelectMovieAfterSaveAndReload(row, this._currentSelectedMovieNum);
        }

        /// <summary>
        /// called via the set disk type context menu.
        /// sets the diskType to 4k ultra for the selected movie.
        /// </summary>
        private void MenuSetDiskType4K_Click(object sender, EventArgs e)
        {
            DML_Movie _currentMovieObj = this._movieList[this._currentSelectedMovieNum];
            // Same steps as MenuSetDiskTypeBRay_Click, using the 4K disc type value.
            _currentMovieObj.DiskType = _discType4KUltra;
            SaveThisMovieDetails(_currentMovieObj, _currentMovieObj.Title);
            int row = this._currentSelectedMovieNum / this._loadNumColumnsForWidth;
            SelectMovieAfterSaveAndReload(row, this._currentSelectedMovieNum);
        }

        /// <summary>
        /// called via the set disk type context menu.
        /// sets the diskType to Home Movie for the selected movie.
        /// </summary>
        private void MenuSetDiskTypeHomeMov_Click(object sender, EventArgs e)
        {
            DML_Movie _currentMovieObj = this._movieList[this._currentSelectedMovieNum];
            // Same steps as MenuSetDiskTypeBRay_Click, using the home-movie disc type value.
            _currentMovieObj.DiskType = _discTypeHome;
            SaveThisMovieDetails(_currentMovieObj, _currentMovieObj.Title);
            int row = this._currentSelectedMovieNum / this._loadNumColumnsForWidth;
            SelectMovieAfterSaveAndReload(row, this._currentSelectedMovieNum);
        }
        #endregion RATING_SORTING_SETTING
    }
}
