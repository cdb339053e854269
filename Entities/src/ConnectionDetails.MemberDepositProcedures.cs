using System.Text;

namespace Entities
{
    public partial class ConnectionDetails
    {
        /// <summary>
        /// Procedures of membership, shares, deposits, lockers, milk, students and their imports. Voucher saves share
        /// one shape (MdVoucher); form loads share their lookups (MdFormLoad and the Md* selects).
        /// </summary>
        public static string CreateMemberDepositProcedures()
        {
            StringBuilder script = new StringBuilder();
            string[] gi = MdT("@TempGeneralInfoDetails", "Temp_10001_GeneralInfoDetails", "10001_GeneralInfoDetails", "TransId,Date,Branch,Currency,ExchangeRate,AccountId,Executive,BillReference,Remarks,PartyCode,SubTypeCode");
            // The reads also name the columns whose names are no property names as the screens' entities call them (", x AS Name").
            string[] ms = MdT("@TempMemberShipDetails", "Temp_130001_MemberShipDetails", "130001_MemberShipDetails", "TransId,PurchaseDate,CustomerType,MemberShipNo,CustomerCode,Director,No.OfShares=NoOfShares,Category,ShareValue,EntranceFee,Amount1,Amount2,CompanyId,RowId,Salutation,Name,OpeningDivident,OldMemberNo,MemberNo,NoOfShares");
            string[] sl = MdT("@TempSharesLedgerDetails", "Temp_13001_SharesLedgerDetails", "13001_SharesLedgerDetails", "TransId,CustomerCode,MemberShipNo,Customer,Category,Credit,Debit,ShareValue,RowId,Date,BodySerialNo");
            string[] sc = MdT("@TempScrollDetails", "Temp_13001_ScrollDetails", "13001_ScrollDetails", "TransId,Date,ScrollNo,Account,ContraAccount,Credit,Debit,RowId,AccountNo,Customer,AccountBranch,BodyName");
            // Translations are not rows of a voucher: a save replaces the texts it sends, a read returns none.
            string[] tt = MdT("@TempTranslateTextDetails", "Temp_TranslateTextDetails", "TranslateTextDetails", "CompanyName,OriginalName,DisplayName", "1=0", "OriginalName IN (SELECT OriginalName FROM @TempTranslateTextDetails)");
            string[] at = MdT("@TempAccountTransferDetails", "Temp_13001_AccountTransferDetails", "13001_AccountTransferDetails", "TransId,AccountNo,AccountType,Amount,RowId,BodySerialNo,Customer");
            string[] pd = MdT("@TempPaymentDetails", "Temp_10001_PaymentDetails", "10001_PaymentDetails", "TransId,AccountId,Customer,Amount,PaymentMode,PaymentType,TransferType,InstrumentNo,InstrumentDate,InstrumentDetails,RowId,BodySerialNo,CompanyId");
            string[] ap = MdT("@TempAccountPaymentDetails", "Temp_13001_AccountPaymentDetails", "13001_AccountPaymentDetails", "TransId,RowId,AccountNo,Customer,Balance,Narration,BodySerialNo,AccountBranch");
            string[] ld = MdT("@TempLedgerDetails", "Temp_10001_LedgerDetails", "10001_LedgerDetails", "TransId,Date,Account,ContraAccount,Debit,Credit,InstrumentNo,InstrumentDate,Narration,Division,Department,Project,ProfitCenter,CostCenter,RowId,BodySerialNo,BodyName");
            string[] al = MdT("@TempAccountLedgerDetails", "Temp_13001_AccountLedgerDetails", "13001_AccountLedgerDetails", "TransId,AccountNo,Account,Customer,Debit,Credit,Date,narration,RowId");
            string[] bp = MdT("@TempBillsPendingDetails", "Temp_10001_BillsPendingDetails", "10001_BillsPendingDetails", "TransId,RowId,Account,Amount,BillType,BillDate,Customer");
            string[] st = MdT("@TempAccountStatusDetails", "Temp_13001_AccountStatusDetails", "13001_AccountStatusDetails", "TransId,AccountNo,Date,Status,ClosingTransId,ClosingDate");
            string[] nm = MdT("@TempNomineeDetails", "Temp_13001_NomineeDetails", "13001_NomineeDetails", "TransId,NomineeName,Age,DateOfBirth,RelationName,Other1,Other2,Salutation");
            string[] ab = MdT("@TempAssignBrachesToMasters", "Temp_10001_AssignBrachesToMasters", "10001_AssignBrachesToMasters", "MasterName,AssignBranch,MasterType", "1=0", "MasterName IN (SELECT MasterName FROM @TempAssignBrachesToMasters)");
            script.AppendLine(MdVoucher("IURD_SP_AdditionalSharesDetails", true, "", "", gi, ms, sl, sc, tt, at, pd, ap, ld));
            // A membership's customer-keyed rows are those of the customer whose NodeID its row keeps in RowId.
            string cust = "MasterName IN (SELECT RowId FROM [dbo].[130001_MemberShipDetails] WHERE TransId=@TransId)", mine = "MasterName=@Cust";
            script.AppendLine(MdVoucher("IURD_SP_MemberShipDetails", true,
                // A new membership sends 0 for its customer (RowId, MasterName, AccountId) and its member number as text: the
                // customer (master 1302) and the number (master 1312) are added with the next NodeIDs of their types, under
                // their types' root nodes as the screens add masters; a modified one renames them.
                " DECLARE @Customer int, @MemberNo int, @Cust nvarchar(50), @MNo nvarchar(50) "
                + " SELECT TOP 1 @Customer=TRY_CONVERT(int,RowId), @MemberNo=TRY_CONVERT(int,MemberShipNo) FROM @TempMemberShipDetails "
                + " IF @Action='101' AND NOT EXISTS (SELECT 1 FROM [dbo].[MasterDetails] WHERE NodeID=@Customer AND MasterType=1302) "
                + " BEGIN SELECT @Customer=ISNULL(MAX(NodeID),130200000)+1 FROM [dbo].[MasterDetails] WHERE MasterType=1302 "
                + " INSERT INTO [dbo].[MasterDetails] (NodeID,Name,ParentId,NodeLevel,NodeType,MasterType,CompanyId,status) SELECT TOP 1 @Customer,Name,130200000,1,0,1302,TRY_CONVERT(int,@CompanyId),1 FROM @TempMemberShipDetails END "
                + " IF @Action='101' AND NOT EXISTS (SELECT 1 FROM [dbo].[MasterDetails] WHERE NodeID=@MemberNo AND MasterType=1312) "
                + " BEGIN SELECT @MemberNo=ISNULL(MAX(NodeID),131200000)+1 FROM [dbo].[MasterDetails] WHERE MasterType=1312 "
                + " INSERT INTO [dbo].[MasterDetails] (NodeID,Name,ParentId,NodeLevel,NodeType,MasterType,CompanyId,status) SELECT TOP 1 @MemberNo,ISNULL(NULLIF(CustomerCodeName,''),MemberShipNo),131200000,1,0,1312,TRY_CONVERT(int,@CompanyId),1 FROM @TempMemberShipDetails END "
                + " IF @Action='103' BEGIN UPDATE m SET m.Name=t.Name FROM [dbo].[MasterDetails] m, @TempMemberShipDetails t WHERE m.NodeID=@Customer AND m.MasterType=1302 "
                + " UPDATE m SET m.Name=t.CustomerCodeName FROM [dbo].[MasterDetails] m, @TempMemberShipDetails t WHERE m.NodeID=@MemberNo AND m.MasterType=1312 AND ISNULL(t.CustomerCodeName,'')<>'' END "
                + " SELECT @Cust=CONVERT(nvarchar(50),@Customer), @MNo=CONVERT(nvarchar(50),@MemberNo) ",
                // A removed membership keeps its customer and number (other vouchers name them).
                "",
                MdT("@TempGeneralInfoDetails", "Temp_10001_GeneralInfoDetails", "10001_GeneralInfoDetails", "TransId,Date,Branch,Currency,ExchangeRate,AccountId=ISNULL(@Cust,[AccountId]),Executive,BillReference,Remarks,PartyCode,SubTypeCode"),
                MdT("@TempMemberShipDetails", "Temp_130001_MemberShipDetails", "130001_MemberShipDetails", "TransId,PurchaseDate,CustomerType,MemberShipNo=ISNULL(@MNo,[MemberShipNo]),CustomerCode,Director,No.OfShares=NoOfShares,Category,ShareValue,EntranceFee,Amount1,Amount2,CompanyId,RowId=ISNULL(@Cust,[RowId]),Salutation,Name,OpeningDivident,OldMemberNo,MemberNo,NoOfShares"),
                MdT("@TempAddressInfoDetails", "Temp_10001_AddressInfoDetails", "10001_AddressInfoDetails", "MasterName=@Cust,MasterType,Salutation,RelationType,RelationName,Address1,Address2,Address3,Address4,City,District,State,Country,PIN,ContactPerson,Telephone,Mobile1,Mobile2,Email,AddressType,CompanyId,RowId", cust, mine),
                MdT("@TempPersonalInfoDetails", "Temp_10001_PersonalInfoDetails", "10001_PersonalInfoDetails", "MasterName=@Cust,MasterType,CasteCategory,SubCasteCategory,Religion,BloodGroup,DateOfBirth,DateOfMarriage,AadharNo,PANNo,SeniorCitizen,Age,CompanyId,RowId,Gender,FarmerType,CitizenType,RationNumber,Voterimage,Aadharimage,PanNoimage,RationNoimage", cust, mine),
                // With setting 130010 the screen keeps the images in files and sends an empty images entity (no MasterType): it is not inserted.
                MdT("@TempImages", "Temp_10001_Images", "10001_Images", "MasterName=@Cust,MasterType,Image1,Image2", cust, mine, "", "ISNULL(MasterType,'')<>''"),
                MdT("@TempCustomerPropertyDetails", "Temp_13001_CustomerPropertyDetails", "13001_CustomerPropertyDetails", "MasterName=@Cust,MasterType,SurveyNo,NoOfAcers,Others1,Others2,Others3,VillageName,PassBookNo,East,West,North,South,MemberNo,MemberName,Relation,ValueOfProperty", cust, mine),
                MdT("@TempAccountBankDetails", "Temp_10001_AccountBankDetails", "10001_AccountBankDetails", "MasterName=@Cust,MasterType,BankName,BankType,BankA_CNo=BankAccountNo,IFSCCode,BankBranch,BankPhoneNo,BodySerialNo,BankAccountNo", cust, mine),
                nm,
                MdT("@TempScrollDetails", "Temp_13001_ScrollDetails", "13001_ScrollDetails", "TransId,Date,ScrollNo,Account,ContraAccount,Credit,Debit,RowId,AccountNo=CASE WHEN ISNULL([AccountNo],'0')='0' THEN @MNo ELSE [AccountNo] END,Customer=CASE WHEN ISNULL([Customer],'0')='0' THEN @Cust ELSE [Customer] END,AccountBranch,BodyName"),
                MdT("@TempSharesLedgerDetails", "Temp_13001_SharesLedgerDetails", "13001_SharesLedgerDetails", "TransId,CustomerCode,MemberShipNo=@MNo,Customer=@Cust,Category,Credit,Debit,ShareValue,RowId,Date,BodySerialNo"),
                ld,
                MdT("@TempAccountLedgerDetails", "Temp_13001_AccountLedgerDetails", "13001_AccountLedgerDetails", "TransId,AccountNo=CASE WHEN ISNULL([AccountNo],'0')='0' THEN @MNo ELSE [AccountNo] END,Account,Customer=CASE WHEN ISNULL([Customer],'0')='0' THEN @Cust ELSE [Customer] END,Debit,Credit,Date,narration,RowId"),
                tt,
                MdT("@TempAssignBrachesToMasters", "Temp_10001_AssignBrachesToMasters", "10001_AssignBrachesToMasters", "MasterName=CASE WHEN [MasterType]=1312 THEN @MemberNo ELSE @Customer END,AssignBranch,MasterType", "1=0", "(MasterName=@Customer AND MasterType=1302) OR (MasterName=@MemberNo AND MasterType=1312)")));
            script.AppendLine(MdVoucher("IURD_SP_ShareClosingDetails", false, "", "", gi,
                MdT("@TempShareClosingDetails", "Temp_13001_ShareClosingDetails", "13001_ShareClosingDetails", "TransId,RowId,BodySerialNo,MemberNo,CustomerName,Category,AvailableShares,WithdrawShares,ShareValue,PostAccount,AccountNo,CustomerCode"),
                pd, ap, at, sc, sl, ld));
            script.AppendLine(MdVoucher("IURD_SP_ShareDividendDetails", false, "", "", gi,
                MdT("@TempSharesDividendGeneralDetails", "Temp_130001_SharesDividendGeneralDetails", "130001_SharesDividendGeneralDetails", "TransId,Category,FinancialYear,Dividend%,DividendAccount,ToAccount,CompanyId,RowId", null, null, ", [Dividend%] AS Dividend_"),
                MdT("@TempShareDividendDetails", "Temp_130001_ShareDividendDetails", "130001_ShareDividendDetails", "TransId,MemberShipNo,CustomerCode,CustomerName,Category,ShareAmount,Dividend %,DividendAmount,PostAccount,AccountNo,RowId,BodySerialNo,CompanyId", null, null, ", [Dividend %] AS Dividend__"),
                MdT("@TempShareDividendTableDetails", "Temp_130001_ShareDividendTableDetails", "130001_ShareDividendTableDetails", "TransId,RIndex,FromDate,ToDate,AgeDays,NoOfShares,ShareValue,Dividendper,DividendAmount,RowId"),
                al, ld));
            script.AppendLine(MdVoucher("IURD_SP_ShareTransfersDetails", true, "", "", gi,
                MdT("@TempShareTransferDetails", "Temp_13001_ShareTransferDetails", "13001_ShareTransferDetails", "TransId,FromCustomerCode,FromCategory,FromMembershipNo,FromCustomer,NoOfShares,ShareValue,FromTotalShareValue,ToCustomerCode,ToCategory,ToMembershipNo,ToCustomer,TransferShares,ToShareValue,ToTotalShareValue"),
                sl, ld));
            script.AppendLine(MdVoucher("IURD_SP_DepositDetails", false,
                // The deposit's account number is a master (type 1312) whose NodeID the screen takes; a new one is added, a changed one renamed.
                MdMaster() + MdCloseOld(),
                // A removed deposit takes its account master and the account's branches with it.
                MdReopen() + " IF @Action='104' BEGIN DELETE FROM [dbo].[10001_AssignBrachesToMasters] WHERE MasterType=1312 AND CONVERT(nvarchar(50),MasterName) IN (SELECT AccountNo FROM [dbo].[13001_DepositGeneralDetails] WHERE TransId=@TransId) "
                + " DELETE FROM [dbo].[MasterDetails] WHERE MasterType=1312 AND CONVERT(nvarchar(50),NodeID) IN (SELECT AccountNo FROM [dbo].[13001_DepositGeneralDetails] WHERE TransId=@TransId) END ", gi,
                MdT("@TempDepositGeneralDetails", "Temp_13001_DepositGeneralDetails", "13001_DepositGeneralDetails", "TransId,OpenDate,OperativeType,Director,AccountNo,CertificateNo,OldAccountNo,CitizenType"),
                MdT("@TempDepositDetails", "Temp_13001_DepositDetails", "13001_DepositDetails", "TransId,MemberNo,MemberName,Status,RowId,BodySerialNo"),
                MdT("@TempDepositNumberDetails", "Temp_13001_DepositNumberDetails", "13001_DepositNumberDetails", "TransId,Type,OpeningBalanceAmount,InterestPayableAmount,Amount,PeriodYear,PeriodMonths,PeriodDays,MaturityAmount,MaturityDate,lastIntCalDate,MonthlyInstallment,InterestRate,AccountStartDate,CitizenPercentage"),
                MdT("@TempDepositRenewalDetails", "Temp_13001_DepositRenewalDetails", "13001_DepositRenewalDetails", "TransId,OldAccountNo,DateType,AmountType"),
                MdT("@TempAssignAccountToCustomer", "Temp_13001_AssignAccountToCustomer", "13001_AssignAccountToCustomer", "TransId,AccountNo,Customer,Executive,WEF,TTransId"),
                pd, ap,
                MdT("@TempDepositRenewalAccountDetails", "Temp_13001_DepositRenewalAccountDetails", "13001_DepositRenewalAccountDetails", "TransId,OldAccountNo,Balance,CalculatedInt,InterestPayable,BalanceInt,AdjustInt,Total,MaturityAmount,MaturityDate,LastIntCalDate,IsBalance,IsTotal,IsMaturityAmount,IsMaturityDate,AdditionalDaysInt,IntAccount,IntContraAccount"),
                MdT("@TempDepositInterestPayableDetails", "Temp_13001_DepositInterestPayableDetails", "13001_DepositInterestPayableDetails", "TransId,AccountNo,AccountType"),
                nm, ld, al, at, sc, st,
                // The renewed (old) account's status row: its own voucher keeps it, this one only closes it.
                MdT("@TempUpdateAccountStatusDetails", "Temp_13001_AccountStatusDetails", "13001_AccountStatusDetails", "", "1=0", ""),
                MdT("@TempDepositPaidDetails", "Temp_13001_DepositPaidDetails", "13001_DepositPaidDetails", "TransId,Date,Amount,RowId"),
                ab, MdT("@TempMasterDetails", "Temp_MasterDetails", "MasterDetails", "", "1=0", "")));
            string[] lk = MdT("@TempLockerAllotmentDetails", "Temp_13001_LockerAllotmentDetails", "13001_LockerAllotmentDetails", "TransId,LockerOpenDate,MemberNo,MemberName,AccountNo=ISNULL(@AccountNo,[AccountNo]),LockerType,LockerNo,RentPerDay,DueDate,KeyNo1,KeyNo2,LastCalDate,PendingAmount,OldAccountno");
            script.AppendLine(MdVoucher("IURD_SP_LockerAllotment", false,
                // A new locker's account master comes with NodeID 1 from the screen: it gets the next NodeID of its type (as masters are numbered),
                // which becomes the AccountNo of the locker, access and status rows.
                " DECLARE @AccountNo int, @MasterType int SELECT TOP 1 @AccountNo=NodeID, @MasterType=MasterType FROM @TempMasterDetails "
                + " IF @Action='101' AND @MasterType IS NOT NULL SELECT @AccountNo=ISNULL(MAX(NodeID),@MasterType*100000)+1 FROM [dbo].[MasterDetails] WHERE MasterType=@MasterType "
                + " IF @Action='101' INSERT INTO [dbo].[MasterDetails] (NodeID,Name,ParentId,NodeLevel,NodeType,MasterType,CompanyId,status) SELECT @AccountNo,Name,ParentId,NodeLevel,NodeType,MasterType,CompanyId,status FROM @TempMasterDetails "
                + " ELSE UPDATE m SET m.Name=t.Name FROM [dbo].[MasterDetails] m JOIN @TempMasterDetails t ON t.NodeID=m.NodeID AND t.MasterType=m.MasterType ",
                // The locker's account master (type 1319, as FrmLockerAllotment creates it) goes with the allotment.
                " IF @Action='104' DELETE FROM [dbo].[MasterDetails] WHERE MasterType=1319 AND NodeID IN (SELECT AccountNo FROM [dbo].[13001_LockerAllotmentDetails] WHERE TransId=@TransId) ",
                gi, lk,
                MdT("@TempLockerAllotmentAccessRights", "Temp_13001_LockerAllotmentAccessRights", "13001_LockerAllotmentAccessRights", "TransId,AccountNo=ISNULL(@AccountNo,[AccountNo]),Name,Relation,Gender,Photo,Signature"),
                MdT("@TempAccountStatusDetails", "Temp_13001_AccountStatusDetails", "13001_AccountStatusDetails", "TransId,AccountNo=ISNULL(CONVERT(nvarchar(50),@AccountNo),[AccountNo]),Date,Status,ClosingTransId,ClosingDate"),
                MdT("@TempMasterDetails", "Temp_MasterDetails", "MasterDetails", "", "1=0", "")));
            script.AppendLine(MdVoucher("IURD_SP_LockerAccessDetails", false, "", "", gi,
                MdT("@TempLockerAccessDetails", "Temp_13001_LockerAccessDetails", "13001_LockerAccessDetails", "TransId,AccountNo,Accesstype,Accessby,Fromtime,ToTime")));
            script.AppendLine(MdVoucher("IURD_SP_LockerReceiptDetails", false,
                // A receipt moves the locker's rent date on to the date it is calculated to, and a closing receipt closes the locker account.
                " UPDATE l SET l.LastCalDate=t.CalDate FROM [dbo].[13001_LockerAllotmentDetails] l JOIN @TempLockerReceiptDetails t ON t.AccountNo=l.AccountNo "
                + " UPDATE s SET s.Status=0, s.ClosingTransId=@TransId, s.ClosingDate=t.CalDate FROM [dbo].[13001_AccountStatusDetails] s JOIN @TempLockerReceiptDetails t ON CONVERT(nvarchar(50),t.AccountNo)=s.AccountNo WHERE t.CloseStatus=1 AND s.ClosingTransId IS NULL ",
                MdReopen() + " UPDATE l SET l.LastCalDate=r.LastCalDate FROM [dbo].[13001_LockerAllotmentDetails] l JOIN [dbo].[13001_LockerReceiptDetails] r ON r.AccountNo=l.AccountNo WHERE r.TransId=@TransId ",
                gi, MdT("@TempLockerReceiptDetails", "Temp_13001_LockerReceiptDetails", "13001_LockerReceiptDetails", "TransId,AccountNo,LastCalDate,CalDate,RentPerDay,Amount,ChargesAccount,ChargesAmount,CloseStatus")));
            script.AppendLine(MdVoucher("IURD_SP_MilInterestCalculationDetails", false, "", "", gi,
                MdT("@TempInterestCalculationHeaderDetails", "Temp_13001_InterestCalculationHeaderDetails", "13001_InterestCalculationHeaderDetails", "TransId,AccountType,FromAccountNo,ToAccountNo,FromDate,ToDate,NoOfMonths"),
                MdT("@TempInterestCalculationDetails", "Temp_14001_InterestCalculationDetails", "14001_InterestCalculationDetails", "TransId,AccountNo,Customer,OpeningBalance,Balance,LastIntCalDate,IntCalDate,Interest,RoundOffAmount,NetInterest,Amount1,Amount2,Amount3,Amount4,Amount5,Amount6,Amount7,Amount8,Amount9,Amount10,Amount11,Amount12,Interest1,Interest2,Interest3,Interest4,Interest5,Interest6,Interest7,Interest8,Interest9,Interest10,Interest11,Interest12,RowId"),
                ld, al));
            script.AppendLine(MdVoucher("IURD_SP_MilkCollectedDetails", false, "", "", gi,
                MdT("@TempMilkCollectedDetails", "Temp_14001_MilkCollectedDetails", "14001_MilkCollectedDetails", "TransId,AccountNo,CustomerName,QuantityReceived,Amount1,Amount2,Amount3,Total,RowId,City"),
                bp, ld, al));
            script.AppendLine(MdVoucher("IURD_SP_MilkOpeningBalanceDetails", false, "", "", gi,
                MdT("@TempOpeningBalanceDetails", "Temp_10001_OpeningBalanceDetails", "10001_OpeningBalanceDetails", "TransId,Account,Debit,Credit,BillDate,BillNo,RowId,BodySerialNo"),
                ap, bp, ld, al));
            script.AppendLine(MdVoucher("IURD_SP_MilkRecoveryDetails", false, "", "", gi, pd,
                MdT("@TempSegmentsDetails", "Temp_10001_SegmentsDetails", "10001_SegmentsDetails", "TransId,Division,Department,Project,ProfitCenter,CostCenter,RowId,BodySerialNo"),
                MdT("@TempCommentsDetails", "Temp_10001_CommentsDetails", "10001_CommentsDetails", "TransId,Comment1,Comment2,Comment3,Comment4,Comment5,RowId,BodySerialNo"),
                MdT("@TempOtherInfoDetails", "Temp_10001_OtherInfoDetails", "10001_OtherInfoDetails", "TransId,OtherInfo1,OtherInfo2,OtherInfo3,OtherInfo4,OtherInfo5,OtherInfo6,OtherInfo7,OtherInfo8,OtherInfo9,OtherInfo10,TransType"),
                MdT("@TempLoanAddLoanDetails", "Temp_13001_LoanAddLoanDetails", "13001_LoanAddLoanDetails", "TransId,AccountNo,LoanDate,Amount,RowId,LICDate,EMIBalance"),
                MdT("@TempTowardsBillAdjustedDetails", "Temp_10001_TowardsBillAdjustedDetails", "10001_TowardsBillAdjustedDetails", "TransId,BillDate,BillNo,BillRef,BillAmt,AlreadyAdjusted,Disc1A/C,Disc1Amt,Disc2A/C,Disc2Amt,AdjustedAmt,BalanceAmt,RowId,TRowId,RefRowId,BodySerialNo,CompanyId,TTransId", null, null, ", [Disc1A/C] AS Disc1A_C, [Disc2A/C] AS Disc2A_C"),
                MdT("@TempBillPendingAdjustedDetails", "Temp_10001_BillPendingAdjustedDetails", "10001_BillPendingAdjustedDetails", "TransId,RowId,TRowId,TTransId,AdjustedAmount"),
                ld));
            // The student tables carry the voucher's TransId beside their type's columns (the code's SQL joins fees and
            // general info on it); the address is the student's, keyed by the student master (the voucher's AccountId),
            // as TransactionController.ApiFieldsStudentFreeze joins it, and a save replaces it.
            string[] fees = MdT("@TempStudentRegistrationFeesInfo", "Temp_13001_StudentRegistrationFeesInfo", "13001_StudentRegistrationFeesInfo", "TransId,FeeType,Amount,RowId");
            script.AppendLine(MdVoucher("IURD_SP_StudentOpeningBalance", true, "", "", gi, fees));
            script.AppendLine(MdVoucher("IURD_SP_StudentRegistration", true, "", "", gi,
                MdT("@TempStudentRegistrationGeneralInfo", "Temp_13001_StudentRegistrationGeneralInfo", "13001_StudentRegistrationGeneralInfo", "TransId,StudentName,FatherName,LastName,BirthPlace,StudentID,DateOfBirth,Medeum,Section,TutionType,AdmissionType,StudentType,Class"),
                MdT("@TempStudentAddressInfoDetails", "Temp_13001_StudentAddressInfoDetails", "13001_StudentAddressInfoDetails", "TransId=(SELECT TOP 1 AccountId FROM @TempGeneralInfoDetails),Address1,Address2,Address3,City,Mandal,PIN,District,Mobile,Email",
                    "TransId IN (SELECT AccountId FROM [dbo].[10001_GeneralInfoDetails] WHERE TransId=@TransId)", "TransId IN (SELECT AccountId FROM @TempGeneralInfoDetails)"),
                fees));
            script.AppendLine(CreateMemberDepositFormLoads());
            script.AppendLine(CreateMemberDepositImports());
            return script.ToString();
        }

        /// <summary>A save whose reply is one status row (Tables[0]), or the id row then the status row when idFirst.</summary>
        static string MdStatusProc(string name, string parameters, string body, bool idFirst)
        {
            return MdProc(name, parameters, " DECLARE @result nvarchar(20)='Faild', @Count int=0 SET XACT_ABORT ON BEGIN TRY BEGIN TRANSACTION \r\n" + body
                + "\r\n SET @result='Success' COMMIT TRANSACTION END TRY BEGIN CATCH IF @@TRANCOUNT>0 ROLLBACK TRANSACTION SET @result='Faild' END CATCH "
                + (idFirst ? " SELECT @Count AS ImportedRows " : "") + " SELECT @result AS result ");
        }

        /// <summary>The fix-date setting, the opening imports and the imports of members and deposits.</summary>
        static string CreateMemberDepositImports()
        {
            StringBuilder script = new StringBuilder();
            string hdr = MdHeaderParams(false) + ", @PostAccount nvarchar(50)=NULL";
            // A setting of a user replaces the one before; 104 only removes it.
            script.AppendLine(MdStatusProc("IURD_SP_FixDateDetails", " @Action nvarchar(20), @UserId nvarchar(50)=NULL, @TempFixDateDetails [dbo].[Temp_FixDateDetails] READONLY",
                " DELETE FROM [dbo].[FixDateDetails] WHERE UserId IN (SELECT UserId FROM @TempFixDateDetails) OR (@Action='104' AND UserId=@UserId) "
                + " IF @Action<>'104' INSERT INTO [dbo].[FixDateDetails] (UserId,Date,Status,RoleId) SELECT UserId,Date,Status,RoleId FROM @TempFixDateDetails ", false));
            script.AppendLine(MdStatusProc("IURD_SP_ImportOpeningLedgerDetails", " @TempImportOpeningLedgerDetails [dbo].[Temp_13001_OpeningLedgerDetails] READONLY",
                MdInsert(MdT("@TempImportOpeningLedgerDetails", "", "13001_OpeningLedgerDetails", "TransId,AccountNo,Account,Customer,Debit,Credit,InterestAmount,Date,Remarks"), false), false));
            // Paid instalments of a deposit belong to the voucher that opened its account (by AccountNo), else to the row's TransId.
            script.AppendLine(MdStatusProc("IURD_SP_ImportDepositPaidLedgers", " @TempDepositPaidLedgers [dbo].[Temp_13001_DepositPaidLedgers] READONLY",
                " INSERT INTO [dbo].[13001_DepositPaidDetails] (TransId,Date,Amount,RowId) SELECT ISNULL((SELECT TOP 1 g.TransId FROM [dbo].[13001_DepositGeneralDetails] g WHERE g.AccountNo=t.AccountNo),t.TransId),t.Date,t.Amount,t.RowId FROM @TempDepositPaidLedgers t ", false));
            script.AppendLine(MdStatusProc("IURD_SP_ImportGaurantors", " @TempGurantorsDetails [dbo].[Temp_Import_GurantorsDetails] READONLY",
                MdInsert(MdT("@TempGurantorsDetails", "", "13001_GurantorsDetails", "TransId,MemberNo,MemberName,Description"), false), false));
            script.AppendLine(MdStatusProc("IURD_SP_ImportTranslateText", " @TempTranslateTextDetails [dbo].[Temp_TranslateTextDetails] READONLY",
                " DELETE FROM [dbo].[TranslateTextDetails] WHERE OriginalName IN (SELECT OriginalName FROM @TempTranslateTextDetails) "
                + MdInsert(MdT("@TempTranslateTextDetails", "", "TranslateTextDetails", "CompanyName,OriginalName,DisplayName"), false), false));
            // A nominee, an interest-payable account or a gold loan's ornaments replace those of the same account voucher.
            script.AppendLine(MdStatusProc("IURD_SP_ImportNomineeDetails", " @TempNomineeDetails [dbo].[Temp_13001_NomineeDetails] READONLY",
                " DELETE FROM [dbo].[13001_NomineeDetails] WHERE TransId IN (SELECT TransId FROM @TempNomineeDetails) "
                + MdInsert(MdT("@TempNomineeDetails", "", "13001_NomineeDetails", "TransId,NomineeName,Age,DateOfBirth,RelationName,Other1,Other2,Salutation"), false), false));
            script.AppendLine(MdStatusProc("IURD_SP_ImportDepositIntAdjustDetails", " @TempDepositInterestPayableDetails [dbo].[Temp_13001_DepositInterestPayableDetails] READONLY",
                " DELETE FROM [dbo].[13001_DepositInterestPayableDetails] WHERE TransId IN (SELECT TransId FROM @TempDepositInterestPayableDetails) "
                + MdInsert(MdT("@TempDepositInterestPayableDetails", "", "13001_DepositInterestPayableDetails", "TransId,AccountNo,AccountType"), false), false));
            script.AppendLine(MdStatusProc("IURD_SP_ImportLoansOpeningBalance", " @TempLoanAddLoanDetails [dbo].[Temp_13001_LoanAddLoanDetails] READONLY",
                " DELETE l FROM [dbo].[13001_LoanAddLoanDetails] l JOIN @TempLoanAddLoanDetails t ON t.TransId=l.TransId AND t.RowId=l.RowId "
                + MdInsert(MdT("@TempLoanAddLoanDetails", "", "13001_LoanAddLoanDetails", "TransId,AccountNo,LoanDate,Amount,RowId,LICDate,EMIBalance=ISNULL(EMIBalance,0)"), false), false));
            script.AppendLine(MdStatusProc("IURD_SP_ImportGoldLoanDetails", " @TempOrnamentDetails [dbo].[Temp_13001_LoanOrnamentDetails] READONLY, @TempOrnamentsSummeryDetails [dbo].[Temp_13001_LoanOrnamentsSummeryDetailss] READONLY",
                " DELETE FROM [dbo].[13001_LoanOrnamentDetails] WHERE TransId IN (SELECT TransId FROM @TempOrnamentDetails) "
                + " DELETE FROM [dbo].[13001_LoanOrnamentsSummeryDetails] WHERE TransId IN (SELECT TransId FROM @TempOrnamentsSummeryDetails) "
                + MdInsert(MdT("@TempOrnamentDetails", "", "13001_LoanOrnamentDetails", "TransId,OrnamentName,GrossWeight,NetWeight,Description"), false)
                + MdInsert(MdT("@TempOrnamentsSummeryDetails", "", "13001_LoanOrnamentsSummeryDetails", "TransId,NoOfItems,GrossWeight,NetWeight,Rate,Apprisedvalue,LoanSanction,ApprisalCharges,InsuranceCharges"), false), false));
            // Opening litres of a customer replace the ones imported before.
            script.AppendLine(MdStatusProc("IURD_SP_ImportNidhiCustomerOpeningLiters", hdr + ", @TempMilkOpeningLiters [dbo].[Temp_10001_MilkOpeningLiters] READONLY",
                " DELETE m FROM [dbo].[10001_MilkOpeningLiters] m JOIN @TempMilkOpeningLiters t ON t.MasterId=m.MasterId AND t.MasterType=m.MasterType "
                + MdInsert(MdT("@TempMilkOpeningLiters", "", "10001_MilkOpeningLiters", "MasterId,OpeningDate,OpeningLiters,MasterType"), false) + " SET @Count=@@ROWCOUNT ", true));
            // Each imported member gets its member number as a new master (1312, as the registration adds it); the customer
            // (NameID) exists. Shares, entrance fee and opening dividend go to the category's accounts against @PostAccount.
            string m = " FROM @TempImportMemberShipDetails t JOIN #MdV v ON v.RowIndex=t.RowIndex ";
            script.AppendLine(MdStatusProc("IURD_SP_ImportMemberShipDetails", hdr + ", @TempImportMemberShipDetails [dbo].[Temp_ImportMemberShipDetails] READONLY",
                MdImportVouchers("@TempImportMemberShipDetails", "[Purchase Date]", "t.BranchId", "t.NameID", "''", 1312)
                + " INSERT INTO [dbo].[MasterDetails] (NodeID,Name,ParentId,NodeLevel,NodeType,MasterType,CompanyId,status) SELECT v.NodeID,t.MemberShipNo,131200000,1,0,1312,TRY_CONVERT(int,@CompanyId),1" + m
                // Imported members are customers (type 1, as the registration screen's default).
                + " INSERT INTO [dbo].[130001_MemberShipDetails] (TransId,PurchaseDate,CustomerType,MemberShipNo,CustomerCode,Director,[No.OfShares],Category,ShareValue,EntranceFee,CompanyId,RowId,Salutation,Name,OpeningDivident,OldMemberNo,MemberNo,NoOfShares) "
                + " SELECT v.TransId,t.[Purchase Date],1,CONVERT(nvarchar(50),v.NodeID),t.CustomerCode,t.DirectorID,t.NoOfShares,t.CategoryId,t.ShareValue,t.EntranceFee,@CompanyId,t.NameID,t.Salutation,t.Name,t.OpeningDivident,t.OldMemberNo,t.MemberShipNo,t.NoOfShares" + m
                + " INSERT INTO [dbo].[13001_SharesLedgerDetails] (TransId,CustomerCode,MemberShipNo,Customer,Category,Credit,Debit,ShareValue,RowId,Date,BodySerialNo) "
                + " SELECT v.TransId,t.CustomerCode,CONVERT(nvarchar(50),v.NodeID),t.NameID,t.CategoryId,t.NoOfShares,0,t.ShareValue,t.RowId,t.[Purchase Date],1" + m
                + MdImportPosting("t.[Share Account]", "t.NoOfShares*t.ShareValue", "t.[Purchase Date]", m, 1)
                + MdImportPosting("t.[Entrance Account]", "t.EntranceFee", "t.[Purchase Date]", m, 3)
                + MdImportPosting("t.[Divident Account]", "t.OpeningDivident", "t.[Purchase Date]", m, 5), true));
            // Each imported deposit gets its account number as a new master (1312, as FrmImportDepositDetails adds it),
            // then the rows that screen writes; its opening balance is posted against @PostAccount.
            string d = " FROM @TempImportDeposits t JOIN #MdV v ON v.RowIndex=t.RowIndex ", acc = "CONVERT(nvarchar(50),v.NodeID)";
            script.AppendLine(MdStatusProc("IURD_SP_ImportDepositDetails", hdr + ", @TempImportDeposits [dbo].[Temp_ImportDeposits] READONLY",
                MdImportVouchers("@TempImportDeposits", "[Open Date]", "t.BranchID", "t.DepositTypeID", "t.ExecutiveID", 1312)
                + " INSERT INTO [dbo].[MasterDetails] (NodeID,Name,ParentId,NodeLevel,NodeType,MasterType,CompanyId,status) SELECT v.NodeID,t.AccountNo,131200000,1,0,1312,TRY_CONVERT(int,@CompanyId),1" + d
                + " INSERT INTO [dbo].[10001_AssignBrachesToMasters] (MasterName,AssignBranch,MasterType) SELECT v.NodeID,TRY_CONVERT(int,t.BranchID),1312" + d
                // Operative type 1 (single), as the import screen sets it.
                + " INSERT INTO [dbo].[13001_DepositGeneralDetails] (TransId,OpenDate,OperativeType,Director,AccountNo,CertificateNo,OldAccountNo) "
                + " SELECT v.TransId,t.[Open Date],'1',ISNULL(NULLIF(t.DirectorID,''),'-1')," + acc + ",'',t.OldAccountNo" + d
                + " INSERT INTO [dbo].[13001_DepositNumberDetails] (TransId,Type,OpeningBalanceAmount,InterestPayableAmount,Amount,PeriodYear,PeriodMonths,PeriodDays,MaturityAmount,MaturityDate,lastIntCalDate,MonthlyInstallment,InterestRate,AccountStartDate,CitizenPercentage) "
                // An imported deposit has no citizen type: no citizen rate is added to its interest rate.
                + " SELECT v.TransId,t.TypeID,ISNULL(t.[Opening Balance Amount],0),ISNULL(t.[Interest Payable Amount],0),t.Amount,t.[Period Year],t.[Period Months],t.[Period Days],ISNULL(t.[Maturity Amount],0),t.[Maturity Date],t.[last IntCalDate],ISNULL(t.[Monthly Installment],0),t.IntRateID,t.[Open Date],0" + d
                + " INSERT INTO [dbo].[13001_DepositDetails] (TransId,MemberNo,MemberName,Status,RowId,BodySerialNo) SELECT v.TransId,t.MemNoID,t.MemNameID,1,CONVERT(nvarchar(50),NEWID()),0" + d
                + " INSERT INTO [dbo].[13001_AssignAccountToCustomer] (TransId,AccountNo,Customer,Executive,WEF,TTransId) SELECT v.TransId," + acc + ",t.MemNameID,t.ExecutiveID,t.[Open Date],v.TransId" + d
                + " INSERT INTO [dbo].[13001_AccountStatusDetails] (TransId,AccountNo,Date,Status) SELECT v.TransId," + acc + ",t.[Open Date],1" + d
                + " INSERT INTO [dbo].[13001_AccountLedgerDetails] (TransId,AccountNo,Account,Customer,Debit,Credit,Date,narration,RowId) SELECT v.TransId," + acc + ",t.DepositTypeID,t.MemNameID,0,t.[Opening Balance Amount],ISNULL(t.Date,t.[Open Date]),'',v.TransId" + d + " AND ISNULL(t.[Opening Balance Amount],0)>0 "
                + MdImportPosting("t.DepositTypeID", "t.[Opening Balance Amount]", "ISNULL(t.Date,t.[Open Date])", d, 1), true));
            return script.ToString();
        }

        /// <summary>
        /// One voucher an imported row: #MdV holds each RowIndex with its new TransId, the next VNumber of @TransType and
        /// @VSeries, and the next NodeID of master type nodeType; the vouchers and their general info are written.
        /// </summary>
        static string MdImportVouchers(string tvp, string dateCol, string branch, string accountId, string executive, int nodeType)
        {
            return " DECLARE @Last int, @LastNode int SELECT @Last=ISNULL(MAX(VNumber),0) FROM [dbo].[10001_TransIDDetails] WHERE TransType=@TransType AND VSeries=@VSeries "
                + " SELECT @LastNode=ISNULL(MAX(NodeID)," + nodeType + "00000) FROM [dbo].[MasterDetails] WHERE MasterType=" + nodeType
                + " SELECT t.RowIndex, CONVERT(nvarchar(50),NEWID()) AS TransId, @Last+ROW_NUMBER() OVER (ORDER BY t.RowIndex) AS VNumber, @LastNode+ROW_NUMBER() OVER (ORDER BY t.RowIndex) AS NodeID INTO #MdV FROM " + tvp + " t "
                + " INSERT INTO [dbo].[10001_TransIDDetails] (TransId,TransType,VSeries,VNumber,UserId,CompanyId,InDate) SELECT TransId,@TransType,@VSeries,VNumber,@UserId,@CompanyId,GETDATE() FROM #MdV "
                + " INSERT INTO [dbo].[10001_TransUserDetails] (TransId,UserId) SELECT TransId,@UserId FROM #MdV "
                // An import has no exchange rate of its own: 1.
                + " INSERT INTO [dbo].[10001_GeneralInfoDetails] (TransId,Date,Branch,Currency,ExchangeRate,AccountId,Executive,BillReference,Remarks,PartyCode,SubTypeCode) "
                + " SELECT v.TransId,ISNULL(t.Date,t." + dateCol + ")," + branch + ",t.CurrencyID,1," + accountId + "," + executive + ",'',ISNULL(@UpdateCommment,''),'','' FROM " + tvp + " t JOIN #MdV v ON v.RowIndex=t.RowIndex "
                + " SET @Count=@@ROWCOUNT ";
        }

        /// <summary>An imported amount credited to its account and debited to @PostAccount (two ledger lines from serial n).</summary>
        static string MdImportPosting(string account, string amount, string date, string from, int n)
        {
            return " INSERT INTO [dbo].[10001_LedgerDetails] (TransId,Date,Account,ContraAccount,Debit,Credit,Narration,RowId,BodySerialNo) SELECT v.TransId," + date + "," + account + ",@PostAccount,0," + amount + ",'Opening',CONVERT(nvarchar(50),NEWID())," + n + from + " AND ISNULL(" + amount + ",0)<>0 "
                + " INSERT INTO [dbo].[10001_LedgerDetails] (TransId,Date,Account,ContraAccount,Debit,Credit,Narration,RowId,BodySerialNo) SELECT v.TransId," + date + ",@PostAccount," + account + "," + amount + ",0,'Opening',CONVERT(nvarchar(50),NEWID())," + (n + 1) + from + " AND ISNULL(" + amount + ",0)<>0 ";
        }

        /// <summary>
        /// The form loads. Tables 0 to 8 are the screen settings every screen reads (SMS, print formats, date rights,
        /// renames, hidden, read-only and required fields, grid widths, translations); then the screen's lookups.
        /// </summary>
        static string CreateMemberDepositFormLoads()
        {
            StringBuilder script = new StringBuilder();
            string fl = " @SubModlueId int=0, @RoleId nvarchar(50)=NULL, @UserId nvarchar(50)=NULL, @TransType nvarchar(50)=NULL, @Date nvarchar(50)=NULL";
            // Screens of shares, receipts and deposits: branches, customers, categories, accounts, member numbers,
            // account numbers, voucher series by branch and the series list.
            string[] shares = { MdM(1002), MdM(1302), MdM(1301), MdM(1001), MdMemberNos, MdAccountNos, MdSeriesDetails, MdSeries };
            foreach (string n in new string[] { "sp_GetFormLoadSahreAllocation", "sp_GetFormLoadSahreClosing", "sp_GetFormLoadSahreDivedend", "sp_GetFormLoadSahreTransfer", "sp_GetFormLoadPigmy", "sp_GetFormLoadLockerAccess" })
                script.AppendLine(MdFormLoad(n, fl, MdHead(MdHide), shares));
            // FrmSReceipt: 12 account numbers, 15 branches of the lines, 16 and 17 the accounts of payments and of receipts
            // (both the account master: nothing in the code tells them apart); 11, 13 and 14 as the shares screens.
            script.AppendLine(MdFormLoad("sp_GetFormLoadSocietiesReceiptsAndPayments", fl, MdHead(MdHide), new string[] { MdM(1002), MdM(1302), MdM(1301), MdAccountNos, MdMemberNos, MdSeriesDetails, MdM(1002), MdM(1001), MdM(1001) }));
            // FrmRDReceipt reads deposit numbers (Id, AccountNo, Name) at 13.
            script.AppendLine(MdFormLoad("sp_GetFormLoadRDReceipt", fl, MdHead(MdHide), new string[] { MdM(1002), MdM(1302), MdM(1301), MdM(1001), MdDepositNos, MdAccountNos, MdSeriesDetails, MdSeries }));
            // FrmLockerAllotment reads the user's authentication setting at 4.
            script.AppendLine(MdFormLoad("sp_GetFormLoadLockerAllotment", fl, MdHead(" SELECT * FROM [dbo].[UserAssignNumbers] WHERE UserId=@UserId "), shares));
            script.AppendLine(MdFormLoad("sp_GetFormLoadDeposits",
                " @Action int=0, @RoleId nvarchar(50)=NULL, @UserId nvarchar(50)=NULL, @TransType nvarchar(50)=NULL, @Date nvarchar(50)=NULL, @AccountType nvarchar(50)=NULL, @Branch nvarchar(50)=NULL, @Customer nvarchar(50)=NULL, @OldAccountNo nvarchar(50)=NULL, @MemberNo nvarchar(50)=NULL, @DepositType nvarchar(50)=NULL",
                MdHead(MdHide), shares, new string[] {
                    // 17: the deposit account types with their settings; 18: the deposits of the account type, branch, customer, old number or member asked for.
                    " SELECT * FROM [dbo].[13001_AccountTypeDetails] WHERE Deposit=1 ",
                    " SELECT g.*, n.Type, n.Amount, n.MaturityAmount, n.MaturityDate, n.InterestRate FROM [dbo].[13001_DepositGeneralDetails] g JOIN [dbo].[10001_GeneralInfoDetails] i ON i.TransId=g.TransId "
                    + " LEFT JOIN [dbo].[13001_DepositNumberDetails] n ON n.TransId=g.TransId LEFT JOIN [dbo].[13001_DepositInterestPayableDetails] t ON t.TransId=g.TransId "
                    + " WHERE (ISNULL(@AccountType,'')='' OR t.AccountType=@AccountType) AND (ISNULL(@Branch,'')='' OR i.Branch=@Branch) AND (ISNULL(@OldAccountNo,'')='' OR g.OldAccountNo=@OldAccountNo) "
                    + " AND (ISNULL(@Customer,'')='' OR EXISTS (SELECT 1 FROM [dbo].[13001_AssignAccountToCustomer] a WHERE a.AccountNo=g.AccountNo AND a.Customer=@Customer)) "
                    + " AND (ISNULL(@MemberNo,'')='' OR EXISTS (SELECT 1 FROM [dbo].[13001_DepositDetails] d WHERE d.TransId=g.TransId AND d.MemberNo=@MemberNo)) " }));
            // Milk screens: 9 branches, 10 customers, 11 villages, 12 accounts, 13 member numbers, 14 farmer types
            // (FrmNInterestCalculation); FrmMilkCollected reads the masters marked MC (milk collection) at 14.
            string[] milk = { MdM(1002), MdM(1302), MdM(1010), MdM(1001), MdMemberNos, MdM(1305), MdSeriesDetails, MdSeries };
            foreach (string n in new string[] { "sp_GetFormLoadMilkInterestCalculation", "sp_GetFormLoadMilkRecovery", "sp_GetFormLoadNidhiOpeningBalance" })
                script.AppendLine(MdFormLoad(n, fl, MdHead(MdHide), milk));
            script.AppendLine(MdFormLoad("sp_GetFormLoadMilkCollected", fl, MdHead(MdHide), new string[] { MdM(1002), MdM(1302), MdM(1010), MdM(1001), MdMemberNos,
                MdMasters("-1", "m.NodeID IN (SELECT TRY_CONVERT(int,d.MasterName) FROM [dbo].[10001_DivisionAccountDetails] d WHERE d.MC=1)"), MdSeriesDetails, MdSeries }));
            // Membership: 9 branches, then directors, villages, states, districts, taluks, categories, farmer types,
            // castes, religions, citizen types, countries and sub castes (master types as the screens load them).
            script.AppendLine(MdFormLoad("sp_GetFormLoadMemberShipRegistration",
                " @Action int=0, @RoleId nvarchar(50)=NULL, @UserId nvarchar(50)=NULL, @TransType nvarchar(50)=NULL, @Date nvarchar(50)=NULL, @Branch nvarchar(50)=NULL, @Category nvarchar(50)=NULL",
                MdHead(MdHide), new string[] { MdM(1002), MdM(1303), MdM(1010), MdM(1008), MdM(1009), MdM(1012), MdM(1301), MdM(1305), MdM(1306), MdM(1308), MdM(1313), MdM(1011), MdM(1307) }));
            // Students: FrmStudentRegistration reads the voucher series at 20 (and nothing else); 9 to 16 as the shares screens,
            // 17 to 19 customers, categories and accounts again, 21 the series list.
            string[] students = { MdM(1002), MdM(1302), MdM(1301), MdM(1001), MdMemberNos, MdAccountNos, MdSeriesDetails, MdSeries, MdM(1302), MdM(1301), MdM(1001), MdSeriesDetails, MdSeries };
            script.AppendLine(MdFormLoad("sp_GetFormLoadStudentRegistration", fl, MdHead(MdHide), students));
            script.AppendLine(MdFormLoad("sp_GetFormLoadStudentOpeningBalance", fl, MdHead(MdHide), students));
            return script.ToString();
        }

        const string MdHide = " SELECT * FROM [dbo].[ComponentHideStatusDetails] WHERE TransType=@TransType AND UserId=@UserId ";
        // Member numbers: Id is the number's master (1312) NodeID, CustomerNo its name, Name the member's.
        const string MdMemberNos = " SELECT DISTINCT md.NodeID AS Id, md.Name AS CustomerNo, m.Name AS Name FROM [dbo].[130001_MemberShipDetails] m JOIN [dbo].[MasterDetails] md ON CONVERT(nvarchar(50),md.NodeID)=m.MemberShipNo AND md.MasterType=1312 ";
        // Open accounts (master type 1312 with an open status row) and deposit accounts, each with the customer it is assigned to last.
        const string MdAccountNos = MdAcc + " WHERE a.MasterType=1312 AND EXISTS (SELECT 1 FROM [dbo].[13001_AccountStatusDetails] s WHERE s.AccountNo=CONVERT(nvarchar(50),a.NodeID) AND s.Status=1 AND s.ClosingTransId IS NULL) ";
        const string MdDepositNos = MdAcc + " WHERE a.MasterType=1312 AND EXISTS (SELECT 1 FROM [dbo].[13001_DepositGeneralDetails] g WHERE g.AccountNo=CONVERT(nvarchar(50),a.NodeID)) ";
        const string MdAcc = " SELECT a.NodeID AS Id, a.Name AS AccountNo, c.Name AS Name FROM [dbo].[MasterDetails] a OUTER APPLY (SELECT TOP 1 x.Customer FROM [dbo].[13001_AssignAccountToCustomer] x WHERE x.AccountNo=CONVERT(nvarchar(50),a.NodeID) ORDER BY x.WEF DESC) x "
            + " LEFT JOIN [dbo].[MasterDetails] c ON CONVERT(nvarchar(50),c.NodeID)=x.Customer AND c.MasterType=1302 ";
        // The series by branch with the dates of its financial year, as RetriveVoucherSeriesDetailsByTableDate reads them.
        const string MdSeriesDetails = " SELECT v.*, f.StartDate, f.EndDate FROM [dbo].[VoucherSeriesDetails] v JOIN [dbo].[FinancialYearDetails] f ON f.FinancialYear=v.FinancialYear WHERE v.TransactionType=@TransType ";
        const string MdSeries = " SELECT DISTINCT Series AS VSeries, TransactionType AS TransType FROM [dbo].[MultiVoucherSeries] WHERE TransactionType=@TransType ";

        /// <summary>A master list as the lookups bind it: the "Select" row (NodeID -1) first, then the active leaves of the type.</summary>
        static string MdM(int type)
        {
            return MdMasters(type.ToString(), "m.MasterType=" + type);
        }

        static string MdMasters(string type, string where)
        {
            return " SELECT -1 AS NodeID, 'Select' AS Name, NULL AS ParentId, NULL AS NodeLevel, NULL AS NodeType, " + type + " AS MasterType, NULL AS CompanyId, NULL AS status UNION ALL "
                + " SELECT m.NodeID, m.Name, m.ParentId, m.NodeLevel, m.NodeType, m.MasterType, m.CompanyId, m.status FROM [dbo].[MasterDetails] m WHERE " + where + " AND m.NodeType=0 AND m.status=1 ";
        }

        /// <summary>Tables 0 to 8 of a form load; table 4 is the screen's (hidden fields, or what it reads there).</summary>
        static string[] MdHead(string four)
        {
            return new string[] {
                " SELECT * FROM [dbo].[10001_SMSTransactionDetails] WHERE [Transaction]=@TransType ",
                " SELECT * FROM [dbo].[10001_PrintFormatDetails] WHERE TranscationName=@TransType ",
                " SELECT * FROM [dbo].[UserRoleDateConfigureDetails] WHERE RoleId=@RoleId ",
                " SELECT * FROM [dbo].[ComponentRenameDetails] WHERE TransType=@TransType AND UserId=@UserId ",
                four,
                " SELECT * FROM [dbo].[ComponentReadOnlyStatusDetails] WHERE TransType=@TransType AND UserId=@UserId ",
                " SELECT * FROM [dbo].[ComponentRequiredFieldStatusDetails] WHERE TransType=@TransType AND UserId=@UserId ",
                " SELECT * FROM [dbo].[10001_GridFixSizeDetails] WHERE CONVERT(nvarchar(50),TransType)=@TransType AND UserId=@UserId ",
                " SELECT * FROM [dbo].[TranslateTextDetails] " };
        }

        static string MdFormLoad(string name, string parameters, params string[][] parts)
        {
            StringBuilder b = new StringBuilder();
            foreach (string[] part in parts)
                foreach (string q in part)
                    b.AppendLine(q);
            return MdProc(name, parameters, b.ToString());
        }

        /// <summary>
        /// One table-valued parameter of a voucher: parameter, type, table, the columns (Col or Col=expression over the
        /// parameter; TransId takes the voucher's), where a read finds its rows (default TransId=@TransId), which rows a
        /// save replaces when they are not the voucher's own (without it they go with the voucher), extra read columns,
        /// which of the parameter's rows a save inserts (default all).
        /// </summary>
        static string[] MdT(string param, string type, string table, string cols, string where = null, string replace = null, string read = "", string filter = null)
        {
            return new string[] { param, type, table, cols, where, replace, read, filter };
        }

        /// <summary>Wraps a procedure as the batch needs it; quotes of the body are doubled here.</summary>
        static string MdProc(string name, string parameters, string body)
        {
            StringBuilder s = new StringBuilder();
            s.AppendLine(" declare @sql" + name + " nvarchar(max)= 'CREATE PROCEDURE [dbo].[" + name + "] ( ");
            s.AppendLine(parameters.Replace("'", "''") + " ) ");
            s.AppendLine(" AS ");
            s.AppendLine(" BEGIN ");
            s.AppendLine(" SET NOCOUNT ON ");
            s.AppendLine(body.Replace("'", "''"));
            s.AppendLine(" END' exec sp_executesql @sql" + name + " ");
            return s.ToString();
        }

        static string MdHeaderParams(bool manual)
        {
            return " @Action nvarchar(20), @TransType nvarchar(50)=NULL, @VSeries nvarchar(50)=NULL, @VNumber int=0, @CompanyId nvarchar(50)=NULL, @UpdateCommment nvarchar(max)=NULL, @UserId nvarchar(50)=NULL"
                + (manual ? ", @ManuallyVNumber int=0" : "");
        }

        /// <summary>INSERT of a parameter's rows into its table by column name.</summary>
        static string MdInsert(string[] t, bool voucherRows)
        {
            if (t[3] == "") return "";
            StringBuilder c = new StringBuilder(), v = new StringBuilder();
            foreach (string col in MdSplit(t[3]))
            {
                string[] p = col.Split(new char[] { '=' }, 2);
                c.Append(c.Length > 0 ? "," : "").Append("[" + p[0] + "]");
                v.Append(v.Length > 0 ? "," : "").Append(p.Length > 1 ? p[1] : (voucherRows && p[0] == "TransId" ? "@TransId" : "[" + p[0] + "]"));
            }
            return " INSERT INTO [dbo].[" + t[2] + "] (" + c + ") SELECT " + v + " FROM " + t[0] + (t[7] == null ? "" : " WHERE " + t[7]) + " ";
        }

        /// <summary>Splits a column list at the commas that are outside parentheses.</summary>
        static System.Collections.Generic.List<string> MdSplit(string cols)
        {
            var l = new System.Collections.Generic.List<string>();
            int depth = 0, start = 0;
            for (int i = 0; i <= cols.Length; i++)
            {
                if (i == cols.Length || (cols[i] == ',' && depth == 0)) { l.Add(cols.Substring(start, i - start)); start = i + 1; }
                else if (cols[i] == '(') depth++;
                else if (cols[i] == ')') depth--;
            }
            return l;
        }

        /// <summary>
        /// A voucher save/read by @Action: 101 adds (TransId of the first parameter's rows, VNumber the typed one or
        /// the next free one when 0 is passed), 102 returns each parameter's table in the given order, 103 replaces the
        /// voucher's rows, 104 removes them. The reply is Tables[0] (VNumber, TransId) and Tables[1] (Success/Faild).
        /// </summary>
        static string MdVoucher(string name, bool manual, string onSave, string onRemove, params string[][] tvps)
        {
            StringBuilder p = new StringBuilder(MdHeaderParams(manual));
            foreach (string[] t in tvps)
                p.AppendLine(", " + t[0] + " [dbo].[" + t[1] + "] READONLY");
            StringBuilder b = new StringBuilder();
            b.AppendLine(" DECLARE @TransId nvarchar(50), @result nvarchar(20)='Faild' ");
            b.AppendLine(" IF @Action<>'101' SELECT @TransId=TransId FROM [dbo].[10001_TransIDDetails] WHERE TransType=@TransType AND VSeries=@VSeries AND VNumber=@VNumber ");
            b.AppendLine(" IF @Action='102' ");
            b.AppendLine(" BEGIN ");
            foreach (string[] t in tvps)
                if (t[3] != "") b.AppendLine(" SELECT *" + t[6] + " FROM [dbo].[" + t[2] + "] WHERE " + (t[4] ?? "TransId=@TransId") + " ");
            b.AppendLine(" RETURN ");
            b.AppendLine(" END ");
            b.AppendLine(" SET XACT_ABORT ON ");
            b.AppendLine(" BEGIN TRY ");
            b.AppendLine(" BEGIN TRANSACTION ");
            b.AppendLine(" IF @Action='101' ");
            b.AppendLine(" BEGIN ");
            b.AppendLine(" SELECT TOP 1 @TransId=TransId FROM " + tvps[0][0] + " ");
            // A save that sends no header rows still gets a voucher id.
            b.AppendLine(" IF @TransId IS NULL SET @TransId=CONVERT(nvarchar(50),NEWID()) ");
            // The screens send 0 and, where the user chose the number, that number in @ManuallyVNumber.
            if (manual) b.AppendLine(" IF ISNULL(@ManuallyVNumber,0)<>0 SET @VNumber=@ManuallyVNumber ");
            b.AppendLine(" IF ISNULL(@VNumber,0)=0 SELECT @VNumber=ISNULL(MAX(VNumber),0)+1 FROM [dbo].[10001_TransIDDetails] WHERE TransType=@TransType AND VSeries=@VSeries ");
            b.AppendLine(" INSERT INTO [dbo].[10001_TransIDDetails] (TransId,TransType,VSeries,VNumber,UserId,CompanyId,InDate) VALUES (@TransId,@TransType,@VSeries,@VNumber,@UserId,@CompanyId,GETDATE()) ");
            // The voucher's user, as the screens record it for their own saves (the user's scroll numbers join it).
            b.AppendLine(" INSERT INTO [dbo].[10001_TransUserDetails] (TransId,UserId) VALUES (@TransId,@UserId) ");
            b.AppendLine(" END ");
            b.AppendLine(" ELSE ");
            b.AppendLine(" BEGIN ");
            b.AppendLine(" IF @TransId IS NULL RAISERROR('Voucher not found',16,1) ");
            b.AppendLine(onRemove);
            for (int i = tvps.Length - 1; i >= 0; i--)
                if (tvps[i][5] == null) b.AppendLine(" DELETE FROM [dbo].[" + tvps[i][2] + "] WHERE " + (tvps[i][4] ?? "TransId=@TransId") + " ");
            b.AppendLine(" IF @Action='103' INSERT INTO [dbo].[10001_UpdateComment] (TransId,Comment,ModifiedDate,TransType) VALUES (@TransId,@UpdateCommment,GETDATE(),@TransType) ");
            b.AppendLine(" IF @Action='104' DELETE FROM [dbo].[10001_TransIDDetails] WHERE TransId=@TransId ");
            b.AppendLine(" IF @Action='104' DELETE FROM [dbo].[10001_TransUserDetails] WHERE TransId=@TransId ");
            b.AppendLine(" END ");
            b.AppendLine(" IF @Action IN ('101','103') ");
            b.AppendLine(" BEGIN ");
            b.AppendLine(onSave);
            foreach (string[] t in tvps)
            {
                if (t[4] != null && t[5] != null && t[5] != "") b.AppendLine(" DELETE FROM [dbo].[" + t[2] + "] WHERE " + t[5] + " ");
                b.AppendLine(MdInsert(t, t[4] == null));
            }
            b.AppendLine(" END ");
            b.AppendLine(" SET @result='Success' ");
            b.AppendLine(" COMMIT TRANSACTION ");
            b.AppendLine(" END TRY ");
            b.AppendLine(" BEGIN CATCH ");
            b.AppendLine(" IF @@TRANCOUNT>0 ROLLBACK TRANSACTION ");
            b.AppendLine(" SET @result='Faild' ");
            b.AppendLine(" END CATCH ");
            b.AppendLine(" SELECT @VNumber AS VNumber, @TransId AS TransId ");
            b.AppendLine(" SELECT @result AS result ");
            return MdProc(name, p.ToString(), b.ToString());
        }

        /// <summary>Closes the accounts of @TempUpdateAccountStatusDetails by this voucher.</summary>
        static string MdCloseOld()
        {
            return " UPDATE s SET s.Status=t.Status, s.ClosingTransId=@TransId, s.ClosingDate=ISNULL(t.ClosingDate,t.Date) FROM [dbo].[13001_AccountStatusDetails] s JOIN @TempUpdateAccountStatusDetails t ON t.AccountNo=s.AccountNo AND s.ClosingTransId IS NULL ";
        }

        /// <summary>Reopens the accounts that this voucher closed, before its rows are replaced or removed.</summary>
        static string MdReopen()
        {
            // An open account has Status 1 (the screens send true when they open one) and no closing voucher.
            return " UPDATE [dbo].[13001_AccountStatusDetails] SET Status=1, ClosingTransId=NULL, ClosingDate=NULL WHERE ClosingTransId=@TransId AND TransId<>@TransId ";
        }

        /// <summary>Adds the master row of @TempMasterDetails when its NodeID is new for its type, else renames it.</summary>
        static string MdMaster()
        {
            return " UPDATE m SET m.Name=t.Name FROM [dbo].[MasterDetails] m JOIN @TempMasterDetails t ON t.NodeID=m.NodeID AND t.MasterType=m.MasterType "
                + " INSERT INTO [dbo].[MasterDetails] (NodeID,Name,ParentId,NodeLevel,NodeType,MasterType,CompanyId,status) SELECT NodeID,Name,ParentId,NodeLevel,NodeType,MasterType,CompanyId,status FROM @TempMasterDetails t "
                + " WHERE NOT EXISTS (SELECT 1 FROM [dbo].[MasterDetails] m WHERE m.NodeID=t.NodeID AND m.MasterType=t.MasterType) ";
        }
    }
}
