/*
 * Maps title rows between their ID and their Company value for ILookup. Lookup by value filters on
 * Company and takes the first match, or -1. Lookup by ID finds the row in the primary-key-sorted
 * default view and returns Company as text.
 */
using System.Reflection;
using System;
using VelveDex.LA.Common.Base.DataSets.Tables;

namespace VelveDex.LA.Common.DataSets.Tables
{
	/// <summary>
	///Represents the strongly named DataTable class.
	///</summary>
	public class TitleTable : TitleTable_Base, ILookup
	{
		#region Constructors
		internal TitleTable()
		{
		}

		internal TitleTable( System.Data.DataTable table )
			: base( table )
		{
		}
		#endregion

		#region Clone
		protected override System.Data.DataTable CreateInstance()
		{
			return new TitleTable();
		}
		#endregion

		public int GetLookupPrimaryKey( object val )
		{
			DataSets.Rows.TitleRow[] rows;
			// An apostrophe in a company name is escaped by doubling it, so A's filters as
			// Company='A''s'.
			if ( val is string )
				rows = (Rows.TitleRow[])this.Select( "Company=" + "'" + ((string)val).Replace( "'", "''" ) + "'" );
			else
			{
				string sVal = null;
				if ( this.Company.DataType.GetMethod( "Parse", new Type[]{Type.GetType("System.String")} ) != null )
					sVal = this.Company.DataType.InvokeMember( "Parse",
						BindingFlags.Public|BindingFlags.Static|BindingFlags.InvokeMethod,
						null, 
						this.Company.DataType, 
						new object[]{ val.ToString() } ).ToString();
				rows = (Rows.TitleRow[])this.Select( "Company=" + "'" + sVal + "'" );
			}

			if ( rows.Length > 0 )
				return rows[0].ID;
				
			return -1;
		}
		public string GetLookupValue( int pk )
		{
			if ( !this.DefaultView.ApplyDefaultSort )
				this.DefaultView.ApplyDefaultSort = true;

			// IndexOf maps the view row found for pk to its index in Rows.
			int rec = this.Rows.IndexOf( this.DefaultView[ this.DefaultView.Find( pk ) ].Row );

			// A pk not present makes Find return -1, and the view indexer throws.
			if ( this.Rows[rec][this.Company] != DBNull.Value )
			{
				Type t = Company.DataType;
				// String columns come back unchanged; other types are parsed from their text and
				// returned as text.
				if ( t.FullName == "System.String" )
					return this.Rows[rec][this.Company].ToString();

				System.Reflection.MethodInfo m = t.GetMethod( "Parse", new Type[]{Type.GetType("System.String")} );
				if ( m != null )
					return m.Invoke( t, new object[]{ this.Rows[rec][this.Company].ToString() } ).ToString();
			}
				
			return null;
		}
	}
}
