/*
 * Holds Title, TitleFee and State tables in one DataSet, where each TitleFee row points to a Title
 * row and a State row through two constrained relations on their ID columns. Construction, binary
 * deserialization and XML reading each end in one of two InitClass overloads. The parameterless
 * overload builds the fixed schema. InitClass(DataSet) rebuilds the schema from a loaded untyped
 * DataSet and merges its rows in. The private table fields cache Tables entries looked up by name
 * in InitVars, which runs after cloning, after a merge and whenever a table or relation is
 * removed.
 */
namespace VelveDex.LA.Common.Base.DataSets
{
	using System.Xml.Serialization;
	using System.Xml;
	using System.Runtime.Serialization;
	using System.Data;
	using System;
	using System.ComponentModel;
	using VelveDex.LA.Common.DataSets.Tables;
	
	
	/// <summary>
	///Represents a strongly typed in-memory cache of data.
	///</summary>
	[global::System.Serializable()]
	public class View_TitleFeesDataSet_Base : global::System.Data.DataSet {
		public delegate void TitleRowChangeEventHandler(object sender, VelveDex.LA.Common.DataSets.Rows.TitleRowChangeEvent e);
		
		public delegate void TitleFeeRowChangeEventHandler(object sender, VelveDex.LA.Common.DataSets.Rows.TitleFeeRowChangeEvent e);
		
		public delegate void StateRowChangeEventHandler(object sender, VelveDex.LA.Common.DataSets.Rows.StateRowChangeEvent e);

		/// <summary>
		///Represents the connector name used by the TitleFee_Title relationship.
		///</summary>
		public const string RelationshipName_FK_TitleFee_Title = "FK_TitleFee_Title";
		/// <summary>
		///Represents the connector name used by the TitleFee_State relationship.
		///</summary>
		public const string RelationshipName_FK_TitleFee_State = "FK_TitleFee_State";
		private TitleTable _TitleTable;
		private TitleFeeTable _TitleFeeTable;
			
		private StateTable _StateTable;

		/// <summary>
		/// InitClass finishes before SchemaChanged is attached, so the handler only ever sees later
		/// changes to Tables or Relations.
		/// </summary>
		public View_TitleFeesDataSet_Base() {
			this.InitClass();
			System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
			this.Tables.CollectionChanged += schemaChangedHandler1;
			this.Relations.CollectionChanged += schemaChangedHandler1;
		}

		/// <summary>
		/// When a schema string is stored under XmlSchema, it is parsed into an untyped DataSet
		/// with DTD processing prohibited, and InitClass(DataSet) turns it into typed tables.
		/// Without that string, the default schema is built. GetSerializationData then fills the
		/// tables already in place, so the schema has to be set up first.
		/// </summary>
		protected View_TitleFeesDataSet_Base(SerializationInfo info, StreamingContext context) {
			string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
			if ((strSchema != null)) {
				DataSet ds = new DataSet();
				XmlTextReader schemaReader = new XmlTextReader(new System.IO.StringReader(strSchema));
				schemaReader.DtdProcessing = DtdProcessing.Prohibit;
				ds.ReadXmlSchema(schemaReader);
				this.InitClass(ds);
			}
			else {
				this.InitClass();
			}
			this.GetSerializationData(info, context);
			System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
			this.Tables.CollectionChanged += schemaChangedHandler;
			this.Relations.CollectionChanged += schemaChangedHandler;
		}

		/// <summary>
		/// The setter changes only the cached field, not the Tables collection, and the next
		/// InitVars call overwrites the field with whatever table is named Title.
		/// </summary>
		[global::System.ComponentModel.Browsable(false)]
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
		public TitleTable Title {
			get {
				return this._TitleTable;
			}
            set {
                _TitleTable = value;
            }
		}
		
		public TitleFeeTable TitleFee {
			get {
				return this._TitleFeeTable;
			}
            set {
                _TitleFeeTable = value;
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
			// base.Clone copies the schema into a new instance, and InitVars then points the
			// clone's cached fields at the clone's own tables.
			View_TitleFeesDataSet_Base cln = ((View_TitleFeesDataSet_Base)(base.Clone()));
			cln.InitVars();
			return cln;
		}
		
		protected override bool ShouldSerializeTables() {
			return false;
		}
		
		protected override bool ShouldSerializeRelations() {
			return false;
		}
		
		/// <summary>
		/// Reset drops the current tables and relations. The XML is then read into a plain DataSet
		/// first, so InitClass(DataSet) can rebuild the typed tables and merge the rows.
		/// </summary>
		protected override void ReadXmlSerializable(XmlReader reader) {
			this.Reset();
			DataSet ds = new DataSet();
			ds.ReadXml(reader);
			this.InitClass(ds);
		}
		
		protected override System.Xml.Schema.XmlSchema GetSchemaSerializable() {
			// The stream is rewound after the schema is written, so XmlSchema.Read parses from the
			// start and not from the end of the written data.
			System.IO.MemoryStream stream = new System.IO.MemoryStream();
			this.WriteXmlSchema(new XmlTextWriter(stream, null));
			stream.Position = 0;
			return System.Xml.Schema.XmlSchema.Read(new XmlTextReader(stream), null);
		}

		/// <summary>
		/// Tables are looked up by name. A missing table leaves its field null and its InitVars is
		/// skipped. A table with that name that is not the typed class makes the cast throw
		/// InvalidCastException.
		/// </summary>
		internal void InitVars() {
			this._TitleTable = ((TitleTable)(base.Tables["Title"]));
			if ((this._TitleTable != null)) {
				this._TitleTable.InitVars();
			}
			this._TitleFeeTable = ((TitleFeeTable)(base.Tables["TitleFee"]));
			if ((this._TitleFeeTable != null)) {
				this._TitleFeeTable.InitVars();
			}
			this._StateTable = ((StateTable)(base.Tables["State"]));
			if ((this._StateTable != null)) {
				this._StateTable.InitVars();
			}
		}
		
		private void InitClass() {
			this.DataSetName = "View_TitleFeesDataSet_Base";
			this.Prefix = "";
			this.Namespace = "VelveDex.LA.View_TitleFeesDataSet_Base.xsd";
			this.Locale = new System.Globalization.CultureInfo("en-US");
			this.CaseSensitive = false;
			this.EnforceConstraints = true;
			this._TitleTable = new TitleTable();
			base.Tables.Add(this._TitleTable);
			this._TitleFeeTable = new TitleFeeTable();
			base.Tables.Add(this._TitleFeeTable);
			this._StateTable = new StateTable();
			base.Tables.Add(this._StateTable);
			// The relations are added only after all three tables are in Tables, because a
			// DataRelation's columns must belong to tables of this DataSet. Passing true creates
			// the constraints: Title.ID and State.ID become unique, and a TitleFee row with
			// Title_ID 5 needs a Title row with ID 5 while EnforceConstraints is true.
			global::System.Data.DataColumn[] parentColumns = new global::System.Data.DataColumn[1];
			global::System.Data.DataColumn[] childColumns = new global::System.Data.DataColumn[1];
			parentColumns[0] = this._TitleTable.ID;
			childColumns[0] = this._TitleFeeTable.Title_ID;
			global::System.Data.DataRelation relation1 = new global::System.Data.DataRelation("FK_TitleFee_Title", parentColumns, childColumns, true);
			this.Relations.Add(relation1);
			parentColumns = new global::System.Data.DataColumn[1];
			childColumns = new global::System.Data.DataColumn[1];
			parentColumns[0] = this._StateTable.ID;
			childColumns[0] = this._TitleFeeTable.State_ID;
			global::System.Data.DataRelation relation2 = new global::System.Data.DataRelation("FK_TitleFee_State", parentColumns, childColumns, true);
			this.Relations.Add(relation2);
		}
		
		/// <summary>
		/// Tables present in the incoming DataSet are created from it; if Title, TitleFee or State is
		/// missing, an empty typed table stands in so the relation setup below has its columns.
		/// </summary>
		private void InitClass(DataSet ds) {
			if ((ds.Tables["Title"] != null)) {
				base.Tables.Add(new TitleTable(ds.Tables["Title"]));
			}
			else {
				base.Tables.Add(new TitleTable());
			}
			if ((ds.Tables["TitleFee"] != null)) {
				base.Tables.Add(new TitleFeeTable(ds.Tables["TitleFee"]));
			}
			else {
				base.Tables.Add(new TitleFeeTable());
			}
			if ((ds.Tables["State"] != null)) {
				base.Tables.Add(new StateTable(ds.Tables["State"]));
			}
			else {
				base.Tables.Add(new StateTable());
			}
			// This InitVars call sets the cached fields to the tables just added, because their ID
			// columns are read next to build the relations.
			this.InitVars();
			global::System.Data.DataColumn[] parentColumns = new global::System.Data.DataColumn[1];
			global::System.Data.DataColumn[] childColumns = new global::System.Data.DataColumn[1];
			parentColumns[0] = this._TitleTable.ID;
			childColumns[0] = this._TitleFeeTable.Title_ID;
			global::System.Data.DataRelation relation1 = new global::System.Data.DataRelation("FK_TitleFee_Title", parentColumns, childColumns, true);
			this.Relations.Add(relation1);
			parentColumns = new global::System.Data.DataColumn[1];
			childColumns = new global::System.Data.DataColumn[1];
			parentColumns[0] = this._StateTable.ID;
			childColumns[0] = this._TitleFeeTable.State_ID;
			global::System.Data.DataRelation relation2 = new global::System.Data.DataRelation("FK_TitleFee_State", parentColumns, childColumns, true);
			this.Relations.Add(relation2);
			// These settings are copied before Merge, so the rows are merged under the loaded
			// DataSet's EnforceConstraints and CaseSensitive values.
			this.DataSetName = ds.DataSetName;
			this.Prefix = ds.Prefix;
			this.Namespace = ds.Namespace;
			this.Locale = ds.Locale;
			this.CaseSensitive = ds.CaseSensitive;
			this.EnforceConstraints = ds.EnforceConstraints;
			// With preserveChanges false and MissingSchemaAction.Add, Merge copies the rows and
			// adds any tables or columns this DataSet lacks. InitVars runs afterwards so the
			// cached fields match Tables.
			this.Merge(ds, false, System.Data.MissingSchemaAction.Add);
			this.InitVars();
		}
		
		/// <summary>
		/// Only removals refresh the cache. Once a table is removed, its name lookup returns null
		/// and the matching field is cleared.
		/// </summary>
		private void SchemaChanged(object sender, System.ComponentModel.CollectionChangeEventArgs e) {
			if ((e.Action == System.ComponentModel.CollectionChangeAction.Remove)) {
				this.InitVars();
			}
		}
	}
}
