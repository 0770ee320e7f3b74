/*
 * Hosts a flow panel of DragItem controls and accepts two kinds of drop: DragItem objects dragged
 * from elsewhere, and files from the shell. A dropped DragItem is cloned into this panel unless an
 * item with the same key, compared without case, is already here; each dropped file becomes a new
 * item holding a FileInfo and the file's icons. Items added here send their clicks to
 * OnDragItemClicked, which raises them again as this panel's DragItemClicked. While a drag moves
 * over the panel, the item under the pointer is flagged as drag-over, and the flag is cleared on
 * drop, on leave and on cancel.
 */
namespace EvlaVia.BookWindows.Layout
{
  using System;
  using System.Drawing;
  using System.Windows.Forms;
  using System.ComponentModel;
  using DevExpress.Utils;
  using System.Collections.Generic;
  using EvlaVia.BookWindows.Utils;
  using EvlaVia.BookWindows.General;

  /// <summary>
  /// Items live only in aMainFlowPanel.Controls, and the drag events are wired on the flow panel
  /// rather than on this control.
  /// </summary>
  public class DropPanel : EvlaVia.BookWindows.Base.UserControl
  {
    /// <summary> 
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.FlowLayoutPanel aMainFlowPanel;

    private DevExpress.Utils.ToolTipController aMainToolTip;
    /// <summary>
    /// Attached as a context menu only to items created by a drop, and only if it is set at the
    /// time of the drop.
    /// </summary>
    private DevExpress.XtraBars.PopupMenu _DragItemPopupMenu;
    /// <summary>
    /// When true, a DragItem from another form is refused, both in DragOver and again in DragDrop.
    /// </summary>
    private bool _AllowSameFormOnly;
    /// <summary>
    /// When true, a DragItem dropped here from another DropPanel is removed from that panel after
    /// the drop, so the drop acts as a move.
    /// </summary>
    private bool _MoveBetweenDropPanel;
    /// <summary>
    /// When false, DragOver and DragDrop refuse every drop, and the empty-panel text changes.
    /// </summary>
    private bool _DropEnabled = true;

    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose( bool disposing )
    {
      if( disposing && ( components != null ) )
      {
        components.Dispose();
      }
      base.Dispose( disposing );
    }

    #region Component Designer generated code
    /// <summary> 
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      this.aMainFlowPanel = new System.Windows.Forms.FlowLayoutPanel();
      this.aMainToolTip = new DevExpress.Utils.ToolTipController(this.components);
      this.SuspendLayout();
      // 
      // aMainFlowPanel
      // 
      this.aMainFlowPanel.AllowDrop = true;
      this.aMainFlowPanel.BackColor = System.Drawing.Color.Transparent;
      this.aMainFlowPanel.Dock = System.Windows.Forms.DockStyle.Fill;
      this.aMainFlowPanel.Location = new System.Drawing.Point(0, 5);
      this.aMainFlowPanel.Name = "aMainFlowPanel";
      this.aMainFlowPanel.Size = new System.Drawing.Size(529, 397);
      this.aMainFlowPanel.TabIndex = 0;
      this.aMainFlowPanel.QueryContinueDrag += new System.Windows.Forms.QueryContinueDragEventHandler(this.aMainFlowPanel_QueryContinueDrag);
      this.aMainFlowPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.aMainFlowPanel_Paint);
      this.aMainFlowPanel.DragOver += new System.Windows.Forms.DragEventHandler(this.aMainFlowPanel_DragOver);
      this.aMainFlowPanel.ControlAdded += new System.Windows.Forms.ControlEventHandler(this.aMainFlowPanel_ControlAdded);
      this.aMainFlowPanel.DragDrop += new System.Windows.Forms.DragEventHandler(this.aMainFlowPanel_DragDrop);
      this.aMainFlowPanel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.aMainFlowPanel_MouseDown);
      this.aMainFlowPanel.Resize += new System.EventHandler(this.aMainFlowPanel_Resize);
      this.aMainFlowPanel.DragLeave += new System.EventHandler(this.aMainFlowPanel_DragLeave);
      this.aMainFlowPanel.DragEnter += new System.Windows.Forms.DragEventHandler(this.aMainFlowPanel_DragEnter);
      this.aMainFlowPanel.ControlRemoved += new System.Windows.Forms.ControlEventHandler(this.aMainFlowPanel_ControlRemoved);
      // 
      // aMainToolTip
      // 
      this.aMainToolTip.AutoPopDelay = 2000;
      // 
      // DropPanel
      // 
      this.AllowDrop = true;
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.Controls.Add(this.aMainFlowPanel);
      this.Name = "DropPanel";
      this.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
      this.Size = new System.Drawing.Size(529, 402);
      this.ResumeLayout(false);

    }
    #endregion

    #region Defines
    [Browsable(true)]
    [Category("Book.General")]
    public event System.EventHandler<DragItem.DragItemClickedArgs> DragItemClicked = delegate(object sender, DragItem.DragItemClickedArgs e) { };
    [Browsable(true)]
    [Category("Book.General")]
    public event System.EventHandler DragItemDropped = delegate(object sender, EventArgs e) { };
    #endregion

    #region Property
    [Browsable(true)]
    [Category("Book.General")]
    public DevExpress.XtraBars.PopupMenu DragItemPopupMenu
    {
      get { return _DragItemPopupMenu; }
      set
      {
        _DragItemPopupMenu = value;
      }
    }

    [Browsable(true)]
    [Category("Book.General")]
    public bool AllowSameFormOnly
    {
      get { return _AllowSameFormOnly; }
      set
      {
        _AllowSameFormOnly = value;
      }
    }

    [Browsable(true)]
    [Category("Book.General")]
    public bool DropEnabled
    {
      get { return _DropEnabled; }
      set
      {
        _DropEnabled = value;
      }
    }

    [Browsable(true)]
    [Category("Book.General")]
    public bool MoveBetweenDropPanel
    {
      get { return _MoveBetweenDropPanel; }
      set
      {
        _MoveBetweenDropPanel = value;
      }
    }
    #endregion

    #region Function
    public DropPanel()
    {
      // This call is required by the Windows.Forms Designer.
      InitializeComponent();
      // Turns off ResizeRedraw, so a resize does not repaint the whole control.
      this.SetStyle(System.Windows.Forms.ControlStyles.ResizeRedraw, false);
    }

    public void AddItem(DragItem pItem)
    {
      pItem.OwnerDropPanel = this;
      pItem.DragItemClicked += new EventHandler<DragItem.DragItemClickedArgs>(OnDragItemClicked);
      aMainToolTip.SetToolTip(pItem, pItem.Hint);
      aMainFlowPanel.Controls.Add(pItem);
      // Passes true, so the tooltip is set on pItem itself without a lookup by key.
      RefreshDragItemHint(pItem, true);
    }

    public void RemoveItem(DragItem pItem)
    {
      // The lookup is by key, so this removes the panel's own item with that key even when pItem
      // is another instance, such as the source of a clone.
      DragItem lfind = FindItem(pItem);
      if (lfind != null)
      {
        lfind.DragItemClicked -= new EventHandler<DragItem.DragItemClickedArgs>(OnDragItemClicked);
        aMainToolTip.SetToolTip(pItem, null);
        aMainFlowPanel.Controls.Remove(lfind);
      }
    }

    public void RemoveItem(string pKey)
    {
      DragItem lfind = FindItem(pKey);
      if (lfind != null)
      {
        lfind.DragItemClicked -= new EventHandler<DragItem.DragItemClickedArgs>(OnDragItemClicked);
        aMainToolTip.SetToolTip(lfind, null);
        aMainFlowPanel.Controls.Remove(lfind);
      }
    }

    public void ClearAllItems()
    {
      // Always takes the control at index 0, because each removal moves the rest down.
      while (aMainFlowPanel.Controls.Count > 0)
      {
        DragItem lItem = aMainFlowPanel.Controls[0] as DragItem;
        if (lItem != null)
        {
          lItem.DragItemClicked -= new EventHandler<DragItem.DragItemClickedArgs>(OnDragItemClicked);
          aMainToolTip.SetToolTip(lItem, null);
          aMainFlowPanel.Controls.Remove(lItem);
        }
      }
    }

    public DragItem FindItem(string pKey)
    {
      foreach (Control lControl in aMainFlowPanel.Controls)
      {
        DragItem lItem = lControl as DragItem;
        if (lItem != null)
        {
          // Compares without case, so "Report.PDF" matches "report.pdf"; the first match in
          // display order wins, and null is returned when nothing matches.
          if (string.Compare(lItem.Key, pKey, true) == 0)
          {
            return lItem;
          }
        }
      }
      return null;
    }

    public DragItem FindItem(DragItem pItem)
    {
      foreach (Control lControl in aMainFlowPanel.Controls)
      {
        DragItem lItem = lControl as DragItem;
        if (lItem != null)
        {
          if (string.Compare(lItem.Key, pItem.Key, true) == 0)
          {
            return lItem;
          }
        }
      }
      return null;
    }

    /// <summary>
    /// Sets IsMouseDragOver to true only on pDragItem and to false on every other item; null clears
    /// the flag on all of them.
    /// </summary>
    private void RefreshDragItem(DragItem pDragItem)
    {
      foreach (Control lControl in aMainFlowPanel.Controls)
      {
        if (lControl is DragItem)
        {
          DragItem lItem = lControl as DragItem;
          if (pDragItem == null)
          {
            lItem.IsMouseDragOver = false;
          }
          else
          {
            lItem.IsMouseDragOver = lItem == pDragItem;
          }
        }
      }
    }

    public void RefreshDragItemHint(DragItem pDragItem, bool pNoFind)
    {
      DragItem lItem = pDragItem;
      if (!pNoFind)
      {
        // With pNoFind false, the panel's own item with the same key gets the tooltip, not the
        // instance passed in.
        lItem = FindItem(pDragItem);
      }
      if (lItem != null)
      {
        string lHint = lItem.Hint;
        foreach (DragItem.DragItemParameter lParameter in lItem.Parameters)
        {
          // The first parameter named "hint", in any case, overrides Hint; a null or empty value
          // falls back to Hint. The cast requires Value to be a string or null.
          if (string.Compare(lParameter.Name, "hint", true) == 0)
          {
            lHint = (string)lParameter.Value;
            break;
          }
        }
        aMainToolTip.SetToolTip(lItem, string.IsNullOrEmpty(lHint) ? lItem.Hint : lHint);
      }
    }
    #endregion

    #region Events
    private void aMainFlowPanel_DragOver(object sender, System.Windows.Forms.DragEventArgs e)
    {
      if (!DropEnabled)
      {
        e.Effect = DragDropEffects.None;
        return;
      }

      // e.X and e.Y are screen coordinates; RectangleToClient turns them into flow-panel
      // coordinates, and only the location is used.
      Rectangle rect = aMainFlowPanel.RectangleToClient(new Rectangle(new Point(e.X, e.Y), new Size(1, 1)));
      Control lControl = aMainFlowPanel.GetChildAtPoint(rect.Location);
      // A non-DragItem child or empty space yields null, which clears every highlight.
      RefreshDragItem(lControl as DragItem);
      // DragItem data is checked before file data, so when both are present the item path wins.
      if (e.Data.GetDataPresent(typeof(DragItem)))
      {
        DragItem lDragItem = e.Data.GetData(typeof(DragItem)) as DragItem;
        if (lDragItem != null)
        {
          if (AllowSameFormOnly)
          {
            if (this.FindForm() == lDragItem.FindForm())
            {
              e.Effect = System.Windows.Forms.DragDropEffects.Copy;
              return;
            }
            e.Effect = DragDropEffects.None;
            return;
          }
          // Copy is offered even for a move between panels, because the source is removed by this
          // panel's own code and not by the drag effect.
          e.Effect = System.Windows.Forms.DragDropEffects.Copy;
        }
      }
      else if (e.Data.GetDataPresent(DataFormats.FileDrop))
      {
        string[] lFilePaths = e.Data.GetData(DataFormats.FileDrop) as string[];
        // A file drop with at least one path gets Copy; otherwise the effect is left unchanged.
        if (lFilePaths.Length > 0)
        {
          e.Effect = System.Windows.Forms.DragDropEffects.Copy;
        }
      }
    }

    private void aMainFlowPanel_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
    {
      if (!DropEnabled)
      {
        e.Effect = DragDropEffects.None;
        return;
      }

      Rectangle rect = aMainFlowPanel.RectangleToClient(new Rectangle(new Point(e.X, e.Y), new Size(1, 1)));
      Control lControl = aMainFlowPanel.GetChildAtPoint(rect.Location);

      RefreshDragItem(null);
      if (e.Data.GetDataPresent(typeof(DragItem)))
      {
        DragItem lDragItem = e.Data.GetData(typeof(DragItem)) as DragItem;
        if (lDragItem != null)
        {
          // An item with the same key already here is not cloned but only moved; dragging an item
          // within this panel finds itself, so the drop reorders it.
          DragItem lItem = FindItem(lDragItem);
          if (lItem == null)
          {
            if (AllowSameFormOnly)
            {
              if (this.FindForm() != lDragItem.FindForm())
              {
                return;
              }
            }
            // A clone is added so the source stays in its own panel unless MoveBetweenDropPanel
            // removes it below.
            lItem = lDragItem.Clone() as DragItem;
            lItem.DragItemClicked += new EventHandler<DragItem.DragItemClickedArgs>(OnDragItemClicked);
            lItem.AllowRemove = true;
            lItem.ShowMode = DragItem.ImageShowMode.LargeImage;
            lItem.OwnerDropPanel = this;
            aMainFlowPanel.Controls.Add(lItem);
            lItem.RefreshLayout();
            if (DragItemPopupMenu != null)
            {
              DragItemPopupMenu.Manager.SetPopupContextMenu(lItem, DragItemPopupMenu);
            }
          }
          if (lControl != null)
          {
            // Puts the item at the index of the control under the pointer and shifts that control
            // after it; a drop on empty space leaves a new item at the end and an existing one
            // where it was.
            aMainFlowPanel.Controls.SetChildIndex(lItem, aMainFlowPanel.Controls.GetChildIndex(lControl));
          }
          // Raised for every accepted DragItem drop, including a reorder, before the source panel
          // removes its copy; file drops do not raise it.
          DragItemDropped(this, new EventArgs());
          if (lDragItem.OwnerDropPanel != null && lDragItem.OwnerDropPanel != this)
          {
            if (MoveBetweenDropPanel)
            {
              lDragItem.OwnerDropPanel.RemoveItem(lDragItem);
            }
          }
        }
      }
      else if (e.Data.GetDataPresent(DataFormats.FileDrop))
      {
        string[] lFilePaths = e.Data.GetData(DataFormats.FileDrop) as string[];
        foreach (string str in lFilePaths)
        {
          // A temporary item keyed by the path is used for the lookup and becomes the new item
          // when no match is found.
          DragItem udragItem = new DragItem();
          udragItem.Key = str;
          DragItem lItem = FindItem(udragItem);
          if (lItem == null)
          {
            System.Drawing.Icon lIcon;
            // The FileIcon is disposed once both bitmaps exist; a null large icon falls back to
            // the small one.
            using (FileIcon lFileIcon = new FileIcon(str))
            {
              udragItem.SmallImage = lFileIcon.GetSmallIcon().ToBitmap();

              lIcon = lFileIcon.GetLargeIcon();
              if (lIcon != null)
              {
                udragItem.LargeImage = lIcon.ToBitmap();
              }
              else
              {
                udragItem.LargeImage = lFileIcon.GetSmallIcon().ToBitmap();
              }
            }
            udragItem.DragItemClicked += new EventHandler<DragItem.DragItemClickedArgs>(OnDragItemClicked);
            udragItem.AllowRemove = true;
            udragItem.AllowDrag = true;
            udragItem.Hint = str;
            udragItem.Cursor = Cursors.Hand;
            udragItem.ShowMode = DragItem.ImageShowMode.LargeImage;
            udragItem.OwnerDropPanel = this;
            udragItem.Data = new FileInfo(str);
            aMainFlowPanel.Controls.Add(udragItem);
            udragItem.RefreshLayout();
            if (DragItemPopupMenu != null)
            {
              DragItemPopupMenu.Manager.SetPopupContextMenu(udragItem, DragItemPopupMenu);
            }
          }
          else
          {
            udragItem = lItem;
          }
          if (lControl != null)
          {
            // Each file goes to the current index of the target control, which shifts on each
            // insert: dropping A and B on X at index 2 puts A at 2 and B at 3, giving A, B, X.
            aMainFlowPanel.Controls.SetChildIndex(udragItem, aMainFlowPanel.Controls.GetChildIndex(lControl));
          }
        }
      }
      // Repaints this control and its children.
      Invalidate(true);
    }

    public void OnDragItemClicked(object sender, DragItem.DragItemClickedArgs e)
    {
      // The clicked item is passed in the arguments, and this panel becomes the sender.
      DragItemClicked(this, new DragItem.DragItemClickedArgs(sender as DragItem, e.Key, e.Data));
    }
    private void aMainFlowPanel_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
    {
      // The hint text is drawn only while the panel is empty; ControlAdded and ControlRemoved
      // invalidate, so it appears and disappears as items change.
      if (aMainFlowPanel.Controls.Count <= 0)
      {
        string str = "Drag item here to make the shortcut";
        if (!DropEnabled)
        {
          str = "[No Files Found]";
        }

        StringFormat format = new StringFormat();
        format.Alignment = StringAlignment.Center;
        format.LineAlignment = StringAlignment.Center;

        // Centred over this control's full Width and Height.
        e.Graphics.DrawString(str, Font, new SolidBrush(ForeColor), new RectangleF(new PointF(0, 0), new SizeF(Width, Height)), format);
      }
    }

    private void aMainFlowPanel_ControlAdded(object sender, System.Windows.Forms.ControlEventArgs e)
    {
      Invalidate(true);
    }

    private void aMainFlowPanel_ControlRemoved(object sender, System.Windows.Forms.ControlEventArgs e)
    {
      Invalidate(true);
    }

    private void aMainFlowPanel_Resize(object sender, System.EventArgs e)
    {
    }

    public List<DragItem> GetDragItemList()
    {
      // Returns a new list in display order, so changing it does not change the panel.
      List<DragItem> lResult = new List<DragItem>();
      foreach (Control lControl in aMainFlowPanel.Controls)
      {
        if (lControl is DragItem)
        {
          lResult.Add(lControl as DragItem);
        }
      }
      return lResult;
    }

    private void aMainFlowPanel_MouseDown(object sender, MouseEventArgs e)
    {
      // A click on the panel's empty space gives focus to the containing form.
      if (this.FindForm() != null)
      {
        this.FindForm().Focus();
      }
    }

    private void aMainFlowPanel_DragEnter(object sender, DragEventArgs e)
    {
    }

    private void aMainFlowPanel_DragLeave(object sender, EventArgs e)
    {
      RefreshDragItem(null);
    }

    private void aMainFlowPanel_QueryContinueDrag(object sender, QueryContinueDragEventArgs e)
    {
      // Cancelling, for example with Esc, clears the highlight; DragDrop and DragLeave clear it in
      // the other cases.
      if (e.Action == DragAction.Cancel)
      {
        RefreshDragItem(null);
      }
    }
    #endregion
  }
}
