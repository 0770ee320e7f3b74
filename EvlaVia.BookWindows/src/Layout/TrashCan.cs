/*
 * A drop target that accepts drag items marked removable. It records each one by key, removes it
 * from its owning panel and repaints itself with a full or empty trash icon. The drag handlers and
 * Paint share the dictionary: its count picks the icon, and EmptyTrashCan clears it and repaints.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace EvlaVia.BookWindows.Layout
{
    public  partial class TrashCan : EvlaVia.BookWindows.Base.UserControl
    {
        /// <summary>
        /// Keyed by DragItem.Key, so dropping an item whose key is already present replaces the
        /// earlier entry and the count does not grow.
        /// </summary>
        private Dictionary<string, object> _TrashList = new Dictionary<string, object>();
        public TrashCan()
        {
            this.InitializeComponent();
        }

        private void TrashCan_Paint(object sender, PaintEventArgs e)
        {
            System.Drawing.Color color = Dev.Skin.GetSkinColor(DevExpress.Skins.CommonColors.Control);
            System.Drawing.Image img = null;
            if (_TrashList.Count > 0)
            {
                img = Properties.Resources.trash_full_32.ToBitmap();
            }
            else
            {
                img = Properties.Resources.trash_empty_32.ToBitmap();
            }
            // Centers the icon with integer division: in a 65x55 control a 32x32 image is drawn at
            // ((65-32)/2, (55-32)/2) = (16, 11).
            e.Graphics.DrawImage(img, (this.Width - img.Width) / 2, (this.Height - img.Height) / 2);
        }

        public void EmptyTrashCan()
        {
            _TrashList.Clear();
            // Invalidate forces a repaint so the icon switches back to empty.
            Invalidate(); 
        }

        private void TrashCan_DragOver(object sender, DragEventArgs e)
        {
            // Only DragItem data sets an effect here; for other data, or a null DragItem, Effect
            // is left unchanged.
            if (e.Data.GetDataPresent(typeof(DragItem)))
            {
                DragItem dragItem = e.Data.GetData(typeof(DragItem)) as DragItem;
                if (dragItem != null)
                {
                    if (dragItem.AllowRemove)
                    {
                        e.Effect = DragDropEffects.Move;
                    }
                    else
                    {
                        e.Effect = DragDropEffects.None;
                    }
                }
            }
        }

        private void TrashCan_DragDrop(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(typeof(DragItem)))
            {
                DragItem dragItem = e.Data.GetData(typeof(DragItem)) as DragItem;
                // AllowRemove is checked again because DragOver only sets the drag effect and does
                // not decide whether the drop is handled.
                if ((dragItem != null) && dragItem.AllowRemove)
                {
                    _TrashList[dragItem.Key] = dragItem;
                    // An item without an owning panel is still recorded; only the panel removal is
                    // skipped.
                    if (dragItem.OwnerDropPanel != null)
                    {
                        dragItem.OwnerDropPanel.RemoveItem(dragItem);
                    }
                    Invalidate();
                }
            }

        }

        private void TrashCan_MouseDown(object sender, MouseEventArgs e)
        {
            // Clicking the can moves focus to its containing form, if the control sits on one.
            if (this.FindForm() != null)
            {
                this.FindForm().Focus();
            }
        }
    }
}
