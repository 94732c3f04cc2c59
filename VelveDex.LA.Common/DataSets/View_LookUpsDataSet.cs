/*
 * Typed DataSet subclass with its schema in the base class, adding constructors and a Clone typed
 * as View_LookUpsDataSet.
 */
namespace VelveDex.LA.Common.DataSets {
	using System;
    using System.Data;
	using System.Runtime.Serialization;
	
	
	[Serializable()]
	public class View_LookUpsDataSet : VelveDex.LA.Common.Base.DataSets.View_LookUpsDataSet_Base {
		public View_LookUpsDataSet() 
		{
        }
        protected View_LookUpsDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
		{
		}

        public override DataSet Clone()
		{
			View_LookUpsDataSet cln = (View_LookUpsDataSet)base.Clone();
            // InitVars is applied to the new copy before it is returned, and never to the source
            // instance.
            cln.InitVars();
            return cln;
        }
	}
}
