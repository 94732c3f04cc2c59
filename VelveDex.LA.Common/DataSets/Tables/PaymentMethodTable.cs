/*
 * Maps payment method rows between their ID and their PaymentMethod value for the ILookup
 * interface. A string is matched as an escaped, quoted literal, and any other value is first
 * parsed into the column's type and written back as text. Lookup by ID sorts the default view on
 * the primary key, finds the row, and returns the column as text.
 */
using System.Reflection;
using System;
using VelveDex.LA.Common.Base.DataSets.Tables;

namespace VelveDex.LA.Common.DataSets.Tables
{
	/// <summary>
	///Represents the strongly named DataTable class.
	///</summary>
	public class PaymentMethodTable : PaymentMethodTable_Base, ILookup
	{
		#region Constructors
		internal PaymentMethodTable()
		{
		}

		internal PaymentMethodTable( System.Data.DataTable table )
			: base( table )
		{
		}
		#endregion

		#region Clone
		protected override System.Data.DataTable CreateInstance()
		{
			return new PaymentMethodTable();
		}
		#endregion

		public int GetLookupPrimaryKey( object val )
		{
			DataSets.Rows.PaymentMethodRow[] rows;
			if ( val is string )
				rows = (Rows.PaymentMethodRow[])this.Select( "PaymentMethod=" + "'" + ((string)val).Replace( "'", "''" ) + "'" );
			else
			{
				string sVal = null;
				// Parse(string) turns val into the column's type and ToString turns it back into
				// text, so 42 gives '42'; this text is not escaped.
				if ( this.PaymentMethod.DataType.GetMethod( "Parse", new Type[]{Type.GetType("System.String")} ) != null )
					sVal = this.PaymentMethod.DataType.InvokeMember( "Parse",
						BindingFlags.Public|BindingFlags.Static|BindingFlags.InvokeMethod,
						null, 
						this.PaymentMethod.DataType, 
						new object[]{ val.ToString() } ).ToString();
				rows = (Rows.PaymentMethodRow[])this.Select( "PaymentMethod=" + "'" + sVal + "'" );
			}

			// If several rows match, rows[0] is used.
			if ( rows.Length > 0 )
				return rows[0].ID;
				
			return -1;
		}
		public string GetLookupValue( int pk )
		{
			if ( !this.DefaultView.ApplyDefaultSort )
				this.DefaultView.ApplyDefaultSort = true;

			int rec = this.Rows.IndexOf( this.DefaultView[ this.DefaultView.Find( pk ) ].Row );

			// A pk not in the table makes Find return -1, and DefaultView[-1] throws.
			if ( this.Rows[rec][this.PaymentMethod] != DBNull.Value )
			{
				Type t = this.PaymentMethod.DataType;
				if ( t.FullName == "System.String" )
					return this.Rows[rec][this.PaymentMethod].ToString();

				System.Reflection.MethodInfo m = t.GetMethod( "Parse", new Type[]{Type.GetType("System.String")} );
				if ( m != null )
					return m.Invoke( t, new object[]{ this.Rows[rec][this.PaymentMethod].ToString() } ).ToString();
			}
				
			return null;
		}
	}
}
