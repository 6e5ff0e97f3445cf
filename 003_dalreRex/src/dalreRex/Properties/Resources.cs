namespace dalreRex.Properties
{
    /// <summary>
    /// The program's embedded resources, read through a ResourceManager named after this class.
    /// The getter methods stand for resources whose names appear only in their obfuscated
    /// form, so that form is the resource name.
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new global::System.Resources.ResourceManager("dalreRex.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static global::System.Globalization.CultureInfo Culture { get; set; }

        /// <summary>
        /// XML of the cities (first table) and their districts (second table).
        /// </summary>
        internal static string CityDistricts
        {
            get { return ResourceManager.GetString("CityDistricts", Culture); }
        }

        internal static byte[] VbushaihQ6w()
        {
            return (byte[])ResourceManager.GetObject("VbushaihQ6w", Culture);
        }

        internal static object Pu5YyJCJ8O()
        {
            return ResourceManager.GetObject("Pu5YyJCJ8O", Culture);
        }

        internal static System.Drawing.Bitmap qiUshnTvMvW()
        {
            return (System.Drawing.Bitmap)ResourceManager.GetObject("qiUshnTvMvW", Culture);
        }

    }
}
