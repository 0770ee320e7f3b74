/*
 * Holds editor settings (font, minimum field size, buffer mode) in a serializable class whose
 * properties carry designer attributes for display name, default value and description. It also
 * nests two attributes and an enum that let other code tag a property with an override editor type
 * or with an editor kind plus extra data.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;

namespace EvlaVia.BookWindows.Editor
{
    [Serializable()]
    public class EditorOptions
    {
        public EditorOptions()
        {
            this.Font = null;
            this.MinimumFieldSize = 0;
            // Matches the DefaultValue attribute on BufferMode, so a designer that compares
            // against that attribute sees a new instance as unchanged.
            this.BufferMode = EditorBufferMode.Buffer;
        }

        private System.Drawing.Font _font;
        [DisplayName("Font")]
        [DefaultValue(null)]
        [Description("Change the font of the editor")]
        public virtual System.Drawing.Font Font
        {
            get { return this._font; }
            set { this._font = value; }
        }

        private Int32 _minimumFieldSize;
        /// <summary>
        /// Browsable(false) below hides this property from property-grid display, but it stays
        /// public and settable from code.
        /// </summary>
        [DisplayName("Minimum Field Size")]
        [DefaultValue(null)]
        [Browsable(false)]
        [Description("The recommended minimum field size")]
        public virtual Int32 MinimumFieldSize
        {
            get { return this._minimumFieldSize; }
            set { this._minimumFieldSize = value; }
        }

        private EditorBufferMode _bufferMode;
        [DefaultValue(EditorBufferMode.Buffer)]
        [DisplayName("Buffer Mode")]
        [Description("Change the buffer mode of the editor")]
        public virtual EditorBufferMode BufferMode
        {
            get { return this._bufferMode; }
            set { this._bufferMode = value; }
        }

        /// <summary>
        /// Used to override the default control editor of a property
        /// </summary>
        public class EditorOptionAttribute : System.Attribute {
            /// <summary>
            /// The constructor always assigns this, even when given null.
            /// </summary>
            public Type EditorType = null;

            public EditorOptionAttribute(Type pEditorType) {
                this.EditorType = pEditorType;
            }
        }

        /// <summary>
        /// Used to indicate the type of editor for the property
        /// </summary>
        [AttributeUsage(AttributeTargets.Property)]
        public class EditorOptionsInfo : System.Attribute
        {
            /// <summary>
            /// Starts as None, the zero member, but both constructors overwrite it.
            /// </summary>
            public EditorOptionsType Type = EditorOptionsType.None;
            public object[] Data = null;

            public EditorOptionsInfo(EditorOptionsType pType)
            {
                this.Type = pType;
            }
            /// <summary>
            /// A call with only a type binds to the constructor above rather than this params form,
            /// so Data is null there, not an empty array.
            /// </summary>
            public EditorOptionsInfo(EditorOptionsType pType, params object[] pData)
            {
                this.Type = pType;
                this.Data = pData;
            }
        }

        /// <summary>
        /// Types of options that the editor recognizes and can display
        /// </summary>
        public enum EditorOptionsType
        {
            None = 0,
            Folder,
            File,
            Integer,
            Decimal,
            DateOnly,
            TimeOnly,
            DateTime,
            DropDownList,
            Boolean,
            Image,
            Collection
        }
    }
}
