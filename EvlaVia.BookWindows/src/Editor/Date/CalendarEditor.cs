/*
 * Edits one DateTime field through a date-navigator calendar. Init shows today, then hooks
 * EditDateModified, Enter, Leave and KeyDown, so date picks flow into
 * OnCalendarEditorEditDateModified. In buffer mode None a date that differs from InitValue is
 * reported through ControlEditorValueChanged and becomes the new InitValue. In buffered modes a
 * change only marks the editor as editing. SaveEdit (on Return, on Leave or from a "save" button
 * tag) then reports it, or CancelEdit (on Escape or from a "cancel" tag) silently restores
 * InitValue. The shared _Loading flag lets SetEditValue write a date without any of this handling.
 */
using System;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using System.Drawing;
using EvlaVia.BookCore.Book;
using DevExpress.Utils.Serializing;
using System.CodeDom;
using System.CodeDom.Compiler;
using System.ComponentModel;
using DevExpress.XtraScheduler;
using DevExpress.XtraEditors.Controls;
using DevExpress.Utils;

namespace EvlaVia.BookWindows.Editor.Date
{
	[EditorOptions.EditorOption(typeof(CalendarEditorOptions))]
	[EditorType(
		"Calendar Editor", 
		FieldBaseType.DateTime, 
		false)]
	public class CalendarEditor : DevExpress.XtraScheduler.DateNavigator, IEditor<DateTime>
	{
		/// <summary>
		/// Adds nothing to DateTimeEditorOptions; SetOptions looks for this exact type, and
		/// GetOptionsType reports it.
		/// </summary>
		[Serializable]
		public class CalendarEditorOptions : DateTimeEditor.DateTimeEditorOptions
		{
			public CalendarEditorOptions()
			{
				
			}
		}

		private bool _IsDirty = false;

		/// <summary>
		/// Stays buffered until SetOptions copies the buffer mode from the options.
		/// </summary>
		private EditorBufferMode _Mode = EditorBufferMode.Buffer;

		private FieldObject _Field = null;

		/// <summary>
		/// True only while SetEditValue writes a value with pFireEvent false; the change handlers
		/// then return at once.
		/// </summary>
		private bool _Loading = false; // 璐熻矗鎺у埗Value鏀瑰彉浜嬩欢鐨勫彂閫?
		/// <summary>
		/// Set when a buffered change begins, and cleared by SaveEdit and CancelEdit.
		/// </summary>
		private bool _IsEditing = false; // 鍥犱负鏄€ц兘鍘熷洜,閲囩敤涓嶅畫鍏ㄧ殑鍒ゆ柇.....

		private CalendarEditorOptions _Options = new CalendarEditorOptions();

		/// <summary>
		/// The constructor
		/// </summary>
		public CalendarEditor()
		{
		}

		/// <summary>
		/// The baseline that every change is compared with; it is replaced whenever a change is
		/// reported.
		/// </summary>
		private DateTime _InitValue;
		public virtual DateTime InitValue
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

		private DateTime _DefaultValue;
		public virtual DateTime DefaultValue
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

		#region record changed value

		/// <summary>
		/// Starts with an empty handler, so it can be raised without a null check when nobody has
		/// subscribed.
		/// </summary>
		private event EventHandler<ControlEditorValueChangedArgs<DateTime>> valueChanged = 
			new EventHandler<ControlEditorValueChangedArgs<DateTime>>(
				delegate(object sender, ControlEditorValueChangedArgs<DateTime> e) { });

		public event EventHandler<ControlEditorValueChangedArgs<DateTime>> ControlEditorValueChanged
		{
			add { valueChanged += value; }
			remove { valueChanged -= value; }
		}

		#endregion

		#region record changing value

		/// <summary>
		/// In unbuffered mode, listeners can set Cancel on these args to veto a pending change.
		/// </summary>
		private event EventHandler<ControlEditorValueChangingArgs<DateTime>> valueChanging =
			new EventHandler<ControlEditorValueChangingArgs<DateTime>>(
					delegate(object sender, ControlEditorValueChangingArgs<DateTime> e) 
					{ 
					});

		public event EventHandler<ControlEditorValueChangingArgs<DateTime>> ControlEditorValueChanging
		{
			add { valueChanging += value; }
			remove { valueChanging -= value; }
		}
		#endregion

		#region Enter event

		private event EventHandler enter = new EventHandler(delegate(object sender, EventArgs e) { });

		public event EventHandler ControlEditorEnter
		{
			add { enter += value; }
			remove { enter -= value; }
		}
		#endregion

		#region Leave event

		private event EventHandler leave = new EventHandler(delegate(object sender, EventArgs e) { });

		public event EventHandler ControlEditorLeave
		{
			add { leave += value; }
			remove { leave -= value; }
		}
		#endregion
		public virtual bool IsDirty
		{
			get
			{
				return _IsDirty;
			}
		}

		public virtual bool IsEditing
		{
			get
			{
				return _IsEditing;
			}
		}

		/// <summary>
		/// Each call attaches every handler again, so a second call would report each change twice.
		/// </summary>
		public virtual void Init()
		{
			// Set before the handlers are hooked, so it raises no change.
			this.DateTime = DateTime.Today;
			// One date per field, so multiple selection is turned off.
			this.Multiselect = false; // 鍒濆璁剧疆涓嶈兘澶氶€?

			HideEditingButton();

			this.EditDateModified += new EventHandler(OnCalendarEditorEditDateModified);
			this.Enter += new EventHandler(OnEnter);
			this.Leave += new EventHandler(OnLeave);
			this.KeyDown += new KeyEventHandler(OnKeyDown);
		}

		/// <summary>
		/// Enabled and ReadOnly are kept separately here, so SetReadonly leaves the Enabled state
		/// as it was.
		/// </summary>
		public virtual void SetEnabled(bool pEnabled)
		{
			this.Enabled = pEnabled;
		}

		public virtual void SetReadonly(bool pReadonly)
		{
			this.ReadOnly = pReadonly;
		}

		public virtual void SetMaskInput(string pMask)
		{
			//nothing
		}

		public virtual void SetDisplayFormat(string pFormat)
		{
			//nothing
		}

		public virtual void SetMaxSize(int pSize)
		{
			// nothing
		}

		public virtual void SetCaption(string pCaption)
		{
			// nothing
		}

		public virtual void SetTooltips(string pTooltips)
		{
		}

		public virtual void SetStyle(EditorStyle pStyle)
		{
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

		public virtual void SaveEdit()
		{
			// DateTime equality compares ticks, so the same day at a different time of day counts
			// as a change.
			if (this.InitValue != this.DateTime)
			{
				valueChanged(this, new ControlEditorValueChangedArgs<DateTime>(this.DateTime));
				this.InitValue = this.DateTime;
			}

			HideEditingButton();
			_IsEditing = false;
		}

		public virtual void CancelEdit()
		{
			// Restores the baseline without firing a value change.
			SetEditValue(this.InitValue, false);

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
		}

		public virtual void SetOptions(string pOptions, string pSettings, object pData)
		{
			// Anything that is not CalendarEditorOptions, null included, is replaced by fresh
			// options.
			_Options = pData as CalendarEditorOptions;
			if (_Options == null)
				_Options = new CalendarEditorOptions();

			this.SetBufferMode(_Options.BufferMode);

			if (_Options.Font != null)
				this.Font = _Options.Font;
		}

		public virtual System.Type GetOptionsType()
		{
			return typeof(CalendarEditorOptions);
		}

		public virtual LayoutOptions GetLayoutOptions()
		{
			return new LayoutOptions();
		}

		public virtual FieldObject Field
		{
			get
			{
				return _Field;
			}
			set
			{
				_Field = value;
			}
		}

		public virtual void ShowEmptyValue()
		{
			// Empty is shown as today, so an empty field and a real value of today look the same.
			if ((System.DateTime)this.DateTime == DateTime.Today)
				return;

			this.DateTime = DateTime.Today;
		}

		public virtual void ShowInitValue()
		{
			// Not guarded by _Loading, so a resulting change is handled like a user edit.
			if ((System.DateTime)this.DateTime == this.InitValue)
				return;

			this.DateTime = this.InitValue;
		}

		/// <summary>
		/// Like ShowInitValue, this is not guarded by _Loading; the equality check only avoids
		/// raising a change when the date is already shown.
		/// </summary>
		public virtual void ShowDefaultValue()
		{
			if ((System.DateTime)this.DateTime == this.DefaultValue)
				return;

			this.DateTime = this.DefaultValue;
		}

		public object GetObjectValue()
		{
			return this.DateTime;
		}

		public void SetObjectValue(object pValue)
		{
			// Convert.ToDateTime turns null into DateTime.MinValue. Strings are parsed with the
			// current culture, and text that cannot be parsed throws FormatException.
			this.DateTime = Convert.ToDateTime(pValue);
		}

		#region protected 灞炴€у拰鏂规硶
		protected internal virtual void OnLeave(object sender, System.EventArgs e)
		{
			// A pending change is committed before Leave listeners run.
			if (_Mode != EditorBufferMode.None)
			{
				this.SaveEdit();
			}

			leave(this, new EventArgs());
		}
		protected internal virtual void OnEnter(object sender, System.EventArgs e)
		{
			enter(this, new EventArgs());
		}
		/// <summary>
		/// Hooked by Init, so this is the path that user date picks take.
		/// </summary>
		protected internal virtual void OnCalendarEditorEditDateModified(object sender, EventArgs e)
		{
			if (_Loading)
				return;

			// Example with buffer mode None and InitValue 1 March: picking 5 March reports 5
			// March, and InitValue becomes 5 March.
			if (_Mode != EditorBufferMode.None)
			{
				this.ShowEditingButton();
				_IsEditing = true;
			}
			else
			{
				if (this.InitValue != this.DateTime)
				{
					valueChanged(this, new ControlEditorValueChangedArgs<DateTime>(this.DateTime));
					this.InitValue = this.DateTime;
				}
			}
		}
		/// <summary>
		/// Uses the same buffering and reporting rules as the EditDateModified handler.
		/// </summary>
		protected internal virtual void OnEditValueChanged(object sender, EventArgs e)
		{
			if (_Loading)
				return;

			if (_Mode != EditorBufferMode.None)
			{
				this.ShowEditingButton();
				_IsEditing = true;
			}
			else
			{
				if (this.InitValue != this.DateTime)
				{
					valueChanged(this, new ControlEditorValueChangedArgs<DateTime>(this.DateTime));
					this.InitValue = this.DateTime;
				}
			}
		}

		/// <summary>
		/// Only unbuffered mode asks listeners beforehand, because buffered changes can still be
		/// cancelled later.
		/// </summary>
		protected internal virtual void OnEditValueChanging(object sender, ChangingEventArgs e)
		{
			if (_Loading)
				return;

			if (_Mode != EditorBufferMode.None)
				return;

			// A null old or new value is read as today, which matches ShowEmptyValue.
			DateTime lNewValue = e.NewValue == null ? DateTime.Today : Convert.ToDateTime(e.NewValue);
			DateTime lOldValue = e.OldValue == null ? DateTime.Today : Convert.ToDateTime(e.OldValue);

			// Example: old value null and new value 3 May gives the args (today, 3 May).
			ControlEditorValueChangingArgs<DateTime> lValueEvent =
				new ControlEditorValueChangingArgs<DateTime>(lOldValue, lNewValue);
			valueChanging(this, lValueEvent);

			// The veto is passed back through e.Cancel so the underlying edit is refused.
			if (lValueEvent.Cancel)
				e.Cancel = true;
		}

		/// <summary>
		/// Tags match case-insensitively. Tags other than save or cancel, tags that are not
		/// strings, and buffer mode None all do nothing.
		/// </summary>
		protected internal virtual void OnButtonClick(object sender, ButtonPressedEventArgs e)
		{
			if (e.Button.Tag is string)
			{
				if (string.Compare("save", (string)e.Button.Tag, true) == 0)
				{
					if (_Mode != EditorBufferMode.None)
					{
						this.SaveEdit();
					}
				}
				else if (string.Compare("cancel", (string)e.Button.Tag, true) == 0)
				{
					if (_Mode != EditorBufferMode.None)
					{
						this.CancelEdit();
					}
				}
			}
		}

		/// <summary>
		/// In mode None each change has already been reported, so Return and Escape have nothing to
		/// commit or undo.
		/// </summary>
		protected internal virtual void OnKeyDown(object sender, KeyEventArgs e)
		{
			if (_Mode != EditorBufferMode.None)
			{
				if (e.KeyCode == Keys.Return)
				{
					this.SaveEdit();
				}
				else if (e.KeyCode == Keys.Escape)
				{
					this.CancelEdit();
				}
			}
		}
		#endregion

		#region 鍐呴儴甯姪鏂规硶
		/// <summary>
		/// Both bodies are empty, so the calls from the edit flow have no visible effect.
		/// </summary>
		public void ShowEditingButton()
		{
		}

		public void HideEditingButton()
		{
		}

		/// <summary>
		/// CalendarEditor keeps no caption or image in step with the value, so nothing is refreshed
		/// after the assignment.
		/// </summary>
		public virtual void SetEditValue(DateTime pValue, bool pFireEvent)
		{
			// _Loading is set only around this assignment, so later user changes are reported
			// again.
			if (!pFireEvent)
				_Loading = true;
			this.DateTime = pValue;
			if (!pFireEvent)
				_Loading = false;
		}

		public virtual DateTime GetEditValue()
		{
			// Returns the navigator's current date, time of day included, which is what SaveEdit
			// compares with InitValue.
			return (System.DateTime)this.DateTime;
		}
		#endregion

		#region 寮€C#Component瀹氫箟鐨勬柟娉曞拰鍙橀噺
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// The components container exists only after InitializeComponent has run, hence the null
		/// check.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region 绐椾綋璁捐鍣ㄧ敓鎴愮殑浠ｇ爜
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
		}
		#endregion
		#endregion
	}
}
