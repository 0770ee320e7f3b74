/*
 * Edits the default-value settings of a table's fields. For each field the user chooses between no
 * default and an advanced default, which for string fields is an auto-increment pattern editor.
 * The host calls Init with the table, LoadField whenever the selected field changes,
 * FieldValueChanged when that field's own properties change, and SaveValue to write edits back.
 * One editor control and one enabled flag are cached per field, so edits survive switching between
 * fields until SaveValue serializes them into each field's DefaultOptions and settings.
 */
#region Using Directives

using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraPrinting;

using EvlaVia.BookCore.Book;
using EvlaVia.BookWindows.BookControl.Default;
using EvlaVia.BookWindows.Base;

using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;

#endregion

namespace EvlaVia.BookWindows.BookControl {
    using Table = EvlaVia.BookCore.Book.TableObject;
    using Field = EvlaVia.BookCore.Book.FieldObject;
    using AutoIncrement = EvlaVia.BookCore.Book.FieldObject.AutoIncrementObject;
    public class FieldDefaultPage : LayoutUserControl, IFieldPropertyPage {
        #region Contructors

        public FieldDefaultPage() {
            InitializeComponent();
        }

        #endregion

        #region Private Members

        /// <summary>
        /// Set while the radio buttons are changed from code, so Option_CheckedChanged does not
        /// record those changes as user edits or raise ValueChanged.
        /// </summary>
        private bool _Loading = false;
        private Field _Field = null;
        private Table _Table = null;
        /// <summary>
        /// One editor per field, created lazily by GetControl and reused across loads; its keys are
        /// exactly the fields SaveValue writes back.
        /// </summary>
        private Dictionary<Field, Control> _FieldDefaultList = new Dictionary<Field, Control>();
        /// <summary>
        /// The user's current choice per field (true = advanced default). A field without an entry
        /// saves as disabled.
        /// </summary>
        private Dictionary<Field, bool> _FieldDefaultEnabledList = new Dictionary<Field, bool>();

        #endregion

        #region Events

        /// <summary>
        /// Raised on each user switch between the two options, before the new choice is recorded.
        /// </summary>
        [Browsable(true)]
        [Category("Book.General")]
        public event EventHandler ValueChanged = delegate { };
        /// <summary>
        /// OnFieldRequest passes an empty list in the arguments and reads back whatever fields the
        /// handler adds to it.
        /// </summary>
        [Browsable(true)]
        [Category("Book.General")]
        public event EventHandler<FieldListRequestArgs> FieldListRequest = delegate { };

        #endregion

        #region Public Methods

        /// <summary>
        /// The licence remark label is shown only when Common.Registered() returns false.
        /// </summary>
        public void Init(Table pTable) {
            _Table = pTable;

            aRemark.Text = Common.BuyLicenseString;
            aRemark.Appearance.ForeColor = Color.Red;

            if(Common.Registered()) {
                aItemRemark.Visibility = LayoutVisibility.Never;
            } else {
                aItemRemark.Visibility = LayoutVisibility.Always;
            }
        }
        /// <summary>
        /// Sets the radio pair and the hosted editor for the newly selected field. A null field
        /// forces no default and disables the advanced option.
        /// </summary>
        public void LoadField(Field pField) {

            byte[] pData = null;

            _Field = pField;

            _Loading = true;

            if(pField == null) {
                aNoDefault.Checked = true;
                aAdvanceDefault.Enabled = false;
            } else {
                bool bIsLoadDefaultOptions = false;
                // Saved options are read only on a field's first load. After that, the cached
                // editor and flag hold its current, possibly unsaved, state.
                if(!_FieldDefaultList.ContainsKey(pField)) {
                    if(pField.DefaultOptions != null) {
                        pData = pField.DefaultOptions.Data;

                        bIsLoadDefaultOptions = true;
                    }
                }

                // GetControl adds the field to _FieldDefaultList, so this call must follow the
                // ContainsKey check above or saved data would never be loaded.
                Control pControl = this.GetControl(pField);

                // pControl is null for Number and Image fields, which have no editor and so always
                // show no default.
                if(pControl != null) {
                    //	有設定
                    if(bIsLoadDefaultOptions) {

                        if(pField.DefaultOptions.Enabled) {
                            aAdvanceDefault.Checked = true;
                        } else {
                            aNoDefault.Checked = true;
                        }

                        aAdvanceDefault.Enabled = true;

                        // Seeds the cached flag from the stored options, so later loads of this
                        // field take the else branch below.
                        _FieldDefaultEnabledList[pField] = pField.DefaultOptions.Enabled;

                        if(pData != null) {

                            switch(pField.BaseType) {

                                case FieldBaseType.String: {
                                        AutoIncrement xAutoIncrement = new AutoIncrement();
                                        // The cast yields null when the stored bytes hold
                                        // something other than an AutoIncrement, and the editor
                                        // then keeps its empty pattern.
                                        xAutoIncrement = xAutoIncrement.Deserialize(pData) as AutoIncrement;
                                        if(xAutoIncrement != null) {
                                            AutoIncrementPage xAutoIncrementPage = pControl as AutoIncrementPage;
                                            if(xAutoIncrementPage != null) {
                                                xAutoIncrementPage.Pattern = xAutoIncrement.DefaultPattern;
                                                xAutoIncrementPage.ResetPattern = xAutoIncrement.ResetPattern;
                                            }
                                        }
                                    }
                                    break;
                                case FieldBaseType.Number:
                                    break;
                                case FieldBaseType.Image:
                                    break;
                            }
                        }
                    } else {
                        if(_FieldDefaultEnabledList.ContainsKey(pField)) {
                            if(_FieldDefaultEnabledList[pField]) {
                                aAdvanceDefault.Checked = true;
                            } else {
                                aNoDefault.Checked = true;
                            }
                            aAdvanceDefault.Enabled = true;
                        } else {
                            //	沒有預設值
                            aNoDefault.Checked = true;
                            aAdvanceDefault.Enabled = false;
                        }
                    }
                } else {
                    //	沒有預設值
                    aNoDefault.Checked = true;
                    aAdvanceDefault.Enabled = false;
                }

                // Runs after the radio buttons are set so the panel matches them, with _Loading
                // still true.
                this.RefreshField();
            }

            _Loading = false;
        }
        /// <summary>
        /// Re-derives the options from the field's stored DefaultOptions rather than the cached
        /// flag. Only a string field with existing options can offer the advanced default.
        /// </summary>
        public void FieldValueChanged() {

            _Loading = true;

            if(_Field == null) {
                aNoDefault.Checked = true;
                aAdvanceDefault.Enabled = false;
            } else {
                if(_Field.BaseType == FieldBaseType.String) {
                    if(_Field.DefaultOptions != null) {

                        if(_Field.DefaultOptions.Enabled) {
                            aAdvanceDefault.Checked = true;
                        } else {
                            aNoDefault.Checked = true;
                        }

                        aAdvanceDefault.Enabled = true;
                    } else {
                        aNoDefault.Checked = true;
                        aAdvanceDefault.Enabled = false;
                    }
                } else {
                    aNoDefault.Checked = true;
                    aAdvanceDefault.Enabled = false;
                }
            }

            this.RefreshField();

            _Loading = false;
        }
        public void FieldListChanged() {

        }
        /// <summary>
        /// Writes every field that has an editor back into its DefaultOptions. A field the user
        /// never opened keeps its stored options untouched.
        /// </summary>
        public void SaveValue() {
            foreach(Field pField in _FieldDefaultList.Keys) {

                // A field without options gets a fresh Default bound to it before its flag and
                // data are set.
                if(pField.DefaultOptions == null) {
                    pField.DefaultOptions = new EvlaVia.BookCore.Book.Default(pField);
                }

                BinaryFormatter bFormatter = new BinaryFormatter();

                object pData = null;

                switch(pField.BaseType) {
                    case FieldBaseType.String: {
                            AutoIncrement xAutoIncrement = new AutoIncrement();

                            // Existing data is deserialized first so AutoIncrement members this
                            // page does not edit keep their stored values; unreadable data falls
                            // back to a new object.
                            if(pField.DefaultOptions.Data != null) {
                                xAutoIncrement = xAutoIncrement.Deserialize(pField.DefaultOptions.Data) as AutoIncrement;
                                if(xAutoIncrement == null) {
                                    xAutoIncrement = new AutoIncrement();
                                }
                            }

                            AutoIncrementPage pAutoIncrementPage = _FieldDefaultList[pField] as AutoIncrementPage;
                            if(pAutoIncrementPage != null) {
                                xAutoIncrement.ResetPattern = pAutoIncrementPage.ResetPattern;
                                xAutoIncrement.DefaultPattern = pAutoIncrementPage.Pattern;
                            }

                            pData = xAutoIncrement;
                        }
                        break;
                    case FieldBaseType.Number:
                        break;
                    case FieldBaseType.Image:
                        break;
                }

                // A field the user never toggled and that had no stored options saves as disabled.
                if(_FieldDefaultEnabledList.ContainsKey(pField)) {
                    pField.DefaultOptions.Enabled = _FieldDefaultEnabledList[pField];
                } else {
                    pField.DefaultOptions.Enabled = false;
                }

                if(pData != null) {
                    using(System.IO.MemoryStream pStream = new System.IO.MemoryStream(1024)) {

                        bFormatter.Serialize(pStream, pData);

                        // The same key receives the enabled flag as "True" or "False" text and the
                        // serialized bytes. Each ToArray call returns its own copy of the stream
                        // contents.
                        pField.StringSettings["default_data"] = pField.DefaultOptions.Enabled.ToString();
                        pField.BinarySettings["default_data"] = pStream.ToArray();

                        pField.DefaultOptions.Data = pStream.ToArray();
                    }
                } else {
                    // Number and Image fields produce no data, so their stored data is cleared.
                    pField.DefaultOptions.Data = null;
                }
            }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Returns the cached editor for the field, creating an AutoIncrementPage on first use for
        /// string fields. For other base types it returns null and caches nothing.
        /// </summary>
        Control GetControl(Field pField) {
            Control pControl = null;

            switch(pField.BaseType) {
                case FieldBaseType.String: {
                        if(!_FieldDefaultList.ContainsKey(pField)) {
                            pControl = new AutoIncrementPage();
                            _FieldDefaultList[pField] = pControl;
                        }

                        pControl = _FieldDefaultList[pField];

                        AutoIncrementPage xPage = pControl as AutoIncrementPage;
                        xPage.FieldRequest += new EventHandler<AutoIncrement.FieldRequestArgs>(OnFieldRequest);
                    }
                    break;
                case FieldBaseType.Number:
                    break;
                case FieldBaseType.Image:
                    break;
            }

            return pControl;
        }
        /// <summary>
        /// Fills an auto-increment editor's field list by asking the host for the table's fields
        /// through FieldListRequest. Each field is mapped by name to its own name.
        /// </summary>
        void OnFieldRequest(object sender, AutoIncrement.FieldRequestArgs e) {
            FieldListRequestArgs xEvent = new FieldListRequestArgs(new List<Field>());
            FieldListRequest(this, xEvent);

            foreach(Field pField in xEvent.FieldList) {
                //以下欄位類別不produce default值
                if(pField.BaseType == FieldBaseType.Image) {
                    // Image fields are left out, so they cannot be picked as a source in a
                    // pattern.
                    continue;
                }

                e.FieldValueList[pField.Name] = pField.Name;
            }
        }
        /// <summary>
        /// Makes the panel match the radio pair: cleared and disabled for no default, otherwise
        /// hosting the current field's editor.
        /// </summary>
        void RefreshField() {
            if(aNoDefault.Checked) {
                //	沒有預設值
                aDefaultPanel.Controls.Clear();
                aDefaultPanel.Enabled = false;
                aNoDefault.Checked = true;
                return;
            } else {

                Control pControl = this.GetControl(_Field);

                if(pControl == null) {
                    aDefaultPanel.Controls.Clear();
                } else {
                    // The panel is rebuilt only when it shows a different editor, so the same
                    // control is not removed and re-added on every refresh.
                    if(aDefaultPanel.Controls.Count > 0 && aDefaultPanel.Controls[0] == pControl) {
                        //底下控制項已經做設定了
                    } else {
                        //底下控制項尚未設定
                        aDefaultPanel.Controls.Clear();
                        aDefaultPanel.Controls.Add(pControl);

                        pControl.Dock = DockStyle.Fill;
                    }
                }

                aDefaultPanel.Enabled = true;

                // Syncs the radio pair back from the cached flag. A field without an entry keeps
                // the current selection.
                if(_FieldDefaultEnabledList.ContainsKey(_Field)) {
                    if(_FieldDefaultEnabledList[_Field]) {
                        aAdvanceDefault.Checked = true;
                        return;
                    }

                    aNoDefault.Checked = true;
                }
            }
        }

        #endregion

        /// <summary>
        /// Shared by both radio buttons. It ignores changes made while loading or with no field
        /// selected.
        /// </summary>
        private void Option_CheckedChanged(object sender, EventArgs e) {

            if(_Loading) {
                return;
            }

            if(_Field == null) {
                return;
            }

            ValueChanged(this, new EventArgs());

            // Stores the choice per field so it is restored on the next LoadField and applied by
            // SaveValue.
            _FieldDefaultEnabledList[_Field] = aAdvanceDefault.Checked;

            this.RefreshField();
        }

        #region Component Designer generated code

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.CheckEdit aNoDefault;
        private DevExpress.XtraLayout.LayoutControlItem aItemNoDefault;
        private DevExpress.XtraEditors.CheckEdit aAdvanceDefault;
        private DevExpress.XtraLayout.LayoutControlItem aItemAdvanceDefault;
        private DevExpress.XtraEditors.PanelControl aDefaultPanel;
        private DevExpress.XtraLayout.LayoutControlItem aItemDefaultPanel;
        private DevExpress.XtraEditors.LabelControl aRemark;
        private DevExpress.XtraLayout.LayoutControlItem aItemRemark;

        protected override void Dispose(bool disposing) {
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// aNoDefault starts checked. Both check edits share radio group 0 and
        /// Option_CheckedChanged, so they act as one exclusive pair. The default panel starts
        /// disabled until RefreshField enables it.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FieldDefaultPage));
            this.aNoDefault = new DevExpress.XtraEditors.CheckEdit();
            this.aItemNoDefault = new DevExpress.XtraLayout.LayoutControlItem();
            this.aAdvanceDefault = new DevExpress.XtraEditors.CheckEdit();
            this.aItemAdvanceDefault = new DevExpress.XtraLayout.LayoutControlItem();
            this.aDefaultPanel = new DevExpress.XtraEditors.PanelControl();
            this.aItemDefaultPanel = new DevExpress.XtraLayout.LayoutControlItem();
            this.aRemark = new DevExpress.XtraEditors.LabelControl();
            this.aItemRemark = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.aLayout)).BeginInit();
            this.aLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.aLayoutGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SmallResourcesImageList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LargeResourcesImageList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aNoDefault.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemNoDefault)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aAdvanceDefault.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemAdvanceDefault)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aDefaultPanel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemDefaultPanel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemRemark)).BeginInit();
            this.SuspendLayout();
            // 
            // aLayout
            // 
            this.aLayout.Controls.Add(this.aDefaultPanel);
            this.aLayout.Controls.Add(this.aAdvanceDefault);
            this.aLayout.Controls.Add(this.aNoDefault);
            this.aLayout.Controls.Add(this.aRemark);
            this.aLayout.OptionsFocus.AllowFocusGroups = false;
            this.aLayout.OptionsFocus.AllowFocusTabbedGroups = false;
            this.aLayout.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignMode.AlignInGroups;
            // 
            // aLayoutGroup
            // 
            this.aLayoutGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.aItemNoDefault,
            this.aItemAdvanceDefault,
            this.aItemDefaultPanel,
            this.aItemRemark});
            // 
            // SmallResourcesImageList
            // 
            this.SmallResourcesImageList.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("SmallResourcesImageList.ImageStream")));
            // 
            // LargeResourcesImageList
            // 
            this.LargeResourcesImageList.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("LargeResourcesImageList.ImageStream")));
            // 
            // aNoDefault
            // 
            this.aNoDefault.AutoSizeInLayoutControl = true;
            this.aNoDefault.EditValue = true;
            this.aNoDefault.Location = new System.Drawing.Point(2, 2);
            this.aNoDefault.Name = "aNoDefault";
            this.aNoDefault.Properties.Caption = "Normal";
            this.aNoDefault.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.aNoDefault.Properties.RadioGroupIndex = 0;
            this.aNoDefault.Size = new System.Drawing.Size(56, 19);
            this.aNoDefault.StyleController = this.aLayout;
            this.aNoDefault.TabIndex = 1;
            this.aNoDefault.CheckedChanged += new System.EventHandler(this.Option_CheckedChanged);
            // 
            // aItemNoDefault
            // 
            this.aItemNoDefault.Control = this.aNoDefault;
            this.aItemNoDefault.CustomizationFormText = "aItemNoDefault";
            this.aItemNoDefault.Location = new System.Drawing.Point(0, 0);
            this.aItemNoDefault.Name = "aItemNoDefault";
            this.aItemNoDefault.Size = new System.Drawing.Size(60, 23);
            this.aItemNoDefault.Text = "aItemNoDefault";
            this.aItemNoDefault.TextSize = new System.Drawing.Size(0, 0);
            this.aItemNoDefault.TextToControlDistance = 0;
            this.aItemNoDefault.TextVisible = false;
            // 
            // aAdvanceDefault
            // 
            this.aAdvanceDefault.AutoSizeInLayoutControl = true;
            this.aAdvanceDefault.Location = new System.Drawing.Point(62, 2);
            this.aAdvanceDefault.Name = "aAdvanceDefault";
            this.aAdvanceDefault.Properties.Caption = "Advance Default Value";
            this.aAdvanceDefault.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.aAdvanceDefault.Properties.RadioGroupIndex = 0;
            this.aAdvanceDefault.Size = new System.Drawing.Size(132, 19);
            this.aAdvanceDefault.StyleController = this.aLayout;
            this.aAdvanceDefault.TabIndex = 4;
            this.aAdvanceDefault.TabStop = false;
            this.aAdvanceDefault.CheckedChanged += new System.EventHandler(this.Option_CheckedChanged);
            // 
            // aItemAdvanceDefault
            // 
            this.aItemAdvanceDefault.Control = this.aAdvanceDefault;
            this.aItemAdvanceDefault.CustomizationFormText = "aItemAdvanceDefault";
            this.aItemAdvanceDefault.Location = new System.Drawing.Point(60, 0);
            this.aItemAdvanceDefault.Name = "aItemAdvanceDefault";
            this.aItemAdvanceDefault.Size = new System.Drawing.Size(285, 23);
            this.aItemAdvanceDefault.Text = "aItemAdvanceDefault";
            this.aItemAdvanceDefault.TextSize = new System.Drawing.Size(0, 0);
            this.aItemAdvanceDefault.TextToControlDistance = 0;
            this.aItemAdvanceDefault.TextVisible = false;
            // 
            // aDefaultPanel
            // 
            this.aDefaultPanel.Enabled = false;
            this.aDefaultPanel.Location = new System.Drawing.Point(2, 25);
            this.aDefaultPanel.Name = "aDefaultPanel";
            this.aDefaultPanel.Size = new System.Drawing.Size(341, 204);
            this.aDefaultPanel.TabIndex = 5;
            // 
            // aItemDefaultPanel
            // 
            this.aItemDefaultPanel.Control = this.aDefaultPanel;
            this.aItemDefaultPanel.CustomizationFormText = "aItemDefaultPanel";
            this.aItemDefaultPanel.Location = new System.Drawing.Point(0, 23);
            this.aItemDefaultPanel.Name = "aItemDefaultPanel";
            this.aItemDefaultPanel.Size = new System.Drawing.Size(345, 208);
            this.aItemDefaultPanel.Text = "aItemDefaultPanel";
            this.aItemDefaultPanel.TextLocation = DevExpress.Utils.Locations.Right;
            this.aItemDefaultPanel.TextSize = new System.Drawing.Size(0, 0);
            this.aItemDefaultPanel.TextToControlDistance = 0;
            this.aItemDefaultPanel.TextVisible = false;
            // 
            // aRemark
            // 
            this.aRemark.Appearance.ForeColor = System.Drawing.Color.Red;
            this.aRemark.Appearance.Options.UseForeColor = true;
            this.aRemark.Appearance.Options.UseTextOptions = true;
            this.aRemark.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.aRemark.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.aRemark.Location = new System.Drawing.Point(2, 233);
            this.aRemark.Name = "aRemark";
            this.aRemark.Padding = new System.Windows.Forms.Padding(3);
            this.aRemark.Size = new System.Drawing.Size(341, 19);
            this.aRemark.StyleController = this.aLayout;
            this.aRemark.TabIndex = 14;
            this.aRemark.Text = "-";
            // 
            // aItemRemark
            // 
            this.aItemRemark.Control = this.aRemark;
            this.aItemRemark.CustomizationFormText = "aItemRemark";
            this.aItemRemark.Location = new System.Drawing.Point(0, 231);
            this.aItemRemark.Name = "aItemRemark";
            this.aItemRemark.Size = new System.Drawing.Size(345, 23);
            this.aItemRemark.Text = "aItemRemark";
            this.aItemRemark.TextSize = new System.Drawing.Size(0, 0);
            this.aItemRemark.TextToControlDistance = 0;
            this.aItemRemark.TextVisible = false;
            // 
            // FieldDefaultPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Name = "FieldDefaultPage";
            ((System.ComponentModel.ISupportInitialize)(this.aLayout)).EndInit();
            this.aLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.aLayoutGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SmallResourcesImageList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LargeResourcesImageList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aNoDefault.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemNoDefault)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aAdvanceDefault.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemAdvanceDefault)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aDefaultPanel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemDefaultPanel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemRemark)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
