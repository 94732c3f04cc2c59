/*
 * Reads, counts, inserts, updates and deletes rows of the NumContacts table through a typed
 * NumContactsDataSet, picking SQL text and parameter classes by Config.Provider (SqlClient, OleDb
 * or Odbc). Most operations come in pairs: one overload works on a connection or transaction the
 * caller supplies, and the other opens its own connection from Config.GetConnection, delegates to
 * the first, then closes it. Persist runs the writes in a fixed order on one transaction: deletes,
 * then inserts, then updates. It collects the affected rows into a fresh data set. Each insert
 * reads back the database-generated key and copies it into the row and into child rows elsewhere
 * in the data set.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Data.Odbc;

using VelveDex.Configuration;
using VelveDex.LA.Common.DataSets;
using VelveDex.LA.DataAccessLayer.Helpers;
using VelveDex.LA.Common.DataSets.Tables;
using VelveDex.LA.Common.DataSets.Rows;

namespace VelveDex.LA.DataAccessLayer.Base.DAO
{
    /// <summary>
    /// The class holds no fields, so all state comes from Config and the arguments. Because it
    /// derives from MarshalByRefObject, a caller in another application domain works through a
    /// proxy rather than a copy.
    /// </summary>
    public class NumContactsDAO_Base : MarshalByRefObject, IDisposable
    {

        /// <summary>
        /// Persists updates made to a copy of a VelveDex.LA.Common.DataSets.NumContactsDataSet back to the database. The supplied 
        /// transaction will be used to control transactional behavior. The supplied boolean determines whether unchanged 
        /// data rows will be returned to the caller.
        /// </summary>
        /// <param name="updates">
        /// A copy of a VelveDex.LA.Common.DataSets.NumContactsDataSet with one or more changes that are to be persisted
        /// to the database.
        /// </param>
        /// <param name="tx">
        /// A valid IDbTransaction
        /// </param>
        /// <param name="RetainUnchangedRows">
        /// If set to true, all rows will be returned to the caller, otherwise only the updated rows will be returned.
        /// </param>
        /// <returns>
        /// A copy of a VelveDex.LA.Common.DataSets.NumContactsDataSet containing all inserted, updated, and deleted rows.
        /// </returns>
        public virtual NumContactsDataSet Persist( DataSet updates, IDbTransaction tx, bool RetainUnchangedRows )
        {
            NumContactsTable Inserted;
            NumContactsTable Updated;
            NumContactsTable Unchanged;

            // The updates set must hold a table named "NumContacts" of type NumContactsTable;
            // otherwise the cast or the next line throws before anything is written.
            NumContactsTable origTable = (NumContactsTable)updates.Tables[ "NumContacts" ];
			// The key column is unlocked so that Insert can write the generated key into its
			// copied rows, which inherit this setting when GetChanges clones the schema. If any
			// step throws, the reset further down is skipped and the column stays writable.
			origTable.LastNumber.ReadOnly = false;
            // Each of the three steps takes its own GetChanges copy from updates. The source table
            // is never accepted here, so every step sees the row states the caller supplied.
            this.Delete( updates, tx );
            Inserted = this.Insert( updates, tx );
            Updated = this.Update( updates, tx );
            // GetChanges returns null when no row is unchanged, so the merge below guards against
            // null.
            Unchanged = RetainUnchangedRows ? ( NumContactsTable )updates.Tables[ "NumContacts" ].GetChanges( DataRowState.Unchanged ) : null;

            // Delete returns nothing, so the result holds only the inserted and updated rows, plus
            // the unchanged rows when they are requested.
            NumContactsDataSet theDataSet = new NumContactsDataSet();
            if( Inserted != null ) theDataSet.NumContacts.MergeTable( Inserted );
            if( Updated != null ) theDataSet.NumContacts.MergeTable( Updated );
            if( Unchanged != null ) theDataSet.NumContacts.MergeTable( Unchanged );

			origTable.LastNumber.ReadOnly = true;
			// Marks every merged row Unchanged, so the caller gets the stored state, including any
			// new keys, with nothing pending.
			theDataSet.AcceptChanges();
            return theDataSet;
        }

        /// <summary>
        /// Persists updates made to a copy of a VelveDex.LA.Common.DataSets.NumContactsDataSet back to the database.
        /// </summary>
        /// <param name="updates">
        /// A copy of a VelveDex.LA.Common.DataSets.NumContactsDataSet with one or more changes that are to be persisted
        /// to the database.
        /// </param>
        /// <param name="RetainUnchangedRows">
        /// If set to true, all rows will be returned to the caller, otherwise only the updated rows will be returned.
        /// </param>
        /// <returns>
        /// A copy of a VelveDex.LA.Common.DataSets.NumContactsDataSet containing all inserted, updated, and deleted rows.
        /// </returns>
        public virtual NumContactsDataSet Persist(DataSet updates, bool RetainUnchangedRows)
        {
            NumContactsDataSet theDataSet;
            IDbTransaction tx;
			// The connection and transaction are created and opened before the try block, so the
			// rollback and close below cover only failures inside the delegated Persist call.
			IDbConnection conn = Config.GetConnection();
			conn.Open();
			tx = conn.BeginTransaction();
			try
			{
				theDataSet = this.Persist( updates, tx, RetainUnchangedRows );
				tx.Commit();
			}
			catch (Exception ex)
			{ 
				// Rolls back every delete, insert and update done so far, then passes the
				// exception on to the caller.
				tx.Rollback(); 
				throw ( ex ); 
			} 
			finally 
			{ 
				// Runs on both the commit path and the failure path.
				conn.Close(); 
			}
            return theDataSet;
        }

        /// <summary>
        /// Keeps the caller's transaction and returns all rows, unchanged ones included.
        /// </summary>
        public virtual NumContactsDataSet Persist(DataSet updates, IDbTransaction tx)
        {
            return this.Persist(updates, tx, true);
        }

        /// <summary>
        /// Opens its own connection and transaction and returns all rows, unchanged ones included.
        /// </summary>
        public virtual NumContactsDataSet Persist(DataSet updates)
        {
            return this.Persist(updates, true);
        }

        public virtual NumContactsDataSet GetByLastNumber(int LastNumber, IDbConnection conn)
		{
			try
			{
                NumContactsDataSet theDataSet = new NumContactsDataSet();
                // Uses only the first table of the result. If no row matches the key, the data set
                // comes back with an empty NumContacts table.
                theDataSet.NumContacts.MergeTable( DAOHelper.ExecuteDataset( conn, CommandType.Text, Get_NumContacts_ByID, PKParameters( LastNumber ) ).Tables[ 0 ] );
				// Accepting here means a later Persist of this set sees none of the fetched rows
				// as new or changed.
				theDataSet.AcceptChanges();
                return theDataSet;
			}
			catch (Exception ex) { throw( ex ); }
		}

		public virtual NumContactsDataSet GetByLastNumber(int LastNumber)
		{
			// The using block disposes the connection once the data set is fully loaded and
			// returned.
			using (IDbConnection conn = Config.GetConnection())
			{
				conn.Open();
				return this.GetByLastNumber( LastNumber, conn );
			}
		}

		private string Get_NumContacts_ByID
		{
			get
			{
				switch (Config.Provider)
				{
					case dbProviderType.dbSql:
						return "SELECT * FROM [NumContacts] WHERE( [LastNumber] = @LastNumber )";
					case dbProviderType.dbOleDb:
						return "SELECT * FROM [NumContacts] WHERE( [LastNumber] = @LastNumber )";
					case dbProviderType.dbOdbc:
						return "SELECT * FROM [NumContacts] WHERE( [LastNumber] = ? )";
					default:
						throw new Exception("Invalid command type: Get_NumContacts_ByID" );
				}
			}
		}


        /// <summary>
        /// Runs the unfiltered select on the caller's open connection and returns every row,
        /// already accepted.
        /// </summary>
        public virtual NumContactsDataSet GetAll(IDbConnection conn)
		{
			try
			{
                NumContactsDataSet theDataSet = new NumContactsDataSet();
                theDataSet.NumContacts.MergeTable( DAOHelper.ExecuteDataset( conn, CommandType.Text, Get_All_NumContactss, null ).Tables[ 0 ] );
				theDataSet.AcceptChanges();
                return theDataSet;
			}
			catch (Exception ex) { throw( ex ); }
		}

		public virtual NumContactsDataSet GetAll()
		{
			using (IDbConnection conn = Config.GetConnection())
			{
				conn.Open();
				return this.GetAll( conn );
			}
		}

		public virtual int GetAll_Count(IDbConnection conn)
		{
			try
			{
                // Convert.ToInt32 turns the boxed COUNT(*) result into an int. An empty table
                // yields 0.
                return Convert.ToInt32( DAOHelper.ExecuteScalar( conn, CommandType.Text, this.Get_All_NumContactss_Count, null ) );
			}
			catch (Exception ex) { throw( ex ); }
		}

		public virtual int GetAll_Count()
		{
			using (IDbConnection conn = Config.GetConnection())
			{
				conn.Open();
                return this.GetAll_Count( conn );
			}
		}

		/// <summary>
		/// Has no parameters, so one text serves every provider.
		/// </summary>
		private string Get_All_NumContactss
		{
			get
			{
				return "SELECT * FROM [NumContacts]";
			}
		}

		private string Get_All_NumContactss_Count
		{
			get
			{
				return "SELECT COUNT(*) FROM [NumContacts]";
			}
		}

        public virtual NumContactsTable Insert(DataSet ds, IDbTransaction tx)
        {
            // GetChanges returns a copy that holds only the Added rows, or null when there are
            // none. Key edits below change this copy, not the rows in ds.
            NumContactsTable theTable = (NumContactsTable)ds.Tables["NumContacts"].GetChanges(DataRowState.Added);
            if ((theTable != null) && (theTable.Rows.Count > 0))
            {
                int OrigID;
                int NewID;
                foreach (NumContactsRow theRow in theTable.Rows)
                {
                    try
                    {
                        // Worked example: a row added with LastNumber -1 is inserted and the
                        // database returns 42. The copied row becomes 42, and child rows in ds
                        // that referenced -1 are rewritten to 42.
                        OrigID = theRow.LastNumber;
                        DAOHelper.ExecuteNonQuery(tx, CommandType.Text, this.Insert_NumContacts, InsertParameters(theRow));
                        // Runs the identity query from Config on the same transaction, right after
                        // the insert, so it reads the key that insert produced. The direct (int)
                        // cast requires the scalar to be a boxed int.
                        NewID = (int)DAOHelper.ExecuteScalar(tx, CommandType.Text, Config.GetIdentityColumn(), null);
                        // This assignment works only while LastNumber is writable; Persist unlocks
                        // the column before taking the copy.
                        theRow.LastNumber = NewID;
                        // Runs after each single insert so that child rows point to the real key
                        // before any later write uses them.
                        DataSetNavigator.UpdateChildTableForeignKeys(ds, "NumContacts", "LastNumber", OrigID, NewID);
                    }
                    catch (Exception ex) { throw (ex); }
                }
                // The returned copy holds the new keys with all rows Unchanged.
                theTable.AcceptChanges();
            }
            return theTable;
        }


        public virtual NumContactsTable Update(DataSet ds, IDbTransaction tx)
        {
            // Takes a copy of only the Modified rows, or null when there are none. Each row is
            // written with the key parameter built by UpdateParameters.
            NumContactsTable theTable = (NumContactsTable)ds.Tables["NumContacts"].GetChanges(DataRowState.Modified);
            if ((theTable != null) && (theTable.Rows.Count > 0))
            {
                foreach (NumContactsRow theRow in theTable.Rows)
                {
                    try { DAOHelper.ExecuteNonQuery(tx, CommandType.Text, this.Update_NumContacts, UpdateParameters(theRow)); }
                    catch (Exception ex) { throw (ex); }
                }
                theTable.AcceptChanges();
            }
            return theTable;
        }

        public virtual void Delete(DataSet ds, IDbTransaction tx)
        {
            // The deleted-rows copy is needed because reading the current values of a deleted row
            // throws DeletedRowInaccessibleException.
            NumContactsTable theTable = (NumContactsTable)ds.Tables["NumContacts"].GetChanges(DataRowState.Deleted);
            if ((theTable != null) && (theTable.Rows.Count > 0))
            {
                // Rejecting restores each copied row to its original version, so row.LastNumber
                // can be read for the key parameter. This affects only the copy, never ds.
                theTable.RejectChanges();
                foreach (NumContactsRow theRow in theTable.Rows)
                {
                    try { DAOHelper.ExecuteNonQuery(tx, CommandType.Text, this.Delete_NumContacts, PKParameters(theRow)); }
                    catch (Exception ex) { throw (ex); }
                }
            }
        }

		/// <summary>
		/// Opens its own connection and transaction, deletes one row by key, and commits or rolls
		/// back the same way as Persist.
		/// </summary>
		public virtual void DeleteByID(int LastNumber)
		{
			IDbTransaction tx;
			IDbConnection conn = Config.GetConnection();
			conn.Open();
			tx = conn.BeginTransaction();
			try
			{
				this.DeleteByID( LastNumber, tx ); 
				tx.Commit();
			} 
			catch (Exception ex) { tx.Rollback(); throw( ex ); }
            finally { conn.Close(); }
 		}

		public virtual void DeleteByID(int LastNumber, IDbTransaction tx)
		{
			try
			{ 
				DAOHelper.ExecuteNonQuery( tx, CommandType.Text, this.Delete_NumContacts, PKParameters( LastNumber ) );  
			}
			catch (Exception ex) { throw( ex ); }
		}

		/// <summary>
		/// Builds the single key parameter from a plain value for the key lookup and DeleteByID.
		/// The Odbc parameter name has no effect, because the Odbc SQL binds by position.
		/// </summary>
		private IDbDataParameter[] PKParameters(int LastNumber)
        {
            IDbDataParameter [] theParms;
            switch (Config.Provider)
            {
                case dbProviderType.dbSql:
                    SqlParameter theParm0 = new SqlParameter( "@LastNumber", SqlDbType.Int );
                    theParm0.Value = LastNumber;
                    theParms = new SqlParameter[] { theParm0 };
                       break;
                case dbProviderType.dbOleDb:
                    OleDbParameter theParm1 = new OleDbParameter( "@LastNumber", OleDbType.Integer );
                    theParm1.Value = LastNumber;
                    theParms = new OleDbParameter[] { theParm1 };
                   break;
                case dbProviderType.dbOdbc:
                    OdbcParameter theParm2 = new OdbcParameter( "@?", OdbcType.Int );
                    theParm2.Value = LastNumber;
                    theParms = new OdbcParameter[] { theParm2 };
                    break;
                default:
                    throw new Exception("Invalid provider type");
            }
            if (theParms == null)
                throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");
            return theParms;
        }

        /// <summary>
        /// Same as the value overload, but reads the key from a row; Delete uses it after restoring
        /// the row's original values.
        /// </summary>
        private IDbDataParameter[] PKParameters(NumContactsRow row)
        {
            IDbDataParameter [] theParms;
            switch (Config.Provider)
            {
                case dbProviderType.dbSql:
                    SqlParameter theParm0 = new SqlParameter( "@LastNumber", SqlDbType.Int );
                    theParm0.Value = row.LastNumber;
                    theParms = new SqlParameter[] { theParm0 };
                       break;
                case dbProviderType.dbOleDb:
                    OleDbParameter theParm1 = new OleDbParameter( "@LastNumber", OleDbType.Integer );
                    theParm1.Value = row.LastNumber;
                    theParms = new OleDbParameter[] { theParm1 };
                   break;
                case dbProviderType.dbOdbc:
                    OdbcParameter theParm2 = new OdbcParameter( "@?", OdbcType.Int );
                    theParm2.Value = row.LastNumber;
                    theParms = new OdbcParameter[] { theParm2 };
                    break;
                default:
                    throw new Exception("Invalid provider type");
            }
            if (theParms == null)
                throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");
            return theParms;
        }
		/// <summary>
		/// Returns an empty array for every known provider, matching the insert text, which takes
		/// no values; the row is not read.
		/// </summary>
		private IDbDataParameter[] InsertParameters(NumContactsRow row)
        {
            IDbDataParameter [] theParms;
            switch (Config.Provider)
            {
                case dbProviderType.dbSql:
                    SqlParameter [] theParmsSql = new SqlParameter[] { };
    				theParms = theParmsSql;
	                break;
                case dbProviderType.dbOleDb:
                    OleDbParameter [] theParmsOleDb = new OleDbParameter[] { };
    				theParms = theParmsOleDb;
	                break;
                case dbProviderType.dbOdbc:
                    OdbcParameter [] theParmsOdbc = new OdbcParameter[] { };
    				theParms = theParmsOdbc;
	                break;
                default:
                    throw new Exception("Invalid provider type");
            }
            if (theParms == null)
                throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");
            return theParms;
        }
		/// <summary>
		/// Builds a one-element key array; the value is assigned once after the switch because
		/// every branch puts the key at index 0.
		/// </summary>
		private IDbDataParameter[] UpdateParameters(NumContactsRow row)
        {
            IDbDataParameter [] theParms;
            switch (Config.Provider)
            {
                case dbProviderType.dbSql:
                    SqlParameter theParm0 = new SqlParameter( "@LastNumber", SqlDbType.Int );
                    SqlParameter [] theParmsSql = new SqlParameter[] { theParm0 };
                    theParms = theParmsSql;
                    break;
                case dbProviderType.dbOleDb:
                    OleDbParameter theParm1 = new OleDbParameter( "@LastNumber", OleDbType.Integer );
                    OleDbParameter [] theParmsOleDb = new OleDbParameter[] { theParm1 };
                    theParms = theParmsOleDb;
                    break;
                case dbProviderType.dbOdbc:
                    OdbcParameter theParm2 = new OdbcParameter( "@LastNumber", OdbcType.Int );
                    OdbcParameter [] theParmsOdbc = new OdbcParameter[] { theParm2 };
                    theParms = theParmsOdbc;
                    break;
                default:
                    throw new Exception("Invalid provider type");
            }
            if (theParms == null)
                throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");
            theParms[ 0 ].Value = row.LastNumber;
            return theParms;
        }
		/// <summary>
		/// DEFAULT VALUES lets every column take its default or identity value, so the key Insert
		/// reads back comes only from the database.
		/// </summary>
		private string Insert_NumContacts
		{
			get
			{
				switch (Config.Provider)
				{
					case dbProviderType.dbSql:
						return "INSERT INTO [NumContacts] DEFAULT VALUES";
					case dbProviderType.dbOleDb:
						return "INSERT INTO [NumContacts] DEFAULT VALUES";
					case dbProviderType.dbOdbc:
						return "INSERT INTO [NumContacts] DEFAULT VALUES";
					default:
						throw new Exception("Invalid command type: Insert_NumContacts" );
				}
			}
		}

		/// <summary>
		/// Uses the same marker rules as the key select: named for SqlClient and OleDb, positional
		/// for Odbc.
		/// </summary>
		private string Delete_NumContacts
		{
			get
			{
				switch (Config.Provider)
				{
					case dbProviderType.dbSql:
						return "DELETE FROM [NumContacts] WHERE [LastNumber] = @LastNumber";
					case dbProviderType.dbOleDb:
						return "DELETE FROM [NumContacts] WHERE [LastNumber] = @LastNumber";
					case dbProviderType.dbOdbc:
						return "DELETE FROM [NumContacts] WHERE [LastNumber] = ?";
					default:
						throw new Exception("Invalid command type: Delete_NumContacts" );
				}
			}
		}

		/// <summary>
		/// The key marker follows the same provider rules as the delete and select texts.
		/// </summary>
		private string Update_NumContacts
		{
			get
			{
				switch (Config.Provider)
				{
					case dbProviderType.dbSql:
						return "UPDATE [NumContacts] SET \tWHERE [LastNumber] = @LastNumber";
					case dbProviderType.dbOleDb:
						return "UPDATE [NumContacts] SET \tWHERE [LastNumber] = @LastNumber";
					case dbProviderType.dbOdbc:
						return "UPDATE [NumContacts] SET \tWHERE [LastNumber] = ?";
					default:
						throw new Exception("Invalid command type: Update_NumContacts" );
				}
			}
		}

		#region IDisposable Members

		/// <summary>
		/// The class holds no resources, so a using block around it releases nothing.
		/// </summary>
		public void Dispose()
		{
		}

		#endregion


	}
}
