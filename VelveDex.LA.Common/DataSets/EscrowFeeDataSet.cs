namespace VelveDex.LA.Common.DataSets {
	using System;
    using System.Data;
	using System.Runtime.Serialization;
	
	
	[Serializable()]
	public class EscrowFeeDataSet : VelveDex.LA.Common.Base.DataSets.EscrowFeeDataSet_Base {
		public EscrowFeeDataSet() 
		{
        }
        protected EscrowFeeDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
		{
		}

        public override DataSet Clone()
		{
			// The base clone creates the copy as an EscrowFeeDataSet,
			// and it carries the schema but no rows.
			EscrowFeeDataSet cln = (EscrowFeeDataSet)base.Clone();
            cln.InitVars();
            return cln;
        }
	}
}
