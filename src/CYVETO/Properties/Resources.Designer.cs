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
                
                return null;
            }
        }
        
        /// <summary>
        ///   Przesłania bieżącą właściwość CurrentUICulture wątku bieżącego dla wszystkich
        ///   przypadków przydziału zasobów przy użyciu tej klasy zasobu wymagającego silnego typowania.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                
                return null;
            }
            set {
            }
        }
        
        internal static System.Drawing.Bitmap _04_maps {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap bocontact_16x16 {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap bocontact_32x32 {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap business_contact {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap car {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap allemex {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap deletelist2_16x16 {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap deletelist2_32x32 {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap drukarka_32 {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap edit_add {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap edit_add32 {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap editdelete {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap geopointmap_16x16 {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap geopointmap_32x32 {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap JPK_16x16 {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap konsultant16 {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap kontrahenci {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap kup_32 {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap lista_16 {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap modyfikuj16 {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap newmail_16x16 {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap newmail_32x32 {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap orderdetail_32x32 {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap playlist {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap pomoc {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap splash4_z_rameczka_szara {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap towary {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap usergroup_16x16 {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap usergroup_32x32 {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap zdalna_pomoc_16 {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap zdalna_pomoc_32 {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap zseie {
            get {
                return null;
            }
        }
    }
}
