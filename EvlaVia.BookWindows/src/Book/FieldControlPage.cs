/*
 * A page that edits a FieldObject's advance-control setting: a check box turns it on, and an
 * AdvanceRadioGroup picks the editor type. LoadFieldObject fills both controls while _Loading is
 * set, so their change events do not write the loaded values back. Later edits from either control
 * go through OnEditValueChanged, which copies both values into the FieldObject's AdvanceControl
 * and raises FieldChanged.
 */
#region USING

using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Customization;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraReports.UI;
using DevExpress.XtraRichEdit;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using EvlaVia.BookCore;
using EvlaVia.BookCore.Book;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

#endregion

namespace EvlaVia.BookWindows.Book
{
    public class FieldControlPage : EvlaVia.BookWindows.Base.BaseThreadUserControl, IFieldPage
    {
        /// <summary>
        /// This stays null until LoadFieldObject is called; edits are ignored while it is null.
        /// </summary>
        private FieldObject _FieldObject = null;

        // 載入中，此時會略過某些事件的處理
        private bool _Loading = false;

        #region UI_EVENT
        /// <summary>
        /// 已經變更資料了，可以由外界取得變更後的資料
        /// </summary>
        [Category("GENERAL")]
        public event EventHandler FieldChanged = delegate { };
        /// <summary>
        /// 正在變更資料了，外界可以透過這個事件來阻止更動
        /// </summary>
        [Category("GENERAL")]
        public event EventHandler<FieldChangingArgs> FieldChanging = delegate { };

        #endregion
        private DevExpress.XtraEditors.PanelControl aCommandPanel;
        private DevExpress.XtraEditors.CheckEdit aUseAdvanceControl;
        /// <summary>
        /// Enabled only while aUseAdvanceControl is checked.
        /// </summary>
        private FieldControl.AdvanceRadioGroup aAdvanceControl;
        private System.ComponentModel.IContainer components = null;

        public FieldControlPage()
        {
            InitializeComponent();

            Init();
        }

        private void Init()
        {
            _Loading = true;

            _Loading = false;
        }

        /// <summary>
        /// FieldObject 資料搬入
        /// </summary>
        public void LoadFieldObject(FieldObject pFieldObject)
        {
            _FieldObject = pFieldObject;

            // Setting Checked and the selection raises EditValueChanged, which would otherwise
            // store the loaded values again and raise FieldChanged.
            _Loading = true;

            if (pFieldObject == null)
            {
                // With no field, the group keeps its current items and only its selection is
                // reset; the check box is cleared and locked.
                aAdvanceControl.SetDefaultEditorType();
                aUseAdvanceControl.Enabled = false;
                aUseAdvanceControl.Checked = false;
            }
            else
            {
                // Init must run first because SetSelectedEditorType matches against the items Init
                // builds; an unknown class name falls back to the default.
                aAdvanceControl.Init(pFieldObject.BaseType);
                aAdvanceControl.SetSelectedEditorType(pFieldObject.AdvanceControl.ClassName);

                aUseAdvanceControl.Enabled = true;
                aUseAdvanceControl.Checked = pFieldObject.AdvanceControl.Enabled;
            }

            _Loading = false;
        }

        public void ReloadFieldObject()
        {
            // Reloads the same object; if it is null, this takes the null branch.
            LoadFieldObject(_FieldObject);
        }

        #region UI_EVENT
        private void OnEditValueChanged(object sender, EventArgs e)
        {
            if (_Loading || _FieldObject == null) return;

            // Both values are written on every change, whichever control fired; with no selection
            // the class name is stored as an empty string.
            _FieldObject.AdvanceControl.Enabled = aUseAdvanceControl.Checked;
            Type _EditorType = aAdvanceControl.GetSelectedEditorType();
            if (_EditorType != null) _FieldObject.AdvanceControl.ClassName = _EditorType.FullName;
            else _FieldObject.AdvanceControl.ClassName = "";

            FieldChanged(this, new EventArgs());
        }
        private void aUseAdvanceControl_CheckedChanged(object sender, EventArgs e)
        {
            // Unchecking resets the group to its default entry; if that changes the selection, the
            // group's EditValueChanged stores that default class name outside loading.
            aAdvanceControl.Enabled = aUseAdvanceControl.Checked;

            if (aUseAdvanceControl.Checked == false)
            {
                aAdvanceControl.SetDefaultEditorType();
            }
        }
        #endregion
        #region Component Designer generated code

        protected override void Dispose(bool disposing)
        {
            // The designer components are disposed only on managed disposal.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.aCommandPanel = new DevExpress.XtraEditors.PanelControl();
            this.aUseAdvanceControl = new DevExpress.XtraEditors.CheckEdit();
            this.aAdvanceControl = new EvlaVia.BookWindows.Book.FieldControl.AdvanceRadioGroup();
            ((System.ComponentModel.ISupportInitialize)(this.aCommandPanel)).BeginInit();
            this.aCommandPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.aUseAdvanceControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aAdvanceControl.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // aCommandPanel
            // 
            this.aCommandPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.aCommandPanel.Controls.Add(this.aUseAdvanceControl);
            this.aCommandPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.aCommandPanel.Location = new System.Drawing.Point(10, 10);
            this.aCommandPanel.Name = "aCommandPanel";
            this.aCommandPanel.Size = new System.Drawing.Size(342, 27);
            this.aCommandPanel.TabIndex = 1;
            // 
            // aUseAdvanceControl
            // 
            this.aUseAdvanceControl.Location = new System.Drawing.Point(0, 0);
            this.aUseAdvanceControl.Name = "aUseAdvanceControl";
            this.aUseAdvanceControl.Properties.Caption = "Advance Control";
            this.aUseAdvanceControl.Size = new System.Drawing.Size(126, 19);
            this.aUseAdvanceControl.TabIndex = 0;
            this.aUseAdvanceControl.CheckedChanged += new System.EventHandler(this.aUseAdvanceControl_CheckedChanged);
            this.aUseAdvanceControl.EditValueChanged += new System.EventHandler(this.OnEditValueChanged);
            // 
            // aAdvanceControl
            // 
            this.aAdvanceControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.aAdvanceControl.Enabled = false;
            this.aAdvanceControl.Location = new System.Drawing.Point(10, 37);
            this.aAdvanceControl.Name = "aAdvanceControl";
            this.aAdvanceControl.Properties.Columns = 2;
            this.aAdvanceControl.Size = new System.Drawing.Size(342, 248);
            this.aAdvanceControl.TabIndex = 2;
            this.aAdvanceControl.EditValueChanged += new System.EventHandler(this.OnEditValueChanged);
            // 
            // FieldControlPage
            // 
            this.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.aAdvanceControl);
            this.Controls.Add(this.aCommandPanel);
            this.Name = "FieldControlPage";
            this.Padding = new System.Windows.Forms.Padding(10);
            this.Size = new System.Drawing.Size(362, 295);
            ((System.ComponentModel.ISupportInitialize)(this.aCommandPanel)).EndInit();
            this.aCommandPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.aUseAdvanceControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aAdvanceControl.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
