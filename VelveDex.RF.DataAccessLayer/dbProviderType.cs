/*
 * Names the database providers that Config.Provider selects; DAOHelper runs only dbSql, dbOleDb
 * and dbOdbc, and throws for the rest.
 */
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Data.Odbc;
using VelveDex.RF.Configuration;

namespace VelveDex.RF.DataAccessLayer
{
	public enum dbProviderType { dbOleDb, dbSql, dbOdbc, dbOracle, dbMySql, dbOther, dbNone }
}
