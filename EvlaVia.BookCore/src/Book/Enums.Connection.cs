/*
 * Enumerations for connection sources and command execution modes, and, in a separate namespace,
 * for supported database kinds.
 */
namespace EvlaVia.BookCore.Book
{
	public enum ConnectionType
	{
		BookPath = 0,

		Access,

		MSSQLConnection,

		MySQLConnection,

		URL
	}

	public enum CommandExecuteType
	{
		DataTable = 0,

		ExecuteScalar,

		ExecuteNonQuery
	}
}

namespace EvlaVia.BookCore.Book.BookDB
{
    public enum DBKind
    {
        VistaDB, 

        MSSql, 
        
        MySql, 
        
        SQLite
    }
}
