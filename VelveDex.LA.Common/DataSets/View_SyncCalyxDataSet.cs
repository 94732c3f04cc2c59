/*
 * Typed DataSet over its generated base class that overrides Clone so the copy comes back as a
 * re-initialized View_SyncCalyxDataSet.
 */
namespace VelveDex.LA.Common.DataSets {
	using System;
    using System.Data;
	using System.Runtime.Serialization;
	
	
	[Serializable()]
	public class View_SyncCalyxDataSet : VelveDex.LA.Common.Base.DataSets.View_SyncCalyxDataSet_Base {
		public View_SyncCalyxDataSet() 
		{
        }
        /// <summary>
        /// Protected deserialization constructor that hands the info and context to the base
        /// constructor without reading anything more.
        /// </summary>
        protected View_SyncCalyxDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
		{
		}

        public override DataSet Clone()
		{
			View_SyncCalyxDataSet cln = (View_SyncCalyxDataSet)base.Clone();
            cln.InitVars();
            return cln;
        }
	}
}
