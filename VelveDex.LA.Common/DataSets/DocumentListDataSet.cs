namespace VelveDex.LA.Common.DataSets {
	using System;
    using System.Data;
	using System.Runtime.Serialization;
	
	
	[Serializable()]
	public class DocumentListDataSet : VelveDex.LA.Common.Base.DataSets.DocumentListDataSet_Base {
		public DocumentListDataSet() 
		{
        }
        protected DocumentListDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
		{
		}

        public override DataSet Clone()
		{
			// The base clone creates the copy as a DocumentListDataSet,
			// and it carries the schema but no rows.
			DocumentListDataSet cln = (DocumentListDataSet)base.Clone();
            cln.InitVars();
            return cln;
        }
	}
}
