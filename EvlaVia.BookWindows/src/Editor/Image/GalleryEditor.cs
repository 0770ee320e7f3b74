/*
 * Edits an image field whose value is a byte array holding a gallery of images, displayed and
 * edited in a GalleryPanel. SetEditValue turns incoming bytes into an ImageInfo array, falling
 * back to one decoded image, and GetEditValue serializes the panel's ImageInfo array back to
 * bytes. Panel changes are either only flagged as editing (buffered modes) or pushed at once to
 * ControlEditorValueChanged listeners (mode None), while _Loading mutes them during programmatic
 * loads. Init must be called after construction to hook focus, key, double-click and right-click
 * handling; the right-click popup's items are enabled from the read-only flag each time it opens.
 */
namespace EvlaVia.BookWindows.Editor.Image
{
    using DevExpress.Utils;
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.IO;
    using System.Resources;
    using System.Windows.Forms;
    using EvlaVia.BookCore.Book;
    using EvlaVia.BookCore.Common;

    [EditorOptions.EditorOptionAttribute(typeof(GalleryEditor.GalleryEditorOptions)), EditorType("Gallery Editor", FieldBaseType.Image, false)]
    public partial class GalleryEditor : UserControl, IEditor<byte[]>, IEditorBase
    {
        private bool _IsDirty = false;
        private byte[] _InitValue;
        private byte[] _DefaultValue;
        /// <summary>
        /// Each event's backing delegate starts as an empty lambda, so the editor can invoke it
        /// directly without a null check; the add and remove accessors below combine into and
        /// remove from these fields.
        /// </summary>
        private EventHandler<ControlEditorValueChangedArgs<byte[]>> ControlEditorValueChangedEvent = (sender, e) => { };
        private EventHandler<ControlEditorValueChangingArgs<byte[]>> ControlEditorValueChangingEvent = (sender, e) => { };
        private EventHandler ControlEditorEnterEvent = (sender, e) => { };
        private EventHandler ControlEditorLeaveEvent = (sender, e) => { };
        /// <summary>
        /// Maps the stored format to the GDI+ encoder format used by ImageInfo.InitImageInfo; any
        /// value outside the three named members falls back to JPEG.
        /// </summary>
        public static ImageFormat ConvertImageFormat(StoredImageFormat pFormat)
        {
            switch (pFormat)
            {
                case StoredImageFormat.JPEG:
                    return ImageFormat.Jpeg;
                case StoredImageFormat.PNG:
                    return ImageFormat.Png;
                case StoredImageFormat.BMP:
                    return ImageFormat.Bmp;
                default:
                    return ImageFormat.Jpeg;
            }
        }
        /// <summary>
        /// Returns the file extension without a leading dot for each stored format, again
        /// defaulting to "jpg".
        /// </summary>
        public static string ConvertImageFormatExtension(StoredImageFormat pFormat)
        {
            switch (pFormat)
            {
                case StoredImageFormat.JPEG:
                    return "jpg";
                case StoredImageFormat.PNG:
                    return "png";
                case StoredImageFormat.BMP:
                    return "bmp";
                default:
                    return "jpg";
            }
        }
        /// <summary>
        /// Starts as Buffer, but SetOptions replaces it with the options' BufferMode, which is None
        /// for freshly built GalleryEditorOptions.
        /// </summary>
        private EditorBufferMode _Mode = EditorBufferMode.Buffer;
        private FieldObject _Field = null;
        /// <summary>
        /// While true, aGalleryPanel_DataChanged returns at once; it is set around SetEditValue
        /// with pFireEvent false and around the snapshot toggle.
        /// </summary>
        private bool _Loading = false;
        private bool _IsEditing = false;
        private bool _Readonly = false;
        private GalleryEditorOptions _Options = new GalleryEditorOptions();
        public event EventHandler<ControlEditorValueChangedArgs<byte[]>> ControlEditorValueChanged
        {
            add { ControlEditorValueChangedEvent = (EventHandler<ControlEditorValueChangedArgs<byte[]>>)Delegate.Combine(ControlEditorValueChangedEvent, value); }
            remove { ControlEditorValueChangedEvent = (EventHandler<ControlEditorValueChangedArgs<byte[]>>)Delegate.Remove(ControlEditorValueChangedEvent, value); }
        }
        public event EventHandler<ControlEditorValueChangingArgs<byte[]>> ControlEditorValueChanging
        {
            add { ControlEditorValueChangingEvent = (EventHandler<ControlEditorValueChangingArgs<byte[]>>)Delegate.Combine(ControlEditorValueChangingEvent, value); }
            remove { ControlEditorValueChangingEvent = (EventHandler<ControlEditorValueChangingArgs<byte[]>>)Delegate.Remove(ControlEditorValueChangingEvent, value); }
        }
        public event EventHandler ControlEditorEnter
        {
            add { ControlEditorEnterEvent = (EventHandler)Delegate.Combine(ControlEditorEnterEvent, value); }
            remove { ControlEditorEnterEvent = (EventHandler)Delegate.Remove(ControlEditorEnterEvent, value); }
        }
        public event EventHandler ControlEditorLeave
        {
            add { ControlEditorLeaveEvent = (EventHandler)Delegate.Combine(ControlEditorLeaveEvent, value); }
            remove { ControlEditorLeaveEvent = (EventHandler)Delegate.Remove(ControlEditorLeaveEvent, value); }
        }
        public GalleryEditor()
        {
            this.InitializeComponent();
        }
        /// <summary>
        /// In buffered modes SaveEdit runs first and the leave event is raised after it; in mode
        /// None only the event is raised.
        /// </summary>
        protected internal virtual void OnLeave(object sender, EventArgs e)
        {
            if (_Mode != EditorBufferMode.None)
            {
                SaveEdit();
            }
            ControlEditorLeaveEvent(this, new EventArgs());
        }
        protected internal virtual void OnEnter(object sender, EventArgs e)
        {
            ControlEditorEnterEvent(this, new EventArgs());
        }
        /// <summary>
        /// In buffered modes a panel change only marks the editor as editing. In mode None the
        /// serialized value is sent to listeners and stored as InitValue, so ShowInitValue later
        /// restores this latest value.
        /// </summary>
        protected internal virtual void aGalleryPanel_DataChanged(object sender, EventArgs e)
        {
            if (_Loading) return;
            if (_Mode != EditorBufferMode.None)
            {
                ShowEditingButton();
                this._IsEditing = true;
            }
            else
            {
                var vValue = GetEditValue();
                if (this.InitValue != vValue)
                {
                    ControlEditorValueChangedEvent(this, new ControlEditorValueChangedArgs<byte[]>(vValue));
                    this.InitValue = vValue;
                }
            }
        }
        protected internal virtual void OnEditValueChanged(object sender, EventArgs e)
        {
        }
        protected internal virtual void OnEditValueChanging(object sender, ChangingEventArgs e)
        {
        }
        /// <summary>
        /// Tags are compared case-insensitively, so "Save" or "CANCEL" match; buttons whose Tag is
        /// not a string, or another string, do nothing.
        /// </summary>
        protected internal virtual void OnButtonClick(object sender, ButtonPressedEventArgs e)
        {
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
        /// <summary>
        /// Wired by Init; Enter commits and Escape cancels, both only outside mode None.
        /// </summary>
        protected internal virtual void OnKeyDown(object sender, KeyEventArgs e)
        {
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
        protected internal virtual void OnImageEditorDoubleClick(object sender, EventArgs e)
        {
        }
        public void ShowEditingButton()
        {
        }
        public void HideEditingButton()
        {
        }
        /// <summary>
        /// Normalizes the bytes, then tries to read them as a gallery. If that throws or yields
        /// null, it tries to decode them as one image and wraps it in a single ImageInfo named
        /// "Image", re-encoded with the current _Options. If both fail, the panel is cleared.
        /// </summary>
        public virtual void SetEditValue(byte[] pValue, bool pFireEvent)
        {
            // With pFireEvent false, _Loading suppresses the DataChanged handling caused by
            // filling the panel; with true, _Loading is left as it was.
            if (!pFireEvent) _Loading = true;
            ImageInfo[] vValue = null;
            pValue = ImageHelper.ConvertToGalleryByte(pValue);
            try
            {
                vValue = ImageHelper.ReadGallery(pValue);
            }
            catch (Exception e)
            {
            }
            if (vValue == null)
            {
                try
                {
                    Image vImage = Utilities.ByteConvertToImage(pValue);
                    if (vImage != null)
                    {
                        ImageInfo vImageInfo = new ImageInfo();
                        // The single image is re-encoded in _Options' stored format and gets a
                        // thumbnail of _Options' SnapshotSize, so its bytes may differ from the
                        // input.
                        vImageInfo.InitImageInfo("Image", vImage, null, _Options);
                        vValue = new ImageInfo[] { vImageInfo };
                    }
                }
                catch (Exception e)
                {
                }
            }
            if (vValue == null)
                aGalleryPanel.ClearAll();
            else
                aGalleryPanel.SetImageInfo(vValue, _Loading);
            if (!pFireEvent) _Loading = false;
        }
        /// <summary>
        /// Serializes whatever ImageInfo array the panel currently holds; GetObjectValue and the
        /// mode None change path both use this.
        /// </summary>
        public virtual byte[] GetEditValue()
        {
            return Utilities.Serialize<ImageInfo[]>(aGalleryPanel.GetImageInfo(), false);
        }
        public virtual byte[] InitValue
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
        public virtual byte[] DefaultValue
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
        /// Call once after construction: each call adds the same handlers again. Without it, Leave
        /// does not run SaveEdit, Enter and Escape are not handled and the right-click menu does
        /// not open.
        /// </summary>
        public virtual void Init()
        {
            this.Text = "";
            HideEditingButton();
            this.Enter += new EventHandler(OnEnter);
            this.Leave += new EventHandler(OnLeave);
            this.KeyDown += new KeyEventHandler(OnKeyDown);
            this.DoubleClick += new EventHandler(OnImageEditorDoubleClick);
            aGalleryPanel.MouseDown += OnGalleryPanelMouseDown;
        }
        /// <summary>
        /// Only the right button opens the menu, at the click point converted from panel
        /// coordinates to screen coordinates.
        /// </summary>
        private void OnGalleryPanelMouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                aPopupMenu.ShowPopup(aGalleryPanel.PointToScreen(e.Location));
            }
        }
        public virtual void SetEnabled(bool pEnabled)
        {
            this.Enabled = pEnabled;
        }
        /// <summary>
        /// The flag is kept here for aPopupMenu_BeforePopup and also passed on so the panel applies
        /// its own read-only behaviour.
        /// </summary>
        public virtual void SetReadonly(bool pReadonly)
        {
            _Readonly = pReadonly;
            aGalleryPanel.SetReadonly(pReadonly);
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
        }
        public virtual void CancelEdit()
        {
        }
        public virtual void SetBufferMode(EditorBufferMode pMode)
        {
            this._Mode = pMode;
        }
        public virtual EditorBufferMode GetBufferMode()
        {
            return this._Mode;
        }
        public virtual void SetError(string pError)
        {
        }
        /// <summary>
        /// Any pData that is not a GalleryEditorOptions, including null, is replaced by defaults:
        /// mode None, JPEG storage, snapshot size 128, no font. The buffer mode and display
        /// settings are copied onto the panel, whose ImageSize takes SnapshotSize. The control's
        /// font changes only when the options carry one.
        /// </summary>
        public virtual void SetOptions(string pOptions, string pSettings, object pData)
        {
            _Options = pData as GalleryEditorOptions;
            if (_Options == null) _Options = new GalleryEditorOptions();
            SetBufferMode(_Options.BufferMode);
            aGalleryPanel.ImageBorder = _Options.Border;
            aGalleryPanel.ImageTransparentBackground = _Options.TransparentBackground;
            aGalleryPanel.ImageSize = _Options.SnapshotSize;
            aGalleryPanel.Options = _Options;
            if (_Options.Font != null) this.Font = _Options.Font;
        }
        public virtual Type GetOptionsType()
        {
            return typeof(GalleryEditorOptions);
        }
        public virtual LayoutOptions GetLayoutOptions()
        {
            return new LayoutOptions(DevExpress.Utils.Locations.Top, true, new Size(), true);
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
        /// Unlike SetEditValue with pFireEvent false, this does not set _Loading, so a DataChanged
        /// raised by ClearAll is handled like a user change.
        /// </summary>
        public virtual void ShowEmptyValue()
        {
            aGalleryPanel.ClearAll();
        }
        /// <summary>
        /// Restores the stored value with events allowed, going through the same parse and fallback
        /// path as any other value.
        /// </summary>
        public virtual void ShowInitValue()
        {
            SetEditValue(InitValue, true);
        }
        public virtual void ShowDefaultValue()
        {
            SetEditValue(DefaultValue, true);
        }
        public object GetObjectValue()
        {
            return GetEditValue();
        }
        /// <summary>
        /// Values that are not byte arrays arrive in SetEditValue as null.
        /// </summary>
        public void SetObjectValue(object pValue)
        {
            SetEditValue(pValue as byte[], true);
        }
        public enum StoredImageFormat
        {
            JPEG,
            PNG,
            BMP
        }
        [Serializable]
        public class GalleryEditorOptions : ImageEditor.ImageEditorOptions
        {
            private StoredImageFormat _StoredImageFormat;
            private int _MaxSize = 480;
            private int _MinSize = 32;
            private int _DefaultSize = 256;
            private int _SnapshotSize = 128;
            public GalleryEditorOptions()
            {
                // Mode None makes panel changes reach listeners immediately instead of waiting for
                // SaveEdit.
                BufferMode = EditorBufferMode.None;
                NullText = "";
                Font = null;
                this.StoredImageFormat = StoredImageFormat.JPEG;
            }
            /// <summary>
            /// Each of these three overrides only forwards to the base; their effect is the
            /// Browsable(false) attribute, which keeps the property out of property grids.
            /// </summary>
            [Browsable(false)]
            public override EditorBufferMode BufferMode
            {
                get
                {
                    return base.BufferMode;
                }
                set
                {
                    base.BufferMode = value;
                }
            }
            [Browsable(false)]
            public override Font Font
            {
                get
                {
                    return base.Font;
                }
                set
                {
                    base.Font = value;
                }
            }
            [Browsable(false)]
            public override string NullText
            {
                get
                {
                    return base.NullText;
                }
                set
                {
                    base.NullText = value;
                }
            }
            [DefaultValue(StoredImageFormat.JPEG), RefreshProperties(RefreshProperties.All), DisplayName("Stored Image Format"), Description("Change the stored image format")]
            public StoredImageFormat StoredImageFormat
            {
                get
                {
                    return this._StoredImageFormat;
                }
                set
                {
                    this._StoredImageFormat = value;
                }
            }
            /// <summary>
            /// Values below 16 or above 256 are ignored and the old value is kept; e.g. 300 leaves
            /// 128. CreateSnapshot caps at 128, so accepted values from 129 to 256 still yield
            /// 128-pixel thumbnails.
            /// </summary>
            [Description("Change the stored snapshot size"), DefaultValue(128), RefreshProperties(RefreshProperties.All), DisplayName("Snapshot Size")]
            public int SnapshotSize
            {
                get
                {
                    return _SnapshotSize;
                }
                set
                {
                    if (value < 16) return;
                    if (value > 256) return;
                    _SnapshotSize = value;
                }
            }
            /// <summary>
            /// Accepted only when at least 16 and within MinSize..MaxSize; any other value is
            /// dropped silently.
            /// </summary>
            [DisplayName("Default Size"), Description("The default size of the display image"), RefreshProperties(RefreshProperties.All), DefaultValue(256)]
            public int DefaultSize
            {
                get
                {
                    return this._DefaultSize;
                }
                set
                {
                    if (value < 16) return;
                    if (value < MinSize || value > MaxSize) return;
                    this._DefaultSize = value;
                }
            }
            /// <summary>
            /// Rejected when below 16 or below MinSize, with no upper bound. After a change
            /// DefaultSize is pulled down to fit: Max 480 to 200 with Default 256 gives Default
            /// 200.
            /// </summary>
            [RefreshProperties(RefreshProperties.All), Description("The default maximum size of the display image"), DisplayName("Max. Size"), DefaultValue(480)]
            public int MaxSize
            {
                get
                {
                    return _MaxSize;
                }
                set
                {
                    if (value < 16) return;
                    if (value < MinSize) return;
                    this._MaxSize = value;
                    if (DefaultSize > this._MaxSize) DefaultSize = this._MaxSize;
                }
            }
            /// <summary>
            /// Rejected when below 16 or above the current MaxSize, so to set Min 500 and Max 600
            /// from the defaults, MaxSize must be set first. Raising MinSize lifts DefaultSize: Min
            /// 300 with Default 256 gives Default 300.
            /// </summary>
            [DisplayName("Min. Size"), Description("The default minimum size of the display image"), RefreshProperties(RefreshProperties.All), DefaultValue(32)]
            public int MinSize
            {
                get
                {
                    return this._MinSize;
                }
                set
                {
                    if (value < 16) return;
                    if (value > MaxSize) return;
                    this._MinSize = value;
                    if (DefaultSize < this._MinSize) DefaultSize = this._MinSize;
                }
            }
        }
        [Serializable()]
        public class ImageInfo
        {
            public string Name = "";
            public byte[] ImageByte = null;
            public byte[] SnapshotByte = null;
            public Size ImageSize = new Size();
            public string ImageSizeDescription = "";
            public int Rating = 0;
            public ImageInfo()
            {
            }
            /// <summary>
            /// Takes the image currently shown in the PictureEdit and builds the entry from it.
            /// </summary>
            public ImageInfo(string pName, PictureEdit pImageEdit, FileInfo pFileInfo, GalleryEditorOptions pOptions)
            {
                InitImageInfo(pName, pImageEdit.Image, pFileInfo, pOptions);
            }
            /// <summary>
            /// A null image resets the entry to empty bytes, a zero size and "0 KB". Otherwise the
            /// image is encoded in the options' format (JPEG when options are null) and a thumbnail
            /// of SnapshotSize (128 when options are null) is stored.
            /// </summary>
            public void InitImageInfo(string pName, Image pImage, FileInfo pFileInfo, GalleryEditorOptions pOptions)
            {
                Name = pName;
                if (pImage == null)
                {
                    ImageByte = null;
                    SnapshotByte = null;
                    ImageSize = new Size();
                    ImageSizeDescription = "0 KB";
                }
                else
                {
                    using (var vStream = new MemoryStream(1024))
                    {
                        pImage.Save(vStream, (pOptions == null ? ConvertImageFormat(StoredImageFormat.JPEG) : ConvertImageFormat(pOptions.StoredImageFormat)));
                        ImageByte = vStream.ToArray();
                        long vLength = vStream.Length;
                        // When a source file is given, the readable size shows the file's length
                        // rather than the length of the re-encoded bytes.
                        if (pFileInfo != null) vLength = pFileInfo.Length;
                        ImageSizeDescription = Utilities.GetFileSizeString(vLength);
                    }
                    //Snapshot
                    Bitmap vSnapshot = CreateSnapshot(pImage, (pOptions == null ? 128 : pOptions.SnapshotSize));
                    using (var vStream = new MemoryStream(1024))
                    {
                        // PNG keeps the transparent margins that CreateSnapshot leaves around
                        // non-square images.
                        vSnapshot.Save(vStream, ImageFormat.Png);
                        SnapshotByte = vStream.ToArray();
                    }
                    ImageSize = pImage.Size;
                }
            }
            /// <summary>
            /// Returns a square, transparent bitmap with the image fitted and centred. Size below
            /// 16 or above 128 becomes 128, so thumbnails are always 16 to 128 pixels square.
            /// </summary>
            public static Bitmap CreateSnapshot(Image pImage, int pSize)
            {
                if (pSize < 16) pSize = 128;
                if (pSize > 128) pSize = 128;
                Bitmap vSnapshot = new Bitmap(pSize, pSize);
                using (Graphics vGraph = Graphics.FromImage(vSnapshot))
                {
                    vGraph.Clear(Color.Transparent);
                    RectangleF vDestRec = new RectangleF(0, 0, vSnapshot.Width, vSnapshot.Height);
                    decimal vScale = 1;
                    // Images smaller than the square in both dimensions are drawn unscaled and
                    // centred: 40x20 into 128 gives the rectangle (44, 54, 40, 20).
                    if (pImage.Height < pSize && pImage.Width < pSize)
                    {
                        vDestRec.Height = pImage.Height;
                        vDestRec.Width = pImage.Width;
                        vDestRec.Y = (vSnapshot.Height - vDestRec.Height) / 2;
                        vDestRec.X = (vSnapshot.Width - vDestRec.Width) / 2;
                    }
                    else if (pImage.Width > pImage.Height)
                    {
                        vScale = Convert.ToDecimal(pImage.Height) / Convert.ToDecimal(pImage.Width);
                        vDestRec.Height = (float)(Convert.ToDecimal(vSnapshot.Width) * vScale);
                        vDestRec.Y = (vSnapshot.Height - vDestRec.Height) / 2;
                    }
                    else
                    {
                        vScale = Convert.ToDecimal(pImage.Width) / Convert.ToDecimal(pImage.Height);
                        vDestRec.Width = (float)(Convert.ToDecimal(vSnapshot.Height) * vScale);
                        vDestRec.X = (vSnapshot.Width - vDestRec.Width) / 2;
                    }
                    // The whole source image in pixels is drawn into the computed rectangle, so
                    // only the destination size does the scaling.
                    vGraph.DrawImage(pImage, vDestRec, new RectangleF(0, 0, pImage.Width, pImage.Height), GraphicsUnit.Pixel);
                }
                return vSnapshot;
            }
        }
        /// <summary>
        /// The menu handlers below each forward one command to the panel; the column items pass
        /// their column count, from 1 to 5, to AdjustSize.
        /// </summary>
        private void aAddImages_ItemClick(object sender, ItemClickEventArgs e)
        {
            aGalleryPanel.AddNewPictures();
        }
        private void aClearImages_ItemClick(object sender, ItemClickEventArgs e)
        {
            aGalleryPanel.ClearAllPictures();
        }
        private void aExportImages_ItemClick(object sender, ItemClickEventArgs e)
        {
            aGalleryPanel.ExportAllPictures();
        }
        private void aColumn1_ItemClick(object sender, ItemClickEventArgs e)
        {
            aGalleryPanel.AdjustSize(1);
        }
        private void aColumn2_ItemClick(object sender, ItemClickEventArgs e)
        {
            aGalleryPanel.AdjustSize(2);
        }
        private void aColumn3_ItemClick(object sender, ItemClickEventArgs e)
        {
            aGalleryPanel.AdjustSize(3);
        }
        private void aColumn4_ItemClick(object sender, ItemClickEventArgs e)
        {
            aGalleryPanel.AdjustSize(4);
        }
        private void aColumn5_ItemClick(object sender, ItemClickEventArgs e)
        {
            aGalleryPanel.AdjustSize(5);
        }
        /// <summary>
        /// Re-applies the panel's current snapshot setting to it, which is how the column layout is
        /// reset.
        /// </summary>
        private void aResetColumn_ItemClick(object sender, ItemClickEventArgs e)
        {
            aGalleryPanel.SetSnapshot(aGalleryPanel.GetSnapshot());
        }
        private void aPasteImage_ItemClick(object sender, ItemClickEventArgs e)
        {
            aGalleryPanel.PasteImage();
        }
        /// <summary>
        /// Runs each time the menu opens, so enabled states track the read-only flag and the
        /// clipboard. Paste needs both an image on the clipboard and editing allowed; export and
        /// column commands stay available while read-only.
        /// </summary>
        private void aPopupMenu_BeforePopup(object sender, System.ComponentModel.CancelEventArgs e)
        {
            aPasteImage.Enabled = !_Readonly && Clipboard.ContainsImage();
            aSnapshot.Checked = aGalleryPanel.GetSnapshot();
            aAddImages.Enabled = !_Readonly;
            aClearImages.Enabled = !_Readonly;
        }
        /// <summary>
        /// _Loading is held around the switch, so any DataChanged the panel raises while redrawing
        /// is not taken as an edit of the value.
        /// </summary>
        private void aSnapshot_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            _Loading = true;
            aGalleryPanel.SetSnapshot(aSnapshot.Checked);
            _Loading = false;
        }
    }
}
