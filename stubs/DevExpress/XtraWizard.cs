// Stand-in for DevExpress DevExpress.XtraWizard (not served here): a wizard panel showing one page at a time with Back / Next buttons.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraWizard
{
    public enum WizardStyle { Wizard97, WizardAero }

    /// <summary>
    /// A page of a WizardControl; its Text is the page title.
    /// </summary>
    [ToolboxItem(false)]
    public class BaseWizardPage : Panel
    {
        [Browsable(true)]
        public override string Text { get { return base.Text; } set { base.Text = value; (Parent as WizardControl)?.RefreshPage(); } }
        public bool AllowCancel { get; set; } = true;
        public bool AllowBack { get; set; } = true;
        public bool AllowNext { get; set; } = true;
    }

    /// <summary>The first page of a wizard.</summary>
    public class WelcomeWizardPage : BaseWizardPage { }

    /// <summary>An inner page of a wizard.</summary>
    public class WizardPage : BaseWizardPage { }

    /// <summary>The last page of a wizard.</summary>
    public class CompletionWizardPage : BaseWizardPage { }

    /// <summary>
    /// The pages of a wizard, in order.
    /// </summary>
    public class WizardPageCollection : IEnumerable<BaseWizardPage>
    {
        private readonly WizardControl _Owner;
        private readonly List<BaseWizardPage> _Pages = new List<BaseWizardPage>();

        internal WizardPageCollection(WizardControl pOwner) { _Owner = pOwner; }

        public int Count { get { return _Pages.Count; } }
        public BaseWizardPage this[int pIndex] { get { return _Pages[pIndex]; } }

        public void Add(BaseWizardPage pPage)
        {
            if (pPage == null || _Pages.Contains(pPage)) return;
            _Pages.Add(pPage);
            if (pPage.Parent != _Owner) _Owner.Controls.Add(pPage);
            _Owner.RefreshPage();
        }

        public void AddRange(BaseWizardPage[] pPages) { foreach (BaseWizardPage _Page in pPages) Add(_Page); }
        public int IndexOf(BaseWizardPage pPage) { return _Pages.IndexOf(pPage); }
        public IEnumerator<BaseWizardPage> GetEnumerator() { return _Pages.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    /// <summary>
    /// A wizard: a title bar with the page's Text, the selected page, and Back / Next buttons.
    /// </summary>
    public class WizardControl : Panel, ISupportInitialize
    {
        private readonly Label _Title = new Label { Dock = DockStyle.Top, Height = 36, Font = new Font(Control.DefaultFont.FontFamily, 11F, FontStyle.Bold), TextAlign = ContentAlignment.MiddleLeft, Padding = new Padding(8, 0, 0, 0) };
        private readonly FlowLayoutPanel _Buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 40, FlowDirection = FlowDirection.RightToLeft, Padding = new Padding(4) };
        private readonly Button _Next = new Button { Text = "Next >", Width = 90 };
        private readonly Button _Back = new Button { Text = "< Back", Width = 90 };
        private BaseWizardPage _SelectedPage;

        public WizardControl()
        {
            Pages = new WizardPageCollection(this);
            _Buttons.Controls.Add(_Next);
            _Buttons.Controls.Add(_Back);
            _Next.Click += (s, e) => Move(1);
            _Back.Click += (s, e) => Move(-1);
            Controls.Add(_Title);
            Controls.Add(_Buttons);
        }

        public WizardPageCollection Pages { get; private set; }
        public WizardStyle WizardStyle { get; set; }

        /// <summary>The page on show.</summary>
        public BaseWizardPage SelectedPage
        {
            get { return _SelectedPage ?? (Pages.Count > 0 ? Pages[0] : null); }
            set { _SelectedPage = value; RefreshPage(); }
        }

        public void BeginInit() { }
        public void EndInit() { RefreshPage(); }

        private void Move(int pStep)
        {
            int _Index = Pages.IndexOf(SelectedPage) + pStep;
            if (_Index >= 0 && _Index < Pages.Count) SelectedPage = Pages[_Index];
        }

        /// <summary>Shows the selected page only and updates the title and buttons.</summary>
        internal void RefreshPage()
        {
            BaseWizardPage _Page = SelectedPage;
            foreach (BaseWizardPage _Each in Pages) _Each.Visible = _Each == _Page;
            int _Index = Pages.IndexOf(_Page);
            _Title.Text = _Page == null ? Text : _Page.Text;
            _Back.Enabled = _Index > 0 && _Page.AllowBack;
            _Next.Enabled = _Index >= 0 && _Index < Pages.Count - 1 && _Page.AllowNext;
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control is BaseWizardPage)
            {
                e.Control.Dock = DockStyle.Fill;
                e.Control.BringToFront();
                RefreshPage();
            }
        }
    }
}
