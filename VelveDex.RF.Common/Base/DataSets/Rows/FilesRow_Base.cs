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
	/// DataRow pour la table Files
	///</summary>
	public class FilesRow_Base : System.Data.DataRow
	{
		/// <summary>
		/// Cached typed table so each accessor reads its DataColumn directly instead of looking it
		/// up by name; set once in the constructor.
		/// </summary>
		protected FilesTable table;

		/// <summary>
		/// Only a FilesTable may build these rows: the cast of this.Table throws if the row is
		/// created by any other table type.
		/// </summary>
		internal FilesRow_Base(System.Data.DataRowBuilder rb) : base(rb)
		{
		//DEBUT PERSONNALISATION
		table = (Common.DataSets.Tables.FilesTable) this.Table;
		//FIN PERSONNALISATION
		}

		///<summary>
		/// Gets or sets the ID value.
		///</summary>
		public int ID
		{
			get
			{
				// A direct cast, so reading ID before the row has a value throws; rows made by
				// this table get a negative auto-increment ID on creation.
				return (int) this[table.ID];
			}
			set
			{
				this[table.ID] = value;
			}
		}

		///<summary>
		/// Gets or sets Los_ID. 
		///Allow Null: true
		///ReadOnly: false
		///AutoIncrement: false
		///</summary>
		public NullableTypes.NullableInt32 Los_ID 
		{
			get
			{
				// DBNull in the column comes back as a null NullableInt32 instead of throwing,
				// unlike the plain int ID above.
				return DBNullConvert.ToNullableInt32(this[table.Los_ID]);
			}
			set
			{
				// A null NullableInt32 is stored as DBNull so the column's AllowDBNull rule
				// applies.
				this[table.Los_ID] = DBNullConvert.From(value);
			}
		}
	
		///<summary>
		/// Gets or sets FileName.
		///Allow Null: false
		///ReadOnly: false
		///AutoIncrement: false
		///</summary>
		public string FileName 
		{
			get
			{
				// FileName disallows null, so this cast never meets DBNull on a row that passed
				// the table's constraints.
				return ((string)(this[table.FileName]));
			}
			set
			{
				// Assigning null or DBNull here fails the AllowDBNull=false rule; strings longer
				// than 100 characters fail the MaxLength rule.
				this[table.FileName] = value;
			}
		}
	
		///<summary>
		/// Gets or sets LastName. 
		///Allow Null: true
		///ReadOnly: false
		///AutoIncrement: false
		///</summary>
		public NullableTypes.NullableString LastName 
		{
			get
			{
				// The nullable string accessors all map DBNull to a null NullableString and back,
				// so callers test IsNull rather than catching a cast error.
				return DBNullConvert.ToNullableString(this[table.LastName]);
			}
			set
			{
				this[table.LastName] = DBNullConvert.From(value);
			}
		}
	
		///<summary>
		/// Gets or sets FirstName. 
		///Allow Null: true
		///ReadOnly: false
		///AutoIncrement: false
		///</summary>
		public NullableTypes.NullableString FirstName 
		{
			get
			{
				return DBNullConvert.ToNullableString(this[table.FirstName]);
			}
			set
			{
				this[table.FirstName] = DBNullConvert.From(value);
			}
		}
	
		///<summary>
		/// Gets or sets CoFirstname. 
		///Allow Null: true
		///ReadOnly: false
		///AutoIncrement: false
		///</summary>
		public NullableTypes.NullableString CoFirstname 
		{
			get
			{
				return DBNullConvert.ToNullableString(this[table.CoFirstname]);
			}
			set
			{
				this[table.CoFirstname] = DBNullConvert.From(value);
			}
		}
	
		///<summary>
		/// Gets or sets Email. 
		///Allow Null: true
		///ReadOnly: false
		///AutoIncrement: false
		///</summary>
		public NullableTypes.NullableString Email 
		{
			get
			{
				return DBNullConvert.ToNullableString(this[table.Email]);
			}
			set
			{
				this[table.Email] = DBNullConvert.From(value);
			}
		}
	
		///<summary>
		/// Gets or sets HomePhone. 
		///Allow Null: true
		///ReadOnly: false
		///AutoIncrement: false
		///</summary>
		public NullableTypes.NullableString HomePhone 
		{
			get
			{
				return DBNullConvert.ToNullableString(this[table.HomePhone]);
			}
			set
			{
				this[table.HomePhone] = DBNullConvert.From(value);
			}
		}
	
		///<summary>
		/// Gets or sets WorkPhone. 
		///Allow Null: true
		///ReadOnly: false
		///AutoIncrement: false
		///</summary>
		public NullableTypes.NullableString WorkPhone 
		{
			get
			{
				return DBNullConvert.ToNullableString(this[table.WorkPhone]);
			}
			set
			{
				this[table.WorkPhone] = DBNullConvert.From(value);
			}
		}
	
		///<summary>
		/// Gets or sets CellPhone. 
		///Allow Null: true
		///ReadOnly: false
		///AutoIncrement: false
		///</summary>
		public NullableTypes.NullableString CellPhone 
		{
			get
			{
				return DBNullConvert.ToNullableString(this[table.CellPhone]);
			}
			set
			{
				this[table.CellPhone] = DBNullConvert.From(value);
			}
		}
	
		///<summary>
		/// Gets or sets FaxPhone. 
		///Allow Null: true
		///ReadOnly: false
		///AutoIncrement: false
		///</summary>
		public NullableTypes.NullableString FaxPhone 
		{
			get
			{
				return DBNullConvert.ToNullableString(this[table.FaxPhone]);
			}
			set
			{
				this[table.FaxPhone] = DBNullConvert.From(value);
			}
		}
	
		///<summary>
		/// Gets or sets Agent. 
		///Allow Null: true
		///ReadOnly: false
		///AutoIncrement: false
		///</summary>
		public NullableTypes.NullableString Agent 
		{
			get
			{
				return DBNullConvert.ToNullableString(this[table.Agent]);
			}
			set
			{
				this[table.Agent] = DBNullConvert.From(value);
			}
		}
	
		///<summary>
		/// Gets or sets Processor. 
		///Allow Null: true
		///ReadOnly: false
		///AutoIncrement: false
		///</summary>
		public NullableTypes.NullableString Processor 
		{
			get
			{
				return DBNullConvert.ToNullableString(this[table.Processor]);
			}
			set
			{
				this[table.Processor] = DBNullConvert.From(value);
			}
		}
	
		///<summary>
		/// Gets or sets DateOpened. 
		///Allow Null: true
		///ReadOnly: false
		///AutoIncrement: false
		///</summary>
		public NullableTypes.NullableDateTime DateOpened 
		{
			get
			{
				// DBNull maps to a null NullableDateTime; the stored value keeps whatever DateTime
				// kind was assigned.
				return DBNullConvert.ToNullableDateTime(this[table.DateOpened]);
			}
			set
			{
				this[table.DateOpened] = DBNullConvert.From(value);
			}
		}

	}

	///<summary>
	/// Provides data for the RowChanging event, RowChanged event, RowDeleting event, and RowDeleted event.
	///</summary>
	public class FilesRowChangeEvent_Base : System.EventArgs 
	{
		/// <summary>
		/// Set only by the constructor, so an event's row and action never change after it is
		/// raised.
		/// </summary>
		private FilesRow eventRow;
		private System.Data.DataRowAction eventAction;
		
		/// <summary>
		/// Initializes a new instance of the <see cref="FilesRowChangeEvent"/> class.
		/// </summary>
		public FilesRowChangeEvent_Base(FilesRow row, System.Data.DataRowAction action) 
		{
			// No null check: a null row is stored and handed back unchanged by Row.
			eventRow = row;
			eventAction = action;
		}

		///<summary>
		/// Gets the row for this event.
		///</summary>
		public FilesRow Row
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
