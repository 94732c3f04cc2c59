using System;
using VelveDex.LA.DataAccessLayer;
using VelveDex.LA.Common;
using VelveDex.LA.Common.DataSets;

namespace VelveDex.LA.BusinessRulesLayer.Base
{
    /// <summary>Business Logic File for Liability</summary>
	public class LiabilityBR_Base : MarshalByRefObject, IDisposable
	{
		#region GetAll Liability
        /// <summary>Gets all Liability</summary>
		public virtual LiabilityDataSet GetAll()
		{
			try
			{
				// A new DAO is created for each call, and the using block disposes it even when
				// the call throws. A list and its count come from separate calls and may differ if
				// data changes between them.
				using (DataAccessLayer.LiabilityDAO dao = new DataAccessLayer.LiabilityDAO()){return dao.GetAll();}
			}catch(Exception ex) {throw ex;}
		}

        /// <summary>Gets count for all Liability</summary>
		public virtual int GetAll_Count()
		{
			try
			{
				using (DataAccessLayer.LiabilityDAO dao = new DataAccessLayer.LiabilityDAO()){return dao.GetAll_Count();}
			}catch(Exception ex) {throw ex;}
		}
		#endregion

		#region GetByID Liability
        /// <summary>Gets an Liability by its primary key</summary>
		public virtual LiabilityDataSet GetByID(int ID)
		{
			try
			{
				using (DataAccessLayer.LiabilityDAO dao = new DataAccessLayer.LiabilityDAO()){return dao.GetByID(ID);}
			}catch(Exception ex) {throw ex;}
		}
		#endregion

		#region GetAllByContact_ID
        /// <summary>Gets all data in Liability for a given Contact by ID</summary>
        /// <param name="Contact_ID">Match value</param>
		public virtual LiabilityDataSet GetAllByContact_ID(int Contact_ID)
		{
			try
			{
				// Each GetAllBy method filters on one foreign key of Liability: contact,
				// borrower/co-borrower/joint, loan type or liability type.
				using (DataAccessLayer.LiabilityDAO dao = new DataAccessLayer.LiabilityDAO()){return dao.GetAllByContact_ID(Contact_ID);}
			}catch(Exception ex) {throw ex;}
		}

        /// <summary>Gets count of data in Liability for a given Contact by ID</summary>
        /// <param name="Contact_ID">Match value</param>
		public virtual int GetAllByContact_ID_Count(int Contact_ID)
		{
			try
			{
				using (DataAccessLayer.LiabilityDAO dao = new DataAccessLayer.LiabilityDAO()){return dao.GetAllByContact_ID_Count(Contact_ID);}
			}catch(Exception ex) {throw ex;}
		}
		#endregion

		#region GetAllByLiabilityBorCobJoint_ID
        /// <summary>Gets all data in Liability for a given LiabilityBorCobJoint by ID</summary>
        /// <param name="LiabilityBorCobJoint_ID">Match value</param>
		public virtual LiabilityDataSet GetAllByLiabilityBorCobJoint_ID(int LiabilityBorCobJoint_ID)
		{
			try
			{
				using (DataAccessLayer.LiabilityDAO dao = new DataAccessLayer.LiabilityDAO()){return dao.GetAllByLiabilityBorCobJoint_ID(LiabilityBorCobJoint_ID);}
			}catch(Exception ex) {throw ex;}
		}

        /// <summary>Gets count of data in Liability for a given LiabilityBorCobJoint by ID</summary>
        /// <param name="LiabilityBorCobJoint_ID">Match value</param>
		public virtual int GetAllByLiabilityBorCobJoint_ID_Count(int LiabilityBorCobJoint_ID)
		{
			try
			{
				using (DataAccessLayer.LiabilityDAO dao = new DataAccessLayer.LiabilityDAO()){return dao.GetAllByLiabilityBorCobJoint_ID_Count(LiabilityBorCobJoint_ID);}
			}catch(Exception ex) {throw ex;}
		}
		#endregion

		#region GetAllByLiabilityLoanType_ID
        /// <summary>Gets all data in Liability for a given LiabilityLoanType by ID</summary>
        /// <param name="LiabilityLoanType_ID">Match value</param>
		public virtual LiabilityDataSet GetAllByLiabilityLoanType_ID(int LiabilityLoanType_ID)
		{
			try
			{
				using (DataAccessLayer.LiabilityDAO dao = new DataAccessLayer.LiabilityDAO()){return dao.GetAllByLiabilityLoanType_ID(LiabilityLoanType_ID);}
			}catch(Exception ex) {throw ex;}
		}

        /// <summary>Gets count of data in Liability for a given LiabilityLoanType by ID</summary>
        /// <param name="LiabilityLoanType_ID">Match value</param>
		public virtual int GetAllByLiabilityLoanType_ID_Count(int LiabilityLoanType_ID)
		{
			try
			{
				using (DataAccessLayer.LiabilityDAO dao = new DataAccessLayer.LiabilityDAO()){return dao.GetAllByLiabilityLoanType_ID_Count(LiabilityLoanType_ID);}
			}catch(Exception ex) {throw ex;}
		}
		#endregion

		#region GetAllByLiabilityType_ID
        /// <summary>Gets all data in Liability for a given LiabilityType by ID</summary>
        /// <param name="LiabilityType_ID">Match value</param>
		public virtual LiabilityDataSet GetAllByLiabilityType_ID(int LiabilityType_ID)
		{
			try
			{
				// This and ByLiabilityType_Liability both take a liability type ID but call
				// different DAO methods. Any difference in their filtering is defined in the
				// data-access layer.
				using (DataAccessLayer.LiabilityDAO dao = new DataAccessLayer.LiabilityDAO()){return dao.GetAllByLiabilityType_ID(LiabilityType_ID);}
			}catch(Exception ex) {throw ex;}
		}

        /// <summary>Gets count of data in Liability for a given LiabilityType by ID</summary>
        /// <param name="LiabilityType_ID">Match value</param>
		public virtual int GetAllByLiabilityType_ID_Count(int LiabilityType_ID)
		{
			try
			{
				using (DataAccessLayer.LiabilityDAO dao = new DataAccessLayer.LiabilityDAO()){return dao.GetAllByLiabilityType_ID_Count(LiabilityType_ID);}
			}catch(Exception ex) {throw ex;}
		}
		#endregion

		#region ByLiabilityType_Liability
        /// <summary>Gets a subset of Liability by ByLiabilityType_Liability</summary>
        /// <param name="LiabilityType_ID_Match">Match value</param>
		public virtual LiabilityDataSet ByLiabilityType_Liability(int LiabilityType_ID_Match)
		{
			try
			{
				using (DataAccessLayer.LiabilityDAO dao = new DataAccessLayer.LiabilityDAO()){return dao.ByLiabilityType_Liability(LiabilityType_ID_Match);}
			}catch(Exception ex) {throw ex;}
		}

        /// <summary>Gets count of a subset of Liability by ByLiabilityType_Liability</summary>
        /// <param name="LiabilityType_ID_Match">Match value</param>
		public virtual int ByLiabilityType_Liability_Count(int LiabilityType_ID_Match)
		{
			try
			{
				using (DataAccessLayer.LiabilityDAO dao = new DataAccessLayer.LiabilityDAO()){return dao.ByLiabilityType_Liability_Count(LiabilityType_ID_Match);}
			}catch(Exception ex) {throw ex;}
		}
		#endregion

		#region Persist Liability
        /// <summary>Mirrors persistence in data source</summary>
        /// <param name="updates">Schema for this data MUST be: LiabilityDataSet</param>
		public virtual LiabilityDataSet Persist(System.Data.DataSet updates)
		{
			try
			{
				// The caller must pass data shaped as a LiabilityDataSet, because nothing here
				// checks the schema before the DAO saves it.
				using (DataAccessLayer.LiabilityDAO dao = new DataAccessLayer.LiabilityDAO()){return dao.Persist(updates);}
			}catch(Exception ex) {throw ex;}
		}
		#endregion

		#region DeleteByID Liability
        /// <summary>Deletes the row containing the primary key</summary>
		public virtual void DeleteByID(int ID)
		{
			try
			{
				using (DataAccessLayer.LiabilityDAO dao = new DataAccessLayer.LiabilityDAO()){dao.DeleteByID(ID);}
			}catch(Exception ex) {throw ex;}
		}
		#endregion

        /// <summary>Release all unmanaged resources.</summary>
		public void Dispose(){}
	}
}
