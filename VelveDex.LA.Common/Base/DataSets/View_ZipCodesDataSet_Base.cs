/*
 * Holds AreaCode, County, ZipCode, State and TimeZone tables in one DataSet, with State in the
 * middle. AreaCode, County and ZipCode rows each point to a State row through State_ID, and each
 * State row points to a TimeZone row through TimeZone_ID, all by constrained relations. The
 * constructors and XML reading all end in InitClass or InitClass(DataSet). InitVars refreshes the
 * cached table fields by name after cloning, after merging and after any removal from Tables or
 * Relations.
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
	public class View_ZipCodesDataSet_Base : global::System.Data.DataSet {
		public delegate void AreaCodeRowChangeEventHandler(object sender, VelveDex.LA.Common.DataSets.Rows.AreaCodeRowChangeEvent e);
		
		public delegate void CountyRowChangeEventHandler(object sender, VelveDex.LA.Common.DataSets.Rows.CountyRowChangeEvent e);
		
		public delegate void ZipCodeRowChangeEventHandler(object sender, VelveDex.LA.Common.DataSets.Rows.ZipCodeRowChangeEvent e);
		
		public delegate void StateRowChangeEventHandler(object sender, VelveDex.LA.Common.DataSets.Rows.StateRowChangeEvent e);
		
		public delegate void TimeZoneRowChangeEventHandler(object sender, VelveDex.LA.Common.DataSets.Rows.TimeZoneRowChangeEvent e);

		/// <summary>
		///Represents the connector name used by the FK_AreaCodes_State relationship.
		///</summary>
		public const string RelationshipName_FK_AreaCodes_State = "FK_AreaCodes_State";
		/// <summary>
		///Represents the connector name used by the FK_County_State relationship.
		///</summary>
		public const string RelationshipName_FK_County_State = "FK_County_State";
		/// <summary>
		///Represents the connector name used by the FK_ZipCode_State relationship.
		///</summary>
		public const string RelationshipName_FK_ZipCode_State = "FK_ZipCode_State";
		/// <summary>
		///Represents the connector name used by the FK_State_TimeZone relationship.
		///</summary>
		public const string RelationshipName_FK_State_TimeZone = "FK_State_TimeZone";
		private AreaCodeTable _AreaCodeTable;
		private CountyTable _CountyTable;
		private ZipCodeTable _ZipCodeTable;
		private StateTable _StateTable;
		private TimeZoneTable _TimeZoneTable;

		/// <summary>
		/// InitClass builds all five tables and four relations first. SchemaChanged is attached
		/// afterwards to keep the cached fields in step with later removals.
		/// </summary>
		public View_ZipCodesDataSet_Base() {
			this.InitClass();
			System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
			this.Tables.CollectionChanged += schemaChangedHandler1;
			this.Relations.CollectionChanged += schemaChangedHandler1;
		}

		/// <summary>
		/// A stored XmlSchema string is parsed with DTD processing prohibited and rebuilt through
		/// InitClass(DataSet); without one, the fixed schema is built. GetSerializationData must
		/// follow, because it loads the serialized rows into the tables just created.
		/// </summary>
		protected View_ZipCodesDataSet_Base(SerializationInfo info, StreamingContext context) {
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
		/// Like the other table properties, the setter replaces only the cached field. The AreaCode
		/// table in Tables stays as it is, and InitVars later restores the field from Tables.
		/// </summary>
		[global::System.ComponentModel.Browsable(false)]
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
		public AreaCodeTable AreaCode {
			get {
				return this._AreaCodeTable;
			}
            set {
                _AreaCodeTable = value;
            }
		}
		
		public CountyTable County {
			get {
				return this._CountyTable;
			}
            set {
                _CountyTable = value;
            }
		}
		
		public ZipCodeTable ZipCode {
			get {
				return this._ZipCodeTable;
			}
            set {
                _ZipCodeTable = value;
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
		
		public TimeZoneTable TimeZone {
			get {
				return this._TimeZoneTable;
			}
            set {
                _TimeZoneTable = value;
            }
		}

		/// <summary>
		///Gets a Clone of this DataSet with the same structure (schema) as this DataSet.
		///If any Tables or Relations have been initialized, the same Tables and Relations will be initialized on the returned DataSet.
		/// </summary>
		public override DataSet Clone() {
			// base.Clone returns a new instance with the same schema. InitVars rebinds its five
			// cached fields to its own tables, because otherwise the properties would not reflect
			// the clone's Tables.
			View_ZipCodesDataSet_Base cln = ((View_ZipCodesDataSet_Base)(base.Clone()));
			cln.InitVars();
			return cln;
		}
		
		/// <summary>
		/// Returning false here and in ShouldSerializeRelations keeps designer serialization from
		/// writing the collections that InitClass recreates.
		/// </summary>
		protected override bool ShouldSerializeTables() {
			return false;
		}
		
		protected override bool ShouldSerializeRelations() {
			return false;
		}
		
		/// <summary>
		/// The incoming XML goes into a plain DataSet, so InitClass(DataSet) can wrap each known
		/// table in its typed class and then merge the rows, after Reset has emptied this DataSet.
		/// </summary>
		protected override void ReadXmlSerializable(XmlReader reader) {
			this.Reset();
			DataSet ds = new DataSet();
			ds.ReadXml(reader);
			this.InitClass(ds);
		}
		
		protected override System.Xml.Schema.XmlSchema GetSchemaSerializable() {
			// The schema is written to a memory stream, and the stream is rewound to position 0 so
			// XmlSchema.Read parses everything just written.
			System.IO.MemoryStream stream = new System.IO.MemoryStream();
			this.WriteXmlSchema(new XmlTextWriter(stream, null));
			stream.Position = 0;
			return System.Xml.Schema.XmlSchema.Read(new XmlTextReader(stream), null);
		}

		/// <summary>
		/// Each field is looked up by table name. An absent table yields null and its InitVars is
		/// skipped. A same-named table of another class makes the cast throw InvalidCastException.
		/// </summary>
		internal void InitVars() {
			this._AreaCodeTable = ((AreaCodeTable)(base.Tables["AreaCode"]));
			if ((this._AreaCodeTable != null)) {
				this._AreaCodeTable.InitVars();
			}
			this._CountyTable = ((CountyTable)(base.Tables["County"]));
			if ((this._CountyTable != null)) {
				this._CountyTable.InitVars();
			}
			this._ZipCodeTable = ((ZipCodeTable)(base.Tables["ZipCode"]));
			if ((this._ZipCodeTable != null)) {
				this._ZipCodeTable.InitVars();
			}
			this._StateTable = ((StateTable)(base.Tables["State"]));
			if ((this._StateTable != null)) {
				this._StateTable.InitVars();
			}
			this._TimeZoneTable = ((TimeZoneTable)(base.Tables["TimeZone"]));
			if ((this._TimeZoneTable != null)) {
				this._TimeZoneTable.InitVars();
			}
		}
		
		private void InitClass() {
			this.DataSetName = "View_ZipCodesDataSet_Base";
			this.Prefix = "";
			this.Namespace = "VelveDex.LA.View_ZipCodesDataSet_Base.xsd";
			// The fixed defaults are an en-US locale, case-insensitive string comparison and
			// constraint checking on. InitClass(DataSet) replaces them with the loaded DataSet's
			// values.
			this.Locale = new System.Globalization.CultureInfo("en-US");
			this.CaseSensitive = false;
			this.EnforceConstraints = true;
			this._AreaCodeTable = new AreaCodeTable();
			base.Tables.Add(this._AreaCodeTable);
			this._CountyTable = new CountyTable();
			base.Tables.Add(this._CountyTable);
			this._ZipCodeTable = new ZipCodeTable();
			base.Tables.Add(this._ZipCodeTable);
			this._StateTable = new StateTable();
			base.Tables.Add(this._StateTable);
			this._TimeZoneTable = new TimeZoneTable();
			base.Tables.Add(this._TimeZoneTable);
			// All five tables are added before any relation is built, because a relation's columns
			// must belong to tables of this DataSet. State.ID is the parent column of the first
			// three relations, so it becomes unique, and AreaCode, County and ZipCode each get a
			// foreign key on State_ID.
			global::System.Data.DataColumn[] parentColumns = new global::System.Data.DataColumn[1];
			global::System.Data.DataColumn[] childColumns = new global::System.Data.DataColumn[1];
			parentColumns[0] = this._StateTable.ID;
			childColumns[0] = this._AreaCodeTable.State_ID;
			global::System.Data.DataRelation relation1 = new global::System.Data.DataRelation("FK_AreaCodes_State", parentColumns, childColumns, true);
			this.Relations.Add(relation1);
			parentColumns = new global::System.Data.DataColumn[1];
			childColumns = new global::System.Data.DataColumn[1];
			parentColumns[0] = this._StateTable.ID;
			childColumns[0] = this._CountyTable.State_ID;
			global::System.Data.DataRelation relation2 = new global::System.Data.DataRelation("FK_County_State", parentColumns, childColumns, true);
			this.Relations.Add(relation2);
			parentColumns = new global::System.Data.DataColumn[1];
			childColumns = new global::System.Data.DataColumn[1];
			parentColumns[0] = this._StateTable.ID;
			childColumns[0] = this._ZipCodeTable.State_ID;
			global::System.Data.DataRelation relation3 = new global::System.Data.DataRelation("FK_ZipCode_State", parentColumns, childColumns, true);
			this.Relations.Add(relation3);
			// State is parent in the relations above and child here. With the default cascading
			// rules, deleting a TimeZone row with ID 3 removes the State rows whose TimeZone_ID is
			// 3, and those removals cascade to their AreaCode, County and ZipCode rows. While
			// EnforceConstraints is true, a State row whose TimeZone_ID has no matching
			// TimeZone.ID is rejected.
			parentColumns = new global::System.Data.DataColumn[1];
			childColumns = new global::System.Data.DataColumn[1];
			parentColumns[0] = this._TimeZoneTable.ID;
			childColumns[0] = this._StateTable.TimeZone_ID;
			global::System.Data.DataRelation relation4 = new global::System.Data.DataRelation("FK_State_TimeZone", parentColumns, childColumns, true);
			this.Relations.Add(relation4);
		}
		
		/// <summary>
		/// Tables absent from the incoming DataSet are created empty, since all five are used when
		/// the relations are built.
		/// </summary>
		private void InitClass(DataSet ds) {
			if ((ds.Tables["AreaCode"] != null)) {
				base.Tables.Add(new AreaCodeTable(ds.Tables["AreaCode"]));
			}
			else {
				base.Tables.Add(new AreaCodeTable());
			}
			if ((ds.Tables["County"] != null)) {
				base.Tables.Add(new CountyTable(ds.Tables["County"]));
			}
			else {
				base.Tables.Add(new CountyTable());
			}
			if ((ds.Tables["ZipCode"] != null)) {
				base.Tables.Add(new ZipCodeTable(ds.Tables["ZipCode"]));
			}
			else {
				base.Tables.Add(new ZipCodeTable());
			}
			if ((ds.Tables["State"] != null)) {
				base.Tables.Add(new StateTable(ds.Tables["State"]));
			}
			else {
				base.Tables.Add(new StateTable());
			}
			if ((ds.Tables["TimeZone"] != null)) {
				base.Tables.Add(new TimeZoneTable(ds.Tables["TimeZone"]));
			}
			else {
				base.Tables.Add(new TimeZoneTable());
			}
			// The cached fields must point at the newly added tables before their ID and
			// foreign-key columns are read for the four relations below.
			this.InitVars();
			global::System.Data.DataColumn[] parentColumns = new global::System.Data.DataColumn[1];
			global::System.Data.DataColumn[] childColumns = new global::System.Data.DataColumn[1];
			parentColumns[0] = this._StateTable.ID;
			childColumns[0] = this._AreaCodeTable.State_ID;
			global::System.Data.DataRelation relation1 = new global::System.Data.DataRelation("FK_AreaCodes_State", parentColumns, childColumns, true);
			this.Relations.Add(relation1);
			parentColumns = new global::System.Data.DataColumn[1];
			childColumns = new global::System.Data.DataColumn[1];
			parentColumns[0] = this._StateTable.ID;
			childColumns[0] = this._CountyTable.State_ID;
			global::System.Data.DataRelation relation2 = new global::System.Data.DataRelation("FK_County_State", parentColumns, childColumns, true);
			this.Relations.Add(relation2);
			parentColumns = new global::System.Data.DataColumn[1];
			childColumns = new global::System.Data.DataColumn[1];
			parentColumns[0] = this._StateTable.ID;
			childColumns[0] = this._ZipCodeTable.State_ID;
			global::System.Data.DataRelation relation3 = new global::System.Data.DataRelation("FK_ZipCode_State", parentColumns, childColumns, true);
			this.Relations.Add(relation3);
			parentColumns = new global::System.Data.DataColumn[1];
			childColumns = new global::System.Data.DataColumn[1];
			parentColumns[0] = this._TimeZoneTable.ID;
			childColumns[0] = this._StateTable.TimeZone_ID;
			global::System.Data.DataRelation relation4 = new global::System.Data.DataRelation("FK_State_TimeZone", parentColumns, childColumns, true);
			this.Relations.Add(relation4);
			// The loaded DataSet's name, namespace, locale and constraint settings are applied
			// before Merge, so its rows are checked under those settings.
			this.DataSetName = ds.DataSetName;
			this.Prefix = ds.Prefix;
			this.Namespace = ds.Namespace;
			this.Locale = ds.Locale;
			this.CaseSensitive = ds.CaseSensitive;
			this.EnforceConstraints = ds.EnforceConstraints;
			// Merge, with preserveChanges false and MissingSchemaAction.Add, copies every row and
			// adds tables or columns not yet defined here. The final InitVars leaves the fields
			// matching Tables after the merge.
			this.Merge(ds, false, System.Data.MissingSchemaAction.Add);
			this.InitVars();
		}
		
		/// <summary>
		/// Adding tables or relations leaves the cache alone. A removal of either kind triggers
		/// InitVars, which sets the field of any removed table to null.
		/// </summary>
		private void SchemaChanged(object sender, System.ComponentModel.CollectionChangeEventArgs e) {
			if ((e.Action == System.ComponentModel.CollectionChangeAction.Remove)) {
				this.InitVars();
			}
		}
	}
}
