namespace Common.Properties {
    /// <summary>
    /// Strongly typed access to the part's images (Resources.resx). The pictures are plain
    /// placeholders (res/); a name the resx doesn't hold gives null.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {

        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal Resources() {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Common.Properties.Resources", typeof(Resources).Assembly);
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

        internal static System.Drawing.Bitmap Resize {
            get {
                object obj = ResourceManager.GetObject("Resize", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap 中行 {
            get {
                object obj = ResourceManager.GetObject("中行", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap 仓库图片1 {
            get {
                object obj = ResourceManager.GetObject("仓库图片1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap 仓库图片2 {
            get {
                object obj = ResourceManager.GetObject("仓库图片2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap 仓库图片3 {
            get {
                object obj = ResourceManager.GetObject("仓库图片3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap 仓库图片4 {
            get {
                object obj = ResourceManager.GetObject("仓库图片4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap 仓库图片5 {
            get {
                object obj = ResourceManager.GetObject("仓库图片5", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap 仓库图片6 {
            get {
                object obj = ResourceManager.GetObject("仓库图片6", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap 其它 {
            get {
                object obj = ResourceManager.GetObject("其它", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap 农行 {
            get {
                object obj = ResourceManager.GetObject("农行", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap 工行 {
            get {
                object obj = ResourceManager.GetObject("工行", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap 库存增加 {
            get {
                object obj = ResourceManager.GetObject("库存增加", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap 建行 {
            get {
                object obj = ResourceManager.GetObject("建行", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap 银行_中信 {
            get {
                object obj = ResourceManager.GetObject("银行_中信", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap 银行_交通 {
            get {
                object obj = ResourceManager.GetObject("银行_交通", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap 银行_信合 {
            get {
                object obj = ResourceManager.GetObject("银行_信合", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap 银行_光大 {
            get {
                object obj = ResourceManager.GetObject("银行_光大", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap 银行_兴业 {
            get {
                object obj = ResourceManager.GetObject("银行_兴业", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap 银行_华夏 {
            get {
                object obj = ResourceManager.GetObject("银行_华夏", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap 银行_平安 {
            get {
                object obj = ResourceManager.GetObject("银行_平安", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap 银行_广发 {
            get {
                object obj = ResourceManager.GetObject("银行_广发", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap 银行_招商 {
            get {
                object obj = ResourceManager.GetObject("银行_招商", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap 银行_支付宝 {
            get {
                object obj = ResourceManager.GetObject("银行_支付宝", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap 银行_支票 {
            get {
                object obj = ResourceManager.GetObject("银行_支票", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap 银行_民生 {
            get {
                object obj = ResourceManager.GetObject("银行_民生", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap 银行_浦发 {
            get {
                object obj = ResourceManager.GetObject("银行_浦发", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap 银行_深发 {
            get {
                object obj = ResourceManager.GetObject("银行_深发", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap 银行_邮政 {
            get {
                object obj = ResourceManager.GetObject("银行_邮政", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
