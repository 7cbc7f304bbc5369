using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Resources;
using System.Runtime.CompilerServices;

namespace ZalroNo.Properties
{
    [GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [DebuggerNonUserCodeAttribute()]
    [CompilerGeneratedAttribute()]
    internal class Resources
    {

        private static ResourceManager resourceMan;

        private static CultureInfo resourceCulture;

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        internal static ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new ResourceManager("ZalroNo.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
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

        internal static Bitmap CC_logo
        {
            get
            {
                return ((Bitmap)(ResourceManager.GetObject("CC_logo", resourceCulture)));
            }
        }

        internal static Bitmap hdr_grad
        {
            get
            {
                return ((Bitmap)(ResourceManager.GetObject("hdr_grad", resourceCulture)));
            }
        }

        internal static Bitmap Main_bg
        {
            get
            {
                return ((Bitmap)(ResourceManager.GetObject("Main_bg", resourceCulture)));
            }
        }
    }
}
