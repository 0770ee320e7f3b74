/*
 * Provides a base dialog that hosts one user control in a filling main panel, above a bottom strip
 * with Save and Cancel buttons. Callers add content with AddBaseControl and can fit the window to
 * that content's captured size with ResetToControlSize. After the dialog closes they read IsSave
 * to learn whether Save was clicked. When FormKey is non-empty, the last normal-state bounds are
 * tracked through the size and location events and stored as comma-separated text on close.
 * ResetSavedLocationSize reads that text back and applies it.
 */
namespace EvlaVia.BookWindows.Base {
    using System;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;
    using System.Drawing;
    using System.ComponentModel;
    using EvlaVia.BookWindows.General;



    public class BaseNormalForm : XtraForm {
        private SimpleButton aSave;
        private SimpleButton aCancel;
        /// <summary>
        /// Derived forms and the same assembly can reach this panel directly, as well as through
        /// AddBaseControl.
        /// </summary>
        protected internal PanelControl aMainPanel;
        private PanelControl aCommandPanel;
        /// <summary>
        /// Save sets this to true and Cancel sets it to false; derived code can also set it through
        /// IsSave. Closing the window any other way leaves it unchanged.
        /// </summary>
        private bool _IsSave = false;
        /// <summary>
        /// Until one of the size or location handlers records bounds, this is the empty rectangle,
        /// which would be saved as 0,0,0,0.
        /// </summary>
        private Rectangle _LastRect = new Rectangle();

        /// <summary>
        /// Control 원본 사이즈
        /// </summary>
        Size _ControlOriginalSize;
        public Size ControlOriginalSize { get => _ControlOriginalSize; set => _ControlOriginalSize = value; }

        string _FormKey;
        //폼 아이디
        public string FormKey { get => _FormKey; set => _FormKey = value; }

        public BaseNormalForm()
            : base() {
            InitializeComponent();
            // With an empty key, the window position is neither saved nor restored until a caller
            // assigns one.
            this.FormKey = "";
            this.ControlOriginalSize = new Size();
        }

        /// <summary>
        /// The control is only detached, not disposed, and ControlOriginalSize keeps its last
        /// captured value.
        /// </summary>
        public virtual void RemovePanel(BaseThreadUserControl pBasePanel) {
            this.aMainPanel.Controls.Remove(pBasePanel);
        }

        /// <summary>
        /// ControlOriginalSize reflects only the most recently added control.
        /// </summary>
        public virtual void AddBaseControl(BaseThreadUserControl pControl) {
            // The size is captured before docking with Fill resizes the control, so
            // ResetToControlSize can restore it.
            this.ControlOriginalSize = pControl.Size;
            this.aMainPanel.Controls.Add(pControl);
            pControl.Dock = DockStyle.Fill;
        }

        /// <summary>
        /// After this call the Save button is no longer the accept button, and Enter or Escape can
        /// only go to the Cancel button, whose DialogResult changes. With pIsAccept true and
        /// pIsCancel false, Enter closes the dialog with OK through aCancel, while aCancel_Click
        /// still sets IsSave to false.
        /// </summary>
        public void ResetOneButtonOnly(bool pIsAccept, bool pIsCancel) {
            if (pIsAccept) {
                this.AcceptButton = this.aCancel;
                this.aCancel.DialogResult = DialogResult.OK;
            } else
                this.AcceptButton = null;
            // If both flags are true, this branch runs last, so the button ends up with
            // DialogResult.Cancel.
            if (pIsCancel) {
                this.CancelButton = this.aCancel;
                this.aCancel.DialogResult = DialogResult.Cancel;
            } else
                this.CancelButton = null;
        }

        public void ResetToControlSize() {
            // The space outside the main panel is kept and the main area is set to the control's
            // size. For example, with ClientSize 577x380, aMainPanel 577x340 and a captured size
            // of 600x400, the new ClientSize is 600x440, so the 40-pixel command strip remains.
            this.ClientSize = new Size(this.ClientSize.Width - this.aMainPanel.Width + this.ControlOriginalSize.Width,
                this.ClientSize.Height - this.aMainPanel.Height + this.ControlOriginalSize.Height);
        }

        public void ResetSavedLocationSize() {
            // An empty FormKey turns off both saving and restoring of the window position.
            if (!string.IsNullOrEmpty(this.FormKey)) {
                string lTempString = Registry.GetUserKey("Windows", this.FormKey, "");
                if (!string.IsNullOrEmpty(lTempString)) {
                    // Only the first four parts are used; any extra parts are ignored.
                    string[] lArray = lTempString.Split(",".ToCharArray());
                    // The stored value is "left,top,width,height", for example "100,50,577,380".
                    // With fewer than four parts, the saved value is ignored.
                    if (lArray.Length >= 4) {
                        try {
                            // StartPosition is set to Manual first so the restored Location takes
                            // effect instead of CenterScreen.
                            this.StartPosition = FormStartPosition.Manual;
                            // If a part is not a number, the exception is swallowed. When only the
                            // size parts fail, the new Location has already been applied and
                            // stays.
                            this.Location = new Point(Convert.ToInt32(lArray[0]), Convert.ToInt32(lArray[1]));
                            this.Size = new Size(Convert.ToInt32(lArray[2]), Convert.ToInt32(lArray[3]));
                        } catch (Exception) { }
                    }
                }
            }
        }

        #region public property
        [Category("GENERAL")]
        public bool IsSave {
            get { return this._IsSave; }
            // Derived forms can mark a save from their own code paths without the button being
            // clicked.
            protected internal set { this._IsSave = value; }
        }

        [Category("GENERAL")]
        public string SaveButtonText {
            get { return this.aSave.Text; }
            set { this.aSave.Text = value; }
        }

        [Category("GENERAL")]
        public string CancelButtonText {
            get { return this.aCancel.Text; }
            set { this.aCancel.Text = value; }
        }

        [Category("GENERAL")]
        public bool SaveButtonVisible {
            get { return this.aSave.Visible; }
            set { this.aSave.Visible = value; }
        }

        [Category("GENERAL")]
        public bool CancelButtonVisible {
            get { return this.aCancel.Visible; }
            set { this.aCancel.Visible = value; }
        }

        [Category("GENERAL")]
        public bool SaveButtonEnabled {
            get { return this.aSave.Enabled; }
            set { this.aSave.Enabled = value; }
        }

        [Category("GENERAL")]
        public bool CancelButtonEnabled {
            get { return this.aCancel.Enabled; }
            set { this.aCancel.Enabled = value; }
        }

        [Category("GENERAL")]
        public bool CommandPanelVisible {
            get { return this.aCommandPanel.Visible; }
            set { this.aCommandPanel.Visible = value; }
        }
        #endregion

        #region private form event
        /// <summary>
        /// DialogResult is not set here; the button's own DialogResult closes a modal dialog. That
        /// is Cancel by default, or OK after ResetOneButtonOnly.
        /// </summary>
        private void aCancel_Click(object sender, EventArgs e) {
            this._IsSave = false;
        }

        private void aSave_Click(object sender, EventArgs e) {
            this._IsSave = true;
            // Setting DialogResult closes a modal dialog with OK, and IsSave stays true for the
            // caller to read.
            this.DialogResult = DialogResult.OK;
        }

        System.ComponentModel.IContainer components = null;

        private void BaseNormalForm_FormClosing(object sender, FormClosingEventArgs e) {
        }

        //폼위치 저장
        private void BaseNormalForm_FormClosed(object sender, FormClosedEventArgs e) {
            if (!string.IsNullOrEmpty(this.FormKey)) {
                // Saves the last normal bounds in the order that ResetSavedLocationSize reads them
                // back.
                Registry.SaveUserKey("Windows", this.FormKey, string.Format("{0},{1},{2},{3}", this._LastRect.Left, this._LastRect.Top, this._LastRect.Width, this._LastRect.Height));
            }
        }

        private void BaseNormalForm_SizeChanged(object sender, EventArgs e) {
            // Bounds are recorded only in the Normal state, so a maximized or minimized window
            // saves its last normal position and size.
            if (this.WindowState == FormWindowState.Normal)
                this._LastRect = new Rectangle(this.Location, this.Size);
        }

        private void BaseNormalForm_LocationChanged(object sender, EventArgs e) {
            // Recording here as well means a move without a resize is also saved.
            if (this.WindowState == FormWindowState.Normal)
                this._LastRect = new Rectangle(this.Location, this.Size);
        }

        //dispose
        protected override void Dispose(bool disposing) {
            if (disposing && (this.components != null)) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The command panel docks to the bottom and the main panel fills the rest. WinForms docks
        /// later-added controls first, so adding aMainPanel before aCommandPanel lets the strip
        /// claim its 40 pixels before Fill takes what remains. By default Save answers Enter, and
        /// Cancel answers Escape with DialogResult.Cancel.
        /// </summary>
        private void InitializeComponent() {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(BaseNormalForm));
            this.aSave = new SimpleButton();
            this.aCancel = new SimpleButton();
            this.aMainPanel = new PanelControl();
            this.aCommandPanel = new PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.aMainPanel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aCommandPanel)).BeginInit();
            this.aCommandPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // aSave
            // 
            this.aSave.Anchor = ((AnchorStyles.Bottom | AnchorStyles.Right));
            this.aSave.Location = new Point(411, 8);
            this.aSave.Name = "aSave";
            this.aSave.Size = new Size(75, 23);
            this.aSave.TabIndex = 0;
            this.aSave.Text = "Save";
            this.aSave.Click += new EventHandler(this.aSave_Click);
            // 
            // aCancel
            // 
            this.aCancel.Anchor = ((AnchorStyles.Bottom | AnchorStyles.Right));
            this.aCancel.DialogResult = DialogResult.Cancel;
            this.aCancel.Location = new Point(492, 8);
            this.aCancel.Name = "aCancel";
            this.aCancel.Size = new Size(75, 23);
            this.aCancel.TabIndex = 1;
            this.aCancel.Text = "Cancel";
            this.aCancel.Click += new EventHandler(this.aCancel_Click);
            // 
            // aMainPanel
            // 
            this.aMainPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.aMainPanel.Dock = DockStyle.Fill;
            this.aMainPanel.Location = new Point(0, 0);
            this.aMainPanel.Name = "aMainPanel";
            this.aMainPanel.Size = new Size(577, 340);
            this.aMainPanel.TabIndex = 0;
            // 
            // aCommandPanel
            // 
            this.aCommandPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.aCommandPanel.Controls.Add(this.aCancel);
            this.aCommandPanel.Controls.Add(this.aSave);
            this.aCommandPanel.Dock = DockStyle.Bottom;
            this.aCommandPanel.Location = new Point(0, 340);
            this.aCommandPanel.Name = "aCommandPanel";
            this.aCommandPanel.Size = new Size(577, 40);
            this.aCommandPanel.TabIndex = 1;
            // 
            // BaseNormalForm
            // 
            this.AcceptButton = this.aSave;
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.aCancel;
            this.ClientSize = new Size(577, 380);
            this.Controls.Add(this.aMainPanel);
            this.Controls.Add(this.aCommandPanel);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "BaseNormalForm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "BaseNormalForm";
            this.FormClosing += new FormClosingEventHandler(this.BaseNormalForm_FormClosing);
            this.FormClosed += new FormClosedEventHandler(this.BaseNormalForm_FormClosed);
            this.LocationChanged += new EventHandler(this.BaseNormalForm_LocationChanged);
            this.SizeChanged += new EventHandler(this.BaseNormalForm_SizeChanged);
            ((System.ComponentModel.ISupportInitialize)(this.aMainPanel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aCommandPanel)).EndInit();
            this.aCommandPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
