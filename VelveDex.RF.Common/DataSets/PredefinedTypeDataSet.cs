/*
 * A concrete dataset over PredefinedTypeDataSet_Base: it adds a parameterless constructor, a
 * serialization constructor that passes info and context to the base, and a Clone that casts the
 * copy and runs InitVars again.
 */
namespace VelveDex.RF.Common.DataSets {
	using System;
    using System.Data;
	using System.Runtime.Serialization;
	
	
	[Serializable()]
	public class PredefinedTypeDataSet : VelveDex.RF.Common.Base.DataSets.PredefinedTypeDataSet_Base {
		public PredefinedTypeDataSet() 
		{
        }
        protected PredefinedTypeDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
		{
		}

        public override DataSet Clone()
		{
			PredefinedTypeDataSet cln = (PredefinedTypeDataSet)base.Clone();
            cln.InitVars();
            return cln;
        }
	}
}
