namespace EvlaVia.BookWindows.Book
{
    partial class FieldPropertyPanel
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FieldPropertyPanel));
            this.aMainControl = new DevExpress.XtraNavBar.NavBarControl();
            this.aGeneralGroup = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarGroupControlContainer1 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.aFieldGeneral = new EvlaVia.BookWindows.Book.FieldGeneralPage();
            this.navBarGroupControlContainer2 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.aFieldSummary = new EvlaVia.BookWindows.Book.FieldSummaryPage();
            this.navBarGroupControlContainer3 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.aFieldExpression = new EvlaVia.BookWindows.Book.FieldExpressionPage();
            this.navBarGroupControlContainer4 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.aFieldControl = new EvlaVia.BookWindows.Book.FieldControlPage();
            this.navBarGroupControlContainer5 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.aFieldLookup = new EvlaVia.BookWindows.Book.FieldLookupPage();
            this.navBarGroupControlContainer6 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.aFieldDefaultValue = new EvlaVia.BookWindows.Book.FieldAutoIncrementPage();
            this.aControlGroup = new DevExpress.XtraNavBar.NavBarGroup();
            this.aLookupGroup = new DevExpress.XtraNavBar.NavBarGroup();
            this.aExpressionGroup = new DevExpress.XtraNavBar.NavBarGroup();
            this.aDefaultValueGroup = new DevExpress.XtraNavBar.NavBarGroup();
            this.aSummaryGroup = new DevExpress.XtraNavBar.NavBarGroup();
            this.aValidationGroup = new DevExpress.XtraNavBar.NavBarGroup();
            this.aSecurityGroup = new DevExpress.XtraNavBar.NavBarGroup();
            ((System.ComponentModel.ISupportInitialize)(this.aMainControl)).BeginInit();
            this.aMainControl.SuspendLayout();
            this.navBarGroupControlContainer1.SuspendLayout();
            this.navBarGroupControlContainer2.SuspendLayout();
            this.navBarGroupControlContainer3.SuspendLayout();
            this.navBarGroupControlContainer4.SuspendLayout();
            this.navBarGroupControlContainer5.SuspendLayout();
            this.navBarGroupControlContainer6.SuspendLayout();
            this.SuspendLayout();
            // 
            // aMainControl
            // 
            this.aMainControl.ActiveGroup = this.aGeneralGroup;
            this.aMainControl.Controls.Add(this.navBarGroupControlContainer1);
            this.aMainControl.Controls.Add(this.navBarGroupControlContainer2);
            this.aMainControl.Controls.Add(this.navBarGroupControlContainer3);
            this.aMainControl.Controls.Add(this.navBarGroupControlContainer4);
            this.aMainControl.Controls.Add(this.navBarGroupControlContainer5);
            this.aMainControl.Controls.Add(this.navBarGroupControlContainer6);
            this.aMainControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.aMainControl.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.aGeneralGroup,
            this.aControlGroup,
            this.aLookupGroup,
            this.aExpressionGroup,
            this.aDefaultValueGroup,
            this.aSummaryGroup,
            this.aValidationGroup,
            this.aSecurityGroup});
            this.aMainControl.Location = new System.Drawing.Point(0, 0);
            this.aMainControl.Name = "aMainControl";
            this.aMainControl.NavigationPaneGroupClientHeight = 300;
            this.aMainControl.NavigationPaneOverflowPanelUseSmallImages = false;
            this.aMainControl.OptionsNavPane.ExpandedWidth = 410;
            this.aMainControl.OptionsNavPane.ShowExpandButton = false;
            this.aMainControl.OptionsNavPane.ShowOverflowButton = false;
            this.aMainControl.PaintStyleKind = DevExpress.XtraNavBar.NavBarViewKind.NavigationPane;
            this.aMainControl.Size = new System.Drawing.Size(410, 494);
            this.aMainControl.SkinExplorerBarViewScrollStyle = DevExpress.XtraNavBar.SkinExplorerBarViewScrollStyle.ScrollBar;
            this.aMainControl.StoreDefaultPaintStyleName = true;
            this.aMainControl.TabIndex = 0;
            this.aMainControl.Text = "navBarControl1";
            // 
            // aGeneralGroup
            // 
            this.aGeneralGroup.Caption = "General";
            this.aGeneralGroup.ControlContainer = this.navBarGroupControlContainer1;
            this.aGeneralGroup.Expanded = true;
            this.aGeneralGroup.GroupCaptionUseImage = DevExpress.XtraNavBar.NavBarImage.Large;
            this.aGeneralGroup.GroupClientHeight = 280;
            this.aGeneralGroup.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this.aGeneralGroup.LargeImage = ((System.Drawing.Image)(resources.GetObject("aGeneralGroup.LargeImage")));
            this.aGeneralGroup.Name = "aGeneralGroup";
            this.aGeneralGroup.SmallImage = ((System.Drawing.Image)(resources.GetObject("aGeneralGroup.SmallImage")));
            // 
            // navBarGroupControlContainer1
            // 
            this.navBarGroupControlContainer1.Controls.Add(this.aFieldGeneral);
            this.navBarGroupControlContainer1.Name = "navBarGroupControlContainer1";
            this.navBarGroupControlContainer1.Size = new System.Drawing.Size(410, 313);
            this.navBarGroupControlContainer1.TabIndex = 0;
            // 
            // aFieldGeneral
            // 
            this.aFieldGeneral.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.aFieldGeneral.Appearance.Options.UseBackColor = true;
            this.aFieldGeneral.AutoIDList = null;
            this.aFieldGeneral.BufferCommandCollection = null;
            this.aFieldGeneral.BufferCommandMode = false;
            this.aFieldGeneral.Caption = null;
            this.aFieldGeneral.Dock = System.Windows.Forms.DockStyle.Fill;
            this.aFieldGeneral.FilterInfo = EvlaVia.BookCore.Book.FilterType.None;
            this.aFieldGeneral.FormKey = null;
            this.aFieldGeneral.Image = null;
            this.aFieldGeneral.InfoText = null;
            this.aFieldGeneral.IsLoading = false;
            this.aFieldGeneral.LargeImage = null;
            this.aFieldGeneral.Location = new System.Drawing.Point(0, 0);
            this.aFieldGeneral.Name = "aFieldGeneral";
            this.aFieldGeneral.OwnerForm = null;
            this.aFieldGeneral.PathText = null;
            this.aFieldGeneral.Size = new System.Drawing.Size(410, 313);
            this.aFieldGeneral.StatusText = null;
            this.aFieldGeneral.TabIndex = 0;
            this.aFieldGeneral.TitleText = null;
            this.aFieldGeneral.FieldChanged += new System.EventHandler(this.OnFieldChanged);
            this.aFieldGeneral.FieldChanging += new System.EventHandler<EvlaVia.BookWindows.Book.FieldChangingArgs>(this.OnFieldChanging);
            this.aFieldGeneral.RequestCommand += new System.EventHandler<EvlaVia.BookWindows.Base.BaseThreadUserControl.RequestCommandArgs>(this.OnRequestCommand);
            // 
            // navBarGroupControlContainer2
            // 
            this.navBarGroupControlContainer2.Controls.Add(this.aFieldSummary);
            this.navBarGroupControlContainer2.Name = "navBarGroupControlContainer2";
            this.navBarGroupControlContainer2.Size = new System.Drawing.Size(410, 313);
            this.navBarGroupControlContainer2.TabIndex = 1;
            // 
            // aFieldSummary
            // 
            this.aFieldSummary.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.aFieldSummary.Appearance.Options.UseBackColor = true;
            this.aFieldSummary.AutoIDList = null;
            this.aFieldSummary.BufferCommandCollection = null;
            this.aFieldSummary.BufferCommandMode = false;
            this.aFieldSummary.Caption = null;
            this.aFieldSummary.Dock = System.Windows.Forms.DockStyle.Fill;
            this.aFieldSummary.FilterInfo = EvlaVia.BookCore.Book.FilterType.None;
            this.aFieldSummary.FormKey = null;
            this.aFieldSummary.Image = null;
            this.aFieldSummary.InfoText = null;
            this.aFieldSummary.IsLoading = false;
            this.aFieldSummary.LargeImage = null;
            this.aFieldSummary.Location = new System.Drawing.Point(0, 0);
            this.aFieldSummary.Name = "aFieldSummary";
            this.aFieldSummary.OwnerForm = null;
            this.aFieldSummary.PathText = null;
            this.aFieldSummary.Size = new System.Drawing.Size(410, 313);
            this.aFieldSummary.StatusText = null;
            this.aFieldSummary.TabIndex = 0;
            this.aFieldSummary.TitleText = null;
            this.aFieldSummary.FieldChanged += new System.EventHandler(this.OnFieldChanged);
            this.aFieldSummary.FieldChanging += new System.EventHandler<EvlaVia.BookWindows.Book.FieldChangingArgs>(this.OnFieldChanging);
            this.aFieldSummary.RequestCommand += new System.EventHandler<EvlaVia.BookWindows.Base.BaseThreadUserControl.RequestCommandArgs>(this.OnRequestCommand);
            // 
            // navBarGroupControlContainer3
            // 
            this.navBarGroupControlContainer3.Controls.Add(this.aFieldExpression);
            this.navBarGroupControlContainer3.Name = "navBarGroupControlContainer3";
            this.navBarGroupControlContainer3.Size = new System.Drawing.Size(410, 313);
            this.navBarGroupControlContainer3.TabIndex = 2;
            // 
            // aFieldExpression
            // 
            this.aFieldExpression.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.aFieldExpression.Appearance.Options.UseBackColor = true;
            this.aFieldExpression.AutoIDList = null;
            this.aFieldExpression.BufferCommandCollection = null;
            this.aFieldExpression.BufferCommandMode = false;
            this.aFieldExpression.Caption = null;
            this.aFieldExpression.Dock = System.Windows.Forms.DockStyle.Fill;
            this.aFieldExpression.FilterInfo = EvlaVia.BookCore.Book.FilterType.None;
            this.aFieldExpression.FormKey = null;
            this.aFieldExpression.Image = null;
            this.aFieldExpression.InfoText = null;
            this.aFieldExpression.IsLoading = false;
            this.aFieldExpression.LargeImage = null;
            this.aFieldExpression.Location = new System.Drawing.Point(0, 0);
            this.aFieldExpression.Name = "aFieldExpression";
            this.aFieldExpression.OwnerForm = null;
            this.aFieldExpression.Padding = new System.Windows.Forms.Padding(10);
            this.aFieldExpression.PathText = null;
            this.aFieldExpression.Size = new System.Drawing.Size(410, 313);
            this.aFieldExpression.StatusText = null;
            this.aFieldExpression.TabIndex = 0;
            this.aFieldExpression.TitleText = null;
            this.aFieldExpression.FieldChanged += new System.EventHandler(this.OnFieldChanged);
            this.aFieldExpression.FieldChanging += new System.EventHandler<EvlaVia.BookWindows.Book.FieldChangingArgs>(this.OnFieldChanging);
            // 
            // navBarGroupControlContainer4
            // 
            this.navBarGroupControlContainer4.Controls.Add(this.aFieldControl);
            this.navBarGroupControlContainer4.Name = "navBarGroupControlContainer4";
            this.navBarGroupControlContainer4.Size = new System.Drawing.Size(404, 324);
            this.navBarGroupControlContainer4.TabIndex = 3;
            // 
            // aFieldControl
            // 
            this.aFieldControl.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.aFieldControl.Appearance.Options.UseBackColor = true;
            this.aFieldControl.AutoIDList = null;
            this.aFieldControl.BufferCommandCollection = null;
            this.aFieldControl.BufferCommandMode = false;
            this.aFieldControl.Caption = null;
            this.aFieldControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.aFieldControl.FilterInfo = EvlaVia.BookCore.Book.FilterType.None;
            this.aFieldControl.FormKey = null;
            this.aFieldControl.Image = null;
            this.aFieldControl.InfoText = null;
            this.aFieldControl.IsLoading = false;
            this.aFieldControl.LargeImage = null;
            this.aFieldControl.Location = new System.Drawing.Point(0, 0);
            this.aFieldControl.Name = "aFieldControl";
            this.aFieldControl.OwnerForm = null;
            this.aFieldControl.Padding = new System.Windows.Forms.Padding(10);
            this.aFieldControl.PathText = null;
            this.aFieldControl.Size = new System.Drawing.Size(404, 324);
            this.aFieldControl.StatusText = null;
            this.aFieldControl.TabIndex = 0;
            this.aFieldControl.TitleText = null;
            this.aFieldControl.FieldChanged += new System.EventHandler(this.OnFieldChanged);
            this.aFieldControl.FieldChanging += new System.EventHandler<EvlaVia.BookWindows.Book.FieldChangingArgs>(this.OnFieldChanging);
            // 
            // navBarGroupControlContainer5
            // 
            this.navBarGroupControlContainer5.Controls.Add(this.aFieldLookup);
            this.navBarGroupControlContainer5.Name = "navBarGroupControlContainer5";
            this.navBarGroupControlContainer5.Size = new System.Drawing.Size(404, 307);
            this.navBarGroupControlContainer5.TabIndex = 4;
            // 
            // aFieldLookup
            // 
            this.aFieldLookup.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.aFieldLookup.Appearance.Options.UseBackColor = true;
            this.aFieldLookup.AutoIDList = null;
            this.aFieldLookup.BufferCommandCollection = null;
            this.aFieldLookup.BufferCommandMode = false;
            this.aFieldLookup.Caption = null;
            this.aFieldLookup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.aFieldLookup.FilterInfo = EvlaVia.BookCore.Book.FilterType.None;
            this.aFieldLookup.FormKey = null;
            this.aFieldLookup.Image = null;
            this.aFieldLookup.InfoText = null;
            this.aFieldLookup.IsLoading = false;
            this.aFieldLookup.LargeImage = null;
            this.aFieldLookup.Location = new System.Drawing.Point(0, 0);
            this.aFieldLookup.Name = "aFieldLookup";
            this.aFieldLookup.OwnerForm = null;
            this.aFieldLookup.PathText = null;
            this.aFieldLookup.Size = new System.Drawing.Size(404, 307);
            this.aFieldLookup.StatusText = null;
            this.aFieldLookup.TabIndex = 0;
            this.aFieldLookup.TitleText = null;
            this.aFieldLookup.FieldChanged += new System.EventHandler(this.OnFieldChanged);
            this.aFieldLookup.FieldChanging += new System.EventHandler<EvlaVia.BookWindows.Book.FieldChangingArgs>(this.OnFieldChanging);
            this.aFieldLookup.RequestCommand += new System.EventHandler<EvlaVia.BookWindows.Base.BaseThreadUserControl.RequestCommandArgs>(this.OnRequestCommand);
            // 
            // navBarGroupControlContainer6
            // 
            this.navBarGroupControlContainer6.Controls.Add(this.aFieldDefaultValue);
            this.navBarGroupControlContainer6.Name = "navBarGroupControlContainer6";
            this.navBarGroupControlContainer6.Size = new System.Drawing.Size(410, 313);
            this.navBarGroupControlContainer6.TabIndex = 5;
            // 
            // aFieldDefaultValue
            // 
            this.aFieldDefaultValue.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.aFieldDefaultValue.Appearance.Options.UseBackColor = true;
            this.aFieldDefaultValue.AutoIDList = null;
            this.aFieldDefaultValue.BufferCommandCollection = null;
            this.aFieldDefaultValue.BufferCommandMode = false;
            this.aFieldDefaultValue.Caption = null;
            this.aFieldDefaultValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.aFieldDefaultValue.FilterInfo = EvlaVia.BookCore.Book.FilterType.None;
            this.aFieldDefaultValue.FormKey = null;
            this.aFieldDefaultValue.Image = null;
            this.aFieldDefaultValue.InfoText = null;
            this.aFieldDefaultValue.IsLoading = false;
            this.aFieldDefaultValue.LargeImage = null;
            this.aFieldDefaultValue.Location = new System.Drawing.Point(0, 0);
            this.aFieldDefaultValue.Name = "aFieldDefaultValue";
            this.aFieldDefaultValue.OwnerForm = null;
            this.aFieldDefaultValue.PathText = null;
            this.aFieldDefaultValue.Size = new System.Drawing.Size(410, 313);
            this.aFieldDefaultValue.StatusText = null;
            this.aFieldDefaultValue.TabIndex = 0;
            this.aFieldDefaultValue.TitleText = null;
            this.aFieldDefaultValue.FieldChanged += new System.EventHandler(this.OnFieldChanged);
            this.aFieldDefaultValue.FieldChanging += new System.EventHandler<EvlaVia.BookWindows.Book.FieldChangingArgs>(this.OnFieldChanging);
            // 
            // aControlGroup
            // 
            this.aControlGroup.Caption = "Control";
            this.aControlGroup.ControlContainer = this.navBarGroupControlContainer4;
            this.aControlGroup.GroupCaptionUseImage = DevExpress.XtraNavBar.NavBarImage.Large;
            this.aControlGroup.GroupClientHeight = 80;
            this.aControlGroup.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this.aControlGroup.LargeImage = ((System.Drawing.Image)(resources.GetObject("aControlGroup.LargeImage")));
            this.aControlGroup.Name = "aControlGroup";
            this.aControlGroup.SmallImage = ((System.Drawing.Image)(resources.GetObject("aControlGroup.SmallImage")));
            // 
            // aLookupGroup
            // 
            this.aLookupGroup.Caption = "Lookup";
            this.aLookupGroup.ControlContainer = this.navBarGroupControlContainer5;
            this.aLookupGroup.GroupCaptionUseImage = DevExpress.XtraNavBar.NavBarImage.Large;
            this.aLookupGroup.GroupClientHeight = 80;
            this.aLookupGroup.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this.aLookupGroup.LargeImage = ((System.Drawing.Image)(resources.GetObject("aLookupGroup.LargeImage")));
            this.aLookupGroup.Name = "aLookupGroup";
            this.aLookupGroup.SmallImage = ((System.Drawing.Image)(resources.GetObject("aLookupGroup.SmallImage")));
            // 
            // aExpressionGroup
            // 
            this.aExpressionGroup.Caption = "Expression";
            this.aExpressionGroup.ControlContainer = this.navBarGroupControlContainer3;
            this.aExpressionGroup.GroupCaptionUseImage = DevExpress.XtraNavBar.NavBarImage.Large;
            this.aExpressionGroup.GroupClientHeight = 80;
            this.aExpressionGroup.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this.aExpressionGroup.LargeImage = ((System.Drawing.Image)(resources.GetObject("aExpressionGroup.LargeImage")));
            this.aExpressionGroup.Name = "aExpressionGroup";
            this.aExpressionGroup.SmallImage = ((System.Drawing.Image)(resources.GetObject("aExpressionGroup.SmallImage")));
            // 
            // aDefaultValueGroup
            // 
            this.aDefaultValueGroup.Caption = "Default Value";
            this.aDefaultValueGroup.ControlContainer = this.navBarGroupControlContainer6;
            this.aDefaultValueGroup.GroupCaptionUseImage = DevExpress.XtraNavBar.NavBarImage.Large;
            this.aDefaultValueGroup.GroupClientHeight = 80;
            this.aDefaultValueGroup.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this.aDefaultValueGroup.LargeImage = ((System.Drawing.Image)(resources.GetObject("aDefaultValueGroup.LargeImage")));
            this.aDefaultValueGroup.Name = "aDefaultValueGroup";
            this.aDefaultValueGroup.SmallImage = ((System.Drawing.Image)(resources.GetObject("aDefaultValueGroup.SmallImage")));
            // 
            // aSummaryGroup
            // 
            this.aSummaryGroup.Caption = "Summary";
            this.aSummaryGroup.ControlContainer = this.navBarGroupControlContainer2;
            this.aSummaryGroup.GroupCaptionUseImage = DevExpress.XtraNavBar.NavBarImage.Large;
            this.aSummaryGroup.GroupClientHeight = 140;
            this.aSummaryGroup.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this.aSummaryGroup.LargeImage = ((System.Drawing.Image)(resources.GetObject("aSummaryGroup.LargeImage")));
            this.aSummaryGroup.Name = "aSummaryGroup";
            this.aSummaryGroup.SmallImage = ((System.Drawing.Image)(resources.GetObject("aSummaryGroup.SmallImage")));
            // 
            // aValidationGroup
            // 
            this.aValidationGroup.Caption = "Validation";
            this.aValidationGroup.GroupCaptionUseImage = DevExpress.XtraNavBar.NavBarImage.Large;
            this.aValidationGroup.Name = "aValidationGroup";
            this.aValidationGroup.Visible = false;
            // 
            // aSecurityGroup
            // 
            this.aSecurityGroup.Caption = "Security";
            this.aSecurityGroup.GroupCaptionUseImage = DevExpress.XtraNavBar.NavBarImage.Large;
            this.aSecurityGroup.Name = "aSecurityGroup";
            this.aSecurityGroup.Visible = false;
            // 
            // FieldPropertyPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.aMainControl);
            this.Name = "FieldPropertyPanel";
            this.Size = new System.Drawing.Size(410, 494);
            ((System.ComponentModel.ISupportInitialize)(this.aMainControl)).EndInit();
            this.aMainControl.ResumeLayout(false);
            this.navBarGroupControlContainer1.ResumeLayout(false);
            this.navBarGroupControlContainer2.ResumeLayout(false);
            this.navBarGroupControlContainer3.ResumeLayout(false);
            this.navBarGroupControlContainer4.ResumeLayout(false);
            this.navBarGroupControlContainer5.ResumeLayout(false);
            this.navBarGroupControlContainer6.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraNavBar.NavBarControl aMainControl;
        private DevExpress.XtraNavBar.NavBarGroup aGeneralGroup;
        private DevExpress.XtraNavBar.NavBarGroup aSummaryGroup;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer1;
        private FieldGeneralPage aFieldGeneral;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer2;
        private FieldSummaryPage aFieldSummary;
        private DevExpress.XtraNavBar.NavBarGroup aControlGroup;
        private DevExpress.XtraNavBar.NavBarGroup aLookupGroup;
        private DevExpress.XtraNavBar.NavBarGroup aExpressionGroup;
        private DevExpress.XtraNavBar.NavBarGroup aDefaultValueGroup;
        private DevExpress.XtraNavBar.NavBarGroup aValidationGroup;
        private DevExpress.XtraNavBar.NavBarGroup aSecurityGroup;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer3;
        private FieldExpressionPage aFieldExpression;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer4;
        private FieldControlPage aFieldControl;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer5;
        private FieldLookupPage aFieldLookup;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer6;
        private FieldAutoIncrementPage aFieldDefaultValue;
    }
}
