/*
 * Typed DataSet subclass adding constructors and a Clone whose copy is cast to
 * View_ZipCodesDataSet and then set up by InitVars.
 */
namespace VelveDex.LA.Common.DataSets {
	using System;
    using System.Data;
	using System.Runtime.Serialization;
	
	
	[Serializable()]
	public class View_ZipCodesDataSet : VelveDex.LA.Common.Base.DataSets.View_ZipCodesDataSet_Base {
		public View_ZipCodesDataSet() 
		{
        }
        /// <summary>
        /// Needed so that a serialized View_ZipCodesDataSet can be read back, since deserialization
        /// calls this constructor.
        /// </summary>
        protected View_ZipCodesDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
		{
		}

        public override DataSet Clone()
		{
			View_ZipCodesDataSet cln = (View_ZipCodesDataSet)base.Clone();
            cln.InitVars();
            return cln;
        }
	}
}
