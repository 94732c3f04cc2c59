namespace VelveDex.LA.Common.DataSets {
	using System;
    using System.Data;
	using System.Runtime.Serialization;
	
	
	[Serializable()]
	public class ContactDataSet : VelveDex.LA.Common.Base.DataSets.ContactDataSet_Base {
		public ContactDataSet() 
		{
        }
        protected ContactDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
		{
		}

        public override DataSet Clone()
		{
			// The base clone creates the copy as a ContactDataSet,
			// and it carries the schema but no rows.
			ContactDataSet cln = (ContactDataSet)base.Clone();
            cln.InitVars();
            return cln;
        }
	}
}
