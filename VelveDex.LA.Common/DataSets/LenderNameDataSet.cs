/*
 * Typed DataSet whose tables and columns all come from its base class; this class adds only the
 * constructors and a Clone typed as LenderNameDataSet.
 */
namespace VelveDex.LA.Common.DataSets {
	using System;
    using System.Data;
	using System.Runtime.Serialization;
	
	
	[Serializable()]
	public class LenderNameDataSet : VelveDex.LA.Common.Base.DataSets.LenderNameDataSet_Base {
		public LenderNameDataSet() 
		{
        }

        protected LenderNameDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
		{
		}

        public override DataSet Clone()
		{
			// The cast throws InvalidCastException if base.Clone returns any other type.
			LenderNameDataSet cln = (LenderNameDataSet)base.Clone();
            cln.InitVars();
            return cln;
        }
	}
}
