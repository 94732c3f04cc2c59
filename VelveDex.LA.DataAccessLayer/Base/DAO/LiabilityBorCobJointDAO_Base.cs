/*
 * Saves, loads, counts and deletes rows of the LiabilityBorCobJoint table through a typed DataSet,
 * choosing SQL text and parameter classes for the configured SQL Server, OLE DB or ODBC provider.
 * The Persist overloads drive a batch save: deletions first, then inserts, then updates, all on
 * one transaction, and they return a fresh DataSet holding the saved rows. Insert also writes the
 * database-assigned identity back into the rows and into child tables' foreign keys, so related
 * rows saved later in the same batch point at real keys. The single-item methods open a connection
 * from Config when the caller does not supply one.
 */
#region USING DIRECTIVES

using System;
using System.Data;
using System.Data.Odbc;
using System.Data.OleDb;
using System.Data.SqlClient;

using NullableTypes;
using NullableTypes.HelperFunctions;

using VelveDex.Configuration;
using VelveDex.LA.DataAccessLayer.Helpers;

using VelveDex.LA.Common;

using VelveDex.LA.Common.DataSets;

#endregion

namespace VelveDex.LA.DataAccessLayer.Base.DAO {
    /// <summary>
    /// Derives from MarshalByRefObject, so across a remoting boundary callers get a proxy to this
    /// object rather than a copy.
    /// </summary>
    public class LiabilityBorCobJointDAO_Base : System.MarshalByRefObject, System.IDisposable {

        /// <summary>
        /// Writes every pending change in the LiabilityBorCobJoint table of the given DataSet on
        /// the caller's transaction. It does not commit or roll back; the caller owns the
        /// transaction.
        /// </summary>
        public virtual VelveDex.LA.Common.DataSets.LiabilityBorCobJointDataSet Persist(DataSet updates, IDbTransaction tx, bool RetainUnchangedRows) {
            VelveDex.LA.Common.DataSets.Tables.LiabilityBorCobJointTable inserts, updates2, unchanged;
            Common.DataSets.Tables.LiabilityBorCobJointTable LiabilityBorCobJoint_table = (Common.DataSets.Tables.LiabilityBorCobJointTable)updates.Tables["LiabilityBorCobJoint"];
            
            // Clears the read-only flag on ID so that Insert can store the new identity values in
            // its rows; the flag is set again once the merge is done.
            LiabilityBorCobJoint_table.ID.ReadOnly = false;
            // Deletes run first, then inserts, then updates. Insert also rewrites foreign keys in
            // child tables, so it must finish before anything else in the batch depends on those
            // keys.
            Delete(updates, tx);
            inserts = Insert(updates, tx);            
            updates2 = Update(updates, tx);
            if (RetainUnchangedRows)
            {
                // GetChanges(Unchanged) returns the rows that had no pending edits, or null if
                // there are none. Insert and Update worked on copies made by GetChanges, so rows
                // that are added or modified in the input are not picked up here.
                unchanged = (Common.DataSets.Tables.LiabilityBorCobJointTable) updates.Tables["LiabilityBorCobJoint"].GetChanges(DataRowState.Unchanged);
            }
            else
            {
                unchanged = null;
            }

            // The result is a new DataSet built from the saved rows. Deleted rows never appear in
            // it. For example, an input with 2 added, 1 modified, 1 deleted and 3 untouched rows
            // gives 6 rows when unchanged rows are kept, and 3 when they are not.
            Common.DataSets.LiabilityBorCobJointDataSet all = new Common.DataSets.LiabilityBorCobJointDataSet();
            if (inserts != null)
            {
                all.LiabilityBorCobJoint.MergeTable(inserts);
            }
            if (updates2 != null)
            {
                all.LiabilityBorCobJoint.MergeTable(updates2);
            }
            if (unchanged != null)
            {
                all.LiabilityBorCobJoint.MergeTable(unchanged);
            }
            LiabilityBorCobJoint_table.ID.ReadOnly = true;
            // Marks every merged row as Unchanged, so the returned set shows no pending edits.
            all.AcceptChanges();
            return all;
        }

        /// <summary>
        /// Runs the batch save on a new connection with its own transaction. The transaction
        /// commits only if every delete, insert and update succeeds; otherwise it rolls back and
        /// the exception is rethrown. The connection is closed in both cases.
        /// </summary>
        public virtual VelveDex.LA.Common.DataSets.LiabilityBorCobJointDataSet Persist(DataSet updates, bool RetainUnchangedRows) {
            VelveDex.LA.Common.DataSets.LiabilityBorCobJointDataSet all;
            IDbTransaction tx;
            IDbConnection conn = Config.GetConnection();
            conn.Open();
            tx = conn.BeginTransaction();
            try {
                all = Persist(updates, tx, RetainUnchangedRows);
                tx.Commit();
            }
            catch( Exception ex ) {
                tx.Rollback();
                throw ex;
            }
            finally {
                conn.Close();
            }
            return all;
        }
		
		/// <summary>
		/// Same as the three-argument overload with RetainUnchangedRows true, so rows that had no
		/// edits are returned as well.
		/// </summary>
		public virtual VelveDex.LA.Common.DataSets.LiabilityBorCobJointDataSet Persist(DataSet updates, IDbTransaction tx) {
            return Persist(updates, tx, true);
        }
        
        /// <summary>
        /// Opens its own connection and transaction, and keeps unchanged rows in the result.
        /// </summary>
        public virtual VelveDex.LA.Common.DataSets.LiabilityBorCobJointDataSet Persist(DataSet updates) {
            return Persist(updates, true);
        }

        /// <summary>
        /// Loads the row whose ID matches on the open connection given. The result is empty when no
        /// row matches.
        /// </summary>
        public virtual VelveDex.LA.Common.DataSets.LiabilityBorCobJointDataSet GetByID(Int32 ID,  IDbConnection conn) {
            try {
                VelveDex.LA.Common.DataSets.LiabilityBorCobJointDataSet data = new Common.DataSets.LiabilityBorCobJointDataSet();
                data.LiabilityBorCobJoint.MergeTable(DAOHelper.ExecuteDataset(conn, CommandType.Text, Get_LiabilityBorCobJoint_ByID, PKParameters(ID)).Tables[0]);
                // Accepting the changes marks the loaded rows as Unchanged, so a later Persist of
                // this set sends only the edits made after loading.
                data.AcceptChanges();
                return data;
            }
            catch( Exception ex ) {
                throw ex;
            }
        }
        
        /// <summary>
        /// Opens a connection from Config, and the using block disposes it after the read.
        /// </summary>
        public virtual VelveDex.LA.Common.DataSets.LiabilityBorCobJointDataSet GetByID(Int32 ID) {
            using( IDbConnection conn = Config.GetConnection() ) {
                conn.Open();
                return GetByID(ID, conn);
            }
        }
        
        private string Get_LiabilityBorCobJoint_ByID {
            get {
                switch( Config.Provider ) {
                    case dbProviderType.dbSql:
                        return "SELECT * FROM [LiabilityBorCobJoint] WHERE( [ID] = @ID )";
                    case dbProviderType.dbOleDb:
                        return "SELECT * FROM [LiabilityBorCobJoint] WHERE( [ID] = @ID )";
                    case dbProviderType.dbOdbc:
                        return "SELECT * FROM [LiabilityBorCobJoint] WHERE( [ID] = ? )";
                    // Any provider outside these three cases gets no SQL text and throws here, and
                    // the same holds for each provider switch below.
                    default:
                        throw new Exception("Invalid command type: Get_LiabilityBorCobJoint_ByID");
                }
            }
        }

        /// <summary>
        /// Loads every row of the table with no filter, so the size of the result grows with the
        /// table.
        /// </summary>
        public virtual VelveDex.LA.Common.DataSets.LiabilityBorCobJointDataSet GetAll(IDbConnection conn) {
            try {
                VelveDex.LA.Common.DataSets.LiabilityBorCobJointDataSet data = new Common.DataSets.LiabilityBorCobJointDataSet();
                data.LiabilityBorCobJoint.MergeTable(DAOHelper.ExecuteDataset(conn, CommandType.Text, Get_All_LiabilityBorCobJoints, null).Tables[0]);
                data.AcceptChanges();
                return data;
            }
            catch( Exception ex ) {
                throw ex;
            }
        }
        public virtual VelveDex.LA.Common.DataSets.LiabilityBorCobJointDataSet GetAll() {
            using( IDbConnection conn = Config.GetConnection() ) {
                conn.Open();
                return GetAll(conn);
            }
        }

        public virtual Int32 GetAll_Count(IDbConnection conn) {
            try {
                // COUNT(*) comes back as a provider-specific scalar object, and Convert.ToInt32
                // turns it into an Int32.
                return Convert.ToInt32( DAOHelper.ExecuteScalar(conn, CommandType.Text, Get_All_LiabilityBorCobJoints_Count, null) );
            }
            catch( Exception ex ) {
                throw ex;
            }
        }
        /// <summary>
        /// Opens and disposes its own connection around the count.
        /// </summary>
        public virtual Int32 GetAll_Count() {
            using( IDbConnection conn = Config.GetConnection() ) {
                conn.Open();
                return GetAll_Count(conn);
            }
        }
        private string Get_All_LiabilityBorCobJoints {
            get {
                return "SELECT * FROM [LiabilityBorCobJoint]";
            }
        }
        private string Get_All_LiabilityBorCobJoints_Count {
            get {
                return "SELECT COUNT(*) FROM [LiabilityBorCobJoint]";
            }
        }
		
		/// <summary>
		/// Inserts each added row on the transaction and returns a copy of those rows with their
		/// real IDs, or null when nothing was added.
		/// </summary>
		public virtual VelveDex.LA.Common.DataSets.Tables.LiabilityBorCobJointTable Insert(DataSet ds, IDbTransaction tx) {
            // GetChanges returns a separate copy of the added rows. Writing row.ID below changes
            // that copy, not the rows in ds; the ID column's read-only flag, cleared by Persist,
            // carries over to the copy.
            Common.DataSets.Tables.LiabilityBorCobJointTable table = (Common.DataSets.Tables.LiabilityBorCobJointTable)ds.Tables["LiabilityBorCobJoint"].GetChanges(DataRowState.Added);
            if( table != null && table.Rows.Count > 0 ) {
                Int32 oldID;
                Int32 newID;
                foreach( Common.DataSets.Rows.LiabilityBorCobJointRow row in table.Rows ) {
                    try {
                        // The ID the row has before saving is a temporary client-side value, and
                        // child rows in ds refer to it. It is kept so those references can be
                        // redirected.
                        oldID = row.ID;//Temporarily store old id
                        DAOHelper.ExecuteNonQuery(tx, CommandType.Text, Insert_LiabilityBorCobJoint, InsertParameters(row));
                        // Runs the identity query from Config on the same transaction right after
                        // the insert, so it returns the key of the row just inserted. The cast
                        // assumes the scalar is an Int32.
                        newID = (Int32)DAOHelper.ExecuteScalar(tx, CommandType.Text, Config.GetIdentityColumn(), null);
                        row.ID = newID;
                        // Replaces oldID with newID in the ID-based foreign keys of child tables
                        // of LiabilityBorCobJoint in ds. For example, a new parent holding
                        // temporary ID -1 that gets identity 57 has every child row with -1
                        // changed to 57 before the children are saved.
                        DataSetNavigator.UpdateChildTableForeignKeys(ds, "LiabilityBorCobJoint", "ID", oldID, newID);
                    }
                    catch( Exception ex ) {
                        throw ex;
                    }
                }
                // The copy is marked Unchanged so Persist can merge it as saved data.
                table.AcceptChanges();
            }
            return table;
        }

        /// <summary>
        /// Sends one UPDATE per modified row, matched on ID, and returns the copied rows, or null
        /// when nothing was modified.
        /// </summary>
        public virtual VelveDex.LA.Common.DataSets.Tables.LiabilityBorCobJointTable Update(DataSet ds, IDbTransaction tx) {
            Common.DataSets.Tables.LiabilityBorCobJointTable table = (Common.DataSets.Tables.LiabilityBorCobJointTable)ds.Tables["LiabilityBorCobJoint"].GetChanges(DataRowState.Modified);
            if( table != null && table.Rows.Count > 0 ) {
                foreach( Common.DataSets.Rows.LiabilityBorCobJointRow row in table.Rows ) {
                    try {
                        DAOHelper.ExecuteNonQuery(tx, CommandType.Text, Update_LiabilityBorCobJoint, UpdateParameters(row));
                    }
                    catch( Exception ex ) {
                        throw ex;
                    }
                }
                table.AcceptChanges();
            }
            return table;
        }
		
		/// <summary>
		/// Issues one DELETE per row marked deleted in ds, on the caller's transaction. Nothing is
		/// returned, and the rows in ds are left as they were.
		/// </summary>
		public virtual void Delete(DataSet ds, IDbTransaction tx) {
            Common.DataSets.Tables.LiabilityBorCobJointTable table = (Common.DataSets.Tables.LiabilityBorCobJointTable)ds.Tables["LiabilityBorCobJoint"].GetChanges(DataRowState.Deleted);
            if( table != null && table.Rows.Count > 0 ) {
                // Fields of a deleted DataRow cannot be read, so the deletion is undone on this
                // copy first to make row.ID readable. The rows in ds stay marked deleted.
                table.RejectChanges();//must undo the deletion before we start
                foreach( Common.DataSets.Rows.LiabilityBorCobJointRow row in table.Rows ) {
                    try {
                        DAOHelper.ExecuteNonQuery(tx,
                                                    CommandType.Text,
                                                    Delete_LiabilityBorCobJoint,
                                                    PKParameters(row));
                    }
                    catch( Exception ex ) {
                        throw ex;
                    }
                }
            }
        }

        /// <summary>
        /// Deletes a single row by key in its own transaction on a new connection, committing on
        /// success and rolling back before rethrowing on failure.
        /// </summary>
        public virtual void DeleteByID(Int32 ID) {
            IDbConnection conn = Config.GetConnection();
            conn.Open();
            IDbTransaction tx = conn.BeginTransaction();
            try {
                DeleteByID(ID, tx);
                tx.Commit();
            }
            catch( Exception ex ) {
                tx.Rollback();
                throw ex;
            }
            finally {
                conn.Close();
            }
        }
        
        /// <summary>
        /// Deletes by key on the caller's transaction. No error is raised when no row has this ID.
        /// </summary>
        public virtual void DeleteByID(Int32 ID, IDbTransaction tx) {
            try {
                DAOHelper.ExecuteNonQuery(tx,
                                            CommandType.Text,
                                            Delete_LiabilityBorCobJoint,
                                            PKParameters(ID));
            }
            catch( Exception ex ) {
                throw ex;
            }
        }

        /// <summary>
        /// Builds the one key parameter for the configured provider from a plain ID value.
        /// </summary>
        private IDbDataParameter[] PKParameters(Int32 ID) {
            IDbDataParameter[] p = null;
            switch( Config.Provider ) {
                case dbProviderType.dbSql:
                    p = new SqlParameter[] {
                            new SqlParameter("@ID", SqlDbType.Int),
                        };
                    p[0].Value = ID;
                    break;
                case dbProviderType.dbOleDb:
                    p = new OleDbParameter[] {
                            new OleDbParameter("@ID", OleDbType.Integer),
                        };
                    p[0].Value = ID;
                    break;
                // The ODBC parameter name is not used to bind; the value is bound to the single ?
                // in the command text.
                case dbProviderType.dbOdbc:
                    p = new OdbcParameter[] {
                            new OdbcParameter("@?", OdbcType.Int),
                        };
                    p[0].Value = ID;
                    break;
                default:
                    throw new Exception("Invalid provider type");
            }
            if( p == null ) {
                throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");
            }
            return p;
        }
        /// <summary>
        /// Same as the overload above, but takes the key from a row. Delete calls it after undoing
        /// the deletion, so row.ID can be read.
        /// </summary>
        private IDbDataParameter[] PKParameters(Common.DataSets.Rows.LiabilityBorCobJointRow row) {
            IDbDataParameter[] p = null;
            switch( Config.Provider ) {
                case dbProviderType.dbSql:
                    p = new SqlParameter[] { 
                            new SqlParameter("@ID", SqlDbType.Int),
                        };
                    p[0].Value = row.ID;
                    break;
                case dbProviderType.dbOleDb:
                    p = new OleDbParameter[] { 
                            new OleDbParameter("@ID", OleDbType.Integer),
                        };
                    p[0].Value = row.ID;
                    break;
                case dbProviderType.dbOdbc:
                    p = new OdbcParameter[] { 
                            new OdbcParameter("@?", OdbcType.Int),
                        };
                    p[0].Value = row.ID;
                    break;
                default:
                    throw new Exception("Invalid provider type");
            }
            if( p == null ) {
                throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");
            }
            return p;
        }
        /// <summary>
        /// Parameters must follow the column order of the INSERT text (LiabilityBorCobJoint, then
        /// LJ), because ODBC binds them by position. ID is left out, since the database assigns it.
        /// </summary>
        private IDbDataParameter[] InsertParameters(Common.DataSets.Rows.LiabilityBorCobJointRow row) {
            IDbDataParameter[] p = null;
            switch( Config.Provider ) {
                case dbProviderType.dbSql:
                    p = new SqlParameter[] { 
							new SqlParameter("@LiabilityBorCobJoint", SqlDbType.VarChar),
                            new SqlParameter("@LJ", SqlDbType.Char),
                        };
                    break;
                case dbProviderType.dbOleDb:
                    p = new OleDbParameter[] { 
							new OleDbParameter("@LiabilityBorCobJoint", OleDbType.VarChar),
                            new OleDbParameter("@LJ", OleDbType.Char),
                        };
                    break;
                case dbProviderType.dbOdbc:
                    p = new OdbcParameter[] { 
							new OdbcParameter("@?", OdbcType.VarChar),
                            new OdbcParameter("@?", OdbcType.Char),
                        };
                    break;
                default:
                    throw new Exception("Invalid provider type");
            }
            if( p == null ) {
                throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");
            }
            // DBNullConvert.From turns the row's nullable values into something the command can
            // take, so a null field is stored as NULL.
            p[0].Value = DBNullConvert.From(row.LiabilityBorCobJoint);
            p[1].Value = DBNullConvert.From(row.LJ);
            return p;
        }
        /// <summary>
        /// The order is the two SET columns, then ID, matching the UPDATE text, where the WHERE
        /// clause comes last. For ODBC the ? marks are filled in exactly this order.
        /// </summary>
        private IDbDataParameter[] UpdateParameters(Common.DataSets.Rows.LiabilityBorCobJointRow row) {
            IDbDataParameter[] p = null;
            switch( Config.Provider ) {
                case dbProviderType.dbSql:
                    p = new SqlParameter[] { 
                            new SqlParameter("@LiabilityBorCobJoint", SqlDbType.VarChar),
                            new SqlParameter("@LJ", SqlDbType.Char),
                            new SqlParameter("@ID", SqlDbType.Int),
                        };
                    break;
                case dbProviderType.dbOleDb:
                    p = new OleDbParameter[] { 
                            new OleDbParameter("@LiabilityBorCobJoint", OleDbType.VarChar),
                            new OleDbParameter("@LJ", OleDbType.Char),
                            new OleDbParameter("@ID", OleDbType.Integer),
                        };
                    break;
                case dbProviderType.dbOdbc:
                    p = new OdbcParameter[] { 
                            new OdbcParameter("@LiabilityBorCobJoint", OdbcType.VarChar),
                            new OdbcParameter("@LJ", OdbcType.Char),
                            new OdbcParameter("@ID", OdbcType.Int),
                        };
                    break;
                default:
                    throw new Exception("Invalid provider type");
            }
            if( p == null ) {
                throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");
            }
            p[0].Value = DBNullConvert.From(row.LiabilityBorCobJoint);
            p[1].Value = DBNullConvert.From(row.LJ);
            // ID is never null for a saved row, so it is assigned directly without conversion.
            p[2].Value = row.ID;
            return p;
        }
        /// <summary>
        /// The column list leaves out ID, so the database generates it. Insert reads that value
        /// back afterward with Config's identity query.
        /// </summary>
        private string Insert_LiabilityBorCobJoint {
            get {
                switch( Config.Provider ) {
                    case dbProviderType.dbSql:
                        return "INSERT INTO [LiabilityBorCobJoint] ([LiabilityBorCobJoint], [LJ]) VALUES (@LiabilityBorCobJoint, @LJ )";
                    case dbProviderType.dbOleDb:
                        return "INSERT INTO [LiabilityBorCobJoint] ([LiabilityBorCobJoint], [LJ]) VALUES (@LiabilityBorCobJoint, @LJ )";
                    case dbProviderType.dbOdbc:
                        return "INSERT INTO [LiabilityBorCobJoint] ([LiabilityBorCobJoint], [LJ]) VALUES (?, ? )";
                    default:
                        throw new Exception("Invalid command type: Insert_LiabilityBorCobJoint");
                }
            }
        }
        /// <summary>
        /// Removes at most one row, because it filters on the ID key.
        /// </summary>
        private string Delete_LiabilityBorCobJoint {
            get {
                switch( Config.Provider ) {
                    case dbProviderType.dbSql:
                        return "DELETE FROM [LiabilityBorCobJoint] WHERE [ID] = @ID";
                    case dbProviderType.dbOleDb:
                        return "DELETE FROM [LiabilityBorCobJoint] WHERE [ID] = @ID";
                    case dbProviderType.dbOdbc:
                        return "DELETE FROM [LiabilityBorCobJoint] WHERE [ID] = ?";
                    default:
                        throw new Exception("Invalid command type: Delete_LiabilityBorCobJoint");
                }
            }
        }
        /// <summary>
        /// Overwrites both data columns of the row with the given ID. The fragments are joined with
        /// a tab so that the SET list and the WHERE clause stay separated.
        /// </summary>
        private string Update_LiabilityBorCobJoint {
            get {
                switch( Config.Provider ) {
                    case dbProviderType.dbSql:
                        return "UPDATE [LiabilityBorCobJoint] SET [LiabilityBorCobJoint] = @LiabilityBorCobJoint, [LJ] = @LJ"
								+ "\tWHERE [ID] = @ID";
                    case dbProviderType.dbOleDb:
                        return "UPDATE [LiabilityBorCobJoint] SET [LiabilityBorCobJoint] = @LiabilityBorCobJoint, [LJ] = @LJ"
								+ "\tWHERE [ID] = @ID";
                    case dbProviderType.dbOdbc:
                        return "UPDATE [LiabilityBorCobJoint] SET [LiabilityBorCobJoint] = ?, [LJ] = ?"
								+ "\tWHERE [ID] = ?";
                    default:
                        throw new Exception("Invalid command type: Update_LiabilityBorCobJoint");
                }
            }
        }
        /// <summary>
        /// Holds no resources, so Dispose has nothing to release. Every connection is opened and
        /// closed inside a single method.
        /// </summary>
        public void Dispose() {
        }
    }
}
