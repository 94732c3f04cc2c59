/*
 * Typed DataSet around its base class that adds constructors and a Clone returning a
 * SourceDataSet.
 */
namespace VelveDex.LA.Common.DataSets {
	using System;
    using System.Data;
	using System.Runtime.Serialization;
	
	
	[Serializable()]
	public class SourceDataSet : VelveDex.LA.Common.Base.DataSets.SourceDataSet_Base {
		public SourceDataSet() 
		{
        }
        protected SourceDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
		{
		}

        public override DataSet Clone()
		{
			// The cast throws InvalidCastException unless base.Clone returns a SourceDataSet.
			SourceDataSet cln = (SourceDataSet)base.Clone();
            cln.InitVars();
            return cln;
        }
	}
}
