// Stand-in for DevExpress XtraDataLayout (not served here): the project imports this namespace and calls nothing of it.
namespace DevExpress.XtraDataLayout
{
    /// <summary>A layout control bound to a data source (the project imports this namespace and calls nothing else of it).</summary>
    public class DataLayoutControl : DevExpress.XtraLayout.LayoutControl
    {
    }
}
