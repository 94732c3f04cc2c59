namespace VelveDex.LA.Common.DataSets {
	using System;
    using System.Data;
	using System.Runtime.Serialization;
	
	
	[Serializable()]
	public class ContactTypeDataSet : VelveDex.LA.Common.Base.DataSets.ContactTypeDataSet_Base {
		public ContactTypeDataSet() 
		{
        }
        protected ContactTypeDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
		{
		}

        public override DataSet Clone()
		{
			// The base clone creates the copy as a ContactTypeDataSet,
			// and it carries the schema but no rows.
			ContactTypeDataSet cln = (ContactTypeDataSet)base.Clone();
            cln.InitVars();
            return cln;
        }
	}
}
