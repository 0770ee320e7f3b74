/*
 * Builds C# source for a class SEObjectInstance that overrides SEObject, compiles it in memory
 * with the CodeDom C# provider, and returns an instance of it. Build fills a dictionary of event
 * tags. ScriptGenerator then asks each Append method to write one override whose try block holds a
 * [#Name] tag, and swaps every tag for its dictionary text. Each generated override catches any
 * exception from its body, logs it and shows an alert, so script failures are not passed on to the
 * caller. If the compiler reports anything, Build logs each entry, alerts the user and returns
 * null.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Microsoft.CSharp;
using System.CodeDom;
using System.CodeDom.Compiler;

namespace EvlaVia.BookWindows.ScriptEngine
{
    using Book = EvlaVia.BookCore.Book.BookObject;
    /// <summary>
    /// Script builder
    /// </summary>
    public static class SEBuilder
    {
        /// <summary>
        /// Build script object from the given book
        /// </summary>
        /// <param name="pBook">Book object</param>
        /// <returns>Script Object</returns>
        public static SEObject Build(Book pBook)
        {
            // Init return object
            SEObject _SEO = null;

            // Add script tags to the fixed section of code
            Dictionary<string, string> _Scripts = new Dictionary<string, string>();

            // Events only related to the book
            _Scripts.Add("OnBookOpening", "");
            // Each key must equal the text between "[#" and "]" in one Append method, or its tag
            // is left in the source and compilation fails. Dictionary.Add throws ArgumentException
            // on a repeated key, so each event name can be listed only once.
            _Scripts.Add("OnBookOpened", "");
            _Scripts.Add("OnBookClosing", "");
            _Scripts.Add("OnBookClosed", "");

            // Events only related to the table
            _Scripts.Add("OnTableOpening", "");
            // The table "-ing" events, like the book ones, are generated with a ref bool cancel
            // parameter that the script body can set; the "-ed" events have none.
            _Scripts.Add("OnTableOpened", "");
            _Scripts.Add("OnTableClosing", "");
            _Scripts.Add("OnTableClosed", "");

            // Events only related to the data
            _Scripts.Add("OnDataAdding", "");
            // All values here are empty strings, so after replacement every generated override has
            // an empty try block and does nothing until real script text is supplied as a value.
            _Scripts.Add("OnDataAdded", "");
            _Scripts.Add("OnDataUpdating", "");
            _Scripts.Add("OnDataUpdated", "");
            _Scripts.Add("OnDataDeleting", "");
            _Scripts.Add("OnDataDeleted", "");
            _Scripts.Add("OnDataPositionChanged", "");

            // Get source code
            string _SourceCode = ScriptGenerator(_Scripts);

            // Create compiler provider
            CSharpCodeProvider _CompilerProvider = new CSharpCodeProvider();

            // Set compiler options
            CompilerParameters _CompilerOptions = new CompilerParameters();
            // The generated code can only use types from these assemblies. The two EvlaVia
            // assemblies supply SEObject, BookObject, TableObject and the other project types that
            // the generated overrides name.
            _CompilerOptions.ReferencedAssemblies.Add("System.dll");
            _CompilerOptions.ReferencedAssemblies.Add("System.Data.dll");
            _CompilerOptions.ReferencedAssemblies.Add("System.Xml.dll");
            _CompilerOptions.ReferencedAssemblies.Add("mscorlib.dll");
            _CompilerOptions.ReferencedAssemblies.Add("System.Windows.Forms.dll");
            _CompilerOptions.ReferencedAssemblies.Add("EvlaVia.BookWindows.dll");
            _CompilerOptions.ReferencedAssemblies.Add("EvlaVia.BookCore.dll");
            // At warning level 3, warnings are reported into the same CompilerResults.Errors
            // collection that Build checks below.
            _CompilerOptions.WarningLevel = 3;
            _CompilerOptions.CompilerOptions = "/target:library /optimize";
            // With GenerateInMemory set, the compiled assembly is loaded into the running process
            // and reached through CompiledAssembly, with no output path needed.
            _CompilerOptions.GenerateExecutable = false;
            _CompilerOptions.GenerateInMemory = true;
            // Compiler temp files are placed under the application's startup folder, and passing
            // false asks that they not be kept.
            _CompilerOptions.TempFiles = new TempFileCollection(Application.StartupPath, false);

            // Compile
            CompilerResults _CompilerRslt = _CompilerProvider.CompileAssemblyFromSource(_CompilerOptions, new string[] { _SourceCode });

            // Errors also holds warnings, marked by IsWarning, so a single warning is enough to
            // take this branch and make Build return null.
            if (_CompilerRslt.Errors.Count > 0)
            {
                foreach (CompilerError _Err in _CompilerRslt.Errors)
                {
                    // Each entry is logged separately with its number and text, so one failed
                    // build can write several log lines.
                    SEUtils.WriteLog("Build Error #" + _Err.ErrorNumber + ": " + _Err.ErrorText);
                }

                // The message is shown after all entries are logged; _SEO stays null, and callers
                // have to handle a null result.
                Common.ShowMessage("Build error occoured! Please check the error log for more details.", Common.MessageType.Alert);
            }
            else
            {
                // The type name must match the namespace and class written by ScriptGenerator. The
                // second argument makes the lookup ignore case, and CreateInstance returns null
                // when no such type exists. The class is created through its default parameterless
                // constructor.
                object _Instance = _CompilerRslt.CompiledAssembly.CreateInstance("EvlaVia.BookWindows.ScriptEngine.SEObjectInstance", true);
                // The as cast gives null instead of throwing if the created object is not an
                // SEObject.
                _SEO = _Instance as SEObject;
            }

            // Either the compiled script object or null, after compiler diagnostics or a failed
            // lookup or cast.
            return _SEO;
        }

        /// <summary>
        /// Generate code
        /// </summary>
        /// <param name="pScripts">Script tags</param>
        private static string ScriptGenerator(Dictionary<string, string> pScripts)
        {
            // The 2048 is only the starting capacity; the builder grows as the fifteen override
            // blocks are appended.
            System.Text.StringBuilder _FinalCode = new System.Text.StringBuilder(2048);            

            // These using lines apply only to the generated source. System.Data is needed there
            // because OnDataPositionChanged takes DataRow parameters without qualifying them.
            _FinalCode.AppendLine("using System;");
            _FinalCode.AppendLine("using System.Collections;");
            _FinalCode.AppendLine("using System.Xml;");
            _FinalCode.AppendLine("using System.IO;");
            _FinalCode.AppendLine("using System.Windows.Forms;");
            _FinalCode.AppendLine("using System.Data;");

            _FinalCode.AppendLine("namespace EvlaVia.BookWindows.ScriptEngine");
            _FinalCode.AppendLine("{");
            // The namespace and class name written here must stay equal to the string passed to
            // CreateInstance in Build. Unqualified names in the generated code, such as DBSEArgs,
            // Utils and Common, must resolve through this namespace or its parent
            // EvlaVia.BookWindows, since no using line covers them.
            _FinalCode.AppendLine("        public class SEObjectInstance : SEObject");
            // Opens the class body; every Append call below writes one override inside it, so they
            // must all run between this line and the closing brace.
            _FinalCode.AppendLine("        {");

            // Book events, each written with a [#Name] tag that must match a key added in Build.
            AppendOnBookOpeningMethod(_FinalCode);
            AppendOnBookOpenedMethod(_FinalCode);
            AppendOnBookClosingMethod(_FinalCode);
            AppendOnBookClosedMethod(_FinalCode);

            // Table events take a TableObject instead of a BookObject.
            AppendOnTableOpeningMethod(_FinalCode);
            AppendOnTableOpenedMethod(_FinalCode);
            AppendOnTableClosingMethod(_FinalCode);
            AppendOnTableClosedMethod(_FinalCode);

            // Data events mostly take a DBSEArgs; the update pair also carries the values, and the
            // position event takes two DataRow objects.
            AppendOnDataAddingMethod(_FinalCode);
            AppendOnDataAddedMethod(_FinalCode);
            AppendOnDataUpdatingMethod(_FinalCode);
            AppendOnDataUpdatedMethod(_FinalCode);
            AppendOnDataDeletingMethod(_FinalCode);
            AppendOnDataDeletedMethod(_FinalCode);
            AppendOnDataPositionChangedMethod(_FinalCode);

            // The first brace closes SEObjectInstance and the second closes the namespace; the
            // leading spaces in these strings only affect layout.
            _FinalCode.AppendLine("        }");
            _FinalCode.AppendLine("}");

            // Replace with the correct tags
            foreach (string _Key in pScripts.Keys)
            {
                // Replacement runs on the whole text after all blocks are written. For example,
                // the key "OnBookOpening" with value "" turns the line "[#OnBookOpening]" into an
                // empty line inside that override's try block. A key with no matching tag changes
                // nothing, and a tag with no key stays in the source.
                _FinalCode.Replace("[#" + _Key + "]", pScripts[_Key]);
            }

            // The returned string is the complete compilation unit passed as the single source to
            // CompileAssemblyFromSource.
            return _FinalCode.ToString();
        }

        /// <summary>
        /// OnBookOpening Method
        /// </summary>
        private static void AppendOnBookOpeningMethod(System.Text.StringBuilder pBuilder)
        {
            // The generated signature must match an overridable OnBookOpening in SEObject or
            // compilation fails. Because cancel is passed by ref, a value the script body sets
            // reaches the caller, even if the body later throws.
            pBuilder.AppendLine("            public override void OnBookOpening(EvlaVia.BookCore.Book.BookObject book, ref bool cancel)");
            pBuilder.AppendLine("            {");
            pBuilder.AppendLine("                try");
            pBuilder.AppendLine("                {");
            // The tag sits alone at column zero, so replacement text is inserted as its own lines
            // inside the try block.
            pBuilder.AppendLine("[#OnBookOpening]");
            pBuilder.AppendLine("                }");
            // The catch swallows the exception: it builds a message from ex.Message, logs it and
            // shows an alert, and the override then returns normally.
            pBuilder.AppendLine("                catch (System.Exception ex)");
            pBuilder.AppendLine("                {");
            pBuilder.AppendLine("                    string _Error = \"Runtime Error: \" + ex.Message;");
            pBuilder.AppendLine("");
            pBuilder.AppendLine("                    Utils.WriteLog(_Error);");
            pBuilder.AppendLine("");
            pBuilder.AppendLine("                    EvlaVia.BookWindows.Common.ShowMessage(\"Custom script runtime error!\", Common.MessageType.Alert, _Error);");
            pBuilder.AppendLine("                }");
            pBuilder.AppendLine("            }");
            pBuilder.AppendLine("");
        }

        /// <summary>
        /// OnBookOpened Method
        /// </summary>
        private static void AppendOnBookOpenedMethod(System.Text.StringBuilder pBuilder)
        {
            // Written the same way as OnBookOpening but with no cancel parameter, so the script
            // body can only react to the book and cannot stop anything.
            pBuilder.AppendLine("            public override void OnBookOpened(EvlaVia.BookCore.Book.BookObject book)");
            pBuilder.AppendLine("            {");
            pBuilder.AppendLine("                try");
            pBuilder.AppendLine("                {");
            // Receives the OnBookOpened value from the dictionary during replacement.
            pBuilder.AppendLine("[#OnBookOpened]");
            pBuilder.AppendLine("                }");
            pBuilder.AppendLine("                catch (System.Exception ex)");
            pBuilder.AppendLine("                {");
            pBuilder.AppendLine("                    string _Error = \"Runtime Error: \" + ex.Message;");
            pBuilder.AppendLine("");
            pBuilder.AppendLine("                    Utils.WriteLog(_Error);");
            pBuilder.AppendLine("");
            pBuilder.AppendLine("                    EvlaVia.BookWindows.Common.ShowMessage(\"Custom script runtime error!\", Common.MessageType.Alert, _Error);");
            pBuilder.AppendLine("                }");
            pBuilder.AppendLine("            }");
            pBuilder.AppendLine("");
        }

        /// <summary>
        /// OnBookClosing Method
        /// </summary>
        private static void AppendOnBookClosingMethod(System.Text.StringBuilder pBuilder)
        {
            // Has the same ref bool cancel shape as OnBookOpening, letting a script body set
            // cancel during the closing event.
            pBuilder.AppendLine("            public override void OnBookClosing(EvlaVia.BookCore.Book.BookObject book, ref bool cancel)");
            pBuilder.AppendLine("            {");
            pBuilder.AppendLine("                try");
            pBuilder.AppendLine("                {");
            // Replaced by the OnBookClosing entry added in Build.
            pBuilder.AppendLine("[#OnBookClosing]");
            pBuilder.AppendLine("                }");
            pBuilder.AppendLine("                catch (System.Exception ex)");
            pBuilder.AppendLine("                {");
            pBuilder.AppendLine("                    string _Error = \"Runtime Error: \" + ex.Message;");
            pBuilder.AppendLine("");
            pBuilder.AppendLine("                    Utils.WriteLog(_Error);");
            pBuilder.AppendLine("");
            pBuilder.AppendLine("                    EvlaVia.BookWindows.Common.ShowMessage(\"Custom script runtime error!\", Common.MessageType.Alert, _Error);");
            pBuilder.AppendLine("                }");
            pBuilder.AppendLine("            }");
            pBuilder.AppendLine("");
        }

        /// <summary>
        /// OnBookClosed Method
        /// </summary>
        private static void AppendOnBookClosedMethod(System.Text.StringBuilder pBuilder)
        {
            // Notification only: it takes just the book, and an exception in the body is logged
            // and shown like in every other override.
            pBuilder.AppendLine("            public override void OnBookClosed(EvlaVia.BookCore.Book.BookObject book)");
            pBuilder.AppendLine("            {");
            pBuilder.AppendLine("                try");
            pBuilder.AppendLine("                {");
            // Replaced by the OnBookClosed entry.
            pBuilder.AppendLine("[#OnBookClosed]");
            pBuilder.AppendLine("                }");
            pBuilder.AppendLine("                catch (System.Exception ex)");
            pBuilder.AppendLine("                {");
            pBuilder.AppendLine("                    string _Error = \"Runtime Error: \" + ex.Message;");
            pBuilder.AppendLine("");
            pBuilder.AppendLine("                    Utils.WriteLog(_Error);");
            pBuilder.AppendLine("");
            pBuilder.AppendLine("                    EvlaVia.BookWindows.Common.ShowMessage(\"Custom script runtime error!\", Common.MessageType.Alert, _Error);");
            pBuilder.AppendLine("                }");
            pBuilder.AppendLine("            }");
            pBuilder.AppendLine("");
        }

        /// <summary>
        /// OnTableOpening Method
        /// </summary>
        private static void AppendOnTableOpeningMethod(System.Text.StringBuilder pBuilder)
        {
            // The first table override; it takes a TableObject and a ref bool cancel that the
            // script body can set.
            pBuilder.AppendLine("            public override void OnTableOpening(EvlaVia.BookCore.Book.TableObject table, ref bool cancel)");
            pBuilder.AppendLine("            {");
            pBuilder.AppendLine("                try");
            pBuilder.AppendLine("                {");
            // Receives the OnTableOpening value during replacement.
            pBuilder.AppendLine("[#OnTableOpening]");
            pBuilder.AppendLine("                }");
            pBuilder.AppendLine("                catch (System.Exception ex)");
            pBuilder.AppendLine("                {");
            pBuilder.AppendLine("                    string _Error = \"Runtime Error: \" + ex.Message;");
            pBuilder.AppendLine("");
            pBuilder.AppendLine("                    Utils.WriteLog(_Error);");
            pBuilder.AppendLine("");
            pBuilder.AppendLine("                    EvlaVia.BookWindows.Common.ShowMessage(\"Custom script runtime error!\", Common.MessageType.Alert, _Error);");
            pBuilder.AppendLine("                }");
            pBuilder.AppendLine("            }");
            pBuilder.AppendLine("");
        }

        /// <summary>
        /// OnTableOpened Method
        /// </summary>
        private static void AppendOnTableOpenedMethod(System.Text.StringBuilder pBuilder)
        {
            // Takes only the table, with no way to cancel.
            pBuilder.AppendLine("            public override void OnTableOpened(EvlaVia.BookCore.Book.TableObject table)");
            pBuilder.AppendLine("            {");
            pBuilder.AppendLine("                try");
            pBuilder.AppendLine("                {");
            // Receives the OnTableOpened value.
            pBuilder.AppendLine("[#OnTableOpened]");
            pBuilder.AppendLine("                }");
            pBuilder.AppendLine("                catch (System.Exception ex)");
            pBuilder.AppendLine("                {");
            pBuilder.AppendLine("                    string _Error = \"Runtime Error: \" + ex.Message;");
            pBuilder.AppendLine("");
            pBuilder.AppendLine("                    Utils.WriteLog(_Error);");
            pBuilder.AppendLine("");
            pBuilder.AppendLine("                    EvlaVia.BookWindows.Common.ShowMessage(\"Custom script runtime error!\", Common.MessageType.Alert, _Error);");
            pBuilder.AppendLine("                }");
            pBuilder.AppendLine("            }");
            pBuilder.AppendLine("");
        }

        /// <summary>
        /// OnTableClosing Method
        /// </summary>
        private static void AppendOnTableClosingMethod(System.Text.StringBuilder pBuilder)
        {
            // Takes the table and a ref bool cancel that the script body can set during the table
            // closing event.
            pBuilder.AppendLine("            public override void OnTableClosing(EvlaVia.BookCore.Book.TableObject table, ref bool cancel)");
            pBuilder.AppendLine("            {");
            pBuilder.AppendLine("                try");
            pBuilder.AppendLine("                {");
            // Replaced by the OnTableClosing entry.
            pBuilder.AppendLine("[#OnTableClosing]");
            pBuilder.AppendLine("                }");
            pBuilder.AppendLine("                catch (System.Exception ex)");
            pBuilder.AppendLine("                {");
            pBuilder.AppendLine("                    string _Error = \"Runtime Error: \" + ex.Message;");
            pBuilder.AppendLine("");
            pBuilder.AppendLine("                    Utils.WriteLog(_Error);");
            pBuilder.AppendLine("");
            pBuilder.AppendLine("                    EvlaVia.BookWindows.Common.ShowMessage(\"Custom script runtime error!\", Common.MessageType.Alert, _Error);");
            pBuilder.AppendLine("                }");
            pBuilder.AppendLine("            }");
            pBuilder.AppendLine("");
        }

        /// <summary>
        /// OnTableClosed Method
        /// </summary>
        private static void AppendOnTableClosedMethod(System.Text.StringBuilder pBuilder)
        {
            // The last table override, with the table as its only parameter.
            pBuilder.AppendLine("            public override void OnTableClosed(EvlaVia.BookCore.Book.TableObject table)");
            pBuilder.AppendLine("            {");
            pBuilder.AppendLine("                try");
            pBuilder.AppendLine("                {");
            // Replaced by the OnTableClosed entry.
            pBuilder.AppendLine("[#OnTableClosed]");
            pBuilder.AppendLine("                }");
            pBuilder.AppendLine("                catch (System.Exception ex)");
            pBuilder.AppendLine("                {");
            pBuilder.AppendLine("                    string _Error = \"Runtime Error: \" + ex.Message;");
            pBuilder.AppendLine("");
            pBuilder.AppendLine("                    Utils.WriteLog(_Error);");
            pBuilder.AppendLine("");
            pBuilder.AppendLine("                    EvlaVia.BookWindows.Common.ShowMessage(\"Custom script runtime error!\", Common.MessageType.Alert, _Error);");
            pBuilder.AppendLine("                }");
            pBuilder.AppendLine("            }");
            pBuilder.AppendLine("");
        }



        /// <summary>
        /// OnDataAdding Method
        /// </summary>
        private static void AppendOnDataAddingMethod(System.Text.StringBuilder pBuilder)
        {
            // DBSEArgs is written unqualified, so it must resolve in the ScriptEngine namespace or
            // its parent. The ref bool cancel lets the script body set a value the caller
            // receives.
            pBuilder.AppendLine("            public override void OnDataAdding(DBSEArgs data, ref bool cancel)");
            pBuilder.AppendLine("            {");
            pBuilder.AppendLine("                try");
            pBuilder.AppendLine("                {");
            // Replaced by the OnDataAdding entry.
            pBuilder.AppendLine("[#OnDataAdding]");
            pBuilder.AppendLine("                }");
            pBuilder.AppendLine("                catch (System.Exception ex)");
            pBuilder.AppendLine("                {");
            pBuilder.AppendLine("                    string _Error = \"Runtime Error: \" + ex.Message;");
            pBuilder.AppendLine("");
            pBuilder.AppendLine("                    Utils.WriteLog(_Error);");
            pBuilder.AppendLine("");
            pBuilder.AppendLine("                    EvlaVia.BookWindows.Common.ShowMessage(\"Custom script runtime error!\", Common.MessageType.Alert, _Error);");
            pBuilder.AppendLine("                }");
            pBuilder.AppendLine("            }");
            pBuilder.AppendLine("");
        }

        /// <summary>
        /// OnDataAdded Method
        /// </summary>
        private static void AppendOnDataAddedMethod(System.Text.StringBuilder pBuilder)
        {
            // Takes the same DBSEArgs as OnDataAdding but no cancel flag.
            pBuilder.AppendLine("            public override void OnDataAdded(DBSEArgs data)");
            pBuilder.AppendLine("            {");
            pBuilder.AppendLine("                try");
            pBuilder.AppendLine("                {");
            // Replaced by the OnDataAdded entry.
            pBuilder.AppendLine("[#OnDataAdded]");
            pBuilder.AppendLine("                }");
            pBuilder.AppendLine("                catch (System.Exception ex)");
            pBuilder.AppendLine("                {");
            pBuilder.AppendLine("                    string _Error = \"Runtime Error: \" + ex.Message;");
            pBuilder.AppendLine("");
            pBuilder.AppendLine("                    Utils.WriteLog(_Error);");
            pBuilder.AppendLine("");
            pBuilder.AppendLine("                    EvlaVia.BookWindows.Common.ShowMessage(\"Custom script runtime error!\", Common.MessageType.Alert, _Error);");
            pBuilder.AppendLine("                }");
            pBuilder.AppendLine("            }");
            pBuilder.AppendLine("");
        }

        /// <summary>
        /// OnDataUpdating Method
        /// </summary>
        private static void AppendOnDataUpdatingMethod(System.Text.StringBuilder pBuilder)
        {
            // The only override that gets both newValue and oldValue, typed object, together with
            // a ref bool cancel the script body can set.
            pBuilder.AppendLine("            public override void OnDataUpdating(DBSEArgs data, object newValue, object oldValue, ref bool cancel)");
            pBuilder.AppendLine("            {");
            pBuilder.AppendLine("                try");
            pBuilder.AppendLine("                {");
            // Replaced by the OnDataUpdating entry.
            pBuilder.AppendLine("[#OnDataUpdating]");
            pBuilder.AppendLine("                }");
            pBuilder.AppendLine("                catch (System.Exception ex)");
            pBuilder.AppendLine("                {");
            pBuilder.AppendLine("                    string _Error = \"Runtime Error: \" + ex.Message;");
            pBuilder.AppendLine("");
            pBuilder.AppendLine("                    Utils.WriteLog(_Error);");
            pBuilder.AppendLine("");
            pBuilder.AppendLine("                    EvlaVia.BookWindows.Common.ShowMessage(\"Custom script runtime error!\", Common.MessageType.Alert, _Error);");
            pBuilder.AppendLine("                }");
            pBuilder.AppendLine("            }");
            pBuilder.AppendLine("");
        }

        /// <summary>
        /// OnDataUpdated Method
        /// </summary>
        private static void AppendOnDataUpdatedMethod(System.Text.StringBuilder pBuilder)
        {
            // Receives only newValue; the old value is passed only to OnDataUpdating.
            pBuilder.AppendLine("            public override void OnDataUpdated(DBSEArgs data, object newValue)");
            pBuilder.AppendLine("            {");
            pBuilder.AppendLine("                try");
            pBuilder.AppendLine("                {");
            // Replaced by the OnDataUpdated entry.
            pBuilder.AppendLine("[#OnDataUpdated]");
            pBuilder.AppendLine("                }");
            pBuilder.AppendLine("                catch (System.Exception ex)");
            pBuilder.AppendLine("                {");
            pBuilder.AppendLine("                    string _Error = \"Runtime Error: \" + ex.Message;");
            pBuilder.AppendLine("");
            pBuilder.AppendLine("                    Utils.WriteLog(_Error);");
            pBuilder.AppendLine("");
            pBuilder.AppendLine("                    EvlaVia.BookWindows.Common.ShowMessage(\"Custom script runtime error!\", Common.MessageType.Alert, _Error);");
            pBuilder.AppendLine("                }");
            pBuilder.AppendLine("            }");
            pBuilder.AppendLine("");
        }

        /// <summary>
        /// OnDataDeleting Method
        /// </summary>
        private static void AppendOnDataDeletingMethod(System.Text.StringBuilder pBuilder)
        {
            // Takes the DBSEArgs of the row being deleted and a ref bool cancel the script body
            // can set.
            pBuilder.AppendLine("            public override void OnDataDeleting(DBSEArgs data, ref bool cancel)");
            pBuilder.AppendLine("            {");
            pBuilder.AppendLine("                try");
            pBuilder.AppendLine("                {");
            // Replaced by the OnDataDeleting entry.
            pBuilder.AppendLine("[#OnDataDeleting]");
            pBuilder.AppendLine("                }");
            pBuilder.AppendLine("                catch (System.Exception ex)");
            pBuilder.AppendLine("                {");
            pBuilder.AppendLine("                    string _Error = \"Runtime Error: \" + ex.Message;");
            pBuilder.AppendLine("");
            pBuilder.AppendLine("                    Utils.WriteLog(_Error);");
            pBuilder.AppendLine("");
            pBuilder.AppendLine("                    EvlaVia.BookWindows.Common.ShowMessage(\"Custom script runtime error!\", Common.MessageType.Alert, _Error);");
            pBuilder.AppendLine("                }");
            pBuilder.AppendLine("            }");
            pBuilder.AppendLine("");
        }

        /// <summary>
        /// OnDataDeleted Method
        /// </summary>
        private static void AppendOnDataDeletedMethod(System.Text.StringBuilder pBuilder)
        {
            // Takes the DBSEArgs only, with no cancel flag.
            pBuilder.AppendLine("            public override void OnDataDeleted(DBSEArgs data)");
            pBuilder.AppendLine("            {");
            pBuilder.AppendLine("                try");
            pBuilder.AppendLine("                {");
            // Replaced by the OnDataDeleted entry.
            pBuilder.AppendLine("[#OnDataDeleted]");
            pBuilder.AppendLine("                }");
            pBuilder.AppendLine("                catch (System.Exception ex)");
            pBuilder.AppendLine("                {");
            pBuilder.AppendLine("                    string _Error = \"Runtime Error: \" + ex.Message;");
            pBuilder.AppendLine("");
            pBuilder.AppendLine("                    Utils.WriteLog(_Error);");
            pBuilder.AppendLine("");
            pBuilder.AppendLine("                    EvlaVia.BookWindows.Common.ShowMessage(\"Custom script runtime error!\", Common.MessageType.Alert, _Error);");
            pBuilder.AppendLine("                }");
            pBuilder.AppendLine("            }");
            pBuilder.AppendLine("");
        }

        /// <summary>
        /// OnDataPositionChanged Method
        /// </summary>
        private static void AppendOnDataPositionChangedMethod(System.Text.StringBuilder pBuilder)
        {
            // Unlike the other data overrides it takes two DataRow objects instead of a DBSEArgs,
            // which is why the generated source needs its using System.Data line.
            pBuilder.AppendLine("            public override void OnDataPositionChanged(DataRow newRow, DataRow oldRow)");
            pBuilder.AppendLine("            {");
            pBuilder.AppendLine("                try");
            pBuilder.AppendLine("                {");
            // Replaced by the OnDataPositionChanged entry, the last key added in Build.
            pBuilder.AppendLine("[#OnDataPositionChanged]");
            pBuilder.AppendLine("                }");
            pBuilder.AppendLine("                catch (System.Exception ex)");
            pBuilder.AppendLine("                {");
            pBuilder.AppendLine("                    string _Error = \"Runtime Error: \" + ex.Message;");
            pBuilder.AppendLine("");
            pBuilder.AppendLine("                    Utils.WriteLog(_Error);");
            pBuilder.AppendLine("");
            // Same catch body as the other overrides; this block is the last one written, and
            // ScriptGenerator closes the class right after it.
            pBuilder.AppendLine("                    EvlaVia.BookWindows.Common.ShowMessage(\"Custom script runtime error!\", Common.MessageType.Alert, _Error);");
            pBuilder.AppendLine("                }");
            pBuilder.AppendLine("            }");            
        }
    }
}
