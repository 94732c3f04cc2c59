-- VelveDex database schema in SQL Server DDL: one table for each typed table of the LA and RF common libraries, named as the DAOs' SQL names it.

CREATE TABLE [AreaCode] (
	[ID] INT IDENTITY(1,1) PRIMARY KEY,
	[State_ID] INT NOT NULL,
	[AreaCode] NVARCHAR(6) NULL,
	[Effective] SMALLDATETIME NULL,
	[AreasCovered] NVARCHAR(250) NULL
);

CREATE TABLE [Asset] (
	[ID] INT IDENTITY(1,1) PRIMARY KEY,
	[QuickApp_ID] INT NOT NULL,
	[Name] NVARCHAR(50) NULL,
	[Type] NVARCHAR(50) NULL,
	[Amount] SMALLMONEY NULL,
	[Stamp] DATETIME NULL
);

CREATE TABLE [BenefitList] (
	[ID] INT IDENTITY(1,1) PRIMARY KEY,
	[QuickApp_ID] INT NOT NULL,
	[BenefitType_ID] INT NOT NULL
);

CREATE TABLE [BenefitType] (
	[ID] INT IDENTITY(1,1) PRIMARY KEY,
	[BenefitType] NVARCHAR(50) NULL
);

CREATE TABLE [CCScenario] (
	[ID] INT IDENTITY(1,1) PRIMARY KEY,
	[CCScenario] NVARCHAR(50) NULL
);

CREATE TABLE [CCScenarioItem] (
	[ID] INT IDENTITY(1,1) PRIMARY KEY,
	[GfeType_ID] INT NOT NULL,
	[CCScenario_ID] INT NOT NULL,
	[LineNumber] INT NULL,
	[Point] DECIMAL(18,4) NULL,
	[Balance] DECIMAL(18,4) NULL,
	[Description] NVARCHAR(50) NULL
);

CREATE TABLE [Contact] (
	[ID] INT IDENTITY(1,1) PRIMARY KEY,
	[FirstName] NVARCHAR(50) NULL,
	[LastName] NVARCHAR(50) NULL,
	[CoFirstName] NVARCHAR(50) NULL,
	[Address] NVARCHAR(50) NULL,
	[City] NVARCHAR(50) NULL,
	[State_ID] INT NULL,
	[Zip] NVARCHAR(50) NULL,
	[HomePhone] NVARCHAR(50) NULL,
	[WorkPhone] NVARCHAR(50) NULL,
	[CellPhone] NVARCHAR(50) NULL,
	[FaxPhone] NVARCHAR(50) NULL,
	[Email] NVARCHAR(50) NULL,
	[ReqLA] INT NULL,
	[PropValue] INT NULL,
	[PropYrPur] SMALLINT NULL,
	[TD1_Bal] INT NULL,
	[TD1_IR] REAL NULL,
	[TD2_Bal] INT NULL,
	[TD2_IR] REAL NULL,
	[DeclaredBK] BIT NULL,
	[MoIncome] REAL NULL,
	[MoDebt] REAL NULL,
	[DateApplied] DATETIME NULL,
	[Source_ID] INT NULL,
	[ContactType_ID] INT NULL,
	[CreditRating_ID] INT NULL,
	[TD1_Name_ID] INT NULL,
	[TD2_Name_ID] INT NULL,
	[EmpStatus_ID] INT NULL,
	[PropType_ID] INT NULL,
	[PropState_ID] INT NULL,
	[RefiPurpose_ID] INT NULL,
	[LoanType_ID] INT NULL,
	[LeadID] NVARCHAR(50) NULL,
	[Stamp] DATETIME NULL
);

CREATE TABLE [ContactType] (
	[ID] INT IDENTITY(1,1) PRIMARY KEY,
	[ContactType] NVARCHAR(50) NULL
);

CREATE TABLE [County] (
	[ID] INT IDENTITY(1,1) PRIMARY KEY,
	[State_ID] INT NOT NULL,
	[County] NVARCHAR(25) NULL,
	[FIPS] NVARCHAR(5) NULL
);

CREATE TABLE [CreditRating] (
	[ID] INT IDENTITY(1,1) PRIMARY KEY,
	[CreditRating] NVARCHAR(50) NULL
);

CREATE TABLE [DocumentList] (
	[ID] INT IDENTITY(1,1) PRIMARY KEY,
	[QuickApp_ID] INT NOT NULL,
	[DocumentType_ID] INT NOT NULL
);

CREATE TABLE [DocumentType] (
	[ID] INT IDENTITY(1,1) PRIMARY KEY,
	[DocumentType] NVARCHAR(50) NULL
);

CREATE TABLE [EmpStatus] (
	[ID] INT IDENTITY(1,1) PRIMARY KEY,
	[EmpStatus] NVARCHAR(50) NULL
);

CREATE TABLE [Employer] (
	[ID] INT IDENTITY(1,1) PRIMARY KEY,
	[QuickApp_ID] INT NOT NULL,
	[JobTitle] NVARCHAR(50) NULL,
	[YrsJob] NVARCHAR(50) NULL,
	[YrsInd] NVARCHAR(50) NULL,
	[SE_W2] NVARCHAR(50) NULL,
	[Income] NVARCHAR(50) NULL,
	[Monthly_Annually] NVARCHAR(50) NULL,
	[Stamp] DATETIME NULL
);

CREATE TABLE [Escrow] (
	[ID] INT IDENTITY(1,1) PRIMARY KEY,
	[Company] NVARCHAR(50) NULL
);

CREATE TABLE [EscrowFee] (
	[ID] INT IDENTITY(1,1) PRIMARY KEY,
	[Escrow_ID] INT NOT NULL,
	[State_ID] INT NOT NULL,
	[EscrowFee] MONEY NULL,
	[DocumentPrepFee] MONEY NULL,
	[NotaryFee] MONEY NULL,
	[AttorneyFee] MONEY NULL,
	[Endorsements] MONEY NULL,
	[EndorsementRate] MONEY NULL,
	[SearchExamFee] MONEY NULL,
	[CourierFee] MONEY NULL,
	[TitleWireFee] MONEY NULL,
	[SurveyFee] MONEY NULL,
	[RecordingFee] MONEY NULL,
	[IntangibleTax] MONEY NULL,
	[TaxStamps] MONEY NULL,
	[OtherRow] NVARCHAR(50) NULL,
	[OtherAmount] MONEY NULL,
	[Stamp] DATETIME NULL
);

CREATE TABLE [Files] (
	[ID] INT IDENTITY(1,1) PRIMARY KEY,
	[Los_ID] INT NULL,
	[FileName] NVARCHAR(100) NOT NULL,
	[LastName] NVARCHAR(100) NULL,
	[FirstName] NVARCHAR(100) NULL,
	[CoFirstname] NVARCHAR(100) NULL,
	[Email] NVARCHAR(100) NULL,
	[HomePhone] NVARCHAR(50) NULL,
	[WorkPhone] NVARCHAR(50) NULL,
	[CellPhone] NVARCHAR(50) NULL,
	[FaxPhone] NVARCHAR(50) NULL,
	[Agent] NVARCHAR(50) NULL,
	[Processor] NVARCHAR(50) NULL,
	[DateOpened] DATETIME NULL
);

CREATE TABLE [GfeType] (
	[ID] INT IDENTITY(1,1) PRIMARY KEY,
	[GfeType] NVARCHAR(50) NULL
);

CREATE TABLE [LenderName] (
	[ID] INT IDENTITY(1,1) PRIMARY KEY,
	[LenderName] NVARCHAR(50) NULL
);

CREATE TABLE [Liability] (
	[ID] INT IDENTITY(1,1) PRIMARY KEY,
	[Contact_ID] INT NOT NULL,
	[LiabilityType_ID] INT NULL,
	[LiabilityLoanType_ID] INT NULL,
	[LiabilityBorCobJoint_ID] INT NULL,
	[LiabilityPosition] INT NULL,
	[ToBePaid] BIT NULL,
	[Name] NVARCHAR(50) NULL,
	[Addr1] NVARCHAR(50) NULL,
	[Addr2] NVARCHAR(50) NULL,
	[Addr3] NVARCHAR(50) NULL,
	[AccountNumber] NVARCHAR(50) NULL,
	[Payment] FLOAT NULL,
	[MonthsLeft] INT NULL,
	[Balance] FLOAT NULL,
	[OriginalBalance] FLOAT NULL,
	[InterestRate] REAL NULL,
	[DateOpened] SMALLDATETIME NULL,
	[DateReported] SMALLDATETIME NULL,
	[DateClosed] SMALLDATETIME NULL,
	[PaymentHistory] NVARCHAR(50) NULL,
	[Notes] VARCHAR(8000) NULL,
	[Stamp] DATETIME NULL
);

CREATE TABLE [LiabilityBorCobJoint] (
	[ID] INT IDENTITY(1,1) PRIMARY KEY,
	[LiabilityBorCobJoint] NVARCHAR(50) NULL,
	[LJ] NVARCHAR(1) NULL
);

CREATE TABLE [LiabilityLoanType] (
	[ID] INT IDENTITY(1,1) PRIMARY KEY,
	[LiabilityLoanType] NVARCHAR(50) NULL
);

CREATE TABLE [LiabilityType] (
	[ID] INT IDENTITY(1,1) PRIMARY KEY,
	[LiabilityType] NVARCHAR(50) NULL,
	[LT] NVARCHAR(1) NULL
);

CREATE TABLE [LoanPurpose] (
	[ID] INT IDENTITY(1,1) PRIMARY KEY,
	[LoanPurpose] NVARCHAR(50) NULL
);

CREATE TABLE [LoanType] (
	[ID] INT IDENTITY(1,1) PRIMARY KEY,
	[LoanType] NVARCHAR(50) NULL
);

CREATE TABLE [LoanWksht] (
	[ID] INT IDENTITY(1,1) PRIMARY KEY,
	[Contact_ID] INT NOT NULL,
	[HasOptionARM] BIT NULL,
	[NumberOfOptions] SMALLINT NOT NULL,
	[DateCreated] DATETIME NULL,
	[PaymentCap] REAL NULL,
	[ComparisonPaymentNumber] SMALLINT NULL,
	[ComparisonPaymentOption] SMALLINT NULL,
	[RoiAnnualRate] FLOAT NULL,
	[IsSynchronized] BIT NULL,
	[SynchFileName] NVARCHAR(255) NULL,
	[ChosenOption] SMALLINT NULL,
	[Stamp] DATETIME NULL
);

CREATE TABLE [LwGfe] (
	[ID] INT IDENTITY(1,1) PRIMARY KEY,
	[Contact_ID] INT NOT NULL,
	[GfeType_ID] INT NOT NULL,
	[LineNumber] SMALLINT NULL,
	[Point] REAL NULL,
	[Balance] FLOAT NULL,
	[Description] NVARCHAR(50) NULL,
	[IsPFC] BIT NULL,
	[IsSPC] BIT NULL,
	[IsFHA] BIT NULL,
	[IsPOC] BIT NULL,
	[Stamp] DATETIME NULL
);

CREATE TABLE [LwGfeR] (
	[ID] INT IDENTITY(1,1) PRIMARY KEY,
	[Contact_ID] INT NOT NULL,
	[GfeType_ID] INT NOT NULL,
	[LineNumber] SMALLINT NULL,
	[Balance] DECIMAL(18,4) NULL,
	[Description] NVARCHAR(50) NULL,
	[NumMonths] SMALLINT NULL,
	[Payment] DECIMAL(18,4) NULL,
	[Period] NVARCHAR(50) NULL,
	[PerPeriod] NVARCHAR(50) NULL,
	[IsPFC] BIT NULL,
	[IsSPC] BIT NULL,
	[IsFHA] BIT NULL,
	[IsPOC] BIT NULL,
	[Stamp] DATETIME NULL
);

CREATE TABLE [LwOption] (
	[ID] INT IDENTITY(1,1) PRIMARY KEY,
	[Contact_ID] INT NOT NULL,
	[OptionNum] INT NOT NULL,
	[ProgramLoan] NVARCHAR(50) NULL,
	[PaymentMethod_ID] INT NOT NULL,
	[LTV] REAL NULL,
	[LoanAmount] FLOAT NULL,
	[SettlementCharges] FLOAT NULL,
	[InterestRate] FLOAT NULL,
	[LoanTerm] SMALLINT NULL,
	[MonthPayment] FLOAT NULL,
	[HazardInsurance] REAL NULL,
	[PropertyTaxes] REAL NULL,
	[MortgageInsurance] REAL NULL,
	[Origination] REAL NULL,
	[Discount] REAL NULL,
	[Rebate] REAL NULL,
	[ProposedLender] INT NULL,
	[HasIOPayment] BIT NULL,
	[Margin] REAL NULL,
	[IndexRate] REAL NULL,
	[MinPayRate] REAL NULL,
	[HasSecond] BIT NULL,
	[LoanAmount2nd] FLOAT NULL,
	[CombinedLTV] REAL NULL,
	[InterestRate2nd] FLOAT NULL,
	[HasIOPayment2nd] BIT NULL,
	[MonthPayment2nd] FLOAT NULL,
	[Chosen] BIT NULL,
	[Stamp] DATETIME NULL
);

CREATE TABLE [NumContacts] (
	[LastNumber] INT IDENTITY(1,1) PRIMARY KEY
);

CREATE TABLE [OccupancyType] (
	[ID] INT IDENTITY(1,1) PRIMARY KEY,
	[OccType] NVARCHAR(50) NULL
);

CREATE TABLE [PaymentMethod] (
	[ID] INT IDENTITY(1,1) PRIMARY KEY,
	[PaymentMethod] NVARCHAR(10) NOT NULL
);

CREATE TABLE [PreApproval] (
	[ID] INT IDENTITY(1,1) PRIMARY KEY,
	[Contact_ID] INT NOT NULL,
	[LoanPurpose_ID] INT NULL,
	[OccType_ID] INT NULL,
	[DocType_ID] INT NULL,
	[BorExperianFICO] SMALLINT NULL,
	[BorTransUnionFICO] SMALLINT NULL,
	[BorEquifaxFICO] SMALLINT NULL,
	[CoExperianFICO] SMALLINT NULL,
	[CoTransUnionFICO] SMALLINT NULL,
	[CoExquifaxFICO] SMALLINT NULL,
	[x30] SMALLINT NULL,
	[x60] SMALLINT NULL,
	[x90] SMALLINT NULL,
	[x120] SMALLINT NULL,
	[NOD] BIT NULL,
	[Nod_Seasoning] INT NULL,
	[BK] BIT NULL,
	[Bk_Seasoning] INT NULL,
	[Stamp] DATETIME NULL
);

CREATE TABLE [PredefinedType] (
	[ID] INT IDENTITY(1,1) PRIMARY KEY,
	[SystemType] NVARCHAR(50) NOT NULL,
	[CSharpType] NVARCHAR(50) NOT NULL,
	[ByteSize] INT NOT NULL,
	[Signed] BIT NOT NULL
);

CREATE TABLE [PropType] (
	[ID] INT IDENTITY(1,1) PRIMARY KEY,
	[PropType] NVARCHAR(50) NULL
);

CREATE TABLE [QuickApp] (
	[ID] INT IDENTITY(1,1) PRIMARY KEY,
	[Contact_ID] INT NOT NULL,
	[PropType_ID] INT NULL,
	[PurchasePrice] FLOAT NULL,
	[PropYrPur] SMALLINT NULL,
	[PropValue] INT NULL,
	[Units] SMALLINT NULL,
	[Impounds] BIT NULL,
	[HOA] REAL NULL,
	[TaxAnn] REAL NULL,
	[HazInsAnn] REAL NULL,
	[PMI] REAL NULL,
	[CR] NVARCHAR(50) NULL,
	[BK] BIT NULL,
	[BK_Seasoning] NVARCHAR(50) NULL,
	[NOD] BIT NULL,
	[NOD_Seasoning] NVARCHAR(50) NULL,
	[MTG_Lates] NVARCHAR(50) NULL,
	[Cons_Lates] NVARCHAR(50) NULL,
	[CashOutSpecificAmt] NVARCHAR(50) NULL,
	[LengthOfOwnership] NVARCHAR(50) NULL,
	[Term] NVARCHAR(50) NULL,
	[Goals] NVARCHAR(255) NULL,
	[Notes] NVARCHAR(255) NULL,
	[Rush] NVARCHAR(50) NULL,
	[ProgramType] NVARCHAR(50) NULL,
	[Stamp] DATETIME NULL
);

CREATE TABLE [RefiPurpose] (
	[ID] INT IDENTITY(1,1) PRIMARY KEY,
	[RefiPurpose] NVARCHAR(75) NULL
);

CREATE TABLE [Source] (
	[ID] INT IDENTITY(1,1) PRIMARY KEY,
	[Source] NVARCHAR(50) NULL
);

CREATE TABLE [State] (
	[ID] INT IDENTITY(1,1) PRIMARY KEY,
	[TimeZone_ID] INT NOT NULL,
	[State] NVARCHAR(2) NULL,
	[FullName] NVARCHAR(50) NULL,
	[Wet] BIT NULL,
	[Attorney] BIT NULL,
	[PPPAvailable] BIT NULL,
	[Capital] NVARCHAR(100) NULL,
	[AdmittedOrder] INT NULL,
	[AreaSqMiLand] INT NULL,
	[AreaSqMiLandWater] INT NULL,
	[AreaSqMiWat] INT NULL,
	[RankArea] INT NULL,
	[YearAdmitted] NVARCHAR(50) NULL
);

CREATE TABLE [SynchronizeCalyx] (
	[ID] INT IDENTITY(1,1) PRIMARY KEY,
	[PredefinedType_ID] INT NOT NULL,
	[FieldID] SMALLINT NOT NULL,
	[DsTable] NVARCHAR(50) NULL,
	[DsColumn] NVARCHAR(50) NULL,
	[IsOneToOne] BIT NULL,
	[IsOneToMany] BIT NULL,
	[IsManyToMany] BIT NULL,
	[Wildcard] NVARCHAR(50) NULL,
	[IsLookup] BIT NULL,
	[Description] NVARCHAR(75) NULL
);

CREATE TABLE [TimeZone] (
	[ID] INT IDENTITY(1,1) PRIMARY KEY,
	[TimeZone] NVARCHAR(50) NULL
);

CREATE TABLE [Title] (
	[ID] INT IDENTITY(1,1) PRIMARY KEY,
	[Company] NVARCHAR(50) NULL
);

CREATE TABLE [TitleFee] (
	[ID] INT IDENTITY(1,1) PRIMARY KEY,
	[Title_ID] INT NOT NULL,
	[State_ID] INT NOT NULL,
	[MinLA] INT NULL,
	[MaxLA] INT NULL,
	[MinPrem] REAL NULL,
	[MaxPrem] REAL NULL,
	[ShortTermPercent] REAL NULL,
	[RefinancePercent] REAL NULL,
	[ConcurrentPercent] REAL NULL,
	[la100] REAL NULL,
	[la200] REAL NULL,
	[la300] REAL NULL,
	[la400] REAL NULL,
	[la500] REAL NULL,
	[la600] REAL NULL,
	[la700] REAL NULL,
	[la800] REAL NULL,
	[la900] REAL NULL,
	[la1mil] REAL NULL,
	[Stamp] DATETIME NULL
);

CREATE TABLE [ZipCode] (
	[ID] INT IDENTITY(1,1) PRIMARY KEY,
	[State_ID] INT NOT NULL,
	[City] NVARCHAR(50) NULL,
	[Zip] NVARCHAR(10) NULL,
	[AreaCode] NVARCHAR(3) NULL,
	[FIPS] NVARCHAR(5) NULL,
	[County] NVARCHAR(50) NULL,
	[Pref] NVARCHAR(1) NULL,
	[Latitude] FLOAT NULL,
	[Longitude] FLOAT NULL
);
