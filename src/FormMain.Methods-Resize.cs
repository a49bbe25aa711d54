/*
 * Lays out the movie header, the movie detail view and the music player to the current form size.
 * It also turns the movie list into per-movie text arrays, fills the poster grid and draws the
 * selected movie's text and backdrop. ResizeAndSetMovieItems ends in ResizeMovieDetailsPanel,
 * which picks a pixel font size and calls SetLabelTextSize, which in turn calls SetLabelTop; each
 * step reads sizes and positions the one before it has just set, so the order matters.
 * GetAllMovies must build the arrays through SetupMovieListForLoad before LoadGridWithMovies
 * indexes them by movie position. LoadGridWithMovies then finishes with SetLabelText for the
 * chosen movie. State shared across calls includes _currentSelectedMovieNum, the parallel arrays,
 * the _drawingArea bitmap (replaced on every SetLabelText) and _textColorsToUse.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace DML
{
    public partial class FormMain : Form
    {

        /// <summary>
        /// Places the header row controls relative to the TMDb logo, which is centred on the form
        /// width. With the designer sizes and a 1605 px form, the logo's Left is 802 - 60 = 742, so
        /// its Right is 862 and its Bottom is 53.
        /// </summary>
        public void ResizeAndSetMovieItems()
        {
            // TMDB logo at top  
            PctTMDBLogo.Left = (this.Width / 2) - (PctTMDBLogo.Width / 2);
            // My Rating Label
            PctMyRatingHead.Top = PctTMDBLogo.Bottom - 23;
            // My Rating image
            PctMyRatingTick.Top = PctMyRatingHead.Top + 2;
            // Dtype image
            PctCurrentDtype.Top = PctMyRatingTick.Top - 2;
            // --  the place for the My Rating label and image stuff placed in middle of tmdb and buttons ---
            int _middle = (PctMyRatingHead.Width + PctMyRatingTick.Width + 2) / 2;
            // The rating image, the tick and the disc type image are centred as one group between
            // the logo and the button panel. _middle is half the group width: (87 + 80 + 2) / 2 =
            // 84. With PanelTopButtons.Left at 1538, the head's Left is 862 + (1538 - 862) / 2 -
            // 84 = 1116.
            PctMyRatingHead.Left = PctTMDBLogo.Right + ((PanelTopButtons.Left - PctTMDBLogo.Right) / 2) - _middle;
            // The tick and the disc type image are chained 1 px after each other's Right, giving
            // 1204 and 1285 in the example above, so the head's Width must be final before this
            // line.
            PctMyRatingTick.Left = PctMyRatingHead.Right + 1;
            PctCurrentDtype.Left = PctMyRatingTick.Right + 1;

            // Runs after the header group is placed and before the labels below. Every label below
            // reads PctTMDBLogo and PanelTopButtons as they stand after this call.
            ResizeIfSmallerScreen();

            PctDML_Logo.Left = 6;
            
            LabelMovieNumOfNum.Top = 5;
            // The count label sits 2 px right of the logo. The sort label follows 10 px after the
            // count label and stretches to 10 px short of the TMDb logo.
            LabelMovieNumOfNum.Left = PctDML_Logo.Right + 2;

            LabelSorted.Top = 5;
            LabelSorted.Left = LabelMovieNumOfNum.Right + 10;
            // With the example positions, the width is 742 - (150 + 10) = 582 when
            // LabelSorted.Left is 150; it goes negative if the logo moves left of the sort label.
            LabelSorted.Width = PctTMDBLogo.Left - (LabelSorted.Left + 10);

            LabelTitle.Left = PctDML_Logo.Right + 2;
            LabelTitle.Top = LabelMovieNumOfNum.Bottom + 4;
 
            // The title's width comes from the logo's Left alone, not from the title's own Left,
            // so it ends 20 + 58 px past the logo's Left minus its start.
            LabelTitle.Width = PctTMDBLogo.Left - 20;

            LabelTagline.Left = PctTMDBLogo.Right + 10;
            LabelTagline.Top = 5;
            // The tagline fills the gap between the logo and the buttons, with 10 px left on each
            // side.
            LabelTagline.Width = PanelTopButtons.Left - PctTMDBLogo.Right - 20;
            // The height leaves room for the rating images along the header's bottom: 60 - 24 = 36
            // with the designer sizes.
            LabelTagline.Height = PanelMovieHeader.Height - PctMyRatingHead.Height;


            // The detail view is resized last, so the fonts it chooses use the form size that has
            // just been applied.
            ResizeMovieDetailsPanel();
        }

        
        
        /// <summary>
        /// Splits the detail view into four equal columns: the text details, then the cover and
        /// overview, then the cast, then the crew. Every column edge is a multiple of
        /// quarterPanelWide.
        /// </summary>
        public void ResizeMovieDetailsPanel()
        {
            // With a 1605 px panel the quarter is 401. Integer division drops the remainder, so up
            // to 3 px on the right stay unused.
            int quarterPanelWide = PanelMovieDetail.Width / 4 ;
            PanelMovieDetails.Left = 3;
            PanelMovieDetails.Top = LabelMovieTitle.Bottom + 28;
            // The details column is 50 px narrower than its quarter (351 in the example). That
            // leaves a gap before the cover, which starts exactly at the quarter line.
            PanelMovieDetails.Width = quarterPanelWide - 50;
            PanelMovieDetails.Height = PanelMovieDetail.Height - (LabelMovieTitle.Height + 20);
            LabelActorsHead.Top = 38;
            PCTMovieCover.Top = PanelMovieDetails.Top + 6;
           

            // The cover takes three quarters of a column (401 - 100 = 301). Its height is 1.5
            // times its width, a 2:3 ratio.
            PCTMovieCover.Width = quarterPanelWide - (quarterPanelWide / 4);
            // Convert.ToInt32 rounds half to even, so 301 * 1.5 = 451.5 becomes 452.
            PCTMovieCover.Height = Convert.ToInt32((double)PCTMovieCover.Width * 1.5);

            PCTMovieCover.Left = quarterPanelWide;

            PanelTaglineOview.Width = quarterPanelWide - 10;
            PanelTaglineOview.Left = quarterPanelWide; 
            // The overview panel hangs 10 px under the cover and reaches to 30 px above the
            // bottom. A taller cover therefore shrinks it, and its AutoScroll takes up the rest.
            PanelTaglineOview.Top = PCTMovieCover.Bottom + 10;
            PanelTaglineOview.Height = PanelMovieDetail.Height - (PanelTaglineOview.Top + 30);

            // The cast column starts 10 px past the second quarter line (812 in the example) and
            // is 20 px narrower than a quarter (381). The crew panel copies this width.
            PanelActors.Left = (quarterPanelWide * 2) + 10;
            PanelActors.Top = LabelActorsHead.Bottom + 5;
            // The cast header's Top is fixed at 38 px above, so the panel's Top must be read after
            // that fixed Top is set.
            LabelActorsHead.Left = PanelActors.Left;
            PanelActors.Height = PanelMovieDetail.Height - (PanelActors.Top + 45);
            PanelActors.Width = quarterPanelWide - 20;
          

            PanelCrew.Width = PanelActors.Width;
            LabelCrewHead.Top = LabelActorsHead.Top;
            // The crew header is indented 20 px from the third quarter line while its panel starts
            // 10 px past it (1223 and 1213 in the example).
            LabelCrewHead.Left = (quarterPanelWide * 3) + 20;
            PanelCrew.Left = (quarterPanelWide * 3) + 10;
            PanelCrew.Top = LabelCrewHead.Bottom + 3;
            PanelCrew.Height = PanelMovieDetail.Height - (PanelCrew.Top + 45);
        
            // The label pixel size depends on PanelMain's width: under 1300 gives 12, under 1600
            // gives 13, and anything else gives 16. The designer's 1605 px panel gets 16.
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
        
        /// <summary>
        /// Applies one pixel font size to every label of the detail view. It then sets wrap widths,
        /// stacks the rows through SetLabelTop and lines up the value column.
        /// </summary>
        public void SetLabelTextSize(int sze)
        {
            int _topLabelSpace = 0;
            int _leftLabelSpace = 0;
            // Any size other than 12 or 13 takes the large spacing: 28 px between rows and 8 px
            // between the header and value columns.
            if (sze == 12)
            {
                _topLabelSpace = 19;  // gap between lines
                _leftLabelSpace = 1;
            }
            else if (sze == 13)
            {
                _topLabelSpace = 19;  // gap between lines
                _leftLabelSpace = 4;
            }
            else
            {
                _topLabelSpace = 28;  // gap between lines
                _leftLabelSpace = 8;
            }

            // The row gap is stored for SetLabelTop and the disc type image size, so it must be
            // set before SetLabelTop runs.
            _dataViewLabelSpacer = _topLabelSpace;

            // The fonts are in pixels, so the size passed in is the text height in pixels,
            // whatever the screen DPI.
            LabelReleaseDateText.Font = new System.Drawing.Font(_defaultFontFamily, sze, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            LabelReleaseDateHead.Font = new System.Drawing.Font(_defaultFontFamily, sze, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            // One Font object is shared by all the labels that follow. Replacing it on one label
            // does not change the others.
            LabelRuntimeText.Font = LabelReleaseDateHead.Font;
            LabelRuntimeHead.Font = LabelReleaseDateHead.Font;
            LabelCertText.Font = LabelReleaseDateHead.Font;
            LabelCertHead.Font = LabelReleaseDateHead.Font;
            LabelBudgetText.Font = LabelReleaseDateHead.Font;
            LabelBudgetHead.Font = LabelReleaseDateHead.Font;
            LabelRevenueText.Font = LabelReleaseDateHead.Font;
            LabelRevenueHead.Font = LabelReleaseDateHead.Font;
            LabelDiscTypeHead.Font = LabelReleaseDateHead.Font;
           
            LabelMyRateHead.Font = LabelReleaseDateHead.Font;
            
            LabelGenreHead.Font = LabelReleaseDateHead.Font;
            LabelGenreText.Font = LabelReleaseDateHead.Font;

            LabelStudioText.Font = LabelReleaseDateHead.Font;
            LabelStudioHead.Font = LabelReleaseDateHead.Font;

            LabelDateAddedHead.Font = LabelReleaseDateHead.Font;
            LabelDateAddedText.Font = LabelReleaseDateHead.Font;
            LabelLastUpdateHead.Font = LabelReleaseDateHead.Font;
            LabelLastUpdateText.Font = LabelReleaseDateHead.Font;

            LabelDiscLocHead.Font = LabelReleaseDateHead.Font;
            LabelDiscLocText.Font = LabelReleaseDateHead.Font;
            LabelDiscLoanHead.Font = LabelReleaseDateHead.Font;
            LabelDiscLoanText.Font = LabelReleaseDateHead.Font;

            LabelTaglineHead.Font = LabelReleaseDateHead.Font;
           
            // The tagline text is the only value drawn in italic.
            LabelTaglineText.Font = new System.Drawing.Font(_defaultFontFamily, sze, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);

            

            // A MaximumSize height of 0 leaves the height unbounded. The AutoSize label then wraps
            // at the width given and grows downward, which the scrolling panels rely on.
            LabelOverviewText.MaximumSize = new System.Drawing.Size(PanelTaglineOview.Width - 20, 0);
            LabelStudioText.MaximumSize = new System.Drawing.Size(PanelMovieDetails.Width - 10, 0);

            // The genre text starts at the value column (the Disc Type header's Right plus the
            // column gap). Its wrap width is the rest of the details panel less 20 px.
            LabelGenreText.MaximumSize = new System.Drawing.Size(PanelMovieDetails.Width - (LabelDiscTypeHead.Right + _leftLabelSpace + 20), 0);
            // This uses LabelDiscLoanText.Left as it stands before it is moved to the value column
            // further down.
            LabelDiscLoanText.MaximumSize = new System.Drawing.Size(PanelMovieDetails.Width - (LabelDiscLoanText.Left + 10), 0);
            LabelTaglineText.MaximumSize = new System.Drawing.Size(PanelMovieDetails.Width - (_leftLabelSpace + 10), 0);
            // Rows are stacked here, after the fonts and wrap widths are set, because each row's
            // Top depends on the wrapped height of the row above.
            SetLabelTop();

            LabelReleaseDateHead.Left = 2;
            // "Disc Type:" is the header the value column is measured from. Every value label
            // shares this Left, which depends on the font just set because the header is AutoSize.
            LabelRuntimeText.Left = LabelDiscTypeHead.Right + _leftLabelSpace;
            LabelReleaseDateText.Left = LabelRuntimeText.Left;
            LabelCertText.Left = LabelRuntimeText.Left;
            LabelBudgetText.Left = LabelRuntimeText.Left;
            LabelRevenueText.Left = LabelRuntimeText.Left;
            // The disc type image sits 3 px inside the value column.
            PCTDTypeInfo.Left = LabelRuntimeText.Left + 3;
            PCTMovieRating.Left = LabelRuntimeText.Left;
            LabelDateAddedText.Left = LabelRuntimeText.Left;
            LabelLastUpdateText.Left = LabelRuntimeText.Left;
            LabelDiscLocText.Left = LabelRuntimeText.Left;
            
            LabelDiscLoanText.Left = LabelRuntimeText.Left;
            LabelGenreText.Left = LabelRuntimeText.Left;
            // The tagline and studio values sit under their headers at the left edge rather than
            // in the value column, because they can wrap across the whole panel width.
            LabelTaglineText.Left = LabelTaglineHead.Left;

            LabelOverviewText.Font = new System.Drawing.Font(_defaultFontFamily, sze, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            LabelOverviewHead.Font = LabelReleaseDateHead.Font;

            LabelStudioText.Left = LabelStudioHead.Left;
            LabelActorsText.Font = new System.Drawing.Font(_defaultFontFamily, sze, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            LabelActorsHead.Font = new System.Drawing.Font(_defaultFontFamily, sze, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            LabelActorsText.MaximumSize = new System.Drawing.Size(PanelActors.Width - 20, 0);

            LabelCrewText.Font = new System.Drawing.Font(_defaultFontFamily, sze, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            LabelCrewHead.Font = new System.Drawing.Font(_defaultFontFamily, sze, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            LabelCrewText.MaximumSize = new System.Drawing.Size(PanelCrew.Width - 20, 0);
        }

        /// <summary>
        /// Stacks the detail rows top to bottom. Each header goes _dataViewLabelSpacer px below the
        /// Bottom of the row above, so a value that wraps to several lines pushes every later row
        /// down.
        /// </summary>
        public void SetLabelTop()
        {
            LabelMovieTitle.Top = 4;
            LabelMovieTitle.Left = 2;
            LabelMovieTitle.Width = PanelMovieDetail.Width - 30;

            // Both labels of the first row start at 6 px. Later headers take their Top from the
            // value label above, so the value's wrapped height counts.
            LabelReleaseDateText.Top = 6;
            LabelReleaseDateHead.Top = 6;
            LabelRuntimeText.Top = LabelReleaseDateText.Bottom + _dataViewLabelSpacer;
            LabelRuntimeHead.Top = LabelRuntimeText.Top;
            LabelCertText.Top = LabelRuntimeText.Bottom + _dataViewLabelSpacer;
            LabelCertHead.Top = LabelCertText.Top;
            LabelBudgetText.Top = LabelCertText.Bottom + _dataViewLabelSpacer;
            LabelBudgetHead.Top = LabelBudgetText.Top;
            LabelRevenueText.Top = LabelBudgetText.Bottom + _dataViewLabelSpacer;
            LabelRevenueHead.Top = LabelRevenueText.Top;


            LabelDiscTypeHead.Top = LabelRevenueHead.Bottom + _dataViewLabelSpacer; ;
            // The disc type image grows with the row gap: 28 + 14 = 42 px square at the large size
            // and 33 px at the small ones. Its Top is set so its bottom ends 9 px below the
            // header's bottom.
            PCTDTypeInfo.Width = _dataViewLabelSpacer + 14;
            PCTDTypeInfo.Height = _dataViewLabelSpacer + 14;
            PCTDTypeInfo.Top = LabelDiscTypeHead.Bottom - (PCTDTypeInfo.Height - 9);

           
            
            
            LabelGenreHead.Top = LabelDiscTypeHead.Bottom + _dataViewLabelSpacer;
            LabelGenreText.Top = LabelGenreHead.Top;

           
            LabelStudioHead.Top = LabelGenreText.Bottom + _dataViewLabelSpacer;
            LabelStudioText.Top = LabelStudioHead.Bottom + 5;            

            LabelDateAddedHead.Top = LabelStudioText.Bottom + _dataViewLabelSpacer;
            // The date added value and the header are aligned on their bottoms, so the two stay on
            // one baseline even when their heights differ. The same applies to the rows below.
            LabelDateAddedText.Top = LabelDateAddedHead.Bottom - LabelDateAddedText.Height;

            LabelLastUpdateHead.Top = LabelDateAddedHead.Bottom + _dataViewLabelSpacer;
            LabelLastUpdateText.Top = LabelLastUpdateHead.Bottom - LabelLastUpdateText.Height;
            // The divider goes 4 px lower than the gap used for the next header, and it spans the
            // details panel less 30 px.
            LabelLine1.Top = LabelLastUpdateHead.Bottom + (_dataViewLabelSpacer + 4);
            LabelLine1.Width = PanelMovieDetails.Width - 30;

            

            // The Location row is measured from the Updated header, like the divider, not from the
            // divider itself.
            LabelDiscLocHead.Top = LabelLastUpdateHead.Bottom + _dataViewLabelSpacer;
            LabelDiscLocText.Top = LabelDiscLocHead.Bottom - LabelDiscLocText.Height;

           

            LabelDiscLoanHead.Top = LabelDiscLocText.Bottom + _dataViewLabelSpacer;
            
            // A one-line loan value is bottom-aligned with its header. A value that wraps and
            // grows taller than the header starts at the header's Top instead.
            if (LabelDiscLoanHead.Height > LabelDiscLoanText.Height)
            { LabelDiscLoanText.Top = LabelDiscLoanHead.Bottom - LabelDiscLoanText.Height; }
            else { LabelDiscLoanText.Top = LabelDiscLoanHead.Top; }

            LabelTaglineHead.Top = LabelDiscLoanText.Bottom + _dataViewLabelSpacer;
            // The tagline text starts 5 px under its header and is the last row, so nothing is
            // placed below it.
            LabelTaglineText.Top = LabelTaglineHead.Bottom + 5;
        }

        /// <summary>
        /// Fits the music view to the movie panel's bounds. It then places the album list on the
        /// left, the player on the right and the song list between them, working left to right
        /// because each width depends on the Right of a control placed before it.
        /// </summary>
        public void ResizeMusicAudioPanel()
        {
            PanelMusic.Top = PanelMovies.Top;
            PanelMusic.Left = PanelMovies.Left;
            PanelMusic.Width = PanelMovies.Width;
            PanelMusic.Height = PanelMovies.Height;
            // The album column keeps a 40 px margin inside the music panel. Only its list
            // stretches, starting at 300 px under the fixed cover art.
            PanelAlbumParent.Height = PanelMusic.Height - 40;

            // adjust internal albums panels
            ListAlbums.Left = 5;
            ListAlbums.Top = 300;
            ListAlbums.Height = PanelAlbumParent.Height - (ListAlbums.Top + 10);

            PanelThisAlbum.Left = PanelAlbumParent.Right + 10;
            // The song panel starts 280 px below the album column's Top (300 with the designer's
            // Top of 20).
            PanelThisAlbum.Top = PanelAlbumParent.Top + 280;
            PanelThisAlbum.Height = PanelMusic.Height - 320;
            ListSongs.Height = PanelThisAlbum.Height - 32;
            ListSongs.Top = 15;

            // PanelPlayer
            PanelPlayer.Top = PanelAlbumParent.Top;
            // The player is pinned 20 px from the right edge: 1605 - (400 + 20) = 1185 in the
            // example.
            PanelPlayer.Left = PanelMusic.Width - (PanelPlayer.Width + 20);

            // The song panel fills the space between the album column and the player: 1185 - 310 -
            // 20 = 855. The controls placed after this read its new Right.
            PanelThisAlbum.Width = (PanelPlayer.Left - PanelAlbumParent.Right - 20); // previous fixed width 294

            
            // The audio panel is right-aligned to the song panel's new Right: 320 + 855 - 300 =
            // 875.
            PanelAudioControls.Left = PanelThisAlbum.Right - (PanelAudioControls.Width );
            
            ListSongs.Width = PanelThisAlbum.Width - 32;
            ListSongs.Left = 15;
            // Column widths split the list width. For an 823 px list, the title gets (int)(823 /
            // 2.6) = 316, the length gets 60, and the album gets 823 - (316 + 60 + 18) = 429,
            // leaving 18 px unassigned.
            ListSongs.Columns[0].Width = (int)(ListSongs.Width / 2.6);
            ListSongs.Columns[1].Width = 60;
            ListSongs.Columns[2].Width = ListSongs.Width - (ListSongs.Columns[0].Width + ListSongs.Columns[1].Width + 18);
            
            PanelPlayer.Height = PanelMusic.Height - 40;

            // ListNowPlaying's Top is not changed here, so the player buttons and then the volume
            // and balance group are stacked upward from it. With a Top of 330 they land at 262 and
            // 15, each overlapping the one below by a few pixels.
            pnlPlayerControl.Top = ListNowPlaying.Top - pnlPlayerControl.Height + 2;          
            PanelGrpBoxControls.Top = pnlPlayerControl.Top - PanelGrpBoxControls.Height + 3;
            PanelAudioControls.Top = PanelPlayer.Top;
           
            
            
            // The now-playing list takes the player height left below its Top: 933 - 330 - 14 =
            // 589 for a 973 px panel.
            ListNowPlaying.Height = PanelPlayer.Height - ListNowPlaying.Top - 14;
            ListNowPlaying.Columns[0].Width = ListNowPlaying.Width - 22;

            PanelMusicHeader.Left = PanelAlbumParent.Right + 20; 
            // The song header fills the gap between the album column and the audio panel, with 20
            // px on each side. It depends on PanelAudioControls.Left set above.
            PanelMusicHeader.Width = PanelAudioControls.Left - PanelAlbumParent.Right - 40;
            PanelMusicHeader.Height = 140;
            PanelMusicHeader.Top = PanelAudioControls.Top;

            // The song info label wraps at the header width and is capped at 60 px high, so long
            // text is cut off rather than pushing into the second info label.
            LabelThisSongInfo.MaximumSize = new System.Drawing.Size(PanelMusicHeader.Width - 20, 60);


            // The return button sits 5 px above the song panel: 300 - (40 + 5) = 255 with the
            // designer sizes.
            PanelDMLReturn.Top = PanelThisAlbum.Top - (PanelDMLReturn.Height + 5);
    
        }

        /// <summary>
        /// Turns each movie in _movieList into precomputed display strings held in parallel arrays.
        /// Slot i of every array belongs to _movieList[i]. When the list is null or empty, nothing
        /// is rebuilt and the arrays from an earlier load stay.
        /// </summary>
        public void SetupMovieListForLoad()
        {
            var sbCredits = new System.Text.StringBuilder();
            var castList = new System.Collections.ArrayList();

            if (_movieList != null && _movieList.Count > 0)
            {
                // _movieTitles is a List that is filled by Add, while the other arrays are sized
                // up front. The two stay the same length only because each pass adds exactly one
                // title.
                _movieTitles = new List<string>();
                _movieTaglines = new string[_movieList.Count];
                _movieOverviews = new string[_movieList.Count];
                _movieCredits = new string[_movieList.Count];
                _movieGenre = new string[_movieList.Count];
                _movieCasts = new string[_movieList.Count];
                _movieCrew = new string[_movieList.Count];
                _movieDiskType = new int[_movieList.Count];
                for (int i = 0; i < _movieList.Count; i++)
                {
                    sbCredits.Clear();
                    // castList is replaced with each movie's Cast, so the ArrayList created above
                    // is never read.
                    castList = _movieList[i].Cast;
                    _movieTitles.Add(_movieList[i].Title);
                    _movieTaglines[i] = _movieList[i].Tagline;
                    _movieOverviews[i] = _movieList[i].Overview;

                    _movieCrew[i] = _movieList[i].GetCrewString();
                    _movieGenre[i] = _movieList[i].GetGenreInlineString();
                    _movieDiskType[i] = _movieList[i].GetDiskTypeInt();
                    
                    // The first credits line always holds the release date, runtime and
                    // certification, separated by runs of spaces, and it ends with a line break.
                    sbCredits.Append("Released: " + _movieList[i].ReleaseDate + "       ");
                    sbCredits.Append("Runtime: " + _movieList[i].GetRuntimeAsHoursMins() + "       ");
                    sbCredits.AppendLine("Cert: " + _movieList[i].Certification);

                    // Budget, revenue and studios are written only when their string is longer
                    // than 3 characters. Budget uses Append without a line break, so revenue or,
                    // when revenue is skipped, the studios follow on the same line.
                    if (_movieList[i].GetBudget().Length > 3)
                    {
                        sbCredits.Append("Budget: " + _movieList[i].GetBudget() + "       ");
                    }

                    if (_movieList[i].GetRevenue().Length > 3)
                    {
                        sbCredits.AppendLine("Revenue: " + _movieList[i].GetRevenue());
                    }
                    if (_movieList[i].GetStudioName(_numStudiosToLoad).Length > 3)
                    {
                        sbCredits.AppendLine("Studios: " + _movieList[i].GetStudioName(_numStudiosToLoad));
                    }

                    // The credits text is copied out before sbCredits is cleared on the next pass.
                    _movieCredits[i] = sbCredits.ToString(); ;
                    _movieCasts[i] = GetStringFromArray(castList, true);
                }

            }
        }

        

        /// <summary>
        /// Rebuilds the per-movie arrays first, because LoadGridWithMovies and SetLabelText index
        /// them by position. It then loads the grid from row 0 in scroll mode, so the selection
        /// follows _currentDisplayCol.
        /// </summary>
        public void GetAllMovies()
        {
           SetupMovieListForLoad();

            LoadGridWithMovies(0, false, true);
        }


        

        /// <summary>
        /// Fills the poster grid with _numRowsToDisplay rows of _loadNumColumnsForWidth posters,
        /// starting at row rowStart. Each picture slot's Tag and _arrayTags entry get the movie
        /// index shown there.
        /// </summary>
        public void LoadGridWithMovies(int rowStart, Boolean _isSearch, Boolean _isScroll)
        {
            Boolean _gotImage = false;

            string _posterImgDir = _dvdCovers;
            string thisImgSourceString = "";
 
            // The index starts one before the first movie, and each slot adds 1 before use. With 8
            // columns and rowStart 3, the slots show movies 24, 25 and onward.
            _movieIndex = rowStart * _loadNumColumnsForWidth - 1;
          
                for (int g = 0; g < (_loadNumColumnsForWidth * _numRowsToDisplay); g++)
                {                    
                    _movieIndex += 1;
                    // A negative start index matches neither branch, so those slots keep what they
                    // had. If every slot is skipped, _gotImage stays false and the selection is
                    // not touched.
                    if (_movieIndex < _movieTitles.Count && !(_movieIndex < 0))
                    {
                        _imagePictureDisplay[g].Tag = _movieIndex;
                        _arrayTags[g] = _movieIndex;
                       
                        // Cover files are looked up in the covers folder by the title passed
                        // through GetLegalMovieTitle, plus "_cover.jpg".
                        thisImgSourceString = _posterImgDir + GetLegalMovieTitle(_movieTitles[_movieIndex]) + "_cover.jpg";
                        

                        if (System.IO.File.Exists(thisImgSourceString))
                        {
                            // The cover is read whole into memory, which the image keeps, so the
                            // cover file is not left open.
                            _imagePictureDisplay[g].Image = System.Drawing.Image.FromStream(new System.IO.MemoryStream(System.IO.File.ReadAllBytes(thisImgSourceString)));
                            _gotImage = true;
                        }
                        else
                        {                            
                            // A missing cover shows a copy of the placeholder resource, so later
                            // changes to the slot's image do not touch the resource itself.
                            _imagePictureDisplay[g].Image = new System.Drawing.Bitmap( Properties.Resources.NewImageNotAvailable);
                            _gotImage = true;
                        }


                        // SET THE UI IMAGE FOR THIS TYPE WHEN USER'S APP IS IN HOME

                        if ( MovieIsAvailable(_movieIndex)  || _movieDiskType[_movieIndex] == 5)
                        {
                            // The disc type badge is shown for a movie that MovieIsAvailable
                            // reports, or whose disc type is 5. A disc type of -1 hides the badge.
                            _imageDiskTypeDisplay[g].Visible = true;
                            

                            if (_movieDiskType != null && _movieDiskType[_movieIndex] > -1)
                            {
                                // _imageDiskType is indexed directly by the disc type number, so
                                // it needs an entry for every value GetDiskTypeInt can return.
                                _imageDiskTypeDisplay[g].Image = _imageDiskType[_movieDiskType[_movieIndex]];
                            }
                            else
                            {
                                _imageDiskTypeDisplay[g].Visible = false;
                            }

                        }
                        else
                        {
                            _imageDiskTypeDisplay[g].Visible = false;
                        }


                    }
                    else if (!(_movieIndex < _movieTitles.Count))
                    {

                        // the last one is added twice if smaller Grid

                        if (_numRowsToDisplay == 2)
                        {
                            // A past-the-end slot is tagged with the last movie and shows the DML
                            // thumbnail. The index is reset to Count - 1, so the next slot again
                            // lands on Count and gets the same filler.
                            _movieIndex = _movieTitles.Count - 1;
                            _imagePictureDisplay[g].Tag = _movieIndex;
                            _arrayTags[g] = _movieIndex;
                            _imagePictureDisplay[g].Image = new System.Drawing.Bitmap(Properties.Resources.DML_ThumbLarger);
                        }
                        else
                        {

                            // On grids other than 2 rows, the filler is used only when the index
                            // lands exactly on Count. If the start is already beyond Count, those
                            // slots keep their old Tag and image.
                            if (_movieIndex == _movieTitles.Count)
                            {
                                _movieIndex = _movieTitles.Count - 1;
                                _imagePictureDisplay[g].Tag = _movieIndex;
                                _arrayTags[g] = _movieIndex;
                                _imagePictureDisplay[g].Image = new System.Drawing.Bitmap(Properties.Resources.DML_ThumbLarger);
                            }

                        }
                        // Slots past the end never show a disc type badge.
                        _imageDiskTypeDisplay[g].Visible = false;
                        _gotImage = true;
                    }

                }
 
            if (_gotImage)
            {
                // A fresh load selects the first slot's movie. A scroll selects the movie in the
                // column that was current. A search that is not a scroll leaves the selection and
                // labels alone.
                if (!_isSearch && !_isScroll)
                {
                    _currentSelectedMovieNum = Convert.ToInt32(_imagePictureDisplay[0].Tag);
                    // The frame and the movie the menus act on follow the movie just chosen, so
                    // SetHighlighter (in SetLabelText) does not take back the last one pointed at.
                    FindIndexOfCurrentSelectedPanel(_currentSelectedMovieNum);
                    SetLabelText(false, true);
                }
                else
                {
                    if (_isScroll) 
                    {
                        
                        _currentSelectedMovieNum = Convert.ToInt32(_imagePictureDisplay[_currentDisplayCol].Tag);
                        FindIndexOfCurrentSelectedPanel(_currentSelectedMovieNum);
                        SetLabelText(false, true);
                    }
                }

            }



        }

        /// <summary>
        /// Replaces whatever follows the first run of three spaces in _sorted with 14 spaces and
        /// val. Repeated calls therefore swap the genre rather than append it; for example "By
        /// title   Genre - Drama" becomes "By title" plus 14 spaces and the new text. _sorted must
        /// not be null.
        /// </summary>
        public void SetGenreText(string val)
        {
            string _sourceString = _sorted ;
            if (_sourceString.Contains("   "))
            {
                _sourceString = _sorted.Substring(0, _sorted.IndexOf("   ")).Trim();
            }
            _sorted = _sourceString + "              " + val;
        }
        
        /// <summary>
        /// Measures the text wrapped at the rectangle's width. The result's Height covers every
        /// wrapped line.
        /// </summary>
        public System.Drawing.SizeF CheckTextLineHeight(System.Drawing.Graphics g, System.Drawing.RectangleF _thisRect, string _thisText , System.Drawing.Font _thisFont)
        {
            return g.MeasureString(_thisText, _thisFont, (int)_thisRect.Width);
        }

        

        /// <summary>
        /// Draws the selected movie's overview, credits and cast into a new panel-sized bitmap,
        /// _drawingArea. It then sets the header labels, the backdrop, the highlighter and the
        /// rating tick. Drawing on PanelMovies is suspended for the whole update and resumed at the
        /// end.
        /// </summary>
        public void SetLabelText(Boolean _checkFontSize, Boolean _setTheHighlightPanel)
        {

            // When a font check is asked for, suspension is held off until after the test draw and
            // refresh below, so that refresh is allowed to paint.
            if (!_checkFontSize)
            {
                DrawingControl.SuspendDrawing(PanelMovies);
            }
            
            var  _thisMov = new DML_Movie();
            
            System.Drawing.SizeF _fontSizeSingleChar;
            int _maxCharPerLine = 35;  // default highlighter size
            double _cm = 2.54;
            System.Drawing.RectangleF _tempRec;
            char[] _splitter = { '\r', '\n' };
            System.Drawing.FontStyle _thisFontStyle = System.Drawing.FontStyle.Regular;



            int _tempFontHeight = 0;
            int _tempWidth = 0;
            int _defaultTextSize = 12;

            // _paramOverviewWidth
            int _overviewMaxWidth = _paramOverviewWidth - 5;
            // _paramOverviewHeight
            int _overviewMaxHeight = _paramOverviewHeight - 5;
            // _paramOverviewLeft
            int _overviewLeftStart = _paramOverviewLeft;
            // _paramOverviewTop
            int _overviewTopStart = _paramOverviewTop + 10;

            //   _paramCastWidth
            int _castFirstColMaxWidth = _paramCastWidth - 5;
            //   _paramCastHeight
            int _castFirstColMaxHeight = _paramCastHeight - 5;
            //   _paramCastLeft
            int _castFirstColLeftStart = _paramCastLeft; ;
            //   _paramCastTop
            int _castFirstColTopStart = _paramCastTop;

            //   _paramCast2Width
            int _castSecondColMaxWidth = _paramCast2Width - 5;
            //   _paramCast2Height
            int _castSecondColMaxHeight = _paramCast2Height - 5;
            //   _paramCast2Left
            int _castSecondColLeftStart = _paramCast2Left;
            //   _paramCast2Top
            int _castSecondColTopStart = _paramCast2Top;

            //   _paramCreditWidth
            int _creditMaxWidth = _paramCreditWidth - 5;
            //   _paramCreditHeight
            int _creditMaxHeight = _paramCreditHeight + 5;
            //   _paramCreditLeft
            int _creditLeftStart = _paramCreditLeft;
            //   _paramCreditTop
            int _creditTopStart = _paramCreditTop;

            

            // When the index is past the end of _movieList, _thisMov stays an empty DML_Movie, and
            // the colour depth and rating are read from that.
            if (_currentSelectedMovieNum <= _movieList .Count -1) {_thisMov = _movieList[_currentSelectedMovieNum];  }

            if (_showText)
            {
                try
                {
                    // Forms narrower than 1650 px always use 12 px text. Wider forms take the size
                    // from _fontsize[0] and bold from _fontsize[3] equal to "TRUE" in any case. A
                    // missing entry or a bad number falls back to 12 px regular.
                    if (this.Width < 1650)
                    {
                        _defaultTextSize = 12;
                    }
                    else
                    {
                        _defaultTextSize = Convert.ToInt16(_fontsize[0]);
                    }


                    if (_fontsize[3].ToUpper() == "TRUE")
                    {
                        _thisFontStyle = System.Drawing.FontStyle.Bold;
                    }
                    else { _thisFontStyle = System.Drawing.FontStyle.Regular; }
                }
                catch
                {
                    _defaultTextSize = 12;
                    _thisFontStyle = System.Drawing.FontStyle.Regular;
                }

                // The old font is disposed before the replacement, so nothing may keep a reference
                // to _defaultFont across this call.
                _defaultFont.Dispose();
                _defaultFont = new System.Drawing.Font(_defaultFontFamily, _defaultTextSize, _thisFontStyle, System.Drawing.GraphicsUnit.Pixel);
               
                if (_movieList != null && _movieTitles != null && _currentSelectedMovieNum < _movieTitles.Count && _currentSelectedMovieNum < _movieCasts.Length )
                {
                    string[] _castToSplit = _movieCasts[_currentSelectedMovieNum].Split(_splitter, StringSplitOptions.RemoveEmptyEntries);
                    var _castString1 = new System.Text.StringBuilder();
                    var _castString2 = new System.Text.StringBuilder();
                    int _movieColorDepth = 1;

                    double _numLinesNeeded;

                    // need to set a default color
                    if (_useColorDepthColors)
                    {
                        // _textColorsToUse[0] sets how many cut-offs are tried and where they
                        // start: 3 starts at entry 2, 4 at entry 5, 5 at entry 9, and any other
                        // count at entry 0. The first cut-off that the movie's depth exceeds picks
                        // the colour _textColorsToUse[n] for the n-th try. For count 3 and depth
                        // 120, 170 fails and 90 passes, giving _textColorsToUse[2]. If no cut-off
                        // passes, the previous brush is kept.
                        int[] _depthColorCuts = { 90, 0, 170, 90, 0, 180, 130, 90, 0, 200, 160, 110, 60, 0 };
                        _movieColorDepth = _thisMov.AvgColorDepth;
                        int _startArray = _textColorsToUse[0]; int _useArrayStart = 0; int _startDefault = 0;
                        if (_startArray ==3) { _startDefault = 2; }
                            else if (_startArray == 4) { _startDefault = 5; }
                            else if (_startArray == 5) { _startDefault = 9; } 
                        _useArrayStart = _startArray + _startDefault;
                        int _thisCount = 1;
                        for ( int q = _startDefault; q < _useArrayStart; q++)
                        {
                            if (_movieColorDepth > _depthColorCuts[q])
                            {
                                _defaultBrush.Dispose();
                                _defaultBrush = new System.Drawing.SolidBrush(_depthColorArray[_textColorsToUse[_thisCount]]);
                                break;
                            }
                            _thisCount++;
                        }


                    }
                    else
                    { _defaultBrush.Dispose(); _defaultBrush = new System.Drawing.SolidBrush(System.Drawing.Color.AntiqueWhite); }

                    //  ----- LETS HANDLE THE TEXT SIZES AND THE INITIAL LAYOUT OF THE TEXT INFORMATION --

                    if (_checkFontSize || !(_charSizeCheck == _testFontSize.Height + 2))
                    {

                        _drawingArea?.Dispose();
                        _drawingArea = new System.Drawing.Bitmap(PanelMovies.Width, PanelMovies.Height, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
                        gGraphics = System.Drawing.Graphics.FromImage(_drawingArea);
                        // The sample string is drawn at y -30, above the bitmap's top edge, with
                        // the current font. The panel is refreshed before _testFontSize is read.
                        _tempRec = new System.Drawing.RectangleF(_castFirstColLeftStart, -30, _castFirstColMaxWidth, _castFirstColMaxHeight);

                        gGraphics.DrawString("Testing 1234567890 ! For Cast", _defaultFont, _defaultBrush, _tempRec);
                        gGraphics.Dispose();
                        PanelMovies.Refresh();

                        if (_testFontSize.Width > 0)
                        {
                            _tempFontHeight = _testFontSize.Height;
                            _tempWidth = _testFontSize.Width;
                            // The measured height is kept in _charSizeCheck, which is used below
                            // as the height of one cast line.
                            _maxCharPerLine = Convert.ToInt32(Math.Ceiling(_castFirstColMaxWidth / _tempWidth * _cm)) + 4;
                            _charSizeCheck = _testFontSize.Height + 1;
                            
                        }
                        DrawingControl.SuspendDrawing(PanelMovies);

                    }   
                    
                    // A new bitmap is made on every call and the previous one is disposed, so
                    // nothing else may hold on to _drawingArea.
                    _drawingArea?.Dispose();
                    _drawingArea = new System.Drawing.Bitmap(PanelMovies.Width, PanelMovies.Height, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
                    gGraphics = System.Drawing.Graphics.FromImage(_drawingArea);

                    _tempRec = new System.Drawing.RectangleF(_overviewLeftStart, _overviewTopStart, _overviewMaxWidth, _overviewMaxHeight);                                        
                    gGraphics.DrawString(_movieOverviews[_currentSelectedMovieNum], _defaultFont, _defaultBrush, _tempRec);

                    _tempRec = new System.Drawing.RectangleF(_creditLeftStart, _creditTopStart, _creditMaxWidth, _creditMaxHeight);
                    gGraphics.DrawString(_movieCredits[_currentSelectedMovieNum], _defaultFont, _defaultBrush, _tempRec);
                    
                    
                    _castString1.Clear();
                    _tempRec = new System.Drawing.RectangleF(_castFirstColLeftStart, _castFirstColTopStart, _castFirstColMaxWidth, _castFirstColMaxHeight);                    
                    _numLinesNeeded = Convert.ToDouble( _castToSplit.Length) / 2;
                    int _split1 = Convert.ToInt32(Math.Ceiling(_numLinesNeeded));
                    int _split2 = Convert.ToInt32(Math.Floor(_numLinesNeeded));

                    // Fixed 2015/02/27
                    if (_castToSplit == null || _castToSplit.Length == 0)
                    {
                        _castToSplit = new string[1];
                        _castToSplit[0] = " ";
                    }
                    // End Fixed 2015/02/27

                    _fontSizeSingleChar = CheckTextLineHeight(gGraphics, _tempRec, _castToSplit[0].Trim(), _defaultFont);

                    // The number of cast lines that fit in one column is the rectangle height
                    // divided by the measured line height. A short cast lowers this to half plus
                    // one, so both columns fill evenly. For a height of 400 and a line of 20, 20
                    // lines fit; with 12 names that becomes 11.
                    int _maxLinesOneCol = (int)(_tempRec.Height / _charSizeCheck);
                    if (_castToSplit.Length < _maxLinesOneCol)
                    {
                        _maxLinesOneCol = Convert.ToInt32(Math.Ceiling(_maxLinesOneCol / 2d)) + 1; // 2d because it is double ... the 1 is so the last name is not cut off 2015/0307
                        // This will check if we can wrap all content to one column if it can be wrapped to one for less scrolling
                    }


                    int _thisLineHeightCount = 0;
                    for (int i = 0; i < _castToSplit.Length; i++)
                    {
                        // Wrapped lines are counted, not names. A name up to the column limit goes
                        // in the first column and up to twice the limit in the second, and any
                        // name beyond that is not drawn.
                        _thisLineHeightCount += CheckNumLinesInString(gGraphics, _tempRec, _castToSplit[i].Trim(), _defaultFont);
                        if (!(_thisLineHeightCount > _maxLinesOneCol))
                        {
                            _castString1.AppendLine(_castToSplit[i].Trim());
                        }
                        else
                        {
                            if (!(_thisLineHeightCount > (_maxLinesOneCol * 2)))
                            {
                                _castString2.AppendLine(_castToSplit[i].Trim());
                            }
                        }


                    }

                    gGraphics.DrawString(_castString1.ToString(), _defaultFont, _defaultBrush, _tempRec);
                    _tempRec = new System.Drawing.RectangleF(_castSecondColLeftStart, _castSecondColTopStart, _castSecondColMaxWidth, _castSecondColMaxHeight);                   
                    gGraphics.DrawString(_castString2.ToString(), _defaultFont, _defaultBrush, _tempRec);
                    gGraphics.Dispose();

                    // The header's disc type image is refreshed only while text is shown.
                    PctCurrentDtype.Image = GetDiscTypeImage();


                }  // end if statement to draw text into movie info panel


            }
            else
            {
                // With text hidden, the drawing area becomes a blank transparent bitmap, so no
                // earlier movie's text remains.
                _drawingArea?.Dispose();
                _drawingArea = new System.Drawing.Bitmap(PanelMovies.Width, PanelMovies.Height, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
                gGraphics = System.Drawing.Graphics.FromImage(_drawingArea);
                gGraphics.Dispose();
            }

            

            // The header labels are set only when every array holds the current index, which
            // guards against a list that has shrunk since the arrays were built.
            if (_movieList != null && _movieTitles != null && _currentSelectedMovieNum < _movieTitles.Count && _currentSelectedMovieNum < _movieTaglines.Length && _currentSelectedMovieNum < _movieGenre.Length) 
            {
                LabelMovieNumOfNum.Text = (_currentSelectedMovieNum + 1).ToString() + " of " + _movieTitles.Count.ToString();
                LabelTitle.Text = _movieTitles[_currentSelectedMovieNum];
                LabelTagline.Text = _movieTaglines[_currentSelectedMovieNum];
                // The genre is written into _sorted first, so LabelSorted shows the sort text and
                // the genre together.
                SetGenreText("Genre - " + _movieGenre[_currentSelectedMovieNum]);
                LabelSorted.Text = _sorted;



                string _thisMovieTitle = _movieTitles[_currentSelectedMovieNum];

                _thisMovieTitle = GetLegalMovieTitle(_thisMovieTitle);
                
                string _dvdStorageBackground = _dvdBackdrops;
                System.Drawing.Image _lastBackdrop = PanelMovies.BackgroundImage;
                try
                {
                    // The backdrop file is closed once SetImgOpacity has returned its own bitmap
                    // copy, so the panel never holds the file open. Any failure, such as a missing
                    // file, clears the background.
                    using (imgBackdrop = new System.IO.FileStream(_dvdStorageBackground + _thisMovieTitle + "_backdrop.jpg", System.IO.FileMode.Open, System.IO.FileAccess.Read))
                    using (System.Drawing.Image _backdrop = System.Drawing.Image.FromStream(imgBackdrop))
                    {
                        PanelMovies.BackgroundImage  = SetImgOpacity(_backdrop, _opacityVal);
                    }
                    
                }
                catch
                {
                    PanelMovies.BackgroundImage = null;
                }
                // The backdrop drawn before is released, unless the background view still shows it.
                if (_lastBackdrop != null && _lastBackdrop != PanelMovieBackground.BackgroundImage) { _lastBackdrop.Dispose(); }



            }

            // Callers pass false when they place the highlighter themselves.
            if (_setTheHighlightPanel) { SetHighlighter(); }





            // Now changing the color of the star....
            if (_thisMov != null)
            {
                // _MyRatings is indexed by the movie's MRow, so it needs an image for every MRow
                // value.
                PctMyRatingTick.Image = _MyRatings[_thisMov.MRow];
            }
            else { PctMyRatingTick.Image = _MyRatings[1]; }

            // Matches the suspension at the start or the one after the font check. Every path
            // through the method reaches this line.
            DrawingControl.ResumeDrawing(PanelMovies);
        }

        /// <summary>
        /// Converts the measured wrapped height into a line count by dividing by the font's line
        /// height and rounding to the nearest whole number. For a 15 px font, 38 px gives 3;
        /// Math.Round takes halves to even, so 22.5 px gives 2.
        /// </summary>
        public int CheckNumLinesInString(System.Drawing.Graphics g, System.Drawing.RectangleF _thisRect, string _thisText, System.Drawing.Font _thisFont)
        {
            System.Drawing.SizeF _thisSize = g.MeasureString(_thisText, _thisFont, (int)_thisRect.Width);

            float _thisHeight = _thisSize.Height;
            return (int)Math.Round(_thisHeight / _thisFont.Height);
        }

        public void SetOpacityLevel()
        {
            if (_params_ImageOpacity != null)
            {
                // The stored opacity is used as is; without a parameter the value is 0.4.
                _opacityVal = _params_ImageOpacity.OneFloatParam;
            }
            else { _opacityVal = .4f; }
        }

        /// <summary>
        /// Returns a new bitmap of the same size with every pixel's alpha multiplied by imgOpac.
        /// The rest of the default identity ColorMatrix leaves the colours unchanged, so at 0.4 an
        /// opaque pixel gets alpha 102. The caller owns the result, and the source image is left
        /// for the caller to dispose.
        /// </summary>
        public static System.Drawing.Image SetImgOpacity(System.Drawing.Image imgPic, float imgOpac)
        {
            var _bmpPic = new System.Drawing.Bitmap(imgPic.Width, imgPic.Height);
            var _gfxPic = System.Drawing.Graphics.FromImage(_bmpPic);
            var _cmxPic = new System.Drawing.Imaging.ColorMatrix();

            // Matrix33 is the alpha-to-alpha entry of the colour matrix, so only transparency
            // changes.
            _cmxPic.Matrix33 = imgOpac;

            System.Drawing.Imaging.ImageAttributes _iaPic = new System.Drawing.Imaging.ImageAttributes();
            _iaPic.SetColorMatrix(_cmxPic, System.Drawing.Imaging.ColorMatrixFlag.Default, System.Drawing.Imaging.ColorAdjustType.Bitmap);
            _gfxPic.DrawImage(imgPic, new System.Drawing.Rectangle(0, 0, _bmpPic.Width, _bmpPic.Height), 0, 0, imgPic.Width, imgPic.Height, System.Drawing.GraphicsUnit.Pixel, _iaPic);
            _gfxPic.Dispose();
            return _bmpPic;
        }

        // =================================================

        public void SetUseColorDepthColors()
        {
            // With no parameter, the flag keeps its earlier value.
            if (_paramsUseDepthColor != null)
            {
                _useColorDepthColors = _paramsUseDepthColor.IsChecked;
            }
        }

        public void SetTextColorsToUse()
        {
            // Called only for its side effect of filling _textColorsToUse; the returned array is
            // discarded.
            GetTextColorsToUse();
        }

        /// <summary>
        /// Sets _textColorsToUse from the stored parameter and returns it. SetLabelText reads
        /// element 0 as the number of depth cut-offs to try and the later elements as indexes into
        /// _depthColorArray.
        /// </summary>
        public int[] GetTextColorsToUse()
        {
            
            if (_params_DepthColorsToUse != null)
            {
                _textColorsToUse = _params_DepthColorsToUse.IntParams ;
                return _textColorsToUse;

            }
            else {
                
                    // The default tries a single cut-off, and a match uses _depthColorArray[1].
                    _textColorsToUse = new int[] { 1, 1, 2, 3, 4, 5 };
                    return _textColorsToUse;
                }
                
         }




        
    }
}
