/*
 * Fills a typed DataTable with default fee rows and zero-valued total rows for one contact key.
 * AddDefault and AddAutoCalculatedRows both append rows through AddRow, passing line number, rate,
 * flat amount, description, four flags and a stamp by position. Neither checks for rows already in
 * the table, so the caller decides when each runs. Each row's group comes from a GfeType value
 * cast to int, and the total rows take their labels from LwGfeDataSet.GfeDescription.
 */
namespace VelveDex.LA.Common.DataSets.Tables {
	using System;
	using System.Xml.Serialization;
	using System.Data;
	
	using NullableTypes;
	using VelveDex.LA.Common.Base.DataSets.Tables;
	
	/// <summary>
	/// Typed table of closing-cost fee lines and their group totals, per contact key.
	/// </summary>
	public class LwGfeTable : LwGfeTable_Base
	{
		/// <summary>
		/// Internal, so code outside this assembly cannot create the table directly.
		/// </summary>
		internal LwGfeTable() : base()
		{
		}
		
		/// <summary>
		/// Hands an existing DataTable to the base constructor. It is internal like the
		/// parameterless one.
		/// </summary>
		internal LwGfeTable(DataTable table) : base(table)
		{
		}
		
		/// <summary>
		/// Declared with new, so it hides the base member: a caller holding a base-typed reference
		/// gets the base version. Rows.Count also counts rows marked Deleted until changes are
		/// accepted, so a table whose rows were all deleted still reports false.
		/// </summary>
		public new Boolean IsEmpty
		{
			get { return Rows.Count == 0; }
		}
		
		/// <summary>
		/// Seeds the estimated closing cost lines 801-814 and the closing or escrow lines 1101-1204
		/// for one contact. Line numbers skip 807-808 and 1102-1104. Rerunning it duplicates them.
		/// </summary>
		public void AddDefault(int fKeyID)
		{
			// The enum is cast to int because rows store the group as a plain int id, not as the
			// enum.
			int gfeTypeEstimatedClosingCost = (int)GfeType.EstimatedClosingCost;
			// Only the origination fee gets a nonzero rate (0.02); every other line starts with a
			// rate of 0 and a flat amount.
			AddRow(fKeyID, gfeTypeEstimatedClosingCost, 801, 0.02F, 0, "Loan Origination Fee", true, NullableBoolean.Null, NullableBoolean.Null, NullableBoolean.Null, NullableDateTime.Null);
			// The discount line is seeded as a placeholder: rate and amount are both 0, but IsPFC
			// is already true.
			AddRow(fKeyID, gfeTypeEstimatedClosingCost, 802, 0, 0, "Loan Discount", true, NullableBoolean.Null, NullableBoolean.Null, NullableBoolean.Null, NullableDateTime.Null);
			// The appraisal fee is the only default line with IsPFC false and the last flag set to
			// true.
			AddRow(fKeyID, gfeTypeEstimatedClosingCost, 803, 0, 0, "Appraisal Fee", false, NullableBoolean.Null, NullableBoolean.Null, true, NullableDateTime.Null);
			// The first line with a nonzero flat amount, 12. Its rate stays 0, so any amount here
			// comes from the flat figure alone.
			AddRow(fKeyID, gfeTypeEstimatedClosingCost, 804, 0, 12, "Credit Report", true, NullableBoolean.Null, NullableBoolean.Null, NullableBoolean.Null, NullableDateTime.Null);
			AddRow(fKeyID, gfeTypeEstimatedClosingCost, 805, 0, 0, "Lenders Inspection Fee", true, NullableBoolean.Null, NullableBoolean.Null, NullableBoolean.Null, NullableDateTime.Null);
			AddRow(fKeyID, gfeTypeEstimatedClosingCost, 806, 0, 595, "Administration Fee", true, NullableBoolean.Null, NullableBoolean.Null, NullableBoolean.Null, NullableDateTime.Null);
			AddRow(fKeyID, gfeTypeEstimatedClosingCost, 809, 0, 72, "Tax Service", true, NullableBoolean.Null, NullableBoolean.Null, NullableBoolean.Null, NullableDateTime.Null);
			AddRow(fKeyID, gfeTypeEstimatedClosingCost, 810, 0, 595, "Processing", true, NullableBoolean.Null, NullableBoolean.Null, NullableBoolean.Null, NullableDateTime.Null);
			AddRow(fKeyID, gfeTypeEstimatedClosingCost, 811, 0, 450, "Underwriting", true, NullableBoolean.Null, NullableBoolean.Null, NullableBoolean.Null, NullableDateTime.Null);
			// Wire Transfer and Flood Certification join the appraisal line as the only lines in
			// this group with IsPFC false. Every other line up to 813 has it true.
			AddRow(fKeyID, gfeTypeEstimatedClosingCost, 812, 0, 25, "Wire Transfer", false, NullableBoolean.Null, NullableBoolean.Null, NullableBoolean.Null, NullableDateTime.Null);
			AddRow(fKeyID, gfeTypeEstimatedClosingCost, 813, 0, 14, "Flood Certification", false, NullableBoolean.Null, NullableBoolean.Null, NullableBoolean.Null, NullableDateTime.Null);
			// Both "Other" lines leave IsPFC null instead of true or false.
			AddRow(fKeyID, gfeTypeEstimatedClosingCost, 814, 0, 0, "Other", NullableBoolean.Null, NullableBoolean.Null, NullableBoolean.Null, NullableBoolean.Null, NullableDateTime.Null);
			// The group id switches here, and every later row in this method belongs to the
			// closing or escrow group.
			int gfeTypeClosing = (int)GfeType.ClosingOrEscrowFees;
			// In this group only Document Preparation (1105) has IsPFC true. The final Other line
			// has it null, and every other line has it false.
			AddRow(fKeyID, gfeTypeClosing, 1101, 0, 450, "Escrow or Closing Fee", false, NullableBoolean.Null, NullableBoolean.Null, NullableBoolean.Null, NullableDateTime.Null);
			AddRow(fKeyID, gfeTypeClosing, 1105, 0, 250, "Document Preparation", true, NullableBoolean.Null, NullableBoolean.Null, NullableBoolean.Null, NullableDateTime.Null);
			AddRow(fKeyID, gfeTypeClosing, 1106, 0, 125, "Notary Fees", false, NullableBoolean.Null, NullableBoolean.Null, NullableBoolean.Null, NullableDateTime.Null);
			AddRow(fKeyID, gfeTypeClosing, 1107, 0, 0, "Attorney Fees", false, NullableBoolean.Null, NullableBoolean.Null, NullableBoolean.Null, NullableDateTime.Null);
			AddRow(fKeyID, gfeTypeClosing, 1108, 0, 0, "Title Policy (ALTA)", false, NullableBoolean.Null, NullableBoolean.Null, NullableBoolean.Null, NullableDateTime.Null);
			AddRow(fKeyID, gfeTypeClosing, 1109, 0, 50, "Lenders Endorsements", false, NullableBoolean.Null, NullableBoolean.Null, NullableBoolean.Null, NullableDateTime.Null);
			AddRow(fKeyID, gfeTypeClosing, 1110, 0, 0, "Search & Exam Fee", false, NullableBoolean.Null, NullableBoolean.Null, NullableBoolean.Null, NullableDateTime.Null);
			AddRow(fKeyID, gfeTypeClosing, 1111, 0, 40, "Courier Fee", false, NullableBoolean.Null, NullableBoolean.Null, NullableBoolean.Null, NullableDateTime.Null);
			AddRow(fKeyID, gfeTypeClosing, 1112, 0, 25, "Title Wire Fee", false, NullableBoolean.Null, NullableBoolean.Null, NullableBoolean.Null, NullableDateTime.Null);
			AddRow(fKeyID, gfeTypeClosing, 1113, 0, 0, "Survey Fee", false, NullableBoolean.Null, NullableBoolean.Null, NullableBoolean.Null, NullableDateTime.Null);
			// The 1201-1204 lines use the same closing or escrow group id as the 1100 lines, not a
			// group of their own.
			AddRow(fKeyID, gfeTypeClosing, 1201, 0, 50, "Trust-Deed Recording Fee", false, NullableBoolean.Null, NullableBoolean.Null, NullableBoolean.Null, NullableDateTime.Null);
			AddRow(fKeyID, gfeTypeClosing, 1202, 0, 0, "State & Local Tax Stamps", false, NullableBoolean.Null, NullableBoolean.Null, NullableBoolean.Null, NullableDateTime.Null);
			AddRow(fKeyID, gfeTypeClosing, 1203, 0, 0, "Intangible Tax", false, NullableBoolean.Null, NullableBoolean.Null, NullableBoolean.Null, NullableDateTime.Null);
			AddRow(fKeyID, gfeTypeClosing, 1204, 0, 0, "Other", NullableBoolean.Null, NullableBoolean.Null, NullableBoolean.Null, NullableBoolean.Null, NullableDateTime.Null);
		}
		
		/// <summary>
		/// Adds the ten total rows, five per group. Each one has line number 0 and zero amounts,
		/// and they are told apart only by description. Calling it again adds a second set.
		/// </summary>
		public void AddAutoCalculatedRows(int fKeyID)
		{
			// The total rows use their own group ids, apart from the fee groups, so the fee lines
			// and the totals can be selected separately by group.
			int gfeTypeEstimatedClosingCostTotal = (int)GfeType.EstimatedClosingCostTotal;
			// GfeDescription entries 0-4 label the closing cost totals and 5-9 label the closing
			// totals. Entries 10-13 are used by LwGfeRTable, so the array needs at least 14 items.
			AddRow(fKeyID, gfeTypeEstimatedClosingCostTotal, 0, 0, 0, LwGfeDataSet.GfeDescription[(int)LwGfeDataSet.GfeRowType.downPayment], NullableBoolean.Null, NullableBoolean.Null, NullableBoolean.Null, NullableBoolean.Null, NullableDateTime.Null);
			// Each label is read by casting a GfeRowType value to an array index. The enum order
			// must line up with GfeDescription, and an index past the end of the array throws
			// IndexOutOfRangeException.
			AddRow(fKeyID, gfeTypeEstimatedClosingCostTotal, 0, 0, 0, LwGfeDataSet.GfeDescription[(int)LwGfeDataSet.GfeRowType.estClosing], NullableBoolean.Null, NullableBoolean.Null, NullableBoolean.Null, NullableBoolean.Null, NullableDateTime.Null);
			AddRow(fKeyID, gfeTypeEstimatedClosingCostTotal, 0, 0, 0, LwGfeDataSet.GfeDescription[(int)LwGfeDataSet.GfeRowType.prepaids], NullableBoolean.Null, NullableBoolean.Null, NullableBoolean.Null, NullableBoolean.Null, NullableDateTime.Null);
			AddRow(fKeyID, gfeTypeEstimatedClosingCostTotal, 0, 0, 0, LwGfeDataSet.GfeDescription[(int)LwGfeDataSet.GfeRowType.reserves], NullableBoolean.Null, NullableBoolean.Null, NullableBoolean.Null, NullableBoolean.Null, NullableDateTime.Null);
			AddRow(fKeyID, gfeTypeEstimatedClosingCostTotal, 0, 0, 0, LwGfeDataSet.GfeDescription[(int)LwGfeDataSet.GfeRowType.titlegovfees], NullableBoolean.Null, NullableBoolean.Null, NullableBoolean.Null, NullableBoolean.Null, NullableDateTime.Null);
			// These rows share line number 0 with the five above. Only this group id and the
			// description set a closing total apart from an estimated total.
			int gfeTypeClosingTotal = (int)GfeType.ClosingOrEscrowFeesTotal;
			AddRow(fKeyID, gfeTypeClosingTotal, 0, 0, 0, LwGfeDataSet.GfeDescription[(int)LwGfeDataSet.GfeRowType.payment], NullableBoolean.Null, NullableBoolean.Null, NullableBoolean.Null, NullableBoolean.Null, NullableDateTime.Null);
			AddRow(fKeyID, gfeTypeClosingTotal, 0, 0, 0, LwGfeDataSet.GfeDescription[(int)LwGfeDataSet.GfeRowType.taxes], NullableBoolean.Null, NullableBoolean.Null, NullableBoolean.Null, NullableBoolean.Null, NullableDateTime.Null);
			AddRow(fKeyID, gfeTypeClosingTotal, 0, 0, 0, LwGfeDataSet.GfeDescription[(int)LwGfeDataSet.GfeRowType.insurance], NullableBoolean.Null, NullableBoolean.Null, NullableBoolean.Null, NullableBoolean.Null, NullableDateTime.Null);
			AddRow(fKeyID, gfeTypeClosingTotal, 0, 0, 0, LwGfeDataSet.GfeDescription[(int)LwGfeDataSet.GfeRowType.flood], NullableBoolean.Null, NullableBoolean.Null, NullableBoolean.Null, NullableBoolean.Null, NullableDateTime.Null);
			AddRow(fKeyID, gfeTypeClosingTotal, 0, 0, 0, LwGfeDataSet.GfeDescription[(int)LwGfeDataSet.GfeRowType.pmi], NullableBoolean.Null, NullableBoolean.Null, NullableBoolean.Null, NullableBoolean.Null, NullableDateTime.Null);
		}
		
		/// <summary>
		/// DataTable.Clone and Copy call CreateInstance to build the new table, so this override
		/// makes a copy come back as LwGfeTable instead of the base type.
		/// </summary>
		protected override DataTable CreateInstance()
		{
			return new LwGfeTable();
		}
	}
}
