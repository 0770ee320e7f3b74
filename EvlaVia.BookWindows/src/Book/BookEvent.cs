/*
 * Publishes three process-wide notifications about a book: changes to its table schema, to its row
 * data, and to plugins attached to a table. Each notification pairs a public event with a Riase
 * method. The event's add and remove accessors edit a private backing delegate under one shared
 * lock. The Riase method builds an argument object and invokes that delegate on the caller's
 * thread. Because the class is static, subscribers stay attached for the life of the process until
 * they unsubscribe themselves.
 */
using System;
using System.Data;
using EvlaVia.BookCore.Book;
using EvlaVia.BookCore.Book.Plugin;

namespace EvlaVia.BookWindows.Book
{
    /// <summary>
    /// 书籍事件类。
    /// </summary>
    public static class BookEvent
    {
        #region "[----- 变量，属性与索引器声明部分 -----] "
        /// <summary>
        /// One lock object guards all three events, so changing the subscribers of one event
        /// briefly blocks subscription changes to the other two as well.
        /// </summary>
        private static readonly object SyncRoot = new object();
        /// <summary>
        /// Starting from an empty anonymous delegate means the field is never null. No subscriber
        /// holds a reference to that delegate, so it can never be removed, and the Riase methods
        /// can invoke the field without a null check.
        /// </summary>
        private static System.EventHandler<BookSchemaChangedArgs> BookSchemaChangedDelegate = delegate { };
        private static System.EventHandler<BookDataChangedArgs> BookDataChangedDelegate = delegate { };
        private static System.EventHandler<BookPluginChangedArgs> BookPluginChangedDelegate = delegate { };
        #endregion

        #region "[----- 事件处理函数定义与触发函数 -----] "

        #region "[---- Book SchemaChange ----] "
        /// <summary>
        /// 书本数据定义结构修改事件
        /// </summary>
        public static event System.EventHandler<BookSchemaChangedArgs> BookSchemaChanged
        {
            add
            {
                // Combining delegates creates a new delegate and reassigns the field. The lock
                // stops two concurrent subscribers from both reading the old value, which would
                // lose one of their handlers.
                lock (SyncRoot)
                {
                    BookSchemaChangedDelegate += value;
                }
            }
            remove
            {
                lock (SyncRoot)
                {
                    // Removing a handler that was never added leaves the delegate unchanged. If
                    // the same handler was added twice, one removal drops only its last
                    // occurrence.
                    BookSchemaChangedDelegate -= value;
                }
            }
        }

        /// <summary>
        /// 触发Bool SchemaChaged事件
        /// </summary>
        /// <param name="pSender"></param>
        /// <param name="pChangeType"></param>
        /// <param name="pTableObject"></param>
        public static void RiaseBookSchemaChanged(object pSender, BookChangeType pChangeType, TableObject pTableObject)
        {
            // Runs outside the lock, using whichever delegate instance the field holds at this
            // moment. Handlers run in subscription order, after the empty starter delegate. An
            // exception from one handler stops the rest and propagates to the caller.
            BookSchemaChangedDelegate(pSender, new BookSchemaChangedArgs(pChangeType, pTableObject));
        }

        /// <summary>
        /// 书本数据定义结构修改事件参数
        /// </summary>
        public class BookSchemaChangedArgs : EventArgs
        {
            /// <summary>
            /// 修改方式：新增，修改，删除
            /// </summary>
            public BookChangeType ChangeType = BookChangeType.Add;
            /// <summary>
            /// 修改影响的数据表
            /// </summary>
            public TableObject TableObject = null;
            /// <summary>
            /// BookSchemaChaged事件参数构造
            /// </summary>
            /// <param name="pChangeType"></param>
            /// <param name="pTableObject"></param>
            public BookSchemaChangedArgs(BookChangeType pChangeType, TableObject pTableObject)
            {
                // The constructor overwrites the field defaults, so Add and null remain only when
                // the caller passes them.
                ChangeType = pChangeType;
                TableObject = pTableObject;
            }
        }
        #endregion

        #region "[---- Book DataChange ----] "
        /// <summary>
        /// 书本数据改变的事件
        /// </summary>
        public static event System.EventHandler<BookDataChangedArgs> BookDataChanged
        {
            add
            {
                lock (SyncRoot)
                {
                    BookDataChangedDelegate += value;
                }
            }
            remove
            {
                lock (SyncRoot)
                {
                    BookDataChangedDelegate -= value;
                }
            }
        }

        /// <summary>
        /// 触发BookDataChanged事件
        /// </summary>
        /// <param name="pSender"></param>
        /// <param name="pChangeType"></param>
        /// <param name="pTableObject"></param>
        /// <param name="pFieldObject"></param>
        /// <param name="pDataRow"></param>
        public static void RiaseBookDataChanged(object pSender, BookChangeType pChangeType, TableObject pTableObject, FieldObject pFieldObject, DataRow pDataRow)
        {
            // Each raise allocates a fresh argument object, so a handler that changes its public
            // fields does not affect later raises. Handlers later in the same invocation list do
            // see the change.
            BookDataChangedDelegate(pSender, new BookDataChangedArgs(pChangeType, pTableObject, pFieldObject, pDataRow));
        }

        /// <summary>
        ///  书本数据改变的参数
        /// </summary>
        public class BookDataChangedArgs : EventArgs
        {
            /// <summary>
            /// 修改方式：新增，修改，删除
            /// </summary>
            public BookChangeType ChangeType = BookChangeType.Add;
            /// <summary>
            /// 修改影响的数据表
            /// </summary>
            public TableObject TableObject = null;
            /// <summary>
            /// 修改影响的字段
            /// </summary>
            public FieldObject FieldObject = null;
            /// <summary>
            /// 影响的数据行
            /// </summary>
            public DataRow DataRow = null;

            /// <summary>
            /// BookDataChanged事件参数构造
            /// </summary>
            /// <param name="pChangeType"></param>
            /// <param name="pTableObject"></param>
            /// <param name="pFieldObject"></param>
            /// <param name="pDataRow"></param>
            public BookDataChangedArgs(BookChangeType pChangeType, TableObject pTableObject, FieldObject pFieldObject, DataRow pDataRow)
            {
                // The row is stored by reference, so handlers see the live DataRow, including any
                // later edits to it.
                ChangeType = pChangeType;
                TableObject = pTableObject;
                FieldObject = pFieldObject;
                DataRow = pDataRow;
            }

        }
        #endregion

        #region "[---- Book PluginChange ----] "
        /// <summary>
        /// 书本插件数据修改事件
        /// </summary>
        public static event System.EventHandler<BookPluginChangedArgs> BookPluginChanged
        {
            add
            {
                lock (SyncRoot)
                {
                    BookPluginChangedDelegate += value;
                }
            }
            remove
            {
                lock (SyncRoot)
                {
                    BookPluginChangedDelegate -= value;
                }
            }
        }

        /// <summary>
        /// 触发Plugin Changed事件
        /// </summary>
        /// <param name="pSender"></param>
        /// <param name="pChangeType"></param>
        /// <param name="pTableObject"></param>
        /// <param name="pPluginObject"></param>
        public static void RiaseBookPluginChanged(object pSender, BookChangeType pChangeType, TableObject pTableObject, BasePluginObject pPluginObject)
        {
            // The table and plugin arguments are passed through unchecked, so handlers must allow
            // for null.
            BookPluginChangedDelegate(pSender, new BookPluginChangedArgs(pChangeType, pTableObject, pPluginObject));
        }

        /// <summary>
        /// 书本插件数据修改事件参数
        /// </summary>
        public class BookPluginChangedArgs : EventArgs
        {
            /// <summary>
            /// 修改方式：新增，修改，删除
            /// </summary>
            public BookChangeType ChangeType = BookChangeType.Add;
            /// <summary>
            /// 修改影响的数据表
            /// </summary>
            public TableObject TableObject = null;
            /// <summary>
            /// 插件对象
            /// </summary>
            public BasePluginObject PluginObject = null;
            /// <summary>
            /// BookPluginChanged事件参数构造
            /// </summary>
            /// <param name="pChangeType"></param>
            /// <param name="pTableObject"></param>
            /// <param name="pPluginObject"></param>
            public BookPluginChangedArgs(BookChangeType pChangeType, TableObject pTableObject, BasePluginObject pPluginObject)
            {
                ChangeType = pChangeType;
                TableObject = pTableObject;
                PluginObject = pPluginObject;
            }
        }
        #endregion

        #endregion

        #region "[----- 数据类型定义部分定义 -----] "
        /// <summary>
        /// 事件修改类型：新增，修改，删除
        /// </summary>
        public enum BookChangeType
        {
            /// <summary>
            /// 新增。
            /// </summary>
            Add = 0,
            /// <summary>
            /// 修改。
            /// </summary>
            Update = 1,
            /// <summary>
            /// 删除。
            /// </summary>
            Delete = 2,
        }
        #endregion
    }
}
