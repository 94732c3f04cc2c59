/*
 * Typed DataSet wrapper around its base class, adding only constructors and a Clone that returns
 * this type.
 */
namespace VelveDex.LA.Common.DataSets {
	using System;
    using System.Data;
	using System.Runtime.Serialization;
	
	
	[Serializable()]
	public class NumContactsDataSet : VelveDex.LA.Common.Base.DataSets.NumContactsDataSet_Base {
		public NumContactsDataSet() 
		{
        }
        protected NumContactsDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
		{
		}

        public override DataSet Clone()
		{
			// The result of base.Clone is cast back to NumContactsDataSet, and InitVars then runs
			// on that copy.
			NumContactsDataSet cln = (NumContactsDataSet)base.Clone();
            cln.InitVars();
            return cln;
        }
	}
}
