/*
 * Saves a loan-received voucher and controls when the form may switch into edit mode. SaveInfo
 * validates the entry and totals the adjusted bills. It loads lookup lists, asks for confirmation
 * and settles the voucher series, number and master node. It then writes the general, loan, EMI,
 * charge, receipt, history, pending-bill and ledger rows inside one ReadCommitted
 * TransactionScope, which completes only when the general-info insert returns a non-empty string.
 * The edit handler checks rights, the date lock, existing receipts and adjusted scrolls before it
 * calls EditMode. Both methods share form state such as TransId, TransType, IsUpdate, VSeries,
 * VNumber, NodeId and ScrollNumber.
 */
using DevExpress.LookAndFeel;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using Entities;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Web.UI;
using System.Web;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraEditors.Repository;
using System.Transactions;
using System.Net.Http;
using Newtonsoft.Json;
using System.Net.Http.Headers;
using DevExpress.XtraNavBar;

namespace BRAROLIO
{
    /// <summary>
    /// The business entity to implement the Loan Received  entry.
    /// </summary>
    public partial class FrmLoanReceived : DevExpress.XtraEditors.XtraForm
    {

        #region UserDefinedFunctions

        /// <summary>
        /// The Transaction to Save the Loan Received Voucher.
        /// </summary>
        private bool SaveInfo()
        {
            // SaveInfo returns false without writing when GIValidation fails or the user declines
            // the save prompt. It returns false after discarding the scope when the update-comment
            // dialog is cancelled or the general-info insert returns an empty string. It returns
            // true only after the scope completes.
            if (GIValidation())
            {
                // dclTotalAmt sums the ADAmt column of the receipt grid and is later subtracted
                // from the loan-plus-charges total to size a pending bill; for example, ADAmt
                // cells of 200 and 300 give 500.
                decimal dclTotalAmt = 0;
                // The receipt grid's DataSource is read as a DataTable, so this loop walks the
                // table's rows directly rather than going through the grid view as the later loops
                // do.
                DataTable dtbrec = (DataTable)gridreceipt.DataSource;
                for (int i = 0; i < dtbrec.Rows.Count; i++)
                {
                    // Rows with an empty ADAmt cell are skipped, as in the other grid loops.
                    if (dtbrec.Rows[i]["ADAmt"] != DBNull.Value && Convert.ToString(dtbrec.Rows[i]["ADAmt"]) != string.Empty)
                    {
                        dclTotalAmt = dclTotalAmt + Convert.ToDecimal(dtbrec.Rows[i]["ADAmt"]);
                    }
                }
                // These lists are loaded once, before the confirmation prompt, and are searched in
                // memory by the receipt-posting loop to resolve a customer and a city for each
                // account number.
                List<C10001_AddressInfoDetailsEntity> lstAddressDetails = new List<C10001_AddressInfoDetailsEntity>();
                lstAddressDetails = objTC.GetAllAddressInfoDetails();

                List<C13001_DepositGeneralDetailsEntity> lstDepoData = new List<C13001_DepositGeneralDetailsEntity>();
                lstDepoData = objTC.GetAllDepositDetalis();


                List<C13001_DepositDetailsEntity> lstDepoGrid = new List<C13001_DepositDetailsEntity>();
                lstDepoGrid = objTC.GetAllDepositGridDetalis();


                List<C13001_LoanGeneralDetailsEntity> lstLoanGeneralDetails = new List<C13001_LoanGeneralDetailsEntity>();
                lstLoanGeneralDetails = objTC.GetAllLoanDetalis();


                List<C10001_GeneralInfoDetailsEntity> lstGI = new List<C10001_GeneralInfoDetailsEntity>();
                lstGI = objTC.GetAllGeneralInfoDetails();


                List<C130001_MemberShipDetailsEntity> lstMembershipGrid = new List<C130001_MemberShipDetailsEntity>();
                lstMembershipGrid = objTC.GetAllMemberShipDetalis();

                // Refreshes the form-level lstMAT list of master account types before the save
                // begins.
                lstMAT = objTC.RetriveMasterAccountType();
                // Answering No returns false before any series, number, node or database row is
                // touched.
                if (XtraMessageBox.Show("Do you want to save ?", this.Text, MessageBoxButtons.YesNo,
                MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    if (!IsUpdate)
                    {
                        // For a new voucher, a fresh GUID becomes TransId, the key shared by every
                        // insert, delete and ledger row below.
                        TransId = Guid.NewGuid().ToString();
                        // The series is looked up by financial year, branch, role, user and
                        // transaction type; lueBranch.EditValue has ToString called on it here, so
                        // a branch must be selected.
                        string s1 = objFC.RetriveVoucherSeriesDetailsBy(FrmLogin.FinancialYear, lueBranch.EditValue.ToString(), FrmLogin.LogInRoleId, FrmLogin.LogInUserId, TransType);                        
                        if (!string.IsNullOrEmpty(s1))
                        {
                            VSeries = s1;
                            txtVSeries.Text = s1;
                            LUEVSeries.Text = s1;
                        }
                        else
                        {
                            // When no series is configured, type 230032 falls back to "LRS"; for
                            // any other type VSeries keeps whatever value it already held.
                            if (TransType == "230032")
                            {
                               
                                    VSeries = "LRS";
                                
                            }
                            txtVSeries.Text = VSeries;
                            LUEVSeries.Text = VSeries;
                        }
                        // GetVnumber is called only after VSeries and both series boxes have been
                        // set.
                        GetVnumber();
                    }

                    // With the voucher-number alert (140001) on, the user may replace the generated number
                    // through FrmVNumber; answering No renumbers via GetVnumber instead.
                    if (FrmMainForm.lstURAlertDetails.Find(p => p.AlertId == "140001").Status)
                    {
                        if (MessageBox.Show("Do you want to Save this Vnumber " + VNumber.ToString() + " Or with another VNumber  ? ", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
                        {
                            FrmVNumber frmvno = new FrmVNumber(VSeries, VNumber);
                            frmvno.ShowDialog();
                            // The number taken back from the dialog is what InsertTransIdDetail
                            // and InsertHistoryDetails receive for a new voucher.
                            VNumber = frmvno.NewVNumber;

                        }
                        else
                        {
                            GetVnumber();
                        }
                    }
                    if (!IsUpdate)
                    {
                        // A new voucher gets one past the current master node id under 1312; for
                        // example, if getMasterNodeId returns 45, NodeId becomes 46. An update
                        // reuses the node id kept in txtAccountNo.Tag.
                        NodeId = objMC.getMasterNodeId(1312) + 1;
                    }
                    else
                    {
                        NodeId = Convert.ToInt32(txtAccountNo.Tag);
                    }

                    // IsClearData is set before any write and stays true whatever the outcome of
                    // the transaction.
                    IsClearData = true;


                    // ReadCommitted is used for the whole save. A TimeSpan.MaxValue timeout is
                    // still capped by the System.Transactions machine-wide maximum timeout.
                    TransactionOptions scopeOP = new TransactionOptions();
                    scopeOP.IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted;
                    scopeOP.Timeout = TimeSpan.MaxValue;
                    // With Required, every call below that enlists in the ambient transaction
                    // commits or rolls back together; nothing is committed unless Complete is
                    // reached.
                    using (TransactionScope Tscope = new TransactionScope(TransactionScopeOption.Required, scopeOP))
                    {
                        if (!IsUpdate)
                        {
                            // For a new voucher, the TransId is registered with its type, series,
                            // number and user, then linked to the user, and a master node is
                            // created under 1312 named from txtAccountNo.
                            objTC.InsertTransIdDetail(TransId, TransType, VSeries, VNumber,FrmLogin.LogInUserId);

                            objTC.InsertTransUserDetail(TransId);

                            objMC.CreateMaster(NodeId, txtAccountNo.Text, 1312 * 100000, 1, false, 1312, true);

                        }
                        else
                        {
                            // On update, a comment must be confirmed; cancelling disposes the
                            // scope without Complete, so enlisted work rolls back and the method
                            // returns false.
                            FrmUpdateComment comments = new FrmUpdateComment();
                            comments.ShowDialog();
                            if (comments.Status)
                            {
                                objTC.Insertupdatecomment(TransId, comments.Comment, DateTime.Now, TransType);
                            }
                            else
                            {
                                Tscope.Dispose(); return false;
                            }

                            // On update, the node is renamed and the ledger and account-ledger
                            // rows for TransId are deleted before the postings below rewrite them;
                            // skipping the deletes would leave the old postings beside the new
                            // ones.
                            objMC.UpdateNode(NodeId, txtAccountNo.Text, 1312, 1, "Master", 1312 * 100000, true);
                            objTC.DeleteLedgerDetails(TransId);
                            objTC.DeleteAccountLedger(TransId);
                            objTC.updateAccountStatusDetailsWithTransId(TransId);
                        }
                        // status is true only when TransController.InsertGeneralInfoDetailEntity
                        // returns a non-empty string for the entity built by
                        // InsertGeneralInfoDetail. Branch and member become "-1" when null or
                        // empty, the executive only when null. status is checked only at the end,
                        // so every other write still runs and is discarded with the rest if it is
                        // false.
                        bool status = !string.IsNullOrEmpty(new TestWebApi.TransController().InsertGeneralInfoDetailEntity(objTC.InsertGeneralInfoDetail(TransId, deDate.DateTime.Date, (lueBranch.EditValue == null || (Convert.ToString(lueBranch.EditValue)) == string.Empty) ? "-1" : lueBranch.EditValue.ToString(), FrmLogin.ComCurrency, 1, (lueMemberName.EditValue == null || (Convert.ToString(lueMemberName.EditValue)) == string.Empty) ? "-1" 
                            : lueMemberName.EditValue.ToString(), (lueExecutive.EditValue == null ? "-1" : lueExecutive.EditValue.ToString()), string.Empty, txtRemarks.Text, IsUpdate)));                        

                            // Each lookup becomes "-1" when null or empty, while loan amount,
                            // tenure, EMI, round-off EMI, down payment and IRR are passed as raw
                            // text.
                            objTC.InsertLoanGeneralDetail(TransId, deLoanDate.DateTime.Date, (lueLoanType.EditValue == null || (Convert.ToString(lueLoanType.EditValue)) == string.Empty) ? "-1" : lueLoanType.EditValue.ToString(), "", (lueMemberNo.EditValue == null || (Convert.ToString(lueMemberNo.EditValue)) == string.Empty)
                            ? "-1" : lueMemberNo.EditValue.ToString(), (lueEMIType.EditValue == null || (Convert.ToString(lueEMIType.EditValue)) == string.Empty) ? "-1" : lueEMIType.EditValue.ToString(), txtLoanAmount.Text, txtTenure.Text, (lueIntType.EditValue == null || (Convert.ToString(lueIntType.EditValue)) == string.Empty) ? "-1" : lueIntType.EditValue.ToString(), (lueIntRate.EditValue == null || (Convert.ToString(lueIntRate.EditValue)) == string.Empty) ? "-1" : lueIntRate.EditValue.ToString(), txtEMI.Text, txtRoundOffEMI.Text, (lueDirector.EditValue == null || (Convert.ToString(lueDirector.EditValue)) == string.Empty) ? "-1" : lueDirector.EditValue.ToString(), deEMIDAte.DateTime.Date, txtDownPayment.Text, txtIRR.Text, IsUpdate);
                            // Empty round-off principal or interest becomes zero; any other text
                            // goes through Convert.ToDecimal.
                            objTC.InsertLoanEMIDetails(TransId, (((txtRoundOffPrinciple.Text == null || txtRoundOffPrinciple.Text == string.Empty) ? decimal.Zero : Convert.ToDecimal(txtRoundOffPrinciple.Text))), ((txtRoundOffIntrest.Text == null || txtRoundOffIntrest.Text == string.Empty) ? decimal.Zero : Convert.ToDecimal(txtRoundOffIntrest.Text)), IsUpdate);
                            // NodeId is stored as a string with the loan-received row. The
                            // penal-rate lookup falls back to "-1" only when null, and an empty
                            // loan percentage becomes 0.
                            objTC.InsertLoanReceivedDetails(TransId, deFristEMIDate, deLoanEndDate, Convert.ToString(NodeId), (lueCreditor.EditValue == null || (Convert.ToString(lueCreditor.EditValue)) == string.Empty) ? "-1" : lueCreditor.EditValue.ToString(), (luePintRate.EditValue == null ? "-1" : luePintRate.EditValue.ToString()), (txtLoanPercentage.Text == null || txtLoanPercentage.Text == "" ? 0 : Convert.ToDecimal(txtLoanPercentage.Text)), IsUpdate);
                            // Both the charges and the comments inserts read from the same
                            // gridcharges control.
                            objTC.InsertCharges(TransId, gridcharges, IsUpdate);
                            objTC.InsertCommentsDetail(TransId, gridcharges, IsUpdate);

                            // History records "Update" or "New". The voucher number comes from
                            // txtVNumber on update and from VNumber on a new voucher.
                            objTC.InsertHistoryDetails(FrmLogin.CompanyId, TransType, FrmLogin.LogInUserId, TransId, DateTime.Now, IsUpdate == true ? "Update" : "New",
                                2, txtVSeries.Text, IsUpdate == true ? Convert.ToInt32(txtVNumber.Text) : VNumber);

                            // lueLoanType.EditValue has ToString called on it here and in the
                            // ledger postings, so a loan type must be selected.
                            objTC.InsertPaymentDDetail(TransId, IsUpdate, lueLoanType.EditValue.ToString(), gViewReceipts, "2");
                            objTC.InsertAccountPaymentDetailsLR(TransId, gViewReceipts, IsUpdate);
                            objTC.InsertTbaDetails(TransId, TransType, gridreceipt, IsUpdate);
                            objTC.InsertBillPendingAdjustedDetails(TransId, gridreceipt, IsUpdate, deDate.DateTime.Date);
                            // The pending bill equals loan plus charges minus the receipts and
                            // adjusted amounts. For example, a loan of 10000 with 500 of charges,
                            // 8000 received and 1500 adjusted leaves 10500 - 9500 = 1000 as a
                            // pending bill. A zero or negative remainder creates no bill.
                            decimal totalAmt = 0;

                            decimal chargesP = 0;
                            decimal TotalPRAmt = 0;

                            // TotalPRAmt sums the Amt cells that the receipts grid view presents,
                            // skipping null, DBNull and empty cells.
                            for (int i = 0; i < gViewReceipts.DataRowCount; i++)
                            {
                                if (gViewReceipts.GetRowCellValue(i, "Amt") != DBNull.Value && gViewReceipts.GetRowCellValue(i, "Amt") != null && gViewReceipts.GetRowCellValue(i, "Amt").ToString() != string.Empty)
                                {
                                    TotalPRAmt = TotalPRAmt + Convert.ToDecimal(gViewReceipts.GetRowCellValue(i, "Amt"));
                                }

                            }

                            for (int i = 0; i < gviewcharges.DataRowCount; i++)
                            {
                                if (gviewcharges.GetRowCellValue(i, "charges") != DBNull.Value && gviewcharges.GetRowCellValue(i, "charges") != null && gviewcharges.GetRowCellValue(i, "charges").ToString() != string.Empty)
                                {
                                    chargesP = chargesP + Convert.ToDecimal(gviewcharges.GetRowCellValue(i, "charges"));
                                }
                            }
                            totalAmt = chargesP + Convert.ToDecimal(txtLoanAmount.Text);
                            if ((totalAmt - (TotalPRAmt + dclTotalAmt) > 0))
                            {
                                // The creditor and member are passed as strings, and TransId is
                                // passed twice as the last two arguments.
                                objTC.InsertPendingBills(RetriveBillType, deDate.DateTime.Date, Convert.ToString(lueCreditor.EditValue),
                                    Convert.ToString(lueMemberName.EditValue), totalAmt - (TotalPRAmt + dclTotalAmt), TransId, TransId);

                            }
                            #region City

                            // The creditor's city is found by comparing address RowId with the
                            // creditor value converted to int and back, so "007" matches "7". Any
                            // failure, such as no match, a null city or a non-numeric value,
                            // leaves "-1".
                            string city = "-1"; ;
                            try
                            {
                                city = lstAddressDetails.Find(p => p.RowId == Convert.ToString(Convert.ToInt32(lueCreditor.EditValue))).City.ToString();
                            }
                            catch (Exception)
                            {
                                city = "-1";
                            }
                            #endregion
                            // Loan, down-payment and receipt ledger postings are made only when
                            // the voucher date equals the loan date; otherwise only the detail
                            // rows and any pending bill are written.
                            if (deDate.DateTime.Date == deLoanDate.DateTime.Date)
                            {
                                decimal drnADAmt = 0;
                                decimal totalChargeAmt = 0;
                                decimal TotalPAmt = 0;
                                decimal totalInterest = 0;
                                // totalInterest and totalPenalInt stay 0, so drnADAmt works out to
                                // loan plus down payment minus charges; a loan of 10000, a down
                                // payment of 0 and charges of 500 give 9500.
                                decimal totalPenalInt = 0;
                                for (int i = 0; i < gviewcharges.DataRowCount; i++)
                                {
                                    if (gviewcharges.GetRowCellValue(i, "charges") != DBNull.Value && gviewcharges.GetRowCellValue(i, "charges") != null && gviewcharges.GetRowCellValue(i, "charges").ToString() != string.Empty)
                                    {
                                        totalChargeAmt = totalChargeAmt + Convert.ToDecimal(gviewcharges.GetRowCellValue(i, "charges"));
                                    }
                                }

                                for (int i = 0; i < gViewReceipts.DataRowCount; i++)
                                {
                                    if (gViewReceipts.GetRowCellValue(i, "Amt") != DBNull.Value && gViewReceipts.GetRowCellValue(i, "Amt") != null && gViewReceipts.GetRowCellValue(i, "Amt").ToString() != string.Empty)
                                    {
                                        TotalPAmt = TotalPAmt + Convert.ToDecimal(gViewReceipts.GetRowCellValue(i, "Amt"));
                                    }
                                }
                                drnADAmt = Convert.ToDecimal(txtLoanAmount.Text) + totalPenalInt + Convert.ToDecimal(txtDownPayment.Text) - (totalChargeAmt + totalInterest);
                                // This check compares values rounded to two decimals, while the
                                // check further down compares exact decimals. With drnADAmt at
                                // 9500.004 and TotalPAmt at 9500.00, the loan line is posted here
                                // but the receipt lines below are not.
                                if (drnADAmt.ToString("0.00") == TotalPAmt.ToString("0.00"))
                                {
                                    // The loan amount is posted as a single ledger line against
                                    // the loan-type account and "777777", carrying NodeId and the
                                    // creditor's city, and is mirrored in the account ledger.
                                    objTC.IorULedgerTableOnlySingleLine(lueLoanType.EditValue.ToString(), "777777", Convert.ToDecimal(txtLoanAmount.Text), 0, TransId, 0, TransId, deDate.DateTime.Date, deDate.DateTime.Date, TransType, false, "-1", "-1", Convert.ToString(lueMemberName.EditValue), NodeId.ToString(), city, txtRemarks.Text, string.Empty);
                                    objTC.InsertAccountLedger(TransId, deDate.DateTime.Date, NodeId.ToString(), lueLoanType.EditValue.ToString(), lueMemberName.EditValue.ToString(), Convert.ToDecimal(txtLoanAmount.Text), 0, string.Empty, TransId);


                                }
                                // The down payment goes to the interest-payable account whether or
                                // not the receipts matched; txtDownPayment must parse as a decimal
                                // here and in the drnADAmt formula.
                                if (Convert.ToDecimal(txtDownPayment.Text) > 0)
                                {
                                    objTC.IorULedgerTableOnlySingleLine(objC13001_AccountTypeDetailsEntitty.InterestPayableAccount, "777777", Convert.ToDecimal(txtDownPayment.Text), 0, TransId, 0, TransId, deDate.DateTime.Date, deDate.DateTime.Date, TransType, false, "-1", "-1", Convert.ToString(lueMemberName.EditValue), NodeId.ToString(), city, txtRemarks.Text, string.Empty);
                                }
                                if (drnADAmt == TotalPAmt)
                                {
                                    // Each receipt row is posted with its amount in the argument
                                    // position the loan line left at 0, and 0 where the loan line
                                    // carried its amount.
                                    for (int i = 0; i < gViewReceipts.DataRowCount; i++)
                                    {
                                        // For rows with an account number other than empty or
                                        // "-1", the customer is resolved in order. A deposit
                                        // account leads through the deposit grid to a member name;
                                        // failing that, a loan account leads through general info
                                        // to an AccountId; failing that, a membership RowId is
                                        // used. Each failed lookup yields an empty string.
                                        if (gViewReceipts.GetRowCellValue(i, "AccNo") != null && !string.IsNullOrEmpty(Convert.ToString(gViewReceipts.GetRowCellValue(i, "AccNo"))) && Convert.ToString(gViewReceipts.GetRowCellValue(i, "AccNo")) != "-1")
                                        {
                                            #region City

                                            string cityRP = "";
                                            string customer = "", TTTransId = ""; ;
                                            TTTransId = "";
                                            try
                                            {
                                                TTTransId = lstDepoData.Find(p => p.AccountNo == Convert.ToString(gViewReceipts.GetRowCellValue(i, "AccNo"))).TransId.ToString();

                                            }
                                            catch (Exception)
                                            {
                                                TTTransId = string.Empty;

                                            }
                                            if ((TTTransId != null && TTTransId != string.Empty))
                                            {
                                                try
                                                {
                                                    customer = lstDepoGrid.Find((p) => p.TransId == (TTTransId)).MemberName.ToString();

                                                }
                                                catch (Exception)
                                                {
                                                    customer = string.Empty;
                                                }
                                            }
                                            else
                                            {
                                                try
                                                {
                                                    TTTransId = lstLoanGeneralDetails.Find(p => p.AccountNo == Convert.ToString(gViewReceipts.GetRowCellValue(i, "AccNo"))).TransId.ToString();

                                                }
                                                catch (Exception)
                                                {
                                                    TTTransId = string.Empty;

                                                }


                                                if ((TTTransId != null && TTTransId != string.Empty))
                                                {

                                                    try
                                                    {
                                                        customer = lstGI.Find(p => p.TransId == (TTTransId)).AccountId.ToString();
                                                    }
                                                    catch (Exception)
                                                    {
                                                        customer = string.Empty;
                                                    }

                                                }
                                                else
                                                {
                                                    try
                                                    {
                                                        // Here the customer becomes the matching membership
                                                        // RowId itself, compared after converting AccNo to
                                                        // int.
                                                        customer = lstMembershipGrid.Find(p => p.RowId == Convert.ToString(Convert.ToInt32(gViewReceipts.GetRowCellValue(i, "AccNo")))).RowId.ToString();
                                                    }
                                                    catch (Exception)
                                                    {
                                                        customer = string.Empty;
                                                    }
                                                }

                                            }
                                            try
                                            {
                                                // The receipt row's city comes from the address list
                                                // matched on AccNo converted to int; any failure
                                                // gives "-1".
                                                cityRP = lstAddressDetails.Find(p => p.RowId == Convert.ToString(Convert.ToInt32(gViewReceipts.GetRowCellValue(i, "AccNo")))).City.ToString();
                                            }
                                            catch (Exception)
                                            {
                                                cityRP = "-1";
                                            }
                                            #endregion
                                            // The receipt line carries the resolved customer, uses
                                            // AccNo as its node, RowId as its reference and INO as
                                            // its last argument.
                                            objTC.IorULedgerTableOnlySingleLine(Convert.ToString(gViewReceipts.GetRowCellValue(i, "Acc")), "777777", 0, gViewReceipts.GetRowCellValue(i, "Amt") == DBNull.Value || gViewReceipts.GetRowCellValue(i, "Amt") == null ? 0 : Convert.ToDecimal(gViewReceipts.GetRowCellValue(i, "Amt")), Convert.ToString(gViewReceipts.GetRowCellValue(i, "RowId")), 0, TransId, deDate.DateTime.Date, deDate.DateTime.Date, TransType, false, "-1", "-1", Convert.ToString(customer), Convert.ToString(gViewReceipts.GetRowCellValue(i, "AccNo")), cityRP, txtRemarks.Text, (Convert.ToString(gViewReceipts.GetRowCellValue(i, "INO"))));
                                            // The account-ledger row is written with member "-1"
                                            // and converts Amt without the null check used on the
                                            // ledger line above.
                                            objTC.InsertAccountLedger(TransId, deDate.DateTime.Date, Convert.ToString(gViewReceipts.GetRowCellValue(i, "AccNo")), Convert.ToString(gViewReceipts.GetRowCellValue(i, "Acc")), "-1", Convert.ToDecimal(gViewReceipts.GetRowCellValue(i, "Amt")), 0, string.Empty, Convert.ToString(gViewReceipts.GetRowCellValue(i, "RowId")));
                                        }
                                        else
                                        {
                                            // Rows without a usable account number still get a
                                            // ledger line, posted under the form's member and
                                            // NodeId, but get no account-ledger row.
                                            string cityRP = "";
                                            try
                                            {
                                                cityRP = lstAddressDetails.Find(p => p.RowId == Convert.ToString(Convert.ToInt32(gViewReceipts.GetRowCellValue(i, "AccNo")))).City.ToString();
                                            }
                                            catch (Exception)
                                            {
                                                cityRP = "-1";
                                            }
                                            objTC.IorULedgerTableOnlySingleLine(Convert.ToString(gViewReceipts.GetRowCellValue(i, "Acc")), "777777", 0, gViewReceipts.GetRowCellValue(i, "Amt") == DBNull.Value || gViewReceipts.GetRowCellValue(i, "Amt") == null ? 0 : Convert.ToDecimal(gViewReceipts.GetRowCellValue(i, "Amt")), Convert.ToString(gViewReceipts.GetRowCellValue(i, "RowId")), 0, TransId, deDate.DateTime.Date, deDate.DateTime.Date, TransType, false, "-1", "-1", Convert.ToString(lueMemberName.EditValue), Convert.ToString(NodeId), cityRP, txtRemarks.Text, (Convert.ToString(gViewReceipts.GetRowCellValue(i, "INO"))));

                                        }
                                    }

                                }

                            }


                            // Charges are posted whenever the two dates match, independent of the
                            // receipt match. The row index i is passed as the sixth argument, and
                            // each charges cell is converted without a null check.
                            if (deDate.DateTime.Date == deLoanDate.DateTime.Date && gviewcharges.DataRowCount > 0)
                            {
                                for (int i = 0; i < gviewcharges.DataRowCount; i++)
                                {
                                    objTC.IorULedgerTableOnlySingleLine(Convert.ToString(gviewcharges.GetRowCellValue(i, "account")), "777777", 0, Convert.ToDecimal(gviewcharges.GetRowCellValue(i, "charges")), Convert.ToString(gviewcharges.GetRowCellValue(i, "RowId")), i, TransId, deDate.DateTime.Date, deDate.DateTime.Date, TransType, false, "-1", "-1", Convert.ToString(lueMemberName.EditValue), NodeId.ToString(), city, txtRemarks.Text, string.Empty);
                                }
                            }
                            // Complete is called only when the general-info insert succeeded. The
                            // message adds the scroll number only when feature 130001 is on and
                            // ScrollNumber is above 0.
                            if (status)
                            {
                                Tscope.Complete();


                                if (FrmMainForm.lstFCDEnt.Find(p => p.Id == 130001).Status)
                                {
                                    XtraMessageBox.Show((IsUpdate == true ? "Updated" : "Saved") + " with Voucher Number " + txtVSeries.Text + " " + (IsUpdate == true ? txtVNumber.Text : VNumber.ToString()) + (ScrollNumber > 0 ? " \n Scroll Number with " + ScrollNumber.ToString() : ""), this.Text);
                                }
                                else
                                {
                                    XtraMessageBox.Show((IsUpdate == true ? "Updated" : "Saved") + " with Voucher Number " + txtVSeries.Text + " " + (IsUpdate == true ? txtVNumber.Text : VNumber.ToString()), this.Text);
                                }

                                return true;
                            }
                            else
                            {
                                // Disposing without Complete rolls back everything written in this
                                // scope, including node creation or deletions made earlier.
                                Tscope.Dispose();
                                return false;
                            }
                        }
                    }
                else
                    return false;
            }
        // Reached when GIValidation fails.
        return false;
    }

        #endregion

        #region EventHandling

        /// <summary>
        /// The Edit Button Event to modify the data.
        /// </summary>
        private void btnEdit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Both flags are reset on every click so that a value from an earlier edit does not
            // carry over; ConditionalEdit becomes true only in the adjusted-scroll path below.
            ConditionalEdit = false;
            ChargesAccountIDEdit = false;
            // Users without edit rights for this TransType are stopped with a message before any
            // other check.
            if (!objUC.GetEditStatusForms(TransType))
            {
                XtraMessageBox.Show("No Rights to Edit", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // When the date lock check returns false, the handler returns with no message of its
            // own.
            if (!(objTC.GetDateLock(deDate.DateTime.Date, FrmLogin.LogInRoleId, TransType)))
            {
                return;
            }
            // When VerifyAccountNo reports existing receipts, delete is disabled and the receipts
            // grid is unlocked. Yes enables only Clear and Save, without EditMode; both answers
            // end the handler. txtVNumber must parse as an int here.
            if (objTC.VerifyAccountNo(Convert.ToString(txtAccountNo.Tag), txtVSeries.Text, Convert.ToInt32(txtVNumber.Text)))
            {
                btnDelete.Enabled = false;
                gViewReceipts.OptionsBehavior.ReadOnly = false;
                gViewReceipts.OptionsBehavior.AllowDeleteRows = DefaultBoolean.True;
                gViewReceipts.OptionsBehavior.AllowAddRows = DefaultBoolean.True;
                if (XtraMessageBox.Show("Already Receipts was Entered,Do you want Edit Receipt Details ?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    tbtnClear.Enabled = true;
                    tbtnSave.Enabled = true;   
                    return;
                }
                return;
            }

            // When feature 130002 is on, ScrollNumber is positive and RetriveScrollAdjuseted
            // returns rows, the receipts grid is unlocked. Yes sets ConditionalEdit and calls
            // EditMode; either answer returns here.
            if (FrmMainForm.lstFCDEnt.Find(p => p.Id == 130002).Status && ScrollNumber>0)
            {
                if (objTC.RetriveScrollAdjuseted(TransId).Count > 0)
                {
                    gViewReceipts.OptionsBehavior.ReadOnly = false;
                    gViewReceipts.OptionsBehavior.AllowDeleteRows = DefaultBoolean.True;
                    gViewReceipts.OptionsBehavior.AllowAddRows = DefaultBoolean.True;
                    if (XtraMessageBox.Show("Scroll Already Adjusted,Do You Want To Edit the Data  ?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        ConditionalEdit = true;
                        EditMode();
                    }
                    return;
                }
               
            }


            // In all other cases CheckView decides. EditMode runs and check is cleared only when
            // it returns true.
            if (CheckView())
            {
                EditMode();
                check = false;
            }

        }
        #endregion
    }
}
