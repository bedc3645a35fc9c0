namespace PDF_Merge.Properties
{
    /// <summary>
    /// Strongly-typed access to the images in Resources.resx
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new global::System.Resources.ResourceManager("PDF_Merge.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static System.Drawing.Bitmap back
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("back", resourceCulture); }
        }

        internal static System.Drawing.Bitmap backimage
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("backimage", resourceCulture); }
        }

        internal static System.Drawing.Bitmap buy1
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("buy1", resourceCulture); }
        }

        internal static System.Drawing.Bitmap closeimg
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("closeimg", resourceCulture); }
        }

        internal static System.Drawing.Bitmap file_add
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("file_add", resourceCulture); }
        }

        internal static System.Drawing.Bitmap folder
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("folder", resourceCulture); }
        }

        internal static System.Drawing.Bitmap index
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("index", resourceCulture); }
        }

        internal static System.Drawing.Bitmap newhome_
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("newhome_", resourceCulture); }
        }

        internal static System.Drawing.Bitmap PdfHeader1
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("PdfHeader1", resourceCulture); }
        }

        internal static System.Drawing.Bitmap reactivate
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("reactivate", resourceCulture); }
        }

        internal static System.Drawing.Bitmap support
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("support", resourceCulture); }
        }
    }
}
