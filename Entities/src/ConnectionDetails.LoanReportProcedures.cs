/*
 * Builds, as a single T-SQL script string, the CREATE PROCEDURE statements for loan vouchers, the
 * loan import and account freezing, the loan screens' form loads, report settings and the report
 * queries. CreateLoanReportProcedures runs five builders in a fixed order, and each one appends to
 * the same StringBuilder. Every procedure passes through LrProc, which wraps it as a
 * declare-and-exec pair around sp_executesql, so many procedures can share one batch. Voucher
 * saves share the LrVoucher template and are driven by LrTvp descriptors. Form loads and reports
 * are assembled from constant SELECT fragments, and the order of those fragments fixes the
 * result-table indexes that callers read.
 */
using System.Text;

namespace Entities
{
    public partial class ConnectionDetails
    {
        /// <summary>
        /// The procedures of the loans and reports screens: loan applications, credit approval and limits, loans,
        /// loan receipts, borrowings, interest calculation, account freezing, the loan import, and the report
        /// loads, report settings, pass book printing and the report procedures.
        /// </summary>
        public static string CreateLoanReportProcedures()
        {
            // All five builders append to this one buffer, so the procedures appear in the script
            // in the order of the calls below.
            StringBuilder script = new StringBuilder();
            // Each call below adds independent declare/exec pairs. None of the generated
            // procedures calls another, so this order only sets where each CREATE appears in the
            // text.
            CreateLoanVoucherProcedures(script);
            CreateLoanOtherProcedures(script);
            CreateLoanFormLoadProcedures(script);
            CreateReportSettingProcedures(script);
            CreateReportProcedures(script);
            // The caller gets the whole script as one string, with every procedure in it.
            return script.ToString();
        }

        /// <summary>
        /// Wraps one CREATE PROCEDURE as the batch needs it: the text is handed to sp_executesql, so each
        /// single quote of the body is doubled here.
        /// </summary>
        private static void LrProc(StringBuilder script, string name, string parameters, StringBuilder body)
        {
            // The variable's name is the procedure's name, so each wrapped procedure gets its own
            // variable within the shared batch. Adding the same procedure name twice would declare
            // the same variable twice, and the batch would fail to compile. The CREATE text is one
            // N-string literal that is closed again after END in the last line.
            script.AppendLine(" declare @sql" + name + " nvarchar(max)= 'CREATE PROCEDURE [dbo].[" + name + "] ( ");
            // Doubling the quotes keeps the parameter list inside the literal. A default such as
            // 'x' is written as ''x'', and sp_executesql reads it back as 'x'.
            script.AppendLine(parameters.Replace("'", "''"));
            // NOCOUNT ON stops the "rows affected" messages from the inserts and deletes, so the
            // caller only sees the result sets that the body selects.
            script.AppendLine(" ) AS BEGIN SET NOCOUNT ON ");
            // Every quote in the body is doubled for the same reason. For example, the body text
            // @result='Faild' goes into the literal as @result=''Faild'' and runs as written.
            script.AppendLine(body.ToString().Replace("'", "''"));
            // sp_executesql runs the CREATE in its own scope. If a procedure of that name already
            // exists, the CREATE raises an error for that statement.
            script.AppendLine(" END' exec sp_executesql @sql" + name + " ");
        }

        /// <summary>
        /// One table-valued parameter of a voucher: parameter, type (without Temp_), table, the columns the
        /// table and type share (TransId is always written as the voucher's; "Target=Source" where their names
        /// differ, as MdInsert writes them), and the rows of the voucher in that table (a condition on the table).
        /// </summary>
        private static string[] LrTvp(string param, string type, string table, string cols, string key = "TransId=@TransId")
        {
            // Callers read this array by position: 0 is the parameter, 1 the type suffix after
            // Temp_, 2 the table, 3 the shared column list, and 4 the WHERE condition that
            // LrVoucher uses to delete the voucher's existing rows.
            return new[] { param, type, table, cols, key };
        }

        private const string LrHeader = " @Action nvarchar(20), @TransType nvarchar(50)=NULL, @VSeries nvarchar(50)=NULL, @VNumber int=0,"
            + " @CompanyId nvarchar(50)=NULL, @UpdateCommment nvarchar(max)=NULL, @UserId nvarchar(50)=NULL";

        /// <summary>
        /// A voucher save of the common shape: 101 numbers the voucher (max+1 of its TransType and VSeries when
        /// 0 is passed) and records it in 10001_TransIDDetails, 103 removes the voucher's rows and writes the
        /// new ones, 104 removes the voucher, 102 returns the voucher's rows (the selects in retrieve, in the
        /// order the screen reads them). Reply: Tables[0] the voucher number, Tables[1] 'Success' or 'Faild'.
        /// </summary>
        private static void LrVoucher(StringBuilder script, string name, string[][] tvps, string retrieve, string extraParams = "")
        {
            // The header comes first, then any extra parameters, then one READONLY table parameter
            // per descriptor. For example, LrGeneralInfo adds ", @TempGeneralInfoDetails
            // [dbo].[Temp_10001_GeneralInfoDetails] READONLY".
            StringBuilder p = new StringBuilder(LrHeader + extraParams);
            foreach (string[] t in tvps)
                p.Append(", " + t[0] + " [dbo].[Temp_" + t[1] + "] READONLY");
            StringBuilder b = new StringBuilder();
            // @result starts as 'Faild', so every path that does not reach the COMMIT reports
            // failure without setting it again.
            b.AppendLine(" DECLARE @result nvarchar(20)='Faild', @TransId nvarchar(50) ");
            // Except for action 101, the voucher is found by TransType, VSeries and VNumber. If no
            // voucher matches, @TransId stays NULL: 102 then returns empty tables, and 103/104
            // raise the error below.
            b.AppendLine(" IF @Action<>'101' SELECT @TransId=TransId FROM [dbo].[10001_TransIDDetails] WHERE TransType=@TransType AND VSeries=@VSeries AND VNumber=@VNumber ");
            // Action 102 runs only the retrieve selects and returns before any transaction starts.
            // Because of the RETURN, no VNumber or Result table follows, so the reply is exactly
            // the tables the retrieve text selects.
            b.AppendLine(" IF @Action='102' BEGIN ");
            b.AppendLine(retrieve);
            b.AppendLine(" RETURN END ");
            // With XACT_ABORT ON, any runtime error makes the transaction uncommittable, so the
            // CATCH rolls back every delete and insert of the save together.
            b.AppendLine(" SET XACT_ABORT ON ");
            // Everything from here to the COMMIT is a single transaction. The registration,
            // deletes and inserts of a voucher either all land or none do.
            b.AppendLine(" BEGIN TRY BEGIN TRANSACTION ");
            // Action 101 creates a new voucher: it picks a TransId, a number and a registration
            // before any detail rows are written.
            b.AppendLine(" IF @Action='101' BEGIN ");
            // For each descriptor keyed by TransId whose columns include TransId, this step takes
            // the TransId the caller already put in those rows. Only the first table that has a
            // row fills @TransId, in descriptor order. The commas around the list make TTransId
            // alone not count: ",TransId,TTransId," matches, but ",TTransId," would not.
            foreach (string[] t in tvps)
                if (t[4] == "TransId=@TransId" && ("," + t[3] + ",").Contains(",TransId,"))
                    b.AppendLine(" IF @TransId IS NULL SELECT TOP 1 @TransId=TransId FROM " + t[0]);
            // If none of the table parameters carried a TransId, for example because all were
            // empty, the voucher gets a new GUID as text.
            b.AppendLine(" IF @TransId IS NULL SET @TransId=CONVERT(nvarchar(50),NEWID()) ");
            // A VNumber of 0 or NULL becomes the highest number of this TransType and VSeries plus
            // one. For example, if the series holds 1 to 41, the voucher gets 42; in an empty
            // series it gets 1. Any other VNumber is kept exactly as passed.
            b.AppendLine(" IF ISNULL(@VNumber,0)=0 SELECT @VNumber=ISNULL(MAX(VNumber),0)+1 FROM [dbo].[10001_TransIDDetails] WHERE TransType=@TransType AND VSeries=@VSeries ");
            // This registration row is what the later lookup by TransType, VSeries and VNumber
            // finds, so without it a saved voucher cannot be retrieved, modified or deleted.
            b.AppendLine(" INSERT INTO [dbo].[10001_TransIDDetails] (TransId,TransType,VSeries,VNumber,UserId,CompanyId,InDate) VALUES (@TransId,@TransType,@VSeries,@VNumber,@UserId,@CompanyId,GETDATE()) ");
            // The voucher's user, as the screens record it for their own saves (the user's scroll numbers join it).
            b.AppendLine(" INSERT INTO [dbo].[10001_TransUserDetails] (TransId,UserId) VALUES (@TransId,@UserId) ");
            // Actions 103 (modify) and 104 (delete) both first clear the voucher's rows from every
            // table in the descriptor list.
            b.AppendLine(" END ELSE IF @Action IN ('103','104') BEGIN ");
            // Severity 16 inside the TRY jumps to the CATCH. Nothing has been written yet, so the
            // reply is the passed VNumber and 'Faild'.
            b.AppendLine(" IF @TransId IS NULL RAISERROR('The voucher does not exist',16,1) ");
            // Each table's rows are removed by the descriptor's condition. For keys other than the
            // default, the condition runs while the other tables still hold the voucher's rows.
            // That is why a descriptor whose condition reads another table must come before that
            // table's own descriptor.
            foreach (string[] t in tvps)
                b.AppendLine(" DELETE FROM [dbo].[" + t[2] + "] WHERE " + t[4]);
            // Only a modify records the comment, stamped with the server's time and linked to the
            // voucher's TransId.
            b.AppendLine(" IF @Action='103' INSERT INTO [dbo].[10001_UpdateComment] (TransId,Comment,ModifiedDate,TransType) VALUES (@TransId,@UpdateCommment,GETDATE(),@TransType) ");
            // A delete also removes the registration, so the number can no longer be found. A
            // modify keeps it, so TransId and VNumber stay the same.
            b.AppendLine(" IF @Action='104' DELETE FROM [dbo].[10001_TransIDDetails] WHERE TransId=@TransId ");
            // The user row goes with the registration, keeping the two tables in step for deleted
            // vouchers.
            b.AppendLine(" IF @Action='104' DELETE FROM [dbo].[10001_TransUserDetails] WHERE TransId=@TransId ");
            b.AppendLine(" END ");
            // New and modified vouchers both write their rows from the table parameters. For 103
            // this comes after the deletes above, so the result is a replacement, not a merge.
            b.AppendLine(" IF @Action IN ('101','103') BEGIN ");
            // Each descriptor's rows are written through MdInsert using the descriptor's
            // parameter, type, table and column list, in descriptor order.
            foreach (string[] t in tvps)
                b.AppendLine(MdInsert(MdT(t[0], t[1], t[2], t[3]), true));
            b.AppendLine(" END ");
            // @result becomes 'Success' only after the COMMIT succeeds.
            b.AppendLine(" COMMIT TRANSACTION SET @result='Success' ");
            // XACT_STATE is nonzero while a transaction is still open, so the rollback runs only
            // when there is something to undo.
            b.AppendLine(" END TRY BEGIN CATCH IF XACT_STATE()<>0 ROLLBACK TRANSACTION SET @result='Faild' END CATCH ");
            // Tables[0] is the number the voucher was given in 101, or the number passed for
            // 103/104. It is sent even after a failure.
            b.AppendLine(" SELECT @VNumber AS VNumber ");
            // Tables[1] is the outcome, which callers check as 'Success' or 'Faild'.
            b.AppendLine(" SELECT @result AS Result ");
            // The template is finished here, and LrProc wraps it as the named procedure.
            LrProc(script, name, p.ToString(), b);
        }

        /// <summary>The rows of the voucher @TransId in each table, one result table each.</summary>
        private static string LrSelect(params string[] tables)
        {
            // Builds one SELECT per table name, so the order of the arguments becomes the order of
            // the result tables that 102 returns.
            StringBuilder s = new StringBuilder();
            // Each table is filtered by @TransId, which the template looked up from TransType,
            // VSeries and VNumber before the retrieve runs.
            foreach (string t in tables)
                s.AppendLine(" SELECT * FROM [dbo].[" + t + "] WHERE TransId=@TransId ");
            return s.ToString();
        }

        /// <summary>
        /// The descriptors below are shared by several vouchers. Each one names the same parameter,
        /// type and table wherever it is used, so a change here changes every voucher procedure
        /// that lists it.
        /// </summary>
        private static readonly string[] LrGeneralInfo = LrTvp("@TempGeneralInfoDetails", "10001_GeneralInfoDetails", "10001_GeneralInfoDetails", "TransId,Date,Branch,Currency,ExchangeRate,AccountId,Executive,BillReference,Remarks,PartyCode,SubTypeCode");
        /// <summary>
        /// Ledger postings are written with the voucher and deleted with it by TransId, like its
        /// other rows.
        /// </summary>
        private static readonly string[] LrLedger = LrTvp("@TempLedgerDetails", "10001_LedgerDetails", "10001_LedgerDetails", "TransId,Date,Account,ContraAccount,Debit,Credit,InstrumentNo,InstrumentDate,Narration,Division,Department,Project,ProfitCenter,CostCenter,RowId,BodySerialNo,BodyName");
        private static readonly string[] LrAccountLedger = LrTvp("@TempAccountLedgerDetails", "13001_AccountLedgerDetails", "13001_AccountLedgerDetails", "TransId,AccountNo,Account,Customer,Debit,Credit,Date,narration,RowId");
        private static readonly string[] LrPayment = LrTvp("@TempPaymentDetails", "10001_PaymentDetails", "10001_PaymentDetails", "TransId,AccountId,Customer,Amount,PaymentMode,PaymentType,TransferType,InstrumentNo,InstrumentDate,InstrumentDetails,RowId,BodySerialNo,CompanyId");
        private static readonly string[] LrAccountPayment = LrTvp("@TempAccountPaymentDetails", "13001_AccountPaymentDetails", "13001_AccountPaymentDetails", "TransId,RowId,AccountNo,Customer,Balance,Narration,BodySerialNo,AccountBranch");
        private static readonly string[] LrAccountTransfer = LrTvp("@TempAccountTransferDetails", "13001_AccountTransferDetails", "13001_AccountTransferDetails", "TransId,AccountNo,AccountType,Amount,RowId,BodySerialNo,Customer");
        /// <summary>
        /// Scroll rows travel with the voucher like the other detail tables.
        /// </summary>
        private static readonly string[] LrScroll = LrTvp("@TempScrollDetails", "13001_ScrollDetails", "13001_ScrollDetails", "TransId,Date,ScrollNo,Account,ContraAccount,Credit,Debit,RowId,AccountNo,Customer,AccountBranch,BodyName");
        private static readonly string[] LrCharges = LrTvp("@TempChargesDeductionsDetails", "12001_ChargesDeductionsDetails", "12001_ChargesDeductionsDetails", "TransId,RowId,Account,Charges,Deductions,Tax,Net,InclusiveAmount,Inclusive,BodySerialNo");
        private static readonly string[] LrComments = LrTvp("@TempCommentsDetails", "10001_CommentsDetails", "10001_CommentsDetails", "TransId,Comment1,Comment2,Comment3,Comment4,Comment5,RowId,BodySerialNo");
        /// <summary>
        /// The type name and the table name are given separately here. The column list carries
        /// every receipt field, including the adjusted amounts and the closing flag.
        /// </summary>
        private static readonly string[] LrLoanReceipt = LrTvp("@TempLoanReceiptDetails", "13001_LoanReceiptdetails", "13001_LoanReceiptDetails", "TransId,AccountNo,MembershipNo,MemberName,AccountType,Amount,Balanceprinciple,BalanceInterest,AdditionalInterest,NoOfDays,LastIntCalculateddate,LoanDate,LoanAmount,EmIAmount,StartDate,EndDate,AdjustedPrincipal,AdjustedInterest,AdjustedAddInterest,InterestRate,IntCalculateddate,SubsidyInterest,EMI_Balance,Close,RowId,AdjustedSubsidy,ChargesAmount,ChargesAccount,AddIntCalType,DiscountAmount,DiscountAccount,Subsidy2,Subsidy3,EMIAdjustedAmount,RebateAmount,EMIPrinciple,PreclosingCharges,AdjustedPreclosingCharges,CurrentIntrest");

        /// <summary>
        /// Builds the seven voucher procedures on the LrVoucher template. Each call gives the table
        /// parameters in the order their deletes and inserts run, followed by the 102 selects in
        /// the order the caller reads them.
        /// </summary>
        private static void CreateLoanVoucherProcedures(StringBuilder script)
        {
            // The loan account is a MasterDetails node (13001_LoanGeneralDetails.AccountNo): a modify replaces it,
            // a delete removes it with its branch assignment; a customer's property rows are replaced by MasterName.
            const string LoanNode = " UNION SELECT AccountNo FROM [dbo].[13001_LoanGeneralDetails] WHERE TransId=@TransId)";
            // The MasterDetails and branch-assignment descriptors must stay ahead of the loan
            // general details descriptor. Their delete conditions read the loan's AccountNo from
            // 13001_LoanGeneralDetails, which is only deleted later in the same pass. If the order
            // were reversed, a 104 would leave the account node behind.
            LrVoucher(script, "IURD_SP_LoanDetails", new[] {
                LrTvp("@TempMasterDetails", "MasterDetails", "MasterDetails", "NodeID,Name,ParentId,NodeLevel,NodeType,MasterType,CompanyId,status", "NodeID IN (SELECT NodeID FROM @TempMasterDetails" + LoanNode),
                LrTvp("@TempAssignBrachesToMasters", "10001_AssignBrachesToMasters", "10001_AssignBrachesToMasters", "MasterName,AssignBranch,MasterType", "MasterName IN (SELECT MasterName FROM @TempAssignBrachesToMasters" + LoanNode),
                LrGeneralInfo,
                LrTvp("@TempLoanGeneralDetails", "13001_LoanGeneralDetails", "13001_LoanGeneralDetails", "TransId,LoanDate,LoanType,MemberNo,AccountNo,EMIType,LoanAmount,Tenure,InterestType,InterestRate,EMI,RoundOffEMI,Director,EMIDate,DownPayment,IRR,OldAccountNo,Season,FarmType,Purpose,Security,PenalIntRate,PenalIntType,OperativeType,CoMemberName"),
                LrTvp("@TempLoanEMIDetails", "13001_LoanEMIDetails", "13001_LoanEMIDetails", "TransId,RoundOffPrinciple,RoundOffIntrest"),
                LrTvp("@TempLoanOpeningDetails", "13001_LoanOpeningDetails", "13001_LoanOpeningDetails", "TransId,OpeningBalance,PendingInstallments,PrinciplePending,IntesestPending,LastIntCalDate,PaidPenalty,OpeningPenalInterest,PenalLastIntCalDate"),
                LrTvp("@TempAssignAccountToCustomer", "13001_AssignAccountToCustomer", "13001_AssignAccountToCustomer", "TransId,AccountNo,Customer,Executive,WEF,TTransId"),
                LrTvp("@TempLoanDepositDetails", "13001_LoanDepositDetails", "13001_LoanDepositDetails", "TransId,DepositNo,Deposit Amount=DepositAmount,Deposit Type=DepositType,Maturity Amount=MaturityAmount,Start Date=StartDate,Maturity Date=MaturityDate,ROI,Already Adjusted Amount=AlreadyAdjustedAmount,Adjusted Amount=AdjustedAmount"),
                LrTvp("@TempLoanOrnamentDetails", "13001_LoanOrnamentDetails", "13001_LoanOrnamentDetails", "TransId,OrnamentName,GrossWeight,NetWeight,Description"),
                LrTvp("@TempLoanOrnamentsSummeryDetails", "13001_LoanOrnamentsSummeryDetails", "13001_LoanOrnamentsSummeryDetails", "TransId,NoOfItems,GrossWeight,NetWeight,Rate,Apprisedvalue,LoanSanction,ApprisalCharges,InsuranceCharges,Image"),
                LrTvp("@TempLoanMortigageDetails", "13001_Loan_MortigageDetails", "13001_Loan_MortigageDetails", "TransId,PropertyName,Description"),
                LrCharges,
                LrTvp("@TempLoansPaidDetails", "13001_LoansPaidDetails", "13001_LoansPaidDetails", "RowId,TransId,Amount,Principle,Intesest,AdditionalIntesest,Date"),
                LrTvp("@TempLoanAdditionalAccounts", "13001_LoanAdditionalAccounts", "13001_LoanAdditionalAccounts", "RowId,TransId,Amount,Account,Date"),
                LrComments,
                LrTvp("@TempGurantorsDetails", "13001_GurantorsDetails", "13001_GurantorsDetails", "TransId,MemberNo,MemberName,Description,Images,VehicleName,VehicleNo"),
                LrTvp("@TempDocumentDetails", "13001_DocumentDetails", "13001_DocumentDetails", "TransId,RowId,DocumentName,Description,Image"),
                LrTvp("@TempInsuranceDetails", "13001_InsuranceDetails", "13001_InsuranceDetails", "TransId,Name,FatherName,NomineeName,Relation,Amount,LoanAmount,InstallmentAmount,Comment"),
                LrTvp("@TempBoardDetails", "13001_BoardDetailsNew", "13001_BoardDetails", "TransId,Details,DeclarationNo,CreditLimitNo,LoanApplicationNo,DrawalNo,DeclarationAmount,DeclarationDate,CreditLimitDate,CreditLimitAmount,MeetingDate"),
                LrTvp("@TempLoanOtherDetails", "13001_LoanOtherDetails", "13001_LoanOtherDetails", "TransId,BodySerialNumber,Account,MemberNumber,Amount,AlreadyAdjusted,AdjustedAmount,Executive,RowId"),
                LrTvp("@TempCustomerPropertyDetails", "13001_CustomerPropertyDetails", "13001_CustomerPropertyDetails", "MasterName,MasterType,SurveyNo,NoOfAcers,Others1,Others2,Others3,VillageName,PassBookNo,East,West,North,South,MemberNo,MemberName,Relation,ValueOfProperty", "MasterName IN (SELECT MasterName FROM @TempCustomerPropertyDetails)"),
                LrTvp("@TempLoanOtherLoanDetails", "13001_LoanOtherLoanDetails", "13001_LoanOtherLoanDetails", "TransId,RowId,AccountNo,LoanType,PrincipleBalance,Intrest,Balance,BodySerialNo,ClosingStatus"),
                LrTvp("@TempLienStatusDetails", "13001_LienStatusDetails", "13001_LienStatusDetails", "TransId,RenewalDepositNO,DepositNO,LoanNO,Date,Status,ClosingTransId,ClosingDate"),
                LrPayment, LrAccountPayment,
                LrTvp("@TempLoanAddLoanDetails", "13001_LoanAddLoanDetails", "13001_LoanAddLoanDetails", "TransId,AccountNo,LoanDate,Amount,RowId,LICDate,EMIBalance"),
                LrTvp("@TempLoanInsuranceInfo", "13001_LoanInsuranceInfo", "13001_LoanInsuranceInfo", "TransId,CompanyName,InsuranceNumber,StartDate,EndDate,RowId,BodySerialNo,Image1,Imagepath1,Image2,Imagepath2"),
                LrTvp("@TempLoanVehicleDetails", "13001_LoanVehicleDetails", "13001_LoanVehicleDetails", "TransId,CompanyName,VehicleName,Colour,ChassisNo,EngineNo,Model,Other,VImage1,VImage2,VImage3,VImagepath1,VImagepath2,VImagepath3,VehicleNo"),
                LrTvp("@TempSupplierHireDetails", "13001_SupplierHireDetails", "13001_SupplierHireDetails", "TransId,Amount,SupplierAccount"),
                LrTvp("@TempPaidHireDetails", "13001_PaidHireDetails", "13001_PaidHireDetails", "RowId,TransId,Amount,Account,Date"),
                LrLedger, LrAccountLedger, LrAccountTransfer,
                LrTvp("@TempAccountStatusDetails", "13001_AccountStatusDetails", "13001_AccountStatusDetails", "TransId,AccountNo,Date,Status,ClosingTransId,ClosingDate"),
                LrScroll,
                LrTvp("@TempLoanSecurityDetails", "13001_LoanSecurityDetails", "13001_LoanSecurityDetails", "TransId,RegPresentionDate,DocumentNo,LANo,RegOfficeNo,AmountSanctioned,StampDutyPaid,Certificate"),
                LrTvp("@TempLoanDrawalDetails", "13001_LoanDrawalDetails", "13001_LoanDrawalDetails", "RowId,TransId,DrawalAmount,DrawalNo,DrawalDate,Comment"),
                LrTvp("@TempOrnamentImage", "10001_OrnamentImage", "10001_OrnamentImage", "TransId,ImagePath,OrnamentImage"),
                LrTvp("@TempInsuranceHeader", "13001_InsuranceHeader", "13001_InsuranceHeader", "TransId,NoOfMembers,InsuranceAmount,CopyValue,SanctionAmount"),
                LrTvp("@TempLoanInstallments", "T13001_LoanInstallments", "T13001_LoanInstallments", "TransId,EMINo,Date,OpeningPrinciple,Principle,Interest,EMIAmount,ClosingPrinciple,Demand,Type") },
                // No screen reads a loan through 102 (FrmLoans reads its tables by TransId); the main tables in save order.
                LrSelect("10001_GeneralInfoDetails", "13001_LoanGeneralDetails", "13001_LoanEMIDetails", "13001_LoanOpeningDetails", "T13001_LoanInstallments"));

            // FrmLoansApplication and FrmLoanApproval read 102 as: general info, application, guarantors,
            // documents, installments, charges.
            LrVoucher(script, "IURD_SP_LoanApplicationDetails", new[] {
                LrGeneralInfo,
                LrTvp("@TempLoanApplication", "13001_LoanApplication", "13001_LoanApplication", "TransId,LoanType,MemberNo,Director,EMIType,EMI,EMIDate,RoundOffEMI,LoanAmount,Tenure,InterestType,InterestRate,Purpose,PenalIntRate,PenalIntType,ApplicationStatus,ApplicationAmount,ApprovedBy"),
                LrTvp("@TempLoanApplicationInstallments", "T13001_LoanApplicationInstallments", "T13001_LoanApplicationInstallments", "TransId,EMINo,Date,OpeningPrinciple,Principle,Interest,EMIAmount,ClosingPrinciple,Demand,Type"),
                LrTvp("@TempLoanApplicationGurantors", "13001_LoanApplicationGurantors", "13001_LoanApplicationGurantors", "TransId,MemberNo,MemberName,Description,Images"),
                LrTvp("@TempLoanApplicationDocuments", "13001_LoanApplicationDocuments", "13001_LoanApplicationDocuments", "TransId,RowId,DocumentName,Description,Image") },
                LrSelect("10001_GeneralInfoDetails", "13001_LoanApplication", "13001_LoanApplicationGurantors", "13001_LoanApplicationDocuments")
                + " SELECT * FROM [dbo].[T13001_LoanApplicationInstallments] WHERE TransId=@TransId ORDER BY EMINo "
                + LrSelect("12001_ChargesDeductionsDetails"));

            // Approval rows are returned in RowNo order, so the grid shows them in the order they
            // were entered.
            LrVoucher(script, "IURD_SP_CreditApprovalDetails", new[] { LrGeneralInfo,
                LrTvp("@TempCreditApprovalDetails", "13001_CreditApprovalDetails", "13001_CreditApprovalDetails", "TransId,MemberNo,MemberName,SoilType,FarmType,NoOfAcres,AmountPerAcre,Amount,ApprovalAmount,RowNo,WEF") },
                LrSelect("10001_GeneralInfoDetails") + " SELECT * FROM [dbo].[13001_CreditApprovalDetails] WHERE TransId=@TransId ORDER BY RowNo ");

            // Credit limits follow the same two-table shape as credit approval: general info, then
            // the limit rows by RowNo.
            LrVoucher(script, "IURD_SP_SetCreditLimitDetails", new[] { LrGeneralInfo,
                LrTvp("@TempSetCreditLimitDetails", "13001_SetCreditLimitDetails", "13001_SetCreditLimitDetails", "TransId,Senson,SoilType,FarmType,Amount,WEF,RowNo") },
                LrSelect("10001_GeneralInfoDetails") + " SELECT * FROM [dbo].[13001_SetCreditLimitDetails] WHERE TransId=@TransId ORDER BY RowNo ");

            // FrmLoanSactioned reads 102 as: general info, borrowing details, opening details.
            LrVoucher(script, "IURD_SP_LoanBorrowingDetails", new[] {
                LrTvp("@TempMasterDetails", "MasterDetails", "MasterDetails", "NodeID,Name,ParentId,NodeLevel,NodeType,MasterType,CompanyId,status", "NodeID IN (SELECT NodeID FROM @TempMasterDetails UNION SELECT AccountNo FROM [dbo].[13001_LoanBorrowingGeneralDetails] WHERE TransId=@TransId)"),
                LrGeneralInfo,
                LrTvp("@TempLoanBorrowingGeneralDetails", "13001_LoanBorrowingGeneralDetails", "13001_LoanBorrowingGeneralDetails", "TransId,LoanDate,CustomerNo,Creditor,LoanType,AccountNo,Customer,EMIType,EMI,EMIDate,RoundOffEMI,LoanAmount,Tenure,InterestType,InterestRate,RoundOffPrinciple,RoundOffInterest"),
                LrTvp("@TempLoanOpeningDetails", "13001_LoanOpeningDetails", "13001_LoanOpeningDetails", "TransId,OpeningBalance,PendingInstallments,PrinciplePending,IntesestPending,LastIntCalDate,PaidPenalty,OpeningPenalInterest,PenalLastIntCalDate") },
                LrSelect("10001_GeneralInfoDetails", "13001_LoanBorrowingGeneralDetails", "13001_LoanOpeningDetails"));

            // The ledger postings of an interest run are saved and deleted with the voucher, but
            // 102 returns only the header and the detail rows ordered by BodySerialNo.
            LrVoucher(script, "IURD_SP_InterestCalculationDetails", new[] { LrGeneralInfo,
                LrTvp("@TempInterestCalculationHeaderDetails", "13001_InterestCalculationHeaderDetails", "13001_InterestCalculationHeaderDetails", "TransId,AccountType,FromAccountNo,ToAccountNo,FromDate,ToDate,NoOfMonths,Individual"),
                LrTvp("@TempInterestCalculationDetails", "13001_InterestCalculationDetails", "13001_InterestCalculationDetails", "TransId,AccountType,AccountNo,Customer,ROI,Amount1,Amount2,Amount3,Amount4,Amount5,Amount6,Amount7,Amount8,Amount9,Amount10,Amount11,Amount12,D1,D2,D3,D4,D5,D6,D7,D8,D9,D10,D11,D12,Interest,AddInterest,RoundOffAmount,NetInterest,Account,ContraAccount,ToAccountNo,LICDate,RowId,BodySerialNo"),
                LrLedger, LrAccountLedger },
                LrSelect("10001_GeneralInfoDetails", "13001_InterestCalculationHeaderDetails") + " SELECT * FROM [dbo].[13001_InterestCalculationDetails] WHERE TransId=@TransId ORDER BY BodySerialNo ");

            // FrmLoanReceipts reads 102 as: general info, receipt, payments, account payments, transfers, scroll, (6 the
            // adjusted dues, unread), ledger date.
            LrVoucher(script, "IURD_SP_LoanReceipts", new[] { LrGeneralInfo, LrLoanReceipt, LrPayment, LrAccountPayment, LrLedger, LrAccountLedger, LrAccountTransfer, LrScroll,
                LrTvp("@TempLoanreceiptsAdjustedDetails", "13001_LoanreceiptsAdjustedDetails", "13001_LoanreceiptsAdjustedDetails", "TransId,TTransId,Account,AccountNo,LoanDate,DueDate,Amount,PaidAmount,BalanceAmount,AdjustedAmount,CalIntAmount,IntAmount,SubsidyAmount,AdustedInt,BodySerialNo"),
                LrTvp("@TempLedgerDates", "13001_LedgerDate", "13001_LedgerDate", "TransId,LedgerDate,AccountBranch"),
                LrTvp("@TempImportReceiptAdjustedDetails", "13001_ImportReceiptAdjustedDetails", "13001_ImportReceiptAdjustedDetails", "TransId,TTransId,TRowId") },
                LrSelect("10001_GeneralInfoDetails", "13001_LoanReceiptDetails", "10001_PaymentDetails", "13001_AccountPaymentDetails", "13001_AccountTransferDetails", "13001_ScrollDetails", "13001_LoanreceiptsAdjustedDetails", "13001_LedgerDate"));

            // FrmMultipleLoansReceipt reads 102 as: general info, receipts, deposits, (3 the charges, unread), payments,
            // account payments, transfers, comments, other accounts.
            LrVoucher(script, "IURD_SP_MultipleLoanReceipts", new[] { LrGeneralInfo, LrLoanReceipt, LrPayment, LrComments,
                LrTvp("@TempMultipleDepositDetails", "13001_MultipleDepositDetails", "13001_MultipleDepositDetails", "TransId,RowId,MemberNo,AccountNo,Customer,Amount,AccountType,BodySerialNo"),
                LrCharges, LrAccountPayment, LrLedger, LrAccountLedger, LrAccountTransfer,
                LrTvp("@TempOtherAccountDetails", "13001_OtherAccountDetails", "13001_OtherAccountDetails", "TransId,RowId,Account,AccountNo,Customer,Amount,Balance,Narration,BodySerialNo") },
                LrSelect("10001_GeneralInfoDetails", "13001_LoanReceiptDetails", "13001_MultipleDepositDetails", "12001_ChargesDeductionsDetails", "10001_PaymentDetails", "13001_AccountPaymentDetails", "13001_AccountTransferDetails", "10001_CommentsDetails", "13001_OtherAccountDetails"));
        }

        /// <summary>
        /// Builds the loan import, the member-number rename, account freezing and the director
        /// update. Each of these runs its own statements instead of following the voucher template.
        /// </summary>
        private static void CreateLoanOtherProcedures(StringBuilder script)
        {
            // FrmImportAllLoans: each row becomes a loan voucher of its own (numbered after the last of TransType and
            // VSeries) with a new loan account node (MasterType 1312 under 131200000, as FrmLoans makes it).
            StringBuilder b = new StringBuilder();
            // @Node is the highest existing loan account node, and @VNo the last voucher number of
            // the series. Each imported row adds its Rn to both.
            b.AppendLine(" DECLARE @result nvarchar(20)='Faild', @Node int, @VNo int ");
            b.AppendLine(" SET XACT_ABORT ON ");
            b.AppendLine(" BEGIN TRY BEGIN TRANSACTION ");
            // #imp copies the table parameter, giving each row a new TransId and a running number
            // Rn from 1, ordered by RowIndex. For example, rows with RowIndex 5, 2 and 9 get Rn 2,
            // 1 and 3.
            b.AppendLine(" SELECT i.*, CONVERT(nvarchar(50),NEWID()) AS TransId, ROW_NUMBER() OVER (ORDER BY i.RowIndex) AS Rn INTO #imp FROM @TempImportLoans i ");
            // 131200000 (the loans group node FrmLoans makes its accounts under) when no loan account exists yet.
            b.AppendLine(" SELECT @Node=ISNULL(MAX(NodeID),131200000) FROM [dbo].[MasterDetails] WHERE MasterType=1312 ");
            // Because the numbers come from Rn, the vouchers continue the series without gaps.
            // With @VNo 40 and three rows, the vouchers are 41, 42 and 43.
            b.AppendLine(" SELECT @VNo=ISNULL(MAX(VNumber),0) FROM [dbo].[10001_TransIDDetails] WHERE TransType=@TransType AND VSeries=@VSeries ");
            // Each row's node is @Node+Rn, named by its Account No. If the highest node is
            // 131200012, three rows get 131200013 to 131200015. A non-numeric CompanyId converts
            // to NULL instead of failing.
            b.AppendLine(" INSERT INTO [dbo].[MasterDetails] ([NodeID],[Name],[ParentId],[NodeLevel],[NodeType],[MasterType],[CompanyId],[status]) SELECT @Node+Rn,[Account No],131200000,1,0,1312,TRY_CONVERT(int,@CompanyId),1 FROM #imp ");
            // The branch assignment uses the same node number. A BranchID that does not convert to
            // int is stored as NULL.
            b.AppendLine(" INSERT INTO [dbo].[10001_AssignBrachesToMasters] ([MasterName],[AssignBranch],[MasterType]) SELECT @Node+Rn,TRY_CONVERT(int,BranchID),1312 FROM #imp ");
            // The registration uses the same TransId as every other row of that import line, so
            // each imported loan is a voucher that can be found by its number.
            b.AppendLine(" INSERT INTO [dbo].[10001_TransIDDetails] (TransId,TransType,VSeries,VNumber,UserId,CompanyId,InDate) SELECT TransId,@TransType,@VSeries,@VNo+Rn,@UserId,@CompanyId,GETDATE() FROM #imp ");
            b.AppendLine(" INSERT INTO [dbo].[10001_TransUserDetails] (TransId,UserId) SELECT TransId,@UserId FROM #imp ");
            // The exchange rate is fixed at 1 and the bill reference is empty. The member name's
            // id becomes the voucher's AccountId.
            b.AppendLine(" INSERT INTO [dbo].[10001_GeneralInfoDetails] ([TransId],[Date],[Branch],[Currency],[ExchangeRate],[AccountId],[Executive],[BillReference],[Remarks]) SELECT TransId,[Date],BranchID,CurrencyID,1,MemNameID,ExecutiveID,'',Remarks FROM #imp ");
            // The loan's AccountNo must match its node, so the next line converts @Node+Rn to
            // text.
            b.AppendLine(" INSERT INTO [dbo].[13001_LoanGeneralDetails] ([TransId],[LoanDate],[LoanType],[MemberNo],[AccountNo],[EMIType],[LoanAmount],[Tenure],[InterestType],[InterestRate],[EMI],[RoundOffEMI],[Director],[EMIDate],[DownPayment],[IRR],[OldAccountNo],[Season],[FarmType],[Purpose],[Security],[PenalIntRate],[PenalIntType]) ");
            // DownPayment and IRR are written as 0, and the other loan terms are copied column for
            // column from the import.
            b.AppendLine(" SELECT TransId,[Loan Date],LoantypeID,MemNoID,CONVERT(nvarchar(50),@Node+Rn),[EMI Type],[Loan Amount],[Tenure],[Interest Type],IntRateID,[EMI],[Round Off EMI],DirectorID,[EMI Date],0,0,OldAccountNo,Season,FarmType,Purpose,Security,PenalIntRate,PenalIntType FROM #imp ");
            // The round-off principle and interest of each loan go into its EMI details row.
            b.AppendLine(" INSERT INTO [dbo].[13001_LoanEMIDetails] ([TransId],[RoundOffPrinciple],[RoundOffIntrest]) SELECT TransId,[Round Off Principle],[Round Off Interest] FROM #imp ");
            // Each loan is open (Status 1) from the voucher's date, as FrmLoans records each loan it saves.
            b.AppendLine(" INSERT INTO [dbo].[13001_AccountStatusDetails] ([TransId],[AccountNo],[Date],[Status]) SELECT TransId,CONVERT(nvarchar(50),@Node+Rn),CONVERT(date,[Date]),1 FROM #imp ");
            // The import's paid principle and paid interest fill the opening's pending principle and interest.
            b.AppendLine(" INSERT INTO [dbo].[13001_LoanOpeningDetails] ([TransId],[OpeningBalance],[PendingInstallments],[PrinciplePending],[IntesestPending],[LastIntCalDate],[PaidPenalty],[OpeningPenalInterest],[PenalLastIntCalDate]) ");
            // A missing paid penalty or opening penal interest is stored as 0. The other opening
            // columns are copied as given, NULLs included.
            b.AppendLine(" SELECT TransId,[Opening Principle],0,[Paid Principle],[Paid Interest],[Last IntCalDate],ISNULL(PaidPenalty,0),ISNULL(OpeningPenalInterest,0),PenalLastIntCalDate FROM #imp ");
            // The further amounts (Amount1-5 on Date1-5), one row each above 0, as FrmLoans keeps them (interest from the LIC date, else the date).
            b.AppendLine(" INSERT INTO [dbo].[13001_LoanAddLoanDetails] ([TransId],[AccountNo],[LoanDate],[Amount],[RowId],[LICDate],[EMIBalance]) ");
            // Each further amount gets its own GUID RowId. A missing LIC date falls back to the
            // amount's date, and a missing EMI balance to 0.
            b.AppendLine(" SELECT TransId,CONVERT(nvarchar(50),@Node+Rn),a.LoanDate,a.Amount,CONVERT(nvarchar(50),NEWID()),ISNULL(a.LICDate,a.LoanDate),ISNULL(a.EMIBalance,0) FROM #imp ");
            // The CROSS APPLY turns one import row into five candidate rows. Only amounts above 0
            // survive, so NULL or 0 amounts are dropped. For example, Amount1 5000 and Amount2 0
            // with the rest NULL give one row.
            b.AppendLine(" CROSS APPLY (VALUES (Amount1,Date1,LICDate1,EMIBalance1),(Amount2,Date2,LICDate2,EMIBalance2),(Amount3,Date3,LICDate3,EMIBalance3),(Amount4,Date4,LICDate4,EMIBalance4),(Amount5,Date5,LICDate5,EMIBalance5)) a(Amount,LoanDate,LICDate,EMIBalance) WHERE a.Amount>0 ");
            // The loan account's own ledger gets the opening principle, dated on the voucher's
            // date.
            b.AppendLine(" INSERT INTO [dbo].[13001_AccountLedgerDetails] ([TransId],[AccountNo],[Account],[Customer],[Debit],[Credit],[Date],[narration],[RowId]) ");
            // A positive opening is a debit and a negative one a credit of its size, so -2500
            // becomes Credit 2500. Rows whose opening is 0 or NULL get no ledger line.
            b.AppendLine(" SELECT TransId,CONVERT(nvarchar(50),@Node+Rn),LoantypeID,MemNameID,CASE WHEN [Opening Principle]>0 THEN [Opening Principle] ELSE 0 END,CASE WHEN [Opening Principle]<0 THEN -[Opening Principle] ELSE 0 END,[Date],Remarks,RowID FROM #imp WHERE ISNULL([Opening Principle],0)<>0 ");
            // As FrmLoans posts an opening: to the account the screen passes, against 999999, the day before the date.
            b.AppendLine(" IF ISNULL(@PostAccount,'')<>'' INSERT INTO [dbo].[10001_LedgerDetails] ([TransId],[Date],[Account],[ContraAccount],[Debit],[Credit],[Narration],[RowId],[BodySerialNo],[BodyName]) ");
            // This uses the same debit/credit split as the account ledger. RowId reuses the
            // TransId, BodySerialNo is 0 and BodyName is the TransType. Without @PostAccount no
            // general ledger line is written.
            b.AppendLine(" SELECT TransId,DATEADD(d,-1,[Date]),@PostAccount,'999999',CASE WHEN [Opening Principle]>0 THEN [Opening Principle] ELSE 0 END,CASE WHEN [Opening Principle]<0 THEN -[Opening Principle] ELSE 0 END,Remarks,TransId,0,@TransType FROM #imp WHERE ISNULL([Opening Principle],0)<>0 ");
            // #imp is dropped on success. After an error, the temporary table ends with the
            // procedure's scope.
            b.AppendLine(" DROP TABLE #imp ");
            b.AppendLine(" COMMIT TRANSACTION SET @result='Success' ");
            b.AppendLine(" END TRY BEGIN CATCH IF XACT_STATE()<>0 ROLLBACK TRANSACTION SET @result='Faild' END CATCH ");
            // VNumber here is the series' last number before the import, not the last number
            // issued. A caller that wants the new numbers adds 1 up to the row count.
            b.AppendLine(" SELECT @VNo AS VNumber SELECT @result AS Result ");
            // Beyond the common header, the import takes the ledger account for the openings and
            // the table of loans to import.
            LrProc(script, "IURD_SP_ImportLoanDetails", LrHeader + ", @PostAccount nvarchar(50)=NULL, @TempImportLoans [dbo].[Temp_ImportLoans] READONLY", b);

            // The member number and name of the loans of the old account number; the reply is Tables[0].
            b = new StringBuilder();
            // The rename runs three updates in one transaction, so they all apply together or not
            // at all.
            b.AppendLine(" DECLARE @result nvarchar(20)='Faild' ");
            b.AppendLine(" SET XACT_ABORT ON ");
            b.AppendLine(" BEGIN TRY BEGIN TRANSACTION ");
            // @PostAccount is written as the new member number of every loan carrying the given
            // old account number.
            b.AppendLine(" UPDATE [dbo].[13001_LoanGeneralDetails] SET MemberNo=@PostAccount WHERE OldAccountNo=@OldAccountNo ");
            // The customer on each such loan's voucher becomes @Name. The join matches on
            // OldAccountNo, which the update above leaves unchanged, so the order of these updates
            // does not affect which rows match.
            b.AppendLine(" UPDATE g SET AccountId=@Name FROM [dbo].[10001_GeneralInfoDetails] g INNER JOIN [dbo].[13001_LoanGeneralDetails] l ON l.TransId=g.TransId WHERE l.OldAccountNo=@OldAccountNo ");
            // The customer name is also set on every account ledger line of those loans, matched
            // by AccountNo.
            b.AppendLine(" UPDATE a SET Customer=@Name FROM [dbo].[13001_AccountLedgerDetails] a INNER JOIN [dbo].[13001_LoanGeneralDetails] l ON l.AccountNo=a.AccountNo WHERE l.OldAccountNo=@OldAccountNo ");
            // If no loan has the old account number, all three updates touch no rows and the reply
            // is still 'Success'.
            b.AppendLine(" COMMIT TRANSACTION SET @result='Success' ");
            b.AppendLine(" END TRY BEGIN CATCH IF XACT_STATE()<>0 ROLLBACK TRANSACTION SET @result='Faild' END CATCH ");
            b.AppendLine(" SELECT @result AS Result ");
            LrProc(script, "Sp_UpdateLoansMemberNoAndName", LrHeader + ", @PostAccount nvarchar(50)=NULL, @Name nvarchar(100)=NULL, @OldAccountNo nvarchar(50)=NULL", b);

            // Type 1 freezes the account, any other unfreezes it (CheckAccountIsFreezed reads the latest row's Type);
            // 101 records one, any other action lists them for the grid (all accounts when none is given).
            b = new StringBuilder();
            // Action 101 inserts a freeze or unfreeze row and replies with a one-row Result. No
            // other table follows.
            b.AppendLine(" IF @Action='101' BEGIN ");
            // The insert stands alone without a transaction. Any value of @Type is stored, and
            // only '1' reads back as Freeze.
            b.AppendLine(" BEGIN TRY INSERT INTO [dbo].[13001_AccountfreezandUnfreez] ([AccountNo],[Type],[Date],[UserId]) VALUES (@AccountNo,@Type,GETDATE(),@UserId) SELECT 'Success' AS Result END TRY ");
            // If the insert fails, the reply is 'Faild' and the listing below does not run.
            b.AppendLine(" BEGIN CATCH SELECT 'Faild' AS Result END CATCH RETURN END ");
            // The grid shows the date as dd-MM-yyyy and the type as Freeze or UnFreeze.
            b.AppendLine(" SELECT CONVERT(nvarchar(10),f.[Date],105) AS [Date], dbo.GetNameById(g.Branch) AS Branch, dbo.GetNameById(f.AccountNo) AS AccountNo, dbo.GetNameById(a.MemberNo) AS MemberNo, ");
            // Any type other than '1', NULL included, is shown as UnFreeze.
            b.AppendLine(" dbo.GetNameById(g.AccountId) AS MemberName, CASE WHEN f.[Type]='1' THEN 'Freeze' ELSE 'UnFreeze' END AS [Type], f.UserId ");
            b.AppendLine(" FROM [dbo].[13001_AccountfreezandUnfreez] f ");
            // The account is looked up among both loans and deposits. Deposits have no member
            // number, and an account found in neither still lists its row, with NULL branch and
            // member columns.
            b.AppendLine(" LEFT JOIN (SELECT AccountNo,TransId,MemberNo FROM [dbo].[13001_LoanGeneralDetails] UNION ALL SELECT AccountNo,TransId,NULL FROM [dbo].[13001_DepositGeneralDetails]) a ON a.AccountNo=f.AccountNo ");
            // Branch and member name come from the voucher of the matching loan or deposit.
            b.AppendLine(" LEFT JOIN [dbo].[10001_GeneralInfoDetails] g ON g.TransId=a.TransId ");
            // An empty or '-1' account lists every row. Newest rows come first, matching how the
            // latest row decides the account's state.
            b.AppendLine(" WHERE ISNULL(@AccountNo,'') IN ('','-1') OR f.AccountNo=@AccountNo ORDER BY f.[Date] DESC ");
            // The freeze procedure does not take the voucher header, only the action, account,
            // type and user.
            LrProc(script, "Sp_AccountfreezandUnfreez", " @Action nvarchar(20), @AccountNo nvarchar(50)=NULL, @Type nvarchar(20)=NULL, @UserId nvarchar(50)=NULL", b);

            // A member's director, on the membership and on the member's loans; the reply is Tables[0].
            b = new StringBuilder();
            // The director update is one transaction, so the membership and its loans always
            // change together.
            b.AppendLine(" DECLARE @result nvarchar(20)='Faild' ");
            b.AppendLine(" SET XACT_ABORT ON ");
            b.AppendLine(" BEGIN TRY BEGIN TRANSACTION ");
            // Membership rows are matched by MemberShipNo.
            b.AppendLine(" UPDATE [dbo].[130001_MemberShipDetails] SET Director=@Director WHERE MemberShipNo=@MemberShipNo ");
            // Loans are matched by MemberNo against the same membership number. If nothing
            // matches, no rows change and the reply is still 'Success'.
            b.AppendLine(" UPDATE [dbo].[13001_LoanGeneralDetails] SET Director=@Director WHERE MemberNo=@MemberShipNo ");
            b.AppendLine(" COMMIT TRANSACTION SET @result='Success' ");
            b.AppendLine(" END TRY BEGIN CATCH IF XACT_STATE()<>0 ROLLBACK TRANSACTION SET @result='Faild' END CATCH ");
            b.AppendLine(" SELECT @result AS Result ");
            // Both parameters are required, with no defaults.
            LrProc(script, "Sp_UpdateDirectors", " @MemberShipNo nvarchar(50), @Director nvarchar(50)", b);
        }

        /// <summary>
        /// Tables 0 to 8 of every form load: SMS transactions, print formats, the roles' date rights, the user's
        /// renames, hidden, read-only and required components, grid column widths, translations.
        /// </summary>
        private const string LrCommon = " SELECT * FROM [dbo].[10001_SMSTransactionDetails] WHERE [Transaction]=@TransType "
            + " SELECT * FROM [dbo].[10001_PrintFormatDetails] WHERE TranscationName=@TransType "
            + " SELECT * FROM [dbo].[UserRoleDateConfigureDetails] "
            + " SELECT * FROM [dbo].[ComponentRenameDetails] WHERE TransType=@TransType AND UserId=@UserId "
            + " SELECT * FROM [dbo].[ComponentHideStatusDetails] WHERE TransType=@TransType AND UserId=@UserId "
            + " SELECT * FROM [dbo].[ComponentReadOnlyStatusDetails] WHERE TransType=@TransType AND UserId=@UserId "
            + " SELECT * FROM [dbo].[ComponentRequiredFieldStatusDetails] WHERE TransType=@TransType AND UserId=@UserId "
            + " SELECT * FROM [dbo].[10001_GridFixSizeDetails] WHERE TransType=@TransType AND UserId=@UserId "
            + " SELECT * FROM [dbo].[TranslateTextDetails] ";

        /// <summary>The ledgers of a master type with the -1 Select row that the screens' look-ups select first.</summary>
        private static string LrMaster(int masterType)
        {
            // The Select row's columns are cast to line up with MasterDetails for the UNION ALL.
            // The type number is inlined as a literal, so LrMaster(1302) filters on
            // MasterType=1302. Only rows with NodeType 0 and status 1 are listed, where a NULL
            // NodeType counts as 0 and a NULL status as 1.
            return " SELECT -1 AS NodeID, 'Select' AS [Name], NULL AS ParentId, NULL AS NodeLevel, CAST(0 AS bit) AS NodeType, " + masterType + " AS MasterType, NULL AS CompanyId, CAST(1 AS bit) AS [status] "
                + " UNION ALL SELECT NodeID, [Name], ParentId, NodeLevel, NodeType, MasterType, CompanyId, [status] FROM [dbo].[MasterDetails] WHERE MasterType=" + masterType
                + " AND ISNULL(NodeType,0)=0 AND ISNULL([status],1)=1 ";
        }

        // A table no screen reads, there only so that the later indexes hold.
        private const string LrUnread = " SELECT NodeID, [Name] FROM [dbo].[MasterDetails] WHERE 1=0 ";

        // The voucher series of the transaction (Branch, TransactionType, NewVSeries with the financial year's
        // StartDate and EndDate) for the role and user, then the series its vouchers use (TransType, VSeries).
        private const string LrSeries = " SELECT v.Branch, v.TransactionType, v.NewVSeries, f.StartDate, f.EndDate FROM [dbo].[VoucherSeriesDetails] v "
            + " LEFT JOIN [dbo].[FinancialYearDetails] f ON f.FinancialYear=v.FinancialYear WHERE v.TransactionType=@TransType "
            + " AND (ISNULL(v.[Role],'') IN ('','-1') OR v.[Role]=@RoleId) AND (ISNULL(v.[User],'') IN ('','-1') OR v.[User]=@UserId) "
            + " SELECT DISTINCT TransType, VSeries FROM [dbo].[10001_TransIDDetails] WHERE TransType=@TransType ";

        /// <summary>
        /// This fragment starts with WHERE, so it must follow a query on alias l that has no WHERE
        /// of its own. An empty or '-1' loan type keeps every loan.
        /// </summary>
        private const string LrLoanTypeFilter = " WHERE (ISNULL(@LoanType,'') IN ('','-1') OR l.LoanType=@LoanType) ";
        /// <summary>
        /// This fragment starts with AND, so it must come after a WHERE such as the loan type
        /// filter, with alias g in the query. An empty or '-1' branch keeps all.
        /// </summary>
        private const string LrBranchFilter = " AND (ISNULL(@Branch,'') IN ('','-1') OR g.Branch=@Branch) ";

        // The loan types (account types marked Loan) and their settings (13001_AccountTypeDetails, read by MasterId).
        private const string LrLoanTypes = " SELECT -1 AS NodeID, 'Select' AS [Name] UNION ALL SELECT m.NodeID, m.[Name] FROM [dbo].[MasterDetails] m "
            + " INNER JOIN [dbo].[13001_AccountTypeDetails] a ON a.MasterId=CONVERT(nvarchar(50),m.NodeID) WHERE a.Loan=1 ";
        /// <summary>
        /// Every loan type's settings row is returned, and callers match it to the chosen type by
        /// MasterId.
        /// </summary>
        private const string LrLoanTypeDetails = " SELECT * FROM [dbo].[13001_AccountTypeDetails] WHERE Loan=1 ";

        /// <summary>
        /// The parameters shared by the loan form loads. The branch, customer and member parameters
        /// are added per procedure.
        /// </summary>
        private const string LrFormLoadParams = " @RoleId nvarchar(50)=NULL, @UserId nvarchar(50)=NULL, @TransType nvarchar(50)=NULL, @Date nvarchar(20)=NULL, @LoanType nvarchar(50)=NULL";

        /// <summary>
        /// Builds the loan screens' form loads. Each one is a chain of SELECTs whose position in
        /// the chain is the Tables index the screen reads, so inserting or removing a fragment
        /// shifts every table after it.
        /// </summary>
        private static void CreateLoanFormLoadProcedures(StringBuilder script)
        {
            // FrmLoans (indexes as FrmLoans.ClearForm/.RefreshAmountAndDelete/.LoanTypeSetup/.GridsLoadAndImages read them).
            StringBuilder b = new StringBuilder();
            // LrCommon gives tables 0 to 8. The masters that follow are tables 9 to 13, in order
            // of the types 1002, 1001, 1309, 1310 and 1311.
            b.AppendLine(LrCommon + LrMaster(1002) + LrMaster(1001) + LrMaster(1309) + LrMaster(1310) + LrMaster(1311));
            // Continuing the count: types 1302, 1004, 1316, 1314 and 1315 are tables 14 to 18, the
            // unread table is 19 and the member numbers are 20.
            b.AppendLine(LrMaster(1302) + LrMaster(1004) + LrMaster(1316) + LrMaster(1314) + LrMaster(1315) + LrUnread + LrMembers);
            // Table 21 lists every loan account by id and name, with no filter.
            b.AppendLine(" SELECT CONVERT(nvarchar(50),l.AccountNo) AS Id, dbo.GetNameById(l.AccountNo) AS [Name] FROM [dbo].[13001_LoanGeneralDetails] l ");
            // Table 22 lists every deposit account in the same shape.
            b.AppendLine(" SELECT CONVERT(nvarchar(50),d.AccountNo) AS Id, dbo.GetNameById(d.AccountNo) AS [Name] FROM [dbo].[13001_DepositGeneralDetails] d ");
            // Types 1010, 1303 and 1304 are tables 23 to 25, and the loan types with their Select
            // row are table 26.
            b.AppendLine(LrMaster(1010) + LrMaster(1303) + LrMaster(1304) + LrLoanTypes);
            // Table 27 holds the loan accounts of the chosen loan type and branch.
            b.AppendLine(LrLoanAccounts + LrLoanTypeFilter + LrBranchFilter);
            // The unread table is 28, LrSeries gives 29 and 30, the next two unread tables are 31
            // and 32, the loan type settings are 33, and types 1323 to 1326 are tables 34 to 37,
            // for 38 tables in all.
            b.AppendLine(LrUnread + LrSeries + LrUnread + LrUnread + LrLoanTypeDetails + LrMaster(1323) + LrMaster(1324) + LrMaster(1325) + LrMaster(1326));
            // The body uses @RoleId, @UserId, @TransType, @LoanType and @Branch.
            LrProc(script, "sp_GetFormLoadLoans", " @Action int=0," + LrFormLoadParams + ", @Branch nvarchar(50)=NULL, @Customer nvarchar(50)=NULL, @MemberNo nvarchar(50)=NULL, @IsUpdate nvarchar(5)=NULL", b);

            // FrmLoansApplication and FrmLoanApproval. Table 20 is read as the loan types and, by FrmLoansApplication.cs
            // and FrmLoanApproval.cs, as member numbers too: it carries the member look-up's columns as well.
            b = new StringBuilder();
            // Counting for the application load: LrCommon is 0 to 8, types 1002, 1001, 1311, 1302
            // and 1004 are 9 to 13, unread is 14, members 15, unread 16 and 17, and types 1303 and
            // 1304 are 18 and 19.
            b.AppendLine(LrCommon + LrMaster(1002) + LrMaster(1001) + LrMaster(1311) + LrMaster(1302) + LrMaster(1004) + LrUnread + LrMembers + LrUnread + LrUnread + LrMaster(1303) + LrMaster(1304));
            // The loan-type list is wrapped as a derived table so it can also carry Id, CustomerNo
            // and Translate Text. The Select row gets Id '-1'.
            b.AppendLine(" SELECT NodeID, [Name], CONVERT(nvarchar(50),NodeID) AS Id, [Name] AS CustomerNo, [Name] AS [Translate Text] FROM (" + LrLoanTypes + ") t ");
            // Table 21 holds the loan accounts of the loan type and branch.
            b.AppendLine(LrLoanAccounts + LrLoanTypeFilter + LrBranchFilter);
            // Unread is 22, the series are 23 and 24, unread 25 and 26, the loan type settings 27,
            // and type 1325 is table 28.
            b.AppendLine(LrUnread + LrSeries + LrUnread + LrUnread + LrLoanTypeDetails + LrMaster(1325));
            // Takes the same parameters as the loans load, so both screens can call their
            // procedure the same way.
            LrProc(script, "sp_GetFormLoadLoanApplication", " @Action int=0," + LrFormLoadParams + ", @Branch nvarchar(50)=NULL, @Customer nvarchar(50)=NULL, @MemberNo nvarchar(50)=NULL, @IsUpdate nvarchar(5)=NULL", b);

            // FrmLoanReceipts: 12 the loan accounts of the loan type, 16 the same as masters of type 1312.
            b = new StringBuilder();
            // For receipts: LrCommon is 0 to 8, and types 1002, 1302 and 1001 are tables 9 to 11.
            b.AppendLine(LrCommon + LrMaster(1002) + LrMaster(1302) + LrMaster(1001));
            // Table 12 has the loan accounts of the loan type, with no branch filter. The unread
            // table is 13, and LrSeries gives 14 and 15.
            b.AppendLine(LrLoanAccounts + LrLoanTypeFilter + LrUnread + LrSeries);
            // The NodeID is converted to text to join the loan's AccountNo. The AND follows the
            // loan type filter's WHERE, keeping only nodes of type 1312.
            b.AppendLine(" SELECT -1 AS NodeID, 'Select' AS [Name] UNION ALL SELECT m.NodeID, m.[Name] FROM [dbo].[MasterDetails] m INNER JOIN [dbo].[13001_LoanGeneralDetails] l ON l.AccountNo=CONVERT(nvarchar(50),m.NodeID) " + LrLoanTypeFilter + " AND m.MasterType=1312 ");
            // Table 17 repeats the masters of type 1002.
            b.AppendLine(LrMaster(1002));
            // The receipts load takes @SubModlueId where the loan load takes @Action.
            LrProc(script, "sp_GetFormLoadLoanReceipts", " @SubModlueId int=0," + LrFormLoadParams, b);

            // FrmInterestCalculations: 14 and 15 the loan accounts (from and to), 16 the series of its vouchers.
            b = new StringBuilder();
            // For interest: LrCommon is 0 to 8, types 1002, 1302 and 1001 are 9 to 11, unread 12
            // and 13, and two identical lists of all loan accounts are 14 and 15. There is no loan
            // type filter here.
            b.AppendLine(LrCommon + LrMaster(1002) + LrMaster(1302) + LrMaster(1001) + LrUnread + LrUnread + LrLoanAccounts + LrLoanAccounts);
            // Table 16 is the series already used by this TransType's vouchers.
            b.AppendLine(" SELECT DISTINCT TransType, VSeries FROM [dbo].[10001_TransIDDetails] WHERE TransType=@TransType ");
            // This load takes no @LoanType, and its body never refers to it.
            LrProc(script, "sp_GetFormLoadInterestCalculations", " @SubModlueId int=0, @RoleId nvarchar(50)=NULL, @UserId nvarchar(50)=NULL, @TransType nvarchar(50)=NULL, @Date nvarchar(20)=NULL", b);
        }

        /// <summary>A report option: all when empty or -1, else the comma list (quoted or not) holds the column's value.</summary>
        private static string LrIn(string column, string option)
        {
            // Quotes are stripped, and commas are added around both the list and the value, so
            // only whole entries match. A list of '5,12' becomes ',5,12,', which matches 12 but
            // not 1 or 2. A space after a comma is kept, so '5, 12' does not match 12.
            return " AND (ISNULL(" + option + ",'') IN ('','-1') OR ','+REPLACE(" + option + ",'''','')+',' LIKE '%,'+CONVERT(nvarchar(50)," + column + ")+',%') ";
        }

        /// <summary>
        /// Sent after LrCatch, so the outcome is always the last table.
        /// </summary>
        private const string LrReply = " SELECT @result AS Result ";
        /// <summary>
        /// Opens the TRY and the transaction. It must be followed by the statements, then LrCatch,
        /// which closes both.
        /// </summary>
        private const string LrTry = " DECLARE @result nvarchar(20)='Faild' SET XACT_ABORT ON BEGIN TRY BEGIN TRANSACTION ";
        /// <summary>
        /// Commits and sets 'Success' only if every statement between LrTry and here succeeded.
        /// Otherwise it rolls back and reports 'Faild'.
        /// </summary>
        private const string LrCatch = " COMMIT TRANSACTION SET @result='Success' END TRY BEGIN CATCH IF XACT_STATE()<>0 ROLLBACK TRANSACTION SET @result='Faild' END CATCH ";

        /// <summary>
        /// Builds the report settings procedures. Most follow the same pattern: 102 reads and
        /// returns early, and any other action deletes the matching rows and, for 101/103, inserts
        /// the new ones inside LrTry/LrCatch.
        /// </summary>
        private static void CreateReportSettingProcedures(StringBuilder script)
        {
            // A report's formula columns: 101 replaces the column, 104 removes it, 102 lists the report's columns.
            StringBuilder b = new StringBuilder();
            // With no @ColumnName, 102 returns every formula column of the report and type.
            b.AppendLine(" IF @Action='102' BEGIN SELECT * FROM [dbo].[10001_ReportAddFormulaColumnDetails] WHERE ReportName=@ReportName AND ReportType=@ReportType AND (ISNULL(@ColumnName,'')='' OR ColumnName=@ColumnName) RETURN END ");
            b.AppendLine(LrTry);
            // The rows removed are the columns named in the table parameter plus @ColumnName. A
            // 104 can therefore remove one column by parameter alone, and a 101 replaces every
            // column it brings.
            b.AppendLine(" DELETE FROM [dbo].[10001_ReportAddFormulaColumnDetails] WHERE ReportName=@ReportName AND ReportType=@ReportType AND ColumnName IN (SELECT ColumnName FROM @TempReportAddFormulaColumnDetails UNION SELECT @ColumnName) ");
            // The new rows take ReportName and ReportType from the table parameter, so these must
            // equal the parameters used in the delete for a save to replace instead of adding
            // beside.
            b.AppendLine(" IF @Action IN ('101','103') INSERT INTO [dbo].[10001_ReportAddFormulaColumnDetails] ([ReportName],[ReportType],[ColumnName],[A],[B],[C],[D],[E],[Formula]) SELECT [ReportName],[ReportType],[ColumnName],[A],[B],[C],[D],[E],[Formula] FROM @TempReportAddFormulaColumnDetails ");
            // The reply is the column name first, then the Result.
            b.AppendLine(LrCatch + " SELECT @ColumnName AS ColumnName " + LrReply);
            LrProc(script, "IURD_SP_AddFormulaColumns", " @Action nvarchar(20), @ReportName nvarchar(50)=NULL, @ReportType nvarchar(200)=NULL, @ColumnName nvarchar(200)=NULL, @TempReportAddFormulaColumnDetails [dbo].[Temp_10001_ReportAddFormulaColumnDetails] READONLY", b);

            // FrmCreateReportType: 101 saves a report type (replacing one of the same name), 104 removes it, 102 and
            // 107 list the report's types.
            b = new StringBuilder();
            // Both read actions list the report's types in the order they were saved (by Id).
            b.AppendLine(" IF @Action IN ('102','107') BEGIN SELECT ReportName,ReportType,UserId,[Password],SubReportType FROM [dbo].[10001_ReportTypeDetails] WHERE ReportName=@ReportName ORDER BY Id RETURN END ");
            b.AppendLine(LrTry);
            // Saving a type first removes any type of the same name for the report, so names stay
            // unique within a report.
            b.AppendLine(" DELETE FROM [dbo].[10001_ReportTypeDetails] WHERE ReportName=@ReportName AND ReportType IN (SELECT ReportType FROM @TempReportTypeDetails UNION SELECT @ReportType) ");
            b.AppendLine(" IF @Action IN ('101','103') INSERT INTO [dbo].[10001_ReportTypeDetails] ([ReportName],[ReportType],[UserId],[Password],[SubReportType]) SELECT [ReportName],[ReportType],[UserId],[Password],[SubReportType] FROM @TempReportTypeDetails ");
            // The reply is ReportType, then Result.
            b.AppendLine(LrCatch + " SELECT @ReportType AS ReportType " + LrReply);
            LrProc(script, "IURD_SP_ReportTypeDetails", " @Action nvarchar(20), @ReportName nvarchar(200)=NULL, @ReportType nvarchar(200)=NULL, @UserId nvarchar(50)=NULL, @TempReportTypeDetails [dbo].[Temp_10001_ReportTypeDetails] READONLY", b);

            // A report's renames, hidden columns, print options and translations: each row given replaces the
            // user's row of the same component (or text); 102 returns the four lists of the report for the user.
            b = new StringBuilder();
            // Action 102 returns four tables, in this order: renames, hidden columns, print
            // options (for one report type when one is given), and all translations.
            b.AppendLine(" IF @Action='102' BEGIN ");
            b.AppendLine(" SELECT * FROM [dbo].[ComponentRenameDetails] WHERE TransType=@ReportName AND UserId=@UserId ");
            b.AppendLine(" SELECT * FROM [dbo].[ComponentHideStatusDetails] WHERE TransType=@ReportName AND UserId=@UserId ");
            b.AppendLine(" SELECT * FROM [dbo].[ReportPrintOptionDetails] WHERE ReportName=@ReportName AND (ISNULL(@ReportType,'')='' OR ReportType=@ReportType) AND UserId=@UserId ");
            b.AppendLine(" SELECT * FROM [dbo].[TranslateTextDetails] RETURN END ");
            b.AppendLine(LrTry);
            // A rename is matched by component, report, body and user. NULL and empty BodyName
            // count as the same value.
            b.AppendLine(" DELETE c FROM [dbo].[ComponentRenameDetails] c WHERE EXISTS (SELECT 1 FROM @TempComponentRenameDetails t WHERE t.ComponentId=c.ComponentId AND t.TransType=c.TransType AND ISNULL(t.BodyName,'')=ISNULL(c.BodyName,'') AND t.UserId=c.UserId) ");
            b.AppendLine(" DELETE c FROM [dbo].[ComponentHideStatusDetails] c WHERE EXISTS (SELECT 1 FROM @TempComponentHideStatusDetails t WHERE t.ComponentId=c.ComponentId AND t.TransType=c.TransType AND ISNULL(t.BodyName,'')=ISNULL(c.BodyName,'') AND t.UserId=c.UserId) ");
            // Print options are matched by report name and type instead of TransType, with NULL
            // and empty types treated as equal.
            b.AppendLine(" DELETE c FROM [dbo].[ReportPrintOptionDetails] c WHERE EXISTS (SELECT 1 FROM @TempReportPrintOptionDetails t WHERE t.ComponentId=c.ComponentId AND t.ReportName=c.ReportName AND ISNULL(t.ReportType,'')=ISNULL(c.ReportType,'') AND t.UserId=c.UserId) ");
            // Translations are not per user: a row is replaced by its original text and company.
            b.AppendLine(" DELETE c FROM [dbo].[TranslateTextDetails] c WHERE EXISTS (SELECT 1 FROM @TempTranslateTextDetails t WHERE t.OriginalName=c.OriginalName AND ISNULL(t.CompanyName,'')=ISNULL(c.CompanyName,'')) ");
            // On 101/103 the given rows are written after their old versions were deleted. Action
            // 104 stops after the deletes.
            b.AppendLine(" IF @Action IN ('101','103') BEGIN ");
            b.AppendLine(" INSERT INTO [dbo].[ComponentRenameDetails] ([ComponentId],[ComponentName],[ComponentRename],[UserId],[BodyName],[TransType],[CompanyId]) SELECT [ComponentId],[ComponentName],[ComponentRename],[UserId],[BodyName],[TransType],[CompanyId] FROM @TempComponentRenameDetails ");
            b.AppendLine(" INSERT INTO [dbo].[ComponentHideStatusDetails] ([ComponentId],[HideStatus],[UserId],[BodyName],[TransType],[CompanyId]) SELECT [ComponentId],[HideStatus],[UserId],[BodyName],[TransType],[CompanyId] FROM @TempComponentHideStatusDetails ");
            b.AppendLine(" INSERT INTO [dbo].[ReportPrintOptionDetails] ([ComponentId],[HideStatus],[UserId],[ReportName],[ReportType],[CompanyId],[Rename]) SELECT [ComponentId],[HideStatus],[UserId],[ReportName],[ReportType],[CompanyId],[Rename] FROM @TempReportPrintOptionDetails ");
            b.AppendLine(" INSERT INTO [dbo].[TranslateTextDetails] ([CompanyName],[OriginalName],[DisplayName]) SELECT [CompanyName],[OriginalName],[DisplayName] FROM @TempTranslateTextDetails END ");
            // The reply is ReportName, then Result.
            b.AppendLine(LrCatch + " SELECT @ReportName AS ReportName " + LrReply);
            LrProc(script, "IURD_SP_ReportConfigurationDetails", " @Action nvarchar(20), @ReportName nvarchar(200)=NULL, @ReportType nvarchar(200)=NULL, @UserId nvarchar(50)=NULL,"
                + " @TempComponentRenameDetails [dbo].[Temp_ComponentRenameDetails] READONLY, @TempComponentHideStatusDetails [dbo].[Temp_ComponentHideStatusDetails] READONLY,"
                + " @TempReportPrintOptionDetails [dbo].[Temp_ReportPrintOptionDetails] READONLY, @TempTranslateTextDetails [dbo].[Temp_TranslateTextDetails] READONLY", b);

            // FrmReportFontSettings: a report's font, kept in ComponentFontStylesDetails under the marker component
            // ReportFont (TransType the report, BodyName its type); sp_GetReportTypeLoad returns it in Tables[8].
            b = new StringBuilder();
            b.AppendLine(LrTry);
            // Each report and type holds at most one font row, because the old one is always
            // removed first.
            b.AppendLine(" DELETE FROM [dbo].[ComponentFontStylesDetails] WHERE ComponentId='ReportFont' AND TransType=@ReportName AND ISNULL(BodyName,'')=ISNULL(@ReportType,'') ");
            // FontSize is rounded to a whole number, so 10.6 is stored as 11. Action 104 only
            // deletes.
            b.AppendLine(" IF @Action IN ('101','103') INSERT INTO [dbo].[ComponentFontStylesDetails] ([ComponentId],[FontName],[FontSize],[BodyName],[TransType]) VALUES ('ReportFont',@FontName,ROUND(@FontSize,0),@ReportType,@ReportName) ");
            b.AppendLine(LrCatch + " SELECT @ReportName AS ReportName " + LrReply);
            LrProc(script, "IURD_SP_ReportFontSettingDetails", " @Action nvarchar(20), @ReportName nvarchar(200)=NULL, @ReportType nvarchar(200)=NULL, @FontName nvarchar(100)=NULL, @FontSize decimal(18,2)=0", b);

            // Pass book print settings: 101/103 save a format (replacing one of the same name; a default one
            // clears the others' default), 104 removes it, 102 returns the format asked for, else the default.
            b = new StringBuilder();
            // When a format is named, that one is returned, or nothing if it is missing. Otherwise
            // the first row is taken with SetDefault descending, which puts a default format
            // first.
            b.AppendLine(" IF @Action='102' BEGIN SELECT TOP 1 * FROM [dbo].[PrintPassBookSettings] WHERE ISNULL(@FormatType,'')='' OR FormatType=@FormatType ORDER BY SetDefault DESC RETURN END ");
            b.AppendLine(LrTry);
            // The format of the same name is removed before a save or as a delete.
            b.AppendLine(" DELETE FROM [dbo].[PrintPassBookSettings] WHERE FormatType=@FormatType ");
            // Saving a default clears the flag on every remaining format, so only the new one has
            // SetDefault 1.
            b.AppendLine(" IF @Action IN ('101','103') BEGIN IF @SetDefault=1 UPDATE [dbo].[PrintPassBookSettings] SET SetDefault=0 ");
            b.AppendLine(" INSERT INTO [dbo].[PrintPassBookSettings] ([FormatType],[SetDefault],[DateLength],[ParticularsLength],[DebitLength],[CreditLength],[BalanceLength],[MidBreakLength],[bottomBreakLength],[UseHeader],[DoNotUseHeader],[DoNotUseHeaderLength],[PageWidth],[PageHeight]) ");
            b.AppendLine(" VALUES (@FormatType,@SetDefault,@DateLength,@ParticularsLength,@DebitLength,@CreditLength,@BalanceLength,@MidBreakLength,@bottomBreakLength,@UseHeader,@DoNotUseHeader,@DoNotUseHeaderLength,@PageWidth,@PageHeight) END ");
            // The reply is FormatType, then Result.
            b.AppendLine(LrCatch + " SELECT @FormatType AS FormatType " + LrReply);
            LrProc(script, "IURD_SP_PassBookPrintSettings", " @Action nvarchar(20), @FormatType nvarchar(50)=NULL, @SetDefault int=0, @DateLength int=0, @ParticularsLength int=0, @DebitLength int=0, @CreditLength int=0,"
                + " @BalanceLength int=0, @MidBreakLength int=0, @bottomBreakLength int=0, @UseHeader int=0, @DoNotUseHeader int=0, @DoNotUseHeaderLength int=0, @PageWidth int=0, @PageHeight int=0", b);

            // The lines of an account's pass book printed so far: 101/103 record them, 104 resets them, 102 returns them.
            b = new StringBuilder();
            // A missing line count reads as 0. An account never printed returns an empty table.
            b.AppendLine(" IF @Action='102' BEGIN SELECT AccountNo,ISNULL(PrintLint,0) AS PrintLint,CompanyId FROM [dbo].[PrintPassBooks] WHERE AccountNo=@AccountNo RETURN END ");
            b.AppendLine(LrTry);
            // Each account keeps one row, replaced on every save and removed by 104.
            b.AppendLine(" DELETE FROM [dbo].[PrintPassBooks] WHERE AccountNo=@AccountNo ");
            b.AppendLine(" IF @Action IN ('101','103') INSERT INTO [dbo].[PrintPassBooks] ([AccountNo],[PrintLint],[CompanyId]) VALUES (@AccountNo,@PrintLint,@CompanyId) ");
            // The reply is AccountNo, then Result.
            b.AppendLine(LrCatch + " SELECT @AccountNo AS AccountNo " + LrReply);
            LrProc(script, "IURD_SP_PassBookPrint", " @Action nvarchar(20), @AccountNo nvarchar(50)=NULL, @PrintLint int=0, @CompanyId nvarchar(50)=NULL", b);

            // FrmReportViewer: one table per code of @MasterIds, in order: 1 the member numbers, 0000 the loan and deposit
            // account numbers (332005, 341008) or the loan types, any other code the masters of that type.
            b = new StringBuilder();
            // A comma is appended so the last code also ends in one. For example, '1,0000' yields
            // the codes '1' and '0000', so two tables.
            b.AppendLine(" DECLARE @List nvarchar(max)=ISNULL(@MasterIds,'')+',', @Code nvarchar(50), @i int ");
            // Each pass cuts off the text up to the next comma as a trimmed code and emits exactly
            // one table for it.
            b.AppendLine(" WHILE CHARINDEX(',',@List)>0 BEGIN ");
            b.AppendLine(" SET @i=CHARINDEX(',',@List) SET @Code=LTRIM(RTRIM(LEFT(@List,@i-1))) SET @List=SUBSTRING(@List,@i+1,LEN(@List)) ");
            // This ends the loop on the empty tail left after the appended comma. An empty
            // @MasterIds becomes ',' and returns no tables.
            b.AppendLine(" IF @Code='' AND @List='' BREAK ");
            b.AppendLine(" IF @Code='1' " + LrMembers);
            // The deposit part selects three columns that line up with the loan accounts' Id,
            // AccountNo and Name.
            b.AppendLine(" ELSE IF @Code='0000' AND @ReportName IN ('332005','341008') " + LrLoanAccounts + " UNION ALL SELECT d.AccountNo, dbo.GetNameById(d.AccountNo), dbo.GetNameById(g.AccountId) FROM [dbo].[13001_DepositGeneralDetails] d INNER JOIN [dbo].[10001_GeneralInfoDetails] g ON g.TransId=d.TransId ");
            b.AppendLine(" ELSE IF @Code='0000' SELECT m.*,m.NodeID AS Id,m.Name AS AccountNo FROM [dbo].[MasterDetails] m INNER JOIN [dbo].[13001_AccountTypeDetails] a ON a.MasterId=CONVERT(nvarchar(50),m.NodeID) WHERE a.Loan=1 ORDER BY m.Name ");
            // The masters of the code's type come with their account type, by level then name. A
            // non-numeric code converts to NULL and gives an empty table, keeping later indexes in
            // place.
            b.AppendLine(" ELSE SELECT m.*,t.AccountType FROM [dbo].[MasterDetails] m LEFT JOIN [dbo].[MasterAccountType] t ON t.MasterName=CONVERT(nvarchar(50),m.NodeID) WHERE m.MasterType=TRY_CONVERT(int,@Code) ORDER BY m.NodeLevel,m.Name ");
            b.AppendLine(" END ");
            LrProc(script, "sp_GetReportLoad", " @MasterIds nvarchar(max)=NULL, @UserId nvarchar(50)=NULL, @Date nvarchar(20)=NULL, @ReportName nvarchar(50)=NULL, @SubModuleId nvarchar(20)=NULL", b);

            // FrmReportViewer's report type tables: SMS reports, formula columns, column order, renames, column
            // widths, hidden columns, print options, translations, font (ReportName, ReportType, FontName, FontSize).
            b = new StringBuilder();
            // The nine tables always come in this order, so the font row is Tables[8].
            b.AppendLine(" SELECT * FROM [dbo].[10001_SMSReportsDetails] WHERE Report=@ReportName ");
            b.AppendLine(" SELECT * FROM [dbo].[10001_ReportAddFormulaColumnDetails] WHERE ReportName=@ReportName AND ReportType=@ReportType ");
            b.AppendLine(" SELECT * FROM [dbo].[ReportColumnsRearrangeDetails] WHERE ReportName=@ReportName AND ReportType=@ReportType ORDER BY [Order] ");
            b.AppendLine(" SELECT * FROM [dbo].[ComponentRenameDetails] WHERE TransType=@ReportName AND UserId=@UserId ");
            b.AppendLine(" SELECT * FROM [dbo].[10001_GridFixSizeDetails] WHERE TransType=@ReportName AND UserId=@UserId ");
            b.AppendLine(" SELECT * FROM [dbo].[ComponentHideStatusDetails] WHERE TransType=@ReportName AND UserId=@UserId ");
            b.AppendLine(" SELECT * FROM [dbo].[ReportPrintOptionDetails] WHERE ReportName=@ReportName AND ReportType=@ReportType AND UserId=@UserId ");
            b.AppendLine(" SELECT * FROM [dbo].[TranslateTextDetails] ");
            // FontSize is returned as decimal(18,2) to match what the font procedure accepts. With
            // no saved font the table is empty.
            b.AppendLine(" SELECT TransType AS ReportName, BodyName AS ReportType, FontName, CONVERT(decimal(18,2),FontSize) AS FontSize FROM [dbo].[ComponentFontStylesDetails] WHERE ComponentId='ReportFont' AND TransType=@ReportName AND ISNULL(BodyName,'')=ISNULL(@ReportType,'') ");
            LrProc(script, "sp_GetReportTypeLoad", " @ReportType nvarchar(200)=NULL, @UserId nvarchar(50)=NULL, @ReportName nvarchar(50)=NULL", b);
        }

        /// <summary>Member numbers as the member look-ups read them (Id, CustomerNo, Name, RelationName, Translate Text).</summary>
        private const string LrMembers = " SELECT DISTINCT a.MemberShipNo AS Id, dbo.GetNameById(a.MemberShipNo) AS CustomerNo, dbo.GetNameById(b.AccountId) AS [Name], ad.RelationName, dbo.GetNameById(b.AccountId) AS [Translate Text] "
            + " FROM [dbo].[130001_MemberShipDetails] a INNER JOIN [dbo].[10001_GeneralInfoDetails] b ON a.TransId=b.TransId LEFT JOIN [dbo].[10001_AddressInfoDetails] ad ON b.AccountId=ad.MasterName ";

        /// <summary>Loan accounts as the account look-ups read them (Id, AccountNo, Name).</summary>
        private const string LrLoanAccounts = " SELECT l.AccountNo AS Id, dbo.GetNameById(l.AccountNo) AS AccountNo, dbo.GetNameById(g.AccountId) AS [Name] "
            + " FROM [dbo].[13001_LoanGeneralDetails] l INNER JOIN [dbo].[10001_GeneralInfoDetails] g ON g.TransId=l.TransId ";

        /// <summary>A filter of a function import: all when the flag is set or no value is given, else the comma list.</summary>
        private static string LrSel(string column, string value, string flag)
        {
            // A flag of 1 means "all" whatever the list holds. With the flag 0 or NULL, an empty
            // or '-1' list also means "all", and otherwise the list is matched whole-entry as in
            // LrIn.
            return " AND (ISNULL(" + flag + ",0)=1 OR ISNULL(" + value + ",'') IN ('','-1') OR ','+REPLACE(" + value + ",'''','')+',' LIKE '%,'+CONVERT(nvarchar(50)," + column + ")+',%') ";
        }

        /// <summary>The lines of the opening balance vouchers (TransType 210008) with their bills, comments and segments.</summary>
        private const string LrOpening = " SELECT g.[Date], t.VSeries+' '+CONVERT(nvarchar(20),t.VNumber) AS VNo, dbo.GetNameById(g.Branch) AS Branch, dbo.GetNameById(g.AccountId) AS ControlAccount,"
            + " dbo.GetNameById(o.Account) AS Account, o.Debit, o.Credit, o.BillNo, o.BillDate, c.Comment1, c.Comment2, c.Comment3, c.Comment4, c.Comment5,"
            + " dbo.GetNameById(s.Division) AS Division, dbo.GetNameById(s.Department) AS Department, dbo.GetNameById(s.Project) AS Project, dbo.GetNameById(s.ProfitCenter) AS ProfitCenter, dbo.GetNameById(s.CostCenter) AS CostCenter"
            + " FROM [dbo].[10001_OpeningBalanceDetails] o INNER JOIN [dbo].[10001_GeneralInfoDetails] g ON g.TransId=o.TransId INNER JOIN [dbo].[10001_TransIDDetails] t ON t.TransId=o.TransId"
            + " LEFT JOIN [dbo].[10001_CommentsDetails] c ON c.TransId=o.TransId AND c.RowId=o.RowId LEFT JOIN [dbo].[10001_SegmentsDetails] s ON s.TransId=o.TransId AND s.RowId=o.RowId"
            + " WHERE t.TransType='210008' AND g.[Date] BETWEEN @FromDate AND @ToDate ";

        /// <summary>
        /// Active loans as on @ToDate (the due list of ReportController): installments due by months since the loan
        /// date (at most the tenure), the credits received, the principal paid and the outstanding (debit - credit).
        /// </summary>
        private static string LrDues(string filters)
        {
            // DueInstallments counts the month boundaries from the loan date to @ToDate, capped
            // between 0 and the tenure. For example, with tenure 3 and six boundaries it is 3.
            // Received counts credits only, while Outstanding is debit minus credit. The filters
            // must start with AND, and a loan with no type settings row drops out once Option1 is
            // given.
            return " SELECT l.AccountNo, l.LoanType, l.MemberNo, l.Director, g.Branch, g.AccountId, l.LoanDate, l.LoanAmount, l.Tenure, ISNULL(l.RoundOffEMI,l.EMI) AS EMI, l.EMIDate,"
                + " CASE WHEN DATEDIFF(month,l.LoanDate,@ToDate)>l.Tenure THEN l.Tenure WHEN DATEDIFF(month,l.LoanDate,@ToDate)<0 THEN 0 ELSE DATEDIFF(month,l.LoanDate,@ToDate) END AS DueInstallments,"
                + " ISNULL((SELECT SUM(al.Credit) FROM [dbo].[13001_AccountLedgerDetails] al WHERE al.AccountNo=l.AccountNo AND al.[Date]<=@ToDate),0) AS Received,"
                + " ISNULL((SELECT SUM(lr.AdjustedPrincipal) FROM [dbo].[13001_LoanReceiptDetails] lr INNER JOIN [dbo].[10001_GeneralInfoDetails] lg ON lg.TransId=lr.TransId WHERE lr.AccountNo=l.AccountNo AND lg.[Date]<=@ToDate),0) AS PaidPrincipal,"
                + " ISNULL((SELECT SUM(al.Debit-al.Credit) FROM [dbo].[13001_AccountLedgerDetails] al WHERE al.AccountNo=l.AccountNo AND al.[Date]<=@ToDate),0) AS Outstanding"
                + " INTO #dues FROM [dbo].[13001_LoanGeneralDetails] l INNER JOIN [dbo].[10001_GeneralInfoDetails] g ON g.TransId=l.TransId"
                + " INNER JOIN [dbo].[13001_AccountStatusDetails] ac ON ac.AccountNo=l.AccountNo LEFT JOIN [dbo].[13001_AccountTypeDetails] at ON at.MasterId=l.LoanType"
                + " WHERE ac.Status=1 AND l.LoanDate<=@ToDate " + filters;
        }

        // The report procedures' parameters (ReportDataServices.RetriveReportData passes the same set to each).
        private const string LrReportParams = " @ReportType nvarchar(200)=NULL, @FromDate datetime=NULL, @ToDate datetime=NULL, @Option1 nvarchar(max)=NULL, @Option2 nvarchar(max)=NULL,"
            + " @Option3 nvarchar(max)=NULL, @Option4 nvarchar(max)=NULL, @Option5 nvarchar(max)=NULL, @Option6 nvarchar(max)=NULL, @Option7 nvarchar(max)=NULL,"
            + " @Option8 nvarchar(max)=NULL, @Option9 nvarchar(max)=NULL, @Option10 nvarchar(max)=NULL";

        // The due list's options (ReportController.RetriveDueListReport): Option1 the loan kind of the loan type
        // (13001_AccountTypeDetails.LoanType), Option2 loan types, Option3 directors, Option4 branches.
        private static readonly string LrDueFilters = LrIn("at.LoanType", "@Option1") + LrIn("l.LoanType", "@Option2") + LrIn("l.Director", "@Option3") + LrIn("g.Branch", "@Option4");

        /// <summary>
        /// Builds the report procedures: the function-import queries, the RetriveReportData
        /// reports, the due-list family on #dues, and the customer sheet.
        /// </summary>
        private static void CreateReportProcedures(StringBuilder script)
        {
            // Function import of WEBAPIDBEntities: the opening balances, as sp_GetOBDetails_Result.
            StringBuilder b = new StringBuilder();
            // Every flag defaults to 1, so the filter applies only when a caller passes a flag of
            // 0 along with a list.
            b.AppendLine(LrOpening + LrSel("g.Branch", "@Branch", "@SBranches") + LrSel("o.Account", "@Account", "@SAccounts") + " ORDER BY g.[Date], t.VNumber ");
            LrProc(script, "sp_GetOBDetails", " @FromDate datetime, @ToDate datetime, @Branch nvarchar(max)=NULL, @SBranches bit=1, @Account nvarchar(max)=NULL, @SAccounts bit=1", b);

            // 313001 through RetriveReportData: the same lines; Option1 branches, Option2 accounts, Option3 currencies,
            // Option4 executives, Option5 to Option9 divisions, departments, projects, profit and cost centers.
            b = new StringBuilder();
            // Each option is an optional comma list. Segment options drop lines that have no
            // segment row once a list is given.
            b.AppendLine(LrOpening + LrIn("g.Branch", "@Option1") + LrIn("o.Account", "@Option2") + LrIn("g.Currency", "@Option3") + LrIn("g.Executive", "@Option4")
                + LrIn("s.Division", "@Option5") + LrIn("s.Department", "@Option6") + LrIn("s.Project", "@Option7") + LrIn("s.ProfitCenter", "@Option8") + LrIn("s.CostCenter", "@Option9")
                + " ORDER BY g.[Date], t.VNumber ");
            // This report takes only LrReportParams. Options 1 to 9 are all used, and Option10 and
            // @ReportType are not.
            LrProc(script, "sp_GetOpeningBlanceReport", LrReportParams, b);

            // Function import: the receipts (TransType 210001, FrmReceipts) by payment line. ReportType/SRType and the
            // payment filters' flags are not passed by the repository: no filter on the report type, and a payment
            // mode or type given is applied.
            b = new StringBuilder();
            // Each row is one payment line of a receipt voucher, with its header's branch,
            // currency and executive.
            b.AppendLine(" SELECT g.[Date], dbo.GetNameById(g.Branch) AS Branch, dbo.GetNameById(g.Currency) AS Currency, dbo.GetNameById(p.AccountId) AS Account, dbo.GetNameById(g.Executive) AS Executive,");
            b.AppendLine(" dbo.GetNameById(s.Division) AS Division, dbo.GetNameById(s.Department) AS Department, dbo.GetNameById(s.Project) AS Project, dbo.GetNameById(s.ProfitCenter) AS ProfitCenter, dbo.GetNameById(s.CostCenter) AS CostCenter,");
            b.AppendLine(" p.PaymentMode, p.PaymentType, p.Amount");
            b.AppendLine(" FROM [dbo].[10001_PaymentDetails] p INNER JOIN [dbo].[10001_GeneralInfoDetails] g ON g.TransId=p.TransId INNER JOIN [dbo].[10001_TransIDDetails] t ON t.TransId=p.TransId");
            // Segments are joined by RowId. Because the join is LEFT, lines without segments are
            // kept unless a segment filter is set.
            b.AppendLine(" LEFT JOIN [dbo].[10001_SegmentsDetails] s ON s.TransId=p.TransId AND s.RowId=p.RowId WHERE t.TransType='210001' AND g.[Date] BETWEEN @FromDate AND @ToDate ");
            // These flags default to 1, so the lists apply only when a flag of 0 is passed.
            b.AppendLine(LrSel("g.Branch", "@Branch", "@SBranch") + LrSel("g.Currency", "@Currency", "@SCurrency") + LrSel("p.AccountId", "@Account", "@SAccounts") + LrSel("g.Executive", "@Executive", "@SExecutive"));
            b.AppendLine(LrSel("s.Division", "@Divisions", "@SDivisions") + LrSel("s.Department", "@Departments", "@SDepertments") + LrSel("s.Project", "@Projects", "@SProjects"));
            // The payment mode and type flags default to 0, so a given list applies without any
            // flag.
            b.AppendLine(LrSel("s.ProfitCenter", "@ProfitCenter", "@SProfitCenter") + LrSel("s.CostCenter", "@CostCenter", "@SCostCenter") + LrSel("p.PaymentMode", "@PaymentMode", "@SPaymentMode") + LrSel("p.PaymentType", "@PaymentType", "@SPaymentType"));
            // Rows are ordered by voucher date and then number, so a day's receipts come in number
            // order.
            b.AppendLine(" ORDER BY g.[Date], t.VNumber ");
            LrProc(script, "sp_GetReceiptsDetails", " @FromDate datetime, @ToDate datetime, @ReportType nvarchar(200)=NULL, @SRType bit=1, @Branch nvarchar(max)=NULL, @SBranch bit=1,"
                + " @Currency nvarchar(max)=NULL, @SCurrency bit=1, @Account nvarchar(max)=NULL, @SAccounts bit=1, @Executive nvarchar(max)=NULL, @SExecutive bit=1,"
                + " @Divisions nvarchar(max)=NULL, @SDivisions bit=1, @Departments nvarchar(max)=NULL, @SDepertments bit=1, @Projects nvarchar(max)=NULL, @SProjects bit=1,"
                + " @ProfitCenter nvarchar(max)=NULL, @SProfitCenter bit=1, @CostCenter nvarchar(max)=NULL, @SCostCenter bit=1, @PaymentMode nvarchar(max)=NULL, @SPaymentMode bit=0,"
                + " @PaymentType nvarchar(max)=NULL, @SPaymentType bit=0", b);

            // Function import (FrmPurchaseInvoice): the account's bills of the type up to the date, less what later
            // vouchers adjusted, while a balance is left.
            b = new StringBuilder();
            // BillNo is the voucher's series and number joined by a space, for example series PI
            // and number 7 give 'PI 7'. A bill without a bill date takes its voucher's date.
            b.AppendLine(" SELECT * FROM (SELECT t.VSeries+' '+CONVERT(nvarchar(20),t.VNumber) AS BillNo, b.TransId, b.RowId, b.Account, ISNULL(b.BillDate,g.[Date]) AS BillDate, ISNULL(b.Amount,0) AS BillAmount,");
            // Adjustments are found by the bill's TransId and RowId, so all later vouchers that
            // settled the same line add up.
            b.AppendLine(" ISNULL((SELECT SUM(a.AdjustedAmount) FROM [dbo].[10001_BillPendingAdjustedDetails] a WHERE a.TTransId=b.TransId AND a.TRowId=b.RowId),0) AS AlreadyAdjusted, b.Customer, g.BillReference");
            b.AppendLine(" FROM [dbo].[10001_BillsPendingDetails] b INNER JOIN [dbo].[10001_GeneralInfoDetails] g ON g.TransId=b.TransId INNER JOIN [dbo].[10001_TransIDDetails] t ON t.TransId=b.TransId");
            b.AppendLine(" WHERE b.Account=@Account AND ISNULL(b.BillDate,g.[Date])<=@BillDate AND (ISNULL(@BillType,'')='' OR b.BillType=@BillType) AND (ISNULL(@Branch,'') IN ('','-1') OR g.Branch=@Branch)) x");
            // Only bills with something left are kept. A bill of 1000 with 400 adjusted stays, and
            // one with 1000 adjusted is dropped.
            b.AppendLine(" WHERE x.BillAmount-x.AlreadyAdjusted>0 ORDER BY x.BillDate, x.BillNo ");
            // Branch and bill type are optional, but the account is always compared, so no account
            // gives no bills.
            LrProc(script, "sp_GetBillPendingDetails", " @Branch nvarchar(50)=NULL, @Account nvarchar(50)=NULL, @BillDate datetime=NULL, @BillType nvarchar(50)=NULL", b);

            // 332006: the EMIs due and unpaid as on the date.
            b = new StringBuilder();
            // #dues is filled first with the loans of the chosen kind, type, director and branch,
            // and the select below reads it.
            b.AppendLine(LrDues(LrDueFilters));
            b.AppendLine(" SELECT dbo.GetNameById(Branch) AS Branch, dbo.GetNameById(LoanType) AS [Loan Type], dbo.GetNameById(AccountNo) AS [Account No], dbo.GetNameById(MemberNo) AS [Member No], dbo.GetNameById(AccountId) AS Customer,");
            b.AppendLine(" dbo.GetNameById(Director) AS Director, LoanDate AS [Loan Date], LoanAmount AS [Loan Amount], EMI, DueInstallments AS [Due Installments], DueInstallments*EMI AS [Due Amount], Received,");
            // EMI Due is installments due times EMI, less received. With EMI 2000 and 6 due, a
            // loan that received 9000 shows 3000, and one that received 12000 is left out.
            b.AppendLine(" DueInstallments*EMI-Received AS [EMI Due], Outstanding FROM #dues WHERE DueInstallments*EMI-Received>0 ORDER BY LoanDate DROP TABLE #dues ");
            LrProc(script, "sp_GetDuesListReport", LrReportParams, b);

            // 332006, EMI Renewal Report: the loans whose tenure has run out by the date with a balance left.
            b = new StringBuilder();
            // The renewal report reuses the same #dues, so it shows the same loans under the same
            // filters.
            b.AppendLine(LrDues(LrDueFilters));
            b.AppendLine(" SELECT dbo.GetNameById(Branch) AS Branch, dbo.GetNameById(LoanType) AS [Loan Type], dbo.GetNameById(AccountNo) AS [Account No], dbo.GetNameById(MemberNo) AS [Member No], dbo.GetNameById(AccountId) AS Customer,");
            b.AppendLine(" dbo.GetNameById(Director) AS Director, LoanDate AS [Loan Date], LoanAmount AS [Loan Amount], Tenure, DATEADD(month,Tenure,LoanDate) AS [End Date], EMI, Received, Outstanding");
            // The end date is the loan date plus the tenure in months. Loans ending after @ToDate
            // or with nothing outstanding are left out.
            b.AppendLine(" FROM #dues WHERE DATEADD(month,Tenure,LoanDate)<=@ToDate AND Outstanding>0 ORDER BY DATEADD(month,Tenure,LoanDate) DROP TABLE #dues ");
            LrProc(script, "sp_GetDuesListRenewalReport", LrReportParams, b);

            // 332024: loans with a balance classed by the days since the last receipt (or the loan date): Standard
            // up to 90, Sub Standard up to 365, Doubtful up to 1095, else Loss; @ReportType picks the summary.
            b = new StringBuilder();
            // The NPA report first narrows #dues to loans that still owe something, then adds the
            // days since the last receipt.
            b.AppendLine(LrDues(LrDueFilters));
            // The last receipt dated up to @ToDate is used, or the loan date if there is none.
            b.AppendLine(" SELECT d.*, DATEDIFF(day,ISNULL((SELECT MAX(lg.[Date]) FROM [dbo].[13001_LoanReceiptDetails] lr INNER JOIN [dbo].[10001_GeneralInfoDetails] lg ON lg.TransId=lr.TransId WHERE lr.AccountNo=d.AccountNo AND lg.[Date]<=@ToDate),d.LoanDate),@ToDate) AS [Days] INTO #npa FROM #dues d WHERE d.Outstanding>0 ");
            // For example, 90 days is Standard, 91 is Sub Standard, 365 is still Sub Standard and
            // 1096 is Loss.
            b.AppendLine(" SELECT *, CASE WHEN [Days]<=90 THEN 'Standard' WHEN [Days]<=365 THEN 'Sub Standard' WHEN [Days]<=1095 THEN 'Doubtful' ELSE 'Loss' END AS Classification INTO #npa1 FROM #npa ");
            // Any other @ReportType, NULL included, falls through to the per-account listing in
            // the last branch.
            b.AppendLine(" IF @ReportType='Loan Type-Summarized' SELECT dbo.GetNameById(LoanType) AS [Loan Type], Classification, COUNT(*) AS [No Of Loans], SUM(Outstanding) AS Outstanding FROM #npa1 GROUP BY LoanType, Classification ORDER BY 1,2 ");
            b.AppendLine(" ELSE IF @ReportType='Member Wise' SELECT dbo.GetNameById(MemberNo) AS [Member No], dbo.GetNameById(AccountId) AS Customer, Classification, COUNT(*) AS [No Of Loans], SUM(Outstanding) AS Outstanding FROM #npa1 GROUP BY MemberNo, AccountId, Classification ORDER BY 1 ");
            b.AppendLine(" ELSE SELECT dbo.GetNameById(Branch) AS Branch, dbo.GetNameById(LoanType) AS [Loan Type], dbo.GetNameById(AccountNo) AS [Account No], dbo.GetNameById(AccountId) AS Customer, LoanDate AS [Loan Date], LoanAmount AS [Loan Amount], Outstanding, [Days], Classification FROM #npa1 ORDER BY LoanType, [Days] DESC ");
            // All three temporary tables are dropped once the report has been selected.
            b.AppendLine(" DROP TABLE #dues DROP TABLE #npa DROP TABLE #npa1 ");
            LrProc(script, "SP_GetNPAReport", LrReportParams, b);

            // A loan account's sheet (FrmCustomerSheetReport): Tables[0] the account, Tables[1] its ledger from @FromDate
            // to @Date after an opening line, with the running balance (debit - credit), Tables[2] the loan's schedule
            // (VNo the loan voucher's), Tables[3] the EMIs paid up to @Date, Tables[4] the deposits of the loan's member
            // number or customer with their balance as on @Date, Tables[5] the loan's mortgages, Tables[6] its ornaments.
            b = new StringBuilder();
            // Tables[0] is the loan's header row. An unknown @AccountNo gives an empty table.
            b.AppendLine(" SELECT dbo.GetNameById(l.AccountNo) AS [Account No], dbo.GetNameById(l.LoanType) AS [Loan Type], dbo.GetNameById(l.MemberNo) AS [Member No], dbo.GetNameById(g.AccountId) AS Customer,");
            b.AppendLine(" dbo.GetNameById(g.Branch) AS Branch, l.LoanDate AS [Loan Date], l.LoanAmount AS [Loan Amount], ISNULL(l.RoundOffEMI,l.EMI) AS EMI, l.Tenure, dbo.GetNameById(l.InterestRate) AS [Interest Rate], l.EMIDate AS [EMI Date]");
            b.AppendLine(" FROM [dbo].[13001_LoanGeneralDetails] l INNER JOIN [dbo].[10001_GeneralInfoDetails] g ON g.TransId=l.TransId WHERE l.AccountNo=@AccountNo ");
            // The running balance adds debit minus credit in the same order the rows are listed.
            // For example, an opening of 10000 debit and 4000 credit shows 6000, and a later
            // credit of 1000 shows 5000.
            b.AppendLine(" SELECT x.[Date], x.VNo, x.Particulars, x.Debit, x.Credit, SUM(x.Debit-x.Credit) OVER (ORDER BY x.Ord, x.[Date], x.VNo ROWS UNBOUNDED PRECEDING) AS Balance FROM (");
            // The opening line always exists, because the aggregate without GROUP BY returns one
            // row. It shows 0 and 0 when nothing predates @FromDate.
            b.AppendLine(" SELECT 0 AS Ord, @FromDate AS [Date], '' AS VNo, 'Opening Balance' AS Particulars, ISNULL(SUM(al.Debit),0) AS Debit, ISNULL(SUM(al.Credit),0) AS Credit FROM [dbo].[13001_AccountLedgerDetails] al WHERE al.AccountNo=@AccountNo AND al.[Date]<@FromDate ");
            b.AppendLine(" UNION ALL SELECT 1, al.[Date], t.VSeries+' '+CONVERT(nvarchar(20),t.VNumber), ISNULL(al.narration,''), ISNULL(al.Debit,0), ISNULL(al.Credit,0) FROM [dbo].[13001_AccountLedgerDetails] al");
            b.AppendLine(" LEFT JOIN [dbo].[10001_TransIDDetails] t ON t.TransId=al.TransId WHERE al.AccountNo=@AccountNo AND al.[Date] BETWEEN @FromDate AND @Date) x ORDER BY x.Ord, x.[Date], x.VNo ");
            // These variables tie the later tables to the loan's voucher, member and customer.
            b.AppendLine(" DECLARE @LoanTransId nvarchar(100), @MemberNo nvarchar(100), @Customer nvarchar(100) ");
            // NULLIF turns an empty or '-1' member or customer into NULL, so the deposit match
            // below never pairs on a placeholder. For an unknown account all three stay NULL and
            // the later tables come back empty.
            b.AppendLine(" SELECT @LoanTransId=l.TransId, @MemberNo=NULLIF(NULLIF(l.MemberNo,''),'-1'), @Customer=NULLIF(NULLIF(g.AccountId,''),'-1') FROM [dbo].[13001_LoanGeneralDetails] l INNER JOIN [dbo].[10001_GeneralInfoDetails] g ON g.TransId=l.TransId WHERE l.AccountNo=@AccountNo ");
            // The schedule's VNo is that of the loan voucher, because the installments share its
            // TransId.
            b.AppendLine(" SELECT i.EMINo AS [EMI No], i.[Date], i.OpeningPrinciple AS [Opening Principle], i.Principle, i.Interest, i.EMIAmount AS [EMI Amount], i.ClosingPrinciple AS [Closing Principle], t.VSeries+' '+CONVERT(nvarchar(20),t.VNumber) AS VNo");
            b.AppendLine(" FROM [dbo].[T13001_LoanInstallments] i LEFT JOIN [dbo].[10001_TransIDDetails] t ON t.TransId=i.TransId WHERE i.TransId=@LoanTransId ORDER BY i.EMINo ");
            // Each receipt row shows what one loan receipt split into principal, interest and
            // penal interest.
            b.AppendLine(" SELECT g.[Date], t.VSeries+' '+CONVERT(nvarchar(20),t.VNumber) AS VNo, lr.Amount AS [Received Amount], lr.AdjustedPrincipal AS [Adjusted Principal], lr.AdjustedInterest AS [Adjusted Interest],");
            b.AppendLine(" lr.AdjustedAddInterest AS [Adjusted Penal Interest], lr.Balanceprinciple AS [Balance Principle] FROM [dbo].[13001_LoanReceiptDetails] lr INNER JOIN [dbo].[10001_GeneralInfoDetails] g ON g.TransId=lr.TransId");
            // Receipts are listed by voucher date and then number, up to @Date only.
            b.AppendLine(" LEFT JOIN [dbo].[10001_TransIDDetails] t ON t.TransId=lr.TransId WHERE lr.AccountNo=@AccountNo AND g.[Date]<=@Date ORDER BY g.[Date], t.VNumber ");
            // A deposit's member rows (13001_DepositDetails, Status 0 once closed) name its member number and customer;
            // its balance is its ledger under its deposit type, as the deposit reports sum it.
            b.AppendLine(" SELECT dbo.GetNameById(dg.AccountNo) AS [Deposit No], dbo.GetNameById(g.AccountId) AS [Deposit Type], dg.OpenDate AS [Open Date], n.Amount, dbo.GetNameById(n.InterestRate) AS [Interest Rate],");
            // Credits less debits under the deposit type's account give the balance as on @Date,
            // or 0 if there are none.
            b.AppendLine(" n.MaturityDate AS [Maturity Date], n.MaturityAmount AS [Maturity Amount], ISNULL((SELECT SUM(ISNULL(al.Credit,0)-ISNULL(al.Debit,0)) FROM [dbo].[13001_AccountLedgerDetails] al WHERE al.AccountNo=dg.AccountNo AND al.Account=g.AccountId AND al.[Date]<=@Date),0) AS Balance,");
            // One member row with Status 0 is enough to mark the deposit closed.
            b.AppendLine(" CASE WHEN EXISTS (SELECT 1 FROM [dbo].[13001_DepositDetails] c WHERE c.TransId=dg.TransId AND c.Status=0) THEN 'Close' ELSE 'Open' END AS [Status]");
            b.AppendLine(" FROM [dbo].[13001_DepositGeneralDetails] dg INNER JOIN [dbo].[10001_GeneralInfoDetails] g ON g.TransId=dg.TransId LEFT JOIN [dbo].[13001_DepositNumberDetails] n ON n.TransId=dg.TransId");
            // A deposit is listed once if any of its member rows carries the loan's member number
            // or customer.
            b.AppendLine(" WHERE EXISTS (SELECT 1 FROM [dbo].[13001_DepositDetails] d WHERE d.TransId=dg.TransId AND (d.MemberNo=@MemberNo OR d.MemberName=@Customer)) ORDER BY dg.OpenDate ");
            // Tables[5] holds the loan's mortgages in the order they were saved.
            b.AppendLine(" SELECT dbo.GetNameById(m.PropertyName) AS [Property Name], m.[Description] FROM [dbo].[13001_Loan_MortigageDetails] m WHERE m.TransId=@LoanTransId ORDER BY m.Id ");
            // Tables[6] holds the ornaments pledged on the loan, also in the order they were
            // saved.
            b.AppendLine(" SELECT dbo.GetNameById(o.OrnamentName) AS [Ornament Name], o.GrossWeight AS [Gross Weight], o.NetWeight AS [Net Weight], o.[Description] FROM [dbo].[13001_LoanOrnamentDetails] o WHERE o.TransId=@LoanTransId ORDER BY o.Id ");
            // @Action: no caller shows a second kind of sheet.
            LrProc(script, "Get_SP_CustomerSheetReport", " @Action nvarchar(20)=NULL, @AccountNo nvarchar(50)=NULL, @Date datetime=NULL, @FromDate datetime=NULL", b);
        }
    }
}
