/*
 * Shows progress while mail is sent. ShowMailProgress wraps a MailProgressControl in a small
 * top-most window without a control box, and the caller updates Caption and Description as the
 * work goes on.
 */
using System.Windows.Forms;
using EvlaVia.BookWindows.Base;
using DevExpress.XtraWaitForm;

namespace EvlaVia.BookWindows.Plugin.Mail
{
    public partial class MailProgressControl : BaseThreadUserControl
    {
        public MailProgressControl()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// The form is built and returned but never shown here. The caller must show it and later
        /// close it, because the missing control box leaves the user no way to close it.
        /// </summary>
        public static EvlaVia.BookWindows.Base.BaseNormalForm ShowMailProgress(MailProgressControl pControl)
        {
            EvlaVia.BookWindows.Base.BaseNormalForm aForm = new EvlaVia.BookWindows.Base.BaseNormalForm();
            aForm.MinimizeBox = false;
            aForm.MaximizeBox = false;
            aForm.FormBorderStyle = FormBorderStyle.FixedSingle;
            aForm.ControlBox = false;
            aForm.Size = new System.Drawing.Size(250, 100);
            aForm.CommandPanelVisible = false;
            aForm.Text = "Sending Mail";
            aForm.TopMost = true;

            aForm.AddBaseControl(pControl);
            pControl.Dock = DockStyle.Fill;
            pControl.Refresh();

            return aForm;
        }

        #region Property...
        public string Caption
        {
            get { return this.aMainProgress.Caption; }
            set
            {
                this.aMainProgress.Caption = value;
                // Refresh repaints the panel at once, so the new text appears even before the
                // message loop runs again.
                this.aMainProgress.Refresh();
            }
        }
        public string Description
        {
            get { return this.aMainProgress.Description; }
            set
            {
                this.aMainProgress.Description = value;
                this.aMainProgress.Refresh();
            }
        }
        #endregion
    }
}
