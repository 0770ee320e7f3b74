/*
 * Extends DateTimeEditor with DevExpress Vista-style display and time editing and uses its own
 * options type. When a minimum or maximum date is enabled, it forces unbuffered mode so each
 * change is committed at once and copies the limits onto the control. Otherwise the buffer mode
 * comes from the options.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using EvlaVia.BookCore.Book;

namespace EvlaVia.BookWindows.Editor.Date
{
    [EditorOptions.EditorOption(typeof(VistaDateTimeEditor.TimeEditorOptions))]
    [EditorType("Vista DateTime Editor", FieldBaseType.DateTime, false)]
    public class VistaDateTimeEditor : DateTimeEditor
    {
        [Serializable]
        public new class TimeEditorOptions : DateTimeEditorOptions
        {
        }

        private TimeEditorOptions _Options = new TimeEditorOptions();

        public VistaDateTimeEditor()
		{
            this.Properties.VistaDisplayMode = DevExpress.Utils.DefaultBoolean.True;
            this.Properties.VistaEditTime = DevExpress.Utils.DefaultBoolean.True;
		}

        public override void SetOptions(string pOptions, string pSettings, object pData)
        {
            _Options = pData as TimeEditorOptions;
            if (_Options == null) _Options = new TimeEditorOptions();

            if (_Options.UseMinDate || _Options.UseMaxDate)
                SetBufferMode(EditorBufferMode.None);
            else
                SetBufferMode(_Options.BufferMode);

            if (_Options.UseMinDate) this.Properties.MinValue = _Options.MinDate;
            if (_Options.UseMaxDate) this.Properties.MaxValue = _Options.MaxDate;

            if (_Options.Font != null) this.Font = _Options.Font;
        }

        public override Type GetOptionsType()
        {
            return typeof(TimeEditorOptions);
        }
    }
}
