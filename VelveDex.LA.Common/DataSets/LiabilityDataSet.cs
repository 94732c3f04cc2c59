/*
 * Defines no schema of its own, since the base class holds it; this class supplies the
 * constructors and a Clone that returns a LiabilityDataSet.
 */
namespace VelveDex.LA.Common.DataSets {
	using System;
    using System.Data;
	using System.Runtime.Serialization;
	
	
	[Serializable()]
	public class LiabilityDataSet : VelveDex.LA.Common.Base.DataSets.LiabilityDataSet_Base {
		public LiabilityDataSet() 
		{
        }
        protected LiabilityDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
		{
		}

        public override DataSet Clone()
		{
			LiabilityDataSet cln = (LiabilityDataSet)base.Clone();
            // InitVars runs on the new copy, not on this instance, before the copy is returned.
            cln.InitVars();
            return cln;
        }
	}
}
