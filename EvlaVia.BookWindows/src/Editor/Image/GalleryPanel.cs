namespace EvlaVia.BookWindows.Editor.Image
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.IO;
    using System.Linq;
    using System.Windows.Forms;
    using EvlaVia.BookCore.Common;
    using static EvlaVia.BookWindows.Editor.Image.GalleryEditor;
    using Image = System.Drawing.Image;

    /// <summary>
    /// The picture area of the gallery editor: it shows the gallery's pictures in columns, as
    /// snapshots or at full width, and adds, pastes, clears and exports pictures. Every change made
    /// here raises DataChanged.
    /// </summary>
    public class GalleryPanel : Panel
    {
        private const int CellMargin = 4;
        private readonly List<ImageInfo> _Items = new List<ImageInfo>();
        private readonly List<Image> _Shown = new List<Image>();
        private bool _Readonly = false;
        private bool _Snapshot = true;
        private int _Columns = 0;
        private int _ImageSize = 32;
        private bool _ImageBorder = true;
        private bool _ImageTransparentBackground = false;

        /// <summary>
        /// Raised when pictures are added, pasted, cleared or replaced.
        /// </summary>
        public event EventHandler DataChanged = delegate { };

        /// <summary>
        /// A double-buffered panel that repaints on resize.
        /// </summary>
        public GalleryPanel()
        {
            DoubleBuffered = true;
            ResizeRedraw = true;
        }

        /// <summary>
        /// Draws a frame around each picture.
        /// </summary>
        public bool ImageBorder
        {
            get { return _ImageBorder; }
            set
            {
                _ImageBorder = value;
                Invalidate();
            }
        }

        /// <summary>
        /// Leaves the cells unpainted instead of white.
        /// </summary>
        public bool ImageTransparentBackground
        {
            get { return _ImageTransparentBackground; }
            set
            {
                _ImageTransparentBackground = value;
                Invalidate();
            }
        }

        /// <summary>
        /// The cell size of the snapshot view, in pixels.
        /// </summary>
        public int ImageSize
        {
            get { return _ImageSize; }
            set
            {
                _ImageSize = Math.Max(16, value);
                RefreshLayout();
            }
        }

        /// <summary>
        /// The options that new pictures are stored with (null for the defaults).
        /// </summary>
        public GalleryEditorOptions Options { get; set; }

        /// <summary>
        /// Returns the pictures shown.
        /// </summary>
        public ImageInfo[] GetImageInfo()
        {
            return _Items.ToArray();
        }

        /// <summary>
        /// Shows the given pictures instead of the current ones; DataChanged is raised unless pLoading is set.
        /// </summary>
        public void SetImageInfo(ImageInfo[] pImageInfo, bool pLoading)
        {
            _Items.Clear();
            if (pImageInfo != null) _Items.AddRange(pImageInfo.Where(vItem => vItem != null));
            RefreshImages();
            if (!pLoading) DataChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// Removes every picture.
        /// </summary>
        public void ClearAll()
        {
            SetImageInfo(null, false);
        }

        /// <summary>
        /// Makes the panel read-only: nothing can then be added, pasted or cleared.
        /// </summary>
        public void SetReadonly(bool pReadonly)
        {
            _Readonly = pReadonly;
        }

        /// <summary>
        /// Adds the picture files the user picks.
        /// </summary>
        public void AddNewPictures()
        {
            if (_Readonly) return;
            using (OpenFileDialog vDialog = new OpenFileDialog { Multiselect = true, Filter = "Images|*.jpg;*.jpeg;*.png;*.bmp;*.gif|All files|*.*" })
            {
                if (vDialog.ShowDialog(FindForm()) != DialogResult.OK) return;
                foreach (string vFile in vDialog.FileNames)
                {
                    using (Image vImage = Image.FromStream(new MemoryStream(File.ReadAllBytes(vFile))))
                    {
                        AddImage(Path.GetFileNameWithoutExtension(vFile), vImage, new FileInfo(vFile));
                    }
                }
            }
            RefreshImages();
            DataChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// Adds the picture on the clipboard.
        /// </summary>
        public void PasteImage()
        {
            if (_Readonly || !Clipboard.ContainsImage()) return;
            AddImage("Image", Clipboard.GetImage(), null);
            RefreshImages();
            DataChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// Removes every picture, unless the panel is read-only.
        /// </summary>
        public void ClearAllPictures()
        {
            if (_Readonly || _Items.Count == 0) return;
            ClearAll();
        }

        /// <summary>
        /// Saves every picture as a file in a folder the user picks.
        /// </summary>
        public void ExportAllPictures()
        {
            if (_Items.Count == 0) return;
            using (FolderBrowserDialog vDialog = new FolderBrowserDialog())
            {
                if (vDialog.ShowDialog(FindForm()) != DialogResult.OK) return;
                string vExtension = ConvertImageFormatExtension(Options == null ? StoredImageFormat.JPEG : Options.StoredImageFormat);
                for (int i = 0; i < _Items.Count; i++)
                {
                    if (_Items[i].ImageByte == null) continue;
                    string vName = string.IsNullOrEmpty(_Items[i].Name) ? "Image" : _Items[i].Name;
                    File.WriteAllBytes(Path.Combine(vDialog.SelectedPath, string.Format("{0}_{1}.{2}", vName, i + 1, vExtension)), _Items[i].ImageByte);
                }
            }
        }

        /// <summary>
        /// Shows the pictures in the given number of columns.
        /// </summary>
        public void AdjustSize(int pColumns)
        {
            _Columns = Math.Max(1, pColumns);
            RefreshLayout();
        }

        /// <summary>
        /// Switches between snapshots and full pictures; the column count goes back to the automatic one.
        /// </summary>
        public void SetSnapshot(bool pSnapshot)
        {
            _Snapshot = pSnapshot;
            _Columns = 0;
            RefreshImages();
        }

        /// <summary>
        /// Tells whether snapshots are shown.
        /// </summary>
        public bool GetSnapshot()
        {
            return _Snapshot;
        }

        private void AddImage(string pName, Image pImage, FileInfo pFileInfo)
        {
            ImageInfo vInfo = new ImageInfo();
            vInfo.InitImageInfo(pName, pImage, pFileInfo, Options);
            _Items.Add(vInfo);
        }

        private void RefreshImages()
        {
            foreach (Image vImage in _Shown)
            {
                if (vImage != null) vImage.Dispose();
            }
            _Shown.Clear();
            foreach (ImageInfo vInfo in _Items)
            {
                _Shown.Add(Utilities.ByteConvertToImage(_Snapshot && vInfo.SnapshotByte != null ? vInfo.SnapshotByte : vInfo.ImageByte));
            }
            RefreshLayout();
        }

        private int GetColumnCount()
        {
            if (_Columns > 0) return _Columns;
            return _Snapshot ? Math.Max(1, (ClientSize.Width - CellMargin) / (_ImageSize + CellMargin)) : 1;
        }

        private Size GetCellSize()
        {
            int vColumns = GetColumnCount();
            if (_Snapshot && _Columns <= 0) return new Size(_ImageSize, _ImageSize);
            int vWidth = Math.Max(16, (ClientSize.Width - CellMargin) / vColumns - CellMargin);
            return new Size(vWidth, vWidth);
        }

        private void RefreshLayout()
        {
            Size vCell = GetCellSize();
            int vRows = (_Shown.Count + GetColumnCount() - 1) / GetColumnCount();
            AutoScrollMinSize = new Size(0, vRows * (vCell.Height + CellMargin) + CellMargin);
            Invalidate();
        }

        /// <summary>
        /// Keeps the automatic column count in step with the width.
        /// </summary>
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            RefreshLayout();
        }

        /// <summary>
        /// Paints each picture scaled into its cell.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Size vCell = GetCellSize();
            int vColumns = GetColumnCount();
            for (int i = 0; i < _Shown.Count; i++)
            {
                Rectangle vRect = new Rectangle(CellMargin + (i % vColumns) * (vCell.Width + CellMargin), CellMargin + (i / vColumns) * (vCell.Height + CellMargin) + AutoScrollPosition.Y, vCell.Width, vCell.Height);
                if (!_ImageTransparentBackground) e.Graphics.FillRectangle(Brushes.White, vRect);
                Image vImage = _Shown[i];
                if (vImage != null)
                {
                    float vScale = Math.Min(1f, Math.Min((float)vRect.Width / vImage.Width, (float)vRect.Height / vImage.Height));
                    Size vSize = new Size((int)(vImage.Width * vScale), (int)(vImage.Height * vScale));
                    e.Graphics.DrawImage(vImage, new Rectangle(vRect.X + (vRect.Width - vSize.Width) / 2, vRect.Y + (vRect.Height - vSize.Height) / 2, vSize.Width, vSize.Height));
                }
                if (_ImageBorder) e.Graphics.DrawRectangle(SystemPens.ControlDark, vRect);
            }
        }
    }
}
