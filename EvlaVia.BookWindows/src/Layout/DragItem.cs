/*
 * Implements a draggable, clickable tile that paints an image with a caption and carries a Data
 * object (Table, View, Chart, Report or Schedule) plus a list of named parameters. The Paint
 * handler reads the caption, overlap-image and action-default parameters to choose the shown text
 * and an action icon drawn over the large image. GenerateParameters normalizes that list for the
 * current Data type, and GetActionType turns a stored option index into a ParameterActionType
 * through per-type lookup arrays. Mouse handlers track hover for underlining and start drag-drop,
 * and Click raises DragItemClicked unless a licensing check blocks it. The serialization
 * constructor and GetObjectData save and restore the properties under matching string keys, while
 * Data and the owner panel are not serialized.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using EvlaVia.BookCore.Book;
using EvlaVia.BookWindows.BookItem.Chart;
using EvlaVia.BookWindows.BookItem.Report;
using EvlaVia.BookWindows.BookItem.Schedule;
using EvlaVia.BookWindows.BookItem.View;
using View = EvlaVia.BookWindows.BookItem.View.View;

namespace EvlaVia.BookWindows.Layout {
    using Table = EvlaVia.BookCore.Book.TableObject;
    [Serializable]
    public partial class DragItem : XtraUserControl, ICloneable, ISerializable {

        private string _ImageKey = "";
        private string _Text = "Text";
        private ImageShowMode _ShowMode;
        private bool _AllowDrag = true;
        private bool _AllowRemove;
        private string _Hint = "";
        /// <summary>
        /// Marked NonSerialized, so a deserialized item has no owner panel until one is assigned.
        /// </summary>
        [NonSerialized]
        private DropPanel _OwnerDropPanel;
        private string _Key = "";
        [NonSerialized]
        private bool _IsMouseOver;
        [NonSerialized]
        private bool _IsMouseDragOver;
        /// <summary>
        /// Client-area point of the last mouse-down; MouseMove compares against it so a press with
        /// no movement does not start a drag.
        /// </summary>
        private Point _PreviousLocation = new Point(0, 0);
        [NonSerialized]
        private object _Data;
        private string _DefaultDataType = "";
        /// <summary>
        /// Only checked in the Click handler, and only together with Common.Registered().
        /// </summary>
        [NonSerialized]
        private bool _Licensed = true;
        private Image _SmallImage;
        private Image _LargeImage;
        /// <summary>
        /// Name/value entries edited by GenerateParameters and read by Paint, GetActionType,
        /// GetResolveText and GetResolveHint; names are always compared case-insensitively.
        /// </summary>
        private List<DragItemParameter> _Parameters = new List<DragItemParameter>();
        // Table Parameter Initial Value
        private ParameterActionType[] _TableActionDefault = new ParameterActionType[]{
            ParameterActionType.Open, 
            ParameterActionType.Design,
            ParameterActionType.AddNew
        };
        /// <summary>
        /// These lookup arrays are indexed by the int values of the Action-Default, Action and
        /// Action-Shift parameters, in the same order as the option labels that GenerateParameters
        /// attaches. Default arrays have no None entry, so for a Table, Action-Default 0 gives Open
        /// and 1 gives Design; the Ctrl and Shift arrays start with None, so Action 1 gives Open.
        /// </summary>
        private ParameterActionType[] _TableActionCtrl = new ParameterActionType[]{
            ParameterActionType.None, 
            ParameterActionType.Open, 
            ParameterActionType.Design,
            ParameterActionType.AddNew
        };
        private ParameterActionType[] _TableActionShift = new ParameterActionType[]{
            ParameterActionType.None, 
            ParameterActionType.Open, 
            ParameterActionType.Design,
            ParameterActionType.AddNew
        };
        // View Parameter Value
        private ParameterActionType[] _ViewActionDefault = new ParameterActionType[]{
            ParameterActionType.Open, 
            ParameterActionType.Design,
            ParameterActionType.ToPrinter
        };
        private ParameterActionType[] _ViewActionCtrl = new ParameterActionType[]{
            ParameterActionType.None, 
            ParameterActionType.Open, 
            ParameterActionType.Design,
            ParameterActionType.ToPrinter
        };
        private ParameterActionType[] _ViewActionShift = new ParameterActionType[]{
            ParameterActionType.None, 
            ParameterActionType.Open, 
            ParameterActionType.Design,
            ParameterActionType.ToPrinter
        };
        // Chart Parameter Value
        private ParameterActionType[] _ChartActionDefault = new ParameterActionType[]{
            ParameterActionType.Open, 
            ParameterActionType.Design,
            ParameterActionType.ToPrinter,
            ParameterActionType.ToFile
        };
        /// <summary>
        /// Chart and Report use the same five entries, so valid Action and Action-Shift values for
        /// them are 0 to 4.
        /// </summary>
        private ParameterActionType[] _ChartActionCtrl = new ParameterActionType[]{
            ParameterActionType.None, 
            ParameterActionType.Open, 
            ParameterActionType.Design,
            ParameterActionType.ToPrinter,
            ParameterActionType.ToFile
        };
        private ParameterActionType[] _ChartActionShift = new ParameterActionType[]{
            ParameterActionType.None, 
            ParameterActionType.Open, 
            ParameterActionType.Design,
            ParameterActionType.ToPrinter,
            ParameterActionType.ToFile
        };
        // Report Parameter Initial Value
        private ParameterActionType[] _ReportActionDefault = new ParameterActionType[]{
            ParameterActionType.Open, 
            ParameterActionType.Design,
            ParameterActionType.ToPrinter,
            ParameterActionType.ToFile
        };
        private ParameterActionType[] _ReportActionCtrl = new ParameterActionType[]{
            ParameterActionType.None, 
            ParameterActionType.Open, 
            ParameterActionType.Design,
            ParameterActionType.ToPrinter,
            ParameterActionType.ToFile
        };
        private ParameterActionType[] _ReportActionShift = new ParameterActionType[]{
            ParameterActionType.None, 
            ParameterActionType.Open, 
            ParameterActionType.Design,
            ParameterActionType.ToPrinter,
            ParameterActionType.ToFile
        };
        // Schedule Parameter Initial Value
        private ParameterActionType[] _ScheduleActionDefault = new ParameterActionType[]{
            ParameterActionType.Open, 
            ParameterActionType.Design
        };
        /// <summary>
        /// Schedule arrays are the shortest: Action-Default accepts 0 or 1, and Action and
        /// Action-Shift accept 0 to 2; a larger value throws IndexOutOfRangeException in
        /// GetActionType.
        /// </summary>
        private ParameterActionType[] _ScheduleActionCtrl = new ParameterActionType[]{
            ParameterActionType.None, 
            ParameterActionType.Open, 
            ParameterActionType.Design
        };
        private ParameterActionType[] _ScheduleActionShift = new ParameterActionType[]{
            ParameterActionType.None, 
            ParameterActionType.Open, 
            ParameterActionType.Design
        };

        /// <summary>
        /// Starts out holding an empty delegate, so the Click handler can raise it with no null
        /// check even when nobody has subscribed.
        /// </summary>
        [Category("Book.General")]
        [Browsable(true)]
        public event EventHandler<DragItemClickedArgs> DragItemClicked = delegate { };

        /// <summary>
        /// UserPaint with AllPaintingInWmPaint makes the Paint handler draw the whole surface;
        /// ResizeRedraw is off, so a resize alone does not trigger a repaint.
        /// </summary>
        public DragItem() {
            InitializeComponent();

            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            this.SetStyle(ControlStyles.ResizeRedraw, false);
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        }
        /// <summary>
        /// Deserialization constructor; keys must match those written by GetObjectData. Reads
        /// happen in order inside one try, so the first exception silently stops all later reads
        /// and leaves those properties at their constructor defaults.
        /// </summary>
        public DragItem(SerializationInfo info, StreamingContext context) {
            InitializeComponent();
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            this.SetStyle(ControlStyles.ResizeRedraw, false);
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);

            try {
                this.AllowDrag = info.GetBoolean("AllowDrag");
                this.AllowRemove = info.GetBoolean("AllowRemove");
                this.Key = info.GetString("Key");
                this.LargeImage = info.GetValue("LargeImage", typeof(Image)) as Image;
                this.SmallImage = info.GetValue("SmallImage", typeof(Image)) as Image;
                this.Hint = info.GetString("Hint");
                this.Cursor = (Cursor)info.GetValue("Cursor", this.Cursor.GetType());
                this.ShowMode = (ImageShowMode)info.GetInt32("ShowMode");
                this.ImageKey = info.GetString("ImageKey");
                this.Text = info.GetString("Text");
                // Written to the field because DataType has no setter; it keeps the saved type
                // name, since Data itself is not serialized.
                _DefaultDataType = info.GetString("DataType");
                // A separate try lets a failed Parameters read keep the empty list from the field
                // initializer; a null result is also replaced, so Parameters is not null after
                // this block.
                try {
                    this.Parameters = info.GetValue("Parameters", typeof(List<DragItemParameter>)) as List<DragItemParameter>;
                    if (this.Parameters == null)
                        this.Parameters = new List<DragItemParameter>();
                }
                catch (Exception) { }
            }
            catch (Exception) {
            }
        }

        [Category("Book.General")]
        [DefaultValue((string)null)]
        [RefreshProperties(RefreshProperties.All)]
        [Browsable(true)]
        public Image SmallImage {
            get {
                return _SmallImage;
            }
            set {
                _SmallImage = value;
                // Invalidate makes the new image appear on the next paint.
                Invalidate();
            }
        }

        [Category("Book.General")]
        [DefaultValue((string)null)]
        [RefreshProperties(RefreshProperties.All)]
        [Browsable(true)]
        public Image LargeImage {
            get {
                return _LargeImage;
            }
            set {
                _LargeImage = value;
                Invalidate();
            }
        }

        [Category("Book.General")]
        [DefaultValue("")]
        [Browsable(true)]
        [RefreshProperties(RefreshProperties.All)]
        public string ImageKey {
            get { return _ImageKey; }
            set { _ImageKey = value; }
        }

        [RefreshProperties(RefreshProperties.All)]
        [Category("Book.General")]
        [Browsable(true)]
        public string Text {
            // While Data is set, the text comes from Data.ToString() and the stored _Text is
            // ignored; the setter still stores it and repaints.
            get {
                if (Data != null) {
                    return Data.ToString();
                }
                return _Text;
            }
            set {
                _Text = value;
                Invalidate();
            }
        }

        [Browsable(true)]
        [Category("Book.General")]
        [RefreshProperties(RefreshProperties.All)]
        public ImageShowMode ShowMode {
            get {
                return _ShowMode;
            }
            set {
                _ShowMode = value;
                Invalidate();
            }
        }

        [RefreshProperties(RefreshProperties.All)]
        [Category("Book.General")]
        [Browsable(true)]
        public bool AllowDrag {
            get { return _AllowDrag; }
            set { _AllowDrag = value; }
        }

        [Category("Book.General")]
        [RefreshProperties(RefreshProperties.All)]
        [Browsable(true)]
        public bool AllowRemove {
            get { return _AllowRemove; }
            set { _AllowRemove = value; }
        }

        [RefreshProperties(RefreshProperties.All)]
        [Category("Book.General")]
        [Browsable(false)]
        public string Hint {
            // Plain hint; GetResolveHint returns a "hint" parameter instead when one exists.
            get { return _Hint; }
            set { _Hint = value; }
        }

        [Category("Book.General")]
        [RefreshProperties(RefreshProperties.All)]
        [Browsable(false)]
        public DropPanel OwnerDropPanel {
            get { return _OwnerDropPanel; }
            set { _OwnerDropPanel = value; }
        }

        [Browsable(false)]
        [RefreshProperties(RefreshProperties.All)]
        [Category("Book.General")]
        public string Key {
            get { return _Key; }
            set { _Key = value; }
        }

        [Category("Book.General")]
        [Browsable(false)]
        [RefreshProperties(RefreshProperties.All)]
        public object Data {
            get { return _Data; }
            set { _Data = value; }
        }

        [Browsable(false)]
        [RefreshProperties(RefreshProperties.All)]
        [Category("Book.General")]
        public string DataType {
            // Full type name of Data while Data is set, otherwise the name restored by the
            // serialization constructor, which is empty by default.
            get {
                if (Data == null) {
                    return _DefaultDataType;
                }
                return Data.GetType().FullName;
            }
        }

        [RefreshProperties(RefreshProperties.All)]
        [Browsable(false)]
        [Category("Book.General")]
        public List<DragItemParameter> Parameters {
            // The setter replaces the list reference itself; Clone builds a separate list for the
            // copy.
            get { return _Parameters; }
            set { _Parameters = value; }
        }

        [Category("Book.General")]
        [RefreshProperties(RefreshProperties.All)]
        [Browsable(false)]
        public bool Licensed {
            get {
                return this._Licensed;
            }
            set {
                this._Licensed = value;
            }
        }

        [Browsable(false)]
        [Category("Book.General")]
        public bool IsMouseDragOver {
            get {
                return _IsMouseDragOver;
            }
            // Skipping the unchanged case avoids a repaint each time the same state is set again;
            // when true, Paint draws a border around the control.
            set {
                if (_IsMouseDragOver == value) {
                    return;
                }
                _IsMouseDragOver = value;
                Invalidate();
            }
        }

        public void RefreshLayout() {
            Invalidate();
        }

        protected override CreateParams CreateParams {
            get {
                // The 0x20 extended style is applied when the window handle is created; together
                // with SupportsTransparentBackColor it lets the parent's content show behind the
                // tile.
                CreateParams oCP = base.CreateParams;
                oCP.ExStyle = oCP.ExStyle | 0x20; // WS_EX_TRANSPARENT
                return oCP;
            }
        }

        #region Form Event Handler

        /// <summary>
        /// Draws the image and text into an off-screen bitmap the size of the control, copies it to
        /// the screen in one call, then draws the drag-over border directly on the screen graphics.
        /// Parameters are scanned first, so a later parameter with the same name overrides an
        /// earlier one.
        /// </summary>
        private void DragItemExtra_Paint(object sender, PaintEventArgs e) {
            // 读取缩略图指针
            Image icon = null;
            // 定义缩略图的尺寸，默认为整个控件尺寸
            Rectangle iconBounds = new Rectangle(0, 0, this.Width, this.Height);
            // 定义显示标题的区域尺寸，默认为整个空间尺寸
            RectangleF textRectangle = new RectangleF(0, 0, this.Width, this.Height);
            // 初始化内存Bitmap
            Bitmap buffer = new Bitmap(this.Width, this.Height);
            // 初始化内存Graphics
            Graphics g = Graphics.FromImage(buffer);
            // 读取当前字体的颜色
            Color textColor = this.ForeColor;
            // 标记自定义标题信息
            string extraText = "";
            // 默认的操作提示图标
            Image extraActionImage = null;  
            // 获取是否覆盖actionimage
            bool isOverlapImage = true;
            // 查找自定义的参数值
            foreach (DragItemParameter p in this.Parameters) {
                // The value is cast to string, so a caption parameter holding another type throws
                // InvalidCastException during painting.
                if (string.Compare(p.Name, "caption", true) == 0) {
                    extraText = (string)p.Value;
                }
                else if (string.Compare(p.Name, "hint", true) == 0) {

                }
                else if (string.Compare(p.Name, "action", true) == 0) {

                }
                else if (string.Compare(p.Name, "overlap-image", true) == 0) {
                    // When false, the action icon is not drawn over the large image.
                    isOverlapImage =(bool)p.Value;
                }
                else if (string.Compare(p.Name, "action-default", true) == 0) {
                    // Table
                    if (this.Data is Table) {
                        // Value is the Action-Default option index: 0 (Open) shows no icon, 1
                        // (Design) shows the edit icon, and 2 shows the plus icon for a Table. If
                        // Data matches none of the five types, no icon is chosen.
                        if((int)p.Value == 1)
                            extraActionImage = Properties.Resources.edit_16.ToBitmap();
                        else if ((int)p.Value == 2)
                            extraActionImage = Properties.Resources.plus_16.ToBitmap();
                    }
                    // View
                    else if (this.Data is EvlaVia.BookWindows.BookItem.View.View) {
                        if ((int)p.Value == 1)
                            extraActionImage = Properties.Resources.edit_16.ToBitmap();
                        // For a View, index 2 is ToPrinter, so the print icon is used.
                        if ((int)p.Value == 2)
                            extraActionImage = Properties.Resources.printout_16.ToBitmap();
                    }
                    // Chart
                    else if (this.Data is EvlaVia.BookWindows.BookItem.Chart.Chart) {
                        if ((int)p.Value == 1)
                            extraActionImage = Properties.Resources.edit_16.ToBitmap();
                        if ((int)p.Value == 2)
                            extraActionImage = Properties.Resources.printout_16.ToBitmap();
                    }
                    // Report
                    else if (this.Data is EvlaVia.BookWindows.BookItem.Report.Report) {
                        if ((int)p.Value == 1)
                            extraActionImage = Properties.Resources.edit_16.ToBitmap();
                        if ((int)p.Value == 2)
                            extraActionImage = Properties.Resources.printout_16.ToBitmap();
                        // For a Report, index 3 is ToFile, shown with the save icon.
                        if ((int)p.Value == 3)
                            extraActionImage = Properties.Resources.save2_16.ToBitmap();
                    }
                    // Schedule
                    else if (this.Data is EvlaVia.BookWindows.BookItem.Schedule.Schedule) {
                        if ((int)p.Value == 1)
                            extraActionImage = Properties.Resources.edit_16.ToBitmap();
                        if ((int)p.Value == 2)
                            extraActionImage = Properties.Resources.printout_16.ToBitmap();
                        if ((int)p.Value == 3)
                            extraActionImage = Properties.Resources.save2_16.ToBitmap();
                    }
                }
                else if (string.Compare(p.Name, "readonly", true) == 0) {
                    bool isReadOnly = (bool)p.Value;
                }
            }
            // 如果缩略图是Small Image
            if (this.ShowMode == ImageShowMode.SmallImage) {
                // 读取小图片
                icon = this.SmallImage;
                // 如果存在小图片
                if (icon != null) {
                    // 设置缩略图的坐标和大小
                    Padding p = this.Padding;
                    // Small mode: the icon sits at the left padding, vertically centered, and the
                    // text starts 5 px to its right at the same top and height. Example: Height
                    // 102 with a 16 px icon gives y = (102 - 16) / 2 = 43.
                    iconBounds = new Rectangle(p.Left, (this.Height - icon.Height) / 2, icon.Width, icon.Height);
                    // 设置显示标题的区域
                    textRectangle.Y = iconBounds.Top;
                    textRectangle.X = iconBounds.Right + 5;
                    textRectangle.Height = iconBounds.Height;
                }
            }
            // 如果缩略图是Large Image
            else if (this.ShowMode == ImageShowMode.LargeImage) {
                // 读取大图片
                icon = this.LargeImage;
                // 如果存在大图片
                if (icon != null) {
                    // 定义缩略图的尺寸
                    iconBounds = new Rectangle((this.Width - icon.Width) / 2, (this.Height - icon.Height) / 4, icon.Width, icon.Height);
                    // 设置显示标题的区域
                    textRectangle.Y = iconBounds.Bottom + 5;
                    // Large mode centers the icon horizontally and puts its top a quarter of the
                    // way down the free space. Example: 132 x 102 control with a 32 px icon gives
                    // x = (132 - 32) / 2 = 50, y = 70 / 4 = 17, text top 49 + 5 = 54 and text
                    // height 102 - 49 = 53.
                    textRectangle.Height = this.Height - iconBounds.Bottom;
                }
            }
            // 如果缩略图不为空
            if (icon != null) {
                // 绘制缩略图
                g.DrawImage(icon, iconBounds);

                // The action icon is drawn only in large mode, only after an icon was drawn, and
                // sits in the icon's bottom-right corner. Example: bounds (50, 17, 32, 32) with a
                // 16 x 16 icon give (66, 33).
                if (isOverlapImage && extraActionImage != null && this.ShowMode == ImageShowMode.LargeImage) {
                    Rectangle extraActionImageBound = new Rectangle(
                        iconBounds.X + iconBounds.Width - extraActionImage.Width,
                        iconBounds.Y + iconBounds.Height - extraActionImage.Height,
                    extraActionImage.Width, extraActionImage.Height);
                    g.DrawImage(extraActionImage, extraActionImageBound);
                }
            }
            // 读取标题
            string text = Text;
            // A non-empty caption parameter replaces Text; an empty one leaves Text in place.
            if (!string.IsNullOrEmpty(extraText)) {
                text = extraText;
            }
            // 如果不为空
            if (!string.IsNullOrEmpty(text)) {
                // 定义显示文本的字符串格式
                StringFormat format = null;
                // 在大图片时，文本内容居中显示
                if (this.ShowMode == ImageShowMode.LargeImage) {
                    // Large mode centers the text in the area under the icon, wrapping as needed.
                    format = new StringFormat();
                    format.Alignment = StringAlignment.Center;
                    format.LineAlignment = StringAlignment.Center;
                }
                // 在小图片时，文本靠左顶端显示
                else if (this.ShowMode == ImageShowMode.SmallImage) {
                    // Small mode keeps the text on one line at the top left of the area beside the
                    // icon. If ShowMode is neither value, format stays null and default formatting
                    // applies.
                    format = new StringFormat(StringFormatFlags.NoWrap);
                    format.Alignment = StringAlignment.Near;
                    format.LineAlignment = StringAlignment.Near;
                }
                // 设置显示字符串的右边缘与控件的右边缘保留右内边距
                textRectangle.Width = this.Width - textRectangle.Left - this.Padding.Right;
                // 如果鼠标在上面，则标题显示为下划线形式
                if (_IsMouseOver) {
                    // While the pointer is over the tile, the text is drawn with the same font
                    // plus underline.
                    g.DrawString(
                        text,
                        new Font(this.Font.FontFamily, this.Font.Size, this.Font.Style | FontStyle.Underline),
                        new SolidBrush(textColor),
                        textRectangle,
                        format
                    );
                }
                // 否则正常显示
                else {
                    g.DrawString(text, this.Font, new SolidBrush(textColor), textRectangle, format);
                }
            }
            // 绘制Graphics绘图结果
            e.Graphics.DrawImage(buffer, new Rectangle(0, 0, this.Width, this.Height));
            // 如果Mouse Drag事件发生，则绘制一个矩形框提示
            if (_IsMouseDragOver) {
                // Width - 1 and Height - 1 keep the right and bottom edges of the border inside
                // the client area; the pen color comes from the current skin's control text color.
                e.Graphics.DrawRectangle(new Pen(Dev.Skin.GetSkinColor(DevExpress.Skins.CommonColors.ControlText)), new Rectangle(0, 0, this.Width - 1, this.Height - 1));
            }
            // 释放资源
            g.Dispose();
            // The buffer is created on every paint, so it is disposed here each time.
            buffer.Dispose();
        }

        /// <summary>
        /// Sets the hover flag that makes Paint underline the text, then repaints.
        /// </summary>
        private void DragItemExtra_MouseEnter(object sender, EventArgs e) {
            _IsMouseOver = true;
            Invalidate();
        }

        /// <summary>
        /// Clears the hover flag so the text is drawn without underline again.
        /// </summary>
        private void DragItemExtra_MouseLeave(object sender, EventArgs e) {
            _IsMouseOver = false;
            Invalidate();
        }

        private void DragItemExtra_Click(object sender, EventArgs e) {
            // Blocks only when the item is unlicensed and Common.Registered() also returns false;
            // the user then sees the license alert and no event is raised.
            if (!Licensed && !Common.Registered()) {
                Common.ShowMessage(Common.BuyLicenseString, Common.MessageType.Alert);
                return;
            }
            // The handler is attached to this control's own Click, so sender is this item.
            DragItemClicked(this, new DragItemClickedArgs(sender as DragItem, this.Key, this.Data));
        }

        private void DragItemExtra_MouseDown(object sender, MouseEventArgs e) {
            // Stores the press point that MouseMove compares against.
            _PreviousLocation = e.Location;
        }

        private void DragItemExtra_MouseUp(object sender, MouseEventArgs e) {
        }

        /// <summary>
        /// Any move with the left button held that leaves the press point, even by one pixel,
        /// starts a drag. The control itself is the drag data, and DoDragDrop does not return until
        /// the drop ends.
        /// </summary>
        private void DragItemExtra_MouseMove(object sender, MouseEventArgs e) {
            // 如果使用了可以拖动功能，并且当前鼠标键时左键时
            if (AllowDrag && e.Button == MouseButtons.Left && _PreviousLocation != e.Location) {
                // 如果鼠标移动，进行拖动操作
                DoDragDrop(this, DragDropEffects.All);
            }
        }

        #endregion

        #region Common Method

        /// <summary>
        /// Data and the images are reference-type assignments, so the clone shares those objects,
        /// while each parameter is copied through Clone&lt;DragItemParameter&gt;(). Text, the
        /// restored data-type name and OwnerDropPanel are not copied; with Data set, the clone's
        /// Text still comes from Data.ToString().
        /// </summary>
        public object Clone() {
            DragItem di = new DragItem();
            di.AllowDrag = this.AllowDrag;
            di.AllowRemove = this.AllowRemove;
            di.Key = this.Key;
            di.Data = this.Data;
            di.LargeImage = this.LargeImage;
            di.SmallImage = this.SmallImage;
            di.Hint = this.Hint;
            di.Cursor = this.Cursor;
            di.ShowMode = this.ShowMode;
            di.ImageKey = this.ImageKey;
            di.Licensed = this.Licensed;
            di.Parameters = new List<DragItemParameter>();
            foreach (DragItemParameter p in this.Parameters) {
                di.Parameters.Add(p.Clone<DragItemParameter>());
            }
            return di;
        }

        /// <summary>
        /// Repaints after a move so the transparent background is drawn again at the new position.
        /// </summary>
        private void DragItem_LocationChanged(object sender, EventArgs e) {
            Invalidate();
        }

        /// <summary>
        /// Key names must match those read by the serialization constructor. Text stores the
        /// resolved value (Data.ToString() while Data is set), and DataType stores Data's type
        /// name, so a reloaded item without Data still reports it. Images are written only when
        /// they are not null.
        /// </summary>
        public void GetObjectData(SerializationInfo info, StreamingContext context) {
            info.AddValue("AllowDrag", this.AllowDrag);
            info.AddValue("AllowRemove", this.AllowRemove);
            info.AddValue("Key", this.Key);
            if (this.LargeImage != null) {
                info.AddValue("LargeImage", this.LargeImage, this.LargeImage.GetType());
            }
            if (this.SmallImage != null) {
                info.AddValue("SmallImage", this.SmallImage, this.SmallImage.GetType());
            }
            info.AddValue("Hint", this.Hint);
            info.AddValue("Cursor", this.Cursor, this.Cursor.GetType());
            info.AddValue("ShowMode", this.ShowMode);
            info.AddValue("ImageKey", this.ImageKey);
            info.AddValue("Text", this.Text);
            info.AddValue("DataType", this.DataType);
            info.AddValue("Parameters", this.Parameters);
        }

        #endregion

        #region New Parameter Methods

        /// <summary>
        /// Runs in two phases. First, only when the list is empty and Data is set, it seeds Caption
        /// and Hint, plus Readonly for a Table. Then it always removes any Action, Filter,
        /// Action-Default, Action-Shift and Overlap-Image entries, keeps their values, and appends
        /// fresh ones with the option labels for the current type. Calling it again keeps the
        /// values and leaves one entry of each.
        /// </summary>
        public void GenerateParameters() {
            if (this.Parameters.Count <= 0 && this.Data != null) {
                this.Parameters.Add(
                    new DragItemParameter("Caption", "", ParameterType.String, null)
                );
                this.Parameters.Add(
                    new DragItemParameter("Hint", "", ParameterType.String, null)
                );
                if (Data is Table) {
                    Parameters.Add(
                        new DragItemParameter("Readonly", false, ParameterType.Boolean, null)
                    );
                }
                else if (Data is View) {

                }
                else if (Data is Chart) {

                }
                else if (Data is Report) {

                }
            }

            // Defaults used when no matching entry exists: option index 0, empty filter, overlap
            // on.
            int actiondefault = 0;
            int action = 0;
            int actionshift = 0;
            string filter = "";
            bool isOverlapImage = true;
            // Works over a copy because removing from a List while enumerating it throws
            // InvalidOperationException.
            DragItemParameter[] parameters = new DragItemParameter[this.Parameters.Count];
            if (this.Parameters.Count > 0)
                this.Parameters.CopyTo(parameters);
            foreach (DragItemParameter p in parameters) {
                if (string.Compare(p.Name, "action", true) == 0) {
                    // The casts expect int, string and bool values, and a mismatched type throws
                    // InvalidCastException. If a name appears twice, every copy is removed and the
                    // last value wins.
                    action = (int)p.Value;
                    this.Parameters.Remove(p);
                }
                else if (string.Compare(p.Name, "filter", true) == 0) {
                    filter = (string)p.Value;
                    this.Parameters.Remove(p);
                }
                else if (string.Compare(p.Name, "action-default", true) == 0) {
                    actiondefault = (int)p.Value;
                    this.Parameters.Remove(p);
                }
                else if (string.Compare(p.Name, "action-shift", true) == 0) {
                    actionshift = (int)p.Value;
                    this.Parameters.Remove(p);
                }
                else if (string.Compare(p.Name, "overlap-image", true) == 0) {
                    isOverlapImage = (bool)p.Value;
                    this.Parameters.Remove(p);
                }
            }
            // Filter and Overlap-Image are added whatever Data is, even null; the action entries
            // below are added only for the five known types.
            this.Parameters.Add(new DragItemParameter("Filter", filter, ParameterType.String, null));
            this.Parameters.Add(new DragItemParameter("Overlap-Image", isOverlapImage, ParameterType.Boolean, null));
            if (Data is Table) {
                // The label array goes into the parameter's Data field, and its positions match
                // the lookup arrays. Example: "Design Table" is index 1 here and
                // _TableActionDefault[1] is Design; in the Action list it is index 2 and
                // _TableActionCtrl[2] is Design.
                this.Parameters.Add(new DragItemParameter("Action-Default", actiondefault, ParameterType.Number,
                  new string[] { "Open Table", "Design Table", "Add New Record" }));
                this.Parameters.Add(new DragItemParameter("Action", action, ParameterType.Number,
                    new string[] { "None", "Open Table", "Design Table", "Add New Record" }));
                this.Parameters.Add(new DragItemParameter("Action-Shift", actionshift, ParameterType.Number,
                    new string[] { "None", "Open Table", "Design Table", "Add New Record" }));
            }
            else if (Data is View) {
                this.Parameters.Add(new DragItemParameter("Action-Default", actiondefault, ParameterType.Number,
                    new string[] { "Open View", "Design View", "Print Out" }));
                this.Parameters.Add(new DragItemParameter("Action", action, ParameterType.Number,
                    new string[] { "None", "Open View", "Design View", "Print Out" }));
                this.Parameters.Add(new DragItemParameter("Action-Shift", actionshift, ParameterType.Number,
                    new string[] { "None", "Open View", "Design View", "Print Out" }));
            }
            else if (Data is Chart) {
                this.Parameters.Add(new DragItemParameter("Action-Default", actiondefault, ParameterType.Number,
                    new string[] { "Open Chart", "Design Chart", "Print Out", "Save To File" }));
                this.Parameters.Add(new DragItemParameter("Action", action, ParameterType.Number,
                    new string[] { "None", "Open Chart", "Design Chart", "Print Out", "Save To File" }));
                this.Parameters.Add(new DragItemParameter("Action-Shift", actionshift, ParameterType.Number,
                    new string[] { "None", "Open Chart", "Design Chart", "Print Out", "Save To File" }));
            }
            else if (Data is Report) {
                this.Parameters.Add(new DragItemParameter("Action-Default", actiondefault, ParameterType.Number,
                    new string[] { "Open Report", "Design Report", "Print Out", "Save To File" }));
                this.Parameters.Add(new DragItemParameter("Action", action, ParameterType.Number,
                    new string[] { "None", "Open Report", "Design Report", "Print Out", "Save To File" }));
                this.Parameters.Add(new DragItemParameter("Action-Shift", actionshift, ParameterType.Number,
                    new string[] { "None", "Open Report", "Design Report", "Print Out", "Save To File" }));
            }
            else if (Data is Schedule) {
                this.Parameters.Add(new DragItemParameter("Action-Default", actiondefault, ParameterType.Number,
                    new string[] { "Open Schedule", "Design Schedule" }));
                this.Parameters.Add(new DragItemParameter("Action", action, ParameterType.Number,
                     new string[] { "None", "Open Schedule", "Design Schedule" }));
                this.Parameters.Add(new DragItemParameter("Action-Shift", actionshift, ParameterType.Number,
                    new string[] { "None", "Open Schedule", "Design Schedule" }));
            }
        }

        /// <summary>
        /// Finds the first parameter whose name matches pName, ignoring case, and stops there even
        /// when its value is not an int. Returns Default when nothing matches, the value is not an
        /// int, Data is none of the five types, or the name is not one of the three action names.
        /// Example: "action-shift" with value 3 on a Report gives _ReportActionShift[3], which is
        /// ToPrinter.
        /// </summary>
        public ParameterActionType GetActionType(string pName) {
            ParameterActionType fpat = ParameterActionType.Default;
            foreach (DragItemParameter p in this.Parameters) {
                if (string.Compare(p.Name, pName, true) == 0) {
                    if (p.Value is int) {
                        int v = (int)p.Value;
                        // Action-Default
                        if (string.Compare(p.Name, "action-default", true) == 0) {
                            // 如果是Table
                            if (Data is Table) {
                                fpat = _TableActionDefault[v];
                            }
                            // 如果是View
                            else if (Data is View) {
                                fpat = _ViewActionDefault[v];
                            }
                            // 如果是Chart
                            else if (Data is Chart) {
                                fpat = _ChartActionDefault[v];
                            }
                            // 如果是Report
                            else if (Data is Report) {
                                fpat = _ReportActionDefault[v];
                            }
                            // 如果是Schedule
                            else if (Data is Schedule) {
                                fpat = _ScheduleActionDefault[v];
                            }
                        }
                        // Action
                        else if (string.Compare(p.Name, "action", true) == 0) {
                            // 如果是Table
                            if (Data is Table) {
                                fpat = _TableActionCtrl[v];
                            }
                            // 如果是View
                            else if (Data is View) {
                                fpat = _ViewActionCtrl[v];
                            }
                            // 如果是Chart
                            else if (Data is Chart) {
                                fpat = _ChartActionCtrl[v];
                            }
                            // 如果是Report
                            else if (Data is Report) {
                                fpat = _ReportActionCtrl[v];
                            }
                            // 如果是Schedule
                            else if (Data is Schedule) {
                                fpat = _ScheduleActionCtrl[v];
                            }
                        }
                        // Action-Shift
                        else if (string.Compare(p.Name, "action-shift", true) == 0) {
                            // 如果是Table
                            if (Data is Table) {
                                fpat = _TableActionShift[v];
                            }
                            // 如果是View
                            else if (Data is View) {
                                fpat = _ViewActionShift[v];
                            }
                            // 如果是Chart
                            else if (Data is Chart) {
                                fpat = _ChartActionShift[v];
                            }
                            // 如果是Report
                            else if (Data is Report) {
                                fpat = _ReportActionShift[v];
                            }
                            // 如果是Schedule
                            else if (Data is Schedule) {
                                fpat = _ScheduleActionShift[v];
                            }
                        }
                    }
                    break;
                }
            }
            return fpat;
        }

        /// <summary>
        /// Returns the first caption parameter's value as stored, even an empty string; Text is
        /// used only when no caption parameter exists.
        /// </summary>
        public string GetResolveText() {
            foreach (DragItemParameter p in this.Parameters) {
                if (string.Compare(p.Name, "caption", true) == 0) {
                    return (string)p.Value;
                }
            }
            return this.Text;
        }

        /// <summary>
        /// Same lookup as GetResolveText, for the hint parameter with Hint as the fallback.
        /// </summary>
        public string GetResolveHint() {
            foreach (DragItemParameter p in this.Parameters) {
                if (string.Compare(p.Name, "hint", true) == 0) {
                    return (string)p.Value;
                }
            }
            return this.Hint;
        }

        #endregion

        #region Classes

        /// <summary>
        /// Marked Serializable so the parameter list can be saved through SerializationInfo.
        /// Value's runtime type follows Type (string, int or bool in the shown code), and Data
        /// holds the option labels for action parameters or null.
        /// </summary>
        [Serializable]
        public class DragItemParameter : BaseObject {
            public string Name = "";
            public object Value;
            public ParameterType Type;
            public object Data;

            public DragItemParameter(string pName, object pValue, ParameterType pType, object pData) {
                this.Name = pName;
                this.Value = pValue;
                this.Type = pType;
                this.Data = pData;
            }
        }

        /// <summary>
        /// Passed with DragItemClicked, carrying the clicked item, its Key and its Data.
        /// </summary>
        public class DragItemClickedArgs : EventArgs {
            public DragItem DragItem;
            public string Key = "";
            public object Data;

            public DragItemClickedArgs(DragItem pDragItem, string pKey, object pData) {
                this.DragItem = pDragItem;
                this.Key = pKey;
                this.Data = pData;
            }
        }

        public class DragItemActionTypeRequestArgs : EventArgs {
            public ParameterActionType ActionType;
            public object Data;

            public DragItemActionTypeRequestArgs(ParameterActionType pActionType, object pData) {
                this.ActionType = pActionType;
                this.Data = pData;
            }
        }

        /// <summary>
        /// Chooses which image Paint draws and whether the layout is side by side (small) or
        /// stacked and centered (large).
        /// </summary>
        public enum ImageShowMode {
            SmallImage,
            LargeImage
        }

        public enum ParameterType {
            String,
            Number,
            Date,
            Boolean,
            List,
            Picture
        }

        /// <summary>
        /// Default is what GetActionType returns when nothing resolves; none of the lookup arrays
        /// contain it.
        /// </summary>
        public enum ParameterActionType {
            Default,
            None,
            Open,
            Design,
            AddNew,
            ToPrinter,
            ToFile
        }

        #endregion

    }
}
