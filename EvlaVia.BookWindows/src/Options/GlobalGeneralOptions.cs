/*
 * Shows the general settings page of the options dialog: startup flags, the recent-book count and
 * a set of optional folder paths, backed by an OptionsGlobal store. Init copies each stored value
 * into its control, with a default for a missing key. Close writes the same keys back, so a key
 * renamed in only one of the two methods loses that setting. RefreshLayout ties each path editor's
 * Enabled state to its check box. All the path editors share one button handler that opens a
 * folder picker.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using EvlaVia.BookCore.Book;
using EvlaVia.BookWindows.Base;
using EvlaVia.BookWindows.General;
using EvlaVia.BookWindows.DevControl;

namespace EvlaVia.BookWindows.Options
{
    public class GlobalGeneralOptions : BaseThreadUserControl
    {
        #region Designer Control

        DevControl.LayoutControl aMainLayout;
        LayoutControlGroup aMainLayoutGroup;
        SpinEdit aRecentBookCount;
        CheckEdit aMyDocumentsEnabled;
        CheckEdit aOpenLastBook;
        LayoutControlItem aItemOpenLastBook;
        LayoutControlItem aItemRecentCount;
        EmptySpaceItem emptySpaceItem1;
        ButtonEdit aMyDocuments;
        ButtonEdit aCategory;
        CheckEdit aCategoryEnabled;
        ButtonEdit aLookup;
        CheckEdit aLookupEnabled;
        ButtonEdit aBackup;
        CheckEdit aBackupEnabled;
        ButtonEdit aBackupFilePattern;
        LayoutControlItem aItemBackupFilePattern;
        EmptySpaceItem emptySpaceItem2;
        CheckEdit aBackupPack;
        CheckEdit aMultipleBooks;
        LayoutControlItem aItemMultipleBooks;
        LayoutControlItem aItemBackupPack;
        CheckEdit aBackupZip;
        LayoutControlItem aItemBackupZip;
        ButtonEdit aTemplate;
        CheckEdit aTemplateEnabled;
        LayoutControlGroup aBackupGroup;
        EmptySpaceItem emptySpaceItem3;
        CheckEdit aCheckUpdate;
        LayoutControlItem aItemCheckUpdate;
        CheckEdit aWarnWindowClose;
        LayoutControlItem aItemWarnWindowClose;
        TabbedControlGroup aItemPathTab;
        LayoutControlGroup aItemPathGroup;
        LayoutControlItem aItemMyDocumentsEnabled;
        LayoutControlItem aItemMyDocuments;
        LayoutControlItem aItemCategoryEnabled;
        LayoutControlItem aItemCategory;
        LayoutControlItem aItemTemplateEnabled;
        LayoutControlItem aItemTemplate;
        LayoutControlItem aItemLookupEnabled;
        LayoutControlItem aItemLookup;
        LayoutControlItem aItemBackupEnabled;
        LayoutControlItem aItemBackup; 
        #endregion

        /// <summary>
        /// Settings store shared by Init, which reads from it, and Close, which writes to it; it is
        /// created along with the control.
        /// </summary>
        OptionsGlobal _Options = new OptionsGlobal();

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// RefreshLayout must run after InitializeComponent because it reads the check boxes
        /// created there. At this point those check boxes still hold their designer state, not
        /// stored values.
        /// </summary>
        public GlobalGeneralOptions()
        {
            InitializeComponent();
            RefreshLayout();
        }

        /// <summary>
        /// The pBook and pTable arguments are not used; every value comes from _Options. The
        /// defaults are true for OpenLastBook, CheckUpdate and WarnWindowClose, false for every
        /// other flag, and an empty string for each path and the backup pattern.
        /// </summary>
        public override void Init(BookObject pBook, TableObject pTable)
        {
            aOpenLastBook.Checked = _Options.GetBooleanValue("OpenLastBook", true);
            aMultipleBooks.Checked = _Options.GetBooleanValue("MultipleBooks", false);
            aCheckUpdate.Checked = _Options.GetBooleanValue("CheckUpdate", true);
            aWarnWindowClose.Checked = _Options.GetBooleanValue("WarnWindowClose", true);
            // The designer limits the spin editor to 1 through 50. A missing key therefore shows
            // 10, the same value the designer sets.
            aRecentBookCount.Value = _Options.GetNumberValue("RecentBookCount", 10);
            aMyDocumentsEnabled.Checked = _Options.GetBooleanValue("MyDocumentsEnabled", false);
            aCategoryEnabled.Checked = _Options.GetBooleanValue("CategoryEnabled", false);
            aTemplateEnabled.Checked = _Options.GetBooleanValue("TemplateEnabled", false);
            aLookupEnabled.Checked = _Options.GetBooleanValue("LookupEnabled", false);
            aBackupEnabled.Checked = _Options.GetBooleanValue("BackupEnabled", false);

            aMyDocuments.Text = _Options.GetStringValue("MyDocumentsPath", "");
            aCategory.Text = _Options.GetStringValue("CategoryPath", "");
            aTemplate.Text = _Options.GetStringValue("TemplatePath", "");
            aLookup.Text = _Options.GetStringValue("LookupPath", "");
            aBackup.Text = _Options.GetStringValue("BackupPath", "");
            aBackupPack.Checked = _Options.GetBooleanValue("BackupPack", false);
            aBackupZip.Checked = _Options.GetBooleanValue("BackupZip", false);
            aBackupFilePattern.Text = _Options.GetStringValue("BackupFilePattern", "");
        }

        /// <summary>
        /// Adds nothing to the base check; it only forwards the result.
        /// </summary>
        public override bool Closing()
        {
            return base.Closing();
        }

        /// <summary>
        /// Saves unconditionally, with the same key names that Init reads.
        /// </summary>
        public override void Close()
        {
            _Options.SetBooleanValue("OpenLastBook", aOpenLastBook.Checked);
            _Options.SetBooleanValue("MultipleBooks", aMultipleBooks.Checked);
            _Options.SetBooleanValue("CheckUpdate", aCheckUpdate.Checked);
            _Options.SetBooleanValue("WarnWindowClose", aWarnWindowClose.Checked);
            _Options.SetNumberValue("RecentBookCount", aRecentBookCount.Value);
            _Options.SetBooleanValue("MyDocumentsEnabled", aMyDocumentsEnabled.Checked);
            _Options.SetBooleanValue("CategoryEnabled", aCategoryEnabled.Checked);
            _Options.SetBooleanValue("TemplateEnabled", aTemplateEnabled.Checked);
            _Options.SetBooleanValue("LookupEnabled", aLookupEnabled.Checked);
            _Options.SetBooleanValue("BackupEnabled", aBackupEnabled.Checked);

			// Path text is saved even when its check box is cleared, so a disabled path is kept
			// for the next time it is enabled.
			_Options.SetStringValue("MyDocumentsPath", aMyDocuments.Text);
			_Options.SetStringValue("CategoryPath", aCategory.Text);
			_Options.SetStringValue("TemplatePath", aTemplate.Text);
			_Options.SetStringValue("LookupPath", aLookup.Text);
			_Options.SetStringValue("BackupPath", aBackup.Text);

            _Options.SetBooleanValue("BackupPack", aBackupPack.Checked);
            _Options.SetBooleanValue("BackupZip", aBackupZip.Checked);
			_Options.SetStringValue("BackupFilePattern", aBackupFilePattern.Text);
        }

        /// <summary>
        /// The pack, zip and file-pattern editors all follow aBackupEnabled rather than check boxes
        /// of their own. For example, clearing Backup disables four editors at once.
        /// </summary>
        void RefreshLayout()
        {
            aMyDocuments.Enabled = aMyDocumentsEnabled.Checked;
            aCategory.Enabled = aCategoryEnabled.Checked;
            aTemplate.Enabled = aTemplateEnabled.Checked;
            aLookup.Enabled = aLookupEnabled.Checked;
            aBackup.Enabled = aBackupEnabled.Checked;

            aBackupPack.Enabled = aBackupEnabled.Checked;
            aBackupZip.Enabled = aBackupEnabled.Checked;
            aBackupFilePattern.Enabled = aBackupEnabled.Checked;
        }

        private void OnPathCheckedChanged(object sender, EventArgs e)
        {
            // Skips the refresh while the base class's IsLoading flag is set.
            if (IsLoading) return;

            RefreshLayout();
        }

        private void OnPathButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Casting the sender lets one handler serve all six ButtonEdits, including
            // aBackupFilePattern.
            var aEdit = sender as ButtonEdit;
            if (aEdit != null)
            {
                // Passes the current text as the starting folder, with the desktop as the root.
                var aValue = Utilities.ShowOpenFolderDialog(aEdit.Text, "Please select a folder", Environment.SpecialFolder.Desktop, false);
                // An empty result leaves the editor's text unchanged, for example when the dialog
                // returns no folder.
                if (!String.IsNullOrEmpty(aValue))
                {
                    aEdit.Text = aValue;
                }
            }
        }

        /// <summary>
        /// A negative new value cancels the edit, and a null value passes through. The designer's
        /// MinValue of 1 also bounds the spinner.
        /// </summary>
        private void aRecentBookCount_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            if (e.NewValue != null)
                if (Convert.ToDecimal(e.NewValue) < 0) e.Cancel = true;
        }

        /// <summary>
        /// The shown code assigns components nothing but null, so the null check keeps disposal
        /// from failing.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// The layout items for the update check and for the backup group have their visibility set
        /// to Never. Those options stay hidden, although Init and Close still load and save them.
        /// CheckedChanged is wired on the five path check boxes, and ButtonClick on the six
        /// ButtonEdits.
        /// </summary>
        private void InitializeComponent()
        {
            this.aMainLayout = new DevControl.LayoutControl();
            this.aWarnWindowClose = new DevExpress.XtraEditors.CheckEdit();
            this.aCheckUpdate = new DevExpress.XtraEditors.CheckEdit();
            this.aTemplate = new DevExpress.XtraEditors.ButtonEdit();
            this.aTemplateEnabled = new DevExpress.XtraEditors.CheckEdit();
            this.aBackupZip = new DevExpress.XtraEditors.CheckEdit();
            this.aBackupPack = new DevExpress.XtraEditors.CheckEdit();
            this.aMultipleBooks = new DevExpress.XtraEditors.CheckEdit();
            this.aBackupFilePattern = new DevExpress.XtraEditors.ButtonEdit();
            this.aBackup = new DevExpress.XtraEditors.ButtonEdit();
            this.aBackupEnabled = new DevExpress.XtraEditors.CheckEdit();
            this.aLookup = new DevExpress.XtraEditors.ButtonEdit();
            this.aLookupEnabled = new DevExpress.XtraEditors.CheckEdit();
            this.aCategory = new DevExpress.XtraEditors.ButtonEdit();
            this.aCategoryEnabled = new DevExpress.XtraEditors.CheckEdit();
            this.aMyDocuments = new DevExpress.XtraEditors.ButtonEdit();
            this.aRecentBookCount = new DevExpress.XtraEditors.SpinEdit();
            this.aMyDocumentsEnabled = new DevExpress.XtraEditors.CheckEdit();
            this.aOpenLastBook = new DevExpress.XtraEditors.CheckEdit();
            this.aMainLayoutGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.aItemOpenLastBook = new DevExpress.XtraLayout.LayoutControlItem();
            this.aItemRecentCount = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.aItemMultipleBooks = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.aItemCheckUpdate = new DevExpress.XtraLayout.LayoutControlItem();
            this.aItemWarnWindowClose = new DevExpress.XtraLayout.LayoutControlItem();
            this.aItemPathTab = new DevExpress.XtraLayout.TabbedControlGroup();
            this.aItemPathGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.aItemMyDocumentsEnabled = new DevExpress.XtraLayout.LayoutControlItem();
            this.aItemMyDocuments = new DevExpress.XtraLayout.LayoutControlItem();
            this.aItemCategoryEnabled = new DevExpress.XtraLayout.LayoutControlItem();
            this.aItemCategory = new DevExpress.XtraLayout.LayoutControlItem();
            this.aItemTemplateEnabled = new DevExpress.XtraLayout.LayoutControlItem();
            this.aItemTemplate = new DevExpress.XtraLayout.LayoutControlItem();
            this.aItemLookupEnabled = new DevExpress.XtraLayout.LayoutControlItem();
            this.aItemLookup = new DevExpress.XtraLayout.LayoutControlItem();
            this.aItemBackupEnabled = new DevExpress.XtraLayout.LayoutControlItem();
            this.aItemBackup = new DevExpress.XtraLayout.LayoutControlItem();
            this.aBackupGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.aItemBackupPack = new DevExpress.XtraLayout.LayoutControlItem();
            this.aItemBackupFilePattern = new DevExpress.XtraLayout.LayoutControlItem();
            this.aItemBackupZip = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.aMainLayout)).BeginInit();
            this.aMainLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.aWarnWindowClose.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aCheckUpdate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aTemplate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aTemplateEnabled.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aBackupZip.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aBackupPack.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aMultipleBooks.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aBackupFilePattern.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aBackup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aBackupEnabled.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aLookup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aLookupEnabled.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aCategory.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aCategoryEnabled.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aMyDocuments.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aRecentBookCount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aMyDocumentsEnabled.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aOpenLastBook.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aMainLayoutGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemOpenLastBook)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemRecentCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemMultipleBooks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemCheckUpdate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemWarnWindowClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemPathTab)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemPathGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemMyDocumentsEnabled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemMyDocuments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemCategoryEnabled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemCategory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemTemplateEnabled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemLookupEnabled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemLookup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemBackupEnabled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemBackup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aBackupGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemBackupPack)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemBackupFilePattern)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemBackupZip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            this.SuspendLayout();
            // 
            // aMainLayout
            // 
            this.aMainLayout.AllowCustomizationMenu = false;
            this.aMainLayout.Controls.Add(this.aWarnWindowClose);
            this.aMainLayout.Controls.Add(this.aCheckUpdate);
            this.aMainLayout.Controls.Add(this.aTemplate);
            this.aMainLayout.Controls.Add(this.aTemplateEnabled);
            this.aMainLayout.Controls.Add(this.aBackupZip);
            this.aMainLayout.Controls.Add(this.aBackupPack);
            this.aMainLayout.Controls.Add(this.aMultipleBooks);
            this.aMainLayout.Controls.Add(this.aBackupFilePattern);
            this.aMainLayout.Controls.Add(this.aBackup);
            this.aMainLayout.Controls.Add(this.aBackupEnabled);
            this.aMainLayout.Controls.Add(this.aLookup);
            this.aMainLayout.Controls.Add(this.aLookupEnabled);
            this.aMainLayout.Controls.Add(this.aCategory);
            this.aMainLayout.Controls.Add(this.aCategoryEnabled);
            this.aMainLayout.Controls.Add(this.aMyDocuments);
            this.aMainLayout.Controls.Add(this.aRecentBookCount);
            this.aMainLayout.Controls.Add(this.aMyDocumentsEnabled);
            this.aMainLayout.Controls.Add(this.aOpenLastBook);
            this.aMainLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.aMainLayout.IsCustomizationFormShown = true;
            this.aMainLayout.Location = new System.Drawing.Point(0, 0);
            this.aMainLayout.Name = "aMainLayout";
            this.aMainLayout.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(579, 153, 350, 300);
            this.aMainLayout.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignMode.AlignInGroups;
            this.aMainLayout.Root = this.aMainLayoutGroup;
            this.aMainLayout.ShowCustomMenu = false;
            this.aMainLayout.Size = new System.Drawing.Size(553, 458);
            this.aMainLayout.TabIndex = 0;
            this.aMainLayout.Text = "layoutControl1";
            // 
            // aWarnWindowClose
            // 
            this.aWarnWindowClose.Location = new System.Drawing.Point(12, 81);
            this.aWarnWindowClose.Name = "aWarnWindowClose";
            this.aWarnWindowClose.Properties.Caption = "Warn if the window is closing";
            this.aWarnWindowClose.Size = new System.Drawing.Size(529, 19);
            this.aWarnWindowClose.StyleController = this.aMainLayout;
            this.aWarnWindowClose.TabIndex = 20;
            // 
            // aCheckUpdate
            // 
            this.aCheckUpdate.Location = new System.Drawing.Point(12, 58);
            this.aCheckUpdate.Name = "aCheckUpdate";
            this.aCheckUpdate.Properties.Caption = "Automatic check for updates at startup";
            this.aCheckUpdate.Size = new System.Drawing.Size(529, 19);
            this.aCheckUpdate.StyleController = this.aMainLayout;
            this.aCheckUpdate.TabIndex = 16;
            // 
            // aTemplate
            // 
            this.aTemplate.Location = new System.Drawing.Point(188, 212);
            this.aTemplate.Name = "aTemplate";
            this.aTemplate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.aTemplate.Size = new System.Drawing.Size(341, 20);
            this.aTemplate.StyleController = this.aMainLayout;
            this.aTemplate.TabIndex = 19;
            this.aTemplate.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.OnPathButtonClick);
            // 
            // aTemplateEnabled
            // 
            this.aTemplateEnabled.Location = new System.Drawing.Point(24, 212);
            this.aTemplateEnabled.Name = "aTemplateEnabled";
            this.aTemplateEnabled.Properties.Caption = "Template Path";
            this.aTemplateEnabled.Size = new System.Drawing.Size(160, 19);
            this.aTemplateEnabled.StyleController = this.aMainLayout;
            this.aTemplateEnabled.TabIndex = 18;
            this.aTemplateEnabled.CheckedChanged += new System.EventHandler(this.OnPathCheckedChanged);
            // 
            // aBackupZip
            // 
            this.aBackupZip.Location = new System.Drawing.Point(76, 339);
            this.aBackupZip.Name = "aBackupZip";
            this.aBackupZip.Properties.Caption = "Zip all Book files into one single file";
            this.aBackupZip.Size = new System.Drawing.Size(441, 19);
            this.aBackupZip.StyleController = this.aMainLayout;
            this.aBackupZip.TabIndex = 17;
            // 
            // aBackupPack
            // 
            this.aBackupPack.Location = new System.Drawing.Point(76, 316);
            this.aBackupPack.Name = "aBackupPack";
            this.aBackupPack.Properties.Caption = "Pack the backup Book file";
            this.aBackupPack.Size = new System.Drawing.Size(441, 19);
            this.aBackupPack.StyleController = this.aMainLayout;
            this.aBackupPack.TabIndex = 16;
            // 
            // aMultipleBooks
            // 
            this.aMultipleBooks.Location = new System.Drawing.Point(12, 35);
            this.aMultipleBooks.Name = "aMultipleBooks";
            this.aMultipleBooks.Properties.Caption = "Allow multiple Books to open";
            this.aMultipleBooks.Size = new System.Drawing.Size(529, 19);
            this.aMultipleBooks.StyleController = this.aMainLayout;
            this.aMultipleBooks.TabIndex = 15;
            // 
            // aBackupFilePattern
            // 
            this.aBackupFilePattern.Location = new System.Drawing.Point(185, 362);
            this.aBackupFilePattern.Name = "aBackupFilePattern";
            this.aBackupFilePattern.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.aBackupFilePattern.Size = new System.Drawing.Size(332, 20);
            this.aBackupFilePattern.StyleController = this.aMainLayout;
            this.aBackupFilePattern.TabIndex = 14;
            this.aBackupFilePattern.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.OnPathButtonClick);
            // 
            // aBackup
            // 
            this.aBackup.Location = new System.Drawing.Point(188, 260);
            this.aBackup.Name = "aBackup";
            this.aBackup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.aBackup.Size = new System.Drawing.Size(341, 20);
            this.aBackup.StyleController = this.aMainLayout;
            this.aBackup.TabIndex = 13;
            this.aBackup.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.OnPathButtonClick);
            // 
            // aBackupEnabled
            // 
            this.aBackupEnabled.Location = new System.Drawing.Point(24, 260);
            this.aBackupEnabled.Name = "aBackupEnabled";
            this.aBackupEnabled.Properties.Caption = "Automatic Backup Path";
            this.aBackupEnabled.Size = new System.Drawing.Size(160, 19);
            this.aBackupEnabled.StyleController = this.aMainLayout;
            this.aBackupEnabled.TabIndex = 12;
            this.aBackupEnabled.CheckedChanged += new System.EventHandler(this.OnPathCheckedChanged);
            // 
            // aLookup
            // 
            this.aLookup.Location = new System.Drawing.Point(188, 236);
            this.aLookup.Name = "aLookup";
            this.aLookup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.aLookup.Size = new System.Drawing.Size(341, 20);
            this.aLookup.StyleController = this.aMainLayout;
            this.aLookup.TabIndex = 11;
            this.aLookup.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.OnPathButtonClick);
            // 
            // aLookupEnabled
            // 
            this.aLookupEnabled.Location = new System.Drawing.Point(24, 236);
            this.aLookupEnabled.Name = "aLookupEnabled";
            this.aLookupEnabled.Properties.Caption = "Lookup Path";
            this.aLookupEnabled.Size = new System.Drawing.Size(160, 19);
            this.aLookupEnabled.StyleController = this.aMainLayout;
            this.aLookupEnabled.TabIndex = 10;
            this.aLookupEnabled.CheckedChanged += new System.EventHandler(this.OnPathCheckedChanged);
            // 
            // aCategory
            // 
            this.aCategory.Location = new System.Drawing.Point(188, 188);
            this.aCategory.Name = "aCategory";
            this.aCategory.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.aCategory.Size = new System.Drawing.Size(341, 20);
            this.aCategory.StyleController = this.aMainLayout;
            this.aCategory.TabIndex = 9;
            this.aCategory.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.OnPathButtonClick);
            // 
            // aCategoryEnabled
            // 
            this.aCategoryEnabled.Location = new System.Drawing.Point(24, 188);
            this.aCategoryEnabled.Name = "aCategoryEnabled";
            this.aCategoryEnabled.Properties.Caption = "Category Path";
            this.aCategoryEnabled.Size = new System.Drawing.Size(160, 19);
            this.aCategoryEnabled.StyleController = this.aMainLayout;
            this.aCategoryEnabled.TabIndex = 8;
            this.aCategoryEnabled.CheckedChanged += new System.EventHandler(this.OnPathCheckedChanged);
            // 
            // aMyDocuments
            // 
            this.aMyDocuments.Location = new System.Drawing.Point(188, 164);
            this.aMyDocuments.Name = "aMyDocuments";
            this.aMyDocuments.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.aMyDocuments.Size = new System.Drawing.Size(341, 20);
            this.aMyDocuments.StyleController = this.aMainLayout;
            this.aMyDocuments.TabIndex = 7;
            this.aMyDocuments.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.OnPathButtonClick);
            // 
            // aRecentBookCount
            // 
            this.aRecentBookCount.EditValue = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.aRecentBookCount.Location = new System.Drawing.Point(150, 104);
            this.aRecentBookCount.Name = "aRecentBookCount";
            this.aRecentBookCount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.aRecentBookCount.Properties.IsFloatValue = false;
            this.aRecentBookCount.Properties.Mask.EditMask = "N00";
            this.aRecentBookCount.Properties.MaxValue = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.aRecentBookCount.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.aRecentBookCount.Size = new System.Drawing.Size(63, 20);
            this.aRecentBookCount.StyleController = this.aMainLayout;
            this.aRecentBookCount.TabIndex = 6;
            this.aRecentBookCount.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.aRecentBookCount_EditValueChanging);
            // 
            // aMyDocumentsEnabled
            // 
            this.aMyDocumentsEnabled.Location = new System.Drawing.Point(24, 164);
            this.aMyDocumentsEnabled.Name = "aMyDocumentsEnabled";
            this.aMyDocumentsEnabled.Properties.Caption = "My Documents Path";
            this.aMyDocumentsEnabled.Size = new System.Drawing.Size(160, 19);
            this.aMyDocumentsEnabled.StyleController = this.aMainLayout;
            this.aMyDocumentsEnabled.TabIndex = 5;
            this.aMyDocumentsEnabled.CheckedChanged += new System.EventHandler(this.OnPathCheckedChanged);
            // 
            // aOpenLastBook
            // 
            this.aOpenLastBook.Location = new System.Drawing.Point(12, 12);
            this.aOpenLastBook.Name = "aOpenLastBook";
            this.aOpenLastBook.Properties.Caption = "Start with the last open Book";
            this.aOpenLastBook.Size = new System.Drawing.Size(529, 19);
            this.aOpenLastBook.StyleController = this.aMainLayout;
            this.aOpenLastBook.TabIndex = 4;
            // 
            // aMainLayoutGroup
            // 
            this.aMainLayoutGroup.CustomizationFormText = "Home";
            this.aMainLayoutGroup.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.aMainLayoutGroup.GroupBordersVisible = false;
            this.aMainLayoutGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.aItemOpenLastBook,
            this.aItemRecentCount,
            this.emptySpaceItem1,
            this.aItemMultipleBooks,
            this.emptySpaceItem3,
            this.aItemCheckUpdate,
            this.aItemWarnWindowClose,
            this.aItemPathTab});
            this.aMainLayoutGroup.Location = new System.Drawing.Point(0, 0);
            this.aMainLayoutGroup.Name = "aMainLayoutGroup";
            this.aMainLayoutGroup.Size = new System.Drawing.Size(553, 458);
            this.aMainLayoutGroup.Text = "Home";
            this.aMainLayoutGroup.TextVisible = false;
            // 
            // aItemOpenLastBook
            // 
            this.aItemOpenLastBook.Control = this.aOpenLastBook;
            this.aItemOpenLastBook.CustomizationFormText = "aItemOpenLastBook";
            this.aItemOpenLastBook.Location = new System.Drawing.Point(0, 0);
            this.aItemOpenLastBook.Name = "aItemOpenLastBook";
            this.aItemOpenLastBook.Size = new System.Drawing.Size(533, 23);
            this.aItemOpenLastBook.Text = "aItemOpenLastBook";
            this.aItemOpenLastBook.TextSize = new System.Drawing.Size(0, 0);
            this.aItemOpenLastBook.TextToControlDistance = 0;
            this.aItemOpenLastBook.TextVisible = false;
            // 
            // aItemRecentCount
            // 
            this.aItemRecentCount.Control = this.aRecentBookCount;
            this.aItemRecentCount.CustomizationFormText = "Number of recent Books";
            this.aItemRecentCount.Location = new System.Drawing.Point(0, 92);
            this.aItemRecentCount.MaxSize = new System.Drawing.Size(205, 25);
            this.aItemRecentCount.MinSize = new System.Drawing.Size(205, 25);
            this.aItemRecentCount.Name = "aItemRecentCount";
            this.aItemRecentCount.Size = new System.Drawing.Size(205, 25);
            this.aItemRecentCount.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.aItemRecentCount.Text = "Number of recent Books";
            this.aItemRecentCount.TextSize = new System.Drawing.Size(134, 14);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(205, 92);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(328, 25);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // aItemMultipleBooks
            // 
            this.aItemMultipleBooks.Control = this.aMultipleBooks;
            this.aItemMultipleBooks.CustomizationFormText = "aItemMultipleBooks";
            this.aItemMultipleBooks.Location = new System.Drawing.Point(0, 23);
            this.aItemMultipleBooks.Name = "aItemMultipleBooks";
            this.aItemMultipleBooks.Size = new System.Drawing.Size(533, 23);
            this.aItemMultipleBooks.Text = "aItemMultipleBooks";
            this.aItemMultipleBooks.TextSize = new System.Drawing.Size(0, 0);
            this.aItemMultipleBooks.TextToControlDistance = 0;
            this.aItemMultipleBooks.TextVisible = false;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 398);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(533, 40);
            this.emptySpaceItem3.Text = "emptySpaceItem3";
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // aItemCheckUpdate
            // 
            this.aItemCheckUpdate.Control = this.aCheckUpdate;
            this.aItemCheckUpdate.CustomizationFormText = "aItemCheckUpdate";
            this.aItemCheckUpdate.Location = new System.Drawing.Point(0, 46);
            this.aItemCheckUpdate.Name = "aItemCheckUpdate";
            this.aItemCheckUpdate.Size = new System.Drawing.Size(533, 23);
            this.aItemCheckUpdate.Text = "aItemCheckUpdate";
            this.aItemCheckUpdate.TextSize = new System.Drawing.Size(0, 0);
            this.aItemCheckUpdate.TextToControlDistance = 0;
            this.aItemCheckUpdate.TextVisible = false;
            this.aItemCheckUpdate.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // aItemWarnWindowClose
            // 
            this.aItemWarnWindowClose.Control = this.aWarnWindowClose;
            this.aItemWarnWindowClose.CustomizationFormText = "aItemWarnWindowClose";
            this.aItemWarnWindowClose.Location = new System.Drawing.Point(0, 69);
            this.aItemWarnWindowClose.Name = "aItemWarnWindowClose";
            this.aItemWarnWindowClose.Size = new System.Drawing.Size(533, 23);
            this.aItemWarnWindowClose.Text = "aItemWarnWindowClose";
            this.aItemWarnWindowClose.TextSize = new System.Drawing.Size(0, 0);
            this.aItemWarnWindowClose.TextToControlDistance = 0;
            this.aItemWarnWindowClose.TextVisible = false;
            // 
            // aItemPathTab
            // 
            this.aItemPathTab.CustomizationFormText = "aItemPathTab";
            this.aItemPathTab.Location = new System.Drawing.Point(0, 117);
            this.aItemPathTab.Name = "aItemPathTab";
            this.aItemPathTab.SelectedTabPage = this.aItemPathGroup;
            this.aItemPathTab.SelectedTabPageIndex = 0;
            this.aItemPathTab.Size = new System.Drawing.Size(533, 281);
            this.aItemPathTab.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.aItemPathGroup});
            this.aItemPathTab.Text = "aItemPathTab";
            // 
            // aItemPathGroup
            // 
            this.aItemPathGroup.CustomizationFormText = "Path";
            this.aItemPathGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.aItemMyDocumentsEnabled,
            this.aItemMyDocuments,
            this.aItemCategoryEnabled,
            this.aItemCategory,
            this.aItemTemplateEnabled,
            this.aItemTemplate,
            this.aItemLookupEnabled,
            this.aItemLookup,
            this.aItemBackupEnabled,
            this.aItemBackup,
            this.aBackupGroup,
            this.emptySpaceItem2});
            this.aItemPathGroup.Location = new System.Drawing.Point(0, 0);
            this.aItemPathGroup.Name = "aItemPathGroup";
            this.aItemPathGroup.Size = new System.Drawing.Size(509, 234);
            this.aItemPathGroup.Text = "Path";
            // 
            // aItemMyDocumentsEnabled
            // 
            this.aItemMyDocumentsEnabled.Control = this.aMyDocumentsEnabled;
            this.aItemMyDocumentsEnabled.CustomizationFormText = "aItemMyDocumentsEnabled";
            this.aItemMyDocumentsEnabled.Location = new System.Drawing.Point(0, 0);
            this.aItemMyDocumentsEnabled.MaxSize = new System.Drawing.Size(164, 23);
            this.aItemMyDocumentsEnabled.MinSize = new System.Drawing.Size(164, 23);
            this.aItemMyDocumentsEnabled.Name = "aItemMyDocumentsEnabled";
            this.aItemMyDocumentsEnabled.Size = new System.Drawing.Size(164, 24);
            this.aItemMyDocumentsEnabled.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.aItemMyDocumentsEnabled.Text = "aItemMyDocumentsEnabled";
            this.aItemMyDocumentsEnabled.TextSize = new System.Drawing.Size(0, 0);
            this.aItemMyDocumentsEnabled.TextToControlDistance = 0;
            this.aItemMyDocumentsEnabled.TextVisible = false;
            // 
            // aItemMyDocuments
            // 
            this.aItemMyDocuments.Control = this.aMyDocuments;
            this.aItemMyDocuments.CustomizationFormText = "aItemMyDocuments";
            this.aItemMyDocuments.Location = new System.Drawing.Point(164, 0);
            this.aItemMyDocuments.Name = "aItemMyDocuments";
            this.aItemMyDocuments.Size = new System.Drawing.Size(345, 24);
            this.aItemMyDocuments.Text = "aItemMyDocuments";
            this.aItemMyDocuments.TextSize = new System.Drawing.Size(0, 0);
            this.aItemMyDocuments.TextToControlDistance = 0;
            this.aItemMyDocuments.TextVisible = false;
            // 
            // aItemCategoryEnabled
            // 
            this.aItemCategoryEnabled.Control = this.aCategoryEnabled;
            this.aItemCategoryEnabled.CustomizationFormText = "aItemCategoryEnabled";
            this.aItemCategoryEnabled.Location = new System.Drawing.Point(0, 24);
            this.aItemCategoryEnabled.MaxSize = new System.Drawing.Size(164, 23);
            this.aItemCategoryEnabled.MinSize = new System.Drawing.Size(164, 23);
            this.aItemCategoryEnabled.Name = "aItemCategoryEnabled";
            this.aItemCategoryEnabled.Size = new System.Drawing.Size(164, 24);
            this.aItemCategoryEnabled.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.aItemCategoryEnabled.Text = "aItemCategoryEnabled";
            this.aItemCategoryEnabled.TextSize = new System.Drawing.Size(0, 0);
            this.aItemCategoryEnabled.TextToControlDistance = 0;
            this.aItemCategoryEnabled.TextVisible = false;
            // 
            // aItemCategory
            // 
            this.aItemCategory.Control = this.aCategory;
            this.aItemCategory.CustomizationFormText = "aItemCategory";
            this.aItemCategory.Location = new System.Drawing.Point(164, 24);
            this.aItemCategory.Name = "aItemCategory";
            this.aItemCategory.Size = new System.Drawing.Size(345, 24);
            this.aItemCategory.Text = "aItemCategory";
            this.aItemCategory.TextSize = new System.Drawing.Size(0, 0);
            this.aItemCategory.TextToControlDistance = 0;
            this.aItemCategory.TextVisible = false;
            // 
            // aItemTemplateEnabled
            // 
            this.aItemTemplateEnabled.Control = this.aTemplateEnabled;
            this.aItemTemplateEnabled.CustomizationFormText = "aItemDownloadEnabled";
            this.aItemTemplateEnabled.Location = new System.Drawing.Point(0, 48);
            this.aItemTemplateEnabled.MaxSize = new System.Drawing.Size(164, 23);
            this.aItemTemplateEnabled.MinSize = new System.Drawing.Size(164, 23);
            this.aItemTemplateEnabled.Name = "aItemTemplateEnabled";
            this.aItemTemplateEnabled.Size = new System.Drawing.Size(164, 24);
            this.aItemTemplateEnabled.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.aItemTemplateEnabled.Text = "aItemTemplateEnabled";
            this.aItemTemplateEnabled.TextSize = new System.Drawing.Size(0, 0);
            this.aItemTemplateEnabled.TextToControlDistance = 0;
            this.aItemTemplateEnabled.TextVisible = false;
            // 
            // aItemTemplate
            // 
            this.aItemTemplate.Control = this.aTemplate;
            this.aItemTemplate.CustomizationFormText = "aItemDownload";
            this.aItemTemplate.Location = new System.Drawing.Point(164, 48);
            this.aItemTemplate.Name = "aItemTemplate";
            this.aItemTemplate.Size = new System.Drawing.Size(345, 24);
            this.aItemTemplate.Text = "aItemTemplate";
            this.aItemTemplate.TextSize = new System.Drawing.Size(0, 0);
            this.aItemTemplate.TextToControlDistance = 0;
            this.aItemTemplate.TextVisible = false;
            // 
            // aItemLookupEnabled
            // 
            this.aItemLookupEnabled.Control = this.aLookupEnabled;
            this.aItemLookupEnabled.CustomizationFormText = "aItemLookupEnabled";
            this.aItemLookupEnabled.Location = new System.Drawing.Point(0, 72);
            this.aItemLookupEnabled.MaxSize = new System.Drawing.Size(164, 23);
            this.aItemLookupEnabled.MinSize = new System.Drawing.Size(164, 23);
            this.aItemLookupEnabled.Name = "aItemLookupEnabled";
            this.aItemLookupEnabled.Size = new System.Drawing.Size(164, 24);
            this.aItemLookupEnabled.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.aItemLookupEnabled.Text = "aItemLookupEnabled";
            this.aItemLookupEnabled.TextSize = new System.Drawing.Size(0, 0);
            this.aItemLookupEnabled.TextToControlDistance = 0;
            this.aItemLookupEnabled.TextVisible = false;
            // 
            // aItemLookup
            // 
            this.aItemLookup.Control = this.aLookup;
            this.aItemLookup.CustomizationFormText = "aItemLookup";
            this.aItemLookup.Location = new System.Drawing.Point(164, 72);
            this.aItemLookup.Name = "aItemLookup";
            this.aItemLookup.Size = new System.Drawing.Size(345, 24);
            this.aItemLookup.Text = "aItemLookup";
            this.aItemLookup.TextSize = new System.Drawing.Size(0, 0);
            this.aItemLookup.TextToControlDistance = 0;
            this.aItemLookup.TextVisible = false;
            // 
            // aItemBackupEnabled
            // 
            this.aItemBackupEnabled.Control = this.aBackupEnabled;
            this.aItemBackupEnabled.CustomizationFormText = "aItemBackupEnabled";
            this.aItemBackupEnabled.Location = new System.Drawing.Point(0, 96);
            this.aItemBackupEnabled.MaxSize = new System.Drawing.Size(164, 23);
            this.aItemBackupEnabled.MinSize = new System.Drawing.Size(164, 23);
            this.aItemBackupEnabled.Name = "aItemBackupEnabled";
            this.aItemBackupEnabled.Size = new System.Drawing.Size(164, 24);
            this.aItemBackupEnabled.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.aItemBackupEnabled.Text = "aItemBackupEnabled";
            this.aItemBackupEnabled.TextSize = new System.Drawing.Size(0, 0);
            this.aItemBackupEnabled.TextToControlDistance = 0;
            this.aItemBackupEnabled.TextVisible = false;
            // 
            // aItemBackup
            // 
            this.aItemBackup.Control = this.aBackup;
            this.aItemBackup.CustomizationFormText = "aItemBackup";
            this.aItemBackup.Location = new System.Drawing.Point(164, 96);
            this.aItemBackup.Name = "aItemBackup";
            this.aItemBackup.Size = new System.Drawing.Size(345, 24);
            this.aItemBackup.Text = "aItemBackup";
            this.aItemBackup.TextSize = new System.Drawing.Size(0, 0);
            this.aItemBackup.TextToControlDistance = 0;
            this.aItemBackup.TextVisible = false;
            // 
            // aBackupGroup
            // 
            this.aBackupGroup.CustomizationFormText = "Backup";
            this.aBackupGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.aItemBackupPack,
            this.aItemBackupFilePattern,
            this.aItemBackupZip});
            this.aBackupGroup.Location = new System.Drawing.Point(40, 120);
            this.aBackupGroup.Name = "aBackupGroup";
            this.aBackupGroup.Size = new System.Drawing.Size(469, 114);
            this.aBackupGroup.Text = "Backup";
            this.aBackupGroup.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // aItemBackupPack
            // 
            this.aItemBackupPack.Control = this.aBackupPack;
            this.aItemBackupPack.CustomizationFormText = "Pack the backup file";
            this.aItemBackupPack.Location = new System.Drawing.Point(0, 0);
            this.aItemBackupPack.Name = "aItemBackupPack";
            this.aItemBackupPack.Size = new System.Drawing.Size(445, 23);
            this.aItemBackupPack.Text = "Pack the backup file";
            this.aItemBackupPack.TextSize = new System.Drawing.Size(0, 0);
            this.aItemBackupPack.TextToControlDistance = 0;
            this.aItemBackupPack.TextVisible = false;
            // 
            // aItemBackupFilePattern
            // 
            this.aItemBackupFilePattern.Control = this.aBackupFilePattern;
            this.aItemBackupFilePattern.CustomizationFormText = "Backup File Pattern";
            this.aItemBackupFilePattern.Location = new System.Drawing.Point(0, 46);
            this.aItemBackupFilePattern.Name = "aItemBackupFilePattern";
            this.aItemBackupFilePattern.Size = new System.Drawing.Size(445, 24);
            this.aItemBackupFilePattern.Text = "Backup File Pattern";
            this.aItemBackupFilePattern.TextSize = new System.Drawing.Size(105, 14);
            // 
            // aItemBackupZip
            // 
            this.aItemBackupZip.Control = this.aBackupZip;
            this.aItemBackupZip.CustomizationFormText = "aItemBackupZip";
            this.aItemBackupZip.Location = new System.Drawing.Point(0, 23);
            this.aItemBackupZip.Name = "aItemBackupZip";
            this.aItemBackupZip.Size = new System.Drawing.Size(445, 23);
            this.aItemBackupZip.Text = "aItemBackupZip";
            this.aItemBackupZip.TextSize = new System.Drawing.Size(0, 0);
            this.aItemBackupZip.TextToControlDistance = 0;
            this.aItemBackupZip.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 120);
            this.emptySpaceItem2.MaxSize = new System.Drawing.Size(40, 0);
            this.emptySpaceItem2.MinSize = new System.Drawing.Size(40, 10);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(40, 114);
            this.emptySpaceItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem2.Text = "emptySpaceItem2";
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // GlobalGeneralOptions
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Caption = "General";
            this.Controls.Add(this.aMainLayout);
            this.Name = "GlobalGeneralOptions";
            this.Size = new System.Drawing.Size(553, 458);
            ((System.ComponentModel.ISupportInitialize)(this.aMainLayout)).EndInit();
            this.aMainLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.aWarnWindowClose.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aCheckUpdate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aTemplate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aTemplateEnabled.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aBackupZip.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aBackupPack.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aMultipleBooks.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aBackupFilePattern.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aBackup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aBackupEnabled.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aLookup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aLookupEnabled.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aCategory.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aCategoryEnabled.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aMyDocuments.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aRecentBookCount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aMyDocumentsEnabled.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aOpenLastBook.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aMainLayoutGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemOpenLastBook)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemRecentCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemMultipleBooks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemCheckUpdate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemWarnWindowClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemPathTab)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemPathGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemMyDocumentsEnabled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemMyDocuments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemCategoryEnabled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemCategory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemTemplateEnabled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemLookupEnabled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemLookup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemBackupEnabled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemBackup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aBackupGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemBackupPack)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemBackupFilePattern)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemBackupZip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
