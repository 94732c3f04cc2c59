/*
 * Typed DataSet that inherits its schema from the base class and overrides Clone so that the copy
 * is cast back to this type and set up by InitVars.
 */
namespace VelveDex.LA.Common.DataSets {
	using System;
    using System.Data;
	using System.Runtime.Serialization;
	
	
	[Serializable()]
	public class LiabilityBorCobJointDataSet : VelveDex.LA.Common.Base.DataSets.LiabilityBorCobJointDataSet_Base {
		public LiabilityBorCobJointDataSet() 
		{
        }
        /// <summary>
        /// Deserializing a DataSet calls this constructor, which passes the info and context to the
        /// base class.
        /// </summary>
        protected LiabilityBorCobJointDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
		{
		}

        public override DataSet Clone()
		{
			LiabilityBorCobJointDataSet cln = (LiabilityBorCobJointDataSet)base.Clone();
            cln.InitVars();
            return cln;
        }
	}
}
