namespace FTP_upload.Properties {
    
    
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("FTP_upload.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }
        
        internal static global::System.Drawing.Bitmap aa {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("aa")));
            }
        }
    }
}
