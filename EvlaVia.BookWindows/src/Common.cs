/*
 * Shared helpers for the Windows book front end, kept in one static partial class. They provide
 * event-argument and value/description types, a wait-cursor scope, and a registration check that
 * asks subscribers of RegisterRequest for the answer. They also map field sizes between enum and
 * number and list the format strings offered for each field type. The remaining helpers build
 * folder paths from the entry assembly, the common application data folder or a book's file
 * location, and wrap message boxes, resource icons and image-to-icon conversion.
 */
using System;
using System.Collections.Generic;
using EvlaVia.BookCore.Book;

namespace EvlaVia.BookWindows
{
    public static partial class Common
    {
        /// <summary>
        /// Public static flag that any code can set; it starts as false.
        /// </summary>
        public static bool SystemThreadStop = false;

        public class ItemValueChangedArgs : EventArgs
        {
            public object Item;
            public ItemValueChangedArgs(object pItem) { this.Item = pItem; }
        }

        public class ItemSelectedArgs : EventArgs
        {
            public object Item;
            public ItemSelectedArgs(object pItem) { this.Item = pItem; }
        }


        /// <summary>
        /// Generic form of the value-changed arguments; Key carries an extra string identifier
        /// alongside the typed item and defaults to an empty string.
        /// </summary>
        public class ItemValueChangedArgs<T> : EventArgs
        {
            public T Item;
            public string Key = "";
            public ItemValueChangedArgs(string pKey, T pItem) { this.Key = pKey; this.Item = pItem; }
        }

        public class ItemSelectedArgs<T> : EventArgs
        {
            public T Item;
            public ItemSelectedArgs(T pItem) { this.Item = pItem; }
        }

        /// <summary>
        /// Pairs a value with a human-readable label, such as a format string and its name, for
        /// display in lists.
        /// </summary>
        public class ValueDescription<T>
        {
            public T Value;
            public string Description = "";
            public ValueDescription(T pValue, string pDescription) { this.Value = pValue; this.Description = pDescription; }
            /// <summary>
            /// Builds the display text: with Description "Currency" and Value "C" it gives "C
            /// (Currency)"; with an empty or null Description it gives the value alone.
            /// </summary>
            public override string ToString()
            {
                if (string.IsNullOrEmpty(this.Description)) return this.Value.ToString();
                return string.Format("{0} ({1})", this.Value, this.Description);
            }
        }

        /// <summary>
        /// Shows the wait cursor on a control for the span of a using block; the constructor sets
        /// it and Dispose resets it.
        /// </summary>
        public class WaitCursor : IDisposable
        {
            private System.Windows.Forms.Control _Owner;
            public WaitCursor(System.Windows.Forms.Control pOwner)
            {
                this._Owner = pOwner;
                this._Owner.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            }

            public void Dispose()
            {
                // Resets to the default cursor rather than to the cursor the owner had before the
                // scope began.
                this._Owner.Cursor = System.Windows.Forms.Cursors.Default;
            }
        }


        public class RegisterRequestArgs : EventArgs 
        { 
            public bool Registered;
            public string Type = "";
        }

        /// <summary>
        /// Starts as an empty delegate so that Registered can invoke it without a null check, even
        /// when nothing has subscribed.
        /// </summary>
        private static EventHandler<RegisterRequestArgs> RegisterRequestHandler = delegate { };
        public static event EventHandler<RegisterRequestArgs> RegisterRequest
        {
            add { RegisterRequestHandler += value; }
            remove { RegisterRequestHandler -= value; }
        }
        /// <summary>
        /// Creates a request whose Registered flag is false and passes it to every RegisterRequest
        /// subscriber, which may set the flag. With no subscribers the result stays false.
        /// </summary>
        public static bool Registered()
        {
            RegisterRequestArgs arg = new RegisterRequestArgs();
            arg.Registered = false;
            arg.Type = "";
            RegisterRequestHandler(null, arg);
            return arg.Registered;
        }

        public static string BuyLicenseString = "Please buy a license to use this function.";

        /// <summary>
        /// Maps only the four exact sizes 10, 50, 255 and 1024 to named sizes; any other number,
        /// such as 100, gives Custom.
        /// </summary>
        public static FieldStandardSize ConvertFieldSize(int pSize)
        {
            if (pSize == 10) return FieldStandardSize.Tiny;
            if (pSize == 50) return FieldStandardSize.Standard;
            if (pSize == 255) return FieldStandardSize.Large;
            if (pSize == 1024) return FieldStandardSize.Maximum;
            return FieldStandardSize.Custom;
        }

        /// <summary>
        /// Reverse of the int overload, except that Custom gives 0, so a custom size such as 100
        /// does not survive a round trip.
        /// </summary>
        public static int ConvertFieldSize(FieldStandardSize pSize)
        {
            switch (pSize)
            {
                case FieldStandardSize.Tiny: return 10;
                case FieldStandardSize.Standard: return 50;
                case FieldStandardSize.Large: return 255;
                case FieldStandardSize.Maximum: return 1024;
                case FieldStandardSize.Custom: return 0;
            }
            return 0;
        }

        /// <summary>
        /// Display formats match the input masks for every type except String, which gets an empty
        /// list, so the phone mask is offered only as an input mask.
        /// </summary>
        public static List<ValueDescription<string>> GetFiedTypeDisplayFormat(FieldBaseType pType)
        {
            List<ValueDescription<string>> list = new List<ValueDescription<string>>();

            if (pType == FieldBaseType.String) return list;
            
            return GetFiedTypeInputMask(pType);
        }

        /// <summary>
        /// Number entries are .NET standard numeric format strings and DateTime entries are
        /// standard date/time format strings. Boolean, Image and Memo, and any other type, get an
        /// empty list.
        /// </summary>
        public static List<ValueDescription<string>> GetFiedTypeInputMask(FieldBaseType pType)
        {
            List<ValueDescription<string>> list = new List<ValueDescription<string>>();

            switch (pType)
            {
                case FieldBaseType.String:
                    list.Add(new ValueDescription<string>("(###) ### - ####", "Phone"));
                    break;
                case FieldBaseType.Number:
                    list.Add(new ValueDescription<string>("C", "Currency"));
                    list.Add(new ValueDescription<string>("N2", "Number - 2 Decimal Digits"));
                    list.Add(new ValueDescription<string>("N0", "Integer"));
                    list.Add(new ValueDescription<string>("P2", "Percent - 2 Decimal Digits"));
                    list.Add(new ValueDescription<string>("P0", "Percent"));
                    list.Add(new ValueDescription<string>("E", "Scientific Digits"));
                    break;
                case FieldBaseType.DateTime:
                    list.Add(new ValueDescription<string>("d", "Short Date"));
                    list.Add(new ValueDescription<string>("D", "Long Date"));
                    list.Add(new ValueDescription<string>("t", "Short Time"));
                    list.Add(new ValueDescription<string>("T", "Long Time"));
                    list.Add(new ValueDescription<string>("f", "Full Date/Time - short time"));
                    list.Add(new ValueDescription<string>("F", "Full Date/Time"));
                    list.Add(new ValueDescription<string>("g", "General Date/Time - short time"));
                    list.Add(new ValueDescription<string>("G", "General Date/Time"));
                    break;
                case FieldBaseType.Boolean:
                    break;
                case FieldBaseType.Image:
                    break;
                case FieldBaseType.Memo:
                    break;
            }
            return list;
        }

        public enum FieldStandardSize { Tiny, Standard, Large, Maximum, Custom }

        public enum MessageType { Information, Alert, Question }

        public static Type TryGetType(string pType)
        {
          // Case-insensitive lookup that returns null when the name cannot be resolved, instead of
          // throwing.
          return  Type.GetType(pType, false, true);
        }

        /// <summary>
        /// Returns the entry assembly's folder, always with a trailing backslash.
        /// </summary>
        public static string GetAppPath()
        {
            string path = new System.IO.FileInfo(System.Reflection.Assembly.GetEntryAssembly().Location).DirectoryName;
            if (!path.EndsWith("\\")) path += "\\";
            return path;
        }

        /// <summary>
        /// Returns the machine-wide application data folder with a fixed application subfolder
        /// appended. The result ends with a backslash.
        /// </summary>
        public static string GetCommonAppDataPath()
        {
            string path = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
            if (!path.EndsWith("\\")) path += "\\";
            path += "es-Builder 2\\";
            return path;
        }

        /// <summary>
        /// Joins the file name onto the entry assembly's folder, adding a backslash only when the
        /// folder lacks one.
        /// </summary>
        public static string GetFilePath(string pFileName)
        {
            string path = new System.IO.FileInfo(System.Reflection.Assembly.GetEntryAssembly().Location).DirectoryName;
            if (path.EndsWith("\\")) return path + pFileName; else return path + "\\" + pFileName;
        }

        public static string GetViewsPath(BookObject pBook)
        {
            return GetBaseDataPath(pBook, "views");
        }

        public static string GetChartsPath(BookObject pBook)
        {
            return GetBaseDataPath(pBook, "charts");
        }

        public static string GetReportsPath(BookObject pBook)
        {
            return GetBaseDataPath(pBook, "reports");
        }

        public static string GetSchedulesPath(BookObject pBook)
        {
            return GetBaseDataPath(pBook, "schedules");
        }

        /// <summary>
        /// Builds the path of a named data folder next to the book file. For example, with
        /// FileFullName "C:\Books\Sales.book" and GetTitle() returning "Sales", a pName of "views"
        /// gives "C:\Books\Sales.data\views", with no trailing backslash.
        /// </summary>
        private static string GetBaseDataPath(BookObject pBook, string pName)
        {
            string path = "";
            System.IO.FileInfo fi = new System.IO.FileInfo(pBook.FileFullName);
            if (fi.DirectoryName.EndsWith("\\")) path = fi.DirectoryName + pBook.GetTitle() + ".data\\" + pName;
            else path = fi.DirectoryName + @"\" + pBook.GetTitle() + ".data\\" + pName;
            return path;
        }

        public static System.Windows.Forms.DialogResult ShowMessage(string pMessage, MessageType pType,string pDetails)
        {
           
            // Details, when present, go on a new line below the message; both overloads end in the
            // same message box helper.
            if (string.IsNullOrEmpty(pDetails))
            {
                return ShowMessage(pMessage, pType);
            }
            else
            {
                return ShowMessage(pMessage + "\n" + pDetails, pType);
            }
        }

        public static System.Drawing.Icon GetResourcesIcon(string pName)
        {
            // A new resource manager is created on each call, reading the assembly's
            // Properties.Resources.
            System.Resources.ResourceManager rm = new System.Resources.ResourceManager("EvlaVia.BookWindows.Properties.Resources", System.Reflection.Assembly.GetExecutingAssembly());

            object obj = rm.GetObject(pName);
            // Returns null both when the name is missing and when the resource is not an Icon.
            if (obj != null && obj is System.Drawing.Icon) return (System.Drawing.Icon)obj;
            return null;
        }
        public static System.Windows.Forms.DialogResult ShowMessage(string pMessage, MessageType pType)
        {
            return EvlaVia.BookWindows.Utils.MessageBox.ShowMessage(pMessage, pType);
        }

        public static System.Drawing.Icon ConvertToIcon(System.Drawing.Image pImage)
        {
            // Copies the image into a bitmap, creates an icon handle from that copy and then
            // disposes the copy; the returned Icon wraps the handle.
            System.Drawing.Bitmap bmp = new System.Drawing.Bitmap(pImage);
            System.Drawing.Icon result = System.Drawing.Icon.FromHandle(bmp.GetHicon());
            bmp.Dispose();
            return result;
        }
    }
}
