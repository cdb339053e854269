/*
 * Fills a loan receipt screen from a table holding a saved receipt. The table is turned into a
 * list of receipt entities and only the first one is read. Text boxes get their values through
 * Convert.ToString, date editors through Convert.ToDateTime, and lookups are set by passing the
 * stored value through the editor's own display text. The method only writes to controls, and its
 * return value is fixed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using DevExpress.XtraEditors;
using Entities;

namespace BRAROLIO
{
    public partial class TransactionController
    {
        /// <summary>
        /// The loan receipt of a loaded voucher, from its table, into the receipt screen's
        /// fields as the overload that reads the service fills them, with the rebate, EMI
        /// principal and pre-closing charges besides.
        /// </summary>
        public bool RetriveLoanReceiptDetails(string TransId, DataTable dtt, SearchLookUpEdit AccountNo, LookUpEdit MembershipNo, LookUpEdit MemberName, LookUpEdit AccountType,
            TextEdit Amount, TextEdit Balanceprinciple, TextEdit BalanceInterest, TextEdit AdditionalInt, TextEdit NoOfDays,
            DateEdit LastIntCalDate, DateEdit LoanDate, TextEdit loanAmount, TextEdit EmiAmount,
            DateEdit StartDate, DateEdit EndDate, TextEdit AdjustedPrin, TextEdit AdjustedInt, TextEdit AdjustedAddInt,
            TextEdit InterestRate, DateEdit IntCaldate, TextEdit SubsidyInterest, TextEdit EmiBalance, TextEdit txtAdjustedSubsidy, TextEdit txtChargesAmount,
            LookUpEdit lueChargesAccount, CheckEdit Close, LookUpEdit lueAddIntCalType, TextEdit txtDiscountAmount, LookUpEdit lueDiscountAccount,
            TextEdit txtSubsidy2, TextEdit txtSubsidy3, TextEdit txtEMIAdjustedAmount,
            TextEdit txtRebateAmount, TextEdit txtEMIPrinciple, TextEdit txtPreclosingCharges, TextEdit txtAdjustedPreclosingCharges)
        {
            // Only row 0 of the converted list is used, so any further rows in dtt have no effect
            // on the screen.
            List<C13001_LoanReceiptDetailsEntity> lstLoanReceipt = GeneralController.DataTableToList<C13001_LoanReceiptDetailsEntity>(dtt);
            // With an empty table no control is touched, and the screen keeps whatever values it
            // showed before.
            if (lstLoanReceipt.Count > 0)
            {
                // The stored value is turned into its display text, and that text back into a key,
                // so the editor ends on a key its data source maps to the same text.
                AccountNo.EditValue = AccountNo.Properties.GetKeyValueByDisplayText(AccountNo.Properties.GetDisplayText(lstLoanReceipt[0].AccountNo));
                MemberName.EditValue = MemberName.Properties.GetKeyValueByDisplayText(MemberName.Properties.GetDisplayText(lstLoanReceipt[0].MemberName));
                AccountType.EditValue = AccountType.Properties.GetKeyValueByDisplayText(AccountType.Properties.GetDisplayText(lstLoanReceipt[0].AccountType));
                MembershipNo.EditValue = MembershipNo.Properties.GetKeyValueByDisplayText(MembershipNo.Properties.GetDisplayText(lstLoanReceipt[0].MembershipNo));
                // Convert.ToString of a null value gives an empty string, so a missing figure
                // leaves its box blank rather than throwing.
                Amount.Text = Convert.ToString(lstLoanReceipt[0].Amount);
                Balanceprinciple.Text = Convert.ToString(lstLoanReceipt[0].Balanceprinciple);
                BalanceInterest.Text = Convert.ToString(lstLoanReceipt[0].BalanceInterest);
                AdditionalInt.Text = Convert.ToString(lstLoanReceipt[0].AdditionalInterest);
                NoOfDays.Text = Convert.ToString(lstLoanReceipt[0].NoOfDays);
                // A null date converts to DateTime.MinValue instead of throwing, so an unset date
                // shows that minimum value in the editor.
                LastIntCalDate.DateTime = Convert.ToDateTime(lstLoanReceipt[0].LastIntCalculateddate);
                LoanDate.DateTime = Convert.ToDateTime(lstLoanReceipt[0].LoanDate);
                loanAmount.Text = Convert.ToString(lstLoanReceipt[0].LoanAmount);
                EmiAmount.Text = Convert.ToString(lstLoanReceipt[0].EmIAmount);
                StartDate.DateTime = Convert.ToDateTime(lstLoanReceipt[0].StartDate);
                EndDate.DateTime = Convert.ToDateTime(lstLoanReceipt[0].EndDate);
                AdjustedPrin.Text = Convert.ToString(lstLoanReceipt[0].AdjustedPrincipal);
                AdjustedInt.Text = Convert.ToString(lstLoanReceipt[0].AdjustedInterest);
                AdjustedAddInt.Text = Convert.ToString(lstLoanReceipt[0].AdjustedAddInterest);
                InterestRate.Text = Convert.ToString(lstLoanReceipt[0].InterestRate);
                IntCaldate.DateTime = Convert.ToDateTime(lstLoanReceipt[0].IntCalculateddate);
                SubsidyInterest.Text = Convert.ToString(lstLoanReceipt[0].SubsidyInterest);
                EmiBalance.Text = Convert.ToString(lstLoanReceipt[0].EMI_Balance);
                txtAdjustedSubsidy.Text = Convert.ToString(lstLoanReceipt[0].AdjustedSubsidy);
                txtChargesAmount.Text = Convert.ToString(lstLoanReceipt[0].ChargesAmount);
                // The charges account, additional-interest type and discount account lookups use
                // the same display-text round trip as the account lookup above.
                lueChargesAccount.EditValue = lueChargesAccount.Properties.GetKeyValueByDisplayText(lueChargesAccount.Properties.GetDisplayText(lstLoanReceipt[0].ChargesAccount));
                lueAddIntCalType.EditValue = lueAddIntCalType.Properties.GetKeyValueByDisplayText(lueAddIntCalType.Properties.GetDisplayText(lstLoanReceipt[0].AddIntCalType));
                txtDiscountAmount.Text = Convert.ToString(lstLoanReceipt[0].DiscountAmount);
                lueDiscountAccount.EditValue = lueDiscountAccount.Properties.GetKeyValueByDisplayText(lueDiscountAccount.Properties.GetDisplayText(lstLoanReceipt[0].DiscountAccount));
                // Close is the only check box here, and it takes the entity's boolean directly.
                Close.Checked = lstLoanReceipt[0].Close;
                txtSubsidy2.Text = Convert.ToString(lstLoanReceipt[0].Subsidy2);
                txtSubsidy3.Text = Convert.ToString(lstLoanReceipt[0].Subsidy3);
                txtEMIAdjustedAmount.Text = Convert.ToString(lstLoanReceipt[0].EMIAdjustedAmount);
                txtRebateAmount.Text = Convert.ToString(lstLoanReceipt[0].RebateAmount);
                txtEMIPrinciple.Text = Convert.ToString(lstLoanReceipt[0].EMIPrinciple);
                txtPreclosingCharges.Text = Convert.ToString(lstLoanReceipt[0].PreclosingCharges);
                txtAdjustedPreclosingCharges.Text = Convert.ToString(lstLoanReceipt[0].AdjustedPreclosingCharges);
            }
            // true is returned whether or not dtt held a row.
            return true;
        }
    }
}
