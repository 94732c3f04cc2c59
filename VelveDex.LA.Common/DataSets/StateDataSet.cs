/*
 * Typed DataSet whose schema is in its base class, adding constructors and a Clone that
 * re-initializes the StateDataSet copy.
 */
namespace VelveDex.LA.Common.DataSets {
	using System;
    using System.Data;
	using System.Runtime.Serialization;
	
	
	[Serializable()]
	public class StateDataSet : VelveDex.LA.Common.Base.DataSets.StateDataSet_Base {
		public StateDataSet() 
		{
        }
        /// <summary>
        /// The deserialization path passes info and context through to the base unchanged.
        /// </summary>
        protected StateDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
		{
		}

        public override DataSet Clone()
		{
			StateDataSet cln = (StateDataSet)base.Clone();
            cln.InitVars();
            return cln;
        }
	}
}
