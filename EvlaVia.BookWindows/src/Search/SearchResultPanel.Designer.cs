using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraTab;
using System.Xml.Serialization;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using System.Collections.Generic;

namespace EvlaVia.BookWindows.Search
{

    partial class SearchResultPanel
    {

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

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
            EvlaVia.BookWindows.Search.SearchOptions searchOptions1 = new EvlaVia.BookWindows.Search.SearchOptions();
            this.aMainTab = new DevExpress.XtraTab.XtraTabControl();
            this.aMainPage = new DevExpress.XtraTab.XtraTabPage();
            this.aMainSearchOptions = new EvlaVia.BookWindows.Search.SearchOptionsPanel();
            ((System.ComponentModel.ISupportInitialize)(this.aMainTab)).BeginInit();
            this.aMainTab.SuspendLayout();
            this.aMainPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // aMainTab
            // 
            this.aMainTab.AppearancePage.Header.Options.UseTextOptions = true;
            this.aMainTab.AppearancePage.Header.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.aMainTab.AppearancePage.HeaderActive.Options.UseTextOptions = true;
            this.aMainTab.AppearancePage.HeaderActive.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.aMainTab.AppearancePage.HeaderDisabled.Options.UseTextOptions = true;
            this.aMainTab.AppearancePage.HeaderDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.aMainTab.AppearancePage.HeaderHotTracked.Options.UseTextOptions = true;
            this.aMainTab.AppearancePage.HeaderHotTracked.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.aMainTab.AppearancePage.PageClient.Options.UseTextOptions = true;
            this.aMainTab.AppearancePage.PageClient.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.aMainTab.ClosePageButtonShowMode = DevExpress.XtraTab.ClosePageButtonShowMode.InActiveTabPageAndTabControlHeader;
            this.aMainTab.Dock = System.Windows.Forms.DockStyle.Fill;
            this.aMainTab.Location = new System.Drawing.Point(0, 0);
            this.aMainTab.Name = "aMainTab";
            this.aMainTab.SelectedTabPage = this.aMainPage;
            this.aMainTab.ShowHeaderFocus = DevExpress.Utils.DefaultBoolean.False;
            this.aMainTab.Size = new System.Drawing.Size(712, 392);
            this.aMainTab.TabIndex = 0;
            this.aMainTab.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.aMainPage});
            this.aMainTab.TabStop = false;
            this.aMainTab.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.aMainTab_SelectedPageChanged);
            this.aMainTab.CloseButtonClick += new System.EventHandler(this.aMainTab_CloseButtonClick);
            // 
            // aMainPage
            // 
            this.aMainPage.Controls.Add(this.aMainSearchOptions);
            this.aMainPage.Name = "aMainPage";
            this.aMainPage.ShowCloseButton = DevExpress.Utils.DefaultBoolean.False;
            this.aMainPage.Size = new System.Drawing.Size(705, 363);
            this.aMainPage.TabPageWidth = 80;
            this.aMainPage.Text = "Search";
            // 
            // aMainSearchOptions
            // 
            this.aMainSearchOptions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.aMainSearchOptions.FormWindowState = System.Windows.Forms.FormWindowState.Normal;
            this.aMainSearchOptions.Location = new System.Drawing.Point(0, 0);
            this.aMainSearchOptions.Name = "aMainSearchOptions";
            this.aMainSearchOptions.Padding = new System.Windows.Forms.Padding(3);
            this.aMainSearchOptions.SearchOptions = searchOptions1;
            this.aMainSearchOptions.Size = new System.Drawing.Size(705, 363);
            this.aMainSearchOptions.TabIndex = 0;
            this.aMainSearchOptions.SearchClicked += new System.EventHandler(this.aMainSearchOptions_SearchClicked);
            // 
            // SearchResultPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this.aMainTab);
            this.Name = "SearchResultPanel";
            this.Size = new System.Drawing.Size(712, 392);
            ((System.ComponentModel.ISupportInitialize)(this.aMainTab)).EndInit();
            this.aMainTab.ResumeLayout(false);
            this.aMainPage.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private XtraTabControl aMainTab;
        private XtraTabPage aMainPage;
        private SearchOptionsPanel aMainSearchOptions;

    }

} // namespace
