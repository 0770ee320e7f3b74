/*
 * Attribute that tags editor controls with a field base type, together with a static registry and
 * a factory for those controls. On first use, the static constructor scans the executing assembly.
 * Each type carrying an enabled EditorType attribute is appended to EditorList under that
 * attribute's FieldBaseType, and LoadAssemblyEditor can be called again for other assemblies.
 * CreateEditor resolves a control type for a Field, first from its configured class name and
 * otherwise from its base type. It then instantiates that type and configures it through
 * IEditorBase.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using System.Reflection;
using EvlaVia.BookCore.Book;

using EvlaVia.BookWindows.Editor.String;
using EvlaVia.BookWindows.Editor.Number;
using EvlaVia.BookWindows.Editor.Date;
using EvlaVia.BookWindows.Editor.Boolean;
using EvlaVia.BookWindows.Editor.Memo;
using EvlaVia.BookWindows.Editor.Image;

namespace EvlaVia.BookWindows.Editor
{
    public class EditorType : Attribute
    {
        /// <summary>
        /// Each list keeps types in scan order, and nothing checks for repeats, so loading the same
        /// assembly twice lists its types twice.
        /// </summary>
        public static Dictionary<FieldBaseType, List<Type>> EditorList = new Dictionary<FieldBaseType, List<Type>>();

        /// <summary>
        /// Runs once, before any static member is first used, so EditorList already holds the
        /// executing assembly's editors when first read.
        /// </summary>
        static EditorType()
        {

            Assembly Asb = Assembly.GetExecutingAssembly();

            LoadAssemblyEditor(Asb);
        }

        public static void LoadAssemblyEditor(Assembly pAssembly)
        {
            foreach (Type Item in pAssembly.GetTypes())
            {
                // Types without the attribute give null and are skipped, as are types whose
                // attribute has Enabled set to false.
                EditorType FieldEditorType = EditorType.GetEditorType(Item);

                if (FieldEditorType != null && FieldEditorType.Enabled)
                {
                    if (!EditorList.ContainsKey(FieldEditorType.Type))
                    {
                        EditorList[FieldEditorType.Type] = new List<Type>();
                    }

                    EditorList[FieldEditorType.Type].Add(Item);
                }
            }

        }

        public static EditorType GetEditorType(Type pType)
        {
            // Because inherit is true, an attribute declared on a base class also counts, and the
            // first attribute returned is used.
            if (pType.IsDefined(typeof(EditorType), true))
            {
                Object[] atts = pType.GetCustomAttributes(typeof(EditorType), true);

                if (atts.Length > 0)
                {
                    return atts[0] as EditorType;
                }

                return null;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Returns null when no type can be resolved; an object that is not an IEditorBase is
        /// returned without any configuration.
        /// </summary>
        public static Object CreateEditor(Field pField)
        {
            Type temp_EditorType = null;

            Object result = null;

            // The class name is tried only when ControlEnabled is set and the name is non-empty;
            // an unknown name makes GetType return null (case is ignored), which falls through to
            // the base-type switch.
            if (pField.ControlEnabled && pField.ControlClassName != "")
            {
                temp_EditorType = System.Type.GetType(pField.ControlClassName, false, true);
            }

            if (temp_EditorType == null)
            {
                // A base type missing from this switch leaves the type null, so the method returns
                // null.
                switch (pField.BaseType)
                {
                    case FieldBaseType.Utf8String:
                        temp_EditorType = typeof(StringEditor);
                        break;
                    case FieldBaseType.Number:
                        temp_EditorType = typeof(NumberEditor);
                        break;
                    case FieldBaseType.DateTime:
                        temp_EditorType = typeof(DateTimeEditor);
                        break;
                    case FieldBaseType.Boolean:
                        temp_EditorType = typeof(BooleanEditor);
                        break;
                    case FieldBaseType.Memo:
                        temp_EditorType = typeof(MemoEditor);
                        break;
                    case FieldBaseType.Image:
                        temp_EditorType = typeof(ImageEditor);
                        break;
                }
            }

            if (temp_EditorType != null)
            {
                result = Activator.CreateInstance(temp_EditorType);

                IEditorBase EditorControl = result as IEditorBase;

                if (EditorControl != null)
                {
                    EditorControl.Field = pField;

                    EditorControl.SetCaption(pField.Caption);
                    EditorControl.SetTooltips(pField.Description);
                    EditorControl.SetMaxSize(Convert.ToInt32(pField.Size));
                    EditorControl.SetDisplayFormat(pField.DisplayFormat);
                    EditorControl.SetMaskInput(pField.InputMask);

                    EditorControl.SetOptions(pField.ControlOptions, pField.ControlSettings, null);

                    // After the style is set, the control is named after the field with spaces
                    // removed, so "Book Title" becomes "BookTitle".
                    EditorControl.SetStyle(Editor.EditorStyle.Instance);

                    (result as Control).Name = pField.Name.Replace(" ", "");

                    // Init runs only after every setting and the name are applied, and the editor
                    // then starts out showing an empty value.
                    EditorControl.Init();
                    EditorControl.ShowEmptyValue();

                    // Any expression type other than NONE leaves the editor disabled.
                    if (pField.ExpressionType != FieldExpressType.NONE)
                    {
                        EditorControl.SetEnabled(false);
                    }
                }
            }

            return result;
        }

        public string Name = "";

        /// <summary>
        /// Key under which the tagged class is registered in EditorList.
        /// </summary>
        public FieldBaseType Type;

        public bool Default;

        /// <summary>
        /// Defaults to true; false keeps the tagged class out of EditorList.
        /// </summary>
        public bool Enabled = true;

        /// <summary>
        /// Leaves Enabled at its default of true.
        /// </summary>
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

    }
}
