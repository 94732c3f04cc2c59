namespace VelveDex.LA.Common.DataSets {
	using System;
    using System.Data;
	using System.Runtime.Serialization;
	
	
	[Serializable()]
	public class CountyDataSet : VelveDex.LA.Common.Base.DataSets.CountyDataSet_Base {
		public CountyDataSet() 
		{
        }
        protected CountyDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
		{
		}

        public override DataSet Clone()
		{
			// The base clone creates the copy as a CountyDataSet,
			// and it carries the schema but no rows.
			CountyDataSet cln = (CountyDataSet)base.Clone();
            cln.InitVars();
            return cln;
        }
	}
}
