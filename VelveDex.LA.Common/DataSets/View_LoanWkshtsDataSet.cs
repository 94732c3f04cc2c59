/*
 * Exposes fixed row-filter expressions for the loan-worksheet view. Four of them pick GFE rows by
 * GfeType_ID using LwGfeDataSet.GfeRowType codes, and two pick liabilities still to be paid by
 * LiabilityType_ID. Both constructors build identical strings, because readonly fields can only be
 * set in a constructor and deserialization does not run the public constructor.
 */
using System;
namespace VelveDex.LA.Common.DataSets
{
    [Serializable()]
    public class View_LoanWkshtsDataSet : VelveDex.LA.Common.Base.DataSets.View_LoanWkshtsDataSet_Base
    {
        private readonly string m_First;
        private readonly string m_Title;
        private readonly string m_Advance;
        private readonly string m_Reserves;
        private readonly string m_LiabilityTypeMortgage;
        private readonly string m_LiabilityTypeOther;
        public View_LoanWkshtsDataSet() : base()
        {
            // Each string is "GfeType_ID = " plus the enum's integer, e.g. downPayment gives
            // "GfeType_ID = 0" and payment gives "GfeType_ID = 5".
            m_First = "GfeType_ID = " + ((int)LwGfeDataSet.GfeRowType.downPayment).ToString();
            m_Title = "GfeType_ID = " + ((int)LwGfeDataSet.GfeRowType.estClosing).ToString();
            m_Advance = "GfeType_ID = " + ((int)LwGfeDataSet.GfeRowType.payment).ToString();
            m_Reserves = "GfeType_ID = " + ((int)LwGfeDataSet.GfeRowType.reserves).ToString();

            // With Mortgage = 3 this yields "[LiabilityType_ID] = 3 AND [ToBePaid] = true";
            // brackets quote the column names in DataColumn expression syntax.
            m_LiabilityTypeMortgage = "[LiabilityType_ID] = " + ((int)DataSets.Tables.LiabilityType.Mortgage).ToString() + " AND [ToBePaid] = true";
            // Yields "([LiabilityType_ID] = 1 OR [LiabilityType_ID] = 2) AND [ToBePaid] = true";
            // the parentheses matter because AND binds tighter than OR, so without them the
            // ToBePaid test would apply only to Liability rows.
            m_LiabilityTypeOther = "([LiabilityType_ID] = " + ((int)DataSets.Tables.LiabilityType.Revolving).ToString() + " OR [LiabilityType_ID] = " + ((int)DataSets.Tables.LiabilityType.Liability).ToString() + ") AND [ToBePaid] = true";
        }
        /// <summary>
        /// Must repeat every assignment made by the public constructor; a filter added there but
        /// not here would be null after deserialization.
        /// </summary>
        protected View_LoanWkshtsDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
            m_First = "GfeType_ID = " + ((int)LwGfeDataSet.GfeRowType.downPayment).ToString();
            m_Title = "GfeType_ID = " + ((int)LwGfeDataSet.GfeRowType.estClosing).ToString();
            m_Advance = "GfeType_ID = " + ((int)LwGfeDataSet.GfeRowType.payment).ToString();
            m_Reserves = "GfeType_ID = " + ((int)LwGfeDataSet.GfeRowType.reserves).ToString();

            m_LiabilityTypeMortgage = "[LiabilityType_ID] = " + ((int)DataSets.Tables.LiabilityType.Mortgage).ToString() + " AND [ToBePaid] = true";
            m_LiabilityTypeOther = "([LiabilityType_ID] = " + ((int)DataSets.Tables.LiabilityType.Revolving).ToString() + " OR [LiabilityType_ID] = " + ((int)DataSets.Tables.LiabilityType.Liability).ToString() + ") AND [ToBePaid] = true";
        }
        public string FilterGfeFirst
        {
            get
            {
                return m_First;
            }
        }

        public string FilterGfeTitle
        {
            get
            {
                return m_Title;
            }
        }

        public string FilterGfeAdvance
        {
            get
            {
                return m_Advance;
            }
        }

        public string FilterGfeReserves
        {
            get
            {
                return m_Reserves;
            }
        }

        public string FilterLiabilityTypeMortgage
        {
            get
            {
                return m_LiabilityTypeMortgage;
            }
        }

        public string FilterLiabilityTypeOther
        {
            get
            {
                return m_LiabilityTypeOther;
            }
        }

        public override System.Data.DataSet Clone()
        {
            View_LoanWkshtsDataSet newObj = (View_LoanWkshtsDataSet)base.Clone();
            // InitVars is run on the returned copy, as in LwGfeDataSet.Clone.
            newObj.InitVars();
            return newObj;
        }
    }
}
