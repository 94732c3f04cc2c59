/*
 * Typed DataSet wrapper whose Clone copies through the base class, casts the result back to this
 * type and runs InitVars on it.
 */
namespace VelveDex.LA.Common.DataSets {
	using System;
    using System.Data;
	using System.Runtime.Serialization;
	
	
	[Serializable()]
	public class LiabilityLoanTypeDataSet : VelveDex.LA.Common.Base.DataSets.LiabilityLoanTypeDataSet_Base {
		public LiabilityLoanTypeDataSet() 
		{
        }
        /// <summary>
        /// DataSet implements ISerializable, so reading back a serialized LiabilityLoanTypeDataSet
        /// goes through this constructor.
        /// </summary>
        protected LiabilityLoanTypeDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
		{
		}

        public override DataSet Clone()
		{
			LiabilityLoanTypeDataSet cln = (LiabilityLoanTypeDataSet)base.Clone();
            cln.InitVars();
            return cln;
        }
	}
}
