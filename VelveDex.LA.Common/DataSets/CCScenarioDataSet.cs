namespace VelveDex.LA.Common.DataSets {
	using System;
    using System.Data;
	using System.Runtime.Serialization;
	
	
	[Serializable()]
	public class CCScenarioDataSet : VelveDex.LA.Common.Base.DataSets.CCScenarioDataSet_Base {
		public CCScenarioDataSet() 
		{
        }
        protected CCScenarioDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
		{
		}

        public override DataSet Clone()
		{
			// The base clone creates the copy as a CCScenarioDataSet,
			// and it carries the schema but no rows.
			CCScenarioDataSet cln = (CCScenarioDataSet)base.Clone();
            cln.InitVars();
            return cln;
        }
	}
}
