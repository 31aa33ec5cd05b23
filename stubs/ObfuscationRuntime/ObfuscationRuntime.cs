// Stand-in for the obfuscation runtime that the shipped assemblies carried: the hidden-string
// lookups and the start-up and instance hooks that the parts name. It decodes nothing: every lookup
// returns an empty string, and the hooks do nothing.
namespace btFy13pd5uf4WC4h18
{
    public static class kgbOBx7BanbFa22Hp9
    {
        public static string ol99ukmDA(int id) => "";
    }
}

namespace StringTable
{
    public static class Lookup
    {
        public static string ol99ukmDA(int id) => "";
    }

    public static class ResourceTable
    {
        public static string ol99ukmDA(int id) => "";
    }
}

namespace cJxwT5Abi5ieaPFhYb
{
    public static class VGBw0HDkD6ecRxNgrT
    {
        public static void wjZuP1XzLdr2k() { }

        public static void bmV7cbWzUL71I() { }

        public static void eWTql8jzVUfrf() { }
    }
}

// Parameters' name for the same lookup.
public static class obfuscator
{
    public static string _DebugDecrypt(int id) => "";
}

// service_Manage's name for the same lookup.
public static class Cryptography
{
    public static string GetString(int id) => "";
}

// RightManage's db_Right hands each new instance to this hook.
namespace Parameters
{
    public static class db_Right_reg
    {
        public static void sToString(object instance) { }
    }
}
