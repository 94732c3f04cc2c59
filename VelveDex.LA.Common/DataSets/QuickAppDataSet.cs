/*
 * Typed DataSet that takes its schema from its base class and overrides Clone to return a
 * re-initialized QuickAppDataSet.
 */
namespace VelveDex.LA.Common.DataSets {
	using System;
    using System.Data;
	using System.Runtime.Serialization;
	
	
	[Serializable()]
	public class QuickAppDataSet : VelveDex.LA.Common.Base.DataSets.QuickAppDataSet_Base {
		public QuickAppDataSet() 
		{
        }
        /// <summary>
        /// DataSet implements ISerializable, so this constructor is how a serialized
        /// QuickAppDataSet gets rebuilt.
        /// </summary>
        protected QuickAppDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
		{
		}

        public override DataSet Clone()
		{
			QuickAppDataSet cln = (QuickAppDataSet)base.Clone();
            cln.InitVars();
            return cln;
        }
	}
}
