/*
 * A concrete dataset over FilesDataSet_Base: it adds a parameterless constructor, a serialization
 * constructor that hands off to the base, and a Clone that runs InitVars again on the copy.
 */
namespace VelveDex.RF.Common.DataSets {
	using System;
    using System.Data;
	using System.Runtime.Serialization;
	
	
	[Serializable()]
	public class FilesDataSet : VelveDex.RF.Common.Base.DataSets.FilesDataSet_Base {
		public FilesDataSet() 
		{
        }
        protected FilesDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
		{
		}

        public override DataSet Clone()
		{
			FilesDataSet cln = (FilesDataSet)base.Clone();
            cln.InitVars();
            return cln;
        }
	}
}
