/*
 * Edits a list of color-caption items. The upper list box shows each item with a generated
 * thumbnail, and the editors below show the selected item's caption, code, color, hatch style and
 * image. Selecting a row copies the item into the editors through RefreshtItem while _Loading is
 * set; editing a field afterwards writes the values back through UpdateItem and redraws that row's
 * thumbnail. Thumbnails are bitmaps in SmallImageCollection, found through each row's ImageIndex.
 * A separate list of default items can be loaded as rows, or can lend its styles in turn to items
 * being added.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using static EvlaVia.BookWindows.Plugin.Schedule.ScheduleObject;
using System.Drawing.Drawing2D;
using System.Drawing;
using DevExpress.XtraEditors.Controls;
using EvlaVia.BookWindows.DevControl;
using DevExpress.XtraEditors.Repository;
using EvlaVia.BookWindows.Base;
using DevExpress.XtraEditors;

namespace EvlaVia.BookWindows.Plugin.Schedule
{
  public partial class ScheduleColorCaptionItemControl : BaseThreadUserControl
  {
      /// <summary>
      /// Pool of preset styles. GetDefault cycles through it, and SetDefaultItems replaces it by
      /// reference.
      /// </summary>
      List<ScheduleObject.ColorCaptionItem> _DefaultItems = new List<ScheduleObject.ColorCaptionItem>();

      /// <summary>
      /// True while the control fills editors itself, so the change handlers skip writing
      /// half-loaded values back into the selected item.
      /// </summary>
      bool _Loading = false;
      /// <summary>
      /// Image that UpdateItem stores on the selected item. It is set when a row is selected and
      /// when an image is picked.
      /// </summary>
      Image _LastImage = null;
      /// <summary>
      /// Position of the next default that GetDefault will return.
      /// </summary>
      int _ColorIndex = 0;
      public event EventHandler<InternalImageComboBox.ImageSelectedArgs> ImageSelected = delegate { };
      /// <summary>
      /// Returns the defaults in turn and wraps to zero. With three defaults, successive calls
      /// return indexes 0, 1, 2, 0. With an empty list the indexer throws.
      /// </summary>
      ScheduleObject.ColorCaptionItem GetDefault()
      {
          if (_ColorIndex >= _DefaultItems.Count)
              _ColorIndex = 0;
          return _DefaultItems[_ColorIndex++];
      }
    /// <summary>
    /// The hatch combo must be filled after InitializeComponent creates it. RefreshtItem then finds
    /// no selection, so it clears and disables the editors.
    /// </summary>
    public ScheduleColorCaptionItemControl()
    {
      InitializeComponent();
      LoadHatchBrushList();
      RefreshtItem();
    }

    public void LoadIcon(string pPath)
    {
      aInternalImage.LoadIcon(pPath);
    }

    public void ShowButton()
    {
      aInternalImage.ShowButton();
    }
    /// <summary>
    /// Adds one combo entry per HatchStyle name, with a black-on-white preview 16 pixels high and
    /// as wide as the image list's size. The entry's value is the enum name, which RefreshtItem and
    /// UpdateItem later match and parse.
    /// </summary>
    void LoadHatchBrushList()
    {
      var _Names = Enum.GetNames(typeof(HatchStyle));
      foreach (string _BrushName in _Names)
      {
        Size _Size = aHatchBrushImageList.ImageSize;
        Bitmap _Image = new Bitmap(_Size.Width, 16);
        using (Graphics _Gra = Graphics.FromImage(_Image))
        {
          _Gra.Clear(Color.White);
          HatchBrush _HatchBrush = new HatchBrush((HatchStyle)Enum.Parse(typeof(HatchStyle), _BrushName), Color.Black, Color.White);
          _Gra.FillRectangle(_HatchBrush, new Rectangle(0, 0, _Image.Width, _Image.Height));

        }
        aHatchBrush.Properties.Items.Add(new ImageComboBoxItem(_BrushName, aHatchBrushImageList.Images.Add(_Image)));


      }
      aHatchBrush.Properties.Sorted = true;
    }
    /// <summary>
    /// With pUseDefaultColor, the color, hatch flag and hatch style are overwritten from the next
    /// default, and the caption, code and image are kept. RedrawItem builds the row's thumbnail.
    /// </summary>
    public int AddItem(ScheduleObject.ColorCaptionItem pItem, bool pFocuseItem = false, bool pUseDefaultColor = false)
    {
        if (pUseDefaultColor)
        {
            ColorCaptionItem _Default = GetDefault(); 
            pItem.Color = _Default.Color;
            pItem.UseHatchStyle = _Default.UseHatchStyle;
            pItem.HatchStyle = _Default.HatchStyle;
        }

      int _Index = aList.Items.Add(pItem);
      RedrawItem(aList.Items[_Index]);
      if (pFocuseItem) aList.SelectedIndex = _Index;
      aInternalImage.SelectedIndex = -1;
      return _Index;
    }
    /// <summary>
    /// Returns null at once for zero or negative keys. Otherwise it returns the first row whose
    /// value matches both keys.
    /// </summary>
    public ScheduleObject.ColorCaptionItem FindItem(int pTableIndex, long pDataAutoID)
    {
        if (pTableIndex <= 0 || pDataAutoID <= 0) return null;
        var _Data = aList.Items.Cast<ImageListBoxItem>().Where(_Item => ((ColorCaptionItem)(_Item.Value)).TableIndex == pTableIndex && ((ColorCaptionItem)(_Item.Value)).DataAutoID == pDataAutoID).Select(_Item => _Item.Value);
        if (_Data.Count() > 0)
        {
            return _Data.First() as ColorCaptionItem;
        }
        return null;
    }
    /// <summary>
    /// Disposes the thumbnails before clearing their collection. The rows are removed first, so no
    /// row keeps a stale ImageIndex.
    /// </summary>
    public void ClearAll()
    {
      aList.Items.Clear();
      foreach (Image T in SmallImageCollection.Images)
        T.Dispose();

      SmallImageCollection.Images.Clear();
    }
    /// <summary>
    /// Keeps the selection at the deleted position where possible. With five rows, deleting index 4
    /// selects the new last row, index 3. Deleting index 1 selects the row that moved into index 1.
    /// </summary>
    public void DeleteItem()
    {
        if (aList.SelectedItem == null) return;
        int _LastID = aList.SelectedIndex;
        aList.Items.Remove(aList.SelectedItem);
        if (aList.Items.Count == 1)
        {
            aList.SelectedIndex = 0;
        }
        else if (_LastID >= aList.Items.Count)
        {
            aList.SelectedIndex = aList.Items.Count - 1;
        }
        else
        {
            aList.SelectedIndex = _LastID;
        }
    }
    /// <summary>
    /// Moves the selected row up one place by removing and reinserting it, then reselects it.
    /// BeginUpdate and EndUpdate batch the list's repaint.
    /// </summary>
    public void MoveUp()
    {
        if (aList.SelectedItem == null) return;
        int _LastID = aList.SelectedIndex;
        if (_LastID > 0)
        {
            _Loading = true;
            ImageListBoxItem _Item = aList.SelectedItem as ImageListBoxItem;
            ColorCaptionItem _Value = _Item.Value as ColorCaptionItem;
            aList.BeginUpdate();

            aList.Items.Remove(_Item);
            aList.Items.Insert(_LastID - 1, _Item);
            aList.SelectedIndex = _LastID - 1;
            aList.EndUpdate();
            _Loading = false;
        }
        
    }
    /// <summary>
    /// Mirrors MoveUp. The last row, at Count-1, cannot move down.
    /// </summary>
    public void MoveDown()
    {
        if (aList.SelectedItem == null) return;
        int _LastID = aList.SelectedIndex;
        if (_LastID < aList.Items.Count-1)
        {
            _Loading = true;
            ImageListBoxItem _Item = aList.SelectedItem as ImageListBoxItem;
            ColorCaptionItem _Value = _Item.Value as ColorCaptionItem;
            aList.BeginUpdate();

            aList.Items.Remove(_Item);
            aList.Items.Insert(_LastID + 1, _Item);
            aList.SelectedIndex = _LastID + 1;
            aList.EndUpdate();
            _Loading = false;
        }

    }
    /// <summary>
    /// Stores the caller's list itself, not a copy. _ColorIndex is not reset, and GetDefault wraps
    /// it if it now lies past the end.
    /// </summary>
    public void SetDefaultItems(List<ColorCaptionItem> pValue)
    {
        _DefaultItems = pValue;
    }
    /// <summary>
    /// Each default becomes a row with ImageIndex -1, so RedrawItem allocates its thumbnail. The
    /// rows hold the default objects themselves, so editing such a row changes the default entry.
    /// </summary>
    public void LoadDefaultItems()
    {
        foreach (ColorCaptionItem _Item in _DefaultItems)
        {
            int _Index = aList.Items.Add(new ImageListBoxItem(_Item, -1));
            RedrawItem(aList.Items[_Index]);

        }
    }
    /// <summary>
    /// Returns the item values in the list's current order, as a new list.
    /// </summary>
    public List<ColorCaptionItem> GetAllItems()
    {
        List<ColorCaptionItem> _List = new List<ColorCaptionItem>();
        foreach (ImageListBoxItem _Item in aList.Items)
        {
            _List.Add(_Item.Value as ColorCaptionItem);
        }
        return _List;
    }
    /// <summary>
    /// An ImageIndex of -1 or less means the row has no thumbnail yet. A bitmap of the collection's
    /// size is then appended and its index recorded; otherwise the existing bitmap is redrawn in
    /// place. A hatched item draws its color over white.
    /// </summary>
    void RedrawItem(ImageListBoxItem pItem)
    {
      Image _SourceBitmap = null;
      if (pItem.ImageIndex <= -1)
      {
        _SourceBitmap = new Bitmap(SmallImageCollection.ImageSize.Width, SmallImageCollection.ImageSize.Height);
        SmallImageCollection.AddImage(_SourceBitmap);
        pItem.ImageIndex = SmallImageCollection.Images.Count - 1;
      }
      else
      {
        _SourceBitmap = SmallImageCollection.Images[pItem.ImageIndex];
      }
      var _Value = pItem.Value as ScheduleObject.ColorCaptionItem;
      if (_Value.UseHatchStyle)
      {
          DrawColorImage(_Value.Color, _Value.Image, _SourceBitmap, new HatchBrush(_Value.HatchStyle, _Value.Color, Color.White));
      }
      else
      {
          DrawColorImage(_Value.Color, _Value.Image, _SourceBitmap, new SolidBrush(_Value.Color));
      }
    }
    /// <summary>
    /// Thumbnail layout: a 16x16 swatch with a black outline at (2,2) and the item image at (20,2).
    /// With the 38-pixel-wide thumbnail, the image ends at x=36. Color.Empty draws a white swatch
    /// and ignores pBrush.
    /// </summary>
    void DrawColorImage(Color pColor,Image pImage, Image pSourceBitmap, Brush pBrush)
    {
        using (Graphics g = Graphics.FromImage(pSourceBitmap))
        {
            int _Border = pSourceBitmap.Width / 2;
            g.Clear(Color.White);
            if (pColor != Color.Empty)
            {
                g.FillRectangle(pBrush, new Rectangle(2, 2, 16, 16));

                g.DrawRectangle(new Pen(Color.Black, 1), new Rectangle(2, 2, 16, 16));
            }
            else
            {
                g.FillRectangle(new SolidBrush(Color.White), new Rectangle(2, 2, 16, 16));

                g.DrawRectangle(new Pen(Color.Black, 1), new Rectangle(2, 2, 16, 16));
            }
            if (pImage != null)
            {
                g.DrawImage(pImage, new Rectangle(20, 2, 16, 16));
            }
        }

    }
    /// <summary>
    /// Copies every editor into the selected item. The hatch style changes only when a hatch entry
    /// is chosen, and is parsed from that entry's value.
    /// </summary>
    void UpdateItem()
    {
      if (aList.SelectedItem == null) return;

      ImageListBoxItem _Item = aList.SelectedItem as ImageListBoxItem;
      var _Value = _Item.Value as ScheduleObject.ColorCaptionItem;
      if (_Value != null)
      {
        _Value.Caption = aCaption.Text;
        _Value.Code = aShortCode.Text;
        _Value.UseHatchStyle = aUseHatchBrush.Checked;
        _Value.Color = aColor.Color;
        _Value.Image = _LastImage;
        if (aHatchBrush.SelectedItem != null)
          _Value.HatchStyle = (HatchStyle)Enum.Parse(typeof(HatchStyle), ((ImageComboBoxItem)(aHatchBrush.SelectedItem)).Value.ToString());
      }
      RedrawItem(_Item);
      aList.Refresh();
    }
    /// <summary>
    /// With no selected value, it clears and disables the editors. Otherwise it loads the item's
    /// values, finding the hatch entry by the style's name. The hatch combo's enabled state follows
    /// the checkbox through its CheckedChanged handler.
    /// </summary>
    void RefreshtItem()
    {
      DevExpress.XtraEditors.Controls.ImageListBoxItem _Item = aList.SelectedItem as ImageListBoxItem;
      ScheduleObject.ColorCaptionItem _Value = null;
      if (_Item != null)
      {
        _Value = _Item.Value as ScheduleObject.ColorCaptionItem;
      }
      if (_Value == null)
      {
        _LastImage = null;
        aCaption.Text = "";
        aUseHatchBrush.Checked = false;
        aHatchBrush.SelectedIndex = -1;
        aShortCode.Text = "";
        aColor.Color = Color.Empty;
        aInternalImage.SelectedIndex = -1;
        aCaption.Enabled = false;
        aUseHatchBrush.Enabled = false;
        aShortCode.Enabled = false;
        aColor.Enabled = false;
        aInternalImage.Enabled = false;
      }
      else
      {
        _LastImage = _Value.Image;
        aCaption.Text = _Value.Caption;
        aUseHatchBrush.Checked = _Value.UseHatchStyle;
        ImageComboBoxItem _FindResult = aHatchBrush.Properties.Items.GetItem(_Value.HatchStyle.ToString());
        aHatchBrush.SelectedItem =_FindResult;
        aShortCode.Text = _Value.Code;
        aColor.Color = _Value.Color;
        aCaption.Enabled = true;
        aCaption.Enabled = true;
        aUseHatchBrush.Enabled = true;
        aShortCode.Enabled = true;
        aColor.Enabled = true;
        aInternalImage.Enabled = true;
      }
    }
    /// <summary>
    /// _Loading keeps the editor assignments in RefreshtItem from triggering UpdateItem.
    /// </summary>
    private void aList_SelectedIndexChanged(object sender, EventArgs e)
    {
      _Loading = true;
      RefreshtItem();
      _Loading = false;
    }

    private void aUseHatchBrush_CheckedChanged(object sender, EventArgs e)
    {
      aHatchBrush.Enabled = aUseHatchBrush.Checked;
    }
    /// <summary>
    /// Shared by the caption, code, color, hatch checkbox and hatch combo editors.
    /// </summary>
    private void OnEditValueChanged(object sender, EventArgs e)
    {
      if (_Loading) return;
      UpdateItem();
    }

    /// <summary>
    /// Stores the picked small image on the selected item, then forwards the event to outside
    /// subscribers.
    /// </summary>
    private void aInternalImage_ImageSelected(object sender, InternalImageComboBox.ImageSelectedArgs e)
    {
      if (_Loading) return;
      _LastImage = e.SmallImage;
      UpdateItem();
      ImageSelected(this, e);
    }
  }
}
