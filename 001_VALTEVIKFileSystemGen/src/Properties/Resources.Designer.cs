namespace VALTEVIK.FileSystemGen.Properties {
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("VALTEVIK.FileSystemGen.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }
        
        internal static System.Drawing.Bitmap accept {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("accept")));
            }
        }
        
        internal static System.Drawing.Bitmap cancel {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("cancel")));
            }
        }
        
        internal static System.Drawing.Bitmap folder_go {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("folder_go")));
            }
        }
        
        internal static System.Drawing.Bitmap folder_new {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("folder_new")));
            }
        }
        
        internal static System.Drawing.Bitmap stop {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("stop")));
            }
        }
        
        internal static System.Drawing.Bitmap textfield_rename {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("textfield_rename")));
            }
        }
    }
}
