/*
 * Resolves source rows for ILookup, turning a Source value into the matching row's ID and an ID
 * back into the Source value as text. GetLookupValue sorts the default view by primary key before
 * searching, since DataView.Find requires a sort.
 */
using System.Reflection;
using System;
using VelveDex.LA.Common.Base.DataSets.Tables;

namespace VelveDex.LA.Common.DataSets.Tables
{
	/// <summary>
	///Represents the strongly named DataTable class.
	///</summary>
	public class SourceTable : SourceTable_Base, ILookup
	{
		#region Constructors
		internal SourceTable()
		{
		}

		internal SourceTable( System.Data.DataTable table )
			: base( table )
		{
		}
		#endregion

		#region Clone
		protected override System.Data.DataTable CreateInstance()
		{
			return new SourceTable();
		}
		#endregion

		public int GetLookupPrimaryKey( object val )
		{
			DataSets.Rows.SourceRow[] rows;
			// Quotes in a string are doubled before it is wrapped in quotes, so the filter stays
			// valid.
			if ( val is string )
				rows = (Rows.SourceRow[])this.Select( "Source=" + "'" + ((string)val).Replace( "'", "''" ) + "'" );
			else
			{
				string sVal = null;
				// A non-string value is run through the column type's Parse(string) and back to
				// text; a null val then throws at val.ToString().
				if ( this.Source.DataType.GetMethod( "Parse", new Type[]{Type.GetType("System.String")} ) != null )
					sVal = this.Source.DataType.InvokeMember( "Parse",
						BindingFlags.Public|BindingFlags.Static|BindingFlags.InvokeMethod,
						null, 
						this.Source.DataType, 
						new object[]{ val.ToString() } ).ToString();
				rows = (Rows.SourceRow[])this.Select( "Source=" + "'" + sVal + "'" );
			}

			// No matching row gives -1.
			if ( rows.Length > 0 )
				return rows[0].ID;
				
			return -1;
		}
		public string GetLookupValue( int pk )
		{
			if ( !this.DefaultView.ApplyDefaultSort )
				this.DefaultView.ApplyDefaultSort = true;

			int rec = this.Rows.IndexOf( this.DefaultView[ this.DefaultView.Find( pk ) ].Row );

			// A missing pk gives -1 from Find, and DefaultView[-1] throws.
			if ( this.Rows[rec][this.Source] != DBNull.Value )
			{
				Type t = this.Source.DataType;
				// String columns return the stored text unchanged.
				if ( t.FullName == "System.String" )
					return this.Rows[rec][this.Source].ToString();

				System.Reflection.MethodInfo m = t.GetMethod( "Parse", new Type[]{Type.GetType("System.String")} );
				if ( m != null )
					return m.Invoke( t, new object[]{ this.Rows[rec][this.Source].ToString() } ).ToString();
			}
				
			return null;
		}
	}
}
