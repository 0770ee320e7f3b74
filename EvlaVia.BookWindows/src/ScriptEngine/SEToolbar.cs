/*
 * Holds four script-building drop-downs that share one selection handler and report picks through
 * the ItemSelected event. The operator list is filled once with fixed entries, while callers
 * refill the name, value and function lists with Clear and AddItem, which builds prefixed script
 * text from a field or display name. Batches of additions can be wrapped in BeginUpdate and
 * EndUpdate. Once a non-placeholder item has been reported, the handler sets the list back to
 * index 0, so each list always rests on its placeholder.
 */
using System;
using System.Collections.Generic;
using EvlaVia.BookWindows.Base;
using System.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using EvlaVia.BookCore.Book;

using static EvlaVia.BookWindows.Common;

namespace EvlaVia.BookWindows.ScriptEngine
{
    using Field = EvlaVia.BookCore.Book.FieldObject;
    /// <summary>
    /// Four drop-downs whose first item is always a placeholder; picking any other item raises
    /// ItemSelected with its text and resets the list.
    /// </summary>
    public class SEToolbar : UserControl
    {
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Callers refill this list and the next two through Clear and AddItem, which each pick the
        /// list by ListType.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit aFieldNameList;
        private DevExpress.XtraEditors.ComboBoxEdit aFieldValueList;
        private DevExpress.XtraEditors.ComboBoxEdit aFunctionList;
        /// <summary>
        /// Holds only the fixed operator items set in InitializeComponent, since no ListType maps
        /// to it.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit aOperatorList;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        #region Component Designer generated code

        /// <summary>
        /// Each list starts with its placeholder both as item 0 and as EditValue. The text editor
        /// is disabled, so only listed items can be chosen. All four lists are wired to the same
        /// SelectedValueChanged handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.aFieldNameList = new DevExpress.XtraEditors.ComboBoxEdit();
            this.aFieldValueList = new DevExpress.XtraEditors.ComboBoxEdit();
            this.aFunctionList = new DevExpress.XtraEditors.ComboBoxEdit();
            this.aOperatorList = new DevExpress.XtraEditors.ComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.aFieldNameList.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aFieldValueList.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aFunctionList.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aOperatorList.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // aFieldNameList
            // 
            this.aFieldNameList.EditValue = "-- Field Name --";
            this.aFieldNameList.Location = new Point(3, 3);
            this.aFieldNameList.Name = "aFieldNameList";
            this.aFieldNameList.Properties.AllowFocused = false;
            this.aFieldNameList.Properties.Appearance.Options.UseTextOptions = true;
            this.aFieldNameList.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.aFieldNameList.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.aFieldNameList.Properties.DropDownRows = 10;
            this.aFieldNameList.Properties.Items.AddRange(new object[] {
            "-- Field Name --"});
            this.aFieldNameList.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.aFieldNameList.Size = new Size(131, 20);
            this.aFieldNameList.TabIndex = 0;
            this.aFieldNameList.TabStop = false;
            this.aFieldNameList.SelectedValueChanged += new System.EventHandler(this.aFunctionList_SelectedValueChanged);
            // 
            // aFieldValueList
            // 
            this.aFieldValueList.EditValue = "-- Field Value --";
            this.aFieldValueList.Location = new Point(140, 3);
            this.aFieldValueList.Name = "aFieldValueList";
            this.aFieldValueList.Properties.AllowFocused = false;
            this.aFieldValueList.Properties.Appearance.Options.UseTextOptions = true;
            this.aFieldValueList.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.aFieldValueList.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.aFieldValueList.Properties.DropDownRows = 10;
            this.aFieldValueList.Properties.Items.AddRange(new object[] {
            "-- Field Value --"});
            this.aFieldValueList.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.aFieldValueList.Size = new Size(131, 20);
            this.aFieldValueList.TabIndex = 1;
            this.aFieldValueList.TabStop = false;
            this.aFieldValueList.SelectedValueChanged += new System.EventHandler(this.aFunctionList_SelectedValueChanged);
            // 
            // aFunctionList
            // 
            this.aFunctionList.EditValue = "-- Function --";
            this.aFunctionList.Location = new Point(277, 3);
            this.aFunctionList.Name = "aFunctionList";
            this.aFunctionList.Properties.AllowFocused = false;
            this.aFunctionList.Properties.Appearance.Options.UseTextOptions = true;
            this.aFunctionList.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.aFunctionList.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.aFunctionList.Properties.DropDownRows = 10;
            this.aFunctionList.Properties.Items.AddRange(new object[] {
            "-- Function --"});
            this.aFunctionList.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.aFunctionList.Size = new Size(131, 20);
            this.aFunctionList.TabIndex = 2;
            this.aFunctionList.TabStop = false;
            this.aFunctionList.SelectedValueChanged += new System.EventHandler(this.aFunctionList_SelectedValueChanged);
            // 
            // aOperatorList
            // 
            this.aOperatorList.EditValue = "-- Others --";
            this.aOperatorList.Location = new Point(414, 3);
            this.aOperatorList.Name = "aOperatorList";
            this.aOperatorList.Properties.AllowFocused = false;
            this.aOperatorList.Properties.Appearance.Options.UseTextOptions = true;
            this.aOperatorList.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.aOperatorList.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.aOperatorList.Properties.DropDownRows = 10;
            this.aOperatorList.Properties.Items.AddRange(new object[] {
            "-- Others --",
            " + ",
            " - ",
            " * ",
            " / ",
            " = ",
            " >= ",
            " <= ",
            " > ",
            " < ",
            " AND ",
            " OR ",
            " \' \' "});
            this.aOperatorList.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.aOperatorList.Size = new Size(101, 20);
            this.aOperatorList.TabIndex = 3;
            this.aOperatorList.TabStop = false;
            this.aOperatorList.SelectedValueChanged += new System.EventHandler(this.aFunctionList_SelectedValueChanged);
            // 
            // SEToolbar
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.Controls.Add(this.aOperatorList);
            this.Controls.Add(this.aFunctionList);
            this.Controls.Add(this.aFieldValueList);
            this.Controls.Add(this.aFieldNameList);
            this.Name = "SEToolbar";
            this.Size = new Size(657, 34);
            ((System.ComponentModel.ISupportInitialize)(this.aFieldNameList.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aFieldValueList.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aFunctionList.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aOperatorList.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Has no member for the operator list, so Clear and AddItem can never reach it.
        /// </summary>
        public enum ListType
        {
            Name,
            Value,
            Function
        }

        public SEToolbar()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The empty delegate means ItemSelected can be raised without a null check, even when no
        /// handler is subscribed.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.Category("Book.General")]
        public event EventHandler<ItemSelectedArgs<string>> ItemSelected = delegate(object sender, ItemSelectedArgs<string> e) { };

        /// <summary>
        /// Gives the three refillable lists one placeholder each, leaving the operator entries in
        /// place.
        /// </summary>
        public void ClearAll()
        {
            this.Clear(ListType.Name);
            this.Clear(ListType.Value);
            this.Clear(ListType.Function);
        }

        /// <summary>
        /// Re-adds the placeholder at index 0 because the selection handler treats index 0 as
        /// nothing picked. The operator list has no ListType and is never cleared.
        /// </summary>
        public void Clear(ListType pType)
        {
            switch (pType)
            {
                case ListType.Name:
                    aFieldNameList.Properties.Items.Clear();
                    aFieldNameList.Properties.Items.Add("-- Field Name --");
                    // Any change event this raises reaches the shared handler with index 0 and is
                    // ignored, so clearing never raises ItemSelected.
                    aFieldNameList.SelectedIndex = 0;
                    break;

                case ListType.Value:
                    aFieldValueList.Properties.Items.Clear();
                    aFieldValueList.Properties.Items.Add("-- Field Value --");
                    aFieldValueList.SelectedIndex = 0;
                    break;

                case ListType.Function:
                    aFunctionList.Properties.Items.Clear();
                    aFunctionList.Properties.Items.Add("-- Function --");
                    aFunctionList.SelectedIndex = 0;
                    break;
            }
        }

        /// <summary>
        /// Pair each call with EndUpdate. Calling this before many AddItem calls lets the three
        /// refillable lists take the whole batch before they update.
        /// </summary>
        public void BeginUpdate()
        {
            aFieldNameList.Properties.Items.BeginUpdate();
            aFieldValueList.Properties.Items.BeginUpdate();
            aFunctionList.Properties.Items.BeginUpdate();
        }

        public void EndUpdate()
        {
            aFieldNameList.Properties.Items.EndUpdate();
            aFieldValueList.Properties.Items.EndUpdate();
            aFunctionList.Properties.Items.EndUpdate();
        }

        private void RefreshEnabled()
        {            
        }

        /// <summary>
        /// Adds the built text without checking for duplicates and returns it. Prefix "T", internal
        /// "x." and field "Price" give "T[x.Price]" for Name and "T{x.Price}" for Value.
        /// </summary>
        public string AddItem(Field pField, string pDisplayName, string pSEPrefix, string pSEPrefixInternal, ListType pType)
        {
            ComboBoxEdit lEdit = null;
            // Name and Value with a null field keep this display name unchanged.
            string lValue = pDisplayName;
            switch (pType)
            {
                case ListType.Name:
                    {
                        lEdit = aFieldNameList;
                        // With a null field, the display name is added unchanged.
                        if (pField != null)
                        {
                            lValue = pSEPrefix + "[" + pSEPrefixInternal + pField.Name + "]";
                        }
                        break;
                    }

                case ListType.Value:
                    {
                        lEdit = aFieldValueList;
                        if (pField != null)
                        {
                            lValue = pSEPrefix + "{" + pSEPrefixInternal + pField.Name + "}";
                        }
                        break;
                    }

                case ListType.Function:
                    {
                        lEdit = aFunctionList;
                        // Functions always wrap the display name; pField is ignored.
                        lValue = pSEPrefix + "{" + pSEPrefixInternal + pDisplayName + "}";
                        break;
                    }

                // Any other ListType value behaves as Name.
                default:
                    {
                        lEdit = this.aFieldNameList;
                        if (pField != null)
                        {
                            lValue = pSEPrefix + "[" + pSEPrefixInternal + pField.Name + "]";
                        }
                        break;
                    }
            }
            if (lEdit != null)
            {
                lEdit.Properties.Items.Add(lValue);
            }
            return lValue;
        }

        private void aFunctionList_SelectedValueChanged(object sender, EventArgs e)
        {
            // The sender is whichever of the four lists changed, since they all share this
            // handler.
            var lEdit = sender as ComboBoxEdit;
            if (lEdit != null)
            {
                // Skips the placeholder. This also ends the second call raised when the index is
                // reset below.
                if (lEdit.SelectedIndex == 0)
                {
                    return;
                }
                // Sends the item's text as shown, so operator picks keep their surrounding spaces,
                // such as " AND ".
                this.ItemSelected(this, new ItemSelectedArgs<string>(lEdit.Text));
                // Returning to the placeholder lets the same item be picked again.
                lEdit.SelectedIndex = 0;
            }
        }
    }
}
