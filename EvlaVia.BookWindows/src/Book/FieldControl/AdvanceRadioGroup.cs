/*
 * A two-column DevExpress radio group that lists the editor types registered for one field base
 * type, sorted by display name, with each item's value holding the editor's Type. Callers fill it
 * with Init, then pick an entry either by the default flag or by a full class name, and read the
 * choice back as a Type.
 */
#region USING

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using EvlaVia.BookCore.Book;
using EvlaVia.BookWindows.Base;
using EvlaVia.BookWindows.Editor;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

#endregion

namespace EvlaVia.BookWindows.Book.FieldControl
{
    public class AdvanceRadioGroup : RadioGroup
    {

        public AdvanceRadioGroup()
        {
            this.Properties.Columns = 2;
        }

        public void Init(FieldBaseType pType)
        {
            Properties.Items.Clear();
            // The selection is cleared before the list is rebuilt so no old index points into the
            // new items; if the base type has no entry, the group stays empty with nothing
            // selected.
            this.SelectedIndex = -1;

            if (EditorType.EditorList.ContainsKey(pType))
            {
                // The item value is the Type itself and the caption is its registered name, so
                // index order matches the order on screen.
                var _List = from _EditorType in EditorType.EditorList[pType]
                            orderby EditorType.GetEditorType(_EditorType).Name
                            select new RadioGroupItem(_EditorType, EditorType.GetEditorType(_EditorType).Name, true);

                Properties.Items.AddRange(_List.ToArray());

                SetDefaultEditorType();
            }
        }

        public void SetDefaultEditorType()
        {
            int _Index = 0;
            // The first item whose Default is true wins; if none is flagged, SelectedIndex is left
            // as it was.
            foreach (RadioGroupItem _Item in Properties.Items)
            {
                if (EditorType.GetEditorType((Type)_Item.Value).Default == true)
                {
                    this.SelectedIndex = _Index;
                    return;
                }
                _Index++;
            }
        }

        public void SetSelectedEditorType(string pFullClassName)
        {
            int _Index = 0;
            foreach (RadioGroupItem _Item in Properties.Items)
            {
                Type _ItemValue = _Item.Value as Type;
                if (_ItemValue != null)
                {
                    // The match ignores case; items whose value is not a Type are skipped but
                    // still counted, so _Index stays aligned with the item list.
                    if (String.Compare(pFullClassName, _ItemValue.FullName, true) == 0)
                    {
                        this.SelectedIndex = _Index;
                        return;
                    }
                }

                _Index++;
            }

            // Reached when nothing matches, for example an empty class name, so the default editor
            // is chosen instead.
            SetDefaultEditorType();
        }

        public Type GetSelectedEditorType()
        {
            // -1 means no selection, which returns null.
            if (SelectedIndex >= 0)
            {
                return Properties.Items[SelectedIndex].Value as Type;
            }
            return null;
        }
    }
}
