namespace VelveDex.LA.Common.DataSets {
	using System;
    using System.Data;
	using System.Runtime.Serialization;
	
	
	[Serializable()]
	public class BenefitListDataSet : VelveDex.LA.Common.Base.DataSets.BenefitListDataSet_Base {
		public BenefitListDataSet() 
		{
        }
        protected BenefitListDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
		{
		}

        public override DataSet Clone()
		{
			// The base clone creates the copy as a BenefitListDataSet,
			// and it carries the schema but no rows.
			BenefitListDataSet cln = (BenefitListDataSet)base.Clone();
            cln.InitVars();
            return cln;
        }
	}
}
