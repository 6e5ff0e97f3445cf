// Stands in for the runtime support that the code protector added to the program: its start-up
// hook, its string table (whose texts are not decoded here) and two helpers nothing calls.
namespace jO3d9nINEPlsLHeXPwJ
{
    internal static class I13ZEuIpC9jROuLPRYV
    {
        internal static void hutVAtuzFPUn0()
        {
        }
    }
}

namespace GHheRY7OEnsX0IEa8A
{
    internal static class QnABpZhUcBKr9P9ral
    {
        internal static string EGP9t65miBa(int id)
        {
            return string.Empty;
        }
    }
}

namespace teCTZnH3kcr8S7kTs5
{
    internal static class xwU4G0TkB2YXlLK68c
    {
        internal static void LX11PN71Ee(object a, object c, object e, object g, object i, object j, object o)
        {
        }
    }
}

namespace DwfeiOfn10w1uu36xp
{
    internal static class ggpW97SSBnkhxMcWfc
    {
        internal static object f2eYZtvMkj()
        {
            return null;
        }
    }
}
