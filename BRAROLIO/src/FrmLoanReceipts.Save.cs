/*
 * Saves one loan receipt entered on the form and reports the voucher and scroll numbers it was
 * saved under. SaveInfoNew first runs GIValidation and the branch posting account checks, fetches
 * scroll numbers for a new receipt, asks the user to confirm, and then fixes TransId, the voucher
 * series and the voucher number. It builds the header, receipt, payment, ledger date, adjustment
 * and transfer entities through ObjImp and objTC. Two feature flags then choose between scroll
 * rows and general and account ledger rows, and a third decides whether postings are split between
 * the entering branch and the account's branch. Everything is serialised into one JObject and sent
 * with a single InsertLoanReceipts call. The method relies on form state prepared elsewhere, such
 * as IsUpdate, TransType, ScrollNumber, ScrollNumber1, objC13001_AccountTypeDetailsEntitty and the
 * receipts and transfer grids.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Windows;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using System.Transactions;
using DevExpress.XtraEditors.Repository;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using Entities;
using System.Net.Http;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraEditors.Drawing;                             
using DevExpress.XtraGrid.Columns;
using System.IO;
namespace BRAROLIO
{
    public partial class FrmLoanReceipts : DevExpress.XtraEditors.XtraForm
    {

        /// <summary>
        /// Builds and sends one loan receipt: validates branch posting accounts, fixes the voucher
        /// number, assembles receipt, payment, transfer, scroll and ledger entries, and posts them
        /// together in a single InsertLoanReceipts call. Returns true only when that call has saved;
        /// every earlier exit returns false with nothing sent.
        /// </summary>
        bool SaveInfoNew()
        {

            // Moving focus to the save button first makes any editor still being typed in give up
            // focus, so the values read below are the final ones.
            tbtnSave.Links[0].Focus();

            // The result of GIValidation is kept and may be cleared by the branch account checks
            // below. A false result skips the whole save, but the checks and their messages still
            // run.
            bool result = GIValidation();
            // Scroll numbers are fetched only for a new receipt. An update keeps the ScrollNumber
            // and ScrollNumber1 already held on the form.
            if (!IsUpdate)
            {
                // Either of these two feature flags switches on the scroll path. The same pair is
                // tested again when the transfer details are built, when the scroll entries are
                // built and when the final message is shown, so all four tests must stay in step.
                if (FrmMainForm.lstFCDEnt.Find(p => p.Name == "SlideGrginUpdation").Status || FrmMainForm.lstFCDEnt.Find(p => p.Name == "SlideNoVouNoMisMatch").Status)
                {
                    // A failed scroll number fetch stops the save before anything is built or
                    // sent.
                    if (!GetScrollNumbers())
                    {
                        // Returning here happens before TransId, VSeries or any entity field is
                        // touched, so the form keeps exactly the state it had before the save was
                        // tried. This method shows no message of its own on this exit.
                        return false;
                    }
                }

            }


            // Posting accounts between branches are only needed when the account branch feature is
            // on and the account is held at another branch than the one entering the receipt.
            if (FrmMainForm.lstFCDEnt.Find(p => p.Name == "SlideAccountBranch").Status)
            {
                // Both lookups are read with ToString with no null check, so both must hold a
                // value whenever this feature flag is on.
                if (lueBranch.EditValue.ToString() != lueAccountBranch.EditValue.ToString())
                {
                    // The posting account list is reloaded on every save, so the accounts found
                    // always match what the server holds right now.
                    lstBranchPostAccounts = new List<C10001_BranchPostAccountsEntity>();
                    // This same list is searched again in the ledger branch further down. That
                    // search only works because this line has already filled it.
                    lstBranchPostAccounts = objMC.GetAllBranchPostAccounts();


                    // When no row matches the account branch, Find returns null and reading
                    // Accounts_Payable throws. The catch turns that into the "-1"
                    // marker.
                    try
                    {
                        // The predicate IsSelectedAccountBranch picks the row, and its
                        // Accounts_Payable goes into a form field rather than a local. The scroll
                        // path reads that field later as the account of every main branch row when
                        // the two branches differ. A row whose Accounts_Payable is itself null
                        // also throws on ToString, so it ends in the same catch as a missing row.
                        AccountBranchPayableAccount = lstBranchPostAccounts.Find(IsSelectedAccountBranch).Accounts_Payable.ToString();

                    }
                    catch (Exception ex)
                    {
                        // The exception is discarded. Any failure in the lookup line, whether a
                        // missing row or a null account, leads to the same "-1" value, and the
                        // check below treats it like an empty account.
                        AccountBranchPayableAccount = "-1";
                    }

                    // Both the "-1" marker and an empty account count as not assigned. The user
                    // sees a message and the save is refused.
                    if (AccountBranchPayableAccount == "-1" || AccountBranchPayableAccount == string.Empty)
                    {
                        // Clearing result does not end the method. The receivable lookup below
                        // still runs, so one save attempt can show both missing-account messages
                        // one after the other.
                        result = false;
                        // The message is modal. The receivable lookup below starts only after the
                        // user closes it.
                        DevExpress.XtraEditors.XtraMessageBox.Show("Please Assign Account Branch Post Accounts", this.Text);

                        // Whichever message appears, result stays false, and the if (result) test
                        // further down skips the save.
                        result = false;

                    }


                    // The receivable side reads the main branch's row; each missing row fails its
                    // own check with its own message.
                    try
                    {
                        // The predicate IsSelectedBranch picks this row. Its Accounts_Receivable
                        // is kept in a form field, and the scroll path uses it as the account of
                        // every account branch row, under ScrollNumber1.
                        AccountMainBranchReceivableAccount = lstBranchPostAccounts.Find(IsSelectedBranch).Accounts_Receivable.ToString();

                    }
                    catch (Exception ex)
                    {
                        // As with the payable lookup, a missing row and a null Accounts_Receivable
                        // both end here with the "-1" marker.
                        AccountMainBranchReceivableAccount = "-1";
                    }

                    // Like the payable check, a missing or empty receivable account refuses the
                    // save. The message text here differs from the one above.
                    if (AccountMainBranchReceivableAccount == "-1" || AccountMainBranchReceivableAccount == string.Empty)
                    {
                        // Example: when neither branch has a posting row, the user first sees the
                        // account branch message and then this one. The method then returns false
                        // without fetching the lookup lists or asking to save.
                        result = false;
                        DevExpress.XtraEditors.XtraMessageBox.Show("Please Assign Branch Post Accounts", this.Text);

                        result = false;

                    }
                }
            }


            // Everything below runs only when validation and both branch account checks passed.
            if (result)
            {
                // Every collection that is sent is created fresh here. This keeps rows from an
                // earlier save on the same form out of this request.
                LstSaveGeneralInfoDetails = new C10001_GeneralInfoDetailsEntity();
                // Once the user confirms, the payment and account payment lists are replaced by
                // the lists the ObjImp builders return. After a declined prompt they keep these
                // empty values.
                LstSavePaymentDetails = new List<C10001_PaymentDetailsEntity>();
                LstSaveAccountPaymentDetails = new List<C13001_AccountPaymentDetailsEntity>();
                LstSaveAccountTransferDetails = new List<C13001_AccountTransferDetailsEntity>();
                // InsertLoanReceiptsDetailsLR replaces this entity once the save is confirmed, so
                // this empty one is sent only if that step is never reached.
                LstSaveLoanReceiptDetails = new C13001_LoanReceiptDetailsEntity();
                // lstSDEntity collects the scroll rows. On the ledger path nothing is added, and
                // it is still serialised and sent as an empty list.
                lstSDEntity = new List<C13001_ScrollDetailsEntity>();
                // InsertLedgerDateDetail replaces this entity on every confirmed save.
                LstSaveLedgerDate = new C13001_LedgerDateEntity();
                // This empty import entity is what gets sent unless txtTTransId holds text.
                LstSaveImportReceiptAdjustedDetails = new SPC13001_ImportReceiptAdjustedDetailsEntity();
                // Each objTC ledger call takes lstLedgerEntity or lstAccLedger in and hands back
                // the list that replaces it. Starting both empty here means the rows sent belong
                // to this receipt only.
                lstLedgerEntity = new List<C10001_LedgerDetailsEntity>();
                lstAccLedger = new List<C13001_AccountLedgerDetailsEntity>();


                // These full lists are loaded before the confirmation prompt, so they are fetched
                // even when the user then answers No. They are used to look up the customer, the
                // address and the main branch account while the ledger rows are built.
                List<C10001_AddressInfoDetailsEntity> lstAddressInfo = new List<C10001_AddressInfoDetailsEntity>();
                // Address records are used in two ways below. The record whose MemberCode equals
                // ConstantVariables.MainBranch supplies the main branch account through its City
                // field. A record whose MemberCode equals a matched transaction id supplies the
                // address of a receipt grid row.
                lstAddressInfo = objTC.GetAllAddressInfoDetails();

                List<C13001_DepositGeneralDetailsEntity> lstDepositGeneral = new List<C13001_DepositGeneralDetailsEntity>();
                // Deposit headers are the first place searched when a receipt row's INO value is
                // matched to a transaction.
                lstDepositGeneral = objTC.GetAllDepositDetalis();

                List<C13001_DepositDetailsEntity> lstDepositDetails = new List<C13001_DepositDetailsEntity>();
                // Deposit grid rows provide the member name once a deposit header has matched.
                lstDepositDetails = objTC.GetAllDepositGridDetalis();

                List<C13001_LoanGeneralDetailsEntity> lstLoanGeneral = new List<C13001_LoanGeneralDetailsEntity>();
                // Loan headers are searched second, also by INO, when no deposit header matched.
                lstLoanGeneral = objTC.GetAllLoanDetalis();

                List<C10001_GeneralInfoDetailsEntity> lstGeneralInfo = new List<C10001_GeneralInfoDetailsEntity>();
                // General info rows confirm a loan match only when both TransId and AccountId
                // agree with the row.
                lstGeneralInfo = objTC.GetAllGeneralInfoDetails();


                List<C130001_MemberShipDetailsEntity> lstMemberShip = new List<C130001_MemberShipDetailsEntity>();
                // Membership rows are the last fallback and are matched by RowId against the row's
                // AccNo, not against INO.
                lstMemberShip = objTC.GetAllMemberShipDetalis();




                // Declining the prompt returns false. Nothing is changed and nothing is sent.
                if (DevExpress.XtraEditors.XtraMessageBox.Show("Do you want to save ?", this.Text, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                {
                    // Comment is filled only on an update, from FrmUpdateComment. For an insert it
                    // stays empty.
                    string Comment;
                    // The receipt date is the ledger date by default. It is replaced by
                    // deLedgerDate further down when the ledger date feature is on.
                    DateTime LedgerDate = dateEdit.DateTime.Date;


                    // A new receipt gets a new transaction id and a voucher series and number. An
                    // update reuses the TransId, series and number it already has.
                    if (!IsUpdate)
                    {
                        // TransId ties every part of the request together. The receipt, payment,
                        // ledger date, transfer, scroll and ledger entities all carry it, either
                        // bare or with a suffix.
                        TransId = Guid.NewGuid().ToString();
                        // The voucher series comes from the series table for the receipt date,
                        // branch, role, user and transaction type. When no series is found, "LR"
                        // is used.
                        string vser = objCMC.RetriveVoucherSeriesDetailsByTableDate(dsDbData.Tables[14], dateEdit.DateTime.Date.ToString("MM-dd-yyyy"), lueBranch.EditValue.ToString(), FrmLogin.LogInRoleId, FrmLogin.LogInUserId, TransType);
                        // A series that is only whitespace is not null or empty, so it is used as
                        // it stands. Only a null or empty result falls back to "LR".
                        if (!string.IsNullOrEmpty(vser))
                        {
                            VSeries = vser;
                        }
                        else
                        {
                            VSeries = "LR";
                        }
                        // LUEVSeries shows the series chosen here, while the final confirmation
                        // message reads txtVSeries.
                        LUEVSeries.Text = VSeries;



                        // Must run after VSeries is set, because the number it gets belongs to
                        // that series.
                        GetVnumber();
                    }

                    // Alert 140001 (the role's voucher number alert): when on, the user may pick
                    // another voucher number.
                    int ChosenVNumber = 0;
                    // Example: when this alert is off, ChosenVNumber stays 0. An insert header
                    // then carries VNumber 0, even though VNumber holds the number fetched above
                    // and the confirmation message prints it.
                    if (FrmMainForm.lstURAlertDetails.Find(p => p.AlertId == "140001").Status)
                    {
                        // The user is asked about the number just assigned. Answering Yes opens
                        // FrmVNumber so another number can be picked. Answering No fetches a
                        // number again with GetVnumber.
                        if (System.Windows.Forms.MessageBox.Show("Do you want to Save this Vnumber " + VNumber.ToString() + " Or with another VNumber  ? ", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Information) == System.Windows.Forms.DialogResult.Yes)
                        {
                            // The dialog opens with the current series and number, so the user
                            // starts from the number just assigned.
                            FrmVNumber frmVnumber = new FrmVNumber(VSeries, VNumber);
                            // ShowDialog blocks until FrmVNumber closes, so NewVNumber is read
                            // only after the user has finished with it.
                            frmVnumber.ShowDialog();


                            // Whatever FrmVNumber leaves in NewVNumber becomes the voucher number,
                            // even if the dialog was closed without a choice.
                            VNumber = frmVnumber.NewVNumber;
                            // A user-picked number can reach an insert header only through
                            // ChosenVNumber. VNumber by itself is not put in the header for an
                            // insert.
                            ChosenVNumber = VNumber;
                        }
                        else
                        {
                            // This second fetch replaces VNumber before the confirmation message
                            // reads it. ChosenVNumber stays 0, so an insert still sends 0 in the
                            // header.
                            GetVnumber();
                        }
                    }






                    // Only sub-module 104 reads this loan type setting. The ledger branches below
                    // depend on it to decide whether principal and interest are posted as one line
                    // or as two.
                    if (FrmLogin.SubModuleId == 104)
                    {
                        // lueAccountType is read with ToString here, so it must hold a value in
                        // sub-module 104. For any other sub-module the flag keeps whatever value
                        // it had, but it is only read inside sub-module 104 branches.
                        VerifyInterestSeparatly = objTC.VerifyLoanTypeInterestSeparatly(lueAccountType.EditValue.ToString());
                    }

                    // This flag is set before anything is sent, so it is already true even if a
                    // later step throws.
                    this.IsClearData = true;


                    //Step 1 = Save And Get Header Information

                    Comment = string.Empty;

                    // An update needs a comment. Cancelling the comment dialog stops the save with
                    // nothing sent.
                    if (IsUpdate)
                    {
                        FrmUpdateComment frmUpdateComment = new FrmUpdateComment();
                        // ShowDialog blocks, so Status and Comment are read only after the user
                        // closes the comment dialog.
                        frmUpdateComment.ShowDialog();
                        if (frmUpdateComment.Status)
                        {
                            Comment = frmUpdateComment.Comment;
                        }
                        else
                        {
                            // This exit comes after IsClearData has been set and after a fresh
                            // VNumber may have been fetched, but before any entity is built or
                            // anything is sent.
                            return false;
                        }
                    }

                    // A new header object is made on each save, so no field from an earlier
                    // attempt carries into this request.
                    objGeneralHeaderEntity = new GeneralHeaderEntity();
                    // Action code "103" marks an update and "101" marks an insert. For an insert,
                    // the number chosen in FrmVNumber is sent; without one, VNumber is sent as 0
                    // and the server assigns the number that is saved.
                    objGeneralHeaderEntity.Action = ((IsUpdate) ? "103" : "101");
                    objGeneralHeaderEntity.UserId = FrmLogin.LogInUserId;
                    // The same TransType goes into the voucher series lookup above and into every
                    // general ledger row built below.
                    objGeneralHeaderEntity.TransType = TransType;
                    // For a new receipt this is the series found above or "LR". For an update it
                    // is the series the form already held.
                    objGeneralHeaderEntity.VSeries = VSeries;
                    // txtVNumber must hold a whole number when updating, otherwise Convert.ToInt32
                    // throws.
                    objGeneralHeaderEntity.VNumber = (IsUpdate) ? Convert.ToInt32(txtVNumber.Text) : ChosenVNumber;
                    objGeneralHeaderEntity.CompanyId = FrmLogin.CompanyId;
                    // UpdateCommment stays empty for an insert, so only an update carries the text
                    // entered in FrmUpdateComment.
                    objGeneralHeaderEntity.UpdateCommment = IsUpdate ? Comment : "";


                    //step 2 = Save And Get GeneralInfo Detials
                    LstSaveGeneralInfoDetails = this.ObjImp.InsertGeneralInfoDetail(TransId, dateEdit.DateTime.Date,
                        ((lueBranch.EditValue == null) ? ConstantVariables.MinusOne : lueBranch.EditValue.ToString()),
                        FrmLogin.ComCurrency,
                        1,
                        string.Empty,
                        string.Empty, Convert.ToString(txtBillRef.Text), txtRemarks.Text, IsUpdate);
                    //Step 3 = Save And Get Voucher Details

                    this.LstSaveLoanReceiptDetails = this.ObjImp.InsertLoanReceiptsDetailsLR(TransId,
                        ((this.lueAccountNo.EditValue == null) ? ConstantVariables.MinusOne : this.lueAccountNo.EditValue.ToString()),
                        ((this.lueMemberNo.EditValue == null) ? ConstantVariables.MinusOne : this.lueMemberNo.EditValue.ToString()),
                        ((this.lueMemName.EditValue == null) ? ConstantVariables.MinusOne : this.lueMemName.EditValue.ToString()),
                        ((this.lueAccountType.EditValue == null) ? ConstantVariables.MinusOne : this.lueAccountType.EditValue.ToString()),
                        ((this.txtAmount.Text == null || Convert.ToString(txtAmount.Text) == string.Empty) ? 0 : Convert.ToDecimal(txtAmount.Text)),
                        ((this.txtBP.Text == null || Convert.ToString(txtBP.Text) == string.Empty) ? 0 : Convert.ToDecimal(txtBP.Text)),
                        ((this.txtBalnceIn.Text == null || Convert.ToString(txtBalnceIn.Text) == string.Empty) ? 0 : Convert.ToDecimal(txtBalnceIn.Text)),
                        ((this.txtPenalInterest.Text == null || Convert.ToString(txtPenalInterest.Text) == string.Empty) ? 0 : Convert.ToDecimal(txtPenalInterest.Text)),
                        ((this.txtNoOfDays.Text == null || Convert.ToString(txtNoOfDays.Text) == string.Empty) ? 0 : Convert.ToInt32(txtNoOfDays.Text)),
                        this.deLICD.DateTime.Date, this.txtloanDate.DateTime.Date,
                        ((this.txtloanAmt.Text == null || Convert.ToString(txtloanAmt.Text) == string.Empty) ? 0 : Convert.ToDecimal(txtloanAmt.Text)),
                        ((this.TxtEmiAmt.Text == null || Convert.ToString(TxtEmiAmt.Text) == string.Empty) ? 0 : Convert.ToDecimal(TxtEmiAmt.Text)),
                        this.deStart.DateTime.Date, this.deenddate.DateTime.Date,
                        ((this.txtAdjusPr.Text == null || Convert.ToString(txtAdjusPr.Text) == string.Empty) ? 0 : Convert.ToDecimal(txtAdjusPr.Text)),
                        ((this.txtAdjusInt.Text == null || Convert.ToString(txtAdjusInt.Text) == string.Empty) ? 0 : Convert.ToDecimal(txtAdjusInt.Text)),
                        ((this.txtAdjustedPenalInt.Text == null || Convert.ToString(txtAdjustedPenalInt.Text) == string.Empty) ? 0 : Convert.ToDecimal(txtAdjustedPenalInt.Text)),
                        ((this.txtIntRate.Text == null || Convert.ToString(txtIntRate.Text) == string.Empty) ? 0 : Convert.ToDecimal(txtIntRate.Text)), deIntCalculateddate.DateTime.Date,
                        ((this.txtSINt.Text == null || Convert.ToString(txtSINt.Text) == string.Empty) ? 0 : Convert.ToDecimal(txtSINt.Text)),
                        ((this.txtEmiBalance.Text == null || Convert.ToString(txtEmiBalance.Text) == string.Empty) ? 0 : Convert.ToDecimal(txtEmiBalance.Text)),
                        ((this.txtSubsidy1.Text == null || Convert.ToString(txtSubsidy1.Text) == string.Empty) ? 0 : Convert.ToDecimal(txtSubsidy1.Text)),
                        ((this.txtChargesAmount.Text == null || Convert.ToString(txtChargesAmount.Text) == string.Empty) ? 0 : Convert.ToDecimal(txtChargesAmount.Text)),
                        Convert.ToString(this.lueChargesAccount.EditValue), chkClose.Checked, (this.luePenalInterestType.EditValue == DBNull.Value || this.luePenalInterestType.EditValue == null) ? Convert.ToByte(0) : Convert.ToByte(luePenalInterestType.EditValue),
                        (txtDiscountAmount.Text == null || txtDiscountAmount.Text == "") ? Convert.ToDecimal(0) : Convert.ToDecimal(txtDiscountAmount.Text),
                        (lueDiscountAccount.EditValue == DBNull.Value || lueDiscountAccount.EditValue == null) ? "" : Convert.ToString(lueDiscountAccount.EditValue),
                        (txtSubsidy2.Text == null || txtSubsidy2.Text == "") ? Convert.ToDecimal(0) : Convert.ToDecimal(txtSubsidy2.Text),
                          (txtPendingInterest.Text == null || txtPendingInterest.Text == "") ? Convert.ToDecimal(0) : Convert.ToDecimal(txtPendingInterest.Text), (txtEMIAdjustedAmount.Text == null || txtEMIAdjustedAmount.Text == "") ? Convert.ToDecimal(0) : Convert.ToDecimal(txtEMIAdjustedAmount.Text),
                        (txtRebateAmount.Text == null || txtRebateAmount.Text == "") ? Convert.ToDecimal(0) : Convert.ToDecimal(txtRebateAmount.Text),
                        (txtEMIPrinciple.Text == null || txtEMIPrinciple.Text == "") ? Convert.ToDecimal(0) : Convert.ToDecimal(txtEMIPrinciple.Text),
                        (txtPreclosingCharges.Text == null || txtPreclosingCharges.Text == "") ? Convert.ToDecimal(0) : Convert.ToDecimal(txtPreclosingCharges.Text),
                        (txtAdjustedPreclosingCharges.Text == null || txtAdjustedPreclosingCharges.Text == "") ? Convert.ToDecimal(0) : Convert.ToDecimal(txtAdjustedPreclosingCharges.Text),
                        IsUpdate, 0);
                    // The payment and account payment rows are built from the rows of the receipts
                    // grid. All of them share the same TransId.
                    LstSavePaymentDetails = this.ObjImp.InsertPaymentDDetail(TransId, IsUpdate,
                        ((lueAccountType.EditValue == null) ? ConstantVariables.MinusOne : lueAccountType.EditValue.ToString()), this.gViewReceipts)
                        ;
                    // The receipt details built above follow one rule for their amount boxes: null
                    // or empty text becomes 0, and any other text goes through Convert.ToDecimal
                    // or Convert.ToInt32, which throw on text that is not a number. Example: an
                    // empty txtPenalInterest gives 0, "12.50" gives 12.50, and "abc" throws before
                    // anything is sent. Lookups left null become ConstantVariables.MinusOne. Here
                    // the account branch becomes an empty string when it is null or DBNull.
                    this.LstSaveAccountPaymentDetails = this.ObjImp.InsertAccountPaymentDetailsLRNew(this.TransId, ((this.lueAccountBranch.EditValue == DBNull.Value || this.lueAccountBranch.EditValue == null) ? "" : Convert.ToString(this.lueAccountBranch.EditValue)), this.gViewReceipts, this.IsUpdate);
                    // The ledger date uses deLedgerDate only when the "SlideLedgerDate" flag is
                    // on. Otherwise it uses the receipt date, the same rule as LedgerDate below.
                    this.LstSaveLedgerDate = this.ObjImp.InsertLedgerDateDetail(this.TransId, ((!FrmMainForm.lstFCDEnt.Find(p => p.Name == "SlideLedgerDate").Status) ? this.dateEdit.DateTime.Date : this.deLedgerDate.DateTime.Date), ((this.lueAccountBranch.EditValue == DBNull.Value || this.lueAccountBranch.EditValue == null) ? "" : Convert.ToString(this.lueAccountBranch.EditValue)), this.IsUpdate);

                    // The adjusted details come from dtLoanReceiptAdjustedDetails and are keyed by
                    // account type and account number.
                    LstSaveLoanreceiptsAdjustedDetails = objTC.InsertLoanreceiptsAdjustedDetails(
                       ((lueAccountType.EditValue == null) ? ConstantVariables.MinusOne : lueAccountType.EditValue.ToString()),
                        ((lueAccountNo.EditValue == null) ? ConstantVariables.MinusOne : lueAccountNo.EditValue.ToString()),
                        dtLoanReceiptAdjustedDetails);
                    // Import adjustment rows are built only when the receipt is linked to an
                    // imported transaction. Otherwise the empty entity created above is sent.
                    if (!string.IsNullOrEmpty(txtTTransId.Text))
                    {
                        // txtTRowId is passed together with txtTTransId, so the imported row is
                        // identified by both values.
                        LstSaveImportReceiptAdjustedDetails = this.ObjImp.InsertImportReceiptAdjustedDetails(TransId, txtTTransId.Text, txtTRowId.Text, IsUpdate);
                    }
                    // Transfer rows exist only on the scroll path. On the ledger path the empty
                    // list created above is sent.
                    if (FrmMainForm.lstFCDEnt.Find(p => p.Name == "SlideGrginUpdation").Status || FrmMainForm.lstFCDEnt.Find(p => p.Name == "SlideNoVouNoMisMatch").Status)

                    {
                        // The transfer entities are built from the gcTransfers control, while the
                        // scroll loops below read the transfer rows through gvTransfers.
                        LstSaveAccountTransferDetails = this.ObjImp.InsertAccountTransferDetails(TransId, gcTransfers, IsUpdate);

                    }

                    // Scroll entries always carry the receipt date, even when the ledger date
                    // differs from it.
                    DateTime scrollDate = dateEdit.DateTime.Date;
                    // This is the same flag test that chose the date passed to
                    // InsertLedgerDateDetail, so the ledger date entity and the ledger rows built
                    // below use the same date.
                    if (FrmMainForm.lstFCDEnt.Find(p => p.Name == "SlideLedgerDate").Status)
                    {
                        // From here on, LedgerDate is the date given to every general and account
                        // ledger row on the ledger path.
                        LedgerDate = deLedgerDate.DateTime.Date;
                    }


                    // Scroll path. Each amount that is above zero adds scroll rows, and each row
                    // is tagged with TransId plus a suffix for its kind: none for principal, "-DP"
                    // for interest, "-ADP" for penal, "-CH" for charges, "-PCCH" for preclosing,
                    // "-DIS" for discount. The ledger path in the else branch builds ledger rows
                    // instead.
                    if (FrmMainForm.lstFCDEnt.Find(p => p.Name == "SlideGrginUpdation").Status || FrmMainForm.lstFCDEnt.Find(p => p.Name == "SlideNoVouNoMisMatch").Status)
                    {
                        // On the scroll path the account branch flag leads to three layouts. With
                        // different branches, each amount gets a pair of rows. With the same
                        // branch, or with the flag off, each amount gets a single row under
                        // ScrollNumber.
                        if (FrmMainForm.lstFCDEnt.Find(p => p.Name == "SlideAccountBranch").Status)
                        {

                            // When the account sits at another branch, each amount is posted
                            // twice. One row goes to the main branch payable account under
                            // ScrollNumber, and the other goes to the account branch receivable
                            // account under ScrollNumber1.
                            if (lueBranch.EditValue.ToString() != lueAccountBranch.EditValue.ToString())
                            {
                                // These two holders are reused for every amount. Each is replaced
                                // by the entity that InsertScrollDetailsAccountBranch returns
                                // before it is added to lstSDEntity.
                                C13001_ScrollDetailsEntity lstSDEntityOneSide = new C13001_ScrollDetailsEntity();
                                C13001_ScrollDetailsEntity lstSDEntityOtherSide = new C13001_ScrollDetailsEntity();


                                // A principal of 0 or below adds no rows. The test uses the form's
                                // ToDecimal helper, while the amount that is posted comes from
                                // Convert.ToDecimal on the same text.
                                if (ToDecimal(txtAdjusPr.Text) > 0)
                                {
                                    lstSDEntityOneSide = new C13001_ScrollDetailsEntity();
                                    lstSDEntityOtherSide = new C13001_ScrollDetailsEntity();

                                    // In the main branch row, the amount is in the first amount
                                    // position and 0 is in the second. The account branch row
                                    // swaps them, so the two rows post the amount on opposite
                                    // sides.
                                    lstSDEntityOneSide = objTC.InsertScrollDetailsAccountBranch(TransId, scrollDate, ScrollNumber, AccountBranchPayableAccount, (ConstantVariables.MinusOne),
                                    lueAccountNo.EditValue == null ? ConstantVariables.MinusOne : lueAccountNo.EditValue.ToString(),
                                        lueMemName.EditValue == null ? ConstantVariables.MinusOne : lueMemName.EditValue.ToString(),
                                        txtAdjusPr.Text == null || Convert.ToString(txtAdjusPr.Text) == string.Empty ? 0 : Convert.ToDecimal(txtAdjusPr.Text), 0, TransId,
                                       lueBranch.EditValue == DBNull.Value || lueBranch.EditValue == null ? "" : Convert.ToString(lueBranch.EditValue), "MainBranch");


                                    // The "-AB" suffix keeps the account branch row's reference
                                    // apart from the main branch row, which uses the bare TransId.
                                    lstSDEntityOtherSide = objTC.InsertScrollDetailsAccountBranch(TransId, scrollDate, ScrollNumber1, AccountMainBranchReceivableAccount,
                                        lueAccountType.EditValue == null ? ConstantVariables.MinusOne : lueAccountType.EditValue.ToString(),
                                    lueAccountNo.EditValue == null ? ConstantVariables.MinusOne : lueAccountNo.EditValue.ToString(),
                                        lueMemName.EditValue == null ? ConstantVariables.MinusOne : lueMemName.EditValue.ToString(),
                                        0,
                                   txtAdjusPr.Text == null || Convert.ToString(txtAdjusPr.Text) == string.Empty ? 0 : Convert.ToDecimal(txtAdjusPr.Text), TransId + "-AB",
                                     lueAccountBranch.EditValue == DBNull.Value || lueAccountBranch.EditValue == null ? "" : Convert.ToString(lueAccountBranch.EditValue), "AccountBranch");


                                    // Example: a principal of 500 adds two rows in this order.
                                    // First comes the main branch row under ScrollNumber with 500
                                    // in the first amount position, and then the account branch
                                    // row under ScrollNumber1 with 500 in the second.
                                    lstSDEntity.Add(lstSDEntityOneSide);
                                    lstSDEntity.Add(lstSDEntityOtherSide);
                                }





                                // Interest is credited to the interest account of the loan type
                                // held in objC13001_AccountTypeDetailsEntitty. That object must be
                                // loaded before saving.
                                if (ToDecimal(txtAdjusInt.Text) > 0)
                                {
                                    lstSDEntityOneSide = new C13001_ScrollDetailsEntity();
                                    lstSDEntityOtherSide = new C13001_ScrollDetailsEntity();

                                    // On the main branch side, interest still posts to the branch
                                    // payable account with MinusOne as the second account. Only
                                    // the account branch side names the loan type's interest
                                    // account.
                                    lstSDEntityOneSide = objTC.InsertScrollDetailsAccountBranch(TransId, scrollDate, ScrollNumber, AccountBranchPayableAccount, (ConstantVariables.MinusOne),
                                        lueAccountNo.EditValue == null ? ConstantVariables.MinusOne : lueAccountNo.EditValue.ToString(),
                                        lueAccountNo.EditValue == null ? ConstantVariables.MinusOne : lueMemName.EditValue.ToString(),
                                        txtAdjusInt.Text == null || Convert.ToString(txtAdjusInt.Text) == string.Empty ? 0 : Convert.ToDecimal(txtAdjusInt.Text), 0, TransId + "-DP",
                                        lueBranch.EditValue == DBNull.Value || lueBranch.EditValue == null ? "" : Convert.ToString(lueBranch.EditValue), "MainBranch");


                                    // "-ABDP" pairs with the main branch row's "-DP" in the same
                                    // way that "-AB" pairs with the bare TransId for principal.
                                    lstSDEntityOtherSide = objTC.InsertScrollDetailsAccountBranch(TransId, scrollDate, ScrollNumber1, AccountMainBranchReceivableAccount,
                                        objC13001_AccountTypeDetailsEntitty.InterestAccount,
                                    lueAccountNo.EditValue == null ? ConstantVariables.MinusOne : lueAccountNo.EditValue.ToString(),
                                    lueAccountNo.EditValue == null ? ConstantVariables.MinusOne : lueMemName.EditValue.ToString(),
                                        0,
                                   txtAdjusInt.Text == null || Convert.ToString(txtAdjusInt.Text) == string.Empty ? 0 : Convert.ToDecimal(txtAdjusInt.Text), TransId + "-ABDP",
                                     lueAccountBranch.EditValue == DBNull.Value || lueAccountBranch.EditValue == null ? "" : Convert.ToString(lueAccountBranch.EditValue), "AccountBranch");


                                    // Example: a principal of 500 and interest of 40 give four
                                    // rows so far, tagged TransId, TransId-AB, TransId-DP and
                                    // TransId-ABDP, in that order.
                                    lstSDEntity.Add(lstSDEntityOneSide);
                                    lstSDEntity.Add(lstSDEntityOtherSide);
                                }

                                // Penal interest uses the same interest account as regular
                                // interest. The "-ADP" and "-AABDP" suffixes keep its rows apart
                                // from the interest rows.
                                if (ToDecimal(txtAdjustedPenalInt.Text) > 0)
                                {

                                    lstSDEntityOneSide = new C13001_ScrollDetailsEntity();
                                    lstSDEntityOtherSide = new C13001_ScrollDetailsEntity();

                                    lstSDEntityOneSide = objTC.InsertScrollDetailsAccountBranch(TransId, scrollDate, ScrollNumber, AccountBranchPayableAccount, (ConstantVariables.MinusOne),
                                        lueAccountNo.EditValue == null ? ConstantVariables.MinusOne : lueAccountNo.EditValue.ToString(),
                                        lueAccountNo.EditValue == null ? ConstantVariables.MinusOne : lueMemName.EditValue.ToString(),
                                        txtAdjusInt.Text == null || Convert.ToString(txtAdjustedPenalInt.Text) == string.Empty ? 0 : Convert.ToDecimal(txtAdjustedPenalInt.Text), 0, TransId + "-ADP",
                                        lueBranch.EditValue == DBNull.Value || lueBranch.EditValue == null ? "" : Convert.ToString(lueBranch.EditValue), "MainBranch");


                                    lstSDEntityOtherSide = objTC.InsertScrollDetailsAccountBranch(TransId, scrollDate, ScrollNumber1, AccountMainBranchReceivableAccount,
                                        objC13001_AccountTypeDetailsEntitty.InterestAccount,
                                    lueAccountNo.EditValue == null ? ConstantVariables.MinusOne : lueAccountNo.EditValue.ToString(),
                                    lueAccountNo.EditValue == null ? ConstantVariables.MinusOne : lueMemName.EditValue.ToString(),
                                        0,
                                   txtAdjustedPenalInt.Text == null || Convert.ToString(txtAdjustedPenalInt.Text) == string.Empty ? 0 : Convert.ToDecimal(txtAdjustedPenalInt.Text), TransId + "-AABDP",
                                     lueAccountBranch.EditValue == DBNull.Value || lueAccountBranch.EditValue == null ? "" : Convert.ToString(lueAccountBranch.EditValue), "AccountBranch");


                                    // With principal, interest and penal interest all above zero,
                                    // six rows exist by this point, two for each amount.
                                    lstSDEntity.Add(lstSDEntityOneSide);
                                    lstSDEntity.Add(lstSDEntityOtherSide);
                                }


                                // Charges post a main branch row and an account branch row, as
                                // principal and interest do.
                                if (ToDecimal(txtChargesAmount.Text) > 0)
                                {

                                    lstSDEntityOneSide = new C13001_ScrollDetailsEntity();

                                    // On the main branch side, charges go to the branch payable
                                    // account under "-CH". The account branch row uses the same
                                    // "-CH" suffix.
                                    lstSDEntityOneSide = objTC.InsertScrollDetailsAccountBranch(TransId, scrollDate, ScrollNumber, AccountBranchPayableAccount, (ConstantVariables.MinusOne),
                                        lueAccountNo.EditValue == null ? ConstantVariables.MinusOne : lueAccountNo.EditValue.ToString(),
                                        lueMemName.EditValue == null ? ConstantVariables.MinusOne : lueMemName.EditValue.ToString(),
                                        txtChargesAmount.Text == null || Convert.ToString(txtChargesAmount.Text) == string.Empty ? 0 : Convert.ToDecimal(txtChargesAmount.Text), 0, TransId + "-CH",
                                        lueBranch.EditValue == DBNull.Value || lueBranch.EditValue == null ? "" : Convert.ToString(lueBranch.EditValue), "MainBranch");


                                    // The charges account is read with ToString with no null
                                    // check, so a charges amount needs a charges account picked.
                                    lstSDEntityOtherSide = objTC.InsertScrollDetailsAccountBranch(TransId, scrollDate, ScrollNumber1, AccountMainBranchReceivableAccount,
                                   lueChargesAccount.EditValue.ToString(),
                                    lueAccountNo.EditValue == null ? ConstantVariables.MinusOne : lueAccountNo.EditValue.ToString(),
                                    lueMemName.EditValue == null ? ConstantVariables.MinusOne : lueMemName.EditValue.ToString(),
                                        0,
                                   txtChargesAmount.Text == null || Convert.ToString(txtChargesAmount.Text) == string.Empty ? 0 : Convert.ToDecimal(txtChargesAmount.Text), TransId + "-CH",
                                     lueAccountBranch.EditValue == DBNull.Value || lueAccountBranch.EditValue == null ? "" : Convert.ToString(lueAccountBranch.EditValue), "AccountBranch");


                                    // Charges add one pair, so a receipt with all four amounts
                                    // above zero now has eight rows.
                                    lstSDEntity.Add(lstSDEntityOneSide);
                                    lstSDEntity.Add(lstSDEntityOtherSide);

                                }
                                // Preclosing charges post both rows, as charges do.
                                if (ToDecimal(txtAdjustedPreclosingCharges.Text) > 0)
                                {


                                    lstSDEntityOneSide = new C13001_ScrollDetailsEntity();

                                    // The amount comes from txtAdjustedPreclosingCharges, not
                                    // txtPreclosingCharges, in both rows of this pair.
                                    lstSDEntityOneSide = objTC.InsertScrollDetailsAccountBranch(TransId, scrollDate, ScrollNumber, AccountBranchPayableAccount, (ConstantVariables.MinusOne),
                                        lueAccountNo.EditValue == null ? ConstantVariables.MinusOne : lueAccountNo.EditValue.ToString(),
                                        lueMemName.EditValue == null ? ConstantVariables.MinusOne : lueMemName.EditValue.ToString(),
                                        txtAdjustedPreclosingCharges.Text == null || Convert.ToString(txtAdjustedPreclosingCharges.Text) == string.Empty ? 0 : Convert.ToDecimal(txtAdjustedPreclosingCharges.Text), 0, TransId + "-PCCH",
                                        lueBranch.EditValue == DBNull.Value || lueBranch.EditValue == null ? "" : Convert.ToString(lueBranch.EditValue), "MainBranch");


                                    // On the account branch side, preclosing charges post to the
                                    // loan type's PreClosingAccount.
                                    lstSDEntityOtherSide = objTC.InsertScrollDetailsAccountBranch(TransId, scrollDate, ScrollNumber1, AccountMainBranchReceivableAccount,
                                   objC13001_AccountTypeDetailsEntitty.PreClosingAccount,
                                    lueAccountNo.EditValue == null ? ConstantVariables.MinusOne : lueAccountNo.EditValue.ToString(),
                                    lueMemName.EditValue == null ? ConstantVariables.MinusOne : lueMemName.EditValue.ToString(),
                                        0,
                                   txtAdjustedPreclosingCharges.Text == null || Convert.ToString(txtAdjustedPreclosingCharges.Text) == string.Empty ? 0 : Convert.ToDecimal(txtAdjustedPreclosingCharges.Text), TransId + "-PCCH",
                                     lueAccountBranch.EditValue == DBNull.Value || lueAccountBranch.EditValue == null ? "" : Convert.ToString(lueAccountBranch.EditValue), "AccountBranch");


                                    lstSDEntity.Add(lstSDEntityOneSide);
                                    lstSDEntity.Add(lstSDEntityOtherSide);
                                }


                                // Discount posts both rows too, with the amount on the other side
                                // of each row than the other pairs.
                                if (ToDecimal(txtDiscountAmount.Text) > 0)
                                {

                                    lstSDEntityOneSide = new C13001_ScrollDetailsEntity();

                                    lstSDEntityOneSide = objTC.InsertScrollDetailsAccountBranch(TransId, scrollDate, ScrollNumber, AccountBranchPayableAccount, (ConstantVariables.MinusOne),
                                        lueAccountNo.EditValue == null ? ConstantVariables.MinusOne :
                                        lueAccountNo.EditValue.ToString(), lueMemName.EditValue == null ? ConstantVariables.MinusOne : lueMemName.EditValue.ToString(),
                                        0, txtDiscountAmount.Text == null || Convert.ToString(txtDiscountAmount.Text) == string.Empty ? 0 : Convert.ToDecimal(txtDiscountAmount.Text),
                                        TransId + "-CH", lueBranch.EditValue == DBNull.Value || lueBranch.EditValue == null ? "" : Convert.ToString(lueBranch.EditValue), "MainBranch");


                                    // lueDiscountAccount is read with ToString and no null check,
                                    // so a discount amount needs a discount account picked.
                                    lstSDEntityOtherSide = objTC.InsertScrollDetailsAccountBranch(TransId, scrollDate, ScrollNumber1, AccountMainBranchReceivableAccount,
                                   lueDiscountAccount.EditValue.ToString(),
                                    lueAccountNo.EditValue == null ? ConstantVariables.MinusOne : lueAccountNo.EditValue.ToString(),
                                    lueMemName.EditValue == null ? ConstantVariables.MinusOne : lueMemName.EditValue.ToString(),
                                        txtDiscountAmount.Text == null || Convert.ToString(txtDiscountAmount.Text) == string.Empty ? 0 : Convert.ToDecimal(txtDiscountAmount.Text), 0,

                                   TransId + "-DIS",
                                     lueAccountBranch.EditValue == DBNull.Value || lueAccountBranch.EditValue == null ? "" : Convert.ToString(lueAccountBranch.EditValue), "AccountBranch");


                                    lstSDEntity.Add(lstSDEntityOneSide);
                                    lstSDEntity.Add(lstSDEntityOtherSide);
                                }


                                // Each transfer grid row adds one row at the main branch scroll
                                // number. Its account, account number, member and amount come from
                                // the grid, and the row's RowId is its reference.
                                for (int i = 0; i < gvTransfers.DataRowCount; i++)
                                {
                                    lstSDEntityOneSide = new C13001_ScrollDetailsEntity();

                                    // Transfer rows name the loan's account type as their second
                                    // account and put the amount in the second amount position.
                                    // Amt is converted directly with Convert.ToDecimal, so each
                                    // transfer row needs an amount.
                                    lstSDEntityOneSide = objTC.InsertScrollDetailsAccountBranch(TransId, scrollDate, ScrollNumber, Convert.ToString(gvTransfers.GetRowCellValue(i, "AT")), lueAccountType.EditValue == null ? ConstantVariables.MinusOne : lueAccountType.EditValue.ToString(),
                                        Convert.ToString(gvTransfers.GetRowCellValue(i, "ANO")), Convert.ToString(gvTransfers.GetRowCellValue(i, "MN")),
                                        0, Convert.ToDecimal(gvTransfers.GetRowCellValue(i, "Amt")), Convert.ToString(gvTransfers.GetRowCellValue(i, "RowId")),
                                        lueBranch.EditValue == DBNull.Value || lueBranch.EditValue == null ? "" : Convert.ToString(lueBranch.EditValue), "MainBranch");

                                    // Transfer rows are added only on the main branch side. No
                                    // account branch row under ScrollNumber1 is made for them.
                                    lstSDEntity.Add(lstSDEntityOneSide);
                                }
                            }
                            else
                            {
                                // Account branch feature on, but the account is at the entering
                                // branch. Each amount gets one row at ScrollNumber, with no branch
                                // posting accounts.
                                C13001_ScrollDetailsEntity lstSDEntityBranch = new C13001_ScrollDetailsEntity();

                                // With the same branch, principal is posted straight to the loan's
                                // account type rather than through a branch payable account.
                                if (ToDecimal(txtAdjusPr.Text) > 0)
                                {
                                    lstSDEntityBranch = new C13001_ScrollDetailsEntity();

                                    lstSDEntityBranch = objTC.InsertScrollDetailsAccountBranch(TransId, scrollDate, ScrollNumber, lueAccountType.EditValue == null ? ConstantVariables.MinusOne : lueAccountType.EditValue.ToString(), (ConstantVariables.MinusOne),
                                        lueAccountNo.EditValue == null ? ConstantVariables.MinusOne : lueAccountNo.EditValue.ToString(),
                                        lueMemName.EditValue == null ? ConstantVariables.MinusOne : lueMemName.EditValue.ToString(),
                                        txtAdjusPr.Text == null || Convert.ToString(txtAdjusPr.Text) == string.Empty ? 0 : Convert.ToDecimal(txtAdjusPr.Text), 0, TransId,
                                        lueBranch.EditValue == DBNull.Value || lueBranch.EditValue == null ? "" : Convert.ToString(lueBranch.EditValue), "MainBranch");


                                    lstSDEntity.Add(lstSDEntityBranch);
                                }





                                // With the same branch, interest goes straight to the loan type's
                                // InterestAccount under ScrollNumber. ScrollNumber1 is not used
                                // anywhere in this branch.
                                if (ToDecimal(txtAdjusInt.Text) > 0)
                                {
                                    lstSDEntityBranch = new C13001_ScrollDetailsEntity();

                                    lstSDEntityBranch = objTC.InsertScrollDetailsAccountBranch(TransId, scrollDate, ScrollNumber, objC13001_AccountTypeDetailsEntitty.InterestAccount, (ConstantVariables.MinusOne),
                                        lueAccountNo.EditValue == null ? ConstantVariables.MinusOne : lueAccountNo.EditValue.ToString(),
                                        lueAccountNo.EditValue == null ? ConstantVariables.MinusOne : lueMemName.EditValue.ToString(),
                                        txtAdjusInt.Text == null || Convert.ToString(txtAdjusInt.Text) == string.Empty ? 0 : Convert.ToDecimal(txtAdjusInt.Text), 0, TransId + "-DP",
                                        lueBranch.EditValue == DBNull.Value || lueBranch.EditValue == null ? "" : Convert.ToString(lueBranch.EditValue), "MainBranch");


                                    lstSDEntity.Add(lstSDEntityBranch);
                                }

                                if (ToDecimal(txtAdjustedPenalInt.Text) > 0)
                                {

                                    lstSDEntityBranch = new C13001_ScrollDetailsEntity();

                                    lstSDEntityBranch = objTC.InsertScrollDetailsAccountBranch(TransId, scrollDate, ScrollNumber, objC13001_AccountTypeDetailsEntitty.InterestAccount, (ConstantVariables.MinusOne),
                                        lueAccountNo.EditValue == null ? ConstantVariables.MinusOne : lueAccountNo.EditValue.ToString(),
                                        lueAccountNo.EditValue == null ? ConstantVariables.MinusOne : lueMemName.EditValue.ToString(),
                                        txtAdjustedPenalInt.Text == null || Convert.ToString(txtAdjustedPenalInt.Text) == string.Empty ? 0 : Convert.ToDecimal(txtAdjustedPenalInt.Text), 0, TransId + "-ADP",
                                        lueBranch.EditValue == DBNull.Value || lueBranch.EditValue == null ? "" : Convert.ToString(lueBranch.EditValue), "MainBranch");


                                    lstSDEntity.Add(lstSDEntityBranch);
                                }


                                if (ToDecimal(txtChargesAmount.Text) > 0)
                                {

                                    lstSDEntityBranch = new C13001_ScrollDetailsEntity();

                                    // The charges row names lueChargesAccount directly as its
                                    // account, with no branch posting account in between.
                                    // lueChargesAccount must therefore hold a value whenever a
                                    // charges amount is entered.
                                    lstSDEntityBranch = objTC.InsertScrollDetailsAccountBranch(TransId, scrollDate, ScrollNumber, lueChargesAccount.EditValue.ToString(), (ConstantVariables.MinusOne),
                                        lueAccountNo.EditValue == null ? ConstantVariables.MinusOne : lueAccountNo.EditValue.ToString(),
                                        lueMemName.EditValue == null ? ConstantVariables.MinusOne : lueMemName.EditValue.ToString(),
                                        txtChargesAmount.Text == null || Convert.ToString(txtChargesAmount.Text) == string.Empty ? 0 : Convert.ToDecimal(txtChargesAmount.Text), 0, TransId + "-CH",
                                        lueBranch.EditValue == DBNull.Value || lueBranch.EditValue == null ? "" : Convert.ToString(lueBranch.EditValue), "MainBranch");


                                    lstSDEntity.Add(lstSDEntityBranch);
                                }
                                if (ToDecimal(txtAdjustedPreclosingCharges.Text) > 0)
                                {

                                    lstSDEntityBranch = new C13001_ScrollDetailsEntity();

                                    // Preclosing charges post to the loan type's
                                    // PreClosingAccount, the same account used on the account
                                    // branch side of the cross-branch pair.
                                    lstSDEntityBranch = objTC.InsertScrollDetailsAccountBranch(TransId, scrollDate, ScrollNumber, objC13001_AccountTypeDetailsEntitty.PreClosingAccount,
                                        (ConstantVariables.MinusOne),
                                        lueAccountNo.EditValue == null ? ConstantVariables.MinusOne : lueAccountNo.EditValue.ToString(),
                                        lueMemName.EditValue == null ? ConstantVariables.MinusOne : lueMemName.EditValue.ToString(),
                                        txtAdjustedPreclosingCharges.Text == null || Convert.ToString(txtAdjustedPreclosingCharges.Text) == string.Empty ? 0 : Convert.ToDecimal(txtAdjustedPreclosingCharges.Text), 0, TransId + "-PCCH",
                                        lueBranch.EditValue == DBNull.Value || lueBranch.EditValue == null ? "" : Convert.ToString(lueBranch.EditValue), "MainBranch");


                                    lstSDEntity.Add(lstSDEntityBranch);
                                }


                                if (ToDecimal(txtDiscountAmount.Text) > 0)
                                {

                                    lstSDEntityBranch = new C13001_ScrollDetailsEntity();

                                    // The discount amount sits in the second amount position, so
                                    // this row posts on the opposite side from the principal,
                                    // interest and charges rows.
                                    lstSDEntityBranch = objTC.InsertScrollDetailsAccountBranch(TransId, scrollDate, ScrollNumber, lueDiscountAccount.EditValue.ToString(), (ConstantVariables.MinusOne),
                                        lueAccountNo.EditValue == null ? ConstantVariables.MinusOne : lueAccountNo.EditValue.ToString(),
                                        lueMemName.EditValue == null ? ConstantVariables.MinusOne : lueMemName.EditValue.ToString(),
                                        0, txtDiscountAmount.Text == null || Convert.ToString(txtDiscountAmount.Text) == string.Empty ? 0 : Convert.ToDecimal(txtDiscountAmount.Text),
                                        TransId + "-DIS", lueBranch.EditValue == DBNull.Value || lueBranch.EditValue == null ? "" : Convert.ToString(lueBranch.EditValue), "MainBranch");


                                    lstSDEntity.Add(lstSDEntityBranch);
                                }
                                // The branch here is taken from lueBranch, while the null test
                                // looks at lueAccountBranch.
                                for (int i = 0; i < gvTransfers.DataRowCount; i++)
                                {
                                    lstSDEntityBranch = new C13001_ScrollDetailsEntity();

                                    lstSDEntityBranch = objTC.InsertScrollDetailsAccountBranch(TransId, scrollDate, ScrollNumber, Convert.ToString(gvTransfers.GetRowCellValue(i, "AT")), lueAccountType.EditValue == null ? ConstantVariables.MinusOne : lueAccountType.EditValue.ToString(),
                                        Convert.ToString(gvTransfers.GetRowCellValue(i, "ANO")), Convert.ToString(gvTransfers.GetRowCellValue(i, "MN")),
                                        0, Convert.ToDecimal(gvTransfers.GetRowCellValue(i, "Amt")), Convert.ToString(gvTransfers.GetRowCellValue(i, "RowId")),
                                        lueAccountBranch.EditValue == DBNull.Value || lueAccountBranch.EditValue == null ? "" : Convert.ToString(lueBranch.EditValue), "MainBranch");

                                    lstSDEntity.Add(lstSDEntityBranch);
                                }
                            }
                        }
                        else
                        {
                            // Account branch feature off. The rows are built the same way as in
                            // the same-branch case, except penal interest goes to PostAccount
                            // instead of the interest account.
                            C13001_ScrollDetailsEntity lstSDEntityMainBranch = new C13001_ScrollDetailsEntity();

                            if (ToDecimal(txtAdjusPr.Text) > 0)
                            {
                                lstSDEntityMainBranch = new C13001_ScrollDetailsEntity();

                                lstSDEntityMainBranch = objTC.InsertScrollDetailsAccountBranch(TransId, scrollDate, ScrollNumber, lueAccountType.EditValue == null ? ConstantVariables.MinusOne : lueAccountType.EditValue.ToString(), (ConstantVariables.MinusOne),
                                    lueAccountNo.EditValue == null ? ConstantVariables.MinusOne : lueAccountNo.EditValue.ToString(),
                                    lueMemName.EditValue == null ? ConstantVariables.MinusOne : lueMemName.EditValue.ToString(),
                                    txtAdjusPr.Text == null || Convert.ToString(txtAdjusPr.Text) == string.Empty ? 0 : Convert.ToDecimal(txtAdjusPr.Text), 0, TransId,
                                    lueBranch.EditValue == DBNull.Value || lueBranch.EditValue == null ? "" : Convert.ToString(lueBranch.EditValue), "MainBranch");


                                // Example: with the flag off, a principal of 500 and interest of
                                // 40 give two rows under ScrollNumber, tagged TransId and
                                // TransId-DP.
                                lstSDEntity.Add(lstSDEntityMainBranch);
                            }





                            if (ToDecimal(txtAdjusInt.Text) > 0)
                            {
                                lstSDEntityMainBranch = new C13001_ScrollDetailsEntity();

                                lstSDEntityMainBranch = objTC.InsertScrollDetailsAccountBranch(TransId, scrollDate, ScrollNumber, objC13001_AccountTypeDetailsEntitty.InterestAccount, (ConstantVariables.MinusOne),
                                    lueAccountNo.EditValue == null ? ConstantVariables.MinusOne : lueAccountNo.EditValue.ToString(),
                                    lueAccountNo.EditValue == null ? ConstantVariables.MinusOne : lueMemName.EditValue.ToString(),
                                    txtAdjusInt.Text == null || Convert.ToString(txtAdjusInt.Text) == string.Empty ? 0 : Convert.ToDecimal(txtAdjusInt.Text), 0, TransId + "-DP",
                                    lueBranch.EditValue == DBNull.Value || lueBranch.EditValue == null ? "" : Convert.ToString(lueBranch.EditValue), "MainBranch");


                                lstSDEntity.Add(lstSDEntityMainBranch);
                            }

                            if (ToDecimal(txtAdjustedPenalInt.Text) > 0)
                            {

                                lstSDEntityMainBranch = new C13001_ScrollDetailsEntity();

                                // Penal interest here goes to the loan type's PostAccount. The two
                                // branch cases above send it to InterestAccount.
                                lstSDEntityMainBranch = objTC.InsertScrollDetailsAccountBranch(TransId, scrollDate, ScrollNumber, objC13001_AccountTypeDetailsEntitty.PostAccount, (ConstantVariables.MinusOne),
                                    lueAccountNo.EditValue == null ? ConstantVariables.MinusOne : lueAccountNo.EditValue.ToString(),
                                    lueAccountNo.EditValue == null ? ConstantVariables.MinusOne : lueMemName.EditValue.ToString(),
                                    txtAdjusInt.Text == null || Convert.ToString(txtAdjustedPenalInt.Text) == string.Empty ? 0 : Convert.ToDecimal(txtAdjustedPenalInt.Text), 0, TransId + "-ADP",
                                    lueBranch.EditValue == DBNull.Value || lueBranch.EditValue == null ? "" : Convert.ToString(lueBranch.EditValue), "MainBranch");


                                lstSDEntity.Add(lstSDEntityMainBranch);
                            }


                            if (ToDecimal(txtChargesAmount.Text) > 0)
                            {

                                lstSDEntityMainBranch = new C13001_ScrollDetailsEntity();

                                // As in the same-branch case, the charges account is read with
                                // ToString, so it must be picked whenever a charges amount is
                                // entered.
                                lstSDEntityMainBranch = objTC.InsertScrollDetailsAccountBranch(TransId, scrollDate, ScrollNumber, lueChargesAccount.EditValue.ToString(), (ConstantVariables.MinusOne),
                                    lueAccountNo.EditValue == null ? ConstantVariables.MinusOne : lueAccountNo.EditValue.ToString(),
                                    lueMemName.EditValue == null ? ConstantVariables.MinusOne : lueMemName.EditValue.ToString(),
                                    txtChargesAmount.Text == null || Convert.ToString(txtChargesAmount.Text) == string.Empty ? 0 : Convert.ToDecimal(txtChargesAmount.Text), 0, TransId + "-CH",
                                    lueBranch.EditValue == DBNull.Value || lueBranch.EditValue == null ? "" : Convert.ToString(lueBranch.EditValue), "MainBranch");


                                lstSDEntity.Add(lstSDEntityMainBranch);
                            }
                            if (ToDecimal(txtAdjustedPreclosingCharges.Text) > 0)
                            {

                                lstSDEntityMainBranch = new C13001_ScrollDetailsEntity();

                                // Preclosing charges again post to the loan type's
                                // PreClosingAccount with MinusOne as the second account.
                                lstSDEntityMainBranch = objTC.InsertScrollDetailsAccountBranch(TransId, scrollDate, ScrollNumber, objC13001_AccountTypeDetailsEntitty.PreClosingAccount,
                                    (ConstantVariables.MinusOne),
                                    lueAccountNo.EditValue == null ? ConstantVariables.MinusOne : lueAccountNo.EditValue.ToString(),
                                    lueMemName.EditValue == null ? ConstantVariables.MinusOne : lueMemName.EditValue.ToString(),
                                    txtAdjustedPreclosingCharges.Text == null || Convert.ToString(txtAdjustedPreclosingCharges.Text) == string.Empty ? 0 : Convert.ToDecimal(txtAdjustedPreclosingCharges.Text), 0, TransId + "-PCCH",
                                    lueBranch.EditValue == DBNull.Value || lueBranch.EditValue == null ? "" : Convert.ToString(lueBranch.EditValue), "MainBranch");


                                lstSDEntity.Add(lstSDEntityMainBranch);
                            }


                            if (ToDecimal(txtDiscountAmount.Text) > 0)
                            {

                                lstSDEntityMainBranch = new C13001_ScrollDetailsEntity();

                                // Discount keeps its amount in the second position here too,
                                // against the account picked in lueDiscountAccount.
                                lstSDEntityMainBranch = objTC.InsertScrollDetailsAccountBranch(TransId, scrollDate, ScrollNumber, lueDiscountAccount.EditValue.ToString(), (ConstantVariables.MinusOne),
                                    lueAccountNo.EditValue == null ? ConstantVariables.MinusOne : lueAccountNo.EditValue.ToString(),
                                    lueMemName.EditValue == null ? ConstantVariables.MinusOne : lueMemName.EditValue.ToString(),
                                    0, txtDiscountAmount.Text == null || Convert.ToString(txtDiscountAmount.Text) == string.Empty ? 0 : Convert.ToDecimal(txtDiscountAmount.Text),
                                    TransId + "-DIS", lueBranch.EditValue == DBNull.Value || lueBranch.EditValue == null ? "" : Convert.ToString(lueBranch.EditValue), "MainBranch");


                                lstSDEntity.Add(lstSDEntityMainBranch);
                            }
                            for (int i = 0; i < gvTransfers.DataRowCount; i++)
                            {
                                lstSDEntityMainBranch = new C13001_ScrollDetailsEntity();

                                // Both the branch test and the branch value read lueBranch here,
                                // so a missing branch gives an empty string.
                                lstSDEntityMainBranch = objTC.InsertScrollDetailsAccountBranch(TransId, scrollDate, ScrollNumber, Convert.ToString(gvTransfers.GetRowCellValue(i, "AT")), lueAccountType.EditValue == null ? ConstantVariables.MinusOne : lueAccountType.EditValue.ToString(),
                                    Convert.ToString(gvTransfers.GetRowCellValue(i, "ANO")), Convert.ToString(gvTransfers.GetRowCellValue(i, "MN")),
                                    0, Convert.ToDecimal(gvTransfers.GetRowCellValue(i, "Amt")), Convert.ToString(gvTransfers.GetRowCellValue(i, "RowId")),
                                    lueBranch.EditValue == DBNull.Value || lueBranch.EditValue == null ? "" : Convert.ToString(lueBranch.EditValue), "MainBranch");

                                lstSDEntity.Add(lstSDEntityMainBranch);
                            }
                        }

                    }
                    else
                    {
                        #region
                        // Ledger path, used when neither scroll flag is on. It writes general
                        // ledger rows through IorULedgerTableSingleLine and account ledger rows
                        // through InsertAccountLedgerNew, and each call returns the list it was
                        // given with the new rows added.
                        string AccountBranchReceivableAccount;
                        // AccountMainBranchPayableAccount only ever holds the City value of the
                        // main branch address record or "-1". It fills the same argument of each
                        // ledger row that AccountAddress fills for receipt rows with an account
                        // number.
                        string AccountMainBranchPayableAccount;
                        if (FrmMainForm.lstFCDEnt.Find(p => p.Name == "SlideAccountBranch").Status)
                        {


                            // Another branch: the receipt side is posted to the branch payable
                            // account found in lstBranchPostAccounts, which was only loaded by the
                            // validation above.
                            if (lueBranch.EditValue.ToString() != lueAccountBranch.EditValue.ToString())
                            {



                                AccountBranchReceivableAccount = string.Empty;

                                try
                                {
                                    // Despite the variable's name, the account read here is
                                    // Accounts_Payable. When no row is found, the posting goes to
                                    // "-1".
                                    AccountBranchReceivableAccount = lstBranchPostAccounts.Find(IsSelectedAccountBranchAgain).Accounts_Payable.ToString();

                                }
                                catch (Exception ex)
                                {
                                    AccountBranchReceivableAccount = "-1";
                                }



                                // The main branch account is read from the City field of the
                                // address record whose MemberCode is the main branch constant.
                                // When no such record exists, it stays "-1".
                                AccountMainBranchPayableAccount = "-1";

                                try
                                {
                                    // List Find returns the first match, so if several address
                                    // records share the main branch code, the first in list order
                                    // supplies the account.
                                    AccountMainBranchPayableAccount = lstAddressInfo.Find(p => p.MemberCode == ConstantVariables.MainBranch).City.ToString();

                                }
                                catch (Exception ex)
                                {
                                    AccountMainBranchPayableAccount = "-1";
                                }


                                if (FrmLogin.SubModuleId == 104)
                                {
                                    // When interest is posted separately for sub-module 104,
                                    // principal and interest go out as one combined line.
                                    // Otherwise they go out as two lines, with interest tagged
                                    // "-I" in the account ledger.
                                    if (VerifyInterestSeparatly)
                                    {
                                        // The "777777" account is the other side of every ledger
                                        // row built in this method. The receipt grid rows below
                                        // post to it from the opposite side.
                                        lstLedgerEntity = objTC.IorULedgerTableSingleLine("777777",
                                                AccountBranchReceivableAccount,
                                                  (txtAdjusPr.Text == null || Convert.ToString(txtAdjusPr.Text) == string.Empty ? 0 : Convert.ToDecimal(txtAdjusPr.Text)) + (txtAdjusInt.Text == null || Convert.ToString(txtAdjusInt.Text) == string.Empty ? 0 : Convert.ToDecimal(txtAdjusInt.Text)),
                                                TransId,
                                                0, TransId, LedgerDate, LedgerDate, TransType, false,
                                                ConstantVariables.MinusOne,
                                                ConstantVariables.MinusOne, Convert.ToString(lueMemName.EditValue),
                                                Convert.ToString(lueAccountNo.EditValue), AccountMainBranchPayableAccount,
                                                txtRemarks.Text, string.Empty,lstLedgerEntity);


                                        // The combined row is added to the account ledger
                                        // list, as in the same branch case.
                                        lstAccLedger = objTC.InsertAccountLedgerNew(TransId,
                                        LedgerDate,
                                        lueAccountNo.EditValue == null ? ConstantVariables.MinusOne : lueAccountNo.EditValue.ToString(),
                                        AccountBranchReceivableAccount,
                                        lueMemName.EditValue.ToString(), 0,
                                       (txtAdjusPr.Text == null || Convert.ToString(txtAdjusPr.Text) == string.Empty ? 0 : Convert.ToDecimal(txtAdjusPr.Text)) + (txtAdjusInt.Text == null || Convert.ToString(txtAdjusInt.Text) == string.Empty ? 0 : Convert.ToDecimal(txtAdjusInt.Text)), txtRemarks.Text, TransId,
                                       lstAccLedger);
                                    }
                                    else
                                    {
                                        // In this case the same principal of 500 and interest of
                                        // 40 become two ledger lines, 40 first and then 500. Both
                                        // go to the same branch account and both carry the bare
                                        // TransId. The combined case above posts a single line of
                                        // 540.
                                        lstLedgerEntity = objTC.IorULedgerTableSingleLine("777777",
                                              AccountBranchReceivableAccount,
                                                txtAdjusInt.Text == null || Convert.ToString(txtAdjusInt.Text) == string.Empty ? 0 : Convert.ToDecimal(txtAdjusInt.Text),

                                                TransId,
                                                0, TransId, LedgerDate, LedgerDate, TransType, false,
                                                ConstantVariables.MinusOne,
                                                ConstantVariables.MinusOne, Convert.ToString(lueMemName.EditValue),
                                                Convert.ToString(lueAccountNo.EditValue), AccountMainBranchPayableAccount,
                                                txtRemarks.Text, string.Empty,lstLedgerEntity);


                                        // The principal line comes after the interest line, so in
                                        // LedgerDetails interest appears before principal for this
                                        // receipt.
                                        lstLedgerEntity = objTC.IorULedgerTableSingleLine("777777",
                                               AccountBranchReceivableAccount,
                                            txtAdjusPr.Text == null || Convert.ToString(txtAdjusPr.Text) == string.Empty ? 0 : Convert.ToDecimal(txtAdjusPr.Text),

                                            TransId,
                                            0, TransId, LedgerDate, LedgerDate, TransType, false,
                                            ConstantVariables.MinusOne,
                                            ConstantVariables.MinusOne, Convert.ToString(lueMemName.EditValue),
                                            Convert.ToString(lueAccountNo.EditValue), AccountMainBranchPayableAccount,
                                            txtRemarks.Text, string.Empty,
                                            lstLedgerEntity);


                                        // The "-I" suffix gives the interest line its own
                                        // reference, apart from the principal line that uses the
                                        // bare TransId.
                                        lstAccLedger = objTC.InsertAccountLedgerNew(TransId,
                                        LedgerDate,
                                        lueAccountNo.EditValue.ToString(),
                                        AccountBranchReceivableAccount,
                                        lueMemName.EditValue.ToString(), 0,
                                        txtAdjusInt.Text == null || Convert.ToString(txtAdjusInt.Text) == string.Empty ? 0 : Convert.ToDecimal(txtAdjusInt.Text), txtRemarks.Text, TransId + "-I",
                                        lstAccLedger);

                                        // This principal row carries the bare TransId. Example:
                                        // 500 principal and 40 interest leave two account ledger
                                        // rows, TransId-I for 40 and then TransId for 500.
                                        lstAccLedger = objTC.InsertAccountLedgerNew(TransId,
                                       LedgerDate,
                                       lueAccountNo.EditValue == null ? ConstantVariables.MinusOne : lueAccountNo.EditValue.ToString(),
                                       AccountBranchReceivableAccount,
                                       lueMemName.EditValue.ToString(), 0,
                                       txtAdjusPr.Text == null || Convert.ToString(txtAdjusPr.Text) == string.Empty ? 0 : Convert.ToDecimal(txtAdjusPr.Text), txtRemarks.Text, TransId,
                                       lstAccLedger);
                                    }
                                }
                                else
                                {

                                    // Outside sub-module 104, interest and principal always go out
                                    // as two lines, whatever the loan type setting says.
                                    lstLedgerEntity = objTC.IorULedgerTableSingleLine("777777",
                                            AccountBranchReceivableAccount,
                                            txtAdjusInt.Text == null || Convert.ToString(txtAdjusInt.Text) == string.Empty ? 0 : Convert.ToDecimal(txtAdjusInt.Text),

                                            TransId,
                                            0, TransId, LedgerDate, LedgerDate, TransType, false,
                                            ConstantVariables.MinusOne,
                                            ConstantVariables.MinusOne, Convert.ToString(lueMemName.EditValue),
                                            Convert.ToString(lueAccountNo.EditValue), AccountMainBranchPayableAccount,
                                            txtRemarks.Text, string.Empty,lstLedgerEntity);


                                    lstLedgerEntity = objTC.IorULedgerTableSingleLine("777777",
                                           AccountBranchReceivableAccount,
                                        txtAdjusPr.Text == null || Convert.ToString(txtAdjusPr.Text) == string.Empty ? 0 : Convert.ToDecimal(txtAdjusPr.Text),

                                         TransId,
                                        0, TransId, LedgerDate, LedgerDate, TransType, false,
                                        ConstantVariables.MinusOne,
                                        ConstantVariables.MinusOne, Convert.ToString(lueMemName.EditValue),
                                        Convert.ToString(lueAccountNo.EditValue), AccountMainBranchPayableAccount,
                                        txtRemarks.Text, string.Empty,
                                        lstLedgerEntity);

                                    lstAccLedger = objTC.InsertAccountLedgerNew(TransId,
                                    LedgerDate,
                                    lueAccountNo.EditValue.ToString(),
                                    AccountBranchReceivableAccount,
                                    lueMemName.EditValue.ToString(), 0,
                                    txtAdjusInt.Text == null || Convert.ToString(txtAdjusInt.Text) == string.Empty ? 0 : Convert.ToDecimal(txtAdjusInt.Text), txtRemarks.Text, TransId + "-I",
                                    lstAccLedger);

                                    lstAccLedger = objTC.InsertAccountLedgerNew(TransId,
                                   LedgerDate,
                                   lueAccountNo.EditValue == null ? ConstantVariables.MinusOne : lueAccountNo.EditValue.ToString(),
                                   AccountBranchReceivableAccount,
                                   lueMemName.EditValue.ToString(), 0,
                                   txtAdjusPr.Text == null || Convert.ToString(txtAdjusPr.Text) == string.Empty ? 0 : Convert.ToDecimal(txtAdjusPr.Text), txtRemarks.Text, TransId,
                                   lstAccLedger);

                                }

                            }
                            else
                            {
                                // Same branch: principal goes to the loan's account type and
                                // interest to the loan type's interest account.
                                AccountMainBranchPayableAccount = "-1";

                                try
                                {
                                    AccountMainBranchPayableAccount = lstAddressInfo.Find(p => p.MemberCode == ConstantVariables.MainBranch).City.ToString();

                                }
                                catch (Exception ex)
                                {
                                    AccountMainBranchPayableAccount = "-1";
                                }




                                if (FrmLogin.SubModuleId == 104)
                                {
                                    if (VerifyInterestSeparatly)
                                    {
                                        // With the same branch, the combined line posts to the
                                        // loan's account type. The interest account is not used
                                        // for it, so the interest share is posted together with
                                        // principal to that account.
                                        lstLedgerEntity = objTC.IorULedgerTableSingleLine("777777",
                                            lueAccountType.EditValue == null ? ConstantVariables.MinusOne : lueAccountType.EditValue.ToString(),
                                            (txtAdjusPr.Text == null || Convert.ToString(txtAdjusPr.Text) == string.Empty ? 0 : Convert.ToDecimal(txtAdjusPr.Text)) + (txtAdjusInt.Text == null || Convert.ToString(txtAdjusInt.Text) == string.Empty ? 0 : Convert.ToDecimal(txtAdjusInt.Text)),
                                            TransId,
                                            0, TransId, LedgerDate, LedgerDate, TransType, false,
                                            ConstantVariables.MinusOne,
                                            ConstantVariables.MinusOne, Convert.ToString(lueMemName.EditValue),
                                            Convert.ToString(lueAccountNo.EditValue), AccountMainBranchPayableAccount,
                                            txtRemarks.Text, string.Empty,lstLedgerEntity);


                                        lstAccLedger = objTC.InsertAccountLedgerNew(TransId,
                                      LedgerDate,
                                       lueAccountNo.EditValue == null ? ConstantVariables.MinusOne : lueAccountNo.EditValue.ToString(),
                                        lueAccountType.EditValue == null ? ConstantVariables.MinusOne : lueAccountType.EditValue.ToString(),
                                        lueMemName.EditValue.ToString(), 0,
                                        (txtAdjusPr.Text == null || Convert.ToString(txtAdjusPr.Text) == string.Empty ? 0 : Convert.ToDecimal(txtAdjusPr.Text)) + (txtAdjusInt.Text == null || Convert.ToString(txtAdjusInt.Text) == string.Empty ? 0 : Convert.ToDecimal(txtAdjusInt.Text)), txtRemarks.Text, TransId,
                                      lstAccLedger);
                                    }
                                    else
                                    {
                                        // In the two-line layout, interest goes to the loan type's
                                        // InterestAccount and principal to the account type, so
                                        // the two amounts end up on different accounts.
                                        lstLedgerEntity = objTC.IorULedgerTableSingleLine("777777",
                                            objC13001_AccountTypeDetailsEntitty.InterestAccount,
                                            txtAdjusInt.Text == null || Convert.ToString(txtAdjusInt.Text) == string.Empty ? 0 : Convert.ToDecimal(txtAdjusInt.Text),

                                            TransId,
                                            0, TransId, LedgerDate, LedgerDate, TransType, false,
                                            ConstantVariables.MinusOne,
                                            ConstantVariables.MinusOne, Convert.ToString(lueMemName.EditValue),
                                            Convert.ToString(lueAccountNo.EditValue), AccountMainBranchPayableAccount,
                                            txtRemarks.Text, string.Empty,lstLedgerEntity);


                                        lstLedgerEntity = objTC.IorULedgerTableSingleLine("777777",
                                            lueAccountType.EditValue == null ? ConstantVariables.MinusOne : lueAccountType.EditValue.ToString(),
                                        txtAdjusPr.Text == null || Convert.ToString(txtAdjusPr.Text) == string.Empty ? 0 : Convert.ToDecimal(txtAdjusPr.Text),

                                         TransId,
                                        0, TransId, LedgerDate, LedgerDate, TransType, false,
                                        ConstantVariables.MinusOne,
                                        ConstantVariables.MinusOne, Convert.ToString(lueMemName.EditValue),
                                        Convert.ToString(lueAccountNo.EditValue), AccountMainBranchPayableAccount,
                                        txtRemarks.Text, string.Empty,
                                        lstLedgerEntity);


                                        // The account ledger rows mirror the general ledger lines.
                                        // Interest goes to InterestAccount tagged "-I", and
                                        // principal goes to the account type with the bare
                                        // TransId.
                                        lstAccLedger = objTC.InsertAccountLedgerNew(TransId,
                                        LedgerDate,
                                        lueAccountNo.EditValue.ToString(),
                                        objC13001_AccountTypeDetailsEntitty.InterestAccount,
                                        lueMemName.EditValue.ToString(), 0,
                                        txtAdjusInt.Text == null || Convert.ToString(txtAdjusInt.Text) == string.Empty ? 0 : Convert.ToDecimal(txtAdjusInt.Text), txtRemarks.Text, TransId + "-I",
                                        lstAccLedger);

                                        lstAccLedger = objTC.InsertAccountLedgerNew(TransId,
                                       LedgerDate,
                                         lueAccountNo.EditValue == null ? ConstantVariables.MinusOne : lueAccountNo.EditValue.ToString(),
                                           lueAccountType.EditValue == null ? ConstantVariables.MinusOne : lueAccountType.EditValue.ToString(),
                                           lueMemName.EditValue.ToString(), 0,
                                       txtAdjusPr.Text == null || Convert.ToString(txtAdjusPr.Text) == string.Empty ? 0 : Convert.ToDecimal(txtAdjusPr.Text), txtRemarks.Text, TransId,
                                       lstAccLedger);
                                    }

                                }
                                else
                                {

                                    // Outside sub-module 104, the layout is the same two-line
                                    // posting that sub-module 104 uses when
                                    // VerifyInterestSeparatly is false.
                                    lstLedgerEntity = objTC.IorULedgerTableSingleLine("777777",
                                           objC13001_AccountTypeDetailsEntitty.InterestAccount,
                                            txtAdjusInt.Text == null || Convert.ToString(txtAdjusInt.Text) == string.Empty ? 0 : Convert.ToDecimal(txtAdjusInt.Text),

                                            TransId,
                                            0, TransId, LedgerDate, LedgerDate, TransType, false,
                                            ConstantVariables.MinusOne,
                                            ConstantVariables.MinusOne, Convert.ToString(lueMemName.EditValue),
                                            Convert.ToString(lueAccountNo.EditValue), AccountMainBranchPayableAccount,
                                            txtRemarks.Text, string.Empty,lstLedgerEntity);


                                    lstLedgerEntity = objTC.IorULedgerTableSingleLine("777777",
                                        lueAccountType.EditValue == null ? ConstantVariables.MinusOne : lueAccountType.EditValue.ToString(),
                                            txtAdjusPr.Text == null || Convert.ToString(txtAdjusPr.Text) == string.Empty ? 0 : Convert.ToDecimal(txtAdjusPr.Text),

                                             TransId,
                                            0, TransId, LedgerDate, LedgerDate, TransType, false,
                                            ConstantVariables.MinusOne,
                                            ConstantVariables.MinusOne, Convert.ToString(lueMemName.EditValue),
                                            Convert.ToString(lueAccountNo.EditValue), AccountMainBranchPayableAccount,
                                            txtRemarks.Text, string.Empty,
                                            lstLedgerEntity);


                                    lstAccLedger = objTC.InsertAccountLedgerNew(TransId,
                                    LedgerDate,
                                    lueAccountNo.EditValue.ToString(),
                                    objC13001_AccountTypeDetailsEntitty.InterestAccount,
                                    lueMemName.EditValue.ToString(), 0,
                                    txtAdjusInt.Text == null || Convert.ToString(txtAdjusInt.Text) == string.Empty ? 0 : Convert.ToDecimal(txtAdjusInt.Text), txtRemarks.Text, TransId + "-I",
                                    lstAccLedger);

                                    lstAccLedger = objTC.InsertAccountLedgerNew(TransId,
                                   LedgerDate,
                                     lueAccountNo.EditValue == null ? ConstantVariables.MinusOne : lueAccountNo.EditValue.ToString(),
                                       lueAccountType.EditValue == null ? ConstantVariables.MinusOne : lueAccountType.EditValue.ToString(),
                                       lueMemName.EditValue.ToString(), 0,
                                   txtAdjusPr.Text == null || Convert.ToString(txtAdjusPr.Text) == string.Empty ? 0 : Convert.ToDecimal(txtAdjusPr.Text), txtRemarks.Text, TransId,
                                   lstAccLedger);

                                }
                            }
                        }
                        else
                        {
                            // Account branch feature off: the postings match the same-branch case
                            // above.
                            AccountMainBranchPayableAccount = "-1";

                            try
                            {
                                // Each branch of the ledger path repeats the main branch lookup
                                // and keeps its own value in AccountMainBranchPayableAccount,
                                // falling back to "-1" when no record is found.
                                AccountMainBranchPayableAccount = lstAddressInfo.Find(p => p.MemberCode == ConstantVariables.MainBranch).City.ToString();

                            }
                            catch (Exception ex)
                            {
                                AccountMainBranchPayableAccount = "-1";
                            }

                            if (FrmLogin.SubModuleId == 104)
                            {
                                if (VerifyInterestSeparatly)
                                {

                                    // Example: a principal of 500 and interest of 40 give one
                                    // general ledger line and one account ledger row, each for
                                    // 540, against the loan's account type.
                                    lstLedgerEntity = objTC.IorULedgerTableSingleLine("777777",
                                         lueAccountType.EditValue == null ? ConstantVariables.MinusOne : lueAccountType.EditValue.ToString(),
                                        (txtAdjusPr.Text == null || Convert.ToString(txtAdjusPr.Text) == string.Empty ? 0 : Convert.ToDecimal(txtAdjusPr.Text)) + (txtAdjusInt.Text == null || Convert.ToString(txtAdjusInt.Text) == string.Empty ? 0 : Convert.ToDecimal(txtAdjusInt.Text)),
                                        TransId,
                                        0, TransId, LedgerDate, LedgerDate, TransType, false,
                                        ConstantVariables.MinusOne,
                                        ConstantVariables.MinusOne, Convert.ToString(lueMemName.EditValue),
                                        Convert.ToString(lueAccountNo.EditValue), AccountMainBranchPayableAccount,
                                        txtRemarks.Text, string.Empty,lstLedgerEntity);


                                    lstAccLedger = objTC.InsertAccountLedgerNew(TransId,
                                   LedgerDate,
                                    lueAccountNo.EditValue == null ? ConstantVariables.MinusOne : lueAccountNo.EditValue.ToString(),
                                    lueAccountType.EditValue == null ? ConstantVariables.MinusOne : lueAccountType.EditValue.ToString(),
                                    lueMemName.EditValue.ToString(), 0,
                                   (txtAdjusPr.Text == null || Convert.ToString(txtAdjusPr.Text) == string.Empty ? 0 : Convert.ToDecimal(txtAdjusPr.Text)) + (txtAdjusInt.Text == null || Convert.ToString(txtAdjusInt.Text) == string.Empty ? 0 : Convert.ToDecimal(txtAdjusInt.Text)), txtRemarks.Text, TransId,
                                   lstAccLedger);
                                }
                                else
                                {

                                    // Interest posts to InterestAccount first, then principal to
                                    // the account type, the same order as the other two-line
                                    // cases.
                                    lstLedgerEntity = objTC.IorULedgerTableSingleLine("777777",
                                        objC13001_AccountTypeDetailsEntitty.InterestAccount,
                                        txtAdjusInt.Text == null || Convert.ToString(txtAdjusInt.Text) == string.Empty ? 0 : Convert.ToDecimal(txtAdjusInt.Text),

                                        TransId,
                                        0, TransId, LedgerDate, LedgerDate, TransType, false,
                                        ConstantVariables.MinusOne,
                                        ConstantVariables.MinusOne, Convert.ToString(lueMemName.EditValue),
                                        Convert.ToString(lueAccountNo.EditValue), AccountMainBranchPayableAccount,
                                        txtRemarks.Text, string.Empty,lstLedgerEntity);


                                    lstLedgerEntity = objTC.IorULedgerTableSingleLine("777777",
                                        lueAccountType.EditValue == null ? ConstantVariables.MinusOne : lueAccountType.EditValue.ToString(),
                                       txtAdjusPr.Text == null || Convert.ToString(txtAdjusPr.Text) == string.Empty ? 0 : Convert.ToDecimal(txtAdjusPr.Text),

                                        TransId,
                                        0, TransId, LedgerDate, LedgerDate, TransType, false,
                                        ConstantVariables.MinusOne,
                                        ConstantVariables.MinusOne, Convert.ToString(lueMemName.EditValue),
                                        Convert.ToString(lueAccountNo.EditValue), AccountMainBranchPayableAccount,
                                        txtRemarks.Text, string.Empty,
                                        lstLedgerEntity);


                                    lstAccLedger = objTC.InsertAccountLedgerNew(TransId,
                                    LedgerDate,
                                    lueAccountNo.EditValue.ToString(),
                                    objC13001_AccountTypeDetailsEntitty.InterestAccount,
                                    lueMemName.EditValue.ToString(), 0,
                                    txtAdjusInt.Text == null || Convert.ToString(txtAdjusInt.Text) == string.Empty ? 0 : Convert.ToDecimal(txtAdjusInt.Text), txtRemarks.Text, TransId + "-I",
                                    lstAccLedger);

                                    lstAccLedger = objTC.InsertAccountLedgerNew(TransId,
                                   LedgerDate,
                                     lueAccountNo.EditValue == null ? ConstantVariables.MinusOne : lueAccountNo.EditValue.ToString(),
                                       lueAccountType.EditValue == null ? ConstantVariables.MinusOne : lueAccountType.EditValue.ToString(),
                                       lueMemName.EditValue.ToString(), 0,
                                   txtAdjusPr.Text == null || Convert.ToString(txtAdjusPr.Text) == string.Empty ? 0 : Convert.ToDecimal(txtAdjusPr.Text), txtRemarks.Text, TransId,
                                   lstAccLedger);
                                }
                            }
                            else
                            {

                                // Outside sub-module 104 with the flag off, a receipt always
                                // produces two general ledger lines and two account ledger rows.
                                // The rows are still made when an amount is 0, because no branch
                                // here tests the amounts.
                                lstLedgerEntity = objTC.IorULedgerTableSingleLine("777777",
                                    objC13001_AccountTypeDetailsEntitty.InterestAccount,
                                    txtAdjusInt.Text == null || Convert.ToString(txtAdjusInt.Text) == string.Empty ? 0 : Convert.ToDecimal(txtAdjusInt.Text),

                                    TransId,
                                    0, TransId, LedgerDate, LedgerDate, TransType, false,
                                    ConstantVariables.MinusOne,
                                    ConstantVariables.MinusOne, Convert.ToString(lueMemName.EditValue),
                                    Convert.ToString(lueAccountNo.EditValue), AccountMainBranchPayableAccount,
                                    txtRemarks.Text, string.Empty,lstLedgerEntity);


                                lstLedgerEntity = objTC.IorULedgerTableSingleLine("777777",
                                    lueAccountType.EditValue == null ? ConstantVariables.MinusOne : lueAccountType.EditValue.ToString(),
                                   txtAdjusPr.Text == null || Convert.ToString(txtAdjusPr.Text) == string.Empty ? 0 : Convert.ToDecimal(txtAdjusPr.Text),

                                    TransId,
                                    0, TransId, LedgerDate, LedgerDate, TransType, false,
                                    ConstantVariables.MinusOne,
                                    ConstantVariables.MinusOne, Convert.ToString(lueMemName.EditValue),
                                    Convert.ToString(lueAccountNo.EditValue), AccountMainBranchPayableAccount,
                                    txtRemarks.Text, string.Empty,
                                    lstLedgerEntity);


                                lstAccLedger = objTC.InsertAccountLedgerNew(TransId,
                                LedgerDate,
                                lueAccountNo.EditValue.ToString(),
                                objC13001_AccountTypeDetailsEntitty.InterestAccount,
                                lueMemName.EditValue.ToString(), 0,
                                txtAdjusInt.Text == null || Convert.ToString(txtAdjusInt.Text) == string.Empty ? 0 : Convert.ToDecimal(txtAdjusInt.Text), txtRemarks.Text, TransId + "-I",
                                lstAccLedger);

                                lstAccLedger = objTC.InsertAccountLedgerNew(TransId,
                               LedgerDate,
                                 lueAccountNo.EditValue == null ? ConstantVariables.MinusOne : lueAccountNo.EditValue.ToString(),
                                   lueAccountType.EditValue == null ? ConstantVariables.MinusOne : lueAccountType.EditValue.ToString(),
                                   lueMemName.EditValue.ToString(), 0,
                               txtAdjusPr.Text == null || Convert.ToString(txtAdjusPr.Text) == string.Empty ? 0 : Convert.ToDecimal(txtAdjusPr.Text), txtRemarks.Text, TransId,
                               lstAccLedger);
                            }
                        }

                        #endregion

                        // Each receipt grid row becomes one line posted from its own account
                        // against "777777". When the row names an account number, the customer is
                        // looked up for it. Otherwise the loan's own account and member are used.
                        for (int i = 0; i < this.gViewReceipts.DataRowCount; i++)
                        {




                            // customer and AccountAddress are reset for each row, so a row never
                            // inherits a customer or address found for an earlier row.
                            string customer = "";
                            string AccountAddress = "";
                            // A row counts as linked to a customer account only when AccNo is
                            // neither null, empty nor the minus-one marker.
                            if (this.gViewReceipts.GetRowCellValue(i, "AccNo") != null && !string.IsNullOrEmpty(Convert.ToString(this.gViewReceipts.GetRowCellValue(i, "AccNo"))) && Convert.ToString(this.gViewReceipts.GetRowCellValue(i, "AccNo")) != ConstantVariables.MinusOne)
                            {
                                customer = "";

                                // TTTransId ends as the matched deposit or loan transaction id, or
                                // as empty. It is also the key used for the address lookup below.
                                string TTTransId = "";
                                // The INO value is first looked up as a deposit transaction. When
                                // it is not found, it is looked up as a loan, and then as a
                                // membership. Each miss leaves an empty customer instead of
                                // failing.
                                try
                                {
                                    // The deposit header's TransId is compared with the row's INO
                                    // text. When Find returns null, reading TransId throws and the
                                    // catch leaves TTTransId empty.
                                    TTTransId = lstDepositGeneral.Find(p => p.TransId == Convert.ToString(this.gViewReceipts.GetRowCellValue(i, "INO"))).TransId.ToString();
                                }
                                catch (Exception ex)
                                {
                                    TTTransId = string.Empty;
                                }

                                if (TTTransId != null && TTTransId != string.Empty)
                                {
                                    try
                                    {
                                        // TransactionMatcher carries TTTransId into its
                                        // MatchesDepositHeader predicate, which chooses the
                                        // deposit grid row. That row's MemberName becomes the
                                        // customer.
                                        customer = lstDepositDetails.Find(new TransactionMatcher { TTTransId = TTTransId }.MatchesDepositHeader).MemberName.ToString();
                                    }
                                    catch (Exception ex)
                                    {
                                        customer = string.Empty;
                                    }
                                }
                                else if (TTTransId == null || TTTransId == string.Empty)
                                {
                                    try
                                    {
                                        // The loan lookup also matches on INO and runs only after
                                        // no deposit header was found.
                                        TTTransId = lstLoanGeneral.Find(p => p.TransId == Convert.ToString(this.gViewReceipts.GetRowCellValue(i, "INO"))).TransId.ToString();
                                    }
                                    catch (Exception ex)
                                    {
                                        TTTransId = string.Empty;
                                    }

                                    if (TTTransId != null && TTTransId != string.Empty)
                                    {
                                        try
                                        {
                                            // For loans and memberships, the customer field is
                                            // filled with the matched id itself, not a name.
                                            customer = lstGeneralInfo.Find(p => p.TransId == TTTransId && p.AccountId == Convert.ToString(this.gViewReceipts.GetRowCellValue(i, "AccNo"))).AccountId.ToString();
                                        }
                                        catch (Exception ex)
                                        {
                                            customer = string.Empty;
                                        }
                                    }

                                    // This fallback runs only after both the deposit and loan
                                    // lookups found nothing. It matches AccNo against the
                                    // membership RowId and leaves TTTransId empty.
                                    if (TTTransId == null || TTTransId == string.Empty)
                                    {
                                        try
                                        {
                                            customer = lstMemberShip.Find(p => p.RowId == Convert.ToString(this.gViewReceipts.GetRowCellValue(i, "AccNo"))).RowId.ToString();
                                        }
                                        catch (Exception ex)
                                        {
                                            customer = string.Empty;
                                        }
                                    }

                                }



                                try
                                {
                                    // The address is looked up by the transaction id that was
                                    // found, and becomes "-1" when missing. This includes the case
                                    // where no transaction matched.
                                    AccountAddress = lstAddressInfo.Find(p => p.MemberCode == TTTransId).City.ToString();

                                }
                                catch (Exception ex)
                                {
                                    AccountAddress = "-1";
                                }










                                // A null or DBNull amount is posted as 0, the row's RowId is the
                                // reference, and the row's INO goes in as the last text argument.
                                // Example: a row with Amt 200 and an AccNo set gives one general
                                // ledger line of 200 under TransId, carrying the customer and
                                // address found above.
                                lstLedgerEntity = objTC.IorULedgerTableSingleLine(Convert.ToString(this.gViewReceipts.GetRowCellValue(i, "Acc")),
                                      "777777",
                                    this.gViewReceipts.GetRowCellValue(i, "Amt") == DBNull.Value || this.gViewReceipts.GetRowCellValue(i, "Amt") == null ? 0 : Convert.ToDecimal(this.gViewReceipts.GetRowCellValue(i, "Amt")),
                                    Convert.ToString(this.gViewReceipts.GetRowCellValue(i, "RowId")),
                                    0, TransId,
                                   LedgerDate, LedgerDate, TransType, false,
                                     ConstantVariables.MinusOne,
                                    ConstantVariables.MinusOne, Convert.ToString(customer),
                                    Convert.ToString(this.gViewReceipts.GetRowCellValue(i, "AccNo")),
                                    AccountAddress, txtRemarks.Text, Convert.ToString(this.gViewReceipts.GetRowCellValue(i, "INO")),lstLedgerEntity);

                                // Sub-module 104 writes only general ledger rows for receipt
                                // lines. Every other sub-module also writes an account ledger row
                                // with a "-1" member.
                                if (FrmLogin.SubModuleId != 104)
                                {
                                    // Here Amt is converted with no null check, while the ledger
                                    // call above treats a null or DBNull amount as 0.
                                    this.lstAccLedger = objTC.InsertAccountLedgerNew(
                                  this.TransId, LedgerDate, Convert.ToString(this.gViewReceipts.GetRowCellValue(i, "AccNo")),
                                     Convert.ToString(this.gViewReceipts.GetRowCellValue(i, "Acc")),
                                      "-1",
                                     Convert.ToDecimal(this.gViewReceipts.GetRowCellValue(i, "Amt")), 0, "",
                                     Convert.ToString(this.gViewReceipts.GetRowCellValue(i, "RowId")),
                                     lstAccLedger);
                                }
                            }
                            else
                            {
                                // Rows with no account number are posted under the loan's own
                                // account and member, with the main branch account as the address.
                                AccountMainBranchPayableAccount = "";

                                try
                                {
                                    // The value found here becomes the address of this row's
                                    // general ledger line below.
                                    AccountMainBranchPayableAccount = lstAddressInfo.Find(p => p.MemberCode == ConstantVariables.MainBranch).City.ToString();

                                }
                                catch (Exception ex)
                                {
                                    AccountMainBranchPayableAccount = "-1";
                                }

                                // Here the account ledger row is written before the general ledger
                                // row, the reverse of the order used for rows with an account
                                // number. Each list keeps its own order, so neither list is
                                // affected.
                                if (FrmLogin.SubModuleId != 104)
                                {
                                    // This row uses the loan's own account number and member, both
                                    // read with ToString and no null check. The amount goes in the
                                    // second amount position, whereas rows with an account number
                                    // put it in the first and use "-1" as the member.
                                    this.lstAccLedger = objTC.InsertAccountLedgerNew(
                                this.TransId, LedgerDate, this.lueAccountNo.EditValue.ToString(),
                                   Convert.ToString(this.gViewReceipts.GetRowCellValue(i, "Acc")),
                                    this.lueMemName.EditValue.ToString(),
                                    0, Convert.ToDecimal(this.gViewReceipts.GetRowCellValue(i, "Amt")), "",
                                    Convert.ToString(this.gViewReceipts.GetRowCellValue(i, "RowId")),
                                    lstAccLedger);
                                }






                                // The general ledger line names the loan's member and account
                                // number, with the main branch City value as its address.
                                lstLedgerEntity = objTC.IorULedgerTableSingleLine(Convert.ToString(this.gViewReceipts.GetRowCellValue(i, "Acc")),
                                     "777777",
                                    this.gViewReceipts.GetRowCellValue(i, "Amt") == DBNull.Value || this.gViewReceipts.GetRowCellValue(i, "Amt") == null ? 0 : Convert.ToDecimal(this.gViewReceipts.GetRowCellValue(i, "Amt")),
                                    Convert.ToString(this.gViewReceipts.GetRowCellValue(i, "RowId")),
                                    0, TransId,
                                   LedgerDate, LedgerDate, TransType, false, ConstantVariables.MinusOne,
                                    ConstantVariables.MinusOne, Convert.ToString(lueMemName.EditValue),
                                    Convert.ToString(lueAccountNo.EditValue),
                                    AccountMainBranchPayableAccount,
                                    txtRemarks.Text,
                                    Convert.ToString(this.gViewReceipts.GetRowCellValue(i, "INO")),lstLedgerEntity);



                            }


                        }
                    }






                    // Each part is serialised to a JSON string inside the envelope, so the server
                    // gets strings that it parses one by one. The keys must match what
                    // InsertLoanReceipts expects.
                    JObject job = new JObject();
                    // The envelope holds twelve string properties, each one an entity serialised
                    // on its own. JObject.Add throws on a repeated name, so each key can appear
                    // only once.
                    job.Add("Header", JsonConvert.SerializeObject(objGeneralHeaderEntity));
                    job.Add("GeneralInfoDetails", JsonConvert.SerializeObject(LstSaveGeneralInfoDetails));
                    job.Add("LoanReceiptDetails", JsonConvert.SerializeObject(LstSaveLoanReceiptDetails));
                    job.Add("PaymentDetails", JsonConvert.SerializeObject(LstSavePaymentDetails));
                    job.Add("AccountPaymentDetails", JsonConvert.SerializeObject(LstSaveAccountPaymentDetails));
                    // Both ledger lists are sent on either path. On the scroll path they are still
                    // the empty lists created at the start.
                    job.Add("LedgerDetails", JsonConvert.SerializeObject(lstLedgerEntity));
                    job.Add("AccountLedgerDetails", JsonConvert.SerializeObject(lstAccLedger));
                    job.Add("AccountTransferDetails", JsonConvert.SerializeObject(LstSaveAccountTransferDetails));
                    // On the ledger path this is the empty list created at the start.
                    job.Add("ScrollDetails", JsonConvert.SerializeObject(lstSDEntity));
                    //Save Detail
                    job.Add("LoanreceiptsAdjustedDetails", JsonConvert.SerializeObject(LstSaveLoanreceiptsAdjustedDetails));
                    job.Add("LedgerDate", JsonConvert.SerializeObject(LstSaveLedgerDate));
                    // The import adjustment part is always sent, even when it is still the empty
                    // entity created at the start.
                    job.Add("ImportReceiptAdjustedDetails", JsonConvert.SerializeObject(LstSaveImportReceiptAdjustedDetails));
                    // Everything is sent in this one call. No local data is written before it, so
                    // a failure here leaves nothing half saved on the client side.
                    if (objTC.InsertLoanReceipts(job) == "Faild")
                    {
                        // Only the exact reply "Faild" counts as a failure. Any other reply,
                        // including an empty string or null, goes on to the confirmation message.
                        DevExpress.XtraEditors.XtraMessageBox.Show("Data not Saved", this.Text);
                        // After a failed send, TransId, VSeries and VNumber keep the values set in
                        // this attempt, and IsClearData stays true.
                        return false;
                    }

                    // The confirmation shows the series and number. It adds each scroll number
                    // above zero, and ScrollNumber1 appears only on the cross-branch path that
                    // used it.
                    if (FrmMainForm.lstFCDEnt.Find(p => p.Name == "SlideGrginUpdation").Status || FrmMainForm.lstFCDEnt.Find(p => p.Name == "SlideNoVouNoMisMatch").Status)
                    {


                        if (FrmMainForm.lstFCDEnt.Find(p => p.Name == "SlideAccountBranch").Status)
                        {
                            // lueBranch and lueAccountBranch are read with ToString again here, so
                            // both must still hold values when the scroll and account branch flags
                            // are on.
                            if (lueBranch.EditValue.ToString() != lueAccountBranch.EditValue.ToString())
                            {
                                // For a new receipt, the number shown is the local VNumber. The
                                // series comes from txtVSeries, not from VSeries.
                                DevExpress.XtraEditors.XtraMessageBox.Show((IsUpdate ? "Updated" : "Saved") + " with Voucher Number " + txtVSeries.Text + " " + (IsUpdate ? txtVNumber.Text : VNumber.ToString())
                                + ((ScrollNumber > 0) ? " \n Scroll Number with " + ScrollNumber.ToString() + "" : "") + ((ScrollNumber1 > 0) ? " \n Scroll Number with " + ScrollNumber1.ToString() : ""), this.Text);

                            }
                            else
                            {
                                // Example: with txtVSeries showing LR, a new VNumber of 25 and
                                // ScrollNumber 7, the message reads "Saved with Voucher Number LR
                                // 25" followed by a line giving scroll number 7. A ScrollNumber of
                                // 0 leaves that line out.
                                DevExpress.XtraEditors.XtraMessageBox.Show((IsUpdate ? "Updated" : "Saved") + " with Voucher Number " + txtVSeries.Text + " " + (IsUpdate ? txtVNumber.Text : VNumber.ToString())
                      + ((ScrollNumber > 0) ? " \n Scroll Number with " + ScrollNumber.ToString() + "" : ""), this.Text);

                            }
                        }
                        else
                        {
                            // With the account branch flag off, only ScrollNumber can appear,
                            // because ScrollNumber1 is used only for cross-branch rows.
                            DevExpress.XtraEditors.XtraMessageBox.Show((IsUpdate ? "Updated" : "Saved") + " with Voucher Number " + txtVSeries.Text + " " + (IsUpdate ? txtVNumber.Text : VNumber.ToString())
                          + ((ScrollNumber > 0) ? " \n Scroll Number with " + ScrollNumber.ToString() + "" : ""), this.Text);

                        }

                    }
                    else
                    {
                        // On the ledger path no scroll number is shown, even if one was fetched
                        // earlier.
                        DevExpress.XtraEditors.XtraMessageBox.Show((IsUpdate ? "Updated" : "Saved") + " with Voucher Number " + txtVSeries.Text + " " + (IsUpdate ? txtVNumber.Text : VNumber.ToString()), this.Text);
                    }



                    // True is returned once InsertLoanReceipts has answered with anything but
                    // "Faild".
                    return true;
                }
                else
                {
                    // Reached when the user answers No to the save prompt. The collections were
                    // cleared and the lookup lists fetched, but nothing was sent.
                    return false;
                }
            }
            else
            {
                // Reached when GIValidation or a branch posting account check failed. The
                // collections from the last save are left as they were, because they are only
                // reset inside the if (result) block.
                return false;
            }

        }

    }
}
