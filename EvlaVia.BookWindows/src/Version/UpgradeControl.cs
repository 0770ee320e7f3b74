/*
 * Backs up a book file as a timestamped zip, upgrades its database in place, then runs an external
 * converter pair over the book's tables, layouts, plugin files and gallery images. ShowUpgradeForm
 * puts the control in a modal form. The static closing handler checks the inputs, asks for
 * confirmation, runs Upgrade synchronously on the UI thread and decides whether the dialog may
 * close. Upgrade passes partial results back through ErrorList and Success, which the handler
 * reads afterwards. OldBookPath must be set before the dialog is shown, because its setter also
 * fills BackupBookPath.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using EvlaVia.BookCore.Book;
using EvlaVia.BookCore.Book.BookDB;
using EvlaVia.BookCore.Common;
using EvlaVia.BookWindows.Base;
using EvlaVia.BookWindows.DevControl;
using Path = System.IO.Path;

namespace EvlaVia.BookWindows.Version {
  /// <summary>
  /// Hosts the book upgrade: zips the file into the backup folder, upgrades it in place, then runs
  /// each converter pair. Per-file plugin failures are gathered in ErrorList instead of stopping
  /// the run.
  /// </summary>
  public class UpgradeControl : BaseThreadUserControl {
    private EvlaVia.BookWindows.DevControl.LayoutControl aMainLayout;
    private DevExpress.XtraLayout.LayoutControlGroup aMainLayoutGroup;
    private DevExpress.XtraEditors.ButtonEdit aOldBookPath;
    private DevExpress.XtraLayout.LayoutControlItem aItemOldBookPath;
    private DevExpress.XtraEditors.ButtonEdit aBackupBookPath;
    private DevExpress.XtraLayout.LayoutControlItem aItemBackupBookPath;
    private DevExpress.XtraEditors.LabelControl aMessage;
    private DevExpress.XtraLayout.LayoutControlItem aItemMessage;
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
    private DevExpress.XtraEditors.LabelControl aHeader;
    private DevExpress.XtraLayout.LayoutControlItem aItemHeader;
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
    private DevExpress.XtraEditors.LabelControl aNote;
    private DevExpress.XtraLayout.LayoutControlItem aItemNote;
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Set only in the closing handler, after an Upgrade that finished with plugin failures. A
    /// later close that does not come from the Upgrade button reads it to return DialogResult.OK.
    /// </summary>
    public bool Success { get; set; }

    #region 初始化

    public UpgradeControl() {
      InitializeComponent();

      // TitleText becomes the form caption in ShowUpgradeForm.
      this.TitleText = "Database Upgrade";
      this.InfoText = "Upgrade";

      this.Success = false;
    }

    #endregion

    #region ShowUpgradeForm

    /// <summary>
    /// The control travels in Tag so the static closing handler can reach it. Returns true only
    /// when the dialog ends with DialogResult.OK.
    /// </summary>
    public static bool ShowUpgradeForm(BaseBookDBConnection pOldConnection) {
      bool isOK = false;
      using (BaseNormalForm aQMForm = new BaseNormalForm()) {
        UpgradeControl aControl = new UpgradeControl();

        // The connection string is used directly as the book file path. Through the property
        // setter it also sets the default backup folder.
        aControl.OldBookPath = pOldConnection.ConnectionString;

        aQMForm.Text = aControl.TitleText;
        aQMForm.MinimizeBox = false;
        aQMForm.MaximizeBox = false;
        aQMForm.FormBorderStyle = FormBorderStyle.FixedSingle;
        aQMForm.Size = new Size(550, 450);
        aQMForm.SaveButtonText = "Upgrade";
        aQMForm.Tag = aControl;
        aQMForm.AddBaseControl(aControl);
        // The handler is static and is attached to this form only. The using block disposes the
        // form and, with it, the hosted control once ShowDialog returns.
        aQMForm.FormClosing += OnFormClosing;
        if (aQMForm.ShowDialog() == DialogResult.OK) {
          isOK = true;
        }
      }

      return isOK;
    }

    #endregion

    #region OnFormClosing

    /// <summary>
    /// Each close of the form passes through here. Setting e.Cancel keeps the dialog open. Missing
    /// input, a declined confirmation, a thrown failure and a partial success all cancel. A full
    /// success lets the Upgrade close go through.
    /// </summary>
    private static void OnFormClosing(object sender, FormClosingEventArgs e) {
      BaseNormalForm affForm = sender as BaseNormalForm;
      UpgradeControl aControl = affForm.Tag as UpgradeControl;

      // IsSave marks a close started by the Upgrade button. Clearing it sends the next close to
      // the else branch below.
      if (affForm.IsSave) {
        affForm.IsSave = false;

        if (aControl != null) {
          // The backup folder only has to be named here, because Upgrade creates it when it is
          // missing. The old book file, by contrast, must already exist.
          if (string.IsNullOrEmpty(aControl.BackupBookPath)) {
            MessageDialog.GetErrorMessageDialog(
              "Please input the backup Book path!").ShowDialog();
            e.Cancel = true;
          } else if (!File.Exists(aControl.OldBookPath)) {
            MessageDialog.GetErrorMessageDialog(
              "Cannot find the old Book file!").ShowDialog();
            e.Cancel = true;
          } else {
            if (MessageDialog.GetQuestionMessageDialog(
              "Do you want to start?").ShowDialog() == DialogResult.OK) {
              affForm.SaveButtonEnabled = false;
              affForm.CancelButtonEnabled = false;
              affForm.Cursor = Cursors.WaitCursor;

              // upgrade
              //
              try {
                // Runs on the UI thread and returns only after every converter process has exited.
                // During the run the form updates only through ShowMessage refreshes.
                aControl.Upgrade();
              } catch (Exception ex) {
                MessageDialog.GetErrorMessageDialog(
                  String.Format("Fail to upgrade!\n{0}", ex.Message)).ShowDialog();

                // A step can throw after some plugin files have already failed. In that case those
                // file paths are listed under the failure message.
                if (aControl.ErrorList.Count > 0) {
                  IEnumerable<string> errorList = aControl.ErrorList
                    .Select(_Error => _Error.Key + "\r\n");

                  aControl.ShowMessage(
                  "Fail to upgrade! Fail to upgrade the following items:\r\n" +
                  String.Join("", errorList));
                } else {
                  aControl.ShowMessage("Fail to upgrade!");
                }
                // The red colour marks this message as a failure.
                aControl.SetMessageColor(Color.Red);
                e.Cancel = true;
              }

              // Plugin files that failed leave ErrorList non-empty without an exception. The
              // dialog stays open so the list can be read, and Success makes the next close return
              // OK.
              if (!e.Cancel && aControl.ErrorList.Count > 0) {
                IEnumerable<string> errorList = aControl.ErrorList
                    .Select(_Error => _Error.Key + "\r\n");

                aControl.ShowMessage(
                  "Database upgrade successful!\r\n\r\n" +
                  "Fail to upgrade the following items:\r\n" +
                  String.Join("", errorList));
                aControl.ShowIcon();

                aControl.Success = true;

                e.Cancel = true;
              };

              // Reached both after success and after a caught failure, so the cursor is restored
              // in either case.
              affForm.Cursor = Cursors.Default;
            } else {
              // Declining the confirmation leaves the dialog open with nothing changed.
              e.Cancel = true;
            }
          }
        }
      } else {
        // Any close other than Upgrade lands here. After a run that listed failures, Success turns
        // that close into DialogResult.OK.
        if (aControl.Success) {
          // For example, after a partial success the user presses Cancel or closes the window, and
          // the caller of ShowUpgradeForm still gets true.
          affForm.DialogResult = DialogResult.OK;
        }
      }
    }

    #endregion

    #region 控制项

    public string OldBookPath {
      get {
        return this.aOldBookPath.Text;
      }
      set {
        this.aOldBookPath.Text = value;

        // Defaults the backup folder to "backup_files" beside the book, e.g. C:\Books\a.esb gives
        // C:\Books\backup_files. An empty path makes FileInfo throw.
        FileInfo objfile = new FileInfo(value);
        this.BackupBookPath = Path.Combine(objfile.DirectoryName, "backup_files");
      }
    }

    /// <summary>
    /// This holds a folder, not a file. Upgrade writes the zip inside it.
    /// </summary>
    public string BackupBookPath {
      get {
        return this.aBackupBookPath.Text;
      }
      set {
        this.aBackupBookPath.Text = value;
      }
    }

    /// <summary>
    /// Writes the same label as ShowMessage but does not force a repaint.
    /// </summary>
    public string Message {
      get {
        return this.aMessage.Text;
      }
      set {
        this.aMessage.Text = value;
      }
    }

    /// <summary>
    /// Keys are the full paths of plugin files whose conversion failed, and the values are left
    /// empty. ShowUpgradeForm's closing handler lists the keys.
    /// </summary>
    public Dictionary<string, string> ErrorList = new Dictionary<string, string>();

    #endregion

    #region public void ShowIcon()

    /// <summary>
    /// The image on aItemMessage comes from the designer resources and stays hidden until
    /// TextVisible is set here. This is called only after a partial success.
    /// </summary>
    public void ShowIcon() {
      this.aItemMessage.TextVisible = true;
      // Gives the item's text area 30 pixels so the image set on aItemMessage shows beside the
      // message.
      this.aItemMessage.TextSize = new Size(30, 0);
    }
    #endregion

    #region public void Upgrade()
    /// <summary>
    /// Works in a fixed order: check the converters, create the folder, zip the book, upgrade the
    /// schema, then convert tables, layouts, plugin files and the gallery. Most steps replace their
    /// failure with a fixed message thrown to the caller, and no earlier step is undone. Once the
    /// zip step has run, the book may already be partly changed when a later step fails.
    /// </summary>
    public void Upgrade() {
      // Reset on every run so a second attempt does not keep the first run's failures.
      ErrorList = new Dictionary<string, string>();

      this.ShowMessage("Start to upgrade...");

      // Both paths are read straight from the text boxes, the same values the properties return.
      FileInfo objOldBookFile = new FileInfo(this.aOldBookPath.Text);
      DirectoryInfo objBackupBookDir = new DirectoryInfo(this.aBackupBookPath.Text);

      string _sOldFileName = objOldBookFile.Name;
      // Log and temp names carry the full file name, e.g. a.esb gives upgrade_file_a.esb.log.
      string _LogFile = Path.Combine(Common.Path.Temp, string.Format("upgrade_file_{0}.log", _sOldFileName));
      string _ConvertTempFile = Path.Combine(Common.Path.Temp, string.Format("upgrade_file_{0}.tmp", _sOldFileName));
      // Converter paths are resolved through Utilities.GetAppPath. The old converter lives under
      // Tools and the new one does not.
      string _OldConvertProgram = Utilities.GetAppPath("Tools\\Converter21.exe");
      string _NewConvertProgram = Utilities.GetAppPath("Converter22.exe");
      int _Result;      

      // Both converters are checked before the backup or any change to the book.
      if (!File.Exists(_OldConvertProgram)) throw new Exception(string.Format("Cannot find the convertion program [{0}]!", _OldConvertProgram));
      if (!File.Exists(_NewConvertProgram)) throw new Exception(string.Format("Cannot find the convertion program [{0}]!", _NewConvertProgram));

      //檔名有"."的解決方式
      string _sOldBookFileName = "";
      // Only the last extension is removed, so my.book.esb gives my.book.
      if (objOldBookFile.Name.LastIndexOf(".") >= 0)
      {
          // _sOldBookFileName is passed as Zip's first argument. For a name with no dot it stays
          // empty.
          _sOldBookFileName = objOldBookFile.Name.Substring(0, objOldBookFile.Name.LastIndexOf("."));
      }

      // Create new Book directory
      //
      try {
        // An existing folder is reused. A failure to create one is reported only as the fixed
        // message below.
        if (!objBackupBookDir.Exists) objBackupBookDir.Create();
      } catch (Exception ex) {
        throw new Exception("Cannot create the new Book directory!");
      }

      // The name is the book file name plus ".yyyyMMddHHmmss.zip". Two runs collide only within
      // the same second.
      FileInfo objBackupBookFile = new FileInfo(Path.Combine(objBackupBookDir.FullName, objOldBookFile.Name +
        String.Format(".{0:yyyyMMddHHmmss}.zip", DateTime.Now)));

      // Because of the timestamp, this can only happen with a second run within the same second.
      // Declining throws before anything is written.
      if (objBackupBookFile.Exists) {
        if (MessageDialog.GetQuestionMessageDialog("The backup zip file already exists! Do you want to overwrite it?").ShowDialog() != DialogResult.OK) {
          throw new Exception("User cancel the upgrade!");
        }
      }

      this.ShowMessage("Backup files...");

      // Create new Book file
      //
      try {
        // Arguments in order are: the name without its extension, the book's full path, the zip
        // target, a progress callback left empty, and a failure callback. Any exception escaping
        // Zip becomes the fixed message below.
        Utilities.Zip(
          _sOldBookFileName,
          objOldBookFile.FullName,
          objBackupBookFile.FullName,
          (sender2, e2) => {
          },
          (ex) => {
            // The failure callback asks on the UI thread. Declining throws to abort before the
            // book is changed.
            this.Invoke(new Action(() => {
              if (MessageDialog.GetQuestionMessageDialog("Fail to backup files! Please backup your files manually prior to continue. Do you want to continue?").ShowDialog() != DialogResult.OK) {
                throw new Exception("Fail to backup files!");
              }
            }));
          });
      } catch (Exception ex) {
        throw new Exception("Cannot create the new Book file!");
      }

      this.ShowMessage("Convert Book file...");

      // Opens the original file itself. From here on every step changes the book in place.
      using (BookCore.Book.BookDB.VistaDBBook.VistaDBBookConnection objConnection = new BookCore.Book.BookDB.VistaDBBook.VistaDBBookConnection()) {
        // Connect
        //
        try {
          // The connection stays open through every converter step. It is disposed at the end of
          // the using block, also when a step throws.
          objConnection.Init(objOldBookFile.FullName, "", "", "", false, ConnectionType.BookPath);
          objConnection.OpenConnectionOnly();
        } catch (Exception ex) {
          throw new Exception("Cannot open the new Book file!");
        }

        // Upgrade
        //
        try {
          // The schema upgrade runs before any converter, so every converter pair works on the
          // upgraded book.
          objConnection.Upgrade();
        } catch (Exception ex) {
          throw new Exception("Fail to upgrade the Book file!\n" + ex.Message);
        }

        this.ShowMessage("Convert table fields...");

        try {
          // Each pair runs in this order: the old converter exports the book into the temp file,
          // then the new one writes it back into the book. A nonzero exit code counts as
          // failure.
          _Result = ConvertProgram(_OldConvertProgram, objOldBookFile.FullName, _ConvertTempFile, "book_field_type", _LogFile);
          // The old converter writes the book's data for this step into the temp file, and the new
          // converter reads it back. Both use "book_field_type" as the third argument.
          if (_Result != 0) throw new Exception("Cannot convert the table fields!");
          _Result = ConvertProgram(_NewConvertProgram, _ConvertTempFile, objOldBookFile.FullName, "book_field_type", _LogFile);
          if (_Result != 0) throw new Exception("Cannot convert the table fields!");
        } catch (Exception ex) {
          throw new Exception("Fail to upgrade the Book table fields!");
        }

        this.ShowMessage("Convert layout format...");

        // Convert layout info
        //
        try {
          // The same temp and log files are reused here. Each export overwrites the temp file left
          // by the previous step.
          _Result = ConvertProgram(_OldConvertProgram, objOldBookFile.FullName, _ConvertTempFile, "book_layout_list", _LogFile);
          if (_Result != 0) throw new Exception("Cannot convert the layout!");
          _Result = ConvertProgram(_NewConvertProgram, _ConvertTempFile, objOldBookFile.FullName, "book_layout_list", _LogFile);
          if (_Result != 0) throw new Exception("Cannot convert the layout!");
        } catch (Exception ex) {
          throw new Exception("Fail to upgrade the Book layout!");
        }

        this.ShowMessage("Convert plugin files...");

        // Convert plugin files
        //
        try {
          //檔名有"."的解決方式
          string _sDateFolder = (objOldBookFile.Name.LastIndexOf(".") >= 0 ? objOldBookFile.Name.Substring(0, objOldBookFile.Name.LastIndexOf(".")) : objOldBookFile.Name) + ".data";

          // The data folder sits beside the book. For example, C:\Books\my.book.esb gives
          // C:\Books\my.book.data, and a file named readme gives readme.data.
          string _DataDir = Path.Combine(objOldBookFile.DirectoryName, _sDateFolder);
          // A book without a data folder skips plugin conversion entirely.
          if (Directory.Exists(_DataDir)) {
            // Every member of PluginKind is tried, so a new member automatically becomes a new
            // extension searched here.
            string[] _PluginKinds = Enum.GetNames(typeof(PluginKind));
            for (int i = 0; i < _PluginKinds.Length; i++) {
              string _PluginName = _PluginKinds[i];
              // Each PluginKind name, lowercased, is used as a file extension, searched in all
              // subfolders.
              string[] _OldPluginFiles = Directory.GetFiles(_DataDir, "*." + _PluginName.ToLower(), SearchOption.AllDirectories);

              // Every file is overwritten in place through the shared temp file, one at a time. A
              // failing file is recorded by its path and the loop goes on.
              _OldPluginFiles.ToList().ForEach(_OldPluginFileName => {
                try {
                  _Result = ConvertProgram(_OldConvertProgram,
                    _OldPluginFileName,
                    _ConvertTempFile,
                    _PluginName.ToLower(), _LogFile);
                  if (_Result != 0) throw new Exception(string.Format("Cannot convert the file [{0}].", _OldPluginFileName));
                  _Result = ConvertProgram(_NewConvertProgram,
                    _ConvertTempFile,
                    _OldPluginFileName,
                    _PluginName.ToLower(), _LogFile);
                  if (_Result != 0) throw new Exception(string.Format("Cannot convert the file [{0}].", _OldPluginFileName));
                } catch (Exception ex) {
                  // The indexer assignment overwrites a key that is already present instead of
                  // throwing on it.
                  ErrorList[_OldPluginFileName] = "";
                }
              });
            }
          }
        } catch (Exception ex) {
          // Only exceptions outside the per-file try reach here, for example from
          // Directory.GetFiles. Per-file failures never do.
          throw new Exception("Fail to upgrade the plugin files!\n" + ex.Message);
        }

        this.ShowMessage("Convert gallery image...");

        // Convert gallery image
        //        
        try {
          // The gallery is the last step. When it succeeds, ErrorList alone decides between full
          // and partial success.
          _Result = ConvertProgram(_OldConvertProgram, objOldBookFile.FullName, _ConvertTempFile, "book_image_gallery", _LogFile);
          if (_Result != 0) throw new Exception("Cannot convert the gallery image!");
          _Result = ConvertProgram(_NewConvertProgram, _ConvertTempFile, objOldBookFile.FullName, "book_image_gallery", _LogFile);
          if (_Result != 0) throw new Exception("Cannot convert the gallery image!");
        } catch (Exception ex) {
          throw new Exception("Fail to upgrade the Book gallery image!");
        }
      }

      // Reached only when no step threw, even if ErrorList is not empty.
      this.ShowMessage("Upgrade completed.");
    }
    #endregion

    #region public void SetMessageColor(Color pColor)
    public void SetMessageColor(Color pColor) {
      this.aMessage.ForeColor = pColor;
    }
    #endregion

    #region public void ShowMessage(string pMessage)
    public void ShowMessage(string pMessage) {
      this.aMessage.Text = pMessage;
      // Upgrade runs on the UI thread between blocking steps, so the label is repainted at once.
      this.aMessage.Refresh();
    }
    #endregion

    #region private int ConvertProgram(string pPath, params string [] pParameters)
    /// <summary>
    /// Blocks the calling thread until the converter exits. The exit code is its only result.
    /// </summary>
    private int ConvertProgram(string pPath, params string[] pParameters) {
      // Format parameters
      //
      for (int i = 0; i < pParameters.Length; i++) {
        // Quotes each argument so paths with spaces arrive as one argument. This rewrites the
        // params array passed in.
        pParameters[i] = "\"" + pParameters[i] + "\"";
      }

      // Start converter program
      //
      Process aConverterProcess = Process.Start(pPath, string.Join(" ", pParameters));

      // Wait for exit
      //
      aConverterProcess.WaitForExit();

      // Convert result
      //
      var iResult = aConverterProcess.ExitCode;

      // For example, ConvertProgram(p, "C:\a b.esb", "t.tmp", "book_layout_list", "x.log") starts
      // p with the command line "C:\a b.esb" "t.tmp" "book_layout_list" "x.log". WaitForExit has
      // no timeout. Callers treat an exit code of 0 as success and anything else as failure.
      return iResult;
    }
    #endregion

    #region aNewBookPath_ButtonClick

    /// <summary>
    /// Wired to the button of aBackupBookPath in InitializeComponent.
    /// </summary>
    private void aNewBookPath_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e) {
      // The folder dialog opens at the current backup path, with the Desktop as its root.
      string strFolder = General.Utilities.ShowOpenFolderDialog(this.aBackupBookPath.Text, "Please select a folder", Environment.SpecialFolder.Desktop, false);

      // A cancelled folder dialog keeps the current path. The box is read-only, so this button is
      // how the user changes it.
      if (!String.IsNullOrEmpty(strFolder)) this.aBackupBookPath.Text = strFolder;
    }
    #endregion

    #region Dispose

    /// <summary>
    /// The base class is disposed even when components is null.
    /// </summary>
    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #endregion

    #region InitializeComponent

    /// <summary>
    /// Stacks the header, the red note, both path boxes and the message label in one vertical
    /// layout group, with fixed-height empty items as spacers. Both path boxes are read-only. The
    /// message item is given an image whose text area stays hidden until ShowIcon runs.
    /// </summary>
    private void InitializeComponent() {
      DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UpgradeControl));
      this.aMainLayout = new EvlaVia.BookWindows.DevControl.LayoutControl();
      this.aHeader = new DevExpress.XtraEditors.LabelControl();
      this.aMessage = new DevExpress.XtraEditors.LabelControl();
      this.aBackupBookPath = new DevExpress.XtraEditors.ButtonEdit();
      this.aOldBookPath = new DevExpress.XtraEditors.ButtonEdit();
      this.aNote = new DevExpress.XtraEditors.LabelControl();
      this.aMainLayoutGroup = new DevExpress.XtraLayout.LayoutControlGroup();
      this.aItemOldBookPath = new DevExpress.XtraLayout.LayoutControlItem();
      this.aItemBackupBookPath = new DevExpress.XtraLayout.LayoutControlItem();
      this.aItemMessage = new DevExpress.XtraLayout.LayoutControlItem();
      this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
      this.aItemHeader = new DevExpress.XtraLayout.LayoutControlItem();
      this.aItemNote = new DevExpress.XtraLayout.LayoutControlItem();
      this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
      this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
      ((System.ComponentModel.ISupportInitialize)(this.aMainLayout)).BeginInit();
      this.aMainLayout.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.aBackupBookPath.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.aOldBookPath.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.aMainLayoutGroup)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.aItemOldBookPath)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.aItemBackupBookPath)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.aItemMessage)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.aItemHeader)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.aItemNote)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
      this.SuspendLayout();
      // 
      // aMainLayout
      // 
      this.aMainLayout.AllowCustomizationMenu = false;
      this.aMainLayout.Controls.Add(this.aHeader);
      this.aMainLayout.Controls.Add(this.aMessage);
      this.aMainLayout.Controls.Add(this.aBackupBookPath);
      this.aMainLayout.Controls.Add(this.aOldBookPath);
      this.aMainLayout.Controls.Add(this.aNote);
      this.aMainLayout.Dock = System.Windows.Forms.DockStyle.Fill;
      this.aMainLayout.IsCustomizationFormShown = true;
      this.aMainLayout.Location = new System.Drawing.Point(0, 0);
      this.aMainLayout.Name = "aMainLayout";
      this.aMainLayout.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(518, 85, 350, 300);
      this.aMainLayout.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignMode.AlignInGroups;
      this.aMainLayout.Root = this.aMainLayoutGroup;
      this.aMainLayout.ShowCustomMenu = false;
      this.aMainLayout.Size = new System.Drawing.Size(338, 270);
      this.aMainLayout.TabIndex = 0;
      this.aMainLayout.Text = "layoutControl1";
      // 
      // aHeader
      // 
      this.aHeader.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
      this.aHeader.Location = new System.Drawing.Point(12, 12);
      this.aHeader.Name = "aHeader";
      this.aHeader.Size = new System.Drawing.Size(314, 42);
      this.aHeader.StyleController = this.aMainLayout;
      this.aHeader.TabIndex = 7;
      this.aHeader.Text = "Please input the backup Book path to start the upgrade progress. The Book file (.esb) and all plugin files will be zipped to the backup folder.";
      // 
      // aMessage
      // 
      this.aMessage.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
      this.aMessage.Location = new System.Drawing.Point(12, 187);
      this.aMessage.Name = "aMessage";
      this.aMessage.Size = new System.Drawing.Size(314, 71);
      this.aMessage.StyleController = this.aMainLayout;
      this.aMessage.TabIndex = 6;
      // 
      // aBackupBookPath
      // 
      this.aBackupBookPath.Location = new System.Drawing.Point(115, 145);
      this.aBackupBookPath.Name = "aBackupBookPath";
      this.aBackupBookPath.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton()});
      this.aBackupBookPath.Properties.ReadOnly = true;
      this.aBackupBookPath.Size = new System.Drawing.Size(211, 20);
      this.aBackupBookPath.StyleController = this.aMainLayout;
      this.aBackupBookPath.TabIndex = 5;
      this.aBackupBookPath.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.aNewBookPath_ButtonClick);
      // 
      // aOldBookPath
      // 
      this.aOldBookPath.Location = new System.Drawing.Point(115, 121);
      this.aOldBookPath.Name = "aOldBookPath";
      this.aOldBookPath.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
      this.aOldBookPath.Properties.ReadOnly = true;
      this.aOldBookPath.Size = new System.Drawing.Size(211, 20);
      this.aOldBookPath.StyleController = this.aMainLayout;
      this.aOldBookPath.TabIndex = 4;
      // 
      // aNote
      // 
      this.aNote.Appearance.ForeColor = System.Drawing.Color.Red;
      this.aNote.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
      this.aNote.Location = new System.Drawing.Point(12, 74);
      this.aNote.Name = "aNote";
      this.aNote.Size = new System.Drawing.Size(314, 28);
      this.aNote.StyleController = this.aMainLayout;
      this.aNote.TabIndex = 8;
      this.aNote.Text = "Please note that the upgraded Book file may not be opened by the earlier version of es-Builder.";
      // 
      // aMainLayoutGroup
      // 
      this.aMainLayoutGroup.CustomizationFormText = "Home";
      this.aMainLayoutGroup.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
      this.aMainLayoutGroup.GroupBordersVisible = false;
      this.aMainLayoutGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
        this.aItemOldBookPath,
        this.aItemBackupBookPath,
        this.aItemMessage,
        this.emptySpaceItem1,
        this.aItemHeader,
        this.aItemNote,
        this.emptySpaceItem3,
        this.emptySpaceItem2});
      this.aMainLayoutGroup.Location = new System.Drawing.Point(0, 0);
      this.aMainLayoutGroup.Name = "aMainLayoutGroup";
      this.aMainLayoutGroup.Size = new System.Drawing.Size(338, 270);
      this.aMainLayoutGroup.Text = "Home";
      this.aMainLayoutGroup.TextVisible = false;
      // 
      // aItemOldBookPath
      // 
      this.aItemOldBookPath.Control = this.aOldBookPath;
      this.aItemOldBookPath.CustomizationFormText = "Old Book File";
      this.aItemOldBookPath.Location = new System.Drawing.Point(0, 109);
      this.aItemOldBookPath.Name = "aItemOldBookPath";
      this.aItemOldBookPath.Size = new System.Drawing.Size(318, 24);
      this.aItemOldBookPath.Text = "Old Book File";
      this.aItemOldBookPath.TextSize = new System.Drawing.Size(99, 14);
      // 
      // aItemBackupBookPath
      // 
      this.aItemBackupBookPath.Control = this.aBackupBookPath;
      this.aItemBackupBookPath.CustomizationFormText = "New Book Path";
      this.aItemBackupBookPath.Location = new System.Drawing.Point(0, 133);
      this.aItemBackupBookPath.Name = "aItemBackupBookPath";
      this.aItemBackupBookPath.Size = new System.Drawing.Size(318, 24);
      this.aItemBackupBookPath.Text = "Backup Book Path";
      this.aItemBackupBookPath.TextSize = new System.Drawing.Size(99, 14);
      // 
      // aItemMessage
      // 
      this.aItemMessage.Control = this.aMessage;
      this.aItemMessage.CustomizationFormText = "aItemMessage";
      this.aItemMessage.Image = ((System.Drawing.Image)(resources.GetObject("aItemMessage.Image")));
      this.aItemMessage.ImageAlignment = System.Drawing.ContentAlignment.TopCenter;
      this.aItemMessage.Location = new System.Drawing.Point(0, 175);
      this.aItemMessage.Name = "aItemMessage";
      this.aItemMessage.Size = new System.Drawing.Size(318, 75);
      this.aItemMessage.Text = " ";
      this.aItemMessage.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
      this.aItemMessage.TextSize = new System.Drawing.Size(0, 0);
      this.aItemMessage.TextToControlDistance = 0;
      this.aItemMessage.TextVisible = false;
      // 
      // emptySpaceItem1
      // 
      this.emptySpaceItem1.AllowHotTrack = false;
      this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
      this.emptySpaceItem1.Location = new System.Drawing.Point(0, 157);
      this.emptySpaceItem1.MaxSize = new System.Drawing.Size(0, 18);
      this.emptySpaceItem1.MinSize = new System.Drawing.Size(10, 18);
      this.emptySpaceItem1.Name = "emptySpaceItem1";
      this.emptySpaceItem1.Size = new System.Drawing.Size(318, 18);
      this.emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      this.emptySpaceItem1.Text = "emptySpaceItem1";
      this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
      // 
      // aItemHeader
      // 
      this.aItemHeader.Control = this.aHeader;
      this.aItemHeader.CustomizationFormText = "aItemHeader";
      this.aItemHeader.Location = new System.Drawing.Point(0, 0);
      this.aItemHeader.Name = "aItemHeader";
      this.aItemHeader.Size = new System.Drawing.Size(318, 46);
      this.aItemHeader.Text = "aItemHeader";
      this.aItemHeader.TextSize = new System.Drawing.Size(0, 0);
      this.aItemHeader.TextToControlDistance = 0;
      this.aItemHeader.TextVisible = false;
      // 
      // aItemNote
      // 
      this.aItemNote.Control = this.aNote;
      this.aItemNote.CustomizationFormText = "aItemNote";
      this.aItemNote.Location = new System.Drawing.Point(0, 62);
      this.aItemNote.Name = "aItemNote";
      this.aItemNote.Size = new System.Drawing.Size(318, 32);
      this.aItemNote.Text = "aItemNote";
      this.aItemNote.TextSize = new System.Drawing.Size(0, 0);
      this.aItemNote.TextToControlDistance = 0;
      this.aItemNote.TextVisible = false;
      // 
      // emptySpaceItem3
      // 
      this.emptySpaceItem3.AllowHotTrack = false;
      this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
      this.emptySpaceItem3.Location = new System.Drawing.Point(0, 46);
      this.emptySpaceItem3.MaxSize = new System.Drawing.Size(0, 16);
      this.emptySpaceItem3.MinSize = new System.Drawing.Size(10, 16);
      this.emptySpaceItem3.Name = "emptySpaceItem3";
      this.emptySpaceItem3.Size = new System.Drawing.Size(318, 16);
      this.emptySpaceItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      this.emptySpaceItem3.Text = "emptySpaceItem3";
      this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
      // 
      // emptySpaceItem2
      // 
      this.emptySpaceItem2.AllowHotTrack = false;
      this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
      this.emptySpaceItem2.Location = new System.Drawing.Point(0, 94);
      this.emptySpaceItem2.MaxSize = new System.Drawing.Size(0, 15);
      this.emptySpaceItem2.MinSize = new System.Drawing.Size(10, 15);
      this.emptySpaceItem2.Name = "emptySpaceItem2";
      this.emptySpaceItem2.Size = new System.Drawing.Size(318, 15);
      this.emptySpaceItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      this.emptySpaceItem2.Text = "emptySpaceItem2";
      this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
      // 
      // UpgradeControl
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.aMainLayout);
      this.Name = "UpgradeControl";
      this.Size = new System.Drawing.Size(338, 270);
      ((System.ComponentModel.ISupportInitialize)(this.aMainLayout)).EndInit();
      this.aMainLayout.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.aBackupBookPath.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.aOldBookPath.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.aMainLayoutGroup)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.aItemOldBookPath)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.aItemBackupBookPath)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.aItemMessage)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.aItemHeader)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.aItemNote)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
      this.ResumeLayout(false);
    }

    #endregion
  }
}
