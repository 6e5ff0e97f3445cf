using System.Diagnostics;
using System.Globalization;

namespace Resources {
    /// <summary>
    ///   Localized resources vb.
    /// </summary>
    // Bu sınıf ResGen veya Visual Studio gibi bir araç kullanılarak StronglyTypedResourceBuilder
    // sınıfı tarafından otomatik olarak oluşturuldu.
    // Üye eklemek veya kaldırmak için bir .ResX dosyasını düzenleyin ve sonra ResGen'ı
    // /str seçeneği ile yeniden çalıştırın veya VS projenizi yeniden oluşturun.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class ResourceStrings {
        
        /// <summary>
        /// Held as object and cast on read; stays null until the first ResourceManager access.
        /// </summary>
        private static object resourceMan;
        
        private static object resourceCulture;

        /// <summary>
        /// Constructing an instance runs the same shared setup that Main runs at startup.
        /// </summary>
        internal ResourceStrings() {
            InitializeAppEnvironment();
        }
        
        /// <summary>
        ///   Bu sınıf tarafından kullanılan önbelleğe alınmış ResourceManager örneğini döndürür.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            // Created lazily on first use and cached; the check has no lock, so two threads racing
            // here may each build an instance, and the last one stored wins.
            get {
                if (resourceMan == null) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager(global::ResourceLocator.StringTable.GetString(266750), typeof(ResourceStrings).Assembly);
                    resourceMan = temp;
                }
                return (global::System.Resources.ResourceManager)resourceMan;
            }
        }
        
        /// <summary>
        ///   Bu geçerli iş parçacığı için geçerli CurrentUser.CurrentUILanguage  özelliğini geçersiz kılar
        ///   kaynak araması.
        /// </summary>
        internal static global::System.Globalization.CultureInfo GetResourceCulture() {
            // Returns null until SetResourceCulture is called, and the lookups below then fall
            // back to the thread's current UI culture.
            return (global::System.Globalization.CultureInfo)resourceCulture;
        }

        /// <summary>
        /// The argument is not type-checked here; anything other than a CultureInfo or null makes
        /// the later casts throw.
        /// </summary>
        internal static void SetResourceCulture(object culture) {
            resourceCulture = culture;
        }
        
        internal static string GetLocalizedString() {
            return global::Resources.ResourceStrings.ResourceManager.GetString(global::ResourceLocator.StringTable.GetString(266816), (global::System.Globalization.CultureInfo)resourceCulture);
        }
        
        internal static string GetLocalizedText() {
            return global::Resources.ResourceStrings.ResourceManager.GetString(global::ResourceLocator.StringTable.GetString(266834), (global::System.Globalization.CultureInfo)resourceCulture);
        }

        internal static void InitializeAppEnvironment()
        {
            SharedStateHost.AppSetup.M899fCxzuB0pA();
        }

    }
}
