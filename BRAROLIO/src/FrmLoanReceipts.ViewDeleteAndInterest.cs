/*
 * Loads, deletes and recalculates loan receipt vouchers on the receipt form, and handles the edit
 * and leave events of its interest, rebate and charge fields. GetViewDataNew and DeleteInfoNew
 * both build a GeneralHeaderEntity, wrap it as JSON under "Header" and send it through
 * objTC.GetLoanReceipts; only the Action code differs. Several fields work as a pair of handlers:
 * EditValueChanged sets a flag while check is false, and Leave acts only if that flag is set, then
 * clears it and recalculates. The rebate handlers split the received amount into penal interest,
 * then balance interest, then principal, and write the shares back into the text boxes. Two
 * interest routines walk calendar months from the last interest date, and they differ in how a
 * whole month is charged.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Newtonsoft.Json;
using BRAROLIO;
using Entities;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Microsoft.VisualBasic;
using Newtonsoft.Json.Linq;

namespace BRAROLIO
{
    public partial class FrmLoanReceipts : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Loads a saved receipt, action "102", for the current series and number. The result
        /// tables are read by position: 0 header, 1 loan details, 2 and 3 payments, 4 transfers, 5
        /// scrolls, 6 adjusted details, 7 ledger date, 8 import adjustments. Any exception is
        /// swallowed and false is returned.
        /// </summary>
        private bool GetViewDataNew() //Get Particular Data
        {
            try
            {
                // With multiple voucher series allowed, the series lookup is filled from table 15
                // of dsDbData and shown in place of the plain text box, starting from the text
                // box's current series.
                if (AllowMVSeries == 1)
                {
                    objCMC.LoadVSeriesByTable(dsDbData.Tables[15], VSeries, TransType);
                    LUEVSeries.Visible = true;
                    txtVSeries.Visible = false;
                    txtVSeries.Enabled = true;
                    txtVSeries.ReadOnly = false;
                    LUEVSeries.Text = txtVSeries.Text;
                }
                objGeneralHeaderEntity = new Entities.GeneralHeaderEntity();
                objGeneralHeaderEntity.Action = "102";
                objGeneralHeaderEntity.UserId = FrmLogin.LogInUserId;
                objGeneralHeaderEntity.TransType = TransType;
                objGeneralHeaderEntity.VSeries = VSeries;
                // A non-numeric voucher number makes Convert.ToInt32 throw, so the catch below
                // returns false.
                objGeneralHeaderEntity.VNumber = Convert.ToInt32(txtVNumber.Text);
                objGeneralHeaderEntity.CompanyId = FrmLogin.CompanyId;
                objGeneralHeaderEntity.UpdateCommment = "";
                JObject objV_header = new JObject();
                objV_header.Add("Header", JsonConvert.SerializeObject(objGeneralHeaderEntity));
                DataSet SelectedRow = objTC.GetLoanReceipts(objV_header); //BRDH2213

                // Fills the account lookup before the loan details are bound to it, so the stored
                // account value has a matching entry. It is passed TransId as it stands at this
                // point, before the line below replaces it from the result.
                objTC.LoadAllAccountNoDetails(lueAccountNo, true, TransId);//BRDH2105

                // If the server returns no tables, nothing is loaded and the method still returns
                // true.
                if (SelectedRow.Tables.Count > 0)
                {
                    TransId = SelectedRow.Tables[0].Rows[0]["TransId"] != System.DBNull.Value || SelectedRow.Tables[0].Rows[0]["TransId"] != null
                                            ? Convert.ToString(SelectedRow.Tables[0].Rows[0]["TransId"])
                                            : "";

                    // Header table 0 fills the general fields: date, branch, currency, exchange
                    // rate, control account, executive, bill reference and remarks.
                    objTC.RetriveTransactionGeneralInfoNew(TransId, SelectedRow.Tables[0], dateEdit, lueBranch, lueCurrency, txtExchangeRate, lueControlAc, lueExecutive, txtBillRef, txtRemarks, IsUpdate);
                    // Table 1 fills the loan fields. Later steps read lueAccountNo, lueMemName,
                    // txtRebateAmount and txtPenalInterest, so this call must come first.
                    objTC.RetriveLoanReceiptDetails(TransId, SelectedRow.Tables[1], lueAccountNo, lueMemberNo, lueMemName, lueAccountType, txtAmount, txtBP, txtBalnceIn, txtPenalInterest,
                      txtNoOfDays, deLICD, txtloanDate, txtloanAmt, TxtEmiAmt, deStart, deenddate, txtAdjusPr, txtAdjusInt, txtAdjustedPenalInt,
                      txtIntRate, deIntCalculateddate, txtSINt, txtEmiBalance, txtSubsidy1, txtChargesAmount, lueChargesAccount, chkClose, luePenalInterestType, txtDiscountAmount, lueDiscountAccount, txtSubsidy2, txtPendingInterest,txtEMIAdjustedAmount,
                      txtRebateAmount, txtEMIPrinciple, txtPreclosingCharges, txtAdjustedPreclosingCharges); //BRDH2512  //BRDH2110 //BRDH2011 //BRDH2102 //BRDH2105 

                    // Tables 2 and 3 both load into the same receipts grid, first the payment rows
                    // and then the account payment rows.
                    objTC.RetrivePaymentDetails(TransId, SelectedRow.Tables[2], gViewReceipts, gridReceipts);
                    objTC.RetriveAccountPaymentDetailsLR(TransId, SelectedRow.Tables[3], gViewReceipts, gridReceipts);


                    //BRDH2105 22-08-2024
                    if (FrmMainForm.lstFCDEnt.Find(p => p.Id == 130002).Status == true)//BankAccount Transfer FCS
                    {
                        // Transfer rows from table 4 load only when the feature entry with Id
                        // 130002 is switched on.
                        objTC.RetrivAccountTransferDetails(TransId, SelectedRow.Tables[4], gcTransfers, gvTransfers);
                    }

                    // With feature 130013 on, table 5 gives two scroll numbers, one for the main
                    // branch and one for the account branch. Otherwise it gives the single
                    // ScrollNumber.
                    if (FrmMainForm.lstFCDEnt.Find(p => p.Id == 130013).Status == true)
                    {
                        //BRDH2008 23-07-2024
                        ScrollNumber = Convert.ToInt32(objTC.RetriveScrollDetails(SelectedRow.Tables[5], "MainBranch"));

                        ScrollNumber1 = Convert.ToInt32(objTC.RetriveScrollDetails(SelectedRow.Tables[5], "AccountBranch"));
                    }
                    else
                    {
                        ScrollNumber = Convert.ToInt32(objTC.RetriveScrollDetails(SelectedRow.Tables[5]));
                    }

                      //BRDH2208
                        objTC.RetriveLedgerDateDetail(TransId, SelectedRow.Tables[7], deLedgerDate, lueAccountBranch);

                    // Table 8 fills the two import reference boxes. Table 6 is loaded into
                    // dtLoanReceiptAdjustedDetails on the next line.
                    objTC.RetriveImportReceiptAdjustedDetails(TransId, SelectedRow.Tables[8], txtTTransId, txtTRowId);   //BRDH2113
                    objTC.RetriveLoanreceiptsAdjustedDetails(TransId, SelectedRow.Tables[6], dtLoanReceiptAdjustedDetails); //BLRDH001 end

                    // Feature 130010 selects which image loader runs. The other path looks up
                    // images by the member name's EditValue, and a null value there throws into
                    // the catch.
                    if (FrmMainForm.lstFCDEnt.Find(p => p.Id == 130010).Status == true)
                    {
                        PhotoandSinaturegetfilename(); //BRDH2303
                    }
                    else
                    {
                        objTC.RetriveImagesDetails(lueMemName.EditValue.ToString(), Customer, Signature); //BRDH2303
                    }

                    // Loan details are fetched for the loaded account, series, number and voucher
                    // date, and are kept in dtLoan for later calculations.
                    dtLoan = objTC.GetLoantsDetailsForLoanReceipts(lueAccountNo.EditValue.ToString(), VSeries,
                      Convert.ToInt32(txtVNumber.Text), dateEdit.DateTime.Date);
                    GetControls();   //BRDH2105


                    //BRDH2402 22-08-2024
                    if (Convert.ToDecimal(txtRebateAmount.Text) > 0)
                    {
                         // The same read-only rules as in txtRebateAmount_Leave. While a rebate
                         // exists, the adjusted penal interest cannot be typed over.
                         txtAdjustedPenalInt.ReadOnly = true;
                    }
                    else
                    {
                        txtAdjustedPenalInt.ReadOnly = false;
                    } 
                    // For LoanType "2", a rebate larger than the penal interest also locks the
                    // adjusted interest box. A non-numeric rebate or penal text throws here.
                    if (objC13001_AccountTypeDetailsEntitty.LoanType == "2")  //OD BankLoan  //BRDH2506
                    {
                        if (Convert.ToDecimal(txtRebateAmount.Text) > Convert.ToDecimal(txtPenalInterest.Text))
                        {
                            txtAdjusInt.ReadOnly = true;
                            //BRDH2402
                        }
                        else
                        {
                            txtAdjusInt.ReadOnly = false;
                        }
                    }

                    // Recalculates from the loaded values in this order: actual amount, then
                    // total, then the transfers' ledger balance.
                    CalActualAmountNew();   //BLILC2103  //BRDH2102
                    CalTotalAmount();
                    RetriveTransfersLedgerBalance();  //RK2002  
                }
            }
            catch (Exception ex)
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Asks for confirmation, then for a comment, and sends action "104" once for each voucher
        /// in the list. It returns true only when every voucher reports success. An empty list
        /// still shows both dialogs and returns true.
        /// </summary>
        private bool DeleteInfoNew(List<DeleteVouchers> LstTransId) //DELETE
        {
            if (XtraMessageBox.Show("Do you want to Delete ?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // IsClearData is set as soon as the user confirms, and it stays set even if the
                // comment dialog is cancelled or a delete fails.
                IsClearData = true;
                string UpdateComment = string.Empty;

                //BRDH2510
                FrmUpdateComment objUC = new FrmUpdateComment();
                objUC.ShowDialog();
                if (objUC.Status)
                {
                    UpdateComment = objUC.Comment;
                }
                else
                {
                    // Cancelling the comment dialog stops before any delete request is sent.
                    return false;
                }
                //BRDH2510

                for (int i = 0; i < LstTransId.Count; i++)
                {
                    objGeneralHeaderEntity = new Entities.GeneralHeaderEntity();
                    objGeneralHeaderEntity.Action = "104";
                    objGeneralHeaderEntity.UserId = FrmLogin.LogInUserId;
                    objGeneralHeaderEntity.TransType = TransType;
                    objGeneralHeaderEntity.VSeries = LstTransId[i].VSeries;
                    objGeneralHeaderEntity.VNumber = LstTransId[i].VNumber;
                    objGeneralHeaderEntity.CompanyId = FrmLogin.CompanyId;
                    // The comment is asked for in every case, but it is sent only when the form is
                    // in update mode. Otherwise an empty comment goes with the request.
                    objGeneralHeaderEntity.UpdateCommment = IsUpdate ? UpdateComment : "";
                    JObject objV_header = new JObject();
                    objV_header.Add("Header", JsonConvert.SerializeObject(objGeneralHeaderEntity));
                    DataSet dsDelete = objTC.GetLoanReceipts(objV_header);
                    // Success means that a second table exists and its first cell reads "Success".
                    // On the first voucher that fails, the method returns at once and skips the
                    // rest, while the earlier vouchers in the list have already been sent.
                    if (dsDelete.Tables.Count < 2 || Convert.ToString(dsDelete.Tables[1].Rows[0][0]) != "Success")
                    {
                        return false;
                    }

                }
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Marks the rebate as edited only on user changes, meaning check is false.
        /// txtRebateAmount_Leave then validates it and recalculates once, rather than on every
        /// keystroke.
        /// </summary>
        private void txtRebateAmount_EditValueChanged(object sender, EventArgs e)
        {
            if (check == false && RebateAmountEdit == false)
            {
                RebateAmountEdit = true;
            }
        }
        //BRDH2512 Start
        public void RebateAmountCal()
        {
            decimal RebateAmount = 0, PennalInt = 0, Amount = 0, PrinAmt = 0, AdjustPr = 0, AdjustInt = 0, AdjustPenalInt = 0,BalIntBefPeal=0;

            try
            {
                BalIntBefPeal = Convert.ToDecimal(txtBalnceIn.Text);
            }
            catch
            {
                BalIntBefPeal = 0;
            }
            try
            {
                PennalInt = Convert.ToDecimal(txtPenalInterest.Text);
            }
            catch
            {
                PennalInt = 0;
            }
            try
            {
                Amount = Convert.ToDecimal(txtAmount.Text);
            }
            catch
            {
                Amount = 0;
            }
            try
            {
                AdjustPr = Convert.ToDecimal(txtAdjusPr.Text);
            }
            catch
            {
                AdjustPr = 0;
            }
            try
            {
                AdjustPenalInt = Convert.ToDecimal(txtAdjustedPenalInt.Text);
            }
            catch
            {
                AdjustPenalInt = 0;
            }
            try
            {
                RebateAmount = Convert.ToDecimal(txtRebateAmount.Text);
            }
            catch
            {
                RebateAmount = 0;
            }
            try
            {
                AdjustInt = Convert.ToDecimal(txtAdjusInt.Text);
            }
            catch
            {
                AdjustInt = 0;
            }

            // Without a rebate, take amount 1000, penal 100 and balance interest 300. Adjusted
            // penal is 100, leaving 900. Adjusted interest is 300, leaving 600. Adjusted principal
            // is 600.
            if (RebateAmount == 0)
            {
                decimal TAmount;
                TAmount = Amount;

                // An amount no larger than the penal interest goes entirely to penal, and nothing
                // is left for interest or principal.
                if (PennalInt > 0 && TAmount > PennalInt)
                {
                    txtAdjustedPenalInt.Text = PennalInt.ToString("0.00");
                    TAmount = TAmount - PennalInt;
                }
                else if (PennalInt > 0 && TAmount <= PennalInt)
                {
                    txtAdjustedPenalInt.Text = TAmount.ToString("0.00");
                    TAmount = 0;
                }
                else
                {
                    txtAdjustedPenalInt.Text = "0.00";
                }

                if (BalIntBefPeal > 0 && TAmount > BalIntBefPeal)
                {
                    txtAdjusInt.Text = BalIntBefPeal.ToString("0.00");
                    TAmount = TAmount - BalIntBefPeal;
                }
                else if (BalIntBefPeal > 0 && TAmount <= BalIntBefPeal)
                {
                    txtAdjusInt.Text = TAmount.ToString("0.00");
                    TAmount = 0;
                }
                else
                {
                    txtAdjusInt.Text = "0.00";
                }

                if (TAmount > 0)
                {
                    txtAdjusPr.Text = TAmount.ToString("0.00");
                    TAmount = 0;
                }

            }
            else
            {
                decimal TAmount;
                TAmount = Amount;
                if (PennalInt > 0 && TAmount > PennalInt)
                {
                    txtAdjustedPenalInt.Text = PennalInt.ToString("0.00");
                    TAmount = TAmount - PennalInt;
                }
                else if (PennalInt > 0 && TAmount <= PennalInt)
                {
                    txtAdjustedPenalInt.Text = TAmount.ToString("0.00");
                    TAmount = 0;
                }
                else
                {
                    txtAdjustedPenalInt.Text = "0.00";
                }

                if (BalIntBefPeal > 0 && TAmount > BalIntBefPeal)
                {
                    // With a rebate and an amount left over beyond the balance interest, interest
                    // is cut by the rebate. With amount 1000, penal 100, balance interest 300 and
                    // rebate 50: penal is 100, interest is 250, and 600 remains.
                    txtAdjusInt.Text = (BalIntBefPeal - RebateAmount).ToString("0.00");
                    TAmount = TAmount - BalIntBefPeal;
                }
                else if (BalIntBefPeal > 0 && TAmount <= BalIntBefPeal)
                {
                    // The rebate lowers the interest to be paid, and whatever the amount leaves
                    // over after that goes to principal.
                    decimal NetInt = Math.Max(0, Math.Min(TAmount, BalIntBefPeal - RebateAmount));
                    txtAdjusInt.Text = NetInt.ToString("0.00");
                    txtAdjusPr.Text = (TAmount - NetInt).ToString("0.00");
                    TAmount = 0;
                }
                else
                {
                    txtAdjusInt.Text = "0.00";
                }

                if (TAmount > 0)
                {
                    // The rebate taken off interest above is added to principal. In the example,
                    // 600 + 50 gives 650, and 100 + 250 + 650 = 1000.
                    txtAdjusPr.Text = (TAmount + RebateAmount).ToString("0.00");
                    TAmount = 0;
                }
            }
        }
        //BRDH2512 End
        private void txtRebateAmount_Leave(object sender, EventArgs e)
        {
            // Acts only after a user edit flagged by txtRebateAmount_EditValueChanged. The flag is
            // cleared first, and again at the end.
            if (check == false && RebateAmountEdit == true)
            {
                RebateAmountEdit = false;
                decimal RebateAmount = 0, LocBalIntBefPeal = 0,LocDetryBal=0;
                try
                {
                    RebateAmount = Convert.ToDecimal(txtRebateAmount.Text);
                }
                catch
                {
                    RebateAmount = 0;
                }
                try
                {
                    LocDetryBal = Convert.ToDecimal(txtPenalInterest.Text); //BRDH2402
                }
                catch
                {
                    LocDetryBal = 0;
                }
                // The balance interest counts toward the rebate limit only for LoanType "2". For
                // other types it stays 0.
                if (objC13001_AccountTypeDetailsEntitty.LoanType == "2")
                {
                    try
                    {
                        LocBalIntBefPeal = Convert.ToDecimal(txtBalnceIn.Text);  //BRDH2402
                    }
                    catch
                    {
                        LocBalIntBefPeal = 0;
                    }
                }


                if (objC13001_AccountTypeDetailsEntitty.LoanType == "2")
                {
                    // For LoanType "2", the rebate may not go above penal plus balance interest.
                    // With penal 100 and balance 300, a rebate of 450 is refused and reset to
                    // 0.00.
                    if (RebateAmount > 0 && RebateAmount > LocDetryBal + LocBalIntBefPeal)//BRDH2402
                    {
                        XtraMessageBox.Show("Rebate Amount Should Not Be Greater Than  (Balance Interest + Penal Int Amount) ", lblRebateAmount.Text);
                        txtRebateAmount.Text = "0.00";
                        RebateAmount = 0;
                    }
                }
                else
                {
                    // For other loan types, the limit is the penal interest alone.
                    if (RebateAmount > 0 && RebateAmount > LocDetryBal)//BRDH2402
                    {
                        XtraMessageBox.Show("Rebate Amount Should Not Be Greater Than Penal Int Amount", lblRebateAmount.Text);
                        txtRebateAmount.Text = "0.00";
                        RebateAmount = 0;
                    }
                }

                //BRDH2402 22-08-2024
                if (RebateAmount > 0)
                {
                    txtAdjustedPenalInt.ReadOnly = true;
                }
                else
                {
  
                    txtAdjustedPenalInt.ReadOnly = false;
                }

                if (objC13001_AccountTypeDetailsEntitty.LoanType == "2")
                {
                        // For LoanType "2", a rebate larger than the penal interest reaches into
                        // ordinary interest, so the adjusted interest box is locked.
                        if (RebateAmount > LocDetryBal)
                        {
                            txtAdjusInt.ReadOnly = true;
                            //BRDH2402
                        }
                        else
                        {
                            txtAdjusInt.ReadOnly = false;
                        }
                }

                CalActualAmountNew();

                // IsAmtAdit is set before calling txtAmount_Leave directly, the same pairing the
                // preclosing and EMI handlers below use. Here the actual amount is recalculated
                // before the amount handler runs, and the other two handlers run these in the
                // reverse order.
                IsAmtAdit = true;
                txtAmount_Leave(txtAmount, e);

                RebateAmountEdit = false;
            }
        }

        private void btnLedgerDetails_Click(object sender, EventArgs e)  //BIM2303
        {
            try
            {
                // The report opens only when a real account is chosen, meaning not null, not
                // DBNull and not "-1".
                if (lueAccountNo.EditValue != null && lueAccountNo.EditValue != System.DBNull.Value && Convert.ToString(lueAccountNo.EditValue) != "-1")
                {
                    // The viewer is stored on FrmMainForm and shown as an MDI child before its
                    // fields are set. The date range comes from objTC, and the account id goes
                    // into the viewer's lueMemberNo.
                    FrmMainForm.objFrmReportViewer = new FrmReportViewer("332005", "Customer Ledger Report");
                    FrmMainForm.objFrmReportViewer.Text = "Customer Ledger Report";
                    FrmMainForm.objFrmReportViewer.MdiParent = FrmLogin.objFrmMainForm;
                    FrmMainForm.objFrmReportViewer.Show();

                    FrmMainForm.objFrmReportViewer.dtpfromdate.DateTime = objTC.GetFromDate();
                    FrmMainForm.objFrmReportViewer.dtpTodate.DateTime = objTC.GetTODate();
                    FrmMainForm.objFrmReportViewer.lueMemberNo.EditValue = Convert.ToInt32(lueAccountNo.EditValue);
                    // Calls the viewer's own handlers directly: first the account change, so it
                    // loads data for that account, then View, so the report runs without a click.
                    // Any exception is ignored and leaves the click without effect.
                    FrmMainForm.objFrmReportViewer.LUEAccountNo_EditValueChanged(FrmMainForm.objFrmReportViewer.lueMemberNo, e);

                    FrmMainForm.objFrmReportViewer.btnView_Click(FrmMainForm.objFrmReportViewer.btnView, e);
                }

            }
            catch
            {
            }
        }

        private void btnLoanDetails_Click(object sender, EventArgs e)  //BIM2303
        {
            try
            {
                // Opens the loan form modally for the selected account. A null account value
                // throws and is caught, so nothing opens.
                FrmLoans objLoans = new FrmLoans(lueAccountNo.EditValue.ToString(), true);//BRDH2208
                objLoans.ShowDialog();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Charges interest by walking calendar months from LICDate. Each month contributes
        /// BalanceAmt × days × intRate / CalValue, where a fully covered month counts as 30 days. A
        /// date on or before LICDate, with AddDay 0, skips the loop and returns 0.
        /// </summary>
        public decimal calNewInterest30Days(decimal intRate, decimal BalanceAmt, DateTime date, DateTime LICDate, int AddDay)
        {

            int intDaysCount = 0, DaysCount = 0; decimal tempValue = 0;
            decimal intAmt = 0;

            // The day count is date minus LICDate, plus AddDay. The loop uses it up month by month
            // until nothing is left.
            intDaysCount = ((date.Date.Subtract(LICDate.Date)).Days) + AddDay;    //Day 0 Added Purposlly  //BRDH2409 

            int i;
            int DaysCountIssueDate;
            int intIssueMonth;
            for (i = 0; intDaysCount > 0; i++)
            {
                DaysCount = 0;
                if (i == 0)
                {
                    DaysCountIssueDate = DateTime.DaysInMonth(LICDate.Year, LICDate.Month);
                    intIssueMonth = LICDate.Day;
                    // The first month counts from LICDate's own day to the month end, inclusive.
                    // Take LICDate 15 Jan 2024 and date 20 Mar 2024: that gives 65 days in all,
                    // and January takes 31 − 15 + 1 = 17 of them.
                    if (intDaysCount >= (DaysCountIssueDate - intIssueMonth + 1))
                    {
                        DaysCount = DaysCountIssueDate - intIssueMonth + 1;
                        if (DaysCount == DaysCountIssueDate)
                        {
                            // A whole calendar month is charged as 30 days whatever its real
                            // length, but the real length is what gets subtracted. February 2024
                            // takes 29 of the remaining 48 days and is charged as 30.
                            DaysCount = 30;
                        }
                        intDaysCount = intDaysCount - (DaysCountIssueDate - intIssueMonth + 1);
                    }
                    else
                    {
                        // The final partial month charges only the days that remain. In the
                        // example, March gets 19, so the total charged is 17 + 30 + 19 = 66 days.
                        DaysCount = intDaysCount;
                        intDaysCount = 0;
                    }
                }
                else
                {
                    // Later months use the calendar month i months after LICDate, starting from
                    // its 1st.
                    DaysCountIssueDate = DateTime.DaysInMonth(LICDate.AddMonths(i).Year, LICDate.AddMonths(i).Month);
                    intIssueMonth = 1;
                    if (intDaysCount >= (DaysCountIssueDate - intIssueMonth + 1))
                    {
                        DaysCount = DaysCountIssueDate - intIssueMonth + 1;
                        if (DaysCount == DaysCountIssueDate)
                        {
                            DaysCount = 30;
                        }
                        intDaysCount = intDaysCount - (DaysCountIssueDate - intIssueMonth + 1);
                    }
                    else
                    {
                        DaysCount = intDaysCount;
                        intDaysCount = 0;
                    }
                }
                tempValue = BalanceAmt * DaysCount * intRate / CalValue;
                intAmt = intAmt + tempValue;
            }

            return intAmt;
        }

        /// <summary>
        /// Same month walk as calNewInterest30Days, but each fully covered month adds a flat
        /// BalanceAmt × intRate / 1200, which is one twelfth of a yearly percentage. A partial first
        /// or last month is charged by days through CalValue. Example: 1000 at 12 gives 10 for each
        /// full month.
        /// </summary>
        public decimal calNewInterestMonthWiseDays(decimal intRate, decimal BalanceAmt, DateTime date, DateTime LICDate, int AddDay)
        {

            // Same day count and month walk as calNewInterest30Days. Only the charge for each
            // month differs.
            int intDaysCount = 0, DaysCount = 0;
            decimal intAmt = 0;

            intDaysCount = ((date.Date.Subtract(LICDate.Date)).Days) + AddDay;    //Day 0 Added Purposlly  //BRDH2409 

            int i;
            int DaysCountIssueDate;
            int intIssueMonth;
            for (i = 0; intDaysCount > 0; i++)
            {
                DaysCount = 0;
                if (i == 0)
                {
                    DaysCountIssueDate = DateTime.DaysInMonth(LICDate.Year, LICDate.Month);
                    intIssueMonth = LICDate.Day;
                    if (intDaysCount >= (DaysCountIssueDate - intIssueMonth + 1))
                    {
                        DaysCount = DaysCountIssueDate - intIssueMonth + 1;
                        if (DaysCount == DaysCountIssueDate)
                        {
                            DaysCount = 30;
                        }
                        // The first month gets the flat monthly charge only when LICDate is the
                        // 1st, so the whole month is covered. From mid-month, its days to the
                        // month end are charged by days, as the last partial month is.
                        intAmt = intAmt + (intIssueMonth == 1 ? (BalanceAmt * intRate / 1200) : (BalanceAmt * DaysCount * intRate / CalValue));
                        intDaysCount = intDaysCount - (DaysCountIssueDate - intIssueMonth + 1);
                    }
                    else
                    {
                        DaysCount = intDaysCount;
                        intDaysCount = 0;
                        // The days left do not reach the first month's end, so all of them are
                        // charged by days.
                        intAmt = intAmt + (BalanceAmt * DaysCount * intRate / CalValue);
                    }
                }
                else
                {
                    DaysCountIssueDate = DateTime.DaysInMonth(LICDate.AddMonths(i).Year, LICDate.AddMonths(i).Month);
                    intIssueMonth = 1;
                    if (intDaysCount >= (DaysCountIssueDate - intIssueMonth + 1))
                    {
                        DaysCount = DaysCountIssueDate - intIssueMonth + 1;
                        if (DaysCount == DaysCountIssueDate)
                        {
                            DaysCount = 30;
                        }
                        // Every whole month after the first gets the flat monthly charge. The
                        // 30-day DaysCount computed above does not affect this amount.
                        intAmt = intAmt + (BalanceAmt * intRate / 1200);
                        intDaysCount = intDaysCount - (DaysCountIssueDate - intIssueMonth + 1);
                    }
                    else
                    {
                        DaysCount = intDaysCount;
                        intDaysCount = 0;
                        intAmt = intAmt + (BalanceAmt * DaysCount * intRate / CalValue);
                    }
                }
            }

            return intAmt;
        }
        /// <summary>
        /// Every user change to the penal interest recalculates the actual amount straight away.
        /// There is no flag and Leave pair for this field.
        /// </summary>
        private void txtPenalInterest_EditValueChanged(object sender, EventArgs e)
        {
            if (check == false)
            {
               CalActualAmountNew();
            }
        }

        private void luePenalInterestType_Leave(object sender, EventArgs e)
        {
            // PenalInterestType is a flag set outside this file. The handler acts only while it is
            // set, and clears it on every path, including the catch.
            if (check == false && PenalInterestType == true)
            {
                try
                {
                    if (luePenalInterestType.EditValue != null && luePenalInterestType.EditValue != System.DBNull.Value)
                    {
                        // Values "0" and "-1" mean no penal type is chosen, so penal interest is
                        // cleared to 0.00.
                        if (Convert.ToString(luePenalInterestType.EditValue) != "0" && Convert.ToString(luePenalInterestType.EditValue) != "-1")
                        {
                            // The chosen type is checked against the account and transaction
                            // before CallPenalIntTypeMethod works out the penal interest. Any
                            // exception in either call clears the penal interest to 0.00.
                            objTC.checkNexttimeonwardsfreezethesamePenalInttype(lueAccountNo.EditValue != null ? Convert.ToString(lueAccountNo.EditValue) : "-1", TransId, IsUpdate, luePenalInterestType, luePenalInterestType.EditValue != null ? Convert.ToString(luePenalInterestType.EditValue) : "");
                            CallPenalIntTypeMethod();
                        }
                        else
                        {
                            txtPenalInterest.Text = "0.00";
                        }
                    }
                    else
                    {
                        txtPenalInterest.Text = "0.00";
                    }
                    PenalInterestType = false;
                }
                catch 
                {
                    txtPenalInterest.Text = "0.00";
                    PenalInterestType = false;
                }
            }

        }
        private void txtChargesAmount_EditValueChanged(object sender, EventArgs e) //BRDH2102
        {
            if (check == false)
            {
                // Only marks the charges amount as user-edited. This file reads isCHAmt nowhere.
                isCHAmt = true;
            }
        }
        private void txtAdjustedPreclosingCharges_EditValueChanged(object sender, EventArgs e)  //BRDH2110
        {
            if (check == false)
            {
                isPreCHAmt = true;
            }
        }
        private void txtAdjustedPreclosingCharges_Leave(object sender, EventArgs e)
        {
            // Acts only after a user edit flagged by the EditValueChanged handler. It recalculates
            // by calling txtAmount_Leave with IsAmtAdit set, then CalActualAmountNew.
            if (check == false && isPreCHAmt == true)  //BRDH2110
            {
                isPreCHAmt = false;
                IsAmtAdit = true;
                txtAmount_Leave(txtAmount, e);
                CalActualAmountNew();
            }
        }
        private void txtEMIAdjustedAmount_EditValueChanged(object sender, EventArgs e)
        {
            if (check == false)
            {
                isAddPreAmt = true;
            }
        }
        private void txtEMIAdjustedAmount_Leave(object sender, EventArgs e)
        {
            // Same flag, amount and recalculation sequence as the preclosing charges handler. It
            // runs on isAddPreAmt, which the EMI adjusted amount's change handler sets.
            if (check == false && isAddPreAmt == true)  //BRDH2110
            {
                isAddPreAmt = false;
                IsAmtAdit = true;
                txtAmount_Leave(txtAmount, e);
                CalActualAmountNew();
            }
        }

        //BLRDH001
        //Start
        private void LUEVSeries_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Copies the chosen series into the text box and the VSeries field, then shows the
            // next voucher number for that series and TransType in lblMVno.
            txtVSeries.Text = LUEVSeries.Text;
            VSeries = txtVSeries.Text;
            lblMVno.Text = objTC.GetMaxNumberDetails(TransType, VSeries).ToString();
        }
        //BLRDH001
        //end

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's components container, if there is one, before the base form
            // disposes itself.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
