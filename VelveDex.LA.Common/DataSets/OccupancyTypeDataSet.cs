/*
 * Typed DataSet that relies on its base class for the schema and overrides Clone so callers get an
 * OccupancyTypeDataSet back.
 */
namespace VelveDex.LA.Common.DataSets {
	using System;
    using System.Data;
	using System.Runtime.Serialization;
	
	
	[Serializable()]
	public class OccupancyTypeDataSet : VelveDex.LA.Common.Base.DataSets.OccupancyTypeDataSet_Base {
		public OccupancyTypeDataSet() 
		{
        }
        protected OccupancyTypeDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
		{
		}

        public override DataSet Clone()
		{
			// An InvalidCastException is thrown here if base.Clone creates an instance of a
			// different type.
			OccupancyTypeDataSet cln = (OccupancyTypeDataSet)base.Clone();
            cln.InitVars();
            return cln;
        }
	}
}
