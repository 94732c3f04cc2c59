/*
 * Holds a fixed set of typed lookup tables in one DataSet and keeps a private field pointing at
 * each table, so callers reach a table through a property instead of looking it up by name. The
 * parameterless constructor builds every table empty through InitClass(). The serialization
 * constructor and ReadXmlSerializable first read a plain DataSet and pass it to
 * InitClass(DataSet), which wraps only the tables it finds by name and merges in the rest.
 * InitVars is the one step that re-points the fields at whatever Tables holds under the expected
 * names; it runs after cloning, at the end of InitClass(DataSet), and whenever a table or relation
 * is removed. Setting a property changes only the field, never the Tables collection.
 */
namespace VelveDex.LA.Common.Base.DataSets {
    using System;
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    public class View_LookUpsDataSet_Base : global::System.Data.DataSet {
        
        /// <summary>
        /// Cached reference to the table named BenefitType in Tables; InitVars resets this field
        /// and each table field below by name, so any of them is null while its table is absent.
        /// </summary>
        private VelveDex.LA.Common.DataSets.Tables.BenefitTypeTable _BenefitTypeTable;
        
        private VelveDex.LA.Common.DataSets.Tables.ContactTypeTable _ContactTypeTable;
        
        private VelveDex.LA.Common.DataSets.Tables.CreditRatingTable _CreditRatingTable;
        
        private VelveDex.LA.Common.DataSets.Tables.DocumentTypeTable _DocumentTypeTable;
        
        private VelveDex.LA.Common.DataSets.Tables.EmpStatusTable _EmpStatusTable;
        
        private VelveDex.LA.Common.DataSets.Tables.LenderNameTable _LenderNameTable;
        
        private VelveDex.LA.Common.DataSets.Tables.LiabilityBorCobJointTable _LiabilityBorCobJointTable;
        
        private VelveDex.LA.Common.DataSets.Tables.LiabilityLoanTypeTable _LiabilityLoanTypeTable;
        
        private VelveDex.LA.Common.DataSets.Tables.LiabilityTypeTable _LiabilityTypeTable;
        
        private VelveDex.LA.Common.DataSets.Tables.LoanPurposeTable _LoanPurposeTable;
        
        private VelveDex.LA.Common.DataSets.Tables.LoanTypeTable _LoanTypeTable;
        
        private VelveDex.LA.Common.DataSets.Tables.OccupancyTypeTable _OccupancyTypeTable;
        
        private VelveDex.LA.Common.DataSets.Tables.PropTypeTable _PropTypeTable;
        
        private VelveDex.LA.Common.DataSets.Tables.RefiPurposeTable _RefiPurposeTable;
        
        private VelveDex.LA.Common.DataSets.Tables.SourceTable _SourceTable;
        
        private VelveDex.LA.Common.DataSets.Tables.StateTable _StateTable;

        /// <summary>
        /// Last table built in InitClass() and last looked up in InitVars; adding another lookup
        /// table means updating the field, the property, both InitClass methods and InitVars
        /// together, or the property and the collection drift apart.
        /// </summary>
        private VelveDex.LA.Common.DataSets.Tables.PaymentMethodTable _PaymentMethodTable;
        
        /// <summary>
        /// Builds the default schema, then hooks SchemaChanged to both collections; one handler
        /// instance serves Tables and Relations because it checks only the action, not the sender.
        /// </summary>
        public View_LookUpsDataSet_Base() {
            this.InitClass();
            System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            this.Tables.CollectionChanged += schemaChangedHandler1;
            this.Relations.CollectionChanged += schemaChangedHandler1;
        }
        
        /// <summary>
        /// Rebuilds the instance from DataSet serialization state: the schema string stored under
        /// XmlSchema decides which typed tables exist, and GetSerializationData then loads the data
        /// into them.
        /// </summary>
        protected View_LookUpsDataSet_Base(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) {
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            // A null schema string sends construction down the default InitClass() path, so all
            // lookup tables exist but start empty.
            if ((strSchema != null)) {
                // The schema goes into a plain DataSet first so that InitClass(DataSet) can pick
                // out the known tables by name and wrap each one in its typed class.
                System.Data.DataSet ds = new System.Data.DataSet();
                ds.ReadXmlSchema(new System.Xml.XmlTextReader(new System.IO.StringReader(strSchema)));
                this.InitClass(ds);
            }
            else {
                this.InitClass();
            }
            // Must follow the schema step, so the serialized data has tables to fill.
            this.GetSerializationData(info, context);
            // Attached last, as in the public constructor; from here on a removal from Tables or
            // Relations makes InitVars refresh the fields.
            System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            this.Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
        }
        
        /// <summary>
        /// Returns the cached field, not a fresh lookup. These two attributes hide this one
        /// property from designer property grids and have designer serialization write its
        /// contents; they are on BenefitType only.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public VelveDex.LA.Common.DataSets.Tables.BenefitTypeTable BenefitType {
            get {
                return this._BenefitTypeTable;
            }
            // Assigning replaces only the cached field; the table stored in Tables stays as it
            // was, and the next InitVars call overwrites the field with whatever Tables holds
            // under BenefitType. The same holds for every setter below.
            set {
                this._BenefitTypeTable = value;
            }
        }
        
        public VelveDex.LA.Common.DataSets.Tables.ContactTypeTable ContactType {
            get {
                return this._ContactTypeTable;
            }
            set {
                this._ContactTypeTable = value;
            }
        }
        
        public VelveDex.LA.Common.DataSets.Tables.CreditRatingTable CreditRating {
            get {
                return this._CreditRatingTable;
            }
            set {
                this._CreditRatingTable = value;
            }
        }
        
        public VelveDex.LA.Common.DataSets.Tables.DocumentTypeTable DocumentType {
            get {
                return this._DocumentTypeTable;
            }
            set {
                this._DocumentTypeTable = value;
            }
        }
        
        public VelveDex.LA.Common.DataSets.Tables.EmpStatusTable EmpStatus {
            get {
                return this._EmpStatusTable;
            }
            set {
                this._EmpStatusTable = value;
            }
        }
        
        public VelveDex.LA.Common.DataSets.Tables.LenderNameTable LenderName {
            get {
                return this._LenderNameTable;
            }
            set {
                this._LenderNameTable = value;
            }
        }
        
        public VelveDex.LA.Common.DataSets.Tables.LiabilityBorCobJointTable LiabilityBorCobJoint {
            get {
                return this._LiabilityBorCobJointTable;
            }
            set {
                this._LiabilityBorCobJointTable = value;
            }
        }
        
        public VelveDex.LA.Common.DataSets.Tables.LiabilityLoanTypeTable LiabilityLoanType {
            get {
                return this._LiabilityLoanTypeTable;
            }
            set {
                this._LiabilityLoanTypeTable = value;
            }
        }
        
        public VelveDex.LA.Common.DataSets.Tables.LiabilityTypeTable LiabilityType {
            get {
                return this._LiabilityTypeTable;
            }
            set {
                this._LiabilityTypeTable = value;
            }
        }
        
        public VelveDex.LA.Common.DataSets.Tables.LoanPurposeTable LoanPurpose {
            get {
                return this._LoanPurposeTable;
            }
            set {
                this._LoanPurposeTable = value;
            }
        }
        
        public VelveDex.LA.Common.DataSets.Tables.LoanTypeTable LoanType {
            get {
                return this._LoanTypeTable;
            }
            set {
                this._LoanTypeTable = value;
            }
        }
        
        public VelveDex.LA.Common.DataSets.Tables.OccupancyTypeTable OccupancyType {
            get {
                return this._OccupancyTypeTable;
            }
            set {
                this._OccupancyTypeTable = value;
            }
        }
        
        public VelveDex.LA.Common.DataSets.Tables.PropTypeTable PropType {
            get {
                return this._PropTypeTable;
            }
            set {
                this._PropTypeTable = value;
            }
        }
        
        public VelveDex.LA.Common.DataSets.Tables.RefiPurposeTable RefiPurpose {
            get {
                return this._RefiPurposeTable;
            }
            set {
                this._RefiPurposeTable = value;
            }
        }
        
        public VelveDex.LA.Common.DataSets.Tables.SourceTable Source {
            get {
                return this._SourceTable;
            }
            set {
                this._SourceTable = value;
            }
        }
        
        public VelveDex.LA.Common.DataSets.Tables.StateTable State {
            get {
                return this._StateTable;
            }
            set {
                this._StateTable = value;
            }
        }

        public VelveDex.LA.Common.DataSets.Tables.PaymentMethodTable PaymentMethod
        {
          get {
                return this._PaymentMethodTable;
            }
            set {
                this._PaymentMethodTable = value;
            }
        }
        
        /// <summary>
        /// The cast expects base.Clone to return an instance of this runtime type carrying the
        /// schema without rows. InitVars then points the clone's fields at the tables in the
        /// clone's own collection, so its properties return the clone's tables and not this
        /// instance's.
        /// </summary>
        public override global::System.Data.DataSet Clone() {
            View_LookUpsDataSet_Base cln = ((View_LookUpsDataSet_Base)(base.Clone()));
            cln.InitVars();
            return cln;
        }
        
        /// <summary>
        /// Returning false keeps the designer from writing out the Tables collection, because the
        /// typed constructor rebuilds it.
        /// </summary>
        protected override bool ShouldSerializeTables() {
            return false;
        }
        
        /// <summary>
        /// Same for Relations.
        /// </summary>
        protected override bool ShouldSerializeRelations() {
            return false;
        }
        
        /// <summary>
        /// Reset removes the current tables, which fires SchemaChanged and leaves the fields null
        /// until InitClass(DataSet) rebinds them. The reader is loaded into a plain DataSet, with
        /// any inline schema it carries, and only tables whose names match come back as typed
        /// tables.
        /// </summary>
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            this.Reset();
            System.Data.DataSet ds = new System.Data.DataSet();
            ds.ReadXml(reader);
            this.InitClass(ds);
        }
        
        /// <summary>
        /// Writes the current schema as XSD into memory and parses it back as an XmlSchema object
        /// for XML serialization.
        /// </summary>
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            System.IO.MemoryStream stream = new System.IO.MemoryStream();
            this.WriteXmlSchema(new System.Xml.XmlTextWriter(stream, null));
            // Rewinds the stream the writer just filled; otherwise the reader would start at its
            // end and find no content.
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new System.Xml.XmlTextReader(stream), null);
        }
        
        /// <summary>
        /// Looks up each table by its fixed name, casts it to the typed class and lets the table
        /// refresh its own column references. A missing name leaves that field null and skips the
        /// call. A table present under the name but not of the typed class makes the cast throw
        /// InvalidCastException.
        /// </summary>
        internal void InitVars() {
            this._BenefitTypeTable = ((VelveDex.LA.Common.DataSets.Tables.BenefitTypeTable)(base.Tables["BenefitType"]));
            if ((this._BenefitTypeTable != null)) {
                this._BenefitTypeTable.InitVars();
            }
            this._ContactTypeTable = ((VelveDex.LA.Common.DataSets.Tables.ContactTypeTable)(base.Tables["ContactType"]));
            if ((this._ContactTypeTable != null)) {
                this._ContactTypeTable.InitVars();
            }
            this._CreditRatingTable = ((VelveDex.LA.Common.DataSets.Tables.CreditRatingTable)(base.Tables["CreditRating"]));
            if ((this._CreditRatingTable != null)) {
                this._CreditRatingTable.InitVars();
            }
            this._DocumentTypeTable = ((VelveDex.LA.Common.DataSets.Tables.DocumentTypeTable)(base.Tables["DocumentType"]));
            if ((this._DocumentTypeTable != null)) {
                this._DocumentTypeTable.InitVars();
            }
            this._EmpStatusTable = ((VelveDex.LA.Common.DataSets.Tables.EmpStatusTable)(base.Tables["EmpStatus"]));
            if ((this._EmpStatusTable != null)) {
                this._EmpStatusTable.InitVars();
            }
            this._LenderNameTable = ((VelveDex.LA.Common.DataSets.Tables.LenderNameTable)(base.Tables["LenderName"]));
            if ((this._LenderNameTable != null)) {
                this._LenderNameTable.InitVars();
            }
            this._LiabilityBorCobJointTable = ((VelveDex.LA.Common.DataSets.Tables.LiabilityBorCobJointTable)(base.Tables["LiabilityBorCobJoint"]));
            if ((this._LiabilityBorCobJointTable != null)) {
                this._LiabilityBorCobJointTable.InitVars();
            }
            this._LiabilityLoanTypeTable = ((VelveDex.LA.Common.DataSets.Tables.LiabilityLoanTypeTable)(base.Tables["LiabilityLoanType"]));
            if ((this._LiabilityLoanTypeTable != null)) {
                this._LiabilityLoanTypeTable.InitVars();
            }
            this._LiabilityTypeTable = ((VelveDex.LA.Common.DataSets.Tables.LiabilityTypeTable)(base.Tables["LiabilityType"]));
            if ((this._LiabilityTypeTable != null)) {
                this._LiabilityTypeTable.InitVars();
            }
            this._LoanPurposeTable = ((VelveDex.LA.Common.DataSets.Tables.LoanPurposeTable)(base.Tables["LoanPurpose"]));
            if ((this._LoanPurposeTable != null)) {
                this._LoanPurposeTable.InitVars();
            }
            this._LoanTypeTable = ((VelveDex.LA.Common.DataSets.Tables.LoanTypeTable)(base.Tables["LoanType"]));
            if ((this._LoanTypeTable != null)) {
                this._LoanTypeTable.InitVars();
            }
            this._OccupancyTypeTable = ((VelveDex.LA.Common.DataSets.Tables.OccupancyTypeTable)(base.Tables["OccupancyType"]));
            if ((this._OccupancyTypeTable != null)) {
                this._OccupancyTypeTable.InitVars();
            }
            this._PropTypeTable = ((VelveDex.LA.Common.DataSets.Tables.PropTypeTable)(base.Tables["PropType"]));
            if ((this._PropTypeTable != null)) {
                this._PropTypeTable.InitVars();
            }
            this._RefiPurposeTable = ((VelveDex.LA.Common.DataSets.Tables.RefiPurposeTable)(base.Tables["RefiPurpose"]));
            if ((this._RefiPurposeTable != null)) {
                this._RefiPurposeTable.InitVars();
            }
            this._SourceTable = ((VelveDex.LA.Common.DataSets.Tables.SourceTable)(base.Tables["Source"]));
            if ((this._SourceTable != null)) {
                this._SourceTable.InitVars();
            }
            this._StateTable = ((VelveDex.LA.Common.DataSets.Tables.StateTable)(base.Tables["State"]));
            if ((this._StateTable != null)) {
                this._StateTable.InitVars();
            }
            this._PaymentMethodTable = ((VelveDex.LA.Common.DataSets.Tables.PaymentMethodTable)(base.Tables["PaymentMethod"]));
            if ((this._PaymentMethodTable != null)) {
                this._PaymentMethodTable.InitVars();
            }
        }
        
        /// <summary>
        /// Default schema: fixed DataSet name and XML namespace, an empty prefix, enforced
        /// constraints, then one new empty typed table per lookup.
        /// </summary>
        private void InitClass() {
            this.DataSetName = "View_LookUpsDataSet_Base";
            this.Prefix = "";
            this.Namespace = "VelveDex.LA.View_LookUpsDataSet_Base.xsd";
            // A fixed culture makes string comparison and sorting in these tables the same on
            // every machine, whatever its regional settings.
            this.Locale = new System.Globalization.CultureInfo("en-US");
            // Case-insensitive comparison applies to filters, sorts and unique checks, so a filter
            // value of ca also matches a row holding CA.
            this.CaseSensitive = false;
            this.EnforceConstraints = true;
            // Each field is set before the Add that follows it, because the property passed to Add
            // reads that field; swapping the two lines would pass null, which Tables.Add rejects.
            this._BenefitTypeTable = new VelveDex.LA.Common.DataSets.Tables.BenefitTypeTable();
            base.Tables.Add(this.BenefitType);
            this._ContactTypeTable = new VelveDex.LA.Common.DataSets.Tables.ContactTypeTable();
            base.Tables.Add(this.ContactType);
            this._CreditRatingTable = new VelveDex.LA.Common.DataSets.Tables.CreditRatingTable();
            base.Tables.Add(this.CreditRating);
            this._DocumentTypeTable = new VelveDex.LA.Common.DataSets.Tables.DocumentTypeTable();
            base.Tables.Add(this.DocumentType);
            this._EmpStatusTable = new VelveDex.LA.Common.DataSets.Tables.EmpStatusTable();
            base.Tables.Add(this.EmpStatus);
            this._LenderNameTable = new VelveDex.LA.Common.DataSets.Tables.LenderNameTable();
            base.Tables.Add(this.LenderName);
            this._LiabilityBorCobJointTable = new VelveDex.LA.Common.DataSets.Tables.LiabilityBorCobJointTable();
            base.Tables.Add(this.LiabilityBorCobJoint);
            this._LiabilityLoanTypeTable = new VelveDex.LA.Common.DataSets.Tables.LiabilityLoanTypeTable();
            base.Tables.Add(this.LiabilityLoanType);
            this._LiabilityTypeTable = new VelveDex.LA.Common.DataSets.Tables.LiabilityTypeTable();
            base.Tables.Add(this.LiabilityType);
            this._LoanPurposeTable = new VelveDex.LA.Common.DataSets.Tables.LoanPurposeTable();
            base.Tables.Add(this.LoanPurpose);
            this._LoanTypeTable = new VelveDex.LA.Common.DataSets.Tables.LoanTypeTable();
            base.Tables.Add(this.LoanType);
            this._OccupancyTypeTable = new VelveDex.LA.Common.DataSets.Tables.OccupancyTypeTable();
            base.Tables.Add(this.OccupancyType);
            this._PropTypeTable = new VelveDex.LA.Common.DataSets.Tables.PropTypeTable();
            base.Tables.Add(this.PropType);
            this._RefiPurposeTable = new VelveDex.LA.Common.DataSets.Tables.RefiPurposeTable();
            base.Tables.Add(this.RefiPurpose);
            this._SourceTable = new VelveDex.LA.Common.DataSets.Tables.SourceTable();
            base.Tables.Add(this.Source);
            this._StateTable = new VelveDex.LA.Common.DataSets.Tables.StateTable();
            base.Tables.Add(this.State);
            this._PaymentMethodTable = new VelveDex.LA.Common.DataSets.Tables.PaymentMethodTable();
            base.Tables.Add(this.PaymentMethod);
        }
        
        /// <summary>
        /// Builds the typed tables from a DataSet read from a schema or from XML. Only names
        /// present in ds get a typed table, so a ds without PaymentMethod yields a DataSet without
        /// it, and the PaymentMethod property returns null.
        /// </summary>
        private void InitClass(global::System.Data.DataSet ds) {
            if ((ds.Tables["BenefitType"] != null)) {
                base.Tables.Add(new VelveDex.LA.Common.DataSets.Tables.BenefitTypeTable(ds.Tables["BenefitType"]));
            }
            if ((ds.Tables["ContactType"] != null)) {
                base.Tables.Add(new VelveDex.LA.Common.DataSets.Tables.ContactTypeTable(ds.Tables["ContactType"]));
            }
            if ((ds.Tables["CreditRating"] != null)) {
                base.Tables.Add(new VelveDex.LA.Common.DataSets.Tables.CreditRatingTable(ds.Tables["CreditRating"]));
            }
            if ((ds.Tables["DocumentType"] != null)) {
                base.Tables.Add(new VelveDex.LA.Common.DataSets.Tables.DocumentTypeTable(ds.Tables["DocumentType"]));
            }
            if ((ds.Tables["EmpStatus"] != null)) {
                base.Tables.Add(new VelveDex.LA.Common.DataSets.Tables.EmpStatusTable(ds.Tables["EmpStatus"]));
            }
            if ((ds.Tables["LenderName"] != null)) {
                base.Tables.Add(new VelveDex.LA.Common.DataSets.Tables.LenderNameTable(ds.Tables["LenderName"]));
            }
            if ((ds.Tables["LiabilityBorCobJoint"] != null)) {
                base.Tables.Add(new VelveDex.LA.Common.DataSets.Tables.LiabilityBorCobJointTable(ds.Tables["LiabilityBorCobJoint"]));
            }
            if ((ds.Tables["LiabilityLoanType"] != null)) {
                base.Tables.Add(new VelveDex.LA.Common.DataSets.Tables.LiabilityLoanTypeTable(ds.Tables["LiabilityLoanType"]));
            }
            if ((ds.Tables["LiabilityType"] != null)) {
                base.Tables.Add(new VelveDex.LA.Common.DataSets.Tables.LiabilityTypeTable(ds.Tables["LiabilityType"]));
            }
            if ((ds.Tables["LoanPurpose"] != null)) {
                base.Tables.Add(new VelveDex.LA.Common.DataSets.Tables.LoanPurposeTable(ds.Tables["LoanPurpose"]));
            }
            if ((ds.Tables["LoanType"] != null)) {
                base.Tables.Add(new VelveDex.LA.Common.DataSets.Tables.LoanTypeTable(ds.Tables["LoanType"]));
            }
            if ((ds.Tables["OccupancyType"] != null)) {
                base.Tables.Add(new VelveDex.LA.Common.DataSets.Tables.OccupancyTypeTable(ds.Tables["OccupancyType"]));
            }
            if ((ds.Tables["PropType"] != null)) {
                base.Tables.Add(new VelveDex.LA.Common.DataSets.Tables.PropTypeTable(ds.Tables["PropType"]));
            }
            if ((ds.Tables["RefiPurpose"] != null)) {
                base.Tables.Add(new VelveDex.LA.Common.DataSets.Tables.RefiPurposeTable(ds.Tables["RefiPurpose"]));
            }
            if ((ds.Tables["Source"] != null)) {
                base.Tables.Add(new VelveDex.LA.Common.DataSets.Tables.SourceTable(ds.Tables["Source"]));
            }
            if ((ds.Tables["State"] != null)) {
                base.Tables.Add(new VelveDex.LA.Common.DataSets.Tables.StateTable(ds.Tables["State"]));
            }
            if ((ds.Tables["PaymentMethod"] != null))
            {
                base.Tables.Add(new VelveDex.LA.Common.DataSets.Tables.PaymentMethodTable(ds.Tables["PaymentMethod"]));
            }
            // DataSet-level settings come from ds instead of the defaults in InitClass(), so a
            // stream with a different namespace or locale keeps them.
            this.DataSetName = ds.DataSetName;
            this.Prefix = ds.Prefix;
            this.Namespace = ds.Namespace;
            this.Locale = ds.Locale;
            this.CaseSensitive = ds.CaseSensitive;
            this.EnforceConstraints = ds.EnforceConstraints;
            // preserveChanges false lets ds's values win. MissingSchemaAction.Add brings in any
            // table or column ds has beyond the typed ones, so unknown tables survive as plain
            // DataTables.
            this.Merge(ds, false, System.Data.MissingSchemaAction.Add);
            // Runs last because on this path the tables were added without setting the fields;
            // afterwards each field points at its typed table or stays null for an absent name.
            this.InitVars();
        }
        
        /// <summary>
        /// Only removals refresh the fields, and an added table is not picked up here. For example,
        /// after the State table is removed from Tables, InitVars finds no State entry and the
        /// State property returns null.
        /// </summary>
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }
        
        /// <summary>
        /// Handler signature for the typed row-change event of the BenefitType table; each lookup
        /// table has one such delegate below, taking its own event type.
        /// </summary>
        public delegate void BenefitTypeRowChangeEventHandler(object sender, VelveDex.LA.Common.DataSets.Rows.BenefitTypeRowChangeEvent e);

        public delegate void ContactTypeRowChangeEventHandler(object sender, VelveDex.LA.Common.DataSets.Rows.ContactTypeRowChangeEvent e);

        public delegate void CreditRatingRowChangeEventHandler(object sender, VelveDex.LA.Common.DataSets.Rows.CreditRatingRowChangeEvent e);

        public delegate void DocumentTypeRowChangeEventHandler(object sender, VelveDex.LA.Common.DataSets.Rows.DocumentTypeRowChangeEvent e);

        public delegate void EmpStatusRowChangeEventHandler(object sender, VelveDex.LA.Common.DataSets.Rows.EmpStatusRowChangeEvent e);

        public delegate void LenderNameRowChangeEventHandler(object sender, VelveDex.LA.Common.DataSets.Rows.LenderNameRowChangeEvent e);

        public delegate void LiabilityBorCobJointRowChangeEventHandler(object sender, VelveDex.LA.Common.DataSets.Rows.LiabilityBorCobJointRowChangeEvent e);

        public delegate void LiabilityLoanTypeRowChangeEventHandler(object sender, VelveDex.LA.Common.DataSets.Rows.LiabilityLoanTypeRowChangeEvent e);

        public delegate void LiabilityTypeRowChangeEventHandler(object sender, VelveDex.LA.Common.DataSets.Rows.LiabilityTypeRowChangeEvent e);

        public delegate void LoanPurposeRowChangeEventHandler(object sender, VelveDex.LA.Common.DataSets.Rows.LoanPurposeRowChangeEvent e);

        public delegate void LoanTypeRowChangeEventHandler(object sender, VelveDex.LA.Common.DataSets.Rows.LoanTypeRowChangeEvent e);

        public delegate void OccupancyTypeRowChangeEventHandler(object sender, VelveDex.LA.Common.DataSets.Rows.OccupancyTypeRowChangeEvent e);

        /// <summary>
        /// Placed in alphabetical order among the delegates, although its table is the last one
        /// built in InitClass().
        /// </summary>
        public delegate void PaymentMethodRowChangeEventHandler(object sender, VelveDex.LA.Common.DataSets.Rows.PaymentMethodRowChangeEvent e);

        public delegate void PropTypeRowChangeEventHandler(object sender, VelveDex.LA.Common.DataSets.Rows.PropTypeRowChangeEvent e);

        public delegate void RefiPurposeRowChangeEventHandler(object sender, VelveDex.LA.Common.DataSets.Rows.RefiPurposeRowChangeEvent e);

        public delegate void SourceRowChangeEventHandler(object sender, VelveDex.LA.Common.DataSets.Rows.SourceRowChangeEvent e);

        /// <summary>
        /// Handler signature for row-change events of the State table.
        /// </summary>
        public delegate void StateRowChangeEventHandler(object sender, VelveDex.LA.Common.DataSets.Rows.StateRowChangeEvent e);
    }
}
