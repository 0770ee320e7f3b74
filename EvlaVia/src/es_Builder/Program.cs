/*
 * Starts the editor and uses named IPC servers so that running instances receive open requests
 * instead of duplicate windows. In single-window mode the first process to register
 * "esBuilder22IPCServer" shows BookForm; later processes forward their book path and position to
 * it and exit. In multiple-window mode the launcher restarts itself with a "\nohost" argument, and
 * that child either activates an instance that already holds the book or claims the first free
 * numbered slot server. Startup also applies the saved skin and wires the license handlers before
 * any form exists, and a background thread can send masked usage information.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using EvlaVia.es_Builder.IPC;
using System.IO;
using System.Diagnostics;
using EvlaVia.BookWindows.Editor;
using EvlaVia.BookWindows.Base;
using EvlaVia.BookWindows.DevControl;
using EvlaVia.BookWindows.General;
using System.Reflection;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.UserSkins;
using System.Net;
using System.Web;
using System.Threading;
using EvlaVia.BookWindows.LIC;
using System.Runtime.CompilerServices;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Schema;
using EvlaVia.BookCore.Common;
using EvlaVia.BookCore.License;

namespace EvlaVia.es_Builder
{
    /// <summary>
    /// Program
    /// </summary>
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            // The arguments are the exe path, the book path, the position and a command; with
            // "\mainserver" at index 3 the process only tries to register the main server and then
            // returns without any UI.
            IPCServer IPC = new IPCServer("esBuilder22IPCMainServer");
            if (Environment.GetCommandLineArgs().Length>=4)
            {
                if (string.Compare(@"\mainserver", Environment.GetCommandLineArgs()[3], true) == 0)
                {
                    IPCData.RequestOpenItem += new EventHandler<IPCData.RequestOpenItemArgs>(OnIPCMainServerDataRequestOpenItem);

                    if (IPC.TryRegisterServer())
                    {
                        FileInfo MainFile = new FileInfo(Assembly.GetExecutingAssembly().Location);
                    }
                    return;
                }
            }
            
            DevExpress.UserSkins.BonusSkins.Register();

            BookWindows.DevControl.Skin.RemoveSkin();
            // The skin saved in the user settings is applied; when none is saved, the skin at
            // index 7 of the registered skins is used.
            string SkinName = Registry.GetUserKey("Main", "MainThemeStyle", "");
            if (!string.IsNullOrEmpty(SkinName))
                UserLookAndFeel.Default.SkinName = SkinName;
            else
                UserLookAndFeel.Default.SkinName = SkinManager.Default.Skins[7].SkinName;
            // Skin changes in this instance are pushed to the other slot instances through
            // RefreshTheme.
            BookWindows.DevControl.Skin.StyleChanged += new EventHandler(OnSkinStyleChanged);

            SkinManager.EnableFormSkinsIfNotVista();

            EditorStyle.Instance.ChangeStyle();

            // License handlers are attached before any form is created, so license queries raised
            // while forms load get answers.
            LicenseKey.InitLicenseKey();
            BookCore.Common.License.UpdateInfo("bf9ae356-b314q-47f4c-a2e98-c230c1e5260b");

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            string BookPath = "";
            long BookPos = -1;
            string CommandLine = "";
            string NoHost = "";

            if (Environment.GetCommandLineArgs() != null)
            {
                if (Environment.GetCommandLineArgs().Length >= 2)
                {
                    // The book path is kept only if that file exists.
                    if (File.Exists(Environment.GetCommandLineArgs()[1]))
                    {
                        BookPath = Environment.GetCommandLineArgs()[1];
                    }
                }

                if (Environment.GetCommandLineArgs().Length >= 3)
                {
                    // If the third argument is present but not a number, TryParse sets BookPos to
                    // 0, not -1.
                    long.TryParse(Environment.GetCommandLineArgs()[2], out BookPos);
                }

                if (Environment.GetCommandLineArgs().Length >= 4)
                {
                    CommandLine = Environment.GetCommandLineArgs()[3];
                }
            }

            IPCServer IPCServer = new IPCServer("esBuilder22IPCServer");
            IPCData.RequestOpenItem += new EventHandler<IPCData.RequestOpenItemArgs>(OnIPCDataRequestOpenItem);
            // The value "1" selects multiple-window mode; any other value keeps a single shared
            // window.
            bool MultipleBooks = Registry.GetUserKey("Options", "MultipleBooks", "0") == "1";
            if (!MultipleBooks)
            {
                // Registration succeeds only when no other process holds this server name.
                if (IPCServer.TryRegisterServer())
                {
                    LoadingScreen.ShowScreen();
                    BookForm Form = new BookForm();
                    if (!string.IsNullOrEmpty(BookPath))
                    {
                        // Opening at -1 ignores BookPos; the position is passed on only when
                        // forwarding to a running instance.
                        Form.OpenFile(BookPath, -1);
                    }

                    Application.Run(Form);

                    try
                    {
                        // After the message loop ends, the info thread is aborted if it is still
                        // running, and errors are ignored.
                        if (_InfoThread != null)
                        {
                            if (_InfoThread.ThreadState == System.Threading.ThreadState.Running)
                                _InfoThread.Abort();
                        }
                    }
                    catch (Exception)
                    {
                    }

                    LoadingScreen.CloseScreen();
                }
                else
                {
                    // An empty path with null data makes the receiving OpenBook only restore and
                    // activate its window.
                    if (!string.IsNullOrEmpty(BookPath) && File.Exists(BookPath))
                        IPCServer.SendRequestOpenItem(BookPath, BookPos);
                    else
                        IPCServer.SendRequestOpenItem("", null);
                }
            }
            else
            {
                if (string.Compare(@"\nohost", CommandLine, true) != 0)
                {
                    // The relaunched child receives "\nohost" and takes the other branch, while
                    // this launcher process ends.
                    string sargs = string.Format("\"{0}\" \"{1}\" \"{2}\"", BookPath, BookPos, @"\nohost");
                    Process process = Process.Start(Assembly.GetExecutingAssembly().Location,sargs);
                }
                else
                {
                    LoadingScreen.ShowScreen();

                    // If any slot already holds this book, that instance is asked to come forward
                    // and no new window opens.
                    bool Result = TryOpenBook(BookPath);
                    if (!Result)
                    {
                        // Slots run from 1 to MaxInstance - 1 and the first free slot is claimed;
                        // CurrentIndex records it so RefreshTheme skips this instance. If every
                        // slot is taken, no window opens.
                        for (int I = 1; I < MaxInstance; I++)
                        {
                            IPCServer SubIPCServer = new IPCServer(string.Format("esBuilder22IPC{0}Server", I));
                            if (SubIPCServer.TryRegisterServer())
                            {
                                BookForm Form = new BookForm();
                                if (!string.IsNullOrEmpty(BookPath))
                                {
                                    Form.OpenFile(BookPath, -1);
                                }

                                CurrentIndex = I;
                                Application.Run(Form);

                                break;
                            }
                        }
                    }

                    LoadingScreen.CloseScreen();
                }
            }
        }

        /// <summary>
        /// OnSkinStyleChanged
        /// </summary>
        private static void OnSkinStyleChanged(object sender, EventArgs e)
        {
            RefreshTheme(UserLookAndFeel.Default.SkinName);
        }

        /// <summary>
        /// 刷新主题
        /// </summary>
        public static void RefreshTheme(string pSkinName)
        {
            // The skin name goes to every other slot; in single-window mode CurrentIndex is -1, so
            // all slots are contacted.
            for (int I = 1; I < MaxInstance; I++)
            {
                if (CurrentIndex == I)
                {
                }
                else
                {
                    IPCServer SubIPCServer = new IPCServer(string.Format("esBuilder22IPC{0}Server", I));
                    SubIPCServer.RefreshTheme(pSkinName);
                }
            }
        }

        /// <summary>
        /// TryOpenBook
        /// </summary>
        public static bool TryOpenBook(string pPath)
        {
            // Every slot whose path matches, case-insensitively, gets an activation request; an
            // empty path returns false without asking any slot.
            bool Result = false;
            if (!string.IsNullOrEmpty(pPath))
            {
                for (int I = 1; I < MaxInstance; I++)
                {
                    IPCServer SubIPCServer = new IPCServer(string.Format("esBuilder22IPC{0}Server", I));
                    string BookPath = SubIPCServer.GetBookPath();
                    if (string.Compare(pPath, BookPath, true) == 0)
                    {
                        SubIPCServer.SendRequestOpenItem("", null);
                        Result = true;
                    }
                }
            }

            return Result;
        }

        /// <summary>
        /// OnIPCDataRequestOpenItem
        /// </summary>
        private static void OnIPCMainServerDataRequestOpenItem(object sender, IPCData.RequestOpenItemArgs e)
        {
            try
            {
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// OnIPCDataRequestOpenItem
        /// </summary>
        private static void OnIPCDataRequestOpenItem(object sender, IPCData.RequestOpenItemArgs e)
        {
            try
            {
                OpenBook(e);                
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// OpenBook
        /// </summary>
        private static void OpenBook(IPCData.RequestOpenItemArgs e)
        {
            // IPC events can arrive off the UI thread, so OpenBook re-enters itself on the form's
            // thread through BeginInvoke.
            if (BaseBookRibbonForm.Instance.InvokeRequired)
            {
                BaseBookRibbonForm.Instance.BeginInvoke(new EventHandler(delegate (object sender,EventArgs e2)
                {
                    OpenBook(e);
                }));
            }
            else
            {
                BookForm Form = BaseBookRibbonForm.Instance as BookForm;
                if (Form != null)
                {
                    // The window is restored from minimized first so that activating it makes it
                    // visible.
                    if (Form.WindowState == FormWindowState.Minimized) Form.WindowState = FormWindowState.Normal;
                    Form.Activate();
                    Form.BringToFront();

                    if (!string.IsNullOrEmpty(e.Path))
                    {
                        // The position is used only when Data is an int or a long; anything else
                        // opens at -1.
                        if (e.Data is int || e.Data is long)
                        {
                            Form.OpenBookTable(e.Path, Convert.ToInt64(e.Data));
                        }
                        else
                        {
                            Form.OpenBookTable(e.Path, -1);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 启动连接
        /// </summary>
        public static void StartGetInfo()
        {
            try
            {
                // The thread is stored in _InfoThread so that Main can abort it after the form
                // closes.
                _InfoThread = new Thread(GetInfo);
                _InfoThread.Start();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// GetInfo
        /// </summary>
        private static void GetInfo()
        {
            try
            {
                string Company = "esbuilder";
                string CompId = "";

                // CompId joins the local IP addresses with their dots removed, separated by commas
                // and capped at 200 characters; a lookup error leaves it empty or partial.
                try
                {
                    // 获取本机的计算机名
                    string host = System.Net.Dns.GetHostName();
                    // 通过计算机名得到IP地址
                    System.Net.IPHostEntry localhost = System.Net.Dns.GetHostByName(host);
                    System.Net.IPAddress[] ip = localhost.AddressList;
                    foreach (System.Net.IPAddress addr in ip)
                    {
                        CompId = CompId + addr.ToString().Replace(".", "") + ",";
                    }

                    if (CompId.Length > 200) CompId = CompId.Substring(0, 200);
                }
                catch (Exception ex)
                {
                }

                BookLicense.RequestLicenseArgs Req = BookLicense.GetLicenseInfo();

                // User and machine names are lowercased with their vowels masked, and the version
                // is appended.
                string Info = MaskString(Environment.UserName) + "," + MaskString(Environment.MachineName)
                    + "," + BookCore.Common.Utilities.GetVersion();

                if (Req != null)
                {
                    try
                    {
                        string User = Req.User;
                        // The name is cut at "@", and then the first and last characters become
                        // '*', so "abcde@x" becomes "*bcd*"; a null user throws, and Info is then
                        // sent without these fields.
                        if (User.Contains("@")) User = User.Substring(0, User.IndexOf("@"));

                        if (User.Length >= 2)
                        {
                            char[] Ch = User.ToCharArray();
                            Ch[0] = '*';
                            Ch[Ch.Length - 1] = '*';
                            User = new string(Ch);
                        }

                        Info = Info + "," + (Req.IsRegistered == true ? "1" : "0") + "," + User;
                    }
                    catch (Exception ex)
                    {
                    }
                }

                // Only Info is URL-encoded; Company and CompId are appended to the query as they
                // are.
                Info = HttpUtility.UrlEncode(Info);

                WebClient Client = new WebClient();
                // The request is not awaited, and the completion handler does nothing with the
                // response.
                Client.DownloadStringAsync(new Uri("http://www.info.example/pos/info.php?co=" + Company + "&pc=" + CompId + "&info=" + Info));
                Client.DownloadStringCompleted += new DownloadStringCompletedEventHandler(OnClientDownloadStringCompleted);
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// OnClientDownloadStringCompleted
        /// </summary>
        private static void OnClientDownloadStringCompleted(object sender, DownloadStringCompletedEventArgs e)
        {
        }

        /// <summary>
        /// MaskString
        /// </summary>
        private static string MaskString(string pString)
        {
            // The text is lowercased before masking, so "Desktop" becomes "d*skt*p".
            return pString.ToLower().Replace("a", "*").Replace("e", "*").Replace("i", "*").Replace("o", "*").Replace("u", "*");
        }

        /// <summary>
        /// Test
        /// </summary>
        private static void Test()
        {
            string SchemaJson = @"{
  'description': 'A person',
  'type': 'object',
  'properties':
  {
    'name': {'type':'string'},
    'hobbies': {
     'type': 'array',
      'items': {'type':'string'}
    }
  }
}";

            // The parsed schema is assigned to a local and not used further.
            JsonSchema Schema = JsonSchema.Parse(SchemaJson);
        }

        /// <summary>
        /// Book 窗口集合
        /// </summary>
        public static List<BaseBookRibbonForm> BookFormCollection = new List<BaseBookRibbonForm>();

        /// <summary>
        /// 最大实例数
        /// </summary>
        private static int MaxInstance = 10;

        /// <summary>
        /// 当前索引
        /// </summary>
        private static int CurrentIndex = -1;

        /// <summary>
        /// Info
        /// </summary>
        private static Thread _InfoThread = null;

        
    }
}
