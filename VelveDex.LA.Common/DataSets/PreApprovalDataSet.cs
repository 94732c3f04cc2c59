/*
 * Typed DataSet over its generated base class that adds only construction paths and a Clone
 * returning a PreApprovalDataSet.
 */
namespace VelveDex.LA.Common.DataSets {
	using System;
    using System.Data;
	using System.Runtime.Serialization;
	
	
	[Serializable()]
	public class PreApprovalDataSet : VelveDex.LA.Common.Base.DataSets.PreApprovalDataSet_Base {
		public PreApprovalDataSet() 
		{
        }
        protected PreApprovalDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
		{
		}

        public override DataSet Clone()
		{
			PreApprovalDataSet cln = (PreApprovalDataSet)base.Clone();
            // InitVars runs on the copy after casting, before the copy is handed back to the
            // caller.
            cln.InitVars();
            return cln;
        }
	}
}
