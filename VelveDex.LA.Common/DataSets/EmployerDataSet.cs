namespace VelveDex.LA.Common.DataSets {
	using System;
    using System.Data;
	using System.Runtime.Serialization;
	
	
	[Serializable()]
	public class EmployerDataSet : VelveDex.LA.Common.Base.DataSets.EmployerDataSet_Base {
		public EmployerDataSet() 
		{
        }
        protected EmployerDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
		{
		}

        public override DataSet Clone()
		{
			// The base clone creates the copy as an EmployerDataSet,
			// and it carries the schema but no rows.
			EmployerDataSet cln = (EmployerDataSet)base.Clone();
            cln.InitVars();
            return cln;
        }
	}
}
