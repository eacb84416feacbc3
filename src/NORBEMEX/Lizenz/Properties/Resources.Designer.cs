// The licence dialog's images (Resources.resx) did not come with the source: each image here is a
// blank 16x16 placeholder.
namespace NORBEMEX.Lizenz.Properties
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources()
        {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("NORBEMEX.Lizenz.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture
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

        internal static System.Drawing.Bitmap haken
        {
            get
            {
                return new System.Drawing.Bitmap(16, 16);
            }
        }

        internal static System.Drawing.Icon key
        {
            get
            {
                return System.Drawing.Icon.FromHandle(new System.Drawing.Bitmap(16, 16).GetHicon());
            }
        }

        internal static System.Drawing.Bitmap loeschen_klein
        {
            get
            {
                return new System.Drawing.Bitmap(16, 16);
            }
        }

        internal static System.Drawing.Bitmap monitor_einzeln
        {
            get
            {
                return new System.Drawing.Bitmap(16, 16);
            }
        }

        internal static System.Drawing.Bitmap monitor_mehrere
        {
            get
            {
                return new System.Drawing.Bitmap(16, 16);
            }
        }
    }
}
