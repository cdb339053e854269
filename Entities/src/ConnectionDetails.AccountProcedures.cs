/*
 * Builds one T-SQL script that creates the account module's stored procedures: voucher save/load
 * procedures and form-load procedures. Each table-valued parameter is a four-string array
 * (parameter, type, table, shared columns). AcVoucher turns a list of these into a procedure that
 * loads a voucher (102), or, inside one transaction, numbers and inserts a new voucher (101),
 * replaces its rows (103) or removes it (104), with optional SQL spliced in at fixed points. Every
 * procedure body is a single-quoted literal run through sp_executesql, so every SQL quote inside
 * these strings is doubled. CreateAccountProcedures appends all voucher procedures, then
 * CreateAccountFormLoads' procedures, to one StringBuilder and returns the text.
 */
using System.Linq;
using System.Text;

namespace Entities
{
    public partial class ConnectionDetails
    {
        // A voucher's table-valued parameter: its name, its type, its table and the columns that the type and the table share
        // (by name; TransId takes the voucher's TransId).
        private static string[] AcTvp(string Name, string Type, string Table, string Columns) { return new[] { Name, Type, Table, Columns }; }

        /// <summary>
        /// Every voucher list below starts with this entry. So on a 102 the general info is table 0
        /// of the reply, and on a 101 its rows are the first place the voucher's TransId is looked
        /// for.
        /// </summary>
        private static readonly string[] AcGeneral = AcTvp("@TempGeneralInfoDetails", "Temp_10001_GeneralInfoDetails", "10001_GeneralInfoDetails", "TransId,Date,Branch,Currency,ExchangeRate,AccountId,Executive,BillReference,Remarks,PartyCode,SubTypeCode");
        /// <summary>
        /// The Finanace spelling stands in the parameter, type and table names alike. All three are
        /// emitted verbatim, so the database objects must carry exactly these names.
        /// </summary>
        private static readonly string[] AcFinance = AcTvp("@TempFinanaceDetails", "Temp_10001_FinanaceDetails", "10001_FinanaceDetails", "TransId,Account,ContraAccount,Credit,Debit,RowId,BodySerialNo,AccountNo,Customer,Village");
        /// <summary>
        /// As with every list here, the INSERT's column list and its SELECT list both come from
        /// this one string. A column added here must therefore exist in both the type and the
        /// table.
        /// </summary>
        private static readonly string[] AcSegments = AcTvp("@TempSegmentsDetails", "Temp_10001_SegmentsDetails", "10001_SegmentsDetails", "TransId,Division,Department,Project,ProfitCenter,CostCenter,RowId,BodySerialNo");
        private static readonly string[] AcComments = AcTvp("@TempCommentsDetails", "Temp_10001_CommentsDetails", "10001_CommentsDetails", "TransId,Comment1,Comment2,Comment3,Comment4,Comment5,RowId,BodySerialNo");
        private static readonly string[] AcOtherInfo = AcTvp("@TempOtherInfoDetails", "Temp_10001_OtherInfoDetails", "10001_OtherInfoDetails", "TransId,OtherInfo1,OtherInfo2,OtherInfo3,OtherInfo4,OtherInfo5,OtherInfo6,OtherInfo7,OtherInfo8,OtherInfo9,OtherInfo10,TransType");
        private static readonly string[] AcLedger = AcTvp("@TempLedgerDetails", "Temp_10001_LedgerDetails", "10001_LedgerDetails", "TransId,Date,Account,ContraAccount,Debit,Credit,InstrumentNo,InstrumentDate,Narration,Division,Department,Project,ProfitCenter,CostCenter,RowId,BodySerialNo,BodyName");
        /// <summary>
        /// 13001_AccountLedgerDetails, which this entry fills, is the table that
        /// sp_GetFormLoadAccountClosing sums by AccountNo and Sp_GetMemberNoGridBalance sums by
        /// Customer.
        /// </summary>
        private static readonly string[] AcAccountLedger = AcTvp("@TempAccountLedgerDetails", "Temp_13001_AccountLedgerDetails", "13001_AccountLedgerDetails", "TransId,AccountNo,Account,Customer,Debit,Credit,Date,narration,RowId");
        private static readonly string[] AcPayment = AcTvp("@TempPaymentDetails", "Temp_10001_PaymentDetails", "10001_PaymentDetails", "TransId,AccountId,Customer,Amount,PaymentMode,PaymentType,TransferType,InstrumentNo,InstrumentDate,InstrumentDetails,RowId,BodySerialNo,CompanyId");
        /// <summary>
        /// Disc1A/C and Disc2A/C contain slashes. They only work in the generated INSERT and SELECT
        /// lists because AcColumns brackets every column name.
        /// </summary>
        private static readonly string[] AcTowardsBill = AcTvp("@TempTowardsBillAdjustedDetails", "Temp_10001_TowardsBillAdjustedDetails", "10001_TowardsBillAdjustedDetails", "TransId,BillDate,BillNo,BillRef,BillAmt,AlreadyAdjusted,Disc1A/C,Disc1Amt,Disc2A/C,Disc2Amt,AdjustedAmt,BalanceAmt,RowId,TRowId,RefRowId,BodySerialNo,CompanyId,TTransId");
        private static readonly string[] AcBillPendingAdjusted = AcTvp("@TempBillPendingAdjustedDetails", "Temp_10001_BillPendingAdjustedDetails", "10001_BillPendingAdjustedDetails", "TransId,RowId,TRowId,TTransId,AdjustedAmount");
        /// <summary>
        /// Listed by most vouchers, so each of them removes and rewrites its own pending-bill rows
        /// under its TransId on every 103.
        /// </summary>
        private static readonly string[] AcBillsPending = AcTvp("@TempBillsPendingDetails", "Temp_10001_BillsPendingDetails", "10001_BillsPendingDetails", "TransId,RowId,Account,Amount,BillType,BillDate,Customer");
        private static readonly string[] AcFinanceNote = AcTvp("@TempFinanceNoteDetails", "Temp_10001_FinanceNoteDetails", "10001_FinanceNoteDetails", "TransId,Account,Amount,Tax,Net,RowId,BodySerialNo");
        // Columns named with spaces or slashes ([SGST Account], [Discount A/C]) as the types, the model's store side and the code's SQL name them.
        private static readonly string[] AcTax = AcTvp("@TempTaxTable", "Temp_10001_TaxTable", "10001_TaxTable", "TransId,SGST Account,CGST Account,IGST Account,SGST Rate,CGST Rate,IGST Rate,SGST Amount,CGST Amount,IGST Amount,VAT Account,VAT Rate,VAT Amount,Cess Account,Cess Rate,Cess Amount,RowId,BodySerialNo,CompanyId");
        /// <summary>
        /// AcAssetGeneral repeats this column list against its own type and table. A column change
        /// made here does not carry over to it.
        /// </summary>
        private static readonly string[] AcInventoryGeneral = AcTvp("@TempInventoryGeneralDetails", "Temp_12001_InventoryGeneralDetails", "12001_InventoryGeneralDetails", "TransId,TransactionType,CreditPeriod,Location,RefBillDate,PurchaseAccount,TaxType,AgstType,CustomerName,MobileNo,DoctorName");
        /// <summary>
        /// Shared by AcInventory and AcAssetInventory, so both types and both tables must carry
        /// every one of these columns. Discount A/C and Discount % rely on AcColumns' brackets.
        /// </summary>
        private const string AcInventoryColumns = "TransId,RowId,TRowId,TBillRef,BarCode,Product,ProductBatch,MRP,UOM,AUOM,Bin,ConversionFactor,Quantity,QuantityInSKU,OrderedQuantity,OrderedQtyInSKU,PendingQuantity,PendingQtyInSKU,ContraAccount,AgstNo,TTransId,Inclusive,Rate,Gross,Discount A/C,Discount,Net,Tax,Discount %,AfterDiscount,FreeQuality,FreeQualityInSKU,FreeUOM,FreeConversion,BodySerialNo,Location";
        private static readonly string[] AcInventory = AcTvp("@TempInventoryDetails", "Temp_12001_InventoryDetails", "12001_InventoryDetails", AcInventoryColumns);
        private static readonly string[] AcInventoryAdditional = AcTvp("@TempInventoryAdditionalDetails", "Temp_12001_InventoryAdditionalDetails", "12001_InventoryAdditionalDetails", "TransId,RowId,IMEI,Brand,Colour,Sizes,BodySerialNo,BillType,PaymentType");
        private static readonly string[] AcChargesDeductions = AcTvp("@TempChargesDeductionsDetails", "Temp_12001_ChargesDeductionsDetails", "12001_ChargesDeductionsDetails", "TransId,RowId,Account,Charges,Deductions,Tax,Net,InclusiveAmount,Inclusive,BodySerialNo");
        private static readonly string[] AcTransport = AcTvp("@TempTransportDetails", "Temp_12001_TransportDetails", "12001_TransportDetails", "TransId,LrNo,LrDate,TransporterName,OtherInfo1,OtherInfo2,OtherInfo3");
        /// <summary>
        /// Shared by the inventory and asset stock ledgers in the same way; a change here reaches
        /// both.
        /// </summary>
        private const string AcStockColumns = "TransId,RowId,BodySerialNo,ProductId,ProductBatch,Location,Bin,ReceivedQty,ReceivedQtyInSKU,ReceivedValue,IssuedQty,IssuedQtyInSKU,IssuedValue,Date,BodyName,AUOM,MRP";
        private static readonly string[] AcStockLedger = AcTvp("@TempStockLedgerDetails", "Temp_12001_StockLedgerDetails", "12001_StockLedgerDetails", AcStockColumns);
        /// <summary>
        /// Unlike the other tables, this one has no numeric prefix. Both the inventory and asset
        /// vouchers list it, each writing under its own TransId.
        /// </summary>
        private static readonly string[] AcTransSummery = AcTvp("@TempTransSummeryDetails", "Temp_TransSummeryDetails", "TransSummeryDetails", "TransId,Column1,Column2,Column3,Column4,Column5,Column6,Column7,Column8,Column9,Column10,Column11,Column12,Column13,Column14,Column15,Column16,Column17,Column18,RoundOfAmount,RoundOffType");
        private static readonly string[] AcAssetGeneral = AcTvp("@TempAssetGeneralDetails", "Temp_12001_AssetGeneralDetails", "12001_AssetGeneralDetails", "TransId,TransactionType,CreditPeriod,Location,RefBillDate,PurchaseAccount,TaxType,AgstType,CustomerName,MobileNo,DoctorName");
        private static readonly string[] AcAssetInventory = AcTvp("@TempAssetInventoryDetails", "Temp_12001_AssetInventoryDetails", "12001_AssetInventoryDetails", AcInventoryColumns);
        private static readonly string[] AcAssetAdditional = AcTvp("@TempAssetAdditionalDetails", "Temp_12001_AssetAdditionalDetails", "12001_AssetAdditionalDetails", "TransId,RowId,IMEI,Brand,Colour,Sizes,BodySerialNo,BillType,PaymentType");
        private static readonly string[] AcAssetStockLedger = AcTvp("@TempAssetStockLedgerDetails", "Temp_12001_AssetStockLedgerDetails", "12001_AssetStockLedgerDetails", AcStockColumns);
        /// <summary>
        /// Written by the asset inventory, lease out and lease in procedures, each under its own
        /// TransId. A 103 or 104 of one of them therefore removes only that voucher's series rows.
        /// </summary>
        private static readonly string[] AcAssetSeries = AcTvp("@TempAssetSeriesDetails", "Temp_12001_AssetSeriesDetails", "12001_AssetSeriesDetails", "TransId,AssetName,SeriesName,RowId,RIndex,SNO,AssetId");
        private static readonly string[] AcTransfer = AcTvp("@TempTransferDetails", "Temp_13001_TransferDetails", "13001_TransferDetails", "TransId,Account,FromAccountNo,FromCustomer,FromMember,ContraAccount,ToAccountNo,ToCustomer,ToMember,Debit,Credit,RowId,BodySerialNo,AccountBranch");
        private static readonly string[] AcScroll = AcTvp("@TempScrollDetails", "Temp_13001_ScrollDetails", "13001_ScrollDetails", "TransId,Date,ScrollNo,Account,ContraAccount,Credit,Debit,RowId,AccountNo,Customer,AccountBranch,BodyName");
        private static readonly string[] AcScrollAdjust = AcTvp("@TempScrollAdjustDetails", "Temp_13001_ScrollAdjustDetails", "13001_ScrollAdjustDetails", "TransId,TTransId,AdjustedAmount,RowId,TRowId");
        /// <summary>
        /// Besides several voucher lists, this entry is in IURD_SP_GeneralRecAndPay's AlsoDelete. A
        /// 103/104 there removes audit rows that another procedure wrote under the same TransId.
        /// </summary>
        private static readonly string[] AcAuditStatus = AcTvp("@TempAuditStatusDetails", "Temp_10001_AuditStatusDetails", "10001_AuditStatusDetails", "TransId,Status,UserId");
        private static readonly string[] AcBRS = AcTvp("@TempBRSDetails", "Temp_10001_BRSDetails", "10001_BRSDetails", "TransId,BankAccount,TowardsDate,TowardsNo,Account,Customer,AccountNo,InstrumentNo,Issued,Received,Cleared,Bounce,date,PostAccount,ChargesAccount,ChargesAmount,BankChargesAccount,BankChargesAmount,RowId,TTransId,TRowId");
        private static readonly string[] AcOpeningBalance = AcTvp("@TempOpeningBalanceDetails", "Temp_10001_OpeningBalanceDetails", "10001_OpeningBalanceDetails", "TransId,Account,Debit,Credit,BillDate,BillNo,RowId,BodySerialNo");
        private static readonly string[] AcAccountPayment = AcTvp("@TempAccountPaymentDetails", "Temp_13001_AccountPaymentDetails", "13001_AccountPaymentDetails", "TransId,RowId,AccountNo,Customer,Balance,Narration,BodySerialNo,AccountBranch");
        /// <summary>
        /// Read back as table 6 of IURD_SP_OpeningBalanceDetails' 102 answer, where its Retrieve
        /// places it.
        /// </summary>
        private static readonly string[] AcLedgerDate = AcTvp("@TempLedgerDates", "Temp_13001_LedgerDate", "13001_LedgerDate", "TransId,LedgerDate,AccountBranch");
        private static readonly string[] AcAccountClosing = AcTvp("@TempAccountClosingDetails", "Temp_13001_AccountClosingDetails", "13001_AccountClosingDetails", "TransId,AccountNo,AccountType,MembershipNo,Customer,BalanceAmount,ActualAmount,MaturityDate,InterestRate,LastIntCalDate,InterestPayableAmount,PreClosingIntDate,CalculatedInt,TotalAmount,RoundOffAmount,NetinterestPayable,IntcalDate,NoOfDays,PreClosingAccount,PreClosingCharges,DepositeDate,AdjustedInterest");
        private static readonly string[] AcAccountTransfer = AcTvp("@TempAccountTransferDetails", "Temp_13001_AccountTransferDetails", "13001_AccountTransferDetails", "TransId,AccountNo,AccountType,Amount,RowId,BodySerialNo,Customer");
        private static readonly string[] AcComissionGeneral = AcTvp("@TempComissionpaymentGeneralInfo", "Temp_13001_ComissionpaymentGeneralInfo", "13001_ComissionpaymentGeneralInfo", "TransId,FromDate,ToDate,CollectedAmount,ComissionPercent,ComissionAmount");
        private static readonly string[] AcComission = AcTvp("@TempComissionpaymentInfo", "Temp_13001_ComissionpaymentInfo", "13001_ComissionpaymentInfo", "TransId,Account,Amount,ComissionPercent,ComissionAmount,RowId");
        private static readonly string[] AcAdditionalCharges = AcTvp("@TempAdditionalCharges", "Temp_13001_AdditionalCharges", "13001_AdditionalCharges", "TransId,AccountNo,AccountType,Customer,MemberNo,ChargesAccount,Amount,RowId,BodySerialNo");
        private static readonly string[] AcLeaseOut = AcTvp("@TempLeaseOutDetails", "Temp_13001_LeaseOutDetails", "13001_LeaseOutDetails", "TransId,Customer,LeaseType,RentType,AssetCateory,Tenure,AdvanceAmount");
        private static readonly string[] AcLeaseOutAsset = AcTvp("@TempLeaseOutAssetDetails", "Temp_13001_LeaseOutAssetDetails", "13001_LeaseOutAssetDetails", "TransId,AssetName,Quantity,Rate,Gross,RowId,BodySerialNo");
        /// <summary>
        /// The lease out writes these rows under its own TransId. IURD_SP_LeaseInDetails passes a
        /// variant of this entry without TransId, so the lease in never inserts or deletes them and
        /// only changes their Status and ClosingTransId.
        /// </summary>
        private static readonly string[] AcLeaseOutStatus = AcTvp("@TempLeaseOutStatus", "Temp_13001_LeaseOutStatus", "13001_LeaseOutStatus", "TransId,AssetName,SerialNo,RowId,Status,ClosingTransId,TRowId");
        private static readonly string[] AcLeaseInAsset = AcTvp("@TempLeaseInAssetDetails", "Temp_13001_LeaseInAssetDetails", "13001_LeaseInAssetDetails", "TransId,AssetName,NoOfDays,Quantity,Rate,Gross,RowId,BodySerialNo");
        private static readonly string[] AcDepreciationGeneral = AcTvp("@TempDepreciationGeneralDetails", "Temp_13001_DepreciationGeneralDetails", "13001_DepreciationGeneralDetails", "TransId,AssetCategory,DepreciationPercentage,DepriciationDate");
        private static readonly string[] AcDepreciation = AcTvp("@TempDepreciationDetails", "Temp_13001_DepreciationDetails", "13001_DepreciationDetails", "TransId,AssetName,Depreciation,LastDepriciation,RowId,BodySerialNo");
        private static readonly string[] AcDepreciationSerial = AcTvp("@TempDepreciationSerislNoDetails", "Temp_13001_DepreciationSerislNoDetails", "13001_DepreciationSerislNoDetails", "TransId,AssetName,SerialNo,RowId,RIndex,Value,Depreciation,Roundoff,NetDepreciation,PurchaseDate");
        private static readonly string[] AcNotice = AcTvp("@TempNoticeDetails", "Temp_13001_NoticeDetails", "13001_NoticeDetails", "TransId,AccountNo,LoanType,Customer,StartDate,LastIntrestDate,LastPaidDate,AgeDays,DueDate,AuctionDate,ClosingBalance,InterestAmount,LoanAmount,Balance,RowId,BodySerialNo");
        private static readonly string[] AcMeetingInfo = AcTvp("@TempMeetingMinutesInfo", "Temp_13001_MeetingMinutesInfo", "13001_MeetingMinutesInfo", "TransId,StartDate,EndDate,DocumentName,MeetingType,NumberOfMembers,QuorumObserver,Document");
        private static readonly string[] AcMeeting = AcTvp("@TempMeetingDetails", "Temp_13001_MeetingDetails", "13001_MeetingDetails", "TransId,Details");
        private static readonly string[] AcEmployeeAttandance = AcTvp("@TempEmployeeAttandance", "Temp_13001_EmployeeAttandance", "13001_EmployeeAttandance", "TransId,MemberNo,MemberName,Designation,Present");
        private static readonly string[] AcDirectorAttandance = AcTvp("@TempDirectorAttandance", "Temp_13001_DirectorAttandance", "13001_DirectorAttandance", "TransId,MemberNo,DirectorName,Designation,Present");
        /// <summary>
        /// Image travels through the TVP like any other column; nothing here reads or converts it.
        /// </summary>
        private static readonly string[] AcDocument = AcTvp("@TempDocumentDetails", "Temp_13001_DocumentDetails", "13001_DocumentDetails", "TransId,RowId,DocumentName,Description,Image");
        private static readonly string[] AcMeetingMember = AcTvp("@TempMeetingMemberDetails", "Temp_13001_MeetingMemberDetails", "13001_MeetingMemberDetails", "TransId,MemberNo,MemberName,Description");
        private static readonly string[] AcAssignAccount = AcTvp("@TempAssignAccountToCustomer", "Temp_13001_AssignAccountToCustomer", "13001_AssignAccountToCustomer", "TransId,AccountNo,Customer,Executive,WEF,TTransId");
        private static readonly string[] AcImportReceiptAdjusted = AcTvp("@TempImportReceiptAdjustedDetails", "Temp_13001_ImportReceiptAdjustedDetails", "13001_ImportReceiptAdjustedDetails", "TransId,TTransId,TRowId");
        /// <summary>
        /// This and the returned-denomination entry are written by IURD_SP_SocReceiptsAndPayments.
        /// IURD_SP_GeneralRecAndPay returns them for society vouchers and deletes them too.
        /// </summary>
        private static readonly string[] AcReceivedDenomination = AcTvp("@TempReceivedDenominationDetails", "Temp_13001_ReceivedDenominationDetails", "13001_ReceivedDenominationDetails", "TransId,Notes,NoOfNotes,Total");
        private static readonly string[] AcReturnedDenomination = AcTvp("@TempReturnedDenominationDetails", "Temp_13001_ReturnedDenominationDetails", "13001_ReturnedDenominationDetails", "TransId,Notes,NoOfNotes,Total");

        private const string AcVoucherParams = " @Action nvarchar(20)=NULL,@TransType nvarchar(50)=NULL,@VSeries nvarchar(50)=NULL,@VNumber int=0,@CompanyId nvarchar(50)=NULL,@UpdateCommment nvarchar(max)=NULL,@UserId nvarchar(50)=NULL ";

        /// <summary>
        /// Turns a comma list into bracketed names for an INSERT column list, or, with Select true,
        /// into the matching SELECT list.
        /// </summary>
        private static string AcColumns(string Columns, bool Select)
        {
            // Example: "TransId,Disc1A/C" gives "[TransId],[Disc1A/C]" for the INSERT and
            // "@TransId,[Disc1A/C]" for the SELECT. Every inserted row gets the voucher's TransId,
            // whatever TransId the TVP row carried.
            return string.Join(",", Columns.Split(',').Select(c => Select && c == "TransId" ? "@TransId" : "[" + c + "]"));
        }

        // The CREATE PROCEDURE wrapped for sp_executesql, as CreateDefualtValues wraps its procedure.
        private static void AcOpen(StringBuilder script, string Name, string Parameters)
        {
            // Name is used both in the variable and in the procedure name. The script has no GO
            // separators, so each Name may be used only once; a second use would declare
            // @sql<Name> twice in the same batch.
            script.AppendLine(" declare @sql" + Name + " nvarchar(max)= 'CREATE PROCEDURE [dbo].[" + Name + "] ( ");
            // Parameters lands inside the quoted literal, so any quote in a default value written
            // there must already be doubled.
            script.AppendLine(Parameters);
            script.AppendLine(" ) AS ");
            script.AppendLine(" BEGIN ");
            // Without NOCOUNT, row-count messages from the INSERTs and DELETEs would come back
            // ahead of the result sets the callers read by index.
            script.AppendLine(" SET NOCOUNT ON ");
        }

        private static void AcClose(StringBuilder script, string Name)
        {
            // The quote after END closes the literal that AcOpen opened. The procedure is then
            // created by running that text.
            script.AppendLine(" END' exec sp_executesql @sql" + Name + " ");
        }

        private static string AcTvpParams(string[][] Tvps)
        {
            // Example: AcGeneral gives " ,@TempGeneralInfoDetails
            // [dbo].[Temp_10001_GeneralInfoDetails] READONLY ". Every TVP in the list becomes a
            // parameter, including those the voucher code never inserts.
            return string.Concat(Tvps.Select(t => " ," + t[0] + " [dbo].[" + t[1] + "] READONLY "));
        }

        // SELECT * of each table for the voucher's TransId, in the order given.
        private static string AcSelect(params string[][] Tables)
        {
            // Each table's position in the arguments is its result-set index. AcSelect(AcGeneral,
            // AcPayment) returns 10001_GeneralInfoDetails as table 0 and 10001_PaymentDetails as
            // table 1.
            return string.Concat(Tables.Select(t => " SELECT * FROM [dbo].[" + t[2] + "] WHERE TransId=@TransId \r\n"));
        }

        /// <summary>
        /// A voucher save (101 insert, 103 modify, 104 delete) and load (102): the voucher is recorded in
        /// 10001_TransIDDetails by TransType, VSeries and VNumber; each TVP's rows go into its table under the voucher's
        /// TransId; the reply is Tables[0] = VNumber, Tables[1] = 'Success' or 'Faild'. Other: what runs for any other
        /// @Action (a form load through the same procedure); Retrieve: the 102 tables when not the TVPs' tables in order;
        /// BeforeDelete / AfterSave: what runs on 103/104 before the rows go, and after the rows are written;
        /// AlsoDelete: tables of the voucher that other procedures write and a 103/104 here removes too.
        /// </summary>
        private static void AcVoucher(StringBuilder script, string Name, string ExtraParameters, string[][] Tvps, string Other = null, string Retrieve = null,
            string BeforeDelete = null, string AfterSave = null, string[][] AlsoDelete = null)
        {
            // Only TVPs whose column list starts with TransId are selected on 102, deleted on
            // 103/104, inserted on 101/103 and searched for a TransId. The others (the asset
            // masters, the lease in's status rows, the unit assignments) are parameters only, and
            // only their BeforeDelete and AfterSave touch them.
            var keyed = Tvps.Where(t => t[3].StartsWith("TransId,")).ToArray();
            // Parameter order is the common ones, then the voucher's extras, then one READONLY
            // parameter per TVP in list order.
            AcOpen(script, Name, AcVoucherParams + ExtraParameters + AcTvpParams(Tvps));
            // @result starts as 'Faild', so any path that skips the SET to 'Success' reports
            // failure.
            script.AppendLine(" DECLARE @TransId nvarchar(50),@result nvarchar(20)=''Faild'' ");
            // For 102 to 104 the voucher is found by its number, not by TransId. If no row
            // matches, @TransId stays NULL.
            script.AppendLine(" IF @Action IN (''102'',''103'',''104'') SELECT @TransId=TransId FROM [dbo].[10001_TransIDDetails] WHERE TransType=@TransType AND VSeries=@VSeries AND VNumber=@VNumber ");
            // A load opens no transaction. An unknown voucher still returns the same tables, all
            // empty, because TransId=NULL matches nothing.
            script.AppendLine(" IF @Action=''102'' ");
            script.AppendLine(" BEGIN ");
            // Without a Retrieve, the reply is one table per keyed TVP in list order, so a
            // screen's table indexes follow the order of Tvps.
            script.AppendLine(Retrieve ?? AcSelect(keyed));
            script.AppendLine(" RETURN ");
            script.AppendLine(" END ");
            // ISNULL maps a NULL @Action to an empty string. A call without @Action therefore runs
            // Other, the form load. When Other is null it returns no result sets at all.
            script.AppendLine(" IF ISNULL(@Action,'''') NOT IN (''101'',''103'',''104'') ");
            script.AppendLine(" BEGIN ");
            script.AppendLine(Other ?? "");
            script.AppendLine(" RETURN ");
            script.AppendLine(" END ");
            // XACT_ABORT makes any runtime error doom the transaction and jump to CATCH, which
            // rolls everything back, the TransIDDetails row included.
            script.AppendLine(" SET XACT_ABORT ON ");
            script.AppendLine(" BEGIN TRY ");
            script.AppendLine(" BEGIN TRANSACTION ");
            // On a 101 the TransId is the first non-empty TransId found in the keyed TVPs, in list
            // order, else a new GUID. Example: an empty general-info TVP and a finance TVP whose
            // rows carry one value give that value.
            script.AppendLine(" IF @Action=''101'' ");
            script.AppendLine(" BEGIN ");
            // The screens put the voucher's TransId (a GUID) in its rows; the first TVP that has one gives it.
            script.AppendLine(" SET @TransId=COALESCE(" + string.Concat(keyed.Select(t => "(SELECT TOP 1 NULLIF(TransId,'''') FROM " + t[0] + " WHERE NULLIF(TransId,'''') IS NOT NULL),")) + "CONVERT(nvarchar(50),NEWID())) ");
            // @ManuallyVNumber: the number the user typed (FrmAssetOpenings, FrmPurchaseInvoice); 0 takes the next number.
            if (ExtraParameters.Contains("@ManuallyVNumber "))
                script.AppendLine(" IF ISNULL(@ManuallyVNumber,0)<>0 SET @VNumber=@ManuallyVNumber ");
            // With no number given, the next number is counted per TransType and VSeries. Numbers
            // 1 to 7 already saved give 8; a new series gives 1.
            script.AppendLine(" IF ISNULL(@VNumber,0)=0 SELECT @VNumber=ISNULL(MAX(VNumber),0)+1 FROM [dbo].[10001_TransIDDetails] WHERE TransType=@TransType AND VSeries=@VSeries ");
            // @InDate is used only when ExtraParameters declares it, detected by the name followed
            // by a space; otherwise InDate is GETDATE().
            script.AppendLine(" INSERT INTO [dbo].[10001_TransIDDetails](TransId,TransType,VSeries,VNumber,UserId,CompanyId,InDate) VALUES(@TransId,@TransType,@VSeries,@VNumber,@UserId,@CompanyId," + (ExtraParameters.Contains("@InDate ") ? "ISNULL(@InDate,GETDATE())" : "GETDATE()") + ") ");
            // 10001_TransUserDetails gets its row only on 101. A 104 removes it below; a 103 keeps
            // it.
            script.AppendLine(" INSERT INTO [dbo].[10001_TransUserDetails](TransId,UserId) VALUES(@TransId,@UserId) ");
            script.AppendLine(" END ");
            script.AppendLine(" ELSE ");
            script.AppendLine(" BEGIN ");
            // A 103/104 for a number that was not found raises severity 16. In the TRY block that
            // goes to CATCH, so the reply is 'Faild' with nothing written.
            script.AppendLine(" IF @TransId IS NULL RAISERROR(''Voucher not found'',16,1) ");
            // Every 103 and 104 leaves a row here, with an empty comment when @UpdateCommment is
            // NULL.
            script.AppendLine(" INSERT INTO [dbo].[10001_UpdateComment](TransId,Comment,ModifiedDate,TransType) VALUES(@TransId,ISNULL(@UpdateCommment,''''),GETDATE(),@TransType) ");
            // BeforeDelete runs before the table deletes. On a 103 it therefore undoes the old
            // voucher's side effects before AfterSave applies the new ones: the account closing
            // reopens its accounts, then closes the accounts in the new rows.
            script.AppendLine(BeforeDelete ?? "");
            // Distinct keeps a table listed both in Tvps and AlsoDelete from being deleted twice.
            // AlsoDelete tables are never inserted here.
            foreach (string table in keyed.Concat(AlsoDelete ?? new string[0][]).Select(t => t[2]).Distinct())
                script.AppendLine(" DELETE FROM [dbo].[" + table + "] WHERE TransId=@TransId ");
            // A 103 keeps the voucher's TransIDDetails row, so its TransId and VNumber survive the
            // rewrite; only a 104 frees the number.
            script.AppendLine(" IF @Action=''104'' DELETE FROM [dbo].[10001_TransIDDetails] WHERE TransId=@TransId ");
            script.AppendLine(" IF @Action=''104'' DELETE FROM [dbo].[10001_TransUserDetails] WHERE TransId=@TransId ");
            script.AppendLine(" END ");
            // Both 101 and 103 insert the TVPs' rows, so a 103 is a full replace: rows left out of
            // the TVPs are gone after the delete above.
            script.AppendLine(" IF @Action<>''104'' ");
            script.AppendLine(" BEGIN ");
            // Each keyed TVP is copied as a whole into its table with the voucher's TransId. An
            // empty TVP writes nothing.
            foreach (string[] t in keyed)
                script.AppendLine(" INSERT INTO [dbo].[" + t[2] + "](" + AcColumns(t[3], false) + ") SELECT " + AcColumns(t[3], true) + " FROM " + t[0] + " ");
            // AfterSave runs after the inserts and only on 101/103. It can read the TVPs and the
            // rows just written.
            script.AppendLine(AfterSave ?? "");
            script.AppendLine(" END ");
            // Reached only if every step above succeeded. The COMMIT follows, so 'Success' is
            // reported only for committed work.
            script.AppendLine(" SET @result=''Success'' ");
            script.AppendLine(" COMMIT TRANSACTION ");
            script.AppendLine(" END TRY ");
            script.AppendLine(" BEGIN CATCH ");
            // XACT_ABORT can leave a doomed transaction, and @@TRANCOUNT guards the ROLLBACK when
            // no transaction was opened.
            script.AppendLine(" IF @@TRANCOUNT>0 ROLLBACK TRANSACTION ");
            script.AppendLine(" SET @result=''Faild'' ");
            script.AppendLine(" END CATCH ");
            // Table 0 is always @VNumber, even after a failure, where it still holds whatever
            // number was given or computed. Callers must check table 1 before using it.
            script.AppendLine(" SELECT @VNumber AS VNumber ");
            script.AppendLine(" SELECT @result AS result ");
            AcClose(script, Name);
        }

        // Form loads: tables 0 to 8 as the screens read them (SMS, print formats, date rights, renamed, hidden, read-only and
        // required components, grid column sizes), for the screen's TransType and the user.
        private const string AcFormSettings =
            " SELECT * FROM [dbo].[10001_SMSTransactionDetails] WHERE [Transaction]=@TransType \r\n" +
            " SELECT * FROM [dbo].[10001_PrintFormatDetails] WHERE TranscationName=@TransType \r\n" +
            " SELECT * FROM [dbo].[UserRoleDateConfigureDetails] WHERE RoleId=@RoleId \r\n" +
            // Table 3 (no screen reads it): the component renames, beside the other component settings.
            " SELECT * FROM [dbo].[ComponentRenameDetails] WHERE TransType=@TransType AND UserId=@UserId \r\n" +
            " SELECT * FROM [dbo].[ComponentHideStatusDetails] WHERE TransType=@TransType AND UserId=@UserId \r\n" +
            " SELECT * FROM [dbo].[ComponentReadOnlyStatusDetails] WHERE TransType=@TransType AND UserId=@UserId \r\n" +
            " SELECT * FROM [dbo].[ComponentRequiredFieldStatusDetails] WHERE TransType=@TransType AND UserId=@UserId \r\n" +
            " SELECT * FROM [dbo].[10001_GridFixSizeDetails] WHERE CONVERT(nvarchar(50),TransType)=@TransType AND UserId=@UserId \r\n" +
            // Table 8 (no screen reads it): the financial years.
            " SELECT * FROM [dbo].[FinancialYearDetails] \r\n";

        // The voucher series of the TransType with their financial year's dates, then the series its vouchers use.
        private const string AcVoucherSeries =
            " SELECT v.*,f.StartDate,f.EndDate FROM [dbo].[VoucherSeriesDetails] v INNER JOIN [dbo].[FinancialYearDetails] f ON f.FinancialYear=v.FinancialYear WHERE v.TransactionType=@TransType \r\n" +
            " SELECT DISTINCT VSeries,TransType FROM [dbo].[10001_TransIDDetails] WHERE TransType=@TransType \r\n";

        // A table at an index that the screen does not read (a later index is read, so it must be there).
        private const string AcUnread = " SELECT TOP 0 NodeID,Name FROM [dbo].[MasterDetails] \r\n";

        // Active masters of one type (NodeID, Name and the columns that the lookups hide), a "-1"/Select row first.
        private static string AcMasters(string MasterType, string Extra = "", string Where = "")
        {
            // The "-1"/Select row is UNIONed in and sorted first by the CASE; the rest follow by
            // Name. Extra adds columns computed from m's columns, so the Select row gets them too.
            // Where is ANDed onto the MasterDetails filter and can refer to it as b.
            return " SELECT NodeID,Name,ParentId,NodeLevel,NodeType,MasterType,CompanyId,status" + Extra + " FROM (SELECT -1 AS NodeID,''Select'' AS Name,NULL AS ParentId,NULL AS NodeLevel,NULL AS NodeType," + MasterType +
                " AS MasterType,NULL AS CompanyId,NULL AS status UNION ALL SELECT NodeID,Name,ParentId,NodeLevel,NodeType,MasterType,CompanyId,status FROM [dbo].[MasterDetails] b WHERE MasterType=" + MasterType +
                " AND NodeType=0 AND status=1" + Where + ") m ORDER BY CASE WHEN NodeID=-1 THEN 0 ELSE 1 END,Name \r\n";
        }

        // Members (Id, CustomerNo, Name) as the member look-ups read them.
        private const string AcMembers = " SELECT DISTINCT a.MemberShipNo AS Id,dbo.GetNameById(a.MemberShipNo) AS CustomerNo,dbo.GetNameById(b.AccountId) AS Name FROM [dbo].[130001_MemberShipDetails] a INNER JOIN [dbo].[10001_GeneralInfoDetails] b ON a.TransId=b.TransId \r\n";

        /// <summary>
        /// Shared form-load parameters; all are optional. Only those that AcFormSettings and the
        /// body refer to have an effect.
        /// </summary>
        private const string AcFormParameters = " @SubModlueId int=NULL,@RoleId nvarchar(50)=NULL,@UserId nvarchar(50)=NULL,@TransType nvarchar(50)=NULL,@Date nvarchar(50)=NULL ";

        /// <summary>
        /// Unlike AcVoucher, the body goes in exactly as given. Any transaction or result handling
        /// has to be in Body itself.
        /// </summary>
        private static void AcProcedure(StringBuilder script, string Name, string Parameters, string Body)
        {
            AcOpen(script, Name, Parameters);
            script.AppendLine(Body);
            AcClose(script, Name);
        }

        /// <summary>
        /// The returned text creates every procedure with CREATE, so it is meant for a database
        /// where none of these names exist yet. Voucher procedures come first, then the form loads.
        /// </summary>
        public static string CreateAccountProcedures()
        {
            StringBuilder script = new StringBuilder();
            // Journal form load (Other): tables 0 to 8 are the settings, 9 the branches (1002), 10
            // the accounts (1001), and 11 and 12 the voucher series. Its 102 answer is the seven
            // TVPs' tables in list order.
            AcVoucher(script, "IURD_SP_JournalDetails", " ,@InDate datetime=NULL,@SubModlueId int=NULL,@RoleId nvarchar(50)=NULL,@Date nvarchar(50)=NULL ",
                new[] { AcGeneral, AcFinance, AcSegments, AcComments, AcOtherInfo, AcLedger, AcAccountLedger },
                Other: AcFormSettings + AcMasters("1002") + AcMasters("1001") + AcVoucherSeries);
            // Same form-load layout as the journal. The 102 answer is general info, payments and
            // ledger, as tables 0 to 2.
            AcVoucher(script, "IURD_SP_ContraDetails", " ,@InDate datetime=NULL,@RoleId nvarchar(50)=NULL ",
                new[] { AcGeneral, AcPayment, AcLedger },
                Other: AcFormSettings + AcMasters("1002") + AcMasters("1001") + AcVoucherSeries);
            // Society receipts and payments (TransType 230008 to 230011, saved by IURD_SP_SocReceiptsAndPayments) are read
            // and deleted through this procedure too: their 102 answer is general info, payments, account payments and the
            // denominations, as FrmSReceipt reads them.
            AcVoucher(script, "IURD_SP_GeneralRecAndPay", " ,@InDate datetime=NULL ",
                new[] { AcGeneral, AcPayment, AcSegments, AcComments, AcOtherInfo, AcTowardsBill, AcBillPendingAdjusted, AcLedger, AcAccountLedger, AcBillsPending },
                Retrieve: " IF @TransType IN (''230008'',''230009'',''230010'',''230011'') OR EXISTS(SELECT 1 FROM [dbo].[13001_AccountPaymentDetails] WHERE TransId=@TransId) BEGIN \r\n"
                    + AcSelect(AcGeneral, AcPayment, AcAccountPayment, AcReceivedDenomination, AcReturnedDenomination) + " RETURN END \r\n"
                    + AcSelect(AcGeneral, AcPayment, AcSegments, AcComments, AcOtherInfo, AcTowardsBill, AcBillPendingAdjusted, AcLedger, AcAccountLedger, AcBillsPending),
                AlsoDelete: new[] { AcAccountPayment, AcScroll, AcScrollAdjust, AcImportReceiptAdjusted, AcReceivedDenomination, AcReturnedDenomination, AcAuditStatus });
            // Has no Other, so any @Action other than 101 to 104 runs nothing and returns no
            // tables. The 102 answer follows the eleven TVPs in order, with the tax table at 8.
            AcVoucher(script, "IURD_SP_DebitAndCreditNote", " ,@InDate datetime=NULL ",
                new[] { AcGeneral, AcFinanceNote, AcSegments, AcComments, AcOtherInfo, AcTowardsBill, AcBillPendingAdjusted, AcLedger, AcTax, AcBillsPending, AcInventoryGeneral });
            // Also no Other. The scroll, scroll-adjust and audit-status rows are written under
            // this voucher's TransId, so a 103 rewrites them with it.
            AcVoucher(script, "IURD_SP_TransfersDetails", "",
                new[] { AcGeneral, AcTransfer, AcComments, AcLedger, AcAccountLedger, AcScroll, AcScrollAdjust, AcAuditStatus });
            // Same form-load layout as the journal. The 102 answer is the six TVPs in order, with
            // the BRS rows at 1.
            AcVoucher(script, "IURD_SP_BankReconciliation", " ,@InDate datetime=NULL,@RoleId nvarchar(50)=NULL ",
                new[] { AcGeneral, AcBRS, AcComments, AcOtherInfo, AcLedger, AcBillsPending },
                Other: AcFormSettings + AcMasters("1002") + AcMasters("1001") + AcVoucherSeries);
            // FrmOpeningBalances reads general info, balances, account payments, comments, segments and (table 6) the ledger date.
            AcVoucher(script, "IURD_SP_OpeningBalanceDetails", " ,@InDate datetime=NULL ",
                new[] { AcGeneral, AcOpeningBalance, AcAccountPayment, AcBillsPending, AcLedger, AcComments, AcSegments, AcOtherInfo, AcLedgerDate, AcAuditStatus },
                Retrieve: AcSelect(AcGeneral, AcOpeningBalance, AcAccountPayment, AcComments, AcSegments, AcOtherInfo, AcLedgerDate, AcBillsPending, AcLedger, AcAuditStatus));
            // Closing marks the account closed in 13001_AccountStatusDetails (Status 0, ClosingTransId, ClosingDate), as the
            // opened-and-closed report reads it; a modify or delete opens it again first.
            AcVoucher(script, "IURD_SP_AccountClosingDetails", "",
                new[] { AcGeneral, AcAccountClosing, AcPayment, AcAccountPayment, AcLedger, AcAccountLedger, AcAccountTransfer, AcScroll },
                BeforeDelete: " UPDATE [dbo].[13001_AccountStatusDetails] SET Status=1,ClosingTransId=NULL,ClosingDate=NULL WHERE ClosingTransId=@TransId ",
                AfterSave: " UPDATE [dbo].[13001_AccountStatusDetails] SET Status=0,ClosingTransId=@TransId,ClosingDate=(SELECT TOP 1 [Date] FROM @TempGeneralInfoDetails) WHERE AccountNo IN (SELECT AccountNo FROM @TempAccountClosingDetails) AND ISNULL(ClosingTransId,'''')='''' ");
            // The commission's 102 answer is general info, commission general info, commission
            // rows, account transfers, scroll and ledger, as tables 0 to 5.
            AcVoucher(script, "IURD_SP_ComissionPaymentDetails", "",
                new[] { AcGeneral, AcComissionGeneral, AcComission, AcAccountTransfer, AcScroll, AcLedger });
            // Also no Other. A 104 removes the additional charges together with their scroll and
            // audit-status rows.
            AcVoucher(script, "IURD_SP_AdditionalCharges", "",
                new[] { AcGeneral, AcAdditionalCharges, AcComments, AcScroll, AcAuditStatus });
            // Just two TVPs, so its 102 answer is general info at 0 and notices at 1.
            AcVoucher(script, "IURD_SP_NoticeDetails", "",
                new[] { AcGeneral, AcNotice });
            // Its 102 answer is the seven meeting tables in list order, the documents (with Image)
            // at 5.
            AcVoucher(script, "IURD_SP_MeetingMinutes", "",
                new[] { AcGeneral, AcMeetingInfo, AcMeeting, AcEmployeeAttandance, AcDirectorAttandance, AcDocument, AcMeetingMember });
            // FrmSReceipt loads and deletes these vouchers through IURD_SP_GeneralRecAndPay.
            AcVoucher(script, "IURD_SP_SocReceiptsAndPayments", "",
                new[] { AcGeneral, AcPayment, AcAccountPayment, AcReceivedDenomination, AcReturnedDenomination, AcLedger, AcAccountLedger, AcScroll, AcScrollAdjust, AcImportReceiptAdjusted, AcAuditStatus });
            // The only procedure declaring both @ManuallyVNumber and @InDate. A non-zero
            // @ManuallyVNumber replaces @VNumber on a 101 before the next number would be counted.
            AcVoucher(script, "IURD_SP_InventoryDetails", " ,@ManuallyVNumber int=0,@InDate datetime=NULL ",
                new[] { AcGeneral, AcInventoryGeneral, AcInventory, AcInventoryAdditional, AcPayment, AcChargesDeductions, AcSegments, AcComments, AcOtherInfo, AcTransport, AcTowardsBill, AcBillPendingAdjusted, AcTax, AcStockLedger, AcBillsPending, AcLedger, AcTransSummery });
            // New masters and their assignments that an asset voucher brings are added when not there yet.
            AcVoucher(script, "IURD_SP_AssetInventoryDetails", " ,@ManuallyVNumber int=0 ",
                new[] { AcGeneral, AcAssetGeneral, AcAssetInventory, AcAssetAdditional, AcPayment, AcChargesDeductions, AcSegments, AcComments, AcOtherInfo, AcTransport, AcTowardsBill, AcBillPendingAdjusted, AcTax, AcAssetStockLedger, AcBillsPending, AcLedger, AcTransSummery, AcAssetSeries,
                    AcTvp("@TempMasterDetails", "Temp_MasterDetails", "MasterDetails", "NodeID,Name,ParentId,NodeLevel,NodeType,MasterType,CompanyId,status"),
                    AcTvp("@TempAssignMasterDetails", "Temp_10001_AssignMasterDetails", "10001_AssignMasterDetails", "MasterId,AssignMaster,MasterType") },
                AfterSave: " INSERT INTO [dbo].[MasterDetails](NodeID,Name,ParentId,NodeLevel,NodeType,MasterType,CompanyId,status) SELECT NodeID,Name,ParentId,NodeLevel,NodeType,MasterType,CompanyId,status FROM @TempMasterDetails t WHERE NOT EXISTS(SELECT 1 FROM [dbo].[MasterDetails] m WHERE m.NodeID=t.NodeID) \r\n"
                    + " INSERT INTO [dbo].[10001_AssignMasterDetails](MasterId,AssignMaster,MasterType) SELECT MasterId,AssignMaster,MasterType FROM @TempAssignMasterDetails t WHERE NOT EXISTS(SELECT 1 FROM [dbo].[10001_AssignMasterDetails] a WHERE a.MasterId=t.MasterId AND a.AssignMaster=t.AssignMaster AND a.MasterType=t.MasterType) ");
            // FrmLeaseOut reads general info, lease out, its assets, the asset serials and the scroll.
            AcVoucher(script, "IURD_SP_LeaseOutDetails", "",
                new[] { AcGeneral, AcLeaseOut, AcLeaseOutAsset, AcLeaseOutStatus, AcAssetSeries, AcScroll },
                Retrieve: AcSelect(AcGeneral, AcLeaseOut, AcLeaseOutAsset, AcAssetSeries, AcScroll, AcLeaseOutStatus));
            // A lease in returns leased-out assets: its @TempLeaseOutStatus rows (asset, serial) close the open lease-out
            // status rows of those assets (ClosingTransId = the lease in); a modify or delete opens them again first.
            AcVoucher(script, "IURD_SP_LeaseInDetails", "",
                new[] { AcGeneral, AcLeaseInAsset, AcAssetSeries, AcScroll, AcTransSummery, AcTvp("@TempLeaseOutStatus", "Temp_13001_LeaseOutStatus", "13001_LeaseOutStatus", "AssetName,SerialNo,RowId,Status,ClosingTransId,TRowId") },
                BeforeDelete: " UPDATE [dbo].[13001_LeaseOutStatus] SET ClosingTransId='''',Status=1 WHERE ClosingTransId=@TransId ",
                AfterSave: " UPDATE s SET ClosingTransId=@TransId,Status=0 FROM [dbo].[13001_LeaseOutStatus] s INNER JOIN @TempLeaseOutStatus t ON s.AssetName=t.AssetName AND ISNULL(s.SerialNo,'''')=ISNULL(t.SerialNo,'''') WHERE ISNULL(s.ClosingTransId,'''')='''' AND s.TransId<>@TransId ");
            // No Retrieve, BeforeDelete or AfterSave: a plain save and load of four depreciation
            // tables.
            AcVoucher(script, "IURD_SP_DepreciationDetails", "",
                new[] { AcGeneral, AcDepreciationGeneral, AcDepreciation, AcDepreciationSerial });
            // Assignments of alternate units to a product (FrmAssignCustomersToProducts) are keyed by the product (the general
            // info's AccountId) and the TransType: a save replaces the product's rows.
            AcVoucher(script, "IURD_SP_AssigExecutives", " ,@InDate datetime=NULL,@RoleId nvarchar(50)=NULL ",
                new[] { AcGeneral, AcAssignAccount, AcTvp("@TempAssignAUOM", "Temp_10001_AssignAUOM", "10001_AssignAUOM", "MasterId,AUOM,MasterType") },
                Other: AcFormSettings + AcMasters("1002") + AcMasters("1004") + AcVoucherSeries,
                Retrieve: AcSelect(AcGeneral, AcAssignAccount) + " SELECT * FROM [dbo].[10001_AssignAUOM] WHERE MasterType=@TransType AND MasterId IN (SELECT AccountId FROM [dbo].[10001_GeneralInfoDetails] WHERE TransId=@TransId) ",
                BeforeDelete: " DELETE FROM [dbo].[10001_AssignAUOM] WHERE MasterType=@TransType AND MasterId IN (SELECT AccountId FROM [dbo].[10001_GeneralInfoDetails] WHERE TransId=@TransId) ",
                AfterSave: " DELETE FROM [dbo].[10001_AssignAUOM] WHERE MasterType=@TransType AND MasterId IN (SELECT MasterId FROM @TempAssignAUOM) \r\n"
                    + " INSERT INTO [dbo].[10001_AssignAUOM](MasterId,AUOM,MasterType) SELECT MasterId,AUOM,MasterType FROM @TempAssignAUOM ");
            // Form loads come after the voucher procedures in the same script, and their names
            // must differ from the voucher procedures' names as well.
            CreateAccountFormLoads(script);
            return script.ToString();
        }

        /// <summary>
        /// Form-load procedures built from fixed SQL pieces. Their result-set indexes are fixed by
        /// the order in which AcFormSettings (tables 0 to 8), AcMasters, AcMembers, AcUnread and
        /// AcVoucherSeries are concatenated, so inserting a piece shifts every later index.
        /// </summary>
        private static void CreateAccountFormLoads(StringBuilder script)
        {
            // Screens without a form load of their own (none calls these): settings, branches, accounts, currencies,
            // executives, then the voucher series.
            string common = AcFormSettings + AcMasters("1002") + AcMasters("1001") + AcMasters("1003") + AcMasters("1004") + AcVoucherSeries;
            // Declares only @RoleId, @UserId and @TransType, which is all that the common body
            // refers to. It returns the settings 0 to 8, branches 9, accounts 10, currencies 11,
            // executives 12, and voucher series 13 and 14.
            AcProcedure(script, "sp_GetFormLoadGeneralRecPay", " @RoleId nvarchar(50)=NULL,@UserId nvarchar(50)=NULL,@TransType nvarchar(50)=NULL ", common);
            // The same body as sp_GetFormLoadGeneralRecPay. @SubModlueId and @Date are accepted
            // but nothing in the common body reads them.
            AcProcedure(script, "sp_GetFormLoadOpeningBalances", AcFormParameters, common);
            // Also the common body. A change to common changes the table indexes of all three of
            // these procedures together.
            AcProcedure(script, "sp_GetFormLoadAdditionalCharges", AcFormParameters, common);
            // FrmTransfers reads the voucher series at 14 and 15.
            AcProcedure(script, "sp_GetFormLoadTransfersDetails", AcFormParameters,
                AcFormSettings + AcMasters("1002") + AcMasters("1001") + AcMembers + AcUnread + AcUnread + AcVoucherSeries);
            // FrmComissionPayments: 9 branches, 13 accounts (also its account-number grid: Id, AccountNo), 14 executives,
            // 15 and 16 voucher series, 17 commission accounts.
            AcProcedure(script, "sp_GetFormLoadComissionpaymentInfo", AcFormParameters,
                AcFormSettings + AcMasters("1002") + AcUnread + AcUnread + AcUnread + AcMasters("1001", ",NodeID AS Id,Name AS AccountNo") + AcMasters("1004") + AcVoucherSeries + AcMasters("1001"));
            // FrmLeaseOut: 9 branches, 10 asset categories, 11 members, 12 the assets bought (Id, Name).
            AcProcedure(script, "sp_GetFormLeaseOut", " @Action int=NULL,@RoleId nvarchar(50)=NULL,@UserId nvarchar(50)=NULL,@TransType nvarchar(50)=NULL,@Date nvarchar(50)=NULL ",
                AcFormSettings + AcMasters("1002") + AcMasters("1328") + AcMembers
                + " SELECT DISTINCT m.NodeID AS Id,m.Name FROM [dbo].[12001_AssetInventoryDetails] a INNER JOIN [dbo].[MasterDetails] m ON CONVERT(nvarchar(50),m.NodeID)=a.Product ORDER BY m.Name ");
            // FrmPurchaseInvoice: masters by index (11 the accounts, of the account types in @AccountType when given).
            AcProcedure(script, "sp_GetFormLoadInventory", AcFormParameters + " ,@AccountType nvarchar(max)=NULL ",
                AcFormSettings + AcMasters("1002") + AcUnread
                + AcMasters("1001", "", " AND (ISNULL(@AccountType,'''')='''' OR EXISTS(SELECT 1 FROM [dbo].[MasterAccountType] c WHERE c.MasterName=CONVERT(nvarchar(50),b.NodeID) AND '',''+@AccountType+'','' LIKE ''%,''+c.AccountType+'',%''))")
                + AcMasters("1101") + AcMasters("1102") + AcMasters("1103") + AcMasters("1104") + AcMasters("1105") + AcMasters("1004") + AcMasters("1201") + AcMasters("1007") + AcUnread
                + AcMasters("1204") + AcMasters("1202") + AcMasters("1205") + AcMasters("1207") + AcUnread + AcMasters("1209") + AcMasters("1208") + AcMasters("1206")
                + AcUnread + AcUnread + AcUnread + AcUnread + AcMasters("1003"));
            // Masters of a type (@Action) whose account type is one of @AccountType (comma separated), "-1"/Select first.
            AcProcedure(script, "sp_LoadMastersbasedonTypes", " @Action nvarchar(20)=NULL,@TransType nvarchar(50)=NULL,@AccountType nvarchar(max)=NULL ",
                " SELECT NodeID,Name FROM (SELECT -1 AS NodeID,''Select'' AS Name UNION ALL SELECT DISTINCT b.NodeID,b.Name FROM [dbo].[MasterDetails] b INNER JOIN [dbo].[MasterAccountType] c ON c.MasterName=CONVERT(nvarchar(50),b.NodeID) "
                + " WHERE CONVERT(nvarchar(20),b.MasterType)=@Action AND b.NodeType=0 AND b.status=1 AND '',''+ISNULL(@AccountType,'''')+'','' LIKE ''%,''+c.AccountType+'',%'') m ORDER BY CASE WHEN NodeID=-1 THEN 0 ELSE 1 END,Name ");
            // Account closing (@Action 102 from FrmAccountClosing): 0 the deposit's details, 1 its ledger balance, 2 the
            // default interest (Int: simple interest on the amount at its rate from the last interest date to @Date or the
            // maturity date; AddInt: the account type's additional rate from maturity to @Date; the type is the account's own
            // (its general info's AccountId) when @AccountType comes empty, as FrmAccountClosing sends it).
            AcProcedure(script, "sp_GetFormLoadAccountClosing", " @Action int=NULL,@RoleId nvarchar(50)=NULL,@UserId nvarchar(50)=NULL,@TransType nvarchar(50)=NULL,@Date nvarchar(50)=NULL,@Branch nvarchar(50)=NULL,@AccountType nvarchar(50)=NULL,@AccountNo nvarchar(50)=NULL,@Customer nvarchar(50)=NULL ",
                " DECLARE @OnDate date=CONVERT(date,@Date,110) \r\n"
                + " SELECT TOP 1 dn.* INTO #d FROM [dbo].[13001_DepositNumberDetails] dn INNER JOIN [dbo].[13001_DepositGeneralDetails] g ON g.TransId=dn.TransId WHERE g.AccountNo=@AccountNo \r\n"
                + " SELECT * FROM #d \r\n"
                + " SELECT @AccountNo AS AccountNo,ISNULL(SUM(ISNULL(Credit,0)-ISNULL(Debit,0)),0) AS Balance FROM [dbo].[13001_AccountLedgerDetails] WHERE AccountNo=@AccountNo \r\n"
                + " SELECT ISNULL((SELECT ROUND(ISNULL(Amount,0)*ISNULL(TRY_CONVERT(decimal(18,6),InterestRate),0)*(SELECT MAX(x) FROM (VALUES(0),(DATEDIFF(day,ISNULL(lastIntCalDate,AccountStartDate),CASE WHEN MaturityDate<@OnDate THEN MaturityDate ELSE @OnDate END))) v(x))/36500,2) FROM #d),0) AS [Int], "
                + " ISNULL((SELECT TOP 1 ROUND(ISNULL(d.Amount,0)*ISNULL(t.AddIntRate,0)*DATEDIFF(day,d.MaturityDate,@OnDate)/36500,2) FROM #d d INNER JOIN [dbo].[10001_GeneralInfoDetails] g ON g.TransId=d.TransId INNER JOIN [dbo].[13001_AccountTypeDetails] t ON t.MasterId=ISNULL(NULLIF(@AccountType,''''),g.AccountId) WHERE d.MaturityDate<@OnDate),0) AS AddInt \r\n"
                + " DROP TABLE #d ");
            // Replaces the dashboard's ledger accounts of the users in the list; the caller reads 'Success' in table 0.
            AcProcedure(script, "IURD_SP_DashBoardLedgerAccounts", " @TempDashBoardLedgerAccounts [dbo].[Temp_DashBoardLedgerAccounts] READONLY ",
                " DECLARE @result nvarchar(20)=''Faild'' \r\n SET XACT_ABORT ON \r\n BEGIN TRY \r\n BEGIN TRANSACTION \r\n"
                + " DELETE FROM [dbo].[DashBoardLedgerAccounts] WHERE UserId IN (SELECT UserId FROM @TempDashBoardLedgerAccounts) \r\n"
                + " INSERT INTO [dbo].[DashBoardLedgerAccounts](Account,UserId) SELECT Account,UserId FROM @TempDashBoardLedgerAccounts \r\n"
                + " SET @result=''Success'' \r\n COMMIT TRANSACTION \r\n END TRY \r\n BEGIN CATCH \r\n IF @@TRANCOUNT>0 ROLLBACK TRANSACTION \r\n SET @result=''Faild'' \r\n END CATCH \r\n SELECT @result AS result ");
            // The balance of each account of a member (the member number comes in @TransType): the account ledger's
            // rows of the member as customer, by account number and account type.
            AcProcedure(script, "Sp_GetMemberNoGridBalance", AcVoucherParams.Replace("@VNumber int=0", "@VNumber bigint=NULL"),
                " SELECT AccountNo,Account AS AccountType,SUM(ISNULL(Debit,0)) AS Debit,SUM(ISNULL(Credit,0)) AS Credit,SUM(ISNULL(Credit,0)-ISNULL(Debit,0)) AS Balance FROM [dbo].[13001_AccountLedgerDetails] WHERE Customer=@TransType GROUP BY AccountNo,Account ORDER BY AccountNo ");
        }
    }
}
