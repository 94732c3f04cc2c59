/*
 * Typed DataSet with its schema in the base class; this class adds constructors and a Clone that
 * returns a TimeZoneDataSet.
 */
namespace VelveDex.LA.Common.DataSets {
	using System;
    using System.Data;
	using System.Runtime.Serialization;
	
	
	[Serializable()]
	public class TimeZoneDataSet : VelveDex.LA.Common.Base.DataSets.TimeZoneDataSet_Base {
		public TimeZoneDataSet() 
		{
        }
        protected TimeZoneDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
		{
		}

        public override DataSet Clone()
		{
			TimeZoneDataSet cln = (TimeZoneDataSet)base.Clone();
            // InitVars runs on the copy once it has been cast, so the returned object has had that
            // setup.
            cln.InitVars();
            return cln;
        }
	}
}
