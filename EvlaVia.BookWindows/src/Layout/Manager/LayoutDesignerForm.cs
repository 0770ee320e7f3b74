/*
 * Hosts a layout designer in a dialog with Ok and Cancel buttons, passing the table and stored
 * layout list into the designer and reading its edited layouts and removed keys back out. Ok first
 * checks that every layout name is non-empty and unique ignoring case, then closes the designer,
 * sets a flag and closes with DialogResult.OK. Any other close, including Cancel, asks for
 * confirmation through the closing handler, which reads that flag.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using EvlaVia.BookCore.VistaDBBook;
using static EvlaVia.BookCore.VistaDBBook.BookSettings;
using EvlaVia.BookCore.Book;
using EvlaVia.BookWindows.Base;

namespace EvlaVia.BookWindows.Layout.Manager
{
    using Table = EvlaVia.BookCore.Book.TableObject;
    public class LayoutDesignerForm : BaseForm
    {
        private IContainer components;
        private PanelControl aCommandPanel;
        /// <summary>
        /// With DialogResult set to Cancel, a click on this button closes a modally shown form, and
        /// that close still goes through the confirmation prompt.
        /// </summary>
        private SimpleButton aCancel;
        private SimpleButton aOk;
        private LayoutDesigner aMainLayoutDesigner;

        public LayoutDesignerForm()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(LayoutDesignerForm));
            aCommandPanel = new PanelControl();
            aCancel = new SimpleButton();
            aOk = new SimpleButton();
            aMainLayoutDesigner = new LayoutDesigner();
            ((ISupportInitialize)aCommandPanel).BeginInit();
            aCommandPanel.SuspendLayout();
            SuspendLayout();
            // 
            // aCommandPanel
            // 
            aCommandPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            aCommandPanel.Controls.Add(aCancel);
            aCommandPanel.Controls.Add(aOk);
            aCommandPanel.Dock = DockStyle.Bottom;
            aCommandPanel.Location = new Point(0, 433);
            aCommandPanel.Name = "aCommandPanel";
            aCommandPanel.Size = new Size(742, 33);
            aCommandPanel.TabIndex = 1;
            // 
            // aCancel
            // 
            aCancel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            aCancel.DialogResult = DialogResult.Cancel;
            aCancel.Location = new Point(635, 5);
            aCancel.Name = "aCancel";
            aCancel.Size = new Size(99, 22);
            aCancel.TabIndex = 1;
            aCancel.Text = "Cancel";
            // 
            // aOk
            // 
            aOk.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            aOk.Location = new Point(530, 5);
            aOk.Name = "aOk";
            aOk.Size = new Size(99, 22);
            aOk.TabIndex = 0;
            aOk.Text = "Ok";
            aOk.Click += new EventHandler(aOk_Click);
            // 
            // aMainLayoutDesigner
            // 
            aMainLayoutDesigner.Appearance.BackColor = Color.Transparent;
            aMainLayoutDesigner.Appearance.Options.UseBackColor = true;
            aMainLayoutDesigner.Dock = DockStyle.Fill;
            aMainLayoutDesigner.FormWindowState = FormWindowState.Normal;
            aMainLayoutDesigner.Location = new Point(0, 0);
            aMainLayoutDesigner.Name = "aMainLayoutDesigner";
            aMainLayoutDesigner.Readonly = false;
            aMainLayoutDesigner.ShowTableCaption = true;
            aMainLayoutDesigner.Size = new Size(742, 433);
            aMainLayoutDesigner.TabIndex = 0;
            // 
            // LayoutDesignerForm
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            ClientSize = new Size(742, 466);
            Controls.Add(aMainLayoutDesigner);
            Controls.Add(aCommandPanel);
            Icon = (Icon)resources.GetObject("$this.Icon");
            MinimizeBox = false;
            this.MinimumSize = new Size(600, 450);
            Name = "LayoutDesignerForm";
            this.Text = "Layout Manager";
            this.FormClosing += new FormClosingEventHandler(LayoutDesignerForm_FormClosing);
            ((ISupportInitialize)aCommandPanel).EndInit();
            aCommandPanel.ResumeLayout(false);
            ResumeLayout(false);
        }

        /// <summary>
        /// Forwards to the designer; the form keeps no table of its own.
        /// </summary>
        public void OpenTable(Table pTable)
        {
            aMainLayoutDesigner.OpenTable(pTable);
        }

        public void LoadLayoutList(Dictionary<string, List<byte[]>> pLayoutList)
        {
            aMainLayoutDesigner.LoadLayoutList(pLayoutList);
        }

        /// <summary>
        /// Asks on every close except the one started by Ok after validation passes. Any answer
        /// other than OK keeps the form open.
        /// </summary>
        private void LayoutDesignerForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (_NoAskClose)
            {
                return;
            }

            if (Common.ShowMessage("Do you want to close?", Common.MessageType.Question) != DialogResult.OK)
            {
                e.Cancel = true;
            }
        }

        private void aOk_Click(object sender, EventArgs e)
        {
            // Invalid names leave the dialog open and the designer is not closed.
            if (!CheckValidation())
            {
                return;
            }
            // Runs only after validation passes, before the flag and DialogResult are set.
            aMainLayoutDesigner.CloseLayoutDesigner();

            // Must be set before Close so the closing handler skips the prompt.
            _NoAskClose = true;
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Starts false and is set true only in aOk_Click, and never reset, so every close not
        /// started by a validated Ok gets the prompt.
        /// </summary>
        private bool _NoAskClose = false;

        /// <summary>
        /// Names are compared after ToLower, so "Main" and "main" count as duplicates. The first
        /// empty or repeated name shows an alert and ends the check with false.
        /// </summary>
        public bool CheckValidation()
        {
            // Holds lowercased names already seen: with "Main" then "main", the second lookup
            // finds "main" and validation fails at that item.
            List<string> lNameList = new List<string>();
            List<DragItem> lLayoutList = aMainLayoutDesigner.GetAllLayoutList();
            foreach (DragItem lLayout in lLayoutList)
            {
                if (string.IsNullOrEmpty(lLayout.Data.ToString()))
                {
                    Common.ShowMessage("Please input the layout name!", Common.MessageType.Alert);
                    return false;
                }
                if (lNameList.Contains(lLayout.Data.ToString().ToLower()))
                {
                    Common.ShowMessage(String.Format("The layout name [{0}] is already existed. Please input a new layout name.", lLayout.Data), Common.MessageType.Alert);
                    return false;
                }
                lNameList.Add(lLayout.Data.ToString().ToLower());
            }

            return true;
        }

        /// <summary>
        /// Get the removed list
        /// </summary>
        /// <returns></returns>
        public List<string> GetRemoveKeyList()
        {
            return aMainLayoutDesigner.GetRemoveKeyList();
        }

        /// <summary>
        /// Returns the designer's list, the same one CheckValidation walks, so after Ok its names
        /// are non-empty and distinct ignoring case.
        /// </summary>
        public List<DragItem> GetAllLayoutList()
        {
            return aMainLayoutDesigner.GetAllLayoutList();
        }
    }
}
