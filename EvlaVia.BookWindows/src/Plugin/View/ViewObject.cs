/*
 * Defines the view plugin object, which builds a grouped SQL select statement from a field layout
 * stored in its designer data. GetSelect deserializes that layout into a ViewFieldCollection. It
 * turns each select field into a column name or expression through GetFieldName. It turns each
 * group field that has an aggregate into an aggregate column through GetAggregateString and
 * GetAggregateSqlFunction. The object supplies a designer, and a ViewViewer for both viewer and
 * dashboard use. The nested ViewAggregateData and ViewFieldCollection types form the serializable
 * layout that DesignerData holds.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using EvlaVia.BookCore.Book;
using EvlaVia.BookCore.Book.Plugin;
using EvlaVia.BookCore.Common;

namespace EvlaVia.BookWindows.Plugin.View
{
    [Serializable]
    public class ViewObject : BasePluginObject
    {
        #region Constructor
        /// <summary>
        /// A new view starts with a default caption and is tagged with the view kind.
        /// </summary>
        public ViewObject()
        {
            Caption = "New View";
            Kind = PluginKind.View;
        }
        #endregion

        #region Function
        public override void Init(TableObject pTableObject)
        {
            base.Init(pTableObject);
        }

        public override IPluginDesigner GetDesigner()
        {
            return new ViewDesigner();
        }

        public override IPluginViewer GetViewer()
        {
            return new ViewViewer();
        }

        /// <summary>
        /// Dashboards reuse the viewer class, since ViewViewer implements both the viewer and the
        /// dashboard interfaces.
        /// </summary>
        public override IPluginDashboard GetDashboard()
        {
            return new ViewViewer();
        }

        /// <summary>
        /// Select fields appear in the column list and also in group by and order by, while group
        /// fields only add aggregate columns. Example: select field Region plus group field Amount
        /// with Sum give "select [Region],Sum([Amount]) as [Amount] from &lt;real table name&gt;
        /// group by [Region] order by [Region]". pWhere is inserted as given after where.
        /// </summary>
        public string GetSelect(string pWhere)
        {
            string s = ""
            ;
            List<string> ls = new List<string>()
            , lf = new List<string>()
            ;

            ViewFieldCollection d = Utilities.Deserialize<ViewFieldCollection>(DesignerData, null);
            if (d != null)
            {
                // This query is lazy and is enumerated twice, once by each AddRange, so
                // GetFieldName runs once per field on each pass.
                var _Select = d.SelectFieldCollection.Select(_ViewAggregateData => string.Format("{0}", GetFieldName(_ViewAggregateData)));
                ls.AddRange(_Select);
                lf.AddRange(_Select);

                // Group fields whose aggregate is None produce an empty string and are dropped
                // here, so they add no column.
                var _Group = d.GroupFieldCollection.Select(_ViewAggregateData => GetAggregateString(_ViewAggregateData)).Where(_Aggregate => !string.IsNullOrEmpty(_Aggregate));
                ls.AddRange(_Group);
            }

            // Without a filter the where clause is left out entirely. Both branches use the same
            // joined lists, and {2} is reused for both group by and order by.
            if (string.IsNullOrEmpty(pWhere))
                s = string.Format("select {0} from {1} group by {2} order by {2}", string.Join(",", ls), Table.GetRealTableName(), string.Join(",", lf));
            else
                s = string.Format("select {0} from {1} where {3} group by {2} order by {2}", string.Join(",", ls), Table.GetRealTableName(), string.Join(",", lf), pWhere);

            return s;
        }

        /// <summary>
        /// Defaults to the bracketed field name. When the table defines the field as an expression
        /// with non-empty text, that raw expression is used instead, without brackets. A null table
        /// or an unknown field keeps the bracketed name.
        /// </summary>
        private string GetFieldName(ViewAggregateData pData)
        {
            string rString = string.Format("[{0}]", pData.FieldName);
            if (Table != null)
            {
                FieldObject oField = Table.GetField(pData.FieldName);
                if (oField != null)
                {
                    if (oField.FieldExpression.ExpressionType == FieldExpressType.Expression && !string.IsNullOrEmpty(oField.FieldExpression.ExpressionString))
                    {
                        rString = oField.FieldExpression.ExpressionString;
                    }
                }
            }
            return rString;
        }

        /// <summary>
        /// Returns empty for AggregateType.None so that GetSelect can filter the entry out.
        /// Otherwise it wraps the resolved field in the SQL function and aliases it with the plain
        /// field name, even when the field resolves to an expression, e.g. Avg(&lt;expression&gt;)
        /// as [Price].
        /// </summary>
        private string GetAggregateString(ViewAggregateData pData)
        {
            string rString = "";

            if (pData.AggregateType != AggregateType.None)
            {
                rString = string.Format("{0}({1}) as [{2}]", GetAggregateSqlFunction(pData.AggregateType), GetFieldName(pData), pData.FieldName);
            }

            return rString;
        }
        /// <summary>
        /// Maps aggregate types to SQL function names; None and any unlisted value yield an empty
        /// string.
        /// </summary>
        private string GetAggregateSqlFunction(AggregateType pType)
        {
            switch (pType)
            {
                case AggregateType.Sum:
                    return "Sum";
                case AggregateType.Average:
                    return "Avg";
                case AggregateType.Count:
                    return "Count";
                case AggregateType.Maximum:
                    return "Max";
                case AggregateType.Minimum:
                    return "Min";
                case AggregateType.None:
                default:
                    break;
            }

            return "";
        }
        #endregion

        #region ViewFieldCollection Class
        /// <summary>
        /// One field entry in a view layout: its name, caption, aggregate type and format string,
        /// set through the constructor or the property setters.
        /// </summary>
        [Serializable]
        public class ViewAggregateData
        {
            private string oFieldName;
            public string FieldName
            {
                get { return oFieldName; }
                set { oFieldName = value; }
            }

            private string oFieldCaption;
            public string FieldCaption
            {
                get { return oFieldCaption; }
                set { oFieldCaption = value; }
            }

            private AggregateType oAggregateType;
            public AggregateType AggregateType
            {
                get { return oAggregateType; }
                set { oAggregateType = value; }
            }

            private string oFormat;
            public string Format
            {
                get { return oFormat; }
                set { oFormat = value; }
            }

            public ViewAggregateData(string pFieldName, string pFieldCaption, AggregateType pAggregateType, string pFormat)
            {
                FieldName = pFieldName;
                FieldCaption = pFieldCaption;
                AggregateType = pAggregateType;
                Format = pFormat;
            }
        }

        /// <summary>
        /// Serializable view layout held in DesignerData. The constructor creates both lists, so a
        /// freshly built layout has no null collections.
        /// </summary>
        [Serializable]
        public class ViewFieldCollection
        {
            private List<ViewAggregateData> oSelectFieldCollection;
            public List<ViewAggregateData> SelectFieldCollection
            {
                get { return oSelectFieldCollection; }
                set { oSelectFieldCollection = value; }
            }

            private List<ViewAggregateData> oGroupFieldCollection;
            public List<ViewAggregateData> GroupFieldCollection
            {
                get { return oGroupFieldCollection; }
                set { oGroupFieldCollection = value; }
            }

            public ViewFieldCollection()
            {
                SelectFieldCollection = new List<ViewAggregateData>();
                GroupFieldCollection = new List<ViewAggregateData>();
            }
        }
        #endregion
    }
}
