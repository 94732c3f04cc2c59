/*
 * Reads rows of the PaymentMethod table into a typed PaymentMethodDataSet, counts them, and writes
 * a DataSet's pending changes back to the database. The SQL text and parameter arrays are chosen
 * per call from Config.Provider: SQL Server and OLE DB use the named @ID and @PaymentMethod
 * markers, and ODBC uses positional ? markers. Overloads without a connection or transaction open
 * their own from Config.GetConnection. The other overloads run on the one the caller passes in.
 * Persist applies deletes, then inserts, then updates, all inside one transaction. Insert writes
 * each database-generated key back into the row and into child tables of the same DataSet.
 */
namespace VelveDex.LA.DataAccessLayer.Base.DAO
{
	#region Using Directives
	using System;
	using System.Data;
	using System.Data.SqlClient;
	using System.Data.OleDb;
	using System.Data.Odbc;
	using VelveDex.LA.DataAccessLayer;
	using VelveDex.LA.DataAccessLayer.Helpers;
	using VelveDex.LA.Common.DataSets;
	using VelveDex.LA.Common.DataSets.Tables;
	using VelveDex.LA.Common.DataSets.Rows;
	using VelveDex.Configuration;
	#endregion

	/// <summary>
	/// Deriving from MarshalByRefObject lets instances be used across application domain boundaries
	/// by reference.
	/// </summary>
	public class PaymentMethodDAO_Base : MarshalByRefObject, IDisposable
	{
		/// <summary>
		/// Core save routine; the caller owns the transaction and must commit or roll it back.
		/// Inserts and updates act on copies made by GetChanges, so rows in updates keep their
		/// Added, Modified or Deleted state. The returned DataSet is a new object holding only
		/// inserted, updated and, if requested, unchanged rows. Deleted rows are left out.
		/// </summary>
		public virtual PaymentMethodDataSet Persist( DataSet updates, IDbTransaction tx, bool RetainUnchangedRows )
		{
			PaymentMethodTable added, updated;
			PaymentMethodTable tbl = ( PaymentMethodTable )updates.Tables[ "PaymentMethod" ];
			// Insert assigns database keys to row.ID on copies taken from this table after this
			// point, so the column must be writable first.
			tbl.ID.ReadOnly = false;
			// Deletes run before inserts and updates, all on the same transaction.
			Delete( updates, tx );
			added = Insert( updates, tx );
			updated = Update( updates, tx );

			PaymentMethodTable unchanged_rows;

			if ( RetainUnchangedRows )
			{
				// Save unchanged records
				unchanged_rows = ( PaymentMethodTable )updates.Tables[ "PaymentMethod" ].GetChanges( DataRowState.Unchanged );
			}
			else
			{
				unchanged_rows = null;
			}
			// merge the new updates to this DataSet
			PaymentMethodDataSet ds = new PaymentMethodDataSet();
			// Insert and Update return null when the table had no rows in that state, so each
			// merge is guarded.
			if ( added != null )
			{
				ds.PaymentMethod.MergeTable( added );
			}
			if ( updated != null )
			{
				ds.PaymentMethod.MergeTable( updated );
			}
			if ( unchanged_rows != null )
			{
				ds.PaymentMethod.MergeTable( unchanged_rows );
			}
			tbl.ID.ReadOnly = true;
			// Marks every merged row Unchanged, so the caller receives a result with no pending
			// changes.
			ds.AcceptChanges();
			return ds;
		}

        /// <summary>
        /// Saves all changes made within this DataSet to the datasource
        /// </summary>
        public virtual PaymentMethodDataSet Persist(DataSet updates, bool RetainUnchangedRows)
        {
            // Wraps the transactional Persist in its own connection and transaction. Any exception
            // rolls everything back and is rethrown, and the connection is closed either way.
            PaymentMethodDataSet resultant;
            IDbConnection conn = Config.GetConnection();
            conn.Open();
            IDbTransaction tx = conn.BeginTransaction();
            try
            {
                resultant = Persist(updates, tx, RetainUnchangedRows);
                tx.Commit();
            }
            catch (Exception ex)
            {
                tx.Rollback();
                throw ex;
            }
            finally { conn.Close(); }
            return resultant;
		}

		/// <summary>
		/// Convenience overload that always keeps unchanged rows in the result.
		/// </summary>
		public virtual PaymentMethodDataSet Persist( DataSet updates, IDbTransaction tx )
		{
			return Persist( updates, tx, true );
		}

		public virtual PaymentMethodDataSet Persist( DataSet updates )
		{
			return Persist( updates, true );
		}

		/// <summary>
		/// The caller must pass an already open connection. Selects by primary key and merges the
		/// first result table into a fresh typed DataSet. A missing ID yields an empty table rather
		/// than an error.
		/// </summary>
		public virtual PaymentMethodDataSet GetByID( int ID, IDbConnection conn )
		{
			try
			{
				PaymentMethodDataSet ds = new PaymentMethodDataSet();
				ds.PaymentMethod.MergeTable(DAOHelper.ExecuteDataset(conn, CommandType.Text, Get_PaymentMethod_ByID, PKParameters( ID )).Tables[0]);
				// Rows loaded from the database are accepted so they start in the Unchanged state.
				ds.AcceptChanges();
				return ds;
			}
			catch (Exception ex) { throw ex; }
		}

		/// <summary>
		/// The using block disposes the connection after the lookup, even if it throws.
		/// </summary>
		public virtual PaymentMethodDataSet GetByID(int ID)
		{
			using( IDbConnection conn = Config.GetConnection() )
			{
				conn.Open();
				return GetByID( ID, conn );
			}
		}


		/// <summary>
		/// Unknown providers throw, so an unsupported Config.Provider fails on first use rather
		/// than at construction.
		/// </summary>
		private string Get_PaymentMethod_ByID
		{
			get
			{
				switch(Config.Provider)
				{
					case dbProviderType.dbSql:
					{
						return "SELECT * FROM [PaymentMethod] WHERE( [ID] = @ID )";
					}

					case dbProviderType.dbOleDb:
					{
						return "SELECT * FROM [PaymentMethod] WHERE( [ID] = @ID )";
					}

					case dbProviderType.dbOdbc:
					{
						return "SELECT * FROM [PaymentMethod] WHERE( [ID] = ? )";
					}

					default:
					{
						throw new Exception("Invalid command type: Get_PaymentMethod_ByID");
					}
				}
			}
		}



		/// <summary>
		/// Loads the whole table with no parameters; the connection must already be open.
		/// </summary>
		public virtual PaymentMethodDataSet GetAll( IDbConnection conn)
		{
			try
			{
				PaymentMethodDataSet ds = new PaymentMethodDataSet();
				ds.PaymentMethod.MergeTable(DAOHelper.ExecuteDataset(conn, CommandType.Text, Get_All_PaymentMethods, null).Tables[0]);
				ds.AcceptChanges();
				return ds;
			}
			catch (Exception ex) { throw ex; }
		}
		public virtual PaymentMethodDataSet GetAll()
		{
			using( IDbConnection conn = Config.GetConnection() )
			{
				conn.Open();
				return GetAll( conn );
			}
		}

		/// <summary>
		/// ExecuteScalar's result is converted with Convert.ToInt32, so a count returned as another
		/// numeric type still yields an int.
		/// </summary>
		public virtual int GetAll_Count( IDbConnection conn )
		{
			try
			{
				return Convert.ToInt32(DAOHelper.ExecuteScalar(conn, CommandType.Text, Get_All_PaymentMethods_Count, null));
			}
			catch (Exception ex) { throw ex; }
		}

		public virtual int GetAll_Count()
		{
			using( IDbConnection conn = Config.GetConnection() )
			{
				conn.Open();
				return GetAll_Count( conn );
			}
		}

		/// <summary>
		/// The same text serves every provider because it has no parameter markers.
		/// </summary>
		private string Get_All_PaymentMethods
		{
			get
			{
				return "SELECT * FROM [PaymentMethod]";
			}
		}

		private string Get_All_PaymentMethods_Count
		{
			get
			{
				return "SELECT COUNT(*) FROM [PaymentMethod]";
			}
		}



		/// <summary>
		/// Copies the Added rows, then for each row inserts it, reads the new identity in the same
		/// transaction, and writes it to row.ID. Example: a row holding ID -1 that the database
		/// gives 42 has child rows in ds that refer to -1 rewritten to 42.
		/// </summary>
		public virtual PaymentMethodTable Insert(DataSet ds, IDbTransaction tx)
		{
			PaymentMethodTable tbl = ( PaymentMethodTable )ds.Tables[ "PaymentMethod" ].GetChanges(DataRowState.Added);
			if (null != tbl && tbl.Rows.Count > 0)
			{
				foreach(PaymentMethodRow row in tbl.Rows)
				{
					try
					{
						// The temporary key is captured before it is overwritten, because the
						// child foreign key rewrite needs both old and new values.
						int ID = row.ID;
						DAOHelper.ExecuteNonQuery(tx, CommandType.Text, Insert_PaymentMethod, InsertParameters(row));
						int pID = (int)DAOHelper.ExecuteScalar(tx, CommandType.Text, Config.GetIdentityColumn(), null);
						row.ID = pID;
						DataSetNavigator.UpdateChildTableForeignKeys(ds, "PaymentMethod", "ID", ID, pID);
					}
					catch (Exception ex) { throw ex; }
				}
				// Only the copy is accepted; the original rows in ds remain Added.
				tbl.AcceptChanges();
			}
			return tbl;
		}


		/// <summary>
		/// Issues one UPDATE per Modified row, keyed on row.ID.
		/// </summary>
		public virtual PaymentMethodTable Update(DataSet ds, IDbTransaction tx)
		{
			PaymentMethodTable tbl = ( PaymentMethodTable )ds.Tables[ "PaymentMethod" ].GetChanges(DataRowState.Modified);
			if (null != tbl && tbl.Rows.Count > 0)
			{
				foreach(PaymentMethodRow row in tbl.Rows)
				{
					try
					{
						DAOHelper.ExecuteNonQuery(tx, CommandType.Text, Update_PaymentMethod, UpdateParameters(row));
					}
					catch (Exception ex) { throw ex; }
				}
				tbl.AcceptChanges();
			}
			return tbl;
		}

		public virtual void Delete( DataSet ds, IDbTransaction tx )
		{
			// GetChanges returns a copy of the Deleted rows, whose field values cannot be read
			// while they are in the Deleted state.
			PaymentMethodTable tbl = ( PaymentMethodTable )ds.Tables[ "PaymentMethod" ].GetChanges(DataRowState.Deleted);
			if (null != tbl && tbl.Rows.Count > 0)
			{
				// Rejecting changes on the copy restores its rows to Unchanged, so row.ID can be
				// read for the DELETE statement. The original DataSet is not touched.
				tbl.RejectChanges();
				foreach(PaymentMethodRow row in tbl.Rows)
				{
					try
					{
						DAOHelper.ExecuteNonQuery(tx, CommandType.Text, Delete_PaymentMethod, PKParameters(row));
					}
					catch (Exception ex) { throw ex; }
				}
			}
		}

        /// <summary>
        /// Deletes a single row in its own transaction, rolling back and rethrowing on failure.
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
            catch (Exception ex)
            {
                tx.Rollback();
                throw ex;
            }
            finally { conn.Close(); }
        }

		/// <summary>
		/// Runs on the caller's transaction and does nothing to any in-memory DataSet.
		/// </summary>
		public virtual void DeleteByID(int ID, IDbTransaction tx)
		{
			try
			{
				DAOHelper.ExecuteNonQuery(tx, CommandType.Text, Delete_PaymentMethod, PKParameters( ID ));
			}
			catch (Exception ex) { throw ex; }
		}


		/// <summary>
		/// Builds the single integer key parameter for the active provider. The ODBC parameter name
		/// is irrelevant because ODBC binds ? markers by position.
		/// </summary>
		private IDbDataParameter[] PKParameters( int ID)
		{
			IDbDataParameter[] parms;
			switch (Config.Provider)
			{
				case dbProviderType.dbSql:
				{
					SqlParameter[] p = { new SqlParameter("@ID", SqlDbType.Int) };
					p[0].Value = ID;
					parms = p;
					break;
				}

				case dbProviderType.dbOleDb:
				{
					OleDbParameter[] p = { new OleDbParameter("@ID", OleDbType.Integer) };
					p[0].Value = ID;
					parms = p;
					break;
				}

				case dbProviderType.dbOdbc:
				{
					OdbcParameter[] p = { new OdbcParameter("@?", OdbcType.Int) };
					p[0].Value = ID;
					parms = p;
					break;
				}

				default:
				{
					throw new Exception("Invalid provider type");
				}
			}
			if (null == parms)
			{
				throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");
			}
			return parms;
		}

		/// <summary>
		/// Same as the ID overload but reads the key from the row, which must be readable, not
		/// Deleted.
		/// </summary>
		private IDbDataParameter[] PKParameters( PaymentMethodRow row)
		{
			IDbDataParameter[] parms;
			switch (Config.Provider)
			{
				case dbProviderType.dbSql:
				{
					SqlParameter[] p = { new SqlParameter("@ID", SqlDbType.Int) };
					p[0].Value = row.ID;
					parms = p;
					break;
				}

				case dbProviderType.dbOleDb:
				{
					OleDbParameter[] p = { new OleDbParameter("@ID", OleDbType.Integer) };
					p[0].Value = row.ID;
					parms = p;
					break;
				}

				case dbProviderType.dbOdbc:
				{
					OdbcParameter[] p = { new OdbcParameter("@?", OdbcType.Int) };
					p[0].Value = row.ID;
					parms = p;
					break;
				}

				default:
				{
					throw new Exception("Invalid provider type");
				}
			}
			if (null == parms)
			{
				throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");
			}
			return parms;
		}



		/// <summary>
		/// Only the PaymentMethod text is sent. The ID column is filled by the database and read
		/// back by Insert.
		/// </summary>
		private IDbDataParameter[] InsertParameters(PaymentMethodRow row)
		{
			IDbDataParameter[] parms;
			switch (Config.Provider)
			{
				case dbProviderType.dbSql:
				{
					SqlParameter[] p = { new SqlParameter("@PaymentMethod", SqlDbType.NVarChar) };
					parms = p;
					break;
				}

				case dbProviderType.dbOleDb:
				{
					OleDbParameter[] p = { new OleDbParameter("@PaymentMethod", OleDbType.VarWChar) };
					parms = p;
					break;
				}

				case dbProviderType.dbOdbc:
				{
					OdbcParameter[] p = { new OdbcParameter("@?", OdbcType.NVarChar) };
					parms = p;
					break;
				}

				default:
				{
					throw new Exception("Invalid provider type");
				}
			}
			if (null == parms)
			{
				throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");
			}
			// The value is set after the switch, once for whichever provider array was built.
			parms[0].Value = row.PaymentMethod;
			return parms;
		}

		/// <summary>
		/// Parameter order matters for ODBC: PaymentMethod first and ID second, matching the SET
		/// and WHERE markers in Update_PaymentMethod.
		/// </summary>
		private IDbDataParameter[] UpdateParameters(PaymentMethodRow row)
		{
			IDbDataParameter[] parms;
			switch (Config.Provider)
			{
				case dbProviderType.dbSql:
				{
					SqlParameter[] p = { new SqlParameter("@PaymentMethod", SqlDbType.NVarChar), new SqlParameter("@ID", SqlDbType.Int) };
					parms = p;
					break;
				}

				case dbProviderType.dbOleDb:
				{
					OleDbParameter[] p = { new OleDbParameter("@PaymentMethod", OleDbType.VarWChar), new OleDbParameter("@ID", OleDbType.Integer) };
					parms = p;
					break;
				}

				case dbProviderType.dbOdbc:
				{
					OdbcParameter[] p = { new OdbcParameter("@PaymentMethod", OdbcType.NVarChar), new OdbcParameter("@ID", OdbcType.Int) };
					parms = p;
					break;
				}

				default:
				{
					throw new Exception("Invalid provider type");
				}
			}
			if (null == parms)
			{
				throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");
			}
			parms[0].Value = row.PaymentMethod;
			parms[1].Value = row.ID;
			return parms;
		}

		/// <summary>
		/// The insert names only the PaymentMethod column, leaving the key for the database to
		/// generate.
		/// </summary>
		private string Insert_PaymentMethod
		{
			get
			{
				switch(Config.Provider)
				{
					case dbProviderType.dbSql:
					{
						return "INSERT INTO [PaymentMethod] ([PaymentMethod]) VALUES (@PaymentMethod )";
					}

					case dbProviderType.dbOleDb:
					{
						return "INSERT INTO [PaymentMethod] ([PaymentMethod]) VALUES (@PaymentMethod )";
					}

					case dbProviderType.dbOdbc:
					{
						return "INSERT INTO [PaymentMethod] ([PaymentMethod]) VALUES (? )";
					}

					default:
					{
						throw new Exception("Invalid command type: Insert_PaymentMethod");
					}
				}
			}
		}

		/// <summary>
		/// Used by both Delete and DeleteByID. Both bind the key through PKParameters.
		/// </summary>
		private string Delete_PaymentMethod
		{
			get
			{
				switch(Config.Provider)
				{
					case dbProviderType.dbSql:
					{
						return "DELETE FROM [PaymentMethod] WHERE [ID] = @ID";
					}

					case dbProviderType.dbOleDb:
					{
						return "DELETE FROM [PaymentMethod] WHERE [ID] = @ID";
					}

					case dbProviderType.dbOdbc:
					{
						return "DELETE FROM [PaymentMethod] WHERE [ID] = ?";
					}

					default:
					{
						throw new Exception("Invalid command type: Delete_PaymentMethod");
					}
				}
			}
		}

		/// <summary>
		/// The ODBC variant has two ? markers, bound in the order UpdateParameters creates them.
		/// </summary>
		private string Update_PaymentMethod
		{
			get
			{
				switch(Config.Provider)
				{
					case dbProviderType.dbSql:
					{
						return "UPDATE [PaymentMethod] SET [PaymentMethod] = @PaymentMethod	WHERE [ID] = @ID";
					}

					case dbProviderType.dbOleDb:
					{
						return "UPDATE [PaymentMethod] SET [PaymentMethod] = @PaymentMethod	WHERE [ID] = @ID";
					}

					case dbProviderType.dbOdbc:
					{
						return "UPDATE [PaymentMethod] SET [PaymentMethod] = ?	WHERE [ID] = ?";
					}

					default:
					{
						throw new Exception("Invalid command type: Update_PaymentMethod");
					}
				}
			}
		}
		/// <summary>
		/// The class holds no fields, so there is nothing to release.
		/// </summary>
		public void Dispose()
		{
		}
	}
}
