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
        
        public static System.Drawing.Bitmap aceptar {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("aceptar", resourceCulture))); }
        }
        
        public static System.Drawing.Bitmap bSalir {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("bSalir", resourceCulture))); }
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
            public static System.Drawing.Bitmap document_new {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("document_new", resourceCulture))); }
        }
        
        public static System.Drawing.Bitmap view_refresh {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("view_refresh", resourceCulture))); }
        }
        
        public static System.Drawing.Bitmap system_log_out {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("system_log_out", resourceCulture))); }
        }
        
        public static System.Drawing.Bitmap process_stop {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("process_stop", resourceCulture))); }
        }
        
        public static System.Drawing.Bitmap _1272919876_document_file_g38055_green_icon_2_22 {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("_1272919876_document_file_g38055_green_icon_2_22", resourceCulture))); }
        }
        
        public static System.Drawing.Bitmap _1272916389_edit_list_icon22 {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("_1272916389_edit_list_icon22", resourceCulture))); }
        }
    }
}
