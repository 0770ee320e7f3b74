using System;

namespace EvlaVia.BookWindows.BookItem.Report
{
  /// <summary>
  /// Serializing this also needs a serializable base class; TableIndex stays -1 until assigned.
  /// </summary>
  [Serializable]
  public class ReportData : EvlaVia.BookCore.Book.BaseObject
  {
    #region 成员
    /// <summary>
    /// 报表定义数据
    /// </summary>
    public byte[] Report;
    /// <summary>
    /// 表名（表格名）
    /// </summary>
    public string Caption = "";
    /// <summary>
    /// 表索引
    /// </summary>
    public int TableIndex = -1;
    #endregion // 成员
  }
}
