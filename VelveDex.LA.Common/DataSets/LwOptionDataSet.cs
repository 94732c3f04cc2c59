/*
 * Typed DataSet subclass in which the base class holds the schema and this class adds constructors
 * plus a Clone typed as LwOptionDataSet.
 */
namespace VelveDex.LA.Common.DataSets {
	using System;
    using System.Data;
	using System.Runtime.Serialization;
	
	
	[Serializable()]
	public class LwOptionDataSet : VelveDex.LA.Common.Base.DataSets.LwOptionDataSet_Base {
		public LwOptionDataSet() 
		{
        }
        /// <summary>
        /// Needed because DataSet implements ISerializable, and reading back a serialized instance
        /// calls this constructor.
        /// </summary>
        protected LwOptionDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
		{
		}

        public override DataSet Clone()
		{
			LwOptionDataSet cln = (LwOptionDataSet)base.Clone();
            cln.InitVars();
            return cln;
        }
	}
}
