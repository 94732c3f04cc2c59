/*
 * Typed data table that adds only constructors and a CreateInstance override, so Clone and Copy
 * return a SynchronizeCalyxTable rather than a plain DataTable.
 */
using NullableTypes;


using VelveDex.LA.Common.Base.DataSets.Tables;

namespace VelveDex.LA.Common.DataSets.Tables
{
	/// <summary>
	///Represents the strongly named DataTable class.
	///</summary>
	public class SynchronizeCalyxTable : SynchronizeCalyxTable_Base
	{
		#region Constructors
		internal SynchronizeCalyxTable()
		{
		}

		internal SynchronizeCalyxTable( System.Data.DataTable table )
			: base( table )
		{
		}
		#endregion

		#region Clone
		protected override System.Data.DataTable CreateInstance()
		{
			return new SynchronizeCalyxTable();
		}
		#endregion
	}
}
