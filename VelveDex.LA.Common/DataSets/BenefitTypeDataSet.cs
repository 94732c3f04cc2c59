namespace VelveDex.LA.Common.DataSets {
	using System;
    using System.Data;
	using System.Runtime.Serialization;
	
	
	[Serializable()]
	public class BenefitTypeDataSet : VelveDex.LA.Common.Base.DataSets.BenefitTypeDataSet_Base {
		public BenefitTypeDataSet() 
		{
        }
        protected BenefitTypeDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
		{
		}

        public override DataSet Clone()
		{
			// The base clone creates the copy as a BenefitTypeDataSet,
			// and it carries the schema but no rows.
			BenefitTypeDataSet cln = (BenefitTypeDataSet)base.Clone();
            cln.InitVars();
            return cln;
        }
	}
}
