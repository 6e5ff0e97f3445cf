// Stand-in for the runtime support that the code protector added to the program: its start-up
// hooks, its string table (whose texts are not decoded here) and two calls it put in the login screen.
namespace jO3d9nINEPlsLHeXPwJ
{
    public static class I13ZEuIpC9jROuLPRYV
    {
        public static void hutVAtuzFPUn0()
        {
        }
    }
}

namespace GHheRY7OEnsX0IEa8A
{
    public static class QnABpZhUcBKr9P9ral
    {
        public static string EGP9t65miBa(int id)
        {
            return string.Empty;
        }
    }
}

namespace teCTZnH3kcr8S7kTs5
{
    public static class xwU4G0TkB2YXlLK68c
    {
        public static void LX11PN71Ee(object a, object c, object e, object g, object i, object j, object o)
        {
        }
    }
}

namespace DwfeiOfn10w1uu36xp
{
    public static class ggpW97SSBnkhxMcWfc
    {
        public static object f2eYZtvMkj()
        {
            return null;
        }
    }
}

namespace Startup2
{
    public static class Bootstrapper
    {
        public static void Initialize()
        {
        }

        public static void uj3vWEezK0GwS()
        {
        }
    }
}

public static class RuntimeInitializer
{
    public static void Initialize()
    {
    }
}
