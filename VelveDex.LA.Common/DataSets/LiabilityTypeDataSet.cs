/*
 * Typed DataSet that adds three liability type codes to its generated base class and a Clone that
 * returns a re-initialized copy of this type.
 */
namespace VelveDex.LA.Common.DataSets {
	using System;
    using System.Data;
	using System.Runtime.Serialization;
	
	
	[Serializable()]
	public class LiabilityTypeDataSet : VelveDex.LA.Common.Base.DataSets.LiabilityTypeDataSet_Base {
		public enum LiabilityTypeEnum
		{
			/// <summary>
			/// Values start at 1, so a default-initialized LiabilityTypeEnum is 0 and names none of
			/// the three members.
			/// </summary>
			Revolving = 1,
			Installment = 2,
			Mortgage = 3,
		}
		public LiabilityTypeDataSet() 
		{
        }
        protected LiabilityTypeDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
		{
		}

        public override DataSet Clone()
		{
			LiabilityTypeDataSet cln = (LiabilityTypeDataSet)base.Clone();
            cln.InitVars();
            return cln;
        }
	}
}
