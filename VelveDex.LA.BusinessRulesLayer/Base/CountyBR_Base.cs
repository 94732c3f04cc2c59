/*
 * Forwards County save, lookup, count and delete calls to a new CountyDAO per call, returning the
 * DAO's CountyDataSet or int unchanged. Each DAO is created and disposed inside one method, so
 * instances keep no state between calls. Besides the GetAllByState_ID pair, the class offers two
 * further lookup pairs, ByState_County and ByFips_County, each with a _Count partner. Every method
 * is virtual, so a derived class can override it.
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
	///  Business Rules for the County table
	/// </summary>
	public class CountyBR_Base : MarshalByRefObject, IDisposable
	{
		/// <summary>
		/// Dao.Persist runs before the using block disposes the DAO, and its result is what the
		/// caller receives; exceptions reach the caller as the same object.
		/// </summary>
		public virtual CountyDataSet Persist(DataSet updates)
		{
			try
			{
				using (CountyDAO Dao = new CountyDAO()) 
					return Dao.Persist(updates);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
		
		public virtual CountyDataSet GetByID(int ID)
		{
			try
			{
				using (CountyDAO Dao = new CountyDAO()) 
					return Dao.GetByID(ID);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
		
		public virtual CountyDataSet GetAll()
		{
			try
			{
				using (CountyDAO Dao = new CountyDAO()) 
					return Dao.GetAll();
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
		
		public virtual int GetAll_Count()
		{
			try
			{
				using (CountyDAO Dao = new CountyDAO()) 
					return Dao.GetAll_Count();
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
		
		/// <summary>
		/// GetAllByState_ID and ByState_County both take a state key but call different DAO
		/// methods, so they are separate queries even when given the same number.
		/// </summary>
		public virtual CountyDataSet GetAllByState_ID(int State_ID)
		{
			try
			{
				using (CountyDAO Dao = new CountyDAO()) 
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
				using (CountyDAO Dao = new CountyDAO()) 
					return Dao.GetAllByState_ID_Count(State_ID);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
		
		/// <summary>
		/// The State_ID_Match value goes to Dao.ByState_County as given; ByState_County_Count makes
		/// its own DAO and call for the same key.
		/// </summary>
		public virtual CountyDataSet ByState_County(int State_ID_Match)
		{
			try
			{
				using (CountyDAO Dao = new CountyDAO()) 
					return Dao.ByState_County(State_ID_Match);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
		
		public virtual int ByState_County_Count(int State_ID_Match)
		{
			try
			{
				using (CountyDAO Dao = new CountyDAO()) 
					return Dao.ByState_County_Count(State_ID_Match);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
		
		/// <summary>
		/// FIPS_Match is a string, unlike the int keys elsewhere, and is forwarded without trimming
		/// or a null check, so null or an empty string reaches the DAO as is.
		/// </summary>
		public virtual CountyDataSet ByFips_County(string FIPS_Match)
		{
			try
			{
				using (CountyDAO Dao = new CountyDAO()) 
					return Dao.ByFips_County(FIPS_Match);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
		
		public virtual int ByFips_County_Count(string FIPS_Match)
		{
			try
			{
				using (CountyDAO Dao = new CountyDAO()) 
					return Dao.ByFips_County_Count(FIPS_Match);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
		
		/// <summary>
		/// Returns nothing, so the caller learns neither whether the county existed nor how many
		/// rows were removed.
		/// </summary>
		public virtual void DeleteByID(int ID)
		{
			try
			{
				using (CountyDAO Dao = new CountyDAO()) 
					Dao.DeleteByID(ID);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
		
		/// <summary>
		/// Empty, since the class holds no fields to release.
		/// </summary>
		public void Dispose()
		{
		}
	}
}
