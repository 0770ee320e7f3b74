/*
 * Declares the contract for a field editor control. IEditorBase covers state, setup, dialog and
 * buffer handling, and untyped value access to a bound FieldObject. IEditor<T> adds typed value
 * access, init and default values, and value-change and focus notifications. A caller holding only
 * IEditorBase can still read and write the value as object, without knowing T.
 */
using System;

using EvlaVia.BookCore.Book;

namespace EvlaVia.BookWindows.Editor
{
    public interface IEditorBase
    {
        // State
        bool IsDirty { get; }
        bool IsEditing { get; }

        // Init
        void Init();
        void SetEnabled(bool pEnabled);
        void SetReadonly(bool pReadonly);
        void SetMaskInput(string pMask);
        void SetDisplayFormat(string pFormat);
        void SetMaxSize(int pSize);
        void SetCaption(string pCaption);
        void SetTooltips(string pTooltips);
        void SetStyle(EditorStyle pStyle);
        short GetMinSize();
        // for DialogEditor: Open dialog
        void OpenDialog();
        void CloseDialog();
        void SaveEdit();
        void CancelEdit();
        void SetBufferMode(EditorBufferMode pMode);
        EditorBufferMode GetBufferMode();
        void SetError(string pError);
        void SetOptions(string pOptions, string pSettings, object pData);
        Type GetOptionsType();
        LayoutOptions GetLayoutOptions();

        // Field
        FieldObject Field { get; set; }
        void ShowEmptyValue();
        void ShowInitValue();
        void ShowDefaultValue();
        object GetObjectValue();
        void SetObjectValue(object pValue);
    }

    /// <summary>
    /// T is the value type shared by SetEditValue, GetEditValue, InitValue, DefaultValue and both
    /// value events.
    /// </summary>
    public interface IEditor<T> : IEditorBase
    {
        void SetEditValue(T pValue, bool pFireEvent);
        T GetEditValue();
        T InitValue { get; set; }
        T DefaultValue { get; set; }


        // Notification
        event EventHandler<ControlEditorValueChangedArgs<T>> ControlEditorValueChanged;
        event EventHandler<ControlEditorValueChangingArgs<T>> ControlEditorValueChanging;
        event EventHandler ControlEditorEnter;
        event EventHandler ControlEditorLeave;
    }
}
