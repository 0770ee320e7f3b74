/*
 * Edits a byte-array field that holds a list of pictures, each shown in its own PictureEdit inside
 * a flow panel, with its ImageInfo (re-encoded image bytes, PNG snapshot, name, size text) kept in
 * the edit's Tag. Reading CurrentValue serializes the ImageInfo array of the non-empty edits with
 * BinaryFormatter. Writing it deserializes the array, or falls back to reading one raw image,
 * refills existing edits by position and blanks the rest. The _Loading flag silences change
 * handling while code fills edits, whereas user actions (add, paste, clear, rename, drag-reorder)
 * raise ControlEditorValueChanged with a freshly built CurrentValue. The zoom track bar sets the
 * square size of every edit, and the snapshot check box swaps each edit between snapshot and full
 * bytes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using EvlaVia.BookCore;
using EvlaVia.BookCore.Book;
using EvlaVia.BookWindows.Base;
using System.Drawing.Printing;
using EvlaVia.BookWindows.Utils;
using EvlaVia.BookWindows.Print;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using System.ComponentModel;
using EvlaVia.BookWindows.Report;
using System.Reflection;
using System.IO;
using System.Drawing;
using System.Drawing.Imaging;
using DevExpress.Utils.Menu;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraBars;
using EvlaVia.BookWindows.Designer;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using DevExpress.XtraEditors.Repository;

namespace EvlaVia.BookWindows.Editor.Image
{
    [EditorType("Gallery Editor", FieldBaseType.Image, false)]
    public partial class GalleryEditor : Base.UserControl, IEditor<byte[]>
    {
        #region StoredImageFormat 枚举

        /// <summary>
        /// Encoding used when InitImageInfo re-saves a picture into ImageByte, and the extension
        /// ExportAllPictures writes; ConvertImageFormat and ConvertImageFormatExtension map unknown
        /// values to JPEG.
        /// </summary>
        public enum StoredImageFormat
        {
            JPEG,
            PNG,
            BMP
        }

        #endregion

        #region GalleryEditorOptions 类

        /// <summary>
        /// Options object that SetOptions receives through pData; besides the inherited Border and
        /// TransparentBackground it bounds the zoom track bar and thumbnail sizes. Setters drop
        /// out-of-range values silently and keep the previous one rather than throwing.
        /// </summary>
        [Serializable]
        public class GalleryEditorOptions : ImageEditor.ImageEditorOptions
        {
            #region Fields

            private GalleryEditor.StoredImageFormat _StoredImageFormat;
            /// <summary>
            /// The defaults satisfy MinSize 32 &lt;= DefaultSize 256 &lt;= MaxSize 480, the
            /// ordering the setters below keep.
            /// </summary>
            private int _MaxSize = 480;
            private int _MinSize = 32;
            private int _DefaultSize = 256;
            /// <summary>
            /// Used as the requested snapshot edge in InitImageInfo and as the starting track bar
            /// value in SetOptions.
            /// </summary>
            private int _SnapshotSize = 128;

            #endregion

            #region Property

            /// <summary>
            /// Any enum value is accepted; values outside the three members encode and export as
            /// JPEG.
            /// </summary>
            [DisplayName("Stored Image Format")]
            [DefaultValue(StoredImageFormat.JPEG)]
            [RefreshProperties(RefreshProperties.All)]
            public GalleryEditor.StoredImageFormat StoredImageFormat
            {
                get { return _StoredImageFormat; }
                set { _StoredImageFormat = value; }
            }
            /// <summary>
            /// Accepts 16 to 256 only. CreateSnapshot caps the bitmap at 128, so a value of 200
            /// gives a 128-pixel snapshot while the track bar still starts at 200.
            /// </summary>
            [DisplayName("Snapshot Size")]
            [DefaultValue(128)]
            [RefreshProperties(RefreshProperties.All)]
            public int SnapshotSize
            {
                get { return _SnapshotSize; }
                set
                {
                    if (value < 16) return;
                    if (value > 256) return;
                    _SnapshotSize = value;
                }
            }

            /// <summary>
            /// Rejected unless at least 16 and within MinSize..MaxSize. With the defaults, setting
            /// 500 leaves 256 in place.
            /// </summary>
            [DisplayName("Default Size")]
            [DefaultValue(256)]
            [RefreshProperties(RefreshProperties.All)]
            public int DefaultSize
            {
                get { return _DefaultSize; }
                set
                {
                    if (value < 16) return;
                    if (value < MinSize) return;
                    if (value > MaxSize) return;
                    _DefaultSize = value;
                }
            }
            /// <summary>
            /// Values below 16 or below MinSize are ignored; lowering the maximum below DefaultSize
            /// drags DefaultSize down with it.
            /// </summary>
            [DisplayName("Max. Size")]
            [DefaultValue(480)]
            [RefreshProperties(RefreshProperties.All)]
            public int MaxSize
            {
                get { return _MaxSize; }
                set
                {
                    if (value < 16) return;
                    if (value < MinSize) return;
                    _MaxSize = value;
                    // The clamp goes through the DefaultSize setter, which rechecks it: MaxSize =
                    // 200 with DefaultSize 256 gives DefaultSize 200, accepted because 200 lies in
                    // [32, 200].
                    if (DefaultSize > _MaxSize)
                        DefaultSize = _MaxSize;
                }
            }
            /// <summary>
            /// Mirror of MaxSize: raising MinSize to 300 lifts DefaultSize 256 to 300. A MinSize
            /// above the current MaxSize is ignored, so when widening both bounds upward set
            /// MaxSize first.
            /// </summary>
            [DisplayName("Min. Size")]
            [DefaultValue(32)]
            [RefreshProperties(RefreshProperties.All)]
            public int MinSize
            {
                get { return _MinSize; }
                set
                {
                    if (value < 16) return;
                    if (value > MaxSize) return;
                    _MinSize = value;
                    if (DefaultSize < _MinSize)
                        DefaultSize = _MinSize;
                }
            }

            #endregion
        }

        #endregion

        #region ImageInfo 类

        /// <summary>
        /// Unit of the stored value; its public fields are what BinaryFormatter writes.
        /// ImageInfoBinder admits only this type, its array and Size, so a field of any other type
        /// would fail to load until the binder admits it too.
        /// </summary>
        [Serializable]
        public class ImageInfo
        {
            #region Fields

            /// <summary>
            /// Picture re-encoded in the StoredImageFormat in effect when built, not the original
            /// file bytes.
            /// </summary>
            public byte[] ImageByte;
            /// <summary>
            /// Thumbnail bytes, always PNG, or null when there is no image.
            /// </summary>
            public byte[] SnapshotByte;
            public string Name = "";
            public int Rating;
            public Size ImageSize = new Size();
            /// <summary>
            /// Text such as "2.0 KB" or "1.5 MB" shown in the tooltip.
            /// </summary>
            public string ImageSizeDescription = "";

            #endregion

            #region Constructor

            public ImageInfo()
            { }
            /// <summary>
            /// Encodes whatever image the edit currently displays, which is the snapshot if the
            /// edit is in snapshot mode.
            /// </summary>
            public ImageInfo(string pName, PictureEdit pImageEdit, FileInfo pFileInfo, GalleryEditorOptions pOptions)
            {
                InitImageInfo(pName, pImageEdit.Image, pFileInfo, pOptions);
            }

            #endregion

            #region Public Function

            /// <summary>
            /// Fills every field from pImage; a null image resets to an empty entry with "0 KB" and
            /// null byte arrays.
            /// </summary>
            public void InitImageInfo(string pName, System.Drawing.Image pImage, FileInfo pFileInfo, GalleryEditorOptions pOptions)
            {
                Name = pName;
                if (pImage == null)
                {
                    ImageByte = null;
                    SnapshotByte = null;
                    ImageSize = new Size();
                    ImageSizeDescription = "0 KB";
                    return;
                }

                using (MemoryStream vStream = new MemoryStream(1024))
                {
                    // Null options fall back to JPEG.
                    pImage.Save(vStream, pOptions == null ? ConvertImageFormat(StoredImageFormat.JPEG) : ConvertImageFormat(pOptions.StoredImageFormat));
                    ImageByte = vStream.ToArray();

                    // A file length, when given, replaces the encoded length; every caller in this
                    // control passes null, so the encoded size is reported.
                    long vSize = vStream.Length;
                    if (pFileInfo != null)
                        vSize = pFileInfo.Length;
                    // 512 bytes gives "0.5 KB", 2048 gives "2.0 KB", 1572864 gives "1.5 MB"; the
                    // n1 format follows the current culture's separators.
                    if (vSize < 1024)
                        ImageSizeDescription = string.Format("{0:n1} KB", Convert.ToDecimal(vSize) / Convert.ToDecimal(1024));
                    else if (vSize < 1024 * 1024)
                        ImageSizeDescription = string.Format("{0:n1} KB", Convert.ToDecimal(vSize) / Convert.ToDecimal(1024));
                    else
                        ImageSizeDescription = string.Format("{0:n1} MB", Convert.ToDecimal(vSize) / Convert.ToDecimal(1024 * 1024));
                }

                // Null options request 128; CreateSnapshot then caps the size at 128 whatever the
                // options say.
                Bitmap vSnapshot = CreateSnapshot(pImage, pOptions == null ? 128 : pOptions.SnapshotSize);
                using (MemoryStream vStream = new MemoryStream(1024))
                {
                    // PNG keeps the transparent letterbox around the fitted picture.
                    vSnapshot.Save(vStream, ImageFormat.Png);
                    SnapshotByte = vStream.ToArray();
                }
                // Original pixel dimensions, shown in the tooltip even when only the snapshot is
                // displayed.
                ImageSize = pImage.Size;
            }

            #endregion

            #region Public Static Function

            /// <summary>
            /// Returns a square bitmap whose side is pSize, with values under 16 or over 128
            /// replaced by 128, so it always lies in 16..128. The image is fitted inside, keeping
            /// its aspect ratio, on a transparent background.
            /// </summary>
            public static Bitmap CreateSnapshot(System.Drawing.Image pImage, int pSize)
            {
                if (pSize < 16)
                    pSize = 128;
                if (pSize > 128)
                    pSize = 128;

                Bitmap vSnapshot = new Bitmap(pSize, pSize);
                using (Graphics vGraphics = Graphics.FromImage(vSnapshot))
                {
                    vGraphics.Clear(Color.Transparent);
                    RectangleF vRect = new RectangleF(0, 0, vSnapshot.Width, vSnapshot.Height);
                    decimal vRatio = 1;
                    // Images smaller than the box in both directions are centred at native size,
                    // never enlarged: 100x60 in 128 draws at (14, 34) with size 100x60.
                    if (pImage.Height < pSize && pImage.Width < pSize)
                    {
                        vRect.Height = pImage.Height;
                        vRect.Width = pImage.Width;
                        vRect.Y = (vSnapshot.Height - vRect.Height) / 2;
                        vRect.X = (vSnapshot.Width - vRect.Width) / 2;
                    }
                    else if (pImage.Width > pImage.Height)
                    {
                        vRatio = Convert.ToDecimal(pImage.Height) / Convert.ToDecimal(pImage.Width);
                        vRect.Height = (float)(Convert.ToDecimal(vSnapshot.Width) * vRatio);
                        vRect.Y = (vSnapshot.Height - vRect.Height) / 2;
                    }
                    else
                    {
                        vRatio = Convert.ToDecimal(pImage.Width) / Convert.ToDecimal(pImage.Height);
                        vRect.Width = (float)(Convert.ToDecimal(vSnapshot.Height) * vRatio);
                        vRect.X = (vSnapshot.Width - vRect.Width) / 2;
                    }
                    // The source rectangle is the whole image in pixels, so the image is scaled
                    // into vRect.
                    vGraphics.DrawImage(pImage, vRect, new RectangleF(0, 0, pImage.Width, pImage.Height), GraphicsUnit.Pixel);
                }
                return vSnapshot;
            }

            #endregion
        }

        #endregion

        #region ImageInfoBinder 类

        /// <summary>
        /// Limits what deserialization may construct to ImageInfo, ImageInfo[] and Size, matched by
        /// full type name with the assembly name ignored. Anything else throws
        /// SerializationException, which both readers catch before trying the bytes as a single raw
        /// image.
        /// </summary>
        private sealed class ImageInfoBinder : SerializationBinder
        {
            public override Type BindToType(string assemblyName, string typeName)
            {
                if (typeName == typeof(ImageInfo).FullName)
                    return typeof(ImageInfo);
                if (typeName == typeof(ImageInfo[]).FullName)
                    return typeof(ImageInfo[]);
                if (typeName == typeof(Size).FullName)
                    return typeof(Size);
                throw new SerializationException("Unexpected type in gallery data: " + typeName);
            }
        }

        #endregion

        #region Private Field

        /// <summary>
        /// Edits in display order; CurrentValue serializes in this order and DragDrop rebuilds it
        /// from panel order. Edits are never removed: an emptied one becomes a hidden slot that
        /// FindPictureEdit or the CurrentValue setter refills.
        /// </summary>
        private List<PictureEdit> _ImageList = new List<PictureEdit>();
        private PictureEdit _DefaultPictureEdit = new PictureEdit();
        /// <summary>
        /// Last array given to the CurrentValue setter, compared by reference to skip reloading the
        /// same array; ClearImage resets it so the next assignment always reloads.
        /// </summary>
        private byte[] _OldValue;
        private GalleryEditorOptions _Options = new GalleryEditorOptions();
        /// <summary>
        /// Set by a left press on an edit; the next mouse move while it holds starts a drag.
        /// </summary>
        private bool _IsMouseDown = false;
        private byte[] _InitValue;
        private byte[] _DefaultValue;

        #endregion

        #region Constructor

        /// <summary>
        /// The wheel handler is attached here so scrolling over the control zooms the thumbnails.
        /// </summary>
        public GalleryEditor()
        {
            InitializeComponent();

            this.MouseWheel += new MouseEventHandler(OnGalleryEditorMouseWheel);
        }

        #endregion

        #region 方法事件

        /// <summary>
        /// Positive delta enlarges and negative shrinks by LargeChange; the track bar's
        /// EditValueChanged then resizes all edits. A zero delta does nothing.
        /// </summary>
        private void OnGalleryEditorMouseWheel(object sender, MouseEventArgs e)
        {
            if (e.Delta > 0)
                aMainTrack.MoveLargeRight();
            else if (e.Delta < 0)
                aMainTrack.MoveLargeLeft();
        }

        private void OnImageEditorLeave(object sender, EventArgs e)
        {
        }

        private void OnImageEditorEnter(object sender, EventArgs e)
        {
        }

        #endregion

        #region IEditor<byte[]> 成员

        #region Property

        [Browsable(true)]
        [Category("Book.General")]
        public virtual byte[] InitValue
        {
            get { return _InitValue; }
            set { _InitValue = value; }
        }
        [Category("Book.General")]
        [Browsable(true)]
        public virtual byte[] DefaultValue
        {
            get { return _DefaultValue; }
            set { _DefaultValue = value; }
        }


        /// <summary>
        /// The stored value: a BinaryFormatter-serialized ImageInfo array.
        /// </summary>
        [Browsable(true)]
        [Category("Book.General")]
        public virtual byte[] CurrentValue
        {
            get
            {
                // Hidden empty slots are skipped; an empty gallery still serializes an empty
                // array, not null.
                List<ImageInfo> vInfoList = new List<ImageInfo>();
                ImageInfo vImageInfo;
                foreach (PictureEdit vPictureEdit in _ImageList)
                    if (vPictureEdit.Image != null)
                    {
                        vImageInfo = vPictureEdit.Tag as ImageInfo;
                        // An edit with no Tag gets an ImageInfo built on the spot from its
                        // displayed image and tooltip name; it is not stored back in the Tag.
                        if (vImageInfo == null)
                            vImageInfo = new ImageInfo(vPictureEdit.ToolTip, vPictureEdit, null, _Options);
                        vInfoList.Add(vImageInfo);
                    }
                BinaryFormatter vFormatter = new BinaryFormatter();
                using (MemoryStream vStream = new MemoryStream(1024))
                {
                    vFormatter.Serialize(vStream, vInfoList.ToArray());
                    return vStream.ToArray();
                }
            }
            // Reloads the gallery from stored bytes without raising ControlEditorValueChanged.
            set
            {
                // A load counts as a clean state, so IsDirty reports only edits made after it.
                _IsDirty = false;

                // Reference comparison only: the same array instance is skipped, while an equal
                // copy is fully reloaded.
                if (_OldValue != null)
                    if (_OldValue == value)
                        return;

                _OldValue = value;
                // Keeps OnImageEditValueChanged from marking dirty, rebuilding Tags or notifying
                // while EditValue is assigned below.
                _Loading = true;

                int vIndex = 0;
                if (value != null)
                {
                    BinaryFormatter vFormatter = new BinaryFormatter();
                    vFormatter.Binder = new ImageInfoBinder();
                    using (MemoryStream vStream = new MemoryStream(value))
                    {
                        ImageInfo[] vInfoList = new ImageInfo[0];
                        try
                        {
                            // A payload that deserializes to something other than an array gives
                            // null here, which skips the loop so every slot is blanked.
                            vInfoList = vFormatter.Deserialize(vStream) as ImageInfo[];
                        }
                        catch (Exception)
                        {
                            // Fallback for bytes holding one plain picture: it becomes a single
                            // entry named "Image". If decoding also fails, the empty array stays
                            // and every slot is blanked.
                            try
                            {
                                vStream.Position = 0;
                                System.Drawing.Image vImage = System.Drawing.Image.FromStream(vStream);
                                ImageInfo vImageInfo = new ImageInfo();
                                vImageInfo.InitImageInfo("Image", vImage, null, _Options);
                                vInfoList = new ImageInfo[] { vImageInfo };
                            }
                            catch (Exception)
                            { }
                        }
                        if (vInfoList != null)
                        {
                            PictureEdit vPictureEdit;
                            foreach (ImageInfo vInfo in vInfoList)
                            {
                                vPictureEdit = null;
                                // Existing edits are reused by position before any new one is
                                // created.
                                if (vIndex < _ImageList.Count)
                                {
                                    vPictureEdit = _ImageList[vIndex];
                                }
                                else
                                {
                                    // The same wiring as FindPictureEdit; the two must stay alike
                                    // so every edit handles drag, menu and value changes the same
                                    // way.
                                    vPictureEdit = new PictureEdit();
                                    vPictureEdit.Properties.PictureStoreMode = PictureStoreMode.ByteArray;
                                    vPictureEdit.EditValueChanged += new EventHandler(OnImageEditValueChanged);
                                    vPictureEdit.MouseDown += new MouseEventHandler(OnImageEditMouseDown);
                                    vPictureEdit.MouseUp += new MouseEventHandler(OnImageEditMouseUp);
                                    vPictureEdit.MouseMove += new MouseEventHandler(OnImageEditMouseMove);
                                    AdjustMenuItem(vPictureEdit);
                                    aMainPanel.Controls.Add(vPictureEdit);
                                    // Moves the edit to the end of the panel's Controls
                                    // collection, so the flow layout shows it last and panel order
                                    // matches _ImageList.
                                    vPictureEdit.SendToBack();
                                    _ImageList.Add(vPictureEdit);
                                }

                                // The snapshot is shown only when the check box is on and both
                                // byte arrays exist; otherwise the full image bytes.
                                if (vInfo.ImageByte != null && vInfo.SnapshotByte != null && aShowSnapshot.Checked)
                                    vPictureEdit.EditValue = vInfo.SnapshotByte;
                                else
                                    vPictureEdit.EditValue = vInfo.ImageByte;
                                // Set after EditValue because assigning an empty value runs
                                // OnImageEditValueChanged, which clears the Tag.
                                vPictureEdit.Tag = vInfo;
                                // Needs the Tag already set, since UpdateImage builds the tooltip
                                // from it.
                                UpdateImage(vInfo.Name, vPictureEdit);
                                vIndex++;
                            }
                        }
                    }
                }
                // Slots beyond the loaded count are emptied; their value-changed handler hides
                // them.
                for (int i = vIndex; i < _ImageList.Count; i++)
                    _ImageList[i].Image = null;
                _Loading = false;
            }
        }


        #endregion

        #region Event

        /// <summary>
        /// Events start with an empty delegate, so they are raised without a null check.
        /// </summary>
        [Browsable(true)]
        [Category("Book.General")]
        public event EventHandler<ControlEditorValueChangedArgs<byte[]>> ControlEditorValueChanged = delegate { };

        [Browsable(true)]
        [Category("Book.General")]
        public event EventHandler<ControlEditorValueChangingArgs<byte[]>> ControlEditorValueChanging = delegate { };

        [Browsable(true)]
        [Category("Book.General")]
        public event EventHandler ControlEditorEnter = delegate { };

        [Browsable(true)]
        [Category("Book.General")]
        public event EventHandler ControlEditorLeave = delegate { };

        #endregion

        /// <summary>
        /// Set by user edits and by AddNewPictures or ClearAllPictures; cleared only by the
        /// CurrentValue setter.
        /// </summary>
        private bool _IsDirty = false;

        [Category("Book.General")]
        [Browsable(false)]
        public virtual bool IsDirty
        {
            get { return _IsDirty; }
        }

        /// <summary>
        /// Each call attaches another pair of focus handlers, so repeated calls raise the events
        /// repeatedly.
        /// </summary>
        public virtual void Init()
        {
            this.Enter += new EventHandler(OnEnter);
            this.Leave += new EventHandler(OnLeave);
        }

        /// <summary>
        /// The editor is placed at the bottom in its own tab.
        /// </summary>
        public LayoutOptions GetLayoutOptions()
        {
            return new LayoutOptions() { Locations = DevExpress.Utils.Locations.Bottom, IndividualTab = true };
        }

        private void OnLeave(object sender, EventArgs e)
        {
            ControlEditorLeave(this, new EventArgs());
        }

        private void OnEnter(object sender, EventArgs e)
        {
            ControlEditorEnter(this, new EventArgs());
        }

        private void OnEditValueChanged(object sender, EventArgs e)
        { }

        private void OnEditValueChanging(object sender, ChangingEventArgs e)
        { }

        /// <summary>
        /// Touches only edits that exist now; edits created later get their NullText from
        /// UpdateImage instead. aMenuPaste follows aMenuAdd through aPopupMenu_BeforePopup.
        /// </summary>
        public virtual void SetEnabled(bool pEnabled)
        {
            foreach (PictureEdit vPictureEdit in _ImageList)
            {
                vPictureEdit.Properties.ShowMenu = pEnabled;
                vPictureEdit.Properties.AllowFocused = pEnabled;
                vPictureEdit.Properties.NullText = pEnabled ? "Right-click to show the menu" : " ";
            }
            aMenuAdd.Enabled = pEnabled;
            aMenuClear.Enabled = pEnabled;
        }

        public virtual void SetReadonly(bool pReadonly)
        {
            // Read-only is the same as disabled.
            SetEnabled(!pReadonly);
        }

        public virtual void SetMaskInput(string pMask)
        { }

        public virtual void SetDisplayFormat(string pFormat)
        { }

        public virtual void SetMaxSize(int pSize)
        { }

        public virtual void SetCaption(string pCaption)
        { }

        public virtual void SetTooltips(string pTooltips)
        { }

        public virtual void SetTooltipsVisible(bool pVisible)
        { }

        public virtual void SetSuperTooltipsEnabled(bool pEnabled)
        { }

        public virtual void SetStyle(EditorStyle pStyle)
        {
            EditorStyle.UpdateAppearance(pStyle, this.Appearance);
        }

        /// <summary>
        /// Null pData changes nothing; data of another type falls back to default options.
        /// </summary>
        public virtual void SetOptions(string pOptions, string pSettings, object pData)
        {
            if (pData != null)
            {
                _Options = pData as GalleryEditorOptions;
                if (_Options == null)
                    _Options = new GalleryEditorOptions();
                foreach (PictureEdit vPictureEdit in _ImageList)
                    if (vPictureEdit.Image != null)
                    {
                        // Only edits holding an image are restyled; hidden slots are left as they
                        // are.
                        vPictureEdit.BorderStyle = _Options.Border ? BorderStyles.Default : BorderStyles.NoBorder;
                        if (_Options.TransparentBackground)
                            vPictureEdit.BackColor = Color.Transparent;
                        else
                            vPictureEdit.ResetBackColor();

                        // Setting aMainTrack.Value below raises aMainTrack_EditValueChanged when
                        // the value changes, resizing every edit to that value, so this
                        // DefaultSize may be replaced at once.
                        vPictureEdit.Size = new Size(_Options.DefaultSize, _Options.DefaultSize);
                    }
                // Exceptions from the track bar, for example a value outside its range, are
                // swallowed and leave it partly updated.
                try
                {
                    aMainTrack.Properties.Maximum = _Options.MaxSize;
                    aMainTrack.Properties.Minimum = _Options.MinSize;
                    aMainTrack.Value = _Options.SnapshotSize;
                    // With Min 32 and Max 480 the range is 448, so each small step, large step and
                    // tick is 44.
                    int vCount = aMainTrack.Properties.Maximum - aMainTrack.Properties.Minimum;
                    if (vCount > 0)
                    {
                        int vChange = vCount / 10;
                        aMainTrack.Properties.SmallChange = vChange;
                        aMainTrack.Properties.LargeChange = vChange;
                        aMainTrack.Properties.TickFrequency = vChange;
                    }
                }
                catch (Exception)
                { }
            }
        }

        public virtual Type GetOptionsType()
        {
            return typeof(GalleryEditorOptions);
        }

        private Field _Field;

        [Browsable(false)]
        [Category("Book.General")]
        public virtual Field Field
        {
            get { return _Field; }
            set { _Field = value; }
        }

        /// <summary>
        /// All three Show methods empty the gallery; none of them displays InitValue or
        /// DefaultValue.
        /// </summary>
        public virtual void ShowEmptyValue()
        {
            ClearImage();
        }

        public virtual void ShowInitValue()
        {
            ClearImage();
        }

        public virtual void ShowDefaultValue()
        {
            ClearImage();
        }

        public virtual void UndoValue()
        { }

        #endregion

        #region MyRegion

        /// <summary>
        /// Every edit, hidden slots included, is made a square of the track bar value.
        /// </summary>
        private void aMainTrack_EditValueChanged(object sender, EventArgs e)
        {
            // Layout is suspended so the flow panel reflows once instead of once per edit.
            this.SuspendLayout();
            aMainPanel.SuspendLayout();
            foreach (PictureEdit vPictureEdit in _ImageList)
            {
                vPictureEdit.Size = new Size(aMainTrack.Value, aMainTrack.Value);
            }
            aMainPanel.ResumeLayout();
            this.ResumeLayout();
        }

        #endregion

        #region Private Function

        /// <summary>
        /// Returns the first empty slot, so an added picture can fill a gap in the middle; only
        /// when there is none is a new edit appended.
        /// </summary>
        private PictureEdit FindPictureEdit()
        {
            PictureEdit vPictureEdit = null;
            foreach (PictureEdit vEdit in _ImageList)
                if (vEdit.Image == null)
                {
                    vPictureEdit = vEdit;
                    break;
                }

            if (vPictureEdit == null)
            {
                vPictureEdit = new PictureEdit();
                vPictureEdit.EditValueChanged += new EventHandler(OnImageEditValueChanged);
                vPictureEdit.MouseDown += new MouseEventHandler(OnImageEditMouseDown);
                vPictureEdit.MouseUp += new MouseEventHandler(OnImageEditMouseUp);
                vPictureEdit.MouseMove += new MouseEventHandler(OnImageEditMouseMove);
                AdjustMenuItem(vPictureEdit);
                aMainPanel.Controls.Add(vPictureEdit);
                vPictureEdit.SendToBack();
                _ImageList.Add(vPictureEdit);
            }
            return vPictureEdit;
        }

        /// <summary>
        /// Reads PictureEdit's non-public Menu property by reflection to append a "Properties" item
        /// whose Tag is the edit. If that property is not found, vProperty is null and the next
        /// line throws.
        /// </summary>
        private void AdjustMenuItem(PictureEdit pPictureEdit)
        {
            PropertyInfo vProperty = typeof(PictureEdit).GetProperty("Menu", BindingFlags.NonPublic | BindingFlags.Instance);
            DXPopupMenu vMenu = vProperty.GetValue(pPictureEdit, null) as DXPopupMenu;
            DXMenuItem vMenuItem = new DXMenuItem("Properties", OnImageEditMenuItemClick);
            vMenuItem.BeginGroup = true;
            vMenuItem.Tag = pPictureEdit;
            vMenu.Items.Add(vMenuItem);
        }

        /// <summary>
        /// Any move after a left press starts a drag carrying the edit itself, which DragOver and
        /// DragDrop read back by type; DoDragDrop returns only when the drag ends.
        /// </summary>
        private void OnImageEditMouseMove(object sender, MouseEventArgs e)
        {
            if (_IsMouseDown && e.Button == MouseButtons.Left)
                (sender as PictureEdit).DoDragDrop(sender, DragDropEffects.All);
            else
                _IsMouseDown = false;
        }

        private void OnImageEditMouseUp(object sender, MouseEventArgs e)
        {
            _IsMouseDown = false;
        }

        /// <summary>
        /// Renames the picture behind the menu's edit, updates its tooltip, and notifies with a
        /// rebuilt CurrentValue; edits without an ImageInfo in their Tag do nothing.
        /// </summary>
        private void OnImageEditMenuItemClick(object sender, EventArgs e)
        {
            DXMenuItem vMenuItem = sender as DXMenuItem;
            if (vMenuItem != null)
            {
                PictureEdit vPictureEdit = vMenuItem.Tag as PictureEdit;
                if (vPictureEdit != null)
                {
                    ImageInfo vInfo = vPictureEdit.Tag as ImageInfo;
                    if (vInfo != null)
                    {
                        using (GalleryPropertiesForm vForm = new GalleryPropertiesForm())
                        {
                            vForm.PictureName = vInfo.Name;
                            if (vForm.ShowDialog() == DialogResult.OK)
                            {
                                vInfo.Name = vForm.PictureName;
                                vPictureEdit.ToolTip = vInfo.Name;
                                GenerateSuperTooltip(vPictureEdit);
                                ControlEditorValueChanged(this, new ControlEditorValueChangedArgs<byte[]>(this.CurrentValue));
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// 图片单击
        /// </summary>
        private void OnImageEditMouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                _IsMouseDown = true;
            }
        }

        /// <summary>
        /// "photo.jpg" becomes "photo"; a name whose only dot is at index 0, such as ".png", is
        /// kept whole.
        /// </summary>
        private void AddImage(string pName, byte[] pImageByte)
        {
            if (pImageByte != null)
            {
                if (pName.LastIndexOf(".") > 0)
                    pName = pName.Substring(0, pName.LastIndexOf("."));
                PictureEdit vPictureEdit = FindPictureEdit();
                vPictureEdit.Properties.PictureStoreMode = PictureStoreMode.ByteArray;
                vPictureEdit.ToolTip = pName;
                vPictureEdit.EditValue = pImageByte;
                UpdateImage(pName, vPictureEdit);
            }
        }

        /// <summary>
        /// Tag is built here only while _Loading, as in AddNewPictures. Outside loading, as when
        /// pasting, the Image assignment runs OnImageEditValueChanged, which builds the Tag and
        /// notifies.
        /// </summary>
        private void AddImage(string pName, System.Drawing.Image pImage)
        {
            if (pName.LastIndexOf(".") > 0)
                pName = pName.Substring(0, pName.LastIndexOf("."));
            PictureEdit vPictureEdit = FindPictureEdit();
            vPictureEdit.ToolTip = pName;
            vPictureEdit.Image=pImage;
            if (_Loading && vPictureEdit.Image != null)
                vPictureEdit.Tag = new ImageInfo(pName, vPictureEdit, null, _Options);
            UpdateImage(pName, vPictureEdit);
        }

        /// <summary>
        /// Shared styling for a filled edit; callers set the Tag first because GenerateSuperTooltip
        /// reads it.
        /// </summary>
        private void UpdateImage(string pName,PictureEdit vPictureEdit)
        {
            vPictureEdit.Properties.PictureStoreMode = PictureStoreMode.ByteArray;
            vPictureEdit.Properties.SizeMode = PictureSizeMode.Squeeze;
            vPictureEdit.Properties.PictureAlignment = ContentAlignment.MiddleCenter;
            vPictureEdit.Properties.NullText = "Right-click to show the menu";
            // New and refilled edits take the current zoom size.
            vPictureEdit.Size = new Size(aMainTrack.Value, aMainTrack.Value);
            vPictureEdit.ToolTip = pName;
            vPictureEdit.BorderStyle = _Options.Border ? BorderStyles.Default : BorderStyles.NoBorder;
            if (_Options.TransparentBackground)
                vPictureEdit.BackColor = Color.Transparent;
            else
                vPictureEdit.ResetBackColor();
            GenerateSuperTooltip(vPictureEdit);
            
            vPictureEdit.Visible = true;
        }

        /// <summary>
        /// True while code, not the user, changes edit values; checked by OnImageEditValueChanged
        /// and AddImage.
        /// </summary>
        private bool _Loading = false;

        /// <summary>
        /// Runs for every value change. Emptying an edit always hides it and drops its Tag, even
        /// while loading. Outside loading it marks the control dirty, rebuilds the ImageInfo from
        /// the displayed image and notifies.
        /// </summary>
        private void OnImageEditValueChanged(object sender, EventArgs e)
        {
            PictureEdit vPictureEdit = sender as PictureEdit;
            if (vPictureEdit != null)
                if (vPictureEdit.Image == null)
                {
                    vPictureEdit.BorderStyle = BorderStyles.NoBorder;
                    vPictureEdit.BackColor = Color.Transparent;
                    vPictureEdit.Visible = false;
                    vPictureEdit.Tag = null;
                }
            if (!_Loading)
            {
                _IsDirty = true;
                if (vPictureEdit.Image != null)
                    vPictureEdit.Tag = new ImageInfo(vPictureEdit.ToolTip, vPictureEdit, null, _Options);

                ControlEditorValueChanged(this, new ControlEditorValueChangedArgs<byte[]>(this.CurrentValue));
            }
        }
        /// <summary>
        /// Empties every slot without notifying and resets _OldValue, so reassigning the same array
        /// afterwards reloads it.
        /// </summary>
        private void ClearImage()
        {
            _Loading = true;
            foreach (PictureEdit vPictureEdit in this._ImageList)
                vPictureEdit.Image = null;
            _OldValue = null;
            _Loading = false;
        }

        private void GalleryEditor_SizeChanged(object sender, EventArgs e)
        {
        }

        #endregion

        /// <summary>
        /// Swaps each filled edit between snapshot and full bytes under _Loading, so Tags survive
        /// and nothing is raised. It then moves the track bar to SnapshotSize or DefaultSize,
        /// clamped to the track range; with Min 32, Max 480 and SnapshotSize 16, the value becomes
        /// 32.
        /// </summary>
        private void aShowSnapshot_CheckedChanged(object sender, EventArgs e)
        {
            _Loading = true;
            ImageInfo vInfo;
            foreach (PictureEdit vPictureEdit in _ImageList)
            {
                if (vPictureEdit.Image != null)
                {
                    vInfo = vPictureEdit.Tag as ImageInfo;
                    if (vInfo != null)
                        if (vInfo.ImageByte != null && vInfo.SnapshotByte != null && aShowSnapshot.Checked)
                            vPictureEdit.EditValue = vInfo.SnapshotByte;
                        else
                            vPictureEdit.EditValue = vInfo.ImageByte;
                }
            }
            _Loading = false;

            int vValue = aMainTrack.Value;
            if (aShowSnapshot.Checked)
                vValue = _Options.SnapshotSize;
            else
                vValue = _Options.DefaultSize;
            aMainTrack.Enabled = true;
            if (vValue >= aMainTrack.Properties.Minimum && vValue <= aMainTrack.Properties.Maximum)
            {
                aMainTrack.Value = vValue;
            }
            else if (vValue < aMainTrack.Properties.Minimum)
            {
                aMainTrack.Value = (int)aMainTrack.Properties.Minimum;
            }
            else if (vValue > aMainTrack.Properties.Maximum)
            {
                aMainTrack.Value = (int)aMainTrack.Properties.Maximum;
            }
            // Moves focus to the panel so the mouse wheel keeps zooming.
            this.aMainPanel.Focus();
        }

        private void aMainPanel_MouseDown(object sender, MouseEventArgs e)
        {
            aMainPanel.Focus();
        }

        /// <summary>
        /// Builds a title with the picture name and, when a snapshot exists, an item with the
        /// snapshot, dimensions and size; an edit without ImageInfo loses its tooltip.
        /// </summary>
        private void GenerateSuperTooltip(PictureEdit pPictureEdit)
        {
            ImageInfo vInfo = pPictureEdit.Tag as ImageInfo;
            if (vInfo != null)
            {
                pPictureEdit.SuperTip = new SuperToolTip();
                pPictureEdit.ToolTipController = aMainTooltip;
                ToolTipTitleItem vTitleItem = new ToolTipTitleItem();
                vTitleItem.Text = vInfo.Name;
                pPictureEdit.SuperTip.Items.Add(vTitleItem);

                if (vInfo.SnapshotByte != null)
                {

                    using (MemoryStream vStream = new MemoryStream(vInfo.SnapshotByte))
                    {
                        vStream.Position = 0;
                        System.Drawing.Image vImage = System.Drawing.Image.FromStream(vStream);
                        ToolTipItem vItem = new ToolTipItem();
                        vItem.AllowHtmlText = DefaultBoolean.True;
                        vItem.Image = vImage;
                        // HTML text is on, so <BR> breaks lines, as in "Dimensions: 800 x 600"
                        // then "Size: 95.3 KB".
                        vItem.Text += "<BR>Dimensions: " + string.Format("{0} x {1}", vInfo.ImageSize.Width, vInfo.ImageSize.Height);
                        vItem.Text += "<BR>Size: " + vInfo.ImageSizeDescription;
                        pPictureEdit.SuperTip.Items.Add(vItem);
                    }
                }
            }
            else
            {
                pPictureEdit.SuperTip = null;
            }
        }

        private void aMenuAdd_ItemClick(object sender, ItemClickEventArgs e)
        {
            AddNewPictures();
        }

        private void aMenuClear_ItemClick(object sender, ItemClickEventArgs e)
        {
            ClearAllPictures();
        }

        private void aMenuExport_ItemClick(object sender, ItemClickEventArgs e)
        {
            ExportAllPictures();
        }

        /// <summary>
        /// Loads the selected files as new pictures under _Loading and raises one notification at
        /// the end if the control is dirty. An exception from any file ends the loop silently,
        /// keeping the files already added.
        /// </summary>
        private void AddNewPictures()
        {
            this.Cursor = Cursors.WaitCursor;
            OpenFileDialog vOpenFileDialog = new OpenFileDialog();
            vOpenFileDialog.Multiselect = true;
            vOpenFileDialog.ShowReadOnly = false;
            vOpenFileDialog.CheckFileExists = true;
            vOpenFileDialog.CheckPathExists = true;
            vOpenFileDialog.Filter = "All Picture Files (*.bmp,*.png,*.jpg,*.jpeg,*.gif)|*.bmp;*.png;*.jpg;*.jpeg;*.gif";
            if (vOpenFileDialog.ShowDialog() == DialogResult.OK)
            {
                _Loading = true;
                try
                {
                    foreach (string vFileName in vOpenFileDialog.FileNames)
                    {
                        if (File.Exists(vFileName))
                        {
                            // The clone, not the image returned by FromFile, is what goes into the
                            // gallery.
                            System.Drawing.Image vImage = System.Drawing.Image.FromFile(vFileName).Clone() as System.Drawing.Image;
                            AddImage(new FileInfo(vFileName).Name, vImage);
                            _IsDirty = true;
                        }
                    }
                }
                catch (Exception)
                { }
                _Loading = false;
                if (_IsDirty)
                {
                    ControlEditorValueChanged(this, new ControlEditorValueChangedArgs<byte[]>(this.CurrentValue));
                }
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// After confirmation, empties all slots and notifies with a value that is an empty array.
        /// </summary>
        private void ClearAllPictures()
        {
            if (Common.ShowMessage("Are you sure to clear all pictures?", Common.MessageType.Question) == DialogResult.OK)
            {
                ClearImage();
                _IsDirty = true;
                ControlEditorValueChanged(this, new ControlEditorValueChangedArgs<byte[]>(this.CurrentValue));
            }
        }

        /// <summary>
        /// Writes each picture's ImageByte to the chosen folder as Name plus extension, numbering
        /// collisions: with "cat.jpg" present, "cat1.jpg", then "cat2.jpg". The extension follows
        /// the current format option, while the bytes keep the format used when the ImageInfo was
        /// built. Failed files are skipped and not counted.
        /// </summary>
        private void ExportAllPictures()
        {
            string vFolder = Utils.FileDialog.OpenFolder("Please select the folder", "");
            if (string.IsNullOrEmpty(vFolder)) return;
            if (!Directory.Exists(vFolder)) return;
            int vFileCount = 0;
            foreach (PictureEdit vPictureEdit in this._ImageList)
            {
                if (vPictureEdit.Image != null)
                {
                    try
                    {
                        ImageInfo vInfo = vPictureEdit.Tag as ImageInfo;
                        if (vInfo != null && vInfo.ImageByte != null)
                        {
                            string vFileName = vFolder + "\\" + vInfo.Name + "." + ConvertImageFormatExtension(_Options.StoredImageFormat);
                            int vIndex = 1;
                            while (File.Exists(vFileName))
                            {
                                vFileName = vFolder + "\\" + vInfo.Name + vIndex.ToString() + "." + ConvertImageFormatExtension(_Options.StoredImageFormat);
                                vIndex++;
                            }
                            // The loop above ensures the name is unused, so OpenOrCreate creates a
                            // new file here.
                            using (FileStream vStream = new FileStream(vFileName, FileMode.OpenOrCreate, FileAccess.Write))
                            {
                                vStream.Write(vInfo.ImageByte, 0, vInfo.ImageByte.Length);
                            }
                            vFileCount++;
                        }
                    }
                    catch (Exception)
                    { }
                }
            }
            Common.ShowMessage(string.Format("{0} file(s) saved.", vFileCount), Common.MessageType.Information);
        }

        private static ImageFormat ConvertImageFormat(StoredImageFormat pFormat)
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
        private static string ConvertImageFormatExtension(StoredImageFormat pFormat)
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
        /// Right-clicks reaching the panel background show the gallery menu at the cursor.
        /// </summary>
        private void aMainPanel_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
                aPopupMenu.ShowPopup(aMainPanel.PointToScreen(e.Location));
        }

        /// <summary>
        /// The tooltip is switched off while the menu is open and back on when it closes.
        /// </summary>
        private void aPopupMenu_Popup(object sender, EventArgs e)
        {
            this.aMainTooltip.Active = false;
        }

        private void aPopupMenu_CloseUp(object sender, EventArgs e)
        {
            this.aMainTooltip.Active = true;
        }

        /// <summary>
        /// Sets the zoom so pColumns squares fit across the panel, keeping 50 pixels for margins
        /// and scroll bar. A width of 650 with 3 columns gives 200, clamped to the track range; a
        /// width of 16 or less or a column count of 0 or less does nothing.
        /// </summary>
        private void AdjustSize(int pColumns)
        {
            Size vSize = aMainPanel.ClientSize;
            if (vSize.Width <= 16) return;
            if (pColumns <= 0) return;
            int vSnapshotSize = (aMainPanel.ClientSize.Width - 50) / pColumns;
            if (vSnapshotSize >= aMainTrack.Properties.Minimum && vSnapshotSize <= aMainTrack.Properties.Maximum)
            {
                aMainTrack.Value = vSnapshotSize;
            }
            else if (vSnapshotSize < aMainTrack.Properties.Minimum)
            {
                aMainTrack.Value = (int)aMainTrack.Properties.Minimum;
            }
            else if (vSnapshotSize > aMainTrack.Properties.Maximum)
            {
                aMainTrack.Value = (int)aMainTrack.Properties.Maximum;
            }
        }

        private void aMenuColumn1_ItemClick(object sender, ItemClickEventArgs e)
        {
            AdjustSize(1);
        }

        private void aMenuColumn2_ItemClick(object sender, ItemClickEventArgs e)
        {
            AdjustSize(2);
        }

        private void aMenuColumn3_ItemClick(object sender, ItemClickEventArgs e)
        {
            AdjustSize(3);
        }

        private void aMenuColumn4_ItemClick(object sender, ItemClickEventArgs e)
        {
            AdjustSize(4);
        }

        private void aMenuColumn5_ItemClick(object sender, ItemClickEventArgs e)
        {
            AdjustSize(5);
        }

        /// <summary>
        /// Reapplies the snapshot check box state, which resets the zoom to SnapshotSize or
        /// DefaultSize.
        /// </summary>
        private void aMenuResetColumn_ItemClick(object sender, ItemClickEventArgs e)
        {
            aShowSnapshot_CheckedChanged(aShowSnapshot, new EventArgs());
        }

        /// <summary>
        /// A cancelled drag clears the press flag, so the next move does not start a new drag.
        /// </summary>
        private void aMainPanel_QueryContinueDrag(object sender, QueryContinueDragEventArgs e)
        {
            if (e.Action == DragAction.Cancel)
                _IsMouseDown = false;
        }

        /// <summary>
        /// Reorders by dropping one of this panel's edits onto another: the dragged edit takes the
        /// target's index, or moves to the end when dropped on empty space. _ImageList and tab
        /// order are then rebuilt from panel order, hidden slots included, and a new value is
        /// raised.
        /// </summary>
        private void aMainPanel_DragDrop(object sender, DragEventArgs e)
        {
            // Drop coordinates arrive in screen space and are converted to panel client space
            // before the child lookup.
            Rectangle vRect = aMainPanel.RectangleToClient(new Rectangle(new Point(e.X, e.Y), new Size(1, 1)));
            Control vCurrentEdit = aMainPanel.GetChildAtPoint(vRect.Location);
            PictureEdit vDragEdit = e.Data.GetData(typeof(PictureEdit)) as PictureEdit;
            if (vDragEdit != null && vDragEdit.Parent == aMainPanel)
            {
                if (vCurrentEdit != null)
                    aMainPanel.Controls.SetChildIndex(vDragEdit, aMainPanel.Controls.GetChildIndex(vCurrentEdit));
                else
                    aMainPanel.Controls.SetChildIndex(vDragEdit, aMainPanel.Controls.Count);
                aMainPanel.Refresh();

                _ImageList.Clear();
                int vIndex = 0;
                foreach (PictureEdit vEdit in aMainPanel.Controls)
                {
                    _ImageList.Add(vEdit);
                    vEdit.TabIndex = vIndex++;
                }
                ControlEditorValueChanged(this, new ControlEditorValueChangedArgs<byte[]>(this.CurrentValue));
            }
        }

        private void aMainPanel_DragEnter(object sender, DragEventArgs e)
        {
            
        }

        private void aMainPanel_DragLeave(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Only edits dragged from this panel get Move; other PictureEdits get None, and other data
        /// leaves the effect as it was.
        /// </summary>
        private void aMainPanel_DragOver(object sender, DragEventArgs e)
        {
            PictureEdit vDragEdit = e.Data.GetData(typeof(PictureEdit)) as PictureEdit;
            if (vDragEdit != null)
            {
                if (vDragEdit.Parent == aMainPanel)
                {
                    e.Effect = DragDropEffects.Move;
                    return;
                }
                else
                    e.Effect = DragDropEffects.None;
            }
        }

        /// <summary>
        /// Pasted pictures are named "Image"; since _Loading is false, the value-changed handler
        /// builds the Tag and notifies.
        /// </summary>
        private void aMenuPaste_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (Clipboard.ContainsImage())
                AddImage("Image", Clipboard.GetImage());
        }

        /// <summary>
        /// Paste is offered only when adding is enabled and the clipboard holds an image.
        /// </summary>
        private void aPopupMenu_BeforePopup(object sender, CancelEventArgs e)
        {
            this.aMenuPaste.Enabled = aMenuAdd.Enabled && Clipboard.ContainsImage();
        }

        #region Private Static Function

        /// <summary>
        /// Whether another item as large as pItemRect, placed after it, would pass the panel edge:
        /// Left 300, Width 100 and a 480 panel give 300 + 100 + 100 - 1 = 499 &gt; 480, so true.
        /// </summary>
        private static bool CheckIsNextOverflow(float pPanelSize, RectangleF pItemRect, bool pIsVertical)
        {
            if (pIsVertical)
                return pItemRect.Top + pItemRect.Height + pItemRect.Height - 1 > pPanelSize;
            else
                return pItemRect.Left + pItemRect.Width + pItemRect.Width - 1 > pPanelSize;
        }

        #endregion


        /// <summary>
        /// Reads a stored value without a control, with the same binder and raw-image fallback as
        /// the CurrentValue setter. Null input gives null, a non-array payload gives null, and
        /// undecodable bytes give an empty array. The fallback uses JPEG and 128-pixel snapshots
        /// since no options are at hand.
        /// </summary>
        public static ImageInfo[] GetImageInfoList(byte[] pContent)
        {
            if (pContent == null) return null;
            BinaryFormatter vFormatter = new BinaryFormatter();
            vFormatter.Binder = new ImageInfoBinder();
            ImageInfo[] vInfoList = new ImageInfo[0];
            using (MemoryStream vStream = new MemoryStream(pContent))
            {
                try
                {
                    vInfoList = vFormatter.Deserialize(vStream) as ImageInfo[];
                }
                catch (Exception)
                {
                    try
                    {
                        vStream.Position = 0;
                        System.Drawing.Image vImage = System.Drawing.Image.FromStream(vStream);
                        ImageInfo vImageInfo = new ImageInfo();
                        vImageInfo.InitImageInfo("Image", vImage, null, null);
                        vInfoList = new ImageInfo[] { vImageInfo };
                    }
                    catch (Exception)
                    { }
                }
            }
            return vInfoList;
        }
    }
}
