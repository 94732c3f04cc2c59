using System;
using VelveDex.LA.DataAccessLayer;
using VelveDex.LA.Common;
using VelveDex.LA.Common.DataSets;

namespace VelveDex.LA.BusinessRulesLayer.Base
{
    /// <summary>Business Logic File for Escrow</summary>
	public class EscrowBR_Base : MarshalByRefObject, IDisposable
	{
		#region GetAll Escrow
        /// <summary>Gets all Escrow</summary>
		public virtual EscrowDataSet GetAll()
		{
			try
			{
				// A new DAO is created for each call, and the using block disposes it even when
				// the call throws. No data-access state is kept between calls on this object.
				using (DataAccessLayer.EscrowDAO dao = new DataAccessLayer.EscrowDAO()){return dao.GetAll();}
			}catch(Exception ex) {throw ex;}
		}

        /// <summary>Gets count for all Escrow</summary>
		public virtual int GetAll_Count()
		{
			try
			{
				using (DataAccessLayer.EscrowDAO dao = new DataAccessLayer.EscrowDAO()){return dao.GetAll_Count();}
			}catch(Exception ex) {throw ex;}
		}
		#endregion

		#region GetByID Escrow
        /// <summary>Gets an Escrow by its primary key</summary>
		public virtual EscrowDataSet GetByID(int ID)
		{
			try
			{
				using (DataAccessLayer.EscrowDAO dao = new DataAccessLayer.EscrowDAO()){return dao.GetByID(ID);}
			}catch(Exception ex) {throw ex;}
		}
		#endregion

		#region Persist Escrow
        /// <summary>Mirrors persistence in data source</summary>
        /// <param name="updates">Schema for this data MUST be: EscrowDataSet</param>
		public virtual EscrowDataSet Persist(System.Data.DataSet updates)
		{
			try
			{
				// The DAO receives the DataSet unchanged. The caller must pass data shaped as an
				// EscrowDataSet, because nothing here checks the schema.
				using (DataAccessLayer.EscrowDAO dao = new DataAccessLayer.EscrowDAO()){return dao.Persist(updates);}
			}catch(Exception ex) {throw ex;}
		}
		#endregion

		#region DeleteByID Escrow
        /// <summary>Deletes the row containing the primary key</summary>
		public virtual void DeleteByID(int ID)
		{
			try
			{
				// Nothing is returned, so the caller cannot tell from this method whether a row
				// with that ID existed.
				using (DataAccessLayer.EscrowDAO dao = new DataAccessLayer.EscrowDAO()){dao.DeleteByID(ID);}
			}catch(Exception ex) {throw ex;}
		}
		#endregion

        /// <summary>Release all unmanaged resources.</summary>
		public void Dispose(){}
	}
}
