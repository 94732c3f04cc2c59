namespace VelveDex.LA.Common.Base.DataSets
{
	using System.Xml;
	using System.Runtime.Serialization;
	using System.Data;
	using VelveDex.LA.Common.DataSets.Tables;
	
	
	/// <summary>
	///Represents a strongly typed in-memory cache of data.
	///</summary>
	[global::System.Serializable()]
	public class View_EscrowFeesDataSet_Base : global::System.Data.DataSet {
		private EscrowTable _EscrowTable;
		private EscrowFeeTable _EscrowFeeTable;
			
		private StateTable _StateTable;

		/// <summary>
		/// Builds the fixed schema first, then hooks SchemaChanged, so the tables added by
		/// InitClass raise no schema events here.
		/// </summary>
		public View_EscrowFeesDataSet_Base() {
			this.InitClass();
			System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
			this.Tables.CollectionChanged += schemaChangedHandler1;
			this.Relations.CollectionChanged += schemaChangedHandler1;
		}

		/// <summary>
		/// Rebuilds from a serialized payload: the stored XML schema, when present, drives which
		/// typed tables are created, and the data then follows.
		/// </summary>
		protected View_EscrowFeesDataSet_Base(SerializationInfo info, StreamingContext context) {
			string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
			if ((strSchema != null)) {
				DataSet ds = new DataSet();
				XmlTextReader schemaReader = new XmlTextReader(new System.IO.StringReader(strSchema));
				// DTDs are refused so the schema string can carry no document type definitions or
				// entity expansion.
				schemaReader.DtdProcessing = DtdProcessing.Prohibit;
				ds.ReadXmlSchema(schemaReader);
				this.InitClass(ds);
			}
			else {
				this.InitClass();
			}
			// Loads the serialized rows only after the tables and relations exist, so the rows
			// land in typed tables under the foreign key constraints.
			this.GetSerializationData(info, context);
			System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
			this.Tables.CollectionChanged += schemaChangedHandler;
			this.Relations.CollectionChanged += schemaChangedHandler;
		}

		/// <summary>
		/// The setter only swaps the cached reference; it neither adds the table to Tables nor
		/// rebuilds the relations.
		/// </summary>
		[global::System.ComponentModel.Browsable(false)]
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
		public EscrowTable Escrow {
			get {
				return this._EscrowTable;
			}
            set {
                _EscrowTable = value;
            }
		}
		
		public EscrowFeeTable EscrowFee {
			get {
				return this._EscrowFeeTable;
			}
            set {
                _EscrowFeeTable = value;
            }
		}
		
		public StateTable State {
			get {
				return this._StateTable;
			}
            set {
                _StateTable = value;
            }
		}

		/// <summary>
		///Gets a Clone of this DataSet with the same structure (schema) as this DataSet.
		///If any Tables or Relations have been initialized, the same Tables and Relations will be initialized on the returned DataSet.
		/// </summary>
		public override DataSet Clone() {
			// base.Clone copies the schema but leaves the typed fields of the copy unset; InitVars
			// binds them to the copy's own tables.
			View_EscrowFeesDataSet_Base cln = ((View_EscrowFeesDataSet_Base)(base.Clone()));
			cln.InitVars();
			return cln;
		}
		
		/// <summary>
		/// Rebinds each typed field by table name; a table missing from Tables leaves its field
		/// null.
		/// </summary>
		internal void InitVars() {
			this._EscrowTable = ((EscrowTable)(base.Tables["Escrow"]));
			if ((this._EscrowTable != null)) {
				this._EscrowTable.InitVars();
			}
			this._EscrowFeeTable = ((EscrowFeeTable)(base.Tables["EscrowFee"]));
			if ((this._EscrowFeeTable != null)) {
				this._EscrowFeeTable.InitVars();
			}
			this._StateTable = ((StateTable)(base.Tables["State"]));
			if ((this._StateTable != null)) {
				this._StateTable.InitVars();
			}
		}
		
		/// <summary>
		/// Default schema: invariant en-US locale, case-insensitive comparisons and enforced
		/// constraints.
		/// </summary>
		private void InitClass() {
			this.DataSetName = "View_EscrowFeesDataSet_Base";
			this.Prefix = "";
			this.Namespace = "VelveDex.LA.View_EscrowFeesDataSet_Base.xsd";
			this.Locale = new System.Globalization.CultureInfo("en-US");
			this.CaseSensitive = false;
			this.EnforceConstraints = true;
			this._EscrowTable = new EscrowTable();
			base.Tables.Add(this._EscrowTable);
			this._EscrowFeeTable = new EscrowFeeTable();
			base.Tables.Add(this._EscrowFeeTable);
			this._StateTable = new StateTable();
			base.Tables.Add(this._StateTable);
			global::System.Data.DataColumn[] parentColumns = new global::System.Data.DataColumn[1];
			global::System.Data.DataColumn[] childColumns = new global::System.Data.DataColumn[1];
			parentColumns[0] = this._EscrowTable.ID;
			childColumns[0] = this._EscrowFeeTable.Escrow_ID;
			// The fourth argument true creates the constraints, so every EscrowFee.Escrow_ID must
			// match an Escrow.ID, or be null.
			global::System.Data.DataRelation relation1 = new global::System.Data.DataRelation("FK_EscrowFee_Escrow", parentColumns, childColumns, true);
			this.Relations.Add(relation1);
			parentColumns = new global::System.Data.DataColumn[1];
			childColumns = new global::System.Data.DataColumn[1];
			parentColumns[0] = this._StateTable.ID;
			childColumns[0] = this._EscrowFeeTable.State_ID;
			// Likewise every EscrowFee.State_ID must match a State.ID, or be null.
			global::System.Data.DataRelation relation2 = new global::System.Data.DataRelation("FK_EscrowFee_State", parentColumns, childColumns, true);
			this.Relations.Add(relation2);
		}
		
		/// <summary>
		/// Only tables present in the incoming DataSet are created. The typed tables start with no
		/// columns here, so the columns and relations come in from the stored schema through Merge.
		/// </summary>
		private void InitClass(DataSet ds) {
			if ((ds.Tables["Escrow"] != null)) {
				base.Tables.Add(new EscrowTable(ds.Tables["Escrow"]));
			}
			if ((ds.Tables["EscrowFee"] != null)) {
				base.Tables.Add(new EscrowFeeTable(ds.Tables["EscrowFee"]));
			}
			if ((ds.Tables["State"] != null)) {
				base.Tables.Add(new StateTable(ds.Tables["State"]));
			}
			this.DataSetName = ds.DataSetName;
			this.Prefix = ds.Prefix;
			this.Namespace = ds.Namespace;
			this.Locale = ds.Locale;
			this.CaseSensitive = ds.CaseSensitive;
			this.EnforceConstraints = ds.EnforceConstraints;
			// MissingSchemaAction.Add takes in the columns, relations and any extra tables of the
			// incoming schema.
			this.Merge(ds, false, System.Data.MissingSchemaAction.Add);
			// Binds the typed fields to the merged tables and columns.
			this.InitVars();
		}
		
		/// <summary>
		/// Only removals resync the typed fields, so a field never keeps pointing at a table that
		/// has left Tables.
		/// </summary>
		private void SchemaChanged(object sender, System.ComponentModel.CollectionChangeEventArgs e) {
			if ((e.Action == System.ComponentModel.CollectionChangeAction.Remove)) {
				this.InitVars();
			}
		}
	}
}
