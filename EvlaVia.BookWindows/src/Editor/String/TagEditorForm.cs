/*
 * A dialog for editing a space-separated tag string, either by ticking tags in a list or by typing
 * one tag per line. The caller passes in the current tags with SetText, then fills the list from a
 * book with LoadTag, which ticks every tag already in the text. Moving to the Text tab overwrites
 * the text with the ticked tags. On Ok, the tab that is showing is turned into a space-joined
 * string that GetText returns.
 */
namespace EvlaVia.BookWindows.Editor.String
{
    using Book = EvlaVia.BookCore.Book.BookObject;
  using System;
  using System.Collections.Generic;
  using System.ComponentModel;
  using System.Drawing;
  using System.Linq;
  using System.Windows.Forms;
  using DevExpress.XtraEditors;
  using DevExpress.XtraEditors.Controls;

  using EvlaVia.BookWindows.Base;
  using EvlaVia.BookWindows.Search.Tag;
  using EvlaVia.BookCore.Book;

  public class TagEditorForm : BaseForm
  {
    private IContainer components;
    private SimpleButton aCancel;
    private SimpleButton aOk;
    private MemoEdit aText;
    private LabelControl aLineCount;
    private CheckedListBoxControl aTagList;
    private DevExpress.XtraTab.XtraTabControl aMainTab;
    private DevExpress.XtraTab.XtraTabPage aCheckFormatPage;
    private DevExpress.XtraTab.XtraTabPage aFreeFormatPage;

    /// <summary>
    /// ディスポーザル
    /// </summary>
    /// <param name="disposing"></param>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (this.components != null))
      {
        this.components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region コンポーネント デザイナで生成されたコード

    /// <summary>
    /// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
    /// コード エディタで変更しないでください。
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TagEditorForm));
      this.aCancel = new DevExpress.XtraEditors.SimpleButton();
      this.aOk = new DevExpress.XtraEditors.SimpleButton();
      this.aText = new DevExpress.XtraEditors.MemoEdit();
      this.aLineCount = new DevExpress.XtraEditors.LabelControl();
      this.aTagList = new DevExpress.XtraEditors.CheckedListBoxControl();
      this.aMainTab = new DevExpress.XtraTab.XtraTabControl();
      this.aCheckFormatPage = new DevExpress.XtraTab.XtraTabPage();
      this.aFreeFormatPage = new DevExpress.XtraTab.XtraTabPage();
      ((System.ComponentModel.ISupportInitialize)(this.aText.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.aTagList)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.aMainTab)).BeginInit();
      this.aMainTab.SuspendLayout();
      this.aCheckFormatPage.SuspendLayout();
      this.aFreeFormatPage.SuspendLayout();
      this.SuspendLayout();
      // 
      // aCancel
      // 
      this.aCancel.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
      this.aCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.aCancel.Location = new System.Drawing.Point(263, 289);
      this.aCancel.Name = "aCancel";
      this.aCancel.Size = new System.Drawing.Size(75, 23);
      this.aCancel.TabIndex = 2;
      this.aCancel.Text = "Cancel";
      // 
      // aOk
      // 
      this.aOk.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
      this.aOk.Location = new System.Drawing.Point(182, 289);
      this.aOk.Name = "aOk";
      this.aOk.Size = new System.Drawing.Size(75, 23);
      this.aOk.TabIndex = 1;
      this.aOk.Text = "Ok";
      this.aOk.Click += new EventHandler(this.aOk_Click);
      // 
      // aText
      // 
      this.aText.Dock = DockStyle.Top;
      this.aText.Location = new Point(0, 0);
      this.aText.Name = "aText";
      this.aText.Size = new Size(331, 228);
      this.aText.TabIndex = 0;
      this.aText.EditValueChanged += new System.EventHandler(this.aText_EditValueChanged);
      // 
      // aLineCount
      // 
      this.aLineCount.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
      this.aLineCount.Location = new System.Drawing.Point(7, 232);
      this.aLineCount.Name = "aLineCount";
      this.aLineCount.Size = new System.Drawing.Size(67, 13);
      this.aLineCount.TabIndex = 3;
      this.aLineCount.Text = "Line Count : 0";
      // 
      // aTagList
      // 
      this.aTagList.CheckOnClick = true;
      this.aTagList.Dock = DockStyle.Fill;
      this.aTagList.Location = new Point(0, 0);
      this.aTagList.Name = "aTagList";
      this.aTagList.Size = new Size(331, 250);
      this.aTagList.SortOrder = System.Windows.Forms.SortOrder.Ascending;
      this.aTagList.TabIndex = 4;
      this.aTagList.ItemCheck += new DevExpress.XtraEditors.Controls.ItemCheckEventHandler(this.aTagList_ItemCheck);
      // 
      // aMainTab
      // 
      this.aMainTab.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) 
            | AnchorStyles.Left) 
            | AnchorStyles.Right)));
      this.aMainTab.AppearancePage.Header.Options.UseTextOptions = true;
      this.aMainTab.AppearancePage.Header.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.aMainTab.AppearancePage.Header.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
      this.aMainTab.Location = new System.Drawing.Point(3, 4);
      this.aMainTab.Name = "aMainTab";
      this.aMainTab.SelectedTabPage = this.aCheckFormatPage;
      this.aMainTab.Size = new System.Drawing.Size(338, 279);
      this.aMainTab.TabIndex = 5;
      this.aMainTab.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.aCheckFormatPage,
            this.aFreeFormatPage});
      this.aMainTab.TabPageWidth = 80;
      this.aMainTab.TabStop = false;
      this.aMainTab.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.aMainTab_SelectedPageChanged);
      // 
      // aCheckFormatPage
      // 
      this.aCheckFormatPage.Controls.Add(this.aTagList);
      this.aCheckFormatPage.Name = "aCheckFormatPage";
      this.aCheckFormatPage.Size = new Size(331, 250);
      this.aCheckFormatPage.Text = "List";
      // 
      // aFreeFormatPage
      // 
      this.aFreeFormatPage.Controls.Add(this.aText);
      this.aFreeFormatPage.Controls.Add(this.aLineCount);
      this.aFreeFormatPage.Name = "aFreeFormatPage";
      this.aFreeFormatPage.Size = new Size(331, 250);
      this.aFreeFormatPage.Text = "Text";
      // 
      // TagEditorForm
      // 
      this.AcceptButton = this.aOk;
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.CancelButton = this.aCancel;
      this.ClientSize = new System.Drawing.Size(343, 319);
      this.Controls.Add(this.aMainTab);
      this.Controls.Add(this.aOk);
      this.Controls.Add(this.aCancel);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "TagEditorForm";
      this.ShowInTaskbar = false;
      this.Text = "Tag Editor";
      ((System.ComponentModel.ISupportInitialize)(this.aText.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.aTagList)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.aMainTab)).EndInit();
      this.aMainTab.ResumeLayout(false);
      this.aCheckFormatPage.ResumeLayout(false);
      this.aFreeFormatPage.ResumeLayout(false);
      this.aFreeFormatPage.PerformLayout();
      this.ResumeLayout(false);

    }
    #endregion

    /// <summary>
    /// Stays empty when the dialog is cancelled.
    /// </summary>
    string _ReturnText = "";

    /// <summary>
    /// コンストラクタ
    /// </summary>
    public TagEditorForm() {
      InitializeComponent();
    }

    /// <summary>
    /// Tagのセット
    /// </summary>
    /// <param name="pText"></param>
    public void SetText(string pText) {
      if (String.IsNullOrEmpty(pText)) return;
      // One tag per line; consecutive spaces produce empty lines. Null or empty input leaves the
      // text box as it is.
      aText.Lines = pText.Split(new char[] { ' ' });
    }

    /// <summary>
    /// 出力
    /// </summary>
    /// <returns></returns>
    public string GetText() {
      return _ReturnText;
    }



    #region ロード
    /// <summary>
    /// ロード
    /// </summary>
    public void LoadTag(Book pBook) {
      // While this is set, aTagList_ItemCheck ignores the checks made during loading.
      _Loading = true;

      // Only the keys of the returned collection are used as tag names. Their values are ignored
      // here.
      var list = TagCloud.GetTagList(pBook);
      var tmpTags = new string[list.Count];
      list.Keys.CopyTo(tmpTags, 0);

      var tmpDictionary = new Dictionary<string, int>();

      aTagList.Items.Clear();
      foreach (var s in tmpTags) {
        // Because no empty name is ever added, blank lines in the text box never match an entry in
        // the tick loop below.
        if (string.IsNullOrEmpty(s)) continue;
        // Skips repeated tags and maps each tag to the index returned by Add.
        if (tmpDictionary.ContainsKey(s)) continue;
        tmpDictionary[s] = aTagList.Items.Add(s);
      }

      // Ticks the tags that match the current text lines, so SetText has to be called before
      // LoadTag.
      foreach (var s in aText.Lines) {
        // The match is an exact, case-sensitive dictionary lookup, so a line with extra leading or
        // trailing spaces leaves its tag unticked.
        if (tmpDictionary.ContainsKey(s)) {
          aTagList.Items[tmpDictionary[s]].CheckState = CheckState.Checked;
        }
      }
      _Loading = false;
    }
    #endregion

    #region イベント
    /// <summary>
    /// Ok押下
    /// </summary>
    private void aOk_Click(object sender, EventArgs e) {
      // Only the tab shown when Ok is pressed decides the result.
      if (this.aMainTab.SelectedTabPage == this.aFreeFormatPage) {
        // An empty box gives an empty string instead of joining lines. Otherwise the lines "red"
        // and "blue" come back as "red blue", and a blank line adds a double space.
        if (string.IsNullOrEmpty(aText.Text)) {
          _ReturnText = "";
        }
        else {
          // A line that contains spaces comes back as several tags.
          _ReturnText = String.Join(" ", aText.Lines);
        }
      }
      else if (this.aMainTab.SelectedTabPage == this.aCheckFormatPage) {
        List<string> l = new List<string>();
        foreach (CheckedListBoxItem a in aTagList.CheckedItems) {
          // Only fully checked items count. Any item in CheckedItems with another check state is
          // left out.
          if (a.CheckState == CheckState.Checked) {
            l.Add((string)a.Value);
          }
        }
        var tmpArray = new string[l.Count];
        l.CopyTo(tmpArray);

        // If "red" and "blue" are ticked in that order, the result is "red blue". With nothing
        // ticked, the result is an empty string.
        _ReturnText = String.Join(" ", tmpArray);
      }

      // The result is set before Close so that a caller using ShowDialog sees OK. Cancel never
      // reaches this handler because the designer gives it DialogResult.Cancel, so the return text
      // stays empty.
      DialogResult = DialogResult.OK;
      Close();
    }

    /// <summary>
    /// テキストエディットチェンジイベント
    /// </summary>
    private void aText_EditValueChanged(object sender, EventArgs e) {
      // This runs on every change to the edit value, so the label follows both typing and
      // programmatic updates.
      aLineCount.Text = String.Format("Line Count : {0}", aText.Lines.Length);
    }

    private bool _Loading = false;

    /// <summary>
    /// チェックリスト アイテムチェックイベント
    /// </summary>
    private void aTagList_ItemCheck(object sender, DevExpress.XtraEditors.Controls.ItemCheckEventArgs e) {
      if (_Loading) return;

    }

    /// <summary>
    /// タブ変更イベント
    /// </summary>
    private void aMainTab_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e) {
      // Controls[0] is aTagList on the List page and aText on the Text page.
      e.Page.Controls[0].Focus();
      if (e.Page == this.aFreeFormatPage) {
        // Entering the Text page replaces any typed text with the ticked tags. Returning to the
        // List page does not re-tick from the text.
        RefreshText();
      }
    }
    #endregion


    /// <summary>
    /// テキスト更新
    /// </summary>
    private void RefreshText() {
      // This builds the same list as the List branch of aOk_Click. The Text page then shows one
      // ticked tag per line, in CheckedItems order.
      List<string> l = new List<string>();
      foreach (CheckedListBoxItem a in aTagList.CheckedItems) {
        if (a.CheckState == CheckState.Checked) {
          l.Add((string)a.Value);
        }
      }
      var tmpArray = new string[l.Count];
      l.CopyTo(tmpArray);

      aText.Lines = tmpArray;
    }
  }
}
