using System;
using VelveDex.LA.DataAccessLayer;
using VelveDex.LA.Common;
using VelveDex.LA.Common.DataSets;

namespace VelveDex.LA.BusinessRulesLayer.Base
{
    /// <summary>Business Logic File for GfeType</summary>
	public class GfeTypeBR_Base : MarshalByRefObject, IDisposable
	{
		#region GetAll GfeType
        /// <summary>Gets all GfeType</summary>
		public virtual GfeTypeDataSet GetAll()
		{
			try
			{
				// A new DAO is created for each call, and the using block disposes it even when
				// the call throws.
				using (DataAccessLayer.GfeTypeDAO dao = new DataAccessLayer.GfeTypeDAO()){return dao.GetAll();}
			}catch(Exception ex) {throw ex;}
		}

        /// <summary>Gets count for all GfeType</summary>
		public virtual int GetAll_Count()
		{
			try
			{
				using (DataAccessLayer.GfeTypeDAO dao = new DataAccessLayer.GfeTypeDAO()){return dao.GetAll_Count();}
			}catch(Exception ex) {throw ex;}
		}
		#endregion

		#region GetByID GfeType
        /// <summary>Gets an GfeType by its primary key</summary>
		public virtual GfeTypeDataSet GetByID(int ID)
		{
			try
			{
				using (DataAccessLayer.GfeTypeDAO dao = new DataAccessLayer.GfeTypeDAO()){return dao.GetByID(ID);}
			}catch(Exception ex) {throw ex;}
		}
		#endregion

		#region Persist GfeType
        /// <summary>Mirrors persistence in data source</summary>
        /// <param name="updates">Schema for this data MUST be: GfeTypeDataSet</param>
		public virtual GfeTypeDataSet Persist(System.Data.DataSet updates)
		{
			try
			{
				// The caller must pass data shaped as a GfeTypeDataSet, because nothing here
				// checks the schema before the DAO saves it.
				using (DataAccessLayer.GfeTypeDAO dao = new DataAccessLayer.GfeTypeDAO()){return dao.Persist(updates);}
			}catch(Exception ex) {throw ex;}
		}
		#endregion

		#region DeleteByID GfeType
        /// <summary>Deletes the row containing the primary key</summary>
		public virtual void DeleteByID(int ID)
		{
			try
			{
				using (DataAccessLayer.GfeTypeDAO dao = new DataAccessLayer.GfeTypeDAO()){dao.DeleteByID(ID);}
			}catch(Exception ex) {throw ex;}
		}
		#endregion

        /// <summary>Release all unmanaged resources.</summary>
		public void Dispose(){}
	}
}
