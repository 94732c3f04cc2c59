/*
 * Converts between state rows' IDs and their State values so the table can serve as an ILookup.
 * Values are matched with a DataTable.Select filter on State. IDs are matched with Find on the
 * default view, after that view is sorted by primary key.
 */
using System.Reflection;
using System;
using VelveDex.LA.Common.Base.DataSets.Tables;

namespace VelveDex.LA.Common.DataSets.Tables
{
	/// <summary>
	///Represents the strongly named DataTable class.
	///</summary>
	public class StateTable : StateTable_Base, ILookup
	{
		#region Constructors
		internal StateTable()
		{
		}

		internal StateTable( System.Data.DataTable table )
			: base( table )
		{
		}
		#endregion

		#region Clone
		protected override System.Data.DataTable CreateInstance()
		{
			return new StateTable();
		}
		#endregion

		public int GetLookupPrimaryKey( object val )
		{
			DataSets.Rows.StateRow[] rows;
			// A string is put in quotes with any single quote doubled, so the filter stays valid.
			if ( val is string )
				rows = (Rows.StateRow[])this.Select( "State=" + "'" + ((string)val).Replace( "'", "''" ) + "'" );
			else
			{
				string sVal = null;
				if ( this.State.DataType.GetMethod( "Parse", new Type[]{Type.GetType("System.String")} ) != null )
					sVal = this.State.DataType.InvokeMember( "Parse",
						BindingFlags.Public|BindingFlags.Static|BindingFlags.InvokeMethod,
						null, 
						this.State.DataType, 
						new object[]{ val.ToString() } ).ToString();
				rows = (Rows.StateRow[])this.Select( "State=" + "'" + sVal + "'" );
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

			// A pk not in the table makes Find return -1, and indexing DefaultView with -1 throws
			// before this check is reached.
			if ( this.Rows[rec][this.State] != DBNull.Value )
			{
				Type t = State.DataType;
				if ( t.FullName == "System.String" )
					return this.Rows[rec][this.State].ToString();

				System.Reflection.MethodInfo m = t.GetMethod( "Parse", new Type[]{Type.GetType("System.String")} );
				// Non-string values are parsed from their text and converted back, so a non-null
				// result is always text.
				if ( m != null )
					return m.Invoke( t, new object[]{ this.Rows[rec][this.State].ToString() } ).ToString();
			}
				
			return null;
		}
	}
}
