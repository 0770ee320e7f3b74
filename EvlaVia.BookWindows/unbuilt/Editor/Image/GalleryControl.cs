/*
 * Defines a DevExpress report control that draws a gallery of images, stored as one byte array, as
 * a grid of square cells. At print time, PutStateToBrick places a private GalleryVisualBrick
 * inside the control's PanelBrick and gives it the image list parsed by GalleryEditor. If AutoGrow
 * is on, it first enlarges the panel through CalculateHeight. When the inner brick is drawn, its
 * DrawForeground calls the static DrawGallery. DrawGallery sizes each cell from Padding,
 * PictureCount, PicturePadding and PictureMargin, then places images row by row, or column by
 * column when IsVertical is set, and uses CheckIsNextOverflow to decide when to wrap. The layout
 * properties are plain fields, read again each time the control is printed and drawn.
 */
using System;
using System.ComponentModel;
using System.Design;
using System.Drawing;
using System.Drawing.Design;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Serialization;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.UserDesigner;
using GalleryEditor=EvlaVia.BookCore.BookFramework.GalleryEditor;
using EvlaVia.BookWindows.Properties;

namespace EvlaVia.BookWindows.Editor.Image
{
    [ToolboxItem(true)]
    [DefaultBindingProperty("GalleryContent")]
    public class GalleryControl : XRControl
    {
        /// <summary>
        /// Defaults to true, matching the DefaultValue on UseSnapshot, so DrawGallery prefers an
        /// image's snapshot bytes whenever they exist.
        /// </summary>
        private bool _UseSnapshot = true;
        [Category("Layout")]
        [DefaultValue(false)]
        [System.ComponentModel.Description("The value indicates whether the picture's border should be visible.")]
        [DisplayName("Picture Border Visible")]
        [RefreshProperties(RefreshProperties.Repaint)]
        public bool PictureBorderVisible
        {
            get { return _PictureBorderVisible; }
            set { _PictureBorderVisible = value; }
        }

        private bool _PictureBorderVisible;

        [System.ComponentModel.Category("Layout")]
        [System.ComponentModel.Description("The value indicates the border color of the picture.")]
        [DisplayName("Picture Border Color")]
        [RefreshProperties(RefreshProperties.Repaint)]
        public Color PictureBorderColor
        {
            get { return _PictureBorderColor; }
            set { _PictureBorderColor = value; }
        }


        [System.ComponentModel.Category("Layout")]
        [System.ComponentModel.Description("The value indicates the background color of the picture.")]
        [DisplayName("Picture Background Color")]
        [RefreshProperties(RefreshProperties.Repaint)]
        public Color PictureBackgroundColor
        {
            get { return _PictureBackgroundColor; }
            set { _PictureBackgroundColor = value; }
        }
        [Category("Layout")]
        [System.ComponentModel.Description("The value indicates the padding of the picture.")]
        [DisplayName("Picture Padding")]
        [RefreshProperties(RefreshProperties.Repaint)]
        [Browsable(true)]
        public System.Windows.Forms.Padding PicturePadding
        {
            get { return _PicturePadding; }
            set { _PicturePadding = value; }
        }
        [Category("Layout")]
        [System.ComponentModel.Description("The value indicates the margin of the picture.")]
        [DisplayName("Picture Margin")]
        [RefreshProperties(RefreshProperties.Repaint)]
        [Browsable(true)]
        public System.Windows.Forms.Padding PictureMargin
        {
            get { return _PictureMargin; }
            set { _PictureMargin = value; }
        }


        [DisplayName("Is Vertical")]
        [Category("Layout")]
        [DefaultValue(false)]
        [System.ComponentModel.Description("The value indicates whether the gallery should be vertical.")]
        [RefreshProperties(RefreshProperties.Repaint)]
        public bool IsVertical
        {
            get { return _IsVertical; }
            set { _IsVertical = value; }
        }

        private bool _IsVertical;

        /// <summary>
        /// Number of cells across a row, or down a column when IsVertical is set; CalculateHeight
        /// and DrawGallery divide by it.
        /// </summary>
        private int _PictureCount = 4;
        [DefaultValue(4)]
        [Category("Layout")]
        [DisplayName("Picture Count")]
        [System.ComponentModel.Description("The value indicates the number of the picture per row.")]
        [RefreshProperties(RefreshProperties.Repaint)]
        public int PictureCount
        {
            get { return _PictureCount; }
            set
            {
                // Zero or negative values are dropped silently and the previous count is kept, so
                // neither divisor can ever be zero.
                if (value <= 0) return;
                _PictureCount = value;
            }
        }

        [Category("Layout")]
        [DefaultValue(true)]
        [DisplayName("Use Snapshot")]
        [System.ComponentModel.Description("The value indicates whether the gallery should use the snapshot.")]
        [RefreshProperties(RefreshProperties.Repaint)]
        public bool UseSnapshot
        {
            get { return _UseSnapshot; }
            set { _UseSnapshot = value; }
        }

        /// <summary>
        /// Raw gallery bytes, read only through GalleryEditor.GetImageInfoList; they are parsed
        /// again on every PutStateToBrick call.
        /// </summary>
        private byte[] _GalleryContent;
        [Category("Data")]
        [DefaultValue(null)]
        [DisplayName("Gallery Content")]
        [Browsable(false)]
        [Bindable(true)]
        [RefreshProperties(RefreshProperties.Repaint)]
        public byte[] GalleryContent
        {
            get { return _GalleryContent; }
            set { _GalleryContent = value; }
        }

        /// <summary>
        /// When true, PutStateToBrick may enlarge the panel's height (horizontal layout) or width
        /// (vertical layout); it never shrinks it.
        /// </summary>
        private bool _AutoGrow = true;
        [Category("Layout")]
        [DefaultValue(true)]
        [DisplayName("Can Grow")]
        [System.ComponentModel.Description("The value indicates whether the gallery's height can grow in order to display the contents in their entirely.")]
        [RefreshProperties(RefreshProperties.Repaint)]
        [Browsable(true)]
        public bool AutoGrow
        {
            get { return _AutoGrow; }
            set { _AutoGrow = value; }
        }

        /// <summary>
        /// Returns an empty panel; PutStateToBrick casts the brick back to PanelBrick and adds the
        /// gallery brick to it, so the two overrides must stay in step.
        /// </summary>
        protected override VisualBrick CreateBrick(VisualBrick[] childrenBricks)
        {
            return new PanelBrick(this);
        }

        protected override void PutStateToBrick(VisualBrick brick, PrintingSystem ps)
        {
            base.PutStateToBrick(brick, ps);
            // Any exception in these steps is caught and discarded, so printing goes on; if one is
            // thrown before the Add, the panel keeps only its base state and shows no gallery.
            try
            {
                PanelBrick panel = (PanelBrick)brick;
                GalleryVisualBrick pictureBrick = new GalleryVisualBrick(this);
                pictureBrick.Sides = BorderSide.None;
                pictureBrick.BackColor = Color.Transparent;
                pictureBrick.ImageInfoList = GetImageInfoList(GalleryContent);
                pictureBrick.GalleryContent = GalleryContent;
                // The inner brick is inset by one unit on every side, so it is two units smaller
                // than the panel in each dimension.
                pictureBrick.Rect = new RectangleF(1, 1, panel.Rect.Width - 2, panel.Rect.Height - 2);
                if (AutoGrow)
                {
                    RectangleF pRect = panel.Rect;
                    // A null list counts as zero images, which makes CalculateHeight return false
                    // and leaves the panel as it is.
                    if (CalculateHeight(pictureBrick.ImageInfoList == null ? 0 : pictureBrick.ImageInfoList.Length, ref pRect))
                    {
                        panel.Rect = pRect;
                        // Recomputed because the first inset rectangle was taken from the panel
                        // size before it grew.
                        pictureBrick.Rect = new RectangleF(1, 1, panel.Rect.Width - 2, panel.Rect.Height - 2);
                    }
                }
                panel.Bricks.Add(pictureBrick);
            }
            catch (Exception)
            {
            }
        }
        private GalleryEditor.ImageInfo[] GetImageInfoList(byte[] pContent)
        {
            return GalleryEditor.GetImageInfoList(pContent);
        }
        /// <summary>
        /// Computes the cross-axis size needed to show pCount square cells and writes it into
        /// pRectangle only when the current size is too small. Returns true only when it changed
        /// the rectangle.
        /// </summary>
        private bool CalculateHeight(int pCount, ref RectangleF pRectangle)
        {
            int rowsCount = 1;
            if (pCount <= 0) return false;

            float cellSize = 0;
            float extendedCellSize = 0;
            float _PictureSize = 0;
            if (IsVertical)
            {
                // In vertical mode, PictureCount cells share the height, so the width is the
                // dimension that grows with the number of columns.
                cellSize = (pRectangle.Height - this.Padding.Top - this.Padding.Bottom) / this.PictureCount;
                // A cell is a square: its side is the share of the main axis minus the picture
                // insets along that axis. The extended size then adds the insets on the other
                // axis.
                cellSize =  cellSize - this.PicturePadding.Top - this.PicturePadding.Bottom - this.PictureMargin.Top - this.PictureMargin.Bottom;
                _PictureSize = this.Padding.Left + this.Padding.Right;
                extendedCellSize = cellSize + this.PicturePadding.Left + this.PicturePadding.Right + this.PictureMargin.Left + this.PictureMargin.Right;
            }
            else
            {
                cellSize = (pRectangle.Width - this.Padding.Left - this.Padding.Right) / this.PictureCount;
                cellSize = cellSize - this.PicturePadding.Left - this.PicturePadding.Right - this.PictureMargin.Left - this.PictureMargin.Right;
                _PictureSize = this.Padding.Top + this.Padding.Bottom;
                extendedCellSize = cellSize + this.PicturePadding.Top + this.PicturePadding.Bottom + this.PictureMargin.Top + this.PictureMargin.Bottom;
            }
            // Rows are the ceiling of pCount / PictureCount; for example, 6 images with 4 per row
            // gives 6 / 4 = 1 plus 1 for the remainder 2, so 2 rows.
            if (pCount <= this.PictureCount)
            {
                rowsCount = 1;
            }
            else
            {
                rowsCount = pCount / this.PictureCount;
                if ((pCount % this.PictureCount) > 0) rowsCount++;
            }
            // Example: width 400, zero control padding, PictureCount 4, picture padding 5 on each
            // side and no margin gives cellSize 100 - 10 = 90 and extendedCellSize 100; with 2
            // rows the needed height is 0 + 100 * 2 = 200.
            _PictureSize = _PictureSize + extendedCellSize * rowsCount;
            // The size only ever grows; with the example above, a height of 150 becomes 200, while
            // a height of 250 is left unchanged and false is returned.
            if (IsVertical && pRectangle.Width <_PictureSize )
            {
                pRectangle.Width = _PictureSize;
                return true;
            }
            else if (IsVertical == false && pRectangle.Height < _PictureSize)
            {
                pRectangle.Height = _PictureSize;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Child brick that does the drawing. It keeps the owning control so it can read the
        /// control's layout properties at draw time rather than copying them.
        /// </summary>
        private class GalleryVisualBrick : VisualBrick
        {
            private GalleryControl _GalleryControl;
            /// <summary>
            /// Starts as an empty array, but PutStateToBrick may assign null; DrawGallery accepts
            /// either.
            /// </summary>
            private GalleryEditor.ImageInfo[] _ImageInfoList= new GalleryEditor.ImageInfo[0];
            private byte[] _GalleryContent;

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
            public GalleryVisualBrick(GalleryControl pGalleryControl)
            {
                _GalleryControl = pGalleryControl;
            }
            protected override void DrawBackground(IGraphics gr, RectangleF rect)
            {
                base.DrawBackground(gr, rect);
            }
            protected override void DrawForeground(IGraphics gr, RectangleF rect)
            {
                base.DrawForeground(gr, rect);
                if (_GalleryControl != null)
                {
                    // The brick's own BackColor is set to Transparent, so the control's BackColor
                    // is painted here, under the images.
                    if (_GalleryControl.BackColor != Color.Transparent)
                    {
                        gr.FillRectangle(new SolidBrush(_GalleryControl.BackColor), rect);
                    }
                    DrawGallery(_ImageInfoList, _GalleryControl, gr, rect);
                }
            }
        }

        /// <summary>
        /// Draws every image with bytes into pRectangle. Each image is scaled to a square of side
        /// cellSize and placed at (x4Place, y4Place), which steps along the main axis and wraps to
        /// the next row or column when the following cell would not fit.
        /// </summary>
        public static void DrawGallery(GalleryEditor.ImageInfo[] pImageInfoList, GalleryControl pGalleryControl ,IGraphics pGraphics,RectangleF pRectangle)
        {
            // the blank picture is drew for the reason that the control not been configured with the workspace.
            if (pGalleryControl.DesignMode)
            {
                // Outside design mode an empty list draws nothing.
                if (pImageInfoList == null || pImageInfoList.Length <= 0)
                {
                    GalleryEditor.ImageInfo info = new GalleryEditor.ImageInfo();
                    info.InitImageInfo("Image", Resources.blank, null, null);
                    pImageInfoList = new GalleryEditor.ImageInfo[] { info };
                }
            }
            if (pImageInfoList == null) 
                return;
            if (pImageInfoList.Length > 0)
            {
                // first of all , we plan the space
                // the picture size inlude the picture padding and not include the picture margin the picture outlin is the size that included margin.
                float cellSize = 0;
                // In DrawGallery, extendedCellSize is the whole slot along the main axis before
                // insets are removed. The outline rectangle uses it as the slot size when checking
                // for overflow.
                float extendedCellSize = 0;
                if (pGalleryControl.IsVertical == false)
                {
                    cellSize = (pRectangle.Width - pGalleryControl.Padding.Left - pGalleryControl.Padding.Right) / pGalleryControl.PictureCount;
                    extendedCellSize = cellSize;
                    cellSize = cellSize - pGalleryControl.PicturePadding.Left - pGalleryControl.PicturePadding.Right - pGalleryControl.PictureMargin.Left - pGalleryControl.PictureMargin.Right;
                }
                else
                {
                    cellSize = (pRectangle.Height - pGalleryControl.Padding.Top - pGalleryControl.Padding.Bottom) / pGalleryControl.PictureCount;
                    extendedCellSize = cellSize;
                    cellSize = cellSize - pGalleryControl.PicturePadding.Top - pGalleryControl.PicturePadding.Bottom - pGalleryControl.PictureMargin.Top - pGalleryControl.PictureMargin.Bottom;
                }
                // beginning position , Y ,X 
                float x4Place = pRectangle.X + pGalleryControl.Padding.Left + pGalleryControl.PicturePadding.Left + pGalleryControl.PictureMargin.Left;
                // Both positions start at the first cell's picture origin: rectangle origin plus
                // control padding, picture padding and picture margin.
                float y4Place = pRectangle.Y + pGalleryControl.Padding.Top + pGalleryControl.PicturePadding.Top + pGalleryControl.PictureMargin.Top;

                // draw the pictures.
                foreach (GalleryEditor.ImageInfo info in pImageInfoList)
                {
                    byte[] pictureBuffer = null ;
                    // whether use the snapshot.
                    if (pGalleryControl.UseSnapshot && info.SnapshotByte != null)
                    {
                        pictureBuffer = info.SnapshotByte;    
                    }
                    else
                    {
                        pictureBuffer = info.ImageByte;
                    }
                    
                    // An entry with no bytes at all is skipped without moving the position, so the
                    // next image fills its cell.
                    if (pictureBuffer != null)
                    {
                        using (MemoryStream imageMS = new MemoryStream(pictureBuffer))
                        {
                            System.Drawing.Image sourceImage = System.Drawing.Image.FromStream(imageMS);
                            // Convert.ToInt32 rounds cellSize to the nearest integer, ties to
                            // even, so the snapshot can differ from the drawn square by a fraction
                            // and is scaled into pictureRectangle.
                            System.Drawing.Image snapshot = GalleryEditor.ImageInfo.CreateSnapshot(sourceImage, Convert.ToInt32(cellSize));
                            // the actural area of the picture.
                            RectangleF pictureRectangle = new RectangleF(new PointF(x4Place, y4Place), new SizeF(cellSize, cellSize));
                            // The background square extends the picture square outward by the
                            // picture padding on each side; the fill and the border both use it.
                            RectangleF pictureBackgroundrRectangle = new RectangleF(new PointF(x4Place - pGalleryControl.PicturePadding.Left, y4Place - pGalleryControl.PicturePadding.Top), new SizeF(cellSize + pGalleryControl.PicturePadding.Left + pGalleryControl.PicturePadding.Right, cellSize + pGalleryControl.PicturePadding.Top + pGalleryControl.PicturePadding.Bottom));
                            // the area of the picture , included the Picture Margin
                            RectangleF pictureOutlineRectangle = new RectangleF(x4Place - pRectangle.X - pGalleryControl.Padding.Left - pGalleryControl.PicturePadding.Left - pGalleryControl.PictureMargin.Left, y4Place - pRectangle.Y - pGalleryControl.Padding.Top - pGalleryControl.PicturePadding.Top - pGalleryControl.PictureMargin.Top, extendedCellSize, extendedCellSize);
                            if (pGalleryControl.PictureBackgroundColor != Color.Transparent)
                            {
                                pGraphics.FillRectangle(new SolidBrush(pGalleryControl.PictureBackgroundColor), pictureBackgroundrRectangle);
                            }
                            pGraphics.DrawImage(snapshot, pictureRectangle);
                            // caculate the next position
                            if (pGalleryControl.IsVertical)
                            {
                                // A column wraps when the next slot would pass the content height;
                                // y then returns to the top and x moves by one full cell step.
                                if (CheckIsNextOverflow(pRectangle.Height - pGalleryControl.Padding.Top - pGalleryControl.Padding.Bottom, pictureOutlineRectangle,pGalleryControl.IsVertical))
                                {
                                    // pictureOutlineRectangle.Top : previous position , pictureOutlineRectangle.Height * 2 : check the next position.
                                    // we pass = -1 to eliminate the circumstance of the equality of both.
                                    y4Place = pRectangle.Y + pGalleryControl.Padding.Top + pGalleryControl.PicturePadding.Top + pGalleryControl.PictureMargin.Top;
                                    x4Place = x4Place + cellSize + pGalleryControl.PicturePadding.Left + pGalleryControl.PicturePadding.Right + pGalleryControl.PictureMargin.Left + pGalleryControl.PictureMargin.Right;
                                }
                                else
                                {
                                    // The step along the main axis is cellSize plus padding and
                                    // margin on both sides. For horizontal layout this equals
                                    // CalculateHeight's per-row height, so AutoGrow makes room for
                                    // every row drawn here.
                                    y4Place = y4Place + cellSize + pGalleryControl.PicturePadding.Top + pGalleryControl.PicturePadding.Bottom + pGalleryControl.PictureMargin.Top + pGalleryControl.PictureMargin.Bottom;
                                }

                            }
                            else
                            {
                                // Example with a content width of 400 and slots of 100: at offset
                                // 200, 200 + 100 + 100 - 1 = 399 is not over 400, so x advances;
                                // at offset 300, 499 is, so the row wraps after 4 images.
                                if (CheckIsNextOverflow(pRectangle.Width - pGalleryControl.Padding.Left - pGalleryControl.Padding.Right, pictureOutlineRectangle,pGalleryControl.IsVertical))
                                {

                                    x4Place = pRectangle.X + pGalleryControl.Padding.Left + pGalleryControl.PicturePadding.Left + pGalleryControl.PictureMargin.Left;
                                    y4Place = y4Place + cellSize + pGalleryControl.PicturePadding.Top + pGalleryControl.PicturePadding.Bottom + pGalleryControl.PictureMargin.Top + pGalleryControl.PictureMargin.Bottom;
                                }
                                else
                                {
                                    x4Place = x4Place + cellSize + pGalleryControl.PicturePadding.Left + pGalleryControl.PicturePadding.Right + pGalleryControl.PictureMargin.Left + pGalleryControl.PictureMargin.Right;
                                }
                            }
                            // The border is drawn after the image, so it sits on top of the
                            // image's edge inside the padded square.
                            if (pGalleryControl.PictureBorderVisible)
                            {
                                pGraphics.DrawRectangle(new Pen(pGalleryControl.PictureBorderColor), pictureBackgroundrRectangle);
                            }
                            // Both images are disposed inside the using block, so the stream stays
                            // open for as long as GDI+ may read from it, as Image.FromStream
                            // requires.
                            snapshot.Dispose();
                            sourceImage.Dispose();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Tests whether one more slot after pItemRect would extend past pPanelSize along the main
        /// axis. pItemRect's position is measured from the first cell's origin, not from the
        /// panel's edge.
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




        /// <summary>
        /// Defaults: black border and transparent background, which skips the background fill, with
        /// no picture padding or margin.
        /// </summary>
        private Color _PictureBorderColor = Color.Black;
        private Color _PictureBackgroundColor = Color.Transparent;
        private Padding _PicturePadding = new Padding(0);
        private Padding _PictureMargin = new Padding(0);
    }
}
