/*
 * A DevExpress base user control for book views: it owns one ThreadControlClass worker and
 * declares the events and virtual members that derived views override. Nearly every member here is
 * an empty body or returns null or false, so behaviour comes from subclasses. Data loading,
 * filtering, buffered commands, layout storage, printing, design mode and help are all reached
 * through these overridable members. A view talks to its host by raising the events, for example
 * RequestCommand with one of the Request* keys, then reading RequestCommandArgs.Result once the
 * handlers return. The constructor routes the worker's started, finished and cancelled events to
 * three protected virtual handlers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting.Control;
using EvlaVia.BookCore.Book;
using EvlaVia.BookCore.Book.BookDB;
using EvlaVia.BookWindows.Layout;

namespace EvlaVia.BookWindows.Base
{
    public class BaseThreadUserControl : XtraUserControl
    {
        #region : Consts :

        /// <summary>
        /// Keys that go into RequestCommandArgs.Command, so a RequestCommand handler can tell
        /// requests apart by comparing strings.
        /// </summary>
        public const string RequestTableObjectList = "tableobjectlist";
        public const string RequestFieldObjectList = "fieldobjectlist";
        public const string RequestDetailTableObjectList = "detailtableobjectlist";
        public const string RequestLookupHandler = "lookuphandler";
        public const string RequestLookupUpdateReplacement = "lookupupdatereplacement";
        public const string RequestLayoutList = "layoutlist";

        #endregion

        #region : Input/Output Classes :

        /// <summary>
        /// Event data for RequestCommand. Result starts null and is set by a handler; because event
        /// invocation runs its handlers synchronously, the raiser can read Result right after
        /// raising.
        /// </summary>
        public class RequestCommandArgs : EventArgs
        {
            public string Command = "";
            public object[] Data;
            public object Result = null;

            /// <summary>
            /// Because pData is params, a call with no extra arguments gives an empty array, not
            /// null; only an explicit null argument leaves Data null.
            /// </summary>
            public RequestCommandArgs(string pCommand, params object[] pData)
            {
                Command = pCommand;
                Data = pData;
            }
        }

        public class FormCloseRequestArgs : EventArgs
        {
            /// <summary>
            /// The OK default is always overwritten, since the only constructor assigns pResult.
            /// </summary>
            public DialogResult Result = DialogResult.OK;

            public FormCloseRequestArgs(DialogResult pResult)
            {
                Result = pResult;
            }
        }

        public class DataChangedArgs : EventArgs
        {
            /// <summary>
            /// Both fields take whatever the constructor receives, so either may be null.
            /// </summary>
            public DataRow ChangedDataRow = null;
            public FieldObject FieldObject = null;

            public DataChangedArgs(DataRow pChangedDataRow, FieldObject pFieldObject)
            {
                ChangedDataRow = pChangedDataRow;
                FieldObject = pFieldObject;
            }
        }

        #endregion

        #region : Events :

        /// <summary>
        /// Each event starts with an empty delegate, so raising it with no subscribers calls that
        /// no-op instead of throwing NullReferenceException.
        /// </summary>
        [Category("GENERAL")]
        public virtual event EventHandler<RequestCommandArgs> RequestCommand = delegate
                                                                                {
                                                                                };

        [Category("GENERAL")]
        public virtual event EventHandler<FormCloseRequestArgs> FormCloseRequest = delegate
                                                                                   {
                                                                                   };

        [Category("GENERAL")]
        public virtual event EventHandler<DataChangedArgs> DataChanged = delegate
                                                                         {
                                                                         };

        [Category("GENERAL")]
        public virtual event EventHandler PathChanged = delegate
                                                        {
                                                        };

        [Category("GENERAL")]
        public virtual event EventHandler StatusChanged = delegate
                                                          {
                                                          };

        [Category("GENERAL")]
        public virtual event EventHandler InfoChanged = delegate
                                                        {
                                                        };

        [Category("GENERAL")]
        public virtual event EventHandler TitleChanged = delegate
                                                         {
                                                         };

        [Category("GENERAL")]
        public virtual event EventHandler LayoutChanged = delegate
                                                          {
                                                          };

        [Category("GENERAL")]
        public virtual event EventHandler LayoutListChanged = delegate
                                                              {
                                                              };

        #endregion

        #region : Properties :

        /// <summary>
        /// Created by the field initializer before the constructor body runs, so the constructor's
        /// subscriptions attach to this one instance; with no setter, the worker lives as long as
        /// the control.
        /// </summary>
        private ThreadControlClass _MainThreadControl = new ThreadControlClass();

        private IContainer components = null;

        #endregion

        #region : Constructor :

        /// <summary>
        /// The handlers are subscribed through virtual methods, so a subclass's overrides are the
        /// ones invoked even though the subscription happens in the base constructor.
        /// </summary>
        public BaseThreadUserControl()
        {
            InitializeComponent();
            _MainThreadControl.ThreadStarted += OnMainThreadControlThreadStarted;
            _MainThreadControl.ThreadFinished += OnMainThreadControlThreadFinished;
            _MainThreadControl.ThreadCancelled += OnMainThreadControlThreadCancelled;
        }
        /// <summary>
        /// Stops the worker if the control is finalized. Exceptions are swallowed because an
        /// exception escaping a finalizer ends the process.
        /// </summary>
        ~BaseThreadUserControl()
        {
            try
            {
                if (_MainThreadControl != null) _MainThreadControl.Stop();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Hidden from the designer's property grid, since it is a runtime object rather than a
        /// design setting.
        /// </summary>
        [Browsable(false)]
        public ThreadControlClass MainThreadControl
        {
            get { return _MainThreadControl; }
        }

        /// <summary>
        /// Runs a Func&lt;int&gt; on the worker. It checks the static ThreadControlClass.ShouldStop
        /// flag once and returns 0 when a stop was requested, otherwise 1.
        /// </summary>
        public void SampleThreading()
        {
            MainThreadControl.Start((Func<int>)delegate
                                    {
                                        if (ThreadControlClass.ShouldStop) return 0;

                                        return 1;
                                    });
        }

        /// <summary>
        /// Empty by default; override to react when the worker starts.
        /// </summary>
        protected internal virtual void OnMainThreadControlThreadStarted(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Empty by default; override to consume the outcome carried in ThreadResultArgs.
        /// </summary>
        protected internal virtual void OnMainThreadControlThreadFinished(object sender, ThreadControlClass.ThreadResultArgs e)
        {
        }

        /// <summary>
        /// Empty by default; override to handle a cancelled run.
        /// </summary>
        protected internal virtual void OnMainThreadControlThreadCancelled(object sender, ThreadControlClass.ThreadResultArgs e)
        {
        }

        #endregion

        /// <summary>
        /// The state properties below are plain virtual auto-properties: strings, images and forms
        /// start null and IsLoading starts false.
        /// </summary>
        public virtual bool IsLoading { get; set; }

        public virtual Form OwnerForm { get; set; }

        public virtual string FormKey { get; set; }

        public virtual Image Image { get; set; }

        public virtual Image LargeImage { get; set; }

        public virtual string Caption { get; set; }

        /// <summary>
        /// Returns null unless a subclass supplies its own ribbon.
        /// </summary>
        public virtual RibbonControl GetRibbonMenu()
        {
            return null;
        }

        public virtual string PathText { get; set; }

        public virtual string StatusText { get; set; }

        public virtual string InfoText { get; set; }

        public virtual string TitleText { get; set; }

        public virtual FilterType FilterInfo { get; set; }

        public virtual List<long> AutoIDList { get; set; }

        public virtual void Init(BookObject pBook, TableObject pTable)
        {
        }

        public virtual void Open(BaseBookDBConnection pConnection)
        {
        }

        /// <summary>
        /// Reports false unless overridden.
        /// </summary>
        public virtual bool Closing()
        {
            return false;
        }

        public virtual void Close()
        {
        }

        public virtual HelpTopic GetHelpTopic()
        {
            return null;
        }

        public virtual void ParentFormShown()
        {
        }

        public virtual void RefreshMenu()
        {
        }

        public virtual void LoadDataRow(DataRow pDataRow)
        {
        }

        public virtual void ReloadData(BaseBookDBConnection pConnection)
        {
        }

        public virtual void RefreshData(DataView pDataView)
        {
        }

        public virtual void RefreshData(List<DataRow> pDataRowCollection)
        {
        }

        public virtual void RefreshFilter(Object pFilter)
        {
        }

        /// <summary>
        /// BufferCommandCollection starts null and nothing here creates it, so code in this class
        /// adds no commands to it.
        /// </summary>
        public virtual bool BufferCommandMode { get; set; }

        public virtual List<BaseBookDBCommand> BufferCommandCollection { get; set; }

        public virtual void ClearBufferCommand()
        {
        }

        public virtual void SendCommand(String pCommand, params object[] pData)
        {
        }

        /// <summary>
        /// Returns false unless overridden; this default does not query MainThreadControl.
        /// </summary>
        public virtual bool IsThreadRunning()
        {
            return false;
        }

        public virtual void OpenDesignMode()
        {
        }

        public virtual void CloseDesignMode()
        {
        }

        public virtual void TriggerDesignMode()
        {
        }

        /// <summary>
        /// The keyless layout members return null or do nothing here; the keyed overloads below
        /// take an extra string key and behave the same way by default.
        /// </summary>
        public virtual byte[] GetLayout()
        {
            return null;
        }

        public virtual void SetLayout(byte[] pLayout)
        {
        }

        public virtual void ResetLayout()
        {
        }

        public virtual byte[] GetLayout(string pKey)
        {
            return null;
        }

        public virtual void SetLayout(string pKey, byte[] pLayout)
        {
        }

        public virtual void ResetLayout(string pKey)
        {
        }

        /// <summary>
        /// The printing hooks are empty unless a subclass overrides them.
        /// </summary>
        public virtual void Print(string pPrinterName)
        {
        }

        public virtual void Preview(PrintControl pPreviewControl)
        {
        }

        public virtual void ShowPrintOptions()
        {
        }

        /// <summary>
        /// Returns null, not an empty list, unless overridden, so callers of the base version get
        /// no list to enumerate.
        /// </summary>
        public virtual List<BaseLayoutItem> GetLayoutItemList()
        {
            return null;
        }

        public virtual void AddLayoutToList(BaseLayoutItem pLayoutItem)
        {
        }

        public virtual void RemoveFromList(BaseLayoutItem pLayoutItem)
        {
        }

        #region : Component Designer :

        /// <summary>
        /// Disposes the designer container only on an explicit Dispose, not during finalization,
        /// and always calls base.Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Font-based autoscaling against a 7 by 14 base lets the control resize with the system
        /// font; 588 by 386 is its default size.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Name = "BaseThreadUserControl";
            this.Size = new Size(588, 386);
            this.ResumeLayout(false);
        }

        #endregion

        #region : HelpTopic :

        /// <summary>
        /// Returned by GetHelpTopic; ID defaults to -1 and Topic to an empty string, but the
        /// constructor overwrites both.
        /// </summary>
        public class HelpTopic
        {
            public int ID = -1;
            public string Topic = "";

            public HelpTopic(int pID, string pTopic)
            {
                ID = pID;
                Topic = pTopic;
            }
        }

        #endregion
    }
}
