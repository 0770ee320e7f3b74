/*
 * Loads the style settings from an OptionsGlobalTheme store into editors, keeps each editor's
 * Enabled state in step with the checkboxes, and writes every value back. The constructor builds
 * the controls and applies the enable rule once. Init reads each key from _Options and refreshes
 * the rule. Afterwards, every checkbox change goes through OnCheckedChanged to RefreshLayout.
 * Close stores every editor under the same keys that Init reads. The only shared state is _Options
 * plus the Checked values that decide which editors are enabled.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using EvlaVia.BookCore.Book;
using EvlaVia.BookWindows.Base;
using EvlaVia.BookWindows.DevControl;

namespace EvlaVia.BookWindows.Options
{
    /// <summary>
    /// Init, Closing and Close override hooks of BaseThreadUserControl. IsLoading, which
    /// OnCheckedChanged tests, also comes from that base.
    /// </summary>
    public class GlobalStyleOptions : BaseThreadUserControl
    {
        /// <summary>
        /// One store instance per page, created with the page. Init and Close both go through it,
        /// so a value set in Close is read from this same object on the next Init of this page.
        /// </summary>
        OptionsGlobalTheme _Options = new OptionsGlobalTheme();

        public GlobalStyleOptions()
        {
            // This must run before RefreshLayout, because RefreshLayout reads and sets controls
            // that only exist once InitializeComponent has created them.
            InitializeComponent();
            // This runs before Init loads anything, so every editor that depends on the master
            // checkbox starts disabled.
            this.RefreshLayout();
        }

        /// <summary>
        /// Init calls RefreshLayout itself after loading, because the CheckedChanged handlers
        /// do nothing while IsLoading is set.
        /// </summary>
        public override void Init(BookObject pBook, TableObject pTable)
        {
            // When no value is stored, this is false, so on first use RefreshLayout leaves only
            // the master checkbox usable.
            aCustomStyleEnabled.Checked = _Options.GetBooleanValue("CustomStyle", false);
            // Init and Close must use this key text exactly as written. Changing the spelling in
            // one place only would stop previously stored values from being read back.
            aIgnoreEditorFont.Checked = _Options.GetBooleanValue("IgonreEidtorFont", false);

            // The font is handled as the editor's Text, a font name string, and Close writes it
            // back the same way.
            aDefaultFont.Text = _Options.GetStringValue("FontName", "Tahoma");
            // The default is 8.5. The spin editor is limited to 5 to 50 in InitializeComponent.
            aDefaultFontSize.Value = _Options.GetNumberValue("FontSize", (decimal)8.5);

            // Each "Use…" flag defaults to false when no value is stored. When false, its colour
            // editor stays disabled even under the custom style.
            aGridColumnEnabled.Checked = _Options.GetBooleanValue("UseColumnColor", false);
            aGridRowEnabled.Checked = _Options.GetBooleanValue("UseRowColor", false);
            aGridFocusedRowBackEnabled.Checked = _Options.GetBooleanValue("UseFocusedRowBackColor", false);
            aGridFocusedRowEnabled.Checked = _Options.GetBooleanValue("UseFocusedRowColor", false);

            // Four card flags cover seven colour editors, because three of them each gate a fore
            // and a back colour.
            aCardDefaultEnabled.Checked = _Options.GetBooleanValue("UseDefaultColor", false);
            aCardDisabledEnabled.Checked = _Options.GetBooleanValue("UseDisabledColor", false);
            aCardFocusedEnabled.Checked = _Options.GetBooleanValue("UseFocusedColor", false);
            aCardCaptionEnabled.Checked = _Options.GetBooleanValue("UseCaptionColor", false);

            // These flags are read and saved like the others, but their layout group has
            // Visibility set to Never, so the user never sees these two checkboxes.
            aShortcutCaptionEnabled.Checked = _Options.GetBooleanValue("UseTitleColor", false);
            aShortcutItemEnabled.Checked = _Options.GetBooleanValue("UseItemColor", false);

            // Colour reads take only a key and no default. Whatever the store returns replaces the
            // Color.Empty that InitializeComponent put in each ColorEdit.
            aGridColumnForeColor.Color = _Options.GetColorValue("GridViewColumnForeColor");
            aGridRowForeColor.Color = _Options.GetColorValue("GridViewRowForeColor");
            aGridFocusedRowBackColor.Color = _Options.GetColorValue("GridViewFocusedRowBackColor");
            aGridFocusedRowForeColor.Color = _Options.GetColorValue("GridViewFocusedRowForeColor");

            // The Default pair uses keys without the word Default: CardViewForeColor and
            // CardViewBackColor belong to aCardDefaultForeColor and aCardDefaultBackColor.
            aCardDefaultForeColor.Color = _Options.GetColorValue("CardViewForeColor");
            aCardDefaultBackColor.Color = _Options.GetColorValue("CardViewBackColor");
            aCardDisabledForeColor.Color = _Options.GetColorValue("CardViewDisabledForeColor");
            aCardDisabledBackColor.Color = _Options.GetColorValue("CardViewDisabledBackColor");
            aCardFocusedForeColor.Color = _Options.GetColorValue("CardViewFocusedForeColor");
            aCardFocusedBackColor.Color = _Options.GetColorValue("CardViewFocusedBackColor");
            aCardCaptionForeColor.Color = _Options.GetColorValue("CardViewCaptionForeColor");

            // The shortcut key names do not line up with the flag names. aShortcutCaptionEnabled
            // is stored as UseTitleColor, while its colour is stored as ShortcutCaptionForeColor.
            aShortcutCaptionForeColor.Color = _Options.GetColorValue("ShortcutCaptionForeColor");
            aShortcutItemForeColor.Color = _Options.GetColorValue("ShortcutItemForeColor");

            this.RefreshLayout();

        }

        /// <summary>
        /// This returns whatever the base decides and adds no condition of its own for this page.
        /// </summary>
        public override bool Closing()
        {
            return base.Closing();
        }

        /// <summary>
        /// Every editor is written back whether or not it is enabled. A colour picked and then
        /// switched off is still saved and reappears next time.
        /// </summary>
        public override void Close()
        {
            // Close writes the same key set that Init reads. A new setting needs a matching read
            // in Init, a write here, and a line in RefreshLayout if a checkbox gates it.
            _Options.SetBooleanValue("CustomStyle", aCustomStyleEnabled.Checked);
            // This key must match the one read in Init letter for letter.
            _Options.SetBooleanValue("IgonreEidtorFont", aIgnoreEditorFont.Checked);

            _Options.SetStringValue("FontName", aDefaultFont.Text);
            // The stored size is the spin editor's decimal Value, which its MinValue and MaxValue
            // hold between 5 and 50. The default of 8.5 from Init is stored back unchanged as 8.5.
            _Options.SetNumberValue("FontSize", aDefaultFontSize.Value);

            _Options.SetBooleanValue("UseColumnColor", aGridColumnEnabled.Checked);
            _Options.SetBooleanValue("UseRowColor", aGridRowEnabled.Checked);
            _Options.SetBooleanValue("UseFocusedRowBackColor", aGridFocusedRowBackEnabled.Checked);
            _Options.SetBooleanValue("UseFocusedRowColor", aGridFocusedRowEnabled.Checked);

            _Options.SetBooleanValue("UseDefaultColor", aCardDefaultEnabled.Checked);
            _Options.SetBooleanValue("UseDisabledColor", aCardDisabledEnabled.Checked);
            _Options.SetBooleanValue("UseFocusedColor", aCardFocusedEnabled.Checked);
            _Options.SetBooleanValue("UseCaptionColor", aCardCaptionEnabled.Checked);

            _Options.SetBooleanValue("UseTitleColor", aShortcutCaptionEnabled.Checked);
            _Options.SetBooleanValue("UseItemColor", aShortcutItemEnabled.Checked);

            // Colour keys are written from ColorEdit.Color, the same property Init sets, so an
            // unchanged colour goes back to the store as it came out.
            _Options.SetColorValue("GridViewColumnForeColor", aGridColumnForeColor.Color);
            _Options.SetColorValue("GridViewRowForeColor", aGridRowForeColor.Color);
            _Options.SetColorValue("GridViewFocusedRowBackColor", aGridFocusedRowBackColor.Color);
            _Options.SetColorValue("GridViewFocusedRowForeColor", aGridFocusedRowForeColor.Color);

            _Options.SetColorValue("CardViewForeColor", aCardDefaultForeColor.Color);
            _Options.SetColorValue("CardViewBackColor", aCardDefaultBackColor.Color);
            _Options.SetColorValue("CardViewDisabledForeColor", aCardDisabledForeColor.Color);
            _Options.SetColorValue("CardViewDisabledBackColor", aCardDisabledBackColor.Color);
            _Options.SetColorValue("CardViewFocusedForeColor", aCardFocusedForeColor.Color);
            _Options.SetColorValue("CardViewFocusedBackColor", aCardFocusedBackColor.Color);
            _Options.SetColorValue("CardViewCaptionForeColor", aCardCaptionForeColor.Color);

            _Options.SetColorValue("ShortcutCaptionForeColor", aShortcutCaptionForeColor.Color);
            _Options.SetColorValue("ShortcutItemForeColor", aShortcutItemForeColor.Color);

        }

        /// <summary>
        /// This applies a two-level rule. The master checkbox enables every sub-checkbox, and each
        /// colour editor needs both the master and its own checkbox. For example, master on and
        /// aGridRowEnabled off leaves aGridRowForeColor disabled.
        /// </summary>
        public void RefreshLayout()
        {
            // The ignore-editor-font option depends only on the master checkbox and gates no other
            // control.
            aIgnoreEditorFont.Enabled = aCustomStyleEnabled.Checked;
            aDefaultFont.Enabled = aCustomStyleEnabled.Checked;
            aDefaultFontSize.Enabled = aCustomStyleEnabled.Checked;

            // Only Enabled is changed here and Checked never is. For example, if aGridRowEnabled
            // is checked, the master is turned off and then on again, the row colour editor comes
            // back enabled without any further clicks.
            aGridColumnEnabled.Enabled = aCustomStyleEnabled.Checked;
            aGridRowEnabled.Enabled = aCustomStyleEnabled.Checked;
            aGridFocusedRowBackEnabled.Enabled = aCustomStyleEnabled.Checked;
            aGridFocusedRowEnabled.Enabled = aCustomStyleEnabled.Checked;

            aCardCaptionEnabled.Enabled = aCustomStyleEnabled.Checked;
            aCardDefaultEnabled.Enabled = aCustomStyleEnabled.Checked;
            aCardDisabledEnabled.Enabled = aCustomStyleEnabled.Checked;
            aCardFocusedEnabled.Enabled = aCustomStyleEnabled.Checked;

            aShortcutCaptionEnabled.Enabled = aCustomStyleEnabled.Checked;
            aShortcutItemEnabled.Enabled = aCustomStyleEnabled.Checked;

            // Each colour editor is enabled only when the master checkbox and its own checkbox are
            // both checked.
            aGridColumnForeColor.Enabled = aCustomStyleEnabled.Checked && aGridColumnEnabled.Checked;
            // Both conditions are read fresh on every call, so the result depends only on the
            // current checkbox states and not on the order the user clicked them.
            aGridRowForeColor.Enabled = aCustomStyleEnabled.Checked && aGridRowEnabled.Checked;
            aGridFocusedRowBackColor.Enabled = aCustomStyleEnabled.Checked && aGridFocusedRowBackEnabled.Checked;
            aGridFocusedRowForeColor.Enabled = aCustomStyleEnabled.Checked && aGridFocusedRowEnabled.Checked;

            aCardCaptionForeColor.Enabled = aCustomStyleEnabled.Checked && aCardCaptionEnabled.Checked;
            // One card checkbox enables two editors. Default, Disabled and Focused each gate a
            // fore and a back colour, while Caption gates only a fore colour.
            aCardDefaultForeColor.Enabled = aCustomStyleEnabled.Checked && aCardDefaultEnabled.Checked;
            aCardDefaultBackColor.Enabled = aCustomStyleEnabled.Checked && aCardDefaultEnabled.Checked;
            aCardDisabledForeColor.Enabled = aCustomStyleEnabled.Checked && aCardDisabledEnabled.Checked;
            aCardDisabledBackColor.Enabled = aCustomStyleEnabled.Checked && aCardDisabledEnabled.Checked;
            aCardFocusedForeColor.Enabled = aCustomStyleEnabled.Checked && aCardFocusedEnabled.Checked;
            aCardFocusedBackColor.Enabled = aCustomStyleEnabled.Checked && aCardFocusedEnabled.Checked;

            // The shortcut editors follow the same rule even though their tab is never shown.
            aShortcutCaptionForeColor.Enabled = aCustomStyleEnabled.Checked && aShortcutCaptionEnabled.Checked;
            aShortcutItemForeColor.Enabled = aCustomStyleEnabled.Checked && aShortcutItemEnabled.Checked;
        }

        /// <summary>
        /// Every CheckEdit on the page shares this handler, including aIgnoreEditorFont. Any
        /// checkbox change therefore reapplies the whole enable rule.
        /// </summary>
        private void OnCheckedChanged(object sender, EventArgs e)
        {
            // This skips the refresh while IsLoading is set, so Init's bulk assignments do not
            // each recompute the layout.
            if (IsLoading) return;
            // Example: unchecking the master checkbox raises CheckedChanged. The handler then
            // calls RefreshLayout, which disables the font editors, all ten sub-checkboxes and all
            // thirteen colour editors in one pass.
            this.RefreshLayout();
        }

        private void OnPathButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
        }

        /// <summary>
        /// The components container is only created when the designer adds non-control components.
        /// The null check keeps Dispose working when there are none.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base disposal runs whether or not a components container exists, so the controls
            // added to Controls are still released.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the editors and the layout tree: the master checkbox, a Custom Style group
        /// holding the font row, the ignore-font checkbox and a three-page tab group. The
        /// BeginInit/EndInit and SuspendLayout/ResumeLayout pairs bracket all property setting so
        /// layout is not recomputed for each property. Every CheckEdit's CheckedChanged is wired to
        /// OnCheckedChanged, and every editor uses aMainLayout as its StyleController. The
        /// ColorEdits start as Color.Empty and the size spinner starts at 6, but Init overwrites
        /// these starting values.
        /// </summary>
        private void InitializeComponent()
        {
            this.aMainLayout = new EvlaVia.BookWindows.DevControl.LayoutControl();
            this.aGridFocusedRowBackColor = new DevExpress.XtraEditors.ColorEdit();
            this.aGridFocusedRowForeColor = new DevExpress.XtraEditors.ColorEdit();
            this.aGridFocusedRowBackEnabled = new DevExpress.XtraEditors.CheckEdit();
            this.aGridFocusedRowEnabled = new DevExpress.XtraEditors.CheckEdit();
            this.aGridRowForeColor = new DevExpress.XtraEditors.ColorEdit();
            this.aGridRowEnabled = new DevExpress.XtraEditors.CheckEdit();
            this.aShortcutCaptionForeColor = new DevExpress.XtraEditors.ColorEdit();
            this.aShortcutCaptionEnabled = new DevExpress.XtraEditors.CheckEdit();
            this.aShortcutItemForeColor = new DevExpress.XtraEditors.ColorEdit();
            this.aShortcutItemEnabled = new DevExpress.XtraEditors.CheckEdit();
            this.aGridColumnForeColor = new DevExpress.XtraEditors.ColorEdit();
            this.aGridColumnEnabled = new DevExpress.XtraEditors.CheckEdit();
            this.aCardCaptionForeColor = new DevExpress.XtraEditors.ColorEdit();
            this.aCardCaptionEnabled = new DevExpress.XtraEditors.CheckEdit();
            this.aCardDisabledEnabled = new DevExpress.XtraEditors.CheckEdit();
            this.aCardDisabledBackColor = new DevExpress.XtraEditors.ColorEdit();
            this.aCardDisabledForeColor = new DevExpress.XtraEditors.ColorEdit();
            this.aCardFocusedBackColor = new DevExpress.XtraEditors.ColorEdit();
            this.aCardFocusedForeColor = new DevExpress.XtraEditors.ColorEdit();
            this.aCardFocusedEnabled = new DevExpress.XtraEditors.CheckEdit();
            this.aCardDefaultBackColor = new DevExpress.XtraEditors.ColorEdit();
            this.aCardDefaultForeColor = new DevExpress.XtraEditors.ColorEdit();
            this.aCardDefaultEnabled = new DevExpress.XtraEditors.CheckEdit();
            this.aDefaultFontSize = new DevExpress.XtraEditors.SpinEdit();
            this.aDefaultFont = new DevExpress.XtraEditors.FontEdit();
            this.aIgnoreEditorFont = new DevExpress.XtraEditors.CheckEdit();
            this.aCustomStyleEnabled = new DevExpress.XtraEditors.CheckEdit();
            this.aMainLayoutGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.aItemCustomStyleEnabled = new DevExpress.XtraLayout.LayoutControlItem();
            this.aCustomStyleGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.aItemDefaultFont = new DevExpress.XtraLayout.LayoutControlItem();
            this.aItemDefaultFontSize = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.aItemIgnoreEditorFont = new DevExpress.XtraLayout.LayoutControlItem();
            this.aMainTabGroup = new DevExpress.XtraLayout.TabbedControlGroup();
            this.aGridView = new DevExpress.XtraLayout.LayoutControlGroup();
            this.aItemGridColumnEnabled = new DevExpress.XtraLayout.LayoutControlItem();
            this.aItemGridColumnForeColor = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.aItemGridRowEnabled = new DevExpress.XtraLayout.LayoutControlItem();
            this.aItemGridRowForeColor = new DevExpress.XtraLayout.LayoutControlItem();
            this.aItemGridFocusedRowEnabled = new DevExpress.XtraLayout.LayoutControlItem();
            this.aItemGridFocusedRowBackEnabled = new DevExpress.XtraLayout.LayoutControlItem();
            this.aItemGridFocusedRowForeColor = new DevExpress.XtraLayout.LayoutControlItem();
            this.aItemGridFocusedRowBackColor = new DevExpress.XtraLayout.LayoutControlItem();
            this.aCardGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.aItemCardDefaultEnabled = new DevExpress.XtraLayout.LayoutControlItem();
            this.aItemCardDefaultForeColor = new DevExpress.XtraLayout.LayoutControlItem();
            this.aItemCardDefaultBackColor = new DevExpress.XtraLayout.LayoutControlItem();
            this.aItemCardFocusedEnabled = new DevExpress.XtraLayout.LayoutControlItem();
            this.aItemCardFocusedForeColor = new DevExpress.XtraLayout.LayoutControlItem();
            this.aItemCardFocusedBackColor = new DevExpress.XtraLayout.LayoutControlItem();
            this.aItemCardDisabledEnabled = new DevExpress.XtraLayout.LayoutControlItem();
            this.aItemCardDisabledForeColor = new DevExpress.XtraLayout.LayoutControlItem();
            this.aItemCardDisabledBackColor = new DevExpress.XtraLayout.LayoutControlItem();
            this.aItemCardCaptionEnabled = new DevExpress.XtraLayout.LayoutControlItem();
            this.aItemCardCaptionForeColor = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.aShortcutGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.aItemShortcutItemEnabled = new DevExpress.XtraLayout.LayoutControlItem();
            this.aItemShortcutItemForeColor = new DevExpress.XtraLayout.LayoutControlItem();
            this.aItemShortcutCaptionEnabled = new DevExpress.XtraLayout.LayoutControlItem();
            this.aItemShortcutCaptionForeColor = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.aMainLayout)).BeginInit();
            this.aMainLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.aGridFocusedRowBackColor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aGridFocusedRowForeColor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aGridFocusedRowBackEnabled.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aGridFocusedRowEnabled.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aGridRowForeColor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aGridRowEnabled.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aShortcutCaptionForeColor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aShortcutCaptionEnabled.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aShortcutItemForeColor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aShortcutItemEnabled.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aGridColumnForeColor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aGridColumnEnabled.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aCardCaptionForeColor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aCardCaptionEnabled.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aCardDisabledEnabled.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aCardDisabledBackColor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aCardDisabledForeColor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aCardFocusedBackColor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aCardFocusedForeColor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aCardFocusedEnabled.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aCardDefaultBackColor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aCardDefaultForeColor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aCardDefaultEnabled.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aDefaultFontSize.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aDefaultFont.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aIgnoreEditorFont.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aCustomStyleEnabled.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aMainLayoutGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemCustomStyleEnabled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aCustomStyleGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemDefaultFont)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemDefaultFontSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemIgnoreEditorFont)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aMainTabGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemGridColumnEnabled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemGridColumnForeColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemGridRowEnabled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemGridRowForeColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemGridFocusedRowEnabled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemGridFocusedRowBackEnabled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemGridFocusedRowForeColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemGridFocusedRowBackColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aCardGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemCardDefaultEnabled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemCardDefaultForeColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemCardDefaultBackColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemCardFocusedEnabled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemCardFocusedForeColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemCardFocusedBackColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemCardDisabledEnabled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemCardDisabledForeColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemCardDisabledBackColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemCardCaptionEnabled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemCardCaptionForeColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aShortcutGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemShortcutItemEnabled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemShortcutItemForeColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemShortcutCaptionEnabled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemShortcutCaptionForeColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            this.SuspendLayout();
            // 
            // aMainLayout
            // 
            this.aMainLayout.AllowCustomizationMenu = false;
            this.aMainLayout.Controls.Add(this.aGridFocusedRowBackColor);
            this.aMainLayout.Controls.Add(this.aGridFocusedRowForeColor);
            this.aMainLayout.Controls.Add(this.aGridFocusedRowBackEnabled);
            this.aMainLayout.Controls.Add(this.aGridFocusedRowEnabled);
            this.aMainLayout.Controls.Add(this.aGridRowForeColor);
            this.aMainLayout.Controls.Add(this.aGridRowEnabled);
            this.aMainLayout.Controls.Add(this.aShortcutCaptionForeColor);
            this.aMainLayout.Controls.Add(this.aShortcutCaptionEnabled);
            this.aMainLayout.Controls.Add(this.aShortcutItemForeColor);
            this.aMainLayout.Controls.Add(this.aShortcutItemEnabled);
            this.aMainLayout.Controls.Add(this.aGridColumnForeColor);
            this.aMainLayout.Controls.Add(this.aGridColumnEnabled);
            this.aMainLayout.Controls.Add(this.aCardCaptionForeColor);
            this.aMainLayout.Controls.Add(this.aCardCaptionEnabled);
            this.aMainLayout.Controls.Add(this.aCardDisabledEnabled);
            this.aMainLayout.Controls.Add(this.aCardDisabledBackColor);
            this.aMainLayout.Controls.Add(this.aCardDisabledForeColor);
            this.aMainLayout.Controls.Add(this.aCardFocusedBackColor);
            this.aMainLayout.Controls.Add(this.aCardFocusedForeColor);
            this.aMainLayout.Controls.Add(this.aCardFocusedEnabled);
            this.aMainLayout.Controls.Add(this.aCardDefaultBackColor);
            this.aMainLayout.Controls.Add(this.aCardDefaultForeColor);
            this.aMainLayout.Controls.Add(this.aCardDefaultEnabled);
            this.aMainLayout.Controls.Add(this.aDefaultFontSize);
            this.aMainLayout.Controls.Add(this.aDefaultFont);
            this.aMainLayout.Controls.Add(this.aIgnoreEditorFont);
            this.aMainLayout.Controls.Add(this.aCustomStyleEnabled);
            this.aMainLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.aMainLayout.IsCustomizationFormShown = false;
            this.aMainLayout.Location = new System.Drawing.Point(0, 0);
            this.aMainLayout.Name = "aMainLayout";
            this.aMainLayout.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(656, 143, 500, 350);
            this.aMainLayout.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignMode.AlignInGroups;
            this.aMainLayout.Root = this.aMainLayoutGroup;
            this.aMainLayout.ShowCustomMenu = false;
            this.aMainLayout.Size = new System.Drawing.Size(534, 414);
            this.aMainLayout.TabIndex = 0;
            this.aMainLayout.Text = "layoutControl1";
            // 
            // aGridFocusedRowBackColor
            // 
            this.aGridFocusedRowBackColor.EditValue = System.Drawing.Color.Empty;
            this.aGridFocusedRowBackColor.Location = new System.Drawing.Point(240, 222);
            this.aGridFocusedRowBackColor.Name = "aGridFocusedRowBackColor";
            this.aGridFocusedRowBackColor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.aGridFocusedRowBackColor.Size = new System.Drawing.Size(138, 20);
            this.aGridFocusedRowBackColor.StyleController = this.aMainLayout;
            this.aGridFocusedRowBackColor.TabIndex = 27;
            // 
            // aGridFocusedRowForeColor
            // 
            this.aGridFocusedRowForeColor.EditValue = System.Drawing.Color.Empty;
            this.aGridFocusedRowForeColor.Location = new System.Drawing.Point(240, 198);
            this.aGridFocusedRowForeColor.Name = "aGridFocusedRowForeColor";
            this.aGridFocusedRowForeColor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.aGridFocusedRowForeColor.Size = new System.Drawing.Size(138, 20);
            this.aGridFocusedRowForeColor.StyleController = this.aMainLayout;
            this.aGridFocusedRowForeColor.TabIndex = 26;
            // 
            // aGridFocusedRowBackEnabled
            // 
            this.aGridFocusedRowBackEnabled.Location = new System.Drawing.Point(76, 220);
            this.aGridFocusedRowBackEnabled.Name = "aGridFocusedRowBackEnabled";
            this.aGridFocusedRowBackEnabled.Properties.Caption = "";
            this.aGridFocusedRowBackEnabled.Size = new System.Drawing.Size(23, 19);
            this.aGridFocusedRowBackEnabled.StyleController = this.aMainLayout;
            this.aGridFocusedRowBackEnabled.TabIndex = 26;
            this.aGridFocusedRowBackEnabled.CheckedChanged += new System.EventHandler(this.OnCheckedChanged);
            // 
            // aGridFocusedRowEnabled
            // 
            this.aGridFocusedRowEnabled.Location = new System.Drawing.Point(76, 197);
            this.aGridFocusedRowEnabled.Name = "aGridFocusedRowEnabled";
            this.aGridFocusedRowEnabled.Properties.Caption = "";
            this.aGridFocusedRowEnabled.Size = new System.Drawing.Size(23, 19);
            this.aGridFocusedRowEnabled.StyleController = this.aMainLayout;
            this.aGridFocusedRowEnabled.TabIndex = 25;
            this.aGridFocusedRowEnabled.CheckedChanged += new System.EventHandler(this.OnCheckedChanged);
            // 
            // aGridRowForeColor
            // 
            this.aGridRowForeColor.EditValue = System.Drawing.Color.Empty;
            this.aGridRowForeColor.Location = new System.Drawing.Point(240, 174);
            this.aGridRowForeColor.Name = "aGridRowForeColor";
            this.aGridRowForeColor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.aGridRowForeColor.Size = new System.Drawing.Size(138, 20);
            this.aGridRowForeColor.StyleController = this.aMainLayout;
            this.aGridRowForeColor.TabIndex = 25;
            // 
            // aGridRowEnabled
            // 
            this.aGridRowEnabled.Location = new System.Drawing.Point(76, 174);
            this.aGridRowEnabled.Name = "aGridRowEnabled";
            this.aGridRowEnabled.Properties.Caption = "";
            this.aGridRowEnabled.Size = new System.Drawing.Size(23, 19);
            this.aGridRowEnabled.StyleController = this.aMainLayout;
            this.aGridRowEnabled.TabIndex = 24;
            this.aGridRowEnabled.CheckedChanged += new System.EventHandler(this.OnCheckedChanged);
            // 
            // aShortcutCaptionForeColor
            // 
            this.aShortcutCaptionForeColor.EditValue = System.Drawing.Color.Empty;
            this.aShortcutCaptionForeColor.Location = new System.Drawing.Point(164, 150);
            this.aShortcutCaptionForeColor.Name = "aShortcutCaptionForeColor";
            this.aShortcutCaptionForeColor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.aShortcutCaptionForeColor.Size = new System.Drawing.Size(214, 20);
            this.aShortcutCaptionForeColor.StyleController = this.aMainLayout;
            this.aShortcutCaptionForeColor.TabIndex = 23;
            // 
            // aShortcutCaptionEnabled
            // 
            this.aShortcutCaptionEnabled.Location = new System.Drawing.Point(76, 150);
            this.aShortcutCaptionEnabled.Name = "aShortcutCaptionEnabled";
            this.aShortcutCaptionEnabled.Properties.Caption = "";
            this.aShortcutCaptionEnabled.Size = new System.Drawing.Size(23, 19);
            this.aShortcutCaptionEnabled.StyleController = this.aMainLayout;
            this.aShortcutCaptionEnabled.TabIndex = 22;
            this.aShortcutCaptionEnabled.CheckedChanged += new System.EventHandler(this.OnCheckedChanged);
            // 
            // aShortcutItemForeColor
            // 
            this.aShortcutItemForeColor.EditValue = System.Drawing.Color.Empty;
            this.aShortcutItemForeColor.Location = new System.Drawing.Point(164, 174);
            this.aShortcutItemForeColor.Name = "aShortcutItemForeColor";
            this.aShortcutItemForeColor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.aShortcutItemForeColor.Size = new System.Drawing.Size(214, 20);
            this.aShortcutItemForeColor.StyleController = this.aMainLayout;
            this.aShortcutItemForeColor.TabIndex = 10;
            // 
            // aShortcutItemEnabled
            // 
            this.aShortcutItemEnabled.Location = new System.Drawing.Point(76, 174);
            this.aShortcutItemEnabled.Name = "aShortcutItemEnabled";
            this.aShortcutItemEnabled.Properties.Caption = "";
            this.aShortcutItemEnabled.Size = new System.Drawing.Size(23, 19);
            this.aShortcutItemEnabled.StyleController = this.aMainLayout;
            this.aShortcutItemEnabled.TabIndex = 21;
            this.aShortcutItemEnabled.CheckedChanged += new System.EventHandler(this.OnCheckedChanged);
            // 
            // aGridColumnForeColor
            // 
            this.aGridColumnForeColor.EditValue = System.Drawing.Color.Empty;
            this.aGridColumnForeColor.Location = new System.Drawing.Point(240, 150);
            this.aGridColumnForeColor.Name = "aGridColumnForeColor";
            this.aGridColumnForeColor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.aGridColumnForeColor.Size = new System.Drawing.Size(138, 20);
            this.aGridColumnForeColor.StyleController = this.aMainLayout;
            this.aGridColumnForeColor.TabIndex = 20;
            // 
            // aGridColumnEnabled
            // 
            this.aGridColumnEnabled.Location = new System.Drawing.Point(76, 150);
            this.aGridColumnEnabled.Name = "aGridColumnEnabled";
            this.aGridColumnEnabled.Properties.Caption = "";
            this.aGridColumnEnabled.Size = new System.Drawing.Size(23, 19);
            this.aGridColumnEnabled.StyleController = this.aMainLayout;
            this.aGridColumnEnabled.TabIndex = 19;
            this.aGridColumnEnabled.CheckedChanged += new System.EventHandler(this.OnCheckedChanged);
            // 
            // aCardCaptionForeColor
            // 
            this.aCardCaptionForeColor.EditValue = System.Drawing.Color.Empty;
            this.aCardCaptionForeColor.Location = new System.Drawing.Point(212, 294);
            this.aCardCaptionForeColor.Name = "aCardCaptionForeColor";
            this.aCardCaptionForeColor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.aCardCaptionForeColor.Size = new System.Drawing.Size(166, 20);
            this.aCardCaptionForeColor.StyleController = this.aMainLayout;
            this.aCardCaptionForeColor.TabIndex = 18;
            // 
            // aCardCaptionEnabled
            // 
            this.aCardCaptionEnabled.Location = new System.Drawing.Point(76, 294);
            this.aCardCaptionEnabled.Name = "aCardCaptionEnabled";
            this.aCardCaptionEnabled.Properties.Caption = "";
            this.aCardCaptionEnabled.Size = new System.Drawing.Size(23, 19);
            this.aCardCaptionEnabled.StyleController = this.aMainLayout;
            this.aCardCaptionEnabled.TabIndex = 17;
            this.aCardCaptionEnabled.CheckedChanged += new System.EventHandler(this.OnCheckedChanged);
            // 
            // aCardDisabledEnabled
            // 
            this.aCardDisabledEnabled.Location = new System.Drawing.Point(76, 246);
            this.aCardDisabledEnabled.Name = "aCardDisabledEnabled";
            this.aCardDisabledEnabled.Properties.Caption = "";
            this.aCardDisabledEnabled.Size = new System.Drawing.Size(23, 19);
            this.aCardDisabledEnabled.StyleController = this.aMainLayout;
            this.aCardDisabledEnabled.TabIndex = 16;
            this.aCardDisabledEnabled.CheckedChanged += new System.EventHandler(this.OnCheckedChanged);
            // 
            // aCardDisabledBackColor
            // 
            this.aCardDisabledBackColor.EditValue = System.Drawing.Color.Empty;
            this.aCardDisabledBackColor.Location = new System.Drawing.Point(212, 270);
            this.aCardDisabledBackColor.Name = "aCardDisabledBackColor";
            this.aCardDisabledBackColor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.aCardDisabledBackColor.Size = new System.Drawing.Size(166, 20);
            this.aCardDisabledBackColor.StyleController = this.aMainLayout;
            this.aCardDisabledBackColor.TabIndex = 15;
            // 
            // aCardDisabledForeColor
            // 
            this.aCardDisabledForeColor.EditValue = System.Drawing.Color.Empty;
            this.aCardDisabledForeColor.Location = new System.Drawing.Point(212, 246);
            this.aCardDisabledForeColor.Name = "aCardDisabledForeColor";
            this.aCardDisabledForeColor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.aCardDisabledForeColor.Size = new System.Drawing.Size(166, 20);
            this.aCardDisabledForeColor.StyleController = this.aMainLayout;
            this.aCardDisabledForeColor.TabIndex = 14;
            // 
            // aCardFocusedBackColor
            // 
            this.aCardFocusedBackColor.EditValue = System.Drawing.Color.Empty;
            this.aCardFocusedBackColor.Location = new System.Drawing.Point(212, 222);
            this.aCardFocusedBackColor.Name = "aCardFocusedBackColor";
            this.aCardFocusedBackColor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.aCardFocusedBackColor.Size = new System.Drawing.Size(166, 20);
            this.aCardFocusedBackColor.StyleController = this.aMainLayout;
            this.aCardFocusedBackColor.TabIndex = 13;
            // 
            // aCardFocusedForeColor
            // 
            this.aCardFocusedForeColor.EditValue = System.Drawing.Color.Empty;
            this.aCardFocusedForeColor.Location = new System.Drawing.Point(212, 198);
            this.aCardFocusedForeColor.Name = "aCardFocusedForeColor";
            this.aCardFocusedForeColor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.aCardFocusedForeColor.Size = new System.Drawing.Size(166, 20);
            this.aCardFocusedForeColor.StyleController = this.aMainLayout;
            this.aCardFocusedForeColor.TabIndex = 12;
            // 
            // aCardFocusedEnabled
            // 
            this.aCardFocusedEnabled.Location = new System.Drawing.Point(76, 198);
            this.aCardFocusedEnabled.Name = "aCardFocusedEnabled";
            this.aCardFocusedEnabled.Properties.Caption = "";
            this.aCardFocusedEnabled.Size = new System.Drawing.Size(23, 19);
            this.aCardFocusedEnabled.StyleController = this.aMainLayout;
            this.aCardFocusedEnabled.TabIndex = 11;
            this.aCardFocusedEnabled.CheckedChanged += new System.EventHandler(this.OnCheckedChanged);
            // 
            // aCardDefaultBackColor
            // 
            this.aCardDefaultBackColor.EditValue = System.Drawing.Color.Empty;
            this.aCardDefaultBackColor.Location = new System.Drawing.Point(212, 174);
            this.aCardDefaultBackColor.Name = "aCardDefaultBackColor";
            this.aCardDefaultBackColor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.aCardDefaultBackColor.Size = new System.Drawing.Size(166, 20);
            this.aCardDefaultBackColor.StyleController = this.aMainLayout;
            this.aCardDefaultBackColor.TabIndex = 10;
            // 
            // aCardDefaultForeColor
            // 
            this.aCardDefaultForeColor.EditValue = System.Drawing.Color.Empty;
            this.aCardDefaultForeColor.Location = new System.Drawing.Point(212, 150);
            this.aCardDefaultForeColor.Name = "aCardDefaultForeColor";
            this.aCardDefaultForeColor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.aCardDefaultForeColor.Size = new System.Drawing.Size(166, 20);
            this.aCardDefaultForeColor.StyleController = this.aMainLayout;
            this.aCardDefaultForeColor.TabIndex = 9;
            // 
            // aCardDefaultEnabled
            // 
            this.aCardDefaultEnabled.Location = new System.Drawing.Point(76, 150);
            this.aCardDefaultEnabled.Name = "aCardDefaultEnabled";
            this.aCardDefaultEnabled.Properties.Caption = "";
            this.aCardDefaultEnabled.Size = new System.Drawing.Size(23, 19);
            this.aCardDefaultEnabled.StyleController = this.aMainLayout;
            this.aCardDefaultEnabled.TabIndex = 8;
            this.aCardDefaultEnabled.CheckedChanged += new System.EventHandler(this.OnCheckedChanged);
            // 
            // aDefaultFontSize
            // 
            this.aDefaultFontSize.EditValue = new decimal(new int[] {
            6,
            0,
            0,
            0});
            this.aDefaultFontSize.Location = new System.Drawing.Point(345, 90);
            this.aDefaultFontSize.Name = "aDefaultFontSize";
            this.aDefaultFontSize.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.aDefaultFontSize.Properties.MaxValue = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.aDefaultFontSize.Properties.MinValue = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.aDefaultFontSize.Size = new System.Drawing.Size(66, 20);
            this.aDefaultFontSize.StyleController = this.aMainLayout;
            this.aDefaultFontSize.TabIndex = 7;
            // 
            // aDefaultFont
            // 
            this.aDefaultFont.Location = new System.Drawing.Point(93, 90);
            this.aDefaultFont.Name = "aDefaultFont";
            this.aDefaultFont.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.aDefaultFont.Size = new System.Drawing.Size(222, 20);
            this.aDefaultFont.StyleController = this.aMainLayout;
            this.aDefaultFont.TabIndex = 6;
            // 
            // aIgnoreEditorFont
            // 
            this.aIgnoreEditorFont.Location = new System.Drawing.Point(64, 67);
            this.aIgnoreEditorFont.Name = "aIgnoreEditorFont";
            this.aIgnoreEditorFont.Properties.Caption = "Ignore Editor Font Settings";
            this.aIgnoreEditorFont.Size = new System.Drawing.Size(446, 19);
            this.aIgnoreEditorFont.StyleController = this.aMainLayout;
            this.aIgnoreEditorFont.TabIndex = 5;
            this.aIgnoreEditorFont.CheckedChanged += new System.EventHandler(this.OnCheckedChanged);
            // 
            // aCustomStyleEnabled
            // 
            this.aCustomStyleEnabled.Location = new System.Drawing.Point(12, 12);
            this.aCustomStyleEnabled.Name = "aCustomStyleEnabled";
            this.aCustomStyleEnabled.Properties.Caption = "Use Custom Style";
            this.aCustomStyleEnabled.Size = new System.Drawing.Size(510, 19);
            this.aCustomStyleEnabled.StyleController = this.aMainLayout;
            this.aCustomStyleEnabled.TabIndex = 4;
            this.aCustomStyleEnabled.CheckedChanged += new System.EventHandler(this.OnCheckedChanged);
            // 
            // aMainLayoutGroup
            // 
            this.aMainLayoutGroup.CustomizationFormText = "Home";
            this.aMainLayoutGroup.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.aMainLayoutGroup.GroupBordersVisible = false;
            this.aMainLayoutGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.aItemCustomStyleEnabled,
            this.aCustomStyleGroup,
            this.emptySpaceItem1,
            this.emptySpaceItem2});
            this.aMainLayoutGroup.Location = new System.Drawing.Point(0, 0);
            this.aMainLayoutGroup.Name = "aMainLayoutGroup";
            this.aMainLayoutGroup.Size = new System.Drawing.Size(534, 414);
            this.aMainLayoutGroup.Text = "Home";
            this.aMainLayoutGroup.TextVisible = false;
            // 
            // aItemCustomStyleEnabled
            // 
            this.aItemCustomStyleEnabled.Control = this.aCustomStyleEnabled;
            this.aItemCustomStyleEnabled.CustomizationFormText = "aItemCustomStyleEnabled";
            this.aItemCustomStyleEnabled.Location = new System.Drawing.Point(0, 0);
            this.aItemCustomStyleEnabled.Name = "aItemCustomStyleEnabled";
            this.aItemCustomStyleEnabled.Size = new System.Drawing.Size(514, 23);
            this.aItemCustomStyleEnabled.Text = "aItemCustomStyleEnabled";
            this.aItemCustomStyleEnabled.TextSize = new System.Drawing.Size(0, 0);
            this.aItemCustomStyleEnabled.TextToControlDistance = 0;
            this.aItemCustomStyleEnabled.TextVisible = false;
            // 
            // aCustomStyleGroup
            // 
            this.aCustomStyleGroup.CustomizationFormText = "Custom Style";
            this.aCustomStyleGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.aItemDefaultFont,
            this.aItemDefaultFontSize,
            this.emptySpaceItem3,
            this.aItemIgnoreEditorFont,
            this.aMainTabGroup});
            this.aCustomStyleGroup.Location = new System.Drawing.Point(40, 23);
            this.aCustomStyleGroup.Name = "aCustomStyleGroup";
            this.aCustomStyleGroup.Size = new System.Drawing.Size(474, 307);
            this.aCustomStyleGroup.Text = "Custom Style";
            // 
            // aItemDefaultFont
            // 
            this.aItemDefaultFont.Control = this.aDefaultFont;
            this.aItemDefaultFont.CustomizationFormText = "Default Font";
            this.aItemDefaultFont.Location = new System.Drawing.Point(0, 23);
            this.aItemDefaultFont.Name = "aItemDefaultFont";
            this.aItemDefaultFont.Size = new System.Drawing.Size(255, 25);
            this.aItemDefaultFont.Text = "Font";
            this.aItemDefaultFont.TextSize = new System.Drawing.Size(25, 14);
            // 
            // aItemDefaultFontSize
            // 
            this.aItemDefaultFontSize.Control = this.aDefaultFontSize;
            this.aItemDefaultFontSize.CustomizationFormText = "Size";
            this.aItemDefaultFontSize.Location = new System.Drawing.Point(255, 23);
            this.aItemDefaultFontSize.MaxSize = new System.Drawing.Size(96, 25);
            this.aItemDefaultFontSize.MinSize = new System.Drawing.Size(96, 25);
            this.aItemDefaultFontSize.Name = "aItemDefaultFontSize";
            this.aItemDefaultFontSize.Size = new System.Drawing.Size(96, 25);
            this.aItemDefaultFontSize.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.aItemDefaultFontSize.Text = "Size";
            this.aItemDefaultFontSize.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.aItemDefaultFontSize.TextSize = new System.Drawing.Size(21, 14);
            this.aItemDefaultFontSize.TextToControlDistance = 5;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new System.Drawing.Point(351, 23);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(99, 25);
            this.emptySpaceItem3.Text = "emptySpaceItem3";
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // aItemIgnoreEditorFont
            // 
            this.aItemIgnoreEditorFont.Control = this.aIgnoreEditorFont;
            this.aItemIgnoreEditorFont.CustomizationFormText = "aItemIgnoreEditorFont";
            this.aItemIgnoreEditorFont.Location = new System.Drawing.Point(0, 0);
            this.aItemIgnoreEditorFont.Name = "aItemIgnoreEditorFont";
            this.aItemIgnoreEditorFont.Size = new System.Drawing.Size(450, 23);
            this.aItemIgnoreEditorFont.Text = "aItemIgnoreEditorFont";
            this.aItemIgnoreEditorFont.TextSize = new System.Drawing.Size(0, 0);
            this.aItemIgnoreEditorFont.TextToControlDistance = 0;
            this.aItemIgnoreEditorFont.TextVisible = false;
            // 
            // aMainTabGroup
            // 
            this.aMainTabGroup.CustomizationFormText = "aMainTabGroup";
            this.aMainTabGroup.Location = new System.Drawing.Point(0, 48);
            this.aMainTabGroup.Name = "aMainTabGroup";
            this.aMainTabGroup.SelectedTabPage = this.aGridView;
            this.aMainTabGroup.SelectedTabPageIndex = 0;
            this.aMainTabGroup.Size = new System.Drawing.Size(450, 215);
            this.aMainTabGroup.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.aGridView,
            this.aCardGroup,
            this.aShortcutGroup});
            this.aMainTabGroup.Text = "aMainTabGroup";
            // 
            // aGridView
            // 
            this.aGridView.CustomizationFormText = "Grid View";
            this.aGridView.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.aItemGridColumnEnabled,
            this.aItemGridColumnForeColor,
            this.emptySpaceItem5,
            this.aItemGridRowEnabled,
            this.aItemGridRowForeColor,
            this.aItemGridFocusedRowEnabled,
            this.aItemGridFocusedRowBackEnabled,
            this.aItemGridFocusedRowForeColor,
            this.aItemGridFocusedRowBackColor});
            this.aGridView.Location = new System.Drawing.Point(0, 0);
            this.aGridView.Name = "aGridView";
            this.aGridView.Size = new System.Drawing.Size(426, 168);
            this.aGridView.Text = "Grid View";
            // 
            // aItemGridColumnEnabled
            // 
            this.aItemGridColumnEnabled.Control = this.aGridColumnEnabled;
            this.aItemGridColumnEnabled.CustomizationFormText = "aItemGridColumnEnabled";
            this.aItemGridColumnEnabled.Location = new System.Drawing.Point(0, 0);
            this.aItemGridColumnEnabled.Name = "aItemGridColumnEnabled";
            this.aItemGridColumnEnabled.Size = new System.Drawing.Size(27, 24);
            this.aItemGridColumnEnabled.Text = "aItemGridColumnEnabled";
            this.aItemGridColumnEnabled.TextSize = new System.Drawing.Size(0, 0);
            this.aItemGridColumnEnabled.TextToControlDistance = 0;
            this.aItemGridColumnEnabled.TextVisible = false;
            // 
            // aItemGridColumnForeColor
            // 
            this.aItemGridColumnForeColor.Control = this.aGridColumnForeColor;
            this.aItemGridColumnForeColor.CustomizationFormText = "Column Color";
            this.aItemGridColumnForeColor.Location = new System.Drawing.Point(27, 0);
            this.aItemGridColumnForeColor.Name = "aItemGridColumnForeColor";
            this.aItemGridColumnForeColor.Size = new System.Drawing.Size(279, 24);
            this.aItemGridColumnForeColor.Text = "Header Color";
            this.aItemGridColumnForeColor.TextSize = new System.Drawing.Size(133, 14);
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.CustomizationFormText = "emptySpaceItem5";
            this.emptySpaceItem5.Location = new System.Drawing.Point(306, 0);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(120, 168);
            this.emptySpaceItem5.Text = "emptySpaceItem5";
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // aItemGridRowEnabled
            // 
            this.aItemGridRowEnabled.Control = this.aGridRowEnabled;
            this.aItemGridRowEnabled.CustomizationFormText = "aItemGridRowEnabled";
            this.aItemGridRowEnabled.Location = new System.Drawing.Point(0, 24);
            this.aItemGridRowEnabled.Name = "aItemGridRowEnabled";
            this.aItemGridRowEnabled.Size = new System.Drawing.Size(27, 23);
            this.aItemGridRowEnabled.Text = "aItemGridRowEnabled";
            this.aItemGridRowEnabled.TextSize = new System.Drawing.Size(0, 0);
            this.aItemGridRowEnabled.TextToControlDistance = 0;
            this.aItemGridRowEnabled.TextVisible = false;
            // 
            // aItemGridRowForeColor
            // 
            this.aItemGridRowForeColor.Control = this.aGridRowForeColor;
            this.aItemGridRowForeColor.CustomizationFormText = "Row Color";
            this.aItemGridRowForeColor.Location = new System.Drawing.Point(27, 24);
            this.aItemGridRowForeColor.Name = "aItemGridRowForeColor";
            this.aItemGridRowForeColor.Size = new System.Drawing.Size(279, 24);
            this.aItemGridRowForeColor.Text = "Row Color";
            this.aItemGridRowForeColor.TextSize = new System.Drawing.Size(133, 14);
            // 
            // aItemGridFocusedRowEnabled
            // 
            this.aItemGridFocusedRowEnabled.Control = this.aGridFocusedRowEnabled;
            this.aItemGridFocusedRowEnabled.CustomizationFormText = "aItemGridFocusedRowEnabled";
            this.aItemGridFocusedRowEnabled.Location = new System.Drawing.Point(0, 47);
            this.aItemGridFocusedRowEnabled.Name = "aItemGridFocusedRowEnabled";
            this.aItemGridFocusedRowEnabled.Size = new System.Drawing.Size(27, 23);
            this.aItemGridFocusedRowEnabled.Text = "aItemGridFocusedRowEnabled";
            this.aItemGridFocusedRowEnabled.TextSize = new System.Drawing.Size(0, 0);
            this.aItemGridFocusedRowEnabled.TextToControlDistance = 0;
            this.aItemGridFocusedRowEnabled.TextVisible = false;
            // 
            // aItemGridFocusedRowBackEnabled
            // 
            this.aItemGridFocusedRowBackEnabled.Control = this.aGridFocusedRowBackEnabled;
            this.aItemGridFocusedRowBackEnabled.CustomizationFormText = "aItemGridFocusedColumnEnabled";
            this.aItemGridFocusedRowBackEnabled.Location = new System.Drawing.Point(0, 70);
            this.aItemGridFocusedRowBackEnabled.Name = "aItemGridFocusedRowBackEnabled";
            this.aItemGridFocusedRowBackEnabled.Size = new System.Drawing.Size(27, 98);
            this.aItemGridFocusedRowBackEnabled.Text = "aItemGridFocusedRowBackEnabled";
            this.aItemGridFocusedRowBackEnabled.TextSize = new System.Drawing.Size(0, 0);
            this.aItemGridFocusedRowBackEnabled.TextToControlDistance = 0;
            this.aItemGridFocusedRowBackEnabled.TextVisible = false;
            // 
            // aItemGridFocusedRowForeColor
            // 
            this.aItemGridFocusedRowForeColor.Control = this.aGridFocusedRowForeColor;
            this.aItemGridFocusedRowForeColor.CustomizationFormText = "Focused Row Color";
            this.aItemGridFocusedRowForeColor.Location = new System.Drawing.Point(27, 48);
            this.aItemGridFocusedRowForeColor.Name = "aItemGridFocusedRowForeColor";
            this.aItemGridFocusedRowForeColor.Size = new System.Drawing.Size(279, 24);
            this.aItemGridFocusedRowForeColor.Text = "Focused Row Color";
            this.aItemGridFocusedRowForeColor.TextSize = new System.Drawing.Size(133, 14);
            // 
            // aItemGridFocusedRowBackColor
            // 
            this.aItemGridFocusedRowBackColor.Control = this.aGridFocusedRowBackColor;
            this.aItemGridFocusedRowBackColor.CustomizationFormText = "Focused Column Color";
            this.aItemGridFocusedRowBackColor.Location = new System.Drawing.Point(27, 72);
            this.aItemGridFocusedRowBackColor.Name = "aItemGridFocusedRowBackColor";
            this.aItemGridFocusedRowBackColor.Size = new System.Drawing.Size(279, 96);
            this.aItemGridFocusedRowBackColor.Text = "Focused Row Back Color";
            this.aItemGridFocusedRowBackColor.TextSize = new System.Drawing.Size(133, 14);
            // 
            // aCardGroup
            // 
            this.aCardGroup.CustomizationFormText = "Card View";
            this.aCardGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.aItemCardDefaultEnabled,
            this.aItemCardDefaultForeColor,
            this.aItemCardDefaultBackColor,
            this.aItemCardFocusedEnabled,
            this.aItemCardFocusedForeColor,
            this.aItemCardFocusedBackColor,
            this.aItemCardDisabledEnabled,
            this.aItemCardDisabledForeColor,
            this.aItemCardDisabledBackColor,
            this.aItemCardCaptionEnabled,
            this.aItemCardCaptionForeColor,
            this.emptySpaceItem4});
            this.aCardGroup.Location = new System.Drawing.Point(0, 0);
            this.aCardGroup.Name = "aCardGroup";
            this.aCardGroup.Size = new System.Drawing.Size(426, 168);
            this.aCardGroup.Text = "Card View";
            // 
            // aItemCardDefaultEnabled
            // 
            this.aItemCardDefaultEnabled.Control = this.aCardDefaultEnabled;
            this.aItemCardDefaultEnabled.CustomizationFormText = "aItemCardDefaultEnabled";
            this.aItemCardDefaultEnabled.Location = new System.Drawing.Point(0, 0);
            this.aItemCardDefaultEnabled.Name = "aItemCardDefaultEnabled";
            this.aItemCardDefaultEnabled.Size = new System.Drawing.Size(27, 48);
            this.aItemCardDefaultEnabled.Text = "aItemCardDefaultEnabled";
            this.aItemCardDefaultEnabled.TextSize = new System.Drawing.Size(0, 0);
            this.aItemCardDefaultEnabled.TextToControlDistance = 0;
            this.aItemCardDefaultEnabled.TextVisible = false;
            // 
            // aItemCardDefaultForeColor
            // 
            this.aItemCardDefaultForeColor.Control = this.aCardDefaultForeColor;
            this.aItemCardDefaultForeColor.CustomizationFormText = "Default Color";
            this.aItemCardDefaultForeColor.Location = new System.Drawing.Point(27, 0);
            this.aItemCardDefaultForeColor.Name = "aItemCardDefaultForeColor";
            this.aItemCardDefaultForeColor.Size = new System.Drawing.Size(279, 24);
            this.aItemCardDefaultForeColor.Text = "Default Color";
            this.aItemCardDefaultForeColor.TextSize = new System.Drawing.Size(105, 14);
            // 
            // aItemCardDefaultBackColor
            // 
            this.aItemCardDefaultBackColor.Control = this.aCardDefaultBackColor;
            this.aItemCardDefaultBackColor.CustomizationFormText = "Default Back Color";
            this.aItemCardDefaultBackColor.Location = new System.Drawing.Point(27, 24);
            this.aItemCardDefaultBackColor.Name = "aItemCardDefaultBackColor";
            this.aItemCardDefaultBackColor.Size = new System.Drawing.Size(279, 24);
            this.aItemCardDefaultBackColor.Text = "Default Back Color";
            this.aItemCardDefaultBackColor.TextSize = new System.Drawing.Size(105, 14);
            // 
            // aItemCardFocusedEnabled
            // 
            this.aItemCardFocusedEnabled.Control = this.aCardFocusedEnabled;
            this.aItemCardFocusedEnabled.CustomizationFormText = "aItemCardFocusedEnabled";
            this.aItemCardFocusedEnabled.Location = new System.Drawing.Point(0, 48);
            this.aItemCardFocusedEnabled.Name = "aItemCardFocusedEnabled";
            this.aItemCardFocusedEnabled.Size = new System.Drawing.Size(27, 48);
            this.aItemCardFocusedEnabled.Text = "aItemCardFocusedEnabled";
            this.aItemCardFocusedEnabled.TextSize = new System.Drawing.Size(0, 0);
            this.aItemCardFocusedEnabled.TextToControlDistance = 0;
            this.aItemCardFocusedEnabled.TextVisible = false;
            // 
            // aItemCardFocusedForeColor
            // 
            this.aItemCardFocusedForeColor.Control = this.aCardFocusedForeColor;
            this.aItemCardFocusedForeColor.CustomizationFormText = "Focused Color";
            this.aItemCardFocusedForeColor.Location = new System.Drawing.Point(27, 48);
            this.aItemCardFocusedForeColor.Name = "aItemCardFocusedForeColor";
            this.aItemCardFocusedForeColor.Size = new System.Drawing.Size(279, 24);
            this.aItemCardFocusedForeColor.Text = "Focused Color";
            this.aItemCardFocusedForeColor.TextSize = new System.Drawing.Size(105, 14);
            // 
            // aItemCardFocusedBackColor
            // 
            this.aItemCardFocusedBackColor.Control = this.aCardFocusedBackColor;
            this.aItemCardFocusedBackColor.CustomizationFormText = "Focused Back Color";
            this.aItemCardFocusedBackColor.Location = new System.Drawing.Point(27, 72);
            this.aItemCardFocusedBackColor.Name = "aItemCardFocusedBackColor";
            this.aItemCardFocusedBackColor.Size = new System.Drawing.Size(279, 24);
            this.aItemCardFocusedBackColor.Text = "Focused Back Color";
            this.aItemCardFocusedBackColor.TextSize = new System.Drawing.Size(105, 14);
            // 
            // aItemCardDisabledEnabled
            // 
            this.aItemCardDisabledEnabled.Control = this.aCardDisabledEnabled;
            this.aItemCardDisabledEnabled.CustomizationFormText = "aItemCardDisabledEnabled";
            this.aItemCardDisabledEnabled.Location = new System.Drawing.Point(0, 96);
            this.aItemCardDisabledEnabled.Name = "aItemCardDisabledEnabled";
            this.aItemCardDisabledEnabled.Size = new System.Drawing.Size(27, 48);
            this.aItemCardDisabledEnabled.Text = "aItemCardDisabledEnabled";
            this.aItemCardDisabledEnabled.TextSize = new System.Drawing.Size(0, 0);
            this.aItemCardDisabledEnabled.TextToControlDistance = 0;
            this.aItemCardDisabledEnabled.TextVisible = false;
            // 
            // aItemCardDisabledForeColor
            // 
            this.aItemCardDisabledForeColor.Control = this.aCardDisabledForeColor;
            this.aItemCardDisabledForeColor.CustomizationFormText = "Disabled Color";
            this.aItemCardDisabledForeColor.Location = new System.Drawing.Point(27, 96);
            this.aItemCardDisabledForeColor.Name = "aItemCardDisabledForeColor";
            this.aItemCardDisabledForeColor.Size = new System.Drawing.Size(279, 24);
            this.aItemCardDisabledForeColor.Text = "Disabled Color";
            this.aItemCardDisabledForeColor.TextSize = new System.Drawing.Size(105, 14);
            // 
            // aItemCardDisabledBackColor
            // 
            this.aItemCardDisabledBackColor.Control = this.aCardDisabledBackColor;
            this.aItemCardDisabledBackColor.CustomizationFormText = "Disabled Back Color";
            this.aItemCardDisabledBackColor.Location = new System.Drawing.Point(27, 120);
            this.aItemCardDisabledBackColor.Name = "aItemCardDisabledBackColor";
            this.aItemCardDisabledBackColor.Size = new System.Drawing.Size(279, 24);
            this.aItemCardDisabledBackColor.Text = "Disabled Back Color";
            this.aItemCardDisabledBackColor.TextSize = new System.Drawing.Size(105, 14);
            // 
            // aItemCardCaptionEnabled
            // 
            this.aItemCardCaptionEnabled.Control = this.aCardCaptionEnabled;
            this.aItemCardCaptionEnabled.CustomizationFormText = "aItemCardCaptionEnabled";
            this.aItemCardCaptionEnabled.Location = new System.Drawing.Point(0, 144);
            this.aItemCardCaptionEnabled.Name = "aItemCardCaptionEnabled";
            this.aItemCardCaptionEnabled.Size = new System.Drawing.Size(27, 24);
            this.aItemCardCaptionEnabled.Text = "aItemCardCaptionEnabled";
            this.aItemCardCaptionEnabled.TextSize = new System.Drawing.Size(0, 0);
            this.aItemCardCaptionEnabled.TextToControlDistance = 0;
            this.aItemCardCaptionEnabled.TextVisible = false;
            // 
            // aItemCardCaptionForeColor
            // 
            this.aItemCardCaptionForeColor.Control = this.aCardCaptionForeColor;
            this.aItemCardCaptionForeColor.CustomizationFormText = "Caption Color";
            this.aItemCardCaptionForeColor.Location = new System.Drawing.Point(27, 144);
            this.aItemCardCaptionForeColor.Name = "aItemCardCaptionForeColor";
            this.aItemCardCaptionForeColor.Size = new System.Drawing.Size(279, 24);
            this.aItemCardCaptionForeColor.Text = "Caption Color";
            this.aItemCardCaptionForeColor.TextSize = new System.Drawing.Size(105, 14);
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.CustomizationFormText = "emptySpaceItem4";
            this.emptySpaceItem4.Location = new System.Drawing.Point(306, 0);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(120, 168);
            this.emptySpaceItem4.Text = "emptySpaceItem4";
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // aShortcutGroup
            // 
            this.aShortcutGroup.CustomizationFormText = "Shortcut Panel";
            this.aShortcutGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.aItemShortcutItemEnabled,
            this.aItemShortcutItemForeColor,
            this.aItemShortcutCaptionEnabled,
            this.aItemShortcutCaptionForeColor,
            this.emptySpaceItem6});
            this.aShortcutGroup.Location = new System.Drawing.Point(0, 0);
            this.aShortcutGroup.Name = "aShortcutGroup";
            this.aShortcutGroup.Size = new System.Drawing.Size(426, 168);
            this.aShortcutGroup.Text = "Shortcut Panel";
            this.aShortcutGroup.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // aItemShortcutItemEnabled
            // 
            this.aItemShortcutItemEnabled.Control = this.aShortcutItemEnabled;
            this.aItemShortcutItemEnabled.CustomizationFormText = "aItemShortcutItemEnabled";
            this.aItemShortcutItemEnabled.Location = new System.Drawing.Point(0, 24);
            this.aItemShortcutItemEnabled.Name = "aItemShortcutItemEnabled";
            this.aItemShortcutItemEnabled.Size = new System.Drawing.Size(27, 144);
            this.aItemShortcutItemEnabled.Text = "aItemShortcutItemEnabled";
            this.aItemShortcutItemEnabled.TextSize = new System.Drawing.Size(0, 0);
            this.aItemShortcutItemEnabled.TextToControlDistance = 0;
            this.aItemShortcutItemEnabled.TextVisible = false;
            // 
            // aItemShortcutItemForeColor
            // 
            this.aItemShortcutItemForeColor.Control = this.aShortcutItemForeColor;
            this.aItemShortcutItemForeColor.CustomizationFormText = "Item Color";
            this.aItemShortcutItemForeColor.Location = new System.Drawing.Point(27, 24);
            this.aItemShortcutItemForeColor.Name = "aItemShortcutItemForeColor";
            this.aItemShortcutItemForeColor.Size = new System.Drawing.Size(279, 144);
            this.aItemShortcutItemForeColor.Text = "Item Color";
            this.aItemShortcutItemForeColor.TextSize = new System.Drawing.Size(57, 14);
            // 
            // aItemShortcutCaptionEnabled
            // 
            this.aItemShortcutCaptionEnabled.Control = this.aShortcutCaptionEnabled;
            this.aItemShortcutCaptionEnabled.CustomizationFormText = "aItemShortcutCaptionEnabled";
            this.aItemShortcutCaptionEnabled.Location = new System.Drawing.Point(0, 0);
            this.aItemShortcutCaptionEnabled.Name = "aItemShortcutCaptionEnabled";
            this.aItemShortcutCaptionEnabled.Size = new System.Drawing.Size(27, 24);
            this.aItemShortcutCaptionEnabled.Text = "aItemShortcutCaptionEnabled";
            this.aItemShortcutCaptionEnabled.TextSize = new System.Drawing.Size(0, 0);
            this.aItemShortcutCaptionEnabled.TextToControlDistance = 0;
            this.aItemShortcutCaptionEnabled.TextVisible = false;
            // 
            // aItemShortcutCaptionForeColor
            // 
            this.aItemShortcutCaptionForeColor.Control = this.aShortcutCaptionForeColor;
            this.aItemShortcutCaptionForeColor.CustomizationFormText = "Caption Color";
            this.aItemShortcutCaptionForeColor.Location = new System.Drawing.Point(27, 0);
            this.aItemShortcutCaptionForeColor.Name = "aItemShortcutCaptionForeColor";
            this.aItemShortcutCaptionForeColor.Size = new System.Drawing.Size(279, 24);
            this.aItemShortcutCaptionForeColor.Text = "Title Color";
            this.aItemShortcutCaptionForeColor.TextSize = new System.Drawing.Size(57, 14);
            // 
            // emptySpaceItem6
            // 
            this.emptySpaceItem6.AllowHotTrack = false;
            this.emptySpaceItem6.CustomizationFormText = "emptySpaceItem6";
            this.emptySpaceItem6.Location = new System.Drawing.Point(306, 0);
            this.emptySpaceItem6.Name = "emptySpaceItem6";
            this.emptySpaceItem6.Size = new System.Drawing.Size(120, 168);
            this.emptySpaceItem6.Text = "emptySpaceItem6";
            this.emptySpaceItem6.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 23);
            this.emptySpaceItem1.MaxSize = new System.Drawing.Size(40, 0);
            this.emptySpaceItem1.MinSize = new System.Drawing.Size(40, 10);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(40, 307);
            this.emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 330);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(514, 64);
            this.emptySpaceItem2.Text = "emptySpaceItem2";
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // GlobalStyleOptions
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Caption = "Style";
            this.Controls.Add(this.aMainLayout);
            this.Name = "GlobalStyleOptions";
            this.Size = new System.Drawing.Size(534, 414);
            ((System.ComponentModel.ISupportInitialize)(this.aMainLayout)).EndInit();
            this.aMainLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.aGridFocusedRowBackColor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aGridFocusedRowForeColor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aGridFocusedRowBackEnabled.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aGridFocusedRowEnabled.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aGridRowForeColor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aGridRowEnabled.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aShortcutCaptionForeColor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aShortcutCaptionEnabled.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aShortcutItemForeColor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aShortcutItemEnabled.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aGridColumnForeColor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aGridColumnEnabled.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aCardCaptionForeColor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aCardCaptionEnabled.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aCardDisabledEnabled.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aCardDisabledBackColor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aCardDisabledForeColor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aCardFocusedBackColor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aCardFocusedForeColor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aCardFocusedEnabled.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aCardDefaultBackColor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aCardDefaultForeColor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aCardDefaultEnabled.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aDefaultFontSize.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aDefaultFont.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aIgnoreEditorFont.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aCustomStyleEnabled.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aMainLayoutGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemCustomStyleEnabled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aCustomStyleGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemDefaultFont)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemDefaultFontSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemIgnoreEditorFont)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aMainTabGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemGridColumnEnabled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemGridColumnForeColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemGridRowEnabled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemGridRowForeColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemGridFocusedRowEnabled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemGridFocusedRowBackEnabled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemGridFocusedRowForeColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemGridFocusedRowBackColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aCardGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemCardDefaultEnabled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemCardDefaultForeColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemCardDefaultBackColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemCardFocusedEnabled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemCardFocusedForeColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemCardFocusedBackColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemCardDisabledEnabled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemCardDisabledForeColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemCardDisabledBackColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemCardCaptionEnabled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemCardCaptionForeColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aShortcutGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemShortcutItemEnabled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemShortcutItemForeColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemShortcutCaptionEnabled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemShortcutCaptionForeColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// This stays null unless non-control components are added, which is why Dispose tests it
        /// first.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// This is the root LayoutControl that holds every editor and serves as their
        /// StyleController. It is docked to fill the page, with its customization menu turned off.
        /// </summary>
        private EvlaVia.BookWindows.DevControl.LayoutControl aMainLayout;
        private DevExpress.XtraLayout.LayoutControlGroup aMainLayoutGroup;
        /// <summary>
        /// This is the master checkbox. Every other editor's Enabled state depends on it through
        /// RefreshLayout.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit aCustomStyleEnabled;
        private DevExpress.XtraLayout.LayoutControlItem aItemCustomStyleEnabled;
        private DevExpress.XtraEditors.CheckEdit aIgnoreEditorFont;
        private DevExpress.XtraLayout.LayoutControlGroup aCustomStyleGroup;
        private DevExpress.XtraLayout.LayoutControlItem aItemIgnoreEditorFont;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraEditors.FontEdit aDefaultFont;
        private DevExpress.XtraLayout.LayoutControlItem aItemDefaultFont;
        /// <summary>
        /// Its range is 5 to 50. Values from Init and values typed by the user must both fall
        /// inside it.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit aDefaultFontSize;
        private DevExpress.XtraLayout.LayoutControlItem aItemDefaultFontSize;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraEditors.ColorEdit aCardDefaultForeColor;
        private DevExpress.XtraEditors.CheckEdit aCardDefaultEnabled;
        private DevExpress.XtraLayout.TabbedControlGroup aMainTabGroup;
        private DevExpress.XtraLayout.LayoutControlGroup aCardGroup;
        private DevExpress.XtraLayout.LayoutControlItem aItemCardDefaultEnabled;
        private DevExpress.XtraLayout.LayoutControlItem aItemCardDefaultForeColor;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        /// <summary>
        /// Despite its name, this is a LayoutControlGroup used as the first tab page, and it holds
        /// the four grid colour rows.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlGroup aGridView;
        private DevExpress.XtraEditors.ColorEdit aCardDefaultBackColor;
        private DevExpress.XtraLayout.LayoutControlItem aItemCardDefaultBackColor;
        private DevExpress.XtraEditors.ColorEdit aCardFocusedBackColor;
        private DevExpress.XtraEditors.ColorEdit aCardFocusedForeColor;
        private DevExpress.XtraEditors.CheckEdit aCardFocusedEnabled;
        private DevExpress.XtraLayout.LayoutControlItem aItemCardFocusedEnabled;
        private DevExpress.XtraLayout.LayoutControlItem aItemCardFocusedForeColor;
        private DevExpress.XtraLayout.LayoutControlItem aItemCardFocusedBackColor;
        private DevExpress.XtraEditors.ColorEdit aCardDisabledBackColor;
        private DevExpress.XtraEditors.ColorEdit aCardDisabledForeColor;
        private DevExpress.XtraLayout.LayoutControlItem aItemCardDisabledForeColor;
        private DevExpress.XtraLayout.LayoutControlItem aItemCardDisabledBackColor;
        private DevExpress.XtraEditors.CheckEdit aCardDisabledEnabled;
        private DevExpress.XtraLayout.LayoutControlItem aItemCardDisabledEnabled;
        private DevExpress.XtraEditors.ColorEdit aCardCaptionForeColor;
        private DevExpress.XtraEditors.CheckEdit aCardCaptionEnabled;
        private DevExpress.XtraLayout.LayoutControlItem aItemCardCaptionEnabled;
        private DevExpress.XtraLayout.LayoutControlItem aItemCardCaptionForeColor;
        private DevExpress.XtraEditors.ColorEdit aGridColumnForeColor;
        private DevExpress.XtraEditors.CheckEdit aGridColumnEnabled;
        private DevExpress.XtraLayout.LayoutControlItem aItemGridColumnEnabled;
        private DevExpress.XtraLayout.LayoutControlItem aItemGridColumnForeColor;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraEditors.ColorEdit aShortcutCaptionForeColor;
        private DevExpress.XtraEditors.CheckEdit aShortcutCaptionEnabled;
        private DevExpress.XtraEditors.ColorEdit aShortcutItemForeColor;
        private DevExpress.XtraEditors.CheckEdit aShortcutItemEnabled;
        /// <summary>
        /// This third tab page is declared with LayoutVisibility.Never, so its editors exist and
        /// are saved but are never displayed.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlGroup aShortcutGroup;
        private DevExpress.XtraLayout.LayoutControlItem aItemShortcutItemEnabled;
        private DevExpress.XtraLayout.LayoutControlItem aItemShortcutItemForeColor;
        private DevExpress.XtraLayout.LayoutControlItem aItemShortcutCaptionEnabled;
        private DevExpress.XtraLayout.LayoutControlItem aItemShortcutCaptionForeColor;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraEditors.ColorEdit aGridRowForeColor;
        private DevExpress.XtraEditors.CheckEdit aGridRowEnabled;
        private DevExpress.XtraLayout.LayoutControlItem aItemGridRowEnabled;
        private DevExpress.XtraLayout.LayoutControlItem aItemGridRowForeColor;
        private DevExpress.XtraEditors.ColorEdit aGridFocusedRowBackColor;
        private DevExpress.XtraEditors.ColorEdit aGridFocusedRowForeColor;
        /// <summary>
        /// aGridFocusedRowBackEnabled gates aGridFocusedRowBackColor, and aGridFocusedRowEnabled
        /// gates aGridFocusedRowForeColor. The checkbox names differ from the editor names in how
        /// they mark Fore.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit aGridFocusedRowBackEnabled;
        private DevExpress.XtraEditors.CheckEdit aGridFocusedRowEnabled;
        private DevExpress.XtraLayout.LayoutControlItem aItemGridFocusedRowEnabled;
        private DevExpress.XtraLayout.LayoutControlItem aItemGridFocusedRowBackEnabled;
        private DevExpress.XtraLayout.LayoutControlItem aItemGridFocusedRowForeColor;
        private DevExpress.XtraLayout.LayoutControlItem aItemGridFocusedRowBackColor;
    }
}
