/*
 * Defines the event-argument types that editors raise. One carries a value after it has changed.
 * The other carries the old and proposed values, along with a flag for cancelling the change.
 */
namespace EvlaVia.BookWindows.Editor {
    using System;
    using System.Windows.Forms;
    using EvlaVia.BookCore.Book;
    using DevExpress.XtraEditors;

    public class ControlEditorValueChangedArgs<T> : EventArgs {
        public T Value;
        public ControlEditorValueChangedArgs(T oValue) {
            this.Value = oValue;
        }
    }
    /// <summary>
    /// Cancel starts false because the constructor leaves it unset, so a handler must set it
    /// explicitly to veto the change.
    /// </summary>
    public class ControlEditorValueChangingArgs<T> : EventArgs {
        /// <summary>
        /// 旧值
        /// </summary>
        public T OldValue;
        /// <summary>
        /// 新值
        /// </summary>
        public T NewValue;
        /// <summary>
        /// 取消改变
        /// </summary>
        public bool Cancel;
        public ControlEditorValueChangingArgs(T oOldValue, T oNewValue) {
            this.OldValue = oOldValue;
            this.NewValue = oNewValue;
        }
    }
}
