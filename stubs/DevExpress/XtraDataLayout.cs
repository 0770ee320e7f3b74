// Stand-in for DevExpress XtraDataLayout (not served here): a layout control that makes an editor item for each field of its data source.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraDataLayout
{
    /// <summary>A layout control bound to a data source.</summary>
    public class DataLayoutControl : DevExpress.XtraLayout.LayoutControl
    {
        public object DataSource { get; set; }
        public string DataMember { get; set; }

        /// <summary>Adds a text box item bound to each field of the data source.</summary>
        public void RetrieveFields()
        {
            if (DataSource == null) return;
            BindingContext aContext = BindingContext ?? new BindingContext();
            PropertyDescriptorCollection aProperties = ((CurrencyManager)aContext[DataSource, DataMember ?? ""]).GetItemProperties();
            BeginUpdate();
            foreach (PropertyDescriptor aProperty in aProperties)
            {
                TextBox aEditor = new TextBox { Name = "_data_" + aProperty.Name };
                aEditor.DataBindings.Add("Text", DataSource, string.IsNullOrEmpty(DataMember) ? aProperty.Name : DataMember + "." + aProperty.Name, true);
                Root.AddItem(aProperty.DisplayName, aEditor);
            }
            EndUpdate();
        }
    }
}
