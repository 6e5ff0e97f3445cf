using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using PluginSys;

namespace dalreRex
{
    /// <summary>
    /// Loads the add-ons: every dll in the Plugins folder beside the program is loaded and each
    /// public class in it that implements IPlugin is created once and added to Plugins.
    /// </summary>
    public class PluginLoader
    {
        public static List<IPlugin> Plugins { get; set; }

        public void LoadPlugins()
        {
            Plugins = new List<IPlugin>();
            string folder = Path.Combine(Application.StartupPath, Constants.FolderName);
            if (!Directory.Exists(folder))
                return;
            foreach (string file in Directory.GetFiles(folder, "*.dll"))
            {
                Assembly assembly = Assembly.LoadFrom(file);
                foreach (Type type in assembly.GetExportedTypes())
                {
                    if (typeof(IPlugin).IsAssignableFrom(type) && type.IsClass && !type.IsAbstract)
                        Plugins.Add((IPlugin)Activator.CreateInstance(type));
                }
            }
        }
    }
}
