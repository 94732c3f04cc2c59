/*
 * Holds a SynchronizeCalyx table and a PredefinedType table, linked by a relation from
 * PredefinedType.ID to SynchronizeCalyx.PredefinedType_ID. The parameterless constructor builds
 * the schema through InitClass(). The serialization constructor and ReadXmlSerializable build it
 * through InitClass(DataSet) instead, from a DataSet read out of XML. InitVars re-reads the cached
 * table fields by name, and each table's column fields through its own InitVars. It runs after a
 * clone, after a schema load and whenever a table or relation is removed, so those fields follow
 * whatever the Tables collection actually holds.
 */
namespace VelveDex.RF.Common.Base.DataSets {

    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    public class View_SyncCalyxDataSet_Base : global::System.Data.DataSet {
        
        /// <summary>
        /// Carries the same text as the relation name literal passed to Relations.Add in both
        /// InitClass overloads.
        /// </summary>
        public const string RelationshipName_FK_SynchronizeCalyx_PredefinedType = "FK_SynchronizeCalyx_PredefinedType";

        /// <summary>
        /// Stays null when a schema loaded through InitClass(DataSet) has no SynchronizeCalyx
        /// table.
        /// </summary>
        private VelveDex.RF.Common.DataSets.Tables.SynchronizeCalyxTable _SynchronizeCalyxTable;
        
        private VelveDex.RF.Common.DataSets.Tables.PredefinedTypeTable _PredefinedTypeTable;
        
        public View_SyncCalyxDataSet_Base() {
            this.InitClass();

            // The handler is attached only after InitClass has added the tables and the relation;
            // it acts only on removals.
            System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            this.Tables.CollectionChanged += schemaChangedHandler1;
            this.Relations.CollectionChanged += schemaChangedHandler1;
        }
        
        protected View_SyncCalyxDataSet_Base(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) {
            // A null schema string falls back to the built-in schema from InitClass().
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            if ((strSchema != null)) {
                // The schema is read into a separate DataSet holding no rows; the rows are loaded
                // afterwards by GetSerializationData.
                System.Data.DataSet ds = new System.Data.DataSet();
                ds.ReadXmlSchema(new System.Xml.XmlTextReader(new System.IO.StringReader(strSchema)));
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
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public VelveDex.RF.Common.DataSets.Tables.SynchronizeCalyxTable SynchronizeCalyx {
            get {
                return this._SynchronizeCalyxTable;
            }
            // Assigning here changes only the cached field; base.Tables and the relation are left
            // as they are.
            set {
                this._SynchronizeCalyxTable = value;
            }
        }
        
        public VelveDex.RF.Common.DataSets.Tables.PredefinedTypeTable PredefinedType {
            get {
                return this._PredefinedTypeTable;
            }
            set {
                this._PredefinedTypeTable = value;
            }
        }
        
        public override global::System.Data.DataSet Clone() {
            // InitVars makes the copy's cached fields point at the tables the copy itself holds,
            // found by name.
            View_SyncCalyxDataSet_Base cln = ((View_SyncCalyxDataSet_Base)(base.Clone()));
            cln.InitVars();
            return cln;
        }
        
        /// <summary>
        /// Returning false keeps the Tables collection out of designer serialization.
        /// </summary>
        protected override bool ShouldSerializeTables() {
            return false;
        }
        
        protected override bool ShouldSerializeRelations() {
            return false;
        }
        
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            // Reset clears the current tables and relations first; otherwise InitClass(ds) would
            // add tables whose names are already present.
            this.Reset();
            System.Data.DataSet ds = new System.Data.DataSet();
            ds.ReadXml(reader);
            this.InitClass(ds);
        }
        
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            System.IO.MemoryStream stream = new System.IO.MemoryStream();
            this.WriteXmlSchema(new System.Xml.XmlTextWriter(stream, null));
            // Rewinding to the start lets the reader see the schema just written; left at the end,
            // the reader would find nothing to read.
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new System.Xml.XmlTextReader(stream), null);
        }
        
        internal void InitVars() {
            // A name that is missing from Tables gives null here, and that table's own InitVars is
            // then skipped.
            this._SynchronizeCalyxTable = ((VelveDex.RF.Common.DataSets.Tables.SynchronizeCalyxTable)(base.Tables["SynchronizeCalyx"]));
            if ((this._SynchronizeCalyxTable != null)) {
                this._SynchronizeCalyxTable.InitVars();
            }
            this._PredefinedTypeTable = ((VelveDex.RF.Common.DataSets.Tables.PredefinedTypeTable)(base.Tables["PredefinedType"]));
            if ((this._PredefinedTypeTable != null)) {
                this._PredefinedTypeTable.InitVars();
            }
        }
        
        private void InitClass() {
            this.DataSetName = "View_SyncCalyxDataSet_Base";
            this.Prefix = "";
            this.Namespace = "VelveDex.RF.View_SyncCalyxDataSet_Base.xsd";
            // The culture is fixed to en-US and comparisons are case-insensitive, whatever the
            // machine's own settings are.
            this.Locale = new System.Globalization.CultureInfo("en-US");
            this.CaseSensitive = false;
            this.EnforceConstraints = true;
            this._SynchronizeCalyxTable = new VelveDex.RF.Common.DataSets.Tables.SynchronizeCalyxTable();
            // Both tables must be in the set before the relation is added, because its columns
            // have to belong to tables the set holds.
            base.Tables.Add(this.SynchronizeCalyx);
            this._PredefinedTypeTable = new VelveDex.RF.Common.DataSets.Tables.PredefinedTypeTable();
            base.Tables.Add(this.PredefinedType);
            global::System.Data.DataColumn[] parentColumn1 = new System.Data.DataColumn[] {
                    this._PredefinedTypeTable.ID};
            global::System.Data.DataColumn[] childColumn1 = new System.Data.DataColumn[] {
                    this._SynchronizeCalyxTable.PredefinedType_ID};
            // The final argument, true, creates a foreign key constraint. With EnforceConstraints
            // on, a SynchronizeCalyx row whose PredefinedType_ID is 7 is rejected unless a
            // PredefinedType row with ID 7 exists.
            this.Relations.Add("FK_SynchronizeCalyx_PredefinedType", parentColumn1, childColumn1, true);
        }
        
        private void InitClass(global::System.Data.DataSet ds) {
            if ((ds.Tables["SynchronizeCalyx"] != null)) {
                // This table constructor copies only the table name; its columns arrive later,
                // through Merge.
                base.Tables.Add(new VelveDex.RF.Common.DataSets.Tables.SynchronizeCalyxTable(ds.Tables["SynchronizeCalyx"]));
            }
            if ((ds.Tables["PredefinedType"] != null)) {
                base.Tables.Add(new VelveDex.RF.Common.DataSets.Tables.PredefinedTypeTable(ds.Tables["PredefinedType"]));
            }
            this.InitVars();
            if ((this._PredefinedTypeTable != null) && (this._SynchronizeCalyxTable != null)) {
                global::System.Data.DataColumn[] parentColumn1 = new System.Data.DataColumn[] {
                        this._PredefinedTypeTable.ID};
                global::System.Data.DataColumn[] childColumn1 = new System.Data.DataColumn[] {
                        this._SynchronizeCalyxTable.PredefinedType_ID};
                this.Relations.Add("FK_SynchronizeCalyx_PredefinedType", parentColumn1, childColumn1, true);
            }
            // The dataset settings are copied from the schema that was read, replacing the
            // defaults InitClass() would set.
            this.DataSetName = ds.DataSetName;
            this.Prefix = ds.Prefix;
            this.Namespace = ds.Namespace;
            this.Locale = ds.Locale;
            this.CaseSensitive = ds.CaseSensitive;
            this.EnforceConstraints = ds.EnforceConstraints;
            // Passing preserveChanges as false and MissingSchemaAction.Add adds any columns,
            // tables and rows that ds holds and this set lacks.
            this.Merge(ds, false, System.Data.MissingSchemaAction.Add);
            // A second pass is needed because the first one ran before Merge added the columns, so
            // the column fields were still unset.
            this.InitVars();
        }
        
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            // Only removals refresh the fields; Add and Refresh actions leave them unchanged.
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }

        public delegate void PredefinedTypeRowChangeEventHandler(object sender, VelveDex.RF.Common.DataSets.Rows.PredefinedTypeRowChangeEvent e);

        public delegate void SynchronizeCalyxRowChangeEventHandler(object sender, VelveDex.RF.Common.DataSets.Rows.SynchronizeCalyxRowChangeEvent e);
    }
}
