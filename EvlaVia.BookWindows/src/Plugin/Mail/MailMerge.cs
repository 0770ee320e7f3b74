/*
 * Mail-merges a rich-edit template against the DataView bound to it and does one of three things
 * with the result: it saves one file per record, it sends one email per record, or it merges every
 * record into one hidden document and shows a print preview. GenerateMail drives the loop over
 * records and builds the output paths. It hands each merged temporary file to SendMail, which
 * reads the SMTP settings from the BookObject's properties, builds the message and deletes the
 * sent files. The password helpers turn the stored byte array back into the credential string.
 * MailMergeArgs carries progress and completion counts to the caller's callbacks.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Net.Mail;
using DevExpress.XtraPrinting;
using DevExpress.XtraRichEdit;
using DevExpress.XtraPrintingLinks;
using DevExpress.XtraRichEdit.API.Native;
using EvlaVia.BookCore.Book;
using System.IO;
using System.Text.RegularExpressions;

namespace EvlaVia.BookWindows.Plugin.Mail
{
    public static class MailMerge
    {
        /// <summary>
        /// Returns without doing anything unless the template's mail-merge data source is a
        /// DataView and pBasePath is an existing directory. pProgress fires after each file in Save
        /// or Send mode. pFinished fires once at the end, but not in Print mode. The returned
        /// string is the initial empty value, since nothing in the method assigns it.
        /// </summary>
        public static String GenerateMail(BookObject pBookObject, DevExpress.XtraRichEdit.RichEditControl pRichEdit, MailObject.EmailOptions pMailObject, String pBasePath, DevExpress.XtraRichEdit.DocumentFormat pFormat, MergeType pMergeType, Action<MailMergeArgs> pProgress, Action<MailMergeArgs> pFinished)
        {
            // These three objects are created only for Print. There, every record is merged into
            // _printRich, which the link exposes to the printing system for the final preview.
            RichEditControl _printRich = null;
            // PrintingSystem
            PrintingSystem _printingSystem = null;
            // PrintableComponentLink
            PrintableComponentLinkBase _printLink = null;

            // A regex character class matching any one of | & * " , . < > ? \ /. Each match in the
            // subject is replaced with "-" so that the subject can be used in a file name.
            String _regex = "[|&*\",.<>?\\\\/]";
            String _regexDesc = "|&*\",.<>?\\/";
            String _result = "";

            // The same control instance is placed in the progress form and updated through its
            // Description inside the loop.
            MailProgressControl _progress = new MailProgressControl();

            if (pMergeType == MergeType.Print)
            {
                // Create the RichEditControl to store a combined document.
                _printRich = new DevExpress.XtraRichEdit.RichEditControl();

                // Create the PrintingSystem object.
                _printingSystem = new PrintingSystem();

                // Create PrintableComponentLink with the RichEditControl specified as a component to print.
                _printLink = new PrintableComponentLinkBase(_printingSystem);
                _printLink.Component = _printRich;
            }
            DirectoryInfo _saveDirectoryInfo = null;
            // The `as` cast yields null for any other kind of data source, which skips the whole
            // merge.
            DataView _mailDataView = pRichEdit.Options.MailMerge.DataSource as DataView;
            if (_mailDataView != null)
            {
                if (Directory.Exists(pBasePath))
                {
                    _saveDirectoryInfo = new DirectoryInfo(pBasePath);
                    // Used only as a file-name prefix. A null or empty subject gives names like
                    // "file_0.docx", and a subject such as "Offer, final?" becomes "Offer-
                    // final-".
                    String _subject = "file";
                    if (!String.IsNullOrEmpty(pMailObject.Subject))
                    {
                        _subject = pMailObject.Subject;
                        Regex _regexObj = new Regex(_regex);
                        if (_regexObj.IsMatch(_subject))
                        {
                            _subject = _regexObj.Replace(_subject, "-");
                        }
                    }
                    // The original values are kept, because each of them may name a data column
                    // instead of holding an address; the loop resolves them again for every
                    // record.
                    String _subjectStatic = pMailObject.Subject;
                    String _recepientStatic = pMailObject.Recipient;
                    String _ccStatic = pMailObject.CC;
                    String _bccStatic = pMailObject.BCC;
                    String _replyToStatic = pMailObject.ReplyTo;

                    using (var _progressForm = MailProgressControl.ShowMailProgress(_progress))
                    {
                        _progressForm.Show();
                        // Each pass handles one record in Save or Send mode. In Print mode the
                        // first pass merges every record and then the loop stops.
                        for (int i = 0; i < _mailDataView.Count; i++)
                        {
                            _progress.Description = String.Format("Sending...{0}/{1}", (i + 1), _mailDataView.Count);
                            String _to = _recepientStatic;
                            String _cc = _ccStatic;
                            String _bcc = _bccStatic;
                            String _replyTo = _replyToStatic;

                            // If the recipient setting matches a column name, that record's cell
                            // becomes the To value, and a DBNull cell gives "". Otherwise the
                            // setting is used literally as the address for every record. CC, BCC
                            // and Reply-To below follow the same rule.
                            if(!String.IsNullOrEmpty(_recepientStatic))
                                if(_mailDataView[i].Row.Table.Columns.Contains(_recepientStatic))
                                    _to = _mailDataView[i].Row.IsNull(_recepientStatic) ? "" : _mailDataView[i][_recepientStatic].ToString();
                            if(!String.IsNullOrEmpty(_ccStatic))
                                if(_mailDataView[i].Row.Table.Columns.Contains(_ccStatic))
                                    _cc = _mailDataView[i].Row.IsNull(_ccStatic) ? "" : _mailDataView[i][_ccStatic].ToString();
                            if(!String.IsNullOrEmpty(_bccStatic))
                                if(_mailDataView[i].Row.Table.Columns.Contains(_bccStatic))
                                    _bcc = _mailDataView[i].Row.IsNull(_bccStatic) ? "" : _mailDataView[i][_bccStatic].ToString();
                            if(!String.IsNullOrEmpty(_replyToStatic))
                                if(_mailDataView[i].Row.Table.Columns.Contains(_replyToStatic))
                                    _replyTo = _mailDataView[i].Row.IsNull(_replyToStatic) ? "" : _mailDataView[i][_replyToStatic].ToString();

                            // Options
                            DevExpress.XtraRichEdit.API.Native.MailMergeOptions _options = pRichEdit.Document.CreateMailMergeOptions();
                            _options.DataSource = _mailDataView;
                            // NewSection places each merged record in its own section, so the
                            // combined print document keeps the records apart.
                            _options.MergeMode = DevExpress.XtraRichEdit.API.Native.MergeMode.NewSection;
                            // Print merges the full range from 0 to Count-1 in one call. Save and
                            // Send restrict the range to record i alone, for example 4..4 on the
                            // fifth pass.
                            if (pMergeType == MergeType.Print)
                            {
                                _options.FirstRecordIndex = 0;
                                _options.LastRecordIndex = _mailDataView.Count - 1;
                            }
                            else
                            {
                                _options.FirstRecordIndex = i;
                                _options.LastRecordIndex = i;
                            }

                            String _newPath = "";
                            String _path = "";
                            String _pathTmp = "";
                            String _pathPrint = "";

                            // _path is the per-record file kept in Save mode. _pathTmp and
                            // _pathPrint are the same fixed "_tmp" name, which is overwritten for
                            // every record. A format not listed here leaves all three empty, and
                            // the record is then skipped by the check below.
                            if (pFormat == DocumentFormat.Html)
                            {
                                _path = Path.Combine(pBasePath, String.Format("{0}_{1}.htm", _subject, i));
                                _pathTmp = Path.Combine(pBasePath, "_tmp.htm");
                                _pathPrint = Path.Combine(pBasePath, "_tmp.htm");
                            }
                            else if (pFormat == DocumentFormat.Doc)
                            {
                                _path = Path.Combine(pBasePath, String.Format("{0}_{1}.doc", _subject, i));
                                _pathTmp = Path.Combine(pBasePath, "_tmp.doc");
                                _pathPrint = Path.Combine(pBasePath, "_tmp.doc");
                            }
                            else if (pFormat == DocumentFormat.Mht)
                            {
                                _path = Path.Combine(pBasePath, String.Format("{0}_{1}.mht", _subject, i));
                                _pathTmp = Path.Combine(pBasePath, "_tmp.mht");
                                _pathPrint = Path.Combine(pBasePath, "_tmp.mht");
                            }
                            else if (pFormat == DocumentFormat.OpenDocument)
                            {
                                _path = Path.Combine(pBasePath, String.Format("{0}_{1}.odt", _subject, i));
                                _pathTmp = Path.Combine(pBasePath, "_tmp.odt");
                                _pathPrint = Path.Combine(pBasePath, "_tmp.odt");
                            }
                            else if (pFormat == DocumentFormat.OpenXml)
                            {
                                _path = Path.Combine(pBasePath, String.Format("{0}_{1}.xml", _subject, i));
                                _pathTmp = Path.Combine(pBasePath, "_tmp.xml");
                                _pathPrint = Path.Combine(pBasePath, "_tmp.xml");
                            }
                            else if (pFormat == DocumentFormat.PlainText)
                            {
                                _path = Path.Combine(pBasePath, String.Format("{0}_{1}.txt", _subject, i));
                                _pathTmp = Path.Combine(pBasePath, "_tmp.txt");
                                _pathPrint = Path.Combine(pBasePath, "_tmp.txt");
                            }
                            else if (pFormat == DocumentFormat.Rtf)
                            {
                                _path = Path.Combine(pBasePath, String.Format("{0}_{1}.rtf", _subject, i));
                                _pathTmp = Path.Combine(pBasePath, "_tmp.rtf");
                                _pathPrint = Path.Combine(pBasePath, "_tmp.rtf");
                            }
                            else if (pFormat == DocumentFormat.WordML)
                            {
                                _path = Path.Combine(pBasePath, String.Format("{0}_{1}.docx", _subject, i));
                                _pathTmp = Path.Combine(pBasePath, "_tmp.docx");
                                _pathPrint = Path.Combine(pBasePath, "_tmp.docx");
                            }

                            // Picks one of the three prepared paths according to the mode. Print
                            // never writes this path, because it merges into _printRich instead of
                            // a file.
                            switch (pMergeType)
                            {
                                case MergeType.Save:
                                    _newPath = _path;
                                    break;
                                case MergeType.Send:
                                    _newPath = _pathTmp;
                                    break;
                                case MergeType.Print:
                                    _newPath = _pathPrint;
                                    break;
                            }

                            if (!String.IsNullOrEmpty(_newPath))
                            {
                                try
                                {

                                    // Print merges straight into the in-memory document and does
                                    // not use the file path at all.
                                    if (pMergeType == MergeType.Print)
                                    {
                                        pRichEdit.Document.MailMerge(_options, _printRich.Document);
                                    }
                                    else
                                    {
                                        // Removes any file left at the target before writing. This
                                        // matters most for the shared "_tmp" name reused on every
                                        // Send pass.
                                        if (File.Exists(_newPath))
                                        {
                                            File.Delete(_newPath);
                                        }
                                        pRichEdit.Document.MailMerge(_options, _newPath, pFormat);

                                        // Current is one-based, so the first record reports 1 of
                                        // Count.
                                        if (pProgress != null)
                                        {
                                            pProgress(new MailMergeArgs(i + 1, _mailDataView.Count, _newPath, pMergeType));
                                        }
                                    }
                                }
                                catch (Exception ex)
                                {
                                    throw;
                                }

                                // The subject passed on is the unsanitized original, not the
                                // file-name form. SendMail is asked to delete the temporary file
                                // and its "_files" contents after sending.
                                if (pMergeType == MergeType.Send)
                                {
                                    SendMail(pBookObject, _to, pMailObject.Subject, _cc, _bcc, _replyTo, _newPath, pFormat, true);
                                    FileInfo _file = new FileInfo(_newPath);
                                    String _fileDir = _file.DirectoryName;
                                    String _fileFolder = "";
                                    if (!_fileDir.EndsWith("\\"))
                                        _fileDir += "\\";
                                    // Derives the companion folder name by replacing the extension
                                    // with "_files", so "_tmp.htm" gives "_tmp_files". A name
                                    // whose only dot is at position 0 keeps its full name before
                                    // the suffix.
                                    if (_file.Name.LastIndexOf(".") > 0)
                                        _fileFolder = _file.Name.Substring(0, _file.Name.LastIndexOf(".")) + "_files";
                                    else
                                        _fileFolder = _file.Name + "_files";

                                    // Clears the files left in that companion folder so the next
                                    // record's export starts without them. Files that cannot be
                                    // deleted are ignored, and the folder itself is kept.
                                    if (Directory.Exists(_fileDir + _fileFolder))
                                    {
                                        // Delete Files in Tmp Folder
                                        String[] _files = Directory.GetFiles(_fileDir + _fileFolder, "*.*", SearchOption.TopDirectoryOnly);
                                        foreach (String _item in _files)
                                        {
                                            try
                                            {
                                                File.Delete(_item);
                                            }
                                            catch (Exception ex)
                                            {
                                            }
                                        }
                                    }
                                }
                            }

                            // The single Print pass already merged all records, so no further
                            // iterations are needed.
                            if (pMergeType == MergeType.Print)
                            {
                                break;
                            }
                        }
                    }

                    // The preview opens only after the progress form has been disposed at the end
                    // of the using block.
                    if (pMergeType == MergeType.Print)
                    {
                        _printRich.ShowPrintPreview();
                    }
                    else
                    {
                        // Reports completion with Current equal to Total and the base directory in
                        // place of a single file.
                        if(pFinished != null)
                            pFinished(new MailMergeArgs(_mailDataView.Count, _mailDataView.Count, pBasePath, pMergeType));
                    }
                }
            }

            return _result;
        }

        /// <summary>
        /// Sends one message with pFile as the body or as an attachment. When no To address remains
        /// after splitting, nothing is sent. When pDeleteFiles is true, pFile and any attached
        /// companion files are deleted after the send, whether it succeeds or throws.
        /// </summary>
        public static void SendMail(BookObject pBookObject, String pTo, String pSubject, String pCC, String pBCC, String pReplyTo, String pFile, DevExpress.XtraRichEdit.DocumentFormat pFormat, Boolean pDeleteFiles = false)
        {
            // Attachments to delete after mail
            List<String> _delFiles = new List<string>();
            _delFiles.Add(pFile);

            // Each setting is read from the book's properties with a default. The flags count as
            // set only when the stored text is exactly "true", so "True" or "1" leave them off.
            Int32 _port = 25;
            BookObject _bookInfo = pBookObject;
            String _name = _bookInfo.GetProperty<String>("MailMerge_Name", "");
            String _email = _bookInfo.GetProperty<String>("MailMerge_Email", "");
            String _smtpHost = _bookInfo.GetProperty<String>("MailMerge_SMPT", "");
            String _account = _bookInfo.GetProperty<String>("MailMerge_Account", "");
            Int32.TryParse(_bookInfo.GetProperty<String>("MailMerge_Port", "25"), out _port);
            Boolean _ssl = _bookInfo.GetProperty<String>("MailMerge_UseSSL", "false") == "true";

            SmtpClient _smtp = new SmtpClient(_smtpHost, _port);
            _smtp.EnableSsl = _ssl;
            Boolean _pwS = _bookInfo.GetProperty<String>("MailMerge_UsePassword", "false") == "true";
            if (_pwS)
            {
                // The password is stored as a byte array and turned back into text with
                // PasswordFromByte. A missing value gives an empty password.
                String _pw = PasswordFromByte(_bookInfo.GetProperty<Byte[]>("MailMerge_Password", null));
                _smtp.Credentials = new System.Net.NetworkCredential(_account, _pw);
            }

            MailMessage _message = new MailMessage();
            try
            {
                // MailAddress and the collection Add calls throw on a malformed address, and the
                // exception is rethrown to the caller.
                _message.From = new MailAddress(_email, _name);
                _message.Subject = pSubject;
                if (!String.IsNullOrEmpty(pTo))
                {
                    foreach (String _item in pTo.Split(";".ToCharArray()))
                    {
                        String _email2 = _item;
                        if (String.IsNullOrWhiteSpace(_email2)) continue;
                        _message.To.Add(_email2);
                    }
                }
            }
            catch (Exception ex)
            {
                throw;
            }
            try
            {
                if (!String.IsNullOrEmpty(pCC))
                {
                    foreach (String _item in pCC.Split(";".ToCharArray()))
                    {
                        String _email2 = _item;
                        if (String.IsNullOrWhiteSpace(_email2)) continue;
                        _message.CC.Add(_email2);
                    }
                }
            }
            catch (Exception ex)
            {
                throw;
            }
            try
            {
                if (!String.IsNullOrEmpty(pBCC))
                {
                    foreach (String _item in pBCC.Split(";".ToCharArray()))
                    {
                        String _email2 = _item;
                        if (String.IsNullOrWhiteSpace(_email2)) continue;
                        _message.Bcc.Add(_email2);
                    }
                }
            }
            catch (Exception ex)
            {
                throw;
            }
            try
            {
                if (!String.IsNullOrEmpty(pReplyTo))
                {
                    foreach (String _item in pReplyTo.Split(";".ToCharArray()))
                    {
                        String _email2 = _item;
                        if (String.IsNullOrWhiteSpace(_email2)) continue;
                        _message.ReplyToList.Add(_email2);
                    }
                }
            }
            catch (Exception ex)
            {
                throw;
            }
            // Without any To address, the message is not sent and none of the cleanup below runs.
            if (_message.To.Count > 0)
            {
                _message.SubjectEncoding = System.Text.Encoding.UTF8;
                _message.BodyEncoding = System.Text.Encoding.UTF8;

                String _bodyText = "";

                // HTML and plain text are read back into the message body. Every other format is
                // sent as a file attachment instead.
                if (pFormat == DocumentFormat.Html || pFormat == DocumentFormat.PlainText)
                {
                    _message.IsBodyHtml = (pFormat == DocumentFormat.Html);
                    try
                    {
                        using (StreamReader _reader = new StreamReader(pFile))
                        {
                            _bodyText = _reader.ReadToEnd();
                            // The exported HTML refers to images inside "_tmp_files/". The
                            // replacement strips that prefix so each img src names the image file
                            // directly, matching the attachment names added below.
                            _message.Body = _bodyText;

                            // Remove Tmp from Hrefs
                            _message.Body = _message.Body.Replace("img src=\"_tmp_files/", "img src=\"");
                        }


                        // Every file found in the companion "_files" folder is attached under its
                        // own file name and queued for deletion together with the body file.
                        if (_message.IsBodyHtml)
                        {
                            FileInfo _file = new FileInfo(pFile);
                            String _fileDir = _file.DirectoryName;
                            String _newFile = "";
                            if (!_fileDir.EndsWith("\\"))
                                _fileDir += "\\";
                            if (_file.Name.LastIndexOf(".") > 0)
                            {
                                _newFile = _file.Name.Substring(0, _file.Name.LastIndexOf(".")) + "_files";
                            }
                            else
                            {
                                _newFile = _file.Name + "_files";
                            }

                            if (Directory.Exists(_fileDir + _newFile))
                            {
                                foreach (String _item in Directory.GetFiles(_fileDir + _newFile, "*.*", SearchOption.TopDirectoryOnly))
                                {
                                    _delFiles.Add(_item);
                                    String _newDest = _newFile + "\\" + new FileInfo(_item).Name;
                                    Attachment _att = new Attachment(_item);
                                    _att.Name = new FileInfo(_item).Name;
                                    _att.NameEncoding = System.Text.Encoding.UTF8;
                                    _message.Attachments.Add(_att);
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        throw;
                    }
                }
                else
                {
                    // For binary or rich formats the merged file itself is the attachment.
                    _message.Attachments.Add(new Attachment(pFile));
                }

                try
                {

                    _smtp.Send(_message);
                }
                catch (Exception ex)
                {
                    // Closing the attachment streams and disposing the message releases the file
                    // handles first; otherwise the deletes below could fail on files that are
                    // still open.
                    foreach (Attachment _att in _message.Attachments)
                    {
                        if (_att.ContentStream != null)
                            _att.ContentStream.Close();
                    }
                    _message.Attachments.Clear();
                    _message.Dispose();

                    // Delete failures are ignored so that the original send exception is the one
                    // rethrown.
                    if (pDeleteFiles)
                    {
                        foreach (String _item in _delFiles)
                        {
                            try
                            {
                                File.Delete(_item);
                            }
                            catch (Exception ex1)
                            {

                            }
                        }
                    }

                    throw;
                }
                // Runs the same cleanup after a successful send.
                foreach (Attachment _att in _message.Attachments)
                {
                    if (_att.ContentStream != null)
                        _att.ContentStream.Close();
                }
                _message.Attachments.Clear();
                _message.Dispose();

                if (pDeleteFiles)
                {
                    foreach (String _item in _delFiles)
                    {
                        try
                        {
                            File.Delete(_item);
                        }
                        catch (Exception ex)
                        {

                        }
                    }
                }
            }
        }

        // One byte a character (code 0-255); a character above 255 is a zero byte followed by its high and low byte.
        internal static Byte[] PasswordToByte(String pPassword)
        {
            // Returns null for a null or empty password. For example, "aé" gives two bytes, 97 and
            // 233, while a character such as U+0416 gives the three bytes 0, 4, 22.
            if (String.IsNullOrEmpty(pPassword))
                return null;
            var _chars = pPassword.ToCharArray();
            List<Byte> _bytes = new List<byte>();
            foreach (char _c in _chars)
            {
                if (_c > 255)
                    _bytes.AddRange(new Byte[] { 0, (Byte)(_c >> 8), (Byte)_c });
                else
                    _bytes.Add(Convert.ToByte(_c));
            }
            return _bytes.ToArray();
        }

        /// <summary>
        /// Reverses PasswordToByte and returns "" for null. A zero byte followed by at least two
        /// more bytes is read as one wide character, so 0, 4, 22 gives (4 &lt;&lt; 8) | 22 = 1046.
        /// Any other byte maps to the character with that code.
        /// </summary>
        internal static String PasswordFromByte(Byte[] pPassword)
        {
            if (pPassword == null)
                return "";
            StringBuilder _sb = new StringBuilder();
            for (int _i = 0; _i < pPassword.Length; _i++)
            {
                // A zero byte with fewer than two bytes after it is not treated as a marker and is
                // appended as character 0.
                if (pPassword[_i] == 0 && _i + 2 < pPassword.Length)
                {
                    _sb.Append((char)((pPassword[_i + 1] << 8) | pPassword[_i + 2]));
                    _i += 2;
                }
                else
                    _sb.Append(Convert.ToChar(pPassword[_i]));
            }
            return _sb.ToString();
        }

        /// <summary>
        /// Save is 0, Send is 1 and Print is 2. The same value selects the output path and whether
        /// the loop runs once or for every record.
        /// </summary>
        public enum MergeType { Save = 0, Send, Print}

        /// <summary>
        /// Passed to the progress and finished callbacks. During the loop File is the merged file
        /// for one record; at the end it is the base directory.
        /// </summary>
        public class MailMergeArgs : EventArgs
        {
            public String File = "";
            public Int32 Current = 0;
            public Int32 Total = 0;
            public MergeType Type = MergeType.Save;

            /// <summary>
            /// Current counts from one, and equals Total in the completion notice.
            /// </summary>
            public MailMergeArgs(Int32 pCurrent, Int32 pTotal, String pFile, MergeType pType)
            {
                this.Current = pCurrent;
                this.Total = pTotal;
                this.File = pFile;
                this.Type = pType;
            }
        }

    }
}
