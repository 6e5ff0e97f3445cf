/*
 * Holds one compile-time constant, a folder name. Const values are inlined into the code that uses
 * them.
 */
namespace dalreRex
{
    public static class Constants
    {
        public const string FolderName = "Plugins";
    }
}
