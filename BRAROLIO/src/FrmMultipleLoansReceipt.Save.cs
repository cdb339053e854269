/*
 * Saves a multiple-loan receipt voucher. It validates the form, asks for confirmation, settles the
 * voucher series and number, builds a header plus detail lists from the form's grids, and sends
 * them together as one JSON object through objTC.InsertMultipleLoanReceipts. Rows of four grids
 * (loan receipts, deposits, gviewCR and receipts) are turned into two ledger lists,
 * lstLedgerEntity and lstAccLedger, alongside detail lists that ObjImp and objTC build straight
 * from the grids. IsUpdate switches between an insert (new TransId, looked-up voucher number,
 * action 101) and an update (current TransId, txtVNumber, a required comment, action 103). Results
 * are kept in form fields such as TransId, VSeries, VNumber and the LstSave lists rather than in
 * locals. It returns false for failed validation, a failed scroll-number step, a declined save or
 * a cancelled update comment.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid;
using Entities;
using DevExpress.Data;
using BRAROLIO;
using DevExpress.XtraSplashScreen;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using System.Net.Http;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Parameters;
using TestWebApi;

namespace BRAROLIO
{
    public partial class FrmMultipleLoansReceipt : DevExpress.XtraEditors.XtraForm
    {
        private bool SaveInfoNew()
        {
            // Validation runs first, but its result is only acted on at the GI check further down,
            // so GetChequeNo and the scroll-number step still run when validation fails.
            bool GI = GIValidation();

            GetChequeNo();


            // Scroll numbers are taken only for new vouchers and only when the lstFCDEnt entry for
            // FrmLogin.FetID and SubFetID is enabled; that entry must exist, because Status is
            // read from the Find result directly. A false from GetScrollNumbers ends the save
            // before any confirmation is asked.
            if (IsUpdate == false)
            {
                if (FrmMainForm.lstFCDEnt.Find(i => i.FeatureId == FrmLogin.FetID && i.SubFeatureId == FrmLogin.SubFetID).Status == true)
                {
                    if (GetScrollNumbers() == false)
                    {
                        return false;
                    }
                }
            }


            if (GI == true)
            {
                // Every save list is replaced with a new empty one, so nothing from an earlier
                // attempt is sent; a list that no later step fills, such as account transfers when
                // the feature is off, goes out empty.
                LstSaveGeneralInfoDetails = new C10001_GeneralInfoDetailsEntity();
                LstSavePaymentDetails = new List<C10001_PaymentDetailsEntity>();
                LstSaveAccountPaymentDetails = new List<C13001_AccountPaymentDetailsEntity>();
                LstSaveAccountTransferDetails = new List<C13001_AccountTransferDetailsEntity>();
                LstSaveLoanReceiptDetails = new List<C13001_LoanReceiptDetailsEntity>();
                LstSaveMultipleDepositDetails = new List<C13001_MultipleDepositDetailsEntity>();
                LstSaveChargesDeductionsDetails = new List<C12001_ChargesDeductionsDetailsEntity>();
                LstSaveCommentsDetails = new List<C10001_Comments_DetailsEntity>();
                LstSaveOtherAccountDetails = new List<C13001_OtherAccountDetailsEntity>();
                List<C10001_AddressInfoDetailsEntity> LstAddress = new List<C10001_AddressInfoDetailsEntity>();
                // These lookups are fetched in full before the confirmation dialog, so they run
                // even when the save is declined. The address, deposit, loan, general-info and
                // membership lists serve only to fill the city and customer name of ledger lines,
                // and lstC13001_AccountTypeDetailsEntitty supplies each loan type's interest
                // account.
                LstAddress = objTC.GetAllAddressInfoDetails();

                List<C13001_DepositGeneralDetailsEntity> lstgeneraldetails = new List<C13001_DepositGeneralDetailsEntity>();
                lstgeneraldetails = objTC.GetAllDepositDetalis();
                List<C13001_DepositDetailsEntity> lstdepositgriddetails = new List<C13001_DepositDetailsEntity>();
                lstdepositgriddetails = objTC.GetAllDepositGridDetalis();
                List<C13001_LoanGeneralDetailsEntity> lstloandetails = new List<C13001_LoanGeneralDetailsEntity>();
                lstloandetails = objTC.GetAllLoanDetalis();
                List<C10001_GeneralInfoDetailsEntity> lstGiEntity = new List<C10001_GeneralInfoDetailsEntity>();
                lstGiEntity = objTC.GetAllGeneralInfoDetails();
                List<C130001_MemberShipDetailsEntity> LstMembershipEntity = new List<C130001_MemberShipDetailsEntity>();
                LstMembershipEntity = objTC.GetAllMemberShipDetalis();
                lstMAT = objTC.RetriveMasterAccountType();
                lstC13001_AccountTypeDetailsEntitty = objTC.RetriveAccountTypeDetails();
                // Answering No returns false with nothing sent.
                if (XtraMessageBox.Show("Do you want to save ?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                {
                    if (IsUpdate == false)
                    {
                        // A fresh TransId is generated on every insert attempt and keys every
                        // detail and ledger row built below; updates keep the TransId already on
                        // the form.
                        TransId = Guid.NewGuid().ToString();
                        // lueBranch must hold a value here, since its EditValue is converted
                        // without the "-1" fallback used further down. A non-empty series from the
                        // lookup is used; otherwise TransType 230017 falls back to "MLR" and any
                        // other type keeps the current VSeries, which is still copied into both
                        // series boxes.
                        string vno = objFC.RetriveVoucherSeriesDetailsBy(FrmLogin.FinancialYear, lueBranch.EditValue.ToString(), FrmLogin.LogInRoleId, FrmLogin.LogInUserId, TransType);
                        if (!string.IsNullOrEmpty(vno))
                        {
                            VSeries = vno;
                            txtVSeries.Text = vno;
                            LUEVSeries.Text = vno;

                        }
                        else
                        {
                            if (TransType == "230017")
                            {
                                VSeries = "MLR";
                            }
                            txtVSeries.Text = VSeries;
                            LUEVSeries.Text = VSeries;
                        }

                        // GetVnumber is called only after VSeries and both series boxes are set.
                        GetVnumber();
                    }


                    // ChosenVNumber stays 0 unless a number is picked in FrmVNumber. The
                    // lstURAlertDetails entry for AlertEntry.VoucherNumber must exist, since
                    // Status is read from the Find result unchecked. This prompt also runs for
                    // updates, where the header takes txtVNumber instead, so a choice made then
                    // does not reach the header.
                    int ChosenVNumber = 0;
                    if (FrmMainForm.lstURAlertDetails.Find(i => i.AlertId == ((int)AlertEntry.VoucherNumber).ToString()).Status == true)
                    {
                        // Yes opens FrmVNumber seeded with the current series and number, and its
                        // NewVNumber replaces VNumber; No calls GetVnumber again instead.
                        if (MessageBox.Show("Do you want to Save this Vnumber " + VNumber.ToString() + " Or with another VNumber  ? ", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Information) == System.Windows.Forms.DialogResult.Yes)
                        {
                            FrmVNumber frmVNumber = new FrmVNumber(VSeries, VNumber);
                            frmVNumber.ShowDialog();
                            VNumber = frmVNumber.NewVNumber;
                            ChosenVNumber = VNumber;
                        }
                        else
                        {
                            GetVnumber();
                        }
                    }


                    // IsClearData is set before the update comment is asked, so it stays true even
                    // when that dialog is cancelled and the method returns false.
                    IsClearData = true;
                    string Comment = string.Empty;
                    // Updates require a comment: the save stops with false unless FrmUpdateComment
                    // closes with Status true, and the comment then travels in the header's
                    // UpdateCommment.
                    if (IsUpdate == true)
                    {
                        FrmUpdateComment frmUpdateComment = new FrmUpdateComment();
                        frmUpdateComment.ShowDialog();
                        if (frmUpdateComment.Status == true)
                        { Comment = frmUpdateComment.Comment; }
                        else { return false; }
                    }
                    objGeneralHeaderEntity = new GeneralHeaderEntity();
                    // Action "103" marks an update and "101" an insert.
                    objGeneralHeaderEntity.Action = IsUpdate == true ? "103" : "101";
                    objGeneralHeaderEntity.UserId = FrmLogin.LogInUserId;
                    objGeneralHeaderEntity.TransType = TransType;
                    objGeneralHeaderEntity.VSeries = VSeries;
                    // An insert sends 0 here unless a number was chosen in FrmVNumber, which is then
                    // sent. An update parses txtVNumber, so the box must hold an integer; for
                    // example, "45" becomes 45.
                    objGeneralHeaderEntity.VNumber = IsUpdate == true ? Convert.ToInt32(txtVNumber.Text) : ChosenVNumber;
                    objGeneralHeaderEntity.CompanyId = FrmLogin.CompanyId;
                    objGeneralHeaderEntity.UpdateCommment = IsUpdate == true ? Comment : "";


                    // Unset branch, village and director lookups are sent as "-1"; dateEdit's time
                    // of day is dropped here and in every ledger call.
                    LstSaveGeneralInfoDetails = ObjImp.InsertGeneralInfoDetail(TransId, dateEdit.DateTime.Date, lueBranch.EditValue != null ? lueBranch.EditValue.ToString() : "-1", FrmLogin.ComCurrency, 1, lueVillage.EditValue != null ? lueVillage.EditValue.ToString() : "-1", lueDirector.EditValue != null ? lueDirector.EditValue.ToString() : "-1", string.Empty, txtRemarks.Text, IsUpdate);
                    // Each detail list is built by a helper directly from its grid and TransId, so
                    // the grids must hold their final values when the save runs.
                    LstSaveLoanReceiptDetails = objTC.InsertLoanReceiptsDetailsMR(TransId, gvMultipleLoanReceipts);

                    // Comments are gathered in two passes: first from the loan-receipt grid, then
                    // that list is passed back in with GCAdditionalAccounts, and the list returned
                    // by the second call is what goes out as CommentsDetails.
                    LstSaveCommentsDetails = new List<C10001_Comments_DetailsEntity>();
                    LstSaveCommentsDetails = objTC.InsertCommentsDetail(TransId, gridMultipleLoanReceipts, LstSaveCommentsDetails);
                    LstSavePaymentDetails = ObjImp.InsertPaymentDDetail(TransId, IsUpdate, "-1", gViewReceipts, "1");
                    LstSaveAccountPaymentDetails = ObjImp.InsertAccountPaymentDetailsLR(TransId, gViewReceipts, IsUpdate);

                    LstSaveMultipleDepositDetails = objTC.InsertMultipleDepositDetail(TransId, GVDeposits);
                    LstSaveChargesDeductionsDetails = objTC.InsertMLROthersCharges(TransId, GCAdditionalAccounts);
                    LstSaveCommentsDetails = objTC.InsertCommentsDetail(TransId, GCAdditionalAccounts, LstSaveCommentsDetails);
                    LstSaveOtherAccountDetails = ObjImp.InsertOtherAccountDetailsMLR(TransId, gviewCR, IsUpdate);
                    // Account transfers are built only when the feature entry is enabled;
                    // otherwise LstSaveAccountTransferDetails stays the empty list created above.
                    if (FrmMainForm.lstFCDEnt.Find(i => i.FeatureId == FrmLogin.FetID && i.SubFeatureId == FrmLogin.SubFetID).Status == true)
                    {
                        LstSaveAccountTransferDetails = ObjImp.InsertAccountTransferDetails(TransId, gcTransfers, IsUpdate);
                    }
                    // lstLedgerEntity gets at least one line for every grid row handled below,
                    // while lstAccLedger gets lines only for loan and deposit rows and for gviewCR
                    // and receipt rows whose account number is filled.
                    lstLedgerEntity = new List<C10001_LedgerDetailsEntity>();
                    lstAccLedger = new List<C13001_AccountLedgerDetailsEntity>();
                    C10001_LedgerDetailsEntity objLedgerDetailsEntity = new C10001_LedgerDetailsEntity();
                    C13001_AccountLedgerDetailsEntity ObjSLedgerDetailsEntity = new C13001_AccountLedgerDetailsEntity();

                    // Each loan row yields two ledger lines and two account-ledger lines: one pair
                    // for principal AdjP on the row's AccType and one for interest AdjI on that
                    // type's InterestAccount. The index i passed as row number restarts at 0 in
                    // every loop, so rows from different grids can share an index.
                    for (int i = 0; i < gvMultipleLoanReceipts.DataRowCount; i++)
                    {
                        string city = "-1";

                        // City comes from an address of account type 171569 whose number equals
                        // the row's AccNo; no match throws on .City and a missing AccNo cell
                        // throws on ToString, and either case leaves "-1".
                        try
                        {
                            city = LstAddress.Find(p => p.AccountType == "171569" && p.AccountOrDocNumber == gvMultipleLoanReceipts.GetRowCellValue(i, "AccNo").ToString()).City.ToString();
                        }
                        catch (Exception)
                        {

                            city = "-1";
                        }

                        objLedgerDetailsEntity = new C10001_LedgerDetailsEntity();
                        // A blank AdjP (null, DBNull or empty text) becomes 0; anything else goes
                        // through Convert.ToDecimal, so "1250.50" becomes 1250.50 and non-numeric
                        // text throws. The amount goes in the fourth argument with 0 in the third,
                        // the opposite slot from the receipts loop, and every ledger call passes
                        // "777777" unchanged.
                        objLedgerDetailsEntity = objTC.IorULedgerTableOnlySingleLinenew(Convert.ToString(gvMultipleLoanReceipts.GetRowCellValue(i, "AccType")), "777777", 0, Convert.ToString(gvMultipleLoanReceipts.GetRowCellValue(i, "AdjP")) == System.DBNull.Value.ToString() || gvMultipleLoanReceipts.GetRowCellValue(i, "AdjP") == null || Convert.ToString(gvMultipleLoanReceipts.GetRowCellValue(i, "AdjP")) == string.Empty ? 0 : Convert.ToDecimal(gvMultipleLoanReceipts.GetRowCellValue(i, "AdjP")), Convert.ToString(gvMultipleLoanReceipts.GetRowCellValue(i, "RowId")), i, TransId, dateEdit.DateTime.Date, dateEdit.DateTime.Date, TransType, false, "-1", "-1",
                            Convert.ToString(gvMultipleLoanReceipts.GetRowCellValue(i, "MName")), Convert.ToString(gvMultipleLoanReceipts.GetRowCellValue(i, "AccNo")), city, txtRemarks.Text, LedgerInstrumentNo);
                        lstLedgerEntity.Add(objLedgerDetailsEntity);
                        // The grid's AccType must match a MasterId in
                        // lstC13001_AccountTypeDetailsEntitty, because objACC is read without a
                        // null check.
                        C13001_AccountTypeDetailsEntitty objACC = lstC13001_AccountTypeDetailsEntitty.Find(r => r.MasterId == gvMultipleLoanReceipts.GetRowCellValue(i, "AccType").ToString());
                        // A fresh entity is created before the interest check, so when the type's
                        // InterestAccount is null or empty this blank entity is still added to
                        // lstLedgerEntity, keeping two lines per loan row.
                        objLedgerDetailsEntity = new C10001_LedgerDetailsEntity();
                        if (objACC.InterestAccount != DBNull.Value.ToString() && objACC.InterestAccount != null)
                        {
                            objLedgerDetailsEntity = objTC.IorULedgerTableOnlySingleLinenew(objACC.InterestAccount, "777777", 0, Convert.ToString(gvMultipleLoanReceipts.GetRowCellValue(i, "AdjI")) == System.DBNull.Value.ToString() || gvMultipleLoanReceipts.GetRowCellValue(i, "AdjI") == null || Convert.ToString(gvMultipleLoanReceipts.GetRowCellValue(i, "AdjI")) == string.Empty ? 0 : Convert.ToDecimal(gvMultipleLoanReceipts.GetRowCellValue(i, "AdjI")), Convert.ToString(gvMultipleLoanReceipts.GetRowCellValue(i, "RowId")), i, TransId, dateEdit.DateTime.Date, dateEdit.DateTime.Date, TransType, false, "-1", "-1",
                           Convert.ToString(gvMultipleLoanReceipts.GetRowCellValue(i, "MName")), Convert.ToString(gvMultipleLoanReceipts.GetRowCellValue(i, "AccNo")), city, txtRemarks.Text, LedgerInstrumentNo);

                        }
                        lstLedgerEntity.Add(objLedgerDetailsEntity);
                        ObjSLedgerDetailsEntity = new C13001_AccountLedgerDetailsEntity();
                        // For loan and deposit rows the account-ledger amount sits in the seventh
                        // argument with 0 in the sixth, whereas gviewCR and receipt rows use the
                        // sixth. The interest line that follows uses objACC.InterestAccount as its
                        // type whether or not that account is set.
                        ObjSLedgerDetailsEntity = objTC.InsertAccountLedgerNew(TransId, dateEdit.DateTime.Date, Convert.ToString(gvMultipleLoanReceipts.GetRowCellValue(i, "AccNo")), Convert.ToString(gvMultipleLoanReceipts.GetRowCellValue(i, "AccType")), Convert.ToString(gvMultipleLoanReceipts.GetRowCellValue(i, "MName")), 0, gvMultipleLoanReceipts.GetRowCellValue(i, "AdjP") == DBNull.Value || gvMultipleLoanReceipts.GetRowCellValue(i, "AdjP") == null || Convert.ToString(gvMultipleLoanReceipts.GetRowCellValue(i, "AdjP")) == string.Empty ? 0 : Convert.ToDecimal(gvMultipleLoanReceipts.GetRowCellValue(i, "AdjP")), "", Convert.ToString(gvMultipleLoanReceipts.GetRowCellValue(i, "RowId")));
                        lstAccLedger.Add(ObjSLedgerDetailsEntity);
                        ObjSLedgerDetailsEntity = new C13001_AccountLedgerDetailsEntity();
                        ObjSLedgerDetailsEntity = objTC.InsertAccountLedgerNew(TransId, dateEdit.DateTime.Date, Convert.ToString(gvMultipleLoanReceipts.GetRowCellValue(i, "AccNo")), objACC.InterestAccount, Convert.ToString(gvMultipleLoanReceipts.GetRowCellValue(i, "MName")), 0, gvMultipleLoanReceipts.GetRowCellValue(i, "AdjI") == DBNull.Value || gvMultipleLoanReceipts.GetRowCellValue(i, "AdjI") == null || Convert.ToString(gvMultipleLoanReceipts.GetRowCellValue(i, "AdjI")) == string.Empty ? 0 : Convert.ToDecimal(gvMultipleLoanReceipts.GetRowCellValue(i, "AdjI")), "", Convert.ToString(gvMultipleLoanReceipts.GetRowCellValue(i, "RowId")));
                        lstAccLedger.Add(ObjSLedgerDetailsEntity);

                    }

                    // Each deposit row gives one ledger line and one account-ledger line for Amt
                    // on account type AT and account ANO, named from MN, with the same argument
                    // slots and blank handling as the loan principal.
                    for (int i = 0; i < GVDeposits.DataRowCount; i++)
                    {
                        string city = "-1";
                        try
                        {
                            city = LstAddress.Find(p => p.AccountType == "171569" && p.AccountOrDocNumber == GVDeposits.GetRowCellValue(i, "ANO").ToString()).City.ToString();

                        }
                        catch (Exception)
                        {

                            city = "-1";
                        }
                        objLedgerDetailsEntity = new C10001_LedgerDetailsEntity();
                        objLedgerDetailsEntity = objTC.IorULedgerTableOnlySingleLinenew(Convert.ToString(GVDeposits.GetRowCellValue(i, "AT")), "777777", 0, Convert.ToString(GVDeposits.GetRowCellValue(i, "Amt")) == System.DBNull.Value.ToString() || GVDeposits.GetRowCellValue(i, "Amt") == null || Convert.ToString(GVDeposits.GetRowCellValue(i, "Amt")) == string.Empty ? 0 : Convert.ToDecimal(GVDeposits.GetRowCellValue(i, "Amt")), Convert.ToString(GVDeposits.GetRowCellValue(i, "RowId")), i, TransId, dateEdit.DateTime.Date, dateEdit.DateTime.Date, TransType, false, "-1", "-1", Convert.ToString(GVDeposits.GetRowCellValue(i, "MN")), Convert.ToString(GVDeposits.GetRowCellValue(i, "ANO")), city, txtRemarks.Text, LedgerInstrumentNo);
                        lstLedgerEntity.Add(objLedgerDetailsEntity);

                        ObjSLedgerDetailsEntity = new C13001_AccountLedgerDetailsEntity();
                        ObjSLedgerDetailsEntity = objTC.InsertAccountLedgerNew(TransId, dateEdit.DateTime.Date, Convert.ToString(GVDeposits.GetRowCellValue(i, "ANO")), Convert.ToString(GVDeposits.GetRowCellValue(i, "AT")), Convert.ToString(GVDeposits.GetRowCellValue(i, "MN")), 0, GVDeposits.GetRowCellValue(i, "Amt") == DBNull.Value || GVDeposits.GetRowCellValue(i, "Amt") == null || Convert.ToString(GVDeposits.GetRowCellValue(i, "Amt")) == string.Empty ? 0 : Convert.ToDecimal(GVDeposits.GetRowCellValue(i, "Amt")), "", Convert.ToString(GVDeposits.GetRowCellValue(i, "RowId")));
                        lstAccLedger.Add(ObjSLedgerDetailsEntity);

                    }

                    // Every gviewCR row gives a ledger line on account AI, named from column C,
                    // with city "-1"; only rows with a usable ANo also get an account-ledger line,
                    // with Amt in the sixth argument.
                    for (int i = 0; i < gviewCR.DataRowCount; i++)
                    {
                        try
                        {
                            LstAddress.Find(p => p.AccountType == "171569" && p.AccountOrDocNumber == gviewCR.GetRowCellValue(i, "ANo").ToString()).City.ToString();
                        }
                        catch (Exception)
                        {
                        }

                        // ANo counts as present only when it is not null, not DBNull and not empty
                        // text; for example, an empty cell takes the else branch and produces no
                        // account-ledger line.
                        if (gviewCR.GetRowCellValue(i, "ANo") != null && gviewCR.GetRowCellValue(i, "ANo") != DBNull.Value && !string.IsNullOrEmpty(Convert.ToString(gviewCR.GetRowCellValue(i, "ANo"))))
                        {

                            objLedgerDetailsEntity = new C10001_LedgerDetailsEntity();
                            objLedgerDetailsEntity = objTC.IorULedgerTableOnlySingleLinenew(Convert.ToString(gviewCR.GetRowCellValue(i, "AI")), "777777", 0, Convert.ToString(gviewCR.GetRowCellValue(i, "Amt")) == System.DBNull.Value.ToString() || gviewCR.GetRowCellValue(i, "Amt") == null || Convert.ToString(gviewCR.GetRowCellValue(i, "Amt")) == string.Empty ? 0 : Convert.ToDecimal(gviewCR.GetRowCellValue(i, "Amt")), Convert.ToString(gviewCR.GetRowCellValue(i, "RowId")), i, TransId, dateEdit.DateTime.Date, dateEdit.DateTime.Date, TransType, false, "-1", "-1", Convert.ToString(gviewCR.GetRowCellValue(i, "C")), Convert.ToString(gviewCR.GetRowCellValue(i, "ANo")), "-1", txtRemarks.Text, LedgerInstrumentNo);
                            lstLedgerEntity.Add(objLedgerDetailsEntity);

                            ObjSLedgerDetailsEntity = new C13001_AccountLedgerDetailsEntity();
                            ObjSLedgerDetailsEntity = objTC.InsertAccountLedgerNew(TransId, dateEdit.DateTime.Date, Convert.ToString(gviewCR.GetRowCellValue(i, "ANo")), Convert.ToString(gviewCR.GetRowCellValue(i, "AI")), Convert.ToString(gviewCR.GetRowCellValue(i, "C")), gviewCR.GetRowCellValue(i, "Amt") == DBNull.Value || gviewCR.GetRowCellValue(i, "Amt") == null || Convert.ToString(gviewCR.GetRowCellValue(i, "Amt")) == string.Empty ? 0 : Convert.ToDecimal(gviewCR.GetRowCellValue(i, "Amt")), 0, "", Convert.ToString(gviewCR.GetRowCellValue(i, "RowId")));
                            lstAccLedger.Add(ObjSLedgerDetailsEntity);
                        }
                        else
                        {
                            objLedgerDetailsEntity = new C10001_LedgerDetailsEntity();
                            objLedgerDetailsEntity = objTC.IorULedgerTableOnlySingleLinenew(Convert.ToString(gviewCR.GetRowCellValue(i, "AI")), "777777", 0, Convert.ToString(gviewCR.GetRowCellValue(i, "Amt")) == System.DBNull.Value.ToString() || gviewCR.GetRowCellValue(i, "Amt") == null || Convert.ToString(gviewCR.GetRowCellValue(i, "Amt")) == string.Empty ? 0 : Convert.ToDecimal(gviewCR.GetRowCellValue(i, "Amt")), Convert.ToString(gviewCR.GetRowCellValue(i, "RowId")), i, TransId, dateEdit.DateTime.Date, dateEdit.DateTime.Date, TransType, false, "-1", "-1", Convert.ToString(gviewCR.GetRowCellValue(i, "C")), Convert.ToString(gviewCR.GetRowCellValue(i, "ANo")), "-1", txtRemarks.Text, LedgerInstrumentNo);
                            lstLedgerEntity.Add(objLedgerDetailsEntity);

                        }
                    }


                    // Every receipt row gives a ledger line on account Acc with Amt in the third
                    // argument and INO as instrument number (empty for DBNull); only rows with a
                    // filled AccNo also add an account-ledger line, which carries no member name.
                    for (int i = 0; i < gViewReceipts.DataRowCount; i++)
                    {
                        if (gViewReceipts.GetRowCellValue(i, "AccNo") != null && gViewReceipts.GetRowCellValue(i, "AccNo") != DBNull.Value && !string.IsNullOrEmpty(Convert.ToString(gViewReceipts.GetRowCellValue(i, "AccNo"))))
                        {

                            // The customer is resolved from INO. If INO is a TransId in the
                            // deposit general details, the deposit grid row whose RowId equals it
                            // supplies MemberName. Otherwise, if INO is a loan TransId, the
                            // general-info record with that TransId supplies AccountId; failing
                            // both, the membership list is searched. Any exception along the way
                            // leaves Customer empty.
                            string city = "-1", Customer = "";
                            string TTTransId = "";
                            try
                            {
                                // Find matches on TransId equal to INO, so TTTransId equals INO
                                // when found; no match, or a null INO cell that throws on
                                // ToString, leaves it empty.
                                TTTransId = lstgeneraldetails.Find(p => p.TransId == gViewReceipts.GetRowCellValue(i, "INO").ToString()).TransId.ToString();

                            }
                            catch (Exception)
                            {

                                TTTransId = string.Empty;

                            }
                            if (TTTransId != null && TTTransId != string.Empty)
                            { try { Customer = lstdepositgriddetails.Find(p => p.RowId.ToString() == TTTransId).MemberName.ToString(); } catch (Exception) { Customer = string.Empty; } }
                            else if (TTTransId == null || TTTransId == string.Empty)
                            {

                                try
                                {
                                    TTTransId = lstloandetails.Find(p => p.TransId == gViewReceipts.GetRowCellValue(i, "INO").ToString()).TransId.ToString();

                                }
                                catch (Exception)
                                {

                                    TTTransId = string.Empty;
                                }

                                if (TTTransId != null && TTTransId != string.Empty)
                                { try { Customer = lstGiEntity.Find(p => p.TransId.ToString() == TTTransId).AccountId.ToString(); } catch (Exception) { Customer = string.Empty; } }

                                if (TTTransId == null || TTTransId == string.Empty)
                                { try { Customer = LstMembershipEntity.Find(p => (p.TransId.ToString() == TTTransId)).RowId.ToString(); } catch (Exception) { Customer = string.Empty; } }

                            }
                            try
                            {
                                city = LstAddress.Find(p => p.AccountType == "171569" && p.AccountOrDocNumber == gViewReceipts.GetRowCellValue(i, "AccNo").ToString()).City.ToString();
                            }
                            catch (Exception)
                            {

                                city = "-1";
                            }
                            objLedgerDetailsEntity = new C10001_LedgerDetailsEntity();
                            objLedgerDetailsEntity = objTC.IorULedgerTableOnlySingleLinenew(Convert.ToString(gViewReceipts.GetRowCellValue(i, "Acc")), "777777", gViewReceipts.GetRowCellValue(i, "Amt") == DBNull.Value || gViewReceipts.GetRowCellValue(i, "Amt") == null || Convert.ToString(gViewReceipts.GetRowCellValue(i, "Amt")) == string.Empty ? 0 : Convert.ToDecimal(gViewReceipts.GetRowCellValue(i, "Amt")), 0, Convert.ToString(gViewReceipts.GetRowCellValue(i, "RowId")), i, TransId, dateEdit.DateTime.Date, dateEdit.DateTime.Date, TransType, false, "-1", "-1", Convert.ToString(Customer), Convert.ToString(gViewReceipts.GetRowCellValue(i, "AccNo")), city, txtRemarks.Text, gViewReceipts.GetRowCellValue(i, "INO") == DBNull.Value ? "" : Convert.ToString(gViewReceipts.GetRowCellValue(i, "INO")));
                            lstLedgerEntity.Add(objLedgerDetailsEntity);

                            ObjSLedgerDetailsEntity = new C13001_AccountLedgerDetailsEntity();
                            ObjSLedgerDetailsEntity = objTC.InsertAccountLedgerNew(TransId, dateEdit.DateTime.Date, Convert.ToString(gViewReceipts.GetRowCellValue(i, "AccNo")), Convert.ToString(gViewReceipts.GetRowCellValue(i, "Acc")), "", gViewReceipts.GetRowCellValue(i, "Amt") == DBNull.Value || gViewReceipts.GetRowCellValue(i, "Amt") == null || Convert.ToString(gViewReceipts.GetRowCellValue(i, "Amt")) == string.Empty ? 0 : Convert.ToDecimal(gViewReceipts.GetRowCellValue(i, "Amt")), 0, "", Convert.ToString(gViewReceipts.GetRowCellValue(i, "RowId")));
                            lstAccLedger.Add(ObjSLedgerDetailsEntity);

                        }
                        else
                        {

                            // Rows without an AccNo resolve the customer the same way but add only
                            // the ledger line. City starts empty and ends as "-1" unless an
                            // address of type 171569 has a number equal to the blank AccNo text.
                            string city = "", Customer = "";
                            string TTTransId = "";
                            try
                            {
                                TTTransId = lstgeneraldetails.Find(p => p.TransId == gViewReceipts.GetRowCellValue(i, "INO").ToString()).TransId.ToString();

                            }
                            catch (Exception)
                            {

                                TTTransId = string.Empty;

                            }
                            if (TTTransId != null && TTTransId != string.Empty)
                            { try { Customer = lstdepositgriddetails.Find(p => p.RowId.ToString() == TTTransId).MemberName.ToString(); } catch (Exception) { Customer = string.Empty; } }
                            else if (TTTransId == null || TTTransId == string.Empty)
                            {

                                try
                                {
                                    TTTransId = lstloandetails.Find(p => p.TransId == gViewReceipts.GetRowCellValue(i, "INO").ToString()).TransId.ToString();

                                }
                                catch (Exception)
                                {

                                    TTTransId = string.Empty;
                                }

                                if (TTTransId != null && TTTransId != string.Empty)
                                { try { Customer = lstGiEntity.Find(p => p.TransId.ToString() == TTTransId).AccountId.ToString(); } catch (Exception) { Customer = string.Empty; } }

                                if (TTTransId == null || TTTransId == string.Empty)
                                { try { Customer = LstMembershipEntity.Find(p => (p.TransId.ToString() == TTTransId)).RowId.ToString(); } catch (Exception) { Customer = string.Empty; } }

                            }
                            try
                            {
                                city = LstAddress.Find(p => p.AccountType == "171569" && p.AccountOrDocNumber == gViewReceipts.GetRowCellValue(i, "AccNo").ToString()).City.ToString();
                            }
                            catch (Exception)
                            {

                                city = "-1";
                            }
                            objLedgerDetailsEntity = new C10001_LedgerDetailsEntity();
                            objLedgerDetailsEntity = objTC.IorULedgerTableOnlySingleLinenew(Convert.ToString(gViewReceipts.GetRowCellValue(i, "Acc")), "777777", gViewReceipts.GetRowCellValue(i, "Amt") == DBNull.Value || gViewReceipts.GetRowCellValue(i, "Amt") == null || Convert.ToString(gViewReceipts.GetRowCellValue(i, "Amt")) == string.Empty ? 0 : Convert.ToDecimal(gViewReceipts.GetRowCellValue(i, "Amt")), 0, Convert.ToString(gViewReceipts.GetRowCellValue(i, "RowId")), i, TransId, dateEdit.DateTime.Date, dateEdit.DateTime.Date, TransType, false, "-1", "-1", Convert.ToString(Customer), Convert.ToString(gViewReceipts.GetRowCellValue(i, "AccNo")), city, txtRemarks.Text, gViewReceipts.GetRowCellValue(i, "INO") == DBNull.Value ? "" : Convert.ToString(gViewReceipts.GetRowCellValue(i, "INO")));
                            lstLedgerEntity.Add(objLedgerDetailsEntity);

                        }
                    }


                    // Each section is added as a JSON string from JsonConvert.SerializeObject
                    // rather than as a nested object, so every property value in objResult is text
                    // that must be parsed again on receipt; renaming a key changes what
                    // InsertMultipleLoanReceipts receives.
                    JObject objResult = new JObject();
                    objResult.Add("Header", JsonConvert.SerializeObject(objGeneralHeaderEntity));
                    objResult.Add("GeneralInfoDetails", JsonConvert.SerializeObject(LstSaveGeneralInfoDetails));
                    objResult.Add("LoanReceiptDetails", JsonConvert.SerializeObject(LstSaveLoanReceiptDetails));
                    objResult.Add("MultipleDepositDetails", JsonConvert.SerializeObject(LstSaveMultipleDepositDetails));
                    objResult.Add("ChargesDeductionsDetails", JsonConvert.SerializeObject(LstSaveChargesDeductionsDetails));
                    objResult.Add("CommentsDetails", JsonConvert.SerializeObject(LstSaveCommentsDetails));
                    objResult.Add("PaymentDetails", JsonConvert.SerializeObject(LstSavePaymentDetails));
                    objResult.Add("AccountPaymentDetails", JsonConvert.SerializeObject(LstSaveAccountPaymentDetails));
                    objResult.Add("LedgerDetails", JsonConvert.SerializeObject(lstLedgerEntity));
                    objResult.Add("AccountLedgerDetails", JsonConvert.SerializeObject(lstAccLedger));
                    objResult.Add("AccountTransferDetails", JsonConvert.SerializeObject(LstSaveAccountTransferDetails));
                    objResult.Add("OtherAccountDetails", JsonConvert.SerializeObject(LstSaveOtherAccountDetails));
                    // The call's result is not inspected, so the success message follows whenever
                    // it returns without throwing.
                    objTC.InsertMultipleLoanReceipts(objResult);


                    // With the scroll feature on, the message appends the scroll number when
                    // ScrollNumber is above 0. For example, an insert numbered 45 in series MLR
                    // with scroll 7 shows "Saved with Voucher Number MLR 45", then "Scroll Number
                    // with 7" on a new line. Updates report txtVNumber and inserts report VNumber.
                    if (FrmMainForm.lstFCDEnt.Find(i => i.FeatureId == FrmLogin.FetID && i.SubFeatureId == FrmLogin.SubFetID).Status == true)
                    {
                        XtraMessageBox.Show((IsUpdate == true ? "Updated" : "Saved") + " with Voucher Number " + txtVSeries.Text + " " + (IsUpdate == true ? txtVNumber.Text : VNumber.ToString()) + (ScrollNumber > 0 ? " \n Scroll Number with " + ScrollNumber.ToString() : ""), this.Text);
                    }
                    else
                    {
                        XtraMessageBox.Show((IsUpdate == true ? "Updated" : "Saved") + " with Voucher Number " + txtVSeries.Text + " " + (IsUpdate == true ? txtVNumber.Text : VNumber.ToString()), this.Text);
                    }
                    // This is the only place that returns true, reached after the data was sent
                    // and the message shown.
                    return true;
                }
                else
                {
                    return false;
                }
            }
            // Reached when GIValidation failed; nothing was built or sent.
            return false;
        }
    }
}
