/*
 * Stores a table view definition as a plugin object whose Data holds the serialized view.
 * DesignData and ViewData both deserialize Data and bind the result to a table of the owning book
 * through its TableIndex. DesignData first makes the view's field list match the table's current
 * fields, then hands it to a ViewDesigner. SaveDesignerData later writes the designer's caption
 * and serialized view back into Name and Data. ViewData reads the rows for the view from the book
 * file and opens them in a TableViewMainPanel, and GenerateTable builds a table made only of the
 * view's visible fields.
 */
using System;
using System.Collections.Generic;
using EvlaVia.BookCore.VistaDBBook;
using System.Data;

namespace EvlaVia.BookWindows.BookItem.View
{
    using Table = EvlaVia.BookCore.Book.TableObject;
    using Field = EvlaVia.BookCore.Book.FieldObject;
    using BookDB = EvlaVia.BookCore.Book.BookDB.VistaDBBook.VistaDBBookConnection;
    using BaseData = EvlaVia.BookCore.Book.Plugin.BasePluginObject;
    using IDesigner = EvlaVia.BookCore.Book.Plugin.IPluginDesigner;
    using IViewer = EvlaVia.BookCore.Book.Plugin.IPluginViewer;
    [Serializable]
    public class View : BaseData
    {
        /// <summary>
        /// Records the viewer and designer classes by their full type names rather than as Type
        /// objects.
        /// </summary>
        public View()
        {
            this.Name = "View";
            this.Description = "";
            this.ViewerType = typeof(TableViewMainPanel).FullName;
            this.DesignerType = typeof(ViewDesigner).FullName;
        }

        #region IBaseData 成员

        /// <summary>
        /// Returns 0 for every argument, so any two objects compare as equal and sorting leaves
        /// their relative order to the sort algorithm.
        /// </summary>
        public override int CompareTo(object obj)
        {
            return 0;
        }

        /// <summary>
        /// Any designer that is not a ViewDesigner is ignored and nothing is saved;
        /// GetAllFieldViewList runs before Serialize, so its effect on the designer is included in
        /// the snapshot written to Data.
        /// </summary>
        public override void SaveDesignerData(IDesigner pDesigner)
        {
            ViewDesigner vd = pDesigner as ViewDesigner;
            if (vd != null)
            {
                this.Name = vd.Caption;
                vd.GetAllFieldViewList();
                this.Data = vd.View.Serialize();                
            }                   
        }

        public override void CloseViewer(IViewer pViewer, object pData)
        {
        }

        /// <summary>
        /// Falls back in order: the stored view if its table still exists, then a new view over the
        /// first table in TableIndexList, else null.
        /// </summary>
        public override IDesigner DesignData()
        {
            EvlaVia.BookCore.Book.View.View v = new EvlaVia.BookCore.Book.View.View();
            object vo = v.Deserialize(Data);
            EvlaVia.BookCore.Book.View.View theView = vo as EvlaVia.BookCore.Book.View.View;
            if (theView != null && this.OwnerBook.Tables.ContainsKey(theView.TableView.TableIndex))
            {
                theView.FileFullName = this.Key;
                theView.TableView.Table = this.OwnerBook.Tables[theView.TableView.TableIndex];
                // The field views are copied into an array so that entries can be removed from the
                // collection without enumerating that same collection.
                EvlaVia.BookCore.Book.View.FieldView[] fvs = new EvlaVia.BookCore.Book.View.FieldView[theView.TableView.Fields.Count];
                theView.TableView.Fields.Values.CopyTo(fvs, 0);
                // Drops every field view whose field no longer exists in the bound table.
                foreach (EvlaVia.BookCore.Book.View.FieldView fv in fvs)
                {
                    if (!theView.TableView.Table.Fields.ContainsKey(fv.FieldName))
                    {
                        theView.TableView.Fields.Remove(fv.FieldName);
                    }                       
                }
                // Adds a default FieldView for each table field the view lacks; a view holding A
                // and X over a table with A, B and C ends up holding A, B and C.
                foreach (Field f in theView.TableView.Table.Fields.Values)
                {
                    if (!theView.TableView.Fields.ContainsKey(f.Name))
                    {
                        theView.TableView.Fields[f.Name] = new EvlaVia.BookCore.Book.View.FieldView(f);
                    }                    
                }
                ViewDesigner vd = new ViewDesigner();
                vd.BaseData = this;
                vd.LoadView(theView);
                return vd;
            }
            else if (this.TableIndexList.Count > 0 && this.OwnerBook.Tables.ContainsKey(this.TableIndexList[0]))
            {
                Table theTable = this.OwnerBook.Tables[this.TableIndexList[0]];                
                theView = new EvlaVia.BookCore.Book.View.View();
                theView.Description = "";
                theView.TableView = new EvlaVia.BookCore.Book.View.TableView(theTable);                
                ViewDesigner vd = new ViewDesigner();
                vd.LoadView(theView);
                return vd;
            }
            else
            {
                return null;
            }            
        }

        public override IViewer ViewData(System.Data.DataSet pPresetDataSet)
        {
            EvlaVia.BookCore.Book.View.View v = new EvlaVia.BookCore.Book.View.View();
            object vo = v.Deserialize(Data);
            EvlaVia.BookCore.Book.View.View theView = vo as EvlaVia.BookCore.Book.View.View;
            if (theView != null && this.OwnerBook.Tables.ContainsKey(theView.TableView.TableIndex))
            {
                theView.FileFullName = this.Key;                
                theView.TableView.Table = this.OwnerBook.Tables[theView.TableView.TableIndex];
                TableViewMainPanel tvmp = new TableViewMainPanel();
                tvmp.BaseData = this;
                // The book connection is disposed as soon as Open returns, so the panel keeps only
                // the DataTable that was read.
                using (BookDB book = new BookDB(OwnerBook.FileFullName, "", true))
                {
                    DataTable DB_Table = BookData.ReadTable(book, theView, "");
                    tvmp.Open(DB_Table, theView);
                }
                return tvmp;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// TableView.Table must already be bound and must contain every visible field name, or the
        /// indexer lookup fails. Each visible field is cloned, its Owner is reset to the new table,
        /// and it takes the view's caption.
        /// </summary>
        public static Table GenerateTable(EvlaVia.BookCore.Book.View.View pView)
        {
            Table theTable = new Table();            
            foreach (EvlaVia.BookCore.Book.View.FieldView fv in pView.TableView.Fields.Values)
            {
                if (fv.Visible)
                {
                    theTable.Fields[fv.FieldName] = pView.TableView.Table.Fields[fv.FieldName].Clone<Field>();
                    theTable.Fields[fv.FieldName].Owner = theTable;
                    theTable.Fields[fv.FieldName].Caption = fv.Caption;
                }
            }
            return theTable;
        }        
        #endregion
    }
}
