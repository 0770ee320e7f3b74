/*
 * Provides a reusable user control for entering a login name, display name and passwords, together
 * with validation routines for user editing, password changes and a modal login dialog. Property
 * wrappers expose each editor's text, error text, visibility and enabled state, so a host decides
 * which rows appear; of the input rows, only login name and password start visible. Hosts listen
 * to OkClicked, which the Ok button raises, and Enter in any field but the display name also
 * raises it when AllowPressEnter is set. They then call a Check method, which shows an error
 * dialog and returns false at the first failed rule. ShowLoginForm wraps the control in a dialog
 * and relies on OnLoginFormClosing to verify credentials and replace the form's Tag with the
 * matched authentication object.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using EvlaVia.BookWindows.Base;
using DevExpress.XtraEditors;
using EvlaVia.BookCore.Book;
using System.Linq;
using EvlaVia.BookCore.Common;

namespace EvlaVia.BookWindows.General
{
	public partial class UserLoginControl : BaseThreadUserControl
    {
		[System.ComponentModel.Category("GENERAL")]
        public event EventHandler OkClicked = delegate { };

        public UserLoginControl()
		{
			this.InitializeComponent();

			// Off by default, so pressing Enter in a field does nothing until a caller such as
			// ShowLoginForm opts in.
			this.AllowPressEnter = false;
			this.TitleText = "User";
		}

		#region 属性

		[System.ComponentModel.DefaultValue( "" )]
		[System.ComponentModel.Category("GENERAL")]
		public string OkText
        {
            get
            {
				return this.aOk.Text;
            }
            set
            {
				this.aOk.Text = value;
            }
        }

		[System.ComponentModel.Category("GENERAL")]
		[System.ComponentModel.DefaultValue( "" )]
		public override string Caption
		{
			get
			{
				// The caption is the text of the login group; hiding it is done through
				// CaptionVisible, not by clearing this text.
				return this.aLoginGroup.Text;
			}
			set
			{
				this.aLoginGroup.Text = value;
			}
		}
        
        [System.ComponentModel.DefaultValue("")]
        [System.ComponentModel.Category("GENERAL")]
        public string Username
		{
			get
			{
				return this.aUsername.Text;
			}
			set
			{
				this.aUsername.Text = value;
			}
		}

		[System.ComponentModel.DefaultValue( "" )]
		[System.ComponentModel.Category("GENERAL")]
		public string DisplayName
		{
			get
			{
				return this.aDisplayName.Text;
			}
			set
			{
				this.aDisplayName.Text = value;
			}
		}

		[System.ComponentModel.DefaultValue( "" )]
		[System.ComponentModel.Category("GENERAL")]
        public string CurrentPassword
		{
			get
			{
				return this.aCurrentPassword.Text;
			}
			set
			{
				this.aCurrentPassword.Text = value;
			}
		}

		[System.ComponentModel.Category("GENERAL")]
		[System.ComponentModel.DefaultValue( "" )]
		public string Password
		{
			get
			{
				return this.aPassword.Text;
			}
			// The designer limits this editor and the other password editors to 10 characters,
			// while login and display names allow 50.
			set
			{
				this.aPassword.Text = value;
			}
		}

		[System.ComponentModel.Category("GENERAL")]
		[System.ComponentModel.DefaultValue( "" )]
		public string ConfirmPassword
		{
			get
			{
				return this.aConfirmPassword.Text;
			}
			set
			{
				this.aConfirmPassword.Text = value;
			}
		}

		[System.ComponentModel.DefaultValue( "" )]
		[System.ComponentModel.Category("GENERAL")]
		public string Description
		{
			get
			{
				return this.aDescription.Text;
			}
			set
			{
				this.aDescription.Text = value;
			}
		}

		[System.ComponentModel.DefaultValue( "" )]
		[System.ComponentModel.Category("GENERAL")]
		public string UsernameError
		{
			get
			{
				return this.aUsername.ErrorText;
			}
			// Any non-empty text marks the editor with an error indicator; setting an empty string
			// clears it again.
			set
			{
				this.aUsername.ErrorText = value;
			}
		}

		[System.ComponentModel.Category("GENERAL")]
		[System.ComponentModel.DefaultValue( "" )]
		public string CurrentPasswordError
		{
			get
			{
				return this.aCurrentPassword.ErrorText;
			}
			set
			{
				this.aCurrentPassword.ErrorText = value;
			}
		}

		[System.ComponentModel.Category("GENERAL")]
		[System.ComponentModel.DefaultValue( "" )]
		public string PasswordError
		{
			get
			{
				return this.aPassword.ErrorText;
			}
			set
			{
				this.aPassword.ErrorText = value;
			}
		}

		[System.ComponentModel.Category("GENERAL")]
		[System.ComponentModel.DefaultValue( "" )]
		public string ConfirmPasswordError
		{
			get
			{
				return this.aConfirmPassword.ErrorText;
			}
			set
			{
				this.aConfirmPassword.ErrorText = value;
			}
		}

		[System.ComponentModel.DefaultValue( "" )]
		[System.ComponentModel.Category("GENERAL")]
		public bool CaptionVisible
		{
			get
			{
				return this.aLoginGroup.GroupBordersVisible;
			}
			set
			{
				// Group borders and the group caption are shown or hidden together.
				this.aLoginGroup.GroupBordersVisible = value;
			}
		}

		[System.ComponentModel.Category("GENERAL")]
		[System.ComponentModel.DefaultValue( "" )]
		public bool OkVisible
        {
            get
            {
				// Only LayoutVisibility.Always counts as visible, so this and the other visibility
				// getters read false for any other state.
				return this.aItemOk.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
            set
            {
				this.aItemOk.Visibility = value ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
				// The spacer to the left of the button follows its visibility, so hiding the
				// button also removes the rest of that row.
				this.aItemOkSpace.Visibility = this.aItemOk.Visibility;
            }
        }

		[System.ComponentModel.DefaultValue( "" )]
		[System.ComponentModel.Category("GENERAL")]
		public bool UsernameVisible
        {
            get
            {
				return this.aItemUsername.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
            set
            {
				this.aItemUsername.Visibility = value ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
        }

		[System.ComponentModel.Category("GENERAL")]
		[System.ComponentModel.DefaultValue( "" )]
		public bool DisplayNameVisible
		{
			get
			{
				// The designer starts this row, the current password row and the confirm row at
				// Never, so their getters return false until a host shows them.
				return this.aItemDisplayName.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
			}
			set
			{
				this.aItemDisplayName.Visibility = value ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
			}
		}

		[System.ComponentModel.Category("GENERAL")]
		[System.ComponentModel.DefaultValue( "" )]
		public bool CurrentPasswordVisible
        {
            get
            {
				return this.aItemCurrentPassword.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
            set
            {
				this.aItemCurrentPassword.Visibility = value ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
        }

		[System.ComponentModel.Category("GENERAL")]
		[System.ComponentModel.DefaultValue( "" )]
		public bool PasswordVisible
        {
            get
            {
				return this.aItemPassword.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
            set
            {
				this.aItemPassword.Visibility = value ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
        }

		[System.ComponentModel.DefaultValue( "" )]
		[System.ComponentModel.Category("GENERAL")]
		public bool ConfirmPasswordVisible
		{
			get
			{
				return this.aItemConfirmPassword.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
			}
			set
			{
				this.aItemConfirmPassword.Visibility = value ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
			}
		}

		[System.ComponentModel.DefaultValue( true )]
		[System.ComponentModel.Category("GENERAL")]
		public bool UsernameEnabled
		{
			get
			{
				return this.aUsername.Enabled;
			}
			set
			{
				this.aUsername.Enabled = value;
			}
		}

		[System.ComponentModel.DefaultValue( true )]
		[System.ComponentModel.Category("GENERAL")]
		public bool DisplayNameEnabled
		{
			get
			{
				return this.aDisplayName.Enabled;
			}
			set
			{
				this.aDisplayName.Enabled = value;
			}
		}

		[System.ComponentModel.Category("GENERAL")]
		[System.ComponentModel.DefaultValue( "" )]
		public bool AllowPressEnter { get; set; }

		#endregion

		#region 方法

		/// <summary>
		/// Checks the fields for adding or editing a user: login and display name are required.
		/// Password and confirmation are checked only when the password row is visible, so a host
		/// can hide that row to allow name-only edits.
		/// </summary>
		public bool CheckUserUpdate()
        {
			if ( string.IsNullOrEmpty( this.Username ) )
			{
				MessageDialog.GetErrorMessageDialog("Please input the login name!").ShowDialog();
				return false;
			}

			if ( string.IsNullOrEmpty( this.DisplayName ) )
			{
				MessageDialog.GetErrorMessageDialog("Please input the display name!").ShowDialog();
				return false;
			}

			if ( this.PasswordVisible )
			{
				if ( string.IsNullOrEmpty( this.Password ) )
				{
					MessageDialog.GetErrorMessageDialog("Please input the password!").ShowDialog();
					return false;
				}

				if ( string.IsNullOrEmpty( this.ConfirmPassword ) )
				{
					MessageDialog.GetErrorMessageDialog("Please input the confirm password!").ShowDialog();
					return false;
                }

				// string.Compare is case-sensitive here, so "abc" and "ABC" are treated as a
				// mismatch.
				if ( string.Compare( this.Password, this.ConfirmPassword ) != 0 )
				{
					MessageDialog.GetErrorMessageDialog("Please input a correct confirm password!").ShowDialog();
					return false;
				}
			}

			return true;
		}

		/// <summary>
		/// Used when a user changes their own password. The current password is asked for only if
		/// the stored authentication already has one. A new password is always required here, so
		/// this check cannot clear a password.
		/// </summary>
		public bool CheckChangeUserPassword( AuthenticationObject pAuthentication )
		{
			if ( pAuthentication != null && !string.IsNullOrEmpty( pAuthentication.Password ) )
			{
				if ( string.IsNullOrEmpty( this.CurrentPassword ) )
				{
					MessageDialog.GetErrorMessageDialog("Please input the current password!").ShowDialog();
					return false;
				}

				// The typed current password is verified by the authentication object rather than
				// by comparing text here.
				if ( !pAuthentication.CheckPassword( this.CurrentPassword ) )
				{
					MessageDialog.GetErrorMessageDialog("The current password is incorrect!").ShowDialog();
					return false;
				}
			}

			if ( string.IsNullOrEmpty( this.Password ) )
			{
				MessageDialog.GetErrorMessageDialog("Please input a new password!").ShowDialog();
					return false;
			}

			if ( string.IsNullOrEmpty( this.ConfirmPassword ) )
			{
				MessageDialog.GetErrorMessageDialog("Please input a confirm password!").ShowDialog();
				return false;
			}

			if ( string.Compare( this.Password, this.ConfirmPassword ) != 0 )
			{
				MessageDialog.GetErrorMessageDialog("Please input a correct confirm password!").ShowDialog();
				return false;
			}

			return true;
		}

		/// <summary>
		/// Like CheckChangeUserPassword, except that leaving both new fields empty is allowed. With
		/// an existing password this asks whether to remove it; without one, two empty fields
		/// compare equal and the method returns true.
		/// </summary>
		public bool CheckChangeAdminPassword( AuthenticationObject pAuthentication )
		{
			if ( pAuthentication != null && !string.IsNullOrEmpty( pAuthentication.Password ) )
			{
				if ( string.IsNullOrEmpty( this.CurrentPassword ) )
				{
					MessageDialog.GetErrorMessageDialog("Please input the current password!").ShowDialog();
					return false;
				}

				if ( !pAuthentication.CheckPassword( this.CurrentPassword ) )
				{
					MessageDialog.GetErrorMessageDialog("The current password is incorrect!").ShowDialog();
					return false;
				}
			}

			if ( pAuthentication != null && !string.IsNullOrEmpty(pAuthentication.Password) && string.IsNullOrEmpty( this.Password ) && string.IsNullOrEmpty( this.ConfirmPassword ) )
			{
				// The empty OK branch falls through to return true, which accepts the empty new
				// password as a removal.
				if ( MessageDialog.GetQuestionMessageDialog( "Do you want to remove the password?" ).ShowDialog() == DialogResult.OK )
				{
				}
				else
				{
					return false;
				}
			}
			else
			{
				if ( string.Compare( this.Password, this.ConfirmPassword ) != 0 )
				{
					MessageDialog.GetErrorMessageDialog("Please input a correct confirm password!").ShowDialog();
					return false;
				}
			}
			return true;
		}

		/// <summary>
		/// Has the same effect as setting OkVisible, but takes the value as a method argument.
		/// </summary>
		public void ShowOkButton( bool pShow )
		{
			this.aItemOkSpace.Visibility = pShow ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
			this.aItemOk.Visibility = pShow ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
		}

		public void SetFocus()
        {
            // The username editor gets focus only when it is on screen; the control itself is
            // focused afterwards in either case.
            if (this.aUsername.Visible)
                this.aUsername.Focus();
            this.Focus();
        }

		#endregion

		#region private methods

        private void aOk_Click( object sender, EventArgs e )
		{
			this.OkClicked( this, new EventArgs() );
		}

		private void OnKeyDown( object sender, KeyEventArgs e )
		{
            // Enter in the fields wired to this handler behaves like clicking Ok, but only when
            // the host has enabled AllowPressEnter.
            if (e.KeyCode == Keys.Enter && this.AllowPressEnter)
            {
                this.OkClicked(this, new EventArgs());
            }
        }

		/// <summary>
		/// Shows a modal login dialog for the given book and returns the matched authentication
		/// object, or null if the dialog ends without OK. The control's own Ok button is hidden
		/// because the form's save button, renamed Login, triggers validation instead.
		/// </summary>
		public static AuthenticationObject ShowLoginForm( BookObject pBookObject, string pDescription = "" )
		{
			using ( var aForm = new BaseNormalForm() )
			{
				var aUserLoginControl = new UserLoginControl();
				aUserLoginControl.Size = new Size( 250, 100 );
				aUserLoginControl.OkText = "Login";
				aUserLoginControl.ShowOkButton( false );
				aUserLoginControl.AllowPressEnter = true;
				aUserLoginControl.CaptionVisible = false;
				if ( !string.IsNullOrEmpty( pDescription ) )
				{
					aUserLoginControl.Description = pDescription;
				}
				// The book object travels on the control's Tag so the static closing handler can
				// reach it without extra state.
				aUserLoginControl.Tag = pBookObject;

				aForm.MinimizeBox = false;
				aForm.MaximizeBox = false;
				aForm.FormBorderStyle = FormBorderStyle.FixedSingle;
				aForm.SaveButtonText = "Login";
				// The form's Tag holds the control on the way in; OnLoginFormClosing replaces it
				// with the authentication object on success, and the read below depends on that
				// swap.
				aForm.Tag =aUserLoginControl;
				aForm.FormClosing += OnLoginFormClosing;
				aForm.AddBaseControl(aUserLoginControl);
				aForm.Text = "Login";
				aForm.Size = new Size( 350, 200 );
				if ( aForm.ShowDialog() == DialogResult.OK )
				{
					// If the dialog returned OK without a successful check, Tag still holds the
					// control, so the cast yields null.
					return aForm.Tag as AuthenticationObject;
				}
			}

			return null;
		}

		/// <summary>
		/// Runs only for closes that came from saving. Every failure path sets e.Cancel so the
		/// dialog stays open for another try, and a success leaves the matching authentication
		/// object in the form's Tag.
		/// </summary>
		private static void OnLoginFormClosing( object sender, FormClosingEventArgs e )
		{
			var aBaseNormalForm = sender as BaseNormalForm;
			if ( aBaseNormalForm.IsSave )
			{
				// Cleared at once, so a later close that does not come from the save button skips
				// validation and is allowed through.
				aBaseNormalForm.IsSave = false;

				bool isLogin = false;
				var aUserLoginControl = aBaseNormalForm.Tag as UserLoginControl;
				if ( string.IsNullOrEmpty( aUserLoginControl.Username ) )
				{
					MessageDialog.GetErrorMessageDialog("Please input the login name!").ShowDialog();
					e.Cancel = true;
					return;
				}

				if ( string.IsNullOrEmpty( aUserLoginControl.Password ) )
				{
					MessageDialog.GetErrorMessageDialog("Please input the password!").ShowDialog();
					e.Cancel = true;
					return;
				}

				var aBookObject = aUserLoginControl.Tag as BookObject;
				if ( aBookObject != null )
				{
					var _Username = aUserLoginControl.Username;
					// Stored passwords are compared as the MD5 string of the typed password, never
					// as plain text.
					var pMD5Password = EvlaVia.BookCore.Common.Utilities.GetMD5String( aUserLoginControl.Password );
					// Users are looked up only when an admin login is defined; with no admin
					// login, or with no book object, isLogin stays false and the login fails.
					if ( !string.IsNullOrEmpty( aBookObject.AdminAuthentication.Login ) )
					{
						// Login names are matched ignoring case, so "ADMIN" selects the admin
						// record when its login is "admin". A wrong password then fails without
						// trying the regular user list.
						if ( string.Compare( _Username, aBookObject.AdminAuthentication.Login,true ) == 0 )
						{
							if ( string.Compare( pMD5Password, aBookObject.AdminAuthentication.Password) == 0 )
							{
								isLogin = true;
								aBaseNormalForm.Tag = aBookObject.AdminAuthentication;
							}
						}
						else
						{
							if ( aBookObject.Authentication.Count > 0 )
							{
								// Only enabled users whose login matches, ignoring case, are
								// candidates. If several share the login, the first one whose
								// password hash matches is taken.
								var aAuthentication = aBookObject.Authentication.Where(_User => string.Compare( _Username, _User.Login ,true) == 0 && _User.Enabled );
								if ( aAuthentication.Count() > 0 )
								{
									var aResult = aAuthentication.Where( _User => string.Compare( pMD5Password, _User.Password ) == 0 );
									if ( aResult.Count() > 0 )
									{
										isLogin = true;
										aBaseNormalForm.Tag = aResult.First();
									}
								}
							}
						}
					}
				}

				if ( !isLogin )
				{
					MessageDialog.GetErrorMessageDialog("Login Fail!").ShowDialog();
					e.Cancel = true;
				}
			}
		}

		#endregion
	}
}
