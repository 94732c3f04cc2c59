/*
 * Typed DataSet that adds only constructors and a Clone casting the base copy to
 * View_EscrowFeesDataSet before running InitVars on it.
 */
namespace VelveDex.LA.Common.DataSets {
	using System;
    using System.Data;
	using System.Runtime.Serialization;
	
	
	[Serializable()]
	public class View_EscrowFeesDataSet : VelveDex.LA.Common.Base.DataSets.View_EscrowFeesDataSet_Base {
		public View_EscrowFeesDataSet() 
		{
        }
        /// <summary>
        /// DataSet implements ISerializable, so reading back a serialized View_EscrowFeesDataSet
        /// goes through this constructor.
        /// </summary>
        protected View_EscrowFeesDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
		{
		}

        public override DataSet Clone()
		{
			View_EscrowFeesDataSet cln = (View_EscrowFeesDataSet)base.Clone();
            cln.InitVars();
            return cln;
        }
	}
}
