/*
 * Typed editor contract over IEditorBase. It holds an initial, default and current value of type T
 * and raises events while a value changes, after it has changed, and on entering or leaving the
 * editor.
 */
using System;
using EvlaVia.BookWindows.ScriptEngine;

namespace EvlaVia.BookWindows.Editor
{

    public interface IEditor<T> : IEditorBase
    {
        T InitValue { get; set; }
        T DefaultValue { get; set; }
        T CurrentValue { get; set; }

        event EventHandler<ControlEditorValueChangedArgs<T>> ControlEditorValueChanged;
        event EventHandler<ControlEditorValueChangingArgs<T>> ControlEditorValueChanging;
        event EventHandler ControlEditorEnter;
        event EventHandler ControlEditorLeave;
    }
}
