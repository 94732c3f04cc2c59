/*
 * Typed DataSet subclass that forwards construction to its base and overrides Clone to hand back a
 * LoanTypeDataSet.
 */
namespace VelveDex.LA.Common.DataSets {
	using System;
    using System.Data;
	using System.Runtime.Serialization;
	
	
	[Serializable()]
	public class LoanTypeDataSet : VelveDex.LA.Common.Base.DataSets.LoanTypeDataSet_Base {
		public LoanTypeDataSet() 
		{
        }
        protected LoanTypeDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
		{
		}

        public override DataSet Clone()
		{
			LoanTypeDataSet cln = (LoanTypeDataSet)base.Clone();
            // InitVars is applied to the clone before it is returned, so the caller receives the
            // copy after that setup.
            cln.InitVars();
            return cln;
        }
	}
}
