namespace PluginSys
{
    /// <summary>
    /// An add-on the till lists on its plug-in screen: a button shows Description and runs Run.
    /// </summary>
    public interface IPlugin
    {
        string Name { get; }
        string Description { get; }
        void Run();
    }
}
