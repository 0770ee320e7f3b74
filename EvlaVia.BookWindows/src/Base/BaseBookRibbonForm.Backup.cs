using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace EvlaVia.BookWindows.Base
{
    public partial class BaseBookRibbonForm
    {
        /// <summary>
        /// Called on the zip thread when the backup is done: closes the backup window.
        /// </summary>
        private void _WorkerCompleted(object sender, EventArgs e)
        {
            BeginInvoke(new Action(CloseBackupForm));
        }

        /// <summary>
        /// Called on the zip thread when the backup fails: shows the error and closes the backup window.
        /// </summary>
        private void _WorkerException(Exception pException)
        {
            BeginInvoke(new Action(() =>
            {
                MessageDialog.GetErrorMessageDialog("Cannot backup the book!", pException.Message).ShowDialog();
                CloseBackupForm();
            }));
        }

        /// <summary>
        /// Closes the owned progress window that runs the backup thread, without asking to cancel.
        /// </summary>
        private void CloseBackupForm()
        {
            // ShowDialog(this) sets Owner but, under Mono, leaves OwnedForms empty: the open forms are searched instead.
            foreach (Form vForm in Application.OpenForms.Cast<Form>().Where(_Form => _Form.Owner == this).ToArray())
            {
                BaseNormalForm vBackupForm = vForm as BaseNormalForm;
                if (vBackupForm == null || !(vBackupForm.Tag is Thread)) continue;
                vBackupForm.IsSave = true;
                vBackupForm.Close();
            }
        }
    }
}
