/*
 * Returns, from one static method with no fields or other state, a T-SQL script that declares well
 * over a hundred user-defined table types. Each type fixes the column names, types and null rules
 * that rows passed as table-valued parameters must match. Control runs straight down the method:
 * each AppendLine adds one fragment to a single StringBuilder, a type's CREATE fragment is
 * followed by its column fragments, and the next CREATE follows the closing parenthesis with only
 * whitespace between them. No type references another, so their order only decides which statement
 * runs first, and every call returns a fresh, identical string. None of the types declares a key,
 * CHECK or DEFAULT, so rows are checked only for column type, length and nullability.
 */
namespace Entities
{
    using System;
    using System.Text;
    /// <summary>
    /// Static holder for the DDL that defines every user-defined table type the data layer passes
    /// to the database as a batch of rows.
    /// </summary>
    public partial class ConnectionDetails
    {

        /// <summary>
        /// Builds one script of CREATE TYPE statements in a fixed order and returns it as a single
        /// string. Every statement is unconditional, so running it against a database that already
        /// holds one of these type names stops with an error at that statement. Types created
        /// before the failing one stay in place if the caller does not wrap the run in a
        /// transaction. The statements carry no GO separators, so the script has to run as one
        /// batch. It is meant for a command object, not for a tool that splits on GO.
        /// </summary>
        public static string CreateUserDefinedTypes()
        {
            // AppendLine ends every fragment with Environment.NewLine. That line break is what
            // keeps a keyword at the end of one fragment apart from a name at the start of the
            // next. If you switch to Append, add your own spaces.
            StringBuilder st = new StringBuilder();
            // Each type's column order is part of its contract. A table-valued parameter filled
            // from a DataTable is matched to these columns by position, not by name. Inserting or
            // reordering a column here means reordering the DataTable that feeds it.
            st.AppendLine( " CREATE type [dbo].[Temp_13001_StudentRegistrationGeneralInfo] as table( ");
            // A NOT NULL column rejects the whole parameter if any row carries DBNull in that
            // position. Here StudentName, StudentID and Class must always be supplied.
            st.AppendLine("     [StudentName] [nvarchar](50) NOT NULL,							  ");
            // Every column after StudentName is nullable except StudentID and Class, so a row can
            // carry DBNull for FatherName through StudentType. Each of these name columns is
            // nvarchar(50), which holds Unicode text such as accented or non-Latin names without
            // code-page conversion. A value longer than 50 characters does not fit.
            st.AppendLine(" 	[FatherName] [nvarchar](50)  NULL,									  ");
            st.AppendLine(" 	[LastName] [nvarchar](50)  NULL,									  ");
            st.AppendLine(" 	[BirthPlace] [nvarchar](50)  NULL,									  ");
            st.AppendLine(" 	[StudentID] [nvarchar](50) NOT NULL,								  ");
            // DateOfBirth is the sixth column, right after StudentID, so the DataTable feeding
            // this type needs its date column in that position. Because the column is a date, only
            // the calendar day of the value sent is kept.
            st.AppendLine(" 	[DateOfBirth] [date] NULL,											  ");
            // Medeum, Section, TutionType, AdmissionType and StudentType are plain text, and the
            // type holds no list of allowed values. Any string up to 50 characters is accepted, so
            // checking a value against valid choices happens only if a procedure reading the rows
            // does it.
            st.AppendLine(" 	[Medeum] [nvarchar](50)  NULL,										  ");
            st.AppendLine(" 	[Section] [nvarchar](50)  NULL,										  ");
            st.AppendLine(" 	[TutionType] [nvarchar](50)  NULL,									  ");
            st.AppendLine(" 	[AdmissionType] [nvarchar](50)  NULL,								  ");
            st.AppendLine(" 	[StudentType] [nvarchar](50)  NULL,									  ");
            // Class is the twelfth and last column. The DataTable passed for this type therefore
            // needs exactly twelve columns in this order, starting with StudentName.
            st.AppendLine(" 	[Class] [nvarchar](50) NOT NULL										  ");
            // The column list closes on its own fragment. The next CREATE starts a new statement
            // without a semicolon, which T-SQL accepts because statement terminators are optional
            // here.
            st.AppendLine(" )																		  ");
            // RowId is nvarchar here and in most types below. Row keys travel as text, so "10"
            // sorts before "9" if a procedure orders by it without a cast.
            st.AppendLine(" CREATE type [dbo].[Temp_13001_StudentRegistrationFeesInfo] as TABLE(  ");
            // FeeType is the only required column in the fee type. A fee row without a type is
            // rejected, but one without an Amount is accepted. The type has three columns:
            // FeeType, Amount and RowId.
            st.AppendLine(" 	[FeeType] [nvarchar](50) NOT NULL,									   ");
            // decimal(18, 4) keeps 14 digits before the point. The largest value is
            // 99,999,999,999,999.9999, and 12.34567 is stored as 12.3457.
            st.AppendLine(" 	[Amount] [decimal](18, 4) NULL,										   ");
            // RowId is last here, while several later types put RowId first or second. Position,
            // not the shared name, decides which DataTable column lands in it.
            st.AppendLine(" 	[RowId] [nvarchar](50) NULL										   ");
            st.AppendLine(" )																		   ");
            // Address rows carry no key column such as TransId or StudentID, so nothing in a row
            // of this type ties it to a particular student. All nine columns are nullable, so a
            // row of nine nulls is accepted.
            st.AppendLine(" CREATE type [dbo].[Temp_13001_StudentAddressInfoDetails] as Table(  ");
            st.AppendLine(" 	[Address1] [nvarchar](50) NULL,									 ");
            st.AppendLine(" 	[Address2] [nvarchar](50) NULL,									 ");
            st.AppendLine(" 	[Address3] [nvarchar](50) NULL,									 ");
            st.AppendLine(" 	[City] [nvarchar](50) NULL,										 ");
            st.AppendLine(" 	[Mandal] [nvarchar](50) NULL,									 ");
            // PIN and Mobile are text, so leading zeros survive: a value such as 0123 is stored as
            // typed and not as 123. No numeric range check applies to them.
            st.AppendLine(" 	[PIN] [nvarchar](50) NULL,										 ");
            st.AppendLine(" 	[District] [nvarchar](50) NULL,									 ");
            st.AppendLine(" 	[Mobile] [nvarchar](50) NULL,									 ");
            // Email holds at most 50 characters, the same limit as the other address fields in
            // this type.
            st.AppendLine(" 	[Email] [nvarchar](50) NULL										 ");
            st.AppendLine(" )																		 ");
            // The two-space "CREATE  type" is legal. T-SQL ignores extra whitespace and keyword
            // case, which is why CREATE type, Type, TYPE and "tABLE" all appear in this script and
            // behave the same.
            st.AppendLine(" CREATE  type [dbo].[Temp_13001_LoanApplication] as Table( ");
			// The application type starts with LoanType and has no TransId column, so its rows
			// carry no transaction key of their own. It has seventeen columns, from LoanType to
			// ApprovedBy.
			st.AppendLine(" [LoanType] [nvarchar](50) NULL,							");
			st.AppendLine(" [MemberNo] [nvarchar](50) NULL,							");
			st.AppendLine(" [Director] [nvarchar](50) NULL,							");
			st.AppendLine(" [EMIType] [nvarchar](50) NULL,							");
			// decimal(18, 6) keeps 12 digits before the point. The largest value is
			// 999,999,999,999.999999. An EMI of 1234.5678901 is stored as 1234.567890.
			st.AppendLine(" [EMI] [decimal](18, 6) NULL,								");
			// EMIDate is datetime, which keeps a time of day rounded to steps of about three
			// milliseconds. A time of 23:59:59.999 is therefore stored as midnight of the
			// following day. The reschedule type further down stores EMIDate as date instead.
			st.AppendLine(" [EMIDate] [datetime] NULL,								");
			st.AppendLine(" [RoundOffEMI] [decimal](18, 6) NULL,						");
			st.AppendLine(" [LoanAmount] [decimal](18, 6) NULL,						");
			// Tenure is a whole number here, so a tenure of 12.5 cannot be represented. The loan
			// import type further down keeps Tenure as a decimal.
			st.AppendLine(" [Tenure] [int] NULL,										");
			st.AppendLine(" [InterestType] [nvarchar](50) NULL,						");
			// InterestRate is text, not a number. Any arithmetic on it in a procedure needs an
			// explicit conversion, and a value such as "12.5%" fails that conversion.
			st.AppendLine(" [InterestRate] [nvarchar](50) NULL,						");
			// Purpose is the first required column. Every column before it in the application type
			// accepts DBNull.
			st.AppendLine(" [Purpose] [nvarchar](50) NOT NULL,						");
			// PenalIntRate and PenalIntType are NOT NULL while most loan fields are nullable.
			// Callers must send a value, even 0 or an empty string, in every row.
			st.AppendLine(" [PenalIntRate] [decimal](18, 4) NOT NULL,					");
			st.AppendLine(" [PenalIntType] [nvarchar](50) NOT NULL,					");
			// ApplicationStatus is an int, so status travels as a number. The type does not
			// restrict which numbers are allowed: any value from -2,147,483,648 to 2,147,483,647
			// passes.
			st.AppendLine(" [ApplicationStatus] [int] NULL,							");
			st.AppendLine(" [ApplicationAmount] [decimal](18, 6) NULL,				");
			// The closing parenthesis sits on the last column's line rather than its own. Any
			// column added after ApprovedBy must go before that parenthesis.
			st.AppendLine(" [ApprovedBy] [nvarchar](50) NULL)							");
		   // The documents type has no TransId. RowId comes first, then DocumentName, Description
		   // and the image. A row with a file carries the whole byte array inside the parameter,
		   // so a batch of several scanned documents reaches the server in a single call.
		   st.AppendLine(" CREATE type [dbo].[Temp_13001_LoanApplicationDocuments] as Table( ");
			st.AppendLine(" 	[RowId] [nvarchar](50) NULL,								   ");
			st.AppendLine(" 	[DocumentName] [nvarchar](50) NULL,							   ");
			st.AppendLine(" 	[Description] [nvarchar](50) NULL,							   ");
			// The image type holds up to 2^31-1 bytes per value. Binary uploads are passed through
			// these columns as whole byte arrays.
			st.AppendLine(" 	[Image] [image] NULL)										   ");
			// This guarantors type has four columns and neither TransId nor RowId. Its picture
			// column is named Images, plural, while the documents type above calls its column
			// Image, so each query must use the name that matches its type.
			st.AppendLine(" CREATE Type [dbo].[Temp_13001_LoanApplicationGurantors] as Table( ");
			st.AppendLine(" 	[MemberNo] [nvarchar](50) NULL,								   ");
			st.AppendLine(" 	[MemberName] [nvarchar](50) NULL,							   ");
			st.AppendLine(" 	[Description] [nvarchar](50) NULL,							   ");
			st.AppendLine(" 	[Images] [image] NULL)										   ");
            // The name starts with Temp_T13001 rather than Temp_13001. Procedures must reference
            // it with the T, and the same applies to Temp_T13001_LoanInstallments below.
            st.AppendLine("  CREATE Type [dbo].[Temp_T13001_LoanApplicationInstallments] as Table(  ");
            // EMINo and Date are both required, so every schedule row needs an installment number
            // and a date. The amount columns and Type may be DBNull. The type holds nine columns
            // in all.
            st.AppendLine("  	[EMINo] [int] NOT NULL,												     ");
            st.AppendLine("  	[Date] [datetime] NOT NULL,											     ");
            // OpeningPrinciple, Principle, Interest, EMIAmount and ClosingPrinciple each keep four
            // decimals. Nothing in the type checks that OpeningPrinciple minus Principle equals
            // ClosingPrinciple. A row with 1000 opening and 83.3333 principal is stored with
            // whatever closing value is sent.
            st.AppendLine("  	[OpeningPrinciple] [decimal](18, 4) NULL,						     ");
            st.AppendLine("  	[Principle] [decimal](18, 4) NULL,								     ");
            st.AppendLine("  	[Interest] [decimal](18, 4) NULL,								     ");
            st.AppendLine("  	[EMIAmount] [decimal](18, 4) NULL,									 ");
            st.AppendLine("  	[ClosingPrinciple] [decimal](18, 4) NULL,							 ");
            // Demand sits between ClosingPrinciple and Type and uses the same four-decimal scale
            // as the other amounts.
            st.AppendLine("  	[Demand] [decimal](18, 4) NULL,										 ");
            // tinyint accepts only 0 to 255. A negative value or 256 sent for Type fails the whole
            // parameter.
            st.AppendLine("  	[Type] [tinyint] NULL)												 ");
            // Commission detail rows have six columns, with TransId and Account ahead of the
            // amounts. Nothing recomputes ComissionAmount, so a row with Amount 1000 and
            // ComissionPercent 2.5 is stored with whatever ComissionAmount the caller sends,
            // whether or not it is 25.
            st.AppendLine( "CREATE Type [dbo].[Temp_13001_ComissionpaymentInfo] as Table( ");
            // Not NULL in mixed case is the same constraint as NOT NULL. TransId and Account must
            // be present in every row.
            st.AppendLine( "	[TransId] [nvarchar](50) Not NULL,		  ");
            st.AppendLine( "	[Account] [nvarchar](50) Not NULL,		  ");
            // The type name decimal appears here without brackets. [decimal] and decimal name the
            // same type, so both spellings in this script define identical columns.
            st.AppendLine( "	[Amount] decimal(18,4)  NULL,			  ");
            st.AppendLine( "	[ComissionPercent] decimal(18,4)  NULL,	  ");
            st.AppendLine( "	[ComissionAmount] decimal(18,4)  NULL,	  ");
            st.AppendLine( "	[RowId] [nvarchar](50)  NULL)			  ");
            // In the commission general-info type only TransId is required; the dates and totals
            // are optional. FromDate and ToDate are separate date columns, and nothing checks that
            // FromDate comes before ToDate.
            st.AppendLine( " CREATE Type [dbo].[Temp_13001_ComissionpaymentGeneralInfo] as Table(  ");
            st.AppendLine( " 	[TransId] [nvarchar](50) NOT NULL,										");
            st.AppendLine( " 	[FromDate] [date] NULL,													");
            st.AppendLine( " 	[ToDate] [date] NULL,													");
            st.AppendLine( " 	[CollectedAmount] decimal(18,4)  NULL,										");
            st.AppendLine( " 	[ComissionPercent] decimal(18,4)  NULL,									");
            st.AppendLine( " 	[ComissionAmount] decimal(18,4)  NULL)									");
            // This has the same columns in the same order as
            // Temp_T13001_LoanApplicationInstallments. One DataTable shape can feed either type.
            st.AppendLine( " CREATE Type  [dbo].[Temp_T13001_LoanInstallments] as TABLE( ");
            // The extra spaces between a column name and its type, as in [EMINo] followed by
            // several blanks and [int], are ignored by T-SQL. The alignment has no effect on the
            // definition.
            st.AppendLine( " [EMINo]        [int] NOT NULL, ");
            st.AppendLine( " [Date]         [datetime] NOT NULL, ");
            st.AppendLine( " [OpeningPrinciple] [decimal](18, 4) NULL, ");
            st.AppendLine( " [Principle] [decimal](18, 4) NULL, ");
            st.AppendLine( " [Interest] [decimal](18, 4) NULL, ");
            st.AppendLine( " [EMIAmount] [decimal](18, 4) NULL, ");
            st.AppendLine( " [ClosingPrinciple] [decimal](18, 4) NULL, ");
            st.AppendLine( " [Demand] [decimal](18, 4) NULL, ");
            // Type is the last column, so this fragment ends without a comma. A column added after
            // Type needs a comma appended here first, or the statement fails to parse.
            st.AppendLine( " [Type] [tinyint] NULL ");
            st.AppendLine( " ) ");
            // This type has no TransId and only two columns, both required, so each row needs an
            // account and a user. Procedures refer to it as [dbo].[Temp_DashBoardLedgerAccounts],
            // exactly as written.
            st.AppendLine( " CREATE type [dbo].[Temp_DashBoardLedgerAccounts] as Table "); 
            st.AppendLine( " ( ");
            // Account is varchar, not nvarchar. Characters outside the database code page are
            // changed on the way in, while UserId beside it keeps full Unicode at up to 100
            // characters.
            st.AppendLine( " [Account] [varchar](50) NOT NULL, ");
            st.AppendLine( " [UserId] [nvarchar](100) NOT NULL ");
            st.AppendLine( " ) ");
            // InsuranceAmount is required alongside TransId, so a header row must state an amount
            // even when it is 0. NoOfMembers is an int. CopyValue is a tinyint, so it takes only 0
            // to 255.
            st.AppendLine( " CREATE type [dbo].[Temp_13001_InsuranceHeader] as Table ");
            st.AppendLine( " ( ");
            st.AppendLine( " [TransId] [nvarchar](50) NOT NULL, ");
            st.AppendLine( " [NoOfMembers] [int] NULL, ");
            st.AppendLine( " [InsuranceAmount] [decimal](18, 6) NOT NULL, ");
            st.AppendLine( " [CopyValue] [tinyint] NULL, ");
            // The column name is unbracketed. That works only because SanctionAmount is a plain
            // identifier with no spaces or reserved words.
            st.AppendLine( " SanctionAmount  decimal(18,6) NULL ");
            st.AppendLine( " ) ");
            // The general-info header has twelve columns, from TransId to SubTypeCode. Date is
            // datetime, so the time of day travels with the transaction date. ExchangeRate keeps
            // six decimals, which holds a rate such as 0.012345 exactly.
            st.AppendLine( " CREATE TYPE [dbo].[Temp_10001_GeneralInfoDetails] AS TABLE( ");
            st.AppendLine( " 	[TransId] [nvarchar](50) NOT NULL, ");
            st.AppendLine( " 	[Date] [datetime] NULL,            ");
            st.AppendLine( " 	[Branch] [nvarchar](50) NULL,      ");
            st.AppendLine( " 	[Currency] [nvarchar](50) NULL,	   ");
            st.AppendLine( " 	[ExchangeRate] [decimal](18, 6) NULL, ");
            st.AppendLine( " 	[AccountId] [nvarchar](50) NULL,	  ");
            st.AppendLine( " 	[Executive] [nvarchar](50) NULL,	  ");
            st.AppendLine( " 	[BillReference] [nvarchar](50) NULL,  ");
            // Remarks allows 100 characters, twice the width of the other text columns in this
            // type.
            st.AppendLine( " 	[Remarks] [nvarchar](100) NULL,		  ");
            // PartyCode and SubTypeCode are NOT NULL, so every general-info row needs both even
            // when only the header fields matter.
            st.AppendLine( " 	[PartyCode] [nvarchar](50) NOT NULL,  ");
            st.AppendLine( " 	[SubTypeCode] [nvarchar](50) NOT NULL ");
            st.AppendLine( " ) ");
            // The prefix Temp_130001 has one more zero than the Temp_13001 types. Procedures must
            // spell it exactly as written here.
            st.AppendLine("CREATE Type [dbo].[Temp_130001_SharesDividendGeneralDetails] as Table( ");
            // Only TransId is required in the dividend general details. FinancialYear is text, not
            // a date, so any label up to 50 characters is accepted, and the type does not check
            // its format.
            st.AppendLine("[TransId] [nvarchar](50) NOT NULL,       ");
            st.AppendLine("[Category] [nvarchar](50) NULL,		   ");
            st.AppendLine("[FinancialYear] [nvarchar](50) NULL,    ");
            // The percent sign makes brackets mandatory around this name. Every query that reads
            // it must keep the brackets, as in [Dividend%].
            st.AppendLine("[Dividend%] [decimal](18, 6) NULL,	   ");
            st.AppendLine("[DividendAccount] [nvarchar](50) NULL,  ");
            st.AppendLine("[ToAccount] [nvarchar](50) NULL,		   ");
            st.AppendLine("[CompanyId] [nvarchar](50) NULL,		   ");
            st.AppendLine("[RowId] [nvarchar](50) NULL)			   ");
            // The import guarantors type has the same four columns in the same order and of the
            // same types as Temp_13001_MeetingMemberDetails further down, so one DataTable shape
            // fits both. Temp_13001_GurantorsDetails differs: it adds Images, VehicleName and
            // VehicleNo after Description.
            st.AppendLine( " CREATE TYPE [dbo].[Temp_Import_GurantorsDetails] AS TABLE( " );
            st.AppendLine( " [TransId] [nvarchar](50) NULL,						" );
            st.AppendLine( " [MemberNo] [nvarchar](50) NULL,					" );
            st.AppendLine( " [MemberName] [nvarchar](50) NULL,					" );
            st.AppendLine( " [Description] [nvarchar](50) NULL					" );
            st.AppendLine( " )													" );
            // Additional-charge rows have nine columns, all nullable. BodySerialNo is last and is
            // the only int, while RowId just before it is text, so each row can carry both a text
            // key and a number that sorts numerically.
            st.AppendLine("CREATE Type [dbo].[Temp_13001_AdditionalCharges] as Table(  ");
            st.AppendLine("[TransId] [nvarchar](50) NULL,          ");
            st.AppendLine("[AccountNo] [nvarchar](50) NULL,		 ");
            st.AppendLine("[AccountType] [nvarchar](50) NULL,	 ");
            st.AppendLine("[Customer] [nvarchar](50) NULL,		 ");
            st.AppendLine("[MemberNo] [nvarchar](50) NULL,		 ");
            st.AppendLine("[ChargesAccount] [nvarchar](50) NULL, ");
            // Amount keeps six decimals here, so a charge such as 0.125 fits without loss.
            st.AppendLine("[Amount] [decimal](18, 6) NULL,		 ");
            st.AppendLine("[RowId] [nvarchar](50) NULL,			 ");
            st.AppendLine("[BodySerialNo] [int] NULL)			 ");
            // All three columns of this type are ints, so branch-assignment rows carry only
            // numeric keys and no text. MasterName must be present; AssignBranch and MasterType
            // may be DBNull.
            st.AppendLine("CREATE Type [dbo].[Temp_10001_AssignBrachesToMasters] as Table(  ");
            // MasterName is an int here, although it is text in other types. The value passed is a
            // numeric key, not a display name.
            st.AppendLine("[MasterName] [int] NOT NULL,  ");
            st.AppendLine("[AssignBranch] [int] NULL,  ");
            st.AppendLine("[MasterType] [int] NULL) ");
            // All thirteen columns of the dividend detail type are nullable, so even TransId may
            // be DBNull in a row.
            st.AppendLine("CREATE Type [dbo].[Temp_130001_ShareDividendDetails] as Table( ");
            st.AppendLine("[TransId] [nvarchar](50) NULL,         ");
            // MemberShipNo is a bigint here, while membership numbers are text in the share
            // transfer and shares ledger types. A value with letters fits those columns but not
            // this one, and leading zeros are not kept here.
            st.AppendLine("[MemberShipNo] [bigint] NULL,		 ");
            st.AppendLine("[CustomerCode] [nvarchar](50) NULL,	 ");
            st.AppendLine("[CustomerName] [nvarchar](50) NULL,	 ");
            st.AppendLine("[Category] [nvarchar](50) NULL,		 ");
            st.AppendLine("[ShareAmount] [decimal](18, 6) NULL,  ");
            // [Dividend %] carries a space. The gross-detail type above spells it [Dividend%] with
            // no space, so the two cannot share column references.
            st.AppendLine("[Dividend %] [decimal](18, 6) NULL,	 ");
            // Nothing checks DividendAmount against ShareAmount and [Dividend %]. A row with 5000
            // shares at 10 percent is stored with whatever DividendAmount is sent.
            st.AppendLine("[DividendAmount] [decimal](18, 6) NULL,");
            st.AppendLine("[PostAccount] [nvarchar](50) NULL,		");
            st.AppendLine("[AccountNo] [nvarchar](50) NULL,		");
            st.AppendLine("[RowId] [nvarchar](50) NULL,			");
            st.AppendLine("[BodySerialNo] [int] NULL,				");
            st.AppendLine("[CompanyId] [nvarchar](50) NULL)		");
            // Each row of this type carries a FromDate, a ToDate, AgeDays and share figures.
            // AgeDays is an int supplied by the caller; the type does not derive it from the two
            // dates, so dates 30 days apart can arrive with any AgeDays.
            st.AppendLine(" CREATE Type [dbo].[Temp_130001_ShareDividendTableDetails] as Table( ");
            st.AppendLine(" [TransId] [nvarchar](50) NULL,          ");
            st.AppendLine(" [RIndex] [int] NULL,				     ");
            st.AppendLine(" [FromDate] [date] NULL,			     ");
            st.AppendLine(" [ToDate] [date] NULL,				     ");
            st.AppendLine(" [AgeDays] [int] NULL,				     ");
            st.AppendLine(" [NoOfShares] [int] NULL,			     ");
            st.AppendLine(" [ShareValue] [decimal](18, 4) NULL,     ");
            // Dividendper keeps four decimals, while the percentage columns of the two dividend
            // types above keep six. A percentage with more than four decimal places cannot be held
            // exactly here.
            st.AppendLine(" [Dividendper] [decimal](18, 4) NULL,    ");
            st.AppendLine(" [DividendAmount] [decimal](18, 4) NULL, ");
            st.AppendLine(" [RowId] [nvarchar](50) NULL)			 ");
            // This type has fifteen columns: TransId, seven From columns, then seven To columns.
            // NoOfShares and ShareValue belong to the From group without a From prefix, and
            // TransferShares and ToShareValue match them on the To side. Only TransId is required.
            st.AppendLine("CREATE Type [dbo].[Temp_13001_ShareTransferDetails] as Table( ");
            st.AppendLine("[TransId] [nvarchar](50) NOT NULL,          ");
            st.AppendLine("[FromCustomerCode] [nvarchar](50) NULL,	    ");
            st.AppendLine("[FromCategory] [nvarchar](50) NULL,		    ");
            st.AppendLine("[FromMembershipNo] [nvarchar](50) NULL,		");
            st.AppendLine("[FromCustomer] [nvarchar](50) NULL,			");
            st.AppendLine("[NoOfShares] [int] NULL,					");
            st.AppendLine("[ShareValue] [decimal](18, 6) NULL,			");
            st.AppendLine("[FromTotalShareValue] [decimal](18, 6) NULL,");
            st.AppendLine("[ToCustomerCode] [nvarchar](50) NULL,		");
            st.AppendLine("[ToCategory] [nvarchar](50) NULL,			");
            st.AppendLine("[ToMembershipNo] [nvarchar](50) NULL,		");
            st.AppendLine("[ToCustomer] [nvarchar](50) NULL,			");
            st.AppendLine("[TransferShares] [int] NULL,				");
            st.AppendLine("[ToShareValue] [decimal](18, 6) NULL,		");
            st.AppendLine("[ToTotalShareValue] [decimal](18, 6) NULL)	");
            // Share-closing rows count shares as ints in AvailableShares and WithdrawShares.
            // Nothing stops WithdrawShares from exceeding AvailableShares, so a row with 10
            // available and 12 withdrawn is accepted.
            st.AppendLine("CREATE Type [dbo].[Temp_13001_ShareClosingDetails] as Table( ");
            st.AppendLine("[TransId] [nvarchar](50) NULL,     ");
            st.AppendLine("[RowId] [nvarchar](50) NULL,	   ");
            st.AppendLine("[BodySerialNo] [int] NULL,		   ");
            st.AppendLine("[MemberNo] [nvarchar](50) NULL,	   ");
            st.AppendLine("[CustomerName] [nvarchar](50) NULL,");
            st.AppendLine("[Category] [nvarchar](50) NULL,	   ");
            st.AppendLine("[AvailableShares] [int] NULL,	   ");
            st.AppendLine("[WithdrawShares] [int] NULL,	   ");
            st.AppendLine("[ShareValue] [decimal](18, 6) NULL,");
            st.AppendLine("[PostAccount] [nvarchar](50) NULL, ");
            st.AppendLine("[AccountNo] [nvarchar](50) NULL,   ");
            st.AppendLine("[CustomerCode] [nvarchar](50) NULL)");
            // DepreciationPercentage keeps six decimals, so a rate such as 6.333333 fits. Only
            // TransId is required in this four-column header.
            st.AppendLine(" CREATE Type [dbo].[Temp_13001_DepreciationGeneralDetails] as Table( ");
            st.AppendLine(" [TransId] [nvarchar](50) NOT NULL, ");
            st.AppendLine(" [AssetCategory] [nvarchar](50) NULL, ");
            st.AppendLine(" [DepreciationPercentage] [decimal](18, 6) NULL, ");
            // The column is spelled DepriciationDate and must be referenced with that spelling.
            st.AppendLine(" [DepriciationDate] [date] NULL) ");
            // The type name is spelled DepreciationSerislNoDetails. Callers must pass that exact
            // name as the parameter's TypeName.
            st.AppendLine("CREATE Type [dbo].[Temp_13001_DepreciationSerislNoDetails] as Table  ( ");
            // Asset serial rows have ten columns. RowId is text and RIndex an int, so each row
            // carries both a text row key and a numeric index.
            st.AppendLine("[TransId] [nvarchar](50) NULL,          ");
            st.AppendLine("[AssetName] [nvarchar](50) NULL,		 ");
            st.AppendLine("[SerialNo] [nvarchar](50) NULL,			 ");
            st.AppendLine("[RowId] [nvarchar](50) NULL,			 ");
            st.AppendLine("[RIndex] [int] NULL,					 ");
            // Value, Depreciation, Roundoff and NetDepreciation keep four decimals each. Nothing
            // checks that NetDepreciation equals Depreciation plus Roundoff, so 100.25 and -0.25
            // can arrive with any net figure.
            st.AppendLine("[Value] [decimal](18, 4) NULL,			 ");
            st.AppendLine("[Depreciation] [decimal](18, 4) NULL,	 ");
            st.AppendLine("[Roundoff] [decimal](18, 4) NULL,		 ");
            st.AppendLine("[NetDepreciation] [decimal](18, 4) NULL, ");
            st.AppendLine("[PurchaseDate] [date] NULL)				 ");
            // This shorter depreciation type stores Depreciation with six decimals, while the
            // serial-number type above keeps four for a column of the same name. LastDepriciation
            // is a date column.
            st.AppendLine(" CREATE Type [dbo].[Temp_13001_DepreciationDetails] as Table ( ");
            st.AppendLine(" [TransId] [nvarchar](50) NULL, ");
            st.AppendLine(" [AssetName] [nvarchar](50) NULL, ");
            st.AppendLine(" [Depreciation] [decimal](18, 6) NULL, ");
            st.AppendLine(" [LastDepriciation] [date] NULL, ");
            st.AppendLine(" [RowId] [nvarchar](50) NULL, ");
            st.AppendLine(" [BodySerialNo] [int] NULL) ");
            // Notice rows have sixteen columns, all nullable, with five date columns: StartDate,
            // LastIntrestDate, LastPaidDate, DueDate and AuctionDate. AgeDays is sent as a number;
            // the type does not compute it from any of those dates.
            st.AppendLine(" CREATE type [dbo].[Temp_13001_NoticeDetails] as Table ( ");
            st.AppendLine(" [TransId] [nvarchar](50) NULL,							  ");
            st.AppendLine(" [AccountNo] [nvarchar](50) NULL,						  ");
            st.AppendLine(" [LoanType] [nvarchar](50) NULL,							  ");
            st.AppendLine(" [Customer] [nvarchar](50) NULL,							  ");
            st.AppendLine(" [StartDate] [date] NULL,								  ");
            st.AppendLine(" [LastIntrestDate] [date] NULL,							  ");
            st.AppendLine(" [LastPaidDate] [date] NULL,								  ");
            st.AppendLine(" [AgeDays] [int] NULL,									  ");
            st.AppendLine(" [DueDate] [date] NULL,									  ");
            st.AppendLine(" [AuctionDate] [date] NULL,								  ");
            // ClosingBalance, InterestAmount, LoanAmount and Balance are independent six-decimal
            // amounts. No relation between them is enforced when rows arrive.
            st.AppendLine(" [ClosingBalance] [decimal](18, 6) NULL,					  ");
            st.AppendLine(" [InterestAmount] [decimal](18, 6) NULL,					  ");
            st.AppendLine(" [LoanAmount] [decimal](18, 6) NULL,						  ");
            st.AppendLine(" [Balance] [decimal](18, 6) NULL,						  ");
            st.AppendLine(" [RowId] [nvarchar](50) NULL,							  ");
            st.AppendLine(" [BodySerialNo] [int] NULL)							  ");
            // There is no space before "as Table". The closing bracket alone separates the tokens,
            // which T-SQL accepts.
            st.AppendLine(" CREATE Type [dbo].[Temp_10001_FinanaceDetails]as Table( ");
            // Credit comes before Debit in this type, the reverse of the ledger and transfer
            // types. Both are decimals, so a DataTable built for the other order passes here
            // without error while silently swapping the two amounts.
            st.AppendLine(" [TransId] [nvarchar](50) NULL, ");
            st.AppendLine(" [Account] [nvarchar](50) NULL, ");
            st.AppendLine(" [ContraAccount] [nvarchar](50) NULL, ");
            st.AppendLine(" [Credit] [decimal](18, 6) NULL, ");
            st.AppendLine(" [Debit] [decimal](18, 6) NULL,");
            st.AppendLine(" [RowId] [nvarchar](50) NULL,");
            st.AppendLine(" [BodySerialNo] [int] NULL,  ");
            st.AppendLine(" [AccountNo] [nvarchar](50) NULL, ");
            st.AppendLine(" [Customer] [nvarchar](50) NULL,");
            // Village is NOT NULL, so each finance detail row must carry a village value.
            st.AppendLine(" [Village] [nvarchar](50) NOT NULL) ");
            // Meeting-member rows have four nullable text columns, so a row need not name the
            // member at all.
            st.AppendLine(" CREATE Type [dbo].[Temp_13001_MeetingMemberDetails] as Table( ");
            st.AppendLine(" [TransId] [nvarchar](50) NULL,  ");
            st.AppendLine(" [MemberNo] [nvarchar](50) NULL, ");
            st.AppendLine(" [MemberName] [nvarchar](50) NULL, ");
            st.AppendLine(" [Description] [nvarchar](50) NULL) ");
            // Lease-out asset rows have seven columns. The lease-in type below inserts NoOfDays as
            // its third column, so the two types are not interchangeable by position even though
            // their other columns match. Quantity keeps six decimals, so a quantity such as 2.5
            // fits.
            st.AppendLine(" CREATE Type [dbo].[Temp_13001_LeaseOutAssetDetails] as Table( ");
            st.AppendLine(" [TransId] [nvarchar](50) NULL, ");
            st.AppendLine(" [AssetName] [nvarchar](50) NULL, ");
            st.AppendLine(" [Quantity] [decimal](18, 6) NULL,");
            st.AppendLine(" [Rate] [decimal](18, 6) NULL,");
            // Gross is sent, not derived. Nothing checks that it equals Quantity times Rate, so
            // 2.5 at 40 can arrive with a Gross other than 100.
            st.AppendLine(" [Gross] [decimal](18, 6) NULL,");
            st.AppendLine(" [RowId] [nvarchar](50) NULL,");
            st.AppendLine(" [BodySerialNo] [int] NULL)");
            // The lease-in asset type has eight columns, one more than the lease-out asset type,
            // because NoOfDays sits third.
            st.AppendLine(" CREATE Type [dbo].[Temp_13001_LeaseInAssetDetails] as Table( ");
            st.AppendLine(" [TransId] [nvarchar](50) NULL, ");
            st.AppendLine(" [AssetName] [nvarchar](50) NULL, ");
            // No NULL or NOT NULL is given for NoOfDays. The column then follows the session's
            // ANSI null default, which normally makes it nullable.
            st.AppendLine(" [NoOfDays] [int] ,");
            st.AppendLine(" [Quantity] [decimal](18, 6) NULL,");
            st.AppendLine(" [Rate] [decimal](18, 6) NULL,");
            st.AppendLine(" [Gross] [decimal](18, 6) NULL,");
            st.AppendLine(" [RowId] [nvarchar](50) NULL,");
            st.AppendLine(" [BodySerialNo] [int] NULL)");
            // Lease header rows require only TransId. Tenure is a whole number, and AdvanceAmount
            // keeps six decimals.
            st.AppendLine(" CREATE Type [dbo].[Temp_13001_LeaseOutDetails] as Table( ");
            st.AppendLine(" [TransId] [nvarchar](50) NOT NULL,						  ");
            st.AppendLine(" [Customer] [nvarchar](50) NULL,							  ");
            st.AppendLine(" [LeaseType] [nvarchar](50) NULL,							  ");
            st.AppendLine(" [RentType] [nvarchar](50) NULL,							  ");
            // AssetCateory must be referenced with this exact spelling in any query over the type.
            st.AppendLine(" [AssetCateory] [nvarchar](50) NULL,						  ");
            st.AppendLine(" [Tenure] [int] NULL,										  ");
            st.AppendLine(" [AdvanceAmount] [decimal](18, 6) NULL)						  ");
            // Status rows carry ClosingTransId and TRowId as text alongside the asset and serial
            // fields. All seven columns are nullable.
            st.AppendLine("CREATE Type [dbo].[Temp_13001_LeaseOutStatus] as Table(");
            st.AppendLine("[TransId] [nvarchar](50) NULL,						   ");
            st.AppendLine("[AssetName] [nvarchar](50) NULL,					   ");
            st.AppendLine("[SerialNo] [nvarchar](50) NULL,						   ");
            st.AppendLine("[RowId] [nvarchar](50) NULL,						   ");
            // bit stores only 0, 1 or NULL. Any nonzero integer sent for Status is stored as 1.
            st.AppendLine("[Status] [bit] NULL,								   ");
            st.AppendLine("[ClosingTransId] [nvarchar](50) NULL,				   ");
            st.AppendLine("[TRowId] [nvarchar](50) NULL)						   ");
            // The tab at the start of this fragment is whitespace like any space and does not
            // change the statement. Rows of this type have seven columns, ending with
            // BodySerialNo.
            st.AppendLine("	CREATE Type [dbo].[Temp_10001_FinanceNoteDetails] as Table ( ");
            st.AppendLine("	[TransId] [nvarchar](50) NULL, ");
            st.AppendLine("	[Account] [nvarchar](50) NULL, ");
            // Amount, Tax and Net are text in this type. Sums over them need an explicit
            // conversion in the procedure.
            st.AppendLine("	[Amount] [nvarchar](50) NULL,  ");
            st.AppendLine("	[Tax] [nvarchar](50) NULL,	   ");
            st.AppendLine("	[Net] [nvarchar](50) NULL,	   ");
            st.AppendLine("	[RowId] [nvarchar](50) NULL,   ");
            st.AppendLine("	[BodySerialNo] [int] NULL)	   ");
            // This type has twenty-one columns, all nullable. Cleared and Bounce are separate
            // bits, so nothing prevents a row from setting both to 1.
            st.AppendLine(" CREATE Type [dbo].[Temp_10001_BRSDetails] as Table( ");
            st.AppendLine(" [TransId] [nvarchar](50) NULL,						 ");
            st.AppendLine(" [BankAccount] [nvarchar](50) NULL,					 ");
            st.AppendLine(" [TowardsDate] [datetime] NULL,						 ");
            st.AppendLine(" [TowardsNo] [nvarchar](50) NULL,					 ");
            st.AppendLine(" [Account] [nvarchar](50) NULL,						 ");
            st.AppendLine(" [Customer] [nvarchar](50) NULL,					 ");
            st.AppendLine(" [AccountNo] [nvarchar](50) NULL,					 ");
            // InstrumentNo allows 1000 characters, well above the 50 used elsewhere. This suits
            // several instrument numbers joined into one value.
            st.AppendLine(" [InstrumentNo] [nvarchar](1000) NULL,				 ");
            st.AppendLine(" [Issued] [decimal](18, 6) NULL,					 ");
            st.AppendLine(" [Received] [decimal](18, 6) NULL,					 ");
            st.AppendLine(" [Cleared] [bit] NULL,								 ");
            st.AppendLine(" [Bounce] [bit] NULL,								 ");
            // The column named [date] must stay bracketed because the name matches the date type
            // keyword. It is distinct from TowardsDate above.
            st.AppendLine(" [date] [datetime] NULL,							 ");
            st.AppendLine(" [PostAccount] [nvarchar](50) NULL,					 ");
            st.AppendLine(" [ChargesAccount] [nvarchar](50) NULL,				 ");
            // Two charge pairs sit side by side: ChargesAccount with ChargesAmount, then
            // BankChargesAccount with BankChargesAmount. Each amount follows its account, so a
            // DataTable must keep that interleaving.
            st.AppendLine(" [ChargesAmount] [decimal](18, 6) NULL,				 ");
            st.AppendLine(" [BankChargesAccount] [nvarchar](50) NULL,			 ");
            st.AppendLine(" [BankChargesAmount] [decimal](18, 6) NULL,			 ");
            st.AppendLine(" [RowId] [nvarchar](50) NULL,						 ");
            st.AppendLine(" [TTransId] [nvarchar](50) NULL,					 ");
            st.AppendLine(" [TRowId] [nvarchar](50) NULL)						 ");
            // Each row carries two key pairs, TransId with RowId and TTransId with TRowId, plus
            // one six-decimal AdjustedAmount. The columns run TransId, TTransId, AdjustedAmount,
            // RowId, TRowId, so the key pairs are interleaved around the amount.
            st.AppendLine(" CREATE Type [dbo].[Temp_13001_ScrollAdjustDetails] as table( ");
            st.AppendLine(" [TransId] [nvarchar](50) NULL, ");
            st.AppendLine(" [TTransId] [nvarchar](50) NULL, ");
            st.AppendLine(" [AdjustedAmount] [decimal](18, 6) NULL, ");
            st.AppendLine(" [RowId] [nvarchar](50) NULL, ");
            st.AppendLine(" [TRowId] [nvarchar](50) NULL) ");
            // Passbook rows require AccountNo, while PrintLint and CompanyId may be DBNull. The
            // type has no TransId.
            st.AppendLine(" CREATE Type [dbo].[Temp_PrintPassBook] as Table( ");
            st.AppendLine(" [AccountNo] [nvarchar](50) NOT NULL,");
            // The column is spelled PrintLint and must be referenced that way.
            st.AppendLine(" [PrintLint] [int] NULL,");
            st.AppendLine(" [CompanyId] [nvarchar](50) NULL)");
            // MasterId is an int, MasterType and AccountType are text, and No is an int.
            // Temp_13001_AccountSeriesDetails further down has the same six column types in the
            // same order, so one DataTable shape fits both.
            st.AppendLine(" CREATE Type [dbo].[Temp_13001_AccountAssetSeries] as Table ( ");
            st.AppendLine(" [MasterId] [int] NULL, ");
            st.AppendLine(" [MasterType] [nvarchar](50) NULL, ");
            st.AppendLine(" [AccountType] [nvarchar](50) NULL, ");
            st.AppendLine(" [Series] [nvarchar](50) NULL, ");
            // No is a whole number, so a series counter such as 42 fits but 42.5 does not.
            st.AppendLine(" [No] [int] NULL, ");
            // WEF is a date with no time part. Values passed from a DateTime lose their time of
            // day.
            st.AppendLine(" [WEF] [date] NULL) ");
            // This type has seven columns. AssetId is text, while SNO and RIndex are ints. The
            // closing parenthesis sits on its own fragment after AssetId, so a new column goes
            // after AssetId, with a comma added to that fragment.
            st.AppendLine(" CREATE Type [dbo].[Temp_12001_AssetSeriesDetails] as Table( ");
            st.AppendLine(" [TransId] [nvarchar](50) NULL,");
            st.AppendLine(" [AssetName] [nvarchar](50) NULL, ");
            st.AppendLine(" [SeriesName] [nvarchar](50) NULL, ");
            st.AppendLine(" [RowId] [nvarchar](50) NULL, ");
            st.AppendLine(" [RIndex] [int] NULL,");
            st.AppendLine(" [SNO] [int] NULL,");
            st.AppendLine(" [AssetId] [nvarchar](50) NULL");
            st.AppendLine("   ) ");
            // The received and returned denomination types have identical columns in identical
            // order, so one DataTable shape feeds either. Notes keeps four decimals, so a value
            // such as 0.50 fits as well as 500.
            st.AppendLine(" CREATE Type [dbo].[Temp_13001_ReceivedDenominationDetails] as Table(  ");
            st.AppendLine(" [TransId] [nvarchar](50) NULL,  ");
            st.AppendLine(" [Notes] [decimal](18, 4) NULL,   ");
            st.AppendLine(" [NoOfNotes] [int] NULL,  ");
            // Total is not derived. A row with Notes 500 and NoOfNotes 3 is stored with whatever
            // Total is sent, whether or not it is 1500.
            st.AppendLine(" [Total] [decimal](18, 4) NULL)  ");
            st.AppendLine("CREATE Type [dbo].[Temp_13001_ReturnedDenominationDetails] as Table( ");
            st.AppendLine("[TransId] [nvarchar](50) NULL, ");
            st.AppendLine("[Notes] [decimal](18, 4) NULL, ");
            st.AppendLine("[NoOfNotes] [int] NULL, ");
            st.AppendLine("[Total] [decimal](18, 4) NULL) ");
            // This type has fourteen columns. A From group and a To group of three text columns
            // each sit on either side of ContraAccount. Debit precedes Credit here, the reverse of
            // the finance detail and scroll types.
            st.AppendLine(" CREATE Type [dbo].[Temp_13001_TransferDetails] as Table( ");
            st.AppendLine(" [TransId] [nvarchar](50) NULL, ");
            st.AppendLine(" [Account] [nvarchar](50) NULL, ");
            st.AppendLine(" [FromAccountNo] [nvarchar](50) NULL, ");
            st.AppendLine(" [FromCustomer] [nvarchar](50) NULL, ");
            st.AppendLine(" [FromMember] [nvarchar](50) NULL,");
            st.AppendLine(" [ContraAccount] [nvarchar](50) NULL,");
            st.AppendLine(" [ToAccountNo] [nvarchar](50) NULL,");
            st.AppendLine(" [ToCustomer] [nvarchar](50) NULL,");
            st.AppendLine(" [ToMember] [nvarchar](50) NULL,");
            st.AppendLine(" [Debit] [decimal](18, 6) NULL,");
            st.AppendLine(" [Credit] [decimal](18, 6) NULL,");
            st.AppendLine(" [RowId] [nvarchar](50) NULL,");
            st.AppendLine(" [BodySerialNo] [int] NULL,");
            // AccountBranch is NOT NULL, the only required column in this type.
            st.AppendLine(" [AccountBranch] [nvarchar](50) NOT NULL)");
            // UserId is required in every row. Date is datetime, so the time of day is kept.
            // Status is a bit, and RoleId is text.
            st.AppendLine(" CREATE Type [dbo].[Temp_FixDateDetails] as Table( ");
            st.AppendLine(" [UserId] [nvarchar](50) NOT NULL,				   ");
            st.AppendLine(" [Date] [datetime] NULL,							   ");
            st.AppendLine(" [Status] [bit] NULL,							   ");
            st.AppendLine(" [RoleId] [nvarchar](50) NULL)					   ");
            // The type name and its "as Table" clause are split over two fragments. The newline
            // from AppendLine separates them.
            st.AppendLine(" CREATE Type [dbo].[Temp_13001_MemberSeriesDetails]");
            // Member-series rows have seven columns: those of the asset series type, with
            // CustomerType, an int, in place of the text AccountType, and RowId added at the end.
            // Because that third column's type differs, the two shapes are not interchangeable.
            st.AppendLine(" as Table([MasterId] [int] NULL,				   ");
            st.AppendLine(" [MasterType] [nvarchar](50) NULL,				   ");
            st.AppendLine(" [CustomerType] [int] NULL,						   ");
            st.AppendLine(" [Series] [nvarchar](50) NULL,					   ");
            st.AppendLine(" [No] [int] NULL,								   ");
            st.AppendLine(" [WEF] [date] NULL,								   ");
            st.AppendLine(" [RowId] [nvarchar](50) NULL )					   ");
            // Security rows have eight columns, and TransId is required. DocumentNo, LANo and
            // RegOfficeNo allow 100 characters, double the usual 50, and the two money columns
            // keep six decimals.
            st.AppendLine(" CREATE Type [dbo].[Temp_13001_LoanSecurityDetails]as Table( ");
            st.AppendLine(" [TransId] [nvarchar](50) NOT NULL, ");
            st.AppendLine(" [RegPresentionDate] [date] NULL,  ");
            st.AppendLine(" [DocumentNo] [nvarchar](100) NULL, ");
            st.AppendLine(" [LANo] [nvarchar](100) NULL, ");
            st.AppendLine(" [RegOfficeNo] [nvarchar](100) NULL, ");
            st.AppendLine(" [AmountSanctioned] [decimal](18, 6) NULL, ");
            st.AppendLine(" [StampDutyPaid] [decimal](18, 6) NULL, ");
            // Certificate is an image column, so a scanned document travels within the same row as
            // its registration data.
            st.AppendLine(" [Certificate] [image] NULL) ");
            // "tABLE" is accepted because T-SQL keywords are not case-sensitive.
            st.AppendLine("CREATE TYPE [dbo].[Temp_13001_LoanDrawalDetails] AS tABLE( ");
            // RowId comes before TransId here, the reverse of most detail types. DrawalNo allows
            // 100 characters and Comment 250, while DrawalNo in the board types allows 50.
            st.AppendLine("[RowId] [nvarchar](50) NULL, ");
            st.AppendLine("[TransId] [nvarchar](50) NULL, ");
            st.AppendLine("[DrawalAmount] [decimal](18, 6) NULL, ");
            st.AppendLine("[DrawalNo] [nvarchar](100) NULL, ");
            st.AppendLine("[DrawalDate] [date] NULL, ");
            st.AppendLine("[Comment] [nvarchar](250) NULL) ");
            // Id is required. ParentId is a nullable int, so a row with no parent is accepted. The
            // type has six columns, ending with ModuleId.
            st.AppendLine(" CREATE Type [dbo].[Temp_FeatureConfigarationDetails] as Table( ");
            st.AppendLine(" [Id] [int] NOT NULL,											 ");
            st.AppendLine(" [Name] [nvarchar](50) NULL,									 ");
            st.AppendLine(" [Status] [bit] NULL,											 ");
            st.AppendLine(" [ParentId] [int] NULL,										 ");
            // DefaultValue holds at most 32 characters. Longer text makes the parameter fail, with
            // SQL Server reporting that string data would be truncated.
            st.AppendLine(" [DefaultValue] [nvarchar](32) NULL,							 ");
            st.AppendLine(" [ModuleId] [int] NULL)										 ");
            // Audit rows require TransId; Status and UserId may be DBNull. The tab that opens the
            // fragment is plain whitespace.
            st.AppendLine("	CREATE Type [dbo].[Temp_10001_AuditStatusDetails] as table(");
            st.AppendLine("	[TransId] [nvarchar](50) NOT NULL,						   ");
            st.AppendLine("	[Status] [bit] NULL,									   ");
            st.AppendLine("	[UserId] [nvarchar](50) NULL)							   ");
            // This type has three nullable text columns and no amount. Each row carries a
            // transaction id together with a TTransId and a TRowId.
            st.AppendLine("	CREATE type [dbo].[Temp_13001_ImportReceiptAdjustedDetails] as Table( ");
            st.AppendLine("	[TransId] [nvarchar](50) NULL,										  ");
            st.AppendLine("	[TTransId] [nvarchar](50) NULL,										  ");
            st.AppendLine("	[TRowId] [nvarchar](50) NULL)											  ");
            // MasterId is required and is text here, while the series types use an int MasterId.
            // OpeningLiters keeps six decimals, so 12.5 fits exactly.
            st.AppendLine("	CREATE Type [dbo].[Temp_10001_MilkOpeningLiters] as Table( ");
            st.AppendLine("	[MasterId] [nvarchar](50) NOT NULL,						   ");
            st.AppendLine("	[OpeningDate] [date] NULL,								   ");
            st.AppendLine("	[OpeningLiters] [decimal](18, 6) NULL,					   ");
            st.AppendLine("	[MasterType] [nvarchar](50) NULL)						   ");
            // Tree nodes are identified by NodeID, which is required. ParentId is nullable, so a
            // node without a parent is accepted. CompanyId is an int in this type, while most
            // other types carry CompanyId as text.
            st.AppendLine( " CREATE TYPE [dbo].[Temp_MasterDetails] AS TABLE( " );
            st.AppendLine( " 	[NodeID] [int] NOT NULL, " );
            st.AppendLine( " 	[Name] [nvarchar](100) NULL, " );
            st.AppendLine( " 	[ParentId] [int] NULL, " );
            // NodeLevel is a tinyint, so tree depth is capped at 255.
            st.AppendLine( " 	[NodeLevel] [tinyint] NULL, " );
            // NodeType is a bit, so only two node kinds can be expressed.
            st.AppendLine( " 	[NodeType] [bit] NULL, " );
            st.AppendLine( " 	[MasterType] [int] NULL, " );
            st.AppendLine( " 	[CompanyId] [int] NULL, " );
            st.AppendLine( " 	[status] [bit] NULL " );
            st.AppendLine( " ) " );
            // Loan general rows have twenty-five columns, from TransId to CoMemberName.
            // PenalIntRate and PenalIntType are nullable in this type, while the application type
            // above requires both.
            st.AppendLine( " CREATE TYPE [dbo].[Temp_13001_LoanGeneralDetails] AS TABLE( " );
            st.AppendLine( " 	[TransId] [nvarchar](50) NOT NULL, " );
            st.AppendLine( " 	[LoanDate] [datetime] NULL, " );
            st.AppendLine( " 	[LoanType] [nvarchar](50) NULL, " );
            st.AppendLine( " 	[MemberNo] [nvarchar](50) NULL, " );
            st.AppendLine( " 	[AccountNo] [nvarchar](50) NULL, " );
            st.AppendLine( " 	[EMIType] [nvarchar](50) NULL,	 " );
            st.AppendLine( " 	[LoanAmount] [decimal](18, 6) NULL, " );
            st.AppendLine( " 	[Tenure] [int] NULL, " );
            st.AppendLine( " 	[InterestType] [nvarchar](50) NULL, " );
            st.AppendLine( " 	[InterestRate] [nvarchar](50) NULL, " );
            st.AppendLine( " 	[EMI] [decimal](18, 6) NULL, " );
            st.AppendLine( " 	[RoundOffEMI] [decimal](18, 6) NULL, " );
            st.AppendLine( " 	[Director] [nvarchar](50) NULL, " );
            st.AppendLine( " 	[EMIDate] [datetime] NULL,	 " );
            st.AppendLine( " 	[DownPayment] [decimal](18, 6) NULL,	 " );
            // IRR and OldAccountNo are NOT NULL. Callers must send them even for new loans, for
            // example 0 and an empty string.
            st.AppendLine( " 	[IRR] [decimal](18, 6) NOT NULL, " );
            st.AppendLine("	[OldAccountNo] [nvarchar](50) NOT NULL,	 " );
            st.AppendLine( " 	[Season] [nvarchar](50) NULL, " );
            st.AppendLine( " 	[FarmType] [nvarchar](50) NULL, " );
            st.AppendLine( " 	[Purpose] [nvarchar](50) NULL, " );
            // Four columns share this one fragment. Keep the commas between them when editing,
            // because no line break falls between these column definitions.
            st.AppendLine( " 	[Security] [nvarchar](50) NULL,[PenalIntRate] decimal(18,4) NULL,[PenalIntType] [nvarchar](50) NULL,	[OperativeType] [nvarchar](50) NULL,	[CoMemberName] [nvarchar](50) NULL " );
            st.AppendLine( " ) " );
            // This type has three columns: TransId and two six-decimal round-off amounts, all
            // nullable.
            st.AppendLine( " CREATE TYPE [dbo].[Temp_13001_LoanEMIDetails] AS TABLE( " );
            st.AppendLine( " 	[TransId] [nvarchar](50) NULL, " );
            st.AppendLine( " 	[RoundOffPrinciple] [decimal](18, 6) NULL, " );
            st.AppendLine( " 	[RoundOffIntrest] [decimal](18, 6) NULL " );
            st.AppendLine( " ) " );
            // Opening rows have nine columns. TransId is required, and PendingInstallments is the
            // only int. Interest and penalty dates are dates with no time part.
            st.AppendLine( " CREATE TYPE [dbo].[Temp_13001_LoanOpeningDetails] AS TABLE( " );
            st.AppendLine( " 	[TransId] [nvarchar](50) NOT NULL, " );
            st.AppendLine( " 	[OpeningBalance] [decimal](18, 6) NULL, " );
            st.AppendLine( " 	[PendingInstallments] [int] NULL, " );
            st.AppendLine( " 	[PrinciplePending] [decimal](18, 6) NULL, " );
            st.AppendLine( " 	[IntesestPending] [decimal](18, 6) NULL, " );
            st.AppendLine( " 	[LastIntCalDate] [date] NULL " );
            // The leading commas in these fragments continue the column list from the line above,
            // so the previous column deliberately has no trailing comma.
            st.AppendLine(" 	,[PaidPenalty] [decimal](18, 6) NULL " );
            // This fragment holds two columns. OpeningPenalInterest ends with a comma that joins
            // it to PenalLastIntCalDate, and the list closes on the next fragment.
            st.AppendLine( " 	,[OpeningPenalInterest] [decimal](18, 6) NULL, [PenalLastIntCalDate] [date] NULL");
            st.AppendLine( " ) " );
            // This type has six columns. WEF is a date, so an assignment is recorded to the day
            // with no time part.
            st.AppendLine( " CREATE TYPE [dbo].[Temp_13001_AssignAccountToCustomer] AS TABLE( " );
            st.AppendLine( " 	[TransId] [nvarchar](50) NULL, " );
            st.AppendLine( " 	[AccountNo] [nvarchar](50) NULL, " );
            st.AppendLine( " 	[Customer] [nvarchar](50) NULL, " );
            st.AppendLine( " 	[Executive] [nvarchar](50) NULL, " );
            st.AppendLine( " 	[WEF] [date] NULL, " );
            // TTransId is required here while TransId is nullable. Each row must name the
            // transaction it refers to.
            st.AppendLine( " 	[TTransId] [nvarchar](50) NOT NULL " );
            st.AppendLine( " ) " );
            // This type has ten columns. ROI is text, while the amounts are decimals, and
            // StartDate and MaturityDate are datetime here, not date. Nothing compares
            // AdjustedAmount with AlreadyAdjustedAmount or DepositAmount, so an adjustment larger
            // than the deposit is accepted.
            st.AppendLine( " CREATE TYPE [dbo].[Temp_13001_LoanDepositDetails] AS TABLE( " );
            st.AppendLine( " 	[TransId] [nvarchar](50) NULL, " );
            st.AppendLine( " 	[DepositNo] [nvarchar](50) NULL, " );
            st.AppendLine( " 	[DepositAmount] [decimal](18, 6) NULL, " );
            st.AppendLine( " 	[DepositType] [nvarchar](50) NULL, " );
            st.AppendLine( " 	[MaturityAmount] [decimal](18, 6) NULL, " );
            st.AppendLine( " 	[StartDate] [datetime] NULL, " );
            st.AppendLine( " 	[MaturityDate] [datetime] NULL, " );
            st.AppendLine( " 	[ROI] [nvarchar](50) NULL, " );
            st.AppendLine( " 	[AlreadyAdjustedAmount] [decimal](18, 6) NULL, " );
            st.AppendLine( " 	[AdjustedAmount] [decimal](18, 6) NULL " );
            st.AppendLine( " ) " );
            // GrossWeight and NetWeight keep six decimals, so a weight of 10.125 fits. The type
            // does not check that NetWeight is below GrossWeight.
            st.AppendLine( " CREATE TYPE [dbo].[Temp_13001_LoanOrnamentDetails] AS TABLE( " );
            st.AppendLine( " 	[TransId] [nvarchar](50) NULL, " );
            st.AppendLine( " 	[OrnamentName] [nvarchar](50) NULL, " );
            st.AppendLine( " 	[GrossWeight] [decimal](18, 6) NULL, " );
            st.AppendLine( " 	[NetWeight] [decimal](18, 6) NULL, " );
            // Description allows 216 characters, more than the 50 used for other descriptions in
            // this script.
            st.AppendLine( " 	[Description] [nvarchar](216) NULL " );
            st.AppendLine( " ) " );
            // This type has ten columns. TransId is required and NoOfItems is an int. The seven
            // amount and weight columns keep six decimals.
            st.AppendLine( " CREATE TYPE [dbo].[Temp_13001_LoanOrnamentsSummeryDetails] AS TABLE( " );
            st.AppendLine( " 	[TransId] [nvarchar](50) NOT NULL, " );
            st.AppendLine( " 	[NoOfItems] [int] NULL, " );
            st.AppendLine( " 	[GrossWeight] [decimal](18, 6) NULL, " );
            st.AppendLine( " 	[NetWeight] [decimal](18, 6) NULL, " );
            st.AppendLine( " 	[Rate] [decimal](18, 6) NULL, " );
            st.AppendLine( " 	[Apprisedvalue] [decimal](18, 6) NULL, " );
            st.AppendLine( " 	[LoanSanction] [decimal](18, 6) NULL, " );
            st.AppendLine( " 	[ApprisalCharges] [decimal](18, 6) NULL, " );
            st.AppendLine( " 	[InsuranceCharges] [decimal](18, 6) NULL, " );
            // This version has the Image column. The "Detailss" type below has the same columns
            // without it. Choose the name by whether a picture is sent.
            st.AppendLine( " 	[Image] image NULL " );
            st.AppendLine( " ) " );
            // The type name ends in "Detailss" and must be referenced with that exact spelling.
            st.AppendLine( " CREATE TYPE [dbo].[Temp_13001_LoanOrnamentsSummeryDetailss] AS TABLE(  " );
            // This type's nine columns are identical to the first nine of the type above, so a
            // DataTable built for that type fits here once its last column is removed.
            st.AppendLine( " [TransId] [nvarchar](50) NOT NULL,        " );
            st.AppendLine( " [NoOfItems] [int] NULL, 				   " );
            st.AppendLine( " [GrossWeight] [decimal](18, 6) NULL, 	   " );
            st.AppendLine( " [NetWeight] [decimal](18, 6) NULL, 	   " );
            st.AppendLine( " [Rate] [decimal](18, 6) NULL, 			   " );
            st.AppendLine( " [Apprisedvalue] [decimal](18, 6) NULL,    " );
            st.AppendLine( " [LoanSanction] [decimal](18, 6) NULL, 	   " );
            st.AppendLine( " [ApprisalCharges] [decimal](18, 6) NULL,  " );
            st.AppendLine( " [InsuranceCharges] [decimal](18, 6) NULL  " );
            st.AppendLine( " ) 														   " );
            // This type has three nullable text columns and carries no amount or date.
            st.AppendLine( " CREATE TYPE [dbo].[Temp_13001_Loan_MortigageDetails] AS TABLE( " );
            st.AppendLine( " 	[TransId] [nvarchar](50) NULL, " );
            st.AppendLine( " 	[PropertyName] [nvarchar](50) NULL, " );
            st.AppendLine( " 	[Description] [nvarchar](50) NULL " );
            st.AppendLine( " ) " );
            // This type has ten columns. Inclusive is an int here, while the inventory types carry
            // Inclusive as a bit, so values other than 0 and 1 are kept in this column.
            st.AppendLine( " CREATE TYPE [dbo].[Temp_12001_ChargesDeductionsDetails] AS TABLE( " );
            st.AppendLine( " 	[TransId] [nvarchar](50) NULL, " );
            st.AppendLine( " 	[RowId] [nvarchar](50) NULL, " );
            st.AppendLine( " 	[Account] [nvarchar](50) NULL, " );
            st.AppendLine( " 	[Charges] [decimal](18, 6) NULL, " );
            st.AppendLine( " 	[Deductions] [decimal](18, 6) NULL, " );
            st.AppendLine( " 	[Tax] [decimal](18, 6) NULL, " );
            st.AppendLine( " 	[Net] [decimal](18, 6) NULL, " );
            st.AppendLine( " 	[InclusiveAmount] [decimal](18, 6) NULL, " );
            st.AppendLine( " 	[Inclusive] [int] NULL, " );
            st.AppendLine( " 	[BodySerialNo] [int] NULL " );
            st.AppendLine( " ) " );
            // This type has seven columns, starting with RowId and then TransId. Amount,
            // Principle, Intesest and AdditionalIntesest are separate decimals: 1000 paid may
            // arrive as 800 and 200, and nothing checks that the parts add up to Amount.
            st.AppendLine( " CREATE TYPE [dbo].[Temp_13001_LoansPaidDetails] AS TABLE( " );
            st.AppendLine( " 	[RowId] [nvarchar](50) NULL, " );
            st.AppendLine( " 	[TransId] [nvarchar](50) NULL, " );
            st.AppendLine( " 	[Amount] [decimal](18, 6) NULL, " );
            st.AppendLine( " 	[Principle] [decimal](18, 6) NULL, " );
            // The column is spelled Intesest, and AdditionalIntesest likewise. Procedures must use
            // these spellings.
            st.AppendLine( " 	[Intesest] [decimal](18, 6) NULL, " );
            st.AppendLine( " 	[AdditionalIntesest] [decimal](18, 6) NULL, " );
            st.AppendLine( " 	[Date] [date] NULL " );
            st.AppendLine( " ) " );
            // These five columns match Temp_13001_PaidHireDetails further down column for column,
            // so one DataTable shape serves both. Account allows 100 characters here.
            st.AppendLine( " CREATE TYPE [dbo].[Temp_13001_LoanAdditionalAccounts] AS TABLE( " );
            st.AppendLine( " 	[RowId] [nvarchar](50) NULL, " );
            st.AppendLine( " 	[TransId] [nvarchar](50) NULL, " );
            st.AppendLine( " 	[Amount] [decimal](18, 6) NULL, " );
            st.AppendLine( " 	[Account] [nvarchar](100) NULL, " );
            st.AppendLine( " 	[Date] [date] NULL " );
            st.AppendLine( " ) " );
            // This type has four columns in the order TransId, Date, Amount, RowId. The paid types
            // above use the same names in a different order, so their DataTables are not
            // interchangeable.
            st.AppendLine( " CREATE TYPE [dbo].[Temp_13001_DepositPaidDetails] AS TABLE( " );
            st.AppendLine( " 	[TransId] [nvarchar](50) NULL, " );
            st.AppendLine( " 	[Date] [date] NULL, " );
            st.AppendLine( " 	[Amount] [decimal](18, 6) NULL, " );
            st.AppendLine( " 	[RowId] [nvarchar](50) NULL " );
            st.AppendLine( " ) " );
            // This type has five comment slots of 50 characters each. Text longer than 50
            // characters does not fit in a single slot.
            st.AppendLine( " CREATE TYPE [dbo].[Temp_10001_CommentsDetails] AS TABLE( " );
            st.AppendLine( " 	[TransId] [nvarchar](50) NULL, " );
            st.AppendLine( " 	[Comment1] [nvarchar](50) NULL, " );
            st.AppendLine( " 	[Comment2] [nvarchar](50) NULL, " );
            st.AppendLine( " 	[Comment3] [nvarchar](50) NULL, " );
            st.AppendLine( " 	[Comment4] [nvarchar](50) NULL, " );
            st.AppendLine( " 	[Comment5] [nvarchar](50) NULL, " );
            st.AppendLine( " 	[RowId] [nvarchar](50) NULL, " );
            // BodySerialNo is text in this type but an int in most others. Numeric comparisons
            // need a conversion.
            st.AppendLine( " 	[BodySerialNo] [nvarchar](50) NULL " );
            st.AppendLine( " ) " );
            // This type has seven columns: the four of the import guarantors type followed by
            // Images, VehicleName and VehicleNo.
            st.AppendLine( " CREATE TYPE [dbo].[Temp_13001_GurantorsDetails] AS TABLE( " );
            st.AppendLine( " 	[TransId] [nvarchar](50) NULL, " );
            st.AppendLine( " 	[MemberNo] [nvarchar](50) NULL, " );
            st.AppendLine( " 	[MemberName] [nvarchar](50) NULL, " );
            st.AppendLine( " 	[Description] [nvarchar](50) NULL, " );
            st.AppendLine( " 	[Images] image NULL, " );
            st.AppendLine( " 	[VehicleName] [nvarchar](50) NULL, " );
            st.AppendLine( " 	[VehicleNo] [nvarchar](50) NULL " );
            st.AppendLine( " ) " );
            // This type has five columns: those of the loan application documents type with
            // TransId added in front. The image type name appears here without brackets, which
            // defines the same type.
            st.AppendLine( " CREATE TYPE [dbo].[Temp_13001_DocumentDetails] AS TABLE( " );
            st.AppendLine( " 	[TransId] [nvarchar](50) NULL, " );
            st.AppendLine( " 	[RowId] [nvarchar](50) NULL, " );
            st.AppendLine( " 	[DocumentName] [nvarchar](50) NULL, " );
            st.AppendLine( " 	[Description] [nvarchar](50) NULL, " );
            st.AppendLine( " 	[Image] image NULL " );
            st.AppendLine( " ) " );
            // Insurance detail rows have nine columns. The leading spaces inside this fragment and
            // on the required columns below are plain whitespace.
            st.AppendLine("    CREATE TYPE [dbo].[Temp_13001_InsuranceDetails] AS TABLE( " );
            st.AppendLine( " 	[TransId] [nvarchar](50) NULL, " );
            st.AppendLine( " 	[Name] [nvarchar](50) NULL, " );
            st.AppendLine( " 	[FatherName] [nvarchar](50) NULL, " );
            st.AppendLine( " 	[NomineeName] [nvarchar](50) NULL, " );
            st.AppendLine( " 	[Relation] [nvarchar](50) NULL, " );
            st.AppendLine( " 	[Amount] [decimal](18, 6) NULL, " );
            // LoanAmount, InstallmentAmount and Comment are NOT NULL while the fields above them
            // are optional. Every insurance row must carry all three.
            st.AppendLine("    [LoanAmount] [decimal](18, 6) NOT NULL, " );
            st.AppendLine("    [InstallmentAmount] [decimal](18, 6) NOT NULL, " );
            st.AppendLine("    [Comment] [nvarchar](250) NOT NULL");
            st.AppendLine("    ) " );
            // This type has three columns, two of them required: TransId and AccountBranch.
            // LedgerDate is a date.
            st.AppendLine("	CREATE Type [dbo].[Temp_13001_LedgerDate] as Table( ");
            st.AppendLine("	[TransId] [nvarchar](50) NOT NULL,					");
            st.AppendLine("	[LedgerDate] [date] NULL,							");
            st.AppendLine("	[AccountBranch] [nvarchar](50) NOT NULL)			");
            // This type has eleven columns, seven of them required: TransId, the four reference
            // numbers, DeclarationAmount and CreditLimitAmount. MeetingDate is a date here.
            st.AppendLine("	CREATE TYPE [dbo].[Temp_13001_BoardDetails] AS TABLE( " );
            st.AppendLine("	[TransId] [nvarchar](50) NOT NULL,					  " );
            st.AppendLine("	[MeetingDate] [date] NULL,							  " );
            st.AppendLine("	[Details] [nvarchar](50) NULL,						  " );
            st.AppendLine("	[DeclarationNo] [nvarchar](50) NOT NULL,			  " );
            st.AppendLine("	[CreditLimitNo] [nvarchar](50) NOT NULL,			  " );
            st.AppendLine("	[LoanApplicationNo] [nvarchar](50) NOT NULL,		  " );
            st.AppendLine("	[DrawalNo] [nvarchar](50) NOT NULL,					  " );
            st.AppendLine("	[DeclarationAmount] [decimal](18, 6) NOT NULL,		  " );
            st.AppendLine("	[DeclarationDate] [datetime] NULL, 					  " );
            st.AppendLine("	[CreditLimitDate] [datetime] NULL, 					  " );
            st.AppendLine("	[CreditLimitAmount] [decimal](18, 6) NOT NULL		  " );
            st.AppendLine("    )	" );
            // BoardDetailsNew widens TransId, Details and three of the four reference numbers to
            // 100 characters, leaving DrawalNo at 50. It also stores MeetingDate as datetime
            // rather than date.
            st.AppendLine("	CREATE TYPE [dbo].[Temp_13001_BoardDetailsNew] AS TABLE( " );
            st.AppendLine("	[TransId] [nvarchar](100) NOT NULL,					  " );
            st.AppendLine("	[Details] [nvarchar](100) NULL,						  " );
            st.AppendLine("	[DeclarationNo] [nvarchar](100) NOT NULL,			  " );
            st.AppendLine("	[CreditLimitNo] [nvarchar](100) NOT NULL,			  " );
            st.AppendLine("	[LoanApplicationNo] [nvarchar](100) NOT NULL,		  " );
            st.AppendLine("	[DrawalNo] [nvarchar](50) NOT NULL,					  " );
            st.AppendLine("	[DeclarationAmount] [decimal](18, 6) NOT NULL,		  " );
            st.AppendLine("	[DeclarationDate] [datetime] NULL, 					  " );
            st.AppendLine("	[CreditLimitDate] [datetime] NULL, 					  " );
            // MeetingDate is the last column here, while the older BoardDetails type has it
            // second. The two types are not interchangeable by position.
            st.AppendLine("	[CreditLimitAmount] [decimal](18, 6) NOT NULL,[MeetingDate] [datetime] NULL " );
            st.AppendLine("    )	" );
            // This type has nine columns, and only RowId is required, so a row without TransId is
            // accepted but one without RowId is not. The names BodySerialNumber and MemberNumber
            // are longer than BodySerialNo and MemberNo used elsewhere, so queries copied from
            // other types need these names.
            st.AppendLine( " CREATE TYPE [dbo].[Temp_13001_LoanOtherDetails] AS TABLE( " );
            st.AppendLine( " 	[TransId] [nvarchar](50) NULL, " );
            st.AppendLine( " 	[BodySerialNumber] [int] NULL, " );
            st.AppendLine( " 	[Account] [nvarchar](50) NULL, " );
            st.AppendLine( " 	[MemberNumber] [nvarchar](50) NULL, " );
            st.AppendLine( " 	[Amount] [decimal](18, 6) NULL, " );
            st.AppendLine( " 	[AlreadyAdjusted] [decimal](18, 6) NULL, " );
            st.AppendLine( " 	[AdjustedAmount] [decimal](18, 6) NULL, " );
            st.AppendLine( " 	[Executive] [nvarchar](50) NULL, " );
            st.AppendLine( " 	[RowId] [nvarchar](50) NOT NULL " );
            st.AppendLine( " ) " );
            // This type has seventeen columns. NoOfAcers is text, while the credit approval type
            // stores NoOfAcres as a decimal, so a value such as 2.5 is a string here and a number
            // there.
            st.AppendLine( " CREATE TYPE [dbo].[Temp_13001_CustomerPropertyDetails] AS TABLE( " );
            st.AppendLine( " 	[MasterName] [nvarchar](50) NULL, " );
            st.AppendLine( " 	[MasterType] [nvarchar](50) NULL, " );
            st.AppendLine( " 	[SurveyNo] [nvarchar](50) NULL, " );
            st.AppendLine( " 	[NoOfAcers] [nvarchar](50) NULL, " );
            st.AppendLine( " 	[Others1] [nvarchar](50) NULL, " );
            st.AppendLine( " 	[Others2] [nvarchar](50) NULL, " );
            st.AppendLine( " 	[Others3] [nvarchar](50) NULL, " );
            st.AppendLine( " 	[VillageName] [nvarchar](50) NOT NULL, " );
            st.AppendLine( " 	[PassBookNo] [nvarchar](100) NOT NULL, " );
            st.AppendLine( " 	[East] [nvarchar](100) NOT NULL, " );
            st.AppendLine( " 	[West] [nvarchar](100) NOT NULL, " );
            st.AppendLine( " 	[North] [nvarchar](100) NOT NULL " );
            // The leading commas continue the list after North, which has no trailing comma.
            st.AppendLine(" 	,[South] [nvarchar](100) NOT NULL " );
            st.AppendLine(" 	,[MemberNo] [nvarchar](50) NOT NULL " );
            st.AppendLine(" 	,[MemberName] [nvarchar](50) NOT NULL " );
            st.AppendLine(" 	,[Relation] [nvarchar](50) NOT NULL " );
            // ValueOfProperty is the only nullable column after VillageName. Every column from
            // VillageName to Relation must be filled.
            st.AppendLine("    ,[ValueOfProperty] [decimal](18, 6) NULL " );
            st.AppendLine( " ) " );
            // This type has nine columns. PrincipleBalance, Intrest and Balance are separate
            // decimals, and nothing checks that Balance equals the other two added together.
            st.AppendLine( " CREATE TYPE [dbo].[Temp_13001_LoanOtherLoanDetails] AS TABLE( " );
            st.AppendLine( " 	[TransId] [nvarchar](50) NULL, " );
            st.AppendLine( " 	[RowId] [nvarchar](50) NULL, " );
            st.AppendLine( " 	[AccountNo] [nvarchar](50) NULL, " );
            st.AppendLine( " 	[LoanType] [nvarchar](50) NULL, " );
            st.AppendLine( " 	[PrincipleBalance] [decimal](18, 6) NULL, " );
            st.AppendLine( " 	[Intrest] [decimal](18, 6) NULL, " );
            st.AppendLine( " 	[Balance] [decimal](18, 6) NULL, " );
            st.AppendLine( " 	[BodySerialNo] [int] NULL, " );
            // ClosingStatus is NOT NULL, so every row must state 0 or 1.
            st.AppendLine( " 	[ClosingStatus] [bit] NOT NULL " );
            st.AppendLine( " ) " );
            // This type has eight columns, all nullable. The three deposit and loan numbers are
            // text, so a leading zero as in 007 survives. Date and ClosingDate are dates.
            st.AppendLine( " CREATE TYPE [dbo].[Temp_13001_LienStatusDetails] AS TABLE( " );
            st.AppendLine( " 	[TransId] [nvarchar](50) NULL, " );
            st.AppendLine( " 	[RenewalDepositNO] [nvarchar](50) NULL, " );
            st.AppendLine( " 	[DepositNO] [nvarchar](50) NULL, " );
            st.AppendLine( " 	[LoanNO] [nvarchar](50) NULL, " );
            st.AppendLine( " 	[Date] [date] NULL, " );
            st.AppendLine( " 	[Status] [bit] NULL, " );
            st.AppendLine( " 	[ClosingTransId] [nvarchar](50) NULL, " );
            st.AppendLine( " 	[ClosingDate] [date] NULL " );
            st.AppendLine( " ) " );
            // This type has thirteen columns. InstrumentNo allows 50 characters here, while the
            // BRS type allows 1000 for a column of the same name.
            st.AppendLine( " CREATE TYPE [dbo].[Temp_10001_PaymentDetails] AS TABLE( " );
            st.AppendLine( " 	[TransId] [nvarchar](50) NULL, " );
            st.AppendLine( " 	[AccountId] [nvarchar](50) NULL, " );
            st.AppendLine( " 	[Customer] [nvarchar](50) NULL, " );
            // money keeps four decimal places and a range of about ±922 trillion. That is a
            // different scale from the decimal(18, 6) amounts elsewhere.
            st.AppendLine( " 	[Amount] [money] NULL, " );
            st.AppendLine( " 	[PaymentMode] [nvarchar](50) NULL, " );
            st.AppendLine( " 	[PaymentType] [nvarchar](50) NULL, " );
            st.AppendLine( " 	[TransferType] [nvarchar](50) NULL, " );
            st.AppendLine( " 	[InstrumentNo] [nvarchar](50) NULL, " );
            st.AppendLine( " 	[InstrumentDate] [datetime] NULL, " );
            st.AppendLine( " 	[InstrumentDetails] [nvarchar](50) NULL, " );
            st.AppendLine( " 	[RowId] [nvarchar](50) NULL, " );
            st.AppendLine( " 	[BodySerialNo] [int] NULL, " );
            st.AppendLine( " 	[CompanyId] [nvarchar](50) NULL " );
            st.AppendLine( " ) " );
            // This type has eight columns. AccountBranch, the last, is the only required one.
            // Customer allows 100 characters.
            st.AppendLine( " CREATE TYPE [dbo].[Temp_13001_AccountPaymentDetails] AS TABLE( " );
            st.AppendLine( " 	[TransId] [nvarchar](50) NULL, " );
            st.AppendLine( " 	[RowId] [nvarchar](50) NULL, " );
            st.AppendLine( " 	[AccountNo] [nvarchar](50) NULL, " );
            st.AppendLine( " 	[Customer] [nvarchar](100) NULL, " );
            // Balance is text here, unlike the decimal balances in other types.
            st.AppendLine( " 	[Balance] [nvarchar](50) NULL, " );
            st.AppendLine( " 	[Narration] [nvarchar](50) NULL, " );
            st.AppendLine( " 	[BodySerialNo] [int] NULL, " );
            st.AppendLine( " 	[AccountBranch] [nvarchar](50) NOT NULL " );
            st.AppendLine( " ) " );
            // This type has seven columns. TransId and RowId are both nullable, and LoanDate is
            // datetime.
            st.AppendLine( " CREATE TYPE [dbo].[Temp_13001_LoanAddLoanDetails] AS TABLE( " );
            st.AppendLine( " 	[TransId] [nvarchar](50) NULL, " );
            st.AppendLine( " 	[AccountNo] [nvarchar](50) NULL, " );
            st.AppendLine( " 	[LoanDate] [datetime] NULL, " );
            st.AppendLine( " 	[Amount] [decimal](18, 6) NULL, " );
            st.AppendLine( " 	[RowId] [nvarchar](50) NULL " );
            // LICDate and EMIBalance follow RowId on one line. Keep them last when mapping a
            // DataTable.
            st.AppendLine(" 	,[LICDate] [datetime] NULL,[EMIBalance] [decimal](18, 6) NULL " );
            st.AppendLine( " ) " );
            // This type has eleven columns. Images and their paths alternate: Image1, Imagepath1,
            // Image2, Imagepath2. The vehicle type below groups its three images before its three
            // paths, so the two layouts differ.
            st.AppendLine( " CREATE TYPE [dbo].[Temp_13001_LoanInsuranceInfo] AS TABLE( " );
            st.AppendLine( " 	[TransId] [nvarchar](50) NOT NULL, " );
            st.AppendLine( " 	[CompanyName] [nvarchar](50) NULL, " );
            st.AppendLine( " 	[InsuranceNumber] [nvarchar](50) NULL, " );
            st.AppendLine( " 	[StartDate] [datetime] NULL, " );
            st.AppendLine( " 	[EndDate] [datetime] NULL, " );
            st.AppendLine( " 	[RowId] [nvarchar](50) NULL, " );
            st.AppendLine( " 	[BodySerialNo] [int] NULL, " );
            st.AppendLine( " 	[Image1] image NULL, " );
            st.AppendLine( " 	[Imagepath1] [nvarchar](200) NULL, " );
            st.AppendLine( " 	[Image2] image NULL, " );
            st.AppendLine( " 	[Imagepath2] [nvarchar](200) NULL " );
            st.AppendLine( " ) " );
            // This type has fifteen columns, all nullable. VehicleNo comes last, after the three
            // image paths, and each path allows 200 characters.
            st.AppendLine( " CREATE TYPE [dbo].[Temp_13001_LoanVehicleDetails] AS TABLE( " );
            st.AppendLine( " 	[TransId] [nvarchar](50) NULL, " );
            st.AppendLine( " 	[CompanyName] [nvarchar](50) NULL, " );
            st.AppendLine( " 	[VehicleName] [nvarchar](50) NULL, " );
            st.AppendLine( " 	[Colour] [nvarchar](50) NULL, " );
            st.AppendLine( " 	[ChassisNo] [nvarchar](50) NULL, " );
            st.AppendLine( " 	[EngineNo] [nvarchar](50) NULL, " );
            st.AppendLine( " 	[Model] [nvarchar](50) NULL, " );
            st.AppendLine( " 	[Other] [nvarchar](50) NULL, " );
            st.AppendLine( " 	[VImage1] image NULL, " );
            st.AppendLine( " 	[VImage2] image NULL, " );
            st.AppendLine( " 	[VImage3] image NULL, " );
            st.AppendLine( " 	[VImagepath1] [nvarchar](200) NULL, " );
            st.AppendLine( " 	[VImagepath2] [nvarchar](200) NULL, " );
            st.AppendLine( " 	[VImagepath3] [nvarchar](200) NULL, " );
            st.AppendLine( " 	[VehicleNo] [nvarchar](50) NULL " );
            st.AppendLine( " ) " );
            // This type has three nullable columns: TransId, a six-decimal Amount and
            // SupplierAccount.
            st.AppendLine( " CREATE TYPE [dbo].[Temp_13001_SupplierHireDetails] AS TABLE( " );
            st.AppendLine( " 	[TransId] [nvarchar](50)  NULL, " );
            st.AppendLine( " 	[Amount] [decimal](18, 6) NULL, " );
            st.AppendLine( " 	[SupplierAccount] [nvarchar](50) NULL " );
            st.AppendLine( " ) " );
            // This type has the same five columns as the loan additional accounts type, with RowId
            // first and Date last.
            st.AppendLine( " CREATE TYPE [dbo].[Temp_13001_PaidHireDetails] AS TABLE( " );
            st.AppendLine( " 	[RowId] [nvarchar](50) NULL, " );
            st.AppendLine( " 	[TransId] [nvarchar](50) NULL, " );
            st.AppendLine( " 	[Amount] [decimal](18, 6) NULL, " );
            st.AppendLine( " 	[Account] [nvarchar](100) NULL, " );
            st.AppendLine( " 	[Date] [date] NULL " );
            st.AppendLine( " ) " );
            // This type has seventeen columns. Division, Department, Project, ProfitCenter and
            // CostCenter appear in the same order as in Temp_10001_SegmentsDetails. Narration
            // allows 120 characters.
            st.AppendLine( " CREATE TYPE [dbo].[Temp_10001_LedgerDetails] AS TABLE( " );
            st.AppendLine( " 	[TransId] [nvarchar](50) NULL, " );
            st.AppendLine( " 	[Date] [datetime] NULL, " );
            st.AppendLine( " 	[Account] [nvarchar](50) NULL, " );
            st.AppendLine( " 	[ContraAccount] [nvarchar](50) NULL, " );
            // Debit and Credit keep only two decimals in this ledger type. A value of 10.005
            // arrives as 10.01, while other ledger types keep six decimals.
            st.AppendLine( " 	[Debit] [decimal](18, 2) NULL, " );
            st.AppendLine( " 	[Credit] [decimal](18, 2) NULL, " );
            st.AppendLine( " 	[InstrumentNo] [nvarchar](50) NULL, " );
            st.AppendLine( " 	[InstrumentDate] [datetime] NULL, " );
            st.AppendLine( " 	[Narration] [nvarchar](120) NULL, " );
            st.AppendLine( " 	[Division] [nvarchar](50) NULL, " );
            st.AppendLine( " 	[Department] [nvarchar](50) NULL, " );
            st.AppendLine( " 	[Project] [nvarchar](50) NULL, " );
            st.AppendLine( " 	[ProfitCenter] [nvarchar](50) NULL, " );
            st.AppendLine( " 	[CostCenter] [nvarchar](50) NULL, " );
            st.AppendLine( " 	[RowId] [nvarchar](50) NULL, " );
            st.AppendLine( " 	[BodySerialNo] [int] NULL, " );
            st.AppendLine( " 	[BodyName] [nvarchar](50) NULL " );
            st.AppendLine( " ) " );
            // This type has ten columns, and only RowId is required. Debit and Credit keep six
            // decimals here.
            st.AppendLine( " CREATE TYPE [dbo].[Temp_13001_AccountLedgerDetails] AS TABLE( " );
            st.AppendLine( " 	[TransId] [nvarchar](50) NULL, " );
            st.AppendLine( " 	[AccountNo] [nvarchar](50) NULL, " );
            st.AppendLine( " 	[Account] [nvarchar](50) NULL, " );
            st.AppendLine( " 	[Customer] [nvarchar](50) NULL, " );
            st.AppendLine( " 	[Debit] [decimal](18, 6) NULL, " );
            st.AppendLine( " 	[Credit] [decimal](18, 6) NULL, " );
            st.AppendLine( " 	[Date] [date] NULL, " );
            // The lowercase narration matches Narration elsewhere, because the default collation
            // compares identifiers case-insensitively.
            st.AppendLine( " 	[narration] [nvarchar](120) NULL, " );
            st.AppendLine( " 	[RowId] [nvarchar](50) NOT NULL " );
            st.AppendLine( " ) " );
            // This type has seven columns. Customer, the last, is the only required column.
            st.AppendLine( " CREATE TYPE [dbo].[Temp_13001_AccountTransferDetails] AS TABLE( " );
            st.AppendLine( " 	[TransId] [nvarchar](50) NULL, " );
            st.AppendLine( " 	[AccountNo] [nvarchar](50) NULL, " );
            st.AppendLine( " 	[AccountType] [nvarchar](50) NULL, " );
            st.AppendLine( " 	[Amount] [decimal](18, 6) NULL, " );
            st.AppendLine( " 	[RowId] [nvarchar](50) NULL, " );
            st.AppendLine( " 	[BodySerialNo] [int] NULL, " );
            st.AppendLine( " 	[Customer] [nvarchar](50) NOT NULL " );
            st.AppendLine( " ) " );
            // This type has six columns, and TransId is required. It ends with the same four
            // columns as the lien status type: Date, Status, ClosingTransId and ClosingDate.
            st.AppendLine( " CREATE TYPE [dbo].[Temp_13001_AccountStatusDetails] AS TABLE( " );
            st.AppendLine( " 	[TransId] [nvarchar](50) NOT NULL, " );
            st.AppendLine( " 	[AccountNo] [nvarchar](50) NULL, " );
            st.AppendLine( " 	[Date] [date] NULL, " );
            st.AppendLine( " 	[Status] [bit] NULL, " );
            st.AppendLine( " 	[ClosingTransId] [nvarchar](50) NULL, " );
            st.AppendLine( " 	[ClosingDate] [date] NULL " );
            st.AppendLine( " ) " );
            // This type has twelve columns. Credit comes before Debit, as in the finance detail
            // type, and ScrollNo is an int.
            st.AppendLine( " CREATE TYPE [dbo].[Temp_13001_ScrollDetails] AS TABLE( " );
            st.AppendLine( " 	[TransId] [nvarchar](50) NULL, " );
            st.AppendLine( " 	[Date] [datetime] NULL, " );
            st.AppendLine( " 	[ScrollNo] [int] NULL, " );
            st.AppendLine( " 	[Account] [nvarchar](50) NULL, " );
            st.AppendLine( " 	[ContraAccount] [nvarchar](50) NULL, " );
            st.AppendLine( " 	[Credit] [decimal](18, 6) NULL, " );
            st.AppendLine( " 	[Debit] [decimal](18, 6) NULL, " );
            st.AppendLine( " 	[RowId] [nvarchar](50) NULL, " );
            st.AppendLine( " 	[AccountNo] [nvarchar](50) NULL, " );
            st.AppendLine( " 	[Customer] [nvarchar](50) NULL, " );
            st.AppendLine( " 	[AccountBranch] [nvarchar](50) NOT NULL, " );
            // AccountBranch and BodyName are both NOT NULL in scroll rows.
            st.AppendLine( " 	[BodyName] [nvarchar](50) NOT NULL " );
            st.AppendLine( " ) " );
            // This type has three columns: a required TransId, a six-decimal InterestAmount and
            // InterestAccount.
            st.AppendLine( " CREATE TYPE [dbo].[Temp_13001_DailyFinanceDetails] AS TABLE( " );
            st.AppendLine( " 	[TransId] [nvarchar](50) NOT NULL, " );
            st.AppendLine( " 	[InterestAmount] [decimal](18, 6) NULL, " );
            st.AppendLine( " 	[InterestAccount] [nvarchar](50) NULL " );
            st.AppendLine( " ) " );
            // This type has nineteen columns. EMIDate is a date here, with no time part, while the
            // loan general and application types store EMIDate as datetime.
            st.AppendLine( " CREATE TYPE [dbo].[Temp_13001_LoanRescheduleDetails] AS TABLE( " );
            st.AppendLine( " 	[TransId] [nvarchar](50) NULL, " );
            st.AppendLine( " 	[EMIDate] [date] NULL, " );
            st.AppendLine( " 	[Date] [date] NULL, " );
            st.AppendLine( " 	[LoanType] [nvarchar](50) NULL, " );
            st.AppendLine( " 	[MemberNo] [nvarchar](50) NULL, " );
            st.AppendLine( " 	[AccountNo] [nvarchar](50) NULL, " );
            st.AppendLine( " 	[EMI] [decimal](18, 6) NULL, " );
            st.AppendLine( " 	[RoundOffEMI] [decimal](18, 6) NULL, " );
            st.AppendLine( " 	[LoanAmount] [decimal](18, 6) NULL, " );
            st.AppendLine( " 	[Tenure] [int] NULL, " );
            st.AppendLine( " 	[InterestRate] [nvarchar](50) NULL, " );
            st.AppendLine( " 	[PaidAmount] [decimal](18, 6) NULL, " );
            st.AppendLine( " 	[BalanceAmount] [decimal](18, 6) NULL, " );
            st.AppendLine( " 	[RowId] [nvarchar](50) NULL, " );
            st.AppendLine( " 	[MemberName] [nvarchar](50) NULL, " );
            st.AppendLine( " 	[RoundOffintrest] [decimal](18, 6) NULL, " );
            st.AppendLine( " 	[RoundOffPrinciple] [decimal](18, 6) NULL, " );
            st.AppendLine( " 	[PaidPrinciple] [decimal](18, 6) NULL, " );
            st.AppendLine( " 	[Paidintrest] [decimal](18, 6) NULL " );
            st.AppendLine( " ) " );
            // This type has twenty-three columns, and TransId and AdjustedInterest are required.
            // InterestRate is a decimal here, while most other types carry InterestRate as text,
            // so a value such as 7.5 arrives as a number.
            st.AppendLine( " CREATE TYPE [dbo].[Temp_13001_AccountClosingDetails] AS TABLE( " );
            st.AppendLine( " 	[TransId] [nvarchar](50) NOT NULL, " );
            st.AppendLine( " 	[AccountNo] [nvarchar](50) NULL, " );
            st.AppendLine( " 	[AccountType] [nvarchar](50) NULL, " );
            st.AppendLine( " 	[MembershipNo] [nvarchar](50) NULL, " );
            st.AppendLine( " 	[Customer] [nvarchar](50) NULL, " );
            st.AppendLine( " 	[BalanceAmount] [decimal](18, 6) NULL, " );
            st.AppendLine( " 	[ActualAmount] [decimal](18, 6) NULL, " );
            st.AppendLine( " 	[MaturityDate] [date] NULL, " );
            st.AppendLine( " 	[InterestRate] [decimal](18, 6) NULL, " );
            st.AppendLine( " 	[LastIntCalDate] [date] NULL, " );
            st.AppendLine( " 	[InterestPayableAmount] [decimal](18, 6) NULL, " );
            // PreClosingIntDate is a decimal, not a date, despite its name. Send a number in that
            // position.
            st.AppendLine( " 	[PreClosingIntDate] [decimal](18, 6) NULL, " );
            st.AppendLine( " 	[CalculatedInt] [decimal](18, 6) NULL, " );
            st.AppendLine( " 	[TotalAmount] [decimal](18, 6) NULL, " );
            // RoundOffAmount is text, so a signed value such as "-0.40" is kept as written.
            st.AppendLine( " 	[RoundOffAmount] [nvarchar](50) NULL, " );
            st.AppendLine( " 	[NetinterestPayable] [decimal](18, 6) NULL, " );
            st.AppendLine( " 	[IntcalDate] [date] NULL, " );
            st.AppendLine( " 	[NoOfDays] [int] NULL, " );
            st.AppendLine( " 	[PreClosingAccount] [nvarchar](50) NULL, " );
            // decimal(18, 0) keeps no fraction. A charge of 12.50 is stored as 13, because SQL
            // Server rounds on conversion.
            st.AppendLine( " 	[PreClosingCharges] [decimal](18, 0) NULL, " );
            st.AppendLine( " 	[DepositeDate] [date] NULL, " );
            // AddDaysInt has no null rule and follows the session default. AdjustedInterest before
            // it is required.
            st.AppendLine( " 	[AdjustedInterest] [decimal](18, 6) NOT NULL,AddDaysInt  [decimal](18, 6)");
            st.AppendLine( " 	) " );
            // This type has eight columns, all nullable. Customer allows 100 characters.
            st.AppendLine( " CREATE TYPE [dbo].[Temp_13001_MultipleDepositDetails] AS TABLE(	 " );
            st.AppendLine( " 	[TransId] [nvarchar](50) NULL, " );
            st.AppendLine( " 	[RowId] [nvarchar](50) NULL, " );
            st.AppendLine( " 	[MemberNo] [nvarchar](50) NULL, " );
            st.AppendLine( " 	[AccountNo] [nvarchar](50) NULL, " );
            st.AppendLine( " 	[Customer] [nvarchar](100) NULL, " );
            st.AppendLine( " 	[Amount] [decimal](18, 6) NULL, " );
            st.AppendLine( " 	[AccountType] [nvarchar](50) NULL, " );
            st.AppendLine( " 	[BodySerialNo] [int] NULL ) " );
            // This type has thirty-nine columns, and TransId is required. InterestRate is a
            // decimal here. [Close] stays bracketed because CLOSE is a reserved word in T-SQL.
            st.AppendLine( " CREATE TYPE [dbo].[Temp_13001_LoanReceiptdetails] AS TABLE( " );
            st.AppendLine( " 	[TransId] [nvarchar](50) NOT NULL, " );
            st.AppendLine( " 	[AccountNo] [nvarchar](50) NULL, " );
            st.AppendLine( " 	[MembershipNo] [nvarchar](50) NULL, " );
            st.AppendLine( " 	[MemberName] [nvarchar](50) NULL, " );
            st.AppendLine( " 	[AccountType] [nvarchar](50) NULL, " );
            st.AppendLine( " 	[Amount] [decimal](18, 6) NULL, " );
            st.AppendLine( " 	[Balanceprinciple] [decimal](18, 6) NULL, " );
            st.AppendLine( " 	[BalanceInterest] [decimal](18, 6) NULL, " );
            st.AppendLine( " 	[AdditionalInterest] [decimal](18, 6) NULL, " );
            st.AppendLine( " 	[NoOfDays] [int] NULL, " );
            st.AppendLine( " 	[LastIntCalculateddate] [date] NULL, " );
            st.AppendLine( " 	[LoanDate] [date] NULL, " );
            st.AppendLine( " 	[LoanAmount] [decimal](18, 6) NULL, " );
            st.AppendLine( " 	[EmIAmount] [decimal](18, 6) NULL, " );
            st.AppendLine( " 	[StartDate] [date] NULL, " );
            st.AppendLine( " 	[EndDate] [date] NULL, " );
            st.AppendLine( " 	[AdjustedPrincipal] [decimal](18, 6) NULL, " );
            st.AppendLine( " 	[AdjustedInterest] [decimal](18, 6) NULL, " );
            st.AppendLine( " 	[AdjustedAddInterest] [decimal](18, 6) NULL, " );
            st.AppendLine( " 	[InterestRate] [decimal](18, 6) NULL, " );
            st.AppendLine( " 	[IntCalculateddate] [date] NULL, " );
            st.AppendLine( " 	[SubsidyInterest] [decimal](18, 6) NULL, " );
            st.AppendLine( " 	[EMI_Balance] [decimal](18, 6) NULL, " );
            // Close and every column from AdjustedSubsidy to the end are NOT NULL. Each receipt
            // row must supply values for all of them, zeros included.
            st.AppendLine( " 	[Close] [bit] NOT NULL, " );
            st.AppendLine( " 	[RowId] [nvarchar](50) NULL, " );
            st.AppendLine( " 	[AdjustedSubsidy] [decimal](18, 6) NOT NULL, " );
            st.AppendLine( " 	[ChargesAmount] [decimal](18, 6) NOT NULL, " );
            st.AppendLine( " 	[ChargesAccount] [nvarchar](50) NOT NULL, " );
            st.AppendLine( " 	[AddIntCalType] [tinyint] NOT NULL, " );
            st.AppendLine( " 	[DiscountAmount] [decimal](18, 6) NOT NULL, " );
            st.AppendLine( " 	[DiscountAccount] [nvarchar](50) NOT NULL,  " );
            st.AppendLine( " 	[Subsidy2] [decimal](18, 6) NOT NULL,  " );
            // Seven columns share this fragment. EMIAdjustedAmount uses four decimals while its
            // neighbours use six.
            st.AppendLine( " 	[Subsidy3] [decimal](18, 6) NOT NULL ,[EMIAdjustedAmount] decimal(18,4) not null ,[RebateAmount] [decimal](18, 6) NOT NULL,[EMIPrinciple] [decimal](18, 6) NOT NULL,[PreclosingCharges] [decimal](18, 6) NOT NULL,[AdjustedPreclosingCharges] [decimal](18, 6) NOT NULL ,[CurrentIntrest] [decimal](18, 6) NOT NULL )");
            // This type has nine columns. Balance is text of up to 100 characters, while Amount
            // beside it is a decimal.
            st.AppendLine("	CREATE Type [dbo].[Temp_13001_OtherAccountDetails] as Table( ");
            st.AppendLine("	[TransId] [nvarchar](50) NULL,								 ");
            st.AppendLine("	[RowId] [nvarchar](50) NULL,								 ");
            st.AppendLine("	[Account] [nvarchar](50) NULL,								 ");
            st.AppendLine("	[AccountNo] [nvarchar](50) NULL,							 ");
            st.AppendLine("	[Customer] [nvarchar](100) NULL,							 ");
            st.AppendLine("	[Amount] [decimal](18, 6) NULL,							 ");
            st.AppendLine("	[Balance] [nvarchar](100) NULL,								 ");
            st.AppendLine("	[Narration] [nvarchar](50) NULL,							 ");
            st.AppendLine("	[BodySerialNo] [int] NULL)									 ");
            // This type has nine columns, all nullable. Remarks allows 120 characters.
            st.AppendLine("	CREATE Type [dbo].[Temp_13001_OpeningLedgerDetails] as Table(  ");
            st.AppendLine("	[TransId] [nvarchar](50) NULL,								 ");
            st.AppendLine("	[AccountNo] [nvarchar](50) NULL,							 ");
            st.AppendLine("	[Account] [nvarchar](50) NULL,								 ");
            st.AppendLine("	[Customer] [nvarchar](50) NULL,								 ");
            st.AppendLine("	[Debit] [decimal](18, 6) NULL,									 ");
            st.AppendLine("	[Credit] [decimal](18, 6) NULL,									 ");
            st.AppendLine("	[InterestAmount] [decimal](18, 6) NULL,							 ");
            st.AppendLine("	[Date] [date] NULL,											 ");
            st.AppendLine("	[Remarks] [nvarchar](120) NULL)								 ");
            // This type has seven columns. RowId allows 120 characters here instead of the usual
            // 50.
            st.AppendLine("	CREATE Type [dbo].[Temp_13001_DepositPaidLedgers] as Table(  ");
            st.AppendLine("	[TransId] [nvarchar](50) NULL,								 ");
            st.AppendLine("	[AccountNo] [nvarchar](50) NULL,							 ");
            st.AppendLine("	[Date] [date] NULL,											 ");
            st.AppendLine("	[Customer] [nvarchar](50) NULL,								 ");
            st.AppendLine("	[Account] [nvarchar](50) NULL,								 ");
            st.AppendLine("	[Amount] [decimal](18, 6) NULL,								 ");
            st.AppendLine("	[RowId] [nvarchar](120) NULL)								 ");
            // This type has eighteen columns. BillNo allows 50 characters and BillRef 100. Each
            // discount account comes just before its amount: [Disc1A/C] then Disc1Amt, and
            // [Disc2A/C] then Disc2Amt.
            st.AppendLine(" CREATE Type [dbo].[Temp_10001_TowardsBillAdjustedDetails] as Table(  ");
            st.AppendLine("[TransId] [nvarchar](50) NULL, ");
            st.AppendLine("[BillDate] [datetime] NULL, ");
            st.AppendLine("[BillNo] [nvarchar](50) NULL, ");
            st.AppendLine("[BillRef] [nvarchar](100) NULL, ");
            st.AppendLine("[BillAmt] [decimal](18, 6) NULL, ");
            st.AppendLine("[AlreadyAdjusted] [decimal](18, 6) NULL, ");
            // The slash in [Disc1A/C] and [Disc2A/C] requires brackets in every reference.
            st.AppendLine("[Disc1A/C] [nvarchar](50) NULL,");
            st.AppendLine("[Disc1Amt] [decimal](18, 6) NULL, ");
            st.AppendLine("[Disc2A/C] [nvarchar](50) NULL, ");
            st.AppendLine("[Disc2Amt] [decimal](18, 6) NULL,   ");
            st.AppendLine("[AdjustedAmt] [decimal](18, 6) NULL,");
            st.AppendLine("[BalanceAmt] [decimal](18, 6) NULL,	");
            st.AppendLine("[RowId] [nvarchar](50) NULL,		");
            st.AppendLine("[TRowId] [nvarchar](50) NULL,		");
            st.AppendLine("[RefRowId] [nvarchar](50) NULL,		");
            st.AppendLine("[BodySerialNo] [int] NULL,			");
            st.AppendLine("[CompanyId] [nvarchar](50) NULL,	");
            st.AppendLine("[TTransId] [nvarchar](50) NULL)		");
            // This type has seven columns, all nullable. BillDate is datetime.
            st.AppendLine("CREATE Type [dbo].[Temp_10001_BillsPendingDetails] as Table(          ");
            st.AppendLine("[TransId] [nvarchar](50) NULL,										  ");
            st.AppendLine("[RowId] [nvarchar](50) NULL,										  ");
            st.AppendLine("[Account] [nvarchar](50) NULL,										  ");
            st.AppendLine("[Amount] [decimal](18, 6) NULL,										  ");
            st.AppendLine("[BillType] [nvarchar](50) NULL,										  ");
            st.AppendLine("[BillDate] [datetime] NULL,											  ");
            st.AppendLine("[Customer] [nvarchar](50) NULL)");
            // This type uses the same five column names and types as the scroll adjustment type,
            // but in the order TransId, RowId, TRowId, TTransId, AdjustedAmount. A DataTable laid
            // out for one type puts values in the wrong columns of the other.
            st.AppendLine("CREATE Type  [dbo].[Temp_10001_BillPendingAdjustedDetails] as Table ( ");
            st.AppendLine("[TransId] [nvarchar](50) NULL,										  ");
            st.AppendLine("[RowId] [nvarchar](50) NULL,										  ");
            st.AppendLine("[TRowId] [nvarchar](50) NULL,										  ");
            st.AppendLine("[TTransId] [nvarchar](50) NULL,										  ");
            st.AppendLine("[AdjustedAmount] [decimal](18, 6) NULL)								  ");
            // This type has seven columns, and only TransId is required. LrDate is a date.
            st.AppendLine("CREATE Type [dbo].[Temp_12001_TransportDetails] as Table (           ");
            st.AppendLine("[TransId] [nvarchar](50) NOT NULL,								 ");
            st.AppendLine("[LrNo] [nvarchar](50) NULL,										 ");
            st.AppendLine("[LrDate] [date] NULL,												 ");
            st.AppendLine("[TransporterName] [nvarchar](50) NULL,								 ");
            st.AppendLine("[OtherInfo1] [nvarchar](50) NULL,									 ");
            st.AppendLine("[OtherInfo2] [nvarchar](50) NULL,									 ");
            st.AppendLine("[OtherInfo3] [nvarchar](50) NULL)									 ");
            // This type has eighteen columns. Received and Issued each come as a quantity, a
            // quantity in SKU and a value, in that order.
            st.AppendLine("CREATE Type [dbo].[Temp_12001_StockLedgerDetails] as Table(			 ");
            st.AppendLine("[TransId] [nvarchar](50) NULL,										 ");
            st.AppendLine("[RowId] [nvarchar](50) NULL,										 ");
            st.AppendLine("[BodySerialNo] [int] NULL,											 ");
            st.AppendLine("[ProductId] [nvarchar](50) NULL,									 ");
            st.AppendLine("[ProductBatch] [nvarchar](50) NULL,									 ");
            st.AppendLine("[Location] [nvarchar](50) NULL,										 ");
            st.AppendLine("[Bin] [nvarchar](50) NULL,											 ");
            st.AppendLine("[ReceivedQty] [decimal](18, 6) NULL,								 ");
            st.AppendLine("[ReceivedQtyInSKU] [decimal](18, 6) NULL,							 ");
            st.AppendLine("[ReceivedValue] [decimal](18, 6) NULL,								 ");
            st.AppendLine("[IssuedQty] [decimal](18, 6) NULL,									 ");
            st.AppendLine("[IssuedQtyInSKU] [decimal](18, 6) NULL,								 ");
            st.AppendLine("[IssuedValue] [decimal](18, 6) NULL,								 ");
            st.AppendLine("[Date] [date] NULL,													 ");
            st.AppendLine("[BodyName] [nvarchar](50) NULL,										 ");
			// [UOM][nvarchar] with no space between the brackets still parses as a name followed
			// by a type.
			st.AppendLine("[UOM][nvarchar](50) NULL,						 ");
            st.AppendLine("[AUOM] [nvarchar](50) NULL,											 ");
            // MRP is NOT NULL, so stock rows need a price even when it is 0.
            st.AppendLine("[MRP] [decimal](18, 6) NOT NULL)									 ");
            // This has the same columns in the same order as Temp_12001_StockLedgerDetails. One
            // DataTable shape serves both.
            st.AppendLine("CREATE Type [dbo].[Temp_12001_AssetStockLedgerDetails] as Table(			 ");
            st.AppendLine("[TransId] [nvarchar](50) NULL,										 ");
            st.AppendLine("[RowId] [nvarchar](50) NULL,										 ");
            st.AppendLine("[BodySerialNo] [int] NULL,											 ");
            st.AppendLine("[ProductId] [nvarchar](50) NULL,									 ");
            st.AppendLine("[ProductBatch] [nvarchar](50) NULL,									 ");
            st.AppendLine("[Location] [nvarchar](50) NULL,										 ");
            st.AppendLine("[Bin] [nvarchar](50) NULL,											 ");
            st.AppendLine("[ReceivedQty] [decimal](18, 6) NULL,								 ");
            st.AppendLine("[ReceivedQtyInSKU] [decimal](18, 6) NULL,							 ");
            st.AppendLine("[ReceivedValue] [decimal](18, 6) NULL,								 ");
            st.AppendLine("[IssuedQty] [decimal](18, 6) NULL,									 ");
            st.AppendLine("[IssuedQtyInSKU] [decimal](18, 6) NULL,								 ");
            st.AppendLine("[IssuedValue] [decimal](18, 6) NULL,								 ");
            st.AppendLine("[Date] [date] NULL,													 ");
            st.AppendLine("[BodyName] [nvarchar](50) NULL,										 ");
			st.AppendLine("[UOM][nvarchar](50) NULL,						 ");
            st.AppendLine("[AUOM] [nvarchar](50) NULL,											 ");
            st.AppendLine("[MRP] [decimal](18, 6) NOT NULL)									 ");
            // This type has thirty-eight columns, all nullable. MRP is nullable here, while the
            // stock ledger types above require it, so a row with DBNull for MRP fits this type but
            // not those.
            st.AppendLine("CREATE Type [dbo].[Temp_12001_InventoryDetails] as Table(			 ");
            st.AppendLine("[TransId] [nvarchar](50) NULL,										 ");
            st.AppendLine("[RowId] [nvarchar](50) NULL,										 ");
            st.AppendLine("[TRowId] [nvarchar](50) NULL,										 ");
            st.AppendLine("[TBillRef] [nvarchar](50) NULL,										 ");
            st.AppendLine("[BarCode] [nvarchar](50) NULL,										 ");
            st.AppendLine("[Product] [nvarchar](50) NULL,										 ");
            st.AppendLine("[ProductBatch] [nvarchar](50) NULL,									 ");
            st.AppendLine("[MRP] [decimal](18, 6) NULL,										 ");
            st.AppendLine("[UOM] [nvarchar](50) NULL,											 ");
            st.AppendLine("[AUOM] [nvarchar](50) NULL,											 ");
            st.AppendLine("[Bin] [nvarchar](50) NULL,											 ");
            // ConversionFactor keeps six decimals. Nothing checks that QuantityInSKU equals
            // Quantity times ConversionFactor, so 2 at 12 can arrive with a QuantityInSKU other
            // than 24.
            st.AppendLine("[ConversionFactor] [decimal](18, 6) NULL,							 ");
            // Height, Width and Quantity share one fragment. This type has two more columns than
            // Temp_12001_AssetInventoryDetails, which lacks Height and Width, so their positions
            // differ after ConversionFactor.
            st.AppendLine("[Height] [decimal](18, 6) NULL,[Width] [decimal](18, 6) NULL,[Quantity] [decimal](18, 6) NULL,			                                     ");
            st.AppendLine("[QuantityInSKU] [decimal](18, 6) NULL,								 ");
            st.AppendLine("[OrderedQuantity] [decimal](18, 6) NULL,							 ");
            st.AppendLine("[OrderedQtyInSKU] [decimal](18, 6) NULL,							 ");
            st.AppendLine("[PendingQuantity] [decimal](18, 6) NULL,							 ");
            st.AppendLine("[PendingQtyInSKU] [decimal](18, 6) NULL,							 ");
            st.AppendLine("[ContraAccount] [nvarchar](50) NULL,								 ");
            st.AppendLine("[AgstNo] [nvarchar](50) NULL,										 ");
            st.AppendLine("[TTransId] [nvarchar](50) NULL,										 ");
            st.AppendLine("[Inclusive] [bit] NULL,												 ");
            st.AppendLine("[Rate] [decimal](18, 6) NULL,										 ");
            st.AppendLine("[Gross] [decimal](18, 6) NULL,										 ");
            // Names containing spaces, slashes or percent signs, such as [Discount A/C] and
            // [Discount %], only work when bracketed.
            st.AppendLine("[Discount A/C] [nvarchar](50) NULL,									 ");
            st.AppendLine("[Discount] [decimal](18, 6) NULL,									 ");
            st.AppendLine("[Net] [decimal](18, 6) NULL,										 ");
            st.AppendLine("[Tax] [decimal](18, 6) NULL,										 ");
            st.AppendLine("[Discount %] [decimal](18, 6) NULL,									 ");
            st.AppendLine("[AfterDiscount] [decimal](18, 6) NULL,								 ");
            // FreeQuality and FreeQualityInSKU must be referenced with those exact spellings.
            st.AppendLine("[FreeQuality] [decimal](18, 6) NULL,								 ");
            st.AppendLine("[FreeQualityInSKU] [decimal](18, 6) NULL,							 ");
            st.AppendLine("[FreeUOM] [nvarchar](50) NULL,										 ");
            st.AppendLine("[FreeConversion] [decimal](18, 6) NULL,								 ");
            st.AppendLine("[BodySerialNo] [int] NULL,											 ");
            st.AppendLine("[Location] [nvarchar](50) NULL)										 ");
            // This type has thirty-six columns: the inventory type's columns without Height and
            // Width, in the same order otherwise.
            st.AppendLine("CREATE Type [dbo].[Temp_12001_AssetInventoryDetails] as Table(			 ");
            st.AppendLine("[TransId] [nvarchar](50) NULL,										 ");
            st.AppendLine("[RowId] [nvarchar](50) NULL,										 ");
            st.AppendLine("[TRowId] [nvarchar](50) NULL,										 ");
            st.AppendLine("[TBillRef] [nvarchar](50) NULL,										 ");
            st.AppendLine("[BarCode] [nvarchar](50) NULL,										 ");
            st.AppendLine("[Product] [nvarchar](50) NULL,										 ");
            st.AppendLine("[ProductBatch] [nvarchar](50) NULL,									 ");
            st.AppendLine("[MRP] [decimal](18, 6) NULL,										 ");
            st.AppendLine("[UOM] [nvarchar](50) NULL,											 ");
            st.AppendLine("[AUOM] [nvarchar](50) NULL,											 ");
            st.AppendLine("[Bin] [nvarchar](50) NULL,											 ");
            st.AppendLine("[ConversionFactor] [decimal](18, 6) NULL,							 ");
            st.AppendLine("[Quantity] [decimal](18, 6) NULL,									 ");
            st.AppendLine("[QuantityInSKU] [decimal](18, 6) NULL,								 ");
            st.AppendLine("[OrderedQuantity] [decimal](18, 6) NULL,							 ");
            st.AppendLine("[OrderedQtyInSKU] [decimal](18, 6) NULL,							 ");
            st.AppendLine("[PendingQuantity] [decimal](18, 6) NULL,							 ");
            st.AppendLine("[PendingQtyInSKU] [decimal](18, 6) NULL,							 ");
            st.AppendLine("[ContraAccount] [nvarchar](50) NULL,								 ");
            st.AppendLine("[AgstNo] [nvarchar](50) NULL,										 ");
            st.AppendLine("[TTransId] [nvarchar](50) NULL,										 ");
            st.AppendLine("[Inclusive] [bit] NULL,												 ");
            st.AppendLine("[Rate] [decimal](18, 6) NULL,										 ");
            st.AppendLine("[Gross] [decimal](18, 6) NULL,										 ");
            st.AppendLine("[Discount A/C] [nvarchar](50) NULL,									 ");
            st.AppendLine("[Discount] [decimal](18, 6) NULL,									 ");
            st.AppendLine("[Net] [decimal](18, 6) NULL,										 ");
            st.AppendLine("[Tax] [decimal](18, 6) NULL,										 ");
            st.AppendLine("[Discount %] [decimal](18, 6) NULL,									 ");
            st.AppendLine("[AfterDiscount] [decimal](18, 6) NULL,								 ");
            st.AppendLine("[FreeQuality] [decimal](18, 6) NULL,								 ");
            st.AppendLine("[FreeQualityInSKU] [decimal](18, 6) NULL,							 ");
            st.AppendLine("[FreeUOM] [nvarchar](50) NULL,										 ");
            st.AppendLine("[FreeConversion] [decimal](18, 6) NULL,								 ");
            st.AppendLine("[BodySerialNo] [int] NULL,											 ");
            st.AppendLine("[Location] [nvarchar](50) NULL)										 ");
            // This type has nine columns. It and the asset additional type below are identical in
            // names, types, order and null rules, so either type can receive the same DataTable.
            st.AppendLine("CREATE Type [dbo].[Temp_12001_InventoryAdditionalDetails] as Table ( ");
            st.AppendLine("[TransId] [nvarchar](50) NULL,										 ");
            st.AppendLine("[RowId] [nvarchar](50) NULL,										 ");
            st.AppendLine("[IMEI] [nvarchar](50) NULL,											 ");
            st.AppendLine("[Brand] [nvarchar](50) NULL,										 ");
            st.AppendLine("[Colour] [nvarchar](50) NULL,										 ");
            st.AppendLine("[Sizes] [nvarchar](50) NULL,										 ");
            st.AppendLine("[BodySerialNo] [int] NULL,											 ");
            // BillType and PaymentType are required in every additional-details row.
            st.AppendLine("[BillType] [nvarchar](50) NOT NULL,									 ");
            st.AppendLine("[PaymentType] [nvarchar](50) NOT NULL)								 ");
            st.AppendLine("CREATE Type [dbo].[Temp_12001_AssetAdditionalDetails] as Table ( ");
            st.AppendLine("[TransId] [nvarchar](50) NULL,										 ");
            st.AppendLine("[RowId] [nvarchar](50) NULL,										 ");
            st.AppendLine("[IMEI] [nvarchar](50) NULL,											 ");
            st.AppendLine("[Brand] [nvarchar](50) NULL,										 ");
            st.AppendLine("[Colour] [nvarchar](50) NULL,										 ");
            st.AppendLine("[Sizes] [nvarchar](50) NULL,										 ");
            st.AppendLine("[BodySerialNo] [int] NULL,											 ");
            st.AppendLine("[BillType] [nvarchar](50) NOT NULL,									 ");
            st.AppendLine("[PaymentType] [nvarchar](50) NOT NULL)								 ");
            // This type has eleven columns. TransactionType is a tinyint, so 0 to 255, and
            // CreditPeriod an int. The asset general type below has the same eleven columns.
            st.AppendLine("CREATE Type [dbo].[Temp_12001_InventoryGeneralDetails] AS TABLE(	 ");
            st.AppendLine("[TransId] [nvarchar](50) NOT NULL,									 ");
            st.AppendLine("[TransactionType] [tinyint] NULL,									 ");
            st.AppendLine("[CreditPeriod] [int] NULL,											 ");
            st.AppendLine("[Location] [nvarchar](50) NULL,										 ");
            st.AppendLine("[RefBillDate] [date] NULL,											 ");
            st.AppendLine("[PurchaseAccount] [nvarchar](50) NULL,								 ");
            st.AppendLine("[TaxType] [nvarchar](50) NULL,										 ");
            st.AppendLine("[AgstType] [nvarchar](50) NULL,										 ");
            st.AppendLine("[CustomerName] [nvarchar](50) NOT NULL,								 ");
            st.AppendLine("[MobileNo] [nvarchar](50) NOT NULL,									 ");
            // CustomerName, MobileNo and DoctorName are NOT NULL. General-detail rows must send
            // them, even as empty strings.
            st.AppendLine("[DoctorName] [nvarchar](50) NOT NULL)								 ");
            st.AppendLine("CREATE Type [dbo].[Temp_12001_AssetGeneralDetails] AS TABLE(	 ");
            st.AppendLine("[TransId] [nvarchar](50) NOT NULL,									 ");
            st.AppendLine("[TransactionType] [tinyint] NULL,									 ");
            st.AppendLine("[CreditPeriod] [int] NULL,											 ");
            st.AppendLine("[Location] [nvarchar](50) NULL,										 ");
            st.AppendLine("[RefBillDate] [date] NULL,											 ");
            st.AppendLine("[PurchaseAccount] [nvarchar](50) NULL,								 ");
            st.AppendLine("[TaxType] [nvarchar](50) NULL,										 ");
            st.AppendLine("[AgstType] [nvarchar](50) NULL,										 ");
            st.AppendLine("[CustomerName] [nvarchar](50) NOT NULL,								 ");
            st.AppendLine("[MobileNo] [nvarchar](50) NOT NULL,									 ");
            st.AppendLine("[DoctorName] [nvarchar](50) NOT NULL)								 ");
            // This type has nineteen columns. SGST, CGST and IGST are grouped by kind: three
            // accounts, three rates, then three amounts. VAT and Cess each follow as an account,
            // rate and amount triple, so a DataTable must follow both patterns exactly.
            st.AppendLine("CREATE Type [dbo].[Temp_10001_TaxTable] as Table(					 ");
            st.AppendLine("[TransId] [nvarchar](50) NULL,										 ");
            // The tax column names contain spaces, so every reference needs brackets, for example
            // [SGST Rate].
            st.AppendLine("[SGST Account] [nvarchar](50) NULL,									 ");
            st.AppendLine("[CGST Account] [nvarchar](50) NULL,									 ");
            st.AppendLine("[IGST Account] [nvarchar](50) NULL,									 ");
            st.AppendLine("[SGST Rate] [decimal](18, 6) NULL,									 ");
            st.AppendLine("[CGST Rate] [decimal](18, 6) NULL,									 ");
            st.AppendLine("[IGST Rate] [decimal](18, 6) NULL,									 ");
            st.AppendLine("[SGST Amount] [decimal](18, 6) NULL,								 ");
            st.AppendLine("[CGST Amount] [decimal](18, 6) NULL,								 ");
            st.AppendLine("[IGST Amount] [decimal](18, 6) NULL,								 ");
            st.AppendLine("[VAT Account] [nvarchar](50) NULL,									 ");
            st.AppendLine("[VAT Rate] [decimal](18, 6) NULL,									 ");
            st.AppendLine("[VAT Amount] [decimal](18, 6) NULL,									 ");
            st.AppendLine("[Cess Account] [nvarchar](50) NULL,									 ");
            st.AppendLine("[Cess Rate] [decimal](18, 6) NULL,									 ");
            st.AppendLine("[Cess Amount] [decimal](18, 6) NULL,								 ");
            st.AppendLine("[RowId] [nvarchar](50) NULL,										 ");
            st.AppendLine("[BodySerialNo] [int] NULL,											 ");
            st.AppendLine("[CompanyId] [nvarchar](50) NULL)									 ");
            // This type has twelve columns: a required TransId, ten free-text slots and TransType.
            st.AppendLine("CREATE Type [dbo].[Temp_10001_OtherInfoDetails] as table(			 ");
            st.AppendLine("[TransId] [nvarchar](50) NOT NULL,									 ");
            st.AppendLine("[OtherInfo1] [nvarchar](50) NULL,									 ");
            st.AppendLine("[OtherInfo2] [nvarchar](50) NULL,									 ");
            st.AppendLine("[OtherInfo3] [nvarchar](50) NULL,									 ");
            st.AppendLine("[OtherInfo4] [nvarchar](50) NULL,									 ");
            st.AppendLine("[OtherInfo5] [nvarchar](50) NULL,									 ");
            st.AppendLine("[OtherInfo6] [nvarchar](50) NULL,									 ");
            st.AppendLine("[OtherInfo7] [nvarchar](50) NULL,									 ");
            st.AppendLine("[OtherInfo8] [nvarchar](50) NULL,									 ");
            st.AppendLine("[OtherInfo9] [nvarchar](50) NULL,									 ");
            st.AppendLine("[OtherInfo10] [nvarchar](50) NULL,									 ");
            st.AppendLine("[TransType] [nvarchar](50) NULL)									 ");
            // This type has eight columns, all nullable, with the five segment columns between
            // TransId and RowId.
            st.AppendLine("CREATE Type [dbo].[Temp_10001_SegmentsDetails] as Table(			 ");
            st.AppendLine("[TransId] [nvarchar](50) NULL,										 ");
            st.AppendLine("[Division] [nvarchar](50) NULL,										 ");
            st.AppendLine("[Department] [nvarchar](50) NULL,									 ");
            st.AppendLine("[Project] [nvarchar](50) NULL,										 ");
            st.AppendLine("[ProfitCenter] [nvarchar](50) NULL,									 ");
            st.AppendLine("[CostCenter] [nvarchar](50) NULL,									 ");
            st.AppendLine("[RowId] [nvarchar](50) NULL,										 ");
            // BodySerialNo is text here.
            st.AppendLine("[BodySerialNo] [nvarchar](50) NULL)									 ");
			// This type has ten columns. Nothing checks that Total equals Amount1 plus Amount2
			// plus Amount3, so 10, 5 and 2 can arrive with a Total other than 17.
			st.AppendLine("	CREATE Type [dbo].[Temp_14001_MilkCollectedDetails] as Table(  ");
            st.AppendLine("    [TransId] [nvarchar](50) NULL,									   ");
            st.AppendLine("	[AccountNo] [nvarchar](50) NULL,							   ");
            st.AppendLine("	[CustomerName] [nvarchar](50) NULL,							   ");
            st.AppendLine("	[QuantityReceived] [decimal](18, 6) NULL,					   ");
            st.AppendLine("	[Amount1] [decimal](18, 6) NULL,							   ");
            st.AppendLine("	[Amount2] [decimal](18, 6) NULL,							   ");
            st.AppendLine("	[Amount3] [decimal](18, 6) NULL,							   ");
            st.AppendLine("	[Total] [decimal](18, 6) NULL,								   ");
            st.AppendLine("	[RowId] [nvarchar](50) NULL,								   ");
            // City is the only required column in milk collection rows.
            st.AppendLine("	[City] [nvarchar](100) NOT NULL)							   ");
            // This type has eight columns. BillDate is datetime and BillNo is text.
            st.AppendLine("	CREATE type [dbo].[Temp_10001_OpeningBalanceDetails] as table ( ");
            st.AppendLine("	[TransId] [nvarchar](50) NULL,									");
            st.AppendLine("	[Account] [nvarchar](50) NULL,									");
            st.AppendLine("	[Debit] [decimal](18, 6) NULL,									");
            st.AppendLine("	[Credit] [decimal](18, 6) NULL,									");
            st.AppendLine("	[BillDate] [datetime] NULL,										");
            st.AppendLine("	[BillNo] [nvarchar](50) NULL,									");
            st.AppendLine("	[RowId] [nvarchar](50) NULL,									");
            st.AppendLine("	[BodySerialNo] [nvarchar](50) NULL)								");
            // FromAccountNo and ToAccountNo are text, so a range between them compares as strings:
            // "100" sorts before "99" unless a procedure converts them. NoOfMonths is required.
            st.AppendLine("	CREATE Type [dbo].[Temp_13001_InterestCalculationHeaderDetails] as Table( ");
            st.AppendLine("	[TransId] [nvarchar](50) NOT NULL,										  ");
            st.AppendLine("	[AccountType] [nvarchar](50) NULL,										  ");
            st.AppendLine("	[FromAccountNo] [nvarchar](50) NULL,									  ");
            st.AppendLine("	[ToAccountNo] [nvarchar](50) NULL,										  ");
            st.AppendLine("	[FromDate] [date] NULL,													  ");
            st.AppendLine("	[ToDate] [date] NULL,													  ");
            // Individual is unbracketed, has no null rule and shares a line with NoOfMonths, which
            // is required.
            st.AppendLine("	[NoOfMonths] [int] NOT NULL,Individual bit)											  ");
            // This type has thirty-nine columns. Amount1 is the sixth, so Amount12 is the
            // seventeenth and D1 the eighteenth. ROI is a decimal here, while the loan deposit
            // type keeps ROI as text.
            st.AppendLine("	CREATE Type  [dbo].[Temp_13001_InterestCalculationDetails] as Table(	  ");
            st.AppendLine("	[TransId] [nvarchar](50) NULL,											  ");
            st.AppendLine("	[AccountType] [nvarchar](50) NULL,										  ");
            st.AppendLine("	[AccountNo] [nvarchar](50) NULL,										  ");
            st.AppendLine("	[Customer] [nvarchar](100) NULL,										  ");
            st.AppendLine("	[ROI] [decimal](18, 6) NULL,												  ");
            st.AppendLine("	[Amount1] [decimal](18, 6) NULL,										  ");
            st.AppendLine("	[Amount2] [decimal](18, 6) NULL,										  ");
            st.AppendLine("	[Amount3] [decimal](18, 6) NULL,										  ");
            st.AppendLine("	[Amount4] [decimal](18, 6) NULL,										  ");
            st.AppendLine("	[Amount5] [decimal](18, 6) NULL,										  ");
            st.AppendLine("	[Amount6] [decimal](18, 6) NULL,										  ");
            st.AppendLine("	[Amount7] [decimal](18, 6) NULL,										  ");
            st.AppendLine("	[Amount8] [decimal](18, 6) NULL,										  ");
            st.AppendLine("	[Amount9] [decimal](18, 6) NULL,										  ");
            st.AppendLine("	[Amount10] [decimal](18, 6) NULL,										  ");
            st.AppendLine("	[Amount11] [decimal](18, 6) NULL,										  ");
            st.AppendLine("	[Amount12] [decimal](18, 6) NULL,										  ");
            // D1 to D12 sit beside Amount1 to Amount12 as twelve parallel slots. A DataTable must
            // supply all 24 in this order.
            st.AppendLine("	[D1] [decimal](18, 6) NULL,												  ");
            st.AppendLine("	[D2] [decimal](18, 6) NULL,												  ");
            st.AppendLine("	[D3] [decimal](18, 6) NULL,												  ");
            st.AppendLine("	[D4] [decimal](18, 6) NULL,												  ");
            st.AppendLine("	[D5] [decimal](18, 6) NULL,												  ");
            st.AppendLine("	[D6] [decimal](18, 6) NULL,												  ");
            st.AppendLine("	[D7] [decimal](18, 6) NULL,												  ");
            st.AppendLine("	[D8] [decimal](18, 6) NULL,												  ");
            st.AppendLine("	[D9] [decimal](18, 6) NULL,												  ");
            st.AppendLine("	[D10] [decimal](18, 6) NULL,											  ");
            st.AppendLine("	[D11] [decimal](18, 6) NULL,											  ");
            st.AppendLine("	[D12] [decimal](18, 6) NULL,											  ");
            st.AppendLine("	[Interest] [decimal](18, 6) NULL,										  ");
            st.AppendLine("	[AddInterest] [decimal](18, 6) NULL,									  ");
            st.AppendLine("	[RoundOffAmount] [nvarchar](50) NULL,									  ");
            st.AppendLine("	[NetInterest] [decimal](18, 6) NULL,									  ");
            st.AppendLine("	[Account] [nvarchar](50) NULL,											  ");
            st.AppendLine("	[ContraAccount] [nvarchar](50) NULL,									  ");
            st.AppendLine("	[ToAccountNo] [nvarchar](50) NULL,										  ");
            st.AppendLine("	[LICDate] [date] NULL,													  ");
            st.AppendLine("	[RowId] [nvarchar](50) NULL,											  ");
            st.AppendLine("	[BodySerialNo] [int] NULL)												  ");
            // This type has thirty-five columns. Amount1 to Amount12 start at the eleventh column,
            // Interest1 to Interest12 follow, and RowId comes last, with no BodySerialNo.
            st.AppendLine("	CREATE Type [dbo].[Temp_14001_InterestCalculationDetails] as Table( ");
            st.AppendLine("	[TransId] [nvarchar](50) NULL,										");
            st.AppendLine("	[AccountNo] [nvarchar](50) NULL,									");
            st.AppendLine("	[Customer] [nvarchar](50) NULL,										");
            st.AppendLine("	[OpeningBalance] [decimal](18, 6) NULL,								");
            st.AppendLine("	[Balance] [decimal](18, 6) NULL,									");
            st.AppendLine("	[LastIntCalDate] [date] NULL,										");
            st.AppendLine("	[IntCalDate] [date] NULL,											");
            st.AppendLine("	[Interest] [decimal](18, 6) NULL,									");
            // RoundOffAmount allows only 10 characters in this type.
            st.AppendLine("	[RoundOffAmount] [nvarchar](10) NULL,								");
            st.AppendLine("	[NetInterest] [decimal](18, 6) NULL,								");
            st.AppendLine("	[Amount1] [decimal](18, 6) NULL,									");
            st.AppendLine("	[Amount2] [decimal](18, 6) NULL,									");
            st.AppendLine("	[Amount3] [decimal](18, 6) NULL,									");
            st.AppendLine("	[Amount4] [decimal](18, 6) NULL,									");
            st.AppendLine("	[Amount5] [decimal](18, 6) NULL,									");
            st.AppendLine("	[Amount6] [decimal](18, 6) NULL,									");
            st.AppendLine("	[Amount7] [decimal](18, 6) NULL,									");
            st.AppendLine("	[Amount8] [decimal](18, 6) NULL,									");
            st.AppendLine("	[Amount9] [decimal](18, 6) NULL,									");
            st.AppendLine("	[Amount10] [decimal](18, 6) NULL,									");
            st.AppendLine("	[Amount11] [decimal](18, 6) NULL,									");
            st.AppendLine("	[Amount12] [decimal](18, 6) NULL,									");
            st.AppendLine("	[Interest1] [decimal](18, 6) NULL,									");
            st.AppendLine("	[Interest2] [decimal](18, 6) NULL,									");
            st.AppendLine("	[Interest3] [decimal](18, 6) NULL,									");
            st.AppendLine("	[Interest4] [decimal](18, 6) NULL,									");
            st.AppendLine("	[Interest5] [decimal](18, 6) NULL,									");
            st.AppendLine("	[Interest6] [decimal](18, 6) NULL,									");
            st.AppendLine("	[Interest7] [decimal](18, 6) NULL,									");
            st.AppendLine("	[Interest8] [decimal](18, 6) NULL,									");
            st.AppendLine("	[Interest9] [decimal](18, 6) NULL,									");
            st.AppendLine("	[Interest10] [decimal](18, 6) NULL,									");
            st.AppendLine("	[Interest11] [decimal](18, 6) NULL,									");
            st.AppendLine("	[Interest12] [decimal](18, 6) NULL,									");
            st.AppendLine("	[RowId] [nvarchar](50) NULL)										");
            // This type has eight columns, and TransId, CertificateNo, OldAccountNo and
            // CitizenType are required. CertificateNo allows 100 characters.
            st.AppendLine("	CREATE Type [dbo].[Temp_13001_DepositGeneralDetails] as Table(                  ");
            st.AppendLine("	[TransId] [nvarchar](50) NOT NULL,											");
            st.AppendLine("	[OpenDate] [date] NULL,														");
            st.AppendLine("	[OperativeType] [nvarchar](50) NULL,										");
            st.AppendLine("	[Director] [nvarchar](50) NULL,												");
            st.AppendLine("	[AccountNo] [nvarchar](50) NULL,											");
            st.AppendLine("	[CertificateNo] [nvarchar](100) NOT NULL,									");
            // OldAccountNo and CitizenType share a line and are both required.
            st.AppendLine("	[OldAccountNo] [nvarchar](50) NOT NULL,[CitizenType]  [nvarchar](50) NOT NULL)										");
            // This type has six columns, all nullable. Status is a bit.
            st.AppendLine("	CREATE Type [dbo].[Temp_13001_DepositDetails] as Table(						");
            st.AppendLine("	[TransId] [nvarchar](50) NULL,												");
            st.AppendLine("	[MemberNo] [nvarchar](50) NULL,												");
            st.AppendLine("	[MemberName] [nvarchar](50) NULL,											");
            st.AppendLine("	[Status] [bit] NULL,														");
            st.AppendLine("	[RowId] [nvarchar](50) NULL,												");
            st.AppendLine("	[BodySerialNo] [int] NULL)													");
            // This type has fifteen columns, and only TransId and CitizenPercentage are required.
            // The period is split into three ints, so a term of one year and six months is sent as
            // 1, 6 and 0. InterestRate is text here.
            st.AppendLine("	CREATE Type [dbo].[Temp_13001_DepositNumberDetails] as Table(				");
            st.AppendLine("	[TransId] [nvarchar](50) NOT NULL,											");
            st.AppendLine("	[Type] [nvarchar](50) NULL,													");
            st.AppendLine("	[OpeningBalanceAmount] [decimal](18, 6) NULL,								");
            st.AppendLine("	[InterestPayableAmount] [decimal](18, 6) NULL,								");
            st.AppendLine("	[Amount] [decimal](18, 6) NULL,												");
            st.AppendLine("	[PeriodYear] [int] NULL,													");
            st.AppendLine("	[PeriodMonths] [int] NULL,													");
            st.AppendLine("	[PeriodDays] [int] NULL,													");
            st.AppendLine("	[MaturityAmount] [decimal](18, 6) NULL,														");
            st.AppendLine("	[MaturityDate] [date] NULL,													");
            st.AppendLine("	[lastIntCalDate] [date] NULL,												");
            st.AppendLine("	[MonthlyInstallment] [decimal](18, 6) NULL,														");
            st.AppendLine("	[InterestRate] [nvarchar](50) NULL,											");
            // CitizenPercentage is NOT NULL, so send 0 where no percentage applies.
            st.AppendLine("	[AccountStartDate] [date] NULL,CitizenPercentage  [decimal](18, 6) not NULL)										");
            // This type has four columns, and TransId is required. DateType and AmountType are
            // text.
            st.AppendLine("	CREATE Type [dbo].[Temp_13001_DepositRenewalDetails] as Table(				");
            st.AppendLine("	[TransId] [nvarchar](50) NOT NULL,											");
            st.AppendLine("	[OldAccountNo] [nvarchar](50) NULL,											");
            st.AppendLine("	[DateType] [nvarchar](50) NULL,												");
            st.AppendLine("	[AmountType] [nvarchar](50) NULL)											");
            st.AppendLine("	CREATE Type [dbo].[Temp_13001_DepositInterestPayableDetails] as Table(		");
            st.AppendLine("	[TransId] [nvarchar](50) NOT NULL,											");
            st.AppendLine("	[AccountNo] [nvarchar](50) NULL,											");
            // AccountType is varchar, not nvarchar, unlike the columns beside it.
            st.AppendLine("	[AccountType] [varchar](50) NULL)											");
            // This type has eighteen columns. The four bits IsBalance, IsTotal, IsMaturityAmount
            // and IsMaturityDate come after LastIntCalDate and before the three required columns.
            st.AppendLine("	CREATE Type [dbo].[Temp_13001_DepositRenewalAccountDetails] as Table(		");
            st.AppendLine("	[TransId] [nvarchar](50) NOT NULL,											");
            st.AppendLine("	[OldAccountNo] [nvarchar](50) NULL,											");
            st.AppendLine("	[Balance] [decimal](18, 6) NULL,											");
            st.AppendLine("	[CalculatedInt] [decimal](18, 6) NULL,										");
            st.AppendLine("	[InterestPayable] [decimal](18, 6) NULL,									");
            st.AppendLine("	[BalanceInt] [decimal](18, 6) NULL,											");
            st.AppendLine("	[AdjustInt] [decimal](18, 6) NULL,											");
            st.AppendLine("	[Total] [decimal](18, 6) NULL,												");
            st.AppendLine("	[MaturityAmount] [decimal](18, 6) NULL,										");
            st.AppendLine("	[MaturityDate] [date] NULL,													");
            st.AppendLine("	[LastIntCalDate] [date] NULL,												");
            st.AppendLine("	[IsBalance] [bit] NULL,														");
            st.AppendLine("	[IsTotal] [bit] NULL,														");
            st.AppendLine("	[IsMaturityAmount] [bit] NULL,												");
            st.AppendLine("	[IsMaturityDate] [bit] NULL,												");
            st.AppendLine("	[AdditionalDaysInt] [decimal](18, 6) NOT NULL,															");
            st.AppendLine("	[IntAccount] [nvarchar](50) NOT NULL,										");
            // The last three columns are required. AdditionalDaysInt must be numeric, and both
            // interest accounts must be present.
            st.AppendLine("	[IntContraAccount] [nvarchar](50) NOT NULL)								");
            // This type has eight columns. Age and DateOfBirth are separate, so nothing makes them
            // agree: a row can carry an age of 30 with any birth date.
            st.AppendLine("	CREATE Type [dbo].[Temp_13001_NomineeDetails] as Table(						");
            st.AppendLine("	[TransId] [nvarchar](50) NOT NULL,											");
            st.AppendLine("	[NomineeName] [nvarchar](50) NULL,											");
            // Age and DateOfBirth share a line. Both are optional.
            st.AppendLine("	[Age] [int] NULL,[DateOfBirth] [date] NULL,											");
            st.AppendLine("	[RelationName] [nvarchar](50) NULL,											");
            st.AppendLine("	[Other1] [nvarchar](50) NULL,												");
            st.AppendLine("	[Other2] [nvarchar](50) NULL,												");
            st.AppendLine("	[Salutation] [nvarchar](50) NULL)											");
            // Column names with spaces, such as [Open Date], match spreadsheet headers and need
            // brackets in queries. RowIndex comes first, so import rows keep their source
            // position.
            st.AppendLine("	CREATE Type [dbo].[Temp_ImportDeposits] as Table(   ");
            // This type has thirty-three columns. Most text fields, such as [Deposit Type] or
            // [Director], have a matching ID column later in the list, so a lookup arrives both as
            // typed text and as a key string.
            st.AppendLine("	[RowIndex] [int] NULL,								");
            st.AppendLine("	[Date] [datetime] NULL,								");
            st.AppendLine("	[Open Date] [datetime] NULL,						");
            st.AppendLine("	[Branch] [nvarchar](100) NULL						");
            st.AppendLine("	,[Deposit Type] [nvarchar](100) NULL				");
            st.AppendLine("	,[MemberShipNo] [nvarchar](50) NULL					");
            st.AppendLine("	,[Name] [nvarchar](100) NULL						");
            st.AppendLine("	,[AccountNo] [nvarchar](50) NULL					");
            st.AppendLine("	,[Maturity Date] [datetime] NULL					");
            st.AppendLine("	,[last IntCalDate] [datetime] NULL					");
            st.AppendLine("	,[Interest Rate] [nvarchar](50) NULL				");
            st.AppendLine("	,[Interest Payable Amount] [decimal](18, 6) NULL	");
            st.AppendLine("	,[Opening Balance Amount] [decimal](18, 6) NULL		");
            st.AppendLine("	,[Amount] [decimal](18, 6) NULL						");
            st.AppendLine("	,[Period Year] [int] NULL							");
            st.AppendLine("	,[Period Months] [int] NULL							");
            st.AppendLine("	,[Period Days] [int] NULL							");
            st.AppendLine("	,[Director] [nvarchar](50) NULL						");
            st.AppendLine("	,[Executive] [nvarchar](50) NULL					");
            st.AppendLine("	,[Remarks] [nvarchar](200) NULL						");
            st.AppendLine("	,[Maturity Amount] [decimal](18, 6) NULL			");
            st.AppendLine("	,[Monthly Installment] [decimal](18, 6) NULL		");
            st.AppendLine("	,[MemNoID] [nvarchar](50) NULL						");
            st.AppendLine("	,[MemNameID] [nvarchar](50) NULL					");
            st.AppendLine("	,[DepositTypeID] [nvarchar](50) NULL				");
            st.AppendLine("	,[IntRateID] [nvarchar](50) NULL					");
            st.AppendLine("	,[DirectorID] [nvarchar](50) NULL					");
            st.AppendLine("	,[ExecutiveID] [nvarchar](50) NULL					");
            st.AppendLine("	,[TypeID] [nvarchar](50) NULL						");
            st.AppendLine("	,[CurrencyID] [nvarchar](50) NULL					");
            st.AppendLine("	,[BranchID] [nvarchar](50) NULL						");
            st.AppendLine("	,[RowID] [nvarchar](50) NULL ,						");
            // OldAccountNo is the only required import column.
            st.AppendLine("	[OldAccountNo] [nvarchar](50) NOT NULL)		 ");
            // This type has twenty-five columns. A name written directly against its type, as in
            // [Director][nvarchar](100), parses the same as one with a space between them.
            st.AppendLine("	CREATE TYPE [dbo].[Temp_ImportMemberShipDetails] AS TABLE( ");
            // These columns have no null rule. Under the usual ANSI default they accept NULL,
            // which lets partly filled spreadsheet rows load.
            st.AppendLine("	[RowIndex] [int] ,										   ");
            st.AppendLine("	[Date] [datetime] ,										   ");
            st.AppendLine("	[Purchase Date] [datetime] ,							   ");
            st.AppendLine("	[Branch] [nvarchar](100) ,								   ");
            st.AppendLine("	[BranchId] [nvarchar](100) ,							   ");
            st.AppendLine("	[CustomerCode] [nvarchar](50) ,							   ");
            st.AppendLine("	[Salutation] [nvarchar](100) ,							   ");
            st.AppendLine("	[Name] [nvarchar](100) ,								   ");
            st.AppendLine("	[NameID] [nvarchar](100) ,								   ");
            st.AppendLine("	[Category] [nvarchar](100) ,							   ");
            st.AppendLine("	[CategoryId] [nvarchar](100) ,							   ");
            st.AppendLine("	[MemberShipNo] [nvarchar](50) ,							   ");
            st.AppendLine("	[Director][nvarchar](100) ,								   ");
            st.AppendLine("	[DirectorID][nvarchar](100) ,							   ");
            st.AppendLine("	[NoOfShares][int],										   ");
            st.AppendLine("	[ShareValue] [decimal](18, 6) ,							   ");
            st.AppendLine("	[OpeningDivident] [decimal](18, 6) ,					   ");
            st.AppendLine("	[EntranceFee] [decimal](18, 6) ,						   ");
            st.AppendLine("	[Share Account] [nvarchar](50) ,						   ");
            st.AppendLine("	[Entrance Account] [nvarchar](50) ,						   ");
            st.AppendLine("	[Divident Account] [nvarchar](50) ,						   ");
            st.AppendLine("	[RowId] [nvarchar](50),									   ");
            st.AppendLine("	[CategoryAccount] [nvarchar](50),						   ");
            st.AppendLine("	[CurrencyID] [nvarchar](100) ,							   ");
            st.AppendLine("	[OldMemberNo] [nvarchar](50) )							   ");
            // This type has sixty-four columns. Amount1 is the thirty-fifth, OldAccountNo the
            // forty-fifth and EMIBalance5 the last, so a DataTable must reach all sixty-four in
            // this order.
            st.AppendLine("	CREATE TYPE [dbo].[Temp_ImportLoans] AS TABLE( ");
            st.AppendLine("	[RowIndex] [int] ,							   ");
            st.AppendLine("	[Date] [datetime] ,							   ");
            st.AppendLine("	[Loan Date] [datetime] ,					   ");
            st.AppendLine("	[Branch] [nvarchar](100) ,					   ");
            st.AppendLine("	[Loan Type] [nvarchar](100) ,				   ");
            st.AppendLine("	[MemberShipNo] [nvarchar](50) ,				   ");
            st.AppendLine("	[Name] [nvarchar](100) ,					   ");
            st.AppendLine("	[Director] [nvarchar](50) ,					   ");
            st.AppendLine("	[Account No] [nvarchar](50) ,				   ");
            st.AppendLine("	[EMI Type] [nvarchar](50) ,					   ");
            st.AppendLine("	[Loan Amount] [decimal](18, 6) ,			   ");
            // Tenure is a decimal here but an int in the loan general type. A value of 12.5 months
            // survives import but must be converted before it reaches an int column.
            st.AppendLine("	[Tenure] [decimal](18, 6) ,					   ");
            st.AppendLine("	[Interest Rate] [nvarchar](50) ,			   ");
            st.AppendLine("	[Interest Type] [nvarchar](50) ,			   ");
            st.AppendLine("	[EMI Date] [datetime] ,						   ");
            st.AppendLine("	[EMI] [decimal](18, 6) ,					   ");
            st.AppendLine("	[Round Off EMI] [decimal](18, 6) ,			   ");
            st.AppendLine("	[Opening Principle] [decimal](18, 6) ,		   ");
            st.AppendLine("	[Paid Principle] [decimal](18, 6) ,			   ");
            st.AppendLine("	[PaidPenalty] [decimal](18, 6) ,			   ");
            st.AppendLine("	[Last IntCalDate] [datetime] ,				   ");
            st.AppendLine("	[Round Off Principle] [decimal](18, 6) ,	   ");
            st.AppendLine("	[Round Off Interest] [decimal](18, 6) ,		   ");
            st.AppendLine("	[Remarks] [nvarchar](200) ,					   ");
            st.AppendLine("	[MemNameID] [nvarchar](50) ,				   ");
            st.AppendLine("	[MemNoID] [nvarchar](50) ,					   ");
            st.AppendLine("	[LoantypeID] [nvarchar](50) ,				   ");
            st.AppendLine("	[IntRateID] [nvarchar](50) ,				   ");
            st.AppendLine("	[DirectorID] [nvarchar](50) ,				   ");
            st.AppendLine("	[ExecutiveID] [nvarchar](50) ,				   ");
            st.AppendLine("	[TypeID] [nvarchar](50) ,					   ");
            st.AppendLine("	[CurrencyID] [nvarchar](50) ,				   ");
            st.AppendLine("	[BranchID] [nvarchar](50) ,					   ");
            st.AppendLine("	[RowID] [nvarchar](50) 						   ");
            // Amount1..5, Date1..5, LICDate1..5 and EMIBalance1..5 form five parallel slots per
            // loan. Slot n of each group belongs together.
            st.AppendLine("	,[Amount1] [decimal](18, 6) 				   ");
            st.AppendLine("	,[Date1] [datetime] 						   ");
            st.AppendLine("	,[Amount2] [decimal](18, 6) 				   ");
            st.AppendLine("	,[Date2] [datetime] 						   ");
            st.AppendLine("	,[Amount3] [decimal](18, 6) 				   ");
            st.AppendLine("	,[Date3] [datetime] 						   ");
            st.AppendLine("	,[Amount4] [decimal](18, 6) 				   ");
            st.AppendLine("	,[Date4] [datetime] 						   ");
            st.AppendLine("	,[Amount5] [decimal](18, 6) 				   ");
            st.AppendLine("	,[Date5] [datetime] ,						   ");
            // OldAccountNo is NOT NULL, so every imported loan row needs it.
            st.AppendLine("	[OldAccountNo] [nvarchar](50) NOT NULL,		 ");
            st.AppendLine("	[Paid Interest] [decimal](18, 6) ,		   ");
            st.AppendLine("	[Season] [nvarchar](50) ,				   ");
            st.AppendLine("	[FarmType] [nvarchar](50) ,				   ");
            st.AppendLine("	[OpeningPenalInterest] [decimal](18, 6)	   ");
            st.AppendLine("	,[LICDate1] [datetime] 					   ");
            st.AppendLine("	,[LICDate2] [datetime] 					   ");
            st.AppendLine("	,[LICDate3] [datetime] 					   ");
            st.AppendLine("	,[LICDate4] [datetime] 					   ");
            st.AppendLine("	,[LICDate5] [datetime] 					   ");
            st.AppendLine("	,[Purpose] [nvarchar](50) 				   ");
            // PenalLastIntCalDate is explicitly nullable. The other columns on this line follow
            // the session default.
            st.AppendLine("	,[Security] [nvarchar](50) ,[PenalIntRate] decimal(18,4),[PenalIntType] [nvarchar](50),[PenalLastIntCalDate] [datetime] NULL   ");
            st.AppendLine(" ,[EMIBalance1] [decimal](18, 6)");
            st.AppendLine(" ,[EMIBalance2] [decimal](18, 6)");
            st.AppendLine(",[EMIBalance3] [decimal](18, 6) ");
            st.AppendLine(",[EMIBalance4] [decimal](18, 6) ");
            st.AppendLine(",[EMIBalance5] [decimal](18, 6) ");
            st.AppendLine("    )				   ");
            // This type has five columns. The employee type below has the same layout with
            // MemberName in place of DirectorName, so one DataTable shape feeds both.
            st.AppendLine("	CREATE type [dbo].[Temp_13001_DirectorAttandance] as Table(   ");
            st.AppendLine("	[TransId] [nvarchar](50) NULL,								  ");
            st.AppendLine("	[MemberNo] [nvarchar](50) NULL,								  ");
            st.AppendLine("	[DirectorName] [nvarchar](50) NULL,							  ");
            st.AppendLine("	[Designation] [nvarchar](50) NULL,							  ");
            // Present is an int, not a bit, so values other than 0 and 1 are kept.
            st.AppendLine("	[Present] [int] NULL)										  ");
            st.AppendLine("	CREATE Type [dbo].[Temp_13001_EmployeeAttandance] as Table(	  ");
            st.AppendLine("	[TransId] [nvarchar](50) NULL,								  ");
            st.AppendLine("	[MemberNo] [nvarchar](50) NULL,								  ");
            st.AppendLine("	[MemberName] [nvarchar](50) NULL,							  ");
            st.AppendLine("	[Designation] [nvarchar](50) NULL,							  ");
            st.AppendLine("	[Present] [int] NULL)										  ");
            // This type has eight columns, and only TransId is required. Document is an image
            // column, so the file travels with the minutes row.
            st.AppendLine("	CREATE Type [dbo].[Temp_13001_MeetingMinutesInfo] as Table(	  ");
            st.AppendLine("	[TransId] [nvarchar](50) NOT NULL,							  ");
            // StartDate, EndDate and NumberOfMembers are stored as text. Date or number checks
            // happen only if a procedure converts them.
            st.AppendLine("	[StartDate] [nvarchar](50) NULL,							  ");
            st.AppendLine("	[EndDate] [nvarchar](50) NULL,								  ");
            st.AppendLine("	[DocumentName] [nvarchar](50) NULL,							  ");
            st.AppendLine("	[MeetingType] [nvarchar](50) NULL,							  ");
            st.AppendLine("	[NumberOfMembers] [nvarchar](50) NULL,						  ");
            st.AppendLine("	[QuorumObserver] [nvarchar](50) NULL,						  ");
            st.AppendLine("	[Document] [image] NULL)										  ");
            // This type has two columns. Details allows 250 characters.
            st.AppendLine("	CREATE Type [dbo].[Temp_13001_MeetingDetails] as Table(		  ");
            st.AppendLine("	[TransId] [nvarchar](50) NULL,								  ");
            st.AppendLine("	[Details] [nvarchar](250) NULL)								  ");
            // This type has twenty columns, and only TransId is required. CustomerType is a
            // tinyint, so it takes 0 to 255. Amount1 and Amount2 keep six decimals.
            st.AppendLine("	CREATE type [dbo].[Temp_130001_MemberShipDetails] as Table(     ");
            st.AppendLine("	[TransId] [nvarchar](50) NOT NULL,								");
            st.AppendLine("	[PurchaseDate] [date] NULL,										");
            st.AppendLine("	[CustomerType] [tinyint] NULL,									");
            st.AppendLine("	[MemberShipNo] [nvarchar](50) NULL,								");
            st.AppendLine("	[CustomerCode] [nvarchar](50) NULL,								");
            st.AppendLine("	[Director] [nvarchar](50) NULL,									");
            st.AppendLine("	[NoOfShares] [int] NULL,										");
            st.AppendLine("	[Category] [nvarchar](50) NULL,									");
            st.AppendLine("	[ShareValue] [decimal](18, 6) NULL,								");
            st.AppendLine("	[EntranceFee] [decimal](18, 6) NULL,							");
            st.AppendLine("	[Amount1] [decimal](18, 6) NULL,								");
            st.AppendLine("	[Amount2] [decimal](18, 6) NULL,								");
            st.AppendLine("	[CompanyId] [nvarchar](50) NULL,								");
            st.AppendLine("	[RowId] [nvarchar](50) NULL,									");
            st.AppendLine("	[Salutation] [nvarchar](50) NULL,								");
            st.AppendLine("	[Name] [nvarchar](100) NULL,									");
            st.AppendLine("	[OpeningDivident] [decimal](18, 6) NULL,						");
            // Three columns share this fragment at the end of the list.
            st.AppendLine("	[OldMemberNo] [nvarchar](50)  NULL,[CustomerCodeName] [nvarchar](50)  NULL,[MemberNo] [nvarchar](50)  NULL)							");
            // This type has twenty-two columns, and MasterName is required. It has four address
            // lines against three in the student address type, and Telephone allows 100
            // characters.
            st.AppendLine("	CREATE Type [dbo].[Temp_10001_AddressInfoDetails] as Table(		");
            st.AppendLine("	[MasterName] [nvarchar](50) NOT NULL,							");
            st.AppendLine("	[MasterType] [nvarchar](50) NULL,								");
            // Salutation allows only 10 characters in this type.
            st.AppendLine("	[Salutation] [nvarchar](10) NULL,								");
            st.AppendLine("	[RelationType] [nvarchar](50) NULL,								");
            st.AppendLine("	[RelationName] [nvarchar](50) NULL,								");
            st.AppendLine("	[Address1] [nvarchar](50) NULL,									");
            st.AppendLine("	[Address2] [nvarchar](50) NULL,									");
            st.AppendLine("	[Address3] [nvarchar](50) NULL,									");
            st.AppendLine("	[Address4] [nvarchar](50) NULL,									");
            st.AppendLine("	[City] [nvarchar](50) NULL,										");
            st.AppendLine("	[District] [nvarchar](50) NULL,									");
            st.AppendLine("	[State] [nvarchar](50) NULL,									");
            st.AppendLine("	[Country] [nvarchar](50) NULL,									");
            st.AppendLine("	[PIN] [nvarchar](50) NULL,										");
            st.AppendLine("	[ContactPerson] [nvarchar](50) NULL,							");
            st.AppendLine("	[Telephone] [nvarchar](100) NULL,								");
            st.AppendLine("	[Mobile1] [nvarchar](50) NULL,									");
            st.AppendLine("	[Mobile2] [nvarchar](50) NULL,									");
            st.AppendLine("	[Email] [nvarchar](50) NULL,									");
            st.AppendLine("	[AddressType] [nvarchar](50) NULL,								");
            st.AppendLine("	[CompanyId] [nvarchar](50) NULL,								");
            st.AppendLine("	[RowId] [nvarchar](50) NULL)									");
            // This type has twenty-two columns. SeniorCitizen is text here, while the account type
            // definition stores SeniorCitizen as a decimal.
            st.AppendLine("	CREATE Type [dbo].[Temp_10001_PersonalInfoDetails] as Table(	");
            st.AppendLine("	[MasterName] [nvarchar](50) NOT NULL,							");
            st.AppendLine("	[MasterType] [nvarchar](50) NULL,								");
            st.AppendLine("	[CasteCategory] [nvarchar](50) NULL,							");
            st.AppendLine("	[SubCasteCategory] [nvarchar](50) NULL,							");
            st.AppendLine("	[Religion] [nvarchar](50) NULL,									");
            st.AppendLine("	[BloodGroup] [nvarchar](50) NULL,								");
            st.AppendLine("	[DateOfBirth] [date] NULL,										");
            st.AppendLine("	[DateOfMarriage] [date] NULL,									");
            st.AppendLine("	[AadharNo] [nvarchar](50) NULL,									");
            st.AppendLine("	[PANNo] [nvarchar](50) NULL,									");
            st.AppendLine("	[SeniorCitizen] [nvarchar](50) NULL,							");
            st.AppendLine("	[Age] [int] NULL,												");
            st.AppendLine("	[CompanyId] [nvarchar](50) NULL,								");
            st.AppendLine("	[RowId] [nvarchar](50) NULL,									");
            st.AppendLine("	[Gender] [nvarchar](50) NULL,									");
            st.AppendLine("	[FarmerType] [nvarchar](50) NULL,								");
            st.AppendLine("	[CitizenType] [nvarchar](50) NOT NULL,							");
            // CitizenType and RationNumber are required. The four image columns that follow are
            // optional.
            st.AppendLine("	[RationNumber] [nvarchar](50) NOT NULL							");
            st.AppendLine("	,[Voterimage] [image] NULL ");
            st.AppendLine("	,[Aadharimage] [image] NULL ");
            st.AppendLine("	,[PanNoimage] [image] NULL ");
            st.AppendLine("	,[RationNoimage] [image] NULL) ");
            // The opening parenthesis of the column list begins the next fragment. The newline
            // between the two keeps the syntax intact.
            st.AppendLine("	CREATE type [dbo].[Temp_10001_OrnamentImage] as Table				");
            st.AppendLine("	([TransId] [nvarchar](50)  NULL									");
            st.AppendLine("	,[ImagePath] [nvarchar](50) NULL								");
            st.AppendLine("	,[OrnamentImage] [image] NULL									");
            st.AppendLine("	)																");
            // This type has four columns. Image1 and Image2 can each hold a whole file.
            st.AppendLine("	CREATE type [dbo].[Temp_10001_Images] as Table					");
            st.AppendLine("	([MasterName] [nvarchar](50)  NULL								");
            st.AppendLine("	,[MasterType] [nvarchar](50) NULL								");
            st.AppendLine("	,[Image1] [image] NULL											");
            st.AppendLine("	,[Image2] [image] NULL)											");
            // This type has three columns of 200 characters each and no TransId.
            st.AppendLine("	CREATE Type [dbo].[Temp_TranslateTextDetails]as Table(			");
            st.AppendLine("	[CompanyName] [nvarchar](200) NULL,								");
            st.AppendLine("	[OriginalName] [nvarchar](200) NULL,							");
            st.AppendLine("	[DisplayName] [nvarchar](200) NULL)								");
            // This type has eleven columns. Credit comes before Debit here, as in the finance
            // detail type.
            st.AppendLine("	CREATE Type [dbo].[Temp_13001_SharesLedgerDetails] as Table(	");
            st.AppendLine("	[TransId] [nvarchar](50) NULL,									");
            st.AppendLine("	[CustomerCode] [nvarchar](50) NULL,								");
            st.AppendLine("	[MemberShipNo] [nvarchar](50) NULL,								");
            st.AppendLine("	[Customer] [nvarchar](50) NULL,									");
            st.AppendLine("	[Category] [nvarchar](50) NULL,									");
            // Credit and Debit are whole share counts here, not money.
            st.AppendLine("	[Credit] [int] NULL,											");
            st.AppendLine("	[Debit] [int] NULL,												");
            st.AppendLine("	[ShareValue] [decimal](18, 6) NULL,								");
            st.AppendLine("	[RowId] [nvarchar](50) NULL,									");
            st.AppendLine("	[Date] [date] NULL,												");
            st.AppendLine("	[BodySerialNo] [int] NULL)										");
            // There is no space before "as table". The bracket separates the tokens.
            st.AppendLine("	CREATE Type [dbo].[Temp_MasterInfoDetails]as table(			");
            st.AppendLine("	[MasterId] [nvarchar](50) NOT NULL,								");
            st.AppendLine("	[MasterType] [nvarchar](50) NULL,								");
            st.AppendLine("	[BankName] [nvarchar](50) NULL,									");
            st.AppendLine("	[AccountNumber] [nvarchar](50) NULL,							");
            st.AppendLine("	[Branch] [nvarchar](50) NULL,									");
            st.AppendLine("	[IFSCCode] [nvarchar](50) NULL)								");
            // This type has twenty-one columns. Column1 to Column18 are six-decimal values whose
            // names do not distinguish them, so only their position tells them apart. RoundOffType
            // is an int.
            st.AppendLine("CREATE Type [dbo].[Temp_TransSummeryDetails] as Table(				 ");
            st.AppendLine("[TransId] [nvarchar](50) NOT NULL,									 ");
            st.AppendLine("[Column1] [decimal](18, 6) NULL,									 ");
            st.AppendLine("[Column2] [decimal](18, 6) NULL,									 ");
            st.AppendLine("[Column3] [decimal](18, 6) NULL,									 ");
            st.AppendLine("[Column4] [decimal](18, 6) NULL,										 ");
            st.AppendLine("[Column5] [decimal](18, 6) NULL,									 ");
            st.AppendLine("[Column6] [decimal](18, 6) NULL,									 ");
            st.AppendLine("[Column7] [decimal](18, 6) NULL,									 ");
            st.AppendLine("[Column8] [decimal](18, 6) NULL,									 ");
            st.AppendLine("[Column9] [decimal](18, 6) NULL,									 ");
            st.AppendLine("[Column10] [decimal](18, 6) NULL,									 ");
            st.AppendLine("[Column11] [decimal](18, 6) NULL,									 ");
            st.AppendLine("[Column12] [decimal](18, 6) NULL,									 ");
            st.AppendLine("[Column13] [decimal](18, 6) NULL,									 ");
            st.AppendLine("[Column14] [decimal](18, 6) NULL,									 ");
            st.AppendLine("[Column15] [decimal](18, 6) NULL,									 ");
            st.AppendLine("[Column16] [decimal](18, 6) NULL,									 ");
            st.AppendLine("[Column17] [decimal](18, 6) NULL,									 ");
            st.AppendLine("[Column18] [decimal](18, 6) NULL,									 ");
            // The column is spelled RoundOfAmount, with one f, and must be referenced that way.
            st.AppendLine("[RoundOfAmount] [nvarchar](50) NULL,								 ");
            st.AppendLine("[RoundOffType] [int] NULL											 ");
            st.AppendLine( " ) ");
            // Senson must be spelled as written. The season, soil and farm values are int keys.
            st.AppendLine( "CREATE TYPE [dbo].[Temp_13001_SetCreditLimitDetails] AS TABLE([TransId] [nvarchar](50) NULL,[Senson] [int] NULL,[SoilType] [int] NULL,[FarmType] [int] NULL,[Amount] [decimal](18, 4) NULL,[WEF] [datetime] NULL,[RowNo] [int] NULL) " );
            // This type has seventeen columns, all nullable, in one fragment. Amounts keep four
            // decimals here, while the loan general type uses six, and EMIDate is a date.
            st.AppendLine( " CREATE TYPE [dbo].[Temp_13001_LoanBorrowingGeneralDetails] AS TABLE([TransId] [nvarchar](50) NULL,[LoanDate] [date] NULL,[CustomerNo] [nvarchar](50) NULL,[Creditor] [nvarchar](50) NULL,[LoanType] [nvarchar](50) NULL,[AccountNo] [nvarchar](50) NULL,[Customer] [nvarchar](50) NULL,[EMIType] [nvarchar](50) NULL,[EMI] [decimal](18, 4) NULL,[EMIDate] [date] NULL,[RoundOffEMI] [decimal](18, 4) NULL,[LoanAmount] [decimal](18, 4) NULL,[Tenure] [int] NULL,[InterestType] [nvarchar](50) NULL,[InterestRate] [nvarchar](50) NULL,[RoundOffPrinciple] [decimal](18, 4) NULL,[RoundOffInterest] [decimal](18, 4) NULL) " );
            // This type and the locker types after it have no [dbo] schema. They are created in
            // the default schema of the login running the script and must be named from that
            // schema. Their columns have no null rules. MemberName is an int key here, not text.
            st.AppendLine( " Create type [Temp_13001_LockerAllotmentDetails] as Table(TransId nvarchar(50),LockerOpenDate date,MemberNo int,MemberName int,AccountNo int,LockerType int,LockerNo int,RentPerDay decimal(18,4),DueDate date,KeyNo1 nvarchar(50),KeyNo2 nvarchar(50),LastCalDate date,PendingAmount decimal(18,4),OldAccountno nvarchar(50)) " );
            // This type has seven columns with no schema and no null rules. Gender is a tinyint,
            // and Photo and Signature are image columns; the type name image means the same type
            // in any letter case.
            st.AppendLine( " Create type [Temp_13001_LockerAllotmentAccessRights] as Table(TransId nvarchar(50),AccountNo int,Name nvarchar(50),Relation nvarchar(50),Gender tinyint,Photo image,Signature Image) " );
            // Fromtime and ToTime use the time type, which holds a time of day with no date.
            st.AppendLine( " Create type [Temp_13001_LockerAccessDetails] as Table (TransId nvarchar(50),AccountNo int,Accesstype tinyint,Accessby nvarchar(50), Fromtime time,ToTime time) " );
            // ChargesAccount is an int key here, while other types pass accounts as text.
            st.AppendLine( " Create type [Temp_13001_LockerReceiptDetails] as Table(TransId nvarchar(50),AccountNo int,LastCalDate Date,CalDate Date,RentPerDay decimal(18,4),Amount decimal(18,4),ChargesAccount int,ChargesAmount decimal(18,4),CloseStatus bit)  " );
            // This type has eleven columns, and MemberNo and MemberName are ints. Nothing checks
            // that Amount equals NoOfAcres times AmountPerAcre, so 2.5 at 10000 can arrive with
            // any Amount.
            st.AppendLine( " CREATE TYPE [dbo].[Temp_13001_CreditApprovalDetails] AS TABLE([TransId] [nvarchar](50) NULL,[MemberNo] [int] NULL,[MemberName] [int] NULL,[SoilType] [int] NULL,[FarmType] [int] NULL,[NoOfAcres] [decimal](18, 4) NULL,[AmountPerAcre] [decimal](18, 4) NULL,[Amount] [decimal](18, 4) NULL,[ApprovalAmount] [decimal](18, 4) NULL,[RowNo] [int] NULL,[WEF] [date] NULL)  " );
            // The single-letter columns A to E are plain names. Referencing them needs no
            // brackets.
            st.AppendLine( " CREATE TYPE [dbo].[Temp_10001_ReportAddFormulaColumnDetails] AS TABLE([ReportName] [nvarchar](50) NULL,[ReportType] [nvarchar](50) NULL,[ColumnName] [nvarchar](50) NULL,[A] [nvarchar](50) NULL,[B] [nvarchar](50) NULL,[C] [nvarchar](50) NULL,[D] [nvarchar](50) NULL,[E] [nvarchar](50) NULL,[Formula] [nvarchar](50) NULL)  " );
            // Password is ordinary nvarchar text in this type.
            st.AppendLine( " CREATE TYPE [dbo].[Temp_10001_ReportTypeDetails] AS TABLE([ReportName] [nvarchar](200) NULL,[ReportType] [nvarchar](200) NULL,[UserId] [nvarchar](50) NULL,[Password] [nvarchar](200) NULL,[SubReportType] [nvarchar](200) NULL)  " );
            // ComponentId, BodyName and TransType have tight limits of 32, 32 and 10 characters.
            // The read-only and required-field types allow 50 for the same fields.
            st.AppendLine( " CREATE TYPE [dbo].[Temp_ComponentHideStatusDetails] AS TABLE([ComponentId] [nvarchar](32) NULL,[HideStatus] [bit] NULL,[UserId] [nvarchar](50) NULL,[BodyName] [nvarchar](32) NULL,[TransType] [nvarchar](10) NULL,[CompanyId] [nvarchar](10) NULL)  " );
            // This type and the required-field type two statements below have the same six column
            // types in the same order. Only the name of the second column differs.
            st.AppendLine( " CREATE TYPE [dbo].[Temp_ComponentReadOnlyStatusDetails] AS TABLE([ComponentId] [nvarchar](50) NULL,[ReadOnlyStatus] [bit] NULL,[UserId] [nvarchar](50) NULL,[BodyName] [nvarchar](50) NULL,[TransType] [nvarchar](50) NULL,[CompanyId] [nvarchar](50) NULL)  " );
            // This type has seven columns. ComponentName and ComponentRename are limited to 32
            // characters.
            st.AppendLine( " CREATE TYPE [dbo].[Temp_ComponentRenameDetails] AS TABLE([ComponentId] [nvarchar](32) NULL,[ComponentName] [nvarchar](32) NULL,[ComponentRename] [nvarchar](32) NULL,[UserId] [nvarchar](50) NULL,[BodyName] [nvarchar](32) NULL,[TransType] [nvarchar](10) NULL,[CompanyId] [nvarchar](10) NULL)  " );
            st.AppendLine( " CREATE TYPE [dbo].[Temp_ComponentRequiredFieldStatusDetails] AS TABLE([ComponentId] [nvarchar](50) NULL,[RequiredFieldStatus] [bit] NULL,[UserId] [nvarchar](50) NULL,[BodyName] [nvarchar](50) NULL,[TransType] [nvarchar](50) NULL,[CompanyId] [nvarchar](50) NULL)  " );
            // This type has seven columns. All are 50-character text except the HideStatus bit.
            st.AppendLine( " CREATE TYPE [dbo].[Temp_ReportPrintOptionDetails] AS TABLE([ComponentId] [nvarchar](50) NULL,[HideStatus] [bit] NULL,[UserId] [nvarchar](50) NULL,[ReportName] [nvarchar](50) NULL,[ReportType] [nvarchar](50) NULL,[CompanyId] [nvarchar](50) NULL,[Rename] [nvarchar](50) NULL)  " );
            // Message1 and Message2 are nvarchar(max). They hold up to 2 GB, so message length is
            // not capped by the type. [Transaction] stays bracketed because TRANSACTION is a
            // reserved word.
            st.AppendLine( " CREATE TYPE [dbo].[Temp_10001_SMSTransactionDetails] AS TABLE([CompanyId] [nvarchar](150) ,[Transaction] [nvarchar](50) ,[Phone1] [nvarchar](50) ,[Message1] [nvarchar](max) ,[Phone2] [nvarchar](50) ,[Message2] [nvarchar](max) ,[MessageType] [nvarchar](50) ,[IsDPhone1] [bit] ,[IsDPhone2] [bit] ,[SetLanguage] [bit] )  " );
            // This type has seventeen columns with no null rules. Message, Message1 and Message2
            // are nvarchar(max).
            st.AppendLine( " CREATE TYPE [dbo].[Temp_10001_SMSReportsDetails] AS TABLE([CompanyID] [nvarchar](150) ,[Report] [nvarchar](50) ,[ReportType] [nvarchar](50) ,[Message] [nvarchar](max) ,[PhoneNo] [nvarchar](50) ,[MasterType] [nvarchar](50) ,[MessageType] [nvarchar](50) ,[Message1] [nvarchar](max) ,[PhoneNo1] [nvarchar](50) ,[MasterType1] [nvarchar](50) ,[Message2] [nvarchar](max) ,[PhoneNo2] [nvarchar](50) ,[MasterType2] [nvarchar](50) ,[IsDPhone1] [bit] ,[IsDPhone2] [bit] ,[IsDPhone3] [bit] ,[SetLanguage] [bit] )  " );
            // MasterName and CompanyId allow only 10 characters here.
            st.AppendLine( " CREATE Type [dbo].[Temp_MasterCodeDetails] AS Table([MasterName] [nvarchar](10),[Code] [int],[CompanyId] [nvarchar](10)) " );
            // This type has four columns. MasterName and CompanyId allow 10 characters, ShortName
            // 100 and Description 250.
            st.AppendLine( " CREATE Type [dbo].[Temp_MasterGeneralDetails] as TABLE([MasterName] [nvarchar](10) ,[ShortName] [nvarchar](100) ,[Description] [nvarchar](250) ,[CompanyId] [nvarchar](10) ) " );
            // TaxRate is text here, and WEF is datetime, unlike the date WEF columns in most other
            // types.
            st.AppendLine( " CREATE Type [dbo].[Temp_10001_AssignTaxes] as Table([MasterId] [nvarchar](50) ,[TaxRate] [nvarchar](50) ,[WEF] [datetime] ,[MasterType] [nvarchar](50) ) " );
            // This single-line type carries more than thirty columns. Keep the DataTable order
            // identical when extending it.
            st.AppendLine( " CREATE Type [dbo].[Temp_13001_AccountTypeDetails] as Table ([MasterId] [nvarchar](50),[MasterType] [nvarchar](50) ,[Loan] [bit] ,[Deposit] [bit] ,[LoanType] [nvarchar](50) ,[DepositType] [nvarchar](50) ,[Period] [int] ,[InterestPayableAccount] [nvarchar](50) ,[InterestAccount] [nvarchar](50) ,[EMIType] [nvarchar](50) ,[IntRate] [nvarchar](50) ,[IntType] [nvarchar](50) ,[SeniorCitizen] [decimal](18, 6) ,[PostAccount] [nvarchar](50) ,[Calculations] [tinyint] ,[Percentage1] [decimal](18, 6) ,[Percentage2] [decimal](18, 6) ,[Percentage3] [decimal](18, 6) ,[PostInterestSeperatly] [bit]  ,[Days] [int]  ,[AddIntRate] [decimal](18, 6)  ,[SubLoanType] [tinyint]  ,[AddIntCalType] [tinyint]  ,[IsCumulative] [bit]  ,[PostInterestPayableAccount] [nvarchar](50) ,[SubsidyPercentage2] [decimal](18, 6),[SubsidyPercentage3] [decimal](18, 6) ,[SubsidyAccount2] [nvarchar](50) ,[SubsidyAccount3] [nvarchar](50),[PreClosingAccount] [nvarchar](50),[PreClosingIntRate] [decimal](18, 6) ) " );
            // FromDays and ToDays are ints. Nothing checks that FromDays is below ToDays or that
            // ranges in different rows do not overlap.
            st.AppendLine( " CREATE Type [dbo].[Temp_13001_InterestRateDetails] as Table([MasterId] [nvarchar](50) ,[MasterType] [nvarchar](50) ,[FromDays] [int] ,[ToDays] [int] ,[InterestRate] [nvarchar](50) ,[WEF] [date] ) " );
            // This type has sixteen columns, all nvarchar(50) with no null rules.
            st.AppendLine( " CREATE Type [dbo].[Temp_10001_AccountRegInfoDetails] as Table([MasterName] [nvarchar](50),[MasterType] [nvarchar](50),[TANNo] [nvarchar](50),[PANNo] [nvarchar](50),[GSTNo] [nvarchar](50),[GSTStateCode] [nvarchar](50),[Other1] [nvarchar](50),[Other2] [nvarchar](50),[Other3] [nvarchar](50),[Other4] [nvarchar](50),[Other5] [nvarchar](50),[AadharNo] [nvarchar](50),[TradeLicenseNo] [nvarchar](50),[MunicipalLicenseNo] [nvarchar](50),[CROLicenseNo] [nvarchar](50),[ExplosiveLicenseNo] [nvarchar](50)) " );
            // CreditPeriod is a decimal here, while the inventory general type stores CreditPeriod
            // as an int.
            st.AppendLine( " CREATE Type [dbo].[Temp_10001_AccountLimitDetails] as Table([MasterName] [nvarchar](50),[MasterType] [nvarchar](50),[CreditLimit] [decimal](18, 6),[CreditPeriod] [decimal](18, 6),[Other1] [decimal](18, 6),[Other2] [decimal](18, 6),[SubLedger] [bit]) " );
            // This type has nine columns. BodySerialNo is an int and all the others are text.
            st.AppendLine( " CREATE Type [dbo].[Temp_10001_AccountBankDetails] as Table([MasterName] [nvarchar](50),[MasterType] [nvarchar](50),[BankName] [nvarchar](50),[BankType] [nvarchar](50),[BankAccountNo] [nvarchar](50),[IFSCCode] [nvarchar](50),[BankBranch] [nvarchar](50),[BankPhoneNo] [nvarchar](50),[BodySerialNo] [int]) " );
            // This type has eleven columns: three accounts, three amounts, then MC, InterestRate
            // and InterestAccount. InterestRate is a decimal here.
            st.AppendLine( " CREATE Type [dbo].[Temp_10001_DivisionAccountDetails] As Table ([MasterName] [nvarchar](50),[MasterType] [nvarchar](50),[Account1] [nvarchar](50),[Account2] [nvarchar](50),[Account3] [nvarchar](50),[Amount1] [decimal](18, 6),[Amount2] [decimal](18, 6),[Amount3] [decimal](18, 6),[MC] [bit],[InterestRate] [decimal](18, 6),[InterestAccount] [nvarchar](50)) " );
            // [Master Type] and [Account Type] have spaces, unlike Temp_13001_AccountAssetSeries.
            st.AppendLine( " CREATE Type [dbo].[Temp_13001_AccountSeriesDetails] as Table ([MasterId] [int],[Master Type] [nvarchar](50),[Account Type] [nvarchar](50),[Series] [nvarchar](50),[No] [int],[WEF] [date]) " );
            // This type has three text columns with no null rules.
            st.AppendLine( " CREATE Type [dbo].[Temp_10001_AssignAUOM] AS TABLE([MasterId] [nvarchar](50),[AUOM] [nvarchar](50),[MasterType] [nvarchar](50)) " );
            // [Maturity Amount] needs brackets because of its space.
            st.AppendLine( " CREATE Type [dbo].[Temp_13001_DoubleDepositIRDetails] as Table ([MasterId] [nvarchar](50),[MasterType] [nvarchar](50),[Years] [int],[Months] [int],[Days] [int],[InterestRate] [nvarchar](50),[WEF] [date],[Amount] [decimal](18, 6),[Maturity Amount] [decimal](18, 6)) " );
            st.AppendLine( " CREATE TYPE [dbo].[Temp_10001_BranchPostAccounts] AS TABLE([MasterId] [nvarchar](50),[Accounts_Receivable] [nvarchar](50),[Accounts_Payable] [nvarchar](50),[MasterType] [nvarchar](50)) " );
            st.AppendLine( " CREATE TYPE [dbo].[Temp_10001_AssignMasterDetails] AS TABLE([MasterId] [nvarchar](50),[AssignMaster] [nvarchar](50),[MasterType] [nvarchar](50)) " );
            // Code is text here, while the master code type stores Code as an int.
            st.AppendLine( " CREATE TYPE [dbo].[Temp_10001_AssignHSNCode] AS TABLE([MasterId] [nvarchar](50),[Code] [nvarchar](50) ,[MasterType] [nvarchar](50),[ProductType] [nvarchar](50)) " );
            // ExchangeRate keeps six decimals, and WEF is a date.
            st.AppendLine( " CREATE TYPE [dbo].[Temp_10001_ExchangeRateDetails] AS TABLE([MasterId] [nvarchar](50),[MasterType] [nvarchar](50),[ExchangeRate] [decimal](18, 6),[WEF] [date],[RowId] [nvarchar](50)) " );
            // MasterName, Designation and Type are ints, and MemberNo is text. Nothing checks that
            // ReliveDate falls after JoinDate.
            st.AppendLine( " CREATE TYPE [dbo].[Temp_13001_DirectorDetails] AS TABLE ([MasterName] [int],[Designation] [int],[JoinDate] [date],[ReliveDate] [date],[Type] [int],[MemberNo] [nvarchar](50)) " );
            st.AppendLine( " CREATE TYPE [dbo].[Temp_10001_PercentageDetails] AS TABLE([MasterId] [nvarchar](50),[Percentage] [decimal](18, 6),[MasterType] [nvarchar](50)) " );
            // This type has eleven columns: MasterId, then an In account and an Out account for
            // each of VAT, SGST, CGST, IGST and Cess, always In before Out.
            st.AppendLine( " CREATE TYPE [dbo].[Temp_10001_TaxPostAccounts] AS TABLE([MasterId] [nvarchar](50),[Vat_In_Account] [nvarchar](50),[Vat_Out_Account] [nvarchar](50),[SGST_In_Account] [nvarchar](50),[SGST_Out_Account] [nvarchar](50),[CGST_In_Account] [nvarchar](50),[CGST_Out_Account] [nvarchar](50),[IGST_In_Account] [nvarchar](50),[IGST_Out_Account] [nvarchar](50),[Cess_In_Account] [nvarchar](50),[Cess_Out_Account] [nvarchar](50)) " );
            // FromValue and Tovalue are ints, so fractional thresholds are truncated.
            st.AppendLine( " CREATE TYPE [dbo].[Temp_10001_HSNTaxDetails] AS TABLE([MasterId] [nvarchar](50) ,[Type] [nvarchar](50) ,[FromValue] [int] ,[Tovalue] [int] ,[WEF] [date] ,[TaxRate] [nvarchar](50),[Cess] [nvarchar](50)) " );
            // MemberNo is an int here, while MemberNo is text in most other types.
            st.AppendLine( " CREATE TYPE [dbo].[Temp_10001_MemberDetails] AS TABLE([MasterId] [nvarchar](50),[MemberSeries] [nvarchar](50),[MemberNo] [int],[Mastertype] [nvarchar](50)) " );
            // This type has thirteen columns, with accounts and amounts interleaved from
            // ShareAccount to Amount2. EntrenceAccount and EntranceAmount are spelled differently,
            // and each must be referenced as written.
            st.AppendLine( " CREATE TYPE [dbo].[Temp_10001_CategoryAcctDetails] AS TABLE([MasterId] [nvarchar](50) ,[ShareAccount] [nvarchar](50) ,[ShareAmount] [decimal](18, 6) ,[EntrenceAccount] [nvarchar](50) ,[EntranceAmount] [decimal](18, 6) ,[Account1] [nvarchar](50) ,[Amount1] [decimal](18, 6) ,[Account2] [nvarchar](50) ,[Amount2] [decimal](18, 6) ,[WEF] [date] ,[MasterType] [nvarchar](50) ,[Category] [nvarchar](50) ,[DividendAccount] [nvarchar](50)) " );
            st.AppendLine( " CREATE TYPE [dbo].[Temp_12001_MasterMRPDetails] AS TABLE([MasterId] [nvarchar](50),[MRP] [decimal](18, 6),[WEF] [date],[RowId] [nvarchar](50),[MasterType] [nvarchar](50),[BodySerialNo] [int] ) " );
            // Conversion keeps six decimals, so a factor such as 0.083333 fits.
            st.AppendLine( " CREATE TYPE [dbo].[Temp_12001_AlternateUOMDetails] AS TABLE([MasterId] [nvarchar](50),[AlternateUOM] [nvarchar](50),[Conversion] [decimal](18, 6),[MasterType] [nvarchar](50),[RowId] [nvarchar](50),[BodySerialNo] [int]) " );
            // BodyName is an int here, although it is text in other types.
            st.AppendLine( " CREATE TYPE [dbo].[Temp_12001_PriceDetails] AS TABLE([MasterId] [nvarchar](50) ,[Rate] [decimal](18, 6) ,[WEF] [date] ,[Inclusive] [bit] ,[UOM] [nvarchar](50) ,[BodyName] [int] ,[MRP] [decimal](18, 6)) " );
            // Minimum, Maximum and ReOrder are ints, while stock quantities elsewhere keep six
            // decimals. A quantity of 2.5 fits those columns but not these.
            st.AppendLine( " CREATE TYPE [dbo].[Temp_12001_ProductOrderDetails] AS TABLE([MasterName] [nvarchar](50),[MasterType] [nvarchar](50),[Minimum] [int],[Maximum] [int],[ReOrder] [int]) " );
            // MasterName allows 10 characters here, as in the master code types. Nothing checks
            // that ExpiryDate falls after ManufacturingDate.
            st.AppendLine( " CREATE TYPE [dbo].[Temp_MasterBatchDetails] AS TABLE([MasterName] [nvarchar](10),[Manufacturer] [nvarchar](50),[ManufacturingDate] [datetime],[ExpiryDate] [datetime]) " );
			// This uses varchar rather than nvarchar and has no schema or null rules. AdustedInt
			// must be referenced with that spelling.
			st.AppendLine( " Create TYPE [Temp_13001_LoanreceiptsAdjustedDetails] AS Table (TransId Varchar(50),TTransId Varchar(50),Account Varchar(50),AccountNo Varchar(50),LoanDate date,DueDate date  ,Amount decimal(18,4),PaidAmount Decimal(18,4),BalanceAmount Decimal(18,4),AdjustedAmount  Decimal(18,4),CalIntAmount  decimal(18,4)  ,IntAmount decimal(18,4),SubsidyAmount decimal(18,4),AdustedInt decimal(18,4),BodySerialNo int) " );
            // TransId and TransType are required.
            st.AppendLine( " CREATE TYPE [dbo].[Temp_13001_ExportToCloudDetails] AS TABLE([TransId] Nvarchar(50) NOT NULL,TransType Nvarchar(50) NOT NULL,[ExportStatus] [Bit] NULL) " );
            // AreaId has no null rule, while the other three columns are declared nullable.
            st.AppendLine( " CREATE TYPE [dbo].[Temp_USerAssignRoleDetails] as TABLE([UserId] [nvarchar](50) NULL,[RoleId] [nvarchar](50) NULL,[WEF] [datetime] NULL,[AreaId] [nvarchar](50)) " );
            // UserId is required. FromNo and ToNo are ints, with a range up to 2,147,483,647.
            st.AppendLine( " CREATE TYPE [dbo].[Temp_UserAssignNumbers] as TABLE([UserId] [nvarchar](50) NOT NULL,[FromNo] [int] NULL,[ToNo] [int] NULL,[CompanyId] [nvarchar](50) NULL,[Authentication] [bit] NULL,[SetLanguage] [bit] NULL,[ScrollPassed] [bit] NULL,[ScrollDeleted] [bit] NULL) " );
            // ActiveStatus is text here, while other status columns in this script are bits.
            st.AppendLine( " CREATE Type [dbo].[Temp_USerAssignActiveStatusDetails] as TABLE([UserId] [nvarchar](50) ,[ActiveStatus] [nvarchar](50) ,[WEF] [datetime] ) " );
            // companyId here and CompanyId in the role-rights type are ints, while most types pass
            // company ids as text.
            st.AppendLine( " CREATE TYPE [dbo].[Temp_UseRoleModuleDetails] AS TABLE([RoleId] [nvarchar](50) NULL,[ModuleId] [int] NULL,[companyId] [int] NULL,[CanSelect] [bit] NULL) " );
            // CanEdt must be referenced with that spelling.
            st.AppendLine( " CREATE TYPE [dbo].[Temp_UseRoleRightDetails] AS TABLE([RoleId] [nvarchar](50) NULL,[ModuleId] [int] NULL,[FormId] [int] NULL,[CompanyId] [int] NULL,[CanAccess] [bit] NULL,[CanEdt] [bit] NULL,[CanDelete] [bit] NULL,[CanAPrint] [bit] NULL,[CanASMS] [bit] NULL,[CanMail] [bit] NULL,[MenuTypeId] [int] NULL) " );
            // DefaultValue allows 50 characters here, against 32 in the feature configuration
            // type.
            st.AppendLine( " CREATE TYPE [dbo].[Temp_UserRoleAlertDetails] AS TABLE([UserRole] [nvarchar](50) NULL,[AlertId] [nvarchar](50) NULL,[Status] [bit] NULL,[DefaultValue] [nvarchar](50) NULL) " );
            // TanslateText must be referenced with that spelling.
            st.AppendLine( " CREATE TYPE [dbo].[Temp_10001_MenuRenameDetails] AS TABLE([MenuId] [nvarchar](50) NULL,[Rename] [nvarchar](50) NULL,[TanslateText] [nvarchar](50) NULL) " );
            // [Open] stays bracketed because OPEN is a reserved word.
            st.AppendLine( " CREATE TYPE [dbo].[Temp_FinancialYearDetails] AS TABLE([FinancialYear] [nvarchar](50) NULL,[ShortName] [nvarchar](50) NULL,[StartDate] [date] NULL,[EndDate] [date] NULL,[Status] [bit] NULL,[Open] [bit] NULL,[RowId] [nvarchar](50) NULL,[BodySerialNo] [nvarchar](50) NULL) " );
            // [User] stays bracketed because USER is a reserved word.
            st.AppendLine( " CREATE TYPE [dbo].[Temp_MultiVoucherSeries] AS TABLE([FinancialYear] [nvarchar](50) NULL,[Branch] [nvarchar](50) NULL,[Role] [nvarchar](50) NULL,[User] [nvarchar](50) NULL,[TransactionType] [nvarchar](50) NULL,[SeriesType] [nvarchar](50) NULL,[Series] [nvarchar](50) NULL,[RowId] [nvarchar](50) NULL,[BodySerialNo] [nvarchar](50) NULL) " );
            // This type has the same nine column types in the same order as
            // Temp_MultiVoucherSeries, with OldVSeries and NewVSeries in place of SeriesType and
            // Series.
            st.AppendLine( " CREATE TYPE [dbo].[Temp_VoucherSeriesDetails] AS TABLE([FinancialYear] [nvarchar](50) NULL,[Branch] [nvarchar](50) NULL,[Role] [nvarchar](50) NULL,[User] [nvarchar](50) NULL,[TransactionType] [nvarchar](50) NULL,[OldVSeries] [nvarchar](50) NULL,[NewVSeries] [nvarchar](50) NULL,[RowId] [nvarchar](50) NULL,[BodySerialNo] [nvarchar](50) NULL) " );
            // This type has four nullable columns, and Amount keeps six decimals.
            st.AppendLine( " CREATE TYPE [dbo].[Temp_10001_PLTransferDetails] AS TABLE([TransId] [nvarchar](50) NULL,[Account] [nvarchar](50) NULL,[Amount] [decimal](18, 6) NULL,[RowId] [nvarchar](50) NULL) " );
            // This type has two unbracketed int columns with no null rule. It keeps the dbo
            // schema, while the types right after it name none.
            st.AppendLine( " Create Type [dbo].[Temp_10001_ScheduleAccountTypeDetails] as Table (MasterName int,AccountType int) " );
            // Like the locker types, this type has no schema and lands in the default schema of
            // whoever runs the script. It has eight columns, and OpeningCost and DepreciationPer
            // keep four decimals.
            st.AppendLine( " Create TYPE [Temp_13001_AssetsOpeningDetails] AS TABLE(FinancialYear nvarchar(50),Branch nvarchar(50),Asset nvarchar(50),OpeningCost Decimal(18,4),PurDate date,RowId Nvarchar(50),BodySerialNo int,DepreciationPer Decimal(18,4))  " );
            // ProvisionRequiredAlreadyMode and the other long names here are unbracketed because
            // they contain no spaces.
            st.AppendLine( " Create TYPE [Temp_13001_NPAProvisions] AS TABLE(FinancialYear nvarchar(50),Branch nvarchar(50),Asset nvarchar(50),Amount Decimal(18,4),ProvisionPer Decimal(18,4),ProvisionRequired Decimal(18,4),LossBDRRiskFund  Decimal(18,4),ProvisionRequiredAfterBDR  Decimal(18,4),ProvisionRequiredAlreadyMode  Decimal(18,4),ProvisionRequiredDuringTheyear  Decimal(18,4),ProvisionReleasedDuringTheYear  Decimal(18,4),RowId Nvarchar(50),BodySerialNo int)  " );
            // This type has fifteen columns with no schema and no null rules. Nothing checks
            // OpeningBalance, Debit, Credit and ClosingBalance against each other, so 100, 30 and
            // 10 can arrive with any closing figure.
            st.AppendLine( " Create TYPE [Temp_13001_DebtorProvisions] AS TABLE(FinancialYear nvarchar(50),Branch nvarchar(50),DebtorAccount nvarchar(50),OpeningBalance Decimal(18,4),Debit Decimal(18,4),Credit Decimal(18,4),ClosingBalance  Decimal(18,4),NoScopeforrealization  Decimal(18,4),PendingBelowoneyearformdateofclaiming Decimal(18,4),PendingBetween1to3yearsformdateofclaiming Decimal(18,4),PendingMorethan3yearsformdateofclaiming  Decimal(18,4),Percentageofprovision  Decimal(18,4),Provisionamountrequired  Decimal(18,4),RowId Nvarchar(50),BodySerialNo int)  " );
            // This type has thirteen columns. The payable type below has the same layout, with
            // AccountType and IntPayable in place of LoanType and IntReceivable.
            st.AppendLine( " Create TYPE [Temp_13001_InterestReceivableProvision] AS TABLE(FinancialYear nvarchar(50),Branch nvarchar(50),LoanType nvarchar(50),AccountNo nvarchar(50),LoanDate Date,PrincipalBalance Decimal(18,4),LastIntCalDate date,IntReceivable Decimal(18,4), OverDueinterest Decimal(18,4), OpeningBalance Decimal(18,4), OpeningOverDue Decimal(18,4),RowId Nvarchar(50),BodySerialNo int)  " );
            // LoanDate keeps that name in this payable type as well, so queries shared with the
            // receivable type can use one column name.
            st.AppendLine( " Create TYPE [Temp_13001_InterestPayableProvision] AS TABLE(FinancialYear nvarchar(50),Branch nvarchar(50),AccountType nvarchar(50),AccountNo nvarchar(50),LoanDate Date,PrincipalBalance Decimal(18,4),LastIntCalDate date,IntPayable Decimal(18,4), OverDueinterest Decimal(18,4), OpeningBalance Decimal(18,4), OpeningOverDue Decimal(18,4),RowId Nvarchar(50),BodySerialNo int)  " );
            // FinancialYear, Branch and Particulars are required.
            st.AppendLine( " CREATE TYPE [dbo].[Temp_13001_WeightedAssetsRisk] AS TABLE([FinancialYear] [nvarchar](50) NOT NULL,[Branch] [nvarchar](50) NOT NULL,[Particulars] [nvarchar](50) NOT NULL,[RefScheduleNo] [nvarchar](50) NULL,[GrossAmount] [decimal](18, 4) NULL,[ProvisionMode] [decimal](18, 4) NULL,[NetOutstanding] [decimal](18, 4) NULL,[RiskWeightPer] [decimal](18, 4) NULL,[RiskWeightedAssets] [decimal](18, 4) NULL,[RowId] [nvarchar](50) NULL,[BodySerialNo] [int] NULL)  " );
            // The last type has no schema and no trailing column rules. Masters is an int key, and
            // AssignDefaults is a flag.
            st.AppendLine(" Create Type Temp_FM_AssignDefaults as Table (Masters int ,AssignDefaults bit)  ");
            // The returned string ends with a newline from the last AppendLine, which is harmless
            // to the server.
            return st.ToString();
        }
    }
}
