/*
 * Holds the settings for a SQL Server connection and turns them into a connection string.
 * GetConnectionString layers Server, Database, security mode, credentials and timeout over
 * whatever ConnectionString already holds. ToString gives a short label for display.
 */
using System;
using System.Data.SqlClient;

namespace EvlaVia.BookCore.Book.BookDB.MSSql
{
    [Serializable]
    public class MSSqlConnectionInfo
    {
        public enum SqlType { MSSql, MySql };
        public string Name = "";
        public string Server = "";
        public string Database = "";
        public string Login = "";
        public string Password = "";
        public string Timeout = "15";
        public bool NotSavePassword = false;
        public string ConnectionString = "";
        public SqlType Type = SqlType.MSSql;
        public bool TrustedConnection = false;

        public MSSqlConnectionInfo(string pName, string pServer, string pDatabase, string pLogin="",string pPassword="")
        {
            Name = pName;
            Server = pServer;
            Database = pDatabase;
            Login = pLogin;
            Password = pPassword;
            Timeout = "15";
            NotSavePassword = false;
            Type = SqlType.MSSql;
            TrustedConnection = false;
        }

        /// <summary>
        /// Starting from ConnectionString keeps any extra keywords it carries, while the fields set
        /// below override the matching ones. With integrated security the user and password are
        /// cleared; otherwise Login and Password are written.
        /// </summary>
        public string GetConnectionString()
        {
            SqlConnectionStringBuilder vDBConnectionString = new SqlConnectionStringBuilder(ConnectionString);

            vDBConnectionString.DataSource = Server;
            vDBConnectionString.InitialCatalog = Database;

            if (vDBConnectionString.IntegratedSecurity != TrustedConnection)
                vDBConnectionString.IntegratedSecurity = TrustedConnection;

            if (vDBConnectionString.IntegratedSecurity)
            {
                vDBConnectionString.UserID = "";
                vDBConnectionString.Password = "";
            }
            else
            {
                vDBConnectionString.UserID = Login;
                vDBConnectionString.Password = Password;
            }

            // TryParse replaces the timeout only on success, so a Timeout such as "abc" leaves the
            // value already in the builder, for example the default of 15.
            int vInt = vDBConnectionString.ConnectTimeout;
            if (Int32.TryParse(Timeout, out vInt))
                vDBConnectionString.ConnectTimeout = vInt;

            // The builder is parsed again to produce its normalised text, and
            // Trusted_Connection=Yes is then appended as a literal when integrated security is on.
            string vConnectionString = new SqlConnectionStringBuilder(vDBConnectionString.ConnectionString).ConnectionString;
            if (vDBConnectionString.IntegratedSecurity)
            {
                vConnectionString += ";Trusted_Connection=Yes";
            }
            return vConnectionString;
        }

        /// <summary>
        /// Example: Server "srv" with Database "Books" gives "srv [Books]"; an empty Database gives
        /// "srv"; an empty Server falls back to Name.
        /// </summary>
        public override string ToString()
        {
            if (!String.IsNullOrEmpty(Server))
            {
                if (String.IsNullOrEmpty(Database))
                {
                    return Server;
                }
                else
                {
                    return String.Format("{0} [{1}]", Server, Database);
                }
            }
            else
                return Name;
        }
    }
}
