/*
 * Reads and writes rows of the LiabilityLoanType table through SQL Server, OLE DB or ODBC,
 * choosing SQL text and parameter classes from Config.Provider on every call. SQL Server and OLE
 * DB use named @ID-style placeholders, while ODBC uses positional question marks. Persist is the
 * main write path: within one transaction it deletes, then inserts, then updates the changed rows
 * of a caller's DataSet, and returns a new dataset holding the written rows. Inserts read back the
 * generated ID and pass the old and new values to DataSetNavigator.UpdateChildTableForeignKeys.
 * Overloads without a connection or transaction open their own from Config.GetConnection and close
 * it afterwards.
 */
namespace VelveDex.LA.DataAccessLayer.Base.DAO {
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Data.OleDb;
    using System.Data.Odbc;
    using VelveDex.Configuration;
    using VelveDex.LA.Common.DataSets;
    using VelveDex.LA.Common.DataSets.Tables;
    using VelveDex.LA.Common.DataSets.Rows;
    using VelveDex.LA.Common.Base.DataSets;
    using VelveDex.LA.DataAccessLayer.Helpers;
    
    /// <summary>
    /// Holds no connection or other state between calls, because each method opens or receives its
    /// own connection. That is why Dispose is empty. Deriving from MarshalByRefObject lets remote
    /// callers use an instance by reference across application domains.
    /// </summary>
    public class LiabilityLoanTypeDAO_Base: System.MarshalByRefObject, System.IDisposable {
        
        /// <summary>
        /// Works on copies: Insert, Update and Delete each call GetChanges, so the rows in the
        /// caller's dataset keep their Added, Modified or Deleted states. The returned dataset is
        /// the record of what was written. The caller's transaction is neither committed nor rolled
        /// back here.
        /// </summary>
        public virtual LiabilityLoanTypeDataSet Persist(System.Data.DataSet updates, System.Data.IDbTransaction tx, bool RetainUnchangedRows) {
            LiabilityLoanTypeTable inserts, updates2, retains;
            // Throws InvalidCastException if the table is not the typed LiabilityLoanTypeTable. A
            // missing table gives null, and the next line then throws.
            LiabilityLoanTypeTable updatesTable = ((LiabilityLoanTypeTable)(updates.Tables["LiabilityLoanType"]));
            // Must run before Insert, because GetChanges clones the column's ReadOnly flag into
            // the copy, and Insert assigns the generated key to row.ID on that copy.
            updatesTable.ID.ReadOnly = false;
            // Runs before inserts and updates. Delete only reads the deleted rows and does not
            // alter the caller's table.
            this.Delete(updates, tx);
            inserts = this.Insert(updates, tx);
            updates2 = this.Update(updates, tx);
            if (RetainUnchangedRows) {
                // Taken from the caller's table after the writes. GetChanges returns null when no
                // row is Unchanged, and the merge below is then skipped.
                retains = ((LiabilityLoanTypeTable)(updates.Tables["LiabilityLoanType"].GetChanges(DataRowState.Unchanged)));
            }
            else {
                retains = null;
            }
            // Inserted rows already carry their database IDs here, so the returned set holds real
            // keys rather than provisional ones.
            LiabilityLoanTypeDataSet updated = new LiabilityLoanTypeDataSet();
            if ((inserts != null)) {
                updated.LiabilityLoanType.MergeTable(inserts);
            }
            if ((updates2 != null)) {
                updated.LiabilityLoanType.MergeTable(updates2);
            }
            if ((retains != null)) {
                updated.LiabilityLoanType.MergeTable(retains);
            }
            // Sets the flag to true whatever it was before the call.
            updatesTable.ID.ReadOnly = true;
            // Leaves every returned row Unchanged, so a later Persist of this result writes
            // nothing unless it is edited again.
            updated.AcceptChanges();
            return updated;
        }
        
        /// <summary>
        /// Owns the whole unit of work. It commits only if every delete, insert and update
        /// succeeds, and rolls back on any exception before rethrowing it. The finally block closes
        /// the connection in both cases.
        /// </summary>
        public virtual LiabilityLoanTypeDataSet Persist(System.Data.DataSet updates, bool RetainUnchangedRows) {
            LiabilityLoanTypeDataSet retVal;
            System.Data.IDbTransaction tx;
            IDbConnection conn = Config.GetConnection();
            conn.Open();
            tx = conn.BeginTransaction();
            try {
                retVal = this.Persist(updates, tx, RetainUnchangedRows);
                tx.Commit();
            }
            catch (Exception ex) {
                tx.Rollback();
                throw ex;
            }
            finally {
                conn.Close();
            }
            return retVal;
        }
        
        /// <summary>
        /// Keeps unchanged rows in the result by default.
        /// </summary>
        public virtual LiabilityLoanTypeDataSet Persist(System.Data.DataSet updates, System.Data.IDbTransaction tx) {
            return this.Persist(updates, tx, true);
        }
        
        public virtual LiabilityLoanTypeDataSet Persist(System.Data.DataSet updates) {
            return this.Persist(updates, true);
        }
        
        /// <summary>
        /// The caller must pass an open connection, and this method does not close it. Only the
        /// first result table is used. An unknown ID gives an empty LiabilityLoanType table rather
        /// than null.
        /// </summary>
        public virtual LiabilityLoanTypeDataSet GetByID(int ID, IDbConnection conn) {
            try {
                LiabilityLoanTypeDataSet retValue = new LiabilityLoanTypeDataSet();
                retValue.LiabilityLoanType.MergeTable(DAOHelper.ExecuteDataset(conn, CommandType.Text, this.Get_LiabilityLoanType_ByID, this.PKParameters(ID)).Tables[0]);
                retValue.AcceptChanges();
                return retValue;
            }
            catch (Exception ex) {
                throw ex;
            }
        }
        
        public virtual LiabilityLoanTypeDataSet GetByID(int ID) {
            // The using block disposes the connection even if the query throws.
            using (IDbConnection conn = Config.GetConnection()) {
                conn.Open();
                return this.GetByID(ID, conn);
            }
        }
        
        /// <summary>
        /// Uses the same text for SQL Server and OLE DB. ODBC needs a positional "?" instead. Any
        /// other provider throws when the property is read.
        /// </summary>
        private string Get_LiabilityLoanType_ByID {
            get {
                switch (Config.Provider) {
                    case dbProviderType.dbSql:
                        return "SELECT * FROM [LiabilityLoanType] WHERE( [ID] = @ID )";
                    case dbProviderType.dbOleDb:
                        return "SELECT * FROM [LiabilityLoanType] WHERE( [ID] = @ID )";
                    case dbProviderType.dbOdbc:
                        return "SELECT * FROM [LiabilityLoanType] WHERE( [ID] = ? )";
                    default:
                        throw new System.Exception("Invalid command type: Get_LiabilityLoanType_ByID");
                }
            }
        }
        
        public virtual LiabilityLoanTypeDataSet GetAll(IDbConnection conn) {
            try {
                LiabilityLoanTypeDataSet retValue = new LiabilityLoanTypeDataSet();
                // No parameters are passed, so the same SQL text serves every provider.
                retValue.LiabilityLoanType.MergeTable(VelveDex.LA.DataAccessLayer.Helpers.DAOHelper.ExecuteDataset(conn, CommandType.Text, this.Get_All_LiabilityLoanTypes, null).Tables[0]);
                retValue.AcceptChanges();
                return retValue;
            }
            catch (Exception ex) {
                throw ex;
            }
        }
        
        public virtual LiabilityLoanTypeDataSet GetAll() {
            using (IDbConnection conn = Config.GetConnection()) {
                conn.Open();
                return this.GetAll(conn);
            }
        }
        
        public virtual int GetAll_Count(IDbConnection conn) {
            try {
                // Convert.ToInt32 accepts whatever numeric type the provider returns for COUNT(*).
                return System.Convert.ToInt32(VelveDex.LA.DataAccessLayer.Helpers.DAOHelper.ExecuteScalar(conn, CommandType.Text, this.Get_All_LiabilityLoanTypes_Count, null));
            }
            catch (Exception ex) {
                throw ex;
            }
        }
        
        public virtual int GetAll_Count() {
            using (IDbConnection conn = Config.GetConnection()) {
                conn.Open();
                return this.GetAll_Count(conn);
            }
        }
        
        private string Get_All_LiabilityLoanTypes {
            get {
                return "SELECT * FROM [LiabilityLoanType]";
            }
        }
        
        private string Get_All_LiabilityLoanTypes_Count {
            get {
                return "SELECT COUNT(*) FROM [LiabilityLoanType]";
            }
        }
        
        /// <summary>
        /// Returns null when there are no added rows, because GetChanges returns null then. Each
        /// row is inserted, and then the Config.GetIdentityColumn query runs on the same
        /// transaction to read the new key. For example, a row held with provisional ID -1 that the
        /// database numbers 42 gets row.ID = 42, and -1 → 42 is handed on for child tables.
        /// </summary>
        public virtual LiabilityLoanTypeTable Insert(System.Data.DataSet ds, System.Data.IDbTransaction tx) {
            LiabilityLoanTypeTable table = ((LiabilityLoanTypeTable)(ds.Tables["LiabilityLoanType"].GetChanges(DataRowState.Added)));
            if (((table != null) 
                        && (table.Rows.Count > 0))) {
                int oldPK;
                int newPK;
                foreach (LiabilityLoanTypeRow row in table.Rows) {
                    try {
                        oldPK = row.ID;
                        VelveDex.LA.DataAccessLayer.Helpers.DAOHelper.ExecuteNonQuery(tx, CommandType.Text, this.Insert_LiabilityLoanType, this.InsertParameters(row));
                        // The cast needs the scalar to be a boxed int. Any other numeric type
                        // throws InvalidCastException.
                        newPK = ((int)(VelveDex.LA.DataAccessLayer.Helpers.DAOHelper.ExecuteScalar(tx, CommandType.Text, Config.GetIdentityColumn(), null)));
                        row.ID = newPK;
                        // Receives the full dataset ds, not the copy, so related tables in the
                        // caller's dataset are in scope.
                        VelveDex.LA.DataAccessLayer.Helpers.DataSetNavigator.UpdateChildTableForeignKeys(ds, "LiabilityLoanType", "ID", oldPK, newPK);
                    }
                    catch (Exception ex) {
                        throw ex;
                    }
                }
                // Affects only the copy. The caller's rows stay Added, which is why Persist builds
                // its result from this returned table.
                table.AcceptChanges();
            }
            return table;
        }
        
        /// <summary>
        /// Sends one UPDATE per modified row, keyed on row.ID. The count returned by
        /// ExecuteNonQuery is discarded. Returns null when no rows are modified.
        /// </summary>
        public virtual LiabilityLoanTypeTable Update(System.Data.DataSet ds, System.Data.IDbTransaction tx) {
            LiabilityLoanTypeTable table = ((LiabilityLoanTypeTable)(ds.Tables["LiabilityLoanType"].GetChanges(DataRowState.Modified)));
            if (((table != null) 
                        && (table.Rows.Count > 0))) {
                foreach (LiabilityLoanTypeRow row in table.Rows) {
                    try {
                        VelveDex.LA.DataAccessLayer.Helpers.DAOHelper.ExecuteNonQuery(tx, CommandType.Text, this.Update_LiabilityLoanType, this.UpdateParameters(row));
                    }
                    catch (Exception ex) {
                        throw ex;
                    }
                }
                table.AcceptChanges();
            }
            return table;
        }
        
        public virtual void Delete(System.Data.DataSet ds, System.Data.IDbTransaction tx) {
            // The copy's rows are still Deleted, and reading a Deleted row's current values
            // throws.
            LiabilityLoanTypeTable table = ((LiabilityLoanTypeTable)(ds.Tables["LiabilityLoanType"].GetChanges(DataRowState.Deleted)));
            if (((table != null) 
                        && (table.Rows.Count > 0))) {
                // Turns the copied rows back to Unchanged so that row.ID can be read for the key
                // parameter. Only the copy is affected.
                table.RejectChanges();
                foreach (LiabilityLoanTypeRow row in table.Rows) {
                    try {
                        VelveDex.LA.DataAccessLayer.Helpers.DAOHelper.ExecuteNonQuery(tx, CommandType.Text, this.Delete_LiabilityLoanType, this.PKParameters(row));
                    }
                    catch (Exception ex) {
                        throw ex;
                    }
                }
            }
        }
        
        /// <summary>
        /// Wraps a single delete in its own transaction on a new connection, rolls back on any
        /// failure and always closes the connection.
        /// </summary>
        public virtual void DeleteByID(int ID) {
            System.Data.IDbTransaction tx;
            IDbConnection conn = Config.GetConnection();
            conn.Open();
            tx = conn.BeginTransaction();
            try {
                this.DeleteByID(ID, tx);
                tx.Commit();
            }
            catch (Exception ex) {
                tx.Rollback();
                throw ex;
            }
            finally {
                conn.Close();
            }
        }
        
        /// <summary>
        /// Uses the caller's transaction and leaves the commit to the caller. No error is raised
        /// when the ID matches no row.
        /// </summary>
        public virtual void DeleteByID(int ID, System.Data.IDbTransaction tx) {
            try {
                VelveDex.LA.DataAccessLayer.Helpers.DAOHelper.ExecuteNonQuery(tx, CommandType.Text, this.Delete_LiabilityLoanType, this.PKParameters(ID));
            }
            catch (Exception ex) {
                throw ex;
            }
        }
        
        private IDbDataParameter[] PKParameters(int ID) {
            IDbDataParameter[] parameters;
            switch (Config.Provider) {
                case dbProviderType.dbSql:
                    parameters = new SqlParameter[] {
                            new SqlParameter("@ID", System.Data.SqlDbType.Int)};
                    parameters[0].Value = ID;
                    break;
                case dbProviderType.dbOleDb:
                    parameters = new OleDbParameter[] {
                            new OleDbParameter("@ID", System.Data.OleDb.OleDbType.Integer)};
                    parameters[0].Value = ID;
                    break;
                case dbProviderType.dbOdbc:
                    parameters = new OdbcParameter[] {
                            new OdbcParameter("@?", System.Data.Odbc.OdbcType.Int)};
                    parameters[0].Value = ID;
                    break;
                default:
                    throw new System.Exception("Invalid provider type");
            }
            if ((parameters == null)) {
                throw new System.Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");
            }
            return parameters;
        }
        
        /// <summary>
        /// Same as the integer overload, but reads the key from a row. Delete calls it only after
        /// RejectChanges has made that row readable.
        /// </summary>
        private IDbDataParameter[] PKParameters(LiabilityLoanTypeRow row) {
            IDbDataParameter[] parameters;
            switch (Config.Provider) {
                case dbProviderType.dbSql:
                    parameters = new SqlParameter[] {
                            new SqlParameter("@ID", System.Data.SqlDbType.Int)};
                    parameters[0].Value = row.ID;
                    break;
                case dbProviderType.dbOleDb:
                    parameters = new OleDbParameter[] {
                            new OleDbParameter("@ID", System.Data.OleDb.OleDbType.Integer)};
                    parameters[0].Value = row.ID;
                    break;
                case dbProviderType.dbOdbc:
                    parameters = new OdbcParameter[] {
                            new OdbcParameter("@?", System.Data.Odbc.OdbcType.Int)};
                    parameters[0].Value = row.ID;
                    break;
                default:
                    throw new System.Exception("Invalid provider type");
            }
            if ((parameters == null)) {
                throw new System.Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");
            }
            return parameters;
        }
        
        /// <summary>
        /// Supplies only the LiabilityLoanType column. ID is left out so the database assigns it.
        /// </summary>
        private IDbDataParameter[] InsertParameters(LiabilityLoanTypeRow row) {
            IDbDataParameter[] parameters;
            switch (Config.Provider) {
                case dbProviderType.dbSql:
                    parameters = new SqlParameter[] {
                            new SqlParameter("@LiabilityLoanType", System.Data.SqlDbType.VarChar)};
                    break;
                case dbProviderType.dbOleDb:
                    parameters = new OleDbParameter[] {
                            new OleDbParameter("@LiabilityLoanType", System.Data.OleDb.OleDbType.VarChar)};
                    break;
                case dbProviderType.dbOdbc:
                    parameters = new OdbcParameter[] {
                            new OdbcParameter("@?", System.Data.Odbc.OdbcType.VarChar)};
                    break;
                default:
                    throw new System.Exception("Invalid provider type");
            }
            if ((parameters == null)) {
                throw new System.Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");
            }
            // Set after the switch, so one assignment serves all three providers. The value passes
            // through NullableTypes' DBNullConvert.From before binding.
            parameters[0].Value = NullableTypes.HelperFunctions.DBNullConvert.From(row.LiabilityLoanType);
            return parameters;
        }
        
        /// <summary>
        /// The order, value first and key second, must match the placeholder order in
        /// Update_LiabilityLoanType, because ODBC binds these two by position.
        /// </summary>
        private IDbDataParameter[] UpdateParameters(LiabilityLoanTypeRow row) {
            IDbDataParameter[] parameters;
            switch (Config.Provider) {
                case dbProviderType.dbSql:
                    parameters = new SqlParameter[] {
                            new SqlParameter("@LiabilityLoanType", System.Data.SqlDbType.VarChar),
                            new SqlParameter("@ID", System.Data.SqlDbType.Int)};
                    break;
                case dbProviderType.dbOleDb:
                    parameters = new OleDbParameter[] {
                            new OleDbParameter("@LiabilityLoanType", System.Data.OleDb.OleDbType.VarChar),
                            new OleDbParameter("@ID", System.Data.OleDb.OleDbType.Integer)};
                    break;
                case dbProviderType.dbOdbc:
                    parameters = new OdbcParameter[] {
                            new OdbcParameter("@LiabilityLoanType", System.Data.Odbc.OdbcType.VarChar),
                            new OdbcParameter("@ID", System.Data.Odbc.OdbcType.Int)};
                    break;
                default:
                    throw new System.Exception("Invalid provider type");
            }
            if ((parameters == null)) {
                throw new System.Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");
            }
            parameters[0].Value = NullableTypes.HelperFunctions.DBNullConvert.From(row.LiabilityLoanType);
            parameters[1].Value = row.ID;
            return parameters;
        }
        
        /// <summary>
        /// The column list omits ID, which is why Insert must read the new key back afterwards.
        /// </summary>
        private string Insert_LiabilityLoanType {
            get {
                switch (Config.Provider) {
                    case dbProviderType.dbSql:
                        return "INSERT INTO [LiabilityLoanType] ([LiabilityLoanType]) VALUES (@LiabilityLoanType )";
                    case dbProviderType.dbOleDb:
                        return "INSERT INTO [LiabilityLoanType] ([LiabilityLoanType]) VALUES (@LiabilityLoanType )";
                    case dbProviderType.dbOdbc:
                        return "INSERT INTO [LiabilityLoanType] ([LiabilityLoanType]) VALUES (? )";
                    default:
                        throw new System.Exception("Invalid command type: Insert_LiabilityLoanType");
                }
            }
        }
        
        private string Delete_LiabilityLoanType {
            get {
                switch (Config.Provider) {
                    case dbProviderType.dbSql:
                        return "DELETE FROM [LiabilityLoanType] WHERE [ID] = @ID";
                    case dbProviderType.dbOleDb:
                        return "DELETE FROM [LiabilityLoanType] WHERE [ID] = @ID";
                    case dbProviderType.dbOdbc:
                        return "DELETE FROM [LiabilityLoanType] WHERE [ID] = ?";
                    default:
                        throw new System.Exception("Invalid command type: Delete_LiabilityLoanType");
                }
            }
        }
        
        private string Update_LiabilityLoanType {
            get {
                switch (Config.Provider) {
                    case dbProviderType.dbSql:
                        // The \t before WHERE is only whitespace separating the SET clause from
                        // the condition.
                        return "UPDATE [LiabilityLoanType] SET [LiabilityLoanType] = @LiabilityLoanType\tWHERE [ID] = @ID";
                    case dbProviderType.dbOleDb:
                        return "UPDATE [LiabilityLoanType] SET [LiabilityLoanType] = @LiabilityLoanType\tWHERE [ID] = @ID";
                    case dbProviderType.dbOdbc:
                        return "UPDATE [LiabilityLoanType] SET [LiabilityLoanType] = ?\tWHERE [ID] = ?";
                    default:
                        throw new System.Exception("Invalid command type: Update_LiabilityLoanType");
                }
            }
        }
        
        /// <summary>
        /// Releases nothing, because no connection or transaction is held in fields.
        /// </summary>
        public void Dispose() {
        }
    }
}
