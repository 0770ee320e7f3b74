/*
 * A DevExpress date edit control that works as the editor for DateTime fields. Init hooks the
 * control's value-changing, value-changed, enter and leave events to private handlers, which
 * re-raise them as the editor's own events with this editor as sender, so Init must run before
 * listeners hear anything. SetOptions applies a DateTimeEditorOptions object to set the allowed
 * date range and whether typing is disabled. RefreshText restyles the drop-down button from those
 * options, and runs after each applied option set and each value change. The Show methods load
 * today's date, InitValue or DefaultValue into the control.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.Utils;
using System.ComponentModel;

using EvlaVia.BookCore.Book;


namespace EvlaVia.BookWindows.Editor.Date
{
	/// <summary>
	///  DateTime 编辑器
	/// </summary>
	[EditorType("DateTime Editor", FieldBaseType.DateTime, true)]
	public class DateTimeEditor : DevExpress.XtraEditors.DateEdit, IEditor<DateTime>
	{
		public DateTimeEditor()
			: base()
		{
		}

		#region fields (7)
		
		/// <summary>
		/// A default instance is created so RefreshText can read DisableEditor before any
		/// SetOptions call.
		/// </summary>
		private DateTimeEditorOptions _Options = new DateTimeEditorOptions();
		
		private DateTime				_InitValue;
		private DateTime				_DefaultValue;

		private bool					_IsDirty;

		private Field					_Field;
		/// <summary>
		/// Each event field starts as an empty delegate, so the handlers can raise it with no null
		/// check even when nobody subscribed.
		/// </summary>
		private EventHandler<ControlEditorValueChangedArgs<DateTime>> ControlEditorValueChangedEvent = delegate { };
		private EventHandler<ControlEditorValueChangingArgs<DateTime>> ControlEditorValueChangingEvent = delegate { };
		private EventHandler ControlEditorEnterEvent = delegate { };
		private EventHandler ControlEditorLeaveEvent = delegate { };
		#endregion // fields


		#region IEditor 成员

		[Browsable(true), Category("Book.General")]
		public virtual DateTime InitValue
		{
			get { return _InitValue; }
			set { _InitValue = value; }
		}


		[Browsable(true), Category("Book.General")]
		public virtual DateTime DefaultValue
		{
			get { return _DefaultValue; }
			set { _DefaultValue = value; }
		}


		[Browsable(true), Category("Book.General")]
		public virtual DateTime CurrentValue
		{

			get { return this.DateTime; }
			set {
				// The control's DateTime is only assigned when it differs, so setting the current
				// date again does not re-assign it.
				if (this.DateTime != value)
					this.DateTime = value;
			}
		}


		[Browsable(true), Category("Book.General")]
		public event EventHandler<ControlEditorValueChangedArgs<DateTime>> ControlEditorValueChanged
		{
			add { ControlEditorValueChangedEvent += value; }
			remove { ControlEditorValueChangedEvent -= value; }

		}

		[Browsable(true), Category("Book.General")]
		public event EventHandler<ControlEditorValueChangingArgs<DateTime>> ControlEditorValueChanging
		{
			add { ControlEditorValueChangingEvent += value; }
			remove { ControlEditorValueChangingEvent -= value; }

		}


		[Browsable(true), Category("Book.General")]
		public event EventHandler ControlEditorEnter
		{
			add { ControlEditorEnterEvent += value; }
			remove { ControlEditorEnterEvent -= value; }

		}


		[Browsable(true), Category("Book.General")]
		public event EventHandler ControlEditorLeave
		{
			add { ControlEditorLeaveEvent += value; }
			remove { ControlEditorLeaveEvent -= value; }
		}


		[Browsable(false), Category("Book.General")]
		public virtual bool IsDirty
		{
			get { return _IsDirty; }
		}


		public virtual void Init()
		{
			// Each call adds another set of subscriptions, so calling Init twice makes every
			// editor event fire twice.
			this.EditValueChanged+=new EventHandler(OnEditValueChanged);
			this.EditValueChanging+=new DevExpress.XtraEditors.Controls.ChangingEventHandler(OnEditValueChanging);
			this.Enter+=new EventHandler(OnEnter);
			this.Leave += new EventHandler(OnLeave);
		}

		public LayoutOptions GetLayoutOptions()
		{
			return null;
		}


		private void OnLeave(object sender, EventArgs e)
		{
			ControlEditorLeaveEvent(this, new EventArgs());
		}

		private void OnEnter(object sender, EventArgs e)
		{
			ControlEditorEnterEvent(this, new EventArgs());
		}

		private void OnEditValueChanged(object sender, EventArgs e)
		{
			// The text is refreshed before the event is raised, so listeners already see the
			// updated button caption.
			RefreshText();
			ControlEditorValueChangedEvent(this, new ControlEditorValueChangedArgs<DateTime>(this.DateTime));
		}

		private void OnEditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
		{
			// Both values start as the control's current DateTime. When the old or new value is
			// null, or Convert.ToDateTime throws on it (for example on a non-date string), the
			// current value is reported in its place.
			DateTime oldData = this.DateTime;
			DateTime newData = this.DateTime;
			try
			{
				if (e.OldValue != null)
				{
					oldData = Convert.ToDateTime(e.OldValue);
				}
			}
			catch (Exception){}
			try
			{
				if (e.NewValue != null)
				{
					newData = Convert.ToDateTime(e.NewValue);
				}
			}
			catch (Exception) { }
			
			ControlEditorValueChangingEvent(this, new ControlEditorValueChangingArgs<DateTime>(oldData,newData));
		}
		#endregion //IEditor


		#region 外观设置(11)

		public virtual void SetEnabled(bool pEnabled)
		{
			this.Enabled = pEnabled;
		}

		public virtual void SetReadonly(bool pReadonly)
		{
			Properties.ReadOnly = pReadonly;
		}

		public virtual void SetMaskInput(string pMask)
		{
			// Only the empty string falls back to "d", the culture's short date pattern; any other
			// value, null included, is assigned as given.
			if (pMask == "")
			{
				Properties.Mask.EditMask = "d";
			}
			else
			{
				Properties.Mask.EditMask = pMask;
			}
		}

		public virtual void SetDisplayFormat(string pFormat)
		{
			if (pFormat == "")
			{
				// An empty format gives the standard short date display. Any other string is used
				// as a custom format.
				Properties.DisplayFormat.FormatType = FormatType.DateTime;
				Properties.DisplayFormat.FormatString = "d";
			}
			else
			{
				Properties.DisplayFormat.FormatType = FormatType.Custom;
				Properties.DisplayFormat.FormatString = pFormat;
			}
		}

		public virtual void SetMaxSize(int pSize)
		{
			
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
			// Applies the style to the normal, focused and disabled appearances in one call.
			EditorStyle.UpdateAppearance(pStyle, Properties.Appearance, Properties.AppearanceFocused, Properties.AppearanceDisabled);
		}

		public virtual void SetOptions(string pOptions, string pSettings, object pData)
		{
			if (pData != null)
			{
				// Nothing changes when pData is null or is not a DateTimeEditorOptions.
				DateTimeEditorOptions sOptions = pData as DateTimeEditorOptions;

				if(sOptions != null)
				{
					_Options = sOptions;
					// The Min and Max dates only limit the control when Enabled is true. Otherwise
					// the range is opened to the full DateTime span.
					if (_Options.Enabled)
					{
						Properties.MaxValue = _Options.MaxuimnDate;
						Properties.MinValue = _Options.MinuimnDate;
					}
					else
					{
						Properties.MaxValue = DateTime.MaxValue;
						Properties.MinValue = DateTime.MinValue;
					}
					if(_Options.DisableEditor)
					{
						// Typing is turned off and the background made transparent. RefreshText
						// then turns the button into a text-bearing glyph.
						Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
						Properties.Appearance.BackColor = Color.Transparent;
					}
					RefreshText();
				}
			}
		}

		public virtual Type GetOptionsType()
		{
			return typeof(DateTimeEditorOptions);
		}

		#endregion //IEditor外观设置


		[Category("Book.General"), Browsable(false)]
		public virtual Field Field
		{
			get { return _Field; }
			set { _Field = value; }
		}


		#region 值设置

		public virtual void ShowEmptyValue()
		{
			// The "empty" value shown is today's date, not a cleared editor.
			DateTime sDateTime = DateTime.Today;
			EditValue = sDateTime;
		}

		public virtual void ShowInitValue()
		{
			this.DateTime = InitValue;
		}

		public virtual void ShowDefaultValue()
		{
			this.DateTime = DefaultValue;
		}

		public virtual void UndoValue()
		{
			
		}

		#endregion //值设置

		private void RefreshText()
		{
			// This reads and changes the first button, so the control must have at least one. In
			// disabled-editor mode the button shows the current text as its caption and the border
			// is removed. Otherwise the button is the normal combo arrow with the default border.
			if (_Options.DisableEditor)
			{
				Properties.Buttons[0].Caption = Text;
				Properties.Buttons[0].Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph;
				BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			}
			else
			{
				Properties.Buttons[0].Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Combo;
				BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
			}
		}


		/// <summary>
		/// 区域时间类继承可变属性区
		/// </summary>
		[Serializable]
		public class DateTimeEditorOptions : EditorOptions
		{

			/// <summary>
			/// The Min and Max dates only take effect in SetOptions when Enabled is true.
			/// </summary>
			private bool _Enabled;
			private DateTime _MinuimnDate;
			private DateTime _MaxuimnDate;
			private bool _DisableEditor;
			[DefaultValue(false)]
			[DisplayName("Disable Editor")]
			public bool DisableEditor
			{
				get { return _DisableEditor; }
				set { _DisableEditor = value; }
			}

			/// <summary>
			/// 最小最大时间生效
			/// </summary>
			[DisplayName("Enabled Date Range Validation")]
			[DefaultValue(false)]
			public bool Enabled
			{
				get { return _Enabled; }
				set { _Enabled = value; }
			}

			/// <summary>
			/// 最小时间
			/// </summary>
			[BookWindows.BookControl.FieldControlPage.FieldControlOptionsEditor(
						BookWindows.BookControl.FieldControlPage.FieldControlOptionsEditorType.DateOnly)]
			[DisplayName("Minuimn Date")]
			public DateTime MinuimnDate
			{
				get { return _MinuimnDate; }
				set { _MinuimnDate = value; }
			}
			/// <summary>
			/// 最大时间
			/// </summary>
			[BookWindows.BookControl.FieldControlPage.FieldControlOptionsEditor(
						BookWindows.BookControl.FieldControlPage.FieldControlOptionsEditorType.DateOnly)]
			[DisplayName("Maxuimn Date")]
			public DateTime MaxuimnDate
			{
				get { return _MaxuimnDate; }
				set { _MaxuimnDate = value; }
			}
		}
	}
}
