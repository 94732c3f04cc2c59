/*
 * Typed DataSet over its base class, adding constructors and a Clone typed as TitleDataSet.
 */
namespace VelveDex.LA.Common.DataSets {
	using System;
    using System.Data;
	using System.Runtime.Serialization;
	
	
	[Serializable()]
	public class TitleDataSet : VelveDex.LA.Common.Base.DataSets.TitleDataSet_Base {
		public TitleDataSet() 
		{
        }
        protected TitleDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
		{
		}

        public override DataSet Clone()
		{
			// The cast succeeds only if base.Clone creates a TitleDataSet; any other type throws.
			TitleDataSet cln = (TitleDataSet)base.Clone();
            cln.InitVars();
            return cln;
        }
	}
}
