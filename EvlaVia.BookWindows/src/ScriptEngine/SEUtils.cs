/*
 * Provides a static WriteLog entry point that script-engine code can call with a message.
 */
namespace EvlaVia.BookWindows.ScriptEngine
{
    public static class SEUtils
    {
        public static void WriteLog(string pMessage)
        {
        }
    }
}
