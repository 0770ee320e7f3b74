/*
 * Edits a book's outgoing-mail settings (sender name, sender address, server host, port, SSL flag
 * and optional account credentials), which are kept as named properties on a BookObject. Init
 * takes the book and fills the editors through LoadSetting. When the host form closes with its
 * save flag set, Closing calls SaveSetting, which writes the editor values back onto the book and
 * persists each key through the book's connection. The same key strings link the load path and the
 * save path. The authentication checkbox controls whether the account and password editors can be
 * edited.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using EvlaVia.BookCore.Book;
using EvlaVia.BookCore.Book.BookDB;
using EvlaVia.BookWindows.Base;
using EvlaVia.BookWindows.Plugin.Mail;

namespace EvlaVia.BookWindows.General.BookOptions
{
    public class MailServerOptions : BaseThreadUserControl
    {
        private EvlaVia.BookWindows.DevControl.LayoutControl aMainLayout;
        private DevExpress.XtraLayout.LayoutControlGroup aMainLayoutGroup;
        private DevExpress.XtraEditors.TextEdit aSMTP;
        private DevExpress.XtraEditors.TextEdit aEmail;
        private DevExpress.XtraEditors.TextEdit aName;
        private DevExpress.XtraLayout.LayoutControlItem aItemName;
        private DevExpress.XtraLayout.LayoutControlItem aItemEmail;
        private DevExpress.XtraLayout.LayoutControlItem aItemSMTP;
        private DevExpress.XtraEditors.SimpleButton aDefaultPort;
        private DevExpress.XtraEditors.SpinEdit aPort;
        private DevExpress.XtraLayout.LayoutControlItem aItemPort;
        private DevExpress.XtraLayout.LayoutControlItem aItemDefaultPort;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraEditors.CheckEdit aRequireAuthentication;
        private DevExpress.XtraEditors.CheckEdit aSSL;
        private DevExpress.XtraLayout.LayoutControlItem aItemSSL;
        private DevExpress.XtraLayout.LayoutControlItem aItemRequireAuthentication;
        private DevExpress.XtraEditors.TextEdit aPassword;
        private DevExpress.XtraEditors.TextEdit aAccount;
        private DevExpress.XtraLayout.LayoutControlGroup aAuthenticationGroup;
        private DevExpress.XtraLayout.LayoutControlItem aItemAccount;
        private DevExpress.XtraLayout.LayoutControlItem aItemPassword;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;

        private BaseBookDBConnection _Connection = null;
        /// <summary>
        /// Book whose properties are read and written. Init sets it, so it must be non-null before
        /// LoadSetting or SaveSetting runs.
        /// </summary>
        private BookObject _BookObject = null;

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public MailServerOptions()
        {
            InitializeComponent();
            this.TitleText = "Email Server Options";
        }

        public override void Open(EvlaVia.BookCore.Book.BookDB.BaseBookDBConnection pConnection)
        {
            _Connection = pConnection;
        }

        public override void Init(BookObject pBook, TableObject pTable)
        {
            _BookObject = pBook;

            // Loading here makes the editors show the book's values as soon as Init runs. Setting
            // aRequireAuthentication.Checked during the load raises its CheckedChanged handler, so
            // the account and password editors end up enabled to match the loaded flag.
            LoadSetting();
        }

        private void LoadSetting()
        {
            int aPortNumber = 25;
            aName.Text = _BookObject.GetProperty( "MailMerge_Name", "");
            aEmail.Text = _BookObject.GetProperty("MailMerge_Email", "");
            aSMTP.Text = _BookObject.GetProperty("MailMerge_SMPT", "");
            // When no port property is stored, the fallback text "25" is what gets parsed.
            int.TryParse(_BookObject.GetProperty("MailMerge_Port", "25"), out aPortNumber);
            aPort.Value = aPortNumber;
            // Flags are stored as the exact lowercase strings "true" and "false". Any other stored
            // text, such as "True", reads as unchecked.
            aSSL.Checked =_BookObject.GetProperty("MailMerge_UseSSL", "false") == "true";
            aRequireAuthentication.Checked = _BookObject.GetProperty("MailMerge_UsePassword", "false") == "true";
            aAccount.Text = _BookObject.GetProperty("MailMerge_Account", "");
            // The password is stored as a byte array. PasswordFromByte here and PasswordToByte in
            // SaveSetting must stay a matching pair, or saved passwords will not load back.
            aPassword.Text = MailMerge.PasswordFromByte(_BookObject.GetProperty<byte[]>("MailMerge_Password", null));
        }

        private void SaveSetting()
        {
            // Values are placed on the book object first, and the block below persists them. Each
            // key must match the one read in LoadSetting, or the saved value will not load back.
            _BookObject.AddProperty("MailMerge_Name", aName.Text);
            _BookObject.AddProperty("MailMerge_Email", aEmail.Text);
            _BookObject.AddProperty("MailMerge_SMPT", aSMTP.Text);
            // The port is stored as text so that LoadSetting can parse it back with int.TryParse.
            _BookObject.AddProperty("MailMerge_Port", aPort.Value.ToString());
            _BookObject.AddProperty("MailMerge_UseSSL", aSSL.Checked ? "true" : "false");
            _BookObject.AddProperty("MailMerge_UsePassword", aRequireAuthentication.Checked ? "true" : "false");
            _BookObject.AddProperty("MailMerge_Account", aAccount.Text);
            _BookObject.AddProperty("MailMerge_Password", MailMerge.PasswordToByte(aPassword.Text));

            // A single connection serves all eight writes. The using block releases it when the
            // block ends, even if a write throws.
            using (_BookObject.Connection.OpenConnection())
            {
                _BookObject.Connection.SaveBookSetting(_BookObject, "MailMerge_Name");
                _BookObject.Connection.SaveBookSetting(_BookObject, "MailMerge_Email");
                _BookObject.Connection.SaveBookSetting(_BookObject, "MailMerge_SMPT");
                _BookObject.Connection.SaveBookSetting(_BookObject, "MailMerge_Port");
                _BookObject.Connection.SaveBookSetting(_BookObject, "MailMerge_UseSSL");
                _BookObject.Connection.SaveBookSetting(_BookObject, "MailMerge_UsePassword");
                _BookObject.Connection.SaveBookSetting(_BookObject, "MailMerge_Account");
                _BookObject.Connection.SaveBookSetting(_BookObject, "MailMerge_Password");
            }
       
        }

        public override void Close()
        {
            base.Close();
        }

        /// <summary>
        /// Only a host form that is a BaseNormalForm with IsSave set causes a save. Any other host,
        /// or a form closed without saving, discards the edits made in this control.
        /// </summary>
        public override bool Closing()
        {
            BaseNormalForm aForm = this.FindForm() as BaseNormalForm;
            if ((aForm != null) && aForm.IsSave)
            {
                SaveSetting();
            }
            return base.Closing();
        }

        private void aRequireAuthentication_CheckedChanged(object sender, EventArgs e)
        {
            // Account and password are editable only while authentication is required. The
            // designer starts both disabled, which matches the unchecked default.
            aAccount.Enabled = aRequireAuthentication.Checked;
            aPassword.Enabled = aRequireAuthentication.Checked;
        }

        private void aDefaultPort_Click(object sender, EventArgs e)
        {
            // Resets only the port to 25 and leaves every other field unchanged.
            aPort.Value = 25;
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // When disposing is false the call comes from finalization, so the managed components
            // container is left alone.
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
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            this.aMainLayout = new EvlaVia.BookWindows.DevControl.LayoutControl();
            this.aPassword = new DevExpress.XtraEditors.TextEdit();
            this.aAccount = new DevExpress.XtraEditors.TextEdit();
            this.aRequireAuthentication = new DevExpress.XtraEditors.CheckEdit();
            this.aSSL = new DevExpress.XtraEditors.CheckEdit();
            this.aDefaultPort = new DevExpress.XtraEditors.SimpleButton();
            this.aPort = new DevExpress.XtraEditors.SpinEdit();
            this.aSMTP = new DevExpress.XtraEditors.TextEdit();
            this.aEmail = new DevExpress.XtraEditors.TextEdit();
            this.aName = new DevExpress.XtraEditors.TextEdit();
            this.aMainLayoutGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.aItemName = new DevExpress.XtraLayout.LayoutControlItem();
            this.aItemEmail = new DevExpress.XtraLayout.LayoutControlItem();
            this.aItemSMTP = new DevExpress.XtraLayout.LayoutControlItem();
            this.aItemPort = new DevExpress.XtraLayout.LayoutControlItem();
            this.aItemDefaultPort = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.aItemSSL = new DevExpress.XtraLayout.LayoutControlItem();
            this.aAuthenticationGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.aItemRequireAuthentication = new DevExpress.XtraLayout.LayoutControlItem();
            this.aItemAccount = new DevExpress.XtraLayout.LayoutControlItem();
            this.aItemPassword = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.aMainLayout)).BeginInit();
            this.aMainLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.aPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aAccount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aRequireAuthentication.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aSSL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aPort.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aSMTP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aMainLayoutGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemEmail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemSMTP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemDefaultPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemSSL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aAuthenticationGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemRequireAuthentication)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemAccount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemPassword)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            this.SuspendLayout();
            // 
            // aMainLayout
            // 
            this.aMainLayout.AllowCustomizationMenu = false;
            this.aMainLayout.Controls.Add(this.aPassword);
            this.aMainLayout.Controls.Add(this.aAccount);
            this.aMainLayout.Controls.Add(this.aRequireAuthentication);
            this.aMainLayout.Controls.Add(this.aSSL);
            this.aMainLayout.Controls.Add(this.aDefaultPort);
            this.aMainLayout.Controls.Add(this.aPort);
            this.aMainLayout.Controls.Add(this.aSMTP);
            this.aMainLayout.Controls.Add(this.aEmail);
            this.aMainLayout.Controls.Add(this.aName);
            this.aMainLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.aMainLayout.IsCustomizationFormShown = false;
            this.aMainLayout.Location = new System.Drawing.Point(0, 0);
            this.aMainLayout.Name = "aMainLayout";
            this.aMainLayout.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignMode.AlignInLayoutControl;
            this.aMainLayout.Root = this.aMainLayoutGroup;
            this.aMainLayout.ShowCustomMenu = false;
            this.aMainLayout.Size = new System.Drawing.Size(356, 312);
            this.aMainLayout.TabIndex = 0;
            this.aMainLayout.Text = "layoutControl1";
            // 
            // aPassword
            // 
            this.aPassword.Enabled = false;
            this.aPassword.Location = new System.Drawing.Point(109, 212);
            this.aPassword.Name = "aPassword";
            this.aPassword.Properties.PasswordChar = '*';
            this.aPassword.Size = new System.Drawing.Size(223, 20);
            this.aPassword.StyleController = this.aMainLayout;
            this.aPassword.TabIndex = 6;
            // 
            // aAccount
            // 
            this.aAccount.Enabled = false;
            this.aAccount.Location = new System.Drawing.Point(109, 188);
            this.aAccount.Name = "aAccount";
            this.aAccount.Size = new System.Drawing.Size(223, 20);
            this.aAccount.StyleController = this.aMainLayout;
            this.aAccount.TabIndex = 10;
            // 
            // aRequireAuthentication
            // 
            this.aRequireAuthentication.AutoSizeInLayoutControl = true;
            this.aRequireAuthentication.Location = new System.Drawing.Point(24, 165);
            this.aRequireAuthentication.Name = "aRequireAuthentication";
            this.aRequireAuthentication.Properties.Caption = "Require Authentication";
            this.aRequireAuthentication.Size = new System.Drawing.Size(149, 19);
            this.aRequireAuthentication.StyleController = this.aMainLayout;
            this.aRequireAuthentication.TabIndex = 9;
            this.aRequireAuthentication.CheckedChanged += new System.EventHandler(this.aRequireAuthentication_CheckedChanged);
            // 
            // aSSL
            // 
            this.aSSL.AutoSizeInLayoutControl = true;
            this.aSSL.Location = new System.Drawing.Point(12, 110);
            this.aSSL.Name = "aSSL";
            this.aSSL.Properties.Caption = "Use SSL";
            this.aSSL.Size = new System.Drawing.Size(67, 19);
            this.aSSL.StyleController = this.aMainLayout;
            this.aSSL.TabIndex = 8;
            // 
            // aDefaultPort
            // 
            this.aDefaultPort.Location = new System.Drawing.Point(176, 84);
            this.aDefaultPort.Name = "aDefaultPort";
            this.aDefaultPort.Size = new System.Drawing.Size(83, 22);
            this.aDefaultPort.StyleController = this.aMainLayout;
            this.aDefaultPort.TabIndex = 7;
            this.aDefaultPort.Text = "Use Default";
            this.aDefaultPort.Click += new System.EventHandler(this.aDefaultPort_Click);
            // 
            // aPort
            // 
            this.aPort.EditValue = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this.aPort.Location = new System.Drawing.Point(86, 84);
            this.aPort.Name = "aPort";
            this.aPort.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true)});
            this.aPort.Properties.IsFloatValue = false;
            this.aPort.Properties.Mask.EditMask = "N00";
            this.aPort.Properties.MaxValue = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.aPort.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.aPort.Size = new System.Drawing.Size(53, 20);
            this.aPort.StyleController = this.aMainLayout;
            this.aPort.TabIndex = 6;
            // 
            // aSMTP
            // 
            this.aSMTP.Location = new System.Drawing.Point(86, 60);
            this.aSMTP.Name = "aSMTP";
            this.aSMTP.Size = new System.Drawing.Size(258, 20);
            this.aSMTP.StyleController = this.aMainLayout;
            this.aSMTP.TabIndex = 5;
            // 
            // aEmail
            // 
            this.aEmail.Location = new System.Drawing.Point(86, 36);
            this.aEmail.Name = "aEmail";
            this.aEmail.Size = new System.Drawing.Size(258, 20);
            this.aEmail.StyleController = this.aMainLayout;
            this.aEmail.TabIndex = 5;
            // 
            // aName
            // 
            this.aName.Location = new System.Drawing.Point(86, 12);
            this.aName.Name = "aName";
            this.aName.Size = new System.Drawing.Size(258, 20);
            this.aName.StyleController = this.aMainLayout;
            this.aName.TabIndex = 4;
            // 
            // aMainLayoutGroup
            // 
            this.aMainLayoutGroup.CustomizationFormText = "layoutControlGroup1";
            this.aMainLayoutGroup.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.aMainLayoutGroup.GroupBordersVisible = false;
            this.aMainLayoutGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.aItemName,
            this.aItemEmail,
            this.aItemSMTP,
            this.aItemPort,
            this.aItemDefaultPort,
            this.emptySpaceItem1,
            this.emptySpaceItem2,
            this.aItemSSL,
            this.aAuthenticationGroup,
            this.emptySpaceItem4});
            this.aMainLayoutGroup.Location = new System.Drawing.Point(0, 0);
            this.aMainLayoutGroup.Name = "aMainLayoutGroup";
            this.aMainLayoutGroup.Size = new System.Drawing.Size(356, 312);
            this.aMainLayoutGroup.Text = "aMainLayoutGroup";
            this.aMainLayoutGroup.TextVisible = false;
            // 
            // aItemName
            // 
            this.aItemName.Control = this.aName;
            this.aItemName.CustomizationFormText = "Name";
            this.aItemName.Location = new System.Drawing.Point(0, 0);
            this.aItemName.Name = "aItemName";
            this.aItemName.Size = new System.Drawing.Size(336, 24);
            this.aItemName.Text = "Name";
            this.aItemName.TextSize = new System.Drawing.Size(70, 14);
            // 
            // aItemEmail
            // 
            this.aItemEmail.Control = this.aEmail;
            this.aItemEmail.CustomizationFormText = "Email";
            this.aItemEmail.Location = new System.Drawing.Point(0, 24);
            this.aItemEmail.Name = "aItemEmail";
            this.aItemEmail.Size = new System.Drawing.Size(336, 24);
            this.aItemEmail.Text = "Email";
            this.aItemEmail.TextSize = new System.Drawing.Size(70, 14);
            // 
            // aItemSMTP
            // 
            this.aItemSMTP.Control = this.aSMTP;
            this.aItemSMTP.CustomizationFormText = "SMTP Server";
            this.aItemSMTP.Location = new System.Drawing.Point(0, 48);
            this.aItemSMTP.Name = "aItemSMTP";
            this.aItemSMTP.Size = new System.Drawing.Size(336, 24);
            this.aItemSMTP.Text = "SMTP Server";
            this.aItemSMTP.TextSize = new System.Drawing.Size(70, 14);
            // 
            // aItemPort
            // 
            this.aItemPort.Control = this.aPort;
            this.aItemPort.CustomizationFormText = "Port";
            this.aItemPort.Location = new System.Drawing.Point(0, 72);
            this.aItemPort.MaxSize = new System.Drawing.Size(131, 24);
            this.aItemPort.MinSize = new System.Drawing.Size(131, 24);
            this.aItemPort.Name = "aItemPort";
            this.aItemPort.Size = new System.Drawing.Size(131, 26);
            this.aItemPort.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.aItemPort.Text = "Port";
            this.aItemPort.TextSize = new System.Drawing.Size(70, 14);
            // 
            // aItemDefaultPort
            // 
            this.aItemDefaultPort.Control = this.aDefaultPort;
            this.aItemDefaultPort.CustomizationFormText = "aItemDefaultPort";
            this.aItemDefaultPort.Location = new System.Drawing.Point(164, 72);
            this.aItemDefaultPort.MaxSize = new System.Drawing.Size(87, 26);
            this.aItemDefaultPort.MinSize = new System.Drawing.Size(87, 26);
            this.aItemDefaultPort.Name = "aItemDefaultPort";
            this.aItemDefaultPort.Size = new System.Drawing.Size(87, 26);
            this.aItemDefaultPort.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.aItemDefaultPort.Text = "aItemDefaultPort";
            this.aItemDefaultPort.TextSize = new System.Drawing.Size(0, 0);
            this.aItemDefaultPort.TextToControlDistance = 0;
            this.aItemDefaultPort.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(131, 72);
            this.emptySpaceItem1.MaxSize = new System.Drawing.Size(33, 0);
            this.emptySpaceItem1.MinSize = new System.Drawing.Size(33, 10);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(33, 26);
            this.emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(251, 72);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(85, 26);
            this.emptySpaceItem2.Text = "emptySpaceItem2";
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // aItemSSL
            // 
            this.aItemSSL.Control = this.aSSL;
            this.aItemSSL.CustomizationFormText = "aItemSSL";
            this.aItemSSL.Location = new System.Drawing.Point(0, 98);
            this.aItemSSL.Name = "aItemSSL";
            this.aItemSSL.Size = new System.Drawing.Size(336, 23);
            this.aItemSSL.Text = "aItemSSL";
            this.aItemSSL.TextSize = new System.Drawing.Size(0, 0);
            this.aItemSSL.TextToControlDistance = 0;
            this.aItemSSL.TextVisible = false;
            // 
            // aAuthenticationGroup
            // 
            this.aAuthenticationGroup.CustomizationFormText = "Authentication";
            this.aAuthenticationGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.aItemRequireAuthentication,
            this.aItemAccount,
            this.aItemPassword,
            this.emptySpaceItem3});
            this.aAuthenticationGroup.Location = new System.Drawing.Point(0, 121);
            this.aAuthenticationGroup.Name = "aAuthenticationGroup";
            this.aAuthenticationGroup.Size = new System.Drawing.Size(336, 115);
            this.aAuthenticationGroup.Text = "Authentication";
            // 
            // aItemRequireAuthentication
            // 
            this.aItemRequireAuthentication.Control = this.aRequireAuthentication;
            this.aItemRequireAuthentication.CustomizationFormText = "aItemRequireAuthentication";
            this.aItemRequireAuthentication.Location = new System.Drawing.Point(0, 0);
            this.aItemRequireAuthentication.Name = "aItemRequireAuthentication";
            this.aItemRequireAuthentication.Size = new System.Drawing.Size(312, 23);
            this.aItemRequireAuthentication.Text = "aItemRequireAuthentication";
            this.aItemRequireAuthentication.TextSize = new System.Drawing.Size(0, 0);
            this.aItemRequireAuthentication.TextToControlDistance = 0;
            this.aItemRequireAuthentication.TextVisible = false;
            // 
            // aItemAccount
            // 
            this.aItemAccount.Control = this.aAccount;
            this.aItemAccount.CustomizationFormText = "Account";
            this.aItemAccount.Location = new System.Drawing.Point(30, 23);
            this.aItemAccount.Name = "aItemAccount";
            this.aItemAccount.Size = new System.Drawing.Size(282, 24);
            this.aItemAccount.Text = "Account";
            this.aItemAccount.TextSize = new System.Drawing.Size(51, 14);
            // 
            // aItemPassword
            // 
            this.aItemPassword.Control = this.aPassword;
            this.aItemPassword.CustomizationFormText = "Password";
            this.aItemPassword.Location = new System.Drawing.Point(30, 47);
            this.aItemPassword.Name = "aItemPassword";
            this.aItemPassword.Size = new System.Drawing.Size(282, 24);
            this.aItemPassword.Text = "Password";
            this.aItemPassword.TextSize = new System.Drawing.Size(51, 14);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 23);
            this.emptySpaceItem3.MaxSize = new System.Drawing.Size(30, 0);
            this.emptySpaceItem3.MinSize = new System.Drawing.Size(30, 10);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(30, 48);
            this.emptySpaceItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem3.Text = "emptySpaceItem3";
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.CustomizationFormText = "emptySpaceItem4";
            this.emptySpaceItem4.Location = new System.Drawing.Point(0, 236);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(336, 56);
            this.emptySpaceItem4.Text = "emptySpaceItem4";
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // MailServerOptions
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.aMainLayout);
            this.Name = "MailServerOptions";
            this.Size = new System.Drawing.Size(356, 312);
            ((System.ComponentModel.ISupportInitialize)(this.aMainLayout)).EndInit();
            this.aMainLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.aPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aAccount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aRequireAuthentication.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aSSL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aPort.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aSMTP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aMainLayoutGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemEmail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemSMTP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemDefaultPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemSSL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aAuthenticationGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemRequireAuthentication)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemAccount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemPassword)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
