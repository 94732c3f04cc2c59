/*
 * Typed data table with only constructors and a CreateInstance override, so Clone and Copy return
 * a ZipCodeTable rather than a plain DataTable.
 */
using VelveDex.LA.Common.Base.DataSets.Tables;

namespace VelveDex.LA.Common.DataSets.Tables
{
	/// <summary>
	///Represents the strongly named DataTable class.
	///</summary>
	public class ZipCodeTable : ZipCodeTable_Base
	{
		#region Constructors
		internal ZipCodeTable()
		{
		}

		internal ZipCodeTable( System.Data.DataTable table )
			: base( table )
		{
		}
		#endregion

		#region Clone
		protected override System.Data.DataTable CreateInstance()
		{
			return new ZipCodeTable();
		}
		#endregion
	}
}
