/*
 * Typed DataSet subclass adding constructors and a Clone that casts the base copy to
 * PaymentMethodDataSet and re-runs InitVars on it.
 */
namespace VelveDex.LA.Common.DataSets {
	using System;
    using System.Data;
	using System.Runtime.Serialization;
	
	
	[Serializable()]
	public class PaymentMethodDataSet : VelveDex.LA.Common.Base.DataSets.PaymentMethodDataSet_Base {
		public PaymentMethodDataSet() 
		{
        }
        /// <summary>
        /// Deserialization calls this constructor, so without it a serialized PaymentMethodDataSet
        /// could not be read back.
        /// </summary>
        protected PaymentMethodDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
		{
		}

        public override DataSet Clone()
		{
			PaymentMethodDataSet cln = (PaymentMethodDataSet)base.Clone();
            cln.InitVars();
            return cln;
        }
	}
}
