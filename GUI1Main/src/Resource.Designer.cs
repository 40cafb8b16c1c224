namespace GUI1Main
{
    using System.Diagnostics;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Globalization;
    using System.Resources;

    /// <summary>
    ///   Strongly typed access to the panel background pictures (h1, h2, h6, h7) and the
    ///   multi-frame tilt and azimuth pictures (w1, w2) in Resource.resx.
    /// </summary>
    [GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0"), DebuggerNonUserCode]
    internal class Resource
    {
        private static ResourceManager resourceMan;

        private static CultureInfo resourceCulture;

        internal Resource()
        {
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    ResourceManager tmp = new ResourceManager("GUI1Main.Resource", typeof(Resource).Assembly);
                    resourceMan = tmp;
                }
                return resourceMan;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }

        internal static System.Drawing.Bitmap h1
        {
            get
            {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("h1", resourceCulture);
            }
        }
        internal static System.Drawing.Bitmap h2
        {
            get
            {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("h2", resourceCulture);
            }
        }
        internal static System.Drawing.Bitmap h6
        {
            get
            {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("h6", resourceCulture);
            }
        }
        internal static System.Drawing.Bitmap h7
        {
            get
            {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("h7", resourceCulture);
            }
        }
        internal static System.Drawing.Bitmap w1
        {
            get
            {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("w1", resourceCulture);
            }
        }
        internal static System.Drawing.Bitmap w2
        {
            get
            {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("w2", resourceCulture);
            }
        }
    }
}
