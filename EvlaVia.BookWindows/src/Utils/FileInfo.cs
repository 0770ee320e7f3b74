/*
 * Wraps a file name and displays only its last path segment, taken from System.IO.FileInfo.Name,
 * so lists holding these objects show bare file names.
 */
namespace EvlaVia.BookWindows.Utils {
    public class FileInfo {
        private string _FileName = "";
        public FileInfo(string pFileName) {
            this.FileName = pFileName;
        }
        public string FileName {
            get {
                return this._FileName;
            }
            set {
                this._FileName = value;
            }
        }
        /// <summary>
        /// For a stored name of "C:\docs\a.txt" this returns "a.txt".
        /// </summary>
        public override string ToString() {
            return new System.IO.FileInfo(this.FileName).Name;
        }
    }
}
