/*
 * Typed table of EscrowFee rows that adds only constructors and a CreateInstance override, so
 * clones and copies stay typed as EscrowFeeTable.
 */
using System.Data;
using VelveDex.LA.Common.Base;
using VelveDex.LA.Common.Base.DataSets.Tables;


namespace VelveDex.LA.Common.DataSets.Tables
{
	/// <summary>
	/// Represents the strongly named EscrowFeeTable class.
	/// </summary>
	public class EscrowFeeTable : EscrowFeeTable_Base
	{
		// Constructors
		internal EscrowFeeTable()
		{
		}

		internal EscrowFeeTable(DataTable table)
			: base(table)
		{
		}

		protected override DataTable CreateInstance()
		{
			return new EscrowFeeTable();
		}
	}
}
