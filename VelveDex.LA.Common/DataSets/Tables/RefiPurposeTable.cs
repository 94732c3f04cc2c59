/*
 * Looks up refinance purpose rows both ways for ILookup: from a RefiPurpose value to the row's ID,
 * and from an ID to the RefiPurpose value as text. A missing match gives -1 in the first
 * direction. A DBNull value, or a column type without Parse(string), gives null in the second.
 */
using System.Reflection;
using System;
using VelveDex.LA.Common.Base.DataSets.Tables;

namespace VelveDex.LA.Common.DataSets.Tables
{
	/// <summary>
	///Represents the strongly named DataTable class.
	///</summary>
	public class RefiPurposeTable : RefiPurposeTable_Base, ILookup
	{
		#region Constructors
		internal RefiPurposeTable()
		{
		}

		internal RefiPurposeTable( System.Data.DataTable table )
			: base( table )
		{
		}
		#endregion

		#region Clone
		protected override System.Data.DataTable CreateInstance()
		{
			// Clone and Copy produce RefiPurposeTable instances through this.
			return new RefiPurposeTable();
		}
		#endregion

		public int GetLookupPrimaryKey( object val )
		{
			DataSets.Rows.RefiPurposeRow[] rows;
			// Doubling single quotes keeps a value such as a'b inside the filter literal as
			// RefiPurpose='a''b'.
			if ( val is string )
				rows = (Rows.RefiPurposeRow[])this.Select( "RefiPurpose=" + "'" + ((string)val).Replace( "'", "''" ) + "'" );
			else
			{
				string sVal = null;
				if ( this.RefiPurpose.DataType.GetMethod( "Parse", new Type[]{Type.GetType("System.String")} ) != null )
					sVal = this.RefiPurpose.DataType.InvokeMember( "Parse",
						BindingFlags.Public|BindingFlags.Static|BindingFlags.InvokeMethod,
						null, 
						this.RefiPurpose.DataType, 
						new object[]{ val.ToString() } ).ToString();
				rows = (Rows.RefiPurposeRow[])this.Select( "RefiPurpose=" + "'" + sVal + "'" );
			}

			// Only the first matching row's ID is returned.
			if ( rows.Length > 0 )
				return rows[0].ID;
				
			return -1;
		}
		public string GetLookupValue( int pk )
		{
			if ( !this.DefaultView.ApplyDefaultSort )
				this.DefaultView.ApplyDefaultSort = true;

			// The position Find gives in the view is turned back into a position in Rows, which
			// the reads below index.
			int rec = this.Rows.IndexOf( this.DefaultView[ this.DefaultView.Find( pk ) ].Row );

			// Find yields -1 for a missing pk, and indexing the view with it throws.
			if ( this.Rows[rec][this.RefiPurpose] != DBNull.Value )
			{
				Type t = this.RefiPurpose.DataType;
				if ( t.FullName == "System.String" )
					return this.Rows[rec][this.RefiPurpose].ToString();

				System.Reflection.MethodInfo m = t.GetMethod( "Parse", new Type[]{Type.GetType("System.String")} );
				if ( m != null )
					return m.Invoke( t, new object[]{ this.Rows[rec][this.RefiPurpose].ToString() } ).ToString();
			}
				
			return null;
		}

	}
}
