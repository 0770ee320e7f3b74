using DevExpress.Data;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraPrinting;
using DevExpress.XtraEditors;
using DevExpress.Utils.Menu;
using DevExpress.Utils;
using EvlaVia.BookCore.Book;
using EvlaVia.BookCore.VistaDBBook;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace EvlaVia.BookWindows.Layout
{
	public partial class TableBrowser : Base.UserControl, IBrowserView, ILayoutBase
	{
		private System.ComponentModel.IContainer components = null;
		private DevExpress.XtraGrid.GridControl aMainGrid;
		private DevExpress.XtraGrid.Views.Grid.GridView aMainGridView;
		private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit aPictureEditor;
		private DevExpress.XtraPrinting.PrintingSystem aMainPrint;
		private DevExpress.XtraPrinting.PrintableComponentLink aPrintableComponentLink;
		private DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit aRichTextEdit;
		private DevExpress.XtraEditors.PanelControl aLayoutPanel;
		private DevExpress.XtraEditors.ComboBoxEdit aLayoutList;
		private DevExpress.XtraEditors.SimpleButton aDeleteLayout;
		private DevExpress.XtraEditors.SimpleButton aSaveAsLayout;
		private DevExpress.XtraEditors.SimpleButton aSaveLayout;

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
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TableBrowser));
			this.aMainGrid = new DevExpress.XtraGrid.GridControl();
			this.aMainGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.aPictureEditor = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
			this.aRichTextEdit = new DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit();
			this.aMainPrint = new DevExpress.XtraPrinting.PrintingSystem(this.components);
			this.aPrintableComponentLink = new DevExpress.XtraPrinting.PrintableComponentLink(this.components);
			this.aLayoutPanel = new DevExpress.XtraEditors.PanelControl();
			this.aSaveLayout = new DevExpress.XtraEditors.SimpleButton();
			this.aDeleteLayout = new DevExpress.XtraEditors.SimpleButton();
			this.aSaveAsLayout = new DevExpress.XtraEditors.SimpleButton();
			this.aLayoutList = new DevExpress.XtraEditors.ComboBoxEdit();
			((System.ComponentModel.ISupportInitialize)(this.aMainGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.aMainGridView)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.aPictureEditor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.aRichTextEdit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.aMainPrint)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.aPrintableComponentLink.ImageCollection)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.aLayoutPanel)).BeginInit();
			this.aLayoutPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.aLayoutList.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// aMainGrid
			// 
			this.aMainGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.aMainGrid.Location = new System.Drawing.Point(0, 31);
			this.aMainGrid.MainView = this.aMainGridView;
			this.aMainGrid.Name = "aMainGrid";
			this.aMainGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.aPictureEditor,
            this.aRichTextEdit});
			this.aMainGrid.Size = new System.Drawing.Size(540, 224);
			this.aMainGrid.TabIndex = 0;
			this.aMainGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.aMainGridView});
			// 
			// aMainGridView
			// 
			this.aMainGridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
			this.aMainGridView.GridControl = this.aMainGrid;
			this.aMainGridView.Name = "aMainGridView";
			this.aMainGridView.OptionsBehavior.Editable = false;
			this.aMainGridView.OptionsBehavior.FocusLeaveOnTab = true;
			this.aMainGridView.OptionsFilter.UseNewCustomFilterDialog = true;
			this.aMainGridView.OptionsNavigation.AutoFocusNewRow = true;
			this.aMainGridView.OptionsNavigation.UseTabKey = false;
			this.aMainGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.aMainGridView.OptionsView.HeaderFilterButtonShowMode = DevExpress.XtraEditors.Controls.FilterButtonShowMode.SmartTag;
			this.aMainGridView.OptionsView.ShowAutoFilterRow = true;
			this.aMainGridView.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.ShowAlways;
			this.aMainGridView.OptionsView.ShowFooter = true;
			this.aMainGridView.ShowCustomizationForm += new System.EventHandler(this.aMainGridView_ShowCustomizationForm);
			this.aMainGridView.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.aMainGridView_CustomUnboundColumnData);
			this.aMainGridView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.aMainGridView_FocusedRowChanged);
			this.aMainGridView.GroupRowExpanded += new DevExpress.XtraGrid.Views.Base.RowEventHandler(this.aMainGridView_GroupRowExpanded);
			this.aMainGridView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.aMainGridView_KeyDown);
			this.aMainGridView.GroupRowCollapsed += new DevExpress.XtraGrid.Views.Base.RowEventHandler(this.aMainGridView_GroupRowCollapsed);
			this.aMainGridView.RowCountChanged += new System.EventHandler(this.aMainGridView_RowCountChanged);
            this.aMainGridView.ColumnFilterChanged += new System.EventHandler(this.aMainGridView_ColumnFilterChanged);
			this.aMainGridView.DoubleClick += new System.EventHandler(this.aMainGridView_DoubleClick);
            this.aMainGridView.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.aMainGridView_RowCellClick);
			this.aMainGridView.EndGrouping += new System.EventHandler(this.aMainGridView_EndGrouping);
            this.aMainGridView.ShowGridMenu += new DevExpress.XtraGrid.Views.Grid.GridMenuEventHandler(this.aMainGridView_ShowGridMenu);
			// 
			// aPictureEditor
			// 
			this.aPictureEditor.Appearance.Options.UseTextOptions = true;
			this.aPictureEditor.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.aPictureEditor.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.aPictureEditor.AppearanceDisabled.Options.UseTextOptions = true;
			this.aPictureEditor.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.aPictureEditor.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.aPictureEditor.AppearanceFocused.Options.UseTextOptions = true;
			this.aPictureEditor.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.aPictureEditor.AppearanceFocused.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.aPictureEditor.AppearanceReadOnly.Options.UseTextOptions = true;
			this.aPictureEditor.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.aPictureEditor.AppearanceReadOnly.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.aPictureEditor.Name = "aPictureEditor";
			this.aPictureEditor.NullText = " ";
			this.aPictureEditor.PictureStoreMode = DevExpress.XtraEditors.Controls.PictureStoreMode.ByteArray;
			this.aPictureEditor.ShowMenu = false;
			this.aPictureEditor.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
			// 
			// aRichTextEdit
			// 
			this.aRichTextEdit.Name = "aRichTextEdit";
			// 
			// aMainPrint
			//
			this.aMainPrint.Links.AddRange(new object[] {
            this.aPrintableComponentLink});
			// 
			// aPrintableComponentLink
			// 
			this.aPrintableComponentLink.Component = this.aMainGrid;
			this.aPrintableComponentLink.ImageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("aPrintableComponentLink.ImageCollection.ImageStream")));
			this.aPrintableComponentLink.Margins = new System.Drawing.Printing.Margins(30, 30, 30, 30);
			this.aPrintableComponentLink.PaperKind = System.Drawing.Printing.PaperKind.A4;
			this.aPrintableComponentLink.PrintingSystem = this.aMainPrint;
			this.aPrintableComponentLink.PrintingSystemBase = this.aMainPrint;
			// 
			// aLayoutPanel
			// 
			this.aLayoutPanel.Controls.Add(this.aSaveLayout);
			this.aLayoutPanel.Controls.Add(this.aDeleteLayout);
			this.aLayoutPanel.Controls.Add(this.aSaveAsLayout);
			this.aLayoutPanel.Controls.Add(this.aLayoutList);
			this.aLayoutPanel.Dock = System.Windows.Forms.DockStyle.Top;
			this.aLayoutPanel.Location = new System.Drawing.Point(0, 0);
			this.aLayoutPanel.Name = "aLayoutPanel";
			this.aLayoutPanel.Size = new System.Drawing.Size(540, 31);
			this.aLayoutPanel.TabIndex = 1;
			this.aLayoutPanel.Visible = false;
			// 
			// aSaveLayout
			// 
			this.aSaveLayout.AllowFocus = false;
			this.aSaveLayout.Location = new System.Drawing.Point(168, 5);
			this.aSaveLayout.Name = "aSaveLayout";
			this.aSaveLayout.Size = new System.Drawing.Size(75, 21);
			this.aSaveLayout.TabIndex = 1;
			this.aSaveLayout.TabStop = false;
			this.aSaveLayout.Text = "Save";
			// 
			// aDeleteLayout
			// 
			this.aDeleteLayout.AllowFocus = false;
			this.aDeleteLayout.Location = new System.Drawing.Point(330, 5);
			this.aDeleteLayout.Name = "aDeleteLayout";
			this.aDeleteLayout.Size = new System.Drawing.Size(75, 21);
			this.aDeleteLayout.TabIndex = 3;
			this.aDeleteLayout.TabStop = false;
			this.aDeleteLayout.Text = "Delete";
			// 
			// aSaveAsLayout
			// 
			this.aSaveAsLayout.AllowFocus = false;
			this.aSaveAsLayout.Location = new System.Drawing.Point(249, 5);
			this.aSaveAsLayout.Name = "aSaveAsLayout";
			this.aSaveAsLayout.Size = new System.Drawing.Size(75, 21);
			this.aSaveAsLayout.TabIndex = 2;
			this.aSaveAsLayout.TabStop = false;
			this.aSaveAsLayout.Text = "Save As...";
			// 
			// aLayoutList
			// 
			this.aLayoutList.Location = new System.Drawing.Point(5, 5);
			this.aLayoutList.Name = "aLayoutList";
			this.aLayoutList.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.aLayoutList.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.aLayoutList.Size = new System.Drawing.Size(157, 20);
			this.aLayoutList.TabIndex = 0;
			this.aLayoutList.TabStop = false;
			// 
			// TableBrowser
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.Controls.Add(this.aMainGrid);
			this.Controls.Add(this.aLayoutPanel);
			this.Name = "TableBrowser";
			this.Size = new System.Drawing.Size(540, 255);
			((System.ComponentModel.ISupportInitialize)(this.aMainGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.aMainGridView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.aPictureEditor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.aRichTextEdit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.aMainPrint)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.aPrintableComponentLink.ImageCollection)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.aLayoutPanel)).EndInit();
			this.aLayoutPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.aLayoutList.Properties)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
    }
}
