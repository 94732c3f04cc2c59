using System;
using VelveDex.LA.DataAccessLayer;
using VelveDex.LA.Common;
using VelveDex.LA.Common.DataSets;

namespace VelveDex.LA.BusinessRulesLayer.Base
{
    /// <summary>Business Logic File for LiabilityBorCobJoint</summary>
	public class LiabilityBorCobJointBR_Base : MarshalByRefObject, IDisposable
	{
		#region GetAll LiabilityBorCobJoint
        /// <summary>Gets all LiabilityBorCobJoint</summary>
		public virtual LiabilityBorCobJointDataSet GetAll()
		{
			try
			{
				// A new DAO is created for each call, and the using block disposes it even when
				// the call throws.
				using (DataAccessLayer.LiabilityBorCobJointDAO dao = new DataAccessLayer.LiabilityBorCobJointDAO()){return dao.GetAll();}
			}catch(Exception ex) {throw ex;}
		}

        /// <summary>Gets count for all LiabilityBorCobJoint</summary>
		public virtual int GetAll_Count()
		{
			try
			{
				using (DataAccessLayer.LiabilityBorCobJointDAO dao = new DataAccessLayer.LiabilityBorCobJointDAO()){return dao.GetAll_Count();}
			}catch(Exception ex) {throw ex;}
		}
		#endregion

		#region GetByID LiabilityBorCobJoint
        /// <summary>Gets an LiabilityBorCobJoint by its primary key</summary>
		public virtual LiabilityBorCobJointDataSet GetByID(int ID)
		{
			try
			{
				using (DataAccessLayer.LiabilityBorCobJointDAO dao = new DataAccessLayer.LiabilityBorCobJointDAO()){return dao.GetByID(ID);}
			}catch(Exception ex) {throw ex;}
		}
		#endregion

		#region Persist LiabilityBorCobJoint
        /// <summary>Mirrors persistence in data source</summary>
        /// <param name="updates">Schema for this data MUST be: LiabilityBorCobJointDataSet</param>
		public virtual LiabilityBorCobJointDataSet Persist(System.Data.DataSet updates)
		{
			try
			{
				// The caller must pass data shaped as a LiabilityBorCobJointDataSet, because
				// nothing here checks the schema before the DAO saves it.
				using (DataAccessLayer.LiabilityBorCobJointDAO dao = new DataAccessLayer.LiabilityBorCobJointDAO()){return dao.Persist(updates);}
			}catch(Exception ex) {throw ex;}
		}
		#endregion

		#region DeleteByID LiabilityBorCobJoint
        /// <summary>Deletes the row containing the primary key</summary>
		public virtual void DeleteByID(int ID)
		{
			try
			{
				// Liability rows point to this table through LiabilityBorCobJoint_ID. What happens
				// to them on delete depends on the data source, not on this layer.
				using (DataAccessLayer.LiabilityBorCobJointDAO dao = new DataAccessLayer.LiabilityBorCobJointDAO()){dao.DeleteByID(ID);}
			}catch(Exception ex) {throw ex;}
		}
		#endregion

        /// <summary>Release all unmanaged resources.</summary>
		public void Dispose(){}
	}
}
