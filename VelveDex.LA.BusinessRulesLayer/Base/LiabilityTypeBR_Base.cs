using System;
using VelveDex.LA.DataAccessLayer;
using VelveDex.LA.Common;
using VelveDex.LA.Common.DataSets;

namespace VelveDex.LA.BusinessRulesLayer.Base
{
    /// <summary>Business Logic File for LiabilityType</summary>
	public class LiabilityTypeBR_Base : MarshalByRefObject, IDisposable
	{
		#region GetAll LiabilityType
        /// <summary>Gets all LiabilityType</summary>
		public virtual LiabilityTypeDataSet GetAll()
		{
			try
			{
				// A new DAO is created for each call, and the using block disposes it even when
				// the call throws.
				using (DataAccessLayer.LiabilityTypeDAO dao = new DataAccessLayer.LiabilityTypeDAO()){return dao.GetAll();}
			}catch(Exception ex) {throw ex;}
		}

        /// <summary>Gets count for all LiabilityType</summary>
		public virtual int GetAll_Count()
		{
			try
			{
				using (DataAccessLayer.LiabilityTypeDAO dao = new DataAccessLayer.LiabilityTypeDAO()){return dao.GetAll_Count();}
			}catch(Exception ex) {throw ex;}
		}
		#endregion

		#region GetByID LiabilityType
        /// <summary>Gets an LiabilityType by its primary key</summary>
		public virtual LiabilityTypeDataSet GetByID(int ID)
		{
			try
			{
				using (DataAccessLayer.LiabilityTypeDAO dao = new DataAccessLayer.LiabilityTypeDAO()){return dao.GetByID(ID);}
			}catch(Exception ex) {throw ex;}
		}
		#endregion

		#region Persist LiabilityType
        /// <summary>Mirrors persistence in data source</summary>
        /// <param name="updates">Schema for this data MUST be: LiabilityTypeDataSet</param>
		public virtual LiabilityTypeDataSet Persist(System.Data.DataSet updates)
		{
			try
			{
				// The caller must pass data shaped as a LiabilityTypeDataSet, because nothing here
				// checks the schema before the DAO saves it.
				using (DataAccessLayer.LiabilityTypeDAO dao = new DataAccessLayer.LiabilityTypeDAO()){return dao.Persist(updates);}
			}catch(Exception ex) {throw ex;}
		}
		#endregion

		#region DeleteByID LiabilityType
        /// <summary>Deletes the row containing the primary key</summary>
		public virtual void DeleteByID(int ID)
		{
			try
			{
				// Liability rows point to this table through LiabilityType_ID. What happens to
				// them on delete depends on the data source.
				using (DataAccessLayer.LiabilityTypeDAO dao = new DataAccessLayer.LiabilityTypeDAO()){dao.DeleteByID(ID);}
			}catch(Exception ex) {throw ex;}
		}
		#endregion

        /// <summary>Release all unmanaged resources.</summary>
		public void Dispose(){}
	}
}
