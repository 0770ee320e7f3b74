using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using EvlaVia.BookCore.Book;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Layout;
using EvlaVia.BookCore;
using EvlaVia.BookCore.VistaDBBook;

namespace EvlaVia.BookWindows.Layout {
    using BookSQL = EvlaVia.BookCore.Book.BookDB.BaseBookDBConnection.OpenDBConnection;
    using Table = EvlaVia.BookCore.Book.TableObject;
    using BookDB = EvlaVia.BookCore.Book.BookDB.VistaDBBook.VistaDBBookConnection;
    using Registry = EvlaVia.BookWindows.General.Registry;
	public partial class CardViewForm : DevExpress.XtraEditors.XtraForm {
		private bool _IsDirty = false;
		private Table _Table;
		private System.Data.DataRow _DataRow;
		private Dictionary<string, string> _DirtyFields = new Dictionary<string, string>();
		public CardViewForm() {
			InitializeComponent();
			aCardViewer.DataValueChanged += new EventHandler<EvlaVia.BookWindows.Common.ItemValueChangedArgs<System.Data.DataRow>>(OnCardViewerDataValueChanged);
			aCardViewer.LookupReplacementValueChanged += new EventHandler<Common.ItemValueChangedArgs<List<string>>>(OnCardViewerLookupReplacementValueChanged);
		}

		protected override void OnLoad(EventArgs e) {
			base.OnLoad(e);

		}

		private void OnCardViewerLookupReplacementValueChanged(object sender, Common.ItemValueChangedArgs<List<string>> e) {
			_IsDirty = true;
			foreach (var k in e.Item) {
				_DirtyFields[k] = k;
			}

		}

		private void OnCardViewerDataValueChanged(object sender, Common.ItemValueChangedArgs<DataRow> e) {
			_IsDirty = true;
			_DirtyFields[e.Key] = e.Key;
			//refresh.
			aCardViewer.LoadRowData(_DataRow);
		}

		public void Open(Table pTable) {
			_Table = pTable;
			Text = pTable.Caption;
			aCardViewer.Open(pTable);
			LoadWizardLayout();
			Relocation();
		}

		public void LoadDataRow(DataRow pRow) {
			_DataRow = pRow;
			aCardViewer.LoadRowData(pRow, true);
		}

		public void UpdateAllCardData() {
			aCardViewer.UpdateAllCardData();
		}

		public void UpdateDirtyCardData() {
			var dirtyFields = new string[_DirtyFields.Keys.Count];
			_DirtyFields.Keys.CopyTo( dirtyFields, 0);
			aCardViewer.UpdateFieldListCardData(dirtyFields);
			aCardViewer.SaveChildTableEditor();
		}

		public void RollbackChildTable(DataRow pParentDataRow) {
			aCardViewer.RollbackChildTable( pParentDataRow);
		}

		public void ClearRollbackData() {
			aCardViewer.ClearRollbackData();
		}

		public void CopyRollbackData() {
			aCardViewer.CopyRollbackData();
		}

		public bool IsDirty {
			get { return _IsDirty; }
		}

		public int DirtyCount {
			get { return _DirtyFields.Count; }
		}

		public Dictionary<string, string> DirtyFields {
			get { return _DirtyFields; }
		}

		private void aOk_Click(object sender, EventArgs e) {
			DialogResult = DialogResult.OK;
			Close();
		}

		private void CardViewForm_FormClosing(object sender, FormClosingEventArgs e) {
			if (DialogResult != DialogResult.OK && IsDirty) {
				if (Common.ShowMessage("The changes will be undone! Do you want to close?", Common.MessageType.Question) != DialogResult.OK) {
					e.Cancel = true;
					return;
				}
			}

			if (WindowState != FormWindowState.Normal) {
				WindowState = FormWindowState.Normal;
			}

			Registry.SaveUserKey("Windows", string.Format("{0}+{1}+{2}", _Table.Owner.GetTitle(), _Table.GetTableName(), "wizard"),
				string.Format("{0},{1},{2},{3}", Left, Top, Width, Height));
		}

		private void LoadWizardLayout(){
			if (_Table != null) {
				byte[] layoutData = _Table.BinarySettings["wizard_layout", null];
				if (layoutData != null) {
					this.aCardViewer.SetLayout(layoutData);
				}
			}
		}

		private void SaveWizardLayout() {
			if (_Table != null) {
				_Table.StringSettings["wizard_layout"] = "";
				_Table.BinarySettings["wizard_layout"] = aCardViewer.GetLayout();
				using (BookDB aDatabase = new BookDB(_Table.Owner .FileFullName, "",false)) {
					using (BookSQL aCmd = aDatabase.GetBookSql( true)) {
						BookSettings.SaveTableSettings(_Table,aCmd);
					}
				}			
			}
		}

		private void aCardViewer_HideCustomization(object sender, EventArgs e) {
			SaveWizardLayout();
		}

		private void aCardViewer_ShowCustomization(object sender, EventArgs e) {

		}

		private void CardViewForm_KeyDown(object sender, KeyEventArgs e) {
			if (e.Control && e.KeyCode == Keys.Down) {
				aCardViewer.PerformAction("showlookup", null);
			}
		}

		private void aCardViewer_ResetLayoutRequest(object sender, EventArgs e) {
			SaveWizardLayout();
		}

		private void Relocation() {
			var rect = Registry.GetUserKey("Windows", string.Format("{0}+{1}+{2}", _Table.Owner.GetTitle(), _Table.GetTableName(), "wizard"),"");
			if (!string.IsNullOrEmpty(rect)) {
				var parts = rect.Split(new char[] {','});
				var v = 0;
				if (parts.Length >= 1) {
					v = Left;
					int.TryParse(parts[0], out v);
					Left = v;
				}

				if (parts.Length >= 2) {
					v = Top ;
					int.TryParse(parts[1], out v);
					Top = v;
				}

				if (parts.Length >= 3) {
					v = Width ;
					int.TryParse(parts[2], out v);
					Width = v;
				}

				if (parts.Length >= 4) {
					v = Height;
					int.TryParse(parts[3], out v);
					Height = v;
				}
			}
		}

		private void CardViewForm_Shown(object sender, EventArgs e) {
			aCardViewer.FocusFirstControl();
			aCardViewer.RefreshEditorStyle();
		}
	}
}
