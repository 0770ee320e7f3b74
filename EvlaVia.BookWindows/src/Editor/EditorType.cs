/*
 * Attribute that marks editor classes by field type, together with a static registry filled by
 * scanning assemblies. The static constructor scans this assembly once, and LoadAssemblyEditor can
 * add more. The scan fills EditorList, which maps a field type to its enabled editor classes, and
 * EditorOptionCollection, which maps a class's full name to the type named by its option
 * attribute. CreateEditor picks a class for a field, either a named advanced control or a fixed
 * fallback per base type, then configures, initializes and returns the instance.
 * GetEditorDefaultType and GetEditorOptions read the registry and a field's stored options.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using EvlaVia.BookCore.Book;

namespace EvlaVia.BookWindows.Editor
{
    public class EditorType : Attribute
    {
        /// <summary>
        /// Each list keeps the order in which types were scanned, and a disabled editor is never
        /// added.
        /// </summary>
        public static Dictionary<FieldBaseType, List<Type>> EditorList = new Dictionary<FieldBaseType, List<Type>>();
        public FieldBaseType Type = FieldBaseType.String;
        public string Name = "";
        public bool Default = false;
        public bool Enabled = true;

        /// <summary>
        /// Keyed by the annotated type's FullName, so a later scan of a type with the same name
        /// overwrites the entry.
        /// </summary>
        public static Dictionary<string, Type> EditorOptionCollection = new Dictionary<string, Type>();
        static EditorType()
        {
            Assembly executingAssembly = System.Reflection.Assembly.GetExecutingAssembly();
            LoadAssemblyEditor(executingAssembly);
        }

        public static void LoadAssemblyEditor(System.Reflection.Assembly pAssembly)
        {
            // Each type is checked for both attributes independently, so one class can appear in
            // both collections.
            Type[] types = pAssembly.GetTypes();
            foreach (Type type in types)
            {

                BookWindows.Editor.EditorType editorType = BookWindows.Editor.EditorType.GetEditorType(type);
                if (editorType != null)
                {
                    if (editorType.Enabled)
                    {
                        if (!EditorList.ContainsKey(editorType.Type))
                            EditorList[editorType.Type] = new List<Type>();

                        // There is no duplicate check, so loading the same assembly twice lists
                        // each of its editors twice.
                        EditorList[editorType.Type].Add(type);
                    }
                }

                BookWindows.Editor.EditorOptions.EditorOptionAttribute optionAttribute = BookWindows.Editor.EditorType.GetEditorOptionAttribute(type);
                if (optionAttribute != null)
                {
                    EditorOptionCollection[type.FullName] = optionAttribute.EditorType;
                }

            }
        }


        public EditorType(string pName, FieldBaseType pType, bool pDefault)
        {
            this.Name = pName;
            this.Type = pType;
            this.Default = pDefault;
        }

        public EditorType(string pName, FieldBaseType pType, bool pDefault, bool pEnabled)
        {
            this.Name = pName;
            this.Type = pType;
            this.Default = pDefault;
            this.Enabled = pEnabled;
        }



        /// <summary>
        /// Returns the first EditorType attribute, counting inherited ones, or null when the type
        /// carries none.
        /// </summary>
        public static EditorType GetEditorType(Type pType)
        {
            if (pType.IsDefined(typeof(EditorType), true))
            {
                object[] attributes = pType.GetCustomAttributes(typeof(EditorType), true);
                if (attributes.Length > 0)
                    return attributes[0] as EditorType;
                else
                    return null;
            }
            else
                return null;
        }

        public static EditorOptions.EditorOptionAttribute GetEditorOptionAttribute(Type pType)
        {
            if (pType.IsDefined(typeof(BookWindows.Editor.EditorOptions.EditorOptionAttribute), true))
            {
                object[] attributes = pType.GetCustomAttributes(typeof(BookWindows.Editor.EditorOptions.EditorOptionAttribute), true);
                if (attributes.Length > 0)
                    return attributes[0] as EditorOptions.EditorOptionAttribute;
                else
                    return null;
            }
            else
                return null;
        }
        /// <summary>
        /// EditorList has at most one entry per base type, so the query yields zero or one item.
        /// When the base type has no editors the result is null. Otherwise it is the first class
        /// marked Default, which is also null when no class in that list has Default set.
        /// </summary>
        public static Type GetEditorDefaultType(FieldObject pField)
        {
            var defaultTypes = from _Editor in EditorList
            where pField.BaseType == _Editor.Key
            select _Editor.Value.Where(_EditorType => EditorType.GetEditorType(_EditorType).Default).FirstOrDefault();

            if (defaultTypes.Count() > 0)
                return defaultTypes.First();
            else
                return null;
        }


        /// <summary>
        /// Returns null when no class resolves. Returns an instance with none of the setup below
        /// applied when the class does not implement IEditorBase.
        /// </summary>
        public static object CreateEditor(FieldObject pField)
        {

            Type editorClass = null;
            object editor = null;
            if (pField.AdvanceControl.Enabled && pField.AdvanceControl.ClassName != "")
            {
                // The lookup ignores case and returns null instead of throwing, so an unknown name
                // falls through to the base-type default.
                editorClass = System.Type.GetType(pField.AdvanceControl.ClassName, false, true);
            }

            if (editorClass == null)
            {

                // Base types outside these six cases leave editorClass null, and nothing is
                // created.
                switch (pField.BaseType)
                {
                    case FieldBaseType.String:
                        editorClass = typeof(BookWindows.Editor.String.StringEditor);
                        break;
                    case FieldBaseType.Number:
                        editorClass = typeof(BookWindows.Editor.Number.NumberEditor);
                         break;
                    case FieldBaseType.DateTime:
                        editorClass = typeof(BookWindows.Editor.Date.DateTimeEditor);
                        break;
                   case FieldBaseType.Boolean:
                        editorClass = typeof(BookWindows.Editor.Boolean.BooleanEditor);
                        break;
                   case FieldBaseType.Image:
                        editorClass = typeof(BookWindows.Editor.Image.ImageEditor);
                        break;
                   case FieldBaseType.Memo:
                        editorClass = typeof(BookWindows.Editor.Memo.MemoEditor);
                        break;
                }
            }

            if (editorClass != null)
            {
                // Requires a public parameterless constructor on the chosen class.
                editor = Activator.CreateInstance(editorClass);
                IEditorBase editorBase = editor as IEditorBase;
                if (editorBase != null)
                {
                    editorBase.Field = pField;

                    editorBase.SetCaption(pField.Caption);
                    editorBase.SetTooltips(pField.Description);
                    editorBase.SetMaxSize(Convert.ToInt32(pField.Size));

                    // A display format or input mask that the editor rejects is ignored, so the
                    // editor is still created without it.
                    try
                    {
                        editorBase.SetDisplayFormat(pField.DisplayFormat);
                    }
                    catch (Exception)
                    {

                    }

                    try
                    {
                        editorBase.SetMaskInput(pField.InputMask);
                    }
                    catch (Exception)
                    {

                    }

                    editorBase.SetStyle(EditorStyle.Instance);

                    // Options are looked up by ClassName even when AdvanceControl is disabled or
                    // the name did not resolve, so a fallback editor can still receive them.
                    if (string.IsNullOrEmpty(pField.AdvanceControl.ClassName))
                    {
                        editorBase.SetOptions("", "", null);
                    }
                    else
                    {
                        // Each ClassOptions key is compared with ClassName ignoring case, and only
                        // the first match is used.
                        var optionData = from _FieldOption in pField.AdvanceControl.ClassOptions
                        where string.Compare(pField.AdvanceControl.ClassName, _FieldOption.Key, true) == 0
                        select _FieldOption.Value;
                        if (optionData.Count() > 0)
                        {
                            byte[] optionBytes = optionData.First();
                            EditorOptions options = BookCore.Common.Utilities.Deserialize<EditorOptions>(optionBytes, new EditorOptions(), false);
                            editorBase.SetOptions("", "", options);
                        }
                        else
                        {
                            editorBase.SetOptions("", "", null);
                        }
                    }

                    ((System.Windows.Forms.Control)editor).Name = pField.Name.Replace(" ", "");

                    // Init runs only after the field, caption, format, style and options are in
                    // place, and ShowEmptyValue follows it. The control name set just above drops
                    // spaces, so "Order Date" becomes "OrderDate". That cast throws if an
                    // IEditorBase is not a Control.
                    editorBase.Init();
                    editorBase.ShowEmptyValue();

                    // A computed field is made read-only only when it has both a non-None
                    // expression type and a non-empty expression string.
                    if (pField.FieldExpression.ExpressionType != FieldExpressType.None && !string.IsNullOrEmpty(pField.FieldExpression.ExpressionString))
                    {
                        editorBase.SetReadonly(true);
                    }
                }
            }

            return editor;

        }


        /// <summary>
        /// Uses the same case-insensitive ClassName lookup as CreateEditor and deserializes the
        /// first match. Returns null when no stored options match.
        /// </summary>
        public static EditorOptions GetEditorOptions(FieldObject pField)
        {
            EditorOptions options = null;

            var optionData = from _FieldOption in pField.AdvanceControl.ClassOptions
                    where string.Compare(pField.AdvanceControl.ClassName, _FieldOption.Key, true) == 0
                    select _FieldOption.Value;

            if (optionData.Count() > 0)
            {
                byte[] optionBytes = optionData.First();
                options = BookCore.Common.Utilities.Deserialize<EditorOptions>(optionBytes, new EditorOptions(), false);
            }

            return options;
        }
    }
}
