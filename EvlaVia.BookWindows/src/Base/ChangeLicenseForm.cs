/*
 * Dialog for entering an email and license key. The constructor fills both fields from the stored
 * license when one is registered. Save checks the pair through BookLicense, stores it, and closes
 * the dialog with OK.
 */
using EvlaVia.BookCore.License;
using System;
using System.Windows.Forms;

namespace EvlaVia.BookWindows.Base
{
	public partial class ChangeLicenseForm : DevExpress.XtraEditors.XtraForm
	{
		public ChangeLicenseForm()
		{
			InitializeComponent();

			// The fields are prefilled only for a registered license; otherwise they keep the
			// designer's empty values.
			BookLicense.RequestLicenseArgs LicenseInfo = BookLicense.GetLicenseInfo();

			if (LicenseInfo.IsRegistered)
			{
				aEmail.Text = LicenseInfo.User;
				aKey.Text = LicenseInfo.Key;
			}
		}

		private void aSave_Click(object sender, EventArgs e)
		{
			string user = aEmail.Text;
			string key = aKey.Text.ToUpper();

			if (string.IsNullOrEmpty(user))
			{
				((MessageDialog)MessageDialog.GetErrorMessageDialog("Please input a email!")).ShowDialog();
				return;
			}

			if (string.IsNullOrEmpty(key))
			{
				((MessageDialog)MessageDialog.GetErrorMessageDialog("Please input a license key!")).ShowDialog();
				return;
			}

			BookLicense.RequestLicenseArgs licenseArgs = new BookLicense.RequestLicenseArgs();

			licenseArgs.User = user;
			licenseArgs.Key = key;
			// CheckLicenseKey writes its verdict into this same args object, so IsRegistered is
			// read back from licenseArgs below; the expiry date is not checked.
			licenseArgs.CheckExpiryDate = false;

			BookLicense.CheckLicenseKey(licenseArgs);

			if (licenseArgs.IsRegistered == false)
			{
				((MessageDialog)MessageDialog.GetErrorMessageDialog("Invalid license key! Please input a valid license key.")).ShowDialog();
				return;
			}

			try
			{
				BookLicense.SaveLicenseKey(licenseArgs);
				// Setting DialogResult closes the modal form, and this line runs only after the
				// save succeeds, so a failed save leaves the dialog open.
				this.DialogResult = DialogResult.OK;
			}
			catch (Exception)
			{
				((MessageDialog)MessageDialog.GetErrorMessageDialog("Cannot add the key! (Please login as Administrator right or run the program as Administrator)")).ShowDialog();
				return;
			}
		}

		/// <summary>
		/// The form closes through DialogResult.Cancel, set on this button in the designer, not
		/// through this handler.
		/// </summary>
		private void aClose_Click(object sender, EventArgs e)
		{
		}

		private void aPurchaseLink_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
		{
			// Marking the event handled stops the editor's own link handling; if the browser
			// cannot be started, the failure is ignored.
			e.Handled = true;

			try
			{
				System.Diagnostics.Process.Start("http://www.licensing.example/purchase");
			}
			catch (Exception)
			{
				return;
			}
		}
	}
}
