/*
 * Typed DataSet subclass that keeps its base schema and overrides Clone to hand back a
 * re-initialized TitleFeeDataSet.
 */
namespace VelveDex.LA.Common.DataSets {
	using System;
    using System.Data;
	using System.Runtime.Serialization;
	
	
	[Serializable()]
	public class TitleFeeDataSet : VelveDex.LA.Common.Base.DataSets.TitleFeeDataSet_Base {
		public TitleFeeDataSet() 
		{
        }
        /// <summary>
        /// Called by deserialization, this constructor forwards the info and context to the base
        /// class and reads nothing itself.
        /// </summary>
        protected TitleFeeDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
		{
		}

        public override DataSet Clone()
		{
			TitleFeeDataSet cln = (TitleFeeDataSet)base.Clone();
            cln.InitVars();
            return cln;
        }
	}
}
