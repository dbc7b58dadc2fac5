namespace PDFMetadataEditor.Properties
{
    /// <summary>
    /// A strongly-typed resource class for the toolbar images in Resources.resx.
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new global::System.Resources.ResourceManager("PDFMetadataEditor.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Drawing.Bitmap pdf
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("pdf"); }
        }

        internal static global::System.Drawing.Bitmap Open
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Open"); }
        }

        internal static global::System.Drawing.Bitmap Save1
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Save1"); }
        }

        internal static global::System.Drawing.Bitmap Delete
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Delete"); }
        }

        internal static global::System.Drawing.Bitmap Search1
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Search1"); }
        }

        internal static global::System.Drawing.Bitmap Export
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Export"); }
        }
    }
}
