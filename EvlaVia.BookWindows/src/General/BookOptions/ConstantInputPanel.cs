/*
 * A WinForms user control that stacks a constant-list editor above a bottom bar holding Apply and
 * Reset buttons. Init must run before ReloadData, because it stores the table object that later
 * reloads pass to the editor. Apply only raises ValueApply, and the host then reads the edited
 * values through GetConstantList. Reset clears the editor by loading a null setting, then raises
 * ValueReset.
 */
using EvlaVia.BookCore.Book;
using EvlaVia.BookWindows.Base;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using System.Drawing;

namespace EvlaVia.BookWindows.General.BookOptions
{
    /// <summary>
    /// 상수값 입력 폼
    /// </summary>
    public class ConstantInputPanel : BaseThreadUserControl
    {
        /// <summary>
        /// 테이블 오브젝트 객체
        /// </summary>
        private TableObject _TableObject = null;
        /// <summary>
        /// 상수 컨트롤
        /// </summary>
        private ConstantOptions aConstantOption;
        /// <summary>
        /// 적용 버튼
        /// </summary>
        private SimpleButton aApply;
        /// <summary>
        /// 리셋 버튼
        /// </summary>
        private SimpleButton aReset;
        /// <summary>
        /// 패널 컨트롤
        /// </summary>
        private PanelControl aCommandPanel;

        private IContainer components = null;
#region "Events"
        /// <summary>
        /// ValueApply 이벤트
        /// </summary>
        public event EventHandler ValueApply = new EventHandler(delegate { });

        /// <summary>
        /// ValueReset 이벤트
        /// </summary>
        public event EventHandler ValueReset = new EventHandler(delegate { });
#endregion
        #region Constructor
        /// <summary>
        /// 상수값 입력 폼 생성자
        /// </summary>
        public ConstantInputPanel()
        {
            InitializeComponent();
            // This runs after InitializeComponent, so it replaces the designer caption
            // "aItemMainGrid".
            aConstantOption.Caption = "Constant List" ;
        }
        #endregion

        /// <summary>
        /// ReloadData
        /// </summary>
        public void ReloadData()
        {
            // Before Init, _TableObject is null, so this call behaves the same as ResetValue.
            aConstantOption.LoadSetting(_TableObject);
        }
        /// <summary>
        /// Init
        /// </summary>
        /// <param name="pTableObject"></param>
        /// <param name="pNote"></param>
        public void Init(TableObject pTableObject, string pNote = "")
        {
            _TableObject = pTableObject;
            // Owner is read from the stored object, so a null pTableObject throws here.
            aConstantOption.Init(_TableObject.Owner, null);
            aConstantOption.LoadSetting(_TableObject);
            aConstantOption.ChangeToInputMode(pNote);
        }
        /// <summary>
        /// ResetValue
        /// </summary>
        public void ResetValue()
        {
            aConstantOption.LoadSetting(null);
        }

        /// <summary>
        /// 상수 리스트 값 반환
        /// </summary>
        /// <returns></returns>
        public List<ConstantObject> GetConstantList()
        {
            return aConstantOption.GetConstantList();
        }

        #region EventCall
        /// <summary>
        /// 적용 버튼이 클릭 되었을때 발생
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void aApply_Click(object sender, EventArgs e)
        {
            // Both event fields start with an empty delegate, so raising them needs no null check
            // even when nothing is subscribed.
            ValueApply(this, new EventArgs());
        }

        /// <summary>
        /// 리셋 버튼이 클릭되었을때 발생
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void aReset_Click(object sender, EventArgs e)
        {
            // The editor is cleared before ValueReset fires, so handlers see the reset state.
            ResetValue();
            ValueReset(this, new EventArgs());
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so it stays null and only the base
            // disposal runs.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The editor fills the space above the 34-pixel command panel: 266 plus 34 gives the
        /// 300-pixel control height.
        /// </summary>
        private void InitializeComponent()
        {
            this.aConstantOption = new ConstantOptions();
            this.aApply = new SimpleButton();
            this.aReset = new SimpleButton();
            this.aCommandPanel = new PanelControl();
            ((ISupportInitialize)(this.aCommandPanel)).BeginInit();
            this.aCommandPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // aConstantOption
            // 
            this.aConstantOption.AutoIDList = null;
            this.aConstantOption.BufferCommandCollection = null;
            this.aConstantOption.BufferCommandMode = false;
            this.aConstantOption.Caption = "aItemMainGrid";
            this.aConstantOption.Dock = DockStyle.Fill;
            this.aConstantOption.FilterInfo = FilterType.None;
            this.aConstantOption.FormKey = null;
            this.aConstantOption.Image = null;
            this.aConstantOption.InfoText = null;
            this.aConstantOption.IsLoading = false;
            this.aConstantOption.LargeImage = null;
            this.aConstantOption.Location = new Point(0, 0);
            this.aConstantOption.Name = "aConstantOption";
            this.aConstantOption.OwnerForm = null;
            this.aConstantOption.PathText = null;
            this.aConstantOption.Size = new Size(300, 266);
            this.aConstantOption.StatusText = null;
            this.aConstantOption.TabIndex = 0;
            this.aConstantOption.TitleText = null;
            // 
            // aApply
            // 
            this.aApply.Location = new Point(12, 3);
            this.aApply.Name = "aApply";
            this.aApply.Size = new Size(75, 23);
            this.aApply.TabIndex = 0;
            this.aApply.Text = "Apply";
            this.aApply.Click += new EventHandler(this.aApply_Click);
            // 
            // aReset
            // 
            this.aReset.Location = new Point(93, 3);
            this.aReset.Name = "aReset";
            this.aReset.Size = new Size(75, 23);
            this.aReset.TabIndex = 1;
            this.aReset.Text = "Reset";
            this.aReset.Click += new EventHandler(this.aReset_Click);
            // 
            // aCommandPanel
            // 
            this.aCommandPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.aCommandPanel.Controls.Add(this.aApply);
            this.aCommandPanel.Controls.Add(this.aReset);
            this.aCommandPanel.Dock = DockStyle.Bottom;
            this.aCommandPanel.Location = new Point(0, 266);
            this.aCommandPanel.Name = "aCommandPanel";
            this.aCommandPanel.Size = new Size(300, 34);
            this.aCommandPanel.TabIndex = 1;
            // 
            // ConstantInputPanel
            // 
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.aConstantOption);
            this.Controls.Add(this.aCommandPanel);
            this.MinimumSize = new Size(300, 300);
            this.Name = "ConstantInputPanel";
            this.Size = new Size(300, 300);
            ((ISupportInitialize)(this.aCommandPanel)).EndInit();
            this.aCommandPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
