/*
 * Shows, hides and locks the loan receipt form's fields to suit the loan on the selected account,
 * then applies the hide, required, read-only and column-size settings that the data layer returns
 * for the account type. GetControls first resets the label marker strings and the editors'
 * ReadOnly flags. It asks objTC for the loan type, subtype and interest type of the account in
 * lueAccountNo, and a switch on those codes sets each label and editor pair. Next it sends a JSON
 * header built from login state to objTC and passes tables 4 to 7 of the returned DataSet to
 * objCMC and objFC. Those calls use a key made from lueAccountType followed by "2". A second
 * switch on the same codes then calls GIGenerateControls, so the two switches must stay in step,
 * and every loader runs after the first switch and can override its states.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Windows.Forms;

namespace BRAROLIO
{
    public partial class FrmLoanReceipts : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Callers must set lueAccountNo, lueAccountType and objC13001_AccountTypeDetailsEntitty
        /// for the current account first, because this method reads the loan codes, the
        /// EMI-adjusted check and every settings key from them. It returns nothing. Its effect is
        /// on control properties and on the form fields objGeneralHeaderEntity, dsDbData,
        /// lstTransactionHideColumnsEntity, lstRequired and lstReadOnly, and it replaces each of
        /// these on every call. objTC, objCMC and objFC must already exist, because the method
        /// calls them without checks.
        /// </summary>
        public void GetControls()
        {
            // The details tab is selected before any lookup, so the tab switch still happens even
            // if a later data call throws.
            xtraTabControl1.SelectedTabPage = tbDetails;
            // The three codes start as empty strings because C# requires a ref argument to be
            // definitely assigned before the call. If GetLoanType leaves resultLoanType empty or
            // sets an unlisted code, the first switch falls to its default block and the second
            // switch makes no GIGenerateControls call.
            string resultLoanType = "";
            string resultLoanSubType = "";
            // interestType is used only to build VSeries for the header below, for example "3"
            // becomes "32". The EMI-adjusted check in loan type "1" reads
            // objC13001_AccountTypeDetailsEntitty.IntType, not this value.
            string interestType = "";
            // Every details label first gets AccessibleDescription "1". In the branches below, a
            // shown field always gets ToolTip "" with AccessibleDescription "1", and a hidden one
            // gets ToolTip "1" with AccessibleDescription "". The two strings therefore flip
            // together with Visible, and a new case should keep that pairing. A label that a
            // branch does not name keeps the "1" set here and whatever ToolTip it had before.
            lblBalanceprinciple.AccessibleDescription = "1";
            lblEmiBalance.AccessibleDescription = "1";
            lblEMIPrinciple.AccessibleDescription = "1";
            lblLICD.AccessibleDescription = "1";
            lblIntCalculateddate.AccessibleDescription = "1";
            lblNoOfDays.AccessibleDescription = "1";
            lblinterestRate.AccessibleDescription = "1";
            lblbalanceinterest.AccessibleDescription = "1";
            lblPendingInterest.AccessibleDescription = "1";
            lblsubInt.AccessibleDescription = "1";
            lblPenalInterestType.AccessibleDescription = "1";
            lblPenalInterest.AccessibleDescription = "1";
            lblTotalInterest.AccessibleDescription = "1";
            lblPreclosingCharges.AccessibleDescription = "1";
            lblRebateAmount.AccessibleDescription = "1";
            lblChargesAccount.AccessibleDescription = "1";
            lblChargesAmount.AccessibleDescription = "1";
            lblActualAmount.AccessibleDescription = "1";
            lblAdjusAmt.AccessibleDescription = "1";
            lblAdjustprin.AccessibleDescription = "1";
            lblAdjustint.AccessibleDescription = "1";
            lblAdjustedPenalInt.AccessibleDescription = "1";
            lblAdjustedPreclosingCharges.AccessibleDescription = "1";
            lblSubsidy1.AccessibleDescription = "1";
            lblSubsidy2.AccessibleDescription = "1";
            lblDiscountAmount.AccessibleDescription = "1";
            lblDiscountAccount.AccessibleDescription = "1";
            lblTotalAmount.AccessibleDescription = "1";
            lblFinalBalance.AccessibleDescription = "1";
            // lblEMIAdjustedAmount is the one label reset to the hidden marker pattern, which
            // matches the hidden editor set just below. Only loan type "1" with IntType "4"
            // switches it back to the shown pattern.
            lblEMIAdjustedAmount.AccessibleDescription = "";
            lblEMIAdjustedAmount.ToolTip = "1";
            //Readonly
            txtBP.ReadOnly = false;
            // The editors start unlocked so that each branch only has to lock the fields it shows
            // as computed. This method never locks txtAmount, txtRebateAmount, lueChargesAccount,
            // txtChargesAmount, txtIntRate, txtSINt, deIntCalculateddate, the subsidy editors, the
            // discount editors or txtTotalAmount, so they stay editable for every loan type unless
            // the read-only loaders below change them.
            txtEmiBalance.ReadOnly = false;
            txtEMIPrinciple.ReadOnly = false;
            deLICD.ReadOnly = false;
            deIntCalculateddate.ReadOnly = false;
            txtNoOfDays.ReadOnly = false;
            txtIntRate.ReadOnly = false;
            txtBalnceIn.ReadOnly = false;
            txtPendingInterest.ReadOnly = false;
            txtSINt.ReadOnly = false;
            // luePenalInterestType is locked here and no branch unlocks it. txtPreclosingCharges
            // is also locked here, and every branch that mentions it locks it again.
            luePenalInterestType.ReadOnly = true;
            txtPenalInterest.ReadOnly = false;
            txtTotalInterest.ReadOnly = false;
            txtPreclosingCharges.ReadOnly = true;
            txtRebateAmount.ReadOnly = false;
            lueChargesAccount.ReadOnly = false;
            txtChargesAmount.ReadOnly = false;
            txtActualAmount.ReadOnly = false;
            txtAmount.ReadOnly = false;
            txtAdjusPr.ReadOnly = false;
            txtAdjusInt.ReadOnly = false;
            txtAdjustedPenalInt.ReadOnly = false;
            txtAdjustedPreclosingCharges.ReadOnly = false;
            txtSubsidy1.ReadOnly = false;
            txtSubsidy2.ReadOnly = false;
            txtDiscountAmount.ReadOnly = false;
            lueDiscountAccount.ReadOnly = false;
            txtTotalAmount.ReadOnly = false;
            txtFinalBalance.ReadOnly = false;
            // txtEMIAdjustedAmount starts locked and hidden for every loan type. Only loan type
            // "1" with IntType "4" shows and unlocks it.
            txtEMIAdjustedAmount.ReadOnly = true;
            lblEMIAdjustedAmount.Visible = false;
            txtEMIAdjustedAmount.Visible = false;
            // Convert.ToString returns an empty string for a null EditValue, so with no account
            // selected GetLoanType receives an empty account number. The three codes come back
            // through the ref arguments and drive both switches and the header's VSeries.
            objTC.GetLoanType(Convert.ToString(lueAccountNo.EditValue), ref resultLoanType, ref resultLoanSubType, ref interestType);
            // The outer switch picks a layout by loan type. Cases "1" and "2" then run a nested
            // switch on the subtype that rewrites some of the same properties. A subtype block
            // changes only the controls it names, so any field it skips keeps the state its outer
            // case gave it.
            switch (resultLoanType)
            {
                case "1":
                {
                    // The EMI adjusted amount appears only when the account type entity's IntType
                    // is "4". Any other IntType leaves it hidden and locked from the resets. No
                    // subtype block touches it, so it stays visible under subtypes "7" and "10"
                    // when IntType is "4".
                    if (objC13001_AccountTypeDetailsEntitty.IntType == "4")
                    {
                        lblEMIAdjustedAmount.Visible = true;
                        txtEMIAdjustedAmount.Visible = true;
                        lblEMIAdjustedAmount.ToolTip = "";
                        lblEMIAdjustedAmount.AccessibleDescription = "1";
                        txtEMIAdjustedAmount.ReadOnly = false;
                    }
                    // Loan type "1" base layout: principal balance, EMI balance and EMI principal
                    // are shown and locked. The date, days, rate, pending-interest and
                    // sub-interest fields are hidden. Total interest and both preclosing-charge
                    // pairs are shown, and the adjusted preclosing charges stay editable.
                    // Discount, subsidy and total amount are hidden.
                    lblBalanceprinciple.Visible = true;
                    txtBP.Visible = true;
                    lblBalanceprinciple.ToolTip = "";
                    lblBalanceprinciple.AccessibleDescription = "1";
                    // The principal balance pair is shown and locked in every branch of this
                    // method, so its state does not depend on the loan type.
                    txtBP.ReadOnly = true;
                    lblEmiBalance.Visible = true;
                    txtEmiBalance.Visible = true;
                    lblEmiBalance.ToolTip = "";
                    lblEmiBalance.AccessibleDescription = "1";
                    txtEmiBalance.ReadOnly = true;
                    lblEMIPrinciple.Visible = true;
                    txtEMIPrinciple.Visible = true;
                    lblEMIPrinciple.ToolTip = "";
                    lblEMIPrinciple.AccessibleDescription = "1";
                    txtEMIPrinciple.ReadOnly = true;
                    // The last-interest-date and interest-calculated-date pairs are hidden in this
                    // base layout. Subtype "7" shows them again.
                    lblLICD.Visible = false;
                    deLICD.Visible = false;
                    lblLICD.ToolTip = "1";
                    lblLICD.AccessibleDescription = "";
                    lblIntCalculateddate.Visible = false;
                    deIntCalculateddate.Visible = false;
                    lblIntCalculateddate.ToolTip = "1";
                    lblIntCalculateddate.AccessibleDescription = "";
                    lblNoOfDays.Visible = false;
                    txtNoOfDays.Visible = false;
                    lblNoOfDays.ToolTip = "1";
                    lblNoOfDays.AccessibleDescription = "";
                    // The interest rate pair and the sub-interest pair are hidden in every branch,
                    // so this method never shows them for any loan type.
                    lblinterestRate.Visible = false;
                    txtIntRate.Visible = false;
                    lblinterestRate.ToolTip = "1";
                    lblinterestRate.AccessibleDescription = "";
                    lblPendingInterest.Visible = false;
                    txtPendingInterest.Visible = false;
                    lblPendingInterest.ToolTip = "1";
                    lblPendingInterest.AccessibleDescription = "";
                    // Balance interest is shown and locked here and in most branches. Only subtype
                    // "10" of loan type "1" hides it.
                    lblbalanceinterest.Visible = true;
                    txtBalnceIn.Visible = true;
                    lblbalanceinterest.ToolTip = "";
                    lblbalanceinterest.AccessibleDescription = "1";
                    txtBalnceIn.ReadOnly = true;
                    lblsubInt.Visible = false;
                    txtSINt.Visible = false;
                    lblsubInt.ToolTip = "1";
                    lblsubInt.AccessibleDescription = "";
                    // The actual amount pair is shown and locked in every branch.
                    lblActualAmount.Visible = true;
                    txtActualAmount.Visible = true;
                    lblActualAmount.ToolTip = "";
                    lblActualAmount.AccessibleDescription = "1";
                    txtActualAmount.ReadOnly = true;
                    // The adjustment amount pair is shown in every branch, and txtAmount is never
                    // locked by this method, so it stays the main editable amount for all loan
                    // types.
                    lblAdjusAmt.Visible = true;
                    txtAmount.Visible = true;
                    lblAdjusAmt.ToolTip = "";
                    lblAdjusAmt.AccessibleDescription = "1";
                    // The adjusted principal is shown and locked in every branch.
                    lblAdjustprin.Visible = true;
                    txtAdjusPr.Visible = true;
                    lblAdjustprin.ToolTip = "";
                    lblAdjustprin.AccessibleDescription = "1";
                    txtAdjusPr.ReadOnly = true;
                    // Adjusted interest is locked in this base layout. Subtype "7" makes it
                    // editable, and subtype "10" hides it.
                    lblAdjustint.Visible = true;
                    txtAdjusInt.Visible = true;
                    lblAdjustint.ToolTip = "";
                    lblAdjustint.AccessibleDescription = "1";
                    txtAdjusInt.ReadOnly = true;
                    // The penal interest type pair is shown in every branch. Its editor keeps the
                    // lock set during the resets.
                    lblPenalInterestType.Visible = true;
                    luePenalInterestType.Visible = true;
                    lblPenalInterestType.ToolTip = "";
                    lblPenalInterestType.AccessibleDescription = "1";
                    lblPenalInterest.Visible = true;
                    txtPenalInterest.Visible = true;
                    lblPenalInterest.ToolTip = "";
                    lblPenalInterest.AccessibleDescription = "1";
                    txtPenalInterest.ReadOnly = true;
                    lblTotalInterest.Visible = true;
                    txtTotalInterest.Visible = true;
                    lblTotalInterest.ToolTip = "";
                    lblTotalInterest.AccessibleDescription = "1";
                    txtTotalInterest.ReadOnly = true;
                    // Adjusted penal interest is left editable in every branch, while the penal
                    // interest editor beside it is always locked.
                    lblAdjustedPenalInt.Visible = true;
                    txtAdjustedPenalInt.Visible = true;
                    lblAdjustedPenalInt.ToolTip = "";
                    lblAdjustedPenalInt.AccessibleDescription = "1";
                    txtAdjustedPenalInt.ReadOnly = false;
                    // Both preclosing pairs are shown for loan types "1", "7" and "8" and hidden
                    // for "2", "6" and the default. Subtypes never name them, so they follow the
                    // outer case.
                    lblPreclosingCharges.Visible = true;
                    txtPreclosingCharges.Visible = true;
                    lblPreclosingCharges.ToolTip = "";
                    lblPreclosingCharges.AccessibleDescription = "1";
                    txtPreclosingCharges.ReadOnly = true;
                    lblAdjustedPreclosingCharges.Visible = true;
                    txtAdjustedPreclosingCharges.Visible = true;
                    lblAdjustedPreclosingCharges.ToolTip = "";
                    lblAdjustedPreclosingCharges.AccessibleDescription = "1";
                    txtAdjustedPreclosingCharges.ReadOnly = false;
                    lblSubsidy1.Visible = false;
                    txtSubsidy1.Visible = false;
                    lblSubsidy1.ToolTip = "1";
                    lblSubsidy1.AccessibleDescription = "";
                    lblSubsidy2.Visible = false;
                    txtSubsidy2.Visible = false;
                    lblSubsidy2.ToolTip = "1";
                    lblSubsidy2.AccessibleDescription = "";
                    // Charges amount and account are shown in every branch. However, the else
                    // branch of the hide-settings check runs later and hides them again when no
                    // hide entries come back.
                    lblChargesAmount.Visible = true;
                    txtChargesAmount.Visible = true;
                    lblChargesAmount.ToolTip = "";
                    lblChargesAmount.AccessibleDescription = "1";
                    lblChargesAccount.Visible = true;
                    lueChargesAccount.Visible = true;
                    lblChargesAccount.ToolTip = "";
                    lblChargesAccount.AccessibleDescription = "1";
                    // The rebate pair is shown in every branch and its editor is never locked
                    // here.
                    lblRebateAmount.Visible = true;
                    txtRebateAmount.Visible = true;
                    lblRebateAmount.ToolTip = "";
                    lblRebateAmount.AccessibleDescription = "1";
                    // The discount amount, discount account and total amount pairs are hidden in
                    // every branch, so this method never shows them. Subsidy 1 and 2 are hidden in
                    // every branch as well.
                    lblDiscountAmount.Visible = false;
                    txtDiscountAmount.Visible = false;
                    lblDiscountAmount.ToolTip = "1";
                    lblDiscountAmount.AccessibleDescription = "";
                    lblDiscountAccount.Visible = false;
                    lueDiscountAccount.Visible = false;
                    lblDiscountAccount.ToolTip = "1";
                    lblDiscountAccount.AccessibleDescription = "";
                    lblTotalAmount.Visible = false;
                    txtTotalAmount.Visible = false;
                    lblTotalAmount.ToolTip = "1";
                    lblTotalAmount.AccessibleDescription = "";
                    // The final balance pair is shown and locked in every branch.
                    lblFinalBalance.Visible = true;
                    txtFinalBalance.Visible = true;
                    lblFinalBalance.ToolTip = "";
                    lblFinalBalance.AccessibleDescription = "1";
                    txtFinalBalance.ReadOnly = true;
                    // The subtype switch runs after the base layout, so the final state mixes
                    // both: the subtype's assignments win for the controls it names. A subtype
                    // other than "7" or "10" keeps the base layout unchanged.
                    switch (resultLoanSubType)
                    {
                        // Subtype "7" hides the EMI principal but does not name the EMI balance,
                        // total interest or either preclosing pair, so those stay shown from the
                        // base. It shows the last-interest date, the interest-calculated date and
                        // the days count, and it makes the adjusted interest editable.
                        case "7":
                        {
                            lblBalanceprinciple.Visible = true;
                            txtBP.Visible = true;
                            lblBalanceprinciple.ToolTip = "";
                            lblBalanceprinciple.AccessibleDescription = "1";
                            txtBP.ReadOnly = true;
                            lblEMIPrinciple.Visible = false;
                            txtEMIPrinciple.Visible = false;
                            lblEMIPrinciple.ToolTip = "1";
                            lblEMIPrinciple.AccessibleDescription = "";
                            lblLICD.Visible = true;
                            deLICD.Visible = true;
                            lblLICD.ToolTip = "";
                            lblLICD.AccessibleDescription = "1";
                            // deLICD is locked here, but deIntCalculateddate is never locked in
                            // this method, so it stays editable from the reset when shown.
                            deLICD.ReadOnly = true;
                            lblIntCalculateddate.Visible = true;
                            deIntCalculateddate.Visible = true;
                            lblIntCalculateddate.ToolTip = "";
                            lblIntCalculateddate.AccessibleDescription = "1";
                            lblNoOfDays.Visible = true;
                            txtNoOfDays.Visible = true;
                            lblNoOfDays.ToolTip = "";
                            lblNoOfDays.AccessibleDescription = "1";
                            // The days count is locked, so it can only be changed through other
                            // code.
                            txtNoOfDays.ReadOnly = true;
                            lblinterestRate.Visible = false;
                            txtIntRate.Visible = false;
                            lblinterestRate.ToolTip = "1";
                            lblinterestRate.AccessibleDescription = "";
                            lblPendingInterest.Visible = false;
                            txtPendingInterest.Visible = false;
                            lblPendingInterest.ToolTip = "1";
                            lblPendingInterest.AccessibleDescription = "";
                            lblbalanceinterest.Visible = true;
                            txtBalnceIn.Visible = true;
                            lblbalanceinterest.ToolTip = "";
                            lblbalanceinterest.AccessibleDescription = "1";
                            txtBalnceIn.ReadOnly = true;
                            lblsubInt.Visible = false;
                            txtSINt.Visible = false;
                            lblsubInt.ToolTip = "1";
                            lblsubInt.AccessibleDescription = "";
                            lblActualAmount.Visible = true;
                            txtActualAmount.Visible = true;
                            lblActualAmount.ToolTip = "";
                            lblActualAmount.AccessibleDescription = "1";
                            txtActualAmount.ReadOnly = true;
                            lblAdjusAmt.Visible = true;
                            txtAmount.Visible = true;
                            lblAdjusAmt.ToolTip = "";
                            lblAdjusAmt.AccessibleDescription = "1";
                            lblAdjustprin.Visible = true;
                            txtAdjusPr.Visible = true;
                            lblAdjustprin.ToolTip = "";
                            lblAdjustprin.AccessibleDescription = "1";
                            txtAdjusPr.ReadOnly = true;
                            lblAdjustint.Visible = true;
                            txtAdjusInt.Visible = true;
                            lblAdjustint.ToolTip = "";
                            lblAdjustint.AccessibleDescription = "1";
                            // Unlike the loan type "1" base layout, this subtype leaves the
                            // adjusted interest editable.
                            txtAdjusInt.ReadOnly = false;
                            lblPenalInterestType.Visible = true;
                            luePenalInterestType.Visible = true;
                            lblPenalInterestType.ToolTip = "";
                            lblPenalInterestType.AccessibleDescription = "1";
                            lblPenalInterest.Visible = true;
                            txtPenalInterest.Visible = true;
                            lblPenalInterest.ToolTip = "";
                            lblPenalInterest.AccessibleDescription = "1";
                            txtPenalInterest.ReadOnly = true;
                            lblAdjustedPenalInt.Visible = true;
                            txtAdjustedPenalInt.Visible = true;
                            lblAdjustedPenalInt.ToolTip = "";
                            lblAdjustedPenalInt.AccessibleDescription = "1";
                            txtAdjustedPenalInt.ReadOnly = false;
                            lblSubsidy1.Visible = false;
                            txtSubsidy1.Visible = false;
                            lblSubsidy1.ToolTip = "1";
                            lblSubsidy1.AccessibleDescription = "";
                            lblSubsidy2.Visible = false;
                            txtSubsidy2.Visible = false;
                            lblSubsidy2.ToolTip = "1";
                            lblSubsidy2.AccessibleDescription = "";
                            lblChargesAmount.Visible = true;
                            txtChargesAmount.Visible = true;
                            lblChargesAmount.ToolTip = "";
                            lblChargesAmount.AccessibleDescription = "1";
                            lblChargesAccount.Visible = true;
                            lueChargesAccount.Visible = true;
                            lblChargesAccount.ToolTip = "";
                            lblChargesAccount.AccessibleDescription = "1";
                            lblRebateAmount.Visible = true;
                            txtRebateAmount.Visible = true;
                            lblRebateAmount.ToolTip = "";
                            lblRebateAmount.AccessibleDescription = "1";
                            lblDiscountAmount.Visible = false;
                            txtDiscountAmount.Visible = false;
                            lblDiscountAmount.ToolTip = "1";
                            lblDiscountAmount.AccessibleDescription = "";
                            lblDiscountAccount.Visible = false;
                            lueDiscountAccount.Visible = false;
                            lblDiscountAccount.ToolTip = "1";
                            lblDiscountAccount.AccessibleDescription = "";
                            lblTotalAmount.Visible = false;
                            txtTotalAmount.Visible = false;
                            lblTotalAmount.ToolTip = "1";
                            lblTotalAmount.AccessibleDescription = "";
                            lblFinalBalance.Visible = true;
                            txtFinalBalance.Visible = true;
                            lblFinalBalance.ToolTip = "";
                            lblFinalBalance.AccessibleDescription = "1";
                            txtFinalBalance.ReadOnly = true;
                            break;
                        }
                        // Subtype "10" hides most of the interest detail: EMI balance, EMI
                        // principal, the date and days fields, balance interest and adjusted
                        // interest. It does not name total interest or either preclosing pair, so
                        // those keep the shown states from the base layout.
                        case "10":
                        {
                            lblBalanceprinciple.Visible = true;
                            txtBP.Visible = true;
                            lblBalanceprinciple.ToolTip = "";
                            lblBalanceprinciple.AccessibleDescription = "1";
                            txtBP.ReadOnly = true;
                            lblEmiBalance.Visible = false;
                            txtEmiBalance.Visible = false;
                            lblEmiBalance.ToolTip = "1";
                            lblEmiBalance.AccessibleDescription = "";
                            lblEMIPrinciple.Visible = false;
                            txtEMIPrinciple.Visible = false;
                            lblEMIPrinciple.ToolTip = "1";
                            lblEMIPrinciple.AccessibleDescription = "";
                            lblLICD.Visible = false;
                            deLICD.Visible = false;
                            lblLICD.ToolTip = "1";
                            lblLICD.AccessibleDescription = "";
                            lblIntCalculateddate.Visible = false;
                            deIntCalculateddate.Visible = false;
                            lblIntCalculateddate.ToolTip = "1";
                            lblIntCalculateddate.AccessibleDescription = "";
                            lblNoOfDays.Visible = false;
                            txtNoOfDays.Visible = false;
                            lblNoOfDays.ToolTip = "1";
                            lblNoOfDays.AccessibleDescription = "";
                            lblinterestRate.Visible = false;
                            txtIntRate.Visible = false;
                            lblinterestRate.ToolTip = "1";
                            lblinterestRate.AccessibleDescription = "";
                            lblPendingInterest.Visible = false;
                            txtPendingInterest.Visible = false;
                            lblPendingInterest.ToolTip = "1";
                            lblPendingInterest.AccessibleDescription = "";
                            // Balance interest is hidden only here. Every other branch shows and
                            // locks it.
                            lblbalanceinterest.Visible = false;
                            txtBalnceIn.Visible = false;
                            lblbalanceinterest.ToolTip = "1";
                            lblbalanceinterest.AccessibleDescription = "";
                            lblsubInt.Visible = false;
                            txtSINt.Visible = false;
                            lblsubInt.ToolTip = "1";
                            lblsubInt.AccessibleDescription = "";
                            lblActualAmount.Visible = true;
                            txtActualAmount.Visible = true;
                            lblActualAmount.ToolTip = "";
                            lblActualAmount.AccessibleDescription = "1";
                            txtActualAmount.ReadOnly = true;
                            lblAdjusAmt.Visible = true;
                            txtAmount.Visible = true;
                            lblAdjusAmt.ToolTip = "";
                            lblAdjusAmt.AccessibleDescription = "1";
                            lblAdjustprin.Visible = true;
                            txtAdjusPr.Visible = true;
                            lblAdjustprin.ToolTip = "";
                            lblAdjustprin.AccessibleDescription = "1";
                            txtAdjusPr.ReadOnly = true;
                            // Adjusted interest is hidden only under this subtype. The other
                            // layouts show it, locked or editable.
                            lblAdjustint.Visible = false;
                            txtAdjusInt.Visible = false;
                            lblAdjustint.ToolTip = "1";
                            lblAdjustint.AccessibleDescription = "";
                            lblPenalInterestType.Visible = true;
                            luePenalInterestType.Visible = true;
                            lblPenalInterestType.ToolTip = "";
                            lblPenalInterestType.AccessibleDescription = "1";
                            lblPenalInterest.Visible = true;
                            txtPenalInterest.Visible = true;
                            lblPenalInterest.ToolTip = "";
                            lblPenalInterest.AccessibleDescription = "1";
                            txtPenalInterest.ReadOnly = true;
                            lblAdjustedPenalInt.Visible = true;
                            txtAdjustedPenalInt.Visible = true;
                            lblAdjustedPenalInt.ToolTip = "";
                            lblAdjustedPenalInt.AccessibleDescription = "1";
                            txtAdjustedPenalInt.ReadOnly = false;
                            lblSubsidy1.Visible = false;
                            txtSubsidy1.Visible = false;
                            lblSubsidy1.ToolTip = "1";
                            lblSubsidy1.AccessibleDescription = "";
                            lblSubsidy2.Visible = false;
                            txtSubsidy2.Visible = false;
                            lblSubsidy2.ToolTip = "1";
                            lblSubsidy2.AccessibleDescription = "";
                            lblChargesAmount.Visible = true;
                            txtChargesAmount.Visible = true;
                            lblChargesAmount.ToolTip = "";
                            lblChargesAmount.AccessibleDescription = "1";
                            lblChargesAccount.Visible = true;
                            lueChargesAccount.Visible = true;
                            lblChargesAccount.ToolTip = "";
                            lblChargesAccount.AccessibleDescription = "1";
                            lblRebateAmount.Visible = true;
                            txtRebateAmount.Visible = true;
                            lblRebateAmount.ToolTip = "";
                            lblRebateAmount.AccessibleDescription = "1";
                            lblDiscountAmount.Visible = false;
                            txtDiscountAmount.Visible = false;
                            lblDiscountAmount.ToolTip = "1";
                            lblDiscountAmount.AccessibleDescription = "";
                            lblDiscountAccount.Visible = false;
                            lueDiscountAccount.Visible = false;
                            lblDiscountAccount.ToolTip = "1";
                            lblDiscountAccount.AccessibleDescription = "";
                            lblTotalAmount.Visible = false;
                            txtTotalAmount.Visible = false;
                            lblTotalAmount.ToolTip = "1";
                            lblTotalAmount.AccessibleDescription = "";
                            lblFinalBalance.Visible = true;
                            txtFinalBalance.Visible = true;
                            lblFinalBalance.ToolTip = "";
                            lblFinalBalance.AccessibleDescription = "1";
                            txtFinalBalance.ReadOnly = true;
                            break;
                        }
                    }
                    break;
                }
                // Loan type "2" shows the last-interest date, the interest-calculated date and the
                // days count, and hides the EMI balance, the EMI principal and both preclosing
                // pairs. Adjusted interest is shown and editable, and total interest is shown and
                // locked.
                case "2":
                {
                    lblBalanceprinciple.Visible = true;
                    txtBP.Visible = true;
                    lblBalanceprinciple.ToolTip = "";
                    lblBalanceprinciple.AccessibleDescription = "1";
                    txtBP.ReadOnly = true;
                    lblEmiBalance.Visible = false;
                    txtEmiBalance.Visible = false;
                    lblEmiBalance.ToolTip = "1";
                    lblEmiBalance.AccessibleDescription = "";
                    lblEMIPrinciple.Visible = false;
                    txtEMIPrinciple.Visible = false;
                    lblEMIPrinciple.ToolTip = "1";
                    lblEMIPrinciple.AccessibleDescription = "";
                    lblLICD.Visible = true;
                    deLICD.Visible = true;
                    lblLICD.ToolTip = "";
                    lblLICD.AccessibleDescription = "1";
                    // The last-interest date is locked, but the interest-calculated date editor
                    // stays editable from the reset.
                    deLICD.ReadOnly = true;
                    lblIntCalculateddate.Visible = true;
                    deIntCalculateddate.Visible = true;
                    lblIntCalculateddate.ToolTip = "";
                    lblIntCalculateddate.AccessibleDescription = "1";
                    lblNoOfDays.Visible = true;
                    txtNoOfDays.Visible = true;
                    lblNoOfDays.ToolTip = "";
                    lblNoOfDays.AccessibleDescription = "1";
                    txtNoOfDays.ReadOnly = true;
                    lblinterestRate.Visible = false;
                    txtIntRate.Visible = false;
                    lblinterestRate.ToolTip = "1";
                    lblinterestRate.AccessibleDescription = "";
                    lblPendingInterest.Visible = false;
                    txtPendingInterest.Visible = false;
                    lblPendingInterest.ToolTip = "1";
                    lblPendingInterest.AccessibleDescription = "";
                    lblbalanceinterest.Visible = true;
                    txtBalnceIn.Visible = true;
                    lblbalanceinterest.ToolTip = "";
                    lblbalanceinterest.AccessibleDescription = "1";
                    txtBalnceIn.ReadOnly = true;
                    lblsubInt.Visible = false;
                    txtSINt.Visible = false;
                    lblsubInt.ToolTip = "1";
                    lblsubInt.AccessibleDescription = "";
                    lblActualAmount.Visible = true;
                    txtActualAmount.Visible = true;
                    lblActualAmount.ToolTip = "";
                    lblActualAmount.AccessibleDescription = "1";
                    txtActualAmount.ReadOnly = true;
                    lblAdjusAmt.Visible = true;
                    txtAmount.Visible = true;
                    lblAdjusAmt.ToolTip = "";
                    lblAdjusAmt.AccessibleDescription = "1";
                    lblAdjustprin.Visible = true;
                    txtAdjusPr.Visible = true;
                    lblAdjustprin.ToolTip = "";
                    lblAdjustprin.AccessibleDescription = "1";
                    txtAdjusPr.ReadOnly = true;
                    lblAdjustint.Visible = true;
                    txtAdjusInt.Visible = true;
                    lblAdjustint.ToolTip = "";
                    lblAdjustint.AccessibleDescription = "1";
                    // Adjusted interest is editable for loan type "2", as it is for subtype "7" of
                    // loan type "1". In cases "6", "7", "8" and default it is locked.
                    txtAdjusInt.ReadOnly = false;
                    lblPenalInterestType.Visible = true;
                    luePenalInterestType.Visible = true;
                    lblPenalInterestType.ToolTip = "";
                    lblPenalInterestType.AccessibleDescription = "1";
                    lblPenalInterest.Visible = true;
                    txtPenalInterest.Visible = true;
                    lblPenalInterest.ToolTip = "";
                    lblPenalInterest.AccessibleDescription = "1";
                    txtPenalInterest.ReadOnly = true;
                    lblTotalInterest.Visible = true;
                    txtTotalInterest.Visible = true;
                    lblTotalInterest.ToolTip = "";
                    lblTotalInterest.AccessibleDescription = "1";
                    txtTotalInterest.ReadOnly = true;
                    lblAdjustedPenalInt.Visible = true;
                    txtAdjustedPenalInt.Visible = true;
                    lblAdjustedPenalInt.ToolTip = "";
                    lblAdjustedPenalInt.AccessibleDescription = "1";
                    txtAdjustedPenalInt.ReadOnly = false;
                    // Both preclosing pairs are hidden for this loan type. The ReadOnly lines that
                    // follow still run, so if the editors are shown later they already carry the
                    // same locks as in the other cases.
                    lblPreclosingCharges.Visible = false;
                    txtPreclosingCharges.Visible = false;
                    lblPreclosingCharges.ToolTip = "1";
                    lblPreclosingCharges.AccessibleDescription = "";
                    txtPreclosingCharges.ReadOnly = true;
                    lblAdjustedPreclosingCharges.Visible = false;
                    txtAdjustedPreclosingCharges.Visible = false;
                    lblAdjustedPreclosingCharges.ToolTip = "1";
                    lblAdjustedPreclosingCharges.AccessibleDescription = "";
                    txtAdjustedPreclosingCharges.ReadOnly = false;
                    lblSubsidy1.Visible = false;
                    txtSubsidy1.Visible = false;
                    lblSubsidy1.ToolTip = "1";
                    lblSubsidy1.AccessibleDescription = "";
                    lblSubsidy2.Visible = false;
                    txtSubsidy2.Visible = false;
                    lblSubsidy2.ToolTip = "1";
                    lblSubsidy2.AccessibleDescription = "";
                    lblChargesAmount.Visible = true;
                    txtChargesAmount.Visible = true;
                    lblChargesAmount.ToolTip = "";
                    lblChargesAmount.AccessibleDescription = "1";
                    lblChargesAccount.Visible = true;
                    lueChargesAccount.Visible = true;
                    lblChargesAccount.ToolTip = "";
                    lblChargesAccount.AccessibleDescription = "1";
                    lblRebateAmount.Visible = true;
                    txtRebateAmount.Visible = true;
                    lblRebateAmount.ToolTip = "";
                    lblRebateAmount.AccessibleDescription = "1";
                    lblDiscountAmount.Visible = false;
                    txtDiscountAmount.Visible = false;
                    lblDiscountAmount.ToolTip = "1";
                    lblDiscountAmount.AccessibleDescription = "";
                    lblDiscountAccount.Visible = false;
                    lueDiscountAccount.Visible = false;
                    lblDiscountAccount.ToolTip = "1";
                    lblDiscountAccount.AccessibleDescription = "";
                    lblTotalAmount.Visible = false;
                    txtTotalAmount.Visible = false;
                    lblTotalAmount.ToolTip = "1";
                    lblTotalAmount.AccessibleDescription = "";
                    lblFinalBalance.Visible = true;
                    txtFinalBalance.Visible = true;
                    lblFinalBalance.ToolTip = "";
                    lblFinalBalance.AccessibleDescription = "1";
                    txtFinalBalance.ReadOnly = true;
                    // Only subtype "8" has extra settings under loan type "2". Any other subtype
                    // keeps the base layout set above.
                    switch (resultLoanSubType)
                    {
                        // Subtype "8" repeats the loan type "2" base settings and then, in its
                        // last lines, shows and locks pending interest. It does not name total
                        // interest or the preclosing pairs, so those keep their base states: total
                        // interest shown, preclosing hidden.
                        case "8":
                        {
                            lblBalanceprinciple.Visible = true;
                            txtBP.Visible = true;
                            lblBalanceprinciple.ToolTip = "";
                            lblBalanceprinciple.AccessibleDescription = "1";
                            txtBP.ReadOnly = true;
                            lblEmiBalance.Visible = false;
                            txtEmiBalance.Visible = false;
                            lblEmiBalance.ToolTip = "1";
                            lblEmiBalance.AccessibleDescription = "";
                            lblEMIPrinciple.Visible = false;
                            txtEMIPrinciple.Visible = false;
                            lblEMIPrinciple.ToolTip = "1";
                            lblEMIPrinciple.AccessibleDescription = "";
                            lblLICD.Visible = true;
                            deLICD.Visible = true;
                            lblLICD.ToolTip = "";
                            lblLICD.AccessibleDescription = "1";
                            deLICD.ReadOnly = true;
                            lblIntCalculateddate.Visible = true;
                            deIntCalculateddate.Visible = true;
                            lblIntCalculateddate.ToolTip = "";
                            lblIntCalculateddate.AccessibleDescription = "1";
                            lblNoOfDays.Visible = true;
                            txtNoOfDays.Visible = true;
                            lblNoOfDays.ToolTip = "";
                            lblNoOfDays.AccessibleDescription = "1";
                            txtNoOfDays.ReadOnly = true;
                            lblinterestRate.Visible = false;
                            txtIntRate.Visible = false;
                            lblinterestRate.ToolTip = "1";
                            lblinterestRate.AccessibleDescription = "";
                            // Pending interest is hidden here and shown again at the end of this
                            // block. Because the later assignment takes effect, the pair ends up
                            // visible and locked.
                            lblPendingInterest.Visible = false;
                            txtPendingInterest.Visible = false;
                            lblPendingInterest.ToolTip = "1";
                            lblPendingInterest.AccessibleDescription = "";
                            lblbalanceinterest.Visible = true;
                            txtBalnceIn.Visible = true;
                            lblbalanceinterest.ToolTip = "";
                            lblbalanceinterest.AccessibleDescription = "1";
                            txtBalnceIn.ReadOnly = true;
                            lblsubInt.Visible = false;
                            txtSINt.Visible = false;
                            lblsubInt.ToolTip = "1";
                            lblsubInt.AccessibleDescription = "";
                            lblActualAmount.Visible = true;
                            txtActualAmount.Visible = true;
                            lblActualAmount.ToolTip = "";
                            lblActualAmount.AccessibleDescription = "1";
                            txtActualAmount.ReadOnly = true;
                            lblAdjusAmt.Visible = true;
                            txtAmount.Visible = true;
                            lblAdjusAmt.ToolTip = "";
                            lblAdjusAmt.AccessibleDescription = "1";
                            lblAdjustprin.Visible = true;
                            txtAdjusPr.Visible = true;
                            lblAdjustprin.ToolTip = "";
                            lblAdjustprin.AccessibleDescription = "1";
                            txtAdjusPr.ReadOnly = true;
                            lblAdjustint.Visible = true;
                            txtAdjusInt.Visible = true;
                            lblAdjustint.ToolTip = "";
                            lblAdjustint.AccessibleDescription = "1";
                            txtAdjusInt.ReadOnly = false;
                            lblPenalInterestType.Visible = true;
                            luePenalInterestType.Visible = true;
                            lblPenalInterestType.ToolTip = "";
                            lblPenalInterestType.AccessibleDescription = "1";
                            lblPenalInterest.Visible = true;
                            txtPenalInterest.Visible = true;
                            lblPenalInterest.ToolTip = "";
                            lblPenalInterest.AccessibleDescription = "1";
                            txtPenalInterest.ReadOnly = true;
                            lblAdjustedPenalInt.Visible = true;
                            txtAdjustedPenalInt.Visible = true;
                            lblAdjustedPenalInt.ToolTip = "";
                            lblAdjustedPenalInt.AccessibleDescription = "1";
                            txtAdjustedPenalInt.ReadOnly = false;
                            lblSubsidy1.Visible = false;
                            txtSubsidy1.Visible = false;
                            lblSubsidy1.ToolTip = "1";
                            lblSubsidy1.AccessibleDescription = "";
                            lblSubsidy2.Visible = false;
                            txtSubsidy2.Visible = false;
                            lblSubsidy2.ToolTip = "1";
                            lblSubsidy2.AccessibleDescription = "";
                            lblChargesAmount.Visible = true;
                            txtChargesAmount.Visible = true;
                            lblChargesAmount.ToolTip = "";
                            lblChargesAmount.AccessibleDescription = "1";
                            lblChargesAccount.Visible = true;
                            lueChargesAccount.Visible = true;
                            lblChargesAccount.ToolTip = "";
                            lblChargesAccount.AccessibleDescription = "1";
                            lblRebateAmount.Visible = true;
                            txtRebateAmount.Visible = true;
                            lblRebateAmount.ToolTip = "";
                            lblRebateAmount.AccessibleDescription = "1";
                            lblDiscountAmount.Visible = false;
                            txtDiscountAmount.Visible = false;
                            lblDiscountAmount.ToolTip = "1";
                            lblDiscountAmount.AccessibleDescription = "";
                            lblDiscountAccount.Visible = false;
                            lueDiscountAccount.Visible = false;
                            lblDiscountAccount.ToolTip = "1";
                            lblDiscountAccount.AccessibleDescription = "";
                            lblTotalAmount.Visible = false;
                            txtTotalAmount.Visible = false;
                            lblTotalAmount.ToolTip = "1";
                            lblTotalAmount.AccessibleDescription = "";
                            lblFinalBalance.Visible = true;
                            txtFinalBalance.Visible = true;
                            lblFinalBalance.ToolTip = "";
                            lblFinalBalance.AccessibleDescription = "1";
                            txtFinalBalance.ReadOnly = true;
                            // These lines must stay after the earlier hide of the same pair in
                            // this block. If they moved above it, pending interest would end up
                            // hidden for subtype "8".
                            lblPendingInterest.Visible = true;
                            txtPendingInterest.Visible = true;
                            lblPendingInterest.ToolTip = "";
                            lblPendingInterest.AccessibleDescription = "1";
                            txtPendingInterest.ReadOnly = true;
                            break;
                        }
                    }
                    break;
                }
                // Loan type "6" shows only the principal balance from the balance group. It hides
                // the EMI, date, days and preclosing fields and locks the adjusted interest. There
                // is no subtype switch, so resultLoanSubType does not affect this layout.
                case "6":
                {
                    lblBalanceprinciple.Visible = true;
                    txtBP.Visible = true;
                    lblBalanceprinciple.ToolTip = "";
                    lblBalanceprinciple.AccessibleDescription = "1";
                    txtBP.ReadOnly = true;
                    lblEmiBalance.Visible = false;
                    txtEmiBalance.Visible = false;
                    lblEmiBalance.ToolTip = "1";
                    lblEmiBalance.AccessibleDescription = "";
                    lblEMIPrinciple.Visible = false;
                    txtEMIPrinciple.Visible = false;
                    lblEMIPrinciple.ToolTip = "1";
                    lblEMIPrinciple.AccessibleDescription = "";
                    lblLICD.Visible = false;
                    deLICD.Visible = false;
                    lblLICD.ToolTip = "1";
                    lblLICD.AccessibleDescription = "";
                    lblIntCalculateddate.Visible = false;
                    deIntCalculateddate.Visible = false;
                    lblIntCalculateddate.ToolTip = "1";
                    lblIntCalculateddate.AccessibleDescription = "";
                    lblNoOfDays.Visible = false;
                    txtNoOfDays.Visible = false;
                    lblNoOfDays.ToolTip = "1";
                    lblNoOfDays.AccessibleDescription = "";
                    lblinterestRate.Visible = false;
                    txtIntRate.Visible = false;
                    lblinterestRate.ToolTip = "1";
                    lblinterestRate.AccessibleDescription = "";
                    lblPendingInterest.Visible = false;
                    txtPendingInterest.Visible = false;
                    lblPendingInterest.ToolTip = "1";
                    lblPendingInterest.AccessibleDescription = "";
                    lblbalanceinterest.Visible = true;
                    txtBalnceIn.Visible = true;
                    lblbalanceinterest.ToolTip = "";
                    lblbalanceinterest.AccessibleDescription = "1";
                    txtBalnceIn.ReadOnly = true;
                    lblsubInt.Visible = false;
                    txtSINt.Visible = false;
                    lblsubInt.ToolTip = "1";
                    lblsubInt.AccessibleDescription = "";
                    lblActualAmount.Visible = true;
                    txtActualAmount.Visible = true;
                    lblActualAmount.ToolTip = "";
                    lblActualAmount.AccessibleDescription = "1";
                    txtActualAmount.ReadOnly = true;
                    lblAdjusAmt.Visible = true;
                    txtAmount.Visible = true;
                    lblAdjusAmt.ToolTip = "";
                    lblAdjusAmt.AccessibleDescription = "1";
                    lblAdjustprin.Visible = true;
                    txtAdjusPr.Visible = true;
                    lblAdjustprin.ToolTip = "";
                    lblAdjustprin.AccessibleDescription = "1";
                    txtAdjusPr.ReadOnly = true;
                    lblAdjustint.Visible = true;
                    txtAdjusInt.Visible = true;
                    lblAdjustint.ToolTip = "";
                    lblAdjustint.AccessibleDescription = "1";
                    // Adjusted interest is locked for this loan type, so only its amount shows and
                    // it cannot be changed here.
                    txtAdjusInt.ReadOnly = true;
                    lblPenalInterestType.Visible = true;
                    luePenalInterestType.Visible = true;
                    lblPenalInterestType.ToolTip = "";
                    lblPenalInterestType.AccessibleDescription = "1";
                    lblPenalInterest.Visible = true;
                    txtPenalInterest.Visible = true;
                    lblPenalInterest.ToolTip = "";
                    lblPenalInterest.AccessibleDescription = "1";
                    txtPenalInterest.ReadOnly = true;
                    lblTotalInterest.Visible = true;
                    txtTotalInterest.Visible = true;
                    lblTotalInterest.ToolTip = "";
                    lblTotalInterest.AccessibleDescription = "1";
                    txtTotalInterest.ReadOnly = true;
                    lblAdjustedPenalInt.Visible = true;
                    txtAdjustedPenalInt.Visible = true;
                    lblAdjustedPenalInt.ToolTip = "";
                    lblAdjustedPenalInt.AccessibleDescription = "1";
                    txtAdjustedPenalInt.ReadOnly = false;
                    // Preclosing pairs are hidden, as for loan type "2" and the default.
                    lblPreclosingCharges.Visible = false;
                    txtPreclosingCharges.Visible = false;
                    lblPreclosingCharges.ToolTip = "1";
                    lblPreclosingCharges.AccessibleDescription = "";
                    txtPreclosingCharges.ReadOnly = true;
                    lblAdjustedPreclosingCharges.Visible = false;
                    txtAdjustedPreclosingCharges.Visible = false;
                    lblAdjustedPreclosingCharges.ToolTip = "1";
                    lblAdjustedPreclosingCharges.AccessibleDescription = "";
                    txtAdjustedPreclosingCharges.ReadOnly = false;
                    lblSubsidy1.Visible = false;
                    txtSubsidy1.Visible = false;
                    lblSubsidy1.ToolTip = "1";
                    lblSubsidy1.AccessibleDescription = "";
                    lblSubsidy2.Visible = false;
                    txtSubsidy2.Visible = false;
                    lblSubsidy2.ToolTip = "1";
                    lblSubsidy2.AccessibleDescription = "";
                    lblChargesAmount.Visible = true;
                    txtChargesAmount.Visible = true;
                    lblChargesAmount.ToolTip = "";
                    lblChargesAmount.AccessibleDescription = "1";
                    lblChargesAccount.Visible = true;
                    lueChargesAccount.Visible = true;
                    lblChargesAccount.ToolTip = "";
                    lblChargesAccount.AccessibleDescription = "1";
                    lblRebateAmount.Visible = true;
                    txtRebateAmount.Visible = true;
                    lblRebateAmount.ToolTip = "";
                    lblRebateAmount.AccessibleDescription = "1";
                    lblDiscountAmount.Visible = false;
                    txtDiscountAmount.Visible = false;
                    lblDiscountAmount.ToolTip = "1";
                    lblDiscountAmount.AccessibleDescription = "";
                    lblDiscountAccount.Visible = false;
                    lueDiscountAccount.Visible = false;
                    lblDiscountAccount.ToolTip = "1";
                    lblDiscountAccount.AccessibleDescription = "";
                    lblTotalAmount.Visible = false;
                    txtTotalAmount.Visible = false;
                    lblTotalAmount.ToolTip = "1";
                    lblTotalAmount.AccessibleDescription = "";
                    lblFinalBalance.Visible = true;
                    txtFinalBalance.Visible = true;
                    lblFinalBalance.ToolTip = "";
                    lblFinalBalance.AccessibleDescription = "1";
                    txtFinalBalance.ReadOnly = true;
                    break;
                }
                // Loan type "7" sets the same states as the loan type "1" base layout: EMI balance
                // and principal shown and locked, date fields hidden, both preclosing pairs shown.
                // It has no IntType check and no subtype switch, so the EMI adjusted amount stays
                // hidden.
                case "7":
                {
                    lblBalanceprinciple.Visible = true;
                    txtBP.Visible = true;
                    lblBalanceprinciple.ToolTip = "";
                    lblBalanceprinciple.AccessibleDescription = "1";
                    txtBP.ReadOnly = true;
                    lblEmiBalance.Visible = true;
                    txtEmiBalance.Visible = true;
                    lblEmiBalance.ToolTip = "";
                    lblEmiBalance.AccessibleDescription = "1";
                    txtEmiBalance.ReadOnly = true;
                    lblEMIPrinciple.Visible = true;
                    txtEMIPrinciple.Visible = true;
                    lblEMIPrinciple.ToolTip = "";
                    lblEMIPrinciple.AccessibleDescription = "1";
                    txtEMIPrinciple.ReadOnly = true;
                    lblLICD.Visible = false;
                    deLICD.Visible = false;
                    lblLICD.ToolTip = "1";
                    lblLICD.AccessibleDescription = "";
                    lblIntCalculateddate.Visible = false;
                    deIntCalculateddate.Visible = false;
                    lblIntCalculateddate.ToolTip = "1";
                    lblIntCalculateddate.AccessibleDescription = "";
                    lblNoOfDays.Visible = false;
                    txtNoOfDays.Visible = false;
                    lblNoOfDays.ToolTip = "1";
                    lblNoOfDays.AccessibleDescription = "";
                    lblinterestRate.Visible = false;
                    txtIntRate.Visible = false;
                    lblinterestRate.ToolTip = "1";
                    lblinterestRate.AccessibleDescription = "";
                    lblPendingInterest.Visible = false;
                    txtPendingInterest.Visible = false;
                    lblPendingInterest.ToolTip = "1";
                    lblPendingInterest.AccessibleDescription = "";
                    lblbalanceinterest.Visible = true;
                    txtBalnceIn.Visible = true;
                    lblbalanceinterest.ToolTip = "";
                    lblbalanceinterest.AccessibleDescription = "1";
                    txtBalnceIn.ReadOnly = true;
                    lblsubInt.Visible = false;
                    txtSINt.Visible = false;
                    lblsubInt.ToolTip = "1";
                    lblsubInt.AccessibleDescription = "";
                    lblActualAmount.Visible = true;
                    txtActualAmount.Visible = true;
                    lblActualAmount.ToolTip = "";
                    lblActualAmount.AccessibleDescription = "1";
                    txtActualAmount.ReadOnly = true;
                    lblAdjusAmt.Visible = true;
                    txtAmount.Visible = true;
                    lblAdjusAmt.ToolTip = "";
                    lblAdjusAmt.AccessibleDescription = "1";
                    lblAdjustprin.Visible = true;
                    txtAdjusPr.Visible = true;
                    lblAdjustprin.ToolTip = "";
                    lblAdjustprin.AccessibleDescription = "1";
                    txtAdjusPr.ReadOnly = true;
                    lblAdjustint.Visible = true;
                    txtAdjusInt.Visible = true;
                    lblAdjustint.ToolTip = "";
                    lblAdjustint.AccessibleDescription = "1";
                    txtAdjusInt.ReadOnly = true;
                    lblPenalInterestType.Visible = true;
                    luePenalInterestType.Visible = true;
                    lblPenalInterestType.ToolTip = "";
                    lblPenalInterestType.AccessibleDescription = "1";
                    lblPenalInterest.Visible = true;
                    txtPenalInterest.Visible = true;
                    lblPenalInterest.ToolTip = "";
                    lblPenalInterest.AccessibleDescription = "1";
                    txtPenalInterest.ReadOnly = true;
                    lblTotalInterest.Visible = true;
                    txtTotalInterest.Visible = true;
                    lblTotalInterest.ToolTip = "";
                    lblTotalInterest.AccessibleDescription = "1";
                    txtTotalInterest.ReadOnly = true;
                    lblAdjustedPenalInt.Visible = true;
                    txtAdjustedPenalInt.Visible = true;
                    lblAdjustedPenalInt.ToolTip = "";
                    lblAdjustedPenalInt.AccessibleDescription = "1";
                    txtAdjustedPenalInt.ReadOnly = false;
                    // The preclosing charge is shown and locked, and the adjusted preclosing
                    // charge beside it stays editable.
                    lblPreclosingCharges.Visible = true;
                    txtPreclosingCharges.Visible = true;
                    lblPreclosingCharges.ToolTip = "";
                    lblPreclosingCharges.AccessibleDescription = "1";
                    txtPreclosingCharges.ReadOnly = true;
                    lblAdjustedPreclosingCharges.Visible = true;
                    txtAdjustedPreclosingCharges.Visible = true;
                    lblAdjustedPreclosingCharges.ToolTip = "";
                    lblAdjustedPreclosingCharges.AccessibleDescription = "1";
                    txtAdjustedPreclosingCharges.ReadOnly = false;
                    lblSubsidy1.Visible = false;
                    txtSubsidy1.Visible = false;
                    lblSubsidy1.ToolTip = "1";
                    lblSubsidy1.AccessibleDescription = "";
                    lblSubsidy2.Visible = false;
                    txtSubsidy2.Visible = false;
                    lblSubsidy2.ToolTip = "1";
                    lblSubsidy2.AccessibleDescription = "";
                    lblChargesAmount.Visible = true;
                    txtChargesAmount.Visible = true;
                    lblChargesAmount.ToolTip = "";
                    lblChargesAmount.AccessibleDescription = "1";
                    lblChargesAccount.Visible = true;
                    lueChargesAccount.Visible = true;
                    lblChargesAccount.ToolTip = "";
                    lblChargesAccount.AccessibleDescription = "1";
                    lblRebateAmount.Visible = true;
                    txtRebateAmount.Visible = true;
                    lblRebateAmount.ToolTip = "";
                    lblRebateAmount.AccessibleDescription = "1";
                    lblDiscountAmount.Visible = false;
                    txtDiscountAmount.Visible = false;
                    lblDiscountAmount.ToolTip = "1";
                    lblDiscountAmount.AccessibleDescription = "";
                    lblDiscountAccount.Visible = false;
                    lueDiscountAccount.Visible = false;
                    lblDiscountAccount.ToolTip = "1";
                    lblDiscountAccount.AccessibleDescription = "";
                    lblTotalAmount.Visible = false;
                    txtTotalAmount.Visible = false;
                    lblTotalAmount.ToolTip = "1";
                    lblTotalAmount.AccessibleDescription = "";
                    lblFinalBalance.Visible = true;
                    txtFinalBalance.Visible = true;
                    lblFinalBalance.ToolTip = "";
                    lblFinalBalance.AccessibleDescription = "1";
                    txtFinalBalance.ReadOnly = true;
                    break;
                }
                // Loan type "8" repeats the loan type "7" settings line for line. A change to one
                // of these layouts has to be made in both.
                case "8":
                {
                    lblBalanceprinciple.Visible = true;
                    txtBP.Visible = true;
                    lblBalanceprinciple.ToolTip = "";
                    lblBalanceprinciple.AccessibleDescription = "1";
                    txtBP.ReadOnly = true;
                    lblEmiBalance.Visible = true;
                    txtEmiBalance.Visible = true;
                    lblEmiBalance.ToolTip = "";
                    lblEmiBalance.AccessibleDescription = "1";
                    txtEmiBalance.ReadOnly = true;
                    lblEMIPrinciple.Visible = true;
                    txtEMIPrinciple.Visible = true;
                    lblEMIPrinciple.ToolTip = "";
                    lblEMIPrinciple.AccessibleDescription = "1";
                    txtEMIPrinciple.ReadOnly = true;
                    lblLICD.Visible = false;
                    deLICD.Visible = false;
                    lblLICD.ToolTip = "1";
                    lblLICD.AccessibleDescription = "";
                    lblIntCalculateddate.Visible = false;
                    deIntCalculateddate.Visible = false;
                    lblIntCalculateddate.ToolTip = "1";
                    lblIntCalculateddate.AccessibleDescription = "";
                    lblNoOfDays.Visible = false;
                    txtNoOfDays.Visible = false;
                    lblNoOfDays.ToolTip = "1";
                    lblNoOfDays.AccessibleDescription = "";
                    lblinterestRate.Visible = false;
                    txtIntRate.Visible = false;
                    lblinterestRate.ToolTip = "1";
                    lblinterestRate.AccessibleDescription = "";
                    lblPendingInterest.Visible = false;
                    txtPendingInterest.Visible = false;
                    lblPendingInterest.ToolTip = "1";
                    lblPendingInterest.AccessibleDescription = "";
                    lblbalanceinterest.Visible = true;
                    txtBalnceIn.Visible = true;
                    lblbalanceinterest.ToolTip = "";
                    lblbalanceinterest.AccessibleDescription = "1";
                    txtBalnceIn.ReadOnly = true;
                    lblsubInt.Visible = false;
                    txtSINt.Visible = false;
                    lblsubInt.ToolTip = "1";
                    lblsubInt.AccessibleDescription = "";
                    lblActualAmount.Visible = true;
                    txtActualAmount.Visible = true;
                    lblActualAmount.ToolTip = "";
                    lblActualAmount.AccessibleDescription = "1";
                    txtActualAmount.ReadOnly = true;
                    lblAdjusAmt.Visible = true;
                    txtAmount.Visible = true;
                    lblAdjusAmt.ToolTip = "";
                    lblAdjusAmt.AccessibleDescription = "1";
                    lblAdjustprin.Visible = true;
                    txtAdjusPr.Visible = true;
                    lblAdjustprin.ToolTip = "";
                    lblAdjustprin.AccessibleDescription = "1";
                    txtAdjusPr.ReadOnly = true;
                    lblAdjustint.Visible = true;
                    txtAdjusInt.Visible = true;
                    lblAdjustint.ToolTip = "";
                    lblAdjustint.AccessibleDescription = "1";
                    txtAdjusInt.ReadOnly = true;
                    lblPenalInterestType.Visible = true;
                    luePenalInterestType.Visible = true;
                    lblPenalInterestType.ToolTip = "";
                    lblPenalInterestType.AccessibleDescription = "1";
                    lblPenalInterest.Visible = true;
                    txtPenalInterest.Visible = true;
                    lblPenalInterest.ToolTip = "";
                    lblPenalInterest.AccessibleDescription = "1";
                    txtPenalInterest.ReadOnly = true;
                    lblTotalInterest.Visible = true;
                    txtTotalInterest.Visible = true;
                    lblTotalInterest.ToolTip = "";
                    lblTotalInterest.AccessibleDescription = "1";
                    txtTotalInterest.ReadOnly = true;
                    lblAdjustedPenalInt.Visible = true;
                    txtAdjustedPenalInt.Visible = true;
                    lblAdjustedPenalInt.ToolTip = "";
                    lblAdjustedPenalInt.AccessibleDescription = "1";
                    txtAdjustedPenalInt.ReadOnly = false;
                    lblPreclosingCharges.Visible = true;
                    txtPreclosingCharges.Visible = true;
                    lblPreclosingCharges.ToolTip = "";
                    lblPreclosingCharges.AccessibleDescription = "1";
                    txtPreclosingCharges.ReadOnly = true;
                    lblAdjustedPreclosingCharges.Visible = true;
                    txtAdjustedPreclosingCharges.Visible = true;
                    lblAdjustedPreclosingCharges.ToolTip = "";
                    lblAdjustedPreclosingCharges.AccessibleDescription = "1";
                    txtAdjustedPreclosingCharges.ReadOnly = false;
                    lblSubsidy1.Visible = false;
                    txtSubsidy1.Visible = false;
                    lblSubsidy1.ToolTip = "1";
                    lblSubsidy1.AccessibleDescription = "";
                    lblSubsidy2.Visible = false;
                    txtSubsidy2.Visible = false;
                    lblSubsidy2.ToolTip = "1";
                    lblSubsidy2.AccessibleDescription = "";
                    lblChargesAmount.Visible = true;
                    txtChargesAmount.Visible = true;
                    lblChargesAmount.ToolTip = "";
                    lblChargesAmount.AccessibleDescription = "1";
                    lblChargesAccount.Visible = true;
                    lueChargesAccount.Visible = true;
                    lblChargesAccount.ToolTip = "";
                    lblChargesAccount.AccessibleDescription = "1";
                    lblRebateAmount.Visible = true;
                    txtRebateAmount.Visible = true;
                    lblRebateAmount.ToolTip = "";
                    lblRebateAmount.AccessibleDescription = "1";
                    lblDiscountAmount.Visible = false;
                    txtDiscountAmount.Visible = false;
                    lblDiscountAmount.ToolTip = "1";
                    lblDiscountAmount.AccessibleDescription = "";
                    lblDiscountAccount.Visible = false;
                    lueDiscountAccount.Visible = false;
                    lblDiscountAccount.ToolTip = "1";
                    lblDiscountAccount.AccessibleDescription = "";
                    lblTotalAmount.Visible = false;
                    txtTotalAmount.Visible = false;
                    lblTotalAmount.ToolTip = "1";
                    lblTotalAmount.AccessibleDescription = "";
                    lblFinalBalance.Visible = true;
                    txtFinalBalance.Visible = true;
                    lblFinalBalance.ToolTip = "";
                    lblFinalBalance.AccessibleDescription = "1";
                    txtFinalBalance.ReadOnly = true;
                    break;
                }
                // Any other code, including an empty one from the lookup, gets this layout. It
                // matches loan type "6" except that the EMI balance is shown and locked. The EMI
                // principal, dates and preclosing pairs are hidden.
                default:
                {
                    lblBalanceprinciple.Visible = true;
                    txtBP.Visible = true;
                    lblBalanceprinciple.ToolTip = "";
                    lblBalanceprinciple.AccessibleDescription = "1";
                    txtBP.ReadOnly = true;
                    // The EMI balance shown here is the one difference from loan type "6", which
                    // hides it.
                    lblEmiBalance.Visible = true;
                    txtEmiBalance.Visible = true;
                    lblEmiBalance.ToolTip = "";
                    lblEmiBalance.AccessibleDescription = "1";
                    txtEmiBalance.ReadOnly = true;
                    lblEMIPrinciple.Visible = false;
                    txtEMIPrinciple.Visible = false;
                    lblEMIPrinciple.ToolTip = "1";
                    lblEMIPrinciple.AccessibleDescription = "";
                    lblLICD.Visible = false;
                    deLICD.Visible = false;
                    lblLICD.ToolTip = "1";
                    lblLICD.AccessibleDescription = "";
                    lblIntCalculateddate.Visible = false;
                    deIntCalculateddate.Visible = false;
                    lblIntCalculateddate.ToolTip = "1";
                    lblIntCalculateddate.AccessibleDescription = "";
                    lblNoOfDays.Visible = false;
                    txtNoOfDays.Visible = false;
                    lblNoOfDays.ToolTip = "1";
                    lblNoOfDays.AccessibleDescription = "";
                    lblinterestRate.Visible = false;
                    txtIntRate.Visible = false;
                    lblinterestRate.ToolTip = "1";
                    lblinterestRate.AccessibleDescription = "";
                    lblPendingInterest.Visible = false;
                    txtPendingInterest.Visible = false;
                    lblPendingInterest.ToolTip = "1";
                    lblPendingInterest.AccessibleDescription = "";
                    lblbalanceinterest.Visible = true;
                    txtBalnceIn.Visible = true;
                    lblbalanceinterest.ToolTip = "";
                    lblbalanceinterest.AccessibleDescription = "1";
                    txtBalnceIn.ReadOnly = true;
                    lblsubInt.Visible = false;
                    txtSINt.Visible = false;
                    lblsubInt.ToolTip = "1";
                    lblsubInt.AccessibleDescription = "";
                    lblActualAmount.Visible = true;
                    txtActualAmount.Visible = true;
                    lblActualAmount.ToolTip = "";
                    lblActualAmount.AccessibleDescription = "1";
                    txtActualAmount.ReadOnly = true;
                    lblAdjusAmt.Visible = true;
                    txtAmount.Visible = true;
                    lblAdjusAmt.ToolTip = "";
                    lblAdjusAmt.AccessibleDescription = "1";
                    lblAdjustprin.Visible = true;
                    txtAdjusPr.Visible = true;
                    lblAdjustprin.ToolTip = "";
                    lblAdjustprin.AccessibleDescription = "1";
                    txtAdjusPr.ReadOnly = true;
                    lblAdjustint.Visible = true;
                    txtAdjusInt.Visible = true;
                    lblAdjustint.ToolTip = "";
                    lblAdjustint.AccessibleDescription = "1";
                    txtAdjusInt.ReadOnly = true;
                    lblPenalInterestType.Visible = true;
                    luePenalInterestType.Visible = true;
                    lblPenalInterestType.ToolTip = "";
                    lblPenalInterestType.AccessibleDescription = "1";
                    lblPenalInterest.Visible = true;
                    txtPenalInterest.Visible = true;
                    lblPenalInterest.ToolTip = "";
                    lblPenalInterest.AccessibleDescription = "1";
                    txtPenalInterest.ReadOnly = true;
                    lblTotalInterest.Visible = true;
                    txtTotalInterest.Visible = true;
                    lblTotalInterest.ToolTip = "";
                    lblTotalInterest.AccessibleDescription = "1";
                    txtTotalInterest.ReadOnly = true;
                    lblAdjustedPenalInt.Visible = true;
                    txtAdjustedPenalInt.Visible = true;
                    lblAdjustedPenalInt.ToolTip = "";
                    lblAdjustedPenalInt.AccessibleDescription = "1";
                    txtAdjustedPenalInt.ReadOnly = false;
                    lblPreclosingCharges.Visible = false;
                    txtPreclosingCharges.Visible = false;
                    lblPreclosingCharges.ToolTip = "1";
                    lblPreclosingCharges.AccessibleDescription = "";
                    txtPreclosingCharges.ReadOnly = true;
                    lblAdjustedPreclosingCharges.Visible = false;
                    txtAdjustedPreclosingCharges.Visible = false;
                    lblAdjustedPreclosingCharges.ToolTip = "1";
                    lblAdjustedPreclosingCharges.AccessibleDescription = "";
                    txtAdjustedPreclosingCharges.ReadOnly = false;
                    lblSubsidy1.Visible = false;
                    txtSubsidy1.Visible = false;
                    lblSubsidy1.ToolTip = "1";
                    lblSubsidy1.AccessibleDescription = "";
                    lblSubsidy2.Visible = false;
                    txtSubsidy2.Visible = false;
                    lblSubsidy2.ToolTip = "1";
                    lblSubsidy2.AccessibleDescription = "";
                    lblChargesAmount.Visible = true;
                    txtChargesAmount.Visible = true;
                    lblChargesAmount.ToolTip = "";
                    lblChargesAmount.AccessibleDescription = "1";
                    lblChargesAccount.Visible = true;
                    lueChargesAccount.Visible = true;
                    lblChargesAccount.ToolTip = "";
                    lblChargesAccount.AccessibleDescription = "1";
                    lblRebateAmount.Visible = true;
                    txtRebateAmount.Visible = true;
                    lblRebateAmount.ToolTip = "";
                    lblRebateAmount.AccessibleDescription = "1";
                    lblDiscountAmount.Visible = false;
                    txtDiscountAmount.Visible = false;
                    lblDiscountAmount.ToolTip = "1";
                    lblDiscountAmount.AccessibleDescription = "";
                    lblDiscountAccount.Visible = false;
                    lueDiscountAccount.Visible = false;
                    lblDiscountAccount.ToolTip = "1";
                    lblDiscountAccount.AccessibleDescription = "";
                    lblTotalAmount.Visible = false;
                    txtTotalAmount.Visible = false;
                    lblTotalAmount.ToolTip = "1";
                    lblTotalAmount.AccessibleDescription = "";
                    lblFinalBalance.Visible = true;
                    txtFinalBalance.Visible = true;
                    lblFinalBalance.ToolTip = "";
                    lblFinalBalance.AccessibleDescription = "1";
                    txtFinalBalance.ReadOnly = true;
                    break;
                }
            }

            // A fresh header entity is built on every call, so no values carry over from the
            // previous account. Action receives the login role id, VNumber receives the sub-module
            // id, and UpdateCommment receives today's date.
            objGeneralHeaderEntity = new Entities.GeneralHeaderEntity();
            objGeneralHeaderEntity.Action = FrmLogin.LogInRoleId;
            objGeneralHeaderEntity.UserId = FrmLogin.LogInUserId;
            objGeneralHeaderEntity.TransType = TransType;
            // VSeries is the interest type with "2" appended. An interest type of "3" gives "32",
            // and an empty one gives just "2".
            objGeneralHeaderEntity.VSeries = System.Convert.ToString(interestType) + "2";
            objGeneralHeaderEntity.VNumber = FrmLogin.SubModuleId;
            objGeneralHeaderEntity.CompanyId = FrmLogin.CompanyId;
            // The hyphens in "MM-dd-yyyy" are literal, so the result is a two-digit month, a
            // two-digit day and a four-digit year joined by hyphens, whatever the culture's date
            // separator is.
            objGeneralHeaderEntity.UpdateCommment = DateTime.Today.Date.ToString("MM-dd-yyyy");
            JObject jUser = new JObject();
            // The header goes in as a JSON string under "Header", not as a nested object. The
            // outer JSON therefore carries it as escaped text, and the receiver must deserialize
            // it a second time to read the fields.
            jUser.Add("Header", Newtonsoft.Json.JsonConvert.SerializeObject(objGeneralHeaderEntity));
            dsDbData = new DataSet();

            // The returned DataSet is read by position: table 4 for hide settings, then 6 for
            // required, 5 for read-only and 7 for grid column sizes, in that order. The set must
            // hold at least eight tables. If it holds fewer, the Tables indexer throws at the
            // first missing index, after the earlier passes have already run.
            dsDbData = objTC.GetFormLoadLoanReceiptDetails(jUser);

            lstTransactionHideColumnsEntity = new List<Entities.ComponentHideStatusDetailEntity>();
            // Hide settings come from table 4. When the list has entries, four passes apply them
            // with the same key to the GI labels, the details labels, the tab pages and the grid
            // columns.
            lstTransactionHideColumnsEntity = objCMC.GetColumnsHide(dsDbData.Tables[4]);
            if (lstTransactionHideColumnsEntity.Count > 0)
            {

                // The key is the account type code followed by "2", so account type "5" gives "52"
                // and a null type gives "2". The added empty string and ToString do not change it.
                // This key comes from lueAccountType, while VSeries comes from the interest type.
                objFC.LoadTransactionHideGIColumns(GIlistLables(), (Convert.ToString(lueAccountType.EditValue) + "" + "2").ToString(), "GI", lstTransactionHideColumnsEntity);
                objFC.LoadTransactionHideGIColumns(DIlistlabels(), (Convert.ToString(lueAccountType.EditValue) + "" + "2").ToString(), "Details", lstTransactionHideColumnsEntity);
                objFC.LoadTransactionHideTabColumns(xtraTabControl1, (Convert.ToString(lueAccountType.EditValue) + "" + "2").ToString(), lstTransactionHideColumnsEntity);
                objFC.LoadTransactionHideGridColumns(xtraTabControl1, (Convert.ToString(lueAccountType.EditValue) + "" + "2").ToString(), lstTransactionHideColumnsEntity);
            }
            else
            {

                // With no hide entries, the bill reference, ledger date and charges pairs are
                // hidden and their labels get AccessibleName "1". Because this runs after the loan
                // type switch, it overrides the charges pairs that every case made visible.
                // Nothing in this method shows the bill reference or ledger date pairs again on a
                // later call.
                lblBillRef.Visible = false;
                txtBillRef.Visible = false;
                lblBillRef.AccessibleName = "1";
                lblLedgerDate.Visible = false;
                deLedgerDate.Visible = false;
                lblLedgerDate.AccessibleName = "1";
                lblChargesAmount.Visible = false;
                txtChargesAmount.Visible = false;
                lblChargesAmount.AccessibleName = "1";
                lblChargesAccount.Visible = false;
                lueChargesAccount.Visible = false;
                lblChargesAccount.AccessibleName = "1";

            }


            //For Required

            lstRequired = objCMC.GetColumnsIsRequired(dsDbData.Tables[6]);
            // Required settings come from table 6 and are applied with lstl and lstC for the GI
            // section, lstLoanR and lstLoanRC for details, and then the tab control. All three use
            // the same key. An empty list skips every pass and leaves required states as they
            // were.
            if (lstRequired.Count > 0)
            {

                objFC.LoadTransactionRequiredFieldsGIColumns(lstl, lstC, (Convert.ToString(lueAccountType.EditValue) + "" + "2").ToString(), "GI", lstRequired);
                objFC.LoadTransactionRequiredFieldsGIColumns(lstLoanR, lstLoanRC, (Convert.ToString(lueAccountType.EditValue) + "" + "2").ToString(), "Details", lstRequired);
                objFC.LoadTransactionRequiredFieldsGIColumns(xtraTabControl1, (Convert.ToString(lueAccountType.EditValue) + "" + "2").ToString(), lstRequired);


            }
            // Read-only settings come from table 5 and run after the loan type switch. Any
            // ReadOnly they set replaces the per-loan-type locks above, including the editors this
            // method left unlocked.
            lstReadOnly = objCMC.GetColumnsReadOnly(dsDbData.Tables[5]);
            if (lstReadOnly.Count > 0)
            {

                objFC.LoadTransactionReadOnlyGIColumns(lstl, lstC, (Convert.ToString(lueAccountType.EditValue) + "" + "2").ToString(), "GI", lstReadOnly);
                objFC.LoadTransactionReadOnlyGIColumns(lstLoanR, lstLoanRC, (Convert.ToString(lueAccountType.EditValue) + "" + "2").ToString(), "Details", lstReadOnly);

                objFC.LoadTransactionReadOnlyGridColumns(xtraTabControl1, (Convert.ToString(lueAccountType.EditValue) + "" + "2").ToString(), lstReadOnly);

            }
            // Column sizes from table 7 are applied to both grid views, each selected by the
            // view's Name. Unlike the passes above, these two calls run whether or not the table
            // has rows.
            objCMC.LoadGirdFixColumnSizesData(dsDbData.Tables[7], gViewReceipts, gViewReceipts.Name);
            objCMC.LoadGirdFixColumnSizesData(dsDbData.Tables[7], gvTransfers, gvTransfers.Name);
            // This call comes after every visibility, hide, required and read-only pass above. It
            // receives the GI lists with a fixed argument of 5.
            objFC.GIGenerateControlsForInventoryNew(lstl, lstC, 5);
            // The second switch repeats the loan type and subtype codes of the first and calls
            // GIGenerateControls on the details lists with a number for each case. A new loan type
            // or subtype needs a matching case in both switches. There is no default here, so
            // unknown codes get no call.
            switch (resultLoanType)
            {
                case "1":
                {
                    // Loan type "1" always makes the base call with 12. Subtype "7" or "10" then
                    // calls again with its own number, so subtype "7" gets two calls in order, 12
                    // then 13. Other subtypes stop after the first call.
                    GIGenerateControls(lstLoanR, lstLoanRC, 12);
                    switch (resultLoanSubType)
                    {
                        case "7":
                            GIGenerateControls(lstLoanR, lstLoanRC, 13);
                            break;
                        case "10":
                            GIGenerateControls(lstLoanR, lstLoanRC, 9);
                            break;
                    }

                    break;
                }
                case "2":
                {
                    // Loan type "2" calls with 11. Subtype "8" adds a second call with 12,
                    // matching the extra pending-interest pair its layout shows.
                    GIGenerateControls(lstLoanR, lstLoanRC, 11);
                    switch (resultLoanSubType)
                    {
                        case "8":
                            GIGenerateControls(lstLoanR, lstLoanRC, 12);
                            break;
                    }

                    break;
                }
                case "6":
                {
                    // Loan type "6" makes a single call with 8. Its layout has no subtype switch
                    // either.
                    GIGenerateControls(lstLoanR, lstLoanRC, 8);

                    break;
                }
                case "7":
                {
                    // Loan types "7" and "8" both call with 12, the same number as the loan type
                    // "1" base, and their layouts above match that base.
                    GIGenerateControls(lstLoanR, lstLoanRC, 12);

                    break;
                }
                case "8":
                {
                    GIGenerateControls(lstLoanR, lstLoanRC, 12);

                    break;
                }
            }

        }

    }
}
