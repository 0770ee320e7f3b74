using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

namespace EvlaVia.BookWindows.Search
{
	partial class SearchResult : global::EvlaVia.BookWindows.Base.UserControl
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private DevExpress.XtraGrid.GridControl aMainGrid;
		private DevExpress.XtraGrid.Views.Grid.GridView aMainGridView;
		private DevExpress.XtraGrid.Columns.GridColumn aBookColumn;
		private DevExpress.XtraGrid.Columns.GridColumn aTableColumn;
		private DevExpress.XtraGrid.Columns.GridColumn aFieldColumn;
		private DevExpress.XtraGrid.Columns.GridColumn aValueColumn;
		private EvlaVia.BookWindows.Utils.SmallResourcesImageList SmallResourcesImageList;
		private DevExpress.XtraEditors.PanelControl aCommandPanel;
		private DevExpress.XtraEditors.SimpleButton aCancel;
		private DevExpress.XtraEditors.LabelControl aMessage;
		private DevExpress.XtraEditors.ProgressBarControl aIndicator;
		private DevExpress.XtraEditors.LabelControl aNoRecordLabel;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SearchResult));
			this.aMainGrid = new DevExpress.XtraGrid.GridControl();
			this.aMainGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.aBookColumn = new DevExpress.XtraGrid.Columns.GridColumn();
			this.aTableColumn = new DevExpress.XtraGrid.Columns.GridColumn();
			this.aFieldColumn = new DevExpress.XtraGrid.Columns.GridColumn();
			this.aValueColumn = new DevExpress.XtraGrid.Columns.GridColumn();
			this.SmallResourcesImageList = new EvlaVia.BookWindows.Utils.SmallResourcesImageList(this.components);
			this.aCommandPanel = new DevExpress.XtraEditors.PanelControl();
			this.aMessage = new DevExpress.XtraEditors.LabelControl();
			this.aIndicator = new DevExpress.XtraEditors.ProgressBarControl();
			this.aCancel = new DevExpress.XtraEditors.SimpleButton();
			this.aNoRecordLabel = new DevExpress.XtraEditors.LabelControl();
			((System.ComponentModel.ISupportInitialize)(this.aMainGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.aMainGridView)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.SmallResourcesImageList)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.aCommandPanel)).BeginInit();
			this.aCommandPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.aIndicator.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// aMainGrid
			// 
			this.aMainGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.aMainGrid.Location = new System.Drawing.Point(0, 0);
			this.aMainGrid.MainView = this.aMainGridView;
			this.aMainGrid.Name = "aMainGrid";
			this.aMainGrid.Size = new System.Drawing.Size(552, 245);
			this.aMainGrid.TabIndex = 0;
			this.aMainGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.aMainGridView});
			// 
			// aMainGridView
			// 
			this.aMainGridView.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.aMainGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.aBookColumn,
            this.aTableColumn,
            this.aFieldColumn,
            this.aValueColumn});
			this.aMainGridView.GridControl = this.aMainGrid;
			this.aMainGridView.GroupCount = 2;
			this.aMainGridView.GroupFormat = "{1}";
			this.aMainGridView.Images = this.SmallResourcesImageList;
			this.aMainGridView.Name = "aMainGridView";
			this.aMainGridView.OptionsBehavior.Editable = false;
			this.aMainGridView.OptionsCustomization.AllowColumnMoving = false;
			this.aMainGridView.OptionsCustomization.AllowFilter = false;
			this.aMainGridView.OptionsCustomization.AllowQuickHideColumns = false;
			this.aMainGridView.OptionsCustomization.AllowSort = false;
			this.aMainGridView.OptionsMenu.EnableColumnMenu = false;
			this.aMainGridView.OptionsMenu.EnableFooterMenu = false;
			this.aMainGridView.OptionsMenu.EnableGroupPanelMenu = false;
			this.aMainGridView.OptionsMenu.ShowGroupSortSummaryItems = false;
			this.aMainGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.aMainGridView.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
			this.aMainGridView.OptionsView.ShowGroupPanel = false;
			this.aMainGridView.OptionsView.ShowIndicator = false;
			this.aMainGridView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.aBookColumn, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.aTableColumn, DevExpress.Data.ColumnSortOrder.Ascending)});
			this.aMainGridView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.aMainGridView_KeyDown);
			this.aMainGridView.DoubleClick += new System.EventHandler(this.aMainGridView_DoubleClick);
			// 
			// aBookColumn
			// 
			this.aBookColumn.Caption = "Book";
			this.aBookColumn.FieldName = "Book";
			this.aBookColumn.Name = "aBookColumn";
			this.aBookColumn.Visible = true;
			this.aBookColumn.VisibleIndex = 0;
			// 
			// aTableColumn
			// 
			this.aTableColumn.Caption = "Table";
			this.aTableColumn.FieldName = "Table";
			this.aTableColumn.Name = "aTableColumn";
			this.aTableColumn.Visible = true;
			this.aTableColumn.VisibleIndex = 1;
			// 
			// aFieldColumn
			// 
			this.aFieldColumn.Caption = "Field";
			this.aFieldColumn.FieldName = "Field";
			this.aFieldColumn.Name = "aFieldColumn";
			this.aFieldColumn.Visible = true;
			this.aFieldColumn.VisibleIndex = 0;
			// 
			// aValueColumn
			// 
			this.aValueColumn.Caption = "Value";
			this.aValueColumn.FieldName = "Value";
			this.aValueColumn.Name = "aValueColumn";
			this.aValueColumn.Visible = true;
			this.aValueColumn.VisibleIndex = 1;
			// 
			// SmallResourcesImageList
			// 
			this.SmallResourcesImageList.ImageSize = new System.Drawing.Size(16, 16);
			this.SmallResourcesImageList.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("SmallResourcesImageList.ImageStream")));
			this.SmallResourcesImageList.SizeType = EvlaVia.BookWindows.Utils.ResourcesImageList.ImageSizeType.Small;
			this.SmallResourcesImageList.TransparentColor = System.Drawing.Color.Empty;
			this.SmallResourcesImageList.Images.SetKeyName(0, "first");
			this.SmallResourcesImageList.Images.SetKeyName(1, "previous");
			this.SmallResourcesImageList.Images.SetKeyName(2, "next");
			this.SmallResourcesImageList.Images.SetKeyName(3, "last");
			this.SmallResourcesImageList.Images.SetKeyName(4, "plus");
			this.SmallResourcesImageList.Images.SetKeyName(5, "min");
			this.SmallResourcesImageList.Images.SetKeyName(6, "print");
			this.SmallResourcesImageList.Images.SetKeyName(7, "private");
			this.SmallResourcesImageList.Images.SetKeyName(8, "delete");
			this.SmallResourcesImageList.Images.SetKeyName(9, "chart");
			this.SmallResourcesImageList.Images.SetKeyName(10, "grid");
			this.SmallResourcesImageList.Images.SetKeyName(11, "card");
			this.SmallResourcesImageList.Images.SetKeyName(12, "grid_selected");
			this.SmallResourcesImageList.Images.SetKeyName(13, "card_selected");
			this.SmallResourcesImageList.Images.SetKeyName(14, "design");
			this.SmallResourcesImageList.Images.SetKeyName(15, "card_wizard");
			this.SmallResourcesImageList.Images.SetKeyName(16, "view");
			this.SmallResourcesImageList.Images.SetKeyName(17, "report");
			this.SmallResourcesImageList.Images.SetKeyName(18, "trash_empty");
			this.SmallResourcesImageList.Images.SetKeyName(19, "trash_full");
			this.SmallResourcesImageList.Images.SetKeyName(20, "up");
			this.SmallResourcesImageList.Images.SetKeyName(21, "down");
			this.SmallResourcesImageList.Images.SetKeyName(22, "favorites");
			this.SmallResourcesImageList.Images.SetKeyName(23, "shortcut");
			this.SmallResourcesImageList.Images.SetKeyName(24, "setup");
			this.SmallResourcesImageList.Images.SetKeyName(25, "app");
			this.SmallResourcesImageList.Images.SetKeyName(26, "book");
			this.SmallResourcesImageList.Images.SetKeyName(27, "info");
			this.SmallResourcesImageList.Images.SetKeyName(28, "idea");
			this.SmallResourcesImageList.Images.SetKeyName(29, "run_app");
			this.SmallResourcesImageList.Images.SetKeyName(30, "question");
			this.SmallResourcesImageList.Images.SetKeyName(31, "alert");
			this.SmallResourcesImageList.Images.SetKeyName(32, "warning");
			this.SmallResourcesImageList.Images.SetKeyName(33, "home");
			this.SmallResourcesImageList.Images.SetKeyName(34, "internet");
			this.SmallResourcesImageList.Images.SetKeyName(35, "check_internet");
			this.SmallResourcesImageList.Images.SetKeyName(36, "exchange");
			this.SmallResourcesImageList.Images.SetKeyName(37, "download");
			this.SmallResourcesImageList.Images.SetKeyName(38, "desktop");
			this.SmallResourcesImageList.Images.SetKeyName(39, "book_open");
			this.SmallResourcesImageList.Images.SetKeyName(40, "note");
			this.SmallResourcesImageList.Images.SetKeyName(41, "copy");
			this.SmallResourcesImageList.Images.SetKeyName(42, "paste");
			this.SmallResourcesImageList.Images.SetKeyName(43, "search");
			this.SmallResourcesImageList.Images.SetKeyName(44, "bookmark");
			this.SmallResourcesImageList.Images.SetKeyName(45, "table_private");
			this.SmallResourcesImageList.Images.SetKeyName(46, "edit");
			this.SmallResourcesImageList.Images.SetKeyName(47, "expression");
			this.SmallResourcesImageList.Images.SetKeyName(48, "field");
			this.SmallResourcesImageList.Images.SetKeyName(49, "import_field");
			this.SmallResourcesImageList.Images.SetKeyName(50, "export_field");
			this.SmallResourcesImageList.Images.SetKeyName(51, "lookup");
			this.SmallResourcesImageList.Images.SetKeyName(52, "duplicate");
			this.SmallResourcesImageList.Images.SetKeyName(53, "harddisk");
			this.SmallResourcesImageList.Images.SetKeyName(54, "upload");
			this.SmallResourcesImageList.Images.SetKeyName(55, "unpack");
			this.SmallResourcesImageList.Images.SetKeyName(56, "refresh");
			this.SmallResourcesImageList.Images.SetKeyName(57, "mydoc");
			this.SmallResourcesImageList.Images.SetKeyName(58, "child_table");
			this.SmallResourcesImageList.Images.SetKeyName(59, "tag");
			// 
			// aCommandPanel
			// 
			this.aCommandPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.aCommandPanel.Controls.Add(this.aMessage);
			this.aCommandPanel.Controls.Add(this.aIndicator);
			this.aCommandPanel.Controls.Add(this.aCancel);
			this.aCommandPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.aCommandPanel.Location = new System.Drawing.Point(0, 245);
			this.aCommandPanel.Name = "aCommandPanel";
			this.aCommandPanel.Padding = new System.Windows.Forms.Padding(3, 3, 3, 0);
			this.aCommandPanel.Size = new System.Drawing.Size(552, 26);
			this.aCommandPanel.TabIndex = 1;
			// 
			// aMessage
			// 
			this.aMessage.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.aMessage.Appearance.Options.UseTextOptions = true;
			this.aMessage.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.aMessage.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisPath;
			this.aMessage.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.aMessage.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.aMessage.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.aMessage.Location = new System.Drawing.Point(3, 3);
			this.aMessage.Name = "aMessage";
			this.aMessage.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
			this.aMessage.Size = new System.Drawing.Size(359, 23);
			this.aMessage.TabIndex = 3;
			this.aMessage.Text = "-";
			// 
			// aIndicator
			// 
			this.aIndicator.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.aIndicator.Location = new System.Drawing.Point(368, 8);
			this.aIndicator.Name = "aIndicator";
			this.aIndicator.Properties.Maximum = 10;
			this.aIndicator.Properties.PercentView = false;
			this.aIndicator.Properties.Step = 1;
			this.aIndicator.Size = new System.Drawing.Size(100, 16);
			this.aIndicator.TabIndex = 4;
			// 
			// aCancel
			// 
			this.aCancel.AllowFocus = false;
			this.aCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.aCancel.Location = new System.Drawing.Point(474, 3);
			this.aCancel.Name = "aCancel";
			this.aCancel.Size = new System.Drawing.Size(75, 23);
			this.aCancel.TabIndex = 1;
			this.aCancel.TabStop = false;
			this.aCancel.Text = "Cancel";
			this.aCancel.Click += new System.EventHandler(this.aCancel_Click);
			// 
			// aNoRecordLabel
			// 
			this.aNoRecordLabel.Appearance.Options.UseTextOptions = true;
			this.aNoRecordLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.aNoRecordLabel.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.aNoRecordLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.aNoRecordLabel.Dock = System.Windows.Forms.DockStyle.Top;
			this.aNoRecordLabel.Location = new System.Drawing.Point(0, 0);
			this.aNoRecordLabel.Name = "aNoRecordLabel";
			this.aNoRecordLabel.Padding = new System.Windows.Forms.Padding(10);
			this.aNoRecordLabel.Size = new System.Drawing.Size(552, 33);
			this.aNoRecordLabel.TabIndex = 2;
			this.aNoRecordLabel.Text = "No Record Found";
			this.aNoRecordLabel.Visible = false;
			// 
			// SearchResult
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.Controls.Add(this.aNoRecordLabel);
			this.Controls.Add(this.aMainGrid);
			this.Controls.Add(this.aCommandPanel);
			this.Name = "SearchResult";
			this.Size = new System.Drawing.Size(552, 271);
			((System.ComponentModel.ISupportInitialize)(this.aMainGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.aMainGridView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.SmallResourcesImageList)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.aCommandPanel)).EndInit();
			this.aCommandPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.aIndicator.Properties)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion
	}
}
