namespace DML.Properties
{
    /// <summary>
    /// The program's pictures, kept as files beside Resources.resx.
    /// </summary>
    internal class Resources
    {
        private static System.Resources.ResourceManager resourceMan;
        private static System.Globalization.CultureInfo resourceCulture;

        internal static System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new System.Resources.ResourceManager("DML.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static System.Drawing.Bitmap Blackground_Grey
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Blackground_Grey", resourceCulture); }
        }

        internal static System.Drawing.Bitmap BluRay
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("BluRay", resourceCulture); }
        }

        internal static System.Drawing.Bitmap BtnBlackMusicLoweredSmall
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("BtnBlackMusicLoweredSmall", resourceCulture); }
        }

        internal static System.Drawing.Bitmap BtnBlackMusicRaisedGlow
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("BtnBlackMusicRaisedGlow", resourceCulture); }
        }

        internal static System.Drawing.Bitmap BtnBlackMusicRaisedSmall
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("BtnBlackMusicRaisedSmall", resourceCulture); }
        }

        internal static System.Drawing.Bitmap DML_ThumbLarger
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("DML_ThumbLarger", resourceCulture); }
        }

        internal static System.Drawing.Bitmap DVD_44x44
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("DVD_44x44", resourceCulture); }
        }

        internal static System.Drawing.Bitmap DataGridDownArrow
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("DataGridDownArrow", resourceCulture); }
        }

        internal static System.Drawing.Bitmap DataGridDownArrowInverted
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("DataGridDownArrowInverted", resourceCulture); }
        }

        internal static System.Drawing.Bitmap DataGridUpArrow
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("DataGridUpArrow", resourceCulture); }
        }

        internal static System.Drawing.Bitmap DataGridUpArrowInverted
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("DataGridUpArrowInverted", resourceCulture); }
        }

        internal static System.Drawing.Bitmap DeleteDoc
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("DeleteDoc", resourceCulture); }
        }

        internal static System.Drawing.Bitmap DiscTypeFourKUltraLight
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("DiscTypeFourKUltraLight", resourceCulture); }
        }

        internal static System.Drawing.Bitmap DiscTypeHomeMovLight
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("DiscTypeHomeMovLight", resourceCulture); }
        }

        internal static System.Drawing.Bitmap DiscTypebrLight
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("DiscTypebrLight", resourceCulture); }
        }

        internal static System.Drawing.Bitmap DiscTypedvdLight
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("DiscTypedvdLight", resourceCulture); }
        }

        internal static System.Drawing.Bitmap DriveSize
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("DriveSize", resourceCulture); }
        }

        internal static System.Drawing.Bitmap FourKUltra_44x441
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("FourKUltra_44x441", resourceCulture); }
        }

        internal static System.Drawing.Bitmap HighlightFrameLargeBrn
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("HighlightFrameLargeBrn", resourceCulture); }
        }

        internal static System.Drawing.Bitmap HomeMov40x30
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("HomeMov40x30", resourceCulture); }
        }

        internal static System.Drawing.Bitmap ImageNotAvailable
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("ImageNotAvailable", resourceCulture); }
        }

        internal static System.Drawing.Bitmap MyDMLNotRated
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("MyDMLNotRated", resourceCulture); }
        }

        internal static System.Drawing.Bitmap MyDMLNotViewed
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("MyDMLNotViewed", resourceCulture); }
        }

        internal static System.Drawing.Bitmap MyDMLRatingTick1
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("MyDMLRatingTick1", resourceCulture); }
        }

        internal static System.Drawing.Bitmap MyDMLRatingTick2
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("MyDMLRatingTick2", resourceCulture); }
        }

        internal static System.Drawing.Bitmap MyDMLRatingTick3
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("MyDMLRatingTick3", resourceCulture); }
        }

        internal static System.Drawing.Bitmap MyDMLRatingTick4
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("MyDMLRatingTick4", resourceCulture); }
        }

        internal static System.Drawing.Bitmap MyDMLRatingTick5
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("MyDMLRatingTick5", resourceCulture); }
        }

        internal static System.Drawing.Bitmap NewImageNotAvailable
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("NewImageNotAvailable", resourceCulture); }
        }

        internal static System.Drawing.Bitmap num_one_black
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("num_one_black", resourceCulture); }
        }

        internal static System.Drawing.Bitmap num_two_black
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("num_two_black", resourceCulture); }
        }

        internal static System.Drawing.Bitmap vcard_check
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("vcard_check", resourceCulture); }
        }

        internal static System.Drawing.Bitmap winStreamWhiteDark
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("winStreamWhiteDark", resourceCulture); }
        }

        internal static System.Drawing.Bitmap winStreamWhiteLight
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("winStreamWhiteLight", resourceCulture); }
        }

        internal static System.Drawing.Bitmap winVHSWhiteDark
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("winVHSWhiteDark", resourceCulture); }
        }

        internal static System.Drawing.Bitmap winVHSWhiteLight
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("winVHSWhiteLight", resourceCulture); }
        }
    }
}
