/*
 * A typed DataSet that holds one AreaCode table and keeps the `_AreaCodeTable` field pointing at
 * whatever table named "AreaCode" is currently in the Tables collection. The default constructor
 * builds a fresh schema through InitClass(). Binary deserialization and XML reading both load into
 * a temporary DataSet first. They then pass it to InitClass(DataSet), which copies its settings,
 * merges its contents in and rebinds the field via InitVars. Clone and schema-removal events call
 * InitVars again, so the typed property never refers to a table that has gone from this DataSet.
 */
namespace VelveDex.LA.Common.Base.DataSets {
    using System.Data;
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    public class AreaCodeDataSet_Base : DataSet {
        
        /// <summary>
        /// Cached reference to the "AreaCode" table; it is refreshed by InitVars and becomes null
        /// when no table of that name is present.
        /// </summary>
        private global::VelveDex.LA.Common.DataSets.Tables.AreaCodeTable _AreaCodeTable;
        
        public delegate void AreaCodeRowChangeEventHandler(
            object sender, global::VelveDex.LA.Common.DataSets.Rows.AreaCodeRowChangeEvent e);
        
        public AreaCodeDataSet_Base() {
            this.InitClass();
            // Subscribing after InitClass means adding the initial table does not raise
            // SchemaChanged.
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler =
                new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            this.Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
        }
        
        protected AreaCodeDataSet_Base(global::System.Runtime.Serialization.SerializationInfo info, 
                global::System.Runtime.Serialization.StreamingContext context) {
            // The serialized schema is optional. When it is absent, the default schema from
            // InitClass() is built instead.
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            if ((strSchema != null)) {
                DataSet ds = new DataSet();
                System.Xml.XmlTextReader schemaReader = new System.Xml.XmlTextReader(new System.IO.StringReader(strSchema));
                // Clearing the resolver stops the schema reader from fetching any external
                // documents the schema text refers to.
                schemaReader.XmlResolver = null;
                ds.ReadXmlSchema(schemaReader);
                this.InitClass(ds);
            }
            else {
                this.InitClass();
            }
            // Row data is restored from the serialization info only after the tables exist, so
            // that it lands in the typed table.
            this.GetSerializationData(info, context);
            // ADO.NET 2.0 introduced new events to the DataSet for tracking changes to its schema. This code handles tracking schema changes.
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 =
                new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            this.Tables.CollectionChanged += schemaChangedHandler1;
            this.Relations.CollectionChanged += schemaChangedHandler1;
        }
        
        [global::System.ComponentModel.DesignerSerializationVisibilityAttribute(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        [global::System.ComponentModel.Browsable(false)]
        public global::VelveDex.LA.Common.DataSets.Tables.AreaCodeTable AreaCode {
            get => this._AreaCodeTable;
            set => this._AreaCodeTable = value;
        }
        
        public override DataSet Clone() {
            // base.Clone copies the schema into a new instance. Its `_AreaCodeTable` field is not
            // set yet, so InitVars binds it to the clone's own table.
            AreaCodeDataSet_Base cln = ((AreaCodeDataSet_Base)(base.Clone()));
            cln.InitVars();
            return cln;
        }
        
        /// <summary>
        /// Returning false keeps the Tables collection out of the XML schema serialization done by
        /// the base class.
        /// </summary>
        protected override bool ShouldSerializeTables() => false;
        
        protected override bool ShouldSerializeRelations() => false;
        
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            // Reset empties the current tables and relations so the XML contents replace, rather
            // than add to, the existing schema.
            this.Reset();
            global::System.Data.DataSet ds = new DataSet();
            ds.ReadXml(reader);
            this.InitClass(ds);
        }
        
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            // With a null encoding, XmlTextWriter writes UTF-8. Position is rewound next so that
            // XmlSchema.Read starts from the first byte.
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }
        
        internal void InitVars() {
            this._AreaCodeTable =
                ((global::VelveDex.LA.Common.DataSets.Tables.AreaCodeTable)(base.Tables["AreaCode"]));
            if ((this._AreaCodeTable != null)) this._AreaCodeTable.InitVars();
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", 
            "CA1811:AvoidUncalledPrivateCode")]
        private void InitClass() {
            this.DataSetName = "AreaCodeDataSet_Base";
            this.Prefix = "";
            this.Namespace = "VelveDex.LA.AreaCodeDataSet_Base.xsd";
            // A fixed en-US locale with case-insensitive comparison governs sorting, Select and
            // unique-constraint matching on string columns.
            this.Locale = new global::System.Globalization.CultureInfo("en-US");
            this.EnforceConstraints = true;
            this.CaseSensitive = false;
            this._AreaCodeTable = new VelveDex.LA.Common.DataSets.Tables.AreaCodeTable();
            this.Tables.Add(this._AreaCodeTable);
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", 
            "CA1811:AvoidUncalledPrivateCode")]
        private void InitClass(DataSet ds) {
            // The typed table is added before Merge so the incoming rows fill it, instead of Merge
            // creating a plain DataTable called "AreaCode".
            if ((ds.Tables["AreaCode"] != null)) {
                this.Tables.Add(new VelveDex.LA.Common.DataSets.Tables.AreaCodeTable(ds.Tables["AreaCode"]));
            }
            this.DataSetName = ds.DataSetName;
            this.Prefix = ds.Prefix;
            this.Namespace = ds.Namespace;
            this.Locale = ds.Locale;
            this.CaseSensitive = ds.CaseSensitive;
            this.EnforceConstraints = ds.EnforceConstraints;
            // preserveChanges false lets incoming values overwrite existing ones.
            // MissingSchemaAction.Add adds any other tables or columns found in ds.
            this.Merge(ds, false, MissingSchemaAction.Add);
            this.InitVars();
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", 
            "CA1811:AvoidUncalledPrivateCode")]
        private void SchemaChanged(
                object sender, 
                global::System.ComponentModel.CollectionChangeEventArgs e
                ) {
            // Only removals matter: a removed AreaCode table must not stay referenced by the
            // field, while additions leave it valid.
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }
    }
}
