using System;
using VelveDex.LA.DataAccessLayer;
using VelveDex.LA.Common;
using VelveDex.LA.Common.DataSets;

namespace VelveDex.LA.BusinessRulesLayer.Base
{
    /// <summary>Business Logic File for EscrowFee</summary>
	public class EscrowFeeBR_Base : MarshalByRefObject, IDisposable
	{
		#region GetAll EscrowFee
        /// <summary>Gets all EscrowFee</summary>
		public virtual EscrowFeeDataSet GetAll()
		{
			try
			{
				// Each method opens and disposes its own DAO, so a list and its count come from
				// separate calls and may differ if data changes between them.
				using (DataAccessLayer.EscrowFeeDAO dao = new DataAccessLayer.EscrowFeeDAO()){return dao.GetAll();}
			}catch(Exception ex) {throw ex;}
		}

        /// <summary>Gets count for all EscrowFee</summary>
		public virtual int GetAll_Count()
		{
			try
			{
				using (DataAccessLayer.EscrowFeeDAO dao = new DataAccessLayer.EscrowFeeDAO()){return dao.GetAll_Count();}
			}catch(Exception ex) {throw ex;}
		}
		#endregion

		#region GetByID EscrowFee
        /// <summary>Gets an EscrowFee by its primary key</summary>
		public virtual EscrowFeeDataSet GetByID(int ID)
		{
			try
			{
				using (DataAccessLayer.EscrowFeeDAO dao = new DataAccessLayer.EscrowFeeDAO()){return dao.GetByID(ID);}
			}catch(Exception ex) {throw ex;}
		}
		#endregion

		#region GetAllByEscrow_ID
        /// <summary>Gets all data in EscrowFee for a given Escrow by ID</summary>
        /// <param name="Escrow_ID">Match value</param>
		public virtual EscrowFeeDataSet GetAllByEscrow_ID(int Escrow_ID)
		{
			try
			{
				// This and GetAllByState_ID filter on a single foreign key.
				// ByEscrowAndState_EscrowFee is the only method here that filters on both keys at
				// once.
				using (DataAccessLayer.EscrowFeeDAO dao = new DataAccessLayer.EscrowFeeDAO()){return dao.GetAllByEscrow_ID(Escrow_ID);}
			}catch(Exception ex) {throw ex;}
		}

        /// <summary>Gets count of data in EscrowFee for a given Escrow by ID</summary>
        /// <param name="Escrow_ID">Match value</param>
		public virtual int GetAllByEscrow_ID_Count(int Escrow_ID)
		{
			try
			{
				using (DataAccessLayer.EscrowFeeDAO dao = new DataAccessLayer.EscrowFeeDAO()){return dao.GetAllByEscrow_ID_Count(Escrow_ID);}
			}catch(Exception ex) {throw ex;}
		}
		#endregion

		#region GetAllByState_ID
        /// <summary>Gets all data in EscrowFee for a given State by ID</summary>
        /// <param name="State_ID">Match value</param>
		public virtual EscrowFeeDataSet GetAllByState_ID(int State_ID)
		{
			try
			{
				using (DataAccessLayer.EscrowFeeDAO dao = new DataAccessLayer.EscrowFeeDAO()){return dao.GetAllByState_ID(State_ID);}
			}catch(Exception ex) {throw ex;}
		}

        /// <summary>Gets count of data in EscrowFee for a given State by ID</summary>
        /// <param name="State_ID">Match value</param>
		public virtual int GetAllByState_ID_Count(int State_ID)
		{
			try
			{
				using (DataAccessLayer.EscrowFeeDAO dao = new DataAccessLayer.EscrowFeeDAO()){return dao.GetAllByState_ID_Count(State_ID);}
			}catch(Exception ex) {throw ex;}
		}
		#endregion

		#region ByState_EscrowFee
        /// <summary>Gets a subset of EscrowFee by ByState_EscrowFee</summary>
        /// <param name="State_ID_Match">Match value</param>
		public virtual EscrowFeeDataSet ByState_EscrowFee(int State_ID_Match)
		{
			try
			{
				// The named subset queries and the GetAllBy methods are separate DAO calls. Any
				// difference in their filtering is defined in the data-access layer, not here.
				using (DataAccessLayer.EscrowFeeDAO dao = new DataAccessLayer.EscrowFeeDAO()){return dao.ByState_EscrowFee(State_ID_Match);}
			}catch(Exception ex) {throw ex;}
		}

        /// <summary>Gets count of a subset of EscrowFee by ByState_EscrowFee</summary>
        /// <param name="State_ID_Match">Match value</param>
		public virtual int ByState_EscrowFee_Count(int State_ID_Match)
		{
			try
			{
				using (DataAccessLayer.EscrowFeeDAO dao = new DataAccessLayer.EscrowFeeDAO()){return dao.ByState_EscrowFee_Count(State_ID_Match);}
			}catch(Exception ex) {throw ex;}
		}
		#endregion

		#region ByEscrow_EscrowFee
        /// <summary>Gets a subset of EscrowFee by ByEscrow_EscrowFee</summary>
        /// <param name="Escrow_ID_Match">Match value</param>
		public virtual EscrowFeeDataSet ByEscrow_EscrowFee(int Escrow_ID_Match)
		{
			try
			{
				using (DataAccessLayer.EscrowFeeDAO dao = new DataAccessLayer.EscrowFeeDAO()){return dao.ByEscrow_EscrowFee(Escrow_ID_Match);}
			}catch(Exception ex) {throw ex;}
		}

        /// <summary>Gets count of a subset of EscrowFee by ByEscrow_EscrowFee</summary>
        /// <param name="Escrow_ID_Match">Match value</param>
		public virtual int ByEscrow_EscrowFee_Count(int Escrow_ID_Match)
		{
			try
			{
				using (DataAccessLayer.EscrowFeeDAO dao = new DataAccessLayer.EscrowFeeDAO()){return dao.ByEscrow_EscrowFee_Count(Escrow_ID_Match);}
			}catch(Exception ex) {throw ex;}
		}
		#endregion

		#region ByEscrowAndState_EscrowFee
        /// <summary>Gets a subset of EscrowFee by ByEscrowAndState_EscrowFee</summary>
        /// <param name="Escrow_ID_Match">Match value</param>
        /// <param name="State_ID_Match">Match value</param>
		public virtual EscrowFeeDataSet ByEscrowAndState_EscrowFee(int Escrow_ID_Match, int State_ID_Match)
		{
			try
			{
				// The escrow ID comes first and the state ID second. Keep this order, since both
				// parameters are int and swapping them would still compile.
				using (DataAccessLayer.EscrowFeeDAO dao = new DataAccessLayer.EscrowFeeDAO()){return dao.ByEscrowAndState_EscrowFee(Escrow_ID_Match, State_ID_Match);}
			}catch(Exception ex) {throw ex;}
		}

        /// <summary>Gets count of a subset of EscrowFee by ByEscrowAndState_EscrowFee</summary>
        /// <param name="Escrow_ID_Match">Match value</param>
        /// <param name="State_ID_Match">Match value</param>
		public virtual int ByEscrowAndState_EscrowFee_Count(int Escrow_ID_Match, int State_ID_Match)
		{
			try
			{
				using (DataAccessLayer.EscrowFeeDAO dao = new DataAccessLayer.EscrowFeeDAO()){return dao.ByEscrowAndState_EscrowFee_Count(Escrow_ID_Match, State_ID_Match);}
			}catch(Exception ex) {throw ex;}
		}
		#endregion

		#region Persist EscrowFee
        /// <summary>Mirrors persistence in data source</summary>
        /// <param name="updates">Schema for this data MUST be: EscrowFeeDataSet</param>
		public virtual EscrowFeeDataSet Persist(System.Data.DataSet updates)
		{
			try
			{
				// The caller must pass data shaped as an EscrowFeeDataSet. The result is whatever
				// the DAO returns after saving.
				using (DataAccessLayer.EscrowFeeDAO dao = new DataAccessLayer.EscrowFeeDAO()){return dao.Persist(updates);}
			}catch(Exception ex) {throw ex;}
		}
		#endregion

		#region DeleteByID EscrowFee
        /// <summary>Deletes the row containing the primary key</summary>
		public virtual void DeleteByID(int ID)
		{
			try
			{
				using (DataAccessLayer.EscrowFeeDAO dao = new DataAccessLayer.EscrowFeeDAO()){dao.DeleteByID(ID);}
			}catch(Exception ex) {throw ex;}
		}
		#endregion

        /// <summary>Release all unmanaged resources.</summary>
		public void Dispose(){}
	}
}
