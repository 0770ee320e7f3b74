/*
 * Serializable holder for a chart's raw bytes, its caption (empty by default) and a table index
 * (-1 by default).
 */
using System;
using EvlaVia.BookCore.Book;

namespace EvlaVia.BookWindows.BookItem.Chart
{
    [Serializable]
    public class ChartData : BaseObject
    {
        public byte[] Chart;
        public string Caption = "";

        public int TableIndex = -1;
    }
}
