/*
 * Book system exception that takes only a message and passes BaseException a newly created
 * System.Exception alongside it.
 */
using System;


namespace EvlaVia.BookWindows.Exception
{
    /// <summary>
    /// 书籍系统异常类
    /// </summary>
    public class BookException : BaseException
    {
        public BookException(String pMessage)
            :
            base(pMessage, new System.Exception())
        {
        }
    }
}
