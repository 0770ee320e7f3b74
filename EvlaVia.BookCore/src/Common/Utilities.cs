/*
 * Static helpers shared by the core: a Base64 MD5 digest of text or bytes, binary or SOAP
 * serialization with byte, Base64 and deep-copy wrappers, image, byte and icon conversion, file
 * size and name helpers, registry roots, the calling assembly's version and folder, a background
 * check for a newer published version, and archiving a book with its data folder. The
 * serialization helpers swallow formatter errors: Serialize gives an empty array and Deserialize
 * gives the caller's default, so BaseObject and View get null back for unreadable data. Zip does
 * the archiving; DoZip runs it on a new thread.
 */
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Net;
using System.Reflection;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Runtime.Serialization.Formatters.Soap;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using ICSharpCode.SharpZipLib.Zip;
using EvlaVia.BookCore.Book;

namespace EvlaVia.BookCore.Common
{
    /// <summary>
    /// Common Utilities
    /// </summary>
    public static class Utilities
    {
        #region Convert Method

        /// <summary>
        /// Get MD5 String
        /// </summary>
        /// <param name="pValue"></param>
        /// <returns></returns>
        public static String GetMD5String(String pValue)
        {
            // The text is encoded as UTF-8 before hashing, so the same string always yields the
            // same digest whatever the machine's code page.
            return GetMD5String(Encoding.UTF8.GetBytes(pValue));
        }

        /// <summary>
        /// Get MD5 String
        /// </summary>
        /// <param name="pByteValue"></param>
        /// <returns></returns>
        public static String GetMD5String(byte[] pByteValue)
        {
            String value = "";

            // An MD5 digest is 16 bytes, so the Base64 text returned is always 24 characters
            // ending in "==".
            var md5 = System.Security.Cryptography.MD5.Create();
            var hash = md5.ComputeHash(pByteValue, 0, pByteValue.Length);

            if (hash != null)
            {
                value = Convert.ToBase64String(hash);
            }

            return value;
        }

        #endregion

        #region Serialize\Deserialize

        /// <summary>
        /// Serialize to String
        /// </summary>
        /// <param name="pObject"></param>
        /// <returns></returns>
        public static String SerializeToString<T>(T pObject) 
        {
            // When serialization fails, Serialize returns an empty array, so this returns ""
            // rather than throwing.
            var data=Serialize(pObject);

            return Convert.ToBase64String(data);
        }

        /// <summary>
        /// Deserialize from Sring
        /// </summary>
        /// <param name="pSourceString"></param>
        /// <param name="pDefault"></param>
        /// <returns></returns>
        public static T DeserializeFromString<T>(String pSourceString, T pDefault)
        {
            // A malformed Base64 string throws FormatException here; only formatter errors inside
            // Deserialize are caught.
            var data = Convert.FromBase64String(pSourceString);
            return Deserialize(data, pDefault);
        }

        /// <summary>
        /// Serialize t o byte
        /// </summary>
        /// <param name="pObject">Object Instance</param>
        /// <returns></returns>
        public static byte[] Serialize<T>(T pObject, Boolean pXML = false)
        {
            byte[] result = null;

            // 1024 is only the starting capacity; the stream grows as the formatter writes.
            using (var memorystream = new MemoryStream(1024))
            {
                IFormatter formatter = null;
                if (pXML)
                    formatter = new SoapFormatter();
                else
                    formatter = new BinaryFormatter();

                // A type not marked [Serializable] makes the formatter throw; the caller then gets
                // an empty array instead of an exception. Passing that array to Deserialize makes
                // the formatter fail on an empty stream, so a failed round trip ends with the
                // caller's default.
                try
                {
                    //Serializable
                    formatter.Serialize(memorystream, pObject);
                }
                catch (Exception) { return new byte[0]; }

                result = memorystream.ToArray();
            }

            return result;
        }

        /// <summary>
        /// Deserialize to Object
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="pSource">Byte Data</param>
        /// <param name="pDefault">Default</param>
        /// <returns></returns>
        public static T Deserialize<T>(byte[] pSource, T pDefault,Boolean pXML=false)
        {
            T result = pDefault;

            // A null source skips the formatter and returns pDefault unchanged.
            if (pSource != null)
            {
                using (MemoryStream memorystream = new MemoryStream(pSource))
                {
                    IFormatter formatter = null;
                    if (pXML)
                        formatter = new SoapFormatter();
                    else
                        formatter = new BinaryFormatter();

                    try
                    {
                        var temp = formatter.Deserialize(memorystream);
                        // A cast to the wrong T throws InvalidCastException, which the catch below
                        // also swallows, so data of another type yields pDefault as well.
                        result = (T)temp;
                    }
                    catch (Exception) { }
                }
            }

            return result;
        }

        /// <summary>
        /// Clone Object
        /// </summary>
        /// <typeparam name="X"></typeparam>
        /// <param name="pSource"></param>
        /// <returns></returns>
        public static X Clone<X, U>(X pSource, bool pResetID,bool pNoOwner=false) where X:BaseObject<U>
        {
            // The owner is saved first so it can be put back on both the source and the copy. With
            // pNoOwner it is cleared during serialization, so the owner's object graph is not
            // serialized and copied along.
            U owner = pSource.Owner;

            if (pNoOwner) pSource.Owner = default(U);

            // The source itself is the fallback, so a failed round trip returns pSource rather
            // than null.
            X result = Deserialize(Serialize(pSource), pSource);

            // The ReferenceEquals check keeps Reset from clearing the source's ID when the round
            // trip fell back to the source.
            if (pResetID && !ReferenceEquals(result, pSource)) result.Reset();

            if (pNoOwner)
            {
                pSource.Owner = owner;
                result.Owner = owner;
            }

            return result;
        }

        #endregion

        #region Image

        /// <summary>
        /// Convert Image to Byte Array
        /// </summary>
        /// <param name="pImage"></param>
        /// <returns></returns>
        public static byte[] ImageConvertToByte(Image pImage)
        {
            // PNG is the default format.
            return ImageConvertToByte(pImage, ImageFormat.Png);
        }

        /// <summary>
        /// Convert Image to Byte Array
        /// </summary>
        /// <param name="pImage"></param>
        /// <returns></returns>
        public static byte[] ImageConvertToByte(Image pImage, ImageFormat pFormat)
        {
            // A null image yields null, and so does a failed Save, since result stays null when
            // the catch runs.
            if (pImage == null) return null;

            byte[] result = null;

            try
            {
                using (MemoryStream stream = new MemoryStream(1024))
                {
                    pImage.Save(stream, pFormat);
                    result = stream.ToArray();
                }
            }
            catch (Exception) { }

            return result;
        }

        /// <summary>
        /// Convert Byte Array to Image
        /// </summary>
        /// <param name="pImageByte"></param>
        /// <returns></returns>
        public static Image ByteConvertToImage(byte[] pImageByte)
        {
            if (pImageByte == null) return null;

            Image result = null;

            try
            {
                // The stream is not disposed because Image.FromStream requires the stream to stay
                // open for the image's lifetime.
                MemoryStream stream = new MemoryStream(pImageByte);
                result = Image.FromStream(stream);
            }
            catch (Exception) { }

            return result;
        }

        /// <summary>
        /// Convert Image to Icon
        /// </summary>
        /// <param name="pImage"></param>
        /// <returns></returns>
        public static Icon ImageConvertToIcon(Image pImage)
        {
            //Clone
            Bitmap clonebitmap = new Bitmap(pImage.Clone() as Image);
            //To icon
            Icon icon = Icon.FromHandle(clonebitmap.GetHicon());
            //Dispose
            clonebitmap.Dispose();
            //return
            return icon;
        }

        /// <summary>
        /// Add Bottom Shortcut Icon
        /// </summary>
        /// <param name="pImage">Bottom Layer</param>
        /// <param name="pAddImage">Shortcut Image</param>
        /// <param name="pIsRight">Is Right</param>
        /// <returns></returns>
        public static Image AddShortCutImage(Image pImage, Image pAddImage, Boolean pIsRight)
        {
            // Drawing goes onto a new Bitmap, so pImage is left unchanged. The overlay sits in the
            // bottom-right or bottom-left corner; for a 32x32 base and a 16x16 overlay on the
            // right, the rectangle is (16, 16, 16, 16).
            Bitmap b = new Bitmap(pImage);

            using (Graphics g = Graphics.FromImage(b))
            {
                Rectangle rect = new Rectangle();

                if (pIsRight)
                    rect = new Rectangle(b.Width - pAddImage.Width, b.Height - pAddImage.Height, pAddImage.Width, pAddImage.Height);
                else
                    rect = new Rectangle(0, b.Height - pAddImage.Height, pAddImage.Width, pAddImage.Height);

                g.DrawImage(pAddImage, rect);
            }

            return b;
        }

        #endregion

        #region File

        /// <summary>
        /// Get file size to string
        /// </summary>
        /// <param name="pFileSize"></param>
        /// <returns></returns>
        public static String GetFileSizeString(long pFileSize)
        {
            // Sizes under 1 MiB are shown in KB and larger ones in MB, with one decimal in the
            // current culture's format: 512 gives "0.5 KB", 2048 gives "2.0 KB" and 3145728 gives
            // "3.0 MB".
            String result = "";

            if (pFileSize < 1024)
            {
                result = String.Format("{0:n1} KB", Convert.ToDecimal(pFileSize) / Convert.ToDecimal(1024));
            }
            else if (pFileSize < 1048576)
            {
                result = String.Format("{0:n1} KB", Convert.ToDecimal(pFileSize) / Convert.ToDecimal(1024));
            }
            else
            {
                result = String.Format("{0:n1} MB", Convert.ToDecimal(pFileSize) / Convert.ToDecimal(1048576));
            }

            return result;
        }

        /// <summary>
        /// Get file name only
        /// </summary>
        /// <param name="pFileName"></param>
        /// <returns></returns>
        public static String GetFileNameOnly(String pFileName)
        {
            // Only the last dot counts, so "a.b.txt" gives "a.b". Because the test is "> 0", a
            // name that starts with its only dot, such as ".config", comes back unchanged.
            if (pFileName.LastIndexOf(".") > 0)
                return pFileName.Substring(0, pFileName.LastIndexOf("."));
            else
                return pFileName;
        }

        /// <summary>
        /// Regex pattern
        /// </summary>
        public static readonly String RegPattern = @"[!@#$%^&*()-+=\'"",.<>?\\/\[\]{}]";

        /// <summary>
        /// Actual pattern
        /// </summary>
        public static readonly String ActualPattern = @"!@#$%^&*()-+='"",.<>?\/[]{}";

        /// <summary>
        /// Test file name is valid
        /// </summary>
        /// <param name="pFileName"></param>
        /// <returns></returns>
        public static Boolean IsValidFileName(String pFileName)
        {
            // Any single character from the class in RegPattern makes the name invalid. The class
            // includes '.', so "report.txt" returns false; pass the name without its extension.
            Regex r = new Regex(RegPattern);

            return !r.IsMatch(pFileName);
        }

        #endregion

        #region Other

        /// <summary>
        /// Clone Data from DataRow to Dictionary
        /// </summary>
        /// <param name="pDataRow"></param>
        /// <returns></returns>
        public static Dictionary<String,object> CloneDataRow(DataRow pDataRow)
        {
            Dictionary<String, object> result = new Dictionary<String, object>();

            // The dictionary has one entry per column of the row's table, keyed by column name;
            // DBNull values stay DBNull.
            foreach (DataColumn item in pDataRow.Table.Columns)
            {
                result[item.ColumnName] = pDataRow[item.ColumnName];
            }

            return result;
        }

        /// <summary>
        /// Get User Registry Key
        /// </summary>
        /// <returns></returns>
        public static RegistryKey GetUserRegistryKey()
        {
            // The 64-bit registry view is requested explicitly, so a 32-bit process does not get
            // its redirected view.
            return RegistryKey.OpenBaseKey(RegistryHive.CurrentUser, RegistryView.Registry64);
        }

        /// <summary>
        /// Get Local Machine RegistryKey
        /// </summary>
        /// <returns></returns>
        public static RegistryKey GetLocalRegistryKey(Boolean pGet32BitValue=false)
        {
            // pGet32BitValue selects the 32-bit view of HKEY_LOCAL_MACHINE; otherwise the 64-bit
            // view is used.
            if (pGet32BitValue)
                return RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry32);
            else
                return RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry64);
        }

        /// <summary>
        /// Get EXE version
        /// </summary>
        /// <returns></returns>
        public static String GetVersion()
        {
            return String.Format("{0}.{1}.{2}",
                Assembly.GetCallingAssembly().GetName().Version.Major,
                Assembly.GetCallingAssembly().GetName().Version.Minor,
                Assembly.GetCallingAssembly().GetName().Version.Build);
        }

        /// <summary>
        /// App Path
        /// </summary>
        /// <returns></returns>
        public static String GetAppPath(String pFile="")
        {
            // As with GetVersion, this is the folder of the calling assembly. pFile is combined
            // with that folder when given.
            FileInfo info = new FileInfo(Assembly.GetCallingAssembly().Location);
            if(!String.IsNullOrEmpty(pFile))
                return Path.Combine(info.DirectoryName, pFile);
            else
                return info.DirectoryName;
        }

        /// <summary>
        /// Get Web Version
        /// </summary>
        /// <returns></returns>
        public static String GetLatestVersion()
        {
            // Any download failure leaves the version as "", which CheckNewVersionAvailable treats
            // as "no newer version".
            String version = "";

            using (WebClient client = new WebClient())
            {
                try
                {
                    version = client.DownloadString("http://www.product-site.example/latest.php");
                }
                catch (Exception) { }
            }

            return version;
        }

        /// <summary>
        /// New Version Available
        /// </summary>
        public static Boolean NewVersionAvailable = false;

        /// <summary>
        /// Chceck New Version Available
        /// </summary>
        public static void CheckNewVersionAvailable(Action pCompleteAction = null)
        {
            // The check runs on a new thread, which by default is a foreground thread, so the
            // caller returns at once. pCompleteAction runs on that worker thread, not on the
            // caller's.
            Thread thread = new Thread(() =>
            {
                Boolean result = false;

                var current = Utilities.GetVersion();
                var latest = Utilities.GetLatestVersion();

                // Version.Parse needs at least two numeric parts. Any parse failure leaves result
                // false. For example, latest "2.6.0" against current "2.5.1" compares greater and
                // sets the flag.
                if (!String.IsNullOrEmpty(latest))
                {
                    try
                    {
                        if (Version.Parse(latest).CompareTo(Version.Parse(current)) > 0)
                        {
                            result = true;
                        }
                    }
                    catch (Exception) { }
                }

                // The static flag is written from the worker thread, so readers see it only after
                // the check finishes; pCompleteAction signals when that happens.
                NewVersionAvailable = result;

                if (pCompleteAction != null)
                    pCompleteAction();
            });

            thread.Start();
        }

        /// <summary>
        /// Value is Number?
        /// </summary>
        /// <param name="pValue"></param>
        /// <returns></returns>
        public static Boolean IsNumber(object pValue)
        {
            // Only these five boxed types count; Double, Byte, UInt32 and other numeric types
            // return false.
            if (pValue is Decimal
                || pValue is Int16
                || pValue is Int32
                || pValue is Int64
                || pValue is Single
                )
            {
                return true;
            }
            return false;
        }

        #endregion

        #region Export

        /// <summary>
        /// Do Zip Process
        /// </summary>
        /// <param name="pBookObject"></param>
        /// <param name="pTargetFile"></param>
        /// <param name="pDoneEvent"></param>
        /// <param name="pErrorEvent"></param>
        public static Thread DoZip(BookObject pBookObject, String pTargetFile, EventHandler pDoneEvent, Action<System.Exception> pErrorEvent)
        {
            // The thread is returned so the caller can Join it or check whether it is alive; both
            // callbacks run on this thread.
            var thread = new Thread(() => {
                Zip(pBookObject, pTargetFile, pDoneEvent, pErrorEvent);
            });
            thread.Start();
            return thread;
        }

        /// <summary>
        /// Do Zip
        /// </summary>
        /// <param name="pBookObject"></param>
        public static void Zip(BookObject pBookObject, String pTargetFile, EventHandler pDoneEvent, Action<System.Exception> pErrorEvent)
        {
            Zip(pBookObject.BookName, pBookObject.SourcePath, pTargetFile, pDoneEvent, pErrorEvent);
        }

        /// <summary>
        /// Do Zip Method
        /// </summary>
        public static void Zip(String pBookName, String pBookSourcePath, String pTargetFile, EventHandler pDoneEvent, Action<System.Exception> pErrorEvent)
        {
            
            // complete records that ZipFile.Create succeeded, so the catch deletes the target only
            // after this call has created it.
            var complete = false;
            long count = 0;

            try
            {
                using (ZipFile zf = ZipFile.Create(pTargetFile))
                {
                    complete = true;

                    // Entries are staged between BeginUpdate and CommitUpdate and written to the
                    // file together.
                    zf.BeginUpdate();

                    //Book File
                    zf.Add(pBookSourcePath, String.Format("{0}.esb", pBookName));
                    count += 1;

                    // The data folder is expected next to the book file and named "<book
                    // name>.data"; its whole tree is added.
                    if (!String.IsNullOrEmpty(pBookSourcePath))
                    {
                        //File Info
                        var fileinfo = new FileInfo(pBookSourcePath);

                        //Target Folder
                        var targetFolder = fileinfo.DirectoryName;

                        //DB Folder
                        var dbFolder = Path.Combine(fileinfo.DirectoryName, String.Format("{0}.data", pBookName));
                        //Has directory
                        if (Directory.Exists(dbFolder))
                        {
                            //Files
                            String[] files = Directory.GetFiles(dbFolder, "*.*", SearchOption.AllDirectories);

                            foreach (var item in files)
                            {
                                //File
                                FileInfo fi = new FileInfo(item);
                                //Relative Path
                                var path = fi.FullName.Substring(targetFolder.Length + 1);
                                //Root Folder
                                var relative = path.Substring(0, path.Length - fi.Name.Length);
                                //Has relative
                                if (!String.IsNullOrEmpty(relative))
                                {
                                    //Add Directory
                                    try
                                    {
                                        // Any error from AddDirectory is ignored, so the file
                                        // itself is still added below.
                                        zf.AddDirectory(relative);
                                        count += 1;
                                    }
                                    catch (Exception) { }
                                }

                                //Add File
                                zf.Add(item, path);
                                count += 1;

                            }
                        }
                    }

                    zf.CommitUpdate();

                    // TestArchive(true) checks each entry's data. A failed test throws, which
                    // reaches the catch and deletes the archive just written.
                    if (zf.Count > 0 && !zf.TestArchive(true))
                        throw new Exception("Fail to zip file!");
                }

                // The done callback gets a null sender and runs only after the archive has been
                // committed, tested and closed.
                if (pDoneEvent != null)
                    pDoneEvent(null, new EventArgs());
            }
            catch (Exception ex)
            {
                // The error callback runs before any cleanup, so the partial archive may still
                // exist while it runs.
                if (pErrorEvent != null)
                    pErrorEvent(ex);

                // When ZipFile.Create itself failed, complete is false, so a file already at the
                // target path is not deleted.
                if (complete)
                {
                    if (File.Exists(pTargetFile))
                    {
                        try
                        {
                            File.Delete(pTargetFile);
                        }
                        catch (Exception) { }
                    }
                }
            }
        }

        #endregion
    }
}
