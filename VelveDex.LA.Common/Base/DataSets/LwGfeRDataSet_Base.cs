namespace VelveDex.LA.Common.Base.DataSets
{
    using System.Data;
    using System.Runtime.Serialization;
    using System.Xml;
    using VelveDex.LA.Common.DataSets.Tables;

    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    public class LwGfeRDataSet_Base : global::System.Data.DataSet
    {

        private LwGfeRTable _LwGfeRTable;

        /// <summary>
        /// Single-table DataSet: LwGfeR only, with no relations.
        /// </summary>
        public LwGfeRDataSet_Base()
        {
            this.InitClass();
            System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            this.Tables.CollectionChanged += schemaChangedHandler1;
            this.Relations.CollectionChanged += schemaChangedHandler1;
        }

        /// <summary>
        /// Rebuilds from a serialized payload; the stored schema, when present, decides whether the
        /// LwGfeR table is created.
        /// </summary>
        protected LwGfeRDataSet_Base(SerializationInfo info, StreamingContext context)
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
        public LwGfeRTable LwGfeR
        {
            get
            {
                return this._LwGfeRTable;
            }
            // Swaps only the cached reference; Tables is unchanged.
            set
            {
                _LwGfeRTable = value;
            }
        }

        /// <summary>
        ///Gets a Clone of this DataSet with the same structure (schema) as this DataSet.
        ///If any Tables or Relations have been initialized, the same Tables and Relations will be initialized on the returned DataSet.
        /// </summary>
        public override DataSet Clone()
        {
            // InitVars binds the typed field of the copy to its own LwGfeR table.
            LwGfeRDataSet_Base cln = ((LwGfeRDataSet_Base)(base.Clone()));
            cln.InitVars();
            return cln;
        }

        /// <summary>
        /// The field becomes null if no table named LwGfeR is present.
        /// </summary>
        internal void InitVars()
        {
            this._LwGfeRTable = ((LwGfeRTable)(base.Tables["LwGfeR"]));
            if ((this._LwGfeRTable != null))
            {
                this._LwGfeRTable.InitVars();
            }
        }

        private void InitClass()
        {
            this.DataSetName = "LwGfeRDataSet_Base";
            this.Prefix = "";
            this.Namespace = "VelveDex.LA.LwGfeRDataSet_Base.xsd";
            this.Locale = new System.Globalization.CultureInfo("en-US");
            this.CaseSensitive = false;
            this.EnforceConstraints = true;
            this._LwGfeRTable = new LwGfeRTable();
            base.Tables.Add(this._LwGfeRTable);
        }

        /// <summary>
        /// Copies the incoming settings, then merges its rows; MissingSchemaAction.Add keeps
        /// unknown tables and columns.
        /// </summary>
        private void InitClass(DataSet ds)
        {
            if ((ds.Tables["LwGfeR"] != null))
            {
                base.Tables.Add(new LwGfeRTable(ds.Tables["LwGfeR"]));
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
