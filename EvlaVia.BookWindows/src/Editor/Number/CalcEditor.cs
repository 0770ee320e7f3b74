/*
 * Wraps a DevExpress calculator edit as a decimal field editor and passes its focus and value
 * events on to the Book-level ControlEditor events. Init must run first, because it subscribes the
 * private handlers to EditValueChanged, EditValueChanging, Enter and Leave. Two flags control that
 * forwarding. _Loading is raised by SetEditValue when no event is wanted and mutes both value
 * events. A buffer mode other than None holds changes back and only marks _IsEditing. A held
 * change is committed on Leave or SaveEdit, compared against InitValue and reported once, while
 * CancelEdit restores InitValue without an event.
 */
using System;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using DevExpress.Utils;
using EvlaVia.BookCore.Book;
using EvlaVia.BookWindows.Editor;
using System.ComponentModel;
using DevExpress.XtraEditors.Mask;

namespace EvlaVia.BookWindows.Editor.Number
{
    using Field = EvlaVia.BookCore.Book.FieldObject;
	[EditorType("Calculator Editor", FieldBaseType.Number, false)]
	public class CalcEditor : CalcEdit, IEditor<Decimal>
	{
		/// <summary>
		/// Last committed value in buffer mode: SaveEdit compares Value against it and CancelEdit
		/// shows it again.
		/// </summary>
		private Decimal _InitValue = 0;
		private Decimal _DefaultValue = 0;
		private bool _IsDirty = false;

		private Field _Field;
		private EditorBufferMode _Mode = EditorBufferMode.None;
		private bool _Loading = false;
		private bool _IsEditing = false;

		/// <summary>
		/// Each event field starts as an empty delegate, so the handlers can invoke it without a
		/// null check even when nobody has subscribed; the add and remove accessors combine onto
		/// this field.
		/// </summary>
		private EventHandler<ControlEditorValueChangedArgs<Decimal>> _ControlEditorValueChanged = delegate { };

		[Browsable(true)]
		[Category("Book.General")]
		public event EventHandler<ControlEditorValueChangedArgs<Decimal>> ControlEditorValueChanged
		{
			add { _ControlEditorValueChanged += value; }
			remove { _ControlEditorValueChanged -= value; }
		}

		private EventHandler<ControlEditorValueChangingArgs<Decimal>> _ControlEditorValueChanging = delegate { };

		[Browsable(true)]
		[Category("Book.General")]
		public event EventHandler<ControlEditorValueChangingArgs<Decimal>> ControlEditorValueChanging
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

		#region IEditor 成员

		[Category("Book.General")]
		[Browsable(true)]
		public virtual Decimal InitValue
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

		[Category("Book.General")]
		[Browsable(true)]
		public virtual Decimal DefaultValue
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

		[Category("Book.General")]
		[Browsable(true)]
		public virtual Decimal CurrentValue
		{
			get
			{
				return this.Value;
			}
			set
			{
				// Assigning only on a real change keeps the control from raising EditValueChanged,
				// and so ControlEditorValueChanged, when the same number is set again.
				if (this.Value == value)
				{
				}
				else
				{
					this.Value = value;
				}
			}
		}

		#endregion

		#region IEditorBase 成员
		[Category("Book.General")]
		[Browsable(false)]
		public virtual bool IsDirty
		{
			get { return _IsDirty; }
		}

		public virtual void Init()
		{
			// Until this runs, none of the ControlEditor events are raised; calling it twice
			// subscribes each handler twice and so doubles every notification.
			this.EditValueChanged += new EventHandler(this.OnEditValueChanged);
			this.EditValueChanging += new ChangingEventHandler(this.OnEditValueChanging);
			this.Enter += new EventHandler(this.OnEnter);
			this.Leave += new EventHandler(this.OnLeave);
		}

		public LayoutOptions GetLayoutOptions()
		{
			return null;
		}

		private void OnLeave(object sender, EventArgs e)
		{
			// Leaving the control is where a held edit is committed; SaveEdit itself does nothing
			// unless a change was recorded.
			if (_Mode != EditorBufferMode.None) SaveEdit();
			this._ControlEditorLeave(this, new EventArgs());
		}

		private void OnEnter(object sender, EventArgs e)
		{
			this._ControlEditorEnter(this, new EventArgs());
		}

		private void OnEditValueChanged(object sender, EventArgs e)
		{
			// _Loading is true only inside SetEditValue with pFireEvent false.
			if (_Loading) return;
			// In buffer mode the change is only noted and reported later by SaveEdit. For example,
			// with InitValue 5 the user types 7: no event now, then on Leave InitValue becomes 7
			// and one event carries 7.
			if (_Mode != EditorBufferMode.None)
			{
				_IsEditing = true;
				return;
			}
			// Convert.ToDecimal turns a null EditValue into 0, so listeners get 0 rather than
			// null.
			this._ControlEditorValueChanged(this, new ControlEditorValueChangedArgs<Decimal>(Convert.ToDecimal(this.EditValue)));
		}

		private void OnEditValueChanging(object sender, ChangingEventArgs e)
		{
			// While edits are held back in buffer mode, Changing listeners are not told at all.
			if (_Loading || _Mode != EditorBufferMode.None) return;
			this._ControlEditorValueChanging(this, new ControlEditorValueChangingArgs<Decimal>(Convert.ToDecimal(e.OldValue), Convert.ToDecimal(e.NewValue)));
		}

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
			// An empty pMask clears the edit mask; any other string becomes the mask as given.
			if (pMask == "")
			{
				this.Properties.Mask.EditMask = "";
			}
			else
			{
				this.Properties.Mask.EditMask = pMask;
			}
		}

		public virtual void SetDisplayFormat(string pFormat)
		{
			// An empty format falls back to plain numeric display; anything else is applied as a
			// custom format string.
			if (pFormat == "")
			{
				this.Properties.DisplayFormat.FormatType = FormatType.Numeric;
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

		public virtual void SetOptions(string pOptions, string pSettings, Object pData)
		{
			// Only an EditorOptions payload has an effect, and only its BufferMode; pOptions,
			// pSettings and any other kind of pData are ignored.
			if (pData is EditorOptions) SetBufferMode(((EditorOptions)pData).BufferMode);
		}

		public virtual Type GetOptionsType()
		{
			return null;
		}

		#endregion

		#region IEditor 成员
		[Category("Book.General")]
		[Browsable(false)]
		public virtual Field Field
		{
			get { return _Field; }
			set { _Field = value; }
		}

		public virtual void ShowEmptyValue()
		{
			// The empty value is shown as 0, not as a null EditValue. In unbuffered mode this
			// method and the two below go through the normal change handlers, so listeners are
			// told.
			this.Value = 0;
		}

		public virtual void ShowInitValue()
		{
			this.Value = this.InitValue;
		}

		public virtual void ShowDefaultValue()
		{
			this.Value = this.DefaultValue;
		}

		public virtual void UndoValue()
		{

		}

		#endregion

		#region IEditor (buffered editing, object values)

		/// <summary>
		/// Set while a changed value waits for SaveEdit (buffer mode).
		/// </summary>
		public virtual bool IsEditing
		{
			get { return _IsEditing; }
		}

		/// <summary>
		/// Shows the given value; the change is reported only when pFireEvent is set.
		/// </summary>
		public virtual void SetEditValue(Decimal pValue, bool pFireEvent)
		{
			// Raising _Loading around the assignment makes both value handlers return early, so a
			// value loaded from code neither fires events nor marks a held edit.
			if (!pFireEvent) _Loading = true;
			CurrentValue = pValue;
			if (!pFireEvent) _Loading = false;
		}

		/// <summary>
		/// Returns the value shown.
		/// </summary>
		public virtual Decimal GetEditValue()
		{
			return CurrentValue;
		}

		/// <summary>
		/// The editor takes at least one layout row.
		/// </summary>
		public virtual short GetMinSize()
		{
			return 1;
		}

		/// <summary>
		/// Opens the calculator drop-down.
		/// </summary>
		public virtual void OpenDialog()
		{
			ShowPopup();
		}

		/// <summary>
		/// Closes the calculator drop-down when it is open.
		/// </summary>
		public virtual void CloseDialog()
		{
			if (IsPopupOpen) ClosePopup();
		}

		/// <summary>
		/// Commits the value waiting in buffer mode: it becomes InitValue and is reported when it differs.
		/// </summary>
		public virtual void SaveEdit()
		{
			// Trace: with InitValue 5, the user types 7 and then 5 again. _IsEditing is true, but
			// InitValue equals Value, so the flag is cleared and nothing is reported.
			if (!_IsEditing) return;
			_IsEditing = false;
			if (InitValue == Value) return;
			InitValue = Value;
			_ControlEditorValueChanged(this, new ControlEditorValueChangedArgs<Decimal>(Value));
		}

		/// <summary>
		/// Drops the value waiting in buffer mode and shows InitValue again, unreported.
		/// </summary>
		public virtual void CancelEdit()
		{
			// The restore runs with the handlers muted, and clearing the flag then drops the
			// pending edit, so a later SaveEdit or Leave reports nothing.
			SetEditValue(InitValue, false);
			_IsEditing = false;
		}

		/// <summary>
		/// Sets whether a changed value waits for SaveEdit.
		/// </summary>
		public virtual void SetBufferMode(EditorBufferMode pMode)
		{
			_Mode = pMode;
		}

		/// <summary>
		/// Tells whether a changed value waits for SaveEdit.
		/// </summary>
		public virtual EditorBufferMode GetBufferMode()
		{
			return _Mode;
		}

		/// <summary>
		/// Shows an error beside the editor.
		/// </summary>
		public virtual void SetError(string pError)
		{
			// The standard system error icon is shown with pError as its text.
			this.ErrorIcon = System.Drawing.SystemIcons.Error.ToBitmap();
			this.ErrorText = pError;
		}

		/// <summary>
		/// Returns the edited value as an object.
		/// </summary>
		public object GetObjectValue()
		{
			return this.EditValue;
		}

		/// <summary>
		/// Sets the edited value from an object.
		/// </summary>
		public void SetObjectValue(object pValue)
		{
			// Unlike CurrentValue, this assigns even when the value is equal and accepts any
			// object; the change handlers then convert it with Convert.ToDecimal.
			this.EditValue = pValue;
		}
		#endregion
	}
}
