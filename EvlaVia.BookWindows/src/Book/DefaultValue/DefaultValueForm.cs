/*
 * Hosts a single AutoIncrement control on the only tab page of a fixed-size dialog and passes
 * calls through to it. LoadDefaultValue keeps the given FieldObject, puts the field's name in the
 * window title and hands the field to the AutoIncrement control. GetDefaultPattern and
 * GetResetPattern then read the two pattern strings from that same control. The form stores no
 * pattern values of its own, so the getters return whatever the control holds when they are
 * called.
 */
namespace EvlaVia.BookWindows.Book.DefaultValue
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using DevExpress.Utils;
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;
    using DevExpress.XtraNavBar;
    using EvlaVia.BookCore.Book;
    using EvlaVia.BookWindows.Base;


    /// <summary>
    /// Form for Default Value
    /// </summary>
    public class DefaultValueForm : BaseNormalForm
    {
        #region Private Fields

        /// <summary>
        /// 기본값 설정창을 조작하기 위한 Tab
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl aMainTab;

        /// <summary>
        /// Auto Number 설정 탭
        /// </summary>
        private DevExpress.XtraTab.XtraTabPage aAutoIncrementPage;

        /// <summary>
        /// Auto Number 설정 Control
        /// </summary>
        private AutoIncrement aAutoIncrement;

        #endregion

        #region Private Variables

        /// <summary>
        /// Default Value 설정 Form의 Owner로 사용할 Field Obejct
        /// </summary>
        private FieldObject _OwnerFieldObject = null;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the DefaultValueForm class.
        /// </summary>
        public DefaultValueForm()
        {
            // Creates the tab control, its page and the AutoIncrement control, and adds the tab to
            // the inherited aMainPanel; the public methods all dereference aAutoIncrement, which
            // stays null until this has run.
            this.InitializeComponent();
        }

        #endregion

        #region Public Method

        /// <summary>
        /// Auto Increment 설정값을 반환합니다.
        /// </summary>
        public string GetDefaultPattern()
        {
            // Nothing is cached on the form; each call asks the hosted control again.
            return aAutoIncrement.GetDefaultPattern();
        }


        /// <summary>
        /// Reset Pattern 설정값을 반환합니다.
        /// </summary>
        public string GetResetPattern()
        {
            return aAutoIncrement.GetResetPattern();
        }

        /// <summary>
        /// FieldObject를 인자로 받아 Property 설정값을 불러옵니다.
        /// </summary>
        /// <param name="pFieldObject">Field Object</param>
        public void LoadDefaultValue(FieldObject pFieldObject)
        {
            // 호출한 Field의 Default Value 설정창때문에 전역 변수에 담아둔다.
            _OwnerFieldObject = pFieldObject;
            // 타이틀 설정
            this.Text = string.Format("{0} [{1}]", pFieldObject.Name, "Default Value");
            // Auto Number의 설정값을 불러옵니다.
            aAutoIncrement.LoadAutoIncrement(pFieldObject);
        }

        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so this branch is skipped here. The
            // tab and AutoIncrement controls are reached through the form's child-control tree
            // instead.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            // Lets the base form dispose its child controls, including aMainPanel and the tab it
            // holds.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private void InitializeComponent()
        {
            this.aMainTab = new DevExpress.XtraTab.XtraTabControl();
            this.aAutoIncrementPage = new DevExpress.XtraTab.XtraTabPage();
            this.aAutoIncrement = new AutoIncrement();
            ((System.ComponentModel.ISupportInitialize)(this.aMainPanel)).BeginInit();
            this.aMainPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.aMainTab)).BeginInit();
            this.aMainTab.SuspendLayout();
            this.aAutoIncrementPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // aMainPanel
            // 
            this.aMainPanel.Controls.Add(this.aMainTab);
            // 
            // aMainTab
            // 
            this.aMainTab.AppearancePage.Header.Options.UseTextOptions = true;
            this.aMainTab.AppearancePage.Header.TextOptions.HAlignment = HorzAlignment.Center;
            this.aMainTab.Dock = System.Windows.Forms.DockStyle.Fill;
            this.aMainTab.Location = new System.Drawing.Point(0, 0);
            this.aMainTab.Name = "aMainTab";
            this.aMainTab.SelectedTabPage = this.aAutoIncrementPage;
            this.aMainTab.Size = new System.Drawing.Size(577, 340);
            this.aMainTab.TabIndex = 0;
            this.aMainTab.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.aAutoIncrementPage});
            this.aMainTab.TabPageWidth = 100;
            // 
            // aAutoIncrementPage
            // 
            this.aAutoIncrementPage.Controls.Add(this.aAutoIncrement);
            this.aAutoIncrementPage.Name = "aAutoIncrementPage";
            this.aAutoIncrementPage.Size = new System.Drawing.Size(571, 311);
            this.aAutoIncrementPage.Text = "Auto Increment";
            // 
            // aAutoIncrement
            // 
            this.aAutoIncrement.AutoIDList = null;
            this.aAutoIncrement.BufferCommandCollection = null;
            this.aAutoIncrement.BufferCommandMode = false;
            this.aAutoIncrement.Caption = null;
            this.aAutoIncrement.Dock = System.Windows.Forms.DockStyle.Fill;
            this.aAutoIncrement.FilterInfo = default(FilterType);
            this.aAutoIncrement.FormKey = null;
            this.aAutoIncrement.Image = null;
            this.aAutoIncrement.InfoText = null;
            this.aAutoIncrement.IsLoading = false;
            this.aAutoIncrement.LargeImage = null;
            this.aAutoIncrement.Location = new System.Drawing.Point(0, 0);
            this.aAutoIncrement.Name = "aAutoIncrement";
            this.aAutoIncrement.OwnerForm = null;
            this.aAutoIncrement.PathText = null;
            this.aAutoIncrement.Size = new System.Drawing.Size(571, 311);
            this.aAutoIncrement.StatusText = null;
            this.aAutoIncrement.TabIndex = 0;
            this.aAutoIncrement.TitleText = null;
            // 
            // DefaultValueForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButtonVisible = true;
            this.ClientSize = new System.Drawing.Size(577, 380);
            this.CommandPanelVisible = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DefaultValueForm";
            this.SaveButtonVisible = true;
            this.Text = "Default Value";
            ((System.ComponentModel.ISupportInitialize)(this.aMainPanel)).EndInit();
            this.aMainPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.aMainTab)).EndInit();
            this.aMainTab.ResumeLayout(false);
            this.aAutoIncrementPage.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
