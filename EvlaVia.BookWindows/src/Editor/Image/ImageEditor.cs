/*
 * Wraps a DevExpress PictureEdit as a byte-array editor for image fields, with options, change
 * events and an optional buffered mode. Init must be called to hook the control's edit-value,
 * enter and leave events, and only after that are ControlEditorValueChanging,
 * ControlEditorValueChanged, ControlEditorEnter and ControlEditorLeave raised. Values come in
 * through CurrentValue, which can also unwrap a serialized gallery ImageInfo array to its first
 * picture. The _Loading flag lets SetEditValue show a value without reporting it. In buffer mode a
 * change only sets _IsEditing: SaveEdit (also run on leave) makes the shown value InitValue and
 * reports it, while CancelEdit restores InitValue silently.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Popup;

using EvlaVia.BookCore;
using EvlaVia.BookCore.Book;

using EvlaVia.BookWindows;

namespace EvlaVia.BookWindows.Editor.Image
{
    using Field = EvlaVia.BookCore.Book.FieldObject;
    [EditorType("Image Editor", FieldBaseType.Image, true)]
    public class ImageEditor : PictureEdit, IEditor<byte[]>
    {
        #region Class ImageEditorOptions

        /// <summary>
        /// These are the options read by SetOptions. If anything else is passed there, a fresh
        /// default instance is used in its place.
        /// </summary>
        [Serializable()]
        public class ImageEditorOptions : EditorOptions
        {
            private bool _TransparentBackground = false;
            private bool _Border = true;
            public ImageEditorOptions()
            {
            }

            [DisplayName("Transparent Background"),
            DefaultValue(false)]
            public bool TransparentBackground
            {
                get { return _TransparentBackground; }
                set { _TransparentBackground = value; }
            }
            [DisplayName("Border"),
                DefaultValue(true)]
            public bool Border
            {
                get { return _Border; }
                set { _Border = value; }
            }

            private string _NullText = "";
            /// <summary>
            /// The text shown when there is no picture.
            /// </summary>
            [DisplayName("Null Text"), DefaultValue("")]
            public virtual string NullText
            {
                get { return _NullText; }
                set { _NullText = value; }
            }
        }
        #endregion

        /// <summary>
        /// This is the committed value: CancelEdit shows it again, and SaveEdit overwrites it with
        /// the shown bytes.
        /// </summary>
        private byte[] _InitValue = null;
        private byte[] _DefaultValue = null;
        private ImageEditorOptions _Options = new ImageEditorOptions();
        private bool _IsDirty = false;
        private Field _Field = null;
        System.Drawing.Image _Image = null;
        /// <summary>
        /// None means each change is reported at once; any other value holds changes back until
        /// SaveEdit.
        /// </summary>
        private EditorBufferMode _Mode = EditorBufferMode.None;
        /// <summary>
        /// True while SetEditValue shows a value silently; both edit-value handlers return early
        /// while it is set.
        /// </summary>
        private bool _Loading = false;
        /// <summary>
        /// Set by OnEditValueChanged in buffer mode and cleared by SaveEdit or CancelEdit.
        /// </summary>
        private bool _IsEditing = false;

        public ImageEditor()
            : base()
        {
            // Makes EditValue hold a byte[] instead of an Image. The (byte[]) casts in the
            // edit-value handlers and the "as byte[]" in CurrentValue depend on this.
            this.Properties.PictureStoreMode = PictureStoreMode.ByteArray;
        }

        private void OnImageEditorLeave(object sender, EventArgs e)
        {
        }

        private void OnImageEditorEnter(object sender, EventArgs e)
        {
        }

        #region IEditor<byte[]> 成员

        [Category("Book.General"),
        Browsable(true)]
        public virtual byte[] InitValue
        {
            get { return _InitValue; }
            set { _InitValue = value; }
        }

        [Category("Book.General"),
        Browsable(true)]
        public virtual byte[] DefaultValue
        {
            get { return _DefaultValue; }
            set { _DefaultValue = value; }
        }

        [Browsable(true),
        Category("Book.General")]
        public virtual byte[] CurrentValue
        {
            // Returns null when EditValue is not a byte array.
            get { return this.EditValue as byte[]; }
            set
            {
                this.EditValue = value;
                // If the assigned bytes leave Image null, they are tried as a
                // BinaryFormatter-serialized ImageInfo array, read through the gallery control's
                // ImageInfoBinder. On success, the first entry's ImageByte replaces EditValue. Any
                // deserialization error is swallowed, so the raw bytes stay as EditValue, and a
                // null value simply clears the picture.
                if (value != null && Image == null)
                {
                    System.Runtime.Serialization.Formatters.Binary.BinaryFormatter bf = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                    bf.Binder = new GalleryControl.ImageInfoBinder();
                    using (System.IO.MemoryStream ms = new System.IO.MemoryStream(value))
                    {
                        EvlaVia.BookWindows.Editor.Image.GalleryEditor.ImageInfo[] infos = null;
                        try
                        {
                            infos = bf.Deserialize(ms) as EvlaVia.BookWindows.Editor.Image.GalleryEditor.ImageInfo[];
                            // An empty array leaves the raw bytes in place; when there are several
                            // entries, only the first picture is shown.
                            if (infos != null && infos.Length > 0)
                            {
                                this.EditValue = infos[0].ImageByte;
                            }
                        }
                        catch (Exception) { }
                    }
                }
            }
        }

        [Browsable(true),
        Category("Book.General")]
        public event EventHandler<ControlEditorValueChangedArgs<byte[]>> ControlEditorValueChanged;

        [Browsable(true),
        Category("Book.General")]
        public event EventHandler<ControlEditorValueChangingArgs<byte[]>> ControlEditorValueChanging;

        [Category("Book.General"),
        Browsable(true)]
        public event EventHandler ControlEditorEnter;

        [Category("Book.General"),
        Browsable(true)]
        public event EventHandler ControlEditorLeave;
        #endregion

        #region IEditor 成员

        [Category("Book.General"),
            Browsable(false)]
        public virtual bool IsDirty
        {
            get { return _IsDirty; }
        }

        /// <summary>
        /// Must run before any Control* event can fire. Calling it twice hooks each handler twice,
        /// so each event would then be raised twice.
        /// </summary>
        public virtual void Init()
        {
            this.Properties.SizeMode = PictureSizeMode.Squeeze;
            this.Properties.NullText = @"Right-click to show the menu";
            this.EditValueChanged += new EventHandler(OnEditValueChanged);
            this.EditValueChanging += new ChangingEventHandler(OnEditValueChanging);
            this.Enter += new EventHandler(OnEnter);
            this.Leave += new EventHandler(OnLeave);
        }

        /// <summary>
        /// Anchors the editor to the left and top and asks for a tab of its own.
        /// </summary>
        public LayoutOptions GetLayoutOptions()
        {
            LayoutOptions options = new LayoutOptions();
            options.Locations = Locations.Left | Locations.Top;
            options.IndividualTab = true;
            return options;
        }

        void OnLeave(object sender, EventArgs e)
        {
            // Commits any pending buffered picture before reporting the leave, so
            // ControlEditorLeave listeners see the saved value.
            if (_Mode != EditorBufferMode.None) SaveEdit();
            if (ControlEditorLeave != null)
                ControlEditorLeave(this, new EventArgs());
        }

        void OnEnter(object sender, EventArgs e)
        {
            if (ControlEditorEnter != null)
                ControlEditorEnter(this, new EventArgs());
        }

        private void OnEditValueChanged(object sender, EventArgs e)
        {
            if (_Loading) return;
            // In buffer mode the change is only noted here; SaveEdit reports it later, carrying
            // the committed value.
            if (_Mode != EditorBufferMode.None)
            {
                _IsEditing = true;
                return;
            }
            if (ControlEditorValueChanged != null)
                ControlEditorValueChanged(this, new ControlEditorValueChangedArgs<byte[]>(this.EditValue == null ? null : (byte[])this.EditValue));
        }

        private void OnEditValueChanging(object sender, ChangingEventArgs e)
        {
            // No changing event is raised for silent loads or for buffered edits.
            if (_Loading || _Mode != EditorBufferMode.None) return;
            if (ControlEditorValueChanging != null)
                ControlEditorValueChanging(this, new ControlEditorValueChangingArgs<byte[]>(e.OldValue == null ? null : (byte[])e.OldValue, e.NewValue == null ? null : (byte[])e.NewValue));
        }

        /// <summary>
        /// Disabling hides the menu, blocks focus and sets NullText to a space so no prompt shows.
        /// Enabling restores the same prompt that Init sets.
        /// </summary>
        public virtual void SetEnabled(bool pEnabled)
        {
            this.Properties.ShowMenu = pEnabled;
            this.Properties.AllowFocused = pEnabled;
            this.Properties.NullText = pEnabled ? @"Right-click to show the menu" : " ";
        }

        public virtual void SetReadonly(bool pReadonly)
        {
            this.Properties.ReadOnly = pReadonly;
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
        }

        public virtual void SetTooltips(string pTooltips)
        {
            ToolTip = pTooltips;
        }

        public virtual void SetTooltipsVisible(bool pVisible)
        {
        }

        public virtual void SetSuperTooltipsEnabled(bool pEnabled)
        {
        }

        public virtual void SetStyle(EditorStyle pStyle)
        {
            EditorStyle.UpdateAppearance(pStyle,
                Properties.Appearance, Properties.AppearanceFocused, Properties.AppearanceDisabled);
        }

        public virtual void SetOptions(string pOptions, string pSettings, object pData)
        {
            // A null pData leaves every setting as it was. A non-null value of another type
            // applies the defaults: border on, default background, and the default options' buffer
            // mode.
            if (pData != null)
            {
                _Options = pData as ImageEditorOptions;
                if (_Options == null)
                {
                    _Options = new ImageEditorOptions();
                }
                this.BorderStyle = _Options.Border ? BorderStyles.Default : BorderStyles.NoBorder;
                if (_Options.TransparentBackground)
                {
                    this.BackColor = Color.Transparent;
                }
                else
                {
                    this.ResetBackColor();
                }
                // Because the buffer mode comes from the options, SetOptions can switch the editor
                // into or out of buffered mode.
                SetBufferMode(_Options.BufferMode);
            }
        }

        public virtual Type GetOptionsType()
        {
            return typeof(ImageEditorOptions);
        }

        [Browsable(false),
        Category("Book.General")]
        public virtual Field Field
        {
            get { return _Field; }
            set { _Field = value; }
        }

        public virtual void ShowEmptyValue()
        {
            EditValue = null;
        }

        public virtual void ShowInitValue()
        {
            // This assigns EditValue directly instead of going through CurrentValue, so there is
            // no ImageInfo unwrapping. The change is reported unless the editor is in buffer mode.
            EditValue = InitValue;
        }

        public virtual void ShowDefaultValue()
        {
            EditValue = DefaultValue;
        }

        public virtual void UndoValue()
        {
        }
        #endregion

        #region IEditor (buffered editing, object values)

        /// <summary>
        /// Set while a new picture waits for SaveEdit (buffer mode).
        /// </summary>
        public virtual bool IsEditing
        {
            get { return _IsEditing; }
        }

        /// <summary>
        /// Shows the given picture bytes; the change is reported only when pFireEvent is set.
        /// </summary>
        public virtual void SetEditValue(byte[] pValue, bool pFireEvent)
        {
            // Example: SetEditValue(bytes, false) sets _Loading, so neither event is raised and
            // _IsEditing is untouched. With true, the normal handlers run and report, or buffer,
            // the change.
            if (!pFireEvent) _Loading = true;
            CurrentValue = pValue;
            if (!pFireEvent) _Loading = false;
        }

        /// <summary>
        /// Returns the picture bytes shown (null when there is none).
        /// </summary>
        public virtual byte[] GetEditValue()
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
        /// Asks for a picture file.
        /// </summary>
        public virtual void OpenDialog()
        {
            LoadImage();
        }

        /// <summary>
        /// There is no dialog left open.
        /// </summary>
        public virtual void CloseDialog()
        {
        }

        /// <summary>
        /// Commits the picture waiting in buffer mode: it becomes InitValue and is reported.
        /// </summary>
        public virtual void SaveEdit()
        {
            // Does nothing unless a buffered change is pending, so repeated leaves report a change
            // only once.
            if (!_IsEditing) return;
            _IsEditing = false;
            InitValue = GetEditValue();
            if (ControlEditorValueChanged != null)
                ControlEditorValueChanged(this, new ControlEditorValueChangedArgs<byte[]>(InitValue));
        }

        /// <summary>
        /// Drops the picture waiting in buffer mode and shows InitValue again, unreported.
        /// </summary>
        public virtual void CancelEdit()
        {
            // Runs silently, so restoring InitValue neither reports a change nor marks a new
            // pending edit.
            SetEditValue(InitValue, false);
            _IsEditing = false;
        }

        /// <summary>
        /// Sets whether a new picture waits for SaveEdit.
        /// </summary>
        public virtual void SetBufferMode(EditorBufferMode pMode)
        {
            // Takes effect at the next edit-value event; it neither commits nor drops a change
            // that is already pending.
            _Mode = pMode;
        }

        /// <summary>
        /// Tells whether a new picture waits for SaveEdit.
        /// </summary>
        public virtual EditorBufferMode GetBufferMode()
        {
            return _Mode;
        }

        /// <summary>
        /// Shows an error as the tooltip.
        /// </summary>
        public virtual void SetError(string pError)
        {
            // Shares ToolTip with SetTooltips, so an error replaces the tooltip text until one of
            // them sets it again.
            ToolTip = pError;
        }

        /// <summary>
        /// Returns the picture bytes as an object.
        /// </summary>
        public object GetObjectValue()
        {
            return GetEditValue();
        }

        /// <summary>
        /// Shows the given picture bytes (anything else shows no picture).
        /// </summary>
        public void SetObjectValue(object pValue)
        {
            // Any value that is not a byte[] becomes null and clears the picture; the change is
            // reported.
            SetEditValue(pValue as byte[], true);
        }
        #endregion
    }
}
