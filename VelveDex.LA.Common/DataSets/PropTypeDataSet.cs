/*
 * Typed DataSet wrapper that adds constructors and a Clone whose copy is cast to PropTypeDataSet
 * and then passed through InitVars.
 */
namespace VelveDex.LA.Common.DataSets {
	using System;
    using System.Data;
	using System.Runtime.Serialization;
	
	
	[Serializable()]
	public class PropTypeDataSet : VelveDex.LA.Common.Base.DataSets.PropTypeDataSet_Base {
		public PropTypeDataSet() 
		{
        }
        protected PropTypeDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
		{
		}

        public override DataSet Clone()
		{
			// The cast assumes base.Clone produced a PropTypeDataSet; any other type throws.
			PropTypeDataSet cln = (PropTypeDataSet)base.Clone();
            cln.InitVars();
            return cln;
        }
	}
}
