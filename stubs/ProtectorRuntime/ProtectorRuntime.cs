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

namespace Startup
{
    public static class Bootstrapper
    {
        public static void Ep9UeIizKqTLW()
        {
        }
    }
}

namespace AppStartup
{
    public static class Initializer
    {
        public static void YLbHNmRzvN9MI()
        {
        }
    }
}

namespace eu9CZJTA0s6HwDwitXJ
{
    public static class N1PhcCTTI55duKkZIwY
    {
        public static void JNosIwMz4pLBb()
        {
        }
    }
}

namespace SharedStateHost
{
    public static class AppSetup
    {
        public static void M899fCxzuB0pA()
        {
        }
    }
}

namespace DiagnosticsCore
{
    public static class TraceLogger
    {
        public static void Initialize()
        {
        }
    }
}

namespace AppCore
{
    public static class AppStarter
    {
        public static void QLdmHfUzgBT7S()
        {
        }
    }
}

namespace pEYyy3q6sV6DN5mPbRj
{
    public static class iMjITgqqmNCaTKJuGb3
    {
        public static void CdnGrYoznwquW()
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

public static class ResourceInitializer
{
    public static void JyYRrImzGrvcg()
    {
    }
}
