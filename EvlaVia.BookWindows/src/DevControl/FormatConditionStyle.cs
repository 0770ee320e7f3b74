/*
 * Wraps a grid view's style format conditions so they can be edited and persisted. The outer
 * constructor copies each condition of a view into a FormatCondition and adds it to a
 * FormatConditionCollection bound to that view. GetData turns a condition into a
 * FormatConditionSerializable, storing the appearance as XML bytes, and a matching constructor
 * rebuilds a condition from those bytes. The two must stay in step.
 */
using System;
using System.Linq;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid;
using DevExpress.Utils;
using System.ComponentModel.Design;

namespace EvlaVia.BookWindows.DevControl
{
    public class FormatConditionStyle
    {
        [System.ComponentModel.Description("The collection of style format conditions for the grid.")]
        [System.ComponentModel.DisplayName("Collection")]
        public FormatConditionCollection Collection { get; set; }

        /// <summary>
        /// Plain data snapshot of one condition. FormatCondition.GetData produces it, and the
        /// FormatCondition constructor that takes it reads it back.
        /// </summary>
        [Serializable]
        public class FormatConditionSerializable
        {
            public Byte[] Appearance { get; set; }
            
            public bool ApplyToRow { get; set; }
            
            public string Expression { get; set; }
            
            public DevExpress.XtraGrid.FormatConditionEnum Condition { get; set; }

            public string ColumnName { get; set; }

            /// <summary>
            /// A null Appearance means no stored appearance, and the rebuilding constructor then
            /// leaves the new condition's appearance untouched.
            /// </summary>
            public FormatConditionSerializable(){
                Appearance = null;
            }

        }

        public FormatConditionStyle(BaseView pView)
        {
            Collection = new FormatConditionCollection(pView);
            if (pView != null)
            {
                foreach (StyleFormatCondition xItem in pView.FormatConditions)
                {
                    // Each source condition is copied into a new wrapper, and the view's own
                    // condition objects are not placed in the collection.
                    FormatCondition xFormat = new FormatCondition(xItem);
                    Collection.Add(xFormat);                    
                }
            }

        }

        /// <summary>
        /// The Browsable attributes decide what a property grid shows: ColumnName and Expression
        /// are visible, while Column, Condition, Tag, Value1 and Value2 are hidden.
        /// </summary>
        public class FormatCondition : StyleFormatCondition
        {
            [System.ComponentModel.Browsable(true)]
            [System.ComponentModel.Description("Apply the appearance to that column.")]
            public string ColumnName { get; set; }

            /// <summary>
            /// None of the constructors set this, and only ColumnName is copied from a source
            /// condition or from stored data.
            /// </summary>
            [System.ComponentModel.Browsable(false)]
            public GridColumn Column { get; set; }

            [System.ComponentModel.Description("Gets or sets the Boolean expression. When it evaluates to true, the appearance is applied to data.")]
            [System.ComponentModel.Browsable(true)]
            public new string Expression
            {
                get { return base.Expression; }
                set { base.Expression = value; }
            }

            [System.ComponentModel.Browsable(false)]
            public new FormatConditionEnum Condition
            {
                get { return base.Condition; }
                set { base.Condition = value; }
            }

            [System.ComponentModel.Browsable(false)]
            public object Tag { get; set; }

            //
            // Summary:
            //     Gets or sets an arbitrary value associated with this object. You can use this
            //     property to attach any additional information to the object.
            //
            // Returns:
            //     An arbitrary value associated with this object.
            [System.ComponentModel.Browsable(false)]
            public object Value1 { get; set; }
            //
            // Summary:
            //     Gets or sets an arbitrary value associated with this object. You can use this
            //     property to attach any additional information to the object.
            //
            // Returns:
            //     An arbitrary value associated with this object.
            [System.ComponentModel.Browsable(false)]
            public object Value2 { get; set; }


            public FormatCondition()
            {
                Condition = FormatConditionEnum.Expression;
            }

            public FormatCondition(StyleFormatCondition pCondition)
            {
                // Settings are copied into this condition's own appearance object with Assign
                // rather than sharing the source's object.
                if (pCondition.Appearance != null) Appearance.Assign(pCondition.Appearance);
                ApplyToRow = pCondition.ApplyToRow;
                Expression = pCondition.Expression;
                // The source's condition type is not copied, so only Expression decides when the
                // copy applies.
                Condition = FormatConditionEnum.Expression;
                if (pCondition.Column != null) ColumnName = pCondition.Column.FieldName;
            }

            public FormatCondition(FormatConditionSerializable pConditionSerialiable)
            {
                if (pConditionSerialiable.Appearance != null)
                {
                    // This reverses GetData by reading the bytes with the same serializer and
                    // empty name into the existing Appearance object.
                    using (System.IO.MemoryStream xStream = new System.IO.MemoryStream(pConditionSerialiable.Appearance))
                    {
                        DevExpress.Utils.Serializing.XmlXtraSerializer xSerializer = new DevExpress.Utils.Serializing.XmlXtraSerializer();
                        xSerializer.DeserializeObject(Appearance, xStream, "");
                    }
                }
                ApplyToRow = pConditionSerialiable.ApplyToRow;
                Expression = pConditionSerialiable.Expression;
                // The stored Condition value is ignored here, and the type is always set to
                // expression.
                Condition = FormatConditionEnum.Expression;
                ColumnName = pConditionSerialiable.ColumnName;
            }
            public override string ToString()
            {
                // For example, Expression "[Qty] > 10" gives "Condition: [Qty] > 10", and a null
                // or empty expression gives just "Condition".
                if (string.IsNullOrEmpty(Expression)) return "Condition";
                else return string.Format("Condition: {0}", this.Expression);
            }

            public FormatConditionSerializable GetData(){
                FormatConditionSerializable xResult = new FormatConditionSerializable();

                using (System.IO.MemoryStream xStream = new System.IO.MemoryStream())
                {
                    DevExpress.Utils.Serializing.XmlXtraSerializer xSerializer = new DevExpress.Utils.Serializing.XmlXtraSerializer();
                    // Even a default appearance is serialized, so Appearance is never null in the
                    // result and a round trip always deserializes.
                    xSerializer.SerializeObject(this.Appearance, xStream,"");
                    xResult.Appearance = xStream.ToArray();
                }
                xResult.ApplyToRow = this.ApplyToRow;
                xResult.ColumnName = this.ColumnName;
                xResult.Condition = this.Condition;
                xResult.Expression = this.Expression;
                return xResult;
            }
        }

        public class FormatConditionCollection : StyleFormatConditionCollection
        {
            public FormatConditionCollection(BaseView pView)
                : base(pView) { }

            public new FormatCondition this[int pIndex]
            {
                // The as cast yields null for any item that is a plain StyleFormatCondition rather
                // than a FormatCondition.
                get { return base[pIndex] as FormatCondition; }
            }
        }
    }
}
