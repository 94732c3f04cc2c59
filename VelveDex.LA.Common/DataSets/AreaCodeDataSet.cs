namespace VelveDex.LA.Common.DataSets {
	using System;
    using System.Data;
	using System.Runtime.Serialization;
	
	
	[Serializable()]
	public class AreaCodeDataSet : VelveDex.LA.Common.Base.DataSets.AreaCodeDataSet_Base {
		public AreaCodeDataSet() 
		{
        }
        protected AreaCodeDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
		{
		}

        public override DataSet Clone()
		{
			// The base clone creates the copy as an AreaCodeDataSet,
			// and it carries the schema but no rows.
			AreaCodeDataSet cln = (AreaCodeDataSet)base.Clone();
            cln.InitVars();
            return cln;
        }
	}
}
