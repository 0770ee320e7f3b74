/*
 * Displays web pages in a dashboard panel by downloading each page's HTML with a WebClient and
 * assigning it to an embedded WebBrowser as document text. Goto records the latest address and
 * either starts a download or, while the browser is busy, queues the address; each
 * DocumentCompleted event then starts the next queued download. The last requested address is
 * replayed when the network becomes available again, and pending WebClient instances sit in a
 * locked list so the finalizer can cancel them.
 */
using System;
using System.Net;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using System.Collections.Generic;
using EvlaVia.BookWindows.Base;
using EvlaVia.BookWindows.Properties;

namespace EvlaVia.BookWindows.Dashboard
{
    public class WebBrowserPanel : BaseThreadUserControl, IDashboardPanel
    {
        private WebBrowser aWebBrowser;
        /// <summary>
        /// Last address passed to Goto, kept even while offline so the availability handler can
        /// load it later; empty means nothing has been requested yet.
        /// </summary>
        private string _Url = "";
        /// <summary>
        /// Addresses requested while the browser was busy, started one per DocumentCompleted in
        /// first-in, first-out order.
        /// </summary>
        private Queue<string> _UrlQueue = new Queue<string>();
        /// <summary>
        /// WebClients whose downloads were started; guarded by locking the list itself because the
        /// finalizer also reads it.
        /// </summary>
        private List<WebClient> _ClientList = new List<WebClient>();
        private System.ComponentModel.IContainer components = null;

        public WebBrowserPanel()
        {
            InitializeComponent();
            // Gives the browser the base HTML resource, formatted with an empty argument, as a
            // document before any Goto.
            aWebBrowser.DocumentText = (Common.RSSFormat(Properties.Resources.BaseHTML, ""));
            NetworkChange.NetworkAvailabilityChanged += OnNetworkChangeNetworkAvailabilityChanged;
            NetworkChange.NetworkAddressChanged += OnNetworkChangeNetworkAddressChanged;
        }

        ~WebBrowserPanel()
        {
            try
            {
                if (_ClientList == null) return;
                lock (_ClientList)
                _ClientList.ForEach(_Client => _Client.CancelAsync());
            }
            catch (Exception)
            { }
        }
        
        void OnNetworkChangeNetworkAddressChanged(object sender, EventArgs e)
        {
        }

        void OnNetworkChangeNetworkAvailabilityChanged(object sender, NetworkAvailabilityEventArgs e)
        {
            if (InvokeRequired)
            {
                // Re-posts the call to the control's thread before the handler touches the
                // browser.
                BeginInvoke((MethodInvoker)delegate { OnNetworkChangeNetworkAvailabilityChanged(sender, e); });
                return;
            }
            if (e.IsAvailable && !string.IsNullOrEmpty(_Url))
            {
                Goto(_Url);
                aWebBrowser.Refresh();
            }
        }

        public void Goto(string pUrl)
        {
            _Url = pUrl;

            // When no network is available nothing is downloaded; only _Url is kept for the
            // availability handler.
            if (NetworkInterface.GetIsNetworkAvailable())
            {
                // While the browser is still loading, the address waits in _UrlQueue until
                // aWebBrowser_DocumentCompleted starts it.
                if (aWebBrowser.IsBusy) _UrlQueue.Enqueue(_Url);
                else StartDownloadString(new Uri(pUrl));
            }
        }

        private void StartDownloadString(Uri pUri)
        {
            WebClient _WebClient = new WebClient();
            _WebClient.DownloadStringCompleted += OnDownloadStringCompleted;
            _WebClient.DownloadStringAsync(pUri);
            lock (_ClientList) { _ClientList.Add(_WebClient); }
        }

        void OnDownloadStringCompleted(object sender, DownloadStringCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                // A failed download blanks the panel instead of leaving the previous page shown.
                aWebBrowser.DocumentText = (""); 
            }
            else
            {
                aWebBrowser.DocumentText = (e.Result);
                WebClient _Client = sender as WebClient;
                if (_Client != null)
                    lock (_ClientList) { if(_ClientList.Contains(_Client)) _ClientList.Remove(_Client); }
            }
        }

        private void aWebBrowser_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            // Starts at most one queued download per completed document, so queued addresses load
            // one after another.
            if(_UrlQueue.Count > 0) StartDownloadString(new Uri(_UrlQueue.Dequeue()));
        }

        #region IDashboardPanel 成员

        public void RefreshData()
        {
        }

        #endregion

        #region 组件设计器生成的代码

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.aWebBrowser = new System.Windows.Forms.WebBrowser();
            this.SuspendLayout();
            // 
            // aWebBrowser
            // 
            this.aWebBrowser.AllowWebBrowserDrop = false;
            this.aWebBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.aWebBrowser.Location = new System.Drawing.Point(0, 0);
            this.aWebBrowser.MinimumSize = new System.Drawing.Size(20, 20);
            this.aWebBrowser.Name = "aWebBrowser";
            this.aWebBrowser.Size = new System.Drawing.Size(492, 332);
            this.aWebBrowser.TabIndex = 0;
            this.aWebBrowser.WebBrowserShortcutsEnabled = false;
            this.aWebBrowser.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.aWebBrowser_DocumentCompleted);
            // 
            // WebBrowserPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.aWebBrowser);
            this.Name = "WebBrowserPanel";
            this.Size = new System.Drawing.Size(492, 332);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
