using System;

namespace EvlaVia.BookCore.Book.BookDB
{
    /// <summary>
    /// BookDB資料DB錯誤
    /// </summary>
    [Serializable()]
    public class BookDBError
    {
        #region *** Properties ***
        /// <summary>
        /// 錯誤編號
        /// </summary>
        public Int64 ID { get; set; }

        /// <summary>
        /// 錯誤標題
        /// </summary>
        public String Title { get; set; }

        /// <summary>
        /// 錯誤說明
        /// </summary>
        public String Description { get; set; }

        #endregion

        #region *** Constructors ***
        /// <summary>
        /// 建構BookDB資料庫錯誤
        /// </summary>
        /// <param name="pID">錯誤編號</param>
        /// <param name="pTitle">錯誤標題</param>
        /// <param name="pDescription">錯誤說明</param>
        public BookDBError(Int64 pID, String pTitle, String pDescription)
        {
            this.ID = pID;
            this.Title = pTitle;
            // Only leading and trailing carriage returns and line feeds are removed; pDescription
            // must not be null or Trim throws.
            this.Description = pDescription.Trim("\r\n".ToCharArray());
        }

        #endregion
    }
}
