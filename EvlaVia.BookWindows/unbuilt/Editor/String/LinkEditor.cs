/*
 * A hyperlink text editor for string fields, built on the DevExpress HyperLinkEdit control and
 * exposed through the IEditor<string> contract. Init must run first: it adds a browse button and
 * wires the control's own events to private handlers. Those handlers re-raise each event as the
 * matching ControlEditor event, with the editor as sender. The browse button opens a favorites
 * dialog and writes the chosen URL into Text. Stored initial and default values reach the screen
 * only when ShowInitValue or ShowDefaultValue copies them into Text.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace EvlaVia.BookWindows.Editor.String
{
    [EditorType("Hyper Link Editor", EvlaVia.BookCore.Book.FieldBaseType.String,false)]
    public class LinkEditor : DevExpress.XtraEditors.HyperLinkEdit, IEditor<string>
    {
        /// <summary>
        /// Both start empty rather than null, so ShowInitValue and ShowDefaultValue write an empty
        /// string into Text until a value is assigned.
        /// </summary>
        private string _InitValue = "";
        private string _DefaultValue = "";
        private bool _IsDirty = false;

        /// <summary>
        /// Until this runs, there is no browse button and none of the ControlEditor events fire,
        /// because the forwarding handlers are attached only here.
        /// </summary>
        public virtual void Init()
        {
            this.Properties.TextEditStyle = TextEditStyles.Standard;

            // The Combo predefine only picks the button's glyph. OnButtonClick does not check
            // which button was pressed.
            EditorButton buttonFav = new EditorButton(ButtonPredefines.Combo);
            buttonFav.ToolTip = "Browse IE Favorites";
            this.Properties.Buttons.Add(buttonFav);

            this.EditValueChanged += new EventHandler(this.OnEditValueChanged);
            this.EditValueChanging += new ChangingEventHandler(this.OnEditValueChanging);
            this.Enter += new EventHandler(this.OnEnter);
            this.Leave += new EventHandler(this.OnLeave);
            this.ButtonClick += new ButtonPressedEventHandler(this.OnButtonClick);
        }
        /// <summary>
        /// The wait cursor covers loading the favorites list. Text is replaced only when the dialog
        /// returns OK and the selected file still exists on disk; otherwise the current value stays
        /// unchanged. The using block disposes the dialog in either case.
        /// </summary>
        private void OnButtonClick(object sender, ButtonPressedEventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            using (EvlaVia.BookWindows.Editor.String.LinkEditorFavoritesForm dialog = new EvlaVia.BookWindows.Editor.String.LinkEditorFavoritesForm())
            {
                dialog.LoadIEFavorites();
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    System.IO.FileInfo fileinfo = dialog.SelectedFileInfo;
                    if (fileinfo != null && fileinfo.Exists)
                    {
                        string url=EvlaVia.BookWindows.Editor.String.LinkEditorFavoritesForm.GetIEUrl(fileinfo);
                        this.Text = url;
                    }
                }
            }
            this.Cursor = Cursors.Default;
        }
        /// <summary>
        /// Null tells callers this editor has no layout options.
        /// </summary>
        public LayoutOptions GetLayoutOptions()
        {
            return null;
        }
        /// <summary>
        /// Each forwarding handler passes this as sender, so subscribers receive the editor rather
        /// than the inner control's sender.
        /// </summary>
        private void OnLeave(object sender, EventArgs e)
        {
            ControlEditorLeave(this, new EventArgs());
        }
        private void OnEnter(object sender, EventArgs e)
        {
            ControlEditorEnter(this, new EventArgs());
        }
        private void OnEditValueChanged(object sender, EventArgs e)
        {
            // The cast yields null when EditValue is null and throws if EditValue holds a
            // non-string.
            ControlEditorValueChanged(this, new ControlEditorValueChangedArgs<string>((string)this.EditValue));
        }
        private void OnEditValueChanging(object sender, ChangingEventArgs e)
        {
            // Both the old and new values are cast to string, with the same null and non-string
            // behaviour as the changed handler.
            ControlEditorValueChanging(this, new ControlEditorValueChangingArgs<string>((string)e.OldValue, (string)e.NewValue));
        }


        #region IEditor<string> 成员

        /// <summary>
        /// A read-only view of _IsDirty, hidden from the property grid.
        /// </summary>
        [Category("Book.General"), Browsable(false)]
        public virtual bool IsDirty
        {
            get
            {
                return _IsDirty;
            }
        }
        [Category("Book.General"), Browsable(true)]
        public virtual string InitValue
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

        [Category("Book.General"), Browsable(true)]
        public virtual string DefaultValue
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

        /// <summary>
        /// Reads and writes go straight to Text. The setter returns early when the value is
        /// unchanged and leaves the control untouched.
        /// </summary>
        [Category("Book.General"), Browsable(true)]
        public virtual string CurrentValue
        {
            get
            {
                return Text;
            }
            set
            {
                if (Text == value)
                {
                    return;
                }
                this.Text = value;
            }
        }

        public virtual void SetEnabled(bool pEnabled)
        {
            this.Enabled = pEnabled;
        }

        public virtual void SetReadonly(bool pReadonly)
        {
            this.Properties.ReadOnly = pReadonly;
        }

        /// <summary>
        /// An empty string switches masking off. Any other value, null included, becomes a Simple
        /// mask; for example, "000-0000" takes that branch.
        /// </summary>
        public virtual void SetMaskInput(string pMask)
        {
            if (pMask == "")
            {
                this.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
                this.Properties.Mask.EditMask = "";
            }
            else
            {
                this.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Simple;
                this.Properties.Mask.EditMask = pMask;
            }
        }

        /// <summary>
        /// An empty string clears the display format. Any other value is used as a Custom format
        /// string.
        /// </summary>
        public virtual void SetDisplayFormat(string pFormat)
        {
            if (pFormat == "")
            {
                this.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.None;
                this.Properties.DisplayFormat.FormatString = "";
            }
            else
            {
                this.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
                this.Properties.DisplayFormat.FormatString = pFormat;
            }
        }

        public virtual void SetMaxSize(int pSize)
        {
            this.Properties.MaxLength = pSize;
        }

        /// <summary>
        /// Has no effect on this editor; the same holds for the other empty members below.
        /// </summary>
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

        /// <summary>
        /// EditorStyle applies one style to the normal, focused and disabled appearances together.
        /// </summary>
        public virtual void SetStyle(EditorStyle pStyle)
        {
            EditorStyle.UpdateAppearance(pStyle, this.Properties.Appearance, this.Properties.AppearanceFocused, this.Properties.AppearanceDisabled);
        }
        /// <summary>
        /// Each event starts with an empty delegate, so the handlers can raise it even when no one
        /// has subscribed.
        /// </summary>
        [Category("Book.General"), Browsable(true)]
        public event EventHandler<ControlEditorValueChangedArgs<string>> ControlEditorValueChanged = delegate { };

        [Category("Book.General"), Browsable(true)]
        public event EventHandler<ControlEditorValueChangingArgs<string>> ControlEditorValueChanging = delegate { };

        [Category("Book.General"), Browsable(true)]
        public event EventHandler ControlEditorEnter = delegate { };

        [Category("Book.General"), Browsable(true)]
        public event EventHandler ControlEditorLeave = delegate { };

        public virtual void SetOptions(string pOptions, string pSettings, object pData)
        {
        }

        /// <summary>
        /// Null means this editor takes no options type.
        /// </summary>
        public virtual Type GetOptionsType()
        {
            return null;
        }

        /// <summary>
        /// Only stored here; nothing in this class reads it.
        /// </summary>
        [Category("Book.General"), Browsable(false)]
        public virtual EvlaVia.BookCore.Book.Field Field { get; set; }

        /// <summary>
        /// Writing Text directly bypasses InitValue and DefaultValue; the next two methods copy
        /// those stored values instead.
        /// </summary>
        public virtual void ShowEmptyValue()
        {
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
    }
}
