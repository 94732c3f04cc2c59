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
	public class View_CCScenariosDataSet_Base : global::System.Data.DataSet {
		private CCScenarioTable _CCScenarioTable;
		private CCScenarioItemTable _CCScenarioItemTable;
			
		private GfeTypeTable _GfeTypeTable;

		/// <summary>
		/// Builds the fixed schema first, then hooks SchemaChanged, so the tables added by
		/// InitClass raise no schema events here.
		/// </summary>
		public View_CCScenariosDataSet_Base() {
			this.InitClass();
			System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
			this.Tables.CollectionChanged += schemaChangedHandler1;
			this.Relations.CollectionChanged += schemaChangedHandler1;
		}

		/// <summary>
		/// Rebuilds from a serialized payload: the stored XML schema, when present, drives which
		/// typed tables are created, and the data then follows.
		/// </summary>
		protected View_CCScenariosDataSet_Base(SerializationInfo info, StreamingContext context) {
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
		public CCScenarioTable CCScenario {
			get {
				return this._CCScenarioTable;
			}
            set {
                _CCScenarioTable = value;
            }
		}
		
		public CCScenarioItemTable CCScenarioItem {
			get {
				return this._CCScenarioItemTable;
			}
            set {
                _CCScenarioItemTable = value;
            }
		}
		
		public GfeTypeTable GfeType {
			get {
				return this._GfeTypeTable;
			}
            set {
                _GfeTypeTable = value;
            }
		}

		/// <summary>
		///Gets a Clone of this DataSet with the same structure (schema) as this DataSet.
		///If any Tables or Relations have been initialized, the same Tables and Relations will be initialized on the returned DataSet.
		/// </summary>
		public override DataSet Clone() {
			// base.Clone copies the schema but leaves the typed fields of the copy unset; InitVars
			// binds them to the copy's own tables.
			View_CCScenariosDataSet_Base cln = ((View_CCScenariosDataSet_Base)(base.Clone()));
			cln.InitVars();
			return cln;
		}
		
		/// <summary>
		/// Rebinds each typed field by table name; a table missing from Tables leaves its field
		/// null.
		/// </summary>
		internal void InitVars() {
			this._CCScenarioTable = ((CCScenarioTable)(base.Tables["CCScenario"]));
			if ((this._CCScenarioTable != null)) {
				this._CCScenarioTable.InitVars();
			}
			this._CCScenarioItemTable = ((CCScenarioItemTable)(base.Tables["CCScenarioItem"]));
			if ((this._CCScenarioItemTable != null)) {
				this._CCScenarioItemTable.InitVars();
			}
			this._GfeTypeTable = ((GfeTypeTable)(base.Tables["GfeType"]));
			if ((this._GfeTypeTable != null)) {
				this._GfeTypeTable.InitVars();
			}
		}
		
		/// <summary>
		/// Default schema: invariant en-US locale, case-insensitive comparisons and enforced
		/// constraints.
		/// </summary>
		private void InitClass() {
			this.DataSetName = "View_CCScenariosDataSet_Base";
			this.Prefix = "";
			this.Namespace = "VelveDex.LA.View_CCScenariosDataSet_Base.xsd";
			this.Locale = new System.Globalization.CultureInfo("en-US");
			this.CaseSensitive = false;
			this.EnforceConstraints = true;
			this._CCScenarioTable = new CCScenarioTable();
			base.Tables.Add(this._CCScenarioTable);
			this._CCScenarioItemTable = new CCScenarioItemTable();
			base.Tables.Add(this._CCScenarioItemTable);
			this._GfeTypeTable = new GfeTypeTable();
			base.Tables.Add(this._GfeTypeTable);
			global::System.Data.DataColumn[] parentColumns = new global::System.Data.DataColumn[1];
			global::System.Data.DataColumn[] childColumns = new global::System.Data.DataColumn[1];
			parentColumns[0] = this._CCScenarioTable.ID;
			childColumns[0] = this._CCScenarioItemTable.CCScenario_ID;
			// The fourth argument true creates the constraints, so every CCScenarioItem.CCScenario_ID
			// must match a CCScenario.ID, or be null.
			global::System.Data.DataRelation relation1 = new global::System.Data.DataRelation("FK_CCScenarioItem_CCScenario", parentColumns, childColumns, true);
			this.Relations.Add(relation1);
			parentColumns = new global::System.Data.DataColumn[1];
			childColumns = new global::System.Data.DataColumn[1];
			parentColumns[0] = this._GfeTypeTable.ID;
			childColumns[0] = this._CCScenarioItemTable.GfeType_ID;
			// Likewise every CCScenarioItem.GfeType_ID must match a GfeType.ID, or be null.
			global::System.Data.DataRelation relation2 = new global::System.Data.DataRelation("FK_CCScenarioItem_GfeType", parentColumns, childColumns, true);
			this.Relations.Add(relation2);
		}
		
		/// <summary>
		/// Only tables present in the incoming DataSet are created. The typed tables start with no
		/// columns here, so the columns and relations come in from the stored schema through Merge.
		/// </summary>
		private void InitClass(DataSet ds) {
			if ((ds.Tables["CCScenario"] != null)) {
				base.Tables.Add(new CCScenarioTable(ds.Tables["CCScenario"]));
			}
			if ((ds.Tables["CCScenarioItem"] != null)) {
				base.Tables.Add(new CCScenarioItemTable(ds.Tables["CCScenarioItem"]));
			}
			if ((ds.Tables["GfeType"] != null)) {
				base.Tables.Add(new GfeTypeTable(ds.Tables["GfeType"]));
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
