/*
 * Typed DataSet subclass with no schema of its own, adding constructors and a Clone that keeps the
 * RefiPurposeDataSet type.
 */
namespace VelveDex.LA.Common.DataSets {
	using System;
    using System.Data;
	using System.Runtime.Serialization;
	
	
	[Serializable()]
	public class RefiPurposeDataSet : VelveDex.LA.Common.Base.DataSets.RefiPurposeDataSet_Base {
		public RefiPurposeDataSet() 
		{
        }
        protected RefiPurposeDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
		{
		}

        public override DataSet Clone()
		{
			RefiPurposeDataSet cln = (RefiPurposeDataSet)base.Clone();
            // InitVars is called on the clone, not on this instance, before the clone is returned.
            cln.InitVars();
            return cln;
        }
	}
}
