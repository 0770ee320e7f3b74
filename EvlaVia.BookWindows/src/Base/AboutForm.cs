using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Diagnostics;
using EvlaVia.BookCore.License;
using EvlaVia.BookCore.Common;

namespace EvlaVia.BookWindows.Base
{
    public partial class AboutForm : XtraForm
    {
        public AboutForm()
        {
            InitializeComponent();
            RefreshLicense();
        }

        private void RefreshLicense()
        {
            var arg = BookLicense.GetLicenseInfo();

            // The designer text holds a {0} placeholder that receives the version.
            aName.Text = string.Format(aName.Text, Utilities.GetVersion());
            aCopyright.Text = string.Format("EvlaVia Copyright © 2007-{0:yyyy}\n\rAll Rights Reserved", DateTime.Today);
            aEmail.Text = arg.User;
            aKey.Text = arg.Key;

            if (!arg.IsRegistered)
            {
                aEmail.Text = "(FREEWARE)";
                aKey.Text = "-";
                aEdition.Text = string.Format("{0} Edition", BookLicense.Edition.Free);
                aPurchaseLink.Visible = true;
            }
            else
            {
                // A registered license with no user name is still shown as freeware, but it keeps
                // its own edition.
                if (string.IsNullOrEmpty(aEmail.Text))
                {
                    aEmail.Text = "(FREEWARE)";
                    aKey.Text = "-";
                }

                aEdition.Text = string.Format("{0} Edition", arg.Edition);
                aPurchaseLink.Visible = false;
            }

            // Freeware usage reminder
            if (aEmail.Text == "(FREEWARE)")
            {
                // Only a day count above zero prefixes the link text; for example, 45 gives "45
                // days used : Click here to get a license key" in red, since it exceeds 30, while
                // 0 gives the bare text in blue.
                var day = arg.UsedDays;
                aPurchaseLink.Text = string.Format("{0}Click here to get a license key",
                    (day <= 0 ? "" : day.ToString("n0") + " days used : "));

                if (day > 30)
                    aPurchaseLink.ForeColor = System.Drawing.Color.Red;
                else
                    aPurchaseLink.ForeColor = System.Drawing.Color.FromArgb(31, 71, 163);
            }
        }

        private void aClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void aPurchaseLink_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            // Marking the event handled stops the editor's own link handling, so only the
            // Process.Start call runs, and any exception it throws is ignored.
            e.Handled = true;
            try
            {
                Process.Start("http://www.shop.example/purchase");
            }
            catch (Exception)
            { }
        }

        private void aChangeLicense_Click(object sender, EventArgs e)
        {
            using (var frm = new ChangeLicenseForm())
            {
                // Only an OK result reloads the license display.
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    RefreshLicense();
                }
            }
        }
    }
}
