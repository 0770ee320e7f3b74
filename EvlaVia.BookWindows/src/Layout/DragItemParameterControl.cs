/*
 * Lets the user edit a list of named drag-item parameters through a set of labelled editors.
 * SetParameters copies each known parameter into its editor and shows only the optional rows whose
 * names occur in the list. SaveParameters later writes the editor state back into the Value of the
 * same parameter objects, matched by name again. Names are compared case-insensitively, and names
 * the code does not know are ignored in both directions. OnLoad locks the whole layout when the
 * product is not registered.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using static EvlaVia.BookWindows.Layout.DragItem;

using EvlaVia.BookWindows.Base;

namespace EvlaVia.BookWindows.Layout
{
    public partial class DragItemParameterControl : LayoutUserControl
    {
        public DragItemParameterControl()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // When unregistered, the entire layout is disabled rather than single editors, and the
            // license label, hidden by the designer, is shown with the purchase text.
            if (!Common.Registered())
            {
                aLayout.Enabled = false;
                aLicense.Text = Common.BuyLicenseString;
                aLicense.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
        }

        /// <summary>
        /// Reads each parameter's Value, and for the action rows also Data, into the matching
        /// editor.
        /// </summary>
        public void SetParameters(List<DragItemParameter> pParameterList)
        {
            // Every optional row is hidden first, so rows from an earlier call stay hidden unless
            // this list names them again; the caption and hint rows are never hidden.
            aItemReadonly.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            aItemFilter.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            aItemAction.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            aItemActionCtrl.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            aItemActionShift.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            aItemShowOverlapImage.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            foreach (DragItemParameter tDragItemParameter in pParameterList)
            {
                // The third argument makes the match case-insensitive, so "Caption" and "CAPTION"
                // both select this branch.
                if (String.Compare(tDragItemParameter.Name, "caption", true) == 0)
                {
                    // Value must hold a string or null here; any other type makes the cast throw.
                    aCaption.Text = (string)tDragItemParameter.Value;
                }
                else if (String.Compare(tDragItemParameter.Name, "hint", true) == 0)
                {
                    aHint.Text = (string)tDragItemParameter.Value;
                }
                else if (String.Compare(tDragItemParameter.Name, "action-default", true) == 0)
                {
                    // Data supplies the choice list; if it is not a string array, the combo keeps
                    // its previous items and selection, but the row is still shown below.
                    if (tDragItemParameter.Data is string[])
                    {
                        aAction.Properties.Items.Clear();
                        aAction.Properties.Items.AddRange(tDragItemParameter.Data as string[]);
                        aAction.SelectedIndex = -1;
                        // Value must be a boxed int and is used as an index into the choices; a
                        // value outside 0..Count-1 leaves the selection at -1.
                        if((int)tDragItemParameter.Value>=0 &&
							(int)tDragItemParameter.Value<aAction.Properties.Items.Count)
                        {
							aAction.SelectedIndex = (int)tDragItemParameter.Value;
                        }
                        // Falls back to the first choice: with Data {"A","B"} and Value 5, the
                        // index check fails, SelectedIndex stays -1, and this sets it to 0. With
                        // an empty array it remains -1.
                        if (aAction.SelectedIndex <= -1 && aAction.Properties.Items.Count > 0)
                        {
                            aAction.SelectedIndex = 0;
                        }
                    }
                    aItemAction.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                }
                else if (String.Compare(tDragItemParameter.Name, "action", true) == 0)
                {
                    // The name "action" fills the combo labelled "Ctrl Left Click", while
                    // "action-default" fills the "Left Click" one.
                    if (tDragItemParameter.Data is string[])
                    {
                        aActionCtrl.Properties.Items.Clear();
                        aActionCtrl.Properties.Items.AddRange(tDragItemParameter.Data as string[]);
                        aActionCtrl.SelectedIndex = -1;
                        if ((int)tDragItemParameter.Value >= 0 &&
                            (int)tDragItemParameter.Value < aActionCtrl.Properties.Items.Count)
                        {
                            aActionCtrl.SelectedIndex = (int)tDragItemParameter.Value;
                        }
                        if (aActionCtrl.SelectedIndex <= -1 && 
                            aActionCtrl.Properties.Items.Count > 0)
                        {
                            aActionCtrl.SelectedIndex = 0;
                        }
                    }
                    aItemActionCtrl.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                }
                else if (String.Compare(tDragItemParameter.Name, "action-shift", true) == 0)
                {
                    // Same fill, range check and first-choice fallback as the two action branches
                    // above, applied to the "Shift Left Click" combo.
                    if (tDragItemParameter.Data is string[])
                    {
                        aActionShift.Properties.Items.Clear();
                        aActionShift.Properties.Items.AddRange(tDragItemParameter.Data as string[]);
                        aActionShift.SelectedIndex = -1;
                        if((int)tDragItemParameter.Value>=0 &&
							(int)tDragItemParameter.Value<aActionShift.Properties.Items.Count)
                        {
							aActionShift.SelectedIndex = (int)tDragItemParameter.Value;
                        }
                        if (aActionShift.SelectedIndex <= -1 && 
                            aActionShift.Properties.Items.Count > 0)
                        {
                            aActionShift.SelectedIndex = 0;
                        }
                    }
                    aItemActionShift.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                }
                else if (String.Compare(tDragItemParameter.Name, "overlap-image", true) == 0)
                {
                    // Value must be a boxed bool; unboxing anything else throws.
                    aShowOverlapImage.Checked = (bool)tDragItemParameter.Value;
                    aItemShowOverlapImage.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                }
                else if (String.Compare(tDragItemParameter.Name, "readonly", true) == 0)
                {
                    aReadonly.Checked = (bool)tDragItemParameter.Value;
                    aItemReadonly.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                }
                else if (String.Compare(tDragItemParameter.Name, "filter", true) == 0)
                {
                    aFilter.Text = (string)tDragItemParameter.Value;
                    aItemFilter.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                }
            }
        }

        /// <summary>
        /// Writes the edited values back into the Value of each matching parameter object, using
        /// the same name mapping as SetParameters. Entries with other names are left unchanged.
        /// </summary>
        public void SaveParameters(List<DragItemParameter> pParameterList)
        {
            foreach(DragItemParameter tDragItemParameter in pParameterList)
            {
                if (String.Compare(tDragItemParameter.Name, "caption", true) == 0)
                {
                    tDragItemParameter.Value = aCaption.Text;
                }
                else if (String.Compare(tDragItemParameter.Name, "hint", true) == 0)
                {
                    tDragItemParameter.Value = aHint.Text;
                }
                else if (String.Compare(tDragItemParameter.Name, "action-default", true) == 0)
                {
                    // Stores the selected index, not the item text, so the value matches what
                    // SetParameters reads; it is -1 when the combo has no items.
                    tDragItemParameter.Value = aAction.SelectedIndex;
                }
                else if (String.Compare(tDragItemParameter.Name, "action", true) == 0)
                {
                    tDragItemParameter.Value = aActionCtrl.SelectedIndex;
                }
                else if (String.Compare(tDragItemParameter.Name, "action-shift", true) == 0)
                {
                    tDragItemParameter.Value = aActionShift.SelectedIndex;
                }
                else if (String.Compare(tDragItemParameter.Name, "overlap-image", true) == 0)
                {
                    // Stores a bool, the same type that SetParameters unboxes from this parameter.
                    tDragItemParameter.Value = aShowOverlapImage.Checked;
                }
                else if (String.Compare(tDragItemParameter.Name, "readonly", true) == 0)
                {
                    tDragItemParameter.Value = aReadonly.Checked;
                }
                else if (String.Compare(tDragItemParameter.Name, "filter", true) == 0)
                {
                    tDragItemParameter.Value = aFilter.Text;
                }
            }
        }
    }
}
