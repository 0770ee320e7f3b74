/*
 * Defines a named set of summary items for a table, each with a caption, a numeric SQL expression
 * and a boolean SQL condition. Like FilterObject it keeps no owner: Owner always returns null and
 * ignores assignment.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using EvlaVia.BookCore.Common;

namespace EvlaVia.BookCore.Book
{
    [Serializable]
    public class SummaryObject : BaseObject<TableObject>
    {
        [Serializable]
        public class SummaryItem
        {

            /// <summary>
            /// Property grids read DisplayName and Description, so this attribute text is what
            /// users see when editing an item.
            /// </summary>
            [DisplayName("Caption")]
            [Description("The caption of the summary item")]
            public string Caption { get; set; }

            [Description("The SQL expression of the summary item.\nNote: Must return a numeric value.")]
            [DisplayName("Expression")]
            public string Expression { get; set; }

            [Description("The SQL condition of the summary item\nNote: Must return a boolean (True/False) value.")]
            [DisplayName("Condition")]
            public string Condition { get; set; }

            public SummaryItem(string pCaption, string pExpression, string pCondition)
            {
                Caption = pCaption;
                Expression = pExpression;
                Condition = pCondition;
            }

            public override string ToString()
            {
                return Caption;
            }
        }

        public string Caption { get; set; }

        public List<SummaryItem> Items { get; set; }

        [NonSerialized]
        private TableObject _Owner = null;

        /// <summary>
        /// pTable is not stored anywhere, and Caption stays null until it is set, so ToString
        /// returns null for a new object.
        /// </summary>
        public SummaryObject(TableObject pTable)
            : base(null)
        {
            Owner = null;
            Items = new List<SummaryItem>();
        }

        public override TableObject Owner
        {
            get
            {
                return null;
            }
            set
            {
            }
        }

        public override string ToString()
        {

            return Caption;
        }


    }
}
