namespace VelveDex.LA.Common.DataSets {
	using System;
    using System.Data;
	using System.Runtime.Serialization;
	
	
	[Serializable()]
	public class CreditRatingDataSet : VelveDex.LA.Common.Base.DataSets.CreditRatingDataSet_Base {
		public CreditRatingDataSet() 
		{
        }
        protected CreditRatingDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
		{
		}

        public override DataSet Clone()
		{
			// The base clone creates the copy as a CreditRatingDataSet,
			// and it carries the schema but no rows.
			CreditRatingDataSet cln = (CreditRatingDataSet)base.Clone();
            cln.InitVars();
            return cln;
        }
	}
}
