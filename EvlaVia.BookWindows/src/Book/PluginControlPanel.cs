/*
 * A user control that holds a ribbon with small and large image collections and hands that ribbon
 * out through GetRibbonMenu.
 */
using System.Windows.Forms;

namespace EvlaVia.BookWindows.Book
{
    /// <summary>アプリケーションプラグイン設定メニューコントロールクラス</summary>
    public partial class PluginControlPanel : BookWindows.Base.BaseThreadUserControl
    {
        #region 初期処理
        public PluginControlPanel() :
            base()
        {
            this.InitializeComponent();
        }
        #endregion

        /// <summary>
        /// Returns the ribbon field itself.
        /// </summary>
        public override DevExpress.XtraBars.Ribbon.RibbonControl GetRibbonMenu()
        {
            return this.aRibbon;
        }
    }
}
