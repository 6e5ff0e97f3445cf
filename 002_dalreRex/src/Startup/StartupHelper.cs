/*
 * Offers a static EnsureInitialized and a constructor calling InitializeInstance; both bodies are
 * empty.
 */
using System.Windows.Forms;

namespace Startup
{
    partial class StartupHelper
    {
        static bool initialized;

        internal static void EnsureInitialized()
        {
        }

        public StartupHelper()
        {
            InitializeInstance(this);
        }

        static void InitializeInstance(object o) { }

    }
}
