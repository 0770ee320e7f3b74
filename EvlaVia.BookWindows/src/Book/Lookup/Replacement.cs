/*
 * A user control for editing a field's lookup replacements. LoadLookup fills a vertical grid with
 * one row for each other field of the same owner, prefilled with any stored expression. SetValue
 * writes text into the focused row, and GetUseReplacement and GetLookupReplacement read the
 * checkbox and the filled rows back. The checkbox decides, through RefreshLayout, whether the grid
 * can be edited.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraVerticalGrid.Rows;
using EvlaVia.BookCore.Book;

namespace EvlaVia.BookWindows.Book.Lookup
{
    public partial class Replacement : BookWindows.Base.BaseThreadUserControl
    {
        public Replacement() 
        {
            this.InitializeComponent();

            // Runs after InitializeComponent so that the grid's enabled state matches the
            // checkbox's initial value.
            this.RefreshLayout();
        }

        /// <summary>
        /// Starts with an empty handler, so the event can be raised without a null check.
        /// </summary>
        [System.ComponentModel.Category("GENERAL")]
        public override event System.EventHandler<EvlaVia.BookWindows.Base.BaseThreadUserControl.RequestCommandArgs> RequestCommand = (sender, e) => { };

        /// <summary>プロパティ情報をロードします。</summary>
        /// <param name="pField">プロパティ情報</param>
        public void LoadLookup(FieldObject pField)
        {
            // Rows are cleared first, so a null field leaves an empty grid and a cleared checkbox.
            this.aMainGrid.Rows.Clear();

            if (pField == null)
            {
                this.aUseReplacement.Checked = false;
                return;
            }
            this.TitleText = string.Format("{0} [{1}]",
                pField.Name,
                "Replacement");

            this.aUseReplacement.Checked = pField.Lookup.ReplacementCollectionEnabled;
            pField.Owner.FieldCollection.ForEach(_Field =>
            {
                // The field being edited is skipped by reference, so it never gets a row of its
                // own.
                if (_Field == pField) return;
                PGridEditorRow vRow = new PGridEditorRow();
                vRow.Properties.Caption = _Field.ToString();
                vRow.Properties.FieldName = _Field.Name;
                // Names match ignoring case, so field Price picks up a replacement stored as
                // price. With several matches, the first one's Expression is used.
                var vLookup = pField.Lookup.ReplacementCollection.Where(_Replacement =>
                {
                    return (string.Compare(_Field.Name, _Replacement.FieldName, true) == 0);
                });
                if (vLookup.Count() > 0)
                {
                    vRow.Properties.Value = vLookup.First().Expression;
                }
                this.aMainGrid.Rows.Add(vRow);
            });
        }

        /// <summary>クエリーフィルター内容を指定のコントロールに設定します。</summary>
        /// <param name="pValue">フィルター内容</param>
        public void SetValue(string pValue)
        {
            if (this.aMainGrid.FocusedRow is PGridEditorRow)
            {
                // Placeholders are formatted away with empty strings, so Trim({0}) becomes Trim()
                // before it reaches the focused row.
                if (pValue.Contains("{0}") || pValue.Contains("{1}"))
                    (this.aMainGrid.FocusedRow as PGridEditorRow).Properties.Value = string.Format(pValue, "", "");
                else
                    (this.aMainGrid.FocusedRow as PGridEditorRow).Properties.Value = pValue;
                this.aMainGrid.Focus();
            }
        }

        /// <summary>リプレースメントフラグを取得します。</summary>
        /// <returns>リプレースメントフラグ</returns>
        public bool GetUseReplacement()
        {
            return this.aUseReplacement.Checked;
        }

        /// <summary>リプレースメントリストを取得します。</summary>
        /// <returns>リプレースメントリスト</returns>
        public List<FieldObject.LookupObject.LookupReplacement> GetLookupReplacement()
        {
            List<FieldObject.LookupObject.LookupReplacement> vReplacement = new List<EvlaVia.BookCore.Book.FieldObject.LookupObject.LookupReplacement>();

            foreach (PGridEditorRow vRow in this.aMainGrid.Rows)
            {
                // Rows with a null or empty value are dropped, so the list holds only the entries
                // the user filled in, in grid order.
                if (vRow.Properties.Value == null) continue;
                if (string.IsNullOrEmpty(vRow.Properties.Value.ToString()))
                    continue;

                vReplacement.Add(new FieldObject.LookupObject.LookupReplacement(vRow.Properties.FieldName, vRow.Properties.Value.ToString()));
            }

            return vReplacement;
        }
        #region イベント制御
        private void aUseReplacement_CheckedChanged(object sender, EventArgs e)
        {
            this.RefreshLayout();
        }
        #endregion

        #region 内部処理
        /// <summary>
        /// Called from the constructor and on every checkbox change, so the grid can be edited only
        /// while replacement is switched on.
        /// </summary>
        private void RefreshLayout()
        {
            this.aMainGrid.Enabled = this.aUseReplacement.Checked;
        }
        #endregion

    }
}
