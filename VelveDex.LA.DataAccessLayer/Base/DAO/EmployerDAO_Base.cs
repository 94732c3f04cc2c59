namespace VelveDex.LA.DataAccessLayer.Base.DAO 
{
	using System;
	using System.Data;
	using System.Data.SqlClient;
	using System.Data.OleDb;
	using System.Data.Odbc;
	using VelveDex.LA.Common.DataSets;
	using VelveDex.LA.Common.DataSets.Tables;
	using VelveDex.LA.Common.DataSets.Rows;
	using VelveDex.LA.DataAccessLayer.Helpers;
	using VelveDex.Configuration;
	using NullableTypes ;
	using NullableTypes.HelperFunctions;

	/// <summary>
	/// This  is the base <c>EmployerDAO_Base</c> class for the <c>EmployerDAO</c>
	///     object.  This object is designed to interface a <c>Employer</c>
	///     data store with a strongly typed client.  This class was generated
	///     by the CodeSmith Generator tool.
	///     The 'BaseEmployerDAO.cst' template generated this code.  You should NOT change
	///     the contents of this class.  Rather, you should edit the EmployerDAO to
	///     alter the functionality (the EmployerDAO class inherits from this class).
	/// </summary>
	public class EmployerDAO_Base : MarshalByRefObject, IDisposable
	{
        #region Persistance Methods (Persist, Insert, Update, Delete)

		/// <summary>
		/// Persists the updated <c>EmployerDataSet</c> to an underlying data store.
		/// Note that this is an 'ADO' style method in that it is just passed a
		///	typed data set.  The method determines which rows are new, deleted,
		/// or updated and calls the EmployerDAO.Insert(row), EmployerDAO.Delete(row),
		/// or EmployerDAO.Update(row) method to perform the underlying insert, delete, 
		/// or update routine.  If any database errors occur during the insert/delete/update
		/// process, a Exception will abort the update process and be thrown.
		/// The entire update is wrapped in one transaction for consistent commit/rollback.
		/// </summary>
		/// <param name="updates"> a (changed rows only) typed dataset with updated data.</param>
		/// <param name="tx">a active transaction to perform updates with.</param>
		/// <param name="RetainUnchangedRows">boolean to determine whether to return unchanged rows in the result set</param>
		/// <returns>A refreshed dataset with updates retrieved from the database</returns>
		public virtual EmployerDataSet Persist(DataSet updates, IDbTransaction tx, bool RetainUnchangedRows)
		{
			EmployerTable inserts;
			EmployerTable modifiedUpdates;
			EmployerTable allUpdates;


			// The cast fails if the "Employer" table is not an EmployerTable, and a missing table
			// gives null here, so the next line throws.
			EmployerTable dt = (EmployerTable) updates.Tables["Employer"];
			// Turn off the read only bits
			dt.ID.ReadOnly = false;
			dt.Stamp.ReadOnly = false;

			// Perform deletes, updates, inserts in that order because the deletes might
			// delete child rows that conflict with new parent rows.  Also, updates could
			// deactivate rows that conflict with new rows.  Do the inserts last.
			this.Delete(updates, tx);
			// Inserted rows come back with their database identity and new Stamp, or null when
			// nothing was added.
			inserts = this.Insert(updates, tx);
			modifiedUpdates = this.Update(updates, tx);


			// Also remember to retain the unchanged rows that were in the dataset, for what
			// ever purpose they might have been there for.
			if ( RetainUnchangedRows == true) 
			{
				// Rows stay Unchanged in "updates" because only the GetChanges copies were
				// accepted. If there are no unchanged rows this returns null, which the merge
				// below skips.
				allUpdates = (EmployerTable) updates.Tables[ "Employer" ].GetChanges(DataRowState.Unchanged);
			} 
			else 
			{
				allUpdates = null;
			}

			// Commit the changes if no exceptions were generated.
			EmployerDataSet results = new EmployerDataSet();
			// Each piece may be null when its row state was absent, so the result can be an empty
			// table.
			if ( inserts != null )
				results.Employer.MergeTable(inserts);
			if ( modifiedUpdates != null )
				results.Employer.MergeTable(modifiedUpdates);
			if( allUpdates != null )
				results.Employer.MergeTable(allUpdates);
			
			
			// Turn the read only bits back on
			dt.ID.ReadOnly = true;
			dt.Stamp.ReadOnly = true;
			
			// The merged rows are marked unchanged so the caller gets a clean baseline. Row and
			// column errors set by Update stay on the rows.
			results.AcceptChanges();
			return results;
		}

		/// <summary>
		/// Persists the updated <c>EmployerDataSet</c> to an underlying data store
		/// with a new transaction that is subsequently committed.  Note that this is an
		/// 'ADO' style method in that it is just passed a typed data set.  The method
		/// determines which rows are new, deleted, or updated and calls the
		/// EmployerDAO.Insert(row), EmployerDAO.Delete(row), or EmployerDAO.Update(row)
		/// method to perform the underlying insert, delete, or update routine.If any
		/// database errors occur during the insert/delete/update process, a Exception
		/// will abort the update process and be thrown.
		/// </summary>
		/// <param name="updates">a (changed rows only) typed data set with updated data.</param>
		/// <param name="RetainUnchangedRows">boolean to determine whether to return unchanged rows in the result set</param>
		/// <returns>A refreshed dataset with updates retrieved from the database</returns>
		public virtual EmployerDataSet Persist(DataSet updates, bool RetainUnchangedRows)
		{
			EmployerDataSet results;
			IDbTransaction tx;

			// The connection and transaction are owned here and closed in the finally block
			// whether the commit or the rollback runs.
			IDbConnection conn = Config.GetConnection();
			conn.Open();
			tx = conn.BeginTransaction();
			try
			{
				// Every delete, insert and update goes through the one transaction. Any exception
				// undoes all of them, including identities already written back into the dataset
				// rows in memory.
				results = this.Persist(updates, tx, RetainUnchangedRows);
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
			return results;
		}


		/// <summary>
		/// Persists the updated <c>EmployerDataSet</c> to an underlying data store.
		/// Note that this is an 'ADO' style method in that it is just passed a
		///	typed data set.  The method determines which rows are new, deleted,
		/// or updated and calls the EmployerDAO.Insert(row), EmployerDAO.Delete(row),
		/// or EmployerDAO.Update(row) method to perform the underlying insert, delete, 
		/// or update routine.  If any database errors occur during the insert/delete/update
		/// process, a Exception will abort the update process and be thrown.
		/// The entire update is wrapped in one transaction for consistent commit/rollback.
		/// </summary>
		/// <param name="updates"> a (changed rows only) typed dataset with updated data.</param>
		/// <param name="tx">a active transaction to perform updates with.</param>
		/// <returns>A refreshed dataset with updates retrieved from the database</returns>
		public virtual EmployerDataSet Persist(DataSet updates, IDbTransaction tx)
		{
			// Unchanged rows are kept by default.
			return this.Persist(updates, tx, true);
		}

		/// <summary>
		/// Persists the updated <c>EmployerDataSet</c> to an underlying data store
		/// with a new transaction that is subsequently committed.  Note that this is an
		/// 'ADO' style method in that it is just passed a typed data set.  The method
		/// determines which rows are new, deleted, or updated and calls the
		/// EmployerDAO.Insert(row), EmployerDAO.Delete(row), or EmployerDAO.Update(row)
		/// method to perform the underlying insert, delete, or update routine.If any
		/// database errors occur during the insert/delete/update process, a Exception
		/// will abort the update process and be thrown.
		/// </summary>
		/// <param name="updates">a (changed rows only) typed data set with updated data.</param>
		/// <returns>A refreshed dataset with updates retrieved from the database</returns>
		public virtual EmployerDataSet Persist(DataSet updates)
		{
			// Unchanged rows are kept by default, and a new transaction is opened and committed.
			return this.Persist(updates, true);
		}
		#endregion

		#region Get By Primary Key Method(s)
		/// <summary>
		/// This method retrieves the specified typed data set and populates
		/// it from the underlying database.  Note that this method only retrieves
		/// a collection of rows referenced by the passed parameters.  ADO Style
		/// programming does not address child tables, only parent tables.  This
		/// method also depends upon a valid connection object.  It calls Persist after
		/// it checks to make sure the connection is alive and valid and a transaction exists
		/// The 'Persist' method will BeginTransaction.
		/// </summary>
		/// <param name="ID">Primary Key Property</param>
		/// <param name="conn">a active connection to pass in</param>
		/// <returns>A populated typed data set</returns>
		public virtual EmployerDataSet GetByID(int ID, IDbConnection conn)
		{
			try
			{
				EmployerDataSet ds = new EmployerDataSet();
				// The query returns one result table, and at most one row since ID is the key. An
				// unknown ID gives an empty table rather than an error.
				ds.Employer.MergeTable(DAOHelper.ExecuteDataset(conn, CommandType.Text, Get_Employer_ByID, PKParameters(ID)).Tables[0]);
				ds.AcceptChanges();
				return ds;
			}
			catch (Exception e)
			{
				throw e;
			}
		}
		/// <summary>
		/// This method retrieves the specified typed data set and populates
		/// it from the underlying database.  Note that this method only retrieves
		/// a collection of rows referenced by the passed parameters.  ADO Style
		/// programming does not address child tables, only parent tables.  This
		/// method also depends upon a valid connection object.  It calls Persist after
		/// it checks to make sure the connection is alive and valid and a transaction exists
		/// and opens its own connection in the 'transaction' for that purpose.
		/// The 'Persist' method will BeginTransaction.
		/// </summary>
		/// <param name="ID">Primary Key Property</param>
		/// <returns>A populated typed data set</returns>
		public virtual EmployerDataSet GetByID(int ID)
		{
			using (IDbConnection conn = Config.GetConnection())
			{
				conn.Open();
				// The connection is disposed when the using block ends, even though the method
				// returns from inside it.
				return GetByID(ID,conn);
			}
		}

		private string Get_Employer_ByID
		{
			get
			{
				// The statement text and the parameter style depend on the configured provider.
				// ODBC uses positional "?" markers, so parameter order matters there.
				switch(Config.Provider)
				{
					case dbProviderType.dbSql:
						return "SELECT * FROM [Employer] WHERE( [ID] = @ID )";
					case dbProviderType.dbOleDb:
						return "SELECT * FROM [Employer] WHERE( [ID] = @ID )";
					case dbProviderType.dbOdbc:
						return "SELECT * FROM [Employer] WHERE( [ID] = ? )";
					default:
						throw new Exception( "Invalid command type: Get_Employer_ByID" );
				}
			}
		} //  Get_Employer_ByID
		#endregion

		#region Get All(Paged) Method(s)
		/// <summary>
		/// This method retrieves the specified typed data set and populates it from
		/// the underlying database.  Note that this method retrieves the ENTIRE
		/// table.  This method also depends upon a valid connection object.  This
		/// method will not BeginTransaction.
		/// </summary>
		/// <param name="conn">a active connection to pass in</param>
		/// <returns>A populated typed data set</returns>
		public virtual EmployerDataSet GetAll(IDbConnection conn)
		{
			try
			{
				EmployerDataSet ds = new EmployerDataSet();
				// With no filter and no paging, the whole table is read into memory.
				ds.Employer.MergeTable(DAOHelper.ExecuteDataset(conn, CommandType.Text, Get_All_Employers, null).Tables[0]);
				ds.AcceptChanges();
				return ds;
			}
			catch (Exception e)
			{
				throw e;
			}
		}

		/// <summary>
		/// This method retrieves the specified typed data set and populates it from
		/// the underlying database.  Note that this method retrieves the ENTIRE
		/// table.  This method also depends upon a valid connection object.  This
		/// method will BeginTransaction and CommitTransaction if no existing
		/// transaction is known.
		/// </summary>
		/// <returns>A populated typed data set</returns>
		public virtual EmployerDataSet GetAll()
		{
			using (IDbConnection conn = Config.GetConnection())
			{
				conn.Open();
				return GetAll(conn);
			}
		}

		/// <summary>
		/// Returns a count of all rows from the EmployerDataSet du jour.  This method depends
		///  upon a valid IDbConnection to run.
		/// </summary>
		/// <param name="conn">valid connection to use</param>
		/// <returns>A count of all rows in the table</returns>
		public virtual int GetAll_Count(IDbConnection conn)
		{
			try
			{
				// COUNT(*) comes back as an object, so it is converted to int here.
				return Convert.ToInt32(DAOHelper.ExecuteScalar(conn, CommandType.Text, Get_All_Employers_Count, null));
			}
			catch (Exception e)
			{
				throw e;
			}
		}

		/// <summary>
		/// Returns a count of all rows from the EmployerDataSet du jour.  This method
		/// opens its own connection to the underlying data store.
		/// </summary>
		/// <returns>A count of all rows in the table</returns>
		public virtual int GetAll_Count()
		{
			using (IDbConnection conn = Config.GetConnection())
			{
				conn.Open();
				return GetAll_Count(conn);
			}
		}

		private string Get_All_Employers
		{
			get
			{
				return "SELECT * FROM [Employer]";
			}
		} // Get_All_Employers

		private string Get_All_Employers_Count
		{
			get
			{
				return "SELECT COUNT(*) FROM [Employer]";
			}
		} // Get_All_Employers_Count
		#endregion


		#region Get Employers By Foreign Key(s) Method(s)

		/// <summary>
		/// This method retrieves the specified typed data set and populates
		/// it from the underlying database.  Note that this method only retrieves
		/// a collection of rows referenced by the passed parameters.  This method also
		/// depends upon a valid connection object.  It calls the 'Persist' method after
		/// it checks to make sure the connection is alive and valid and a transaction exists.
		/// The 'Persist' method will BeginTransaction.
		/// </summary>
		/// <param name="QuickApp_ID">Foreign Key Property </param>
		/// <param name="conn">a active connection to pass in</param>
		/// <returns>A populated data set</returns>
		public virtual EmployerDataSet GetAllByQuickApp_ID(int QuickApp_ID, IDbConnection conn)
		{
			try
			{
				EmployerDataSet ds = new EmployerDataSet();
				// Rows are matched by the owning QuickApp_ID. A value with no matching rows gives
				// an empty table.
				ds.Employer.MergeTable( DAOHelper.ExecuteDataset(conn, CommandType.Text, Get_Employers_ByFK_QuickApp_ID, FKParameters_QuickApp_ID(QuickApp_ID) ).Tables[0] );
				ds.AcceptChanges();
				return ds;
			}
			catch (Exception e)
			{
				throw e;
			}
		}


		/// <summary>
		/// This method retrieves the specified typed data set and populates
		/// it from the underlying database.  Note that this method only retrieves
		/// a collection of rows referenced by the passed parameters.  This method also
		/// depends upon a valid connection object.  It calls the 'Persist' method after
		/// it checks to make sure the connection is alive and valid and a transaction exists.
		/// This method will call Begin
		/// </summary>
		/// <param name="QuickApp_ID"> Foreign Key Property</param>
		/// <returns>A populated data set</returns>
		public virtual EmployerDataSet GetAllByQuickApp_ID(int QuickApp_ID)
		{
			using (IDbConnection conn = Config.GetConnection())
			{
				conn.Open();
				return GetAllByQuickApp_ID(QuickApp_ID,conn);
			}
		}


		/// <summary>
		/// This method retrieves a count of the specified typed dataset and returns the value.
		/// Note that this method only retrieves
		/// a collection of rows referenced by the passed parameters.  This method also
		/// depends upon a valid connection object.  It calls the 'Persist' method after
		/// it checks to make sure the connection is alive and valid and a transaction exists.
		/// This method will call Begin
		/// </summary>
		/// <param name="QuickApp_ID">Foreign Key Property </param>
		/// <param name="conn">a active connection to pass in</param>
		/// <returns>A number of rows</returns>
		public virtual int GetAllByQuickApp_ID_Count(int QuickApp_ID, IDbConnection conn)
		{
			try
			{
				// Uses the same filter as the row query, so the count matches what
				// GetAllByQuickApp_ID would return.
				return Convert.ToInt32(DAOHelper.ExecuteScalar(conn, CommandType.Text, Get_Employers_ByFK_QuickApp_ID_Count, FKParameters_QuickApp_ID(QuickApp_ID)));
			}
			catch (Exception e)
			{
				throw e;
			}
		} 

		/// <summary>
		/// This method retrieves the specified typed data set and populates
		/// it from the underlying database.  Note that this method only retrieves
		/// a collection of rows referenced by the passed parameters.  This method also
		/// depends upon a valid connection object.  It calls the 'Persist' method after
		/// it checks to make sure the connection is alive and valid and a transaction exists.
		/// This method will call Begin
		/// </summary>
		/// <param name="QuickApp_ID"> Foreign Key Property</param>
		/// <returns>A number of rows</returns>
		public virtual int GetAllByQuickApp_ID_Count(int QuickApp_ID)
		{
			using (IDbConnection conn = Config.GetConnection())
			{
				conn.Open();
				return GetAllByQuickApp_ID_Count(QuickApp_ID,conn);
			}
		}


		/// <summary>
		/// This helper method builds a command parameter array for the specified property value.
		/// </summary>
		/// <param name="QuickApp_ID">Foreign Key Property</param>
		/// <returns>a populated command parameter array</returns>
		private IDbDataParameter[] FKParameters_QuickApp_ID(int QuickApp_ID)
        {
			IDbDataParameter[] parameters;
			// The parameter name must match the marker in the statement for SqlClient. For OleDb
			// and ODBC only the position counts.
			switch(Config.Provider)
			{
				case dbProviderType.dbSql:
		           parameters = new SqlParameter[] {					 
				  		new SqlParameter("@QuickApp_ID", SqlDbType.Int)
				   };
						parameters[0].Value = QuickApp_ID;
		            break;
				case dbProviderType.dbOleDb:
		            parameters = new OleDbParameter[] {
				  		new OleDbParameter("@QuickApp_ID", OleDbType.Integer)
						   };
						parameters[0].Value = QuickApp_ID;
					break;
				case dbProviderType.dbOdbc:
		            parameters = new OdbcParameter[] {
						  new OdbcParameter("@?", OdbcType.Int) 
						   };
						parameters[0].Value = QuickApp_ID;
		            break;
				default:
					throw new Exception("Invalid provider type");
			}

			if ( parameters == null)
			{
				throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");
			}
			return parameters;
		} // FKParameters_QuickApp_ID

		private string Get_Employers_ByFK_QuickApp_ID
		{
			get
			{
				switch(Config.Provider)
				{
					case dbProviderType.dbSql:
						return "SELECT * FROM [Employer] WHERE( [QuickApp_ID] = @QuickApp_ID )";
					case dbProviderType.dbOleDb:
						return "SELECT * FROM [Employer] WHERE( [QuickApp_ID] = @QuickApp_ID)";
					case dbProviderType.dbOdbc:
						return "SELECT * FROM [Employer] WHERE( [QuickApp_ID] = ? )";
					default:
						throw new Exception( "Invalid command type: Get_Employers_ByFK_QuickApp_ID" );
				}
			}
		} // Get_Employers_ByFK_QuickApp_ID

		private string Get_Employers_ByFK_QuickApp_ID_Count
		{
			get
			{
				switch(Config.Provider)
				{
					case dbProviderType.dbSql:
						return "SELECT COUNT(*) FROM [Employer] WHERE( [QuickApp_ID] = @QuickApp_ID )";
					case dbProviderType.dbOleDb:
						return "SELECT COUNT(*) FROM [Employer] WHERE( [QuickApp_ID] = @QuickApp_ID )";
					case dbProviderType.dbOdbc:
						return "SELECT COUNT(*) FROM [Employer] WHERE( [QuickApp_ID] = ? )";
					default:
						throw new Exception( "Invalid command type: Get_Employers_ByFK_QuickApp_ID_Count" );
				}
			}
		} // Get_Employers_ByFK_QuickApp_ID_Count
		#endregion

		#region Insert, Update, Delete

		/// <summary>
		/// This method performs the underlying insert statement on the data
		/// store for the inserted rows in the passed in typed data table.  It
		/// also modifies the underlying ID and inserts 
		/// corresponding foreign key information if necessary.
		/// </summary>
		/// <param name="ds">a typed DataSet that contains new rows to insert </param>
		/// <param name="tx">a active transaction to perform updates with</param>
		/// <returns>a table of newly inserted results (with identities corrected to be returned)</returns>
		public virtual EmployerTable Insert(DataSet ds, IDbTransaction tx)
		{
			// GetChanges copies the added rows, so the identity assigned below lands on the copy.
			// The original rows in "ds" keep their temporary IDs.
			EmployerTable changes = (EmployerTable) ds.Tables["Employer"].GetChanges(DataRowState.Added);
			if ((changes != null)  && (changes.Rows.Count > 0))
			{
				int pkID;
				int newIdentityID;
				foreach (EmployerRow row in changes.Rows)
				{
					try
					{
						// The round trip through the default string format drops fractions of a
						// second, for example 10:15:30.487 becomes 10:15:30. The stored Stamp then
						// equals what the row holds, which the equality tests in later updates and
						// deletes depend on.
						row.Stamp = Convert.ToDateTime(DateTime.Now.ToString());
						// The temporary client-side ID is kept so that child rows pointing at it
						// can be found below.
						pkID = row.ID; 
						// The ID is left out of the insert because the database assigns it.
						DAOHelper.ExecuteNonQuery(tx, CommandType.Text, Insert_Employer, InsertParameters(row));
						
						// The identity query runs on the same transaction right after the insert,
						// so it reads the key of this row.
						newIdentityID = (int)DAOHelper.ExecuteScalar(tx, CommandType.Text, Config.GetIdentityColumn(), null);
						row.ID = newIdentityID;	
						// Child tables in "ds" that referenced the temporary ID are switched to
						// the real one before their own inserts run.
						DataSetNavigator.UpdateChildTableForeignKeys(ds, "Employer", "ID", pkID, newIdentityID);
					}
					catch (Exception e)
					{
						throw e;
					}
				}
      			// The copies are accepted only after every row succeeded. An exception leaves them
      			// pending for the caller's rollback.
      			changes.AcceptChanges();
			}
			return changes;
		} // Insert	


		/// <summary>
		/// This method performs the underlying update statement on the passed
		/// in typed data table.  
		/// </summary>
		/// <param name="ds">a typed DataSet that contains updated rows</param> 
		/// <param name="tx">a active transaction to perform updates with</param>
		/// <returns>table of updated results</returns>
		public virtual EmployerTable Update(DataSet ds, IDbTransaction tx)
		{
     		// As with Insert, the work and any conflict errors are recorded on a GetChanges copy,
     		// not on the rows in "ds".
     		EmployerTable changes = (EmployerTable) ds.Tables["Employer"].GetChanges(DataRowState.Modified);
			if ((changes != null)  && (changes.Rows.Count > 0))
			{
				foreach (EmployerRow row in changes.Rows)
				{
					try
					{
						// Parameter 9 (OrigStamp) holds the Stamp the row currently has, which the
						// WHERE clause matches against the stored value.
						IDbDataParameter[] parameters = UpdateParameters(row);
						
						// Change the Stamp to reflect the current time
						parameters[7].Value = Convert.ToDateTime(DateTime.Now.ToString()); 
						
						// The statement only hits a row whose ID and Stamp are both unchanged in
						// the store. Zero affected rows therefore means the row was deleted or was
						// changed by someone else.
						int retVal = DAOHelper.ExecuteNonQuery(tx, CommandType.Text, Update_Employer, parameters);
						if( retVal != 0)
						{
							// The returned row carries the Stamp now stored, so a later update matches it.
							row.Stamp = (DateTime) parameters[7].Value;
						}
						if( retVal == 0)
						{
							// for rowstate is modified, need to call RejectChanges() first.
							if ( row.RowState == DataRowState.Modified )
							{
								// Rolling back restores the originally loaded values, so the
								// comparison below is between what was loaded and what is stored
								// now.
								row.RejectChanges();
							}
							// This read opens its own connection outside "tx", so it sees the
							// committed state of the row.
							EmployerDataSet currentRowDataSet = GetByID(row.ID);
							
							EmployerTable currentTable = currentRowDataSet.Employer;
							if(currentTable.Rows.Count == 1)
							{
								EmployerRow currentRow = currentTable[0];
								// A stored Stamp later than the loaded one means another writer
								// saved after this row was read.
								if((row.Stamp < currentRow.Stamp))
								{
									row.RowError = "Row has been changed in the database.  Version in data store is Newer.";
								}
								else
								{
									row.RowError = "Row has been changed in the database. Version in data store is Older.";
								}
								// loop thru and check for column errors too
								for(int colCounter = 0; colCounter < currentTable.Columns.Count; colCounter++)
								{
									// The DBNull cases are handled first because the string
									// comparison below cannot tell null from an empty string.
									if( currentRow[colCounter] == System.DBNull.Value && row[colCounter] != System.DBNull.Value)
									{
										row.SetColumnError(colCounter, "Value in data store is Null, yours isn't Null.");
									}
									else if( row[colCounter] == System.DBNull.Value && currentRow[colCounter] != System.DBNull.Value)
									{
										row.SetColumnError(colCounter, "Value in data store isn't Null, yours is Null.");
									}
									else if(row[colCounter].ToString() != currentRow[colCounter].ToString())
									{
										row.SetColumnError(colCounter, "Value in data store is [" + currentRow[colCounter] + "]");
									}
								}
							}
							else
							{
								// this should be rare i would think, but you never know
								row.RowError = "Row has been deleted from the database.";
							}
						}
					}
					catch (Exception e)
					{
						throw e;
					}
				}
				// Conflicting rows are accepted as well, but they keep their RowError and column
				// errors for the caller to inspect. No exception is raised for them.
				changes.AcceptChanges(); // Commit all if no exceptions thrown
			}
			return changes;
		} // Update


		/// <summary>
		/// This method performs the underlying deletes on the passed
		/// in typed data table.  
		/// </summary>
		/// <param name="ds">a typed DataSet that contains rows to delete</param>
		/// <param name="tx">a active transaction to perform updates with</param>
		public virtual void Delete(DataSet ds, IDbTransaction tx)
		{
			// Values of rows in the Deleted state cannot be read, so they are restored below
			// before ID and Stamp are used.
			EmployerTable changes = (EmployerTable) ds.Tables["Employer"].GetChanges(DataRowState.Deleted);
			if ( (changes != null)  && (changes.Rows.Count > 0) )
			{
				// Only the copy is restored here. The rows marked deleted in "ds" are left
				// untouched.
				changes.RejectChanges();
				foreach (EmployerRow row in changes.Rows)
				{
					try
					{
						// The row is removed only if its Stamp still matches. A row changed or
						// already removed by someone else deletes nothing, and the affected count
						// is not checked.
						DAOHelper.ExecuteNonQuery(tx, CommandType.Text, Delete_Employer_Stamp, DeleteParameters(row));
					}
					catch (Exception e)
					{
						throw e;
					}
				}
			}
		} // Delete
		#endregion



		#region Delete By Primary Key(s) Method(s)
		/// <summary>
		/// This method deletes a row in the database that matches the 
		/// passed in primary key (non-transactionally).
		/// you can pass in the data row too: Employer.TablePrimaryKeys
		/// </summary>
		/// <param name="ID"> Primary Key Property</param>
		public virtual void DeleteByID(int ID)
		{
			IDbTransaction tx;
			IDbConnection conn = Config.GetConnection();
			conn.Open();
			// This uses its own transaction, committed on success and rolled back on any error,
			// and the connection is always closed.
			tx = conn.BeginTransaction();
			try
			{
				this.DeleteByID(ID, tx);
				tx.Commit();
			}
			catch(Exception e )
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
		/// This method deletes a row in the database that matches the 
		/// passed in primary key.
		/// you can pass in the data row too: Employer.TablePrimaryKeys
		/// </summary>
		/// <param name="ID"> Primary Key Property</param>
		/// <param name="tx">a active transaction to perform updates with</param>
		public virtual void DeleteByID(int ID, IDbTransaction tx)
		{
			try
			{
				// This deletes by key alone, with no Stamp check, so it removes the row whatever
				// version is stored.
				DAOHelper.ExecuteNonQuery(tx, CommandType.Text, Delete_Employer, PKParameters(ID));
			}
			catch(Exception e)
			{
				throw e;
			}
		} // Delete By Primary Keys
		#endregion



		#region Parameter Helpers

		/// <summary>
		/// This helper method builds a command parameter array for the specified property value.
		/// </summary>
		/// <param name="ID">Primary Key Property</param>
		/// <returns>a populated command parameter array</returns>
		private IDbDataParameter[] PKParameters(int ID)
		{
			IDbDataParameter[] parameters;
			switch(Config.Provider)
			{
				case dbProviderType.dbSql:
		           parameters = new SqlParameter[] {					 
				  		new SqlParameter("@ID", SqlDbType.Int)
				   };
						parameters[0].Value = ID;
		            break;
				case dbProviderType.dbOleDb:
		            parameters = new OleDbParameter[] {
				  		new OleDbParameter("@ID", OleDbType.Integer)
						   };
						parameters[0].Value = ID;
					break;
				case dbProviderType.dbOdbc:
		            parameters = new OdbcParameter[] {
						  new OdbcParameter("@?", OdbcType.Int) 
						   };
						parameters[0].Value = ID;
		            break;
				default:
					throw new Exception("Invalid provider type");
			}

			// Every branch above assigns a new array or throws, so this check never fires with
			// these providers.
			if ( parameters == null)
			{
				throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");
			}
			return parameters;
		} 


		/// <summary>
		/// This helper method builds a command parameter array for a given row,
		/// automatically extracting the primary key(s) from the table.
		/// </summary>
		/// <param name="row">a populated business object</param>
		/// <returns>a populated command object</returns>
		private IDbDataParameter[] PKParameters(EmployerRow row)
		{
			IDbDataParameter[] parameters;
			switch(Config.Provider)
			{
				case dbProviderType.dbSql:
		            parameters = new SqlParameter[] {					 
     				  new SqlParameter("@ID", SqlDbType.Int)

				   };
					parameters[0].Value = row.ID; 
		            break;
				case dbProviderType.dbOleDb:
		            parameters = new OleDbParameter[] {
     				  new OleDbParameter("@ID", OleDbType.Integer)

						   };
					parameters[0].Value = row.ID; 
				break;
				case dbProviderType.dbOdbc:
		            parameters = new OdbcParameter[] {
					  new OdbcParameter("@?", OdbcType.Int) 

						   };
					parameters[0].Value = row.ID; 
		            break;
				default:
					throw new Exception("Invalid provider type");
			}

			if ( parameters == null)
			{
				throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");
			}
			return parameters;
		} // Parameters


		/// <summary>
		/// This helper method builds a command parameter array for a given row
		/// for use in an insert statement.
		/// </summary>
		/// <param name="row">a populated business object</param>
		/// <returns>a command parameter array for inserts</returns>
		private IDbDataParameter[] InsertParameters(EmployerRow row)
		{
			IDbDataParameter[] parameters;

			switch(Config.Provider)
			{
				case dbProviderType.dbSql:
		            parameters = new SqlParameter[] {					 
					  new SqlParameter("@QuickApp_ID", SqlDbType.Int),	 
					  new SqlParameter("@JobTitle", SqlDbType.VarChar),	 
					  new SqlParameter("@YrsJob", SqlDbType.VarChar),	 
					  new SqlParameter("@YrsInd", SqlDbType.VarChar),	 
					  new SqlParameter("@SE_W2", SqlDbType.VarChar),	 
					  new SqlParameter("@Income", SqlDbType.VarChar),	 
					  new SqlParameter("@Monthly_Annually", SqlDbType.VarChar),	 
					  new SqlParameter("@Stamp", SqlDbType.DateTime)	 
				   };
		            break;
				case dbProviderType.dbOleDb:
		            parameters = new OleDbParameter[] {
					  new OleDbParameter("@QuickApp_ID", OleDbType.Integer),	 
					  new OleDbParameter("@JobTitle", OleDbType.VarChar),	 
					  new OleDbParameter("@YrsJob", OleDbType.VarChar),	 
					  new OleDbParameter("@YrsInd", OleDbType.VarChar),	 
					  new OleDbParameter("@SE_W2", OleDbType.VarChar),	 
					  new OleDbParameter("@Income", OleDbType.VarChar),	 
					  new OleDbParameter("@Monthly_Annually", OleDbType.VarChar),	 
					  new OleDbParameter("@Stamp", OleDbType.Date)	 
						   };
				break;
				case dbProviderType.dbOdbc:
		            parameters = new OdbcParameter[] {
					  new OdbcParameter("@?", OdbcType.Int),	 
					  new OdbcParameter("@?", OdbcType.VarChar),	 
					  new OdbcParameter("@?", OdbcType.VarChar),	 
					  new OdbcParameter("@?", OdbcType.VarChar),	 
					  new OdbcParameter("@?", OdbcType.VarChar),	 
					  new OdbcParameter("@?", OdbcType.VarChar),	 
					  new OdbcParameter("@?", OdbcType.VarChar),	 
					  new OdbcParameter("@?", OdbcType.DateTime)	 
						   };
		            break;
				default:
					throw new Exception("Invalid provider type");
			} // switch

			if ( parameters == null)
			{
				throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");
			}
			// The array order must follow the column order of the INSERT statement because OleDb
			// and ODBC bind by position.
			parameters[0].Value = row.QuickApp_ID; 
			// DBNullConvert maps a null NullableTypes value to DBNull so the column is written as
			// NULL.
			parameters[1].Value = DBNullConvert.From(row.JobTitle); 
			parameters[2].Value = DBNullConvert.From(row.YrsJob); 
			parameters[3].Value = DBNullConvert.From(row.YrsInd); 
			parameters[4].Value = DBNullConvert.From(row.SE_W2); 
			parameters[5].Value = DBNullConvert.From(row.Income); 
			parameters[6].Value = DBNullConvert.From(row.Monthly_Annually); 
			// Stamp was set just before in Insert, so it is never null here.
			parameters[7].Value = DBNullConvert.From(row.Stamp); 
			return parameters;
		} // InsertParameters


		/// <summary>
		/// This helper method builds a command parameter array for a given row
		/// for use in an update statement.
		/// </summary>
		/// <param name="row">a populated business object</param>
		/// <returns>a command parameter array for updates</returns>
		private IDbDataParameter[] UpdateParameters(EmployerRow row)
		{
			IDbDataParameter[] parameters;

			switch(Config.Provider)
			{
				case dbProviderType.dbSql:
		            parameters = new SqlParameter[] {					 
					  new SqlParameter("@QuickApp_ID", SqlDbType.Int),	 
					  new SqlParameter("@JobTitle", SqlDbType.VarChar),	 
					  new SqlParameter("@YrsJob", SqlDbType.VarChar),	 
					  new SqlParameter("@YrsInd", SqlDbType.VarChar),	 
					  new SqlParameter("@SE_W2", SqlDbType.VarChar),	 
					  new SqlParameter("@Income", SqlDbType.VarChar),	 
					  new SqlParameter("@Monthly_Annually", SqlDbType.VarChar),	 
					  new SqlParameter("@Stamp", SqlDbType.DateTime),	 
     				  new SqlParameter("@ID", SqlDbType.Int),
					  new SqlParameter("@OrigStamp", SqlDbType.DateTime)

				   };
					break;
				case dbProviderType.dbOleDb:
					parameters = new OleDbParameter[] {
					  new OleDbParameter("@QuickApp_ID", OleDbType.Integer),	 
					  new OleDbParameter("@JobTitle", OleDbType.VarChar),	 
					  new OleDbParameter("@YrsJob", OleDbType.VarChar),	 
					  new OleDbParameter("@YrsInd", OleDbType.VarChar),	 
					  new OleDbParameter("@SE_W2", OleDbType.VarChar),	 
					  new OleDbParameter("@Income", OleDbType.VarChar),	 
					  new OleDbParameter("@Monthly_Annually", OleDbType.VarChar),	 
					  new OleDbParameter("@Stamp", OleDbType.Date),	 
     				  new OleDbParameter("@ID", OleDbType.Integer),
					  new OleDbParameter("@OrigStamp", OleDbType.Date)

						   };
				break;
				case dbProviderType.dbOdbc:
		            parameters = new OdbcParameter[] {
					  new OdbcParameter("@QuickApp_ID", OdbcType.Int),	 
					  new OdbcParameter("@JobTitle", OdbcType.VarChar),	 
					  new OdbcParameter("@YrsJob", OdbcType.VarChar),	 
					  new OdbcParameter("@YrsInd", OdbcType.VarChar),	 
					  new OdbcParameter("@SE_W2", OdbcType.VarChar),	 
					  new OdbcParameter("@Income", OdbcType.VarChar),	 
					  new OdbcParameter("@Monthly_Annually", OdbcType.VarChar),	 
					  new OdbcParameter("@Stamp", OdbcType.DateTime),	 
					  new OdbcParameter("@ID", OdbcType.Int),
					  new OdbcParameter("@OrigStamp", OdbcType.DateTime)

						   };
		            break;
				default:
					throw new Exception("Invalid provider type");
			} // switch

			if ( parameters == null)
			{
				throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");
			}
			// Indexes 0 to 7 follow the SET list and 8 and 9 the WHERE clause. Update relies on
			// index 7 being the new Stamp.
			parameters[0].Value = row.QuickApp_ID; 
			parameters[1].Value = DBNullConvert.From(row.JobTitle); 
			parameters[2].Value = DBNullConvert.From(row.YrsJob); 
			parameters[3].Value = DBNullConvert.From(row.YrsInd); 
			parameters[4].Value = DBNullConvert.From(row.SE_W2); 
			parameters[5].Value = DBNullConvert.From(row.Income); 
			parameters[6].Value = DBNullConvert.From(row.Monthly_Annually); 
			// Update overwrites this slot with the current time after the array is built.
			parameters[7].Value = DBNullConvert.From(row.Stamp); 
			parameters[8].Value = row.ID;
			// The value as loaded is the concurrency check for the WHERE clause.
			parameters[9].Value = DBNullConvert.From(row.Stamp); 
			return parameters;
		} // UpdateParameters


		/// <summary>
		/// This helper method builds a command parameter array for a given row
		/// for use in a delete statement.
		/// </summary>
		/// <param name="row">a populated business object</param>
		/// <returns>a command parameter array for deletes</returns>
		private IDbDataParameter[] DeleteParameters(EmployerRow row)
		{
			IDbDataParameter[] parameters;

			switch(Config.Provider)
			{
				case dbProviderType.dbSql:
		            parameters = new SqlParameter[] {
     				  new SqlParameter("@ID", SqlDbType.Int),
					  new SqlParameter("@Stamp", SqlDbType.DateTime)

				   };
					// The Stamp is bound so the delete succeeds only against the version that was
					// read.
					parameters[0].Value = row.ID;
					parameters[1].Value = DBNullConvert.From(row.Stamp);
					break;
				case dbProviderType.dbOleDb:
					parameters = new OleDbParameter[] {
     				  new OleDbParameter("@ID", OleDbType.Integer),
					  new OleDbParameter("@Stamp", OleDbType.Date)

						   };
					parameters[0].Value = row.ID;
					parameters[1].Value = DBNullConvert.From(row.Stamp);
					break;
				case dbProviderType.dbOdbc:
		            parameters = new OdbcParameter[] {
					  new OdbcParameter("@?", OdbcType.Int),
					  new OdbcParameter("@?", OdbcType.DateTime)

						   };
					parameters[0].Value = row.ID;
					parameters[1].Value = DBNullConvert.From(row.Stamp);
					break;
				default:
					throw new Exception("Invalid provider type");
			} // switch

			if ( parameters == null)
			{
				throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");
			}
			return parameters;
		} // DeleteParameters
		#endregion

		#region SQL Statement Helpers (Insert, Update, Delete)

		private string Insert_Employer
		{
			get
			{
				switch(Config.Provider)
				{
					case dbProviderType.dbSql:
						// ID is not listed because it is an identity column, and its value is
						// fetched afterwards.
						return "INSERT INTO [Employer] ([QuickApp_ID], [JobTitle], [YrsJob], [YrsInd], [SE_W2], [Income], [Monthly_Annually], [Stamp]) VALUES (@QuickApp_ID, @JobTitle, @YrsJob, @YrsInd, @SE_W2, @Income, @Monthly_Annually, @Stamp )"; 
					case dbProviderType.dbOleDb:
						return "INSERT INTO [Employer] ([QuickApp_ID], [JobTitle], [YrsJob], [YrsInd], [SE_W2], [Income], [Monthly_Annually], [Stamp]) VALUES (@QuickApp_ID, @JobTitle, @YrsJob, @YrsInd, @SE_W2, @Income, @Monthly_Annually, @Stamp )"; 
					case dbProviderType.dbOdbc:
						return "INSERT INTO [Employer] ([QuickApp_ID], [JobTitle], [YrsJob], [YrsInd], [SE_W2], [Income], [Monthly_Annually], [Stamp]) VALUES (?, ?, ?, ?, ?, ?, ?, ? )"; 
					default:
						throw new Exception("Invalid command type: Insert_Employer");
				}
			}
		} // Insert_Employer

        
        private string Delete_Employer
		{
			get
			{
				switch(Config.Provider)
				{
					case dbProviderType.dbSql:
						return "DELETE FROM [Employer] WHERE [ID] = @ID"; 
					case dbProviderType.dbOleDb:
						return "DELETE FROM [Employer] WHERE [ID] = @ID"; 
					case dbProviderType.dbOdbc:
						return "DELETE FROM [Employer] WHERE [ID] = ?"; 
					default:
						throw new Exception("Invalid command type: Delete_Employer");
				}
			}
		} // Delete_Employer


        
		private string Delete_Employer_Stamp
		{
			get
			{
				switch(Config.Provider)
				{
					case dbProviderType.dbSql:
						// Adding the Stamp condition turns a delete of a modified row into a no-op
						// instead of a lost change.
						return "DELETE FROM [Employer] WHERE [ID] = @ID AND [Stamp] = @Stamp"; 
					case dbProviderType.dbOleDb:
						return "DELETE FROM [Employer] WHERE [ID] = @ID AND [Stamp] = @Stamp"; 
					case dbProviderType.dbOdbc:
						return "DELETE FROM [Employer] WHERE [ID] = ? AND [Stamp] = ?"; 
					default:
						throw new Exception("Invalid command type: Delete_Employer_Stamp");
				}
			}
		} // Delete_Employer_Stamp
        
		private string Update_Employer
		{
			get
			{
				switch(Config.Provider)
				{
					case dbProviderType.dbSql:
						// The SET clause writes the new Stamp, and the WHERE clause requires the
						// old one. Each successful update therefore moves the stamp on and
						// invalidates other readers' copies.
						return "UPDATE [Employer] SET [QuickApp_ID] = @QuickApp_ID, [JobTitle] = @JobTitle, [YrsJob] = @YrsJob, [YrsInd] = @YrsInd, [SE_W2] = @SE_W2, [Income] = @Income, [Monthly_Annually] = @Monthly_Annually, [Stamp] = @Stamp\tWHERE [ID] = @ID AND [Stamp] = @OrigStamp"; 
					case dbProviderType.dbOleDb:
						return "UPDATE [Employer] SET [QuickApp_ID] = @QuickApp_ID, [JobTitle] = @JobTitle, [YrsJob] = @YrsJob, [YrsInd] = @YrsInd, [SE_W2] = @SE_W2, [Income] = @Income, [Monthly_Annually] = @Monthly_Annually, [Stamp] = @Stamp\tWHERE [ID] = @ID AND [Stamp] = @OrigStamp"; 
					case dbProviderType.dbOdbc:
						return "UPDATE [Employer] SET [QuickApp_ID] = ?, [JobTitle] = ?, [YrsJob] = ?, [YrsInd] = ?, [SE_W2] = ?, [Income] = ?, [Monthly_Annually] = ?, [Stamp] = ?\tWHERE [ID] = ? AND [Stamp] = ?"; 
					default:
						throw new Exception("Invalid command type: Update_Employer");
				}
			}
		} // Update_Employer
        #endregion

		#region IDisposable members
		/// <summary>
		/// The class holds no connections between calls, so there is nothing to release.
		/// </summary>
		public void Dispose()
		{
		}
		#endregion
	
	} // class
} // namespace
