namespace VelveDex.LA.Common.DataSets.Rows
{
	using System.Data;
    using VelveDex.LA.Common.Base.DataSets.Rows;

	
	/// <summary>
	///Represents the change event arguments of a strongly named DataRow class.
	///</summary>
	public class AssetRowChangeEvent :
         AssetRowChangeEvent_Base {
		
		/// <summary>
		/// Carries an Asset row and its change action to row change handlers.
		/// </summary>
		public AssetRowChangeEvent(AssetRow row, DataRowAction action) : 
				base(row, action) {
		}
	}
}
