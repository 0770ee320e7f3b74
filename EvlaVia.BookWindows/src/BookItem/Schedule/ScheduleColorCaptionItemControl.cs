/*
 * Edits an ordered list of schedule colour-caption items. Each item is shown as a list entry whose
 * swatch comes from its colour, optional hatch style and optional icon. Selecting an entry loads
 * it into the editor card through LoadItemToControl, under the _Loading flag. Each editor's change
 * handler then writes back to the selected item and calls RedrawItem, which repaints that entry's
 * bitmap in aItemImageList. Items come in through Add, Copy, the default reload, an import of
 * distinct text values from a book table, or AddItem from the host, and GetAllItems reads them
 * back in list order. Import has nothing to read until SetBookTable supplies a book, and reload
 * adds nothing until SetDefaultItems supplies a non-empty list.
 */
namespace EvlaVia.BookWindows.BookItem.Schedule
{
    using Book = EvlaVia.BookCore.Book.BookObject;
    using Table = EvlaVia.BookCore.Book.TableObject;
    using Field = EvlaVia.BookCore.Book.FieldObject;
    using BookDB = EvlaVia.BookCore.Book.BookDB.VistaDBBook.VistaDBBookConnection;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using EvlaVia.BookCore.Book;
    using EvlaVia.BookCore.VistaDBBook;
    using EvlaVia.BookWindows.Base;
    using EvlaVia.BookWindows.BookControl;
    using EvlaVia.BookWindows.Utils;
    using EvlaVia.BookWindows.General;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Drawing.Imaging;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    /// <summary>
    /// Represents the ScheduleColorCaptionItemControl component.
    /// </summary>
    public class ScheduleColorCaptionItemControl : EvlaVia.BookWindows.Base.UserControl
    {
        /// <summary>
        /// While set, the edit and selection handlers do not write to the selected item.
        /// LoadItemToControl and the move buttons set it so that filling the editors in code is not
        /// taken as a user edit.
        /// </summary>
        private bool _Loading;
        /// <summary>
        /// These are the items the reload button appends. SetDefaultItems replaces the whole list.
        /// </summary>
        private List<ScheduleData.ColorCaptionItem> _DefaultItems = new List<ScheduleData.ColorCaptionItem>();
        /// <summary>
        /// This is passed to FileDialog.OpenFileIcon as its previous-file argument when an icon is
        /// loaded.
        /// </summary>
        private string _PreviousFile = "";
        /// <summary>
        /// This is the book whose tables ImportBook offers and reads. While it is null, ImportBook
        /// returns at once.
        /// </summary>
        private Book _Book;
        private Table _Table;
        /// <summary>
        /// These are the colours handed out in turn to newly imported items. An empty list makes
        /// every imported item blue.
        /// </summary>
        private List<Color> _ColorList = new List<Color>();
        /// <summary>
        /// This container owns the four image lists created with it, so disposing it in Dispose
        /// frees them.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// This holds the command-button icons, which each button picks by its ImageIndex.
        /// </summary>
        private SmallResourcesImageList SmallResourcesImageList;
        private PanelControl aCommandPanel;
        private SimpleButton aCopy;
        private SimpleButton aDelete;
        private SimpleButton aDown;
        private SimpleButton aUp;
        private SimpleButton aAdd;
        private PanelControl aMainPanel;
        /// <summary>
        /// Each entry is an ImageListBoxItem whose Value is a ColorCaptionItem and whose ImageIndex
        /// points into aItemImageList.
        /// </summary>
        private ImageListBoxControl aItemList;
        private PanelControl aCard;
        /// <summary>
        /// This holds one 38x20 swatch bitmap per listed entry. RedrawItem creates and repaints
        /// them, and aBlank_Click disposes them.
        /// </summary>
        private SmallResourcesImageList aItemImageList;
        private LabelControl aItemCaption;
        private LabelControl aItemImage;
        private LabelControl aItemColor;
        private SimpleButton aReload;
        private ColorEdit aColor;
        private TextEdit aCaption;
        /// <summary>
        /// These are the built-in icons offered by aImage. Entry positions in aImage match
        /// positions in this list.
        /// </summary>
        private SmallResourcesImageList aInternalImageList;
        private ImageComboBoxEdit aImage;
        private LabelControl aItemHatchBrush;
        private ImageComboBoxEdit aHatchBrush;
        /// <summary>
        /// This holds the 32x16 pattern previews built in the constructor, one per hatch style.
        /// </summary>
        private SmallResourcesImageList aHatchBrushImageList;
        private CheckEdit aUseHatchBrush;
        private SimpleButton aClearImage;
        private SimpleButton aImportData;
        private SimpleButton aBlank;
        /// <summary>
        /// The item's short code. InitializeComponent limits it to ten characters.
        /// </summary>
        private TextEdit aCode;
        private SimpleButton aLoadIcon;
        /// <summary>
        /// This is the noun put into new item names. With the default, Add creates "New Item".
        /// </summary>
        private string _Caption = "Item";

        /// <summary>
        /// InitializeComponent must run first, because both loops below read image lists and combos
        /// that it creates and loads from resources.
        /// </summary>
        public ScheduleColorCaptionItemControl()
        {
            this.InitializeComponent();
            // There is one combo entry per internal image, and its text is the zero-padded index
            // (7 becomes "007"). Sorting that text therefore keeps each entry's position equal to
            // its image index, which aImage_SelectedIndexChanged relies on. This holds up to 1000
            // images.
            for (int i = 0; i < this.aInternalImageList.Images.Count; i++)
            {
                this.aImage.Properties.Items.Add(new ImageComboBoxItem(string.Format("{0:000}", i), i));
            }
            this.aImage.Properties.Sorted = true;
            Bitmap bitmap = null;
            Graphics graphics = null;
            // This builds one swatch per HatchStyle name: black hatch on white, 16 px high, as
            // wide as the hatch image list. The entry's value is the name, which is parsed back on
            // selection and looked up again by name in LoadItemToControl.
            foreach (string str in Enum.GetNames(typeof(HatchStyle)))
            {
                // The width is taken from the hatch image list, which InitializeComponent sets to
                // 32 px, so each preview fills one image slot.
                bitmap = new Bitmap(this.aHatchBrushImageList.ImageSize.Width, 0x10);
                graphics = Graphics.FromImage(bitmap);
                try
                {
                    HatchBrush brush;
                    graphics.Clear(Color.White);
                    // The name is parsed back to its HatchStyle so that each preview shows the
                    // pattern named by its own entry text.
                    brush = new HatchBrush((HatchStyle) Enum.Parse(typeof(HatchStyle), str), Color.Black, Color.White);
                    graphics.FillRectangle(brush, new Rectangle(0, 0, bitmap.Width, bitmap.Height));
                }
                finally
                {
                    if (graphics != null)
                    {
                        graphics.Dispose();
                    }
                }
                // The Graphics is disposed, but the bitmap is kept because the image list now
                // holds it.
                this.aHatchBrush.Properties.Items.Add(new ImageComboBoxItem(str, this.aHatchBrushImageList.Images.Add(bitmap)));
            }
            // Sorting does no harm here, because hatch entries are found by name and never by
            // position.
            this.aHatchBrush.Properties.Sorted = true;
        }

        /// <summary>
        /// aAdd_Click reads this value to name new items.
        /// </summary>
        [Category("Book.General"), Browsable(true)]
        public string Caption
        {
            get
            {
                return this._Caption;
            }
            set
            {
                this._Caption = value;
            }
        }

        /// <summary>
        /// Returns the item's position in the list. RedrawItem gives the new entry its own swatch
        /// image.
        /// </summary>
        public int AddItem(ScheduleData.ColorCaptionItem pItem)
        {
            // The entry is added with no swatch yet, so RedrawItem creates one at the end of
            // aItemImageList and records its index on the entry.
            int index = this.aItemList.Items.Add(pItem);
            this.RedrawItem(this.aItemList.Items[index]);
            return index;
        }

        /// <summary>
        /// Entries come back in list order, so reordering with the Up and Down buttons changes the
        /// result. An entry whose value is not a ColorCaptionItem comes back as null.
        /// </summary>
        public List<ScheduleData.ColorCaptionItem> GetAllItems()
        {
            List<ScheduleData.ColorCaptionItem> list = new List<ScheduleData.ColorCaptionItem>();
            foreach (ImageListBoxItem imageListBoxItem in this.aItemList.Items)
            {
                list.Add(imageListBoxItem.Value as ScheduleData.ColorCaptionItem);
            }
            return list;
        }

        private void aAdd_Click(object sender, EventArgs e)
        {
            // With the default Caption, both caption and menu caption become "New Item".
            // Color.Empty is drawn as a white square with a black outline.
            ScheduleData.ColorCaptionItem value = new ScheduleData.ColorCaptionItem(string.Format("New {0}", this.Caption), string.Format("New {0}", this.Caption), Color.Empty, null);
            // Setting SelectedIndex fires aImageList_SelectedIndexChanged, which loads the new
            // item into the editors. The swatch is drawn right after.
            this.aItemList.SelectedIndex = this.aItemList.Items.Add(value);
            this.RedrawItem(this.aItemList.Items[this.aItemList.SelectedIndex]);
        }

        private void aBlank_Click(object sender, EventArgs e)
        {
            // The user is asked only when there is something to lose. Clearing an empty list skips
            // the question.
            if ((this.aItemList.Items.Count <= 0) || (Common.ShowMessage("It will remove all items in the list! Do you want to continue?", Common.MessageType.Question) == DialogResult.OK))
            {
                this.aItemList.Items.Clear();
                // The swatch bitmaps are disposed and the list is emptied together with the items,
                // so no item keeps an ImageIndex into the cleared image list.
                foreach (Image image in this.aItemImageList.Images)
                {
                    image.Dispose();
                }
                this.aItemImageList.Images.Clear();
            }
        }

        /// <summary>
        /// The caption, code and colour handlers write to the selected item, repaint its swatch and
        /// refresh the list so the row shows the change at once.
        /// </summary>
        private void aCaption_EditValueChanged(object sender, EventArgs e)
        {
            if (!this._Loading && (this.aItemList.SelectedItem != null))
            {
                ScheduleData.ColorCaptionItem item = ((ImageListBoxItem) this.aItemList.SelectedItem).Value as ScheduleData.ColorCaptionItem;
                if (item != null)
                {
                    // Only the item's caption changes. Colour, hatch and icon are left as they
                    // were, so the redraw below repaints the same swatch.
                    item.Caption = this.aCaption.Text;
                }
                this.RedrawItem((ImageListBoxItem) this.aItemList.SelectedItem);
                this.aItemList.Refresh();
            }
        }

        /// <summary>
        /// The editors are reloaded after the change, so they stay in step with the item.
        /// </summary>
        private void aClearImage_Click(object sender, EventArgs e)
        {
            if (this.aItemList.SelectedItem != null)
            {
                ImageListBoxItem lbItem = this.aItemList.SelectedItem as ImageListBoxItem;
                ScheduleData.ColorCaptionItem item = lbItem.Value as ScheduleData.ColorCaptionItem;
                // Removing the icon leaves colour and hatch untouched. The redraw clears the whole
                // bitmap, so the 16x16 icon cell at (20,2) comes out white.
                item.Image = null;
                this.RedrawItem(lbItem);
                this.aItemList.Refresh();
                // Reloading the editors leaves them matching the item after the change.
                this.LoadItemToControl(item);
            }
            else
            {
                // With nothing selected, the editors are cleared and disabled.
                this.LoadItemToControl(null);
            }
        }

        private void aCode_EditValueChanged(object sender, EventArgs e)
        {
            if (!this._Loading && (this.aItemList.SelectedItem != null))
            {
                ScheduleData.ColorCaptionItem item = ((ImageListBoxItem) this.aItemList.SelectedItem).Value as ScheduleData.ColorCaptionItem;
                if (item != null)
                {
                    // The code is stored as typed, up to aCode's ten-character limit.
                    item.Code = this.aCode.Text;
                }
                this.RedrawItem((ImageListBoxItem) this.aItemList.SelectedItem);
                this.aItemList.Refresh();
            }
        }

        private void aColor_EditValueChanged(object sender, EventArgs e)
        {
            if (!this._Loading && (this.aItemList.SelectedItem != null))
            {
                ScheduleData.ColorCaptionItem item = ((ImageListBoxItem) this.aItemList.SelectedItem).Value as ScheduleData.ColorCaptionItem;
                if (item != null)
                {
                    // If the editor is emptied to Color.Empty, the swatch is redrawn as the white
                    // outlined square.
                    item.Color = this.aColor.Color;
                }
                this.RedrawItem((ImageListBoxItem) this.aItemList.SelectedItem);
                this.aItemList.Refresh();
            }
        }

        private void aCopy_Click(object sender, EventArgs e)
        {
            ImageListBoxItem lbItem;
            ScheduleData.ColorCaptionItem itemC;
            ScheduleData.ColorCaptionItem itemCC;
            if (this.aItemList.SelectedItem != null)
            {
                lbItem = this.aItemList.SelectedItem as ImageListBoxItem;
                itemC = lbItem.Value as ScheduleData.ColorCaptionItem;
                // The constructor copies the four main fields, and CopyTo is applied on top.
                // ImageIndex -1 gives the copy its own swatch, so editing the copy does not
                // repaint the original.
                itemCC = new ScheduleData.ColorCaptionItem(itemC.Caption, itemC.MenuCaption, itemC.Color, itemC.Image);
                itemC.CopyTo(itemCC);
                // The copy is appended at the end and not next to its source. Selecting it then
                // loads it into the editors.
                this.RedrawItem(this.aItemList.Items[this.aItemList.Items.Add(new ImageListBoxItem(itemCC, -1))]);
                this.aItemList.SelectedIndex = this.aItemList.Items.Count - 1;
            }
        }

        private void aDelete_Click(object sender, EventArgs e)
        {
            if (this.aItemList.SelectedItem != null)
            {
                // This keeps the selection at the same position where possible. With 5 items,
                // deleting index 4 selects the new last item, index 3. Deleting index 2 selects
                // the item that moved into slot 2. When the list is empty, the selection becomes
                // -1.
                int x = this.aItemList.SelectedIndex;
                this.aItemList.Items.Remove(this.aItemList.SelectedItem);
                // With two items, deleting either one leaves index 0 selected. The branches below
                // would give the same result.
                if (this.aItemList.Items.Count == 1)
                {
                    this.aItemList.SelectedIndex = 0;
                }
                else if (x >= this.aItemList.Items.Count)
                {
                    this.aItemList.SelectedIndex = this.aItemList.Items.Count - 1;
                }
                else
                {
                    this.aItemList.SelectedIndex = x;
                }
            }
        }

        private void aDown_Click(object sender, EventArgs e)
        {
            if (this.aItemList.SelectedItem != null)
            {
                int selectedIndex = this.aItemList.SelectedIndex;
                // The last item cannot move down, and the first item cannot move up (see
                // aUp_Click).
                if (selectedIndex < (this.aItemList.Items.Count - 1))
                {
                    ScheduleData.ColorCaptionItem value;
                    ScheduleData.ColorCaptionItem colorCaptionItem1;
                    // _Loading stops the selection change from reaching the edit handlers.
                    // BeginUpdate and EndUpdate avoid repainting between the remove and the
                    // insert.
                    this._Loading = true;
                    this.aItemList.BeginUpdate();
                    ImageListBoxItem lbItem = this.aItemList.SelectedItem as ImageListBoxItem;
                    value = lbItem.Value as ScheduleData.ColorCaptionItem;
                    this.aItemList.Items.Remove(lbItem);
                    // The list now holds a new ColorCaptionItem and not the original, so anyone
                    // still holding the old instance no longer sees edits. The old ImageIndex is
                    // kept, so the existing swatch is reused.
                    colorCaptionItem1 = new ScheduleData.ColorCaptionItem(value.Caption, value.MenuCaption, value.Color, value.Image);
                    value.CopyTo(colorCaptionItem1);
                    this.aItemList.Items.Insert(selectedIndex + 1, new ImageListBoxItem(colorCaptionItem1, lbItem.ImageIndex));
                    // The selection moves with the entry under _Loading, so the editors are not
                    // reloaded. They already show the same values, because the copy has the same
                    // data.
                    this.aItemList.SelectedIndex = selectedIndex + 1;
                    this.aItemList.EndUpdate();
                    // The flag is cleared only after EndUpdate, so later user edits reach the
                    // moved copy.
                    this._Loading = false;
                }
            }
        }

        private void aHatchBrush_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex -1 is ignored, so clearing the combo in code leaves the item's hatch
            // style as it was.
            if ((!this._Loading && (this.aItemList.SelectedItem != null)) && ((this.aHatchBrush.SelectedItem != null) && (this.aHatchBrush.SelectedIndex > -1)))
            {
                ScheduleData.ColorCaptionItem item = ((ImageListBoxItem) this.aItemList.SelectedItem).Value as ScheduleData.ColorCaptionItem;
                if (item != null)
                {
                    // The entry's value is the enum name set in the constructor, so it parses back
                    // to the same HatchStyle.
                    item.HatchStyle = (HatchStyle) Enum.Parse(typeof(HatchStyle), (string) ((ImageComboBoxItem) this.aHatchBrush.SelectedItem).Value);
                }
                // The swatch shows the new pattern only when UseHatchStyle is on. Otherwise
                // RedrawItem keeps using a solid brush.
                this.RedrawItem((ImageListBoxItem) this.aItemList.SelectedItem);
                this.aItemList.Refresh();
            }
        }

        private void aImage_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Button 0 is the glyph button added first in InitializeComponent. Button 1 is the
            // drop-down.
            if (e.Button.Index == 0)
            {
                this.LoadIcon();
            }
        }

        private void aImage_SelectedIndexChanged(object sender, EventArgs e)
        {
            if ((!this._Loading && (this.aItemList.SelectedItem != null)) && ((this.aImage.SelectedItem != null) && (this.aImage.SelectedIndex > -1)))
            {
                ScheduleData.ColorCaptionItem item = ((ImageListBoxItem) this.aItemList.SelectedItem).Value as ScheduleData.ColorCaptionItem;
                if (item != null)
                {
                    // The combo index is used directly as the image index. This is correct only
                    // because of the zero-padded sort set up in the constructor.
                    item.Image = this.aInternalImageList.Images[this.aImage.SelectedIndex];
                }
                // The chosen internal icon now appears in the icon cell of the swatch, next to the
                // colour square.
                this.RedrawItem((ImageListBoxItem) this.aItemList.SelectedItem);
                this.aItemList.Refresh();
            }
        }

        private void aImageList_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Every selection change, including those made in code by Add, Copy, Delete and
            // SelectIndex, arrives here and reloads the editors.
            if (this.aItemList.SelectedItem != null)
            {
                ImageListBoxItem item = this.aItemList.SelectedItem as ImageListBoxItem;
                // A null selection clears and disables the editors.
                this.LoadItemToControl(item.Value as ScheduleData.ColorCaptionItem);
            }
            else
            {
                this.LoadItemToControl(null);
            }
        }

        private void aImportData_Click(object sender, EventArgs e)
        {
            this.ImportBook();
        }

        private void aLoadIcon_Click(object sender, EventArgs e)
        {
            this.LoadIcon();
        }

        private void aReload_Click(object sender, EventArgs e)
        {
            // The defaults are appended to the list and nothing is cleared first. The default
            // instances themselves are listed, not copies, so edits here change the objects in
            // _DefaultItems, and pressing the button twice lists each instance twice.
            foreach (ScheduleData.ColorCaptionItem item in this._DefaultItems)
            {
                this.RedrawItem(this.aItemList.Items[this.aItemList.Items.Add(new ImageListBoxItem(item, -1))]);
            }
        }

        private void aUp_Click(object sender, EventArgs e)
        {
            if (this.aItemList.SelectedItem != null)
            {
                int selectedIndex = this.aItemList.SelectedIndex;
                // Index 0 cannot move up.
                if (selectedIndex > 0)
                {
                    ScheduleData.ColorCaptionItem value;
                    ScheduleData.ColorCaptionItem colorCaptionItem1;
                    this._Loading = true;
                    this.aItemList.BeginUpdate();
                    ImageListBoxItem lbItem = this.aItemList.SelectedItem as ImageListBoxItem;
                    value = lbItem.Value as ScheduleData.ColorCaptionItem;
                    this.aItemList.Items.Remove(lbItem);
                    colorCaptionItem1 = new ScheduleData.ColorCaptionItem(value.Caption, value.MenuCaption, value.Color, value.Image);
                    value.CopyTo(colorCaptionItem1);
                    // Inserting at selectedIndex - 1 puts the copy above its former neighbour. For
                    // example, the entry at 3 moves to 2, and the entry that was at 2 shifts to 3.
                    this.aItemList.Items.Insert(selectedIndex - 1, new ImageListBoxItem(colorCaptionItem1, lbItem.ImageIndex));
                    this.aItemList.SelectedIndex = selectedIndex - 1;
                    this.aItemList.EndUpdate();
                    this._Loading = false;
                }
            }
        }

        /// <summary>
        /// The editors are reloaded so the hatch combo's Enabled state follows the checkbox.
        /// </summary>
        private void aUseHatchBrush_CheckedChanged(object sender, EventArgs e)
        {
            // The check stops LoadItemToControl, which sets Checked itself, from acting here as if
            // the user had clicked.
            if (!this._Loading)
            {
                if (this.aItemList.SelectedItem != null)
                {
                    ImageListBoxItem item = this.aItemList.SelectedItem as ImageListBoxItem;
                    ScheduleData.ColorCaptionItem colorCaptionItem = item.Value as ScheduleData.ColorCaptionItem;
                    colorCaptionItem.UseHatchStyle = this.aUseHatchBrush.Checked;
                    this.RedrawItem(item);
                    this.aItemList.Refresh();
                    // LoadItemToControl sets aHatchBrush.Enabled from the checkbox. It sets the
                    // checkbox again too, but that runs under _Loading and does nothing here.
                    this.LoadItemToControl(colorCaptionItem);
                }
                else
                {
                    this.LoadItemToControl(null);
                }
            }
        }

        /// <summary>
        /// The swatch layout is a 16x16 colour square at (2,2) with a black outline, then an
        /// optional 16x16 icon at (20,2). Both fit the 38x20 item image: 20+16=36 wide and 2+16=18
        /// high. An empty colour is always filled white, and pBrush is ignored.
        /// </summary>
        private void DrawColorImage(Color pColor, Image pImage, Image pSourceBitmap, Brush pBrush)
        {
            // pSourceBitmap is the bitmap stored in aItemImageList, so drawing here changes what
            // the list shows once it is refreshed.
            using (Graphics graphics = Graphics.FromImage(pSourceBitmap))
            {
                // Clearing first wipes the old colour and icon, which matters because swatches are
                // repainted in place.
                graphics.Clear(Color.White);
                if (pColor == Color.Empty)
                {
                    graphics.FillRectangle(new SolidBrush(Color.White), new Rectangle(2, 2, 0x10, 0x10));
                    graphics.DrawRectangle(new Pen(Color.Black, 1f), new Rectangle(2, 2, 0x10, 0x10));
                }
                else
                {
                    graphics.FillRectangle(pBrush, new Rectangle(2, 2, 0x10, 0x10));
                    graphics.DrawRectangle(new Pen(Color.Black, 1f), new Rectangle(2, 2, 0x10, 0x10));
                }
                if (pImage != null)
                {
                    graphics.DrawImage(pImage, new Rectangle(20, 2, 0x10, 0x10));
                }
            }
        }

        public void ImportBook()
        {
            if (this._Book != null)
            {
                List<string> tableRowList;
                string selectedBookText;
                Color colorFromList;
                ScheduleData.ColorCaptionItem item;
                string rowKey;
                // A wait cursor covers the field dialog and the table read.
                base.Cursor = Cursors.WaitCursor;
                // The keys have the form "TableIndex,,DataAutoID", for example "3,,42". They cover
                // items that came from an earlier import, so importing the same rows again does
                // not duplicate them.
                tableRowList = new List<string>();
                foreach (ImageListBoxItem imageListBoxItem in this.aItemList.Items)
                {
                    ScheduleData.ColorCaptionItem listedItem = imageListBoxItem.Value as ScheduleData.ColorCaptionItem;
                    // Only items with a BookName are keyed. Items added by hand or by reload leave
                    // it empty and take no part in the duplicate check.
                    if (!string.IsNullOrEmpty(listedItem.BookName))
                    {
                        tableRowList.Add(string.Format("{0},{1},{2}", listedItem.TableIndex, "", listedItem.DataAutoID));
                    }
                }
                try
                {
                    TableFieldSelectionForm form;
                    Field selectedField;
                    BookDB dataBook;
                    form = new TableFieldSelectionForm();
                    form.ShowCheckbox = false;
                    form.ShowNewIndicator = false;
                    form.IsUseFilter = true;
                    form.FilterType = FieldBaseType.String;
                    form.LoadBook(this._Book);
                    // Cancelling the dialog, or confirming it with no field selected, ends the
                    // import with the list unchanged.
                    if (form.ShowDialog() == DialogResult.OK)
                    {
                        selectedField = form.GetSelectedField();
                        if (selectedField != null)
                        {
                            dataBook = new BookDB(this._Book.FileFullName, "", true);
                            try
                            {
                                System.Data.DataTable table;
                                // Every row of the chosen table is read. Each row's text in the
                                // chosen field is a candidate caption.
                                table = BookData.ReadTable(dataBook, form.GetSelectedTable(), "", "");
                                if (table != null)
                                {
                                    List<string> strList;
                                    int colorCounter;
                                    strList = new List<string>();
                                    colorCounter = 0;
                                    foreach (DataRow drow in table.Rows)
                                    {
                                        // Null cells are skipped. The cast to string relies on the
                                        // dialog being filtered to text fields.
                                        if (!drow.IsNull(selectedField.Name))
                                        {
                                            selectedBookText = (string) drow[selectedField.Name];
                                            // Only the first row of each distinct value makes an
                                            // item, and that row's _auto_id becomes the item's
                                            // DataAutoID. Matching is exact and case-sensitive.
                                            if (!strList.Contains(selectedBookText))
                                            {
                                                colorFromList = Color.Blue;
                                                // Colours cycle through _ColorList. With 3 colours,
                                                // five values get c0, c1, c2, c0, c1. An empty list
                                                // gives blue for every value.
                                                if (this._ColorList.Count > 0)
                                                {
                                                    if ((colorCounter >= 0) && (colorCounter < this._ColorList.Count))
                                                    {
                                                        colorFromList = this._ColorList[colorCounter++];
                                                        if (colorCounter >= this._ColorList.Count)
                                                        {
                                                            colorCounter = 0;
                                                        }
                                                    }
                                                }
                                                strList.Add(selectedBookText);
                                                item = new ScheduleData.ColorCaptionItem(selectedBookText, selectedBookText, colorFromList, null);
                                                // Setting BookName marks the item as imported, so
                                                // the key check at the top of the next import
                                                // includes it.
                                                item.BookName = this._Book.GetTitle();
                                                item.TableIndex = (int)form.GetSelectedTable().Index;
                                                item.FieldName = selectedField.Name;
                                                // The row's _auto_id, cast to long, and the table
                                                // index together form the duplicate key built just
                                                // below.
                                                item.DataAutoID = (long) drow["_auto_id"];
                                                // The code is the first character in upper case
                                                // ("meeting" gives "M"). An empty value leaves Code
                                                // as the constructor set it.
                                                if (selectedBookText.Length >= 1)
                                                {
                                                    item.Code = selectedBookText.Substring(0, 1).ToUpper();
                                                }
                                                rowKey = string.Format("{0},{1},{2}", item.TableIndex, "", item.DataAutoID);
                                                // The value is recorded in strList even when its row
                                                // is skipped here, so a later row with the same
                                                // value is not tried again.
                                                if (!tableRowList.Contains(rowKey))
                                                {
                                                    // Each new item gets its own swatch. Its colour is
                                                    // drawn as a solid square, because an imported item
                                                    // starts with no hatch or icon set here.
                                                    this.RedrawItem(this.aItemList.Items[this.aItemList.Items.Add(new ImageListBoxItem(item, -1))]);
                                                    tableRowList.Add(rowKey);
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            finally
                            {
                                if (dataBook != null)
                                {
                                    ((IDisposable) dataBook).Dispose();
                                }
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Any failure in the dialog, the read or the row casts ends the import with
                    // this message. Items added before the failure stay in the list.
                    Common.ShowMessage("Import Fail!\n" + ex.Message, Common.MessageType.Alert);
                }
                // The cursor is reset after the catch, so it is restored on both success and
                // failure. A null _Book does nothing and shows no message.
                base.Cursor = Cursors.Default;
            }
        }

        public void ImportExternalBook()
        {
        }

        private void LoadIcon()
        {
            string iconFile;
            FileIcon icon;
            Icon smallIcon;
            ImageListBoxItem item;
            ScheduleData.ColorCaptionItem captionItem;
            // An empty or null path returns, leaving the item and editors unchanged.
            iconFile = EvlaVia.BookWindows.Utils.FileDialog.OpenFileIcon(this._PreviousFile);
            if (!string.IsNullOrEmpty(iconFile))
            {
                try
                {
                    icon = new FileIcon(iconFile);
                    // Only the small icon is used. A null result leaves the item unchanged and
                    // shows no message.
                    smallIcon = icon.GetSmallIcon();
                    if (smallIcon != null)
                    {
                        // Without a selection, the chosen icon is discarded.
                        if (this.aItemList.SelectedItem == null)
                        {
                            return;
                        }
                        item = this.aItemList.SelectedItem as ImageListBoxItem;
                        captionItem = item.Value as ScheduleData.ColorCaptionItem;
                        // The icon is turned into a bitmap so that DrawColorImage can scale it
                        // into the 16x16 cell at (20,2).
                        captionItem.Image = smallIcon.ToBitmap();
                        this.RedrawItem(item);
                        this.aItemList.Refresh();
                        // Clearing the combo shows that the image is no longer an internal icon.
                        // The handler's SelectedIndex > -1 guard keeps this from touching the
                        // item.
                        this.aImage.SelectedIndex = -1;
                    }
                }
                catch (Exception exception)
                {
                    // A failure anywhere while reading the file or applying the icon shows this
                    // alert, with the exception text as detail.
                    Common.ShowMessage("Cannot load the icon file!", Common.MessageType.Alert, exception.Message);
                }
            }
        }

        private void LoadItemToControl(ScheduleData.ColorCaptionItem pItem)
        {
            // _Loading keeps the assignments below from being written back to the item.
            this._Loading = true;
            if (pItem == null)
            {
                this.aCaption.Text = "";
                this.aColor.Color = Color.Empty;
                this.aImage.SelectedIndex = -1;
                this.aUseHatchBrush.Checked = false;
                this.aHatchBrush.SelectedIndex = -1;
                this.aCode.Text = "";
                // With no item, every editor is disabled, so no value can be typed that has no
                // item to go to.
                this.aCaption.Enabled = false;
                this.aColor.Enabled = false;
                this.aImage.Enabled = false;
                this.aClearImage.Enabled = false;
                this.aLoadIcon.Enabled = false;
                this.aUseHatchBrush.Enabled = false;
                this.aHatchBrush.Enabled = false;
                this.aCode.Enabled = false;
            }
            else
            {
                // Each assignment fires its change handler, and the _Loading flag set above stops
                // those handlers from writing back.
                this.aCaption.Text = pItem.Caption;
                this.aColor.Color = pItem.Color;
                // The item's image is not mapped back to an internal icon index, so the combo
                // always starts blank.
                this.aImage.SelectedIndex = -1;
                // The hatch entry is found by its enum name. If no entry matches, the selection is
                // null.
                ImageComboBoxItem imageComboBoxItem = this.aHatchBrush.Properties.Items.GetItem(pItem.HatchStyle.ToString()) as ImageComboBoxItem;
                // Setting SelectedItem fires aHatchBrush_SelectedIndexChanged, which _Loading
                // blocks. A null entry leaves the combo blank.
                this.aHatchBrush.SelectedItem = imageComboBoxItem;
                this.aUseHatchBrush.Checked = pItem.UseHatchStyle;
                this.aCode.Text = pItem.Code;
                this.aCaption.Enabled = true;
                this.aColor.Enabled = true;
                this.aImage.Enabled = true;
                this.aClearImage.Enabled = true;
                this.aLoadIcon.Enabled = true;
                this.aUseHatchBrush.Enabled = true;
                // The hatch combo can be used only while the hatch checkbox is on, which matches
                // aUseHatchBrush_CheckedChanged.
                this.aHatchBrush.Enabled = this.aUseHatchBrush.Checked;
                this.aCode.Enabled = true;
            }
            // Clearing the flag lets later user edits reach the selected item again.
            this._Loading = false;
        }

        /// <summary>
        /// The getter reports only the combo's visibility. The setter keeps all four image controls
        /// in step.
        /// </summary>
        [Category("Book.General"), Browsable(true), DefaultValue(true)]
        public bool ImageVisible
        {
            get
            {
                return this.aImage.Visible;
            }
            // The image combo, its label and both image buttons are shown or hidden together.
            set
            {
                this.aImage.Visible = value;
                this.aItemImage.Visible = value;
                this.aClearImage.Visible = value;
                this.aLoadIcon.Visible = value;
            }
        }

        private void RedrawItem(ImageListBoxItem pItem)
        {
            Image image = null;
            // On the first redraw, a 38x20 bitmap is appended to the item image list and its index
            // is stored. Later redraws paint over that same bitmap in place.
            if (pItem.ImageIndex <= -1)
            {
                Size imageSize = this.aItemImageList.ImageSize;
                image = new Bitmap(imageSize.Width, this.aItemImageList.ImageSize.Height);
                // AddImage appends, so the new bitmap is last and Count - 1 is its index.
                this.aItemImageList.AddImage(image);
                pItem.ImageIndex = this.aItemImageList.Images.Count - 1;
            }
            else
            {
                // The stored bitmap is reused, so an entry's ImageIndex stays fixed until
                // aBlank_Click clears the image list.
                image = this.aItemImageList.Images[pItem.ImageIndex];
            }
            ScheduleData.ColorCaptionItem colorCaptionItem = pItem.Value as ScheduleData.ColorCaptionItem;
            if (colorCaptionItem.UseHatchStyle)
            {
                // The hatch is drawn in the item colour on white.
                this.DrawColorImage(colorCaptionItem.Color, colorCaptionItem.Image, image, new HatchBrush(colorCaptionItem.HatchStyle, colorCaptionItem.Color, Color.White));
            }
            else
            {
                // A solid brush in the item colour is used here. For Color.Empty, DrawColorImage
                // fills white instead.
                this.DrawColorImage(colorCaptionItem.Color, colorCaptionItem.Image, image, new SolidBrush(colorCaptionItem.Color));
            }
        }

        public void SelectIndex(int pIndex)
        {
            // An out-of-range index is ignored and the selection stays as it was.
            if ((pIndex >= 0) && (pIndex < this.aItemList.Items.Count))
            {
                // A valid index fires the selection handler, which loads that item into the
                // editors.
                this.aItemList.SelectedIndex = pIndex;
            }
        }

        /// <summary>
        /// The book is what ImportBook reads. The table is stored alongside it.
        /// </summary>
        public void SetBookTable(Book pBook, Table pTable)
        {
            this._Book = pBook;
            this._Table = pTable;
        }

        public void SetColorList(List<Color> pColorList)
        {
            // The list is stored by reference, so later changes by the caller affect the next
            // import.
            this._ColorList = pColorList;
        }

        /// <summary>
        /// The list is stored by reference, and the reload button lists these same instances.
        /// </summary>
        public void SetDefaultItems(List<ScheduleData.ColorCaptionItem> pValue)
        {
            this._DefaultItems = pValue;
        }

        /// <summary>
        /// Disposing components frees the image lists, including the swatch and hatch bitmaps they
        /// hold.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// This builds the command column on the left and the item list with its editor card on the
        /// right. It also loads the four image lists from resources, which the constructor reads
        /// straight after.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager manager = new ComponentResourceManager(typeof(ScheduleColorCaptionItemControl));
            SerializableAppearanceObject obj2 = new SerializableAppearanceObject();
            this.SmallResourcesImageList = new SmallResourcesImageList(this.components);
            this.aCommandPanel = new PanelControl();
            this.aImportData = new SimpleButton();
            this.aBlank = new SimpleButton();
            this.aReload = new SimpleButton();
            this.aAdd = new SimpleButton();
            this.aCopy = new SimpleButton();
            this.aDelete = new SimpleButton();
            this.aDown = new SimpleButton();
            this.aUp = new SimpleButton();
            this.aMainPanel = new PanelControl();
            this.aItemList = new ImageListBoxControl();
            this.aItemImageList = new SmallResourcesImageList(this.components);
            this.aCard = new PanelControl();
            this.aCode = new TextEdit();
            this.aClearImage = new SimpleButton();
            this.aUseHatchBrush = new CheckEdit();
            this.aHatchBrush = new ImageComboBoxEdit();
            this.aHatchBrushImageList = new SmallResourcesImageList(this.components);
            this.aImage = new ImageComboBoxEdit();
            this.aInternalImageList = new SmallResourcesImageList(this.components);
            this.aColor = new ColorEdit();
            this.aCaption = new TextEdit();
            this.aItemImage = new LabelControl();
            this.aItemHatchBrush = new LabelControl();
            this.aItemColor = new LabelControl();
            this.aItemCaption = new LabelControl();
            this.aLoadIcon = new SimpleButton();
            ((ISupportInitialize) this.SmallResourcesImageList).BeginInit();
            ((ISupportInitialize) this.aCommandPanel).BeginInit();
            this.aCommandPanel.SuspendLayout();
            ((ISupportInitialize) this.aMainPanel).BeginInit();
            this.aMainPanel.SuspendLayout();
            ((ISupportInitialize) this.aItemList).BeginInit();
            ((ISupportInitialize) this.aItemImageList).BeginInit();
            ((ISupportInitialize) this.aCard).BeginInit();
            this.aCard.SuspendLayout();
            ((ISupportInitialize) this.aCode.Properties).BeginInit();
            ((ISupportInitialize) this.aUseHatchBrush.Properties).BeginInit();
            ((ISupportInitialize) this.aHatchBrush.Properties).BeginInit();
            ((ISupportInitialize) this.aHatchBrushImageList).BeginInit();
            ((ISupportInitialize) this.aImage.Properties).BeginInit();
            ((ISupportInitialize) this.aInternalImageList).BeginInit();
            ((ISupportInitialize) this.aColor.Properties).BeginInit();
            ((ISupportInitialize) this.aCaption.Properties).BeginInit();
            base.SuspendLayout();
            this.SmallResourcesImageList.ImageSize = new System.Drawing.Size(0x10, 0x10);
            this.SmallResourcesImageList.ImageStream = (ImageCollectionStreamer) manager.GetObject("SmallResourcesImageList.ImageStream");
            this.SmallResourcesImageList.SizeType = ResourcesImageList.ImageSizeType.Small;
            this.SmallResourcesImageList.TransparentColor = Color.Empty;
            this.SmallResourcesImageList.Images.SetKeyName(0, "first");
            this.SmallResourcesImageList.Images.SetKeyName(1, "previous");
            this.SmallResourcesImageList.Images.SetKeyName(2, "next");
            this.SmallResourcesImageList.Images.SetKeyName(3, "last");
            this.SmallResourcesImageList.Images.SetKeyName(4, "plus");
            this.SmallResourcesImageList.Images.SetKeyName(5, "min");
            this.SmallResourcesImageList.Images.SetKeyName(6, "print");
            this.SmallResourcesImageList.Images.SetKeyName(7, "private");
            this.SmallResourcesImageList.Images.SetKeyName(8, "delete");
            this.SmallResourcesImageList.Images.SetKeyName(9, "chart");
            this.SmallResourcesImageList.Images.SetKeyName(10, "grid");
            this.SmallResourcesImageList.Images.SetKeyName(11, "card");
            this.SmallResourcesImageList.Images.SetKeyName(12, "grid_selected");
            this.SmallResourcesImageList.Images.SetKeyName(13, "card_selected");
            this.SmallResourcesImageList.Images.SetKeyName(14, "design");
            this.SmallResourcesImageList.Images.SetKeyName(15, "card_wizard");
            this.SmallResourcesImageList.Images.SetKeyName(0x10, "view");
            this.SmallResourcesImageList.Images.SetKeyName(0x11, "report");
            this.SmallResourcesImageList.Images.SetKeyName(0x12, "trash_empty");
            this.SmallResourcesImageList.Images.SetKeyName(0x13, "trash_full");
            this.SmallResourcesImageList.Images.SetKeyName(20, "up");
            this.SmallResourcesImageList.Images.SetKeyName(0x15, "down");
            this.SmallResourcesImageList.Images.SetKeyName(0x16, "favorites");
            this.SmallResourcesImageList.Images.SetKeyName(0x17, "shortcut");
            this.SmallResourcesImageList.Images.SetKeyName(0x18, "setup");
            this.SmallResourcesImageList.Images.SetKeyName(0x19, "app");
            this.SmallResourcesImageList.Images.SetKeyName(0x1a, "book");
            this.SmallResourcesImageList.Images.SetKeyName(0x1b, "info");
            this.SmallResourcesImageList.Images.SetKeyName(0x1c, "idea");
            this.SmallResourcesImageList.Images.SetKeyName(0x1d, "run_app");
            this.SmallResourcesImageList.Images.SetKeyName(30, "question");
            this.SmallResourcesImageList.Images.SetKeyName(0x1f, "alert");
            this.SmallResourcesImageList.Images.SetKeyName(0x20, "warning");
            this.SmallResourcesImageList.Images.SetKeyName(0x21, "home");
            this.SmallResourcesImageList.Images.SetKeyName(0x22, "internet");
            this.SmallResourcesImageList.Images.SetKeyName(0x23, "check_internet");
            this.SmallResourcesImageList.Images.SetKeyName(0x24, "exchange");
            this.SmallResourcesImageList.Images.SetKeyName(0x25, "download");
            this.SmallResourcesImageList.Images.SetKeyName(0x26, "desktop");
            this.SmallResourcesImageList.Images.SetKeyName(0x27, "book_open");
            this.SmallResourcesImageList.Images.SetKeyName(40, "note");
            this.SmallResourcesImageList.Images.SetKeyName(0x29, "copy");
            this.SmallResourcesImageList.Images.SetKeyName(0x2a, "paste");
            this.SmallResourcesImageList.Images.SetKeyName(0x2b, "search");
            this.SmallResourcesImageList.Images.SetKeyName(0x2c, "bookmark");
            this.SmallResourcesImageList.Images.SetKeyName(0x2d, "table_private");
            this.SmallResourcesImageList.Images.SetKeyName(0x2e, "edit");
            this.SmallResourcesImageList.Images.SetKeyName(0x2f, "expression");
            this.SmallResourcesImageList.Images.SetKeyName(0x30, "field");
            this.SmallResourcesImageList.Images.SetKeyName(0x31, "import_field");
            this.SmallResourcesImageList.Images.SetKeyName(50, "export_field");
            this.SmallResourcesImageList.Images.SetKeyName(0x33, "lookup");
            this.SmallResourcesImageList.Images.SetKeyName(0x34, "duplicate");
            this.SmallResourcesImageList.Images.SetKeyName(0x35, "harddisk");
            this.SmallResourcesImageList.Images.SetKeyName(0x36, "upload");
            this.SmallResourcesImageList.Images.SetKeyName(0x37, "unpack");
            this.SmallResourcesImageList.Images.SetKeyName(0x38, "refresh");
            this.SmallResourcesImageList.Images.SetKeyName(0x39, "mydoc");
            this.SmallResourcesImageList.Images.SetKeyName(0x3a, "child_table");
            this.SmallResourcesImageList.Images.SetKeyName(0x3b, "tag");
            this.aCommandPanel.BorderStyle = BorderStyles.NoBorder;
            this.aCommandPanel.Controls.Add(this.aImportData);
            this.aCommandPanel.Controls.Add(this.aBlank);
            this.aCommandPanel.Controls.Add(this.aReload);
            this.aCommandPanel.Controls.Add(this.aAdd);
            this.aCommandPanel.Controls.Add(this.aCopy);
            this.aCommandPanel.Controls.Add(this.aDelete);
            this.aCommandPanel.Controls.Add(this.aDown);
            this.aCommandPanel.Controls.Add(this.aUp);
            this.aCommandPanel.Dock = DockStyle.Left;
            this.aCommandPanel.Location = new System.Drawing.Point(0, 0);
            this.aCommandPanel.Name = "aCommandPanel";
            this.aCommandPanel.Size = new System.Drawing.Size(0x23, 0x15b);
            this.aCommandPanel.TabIndex = 0;
            this.aImportData.AllowFocus = false;
            this.aImportData.ImageIndex = 0x31;
            this.aImportData.ImageList = this.SmallResourcesImageList;
            this.aImportData.ImageLocation = ImageLocation.MiddleCenter;
            this.aImportData.Location = new System.Drawing.Point(4, 0xe5);
            this.aImportData.Name = "aImportData";
            this.aImportData.Size = new System.Drawing.Size(0x1a, 0x1a);
            this.aImportData.TabIndex = 7;
            this.aImportData.TabStop = false;
            this.aImportData.ToolTip = "Import Data";
            this.aImportData.Click += new EventHandler(this.aImportData_Click);
            this.aBlank.AllowFocus = false;
            this.aBlank.ImageIndex = 8;
            this.aBlank.ImageList = this.SmallResourcesImageList;
            this.aBlank.ImageLocation = ImageLocation.MiddleCenter;
            this.aBlank.Location = new System.Drawing.Point(4, 0xa5);
            this.aBlank.Name = "aBlank";
            this.aBlank.Size = new System.Drawing.Size(0x1a, 0x1a);
            this.aBlank.TabIndex = 5;
            this.aBlank.TabStop = false;
            this.aBlank.ToolTip = "Clear All";
            this.aBlank.Click += new EventHandler(this.aBlank_Click);
            this.aReload.AllowFocus = false;
            this.aReload.ImageIndex = 0x25;
            this.aReload.ImageList = this.SmallResourcesImageList;
            this.aReload.ImageLocation = ImageLocation.MiddleCenter;
            this.aReload.Location = new System.Drawing.Point(4, 0xc5);
            this.aReload.Name = "aReload";
            this.aReload.Size = new System.Drawing.Size(0x1a, 0x1a);
            this.aReload.TabIndex = 6;
            this.aReload.TabStop = false;
            this.aReload.ToolTip = "Load Default Items";
            this.aReload.Click += new EventHandler(this.aReload_Click);
            this.aAdd.AllowFocus = false;
            this.aAdd.ImageIndex = 4;
            this.aAdd.ImageList = this.SmallResourcesImageList;
            this.aAdd.ImageLocation = ImageLocation.MiddleCenter;
            this.aAdd.Location = new System.Drawing.Point(4, 0x45);
            this.aAdd.Name = "aAdd";
            this.aAdd.Size = new System.Drawing.Size(0x1a, 0x1a);
            this.aAdd.TabIndex = 2;
            this.aAdd.TabStop = false;
            this.aAdd.ToolTip = "Add New";
            this.aAdd.Click += new EventHandler(this.aAdd_Click);
            this.aCopy.AllowFocus = false;
            this.aCopy.ImageIndex = 0x29;
            this.aCopy.ImageList = this.SmallResourcesImageList;
            this.aCopy.ImageLocation = ImageLocation.MiddleCenter;
            this.aCopy.Location = new System.Drawing.Point(4, 0x85);
            this.aCopy.Name = "aCopy";
            this.aCopy.Size = new System.Drawing.Size(0x1a, 0x1a);
            this.aCopy.TabIndex = 4;
            this.aCopy.TabStop = false;
            this.aCopy.ToolTip = "Copy";
            this.aCopy.Click += new EventHandler(this.aCopy_Click);
            this.aDelete.AllowFocus = false;
            this.aDelete.ImageIndex = 5;
            this.aDelete.ImageList = this.SmallResourcesImageList;
            this.aDelete.ImageLocation = ImageLocation.MiddleCenter;
            this.aDelete.Location = new System.Drawing.Point(4, 0x65);
            this.aDelete.Name = "aDelete";
            this.aDelete.Size = new System.Drawing.Size(0x1a, 0x1a);
            this.aDelete.TabIndex = 3;
            this.aDelete.TabStop = false;
            this.aDelete.ToolTip = "Delete";
            this.aDelete.Click += new EventHandler(this.aDelete_Click);
            this.aDown.AllowFocus = false;
            this.aDown.ImageIndex = 0x15;
            this.aDown.ImageList = this.SmallResourcesImageList;
            this.aDown.ImageLocation = ImageLocation.MiddleCenter;
            this.aDown.Location = new System.Drawing.Point(4, 0x25);
            this.aDown.Name = "aDown";
            this.aDown.Size = new System.Drawing.Size(0x1a, 0x1a);
            this.aDown.TabIndex = 1;
            this.aDown.TabStop = false;
            this.aDown.ToolTip = "Move Down";
            this.aDown.Click += new EventHandler(this.aDown_Click);
            this.aUp.AllowFocus = false;
            this.aUp.ImageIndex = 20;
            this.aUp.ImageList = this.SmallResourcesImageList;
            this.aUp.ImageLocation = ImageLocation.MiddleCenter;
            this.aUp.Location = new System.Drawing.Point(4, 5);
            this.aUp.Name = "aUp";
            this.aUp.Size = new System.Drawing.Size(0x1a, 0x1a);
            this.aUp.TabIndex = 0;
            this.aUp.TabStop = false;
            this.aUp.ToolTip = "Move Up";
            this.aUp.Click += new EventHandler(this.aUp_Click);
            this.aMainPanel.Controls.Add(this.aItemList);
            this.aMainPanel.Controls.Add(this.aCard);
            this.aMainPanel.Dock = DockStyle.Fill;
            this.aMainPanel.Location = new System.Drawing.Point(0x23, 0);
            this.aMainPanel.Name = "aMainPanel";
            this.aMainPanel.Size = new System.Drawing.Size(0x13b, 0x15b);
            this.aMainPanel.TabIndex = 1;
            this.aItemList.Dock = DockStyle.Fill;
            this.aItemList.ImageList = this.aItemImageList;
            this.aItemList.ItemHeight = 0x22;
            this.aItemList.Location = new System.Drawing.Point(2, 2);
            this.aItemList.Name = "aItemList";
            this.aItemList.Size = new System.Drawing.Size(0x137, 0xcb);
            this.aItemList.TabIndex = 0;
            this.aItemList.SelectedIndexChanged += new EventHandler(this.aImageList_SelectedIndexChanged);
            this.aItemImageList.ImageSize = new System.Drawing.Size(0x26, 20);
            this.aItemImageList.ImageStream = (ImageCollectionStreamer) manager.GetObject("aItemImageList.ImageStream");
            this.aItemImageList.SizeType = ResourcesImageList.ImageSizeType.Small;
            this.aItemImageList.TransparentColor = Color.Empty;
            this.aCard.BorderStyle = BorderStyles.NoBorder;
            this.aCard.Controls.Add(this.aLoadIcon);
            this.aCard.Controls.Add(this.aCode);
            this.aCard.Controls.Add(this.aClearImage);
            this.aCard.Controls.Add(this.aUseHatchBrush);
            this.aCard.Controls.Add(this.aHatchBrush);
            this.aCard.Controls.Add(this.aImage);
            this.aCard.Controls.Add(this.aColor);
            this.aCard.Controls.Add(this.aCaption);
            this.aCard.Controls.Add(this.aItemImage);
            this.aCard.Controls.Add(this.aItemHatchBrush);
            this.aCard.Controls.Add(this.aItemColor);
            this.aCard.Controls.Add(this.aItemCaption);
            this.aCard.Dock = DockStyle.Bottom;
            this.aCard.Location = new System.Drawing.Point(2, 0xcd);
            this.aCard.Name = "aCard";
            this.aCard.Size = new System.Drawing.Size(0x137, 140);
            this.aCard.TabIndex = 1;
            this.aCode.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.aCode.Location = new System.Drawing.Point(0xee, 13);
            this.aCode.Name = "aCode";
            this.aCode.Properties.MaxLength = 10;
            this.aCode.Size = new System.Drawing.Size(0x41, 20);
            this.aCode.TabIndex = 1;
            this.aCode.EditValueChanged += new EventHandler(this.aCode_EditValueChanged);
            this.aClearImage.AllowFocus = false;
            this.aClearImage.Location = new System.Drawing.Point(0xee, 0x62);
            this.aClearImage.Name = "aClearImage";
            this.aClearImage.Size = new System.Drawing.Size(0x41, 0x17);
            this.aClearImage.TabIndex = 6;
            this.aClearImage.TabStop = false;
            this.aClearImage.Text = "Clear";
            this.aClearImage.Click += new EventHandler(this.aClearImage_Click);
            this.aUseHatchBrush.Location = new System.Drawing.Point(0x58, 0x48);
            this.aUseHatchBrush.Name = "aUseHatchBrush";
            this.aUseHatchBrush.Properties.Caption = "";
            this.aUseHatchBrush.Size = new System.Drawing.Size(0x17, 0x13);
            this.aUseHatchBrush.TabIndex = 3;
            this.aUseHatchBrush.CheckedChanged += new EventHandler(this.aUseHatchBrush_CheckedChanged);
            this.aHatchBrush.Enabled = false;
            this.aHatchBrush.Location = new System.Drawing.Point(0x75, 0x47);
            this.aHatchBrush.Name = "aHatchBrush";
            this.aHatchBrush.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.aHatchBrush.Properties.SmallImages = this.aHatchBrushImageList;
            this.aHatchBrush.Size = new System.Drawing.Size(0x76, 20);
            this.aHatchBrush.TabIndex = 4;
            this.aHatchBrush.SelectedIndexChanged += new EventHandler(this.aHatchBrush_SelectedIndexChanged);
            this.aHatchBrushImageList.ImageSize = new System.Drawing.Size(0x20, 0x10);
            this.aHatchBrushImageList.ImageStream = (ImageCollectionStreamer) manager.GetObject("aHatchBrushImageList.ImageStream");
            this.aHatchBrushImageList.SizeType = ResourcesImageList.ImageSizeType.Small;
            this.aHatchBrushImageList.TransparentColor = Color.Empty;
            this.aImage.Enabled = false;
            this.aImage.Location = new System.Drawing.Point(90, 100);
            this.aImage.Name = "aImage";
            this.aImage.Properties.ActionButtonIndex = 1;
            this.aImage.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Glyph, "", -1, true, false, false, ImageLocation.MiddleCenter, null, new KeyShortcut(System.Windows.Forms.Keys.None), obj2, "", null, null, true), new EditorButton(ButtonPredefines.Combo) });
            this.aImage.Properties.NullText = "Internal Icons";
            this.aImage.Properties.SmallImages = this.aInternalImageList;
            this.aImage.Properties.Sorted = true;
            this.aImage.Size = new System.Drawing.Size(0x91, 20);
            this.aImage.TabIndex = 5;
            this.aImage.ButtonClick += new ButtonPressedEventHandler(this.aImage_ButtonClick);
            this.aImage.SelectedIndexChanged += new EventHandler(this.aImage_SelectedIndexChanged);
            this.aInternalImageList.ImageSize = new System.Drawing.Size(0x10, 0x10);
            this.aInternalImageList.ImageStream = (ImageCollectionStreamer) manager.GetObject("aInternalImageList.ImageStream");
            this.aInternalImageList.SizeType = ResourcesImageList.ImageSizeType.Small;
            this.aInternalImageList.TransparentColor = Color.Empty;
            this.aInternalImageList.Images.SetKeyName(0, "print");
            this.aInternalImageList.Images.SetKeyName(1, "private");
            this.aInternalImageList.Images.SetKeyName(2, "chart");
            this.aInternalImageList.Images.SetKeyName(3, "grid");
            this.aInternalImageList.Images.SetKeyName(4, "card");
            this.aInternalImageList.Images.SetKeyName(5, "grid_selected");
            this.aInternalImageList.Images.SetKeyName(6, "card_selected");
            this.aInternalImageList.Images.SetKeyName(7, "design");
            this.aInternalImageList.Images.SetKeyName(8, "view");
            this.aInternalImageList.Images.SetKeyName(9, "report");
            this.aInternalImageList.Images.SetKeyName(10, "trash_empty");
            this.aInternalImageList.Images.SetKeyName(11, "trash_full");
            this.aInternalImageList.Images.SetKeyName(12, "favorites");
            this.aInternalImageList.Images.SetKeyName(13, "shortcut");
            this.aInternalImageList.Images.SetKeyName(14, "setup");
            this.aInternalImageList.Images.SetKeyName(15, "app");
            this.aInternalImageList.Images.SetKeyName(0x10, "book");
            this.aInternalImageList.Images.SetKeyName(0x11, "info");
            this.aInternalImageList.Images.SetKeyName(0x12, "idea");
            this.aInternalImageList.Images.SetKeyName(0x13, "run_app");
            this.aInternalImageList.Images.SetKeyName(20, "question");
            this.aInternalImageList.Images.SetKeyName(0x15, "alert");
            this.aInternalImageList.Images.SetKeyName(0x16, "warning");
            this.aInternalImageList.Images.SetKeyName(0x17, "home");
            this.aInternalImageList.Images.SetKeyName(0x18, "internet");
            this.aInternalImageList.Images.SetKeyName(0x19, "check_internet");
            this.aInternalImageList.Images.SetKeyName(0x1a, "exchange");
            this.aInternalImageList.Images.SetKeyName(0x1b, "download");
            this.aInternalImageList.Images.SetKeyName(0x1c, "desktop");
            this.aInternalImageList.Images.SetKeyName(0x1d, "book_open");
            this.aInternalImageList.Images.SetKeyName(30, "note");
            this.aInternalImageList.Images.SetKeyName(0x1f, "bookmark");
            this.aInternalImageList.Images.SetKeyName(0x20, "table_private");
            this.aInternalImageList.Images.SetKeyName(0x21, "edit");
            this.aInternalImageList.Images.SetKeyName(0x22, "expression");
            this.aInternalImageList.Images.SetKeyName(0x23, "harddisk");
            this.aInternalImageList.Images.SetKeyName(0x24, "upload");
            this.aInternalImageList.Images.SetKeyName(0x25, "unpack");
            this.aInternalImageList.Images.SetKeyName(0x26, "mydoc");
            this.aInternalImageList.Images.SetKeyName(0x27, "child_table");
            this.aInternalImageList.Images.SetKeyName(40, "tag");
            this.aInternalImageList.Images.SetKeyName(0x29, "layout");
            this.aInternalImageList.Images.SetKeyName(0x2a, "indexer");
            this.aInternalImageList.Images.SetKeyName(0x2b, "image");
            this.aInternalImageList.Images.SetKeyName(0x2c, "open");
            this.aInternalImageList.Images.SetKeyName(0x2d, "key");
            this.aInternalImageList.Images.SetKeyName(0x2e, "mail_merge");
            this.aInternalImageList.Images.SetKeyName(0x2f, "send_mail");
            this.aInternalImageList.Images.SetKeyName(0x30, "write_mail");
            this.aInternalImageList.Images.SetKeyName(0x31, "import");
            this.aInternalImageList.Images.SetKeyName(50, "mail_print");
            this.aInternalImageList.Images.SetKeyName(0x33, "mail_save");
            this.aInternalImageList.Images.SetKeyName(0x34, "search");
            this.aInternalImageList.Images.SetKeyName(0x35, "barcode1");
            this.aInternalImageList.Images.SetKeyName(0x36, "book1");
            this.aInternalImageList.Images.SetKeyName(0x37, "book2");
            this.aInternalImageList.Images.SetKeyName(0x38, "book3");
            this.aInternalImageList.Images.SetKeyName(0x39, "book4");
            this.aInternalImageList.Images.SetKeyName(0x3a, "bookcase1");
            this.aInternalImageList.Images.SetKeyName(0x3b, "calculator1");
            this.aInternalImageList.Images.SetKeyName(60, "candy1");
            this.aInternalImageList.Images.SetKeyName(0x3d, "candy2");
            this.aInternalImageList.Images.SetKeyName(0x3e, "candy3");
            this.aInternalImageList.Images.SetKeyName(0x3f, "car1");
            this.aInternalImageList.Images.SetKeyName(0x40, "car2");
            this.aInternalImageList.Images.SetKeyName(0x41, "car3");
            this.aInternalImageList.Images.SetKeyName(0x42, "car4");
            this.aInternalImageList.Images.SetKeyName(0x43, "cash1");
            this.aInternalImageList.Images.SetKeyName(0x44, "chart1");
            this.aInternalImageList.Images.SetKeyName(0x45, "chart2");
            this.aInternalImageList.Images.SetKeyName(70, "chart3");
            this.aInternalImageList.Images.SetKeyName(0x47, "cinema1");
            this.aInternalImageList.Images.SetKeyName(0x48, "cinema2");
            this.aInternalImageList.Images.SetKeyName(0x49, "cinema3");
            this.aInternalImageList.Images.SetKeyName(0x4a, "cinema4");
            this.aInternalImageList.Images.SetKeyName(0x4b, "cinema5");
            this.aInternalImageList.Images.SetKeyName(0x4c, "design1");
            this.aInternalImageList.Images.SetKeyName(0x4d, "dinosaur1");
            this.aInternalImageList.Images.SetKeyName(0x4e, "dinosaur2");
            this.aInternalImageList.Images.SetKeyName(0x4f, "dinosaur3");
            this.aInternalImageList.Images.SetKeyName(80, "dinosaur4");
            this.aInternalImageList.Images.SetKeyName(0x51, "dinosaur5");
            this.aInternalImageList.Images.SetKeyName(0x52, "doc1");
            this.aInternalImageList.Images.SetKeyName(0x53, "doc2");
            this.aInternalImageList.Images.SetKeyName(0x54, "doc3");
            this.aInternalImageList.Images.SetKeyName(0x55, "doc4");
            this.aInternalImageList.Images.SetKeyName(0x56, "doc5");
            this.aInternalImageList.Images.SetKeyName(0x57, "drink1");
            this.aInternalImageList.Images.SetKeyName(0x58, "drink2");
            this.aInternalImageList.Images.SetKeyName(0x59, "drink3");
            this.aInternalImageList.Images.SetKeyName(90, "drink4");
            this.aInternalImageList.Images.SetKeyName(0x5b, "food1");
            this.aInternalImageList.Images.SetKeyName(0x5c, "food2");
            this.aInternalImageList.Images.SetKeyName(0x5d, "food3");
            this.aInternalImageList.Images.SetKeyName(0x5e, "food4");
            this.aInternalImageList.Images.SetKeyName(0x5f, "gift1");
            this.aInternalImageList.Images.SetKeyName(0x60, "holiday1");
            this.aInternalImageList.Images.SetKeyName(0x61, "holiday2");
            this.aInternalImageList.Images.SetKeyName(0x62, "holiday3");
            this.aInternalImageList.Images.SetKeyName(0x63, "holiday4");
            this.aInternalImageList.Images.SetKeyName(100, "home1");
            this.aInternalImageList.Images.SetKeyName(0x65, "home2");
            this.aInternalImageList.Images.SetKeyName(0x66, "image1");
            this.aInternalImageList.Images.SetKeyName(0x67, "invoice1");
            this.aInternalImageList.Images.SetKeyName(0x68, "money1");
            this.aInternalImageList.Images.SetKeyName(0x69, "money2");
            this.aInternalImageList.Images.SetKeyName(0x6a, "money3");
            this.aInternalImageList.Images.SetKeyName(0x6b, "save1");
            this.aInternalImageList.Images.SetKeyName(0x6c, "shop1");
            this.aInternalImageList.Images.SetKeyName(0x6d, "shopping1");
            this.aInternalImageList.Images.SetKeyName(110, "music1");
            this.aInternalImageList.Images.SetKeyName(0x6f, "music2");
            this.aInternalImageList.Images.SetKeyName(0x70, "people1");
            this.aInternalImageList.Images.SetKeyName(0x71, "people2");
            this.aInternalImageList.Images.SetKeyName(0x72, "people3");
            this.aInternalImageList.Images.SetKeyName(0x73, "people4");
            this.aInternalImageList.Images.SetKeyName(0x74, "people5");
            this.aInternalImageList.Images.SetKeyName(0x75, "people6");
            this.aInternalImageList.Images.SetKeyName(0x76, "card1");
            this.aInternalImageList.Images.SetKeyName(0x77, "calendar1");
            this.aInternalImageList.Images.SetKeyName(120, "calendar2");
            this.aInternalImageList.Images.SetKeyName(0x79, "time1");
            this.aColor.EditValue = Color.Empty;
            this.aColor.Enabled = false;
            this.aColor.Location = new System.Drawing.Point(90, 0x2a);
            this.aColor.Name = "aColor";
            this.aColor.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.aColor.Size = new System.Drawing.Size(0x91, 20);
            this.aColor.TabIndex = 2;
            this.aColor.EditValueChanged += new EventHandler(this.aColor_EditValueChanged);
            this.aCaption.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.aCaption.Enabled = false;
            this.aCaption.Location = new System.Drawing.Point(90, 13);
            this.aCaption.Name = "aCaption";
            this.aCaption.Size = new System.Drawing.Size(0x91, 20);
            this.aCaption.TabIndex = 0;
            this.aCaption.EditValueChanged += new EventHandler(this.aCaption_EditValueChanged);
            this.aItemImage.Location = new System.Drawing.Point(13, 0x67);
            this.aItemImage.Name = "aItemImage";
            this.aItemImage.Size = new System.Drawing.Size(0x25, 13);
            this.aItemImage.TabIndex = 0;
            this.aItemImage.Text = "Image :";
            this.aItemHatchBrush.Location = new System.Drawing.Point(13, 0x4a);
            this.aItemHatchBrush.Name = "aItemHatchBrush";
            this.aItemHatchBrush.Size = new System.Drawing.Size(0x41, 13);
            this.aItemHatchBrush.TabIndex = 0;
            this.aItemHatchBrush.Text = "Hatch Brush :";
            this.aItemColor.Location = new System.Drawing.Point(13, 0x2d);
            this.aItemColor.Name = "aItemColor";
            this.aItemColor.Size = new System.Drawing.Size(0x20, 13);
            this.aItemColor.TabIndex = 0;
            this.aItemColor.Text = "Color :";
            this.aItemCaption.Location = new System.Drawing.Point(13, 0x10);
            this.aItemCaption.Name = "aItemCaption";
            this.aItemCaption.Size = new System.Drawing.Size(0x2c, 13);
            this.aItemCaption.TabIndex = 0;
            this.aItemCaption.Text = "Caption :";
            this.aLoadIcon.AllowFocus = false;
            this.aLoadIcon.Location = new System.Drawing.Point(0xee, 0x45);
            this.aLoadIcon.Name = "aLoadIcon";
            this.aLoadIcon.Size = new System.Drawing.Size(0x41, 0x17);
            this.aLoadIcon.TabIndex = 7;
            this.aLoadIcon.TabStop = false;
            this.aLoadIcon.Text = "Load";
            this.aLoadIcon.Click += new EventHandler(this.aLoadIcon_Click);
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.Controls.Add(this.aMainPanel);
            base.Controls.Add(this.aCommandPanel);
            base.Name = "ScheduleColorCaptionItemControl";
            base.Size = new System.Drawing.Size(350, 0x15b);
            ((ISupportInitialize) this.SmallResourcesImageList).EndInit();
            ((ISupportInitialize) this.aCommandPanel).EndInit();
            this.aCommandPanel.ResumeLayout(false);
            ((ISupportInitialize) this.aMainPanel).EndInit();
            this.aMainPanel.ResumeLayout(false);
            ((ISupportInitialize) this.aItemList).EndInit();
            ((ISupportInitialize) this.aItemImageList).EndInit();
            ((ISupportInitialize) this.aCard).EndInit();
            this.aCard.ResumeLayout(false);
            this.aCard.PerformLayout();
            ((ISupportInitialize) this.aCode.Properties).EndInit();
            ((ISupportInitialize) this.aUseHatchBrush.Properties).EndInit();
            ((ISupportInitialize) this.aHatchBrush.Properties).EndInit();
            ((ISupportInitialize) this.aHatchBrushImageList).EndInit();
            ((ISupportInitialize) this.aImage.Properties).EndInit();
            ((ISupportInitialize) this.aInternalImageList).EndInit();
            ((ISupportInitialize) this.aColor.Properties).EndInit();
            ((ISupportInitialize) this.aCaption.Properties).EndInit();
            base.ResumeLayout(false);
        }
    }
}
