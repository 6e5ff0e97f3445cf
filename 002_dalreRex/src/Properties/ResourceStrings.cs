using System.Resources;
using System.Globalization;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.CodeDom.Compiler;

namespace Properties
{
    /// <summary>
    ///   Yerelleştirilmiş dizeleri aramak gibi işlemler için güçlü türe sahip bir kaynak sınıfı.
    /// </summary>
#pragma warning disable
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
#pragma warning restore
    internal class ResourceStrings
    {
        /// <summary>
        /// Held as object and cast on each read. It is created lazily by ResourceManager and never
        /// reset.
        /// </summary>
        private static object resourceMan;

        /// <summary>
        /// Null means lookups follow the thread's CurrentUICulture. Any value set must be a
        /// CultureInfo or null, or the getters throw on the cast.
        /// </summary>
        private static object resourceCulture;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal ResourceStrings()
        {
            Initialize();
        }

        /// <summary>
        ///   Bu sınıf tarafından kullanılan önbelleğe alınmış ResourceManager örneğini döndürür.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                // There is no lock, so two threads may each create a manager. The last assignment
                // wins, and both point at the same resource set.
                if (object.ReferenceEquals(resourceMan, null))
                {
                    // The base name must match the embedded resource name exactly, or every
                    // GetString call throws MissingManifestResourceException.
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("privaTo.Values.jsonForms", typeof(ResourceStrings).Assembly);
                    resourceMan = temp;
                }
                return ((global::System.Resources.ResourceManager)(resourceMan));
            }
        }

        /// <summary>
        ///   Bu güçlü türlü kaynak sınıfını kullanan tüm kaynak aramaları için geçerli 
        ///   CurrentUICulture özelliğini geçersiz kılar.
        /// </summary>
        internal static global::System.Globalization.CultureInfo GetCulture()
        {
            return (global::System.Globalization.CultureInfo)resourceCulture;
        }

        /// <summary>
        /// The parameter accepts any object, but only a CultureInfo or null keeps the getters
        /// working.
        /// </summary>
        internal static void SetCulture(object a)
        {
            resourceCulture = a;
        }

        /// <summary>
        ///   format benzeri {
        ///   &quot;Title&quot;: &quot;Paket/Hareket Takip Numarası Sorgula&quot;,
        ///   &quot;Height&quot;: null,
        ///   &quot;Width&quot;: null,
        ///   &quot;ControlTyp [rest of string was truncated]&quot;; öğesini arar.
        /// </summary>
        internal static string GetLocalizedMessage()
        {
            // Returns JSON form-definition text for the given key, or null when the key is absent
            // for the culture and its fallbacks.
            return ResourceManager.GetString("BarkodSorgula", (CultureInfo)resourceCulture);
        }

        /// <summary>
        ///   format benzeri {
        ///   &quot;Title&quot;: &quot;Hareket Ekle&quot;,
        ///   &quot;Height&quot;: 600,
        ///   &quot;Width&quot;: 900,
        ///   &quot;ControlType&quot;: &quot;lorvilioC [rest of string was truncated]&quot;; öğesini arar.
        /// </summary>
        internal static string GetLocalizedTitle()
        {
            return ResourceManager.GetString("KargoHareketiEkle", (CultureInfo)resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void Initialize()
        {
            AppStartup.Initializer.YLbHNmRzvN9MI();
        }

    }
}
