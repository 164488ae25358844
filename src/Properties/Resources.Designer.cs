namespace MyPAPServer.Properties {
    using System;

    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {

        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal Resources() {
        }

        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("MyPAPServer.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        internal static System.Drawing.Bitmap Close_16xLG___Copy {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Close_16xLG___Copy", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap StatusAnnotations_Alert_32xLG_color {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("StatusAnnotations_Alert_32xLG_color", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap StatusAnnotations_Blocked_32xLG_color {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("StatusAnnotations_Blocked_32xLG_color", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap StatusAnnotations_Complete_and_ok_32xLG_color {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("StatusAnnotations_Complete_and_ok_32xLG_color", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap StatusAnnotations_Help_and_inconclusive_32xLG_color {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("StatusAnnotations_Help_and_inconclusive_32xLG_color", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap StatusAnnotations_Warning_32xLG_color {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("StatusAnnotations_Warning_32xLG_color", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap animation_16xLG {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("animation_16xLG", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap arrow_Next_16xLG_color {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("arrow_Next_16xLG_color", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap column_32xLG {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("column_32xLG", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap folder_Open_32xLG {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("folder_Open_32xLG", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap gear_32xLG {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("gear_32xLG", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap globe_32xLG {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("globe_32xLG", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap house_16xLG {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("house_16xLG", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap refresh_16xLG {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("refresh_16xLG", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap toolbox_16xLG {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("toolbox_16xLG", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap update {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("update", resourceCulture)));
            }
        }
    }
}
