// Stand-in for the plug-in's hidden-string class ResourceStrings (the original texts are stored
// encoded and the class is missing). It DECODES NOTHING: each key gives its own digits as text
// (bu(-997901109) == "997901109"), so different keys stay different names.
namespace Sto_Move_Torberel
{
    public static class ResourceStrings
    {
        public static string bu(int key) => ((long)key).ToString(System.Globalization.CultureInfo.InvariantCulture).TrimStart('-');
        public static string Get(int key) => bu(key);
    }
}
