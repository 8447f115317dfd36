namespace JalnoRex.Properties {
    using System;
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("JalnoRex.Properties.Resources", typeof(Resources).Assembly);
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
        
        internal static System.Drawing.Bitmap arrow_left {
            get {
                object obj = ResourceManager.GetObject("arrow_left", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap arrow_right {
            get {
                object obj = ResourceManager.GetObject("arrow_right", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap bearbeiten {
            get {
                object obj = ResourceManager.GetObject("bearbeiten", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap conflict_arrow_left {
            get {
                object obj = ResourceManager.GetObject("conflict_arrow_left", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap conflict_arrow_right {
            get {
                object obj = ResourceManager.GetObject("conflict_arrow_right", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap delete {
            get {
                object obj = ResourceManager.GetObject("delete", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap haken {
            get {
                object obj = ResourceManager.GetObject("haken", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap header {
            get {
                object obj = ResourceManager.GetObject("header", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap keine_aktion {
            get {
                object obj = ResourceManager.GetObject("keine_aktion", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap kreuz {
            get {
                object obj = ResourceManager.GetObject("kreuz", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap loading1 {
            get {
                object obj = ResourceManager.GetObject("loading1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap new_item {
            get {
                object obj = ResourceManager.GetObject("new_item", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string SyncServiceVersion {
            get {
                return ResourceManager.GetString("SyncServiceVersion", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap termin1 {
            get {
                object obj = ResourceManager.GetObject("termin1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string TooltipAsynchronLinks {
            get {
                return ResourceManager.GetString("TooltipAsynchronLinks", resourceCulture);
            }
        }
        
        internal static string TooltipAsynchronRechts {
            get {
                return ResourceManager.GetString("TooltipAsynchronRechts", resourceCulture);
            }
        }
        
        internal static string TooltipBenutzerdefiniert {
            get {
                return ResourceManager.GetString("TooltipBenutzerdefiniert", resourceCulture);
            }
        }
        
        internal static string TooltipKeineAktion {
            get {
                return ResourceManager.GetString("TooltipKeineAktion", resourceCulture);
            }
        }
        
        internal static string TooltipLoeschen {
            get {
                return ResourceManager.GetString("TooltipLoeschen", resourceCulture);
            }
        }
        
        internal static string TooltipNeu {
            get {
                return ResourceManager.GetString("TooltipNeu", resourceCulture);
            }
        }
        
        internal static string TooltipSynchronLinks {
            get {
                return ResourceManager.GetString("TooltipSynchronLinks", resourceCulture);
            }
        }
        
        internal static string TooltipSynchronRechts {
            get {
                return ResourceManager.GetString("TooltipSynchronRechts", resourceCulture);
            }
        }
        
        internal static System.Drawing.Icon TrayIcon {
            get {
                object obj = ResourceManager.GetObject("TrayIcon", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
    }
}
