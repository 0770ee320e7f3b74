using System;
using System.Linq;
using EvlaVia.BookCore.Common;

namespace EvlaVia.BookCore.Book.Plugin
{
    /// <summary>
    /// Serializable, but the table link and source path are marked NonSerialized, so after
    /// deserialization Init must run again before GetMD5String or GetFormKey, both of which
    /// dereference Table.
    /// </summary>
    [Serializable()]
    public class BasePluginObject : BaseObject<TableObject>
    {
        [NonSerialized()]
        private TableObject _Table = null;
        public TableObject Table
        {
            get { return _Table; }
            set { _Table = value; }
        }
        [NonSerialized()]
        private string _SourcePath = "";
        public string SourcePath
        {
            get { return _SourcePath; }
            set { _SourcePath = value; }
        }

        /// <summary>
        /// The hash is built only from the table name, kind, caption and source path. The existing
        /// comment notes that designer data is left out because it changes.
        /// </summary>
        public virtual string GetMD5String()
        {
            //DesignerData會隨情況更動，不可作為計算基礎
            return Utilities.GetMD5String(string.Format("{0}:{1}:{2}:{3}", Table.GetRealTableName(), Kind.ToString(), Caption, SourcePath));
        }
        private string _Caption;
        public string Caption
        {
            get { return _Caption; }
            set { _Caption = value; }
        }
        private string _Description;
        public string Description
        {
            get { return _Description; }
            set { _Description = value; }
        }
        private PluginKind _Kind;
        public PluginKind Kind
        {
            get { return _Kind; }
            set { _Kind = value; }
        }
        private long _TableIndex;
        public long TableIndex
        {
            get { return _TableIndex; }
            set { _TableIndex = value; }
        }
        private bool _FilterEnabled;
        public bool FilterEnabled
        {
            get { return _FilterEnabled; }
            set { _FilterEnabled = value; }
        }
        private string _Filter;
        public string Filter
        {
            get { return _Filter; }
            set { _Filter = value; }
        }

        private byte[] _DesignerData;
        public virtual byte[] DesignerData
        {
            get { return _DesignerData; }
            set { _DesignerData = value; }
        }
        private byte[] _ViewerData;
        public virtual byte[] ViewerData
        {
            get { return _ViewerData; }
            set { _ViewerData = value; }
        }
        private byte[] _RuntimeData;
        public virtual byte[] RuntimeData
        {
            get { return _RuntimeData; }
            set { _RuntimeData = value; }
        }

        public BasePluginObject()
            : base()
        {
            Caption = "";
            Description = "";
            Kind = PluginKind.Unknown;
            // -1 marks an object not yet bound by Init.
            TableIndex = -1;
            // Filtering starts enabled, with an empty filter.
            FilterEnabled = true;
            Filter = "";
            DesignerData = null;
            ViewerData = null;
            RuntimeData = null;
        }

        /// <summary>
        /// Binds this object to a table and copies its ID into TableIndex. A null argument throws
        /// on the ID read.
        /// </summary>
        public virtual void Init(TableObject pTableObject)
        {
            Table = pTableObject;
            TableIndex = pTableObject.ID;
        }
        /// <summary>
        /// The base class supplies no designer, viewer or dashboard; subclasses override these to
        /// provide one.
        /// </summary>
        public virtual IPluginDesigner GetDesigner()
        {
            return null;
        }
        public virtual IPluginViewer GetViewer()
        {
            return null;
        }
        public virtual IPluginDashboard GetDashboard()
        {
            return null;
        }

        /// <summary>
        /// The key joins book name, table caption, lower-cased kind and caption with '+'. A caption
        /// containing '+' can therefore make two objects share a key.
        /// </summary>
        public virtual string GetFormKey()
        {
            return string.Format("{0}+{1}+{2}+{3}", Table.Owner.BookName, Table.Caption, Kind.ToString().ToLower(), Caption);
        }

        [NonSerialized()]
        private BookObject _OwnerBook = null;
        /// <summary>
        /// The book of the plugin's table, or the book set here while no table is bound.
        /// </summary>
        public BookObject OwnerBook
        {
            get { return Table != null ? Table.Owner : _OwnerBook; }
            set { _OwnerBook = value; }
        }
        /// <summary>
        /// The plugin's name (Caption).
        /// </summary>
        public string Name
        {
            get { return Caption; }
            set { Caption = value; }
        }
        /// <summary>
        /// The plugin's saved design (DesignerData).
        /// </summary>
        public byte[] Data
        {
            get { return DesignerData; }
            set { DesignerData = value; }
        }
        /// <summary>
        /// The plugin's file or key (SourcePath).
        /// </summary>
        public string Key
        {
            get { return SourcePath; }
            set { SourcePath = value; }
        }
        /// <summary>
        /// The indexes of the plugin's tables: TableIndex, when bound; adding an index binds the plugin to that table.
        /// </summary>
        public TableIndexCollection TableIndexList
        {
            get { return new TableIndexCollection(this); }
        }

        /// <summary>
        /// The plugin's tables as a list over its TableIndex.
        /// </summary>
        public class TableIndexCollection : System.Collections.ObjectModel.Collection<long>
        {
            private readonly BasePluginObject _Owner;

            /// <summary>
            /// The list of pOwner's table, empty while it is bound to none.
            /// </summary>
            public TableIndexCollection(BasePluginObject pOwner)
            {
                _Owner = pOwner;
                if (pOwner.TableIndex >= 0) base.InsertItem(0, pOwner.TableIndex);
            }

            /// <summary>
            /// Adds the index; the first one becomes the owner's TableIndex.
            /// </summary>
            protected override void InsertItem(int pIndex, long pItem)
            {
                base.InsertItem(pIndex, pItem);
                _Owner.TableIndex = this[0];
            }
        }
        private string _ViewerType = "";
        /// <summary>
        /// Full name of the class that shows the plugin.
        /// </summary>
        public string ViewerType
        {
            get { return _ViewerType; }
            set { _ViewerType = value; }
        }
        private string _DesignerType = "";
        /// <summary>
        /// Full name of the class that designs the plugin.
        /// </summary>
        public string DesignerType
        {
            get { return _DesignerType; }
            set { _DesignerType = value; }
        }

        /// <summary>
        /// Orders plugins by name.
        /// </summary>
        public virtual int CompareTo(object pObject)
        {
            BasePluginObject _Other = pObject as BasePluginObject;
            return string.Compare(Caption, _Other == null ? null : _Other.Caption, StringComparison.CurrentCulture);
        }
        /// <summary>
        /// A designer for the plugin (GetDesigner).
        /// </summary>
        public virtual IPluginDesigner DesignData()
        {
            return GetDesigner();
        }
        /// <summary>
        /// A viewer for the plugin (GetViewer) loaded with it; pPresetDataSet is the data to show instead of the table's, when given:
        /// the viewer then shows the records of its first table (by their AutoID).
        /// </summary>
        public virtual IPluginViewer ViewData(System.Data.DataSet pPresetDataSet)
        {
            IPluginViewer _Viewer = GetViewer();
            if (_Viewer != null)
            {
                _Viewer.LoadData(this);
                if (pPresetDataSet != null && pPresetDataSet.Tables.Count > 0)
                {
                    _Viewer.RefreshSourceData(this, pPresetDataSet.Tables[0].Rows.Cast<System.Data.DataRow>().Select(_Row => Convert.ToInt64(_Row[BookObject.FieldNameAutoID])).ToList());
                }
            }
            return _Viewer;
        }
        /// <summary>
        /// Takes the design from pDesigner (its GetData).
        /// </summary>
        public virtual void SaveDesignerData(IPluginDesigner pDesigner)
        {
            BasePluginObject _Data = pDesigner.GetData();
            if (_Data != null)
            {
                DesignerData = _Data.DesignerData;
            }
        }
        /// <summary>
        /// Closes pViewer; pData is what the viewer hands back.
        /// </summary>
        public virtual void CloseViewer(IPluginViewer pViewer, object pData)
        {
            pViewer.Close();
        }
        /// <summary>
        /// The caption: the item's name where it is listed (shortcuts, menus).
        /// </summary>
        public override string ToString()
        {
            return Caption;
        }
    }
}
