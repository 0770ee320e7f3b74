namespace EvlaVia.BookCore.Book.BookDB
{
    /// <summary>
    /// Creates and upgrades the database schema; versions are passed as strings and their format is
    /// left to each subclass.
    /// </summary>
    public abstract class BaseBookDBDDA
    {
        #region *** Functions ***

        /// <summary>
        /// 實作根據pInfo建立一個空的PCL資料庫
        /// </summary>
        /// <param name="pInfo"></param>
        public abstract void CreateDatabase(params string[] pInfo);

        /// <summary>
        /// 取得預設各資料表資料，依照pVersion版本取得語法
        /// </summary>
        /// <param name="pVersion"></param>
        /// <returns></returns>
        public abstract string GetDefaultScript(string pVersion);

        /// <summary>
        /// 取得資料庫升級script，把目前的資料庫依照pCurrentDBVersion升級到pUpgradeDBVersion
        /// </summary>
        /// <param name="pCurrentDBVersion"></param>
        /// <param name="pUpgradeDBVersion"></param>
        /// <returns></returns>
        public abstract string GetUpgradeScript(string pCurrentDBVersion, string pUpgradeDBVersion);

        #endregion
    }
}
