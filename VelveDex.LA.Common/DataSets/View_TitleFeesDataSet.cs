/*
 * Typed DataSet wrapper that takes its schema from the base class and adds constructors plus a
 * Clone returning View_TitleFeesDataSet.
 */
namespace VelveDex.LA.Common.DataSets {
	using System;
    using System.Data;
	using System.Runtime.Serialization;
	
	
	[Serializable()]
	public class View_TitleFeesDataSet : VelveDex.LA.Common.Base.DataSets.View_TitleFeesDataSet_Base {
		public View_TitleFeesDataSet() 
		{
        }
        protected View_TitleFeesDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
		{
		}

        public override DataSet Clone()
		{
			// The cast throws InvalidCastException if base.Clone yields any type other than
			// View_TitleFeesDataSet.
			View_TitleFeesDataSet cln = (View_TitleFeesDataSet)base.Clone();
            cln.InitVars();
            return cln;
        }
	}
}
