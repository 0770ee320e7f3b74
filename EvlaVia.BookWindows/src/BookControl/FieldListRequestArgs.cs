/*
 * Event arguments that carry a list of field objects; the parameterless form starts with an empty
 * list.
 */
using System;
using System.Collections.Generic;
using EvlaVia.BookCore.Book;

namespace EvlaVia.BookWindows.BookControl
{
    using Field = EvlaVia.BookCore.Book.FieldObject;
    public class FieldListRequestArgs : System.EventArgs
    {
        public List<Field> FieldList = new List<Field>();
        public FieldListRequestArgs()
        {
        }
        public FieldListRequestArgs(List<Field> pFieldList)
        {
            // Keeps the caller's list itself, not a copy.
            this.FieldList = pFieldList;
        }

    }
}
