 /*
  * Shows one of five built-in HTML tips in a docked label: each click picks a random tip different
  * from the current one, and setting Tip writes the formatted text and raw tooltip. StartTrigger
  * enables a 500 ms timer whose ticks swap the label icon between images 28 and 71; StopTrigger
  * disables it and restores image 28.
  */
 #region Using directives
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraEditors;
using EvlaVia.BookCore;
using EvlaVia.BookWindows.Utils;
using EvlaVia.BookWindows.Base;
#endregion

namespace EvlaVia.BookWindows.Layout {
	public partial class TipOfDay : Base.UserControl{

		private string _TipFormat = "<b>Tip</b>\n{0}";
		private string _Tip = "";
		/// <summary>
		/// -1 matches no index, so the first NextTip call may pick any tip.
		/// </summary>
		private int _CurrentIndex = -1;
		private SortedDictionary<int, string> _TipList = new SortedDictionary<int, string>();
		private Random _Rand = new Random(Environment.TickCount);
		private List<int> _ReadList = new List<int>();

		public TipOfDay()	{
			InitializeComponent();
			int i = 0;
			_TipList[i++] = "Choose <b>File/New/Table</b> to add a new Table.";
			_TipList[i++] = "Delete the shortcut via drag-and-drop it to the trash can.";
			_TipList[i++] = "Right click on the shortcut and choose <b>Customize Shortcut...</b> to change the icon.";
			_TipList[i++] = "You can use the Grid View as the filter of the Chart and Report. Checked records you want then choose a report from the menu <b>Data/Reports</b>.";
			_TipList[i++] = "Keep your data safe by choosing <b>Tools/Set Book Password...</b> to set a password.";
		}

		/// <summary>
		/// Redraws until the index differs from _CurrentIndex, e.g. with current 2 a draw of 2 is
		/// rejected.
		/// </summary>
		public void NextTip() {
			int i = _Rand.Next(0, _TipList.Count);
			while(i == _CurrentIndex) {
				i = _Rand.Next(0, _TipList.Count);
			}
			_CurrentIndex = i;
			Tip = _TipList[_CurrentIndex];
		}

		private void SetTip(string pTip) {
			// AllowHtmlString on the label lets the bold heading render; the tooltip gets the
			// unformatted tip.
			this.aMessage.Text = string.Format(_TipFormat, pTip);
			this.aMessage.ToolTip = pTip;
		}

		[Category("Book.General")]
		[RefreshProperties(RefreshProperties.All)]
		[Browsable(true)]
		public string Tip{
			get{return _Tip;}
			set{
				_Tip = value;
				SetTip(_Tip);
			}
		}

		private void aMessage_MouseDown(object sender, MouseEventArgs e) {
			// Focuses the hosting form, if there is one.
			if(this.FindForm()!=null) {
				this.FindForm().Focus();
			}			
		}

		private void aMessage_Click(object sender, EventArgs e) {
			NextTip();
		}

		public void StartTrigger() {
			this.aTrigger.Enabled = true;
		}

		public void StopTrigger() {
			this.aTrigger.Enabled = false;
			// Restores image 28 so stopping mid-blink leaves the "idea" icon, not "idea_gray".
			this.aMessage.Appearance.ImageIndex = 28;
		}

		private void aTrigger_Tick(object sender, EventArgs e) {
			if(this.aMessage.Appearance.ImageIndex == 28) {
				this.aMessage.Appearance.ImageIndex = 71;
			}
			else {
				this.aMessage.Appearance.ImageIndex = 28;
			}
		}
	}
}
