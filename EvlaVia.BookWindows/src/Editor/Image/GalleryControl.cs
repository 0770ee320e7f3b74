/*
 * Prints a grid of pictures in a DevExpress report from a byte array that holds either a
 * serialized ImageInfo array or the bytes of one plain image. When the report builds its bricks,
 * PutStateToBrick decodes GalleryContent and wraps the result in a private GalleryVisualBrick
 * inside a PanelBrick. With AutoGrow set, CalculateHeight can first enlarge the panel so every row
 * or column fits. At draw time the brick's exporter reads the owner control's current layout
 * properties and calls DrawGallery, which places the pictures in equal square cells, PictureCount
 * to a row (or to a column when IsVertical), and wraps with CheckIsNextOverflow. CalculateHeight
 * and DrawGallery use the same cell arithmetic, so a spacing change in one must be mirrored in the
 * other or grown panels will not match the drawn rows.
 */
using System;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.BrickExporters;
using System.Drawing;
using System.IO;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using EvlaVia.BookWindows.Properties;
using System.Windows.Forms;
using System.Drawing.Design;
using DevExpress.XtraReports.UI;
using DevExpress.XtraEditors.Repository;
using static EvlaVia.BookWindows.Editor.Image.GalleryEditor;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;


namespace EvlaVia.BookWindows.Editor.Image
{
    /// <summary>
    /// Data binding targets GalleryContent, so a bound field supplies the raw bytes that
    /// PutStateToBrick decodes.
    /// </summary>
    [DefaultBindingProperty("GalleryContent")]
    [ToolboxItem(true)]
    public class GalleryControl : XRControl
    {
        /// <summary>
        /// Draws a GalleryVisualBrick by asking its owning control for colours and layout, so those
        /// properties are read when the brick is drawn rather than copied into the brick.
        /// </summary>
        private class GalleryVisualBrickExporter : VisualBrickExporter
        {
            protected override void DrawBackground(IGraphics gr, RectangleF rect)
            {
                base.DrawBackground(gr, rect);
            }

            protected override void DrawForeground(IGraphics gr, RectangleF rect)
            {
                base.DrawForeground(gr, rect);
                GalleryVisualBrick ownerBrick = base.Brick as GalleryVisualBrick;
                GalleryControl ownerControl = ownerBrick.GalleryControl;

                if (ownerControl != null)
                {
                    // The control's back colour fills the whole brick area first, so pictures and
                    // their own backgrounds are painted over it; Transparent skips the fill.
                    if (ownerControl.BackColor != Color.Transparent)
                    {
                        gr.FillRectangle(new SolidBrush(ownerControl.BackColor), rect);
                    }
                    // Passes the list decoded in PutStateToBrick, which may be null when the
                    // content held no readable gallery; outside design mode DrawGallery then draws
                    // nothing.
                    DrawGallery(ownerBrick.ImageInfoList, ownerControl, gr, rect);
                }
            }
        }

        /// <summary>
        /// The attribute links this brick type to the exporter above, which is what paints the
        /// pictures when the brick is drawn.
        /// </summary>
        [BrickExporter(typeof(GalleryControl.GalleryVisualBrickExporter))]
        private class GalleryVisualBrick : VisualBrick
        {
            private GalleryControl _GalleryControl;
            public GalleryControl GalleryControl
            {
                get
                {
                    return _GalleryControl;
                }
                set
                {
                    _GalleryControl = value;
                }
            }

            /// <summary>
            /// Filled once in PutStateToBrick, so drawing does not run the deserialization again.
            /// </summary>
            public GalleryEditor.ImageInfo[] ImageInfoList
            {
                get
                {
                    return _ImageInfoList;
                }
                set
                {
                    _ImageInfoList = value;
                }
            }

            public byte[] GalleryContent
            {
                get
                {
                    return _GalleryContent;
                }
                set
                {
                    _GalleryContent = value;
                }
            }
            private byte[] _GalleryContent = null;

            /// <summary>
            /// Starts as an empty array, but PutStateToBrick overwrites it with GetImageInfoList's
            /// result, which can be null.
            /// </summary>
            private GalleryEditor.ImageInfo[] _ImageInfoList = new ImageInfo[0];

            public GalleryVisualBrick(GalleryControl pGalleryControl)
            {
                this.GalleryControl = pGalleryControl;
            }
        }

        private byte[] _GalleryContent = null;
        private bool _UseSnapshot = true;
        /// <summary>
        /// Four pictures per row by default, or per column when IsVertical is set.
        /// </summary>
        private int _PictureCount = 4;
        private bool _IsVertical = false;
        private bool _AutoGrow = true;

        /// <summary>
        /// Picture padding lies between a picture and its background and border box, and picture
        /// margin lies outside that box. CalculateHeight and DrawGallery add both on every side of
        /// every cell.
        /// </summary>
        private Padding _PicturePadding = new Padding(0);
        private Padding _PictureMargin = new Padding(0);
        private bool _PictureBorderVisible = false;
        private Color _PictureBorderColor = Color.Black;
        private Color _PictureBackgroundColor = Color.Transparent;

        

        [Category("Layout")
        , RefreshProperties(RefreshProperties.Repaint)
        , DefaultValue(false)
        , DisplayName("Picture Border Visible")
        , Description("The value indicates whether the picture's border should be visible.")]
        public bool PictureBorderVisible
        {
            get
            {
                return _PictureBorderVisible;
            }
            set
            {
                _PictureBorderVisible = value;
            }
        }

        [Category("Layout")
        , RefreshProperties(RefreshProperties.Repaint)
        , DisplayName("Picture Border Color")
        , Description("The value indicates the border color of the picture.")]
        public Color PictureBorderColor
        {
            get
            {
                return _PictureBorderColor;
            }
            set
            {
                _PictureBorderColor = value;
            }
        }

        [Category("Layout")
        , RefreshProperties(RefreshProperties.Repaint)
        , DisplayName("Picture Background Color")
        , Description("The value indicates the background color of the picture.")]
        public Color PictureBackgroundColor
        {
            get
            {
                return _PictureBackgroundColor;
            }
            set
            {
                _PictureBackgroundColor = value;
            }
        }

        [Category("Layout")
        , RefreshProperties(RefreshProperties.Repaint)
        , Browsable(true)
        , DisplayName("Picture Padding")
        , Description("The value indicates the padding of the picture.")]
        public Padding PicturePadding
        {
            get
            {
                return _PicturePadding;
            }
            set
            {
                _PicturePadding = value;
            }
        }

        [Category("Layout")
        , RefreshProperties(RefreshProperties.Repaint)
        , Browsable(true)
        , DisplayName("Picture Margin")
        , Description("The value indicates the margin of the picture.")]
        public Padding PictureMargin
        {
            get
            {
                return _PictureMargin;
            }
            set
            {
                _PictureMargin = value;
            }
        }

        [Category("Layout"),
        DefaultValue(false)
        , RefreshProperties(RefreshProperties.Repaint)
        , DisplayName("Is Vertical")
        , Description("The value indicates whether the gallery should be vertical.")]
        public bool IsVertical
        {
            get
            {
                return _IsVertical;
            }
            set
            {
                _IsVertical = value;
            }
        }

        [Category("Layout"),
        DefaultValue(4)
        , RefreshProperties(RefreshProperties.Repaint)
        , DisplayName("Picture Count")
        , Description("The value indicates the number of the picture per row.")]
        public int PictureCount
        {
            get
            {
                return _PictureCount;
            }
            set
            {
                // Zero and negative counts are ignored, which keeps the divisor in CalculateHeight
                // and DrawGallery above zero; a rejected value leaves the previous count in place.
                if (value <= 0)
                {
                    return;
                }
                _PictureCount = value;
            }
        }

        /// <summary>
        /// When set, DrawGallery draws each picture's stored snapshot bytes where they exist and
        /// falls back to the full image bytes otherwise.
        /// </summary>
        [Category("Layout"),
        DefaultValue(true)
        , RefreshProperties(RefreshProperties.Repaint)
        , DisplayName("Use Snapshot")
        , Description("The value indicates whether the gallery should use the snapshot.")]
        public bool UseSnapshot
        {
            get
            {
                return _UseSnapshot;
            }
            set
            {
                _UseSnapshot = value;
            }
        }

        /// <summary>
        /// GetImageInfoList accepts both forms of this content: a serialized ImageInfo array or the
        /// bytes of a single image.
        /// </summary>
        [Category("Data")
        , DefaultValue(null)
        , RefreshProperties(RefreshProperties.Repaint)
        , Browsable(true)
        , DisplayName("Gallery Content")]
        [Bindable(true)]
        public byte[] GalleryContent
        {
            get
            {
                return _GalleryContent;
            }
            set
            {
                _GalleryContent = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the report element can grow as its content requires.
        /// </summary>
        [Category("Layout"),
        DefaultValue(true)
        , Browsable(true)
        , RefreshProperties(RefreshProperties.Repaint)
        , DisplayName("Can Grow")
        , Description("The value indicates whether the gallery's height can grow in order to display the contents in their entirely.")]
        public bool AutoGrow
        {
            get
            {
                return _AutoGrow;
            }
            set
            {
                _AutoGrow = value;
            }
        }

        /// <summary>
        /// The control prints as a PanelBrick, and the gallery brick is added to it as a child in
        /// PutStateToBrick.
        /// </summary>
        protected override DevExpress.XtraPrinting.VisualBrick CreateBrick(DevExpress.XtraPrinting.VisualBrick[] childrenBricks)
        {
            return new PanelBrick(this);
        }

        protected override void PutStateToBrick(DevExpress.XtraPrinting.VisualBrick brick, PrintingSystemBase ps)
        {
            // The base call runs first, so the panel already has its rectangle before the child is
            // sized from it.
            base.PutStateToBrick(brick, ps);
            try
            {
                PanelBrick parentBrick = brick as PanelBrick;
                // The child has no border and no fill of its own; the exporter paints the back
                // colour itself.
                GalleryVisualBrick panelBrick = new GalleryVisualBrick(this)
                {
                    Sides = BorderSide.None,
                    BackColor = Color.Transparent,
                    ImageInfoList = GetImageInfoList(this.GalleryContent),
                    GalleryContent = GalleryContent
                }
                ;
                // The child is inset by one unit on every side, so a 200x100 panel yields a child
                // at (1,1) sized 198x98.
                panelBrick.Rect = new RectangleF(1, 1, parentBrick.Rect.Width - 2, parentBrick.Rect.Height - 2);
                if (this.AutoGrow)
                {
                    RectangleF newRectangle = parentBrick.Rect;
                    // A null list counts as zero pictures, which CalculateHeight treats as nothing
                    // to grow.
                    if (this.CalculateHeight(panelBrick.ImageInfoList == null ? 0 : panelBrick.ImageInfoList.Length, ref newRectangle))
                    {
                        parentBrick.Rect = newRectangle;
                        // The child is inset again from the grown panel so the one-unit gap is
                        // kept.
                        panelBrick.Rect = new RectangleF(1, 1, parentBrick.Rect.Width - 2, parentBrick.Rect.Height - 2);
                    }
                }
                // Any exception in these steps is swallowed, and because the child is added last,
                // the panel then prints empty.
                parentBrick.Bricks.Add(panelBrick);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Widens or heightens pRectangle and returns true only when the pictures need more room
        /// than it has; it never shrinks it. For example, width 400, no control padding,
        /// PictureCount 4 and a picture margin of 5 on each side give a 90 picture in a cell 100
        /// high, so 6 pictures need 2 rows and a height of 150 grows to 200.
        /// </summary>
        private bool CalculateHeight(int pCount, ref RectangleF pRectangle)
        {
            int rowCount = 1;
            if (pCount <= 0)
            {
                return false;
            }
            else
            {
                float tmpPrimitiveItemSize = 0;
                float tmpOuterItemSize = 0;
                float otherEdgeSize = 0;
                if (this.IsVertical)
                {
                    // In vertical mode pictures stack down the height, so the cell size comes from
                    // the height and any growth is in the width.
                    tmpPrimitiveItemSize = (pRectangle.Height - Padding.Top - Padding.Bottom) / PictureCount;
                    tmpPrimitiveItemSize = tmpPrimitiveItemSize - PicturePadding.Top - PicturePadding.Bottom - PictureMargin.Top - PictureMargin.Bottom;
                    otherEdgeSize = Padding.Left + Padding.Right;
                    tmpOuterItemSize = tmpPrimitiveItemSize + PicturePadding.Left + PicturePadding.Right
                            + PictureMargin.Left + PictureMargin.Right;
                }
                else
                {
                    // The content width is split into PictureCount parts, and padding and margin
                    // are taken off to get the square picture side. They are then added back along
                    // the other axis to get one row's outer size.
                    tmpPrimitiveItemSize = (pRectangle.Width - Padding.Left - Padding.Right) / PictureCount;
                    tmpPrimitiveItemSize = tmpPrimitiveItemSize - PicturePadding.Left - PicturePadding.Right - PictureMargin.Left - PictureMargin.Right;
                    otherEdgeSize = Padding.Top + Padding.Bottom;
                    tmpOuterItemSize = tmpPrimitiveItemSize + PicturePadding.Top + PicturePadding.Bottom
                           + PictureMargin.Top + PictureMargin.Bottom;
                }

                // The row count is the ceiling of pCount / PictureCount, so 9 pictures at 4 per
                // row give 2 full rows plus 1 for the remainder, making 3.
                if (pCount <= PictureCount)
                {
                    rowCount = 1;
                }
                else
                {
                    rowCount = pCount / PictureCount;
                    if (pCount % PictureCount > 0)
                    {
                        rowCount++;
                    }
                }

                // The size needed along the growing axis is the control's padding plus one outer
                // cell per row.
                otherEdgeSize = otherEdgeSize + tmpOuterItemSize * rowCount;
                if ((this.IsVertical && pRectangle.Width < otherEdgeSize))
                {
                    pRectangle.Width = otherEdgeSize;
                    return true;
                }
                else if (!this.IsVertical && pRectangle.Height < otherEdgeSize)
                {
                    pRectangle.Height = otherEdgeSize;
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Lets BinaryFormatter bind only types from ImageInfo's assembly, primitives, string and
        /// Size, including arrays of these, while it reads GalleryContent.
        /// </summary>
        internal sealed class ImageInfoBinder : SerializationBinder
        {
            public override Type BindToType(string assemblyName, string typeName)
            {
                // Passing false makes an unknown type come back as null instead of throwing here;
                // null then fails the check below.
                Type type = Type.GetType(typeName + ", " + assemblyName, false);
                Type elementType = type;
                // Array types are unwrapped to their innermost element, so ImageInfo[] is judged
                // as ImageInfo and byte[] as byte.
                while (elementType != null && elementType.IsArray)
                    elementType = elementType.GetElementType();
                // A type outside the list throws SerializationException, which GetImageInfoList
                // catches and treats as content that is not a gallery.
                if (elementType == null || !(elementType.Assembly == typeof(ImageInfo).Assembly || elementType.IsPrimitive || elementType == typeof(string) || elementType == typeof(Size)))
                    throw new SerializationException("Unexpected type in gallery content: " + typeName);
                return type;
            }
        }

        /// <summary>
        /// Returns null for null content and the deserialized array for serialized gallery bytes.
        /// Bytes of a single image give a one-item list, and content that is neither gives an empty
        /// array. A stream that deserializes to some other allowed type yields null through the as
        /// cast.
        /// </summary>
        private ImageInfo[] GetImageInfoList(byte[] pContent)
        {
            if (pContent == null)
                return null;
            BinaryFormatter formatter = new BinaryFormatter();
            formatter.Binder = new ImageInfoBinder();
            ImageInfo[] retValue = new ImageInfo[0];
            using (MemoryStream images = new MemoryStream(pContent))
            {
                try
                {
                    retValue = formatter.Deserialize(images) as ImageInfo[];
                }
                catch (Exception)
                {
                    try
                    {
                        // The failed deserialization may have moved the stream, so it is rewound
                        // before the same bytes are read as an image.
                        images.Position = 0;
                        System.Drawing.Image imageValue = System.Drawing.Image.FromStream(images);
                        ImageInfo imageInfo = new ImageInfo();
                        // With no options passed, the single picture is re-encoded as JPEG with a
                        // 128-pixel snapshot under the name "Image".
                        imageInfo.InitImageInfo("Image", imageValue, null, null);

                        retValue = new ImageInfo[] { imageInfo };
                    }
                    catch (Exception)
                    {
                    }
                }
            }
            return retValue;
        }

        /// <summary>
        /// Draws the pictures in list order into square cells: left to right and then down, or top
        /// to bottom and then right when vertical. Every layout value is read from pGalleryControl
        /// at the time of the call.
        /// </summary>
        public static void DrawGallery(ImageInfo[] pImageInfoList, GalleryControl pGalleryControl, IGraphics pGraphics, RectangleF pRectangle)
        {
            // In the designer an empty or missing gallery shows the blank resource picture, so the
            // control's area stays visible while the report is laid out.
            if (pGalleryControl.DesignMode)
            {
                if (pImageInfoList == null || pImageInfoList.Length <= 0)
                {
                    ImageInfo imageInfo = new ImageInfo();
                    imageInfo.InitImageInfo("Image", Resources.blank, null, null);
                    pImageInfoList = new ImageInfo[] { imageInfo };
                }
            }
            if (pImageInfoList == null)
                return;
            if (pImageInfoList.Length > 0)
            {
                float primitiveItemSize = 0;
                float outItemSize = 0;
                // outItemSize is the full cell pitch along the main axis, and primitiveItemSize is
                // the square picture side left after picture padding and margin come off both
                // sides. For example, width 400, PictureCount 4, picture padding 2 and margin 3
                // give a pitch of 100 and a picture of 90.
                if (pGalleryControl.IsVertical == false)
                {
                    primitiveItemSize = (pRectangle.Width - pGalleryControl.Padding.Left - pGalleryControl.Padding.Right) / pGalleryControl.PictureCount;
                    outItemSize = primitiveItemSize;
                    primitiveItemSize = primitiveItemSize - pGalleryControl.PicturePadding.Left - pGalleryControl.PicturePadding.Right
                            - pGalleryControl.PictureMargin.Left - pGalleryControl.PictureMargin.Right;
                }
                else
                {
                    primitiveItemSize = (pRectangle.Height - pGalleryControl.Padding.Top - pGalleryControl.Padding.Bottom) / pGalleryControl.PictureCount;
                    outItemSize = primitiveItemSize;
                    primitiveItemSize = primitiveItemSize - pGalleryControl.PicturePadding.Top - pGalleryControl.PicturePadding.Bottom
                            - pGalleryControl.PictureMargin.Top - pGalleryControl.PictureMargin.Bottom;
                }

                // The first picture starts inside the control padding, the picture padding and the
                // picture margin.
                float tmpX = pRectangle.X + pGalleryControl.Padding.Left + pGalleryControl.PicturePadding.Left + pGalleryControl.PictureMargin.Left;
                float tmpY = pRectangle.Y + pGalleryControl.Padding.Top + pGalleryControl.PicturePadding.Top + pGalleryControl.PictureMargin.Top;

                foreach (ImageInfo imageInfo in pImageInfoList)
                {
                    byte[] imageContent = null;
                    if (pGalleryControl.UseSnapshot && imageInfo.SnapshotByte != null)
                        imageContent = imageInfo.SnapshotByte;
                    else
                        imageContent = imageInfo.ImageByte;
                    // A picture with no bytes is skipped without moving the position, so the next
                    // picture takes its cell.
                    if (imageContent != null)
                    {
                        using (MemoryStream images = new MemoryStream(imageContent))
                        {
                            System.Drawing.Image source = System.Drawing.Image.FromStream(images);
                            // The decoded picture is fitted into a square of the cell size, which
                            // CreateSnapshot caps at 128 pixels; DrawImage then stretches it to
                            // primitiveItemSize.
                            Bitmap image = ImageInfo.CreateSnapshot(source, Convert.ToInt32(primitiveItemSize));
                            RectangleF imagePosition = new RectangleF(new PointF(tmpX, tmpY), new SizeF(primitiveItemSize, primitiveItemSize));

                            //由padding所构成的边框的位置
                            RectangleF marginBorderPosition = new RectangleF(new PointF(tmpX - pGalleryControl.PicturePadding.Left, tmpY - pGalleryControl.PicturePadding.Top),
                        new SizeF(primitiveItemSize + pGalleryControl.PicturePadding.Left + pGalleryControl.PicturePadding.Right, primitiveItemSize + pGalleryControl.PicturePadding.Top + pGalleryControl.PicturePadding.Bottom));
                            //假设的Item区域的位置
                            RectangleF outItemPosition = new RectangleF(tmpX - pRectangle.X - pGalleryControl.Padding.Left - pGalleryControl.PicturePadding.Left
                                - pGalleryControl.PictureMargin.Left, tmpY - pRectangle.Y - pGalleryControl.Padding.Top - pGalleryControl.PicturePadding.Top
                                - pGalleryControl.PictureMargin.Top, outItemSize, outItemSize);

                            // The picture background covers the picture plus its padding but not
                            // its margin, the same box the border later outlines.
                            if (pGalleryControl.PictureBackgroundColor != Color.Transparent)
                                pGraphics.FillRectangle(new SolidBrush(pGalleryControl.PictureBackgroundColor), marginBorderPosition);

                            pGraphics.DrawImage(image, imagePosition);

                            // outItemPosition is this cell's offset from the origin of the content
                            // area, and CheckIsNextOverflow uses it to decide whether one more
                            // cell would still fit.
                            if (pGalleryControl.IsVertical)
                            {
                                if (CheckIsNextOverflow(pRectangle.Height - pGalleryControl.Padding.Top - pGalleryControl.Padding.Bottom,
                                    outItemPosition, pGalleryControl.IsVertical))
                                {
                                    tmpY = pRectangle.Y + pGalleryControl.Padding.Top + pGalleryControl.PicturePadding.Top + pGalleryControl.PictureMargin.Top;
                                    tmpX = tmpX + primitiveItemSize + pGalleryControl.PicturePadding.Left + pGalleryControl.PicturePadding.Right
                                        + pGalleryControl.PictureMargin.Left + pGalleryControl.PictureMargin.Right;
                                }
                                else
                                {
                                    tmpY += (primitiveItemSize + pGalleryControl.PicturePadding.Top + pGalleryControl.PicturePadding.Bottom
                                        + pGalleryControl.PictureMargin.Top + pGalleryControl.PictureMargin.Bottom);
                                }
                            }
                            else
                            {
                                // For example, content width 400 and PictureCount 4 give a pitch
                                // of 100. At offset 200, 200+100+100-1 = 399 is not above 400, so
                                // X advances. At offset 300 the sum is 499, so X returns to the
                                // left and Y moves down one cell.
                                if (CheckIsNextOverflow(pRectangle.Width - pGalleryControl.Padding.Left - pGalleryControl.Padding.Right,
                                    outItemPosition, pGalleryControl.IsVertical))
                                {
                                    tmpX = pRectangle.X + pGalleryControl.Padding.Left + pGalleryControl.PicturePadding.Left + pGalleryControl.PictureMargin.Left;
                                    tmpY = tmpY + primitiveItemSize + pGalleryControl.PicturePadding.Top + pGalleryControl.PicturePadding.Bottom
                                        + pGalleryControl.PictureMargin.Top + pGalleryControl.PictureMargin.Bottom;
                                }
                                else
                                    tmpX += (primitiveItemSize + pGalleryControl.PicturePadding.Left + pGalleryControl.PicturePadding.Right
                                        + pGalleryControl.PictureMargin.Left + pGalleryControl.PictureMargin.Right);
                            }


                            // The border is drawn after the picture, around its padding box, so it
                            // sits on top of the picture background.
                            if (pGalleryControl.PictureBorderVisible)
                            {
                                pGraphics.DrawRectangle(new Pen(pGalleryControl.PictureBorderColor), marginBorderPosition);
                            }
                            // Both images are disposed inside the using block, while the stream
                            // that Image.FromStream read from is still open.
                            image.Dispose();
                            source.Dispose();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Tells whether a cell placed right after pItemRect would end past pPanelSize along the
        /// main axis. The minus one lets a cell that ends exactly at the edge, or up to one unit
        /// past it from rounding, still count as fitting.
        /// </summary>
        private static bool CheckIsNextOverflow(float pPanelSize, RectangleF pItemRect, bool pIsVertical)
        {
            if (pIsVertical)
            {
                return pItemRect.Top + pItemRect.Height + pItemRect.Height - 1 > pPanelSize;
            }
            else
            {
                return pItemRect.Left + pItemRect.Width + pItemRect.Width - 1 > pPanelSize;
            }
        }
    }
}
