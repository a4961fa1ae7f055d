namespace LXIDiscoveryTool.Properties {
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("LXIDiscoveryTool.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }
        
        internal static string ErrMsgBroadcastValidation {
            get {
                return ResourceManager.GetString("ErrMsgBroadcastValidation");
            }
        }
        
        internal static string ErrMsgPortValidation {
            get {
                return ResourceManager.GetString("ErrMsgPortValidation");
            }
        }
        
        internal static string ErrMsgTimeoutValidation {
            get {
                return ResourceManager.GetString("ErrMsgTimeoutValidation");
            }
        }
        
        internal static global::System.Drawing.Bitmap image_not_available {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("image_not_available")));
            }
        }
    }
}
