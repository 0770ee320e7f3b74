namespace EvlaVia.BookWindows.General.Database.MSSql
{
    partial class SQLConnectionControl
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            this.aConnectionProperty = new DevExpress.XtraVerticalGrid.PropertyGridControl();
            this.aMainLayout = new EvlaVia.BookWindows.DevControl.LayoutControl();
            this.aNotSavePassword = new DevExpress.XtraEditors.CheckEdit();
            this.aName = new DevExpress.XtraEditors.ComboBoxEdit();
            this.aTimeout = new DevExpress.XtraEditors.SpinEdit();
            this.aTest = new DevExpress.XtraEditors.SimpleButton();
            this.aDatabase = new DevExpress.XtraEditors.TextEdit();
            this.aPassword = new DevExpress.XtraEditors.TextEdit();
            this.aLogin = new DevExpress.XtraEditors.TextEdit();
            this.aServer = new DevExpress.XtraEditors.TextEdit();
            this.aMainLayoutGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.aTabbedGroup = new DevExpress.XtraLayout.TabbedControlGroup();
            this.aSimpleGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.aItemServer = new DevExpress.XtraLayout.LayoutControlItem();
            this.aItemDatabase = new DevExpress.XtraLayout.LayoutControlItem();
            this.aItemLogin = new DevExpress.XtraLayout.LayoutControlItem();
            this.aItemPassword = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.aItemTimeout = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.simpleLabelItem1 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.aItemNotSavePassword = new DevExpress.XtraLayout.LayoutControlItem();
            this.aDetailGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.aItemConnectionProperty = new DevExpress.XtraLayout.LayoutControlItem();
            this.aItemName = new DevExpress.XtraLayout.LayoutControlItem();
            this.aTrustedConnection = new DevExpress.XtraEditors.CheckEdit();
            this.aItemaTrustedConnection = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.aConnectionProperty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aMainLayout)).BeginInit();
            this.aMainLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.aNotSavePassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aTimeout.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aDatabase.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aLogin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aServer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aMainLayoutGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aTabbedGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aSimpleGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemServer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemDatabase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemLogin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemPassword)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemTimeout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemNotSavePassword)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aDetailGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemConnectionProperty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aTrustedConnection.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemaTrustedConnection)).BeginInit();
            this.SuspendLayout();
            // 
            // aConnectionProperty
            // 
            this.aConnectionProperty.Location = new System.Drawing.Point(24, 71);
            this.aConnectionProperty.Name = "aConnectionProperty";
            this.aConnectionProperty.OptionsBehavior.ResizeRowHeaders = false;
            this.aConnectionProperty.OptionsMenu.EnableContextMenu = true;
            this.aConnectionProperty.Size = new System.Drawing.Size(266, 185);
            this.aConnectionProperty.TabIndex = 12;
            this.aConnectionProperty.RowChanged += new DevExpress.XtraVerticalGrid.Events.RowChangedEventHandler(this.aConnectionProperty_RowChanged);
            // 
            // aMainLayout
            // 
            this.aMainLayout.AllowCustomizationMenu = false;
            this.aMainLayout.Controls.Add(this.aTrustedConnection);
            this.aMainLayout.Controls.Add(this.aConnectionProperty);
            this.aMainLayout.Controls.Add(this.aNotSavePassword);
            this.aMainLayout.Controls.Add(this.aName);
            this.aMainLayout.Controls.Add(this.aTimeout);
            this.aMainLayout.Controls.Add(this.aTest);
            this.aMainLayout.Controls.Add(this.aDatabase);
            this.aMainLayout.Controls.Add(this.aPassword);
            this.aMainLayout.Controls.Add(this.aLogin);
            this.aMainLayout.Controls.Add(this.aServer);
            this.aMainLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.aMainLayout.IsCustomizationFormShown = true;
            this.aMainLayout.Location = new System.Drawing.Point(0, 0);
            this.aMainLayout.Name = "aMainLayout";
            this.aMainLayout.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(529, 221, 350, 300);
            this.aMainLayout.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignMode.AlignInGroups;
            this.aMainLayout.Root = this.aMainLayoutGroup;
            this.aMainLayout.ShowCustomMenu = false;
            this.aMainLayout.Size = new System.Drawing.Size(314, 306);
            this.aMainLayout.TabIndex = 0;
            this.aMainLayout.Text = "layoutControl1";
            // 
            // aNotSavePassword
            // 
            this.aNotSavePassword.Location = new System.Drawing.Point(112, 167);
            this.aNotSavePassword.Name = "aNotSavePassword";
            this.aNotSavePassword.Properties.Caption = "Don't Save Password";
            this.aNotSavePassword.Size = new System.Drawing.Size(178, 19);
            this.aNotSavePassword.StyleController = this.aMainLayout;
            this.aNotSavePassword.TabIndex = 11;
            this.aNotSavePassword.CheckedChanged += new System.EventHandler(this.aNotSavePassword_CheckedChanged);
            // 
            // aName
            // 
            this.aName.Location = new System.Drawing.Point(46, 12);
            this.aName.Name = "aName";
            this.aName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, true, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "Delete", "remove", null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, true, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "Add New", "add", null, true)});
            this.aName.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.aName.Size = new System.Drawing.Size(256, 20);
            this.aName.StyleController = this.aMainLayout;
            this.aName.TabIndex = 10;
            this.aName.SelectedIndexChanged += new System.EventHandler(this.aName_SelectedIndexChanged);
            this.aName.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.aName_ButtonClick);
            // 
            // aTimeout
            // 
            this.aTimeout.EditValue = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.aTimeout.Location = new System.Drawing.Point(112, 190);
            this.aTimeout.Name = "aTimeout";
            this.aTimeout.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.aTimeout.Properties.IsFloatValue = false;
            this.aTimeout.Properties.Mask.EditMask = "N00";
            this.aTimeout.Properties.MaxValue = new decimal(new int[] {
            120,
            0,
            0,
            0});
            this.aTimeout.Properties.MinValue = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.aTimeout.Size = new System.Drawing.Size(80, 20);
            this.aTimeout.StyleController = this.aMainLayout;
            this.aTimeout.TabIndex = 9;
            this.aTimeout.EditValueChanged += new System.EventHandler(this.aTimeout_EditValueChanged);
            // 
            // aTest
            // 
            this.aTest.Location = new System.Drawing.Point(12, 272);
            this.aTest.Name = "aTest";
            this.aTest.Size = new System.Drawing.Size(109, 22);
            this.aTest.StyleController = this.aMainLayout;
            this.aTest.TabIndex = 8;
            this.aTest.Text = "Test Connection";
            this.aTest.Click += new System.EventHandler(this.aTest_Click);
            // 
            // aDatabase
            // 
            this.aDatabase.Location = new System.Drawing.Point(112, 95);
            this.aDatabase.Name = "aDatabase";
            this.aDatabase.Size = new System.Drawing.Size(178, 20);
            this.aDatabase.StyleController = this.aMainLayout;
            this.aDatabase.TabIndex = 7;
            this.aDatabase.EditValueChanged += new System.EventHandler(this.aDatabase_EditValueChanged);
            // 
            // aPassword
            // 
            this.aPassword.Location = new System.Drawing.Point(112, 143);
            this.aPassword.Name = "aPassword";
            this.aPassword.Properties.PasswordChar = '*';
            this.aPassword.Size = new System.Drawing.Size(178, 20);
            this.aPassword.StyleController = this.aMainLayout;
            this.aPassword.TabIndex = 6;
            this.aPassword.EditValueChanged += new System.EventHandler(this.aPassword_EditValueChanged);
            // 
            // aLogin
            // 
            this.aLogin.Location = new System.Drawing.Point(112, 119);
            this.aLogin.Name = "aLogin";
            this.aLogin.Size = new System.Drawing.Size(178, 20);
            this.aLogin.StyleController = this.aMainLayout;
            this.aLogin.TabIndex = 5;
            this.aLogin.EditValueChanged += new System.EventHandler(this.aLogin_EditValueChanged);
            // 
            // aServer
            // 
            this.aServer.Location = new System.Drawing.Point(112, 71);
            this.aServer.Name = "aServer";
            this.aServer.Size = new System.Drawing.Size(178, 20);
            this.aServer.StyleController = this.aMainLayout;
            this.aServer.TabIndex = 4;
            this.aServer.EditValueChanged += new System.EventHandler(this.aServer_EditValueChanged);
            // 
            // aMainLayoutGroup
            // 
            this.aMainLayoutGroup.CustomizationFormText = "Home";
            this.aMainLayoutGroup.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.aMainLayoutGroup.GroupBordersVisible = false;
            this.aMainLayoutGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.emptySpaceItem2,
            this.aTabbedGroup,
            this.aItemName});
            this.aMainLayoutGroup.Location = new System.Drawing.Point(0, 0);
            this.aMainLayoutGroup.Name = "Root";
            this.aMainLayoutGroup.Size = new System.Drawing.Size(314, 306);
            this.aMainLayoutGroup.Text = "Home";
            this.aMainLayoutGroup.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.aTest;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 260);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(113, 26);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(113, 26);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(113, 26);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.Text = "layoutControlItem1";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextToControlDistance = 0;
            this.layoutControlItem1.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(113, 260);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(181, 26);
            this.emptySpaceItem2.Text = "emptySpaceItem2";
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // aTabbedGroup
            // 
            this.aTabbedGroup.CustomizationFormText = "aTabbedGroup";
            this.aTabbedGroup.Location = new System.Drawing.Point(0, 24);
            this.aTabbedGroup.Name = "aTabbedGroup";
            this.aTabbedGroup.SelectedTabPage = this.aSimpleGroup;
            this.aTabbedGroup.SelectedTabPageIndex = 0;
            this.aTabbedGroup.Size = new System.Drawing.Size(294, 236);
            this.aTabbedGroup.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.aSimpleGroup,
            this.aDetailGroup});
            this.aTabbedGroup.Text = "aTabbedGroup";
            // 
            // aSimpleGroup
            // 
            this.aSimpleGroup.CustomizationFormText = "Simple";
            this.aSimpleGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.aItemServer,
            this.aItemDatabase,
            this.aItemLogin,
            this.aItemPassword,
            this.emptySpaceItem4,
            this.aItemTimeout,
            this.emptySpaceItem5,
            this.simpleLabelItem1,
            this.aItemNotSavePassword,
            this.aItemaTrustedConnection});
            this.aSimpleGroup.Location = new System.Drawing.Point(0, 0);
            this.aSimpleGroup.Name = "aSimpleGroup";
            this.aSimpleGroup.Size = new System.Drawing.Size(270, 189);
            this.aSimpleGroup.Text = "Connection Settings";
            // 
            // aItemServer
            // 
            this.aItemServer.Control = this.aServer;
            this.aItemServer.CustomizationFormText = "Server";
            this.aItemServer.Location = new System.Drawing.Point(0, 0);
            this.aItemServer.Name = "aItemServer";
            this.aItemServer.Size = new System.Drawing.Size(270, 24);
            this.aItemServer.Text = "Server Name";
            this.aItemServer.TextSize = new System.Drawing.Size(85, 14);
            // 
            // aItemDatabase
            // 
            this.aItemDatabase.Control = this.aDatabase;
            this.aItemDatabase.CustomizationFormText = "Database";
            this.aItemDatabase.Location = new System.Drawing.Point(0, 24);
            this.aItemDatabase.Name = "aItemDatabase";
            this.aItemDatabase.Size = new System.Drawing.Size(270, 24);
            this.aItemDatabase.Text = "Database Name";
            this.aItemDatabase.TextSize = new System.Drawing.Size(85, 14);
            // 
            // aItemLogin
            // 
            this.aItemLogin.Control = this.aLogin;
            this.aItemLogin.CustomizationFormText = "Login";
            this.aItemLogin.Location = new System.Drawing.Point(0, 48);
            this.aItemLogin.Name = "aItemLogin";
            this.aItemLogin.Size = new System.Drawing.Size(270, 24);
            this.aItemLogin.Text = "User Name";
            this.aItemLogin.TextSize = new System.Drawing.Size(85, 14);
            // 
            // aItemPassword
            // 
            this.aItemPassword.Control = this.aPassword;
            this.aItemPassword.CustomizationFormText = "Password";
            this.aItemPassword.Location = new System.Drawing.Point(0, 72);
            this.aItemPassword.Name = "aItemPassword";
            this.aItemPassword.Size = new System.Drawing.Size(270, 24);
            this.aItemPassword.Text = "Password";
            this.aItemPassword.TextSize = new System.Drawing.Size(85, 14);
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.CustomizationFormText = "emptySpaceItem4";
            this.emptySpaceItem4.Location = new System.Drawing.Point(0, 166);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(270, 23);
            this.emptySpaceItem4.Text = "emptySpaceItem4";
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // aItemTimeout
            // 
            this.aItemTimeout.Control = this.aTimeout;
            this.aItemTimeout.CustomizationFormText = "Timeout";
            this.aItemTimeout.Location = new System.Drawing.Point(0, 119);
            this.aItemTimeout.MaxSize = new System.Drawing.Size(172, 24);
            this.aItemTimeout.MinSize = new System.Drawing.Size(172, 24);
            this.aItemTimeout.Name = "aItemTimeout";
            this.aItemTimeout.Size = new System.Drawing.Size(172, 24);
            this.aItemTimeout.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.aItemTimeout.Text = "Timeout";
            this.aItemTimeout.TextSize = new System.Drawing.Size(85, 14);
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.CustomizationFormText = "emptySpaceItem5";
            this.emptySpaceItem5.Location = new System.Drawing.Point(241, 119);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(29, 24);
            this.emptySpaceItem5.Text = "emptySpaceItem5";
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // simpleLabelItem1
            // 
            this.simpleLabelItem1.AllowHotTrack = false;
            this.simpleLabelItem1.CustomizationFormText = "second(s)";
            this.simpleLabelItem1.Location = new System.Drawing.Point(172, 119);
            this.simpleLabelItem1.MaxSize = new System.Drawing.Size(69, 18);
            this.simpleLabelItem1.MinSize = new System.Drawing.Size(69, 1);
            this.simpleLabelItem1.Name = "simpleLabelItem1";
            this.simpleLabelItem1.Size = new System.Drawing.Size(69, 24);
            this.simpleLabelItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.simpleLabelItem1.Text = "second(s)";
            this.simpleLabelItem1.TextSize = new System.Drawing.Size(85, 14);
            // 
            // aItemNotSavePassword
            // 
            this.aItemNotSavePassword.Control = this.aNotSavePassword;
            this.aItemNotSavePassword.CustomizationFormText = " ";
            this.aItemNotSavePassword.Location = new System.Drawing.Point(0, 96);
            this.aItemNotSavePassword.Name = "aItemNotSavePassword";
            this.aItemNotSavePassword.Size = new System.Drawing.Size(270, 23);
            this.aItemNotSavePassword.Text = " ";
            this.aItemNotSavePassword.TextSize = new System.Drawing.Size(85, 14);
            // 
            // aDetailGroup
            // 
            this.aDetailGroup.CustomizationFormText = "Content";
            this.aDetailGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.aItemConnectionProperty});
            this.aDetailGroup.Location = new System.Drawing.Point(0, 0);
            this.aDetailGroup.Name = "aDetailGroup";
            this.aDetailGroup.Size = new System.Drawing.Size(270, 189);
            this.aDetailGroup.Text = "Content";
            // 
            // aItemConnectionProperty
            // 
            this.aItemConnectionProperty.Control = this.aConnectionProperty;
            this.aItemConnectionProperty.CustomizationFormText = "aItemConnectionProperty";
            this.aItemConnectionProperty.Location = new System.Drawing.Point(0, 0);
            this.aItemConnectionProperty.Name = "aItemConnectionProperty";
            this.aItemConnectionProperty.Size = new System.Drawing.Size(270, 189);
            this.aItemConnectionProperty.Text = "aItemConnectionProperty";
            this.aItemConnectionProperty.TextSize = new System.Drawing.Size(0, 0);
            this.aItemConnectionProperty.TextToControlDistance = 0;
            this.aItemConnectionProperty.TextVisible = false;
            // 
            // aItemName
            // 
            this.aItemName.Control = this.aName;
            this.aItemName.CustomizationFormText = "Name";
            this.aItemName.Location = new System.Drawing.Point(0, 0);
            this.aItemName.Name = "aItemName";
            this.aItemName.Size = new System.Drawing.Size(294, 24);
            this.aItemName.Text = "Name";
            this.aItemName.TextSize = new System.Drawing.Size(31, 14);
            // 
            // aTrustedConnection
            // 
            this.aTrustedConnection.Location = new System.Drawing.Point(24, 214);
            this.aTrustedConnection.Name = "aTrustedConnection";
            this.aTrustedConnection.Properties.Caption = "Trusted Connection";
            this.aTrustedConnection.Size = new System.Drawing.Size(266, 19);
            this.aTrustedConnection.StyleController = this.aMainLayout;
            this.aTrustedConnection.TabIndex = 12;
            this.aTrustedConnection.CheckedChanged += new System.EventHandler(this.aTrustedConnection_CheckedChanged);
            // 
            // aItemaTrustedConnection
            // 
            this.aItemaTrustedConnection.Control = this.aTrustedConnection;
            this.aItemaTrustedConnection.CustomizationFormText = "aItemaTrustedConnection";
            this.aItemaTrustedConnection.Location = new System.Drawing.Point(0, 143);
            this.aItemaTrustedConnection.Name = "aItemaTrustedConnection";
            this.aItemaTrustedConnection.Size = new System.Drawing.Size(270, 23);
            this.aItemaTrustedConnection.Text = "aItemaTrustedConnection";
            this.aItemaTrustedConnection.TextSize = new System.Drawing.Size(0, 0);
            this.aItemaTrustedConnection.TextToControlDistance = 0;
            this.aItemaTrustedConnection.TextVisible = false;
            // 
            // SQLConnectionControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.aMainLayout);
            this.Name = "SQLConnectionControl";
            this.Size = new System.Drawing.Size(314, 306);
            ((System.ComponentModel.ISupportInitialize)(this.aConnectionProperty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aMainLayout)).EndInit();
            this.aMainLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.aNotSavePassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aTimeout.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aDatabase.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aLogin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aServer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aMainLayoutGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aTabbedGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aSimpleGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemServer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemDatabase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemLogin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemPassword)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemTimeout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemNotSavePassword)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aDetailGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemConnectionProperty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aTrustedConnection.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemaTrustedConnection)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private EvlaVia.BookWindows.DevControl.LayoutControl aMainLayout;
        private DevExpress.XtraLayout.LayoutControlGroup aMainLayoutGroup;
        private DevExpress.XtraEditors.TextEdit aLogin;
        private DevExpress.XtraEditors.TextEdit aServer;
        private DevExpress.XtraEditors.TextEdit aPassword;
        private DevExpress.XtraEditors.TextEdit aDatabase;
        private DevExpress.XtraEditors.SimpleButton aTest;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraEditors.SpinEdit aTimeout;
        private DevExpress.XtraEditors.ComboBoxEdit aName;
        private DevExpress.XtraEditors.CheckEdit aNotSavePassword;
        private DevExpress.XtraLayout.TabbedControlGroup aTabbedGroup;
        private DevExpress.XtraLayout.LayoutControlGroup aSimpleGroup;
        private DevExpress.XtraLayout.LayoutControlItem aItemServer;
        private DevExpress.XtraLayout.LayoutControlItem aItemDatabase;
        private DevExpress.XtraLayout.LayoutControlItem aItemLogin;
        private DevExpress.XtraLayout.LayoutControlItem aItemPassword;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.LayoutControlItem aItemTimeout;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem1;
        private DevExpress.XtraLayout.LayoutControlItem aItemNotSavePassword;
        private DevExpress.XtraLayout.LayoutControlGroup aDetailGroup;
        private DevExpress.XtraLayout.LayoutControlItem aItemName;
        private DevExpress.XtraLayout.LayoutControlItem aItemConnectionProperty;
        private DevExpress.XtraVerticalGrid.PropertyGridControl aConnectionProperty;
        private DevExpress.XtraEditors.CheckEdit aTrustedConnection;
        private DevExpress.XtraLayout.LayoutControlItem aItemaTrustedConnection;
    }
}
