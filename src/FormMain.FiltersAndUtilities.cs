/*
 * Checks whether each movie's file exists on the ready drives, builds missing movie folders, lists
 * movie folders to a text file, measures backdrop color depth, narrows the shared movie list by
 * availability, actor, certification, genre or personal rating, adds titles from a chosen folder,
 * records when each DVD file was created, and prepares the music panel. Every filter refills
 * _movieList in place from _filterMovieList and sets _isFiltered; the actor, certification, genre
 * and rating filters reload the full list from the JSON file first, and each filter ends with
 * GetAllMovies. The batch depth check runs on _backgroundWorker2 via StartThread2, reaching the
 * windows through Invoke.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;



namespace DML
{
	public partial class FormMain : System.Windows.Forms.Form
	{
		#region Movie Menu Functions

		/// <summary>
		/// Looks through the drives in the order DriveInfo.GetDrives returns them and answers true
		/// at the first hit. A hit is either the title's DVD file or a "&lt;video
		/// folder&gt;&lt;title&gt;\" directory holding a file named
		/// "&lt;title&gt;.&lt;anything&gt;". Network drives look for the DVD file straight under
		/// the drive root; other drives are searched only when drives are auto-selected or the
		/// drive is in _selectedDrives, and there the DVD file sits under _thisDVDFolder.
		/// </summary>
		public bool ThisMovieIsAvailable(string _title)
		{
			string fileToCheck = "";
			string dirToCheck = "";
			// Every path below is built from the legal form of the title, so the caller may pass
			// the raw title.
			_title = GetLegalMovieTitle(_title);

			DriveInfo[] allDrives = DriveInfo.GetDrives();

            SetVideoDVDFolders();

			foreach (DriveInfo d in allDrives)
			{
				if (d.IsReady == true)
				{
					if (_networkDrives.Contains(d.Name))
					{
						fileToCheck = d.Name + _title + _dvdFileName;

						if (File.Exists(fileToCheck) == true)
						{
							return true;
						}
						else
						{
							// check Video Folder
							dirToCheck = d.Name + _thisVideoFolder + _title + "\\";
							// The pattern matches files with the title as their base name and any
							// extension. For example, "Alien" matches "Alien.mkv" and "Alien.avi"
							// but not "Alien Extended.mkv".
							fileToCheck = _title + ".*";

							if (Directory.Exists(d.Name + _thisVideoFolder + _title + "\\") == true)
							{
								string[] matchingFiles = Directory.GetFiles(dirToCheck, fileToCheck, SearchOption.TopDirectoryOnly);

								if (matchingFiles.Length > 0)
								{
									return true;
								}
							}

						}
					}
					else if (_autoSelectDrives == true | _selectedDrives.Contains(d.Name))
					{
						if (d.IsReady == true)
						{
							// Unlike the network branch, the DVD file here sits inside
							// _thisDVDFolder.
							fileToCheck = d.Name + _thisDVDFolder + _title + _dvdFileName;
							if (File.Exists(fileToCheck) == true)
							{
								return true;
							}
							else
							{
								// check Video Folder
								dirToCheck = d.Name + _thisVideoFolder + _title + "\\";
								fileToCheck = _title + ".*";

								if (Directory.Exists(d.Name + _thisVideoFolder + _title + "\\") == true)
								{
									string[] matchingFiles = Directory.GetFiles(dirToCheck, fileToCheck, SearchOption.TopDirectoryOnly);

									if (matchingFiles.Length > 0)
									{
										return true;
									}
								}

							}
						}
					}
				}
			}
			// No drive held the DVD file or a matching video file.
			return false;
		}

		
		private void MenuCreateVideoFolders_Click(object sender, System.EventArgs e)
		{
			CreateMissingMovieFolders();
		}
		
		/// <summary>
		/// Asks for a source folder, then a destination folder, and cancelling either dialog ends
		/// the method. For every movie that ThisMovieIsAvailable cannot find on any drive, it makes
		/// a destination directory with the legal title, but only if the source already has a
		/// folder of that name and the destination does not. For example, "Alien" with no file on
		/// any drive and "Alien" under the source gives a new empty "&lt;dest&gt;\Alien".
		/// </summary>
		public void CreateMissingMovieFolders()
		{
			FolderBrowserDialog f = new FolderBrowserDialog()
			{
				Description = "Select The Folder That Contains The DVD Folders To Copy"
			};
			
			// A cancelled dialog ends the job, as it names no folder.
			if (f.ShowDialog() != DialogResult.OK)
				return;
			
			string sourceDir = f.SelectedPath + "\\";
			
			
			FolderBrowserDialog f2 = new FolderBrowserDialog()
			{
				Description = "Select The Folder To Create The Movie Folders In"
			};
			
			if (f2.ShowDialog() != DialogResult.OK)
				return;

			string destDir = f2.SelectedPath + "\\";
			
			
			DML_Movie m;
			ArrayList newMovies = new ArrayList();
			
			try
			{
				
				Cursor.Current = Cursors.WaitCursor;
				

				if (_movieList != null && _movieList.Count > 0)
				{
					
					for (int i = 0; i < _movieList.Count; i++)
					{
						m = _movieList[i];
						
						// Every movie is checked across all drives, so the wait cursor covers a
						// pass that can be slow for a long list.
						if (ThisMovieIsAvailable(m.Title) == false)
						{
							newMovies.Add(GetLegalMovieTitle(m.Title));
						}
					}

					// The names come from GetLegalMovieTitle, so they match the folder names the
					// drive checks use.
					for (int i = 0; i < newMovies.Count; i++)
					{
						
						if (Directory.Exists(sourceDir + (string)newMovies[i]) == true)
						{
							if (Directory.Exists(destDir + (string)newMovies[i]) == false)
							{
								Directory.CreateDirectory(destDir + (string)newMovies[i]);
							}
						}
					}
				}
					
				// The cursor is reset on both the normal path and the catch path, so an error does
				// not leave the wait cursor showing.
				Cursor.Current = Cursors.Default;
				
				
			}
			catch (Exception ex)
			{
				Cursor.Current = Cursors.Default;
				MessageBox.Show("An exception occurred while trying to create file folders:\nError: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}

		}
		
		
		
		private void MenuListAvailable_Click(object sender, System.EventArgs e)
		{
			ListAvailableMovies(_movieHDFolder);
		}
		
		/// <summary>
		/// Writes one line per subfolder of _folderToCheck found on each eligible ready drive,
		/// under a header "Total movie count = N" and a blank line. Drive eligibility follows the
		/// same network, auto-select and selected-drive rules as ThisMovieIsAvailable. The save
		/// location is asked for before any scanning starts.
		/// </summary>
		public void ListAvailableMovies(string _folderToCheck)
		{
			//  List available movies 
			short fileCount = 0;
			string fileText = "";
			
			StringBuilder strB = new StringBuilder();
			DriveInfo[] allDrives = DriveInfo.GetDrives();

            SetVideoDVDFolders();

			// The chosen path is kept in _fileLocation, which the catch block reads.
			_fileLocation = _fm.GetSaveFileLocation("txt files (*.txt)|*.txt");
			
			try
			{
				foreach (DriveInfo d in allDrives)
				{
					if (d.IsReady == true)
					{
						if (_networkDrives.Contains(d.Name))
						{

							// Only the immediate subfolders are counted, each as one movie; files
							// directly inside the folder and deeper levels are ignored.
							if (Directory.Exists(d.Name + _folderToCheck + "\\") == true)
							{
								string[] allDirs = Directory.GetDirectories(d.Name + _folderToCheck);

								if (allDirs.Length > 0)
								{
									for (int j = 0; j < allDirs.Length; j++)
									{
										strB.AppendLine(allDirs[j]);
										fileCount++;
									}
								}
							}
						}
						else if (_autoSelectDrives == true |_selectedDrives.Contains(d.Name))
						{
							if (Directory.Exists(d.Name + _folderToCheck) == true)
							{
								string[] allDirs = Directory.GetDirectories(d.Name + _folderToCheck);

								if (allDirs.Length > 0)
								{
									for (int j = 0; j < allDirs.Length; j++)
									{
										strB.AppendLine(allDirs[j]);
										fileCount++;
									}
								}
							}
						}
					}
				}
				
				// For example, two drives with 3 and 2 subfolders give "Total movie count = 5", a
				// blank line, then the five full paths.
				fileText = "Total movie count = " + fileCount.ToString() + "\r\n\r\n" + strB.ToString();
				

				_fm.CreateTextFile(_fileLocation, fileText);
				
			}
			catch (Exception ex)
			{
				// When _fileLocation is empty, an exception is swallowed without a message.
				if (_fileLocation != "")
				{
					MessageBox.Show("An exception occurred while trying to create file " + _fileLocation + ":\nError: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
			
		}

		private void MenuListAvailableOther_Click(object sender, System.EventArgs e)
		{
			//  List available movies 
			ListAvailableMovies(_movieFolder);
		}
		
		private void MenuCheckThisImageDepth_Click(object sender, System.EventArgs e)
		{
			// The backdrop of the selected movie is looked up by its legal title with
			// "_backdrop.jpg" appended, inside the _dvdBackdrops folder.
			string checkThisBitmap = GetLegalMovieTitle(_movieTitles[_currentSelectedMovieNum]) + "_backdrop.jpg";
			
			// The Bitmap reads from the stream, so both are disposed once the depth is taken.
			imgBackdrop = new FileStream(_dvdBackdrops + checkThisBitmap, FileMode.Open, FileAccess.Read);
           	Bitmap bmpThisBitmap = new Bitmap(imgBackdrop);
           	
			GetColorDepthFromThisBitmap(bmpThisBitmap);		
			bmpThisBitmap.Dispose();
			imgBackdrop.Dispose();
		}
		
		/// <summary>
		/// Stores the measured depth both in _avgColorDepth and on the selected movie, then saves
		/// the whole list at once, so each single check writes the file.
		/// </summary>
		public void GetColorDepthFromThisBitmap(Bitmap _bmp)
		{		
			_avgColorDepth = GetAverageColorDepth(_bmp);
			_movieList[_currentSelectedMovieNum].AvgColorDepth = _avgColorDepth;
			SaveMovieListToFile(false);
		}
		
		
		/// <summary>
		/// Measures every backdrop from the given index to the end of the list, then writes the
		/// whole list to the JSON file once. Each backdrop is named "&lt;legal title&gt;_backdrop.jpg",
		/// as it is saved, and a movie without one is skipped.
		/// </summary>
		public void GetColorDepthFromAllBitmaps(int _startFrom)
		{
			// The question is shown through Invoke because this method runs on the background
			// worker thread, and a message box there would have no owner on the window's thread.
			DialogResult dRes = (DialogResult)Invoke((Func<DialogResult>)(() => MessageBox.Show("For each movie, this takes roughly 1.5 seconds to check the average color depth of each background image and then store that value in the database.\r\nSo, depending on the speed of your computer, this will take around two and a half minutes to check and store the value for each 100 movies\r\n\r\nDo You Want To Continue?"
			                   , "Color Depth Processing", MessageBoxButtons.YesNo, MessageBoxIcon.Question)));
			
			if (dRes == DialogResult.Yes)
			{
				_cancelThisMethodExecution = false;
				
				// Reloads the full list first, so the index _startFrom and the loop below cover
				// every movie and the save at the end writes the whole library rather than a
				// filtered subset.
				if (_isFiltered == true)
				{
					Invoke((MethodInvoker)GetMoviesFromJsonDatabaseFile);
					Invoke((MethodInvoker)GetAllMovies);
					_isFiltered = false;
				}
				
				FormProgress f = new FormProgress()
				{
					Text = "Color Depth Check Of Bitmaps In Progress. To Cancel Exit The Main Program"
				};
				Invoke((MethodInvoker)(() => f.SetForm(this)));
				Invoke((MethodInvoker)f.Show);
				
				// Runs on the background worker thread; the windows and the grid are handled
				// through Invoke on the window's thread.
				for (int i = _startFrom; i < _movieList.Count; i++)
				{
					// The file name comes from _movieTitles[i] while the result goes to
					// _movieList[i], so both lists must hold the same movies in the same order.
					string checkThisBitmap = GetLegalMovieTitle(_movieTitles[i]) + "_backdrop.jpg";
					if (!File.Exists(_dvdBackdrops + checkThisBitmap))
						continue;
			
					imgBackdrop = new FileStream(_dvdBackdrops + checkThisBitmap, FileMode.Open, FileAccess.Read);
		           	Bitmap bmpThisBitmap = new Bitmap(imgBackdrop);
		           	
		           	_avgColorDepth = GetAverageColorDepth(bmpThisBitmap);
		           	bmpThisBitmap.Dispose();
		           	imgBackdrop.Dispose();
		           	_movieList[i].AvgColorDepth = _avgColorDepth;
		           	
		           	// The label is updated only on indices 0, 10, 20 and so on. For example, with
		           	// 250 movies it shows "Processing Movie 240 of 250" last. f.Invoke waits for
		           	// the label to change before the loop goes on.
		           	if (i % 10 == 0)
		           	{
		           		f.Invoke((MethodInvoker)(() => f.SetLabelText("Processing Movie " + i.ToString() + " of " + _movieList.Count.ToString())));
		           	}
				}
				
				// The JSON file is written once after the loop rather than per movie. A run that
				// throws before this point therefore saves none of its measurements.
				JsonReadWrite _jrw = new JsonReadWrite();
				_jrw.WriteMovieObjectsToJSON(_movieList);
				f.Invoke((MethodInvoker)f.Close);
			}
		}
		
		
		private void MenuCheckAllImageDepths_Click(object sender, System.EventArgs e)
		{	
			StartThread2(0);
		}
		
		
		/// <summary>
		/// Once a movie list exists, this asks _backgroundWorker2 to cancel and stops the timer, so
		/// the request is sent only once.
		/// </summary>
		private void Timer2_Tick(object sender, EventArgs e)
		{
			if (_movieList != null && _movieList.Count > 0)
			{
				_backgroundWorker2.CancelAsync();	
				Timer2.Stop();
				
			}
		}
		
		/// <summary>
		/// Runs after DoWork ends. An exception thrown in DoWork arrives as e.Error, and
		/// e.Cancelled follows e.Cancel as DoWork set it.
		/// </summary>
		private void _backgroundWorker2_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			if (e.Error != null)
				MessageBox.Show("Error: " + e.Error.Message);
			else if (e.Cancelled)
				MessageBox.Show("Processing of bitmap color depth analysis was cancelled.");
			else
				LabelSorted.Text = "Finished processing all bitmaps.";
			
		}


		/// <summary>
		/// e.Argument carries the start index given to StartThread2, for example 0 from "check all"
		/// or the selected row from "check from here".
		/// </summary>
		private void _backgroundWorker2_DoWork(object sender, DoWorkEventArgs e)
		{
			int _iPos = (int) e.Argument;
			
			if (_movieList != null && _movieList.Count > 0)
			{
				// The batch runs only when a list is loaded and _movieFilePaths has fewer entries
				// than _movieTitles. Otherwise the worker finishes at once and reports progress
				// 100.
				if (_movieFilePaths.Count < _movieTitles.Count)
				{
					GetColorDepthFromAllBitmaps(_iPos);
				}
			}
			// Cancellation is read only after the batch returns, so a request made during the run
			// marks the whole run as cancelled.
			if (_backgroundWorker2.CancellationPending)
			{
				e.Cancel = true;
				_backgroundWorker2.ReportProgress(0);
			}
			else
				_backgroundWorker2.ReportProgress(100);
			
		}

		
		/// <summary>
		/// Starts the depth batch on _backgroundWorker2. _val is the index of the first movie to
		/// check.
		/// </summary>
		private void StartThread2(int _val)
		{
			_backgroundWorker2.RunWorkerAsync(_val);	
		}
		
		private void MenuCheckImageDepthsFromHere_Click(object sender, System.EventArgs e)
		{
			StartThread2(_currentSelectedMovieNum);
		}
		
		
		/// <summary>
		/// Strips a leading "THE " in any case and trims the rest, so "The Matrix" becomes "Matrix"
		/// and "Theory X" stays. A value of three characters or fewer is only trimmed.
		/// </summary>
		public string RemoveLeadingTHE(string val)
		{
			string retVal = "";
			
			// remove the 'THE" string from the title that was used for alphabetical sorting purposes
			if (val.Length > 3 && val.Substring(0, 4).ToUpper() == "THE ")
			{
				// Substring(3) keeps the space that follows "THE"; the Trim on the return removes
				// it. The Length > 3 test keeps Substring(0, 4) in range, and val must not be
				// null.
				retVal = val.Substring(3).Trim();
			}
			else
			{
				retVal = val;
			}
			
			return retVal.Trim();	
		}
		
		private void MenuRemoveThe_Click(object sender, System.EventArgs e)
		{
			if (_movieList != null && _movieList.Count > 0)
            {
            	for (int i = 0; i < _movieList.Count; i++)
            	{
            		// A title starting with "THE " always gets its OriginalTitle rewritten without
            		// that word. For example, "The Matrix" sets OriginalTitle to "Matrix" even if
            		// one was stored before.
            		if (_movieList[i].Title != null && _movieList[i].Title.Length > 3 && _movieList[i].Title.Substring(0, 4).ToUpper() == "THE ")
            		{
            			_movieList[i].OriginalTitle = RemoveLeadingTHE(_movieList[i].Title);
            			
            			// The label is redrawn only on indices that are multiples of 100, and only
            			// when that movie was changed. Refresh is needed because the loop runs on
            			// the window's thread and would not repaint otherwise.
            			if (i % 100 == 0)
            			{
            				LabelSorted.Text = "Processing " + i.ToString() + " of " + _movieList.Count.ToString();
            				Refresh();
            			}
            		}
            		else if (_movieList[i].OriginalTitle == null || _movieList[i].OriginalTitle == "")
            		{
            			// Titles without a leading "THE " only fill an empty or null
            			// OriginalTitle; in that case it becomes the trimmed Title.
            			_movieList[i].OriginalTitle = RemoveLeadingTHE(_movieList[i].Title);
            			
            			if (i % 100 == 0)
            			{
            				LabelSorted.Text = "Processing " + i.ToString() + " of " + _movieList.Count.ToString();
            				Refresh();
            			}
            		}
            	}

				// The list is saved once, after all titles are processed.
				SaveMovieListToFile(true);
				
			}
            
		}


		#endregion
		
		#region Filter List By Menu Functions

		/// <summary>
		/// Keeps movies whose legal title is a key in _movieFilePaths. Unlike the other filters it
		/// does not reload from JSON first, so on an already filtered list it narrows that list
		/// further.
		/// </summary>
		private void MenuAvailableMovies_Click(object sender, System.EventArgs e)
		{
            _filterMovieList.Clear();

            for (int i = 0; i < _movieList.Count; i++)
				{
            		if (_movieFilePaths.ContainsKey(GetLegalMovieTitle(_movieList[i].Title)))
            		{
						_filterMovieList.Add(_movieList[i]);

            		}
				}

			// When nothing matches, _movieList and _isFiltered are left as they were and only a
			// message is shown. GetAllMovies still runs.
			if (_filterMovieList.Count > 0)
			{
				
				_isFiltered = true;
				
				_movieList.Clear();
				
				for (int i = 0; i < _filterMovieList.Count; i++)
				{
					_movieList.Add(_filterMovieList[i]);
				}
			}
			else
			{
				MessageBox.Show("There were no movie titles found that have available movie files on this machine", "No Search Results To Display",
							MessageBoxButtons.OK, MessageBoxIcon.Information);	
			}
			GetAllMovies();
		}
		
		private void MenuShowAllMovies_Click(object sender, System.EventArgs e)
		{
			GetMoviesFromJsonDatabaseFile();
			_isFiltered = false;
			SortTitleAscending();
			
			SetSortedText("Sorted By Title - Ascending");
			
			GetAllMovies();
		}
		
		private void MenuByActorToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			FormFilterByActor f = new FormFilterByActor();
			f.SetFormRef(this);
			f.Show();
			
			Refresh();
		}

		/// <summary>
		/// The match is a case-insensitive substring of the movie's cast string. For example,
		/// "hanks" matches a cast containing "Tom Hanks".
		/// </summary>
		public void GetMoviesFilteredByActor(string _actorName)
		{
			if (_isFiltered == true)
			{
				GetMoviesFromJsonDatabaseFile();
				_isFiltered = false;
			}


			_filterMovieList.Clear();

			for (int i = 0; i < _movieList.Count; i++)
			{
				// The Contains check keeps a movie from being added twice if the same object
				// appears more than once in _movieList.
				if (_movieList[i].GetCastString().ToUpper().Contains(_actorName.ToUpper()))
				{
					if (!_filterMovieList.Contains(_movieList[i]))
					{
						_filterMovieList.Add(_movieList[i]);

					}
				}
			}
			
			if (_filterMovieList.Count > 0)
			{
				_movieList.Clear();
				
				for (int i = 0; i < _filterMovieList.Count; i++)
				{
					_movieList.Add(_filterMovieList[i]);
				}
			
				_isFiltered = true;
			}
			else
			{
				MessageBox.Show("There were no movie titles found with the specified Actor name '" + _actorName + "'", "No Search Results To Display",
							MessageBoxButtons.OK, MessageBoxIcon.Information);	
			}
			
			GetAllMovies();
		}

		/// <summary>
		/// _upperCert picks one of five fixed branches: "NR", "G", "PG", "PG13" or "R". Any other
		/// value matches nothing and ends in the no-results message.
		/// </summary>
		public void GetMoviesFilteredByCertification(string _upperCert)
		{
			if (_isFiltered == true)
			{
				// restore original
				GetMoviesFromJsonDatabaseFile();

				_isFiltered = false;
			}


			_filterMovieList.Clear();

			if (_upperCert == "NR")
			{
				// cannot rate etc
				for (int i = 0; i < _movieList.Count; i++)
				{
					// Matches "NR", an empty certification, or any certification containing "N"
					// once uppercased, such as "NC-17".
					if (_movieList[i].Certification.Trim().ToUpper() == _upperCert || _movieList[i].Certification.Trim() == "" ||  _movieList[i].Certification.Trim().ToUpper().Contains("N"))
					{
						if (!_filterMovieList.Contains(_movieList[i]))
						{
							_filterMovieList.Add(_movieList[i]);

						}
					}
				}
			}
			else if (_upperCert == "G")
			{
				// G movies
				for (int i = 0; i < _movieList.Count; i++)
				{
					// The comparison is exact and case-sensitive after trimming, so "g" or
					// "G-rated" do not match.
					if (_movieList[i].Certification.Trim() == "G")
					{
						if (!_filterMovieList.Contains(_movieList[i]))
						{
							_filterMovieList.Add(_movieList[i]);

						}
					}
				}
			}
			else if (_upperCert == "PG")
			{
				// G and PG
				for (int i = 0; i < _movieList.Count; i++)
				{
					// Cumulative: keeps G and PG, but not "PG-13".
					if (_movieList[i].Certification.Trim() == "G" || _movieList[i].Certification.Trim() == "PG")
					{
						if (!_filterMovieList.Contains(_movieList[i]))
						{
							_filterMovieList.Add(_movieList[i]);

						}
					}
				}
			}
			else if (_upperCert == "PG13")
			{
				// G, PG, PG-13 movies
				for (int i = 0; i < _movieList.Count; i++)
				{
					// Any certification containing an uppercase "G" matches. That covers "G", "PG"
					// and "PG-13", and also any other value containing "G".
					if (_movieList[i].Certification.Trim().Contains("G"))
					{
						if (!_filterMovieList.Contains(_movieList[i]))
						{
							_filterMovieList.Add(_movieList[i]);

						}
					}
				}
			}
			else if (_upperCert == "R")
			{
				// R movies
				for (int i = 0; i < _movieList.Count; i++)
				{
					// Keeps values containing "R" but none containing "N", so "R" matches and "NR"
					// does not.
					if (_movieList[i].Certification.Trim().Contains(_upperCert) && !_movieList[i].Certification.Trim().Contains("N"))
					{
						if (!_filterMovieList.Contains(_movieList[i]))
						{
							_filterMovieList.Add(_movieList[i]);

						}
					}
				}
			}

			
			// As in the other filters, an empty result leaves the current list showing and is only
			// reported in a message.
			if (_filterMovieList.Count > 0)
			{
				_movieList.Clear();
				
				for (int i = 0; i < _filterMovieList.Count; i++)
				{
					_movieList.Add(_filterMovieList[i]);
				}
			
				_isFiltered = true;
			}
			else
			{
				MessageBox.Show("There were no movie titles found with the specified Certification value of '" + _upperCert + "'", "No Search Results To Display",
							MessageBoxButtons.OK, MessageBoxIcon.Information);	
			}
			
			GetAllMovies();
		}

		/// <summary>
		/// The genre name is matched as a case-sensitive substring of the movie's inline genre
		/// string.
		/// </summary>
		public void GetMoviesFilteredByGenre(string _genreName)
		{
			if (_isFiltered == true)
			{
				// restore original
				GetMoviesFromJsonDatabaseFile();

				_isFiltered = false;
			}


			_filterMovieList.Clear();

			for (int i = 0; i < _movieList.Count; i++)
			{
				if (_movieList[i].GetGenreInlineString().Contains(_genreName))
				{
					if (!_filterMovieList.Contains(_movieList[i]))
					{
						_filterMovieList.Add(_movieList[i]);

					}
				}
			}
			if (_filterMovieList.Count > 0)
			{
				_movieList.Clear();

				for (int i = 0; i < _filterMovieList.Count; i++)
				{
					_movieList.Add(_filterMovieList[i]);
				}

				_isFiltered = true;
			}
			else
			{
				MessageBox.Show("There were no movie titles found with the specified Genre value of '" + _genreName + "'", "No Search Results To Display",
							MessageBoxButtons.OK, MessageBoxIcon.Information);
			}

			GetAllMovies();
		}
		
		/// <summary>
		/// ratingVal indexes _myRatingArray in the no-results message, so it must be 0 through 6.
		/// </summary>
		public void GetMoviesFilteredByMyRating(int ratingVal)
		{
			string[] _myRatingArray = new string[] {"Not Rated", "Not Viewed", "Poor", "Average", "Good", "Really Good", "The Best"};
			
			if (_isFiltered == true)
			{
				// restore original
				GetMoviesFromJsonDatabaseFile();

				_isFiltered = false;
			}


			_filterMovieList.Clear();

			for (int i = 0; i < _movieList.Count; i++)
			{
				// Ratings 2 and above select that level or better. For example, 4 ("Good") keeps
				// MRow 4, 5 and 6. Ratings 0 and 1 need an exact MRow match.
				if (ratingVal > 1)
				{
					// either Not viewed = 1, Poor = 2, Average = 3, Good = 4, Really Good = 5, The Best =6
					if (_movieList[i].MRow >= ratingVal)
					{
						if (!_filterMovieList.Contains(_movieList[i]))
						{
							_filterMovieList.Add(_movieList[i]);
						}
					}
				}
				else
				{
					// Not Rated = 0
					if (_movieList[i].MRow == ratingVal)
					{
						if (!_filterMovieList.Contains(_movieList[i]))
						{
							_filterMovieList.Add(_movieList[i]);
						}
					}
				}
			}
			
			if (_filterMovieList.Count > 0)
			{
				_movieList.Clear();

				for (int i = 0; i < _filterMovieList.Count; i++)
				{
					_movieList.Add(_filterMovieList[i]);
				}

				_isFiltered = true;
			}
			else
			{
				// The message uses the rating's name rather than its number, for example 3 shows
				// 'Average'.
				MessageBox.Show("There were no movie titles found with a My Rating value of '" + _myRatingArray[ratingVal] + "'", "No Search Results To Display",
							MessageBoxButtons.OK, MessageBoxIcon.Information);
			}

			GetAllMovies();
		}
		
		void mnuNoRating_Click(object sender, EventArgs e)
		{
			GetMoviesFilteredByCertification("NR");
		}
		
		void MenuRateG_Click(object sender, EventArgs e)
		{
			GetMoviesFilteredByCertification("G");
		}
		
		void MenuRatePG_Click(object sender, EventArgs e)
		{
			GetMoviesFilteredByCertification("PG");
		}
		
		void MenuRatePG13_Click(object sender, EventArgs e)
		{
			GetMoviesFilteredByCertification("PG13");
		}
		
		void MenuRateR_Click(object sender, EventArgs e)
		{
			GetMoviesFilteredByCertification("R");
		}
		
		/// <summary>
		/// Each genre item passes its current menu caption, so the filter text is whatever caption
		/// the item shows at click time.
		/// </summary>
		void MenuGenre1_Click(object sender, EventArgs e)
		{
			GetMoviesFilteredByGenre(mnuGenre1.Text);
		}
		
		void MenuGenre2_Click(object sender, EventArgs e)
		{
			GetMoviesFilteredByGenre(mnuGenre2.Text);
		}
		
		void MenuGenre3_Click(object sender, EventArgs e)
		{
			GetMoviesFilteredByGenre(mnuGenre3.Text);
		}
		
		void MenuGenre4_Click(object sender, EventArgs e)
		{
			GetMoviesFilteredByGenre(mnuGenre4.Text);
		}
		
		void MenuGenre5_Click(object sender, EventArgs e)
		{
			GetMoviesFilteredByGenre(mnuGenre5.Text);
		}
		
		void MenuGenre6_Click(object sender, EventArgs e)
		{
			GetMoviesFilteredByGenre(mnuGenre6.Text);
		}
		
		void MenuGenre7_Click(object sender, EventArgs e)
		{
			GetMoviesFilteredByGenre(mnuGenre7.Text);
		}
		
		void MenuGenre8_Click(object sender, EventArgs e)
		{
			GetMoviesFilteredByGenre(mnuGenre8.Text);
		}
		
		void MenuGenre9_Click(object sender, EventArgs e)
		{
			GetMoviesFilteredByGenre(mnuGenre9.Text);
		}
		
		void MenuGenre10_Click(object sender, EventArgs e)
		{
			GetMoviesFilteredByGenre(mnuGenre10.Text);
		}
		
		void MenuGenre11_Click(object sender, EventArgs e)
		{
			GetMoviesFilteredByGenre(mnuGenre11.Text);
		}
		
		void MenuGenre12_Click(object sender, EventArgs e)
		{
			GetMoviesFilteredByGenre(mnuGenre12.Text);
		}
		
		void MenuGenre13_Click(object sender, EventArgs e)
		{
			GetMoviesFilteredByGenre(mnuGenre13.Text);
		}
		
		void MenuGenre14_Click(object sender, EventArgs e)
		{
			GetMoviesFilteredByGenre(mnuGenre14.Text);
		}
		
		void MenuGenre15_Click(object sender, EventArgs e)
		{
			GetMoviesFilteredByGenre(mnuGenre15.Text);
		}
		
		void MenuGenre16_Click(object sender, EventArgs e)
		{
			GetMoviesFilteredByGenre(mnuGenre16.Text);
		}
		
		void MenuGenre17_Click(object sender, EventArgs e)
		{
			GetMoviesFilteredByGenre(mnuGenre17.Text);
		}
		
		void MenuGenre18_Click(object sender, EventArgs e)
		{
			GetMoviesFilteredByGenre(mnuGenre18.Text);
		}
		
		void MenuGenre19_Click(object sender, EventArgs e)
		{
			GetMoviesFilteredByGenre(mnuGenre19.Text);
		}
		
		void MenuGenre20_Click(object sender, EventArgs e)
		{
			GetMoviesFilteredByGenre(mnuGenre20.Text);
		}
		
		/// <summary>
		/// The setup form receives this window and _savedGenreNames.
		/// </summary>
		void MenuEditGenre_Click(object sender, EventArgs e)
		{
			FormSetGenreNames fs = new FormSetGenreNames();
			fs.LoadFormParameters(this, _savedGenreNames);
			fs.Show();
		}
		
		#endregion //  Filter List By Menu Functions

		#region Utilities Menu Functions
		
		/// <summary>
		/// Keeps the setup form in _setup, so AddNewMoviesOnly can close it later. With no movies
		/// loaded, the form gets null instead of a list.
		/// </summary>
		private void MenuSetupMovieDownloads_Click(object sender, System.EventArgs e)
		{
			
			List<DML_Movie> _thisMovieList = new List<DML_Movie>();
			
			_setup = new FormSetupDownloads();
			
			if (_movieList != null && _movieList.Count > 0)
			{
				for (int i = 0; i < _movieList.Count; i++)
				{
					// Copies the items into a new List, so the setup form gets its own list
					// holding the same movie objects.
					_thisMovieList.Add(_movieList[i]);	
				}

				_setup.SetupForm(this, _movieTitles, _thisMovieList);
			}
			else
			{
				_setup.SetupForm(this, _movieTitles, null);
			}
			
			_setup.Show();
			
		}
		
		public void SetUserChoice(bool val)
		{
			_userChooses = val;
		}
		
		
		/// <summary>
		/// Builds _moviesToAdd from names that are not already in _movieTitles and passes them to
		/// AddMultipleMovies from index 0. The names are file names without extension when
		/// ContainsOnlyFiles is true, and subfolder names otherwise. When no titles are loaded,
		/// every name is taken.
		/// </summary>
		public void AddNewMoviesOnly(bool letUserChoose, bool ContainsOnlyFiles)
		{
			SetUserChoice(letUserChoose);

            FolderBrowserDialog f = new FolderBrowserDialog()
			{
				Description = "Select the movie folder that contains the movies you want to add to the library"
			};
			
			_moviesToAdd = new ArrayList();
			
			f.ShowDialog();
			
			// The dialog result is not read. A path of four characters or fewer, such as an empty
			// one after cancelling or a drive root like "C:\", ends the method without changes.
			if (f.SelectedPath != null && f.SelectedPath.Length > 4)
			{
				if (_setup != null)
				{
					_setup.Close();
					Refresh();
				}
				
				_restartIndex = 0;
				
				string selDir = f.SelectedPath;

				DirectoryInfo _dir = new DirectoryInfo(selDir);
				
				// For example, "Alien.mkv" becomes "Alien" and is skipped when "Alien" is already
				// a title.
				if (ContainsOnlyFiles == true)
				{
					string[] files = Directory.GetFiles(selDir);

					foreach (string filePath in files)
					{
						string fileTitle = Path.GetFileNameWithoutExtension(filePath);

                        if (_movieTitles != null && _movieTitles.Count > 0)
						{
							if (!_movieTitles.Contains(fileTitle))
							{
								_moviesToAdd.Add(fileTitle);
							}
						}
						else
						{
							_moviesToAdd.Add(fileTitle);
						}
					}
					
					if (_moviesToAdd != null && _moviesToAdd.Count > 0)
					{
						AddMultipleMovies(_moviesToAdd, _restartIndex, null, letUserChoose);
					}
					else
					{
                        MessageBox.Show("The selected folder did not contain the names of any movie titles that do not already exist in the library", "No New Titles Found", 
                                     MessageBoxButtons.OK, MessageBoxIcon.Information);
                        
					}
				}
				else
				{
					// Only the immediate subfolders count. Each folder name is compared whole
					// against the existing titles.
					foreach (DirectoryInfo dirInfo in _dir.GetDirectories())
					{
						if (_movieTitles != null && _movieTitles.Count > 0)
						{
							if (!_movieTitles.Contains(dirInfo.Name))
							{
								_moviesToAdd.Add(dirInfo.Name);
							}
						}
						else
						{
							_moviesToAdd.Add(dirInfo.Name);
						}
					}

					if (_moviesToAdd != null && _moviesToAdd.Count > 0)
					{
						AddMultipleMovies(_moviesToAdd, _restartIndex, null, letUserChoose);
					}
					else
					{
                        MessageBox.Show("The selected folder did not contain the names of any movie titles that do not already exist in the library", "No New Titles Found",
                                     MessageBoxButtons.OK, MessageBoxIcon.Information);

                    }
				}
			}
		}
		
		/// <summary>
		/// Unlike AddNewMoviesOnly, every subfolder name is queued whether or not the title already
		/// exists. The setup form is closed only when at least one folder was found.
		/// </summary>
		public void AddAndReplaceAllMovies(bool letUserChoose, FormSetupDownloads _frmSD)
		{
			SetUserChoice(letUserChoose);
			
			FolderBrowserDialog f = new FolderBrowserDialog()
			{
				Description = "Select the movie folder that contains the movies you want to add to the database"
			};
			
			_moviesToAdd = new ArrayList();
			
			f.ShowDialog();

			if (f.SelectedPath != null && f.SelectedPath.Length > 4)
			{
				_restartIndex = 0;
				
				string selDir = f.SelectedPath;
				
				DirectoryInfo _dir = new DirectoryInfo(selDir);
				
				// Subfolder names become the titles, so a folder such as "Alien" queues the title
				// "Alien".
				foreach (DirectoryInfo dirInfo in _dir.GetDirectories())
				{
					_moviesToAdd.Add(dirInfo.Name);
				}
				
				if (_moviesToAdd != null && _moviesToAdd.Count > 0)
				{
					if (_frmSD != null)
					{
						_frmSD.Close();
					}
					
					Cursor.Current = Cursors.WaitCursor;
					
					AddMultipleMovies(_moviesToAdd, _restartIndex, null, letUserChoose);
				}
			}
		}
		
		/// <summary>
		/// Shows the wait cursor while GetDateAdded runs on the window's thread. The Refresh calls
		/// repaint before and after that pass.
		/// </summary>
		private void MenuReconnectNetworkDrives_Click(object sender, System.EventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;
			
			Refresh();
			GetDateAdded();
			
			Cursor.Current = Cursors.Default;
			Refresh();
		}
		
		/// <summary>
		/// For each title, records the creation date of its DVD file as "yyyy-MM-dd" in
		/// DateAddedToLibrary, then saves the list and reloads it, unless a filter is on.
		/// </summary>
		public void GetDateAdded()
		{
			DirectoryInfo dInfo;

			string thisFile = "";
			
			DriveInfo[] allDrives = DriveInfo.GetDrives();
			
			SortedList sList = new SortedList();
			
			if (_movieTitles != null)
			{
				foreach (DriveInfo d in allDrives)
				{
					if (d.IsReady == true)
					{
						// Every title is checked on every ready drive. The DVD file path is
						// "<drive><DVD folder><legal title><DVD file name>".
						for (int i = 0; i < _movieTitles.Count; i++)
						{
							thisFile = d.Name + _thisDVDFolder + GetLegalMovieTitle(_movieTitles[i]) + _dvdFileName;
					
							if (File.Exists(thisFile) == true)
							{
								if (!sList.ContainsKey(_movieTitles[i]))
								{
									sList.Add(_movieTitles[i], thisFile);
								}
								else
								{
									// When the file exists on several drives, the last drive in
									// GetDrives order wins. "N/A" is set only when no drive has
									// matched yet, so it never replaces a found path.
									sList[_movieTitles[i]] = thisFile;
								}
							}
							else
							{
								// if this file name is not available, create a record to define this
								if (!sList.ContainsKey(_movieTitles[i]))
								{
									sList.Add(_movieTitles[i], "N/A");
								}
							}
						}
					}
				}
			}

			// A title with no file still has "N/A" as its path here and keeps its date.
			for (int j = 0; j < _movieTitles.Count; j++)
			{
				// The lookup by _movieTitles[j] and the write to _movieList[j] use the same index,
				// so the two lists must be in the same order.
				string sFile = (string)sList[_movieTitles[j]];
				dInfo = new DirectoryInfo(sFile);

				string sDate = dInfo.CreationTime.ToString("yyyy-MM-dd");

				// Only an existing file updates DateAddedToLibrary, so the "N/A" entries keep
				// their old value.
				if (File.Exists(sFile))
				{
					_movieList[j].DateAddedToLibrary = sDate;
				}
			}

			SaveMovieListToFile(true);
		}
		#endregion // Utilities Menu Functions
		
		#region Music Player 
		
		/// <summary>
		/// Shows the lowered button image while the mouse button is held.
		/// </summary>
		private void PctMusic_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			PctMusic.Image = DML.Properties.Resources.BtnBlackMusicLoweredSmall;
		}
		private void PctMusic_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			PctMusic.Image = DML.Properties.Resources.BtnBlackMusicRaisedGlow;
			PanelMusic.Visible = true;
			PanelMusic.BringToFront();
			
			// Songs and albums are loaded only while _musicDirectoriesLoaded is false.
			if (_musicDirectoriesLoaded == false)
			{
				AddAllSongsFromMusicDirectory();
				LoadListAlbumsSelectedSongs(); 
			}
			// A volume slider at 0 or 1 is restored from the saved parameter when that is at least
			// 1, and set to 60 otherwise.
			if (TrkVolAll.Value <= 1)
			{
				if (_params_MusicVolume != null)
				{
					if (_params_MusicVolume.OneIntParam >= 1)
					{
						TrkVolAll.Value = _params_MusicVolume.OneIntParam;
					}
					else
					{	
						TrkVolAll.Value = 60;
					}
				}
				else
				{	
					TrkVolAll.Value = 60;
				}
			}

			ListAlbums.Font = _musicListFontSize;
			ListNowPlaying.Font = _musicListFontSize;
			ListSongs.Font = _musicListFontSize;
			
			SetTrackBalance();
			SetVolumeAll();
			
			// Marks music as the active section, clearing the movie and TV flags.
			_moviesSelected = false;
			_tvSelected = false;
			_musicSelected = true;
			LabelThisSongInfo.Text = "";
			if (ListNowPlaying.Items.Count < 1)
			{
				LabelStartupInstructions.Text = _mpegPlayerInstructions;
			}
		}

		/// <summary>
		/// The player volume is the slider value times ten, for example 60 gives 600. Unlike
		/// SetVolumeLevels, this also redraws the volume bars.
		/// </summary>
		public void SetVolumeAll()
		{
			mpegplayer.SetMainVolume(TrkVolAll.Value * 10);
			LabelVol.Text = TrkVolAll.Value.ToString();
			SetBalance(TrkBalance.Value);
			SetVolumeBars(TrkVolAll.Value);
		}
		public void SetVolumeLevels()
		{
			mpegplayer.SetMainVolume(TrkVolAll.Value * 10);
			LabelVol.Text = TrkVolAll.Value.ToString();
			SetBalance(TrkBalance.Value);
		}
		/// <summary>
		/// Snaps a balance from -7 to 7 to the center. For example, 5 becomes 0 while -8 stays,
		/// then the balance and its color are applied.
		/// </summary>
		public void SetTrackBalance()
		{
			if (TrkBalance.Value > -8 && TrkBalance.Value < 8)
			{
				TrkBalance.Value = 0;
			}

			SetBalance(TrkBalance.Value);
			SetAllBalanceColor(TrkBalance.Value);


		}
		#endregion
	}
}
