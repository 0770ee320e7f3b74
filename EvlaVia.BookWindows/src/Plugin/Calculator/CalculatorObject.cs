/*
 * Defines the calculator plugin object, which starts with the caption "New Calculator" and the
 * Calculator kind. It hands out chart classes as its designer, viewer and dashboard.
 */
using System;
using System.Xml.Serialization;
using System.Windows.Forms;

namespace EvlaVia.BookWindows.Plugin.Calculator
{
    [Serializable]
    class CalculatorObject : BookCore.Book.Plugin.BasePluginObject
    {
        public CalculatorObject():base()
        {
            this.Caption = "New Calculator";
            this.Kind = BookCore.Book.PluginKind.Calculator;
        }

        public override void Init(BookCore.Book.TableObject pTableObject)
        {
            base.Init(pTableObject);
        }

        public override BookCore.Book.Plugin.IPluginDesigner GetDesigner()
        {
            return new Chart.ChartDesigner();
        }

        public override BookCore.Book.Plugin.IPluginViewer GetViewer()
        {
            return new Chart.ChartViewer();
        }

        /// <summary>
        /// Returns a ChartViewer here too, so the dashboard and the viewer use the same type.
        /// </summary>
        public override BookCore.Book.Plugin.IPluginDashboard GetDashboard()
        {
            return new Chart.ChartViewer();
        }
    }
}
