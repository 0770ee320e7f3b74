/*
 * Defines the serializable mining plugin, named "New Mining" with Kind set to Mining. It supplies
 * only a viewer: GetDesigner and GetDashboard return null, so callers must accept null for those.
 * Init adds nothing to the base setup.
 */
using System;
using EvlaVia.BookWindows.Base;
using EvlaVia.BookCore.Book;
using EvlaVia.BookCore.Book.Plugin;

namespace EvlaVia.BookWindows.Plugin.Mining
{
    [Serializable]
    public class MiningObject : EvlaVia.BookCore.Book.Plugin.BasePluginObject
    {
        public MiningObject()
            : base()
        {
            this.Caption = "New Mining";
            this.Kind = BookCore.Book.PluginKind.Mining;
        }

        public override void Init(BookCore.Book.TableObject pTableObject)
        {
            base.Init(pTableObject);
        }

        public override BookCore.Book.Plugin.IPluginDesigner GetDesigner()
        {
            return null;
        }

        public override BookCore.Book.Plugin.IPluginViewer GetViewer()
        {
            // Each call returns a new MiningViewer instance.
            return new MiningViewer();
        }

        public override BookCore.Book.Plugin.IPluginDashboard GetDashboard()
        {
            return null;
        }
    }
}
