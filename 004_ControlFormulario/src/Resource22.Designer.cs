namespace ControlFormulario {
    /// <summary>
    ///   The 22x22 toolbar images that the forms take from ControlFormulario (Resource22.resx).
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class Resource22 {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal Resource22() {
        }
        
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("ControlFormulario.Resource22", typeof(Resource22).Assembly);
                }
                return resourceMan;
            }
        }
        
        public static global::System.Globalization.CultureInfo Culture {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }
        
        public static System.Drawing.Bitmap list_remove {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("list_remove", resourceCulture))); }
        }
        
        public static System.Drawing.Bitmap media_floppy {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("media_floppy", resourceCulture))); }
        }
        
        public static System.Drawing.Bitmap SeñalStop__Cancelar__22x22 {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("SeñalStop__Cancelar__22x22", resourceCulture))); }
        }
        
        public static System.Drawing.Bitmap system_search {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("system_search", resourceCulture))); }
        }
    }
}
