/*
 * Typed DataSet whose schema lives in its base class; this class adds only the constructors and a
 * typed Clone.
 */
namespace VelveDex.LA.Common.DataSets {
	using System;
    using System.Data;
	using System.Runtime.Serialization;
	
	
	[Serializable()]
	public class LoanPurposeDataSet : VelveDex.LA.Common.Base.DataSets.LoanPurposeDataSet_Base {
		public LoanPurposeDataSet() 
		{
        }
        protected LoanPurposeDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
		{
		}

        public override DataSet Clone()
		{
			// The cast relies on base.Clone returning a LoanPurposeDataSet, and any other type
			// throws InvalidCastException.
			LoanPurposeDataSet cln = (LoanPurposeDataSet)base.Clone();
            cln.InitVars();
            return cln;
        }
	}
}
