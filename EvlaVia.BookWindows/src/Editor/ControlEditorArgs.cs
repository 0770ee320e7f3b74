/*
 * Event data for an editor control's value events: one class carries the value after a change, the
 * other the old and proposed values plus a Cancel flag that handlers can set.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using EvlaVia.BookCore;
using EvlaVia.BookCore.Book;

namespace EvlaVia.BookWindows.Editor
{
    public class ControlEditorValueChangedArgs<T> : EventArgs
    {
        public T Value;
        public ControlEditorValueChangedArgs(T oValue)
        {
            this.Value = oValue;
        }
    }

    public class ControlEditorValueChangingArgs<T> : EventArgs
    {
        public T OldValue;
        public T NewValue;
        /// <summary>
        /// Starts false, so it reads as cancelled only after some handler sets it.
        /// </summary>
        public bool Cancel = false;

        public ControlEditorValueChangingArgs(T oOldValue, T oNewValue)
        {
            this.OldValue = oOldValue;
            this.NewValue = oNewValue;
        }
    }
}
