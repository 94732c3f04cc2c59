using System;
using VelveDex.LA.DataAccessLayer;
using VelveDex.LA.Common;
using VelveDex.LA.Common.DataSets;

namespace VelveDex.LA.BusinessRulesLayer.Base
{
    /// <summary>Business Logic File for LoanPurpose</summary>
	public class LoanPurposeBR_Base : MarshalByRefObject, IDisposable
	{
		#region GetAll LoanPurpose
        /// <summary>Gets all LoanPurpose</summary>
		public virtual LoanPurposeDataSet GetAll()
		{
			try
			{
				// A new DAO is created for each call, and the using block disposes it even when
				// the call throws.
				using (DataAccessLayer.LoanPurposeDAO dao = new DataAccessLayer.LoanPurposeDAO()){return dao.GetAll();}
			}catch(Exception ex) {throw ex;}
		}

        /// <summary>Gets count for all LoanPurpose</summary>
		public virtual int GetAll_Count()
		{
			try
			{
				using (DataAccessLayer.LoanPurposeDAO dao = new DataAccessLayer.LoanPurposeDAO()){return dao.GetAll_Count();}
			}catch(Exception ex) {throw ex;}
		}
		#endregion

		#region GetByID LoanPurpose
        /// <summary>Gets an LoanPurpose by its primary key</summary>
		public virtual LoanPurposeDataSet GetByID(int ID)
		{
			try
			{
				using (DataAccessLayer.LoanPurposeDAO dao = new DataAccessLayer.LoanPurposeDAO()){return dao.GetByID(ID);}
			}catch(Exception ex) {throw ex;}
		}
		#endregion

		#region Persist LoanPurpose
        /// <summary>Mirrors persistence in data source</summary>
        /// <param name="updates">Schema for this data MUST be: LoanPurposeDataSet</param>
		public virtual LoanPurposeDataSet Persist(System.Data.DataSet updates)
		{
			try
			{
				// The caller must pass data shaped as a LoanPurposeDataSet, because nothing here
				// checks the schema before the DAO saves it.
				using (DataAccessLayer.LoanPurposeDAO dao = new DataAccessLayer.LoanPurposeDAO()){return dao.Persist(updates);}
			}catch(Exception ex) {throw ex;}
		}
		#endregion

		#region DeleteByID LoanPurpose
        /// <summary>Deletes the row containing the primary key</summary>
		public virtual void DeleteByID(int ID)
		{
			try
			{
				// Nothing is returned, so the caller cannot tell from this method whether a row
				// with that ID existed.
				using (DataAccessLayer.LoanPurposeDAO dao = new DataAccessLayer.LoanPurposeDAO()){dao.DeleteByID(ID);}
			}catch(Exception ex) {throw ex;}
		}
		#endregion

        /// <summary>Release all unmanaged resources.</summary>
		public void Dispose(){}
	}
}
