namespace PROPHET2015.Properties {
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up the images of the main window's menus and toolbar.
    /// </summary>
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        internal Resources() {
        }
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("PROPHET2015.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }
        
        internal static System.Drawing.Bitmap StarSmall {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("StarSmall", null)));
            }
        }
        
        internal static System.Drawing.Bitmap lamp {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("lamp", null)));
            }
        }
        
        internal static System.Drawing.Bitmap day {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("day", null)));
            }
        }
        
        internal static System.Drawing.Bitmap download {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("download", null)));
            }
        }
        
        internal static System.Drawing.Bitmap _08_saturn_icon__1_ {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("_08_saturn_icon__1_", null)));
            }
        }
        
        internal static System.Drawing.Bitmap Users1 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Users1", null)));
            }
        }
        
        internal static System.Drawing.Bitmap EARTH {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("EARTH", null)));
            }
        }
        
        internal static System.Drawing.Bitmap database {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("database", null)));
            }
        }
        
        internal static System.Drawing.Bitmap images {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("images", null)));
            }
        }
        
        internal static System.Drawing.Bitmap clean_brush_128 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("clean_brush_128", null)));
            }
        }
        
        internal static System.Drawing.Bitmap Database_Backup_icon {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Database_Backup_icon", null)));
            }
        }
        
        internal static System.Drawing.Bitmap Data_Database_Backup_icon {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Data_Database_Backup_icon", null)));
            }
        }
        
        internal static System.Drawing.Bitmap cas {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("cas", null)));
            }
        }
        
        internal static System.Drawing.Bitmap ver {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("ver", null)));
            }
        }
        
        internal static System.Drawing.Bitmap hor {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("hor", null)));
            }
        }
        
        internal static System.Drawing.Bitmap close {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("close", null)));
            }
        }
        
        internal static System.Drawing.Bitmap arricon {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("arricon", null)));
            }
        }
    }
}
