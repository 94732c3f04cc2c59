/*
 * Typed DataSet over its generated base class, adding constructors and a Clone that keeps the
 * LoanWkshtDataSet type.
 */
namespace VelveDex.LA.Common.DataSets {
	using System;
    using System.Data;
	using System.Runtime.Serialization;
	
	
	[Serializable()]
	public class LoanWkshtDataSet : VelveDex.LA.Common.Base.DataSets.LoanWkshtDataSet_Base {
		public LoanWkshtDataSet() 
		{
        }
        /// <summary>
        /// Passes the serialization info and context straight to the base constructor; this class
        /// reads nothing more from them.
        /// </summary>
        protected LoanWkshtDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
		{
		}

        public override DataSet Clone()
		{
			LoanWkshtDataSet cln = (LoanWkshtDataSet)base.Clone();
            cln.InitVars();
            return cln;
        }
	}
}
