/*
 * Maps predefined type rows between their ID and their SystemType value for ILookup.
 * GetLookupPrimaryKey builds a DataTable.Select filter on SystemType and returns the first
 * matching ID, or -1. GetLookupValue sorts the default view, locates the row for pk in it, and
 * hands back SystemType as text.
 */
using System.Reflection;
using System;
using VelveDex.LA.Common.Base.DataSets.Tables;

namespace VelveDex.LA.Common.DataSets.Tables
{
	/// <summary>
	///Represents the strongly named DataTable class.
	///</summary>
	public class PredefinedTypeTable : PredefinedTypeTable_Base, ILookup
	{
		#region Constructors
		internal PredefinedTypeTable()
		{
		}

		internal PredefinedTypeTable( System.Data.DataTable table )
			: base( table )
		{
		}
		#endregion

		#region Clone
		protected override System.Data.DataTable CreateInstance()
		{
			return new PredefinedTypeTable();
		}
		#endregion

		public int GetLookupPrimaryKey( object val )
		{
			DataSets.Rows.PredefinedTypeRow[] rows;
			// A string goes into the filter as a quoted literal with each quote doubled, so it's
			// becomes SystemType='it''s'.
			if ( val is string )
				rows = (Rows.PredefinedTypeRow[])this.Select( "SystemType=" + "'" + ((string)val).Replace( "'", "''" ) + "'" );
			else
			{
				string sVal = null;
				if ( this.SystemType.DataType.GetMethod( "Parse", new Type[]{Type.GetType("System.String")} ) != null )
					sVal = this.SystemType.DataType.InvokeMember( "Parse",
						BindingFlags.Public|BindingFlags.Static|BindingFlags.InvokeMethod,
						null, 
						this.SystemType.DataType, 
						new object[]{ val.ToString() } ).ToString();
				rows = (Rows.PredefinedTypeRow[])this.Select( "SystemType=" + "'" + sVal + "'" );
			}

			if ( rows.Length > 0 )
				return rows[0].ID;
				
			return -1;
		}
		public string GetLookupValue( int pk )
		{
			if ( !this.DefaultView.ApplyDefaultSort )
				this.DefaultView.ApplyDefaultSort = true;

			int rec = this.Rows.IndexOf( this.DefaultView[ this.DefaultView.Find( pk ) ].Row );

			// Find returns -1 for an unknown pk, and the view indexer then throws.
			if ( this.Rows[rec][this.SystemType] != DBNull.Value )
			{
				Type t = this.SystemType.DataType;
				// A string column is returned as stored; otherwise the value goes through its
				// type's Parse(string) and back to text.
				if ( t.FullName == "System.String" )
					return this.Rows[rec][this.SystemType].ToString();

				System.Reflection.MethodInfo m = t.GetMethod( "Parse", new Type[]{Type.GetType("System.String")} );
				if ( m != null )
					return m.Invoke( t, new object[]{ this.Rows[rec][this.SystemType].ToString() } ).ToString();
			}
				
			return null;
		}

	}
}
