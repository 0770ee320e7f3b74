/*
 * Text editor for varchar fields with an extra button that starts an external program described by
 * its options. Options arrive through SetOptions as a CommandEditorOptions object. Each "%1" in
 * the command, parameters and initial directory is replaced by CurrentValue. This happens when the
 * button is pressed and whenever the tooltip is refreshed after an edit or an options change.
 */
using System;
using DevExpress.XtraEditors;
using System.Drawing;
using DevExpress.XtraEditors.Controls;
using EvlaVia.BookCore.Book;
using System.IO;
using System.Diagnostics;
using System.ComponentModel;
using EvlaVia.BookWindows.BookControl.FieldControlPage;

namespace EvlaVia.BookWindows.Editor.String
{
    [EditorType("Command Editor", FieldBaseType.VarChar, false)]
    public class CommandEditor : StringEditor
    {

        /// <summary>
        /// Starts with default options and is never set to null, because SetOptions substitutes a
        /// fresh instance. RefreshTooltip relies on this, since it reads the field without a check.
        /// </summary>
        private CommandEditorOptions _Options = new CommandEditorOptions();

        public override void Init()
        {
            base.Init();

            // The tooltip starts empty and is filled later by SetOptions or by RefreshTooltip
            // after an edit.
            int buttonIndex = base.Properties.Buttons.Add(new EditorButton(ButtonPredefines.Glyph));
            base.Properties.Buttons[buttonIndex].Image = EvlaVia.BookWindows.Properties.Resources.run;
            base.Properties.Buttons[buttonIndex].Width = 20;
            base.Properties.Buttons[buttonIndex].ToolTip = "";

            // Every edit refreshes the tooltip, so it shows the command as resolved with the new
            // value.
            base.EditValueChanged += new EventHandler(OnEditValueChanged);
            base.ButtonClick +=new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(OnButtonClick);
        }

        public void OnEditValueChanged(object sender, EventArgs e)
        {
            RefreshTooltip();
        }

        private void OnButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (_Options != null && !string.IsNullOrEmpty(_Options.CommandFile))
            {
                // A CommandFile of "%1" with an empty CurrentValue gives an empty target, which
                // the next check skips. A null CurrentValue removes each "%1", as string.Replace
                // does with a null replacement.
                string target = _Options.CommandFile.Replace("%1", this.CurrentValue);
                if (!string.IsNullOrEmpty(target))
                {
                    try
                    {
                        // With the default Parameters, a quoted "%1", and CurrentValue notes.txt,
                        // Arguments becomes the quoted "notes.txt", so a value containing spaces
                        // stays one argument.
                        string param = _Options.Parameters.Replace("%1", this.CurrentValue);
                        ProcessStartInfo sinfo = new ProcessStartInfo(target);
                        sinfo.Arguments = param;
                        sinfo.WindowStyle = ProcessWindowStyle.Normal;
                        // The working directory is set only when the substituted path exists;
                        // otherwise ProcessStartInfo keeps its default.
                        if (!string.IsNullOrEmpty(_Options.InitialDirectory))
                        {
                            string id = _Options.InitialDirectory.Replace("%1", this.CurrentValue);
                            if (Directory.Exists(id))
                            {
                                sinfo.WorkingDirectory = id;
                            }
                        }
                        Process.Start(sinfo);
                    }
                    catch (Exception ex)
                    {
                        # region logging
                        // Any failure to start the process, such as a missing executable, is only
                        // written to debug output and not shown to the user.
                        System.Diagnostics.Debug.WriteLine(ex.StackTrace);
                        #endregion
                    }
                }
            }
        }

        public override void SetOptions(string pOptions, string pSettings, object pData)
        {
            if (pData != null)
            {
                // A pData of any other type falls back to default options, so _Options is not left
                // null.
                _Options = pData as CommandEditorOptions;
                if (_Options == null)
                {
                    _Options = new CommandEditorOptions();
                }

                RefreshTooltip();
                
            }
            else
            {
                // With no options data, the previous _Options stay in place and the tooltip shows
                // plain "Run".
                base.Properties.Buttons[0].ToolTip = "Run";
            }
        }

        public override Type GetOptionsType()
        {
            return typeof(CommandEditorOptions);
        }

        /// <summary>
        /// Shows only the file name when the substituted command names an existing file, and the
        /// whole substituted text otherwise. For example, "%1" with notes.txt present in the
        /// current directory gives "Run notes.txt". FileInfo throws on empty or malformed paths,
        /// and the catch then also shows the whole text.
        /// </summary>
        private void RefreshTooltip()
        {
            if (!string.IsNullOrEmpty(_Options.CommandFile))
            {
                string target = _Options.CommandFile.Replace("%1", this.CurrentValue);
                try
                {
                    FileInfo targetInfo = new FileInfo(target);
                    if (targetInfo.Exists)
                    {
                        base.Properties.Buttons[0].ToolTip = "Run " + targetInfo.Name;
                    }
                    else
                    {
                        base.Properties.Buttons[0].ToolTip = "Run " + target;
                    }
                }
                catch (Exception)
                {
                    base.Properties.Buttons[0].ToolTip = "Run " + target;
                }
                
            }
            else
            {
                base.Properties.Buttons[0].ToolTip = "Run";
            }
        }

        /// <summary>
        /// Each DefaultValue attribute below matches its backing field's initializer, so designers
        /// treat the initial values as unchanged.
        /// </summary>
        [Serializable]
        public class CommandEditorOptions : EditorOptions
        {
            private string _InitDirectory = "";
            private string _CommandFile = "";
            private string _Parameters = "\"%1\"";

            public CommandEditorOptions()
                : base()
            {
            }

            [DisplayName("File Name/Command")]
            [DefaultValue("")]
            [FieldControlOptionsEditor(FieldControlOptionsEditorType.File, "Executable Files (*.exe; *.bat)|*.exe; *.bat","All Files (*.*)|*.*")]
            public string CommandFile
            {
                get { return _CommandFile; }
                set { _CommandFile = value; }
            }

            [DefaultValue("\"%1\"")]
            [DisplayName("Parameters")]
            public string Parameters
            {
                get { return _Parameters; }
                set { _Parameters = value; }
            }

            [DefaultValue("")]
            [DisplayName("Initial Directory")]
            [FieldControlOptionsEditor(FieldControlOptionsEditorType.Folder)]
            public string InitialDirectory
            {
                get { return _InitDirectory; }
                set { _InitDirectory = value; }
            }

        }

    }
}
