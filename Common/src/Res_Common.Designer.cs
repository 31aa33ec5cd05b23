namespace Common {
    /// <summary>
    /// Strongly typed access to the part's message texts (Res_Common.resx). The texts are not in
    /// the tree: the resx is empty, so each property gives null.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Res_Common {

        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal Res_Common() {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Common.Res_Common", typeof(Res_Common).Assembly);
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

        internal static string Caption_4 {
            get {
                return ResourceManager.GetString("Caption_4", resourceCulture);
            }
        }

        internal static string Caption_5 {
            get {
                return ResourceManager.GetString("Caption_5", resourceCulture);
            }
        }

        internal static string MsgBox_Title_Info {
            get {
                return ResourceManager.GetString("MsgBox_Title_Info", resourceCulture);
            }
        }

        internal static string dsf_dhkkcjp {
            get {
                return ResourceManager.GetString("dsf_dhkkcjp", resourceCulture);
            }
        }

        internal static string dsf_ggkxcjp {
            get {
                return ResourceManager.GetString("dsf_ggkxcjp", resourceCulture);
            }
        }

        internal static string dsf_rgkkmcyz {
            get {
                return ResourceManager.GetString("dsf_rgkkmcyz", resourceCulture);
            }
        }

        internal static string dsf_rgksdc {
            get {
                return ResourceManager.GetString("dsf_rgksdc", resourceCulture);
            }
        }

        internal static string dsf_rgkxcjp {
            get {
                return ResourceManager.GetString("dsf_rgkxcjp", resourceCulture);
            }
        }

        internal static string lb_18238 {
            get {
                return ResourceManager.GetString("lb_18238", resourceCulture);
            }
        }

        internal static string lb_18239 {
            get {
                return ResourceManager.GetString("lb_18239", resourceCulture);
            }
        }

        internal static string lb_18240 {
            get {
                return ResourceManager.GetString("lb_18240", resourceCulture);
            }
        }
    }
}
