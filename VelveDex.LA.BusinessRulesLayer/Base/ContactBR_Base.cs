/*
 * Gives callers the Contact table's read, count, save and delete operations by forwarding each
 * call to a new ContactDAO. Every method creates its own DAO inside a using block, passes its
 * arguments through unchanged and returns the DAO's result. Because instances hold no fields, they
 * keep no state between calls and the methods can be called in any order. Lookups come in pairs:
 * one returns a ContactDataSet of matching rows, and its _Count partner returns only an int for
 * the same key. Deriving from MarshalByRefObject lets an instance be called across an application
 * domain boundary through a proxy rather than copied.
 */
#region NameSpaces

using System;
using System.Data;
using VelveDex.LA.Common.DataSets;
using VelveDex.LA.DataAccessLayer;
using VelveDex.LA.DataAccessLayer.Base.DAO;

#endregion

/* 
	This is a generated file - changes made to this file 
	will be lost in a regeneration.
*/

namespace VelveDex.LA.BusinessRulesLayer.Base
{
	/// <summary>
	///  Business Rules for the Contact table
	/// </summary>
	public class ContactBR_Base : MarshalByRefObject, IDisposable
	{
		/// <summary>
		/// Hands the whole updates DataSet to ContactDAO.Persist and returns the ContactDataSet it
		/// produces. The parameter is typed as a plain DataSet, so the compiler does not check that
		/// a ContactDataSet is supplied.
		/// </summary>
		public virtual ContactDataSet Persist(DataSet updates)
		{
			try
			{
				// The return inside the using block evaluates Dao.Persist first; the DAO is then
				// disposed before control leaves the method, whether the call returned or threw.
				using (ContactDAO Dao = new ContactDAO()) 
					return Dao.Persist(updates);
			}
			catch(Exception ex)
			{
				// The catch adds no handling: any exception from constructing, calling or
				// disposing the DAO reaches the caller as the same exception object.
				throw ex;
			}
		}
		
		/// <summary>
		/// The ID is forwarded with no range check, so zero or a negative value reaches the DAO as
		/// given, and what comes back for a missing key is whatever the DAO returns.
		/// </summary>
		public virtual ContactDataSet GetByID(int ID)
		{
			try
			{
				using (ContactDAO Dao = new ContactDAO()) 
					return Dao.GetByID(ID);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
		
		public virtual ContactDataSet GetAll()
		{
			try
			{
				using (ContactDAO Dao = new ContactDAO()) 
					return Dao.GetAll();
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
		
		/// <summary>
		/// Returns only the int from the DAO's count call, for callers that need the size without
		/// holding the rows.
		/// </summary>
		public virtual int GetAll_Count()
		{
			try
			{
				using (ContactDAO Dao = new ContactDAO()) 
					return Dao.GetAll_Count();
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
		
		/// <summary>
		/// The GetAllBy methods that follow share one shape: each takes one int key, opens a fresh
		/// DAO and returns that DAO's result. Each _Count partner does the same with its own DAO
		/// instance. For example, GetAllByState_ID(5) followed by GetAllByState_ID_Count(5) makes
		/// two DAOs and two separate calls. Nothing here ties those calls together, so the count is
		/// taken at its own moment.
		/// </summary>
		public virtual ContactDataSet GetAllByState_ID(int State_ID)
		{
			try
			{
				using (ContactDAO Dao = new ContactDAO()) 
					return Dao.GetAllByState_ID(State_ID);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
		
		public virtual int GetAllByState_ID_Count(int State_ID)
		{
			try
			{
				using (ContactDAO Dao = new ContactDAO()) 
					return Dao.GetAllByState_ID_Count(State_ID);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
		
		/// <summary>
		/// PropState_ID is a separate key from State_ID: each is forwarded to a different DAO
		/// method, so passing one in place of the other queries a different lookup.
		/// </summary>
		public virtual ContactDataSet GetAllByPropState_ID(int PropState_ID)
		{
			try
			{
				using (ContactDAO Dao = new ContactDAO()) 
					return Dao.GetAllByPropState_ID(PropState_ID);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
		
		public virtual int GetAllByPropState_ID_Count(int PropState_ID)
		{
			try
			{
				using (ContactDAO Dao = new ContactDAO()) 
					return Dao.GetAllByPropState_ID_Count(PropState_ID);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
		
		/// <summary>
		/// Filters by ContactType_ID; the ContactTypeBR_Base class in this layer reads and writes
		/// that table on its own.
		/// </summary>
		public virtual ContactDataSet GetAllByContactType_ID(int ContactType_ID)
		{
			try
			{
				using (ContactDAO Dao = new ContactDAO()) 
					return Dao.GetAllByContactType_ID(ContactType_ID);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
		
		public virtual int GetAllByContactType_ID_Count(int ContactType_ID)
		{
			try
			{
				using (ContactDAO Dao = new ContactDAO()) 
					return Dao.GetAllByContactType_ID_Count(ContactType_ID);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
		
		/// <summary>
		/// Filters by CreditRating_ID, forwarded without checking that such a rating exists.
		/// </summary>
		public virtual ContactDataSet GetAllByCreditRating_ID(int CreditRating_ID)
		{
			try
			{
				using (ContactDAO Dao = new ContactDAO()) 
					return Dao.GetAllByCreditRating_ID(CreditRating_ID);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
		
		public virtual int GetAllByCreditRating_ID_Count(int CreditRating_ID)
		{
			try
			{
				using (ContactDAO Dao = new ContactDAO()) 
					return Dao.GetAllByCreditRating_ID_Count(CreditRating_ID);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
		
		/// <summary>
		/// Filters by EmpStatus_ID, forwarded as given like the other keys.
		/// </summary>
		public virtual ContactDataSet GetAllByEmpStatus_ID(int EmpStatus_ID)
		{
			try
			{
				using (ContactDAO Dao = new ContactDAO()) 
					return Dao.GetAllByEmpStatus_ID(EmpStatus_ID);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
		
		public virtual int GetAllByEmpStatus_ID_Count(int EmpStatus_ID)
		{
			try
			{
				using (ContactDAO Dao = new ContactDAO()) 
					return Dao.GetAllByEmpStatus_ID_Count(EmpStatus_ID);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
		
		/// <summary>
		/// TD1_Name_ID and TD2_Name_ID are two distinct keys sent to two distinct DAO methods;
		/// choose the method whose key matches the lookup wanted.
		/// </summary>
		public virtual ContactDataSet GetAllByTD1_Name_ID(int TD1_Name_ID)
		{
			try
			{
				using (ContactDAO Dao = new ContactDAO()) 
					return Dao.GetAllByTD1_Name_ID(TD1_Name_ID);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
		
		public virtual int GetAllByTD1_Name_ID_Count(int TD1_Name_ID)
		{
			try
			{
				using (ContactDAO Dao = new ContactDAO()) 
					return Dao.GetAllByTD1_Name_ID_Count(TD1_Name_ID);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
		
		public virtual ContactDataSet GetAllByTD2_Name_ID(int TD2_Name_ID)
		{
			try
			{
				using (ContactDAO Dao = new ContactDAO()) 
					return Dao.GetAllByTD2_Name_ID(TD2_Name_ID);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
		
		public virtual int GetAllByTD2_Name_ID_Count(int TD2_Name_ID)
		{
			try
			{
				using (ContactDAO Dao = new ContactDAO()) 
					return Dao.GetAllByTD2_Name_ID_Count(TD2_Name_ID);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
		
		/// <summary>
		/// Filters by LoanType_ID, forwarded as given.
		/// </summary>
		public virtual ContactDataSet GetAllByLoanType_ID(int LoanType_ID)
		{
			try
			{
				using (ContactDAO Dao = new ContactDAO()) 
					return Dao.GetAllByLoanType_ID(LoanType_ID);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
		
		public virtual int GetAllByLoanType_ID_Count(int LoanType_ID)
		{
			try
			{
				using (ContactDAO Dao = new ContactDAO()) 
					return Dao.GetAllByLoanType_ID_Count(LoanType_ID);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
		
		public virtual ContactDataSet GetAllByPropType_ID(int PropType_ID)
		{
			try
			{
				using (ContactDAO Dao = new ContactDAO()) 
					return Dao.GetAllByPropType_ID(PropType_ID);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
		
		public virtual int GetAllByPropType_ID_Count(int PropType_ID)
		{
			try
			{
				using (ContactDAO Dao = new ContactDAO()) 
					return Dao.GetAllByPropType_ID_Count(PropType_ID);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
		
		/// <summary>
		/// Filters by RefiPurpose_ID, forwarded as given.
		/// </summary>
		public virtual ContactDataSet GetAllByRefiPurpose_ID(int RefiPurpose_ID)
		{
			try
			{
				using (ContactDAO Dao = new ContactDAO()) 
					return Dao.GetAllByRefiPurpose_ID(RefiPurpose_ID);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
		
		public virtual int GetAllByRefiPurpose_ID_Count(int RefiPurpose_ID)
		{
			try
			{
				using (ContactDAO Dao = new ContactDAO()) 
					return Dao.GetAllByRefiPurpose_ID_Count(RefiPurpose_ID);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
		
		/// <summary>
		/// Filters by Source_ID; like the rest, its _Count partner returns the int from the DAO's
		/// matching count method.
		/// </summary>
		public virtual ContactDataSet GetAllBySource_ID(int Source_ID)
		{
			try
			{
				using (ContactDAO Dao = new ContactDAO()) 
					return Dao.GetAllBySource_ID(Source_ID);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
		
		public virtual int GetAllBySource_ID_Count(int Source_ID)
		{
			try
			{
				using (ContactDAO Dao = new ContactDAO()) 
					return Dao.GetAllBySource_ID_Count(Source_ID);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
		
		/// <summary>
		/// Deletes through a fresh DAO and returns nothing, so the caller learns neither whether a
		/// row existed nor how many were removed; failures surface only as exceptions.
		/// </summary>
		public virtual void DeleteByID(int ID)
		{
			try
			{
				using (ContactDAO Dao = new ContactDAO()) 
					Dao.DeleteByID(ID);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
		
		/// <summary>
		/// Dispose is empty because the class keeps no fields; each DAO is already disposed inside
		/// the method that made it, so wrapping an instance in using frees nothing further.
		/// </summary>
		public void Dispose()
		{
		}
	}
}
