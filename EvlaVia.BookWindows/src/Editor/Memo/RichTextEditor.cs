/*
 * Rich-text editor control that plugs a DevExpress RichEditControl into the book editor framework,
 * exchanging its value as an RTF string through SetEditValue, GetEditValue and the ControlEditor
 * events. InitValue holds the last committed value. In any buffer mode other than None, typing
 * only marks the editor as editing, and SaveEdit or CancelEdit later commits or restores against
 * InitValue; in None mode each change is reported at once. The _Loading flag mutes change handling
 * while values are set from code. The constructor swaps in a command factory whose file save,
 * save-as, open and new commands call back into this class, so those toolbar actions also report
 * the value and move InitValue.
 */
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.API.Native;
using DevExpress.XtraRichEdit.Commands;
using DevExpress.XtraRichEdit.Services;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace EvlaVia.BookWindows.Editor.Memo
{
    /// <summary>
    /// The value is carried as RtfText, with plain Text used as a fallback only when assigning RTF
    /// throws.
    /// </summary>
    public class RichTextEditor : DevExpress.XtraRichEdit.RichEditControl, IEditor<string>, IEditorBase
    {
        private System.ComponentModel.IContainer components = null;

        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        public RichTextEditor()
        {
            // Runs in the constructor so the command factory is replaced before any toolbar
            // command is created or executed.
            ReplaceRichEditCommandFactoryService(this);

            // Stays None until one of the four wrapped file commands reaches OnCustomAction.
            this.LastCommandId = RichEditCommandId.None;
        }
        #endregion

        #region Event Handler
        /// <summary>
        /// Custom Action Event Args
        /// </summary>
        public class CustomActionArgs : EventArgs
        {
            public RichEditCommandId Id = RichEditCommandId.None;
            public bool CancelExecute = false;
            public CustomActionArgs(RichEditCommandId pId)
            {
                this.Id = pId;
            }
        }

        /// <summary>
        /// Custom Action Event Handler
        /// </summary>
        [Category("GENERAL")]
        public event EventHandler<CustomActionArgs> CustomAction;

        /// <summary>
        /// Custom Action Call
        /// </summary>
        public delegate void CustomActionCall(IRichEditControl pControl, RichEditCommandId pId, ref bool pCancelExecute);
        #endregion

        #region Properties
        /// <summary>
        /// Id of the most recent wrapped file command passed to OnCustomAction, recorded before
        /// that command decides whether to run.
        /// </summary>
        public RichEditCommandId LastCommandId { get; private set; }
        #endregion

        #region Method
        /// <summary>
        /// Leave
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected internal virtual void OnLeave(object sender, EventArgs e)
        {
            // Leaving in a buffered mode commits any pending change through SaveEdit before
            // ControlEditorLeave is raised, so Leave listeners already see the updated InitValue.
            if(this._Mode != EditorBufferMode.None)
            {
                this.SaveEdit();
            }
            this.ControlEditorLeave(this, new EventArgs());
        }

        /// <summary>
        /// Enter
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected internal virtual void OnEnter(object sender, EventArgs e)
        {
            this.ControlEditorEnter(this, new EventArgs());
        }

        /// <summary>
        /// OnEditValueChanged
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected internal virtual void OnEditValueChanged(object sender, EventArgs e)
        {
            // _Loading is true only while SetEditValue runs with pFireEvent false, so values
            // pushed in from code never count as edits.
            if (this._Loading) return;

            // In buffered mode the edit is only flagged here; the value is not reported until
            // SaveEdit.
            if (this._Mode != EditorBufferMode.None)
            {
                this.ShowEditingButton();
                this._IsEditing = true;
            }
            else
            {
                // Unbuffered mode reports at once, but only when the RTF differs from InitValue;
                // InitValue then moves to the new text, so a repeat event with the same content
                // raises nothing.
                if (this.InitValue != this.RtfText)
                {
                    this.ControlEditorValueChanged(this, new ControlEditorValueChangedArgs<string>(this.RtfText));
                    this.InitValue = this.RtfText;
                }
            }
        }

        /// <summary>
        /// OnEditValueChanging
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected internal virtual void OnEditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            if (this._Loading) return;

            // Changing is raised only in None mode; in buffered modes listeners cannot veto single
            // edits, only see the committed result.
            if (this._Mode != EditorBufferMode.None) return;

            // Null old or new values become the empty string, so listeners never receive null.
            string vNew = e.NewValue == null ? "" : Convert.ToString(e.NewValue);
            string vOld = e.OldValue == null ? "" : Convert.ToString(e.OldValue);
            ControlEditorValueChangingArgs<string> vParams = new ControlEditorValueChangingArgs<string>(vOld, vNew);
            this.ControlEditorValueChanging(this, vParams);
            // A listener that sets Cancel on the args cancels the underlying control change.
            if (vParams.Cancel) e.Cancel = true;
        }

        /// <summary>
        /// OnButtonClick
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected internal virtual void OnButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Buttons are told apart by a string Tag; a button with no Tag or a non-string Tag
            // does nothing.
            if (e.Button.Tag is string)
            {
                // The compare ignores case, so a tag of "Save" or "SAVE" matches; both actions are
                // ignored in None mode, where nothing is pending.
                if (string.Compare("save", (string)e.Button.Tag, true) == 0) // Save
                {
                    if (this._Mode != EditorBufferMode.None)
                    {
                        this.SaveEdit();                        
                    }
                }
                else if (string.Compare("cancel", (string)e.Button.Tag, true) == 0) // Cancel
                {
                    if (this._Mode != EditorBufferMode.None)
                    {
                        this.CancelEdit();                        
                    }
                }
            }
        }

        /// <summary>
        /// On Key Down
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected internal virtual void OnKeyDown(object sender, KeyEventArgs e)
        {
            if (this._Mode != EditorBufferMode.None)
            {
                // Return commits and Escape reverts the buffered value; in None mode this handler
                // ignores both keys.
                if (e.KeyCode == Keys.Return) // Save
                {
                    this.SaveEdit();
                }
                else if (e.KeyCode == Keys.Escape) // Cancel
                {
                    this.CancelEdit();
                }
            }
        }
        #endregion

        #region Editing Button
        /// <summary>
        /// Show editing button
        /// </summary>
        public void ShowEditingButton()
        {
        }

        /// <summary>
        /// Hide editing button
        /// </summary>
        public void HideEditingButton()
        {
        }
        #endregion

        #region Command Replace
		private void ReplaceRichEditCommandFactoryService(RichEditControl control)
		{
			// If the control offers no command factory service the method returns and the stock
			// commands stay in place, so the custom save, open and new behaviour is absent.
			IRichEditCommandFactoryService service = control.GetService<IRichEditCommandFactoryService>();
			if (service == null)
				return;
			// The new factory is built on the existing service; each AddCommand maps a file
			// command id to a wrapper that calls OnCustomAction before running and OnCustomDone
			// after.
			CustomRichEditCommandFactoryService factoryService = new CustomRichEditCommandFactoryService(control, service);
			factoryService.AddCommand(RichEditCommandId.FileSave, new CustomSaveDocumentCommand(control,
                new CustomActionCall(this.OnCustomAction), new EventHandler(this.OnCustomDone)));
			factoryService.AddCommand(RichEditCommandId.FileSaveAs, new CustomSaveDocumentAsCommand(control,
                new CustomActionCall(this.OnCustomAction), new EventHandler(this.OnCustomDone)));
			factoryService.AddCommand(RichEditCommandId.FileOpen, new CustomLoadDocumentCommand(control,
                new CustomActionCall(this.OnCustomAction), new EventHandler(this.OnCustomDone)));
			factoryService.AddCommand(RichEditCommandId.FileNew, new CustomCreateEmptyDocumentCommand(control,
                new CustomActionCall(this.OnCustomAction), new EventHandler(this.OnCustomDone)));
			// The old registration is removed before the wrapper is added, so the control resolves
			// its command factory to the wrapper from here on.
			control.RemoveService(typeof(IRichEditCommandFactoryService));
			control.AddService(typeof(IRichEditCommandFactoryService), factoryService);
		}

        /// <summary>
        /// On Custom Action
        /// </summary>
        /// <param name="pId"></param>
        private void OnCustomAction(IRichEditControl pControl, RichEditCommandId pId, ref bool pCancelExecute)
        {
            // Recorded for every wrapped command, including those that go on to run normally.
            this.LastCommandId = pId;
            
            // Save is turned into a value commit: the current RTF is reported and becomes
            // InitValue, and setting the flag skips the base save command entirely.
            if (pId == RichEditCommandId.FileSave)
            {
                this.ControlEditorValueChanged(this, new ControlEditorValueChangedArgs<string>(this.RtfText));
                this.InitValue = this.RtfText;
                pCancelExecute = true;
            }
            else
                pCancelExecute = false;
        }

        /// <summary>
        /// Wraps the save command: ExecuteCore runs the callback first, the base command only if
        /// the callback left the flag false, and the done handler in either case; with no callback,
        /// ExecuteCore does nothing at all.
        /// </summary>
        private class CustomSaveDocumentCommand : SaveDocumentCommand
        {
            CustomActionCall action = null;
            EventHandler done = null;
            public CustomSaveDocumentCommand(IRichEditControl pControl, CustomActionCall pAction, EventHandler pDone = null)
                : base(pControl)
            {
                this.action = pAction;
                this.done = pDone;
            }
            protected override void ExecuteCore()
            {
                if (this.action != null)
                {
                    bool cancelExecute = false;
                    this.action(this.Control, RichEditCommandId.FileSave, ref cancelExecute);
                    if (!cancelExecute)
                    {
                        base.ExecuteCore();
                    }
                    // Done fires even after a cancelled run, so OnCustomDone must cope with
                    // commands whose base logic never executed.
                    if (this.done != null) this.done(this, new EventArgs());
                }
                    
            }
        }
        /// <summary>
        /// Same pattern as the save wrapper, reporting FileSaveAs; OnCustomAction lets it run, so
        /// the base save-as executes before done.
        /// </summary>
        private class CustomSaveDocumentAsCommand : SaveDocumentAsCommand
        {
            CustomActionCall action = null;
            EventHandler done = null;
            public CustomSaveDocumentAsCommand(IRichEditControl pControl, CustomActionCall pAction, EventHandler pDone = null)
                : base(pControl)
            {
                this.action = pAction;
                this.done = pDone;
            }
            protected override void ExecuteCore()
            {
                if (this.action != null)
                {
                    bool cancelExecute = false;
                    this.action(this.Control, RichEditCommandId.FileSaveAs, ref cancelExecute);
                    if (!cancelExecute)
                    {
                        base.ExecuteCore();
                    }
                    if (this.done != null) this.done(this, new EventArgs());
                }
            }
        }
        /// <summary>
        /// Same pattern, reporting FileOpen; the base load runs before done, so OnCustomDone sees
        /// the loaded document.
        /// </summary>
        private class CustomLoadDocumentCommand : LoadDocumentCommand
        {
            CustomActionCall action = null;
            EventHandler done = null;
            public CustomLoadDocumentCommand(IRichEditControl pControl, CustomActionCall pAction, EventHandler pDone = null)
                : base(pControl)
            {
                this.action = pAction;
                this.done = pDone;
            }
            protected override void ExecuteCore()
            {
                if (this.action != null)
                {
                    bool cancelExecute = false;
                    this.action(this.Control, RichEditCommandId.FileOpen, ref cancelExecute);
                    if (!cancelExecute)
                    {
                        base.ExecuteCore();
                    }
                    if (this.done != null) this.done(this, new EventArgs());
                }
            }
        }
        /// <summary>
        /// Same pattern, reporting FileNew; the base command creates the empty document before done
        /// is raised.
        /// </summary>
        private class CustomCreateEmptyDocumentCommand : CreateEmptyDocumentCommand
        {
            CustomActionCall action = null;
            EventHandler done = null;
            public CustomCreateEmptyDocumentCommand(IRichEditControl pControl, CustomActionCall pAction, EventHandler pDone = null)
                : base(pControl)
            {
                this.action = pAction;
                this.done = pDone;
            }
            protected override void ExecuteCore()
            {
                if (this.action != null)
                {
                    bool cancelExecute = false;
                    this.action(this.Control, RichEditCommandId.FileNew, ref cancelExecute);
                    if (!cancelExecute)
                    {
                        base.ExecuteCore();
                    }
                    if (this.done != null) this.done(this, new EventArgs());
                }
            }
        }

        /// <summary>
        /// On Custom Done
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnCustomDone(object sender, EventArgs e)
        {
            // Sender is the wrapper command itself. Trace for Save: OnCustomAction already
            // reported the value and cancelled the base command, so this branch stays empty to
            // avoid a second ControlEditorValueChanged.
            if (sender is CustomSaveDocumentCommand)
            {
            }
            else if (sender is CustomSaveDocumentAsCommand)
            {
                // These branches report without comparing to InitValue, so listeners hear a change
                // even when the RTF is unchanged.
                this.ControlEditorValueChanged(this, new ControlEditorValueChangedArgs<string>(this.RtfText));
                this.InitValue = this.RtfText;
            }
            else if (sender is CustomLoadDocumentCommand)
            {
                // After a file is opened its content becomes the value and the baseline directly,
                // bypassing buffer mode and SaveEdit.
                this.ControlEditorValueChanged(this, new ControlEditorValueChangedArgs<string>(this.RtfText));
                this.InitValue = this.RtfText;
            }
            else if (sender is CustomCreateEmptyDocumentCommand)
            {
                // Listeners receive the RTF of the new empty document, which also becomes
                // InitValue.
                this.ControlEditorValueChanged(this, new ControlEditorValueChangedArgs<string>(this.RtfText));
                this.InitValue = this.RtfText;
            }
        }
        #endregion


        #region IEditorBase Members
        /// <summary>
        /// SetEditValue
        /// </summary>
        /// <param name="pValue"></param>
        /// <param name="pFireEvent"></param>
        public virtual void SetEditValue(string pValue, bool pFireEvent)
        {
            // With pFireEvent false, _Loading mutes OnEditValueChanged and OnEditValueChanging
            // during the assignment; with true, the assignment is handled like a user edit.
            if (!pFireEvent) this._Loading = true;
            
            try
            {
                // If assigning the string as RTF throws, it is stored as plain Text instead.
                this.RtfText = pValue;
            }
            catch (Exception) { this.Text = pValue; }

            if (!pFireEvent) this._Loading = false;
        }
        /// <summary>
        /// GetEditValue
        /// </summary>
        public virtual string GetEditValue()
        {
            // Always the RTF form, even when the value went in through the plain-text fallback.
            return this.RtfText;
        }
        /// <summary>
        /// InitValue
        /// </summary>
        public virtual string InitValue { get; set; }
        /// <summary>
        /// DefaultValue
        /// </summary>
        public virtual string DefaultValue { get; set; }
        /// <summary>
        /// ControlEditorValueChanged Event
        /// </summary>
        public event EventHandler<ControlEditorValueChangedArgs<string>> ControlEditorValueChanged = new EventHandler<ControlEditorValueChangedArgs<string>>(
            (sender, e) => { });
        /// <summary>
        /// ControlEditorValueChanging Event
        /// </summary>
        public event EventHandler<ControlEditorValueChangingArgs<string>> ControlEditorValueChanging = new EventHandler<ControlEditorValueChangingArgs<string>>(
            (sender, e) => { });
        /// <summary>
        /// ControlEditorEnter Event
        /// </summary>
        public event EventHandler ControlEditorEnter = new EventHandler(
            (sender, e) => { });
        /// <summary>
        /// ControlEditorLeave Event
        /// </summary>
        public event EventHandler ControlEditorLeave = new EventHandler(
            (sender, e) => { });
        /// <summary>
        /// IsDirty
        /// </summary>
        public virtual bool IsDirty
        {
            get { return this._IsDirty; }
        }
        private bool _IsDirty = false;
        /// <summary>
        /// Set only by SetEditValue when events are not wanted; the change handlers check it first.
        /// </summary>
        private bool _Loading = false;
        /// <summary>
        /// IsEditing
        /// </summary>
        public virtual bool IsEditing
        {
            get { return this._IsEditing; }
        }
        /// <summary>
        /// True from the first buffered change until SaveEdit or CancelEdit clears it.
        /// </summary>
        private bool _IsEditing = false;
        /// <summary>
        /// Init
        /// </summary>
        public virtual void Init()
        {
            // Each call subscribes the Enter, Leave and KeyDown handlers again, so Init should run
            // once per control or those handlers fire more than once.
            this.Text = "";
            this.ActiveViewType = RichEditViewType.Draft;
            this.HideEditingButton();
            this.Enter += this.OnEnter;
            this.Leave += this.OnLeave;
            this.KeyDown += this.OnKeyDown;
        }
        /// <summary>
        /// SetEnabled
        /// </summary>
        /// <param name="enabled"></param>
        public virtual void SetEnabled(bool pEnabled)
        {
            this.Enabled = pEnabled;
            // SetEnabled and SetReadonly both end here so the file capabilities follow the latest
            // state.
            this.RefreshToolbar();
        }
        /// <summary>
        /// SetReadonly
        /// </summary>
        /// <param name="pReadonly"></param>
        public virtual void SetReadonly(bool pReadonly)
        {
            this.ReadOnly = pReadonly;
            this.RefreshToolbar();
        }
        private void RefreshToolbar()
        {
            if (this.Options != null)
            {
                // Open and SaveAs are allowed only when the control is enabled and not read-only;
                // for example Enabled true with ReadOnly true disables both, while Save and New
                // are left untouched.
                if (this.Enabled && !this.ReadOnly)
                {
                    this.Options.Behavior.Open = DevExpress.XtraRichEdit.DocumentCapability.Enabled;
                    this.Options.Behavior.SaveAs = DevExpress.XtraRichEdit.DocumentCapability.Enabled;
                }
                else
                {
                    this.Options.Behavior.Open = DevExpress.XtraRichEdit.DocumentCapability.Disabled;
                    this.Options.Behavior.SaveAs = DevExpress.XtraRichEdit.DocumentCapability.Disabled;
                }
            }
        }
        /// <summary>
        /// SetMaskInput
        /// </summary>
        /// <param name="pMask"></param>
        public virtual void SetMaskInput(string pMask)
        {
        }
        /// <summary>
        /// SetDisplayFormat
        /// </summary>
        /// <param name="pFormat"></param>
        public virtual void SetDisplayFormat(string pFormat)
        {
        }
        /// <summary>
        /// SetMaxSize
        /// </summary>
        /// <param name="pSize"></param>
        public virtual void SetMaxSize(int pSize)
        {
        }
        /// <summary>
        /// SetCaption
        /// </summary>
        /// <param name="pCaption"></param>
        public virtual void SetCaption(string pCaption)
        {
        }
        /// <summary>
        /// SetTooltips
        /// </summary>
        /// <param name="pTooltips"></param>
        public virtual void SetTooltips(string pTooltips)
        {
        }
        /// <summary>
        /// SetStyle
        /// </summary>
        /// <param name="pStyle"></param>
        public virtual void SetStyle(EditorStyle pStyle)
        {
        }
        /// <summary>
        /// GetMinSize
        /// </summary>
        public virtual short GetMinSize()
        {
            return 1;
        }
        /// <summary>
        /// OpenDialog
        /// </summary>
        public virtual void OpenDialog()
        {
        }
        /// <summary>
        /// CloseDialog
        /// </summary>
        public virtual void CloseDialog()
        {
        }
        /// <summary>
        /// SaveEdit
        /// </summary>
        public virtual void SaveEdit()
        {
            // Raises ControlEditorValueChanged only when the RTF differs from the baseline;
            // afterwards InitValue matches the text either way and the editing flag is cleared.
            if (this.InitValue != this.RtfText)
            {
                this.ControlEditorValueChanged(this, new ControlEditorValueChangedArgs<string>(this.RtfText));
                this.InitValue = this.RtfText;
            }
            this.HideEditingButton();
            this._IsEditing = false;
        }
        /// <summary>
        /// CancelEdit
        /// </summary>
        public virtual void CancelEdit()
        {
            // Restores the baseline with pFireEvent false, so the rollback itself is not treated
            // as an edit and raises no change events.
            this.SetEditValue(this.InitValue, false);
            this.HideEditingButton();
            this._IsEditing = false;
        }
        /// <summary>
        /// Buffered by default; SetBufferMode or the options switch to None for immediate
        /// reporting.
        /// </summary>
        private EditorBufferMode _Mode = EditorBufferMode.Buffer;
        /// <summary>
        /// SetBufferMode
        /// </summary>
        /// <param name="pMode"></param>
        public virtual void SetBufferMode(EditorBufferMode pMode)
        {
            this._Mode = pMode;
        }
        /// <summary>
        /// GetBufferMode
        /// </summary>
        public virtual EditorBufferMode GetBufferMode()
        {
            return this._Mode;
        }
        /// <summary>
        /// SetError
        /// </summary>
        /// <param name="pError"></param>
        public virtual void SetError(string pError)
        {
        }
        /// <summary>
        /// Options type returned by GetOptionsType; it adds no members, so BufferMode and Font come
        /// from EditorOptions.
        /// </summary>
        [Serializable]
        public class RichTextEditorOptions : EditorOptions
        {

        }
        private RichTextEditorOptions _Options = new RichTextEditorOptions();
        /// <summary>
        /// SetOptions
        /// </summary>
        /// <param name="pOptions"></param>
        /// <param name="pData"></param>
        public virtual void SetOptions(string pOptions, string pSettings, object pData)
        {
            // Any pData that is null or not RichTextEditorOptions falls back to default options,
            // which then set the buffer mode.
            this._Options = pData as RichTextEditorOptions;
            if (this._Options == null) this._Options = new RichTextEditorOptions();

            this.SetBufferMode(this._Options.BufferMode);

            // Font is applied only when set, so a null Font keeps the control's current font.
            if (this._Options.Font != null) this.Font = this._Options.Font;
        }
        /// <summary>
        /// GetOptionsType
        /// </summary>
        public virtual Type GetOptionsType()
        {
            return typeof(RichTextEditorOptions);
        }
        /// <summary>
        /// GetLayoutOptions
        /// </summary>
        public virtual LayoutOptions GetLayoutOptions()
        {
            return new LayoutOptions(DevExpress.Utils.Locations.Right, true, new Size(), true);
        }

        private BookCore.Book.FieldObject _Field = null;
        /// <summary>
        /// Field
        /// </summary>
        public virtual BookCore.Book.FieldObject Field
        {
            get { return this._Field; }
            set { this._Field = value; }
        }
        /// <summary>
        /// ShowEmptyValue
        /// </summary>
        public virtual void ShowEmptyValue()
        {
            // The Show methods write the control directly, without _Loading and without touching
            // InitValue or _IsEditing, and skip the write when the content already matches.
            if (this.Text == "") return;
            this.Text = "";
        }
        /// <summary>
        /// ShowInitValue
        /// </summary>
        public virtual void ShowInitValue()
        {
            if (this.RtfText == this.InitValue) return;
            this.RtfText = this.InitValue;
        }
        /// <summary>
        /// ShowDefaultValue
        /// </summary>
        public virtual void ShowDefaultValue()
        {
            if (this.RtfText == this.DefaultValue) return;
            this.RtfText = this.DefaultValue;
        }
        /// <summary>
        /// GetObjectValue
        /// </summary>
        /// <returns></returns>
        public Object GetObjectValue()
        {
            // Same RTF value as GetEditValue, returned as object.
            return this.RtfText;
        }
        /// <summary>
        /// SetObjectValue
        /// </summary>
        /// <param name="pValue"></param>
        public void SetObjectValue(Object pValue)
        {
            try
            {
                // Same RTF-then-plain-text fallback as SetEditValue, but with no _Loading guard
                // around it.
                this.RtfText = (string)pValue;
            }
            catch (Exception) { this.Text = (string)pValue; }
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            // Disposes the components container, when one exists, before the base control.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
    }
}
