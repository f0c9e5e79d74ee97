namespace CYVETO.Properties {
    /// <summary>
    ///   Klasa zasobu wymagająca silnego typowania używana do wyszukiwania zlokalizowanych ciągów itd.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   Zwraca buforowane wystąpienie właściwości ResourceManager używane przez tę klasę.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("CYVETO.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Przesłania bieżącą właściwość CurrentUICulture wątku bieżącego dla wszystkich
        ///   przypadków przydziału zasobów przy użyciu tej klasy zasobu wymagającego silnego typowania.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static System.Drawing.Bitmap _04_maps {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("_04_maps", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap bocontact_16x16 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("bocontact_16x16", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap bocontact_32x32 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("bocontact_32x32", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap business_contact {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("business_contact", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap car {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("car", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap allemex {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("allemex", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap deletelist2_16x16 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("deletelist2_16x16", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap deletelist2_32x32 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("deletelist2_32x32", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap drukarka_32 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("drukarka_32", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap edit_add {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("edit_add", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap edit_add32 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("edit_add32", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap editdelete {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("editdelete", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap geopointmap_16x16 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("geopointmap_16x16", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap geopointmap_32x32 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("geopointmap_32x32", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap JPK_16x16 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("JPK_16x16", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap konsultant16 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("konsultant16", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap kontrahenci {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("kontrahenci", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap kup_32 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("kup_32", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap lista_16 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("lista_16", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap modyfikuj16 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("modyfikuj16", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap newmail_16x16 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("newmail_16x16", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap newmail_32x32 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("newmail_32x32", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap orderdetail_32x32 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("orderdetail_32x32", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap playlist {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("playlist", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap pomoc {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("pomoc", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap splash4_z_rameczka_szara {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("splash4_z_rameczka_szara", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap towary {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("towary", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap usergroup_16x16 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("usergroup_16x16", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap usergroup_32x32 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("usergroup_32x32", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap zdalna_pomoc_16 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("zdalna_pomoc_16", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap zdalna_pomoc_32 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("zdalna_pomoc_32", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap zseie {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("zseie", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap Folder_Blue_32x32 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Folder_Blue_32x32", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap Folder_Node {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Folder_Node", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap Folder_Node_Selected {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Folder_Node_Selected", resourceCulture)));
            }
        }
    }
}
