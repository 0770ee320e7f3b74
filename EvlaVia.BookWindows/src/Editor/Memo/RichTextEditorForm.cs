/*
 * Ribbon form that hosts a mail designer control filling its panel, with the mail-merge, rename,
 * save-and-close buttons and header panel hidden. Edits in the designer are passed on as this
 * form's ControlEditorValueChanged, and a close request from the designer sets IsSave and
 * DialogResult. RichEditControl gives callers the designer's inner rich edit control.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using SD = EvlaVia.BookWindows.Plugin.Mail;
using DevExpress.XtraRichEdit;

namespace EvlaVia.BookWindows.Editor.Memo
{
    public class RichTextEditorForm : BookWindows.Base.BaseNormalRibbonForm
    {
        private System.ComponentModel.IContainer components = null;

        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        public RichTextEditorForm()
        {
            InitializeComponent();

            _RichEditor.StatusText = "Rich Editor";
            _RichEditor.InfoText = "-";
            _RichEditor.Dock = DockStyle.Fill;
            _RichEditor.ShowMailMerge = false;
            _RichEditor.ShowRenameButton = false;
            _RichEditor.ShowSaveCloseButton = false;
            _RichEditor.ShowHeaderPanel = false;
            AddPanel(_RichEditor);
            _RichEditor.ControlEditValueChanged += new EventHandler(OnRichEditorControlEditValueChanged);
            _RichEditor.FormCloseRequest += new EventHandler<BookWindows.Base.BaseThreadUserControl.FormCloseRequestArgs>(OnRichEditorFormCloseRequest);
        }
        #endregion

        #region Event Handler
        /// <summary>
        /// Starts with an empty handler, so it can be raised with no subscribers.
        /// </summary>
        [Category("GENERAL")]
        public event EventHandler ControlEditorValueChanged = new EventHandler(
            (sender, e) => { });
        #endregion

        #region UI Form
        private SD.MailDesigner _RichEditor = new SD.MailDesigner();
        #endregion

        private void OnRichEditorControlEditValueChanged(object sender, EventArgs e)
        {
            this.ControlEditorValueChanged(this, new EventArgs());
        }
        private void OnRichEditorFormCloseRequest(object sender, BookWindows.Base.BaseThreadUserControl.FormCloseRequestArgs e)
        {
            // Any close request marks the form as saved; the requested result becomes the
            // DialogResult, which closes the form when it is shown modally.
            this.IsSave = true;

            this.DialogResult = e.Result;
        }

        /// <summary>
        /// RichEdit Control
        /// </summary>
        public DevExpress.XtraRichEdit.RichEditControl RichEditControl
        {
            // Fetched from the designer on each read rather than cached.
            get { return this._RichEditor.GetRichEditControl(); }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this.aMainRibbon)).BeginInit();
            this.SuspendLayout();
            // 
            // aMainRibbon
            // 
            this.aMainRibbon.ExpandCollapseItem.Id = 0;
            this.aMainRibbon.ExpandCollapseItem.Name = "";
            this.aMainRibbon.Size = new System.Drawing.Size(890, 50);
            this.aMainRibbon.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 468);
            this.ribbonStatusBar.Size = new System.Drawing.Size(890, 31);
            // 
            // RichTextEditorForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(890, 499);
            this.MinimumSize = new System.Drawing.Size(894, 493);
            this.Name = "RichTextEditorForm";
            this.Text = "RichTextEditorForm";
            ((System.ComponentModel.ISupportInitialize)(this.aMainRibbon)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
