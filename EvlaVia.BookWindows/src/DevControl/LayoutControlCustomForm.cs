using System.ComponentModel;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Customization;
using EvlaVia.BookWindows.Layout;

namespace EvlaVia.BookWindows.DevControl
{
    /// <summary>
    /// The customization form of the book's layout controls, with the property-grid wrappers that
    /// show only a layout element's caption (and, for items and groups, where and whether it shows).
    /// </summary>
    public class LayoutControlCustomForm : UserCustomizationForm
    {
        /// <summary>
        /// Shows a layout item's caption text, its place and its visibility.
        /// </summary>
        public class MyLayoutControlItemPropertyWrapper : LayoutItemCustom
        {
            /// <summary>Makes a wrapper of the same kind.</summary>
            public override BasePropertyGridObjectWrapper Clone()
            {
                return new MyLayoutControlItemPropertyWrapper();
            }
        }

        /// <summary>
        /// Shows a group's caption and whether it shows.
        /// </summary>
        public class MyLayoutControlGroupPropertyWrapper : MyBaseLayoutItem
        {
            /// <summary>Whether the caption shows.</summary>
            [Description("Gets or sets whether the group caption is visible")]
            public bool TextVisible
            {
                get { return Element.TextVisible; }
                set { Element.TextVisible = value; }
            }

            /// <summary>Makes a wrapper of the same kind.</summary>
            public override BasePropertyGridObjectWrapper Clone()
            {
                return new MyLayoutControlGroupPropertyWrapper();
            }
        }

        /// <summary>
        /// Shows a tabbed group's caption.
        /// </summary>
        public class MyLayoutTabbedControlGroupPropertyWrapper : MyBaseLayoutItem
        {
            /// <summary>Makes a wrapper of the same kind.</summary>
            public override BasePropertyGridObjectWrapper Clone()
            {
                return new MyLayoutTabbedControlGroupPropertyWrapper();
            }
        }

        /// <summary>
        /// Shows a layout element's caption only (labels, splitters, empty space, separators).
        /// </summary>
        public class MyBaseLayoutItem : BasePropertyGridObjectWrapper
        {
            /// <summary>The wrapped layout element.</summary>
            protected DevExpress.XtraLayout.BaseLayoutItem Element { get { return WrappedObject as DevExpress.XtraLayout.BaseLayoutItem; } }

            /// <summary>The caption text.</summary>
            [Description("Gets or sets the item's text")]
            public string Text
            {
                get { return Element.Text; }
                set { Element.Text = value; }
            }

            /// <summary>Makes a wrapper of the same kind.</summary>
            public override BasePropertyGridObjectWrapper Clone()
            {
                return new MyBaseLayoutItem();
            }
        }
    }
}
