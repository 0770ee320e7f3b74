/*
 * Exposes a LayoutControlItem's caption, caption position and caption visibility through a
 * property-grid wrapper, passing each get and set straight to the wrapped item.
 */
using System.ComponentModel;

using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;

namespace EvlaVia.BookWindows.Layout
{
    public class LayoutItemCustom : BasePropertyGridObjectWrapper
    {
        /// <summary>
        /// The "as" cast yields null when the wrapped object is not a LayoutControlItem, so every
        /// property below would then throw NullReferenceException.
        /// </summary>
        protected LayoutControlItem Item { get { return base.WrappedObject as LayoutControlItem; } }

        [Description("Gets or sets the item's text")]
        public string Text
        {
            get { return Item.Text; }
            set { Item.Text = value; }
        }
        [Description("Gets or sets the position of the text region")]
        public Locations TextLocation
        {
            get { return Item.TextLocation; }
            set { Item.TextLocation = value; }
        }
        [Description("Gets or sets whether the text region is visible")]
        public bool TextVisible
        {
            get { return Item.TextVisible; }
            set { Item.TextVisible = value; }
        }

        public override BasePropertyGridObjectWrapper Clone()
        {
            return new LayoutItemCustom();
        }
    }
}
