namespace VelveDex.LA.Common.DataSets {
	using System;
    using System.Data;
	using System.Runtime.Serialization;
	
	
	[Serializable()]
	public class EmpStatusDataSet : VelveDex.LA.Common.Base.DataSets.EmpStatusDataSet_Base {
		public EmpStatusDataSet() 
		{
        }
        protected EmpStatusDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
		{
		}

        public override DataSet Clone()
		{
			// The base clone creates the copy as an EmpStatusDataSet,
			// and it carries the schema but no rows.
			EmpStatusDataSet cln = (EmpStatusDataSet)base.Clone();
            cln.InitVars();
            return cln;
        }
	}
}
