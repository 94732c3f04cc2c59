/*
 * Typed DataSet wrapper whose base class defines the schema, adding constructors and a Clone that
 * returns a View_CCScenariosDataSet.
 */
namespace VelveDex.LA.Common.DataSets {
	using System;
    using System.Data;
	using System.Runtime.Serialization;
	
	
	[Serializable()]
	public class View_CCScenariosDataSet : VelveDex.LA.Common.Base.DataSets.View_CCScenariosDataSet_Base {
		public View_CCScenariosDataSet() 
		{
        }
        protected View_CCScenariosDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
		{
		}

        public override DataSet Clone()
		{
			// base.Clone must return this exact type, or the cast throws InvalidCastException;
			// InitVars then runs on the copy.
			View_CCScenariosDataSet cln = (View_CCScenariosDataSet)base.Clone();
            cln.InitVars();
            return cln;
        }
	}
}
