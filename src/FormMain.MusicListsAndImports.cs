using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace DML
{
	public partial class FormMain : Form
	{
		///<summary>Adds All albums to the player list list</summary>
		private void AddAllAlbumsToList()
		{
			List<Song> _newSongs = new List<Song> ();

			if (ListSongs.Items.Count > 0) {
				if (ListSongs.SelectedItems.Count < 1) {
					ListSongs.Items [ListSongs.Items.Count - 1].Selected = true;
				}

				Song _addSong = new Song ();

				foreach (ListViewItem _item in ListSongs.Items) {
					_addSong = (Song)_songList.GetByIndex (_item.Index);
					// Every row is appended to the queue even when already present; only
					// _currentPlayerList skips duplicate file locations.
					_loadedSongs.Add (_addSong);
					_newSongs.Add (_addSong);
					if (!_currentPlayerList.ContainsKey (_addSong.FileLocation)) {
						_currentPlayerList.Add (_addSong.FileLocation, _addSong);
					}
				}

				ReloadPlayer (false, _newSongs);
			}
		}

		private void ReloadPlayer (bool replace, List<Song> lst)
		{
			Song _fillSong = new Song ();
			string[] _itStrings = new string[2];

			// Only replace clears the queue first; otherwise rows are appended after the existing
			// ones.
			if (replace) {
				ListNowPlaying.Items.Clear ();
				for (int i = 0; i < lst.Count; i++) {
					_fillSong = lst [i];
					_itStrings = _fillSong.GetPlayerItemArray ();
					// Each row's first column is the title and column 1 the file location; the
					// play methods read SubItems[1] as the key into _currentPlayerList.
					ListNowPlaying.Items.Add (new ListViewItem (_itStrings));
				}
			} else {
				for (int i = 0; i < lst.Count; i++) {
					_fillSong = lst [i];
					_itStrings = _fillSong.GetPlayerItemArray ();
					ListNowPlaying.Items.Add (new ListViewItem (_itStrings));
				}
			}
		}

		private void ListAlbums_DragDrop (object sender, DragEventArgs e)
		{
			LoadAllFromListSongs ();
			e.Effect = DragDropEffects.Move;
		}

		private void ListAlbums_KeyUp (object sender, KeyEventArgs e)
		{
			// Space toggles pause; other keys reload songs on KeyUp, after the album selection has
			// already moved.
			if (e.KeyCode == Keys.Space) {
				if (!_isPaused && !_isStopped) {
					if (_currentPlayerIndex < _loadedSongs.Count) {
						ListNowPlaying.Items [_currentPlayerIndex].Selected = true;
					}
					mpegplayer.Pause ();
					_isPaused = true;

				} else if (_isPaused) {
					mpegplayer.Resume ();
					_isPaused = false;
				}
			} else if (e.KeyCode == Keys.Down) {
				//move list to selected index
				LoadListAlbumsSelectedSongs ();
			} else if (e.KeyCode == Keys.Up) {
				//move list to selected index
				LoadListAlbumsSelectedSongs ();
			} else if (e.KeyCode == Keys.Left) {
				//move list to selected index
				LoadListAlbumsSelectedSongs ();
			} else if (e.KeyCode == Keys.Right) {
				//move list to selected index
				LoadListAlbumsSelectedSongs ();
			} else if (e.KeyCode == Keys.Next) {
				//move list to selected index
				LoadListAlbumsSelectedSongs ();
			} else if (e.KeyCode == Keys.Prior) {
				//move list to selected index
				LoadListAlbumsSelectedSongs ();
			} 
		}


		private void ListAlbums_MouseDown (object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left) {
				LoadListAlbumsSelectedSongs ();
				_isDraggingAlbum = true;
				_isDraggingCover = false;
				_isDraggingWithin = false;
				// Flags are set before DoDragDrop because that call blocks until the drop, and
				// ListNowPlaying_DragDrop reads them to decide what to add.
				ListAlbums.DoDragDrop (ListSongs.SelectedItems, DragDropEffects.Move);
			}
		}

		private void ListSongs_Click (object sender, EventArgs e)
		{
			// A ctrl-click can leave no song selected.
			if (ListSongs.SelectedItems.Count > 0) {
				_selectedSong = (Song)_songList.GetByIndex(ListSongs.SelectedItems[0].Index);
				SetTheImageFileForThisSong (_selectedSong.FileLocation,false,_selectedSong.AlbumName);
			}
		}

		private void ListSongs_ColumnClick (object sender, ColumnClickEventArgs e)
		{
			// Clicking the first column header selects every song.
			if (e.Column == 0) {
				foreach (ListViewItem item in ListSongs.Items) {
					item.Selected = true;
				}
			}
		}
				
		private void ListSongs_DoubleClick (object sender, EventArgs e)
		{
			AddSongsToList ();
		}
			
		///<summary>Adds songs in the list to the player list</summary>
		private void AddSongsToList ()
		{
			List<Song> _newSongs = new List<Song>();
			Song _addSong = new Song ();
			if (ListSongs.SelectedItems.Count > 0) {

				foreach (ListViewItem _item in ListSongs.SelectedItems) {
					_addSong = new Song ();
					_addSong = (Song)_songList.GetByIndex (_item.Index);
					// Songs already queued by file location are skipped here, in the queue as well
					// as the player list.
					if(!_currentPlayerList.ContainsKey(_addSong.FileLocation))
					{
						_loadedSongs.Add (_addSong);
						_newSongs.Add(_addSong);
						_currentPlayerList.Add(_addSong.FileLocation,_addSong);
					}
				}
			}
			ReloadPlayer (false,_newSongs);
		}

		private void ListSongs_DragDrop (object sender, DragEventArgs e)
		{
			e.Effect = DragDropEffects.Move;
		}

		private void ListSongs_DragEnter (object sender, DragEventArgs e)
		{
			e.Effect = DragDropEffects.Move;
		}

		private void ListSongs_ItemDrag (object sender, ItemDragEventArgs e)
		{
			// All drag flags are cleared so a drop on the queue falls through to AddSongsToList.
			_isDraggingCover = false;
			_isDraggingAlbum = false;
			_isDraggingWithin = false;
			ListSongs.DoDragDrop (ListSongs.SelectedItems, DragDropEffects.Move);
		}

		private void ListSongs_KeyUp (object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Space) {
				if (!_isPaused && !_isStopped) {
					if (_currentPlayerIndex < _loadedSongs.Count) {
						ListNowPlaying.Items [_currentPlayerIndex].Selected = true;
					}
					mpegplayer.Pause ();
					_isPaused = true;

				} else if (_isPaused) {
					mpegplayer.Resume ();
					_isPaused = false;
				}
			}
		}


		private void ListSongs_MouseEnter (object sender, EventArgs e)
		{
			// Takes focus on hover so Space reaches ListSongs_KeyUp without a click.
			ListSongs.Select ();
		}
				
		private void PctSmallCover_MouseEnter (object sender, EventArgs e)
		{
			// Nothing is shown while stopped.
			if (!_isStopped && !_isPaused) {
				TtipAddMovie.Show ("(Now Playing)  " + _nowPlaying.GetTitleMinusExtension() + " ... " + _nowPlaying.Artist, pctSmallCover);
			} else if (!_isStopped && _isPaused) {
				TtipAddMovie.Show ("(Paused)  " + _nowPlaying.GetTitleMinusExtension() + " ... " + _nowPlaying.Artist, pctSmallCover);
			}
		}

		private void ListNowPlaying_Click (object sender, EventArgs e)
		{
			//if a song is playing, update the new song index()
			if (!_isStopped && !_isPaused) {
				_newSongSelected = true;
				if (ListNowPlaying.SelectedItems.Count > 0) {
					if (ListNowPlaying.SelectedItems [0].Index == 0) {
						_newSongFirstSong = true;
					} 
				} else {
					_newSongFirstSong = true;
				}
			}

			SetSongNowPlayingIndex ();
		}

		//when a new song is selected from the now playing list (_nowPlayList)
		//assign the new song index(_currentPlayerIndex) the selected song index
		//and get the the File Location(_songToPlay[1]) 
		//and the name(_songToPlay[0]) from the listview(_selectedListItem)
		public void SetSongNowPlayingIndex ()
		{
			if (ListNowPlaying.SelectedItems.Count > 0) {
				//  if the song is NOT first in the list
				if (ListNowPlaying.SelectedItems [0].Index >= 1 && _newSongSelected) {
					// The stored index is one row before the chosen song because SetPlayerStopped
					// adds one when the current song ends, which lands on the chosen row.
					_currentPlayerIndex = ListNowPlaying.SelectedItems [0].Index - 1; //dont change this is the catalyst that starts the new song
					_updateNewSongDetails = true;
					_songToPlay [0] = ListNowPlaying.Items [_currentPlayerIndex].Text;
					_songToPlay [1] = ListNowPlaying.Items [_currentPlayerIndex].SubItems [1].Text;
					ListNowPlaying.FocusedItem = ListNowPlaying.Items [_currentPlayerIndex];
					// Rows are matched to songs by file location through IndexOfKey, not by row
					// position, so column 1 of each row must hold the file location.
					int _index = _currentPlayerList.IndexOfKey (_songToPlay [1]);
					_listSelectedSong = (Song)_currentPlayerList.GetByIndex (_index);

					if (_index + 1 >= _currentPlayerList.Count) {
						this.Refresh ();
					}

					if (_newSongSelected && _updateNewSongDetails) {
						_newSongSelected = false;
						_updateNewSongDetails = true;
					} else if (_updateNewSongDetails) {
						_updateNewSongDetails = false;
					}

					//if the song is first in the list and a new song is selected
				} else if (ListNowPlaying.SelectedItems [0].Index == 0 && _newSongSelected) {
					// Row 0 has no row before it, so the index stays 0 and _newSongFirstSong
					// records the case for the next click.
					_currentPlayerIndex = ListNowPlaying.SelectedItems [0].Index; //dont change this is the catalyst that starts the new song

					_newSongSelected = false;
					_newSongFirstSong = true;
					_updateNewSongDetails = true;
					_songToPlay [0] = ListNowPlaying.Items [_currentPlayerIndex].Text;
					_songToPlay [1] = ListNowPlaying.Items [_currentPlayerIndex].SubItems [1].Text;
					ListNowPlaying.FocusedItem = ListNowPlaying.Items [_currentPlayerIndex];
					_listSelectedSong = (Song)_currentPlayerList.GetByIndex (_currentPlayerList.IndexOfKey (_songToPlay [1]));

					// if the song that was selected is the second song 
				} else if (ListNowPlaying.SelectedItems [0].Index == 1 && _newSongFirstSong) {
					// Picking row 1 right after row 0 points the index back at row 0 and reselects
					// it.
					_currentPlayerIndex = ListNowPlaying.SelectedItems [0].Index - 1; //dont change this is the catalyst that starts the new song

					_newSongFirstSong = false;
					_songToPlay [0] = ListNowPlaying.Items [_currentPlayerIndex].Text;
					_songToPlay [1] = ListNowPlaying.Items [_currentPlayerIndex].SubItems [1].Text;
					ListNowPlaying.FocusedItem = ListNowPlaying.Items [0];
					ListNowPlaying.Items [0].Selected = true;
					_listSelectedSong = (Song)_currentPlayerList.GetByIndex (_currentPlayerList.IndexOfKey (_songToPlay [1]));	

				} else {
					//set the new song index for selection from the list when the song is already playing
					_currentPlayerIndex = ListNowPlaying.SelectedItems [0].Index; //dont change this is the catalyst that starts the new song

					//set the Song structure for information about the next song
					_songToPlay [0] = ListNowPlaying.SelectedItems [0].Text;
					_songToPlay [1] = ListNowPlaying.SelectedItems [0].SubItems [1].Text;
					ListNowPlaying.FocusedItem = ListNowPlaying.Items [_currentPlayerIndex];
					int _index = _currentPlayerList.IndexOfKey (_songToPlay [1]);
					_listSelectedSong = (Song)_currentPlayerList.GetByIndex (_index);
				}
			}
		}

		//this will only be called when a new song is chosen from the list
		//all other song transitions will be handeled by a method called SetNextSongToPlay()
		//but still creates a chain reaction that gets more info on the file
		public void StartPlayingThisSongNow ()
		{
			if (ListNowPlaying.SelectedItems.Count > 0) {
				//set the song to play info
				_songToPlay [0] = ListNowPlaying.SelectedItems [0].Text;
				_songToPlay [1] = ListNowPlaying.SelectedItems [0].SubItems [1].Text;
				_currentPlayerIndex = ListNowPlaying.SelectedItems [0].Index;
				ListNowPlaying.FocusedItem = ListNowPlaying.Items [_currentPlayerIndex];

				//set the Song structure for information about current song
				int _index = _currentPlayerList.IndexOfKey (_songToPlay [1]);
				_listSelectedSong = (Song)_currentPlayerList.GetByIndex (_index);

				SetSongInfo (_songToPlay [1], _songToPlay [0], _listSelectedSong);
				//if it is a new song and is playing
				DrawingControl.SuspendDrawing (PanelGrpBoxControls);
				DrawingControl.SuspendDrawing (pnlPlayerControl);
				DrawingControl.SuspendDrawing (PanelAudioControls);
				PlaySong (true);

				DrawingControl.ResumeDrawing (PanelGrpBoxControls);
				DrawingControl.ResumeDrawing (pnlPlayerControl);
				DrawingControl.ResumeDrawing (PanelAudioControls);
				pctSmallCover.BringToFront ();
			}
		}

		private void SetSongInfo (string addr, string name, Song _song)
		{
		
			string[] StrIn = { "\\", ":" };
			// Splitting on both separators turns "C:\Music\a.mp3" into "C", "Music", "a.mp3"; the
			// else branch below reads three parts, so a file in a drive's root ("C:\a.wma") gets an
			// empty third.
			string[] values = addr.Split (StrIn, StringSplitOptions.RemoveEmptyEntries);
			Array.Resize (ref values, Math.Max (values.Length, 3));
			//if there is a song with valid song info
			if (_song != null) {
				// Bytes to decimal megabytes, cut to four characters of text: 4523000 bytes gives
				// 4.523 and shows as "4.52".
				double _songSize = (double)_song.FileSize / 1000000;
				string _size = _songSize.ToString ();
				if (_size.Length >= 4) {
					_size = _size.Substring (0, 4);
				}

				string _min = _song.SLength;			//h:m:s
				// _min keeps everything up to and including the first colon, _sec everything after
				// it; an SLength of "3:45" gives "3:" and "45".
				_min = _min.Substring (0, _min.IndexOf (":") + 1);

				string _sec = _song.SLength;			//h:m:s
				_sec = _sec.Substring (_sec.IndexOf (":") + 1);	//m:s

				if (_sec.Length == 1) {
					_sec = "0" + _sec;
				}
				// A one-digit minute plus its colon is two characters, so "3:" becomes "03:" and
				// the length shows as "03:45".
				if (_min.Length == 2) {
					_min = "0" + _min;
				}

				string _lngth = _min + _sec;
				LabelThisSongInfo.Text = _song.Artist.Trim () + "   ...  '" + _song.GetTitleMinusExtension () + "'    From the album  '" + _song.AlbumName + "'";
				LabelThisSongInfo2.Text = "File Size: " + _size + " MB      Song Length: " + _lngth ;
				PanelMusicHeader.Visible = true;

			} else {
				//song has no information (file not type of MP3)
				this.Text = _nowPlaying.ToString ();
				LabelThisSongInfo.Text = "\r\n" + values [0] + ":\\" + values [1] + "\r\n\r\n" + values [2] + "\r\n\r\n" + name + "\r\n" + addr;
				PanelMusicHeader.Visible = false;

			}
		}

		public void SetPositionBar (long val)
		{
			//sets position bar value in mins:seconds
			TrkPosition.Maximum = (int)val / 1000;	
		}

		public void StartTheTimer ()
		{
			TimerPlayPosition.Start ();	
			PanelMusicHeader.Visible = true;
		}

		private void PanelMovieDetails_Click (object sender, EventArgs e)
		{
			_detailView = false;
			PanelMovies.BringToFront ();
		}

		private void PctCurrentImage_Click (object sender, EventArgs e)
		{
			
		}

		private void MenuViewBackground_Click(object sender, EventArgs e)
		{
			_detailView = true;
			PanelMovieBackground.BackgroundImage = PanelMovies.BackgroundImage;
			PanelMovieBackground.BringToFront ();
		}

		private void PanelMovieDetail_Click (object sender, EventArgs e)
		{
			_detailView = false;
			PanelMovies.BringToFront ();
		}

		private void PanelMovieDetails_MouseUp (object sender, MouseEventArgs e)
		{
			_detailView = false;
			PanelMovies.BringToFront ();
		}

		private void PCTMovieCover_MouseUp (object sender, MouseEventArgs e)
		{
			_detailView = false;
			PanelMovies.BringToFront ();
		}

		private void LabelCrewText_MouseUp (object sender, MouseEventArgs e)
		{
			_detailView = false;
			PanelMovies.BringToFront ();
		}

		private void LabelActorsText_MouseUp (object sender, MouseEventArgs e)
		{
			_detailView = false;
			PanelMovies.BringToFront ();
		}

		public void StopTheTimer ()
		{
			TimerPlayPosition.Stop ();
			TrkPosition.Value = 0;
			LabelPosTime.Text = "0:00";
			PanelMusicHeader.Visible = false;

		}

		private void PanelCrew_MouseUp (object sender, MouseEventArgs e)
		{
			_detailView = false;
			PanelMovies.BringToFront ();
		}

		private void PanelActors_MouseUp (object sender, MouseEventArgs e)
		{
			_detailView = false;
			PanelMovies.BringToFront ();
		}

		private void PanelTaglineOview_MouseUp (object sender, MouseEventArgs e)
		{
			_detailView = false;
			PanelMovies.BringToFront ();
		}

		private void LabelOverviewText_MouseUp (object sender, MouseEventArgs e)
		{
			_detailView = false;
			PanelMovies.BringToFront ();
		}

		private void MenuUseMobFile_Click(object sender, EventArgs e)
		{
			OpenFileDialog _open = new OpenFileDialog ();
			_open.Title = "Select The Text File containing the movie title and TMDb ID. (DMLMobileForWinCreation ... txt)";
			_open.ShowDialog ();
			// A cancelled dialog leaves FileName empty, which the length check rejects.
			if (_open.FileName != null) {
				if (_open.FileName.Length > 3) {
					
					_titlesAndIDs = File.ReadAllLines (_open.FileName, System.Text.Encoding.UTF8);
					SetImageDirectories ();
					_thumbDir = GetThumbDirectory ();
					_covDir = GetCoverDirectory ();
					_backDir = GetBackdropDirectory ();
					_tmdb = new TMDB ();

					// The API key is set only when GetApiString does not report "Connection
					// Issue".
					if (GetApiString () != "Connection Issue") {
						_tmdb.SetAPIKey (GetApiString ());
					}

					_sc = new StringCheck ();

					FormAddMobileMovies _frm = new FormAddMobileMovies ();
					_frm.SetFormVariables (this, _movieTitles, _titlesAndIDs, _tmdb, false);
					_frm.Show ();
				}
			}
		}

		//for FormAddMobileMovies.cs - ListAllMoviesWithIDs
		public void DownloadThread ()
		{
			string _title = "";
			string _id = "";

			char[] StrIn = { '~' };
			string[] values = new string[2];		

			//get tmdb api code
			_tmdb = new TMDB ();

			if (GetApiString () != "Connection Issue") {
				_tmdb.SetAPIKey (GetApiString ());
			}

			_sc = new StringCheck ();

			foreach (string _val in _titlesAndIDs) {
				// Lines are "title~id"; a line without an id gives only one part, and an empty id
				// skips the title.
				values = _val.Split (StrIn, StringSplitOptions.RemoveEmptyEntries);
				_title = values [0];
				_id = values.Length > 1 ? values [1] : "";

				if (_id.Length > 0) {
					if (_mainForm._movieTitles != null) {
						// Titles already in the catalogue, compared after trimming, are not
						// fetched again.
						if (!_mainForm._movieTitles.Contains (_title.Trim ())) {
							SetThreadUpdateText ("Loading " + _title.Trim ());
							_tmdb.SetTMDB_ID (_id);
							_tmdb.GetAllMovieData (_id, true);
							if (!_tmdb.SearchOK ())
								continue;
							GetTMDBData (_title.Trim (), 0);
							if (InvokeRequired) {
								// Saving runs on the UI thread because it changes the movie list
								// and controls; Invoke waits for it, so the next title's fields
								// do not replace these before they are saved.
								Invoke ((MethodInvoker)delegate () {
									SaveMovieData (false);
								});
							} else {
								SaveMovieData (false);
							}
						}
					} else {
						SetThreadUpdateText ("Loading " + _title.Trim ());
						_tmdb.SetTMDB_ID (_id);
						_tmdb.GetAllMovieData (_id, true);
						if (!_tmdb.SearchOK ())
							continue;
						GetTMDBData (_title.Trim (), 0);
						if (InvokeRequired) {
							Invoke ((MethodInvoker)delegate () {
								SaveThisMovieData (false);
							});
						} else {
							SaveThisMovieData (false);
						}
					}
				}
			}

			SetThreadUpdateText ("Finished adding " + _titlesAndIDs.Length.ToString () + " Movie Titles");
			if (InvokeRequired) {
				Invoke ((MethodInvoker)delegate () {
					Timer1.Interval = 3000;
					FinishReloading (false);
				});
			} else {
				Timer1.Interval = 3000;
				FinishReloading (false);
			}

			SetThreadUpdateText ("Finished checking file paths." + _movieFilePaths.Count.ToString () + " movies are available to play");

		}

		//for FormAddMobileMovies.cs - DownloadMovieDataThread
		private void SetThreadUpdateText (string text)
		{
			// Updates are dropped while the form is disposing.
			if (Disposing) {
				return;
			}

			if (LabelSorted.InvokeRequired) {
				SetTextCallback d = new SetTextCallback (SetThreadUpdateText);
				// Invoke waits until the UI thread has set the label.
				Invoke (d, new object[] { text });
			} else {
				LabelSorted.Text = text;
			}
		}

		//for FormAddMobileMovies.cs - ListAllMoviesWithIDs
		public void SaveThisMovieData (bool reloadNow)
		{
			SaveCurrentImages ();

			//get the genre names
			SetGenreForSave ();

			DML_Movie _movie = new DML_Movie (_msTitle,_colorAverageDepth, 1, _msTMDBID, _msIMDBID, _msTmdbURL, _msCertification, 
				                  _msReleaseDate, _msRuntime, _msOverview, _msTagline, _msBudget, _msRevenue, _msMovieURL, 
				                  _msStudioName, _msOriginalTitle, _msDiskType, "", _genres, _crew, _actors,
			                      _ImgThumb,_ImgCover,_ImgBackdrop);

			AddNewMovieAndSaveToFile (_movie, reloadNow);

		}

		//for FormAddMobileMovies.cs - ListAllMoviesWithIDs
		public void AddNewMovieAndSaveToFile (DML_Movie mov, bool reloadNow)
		{
			string date;
			if (!_isFiltered) {
				// An empty result means no previous entry; otherwise the old DateAddedToLibrary is
				// kept on the replacement.
				date = RemoveMovieIfItExists (mov);
				if (date == "") {
					_movieList.Add (mov);
					_movieTitles.Add (mov.Title);
				} else {
					mov.DateAddedToLibrary = date;
					_movieList.Add (mov);
					_movieTitles.Add (mov.Title);
				}

				JsonReadWrite _json = new JsonReadWrite ();
				_json.WriteMovieObjectsToJSON (_movieList);

				//force reload of the file
				GetMoviesFromJsonDatabaseFile ();
			} else {
				// When filtered, the catalogue is re-read from the JSON file before the change;
				// nothing is saved if that file does not exist.
				if (File.Exists (_jsonDML_MovieFile)) {
					GetMoviesFromJsonDatabaseFile ();
					date = RemoveMovieIfItExists (mov);
					if (date == "") {
						_movieList.Add (mov);
					} else {
						mov.DateAddedToLibrary = date;
						_movieList.Add (mov);
					}


					JsonReadWrite _json = new JsonReadWrite ();
					_json.WriteMovieObjectsToJSON (_movieList);

					//force reload of the file
					GetMoviesFromJsonDatabaseFile ();

					// The filter is cleared only after a successful save.
					_isFiltered = false;
				}
			}
		}

		public void FinishReloading (bool _fullReload)
		{
			SetMovieFilePaths ();
			if (_fullReload) {
				// A full reload rebuilds the grid from _movieList; otherwise only the list after
				// adding is refreshed.
				CreateGridArray (_movieList, _numRowsToDisplay);
			} else {
				LoadMovieListAfterAdding (true);
			}
		}

		private void PanelDMLReturn_MouseDown (object sender, MouseEventArgs e)
		{
			PanelDMLReturn.BorderStyle = BorderStyle.Fixed3D;
		}

		private void PanelDMLReturn_MouseUp (object sender, MouseEventArgs e)
		{
			PanelDMLReturn.BorderStyle = BorderStyle.None;
			DrawingControl.SuspendDrawing (this);
			PctMusic.Image = Properties.Resources.BtnBlackMusicRaisedSmall;
			Select ();
			PanelMovies.BringToFront ();
			PanelMovies.Focus ();
			DrawingControl.ResumeDrawing (this);
			_moviesSelected = true;

		}

		private void Label1_MouseDown (object sender, MouseEventArgs e)
		{
			PanelDMLReturn.BorderStyle = BorderStyle.Fixed3D;
		}

		private void Label1_MouseUp (object sender, MouseEventArgs e)
		{
			PanelDMLReturn.BorderStyle = BorderStyle.None;
			DrawingControl.SuspendDrawing (this);
			PctMusic.Image = Properties.Resources.BtnBlackMusicRaisedSmall;
			PanelMovies.BringToFront ();
			DrawingControl.ResumeDrawing (this);
			_moviesSelected = true;
			Select ();
			Focus ();

		}

		private void PictureBox1_MouseDown (object sender, MouseEventArgs e)
		{
			PanelDMLReturn.BorderStyle = BorderStyle.Fixed3D;
		}

		private void PictureBox1_MouseUp (object sender, MouseEventArgs e)
		{
			PanelDMLReturn.BorderStyle = BorderStyle.None;
			DrawingControl.SuspendDrawing (this);
			PctMusic.Image = Properties.Resources.BtnBlackMusicRaisedSmall;
			PanelMovies.BringToFront ();
			DrawingControl.ResumeDrawing (this);
			_moviesSelected = true;
			Select ();
			Focus ();

		}

		private void MenuShelvesOutput_Click (object sender, EventArgs e)
		{
			char[] StrIn = { '\t' };
			string[] values;
			OpenFileDialog _open = new OpenFileDialog ();
			_open.Title = "Select The Text File containing the 'Shelves' movie titles. (Shelves_to_Shelves_Movies.txt)";
			_open.ShowDialog ();
			if (_open.FileName != null) {
				if (_open.FileName.Length > 3) {

					_titlesAndIDs = File.ReadAllLines (_open.FileName, System.Text.Encoding.UTF8);

					if (_titlesAndIDs.Length != 0) {
						// One entry per line minus the header line.
						_AllShelvesTitles = new string[_titlesAndIDs.Length - 1];

						//start at 1 instead of 0
						//because we want to skip the header line
						for (int i = 1; i < _titlesAndIDs.Length; i++) {
							// Empty fields are kept, so columns 4, 11 and 17 stay in place.
							values = _titlesAndIDs [i].Split (StrIn, StringSplitOptions.None);

							//strip the extra info from the title, then add the checked year and the last column
							_AllShelvesTitles [i - 1] = GetTitleRemoveBracketInfo (values [4]) + "~" + CheckValidYear (values [11]) + "~" + values [17];
						}
					}

					SetImageDirectories ();
					_thumbDir = GetThumbDirectory ();
					_covDir = GetCoverDirectory ();
					_backDir = GetBackdropDirectory ();
					_tmdb = new TMDB ();

					if (GetApiString () != "Connection Issue") {
						_tmdb.SetAPIKey (GetApiString ());
					}

					_sc = new StringCheck ();

					FormAddMobileMovies _frm = new FormAddMobileMovies ();
					_frm.SetFormVariables (this, _movieTitles, _AllShelvesTitles, _tmdb, true);
					_frm.Show ();
				}
			}
		}

		public string GetTitleRemoveBracketInfo (string val)
		{
			string _substring = "";

			int pos = -1;
			if (val.Length > 0 && val.Contains ("(")) {
				// The cut ends before "(" and the space before it is trimmed: "Alien (1979) [Blu-ray]"
				// gives "Alien"; a title that begins with "(" is kept whole.
				_substring = val.Substring (0, val.IndexOf ("("));
				pos = _substring.IndexOf ("[");
				if (pos >= 0) {
					_substring = _substring.Substring (0, _substring.IndexOf ("["));
				}
				if (_substring.Length > 0) {
					return _substring.Trim ();
				}

			} else if (val.Length > 0 && val.Contains ("[")) {
				// "Heat [DVD]" gives "Heat".
				_substring = val.Substring (0, val.IndexOf ("["));
				return _substring.Trim ();
			}

			if (val.Length > 0) {
				return val.Trim ();
			}

			return "Invalid Title: " + val;
		}

		public string CheckValidYear (string val)
		{
			// Only the last four characters are read as the year, so "12/25/1979" gives "1979";
			// five characters or fewer, or a non-numeric tail, give "Invalid Date".
			if (val.Length > 5) {
				string _substring = val.Substring (val.Length - 4);
				try{
					return Convert.ToInt32 (_substring).ToString();
				}catch{
					return "Invalid Date";
				}
			}
			return "Invalid Date";
		}

		private void MenuViewAllDetails_Click (object sender, EventArgs e)
		{
			_detailView = true;
			SetMovieDisplay ();
			PCTMovieCover.Image = PctCurrentImage.BackgroundImage;
			PanelMovieDetail.BringToFront ();
		}
				
		public void SetPlayerStopped (bool isFinished)
		{
			//set for when the file is automatically stopped without user selection
			_songFinished = isFinished;

			TimerPlayPosition.Stop ();
			PanelMusicHeader.Visible = false;

			//check to see if this is stopped by the system after the song is finished
			if (_songFinished) {
				//set the index to show the next _currentPlayerIndex

				_currentPlayerIndex++;

				//wait for the next song to play if there is a next song
				if (!_isStopped && _currentPlayerIndex < _loadedSongs.Count) {
					//tell system to start waiting
					TimerPause.Start ();
				} else {
					StopPlaying (true);

				}
			}
					
		}

		private void MenuListOldImages_Click (object sender, EventArgs e)
		{
			PrintMoviesWithOldImages ();
		}

		private void TimerPause_Tick (object sender, EventArgs e)
		{
			//there is an odd bug where the .songsIsfinished() event is firing twice
			//this will make the second skip the return in string return
			//without this there are two songs that play at the end of a song
			if (firstPass) {
				firstPass = false;
				SetListForNextSong ();				
				StartPlayingSong ();
				TimerPause.Stop ();
			} else {
				firstPass = true;
			}
		}

		//changes the selected list item to be the next song
		private void SetListForNextSong ()
		{
			ListNowPlaying.Select ();
			SetNextSongToPlay (_currentPlayerIndex);

			//change the current song list focus
			ListNowPlaying.Items [_currentPlayerIndex].Selected = true;
			ListNowPlaying.Items [_currentPlayerIndex].EnsureVisible ();
		}

		//method to set the current song to play
		//ONLY called automatically in the player
		//based upon the _currentPlayerIndex
		private void SetNextSongToPlay (int _index)
		{
			if (ListNowPlaying.Items.Count > 0) {
				//set the song to play info
				_songToPlay [0] = ListNowPlaying.Items [_index].Text;
				_songToPlay [1] = ListNowPlaying.Items [_index].SubItems [1].Text;
				_currentPlayerIndex = _index;
			}
		}

		private void ListNowPlaying_DragDrop (object sender, DragEventArgs e)
		{
			// A cover or album drop replaces the queue, so the rows, _loadedSongs and
			// _currentPlayerList are cleared together to stay in step.
			if (_isDraggingCover && !_isPlayList) {
				_isDraggingCover = false;
				//get clicked item and add the songs in the current album to the player
				ListNowPlaying.Items.Clear ();
				_loadedSongs.Clear ();
				_currentPlayerList.Clear ();
				AddAlbumToList ();

			} else if (_isDraggingAlbum && !_isPlayList) {
				_isDraggingAlbum = false;
				//get clicked item and add the songs in the current album to the player
				ListNowPlaying.Items.Clear ();
				_loadedSongs.Clear ();
				_currentPlayerList.Clear ();
				AddAllAlbumsToList ();

			} else if (_isDraggingCover && _isPlayList) {
				_isDraggingCover = false;
				//get clicked item and add the songs in the current album to the player
				ListNowPlaying.Items.Clear ();
				_loadedSongs.Clear ();
				_currentPlayerList.Clear ();
				AddPlayListToList ();
			} else if (_isDraggingWithin) {
				Point cp = ListNowPlaying.PointToClient (new Point (e.X, e.Y));
				MoveSongsInPlayList (cp);
			} else {
				AddSongsToList ();
			}
		}

		private void MoveSongsInPlayList (Point cp)
		{
			Song _song = new Song ();
			int index = 0;
			// Needs a selected row in the queue; the dragged row is the first selected one.
			var dragToItem = ListNowPlaying.SelectedItems [0];

			var itemAtPoint = ListNowPlaying.GetItemAt (cp.X, cp.Y);

			if (itemAtPoint != null) {
				index = itemAtPoint.Index;
				// The row is cloned before removal so the copy can be inserted at the new place.
				var copyOfDragToItem = (ListViewItem)dragToItem.Clone ();
				_song = _loadedSongs [dragToItem.Index];

				//info for stream list so saved file is in order
				_loadedSongs.RemoveAt (dragToItem.Index);
				// _loadedSongs is moved the same way as the rows, because hover details and saved
				// playlists read it by row index.
				_loadedSongs.Insert (itemAtPoint.Index, _song);

				ListNowPlaying.Items.Remove (dragToItem);
				ListNowPlaying.Items.Insert (index, copyOfDragToItem);
			} else {

				//info for stream list so saved file is in order
				var copyOfDragToItem = (ListViewItem)dragToItem.Clone ();
				_song = _loadedSongs [dragToItem.Index];

				//info for stream list so saved file is in order
				_loadedSongs.RemoveAt (dragToItem.Index);
				// A drop below the last row moves the song to the end of the queue.
				_loadedSongs.Add (_song);

				ListNowPlaying.Items.Remove (dragToItem);
				ListNowPlaying.Items.Add (copyOfDragToItem);
			}

		}

		private void ListNowPlaying_DragEnter (object sender, DragEventArgs e)
		{
			e.Effect = DragDropEffects.Move;
		}

		///<summary>Adds an albums songs to the player list</summary>
		private void AddAlbumToList ()
		{
			List<Song> _newSongs = new List<Song> ();
			//if no songs are selected, select the last one
			if (ListSongs.Items.Count > 0) {
				// With nothing selected the last row is used, so the album of one song is always
				// known.
				if (ListSongs.SelectedItems.Count < 1) {
					ListSongs.Items [ListSongs.Items.Count - 1].Selected = true;
				}

				Song _albumSong = new Song ();
				Song _addSong = new Song ();
				_albumSong = (Song)_songList.GetByIndex (ListSongs.SelectedItems [0].Index);

				foreach (ListViewItem _item in ListSongs.Items) {
					_addSong = (Song)_songList.GetByIndex (_item.Index);
					// Only rows from the same album as the selected song are queued.
					if (_addSong.AlbumName == _albumSong.AlbumName) {
						_loadedSongs.Add (_addSong);
						_newSongs.Add (_addSong);
						if (!_currentPlayerList.ContainsKey (_addSong.FileLocation)) {
							_currentPlayerList.Add (_addSong.FileLocation, _addSong);
						}
					}
				}

				ReloadPlayer (false, _newSongs);
			}
		}

		private void AddPlayListToList ()
		{
			Song _addSong = new Song ();

			List<Song> _newSongs = new List<Song> ();
			for (int i = 0; i < _songList.Count; i++) {
				_addSong = (Song)_songList.GetByIndex (i);
				_loadedSongs.Add (_addSong);
				_newSongs.Add (_addSong);
				if (!_currentPlayerList.ContainsKey (_addSong.FileLocation)) {
					_currentPlayerList.Add (_addSong.FileLocation, _addSong);
				}
			}

			ReloadPlayer (false, _newSongs);

		}

		private void ListNowPlaying_ItemMouseHover(object sender, ListViewItemMouseHoverEventArgs e)
		{
			if (!_firstMouse) {
				_mouseOverTextReplacement = LabelSongDetails.Text;
				_firstMouse = true;
			}
			// Relies on _loadedSongs holding one song per queue row in the same order.
			Song _tempSong = _loadedSongs [e.Item.Index];
			LabelSongDetails.Text = _tempSong.GetTitleMinusExtension () + "    " + _tempSong.Artist + "    Length: " +
			_tempSong.GetLengthDoubleDigits ();			
		}

	}
}
