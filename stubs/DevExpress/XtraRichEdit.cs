// Stand-in for DevExpress XtraRichEdit (not served here): a RichTextBox with file commands run through a replaceable command factory, and a mail merge of «Field» tokens.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Net;
using System.Windows.Forms;
using DevExpress.XtraRichEdit.API.Native;
using DevExpress.XtraRichEdit.Commands;
using DevExpress.XtraRichEdit.Services;

namespace DevExpress.XtraRichEdit
{
    public enum DocumentFormat { Undefined, PlainText, Rtf, Html, OpenXml, Mht, WordML, OpenDocument, Doc }
    public enum DocumentCapability { Default, Disabled, Enabled, Hidden }
    public enum RichEditViewType { Simple, Draft, PrintLayout }

    /// <summary>What the rich edit control lets the user do.</summary>
    public class RichEditBehaviorOptions
    {
        public DocumentCapability Open { get; set; }
        public DocumentCapability SaveAs { get; set; }
    }
    /// <summary>The data the mail merge reads.</summary>
    public class RichEditMailMergeOptions
    {
        public object DataSource { get; set; }
    }
    public class RichEditControlOptions
    {
        public RichEditBehaviorOptions Behavior { get; } = new RichEditBehaviorOptions();
        public RichEditMailMergeOptions MailMerge { get; } = new RichEditMailMergeOptions();
    }

    /// <summary>A rich edit control as its commands see it.</summary>
    public interface IRichEditControl
    {
        Document Document { get; }
    }

    /// <summary>
    /// A RichTextBox editing RTF. Ctrl+N, Ctrl+O, Ctrl+S and Ctrl+Shift+S run the FileNew,
    /// FileOpen, FileSave and FileSaveAs commands made by the IRichEditCommandFactoryService.
    /// </summary>
    public class RichEditControl : RichTextBox, IRichEditControl
    {
        private readonly Dictionary<Type, object> _Services = new Dictionary<Type, object>();
        private bool _Loading;
        /// <summary>The RTF last given, while the text is unchanged since (RichTextBox may drop pictures it cannot show).</summary>
        internal string _SourceRtf;
        public RichEditControl()
        {
            TextChanged += (s, e) => { if (!_Loading) _SourceRtf = null; };
            Document = new Document(this);
            _Services[typeof(IRichEditCommandFactoryService)] = new RichEditCommandFactoryService(this);
            KeyDown += OnCommandKey;
        }
        public Document Document { get; private set; }
        public RichEditControlOptions Options { get; } = new RichEditControlOptions();
        public RichEditViewType ActiveViewType { get; set; } = RichEditViewType.PrintLayout;
        /// <summary>The file the document was last loaded from or saved to.</summary>
        public string FileName { get; set; }
        /// <summary>The document as RTF; plain text given here is taken as text.</summary>
        public string RtfText
        {
            get { return Rtf; }
            set
            {
                _Loading = true;
                try
                {
                    if (string.IsNullOrEmpty(value)) Text = "";
                    else if (value.TrimStart().StartsWith("{\\rtf")) Rtf = value;
                    else Text = value;
                }
                finally { _Loading = false; }
                _SourceRtf = value;
            }
        }
        /// <summary>The document as HTML: a paragraph a line, then the pictures as img1.img, img2.img... (see Document.GetImages).</summary>
        public string HtmlText
        {
            get
            {
                var t = new System.Text.StringBuilder("<html><head><meta http-equiv=\"Content-Type\" content=\"text/html; charset=utf-8\"></head><body>\n");
                foreach (string lLine in Text.Replace("\r\n", "\n").Split('\n')) t.Append("<p>").Append(WebUtility.HtmlEncode(lLine.Replace("\ufffc", ""))).Append("</p>\n");
                int n = Document.GetImages(Document.Range).Count;
                for (int i = 1; i <= n; i++) t.AppendFormat("<img src=\"img{0}.img\"/>\n", i);
                return t.Append("</body></html>").ToString();
            }
        }
        public T GetService<T>() where T : class { object s; return _Services.TryGetValue(typeof(T), out s) ? s as T : null; }
        public void AddService(Type pType, object pService) { _Services[pType] = pService; }
        public void RemoveService(Type pType) { _Services.Remove(pType); }
        /// <summary>Makes the command through the factory service and runs it.</summary>
        public void ExecuteCommand(RichEditCommandId pId)
        {
            var lFactory = GetService<IRichEditCommandFactoryService>();
            RichEditCommand lCommand = lFactory == null ? null : lFactory.CreateCommand(pId);
            if (lCommand != null) lCommand.Execute();
        }
        private void OnCommandKey(object sender, KeyEventArgs e)
        {
            if (!e.Control) return;
            RichEditCommandId lId = e.KeyCode == Keys.S ? (e.Shift ? RichEditCommandId.FileSaveAs : RichEditCommandId.FileSave) : e.KeyCode == Keys.O ? RichEditCommandId.FileOpen : e.KeyCode == Keys.N ? RichEditCommandId.FileNew : RichEditCommandId.None;
            if (lId == RichEditCommandId.None) return;
            e.Handled = e.SuppressKeyPress = true;
            ExecuteCommand(lId);
        }
        /// <summary>Writes the document to a file in the format.</summary>
        public void SaveDocument(string pFileName, DocumentFormat pFormat) { File.WriteAllText(pFileName, Document.GetContent(pFormat)); FileName = pFileName; }
        /// <summary>Reads a document file; RTF files as RTF, others as text.</summary>
        public void LoadDocument(string pFileName, DocumentFormat pFormat)
        {
            RtfText = File.ReadAllText(pFileName);
            FileName = pFileName;
        }
        internal static DocumentFormat FormatOf(string pFileName)
        {
            switch ((Path.GetExtension(pFileName) ?? "").ToLowerInvariant())
            {
                case ".txt": return DocumentFormat.PlainText;
                case ".htm": case ".html": return DocumentFormat.Html;
                case ".mht": return DocumentFormat.Mht;
                default: return DocumentFormat.Rtf;
            }
        }
        /// <summary>Shows the document in a print preview.</summary>
        public void ShowPrintPreview() { new DevExpress.XtraPrinting.PrintableComponentLinkBase { Component = this }.ShowPreview(); }
    }

    /// <summary>Makes the standard file commands.</summary>
    internal class RichEditCommandFactoryService : IRichEditCommandFactoryService
    {
        private readonly RichEditControl _Control;
        public RichEditCommandFactoryService(RichEditControl pControl) { _Control = pControl; }
        public RichEditCommand CreateCommand(RichEditCommandId id)
        {
            switch (id)
            {
                case RichEditCommandId.FileNew: return new CreateEmptyDocumentCommand(_Control);
                case RichEditCommandId.FileOpen: return new LoadDocumentCommand(_Control);
                case RichEditCommandId.FileSave: return new SaveDocumentCommand(_Control);
                case RichEditCommandId.FileSaveAs: return new SaveDocumentAsCommand(_Control);
                default: return null;
            }
        }
    }
}

namespace DevExpress.XtraRichEdit.Services
{
    /// <summary>Makes the command objects of a rich edit control.</summary>
    public interface IRichEditCommandFactoryService
    {
        RichEditCommand CreateCommand(RichEditCommandId id);
    }
}

namespace DevExpress.XtraRichEdit.Commands
{
    public enum RichEditCommandId { None, FileNew, FileOpen, FileSave, FileSaveAs, Print, PrintPreview }

    /// <summary>An action on a rich edit control.</summary>
    public abstract class RichEditCommand
    {
        protected RichEditCommand(IRichEditControl control) { Control = control; }
        public IRichEditControl Control { get; private set; }
        protected RichEditControl RichEdit { get { return Control as RichEditControl; } }
        public void Execute() { ExecuteCore(); }
        protected abstract void ExecuteCore();
    }
    /// <summary>Clears the document.</summary>
    public class CreateEmptyDocumentCommand : RichEditCommand
    {
        public CreateEmptyDocumentCommand(IRichEditControl control) : base(control) { }
        protected override void ExecuteCore()
        {
            if (RichEdit == null) return;
            RichEdit.Clear(); RichEdit.FileName = null;
        }
    }
    /// <summary>Asks for a file and loads it.</summary>
    public class LoadDocumentCommand : RichEditCommand
    {
        public LoadDocumentCommand(IRichEditControl control) : base(control) { }
        protected override void ExecuteCore()
        {
            if (RichEdit == null || RichEdit.Options.Behavior.Open == DocumentCapability.Disabled) return;
            using (var d = new OpenFileDialog { Filter = "Rich Text (*.rtf)|*.rtf|Text (*.txt)|*.txt|All files (*.*)|*.*" })
                if (d.ShowDialog(RichEdit) == DialogResult.OK) RichEdit.LoadDocument(d.FileName, RichEditControl.FormatOf(d.FileName));
        }
    }
    /// <summary>Asks for a file name and saves there.</summary>
    public class SaveDocumentAsCommand : RichEditCommand
    {
        public SaveDocumentAsCommand(IRichEditControl control) : base(control) { }
        protected override void ExecuteCore()
        {
            if (RichEdit == null || RichEdit.Options.Behavior.SaveAs == DocumentCapability.Disabled) return;
            using (var d = new SaveFileDialog { Filter = "Rich Text (*.rtf)|*.rtf|Text (*.txt)|*.txt|Web page (*.htm)|*.htm" })
                if (d.ShowDialog(RichEdit) == DialogResult.OK) RichEdit.SaveDocument(d.FileName, RichEditControl.FormatOf(d.FileName));
        }
    }
    /// <summary>Saves to the current file, or asks for one.</summary>
    public class SaveDocumentCommand : SaveDocumentAsCommand
    {
        public SaveDocumentCommand(IRichEditControl control) : base(control) { }
        protected override void ExecuteCore()
        {
            if (RichEdit == null) return;
            if (string.IsNullOrEmpty(RichEdit.FileName)) base.ExecuteCore();
            else RichEdit.SaveDocument(RichEdit.FileName, RichEditControl.FormatOf(RichEdit.FileName));
        }
    }
}

namespace DevExpress.XtraRichEdit.API.Native
{
    public enum MergeMode { NewParagraph, NewSection, JoinTables }

    /// <summary>A span of the document, by character position.</summary>
    public class DocumentRange
    {
        public DocumentRange(int pStart, int pLength) { Start = pStart; Length = pLength; }
        public int Start { get; private set; }
        public int Length { get; private set; }
    }
    /// <summary>A picture in the document.</summary>
    public class DocumentImage
    {
        public DocumentImage(DevExpress.XtraRichEdit.Utils.RichEditImage pImage) { Image = pImage; }
        public DevExpress.XtraRichEdit.Utils.RichEditImage Image { get; private set; }
    }
    public class ReadOnlyDocumentImageCollection : System.Collections.ObjectModel.Collection<DocumentImage> { }

    /// <summary>Which records a mail merge takes, and how it joins them.</summary>
    public class MailMergeOptions
    {
        public object DataSource { get; set; }
        public MergeMode MergeMode { get; set; } = MergeMode.NewParagraph;
        public int FirstRecordIndex { get; set; }
        public int LastRecordIndex { get; set; } = -1;
    }

    /// <summary>The document of a rich edit control.</summary>
    public class Document
    {
        private readonly RichEditControl _Owner;
        internal Document(RichEditControl pOwner) { _Owner = pOwner; }
        public MailMergeOptions CreateMailMergeOptions() { return new MailMergeOptions { DataSource = _Owner.Options.MailMerge.DataSource }; }
        /// <summary>The whole document.</summary>
        public DocumentRange Range { get { return new DocumentRange(0, _Owner.TextLength); } }
        /// <summary>The pictures embedded in the document's RTF, in order (the range is not narrowed: RTF positions are not kept).</summary>
        public ReadOnlyDocumentImageCollection GetImages(DocumentRange pRange)
        {
            var lResult = new ReadOnlyDocumentImageCollection();
            string r = _Owner._SourceRtf ?? _Owner.Rtf ?? "";
            int i = 0;
            while ((i = r.IndexOf("{\\pict", i, StringComparison.Ordinal)) >= 0)
            {
                // The picture's hex data follows its control words and ends at the group's closing brace.
                int lEnd = r.IndexOf('}', i);
                if (lEnd < 0) break;
                string lGroup = r.Substring(i, lEnd - i);
                i = lEnd;
                var lHex = new System.Text.StringBuilder();
                foreach (string lPart in lGroup.Split(new[] { ' ', '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries))
                    if (!lPart.StartsWith("\\") && !lPart.StartsWith("{") && System.Text.RegularExpressions.Regex.IsMatch(lPart, "^[0-9a-fA-F]+$")) lHex.Append(lPart);
                if (lHex.Length < 16 || lHex.Length % 2 != 0) continue;
                byte[] lBytes = new byte[lHex.Length / 2];
                for (int k = 0; k < lBytes.Length; k++) lBytes[k] = Convert.ToByte(lHex.ToString(k * 2, 2), 16);
                try { lResult.Add(new DocumentImage(new DevExpress.XtraRichEdit.Utils.RichEditImage(System.Drawing.Image.FromStream(new MemoryStream(lBytes))))); }
                catch (Exception) { }
            }
            return lResult;
        }

        /// <summary>The document written in the format: RTF, plain text, or HTML of the text.</summary>
        internal string GetContent(DocumentFormat pFormat)
        {
            switch (pFormat)
            {
                case DocumentFormat.PlainText: return _Owner.Text;
                case DocumentFormat.Html:
                case DocumentFormat.Mht: return "<html><body>" + WebUtility.HtmlEncode(_Owner.Text).Replace("\n", "<br/>\n") + "</body></html>";
                default: return _Owner.Rtf;
            }
        }
        private static DataView Records(MailMergeOptions pOptions)
        {
            object s = pOptions.DataSource;
            var lSet = s as DataSet;
            if (lSet != null) s = lSet.Tables.Count > 0 ? lSet.Tables[0] : null;
            if (s is DataTable) return ((DataTable)s).DefaultView;
            return s as DataView;
        }
        /// <summary>Fills the «Column» (or &lt;&lt;Column&gt;&gt;) tokens from each record into pTarget, one record after another.</summary>
        public void MailMerge(MailMergeOptions pOptions, Document pTarget)
        {
            DataView lRecords = Records(pOptions);
            pTarget._Owner.Clear();
            if (lRecords == null) return;
            int lLast = pOptions.LastRecordIndex < 0 ? lRecords.Count - 1 : Math.Min(pOptions.LastRecordIndex, lRecords.Count - 1);
            using (var lWork = new RichTextBox())
            {
                for (int i = Math.Max(0, pOptions.FirstRecordIndex); i <= lLast; i++)
                {
                    lWork.Rtf = _Owner.Rtf;
                    foreach (DataColumn c in lRecords.Table.Columns)
                    {
                        string lValue = Convert.ToString(lRecords[i][c.ColumnName]);
                        foreach (string lToken in new[] { "\u00ab" + c.ColumnName + "\u00bb", "<<" + c.ColumnName + ">>" })
                        {
                            int lAt;
                            while ((lAt = lWork.Find(lToken, RichTextBoxFinds.None)) >= 0) { lWork.Select(lAt, lToken.Length); lWork.SelectedText = lValue; }
                        }
                    }
                    var t = pTarget._Owner;
                    t.Select(t.TextLength, 0);
                    if (t.TextLength > 0) t.SelectedText = pOptions.MergeMode == MergeMode.NewSection ? "\n\f\n" : "\n";
                    t.Select(t.TextLength, 0);
                    t.SelectedRtf = lWork.Rtf;
                }
            }
        }
        /// <summary>Merges into a new document and saves it to pFileName in pFormat.</summary>
        public void MailMerge(MailMergeOptions pOptions, string pFileName, DocumentFormat pFormat)
        {
            using (var lTarget = new RichEditControl())
            {
                MailMerge(pOptions, lTarget.Document);
                lTarget.SaveDocument(pFileName, pFormat);
            }
        }
    }
}

namespace DevExpress.XtraRichEdit.Utils
{
    public enum RichEditImageFormat { Png, Jpeg, Bmp, Gif, Tiff, Emf, Wmf }
    /// <summary>A picture of a document, written out in a chosen format.</summary>
    public class RichEditImage
    {
        public RichEditImage(System.Drawing.Image pImage) { NativeImage = pImage; }
        public System.Drawing.Image NativeImage { get; private set; }
        public byte[] GetImageBytes(RichEditImageFormat pFormat)
        {
            if (NativeImage == null) return null;
            var f = pFormat == RichEditImageFormat.Jpeg ? System.Drawing.Imaging.ImageFormat.Jpeg : pFormat == RichEditImageFormat.Bmp ? System.Drawing.Imaging.ImageFormat.Bmp : pFormat == RichEditImageFormat.Gif ? System.Drawing.Imaging.ImageFormat.Gif : pFormat == RichEditImageFormat.Tiff ? System.Drawing.Imaging.ImageFormat.Tiff : System.Drawing.Imaging.ImageFormat.Png;
            using (var m = new System.IO.MemoryStream()) { NativeImage.Save(m, f); return m.ToArray(); }
        }
    }
}
