namespace EvlaVia.BookWindows.Editor.Image
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using EvlaVia.BookCore.Book;

    /// <summary>
    /// The built-in editor of image fields: one picture, kept as the bytes of its file. In buffer
    /// mode a new picture waits for SaveEdit (leaving the editor saves); otherwise it is reported at once.
    /// </summary>
    [EditorOptions.EditorOptionAttribute(typeof(ImageEditor.ImageEditorOptions)), EditorType("Image Editor", FieldBaseType.Image, true)]
    public class ImageEditor : PictureEdit, IEditor<byte[]>, IEditorBase
    {
        /// <summary>
        /// The options of the image editor.
        /// </summary>
        [Serializable]
        public class ImageEditorOptions : EditorOptions
        {
            private bool _TransparentBackground = false;
            private bool _Border = true;
            private string _NullText = "";

            /// <summary>
            /// Leaves the background unpainted.
            /// </summary>
            [DisplayName("Transparent Background"), DefaultValue(false)]
            public bool TransparentBackground
            {
                get { return _TransparentBackground; }
                set { _TransparentBackground = value; }
            }

            /// <summary>
            /// Draws a frame around the picture.
            /// </summary>
            [DisplayName("Border"), DefaultValue(true)]
            public bool Border
            {
                get { return _Border; }
                set { _Border = value; }
            }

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

        private byte[] _InitValue = null;
        private byte[] _DefaultValue = null;
        private EditorBufferMode _Mode = EditorBufferMode.Buffer;
        private FieldObject _Field = null;
        private ImageEditorOptions _Options = new ImageEditorOptions();
        private bool _Loading = false;
        private bool _IsEditing = false;
        private bool _IsDirty = false;

        /// <summary>Raised when a new value is committed.</summary>
        public event EventHandler<ControlEditorValueChangedArgs<byte[]>> ControlEditorValueChanged = delegate { };
        /// <summary>Raised before the picture changes.</summary>
        public event EventHandler<ControlEditorValueChangingArgs<byte[]>> ControlEditorValueChanging = delegate { };
        /// <summary>Raised when the editor gets the focus.</summary>
        public event EventHandler ControlEditorEnter = delegate { };
        /// <summary>Raised when the editor loses the focus.</summary>
        public event EventHandler ControlEditorLeave = delegate { };

        /// <summary>
        /// The picture is kept as bytes.
        /// </summary>
        public ImageEditor()
        {
            Properties.PictureStoreMode = PictureStoreMode.ByteArray;
        }

        /// <summary>The value the editor was loaded with.</summary>
        public virtual byte[] InitValue
        {
            get { return _InitValue; }
            set { _InitValue = value; }
        }

        /// <summary>The value of a new record.</summary>
        public virtual byte[] DefaultValue
        {
            get { return _DefaultValue; }
            set { _DefaultValue = value; }
        }

        /// <summary>Set once a value has been committed.</summary>
        public virtual bool IsDirty
        {
            get { return _IsDirty; }
        }

        /// <summary>Set while a new picture waits for SaveEdit.</summary>
        public virtual bool IsEditing
        {
            get { return _IsEditing; }
        }

        /// <summary>
        /// Wires the handlers; call it once after construction.
        /// </summary>
        public virtual void Init()
        {
            EditValueChanged += OnEditValueChanged;
            Enter += (s, e) => ControlEditorEnter(this, EventArgs.Empty);
            Leave += (s, e) =>
            {
                if (_Mode != EditorBufferMode.None) SaveEdit();
                ControlEditorLeave(this, EventArgs.Empty);
            };
        }

        private void OnEditValueChanged(object sender, EventArgs e)
        {
            if (_Loading) return;
            byte[] vValue = GetEditValue();
            ControlEditorValueChanging(this, new ControlEditorValueChangingArgs<byte[]>(InitValue, vValue));
            if (_Mode != EditorBufferMode.None)
            {
                _IsEditing = true;
                return;
            }
            Commit(vValue);
        }

        private void Commit(byte[] pValue)
        {
            _IsEditing = false;
            _IsDirty = true;
            InitValue = pValue;
            ControlEditorValueChanged(this, new ControlEditorValueChangedArgs<byte[]>(pValue));
        }

        /// <summary>
        /// Shows the given picture bytes; the change is reported only when pFireEvent is set.
        /// </summary>
        public virtual void SetEditValue(byte[] pValue, bool pFireEvent)
        {
            if (!pFireEvent) _Loading = true;
            try
            {
                EditValue = pValue;
            }
            finally
            {
                if (!pFireEvent) _Loading = false;
            }
        }

        /// <summary>
        /// Returns the picture bytes shown (null when there is none).
        /// </summary>
        public virtual byte[] GetEditValue()
        {
            return EditValue as byte[];
        }

        /// <summary>Turns the editor on or off.</summary>
        public virtual void SetEnabled(bool pEnabled)
        {
            Enabled = pEnabled;
            Properties.ShowMenu = pEnabled;
        }

        /// <summary>Stops or allows changing the picture.</summary>
        public virtual void SetReadonly(bool pReadonly)
        {
            Properties.ReadOnly = pReadonly;
        }

        /// <summary>A picture has no input mask.</summary>
        public virtual void SetMaskInput(string pMask)
        {
        }

        /// <summary>A picture has no display format.</summary>
        public virtual void SetDisplayFormat(string pFormat)
        {
        }

        /// <summary>A picture has no size limit here.</summary>
        public virtual void SetMaxSize(int pSize)
        {
        }

        /// <summary>The caption is shown by the layout, not here.</summary>
        public virtual void SetCaption(string pCaption)
        {
        }

        /// <summary>Sets the tooltip.</summary>
        public virtual void SetTooltips(string pTooltips)
        {
            ToolTip = pTooltips;
        }

        /// <summary>The picture keeps its own look.</summary>
        public virtual void SetStyle(EditorStyle pStyle)
        {
        }

        /// <summary>The editor takes at least one layout row.</summary>
        public virtual short GetMinSize()
        {
            return 1;
        }

        /// <summary>Asks for a picture file.</summary>
        public virtual void OpenDialog()
        {
            LoadImage();
        }

        /// <summary>There is no dialog left open.</summary>
        public virtual void CloseDialog()
        {
        }

        /// <summary>Commits the picture waiting in buffer mode.</summary>
        public virtual void SaveEdit()
        {
            if (_IsEditing) Commit(GetEditValue());
        }

        /// <summary>Drops the picture waiting in buffer mode and shows the committed one again.</summary>
        public virtual void CancelEdit()
        {
            if (!_IsEditing) return;
            _IsEditing = false;
            SetEditValue(InitValue, false);
        }

        /// <summary>Sets whether a new picture waits for SaveEdit.</summary>
        public virtual void SetBufferMode(EditorBufferMode pMode)
        {
            _Mode = pMode;
        }

        /// <summary>Tells whether a new picture waits for SaveEdit.</summary>
        public virtual EditorBufferMode GetBufferMode()
        {
            return _Mode;
        }

        /// <summary>Shows an error as the tooltip.</summary>
        public virtual void SetError(string pError)
        {
            ToolTip = pError;
        }

        /// <summary>
        /// Takes the options: buffer mode, border and background.
        /// </summary>
        public virtual void SetOptions(string pOptions, string pSettings, object pData)
        {
            _Options = pData as ImageEditorOptions ?? new ImageEditorOptions();
            SetBufferMode(_Options.BufferMode);
            BorderStyle = _Options.Border ? BorderStyles.Default : BorderStyles.NoBorder;
            if (_Options.TransparentBackground) BackColor = Color.Transparent;
            else ResetBackColor();
            if (_Options.Font != null) Font = _Options.Font;
        }

        /// <summary>Returns the options type.</summary>
        public virtual Type GetOptionsType()
        {
            return typeof(ImageEditorOptions);
        }

        /// <summary>The caption goes on top and the picture takes its own tab.</summary>
        public virtual LayoutOptions GetLayoutOptions()
        {
            return new LayoutOptions(DevExpress.Utils.Locations.Top, true, new Size(), true);
        }

        /// <summary>The field edited.</summary>
        public virtual FieldObject Field
        {
            get { return _Field; }
            set { _Field = value; }
        }

        /// <summary>Shows no picture.</summary>
        public virtual void ShowEmptyValue()
        {
            SetEditValue(null, true);
        }

        /// <summary>Shows the value the editor was loaded with.</summary>
        public virtual void ShowInitValue()
        {
            SetEditValue(InitValue, true);
        }

        /// <summary>Shows the value of a new record.</summary>
        public virtual void ShowDefaultValue()
        {
            SetEditValue(DefaultValue, true);
        }

        /// <summary>Returns the picture bytes as an object.</summary>
        public object GetObjectValue()
        {
            return GetEditValue();
        }

        /// <summary>Shows the given picture bytes (anything else shows no picture).</summary>
        public void SetObjectValue(object pValue)
        {
            SetEditValue(pValue as byte[], true);
        }
    }
}
