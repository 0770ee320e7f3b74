/*
 * Holds single-character prefix strings, one each for lookup, owner and master tables and
 * functions.
 */
namespace EvlaVia.BookWindows.ScriptEngine
{
    public static class SEPrefix
    {
        public static string LookupTable = "#";
        public static string OwnerTable = "@";
        public static string MasterTable = "~";
        public static string Function = "$";
    }
}
