using System;

namespace EvlaVia.es_Builder.IPC
{
    /// <summary>
    /// The requests that reach this process through its IPCServer, raised as process-wide events
    /// on the server's listening thread.
    /// </summary>
    public static class IPCData
    {
        /// <summary>
        /// Arguments of a request to open a book (an empty Path only brings the window forward).
        /// </summary>
        public class RequestOpenItemArgs : EventArgs
        {
            /// <summary>
            /// RequestOpenItemArgs
            /// </summary>
            public RequestOpenItemArgs(string pPath, object pData)
            {
                Path = pPath;
                Data = pData;
            }

            /// <summary>
            /// The book file to open, or "".
            /// </summary>
            public string Path { get; private set; }

            /// <summary>
            /// The value sent with the path (the table position), or null.
            /// </summary>
            public object Data { get; private set; }
        }

        /// <summary>
        /// Arguments of a question for the book that this process has open.
        /// </summary>
        public class RequestBookPathArgs : EventArgs
        {
            /// <summary>
            /// The path of the open book; stays "" when none is open.
            /// </summary>
            public string Path { get; set; } = "";
        }

        /// <summary>
        /// Arguments of a request to switch to another skin.
        /// </summary>
        public class RequestRefreshThemeArgs : EventArgs
        {
            /// <summary>
            /// RequestRefreshThemeArgs
            /// </summary>
            public RequestRefreshThemeArgs(string pSkinName)
            {
                SkinName = pSkinName;
            }

            /// <summary>
            /// The skin to use.
            /// </summary>
            public string SkinName { get; private set; }
        }

        /// <summary>
        /// Another process asks this one to open a book.
        /// </summary>
        public static event EventHandler<RequestOpenItemArgs> RequestOpenItem;

        /// <summary>
        /// Another process asks which book this one has open.
        /// </summary>
        public static event EventHandler<RequestBookPathArgs> RequestBookPath;

        /// <summary>
        /// Another process asks this one to switch to its skin.
        /// </summary>
        public static event EventHandler<RequestRefreshThemeArgs> RequestRefreshTheme;

        /// <summary>
        /// Raises RequestOpenItem.
        /// </summary>
        internal static void OnRequestOpenItem(object pSender, RequestOpenItemArgs pArgs)
        {
            RequestOpenItem?.Invoke(pSender, pArgs);
        }

        /// <summary>
        /// Raises RequestBookPath.
        /// </summary>
        internal static void OnRequestBookPath(object pSender, RequestBookPathArgs pArgs)
        {
            RequestBookPath?.Invoke(pSender, pArgs);
        }

        /// <summary>
        /// Raises RequestRefreshTheme.
        /// </summary>
        internal static void OnRequestRefreshTheme(object pSender, RequestRefreshThemeArgs pArgs)
        {
            RequestRefreshTheme?.Invoke(pSender, pArgs);
        }
    }
}
