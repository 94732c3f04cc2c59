/*
 * Typed EmpStatus row with no members of its own. Its internal constructor passes the
 * DataRowBuilder to its base and limits creation to this assembly.
 */
namespace VelveDex.LA.Common.DataSets.Rows
{
    using VelveDex.LA.Common.Base.DataSets.Rows;
	using System.Data;
	using VelveDex.LA.Common.DataSets.Tables;
	
	
	/// <summary>
	///Represents strongly named DataRow class.
	///</summary>
	public class EmpStatusRow :
         EmpStatusRow_Base  {
        
        internal EmpStatusRow(DataRowBuilder rb) :
                base(rb)  {
        }
	}
}
