/*
 * Reads and writes rows of the AreaCode table through ADO.NET. On every call it picks the SQL text
 * and parameter classes for SQL Server, OLE DB or ODBC from Config.Provider. Most read operations
 * come in pairs: one overload does the work on an open connection owned by the caller, and the
 * other opens a connection from Config.GetConnection, delegates to it and disposes the connection.
 * Persist pushes the pending changes of a DataSet's "AreaCode" table inside one transaction,
 * running deletes, then inserts, then updates, and returns a new AreaCodeDataSet built from the
 * affected rows. Every statement runs through DAOHelper, and the class has no fields, so calls
 * share no state.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Data.Odbc;
using VelveDex.Configuration;
using VelveDex.LA.DataAccessLayer.Helpers;
using VelveDex.LA.DataAccessLayer;
using NullableTypes.HelperFunctions;
using NullableTypes;
using VelveDex.LA.Common.DataSets;
using VelveDex.LA.Common.DataSets.Tables;
using VelveDex.LA.Common.DataSets.Rows;

namespace VelveDex.LA.DataAccessLayer.Base.DAO
{
/// <summary>
/// Deriving from MarshalByRefObject lets instances be used across application-domain boundaries by
/// reference rather than by copy.
/// </summary>
public class AreaCodeDAO_Base : MarshalByRefObject, IDisposable
{

/// <summary>
/// Writes the pending changes of updates inside the caller's transaction and does not commit it.
/// updates must contain a table named "AreaCode" of type AreaCodeTable. The cast throws
/// InvalidCastException for another type, and a missing table gives a null reference that fails at
/// the next line.
/// </summary>
public virtual VelveDex.LA.Common.DataSets.AreaCodeDataSet Persist(System.Data.DataSet updates, IDbTransaction tx, bool RetainUnchangedRows)
{
	AreaCodeTable tblInserted, tblUpdated, tblUnchanged;

	AreaCodeTable updateTable = ( AreaCodeTable ) updates.Tables["AreaCode"] ;
	// The ID column is made writable before Insert runs, because Insert assigns database-generated
	// IDs to rows of a GetChanges copy, and that copy keeps the column settings of this table.
	updateTable.ID.ReadOnly = false;

	// Each helper works on its own GetChanges copy, so the original table keeps its row states
	// throughout. Deletes run first, then Added rows, then Modified rows.
	Delete(updates, tx);
	tblInserted = Insert(updates, tx);
	tblUpdated = Update(updates, tx);
	// Unchanged rows are read from the original table. Insert and Update only accept changes on
	// their copies, so rows still marked Added or Modified here are not picked up again.
	if (RetainUnchangedRows)
		tblUnchanged = ( AreaCodeTable ) updates.Tables["AreaCode"].GetChanges(DataRowState.Unchanged);
	else
		tblUnchanged = null;

	// Merge rows

	AreaCodeDataSet results = new AreaCodeDataSet();
	// GetChanges returns null when no row has the requested state, so each partial table is merged
	// only if it exists.
	if (tblInserted != null)
		results.AreaCode.MergeTable(tblInserted);
	if (tblUpdated != null)
		results.AreaCode.MergeTable(tblUpdated);
	if (tblUnchanged != null)
		results.AreaCode.MergeTable(tblUnchanged);

	// The ID column is set back to read-only on the caller's table once all statements have run.
	updateTable.ID.ReadOnly = true;

	// Every merged row is marked Unchanged. A later Persist of this result therefore sends nothing
	// until the rows are edited again.
	results.AcceptChanges();
	return results;
}

/// <summary>
/// Opens its own connection and transaction around the core Persist. The work is committed only if
/// every delete, insert and update succeeds.
/// </summary>
public virtual VelveDex.LA.Common.DataSets.AreaCodeDataSet Persist(System.Data.DataSet updates, bool RetainUnchangedRows)
{
	VelveDex.LA.Common.DataSets.AreaCodeDataSet retVal = null;
	IDbConnection conn = Config.GetConnection();
	conn.Open();
	// A single transaction holds all statements, so a failing row leaves none of the earlier
	// statements in effect after the rollback.
	IDbTransaction tx = conn.BeginTransaction();
	try
	{
		retVal = Persist(updates, tx, RetainUnchangedRows);

		tx.Commit();
	}
	catch(Exception e)
	{
		// The rollback runs before the exception propagates, and the connection is closed in
		// finally on both paths.
		tx.Rollback();
		throw e;
	}
	finally
	{
		conn.Close();
	}
	return retVal;
}

/// <summary>
/// Uses the caller's transaction and keeps unchanged rows in the result (RetainUnchangedRows =
/// true).
/// </summary>
public virtual VelveDex.LA.Common.DataSets.AreaCodeDataSet Persist(System.Data.DataSet updates, IDbTransaction tx)
{
	return Persist(updates, tx, true);
}
    
/// <summary>
/// Opens its own transaction and keeps unchanged rows in the result.
/// </summary>
public virtual VelveDex.LA.Common.DataSets.AreaCodeDataSet Persist(System.Data.DataSet updates)
{
	return Persist(updates, true);
}

// SELECT

public virtual VelveDex.LA.Common.DataSets.AreaCodeDataSet GetByID(int ID, IDbConnection conn)
{
	// conn must already be open; this method neither opens nor closes it.
	try
	{
		VelveDex.LA.Common.DataSets.AreaCodeDataSet retVal = new VelveDex.LA.Common.DataSets.AreaCodeDataSet();
			// The first table of the returned DataSet holds the query result: zero rows if no ID
			// matches, or one row, since the query filters on the ID column.
			retVal.AreaCode.MergeTable(DAOHelper.ExecuteDataset(conn, CommandType.Text, Get_AreaCode_ByID, PKParameters(ID)).Tables[0]);
		// Fetched rows would otherwise be in the Added state after merging. A later Persist would
		// then try to insert them again.
		retVal.AcceptChanges();
		return retVal;
	} 
	catch (Exception e)
	{
		throw e;
		}
}

public virtual VelveDex.LA.Common.DataSets.AreaCodeDataSet GetByID(int ID)
{
	// The using block disposes the connection even when the query throws.
	using(IDbConnection conn = Config.GetConnection())
	{
			conn.Open();
		return GetByID(ID, conn);
	}
}


private string Get_AreaCode_ByID
	{
		get {
			switch (Config.Provider)
			{
				case dbProviderType.dbSql:
					return "SELECT * FROM [AreaCode] WHERE( [ID] = @ID )";					
				case dbProviderType.dbOleDb:
					return "SELECT * FROM [AreaCode] WHERE( [ID] = @ID )";					
				case dbProviderType.dbOdbc:
					return "SELECT * FROM [AreaCode] WHERE( [ID] = ? )";					
				default:
					// Any provider value other than the three handled cases throws before a
					// command is built.
					throw new Exception("Invalid command type: Get_AreaCode_ByID");
			}
		}
}

public virtual VelveDex.LA.Common.DataSets.AreaCodeDataSet GetAll(IDbConnection conn)
{
	try
	{
		VelveDex.LA.Common.DataSets.AreaCodeDataSet retVal = new VelveDex.LA.Common.DataSets.AreaCodeDataSet();
			// The query has no parameters, so null is passed in place of a parameter array.
			retVal.AreaCode.MergeTable(DAOHelper.ExecuteDataset(conn, CommandType.Text, Get_All_AreaCodes, null).Tables[0]);
		retVal.AcceptChanges();
		return retVal;
	} 
	catch (Exception e)
	{
		throw e;
		}
}

public virtual VelveDex.LA.Common.DataSets.AreaCodeDataSet GetAll()
{
	using(IDbConnection conn = Config.GetConnection())
	{
			conn.Open();
		return GetAll(conn);
	}
}

public virtual int GetAll_Count(IDbConnection conn)
{
		try
		{
			// Convert.ToInt32 accepts whatever numeric type the provider returns for COUNT(*).
			return Convert.ToInt32(DAOHelper.ExecuteScalar(conn, CommandType.Text, Get_All_AreaCodes_Count, null));
		}
		catch (Exception e)
		{
			throw e;
			}
}

public virtual int GetAll_Count()
{
	// The connection is opened here and disposed when the using block exits.
	using(IDbConnection conn = Config.GetConnection())
	{
		conn.Open();
	return GetAll_Count(conn);
	}
}
	
/// <summary>
/// A single SQL text serves every provider because it contains no parameter markers.
/// </summary>
private string Get_All_AreaCodes
	{
		get { return "SELECT * FROM [AreaCode]"; }
}

private string Get_All_AreaCodes_Count
	{
		get { return "SELECT COUNT(*) FROM [AreaCode]"; }
}


// By FKeys

public virtual VelveDex.LA.Common.DataSets.AreaCodeDataSet GetAllByState_ID(int State_ID, IDbConnection conn)
{
	try
	{
		VelveDex.LA.Common.DataSets.AreaCodeDataSet retVal = new VelveDex.LA.Common.DataSets.AreaCodeDataSet();
		// Returns every AreaCode row whose State_ID equals the argument. The DataSet is empty if
		// no row matches.
		retVal.AreaCode.MergeTable(DAOHelper.ExecuteDataset(conn, CommandType.Text, Get_AreaCodes_ByFK_State_ID, FKParameters_State_ID(State_ID)).Tables[0]);
		retVal.AcceptChanges();
		return retVal;
	}
	catch (Exception e)
		{
			throw e;
		}
}

public virtual VelveDex.LA.Common.DataSets.AreaCodeDataSet GetAllByState_ID(int State_ID)
{
	using(IDbConnection conn = Config.GetConnection()) 
	{
	conn.Open();
		return GetAllByState_ID(State_ID, conn);
	}
}

/// <summary>
/// Uses the same parameter builder as GetAllByState_ID, so the count and the row query filter on
/// the same value.
/// </summary>
public virtual int GetAllByState_ID_Count(int State_ID, IDbConnection conn)
{
		try
		{
			return Convert.ToInt32(DAOHelper.ExecuteScalar(conn, CommandType.Text, Get_AreaCodes_ByFK_State_ID_Count, FKParameters_State_ID(State_ID)));
		}
		catch (Exception e)
		{
			throw e;
			}
}

public virtual int GetAllByState_ID_Count(int State_ID)
{
	using(IDbConnection conn = Config.GetConnection()) 
	{
	conn.Open();
	return GetAllByState_ID_Count(State_ID, conn);
	}
}

/// <summary>
/// Builds a one-element parameter array of the provider's own parameter class. For ODBC the name
/// has no effect, because ? markers are bound by position.
/// </summary>
private IDbDataParameter[] FKParameters_State_ID(int State_ID)
	{
		IDbDataParameter[] parameters;
		switch (Config.Provider)
		{
			case dbProviderType.dbSql:
				parameters = new SqlParameter[1];
				parameters[0] = new SqlParameter("@State_ID", SqlDbType.Int);
				break;
			case dbProviderType.dbOleDb:
				parameters = new OleDbParameter[1];
				parameters[0] = new OleDbParameter("@State_ID", OleDbType.Integer);
				break;
			case dbProviderType.dbOdbc:
				parameters = new OdbcParameter[1];
				parameters[0] = new OdbcParameter("@?", OdbcType.Int);
				break;
			default:
				throw new Exception("Invalid provider type");
		}
		if (parameters == null)
		{
			throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");
		}
			// The value is set after the switch, so it applies to whichever provider class was
			// created.
			parameters[0].Value = State_ID;
		return parameters;
}

/// <summary>
/// The OLE DB text differs from the SQL Server text only in spacing.
/// </summary>
private string Get_AreaCodes_ByFK_State_ID
	{
		get {
			switch (Config.Provider)
			{
				case dbProviderType.dbSql:
					return "SELECT * FROM [AreaCode] WHERE( [State_ID] = @State_ID )";					
				case dbProviderType.dbOleDb:
					return "SELECT * FROM [AreaCode] WHERE( [State_ID] = @State_ID)";			
				case dbProviderType.dbOdbc:
					return "SELECT * FROM [AreaCode] WHERE( [State_ID] = ? )";					
				default:
					throw new Exception("Invalid command type: Get_AreaCodes_ByFK_State_ID");
			}
		}
}

/// <summary>
/// Takes its filter from FKParameters_State_ID, the same builder GetAllByState_ID uses.
/// </summary>
private string Get_AreaCodes_ByFK_State_ID_Count
	{
		get {
			switch (Config.Provider)
			{
				case dbProviderType.dbSql:
					return "SELECT COUNT(*) FROM [AreaCode] WHERE( [State_ID] = @State_ID )";					
				case dbProviderType.dbOleDb:
					return "SELECT COUNT(*) FROM [AreaCode] WHERE( [State_ID] = @State_ID )";			
				case dbProviderType.dbOdbc:
					return "SELECT COUNT(*) FROM [AreaCode] WHERE( [State_ID] = ? )";					
				default:
					throw new Exception("Invalid command type: Get_AreaCodes_ByFK_State_ID_Count");
			}
		}
}

// By Queries

public virtual VelveDex.LA.Common.DataSets.AreaCodeDataSet ByState_AreaCode(int State_ID_Match, IDbConnection conn)
{
	try
	{
		VelveDex.LA.Common.DataSets.AreaCodeDataSet retVal = new VelveDex.LA.Common.DataSets.AreaCodeDataSet();
		// Filters on State_ID with the LIKE predicate of QueryByState_AreaCode, bound to one
		// integer parameter.
		retVal.AreaCode.MergeTable(DAOHelper.ExecuteDataset(conn, CommandType.Text, QueryByState_AreaCode, Parameters_ByState_AreaCode(State_ID_Match)).Tables[0]);
		retVal.AcceptChanges();
		return retVal;
	}
	catch (Exception e)
		{
			throw e;
		}
}

public virtual VelveDex.LA.Common.DataSets.AreaCodeDataSet ByState_AreaCode(int State_ID_Match)
{
	using(IDbConnection conn = Config.GetConnection())
	{
		conn.Open();
			return ByState_AreaCode(State_ID_Match, conn);
		}
}

public virtual int ByState_AreaCode_Count(int State_ID_Match, IDbConnection conn)
{
	try
	{
			// Uses the same parameter builder as ByState_AreaCode, so both methods apply the same
			// filter value.
			return Convert.ToInt32(DAOHelper.ExecuteScalar(conn, CommandType.Text, QueryByState_AreaCode_Count, Parameters_ByState_AreaCode(State_ID_Match)));
		}
		catch (Exception e)
		{
			throw e;
			}
}

public virtual int ByState_AreaCode_Count(int State_ID_Match)
{
	using(IDbConnection conn = Config.GetConnection())
	{
	conn.Open();
	return ByState_AreaCode_Count(State_ID_Match, conn);
	}
}

private IDbDataParameter[] Parameters_ByState_AreaCode(int State_ID_Match)
	{
		IDbDataParameter[] parameters;
		switch (Config.Provider)
		{
			case dbProviderType.dbSql:
				parameters = new SqlParameter[1];
				parameters[0] = new SqlParameter("@State_ID_Match", SqlDbType.Int);
				break;
			case dbProviderType.dbOleDb:
				parameters = new OleDbParameter[1];
				parameters[0] = new OleDbParameter("@State_ID_Match", OleDbType.Integer);
				break;
			case dbProviderType.dbOdbc:
				parameters = new OdbcParameter[1];
				parameters[0] = new OdbcParameter("@?", OdbcType.Int);
				break;
			default:
				throw new Exception("Invalid provider type");
		}
		if (parameters == null)
		{
			throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");
		}
			parameters[0].Value = State_ID_Match;
		return parameters;
}

/// <summary>
/// The SQL Server and OLE DB texts are identical. Only the ODBC text uses a positional marker.
/// </summary>
private string QueryByState_AreaCode
	{
		get {
			switch (Config.Provider)
			{
				case dbProviderType.dbSql:
					return "SELECT * FROM [AreaCode] WHERE( (([State_ID] LIKE @State_ID_Match)) )";					
				case dbProviderType.dbOleDb:
					return "SELECT * FROM [AreaCode] WHERE( (([State_ID] LIKE @State_ID_Match)) )";					
				case dbProviderType.dbOdbc:
					return "SELECT * FROM [AreaCode] WHERE( (([State_ID] LIKE ?)) )";					
				default:
					throw new Exception("Invalid command type: QueryByState_AreaCode");
			}
		}
}

private string QueryByState_AreaCode_Count
	{
		get {
			switch (Config.Provider)
			{
				case dbProviderType.dbSql:
					return "SELECT COUNT(*) FROM [AreaCode] WHERE( (([State_ID] LIKE @State_ID_Match)) )";					
				case dbProviderType.dbOleDb:
					return "SELECT COUNT(*) FROM [AreaCode] WHERE( (([State_ID] LIKE @State_ID_Match)) )";					
				case dbProviderType.dbOdbc:
					return "SELECT COUNT(*) FROM [AreaCode] WHERE( (([State_ID] LIKE ?)) )";					
				default:
					throw new Exception("Invalid command type: QueryByState_AreaCode_Count");
			}
		}
}



public virtual VelveDex.LA.Common.DataSets.AreaCodeDataSet ByAreaCode_AreaCode(string AreaCode_Match, IDbConnection conn)
{
	try
	{
		VelveDex.LA.Common.DataSets.AreaCodeDataSet retVal = new VelveDex.LA.Common.DataSets.AreaCodeDataSet();
		// AreaCode_Match is passed as given, so any wildcards come from the caller. For example,
		// "21%" matches every code starting with 21, and a value without wildcards matches only
		// that exact text.
		retVal.AreaCode.MergeTable(DAOHelper.ExecuteDataset(conn, CommandType.Text, QueryByAreaCode_AreaCode, Parameters_ByAreaCode_AreaCode(AreaCode_Match)).Tables[0]);
		retVal.AcceptChanges();
		return retVal;
	}
	catch (Exception e)
		{
			throw e;
		}
}

public virtual VelveDex.LA.Common.DataSets.AreaCodeDataSet ByAreaCode_AreaCode(string AreaCode_Match)
{
	using(IDbConnection conn = Config.GetConnection())
	{
		conn.Open();
			return ByAreaCode_AreaCode(AreaCode_Match, conn);
		}
}

/// <summary>
/// Counts the rows the LIKE pattern in QueryByAreaCode_AreaCode_Count matches.
/// </summary>
public virtual int ByAreaCode_AreaCode_Count(string AreaCode_Match, IDbConnection conn)
{
	try
	{
			return Convert.ToInt32(DAOHelper.ExecuteScalar(conn, CommandType.Text, QueryByAreaCode_AreaCode_Count, Parameters_ByAreaCode_AreaCode(AreaCode_Match)));
		}
		catch (Exception e)
		{
			throw e;
			}
}

public virtual int ByAreaCode_AreaCode_Count(string AreaCode_Match)
{
	using(IDbConnection conn = Config.GetConnection())
	{
	conn.Open();
	return ByAreaCode_AreaCode_Count(AreaCode_Match, conn);
	}
}

/// <summary>
/// The pattern is bound as a Unicode string type for each provider: NVarChar for SQL Server and
/// ODBC, VarWChar for OLE DB.
/// </summary>
private IDbDataParameter[] Parameters_ByAreaCode_AreaCode(string AreaCode_Match)
	{
		IDbDataParameter[] parameters;
		switch (Config.Provider)
		{
			case dbProviderType.dbSql:
				parameters = new SqlParameter[1];
				parameters[0] = new SqlParameter("@AreaCode_Match", SqlDbType.NVarChar);
				break;
			case dbProviderType.dbOleDb:
				parameters = new OleDbParameter[1];
				parameters[0] = new OleDbParameter("@AreaCode_Match", OleDbType.VarWChar);
				break;
			case dbProviderType.dbOdbc:
				parameters = new OdbcParameter[1];
				parameters[0] = new OdbcParameter("@?", OdbcType.NVarChar);
				break;
			default:
				throw new Exception("Invalid provider type");
		}
		if (parameters == null)
		{
			throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");
		}
			// A null pattern is assigned unchanged to the parameter value.
			parameters[0].Value = AreaCode_Match;
		return parameters;
}

private string QueryByAreaCode_AreaCode
	{
		get {
			switch (Config.Provider)
			{
				case dbProviderType.dbSql:
					// LIKE applies the pattern to the AreaCode column.
					return "SELECT * FROM [AreaCode] WHERE( (([AreaCode] LIKE @AreaCode_Match)) )";					
				case dbProviderType.dbOleDb:
					return "SELECT * FROM [AreaCode] WHERE( (([AreaCode] LIKE @AreaCode_Match)) )";					
				case dbProviderType.dbOdbc:
					return "SELECT * FROM [AreaCode] WHERE( (([AreaCode] LIKE ?)) )";					
				default:
					throw new Exception("Invalid command type: QueryByAreaCode_AreaCode");
			}
		}
}

private string QueryByAreaCode_AreaCode_Count
	{
		get {
			switch (Config.Provider)
			{
				case dbProviderType.dbSql:
					return "SELECT COUNT(*) FROM [AreaCode] WHERE( (([AreaCode] LIKE @AreaCode_Match)) )";					
				case dbProviderType.dbOleDb:
					return "SELECT COUNT(*) FROM [AreaCode] WHERE( (([AreaCode] LIKE @AreaCode_Match)) )";					
				case dbProviderType.dbOdbc:
					return "SELECT COUNT(*) FROM [AreaCode] WHERE( (([AreaCode] LIKE ?)) )";					
				default:
					throw new Exception("Invalid command type: QueryByAreaCode_AreaCode_Count");
			}
		}
}



// INSERT

public virtual VelveDex.LA.Common.DataSets.Tables.AreaCodeTable Insert(System.Data.DataSet ds, IDbTransaction tx)
{
	// Inserts each Added row and returns the copy table with the database IDs filled in. If no row
	// is Added it returns null, which Persist skips.
	AreaCodeTable table = (AreaCodeTable) ds.Tables["AreaCode"].GetChanges(DataRowState.Added);
	if (table != null && table.Rows.Count > 0)
	{
		int rowID, newID;
		foreach(AreaCodeRow row in table.Rows)
		{
			try
			{
				// The row's current ID is kept before the insert. It still holds the client-side
				// value, which the database replaces.
				rowID = row.ID;
					
				DAOHelper.ExecuteNonQuery(tx, CommandType.Text, Insert_AreaCode, InsertParameters(row));
				// Runs the identity query from Config on the same transaction and casts the result
				// to int. The new ID is then written into the copied row.
				newID = (int) DAOHelper.ExecuteScalar(tx, CommandType.Text, Config.GetIdentityColumn(), null);
					row.ID = newID;

				// Passes the table name, key column and old and new IDs to
				// DataSetNavigator.UpdateChildTableForeignKeys with the whole DataSet. For
				// example, a row created with ID -1 that the database stores as 42 is reported as
				// -1 → 42.
				DataSetNavigator.UpdateChildTableForeignKeys(ds, "AreaCode", "ID", rowID, newID);
			}
			catch (Exception e)
			{
				throw e;
				}
		}
		// Only the copy is accepted, so its rows are returned as Unchanged while the caller's
		// table still shows them as Added.
		table.AcceptChanges();
	}

	return table;
}

/// <summary>
/// ID is not in the column list because the database assigns it. Insert reads it back afterwards.
/// </summary>
private string Insert_AreaCode
	{
		get {
			switch (Config.Provider)
			{
				case dbProviderType.dbSql:
					return "INSERT INTO [AreaCode] ([State_ID], [AreaCode], [Effective], [AreasCovered]) VALUES (@State_ID, @AreaCode, @Effective, @AreasCovered )";					
				case dbProviderType.dbOleDb:
					return "INSERT INTO [AreaCode] ([State_ID], [AreaCode], [Effective], [AreasCovered]) VALUES (@State_ID, @AreaCode, @Effective, @AreasCovered )";					
				case dbProviderType.dbOdbc:
					// The ? markers are filled in array order, so the order of InsertParameters
					// must stay State_ID, AreaCode, Effective, AreasCovered.
					return "INSERT INTO [AreaCode] ([State_ID], [AreaCode], [Effective], [AreasCovered]) VALUES (?, ?, ?, ? )";			
				default:
					throw new Exception("Invalid command type: Insert_AreaCode");
			}
		}
}

// UPDATE

public virtual VelveDex.LA.Common.DataSets.Tables.AreaCodeTable Update(System.Data.DataSet ds, IDbTransaction tx)
{
	// Sends one UPDATE for each Modified row. If none are Modified it returns null.
	AreaCodeTable table = (AreaCodeTable) ds.Tables["AreaCode"].GetChanges(DataRowState.Modified);
	if (table != null && table.Rows.Count > 0)
	{
		foreach(AreaCodeRow row in table.Rows)
		{
			try
			{
				// Every column except ID is rewritten from the row's current values, and ID
				// selects the target row.
				DAOHelper.ExecuteNonQuery(tx, CommandType.Text, Update_AreaCode, UpdateParameters(row));
			}
			catch (Exception e)
			{
				throw e;
				}
		}
		// Rows in the returned copy become Unchanged, while the caller's table keeps its Modified
		// states.
		table.AcceptChanges();
	}
	return table;
}

private string Update_AreaCode
	{
		get {
			switch (Config.Provider)
			{
				case dbProviderType.dbSql:
					// The WHERE marker comes after the four SET markers. UpdateParameters
					// therefore places ID at index 4, which matters for ODBC's positional binding.
					return "UPDATE [AreaCode] SET [State_ID] = @State_ID, [AreaCode] = @AreaCode, [Effective] = @Effective, [AreasCovered] = @AreasCovered\tWHERE [ID] = @ID";				
				case dbProviderType.dbOleDb:
					return "UPDATE [AreaCode] SET [State_ID] = @State_ID, [AreaCode] = @AreaCode, [Effective] = @Effective, [AreasCovered] = @AreasCovered\tWHERE [ID] = @ID";				
				case dbProviderType.dbOdbc:
					return "UPDATE [AreaCode] SET [State_ID] = ?, [AreaCode] = ?, [Effective] = ?, [AreasCovered] = ?\tWHERE [ID] = ?";					
				default:
					throw new Exception("Invalid command type: Update_AreaCode");
			}
		}
}

// DELETE

public virtual void Delete(System.Data.DataSet ds, IDbTransaction tx)
{
		// Sends one DELETE for each row marked Deleted. Nothing is returned, and the caller's
		// table keeps its Deleted rows.
		AreaCodeTable table = (AreaCodeTable) ds.Tables["AreaCode"].GetChanges(DataRowState.Deleted);
		if (table != null && table.Rows.Count > 0)
		{
			// A deleted row has no current values, so reading row.ID would throw. Rejecting the
			// changes on the copy brings the rows back with their IDs readable.
			table.RejectChanges();
			foreach(AreaCodeRow row in table.Rows)
			{
			try
			{
					// Each delete targets a single row by primary key. A key that no longer exists
					// deletes nothing.
					DAOHelper.ExecuteNonQuery(tx, CommandType.Text, Delete_AreaCode,  PKParameters(row));
			}
			catch (Exception e)
			{
				throw e;
					}
		}
	}
}

/// <summary>
/// Deletes one row by key in a new transaction of its own, which is committed on success or rolled
/// back before the exception propagates.
/// </summary>
public virtual void DeleteByID(int ID)
{
	IDbConnection conn = Config.GetConnection();
	conn.Open();
	IDbTransaction tx = conn.BeginTransaction();
	try
	{
		DeleteByID(ID, tx);
		tx.Commit();
	}
	catch(Exception e)
	{
		tx.Rollback();
		throw e;
	}
	finally
	{
		conn.Close();
	}
}

/// <summary>
/// Runs inside the caller's transaction and leaves commit or rollback to the caller.
/// </summary>
public virtual void DeleteByID(int ID, IDbTransaction tx)
{
		try
		{
				DAOHelper.ExecuteNonQuery(tx, CommandType.Text, Delete_AreaCode, PKParameters(ID));
		}
		catch (Exception e)
		{
			throw e;
		}
}

/// <summary>
/// Builds the one-element key parameter from a plain ID. GetByID and DeleteByID use it.
/// </summary>
private IDbDataParameter[] PKParameters(int ID)
	{
		IDbDataParameter[] parameters;
		switch (Config.Provider)
		{
			case dbProviderType.dbSql:
				parameters = new SqlParameter[1];
				parameters[0] = new SqlParameter("@ID", SqlDbType.Int);
				break;
			case dbProviderType.dbOleDb:
				parameters = new OleDbParameter[1];
				parameters[0] = new OleDbParameter("@ID", OleDbType.Integer);
				break;
			case dbProviderType.dbOdbc:
				parameters = new OdbcParameter[1];
				parameters[0] = new OdbcParameter("@?", OdbcType.Int);
				break;
			default:
				throw new Exception("Invalid provider type");
		}
		if (parameters == null)
		{
			throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");
		}
			parameters[0].Value = ID;
		return parameters;
}

/// <summary>
/// Same as the ID overload, except that the key is read from the row. Delete calls it only after
/// restoring the row with RejectChanges.
/// </summary>
private IDbDataParameter[] PKParameters(AreaCodeRow row)
	{
		IDbDataParameter[] parameters;
		switch (Config.Provider)
		{
			case dbProviderType.dbSql:
				parameters = new SqlParameter[1];
				parameters[0] = new SqlParameter("@ID", SqlDbType.Int);
				break;
			case dbProviderType.dbOleDb:
				parameters = new OleDbParameter[1];
				parameters[0] = new OleDbParameter("@ID", OleDbType.Integer);
				break;
			case dbProviderType.dbOdbc:
				parameters = new OdbcParameter[1];
				parameters[0] = new OdbcParameter("@?", OdbcType.Int);
				break;
			default:
				throw new Exception("Invalid provider type");
		}
		if (parameters == null)
		{
			throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");
		}
			parameters[0].Value = row.ID;
		return parameters;
}

private string Delete_AreaCode
	{
		get {
			switch (Config.Provider)
			{
				case dbProviderType.dbSql:
					return "DELETE FROM [AreaCode] WHERE [ID] = @ID";					
				case dbProviderType.dbOleDb:
					return "DELETE FROM [AreaCode] WHERE [ID] = @ID";					
				case dbProviderType.dbOdbc:
					return "DELETE FROM [AreaCode] WHERE [ID] = ?";					
				default:
					throw new Exception("Invalid command type: Delete_AreaCode");
			}
		}
	}

/// <summary>
/// Builds four parameters in the column order of Insert_AreaCode. Effective is typed SmallDateTime
/// for SQL Server and ODBC and DBDate for OLE DB.
/// </summary>
private IDbDataParameter[] InsertParameters(AreaCodeRow row) 
	{
		IDbDataParameter[] parameters;

		switch (Config.Provider)
		{
			case dbProviderType.dbSql:
				parameters = new SqlParameter[4];
				parameters[0] =  new SqlParameter("@State_ID", SqlDbType.Int);
				parameters[1] =  new SqlParameter("@AreaCode", SqlDbType.NVarChar);
				parameters[2] =  new SqlParameter("@Effective", SqlDbType.SmallDateTime);
				parameters[3] =  new SqlParameter("@AreasCovered", SqlDbType.NVarChar);
				break;
			case dbProviderType.dbOleDb:
				parameters = new OleDbParameter[4];
				parameters[0] =  new OleDbParameter("@State_ID", OleDbType.Integer);
				parameters[1] =  new OleDbParameter("@AreaCode", OleDbType.VarWChar);
				parameters[2] =  new OleDbParameter("@Effective", OleDbType.DBDate);
				parameters[3] =  new OleDbParameter("@AreasCovered", OleDbType.VarWChar);
				break;
			case dbProviderType.dbOdbc:
				parameters = new OdbcParameter[4];
				parameters[0] =  new OdbcParameter("@?", OdbcType.Int);
				parameters[1] =  new OdbcParameter("@?", OdbcType.NVarChar);
				parameters[2] =  new OdbcParameter("@?", OdbcType.SmallDateTime);
				parameters[3] =  new OdbcParameter("@?", OdbcType.NVarChar);
				break;
		default:
				throw new Exception("Invalid provider type");
		}
		if (parameters == null)
		{
			throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");
		}
			parameters[0].Value = row.State_ID;
			// AreaCode, Effective and AreasCovered go through DBNullConvert.From, so a null value
			// reaches the database as DBNull. State_ID is assigned directly.
			parameters[1].Value = DBNullConvert.From( row.AreaCode );
			parameters[2].Value = DBNullConvert.From( row.Effective );
			parameters[3].Value = DBNullConvert.From( row.AreasCovered );
		return parameters;
	}

/// <summary>
/// Builds the four Insert values plus ID as the fifth parameter, in the same order as the markers
/// in Update_AreaCode.
/// </summary>
private IDbDataParameter[] UpdateParameters(AreaCodeRow row) 
	{
		IDbDataParameter[] parameters;
		switch (Config.Provider)
			{
				case dbProviderType.dbSql:
				parameters = new SqlParameter[5];
				parameters[0] =  new SqlParameter("@State_ID", SqlDbType.Int);
				parameters[1] =  new SqlParameter("@AreaCode", SqlDbType.NVarChar);
				parameters[2] =  new SqlParameter("@Effective", SqlDbType.SmallDateTime);
				parameters[3] =  new SqlParameter("@AreasCovered", SqlDbType.NVarChar);
				parameters[4] =  new SqlParameter("@ID", SqlDbType.Int);
					break;
				case dbProviderType.dbOleDb:
				parameters = new OleDbParameter[5];
				parameters[0] =  new OleDbParameter("@State_ID", OleDbType.Integer);
				parameters[1] =  new OleDbParameter("@AreaCode", OleDbType.VarWChar);
				parameters[2] =  new OleDbParameter("@Effective", OleDbType.DBDate);
				parameters[3] =  new OleDbParameter("@AreasCovered", OleDbType.VarWChar);
				parameters[4] =  new OleDbParameter("@ID", OleDbType.Integer);
					break;
				case dbProviderType.dbOdbc:
				parameters = new OdbcParameter[5];
				parameters[0] =  new OdbcParameter("@State_ID", OdbcType.Int);
				parameters[1] =  new OdbcParameter("@AreaCode", OdbcType.NVarChar);
				parameters[2] =  new OdbcParameter("@Effective", OdbcType.SmallDateTime);
				parameters[3] =  new OdbcParameter("@AreasCovered", OdbcType.NVarChar);
				parameters[4] =  new OdbcParameter("@ID", OdbcType.Int);
					break;
			default:
					throw new Exception("Invalid provider type");
			}
		if (parameters == null)
		{
			throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");
		}
			parameters[0].Value = row.State_ID;
			parameters[1].Value = DBNullConvert.From( row.AreaCode );
			parameters[2].Value = DBNullConvert.From( row.Effective );
			parameters[3].Value = DBNullConvert.From( row.AreasCovered );
			// ID goes last to fill the WHERE marker. It is the only value that identifies the row
			// being updated.
			parameters[4].Value = row.ID;
		return parameters;
	}
	#region IDisposable Members

	/// <summary>
	/// The body is empty. The class holds no connection or other field to release, so callers may
	/// dispose instances or not.
	/// </summary>
	public void Dispose()
	{
	}

	#endregion
}

}
