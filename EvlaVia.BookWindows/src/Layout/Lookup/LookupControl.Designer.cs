namespace EvlaVia.BookWindows.Layout.Lookup {
    partial class LookupControl {
        /// <summary> 
        /// 設計工具所需的變數。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清除任何使用中的資源。
        /// </summary>
        /// <param name="disposing">如果應該處置 Managed 資源則為 true，否則為 false。</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 元件設計工具產生的程式碼

        /// <summary> 
        /// 此為設計工具支援所須的方法 - 請勿使用程式碼編輯器修改 
        /// 這個方法的內容。
        /// </summary>
        private void InitializeComponent()  {
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem5 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();
            this.aMainEditor = new DevExpress.XtraEditors.GridLookUpEdit();
            this.aMainLookupView = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.aMainEditor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aMainLookupView)).BeginInit();
            this.SuspendLayout();
            // 
            // aMainEditor
            // 
            this.aMainEditor.Dock = System.Windows.Forms.DockStyle.Top;
            this.aMainEditor.EditValue = "-";
            this.aMainEditor.Location = new System.Drawing.Point(0, 0);
            this.aMainEditor.Name = "aMainEditor";
            toolTipTitleItem1.Text = "Lookup";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Display the Lookup browser";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            toolTipTitleItem2.Text = "Filter";
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "Display the Lookup browser with the filter value";
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipItem2);
            toolTipTitleItem4.Text = "Save";
            toolTipItem4.LeftIndent = 6;
            toolTipItem4.Text = "Save the value";
            superToolTip3.Items.Add(toolTipTitleItem4);
            superToolTip3.Items.Add(toolTipItem4);
            toolTipTitleItem5.Text = "Undo";
            toolTipItem5.LeftIndent = 6;
            toolTipItem5.Text = "Undo to retrieve the last value";
            superToolTip4.Items.Add(toolTipTitleItem5);
            superToolTip4.Items.Add(toolTipItem5);
            this.aMainEditor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", "lookup", superToolTip1, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Search, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", "filter", superToolTip2, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, "", "ok", superToolTip3, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Undo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject4, "", "undo", superToolTip4, true)});
            this.aMainEditor.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.aMainEditor.Properties.View = this.aMainLookupView;
            this.aMainEditor.Size = new System.Drawing.Size(25, 18);
            this.aMainEditor.TabIndex = 0;
            this.aMainEditor.Popup += new System.EventHandler(this.aMainEditor_Popup);
            this.aMainEditor.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.aMainEditor_QueryPopUp);
            this.aMainEditor.Closed += new DevExpress.XtraEditors.Controls.ClosedEventHandler(this.aMainEditor_Closed);
            this.aMainEditor.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.aMainEditor_ButtonClick);
            this.aMainEditor.EditValueChanged += new System.EventHandler(this.aMainEditor_EditValueChanged);
            this.aMainEditor.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.aMainEditor_EditValueChanging);
            // 
            // aMainLookupView
            // 
            this.aMainLookupView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.aMainLookupView.Name = "aMainLookupView";
            this.aMainLookupView.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.aMainLookupView.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.aMainLookupView.OptionsBehavior.Editable = false;
            this.aMainLookupView.OptionsCustomization.AllowColumnMoving = false;
            this.aMainLookupView.OptionsCustomization.AllowGroup = false;
            this.aMainLookupView.OptionsCustomization.AllowQuickHideColumns = false;
            this.aMainLookupView.OptionsFilter.AllowFilterEditor = false;
            this.aMainLookupView.OptionsFind.FindMode = DevExpress.XtraEditors.FindMode.FindClick;
            this.aMainLookupView.OptionsMenu.EnableColumnMenu = false;
            this.aMainLookupView.OptionsMenu.EnableFooterMenu = false;
            this.aMainLookupView.OptionsMenu.EnableGroupPanelMenu = false;
            this.aMainLookupView.OptionsMenu.ShowAddNewSummaryItem = DevExpress.Utils.DefaultBoolean.False;
            this.aMainLookupView.OptionsMenu.ShowAutoFilterRowItem = false;
            this.aMainLookupView.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.aMainLookupView.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.aMainLookupView.OptionsNavigation.UseTabKey = false;
            this.aMainLookupView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.aMainLookupView.OptionsView.HeaderFilterButtonShowMode = DevExpress.XtraEditors.Controls.FilterButtonShowMode.SmartTag;
            this.aMainLookupView.OptionsView.ShowAutoFilterRow = true;
            this.aMainLookupView.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.aMainLookupView.OptionsView.ShowGroupPanel = false;
            this.aMainLookupView.OptionsView.ShowViewCaption = true;
            this.aMainLookupView.CustomRowFilter += new DevExpress.XtraGrid.Views.Base.RowFilterEventHandler(this.aMainLookupView_CustomRowFilter);
            this.aMainLookupView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.aMainLookupView_KeyDown);
            // 
            // LookupControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.aMainEditor);
            this.Name = "LookupControl";
            this.Size = new System.Drawing.Size(25, 25);
            ((System.ComponentModel.ISupportInitialize)(this.aMainEditor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aMainLookupView)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GridLookUpEdit aMainEditor;
        private DevExpress.XtraGrid.Views.Grid.GridView aMainLookupView;
    }
}
