/*
 * Lays out the movie poster grid inside PanelMovies, pages through it, keeps a highlighter frame
 * on the selected poster, and loads and saves the parameter, playlist and movie JSON files.
 * CreateGridArray builds the PictureBox slots and sets the sizes, column count and frame offsets
 * that LoadGridWithMovies, SetHighlighter and the scroll handlers read later. Paging therefore
 * relies on it having run first. Each slot's movie index is kept twice, in its Tag and in
 * _arrayTags, and every assignment here writes both together. Mouse and wheel events record a slot
 * through FindIndexOfCurrentSelectedPanel and SetLastMouseEntryPoint, and GetLastMouseEntryPoint
 * then moves the frame only when the slot changed.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using System.Text;
using System.IO;
using System.Linq;
using System.Collections.Generic;
using System.Security.Cryptography;
using DML.Properties;
using Newtonsoft.Json;

namespace DML
{
	public partial class FormMain : Form
	{
        /// <summary>
        /// Sorts _savedGenreNames and then maps position x of the sorted array onto genre menu item
        /// x, showing named items and hiding empty ones. Both arrays need at least 20 entries, and
        /// a null name throws on Length. An empty string sorts before any other string, so blanks
        /// gather at the front: 18 names and 2 blanks leave items 0 and 1 hidden and items 2 to 19
        /// showing the names in sorted order.
        /// </summary>
        public void SetGenreText()
        {
            // LoadGenreParameters hands over _params_Genre.Params or _defaultGenreNames by
            // reference, so this in-place sort reorders that source array too.
            Array.Sort(_savedGenreNames);

            for (int x = 0; x < 20; x++)
            {
                if (_savedGenreNames[x].Length > 0)
                {
                    _genreItems[x].Text = _savedGenreNames[x];
                    _genreItems[x].Visible = true;
                }
                else
                {
                    _genreItems[x].Visible = false;
                }

            }
        }

        /// <summary>
        /// Each element is cast to string, so a non-string element throws InvalidCastException,
        /// while a null element stays null in the result; an empty list gives an empty array.
        /// </summary>
        public string[] ConvertArrayListToStringArray(ArrayList lst)
        {
            string[] _tmp = new string[lst.Count];
            for (int i = 0; i < lst.Count; i++)
            {
                _tmp[i] = (string)lst[i];
            }
            return _tmp;
        }

        /// <summary>
        /// Joins the list into one text with a line break after each element; a null list yields an
        /// empty string. With isCast set, each entry is read as a name and a role split by " ... "
        /// or the wider "  ...  ", and the separator becomes " as ": "Tom ... Joe" gives "Tom as
        /// Joe".
        /// </summary>
        public string GetStringFromArray(ArrayList val, bool isCast)
        {
            StringBuilder _writer = new StringBuilder();
            int _delim1 = 0;
            int _delim2 = 0;
            string _str = "";

            if (val != null)
            {
                if (isCast)
                {
                    for (int i = 0; i < val.Count; i++)
                    {
                        _str = (string)val[i];
                        _delim1 = _str.IndexOf(" ... ");
                        _delim2 = _str.IndexOf("  ...  ");

                        // The separator counts as followed by a role only when it starts before
                        // the last five characters. For "Tom ... " (length 8, separator at 3) the
                        // test 3 < 3 fails, so the separator collapses to one space. An entry
                        // without a separator has _delim1 of -1 and passes through either branch
                        // unchanged.
                        if (_delim1 < _str.Length - 5)
                        {
                            // The wide form is tested first because replacing only the narrow form
                            // inside it would leave an extra space on each side: "Tom  ...  Joe"
                            // would become "Tom  as  Joe".
                            if (_delim2 >= 0)
                            {
                                _writer.AppendLine(_str.Replace("  ...  ", " as "));
                            }
                            else
                            {
                                _writer.AppendLine(_str.Replace(" ... ", " as "));
                            }
                        }
                        else
                        {
                            _writer.AppendLine(_str.Replace(" ... ", " "));
                        }
                    }
                }
                else
                {
                    for (int i = 0; i < val.Count; i++)
                    {
                        _writer.AppendLine((string)val[i]);
                    }     
                }
            }
            return _writer.ToString();
        }

        /// <summary>
        /// Yields 1 only when the stored row-count parameter holds 1; any other stored value, or no
        /// parameter at all, yields 2.
        /// </summary>
        public int GetNumLinesToLoad()
        {
            if (_params_NumRowsToLoad != null)
            {
                if (_params_NumRowsToLoad.OneIntParam == 1)
                {
                    return _params_NumRowsToLoad.OneIntParam;
                }
                else
                {
                    return 2;
                }
            }
            else
            {
                return 2;
            }
        }

        public void SetSortedColumn(string val)
        {
            _sortColumn = val;
        }

        /// <summary>
        /// Holds the sort caption; LoadInitialMovieItems and LoadSortedLists set it here after
        /// reordering the movies.
        /// </summary>
        public void SetSortedText(string val)
        {
            _sorted = val;
        }

        /// <summary>
        /// Reloads the movies, stores the caption, and refills the grid from its start, checking
        /// whichever list is active: _movieList when _isCompleteList is set, _filteredMovieList
        /// otherwise. A null or empty active list leaves the grid as it was.
        /// </summary>
        public void LoadSortedLists(string _ascendingText, bool _ascending)
        {
            GetAllMovies(); // Gets all the Movies in the List.
            SetSortedText(_ascendingText);

            if (_isCompleteList)
            {
                if (_movieList != null)
                {
                    if (_movieList.Count > 0)
                    {
                        // The wait cursor is set and the form repainted before the grid refill,
                        // and the default cursor is restored after it, so the busy state shows
                        // during the load.
                        Cursor.Current = Cursors.WaitCursor;
                        this.Refresh();
 
                        LoadGridWithMovies(0, false, true);
 
                        Cursor.Current = Cursors.Default;
                        this.Refresh();

                    }
                }
            }
            else
            {
                if (_filteredMovieList != null)
                {
                    if (_filteredMovieList.Count > 0)
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        this.Refresh();

                        LoadGridWithMovies(0, false, true);
 
                        Cursor.Current = Cursors.Default;
                        this.Refresh();

                    }
                }
            }
        }

        /// <summary>
        /// Points the image folders at the DVD set, reads the movie database if its file exists,
        /// sorts it by title, prepares it for display, and builds the titles caption. When the file
        /// is missing the list is not reloaded, and the caption depends on whatever _movieList
        /// already holds; a null or empty list gives "0 Titles". Example: 250 movies give "250
        /// Titles  (Sorted A to Z)".
        /// </summary>
        private void LoadInitialMovieItems()
        {

            SetImageDirectories();

            if (File.Exists(_jsonDML_MovieFile))
            {
                GetMoviesFromJsonDatabaseFile();
                SortTitleAscending();
                _filterRemoveThe = false;
                SetupMovieListForLoad();
                SetSortedText("Sorted By Movie Title - Ascending");
            }

            if (_movieList != null)
            {
                if (_movieList.Count > 0)
                {
                    _filteredText = _movieList.Count.ToString() + " Titles  (Sorted A to Z)";
                }
                else
                {
                    _filteredText = "0 Titles";
                }
            }
            else
            {
                _filteredText = "0 Titles";
            }
        }

        /// <summary>
        /// Chooses the saved genre list, or the defaults when no genre parameter was loaded, and
        /// pushes it into the genre menu items.
        /// </summary>
        public void LoadGenreParameters()
        {
            if (_params_Genre != null)
            {
                _savedGenreNames = _params_Genre.Params;
            }
            else
            {
                _savedGenreNames = _defaultGenreNames;
            }

            SetGenreText();
        }

        /// <summary>
        /// Reads three entries from the drive parameter: the selected drives, the network drives,
        /// and an auto-select flag that is true only for "true" in any letter case. Fewer than
        /// three entries throw IndexOutOfRangeException; with no drive parameter the three fields
        /// keep their values.
        /// </summary>
        public void SetDVDFolders()
        {
            if (_params_Drives != null)
            {
                string[] _drives = _params_Drives.Params;
                _selectedDrives = _drives[0];
                _networkDrives = _drives[1];
                if (_drives[2].ToUpper() == "TRUE")
                {
                    _autoSelectDrives = true;
                }
                else
                {
                    _autoSelectDrives = false;
                }
            }
        }

        /// <summary>
        /// Scans the stored movie file paths and counts those that exist with a matching extension.
        /// When _fileExtensionsToPlay[0] is "TRUE" in any case, only .IFO files count; otherwise
        /// the extension, dot included, must appear in the array exactly, letter case included. The
        /// result is false only when the list reaches a 31st entry and the ratio test at that entry
        /// exceeds 0.98; every other path through the method returns true.
        /// </summary>
        public bool CheckFilePathsExist(Parameters _filePaths, string[] _fileExtensionsToPlay)
        {
            string[] _extensions = _fileExtensionsToPlay;
            bool _checkIFO = _extensions[0].ToUpper() == "TRUE";
            // The count starts at -1, so at x == 30 the ratio is (matches - 1) / 30: all 31 first
            // paths matching gives 30 / 30 = 1.0 and false, while 30 matches gives 29 / 30 ≈ 0.967
            // and true.
            int _filesFound = -1;
            double _percent = 0;

            if (_movieFilePaths != null)
            {
                for (int x = 0; x < _movieFilePaths.Count; x++)
                {
                    // _movieFilePaths is read by position here and by key in MovieIsAvailable,
                    // where the key is a legal movie title; its values are file paths.
                    string _filePath = (string)_movieFilePaths.GetByIndex(x);

                    if (File.Exists(_filePath))
                    {
                        // DirectoryInfo is used only for Extension, which for a file path is the
                        // text from the last dot on, such as ".IFO".
                        DirectoryInfo _di = new DirectoryInfo(_filePath);
                        string _extension = _di.Extension;

                        if (_checkIFO)
                        {
                            if (_extension.ToUpper() == ".IFO")
                            {
                                _filesFound++;
                            }
                        }
                        else
                        {
                            if (_extensions.Contains(_extension))
                            {
                                _filesFound++;
                            }
                        }
                    }

                    // After the first 30 records, return false if more than 98% of them were found.

                    if (x == 30)
                    {
                        _percent = (double)_filesFound / x;

                        if (_percent > 0.98)
                        {
                            return false;
                        }
                        else
                        {
                            return true;
                        }
                    }
                }

                if (_filesFound > 0)
                {
                    _percent = (double)_filesFound / _movieFilePaths.Count;
                }

                if (_percent < 0.98)
                {
                    return true;
                }
            }

            return true;
        }

        /// <summary>
        /// Builds the poster grid from scratch for one or two visible rows. It sizes each poster
        /// from the panel height, fits as many columns as the width allows, creates a cover
        /// PictureBox and a disk-type badge per slot, wires the mouse events, and places the
        /// highlighter frame on the remembered slot. Only lst.Count is read from lst; covers come
        /// from _movieTitles by slot number, so slot i starts on movie i.
        /// </summary>
        public void CreateGridArray(List<DML_Movie> lst, int numRowsVisible)
        {
            int _loadTop = 10;

            int _calHeight = 0;
            int _imageAbsBottom = 80;
            int _calWidth = 0;
            int _labelBottom = 0;
            int _diskTypeSize = 0;

            // Half of the 80-pixel margin is the left offset of the first column and part of the
            // per-column stride used to count columns.
            int _fromLeftAdj = (_imageAbsBottom / 2);

            string _coverImageFolder = _dvdCovers;

            string _legalTitle;
            string _filePath = "";

            _movieTileSpacer = 65;



            // Worked through for a panel 800 high with a 60-pixel header and two rows: poster
            // height 740 / 4.2 = 176, label bottom 740 / 2.1 - 15 = 337, poster width 176 / 1.5027
            // = 117 and badge size 117 / 8 = 14.
            if (numRowsVisible == 2)
            {
                //Calibrate gridview image size
                _loadImageSizeH = (int)((PanelMovies.Height - PanelMovieHeader.Height) / 4.2);

                //Adjust Height of Background and Image Children
                _labelBottom = (int)(((PanelMovies.Height - PanelMovieHeader.Height) / 2.1) - 15);

                ResizeMovieLabelPanels(_labelBottom);


            }
            else
            {
                //Calibrate gridview image size
                _loadImageSizeH = (int)((PanelMovies.Height - PanelMovieHeader.Height) / 3.7);

                //Adjust Height of Background and Image Children
                _labelBottom = PanelMovies.Height - PanelMovieHeader.Height - (_loadImageSizeH + _fromLeftAdj - 10);

                // In one-row mode the poster is taller (height / 3.7), and the label area takes
                // the height left after the poster plus 30 pixels.
                ResizeMovieLabelPanels(_labelBottom);

            }


            //Calibrate gridview image size
            _loadImageSizeW = Convert.ToInt16(_loadImageSizeH / 1.5027);
            // The integer division 117 / 8 = 14 happens before Convert.ToInt16, which rounds to
            // the nearest integer and throws OverflowException above 32767.
            _diskTypeSize = Convert.ToInt16(_loadImageSizeW / 8);

            // Find remainder of Height, and multiply by 2 for top and bottom 
            _calHeight = (int)Math.Round((_loadImageSizeH * 1.167) - _loadImageSizeH, 0, MidpointRounding.ToEven);

            // If not an even number, Add one so it's an even number, and divide by 2
            if (_calHeight % 2 != 0)
            {
                // Rounding the margin to an even count lets it split equally above and below the
                // poster: 176 * 0.167 = 29.39 rounds to 29, is bumped to 30, and the frame becomes
                // 206 high with 15 on each side.
                _calHeight++;
            }

            _highlighterPanelHeight = _loadImageSizeH + _calHeight;
            _highlighterHeight = _loadImageSizeH;
            _highlighterBorderSpaceH = _calHeight / 2;

            // Find remainder of Width, and multiply by 2 for top and bottom 
            _calWidth = (int)(_loadImageSizeW * 1.261) - _loadImageSizeW;

            // If not an even number add one so it's an even number, and divide by 2
            if (_calWidth % 2 != 0)
            {
                _calWidth++;
            }

            // The width margin is truncated rather than rounded: 117 * 1.261 = 147.5 truncates to
            // 147, leaving 30, already even, so the frame is 147 wide with 15 on each side.
            _highlighterPanelWidth = _calWidth + _loadImageSizeW;
            _highlighterWidth = _loadImageSizeW;
            _highlighterBorderSpaceW = _calWidth / 2;

            //Calibrate width of datagrid
            _loadDatagridWidth = PanelMovies.Width - _imageAbsBottom;

            _loadNumImagesRequired = lst.Count;


            // Each column needs the poster width plus 40. A panel 1200 wide leaves 1120 usable,
            // giving 1120 / 157 = 7 columns; a panel narrower than one column gives 0, and the
            // divisions below then throw DivideByZeroException.
            _loadNumColumnsForWidth = _loadDatagridWidth / (_loadImageSizeW + _fromLeftAdj);

            // The modulo, 1120 % 819 = 301 in the example, is the spare width turned into gaps:
            // 301 / 7 = 43 pixels between posters, with half a gap added to the left offset, so
            // the first poster sits at 61 and each column is 160 further right.
            int _wide = (_loadDatagridWidth) % (_loadNumColumnsForWidth * _loadImageSizeW);

            int _spaceBetweenImages = _wide / _loadNumColumnsForWidth;

            // Counts rows for the whole list, rounded up below when the last row is partly filled:
            // 100 movies in 7 columns give 14 full rows, 2 movies in the last row and 15 rows.
            _loadNumRows = _loadNumImagesRequired / _loadNumColumnsForWidth;

            _spareSlotsInLastRow = _loadNumImagesRequired % _loadNumColumnsForWidth;

            _loadCalWidth = _loadDatagridWidth % _loadNumColumnsForWidth;

            int _loadNumImagesForDisplayed = _loadNumColumnsForWidth * numRowsVisible;

            _fromLeftAdj = _fromLeftAdj + (_spaceBetweenImages / 2);


            // _loadCalWidth is the usable width modulo the column count; when it exceeds half a
            // poster width, the posters are widened to split the width evenly and their height is
            // rederived from the 1.5027 ratio.
            if (_loadCalWidth > (_loadImageSizeW / 2))
            {
                _loadImageSizeW = _loadDatagridWidth / _loadNumColumnsForWidth;
                _loadImageSizeH = Convert.ToInt16(_loadImageSizeW * 1.5027);
            }

            //Add One Row to row count if there are un even split of images.
            if (_loadNumImagesRequired % _loadNumColumnsForWidth > 0)
            {
                _loadNumRows++;
            }

            // The five slot arrays cover only the visible slots, columns times rows, not the whole
            // list; 7 columns and 2 rows give 14.
            _adjustPanelLeft = new int[_loadNumColumnsForWidth * numRowsVisible];
            _adjustPanelTop = new int[_loadNumColumnsForWidth * numRowsVisible];
            _arrayTags = new int[_loadNumColumnsForWidth * numRowsVisible];
            _imagePictureDisplay = new PictureBox[_loadNumColumnsForWidth * numRowsVisible];
            _imageDiskTypeDisplay = new PictureBox[_imagePictureDisplay.Length];

            int _newRowTop = 10;
            int _newRowLeft = 10;

            bool _rowChanged = false;

            for (int index = 0; index < _loadNumImagesForDisplayed; index++)
            {
                // Slots in the first row share one top, the label bottom plus 40.
                if (index < _loadNumColumnsForWidth)
                {
                    _newRowTop = 1;
                    _newRowLeft = 1;
                    _loadTop = _labelBottom + 40;
                    // The arrows are first placed against this row; reaching the second row moves
                    // both again.
                    PctArrowDown.Top = _loadTop;
                    PctArrowUp.Top = _labelBottom + _loadImageSizeH;
                }
                else
                {
                    // On the first slot of the second row, the top moves down by a poster height
                    // plus the 65-pixel spacer and the left offset resets to the first column, so
                    // both rows line up column for column.
                    if (_rowChanged == false)
                    {
                        _rowChanged = true;
                        _loadTop = _labelBottom + _movieTileSpacer + _loadImageSizeH;
                        _fromLeftAdj = (_imageAbsBottom / 2) + (_spaceBetweenImages / 2);
                        PctArrowDown.Top = _loadTop;
                        PctArrowUp.Top = _loadTop + (_loadImageSizeH - PctArrowUp.Height);
                    }
                }

                PictureBox _coverBox = new PictureBox() { SizeMode = PictureBoxSizeMode.StretchImage, Size = new Size(_loadImageSizeW, _loadImageSizeH) };
                // These insets place PctCurrentImage inside the frame after the loop: (206 - 176)
                // / 2.8 truncates to 10 and (147 - 117) / 3 = 10 in the example.
                _highlightPanelHeightDiff = (int)((_highlighterPanelHeight - _loadImageSizeH) / 2.8);
                _highlightPanelWidthDiff = (_highlighterPanelWidth - _loadImageSizeW) / 3;

                _coverBox.BorderStyle = BorderStyle.Fixed3D;
                _imagePictureDisplay[index] = _coverBox;
                _imagePictureDisplay[index].Top = _newRowTop;
                _imagePictureDisplay[index].Left = _newRowLeft;

                _imageDiskTypeDisplay[index] = new PictureBox() { SizeMode = PictureBoxSizeMode.StretchImage, Size = new Size(_diskTypeSize, _diskTypeSize), BackColor = Color.Ivory, BorderStyle = BorderStyle.FixedSingle };

                // At build time the slot number doubles as the movie number; the badge shows when
                // that movie has a stored file path, and its picture is assigned later by
                // LoadGridWithMovies or SetHighlighter.
                if (MovieIsAvailable(index))
                {
                    _imageDiskTypeDisplay[index].Visible = true;
                }
                else
                {
                    _imageDiskTypeDisplay[index].Visible = false;
                }


                // Slots beyond the list keep their own slot number as Tag and show the
                // placeholder, whereas LoadGridWithMovies repeats the last movie's index in such
                // slots.
                if (index >= lst.Count)
                {
                    _imagePictureDisplay[index].Tag = index;
                    _arrayTags[index] = index;

                    _imagePictureDisplay[index].Image = new Bitmap(Resources.DML_ThumbLarger);
                }
                else
                {
                    _imagePictureDisplay[index].Tag = index;
                    _arrayTags[index] = index;

                    _legalTitle = GetLegalMovieTitle(_movieTitles[index]);
                    _filePath = _coverImageFolder + _legalTitle + "_cover.jpg";

                    // The bytes are read into a MemoryStream first, so the Image is built from
                    // memory and the cover file is closed once ReadAllBytes returns.
                    if (File.Exists(_filePath))
                    {
                        _imagePictureDisplay[index].Image = Image.FromStream(new MemoryStream(File.ReadAllBytes(_filePath)));
                    }
                    else
                    {

                        _imagePictureDisplay[index].Image = new Bitmap(Resources.NewImageNotAvailable);
                    }

                }

                // Every slot shares the same handlers, which tell the posters apart by Tag.
                _imagePictureDisplay[index].MouseEnter += new EventHandler(GlobalMouseEnterEvent);
                _imagePictureDisplay[index].MouseLeave += new EventHandler(GlobalMouseLeaveEvent);
                _imagePictureDisplay[index].MouseHover += new EventHandler(GlobalMouseHoverEvent);
                _imagePictureDisplay[index].MouseClick += new MouseEventHandler(GlobalMouseClickEvent);
                _imagePictureDisplay[index].MouseDown += new MouseEventHandler(GlobalMouseDownEvent);
                PanelMovies.Controls.Add(_imagePictureDisplay[index]);

                _imagePictureDisplay[index].Top = _loadTop;
                _imagePictureDisplay[index].Left = _fromLeftAdj;

                PanelMovies.Controls.Add(_imageDiskTypeDisplay[index]);

                // The badge sits in the poster's lower-left corner, 3 pixels in from the left and
                // bottom, and BringToFront keeps it above the cover.
                _imageDiskTypeDisplay[index].Top = _loadTop + _loadImageSizeH - (_imageDiskTypeDisplay[index].Height + 3);
                _imageDiskTypeDisplay[index].Left = _fromLeftAdj + 3;
                _imageDiskTypeDisplay[index].BringToFront();
                // Each slot's position is kept in _adjustPanelTop and _adjustPanelLeft; the stride
                // to the next column is the poster width plus the gap, 117 + 43 = 160 in the
                // example.
                _adjustPanelTop[index] = _loadTop;
                _adjustPanelLeft[index] = _fromLeftAdj;
                _fromLeftAdj = _fromLeftAdj + _loadImageSizeW + _spaceBetweenImages;

            }

            // In two-row mode the remembered slot is clamped into the rebuilt grid, with a
            // negative slot becoming 0.
            if (numRowsVisible == 2)
            {
                if (_mouseEventPictureIndex < 0)
                {
                    _mouseEventPictureIndex = 0;
                }
                // A slot past the rebuilt grid, as after the window narrows, becomes its last slot.
                if (_mouseEventPictureIndex >= _imagePictureDisplay.Length)
                {
                    _mouseEventPictureIndex = _imagePictureDisplay.Length - 1;
                }

                // The frame offsets are half of each margin, so the poster sits centred in a frame
                // the size of the poster plus both margins: 147 by 206 in the example, placed 15
                // left of and 15 above the poster.
                pnlMoviesLeftAdjust = _highlighterBorderSpaceW;
                pnlMoviesTopAdjust = _highlighterBorderSpaceH;
                pnlMoviesWidthAdjust = _calWidth;
                pnlMoviesHeightAdjust = _calHeight;

                PanelHighlighter.BackgroundImage = Resources.HighlightFrameLargeBrn;

                PanelHighlighter.Width = _loadImageSizeW + pnlMoviesWidthAdjust;
                PanelHighlighter.Height = _loadImageSizeH + pnlMoviesHeightAdjust;
                PanelHighlighter.Left = _imagePictureDisplay[_mouseEventPictureIndex].Left - pnlMoviesLeftAdjust;
                PanelHighlighter.Top = _imagePictureDisplay[_mouseEventPictureIndex].Top - pnlMoviesTopAdjust;
            }
            else
            {
                // In one-row mode a slot from the second row maps to the same column of the single
                // row: slot 10 with 7 columns becomes 3, and a value still too large becomes the
                // last column.
                if (_mouseEventPictureIndex >= _loadNumColumnsForWidth)
                {
                    _mouseEventPictureIndex -= _loadNumColumnsForWidth;
                    if (_mouseEventPictureIndex >= _loadNumColumnsForWidth)
                        _mouseEventPictureIndex = _loadNumColumnsForWidth - 1;
                    if (_mouseEventPictureIndex < 0)
                        _mouseEventPictureIndex = 0;

                }
                pnlMoviesLeftAdjust = _highlighterBorderSpaceW;
                pnlMoviesTopAdjust = _highlighterBorderSpaceH;
                pnlMoviesWidthAdjust = _calWidth;
                pnlMoviesHeightAdjust = _calHeight;

                PanelHighlighter.BackgroundImage = Resources.HighlightFrameLargeBrn;

                PanelHighlighter.Width = _loadImageSizeW + pnlMoviesWidthAdjust;
                PanelHighlighter.Height = _loadImageSizeH + pnlMoviesHeightAdjust;
                PanelHighlighter.Left = _imagePictureDisplay[_mouseEventPictureIndex].Left - pnlMoviesLeftAdjust;
                PanelHighlighter.Top = _imagePictureDisplay[_mouseEventPictureIndex].Top - pnlMoviesTopAdjust;
            }


            // The inner image fills the frame less two side insets and 2.1 top insets: 147 - 20 =
            // 127 wide and 206 - 21 = 185 high, at (10, 10).
            PctCurrentImage.Width = PanelHighlighter.Width - (_highlightPanelWidthDiff * 2);
            PctCurrentImage.Height = PanelHighlighter.Height - (Convert.ToInt16((float)_highlightPanelHeightDiff * 2.1));

            PctCurrentImage.Left = (int)Convert.ToInt16(_highlightPanelWidthDiff);
            PctCurrentImage.Top = (int)Convert.ToInt16(_highlightPanelHeightDiff);

            PctCurrentImage.BackgroundImage = _imagePictureDisplay[_mouseEventPictureIndex].Image;

            PanelHighlighter.Visible = true;
            PctCurrentImage.BringToFront();

            ResizeArrows(_loadTop);

            PctArrowDown.Visible = true;
            PctArrowUp.Visible = true;

            for (int i = 0; i < _imagePictureDisplay.Length; i++)
            {
                _imagePictureDisplay[i].Visible = true;
            }

            // _movieIndex becomes the last slot's Tag, 13 in a fresh 14-slot grid;
            // LoadGridWithMovies pre-increments it, so a refill that keeps it starts at movie 14.
            _movieIndex = (int)_imagePictureDisplay[_imagePictureDisplay.Length - 1].Tag;
        }

        /// <summary>
        /// Moves the selection toward later movies; with a null or empty list nothing happens. It
        /// first resyncs the remembered slot with _currentSelectedMovieNum, and when _movieIndex is
        /// 0 or below it takes the last slot's Tag, so LoadGridWithMovies has the last movie on
        /// screen to count on from.
        /// </summary>
        public void ScrollDownMovieList(bool _scrolled)
        {
            if (_movieList != null && _movieList.Count > 0)
            {
                FindIndexOfCurrentSelectedPanel(_currentSelectedMovieNum);

                if (_movieIndex <= 0)
                {
                    if (_imagePictureDisplay != null)
                    {
                        _movieIndex = (int)_imagePictureDisplay[_imagePictureDisplay.Length - 1].Tag;
                    }
                }

                LoadGridWithMovies(true, 999, DECREMENT_INCREMENT.DECREMENT); // true to +6, flase to -6, 999 to keep selected position
            }
        }

        /// <summary>
        /// Moves the selection toward earlier movies, but only once the selected movie lies past
        /// the first row's worth of movies: with 14 slots in two rows _num is 7, so movie 5 stays
        /// put while movie 9 calls LoadGridWithMovies to step back.
        /// </summary>
        public void ScrollUpMovieList(bool _scrolled)
        {
            if(_movieList != null && _movieList.Count > 0)
            {
                int _num = 1;
    
                if (_numRowsToDisplay == 2)
                {
                    if (_imagePictureDisplay != null)
                    {
                        _num = _imagePictureDisplay.Length / 2;
                    } 
                }
                else
                {
                    if (_imagePictureDisplay != null)
                    {
                        _num = _imagePictureDisplay.Length;
                    }
                }

                if (_currentSelectedMovieNum >= _num)
                {
                    FindIndexOfCurrentSelectedPanel(_currentSelectedMovieNum);

                    LoadGridWithMovies(false, 999, DECREMENT_INCREMENT.DECREMENT); // true to +6, flase to -6, 999 to keep selected position
                }
            }
        }

        /// <summary>
        /// Array.IndexOf returns the first slot whose Tag matches, or -1 when the movie is not on
        /// screen, which SetLastMouseEntryPoint turns into slot 0.
        /// </summary>
        public void FindIndexOfCurrentSelectedPanel(int pTagOrCurrentMovieIndex)
        {
            if (_arrayTags != null)
            {
                int _index = Array.IndexOf(_arrayTags, pTagOrCurrentMovieIndex);

                SetLastMouseEntryPoint(_index, pTagOrCurrentMovieIndex);
            }
        }

        /// <summary>
        /// Steps the grid forward or back. In a two-row grid a forward step from the top row and a
        /// backward step from the bottom row only move the frame one row, with no refill. Otherwise
        /// every slot is refilled from _movieIndex + 1, and the frame is placed on
        /// _mouseEventPictureIndex or _startIndexAt. A one-row forward step continues from
        /// _movieIndex as the last refill or CreateGridArray left it.
        /// </summary>
        public void LoadGridWithMovies(bool _increment, int _startIndexAt, int _arrowUsed)
        {
            if (_mouseEventPictureIndex < 0)
            {
                _mouseEventPictureIndex = 0;
            }

            string _coverImageFolder = _dvdCovers;
            string _filePath = "";
            string _legalTitle = "";
            Boolean _loadImage = false;

            int _sizeOfDatagridArray = _loadNumColumnsForWidth * _numRowsToDisplay;
            int _currentImageIndexLocation = (int)_imagePictureDisplay[0].Tag;
            // The first movie of the row after the selected one: the next page in the bottom row
            // (or a one-row grid), the bottom row of this page in the top row.
            int _nextMovieToDisplayPosition = (_mouseEventPictureIndex / _loadNumColumnsForWidth + 1) * _loadNumColumnsForWidth + (int)_imagePictureDisplay[0].Tag;

            // With 7 columns and a first Tag of 14, slot 3 gives (0 + 1) * 7 + 14 = 21 and slot 10
            // gives (1 + 1) * 7 + 14 = 28; with 28 movies the second case returns at once.
            if (_increment == true)
            {
                // Stops when no row follows the selected one.
                if (_nextMovieToDisplayPosition >= _movieList.Count)
                {
                    return;
                }

                if (_mouseEventPictureIndex >= _loadNumColumnsForWidth && _numRowsToDisplay == 2)
                {
                    // The loop below adds one before each use, so the first slot's new Tag is
                    // _currentImageIndexLocation + _sizeOfDatagridArray / _arrowUsed.
                    _movieIndex = ((_currentImageIndexLocation + (_sizeOfDatagridArray / (_arrowUsed))) - 1);
                    // The poster below is in the same column of the new page's top row.
                    _mouseEventPictureIndex -= _loadNumColumnsForWidth;
                }
                else if (_mouseEventPictureIndex <= _loadNumColumnsForWidth && _numRowsToDisplay == 2)
                {
                    // A slot past the end holds the last movie, whose own poster then takes the frame.
                    _currentSelectedMovieNum = (int)_imagePictureDisplay[_mouseEventPictureIndex + _loadNumColumnsForWidth].Tag;
                    // No slot is refilled here; SetLastMouseEntryPoint, reached through
                    // FindIndexOfCurrentSelectedPanel, keeps the old slot so
                    // GetLastMouseEntryPoint sees the change and redraws.
                    FindIndexOfCurrentSelectedPanel(_currentSelectedMovieNum);
                    GetLastMouseEntryPoint(false);
                    SetLabelText(false, false);
                    return;
                }
            }
            else
            {
                // Going back one row: with 7 columns, two rows and a first Tag of 21, _movieIndex
                // becomes 21 - 8 = 13 and the first new Tag 14. When fewer movies than a page
                // precede the first slot, -1 makes the refill start from movie 0.
                if (_currentImageIndexLocation - _sizeOfDatagridArray >= 0)
                {
                    _movieIndex = (_currentImageIndexLocation - ((_sizeOfDatagridArray / _numRowsToDisplay) + 1));
                }
                else if (_currentImageIndexLocation - _sizeOfDatagridArray <= 0)
                {
                    _movieIndex = -1;
                }

                // From the bottom row the frame rises to the slot above without a refill;
                // SetLastMouseEntryPoint is called directly because the target slot is already
                // known.
                if (_mouseEventPictureIndex >= _loadNumColumnsForWidth && _numRowsToDisplay == 2)
                {

                    _currentSelectedMovieNum = (int)_imagePictureDisplay[_mouseEventPictureIndex - _loadNumColumnsForWidth].Tag;
                    SetLastMouseEntryPoint((_mouseEventPictureIndex - _loadNumColumnsForWidth), _currentSelectedMovieNum);
                    GetLastMouseEntryPoint(false);
                    SetLabelText(false, false);
                    return;
                }
            }

            for (int i = 0; i < _sizeOfDatagridArray; i++)
            {
                // Pre-incrementing leaves _movieIndex on the last slot's movie when the loop ends,
                // ready for the next forward step.
                _movieIndex++;

                if ((_movieIndex < _movieTitles.Count) && (_movieIndex >= 0))
                {
                    _imagePictureDisplay[i].Tag = _movieIndex;
                    _arrayTags[i] = _movieIndex;

                    _legalTitle = GetLegalMovieTitle(_movieTitles[_movieIndex]);
                    _filePath = _coverImageFolder + _legalTitle + "_cover.jpg";

                    if (File.Exists(_filePath))
                    {
                        _imagePictureDisplay[i].Image = Image.FromStream(new MemoryStream(File.ReadAllBytes(_filePath)));
                        _loadImage = true;
                    }
                    else
                    {
                        _imagePictureDisplay[i].Image = new Bitmap(Resources.NewImageNotAvailable);
                        _loadImage = true;
                    }

                    // The badge shows when the movie has a stored file path or its disk type is 5,
                    // and its picture is picked from _imageDiskType by the disk type number.
                    if (MovieIsAvailable(_movieIndex) || _movieDiskType[_movieIndex] == 5)
                    {
                        _imageDiskTypeDisplay[i].Visible = true;
                        _imageDiskTypeDisplay[i].Image = _imageDiskType[_movieDiskType[_movieIndex]];
                    }
                    else
                    {
                        _imageDiskTypeDisplay[i].Visible = false;
                    }
                }
                else
                {
                    // Slots past the end of the list repeat the last movie's index as Tag and show
                    // the placeholder thumbnail.
                    if (_movieIndex >= _movieTitles.Count)
                    {
                        _movieIndex = _movieTitles.Count - 1;
                        _imagePictureDisplay[i].Tag = _movieIndex;
                        _arrayTags[i] = _movieIndex;

                        _filePath = _coverImageFolder + _movieTitles[_movieIndex] + "_cover.jpg";
                        // The placeholder is scaled to the current poster size, and the badge is
                        // hidden because the slot shows no movie of its own.
                        _imagePictureDisplay[i].Image = new Bitmap(Resources.DML_ThumbLarger.GetThumbnailImage(_loadImageSizeW, _loadImageSizeH, null, IntPtr.Zero));
                        _imageDiskTypeDisplay[i].Visible = false;
                        _loadImage = true;
                    }
                }
            }

            // 999 keeps the frame on its current slot; any other value must be a valid slot
            // number, whose movie becomes the selection.
            if (_startIndexAt == 999)
            {
                // A slot past the end gives the last movie, framed on its own poster.
                _currentSelectedMovieNum = (int)_imagePictureDisplay[_mouseEventPictureIndex].Tag;
                FindIndexOfCurrentSelectedPanel(_currentSelectedMovieNum);
            }
            else
            {
                _currentSelectedMovieNum = (int)_imagePictureDisplay[_startIndexAt].Tag;
                SetLastMouseEntryPoint(_startIndexAt, _currentSelectedMovieNum);
            }

            // The label text is refreshed only when the loop assigned at least one slot.
            if (_loadImage == true)
            {
                SetLabelText(false, true);
            }
        }

        /// <summary>
        /// Records a new frame slot and its movie while keeping the previous slot in
        /// _old_mouseEventPictureIndex for GetLastMouseEntryPoint to compare. A negative slot, as
        /// from a failed Array.IndexOf, is stored as slot 0, while the given movie index is kept.
        /// </summary>
        public void SetLastMouseEntryPoint(int pctNum, int movIndex)
        {
            if (pctNum < 0)
            {
                _old_mouseEventPictureIndex = _mouseEventPictureIndex;
                _mouseEventPictureIndex = 0;
                _mouseEventMovieIndex = movIndex;
            }
            else
            {
                _old_mouseEventPictureIndex = _mouseEventPictureIndex;
                _mouseEventPictureIndex = pctNum;
                _mouseEventMovieIndex = movIndex;
            }
        }
 
        /// <summary>
        /// Redraws the frame only when the last SetLastMouseEntryPoint changed the slot, so
        /// repeated calls for the same poster do no drawing; _setText also refreshes the labels.
        /// </summary>
        public void GetLastMouseEntryPoint(bool _setText)
        {
            if (_old_mouseEventPictureIndex != _mouseEventPictureIndex) 
            {
                SetHighlighter();
                if (_setText == true)
                {
                    SetLabelText(false, false);
                }
            }
        }

        /// <summary>
        /// Moves the frame and the enlarged image onto the remembered slot and makes its movie the
        /// selection. The column is the movie index modulo the column count: movie 17 with 7
        /// columns gives column 3.
        /// </summary>
        public void SetHighlighter()
        {
            _currentSelectedMovieNum = _mouseEventMovieIndex;
            _currentDisplayCol = (_currentSelectedMovieNum % _loadNumColumnsForWidth);

            PctCurrentImage.BackgroundImage = _imagePictureDisplay[_mouseEventPictureIndex].Image;

            DrawingControl.SuspendDrawing(PanelHighlighter);
            PanelHighlighter.Left = _imagePictureDisplay[_mouseEventPictureIndex].Left - pnlMoviesLeftAdjust;
            PanelHighlighter.Top = _imagePictureDisplay[_mouseEventPictureIndex].Top - pnlMoviesTopAdjust;
            DrawingControl.ResumeDrawing(PanelHighlighter);

            // The length check guards only the disk-type lookup; the selected slot's badge is
            // either shown, given its disk-type picture and raised above the cover, or hidden.
            if (MovieIsAvailable(_currentSelectedMovieNum) || (((_movieDiskType.Length > _currentSelectedMovieNum) && _movieDiskType[_currentSelectedMovieNum] == 5)))
            {
                _imageDiskTypeDisplay[_mouseEventPictureIndex].Visible = true;
                _imageDiskTypeDisplay[_mouseEventPictureIndex].Image = _imageDiskType[_movieDiskType[_currentSelectedMovieNum]];
                _imageDiskTypeDisplay[_mouseEventPictureIndex].BringToFront();
            }
            else
            {
                _imageDiskTypeDisplay[_mouseEventPictureIndex].Visible = false;
            }
        }

        /// <summary>
        /// Repositions the frame on the remembered slot like SetHighlighter(), but takes the column
        /// from the caller and leaves the enlarged image and the badge unchanged.
        /// </summary>
        public void SetHighlighter(int _newColSelect)
        {
            _currentSelectedMovieNum = _mouseEventMovieIndex;
            _currentDisplayCol = _newColSelect;

            if (_numRowsToDisplay == 2)
            {
                PanelHighlighter.Left = _imagePictureDisplay[_mouseEventPictureIndex].Left - pnlMoviesLeftAdjust;
                PanelHighlighter.Top = _imagePictureDisplay[_mouseEventPictureIndex].Top - pnlMoviesTopAdjust;
            }
            else
            {
                PanelHighlighter.Left = _imagePictureDisplay[_mouseEventPictureIndex].Left - pnlMoviesLeftAdjust;
                PanelHighlighter.Top = _imagePictureDisplay[_mouseEventPictureIndex].Top - pnlMoviesTopAdjust;
            }
        }

        /// <summary>
        /// A movie counts as available when its legal title is a key in _movieFilePaths, and an
        /// index at or past the end of _movieTitles gives false. This overload tests the current
        /// selection; the next one tests a given movie index.
        /// </summary>
        public bool MovieIsAvailable()
        {
            if (_currentSelectedMovieNum < _movieTitles.Count)
            {
                string _legalTitle = GetLegalMovieTitle(_movieTitles[_currentSelectedMovieNum]);
                int _index = _movieFilePaths.IndexOfKey(_legalTitle);

                if (_index >= 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
        }

        public bool MovieIsAvailable(int _thisMovie)
        {
            if (_thisMovie < _movieTitles.Count)
            {
                string _legalTitle = GetLegalMovieTitle(_movieTitles[_thisMovie]);
                int _index = _movieFilePaths.IndexOfKey(_legalTitle);

                if (_index >= 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// On a right button press, Play is enabled only for an available movie, and Play, Edit and
        /// File Check are all disabled when the selection lies past the end of the list.
        /// </summary>
        public void GlobalMouseDownEvent(object sender, MouseEventArgs e)
        {

            if (e.Button == MouseButtons.Right)
            {
                if (_currentSelectedMovieNum < _movieTitles.Count)
                {
                    MenuPlayMovie.Enabled = MovieIsAvailable();
                    MenuEdit.Enabled = true;
                    MenuStartFileCheck.Enabled = true;
                }
                else
                {
                    MenuPlayMovie.Enabled = false;
                    MenuEdit.Enabled = false;
                    MenuStartFileCheck.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Remembers the Tag of the poster the pointer left, for GlobalMouseEnterEvent to compare
        /// against.
        /// </summary>
        public void GlobalMouseLeaveEvent(object sender, EventArgs e)
        {
            PictureBox _sender = sender as PictureBox;
            _mouseLeaveTag = (int)_sender.Tag;
        }

        /// <summary>
        /// A negative Delta (wheel turned toward the user) pages toward later movies, a positive
        /// one toward earlier movies. Afterwards a pointer below the cast panel's bottom plus 10
        /// pixels is pulled up to that line in screen coordinates; with the cast panel at 66 and
        /// 302 high the line is 378 within PanelMovies.
        /// </summary>
        public void PanelMainMouseWheelEvent(object sender, MouseEventArgs e)
        {
            _scrolled = true;

            if (e.Delta < 0)
            {
                ScrollDownMovieList(_scrolled);
            }
            else
            {
                ScrollUpMovieList(_scrolled);
            }

            int _yLimit = _paramCastTop + _paramCastHeight + 10;

            if (e.Y > _yLimit)
            {
                this.Cursor = new Cursor(Cursor.Current.Handle);
                Cursor.Position = new Point(Cursor.Position.X, PanelMovies.PointToScreen(new Point(0, _yLimit)).Y);
            }
        }

        /// <summary>
        /// Makes the poster under the pointer the selection, unless its Tag equals that of the
        /// poster just left. Moving between slots that carry the same movie, such as the repeated
        /// last movie past the end, therefore leaves the frame where it is. The poster's bounds are
        /// stored for IsMovieImageClicked.
        /// </summary>
        public void GlobalMouseEnterEvent(object sender, EventArgs e)
        {
            PictureBox _sender = sender as PictureBox;

            _selectedMovieImage = (int)_sender.Tag;

            if (_mouseLeaveTag != _selectedMovieImage)
            {
                FindIndexOfCurrentSelectedPanel(_selectedMovieImage);
                GetLastMouseEntryPoint(true);
            }

            _selectedPictureBoxTop = _sender.Top;
            _selectedPictureBoxBottom = _sender.Bottom;
            _selectedPictureBoxLeft = _sender.Left;
            _selectedPictureBoxRight = _sender.Right;
        }

        public void GlobalMouseClickEvent(object sender, MouseEventArgs e)
        {
        }

        public void GlobalMouseHoverEvent(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// True when the pointer, converted to PanelMovies client coordinates, lies inside the last
        /// entered poster, edges included; the stored bounds use the same coordinates because each
        /// poster is a child of PanelMovies.
        /// </summary>
        public bool IsMovieImageClicked()
        {
            Point _pointer = PanelMovies.PointToClient(Control.MousePosition);
            if (_pointer.X >= _selectedPictureBoxLeft && _pointer.X <= _selectedPictureBoxRight
                  && _pointer.Y >= _selectedPictureBoxTop && _pointer.Y <= _selectedPictureBoxBottom)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Nothing is written while the parameter list is null.
        /// </summary>
        public void SaveParametersToFile()
        {
            if (_allParamList != null)
            {
                JsonReadWrite _myWriter = new JsonReadWrite();
                _myWriter.WriteParameterObjectsToJSON(_allParamList, _jsonDML_ParameterFile);
            }
        }

        /// <summary>
        /// Nothing is written while the playlist list is null.
        /// </summary>
        public void SavePlaylistToFile()
        {
            if (_allPlayLists != null)
            {
                JsonReadWrite _myWriter = new JsonReadWrite();
                _myWriter.WriteParameterObjectsToJSON(_allPlayLists, _jsonDML_PlaylistFile);
            }
        }

        /// <summary>
        /// Reading replaces _allParamList as a whole before SetAndSaveAllParameters runs, so that
        /// call works on what the file held.
        /// </summary>
        public void GetAllParametersFromFile()
        {
            JsonReadWrite _myReader = new JsonReadWrite();
            _allParamList = _myReader.RetrieveJsonParameterFiles(_jsonDML_ParameterFile);

            SetAndSaveAllParameters(false, null);
        }

        /// <summary>
        /// Reading replaces _allPlayLists as a whole before SetAndSavePlaylists runs.
        /// </summary>
        public void GetAllPlaylistsFromFile()
        {
            JsonReadWrite _myReader = new JsonReadWrite();
            _allPlayLists = _myReader.RetrieveJsonParameterFiles(_jsonDML_PlaylistFile);

            SetAndSavePlaylists(false, null);
        }

        public void GetAllBackupParametersFromFile()
        {
            JsonReadWrite _myReader = new JsonReadWrite();
            _allParamList = _myReader.RetrieveJsonParameterFiles("");

            SetAndSaveAllParameters(false, null);
        }

        /// <summary>
        /// The existing list is cleared and then replaced by the one read from the file, so
        /// _movieList must be non-null whenever the file exists. A missing file shows a message and
        /// leaves the list unchanged.
        /// </summary>
        public void GetMoviesFromJsonDatabaseFile()
        {

            if (File.Exists(_jsonDML_MovieFile))
            {
                _movieList.Clear();
                JsonReadWrite _myReader = new JsonReadWrite();
                _movieList = _myReader.RetrieveJsonMovieFiles(_jsonDML_MovieFile);
            }
            else
            {
                MessageBox.Show("The specified location " + _jsonDML_MovieFile + " does not exist");
            }
        }

        /// <summary>
        /// Only the movie set switches the current thumbnail, cover and backdrop folders; otherwise
        /// they keep their earlier values.
        /// </summary>
        public void SetImageDirectories()
        {
            if (_moviesSelected == true)
            {
                _currentThumbDirectory = _dvdThumbnails;
                _currentCoverDirectory = _dvdCovers;
                _currentBackdropDirectory = _dvdBackdrops;
            }
        }

        /// <summary>
        /// Lays out the text panels from the label bottom and the panel width: the width less 20 is
        /// cut into eighths, credits and overview share the left four eighths plus 5, and two cast
        /// columns of two eighths each follow. With a width of 1200 and a label bottom of 337, the
        /// credits are 593 wide at top 66 and 80 high, the overview is at top 146 and 222 high, and
        /// the cast columns are at left 597 and 891, each 294 wide and 302 high.
        /// </summary>
        public void ResizeMovieLabelPanels(int _labelBottom)
        {
            _PanelTextHeight = _labelBottom - 50;

            _dividerWidth = (PanelMovies.Width - 20) / 8;

            _paramCreditLeft = 4;
            _paramCreditTop = 66;
            _paramCreditHeight = 80;
            _paramCreditWidth = (_dividerWidth * 4) + 5;

            _paramOverviewLeft = _paramCreditLeft;
            _paramOverviewTop = _paramCreditTop + _paramCreditHeight;
            _paramOverviewHeight = _PanelTextHeight + 15 - _paramCreditHeight;
            _paramOverviewWidth = (_dividerWidth * 4) + 5;

            _paramCastLeft = _paramOverviewLeft + _paramOverviewWidth;
            _paramCastTop = 66;
            _paramCastHeight = _PanelTextHeight + 15;
            _paramCastWidth = _dividerWidth * 2;

            _paramCast2Left = _paramCastLeft + _paramCastWidth;
            _paramCast2Top = 66;
            _paramCast2Height = _PanelTextHeight + 15;
            _paramCast2Width = _dividerWidth * 2;

            // The grid height is two thirds of the panel height, truncated: 800 * 0.666 = 532.8
            // gives 532, and the movie height 527.
            _movieGridHeight = (int)(PanelMovies.Height * 0.666);
            _movieHeight = _movieGridHeight - 5;
        }
	}
}
