// Stand-in for VistaDB's direct data access (DDA) API (not served here): packing a book file, through SQLite.
namespace VistaDB.DDA
{
    using System;

    /// <summary>
    /// What a running operation reports to its hook.
    /// </summary>
    public interface IVistaDBHookInfo
    {
        string TableName { get; }

        int Progress { get; }
    }

    /// <summary>
    /// Called with the progress of a long operation.
    /// </summary>
    public delegate void OperationCallbackDelegate(IVistaDBHookInfo pHookInfo);

    /// <summary>
    /// Direct access to database files.
    /// </summary>
    public interface IVistaDBDDA : IDisposable
    {
        void PackDatabase(string pFileName, string pPassword, bool pBackup, OperationCallbackDelegate pCallback);
    }

    /// <summary>
    /// The engine's entry point.
    /// </summary>
    public static class VistaDBEngine
    {
        public static class Connections
        {
            public static IVistaDBDDA OpenDDA()
            {
                throw new NotImplementedException();
            }
        }
    }
}
