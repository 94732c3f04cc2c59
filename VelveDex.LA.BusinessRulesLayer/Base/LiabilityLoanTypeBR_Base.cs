using System;
using VelveDex.LA.DataAccessLayer;
using VelveDex.LA.Common;
using VelveDex.LA.Common.DataSets;

namespace VelveDex.LA.BusinessRulesLayer.Base
{
    /// <summary>Business Logic File for LiabilityLoanType</summary>
	public class LiabilityLoanTypeBR_Base : MarshalByRefObject, IDisposable
	{
		#region GetAll LiabilityLoanType
        /// <summary>Gets all LiabilityLoanType</summary>
		public virtual LiabilityLoanTypeDataSet GetAll()
		{
			try
			{
				// A new DAO is created for each call, and the using block disposes it even when
				// the call throws.
				using (DataAccessLayer.LiabilityLoanTypeDAO dao = new DataAccessLayer.LiabilityLoanTypeDAO()){return dao.GetAll();}
			}catch(Exception ex) {throw ex;}
		}

        /// <summary>Gets count for all LiabilityLoanType</summary>
		public virtual int GetAll_Count()
		{
			try
			{
				using (DataAccessLayer.LiabilityLoanTypeDAO dao = new DataAccessLayer.LiabilityLoanTypeDAO()){return dao.GetAll_Count();}
			}catch(Exception ex) {throw ex;}
		}
		#endregion

		#region GetByID LiabilityLoanType
        /// <summary>Gets an LiabilityLoanType by its primary key</summary>
		public virtual LiabilityLoanTypeDataSet GetByID(int ID)
		{
			try
			{
				using (DataAccessLayer.LiabilityLoanTypeDAO dao = new DataAccessLayer.LiabilityLoanTypeDAO()){return dao.GetByID(ID);}
			}catch(Exception ex) {throw ex;}
		}
		#endregion

		#region Persist LiabilityLoanType
        /// <summary>Mirrors persistence in data source</summary>
        /// <param name="updates">Schema for this data MUST be: LiabilityLoanTypeDataSet</param>
		public virtual LiabilityLoanTypeDataSet Persist(System.Data.DataSet updates)
		{
			try
			{
				// The caller must pass data shaped as a LiabilityLoanTypeDataSet, because nothing
				// here checks the schema before the DAO saves it.
				using (DataAccessLayer.LiabilityLoanTypeDAO dao = new DataAccessLayer.LiabilityLoanTypeDAO()){return dao.Persist(updates);}
			}catch(Exception ex) {throw ex;}
		}
		#endregion

		#region DeleteByID LiabilityLoanType
        /// <summary>Deletes the row containing the primary key</summary>
		public virtual void DeleteByID(int ID)
		{
			try
			{
				// Liability rows point to this table through LiabilityLoanType_ID. What happens to
				// them on delete depends on the data source.
				using (DataAccessLayer.LiabilityLoanTypeDAO dao = new DataAccessLayer.LiabilityLoanTypeDAO()){dao.DeleteByID(ID);}
			}catch(Exception ex) {throw ex;}
		}
		#endregion

        /// <summary>Release all unmanaged resources.</summary>
		public void Dispose(){}
	}
}
