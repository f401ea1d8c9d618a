namespace ImageConverter.Properties
{
    /// <summary>
    /// A strongly-typed resource class, for looking up the images in Resources.resx.
    /// </summary>
    internal class Resources
    {
        private static System.Resources.ResourceManager resourceMan;

        internal static System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new System.Resources.ResourceManager("ImageConverter.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static System.Drawing.Bitmap back
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("back"); }
        }

        internal static System.Drawing.Bitmap backimage
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("backimage"); }
        }

        internal static System.Drawing.Bitmap buy1
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("buy1"); }
        }

        internal static System.Drawing.Bitmap closeimg
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("closeimg"); }
        }

        internal static System.Drawing.Bitmap file_add
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("file_add"); }
        }

        internal static System.Drawing.Bitmap folder
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("folder"); }
        }

        internal static System.Drawing.Bitmap gears_an
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("gears_an"); }
        }

        internal static System.Drawing.Bitmap help_icon
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("help_icon"); }
        }

        internal static System.Drawing.Bitmap index
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("index"); }
        }

        internal static System.Drawing.Bitmap ImageConvertorHeader
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("ImageConvertorHeader"); }
        }

        internal static System.Drawing.Bitmap preview
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("preview"); }
        }

        internal static System.Drawing.Bitmap support
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("support"); }
        }
    }
}
