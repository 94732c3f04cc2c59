namespace VelveDex.LA.Common.DataSets {
	using System;
    using System.Data;
	using System.Runtime.Serialization;
	
	
	[Serializable()]
	public class DocumentTypeDataSet : VelveDex.LA.Common.Base.DataSets.DocumentTypeDataSet_Base {
		public DocumentTypeDataSet() 
		{
        }
        protected DocumentTypeDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
		{
		}

        public override DataSet Clone()
		{
			// The base clone creates the copy as a DocumentTypeDataSet,
			// and it carries the schema but no rows.
			DocumentTypeDataSet cln = (DocumentTypeDataSet)base.Clone();
            cln.InitVars();
            return cln;
        }
	}
}
