using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using EvlaVia.BookWindows.Base;

namespace EvlaVia.BookWindows.Book
{
    /// <summary>
    /// Asks for a name. Saving is refused while the name is blank, or, when ShouldCheckFileNameValid
    /// is set, while it holds a character that a file name may not have.
    /// </summary>
    public class RenameForm : BaseNormalForm
    {
        private readonly Label aNameCaption = new Label { Text = "Name", Location = new Point(12, 21), AutoSize = true };
        private readonly TextBox aNameText = new TextBox { Location = new Point(110, 18), Width = 200 };

        /// <summary>
        /// A small fixed dialog with Save and Cancel.
        /// </summary>
        public RenameForm()
        {
            aMainPanel.Controls.Add(aNameText);
            aMainPanel.Controls.Add(aNameCaption);
            ClientSize = new Size(330, 122);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            SaveButtonVisible = true;
            CancelButtonVisible = true;
            CommandPanelVisible = true;
            Text = "Rename";
            FormClosing += OnRenameFormClosing;
        }

        /// <summary>
        /// The name typed (untrimmed).
        /// </summary>
        public string NameText
        {
            get { return aNameText.Text; }
            set { aNameText.Text = value; }
        }

        /// <summary>
        /// The label in front of the name box.
        /// </summary>
        public string NameCaption
        {
            get { return aNameCaption.Text; }
            set { aNameCaption.Text = value; }
        }

        /// <summary>
        /// Also refuse names that cannot be used as a file name.
        /// </summary>
        public bool ShouldCheckFileNameValid { get; set; }

        private void OnRenameFormClosing(object sender, FormClosingEventArgs e)
        {
            if (!IsSave) return;
            IsSave = false;
            string vMessage = null;
            if (string.IsNullOrEmpty(aNameText.Text.Trim())) vMessage = "Please input a name!";
            else if (ShouldCheckFileNameValid && aNameText.Text.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0) vMessage = "The name holds a character that a file name may not have!";
            if (vMessage == null) return;
            MessageDialog.GetErrorMessageDialog(vMessage, "", "").ShowDialog();
            e.Cancel = true;
        }
    }
}
