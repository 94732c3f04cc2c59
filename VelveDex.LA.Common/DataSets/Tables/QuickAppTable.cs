using NullableTypes;


using VelveDex.LA.Common.Base.DataSets.Tables;

namespace VelveDex.LA.Common.DataSets.Tables
{
	/// <summary>
	///Represents the strongly named DataTable class.
	///</summary>
	public class QuickAppTable : QuickAppTable_Base
	{
		#region Constructors
		internal QuickAppTable()
		{
		}

		internal QuickAppTable( System.Data.DataTable table )
			: base( table )
		{
		}
		#endregion

		/// <summary>
		/// True only when the table has no rows.
		/// </summary>
		public bool IsEmpty
		{
			get { return this.Rows.Count == 0; }
		}

		#region AddDefault
		/// <summary>
		/// Adds a new default row and returns its ID
		/// </summary>
		/// <param name="FkeyID">The foreign key to attach this record to.</param>
		public int AddDefault( int FkeyID )
		{
			base.AddRow( FkeyID, 3, NullableDouble.Null, NullableInt16.Null, 450000, 1, NullableBoolean.Null,
				NullableSingle.Null, NullableSingle.Null, NullableSingle.Null, NullableSingle.Null, NullableString.Null,
				NullableBoolean.Null, NullableString.Null, NullableBoolean.Null, NullableString.Null, NullableString.Null,
				NullableString.Null, NullableString.Null, NullableString.Null, NullableString.Null, NullableString.Null,
				NullableString.Null, NullableString.Null, NullableString.Null, NullableDateTime.Null );
			// The row just added is the last one, so its ID is read from index Count-1.
			return this[this.Rows.Count-1].ID;
		}
		#endregion

		#region Clone
		protected override System.Data.DataTable CreateInstance()
		{
			return new QuickAppTable();
		}
		#endregion
	}
}
