/*
 * Turns a DevExpress memo box into a string field editor whose behavior depends on its buffer
 * mode. In any mode other than None, typing only marks the editor as editing. The change is
 * committed by leaving the control, pressing Return or the "save" button, and rolled back by
 * Escape or the "cancel" button. Committing raises ControlEditorValueChanged only when the text
 * differs from InitValue, then makes that text the new InitValue. In None mode, each edit raises
 * ControlEditorValueChanging, which can veto it, and then ControlEditorValueChanged at once. Init
 * must run first to hook up the control's events, and _Loading keeps programmatic loads from
 * raising any of them.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System.Windows.Forms;
using EvlaVia.BookCore.Book;

namespace EvlaVia.BookWindows.Editor.Memo
{
    using String = System.String;
    using Boolean = System.Boolean;
    #region Class MemoEditor
    /// <summary>
    /// The options attribute names MemoEditorOptions, the same type GetOptionsType returns and
    /// SetOptions expects in pData.
    /// </summary>
    [EditorType("Memo Editor", FieldBaseType.String, true),
    EditorOptions.EditorOptionAttribute(typeof(MemoEditor.MemoEditorOptions))]
    public class MemoEditor : MemoEdit, IEditor<String>, IEditorBase
    {
        #region Option
        //选项类。
        [Serializable]
        public class MemoEditorOptions : EditorOptions
        {
        }
        #endregion

        #region Field
        private Boolean _IsDirty = false;

        /// <summary>
        /// Last committed text: the baseline that SaveEdit and the None-mode change handler compare
        /// against, and the value CancelEdit restores.
        /// </summary>
        private String _InitValue;

        private String _DefaultValue;

        /// <summary>
        /// Starts in Buffer mode, so edits are held until committed unless SetOptions or
        /// SetBufferMode chooses None.
        /// </summary>
        private EditorBufferMode _Mode = EditorBufferMode.Buffer;

        private FieldObject _Field = null;
        /// <summary>
        /// Set only while SetEditValue writes text without events; the change and changing handlers
        /// return at once while it is true.
        /// </summary>
        private Boolean _Loading = false;
        /// <summary>
        /// True from the first buffered edit until SaveEdit or CancelEdit.
        /// </summary>
        private Boolean _IsEditing = false;
        //
        private MemoEditorOptions _Options = new MemoEditorOptions();

        private System.ComponentModel.IContainer components = null;
        #endregion

        #region Public Events

        #region Value
        /// <summary>
        /// Value changed event.
        /// </summary>
        private EventHandler<ControlEditorValueChangedArgs<String>> _ControlEditorValueChanged = delegate { };
        /// <summary>
        /// The backing delegates start as empty delegates, so the editor can raise its events with
        /// no subscribers without a null check.
        /// </summary>
        public event EventHandler<ControlEditorValueChangedArgs<String>> ControlEditorValueChanged
        {
            add { _ControlEditorValueChanged += value; }
            remove { _ControlEditorValueChanged -= value; }
        }


        /// <summary>
        /// Value changing event.
        /// </summary>
        private EventHandler<ControlEditorValueChangingArgs<String>> _ControlEditorValueChanging = delegate { };
        public event EventHandler<ControlEditorValueChangingArgs<String>> ControlEditorValueChanging
        {
            add { _ControlEditorValueChanging += value; }
            remove { _ControlEditorValueChanging -= value; }
        }
        #endregion

        #region Enter&Leave
        private EventHandler _ControlEditorEnter = delegate { };
        public event EventHandler ControlEditorEnter
        {
            add { _ControlEditorEnter += value; }
            remove { _ControlEditorEnter -= value; }
        }

        private EventHandler _ControlEditorLeave = delegate { };
        public event EventHandler ControlEditorLeave
        {
            add { _ControlEditorLeave += value; }
            remove { _ControlEditorLeave -= value; }
        }

        #endregion

        #endregion

        #region ProtectedEvent

        /// <summary>
        /// Event Leave.
        /// </summary>
        protected internal virtual void OnLeave(object sender, EventArgs e)
        {
            //主动保存。
            if (_Mode != EditorBufferMode.None)
            {
                // Pending buffered text is committed before the Leave event is raised, so Leave
                // subscribers already see the saved value.
                SaveEdit();
            }
            _ControlEditorLeave(this, new EventArgs());
        }

        /// <summary>
        /// Event enter.
        /// </summary>
        protected internal virtual void OnEnter(object sender, EventArgs e)
        {
            _ControlEditorEnter(this, new EventArgs());
        }



        /// <summary>
        /// Event EditValueChanged.
        /// </summary>
        protected internal virtual void OnEditValueChanged(object sender, EventArgs e)
        {
            // Programmatic loads through SetEditValue(…, false) neither mark editing nor raise
            // events.
            if (_Loading == true) return;

            if (_Mode != EditorBufferMode.None)
            {
                ShowEditingButton();
                _IsEditing = true;
            }
            else
            {
                // In None mode, each real change is reported at once. InitValue starts as null, so
                // the first edit always differs: for example, text "a" fires the event and
                // InitValue becomes "a", while retyping the same text fires nothing.
                if (InitValue != this.Text)
                {
                    _ControlEditorValueChanged(this, new ControlEditorValueChangedArgs<String>(this.Text));
                    InitValue = this.Text;
                }
            }
        }

        /// <summary>
        /// EditValueChanging event.
        /// </summary>
        protected internal virtual void OnEditValueChanging(object sender, ChangingEventArgs e)
        {
            if (_Loading == true) return;

            // Vetoing applies only in None mode; buffered edits can instead be undone with
            // CancelEdit.
            if (_Mode != EditorBufferMode.None) return;

            // A null old or new value is passed to subscribers as "", so handlers never receive
            // null.
            String oNewValue = e.NewValue == null ? "" : Convert.ToString(e.NewValue);
            String oOldValue = e.OldValue == null ? "" : Convert.ToString(e.OldValue);

            ControlEditorValueChangingArgs<String> oEventArgs = new ControlEditorValueChangingArgs<String>(oOldValue, oNewValue);
            _ControlEditorValueChanging(this, oEventArgs);
            // If any subscriber cancels, the control's own change is cancelled and its text stays
            // as it was.
            if (oEventArgs.Cancel == true) e.Cancel = true;
        }
        #endregion

        #region Event Button Click
        /// <summary>
        /// Event button click.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected internal virtual void OnButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Only buttons with a string Tag are handled, compared case-insensitively, so "Save"
            // and "SAVE" both commit; other buttons are ignored.
            if (e.Button.Tag is String)
            {
                if (String.Compare("save", (String)e.Button.Tag, true) == 0)
                {
                    //保存按钮
                    if (_Mode != EditorBufferMode.None)
                    {
                        SaveEdit();
                    }
                }
                else if (String.Compare("cancel", (String)e.Button.Tag, true) == 0)
                {
                    //取消按钮
                    if (_Mode != EditorBufferMode.None)
                    {
                        CancelEdit();
                    }
                }
            }
        }

        #endregion

        #region Event KeyDown
        /// <summary>
        /// Event key down.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected internal virtual void OnKeyDown(object sender, KeyEventArgs e)
        {
            // Return commits and Escape reverts only in buffered modes. The key is not marked as
            // handled, so the control still processes it.
            if (_Mode != EditorBufferMode.None)
            {
                if (e.KeyCode == Keys.Return)
                {
                    //回车保存。
                    SaveEdit();
                }
                else if (e.KeyCode == Keys.Escape)
                {
                    //esc取消。
                    CancelEdit();
                }
            }
            
        }
        #endregion

        #region EditOperation
        public void ShowEditingButton()
        {
            
        }

        public void HideEditingButton()
        {
            
        }
        #endregion

        #region ValueOperation
        /// <summary>
        /// With pFireEvent false, the text is written under _Loading, so no events fire and editing
        /// is not marked. InitValue is not touched, so callers must set it separately when the
        /// loaded text should become the baseline.
        /// </summary>
        public virtual void SetEditValue(String pValue, Boolean pFireEvent)
        {
            if (pFireEvent == false) _Loading = true;
            this.Text = pValue;
            if (pFireEvent == false) _Loading = false;
        }

        public virtual String GetEditValue()
        {
            return this.Text;
        }

        public virtual String InitValue
        {
            get
            {
                return _InitValue;
            }
            set
            {
                _InitValue = value;
            }
        }

        public virtual String DefaultValue
        {
            get
            {
                return _DefaultValue;
            }
            set
            {
                _DefaultValue = value;
            }
        }

        #endregion

        //是否保存脏数据。
        public virtual Boolean IsDirty { get { return _IsDirty; } }

        //是否处于正在编辑状态。
        public virtual Boolean IsEditing { get { return _IsEditing; } }

        #region SetPropertyOperation
        /// <summary>
        /// Call this only once; each call subscribes the handlers again, so a second call would
        /// raise every event twice. Text is cleared before the handlers are attached, so the
        /// clearing raises nothing.
        /// </summary>
        public virtual void Init()
        {
            this.Text = "";
            HideEditingButton();
            this.EditValueChanged += new EventHandler(OnEditValueChanged);
            this.EditValueChanging += new ChangingEventHandler(OnEditValueChanging);
            this.Enter += new EventHandler(OnEnter);
            this.Leave += new EventHandler(OnLeave);
            this.KeyDown += new KeyEventHandler(OnKeyDown);
        }

        public virtual void SetEnabled(Boolean pEnabled)
        {
            this.Enabled = pEnabled;
        }

        public virtual void SetReadonly(Boolean pReadonly)
        {
            this.Properties.ReadOnly = pReadonly;
        }

        public virtual void SetMaskInput(String pMask)
        {

        }

        public virtual void SetDisplayFormat(String pFormat)
        {

        }

        public virtual void SetMaxSize(int pSize)
        {
            
        }

        public virtual void SetCaption(String pCaption)
        {
            this.ToolTipTitle = pCaption;
        }

        public virtual void SetTooltips(String pTooltips)
        {
            this.ToolTip = pTooltips;
        }

        public virtual void SetStyle(EditorStyle pStyle)
        {
            // Delegates to EditorStyle, passing the normal, focused and disabled appearances in
            // that order.
            EditorStyle.UpdateAppearance(pStyle, this.Properties.Appearance, this.Properties.AppearanceFocused, this.Properties.AppearanceDisabled);
        }

        public virtual Int16 GetMinSize()
        {
            return 1;
        }
        #endregion

        #region EditAction
        public virtual void OpenDialog()
        {

        }

        public virtual void CloseDialog()
        {

        }

        /// <summary>
        /// Comparing with InitValue keeps an unchanged commit, such as leaving without typing, from
        /// raising ControlEditorValueChanged.
        /// </summary>
        public virtual void SaveEdit()
        {
            if (this.InitValue != this.Text)
            {
                _ControlEditorValueChanged(this, new ControlEditorValueChangedArgs<String>(this.Text));
                InitValue = this.Text;
            }
            HideEditingButton();
            _IsEditing = false;
        }

        public virtual void CancelEdit()
        {
            // Restores the last committed text silently, so cancelling raises no change events.
            SetEditValue(InitValue, false);
            HideEditingButton();
            _IsEditing = false;
        }

        public virtual void SetBufferMode(EditorBufferMode pMode)
        {
            _Mode = pMode;
        }

        public virtual EditorBufferMode GetBufferMode()
        {
            return _Mode;
        }
        #endregion

        public virtual void SetError(String pError)
        {
            // A fresh bitmap is created from the system error icon on each call.
            this.ErrorIcon = System.Drawing.SystemIcons.Error.ToBitmap();
            this.ErrorText = pError;
        }

        #region implements IEditorBase
        public virtual void SetOptions(String pOptions, String pSettings, Object pData)
        {
            // Any pData that is not MemoEditorOptions, including null, is replaced by default
            // options.
            _Options = pData as MemoEditorOptions;
            if (_Options == null) _Options = new MemoEditorOptions();

            // The buffer mode always comes from the options, so SetOptions overrides any earlier
            // SetBufferMode call.
            SetBufferMode(_Options.BufferMode);

            // The control keeps its current font unless the options carry one.
            if (_Options.Font != null) this.Font = _Options.Font;
        }
        public virtual Type GetOptionsType()
        {
            return typeof(MemoEditorOptions);
        }
        #endregion

        public virtual FieldObject Field
        {
            get { return _Field; }
            set
            {
                _Field = value;
            }
        } 

        #region Method ShowEmptyValue
        //显示空值。
        public virtual void ShowEmptyValue()
        {
            // The early return avoids setting Text when nothing changes. Otherwise the write goes
            // through the change handlers, because _Loading is not set: it marks editing in
            // buffered mode and raises ControlEditorValueChanged in None mode.
            if (this.Text == "") return;
            this.Text = ""; 
        }

        public virtual void ShowInitValue()
        {
            // Like ShowEmptyValue, this write is not silent and goes through the same change
            // handling.
            if (this.Text == this.InitValue) return;
            this.Text = this.InitValue;
        }

        public virtual void ShowDefaultValue()
        {
            if (this.Text == this.DefaultValue) return;
            this.Text = this.DefaultValue; 
        }
        #endregion

        #region Layout
        public virtual LayoutOptions GetLayoutOptions()
        {
            return new LayoutOptions(DevExpress.Utils.Locations.Right, true, new System.Drawing.Size(), true);

        }
        #endregion

        public object GetObjectValue()
        {
            return this.EditValue;
        }

        /// <summary>
        /// Unlike SetEditValue, this does not set _Loading, so the write goes through the change
        /// handlers.
        /// </summary>
        public void SetObjectValue(Object pValue)
        {
            this.EditValue = pValue;
        }

        #region Constructor&Dispose
        #region Constructor
        public MemoEditor() : base()
        {
        }
        #endregion

        #region Dispose
        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(Boolean disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
        #endregion

        #region 设计器生成的代码

        /// <summary> 
        ///设计器支持所需的方法 - 不要使用代码编辑器修改
        ///此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
        #endregion
    }
    #endregion
}
