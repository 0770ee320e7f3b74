/*
 * A DevExpress hyperlink editor for string fields that can either report each change at once or
 * buffer edits until they are saved. In buffered mode, typing shows the Save and Cancel buttons.
 * The pending text is reported only when Enter, the Save button, leaving the control or picking an
 * IE favorite calls SaveEdit, while Escape or Cancel restores InitValue. With
 * EditorBufferMode.None, each edit that differs from InitValue is reported at once through
 * ControlEditorValueChanged, and listeners can veto it beforehand through
 * ControlEditorValueChanging. Init must run first, because it builds the buttons whose indexes and
 * tags the handlers depend on and attaches every handler.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using BookCore = EvlaVia.BookCore;
using BookWindows = EvlaVia.BookWindows;
using WinBase = EvlaVia.BookWindows.Base;

namespace EvlaVia.BookWindows.Editor.String
{
    [EditorOptions.EditorOptionAttribute(typeof(LinkEditor.LinkEditorOptions))]
	[EditorType("Link Editor",BookCore.Book.FieldBaseType.String,false)]
	public class LinkEditor : DevExpress.XtraEditors.HyperLinkEdit , IEditor<string>, IEditorBase
	{
		/// <summary>
		/// Last value that was committed or reported; comparing EditValue against it decides
		/// whether ControlEditorValueChanged is raised.
		/// </summary>
		private string _InitValue="";
		private string _DefaultValue="";
		private bool _IsDirty=false;
		/// <summary>
		/// Each event starts with an empty delegate, so it can be raised without a null check.
		/// </summary>
		public event System.EventHandler<ControlEditorValueChangedArgs<string>> ControlEditorValueChanged=delegate(object sender,ControlEditorValueChangedArgs<string> e){};
		public event System.EventHandler<ControlEditorValueChangingArgs<string>> ControlEditorValueChanging=delegate(object sender,ControlEditorValueChangingArgs<string> e){};
		public event System.EventHandler ControlEditorEnter=delegate(object sender,System.EventArgs e){};
		public event System.EventHandler ControlEditorLeave=delegate(object sender,System.EventArgs e){};
		private System.ComponentModel.IContainer components=null;

		public LinkEditor()
		{
		}
		
		/// <summary>
		/// In buffered mode, leaving commits the pending edit before ControlEditorLeave is raised,
		/// so listeners see the saved value.
		/// </summary>
		protected internal virtual void OnLeave(object sender,System.EventArgs e)
		{
			if(_Mode!=EditorBufferMode.None)
			{
				SaveEdit();
			}
			ControlEditorLeave(this,new System.EventArgs());
		}
		protected internal virtual void OnEnter(object sender,System.EventArgs e)
		{
			ControlEditorEnter(this,new System.EventArgs());
		}
		protected internal virtual void OnEditValueChanged(object sender, System.EventArgs e)
		{
			// _Loading is set while SetEditValue writes without events, so those writes neither
			// show the buttons nor report anything.
			if(_Loading)return;
			// Buffered mode only marks the edit as pending; reporting waits for SaveEdit.
			if(_Mode!=EditorBufferMode.None)
			{
				ShowEditingButton();
				_IsEditing=true;
			}
			else
			{
				// Example: with InitValue "a", typing "ab" reports "ab" and then sets InitValue to
				// "ab", so a repeat of the same value is not reported twice.
				if(InitValue!=(string)this.EditValue)
				{
					ControlEditorValueChanged(this,new ControlEditorValueChangedArgs<string>((string)this.EditValue));
					InitValue=(string)this.EditValue;
				}
			}
		}

		protected internal virtual void OnEditValueChanging(object sender,DevExpress.XtraEditors.Controls.ChangingEventArgs e)
		{
			if(_Loading)return;
			// Only unbuffered changes are offered for veto; a listener that sets Cancel cancels
			// the control's own change.
			if(_Mode!=EditorBufferMode.None)return;
			ControlEditorValueChangingArgs<string> edValue=new ControlEditorValueChangingArgs<string>((string)e.OldValue,(string)e.NewValue);
			ControlEditorValueChanging(this,edValue);
			if(edValue.Cancel)e.Cancel=true;
		}
        protected internal virtual void OnOpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            
        }
		protected internal virtual void OnButtonClick(object sender,DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			// Tags are assigned in Init and compared without regard to case.
			if(e.Button.Tag is string)
			{
				if(string.Compare("save",(string)e.Button.Tag,true)==0)
				{
					if(_Mode!=EditorBufferMode.None)
					{
						SaveEdit();
					}
				}
				else if(string.Compare("cancel",(string)e.Button.Tag,true)==0)
				{
					if(_Mode!=EditorBufferMode.None)
					{
						CancelEdit();
					}
				}
                else if (string.Compare("browse", (string)e.Button.Tag, true) == 0)
                {
                    // The favorites picker runs as a modal form that is disposed when the block
                    // ends.
                    using (WinBase.BaseNormalForm pForm = new WinBase.BaseNormalForm())
                    {
                        LinkEditorBrowseControl browseControl = new LinkEditorBrowseControl();
                        browseControl.LoadIEFavorites();
                        pForm.AddBaseControl(browseControl);
                        pForm.Text = "Browse IE Favorites";
                        pForm.MinimizeBox = false;
                        pForm.MaximizeBox = false;
                        pForm.FormBorderStyle = FormBorderStyle.FixedSingle;
                        pForm.SaveButtonText = "Select";
                        if (pForm.ShowDialog() == DialogResult.OK)
                        {
                            // SetEditValue with pFireEvent true lets OnEditValueChanged run. In
                            // unbuffered mode that handler has already reported the value and
                            // updated InitValue, so the following SaveEdit finds no difference and
                            // does not report it again.
                            string ieUrl = LinkEditorBrowseControl.GetIEUrl(browseControl.SelectedFileInfo);
                            SetEditValue(ieUrl, true);
                            SaveEdit();
                        }
                    }
                }
			}
		}

		/// <summary>
		/// Enter saves and Escape cancels only in buffered mode; setting Handled stops further
		/// processing of the key.
		/// </summary>
		protected internal virtual void OnKeyDown(object sender,KeyEventArgs e)
		{
			if(_Mode!=EditorBufferMode.None)
			{
				if(e.KeyCode==Keys.Return)
				{
					this.SaveEdit();
					e.Handled=true;
				}
				else if(e.KeyCode==Keys.Escape)
				{
					this.CancelEdit();
					e.Handled=true;
				}
			}
		}

		/// <summary>
		/// Indexes 0 and 1 are the Save and Cancel buttons created in Init, and the Browse button
		/// at index 2 is not touched. Before Init the collection is empty, so these indexes do not
		/// exist.
		/// </summary>
		public void ShowEditingButton()
		{
			this.Properties.Buttons[0].Visible=true;
			this.Properties.Buttons[1].Visible=true;
		}
		public void HideEditingButton()
		{
			this.Properties.Buttons[0].Visible=false;
			this.Properties.Buttons[1].Visible=false;
		}

		// Property 
		public virtual string InitValue
		{
			get
			{
				return _InitValue;
			}
			set
			{
				_InitValue=value;
			}
		}
		public virtual string DefaultValue
		{
			get
			{
				return _DefaultValue;
			}
			set
			{
				_DefaultValue=value;
			}
		}

		/// <summary>
		/// With pFireEvent false, _Loading brackets the write so that the change and changing
		/// handlers return early.
		/// </summary>
		public virtual void SetEditValue(string pValue,bool pFireEvent)
		{
			if(!pFireEvent)_Loading=true;

			this.Text=pValue;
			
		
			if(!pFireEvent)_Loading=false;
			
		}
		/// <summary>
		/// Returns Text rather than EditValue.
		/// </summary>
		public virtual string GetEditValue()
		{
			return this.Text;
		}
		public virtual bool IsDirty
		{
			get
			{
				return _IsDirty;
			}
		}
		private bool _IsEditing=false;
		public virtual bool IsEditing
		{
			get{return _IsEditing;}
		}
		

		/// <summary>
		/// Meant to run once: each call clears and rebuilds the buttons but attaches the handlers
		/// again.
		/// </summary>
		public virtual void Init()
		{
			// EditValue is cleared before any handler is attached, so this produces no
			// notification.
			this.EditValue="";
			this.Properties.Buttons.Clear();
			this.Properties.Buttons.Add(new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.OK,"Save (Enter)"));
			this.Properties.Buttons.Add(new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Undo,"Cancel (Esc)"));
            this.Properties.Buttons.Add(new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "Browse IE Favorites"));
            this.Properties.Buttons[0].Tag = "save";
            this.Properties.Buttons[1].Tag = "cancel";
            this.Properties.Buttons[2].Tag = "browse";
            this.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			// Save and Cancel stay hidden until an edit begins in buffered mode.
			HideEditingButton();
			this.EditValueChanged+=new EventHandler(OnEditValueChanged);
			this.EditValueChanging+=new DevExpress.XtraEditors.Controls.ChangingEventHandler(OnEditValueChanging);
			this.Enter+=new EventHandler(OnEnter);
			this.Leave+=new EventHandler(OnLeave);
			this.ButtonClick+=new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(OnButtonClick);
			this.KeyDown +=new KeyEventHandler(OnKeyDown);
            this.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(OnOpenLink);
        }
		public virtual void SetEnabled(bool pEnabled)
		{
			this.Enabled=pEnabled;
		}
		/// <summary>
		/// Read-only also disables all three buttons, including Browse.
		/// </summary>
		public virtual void SetReadonly(bool pReadonly)
		{
			this.Properties.ReadOnly=pReadonly;
            foreach (DevExpress.XtraEditors.Controls.EditorButton btn in this.Properties.Buttons)
            {
                btn.Enabled = !pReadonly;
            }
		}
		/// <summary>
		/// Buffered by default, until SetOptions or SetBufferMode changes it.
		/// </summary>
		private EditorBufferMode _Mode=EditorBufferMode.Buffer;
		public virtual void SetMaskInput(string pMask)
		{
			
		}
		public virtual void SetDisplayFormat(string pFormat)
		{
			
		}
		public virtual void SetMaxSize(int pSize)
		{
			this.Properties.MaxLength=pSize;
		}
		public virtual void SetCaption(string pCaption)
		{
			this.ToolTipTitle=pCaption;
		}
		public virtual void SetTooltips(string pTooltips)
		{
			this.ToolTip=pTooltips;
		}
		public virtual void SetStyle(EditorStyle pStyle)
		{
			EditorStyle.UpdateAppearance(pStyle,this.Properties.Appearance,this.Properties.AppearanceFocused,this.Properties.AppearanceDisabled);
		}
		/// <summary>
		/// A fixed minimum of 256, whatever the options say.
		/// </summary>
		public virtual short GetMinSize()
		{
			return 256;
		}
		public virtual void OpenDialog()
		{
			
		}
		public virtual void CloseDialog()
		{
			
		}

		/// <summary>
		/// Reports only a real change, adopts it as InitValue, and ends the editing state.
		/// </summary>
		public virtual void SaveEdit()
		{
			if(InitValue!=(string)this.EditValue)
			{
				ControlEditorValueChanged(this,new ControlEditorValueChangedArgs<string>((string)this.EditValue));
				InitValue=(string)this.EditValue;
			}
			HideEditingButton();
			_IsEditing=false;
		}
		/// <summary>
		/// Restores InitValue without firing events, so the reverted text is not reported as a
		/// change.
		/// </summary>
		public virtual void CancelEdit()
		{
			SetEditValue(InitValue,false);
			HideEditingButton();
			_IsEditing=false;
		}
		public virtual void SetBufferMode(EditorBufferMode pMode)
		{
			_Mode=pMode;
		}
		public virtual EditorBufferMode GetBufferMode()
		{
			return _Mode;
		}
		public virtual void SetError(string pError)
		{
			// The standard system error icon is shown together with the message.
			this.ErrorIcon=System.Drawing.SystemIcons.Error.ToBitmap();
			this.ErrorText=pError;
		}
		private BookCore.Book.FieldObject _Field=null;
		public virtual void SetOptions(string pOptions,string pSettings,object pData)
		{
			// A pData that is null or of another type falls back to default options, so _Options
			// is never null after this call.
			_Options=pData as LinkEditorOptions;
			if(_Options==null)_Options=new LinkEditorOptions();
			SetBufferMode(_Options.BufferMode);
			// The font is replaced only when the options carry one.
			if(_Options.Font!=null)this.Font=_Options.Font;
		}
		[Serializable]public class LinkEditorOptions : EditorOptions
		{

		}
		public virtual Type GetOptionsType()
		{
			return typeof(LinkEditorOptions);
		}

		public virtual LayoutOptions GetLayoutOptions()
		{
			return new LayoutOptions();
		}

		public virtual BookCore.Book.FieldObject Field
		{
			get{return _Field;}
			set{_Field=value;}
		}

	

		private LinkEditorOptions _Options=new LinkEditorOptions();

		private bool _Loading=false;
	
		/// <summary>
		/// These Show methods set Text without _Loading, so they pass through OnEditValueChanged
		/// like a user edit; returning early skips that when the text already matches.
		/// </summary>
		public virtual void ShowEmptyValue()
		{
			if(this.Text=="")return;
            this.Text = "";
		}
		public virtual void ShowInitValue()
		{
			if(this.Text==InitValue)return;
			this.Text=InitValue;
		}
		public virtual void ShowDefaultValue()
		{
			if(this.Text==DefaultValue)return;
			this.Text=DefaultValue;
		}

		/// <summary>
		/// Works on EditValue directly, with no string conversion and no _Loading guard.
		/// </summary>
		public object GetObjectValue()
		{
			return this.EditValue;
		}

		public void SetObjectValue(object pValue)
		{
			this.EditValue=pValue;
		}

		/// <summary>
		/// Disposes the component container when one exists, then lets the base editor release its
		/// own resources.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if(disposing && components!=null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			components=new System.ComponentModel.Container();
		}
	}
}
