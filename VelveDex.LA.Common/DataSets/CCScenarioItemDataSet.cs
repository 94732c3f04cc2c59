namespace VelveDex.LA.Common.DataSets {
	using System;
    using System.Data;
	using System.Runtime.Serialization;
	
	
	[Serializable()]
	public class CCScenarioItemDataSet : VelveDex.LA.Common.Base.DataSets.CCScenarioItemDataSet_Base {
		public CCScenarioItemDataSet() 
		{
        }
        protected CCScenarioItemDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
		{
		}

        public override DataSet Clone()
		{
			// The base clone creates the copy as a CCScenarioItemDataSet,
			// and it carries the schema but no rows.
			CCScenarioItemDataSet cln = (CCScenarioItemDataSet)base.Clone();
            cln.InitVars();
            return cln;
        }
	}
}
