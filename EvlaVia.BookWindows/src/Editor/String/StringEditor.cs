/*
 * A single-line text editor built on a button edit that either buffers edits or reports each
 * change as it happens. In buffered mode, a change only shows the save and cancel buttons and
 * marks the editor as editing. The value is reported later, when the user presses Enter, clicks
 * save or leaves the control; Escape or cancel restores the last committed value. Unbuffered, each
 * change can be vetoed by ValueChanging subscribers and is then reported through ValueChanged.
 * InitValue holds the last committed value and is the baseline for deciding whether to report. The
 * _Loading flag mutes all of this while code sets the text, and Init must run first to create the
 * buttons and hook the handlers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;
using DevExpress.Utils;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.API.Native;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using EvlaVia.BookCore.Book;
using EvlaVia.BookWindows.Editor;

namespace EvlaVia.BookWindows.Editor.String
{
  [EditorType("Single Line Editor", FieldBaseType.String, true)]
  [EditorOptions.EditorOptionAttribute(typeof(StringEditorOptions))]
  public class StringEditor : DevExpress.XtraEditors.ButtonEdit, IEditor<string>, IEditorBase {
    /// <summary>
    /// Per-field settings that SetOptions applies: Casing goes to the control's character casing,
    /// while BufferMode and Font come from the inherited options.
    /// </summary>
    [Serializable]
    public class StringEditorOptions : EditorOptions
    {
      public StringEditorOptions()
        : base()
      {
        Casing = CharacterCasing.Normal;
      }

      private CharacterCasing pCasing;
      [DefaultValue(CharacterCasing.Normal)]
      [DescriptionAttribute("The character casing of the editor")]
      [DisplayName("Character Casing")]
      public CharacterCasing Casing
      {
        get { return pCasing; }
        set { pCasing = value; }
      }
    }

    public StringEditor() : base() { }

    /// <summary>
    /// Leaving the control commits a pending buffered edit rather than discarding it. SaveEdit only
    /// reports a value that differs from InitValue, so leaving without changes raises only the
    /// leave event.
    /// </summary>
    protected internal virtual void OnLeave(object sender, EventArgs e)
    {
      if (_Mode != EditorBufferMode.None)
      {
        SaveEdit();
      }
      ControlEditorLeaveEvent(this, new EventArgs());
    }
    protected internal virtual void OnEnter(object sender, EventArgs e)
    {
      ControlEditorEnterEvent(this, new EventArgs());
    }
    /// <summary>
    /// In buffered mode this only flags an edit in progress. Unbuffered, it reports the new value
    /// and moves InitValue to it, so setting the same value again raises nothing.
    /// </summary>
    protected internal virtual void OnEditValueChanged(object sender, EventArgs e)
    {
      if (_Loading) return;
      if (_Mode != EditorBufferMode.None)
      {
        ShowEditingButton();
        _IsEditing = true;
      }
      else
      {
        if (InitValue != (string)EditValue)
        {
          ControlEditorValueChangedEvent(this, new ControlEditorValueChangedArgs<string>((string)EditValue));
          InitValue = (string)EditValue;
        }
      }
    }
    /// <summary>
    /// The veto is offered only when unbuffered; a subscriber setting Cancel makes the control
    /// reject the new value before it is applied.
    /// </summary>
    protected internal virtual void OnEditValueChanging(object sender, ChangingEventArgs e)
    {
      if (_Loading) return;
      if (_Mode != EditorBufferMode.None) return;
      ControlEditorValueChangingArgs<string> lArgs = new ControlEditorValueChangingArgs<string>((string)e.OldValue, (string)e.NewValue);
      ControlEditorValueChangingEvent(this, lArgs);
      if (lArgs.Cancel) e.Cancel = true;
    }
    /// <summary>
    /// Buttons are told apart by the tags Init assigns, compared case-insensitively. Clicks do
    /// nothing when buffering is off.
    /// </summary>
    protected internal virtual void OnButtonClick(object sender, ButtonPressedEventArgs e)
    {
      if (e.Button.Tag is string)
      {
        if (string.Compare("save", (string)e.Button.Tag, true) == 0)
        {
          if (_Mode != EditorBufferMode.None)
          {
            SaveEdit();
          }
        }
        else if (string.Compare("cancel", (string)e.Button.Tag, true) == 0)
        {
          if (_Mode != EditorBufferMode.None)
          {
            CancelEdit();
          }
        }
      }
    }
    /// <summary>
    /// Enter and Escape act as save and cancel only in buffered mode. Marking them handled keeps
    /// the control from processing the key further.
    /// </summary>
    protected internal virtual void OnKeyDown(object sender, KeyEventArgs e)
    {
      if (_Mode != EditorBufferMode.None)
      {
        if (e.KeyCode == Keys.Return)
        {
          SaveEdit();
          e.Handled = true;
        }
        else if (e.KeyCode == Keys.Escape)
        {
          CancelEdit();
          e.Handled = true;
        }
      }
    }

    /// <summary>
    /// Indices 0 and 1 are the save and cancel buttons, in the order Init adds them.
    /// </summary>
    public void ShowEditingButton()
    {
      Properties.Buttons[0].Visible = true;
      Properties.Buttons[1].Visible = true;
    }
    public void HideEditingButton()
    {
      Properties.Buttons[0].Visible = false;
      Properties.Buttons[1].Visible = false;
    }

    /// <summary>
    /// With pFireEvent false, _Loading makes the change handlers return at once. That means no
    /// veto, no ValueChanged and no editing buttons; CancelEdit relies on this to restore text
    /// silently.
    /// </summary>
    public virtual void SetEditValue(string pValue, bool pFireEvent) {
      if (!pFireEvent) _Loading = true;
      Text = pValue;
      if (!pFireEvent) _Loading = false;
    }
    public virtual string GetEditValue() {
      return Text;
    }

    /// <summary>
    /// Last committed value: SaveEdit and unbuffered changes compare against it and move it
    /// forward, and CancelEdit restores it.
    /// </summary>
    private string _InitValue = "";
    public virtual string InitValue
    {
      get { return _InitValue; }
      set { _InitValue = value; }
    }
    private string _DefaultValue = "";
    public virtual string DefaultValue
    {
      get { return _DefaultValue; }
      set { _DefaultValue = value; }
    }

    /// <summary>
    /// Each event field starts as an empty delegate, so it can be invoked directly without a null
    /// check even when nobody has subscribed.
    /// </summary>
    private EventHandler<ControlEditorValueChangedArgs<string>> ControlEditorValueChangedEvent = delegate { };
    public event EventHandler<ControlEditorValueChangedArgs<string>> ControlEditorValueChanged
    {
        add { ControlEditorValueChangedEvent = (EventHandler<ControlEditorValueChangedArgs<string>>)Delegate.Combine(ControlEditorValueChangedEvent, value); }
        remove { ControlEditorValueChangedEvent = (EventHandler<ControlEditorValueChangedArgs<string>>)Delegate.Remove(ControlEditorValueChangedEvent, value); }
    } 
    private EventHandler<ControlEditorValueChangingArgs<string>> ControlEditorValueChangingEvent = delegate { };
    public event EventHandler<ControlEditorValueChangingArgs<string>> ControlEditorValueChanging
    {
        add { ControlEditorValueChangingEvent = (EventHandler<ControlEditorValueChangingArgs<string>>)Delegate.Combine(ControlEditorValueChangingEvent, value); }
        remove { ControlEditorValueChangingEvent = (EventHandler<ControlEditorValueChangingArgs<string>>)Delegate.Remove(ControlEditorValueChangingEvent, value); }
    }
    private EventHandler ControlEditorEnterEvent = delegate { };
    public event EventHandler ControlEditorEnter
    {
        add { ControlEditorEnterEvent = (EventHandler)Delegate.Combine(ControlEditorEnterEvent, value); }
        remove { ControlEditorEnterEvent = (EventHandler)Delegate.Remove(ControlEditorEnterEvent, value); }
    }
    private EventHandler ControlEditorLeaveEvent = delegate { };
    public event EventHandler ControlEditorLeave
    {
      add { ControlEditorLeaveEvent = (EventHandler)Delegate.Combine(ControlEditorLeaveEvent, value); }
      remove { ControlEditorLeaveEvent = (EventHandler)Delegate.Remove(ControlEditorLeaveEvent, value); }
    }

    private bool _IsDirty = false;
    public virtual bool IsDirty
    {
      get { return _IsDirty; }
    }

    /// <summary>
    /// Starts in buffered mode, so a new editor buffers until SetBufferMode or SetOptions changes
    /// it.
    /// </summary>
    private EditorBufferMode _Mode = EditorBufferMode.Buffer;

    private FieldObject _Field = null;

    private bool _Loading = false;
    private bool _IsEditing = false;
    public virtual bool IsEditing
    {
      get { return _IsEditing; }
    }

    private StringEditorOptions _Options = new StringEditorOptions();

    /// <summary>
    /// The initial empty value is set before the handlers are attached, so it raises no events. The
    /// button tags must match the strings OnButtonClick compares.
    /// </summary>
    public virtual void Init()
    {
      EditValue = "";
      Properties.Buttons.Clear();
      Properties.Buttons.Add(new EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Left, "Save (Enter)"));
      Properties.Buttons.Add(new EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "Cancel (Esc)"));
      Properties.Buttons[0].Tag = "save";
      Properties.Buttons[1].Tag = "cancel";
      HideEditingButton();
      EditValueChanged += new EventHandler(this.OnEditValueChanged);
      EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.OnEditValueChanging);
      Enter += new EventHandler(this.OnEnter);
      Leave += new EventHandler(this.OnLeave);
      ButtonClick += new ButtonPressedEventHandler(this.OnButtonClick);
      KeyDown += new KeyEventHandler(this.OnKeyDown);
    }

    public virtual void SetEnabled(bool pEnabled)
    {
      Enabled = pEnabled;
    }
    /// <summary>
    /// Read-only also disables the save and cancel buttons, so a buffered edit cannot be committed
    /// through them.
    /// </summary>
    public virtual void SetReadonly(bool pReadonly)
    {
      Properties.ReadOnly = pReadonly;
      foreach (EditorButton lButton in Properties.Buttons)
      {
        lButton.Enabled = !pReadonly;
      }
    }

    /// <summary>
    /// An empty mask turns masking off; any other text is used as a regular-expression mask.
    /// </summary>
    public virtual void SetMaskInput(string pMask)
    {
      if (pMask == "")
      {
        Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
        Properties.Mask.EditMask = "";
      }
      else
      {
        Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
        Properties.Mask.EditMask = pMask;
      }
    }

    /// <summary>
    /// An empty format turns display formatting off; any other text is used as a custom format
    /// string.
    /// </summary>
    public virtual void SetDisplayFormat(string pFormat)
    {
      if (pFormat == "")
      {
        Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.None;
        Properties.DisplayFormat.FormatString = "";
      }
      else
      {
        Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
        Properties.DisplayFormat.FormatString = pFormat;
      }
    }

    public virtual void SetMaxSize(int pSize)
    {
      Properties.MaxLength = pSize;
    }

    public virtual void SetCaption(string pCaption)
    {
      ToolTipTitle = pCaption;
    }

    public virtual void SetTooltips(string pTooltips)
    {
      ToolTip = pTooltips;
    }

    public virtual void SetStyle(EditorStyle pStyle)
    {
      EditorStyle.UpdateAppearance(pStyle, Properties.Appearance, Properties.AppearanceFocused, Properties.AppearanceDisabled);
    }

    public virtual short GetMinSize()
    {
      return 1;
    }

    public virtual void OpenDialog()
    {
    }
    public virtual void CloseDialog()
    {
    }

    /// <summary>
    /// Reports the value only if it differs from InitValue, then makes it the new baseline. For
    /// example, with InitValue "abc" and typed "abd", the event carries "abd" and InitValue becomes
    /// "abd"; a second save reports nothing. Buttons are hidden and the editing flag cleared in
    /// either case.
    /// </summary>
    public virtual void SaveEdit()
    {
      if (InitValue != (string)EditValue)
      {
        ControlEditorValueChangedEvent(this, new ControlEditorValueChangedArgs<string>((string)EditValue));
        InitValue = (string)EditValue;
      }
      HideEditingButton();
      _IsEditing = false;
    }
    /// <summary>
    /// Restores the committed value without raising events, then leaves editing state.
    /// </summary>
    public virtual void CancelEdit()
    {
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

    public virtual void SetError(string pError)
    {
      ErrorIcon = System.Drawing.SystemIcons.Error.ToBitmap();
      ErrorText = pError;
    }

    /// <summary>
    /// A null options object, or one that is not StringEditorOptions, is replaced by defaults, so
    /// casing falls back to Normal. The font is replaced only when the options carry one.
    /// </summary>
    public virtual void SetOptions(string pOptions, string pSettings, object pData)
    {
      _Options = pData as StringEditorOptions;
      if (_Options == null) _Options = new StringEditorOptions();
      Properties.CharacterCasing = _Options.Casing;
      SetBufferMode(_Options.BufferMode);
      if (_Options.Font != null)
      Font = _Options.Font;
    }
    public virtual Type GetOptionsType()
    {
      return typeof(StringEditorOptions);
    }

    public virtual LayoutOptions GetLayoutOptions()
    {
      return new LayoutOptions();
    }

    public virtual FieldObject Field {
      set
      {
        _Field = value;
      }
      get {
        return _Field;
      }
    }

    /// <summary>
    /// Text is assigned only when it differs, so no needless change runs through the handlers.
    /// Unlike SetEditValue with pFireEvent false, these setters are not muted, so when unbuffered
    /// they can raise ValueChanged.
    /// </summary>
    public virtual void ShowEmptyValue()
    {
      if (Text == "") return;
            Text = "";
    }
    public virtual void ShowInitValue()
    {
      if (Text == InitValue) return;
      Text = InitValue;
    }
    public virtual void ShowDefaultValue()
    {
      if (Text == DefaultValue) return;
      Text = DefaultValue;
    }

    /// <summary>
    /// Returns the raw edit value, without the string cast the typed accessors use.
    /// </summary>
    public object GetObjectValue()
    {
      return EditValue;
    }
    public void SetObjectValue(object pValue)
    {
      EditValue = pValue;
    }
  }
}
