/*
 * Defines two event-argument types: one carries a key, any payload and a settable Handled flag for
 * navigator clicks, and the other carries a single data row for wizard events.
 */
namespace EvlaVia.BookWindows.Layout {
    using EvlaVia.BookCore.Book;
    using System.Data;

    public class NavigatorClickedArgs : System.EventArgs {
        public object Data;
        public bool Handled;
        public string Key = "";
        public NavigatorClickedArgs(string pKey, object pData) {
            this.Key = pKey;
            this.Data = pData;
        }
    }

    public class WizardArgs : System.EventArgs {
        public DataRow DataRow;
        public WizardArgs(DataRow pDataRow) {
            this.DataRow = pDataRow;
        }
    }
}
