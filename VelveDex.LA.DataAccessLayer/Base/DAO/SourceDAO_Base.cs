using System;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Data.Odbc;
using NullableTypes;
using NullableTypes.HelperFunctions;
using VelveDex.LA.Common.DataSets;
using VelveDex.LA.Common.DataSets.Tables;
using VelveDex.LA.Common.DataSets.Rows;
using VelveDex.LA.DataAccessLayer;
using VelveDex.LA.DataAccessLayer.Helpers;
using VelveDex.Configuration;
namespace VelveDex.LA.DataAccessLayer.Base.DAO
{
	public class SourceDAO_Base : MarshalByRefObject, IDisposable
	{
		#region Persist()
		public virtual SourceDataSet Persist( DataSet updates, 
            IDbTransaction tx,
            bool RetainUnchangedRows )
		{
			SourceTable inserts,updates_,retains;
			// Deletes run first, then inserts, then updates. Each step reads its own copy of the
			// rows in "Source" by row state, so the steps do not see each other's rows.
			SourceTable source = (SourceTable)updates.Tables[ "Source" ];
			
            // ID is made writable so Insert can write the key the database assigns. It is set back
            // to read-only once the results are built.
            source.ID.ReadOnly = false;
            Delete( updates, tx );
			// Insert replaces the temporary IDs of added rows and passes the new keys on to child
			// tables in updates. Dependent tables saved after this call therefore refer to real
			// keys.
			inserts = Insert( updates, tx );
			updates_ = Update( updates, tx );

			if( RetainUnchangedRows == true )
			{
				// GetChanges returns null when no row is unchanged. The null checks below cover
				// that case.
				retains = (SourceTable)updates.Tables[ "Source" ].GetChanges( DataRowState.Unchanged );

			}
			else
			{
				retains = null;
			}

			// The result holds the inserted rows with their new IDs, the updated rows and, if
			// asked for, the unchanged rows. Deleted rows are left out.
			SourceDataSet results = new SourceDataSet();;

			if( inserts != null )
			{
				results.Source.MergeTable( inserts );
			}
			if( updates_ != null )
			{
				results.Source.MergeTable( updates_ );
			}
			if( retains != null )
			{
				results.Source.MergeTable( retains );
			}
			source.ID.ReadOnly = true;
			// All rows in the returned set are marked Unchanged, so saving it again writes
			// nothing.
			results.AcceptChanges();
			return results;

		}

		/// <summary>Controls the updating of Datastore within the given transaction</summary>
		/// <param name="updates">DataSet containing updates to be persisted to
		/// database</param>
		/// <returns>Returns a DataSet object containing all changes.  Always Retains unchanged rows.</returns>
		public virtual SourceDataSet Persist( DataSet updates, IDbTransaction tx )
		{
			// Uses the caller's transaction. Committing or rolling back is left to the caller.
			return this.Persist( updates, tx, true );
		}

		/// <summary>Controls the updating of Datastore with transaction support</summary>
		/// <param name="updates">DataSet containing updates to be persisted to
		/// database</param>
		/// <returns>Returns a DataSet object containing all changes.  Always Retains unchanged rows.</returns>
		public virtual SourceDataSet Persist( DataSet updates )
		{
			return this.Persist( updates, true );
		}

		/// <summary>Controls the updating of Datastore with transaction support</summary>
		/// <param name="updates">DataSet containing updates to be persisted to
		/// database</param>
		/// <returns>Returns a DataSet object containing all changes</returns>
		public virtual SourceDataSet Persist( DataSet updates, bool RetainUnchangedRows )
		{
			// Opens its own connection and transaction, so the delete, insert and update steps all
			// commit together or all roll back.
			SourceDataSet results;
			IDbTransaction tx;

			using( IDbConnection conn = Config.GetConnection() )
			{
				conn.Open();
				tx = conn.BeginTransaction();
				try
				{
					results = this.Persist( updates, tx, RetainUnchangedRows );
					tx.Commit();
				}
				catch( Exception ex )
				{
					tx.Rollback();
					// After the rollback, nothing from this call stays in the database.
					throw ex;
				}
			}
			return results;
		}
		#endregion
		#region GetByID
		/// <summary>Gets a SourceDataSet containing the Source
		/// table given the primary key</summary>
		/// <returns>A SourceDataSet containing the Source
		/// table in the Sources collection.</returns>
		public virtual SourceDataSet GetByID( int ID ,IDbConnection conn)
		{
			try
			{
                SourceDataSet ds = new SourceDataSet();
				// If no row has this key, the returned set has an empty Source table.
				ds.Source.MergeTable( DAOHelper.ExecuteDataset( conn,
					 CommandType.Text,
					 Get_Source_ByID,
					 PKParameters( ID) ).Tables[0] );
                // The fetched rows are marked Unchanged, so a later Persist sees only edits made
                // after the fetch.
                ds.AcceptChanges();

				return ds;
			}
			catch( Exception ex )
			{
				throw ex;
			}
		}
		
		/// <summary>Gets a SourceDataSet containing the Source
		/// table given the primary key</summary>
		/// <returns>A SourceDataSet containing the Source
		/// table in the Sources collection.</returns>
		public virtual SourceDataSet GetByID( int ID )
		{
            using( IDbConnection conn = Config.GetConnection() )
            {
                conn.Open();
                return GetByID( ID,conn );
            }
		}

		/// <summary>SQL for Source table with PK search arguments</summary>
		private string Get_Source_ByID
        {
            get
            {
            // The ODBC provider uses positional markers, so its SQL needs a different placeholder
            // than SqlClient and OleDb.
            switch( Config.Provider )
		    {
			    case dbProviderType.dbSql :
                    return "SELECT * FROM [Source] WHERE( [ID] = @ID )";
			    case dbProviderType.dbOleDb :
                    return "SELECT * FROM [Source] WHERE( [ID] = @ID )";
			    case dbProviderType.dbOdbc :
                    return "SELECT * FROM [Source] WHERE( [ID] = ? )";
			    default :
				    throw new Exception( "Invalid command type: Get_Source_ByID" );
			}
		    }
		}

		#endregion
		#region GetAll
		/// <summary>Fills a SourceDataSet with all rows of the Source table.</summary>
		/// <returns>A SourceDataSet object containing rows in the Source table. </returns>
		public virtual SourceDataSet GetAll( IDbConnection conn )
		{
			try
			{
                SourceDataSet ds = new SourceDataSet();
				ds.Source.MergeTable( DAOHelper.ExecuteDataset( conn,
					 CommandType.Text,
					 Get_All_Sources,
					 null ).Tables[0] );
                ds.AcceptChanges();

				return ds;
			}
			catch( Exception ex )
			{
				throw ex;
			}
		}
		
		public virtual SourceDataSet GetAll()
		{
			using( IDbConnection conn = Config.GetConnection() )
            {
                conn.Open();
                return GetAll( conn );
            }
		}

		public virtual int GetAll_Count( IDbConnection conn )
		{
			try
			{
				// Convert.ToInt32 accepts whatever numeric type the provider returns for COUNT(*).
				return Convert.ToInt32( DAOHelper.ExecuteScalar( conn,
					 CommandType.Text,
					 Get_All_Sources_Count,
					 null ) );
			}
			catch( Exception ex )
			{
				throw ex;
			}
		}
		
        public virtual int GetAll_Count()
		{
			using( IDbConnection conn = Config.GetConnection() )
            {
                conn.Open();
                return GetAll_Count( conn );
            }
		}
		
		/// <summary>SQL for Source table search all.</summary>
		private string Get_All_Sources
        {
			get
            {
                return  "SELECT * FROM [Source]";
            }
		}

		private string Get_All_Sources_Count
        {
			get
            {
                return  "SELECT COUNT(*) FROM [Source]";
            }
		}
		#endregion
		#region Inserts
		/// <summary>Inserts a collection of rows into the Source table.</summary>
		public virtual SourceTable Insert( DataSet ds,IDbTransaction tx )
		{
			// This is a copy of the added rows. Setting row.ID changes the copy, not the rows in
			// ds. The child foreign keys in ds are changed separately below.
			SourceTable inserts_ = (SourceTable)ds.Tables["Source"].GetChanges(DataRowState.Added);
			int old_pk_value,new_pk_value;

			if( inserts_ != null && inserts_.Rows.Count > 0 )
			{
				foreach( SourceRow row in inserts_.Rows )
				{
					try
					{
						// Keep the temporary key so that child rows still pointing at it can be
						// found.
						old_pk_value = row.ID;
						DAOHelper.ExecuteNonQuery(tx, CommandType.Text, Insert_Source, InsertParameters( row ) );
						// The identity query runs in the same transaction and right after the
						// INSERT, so it returns the key of this row.
						new_pk_value =(int)DAOHelper.ExecuteScalar(tx,CommandType.Text,Config.GetIdentityColumn(),null);
						row.ID = new_pk_value;
						// Child rows in ds that held old_pk_value now hold new_pk_value.
						DataSetNavigator.UpdateChildTableForeignKeys(ds,"Source","ID",old_pk_value,new_pk_value);
					}
					catch( Exception ex )
					{
						throw ex;
					}
				}
				// The copy is marked Unchanged before it is merged into the results.
				inserts_.AcceptChanges();
			}
			// Returns null when there are no added rows.
			return inserts_;
		}

		/// <summary>SQL Command builder for inserting a row into the Source table.</summary>
		private string Insert_Source
		{
			get
			{
				switch( Config.Provider )
				{
					case dbProviderType.dbSql :
                        return "INSERT INTO [Source] ([Source]) VALUES (@Source )";
					case dbProviderType.dbOleDb :
                        return "INSERT INTO [Source] ([Source]) VALUES (@Source )";
					case dbProviderType.dbOdbc :
                        return "INSERT INTO [Source] ([Source]) VALUES (? )";
					default :
						throw new Exception( "Invalid command type: Insert_Source" );
				}
			}
		}
		#endregion
		#region Updates
		/// <summary>Updates a collection of rows in the Source table.</summary>
		public virtual SourceTable Update( DataSet ds,IDbTransaction tx)
		{
			// Each modified row is written back by its ID. Rows whose ID is not in the table
			// change nothing and raise no error.
			SourceTable updates_ = (SourceTable)ds.Tables["Source"].GetChanges(DataRowState.Modified);
			
			if( updates_ != null && updates_.Rows.Count > 0 )
			{
				foreach( SourceRow row in updates_.Rows )
				{
					try
					{
						DAOHelper.ExecuteNonQuery( tx, CommandType.Text, Update_Source, UpdateParameters( row ) );
					}
					catch( Exception ex )
					{
						throw ex;
					}
				}
				updates_.AcceptChanges();
			}
			return updates_;
		}

		/// <summary>SQL Command builder for updating rows into the Source table.</summary>
		private string Update_Source
		{
			get
			{
				switch( Config.Provider )
				{
					case dbProviderType.dbSql :
						return "UPDATE [Source] SET [Source] = @Source"
							+ "\tWHERE [ID] = @ID";
					case dbProviderType.dbOleDb :
						return "UPDATE [Source] SET [Source] = @Source"
							+ "\tWHERE [ID] = @ID";
					case dbProviderType.dbOdbc :
						// ODBC binds parameters by position. UpdateParameters must list Source
						// before ID to match this statement.
						return "UPDATE [Source] SET [Source] = ?"
							+ "\tWHERE [ID] = ?";
					default :
						throw new Exception( "Invalid command type: Update_Source" );
				}
			}
		}
		#endregion
		#region Delete
		public virtual void Delete( DataSet ds, IDbTransaction tx )
		{
			// Field values of deleted rows cannot be read.
			SourceTable deletes_ = (SourceTable)ds.Tables["Source"].GetChanges(DataRowState.Deleted);
			
            if( deletes_ != null && deletes_.Rows.Count > 0 )
			{
				// RejectChanges brings the copied rows back to their original values, so row.ID
				// can be read for the DELETE. Only the copy is affected; ds keeps its deleted
				// rows.
				deletes_.RejectChanges();
				foreach( SourceRow row in deletes_.Rows )
				{
					try
					{
						DAOHelper.ExecuteNonQuery( tx, 
							CommandType.Text, 
							Delete_Source,
						    PKParameters( row )
						 );
					}
					catch( Exception ex )
					{
						throw ex;
					}
				}
			}
		}

		public virtual void DeleteByID(int ID)
		{
            IDbTransaction tx;

            using( IDbConnection conn = Config.GetConnection() )
            {
                conn.Open();
                // The single delete runs in its own transaction, and a failure rolls it back.
                tx = conn.BeginTransaction();
                try
                {
                    DeleteByID( ID, tx );
                    tx.Commit();
                }
                catch( Exception ex )
                {
                    tx.Rollback();
                    throw ex;
                }
            }
		}

		public virtual void DeleteByID(int ID, IDbTransaction tx)
		{
			try
			{
				DAOHelper.ExecuteNonQuery( tx, 
					CommandType.Text, 
					Delete_Source,
					 PKParameters( ID )
					);
			}
			catch( Exception ex )
			{
				throw ex;
			}
		}
		
		/// <summary>SQL Command builder to Delete a row into the Source table
		/// given the primary key.</summary>
		private string Delete_Source
		{
			get
			{
				switch( Config.Provider )
				{
					case dbProviderType.dbSql :
						return "DELETE FROM [Source] WHERE [ID] = @ID";
					case dbProviderType.dbOleDb :
						return "DELETE FROM [Source] WHERE [ID] = @ID";
					case dbProviderType.dbOdbc :
						return "DELETE FROM [Source] WHERE [ID] = ?";
					default :
						throw new Exception( "Invalid command type: Delete_Source" );
				}
			}
		}
		#endregion
		#region PK Parameters
		/// <summary>Creates a collection of IDbDataParameters to be used to fetch or delete
		/// a row in the Source table.</summary>
		private IDbDataParameter[] PKParameters( int ID )
		{
			IDbDataParameter[] PKParms;

			switch( Config.Provider )
			{
				case dbProviderType.dbSql :
					PKParms = new SqlParameter[]
						{
							new SqlParameter( "@ID", SqlDbType.Int )
						};
					break;
				case dbProviderType.dbOleDb :
					PKParms = new OleDbParameter[]
						{
							new OleDbParameter( "@ID", OleDbType.Integer )
						};
					break;
				case dbProviderType.dbOdbc :
					PKParms = new OdbcParameter[]
						{
							new OdbcParameter( "@?", OdbcType.Int )
						};
					break;
				default :
					throw new Exception( "Invalid provider type" );
			}
			// Each case above either builds the array or throws, so this check only guards against
			// a null array.
			if( PKParms == null )
				throw new Exception( "Failed to get IDbBDataParameter object [IDbDataParameter]" );
				
				PKParms[0].Value =  ID;

			return PKParms;
		}
		/// <summary>Creates a collection of IDbDataParameters to be used to fetch or delete
		/// a row in the Source table.</summary>
		private IDbDataParameter[] PKParameters( SourceRow row )
		{
			IDbDataParameter[] parms;

			switch( Config.Provider )
			{
				case dbProviderType.dbSql :
					parms = new SqlParameter[]
						{
							new SqlParameter( "@ID", SqlDbType.Int )
						};
					break;
				case dbProviderType.dbOleDb :
					parms = new OleDbParameter[]
						{
							new OleDbParameter( "@ID", OleDbType.Integer )
						};
					break;
				case dbProviderType.dbOdbc :
					parms = new OdbcParameter[]
						{
							new OdbcParameter( "@?", OdbcType.Int )
						};
					break;
				default :
					throw new Exception( "Invalid provider type" );
			}
			if( parms == null )
				throw new Exception( "Failed to get IDbBDataParameter object [IDbDataParameter]" );
				
				parms[0].Value =  row.ID;

			return parms;
		}
		#endregion
		#region Insert Parameters
		/// <summary>Builds a collection of IDbDataParameters for use in 
		/// inserting a row into the Source table.</summary>
		private IDbDataParameter[] InsertParameters( SourceRow row )
		{
			IDbDataParameter[] parms;

			switch( Config.Provider )
			{
				case dbProviderType.dbSql :
					parms = new SqlParameter[]
						{
							new SqlParameter( "@Source", SqlDbType.NVarChar )
						};
					break;
				case dbProviderType.dbOleDb :
					parms = new OleDbParameter[]
						{
							new OleDbParameter( "@Source", OleDbType.VarWChar )
						};
					break;
				case dbProviderType.dbOdbc :
					parms = new OdbcParameter[]
						{
							new OdbcParameter( "@?", OdbcType.NVarChar )
						};
					break;
				default :
					throw new Exception( "Invalid provider type" );
			}
			if( parms == null )
				throw new Exception( "Failed to get IDbBDataParameter object [IDbDataParameter]" );
				
				// DBNullConvert turns a null Source value into DBNull, so the column is stored as
				// NULL.
				parms[0].Value =  DBNullConvert.From(row.Source);
			return parms;
		}
		#endregion
		#region Update Parameters
		/// <summary>Creates a collection of IDbDataParameters for use in updating
		/// a row in the Source table.</summary>
		private IDbDataParameter[] UpdateParameters( SourceRow row )
		{
			IDbDataParameter[] parms;

			switch( Config.Provider )
			{
				// The parameter order (Source, then ID) follows the UPDATE statement, which ODBC
				// needs because it binds by position.
				case dbProviderType.dbSql :
					parms = new SqlParameter[]
						{
							new SqlParameter( "@Source", SqlDbType.NVarChar ),
							new SqlParameter( "@ID", SqlDbType.Int )
						};
					break;
				case dbProviderType.dbOleDb :
					parms = new OleDbParameter[]
						{
							new OleDbParameter( "@Source", OleDbType.VarWChar ),
							new OleDbParameter( "@ID", OleDbType.Integer )
						};
					break;
				case dbProviderType.dbOdbc :
					parms = new OdbcParameter[]
						{
							new OdbcParameter( "@Source", OdbcType.NVarChar ),
							new OdbcParameter( "@ID", OdbcType.Int )
						};
					break;
				default :
					throw new Exception( "Invalid provider type" );
			}
			if( parms == null )
				throw new Exception( "Failed to get IDbBDataParameter object [IDbDataParameter]" );
				
				parms[0].Value =  DBNullConvert.From(row.Source);
				parms[1].Value =  row.ID;

			return parms;
		}
		#endregion
		#region IDisposable Members

		/// <summary>
		/// This class holds no resources. Each method that opens a connection also disposes it.
		/// </summary>
		public void Dispose()
        {
        }

        #endregion
    }
}
