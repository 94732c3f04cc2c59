/*
 * Holds loan-worksheet GFE data and supplies row-filter expressions and display labels keyed by
 * numeric GFE codes. The two filter properties return expression strings of the form "GfeType_ID =
 * n", built once per instance from GfeTypeDataSet.GfeTypeEnum, for use with DataTable.Select or a
 * DataView row filter. GfeRowType numbers the rows, and GfeDescription gives each row its caption
 * by that number.
 */
using System;
namespace VelveDex.LA.Common.DataSets
{
    [Serializable()]
    public class LwGfeDataSet : VelveDex.LA.Common.Base.DataSets.LwGfeDataSet_Base
    {
        public LwGfeDataSet() : base()
        {
        }
        protected LwGfeDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
        }
        /// <summary>
        /// Matches GfeType_ID 3, GfeTypeDataSet.GfeTypeEnum.Total.
        /// </summary>
        private readonly string m_Total = "GfeType_ID = " + ((int)GfeTypeDataSet.GfeTypeEnum.Total).ToString();
        /// <summary>
        /// Matches GfeType_ID 4, GfeTypeDataSet.GfeTypeEnum.Monthly.
        /// </summary>
        private readonly string m_Monthly = "GfeType_ID = " + ((int)GfeTypeDataSet.GfeTypeEnum.Monthly).ToString();

        public string FilterGfeTotal
        {
            get
            {
                return m_Total;
            }
        }

        public string FilterGfeMonthly
        {
            get
            {
                return m_Monthly;
            }
        }

        public enum GfeRowType
        {
            downPayment = 0,
            estClosing = 1,
            prepaids = 2,
            reserves = 3,
            titlegovfees = 4,
            payment = 5,
            taxes = 6,
            insurance = 7,
            flood = 8,
            pmi = 9,
            resInsurance = 10,
            resFlood = 11,
            resPmi = 12,
            resTaxes = 13
        }
        /// <summary>
        /// Indexed by (int)GfeRowType, so the order must follow the enum: 14 entries for values 0
        /// through 13, e.g. pmi = 9 gives "Private Mortgage Insurance".
        /// </summary>
        public static string[] GfeDescription = new string[] { "Down Payment", "Estimated Closing Costs", "Prepaids", "Reserves", "Title/Escrow/Government Fees", "Principal and Interest", "Property Taxes", "Hazard Insurance", "Flood Insurance", "Private Mortgage Insurance", "Hazard  Insurance Premiums", "Flood Insurance Premiums", "Mortgage Insurance Premium", "Property Taxes and Assessment" };

        public override System.Data.DataSet Clone()
        {
            // The cast holds because DataSet.Clone creates an instance of the runtime type;
            // InitVars is then run on the copy before it is returned.
            LwGfeDataSet newObj = (LwGfeDataSet)base.Clone();
            newObj.InitVars();
            return newObj;
        }
    }
}
