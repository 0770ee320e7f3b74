/*
 * Turns a DevExpress ButtonEdit with its buttons removed into a single-line string field editor.
 * Init clears the buttons and subscribes the private handlers that pass EditValueChanged,
 * EditValueChanging, Enter and Leave on to the Book-level ControlEditor events; before Init
 * nothing is forwarded. The value lives in the control's Text, and InitValue and DefaultValue are
 * kept only as strings to show on request. There is no buffer mode and no loading flag here, so
 * every change is reported as it happens.
 */
using System;
using DevExpress.XtraEditors;
using System.ComponentModel;
using EvlaVia.BookCore.Book;
using DevExpress.XtraEditors.Mask;
using EvlaVia.BookWindows.Editor;
using DevExpress.XtraEditors.Controls;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using System.Windows.Forms;

namespace EvlaVia.BookWindows.Editor.String
{
    [EditorType("Single Line Editor", FieldBaseType.String, true)]
    public class StringEditor : ButtonEdit, IEditor<string>
    {
		private bool _IsDirty = false;

		private Field _Field;

		#region IStringEditor 成员

		public virtual void Init()
		{
            // ButtonEdit starts with a default button; clearing it leaves a plain one-line text
            // box.
            this.Properties.Buttons.Clear();
			this.EditValueChanged += new EventHandler(this.OnEditValueChanged);
			this.EditValueChanging += new ChangingEventHandler(this.OnEditValueChanging);
			this.Enter += new EventHandler(this.OnEnter);
			this.Leave += new EventHandler(this.OnLeave);
		}

		private string _InitValue = "";

		[Category("Book.General")]
		[Browsable(true)]
		public virtual string InitValue
		{
			get { return _InitValue; }
			set { _InitValue = value; }
		}

		private string _DefaultValue = "";

		[Category("Book.General")]
		[Browsable(true)]
		public virtual string DefaultValue
		{
			get { return _DefaultValue; }
			set { _DefaultValue = value; }
		}

		#region IStringEditor 成员

		[Category("Book.General")]
		[Browsable(true)]
		public virtual string CurrentValue
		{
			get
			{
				return (string)this.Text;
			}
			set
			{
				// Assigning only on a real change keeps the control from raising a change event
				// when the same text is set again.
				if (this.Text == value)
				{
					return;
				}
				this.Text = value;
			}
		}

		#endregion


		public virtual void SetEnabled(bool pEnabled)
		{
			this.Enabled = pEnabled;
		}

		public virtual void SetReadonly(bool pReadonly)
		{
			this.Properties.ReadOnly = pReadonly;
		}

		public virtual void SetMaskInput(string pMask)
		{
			// An empty mask turns masking off. Any other string is used as a regular-expression
			// mask; for example, [0-9]{3} accepts exactly three digits.
			if (pMask == "")
			{
				this.Properties.Mask.MaskType = MaskType.None;
				this.Properties.Mask.EditMask = "";
			}
			else
			{
				this.Properties.Mask.MaskType = MaskType.RegEx;
				this.Properties.Mask.EditMask = pMask;
			}
		}

		public virtual void SetDisplayFormat(string pFormat)
		{
			// An empty format shows the text unformatted; anything else is applied as a custom
			// format string.
			if (pFormat == "")
			{
				this.Properties.DisplayFormat.FormatType = FormatType.None;
				this.Properties.DisplayFormat.FormatString = "";
			}
			else
			{
				this.Properties.DisplayFormat.FormatType = FormatType.Custom;
				this.Properties.DisplayFormat.FormatString = pFormat;
			}
		}


		public virtual void SetMaxSize(int pSize)
		{
			this.Properties.MaxLength = pSize;
		}

		public virtual void SetCaption(string pCaption)
		{

		}

		public virtual void SetTooltips(string pTooltips)
		{
			this.ToolTip = pTooltips;
		}

		public virtual void SetTooltipsVisible(bool pVisible)
		{

		}

		public virtual void SetSuperTooltipsEnabled(bool pEnabled)
		{

		}

		public virtual void SetStyle(EditorStyle pStyle)
		{
			EditorStyle.UpdateAppearance(pStyle, this.Properties.Appearance, this.Properties.AppearanceFocused, this.Properties.AppearanceDisabled);
		}

		/// <summary>
		/// All three arguments are ignored, so this editor takes no buffer mode or other options.
		/// </summary>
		public virtual void SetOptions(string pOptions, string pSettings, Object pData)
		{

		}

		public virtual Type GetOptionsType()
		{
			return null;
		}

		#endregion

		#region IEditor 成员
		[BrowsableAttribute(false)]
		[Category("Book.General")]
		public virtual Field Field
		{
			get { return _Field; }
			set { _Field = value; }
		}

		public virtual void ShowEmptyValue()
		{
            // Empty here means the empty string rather than a null value.
            this.Text = "";
		}

		public virtual void ShowInitValue()
		{
            this.Text = this.InitValue;
		}

		public virtual void ShowDefaultValue()
		{
            this.Text = this.DefaultValue;
		}

		public virtual void UndoValue()
		{

		}

		#endregion

		private EventHandler<ControlEditorValueChangedArgs<string>> _ControlEditorValueChanged = delegate { };

		[Browsable(true)]
		[Category("Book.General")]
		public event EventHandler<ControlEditorValueChangedArgs<string>> ControlEditorValueChanged
		{
			add { _ControlEditorValueChanged += value; }
			remove { _ControlEditorValueChanged -= value; }
		}

		private EventHandler<ControlEditorValueChangingArgs<string>> _ControlEditorValueChanging = delegate { };

		[Browsable(true)]
		[Category("Book.General")]
		public event EventHandler<ControlEditorValueChangingArgs<string>> ControlEditorValueChanging
		{
			add { _ControlEditorValueChanging += value; }
			remove { _ControlEditorValueChanging -= value; }
		}

		private EventHandler _ControlEditorEnter = delegate { };

		[Browsable(true)]
		[Category("Book.General")]
		public event EventHandler ControlEditorEnter
		{
			add { _ControlEditorEnter += value; }
			remove { _ControlEditorEnter -= value; }
		}

		private EventHandler _ControlEditorLeave = delegate { };

		[Browsable(true)]
		[Category("Book.General")]
		public event EventHandler ControlEditorLeave
		{
			add { _ControlEditorLeave += value; }
			remove { _ControlEditorLeave -= value; }
		}

		/// <summary>
		/// Leaving only forwards the event, since this editor holds no pending edit to commit.
		/// </summary>
		private void OnLeave(object sender, EventArgs e)
		{
			this._ControlEditorLeave(this, new EventArgs());
		}

		private void OnEnter(object sender, EventArgs e)
		{
			this._ControlEditorEnter(this, new EventArgs());
		}

		private void OnEditValueChanged(object sender, EventArgs e)
		{
			// The cast needs EditValue to be a string or null; a null value is passed on as null.
			this._ControlEditorValueChanged(this, new ControlEditorValueChangedArgs<string>((string)this.EditValue));
		}

		private void OnEditValueChanging(object sender, ChangingEventArgs e)
		{
			// This runs before the control takes the new text, and the same string-or-null cast
			// applies to both values. Nothing here passes a listener's answer back into e, so a
			// listener cannot stop the change.
			this._ControlEditorValueChanging(this, new ControlEditorValueChangingArgs<string>((string)e.OldValue, (string)e.NewValue));
		}

		#region IEditorBase 成员

		[Category("Book.General")]
		[Browsable(false)]
		public virtual bool IsDirty
		{
			get { return _IsDirty; }
		}

		public LayoutOptions GetLayoutOptions()
		{
			return null;
		}

		#endregion
	}
}
