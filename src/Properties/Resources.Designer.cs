namespace FreeBulkTexter.Properties
{
    /// <summary>
    /// The images in Resources.resx; background and logo are blank placeholders.
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new global::System.Resources.ResourceManager("FreeBulkTexter.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static global::System.Drawing.Bitmap background
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("background"))); }
        }

        internal static global::System.Drawing.Bitmap logo
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("logo"))); }
        }
    }
}
