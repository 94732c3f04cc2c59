/*
 * Gives time zone rows ILookup behaviour. A TimeZone value is turned into the first matching row's
 * ID, or -1. An ID is turned into its TimeZone value as text, or null when the value is DBNull.
 * Lookups by ID rely on the default view being sorted by primary key, which GetLookupValue sets
 * itself.
 */
using System.Reflection;
using System;
using VelveDex.LA.Common.Base.DataSets.Tables;

namespace VelveDex.LA.Common.DataSets.Tables
{
	/// <summary>
	///Represents the strongly named DataTable class.
	///</summary>
	public class TimeZoneTable : TimeZoneTable_Base, ILookup
	{
		#region Constructors
		internal TimeZoneTable()
		{
		}

		internal TimeZoneTable( System.Data.DataTable table )
			: base( table )
		{
		}
		#endregion

		#region Clone
		protected override System.Data.DataTable CreateInstance()
		{
			return new TimeZoneTable();
		}
		#endregion

		public int GetLookupPrimaryKey( object val )
		{
			DataSets.Rows.TimeZoneRow[] rows;
			if ( val is string )
				rows = (Rows.TimeZoneRow[])this.Select( "TimeZone=" + "'" + ((string)val).Replace( "'", "''" ) + "'" );
			else
			{
				string sVal = null;
				// Values other than strings are parsed into the column's type, then written back
				// as text for the filter.
				if ( this.TimeZone.DataType.GetMethod( "Parse", new Type[]{Type.GetType("System.String")} ) != null )
					sVal = this.TimeZone.DataType.InvokeMember( "Parse",
						BindingFlags.Public|BindingFlags.Static|BindingFlags.InvokeMethod,
						null, 
						this.TimeZone.DataType, 
						new object[]{ val.ToString() } ).ToString();
				rows = (Rows.TimeZoneRow[])this.Select( "TimeZone=" + "'" + sVal + "'" );
			}

			if ( rows.Length > 0 )
				return rows[0].ID;
				
			return -1;
		}
		public string GetLookupValue( int pk )
		{
			// ApplyDefaultSort is set only when it is off, so a view that is already sorted is
			// left alone.
			if ( !this.DefaultView.ApplyDefaultSort )
				this.DefaultView.ApplyDefaultSort = true;
			int rec = this.Rows.IndexOf( this.DefaultView[ this.DefaultView.Find( pk ) ].Row );
			// Find returns -1 for a missing pk, which makes the view indexer throw.
			if ( this.Rows[rec][this.TimeZone] != DBNull.Value )
			{
				Type t = this.TimeZone.DataType;
				if ( t.FullName == "System.String" )
					return this.Rows[rec][this.TimeZone].ToString();

				System.Reflection.MethodInfo m = t.GetMethod( "Parse", new Type[]{Type.GetType("System.String")} );
				// A column type with no Parse(string) yields null.
				if ( m != null )
					return m.Invoke( t, new object[]{ this.Rows[rec][this.TimeZone].ToString() } ).ToString();
			}
				
			return null;
		}

	}
}
