/*
 * Exposes one row of the EscrowFeeTable as typed properties: three required integer columns, a run
 * of amount columns, a free-text OtherRow and a Stamp date. Every amount column is read back as
 * NullableSingle, so a missing amount comes out as Null rather than as zero.
 * EscrowFeeRowChangeEvent_Base carries an EscrowFeeRow and the DataRowAction reported for it to
 * any handler.
 */
namespace VelveDex.LA.Common.Base.DataSets.Rows{
	using System;
	using System.Data;
using NullableTypes.HelperFunctions;
	using NullableTypes;
	

	public class EscrowFeeRow_Base: System.Data.DataRow {
		
		protected VelveDex.LA.Common.DataSets.Tables.EscrowFeeTable table;
		
		internal EscrowFeeRow_Base(System.Data.DataRowBuilder rb) : base(rb) 	{
			
			// Casting here makes a row built for any other table type fail at once with
			// InvalidCastException, not later at its first property access.
			table = (VelveDex.LA.Common.DataSets.Tables.EscrowFeeTable)(this.Table);
		
		}

// Strong Typed Properties: ID
		
		public int ID {
			get { return (int)(this[table.ID]); }
			set { this[table.ID] = value; }
		}

// Strong Typed Properties: Escrow_ID
		
		public int Escrow_ID {
			// Escrow_ID and State_ID are plain int like ID. The getter unboxes without a DBNull
			// check, so a DBNull value in either column throws InvalidCastException on read.
			get { return (int)(this[table.Escrow_ID]); }
			set { this[table.Escrow_ID] = value; }
		}

// Strong Typed Properties: State_ID
		
		public int State_ID {
			get { return (int)(this[table.State_ID]); }
			set { this[table.State_ID] = value; }
		}

// Strong Typed Properties: EscrowFee
		
		public NullableSingle EscrowFee {
			// Reading through NullableSingle keeps values at single precision. Above 2^24 =
			// 16,777,216 not every whole number fits, so 16,777,217 would come back as 16,777,216,
			// and a cent value such as 0.10 is held only approximately.
			get { return DBNullConvert.ToNullableSingle(this[table.EscrowFee]); }
			set { this[table.EscrowFee] = DBNullConvert.From(value);}
		}

// Strong Typed Properties: DocumentPrepFee
		
		public NullableSingle DocumentPrepFee {
			get { return DBNullConvert.ToNullableSingle(this[table.DocumentPrepFee]); }
			set { this[table.DocumentPrepFee] = DBNullConvert.From(value);}
		}

// Strong Typed Properties: NotaryFee
		
		public NullableSingle NotaryFee {
			get { return DBNullConvert.ToNullableSingle(this[table.NotaryFee]); }
			set { this[table.NotaryFee] = DBNullConvert.From(value);}
		}

// Strong Typed Properties: AttorneyFee
		
		public NullableSingle AttorneyFee {
			get { return DBNullConvert.ToNullableSingle(this[table.AttorneyFee]); }
			set { this[table.AttorneyFee] = DBNullConvert.From(value);}
		}

// Strong Typed Properties: Endorsements
		
		public NullableSingle Endorsements {
			get { return DBNullConvert.ToNullableSingle(this[table.Endorsements]); }
			set { this[table.Endorsements] = DBNullConvert.From(value);}
		}

// Strong Typed Properties: EndorsementRate
		
		public NullableSingle EndorsementRate {
			// EndorsementRate has the same NullableSingle type as the amount columns. The code
			// does not scale or convert it, so whatever the caller stores is returned as is,
			// within single precision.
			get { return DBNullConvert.ToNullableSingle(this[table.EndorsementRate]); }
			set { this[table.EndorsementRate] = DBNullConvert.From(value);}
		}

// Strong Typed Properties: SearchExamFee
		
		public NullableSingle SearchExamFee {
			get { return DBNullConvert.ToNullableSingle(this[table.SearchExamFee]); }
			set { this[table.SearchExamFee] = DBNullConvert.From(value);}
		}

// Strong Typed Properties: CourierFee
		
		public NullableSingle CourierFee {
			get { return DBNullConvert.ToNullableSingle(this[table.CourierFee]); }
			set { this[table.CourierFee] = DBNullConvert.From(value);}
		}

// Strong Typed Properties: TitleWireFee
		
		public NullableSingle TitleWireFee {
			get { return DBNullConvert.ToNullableSingle(this[table.TitleWireFee]); }
			set { this[table.TitleWireFee] = DBNullConvert.From(value);}
		}

// Strong Typed Properties: SurveyFee
		
		public NullableSingle SurveyFee {
			get { return DBNullConvert.ToNullableSingle(this[table.SurveyFee]); }
			set { this[table.SurveyFee] = DBNullConvert.From(value);}
		}

// Strong Typed Properties: RecordingFee
		
		public NullableSingle RecordingFee {
			get { return DBNullConvert.ToNullableSingle(this[table.RecordingFee]); }
			set { this[table.RecordingFee] = DBNullConvert.From(value);}
		}

// Strong Typed Properties: IntangibleTax
		
		public NullableSingle IntangibleTax {
			get { return DBNullConvert.ToNullableSingle(this[table.IntangibleTax]); }
			set { this[table.IntangibleTax] = DBNullConvert.From(value);}
		}

// Strong Typed Properties: TaxStamps
		
		public NullableSingle TaxStamps {
			get { return DBNullConvert.ToNullableSingle(this[table.TaxStamps]); }
			set { this[table.TaxStamps] = DBNullConvert.From(value);}
		}

// Strong Typed Properties: OtherRow
		
		public NullableString OtherRow {
			// OtherRow is the only text column in this row and is mapped through NullableString,
			// unlike OtherAmount below, which stays numeric.
			get { return DBNullConvert.ToNullableString(this[table.OtherRow]); }
			set { this[table.OtherRow] = DBNullConvert.From(value);}
		}

// Strong Typed Properties: OtherAmount
		
		public NullableSingle OtherAmount {
			get { return DBNullConvert.ToNullableSingle(this[table.OtherAmount]); }
			set { this[table.OtherAmount] = DBNullConvert.From(value);}
		}

// Strong Typed Properties: Stamp
		
		public NullableDateTime Stamp {
			get { return DBNullConvert.ToNullableDateTime(this[table.Stamp]); }
			set { this[table.Stamp] = DBNullConvert.From(value);}
		}
	
	}
	
	public class EscrowFeeRowChangeEvent_Base: System.EventArgs {
		
		private VelveDex.LA.Common.DataSets.Rows.EscrowFeeRow eventRow;
		
		private DataRowAction eventAction;
		
		
		public EscrowFeeRowChangeEvent_Base(VelveDex.LA.Common.DataSets.Rows.EscrowFeeRow row, DataRowAction action)
		{
			this.eventRow = row;
			this.eventAction = action;
		}
		
		/// <summary>
		/// Row and Action are read-only. Both are fixed by the constructor, so a handler sees the
		/// row and the action exactly as the raiser passed them.
		/// </summary>
		public VelveDex.LA.Common.DataSets.Rows.EscrowFeeRow Row {
			get { return this.eventRow; }
		}
		
		public DataRowAction Action {
			get { return this.eventAction; }
		}
	}
}
