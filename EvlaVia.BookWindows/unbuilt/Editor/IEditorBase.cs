/*
 * Base contract for a field editor. Field binds it to a field, and the Set methods configure
 * state, caption, tooltips, mask, format, size and style. SetOptions passes editor-specific
 * options whose type GetOptionsType names. The Show and Undo methods switch the displayed value.
 */
using System;
using EvlaVia.BookCore.Book;

namespace EvlaVia.BookWindows.Editor
{
    public interface IEditorBase
    {
        Field Field { get; set; }
        bool IsDirty { get; }

        void Init();
        void SetEnabled(bool pEnabled);
        void SetReadonly(bool pReadonly);
        void SetMaskInput(string pMask);
        void SetDisplayFormat(string pFormat);
        void SetMaxSize(int pSize);
        void SetCaption(string pCaption);
        void SetTooltips(string pTooltips);
        void SetTooltipsVisible(bool pVisible);
        void SetSuperTooltipsEnabled(bool pEnabled);

        void SetStyle(EditorStyle pStyle);
        void SetOptions(string pOptions, string pSettings, object pData);
        Type GetOptionsType();
        LayoutOptions GetLayoutOptions();

        void UndoValue();
        void ShowEmptyValue();
        void ShowInitValue();
        void ShowDefaultValue();
    }
}
