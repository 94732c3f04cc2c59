namespace VelveDex.LA.Common.DataSets {
	using System;
    using System.Data;
	using System.Runtime.Serialization;
	
	
	[Serializable()]
	public class AssetDataSet : VelveDex.LA.Common.Base.DataSets.AssetDataSet_Base {
		public AssetDataSet() 
		{
        }
        protected AssetDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
		{
		}

        public override DataSet Clone()
		{
			// The base clone creates the copy as an AssetDataSet,
			// and it carries the schema but no rows.
			AssetDataSet cln = (AssetDataSet)base.Clone();
            cln.InitVars();
            return cln;
        }
	}
}
