/*
 * Lets the user edit a list of objects: a tree list shows one row per object, labelled with its
 * ToString text and holding the object itself in the node's Tag, and the property grid edits
 * whichever object is focused. Callers fill the list with LoadCollection or AddNewItem and read it
 * back, in display order, with GetCollection. Add, import and export buttons only raise events, so
 * the owner decides what to create or load. After each change of the grid's selected object,
 * LoadEditor reapplies the custom editors from EditorCollection, keyed by property field name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace EvlaVia.BookWindows.Base
{
    public partial class BaseCollectionForm : BaseNormalForm
    {
        public BaseCollectionForm()
        {
            InitializeComponent();

            // Starts with an empty dictionary, so LoadEditor changes nothing until a caller adds
            // editors.
            EditorCollection = new Dictionary<string, DevExpress.XtraEditors.Repository.RepositoryItem>();
        }

        /// <summary>
        /// Event Add New Item buttion click.
        /// </summary>
        public event EventHandler AddNewItemButtonClicked = delegate { };
        /// <summary>
        /// Event Import buttion click.
        /// </summary>
        public event EventHandler ImportButtonClicked = delegate { };
        /// <summary>
        /// Event Export buttion click.
        /// </summary>
        public event EventHandler ExportButtonClicked = delegate { };

        private Dictionary<string, DevExpress.XtraEditors.Repository.RepositoryItem> mEditorCollection;

        /// <summary>
        /// Property editor dictionary.
        /// </summary>
        public Dictionary<string , DevExpress.XtraEditors.Repository.RepositoryItem> EditorCollection
        {
            // Replacing the dictionary affects only later LoadEditor calls; rows already built
            // keep the editor they were given.
            set {mEditorCollection = value; }
            get { return mEditorCollection ; }
        }

        /// <summary>
        /// Clear collection.
        /// </summary>
        public void ClearCollection()
        {
            aCollection.Nodes.Clear();
        }

        /// <summary>
        /// Clear and load master collection.
        /// </summary>
        /// <param name="pCollection">Master collections.</param>
        public void LoadCollection( List<object> pCollection )
        {
            aCollection.Nodes.Clear();

            pCollection.ForEach( _Item =>
            {
                // The single cell fills the "Name" column; the object goes in Tag so GetCollection
                // and the grid can reach it.
                var ItemNode = aCollection.AppendNode( new object[]{ _Item.ToString() }, -1 );
                ItemNode.Tag = _Item; 
            } );

            // With an empty list there is no object to show, so the grid is disabled.
            if (aCollection.Nodes.FirstNode != null)
            {
                aProperty.SelectedObject = aCollection.Nodes.FirstNode.Tag;
                aProperty.Enabled = true;
            }
            else
                aProperty.Enabled = false;

            LoadEditor();
        }

        /// <summary>
        /// Load property editor.
        /// </summary>
        public void LoadEditor()
        {
            // Only rows directly under a category row are checked; a property whose field name has
            // no dictionary key keeps its default editor.
            if (EditorCollection.Count > 0)
            {
                foreach (var ChildRow in aProperty.Rows)
                {
                    if (ChildRow is DevExpress.XtraVerticalGrid.Rows.CategoryRow)
                    {

                        var CategoryRow = ChildRow as DevExpress.XtraVerticalGrid.Rows.CategoryRow;

                        foreach (var Row in CategoryRow.ChildRows)
                        {
                            if (Row is DevExpress.XtraVerticalGrid.Rows.PGridEditorRow)
                            {
                                var EditorRow = Row as DevExpress.XtraVerticalGrid.Rows.PGridEditorRow;
                                if( EditorCollection.ContainsKey( EditorRow.Properties.FieldName ) )
                                    EditorRow.Properties.RowEdit = EditorCollection[EditorRow.Properties.FieldName];
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Append item to collection.
        /// </summary>
        /// <param name="pItem">Item to be added.</param>
        public void AddNewItem( object pItem )
        {
            var ItemNode = aCollection.AppendNode( new object[]{ pItem.ToString() }, -1 );
            ItemNode.Tag = pItem;;
            // Focusing the new node lets an AddNewItemButtonClicked handler call this method and
            // leave the new item selected for aAdd_Click.
            aCollection.FocusedNode = ItemNode;

            if (aCollection.FocusedNode != null)
                aProperty.SelectedObject = aCollection.FocusedNode.Tag;

            LoadEditor();
        }

        /// <summary>
        /// Get collections.
        /// </summary>
        /// <returns>The collection.</returns>
        public List<object> GetCollection()
        {
            var ArrayNode = new DevExpress.XtraTreeList.Nodes.TreeListNode[ aCollection.Nodes.Count ];
            // Copies only the top-level nodes, in their current order, so moves made with the
            // arrow buttons show up in the returned list.
            aCollection.Nodes.CopyTo( ArrayNode, 0 );

            var ItemSource = from _Node in ArrayNode
                             select _Node.Tag;

            return ItemSource.ToList();
        }

        private void aMoveUp_Click(object sender, EventArgs e)
        {
            if (aCollection.FocusedNode != null)
            {
                if (aCollection.FocusedNode.PrevNode != null)
                {
                    // Takes the index of the node above, so the focused node moves into that slot;
                    // for example, a node at index 2 whose previous node is at 1 goes to 1 and the
                    // other node shifts to 2.
                    aCollection.SetNodeIndex(
                        aCollection.FocusedNode,
                        aCollection.Nodes.IndexOf(aCollection.FocusedNode.PrevNode));
                }
            }
        }

        private void aMoveDown_Click(object sender, EventArgs e)
        {
            if (aCollection.FocusedNode != null)
            {
                // The last node has no next node, so pressing the button there does nothing.
                if (aCollection.FocusedNode.NextNode != null)
                {
                    aCollection.SetNodeIndex(
                        aCollection.FocusedNode,
                        aCollection.Nodes.IndexOf(aCollection.FocusedNode.NextNode));
                }
            }
        }

        private void aCollection_FocusedNodeChanged(object sender, DevExpress.XtraTreeList.FocusedNodeChangedEventArgs e)
        {
            // A null node means nothing is focused, for example after the list is cleared, so the
            // grid is emptied and disabled.
            if (e.Node == null)
            {
                aProperty.SelectedObject = null;
                aProperty.Enabled = false;

                return;
            }
            else if (e.Node.Tag != null)
            {
                aProperty.SelectedObject = e.Node.Tag;
                aProperty.Enabled = true;
                // The grid now shows a different object, so the custom editors are applied again.
                LoadEditor();
            }
            else
            {
                aProperty.SelectedObject = null;
                aProperty.Enabled = false;
            }
        }

        private void aProperty_CellValueChanged(object sender, DevExpress.XtraVerticalGrid.Events.CellValueChangedEventArgs e)
        {
            // An edit can change an object's ToString text, so every node's label is read again
            // from its object.
            RefreshProperty();
        }

        private void aProperty_CellValueChanging(object sender, DevExpress.XtraVerticalGrid.Events.CellValueChangedEventArgs e)
        {

        }

        private void aAdd_Click(object sender, EventArgs e)
        {
            // Because the event starts with an empty delegate, raising it with no subscriber does
            // nothing, and the grid then just shows whatever node is focused.
            AddNewItemButtonClicked( this , new EventArgs() );
            if (aCollection.FocusedNode != null)
            {
                aProperty.SelectedObject = aCollection.FocusedNode.Tag;
                aProperty.Enabled = true;
            }


            LoadEditor();
        }

        private void aRemove_Click(object sender, EventArgs e)
        {
            if (aCollection.FocusedNode != null)
            {
                // The removed node's object leaves the form with it, so GetCollection no longer
                // returns it.
                aCollection.Nodes.Remove(aCollection.FocusedNode);

                // The grid only changes if some node is focused after the removal.
                if (aCollection.FocusedNode != null)
                    aProperty.SelectedObject = aCollection.FocusedNode.Tag;
            }
            

            LoadEditor();
        }

        private void aImport_Click(object sender, EventArgs e)
        {
            ImportButtonClicked( this , new EventArgs() );
        }

        private void aExport_Click(object sender, EventArgs e)
        {
            ExportButtonClicked(this, new EventArgs());
        }

        private void RefreshProperty()
        {
            // Walks only the top-level nodes, the same set GetCollection returns.
            foreach (DevExpress.XtraTreeList.Nodes.TreeListNode Node in aCollection.Nodes)
                Node.SetValue("Name", Node.Tag.ToString());
        }

        public void HideImportExport()
        {
            // Visibility Never hides both buttons and their layout space; nothing here shows them
            // again.
            aItemExport.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            aItemImport.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        private void aSummaryExpressEditor_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {

        }
    }
}
