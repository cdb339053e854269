/*
 * Reloads every lookup list on a loan form from one server call. It re-runs the installment,
 * loan-end-date and demand calculations when the loan amount, interest type or interest rate
 * changes. It checks hire-type loan amounts against the outstanding hire value, and deletes loan
 * vouchers one at a time or over a range of numbers. The handlers share form state: the check flag
 * (most recalculation runs only while it is false), the change flags TenureChange and LVAlueChage,
 * the account-type entity, and the hire tables dtHireDetails and dtPaidHireDetails. Deletion runs
 * in this order: rights, then date lock, then the per-voucher pending checks in CheckAgstPendings,
 * then DeleteInfoNew, which confirms, asks for a comment and sends one request per voucher.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Transactions;

using DevExpress.LookAndFeel;

using DevExpress.XtraReports.UI;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraEditors.Repository;

using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Preview;

using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views;

namespace BRAROLIO
{
    public partial class FrmLoans : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Marks the tenure as edited the first time its text changes while check is false; nothing
        /// in this handler clears TenureChange again.
        /// </summary>
        private void txtTenure_TextChanged(object sender, EventArgs e)
        {
            if (check == false && TenureChange == false)
            {
                TenureChange = true;
            }
        }

        /// <summary>
        /// Fetches one DataSet and binds each lookup by table position. Each editor's current
        /// EditValue is passed along with its table, so a reordered server result would bind the
        /// wrong lists to the wrong editors.
        /// </summary>
        public void RefreshInfo()
        {
            objGeneralHeaderEntity = new Entities.GeneralHeaderEntity();
            // A load request puts the role id in Action, while the delete requests in
            // DeleteInfoNew put the fixed "104" there.
            objGeneralHeaderEntity.Action = FrmLogin.LogInRoleId;
            objGeneralHeaderEntity.UserId = FrmLogin.LogInUserId;
            objGeneralHeaderEntity.TransType = this.TransType;
            objGeneralHeaderEntity.VSeries = "";
            // A load request carries the fixed number 101 rather than the voucher number on
            // screen.
            objGeneralHeaderEntity.VNumber = Convert.ToInt32("101");
            objGeneralHeaderEntity.CompanyId = FrmLogin.CompanyId;
            // On a load request, the comment field carries today's date as month-day-year with
            // dashes instead of a user comment.
            objGeneralHeaderEntity.UpdateCommment = DateTime.Today.Date.ToString("MM-dd-yyyy");
            // A null or DBNull branch is sent as an empty string, not as the text of DBNull.
            objGeneralHeaderEntity.Branch = this.lueBranch.EditValue == null || this.lueBranch.EditValue == DBNull.Value ? "" : Convert.ToString(this.lueBranch.EditValue);
            // An empty customer is sent if no member is selected.
            objGeneralHeaderEntity.Customer = Convert.ToString(this.lueMemberName.EditValue);
            objGeneralHeaderEntity.MemberNo = "";
            objGeneralHeaderEntity.IsUpdate = "F";
            Newtonsoft.Json.Linq.JObject job = new Newtonsoft.Json.Linq.JObject();
            job.Add("Header", Newtonsoft.Json.JsonConvert.SerializeObject(objGeneralHeaderEntity));
            dsLoadData = new DataSet();  
            // Every index below reads from this result, so it must hold at least 38 tables; a
            // missing position throws IndexOutOfRangeException when the table collection is
            // indexed.
            dsLoadData = objTC.GetFormLoadLoans(job);
            // The loan-type editor uses its own loader for table 26 rather than the generic master
            // loader.
            objTC.loadMasterAccountType(dsLoadData.Tables[26], lueLoanType, Convert.ToString(lueLoanType.EditValue));
            objTC.loadMasterLookUpEdits(dsLoadData.Tables[24], 1303, lueDirector, TransType, Convert.ToString(lueDirector.EditValue));
            objTC.loadMasterLookUpEdits(dsLoadData.Tables[15], 1004, lueExecutive, TransType, Convert.ToString(lueExecutive.EditValue));
            objTC.loadMasterLookUpEdits(dsLoadData.Tables[14], 1302, lueMemberName, TransType, Convert.ToString(lueMemberName.EditValue));
            objTC.loadMasterLookUpEdits(dsLoadData.Tables[25], 1304, lueIntRate, TransType, Convert.ToString(lueIntRate.EditValue));
            objTC.loadMasterLookUpEdits(dsLoadData.Tables[17], 1314, lueVehicleName, TransType, Convert.ToString(lueVehicleName.EditValue));
            objTC.loadMasterLookUpEdits(dsLoadData.Tables[18], 1315, lueColour, TransType, Convert.ToString(lueColour.EditValue));
            objTC.loadMasterLookUpEdits(dsLoadData.Tables[16], 1316, lueInsurenceName, TransType, Convert.ToString(lueInsurenceName.EditValue));
            objTC.loadMasterLookUpEdits(dsLoadData.Tables[34], 1323, lueSeason, TransType, Convert.ToString(lueSeason.EditValue));
            objTC.loadMasterLookUpEdits(dsLoadData.Tables[35], 1324, lueFarmType, TransType, Convert.ToString(lueFarmType.EditValue));
            objTC.loadMasterLookUpEdits(dsLoadData.Tables[36], 1325, luePurpose, TransType, Convert.ToString(luePurpose.EditValue));
            objTC.loadMasterLookUpEdits(dsLoadData.Tables[37], 1326, lueSecurity, TransType, Convert.ToString(lueSecurity.EditValue));
            // With no member number selected, "-1" is passed as the current value instead of an
            // empty string.
            objTC.LoadMumberNumbersForCustom(dsLoadData.Tables[20], lueMemberNo, lueMemberNo.EditValue == null || lueMemberNo.EditValue == DBNull.Value ? "-1" : Convert.ToString(lueMemberNo.EditValue), true);
            objTC.LoadLoansSearchCombo(dsLoadData.Tables[27], lueGIAccountNo);
            // The co-member list is filled from table 14, the same table as the member-name list.
            objTC.loadMasterLookUpEdits(dsLoadData.Tables[14], 1302, lueCoMemberName, TransType, Convert.ToString(lueCoMemberName.EditValue));

            // Grid editors come next. Each account-number editor is filled first and then passed
            // to HideTypeColumns, which rebuilds its columns and hides Id, so the hide step must
            // follow the fill.
            objTC.LoadAccountNos(dsLoadData.Tables[22], repDepositNo, "-1");
            HideTypeColumns(repDepositNo);
            objTC.loadMasterRepositoryItemLookUpEdit(dsLoadData.Tables[10], 1001, repDepositType, "Accounts");
            objTC.loadMasterRepositoryItemLookUpEdit(dsLoadData.Tables[11], 1309, repOrnamentName, "OrnamentName");
            objTC.loadMasterRepositoryItemLookUpEdit(dsLoadData.Tables[12], 1310, repPropertyName, "Properties");
            objTC.loadMasterRepositoryItemLookUpEdit(dsLoadData.Tables[10], 1001, repaccount, "Accounts");
            objTC.loadMasterRepositoryItemLookUpEdit(dsLoadData.Tables[13], 1311, repdocuments, "Document");
            // Table 14 also feeds both grid customer-name editors, and table 20 feeds the three
            // grid member-number editors below.
            objTC.loadMasterRepositoryItemLookUpEdit(dsLoadData.Tables[14], 1302, repmembername, "Customers");
            objTC.loadMasterRepositoryItemLookUpEdit(dsLoadData.Tables[14], 1302, repLDMemberName, "Customers");
            objTC.loadMasterRepositoryItemLookUpEdit(dsLoadData.Tables[17], 1314, repGVehicleName, "VehicleName");
            objTC.LoadMumberNumbersForGrid(dsLoadData.Tables[20], repmemberno);
            objTC.LoadMumberNumbersForGrid(dsLoadData.Tables[20], repLDMemberNo);
            objTC.loadMasterRepositoryItemLookUpEdit(dsLoadData.Tables[10], 1001, repAccount, TransType);
            objTC.loadMasterRepositoryItemLookUpEdit(dsLoadData.Tables[15], 1004, repExecutive, TransType);
            objTC.LoadMumberNumbersForGrid(dsLoadData.Tables[20], repMnumber);
            // The village editor is the only grid editor here loaded with an empty string as its
            // last argument.
            objTC.loadMasterRepositoryItemLookUpEdit(dsLoadData.Tables[23], 1010, repVillageName, "");
            objTC.LoadAccountNos(dsLoadData.Tables[21], repOlAccountNoCol, "-1");
            HideTypeColumns(repOlAccountNoCol);

            objTC.loadMasterRepositoryItemLookUpEdit(dsLoadData.Tables[10], 1001, repOlLoanTypeCol, TransType);



            objTC.loadMasterRepositoryItemLookUpEdit(dsLoadData.Tables[10], 1001, RepAAAccount, TransType);


            // This loader takes no table from dsLoadData; it is given only the editor.
            objTC.LoadAccountDetailsGridWithMemberNo(RepTAccountNo);
            objTC.loadMasterRepositoryItemLookUpEdit(dsLoadData.Tables[10], 1001, RepTAccountType, TransType);
            objTC.loadMasterRepositoryItemLookUpEdit(dsLoadData.Tables[14], 1302, RepTCustomerCol, TransType);


            objTC.loadMasterRepositoryItemLookUpEdit(dsLoadData.Tables[10], 1001, repPaccount, "Accounts");
            objTC.LoadAccountDetailsGridWithMemberNo(repaccountno);

            // Column hiding runs only after every lookup above has been filled, so the columns it
            // works on already exist.
            objTC.HideMasterLookUpEditColumns(lueCoMemberName);
            objTC.HideMasterLookUpEditColumns(luePurpose);
            objTC.HideMasterLookUpEditColumns(lueSecurity);
            objTC.HideMasterLookUpEditColumns(lueLoanType);
            objTC.HideMasterLookUpEditColumns(lueDirector);
            objTC.HideMasterLookUpEditColumns(lueExecutive);
            objTC.HideMasterLookUpEditColumns(lueMemberName);
            objTC.HideMasterLookUpEditColumns(lueIntRate);
            objTC.HideMasterLookUpEditColumns(lueInsurenceName);
            objTC.HideMasterLookUpEditColumns(lueVehicleName);
            objTC.HideMasterLookUpEditColumns(lueColour);
            objTC.HideMasterLookUpEditColumns(lueSeason);
            objTC.HideMasterLookUpEditColumns(lueFarmType);
            objTC.HideMasterLookUpEditColumns(lueLoanType);
            objTC.HideMasterLookUpEditColumns(lueDirector);
            objTC.HideMasterLookUpEditColumns(lueVehicleName);
            objTC.HideMasterLookUpEditColumns(lueColour);
            objTC.HideMasterLookUpEditColumns(lueInsurenceName);
        }

        /// <summary>
        /// The refresh button reloads all lookup data through RefreshInfo.
        /// </summary>
        private void tbtnRefresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            RefreshInfo();
        }



        /// <summary>
        /// Any text change, including one set from code, marks the amount as changed; the Leave
        /// handler uses this flag and then clears it.
        /// </summary>
        private void txtLoanAmount_TextChanged(object sender, EventArgs e)
        {
            LVAlueChage = true;
        }
        private void txtLoanAmount_Leave(object sender, EventArgs e)
        {

            // Validation and recalculation run only when the amount changed since the last leave
            // and check is false.
            if (check == false && LVAlueChage == true)
            {
                // Only loan type "1" gets the hire check, and only when the text parses as a
                // decimal.
                if (objC13001_AccountTypeDetailsEntitty.LoanType == "1")
                {
                    // Empty or non-numeric text is not verified here.
                    decimal dLoanAmount;
                    if (decimal.TryParse(txtLoanAmount.Text, out dLoanAmount))
                        VerifyLoanAmount(dLoanAmount);
                }
                // Sub-loan type 2 goes through LoanAmoutValidation instead.
                if (objC13001_AccountTypeDetailsEntitty.SubLoanType.ToString() == "2")
                {
                    LoanAmoutValidation();
                }
                // Any exception from CheckSanctionAmount is discarded, so the three recalculations
                // below still run.
                try
                {
                    CheckSanctionAmount();
                }
                catch
                {
                }
                // The same three calls, in this order, follow interest-type and interest-rate
                // changes too: installments first, then the end date, then the demand.
                CalDeatilInstallmentDetails();
                GetLoanEndDate();
                CallDemand();
                // Clearing the flag means leaving the box again without an edit triggers no new
                // recalculation.
                LVAlueChage = false;
            }
        }

        /// <summary>
        /// For sub-loan type 9 with a non-zero hire amount in the first hire row, the outstanding
        /// hire value is that amount minus the sum of every non-zero paid amount. For example, hire
        /// 50,000 with payments of 10,000 and 5,000 gives 35,000, so a loan of 40,000 is rejected
        /// and 35,000 is accepted.
        /// </summary>
        public void VerifyLoanAmount(decimal LoanAmount)
        {
            if (objC13001_AccountTypeDetailsEntitty.SubLoanType == 9/*Haire Loan*/)
            {
                if (dtHireDetails.Rows.Count > 0 && dtHireDetails.Rows[0]["Amount"] != DBNull.Value && dtHireDetails.Rows[0]["Amount"] != null && Convert.ToDecimal(dtHireDetails.Rows[0]["Amount"]) != 0)
                {
                    decimal dPaid = 0;
                    decimal VOut = 0;
                    if (dtPaidHireDetails.Rows.Count > 0)
                    {
                        for (int i = 0; i < dtPaidHireDetails.Rows.Count; i++)
                        {
                            if (dtPaidHireDetails.Rows[i]["Amount"] != DBNull.Value && dtPaidHireDetails.Rows[i]["Amount"] != null && Convert.ToDecimal(dtPaidHireDetails.Rows[i]["Amount"]) != 0)
                                dPaid = dPaid + Convert.ToDecimal(dtPaidHireDetails.Rows[i]["Amount"]);
                        }
                    }
                    VOut = Convert.ToDecimal(dtHireDetails.Rows[0]["Amount"]) - dPaid;
                    // Equality is allowed: a loan amount exactly equal to the outstanding value
                    // passes.
                    if (LoanAmount > VOut)
                    {
                        XtraMessageBox.Show("Loan Amount less than or equal to Hire Amount", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        // Setting Text raises TextChanged, which sets LVAlueChage again; when this
                        // is reached from the Leave handler, the flag is cleared at the end of
                        // that handler.
                        txtLoanAmount.Text = "0.00";
                    }
                }
            }

        }
        /// <summary>
        /// Applies the same outstanding-hire test as VerifyLoanAmount, but reports the outcome. It
        /// returns false only when the amount exceeds the outstanding value, and true for every
        /// other sub-type, when there are no hire rows, or when the hire amount is null or zero.
        /// </summary>
        public bool VerifyLoanAmountSave(decimal LoanAmount)
        {

            if (objC13001_AccountTypeDetailsEntitty.SubLoanType == 9/*Haire Loan*/)
            {
                if (dtHireDetails.Rows.Count > 0 && dtHireDetails.Rows[0]["Amount"] != DBNull.Value && dtHireDetails.Rows[0]["Amount"] != null && Convert.ToDecimal(dtHireDetails.Rows[0]["Amount"]) != 0)
                {
                    decimal dPaid = 0;
                    decimal VOut = 0;
                    if (dtPaidHireDetails.Rows.Count > 0)
                    {
                        for (int i = 0; i < dtPaidHireDetails.Rows.Count; i++)
                        {
                            if (dtPaidHireDetails.Rows[i]["Amount"] != DBNull.Value && dtPaidHireDetails.Rows[i]["Amount"] != null && Convert.ToDecimal(dtPaidHireDetails.Rows[i]["Amount"]) != 0)
                                dPaid = dPaid + Convert.ToDecimal(dtPaidHireDetails.Rows[i]["Amount"]);
                        }
                    }
                    VOut = Convert.ToDecimal(dtHireDetails.Rows[0]["Amount"]) - dPaid;
                    if (LoanAmount > VOut)
                    {
                        XtraMessageBox.Show("Loan Amount less than or equal to Hire Amount", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        txtLoanAmount.Text = "0.00";
                        return false;
                    }
                }
            }
            return true;
        }


        /// <summary>
        /// Returns the first hire row's Amount for sub-loan type 9 when that amount is non-zero. It
        /// returns 0 for other sub-types, for an empty, null or zero hire amount, and when any
        /// exception is thrown, such as a value that cannot be converted to decimal.
        /// </summary>
        public decimal GetHireLoanAmount()
        {
            decimal dPaid = 0;
            decimal returnValue = 0;
            try
            {
                if (objC13001_AccountTypeDetailsEntitty.SubLoanType == 9/*Haire Loan*/)
                {
                    if (dtHireDetails.Rows.Count > 0 && dtHireDetails.Rows[0]["Amount"] != DBNull.Value && dtHireDetails.Rows[0]["Amount"] != null && Convert.ToDecimal(dtHireDetails.Rows[0]["Amount"]) != 0)
                    {
                        if (dtPaidHireDetails.Rows.Count > 0)
                        {
                            for (int i = 0; i < dtPaidHireDetails.Rows.Count; i++)
                            {
                                if (dtPaidHireDetails.Rows[i]["Amount"] != DBNull.Value && dtPaidHireDetails.Rows[i]["Amount"] != null && Convert.ToDecimal(dtPaidHireDetails.Rows[i]["Amount"]) != 0)
                                    dPaid = dPaid + Convert.ToDecimal(dtPaidHireDetails.Rows[i]["Amount"]);
                            }
                        }
                        returnValue = Convert.ToDecimal(dtHireDetails.Rows[0]["Amount"]);
                    }
                }
            }
            catch (Exception)
            {
                returnValue = 0;
                return returnValue;
            }
            return returnValue;
        }

        /// <summary>
        /// The first block sets the visibility of the short other-loans group even while check is
        /// true. The second block repeats that visibility logic, also switches the round-off and
        /// down-payment controls, and recalculates, but only while check is false.
        /// </summary>
        private void lueIntType_EditValueChanged(object sender, EventArgs e)
        {
            if (lueLoanType.EditValue != DBNull.Value && lueLoanType.EditValue != null && objC13001_AccountTypeDetailsEntitty != null && lueIntType.EditValue != DBNull.Value && lueIntType.EditValue != null)
            {
                try
                {
                    if (objC13001_AccountTypeDetailsEntitty.LoanType == "1")
                    {
                        // Interest type "4" shows the group only when the entry date and loan date
                        // differ, with the date and amount columns shown and the LIC-date and
                        // EMI-balance columns hidden; any other interest type hides the group.
                        if (lueIntType.EditValue.ToString() == "4")
                        {
                            if (deDate.DateTime.Date != deLoanDate.DateTime.Date)
                            {
                                OLDate.Visible = true;
                                OLAmount.Visible = true;
                                OLLICDate.Visible = false;
                                OLEMIBalance.Visible = false;
                                gbShortOtherLoans.Visible = true;
                            }
                            else
                            {
                                gbShortOtherLoans.Visible = false;
                            }
                        }
                        else
                        {
                            gbShortOtherLoans.Visible = false;
                        }
                    }
                }
                catch
                {

                }
            }
            if (check == false)
            {
                {
                    // Repeats the visibility logic above for the case where check is false, before
                    // the round-off switch and the recalculation.
                    if (lueLoanType.EditValue != DBNull.Value && lueLoanType.EditValue != null && objC13001_AccountTypeDetailsEntitty != null && lueIntType.EditValue != DBNull.Value && lueIntType.EditValue != null)
                    {
                        try
                        {
                            if (objC13001_AccountTypeDetailsEntitty.LoanType == "1")
                            {
                                if (lueIntType.EditValue.ToString() == "4")
                                {
                                    if (deDate.DateTime.Date != deLoanDate.DateTime.Date)
                                    {
                                        OLDate.Visible = true;
                                        OLAmount.Visible = true;
                                        OLLICDate.Visible = false;
                                        OLEMIBalance.Visible = false;
                                        gbShortOtherLoans.Visible = true;
                                    }
                                    else
                                    {
                                        gbShortOtherLoans.Visible = false;
                                    }
                                }
                                else
                                {
                                    gbShortOtherLoans.Visible = false;
                                }
                            }
                        }
                        catch
                        {

                        }
                        // Sub-loan type 10 keeps its current round-off and down-payment layout.
                        if (objC13001_AccountTypeDetailsEntitty.LoanType == "1" && objC13001_AccountTypeDetailsEntitty.SubLoanType != 10)
                        {
                            // Interest type "1" shows both round-off boxes; any other type hides
                            // them. The down payment is hidden in both cases. Each label's ToolTip
                            // is "1" while hidden and empty while shown, so it matches the
                            // visibility.
                            if (lueIntType.EditValue.ToString() == "1")
                            {
                                lblDownPayment.Visible = false;
                                txtDownPayment.Visible = false;
                                lblDownPayment.ToolTip = "1";
                                lblRoundOffPrinciple.Visible = true;
                                lblRoundOffPrinciple.ToolTip = "";
                                txtRoundOffPrinciple.Visible = true;
                                lblRoundOffIntrest.Visible = true;
                                lblRoundOffIntrest.ToolTip = "";
                                txtRoundOffIntrest.Visible = true;
                            }
                            else
                            {
                                lblRoundOffPrinciple.Visible = false;
                                lblRoundOffPrinciple.ToolTip = "1";
                                txtRoundOffPrinciple.Visible = false;
                                lblRoundOffIntrest.Visible = false;
                                lblRoundOffIntrest.ToolTip = "1";
                                txtRoundOffIntrest.Visible = false;
                                lblDownPayment.Visible = false;
                                txtDownPayment.Visible = false;
                                lblDownPayment.ToolTip = "1";
                            }
                            // Regenerates controls from the lstl and lstC lists after the
                            // visibility change, so it sees the new layout.
                            objFC.GIGenerateControlsForInventoryNew(lstl, lstC, 7);
                        }
                    }
                    // The recalculations run whenever check is false, even if the loan type or
                    // interest type is empty and the blocks above were skipped.
                    CalDeatilInstallmentDetails();
                    GetLoanEndDate();
                    CallDemand();
                }
            }
        }

        /// <summary>
        /// Ignores the "-1" entry and empty values. The percentage for the selected rate and the
        /// tenure (empty text counts as 0) give the IRR shown, and then the usual three
        /// recalculations follow.
        /// </summary>
        private void lueIntRate_EditValueChanged(object sender, EventArgs e)
        {
            if (check == false && this.lueIntRate.EditValue != DBNull.Value && this.lueIntRate.EditValue != null && Convert.ToString(this.lueIntRate.EditValue) != "-1")
            {
                decimal irr = 0;
                irr = objTC.RetrivePercentageDetails(Convert.ToString(this.lueIntRate.EditValue));
                this.txtIRR.Text = objTC.GetIrrDetails(irr, this.txtTenure.Text == null || this.txtTenure.Text == string.Empty ? 0 : Convert.ToInt32(this.txtTenure.Text)).ToString();
                CalDeatilInstallmentDetails();
                GetLoanEndDate();
                CallDemand();
            }
        }
        /// <summary>
        /// Returns true when a voucher may be deleted. With feature 130026 on and sub-module 101,
        /// every voucher passes. Otherwise a voucher fails if any adjusted scroll entries exist,
        /// and passes only when VerifyLoanReceiptExisitsOrNot returns true.
        /// </summary>
        private bool CheckAgstPendings(string TransId)
        {
            if (FrmMainForm.lstFCDEnt.Find(Fdetails => (Fdetails.Id == 130026)).Status && FrmLogin.SubModuleId == 101)
            {
                return true;
            }
            else
            {
                if (objTC.RetriveScrollAdjuseted(TransId).Count > 0)
                {
                    return false;
                }
                else
                {
                    if (objTC.VerifyLoanReceiptExisitsOrNot(TransId))
                    {
                    }
                    else
                    {
                        return false;
                    }
                }
            }
            return true;
        }



        /// <summary>
        /// A voucher number and series on screen deletes that single voucher; otherwise the range
        /// dialog opens.
        /// </summary>
        private void btnDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Lacking delete rights ends the handler with an error message before any date-lock or
            // voucher check.
            if (objUC.GetDeleteStatusForms(TransType) == false)
            {
                XtraMessageBox.Show("No Rights to Delete", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else if (!objTC.GetDateLock(this.deDate.DateTime.Date, FrmLogin.LogInRoleId, this.TransType))
            {
                // A closed date lock ends the handler silently; any message is left to
                // GetDateLock.
                return;
            }
            else
            {
                // With no voucher on screen, or any of the number or series boxes empty, deletion
                // switches to range mode on series "LS". Otherwise only the voucher whose number is
                // typed is deleted, and it is checked by its own TransId.
                if (string.IsNullOrEmpty(this.txtVNumber.Text) || string.IsNullOrEmpty(this.txtVSeries.Text) || this.txtVNumber.Text.ToString().Trim().ToString() == string.Empty)
                {
                    // The form-level VSeries is overwritten with "LS" before the range dialog
                    // opens and stays set afterwards.
                    VSeries = "LS";
                    FrmDeleteVouchers ObjDeleteMultipleVouchers = new FrmDeleteVouchers(TransType, VSeries);
                    ObjDeleteMultipleVouchers.ShowDialog();
                    // A cancelled range dialog leaves everything unchanged.
                    if (ObjDeleteMultipleVouchers.Status)
                    {
                        string IdNotDeleted = string.Empty;
                        string IdDeleted = string.Empty;
                        string IdNotFound = string.Empty;
                        string PeningAdjusted = string.Empty;
                        string DateLocked = string.Empty;
                        List<DeleteVouchers> LstTransId = new List<DeleteVouchers>();
                        // The range is inclusive at both ends, so 5 to 8 checks four numbers; a
                        // start above the end checks none and leaves the list empty.
                        for (int i = ObjDeleteMultipleVouchers.VNumber; i <= ObjDeleteMultipleVouchers.ToVNumber; i++)
                        {
                            // An empty TransId means the number has no voucher in the chosen
                            // series, so it is reported as not found.
                            string Id = objTC.GetTransId(i, ObjDeleteMultipleVouchers.VSeries);
                            if (!string.IsNullOrEmpty(Id))
                            {
                                // The pending check runs before the date lock, so a number failing
                                // both is listed only as pending adjusted.
                                if (!CheckAgstPendings(Id))
                                {
                                    PeningAdjusted = PeningAdjusted + i.ToString() + " ";
                                    continue;
                                }
                                if (!objTC.CheckDateLock(Id))
                                {
                                    DateLocked = DateLocked + i.ToString() + " ";
                                    continue;
                                }
                                // Numbers are listed as deleted when queued, before the user
                                // confirms; the message branch chosen below decides whether they
                                // are reported as deleted or not deleted.
                                LstTransId.Add(new DeleteVouchers { TransId = Id, VSeries = ObjDeleteMultipleVouchers.VSeries, VNumber = i });
                                IdDeleted = IdDeleted + i.ToString() + " ";
                            }
                            else
                            {
                                IdNotFound = IdNotFound + i.ToString() + " ";
                            }
                        }

                        // DeleteInfoNew asks for confirmation even when nothing was queued; if it
                        // is confirmed with an empty list, the report comes from the second
                        // branch.
                        if (DeleteInfoNew(LstTransId))
                        {
                            if (LstTransId.Count > 0)
                            {
                                string str = string.Empty;
                                if (IdDeleted != string.Empty)
                                {
                                    str = str + IdDeleted + " is  deleted \n ";
                                }
                                if (IdNotFound != string.Empty)
                                {
                                    str = str + IdNotFound + " is  Records Not Found\n";
                                }
                                if (PeningAdjusted != string.Empty)
                                {
                                    str = str + PeningAdjusted + " is  Already Pending Adjusted\n";
                                }
                                if (DateLocked != string.Empty)
                                {
                                    str = str + DateLocked + " is  Date Locked can not Delete\n";
                                }
                                XtraMessageBox.Show(str, this.Text);
                            }
                            else
                            {
                                string str = string.Empty;
                                if (IdDeleted != string.Empty)
                                {
                                    str = str + IdDeleted + " is Not deleted \n ";
                                }
                                if (IdNotFound != string.Empty)
                                {
                                    str = str + IdNotFound + " is  Records Not Found\n";
                                }
                                if (PeningAdjusted != string.Empty)
                                {
                                    str = str + PeningAdjusted + " is  Already Pending Adjusted\n";
                                }
                                if (DateLocked != string.Empty)
                                {
                                    str = str + DateLocked + " is  Date Locked can not Delete\n";
                                }
                                XtraMessageBox.Show(str, this.Text);
                            }
                        }
                        else
                        {
                            // A declined confirmation or a cancelled comment reports every queued
                            // number as not deleted, along with the skipped ones.
                            string str = string.Empty;
                            if (IdDeleted != string.Empty)
                            {
                                str = str + IdDeleted + " is Not deleted \n ";
                            }
                            if (IdNotFound != string.Empty)
                            {
                                str = str + IdNotFound + " is  Records Not Found\n";
                            }
                            if (PeningAdjusted != string.Empty)
                            {
                                str = str + PeningAdjusted + " is  Already Pending Adjusted\n";
                            }
                            if (DateLocked != string.Empty)
                            {
                                str = str + DateLocked + " is  Date Locked can not Delete\n";
                            }
                            XtraMessageBox.Show(str, this.Text);
                        }
                    }
                    else
                    {
                        return;
                    }
                }
                else
                {
                    // Single mode resolves the TransId field from the typed number and series;
                    // this is the id the checks and the delete below use.
                    TransId = objTC.GetTransId(Convert.ToInt32(txtVNumber.Text), txtVSeries.Text);
                    // The scroll-adjustment check applies only when feature 130002 or 130023 is on
                    // and the form holds a positive ScrollNumber.
                    if (FrmMainForm.lstFCDEnt.Find(Fdetails => (Fdetails.Id == 130002)).Status || FrmMainForm.lstFCDEnt.Find(Fdetails => (Fdetails.Id == 130023)).Status)
                    {
                        if (ScrollNumber > 0)
                        {
                            if (objTC.RetriveScrollAdjuseted(this.TransId).Count > 0)
                            {
                                XtraMessageBox.Show("Scroll Already Adjusted,Can't Delete ", lblCaption.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                return;
                            }
                        }
                    }
                    objTC.VerifyLoanReceiptExisitsOrNot(TransId);
                    if (!CheckAgstPendings(TransId))
                    {
                        XtraMessageBox.Show("Already Adjusted,Can't Delete ", lblCaption.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    // Deletion goes ahead only if CheckView returns true; storing that result in
                    // check also affects every handler above that acts only while check is false.
                    check = CheckView();
                    if (check == true)
                    {
                        this.CheckTab = false;
                        List<DeleteVouchers> LstTransId = new List<DeleteVouchers>();
                        // The single voucher is wrapped in a list so it takes the same path
                        // through DeleteInfoNew as a range.
                        LstTransId.Add(new DeleteVouchers { TransId = this.TransId, VSeries = this.txtVSeries.Text, VNumber = Convert.ToInt32(this.txtVNumber.Text) });
                        if (DeleteInfoNew(LstTransId))
                        {
                            XtraMessageBox.Show("  Data " + this.txtVSeries.Text + " " + this.txtVNumber.Text + " is  deleted", this.Text);
                        }
                        else
                        {
                            XtraMessageBox.Show("  Data " + this.txtVSeries.Text + " " + this.txtVNumber.Text + " is not deleted", this.Text);
                        }
                        // DeleteInfoNew sets IsClearData as soon as the user answers Yes, so the
                        // form is cleared even if the comment dialog is then cancelled.
                        if (IsClearData)
                        {
                            Clear();
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Asks for confirmation, then for a comment, and returns false if either is declined.
        /// Otherwise it sends one header with Action "104" per voucher through GetLoanDetails, in
        /// list order, and returns true once the loop ends.
        /// </summary>
        private bool DeleteInfoNew(List<DeleteVouchers> LstTransId)
        {
            if (XtraMessageBox.Show("Do you want to Delete ?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
            {
                this.IsClearData = true;
                string Comments = string.Empty;
                FrmUpdateComment ObjFrmUpdateComment = new FrmUpdateComment();
                ObjFrmUpdateComment.ShowDialog();
                if (ObjFrmUpdateComment.Status)
                {
                    Comments = ObjFrmUpdateComment.Comment;
                }
                else
                {
                    return false;
                }
                for (int i = 0; i < LstTransId.Count; i++)
                {
                    objGeneralHeaderEntity = new Entities.GeneralHeaderEntity();
                    objGeneralHeaderEntity.Action = "104";
                    objGeneralHeaderEntity.UserId = FrmLogin.LogInUserId;
                    objGeneralHeaderEntity.TransType = this.TransType;
                    objGeneralHeaderEntity.VSeries = LstTransId[i].VSeries;
                    objGeneralHeaderEntity.VNumber = LstTransId[i].VNumber;
                    objGeneralHeaderEntity.CompanyId = FrmLogin.CompanyId;
                    // The entered comment is sent only when IsUpdate is true; otherwise the field
                    // is empty.
                    objGeneralHeaderEntity.UpdateCommment = (IsUpdate == true ? Comments : "");
                    Newtonsoft.Json.Linq.JObject job = new Newtonsoft.Json.Linq.JObject();
                    job.Add("Header", Newtonsoft.Json.JsonConvert.SerializeObject(objGeneralHeaderEntity));
                    objTC.GetLoanDetails(job);
                }
                return true;
            }
            return false;
        }


        /// <summary>
        /// Ctrl+N opens the new-master dialog keyed by the editor's Tag; the lookup lists are not
        /// reloaded here, only by RefreshInfo.
        /// </summary>
        private void lueLoanType_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == (Keys.Control | Keys.N))
            {
                FrmNewMaster frmNewMaster = new FrmNewMaster(Convert.ToString(((Control)sender).Tag));
                frmNewMaster.ShowDialog();
            }
        }

        /// <summary>
        /// Only digits and control keys such as Backspace get through, so typed tenure text stays
        /// numeric for the integer conversion in the rate handler.
        /// </summary>
        private void txtTenure_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }


        /// <summary>
        /// Rebuilds the editor's columns from its data source and hides the "Id" column; the data
        /// source must have a column of that name, because the indexer returns null for a missing
        /// column and setting Visible then throws.
        /// </summary>
        public void HideTypeColumns(DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit lueMaster)
        {
            lueMaster.PopulateColumns();
            lueMaster.ForceInitialize();
            lueMaster.Columns["Id"].Visible = false;
        }
    }
}
