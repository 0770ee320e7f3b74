/*
 * Edits a field's auto-increment settings: a check box for the enabled flag and two text editors
 * for the default and reset patterns. It also defines FieldChangingArgs, which carries old and new
 * values and a Cancel flag. LoadFieldObject copies a field's values into the editors while
 * _Loading is set, so the editors' change handlers do not write them back. After loading, any
 * change to the check box or either pattern editor copies all three values into the field's
 * AutoIncrement and raises FieldChanged. The check box also enables or disables the two pattern
 * editors through RefreshLayout, whether or not loading is in progress.
 */
namespace EvlaVia.BookWindows.Book
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using EvlaVia.BookCore.Book;
    using EvlaVia.BookWindows.Base;

    /// <summary>
    /// Custom 필드 생성시 Auto Increment설정을 하는 Page
    /// </summary>
    public class FieldAutoIncrementPage : BaseThreadUserControl, IFieldPage
    {
        #region Private Static Fields

        /// <summary>
        /// Field Object Changed event handler
        /// </summary>
        private static EventHandler sFieldChangedHandler;

        /// <summary>
        /// FieldObject Changing event handler
        /// </summary>
        private static EventHandler<FieldChangingArgs> sFieldChangingHandler;

        #endregion

        #region Private Variables

        /// <summary>
        /// 현재 Page가 참조중인 FieldObject. 기본적으로 null이 아닌경우만Validation을 수행한다.
        /// </summary>
        private FieldObject _FieldObject = null;

        /// <summary>
        /// 로딩여부 설정값
        /// </summary>
        private bool _Loading = false;

        #endregion

        #region Private Fields

        /// <summary>
        /// Field Object Changed event
        /// </summary>
        private EventHandler _FieldChangedHandler = delegate { };

        /// <summary>
        /// FieldObject Changing event
        /// </summary>
        private EventHandler<FieldChangingArgs> _FieldChangingHandler = delegate { };

        /// <summary>
        /// Required designer variable.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the FieldAutoIncrementPage class.
        /// </summary>
        public FieldAutoIncrementPage()
        {
            InitializeComponent();
            // Init must come after InitializeComponent because it touches the editors that
            // InitializeComponent creates.
            this.Init();
        }

        /// <summary>
        /// 컨트롤의 초기 상태를 설정한다.
        /// </summary>
        private void Init()
        {
            _Loading = true;
            // The check box starts unchecked, so this disables both pattern editors until a string
            // field with auto-increment is loaded.
            RefreshLayout();

            // 버튼 감추기
            this.aIncrementPattern.Properties.Buttons[0].Visible = false;
            // Index 0 exists because InitializeComponent adds exactly one button to each
            // ButtonEdit; hiding it leaves each editor as a plain text box.
            this.aResetPattern.Properties.Buttons[0].Visible = false;
            _Loading = false;
        }
        #endregion

        #region Event Handling

        /// <summary>
        /// FieldObject가 변경되었을때 발생하는 이벤트
        /// </summary>
        [Category("GENERAL")]
        public event EventHandler FieldChanged
        {
            // Subscribes with a compare-and-swap loop instead of a lock: it combines onto a
            // snapshot and stores the result only if the field still holds that snapshot.
            add
            {
                EventHandler original;
                EventHandler current = this._FieldChangedHandler;

                do
                {
                    original = current;
                    // If another thread subscribes between the read and the swap, CompareExchange
                    // returns that newer delegate, which differs from original, so the loop
                    // retries on it and neither subscriber is lost.
                    current = System.Threading.Interlocked.CompareExchange(ref this._FieldChangedHandler, (EventHandler)Delegate.Combine(original, value), original);
                }
                while (current != original);
            }
            remove
            {
                EventHandler original;
                EventHandler current = this._FieldChangedHandler;

                do
                {
                    original = current;
                    // The field starts as an empty delegate that outside code cannot remove, so
                    // removal never leaves it null, and OnValueChanged invokes it without a null
                    // check.
                    current = System.Threading.Interlocked.CompareExchange(ref this._FieldChangedHandler, (EventHandler)Delegate.Remove(original, value), original);
                }
                while (current != original);
            }
        }

        /// <summary>
        /// FieldObject가 변경되기 전에 발생하는 이벤트
        /// </summary>
        [Category("GENERAL")]
        public event EventHandler<FieldChangingArgs> FieldChanging
        {
            add
            {
                EventHandler<FieldChangingArgs> original;
                EventHandler<FieldChangingArgs> current = this._FieldChangingHandler;

                do
                {
                    original = current;
                    // Same compare-and-swap subscription as FieldChanged, applied to the
                    // FieldChanging handler field.
                    current = System.Threading.Interlocked.CompareExchange(ref this._FieldChangingHandler, (EventHandler<FieldChangingArgs>)Delegate.Combine(original, value), original);
                }
                while (current != original);
            }
            remove
            {
                EventHandler<FieldChangingArgs> original;
                EventHandler<FieldChangingArgs> current = this._FieldChangingHandler;

                do
                {
                    original = current;
                    current = System.Threading.Interlocked.CompareExchange(ref this._FieldChangingHandler, (EventHandler<FieldChangingArgs>)Delegate.Remove(original, value), original);
                }
                while (current != original);
            }
        }
        #endregion

        #region Public Method

        /// <summary>
        /// FieldObject를 인자로 받아 Design을 갱신한다.
        /// </summary>
        /// <param name="pFieldObject">FieldObject</param>
        public void LoadFieldObject(FieldObject pFieldObject)
        {
            // 설정한 FieldObject에 대한 정보를 보관한다.
            _FieldObject = pFieldObject;

            // Setting Checked or Text below raises the editors' change events. Without this flag,
            // setting Checked first would run OnValueChanged while the pattern editors still held
            // the previous field's text, and that text would be copied into the new field.
            _Loading = true;

            // _FieldObject has already been set, even to null, so the handlers' null guard blocks
            // later edits when no field is loaded.
            if (pFieldObject == null)
            {
                // 선택한 대상이 없는 경우 기능을 비활성화 한다.
                aUseAutoIncrement.Enabled = false;
                // If the box was checked, its CheckedChanged still runs RefreshLayout during
                // loading and disables the pattern editors.
                aUseAutoIncrement.Checked = false;
                aIncrementPattern.Text = "";
                aResetPattern.Text = "";
            }
            else if (pFieldObject.BaseType != FieldBaseType.String)
            {
                // 사용자 정의 필드가 아닌 경우 기능을 비활성화한다.
                aUseAutoIncrement.Enabled = false;
                // Non-string fields are kept in _FieldObject but shown disabled and cleared, and
                // the field's own values are left untouched.
                aUseAutoIncrement.Checked = false;
                aIncrementPattern.Text = "";
                aResetPattern.Text = "";
            }
            else
            {
                // 선택한 Field Object로 Design을 갱신해준다.
                aUseAutoIncrement.Enabled = true;
                // Checked is set before the texts so that RefreshLayout, run from CheckedChanged,
                // enables or disables the editors to match the field.
                aUseAutoIncrement.Checked = pFieldObject.AutoIncrement.Enabled;
                aIncrementPattern.Text = pFieldObject.AutoIncrement.DefaultPattern;
                aResetPattern.Text = pFieldObject.AutoIncrement.ResetPattern;
            }

            // Cleared last, so from here on editor changes write back to the field.
            _Loading = false;
        }

        /// <summary>
        /// 로딩된 데이타를 새로 고침 합니다.
        /// </summary>
        public void ReloadFieldObject()
        {
            // Reapplies the stored field, including null, using the same rules and the same
            // _Loading guard as the first load.
            LoadFieldObject(_FieldObject);
        }
        #endregion

        #region Private Method

        private void aUseAutoIncrement_CheckedChanged(object sender, EventArgs e)
        {
            // This runs ahead of the guard, so the editors' enabled state follows the check box
            // even while loading or with no field.
            RefreshLayout();

            // Ignores changes made by LoadFieldObject and any change made when no field is loaded.
            if (_Loading || _FieldObject == null) return;
            OnValueChanged();
        }

        /// <summary>
        /// 패턴 값이 변경되었을때 FieldObject에 반영합니다.
        /// </summary>
        private void OnEditValueChanged(object sender, EventArgs e)
        {
            // Shared by both pattern editors, so either one changing writes all settings.
            if (_Loading || _FieldObject == null) return;
            OnValueChanged();
        }

        /// <summary>
        /// Writes all three values whichever control changed. For example, typing in the default
        /// pattern also rewrites ResetPattern from its editor, which still holds the loaded value.
        /// </summary>
        private void OnValueChanged()
        {
            _FieldObject.AutoIncrement.Enabled = aUseAutoIncrement.Checked;
            _FieldObject.AutoIncrement.DefaultPattern = aIncrementPattern.Text;
            _FieldObject.AutoIncrement.ResetPattern = aResetPattern.Text;
            // Raised only after the field has been updated, so handlers read the new values, with
            // this page as sender.
            this._FieldChangedHandler(this, new EventArgs());
            
        }
        private void RefreshLayout()
        {
            // The editors are enabled only while the box is checked. Disabled editors keep their
            // text, and OnValueChanged still writes that text to the field.
            aIncrementPattern.Enabled = aUseAutoIncrement.Checked;
            aResetPattern.Enabled = aUseAutoIncrement.Checked;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is never assigned in InitializeComponent, so child controls are released
            // through base.Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private void InitializeComponent()
        {
            this.aMainLayout = new EvlaVia.BookWindows.DevControl.LayoutControl();
            this.aUseAutoIncrement = new DevExpress.XtraEditors.CheckEdit();
            this.aResetPattern = new DevExpress.XtraEditors.ButtonEdit();
            this.aIncrementPattern = new DevExpress.XtraEditors.ButtonEdit();
            this.aMainLayoutGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.aItemResetPattern = new DevExpress.XtraLayout.LayoutControlItem();
            this.aItemUseAutoIncrement = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.aItemIncrementPattern = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.aMainLayout)).BeginInit();
            this.aMainLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.aUseAutoIncrement.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aResetPattern.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aIncrementPattern.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aMainLayoutGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemResetPattern)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemUseAutoIncrement)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemIncrementPattern)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            this.SuspendLayout();
            // 
            // aMainLayout
            // 
            this.aMainLayout.AllowCustomizationMenu = false;
            this.aMainLayout.Controls.Add(this.aUseAutoIncrement);
            this.aMainLayout.Controls.Add(this.aResetPattern);
            this.aMainLayout.Controls.Add(this.aIncrementPattern);
            this.aMainLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.aMainLayout.Location = new System.Drawing.Point(0, 0);
            this.aMainLayout.Name = "aMainLayout";
            this.aMainLayout.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(441, 66, 350, 300);
            this.aMainLayout.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignMode.AlignInGroups;
            this.aMainLayout.Root = this.aMainLayoutGroup;
            this.aMainLayout.ShowCustomMenu = false;
            this.aMainLayout.Size = new System.Drawing.Size(399, 275);
            this.aMainLayout.TabIndex = 0;
            this.aMainLayout.Text = "layoutControl1";
            // 
            // aUseAutoIncrement
            // 
            this.aUseAutoIncrement.AutoSizeInLayoutControl = true;
            this.aUseAutoIncrement.Location = new System.Drawing.Point(12, 12);
            this.aUseAutoIncrement.Name = "aUseAutoIncrement";
            this.aUseAutoIncrement.Properties.Caption = "Pattern";
            this.aUseAutoIncrement.Size = new System.Drawing.Size(64, 19);
            this.aUseAutoIncrement.StyleController = this.aMainLayout;
            this.aUseAutoIncrement.TabIndex = 6;
            this.aUseAutoIncrement.CheckedChanged += new System.EventHandler(this.aUseAutoIncrement_CheckedChanged);
            // 
            // aResetPattern
            // 
            this.aResetPattern.Location = new System.Drawing.Point(130, 59);
            this.aResetPattern.Name = "aResetPattern";
            this.aResetPattern.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.aResetPattern.Size = new System.Drawing.Size(257, 20);
            this.aResetPattern.StyleController = this.aMainLayout;
            this.aResetPattern.TabIndex = 5;
            this.aResetPattern.EditValueChanged += new System.EventHandler(this.OnEditValueChanged);
            // 
            // aIncrementPattern
            // 
            this.aIncrementPattern.Location = new System.Drawing.Point(130, 35);
            this.aIncrementPattern.Name = "aIncrementPattern";
            this.aIncrementPattern.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.aIncrementPattern.Size = new System.Drawing.Size(257, 20);
            this.aIncrementPattern.StyleController = this.aMainLayout;
            this.aIncrementPattern.TabIndex = 4;
            this.aIncrementPattern.EditValueChanged += new System.EventHandler(this.OnEditValueChanged);
            // 
            // aMainLayoutGroup
            // 
            this.aMainLayoutGroup.CustomizationFormText = "Home";
            this.aMainLayoutGroup.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.aMainLayoutGroup.GroupBordersVisible = false;
            this.aMainLayoutGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.aItemResetPattern,
            this.aItemUseAutoIncrement,
            this.emptySpaceItem1,
            this.aItemIncrementPattern,
            this.emptySpaceItem2});
            this.aMainLayoutGroup.Location = new System.Drawing.Point(0, 0);
            this.aMainLayoutGroup.Name = "aMainLayoutGroup";
            this.aMainLayoutGroup.Size = new System.Drawing.Size(399, 275);
            this.aMainLayoutGroup.Text = "Home";
            this.aMainLayoutGroup.TextVisible = false;
            // 
            // aItemResetPattern
            // 
            this.aItemResetPattern.Control = this.aResetPattern;
            this.aItemResetPattern.CustomizationFormText = "Reset Pattern";
            this.aItemResetPattern.Location = new System.Drawing.Point(30, 47);
            this.aItemResetPattern.Name = "aItemResetPattern";
            this.aItemResetPattern.Size = new System.Drawing.Size(349, 24);
            this.aItemResetPattern.Text = "Reset Pattern";
            this.aItemResetPattern.TextSize = new System.Drawing.Size(84, 14);
            // 
            // aItemUseAutoIncrement
            // 
            this.aItemUseAutoIncrement.Control = this.aUseAutoIncrement;
            this.aItemUseAutoIncrement.CustomizationFormText = "aItemAutoIncrementEnabled";
            this.aItemUseAutoIncrement.Location = new System.Drawing.Point(0, 0);
            this.aItemUseAutoIncrement.Name = "aItemUseAutoIncrement";
            this.aItemUseAutoIncrement.Size = new System.Drawing.Size(379, 23);
            this.aItemUseAutoIncrement.Text = "aItemUseAutoIncrement";
            this.aItemUseAutoIncrement.TextSize = new System.Drawing.Size(0, 0);
            this.aItemUseAutoIncrement.TextToControlDistance = 0;
            this.aItemUseAutoIncrement.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 23);
            this.emptySpaceItem1.MaxSize = new System.Drawing.Size(30, 0);
            this.emptySpaceItem1.MinSize = new System.Drawing.Size(30, 10);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(30, 232);
            this.emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // aItemIncrementPattern
            // 
            this.aItemIncrementPattern.Control = this.aIncrementPattern;
            this.aItemIncrementPattern.CustomizationFormText = "Default Pattern";
            this.aItemIncrementPattern.Location = new System.Drawing.Point(30, 23);
            this.aItemIncrementPattern.Name = "aItemIncrementPattern";
            this.aItemIncrementPattern.Size = new System.Drawing.Size(349, 24);
            this.aItemIncrementPattern.Text = "Default Pattern";
            this.aItemIncrementPattern.TextSize = new System.Drawing.Size(84, 14);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(30, 71);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(349, 184);
            this.emptySpaceItem2.Text = "emptySpaceItem2";
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // FieldAutoIncrementPage
            // 
            this.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.aMainLayout);
            this.Name = "FieldAutoIncrementPage";
            this.Size = new System.Drawing.Size(399, 275);
            ((System.ComponentModel.ISupportInitialize)(this.aMainLayout)).EndInit();
            this.aMainLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.aUseAutoIncrement.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aResetPattern.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aIncrementPattern.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aMainLayoutGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemResetPattern)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemUseAutoIncrement)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aItemIncrementPattern)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Main Layout
        /// </summary>
        private EvlaVia.BookWindows.DevControl.LayoutControl aMainLayout;

        /// <summary>
        /// Root Layout 그룹
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlGroup aMainLayoutGroup;

        /// <summary>
        ///  Reset Pattern 컨트롤  
        /// </summary>
        private DevExpress.XtraEditors.ButtonEdit aResetPattern;

        /// <summary>
        ///  Increment Pattern 컨트롤  
        /// </summary>
        private DevExpress.XtraEditors.ButtonEdit aIncrementPattern;

        /// <summary>
        /// Increment Pattern 라벨 
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem aItemIncrementPattern;
        
        /// <summary>
        /// Reset Pattern 라벨 
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem aItemResetPattern;

        /// <summary>
        /// 자동증가 설정 체크박스
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit aUseAutoIncrement;

        /// <summary>
        /// 자동증가 설정 체크박스 라벨
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem aItemUseAutoIncrement;

        /// <summary>
        /// Layout 빈파일 1
        /// </summary>
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;

        /// <summary>
        /// Layout 빈파일 2
        /// </summary>
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        #endregion
    }

    #region FieldChangingArgs

    /// <summary>
    /// IFieldPage 인터페이스의 FieldChanging 이벤트 발생시 사용되는 EventArgs
    /// </summary>
    public class FieldChangingArgs : EventArgs
    {
        #region Public Fields

        /// <summary>
        /// 업데이트 취소 여부에 대한 Public 필드
        /// </summary>
        public bool Cancel = false;

        /// <summary>
        /// 새로운 갑에 대한 Public 필드
        /// </summary>
        public object NewValue = null;

        /// <summary>
        /// 이전 값에 대한 Public 필드
        /// </summary>
        public object OldValue = null;

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the FieldChangingArgs class.
        /// FieldChangingArgs를 초기화 시키는 생성자
        /// </summary>
        /// <param name="pNewValue">변경될 값</param>
        /// <param name="pOldValue">이전 값</param>
        public FieldChangingArgs(object pNewValue, object pOldValue)
        {
            // Only the values are set here; Cancel starts false for a handler to change.
            NewValue = pNewValue;
            OldValue = pOldValue;
        }

        #endregion
    }
    #endregion
}
