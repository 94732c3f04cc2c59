namespace VelveDex.RF.Common.Base.DataSets
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Runtime.Serialization;
    using System.Xml;
    using System.Xml.Serialization;
    using VelveDex.RF.Common.DataSets.Tables;

    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    public class PredefinedTypeDataSet_Base : global::System.Data.DataSet
    {

        public delegate void PredefinedTypeRowChangeEventHandler(object sender, VelveDex.RF.Common.DataSets.Rows.PredefinedTypeRowChangeEvent e);

        private PredefinedTypeTable _PredefinedTypeTable;

        /// <summary>
        /// Single-table DataSet: PredefinedType only, with no relations.
        /// </summary>
        public PredefinedTypeDataSet_Base()
        {
            this.InitClass();
            System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            this.Tables.CollectionChanged += schemaChangedHandler1;
            this.Relations.CollectionChanged += schemaChangedHandler1;
        }

        /// <summary>
        /// Rebuilds from a serialized payload; the stored schema, when present, decides whether the
        /// PredefinedType table is created.
        /// </summary>
        protected PredefinedTypeDataSet_Base(SerializationInfo info, StreamingContext context)
        {
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            if ((strSchema != null))
            {
                DataSet ds = new DataSet();
                XmlTextReader schemaReader = new XmlTextReader(new System.IO.StringReader(strSchema));
                // DTDs are refused in the schema string.
                schemaReader.DtdProcessing = DtdProcessing.Prohibit;
                ds.ReadXmlSchema(schemaReader);
                this.InitClass(ds);
            }
            else
            {
                this.InitClass();
            }
            // The rows are read only after the table exists, so they load into the typed table.
            this.GetSerializationData(info, context);
            System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            this.Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public PredefinedTypeTable PredefinedType
        {
            get
            {
                return this._PredefinedTypeTable;
            }
            // Swaps only the cached reference; Tables is unchanged.
            set
            {
                _PredefinedTypeTable = value;
            }
        }

        /// <summary>
        ///Gets a Clone of this DataSet with the same structure (schema) as this DataSet.
        ///If any Tables or Relations have been initialized, the same Tables and Relations will be initialized on the returned DataSet.
        /// </summary>
        public override DataSet Clone()
        {
            // InitVars binds the typed field of the copy to its own PredefinedType table.
            PredefinedTypeDataSet_Base cln = ((PredefinedTypeDataSet_Base)(base.Clone()));
            cln.InitVars();
            return cln;
        }

        protected override bool ShouldSerializeTables()
        {
            return false;
        }

        protected override bool ShouldSerializeRelations()
        {
            return false;
        }

        /// <summary>
        /// Reset drops the current table so that InitClass(ds) can add PredefinedType again without a
        /// duplicate name.
        /// </summary>
        protected override void ReadXmlSerializable(XmlReader reader)
        {
            this.Reset();
            DataSet ds = new DataSet();
            ds.ReadXml(reader);
            this.InitClass(ds);
        }

        protected override System.Xml.Schema.XmlSchema GetSchemaSerializable()
        {
            System.IO.MemoryStream stream = new System.IO.MemoryStream();
            this.WriteXmlSchema(new XmlTextWriter(stream, null));
            stream.Position = 0;
            return System.Xml.Schema.XmlSchema.Read(new XmlTextReader(stream), null);
        }

        /// <summary>
        /// The field becomes null if no table named PredefinedType is present.
        /// </summary>
        internal void InitVars()
        {
            this._PredefinedTypeTable = ((PredefinedTypeTable)(base.Tables["PredefinedType"]));
            if ((this._PredefinedTypeTable != null))
            {
                this._PredefinedTypeTable.InitVars();
            }
        }

        private void InitClass()
        {
            this.DataSetName = "PredefinedTypeDataSet_Base";
            this.Prefix = "";
            this.Namespace = "VelveDex.RF.PredefinedTypeDataSet_Base.xsd";
            this.Locale = new System.Globalization.CultureInfo("en-US");
            this.CaseSensitive = false;
            this.EnforceConstraints = true;
            this._PredefinedTypeTable = new PredefinedTypeTable();
            base.Tables.Add(this._PredefinedTypeTable);
        }

        /// <summary>
        /// Copies the incoming settings, then merges its rows; MissingSchemaAction.Add keeps
        /// unknown tables and columns.
        /// </summary>
        private void InitClass(DataSet ds)
        {
            if ((ds.Tables["PredefinedType"] != null))
            {
                base.Tables.Add(new PredefinedTypeTable(ds.Tables["PredefinedType"]));
            }
            this.DataSetName = ds.DataSetName;
            this.Prefix = ds.Prefix;
            this.Namespace = ds.Namespace;
            this.Locale = ds.Locale;
            this.CaseSensitive = ds.CaseSensitive;
            this.EnforceConstraints = ds.EnforceConstraints;
            this.Merge(ds, false, System.Data.MissingSchemaAction.Add);
            this.InitVars();
        }

        /// <summary>
        /// Only removals resync the field.
        /// </summary>
        private void SchemaChanged(object sender, System.ComponentModel.CollectionChangeEventArgs e)
        {
            if ((e.Action == System.ComponentModel.CollectionChangeAction.Remove))
            {
                this.InitVars();
            }
        }
    }
}
