/*
 * Adds blank pre-approval rows tied to a foreign key, and IsEmpty tells whether the table holds
 * any row.
 */
using NullableTypes;


using VelveDex.LA.Common.Base.DataSets.Tables;

namespace VelveDex.LA.Common.DataSets.Tables
{
	/// <summary>
	///Represents the strongly named DataTable class.
	///</summary>
	public class PreApprovalTable : PreApprovalTable_Base
	{
		#region Constructors
		internal PreApprovalTable()
		{
		}

		internal PreApprovalTable( System.Data.DataTable table )
			: base( table )
		{
		}
		#endregion

		public bool IsEmpty
		{
			get { return this.Rows.Count == 0; }
		}

		/// <summary>
		/// Fills the foreign key and the three lookup IDs and leaves the other fifteen fields null.
		/// </summary>
		public void AddDefault( int fKeyID,
			int loanPurposeID, int occTypeID, int docTypeID )
		{
			base.AddRow( fKeyID, loanPurposeID, occTypeID, docTypeID,
				NullableInt16.Null, NullableInt16.Null, NullableInt16.Null, NullableInt16.Null,
				NullableInt16.Null, NullableInt16.Null, NullableInt16.Null, NullableInt16.Null,
				NullableInt16.Null, NullableInt16.Null, NullableBoolean.Null, NullableInt32.Null,
				NullableBoolean.Null,NullableInt32.Null, NullableDateTime.Null );
		}

		/// <summary>
		/// Same as the four-ID overload, but the loan purpose, occupancy and doc type positions are
		/// null too, so only the foreign key is set.
		/// </summary>
		public void AddDefault( int fKeyID )
		{
			base.AddRow( fKeyID, NullableInt32.Null, NullableInt32.Null, NullableInt32.Null,
				NullableInt16.Null, NullableInt16.Null, NullableInt16.Null, NullableInt16.Null,
				NullableInt16.Null, NullableInt16.Null, NullableInt16.Null, NullableInt16.Null,
				NullableInt16.Null, NullableInt16.Null, NullableBoolean.Null, NullableInt32.Null,
				NullableBoolean.Null,NullableInt32.Null, NullableDateTime.Null );
		}

		#region Clone
		/// <summary>
		/// Clone and Copy use this so their result is a PreApprovalTable.
		/// </summary>
		protected override System.Data.DataTable CreateInstance()
		{
			return new PreApprovalTable();
		}
		#endregion
	}
}
