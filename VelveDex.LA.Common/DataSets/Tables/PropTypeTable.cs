/*
 * Serves property type rows as an ILookup. Text, or a value the column type can parse, becomes a
 * filter on the PropType column that yields a row's ID. An ID is found in the primary-key-sorted
 * default view, which gives PropType back as text.
 */
using System.Reflection;
using System;
using VelveDex.LA.Common.Base.DataSets.Tables;

namespace VelveDex.LA.Common.DataSets.Tables
{
	/// <summary>
	///Represents the strongly named DataTable class.
	///</summary>
	public class PropTypeTable : PropTypeTable_Base, ILookup
	{
		#region Constructors
		internal PropTypeTable()
		{
		}

		internal PropTypeTable( System.Data.DataTable table )
			: base( table )
		{
		}
		#endregion

		#region Clone
		protected override System.Data.DataTable CreateInstance()
		{
			return new PropTypeTable();
		}
		#endregion

		public int GetLookupPrimaryKey( object val )
		{
			DataSets.Rows.PropTypeRow[] rows;
			if ( val is string )
				rows = (Rows.PropTypeRow[])this.Select( "PropType=" + "'" + ((string)val).Replace( "'", "''" ) + "'" );
			else
			{
				string sVal = null;
				// Non-string values are parsed by the column type's Parse(string) and turned back
				// into text, so 3 on an Int16 column filters on PropType='3'.
				if ( this.PropType.DataType.GetMethod( "Parse", new Type[]{Type.GetType("System.String")} ) != null )
					sVal = this.PropType.DataType.InvokeMember( "Parse",
						BindingFlags.Public|BindingFlags.Static|BindingFlags.InvokeMethod,
						null, 
						this.PropType.DataType, 
						new object[]{ val.ToString() } ).ToString();
				rows = (Rows.PropTypeRow[])this.Select( "PropType=" + "'" + sVal + "'" );
			}

			if ( rows.Length > 0 )
				return rows[0].ID;
				
			return -1;
		}
		public string GetLookupValue( int pk )
		{
			// Find only works on a sorted view, and ApplyDefaultSort sorts by the primary key.
			if ( !this.DefaultView.ApplyDefaultSort )
				this.DefaultView.ApplyDefaultSort = true;

			int rec = this.Rows.IndexOf( this.DefaultView[ this.DefaultView.Find( pk ) ].Row );

			// An unknown pk gives rec = -1 and the view indexer throws.
			if ( this.Rows[rec][this.PropType] != DBNull.Value )
			{
				Type t = this.PropType.DataType;
				if ( t.FullName == "System.String" )
					return this.Rows[rec][this.PropType].ToString();

				System.Reflection.MethodInfo m = t.GetMethod( "Parse", new Type[]{Type.GetType("System.String")} );
				// When the column type has no Parse(string), the method falls through to null.
				if ( m != null )
					return m.Invoke( t, new object[]{ this.Rows[rec][this.PropType].ToString() } ).ToString();
			}
				
			return null;
		}
	}
}
