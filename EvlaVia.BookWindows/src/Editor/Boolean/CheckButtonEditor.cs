/*
 * Turns a DevExpress check button into an editor for one boolean field value, with either buffered
 * or immediate commit. Init subscribes the handlers for checked changes, Enter, Leave and KeyDown.
 * When the buffer mode is anything but None, a toggle only marks the editor as editing. Leave or
 * Return then saves it, raising ControlEditorValueChanged if Checked differs from InitValue, and
 * Escape restores InitValue. In None mode each toggle that differs from InitValue fires that event
 * at once. The options passed to SetOptions supply per-state captions and images, and
 * RefreshCaption swaps them on every checked change.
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
using DevExpress.XtraEditors.Controls;
using DevExpress.Utils;

namespace EvlaVia.BookWindows.Editor.Boolean
{
    using Image = System.Drawing.Image;
	/// <summary>
	/// These attributes bind the editor to boolean fields and name CheckButtonEditorOptions as the
	/// type of its settings object.
	/// </summary>
	[EditorType(
		"Check Button Editor", 
		FieldBaseType.Boolean, 
		false)]
	[EditorOptions.EditorOption(typeof(CheckButtonEditorOptions))]
	public class CheckButtonEditor : DevExpress.XtraEditors.CheckButton, IEditor<bool>
	{
		/// <summary>
		/// The settings object that SetOptions receives as pData; RefreshCaption reads its captions
		/// and images again on every checked change.
		/// </summary>
		[Serializable]
		public class CheckButtonEditorOptions : BooleanEditor.BooleanEditorOptions
		{
			public CheckButtonEditorOptions()
			{
				// A fresh options object has BufferMode None, so applying it makes every toggle
				// commit immediately. Its empty captions make RefreshCaption fall back to the
				// field's caption.
				this.BufferMode = EditorBufferMode.None;
				this.ImageLocation = ImageLocation.Default;
				this.AutoSizeInLayoutControl = false;
				this.TrueCaption = "";
				this.FalseCaption = "";
				this.TrueImage = null;
				this.FalseImage = null;
			}
        
			private ImageLocation _ImageLocation;
			[Description("The location of the image")]
			[DefaultValue(ImageLocation.Default)]
			[DisplayName("Image Location")]
			public ImageLocation ImageLocation
			{
				get { return _ImageLocation; }
				set { _ImageLocation = value; }
			}

			private Image _TrueImage;
			[Description("The image will show if the value is true")]
			[DisplayName("True Image")]
			[DefaultValue(null)]
			public Image TrueImage
			{
				get { return _TrueImage; }
				set { _TrueImage = value; }
			}

			private Image _FalseImage;
			[Description("The image will show if the value is false")]
			[DisplayName("False Image")]
			[DefaultValue(null)]
			public Image FalseImage
			{
				get { return _FalseImage; }
				set { _FalseImage = value; }
			}

			/// <summary>
			/// These overrides only pass through to the base class; Browsable(false) hides them
			/// from a property grid, so BufferMode keeps the constructor's None unless set in code.
			/// </summary>
			[Browsable(false)]
			public override int GroupIndex
			{
				get
				{
					return base.GroupIndex;
				}
				set
				{
					base.GroupIndex = value;
				}
			}
			[Browsable(false)]
			public override HorzAlignment HorizontalAlignment
			{
				get
				{
					return base.HorizontalAlignment;
				}
				set
				{
					base.HorizontalAlignment = value;
				}
			}
			[Browsable(false)]
			public override EditorBufferMode BufferMode
			{
				get { return base.BufferMode; }
				set { base.BufferMode = value; }
			}
		}

		private bool _IsDirty = false;

		/// <summary>
		/// Starts as Buffer until SetOptions copies the options' mode; every mode other than None
		/// is treated as buffered throughout the class.
		/// </summary>
		private EditorBufferMode _Mode = EditorBufferMode.Buffer;

		private FieldObject _Field = null;

		/// <summary>
		/// Set only inside SetEditValue when pFireEvent is false, so the checked-changed handler
		/// refreshes the caption but skips edit tracking and events.
		/// </summary>
		private bool _Loading = false;

		private bool _IsEditing = false;

		/// <summary>
		/// Never null, so RefreshCaption can read options even before SetOptions runs.
		/// </summary>
		private CheckButtonEditorOptions _Options = new CheckButtonEditorOptions();
		private bool _Readonly = false;

		public CheckButtonEditor()
		{
		}

		/// <summary>
		/// The committed baseline: SaveEdit and immediate-mode toggles move it to Checked, and
		/// CancelEdit restores Checked from it.
		/// </summary>
		private bool _InitValue;
		public virtual bool InitValue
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

		private bool _DefaultValue;
		public virtual bool DefaultValue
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
		/// Each event starts with an empty delegate so it can be raised without a null check; the
		/// public event accessors forward to these private fields.
		/// </summary>
		private event EventHandler<ControlEditorValueChangedArgs<bool>> valueChanged = 
			new EventHandler<ControlEditorValueChangedArgs<bool>>(
				delegate(object sender, ControlEditorValueChangedArgs<bool> e) { });

		public event EventHandler<ControlEditorValueChangedArgs<bool>> ControlEditorValueChanged
		{
			add { valueChanged += value; }
			remove { valueChanged -= value; }
		}

		#endregion

		#region record changing value

		private event EventHandler<ControlEditorValueChangingArgs<bool>> valueChanging =
			new EventHandler<ControlEditorValueChangingArgs<bool>>(
				delegate(object sender, ControlEditorValueChangingArgs<bool> e) { });

		public event EventHandler<ControlEditorValueChangingArgs<bool>> ControlEditorValueChanging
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

		public virtual void Init()
		{
			// The reset to false happens before CheckedChanged is subscribed, so it reaches no
			// handler.
			this.Checked = false;
			HideEditingButton();

			this.CheckedChanged += new EventHandler(OnCheckButtonEditorCheckedChanged);
			this.Enter += new EventHandler(OnEnter);
			this.Leave += new EventHandler(OnLeave);
			this.KeyDown += new KeyEventHandler(OnKeyDown);
		}

		public virtual void SetEnabled(bool pEnabled)
		{
			// Read-only takes precedence: while _Readonly is set, SetEnabled(true) still leaves
			// the button disabled.
			if (_Readonly)
				this.Enabled = false;
			else
				this.Enabled = pEnabled;
		}

		public virtual void SetReadonly(bool pReadonly)
		{
			_Readonly = pReadonly;
			this.Enabled = !pReadonly;
		}

		public virtual void SetMaskInput(string pMask)
		{
		}

		public virtual void SetDisplayFormat(string pFormat)
		{
		}

		public virtual void SetMaxSize(int pSize)
		{
		}

		public virtual void SetCaption(string pCaption)
		{
			// RefreshCaption overwrites Text on each later checked change, while the tooltip title
			// keeps this caption.
			this.Text = pCaption;
			this.ToolTipTitle = pCaption;
		}

		public virtual void SetTooltips(string pTooltips)
		{
			this.ToolTip = pTooltips;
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
			// Example: InitValue false, the user toggles to true and tabs away; the event fires
			// with true and InitValue becomes true, so a second SaveEdit raises nothing.
			if (this.InitValue != this.Checked)
			{
				valueChanged(this, new ControlEditorValueChangedArgs<bool>(this.Checked));
				this.InitValue = this.Checked;
			}
			
			HideEditingButton();
			_IsEditing = false;
		}

		public virtual void CancelEdit()
		{
			// The restore passes false, so it runs under _Loading: no ValueChanged fires and the
			// editor does not re-enter the editing state.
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
			// Any pData that is not a CheckButtonEditorOptions, null included, falls back to the
			// defaults, which switches the editor to None mode.
			_Options = pData as CheckButtonEditorOptions;
			if (_Options == null)
				_Options = new CheckButtonEditorOptions();

			this.SetBufferMode(_Options.BufferMode);
			this.AutoWidthInLayoutControl = _Options.AutoSizeInLayoutControl;
			this.ImageLocation = _Options.ImageLocation;

			// Without a font in the options, the control keeps its current font.
			if (_Options.Font != null)
				this.Font = _Options.Font;
		}

		public virtual Type GetOptionsType()
		{
			return typeof(CheckButtonEditorOptions);
		}

		public virtual LayoutOptions GetLayoutOptions()
		{
			LayoutOptions lFormLayout = new LayoutOptions(
				DevExpress.Utils.Locations.Left, false, new Size(), false);

			return lFormLayout;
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

		/// <summary>
		/// The Show methods assign Checked directly, not under _Loading. The checked-changed
		/// handler therefore runs, entering editing in buffered mode or firing ValueChanged in None
		/// mode when the value differs from InitValue.
		/// </summary>
		public virtual void ShowEmptyValue()
		{
			if (this.Checked == false)
				return;

			this.Checked = false;
		}

		public virtual void ShowInitValue()
		{
			if (this.Checked == InitValue)
				return;

			this.Checked = InitValue;
		}

		public virtual void ShowDefaultValue()
		{
			if (this.Checked == DefaultValue)
				return;

			this.Checked = DefaultValue;
		}

		public object GetObjectValue()
		{
			return this.Checked;
		}

		public void SetObjectValue(object pValue)
		{
			// Convert.ToBoolean maps null to false, nonzero numbers to true and "True"/"False"
			// strings by parsing. The assignment then goes through the normal checked-changed
			// handling.
			this.Checked = Convert.ToBoolean(pValue);
		}

		#region protected 灞炴€у拰鏂规硶
		protected internal virtual void OnLeave(object sender, System.EventArgs e)
		{
			// The buffered edit is saved before ControlEditorLeave is raised, so leave listeners
			// see the committed InitValue.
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
		protected internal virtual void OnCheckButtonEditorCheckedChanged(object sender, EventArgs e)
		{
            // The caption is refreshed before the _Loading check, so programmatic sets still
            // update the text and image.
            RefreshCaption();

			if (_Loading)
				return;

			if (_Mode != EditorBufferMode.None)
			{
				this.ShowEditingButton();
				_IsEditing = true;
			}
			else
			{
				// Immediate mode: the new value becomes the baseline at once, so toggling back
				// later fires again with the old value.
				if (InitValue != this.Checked)
				{
					valueChanged(this, new ControlEditorValueChangedArgs<bool>(this.Checked));
					this.InitValue = this.Checked;
				}
			}
		}
		protected internal virtual void OnEditValueChanged(object sender, EventArgs e)
		{
            RefreshCaption();

			if (_Loading)
				return;

			if (_Mode != EditorBufferMode.None)
			{
				this.ShowEditingButton();
				_IsEditing = true;
			}
			else
			{
				if (InitValue != this.Checked)
				{
					valueChanged(this, new ControlEditorValueChangedArgs<bool>(this.Checked));
					this.InitValue = this.Checked;
				}
			}
		}

		/// <summary>
		/// Only in None mode: a null old or new value counts as false, and a listener that sets
		/// Cancel cancels the underlying change.
		/// </summary>
		protected internal virtual void OnEditValueChanging(object sender, ChangingEventArgs e)
		{
			if (_Loading)
				return;

			if (_Mode != EditorBufferMode.None)
				return;

			bool lNewValue = (e.NewValue != null) && Convert.ToBoolean(e.NewValue);
			bool lOldValue = (e.OldValue != null) && Convert.ToBoolean(e.OldValue);

			ControlEditorValueChangingArgs<bool> lValueEvent =
				new ControlEditorValueChangingArgs<bool>(lOldValue, lNewValue);
			valueChanging(this, lValueEvent);

			if (lValueEvent.Cancel)
				e.Cancel = true;
		}

		protected internal virtual void OnButtonClick(object sender, ButtonPressedEventArgs e)
		{
			// Buttons are told apart by their string Tag, compared case-insensitively against
			// "save" and "cancel".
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

		protected internal virtual void OnKeyDown(object sender, KeyEventArgs e)
		{
			// Return commits and Escape reverts, but only in buffered mode; other keys are
			// ignored.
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
		public void ShowEditingButton()
		{
		}

		public void HideEditingButton()
		{
		}

		public virtual void SetEditValue(bool pValue, bool pFireEvent)
		{
			// With pFireEvent false, the assignment runs under _Loading: IsEditing and InitValue
			// stay unchanged and no event is raised. With true, it acts like a user toggle.
			if (!pFireEvent)
				_Loading = true;
			this.Checked = pValue;
			if (!pFireEvent)
				_Loading = false;

            RefreshCaption();
		}

		public virtual bool GetEditValue()
		{
			return (bool)(this.Checked);
		}

        /// <summary>
        /// Example: with TrueCaption "Yes" and FalseCaption empty, checked shows "Yes" and
        /// unchecked shows Field.Caption. A state without an image clears the image rather than
        /// keeping the other state's image.
        /// </summary>
        private void RefreshCaption()
        {
            if (this.Checked)
            {
                if (!string.IsNullOrEmpty(_Options.TrueCaption))
                    this.Text = _Options.TrueCaption;
                else
                    this.Text = _Field.Caption;

                if (_Options.TrueImage != null)
                    this.Image = _Options.TrueImage;
                else
                    this.Image = null;
            }
            else
            {
                if (!string.IsNullOrEmpty(_Options.FalseCaption))
                    this.Text = _Options.FalseCaption;
                else
                    this.Text = _Field.Caption;

                if (_Options.FalseImage != null)
                    this.Image = _Options.FalseImage;
                else
                    this.Image = null;
            }
        }
		#endregion

		#region 寮朿omponents瀹氫箟鐨勬柟娉曞拰鍙橀噺
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			// Only the components container is disposed here; the base class then releases the
			// button itself.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region 璁捐鍣ㄦ敮鎸佹墍闇€鐨勬柟娉?
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
		}
		#endregion
		#endregion

	}
}
