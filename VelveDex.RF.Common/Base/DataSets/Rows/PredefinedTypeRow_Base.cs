using System;
using System.Data;
using VelveDex.RF.Common.DataSets.Rows;
using VelveDex.RF.Common.DataSets.Tables;

namespace VelveDex.RF.Common.Base.DataSets.Rows
{
	/// D-TypeSafe-rien - Classe de rangée typée implementant une DataRow.
	///</summary>

	///<summary>
	/// DataRow pour la table PredefinedType
	///</summary>
	public class PredefinedTypeRow_Base : System.Data.DataRow
	{
		/// <summary>
		/// Cached typed table so each accessor reads its DataColumn directly; set once in the
		/// constructor.
		/// </summary>
		protected PredefinedTypeTable table;

		/// <summary>
		/// Only a PredefinedTypeTable may build these rows: the cast of this.Table throws for any
		/// other table type.
		/// </summary>
		internal PredefinedTypeRow_Base(System.Data.DataRowBuilder rb) : base(rb)
		{
		//DEBUT PERSONNALISATION
		table = (Common.DataSets.Tables.PredefinedTypeTable) this.Table;
		//FIN PERSONNALISATION
		}

		///<summary>
		/// Gets or sets the ID value.
		///</summary>
		public int ID
		{
			get
			{
				// A direct cast: reading ID while it holds DBNull throws an InvalidCastException.
				return (int) this[table.ID];
			}
			set
			{
				this[table.ID] = value;
			}
		}

		///<summary>
		/// Gets or sets SystemType.
		///Allow Null: false
		///ReadOnly: false
		///AutoIncrement: false
		///</summary>
		public string SystemType 
		{
			get
			{
				// SystemType and CSharpType disallow null, so they are returned as plain strings
				// with no DBNull mapping.
				return ((string)(this[table.SystemType]));
			}
			set
			{
				this[table.SystemType] = value;
			}
		}
	
		///<summary>
		/// Gets or sets CSharpType.
		///Allow Null: false
		///ReadOnly: false
		///AutoIncrement: false
		///</summary>
		public string CSharpType 
		{
			get
			{
				return ((string)(this[table.CSharpType]));
			}
			set
			{
				this[table.CSharpType] = value;
			}
		}
	
		///<summary>
		/// Gets or sets ByteSize.
		///Allow Null: false
		///ReadOnly: false
		///AutoIncrement: false
		///</summary>
		public int ByteSize 
		{
			get
			{
				// Direct unboxing cast: the stored value must be an int, and DBNull throws.
				return ((int)(this[table.ByteSize]));
			}
			set
			{
				this[table.ByteSize] = value;
			}
		}
	
		///<summary>
		/// Gets or sets Signed.
		///Allow Null: false
		///ReadOnly: false
		///AutoIncrement: false
		///</summary>
		public bool Signed 
		{
			get
			{
				// Direct cast: the column must hold a bool; DBNull throws instead of reading as
				// false.
				return ((bool)(this[table.Signed]));
			}
			set
			{
				this[table.Signed] = value;
			}
		}

	}

	///<summary>
	/// Provides data for the RowChanging event, RowChanged event, RowDeleting event, and RowDeleted event.
	///</summary>
	public class PredefinedTypeRowChangeEvent_Base : System.EventArgs 
	{
		/// <summary>
		/// Set only by the constructor, so the row and action stay fixed for the event's lifetime.
		/// </summary>
		private PredefinedTypeRow eventRow;
		private System.Data.DataRowAction eventAction;
		
		/// <summary>
		/// Initializes a new instance of the <see cref="PredefinedTypeRowChangeEvent"/> class.
		/// </summary>
		public PredefinedTypeRowChangeEvent_Base(PredefinedTypeRow row, System.Data.DataRowAction action) 
		{
			eventRow = row;
			eventAction = action;
		}

		///<summary>
		/// Gets the row for this event.
		///</summary>
		public PredefinedTypeRow Row
		{
			get { return this.eventRow; }
		}

		///<summary>
		/// Gets the action for this event.
		///</summary>
		public System.Data.DataRowAction Action
		{
			get { return this.eventAction; }
		}
	}
}
