/*
 * Typed DataSet that takes its schema from its generated base class and adds only the GfeTypeEnum
 * codes, the constructors and a Clone that returns a re-initialized GfeTypeDataSet.
 */
namespace VelveDex.LA.Common.DataSets {
	using System;
    using System.Data;
	using System.Runtime.Serialization;
	
	
	[Serializable()]
	public class GfeTypeDataSet : VelveDex.LA.Common.Base.DataSets.GfeTypeDataSet_Base {
		public enum GfeTypeEnum
		{
			/// <summary>
			/// Numbering starts at 1, so a default or zero GfeTypeEnum value matches no named
			/// member.
			/// </summary>
			First = 1,
			Title = 2,
			Total = 3,
			Monthly = 4,
			Advance = 5,
			Reserves = 6,
		}
		public GfeTypeDataSet() 
		{

        }
        protected GfeTypeDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
		{
		}

        public override DataSet Clone()
		{
			GfeTypeDataSet cln = (GfeTypeDataSet)base.Clone();
            cln.InitVars();
            return cln;
        }
	}
}
