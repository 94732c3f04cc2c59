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
    public class FilesDataSet_Base : global::System.Data.DataSet
    {

        public delegate void FilesRowChangeEventHandler(object sender, VelveDex.RF.Common.DataSets.Rows.FilesRowChangeEvent e);

        private FilesTable _FilesTable;

        /// <summary>
        /// Single-table DataSet: Files only, with no relations.
        /// </summary>
        public FilesDataSet_Base()
        {
            this.InitClass();
            System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            this.Tables.CollectionChanged += schemaChangedHandler1;
            this.Relations.CollectionChanged += schemaChangedHandler1;
        }

        /// <summary>
        /// Rebuilds from a serialized payload; the stored schema, when present, decides whether the
        /// Files table is created.
        /// </summary>
        protected FilesDataSet_Base(SerializationInfo info, StreamingContext context)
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
        public FilesTable Files
        {
            get
            {
                return this._FilesTable;
            }
            // Swaps only the cached reference; Tables is unchanged.
            set
            {
                _FilesTable = value;
            }
        }

        /// <summary>
        ///Gets a Clone of this DataSet with the same structure (schema) as this DataSet.
        ///If any Tables or Relations have been initialized, the same Tables and Relations will be initialized on the returned DataSet.
        /// </summary>
        public override DataSet Clone()
        {
            // InitVars binds the typed field of the copy to its own Files table.
            FilesDataSet_Base cln = ((FilesDataSet_Base)(base.Clone()));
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
        /// Reset drops the current table so that InitClass(ds) can add Files again without a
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
        /// The field becomes null if no table named Files is present.
        /// </summary>
        internal void InitVars()
        {
            this._FilesTable = ((FilesTable)(base.Tables["Files"]));
            if ((this._FilesTable != null))
            {
                this._FilesTable.InitVars();
            }
        }

        private void InitClass()
        {
            this.DataSetName = "FilesDataSet_Base";
            this.Prefix = "";
            this.Namespace = "VelveDex.RF.FilesDataSet_Base.xsd";
            this.Locale = new System.Globalization.CultureInfo("en-US");
            this.CaseSensitive = false;
            this.EnforceConstraints = true;
            this._FilesTable = new FilesTable();
            base.Tables.Add(this._FilesTable);
        }

        /// <summary>
        /// Copies the incoming settings, then merges its rows; MissingSchemaAction.Add keeps
        /// unknown tables and columns.
        /// </summary>
        private void InitClass(DataSet ds)
        {
            if ((ds.Tables["Files"] != null))
            {
                base.Tables.Add(new FilesTable(ds.Tables["Files"]));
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
