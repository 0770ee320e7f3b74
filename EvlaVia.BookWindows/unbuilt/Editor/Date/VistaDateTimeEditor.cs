/*
 * Declares a DateTimeEditor variant, tagged with EditorType, whose Init turns on Vista-style
 * display and time editing.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using DevExpress.Utils;
using DevExpress.XtraTreeList;
using DevExpress.XtraEditors;

using EvlaVia.BookCore.Book;

namespace EvlaVia.BookWindows.Editor.Date
{
    [EditorType("Vista DateTime Editor", FieldBaseType.DateTime, false)]
    public class VistaDateTimeEditor : DateTimeEditor
    {
        public override void Init()
        {
            // Called first so the Vista settings below are applied after the base setup.
            base.Init();
            this.Properties.VistaDisplayMode = DefaultBoolean.True;
            this.Properties.VistaEditTime = DefaultBoolean.True;
        }
    }
}
