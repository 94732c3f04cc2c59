namespace VelveDex.LA.Common.DataSets {
	using System;
    using System.Data;
	using System.Runtime.Serialization;
	
	
	[Serializable()]
	public class EscrowDataSet : VelveDex.LA.Common.Base.DataSets.EscrowDataSet_Base {
		public EscrowDataSet() 
		{
        }
        protected EscrowDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
		{
		}

        public override DataSet Clone()
		{
			// The base clone creates the copy as an EscrowDataSet,
			// and it carries the schema but no rows.
			EscrowDataSet cln = (EscrowDataSet)base.Clone();
            cln.InitVars();
            return cln;
        }
	}
}
