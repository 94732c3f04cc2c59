using System;
using VelveDex.LA.DataAccessLayer;
using VelveDex.LA.Common;
using VelveDex.LA.Common.DataSets;

namespace VelveDex.LA.BusinessRulesLayer.Base
{
    /// <summary>Business Logic File for LenderName</summary>
	public class LenderNameBR_Base : MarshalByRefObject, IDisposable
	{
		#region GetAll LenderName
        /// <summary>Gets all LenderName</summary>
		public virtual LenderNameDataSet GetAll()
		{
			try
			{
				// A new DAO is created for each call, and the using block disposes it even when
				// the call throws.
				using (DataAccessLayer.LenderNameDAO dao = new DataAccessLayer.LenderNameDAO()){return dao.GetAll();}
			}catch(Exception ex) {throw ex;}
		}

        /// <summary>Gets count for all LenderName</summary>
		public virtual int GetAll_Count()
		{
			try
			{
				using (DataAccessLayer.LenderNameDAO dao = new DataAccessLayer.LenderNameDAO()){return dao.GetAll_Count();}
			}catch(Exception ex) {throw ex;}
		}
		#endregion

		#region GetByID LenderName
        /// <summary>Gets an LenderName by its primary key</summary>
		public virtual LenderNameDataSet GetByID(int ID)
		{
			try
			{
				using (DataAccessLayer.LenderNameDAO dao = new DataAccessLayer.LenderNameDAO()){return dao.GetByID(ID);}
			}catch(Exception ex) {throw ex;}
		}
		#endregion

		#region Persist LenderName
        /// <summary>Mirrors persistence in data source</summary>
        /// <param name="updates">Schema for this data MUST be: LenderNameDataSet</param>
		public virtual LenderNameDataSet Persist(System.Data.DataSet updates)
		{
			try
			{
				// The caller must pass data shaped as a LenderNameDataSet, because nothing here
				// checks the schema before the DAO saves it.
				using (DataAccessLayer.LenderNameDAO dao = new DataAccessLayer.LenderNameDAO()){return dao.Persist(updates);}
			}catch(Exception ex) {throw ex;}
		}
		#endregion

		#region DeleteByID LenderName
        /// <summary>Deletes the row containing the primary key</summary>
		public virtual void DeleteByID(int ID)
		{
			try
			{
				using (DataAccessLayer.LenderNameDAO dao = new DataAccessLayer.LenderNameDAO()){dao.DeleteByID(ID);}
			}catch(Exception ex) {throw ex;}
		}
		#endregion

        /// <summary>Release all unmanaged resources.</summary>
		public void Dispose(){}
	}
}
