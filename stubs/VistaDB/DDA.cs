// Stand-in for VistaDB's direct data access (DDA) API (not served here): packing a book file, through SQLite.
namespace VistaDB.DDA
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using VistaDB.Provider;

    /// <summary>
    /// What a running operation reports to its hook.
    /// </summary>
    public interface IVistaDBHookInfo
    {
        /// <summary>
        /// The table being worked on.
        /// </summary>
        string TableName { get; }

        /// <summary>
        /// How far the operation is, 0 to 100.
        /// </summary>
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
        /// <summary>
        /// Packs a database file (drops free pages, rebuilds indexes), reporting each table to pCallback; pBackup keeps the old file as .bak.
        /// </summary>
        void PackDatabase(string pFileName, string pPassword, bool pBackup, OperationCallbackDelegate pCallback);
    }

    /// <summary>
    /// The engine's entry point.
    /// </summary>
    public static class VistaDBEngine
    {
        /// <summary>
        /// Where DDA sessions come from.
        /// </summary>
        public static class Connections
        {
            /// <summary>
            /// A new direct data access session.
            /// </summary>
            public static IVistaDBDDA OpenDDA()
            {
                return new PackSession();
            }
        }

        private sealed class HookInfo : IVistaDBHookInfo
        {
            public string TableName { get; set; }

            public int Progress { get; set; }
        }

        private sealed class PackSession : IVistaDBDDA
        {
            public void PackDatabase(string pFileName, string pPassword, bool pBackup, OperationCallbackDelegate pCallback)
            {
                if (!File.Exists(pFileName)) throw new FileNotFoundException("The database file does not exist: " + pFileName, pFileName);
                if (pBackup) File.Copy(pFileName, pFileName + ".bak", true);
                using (var _Connection = new VistaDBConnection(string.Format("Data Source = {0}; Open Mode = NonexclusiveReadWrite", pFileName)))
                {
                    _Connection.Open();
                    List<string> _Tables = _Connection.Rows("SELECT name FROM sqlite_master WHERE type = 'table' AND name NOT LIKE 'sqlite%' ORDER BY name").Select(_Row => (string)_Row[0]).ToList();
                    for (int i = 0; i < _Tables.Count; i++)
                    {
                        _Connection.RunSql("REINDEX " + SqlDialect.Quote(_Tables[i]));
                        if (pCallback != null) pCallback(new HookInfo { TableName = _Tables[i], Progress = (i + 1) * 100 / _Tables.Count });
                    }
                    _Connection.RunSql("VACUUM");
                }
            }

            public void Dispose()
            {
            }
        }
    }
}
