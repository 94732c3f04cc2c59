/*
 * Defines a typed ADO.NET DataSet holding thirteen tables about contacts, quick applications and
 * loan worksheets, with twelve foreign-key relations between them. Each table sits both in the
 * base Tables collection and in a typed private field. The InitClass overloads create and add the
 * tables and relations. InitVars re-reads the fields from Tables by name whenever that collection
 * may have changed: after cloning, after building from another set, and on any removal. Both
 * constructors run an InitClass overload before attaching the SchemaChanged handler. Nested
 * delegates at the end give each table's row events a typed handler signature.
 */
namespace VelveDex.LA.Common.Base.DataSets {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    public class View_LoanWkshtsDataSet_Base : global::System.Data.DataSet {
        
        /// <summary>
        /// Names of the relations built in both InitClass overloads. Those methods pass their own
        /// string literals, not these constants, so a renamed constant matches no relation unless
        /// the literals change with it. Use these names with Relations[name] or GetChildRows.
        /// </summary>
        public const string RelationshipName_FK_Asset_QuickApp = "FK_Asset_QuickApp";
        public const string RelationshipName_FK_BenefitList_QuickApp = "FK_BenefitList_QuickApp";
        public const string RelationshipName_FK_Liability_Contact = "FK_Liability_Contact";
        public const string RelationshipName_FK_QuickApp_Contact = "FK_QuickApp_Contact";
        public const string RelationshipName_FK_LoanWksht_Contact = "FK_LoanWksht_Contact";
        public const string RelationshipName_FK_LwGfe_Contact = "FK_LwGfe_Contact";
        public const string RelationshipName_FK_LwGfeR_Contact = "FK_LwGfeR_Contact";
        public const string RelationshipName_FK_PreApproval_Contact = "FK_PreApproval_Contact";
        public const string RelationshipName_FK_LwOption_Contact = "FK_LwOption_Contact";
        public const string RelationshipName_FK_Employer_QuickApp = "FK_Employer_QuickApp";
        public const string RelationshipName_FK_LwGfe_GfeType = "FK_LwGfe_GfeType";
        public const string RelationshipName_FK_LwGfeR_GfeType = "FK_LwGfeR_GfeType";
	    #region Private Variables
		

        /// <summary>
        /// Typed references to the tables held in base.Tables. InitClass sets them and InitVars
        /// re-reads them by table name. A field is null whenever its table is missing from the set,
        /// for example after a removal or when the set was built from a partial schema.
        /// </summary>
        private global::VelveDex.LA.Common.DataSets.Tables.AssetTable _AssetTable;

        private global::VelveDex.LA.Common.DataSets.Tables.BenefitListTable _BenefitListTable;

        private global::VelveDex.LA.Common.DataSets.Tables.ContactTable _ContactTable;

        private global::VelveDex.LA.Common.DataSets.Tables.DocumentListTable _DocumentListTable;

        private global::VelveDex.LA.Common.DataSets.Tables.EmployerTable _EmployerTable;

        private global::VelveDex.LA.Common.DataSets.Tables.LiabilityTable _LiabilityTable;

        private global::VelveDex.LA.Common.DataSets.Tables.LoanWkshtTable _LoanWkshtTable;

        private global::VelveDex.LA.Common.DataSets.Tables.LwGfeTable _LwGfeTable;

        private global::VelveDex.LA.Common.DataSets.Tables.LwGfeRTable _LwGfeRTable;

        private global::VelveDex.LA.Common.DataSets.Tables.LwOptionTable _LwOptionTable;

        private global::VelveDex.LA.Common.DataSets.Tables.PreApprovalTable _PreApprovalTable;

        private global::VelveDex.LA.Common.DataSets.Tables.QuickAppTable _QuickAppTable;

        private global::VelveDex.LA.Common.DataSets.Tables.GfeTypeTable _GfeTypeTable;
		#endregion
    	
    		#region Constructor
		
        /// <summary>
        /// Builds the full default schema, then listens for schema changes. The handler is attached
        /// after InitClass, so the additions made there never reach SchemaChanged. From then on,
        /// removing any table or relation refreshes the typed fields.
        /// </summary>
        public View_LoanWkshtsDataSet_Base() {
            this.InitClass();
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            // The same handler serves both Tables and Relations, so a removal in either collection
            // triggers InitVars.
            this.Tables.CollectionChanged += schemaChangedHandler1;
            this.Relations.CollectionChanged += schemaChangedHandler1;
        }
        
        /// <summary>
        /// Deserialization path: the schema travels as an XML string under the XmlSchema key of
        /// info. When that value is present, tables and relations are built from it through
        /// InitClass(ds); when it is null, the default schema from InitClass() is used.
        /// </summary>
        protected View_LoanWkshtsDataSet_Base(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) {
            // GetValue throws a SerializationException if no XmlSchema entry exists at all; the
            // null check below only covers an entry whose value is null.
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            if ((strSchema != null)) {
                // The schema text is first loaded into a throwaway untyped set, because
                // InitClass(ds) copies table shapes and set-level settings from a DataSet rather
                // than from XML text.
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                this.InitClass(ds);
            }
            else {
                // Without a schema string the default thirteen tables and twelve relations are
                // created, and GetSerializationData then fills them.
                this.InitClass();
            }
            // Rows are loaded only at this point, once the tables and the relation constraints
            // they must satisfy already exist.
            this.GetSerializationData(info, context);
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            this.Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
        }
        #endregion
    	
    		#region Properties
        /// <summary>
        /// Typed accessors over the private fields. Each getter returns the field as last set by
        /// InitClass, InitVars or a setter. A setter only replaces the field; it neither adds the
        /// table to base.Tables nor removes one, so an assigned value is overwritten on the next
        /// InitVars run. Only this first property carries the Browsable and
        /// DesignerSerializationVisibility attributes.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public global::VelveDex.LA.Common.DataSets.Tables.AssetTable Asset {
            get {
                return this._AssetTable;
            }
            set {
                this._AssetTable = value;
            }
        }
        
        public global::VelveDex.LA.Common.DataSets.Tables.BenefitListTable BenefitList {
            get {
                return this._BenefitListTable;
            }
            set {
                this._BenefitListTable = value;
            }
        }
        
        /// <summary>
        /// Contact.ID is the parent key of seven relations, to Liability, QuickApp, LoanWksht,
        /// LwGfe, LwGfeR, PreApproval and LwOption, each created with constraints.
        /// </summary>
        public global::VelveDex.LA.Common.DataSets.Tables.ContactTable Contact {
            get {
                return this._ContactTable;
            }
            set {
                this._ContactTable = value;
            }
        }
        
        /// <summary>
        /// DocumentList takes part in no relation, so its rows are tied by no constraint to any
        /// other table in this set.
        /// </summary>
        public global::VelveDex.LA.Common.DataSets.Tables.DocumentListTable DocumentList {
            get {
                return this._DocumentListTable;
            }
            set {
                this._DocumentListTable = value;
            }
        }
        
        public global::VelveDex.LA.Common.DataSets.Tables.EmployerTable Employer {
            get {
                return this._EmployerTable;
            }
            set {
                this._EmployerTable = value;
            }
        }
        
        /// <summary>
        /// Liability links to Contact directly, whereas Asset, BenefitList and Employer link
        /// through QuickApp.
        /// </summary>
        public global::VelveDex.LA.Common.DataSets.Tables.LiabilityTable Liability {
            get {
                return this._LiabilityTable;
            }
            set {
                this._LiabilityTable = value;
            }
        }
        
        /// <summary>
        /// LoanWksht is a child of Contact through Contact_ID and is the parent of no table here.
        /// </summary>
        public global::VelveDex.LA.Common.DataSets.Tables.LoanWkshtTable LoanWksht {
            get {
                return this._LoanWkshtTable;
            }
            set {
                this._LoanWkshtTable = value;
            }
        }
        
        /// <summary>
        /// LwGfe has two parents: Contact through Contact_ID and GfeType through GfeType_ID. LwGfeR
        /// has the same pair.
        /// </summary>
        public global::VelveDex.LA.Common.DataSets.Tables.LwGfeTable LwGfe {
            get {
                return this._LwGfeTable;
            }
            set {
                this._LwGfeTable = value;
            }
        }
        
        public global::VelveDex.LA.Common.DataSets.Tables.LwGfeRTable LwGfeR {
            get {
                return this._LwGfeRTable;
            }
            set {
                this._LwGfeRTable = value;
            }
        }
        
        public global::VelveDex.LA.Common.DataSets.Tables.LwOptionTable LwOption {
            get {
                return this._LwOptionTable;
            }
            set {
                this._LwOptionTable = value;
            }
        }
        
        public global::VelveDex.LA.Common.DataSets.Tables.PreApprovalTable PreApproval {
            get {
                return this._PreApprovalTable;
            }
            set {
                this._PreApprovalTable = value;
            }
        }
        
        /// <summary>
        /// QuickApp is a child of Contact and also, through its ID column, the parent of Asset,
        /// BenefitList and Employer.
        /// </summary>
        public global::VelveDex.LA.Common.DataSets.Tables.QuickAppTable QuickApp {
            get {
                return this._QuickAppTable;
            }
            set {
                this._QuickAppTable = value;
            }
        }
        
        /// <summary>
        /// GfeType.ID is the parent key for the LwGfe and LwGfeR relations.
        /// </summary>
        public global::VelveDex.LA.Common.DataSets.Tables.GfeTypeTable GfeType {
            get {
                return this._GfeTypeTable;
            }
            set {
                this._GfeTypeTable = value;
            }
        }
		#endregion
    	
    		#region Public Methods
        /// <summary>
        /// base.Clone returns a copy of the schema with no rows. The typed fields of that copy are
        /// not tied to its current tables, so InitVars re-binds them by name and the clone's
        /// accessors return the clone's own tables.
        /// </summary>
        public override global::System.Data.DataSet Clone() {
            View_LoanWkshtsDataSet_Base cln = ((View_LoanWkshtsDataSet_Base)(base.Clone()));
            cln.InitVars();
            return cln;
        }

        /// <summary>
        /// Both overrides return false, so design-time serialization does not emit the Tables and
        /// Relations collections. Every constructor path rebuilds them through InitClass.
        /// </summary>
        protected override bool ShouldSerializeTables() {
            return false;
        }
        
        protected override bool ShouldSerializeRelations() {
            return false;
        }
        
        /// <summary>
        /// Reset empties the tables and relations first; its removals fire SchemaChanged, which
        /// nulls the fields. The XML, which can carry an inline schema and data, is then read into
        /// an untyped set. InitClass(ds) rebuilds typed tables only for the names it contains and
        /// merges in its rows.
        /// </summary>
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            this.Reset();
            global::System.Data.DataSet ds = new global::System.Data.DataSet();
            ds.ReadXml(reader);
            this.InitClass(ds);
        }
        
        /// <summary>
        /// Produces this set's XSD as an XmlSchema object by writing it to memory and reading it
        /// back.
        /// </summary>
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            // With a null encoding, XmlTextWriter writes UTF-8 and omits the encoding attribute.
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            // Rewinds to the start; without this the reader would begin at the end of what was
            // just written and find no schema.
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }
        #endregion
    	
    		#region Helper Methods
        /// <summary>
        /// Re-binds every typed field to the table of the same name in base.Tables. It runs after
        /// Clone, inside InitClass(ds), and on any collection removal. A missing name yields null
        /// and skips that table's own InitVars. A table present under the name but not of the typed
        /// class makes the cast throw InvalidCastException.
        /// </summary>
        internal void InitVars() {
            this._AssetTable = ((global::VelveDex.LA.Common.DataSets.Tables.AssetTable)(base.Tables["Asset"]));
            // The table's own InitVars runs only when the table exists, so a missing table does
            // not throw NullReferenceException here. The same guard repeats for each table below.
            if ((this._AssetTable != null)) {
                this._AssetTable.InitVars();
            }
            this._BenefitListTable = ((global::VelveDex.LA.Common.DataSets.Tables.BenefitListTable)(base.Tables["BenefitList"]));
            if ((this._BenefitListTable != null)) {
                this._BenefitListTable.InitVars();
            }
            this._ContactTable = ((global::VelveDex.LA.Common.DataSets.Tables.ContactTable)(base.Tables["Contact"]));
            if ((this._ContactTable != null)) {
                this._ContactTable.InitVars();
            }
            this._DocumentListTable = ((global::VelveDex.LA.Common.DataSets.Tables.DocumentListTable)(base.Tables["DocumentList"]));
            if ((this._DocumentListTable != null)) {
                this._DocumentListTable.InitVars();
            }
            this._EmployerTable = ((global::VelveDex.LA.Common.DataSets.Tables.EmployerTable)(base.Tables["Employer"]));
            if ((this._EmployerTable != null)) {
                this._EmployerTable.InitVars();
            }
            this._LiabilityTable = ((global::VelveDex.LA.Common.DataSets.Tables.LiabilityTable)(base.Tables["Liability"]));
            if ((this._LiabilityTable != null)) {
                this._LiabilityTable.InitVars();
            }
            this._LoanWkshtTable = ((global::VelveDex.LA.Common.DataSets.Tables.LoanWkshtTable)(base.Tables["LoanWksht"]));
            if ((this._LoanWkshtTable != null)) {
                this._LoanWkshtTable.InitVars();
            }
            this._LwGfeTable = ((global::VelveDex.LA.Common.DataSets.Tables.LwGfeTable)(base.Tables["LwGfe"]));
            if ((this._LwGfeTable != null)) {
                this._LwGfeTable.InitVars();
            }
            this._LwGfeRTable = ((global::VelveDex.LA.Common.DataSets.Tables.LwGfeRTable)(base.Tables["LwGfeR"]));
            if ((this._LwGfeRTable != null)) {
                this._LwGfeRTable.InitVars();
            }
            this._LwOptionTable = ((global::VelveDex.LA.Common.DataSets.Tables.LwOptionTable)(base.Tables["LwOption"]));
            if ((this._LwOptionTable != null)) {
                this._LwOptionTable.InitVars();
            }
            this._PreApprovalTable = ((global::VelveDex.LA.Common.DataSets.Tables.PreApprovalTable)(base.Tables["PreApproval"]));
            if ((this._PreApprovalTable != null)) {
                this._PreApprovalTable.InitVars();
            }
            this._QuickAppTable = ((global::VelveDex.LA.Common.DataSets.Tables.QuickAppTable)(base.Tables["QuickApp"]));
            if ((this._QuickAppTable != null)) {
                this._QuickAppTable.InitVars();
            }
            this._GfeTypeTable = ((global::VelveDex.LA.Common.DataSets.Tables.GfeTypeTable)(base.Tables["GfeType"]));
            if ((this._GfeTypeTable != null)) {
                this._GfeTypeTable.InitVars();
            }
        }
        
        /// <summary>
        /// Builds the default schema. Set-level settings come first, then all thirteen tables are
        /// created and added, and only then the twelve relations, because Relations.Add requires
        /// both tables of a relation to belong to this set.
        /// </summary>
        private void InitClass() {
            this.DataSetName = "View_LoanWkshtsDataSet_Base";
            this.Prefix = "";
            this.Namespace = "VelveDex.LA.View_LoanWkshtsDataSet_Base.xsd";
            // Locale and CaseSensitive govern string comparison in sorting, filtering and unique
            // checks. With CaseSensitive false, for example, the key values "ab" and "AB" count as
            // duplicates in a unique column.
            this.Locale = new global::System.Globalization.CultureInfo("en-US");
            this.CaseSensitive = false;
            // With EnforceConstraints true, the unique and foreign-key constraints created with
            // the relations below are checked as rows are added or changed.
            this.EnforceConstraints = true;
            this._AssetTable = new global::VelveDex.LA.Common.DataSets.Tables.AssetTable();
            base.Tables.Add(this._AssetTable);
            this._BenefitListTable = new global::VelveDex.LA.Common.DataSets.Tables.BenefitListTable();
            base.Tables.Add(this._BenefitListTable);
            this._ContactTable = new global::VelveDex.LA.Common.DataSets.Tables.ContactTable();
            base.Tables.Add(this._ContactTable);
            this._DocumentListTable = new global::VelveDex.LA.Common.DataSets.Tables.DocumentListTable();
            base.Tables.Add(this._DocumentListTable);
            this._EmployerTable = new global::VelveDex.LA.Common.DataSets.Tables.EmployerTable();
            base.Tables.Add(this._EmployerTable);
            this._LiabilityTable = new global::VelveDex.LA.Common.DataSets.Tables.LiabilityTable();
            base.Tables.Add(this._LiabilityTable);
            this._LoanWkshtTable = new global::VelveDex.LA.Common.DataSets.Tables.LoanWkshtTable();
            base.Tables.Add(this._LoanWkshtTable);
            this._LwGfeTable = new global::VelveDex.LA.Common.DataSets.Tables.LwGfeTable();
            base.Tables.Add(this._LwGfeTable);
            this._LwGfeRTable = new global::VelveDex.LA.Common.DataSets.Tables.LwGfeRTable();
            base.Tables.Add(this._LwGfeRTable);
            this._LwOptionTable = new global::VelveDex.LA.Common.DataSets.Tables.LwOptionTable();
            base.Tables.Add(this._LwOptionTable);
            this._PreApprovalTable = new global::VelveDex.LA.Common.DataSets.Tables.PreApprovalTable();
            base.Tables.Add(this._PreApprovalTable);
            this._QuickAppTable = new global::VelveDex.LA.Common.DataSets.Tables.QuickAppTable();
            base.Tables.Add(this._QuickAppTable);
            this._GfeTypeTable = new global::VelveDex.LA.Common.DataSets.Tables.GfeTypeTable();
            base.Tables.Add(this._GfeTypeTable);
            // Each relation is built with createConstraints true. That adds a UniqueConstraint on
            // the parent ID column and a ForeignKeyConstraint on the child column. QuickApp.ID
            // therefore cannot hold the same value twice.
            this.Relations.Add(new global::System.Data.DataRelation("FK_Asset_QuickApp", new global::System.Data.DataColumn[] {
                        this._QuickAppTable.ID}, new global::System.Data.DataColumn[] {
                        this._AssetTable.QuickApp_ID}, true));
            this.Relations.Add(new global::System.Data.DataRelation("FK_BenefitList_QuickApp", new global::System.Data.DataColumn[] {
                        this._QuickAppTable.ID}, new global::System.Data.DataColumn[] {
                        this._BenefitListTable.QuickApp_ID}, true));
            this.Relations.Add(new global::System.Data.DataRelation("FK_Liability_Contact", new global::System.Data.DataColumn[] {
                        this._ContactTable.ID}, new global::System.Data.DataColumn[] {
                        this._LiabilityTable.Contact_ID}, true));
            this.Relations.Add(new global::System.Data.DataRelation("FK_QuickApp_Contact", new global::System.Data.DataColumn[] {
                        this._ContactTable.ID}, new global::System.Data.DataColumn[] {
                        this._QuickAppTable.Contact_ID}, true));
            // Example: a LoanWksht row with Contact_ID 7 can only be added when a Contact row with
            // ID 7 exists, or when the value is null. Under the default cascade delete rule,
            // deleting that Contact row also deletes its LoanWksht rows.
            this.Relations.Add(new global::System.Data.DataRelation("FK_LoanWksht_Contact", new global::System.Data.DataColumn[] {
                        this._ContactTable.ID}, new global::System.Data.DataColumn[] {
                        this._LoanWkshtTable.Contact_ID}, true));
            this.Relations.Add(new global::System.Data.DataRelation("FK_LwGfe_Contact", new global::System.Data.DataColumn[] {
                        this._ContactTable.ID}, new global::System.Data.DataColumn[] {
                        this._LwGfeTable.Contact_ID}, true));
            this.Relations.Add(new global::System.Data.DataRelation("FK_LwGfeR_Contact", new global::System.Data.DataColumn[] {
                        this._ContactTable.ID}, new global::System.Data.DataColumn[] {
                        this._LwGfeRTable.Contact_ID}, true));
            this.Relations.Add(new global::System.Data.DataRelation("FK_PreApproval_Contact", new global::System.Data.DataColumn[] {
                        this._ContactTable.ID}, new global::System.Data.DataColumn[] {
                        this._PreApprovalTable.Contact_ID}, true));
            this.Relations.Add(new global::System.Data.DataRelation("FK_LwOption_Contact", new global::System.Data.DataColumn[] {
                        this._ContactTable.ID}, new global::System.Data.DataColumn[] {
                        this._LwOptionTable.Contact_ID}, true));
            // Employer hangs off QuickApp, not Contact, so reaching an Employer from a Contact
            // takes two hops: FK_QuickApp_Contact, then FK_Employer_QuickApp.
            this.Relations.Add(new global::System.Data.DataRelation("FK_Employer_QuickApp", new global::System.Data.DataColumn[] {
                        this._QuickAppTable.ID}, new global::System.Data.DataColumn[] {
                        this._EmployerTable.QuickApp_ID}, true));
            // After the two GfeType relations, every LwGfe and LwGfeR row must match both a
            // Contact ID and a GfeType ID, or hold null in that column.
            this.Relations.Add(new global::System.Data.DataRelation("FK_LwGfe_GfeType", new global::System.Data.DataColumn[] {
                        this._GfeTypeTable.ID}, new global::System.Data.DataColumn[] {
                        this._LwGfeTable.GfeType_ID}, true));
            this.Relations.Add(new global::System.Data.DataRelation("FK_LwGfeR_GfeType", new global::System.Data.DataColumn[] {
                        this._GfeTypeTable.ID}, new global::System.Data.DataColumn[] {
                        this._LwGfeRTable.GfeType_ID}, true));
        }
        
        /// <summary>
        /// Rebuilds this set from an untyped copy. Typed tables are added only for names present in
        /// ds. Absent ones stay null after InitVars, and the relation setup that follows adds a
        /// relation only when both of its tables are present.
        /// </summary>
        private void InitClass(global::System.Data.DataSet ds) {
            // Each present table is wrapped by constructing the typed class from the untyped table
            // of the same name, then adding the result to base.Tables.
            if ((ds.Tables["Asset"] != null)) {
                base.Tables.Add(new global::VelveDex.LA.Common.DataSets.Tables.AssetTable(ds.Tables["Asset"]));
            }
            if ((ds.Tables["BenefitList"] != null)) {
                base.Tables.Add(new global::VelveDex.LA.Common.DataSets.Tables.BenefitListTable(ds.Tables["BenefitList"]));
            }
            if ((ds.Tables["Contact"] != null)) {
                base.Tables.Add(new global::VelveDex.LA.Common.DataSets.Tables.ContactTable(ds.Tables["Contact"]));
            }
            if ((ds.Tables["DocumentList"] != null)) {
                base.Tables.Add(new global::VelveDex.LA.Common.DataSets.Tables.DocumentListTable(ds.Tables["DocumentList"]));
            }
            if ((ds.Tables["Employer"] != null)) {
                base.Tables.Add(new global::VelveDex.LA.Common.DataSets.Tables.EmployerTable(ds.Tables["Employer"]));
            }
            if ((ds.Tables["Liability"] != null)) {
                base.Tables.Add(new global::VelveDex.LA.Common.DataSets.Tables.LiabilityTable(ds.Tables["Liability"]));
            }
            if ((ds.Tables["LoanWksht"] != null)) {
                base.Tables.Add(new global::VelveDex.LA.Common.DataSets.Tables.LoanWkshtTable(ds.Tables["LoanWksht"]));
            }
            if ((ds.Tables["LwGfe"] != null)) {
                base.Tables.Add(new global::VelveDex.LA.Common.DataSets.Tables.LwGfeTable(ds.Tables["LwGfe"]));
            }
            if ((ds.Tables["LwGfeR"] != null)) {
                base.Tables.Add(new global::VelveDex.LA.Common.DataSets.Tables.LwGfeRTable(ds.Tables["LwGfeR"]));
            }
            if ((ds.Tables["LwOption"] != null)) {
                base.Tables.Add(new global::VelveDex.LA.Common.DataSets.Tables.LwOptionTable(ds.Tables["LwOption"]));
            }
            if ((ds.Tables["PreApproval"] != null)) {
                base.Tables.Add(new global::VelveDex.LA.Common.DataSets.Tables.PreApprovalTable(ds.Tables["PreApproval"]));
            }
            if ((ds.Tables["QuickApp"] != null)) {
                base.Tables.Add(new global::VelveDex.LA.Common.DataSets.Tables.QuickAppTable(ds.Tables["QuickApp"]));
            }
            if ((ds.Tables["GfeType"] != null)) {
                base.Tables.Add(new global::VelveDex.LA.Common.DataSets.Tables.GfeTypeTable(ds.Tables["GfeType"]));
            }
            // This first InitVars binds the fields that the null checks below read. Without it
            // every check would see null and no relation would be added.
            this.InitVars();
            // Example: a schema holding only Contact and LoanWksht yields one relation,
            // FK_LoanWksht_Contact. Each of the other eleven checks fails because one of its two
            // tables is null.
            if (((this._QuickAppTable != null) && (this._AssetTable != null)))
                this.Relations.Add(new global::System.Data.DataRelation("FK_Asset_QuickApp", new global::System.Data.DataColumn[] {
                        this._QuickAppTable.ID}, new global::System.Data.DataColumn[] {
                        this._AssetTable.QuickApp_ID}, true));
            if (((this._QuickAppTable != null) && (this._BenefitListTable != null)))
                this.Relations.Add(new global::System.Data.DataRelation("FK_BenefitList_QuickApp", new global::System.Data.DataColumn[] {
                        this._QuickAppTable.ID}, new global::System.Data.DataColumn[] {
                        this._BenefitListTable.QuickApp_ID}, true));
            if (((this._ContactTable != null) && (this._LiabilityTable != null)))
                this.Relations.Add(new global::System.Data.DataRelation("FK_Liability_Contact", new global::System.Data.DataColumn[] {
                        this._ContactTable.ID}, new global::System.Data.DataColumn[] {
                        this._LiabilityTable.Contact_ID}, true));
            if (((this._ContactTable != null) && (this._QuickAppTable != null)))
                this.Relations.Add(new global::System.Data.DataRelation("FK_QuickApp_Contact", new global::System.Data.DataColumn[] {
                        this._ContactTable.ID}, new global::System.Data.DataColumn[] {
                        this._QuickAppTable.Contact_ID}, true));
            if (((this._ContactTable != null) && (this._LoanWkshtTable != null)))
                this.Relations.Add(new global::System.Data.DataRelation("FK_LoanWksht_Contact", new global::System.Data.DataColumn[] {
                        this._ContactTable.ID}, new global::System.Data.DataColumn[] {
                        this._LoanWkshtTable.Contact_ID}, true));
            if (((this._ContactTable != null) && (this._LwGfeTable != null)))
                this.Relations.Add(new global::System.Data.DataRelation("FK_LwGfe_Contact", new global::System.Data.DataColumn[] {
                        this._ContactTable.ID}, new global::System.Data.DataColumn[] {
                        this._LwGfeTable.Contact_ID}, true));
            if (((this._ContactTable != null) && (this._LwGfeRTable != null)))
                this.Relations.Add(new global::System.Data.DataRelation("FK_LwGfeR_Contact", new global::System.Data.DataColumn[] {
                        this._ContactTable.ID}, new global::System.Data.DataColumn[] {
                        this._LwGfeRTable.Contact_ID}, true));
            if (((this._ContactTable != null) && (this._PreApprovalTable != null)))
                this.Relations.Add(new global::System.Data.DataRelation("FK_PreApproval_Contact", new global::System.Data.DataColumn[] {
                        this._ContactTable.ID}, new global::System.Data.DataColumn[] {
                        this._PreApprovalTable.Contact_ID}, true));
            if (((this._ContactTable != null) && (this._LwOptionTable != null)))
                this.Relations.Add(new global::System.Data.DataRelation("FK_LwOption_Contact", new global::System.Data.DataColumn[] {
                        this._ContactTable.ID}, new global::System.Data.DataColumn[] {
                        this._LwOptionTable.Contact_ID}, true));
            if (((this._QuickAppTable != null) && (this._EmployerTable != null)))
                this.Relations.Add(new global::System.Data.DataRelation("FK_Employer_QuickApp", new global::System.Data.DataColumn[] {
                        this._QuickAppTable.ID}, new global::System.Data.DataColumn[] {
                        this._EmployerTable.QuickApp_ID}, true));
            if (((this._GfeTypeTable != null) && (this._LwGfeTable != null)))
                this.Relations.Add(new global::System.Data.DataRelation("FK_LwGfe_GfeType", new global::System.Data.DataColumn[] {
                        this._GfeTypeTable.ID}, new global::System.Data.DataColumn[] {
                        this._LwGfeTable.GfeType_ID}, true));
            if (((this._GfeTypeTable != null) && (this._LwGfeRTable != null)))
                this.Relations.Add(new global::System.Data.DataRelation("FK_LwGfeR_GfeType", new global::System.Data.DataColumn[] {
                        this._GfeTypeTable.ID}, new global::System.Data.DataColumn[] {
                        this._LwGfeRTable.GfeType_ID}, true));
            // Set-level settings are copied from ds after the relations are built. The result
            // therefore keeps the source's name, namespace, locale and case rules, not the values
            // InitClass() would set.
            this.DataSetName = ds.DataSetName;
            this.Prefix = ds.Prefix;
            this.Namespace = ds.Namespace;
            this.Locale = ds.Locale;
            this.CaseSensitive = ds.CaseSensitive;
            // Copied before Merge, so the constraint mode in force after the merge is the one ds
            // had.
            this.EnforceConstraints = ds.EnforceConstraints;
            // Merge with preserveChanges false takes the values and row states from ds as they
            // are. MissingSchemaAction.Add adds any table or column of ds that this set lacks, so
            // content outside the thirteen typed tables is kept as plain DataTables.
            this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
            // Fields are re-bound once more after Merge has changed the Tables collection, so they
            // match what is now present.
            this.InitVars();
        }
        
        /// <summary>
        /// Handles CollectionChanged from both Tables and Relations. Only Remove re-runs InitVars,
        /// so a field whose table was removed drops to null instead of pointing at a detached
        /// table. Add and Refresh are ignored, so a table added later under a typed name stays
        /// unbound until the next InitVars.
        /// </summary>
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }
        #endregion

      	#region Delegates
    		
    /// <summary>
    /// Handler signatures for each table's typed row events; the argument types come from the Rows
    /// namespace. The delegates are nested in this class, so outside code names them as
    /// View_LoanWkshtsDataSet_Base.AssetRowChangeEventHandler and so on.
    /// </summary>
    public delegate void AssetRowChangeEventHandler(object sender, global::VelveDex.LA.Common.DataSets.Rows.AssetRowChangeEvent e);
    		
    public delegate void BenefitListRowChangeEventHandler(object sender, global::VelveDex.LA.Common.DataSets.Rows.BenefitListRowChangeEvent e);
    		
    public delegate void ContactRowChangeEventHandler(object sender, global::VelveDex.LA.Common.DataSets.Rows.ContactRowChangeEvent e);
    		
    public delegate void DocumentListRowChangeEventHandler(object sender, global::VelveDex.LA.Common.DataSets.Rows.DocumentListRowChangeEvent e);
    		
    public delegate void EmployerRowChangeEventHandler(object sender, global::VelveDex.LA.Common.DataSets.Rows.EmployerRowChangeEvent e);
    		
    public delegate void LiabilityRowChangeEventHandler(object sender, global::VelveDex.LA.Common.DataSets.Rows.LiabilityRowChangeEvent e);
    		
    /// <summary>
    /// There is one delegate per table, thirteen in all, in the same order as the table fields.
    /// DocumentList gets one too, even though it has no relation.
    /// </summary>
    public delegate void LoanWkshtRowChangeEventHandler(object sender, global::VelveDex.LA.Common.DataSets.Rows.LoanWkshtRowChangeEvent e);
    		
    public delegate void LwGfeRowChangeEventHandler(object sender, global::VelveDex.LA.Common.DataSets.Rows.LwGfeRowChangeEvent e);
    		
    public delegate void LwGfeRRowChangeEventHandler(object sender, global::VelveDex.LA.Common.DataSets.Rows.LwGfeRRowChangeEvent e);
    		
    public delegate void LwOptionRowChangeEventHandler(object sender, global::VelveDex.LA.Common.DataSets.Rows.LwOptionRowChangeEvent e);
    		
    public delegate void PreApprovalRowChangeEventHandler(object sender, global::VelveDex.LA.Common.DataSets.Rows.PreApprovalRowChangeEvent e);
    		
    public delegate void QuickAppRowChangeEventHandler(object sender, global::VelveDex.LA.Common.DataSets.Rows.QuickAppRowChangeEvent e);
    		
    /// <summary>
    /// A table added to this set needs a delegate here and also a field, a property, a block in
    /// InitVars and entries in both InitClass overloads.
    /// </summary>
    public delegate void GfeTypeRowChangeEventHandler(object sender, global::VelveDex.LA.Common.DataSets.Rows.GfeTypeRowChangeEvent e);
        #endregion
    }
}
