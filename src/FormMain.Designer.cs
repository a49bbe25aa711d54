namespace DML
{
    partial class FormMain
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            this.ContextMenuMinMax = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ctxtmenuItemMaximize = new System.Windows.Forms.ToolStripMenuItem();
            this.ctxtmenuItemMinimize = new System.Windows.Forms.ToolStripMenuItem();
            this.ctxtmenuItemFull = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuTopLabel = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.MenuMovieGrid = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.MenuTextSize = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.MenuClearNowPlay = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.MenuMusicFont = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.MenuFiles = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuCopyImages = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuCopyToHDMovieFolders = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuCopyToMovieFolders = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuFiles_CreateTxtFile = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPrintTitlesOnly = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPrintTitleAndDate = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPrintTitleDateAndType = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCreateFileSeparateFileType = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuListOldImages = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuMovieLoans = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuDMLMobile = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuBackupMovieFile = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuCleanUpBackupFiles = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuHTML = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuCreateNewHTML = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuCreateViewHTML = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuViewHTML = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuMobileHTML = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuSetupHTML = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuSort = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuSortAllReload = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuSortTitleIgnoreTHE = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuSortTitle = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuSortTitleDescend = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuSortDateCreated = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuSortDateCreatedAscend = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuDateMovieAddedToDatabase = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuAscendingFromJSON = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuByReleaseDateDescending = new System.Windows.Forms.ToolStripMenuItem();
            this.filterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuShowAllMovies = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAvailableMovies = new System.Windows.Forms.ToolStripMenuItem();
            this.byActorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.certificationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuNoRating = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuRateG = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuRatePG = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuRatePG13 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuRateR = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFilterGenre = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuGenre1 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuGenre2 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuGenre3 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuGenre4 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuGenre5 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuGenre6 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuGenre7 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuGenre8 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuGenre9 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuGenre10 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuGenre11 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuGenre12 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuGenre13 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuGenre14 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuGenre15 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuGenre16 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuGenre17 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuGenre18 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuGenre19 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuGenre20 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFilterMyRating = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFilterMyRating_NR = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFilterMyRating_NV = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFilterMyRating_1 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFilterMyRating_2 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFilterMyRating_3 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFilterMyRating_4 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFilterMyRating_5 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuSearchMovie = new System.Windows.Forms.ToolStripMenuItem();
            this.editToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuGetNewMovieInfo = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuAddIndividualTitle = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuAddMultiple = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuAddMovieManually = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuUseMobFile = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuShelvesOutput = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuEditMovieDetails = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuDriveLocations = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuEditGenre = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSetupMovieDownloads = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuSetRateAll = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuSetRateAllNotRated = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuSetRateAllNotViewed = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuSetRateAll1 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuSetRateAll2 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuSetRateAll3 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuSetRateAll4 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuSetRateAll5 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSetAllDVD = new System.Windows.Forms.ToolStripMenuItem();
            this.MnuSetAllBluray = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuRemoveThe = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuTools = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuReconnectNetworkDrives = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuCreateFolders = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCreateVideoFolders = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuShowDiscrepancies = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuMovieNotAvailable = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuMultipleMovies = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuListAvailable = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuListAvailableOther = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuCheckAndStoreColorDepthForAntiAlias = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuCheckThisImageDepth = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuCheckAllImageDepths = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuCheckImageDepthsFromHere = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuVersion = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuPlayMovie = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuViewAllDetails = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuViewBackground = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuViewViaTMDB = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuDiscLocation = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuRate = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuRateNV = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuRate1 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuRate2 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuRate3 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuRate4 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuRate5 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuSetMovieDiskType = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuSetDiskTypeDVD = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuSetDiskTypeBRay = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuSetDiskType4K = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuSetDiskTypeHomeMov = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuSetDiskTypeStream = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuSetDiskTypeVHS = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuCreateFolder = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuCreateMFolder = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuStartFileCheck = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuDeleteMovie = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuIncreaseDecrease = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuShowText = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuRowsToDisplay = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuRemThisSong = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuClearList = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuPlayLists = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuLoadPlayList = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuLoadPL_1 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuLoadPL_2 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuLoadPL_3 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuLoadPL_4 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuLoadPL_5 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuSavePlayList = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuSavePL_1 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuSavePL_2 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuSavePL_3 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuSavePL_4 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuSavePL_5 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuDeletePL = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuDelPlay_1 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuDelPlay_2 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuDelPlay_3 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuDelPlay_4 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuDelPlay_5 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuChangeFont = new System.Windows.Forms.ToolStripMenuItem();
            this.PanelMain = new System.Windows.Forms.Panel();
            this.PanelMovies = new System.Windows.Forms.Panel();
            this.PanelMovieHeader = new System.Windows.Forms.Panel();
            this.PctDML_Logo = new System.Windows.Forms.PictureBox();
            this.LabelMovieNumOfNum = new System.Windows.Forms.Label();
            this.LabelSorted = new System.Windows.Forms.Label();
            this.LabelTitle = new System.Windows.Forms.Label();
            this.PctTMDBLogo = new System.Windows.Forms.PictureBox();
            this.LabelTagline = new System.Windows.Forms.Label();
            this.PctMyRatingHead = new System.Windows.Forms.PictureBox();
            this.PctMyRatingTick = new System.Windows.Forms.PictureBox();
            this.PctCurrentDtype = new System.Windows.Forms.PictureBox();
            this.PanelTopButtons = new System.Windows.Forms.Panel();
            this.PctMusic = new System.Windows.Forms.PictureBox();
            this.LabelHeadLine = new System.Windows.Forms.Label();
            this.PanelHighlighter = new System.Windows.Forms.Panel();
            this.PctCurrentImage = new System.Windows.Forms.PictureBox();
            this.PctArrowUp = new System.Windows.Forms.PictureBox();
            this.PctArrowDown = new System.Windows.Forms.PictureBox();
            this.PanelMovieBackground = new System.Windows.Forms.Panel();
            this.PanelMovieDetail = new System.Windows.Forms.Panel();
            this.LabelMovieTitle = new System.Windows.Forms.Label();
            this.PanelMovieDetails = new System.Windows.Forms.Panel();
            this.LabelReleaseDateHead = new System.Windows.Forms.Label();
            this.LabelReleaseDateText = new System.Windows.Forms.Label();
            this.LabelRuntimeHead = new System.Windows.Forms.Label();
            this.LabelRuntimeText = new System.Windows.Forms.Label();
            this.LabelCertHead = new System.Windows.Forms.Label();
            this.LabelCertText = new System.Windows.Forms.Label();
            this.LabelBudgetHead = new System.Windows.Forms.Label();
            this.LabelBudgetText = new System.Windows.Forms.Label();
            this.LabelRevenueHead = new System.Windows.Forms.Label();
            this.LabelRevenueText = new System.Windows.Forms.Label();
            this.LabelDiscTypeHead = new System.Windows.Forms.Label();
            this.PCTDTypeInfo = new System.Windows.Forms.PictureBox();
            this.LabelGenreHead = new System.Windows.Forms.Label();
            this.LabelGenreText = new System.Windows.Forms.Label();
            this.LabelStudioHead = new System.Windows.Forms.Label();
            this.LabelStudioText = new System.Windows.Forms.Label();
            this.LabelDateAddedHead = new System.Windows.Forms.Label();
            this.LabelDateAddedText = new System.Windows.Forms.Label();
            this.LabelLastUpdateHead = new System.Windows.Forms.Label();
            this.LabelLastUpdateText = new System.Windows.Forms.Label();
            this.LabelLine1 = new System.Windows.Forms.Label();
            this.LabelDiscLocHead = new System.Windows.Forms.Label();
            this.LabelDiscLocText = new System.Windows.Forms.Label();
            this.LabelDiscLoanHead = new System.Windows.Forms.Label();
            this.LabelDiscLoanText = new System.Windows.Forms.Label();
            this.LabelTaglineHead = new System.Windows.Forms.Label();
            this.LabelTaglineText = new System.Windows.Forms.Label();
            this.LabelMyRateHead = new System.Windows.Forms.Label();
            this.PCTMovieRating = new System.Windows.Forms.PictureBox();
            this.PCTMovieCover = new System.Windows.Forms.PictureBox();
            this.PanelTaglineOview = new System.Windows.Forms.Panel();
            this.LabelOverviewHead = new System.Windows.Forms.Label();
            this.LabelOverviewText = new System.Windows.Forms.Label();
            this.LabelActorsHead = new System.Windows.Forms.Label();
            this.PanelActors = new System.Windows.Forms.Panel();
            this.LabelActorsText = new System.Windows.Forms.Label();
            this.LabelCrewHead = new System.Windows.Forms.Label();
            this.PanelCrew = new System.Windows.Forms.Panel();
            this.LabelCrewText = new System.Windows.Forms.Label();
            this.PanelMusic = new System.Windows.Forms.Panel();
            this.PanelAlbumParent = new System.Windows.Forms.Panel();
            this.PctCoverArt = new System.Windows.Forms.Panel();
            this.ListAlbums = new System.Windows.Forms.ListBox();
            this.PanelThisAlbum = new System.Windows.Forms.Panel();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.ListSongs = new System.Windows.Forms.ListView();
            this.PanelPlayer = new System.Windows.Forms.Panel();
            this.PanelGrpBoxControls = new System.Windows.Forms.Panel();
            this.GrpVol = new System.Windows.Forms.GroupBox();
            this.TrkVolAll = new System.Windows.Forms.TrackBar();
            this.LabelVol = new System.Windows.Forms.Label();
            this.LabelVol0 = new System.Windows.Forms.Label();
            this.LabelVol5 = new System.Windows.Forms.Label();
            this.LabelVol10 = new System.Windows.Forms.Label();
            this.LabelVol15 = new System.Windows.Forms.Label();
            this.LabelVol20 = new System.Windows.Forms.Label();
            this.LabelVol25 = new System.Windows.Forms.Label();
            this.LabelVol30 = new System.Windows.Forms.Label();
            this.LabelVol35 = new System.Windows.Forms.Label();
            this.LabelVol40 = new System.Windows.Forms.Label();
            this.LabelVol45 = new System.Windows.Forms.Label();
            this.LabelVol50 = new System.Windows.Forms.Label();
            this.LabelVol55 = new System.Windows.Forms.Label();
            this.LabelVol60 = new System.Windows.Forms.Label();
            this.LabelVol65 = new System.Windows.Forms.Label();
            this.LabelVol70 = new System.Windows.Forms.Label();
            this.LabelVol75 = new System.Windows.Forms.Label();
            this.LabelVol80 = new System.Windows.Forms.Label();
            this.LabelVol85 = new System.Windows.Forms.Label();
            this.LabelVol90 = new System.Windows.Forms.Label();
            this.LabelVol95 = new System.Windows.Forms.Label();
            this.LabelVol100 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.GrpVolRL = new System.Windows.Forms.GroupBox();
            this.LabelBalLeft = new System.Windows.Forms.Label();
            this.TrkBalance = new System.Windows.Forms.TrackBar();
            this.LabelBalRight = new System.Windows.Forms.Label();
            this.lblBalMinus100 = new System.Windows.Forms.Label();
            this.lblBalMinus90 = new System.Windows.Forms.Label();
            this.lblBalMinus80 = new System.Windows.Forms.Label();
            this.lblBalMinus70 = new System.Windows.Forms.Label();
            this.lblBalMinus60 = new System.Windows.Forms.Label();
            this.lblBalMinus50 = new System.Windows.Forms.Label();
            this.lblBalMinus40 = new System.Windows.Forms.Label();
            this.lblBalMinus30 = new System.Windows.Forms.Label();
            this.lblBalMinus20 = new System.Windows.Forms.Label();
            this.lblBalMinus10 = new System.Windows.Forms.Label();
            this.lblBalCentre = new System.Windows.Forms.Label();
            this.lblBalPlus10 = new System.Windows.Forms.Label();
            this.lblBalPlus20 = new System.Windows.Forms.Label();
            this.lblBalPlus30 = new System.Windows.Forms.Label();
            this.lblBalPlus40 = new System.Windows.Forms.Label();
            this.lblBalPlus50 = new System.Windows.Forms.Label();
            this.lblBalPlus60 = new System.Windows.Forms.Label();
            this.lblBalPlus70 = new System.Windows.Forms.Label();
            this.lblBalPlus80 = new System.Windows.Forms.Label();
            this.lblBalPlus90 = new System.Windows.Forms.Label();
            this.lblBalPlus100 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.LabelLeft = new System.Windows.Forms.Label();
            this.Label5 = new System.Windows.Forms.Label();
            this.pnlPlayerControl = new System.Windows.Forms.Panel();
            this.PctPlay = new System.Windows.Forms.PictureBox();
            this.PctPause = new System.Windows.Forms.PictureBox();
            this.PctStop = new System.Windows.Forms.PictureBox();
            this.TrkPosition = new System.Windows.Forms.TrackBar();
            this.LabelPosTime = new System.Windows.Forms.Label();
            this.LabelSongDetails = new System.Windows.Forms.Label();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.ListNowPlaying = new System.Windows.Forms.ListView();
            this.PanelAudioControls = new System.Windows.Forms.Panel();
            this.panel8 = new System.Windows.Forms.Panel();
            this.LabelStartupInstructions = new System.Windows.Forms.Label();
            this.lblPanelMusic = new System.Windows.Forms.Label();
            this.pctSmallCover = new System.Windows.Forms.PictureBox();
            this.lblAlbumPlayingTop = new System.Windows.Forms.Label();
            this.lblAlbumPlayingBottom = new System.Windows.Forms.Label();
            this.PanelMusicHeader = new System.Windows.Forms.Panel();
            this.LabelThisSongInfo = new System.Windows.Forms.Label();
            this.LabelThisSongInfo2 = new System.Windows.Forms.Label();
            this.PanelDMLReturn = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.Timer1 = new System.Windows.Forms.Timer(this.components);
            this.Timer2 = new System.Windows.Forms.Timer(this.components);
            this.TimerPause = new System.Windows.Forms.Timer(this.components);
            this.TimerPlayPosition = new System.Windows.Forms.Timer(this.components);
            this.TtipAddMovie = new System.Windows.Forms.ToolTip(this.components);
            this.ContextMenuMinMax.SuspendLayout();
            this.MenuTopLabel.SuspendLayout();
            this.MenuMovieGrid.SuspendLayout();
            this.MenuTextSize.SuspendLayout();
            this.MenuClearNowPlay.SuspendLayout();
            this.MenuMusicFont.SuspendLayout();
            this.PanelMain.SuspendLayout();
            this.PanelMovies.SuspendLayout();
            this.PanelMovieHeader.SuspendLayout();
            this.PanelTopButtons.SuspendLayout();
            this.PanelHighlighter.SuspendLayout();
            this.PanelMovieBackground.SuspendLayout();
            this.PanelMovieDetail.SuspendLayout();
            this.PanelMovieDetails.SuspendLayout();
            this.PanelTaglineOview.SuspendLayout();
            this.PanelActors.SuspendLayout();
            this.PanelCrew.SuspendLayout();
            this.PanelMusic.SuspendLayout();
            this.PanelAlbumParent.SuspendLayout();
            this.PctCoverArt.SuspendLayout();
            this.PanelThisAlbum.SuspendLayout();
            this.PanelPlayer.SuspendLayout();
            this.PanelGrpBoxControls.SuspendLayout();
            this.GrpVol.SuspendLayout();
            this.panel1.SuspendLayout();
            this.GrpVolRL.SuspendLayout();
            this.panel3.SuspendLayout();
            this.pnlPlayerControl.SuspendLayout();
            this.PanelAudioControls.SuspendLayout();
            this.panel8.SuspendLayout();
            this.PanelMusicHeader.SuspendLayout();
            this.PanelDMLReturn.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PctDML_Logo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PctTMDBLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PctMyRatingHead)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PctMyRatingTick)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PctCurrentDtype)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PctMusic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PctCurrentImage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PctArrowUp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PctArrowDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PCTDTypeInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PCTMovieRating)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PCTMovieCover)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TrkVolAll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TrkBalance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PctPlay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PctPause)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PctStop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TrkPosition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctSmallCover)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // ContextMenuMinMax
            // 
            this.ContextMenuMinMax.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ctxtmenuItemMaximize,
            this.ctxtmenuItemMinimize,
            this.ctxtmenuItemFull});
            this.ContextMenuMinMax.Name = "ContextMenuStrip1";
            this.ContextMenuMinMax.Size = new System.Drawing.Size(253, 92);
            // 
            // ctxtmenuItemMaximize
            // 
            this.ctxtmenuItemMaximize.Checked = true;
            this.ctxtmenuItemMaximize.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ctxtmenuItemMaximize.Size = new System.Drawing.Size(252, 30);
            this.ctxtmenuItemMaximize.Text = "Maximized - Title and Corners";
            this.ctxtmenuItemMaximize.Click += new System.EventHandler(this.ctxtmenuItemMaximize_Click);
            // 
            // ctxtmenuItemMinimize
            // 
            this.ctxtmenuItemMinimize.Size = new System.Drawing.Size(252, 30);
            this.ctxtmenuItemMinimize.Text = "Minimized - No Titles or Corners";
            this.ctxtmenuItemMinimize.Click += new System.EventHandler(this.ctxtmenuItemMinimize_Click);
            // 
            // ctxtmenuItemFull
            // 
            this.ctxtmenuItemFull.Size = new System.Drawing.Size(252, 30);
            this.ctxtmenuItemFull.Text = "Full screen (F11 key)";
            this.ctxtmenuItemFull.Click += new System.EventHandler(this.ctxtmenuItemFull_Click);
            // 
            // MenuTopLabel
            // 
            this.MenuTopLabel.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuFiles,
            this.MenuHTML,
            this.MenuSort,
            this.filterToolStripMenuItem,
            this.editToolStripMenuItem1,
            this.MenuTools});
            this.MenuTopLabel.Name = "MenuTopLabel";
            // 
            // MenuFiles
            // 
            this.MenuFiles.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuCopyImages,
            this.MenuFiles_CreateTxtFile,
            this.MenuListOldImages,
            this.MenuMovieLoans,
            this.MenuDMLMobile,
            this.MenuBackupMovieFile,
            this.MenuCleanUpBackupFiles});
            this.MenuFiles.Name = "MenuFiles";
            this.MenuFiles.Text = "Files";
            // 
            // MenuCopyImages
            // 
            this.MenuCopyImages.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuCopyToHDMovieFolders,
            this.MenuCopyToMovieFolders});
            this.MenuCopyImages.Name = "MenuCopyImages";
            this.MenuCopyImages.Text = "Copy cover images";
            // 
            // MenuCopyToHDMovieFolders
            // 
            this.MenuCopyToHDMovieFolders.Name = "MenuCopyToHDMovieFolders";
            this.MenuCopyToHDMovieFolders.Text = "To the HD movie (DVD) folders";
            this.MenuCopyToHDMovieFolders.Click += new System.EventHandler(this.MenuCopyToHDMovieFolders_Click);
            // 
            // MenuCopyToMovieFolders
            // 
            this.MenuCopyToMovieFolders.Name = "MenuCopyToMovieFolders";
            this.MenuCopyToMovieFolders.Text = "To the movie folders";
            this.MenuCopyToMovieFolders.Click += new System.EventHandler(this.CopyToMovieFoldersToolStripMenuItem_Click);
            // 
            // MenuFiles_CreateTxtFile
            // 
            this.MenuFiles_CreateTxtFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuPrintTitlesOnly,
            this.mnuPrintTitleAndDate,
            this.mnuPrintTitleDateAndType,
            this.mnuCreateFileSeparateFileType});
            this.MenuFiles_CreateTxtFile.Name = "MenuFiles_CreateTxtFile";
            this.MenuFiles_CreateTxtFile.Text = "Write a text file of the titles";
            this.MenuFiles_CreateTxtFile.Click += new System.EventHandler(this.MenuFiles_CreateTxtFile_Click);
            // 
            // mnuPrintTitlesOnly
            // 
            this.mnuPrintTitlesOnly.Name = "mnuPrintTitlesOnly";
            this.mnuPrintTitlesOnly.Text = "Titles only";
            this.mnuPrintTitlesOnly.Click += new System.EventHandler(this.MenuPrintTitlesOnly_Click);
            // 
            // mnuPrintTitleAndDate
            // 
            this.mnuPrintTitleAndDate.Name = "mnuPrintTitleAndDate";
            this.mnuPrintTitleAndDate.Text = "Title and year";
            this.mnuPrintTitleAndDate.Click += new System.EventHandler(this.MenuPrintTitleAndDate_Click);
            // 
            // mnuPrintTitleDateAndType
            // 
            this.mnuPrintTitleDateAndType.Name = "mnuPrintTitleDateAndType";
            this.mnuPrintTitleDateAndType.Text = "Title, year and disc type";
            this.mnuPrintTitleDateAndType.Click += new System.EventHandler(this.MenuPrintTitleDateAndType_Click);
            // 
            // mnuCreateFileSeparateFileType
            // 
            this.mnuCreateFileSeparateFileType.Name = "mnuCreateFileSeparateFileType";
            this.mnuCreateFileSeparateFileType.Text = "One file for each disc type";
            this.mnuCreateFileSeparateFileType.Click += new System.EventHandler(this.MenuCreateFileSeparateFileType_Click);
            // 
            // MenuListOldImages
            // 
            this.MenuListOldImages.Name = "MenuListOldImages";
            this.MenuListOldImages.Text = "List movies with old images";
            this.MenuListOldImages.Click += new System.EventHandler(this.MenuListOldImages_Click);
            // 
            // MenuMovieLoans
            // 
            this.MenuMovieLoans.Name = "MenuMovieLoans";
            this.MenuMovieLoans.Text = "Write the report of movies on loan";
            this.MenuMovieLoans.Click += new System.EventHandler(this.MenuMovieLoans_Click);
            // 
            // MenuDMLMobile
            // 
            this.MenuDMLMobile.Name = "MenuDMLMobile";
            this.MenuDMLMobile.Text = "Write the files for DML Mobile";
            this.MenuDMLMobile.Click += new System.EventHandler(this.MenuDMLMobile_Click);
            // 
            // MenuBackupMovieFile
            // 
            this.MenuBackupMovieFile.Name = "MenuBackupMovieFile";
            this.MenuBackupMovieFile.Text = "Back up the data files";
            this.MenuBackupMovieFile.Click += new System.EventHandler(this.MenuBackupMovieFile_Click);
            // 
            // MenuCleanUpBackupFiles
            // 
            this.MenuCleanUpBackupFiles.Name = "MenuCleanUpBackupFiles";
            this.MenuCleanUpBackupFiles.Text = "Clean up the backup files";
            this.MenuCleanUpBackupFiles.Visible = false;
            // 
            // MenuHTML
            // 
            this.MenuHTML.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuCreateNewHTML,
            this.MenuCreateViewHTML,
            this.MenuViewHTML,
            this.MenuMobileHTML,
            this.MenuSetupHTML});
            this.MenuHTML.Name = "MenuHTML";
            this.MenuHTML.Text = "HTML";
            // 
            // MenuCreateNewHTML
            // 
            this.MenuCreateNewHTML.Name = "MenuCreateNewHTML";
            this.MenuCreateNewHTML.Text = "Write a new HTML list";
            this.MenuCreateNewHTML.Click += new System.EventHandler(this.MenuCreateNewHTML_Click);
            // 
            // MenuCreateViewHTML
            // 
            this.MenuCreateViewHTML.Name = "MenuCreateViewHTML";
            this.MenuCreateViewHTML.Text = "Write and view the HTML list";
            this.MenuCreateViewHTML.Click += new System.EventHandler(this.MenuCreateViewHTML_Click);
            // 
            // MenuViewHTML
            // 
            this.MenuViewHTML.Name = "MenuViewHTML";
            this.MenuViewHTML.Text = "View the HTML list";
            this.MenuViewHTML.Click += new System.EventHandler(this.MenuViewHTML_Click);
            // 
            // MenuMobileHTML
            // 
            this.MenuMobileHTML.Name = "MenuMobileHTML";
            this.MenuMobileHTML.Text = "Write and view the mobile HTML list";
            this.MenuMobileHTML.Click += new System.EventHandler(this.MenuMobileHTML_Click);
            // 
            // MenuSetupHTML
            // 
            this.MenuSetupHTML.Name = "MenuSetupHTML";
            this.MenuSetupHTML.Text = "Set up the HTML list...";
            this.MenuSetupHTML.Click += new System.EventHandler(this.MenuSetupHTML_Click);
            // 
            // MenuSort
            // 
            this.MenuSort.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuSortAllReload,
            this.MenuSortTitleIgnoreTHE,
            this.MenuSortTitle,
            this.MenuSortTitleDescend,
            this.MenuSortDateCreated,
            this.MenuSortDateCreatedAscend,
            this.MenuDateMovieAddedToDatabase,
            this.MenuAscendingFromJSON,
            this.MenuByReleaseDateDescending});
            this.MenuSort.Name = "MenuSort";
            this.MenuSort.Text = "Sort";
            // 
            // MenuSortAllReload
            // 
            this.MenuSortAllReload.Name = "MenuSortAllReload";
            this.MenuSortAllReload.Text = "Reload all, by title";
            this.MenuSortAllReload.Click += new System.EventHandler(this.MenuSortAllReload_Click);
            // 
            // MenuSortTitleIgnoreTHE
            // 
            this.MenuSortTitleIgnoreTHE.Name = "MenuSortTitleIgnoreTHE";
            this.MenuSortTitleIgnoreTHE.Text = "By title, ignoring 'The'";
            this.MenuSortTitleIgnoreTHE.Click += new System.EventHandler(this.MenuSortTitleIgnoreTHE_Click);
            // 
            // MenuSortTitle
            // 
            this.MenuSortTitle.Name = "MenuSortTitle";
            this.MenuSortTitle.Text = "By title, A to Z";
            this.MenuSortTitle.Click += new System.EventHandler(this.MenuSortTitle_Click);
            // 
            // MenuSortTitleDescend
            // 
            this.MenuSortTitleDescend.Name = "MenuSortTitleDescend";
            this.MenuSortTitleDescend.Text = "By title, Z to A";
            this.MenuSortTitleDescend.Click += new System.EventHandler(this.MenuSortTitleDescend_Click);
            // 
            // MenuSortDateCreated
            // 
            this.MenuSortDateCreated.Name = "MenuSortDateCreated";
            this.MenuSortDateCreated.Text = "By release date, newest first";
            this.MenuSortDateCreated.Click += new System.EventHandler(this.MenuSortDateCreated_Click);
            // 
            // MenuSortDateCreatedAscend
            // 
            this.MenuSortDateCreatedAscend.Name = "MenuSortDateCreatedAscend";
            this.MenuSortDateCreatedAscend.Text = "By release date, oldest first";
            this.MenuSortDateCreatedAscend.Click += new System.EventHandler(this.MenuSortDateCreatedAscend_Click);
            // 
            // MenuDateMovieAddedToDatabase
            // 
            this.MenuDateMovieAddedToDatabase.Name = "MenuDateMovieAddedToDatabase";
            this.MenuDateMovieAddedToDatabase.Text = "By date added to the library";
            this.MenuDateMovieAddedToDatabase.Click += new System.EventHandler(this.MenuDateMovieAddedToDatabaseToolStripMenuItem_Click);
            // 
            // MenuAscendingFromJSON
            // 
            this.MenuAscendingFromJSON.Name = "MenuAscendingFromJSON";
            this.MenuAscendingFromJSON.Text = "In the order of the library file";
            this.MenuAscendingFromJSON.Visible = false;
            // 
            // MenuByReleaseDateDescending
            // 
            this.MenuByReleaseDateDescending.Name = "MenuByReleaseDateDescending";
            this.MenuByReleaseDateDescending.Text = "By release date, descending";
            this.MenuByReleaseDateDescending.Click += new System.EventHandler(this.MenuSortDateCreated_Click);
            // 
            // filterToolStripMenuItem
            // 
            this.filterToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuShowAllMovies,
            this.mnuAvailableMovies,
            this.byActorToolStripMenuItem,
            this.certificationToolStripMenuItem,
            this.mnuFilterGenre,
            this.mnuFilterMyRating,
            this.MenuSearchMovie});
            this.filterToolStripMenuItem.Name = "filterToolStripMenuItem";
            this.filterToolStripMenuItem.Text = "Filter";
            // 
            // mnuShowAllMovies
            // 
            this.mnuShowAllMovies.Name = "mnuShowAllMovies";
            this.mnuShowAllMovies.Text = "Show all movies";
            this.mnuShowAllMovies.Click += new System.EventHandler(this.MenuShowAllMovies_Click);
            // 
            // mnuAvailableMovies
            // 
            this.mnuAvailableMovies.Name = "mnuAvailableMovies";
            this.mnuAvailableMovies.Text = "Movies with a file to play";
            this.mnuAvailableMovies.Click += new System.EventHandler(this.MenuAvailableMovies_Click);
            // 
            // byActorToolStripMenuItem
            // 
            this.byActorToolStripMenuItem.Name = "byActorToolStripMenuItem";
            this.byActorToolStripMenuItem.Text = "By actor...";
            this.byActorToolStripMenuItem.Click += new System.EventHandler(this.MenuByActorToolStripMenuItem_Click);
            // 
            // certificationToolStripMenuItem
            // 
            this.certificationToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuNoRating,
            this.MenuRateG,
            this.mnuRatePG,
            this.mnuRatePG13,
            this.mnuRateR});
            this.certificationToolStripMenuItem.Name = "certificationToolStripMenuItem";
            this.certificationToolStripMenuItem.Text = "By certification";
            // 
            // mnuNoRating
            // 
            this.mnuNoRating.Name = "mnuNoRating";
            this.mnuNoRating.Text = "NR";
            this.mnuNoRating.Click += new System.EventHandler(this.mnuNoRating_Click);
            // 
            // MenuRateG
            // 
            this.MenuRateG.Name = "MenuRateG";
            this.MenuRateG.Text = "G";
            this.MenuRateG.Click += new System.EventHandler(this.MenuRateG_Click);
            // 
            // mnuRatePG
            // 
            this.mnuRatePG.Name = "mnuRatePG";
            this.mnuRatePG.Text = "PG";
            this.mnuRatePG.Click += new System.EventHandler(this.MenuRatePG_Click);
            // 
            // mnuRatePG13
            // 
            this.mnuRatePG13.Name = "mnuRatePG13";
            this.mnuRatePG13.Text = "PG-13";
            this.mnuRatePG13.Click += new System.EventHandler(this.MenuRatePG13_Click);
            // 
            // mnuRateR
            // 
            this.mnuRateR.Name = "mnuRateR";
            this.mnuRateR.Text = "R";
            this.mnuRateR.Click += new System.EventHandler(this.MenuRateR_Click);
            // 
            // mnuFilterGenre
            // 
            this.mnuFilterGenre.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuGenre1,
            this.mnuGenre2,
            this.mnuGenre3,
            this.mnuGenre4,
            this.mnuGenre5,
            this.mnuGenre6,
            this.mnuGenre7,
            this.mnuGenre8,
            this.mnuGenre9,
            this.mnuGenre10,
            this.mnuGenre11,
            this.mnuGenre12,
            this.mnuGenre13,
            this.mnuGenre14,
            this.mnuGenre15,
            this.mnuGenre16,
            this.mnuGenre17,
            this.mnuGenre18,
            this.mnuGenre19,
            this.mnuGenre20});
            this.mnuFilterGenre.Name = "mnuFilterGenre";
            this.mnuFilterGenre.Text = "By genre";
            // 
            // mnuGenre1
            // 
            this.mnuGenre1.Name = "mnuGenre1";
            this.mnuGenre1.Text = "Genre 1";
            this.mnuGenre1.Click += new System.EventHandler(this.MenuGenre1_Click);
            // 
            // mnuGenre2
            // 
            this.mnuGenre2.Name = "mnuGenre2";
            this.mnuGenre2.Text = "Genre 2";
            this.mnuGenre2.Click += new System.EventHandler(this.MenuGenre2_Click);
            // 
            // mnuGenre3
            // 
            this.mnuGenre3.Name = "mnuGenre3";
            this.mnuGenre3.Text = "Genre 3";
            this.mnuGenre3.Click += new System.EventHandler(this.MenuGenre3_Click);
            // 
            // mnuGenre4
            // 
            this.mnuGenre4.Name = "mnuGenre4";
            this.mnuGenre4.Text = "Genre 4";
            this.mnuGenre4.Click += new System.EventHandler(this.MenuGenre4_Click);
            // 
            // mnuGenre5
            // 
            this.mnuGenre5.Name = "mnuGenre5";
            this.mnuGenre5.Text = "Genre 5";
            this.mnuGenre5.Click += new System.EventHandler(this.MenuGenre5_Click);
            // 
            // mnuGenre6
            // 
            this.mnuGenre6.Name = "mnuGenre6";
            this.mnuGenre6.Text = "Genre 6";
            this.mnuGenre6.Click += new System.EventHandler(this.MenuGenre6_Click);
            // 
            // mnuGenre7
            // 
            this.mnuGenre7.Name = "mnuGenre7";
            this.mnuGenre7.Text = "Genre 7";
            this.mnuGenre7.Click += new System.EventHandler(this.MenuGenre7_Click);
            // 
            // mnuGenre8
            // 
            this.mnuGenre8.Name = "mnuGenre8";
            this.mnuGenre8.Text = "Genre 8";
            this.mnuGenre8.Click += new System.EventHandler(this.MenuGenre8_Click);
            // 
            // mnuGenre9
            // 
            this.mnuGenre9.Name = "mnuGenre9";
            this.mnuGenre9.Text = "Genre 9";
            this.mnuGenre9.Click += new System.EventHandler(this.MenuGenre9_Click);
            // 
            // mnuGenre10
            // 
            this.mnuGenre10.Name = "mnuGenre10";
            this.mnuGenre10.Text = "Genre 10";
            this.mnuGenre10.Click += new System.EventHandler(this.MenuGenre10_Click);
            // 
            // mnuGenre11
            // 
            this.mnuGenre11.Name = "mnuGenre11";
            this.mnuGenre11.Text = "Genre 11";
            this.mnuGenre11.Click += new System.EventHandler(this.MenuGenre11_Click);
            // 
            // mnuGenre12
            // 
            this.mnuGenre12.Name = "mnuGenre12";
            this.mnuGenre12.Text = "Genre 12";
            this.mnuGenre12.Click += new System.EventHandler(this.MenuGenre12_Click);
            // 
            // mnuGenre13
            // 
            this.mnuGenre13.Name = "mnuGenre13";
            this.mnuGenre13.Text = "Genre 13";
            this.mnuGenre13.Click += new System.EventHandler(this.MenuGenre13_Click);
            // 
            // mnuGenre14
            // 
            this.mnuGenre14.Name = "mnuGenre14";
            this.mnuGenre14.Text = "Genre 14";
            this.mnuGenre14.Click += new System.EventHandler(this.MenuGenre14_Click);
            // 
            // mnuGenre15
            // 
            this.mnuGenre15.Name = "mnuGenre15";
            this.mnuGenre15.Text = "Genre 15";
            this.mnuGenre15.Click += new System.EventHandler(this.MenuGenre15_Click);
            // 
            // mnuGenre16
            // 
            this.mnuGenre16.Name = "mnuGenre16";
            this.mnuGenre16.Text = "Genre 16";
            this.mnuGenre16.Click += new System.EventHandler(this.MenuGenre16_Click);
            // 
            // mnuGenre17
            // 
            this.mnuGenre17.Name = "mnuGenre17";
            this.mnuGenre17.Text = "Genre 17";
            this.mnuGenre17.Click += new System.EventHandler(this.MenuGenre17_Click);
            // 
            // mnuGenre18
            // 
            this.mnuGenre18.Name = "mnuGenre18";
            this.mnuGenre18.Text = "Genre 18";
            this.mnuGenre18.Click += new System.EventHandler(this.MenuGenre18_Click);
            // 
            // mnuGenre19
            // 
            this.mnuGenre19.Name = "mnuGenre19";
            this.mnuGenre19.Text = "Genre 19";
            this.mnuGenre19.Click += new System.EventHandler(this.MenuGenre19_Click);
            // 
            // mnuGenre20
            // 
            this.mnuGenre20.Name = "mnuGenre20";
            this.mnuGenre20.Text = "Genre 20";
            this.mnuGenre20.Click += new System.EventHandler(this.MenuGenre20_Click);
            // 
            // mnuFilterMyRating
            // 
            this.mnuFilterMyRating.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuFilterMyRating_NR,
            this.mnuFilterMyRating_NV,
            this.mnuFilterMyRating_1,
            this.mnuFilterMyRating_2,
            this.mnuFilterMyRating_3,
            this.mnuFilterMyRating_4,
            this.mnuFilterMyRating_5});
            this.mnuFilterMyRating.Name = "mnuFilterMyRating";
            this.mnuFilterMyRating.Text = "By my rating";
            // 
            // mnuFilterMyRating_NR
            // 
            this.mnuFilterMyRating_NR.Name = "mnuFilterMyRating_NR";
            this.mnuFilterMyRating_NR.Text = "Not rated";
            this.mnuFilterMyRating_NR.Click += new System.EventHandler(this.MenuFilterMyRating_NR_Click);
            // 
            // mnuFilterMyRating_NV
            // 
            this.mnuFilterMyRating_NV.Name = "mnuFilterMyRating_NV";
            this.mnuFilterMyRating_NV.Text = "Not viewed";
            this.mnuFilterMyRating_NV.Click += new System.EventHandler(this.MenuFilterMyRating_NV_Click);
            // 
            // mnuFilterMyRating_1
            // 
            this.mnuFilterMyRating_1.Name = "mnuFilterMyRating_1";
            this.mnuFilterMyRating_1.Text = "1 out of 5";
            this.mnuFilterMyRating_1.Click += new System.EventHandler(this.MenuFilterMyRating_1_Click);
            // 
            // mnuFilterMyRating_2
            // 
            this.mnuFilterMyRating_2.Name = "mnuFilterMyRating_2";
            this.mnuFilterMyRating_2.Text = "2 out of 5";
            this.mnuFilterMyRating_2.Click += new System.EventHandler(this.MenuFilterMyRating_2_Click);
            // 
            // mnuFilterMyRating_3
            // 
            this.mnuFilterMyRating_3.Name = "mnuFilterMyRating_3";
            this.mnuFilterMyRating_3.Text = "3 out of 5";
            this.mnuFilterMyRating_3.Click += new System.EventHandler(this.MenuFilterMyRating_3_Click);
            // 
            // mnuFilterMyRating_4
            // 
            this.mnuFilterMyRating_4.Name = "mnuFilterMyRating_4";
            this.mnuFilterMyRating_4.Text = "4 out of 5";
            this.mnuFilterMyRating_4.Click += new System.EventHandler(this.MenuFilterMyRating_4_Click);
            // 
            // mnuFilterMyRating_5
            // 
            this.mnuFilterMyRating_5.Name = "mnuFilterMyRating_5";
            this.mnuFilterMyRating_5.Text = "5 out of 5";
            this.mnuFilterMyRating_5.Click += new System.EventHandler(this.MenuFilterMyRating_5_Click);
            // 
            // MenuSearchMovie
            // 
            this.MenuSearchMovie.Name = "MenuSearchMovie";
            this.MenuSearchMovie.Text = "Search for a title... (Alt+S)";
            this.MenuSearchMovie.Click += new System.EventHandler(this.MenuSearchMovie_Click);
            // 
            // editToolStripMenuItem1
            // 
            this.editToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuGetNewMovieInfo,
            this.mnuEditMovieDetails,
            this.mnuDriveLocations,
            this.mnuEditGenre,
            this.mnuSetupMovieDownloads,
            this.MenuSetRateAll,
            this.mnuSetAllDVD,
            this.MnuSetAllBluray,
            this.MenuRemoveThe});
            this.editToolStripMenuItem1.Name = "editToolStripMenuItem1";
            this.editToolStripMenuItem1.Text = "Edit";
            // 
            // MenuGetNewMovieInfo
            // 
            this.MenuGetNewMovieInfo.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuAddIndividualTitle,
            this.MenuAddMultiple,
            this.MenuAddMovieManually,
            this.MenuUseMobFile,
            this.MenuShelvesOutput});
            this.MenuGetNewMovieInfo.Name = "MenuGetNewMovieInfo";
            this.MenuGetNewMovieInfo.Text = "Add movies";
            this.MenuGetNewMovieInfo.Click += new System.EventHandler(this.MenuGetNewMovieInfo_Click);
            // 
            // MenuAddIndividualTitle
            // 
            this.MenuAddIndividualTitle.Name = "MenuAddIndividualTitle";
            this.MenuAddIndividualTitle.Text = "Add one title from TMDb...";
            this.MenuAddIndividualTitle.Click += new System.EventHandler(this.MenuAddIndividualTitle_Click);
            // 
            // MenuAddMultiple
            // 
            this.MenuAddMultiple.Name = "MenuAddMultiple";
            this.MenuAddMultiple.Text = "Add many titles from TMDb...";
            this.MenuAddMultiple.Click += new System.EventHandler(this.MenuAddMultiple_Click);
            // 
            // MenuAddMovieManually
            // 
            this.MenuAddMovieManually.Name = "MenuAddMovieManually";
            this.MenuAddMovieManually.Text = "Add a movie by hand...";
            this.MenuAddMovieManually.Click += new System.EventHandler(this.MenuAddMovieManually_Click);
            // 
            // MenuUseMobFile
            // 
            this.MenuUseMobFile.Name = "MenuUseMobFile";
            this.MenuUseMobFile.Text = "Add the titles of a mobile file...";
            this.MenuUseMobFile.Click += new System.EventHandler(this.MenuUseMobFile_Click);
            // 
            // MenuShelvesOutput
            // 
            this.MenuShelvesOutput.Name = "MenuShelvesOutput";
            this.MenuShelvesOutput.Text = "Add the titles of a Shelves file...";
            this.MenuShelvesOutput.Click += new System.EventHandler(this.MenuShelvesOutput_Click);
            // 
            // mnuEditMovieDetails
            // 
            this.mnuEditMovieDetails.Name = "mnuEditMovieDetails";
            this.mnuEditMovieDetails.Text = "Edit movie details";
            this.mnuEditMovieDetails.Click += new System.EventHandler(this.MenuEdit_Click);
            // 
            // mnuDriveLocations
            // 
            this.mnuDriveLocations.Name = "mnuDriveLocations";
            this.mnuDriveLocations.Text = "Drives and file types...";
            this.mnuDriveLocations.Click += new System.EventHandler(this.MenuDriveLocations_Click);
            // 
            // mnuEditGenre
            // 
            this.mnuEditGenre.Name = "mnuEditGenre";
            this.mnuEditGenre.Text = "Genre names...";
            this.mnuEditGenre.Click += new System.EventHandler(this.MenuEditGenre_Click);
            // 
            // mnuSetupMovieDownloads
            // 
            this.mnuSetupMovieDownloads.Name = "mnuSetupMovieDownloads";
            this.mnuSetupMovieDownloads.Text = "Set up movie downloads...";
            this.mnuSetupMovieDownloads.Click += new System.EventHandler(this.MenuSetupMovieDownloads_Click);
            // 
            // MenuSetRateAll
            // 
            this.MenuSetRateAll.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuSetRateAllNotRated,
            this.MenuSetRateAllNotViewed,
            this.MenuSetRateAll1,
            this.MenuSetRateAll2,
            this.MenuSetRateAll3,
            this.MenuSetRateAll4,
            this.MenuSetRateAll5});
            this.MenuSetRateAll.Name = "MenuSetRateAll";
            this.MenuSetRateAll.Text = "Set my rating of all movies";
            // 
            // MenuSetRateAllNotRated
            // 
            this.MenuSetRateAllNotRated.Name = "MenuSetRateAllNotRated";
            this.MenuSetRateAllNotRated.Text = "Not rated";
            this.MenuSetRateAllNotRated.Click += new System.EventHandler(this.MenuSetRateAllNotRated_Click);
            // 
            // MenuSetRateAllNotViewed
            // 
            this.MenuSetRateAllNotViewed.Name = "MenuSetRateAllNotViewed";
            this.MenuSetRateAllNotViewed.Text = "Not viewed";
            this.MenuSetRateAllNotViewed.Click += new System.EventHandler(this.MenuSetRateAllNotViewed_Click);
            // 
            // MenuSetRateAll1
            // 
            this.MenuSetRateAll1.Name = "MenuSetRateAll1";
            this.MenuSetRateAll1.Text = "1 out of 5";
            this.MenuSetRateAll1.Click += new System.EventHandler(this.MenuSetRateAll1_Click);
            // 
            // MenuSetRateAll2
            // 
            this.MenuSetRateAll2.Name = "MenuSetRateAll2";
            this.MenuSetRateAll2.Text = "2 out of 5";
            this.MenuSetRateAll2.Click += new System.EventHandler(this.MenuSetRateAll2_Click);
            // 
            // MenuSetRateAll3
            // 
            this.MenuSetRateAll3.Name = "MenuSetRateAll3";
            this.MenuSetRateAll3.Text = "3 out of 5";
            this.MenuSetRateAll3.Click += new System.EventHandler(this.MenuSetRateAll3_Click);
            // 
            // MenuSetRateAll4
            // 
            this.MenuSetRateAll4.Name = "MenuSetRateAll4";
            this.MenuSetRateAll4.Text = "4 out of 5";
            this.MenuSetRateAll4.Click += new System.EventHandler(this.MenuSetRateAll4_Click);
            // 
            // MenuSetRateAll5
            // 
            this.MenuSetRateAll5.Name = "MenuSetRateAll5";
            this.MenuSetRateAll5.Text = "5 out of 5";
            this.MenuSetRateAll5.Click += new System.EventHandler(this.MenuSetRateAll5_Click);
            // 
            // mnuSetAllDVD
            // 
            this.mnuSetAllDVD.Name = "mnuSetAllDVD";
            this.mnuSetAllDVD.Text = "Set the disc type of all movies to DVD";
            this.mnuSetAllDVD.Click += new System.EventHandler(this.MenuSetAllDVD_Click);
            // 
            // MnuSetAllBluray
            // 
            this.MnuSetAllBluray.Name = "MnuSetAllBluray";
            this.MnuSetAllBluray.Text = "Set the disc type of all movies to Blu-ray";
            this.MnuSetAllBluray.Click += new System.EventHandler(this.MenuSetAllBluray_Click);
            // 
            // MenuRemoveThe
            // 
            this.MenuRemoveThe.Name = "MenuRemoveThe";
            this.MenuRemoveThe.Text = "Store the titles without a leading 'The'";
            this.MenuRemoveThe.Click += new System.EventHandler(this.MenuRemoveThe_Click);
            // 
            // MenuTools
            // 
            this.MenuTools.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuReconnectNetworkDrives,
            this.MenuCreateFolders,
            this.mnuCreateVideoFolders,
            this.MenuShowDiscrepancies,
            this.MenuCheckAndStoreColorDepthForAntiAlias,
            this.MenuVersion});
            this.MenuTools.Name = "MenuTools";
            this.MenuTools.Text = "Tools";
            // 
            // mnuReconnectNetworkDrives
            // 
            this.mnuReconnectNetworkDrives.Name = "mnuReconnectNetworkDrives";
            this.mnuReconnectNetworkDrives.Text = "Reconnect network drives";
            this.mnuReconnectNetworkDrives.Click += new System.EventHandler(this.MenuReconnectNetworkDrives_Click);
            // 
            // MenuCreateFolders
            // 
            this.MenuCreateFolders.Name = "MenuCreateFolders";
            this.MenuCreateFolders.Text = "Create folders for loose video files...";
            this.MenuCreateFolders.Click += new System.EventHandler(this.MenuCreateFolders_Click);
            // 
            // mnuCreateVideoFolders
            // 
            this.mnuCreateVideoFolders.Name = "mnuCreateVideoFolders";
            this.mnuCreateVideoFolders.Text = "Create folders for missing movies...";
            this.mnuCreateVideoFolders.Click += new System.EventHandler(this.MenuCreateVideoFolders_Click);
            // 
            // MenuShowDiscrepancies
            // 
            this.MenuShowDiscrepancies.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuMovieNotAvailable,
            this.MenuMultipleMovies,
            this.MenuListAvailable,
            this.MenuListAvailableOther});
            this.MenuShowDiscrepancies.Name = "MenuShowDiscrepancies";
            this.MenuShowDiscrepancies.Text = "Show discrepancies";
            // 
            // MenuMovieNotAvailable
            // 
            this.MenuMovieNotAvailable.Name = "MenuMovieNotAvailable";
            this.MenuMovieNotAvailable.Text = "Titles with no movie file";
            this.MenuMovieNotAvailable.Click += new System.EventHandler(this.MenuMovieNotAvailable_Click);
            // 
            // MenuMultipleMovies
            // 
            this.MenuMultipleMovies.Name = "MenuMultipleMovies";
            this.MenuMultipleMovies.Text = "Titles listed more than once";
            this.MenuMultipleMovies.Click += new System.EventHandler(this.MenuMultipleMovies_Click);
            // 
            // MenuListAvailable
            // 
            this.MenuListAvailable.Name = "MenuListAvailable";
            this.MenuListAvailable.Text = "List the HD movie folders";
            this.MenuListAvailable.Click += new System.EventHandler(this.MenuListAvailable_Click);
            // 
            // MenuListAvailableOther
            // 
            this.MenuListAvailableOther.Name = "MenuListAvailableOther";
            this.MenuListAvailableOther.Text = "List the movie folders";
            this.MenuListAvailableOther.Click += new System.EventHandler(this.MenuListAvailableOther_Click);
            // 
            // MenuCheckAndStoreColorDepthForAntiAlias
            // 
            this.MenuCheckAndStoreColorDepthForAntiAlias.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuCheckThisImageDepth,
            this.MenuCheckAllImageDepths,
            this.MenuCheckImageDepthsFromHere});
            this.MenuCheckAndStoreColorDepthForAntiAlias.Name = "MenuCheckAndStoreColorDepthForAntiAlias";
            this.MenuCheckAndStoreColorDepthForAntiAlias.Text = "Store the colour depth of backdrops";
            // 
            // MenuCheckThisImageDepth
            // 
            this.MenuCheckThisImageDepth.Name = "MenuCheckThisImageDepth";
            this.MenuCheckThisImageDepth.Text = "This movie";
            this.MenuCheckThisImageDepth.Click += new System.EventHandler(this.MenuCheckThisImageDepth_Click);
            // 
            // MenuCheckAllImageDepths
            // 
            this.MenuCheckAllImageDepths.Name = "MenuCheckAllImageDepths";
            this.MenuCheckAllImageDepths.Text = "All movies";
            this.MenuCheckAllImageDepths.Click += new System.EventHandler(this.MenuCheckAllImageDepths_Click);
            // 
            // MenuCheckImageDepthsFromHere
            // 
            this.MenuCheckImageDepthsFromHere.Name = "MenuCheckImageDepthsFromHere";
            this.MenuCheckImageDepthsFromHere.Text = "From this movie on";
            this.MenuCheckImageDepthsFromHere.Click += new System.EventHandler(this.MenuCheckImageDepthsFromHere_Click);
            // 
            // MenuVersion
            // 
            this.MenuVersion.Name = "MenuVersion";
            this.MenuVersion.Text = "Version";
            this.MenuVersion.Click += new System.EventHandler(this.MenuVersion_Click);
            // 
            // MenuMovieGrid
            // 
            this.MenuMovieGrid.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuPlayMovie,
            this.MenuViewAllDetails,
            this.MenuViewBackground,
            this.MenuViewViaTMDB,
            this.MenuEdit,
            this.MenuDiscLocation,
            this.MenuRate,
            this.MenuSetMovieDiskType,
            this.MenuCreateFolder,
            this.MenuCreateMFolder,
            this.MenuStartFileCheck,
            this.MenuDeleteMovie});
            this.MenuMovieGrid.Name = "MenuMovieGrid";
            // 
            // MenuPlayMovie
            // 
            this.MenuPlayMovie.Name = "MenuPlayMovie";
            this.MenuPlayMovie.Text = "Play the movie";
            this.MenuPlayMovie.Click += new System.EventHandler(this.MenuPlayMovie_Click);
            // 
            // MenuViewAllDetails
            // 
            this.MenuViewAllDetails.Name = "MenuViewAllDetails";
            this.MenuViewAllDetails.Text = "View all details";
            this.MenuViewAllDetails.Click += new System.EventHandler(this.MenuViewAllDetails_Click);
            // 
            // MenuViewBackground
            // 
            this.MenuViewBackground.Name = "MenuViewBackground";
            this.MenuViewBackground.Text = "View the backdrop";
            this.MenuViewBackground.Click += new System.EventHandler(this.MenuViewBackground_Click);
            // 
            // MenuViewViaTMDB
            // 
            this.MenuViewViaTMDB.Name = "MenuViewViaTMDB";
            this.MenuViewViaTMDB.Text = "View on TMDb";
            this.MenuViewViaTMDB.Click += new System.EventHandler(this.MenuViewViaTMDB_Click);
            // 
            // MenuEdit
            // 
            this.MenuEdit.Name = "MenuEdit";
            this.MenuEdit.Text = "Edit the movie details...";
            this.MenuEdit.Click += new System.EventHandler(this.MenuEdit_Click);
            // 
            // MenuDiscLocation
            // 
            this.MenuDiscLocation.Name = "MenuDiscLocation";
            this.MenuDiscLocation.Text = "Add Disc Location";
            this.MenuDiscLocation.Click += new System.EventHandler(this.MenuDiscLocation_Click);
            // 
            // MenuRate
            // 
            this.MenuRate.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuRateNV,
            this.MenuRate1,
            this.MenuRate2,
            this.MenuRate3,
            this.MenuRate4,
            this.MenuRate5});
            this.MenuRate.Name = "MenuRate";
            this.MenuRate.Text = "My rating";
            // 
            // MenuRateNV
            // 
            this.MenuRateNV.Name = "MenuRateNV";
            this.MenuRateNV.Text = "Not viewed";
            this.MenuRateNV.Click += new System.EventHandler(this.MenuRateNV_Click);
            // 
            // MenuRate1
            // 
            this.MenuRate1.Name = "MenuRate1";
            this.MenuRate1.Text = "1 out of 5";
            this.MenuRate1.Click += new System.EventHandler(this.MenuRate1_Click);
            // 
            // MenuRate2
            // 
            this.MenuRate2.Name = "MenuRate2";
            this.MenuRate2.Text = "2 out of 5";
            this.MenuRate2.Click += new System.EventHandler(this.MenuRate2_Click);
            // 
            // MenuRate3
            // 
            this.MenuRate3.Name = "MenuRate3";
            this.MenuRate3.Text = "3 out of 5";
            this.MenuRate3.Click += new System.EventHandler(this.MenuRate3_Click);
            // 
            // MenuRate4
            // 
            this.MenuRate4.Name = "MenuRate4";
            this.MenuRate4.Text = "4 out of 5";
            this.MenuRate4.Click += new System.EventHandler(this.MenuRate4_Click);
            // 
            // MenuRate5
            // 
            this.MenuRate5.Name = "MenuRate5";
            this.MenuRate5.Text = "5 out of 5";
            this.MenuRate5.Click += new System.EventHandler(this.MenuRate5_Click);
            // 
            // MenuSetMovieDiskType
            // 
            this.MenuSetMovieDiskType.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuSetDiskTypeDVD,
            this.MenuSetDiskTypeBRay,
            this.MenuSetDiskType4K,
            this.MenuSetDiskTypeHomeMov,
            this.MenuSetDiskTypeStream,
            this.MenuSetDiskTypeVHS});
            this.MenuSetMovieDiskType.Name = "MenuSetMovieDiskType";
            this.MenuSetMovieDiskType.Text = "Disc type";
            // 
            // MenuSetDiskTypeDVD
            // 
            this.MenuSetDiskTypeDVD.Name = "MenuSetDiskTypeDVD";
            this.MenuSetDiskTypeDVD.Text = "DVD";
            this.MenuSetDiskTypeDVD.Click += new System.EventHandler(this.MenuSetDiskTypeDVD_Click);
            // 
            // MenuSetDiskTypeBRay
            // 
            this.MenuSetDiskTypeBRay.Name = "MenuSetDiskTypeBRay";
            this.MenuSetDiskTypeBRay.Text = "Blu-ray";
            this.MenuSetDiskTypeBRay.Click += new System.EventHandler(this.MenuSetDiskTypeBRay_Click);
            // 
            // MenuSetDiskType4K
            // 
            this.MenuSetDiskType4K.Name = "MenuSetDiskType4K";
            this.MenuSetDiskType4K.Text = "4K Ultra HD";
            this.MenuSetDiskType4K.Click += new System.EventHandler(this.MenuSetDiskType4K_Click);
            // 
            // MenuSetDiskTypeHomeMov
            // 
            this.MenuSetDiskTypeHomeMov.Name = "MenuSetDiskTypeHomeMov";
            this.MenuSetDiskTypeHomeMov.Text = "Home movie";
            this.MenuSetDiskTypeHomeMov.Click += new System.EventHandler(this.MenuSetDiskTypeHomeMov_Click);
            // 
            // MenuSetDiskTypeStream
            // 
            this.MenuSetDiskTypeStream.Name = "MenuSetDiskTypeStream";
            this.MenuSetDiskTypeStream.Text = "Streaming";
            this.MenuSetDiskTypeStream.Click += new System.EventHandler(this.MenuSetDiskTypeStream_Click);
            // 
            // MenuSetDiskTypeVHS
            // 
            this.MenuSetDiskTypeVHS.Name = "MenuSetDiskTypeVHS";
            this.MenuSetDiskTypeVHS.Text = "VHS";
            this.MenuSetDiskTypeVHS.Click += new System.EventHandler(this.MenuSetDiskTypeVHS_Click);
            // 
            // MenuCreateFolder
            // 
            this.MenuCreateFolder.Name = "MenuCreateFolder";
            this.MenuCreateFolder.Text = "Create a folder for this title...";
            this.MenuCreateFolder.Click += new System.EventHandler(this.MenuCreateFolder_Click);
            // 
            // MenuCreateMFolder
            // 
            this.MenuCreateMFolder.Name = "MenuCreateMFolder";
            this.MenuCreateMFolder.Text = "Create its folder under MyMovies and MyHDMovies";
            this.MenuCreateMFolder.Click += new System.EventHandler(this.MenuCreateMFolder_Click);
            // 
            // MenuStartFileCheck
            // 
            this.MenuStartFileCheck.Name = "MenuStartFileCheck";
            this.MenuStartFileCheck.Text = "Check the movie files again";
            this.MenuStartFileCheck.Click += new System.EventHandler(this.MenuStartFileCheck_Click);
            // 
            // MenuDeleteMovie
            // 
            this.MenuDeleteMovie.Name = "MenuDeleteMovie";
            this.MenuDeleteMovie.Text = "Delete the movie";
            this.MenuDeleteMovie.Click += new System.EventHandler(this.MenuDeleteMovie_Click);
            // 
            // MenuTextSize
            // 
            this.MenuTextSize.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuIncreaseDecrease,
            this.MenuShowText,
            this.MenuRowsToDisplay});
            this.MenuTextSize.Name = "MenuTextSize";
            // 
            // MenuIncreaseDecrease
            // 
            this.MenuIncreaseDecrease.Name = "MenuIncreaseDecrease";
            this.MenuIncreaseDecrease.Text = "Text size...";
            this.MenuIncreaseDecrease.Click += new System.EventHandler(this.MenuIncreaseDecrease_Click_1);
            // 
            // MenuShowText
            // 
            this.MenuShowText.Image = global::DML.Properties.Resources.DeleteDoc;
            this.MenuShowText.Name = "MenuShowText";
            this.MenuShowText.Text = "Hide Text";
            this.MenuShowText.Click += new System.EventHandler(this.MenuShowText_Click);
            // 
            // MenuRowsToDisplay
            // 
            this.MenuRowsToDisplay.Name = "MenuRowsToDisplay";
            this.MenuRowsToDisplay.Text = "Display 1 Row Of Movie Titles";
            this.MenuRowsToDisplay.Click += new System.EventHandler(this.MenuRowsToDisplay_Click);
            // 
            // MenuClearNowPlay
            // 
            this.MenuClearNowPlay.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuRemThisSong,
            this.MenuClearList,
            this.MenuPlayLists});
            this.MenuClearNowPlay.Name = "MenuClearNowPlay";
            // 
            // MenuRemThisSong
            // 
            this.MenuRemThisSong.Name = "MenuRemThisSong";
            this.MenuRemThisSong.Text = "Remove this song";
            this.MenuRemThisSong.Click += new System.EventHandler(this.MenuRemThisSong_Click);
            // 
            // MenuClearList
            // 
            this.MenuClearList.Name = "MenuClearList";
            this.MenuClearList.Text = "Clear the list";
            this.MenuClearList.Click += new System.EventHandler(this.MenuClearList_Click);
            // 
            // MenuPlayLists
            // 
            this.MenuPlayLists.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuLoadPlayList,
            this.MenuSavePlayList,
            this.MenuDeletePL});
            this.MenuPlayLists.Name = "MenuPlayLists";
            this.MenuPlayLists.Text = "Playlists";
            // 
            // MenuLoadPlayList
            // 
            this.MenuLoadPlayList.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuLoadPL_1,
            this.MenuLoadPL_2,
            this.MenuLoadPL_3,
            this.MenuLoadPL_4,
            this.MenuLoadPL_5});
            this.MenuLoadPlayList.Name = "MenuLoadPlayList";
            this.MenuLoadPlayList.Text = "Load";
            this.MenuLoadPlayList.MouseEnter += new System.EventHandler(this.MenuLoadPlayList_MouseEnter);
            // 
            // MenuLoadPL_1
            // 
            this.MenuLoadPL_1.Name = "MenuLoadPL_1";
            this.MenuLoadPL_1.Text = "Playlist 1";
            this.MenuLoadPL_1.Click += new System.EventHandler(this.MenuLoadPL_1_Click);
            // 
            // MenuLoadPL_2
            // 
            this.MenuLoadPL_2.Name = "MenuLoadPL_2";
            this.MenuLoadPL_2.Text = "Playlist 2";
            this.MenuLoadPL_2.Click += new System.EventHandler(this.MenuLoadPL_2_Click);
            // 
            // MenuLoadPL_3
            // 
            this.MenuLoadPL_3.Name = "MenuLoadPL_3";
            this.MenuLoadPL_3.Text = "Playlist 3";
            this.MenuLoadPL_3.Click += new System.EventHandler(this.MenuLoadPL_3_Click);
            // 
            // MenuLoadPL_4
            // 
            this.MenuLoadPL_4.Name = "MenuLoadPL_4";
            this.MenuLoadPL_4.Text = "Playlist 4";
            this.MenuLoadPL_4.Click += new System.EventHandler(this.MenuLoadPL_4_Click);
            // 
            // MenuLoadPL_5
            // 
            this.MenuLoadPL_5.Name = "MenuLoadPL_5";
            this.MenuLoadPL_5.Text = "Playlist 5";
            this.MenuLoadPL_5.Click += new System.EventHandler(this.MenuLoadPL_5_Click);
            // 
            // MenuSavePlayList
            // 
            this.MenuSavePlayList.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuSavePL_1,
            this.MenuSavePL_2,
            this.MenuSavePL_3,
            this.MenuSavePL_4,
            this.MenuSavePL_5});
            this.MenuSavePlayList.Name = "MenuSavePlayList";
            this.MenuSavePlayList.Text = "Save";
            this.MenuSavePlayList.MouseEnter += new System.EventHandler(this.MenuSavePlayList_MouseEnter);
            // 
            // MenuSavePL_1
            // 
            this.MenuSavePL_1.Name = "MenuSavePL_1";
            this.MenuSavePL_1.Text = "Playlist 1";
            this.MenuSavePL_1.Click += new System.EventHandler(this.MenuSavePL_1_Click);
            // 
            // MenuSavePL_2
            // 
            this.MenuSavePL_2.Name = "MenuSavePL_2";
            this.MenuSavePL_2.Text = "Playlist 2";
            this.MenuSavePL_2.Click += new System.EventHandler(this.MenuSavePL_2_Click);
            // 
            // MenuSavePL_3
            // 
            this.MenuSavePL_3.Name = "MenuSavePL_3";
            this.MenuSavePL_3.Text = "Playlist 3";
            this.MenuSavePL_3.Click += new System.EventHandler(this.MenuSavePL_3_Click);
            // 
            // MenuSavePL_4
            // 
            this.MenuSavePL_4.Name = "MenuSavePL_4";
            this.MenuSavePL_4.Text = "Playlist 4";
            this.MenuSavePL_4.Click += new System.EventHandler(this.MenuSavePL_4_Click);
            // 
            // MenuSavePL_5
            // 
            this.MenuSavePL_5.Name = "MenuSavePL_5";
            this.MenuSavePL_5.Text = "Playlist 5";
            this.MenuSavePL_5.Click += new System.EventHandler(this.MenuSavePL_5_Click);
            // 
            // MenuDeletePL
            // 
            this.MenuDeletePL.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuDelPlay_1,
            this.MenuDelPlay_2,
            this.MenuDelPlay_3,
            this.MenuDelPlay_4,
            this.MenuDelPlay_5});
            this.MenuDeletePL.Name = "MenuDeletePL";
            this.MenuDeletePL.Text = "Delete";
            this.MenuDeletePL.MouseEnter += new System.EventHandler(this.MenuDeletePL_MouseEnter);
            // 
            // MenuDelPlay_1
            // 
            this.MenuDelPlay_1.Name = "MenuDelPlay_1";
            this.MenuDelPlay_1.Text = "Playlist 1";
            this.MenuDelPlay_1.Click += new System.EventHandler(this.MenuDelPlay_1_Click);
            // 
            // MenuDelPlay_2
            // 
            this.MenuDelPlay_2.Name = "MenuDelPlay_2";
            this.MenuDelPlay_2.Text = "Playlist 2";
            this.MenuDelPlay_2.Click += new System.EventHandler(this.MenuDelPlay_2_Click);
            // 
            // MenuDelPlay_3
            // 
            this.MenuDelPlay_3.Name = "MenuDelPlay_3";
            this.MenuDelPlay_3.Text = "Playlist 3";
            this.MenuDelPlay_3.Click += new System.EventHandler(this.MenuDelPlay_3_Click);
            // 
            // MenuDelPlay_4
            // 
            this.MenuDelPlay_4.Name = "MenuDelPlay_4";
            this.MenuDelPlay_4.Text = "Playlist 4";
            this.MenuDelPlay_4.Click += new System.EventHandler(this.MenuDelPlay_4_Click);
            // 
            // MenuDelPlay_5
            // 
            this.MenuDelPlay_5.Name = "MenuDelPlay_5";
            this.MenuDelPlay_5.Text = "Playlist 5";
            this.MenuDelPlay_5.Click += new System.EventHandler(this.MenuDelPlay_5_Click);
            // 
            // MenuMusicFont
            // 
            this.MenuMusicFont.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuChangeFont});
            this.MenuMusicFont.Name = "MenuMusicFont";
            // 
            // MenuChangeFont
            // 
            this.MenuChangeFont.Name = "MenuChangeFont";
            this.MenuChangeFont.Text = "Change the font size...";
            this.MenuChangeFont.Click += new System.EventHandler(this.MenuChangeFont_Click);
            // 
            // PanelMain
            // 
            this.PanelMain.Controls.Add(this.PanelMovies);
            this.PanelMain.Controls.Add(this.PanelMovieBackground);
            this.PanelMain.Controls.Add(this.PanelMovieDetail);
            this.PanelMain.Controls.Add(this.PanelMusic);
            this.PanelMain.Location = new System.Drawing.Point(0, 0);
            this.PanelMain.Name = "PanelMain";
            this.PanelMain.Size = new System.Drawing.Size(1605, 973);
            // 
            // PanelMovies
            // 
            this.PanelMovies.Controls.Add(this.PanelMovieHeader);
            this.PanelMovies.Controls.Add(this.LabelHeadLine);
            this.PanelMovies.Controls.Add(this.PanelHighlighter);
            this.PanelMovies.Controls.Add(this.PctArrowUp);
            this.PanelMovies.Controls.Add(this.PctArrowDown);
            this.PanelMovies.Location = new System.Drawing.Point(0, 0);
            this.PanelMovies.Name = "PanelMovies";
            this.PanelMovies.Size = new System.Drawing.Size(1605, 973);
            this.PanelMovies.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.PanelMovies.ContextMenuStrip = this.MenuTextSize;
            this.PanelMovies.Click += new System.EventHandler(this.PanelMovies_Click);
            this.PanelMovies.Paint += new System.Windows.Forms.PaintEventHandler(this.PnlMovies_Paint);
            // 
            // PanelMovieHeader
            // 
            this.PanelMovieHeader.Controls.Add(this.PctDML_Logo);
            this.PanelMovieHeader.Controls.Add(this.LabelMovieNumOfNum);
            this.PanelMovieHeader.Controls.Add(this.LabelSorted);
            this.PanelMovieHeader.Controls.Add(this.LabelTitle);
            this.PanelMovieHeader.Controls.Add(this.PctTMDBLogo);
            this.PanelMovieHeader.Controls.Add(this.LabelTagline);
            this.PanelMovieHeader.Controls.Add(this.PctMyRatingHead);
            this.PanelMovieHeader.Controls.Add(this.PctMyRatingTick);
            this.PanelMovieHeader.Controls.Add(this.PctCurrentDtype);
            this.PanelMovieHeader.Controls.Add(this.PanelTopButtons);
            this.PanelMovieHeader.Location = new System.Drawing.Point(0, 0);
            this.PanelMovieHeader.Name = "PanelMovieHeader";
            this.PanelMovieHeader.Size = new System.Drawing.Size(1605, 60);
            this.PanelMovieHeader.BackColor = System.Drawing.Color.Black;
            this.PanelMovieHeader.ContextMenuStrip = this.MenuTopLabel;
            this.PanelMovieHeader.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PanelMovieHeader_MouseDown);
            // 
            // PctDML_Logo
            // 
            this.PctDML_Logo.Location = new System.Drawing.Point(6, 3);
            this.PctDML_Logo.Name = "PctDML_Logo";
            this.PctDML_Logo.Size = new System.Drawing.Size(50, 54);
            this.PctDML_Logo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PctDML_Logo.TabStop = false;
            // 
            // LabelMovieNumOfNum
            // 
            this.LabelMovieNumOfNum.Location = new System.Drawing.Point(58, 5);
            this.LabelMovieNumOfNum.Name = "LabelMovieNumOfNum";
            this.LabelMovieNumOfNum.Size = new System.Drawing.Size(110, 18);
            this.LabelMovieNumOfNum.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelMovieNumOfNum.ContextMenuStrip = this.MenuTopLabel;
            this.LabelMovieNumOfNum.AutoSize = false;
            this.LabelMovieNumOfNum.Text = "";
            this.LabelMovieNumOfNum.MouseDown += new System.Windows.Forms.MouseEventHandler(this.LabelMovieNumOfNum_MouseDown);
            // 
            // LabelSorted
            // 
            this.LabelSorted.Location = new System.Drawing.Point(150, 5);
            this.LabelSorted.Name = "LabelSorted";
            this.LabelSorted.Size = new System.Drawing.Size(560, 18);
            this.LabelSorted.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelSorted.ContextMenuStrip = this.MenuTopLabel;
            this.LabelSorted.AutoSize = false;
            this.LabelSorted.Text = "";
            this.LabelSorted.MouseDown += new System.Windows.Forms.MouseEventHandler(this.LabelSorted_MouseDown);
            // 
            // LabelTitle
            // 
            this.LabelTitle.Location = new System.Drawing.Point(58, 25);
            this.LabelTitle.Name = "LabelTitle";
            this.LabelTitle.Size = new System.Drawing.Size(680, 32);
            this.LabelTitle.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelTitle.ContextMenuStrip = this.MenuTopLabel;
            this.LabelTitle.AutoSize = false;
            this.LabelTitle.Text = "";
            this.LabelTitle.MouseDown += new System.Windows.Forms.MouseEventHandler(this.LabelTitle_MouseDown);
            // 
            // PctTMDBLogo
            // 
            this.PctTMDBLogo.Location = new System.Drawing.Point(742, 3);
            this.PctTMDBLogo.Name = "PctTMDBLogo";
            this.PctTMDBLogo.Size = new System.Drawing.Size(120, 50);
            this.PctTMDBLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PctTMDBLogo.TabStop = false;
            this.PctTMDBLogo.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PctTMDBLogo_MouseDown);
            // 
            // LabelTagline
            // 
            this.LabelTagline.Location = new System.Drawing.Point(872, 5);
            this.LabelTagline.Name = "LabelTagline";
            this.LabelTagline.Size = new System.Drawing.Size(640, 36);
            this.LabelTagline.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelTagline.ContextMenuStrip = this.MenuTopLabel;
            this.LabelTagline.AutoSize = false;
            this.LabelTagline.Text = "";
            this.LabelTagline.MouseDown += new System.Windows.Forms.MouseEventHandler(this.LabelTagline_MouseDown);
            // 
            // PctMyRatingHead
            // 
            this.PctMyRatingHead.Location = new System.Drawing.Point(1100, 34);
            this.PctMyRatingHead.Name = "PctMyRatingHead";
            this.PctMyRatingHead.Size = new System.Drawing.Size(87, 24);
            this.PctMyRatingHead.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.PctMyRatingHead.TabStop = false;
            this.PctMyRatingHead.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PctMyRatingHead_MouseDown);
            // 
            // PctMyRatingTick
            // 
            this.PctMyRatingTick.Location = new System.Drawing.Point(1188, 36);
            this.PctMyRatingTick.Name = "PctMyRatingTick";
            this.PctMyRatingTick.Size = new System.Drawing.Size(80, 22);
            this.PctMyRatingTick.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PctMyRatingTick.TabStop = false;
            this.PctMyRatingTick.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PctMyRatingTick_MouseDown);
            // 
            // PctCurrentDtype
            // 
            this.PctCurrentDtype.Location = new System.Drawing.Point(1269, 34);
            this.PctCurrentDtype.Name = "PctCurrentDtype";
            this.PctCurrentDtype.Size = new System.Drawing.Size(30, 24);
            this.PctCurrentDtype.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PctCurrentDtype.TabStop = false;
            // 
            // PanelTopButtons
            // 
            this.PanelTopButtons.Controls.Add(this.PctMusic);
            this.PanelTopButtons.Location = new System.Drawing.Point(1538, 3);
            this.PanelTopButtons.Name = "PanelTopButtons";
            this.PanelTopButtons.Size = new System.Drawing.Size(60, 54);
            // 
            // PctMusic
            // 
            this.PctMusic.Location = new System.Drawing.Point(5, 2);
            this.PctMusic.Name = "PctMusic";
            this.PctMusic.Size = new System.Drawing.Size(50, 50);
            this.PctMusic.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PctMusic.Image = global::DML.Properties.Resources.BtnBlackMusicRaisedSmall;
            this.PctMusic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PctMusic.TabStop = false;
            this.PctMusic.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PctMusic_MouseDown);
            this.PctMusic.MouseUp += new System.Windows.Forms.MouseEventHandler(this.PctMusic_MouseUp);
            // 
            // LabelHeadLine
            // 
            this.LabelHeadLine.Location = new System.Drawing.Point(0, 60);
            this.LabelHeadLine.Name = "LabelHeadLine";
            this.LabelHeadLine.Size = new System.Drawing.Size(1605, 3);
            this.LabelHeadLine.BackColor = System.Drawing.Color.BurlyWood;
            this.LabelHeadLine.AutoSize = false;
            this.LabelHeadLine.Text = "";
            // 
            // PanelHighlighter
            // 
            this.PanelHighlighter.Controls.Add(this.PctCurrentImage);
            this.PanelHighlighter.Location = new System.Drawing.Point(40, 400);
            this.PanelHighlighter.Name = "PanelHighlighter";
            this.PanelHighlighter.Size = new System.Drawing.Size(150, 230);
            this.PanelHighlighter.BackColor = System.Drawing.Color.Transparent;
            this.PanelHighlighter.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.PanelHighlighter.Visible = false;
            // 
            // PctCurrentImage
            // 
            this.PctCurrentImage.Location = new System.Drawing.Point(10, 10);
            this.PctCurrentImage.Name = "PctCurrentImage";
            this.PctCurrentImage.Size = new System.Drawing.Size(130, 210);
            this.PctCurrentImage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.PctCurrentImage.ContextMenuStrip = this.MenuMovieGrid;
            this.PctCurrentImage.TabStop = false;
            this.PctCurrentImage.Click += new System.EventHandler(this.PctCurrentImage_Click);
            this.PctCurrentImage.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PctCurrentImage_MouseDown);
            // 
            // PctArrowUp
            // 
            this.PctArrowUp.Location = new System.Drawing.Point(1570, 600);
            this.PctArrowUp.Name = "PctArrowUp";
            this.PctArrowUp.Size = new System.Drawing.Size(24, 28);
            this.PctArrowUp.BackColor = System.Drawing.Color.Transparent;
            this.PctArrowUp.BackgroundImage = global::DML.Properties.Resources.DataGridUpArrow;
            this.PctArrowUp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.PctArrowUp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PctArrowUp.TabStop = false;
            this.PctArrowUp.Visible = false;
            this.PctArrowUp.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PctArrowUp_MouseDown);
            this.PctArrowUp.MouseEnter += new System.EventHandler(this.PctArrowUp_MouseEnter);
            this.PctArrowUp.MouseLeave += new System.EventHandler(this.PctArrowUp_MouseLeave);
            this.PctArrowUp.MouseUp += new System.Windows.Forms.MouseEventHandler(this.PctArrowUp_MouseUp);
            // 
            // PctArrowDown
            // 
            this.PctArrowDown.Location = new System.Drawing.Point(1570, 400);
            this.PctArrowDown.Name = "PctArrowDown";
            this.PctArrowDown.Size = new System.Drawing.Size(24, 28);
            this.PctArrowDown.BackColor = System.Drawing.Color.Transparent;
            this.PctArrowDown.BackgroundImage = global::DML.Properties.Resources.DataGridDownArrow;
            this.PctArrowDown.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.PctArrowDown.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PctArrowDown.TabStop = false;
            this.PctArrowDown.Visible = false;
            this.PctArrowDown.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PctArrowDown_MouseDown);
            this.PctArrowDown.MouseEnter += new System.EventHandler(this.PctArrowDown_MouseEnter);
            this.PctArrowDown.MouseLeave += new System.EventHandler(this.PctArrowDown_MouseLeave);
            this.PctArrowDown.MouseUp += new System.Windows.Forms.MouseEventHandler(this.PctArrowDown_MouseUp);
            // 
            // PanelMovieBackground
            // 
            this.PanelMovieBackground.Location = new System.Drawing.Point(0, 0);
            this.PanelMovieBackground.Name = "PanelMovieBackground";
            this.PanelMovieBackground.Size = new System.Drawing.Size(1605, 973);
            this.PanelMovieBackground.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.PanelMovieBackground.Click += new System.EventHandler(this.PanelMovieDetail_Click);
            // 
            // PanelMovieDetail
            // 
            this.PanelMovieDetail.Controls.Add(this.LabelMovieTitle);
            this.PanelMovieDetail.Controls.Add(this.PanelMovieDetails);
            this.PanelMovieDetail.Controls.Add(this.PCTMovieCover);
            this.PanelMovieDetail.Controls.Add(this.PanelTaglineOview);
            this.PanelMovieDetail.Controls.Add(this.LabelActorsHead);
            this.PanelMovieDetail.Controls.Add(this.PanelActors);
            this.PanelMovieDetail.Controls.Add(this.LabelCrewHead);
            this.PanelMovieDetail.Controls.Add(this.PanelCrew);
            this.PanelMovieDetail.Location = new System.Drawing.Point(0, 0);
            this.PanelMovieDetail.Name = "PanelMovieDetail";
            this.PanelMovieDetail.Size = new System.Drawing.Size(1605, 973);
            this.PanelMovieDetail.BackColor = System.Drawing.Color.Black;
            this.PanelMovieDetail.Click += new System.EventHandler(this.PanelMovieDetail_Click);
            // 
            // LabelMovieTitle
            // 
            this.LabelMovieTitle.Location = new System.Drawing.Point(2, 4);
            this.LabelMovieTitle.Name = "LabelMovieTitle";
            this.LabelMovieTitle.Size = new System.Drawing.Size(1575, 36);
            this.LabelMovieTitle.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelMovieTitle.AutoSize = false;
            this.LabelMovieTitle.Text = "";
            // 
            // PanelMovieDetails
            // 
            this.PanelMovieDetails.Controls.Add(this.LabelReleaseDateHead);
            this.PanelMovieDetails.Controls.Add(this.LabelReleaseDateText);
            this.PanelMovieDetails.Controls.Add(this.LabelRuntimeHead);
            this.PanelMovieDetails.Controls.Add(this.LabelRuntimeText);
            this.PanelMovieDetails.Controls.Add(this.LabelCertHead);
            this.PanelMovieDetails.Controls.Add(this.LabelCertText);
            this.PanelMovieDetails.Controls.Add(this.LabelBudgetHead);
            this.PanelMovieDetails.Controls.Add(this.LabelBudgetText);
            this.PanelMovieDetails.Controls.Add(this.LabelRevenueHead);
            this.PanelMovieDetails.Controls.Add(this.LabelRevenueText);
            this.PanelMovieDetails.Controls.Add(this.LabelDiscTypeHead);
            this.PanelMovieDetails.Controls.Add(this.PCTDTypeInfo);
            this.PanelMovieDetails.Controls.Add(this.LabelGenreHead);
            this.PanelMovieDetails.Controls.Add(this.LabelGenreText);
            this.PanelMovieDetails.Controls.Add(this.LabelStudioHead);
            this.PanelMovieDetails.Controls.Add(this.LabelStudioText);
            this.PanelMovieDetails.Controls.Add(this.LabelDateAddedHead);
            this.PanelMovieDetails.Controls.Add(this.LabelDateAddedText);
            this.PanelMovieDetails.Controls.Add(this.LabelLastUpdateHead);
            this.PanelMovieDetails.Controls.Add(this.LabelLastUpdateText);
            this.PanelMovieDetails.Controls.Add(this.LabelLine1);
            this.PanelMovieDetails.Controls.Add(this.LabelDiscLocHead);
            this.PanelMovieDetails.Controls.Add(this.LabelDiscLocText);
            this.PanelMovieDetails.Controls.Add(this.LabelDiscLoanHead);
            this.PanelMovieDetails.Controls.Add(this.LabelDiscLoanText);
            this.PanelMovieDetails.Controls.Add(this.LabelTaglineHead);
            this.PanelMovieDetails.Controls.Add(this.LabelTaglineText);
            this.PanelMovieDetails.Controls.Add(this.LabelMyRateHead);
            this.PanelMovieDetails.Controls.Add(this.PCTMovieRating);
            this.PanelMovieDetails.Location = new System.Drawing.Point(3, 68);
            this.PanelMovieDetails.Name = "PanelMovieDetails";
            this.PanelMovieDetails.Size = new System.Drawing.Size(351, 880);
            this.PanelMovieDetails.Click += new System.EventHandler(this.PanelMovieDetails_Click);
            this.PanelMovieDetails.MouseUp += new System.Windows.Forms.MouseEventHandler(this.PanelMovieDetails_MouseUp);
            // 
            // LabelReleaseDateHead
            // 
            this.LabelReleaseDateHead.Location = new System.Drawing.Point(2, 6);
            this.LabelReleaseDateHead.Name = "LabelReleaseDateHead";
            this.LabelReleaseDateHead.AutoSize = true;
            this.LabelReleaseDateHead.Text = "Released:";
            // 
            // LabelReleaseDateText
            // 
            this.LabelReleaseDateText.Location = new System.Drawing.Point(110, 6);
            this.LabelReleaseDateText.Name = "LabelReleaseDateText";
            this.LabelReleaseDateText.AutoSize = true;
            this.LabelReleaseDateText.Text = "";
            // 
            // LabelRuntimeHead
            // 
            this.LabelRuntimeHead.Location = new System.Drawing.Point(2, 46);
            this.LabelRuntimeHead.Name = "LabelRuntimeHead";
            this.LabelRuntimeHead.AutoSize = true;
            this.LabelRuntimeHead.Text = "Runtime:";
            // 
            // LabelRuntimeText
            // 
            this.LabelRuntimeText.Location = new System.Drawing.Point(110, 46);
            this.LabelRuntimeText.Name = "LabelRuntimeText";
            this.LabelRuntimeText.AutoSize = true;
            this.LabelRuntimeText.Text = "";
            // 
            // LabelCertHead
            // 
            this.LabelCertHead.Location = new System.Drawing.Point(2, 86);
            this.LabelCertHead.Name = "LabelCertHead";
            this.LabelCertHead.AutoSize = true;
            this.LabelCertHead.Text = "Cert:";
            // 
            // LabelCertText
            // 
            this.LabelCertText.Location = new System.Drawing.Point(110, 86);
            this.LabelCertText.Name = "LabelCertText";
            this.LabelCertText.AutoSize = true;
            this.LabelCertText.Text = "";
            // 
            // LabelBudgetHead
            // 
            this.LabelBudgetHead.Location = new System.Drawing.Point(2, 126);
            this.LabelBudgetHead.Name = "LabelBudgetHead";
            this.LabelBudgetHead.AutoSize = true;
            this.LabelBudgetHead.Text = "Budget:";
            // 
            // LabelBudgetText
            // 
            this.LabelBudgetText.Location = new System.Drawing.Point(110, 126);
            this.LabelBudgetText.Name = "LabelBudgetText";
            this.LabelBudgetText.AutoSize = true;
            this.LabelBudgetText.Text = "";
            // 
            // LabelRevenueHead
            // 
            this.LabelRevenueHead.Location = new System.Drawing.Point(2, 166);
            this.LabelRevenueHead.Name = "LabelRevenueHead";
            this.LabelRevenueHead.AutoSize = true;
            this.LabelRevenueHead.Text = "Revenue:";
            // 
            // LabelRevenueText
            // 
            this.LabelRevenueText.Location = new System.Drawing.Point(110, 166);
            this.LabelRevenueText.Name = "LabelRevenueText";
            this.LabelRevenueText.AutoSize = true;
            this.LabelRevenueText.Text = "";
            // 
            // LabelDiscTypeHead
            // 
            this.LabelDiscTypeHead.Location = new System.Drawing.Point(2, 206);
            this.LabelDiscTypeHead.Name = "LabelDiscTypeHead";
            this.LabelDiscTypeHead.AutoSize = true;
            this.LabelDiscTypeHead.Text = "Disc Type:";
            // 
            // PCTDTypeInfo
            // 
            this.PCTDTypeInfo.Location = new System.Drawing.Point(113, 198);
            this.PCTDTypeInfo.Name = "PCTDTypeInfo";
            this.PCTDTypeInfo.Size = new System.Drawing.Size(33, 33);
            this.PCTDTypeInfo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PCTDTypeInfo.TabStop = false;
            // 
            // LabelGenreHead
            // 
            this.LabelGenreHead.Location = new System.Drawing.Point(2, 246);
            this.LabelGenreHead.Name = "LabelGenreHead";
            this.LabelGenreHead.AutoSize = true;
            this.LabelGenreHead.Text = "Genre:";
            // 
            // LabelGenreText
            // 
            this.LabelGenreText.Location = new System.Drawing.Point(110, 246);
            this.LabelGenreText.Name = "LabelGenreText";
            this.LabelGenreText.AutoSize = true;
            this.LabelGenreText.Text = "";
            // 
            // LabelStudioHead
            // 
            this.LabelStudioHead.Location = new System.Drawing.Point(2, 286);
            this.LabelStudioHead.Name = "LabelStudioHead";
            this.LabelStudioHead.AutoSize = true;
            this.LabelStudioHead.Text = "Studios:";
            // 
            // LabelStudioText
            // 
            this.LabelStudioText.Location = new System.Drawing.Point(2, 310);
            this.LabelStudioText.Name = "LabelStudioText";
            this.LabelStudioText.AutoSize = true;
            this.LabelStudioText.Text = "";
            // 
            // LabelDateAddedHead
            // 
            this.LabelDateAddedHead.Location = new System.Drawing.Point(2, 350);
            this.LabelDateAddedHead.Name = "LabelDateAddedHead";
            this.LabelDateAddedHead.AutoSize = true;
            this.LabelDateAddedHead.Text = "Added:";
            // 
            // LabelDateAddedText
            // 
            this.LabelDateAddedText.Location = new System.Drawing.Point(110, 350);
            this.LabelDateAddedText.Name = "LabelDateAddedText";
            this.LabelDateAddedText.AutoSize = true;
            this.LabelDateAddedText.Text = "";
            // 
            // LabelLastUpdateHead
            // 
            this.LabelLastUpdateHead.Location = new System.Drawing.Point(2, 390);
            this.LabelLastUpdateHead.Name = "LabelLastUpdateHead";
            this.LabelLastUpdateHead.AutoSize = true;
            this.LabelLastUpdateHead.Text = "Updated:";
            // 
            // LabelLastUpdateText
            // 
            this.LabelLastUpdateText.Location = new System.Drawing.Point(110, 390);
            this.LabelLastUpdateText.Name = "LabelLastUpdateText";
            this.LabelLastUpdateText.AutoSize = true;
            this.LabelLastUpdateText.Text = "";
            // 
            // LabelLine1
            // 
            this.LabelLine1.Location = new System.Drawing.Point(2, 414);
            this.LabelLine1.Name = "LabelLine1";
            this.LabelLine1.Size = new System.Drawing.Size(320, 2);
            this.LabelLine1.BackColor = System.Drawing.Color.BurlyWood;
            this.LabelLine1.AutoSize = false;
            this.LabelLine1.Text = "";
            // 
            // LabelDiscLocHead
            // 
            this.LabelDiscLocHead.Location = new System.Drawing.Point(2, 430);
            this.LabelDiscLocHead.Name = "LabelDiscLocHead";
            this.LabelDiscLocHead.AutoSize = true;
            this.LabelDiscLocHead.Text = "Location:";
            // 
            // LabelDiscLocText
            // 
            this.LabelDiscLocText.Location = new System.Drawing.Point(110, 430);
            this.LabelDiscLocText.Name = "LabelDiscLocText";
            this.LabelDiscLocText.AutoSize = true;
            this.LabelDiscLocText.Text = "";
            // 
            // LabelDiscLoanHead
            // 
            this.LabelDiscLoanHead.Location = new System.Drawing.Point(2, 470);
            this.LabelDiscLoanHead.Name = "LabelDiscLoanHead";
            this.LabelDiscLoanHead.AutoSize = true;
            this.LabelDiscLoanHead.Text = "On Loan:";
            // 
            // LabelDiscLoanText
            // 
            this.LabelDiscLoanText.Location = new System.Drawing.Point(110, 470);
            this.LabelDiscLoanText.Name = "LabelDiscLoanText";
            this.LabelDiscLoanText.AutoSize = true;
            this.LabelDiscLoanText.Text = "";
            // 
            // LabelTaglineHead
            // 
            this.LabelTaglineHead.Location = new System.Drawing.Point(2, 510);
            this.LabelTaglineHead.Name = "LabelTaglineHead";
            this.LabelTaglineHead.AutoSize = true;
            this.LabelTaglineHead.Text = "Tagline:";
            // 
            // LabelTaglineText
            // 
            this.LabelTaglineText.Location = new System.Drawing.Point(2, 534);
            this.LabelTaglineText.Name = "LabelTaglineText";
            this.LabelTaglineText.AutoSize = true;
            this.LabelTaglineText.Text = "";
            // 
            // LabelMyRateHead
            // 
            this.LabelMyRateHead.Location = new System.Drawing.Point(2, 850);
            this.LabelMyRateHead.Name = "LabelMyRateHead";
            this.LabelMyRateHead.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.LabelMyRateHead.AutoSize = true;
            this.LabelMyRateHead.Text = "Rating:";
            // 
            // PCTMovieRating
            // 
            this.PCTMovieRating.Location = new System.Drawing.Point(110, 848);
            this.PCTMovieRating.Name = "PCTMovieRating";
            this.PCTMovieRating.Size = new System.Drawing.Size(80, 22);
            this.PCTMovieRating.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.PCTMovieRating.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PCTMovieRating.TabStop = false;
            // 
            // PCTMovieCover
            // 
            this.PCTMovieCover.Location = new System.Drawing.Point(401, 74);
            this.PCTMovieCover.Name = "PCTMovieCover";
            this.PCTMovieCover.Size = new System.Drawing.Size(300, 450);
            this.PCTMovieCover.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.PCTMovieCover.TabStop = false;
            this.PCTMovieCover.MouseUp += new System.Windows.Forms.MouseEventHandler(this.PCTMovieCover_MouseUp);
            // 
            // PanelTaglineOview
            // 
            this.PanelTaglineOview.Controls.Add(this.LabelOverviewHead);
            this.PanelTaglineOview.Controls.Add(this.LabelOverviewText);
            this.PanelTaglineOview.Location = new System.Drawing.Point(401, 534);
            this.PanelTaglineOview.Name = "PanelTaglineOview";
            this.PanelTaglineOview.Size = new System.Drawing.Size(391, 400);
            this.PanelTaglineOview.AutoScroll = true;
            this.PanelTaglineOview.MouseUp += new System.Windows.Forms.MouseEventHandler(this.PanelTaglineOview_MouseUp);
            // 
            // LabelOverviewHead
            // 
            this.LabelOverviewHead.Location = new System.Drawing.Point(5, 5);
            this.LabelOverviewHead.Name = "LabelOverviewHead";
            this.LabelOverviewHead.AutoSize = true;
            this.LabelOverviewHead.Text = "Overview";
            // 
            // LabelOverviewText
            // 
            this.LabelOverviewText.Location = new System.Drawing.Point(5, 30);
            this.LabelOverviewText.Name = "LabelOverviewText";
            this.LabelOverviewText.AutoSize = true;
            this.LabelOverviewText.Text = "";
            this.LabelOverviewText.MouseUp += new System.Windows.Forms.MouseEventHandler(this.LabelOverviewText_MouseUp);
            // 
            // LabelActorsHead
            // 
            this.LabelActorsHead.Location = new System.Drawing.Point(812, 38);
            this.LabelActorsHead.Name = "LabelActorsHead";
            this.LabelActorsHead.AutoSize = true;
            this.LabelActorsHead.Text = "Cast";
            // 
            // PanelActors
            // 
            this.PanelActors.Controls.Add(this.LabelActorsText);
            this.PanelActors.Location = new System.Drawing.Point(812, 60);
            this.PanelActors.Name = "PanelActors";
            this.PanelActors.Size = new System.Drawing.Size(381, 860);
            this.PanelActors.AutoScroll = true;
            this.PanelActors.MouseUp += new System.Windows.Forms.MouseEventHandler(this.PanelActors_MouseUp);
            // 
            // LabelActorsText
            // 
            this.LabelActorsText.Location = new System.Drawing.Point(5, 5);
            this.LabelActorsText.Name = "LabelActorsText";
            this.LabelActorsText.AutoSize = true;
            this.LabelActorsText.Text = "";
            this.LabelActorsText.MouseUp += new System.Windows.Forms.MouseEventHandler(this.LabelActorsText_MouseUp);
            // 
            // LabelCrewHead
            // 
            this.LabelCrewHead.Location = new System.Drawing.Point(1223, 38);
            this.LabelCrewHead.Name = "LabelCrewHead";
            this.LabelCrewHead.AutoSize = true;
            this.LabelCrewHead.Text = "Crew";
            // 
            // PanelCrew
            // 
            this.PanelCrew.Controls.Add(this.LabelCrewText);
            this.PanelCrew.Location = new System.Drawing.Point(1213, 60);
            this.PanelCrew.Name = "PanelCrew";
            this.PanelCrew.Size = new System.Drawing.Size(381, 860);
            this.PanelCrew.AutoScroll = true;
            this.PanelCrew.MouseUp += new System.Windows.Forms.MouseEventHandler(this.PanelCrew_MouseUp);
            // 
            // LabelCrewText
            // 
            this.LabelCrewText.Location = new System.Drawing.Point(5, 5);
            this.LabelCrewText.Name = "LabelCrewText";
            this.LabelCrewText.AutoSize = true;
            this.LabelCrewText.Text = "";
            this.LabelCrewText.MouseUp += new System.Windows.Forms.MouseEventHandler(this.LabelCrewText_MouseUp);
            // 
            // PanelMusic
            // 
            this.PanelMusic.Controls.Add(this.PanelAlbumParent);
            this.PanelMusic.Controls.Add(this.PanelThisAlbum);
            this.PanelMusic.Controls.Add(this.PanelPlayer);
            this.PanelMusic.Controls.Add(this.PanelAudioControls);
            this.PanelMusic.Controls.Add(this.PanelMusicHeader);
            this.PanelMusic.Controls.Add(this.PanelDMLReturn);
            this.PanelMusic.Location = new System.Drawing.Point(0, 0);
            this.PanelMusic.Name = "PanelMusic";
            this.PanelMusic.Size = new System.Drawing.Size(1605, 973);
            this.PanelMusic.Visible = false;
            // 
            // PanelAlbumParent
            // 
            this.PanelAlbumParent.Controls.Add(this.PctCoverArt);
            this.PanelAlbumParent.Controls.Add(this.ListAlbums);
            this.PanelAlbumParent.Location = new System.Drawing.Point(10, 20);
            this.PanelAlbumParent.Name = "PanelAlbumParent";
            this.PanelAlbumParent.Size = new System.Drawing.Size(300, 933);
            // 
            // PctCoverArt
            // 
            this.PctCoverArt.Location = new System.Drawing.Point(5, 5);
            this.PctCoverArt.Name = "PctCoverArt";
            this.PctCoverArt.Size = new System.Drawing.Size(290, 285);
            this.PctCoverArt.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.PctCoverArt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PctCoverArt.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PctCoverArt_MouseDown);
            // 
            // ListAlbums
            // 
            this.ListAlbums.Location = new System.Drawing.Point(5, 300);
            this.ListAlbums.Name = "ListAlbums";
            this.ListAlbums.Size = new System.Drawing.Size(290, 623);
            this.ListAlbums.AllowDrop = true;
            this.ListAlbums.ContextMenuStrip = this.MenuMusicFont;
            this.ListAlbums.FormattingEnabled = true;
            this.ListAlbums.DragDrop += new System.Windows.Forms.DragEventHandler(this.ListAlbums_DragDrop);
            this.ListAlbums.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ListAlbums_KeyUp);
            this.ListAlbums.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ListAlbums_MouseDown);
            // 
            // PanelThisAlbum
            // 
            this.PanelThisAlbum.Controls.Add(this.ListSongs);
            this.PanelThisAlbum.Location = new System.Drawing.Point(320, 300);
            this.PanelThisAlbum.Name = "PanelThisAlbum";
            this.PanelThisAlbum.Size = new System.Drawing.Size(845, 653);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Title";
            this.columnHeader1.Width = 300;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Length";
            this.columnHeader2.Width = 60;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Album";
            this.columnHeader3.Width = 400;
            // 
            // ListSongs
            // 
            this.ListSongs.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3});
            this.ListSongs.Location = new System.Drawing.Point(15, 15);
            this.ListSongs.Name = "ListSongs";
            this.ListSongs.Size = new System.Drawing.Size(813, 621);
            this.ListSongs.AllowDrop = true;
            this.ListSongs.ContextMenuStrip = this.MenuMusicFont;
            this.ListSongs.FullRowSelect = true;
            this.ListSongs.HideSelection = false;
            this.ListSongs.MultiSelect = true;
            this.ListSongs.Sorting = System.Windows.Forms.SortOrder.None;
            this.ListSongs.UseCompatibleStateImageBehavior = false;
            this.ListSongs.View = System.Windows.Forms.View.Details;
            this.ListSongs.Click += new System.EventHandler(this.ListSongs_Click);
            this.ListSongs.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.ListSongs_ColumnClick);
            this.ListSongs.DoubleClick += new System.EventHandler(this.ListSongs_DoubleClick);
            this.ListSongs.DragDrop += new System.Windows.Forms.DragEventHandler(this.ListSongs_DragDrop);
            this.ListSongs.DragEnter += new System.Windows.Forms.DragEventHandler(this.ListSongs_DragEnter);
            this.ListSongs.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.ListSongs_ItemDrag);
            this.ListSongs.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ListSongs_KeyUp);
            this.ListSongs.MouseEnter += new System.EventHandler(this.ListSongs_MouseEnter);
            // 
            // PanelPlayer
            // 
            this.PanelPlayer.Controls.Add(this.PanelGrpBoxControls);
            this.PanelPlayer.Controls.Add(this.pnlPlayerControl);
            this.PanelPlayer.Controls.Add(this.ListNowPlaying);
            this.PanelPlayer.Location = new System.Drawing.Point(1185, 20);
            this.PanelPlayer.Name = "PanelPlayer";
            this.PanelPlayer.Size = new System.Drawing.Size(400, 933);
            // 
            // PanelGrpBoxControls
            // 
            this.PanelGrpBoxControls.Controls.Add(this.GrpVol);
            this.PanelGrpBoxControls.Controls.Add(this.GrpVolRL);
            this.PanelGrpBoxControls.Location = new System.Drawing.Point(10, 15);
            this.PanelGrpBoxControls.Name = "PanelGrpBoxControls";
            this.PanelGrpBoxControls.Size = new System.Drawing.Size(380, 250);
            // 
            // GrpVol
            // 
            this.GrpVol.Controls.Add(this.TrkVolAll);
            this.GrpVol.Controls.Add(this.LabelVol);
            this.GrpVol.Controls.Add(this.LabelVol0);
            this.GrpVol.Controls.Add(this.LabelVol5);
            this.GrpVol.Controls.Add(this.LabelVol10);
            this.GrpVol.Controls.Add(this.LabelVol15);
            this.GrpVol.Controls.Add(this.LabelVol20);
            this.GrpVol.Controls.Add(this.LabelVol25);
            this.GrpVol.Controls.Add(this.LabelVol30);
            this.GrpVol.Controls.Add(this.LabelVol35);
            this.GrpVol.Controls.Add(this.LabelVol40);
            this.GrpVol.Controls.Add(this.LabelVol45);
            this.GrpVol.Controls.Add(this.LabelVol50);
            this.GrpVol.Controls.Add(this.LabelVol55);
            this.GrpVol.Controls.Add(this.LabelVol60);
            this.GrpVol.Controls.Add(this.LabelVol65);
            this.GrpVol.Controls.Add(this.LabelVol70);
            this.GrpVol.Controls.Add(this.LabelVol75);
            this.GrpVol.Controls.Add(this.LabelVol80);
            this.GrpVol.Controls.Add(this.LabelVol85);
            this.GrpVol.Controls.Add(this.LabelVol90);
            this.GrpVol.Controls.Add(this.LabelVol95);
            this.GrpVol.Controls.Add(this.LabelVol100);
            this.GrpVol.Controls.Add(this.panel1);
            this.GrpVol.Location = new System.Drawing.Point(5, 3);
            this.GrpVol.Name = "GrpVol";
            this.GrpVol.Size = new System.Drawing.Size(370, 120);
            this.GrpVol.Text = "Volume";
            this.GrpVol.TabStop = false;
            // 
            // TrkVolAll
            // 
            this.TrkVolAll.Location = new System.Drawing.Point(10, 20);
            this.TrkVolAll.Name = "TrkVolAll";
            this.TrkVolAll.Size = new System.Drawing.Size(300, 45);
            this.TrkVolAll.LargeChange = 10;
            this.TrkVolAll.Maximum = 100;
            this.TrkVolAll.TickFrequency = 10;
            this.TrkVolAll.TickStyle = System.Windows.Forms.TickStyle.None;
            this.TrkVolAll.Scroll += new System.EventHandler(this.TrkVolAll_Scroll);
            // 
            // LabelVol
            // 
            this.LabelVol.Location = new System.Drawing.Point(318, 28);
            this.LabelVol.Name = "LabelVol";
            this.LabelVol.Size = new System.Drawing.Size(45, 20);
            this.LabelVol.AutoSize = false;
            this.LabelVol.Text = "0";
            // 
            // LabelVol0
            // 
            this.LabelVol0.Location = new System.Drawing.Point(12, 72);
            this.LabelVol0.Name = "LabelVol0";
            this.LabelVol0.Size = new System.Drawing.Size(12, 18);
            this.LabelVol0.BackColor = System.Drawing.Color.DimGray;
            this.LabelVol0.AutoSize = false;
            this.LabelVol0.Text = "";
            // 
            // LabelVol5
            // 
            this.LabelVol5.Location = new System.Drawing.Point(28, 72);
            this.LabelVol5.Name = "LabelVol5";
            this.LabelVol5.Size = new System.Drawing.Size(12, 18);
            this.LabelVol5.BackColor = System.Drawing.Color.DimGray;
            this.LabelVol5.AutoSize = false;
            this.LabelVol5.Text = "";
            // 
            // LabelVol10
            // 
            this.LabelVol10.Location = new System.Drawing.Point(44, 72);
            this.LabelVol10.Name = "LabelVol10";
            this.LabelVol10.Size = new System.Drawing.Size(12, 18);
            this.LabelVol10.BackColor = System.Drawing.Color.DimGray;
            this.LabelVol10.AutoSize = false;
            this.LabelVol10.Text = "";
            // 
            // LabelVol15
            // 
            this.LabelVol15.Location = new System.Drawing.Point(60, 72);
            this.LabelVol15.Name = "LabelVol15";
            this.LabelVol15.Size = new System.Drawing.Size(12, 18);
            this.LabelVol15.BackColor = System.Drawing.Color.DimGray;
            this.LabelVol15.AutoSize = false;
            this.LabelVol15.Text = "";
            // 
            // LabelVol20
            // 
            this.LabelVol20.Location = new System.Drawing.Point(76, 72);
            this.LabelVol20.Name = "LabelVol20";
            this.LabelVol20.Size = new System.Drawing.Size(12, 18);
            this.LabelVol20.BackColor = System.Drawing.Color.DimGray;
            this.LabelVol20.AutoSize = false;
            this.LabelVol20.Text = "";
            // 
            // LabelVol25
            // 
            this.LabelVol25.Location = new System.Drawing.Point(92, 72);
            this.LabelVol25.Name = "LabelVol25";
            this.LabelVol25.Size = new System.Drawing.Size(12, 18);
            this.LabelVol25.BackColor = System.Drawing.Color.DimGray;
            this.LabelVol25.AutoSize = false;
            this.LabelVol25.Text = "";
            // 
            // LabelVol30
            // 
            this.LabelVol30.Location = new System.Drawing.Point(108, 72);
            this.LabelVol30.Name = "LabelVol30";
            this.LabelVol30.Size = new System.Drawing.Size(12, 18);
            this.LabelVol30.BackColor = System.Drawing.Color.DimGray;
            this.LabelVol30.AutoSize = false;
            this.LabelVol30.Text = "";
            // 
            // LabelVol35
            // 
            this.LabelVol35.Location = new System.Drawing.Point(124, 72);
            this.LabelVol35.Name = "LabelVol35";
            this.LabelVol35.Size = new System.Drawing.Size(12, 18);
            this.LabelVol35.BackColor = System.Drawing.Color.DimGray;
            this.LabelVol35.AutoSize = false;
            this.LabelVol35.Text = "";
            // 
            // LabelVol40
            // 
            this.LabelVol40.Location = new System.Drawing.Point(140, 72);
            this.LabelVol40.Name = "LabelVol40";
            this.LabelVol40.Size = new System.Drawing.Size(12, 18);
            this.LabelVol40.BackColor = System.Drawing.Color.DimGray;
            this.LabelVol40.AutoSize = false;
            this.LabelVol40.Text = "";
            // 
            // LabelVol45
            // 
            this.LabelVol45.Location = new System.Drawing.Point(156, 72);
            this.LabelVol45.Name = "LabelVol45";
            this.LabelVol45.Size = new System.Drawing.Size(12, 18);
            this.LabelVol45.BackColor = System.Drawing.Color.DimGray;
            this.LabelVol45.AutoSize = false;
            this.LabelVol45.Text = "";
            // 
            // LabelVol50
            // 
            this.LabelVol50.Location = new System.Drawing.Point(172, 72);
            this.LabelVol50.Name = "LabelVol50";
            this.LabelVol50.Size = new System.Drawing.Size(12, 18);
            this.LabelVol50.BackColor = System.Drawing.Color.DimGray;
            this.LabelVol50.AutoSize = false;
            this.LabelVol50.Text = "";
            // 
            // LabelVol55
            // 
            this.LabelVol55.Location = new System.Drawing.Point(188, 72);
            this.LabelVol55.Name = "LabelVol55";
            this.LabelVol55.Size = new System.Drawing.Size(12, 18);
            this.LabelVol55.BackColor = System.Drawing.Color.DimGray;
            this.LabelVol55.AutoSize = false;
            this.LabelVol55.Text = "";
            // 
            // LabelVol60
            // 
            this.LabelVol60.Location = new System.Drawing.Point(204, 72);
            this.LabelVol60.Name = "LabelVol60";
            this.LabelVol60.Size = new System.Drawing.Size(12, 18);
            this.LabelVol60.BackColor = System.Drawing.Color.DimGray;
            this.LabelVol60.AutoSize = false;
            this.LabelVol60.Text = "";
            // 
            // LabelVol65
            // 
            this.LabelVol65.Location = new System.Drawing.Point(220, 72);
            this.LabelVol65.Name = "LabelVol65";
            this.LabelVol65.Size = new System.Drawing.Size(12, 18);
            this.LabelVol65.BackColor = System.Drawing.Color.DimGray;
            this.LabelVol65.AutoSize = false;
            this.LabelVol65.Text = "";
            // 
            // LabelVol70
            // 
            this.LabelVol70.Location = new System.Drawing.Point(236, 72);
            this.LabelVol70.Name = "LabelVol70";
            this.LabelVol70.Size = new System.Drawing.Size(12, 18);
            this.LabelVol70.BackColor = System.Drawing.Color.DimGray;
            this.LabelVol70.AutoSize = false;
            this.LabelVol70.Text = "";
            // 
            // LabelVol75
            // 
            this.LabelVol75.Location = new System.Drawing.Point(252, 72);
            this.LabelVol75.Name = "LabelVol75";
            this.LabelVol75.Size = new System.Drawing.Size(12, 18);
            this.LabelVol75.BackColor = System.Drawing.Color.DimGray;
            this.LabelVol75.AutoSize = false;
            this.LabelVol75.Text = "";
            // 
            // LabelVol80
            // 
            this.LabelVol80.Location = new System.Drawing.Point(268, 72);
            this.LabelVol80.Name = "LabelVol80";
            this.LabelVol80.Size = new System.Drawing.Size(12, 18);
            this.LabelVol80.BackColor = System.Drawing.Color.DimGray;
            this.LabelVol80.AutoSize = false;
            this.LabelVol80.Text = "";
            // 
            // LabelVol85
            // 
            this.LabelVol85.Location = new System.Drawing.Point(284, 72);
            this.LabelVol85.Name = "LabelVol85";
            this.LabelVol85.Size = new System.Drawing.Size(12, 18);
            this.LabelVol85.BackColor = System.Drawing.Color.DimGray;
            this.LabelVol85.AutoSize = false;
            this.LabelVol85.Text = "";
            // 
            // LabelVol90
            // 
            this.LabelVol90.Location = new System.Drawing.Point(300, 72);
            this.LabelVol90.Name = "LabelVol90";
            this.LabelVol90.Size = new System.Drawing.Size(12, 18);
            this.LabelVol90.BackColor = System.Drawing.Color.DimGray;
            this.LabelVol90.AutoSize = false;
            this.LabelVol90.Text = "";
            // 
            // LabelVol95
            // 
            this.LabelVol95.Location = new System.Drawing.Point(316, 72);
            this.LabelVol95.Name = "LabelVol95";
            this.LabelVol95.Size = new System.Drawing.Size(12, 18);
            this.LabelVol95.BackColor = System.Drawing.Color.DimGray;
            this.LabelVol95.AutoSize = false;
            this.LabelVol95.Text = "";
            // 
            // LabelVol100
            // 
            this.LabelVol100.Location = new System.Drawing.Point(332, 72);
            this.LabelVol100.Name = "LabelVol100";
            this.LabelVol100.Size = new System.Drawing.Size(12, 18);
            this.LabelVol100.BackColor = System.Drawing.Color.DimGray;
            this.LabelVol100.AutoSize = false;
            this.LabelVol100.Text = "";
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(10, 94);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(345, 3);
            this.panel1.BackColor = System.Drawing.Color.BurlyWood;
            // 
            // GrpVolRL
            // 
            this.GrpVolRL.Controls.Add(this.LabelBalLeft);
            this.GrpVolRL.Controls.Add(this.TrkBalance);
            this.GrpVolRL.Controls.Add(this.LabelBalRight);
            this.GrpVolRL.Controls.Add(this.lblBalMinus100);
            this.GrpVolRL.Controls.Add(this.lblBalMinus90);
            this.GrpVolRL.Controls.Add(this.lblBalMinus80);
            this.GrpVolRL.Controls.Add(this.lblBalMinus70);
            this.GrpVolRL.Controls.Add(this.lblBalMinus60);
            this.GrpVolRL.Controls.Add(this.lblBalMinus50);
            this.GrpVolRL.Controls.Add(this.lblBalMinus40);
            this.GrpVolRL.Controls.Add(this.lblBalMinus30);
            this.GrpVolRL.Controls.Add(this.lblBalMinus20);
            this.GrpVolRL.Controls.Add(this.lblBalMinus10);
            this.GrpVolRL.Controls.Add(this.lblBalCentre);
            this.GrpVolRL.Controls.Add(this.lblBalPlus10);
            this.GrpVolRL.Controls.Add(this.lblBalPlus20);
            this.GrpVolRL.Controls.Add(this.lblBalPlus30);
            this.GrpVolRL.Controls.Add(this.lblBalPlus40);
            this.GrpVolRL.Controls.Add(this.lblBalPlus50);
            this.GrpVolRL.Controls.Add(this.lblBalPlus60);
            this.GrpVolRL.Controls.Add(this.lblBalPlus70);
            this.GrpVolRL.Controls.Add(this.lblBalPlus80);
            this.GrpVolRL.Controls.Add(this.lblBalPlus90);
            this.GrpVolRL.Controls.Add(this.lblBalPlus100);
            this.GrpVolRL.Controls.Add(this.panel3);
            this.GrpVolRL.Controls.Add(this.LabelLeft);
            this.GrpVolRL.Controls.Add(this.Label5);
            this.GrpVolRL.Location = new System.Drawing.Point(5, 125);
            this.GrpVolRL.Name = "GrpVolRL";
            this.GrpVolRL.Size = new System.Drawing.Size(370, 120);
            this.GrpVolRL.Text = "Balance";
            this.GrpVolRL.TabStop = false;
            // 
            // LabelBalLeft
            // 
            this.LabelBalLeft.Location = new System.Drawing.Point(6, 28);
            this.LabelBalLeft.Name = "LabelBalLeft";
            this.LabelBalLeft.AutoSize = true;
            this.LabelBalLeft.Text = "L";
            // 
            // TrkBalance
            // 
            this.TrkBalance.Location = new System.Drawing.Point(25, 20);
            this.TrkBalance.Name = "TrkBalance";
            this.TrkBalance.Size = new System.Drawing.Size(320, 45);
            this.TrkBalance.LargeChange = 10;
            this.TrkBalance.Maximum = 100;
            this.TrkBalance.Minimum = -100;
            this.TrkBalance.TickFrequency = 10;
            this.TrkBalance.TickStyle = System.Windows.Forms.TickStyle.None;
            this.TrkBalance.Scroll += new System.EventHandler(this.TrkBalance_Scroll);
            // 
            // LabelBalRight
            // 
            this.LabelBalRight.Location = new System.Drawing.Point(350, 28);
            this.LabelBalRight.Name = "LabelBalRight";
            this.LabelBalRight.AutoSize = true;
            this.LabelBalRight.Text = "R";
            // 
            // lblBalMinus100
            // 
            this.lblBalMinus100.Location = new System.Drawing.Point(12, 72);
            this.lblBalMinus100.Name = "lblBalMinus100";
            this.lblBalMinus100.Size = new System.Drawing.Size(12, 18);
            this.lblBalMinus100.BackColor = System.Drawing.Color.DimGray;
            this.lblBalMinus100.AutoSize = false;
            this.lblBalMinus100.Text = "";
            // 
            // lblBalMinus90
            // 
            this.lblBalMinus90.Location = new System.Drawing.Point(28, 72);
            this.lblBalMinus90.Name = "lblBalMinus90";
            this.lblBalMinus90.Size = new System.Drawing.Size(12, 18);
            this.lblBalMinus90.BackColor = System.Drawing.Color.DimGray;
            this.lblBalMinus90.AutoSize = false;
            this.lblBalMinus90.Text = "";
            // 
            // lblBalMinus80
            // 
            this.lblBalMinus80.Location = new System.Drawing.Point(44, 72);
            this.lblBalMinus80.Name = "lblBalMinus80";
            this.lblBalMinus80.Size = new System.Drawing.Size(12, 18);
            this.lblBalMinus80.BackColor = System.Drawing.Color.DimGray;
            this.lblBalMinus80.AutoSize = false;
            this.lblBalMinus80.Text = "";
            // 
            // lblBalMinus70
            // 
            this.lblBalMinus70.Location = new System.Drawing.Point(60, 72);
            this.lblBalMinus70.Name = "lblBalMinus70";
            this.lblBalMinus70.Size = new System.Drawing.Size(12, 18);
            this.lblBalMinus70.BackColor = System.Drawing.Color.DimGray;
            this.lblBalMinus70.AutoSize = false;
            this.lblBalMinus70.Text = "";
            // 
            // lblBalMinus60
            // 
            this.lblBalMinus60.Location = new System.Drawing.Point(76, 72);
            this.lblBalMinus60.Name = "lblBalMinus60";
            this.lblBalMinus60.Size = new System.Drawing.Size(12, 18);
            this.lblBalMinus60.BackColor = System.Drawing.Color.DimGray;
            this.lblBalMinus60.AutoSize = false;
            this.lblBalMinus60.Text = "";
            // 
            // lblBalMinus50
            // 
            this.lblBalMinus50.Location = new System.Drawing.Point(92, 72);
            this.lblBalMinus50.Name = "lblBalMinus50";
            this.lblBalMinus50.Size = new System.Drawing.Size(12, 18);
            this.lblBalMinus50.BackColor = System.Drawing.Color.DimGray;
            this.lblBalMinus50.AutoSize = false;
            this.lblBalMinus50.Text = "";
            // 
            // lblBalMinus40
            // 
            this.lblBalMinus40.Location = new System.Drawing.Point(108, 72);
            this.lblBalMinus40.Name = "lblBalMinus40";
            this.lblBalMinus40.Size = new System.Drawing.Size(12, 18);
            this.lblBalMinus40.BackColor = System.Drawing.Color.DimGray;
            this.lblBalMinus40.AutoSize = false;
            this.lblBalMinus40.Text = "";
            // 
            // lblBalMinus30
            // 
            this.lblBalMinus30.Location = new System.Drawing.Point(124, 72);
            this.lblBalMinus30.Name = "lblBalMinus30";
            this.lblBalMinus30.Size = new System.Drawing.Size(12, 18);
            this.lblBalMinus30.BackColor = System.Drawing.Color.DimGray;
            this.lblBalMinus30.AutoSize = false;
            this.lblBalMinus30.Text = "";
            // 
            // lblBalMinus20
            // 
            this.lblBalMinus20.Location = new System.Drawing.Point(140, 72);
            this.lblBalMinus20.Name = "lblBalMinus20";
            this.lblBalMinus20.Size = new System.Drawing.Size(12, 18);
            this.lblBalMinus20.BackColor = System.Drawing.Color.DimGray;
            this.lblBalMinus20.AutoSize = false;
            this.lblBalMinus20.Text = "";
            // 
            // lblBalMinus10
            // 
            this.lblBalMinus10.Location = new System.Drawing.Point(156, 72);
            this.lblBalMinus10.Name = "lblBalMinus10";
            this.lblBalMinus10.Size = new System.Drawing.Size(12, 18);
            this.lblBalMinus10.BackColor = System.Drawing.Color.DimGray;
            this.lblBalMinus10.AutoSize = false;
            this.lblBalMinus10.Text = "";
            // 
            // lblBalCentre
            // 
            this.lblBalCentre.Location = new System.Drawing.Point(172, 72);
            this.lblBalCentre.Name = "lblBalCentre";
            this.lblBalCentre.Size = new System.Drawing.Size(12, 18);
            this.lblBalCentre.BackColor = System.Drawing.Color.DimGray;
            this.lblBalCentre.AutoSize = false;
            this.lblBalCentre.Text = "";
            // 
            // lblBalPlus10
            // 
            this.lblBalPlus10.Location = new System.Drawing.Point(188, 72);
            this.lblBalPlus10.Name = "lblBalPlus10";
            this.lblBalPlus10.Size = new System.Drawing.Size(12, 18);
            this.lblBalPlus10.BackColor = System.Drawing.Color.DimGray;
            this.lblBalPlus10.AutoSize = false;
            this.lblBalPlus10.Text = "";
            // 
            // lblBalPlus20
            // 
            this.lblBalPlus20.Location = new System.Drawing.Point(204, 72);
            this.lblBalPlus20.Name = "lblBalPlus20";
            this.lblBalPlus20.Size = new System.Drawing.Size(12, 18);
            this.lblBalPlus20.BackColor = System.Drawing.Color.DimGray;
            this.lblBalPlus20.AutoSize = false;
            this.lblBalPlus20.Text = "";
            // 
            // lblBalPlus30
            // 
            this.lblBalPlus30.Location = new System.Drawing.Point(220, 72);
            this.lblBalPlus30.Name = "lblBalPlus30";
            this.lblBalPlus30.Size = new System.Drawing.Size(12, 18);
            this.lblBalPlus30.BackColor = System.Drawing.Color.DimGray;
            this.lblBalPlus30.AutoSize = false;
            this.lblBalPlus30.Text = "";
            // 
            // lblBalPlus40
            // 
            this.lblBalPlus40.Location = new System.Drawing.Point(236, 72);
            this.lblBalPlus40.Name = "lblBalPlus40";
            this.lblBalPlus40.Size = new System.Drawing.Size(12, 18);
            this.lblBalPlus40.BackColor = System.Drawing.Color.DimGray;
            this.lblBalPlus40.AutoSize = false;
            this.lblBalPlus40.Text = "";
            // 
            // lblBalPlus50
            // 
            this.lblBalPlus50.Location = new System.Drawing.Point(252, 72);
            this.lblBalPlus50.Name = "lblBalPlus50";
            this.lblBalPlus50.Size = new System.Drawing.Size(12, 18);
            this.lblBalPlus50.BackColor = System.Drawing.Color.DimGray;
            this.lblBalPlus50.AutoSize = false;
            this.lblBalPlus50.Text = "";
            // 
            // lblBalPlus60
            // 
            this.lblBalPlus60.Location = new System.Drawing.Point(268, 72);
            this.lblBalPlus60.Name = "lblBalPlus60";
            this.lblBalPlus60.Size = new System.Drawing.Size(12, 18);
            this.lblBalPlus60.BackColor = System.Drawing.Color.DimGray;
            this.lblBalPlus60.AutoSize = false;
            this.lblBalPlus60.Text = "";
            // 
            // lblBalPlus70
            // 
            this.lblBalPlus70.Location = new System.Drawing.Point(284, 72);
            this.lblBalPlus70.Name = "lblBalPlus70";
            this.lblBalPlus70.Size = new System.Drawing.Size(12, 18);
            this.lblBalPlus70.BackColor = System.Drawing.Color.DimGray;
            this.lblBalPlus70.AutoSize = false;
            this.lblBalPlus70.Text = "";
            // 
            // lblBalPlus80
            // 
            this.lblBalPlus80.Location = new System.Drawing.Point(300, 72);
            this.lblBalPlus80.Name = "lblBalPlus80";
            this.lblBalPlus80.Size = new System.Drawing.Size(12, 18);
            this.lblBalPlus80.BackColor = System.Drawing.Color.DimGray;
            this.lblBalPlus80.AutoSize = false;
            this.lblBalPlus80.Text = "";
            // 
            // lblBalPlus90
            // 
            this.lblBalPlus90.Location = new System.Drawing.Point(316, 72);
            this.lblBalPlus90.Name = "lblBalPlus90";
            this.lblBalPlus90.Size = new System.Drawing.Size(12, 18);
            this.lblBalPlus90.BackColor = System.Drawing.Color.DimGray;
            this.lblBalPlus90.AutoSize = false;
            this.lblBalPlus90.Text = "";
            // 
            // lblBalPlus100
            // 
            this.lblBalPlus100.Location = new System.Drawing.Point(332, 72);
            this.lblBalPlus100.Name = "lblBalPlus100";
            this.lblBalPlus100.Size = new System.Drawing.Size(12, 18);
            this.lblBalPlus100.BackColor = System.Drawing.Color.DimGray;
            this.lblBalPlus100.AutoSize = false;
            this.lblBalPlus100.Text = "";
            // 
            // panel3
            // 
            this.panel3.Location = new System.Drawing.Point(10, 94);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(345, 3);
            this.panel3.BackColor = System.Drawing.Color.BurlyWood;
            // 
            // LabelLeft
            // 
            this.LabelLeft.Location = new System.Drawing.Point(8, 99);
            this.LabelLeft.Name = "LabelLeft";
            this.LabelLeft.AutoSize = true;
            this.LabelLeft.Text = "Left";
            // 
            // Label5
            // 
            this.Label5.Location = new System.Drawing.Point(322, 99);
            this.Label5.Name = "Label5";
            this.Label5.AutoSize = true;
            this.Label5.Text = "Right";
            // 
            // pnlPlayerControl
            // 
            this.pnlPlayerControl.Controls.Add(this.PctPlay);
            this.pnlPlayerControl.Controls.Add(this.PctPause);
            this.pnlPlayerControl.Controls.Add(this.PctStop);
            this.pnlPlayerControl.Controls.Add(this.TrkPosition);
            this.pnlPlayerControl.Controls.Add(this.LabelPosTime);
            this.pnlPlayerControl.Controls.Add(this.LabelSongDetails);
            this.pnlPlayerControl.Location = new System.Drawing.Point(10, 262);
            this.pnlPlayerControl.Name = "pnlPlayerControl";
            this.pnlPlayerControl.Size = new System.Drawing.Size(380, 70);
            // 
            // PctPlay
            // 
            this.PctPlay.Location = new System.Drawing.Point(5, 5);
            this.PctPlay.Name = "PctPlay";
            this.PctPlay.Size = new System.Drawing.Size(40, 40);
            this.PctPlay.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PctPlay.Image = global::DML.Properties.Resources.Blackground_Grey;
            this.PctPlay.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PctPlay.TabStop = false;
            this.PctPlay.Click += new System.EventHandler(this.PctPlay_Click);
            // 
            // PctPause
            // 
            this.PctPause.Location = new System.Drawing.Point(50, 5);
            this.PctPause.Name = "PctPause";
            this.PctPause.Size = new System.Drawing.Size(40, 40);
            this.PctPause.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PctPause.Image = global::DML.Properties.Resources.Blackground_Grey;
            this.PctPause.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PctPause.TabStop = false;
            this.PctPause.Click += new System.EventHandler(this.PctPause_Click);
            // 
            // PctStop
            // 
            this.PctStop.Location = new System.Drawing.Point(95, 5);
            this.PctStop.Name = "PctStop";
            this.PctStop.Size = new System.Drawing.Size(40, 40);
            this.PctStop.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PctStop.Image = global::DML.Properties.Resources.Blackground_Grey;
            this.PctStop.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PctStop.TabStop = false;
            this.PctStop.Click += new System.EventHandler(this.PctStop_Click);
            // 
            // TrkPosition
            // 
            this.TrkPosition.Location = new System.Drawing.Point(140, 5);
            this.TrkPosition.Name = "TrkPosition";
            this.TrkPosition.Size = new System.Drawing.Size(190, 45);
            this.TrkPosition.Maximum = 100;
            this.TrkPosition.TickStyle = System.Windows.Forms.TickStyle.None;
            this.TrkPosition.Scroll += new System.EventHandler(this.TrkPosition_Scroll);
            // 
            // LabelPosTime
            // 
            this.LabelPosTime.Location = new System.Drawing.Point(333, 15);
            this.LabelPosTime.Name = "LabelPosTime";
            this.LabelPosTime.Size = new System.Drawing.Size(45, 20);
            this.LabelPosTime.AutoSize = false;
            this.LabelPosTime.Text = "0:00";
            // 
            // LabelSongDetails
            // 
            this.LabelSongDetails.Location = new System.Drawing.Point(5, 48);
            this.LabelSongDetails.Name = "LabelSongDetails";
            this.LabelSongDetails.Size = new System.Drawing.Size(370, 20);
            this.LabelSongDetails.AutoSize = false;
            this.LabelSongDetails.Text = "";
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Now Playing";
            this.columnHeader4.Width = 358;
            // 
            // ListNowPlaying
            // 
            this.ListNowPlaying.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader4});
            this.ListNowPlaying.Location = new System.Drawing.Point(10, 330);
            this.ListNowPlaying.Name = "ListNowPlaying";
            this.ListNowPlaying.Size = new System.Drawing.Size(380, 589);
            this.ListNowPlaying.AllowDrop = true;
            this.ListNowPlaying.ContextMenuStrip = this.MenuClearNowPlay;
            this.ListNowPlaying.FullRowSelect = true;
            this.ListNowPlaying.HideSelection = false;
            this.ListNowPlaying.MultiSelect = false;
            this.ListNowPlaying.UseCompatibleStateImageBehavior = false;
            this.ListNowPlaying.View = System.Windows.Forms.View.Details;
            this.ListNowPlaying.Click += new System.EventHandler(this.ListNowPlaying_Click);
            this.ListNowPlaying.DragDrop += new System.Windows.Forms.DragEventHandler(this.ListNowPlaying_DragDrop);
            this.ListNowPlaying.DragEnter += new System.Windows.Forms.DragEventHandler(this.ListNowPlaying_DragEnter);
            this.ListNowPlaying.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.ListNowPlaying_ItemDrag);
            this.ListNowPlaying.ItemMouseHover += new System.Windows.Forms.ListViewItemMouseHoverEventHandler(this.ListNowPlaying_ItemMouseHover);
            this.ListNowPlaying.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ListNowPlaying_KeyUp);
            this.ListNowPlaying.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ListNowPlaying_MouseDoubleClick);
            this.ListNowPlaying.MouseEnter += new System.EventHandler(this.ListNowPlaying_MouseEnter);
            this.ListNowPlaying.MouseLeave += new System.EventHandler(this.ListNowPlaying_MouseLeave);
            this.ListNowPlaying.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ListNowPlaying_MouseUp);
            this.ListNowPlaying.SelectedIndexChanged += new System.EventHandler(this.ListNowPlaying_SelectedIndexChanged);
            // 
            // PanelAudioControls
            // 
            this.PanelAudioControls.Controls.Add(this.panel8);
            this.PanelAudioControls.Controls.Add(this.pctSmallCover);
            this.PanelAudioControls.Controls.Add(this.lblAlbumPlayingTop);
            this.PanelAudioControls.Controls.Add(this.lblAlbumPlayingBottom);
            this.PanelAudioControls.Location = new System.Drawing.Point(865, 20);
            this.PanelAudioControls.Name = "PanelAudioControls";
            this.PanelAudioControls.Size = new System.Drawing.Size(300, 270);
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.LabelStartupInstructions);
            this.panel8.Controls.Add(this.lblPanelMusic);
            this.panel8.Location = new System.Drawing.Point(0, 0);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(300, 130);
            // 
            // LabelStartupInstructions
            // 
            this.LabelStartupInstructions.Name = "LabelStartupInstructions";
            this.LabelStartupInstructions.Size = new System.Drawing.Size(300, 106);
            this.LabelStartupInstructions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LabelStartupInstructions.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelStartupInstructions.AutoSize = false;
            this.LabelStartupInstructions.Text = "";
            // 
            // lblPanelMusic
            // 
            this.lblPanelMusic.Name = "lblPanelMusic";
            this.lblPanelMusic.Size = new System.Drawing.Size(300, 24);
            this.lblPanelMusic.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblPanelMusic.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPanelMusic.AutoSize = false;
            this.lblPanelMusic.Text = "Music Player";
            // 
            // pctSmallCover
            // 
            this.pctSmallCover.Location = new System.Drawing.Point(5, 140);
            this.pctSmallCover.Name = "pctSmallCover";
            this.pctSmallCover.Size = new System.Drawing.Size(120, 120);
            this.pctSmallCover.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pctSmallCover.TabStop = false;
            this.pctSmallCover.MouseEnter += new System.EventHandler(this.PctSmallCover_MouseEnter);
            // 
            // lblAlbumPlayingTop
            // 
            this.lblAlbumPlayingTop.Location = new System.Drawing.Point(130, 150);
            this.lblAlbumPlayingTop.Name = "lblAlbumPlayingTop";
            this.lblAlbumPlayingTop.Size = new System.Drawing.Size(165, 40);
            this.lblAlbumPlayingTop.AutoSize = false;
            this.lblAlbumPlayingTop.Text = "";
            // 
            // lblAlbumPlayingBottom
            // 
            this.lblAlbumPlayingBottom.Location = new System.Drawing.Point(130, 195);
            this.lblAlbumPlayingBottom.Name = "lblAlbumPlayingBottom";
            this.lblAlbumPlayingBottom.Size = new System.Drawing.Size(165, 40);
            this.lblAlbumPlayingBottom.AutoSize = false;
            this.lblAlbumPlayingBottom.Text = "";
            // 
            // PanelMusicHeader
            // 
            this.PanelMusicHeader.Controls.Add(this.LabelThisSongInfo);
            this.PanelMusicHeader.Controls.Add(this.LabelThisSongInfo2);
            this.PanelMusicHeader.Location = new System.Drawing.Point(330, 20);
            this.PanelMusicHeader.Name = "PanelMusicHeader";
            this.PanelMusicHeader.Size = new System.Drawing.Size(515, 140);
            this.PanelMusicHeader.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PanelMusicHeader_MouseDown);
            // 
            // LabelThisSongInfo
            // 
            this.LabelThisSongInfo.Location = new System.Drawing.Point(10, 10);
            this.LabelThisSongInfo.Name = "LabelThisSongInfo";
            this.LabelThisSongInfo.AutoSize = true;
            this.LabelThisSongInfo.Text = "";
            // 
            // LabelThisSongInfo2
            // 
            this.LabelThisSongInfo2.Location = new System.Drawing.Point(10, 80);
            this.LabelThisSongInfo2.Name = "LabelThisSongInfo2";
            this.LabelThisSongInfo2.AutoSize = true;
            this.LabelThisSongInfo2.Text = "";
            // 
            // PanelDMLReturn
            // 
            this.PanelDMLReturn.Controls.Add(this.pictureBox1);
            this.PanelDMLReturn.Controls.Add(this.label1);
            this.PanelDMLReturn.Location = new System.Drawing.Point(320, 255);
            this.PanelDMLReturn.Name = "PanelDMLReturn";
            this.PanelDMLReturn.Size = new System.Drawing.Size(250, 40);
            this.PanelDMLReturn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PanelDMLReturn.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PanelDMLReturn_MouseDown);
            this.PanelDMLReturn.MouseUp += new System.Windows.Forms.MouseEventHandler(this.PanelDMLReturn_MouseUp);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(3, 3);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(34, 34);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PictureBox1_MouseDown);
            this.pictureBox1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.PictureBox1_MouseUp);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(42, 11);
            this.label1.Name = "label1";
            this.label1.AutoSize = true;
            this.label1.Text = "Back to the movie library";
            this.label1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Label1_MouseDown);
            this.label1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Label1_MouseUp);
            // 
            // Timer1
            // 
            this.Timer1.Interval = 3000;
            this.Timer1.Tick += new System.EventHandler(this.Timer1_Tick);
            // 
            // Timer2
            // 
            this.Timer2.Interval = 3000;
            this.Timer2.Tick += new System.EventHandler(this.Timer2_Tick);
            // 
            // TimerPause
            // 
            this.TimerPause.Interval = 1000;
            this.TimerPause.Tick += new System.EventHandler(this.TimerPause_Tick);
            // 
            // TimerPlayPosition
            // 
            this.TimerPlayPosition.Interval = 1000;
            this.TimerPlayPosition.Tick += new System.EventHandler(this.TimerPlayPosition_Tick);
            // 
            // TtipAddMovie
            // 
            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(37)))), ((int)(((byte)(77)))));
            this.BackgroundImage = global::DML.Properties.Resources.DriveSize;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(1605, 973);
            this.ContextMenuStrip = this.ContextMenuMinMax;
            this.Controls.Add(this.PanelMain);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.AntiqueWhite;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(1170, 900);
            this.Name = "FormMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Digital Media Librarian";
            this.Load += new System.EventHandler(this.FormMain_Load);
            this.Shown += new System.EventHandler(this.FormMain_Shown);
            this.ResizeEnd += new System.EventHandler(this.FormMain_ResizeEnd);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormMain_KeyDown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FormMain_KeyUp);
            this.Resize += new System.EventHandler(this.FormMain_Resize);
            this.ContextMenuMinMax.ResumeLayout(false);
            this.MenuTopLabel.ResumeLayout(false);
            this.MenuMovieGrid.ResumeLayout(false);
            this.MenuTextSize.ResumeLayout(false);
            this.MenuClearNowPlay.ResumeLayout(false);
            this.MenuMusicFont.ResumeLayout(false);
            this.PanelMain.ResumeLayout(false);
            this.PanelMovies.ResumeLayout(false);
            this.PanelMovieHeader.ResumeLayout(false);
            this.PanelTopButtons.ResumeLayout(false);
            this.PanelHighlighter.ResumeLayout(false);
            this.PanelMovieBackground.ResumeLayout(false);
            this.PanelMovieDetail.ResumeLayout(false);
            this.PanelMovieDetail.PerformLayout();
            this.PanelMovieDetails.ResumeLayout(false);
            this.PanelMovieDetails.PerformLayout();
            this.PanelTaglineOview.ResumeLayout(false);
            this.PanelTaglineOview.PerformLayout();
            this.PanelActors.ResumeLayout(false);
            this.PanelActors.PerformLayout();
            this.PanelCrew.ResumeLayout(false);
            this.PanelCrew.PerformLayout();
            this.PanelMusic.ResumeLayout(false);
            this.PanelAlbumParent.ResumeLayout(false);
            this.PctCoverArt.ResumeLayout(false);
            this.PanelThisAlbum.ResumeLayout(false);
            this.PanelPlayer.ResumeLayout(false);
            this.PanelGrpBoxControls.ResumeLayout(false);
            this.GrpVol.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.GrpVolRL.ResumeLayout(false);
            this.GrpVolRL.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.pnlPlayerControl.ResumeLayout(false);
            this.PanelAudioControls.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            this.PanelMusicHeader.ResumeLayout(false);
            this.PanelMusicHeader.PerformLayout();
            this.PanelDMLReturn.ResumeLayout(false);
            this.PanelDMLReturn.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PctDML_Logo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PctTMDBLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PctMyRatingHead)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PctMyRatingTick)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PctCurrentDtype)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PctMusic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PctCurrentImage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PctArrowUp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PctArrowDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PCTDTypeInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PCTMovieRating)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PCTMovieCover)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TrkVolAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TrkBalance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PctPlay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PctPause)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PctStop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TrkPosition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctSmallCover)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ContextMenuStrip ContextMenuMinMax;
        private System.Windows.Forms.ToolStripMenuItem ctxtmenuItemMaximize;
        private System.Windows.Forms.ToolStripMenuItem ctxtmenuItemMinimize;
        private System.Windows.Forms.ToolStripMenuItem ctxtmenuItemFull;
    }
}
