namespace Cars.CodeQuality.Properties {
    using System.Diagnostics.CodeAnalysis;
    using System.Resources;
    using System.Runtime.CompilerServices;

    using I18n = Cars.I18n;

    public class Resources {
        private static Cars.I18n.IResourceManager resourceManager;
        private static System.Globalization.CultureInfo resourceCulture;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public static Cars.I18n.IResourceManager ResourceManager {
            get {
                if ((object.ReferenceEquals(resourceManager, null))) {
                    Cars.I18n.IResourceManager temp = new Cars.I18n.ResourceManagerWrapper(new global::System.Resources.ResourceManager("Cars.CodeQuality.Properties.Resources", typeof(Resources).Assembly));
                    resourceManager = temp;
                }
                return resourceManager;
            }

            set {
                resourceManager = value;
            }
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }

            set {
                resourceCulture = value;
            }
        }
    }
}
