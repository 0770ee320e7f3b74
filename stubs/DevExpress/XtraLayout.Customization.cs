// Stand-in for DevExpress XtraLayout.Customization (not served here): a customization window listing the layout's items and hidden items, with a property grid.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraLayout.Customization.Controls;

namespace DevExpress.XtraLayout.Customization
{
    /// <summary>The customization window of a layout control.</summary>
    public class CustomizationForm : Form
    {
        /// <summary>The item whose control is the property grid of the window.</summary>
        public LayoutControlItem propertyGridItem;

        public CustomizationForm()
        {
            Text = "Customization";
            FormBorderStyle = FormBorderStyle.SizableToolWindow;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Size = new System.Drawing.Size(350, 450);
            propertyGridItem = new LayoutControlItem { Name = "propertyGridItem" };
        }

        /// <summary>The layout control being customized.</summary>
        public LayoutControl OwnerControl { get; private set; }

        /// <summary>Binds the window to a layout control; builds the default content when the form has none of its own.</summary>
        internal void Attach(LayoutControl pOwner)
        {
            OwnerControl = pOwner;
            if (!Controls.OfType<Control>().Any(c => c is HiddenItemsList || c is LayoutTreeView || c is CustomizationPropertyGrid))
            {
                SplitContainer aSplit = new SplitContainer { Dock = DockStyle.Fill, Orientation = Orientation.Horizontal };
                aSplit.Panel1.Controls.Add(new LayoutTreeView { Dock = DockStyle.Fill });
                aSplit.Panel1.Controls.Add(new HiddenItemsList { Dock = DockStyle.Bottom, Height = 100 });
                if (pOwner.OptionsCustomizationForm.ShowPropertyGrid) aSplit.Panel2.Controls.Add(new CustomizationPropertyGrid { Dock = DockStyle.Fill });
                else aSplit.Panel2Collapsed = true;
                Controls.Add(aSplit);
                Controls.Add(new ButtonsPanel { Dock = DockStyle.Top, Height = 30 });
            }
            CustomizationPropertyGrid aGrid = FindAll<CustomizationPropertyGrid>(this).FirstOrDefault();
            propertyGridItem.Control = aGrid?.Grid ?? new PropertyGrid();
            foreach (ICustomizationPart aPart in FindAll<Control>(this).OfType<ICustomizationPart>()) aPart.Attach(pOwner);
        }

        internal static IEnumerable<T> FindAll<T>(Control pParent) where T : Control
        {
            foreach (Control aChild in pParent.Controls)
            {
                if (aChild is T) yield return (T)aChild;
                foreach (T aFound in FindAll<T>(aChild)) yield return aFound;
            }
        }
    }

    /// <summary>A customization window of the application's own design.</summary>
    public class UserCustomizationForm : CustomizationForm
    {
    }
}

namespace DevExpress.XtraLayout.Customization.Controls
{
    public enum TreeViewRoles { Default, LayoutTreeView, HiddenItemsList }

    /// <summary>A part of the customization window that follows the layout control.</summary>
    internal interface ICustomizationPart
    {
        void Attach(LayoutControl pOwner);
    }

    /// <summary>The hidden items; a double click puts one back into the layout.</summary>
    public class HiddenItemsList : ListBox, ICustomizationPart, System.ComponentModel.ISupportInitialize
    {
        private LayoutControl _Owner;
        public void BeginInit() { }
        public void EndInit() { }

        void ICustomizationPart.Attach(LayoutControl pOwner)
        {
            _Owner = pOwner;
            pOwner.Changed += (s, e) => Fill();
            Fill();
        }

        private void Fill()
        {
            if (IsDisposed) return;
            BeginUpdate();
            Items.Clear();
            foreach (BaseLayoutItem aItem in _Owner.HiddenItems) Items.Add(aItem);
            EndUpdate();
        }

        protected override void OnDoubleClick(EventArgs e)
        {
            base.OnDoubleClick(e);
            (SelectedItem as BaseLayoutItem)?.RestoreFromCustomization();
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (SelectedItem is BaseLayoutItem) _Owner?.SelectItem((BaseLayoutItem)SelectedItem);
        }
    }

    /// <summary>The item tree of the layout; selecting a node selects the item.</summary>
    public class LayoutTreeView : TreeView, ICustomizationPart
    {
        private LayoutControl _Owner;
        public TreeViewRoles Role { get; set; }
        public bool ShowHiddenItemsInTreeView { get; set; }

        void ICustomizationPart.Attach(LayoutControl pOwner)
        {
            _Owner = pOwner;
            HideSelection = false;
            pOwner.Changed += (s, e) => Fill();
            Fill();
        }

        private void Fill()
        {
            if (IsDisposed || _Owner.Root == null) return;
            BeginUpdate();
            Nodes.Clear();
            Nodes.Add(NodeOf(_Owner.Root));
            if (ShowHiddenItemsInTreeView && _Owner.HiddenItems.Count > 0)
            {
                TreeNode aHidden = Nodes.Add("Hidden Items");
                foreach (BaseLayoutItem aItem in _Owner.HiddenItems) aHidden.Nodes.Add(NodeOf(aItem));
            }
            ExpandAll();
            EndUpdate();
        }

        private static TreeNode NodeOf(BaseLayoutItem pItem)
        {
            TreeNode aNode = new TreeNode(pItem.ToString()) { Tag = pItem };
            IEnumerable<BaseLayoutItem> aChildren = pItem is TabbedGroup ? ((TabbedGroup)pItem).TabPages : pItem is LayoutGroup ? ((LayoutGroup)pItem).Items : Enumerable.Empty<BaseLayoutItem>();
            foreach (BaseLayoutItem aChild in aChildren) aNode.Nodes.Add(NodeOf(aChild));
            return aNode;
        }

        protected override void OnAfterSelect(TreeViewEventArgs e)
        {
            base.OnAfterSelect(e);
            if (e.Node.Tag is BaseLayoutItem) _Owner?.SelectItem((BaseLayoutItem)e.Node.Tag);
        }
    }

    /// <summary>The property grid of the selected item.</summary>
    public class CustomizationPropertyGrid : UserControl, ICustomizationPart
    {
        internal readonly PropertyGrid Grid = new PropertyGrid { Dock = DockStyle.Fill, ToolbarVisible = false };

        public CustomizationPropertyGrid() { Controls.Add(Grid); }

        void ICustomizationPart.Attach(LayoutControl pOwner)
        {
            pOwner.ItemSelectionChanged += (s, e) =>
            {
                if (!IsDisposed) Grid.SelectedObject = pOwner.PropertyObject(pOwner.SelectedItem);
            };
            Grid.PropertyValueChanged += (s, e) => pOwner.Refresh();
        }
    }

    /// <summary>The buttons of the customization window: hide the selected item, close.</summary>
    public class ButtonsPanel : FlowLayoutPanel, ICustomizationPart
    {
        /// <summary>
        /// This panel offers only Hide Item and Close. The DevExpress customization window also has
        /// buttons to undo and redo changes and to load and save the layout.
        /// </summary>
        void ICustomizationPart.Attach(LayoutControl pOwner)
        {
            Button aHide = new Button { Text = "Hide Item", AutoSize = true };
            aHide.Click += (s, e) =>
            {
                BaseLayoutItem aItem = pOwner.SelectedItem;
                if (aItem != null && aItem != pOwner.Root) aItem.HideToCustomization();
            };
            Button aClose = new Button { Text = "Close", AutoSize = true };
            aClose.Click += (s, e) => pOwner.HideCustomizationForm();
            Controls.Add(aHide);
            Controls.Add(aClose);
        }
    }
}
