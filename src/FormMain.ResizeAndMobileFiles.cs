/*
 * Handles FormMain's menu actions for disc type, printing, backups, loan reports, folder creation
 * and the mobile export. It also does the layout arithmetic that sizes and places the cover-image
 * grid, the highlighter frame and the scroll arrows. Much of it works on shared form state:
 * _movieList, _currentSelectedMovieNum, _loadNumColumnsForWidth and the parallel picture and badge
 * arrays. A resize runs ResizeTheFormForNormalDisplay, which suspends drawing, calls
 * CreateResizedGridArray and then ResizeArrows, and resumes drawing. The mobile export filters
 * movies by a yyyymmdd threshold, picks a thumbnail through a chain of fallbacks, and writes JSON
 * files of at most 500 records each through JsonReadWrite.
 */
namespace DML
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Net;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using DML.Properties;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Linq;
    using System.Linq;

    public partial class FormMain : Form
    {
        /// <summary>
        /// Sets the selected movie's disc type and saves it. The grid is then rebuilt, and the same
        /// movie is selected again on the row that contains it.
        /// </summary>
        private void MenuSetDiskTypeStream_Click(object sender, EventArgs e)
        {
            DML_Movie _movie = _movieList[_currentSelectedMovieNum];
            _movie.DiskType = _discTypeStream;
            SaveThisMovieDetails(_movie, _movie.Title);
            // Integer division gives the zero-based grid row of the selection; for example, index
            // 17 with 8 columns gives row 2.
            int ResetRow = _currentSelectedMovieNum / _loadNumColumnsForWidth;
            SelectMovieAfterSaveAndReload(ResetRow, _currentSelectedMovieNum);
        }

        /// <summary>
        /// Same sequence as the stream handler, but stores the VHS disc type constant.
        /// </summary>
        private void MenuSetDiskTypeVHS_Click(object sender, EventArgs e)
        {
            DML_Movie _movie = _movieList[_currentSelectedMovieNum];
            _movie.DiskType = _discTypeVHS;
            SaveThisMovieDetails(_movie, _movie.Title);
            int ResetRow = _currentSelectedMovieNum / _loadNumColumnsForWidth;
            SelectMovieAfterSaveAndReload(ResetRow, _currentSelectedMovieNum);
        }

        private void MenuPrintTitlesOnly_Click(object sender, EventArgs e)
        {
            // The first flag adds the release date and the second adds the type, so this prints
            // bare titles.
            PrintMoviesToText(false, false);
        }

        private void MenuPrintTitleAndDate_Click(object sender, EventArgs e)
        {
            PrintMoviesToText(true, false);
        }

        private void MenuPrintTitleDateAndType_Click(object sender, EventArgs e)
        {
            PrintMoviesToText(true, true);
        }
        private void MenuCreateFileSeparateFileType_Click(object sender, EventArgs e)
        {
            PrintSeparateMoviesToText();
        }

        /// <summary>
        /// Copies the movie, parameter and playlist files into the backup folder, each under a name
        /// prefixed with the current date and time. A file that does not exist is skipped. The
        /// backup folder is not created here, so File.Copy needs it to exist already.
        /// </summary>
        public void BackupMovieFiles()
        {
            DateTime _date = DateTime.Now;
            // The stamp fields are not zero-padded, so single-digit months, days, hours, minutes
            // and seconds appear as one digit, as in the handler's example name.
            string dateStamp = _date.Year.ToString() + "_" +
                               _date.Month.ToString() + "_" +
                               _date.Day.ToString() + "~" +
                               _date.Hour.ToString() + "_" +
                               _date.Minute.ToString() + "_" +
                               _date.Second.ToString() + "~";

            string targetFile = _jsonDML_BackupFolder + dateStamp + _jsonDML_MovieFileName;

            if (File.Exists(_jsonDML_MovieFile))
            {
                // Overwrite is true, so a second backup within the same second replaces the first
                // one.
                File.Copy(_jsonDML_MovieFile, targetFile, true);
            }
            targetFile = _jsonDML_BackupFolder + dateStamp + _jsonDML_ParamFileName;
            if (File.Exists(_jsonDML_ParameterFile))
            {
                File.Copy(_jsonDML_ParameterFile, targetFile, true);
            }
            targetFile = _jsonDML_BackupFolder + dateStamp + _jsonDML_PlayListFileName;
            if (File.Exists(_jsonDML_PlaylistFile))
            {
                File.Copy(_jsonDML_PlaylistFile, targetFile, true);
            }
        }
        private void MenuBackupMovieFile_Click(object sender, EventArgs e)
        {
            //example -"2014_2_6~15_27_43~movieList.txt"
            BackupMovieFiles();
        }

        private void MenuVersion_Click(object sender, EventArgs e)
        {
            // Each click makes a new, modeless version window.
            FormVersion _versionInfo = new FormVersion();
            _versionInfo.Show();
        }

        /// <summary>
        /// Rebuilds the movie grid for the current window size. All the size and position changes
        /// happen between SuspendDrawing and ResumeDrawing, so the panel repaints once at the end
        /// rather than once per control.
        /// </summary>
        public void ResizeTheFormForNormalDisplay()
        {

            DrawingControl.SuspendDrawing(PanelMain);

            if (this.WindowState == FormWindowState.Maximized)
            {
                // A maximized window gets the large title font; any other state, minimized
                // included, gets the small one.
                LabelTitle.Font = _titleFontLarge;
            }
            else
            {
                LabelTitle.Font = _titleFontSmall;
            }

            if (_movieList != null)
            {
                // Refreshes the stored movie count on every resize, not only on the first load.
                _totMoviesOnFirstLoad = _movieList.Count;
            }
            PanelMovieHeader.Visible = true;

            // The grid and the labels are only rebuilt when there is at least one movie, since
            // both read from the list.
            if (_movieList != null && _movieList.Count > 0)
            {
                CreateResizedGridArray(_movieList, _numRowsToDisplay);
            }
            if (_movieList != null && _movieList.Count > 0)
            {
                SetLabelText(true, false);
            }

            _changeDisplay = true; //  Trigger the load of the 3rd row if the screen is maximised in size, or restored to a smaller screen.
            
            DrawingControl.ResumeDrawing(PanelMain);
        }

        /// <summary>
        /// Derives every grid measurement from the height and width of PanelMovies. It places one
        /// picture and one disc-type badge per visible slot, records each slot's position, and then
        /// sizes the highlighter frame and the arrows. Slot count is columns × visible rows, so the
        /// picture, badge and adjust arrays must each have at least that many entries.
        /// </summary>
        public void CreateResizedGridArray(List<DML_Movie> lst, int numRowsVisible)
        {
            int calcDiskTypeImageHeight = 0;
            int spaceBetweenImages = 0;
            int cal_L = 0;
            int currentPanelLeft = 0;
            int cal_TW = 0;
            double timesIpad = 4d;

            int panelHScrollbarHeight = 20;
            // Convert.ToInt16(20 × 4.0) gives 80, so _lblMovieTop and the left margin are both 40.
            int panelHScrollbarWidth = Convert.ToInt16(panelHScrollbarHeight * timesIpad);
            int _lblMovieTop = panelHScrollbarWidth / 2;
            int _lblMovieTopLeft = _lblMovieTop;

            if (numRowsVisible == 2)  // 2 rows values
            {
                // Two rows: the image height is the usable height divided by 4.2. For example,
                // PanelMovies 900 with header 270 leaves 630, which gives height 150 and cal_TW =
                // 630/2.1 − 15 = 285.
                _loadImageSizeH = (int)(((PanelMovies.Height - this.PanelMovieHeader.Height)) / 4.20);
                cal_TW = (int)((((PanelMovies.Height - this.PanelMovieHeader.Height) / 2.1) - 15));
                ResizeMovieLabelPanels(cal_TW);
            }
            else               // 3 rows values
            {
                // Three rows or any other count: with the same 630 pixels, height = (int)(630/3.7)
                // = 170 and cal_TW = 630 − (170 + 40 − 10) = 430.
                _loadImageSizeH = (int)(((PanelMovies.Height - this.PanelMovieHeader.Height)) / 3.70);
                cal_TW = (PanelMovies.Height - this.PanelMovieHeader.Height) - (_loadImageSizeH + _lblMovieTop - 10);
                ResizeMovieLabelPanels(cal_TW);
            }

            // The frame adds about 16.7% to the image height. With height 150, 175.05 − 150 rounds
            // to 25, which is bumped to 26 so the border splits evenly, 13 pixels top and bottom.
            int calcTotalImageHeight = (int)Math.Round((_loadImageSizeH * 1.167) - _loadImageSizeH);
            

            if (calcTotalImageHeight % 2 != 0) //If odd inc even
            {
                calcTotalImageHeight += 1;
            }

            _highlighterPanelHeight = _loadImageSizeH + calcTotalImageHeight;
            _highlighterHeight = _loadImageSizeH;
            _highlighterBorderSpaceH = calcTotalImageHeight / 2;
            // Width keeps a 1:1.5027 poster ratio. Convert.ToInt16 rounds to the nearest value
            // rather than truncating: 150/1.5027 = 99.82 gives 100. The badge is then 100/8 = 12
            // pixels square.
            _loadImageSizeW = Convert.ToInt16((_loadImageSizeH) / (1.5027));

            calcDiskTypeImageHeight = Convert.ToInt16((_loadImageSizeW) / 8);

            // The frame adds about 26.1% to the width: (int)126.1 − 100 = 26, already even, so the
            // frame is 126 wide with a 13-pixel side border.
            int calcTotalImageWidth = (int)(_loadImageSizeW * 1.261) - _loadImageSizeW;

            if (calcTotalImageWidth % 2 != 0) //If odd inc even
            {
                calcTotalImageWidth += 1;
            }

            _highlighterPanelWidth = calcTotalImageWidth + _loadImageSizeW;
            _highlighterWidth = _loadImageSizeW;
            _highlighterBorderSpaceW = calcTotalImageWidth / 2;
            // Usable width is the panel width less 110 (80 + 30). For example, 1210 gives 1100;
            // with 8 columns, the leftover 300 pixels give 37 pixels between images.
            _loadDatagridWidth = PanelMovies.Width - (panelHScrollbarWidth + 30);
            _loadNumImagesRequired = lst.Count;
            cal_L = (_loadDatagridWidth) - (_loadNumColumnsForWidth * _loadImageSizeW);
            spaceBetweenImages = cal_L / _loadNumColumnsForWidth;
            _loadNumRows = _loadNumImagesRequired / _loadNumColumnsForWidth;
            _spareSlotsInLastRow = lst.Count % _loadNumColumnsForWidth;
            // This is a remainder modulo the column count, so it is always smaller than the number
            // of columns.
            _loadCalWidth = _loadDatagridWidth % _loadNumColumnsForWidth;

            int _loopToValue = _loadNumColumnsForWidth * numRowsVisible;

            currentPanelLeft = _lblMovieTopLeft + (spaceBetweenImages / 2);            //Adjust for the space between each image

            PctArrowUp.Top = PanelMovies.Bottom - PctArrowUp.Height;

            //If the space available on the right for the remaining pixels is greater than half the image width
            //Then we want to increase the size of the image to make full use of the space on the right
            if (_loadCalWidth > _loadImageSizeW / 2)
            {
                _loadImageSizeW = _loadDatagridWidth / _loadNumColumnsForWidth;

                _loadImageSizeH = Convert.ToInt16(_loadImageSizeW * (1.5027));
            }

            // Example: 50 movies in 8 columns gives 6 full rows with 2 left over, so 7 rows.
            if (_loadNumImagesRequired % _loadNumColumnsForWidth > 0)       //If there is a number of records that is not exactly divisable by
            {                                                               //the width of the panel then we need to add 1 to the number of rows required.
                _loadNumRows = _loadNumRows + 1;
            }

            int currentImageTop = 10;
            int currentImageLeft = 10;
            int adjustTop = 10;
            bool isSecondRow = false;

            // The first _loadNumColumnsForWidth slots go on the top row at cal_TW + 40. The first
            // slot after that switches to the second-row top, cal_TW + 65 + image height, and
            // restarts the left position. Every later index keeps that top, and left keeps
            // advancing.
            for (int i = 0; i < _loopToValue; i++)
            {

                if (i < _loadNumColumnsForWidth && !isSecondRow)
                {
                    currentImageTop = 1;
                    currentImageLeft = 1;
                    adjustTop = cal_TW + 40;
                }
                else
                {
                    if (!isSecondRow)
                    {
                        isSecondRow = true;
                        adjustTop = cal_TW + 65 + _loadImageSizeH;
                        currentPanelLeft = _lblMovieTopLeft + (spaceBetweenImages / 2);
                        PctArrowUp.Top = adjustTop + (_loadImageSizeH - PctArrowUp.Height);
                    }                        
                }

                
                // These insets are the same for every slot. With the example sizes, (176 −
                // 150)/2.8 gives 9 and (126 − 100)/3 gives about 8.
                _highlightPanelHeightDiff = (int)((_highlighterPanelHeight - _loadImageSizeH)/2.8);
                _highlightPanelWidthDiff = ((_highlighterPanelWidth - _loadImageSizeW)/3);                
                _imagePictureDisplay[i].Size = new System.Drawing.Size(_loadImageSizeW, _loadImageSizeH);
                _imagePictureDisplay[i].Top = currentImageTop;
                _imagePictureDisplay[i].Left = currentImageLeft;
                _imageDiskTypeDisplay[i].Size = new System.Drawing.Size(calcDiskTypeImageHeight, calcDiskTypeImageHeight);
                // Badge visibility depends on MovieIsAvailable, not on the slot, so all badges are
                // shown or all are hidden together.
                if (MovieIsAvailable())
                {
                    _imageDiskTypeDisplay[i].Visible = true;
                }
                else
                {
                    _imageDiskTypeDisplay[i].Visible = false;
                }

                _imagePictureDisplay[i].Top = adjustTop;
                _imagePictureDisplay[i].Left = currentPanelLeft;
                // Puts the badge 3 pixels in from the left edge and 3 pixels up from the bottom
                // edge of its cover.
                _imageDiskTypeDisplay[i].Top = adjustTop + _loadImageSizeH - (_imageDiskTypeDisplay[i].Height + 3);
                _imageDiskTypeDisplay[i].Left = currentPanelLeft + 3;

                // These stored positions are per slot and are read elsewhere to place the
                // highlighter and covers.
                _adjustPanelTop[i] = adjustTop;
                _adjustPanelLeft[i] = currentPanelLeft;

                // Example: 58 + 100 + 37 moves the next slot to left 195.
                currentPanelLeft = currentPanelLeft + _loadImageSizeW + spaceBetweenImages;
            }


            // The highlighter frame is placed around the slot held in _mouseEventPictureIndex,
            // offset by half the extra frame size on each side.
            if (numRowsVisible == 2)
            {
                if (_mouseEventPictureIndex < 0)
                { _mouseEventPictureIndex = 0; }

                pnlMoviesLeftAdjust = _highlighterBorderSpaceW;
                pnlMoviesTopAdjust = _highlighterBorderSpaceH;
                pnlMoviesWidthAdjust = calcTotalImageWidth;
                pnlMoviesHeightAdjust = calcTotalImageHeight;

                PanelHighlighter.BackgroundImage = global::DML.Properties.Resources.HighlightFrameLargeBrn;
                PanelHighlighter.Width = _loadImageSizeW + pnlMoviesWidthAdjust;
                PanelHighlighter.Height = _loadImageSizeH + pnlMoviesHeightAdjust;
                PanelHighlighter.Left = (_imagePictureDisplay[_mouseEventPictureIndex].Left) - pnlMoviesLeftAdjust;
                PanelHighlighter.Top = (_imagePictureDisplay[_mouseEventPictureIndex].Top) - pnlMoviesTopAdjust;
            }
            else
            {

                // With three rows, an index past the first row is moved back one row and clamped
                // into 0..columns−1. With 8 columns, 11 becomes 3, and 20 becomes 12, which is
                // then clamped to 7.
                if (_mouseEventPictureIndex >= _loadNumColumnsForWidth)
                {
                    _mouseEventPictureIndex = _mouseEventPictureIndex - _loadNumColumnsForWidth;

                    if (_mouseEventPictureIndex >= _loadNumColumnsForWidth)
                    { _mouseEventPictureIndex = _loadNumColumnsForWidth - 1; }

                    if (_mouseEventPictureIndex < 0)
                    { _mouseEventPictureIndex = 0; }
                }

                pnlMoviesLeftAdjust = _highlighterBorderSpaceW;
                pnlMoviesTopAdjust = _highlighterBorderSpaceH;
                pnlMoviesWidthAdjust = calcTotalImageWidth;
                pnlMoviesHeightAdjust = calcTotalImageHeight;

                PanelHighlighter.BackgroundImage = global::DML.Properties.Resources.HighlightFrameLargeBrn;
                PanelHighlighter.Width = _loadImageSizeW + pnlMoviesWidthAdjust;
                PanelHighlighter.Height = _loadImageSizeH + pnlMoviesHeightAdjust;
                PanelHighlighter.Left = (_imagePictureDisplay[_mouseEventPictureIndex].Left) - pnlMoviesLeftAdjust;
                PanelHighlighter.Top = (_imagePictureDisplay[_mouseEventPictureIndex].Top) - pnlMoviesTopAdjust;

            }

            // The current image sits inside the frame by the insets. With the example values,
            // width is 126 − 16 = 110, height is 176 − 19 = 157 (9 × 2.1 rounds to 19), and left
            // and top are 9 and 9.
            PctCurrentImage.Width = PanelHighlighter.Width - (_highlightPanelWidthDiff * 2);
            PctCurrentImage.Height = PanelHighlighter.Height - Convert.ToInt16(_highlightPanelHeightDiff * 2.1);
            PctCurrentImage.Left = Convert.ToInt16(_highlightPanelWidthDiff);
            PctCurrentImage.Top = Convert.ToInt16(_highlightPanelHeightDiff);
            PanelHighlighter.Visible = true;
            PctCurrentImage.BringToFront();

            // adjustTop now holds the top of the last row placed, so the arrows line up with that
            // row.
            ResizeArrows(adjustTop);
            PctArrowDown.Visible = true;
            PctArrowUp.Visible = true;

            // Makes every picture in the array visible, including any beyond the slots placed
            // above.
            for (int i = 0; i < _imagePictureDisplay.Length; i++)
            {
                _imagePictureDisplay[i].Visible = true;
            }

        }

        /// <summary>
        /// Sizes both arrows at 12% of the image height, with height 1.2 times the width. For
        /// example, image height 150 gives 18 × 21, since 21.6 truncates. Both arrows sit 10 pixels
        /// from the right edge of PanelMovies. Nothing is changed while the picture array is null
        /// or empty.
        /// </summary>
        public void ResizeArrows(int _top)
        {
            if (_imagePictureDisplay != null && _imagePictureDisplay.Length != 0)
            {
                int _width = (int)(_loadImageSizeH * .12);
                int _height = (int)(_width * 1.2);
                PctArrowDown.Width = _width;
                PctArrowDown.Height = _height;
                PctArrowUp.Width = _width;
                PctArrowUp.Height = _height;
                if (_numRowsToDisplay == 1)
                {
                    // With one row, the down arrow aligns with the given top; otherwise it aligns
                    // with the first picture.
                    PctArrowDown.Top = _top;
                }
                else
                {
                    PctArrowDown.Top = _imagePictureDisplay[0].Top;
                }
                // The up arrow's bottom lines up with the bottom of the image row that starts at
                // _top.
                PctArrowUp.Top = _top + (_loadImageSizeH - PctArrowUp.Height);
                PctArrowDown.Left  = (PanelMovies.Width - PctArrowDown.Width) - 10;
                PctArrowUp.Left = PctArrowDown.Left;
            }
        }

        public void StartResizingTheForm()
        {
            ResizeTheFormForNormalDisplay();
        }

        /// <summary>
        /// Sending WM_NCLBUTTONDOWN with hit-test value HT_CAPTION after ReleaseCapture makes
        /// Windows treat the press as a title-bar press, so dragging here moves the form. The other
        /// MouseDown handlers below repeat this.
        /// </summary>
        private void PanelMovieHeader_MouseDown(object sender, MouseEventArgs e)
        {
            if (_allowDrag == true)
            {
                if (e.Button == MouseButtons.Left)
                {
                    ReleaseCapture();
                    SendMessage(Handle, WM_NCLBUTTONDOWN, HT_CAPTION, 0);
                }
                
            }
        }

        private void LabelMovieNumOfNum_MouseDown(object sender, MouseEventArgs e)
        {
            if (_allowDrag == true)
            {
                if (e.Button == MouseButtons.Left)
                {
                    ReleaseCapture();
                    SendMessage(Handle, WM_NCLBUTTONDOWN, HT_CAPTION, 0);
                }

            }
        }

        private void LabelTitle_MouseDown(object sender, MouseEventArgs e)
        {
            if (_allowDrag == true)
            {
                if (e.Button == MouseButtons.Left)
                {
                    ReleaseCapture();
                    SendMessage(Handle, WM_NCLBUTTONDOWN, HT_CAPTION, 0);
                }

            }
        }

        private void LabelSorted_MouseDown(object sender, MouseEventArgs e)
        {
            if (_allowDrag == true)
            {
                if (e.Button == MouseButtons.Left)
                {
                    ReleaseCapture();
                    SendMessage(Handle, WM_NCLBUTTONDOWN, HT_CAPTION, 0);
                }

            }
        }

        private void LabelProvidedBy_MouseDown(object sender, MouseEventArgs e)
        {
            if (_allowDrag == true)
            {
                if (e.Button == MouseButtons.Left)
                {
                    ReleaseCapture();
                    SendMessage(Handle, WM_NCLBUTTONDOWN, HT_CAPTION, 0);
                }

            }
        }

        private void PctTMDBLogo_MouseDown(object sender, MouseEventArgs e)
        {
            if (_allowDrag == true)
            {
                if (e.Button == MouseButtons.Left)
                {
                    ReleaseCapture();
                    SendMessage(Handle, WM_NCLBUTTONDOWN, HT_CAPTION, 0);
                }

            }
        }

        private void LabelTagline_MouseDown(object sender, MouseEventArgs e)
        {
            if (_allowDrag == true)
            {
                if (e.Button == MouseButtons.Left)
                {
                    ReleaseCapture();
                    SendMessage(Handle, WM_NCLBUTTONDOWN, HT_CAPTION, 0);
                }

            }
        }

        private void PctMyRatingHead_MouseDown(object sender, MouseEventArgs e)
        {
            if (_allowDrag == true)
            {
                if (e.Button == MouseButtons.Left)
                {
                    ReleaseCapture();
                    SendMessage(Handle, WM_NCLBUTTONDOWN, HT_CAPTION, 0);
                }

            }
        }

        private void PctMyRatingTick_MouseDown(object sender, MouseEventArgs e)
        {
            if (_allowDrag == true)
            {
                if (e.Button == MouseButtons.Left)
                {
                    ReleaseCapture();
                    SendMessage(Handle, WM_NCLBUTTONDOWN, HT_CAPTION, 0);
                }

            }
        }

        /// <summary>
        /// The flags let the drop handlers tell a reorder within ListNowPlaying apart from a cover
        /// or album drag. The selected-items collection itself is the drag data.
        /// </summary>
        private void ListNowPlaying_ItemDrag(object sender, System.Windows.Forms.ItemDragEventArgs e)
        {
            //The 'within' here means we are dragging stuff around in the listNowPlaying Window
            this._isDraggingCover = false;
            this._isDraggingAlbum = false;
            this._isDraggingWithin = true;

            ListNowPlaying.DoDragDrop(ListNowPlaying.SelectedItems, DragDropEffects.All);
        }

        private void PanelMusicHeader_MouseDown(object sender, MouseEventArgs e)
        {
            if (_allowDrag == true)
            {
                if (e.Button == MouseButtons.Left)
                {
                    ReleaseCapture();
                    SendMessage(Handle, WM_NCLBUTTONDOWN, HT_CAPTION, 0);
                }

            }
        }


        public void SetDiscType(string type)
        {
            // Saves one parameter entry that pairs the disc-type key with the given value.
            Parameters _params = new Parameters(_PARAMETER_DISC_TYPE, type);
            SetAndSaveAllParameters(true, _params);
        }

        /// <summary>
        /// Builds a report of every movie on loan, one line each ending in CRLF. It writes the
        /// report to MoviesOnLoan.txt in the download folder, replacing any earlier report, and
        /// shows it. With no loans the string stays empty, so the Length test picks the "none"
        /// message.
        /// </summary>
        private void MenuMovieLoans_Click(object sender, EventArgs e)
        {
            string movieOnLoan = "";
            foreach (DML_Movie _m in _movieList)
            {
                if (_m.OnLoan)
                {
                    movieOnLoan = movieOnLoan + _m.GetMoviesOnLoanReport() + "\r\n";
                }
            }

            if (movieOnLoan.Length > 1)
            {
                // CreateDirectory does nothing if the folder already exists, so the write below
                // has a target.
                Directory.CreateDirectory(_databaseDownloadFolder);
                System.IO.File.WriteAllText(_databaseDownloadFolder + "MoviesOnLoan.txt", movieOnLoan);
                MessageBox.Show("This report has been saved at the following location\r\n" + _databaseDownloadFolder + "MoviesOnLoan.txt\r\n\r\n" + movieOnLoan, "Movies On Loan");
            }
            else
            {
                MessageBox.Show("No movies are currently on loan","Movies On Loan");
            }
            
        }

        /// <summary>
        /// Loads an image file and returns a copy scaled to fit within width × height. The bytes
        /// are read in full first, so the file is closed before decoding starts. The returned
        /// bitmap is a separate object, so disposing the source is fine; the caller owns the
        /// result.
        /// </summary>
        public Bitmap GetImageBitmap(int width, int height, string imagefilename)
        {
            Image img;
            Bitmap rtnBitmap;

            img = Image.FromStream(new MemoryStream(File.ReadAllBytes(imagefilename)));

            rtnBitmap = ScaleImage(img, width, height);
            img.Dispose();

            return rtnBitmap;
        }

        /// <summary>
        /// Fits the image inside the box while keeping its aspect ratio, using the smaller of the
        /// two ratios. For example, 1000 × 500 into 270 × 405 gives ratios 0.27 and 0.81, so the
        /// result is 270 × 135. Images smaller than the box are scaled up. The result is not padded
        /// to the box size.
        /// </summary>
        public static Bitmap ScaleImage(Image image, int maxWidth, int maxHeight)
        {
            var ratioX = (double)maxWidth / image.Width;
            var ratioY = (double)maxHeight / image.Height;
            var ratio = Math.Min(ratioX, ratioY);

            var newWidth = (int)(image.Width * ratio);
            var newHeight = (int)(image.Height * ratio);

            var newImage = new Bitmap(newWidth, newHeight);

            using (var graphics = Graphics.FromImage(newImage))
            {
                graphics.DrawImage(image, 0, 0, newWidth, newHeight);
            }

            return newImage;
        }

        /// <summary>
        /// Opens the mobile-files window with this form's movie list. Its three buttons are wired
        /// to the export handlers below, so each button writes files from this form. The window is
        /// shown modeless.
        /// </summary>
        private void MenuDMLMobile_Click(object sender, EventArgs e)
        {
            
            FormDMLMobileFiles _dmlMobileFiles = new FormDMLMobileFiles();
            _dmlMobileFiles.SetMovieList(_movieList);
            _dmlMobileFiles.ButtonAll.Click += MenuDMLMobileAll_Click;
            _dmlMobileFiles.ButtonLast30.Click += MenuDMLMobileLast30_Click;
            _dmlMobileFiles.ButtonSpecDate.Click += MenuDMLMobileSpecDate_Click;
            _dmlMobileFiles.Show();

        }

        public void WriteMobileMovieFile(List<DML_MobileMovie> mobList, string fileName)
        {
            JsonReadWrite jrw = new JsonReadWrite();
            jrw.WriteMobileMovieObjectsToJSON(mobList, fileName);
        }

        /// <summary>
        /// Copies an ArrayList of strings into a list. With _replaceAs, it keeps at most 20 items
        /// and turns "..." into "as". With _removeHeader, it keeps at most 2 items and drops
        /// everything up to the last '/': "images/w92/abc.jpg" becomes "abc.jpg", and a string with
        /// no '/' is unchanged. The removal starts from s, so if both flags are set, only the
        /// header removal survives. Any element that is not a string throws during the foreach.
        /// </summary>
        public List<string> ArrayToStringList(ArrayList _array, bool _replaceAs, bool _removeHeader)
        {
            int lng = 0;
            List<string> _new = new List<string>();
            string _value = "";
            foreach (string s in _array)
            {
                lng++;
                _value = s;

                if (_replaceAs)
                {
                    // lng counts the current item, so the 21st item returns the 20 already
                    // collected.
                    if (lng > 20)
                    { return _new; }
                    _value = s.Replace("...", "as");
                }

                if (_removeHeader)
                {
                    if (lng > 2)
                    { return _new; }
                    _value = s.Remove(0,s.LastIndexOf('/')+1);
                }

                _new.Add(_value);
            }

            return _new;
        }

        /// <summary>
        /// Always encodes as GIF, whatever the source format, so a JPEG thumbnail is stored as GIF
        /// bytes.
        /// </summary>
        public byte[] ImageToByteArray(Image imageIn)
        {
            MemoryStream ms = new MemoryStream();
            imageIn.Save(ms, System.Drawing.Imaging.ImageFormat.Gif);
            return ms.ToArray();
        }

        /// <summary>
        /// Exports each movie whose numeric LastUpdate is greater than the threshold as a mobile
        /// record with its thumbnail embedded as bytes. Records are written in files of at most
        /// 500, and each file name gives the range of records it holds. The threshold passed by the
        /// callers is a yyyymmdd number.
        /// </summary>
        public void WriteUpdatesToFile(int _lastUpdate)
        {
            List<DML_MobileMovie> mobList = new List<DML_MobileMovie>();
            List<string> _cre = new List<string>();
            List<string> _cas = new List<string>();
            List<string> _gen = new List<string>();
            List<string> _thu = new List<string>();
            byte[] bThumb = new byte[0];
            int _max = 500;
            int s = 1;
            int lng = 0;
            int c = 0;
            string filename = "";
            foreach (DML_Movie _m in _movieList)
            {
                if (Convert.ToInt64(_m.LastUpdate) > _lastUpdate)
                {
                    lng++;
                    _cre = ArrayToStringList(_m.Crew, false, false);
                    _cas = ArrayToStringList(_m.Cast, true, false);
                    _gen = ArrayToStringList(_m.Genre, false, false);
                    // Thumb entries are reduced to file names, with at most two kept; cast is
                    // capped at 20.
                    _thu = ArrayToStringList(_m.ImgThumb, false, true);
                    string _legalTitle = GetLegalMovieTitle(_m.Title);
                    // Thumbnail fallbacks, in order: an existing thumb file scaled to fit 270 ×
                    // 405; then the cover stretched to 270 × 405; then a download of the first
                    // thumb URL; then the built-in placeholder image.
                    if (File.Exists(_ThumbnailLocation + _legalTitle + "_thumb.jpg"))
                    {
                        using (Bitmap _thumb = GetImageBitmap(270, 405, _ThumbnailLocation + _legalTitle + "_thumb.jpg")) { bThumb = ImageToByteArray(_thumb); }
                    }
                    else
                    {
                        try
                        {
                            // new Bitmap(image, 270, 405) stretches to exactly that size. Saving
                            // it as the thumb file means later exports take the first branch.
                            using (Image _cover = Image.FromStream(new MemoryStream(File.ReadAllBytes(_CoverLocation + _legalTitle + "_cover.jpg"))))
                            using (var newImage = new Bitmap(_cover, 270, 405))
                            {
                                using (FileStream _fs = File.Create(_ThumbnailLocation + _legalTitle + "_thumb.jpg")) { newImage.Save(_fs, System.Drawing.Imaging.ImageFormat.Jpeg); }
                                bThumb = ImageToByteArray(newImage);
                            }
                        }
                        catch
                        {
                            try
                            {
                                // The downloaded image is kept at its own pixel size and only its
                                // resolution is set to 72 dpi before it is saved as the thumb
                                // file.
                                using (WebClient _web = new WebClient())
                                using (Image _download = Image.FromStream(new MemoryStream(_web.DownloadData((string)_m.ImgThumb[0]))))
                                using (var newImageN = new Bitmap(_download))
                                {
                                    newImageN.SetResolution(72f, 72f);
                                    using (FileStream _fs = File.Create(_ThumbnailLocation + _legalTitle + "_thumb.jpg")) { newImageN.Save(_fs, System.Drawing.Imaging.ImageFormat.Jpeg); }
                                    bThumb = ImageToByteArray(newImageN);
                                }
                            }
                            catch
                            {
                                bThumb = ImageToByteArray(Resources.ImageNotAvailable);
                            }

                            
                                                        
                        }
                    }

                    string _thumbUrl = _m.GetThumbLocation();
                    DML_MobileMovie _mob = new DML_MobileMovie(_m.Title, _m.DiscLoc, _m.MRow, _m.TMDB_ID, _m.Certification, _m.ReleaseDate, _m.Runtime, _m.Overview, _m.Tagline, _m.Budget, _m.Revenue, _m.Homepage, _m.StudioName, _m.OriginalTitle, _m.DiskType, _m.DateAddedToLibrary, _m.OnLoan, _m.LoanDate, _m.LoanedTo, _m.LastUpdate, _gen, _cas, _thu, _thumbUrl, bThumb);
                    mobList.Add(_mob);

                    // Example: the first batch has s = 1 and 500 records, so c = 500. The file is
                    // "…Update1To500.txt" and the next range starts at 501.
                    if (lng == _max)
                    {
                        c = s - 1 + mobList.Count;
                        filename = _mobileFolder + "DMLMobileMovies_Update" + s.ToString() + "To" + c.ToString() + ".txt";
                        s = c + 1;
                        lng = 0;
                        WriteMobileMovieFile(mobList, filename);
                        mobList.Clear();
                    }
                }
                
            }
            try
            {
                // Any failure creating the folder is ignored here.
                if (! Directory.Exists(_mobileFolder))
                {
                    Directory.CreateDirectory(_mobileFolder);
                }
            }
            catch
            { }

            // The final write always happens, so 1200 matches give 1To500, 501To1000 and
            // 1001To1200. Zero matches still write a file named Update1To0 from an empty list.
            c = s - 1 + mobList.Count;
            filename = _mobileFolder + "DMLMobileMovies_Update" + s.ToString() + "To" + c.ToString() + ".txt";
            JsonReadWrite jrw = new JsonReadWrite();
            jrw.WriteMobileMovieObjectsToJSON(mobList, filename);

        }

        private void MenuDMLMobileAll_Click(object sender, EventArgs e)
        {
            // Uses a threshold below any normal yyyymmdd value, so every movie whose LastUpdate
            // number is larger is exported.
            WriteUpdatesToFile(18000101);
        }

        private void MenuDMLMobileLast30_Click(object sender, EventArgs e)
        {
            //https://msdn.microsoft.com/en-us/library/system.datetime(v=vs.110).aspx
            DateTime _date = DateTime.Now;
            _date = _date.AddDays(-30);
            // Year × 10000 + month × 100 + day gives a yyyymmdd integer, so numeric order matches
            // date order for the comparison in WriteUpdatesToFile.
            int cutoffDate = (_date.Year * 10000) + (_date.Month * 100) + _date.Day;

            WriteUpdatesToFile(cutoffDate);
        }

        private void MenuDMLMobileSpecDate_Click(object sender, EventArgs e)
        {
            // Uses a fixed yyyymmdd threshold in the code rather than a date chosen by the user.
            WriteUpdatesToFile(20180309);
        }

        private void MenuAddMovieManually_Click(object sender, EventArgs e)
        {
            GetNewSingleMovieInfo(true);
        }

        /// <summary>
        /// Returns the disc-type image for the selected movie only when MovieIsAvailable is false,
        /// and sets a white background behind it. A disc type matching none of the five constants
        /// falls through to the final lines. An available movie, or an unmatched type, gets a
        /// transparent background and null. _currentSelectedMovieNum must be a valid index into
        /// _movieList.
        /// </summary>
        public Image GetDiscTypeImage()
        {                       
            if (!MovieIsAvailable())
            {
                PctCurrentDtype.BackColor = Color.White;

                if (_movieList[_currentSelectedMovieNum].DiskType == _discTypeVHS)
                {                    
                    return _discTypeVHSImage;
                }
                else if (_movieList[_currentSelectedMovieNum].DiskType == _discTypeDVD)
                {
                    
                    return _discTypeDVDImage;
                }
                else if (_movieList[_currentSelectedMovieNum].DiskType == _discTypeBluRay)
                {
                    return _discTypeBluRayImage;
                }
                else if (_movieList[_currentSelectedMovieNum].DiskType == _discType4KUltra)
                {
                    return _discType4KUltraImage;
                }
                else if (_movieList[_currentSelectedMovieNum].DiskType == _discTypeHome)
                {
                    return _discTypeHomeImage;
                }
            }
            else
            {
                PctCurrentDtype.BackColor = Color.Transparent;
                return null;
            }
            PctCurrentDtype.BackColor = Color.Transparent;
            return null;
        }

        private void MenuCreateFolder_Click(object sender, EventArgs e)
        {
            string movieFolderName;
            // The folder name comes from the title in _movieList, passed through
            // GetLegalMovieTitle.
            string sanTitle = GetLegalMovieTitle(_movieList[_currentSelectedMovieNum].Title);           
            string _foldername = "";

            FolderBrowserDialog fldbrowser = new FolderBrowserDialog();
            fldbrowser.Description = "Select the folder that contains your movie folders - To follow convention this should be one of your MyMovies or MyHDMovies folders";

            // Cancelling the dialog creates nothing. If the folder already exists, CreateDirectory
            // leaves it unchanged.
            if (fldbrowser.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                _foldername = fldbrowser.SelectedPath;
               
                movieFolderName = _foldername + @"\" + sanTitle;
                Directory.CreateDirectory(movieFolderName);
            }

        }

        private void MenuCreateMFolder_Click(object sender, EventArgs e)
        {
            string[] mainFolders = new string[2];
            string movieFolderName;

            // Params must hold at least two entries, read as the MyMovies and MyHDMovies roots. A
            // root that is "Not Set" or at most one character long is skipped. Each root is tried
            // on its own, and an exception from either is shown.
            if (_params_createFolders != null)
            {
                mainFolders = _params_createFolders.Params;
                if (mainFolders[0].Length > 1 && mainFolders[0] != "Not Set")
                {
                    try
                    {
                        if (Directory.Exists(mainFolders[0]))
                        {
                            // The index is checked against _movieTitles, not _movieList. An
                            // out-of-range selection is skipped without a message.
                            if (_currentSelectedMovieNum < _movieTitles.Count)
                            {
                                movieFolderName = mainFolders[0] + @"\" + GetLegalMovieTitle(_movieTitles[_currentSelectedMovieNum]);
                                if (!Directory.Exists(movieFolderName))
                                {
                                    Directory.CreateDirectory(movieFolderName);
                                }
                                else
                                {
                                    MessageBox.Show(this, "The folder specified here - " + movieFolderName + " - already exists.", "Folder already exists", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                }
                            }
                        }
                        else
                        {
                            MessageBox.Show(this, "The 'MYMovies' folder specified here - " + mainFolders[0] + " - does not exist. Please correct this before trying again", "MyMovies Folder does not exist", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        }
                    }
                    catch (Exception ex) { MessageBox.Show(this, ex.Message, "Folder not created", MessageBoxButtons.OK, MessageBoxIcon.Exclamation); }
                }

                if (mainFolders[1].Length > 1 && mainFolders[1] != "Not Set")
                {
                    try
                    {
                        if (Directory.Exists(mainFolders[1]))
                        {
                            if (_currentSelectedMovieNum < _movieTitles.Count)
                            {
                                movieFolderName = mainFolders[1] + @"\" + GetLegalMovieTitle(_movieTitles[_currentSelectedMovieNum]);
                                if (!Directory.Exists(movieFolderName))
                                {
                                    Directory.CreateDirectory(movieFolderName);
                                }
                                else
                                {
                                    MessageBox.Show(this, "The folder specified here - " + movieFolderName + " - already exists.", "Folder already exists", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                }
                            }
                        }
                        else
                        {
                            MessageBox.Show(this, "The 'MYHDMovies' folder specified here - " + mainFolders[1] + " - does not exist. Please correct this before trying again", "MyHDMovies Folder does not exist", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        }
                    }
                    catch (Exception ex) { MessageBox.Show(this, ex.Message, "Folder not created", MessageBoxButtons.OK, MessageBoxIcon.Exclamation); }

                }

            }
            else
            {
                // Shown only when the create-folders parameters have never been set.
                MessageBox.Show("You will need to specify where your 'MyMovies, or 'MyHDMovies' folders are.\r\nDo this in the Add New Movies Window - Top Context Menu - Get New Movie Info From TMDb > Add New Movie Title To Library.\r\nFill in one, or both of the textfields at the top right of the screen defining the folder locations of your MYMovies and MyHDMovies folders, and check the checkboxes.\r\nOnce the locations are entered and the check boxes selected, simply close the window. The information will be saved when the window closes.");
            }
        }

        /// <summary>
        /// Fills the detail labels and images from the selected movie. GetDiskTypeInt and MRow are
        /// used directly as indexes into the image arrays. Any exception, such as a bad index, is
        /// swallowed, so the labels set before the failure keep their new values.
        /// </summary>
        public void SetMovieDisplay()
        {
            //Display the movie Details
            try
            {
                LabelMovieTitle.Text = _movieList[_currentSelectedMovieNum].Title;
                LabelActorsText.Text = _movieList[_currentSelectedMovieNum].GetCastStringReplaceDots();
                LabelCrewText.Text = _movieList[_currentSelectedMovieNum].GetCrewString();
                LabelOverviewText.Text = _movieList[_currentSelectedMovieNum].Overview;   
                LabelTaglineText.Text = _movieList[_currentSelectedMovieNum].Tagline;   
                LabelStudioText.Text = _movieList[_currentSelectedMovieNum].GetStudioName(5);  // Studio is called Production Companies in TMDb info.       
                LabelReleaseDateText.Text = _movieList[_currentSelectedMovieNum].ReleaseDate;            
                LabelRuntimeText.Text = _movieList[_currentSelectedMovieNum].GetRuntimeAsHoursMins();
                LabelCertText.Text = _movieList[_currentSelectedMovieNum].Certification;
                LabelBudgetText.Text = _movieList[_currentSelectedMovieNum].GetBudget();
                LabelRevenueText.Text = _movieList[_currentSelectedMovieNum].GetRevenue();
                PCTDTypeInfo.Image = _imageDiskTypeLight[_movieList[_currentSelectedMovieNum].GetDiskTypeInt()];
                PCTMovieRating.Image = _MyRatings[_movieList[_currentSelectedMovieNum].MRow];
                LabelGenreText.Text = _movieList[_currentSelectedMovieNum].GetGenreInlineString();
                LabelDateAddedText.Text = _movieList[_currentSelectedMovieNum].DateAddedToLibrary;
                LabelLastUpdateText.Text = _movieList[_currentSelectedMovieNum].GetLastUpdate();
                LabelDiscLocText.Text = _movieList[_currentSelectedMovieNum].GetDiscLocation();
                LabelDiscLoanText.Text = _movieList[_currentSelectedMovieNum].GetDiscOnLoanAsString();

                // Example: a main panel 1450 wide falls in the 1300–1599 band and gets size 13;
                // 1600 or wider gets 16.
                if (PanelMain.Width < 1300)
                {
                    SetLabelTextSize(12);
                }
                else if (PanelMain.Width < 1600)
                {
                    SetLabelTextSize(13);
                }
                else
                {
                    SetLabelTextSize(16);
                }                
                
            }
            catch
            { }
        }

        /// <summary>
        /// Disposes the designer's components container only on an explicit dispose, then lets the
        /// base form release the window.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }

    
}
