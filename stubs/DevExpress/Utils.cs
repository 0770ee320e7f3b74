// Stand-in for DevExpress DevExpress.Utils (not served here): appearance, tooltip, image collection, format and argument-check types the project calls.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum VertAlignment { Default, Top, Center, Bottom }
    public enum WordWrap { Default, Wrap, NoWrap }
    public enum Trimming { Default, None, Character, Word, EllipsisCharacter, EllipsisWord, EllipsisPath }
    public enum Locations { Default, Top, Bottom, Left, Right }
    public enum FormatType { None, Numeric, DateTime, Custom }
    public enum ToolTipType { Default, Standard, SuperTip }
    public enum GroupElementLocation { Default, BeforeText, AfterText }

    /// <summary>
    /// Which of an appearance's values are in use.
    /// </summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class AppearanceOptions
    {
        public bool UseBackColor { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseFont { get; set; }
        public bool UseTextOptions { get; set; }
        public bool UseImage { get; set; }
    }

    /// <summary>
    /// Text layout of an appearance.
    /// </summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
        public VertAlignment VAlignment { get; set; }
        public WordWrap WordWrap { get; set; }
        public Trimming Trimming { get; set; }
    }

    /// <summary>
    /// Stored colours, font and text options of a painted element; setting a value marks it used.
    /// </summary>
    public class AppearanceObject
    {
        private Color _BackColor = Color.Empty;
        private Color _ForeColor = Color.Empty;
        private Font _Font;
        private Image _Image;
        private int _ImageIndex = -1;

        public AppearanceOptions Options { get; private set; } = new AppearanceOptions();
        public TextOptions TextOptions { get; private set; } = new TextOptions();
        public Color BackColor { get { return _BackColor; } set { _BackColor = value; Options.UseBackColor = !value.IsEmpty; } }
        public Color ForeColor { get { return _ForeColor; } set { _ForeColor = value; Options.UseForeColor = !value.IsEmpty; } }
        public Font Font { get { return _Font ?? Control.DefaultFont; } set { _Font = value; Options.UseFont = value != null; } }
        public ContentAlignment ImageAlign { get; set; } = ContentAlignment.MiddleCenter;

        /// <summary>The image list that ImageIndex points into (an ImageCollection or a WinForms ImageList).</summary>
        public object ImageList { get; set; }

        /// <summary>The index of the image in ImageList (-1: none).</summary>
        public int ImageIndex { get { return _ImageIndex; } set { _ImageIndex = value; Options.UseImage = value >= 0 || _Image != null; } }

        /// <summary>The image set directly, else the ImageIndex entry of ImageList.</summary>
        public Image Image
        {
            get { return _Image ?? ImageLists.Get(ImageList, _ImageIndex); }
            set { _Image = value; Options.UseImage = value != null; }
        }

        /// <summary>
        /// Clears every stored value back to the defaults.
        /// </summary>
        public void Reset()
        {
            _BackColor = _ForeColor = Color.Empty;
            _Font = null;
            _Image = null;
            _ImageIndex = -1;
            ImageList = null;
            ImageAlign = ContentAlignment.MiddleCenter;
            Options = new AppearanceOptions();
            TextOptions = new TextOptions();
        }

        /// <summary>
        /// Copies the stored values of another appearance.
        /// </summary>
        public void Assign(AppearanceObject pSource)
        {
            if (pSource == null) return;
            Reset();
            _BackColor = pSource._BackColor; _ForeColor = pSource._ForeColor;
            _Font = pSource._Font; _Image = pSource._Image;
            _ImageIndex = pSource._ImageIndex; ImageList = pSource.ImageList; ImageAlign = pSource.ImageAlign;
            Options.UseBackColor = pSource.Options.UseBackColor; Options.UseForeColor = pSource.Options.UseForeColor; Options.UseFont = pSource.Options.UseFont;
            Options.UseTextOptions = pSource.Options.UseTextOptions; Options.UseImage = pSource.Options.UseImage;
            TextOptions.HAlignment = pSource.TextOptions.HAlignment; TextOptions.VAlignment = pSource.TextOptions.VAlignment;
            TextOptions.WordWrap = pSource.TextOptions.WordWrap; TextOptions.Trimming = pSource.TextOptions.Trimming;
        }
    }

    /// <summary>
    /// An appearance that designer code builds for editor buttons.
    /// </summary>
    public class SerializableAppearanceObject : AppearanceObject
    {
    }

    /// <summary>
    /// A key combination assigned to an item.
    /// </summary>
    public class KeyShortcut
    {
        public KeyShortcut(Keys pKey) { Key = pKey; }
        public Keys Key { get; private set; }
        public bool IsExist { get { return Key != Keys.None; } }

        public override string ToString()
        {
            if (!IsExist) return string.Empty;
            List<string> _Parts = new List<string>();
            if ((Key & Keys.Control) == Keys.Control) _Parts.Add("Ctrl");
            if ((Key & Keys.Shift) == Keys.Shift) _Parts.Add("Shift");
            if ((Key & Keys.Alt) == Keys.Alt) _Parts.Add("Alt");
            _Parts.Add((Key & Keys.KeyCode).ToString());
            return string.Join("+", _Parts);
        }
    }

    /// <summary>
    /// Display format of a value: kind and .NET format string.
    /// </summary>
    public class FormatInfo
    {
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; } = string.Empty;

        /// <summary>
        /// Formats a value with the stored format string.
        /// </summary>
        public string GetDisplayText(object pValue)
        {
            if (pValue == null || pValue == DBNull.Value) return string.Empty;
            if (FormatType != FormatType.None && !string.IsNullOrEmpty(FormatString) && pValue is IFormattable)
            {
                return FormatString.Contains("{") ? string.Format(FormatString, pValue) : ((IFormattable)pValue).ToString(FormatString, null);
            }
            return pValue.ToString();
        }
    }

    /// <summary>
    /// Which parts of a control's layout a save keeps (the callers create it and use the defaults: everything).
    /// </summary>
    public class OptionsLayoutBase
    {
    }

    /// <summary>
    /// Which parts of a grid's layout a save keeps (defaults: everything).
    /// </summary>
    public class OptionsLayoutGrid : OptionsLayoutBase
    {
    }

    /// <summary>
    /// Argument checks.
    /// </summary>
    public static class Guard
    {
        /// <summary>Throws ArgumentNullException when pValue is null.</summary>
        public static void ArgumentNotNull(object pValue, string pName)
        {
            if (pValue == null) throw new ArgumentNullException(pName);
        }
    }

    /// <summary>
    /// A float position (report designer coordinates).
    /// </summary>
    public struct PointFloat
    {
        public PointFloat(float pX, float pY) { X = pX; Y = pY; }
        public float X { get; set; }
        public float Y { get; set; }
    }

    #region Tooltips
    /// <summary>
    /// One entry of a SuperToolTip.
    /// </summary>
    public abstract class BaseToolTipItem
    {
    }

    /// <summary>
    /// A text entry of a SuperToolTip.
    /// </summary>
    public class ToolTipItem : BaseToolTipItem
    {
        public string Text { get; set; } = string.Empty;
        public int LeftIndent { get; set; }
    }

    /// <summary>
    /// The title entry of a SuperToolTip.
    /// </summary>
    public class ToolTipTitleItem : ToolTipItem
    {
    }

    /// <summary>
    /// The entries of a SuperToolTip, in order.
    /// </summary>
    public class ToolTipItemCollection : List<BaseToolTipItem>
    {
        /// <summary>Adds a text entry.</summary>
        public ToolTipItem Add(string pText)
        {
            ToolTipItem _Item = new ToolTipItem { Text = pText };
            Add(_Item);
            return _Item;
        }

        /// <summary>Adds a title entry.</summary>
        public ToolTipTitleItem AddTitle(string pText)
        {
            ToolTipTitleItem _Item = new ToolTipTitleItem { Text = pText };
            Add(_Item);
            return _Item;
        }

    }

    /// <summary>
    /// A tooltip made of a title, text entries and separators.
    /// </summary>
    public class SuperToolTip
    {
        public ToolTipItemCollection Items { get; } = new ToolTipItemCollection();

        /// <summary>
        /// The tooltip as plain text, one entry a line.
        /// </summary>
        public override string ToString()
        {
            return string.Join(Environment.NewLine, Items.Select(i => i is ToolTipItem ? ((ToolTipItem)i).Text : "----"));
        }
    }

    /// <summary>
    /// Shows tooltips for controls, through a WinForms ToolTip.
    /// </summary>
    public class ToolTipController : Component
    {
        private readonly ToolTip _ToolTip = new ToolTip();

        public ToolTipController() { }
        public ToolTipController(IContainer pContainer) { pContainer?.Add(this); }

        public int AutoPopDelay { get { return _ToolTip.AutoPopDelay; } set { _ToolTip.AutoPopDelay = value; } }
        public int InitialDelay { get { return _ToolTip.InitialDelay; } set { _ToolTip.InitialDelay = value; } }
        public int ReshowDelay { get { return _ToolTip.ReshowDelay; } set { _ToolTip.ReshowDelay = value; } }
        public bool Active { get { return _ToolTip.Active; } set { _ToolTip.Active = value; } }
        public ToolTipType ToolTipType { get; set; }

        /// <summary>
        /// Attaches a SuperToolTip to a control; it shows as text when the mouse rests on it.
        /// </summary>
        public void SetSuperTip(Control pControl, SuperToolTip pTip)
        {
            if (pControl == null) return;
            _ToolTip.SetToolTip(pControl, pTip == null ? null : pTip.ToString());
        }

        /// <summary>
        /// Attaches a plain text tooltip to a control.
        /// </summary>
        public void SetToolTip(Control pControl, string pText)
        {
            if (pControl == null) return;
            _ToolTip.SetToolTip(pControl, pText);
        }

        protected override void Dispose(bool pDisposing)
        {
            if (pDisposing) _ToolTip.Dispose();
            base.Dispose(pDisposing);
        }
    }
    #endregion

    #region Images
    /// <summary>Images from an ImageCollection or an ImageList.</summary>
    internal static class ImageLists
    {
        /// <summary>The image at pIndex of pList (null: none).</summary>
        public static Image Get(object pList, int pIndex)
        {
            if (pIndex < 0) return null;
            if (pList is ImageCollection collection) return collection.Images[pIndex];
            if (pList is ImageList list && pIndex < list.Images.Count) return list.Images[pIndex];
            return null;
        }
    }

    /// <summary>
    /// The image stream a designer resource holds for an ImageCollection.
    /// </summary>
    [Serializable]
    public class ImageCollectionStreamer
    {
        public List<Image> Images { get; } = new List<Image>();
    }

    /// <summary>
    /// The images of an ImageCollection with their key names.
    /// </summary>
    public class ImageCollectionImages : IEnumerable<Image>
    {
        private readonly ImageCollection _Owner;
        private readonly List<Image> _Images = new List<Image>();
        private readonly List<string> _Keys = new List<string>();

        internal ImageCollectionImages(ImageCollection pOwner) { _Owner = pOwner; }

        public int Count { get { return _Images.Count; } }
        public List<string> Keys { get { return _Keys; } }
        public Image this[int pIndex] { get { return pIndex >= 0 && pIndex < _Images.Count ? _Images[pIndex] : null; } }
        public Image this[string pKey] { get { return this[_Keys.IndexOf(pKey)]; } }

        /// <summary>Adds an image without a key.</summary>
        public int Add(Image pImage) { return Add(pImage, string.Empty); }

        /// <summary>Adds an image under a key.</summary>
        public int Add(Image pImage, string pKey)
        {
            _Images.Add(pImage);
            _Keys.Add(pKey ?? string.Empty);
            _Owner.OnChanged();
            return _Images.Count - 1;
        }

        /// <summary>Names the image at an index; when the designer resource is missing a blank image of the collection's size stands there.</summary>
        public void SetKeyName(int pIndex, string pKey)
        {
            while (_Images.Count <= pIndex) Add(new Bitmap(Math.Max(1, _Owner.ImageSize.Width), Math.Max(1, _Owner.ImageSize.Height)));
            _Keys[pIndex] = pKey ?? string.Empty;
        }

        public int IndexOf(Image pImage) { return pImage == null ? -1 : _Images.IndexOf(pImage); }

        public void Clear()
        {
            _Images.Clear();
            _Keys.Clear();
            _Owner.OnChanged();
        }

        public IEnumerator<Image> GetEnumerator() { return _Images.GetEnumerator(); }
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    /// <summary>
    /// A list of images of one size, keyed by name, shared by controls.
    /// </summary>
    public class ImageCollection : Component, ISupportInitialize
    {
        private Size _ImageSize = new Size(16, 16);

        public ImageCollection() { Images = new ImageCollectionImages(this); }
        public ImageCollection(IContainer pContainer) : this() { pContainer?.Add(this); }

        /// <summary>Raised when images are added or removed.</summary>
        public event EventHandler Changed;

        public ImageCollectionImages Images { get; private set; }
        public Size ImageSize { get { return _ImageSize; } set { _ImageSize = value; } }

        /// <summary>The colour taken as transparent in the images (stored only).</summary>
        public Color TransparentColor { get; set; } = Color.Transparent;

        /// <summary>
        /// The designer resource: its images are loaded into the collection.
        /// </summary>
        public ImageCollectionStreamer ImageStream
        {
            get
            {
                ImageCollectionStreamer _Streamer = new ImageCollectionStreamer();
                _Streamer.Images.AddRange(Images);
                return _Streamer;
            }
            set
            {
                if (value == null) return;
                Images.Clear();
                foreach (Image _Image in value.Images) Images.Add(_Image);
            }
        }

        /// <summary>Adds an image without a key.</summary>
        public void AddImage(Image pImage) { Images.Add(pImage); }

        /// <summary>Adds an image under a key.</summary>
        public void AddImage(Image pImage, string pKey) { Images.Add(pImage, pKey); }

        public void BeginInit() { }
        public void EndInit() { }

        internal void OnChanged() { Changed?.Invoke(this, EventArgs.Empty); }

        /// <summary>
        /// A WinForms ImageList holding the same images and keys (for the WinForms controls the stand-ins build on).
        /// </summary>
        public ImageList ToImageList()
        {
            ImageList _List = new ImageList { ImageSize = ImageSize, ColorDepth = ColorDepth.Depth32Bit };
            for (int i = 0; i < Images.Count; i++) _List.Images.Add(Images.Keys[i], Images[i]);
            return _List;
        }
    }

    /// <summary>
    /// Images by key name (the chart type images handed to a chart properties page).
    /// </summary>
    public class Images : Dictionary<string, Image>
    {
    }
    #endregion
}

namespace DevExpress.Utils.Design
{
    using System.ComponentModel.Design;

    /// <summary>
    /// The design-time designer of an ImageCollection: its verbs and its component.
    /// </summary>
    public class ImageCollectionDesigner : ComponentDesigner
    {
        private readonly DesignerVerbCollection _Verbs = new DesignerVerbCollection();

        /// <summary>The designer's commands; derived designers add theirs.</summary>
        public override DesignerVerbCollection Verbs { get { return _Verbs; } }
    }
}
