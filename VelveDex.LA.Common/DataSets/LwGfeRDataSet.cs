/*
 * Typed DataSet with no schema of its own, adding constructors and a Clone that returns a
 * re-initialized LwGfeRDataSet.
 */
namespace VelveDex.LA.Common.DataSets {
	using System;
    using System.Data;
	using System.Runtime.Serialization;
	
	
	[Serializable()]
	public class LwGfeRDataSet : VelveDex.LA.Common.Base.DataSets.LwGfeRDataSet_Base {
		public LwGfeRDataSet() 
		{
        }
        protected LwGfeRDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
		{
		}

        public override DataSet Clone()
		{
			// base.Clone must yield this exact type for the cast to succeed.
			LwGfeRDataSet cln = (LwGfeRDataSet)base.Clone();
            cln.InitVars();
            return cln;
        }
	}
}
