namespace WIM_Calibration.Properties {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class Resources {

        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal Resources() {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (resourceMan == null) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("WIM_Calibration.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        internal static System.Drawing.Bitmap _1LSWIM {
            get {
                object obj = ResourceManager.GetObject("_1LSWIM", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap _2Strips {
            get {
                object obj = ResourceManager.GetObject("_2Strips", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap _4Strips {
            get {
                object obj = ResourceManager.GetObject("_4Strips", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap _6Strips {
            get {
                object obj = ResourceManager.GetObject("_6Strips", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap _8Strips {
            get {
                object obj = ResourceManager.GetObject("_8Strips", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap BlankDual {
            get {
                object obj = ResourceManager.GetObject("BlankDual", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap BlankSingle {
            get {
                object obj = ResourceManager.GetObject("BlankSingle", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap BlankWheel {
            get {
                object obj = ResourceManager.GetObject("BlankWheel", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap BlankWheelDual {
            get {
                object obj = ResourceManager.GetObject("BlankWheelDual", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap BlankWheelSingle {
            get {
                object obj = ResourceManager.GetObject("BlankWheelSingle", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap DualGG {
            get {
                object obj = ResourceManager.GetObject("DualGG", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap DualGR {
            get {
                object obj = ResourceManager.GetObject("DualGR", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap DualGY {
            get {
                object obj = ResourceManager.GetObject("DualGY", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap DualRG {
            get {
                object obj = ResourceManager.GetObject("DualRG", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap DualRR {
            get {
                object obj = ResourceManager.GetObject("DualRR", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap DualRY {
            get {
                object obj = ResourceManager.GetObject("DualRY", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap DualYG {
            get {
                object obj = ResourceManager.GetObject("DualYG", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap DualYR {
            get {
                object obj = ResourceManager.GetObject("DualYR", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap DualYY {
            get {
                object obj = ResourceManager.GetObject("DualYY", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap error {
            get {
                object obj = ResourceManager.GetObject("error", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap InGr2St___Notes {
            get {
                object obj = ResourceManager.GetObject("InGr2St___Notes", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap InGr4St___Notes {
            get {
                object obj = ResourceManager.GetObject("InGr4St___Notes", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap SingleG {
            get {
                object obj = ResourceManager.GetObject("SingleG", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap SingleR {
            get {
                object obj = ResourceManager.GetObject("SingleR", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap SingleY {
            get {
                object obj = ResourceManager.GetObject("SingleY", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap StatusView {
            get {
                object obj = ResourceManager.GetObject("StatusView", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap VehFront {
            get {
                object obj = ResourceManager.GetObject("VehFront", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap WLPro_Status {
            get {
                object obj = ResourceManager.GetObject("WLPro_Status", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
