/*
 * Typed DataSet whose schema comes from its base class; this class adds constructors and a Clone
 * returning a ZipCodeDataSet.
 */
namespace VelveDex.LA.Common.DataSets {
	using System;
    using System.Data;
	using System.Runtime.Serialization;
	
	
	[Serializable()]
	public class ZipCodeDataSet : VelveDex.LA.Common.Base.DataSets.ZipCodeDataSet_Base {
		public ZipCodeDataSet() 
		{
        }
        protected ZipCodeDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
		{
		}

        public override DataSet Clone()
		{
			ZipCodeDataSet cln = (ZipCodeDataSet)base.Clone();
            // InitVars runs on the cast copy before it is returned to the caller.
            cln.InitVars();
            return cln;
        }
	}
}
