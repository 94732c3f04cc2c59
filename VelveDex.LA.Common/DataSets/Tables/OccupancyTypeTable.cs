/*
 * Lets occupancy rows act as an ILookup by mapping between a row's ID and its OccType value.
 * GetLookupPrimaryKey filters rows on OccType and returns the first match's ID, or -1.
 * GetLookupValue finds a row by key through the sorted default view and returns its OccType as
 * text, or null when that value is DBNull.
 */
using System.Reflection;
using System;
using VelveDex.LA.Common.Base.DataSets.Tables;

namespace VelveDex.LA.Common.DataSets.Tables
{
	/// <summary>
	///Represents the strongly named DataTable class.
	///</summary>
	public class OccupancyTypeTable : OccupancyTypeTable_Base, ILookup
	{
		#region Constructors
		internal OccupancyTypeTable()
		{
		}

		internal OccupancyTypeTable( System.Data.DataTable table )
			: base( table )
		{
		}
		#endregion

		#region Clone
		protected override System.Data.DataTable CreateInstance()
		{
			// DataTable.Clone and Copy create tables through this method, so copies stay
			// OccupancyTypeTable.
			return new OccupancyTypeTable();
		}
		#endregion

		public int GetLookupPrimaryKey( object val )
		{
			DataSets.Rows.OccupancyTypeRow[] rows;
			// Single quotes are doubled so the value stays inside the filter literal: O'Brien
			// becomes OccType='O''Brien'.
			if ( val is string )
				rows = (Rows.OccupancyTypeRow[])this.Select( "OccType=" + "'" + ((string)val).Replace( "'", "''" ) + "'" );
			else
			{
				string sVal = null;
				if ( this.OccType.DataType.GetMethod( "Parse", new Type[]{Type.GetType("System.String")} ) != null )
					sVal = this.OccType.DataType.InvokeMember( "Parse",
						BindingFlags.Public|BindingFlags.Static|BindingFlags.InvokeMethod,
						null, 
						this.OccType.DataType, 
						new object[]{ val.ToString() } ).ToString();
				rows = (Rows.OccupancyTypeRow[])this.Select( "OccType=" + "'" + sVal + "'" );
			}

			if ( rows.Length > 0 )
				return rows[0].ID;
				
			return -1;
		}
		public string GetLookupValue( int pk )
		{
			// DataView.Find needs a sort, and the default sort uses the table's primary key, so pk
			// is matched against that key.
			if ( !this.DefaultView.ApplyDefaultSort )
				this.DefaultView.ApplyDefaultSort = true;

			int rec = this.Rows.IndexOf( this.DefaultView[ this.DefaultView.Find( pk ) ].Row );

			// Find returns -1 when the key is absent, and indexing the view with -1 throws rather
			// than returning null.
			if ( this.Rows[rec][this.OccType] != DBNull.Value )
			{
				Type t = this.OccType.DataType;
				if ( t.FullName == "System.String" )
					return this.Rows[rec][this.OccType].ToString();

				System.Reflection.MethodInfo m = t.GetMethod( "Parse", new Type[]{Type.GetType("System.String")} );
				if ( m != null )
					return m.Invoke( t, new object[]{ this.Rows[rec][this.OccType].ToString() } ).ToString();
			}
				
			return null;
		}
	}
}
