using System;
using System.Data;
using VelveDex.RF.Common.DataSets.Rows;
using VelveDex.RF.Common.DataSets.Tables;
using NullableTypes.HelperFunctions;

namespace VelveDex.RF.Common.Base.DataSets.Rows
{
	/// D-TypeSafe-rien - Classe de rangée typée implementant une DataRow.
	///</summary>

	///<summary>
	/// DataRow pour la table SynchronizeCalyx
	///</summary>
	public class SynchronizeCalyxRow_Base : System.Data.DataRow
	{
		/// <summary>
		/// Cached typed table so each accessor reads its DataColumn directly; set once in the
		/// constructor.
		/// </summary>
		protected SynchronizeCalyxTable table;

		/// <summary>
		/// Only a SynchronizeCalyxTable may build these rows: the cast of this.Table throws for any
		/// other table type.
		/// </summary>
		internal SynchronizeCalyxRow_Base(System.Data.DataRowBuilder rb) : base(rb)
		{
		//DEBUT PERSONNALISATION
		table = (Common.DataSets.Tables.SynchronizeCalyxTable) this.Table;
		//FIN PERSONNALISATION
		}

		///<summary>
		/// Gets or sets the ID value.
		///</summary>
		public int ID
		{
			get
			{
				return (int) this[table.ID];
			}
			set
			{
				this[table.ID] = value;
			}
		}

		///<summary>
		/// Gets or sets PredefinedType_ID.
		///Allow Null: false
		///ReadOnly: false
		///AutoIncrement: false
		///</summary>
		public int PredefinedType_ID 
		{
			get
			{
				// Links the mapping to a PredefinedType row by ID; this cast throws if the value
				// is DBNull.
				return ((int)(this[table.PredefinedType_ID]));
			}
			set
			{
				this[table.PredefinedType_ID] = value;
			}
		}
	
		///<summary>
		/// Gets or sets FieldID.
		///Allow Null: false
		///ReadOnly: false
		///AutoIncrement: false
		///</summary>
		public short FieldID 
		{
			get
			{
				// Unboxing needs a stored short: a boxed int in this column makes the cast throw,
				// even for a small value.
				return ((short)(this[table.FieldID]));
			}
			set
			{
				this[table.FieldID] = value;
			}
		}
	
		///<summary>
		/// Gets or sets DsTable. 
		///Allow Null: true
		///ReadOnly: false
		///AutoIncrement: false
		///</summary>
		public NullableTypes.NullableString DsTable 
		{
			get
			{
				// DsTable and DsColumn may be DBNull, which reads as a null NullableString, for
				// mappings with no target table or column.
				return DBNullConvert.ToNullableString(this[table.DsTable]);
			}
			set
			{
				this[table.DsTable] = DBNullConvert.From(value);
			}
		}
	
		///<summary>
		/// Gets or sets DsColumn. 
		///Allow Null: true
		///ReadOnly: false
		///AutoIncrement: false
		///</summary>
		public NullableTypes.NullableString DsColumn 
		{
			get
			{
				return DBNullConvert.ToNullableString(this[table.DsColumn]);
			}
			set
			{
				this[table.DsColumn] = DBNullConvert.From(value);
			}
		}
	
		///<summary>
		/// Gets or sets IsOneToOne. 
		///Allow Null: true
		///ReadOnly: false
		///AutoIncrement: false
		///</summary>
		public NullableTypes.NullableBoolean IsOneToOne 
		{
			get
			{
				// The three relationship flags are nullable booleans, so an unset flag reads as
				// null rather than false; callers must tell null apart from false.
				return DBNullConvert.ToNullableBoolean(this[table.IsOneToOne]);
			}
			set
			{
				this[table.IsOneToOne] = DBNullConvert.From(value);
			}
		}
	
		///<summary>
		/// Gets or sets IsOneToMany. 
		///Allow Null: true
		///ReadOnly: false
		///AutoIncrement: false
		///</summary>
		public NullableTypes.NullableBoolean IsOneToMany 
		{
			get
			{
				return DBNullConvert.ToNullableBoolean(this[table.IsOneToMany]);
			}
			set
			{
				this[table.IsOneToMany] = DBNullConvert.From(value);
			}
		}
	
		///<summary>
		/// Gets or sets IsManyToMany. 
		///Allow Null: true
		///ReadOnly: false
		///AutoIncrement: false
		///</summary>
		public NullableTypes.NullableBoolean IsManyToMany 
		{
			get
			{
				return DBNullConvert.ToNullableBoolean(this[table.IsManyToMany]);
			}
			set
			{
				this[table.IsManyToMany] = DBNullConvert.From(value);
			}
		}
	
		///<summary>
		/// Gets or sets Wildcard. 
		///Allow Null: true
		///ReadOnly: false
		///AutoIncrement: false
		///</summary>
		public NullableTypes.NullableString Wildcard 
		{
			get
			{
				// DBNull maps to a null NullableString; no pattern syntax is checked here.
				return DBNullConvert.ToNullableString(this[table.Wildcard]);
			}
			set
			{
				this[table.Wildcard] = DBNullConvert.From(value);
			}
		}
	
		///<summary>
		/// Gets or sets IsLookup. 
		///Allow Null: true
		///ReadOnly: false
		///AutoIncrement: false
		///</summary>
		public NullableTypes.NullableBoolean IsLookup 
		{
			get
			{
				// Null here means not set, which is distinct from false.
				return DBNullConvert.ToNullableBoolean(this[table.IsLookup]);
			}
			set
			{
				this[table.IsLookup] = DBNullConvert.From(value);
			}
		}
	
		///<summary>
		/// Gets or sets Description. 
		///Allow Null: true
		///ReadOnly: false
		///AutoIncrement: false
		///</summary>
		public NullableTypes.NullableString Description 
		{
			get
			{
				return DBNullConvert.ToNullableString(this[table.Description]);
			}
			set
			{
				this[table.Description] = DBNullConvert.From(value);
			}
		}

	}

	///<summary>
	/// Provides data for the RowChanging event, RowChanged event, RowDeleting event, and RowDeleted event.
	///</summary>
	public class SynchronizeCalyxRowChangeEvent_Base : System.EventArgs 
	{
		/// <summary>
		/// Set only by the constructor, so the row and action stay fixed for the event's lifetime.
		/// </summary>
		private SynchronizeCalyxRow eventRow;
		private System.Data.DataRowAction eventAction;
		
		/// <summary>
		/// Initializes a new instance of the <see cref="SynchronizeCalyxRowChangeEvent"/> class.
		/// </summary>
		public SynchronizeCalyxRowChangeEvent_Base(SynchronizeCalyxRow row, System.Data.DataRowAction action) 
		{
			eventRow = row;
			eventAction = action;
		}

		///<summary>
		/// Gets the row for this event.
		///</summary>
		public SynchronizeCalyxRow Row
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
