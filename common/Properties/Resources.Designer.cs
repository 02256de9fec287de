namespace DotNetTWAINSDK.Properties
{
    /// <summary>
    /// A strongly-typed resource class for Resources.resx, looking up the images the forms use.
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        /// <summary>
        /// Returns the cached ResourceManager instance used by this class.
        /// </summary>
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new global::System.Resources.ResourceManager("DotNetTWAINSDK.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Drawing.Bitmap banner
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("banner"); }
        }

        internal static global::System.Drawing.Bitmap banner_1
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("banner_1"); }
        }

        internal static global::System.Drawing.Bitmap DotNETTWAINDemo
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("DotNETTWAINDemo"); }
        }

        internal static global::System.Drawing.Bitmap UAC_Shield_Icon
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("UAC_Shield_Icon"); }
        }

        internal static global::System.Drawing.Bitmap runexe_normal
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("runexe_normal"); }
        }

        internal static global::System.Drawing.Bitmap openfolder_normal
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("openfolder_normal"); }
        }

        internal static global::System.Drawing.Bitmap openvs_normal
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("openvs_normal"); }
        }
    }
}
