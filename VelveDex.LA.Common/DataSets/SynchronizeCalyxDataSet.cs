/*
 * Typed DataSet subclass that adds only constructors and a Clone whose copy is cast to
 * SynchronizeCalyxDataSet and set up by InitVars.
 */
namespace VelveDex.LA.Common.DataSets {
	using System;
    using System.Data;
	using System.Runtime.Serialization;
	
	
	[Serializable()]
	public class SynchronizeCalyxDataSet : VelveDex.LA.Common.Base.DataSets.SynchronizeCalyxDataSet_Base {
		public SynchronizeCalyxDataSet() 
		{
        }
        /// <summary>
        /// Required for reading back a serialized instance, because DataSet implements
        /// ISerializable and deserialization calls this constructor.
        /// </summary>
        protected SynchronizeCalyxDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
		{
		}

        public override DataSet Clone()
		{
			SynchronizeCalyxDataSet cln = (SynchronizeCalyxDataSet)base.Clone();
            cln.InitVars();
            return cln;
        }
	}
}
