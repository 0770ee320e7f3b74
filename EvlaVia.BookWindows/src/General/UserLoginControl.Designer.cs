using EvlaVia.BookWindows.Base;
using EvlaVia.BookWindows.DevControl;
using System.Windows.Forms;
using EvlaVia.BookCore.Book;
using System;
using System.Drawing;
using DevExpress.XtraEditors;
using EvlaVia.BookCore.Common;

namespace EvlaVia.BookWindows.General
{
    public partial class UserLoginControl
    {
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose( bool disposing )
		{
			if( disposing && (components != null) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserLoginControl));
			this.aMainLayout = new EvlaVia.BookWindows.DevControl.LayoutControl();
			this.aDisplayName = new DevExpress.XtraEditors.ButtonEdit();
			this.aCurrentPassword = new DevExpress.XtraEditors.ButtonEdit();
			this.aOk = new DevExpress.XtraEditors.SimpleButton();
			this.aConfirmPassword = new DevExpress.XtraEditors.ButtonEdit();
			this.aPassword = new DevExpress.XtraEditors.ButtonEdit();
			this.aUsername = new DevExpress.XtraEditors.ButtonEdit();
			this.aMainLayoutGroup = new DevExpress.XtraLayout.LayoutControlGroup();
			this.aLoginGroup = new DevExpress.XtraLayout.LayoutControlGroup();
			this.aItemUsername = new DevExpress.XtraLayout.LayoutControlItem();
			this.aItemPassword = new DevExpress.XtraLayout.LayoutControlItem();
			this.aItemConfirmPassword = new DevExpress.XtraLayout.LayoutControlItem();
			this.aItemOk = new DevExpress.XtraLayout.LayoutControlItem();
			this.aItemOkSpace = new DevExpress.XtraLayout.EmptySpaceItem();
			this.aItemCurrentPassword = new DevExpress.XtraLayout.LayoutControlItem();
			this.aItemDisplayName = new DevExpress.XtraLayout.LayoutControlItem();
			this.aItemDescriptionGroup = new DevExpress.XtraLayout.LayoutControlGroup();
			this.aMainError = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
			this.aDescription = new DevExpress.XtraEditors.LabelControl();
			this.aItemDescription = new DevExpress.XtraLayout.LayoutControlItem();
			((System.ComponentModel.ISupportInitialize)(this.aMainLayout)).BeginInit();
			this.aMainLayout.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.aDisplayName.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.aCurrentPassword.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.aConfirmPassword.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.aPassword.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.aUsername.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.aMainLayoutGroup)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.aLoginGroup)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.aItemUsername)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.aItemPassword)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.aItemConfirmPassword)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.aItemOk)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.aItemOkSpace)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.aItemCurrentPassword)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.aItemDisplayName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.aItemDescriptionGroup)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.aMainError)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.aItemDescription)).BeginInit();
			this.SuspendLayout();
			// 
			// aMainLayout
			// 
			this.aMainLayout.AllowCustomizationMenu = false;
			this.aMainLayout.Controls.Add(this.aDescription);
			this.aMainLayout.Controls.Add(this.aDisplayName);
			this.aMainLayout.Controls.Add(this.aCurrentPassword);
			this.aMainLayout.Controls.Add(this.aOk);
			this.aMainLayout.Controls.Add(this.aConfirmPassword);
			this.aMainLayout.Controls.Add(this.aPassword);
			this.aMainLayout.Controls.Add(this.aUsername);
			this.aMainLayout.Dock = System.Windows.Forms.DockStyle.Fill;
			this.aMainLayout.IsCustomizationFormShown = true;
			this.aMainLayout.Location = new System.Drawing.Point(0, 0);
			this.aMainLayout.Name = "aMainLayout";
			this.aMainLayout.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(393, 7, 350, 300);
			this.aMainLayout.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignMode.AutoSize;
			this.aMainLayout.Root = this.aMainLayoutGroup;
			this.aMainLayout.ShowCustomMenu = false;
			this.aMainLayout.Size = new System.Drawing.Size(351, 263);
			this.aMainLayout.TabIndex = 0;
			this.aMainLayout.Text = "layoutControl1";
			// 
			// aDisplayName
			// 
			this.aDisplayName.Location = new System.Drawing.Point(130, 89);
			this.aDisplayName.Name = "aDisplayName";
			this.aDisplayName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
			this.aDisplayName.Properties.MaxLength = 50;
			this.aDisplayName.Size = new System.Drawing.Size(197, 20);
			this.aDisplayName.StyleController = this.aMainLayout;
			this.aDisplayName.TabIndex = 5;
			// 
			// aCurrentPassword
			// 
			this.aCurrentPassword.EditValue = "";
			this.aCurrentPassword.Location = new System.Drawing.Point(130, 113);
			this.aCurrentPassword.Name = "aCurrentPassword";
			this.aCurrentPassword.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true)});
			this.aCurrentPassword.Properties.MaxLength = 10;
			this.aCurrentPassword.Properties.PasswordChar = '*';
			this.aCurrentPassword.Properties.UseSystemPasswordChar = true;
			this.aCurrentPassword.Size = new System.Drawing.Size(197, 20);
			this.aCurrentPassword.StyleController = this.aMainLayout;
			this.aCurrentPassword.TabIndex = 6;
			this.aCurrentPassword.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnKeyDown);
			// 
			// aOk
			// 
			this.aOk.Location = new System.Drawing.Point(246, 217);
			this.aOk.Name = "aOk";
			this.aOk.Size = new System.Drawing.Size(81, 22);
			this.aOk.StyleController = this.aMainLayout;
			this.aOk.TabIndex = 7;
			this.aOk.Text = "Ok";
			this.aOk.Click += new System.EventHandler(this.aOk_Click);
			// 
			// aConfirmPassword
			// 
			this.aConfirmPassword.EditValue = "";
			this.aConfirmPassword.Location = new System.Drawing.Point(130, 161);
			this.aConfirmPassword.Name = "aConfirmPassword";
			this.aConfirmPassword.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, "", null, null, true)});
			this.aConfirmPassword.Properties.MaxLength = 10;
			this.aConfirmPassword.Properties.PasswordChar = '*';
			this.aConfirmPassword.Properties.UseSystemPasswordChar = true;
			this.aConfirmPassword.Size = new System.Drawing.Size(197, 20);
			this.aConfirmPassword.StyleController = this.aMainLayout;
			this.aConfirmPassword.TabIndex = 6;
			this.aConfirmPassword.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnKeyDown);
			// 
			// aPassword
			// 
			this.aPassword.EditValue = "";
			this.aPassword.Location = new System.Drawing.Point(130, 137);
			this.aPassword.Name = "aPassword";
			this.aPassword.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject4, "", null, null, true)});
			this.aPassword.Properties.MaxLength = 10;
			this.aPassword.Properties.PasswordChar = '*';
			this.aPassword.Properties.UseSystemPasswordChar = true;
			this.aPassword.Size = new System.Drawing.Size(197, 20);
			this.aPassword.StyleController = this.aMainLayout;
			this.aPassword.TabIndex = 5;
			this.aPassword.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnKeyDown);
			// 
			// aUsername
			// 
			this.aUsername.Location = new System.Drawing.Point(130, 65);
			this.aUsername.Name = "aUsername";
			this.aUsername.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, "", null, null, true)});
			this.aUsername.Properties.MaxLength = 50;
			this.aUsername.Size = new System.Drawing.Size(197, 20);
			this.aUsername.StyleController = this.aMainLayout;
			this.aUsername.TabIndex = 4;
			this.aUsername.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnKeyDown);
			// 
			// aMainLayoutGroup
			// 
			this.aMainLayoutGroup.CustomizationFormText = "Home";
			this.aMainLayoutGroup.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.aMainLayoutGroup.GroupBordersVisible = false;
			this.aMainLayoutGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.aLoginGroup});
			this.aMainLayoutGroup.Location = new System.Drawing.Point(0, 0);
			this.aMainLayoutGroup.Name = "Root";
			this.aMainLayoutGroup.OptionsItemText.TextToControlDistance = 10;
			this.aMainLayoutGroup.Size = new System.Drawing.Size(351, 263);
			this.aMainLayoutGroup.Text = "Home";
			this.aMainLayoutGroup.TextVisible = false;
			// 
			// aLoginGroup
			// 
			this.aLoginGroup.CaptionImage = ((System.Drawing.Image)(resources.GetObject("aLoginGroup.CaptionImage")));
			this.aLoginGroup.CaptionImagePadding = new DevExpress.XtraLayout.Utils.Padding(1, 10, 1, 2);
			this.aLoginGroup.CustomizationFormText = "Login";
			this.aLoginGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.aItemUsername,
            this.aItemPassword,
            this.aItemConfirmPassword,
            this.aItemOk,
            this.aItemOkSpace,
            this.aItemCurrentPassword,
            this.aItemDisplayName,
            this.aItemDescriptionGroup});
			this.aLoginGroup.Location = new System.Drawing.Point(0, 0);
			this.aLoginGroup.Name = "aLoginGroup";
			this.aLoginGroup.Size = new System.Drawing.Size(331, 243);
			this.aLoginGroup.Text = "Login";
			// 
			// aItemUsername
			// 
			this.aItemUsername.Control = this.aUsername;
			this.aItemUsername.CustomizationFormText = "User Name";
			this.aItemUsername.Location = new System.Drawing.Point(0, 0);
			this.aItemUsername.Name = "aItemUsername";
			this.aItemUsername.Size = new System.Drawing.Size(307, 24);
			this.aItemUsername.Text = "Login Name";
			this.aItemUsername.TextSize = new System.Drawing.Size(96, 14);
			// 
			// aItemPassword
			// 
			this.aItemPassword.Control = this.aPassword;
			this.aItemPassword.CustomizationFormText = "Password";
			this.aItemPassword.Location = new System.Drawing.Point(0, 72);
			this.aItemPassword.Name = "aItemPassword";
			this.aItemPassword.Size = new System.Drawing.Size(307, 24);
			this.aItemPassword.Text = "Password";
			this.aItemPassword.TextSize = new System.Drawing.Size(96, 14);
			// 
			// aItemConfirmPassword
			// 
			this.aItemConfirmPassword.Control = this.aConfirmPassword;
			this.aItemConfirmPassword.CustomizationFormText = "Confirm Password";
			this.aItemConfirmPassword.Location = new System.Drawing.Point(0, 96);
			this.aItemConfirmPassword.Name = "aItemConfirmPassword";
			this.aItemConfirmPassword.Size = new System.Drawing.Size(307, 24);
			this.aItemConfirmPassword.Text = "Confirm Password";
			this.aItemConfirmPassword.TextSize = new System.Drawing.Size(96, 14);
			this.aItemConfirmPassword.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
			// 
			// aItemOk
			// 
			this.aItemOk.Control = this.aOk;
			this.aItemOk.CustomizationFormText = "aItemOk";
			this.aItemOk.Location = new System.Drawing.Point(222, 152);
			this.aItemOk.MaxSize = new System.Drawing.Size(85, 26);
			this.aItemOk.MinSize = new System.Drawing.Size(85, 26);
			this.aItemOk.Name = "aItemOk";
			this.aItemOk.Size = new System.Drawing.Size(85, 26);
			this.aItemOk.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.aItemOk.Text = "aItemOk";
			this.aItemOk.TextSize = new System.Drawing.Size(0, 0);
			this.aItemOk.TextToControlDistance = 0;
			this.aItemOk.TextVisible = false;
			// 
			// aItemOkSpace
			// 
			this.aItemOkSpace.AllowHotTrack = false;
			this.aItemOkSpace.CustomizationFormText = "emptySpaceItem2";
			this.aItemOkSpace.Location = new System.Drawing.Point(0, 152);
			this.aItemOkSpace.Name = "aItemOkSpace";
			this.aItemOkSpace.Size = new System.Drawing.Size(222, 26);
			this.aItemOkSpace.Text = "aItemOkSpace";
			this.aItemOkSpace.TextSize = new System.Drawing.Size(0, 0);
			// 
			// aItemCurrentPassword
			// 
			this.aItemCurrentPassword.Control = this.aCurrentPassword;
			this.aItemCurrentPassword.CustomizationFormText = "Current Password";
			this.aItemCurrentPassword.Location = new System.Drawing.Point(0, 48);
			this.aItemCurrentPassword.Name = "aItemCurrentPassword";
			this.aItemCurrentPassword.Size = new System.Drawing.Size(307, 24);
			this.aItemCurrentPassword.Text = "Current Password";
			this.aItemCurrentPassword.TextSize = new System.Drawing.Size(96, 14);
			this.aItemCurrentPassword.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
			// 
			// aItemDisplayName
			// 
			this.aItemDisplayName.Control = this.aDisplayName;
			this.aItemDisplayName.CustomizationFormText = "Display Name";
			this.aItemDisplayName.Location = new System.Drawing.Point(0, 24);
			this.aItemDisplayName.Name = "aItemDisplayName";
			this.aItemDisplayName.Size = new System.Drawing.Size(307, 24);
			this.aItemDisplayName.Text = "Display Name";
			this.aItemDisplayName.TextSize = new System.Drawing.Size(96, 14);
			this.aItemDisplayName.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
			// 
			// aItemDescriptionGroup
			// 
			this.aItemDescriptionGroup.CustomizationFormText = "layoutControlGroup1";
			this.aItemDescriptionGroup.GroupBordersVisible = false;
			this.aItemDescriptionGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.aItemDescription});
			this.aItemDescriptionGroup.Location = new System.Drawing.Point(0, 120);
			this.aItemDescriptionGroup.Name = "aItemDescriptionGroup";
			this.aItemDescriptionGroup.Size = new System.Drawing.Size(307, 32);
			this.aItemDescriptionGroup.Text = "aItemDescriptionGroup";
			// 
			// aMainError
			// 
			this.aMainError.ContainerControl = this.aMainLayout;
			// 
			// aDescription
			// 
			this.aDescription.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.aDescription.Location = new System.Drawing.Point(27, 193);
			this.aDescription.Name = "aDescription";
			this.aDescription.Size = new System.Drawing.Size(297, 17);
			this.aDescription.StyleController = this.aMainLayout;
			this.aDescription.TabIndex = 8;
			// 
			// aItemDescription
			// 
			this.aItemDescription.Control = this.aDescription;
			this.aItemDescription.CustomizationFormText = "aItemDescription";
			this.aItemDescription.Location = new System.Drawing.Point(0, 0);
			this.aItemDescription.Name = "aItemDescription";
			this.aItemDescription.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 10, 5);
			this.aItemDescription.Size = new System.Drawing.Size(307, 32);
			this.aItemDescription.Text = "aItemDescription";
			this.aItemDescription.TextSize = new System.Drawing.Size(0, 0);
			this.aItemDescription.TextToControlDistance = 0;
			this.aItemDescription.TextVisible = false;
			// 
			// UserLoginControl
			// 
			this.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.Appearance.Options.UseBackColor = true;
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.aMainLayout);
			this.Name = "UserLoginControl";
			this.Size = new System.Drawing.Size(351, 263);
			((System.ComponentModel.ISupportInitialize)(this.aMainLayout)).EndInit();
			this.aMainLayout.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.aDisplayName.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.aCurrentPassword.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.aConfirmPassword.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.aPassword.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.aUsername.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.aMainLayoutGroup)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.aLoginGroup)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.aItemUsername)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.aItemPassword)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.aItemConfirmPassword)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.aItemOk)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.aItemOkSpace)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.aItemCurrentPassword)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.aItemDisplayName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.aItemDescriptionGroup)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.aMainError)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.aItemDescription)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion

		private LayoutControl aMainLayout;
		private ButtonEdit aPassword;
		private ButtonEdit aUsername;
		private DevExpress.XtraLayout.LayoutControlGroup aMainLayoutGroup;
		private DevExpress.XtraLayout.LayoutControlItem aItemUsername;
		private DevExpress.XtraLayout.LayoutControlItem aItemPassword;
		private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider aMainError;
		private DevExpress.XtraLayout.LayoutControlGroup aLoginGroup;
		private ButtonEdit aConfirmPassword;
		private DevExpress.XtraLayout.LayoutControlItem aItemConfirmPassword;
		private SimpleButton aOk;
		private DevExpress.XtraLayout.LayoutControlItem aItemOk;
		private DevExpress.XtraLayout.EmptySpaceItem aItemOkSpace;
		private ButtonEdit aCurrentPassword;
		private DevExpress.XtraLayout.LayoutControlItem aItemCurrentPassword;
		private ButtonEdit aDisplayName;
		private DevExpress.XtraLayout.LayoutControlItem aItemDisplayName;
		private DevExpress.XtraLayout.LayoutControlGroup aItemDescriptionGroup;
		private LabelControl aDescription;
		private DevExpress.XtraLayout.LayoutControlItem aItemDescription;

    }
}
