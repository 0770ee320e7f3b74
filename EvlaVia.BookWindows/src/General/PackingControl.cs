/*
 * Shows a book's name, source path and file size, and lets the user pack the book's database
 * through its connection while a marquee bar runs. Init needs BookObject assigned first. StartPack
 * asks for confirmation, locks both buttons and passes OnProgress and OnFinished to
 * Connection.Pack, and those callbacks report back through the progress caption and the after-pack
 * size label.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using EvlaVia.BookWindows.Base;
using System.IO;
using System.Drawing;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using EvlaVia.BookCore.Book;
using DevExpress.XtraEditors.Controls;
using EvlaVia.BookCore.Book.BookDB;

namespace EvlaVia.BookWindows.General
{
    public partial class PackingControl : BaseThreadUserControl
    {
        private BookObject aBookObject;
        public BookObject BookObject
        {
            get { return aBookObject; }
            set { aBookObject = value; }
        }

        public PackingControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills the labels from BookObject, which must be set beforehand. Start Pack is enabled
        /// only when the source file exists on disk.
        /// </summary>
        public void Init()
        {
            aBookName.Text = BookObject.BookName;
            aBookPath.Text = BookObject.SourcePath;
            aBookSize.Text = GetFileSize();
            FileInfo aFile = new FileInfo(BookObject.SourcePath);
            aStartPack.Enabled = aFile.Exists;
        }

        private void aStartPack_Click(object sender, EventArgs e)
        {
            StartPack();
        }

        /// <summary>
        /// The returned value says only whether the user confirmed the dialog; it is true even when
        /// Pack throws.
        /// </summary>
        public bool StartPack()
        {
            bool result = false;
            if (MessageDialog.GetQuestionMessageDialog("This action may take few minutes. Do you want to pack this book?").ShowDialog() == DialogResult.OK)
            {
                this.Cursor = Cursors.WaitCursor;
                // The progress item starts with visibility Never, so it is revealed here before
                // packing begins.
                aItemProgress.Visibility = LayoutVisibility.Always;
                aProgress.Properties.Stopped = false;
                aCancel.Enabled = false;
                aStartPack.Enabled = false;
                try
                {
                    BookObject.Connection.Pack(OnProgress, OnFinished);
                }
                catch (Exception)
                {
                    // Stops the marquee and turns the caption red so the failure stays visible
                    // after the error dialog closes.
                    aProgress.Properties.Stopped = true;
                    aItemProgress.Text = "Pack Fail!";
                    aItemProgress.AppearanceItemCaption.ForeColor = Color.Red;

                    MessageDialog.GetErrorMessageDialog("Pack Fail!", "", "").ShowDialog();
                }
                this.Cursor = Cursors.Default;
                result = true;
            }
            return result;
        }

        /// <summary>
        /// Formats the source file's length in mebibytes with two decimals, so 5,242,880 bytes
        /// gives "5.00 MB". A missing or zero-length file yields "0 MB". Decimal division keeps the
        /// fraction that integer division would drop.
        /// </summary>
        private String GetFileSize()
        {
            String aResult = "0 MB";
            FileInfo aFile = new FileInfo(BookObject.SourcePath);
            if (aFile.Exists)
            {
                if (aFile.Length > 0)
                {
                    aResult = String.Format("{0:N2} MB", (Convert.ToDecimal(aFile.Length) / (1024 * 1024)));
                }
            }
            return aResult;
        }

        /// <summary>
        /// Re-reads the file size so the after-pack label shows the new length.
        /// </summary>
        private void OnFinished(object sender, BaseBookDBConnection.PackingFinished e)
        {
            aProgress.Properties.Stopped = true;
            aItemProgress.Text = "Pack Successful!";
            aBookSizeAfter.Text = GetFileSize();
        }

        private void OnProgress(object sender, BaseBookDBConnection.PackingProgress e)
        {
            aItemProgress.Text = String.Format("Packing...", e.TableName);
            aProgress.Refresh();
        }

        private void aCancel_Click(object sender, EventArgs e)
        {

        }

    }
}
