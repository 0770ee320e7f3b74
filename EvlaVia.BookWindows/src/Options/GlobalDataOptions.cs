/*
 * Loads four boolean settings from OptionsGlobal into the grid-view check boxes when Init runs,
 * and writes the check states back under the same keys when Close runs.
 */
using System.Windows.Forms;
using EvlaVia.BookWindows.Base;
using EvlaVia.BookCore.Book;

namespace EvlaVia.BookWindows.Options {
  public partial class GlobalDataOptions : BaseThreadUserControl {
    private OptionsGlobal _Options = new OptionsGlobal();

    public GlobalDataOptions() {
      InitializeComponent();
    }

    /// <summary>
    /// pBook and pTable are not used; each key string must match the one Close writes, or a saved
    /// choice is not read back.
    /// </summary>
    public override void Init(BookObject pBook, TableObject pTable) {
      aWarnDelete.Checked = _Options.GetBooleanValue("WarnDelete", true);
      aAddNewDialog.Checked = _Options.GetBooleanValue("AddNewDialog", false);
      aDoubleClick.Checked = _Options.GetBooleanValue("DoubleClick", true);
      aPressEnter.Checked = _Options.GetBooleanValue("PressEnter", true);
    }

    public override bool Closing() {
      return base.Closing();
    }

    /// <summary>
    /// Writes every check box back on each call, whether or not the user changed it.
    /// </summary>
    public override void Close() {
      _Options.SetBooleanValue("WarnDelete", aWarnDelete.Checked);
      _Options.SetBooleanValue("AddNewDialog", aAddNewDialog.Checked);
      _Options.SetBooleanValue("DoubleClick", aDoubleClick.Checked);
      _Options.SetBooleanValue("PressEnter", aPressEnter.Checked);
    }
  }
}
