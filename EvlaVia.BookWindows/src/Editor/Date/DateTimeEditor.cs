/*
 * A DevExpress date editor that buffers user changes to a single DateTime value. In buffered mode
 * a change reveals Save and Cancel buttons and is reported through ControlEditorValueChanged only
 * on save (Save button, Enter, or leaving the control), while Cancel or Escape restores InitValue.
 * In mode None each change is reported at once, and a ControlEditorValueChanging subscriber can
 * veto it. InitValue holds the last committed value, and the control's DateTime is compared
 * against it to decide whether to report. Init adds the two buttons and wires every handler, so
 * the other members rely on it having run.
 */
using System;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Mask;

namespace EvlaVia.BookWindows.Editor.Date
{
    using String = System.String;
	[EditorOptions.EditorOptionAttribute(typeof(DateTimeEditor.DateTimeEditorOptions))]
	[EditorType("DateTime Editor", BookCore.Book.FieldBaseType.DateTime, true)]
	public class DateTimeEditor : DateEdit, IEditor<DateTime>, IEditorBase
	{

		#region IEditor<DateTime> Members

		/// <summary>
		/// The last committed value: SaveEdit and OnEditValueChanged report only when DateTime
		/// differs from it, and CancelEdit restores it.
		/// </summary>
		private DateTime _InitValue;
		public virtual DateTime InitValue
		{
			get { return _InitValue; }
			set { _InitValue = value; }
		}

		private DateTime _DefaultValue;
		public virtual DateTime DefaultValue
		{
			get { return _DefaultValue; }
			set { _DefaultValue = value; }
		}

		/// <summary>
		/// Each private delegate starts as an empty handler, so the raise calls below need no null
		/// check, and subscribers are combined onto it.
		/// </summary>
		private EventHandler<ControlEditorValueChangedArgs<DateTime>> OnControlEditorValueChanged= (sender, e) => { };
		public event EventHandler<ControlEditorValueChangedArgs<DateTime>> ControlEditorValueChanged
		{
			add { OnControlEditorValueChanged += value; }
			remove { OnControlEditorValueChanged -= value; }
		}

		private EventHandler<ControlEditorValueChangingArgs<DateTime>> OnControlEditorValueChanging = (sender, e) => { };
		public event EventHandler<ControlEditorValueChangingArgs<DateTime>> ControlEditorValueChanging
		{
			add { OnControlEditorValueChanging += value; }
			remove { OnControlEditorValueChanging -= value; }
		}

		private EventHandler OnControlEditorEnter= (sender, e) => { };
		public event EventHandler ControlEditorEnter
		{
			add { OnControlEditorEnter += value; }
			remove { OnControlEditorEnter -= value; }
		}

		private EventHandler OnControlEditorLeave= (sender, e) => { };
		public event EventHandler ControlEditorLeave
		{
			add { OnControlEditorLeave += value; }
			remove { OnControlEditorLeave -= value; }
		}

		private bool _IsDirty = false;
		public virtual bool IsDirty
		{
			get { return _IsDirty; }
		}

		/// <summary>
		/// Buffer by default; any mode other than None turns on Save/Cancel buffering in every
		/// handler below.
		/// </summary>
		private EditorBufferMode _Mode = EditorBufferMode.Buffer;

		private EvlaVia.BookCore.Book.FieldObject _Field = null;
		public virtual EvlaVia.BookCore.Book.FieldObject Field
		{
			get { return _Field; }
			set { _Field = value; }
		}

		/// <summary>
		/// True only while SetEditValue writes a value silently; both edit-value handlers return
		/// early while it is set.
		/// </summary>
		private bool _Loading = false;

		private bool _IsEditing = false;
		public virtual bool IsEditing
		{
			get { return _IsEditing; }
		}

		private DateTimeEditorOptions _Options = new DateTimeEditorOptions();

		public virtual void Init()
		{
			// Inserting at 0 and 1 puts save and cancel ahead of the existing buttons, so
			// ActionButtonIndex 2 points at the button that was first before insertion. The Tag
			// strings are what OnButtonClick matches.
			this.Properties.Buttons.Insert(0, new EditorButton(ButtonPredefines.OK, "Save (Enter)"));
			this.Properties.Buttons.Insert(1, new EditorButton(ButtonPredefines.Cancel, "Cancel (Esc)"));
			this.Properties.Buttons[0].Tag = "save";
			this.Properties.Buttons[1].Tag = "cancel";
			this.Properties.ActionButtonIndex = 2;

			// Set before the handlers are attached, so this initial value is not reported to
			// subscribers.
			this.DateTime = DateTime.Today;
			this.Properties.EditValueChangedFiringMode = EditValueChangedFiringMode.Default;

			HideEditingButton();
			EditValueChanged += new EventHandler(OnEditValueChanged);
			EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(OnEditValueChanging);
			Enter += new EventHandler(OnEnter);
			Leave += new EventHandler(OnLeave);
			ButtonClick += new ButtonPressedEventHandler(OnButtonClick);
			KeyDown += new KeyEventHandler(OnKeyDown);
		}

		protected internal virtual void OnLeave(object sender, EventArgs e)
		{
			// In buffered mode, leaving the control commits any pending edit before the Leave
			// subscribers are told.
			if (_Mode != EditorBufferMode.None)
			{
				SaveEdit();
			}
			OnControlEditorLeave(this, new EventArgs());
		}

		protected internal virtual void OnEnter(object sender, EventArgs e)
		{
			OnControlEditorEnter(this, new EventArgs());
		}

		protected internal virtual void OnEditValueChanged(object sender, EventArgs e)
		{
			// Silent writes from SetEditValue, including the restore in CancelEdit, must not
			// reveal the buttons or be reported.
			if (_Loading) return;
			
			// In buffered mode a change only shows the buttons and marks editing; reporting waits
			// for SaveEdit.
			if (_Mode != EditorBufferMode.None)
			{
				ShowEditingButton();
				_IsEditing = true;
				return;
			}

			// Updating InitValue after firing keeps the same value from being reported twice.
			if (InitValue != this.DateTime)
			{
				OnControlEditorValueChanged(this, new ControlEditorValueChangedArgs<DateTime>(this.DateTime));
				InitValue = this.DateTime;
			}
		}

		protected internal virtual void OnEditValueChanging(object sender, ChangingEventArgs e)
		{
			if (_Loading) return;

			// Only mode None can be vetoed here. A null old or new value counts as today, so
			// clearing the field reports DateTime.Today as the new value. A Cancel set by a
			// subscriber is copied onto the DevExpress arguments, which rejects the change.
			if(_Mode == EditorBufferMode.None)
			{
				DateTime NewValue = (e.NewValue == null) ? DateTime.Today : Convert.ToDateTime(e.NewValue);
				DateTime OldValue = (e.OldValue == null) ? DateTime.Today : Convert.ToDateTime(e.OldValue);
				ControlEditorValueChangingArgs<DateTime> args = new ControlEditorValueChangingArgs<DateTime>(OldValue, NewValue);
				OnControlEditorValueChanging(this, args);
				if (args.Cancel) ((System.ComponentModel.CancelEventArgs)e).Cancel = true;
			}
		}
		
		protected internal virtual void OnButtonClick(object sender, ButtonPressedEventArgs e)
		{
			// Tags are compared without regard to case; buttons without a string tag, such as the
			// drop-down, are ignored.
			if (e.Button.Tag is string)
			{
				if (String.Compare("save", (string)e.Button.Tag, true) == 0)
				{
					if (_Mode != EditorBufferMode.None)
					{
						SaveEdit();
					}
				}
				else if (String.Compare("cancel", (string)e.Button.Tag, true) == 0)
				{
					if (_Mode != EditorBufferMode.None)
					{
						CancelEdit();
					}
				}
			}
		}

		protected internal virtual void OnKeyDown(object sender, KeyEventArgs e)
		{
			// Keys act only in buffered mode; in mode None, Enter and Escape pass through
			// unhandled.
			if (_Mode != EditorBufferMode.None)
			{
				if (e.KeyCode == Keys.Enter)
				{
					SaveEdit();
				}
				else if (e.KeyCode == Keys.Escape)
				{
					CancelEdit();
				}
			}
		}


		#region Datetime Editor Method
		public void ShowEditingButton()
		{
			this.Properties.Buttons[0].Visible = true;
			this.Properties.Buttons[1].Visible = true;
		}
		public void HideEditingButton()
		{
			this.Properties.Buttons[0].Visible = false;
			this.Properties.Buttons[1].Visible = false;
		}

		/// <summary>
		/// With pFireEvent false, _Loading blocks both edit-value handlers, so the write is neither
		/// reported nor treated as a user edit.
		/// </summary>
		public virtual void SetEditValue(DateTime pValue, bool pFireEvent)
		{
			if (!pFireEvent) _Loading = true;
			DateTime = pValue;
			if (!pFireEvent) _Loading = false;
		}

		public virtual DateTime GetEditValue()
		{
			return DateTime;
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
			// An empty mask falls back to "d", the .NET short date pattern; any other string is
			// used as the mask.
			if (pMask == "")
			{
				this.Properties.Mask.MaskType = MaskType.DateTime;
				this.Properties.Mask.EditMask = "d";
			}
			else
			{
				this.Properties.Mask.MaskType = MaskType.DateTime;
				this.Properties.Mask.EditMask = pMask;
			}
		}

		public virtual void SetDisplayFormat(string pFormat)
		{
			// An empty format falls back to the short date pattern "d", as SetMaskInput does.
			if (pFormat == "")
			{
				this.Properties.DisplayFormat.FormatType = FormatType.DateTime;
				this.Properties.DisplayFormat.FormatString = "d";
			}
			else
			{
				this.Properties.DisplayFormat.FormatType = FormatType.DateTime;
				this.Properties.DisplayFormat.FormatString = pFormat;
			}
		}

		public virtual void SetMaxSize(int pSize)
		{
		}

		public virtual void SetCaption(string pCaption)
		{
			this.ToolTipTitle = pCaption;
		}

		public virtual void SetTooltips(string pTooltips)
		{
			this.ToolTip = pTooltips;
		}

		public virtual void SetStyle(EditorStyle pStyle)
		{
			EditorStyle.UpdateAppearance(pStyle, this.Properties.Appearance, this.Properties.AppearanceFocused, this.Properties.AppearanceDisabled);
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
		/// Example: with InitValue 1 March, the user picks 5 March and saves; the event carries 5
		/// March and InitValue becomes 5 March, so a second save reports nothing. The buttons are
		/// hidden either way.
		/// </summary>
		public virtual void SaveEdit()
		{
			if (InitValue != this.DateTime)
			{
				OnControlEditorValueChanged(this, new ControlEditorValueChangedArgs<DateTime>((DateTime)this.DateTime));
				InitValue = this.DateTime;
			}
			HideEditingButton();
			_IsEditing = false;
		}

		/// <summary>
		/// The restore goes through SetEditValue with events off, so no change is reported and the
		/// buttons are not shown again.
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

		public virtual void SetOptions(string pOptions, string pSettings, object pData)
		{
			// A null pData, or one of another type, yields default options.
			_Options = pData as DateTimeEditorOptions;

			if (_Options == null) _Options = new DateTimeEditorOptions();

			// Enabling either date limit forces mode None, so each change is reported at once and
			// can be vetoed; otherwise the options' BufferMode is used.
			if (_Options.UseMinDate || _Options.UseMaxDate) this.SetBufferMode(EditorBufferMode.None);
			else this.SetBufferMode(_Options.BufferMode);

			if (_Options.UseMinDate) this.Properties.MinValue = _Options.MinDate;
			if (_Options.UseMaxDate) this.Properties.MaxValue = _Options.MaxDate;

			// The font is replaced only when the options carry one.
			if (_Options.Font != null) this.Font = _Options.Font;
		}

		public virtual Type GetOptionsType()
		{
			return typeof(DateTimeEditorOptions);
		}

		public virtual LayoutOptions GetLayoutOptions()
		{
			return new LayoutOptions();
		}

		#endregion

		/// <summary>
		/// The Show methods assign DateTime directly rather than through SetEditValue, so the
		/// handlers run: in buffered mode the buttons appear, and in mode None a change is
		/// reported. The equality check avoids raising events when the value is already shown.
		/// </summary>
		public virtual void ShowEmptyValue()
		{
			if (this.DateTime == DateTime.Today) return;
			this.DateTime = DateTime.Today;
		}

		public virtual void ShowInitValue()
		{
			if (this.DateTime == this.InitValue) return;
			this.DateTime = this.InitValue;
		}

		public virtual void ShowDefaultValue()
		{
			if (this.DateTime == this.DefaultValue) return;
			this.DateTime = this.DefaultValue;
		}

		#region IEditorBase Members

		/// <summary>
		/// Untyped access through EditValue; setting it raises the same edit-value events as a
		/// DateTime write.
		/// </summary>
		public object GetObjectValue()
		{
			return this.EditValue;
		}

		public void SetObjectValue(object pValue)
		{
			this.EditValue = pValue;
		}

		#endregion

		/// <summary>
		/// DateTimeEditorOptions contains some parameters (MaxDate, MinDate) that
		/// set constaint on datetime editor for particular file.
		/// </summary>
		[Serializable]
		public class DateTimeEditorOptions : EditorOptions
		{
			/// <summary>
			/// The defaults span the whole DateTime range with both limits off, so fresh options
			/// impose no bounds and SetOptions keeps their BufferMode.
			/// </summary>
			public DateTimeEditorOptions()
			{
				this.MinDate = DateTime.MinValue;
				this.MaxDate = DateTime.MaxValue;
				this.UseMaxDate = false;
				this.UseMinDate = false;
			}

			[System.ComponentModel.Description("The maximum date of the editor")]
			[EditorOptions.EditorOptionsInfo(EditorOptions.EditorOptionsType.DateOnly)]
			[System.ComponentModel.DisplayName("Maximum Date")]
			public DateTime MaxDate
			{
				get { return _MaxDate; }
				set { _MaxDate = value; }
			}

			[System.ComponentModel.Description("The minimum date of the editor")]
			[EditorOptions.EditorOptionsInfo(EditorOptions.EditorOptionsType.DateOnly)]
			[System.ComponentModel.DisplayName("Minimum Date")]
			public DateTime MinDate
			{
				get { return _MinDate; }
				set { _MinDate = value; }
			}

			[System.ComponentModel.Description("Use the maximum date of the editor")]
			[System.ComponentModel.DefaultValue(false)]
			[System.ComponentModel.DisplayName("Use Maximum Date")]
			public bool UseMaxDate
			{
				get { return _UseMaxDate; }
				set { _UseMaxDate = value; }
			}

			[System.ComponentModel.Description("Use the minimum date of the editor")]
			[System.ComponentModel.DefaultValue(false)]
			[System.ComponentModel.DisplayName("Use Minimum Date")]
			public bool UseMinDate
			{
				get { return _UseMinDate; }
				set { _UseMinDate = value; }
			}

			private DateTime _MaxDate;
			private DateTime _MinDate;
			private bool _UseMaxDate;
			private bool _UseMinDate;
		}
	}
}
