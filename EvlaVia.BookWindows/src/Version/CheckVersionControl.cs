/*
 * Shows a version-check panel whose Start button runs the whole check synchronously on the UI
 * thread. The check reads the running and latest version strings from Utilities and enables the
 * download button only when the server's version is strictly greater. Clicking download opens the
 * download page in the default browser with Process.Start. It then raises FormCloseRequest with
 * DialogResult.OK so the hosting form can close.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using EvlaVia.BookWindows.Base;
using EvlaVia.BookCore.Common;
using DevExpress.XtraReports.UI;
using System.Diagnostics;

namespace EvlaVia.BookWindows.Version
{
    public partial class CheckVersionControl : BaseThreadUserControl
    {
        /// <summary>
        /// The empty delegate lets the event be raised without a null check.
        /// </summary>
        public override event EventHandler<FormCloseRequestArgs> FormCloseRequest = delegate { };

        public CheckVersionControl( )
        {
            InitializeComponent( );

            // This must follow InitializeComponent, which creates aInfo and sets its designer
            // text; the current version is appended below that text.
            aInfo.Text = aInfo.Text + "\r\n\r\nThe current version: " + Utilities.GetVersion( );
        }

        private void aCheck_Click( object sender, EventArgs e )
        {
            Start( );
        }

        private void aDownload_Click( object sender, EventArgs e )
        {
            Process.Start( "http://www.product-site.example/download" );
            // This is raised only after Process.Start returns, so if the launch throws, no close
            // request is sent.
            FormCloseRequest( this, new FormCloseRequestArgs( DialogResult.OK ) );            
        }

        private void Start( )
        {
            aMessage.Visible = true;
            // The download button sits over the Start button's spot, so the two are swapped.
            aCheck.Visible = false;
            aDownload.Visible = true;
            // The button stays visible but disabled unless a strictly newer version is found, so a
            // failed or up-to-date check leaves it inert.
            aDownload.Enabled = false;
            // Refresh repaints now, because this runs on the UI thread and nothing would be drawn
            // until Start returns.
            aDownload.Refresh( );

            aMessage.Text = "Connecting update server...";
            aMessage.Refresh( );

            string verNow = Utilities.GetVersion( );
            // This blocks the UI thread until it returns, which is why the message label was
            // refreshed just before it.
            string verLatest = Utilities.GetLatestVersion( );

            // A null or empty result is treated as a failed connection.
            if( !string.IsNullOrEmpty( verLatest ) )
            {
                try
                {
                    // System.Version compares field by field as numbers, so "1.10" is newer than
                    // "1.9", which a string comparison would get wrong. Only a strictly greater
                    // server version enables download.
                    if( System.Version.Parse( verLatest ).CompareTo( System.Version.Parse( verNow ) ) > 0 )
                    {
                        aMessage.Text = string.Format( "The latest version is {0}.", verLatest );

                        aDownload.Enabled = true;
                        // Focusing the button lets the user start the download by pressing Enter.
                        aDownload.Focus( );
                    }
                    else
                    {
                        aMessage.Text = string.Format( "This version ({0}) is the latest version.", verNow );
                    }
                }
                catch( Exception )
                {
                    // Unparsable version strings end up here and are reported the same as being up
                    // to date.
                    aMessage.Text = string.Format( "This version ({0}) is the latest version.", verNow );
                }
            }
            else
            {
                // aCheck is already hidden at this point, so the control offers no way to run the
                // check again.
                aMessage.Text = "Connection Fail!";
            }
        }
    }

    public partial class CheckVersionControl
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
            // components stays null unless the designer creates a container, so the null check
            // keeps Dispose from throwing.
            if( disposing && ( components != null ) )
            {
                components.Dispose( );
            }
            base.Dispose( disposing );
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent( )
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CheckVersionControl));
            this.aInfo = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.aCheck = new DevExpress.XtraEditors.SimpleButton();
            this.aDownload = new DevExpress.XtraEditors.SimpleButton();
            this.aMessage = new DevExpress.XtraEditors.LabelControl();
            this.SuspendLayout();
            // 
            // aInfo
            // 
            this.aInfo.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.aInfo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.UseWidthAndHeight;
            this.aInfo.Location = new System.Drawing.Point(69, 17);
            this.aInfo.Name = "aInfo";
            this.aInfo.Size = new System.Drawing.Size(366, 76);
            this.aInfo.TabIndex = 0;
            this.aInfo.Text = "es-Builder will check our server for a new version.\r\n\r\nPlease make sure that you" +
                " are connected to the internet and then click \'Start\' to continue.";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl2.Appearance.Image")));
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl2.Location = new System.Drawing.Point(3, 3);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(60, 60);
            this.labelControl2.TabIndex = 1;
            // 
            // aCheck
            // 
            this.aCheck.Location = new System.Drawing.Point(360, 193);
            this.aCheck.Name = "aCheck";
            this.aCheck.Size = new System.Drawing.Size(75, 23);
            this.aCheck.TabIndex = 0;
            this.aCheck.Text = "Start";
            this.aCheck.Click += new System.EventHandler(this.aCheck_Click);
            // 
            // aDownload
            // 
            this.aDownload.Location = new System.Drawing.Point(318, 193);
            this.aDownload.Name = "aDownload";
            this.aDownload.Size = new System.Drawing.Size(117, 23);
            this.aDownload.TabIndex = 1;
            this.aDownload.Text = "Goto Download";
            this.aDownload.Visible = false;
            this.aDownload.Click += new System.EventHandler(this.aDownload_Click);
            // 
            // aMessage
            // 
            this.aMessage.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.aMessage.Appearance.ForeColor = System.Drawing.Color.RoyalBlue;
            this.aMessage.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.UseWidthAndHeight;
            this.aMessage.Location = new System.Drawing.Point(69, 148);
            this.aMessage.Name = "aMessage";
            this.aMessage.Size = new System.Drawing.Size(366, 0);
            this.aMessage.TabIndex = 3;
            this.aMessage.Visible = false;
            // 
            // CheckVersionControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.aMessage);
            this.Controls.Add(this.aCheck);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.aInfo);
            this.Controls.Add(this.aDownload);
            this.Name = "CheckVersionControl";
            this.Size = new System.Drawing.Size(450, 230);
            this.ResumeLayout(false);

        }
        #endregion



        private DevExpress.XtraEditors.LabelControl aInfo;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SimpleButton aCheck;
        /// <summary>
        /// Its right edge at x 318 + 117 = 435 matches aCheck's 360 + 75 = 435, so the wider button
        /// lines up exactly where Start was.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton aDownload;
        private DevExpress.XtraEditors.LabelControl aMessage;
    }
}
