/*
 * Moves loan transaction data between DevExpress form controls and the calls on objTC, in both
 * directions. The Retrive methods fetch stored records by transaction id, or take a DataTable.
 * They either push the first record's fields into editors or rebuild a grid's bound DataTable row
 * by row. The Insert methods read editor values or grid rows into C13001 entities and pass them to
 * objTC. When IsUpdate is true, the stored rows for TransId are deleted before the new ones are
 * written. Transfer and contra rows share one entity type and the grid column keys AI, CA, Dr, Cr
 * and RowId, so the save and load methods for each must use the same names.
 */
using System;
using Entities;
using System.Transactions;
using System.Linq;
using System.Collections.Generic;
using DevExpress.XtraGrid.Columns;
using System.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;

namespace BRAROLIO
{
    public partial class TransactionController
    {
        #region Load transaction

        /// <summary>
        /// Fills the loan receipt form from the stored receipt for TransId. Only the first record
        /// of the result is read, so a non-null result must hold at least one record or indexing
        /// [0] throws. When objTC returns null, every control keeps its current value. Returns true
        /// whether or not anything was loaded.
        /// </summary>
        public bool RetriveLoanReceiptDetails(string TransId, DevExpress.XtraEditors.SearchLookUpEdit AccountNo, DevExpress.XtraEditors.LookUpEdit MembershipNo, DevExpress.XtraEditors.LookUpEdit MemberName, DevExpress.XtraEditors.LookUpEdit AccountType,
            DevExpress.XtraEditors.TextEdit Amount, DevExpress.XtraEditors.TextEdit Balanceprinciple, DevExpress.XtraEditors.TextEdit BalanceInterest, DevExpress.XtraEditors.TextEdit AdditionalInt, DevExpress.XtraEditors.TextEdit NoOfDays,
            DevExpress.XtraEditors.DateEdit LastIntCalDate, DevExpress.XtraEditors.DateEdit LoanDate, DevExpress.XtraEditors.TextEdit loanAmount, DevExpress.XtraEditors.TextEdit EmiAmount,
            DevExpress.XtraEditors.DateEdit StartDate, DevExpress.XtraEditors.DateEdit EndDate, DevExpress.XtraEditors.TextEdit AdjustedPrin, DevExpress.XtraEditors.TextEdit AdjustedInt, DevExpress.XtraEditors.TextEdit AdjustedAddInt,
            DevExpress.XtraEditors.TextEdit InterestRate, DevExpress.XtraEditors.DateEdit IntCaldate, DevExpress.XtraEditors.TextEdit SubsidyInterest, DevExpress.XtraEditors.TextEdit EmiBalance, DevExpress.XtraEditors.TextEdit txtAdjustedSubsidy, DevExpress.XtraEditors.TextEdit txtChargesAmount
            , DevExpress.XtraEditors.LookUpEdit lueChargesAccount, DevExpress.XtraEditors.CheckEdit Close, DevExpress.XtraEditors.LookUpEdit lueAddIntCalType, DevExpress.XtraEditors.TextEdit txtDiscountAmount, DevExpress.XtraEditors.LookUpEdit lueDiscountAccount,
            DevExpress.XtraEditors.TextEdit txtSubsidy2, DevExpress.XtraEditors.TextEdit txtSubsidy3, DevExpress.XtraEditors.TextEdit txtEMIAdjustedAmount)
        {
            List<C13001_LoanReceiptDetailsEntity> lstLoanReceipt = new List<C13001_LoanReceiptDetailsEntity>();
            var mylst = objTC.GettingLoanReceiptDetails(TransId);
            if (mylst != null)
            {
                lstLoanReceipt = mylst.ToList();
                // Account number and member name are converted to int before assignment. The
                // stored strings must therefore be numeric, or Convert.ToInt32 throws
                // FormatException, and these editors then match on an integer key.
                AccountNo.EditValue = Convert.ToInt32(lstLoanReceipt[0].AccountNo);
                MemberName.EditValue = Convert.ToInt32(lstLoanReceipt[0].MemberName);
                // The stored value is turned into the lookup's display text and then back into a
                // key. EditValue ends up as the key of the item that shows that text, whichever
                // form the stored value was kept in.
                AccountType.EditValue = AccountType.Properties.GetKeyValueByDisplayText(AccountType.Properties.GetDisplayText(lstLoanReceipt[0].AccountType));
                MembershipNo.EditValue = MembershipNo.Properties.GetKeyValueByDisplayText(MembershipNo.Properties.GetDisplayText(lstLoanReceipt[0].MembershipNo));
                Amount.Text = Convert.ToString(lstLoanReceipt[0].Amount);
                Balanceprinciple.Text = Convert.ToString(lstLoanReceipt[0].Balanceprinciple);
                BalanceInterest.Text = Convert.ToString(lstLoanReceipt[0].BalanceInterest);
                AdditionalInt.Text = Convert.ToString(lstLoanReceipt[0].AdditionalInterest);
                NoOfDays.Text = Convert.ToString(lstLoanReceipt[0].NoOfDays);
                // If a stored date comes back null, Convert.ToDateTime gives DateTime.MinValue
                // rather than throwing, so the editor shows that minimum date.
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
                //Added for Charges & Discount
                txtChargesAmount.Text = Convert.ToString(lstLoanReceipt[0].ChargesAmount);
                // The charges account, additional-interest calculation type and discount account
                // below use the same display-text-to-key round trip as AccountType.
                lueChargesAccount.EditValue = lueChargesAccount.Properties.GetKeyValueByDisplayText(lueChargesAccount.Properties.GetDisplayText(lstLoanReceipt[0].ChargesAccount));

                lueAddIntCalType.EditValue = lueAddIntCalType.Properties.GetKeyValueByDisplayText(lueAddIntCalType.Properties.GetDisplayText(lstLoanReceipt[0].AddIntCalType));

                txtDiscountAmount.Text = Convert.ToString(lstLoanReceipt[0].DiscountAmount);
                lueDiscountAccount.EditValue = lueDiscountAccount.Properties.GetKeyValueByDisplayText(lueDiscountAccount.Properties.GetDisplayText(lstLoanReceipt[0].DiscountAccount));

                //Added for Account Close
                Close.Checked = lstLoanReceipt[0].Close;

                // The two extra subsidy values are shown as plain text with no formatting, so
                // decimals appear as Convert.ToString renders them in the current culture.
                txtSubsidy2.Text = Convert.ToString(lstLoanReceipt[0].Subsidy2);
                txtSubsidy3.Text = Convert.ToString(lstLoanReceipt[0].Subsidy3);

                txtEMIAdjustedAmount.Text = Convert.ToString(lstLoanReceipt[0].EMIAdjustedAmount);

            }
            return true;
        }
        #endregion

        #region Additional Loan Details
        /// <summary>
        /// Saves the additional loan details for TransId as one entity built from the parameters.
        /// With IsUpdate, the previous record is deleted first so that the insert replaces it.
        /// Returns true once objTC.InsertAdditionalLoanDetails has been called.
        /// </summary>
        public bool InsertAdditionalLoanDetails(string TransId, string AccountNo, string MemberName, string AccountType, decimal Amount, string LoanDate,
                                                decimal EligibleAmount, string EMIType, decimal EMI, DateTime EMIDate, decimal RoundOffEMI, int Tenure, string InterestType, string InterestRate, decimal IRR,
                                                decimal EMIBalance, decimal BalanceAmount, bool IsUpdate)
        {
            if (IsUpdate)
            {
                // The delete is keyed on TransId alone and runs before any parsing below. A parse
                // failure later in the method therefore leaves the old record already removed and
                // no new one written.
                objTC.DeleteAdditionalLoanDetails(TransId);
            }
            C13001_AdditionalLoanDetailsEntity objAdditionalLoanDetails = new C13001_AdditionalLoanDetailsEntity();

            objAdditionalLoanDetails.TransId = TransId;
            objAdditionalLoanDetails.AccountNo = AccountNo;
            objAdditionalLoanDetails.AccountType = AccountType;
            objAdditionalLoanDetails.Name = MemberName;
            objAdditionalLoanDetails.Amount = Convert.ToDecimal(Amount);
            // LoanDate arrives as a string and is parsed with the current culture by
            // Convert.ToDateTime. Text that does not parse throws FormatException before the
            // insert is reached.
            objAdditionalLoanDetails.LoanDate = Convert.ToDateTime(LoanDate);
            objAdditionalLoanDetails.EligibleAmount = EligibleAmount;
            objAdditionalLoanDetails.EMIType = EMIType;
            objAdditionalLoanDetails.Tenure = Convert.ToString(Tenure) == string.Empty ? 0 : Convert.ToInt32(Tenure);
            objAdditionalLoanDetails.InterestType = InterestType;
            objAdditionalLoanDetails.InterestRate = InterestRate;
            objAdditionalLoanDetails.EMI = Convert.ToString(EMI) == string.Empty ? 0 : Convert.ToDecimal(EMI);
            objAdditionalLoanDetails.RoundOffEMI = Convert.ToString(RoundOffEMI) == string.Empty ? 0 : Convert.ToDecimal(RoundOffEMI);
            // Only the date part of EMIDate is stored, so a value carrying a time of 10:30 is
            // saved at midnight of the same day.
            objAdditionalLoanDetails.EMIDate = Convert.ToString(EMIDate) == string.Empty ? DateTime.Today.Date : Convert.ToDateTime(EMIDate).Date;
            objAdditionalLoanDetails.IRR = Convert.ToString(IRR) == string.Empty ? 0 : Convert.ToDecimal(IRR);
            objAdditionalLoanDetails.EMIBalance = Convert.ToString(EMIBalance) == string.Empty ? 0 : Convert.ToDecimal(EMIBalance);
            objAdditionalLoanDetails.BalanceAmount = Convert.ToString(BalanceAmount) == string.Empty ? 0 : Convert.ToDecimal(BalanceAmount);

            objTC.InsertAdditionalLoanDetails(objAdditionalLoanDetails);

            return true;
        }
        /// <summary>
        /// Returns objTC's own result, unlike the insert methods in this file, which return true
        /// once their calls finish.
        /// </summary>
        public bool DeleteAdditionalLoansDetails(string TransId)
        {
            return objTC.DeleteAdditionalLoanDetails(TransId);
        }
        /// <summary>
        /// Loads the additional loan record for TransId into the form. It follows the same
        /// first-record rule and display-text round trip for lookups as RetriveLoanReceiptDetails,
        /// and it also returns true when nothing is found.
        /// </summary>
        public bool RetriveAdditionalLoanDetails(string TransId, DevExpress.XtraEditors.SearchLookUpEdit AccountNo, DevExpress.XtraEditors.LookUpEdit MemberName, DevExpress.XtraEditors.LookUpEdit AccountType, DevExpress.XtraEditors.TextEdit Amount,
                                                        DevExpress.XtraEditors.DateEdit LoanDate, DevExpress.XtraEditors.TextEdit txtEligibleAmount, DevExpress.XtraEditors.LookUpEdit lueEMIType, DevExpress.XtraEditors.TextEdit txtEMI, DevExpress.XtraEditors.DateEdit deEMIDate,
                                                        DevExpress.XtraEditors.TextEdit txtRoundOffEMI, DevExpress.XtraEditors.TextEdit txtTenure, DevExpress.XtraEditors.LookUpEdit lueInterestType, DevExpress.XtraEditors.LookUpEdit lueInterestRate, DevExpress.XtraEditors.TextEdit txtIRR, DevExpress.XtraEditors.TextEdit txtEMIBalance, DevExpress.XtraEditors.TextEdit txtBalanceAmount)
        {
            List<C13001_AdditionalLoanDetailsEntity> lstAdditionalLoanDetails = new List<C13001_AdditionalLoanDetailsEntity>();
            var vAdditionalLoanDetails = objTC.GettingAdditionalLoanDetails(TransId);
            if (vAdditionalLoanDetails != null)
            {
                lstAdditionalLoanDetails = vAdditionalLoanDetails.ToList();
                AccountNo.EditValue = Convert.ToInt32(lstAdditionalLoanDetails[0].AccountNo);
                MemberName.EditValue = Convert.ToInt32(lstAdditionalLoanDetails[0].Name);
                AccountType.EditValue = AccountType.Properties.GetKeyValueByDisplayText(AccountType.Properties.GetDisplayText(lstAdditionalLoanDetails[0].AccountType));
                Amount.Text = Convert.ToString(lstAdditionalLoanDetails[0].Amount);
                // The entity's LoanDate is a DateTime, so it is assigned directly without
                // conversion.
                LoanDate.DateTime = lstAdditionalLoanDetails[0].LoanDate;
                txtEligibleAmount.Text = lstAdditionalLoanDetails[0].EligibleAmount.ToString();
                lueEMIType.EditValue = lueEMIType.Properties.GetKeyValueByDisplayText(lueEMIType.Properties.GetDisplayText(lstAdditionalLoanDetails[0].EMIType));
                txtTenure.Text = lstAdditionalLoanDetails[0].Tenure.ToString();
                txtEMI.Text = lstAdditionalLoanDetails[0].EMI.ToString();
                // The EMI date goes through EditValue instead of DateTime, so the editor receives
                // the stored value exactly as the entity holds it.
                deEMIDate.EditValue = lstAdditionalLoanDetails[0].EMIDate;
                txtRoundOffEMI.Text = lstAdditionalLoanDetails[0].RoundOffEMI.ToString();
                lueInterestType.EditValue = lueInterestType.Properties.GetKeyValueByDisplayText(lueInterestType.Properties.GetDisplayText(lstAdditionalLoanDetails[0].InterestType));
                lueInterestRate.EditValue = lueInterestRate.Properties.GetKeyValueByDisplayText(lueInterestRate.Properties.GetDisplayText(lstAdditionalLoanDetails[0].InterestRate));
                txtIRR.Text = lstAdditionalLoanDetails[0].IRR.ToString();
                txtEMIBalance.Text = lstAdditionalLoanDetails[0].EMIBalance.ToString();
                txtBalanceAmount.Text = lstAdditionalLoanDetails[0].BalanceAmount.ToString();
            }
            return true;
        }
        #endregion


        #region
        /// <summary>
        /// Saves every data row of the transfer grid under TransId, with IsUpdate removing the
        /// existing transfer rows first. Each grid row becomes one entity, and the whole list goes
        /// to objTC.InsertTransferDetails in a single call. An empty grid still triggers the delete
        /// when IsUpdate is set, then passes an empty list.
        /// </summary>
        public bool InsertTransferDaetails(string TransId, DevExpress.XtraGrid.Views.Grid.GridView gview, bool IsUpdate)
        {
            if (IsUpdate)
            {
                objTC.DeleteTransferDetails(TransId);
            }
            List<C13001_TransferDetailsEntity> lstTranferDetails = new List<C13001_TransferDetailsEntity>();
            // Rows are addressed by handle from 0 to DataRowCount - 1, in the view's current
            // order.
            for (int count = 0; count < gview.DataRowCount; count++)
            {
                C13001_TransferDetailsEntity objTranferDetailsEntity = new C13001_TransferDetailsEntity();
                objTranferDetailsEntity.TransId = TransId;
                // Convert.ToString turns both null and DBNull into an empty string, so missing
                // text cells are saved as "".
                objTranferDetailsEntity.Account = Convert.ToString(gview.GetRowCellValue(count, "AI"));
                objTranferDetailsEntity.FromAccountNo = Convert.ToString(gview.GetRowCellValue(count, "FANo"));
                // An empty FM cell, null or DBNull, is saved as "-1" rather than as the empty
                // string the other text columns get.
                objTranferDetailsEntity.FromMember = (gview.GetRowCellValue(count, "FM") != null && gview.GetRowCellValue(count, "FM") != System.DBNull.Value) ? Convert.ToString(gview.GetRowCellValue(count, "FM")) : "-1";
                objTranferDetailsEntity.FromCustomer = Convert.ToString(gview.GetRowCellValue(count, "FC"));
                objTranferDetailsEntity.ContraAccount = Convert.ToString(gview.GetRowCellValue(count, "CA"));
                objTranferDetailsEntity.ToAccountNo = Convert.ToString(gview.GetRowCellValue(count, "TANo"));
                objTranferDetailsEntity.ToMember = Convert.ToString(gview.GetRowCellValue(count, "TM"));
                objTranferDetailsEntity.ToCustomer = Convert.ToString(gview.GetRowCellValue(count, "TC"));
                // Dr and Cr become 0 when the cell is DBNull, null or empty text. Otherwise
                // Convert.ToDecimal parses them: "250.75" gives 250.75, and non-numeric text
                // throws FormatException before anything is inserted.
                objTranferDetailsEntity.Debit = gview.GetRowCellValue(count, "Dr") is System.DBNull || gview.GetRowCellValue(count, "Dr") == null || Convert.ToString(gview.GetRowCellValue(count, "Dr")) == string.Empty ? 0 : Convert.ToDecimal(gview.GetRowCellValue(count, "Dr"));
                objTranferDetailsEntity.Credit = gview.GetRowCellValue(count, "Cr") is System.DBNull || gview.GetRowCellValue(count, "Cr") == null || Convert.ToString(gview.GetRowCellValue(count, "Cr")) == string.Empty ? 0 : Convert.ToDecimal(gview.GetRowCellValue(count, "Cr"));
                objTranferDetailsEntity.RowId = Convert.ToString(gview.GetRowCellValue(count, "RowId"));
                // A missing branch cell is written as an explicit empty string.
                objTranferDetailsEntity.AccountBranch = (gview.GetRowCellValue(count, "AB") == System.DBNull.Value || gview.GetRowCellValue(count, "AB") == null) ? "" : Convert.ToString(gview.GetRowCellValue(count, "AB"));
                // BodySerialNo records the 0-based grid position, so the first row is 0 and the
                // third is 2.
                objTranferDetailsEntity.BodySerialNo = count;
                lstTranferDetails.Add(objTranferDetailsEntity);
            }
            objTC.InsertTransferDetails(lstTranferDetails);
            return true;
        }

        /// <summary>
        /// Builds the same entities as the saving overload above, with identical cell handling. It
        /// neither deletes nor inserts; it only returns the list, so the caller chooses when to
        /// persist it. Any change to the column mapping has to be made in both overloads.
        /// </summary>
        public List<C13001_TransferDetailsEntity> InsertTransferDaetails(string TransId, DevExpress.XtraGrid.Views.Grid.GridView gview)
        {
            List<C13001_TransferDetailsEntity> lstTranferDetails = new List<C13001_TransferDetailsEntity>();
            for (int count = 0; count < gview.DataRowCount; count++)
            {
                C13001_TransferDetailsEntity objTranferDetailsEntity = new C13001_TransferDetailsEntity();
                objTranferDetailsEntity.TransId = TransId;
                objTranferDetailsEntity.Account = Convert.ToString(gview.GetRowCellValue(count, "AI"));
                objTranferDetailsEntity.FromAccountNo = Convert.ToString(gview.GetRowCellValue(count, "FANo"));
                objTranferDetailsEntity.FromMember = (gview.GetRowCellValue(count, "FM") != null && gview.GetRowCellValue(count, "FM") != System.DBNull.Value) ? Convert.ToString(gview.GetRowCellValue(count, "FM")) : "-1";
                objTranferDetailsEntity.FromCustomer = Convert.ToString(gview.GetRowCellValue(count, "FC"));
                objTranferDetailsEntity.ContraAccount = Convert.ToString(gview.GetRowCellValue(count, "CA"));
                objTranferDetailsEntity.ToAccountNo = Convert.ToString(gview.GetRowCellValue(count, "TANo"));
                objTranferDetailsEntity.ToMember = Convert.ToString(gview.GetRowCellValue(count, "TM"));
                objTranferDetailsEntity.ToCustomer = Convert.ToString(gview.GetRowCellValue(count, "TC"));
                objTranferDetailsEntity.Debit = gview.GetRowCellValue(count, "Dr") is System.DBNull || gview.GetRowCellValue(count, "Dr") == null || Convert.ToString(gview.GetRowCellValue(count, "Dr")) == string.Empty ? 0 : Convert.ToDecimal(gview.GetRowCellValue(count, "Dr"));
                objTranferDetailsEntity.Credit = gview.GetRowCellValue(count, "Cr") is System.DBNull || gview.GetRowCellValue(count, "Cr") == null || Convert.ToString(gview.GetRowCellValue(count, "Cr")) == string.Empty ? 0 : Convert.ToDecimal(gview.GetRowCellValue(count, "Cr"));
                objTranferDetailsEntity.RowId = Convert.ToString(gview.GetRowCellValue(count, "RowId"));
                objTranferDetailsEntity.AccountBranch = (gview.GetRowCellValue(count, "AB") == System.DBNull.Value || gview.GetRowCellValue(count, "AB") == null) ? "" : Convert.ToString(gview.GetRowCellValue(count, "AB"));
                objTranferDetailsEntity.BodySerialNo = count;
                lstTranferDetails.Add(objTranferDetailsEntity);
            }
            return lstTranferDetails;
        }
        /// <summary>
        /// Saves the contra grid into the same transfer store. Only AI, CA, Dr, Cr and RowId are
        /// read from the grid, and the from/to fields and branch are fixed to empty strings.
        /// IsUpdate uses DeleteTransferDetails, the same call the transfer save uses, so both kinds
        /// of row live under one TransId.
        /// </summary>
        public bool InsertContraDetails(string TransId, DevExpress.XtraGrid.Views.Grid.GridView gview, bool IsUpdate)
        {
            if (IsUpdate)
            {
                objTC.DeleteTransferDetails(TransId);
            }
            List<C13001_TransferDetailsEntity> lstTranferDetails = new List<C13001_TransferDetailsEntity>();
            for (int count = 0; count < gview.DataRowCount; count++)
            {
                C13001_TransferDetailsEntity objTranferDetailsEntity = new C13001_TransferDetailsEntity();
                objTranferDetailsEntity.TransId = TransId;
                objTranferDetailsEntity.Account = Convert.ToString(gview.GetRowCellValue(count, "AI"));
                objTranferDetailsEntity.FromAccountNo = string.Empty;
                objTranferDetailsEntity.FromMember = string.Empty;
                objTranferDetailsEntity.FromCustomer = string.Empty;
                objTranferDetailsEntity.ContraAccount = Convert.ToString(gview.GetRowCellValue(count, "CA"));
                objTranferDetailsEntity.ToAccountNo = string.Empty;
                objTranferDetailsEntity.ToMember = string.Empty;
                objTranferDetailsEntity.ToCustomer = string.Empty;
                objTranferDetailsEntity.AccountBranch = string.Empty;
                // Only DBNull is tested here. A null cell still yields 0 through
                // Convert.ToDecimal, but empty text throws FormatException, which the transfer
                // overloads turn into 0.
                objTranferDetailsEntity.Debit = gview.GetRowCellValue(count, "Dr") is System.DBNull ? 0 : Convert.ToDecimal(gview.GetRowCellValue(count, "Dr"));
                objTranferDetailsEntity.Credit = gview.GetRowCellValue(count, "Cr") is System.DBNull ? 0 : Convert.ToDecimal(gview.GetRowCellValue(count, "Cr"));
                objTranferDetailsEntity.RowId = Convert.ToString(gview.GetRowCellValue(count, "RowId"));
                objTranferDetailsEntity.BodySerialNo = count;
                lstTranferDetails.Add(objTranferDetailsEntity);
            }
            objTC.InsertTransferDetails(lstTranferDetails);
            return true;
        }
        /// <summary>
        /// Returns objTC's own result for the delete.
        /// </summary>
        public bool DeleteTransferDetails(string TransId)
        {
            return objTC.DeleteTransferDetails(TransId);
        }
        #endregion

        #region Transfer Details
        /// <summary>
        /// Reloads the transfer grid from the rows stored for transId. The grid must be bound to a
        /// DataTable. Its rows are cleared, one blank row is added per stored record, and then each
        /// cell is filled through the view. A null result leaves the list empty, so the grid simply
        /// ends up cleared.
        /// </summary>
        public bool RetriveTransferDaetails(string transId, DevExpress.XtraGrid.Views.Grid.GridView gview, DevExpress.XtraGrid.GridControl grid)
        {
            List<C13001_TransferDetailsEntity> lstTransDetails = new List<C13001_TransferDetailsEntity>();
            var vTransDetails = objTC.GettingTransferDetails(transId);
            if (vTransDetails != null)
            {
                lstTransDetails = vTransDetails.ToList();
            }

            // The cast throws InvalidCastException if DataSource is bound to something other than
            // a DataTable. A null DataSource makes dt null, so the Clear call below throws.
            DataTable dt = (DataTable)grid.DataSource;
            dt.Rows.Clear();
            grid.DataSource = dt;
            if (lstTransDetails.Count > 0)
            {
                for (int count = 0; count < lstTransDetails.Count; count++)
                {
                    // The blank rows are created first so that row handles 0 to n - 1 exist before
                    // SetRowCellValue writes into them.
                    DataRow dr = dt.NewRow();
                    dt.Rows.Add(dr);
                }
                grid.DataSource = dt;
                // Values are written through the view by row handle, with index i taken as the
                // i-th added row. With three records, handles 0, 1 and 2 receive records 0, 1 and
                // 2, in the order GettingTransferDetails returned them.
                for (int index = 0; index < lstTransDetails.Count; index++)
                {
                    gview.SetRowCellValue(index, "AI", lstTransDetails[index].Account);
                    gview.SetRowCellValue(index, "FANo", lstTransDetails[index].FromAccountNo);
                    gview.SetRowCellValue(index, "FM", lstTransDetails[index].FromMember);
                    gview.SetRowCellValue(index, "FC", lstTransDetails[index].FromCustomer);
                    gview.SetRowCellValue(index, "CA", lstTransDetails[index].ContraAccount);
                    gview.SetRowCellValue(index, "TANo", lstTransDetails[index].ToAccountNo);
                    gview.SetRowCellValue(index, "TM", lstTransDetails[index].ToMember);
                    gview.SetRowCellValue(index, "TC", lstTransDetails[index].ToCustomer);
                    // Debit and Credit go in as decimals, and the strings go in as stored,
                    // including the "-1" that saving writes for an empty FM cell.
                    gview.SetRowCellValue(index, "Dr", lstTransDetails[index].Debit);
                    gview.SetRowCellValue(index, "Cr", lstTransDetails[index].Credit);
                    gview.SetRowCellValue(index, "RowId", lstTransDetails[index].RowId);
                    gview.SetRowCellValue(index, "AB", lstTransDetails[index].AccountBranch);
                }
            }

            return true;
        }

        /// <summary>
        /// Does the same grid rebuild as the overload above, but takes its records from dtt through
        /// GeneralController.DataTableToList instead of fetching them by id. No null check is made
        /// on that list, so it must not be null.
        /// </summary>
        public bool RetriveTransferDaetails(DataTable dtt, DevExpress.XtraGrid.Views.Grid.GridView gview, DevExpress.XtraGrid.GridControl grid)
        {
            List<C13001_TransferDetailsEntity> lstTransDetails = new List<C13001_TransferDetailsEntity>();
            lstTransDetails = GeneralController.DataTableToList<C13001_TransferDetailsEntity>(dtt);

            DataTable dt = (DataTable)grid.DataSource;
            // Rows are cleared only when some are present. Either way the table is empty before
            // the blank rows are added.
            if (dt.Rows.Count > 0)
            {
                dt.Rows.Clear();
            }
            grid.DataSource = dt;
            if (lstTransDetails.Count > 0)
            {
                for (int count = 0; count < lstTransDetails.Count; count++)
                {
                    DataRow dr = dt.NewRow();
                    dt.Rows.Add(dr);
                }
                grid.DataSource = dt;
                // The fill is keyed by row handle exactly as in the id-based overload, so both
                // versions must keep the same column keys as InsertTransferDaetails.
                for (int index = 0; index < lstTransDetails.Count; index++)
                {
                    gview.SetRowCellValue(index, "AI", lstTransDetails[index].Account);
                    gview.SetRowCellValue(index, "FANo", lstTransDetails[index].FromAccountNo);
                    gview.SetRowCellValue(index, "FM", lstTransDetails[index].FromMember);
                    gview.SetRowCellValue(index, "FC", lstTransDetails[index].FromCustomer);
                    gview.SetRowCellValue(index, "CA", lstTransDetails[index].ContraAccount);
                    gview.SetRowCellValue(index, "TANo", lstTransDetails[index].ToAccountNo);
                    gview.SetRowCellValue(index, "TM", lstTransDetails[index].ToMember);
                    gview.SetRowCellValue(index, "TC", lstTransDetails[index].ToCustomer);
                    gview.SetRowCellValue(index, "Dr", lstTransDetails[index].Debit);
                    gview.SetRowCellValue(index, "Cr", lstTransDetails[index].Credit);
                    gview.SetRowCellValue(index, "RowId", lstTransDetails[index].RowId);
                    gview.SetRowCellValue(index, "AB", lstTransDetails[index].AccountBranch);

                }
            }
            return true;
        }
        /// <summary>
        /// Rebuilds the contra grid from the rows stored for transId. It writes only AI, CA, Dr, Cr
        /// and RowId, the same columns InsertContraDetails reads. The other columns of the new rows
        /// are left as the rows were created.
        /// </summary>
        public bool RetriveContraDetails(string transId, DevExpress.XtraGrid.Views.Grid.GridView gview, DevExpress.XtraGrid.GridControl grid)
        {
            List<C13001_TransferDetailsEntity> lstTransDetails = new List<C13001_TransferDetailsEntity>();
            var vTransDetails = objTC.GettingTransferDetails(transId);
            if (vTransDetails != null)
            {
                lstTransDetails = vTransDetails.ToList();
            }

            // The same DataTable binding precondition as in RetriveTransferDaetails applies: a
            // DataSource of another type, or a null one, throws here or at the Clear call.
            DataTable dt = (DataTable)grid.DataSource;
            dt.Rows.Clear();
            grid.DataSource = dt;
            if (lstTransDetails.Count > 0)
            {
                for (int count = 0; count < lstTransDetails.Count; count++)
                {
                    DataRow dr = dt.NewRow();
                    dt.Rows.Add(dr);
                }
                grid.DataSource = dt;
                // Each stored record i is written to row handle i. This relies on the blank rows
                // just added being the view's rows in that order.
                for (int index = 0; index < lstTransDetails.Count; index++)
                {
                    gview.SetRowCellValue(index, "AI", lstTransDetails[index].Account);
                    gview.SetRowCellValue(index, "CA", lstTransDetails[index].ContraAccount);
                    gview.SetRowCellValue(index, "Dr", lstTransDetails[index].Debit);
                    gview.SetRowCellValue(index, "Cr", lstTransDetails[index].Credit);
                    gview.SetRowCellValue(index, "RowId", lstTransDetails[index].RowId);
                }
            }

            return true;
        }
        #endregion
    }
   
}
