/*
 * Typed NumContacts table that only adds constructors and a CreateInstance override, so clones
 * keep this derived type.
 */
namespace VelveDex.LA.Common.DataSets.Tables {
	using System.Xml.Serialization;
	using System.Data;
	
	using VelveDex.LA.Common.Base.DataSets.Tables;
	
	public class NumContactsTable : NumContactsTable_Base
	{
		internal NumContactsTable() : base()
		{
		}
		
		internal NumContactsTable(DataTable table) : base(table)
		{
		}
		
		protected override DataTable CreateInstance()
		{
			return new NumContactsTable();
		}
	}
}
