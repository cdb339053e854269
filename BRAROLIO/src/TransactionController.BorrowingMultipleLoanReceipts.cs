/*
 * Maps transaction entities to and from DevExpress editors and grids for locker allotments, loan
 * borrowing, multiple loan receipts, receipt adjustments and loan reschedules. Insert* methods
 * read form or grid values into entities. Retrive* methods take a loaded DataTable, turn it into
 * entities and push the first row (or every row, for grids) back into the controls, returning
 * false when nothing was loaded. MasterName and SetByDisplay are shared helpers: one turns a
 * master node id into its name from FrmMainForm.lstMDEnt, the other selects a lookup row by
 * display text. The check* methods count receipts dated after a transaction through
 * GetDataTableUsingParams to decide whether it may still change.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Entities;

namespace BRAROLIO
{
    public partial class TransactionController
    {
        /// <summary>
        /// Finds the node by comparing each NodeID's string form with NodeId; an unknown or null id
        /// yields an empty string rather than an exception, so callers can assign the result
        /// straight to a Text property.
        /// </summary>
        private static string MasterName(string NodeId)
        {
            MasterDetailEntity objEnt = FrmMainForm.lstMDEnt.Find(p => p.NodeID.ToString() == NodeId);
            return objEnt == null ? string.Empty : objEnt.Name;
        }

        /// <summary>
        /// Turns the value into the editor's display text and then looks up the key that shows that
        /// text, so the editor selects the matching row even when it is keyed by a different column
        /// than the value given.
        /// </summary>
        private static void SetByDisplay(LookUpEdit lue, object value)
        {
            lue.EditValue = lue.Properties.GetKeyValueByDisplayText(lue.Properties.GetDisplayText(value));
        }

        #region Locker allotment
        /// <summary>
        /// The locker allotment, with the account (node) id in AccountNo as
        /// InsertLockerAllotmentAccessRightsSingleLine keeps it.
        /// </summary>
        public C13001_LockerAllotmentDetailsEntity InsertLockerAllotmentDetails(DateTime LockerOpenDate, int MemberNo, int MemberName, int AccountNo, int LockerType, int LockerNo, decimal RentPerDay,
            DateTime DueDate, string KeyNo1, string KeyNo2, DateTime LastCalDate, decimal PendingAmount, string OldAccountno, int NodeId)
        {
            // TransId starts empty here; nothing in this method supplies it.
            C13001_LockerAllotmentDetailsEntity Entity = new C13001_LockerAllotmentDetailsEntity();
            Entity.TransId = "";
            Entity.LockerOpenDate = LockerOpenDate;
            Entity.MemberNo = MemberNo;
            Entity.MemberName = MemberName;
            // The entity's AccountNo is filled from NodeId, so callers must pass the account's
            // node id in that argument for the allotment to point at the right account.
            Entity.AccountNo = NodeId;
            Entity.LockerType = LockerType;
            Entity.LockerNo = LockerNo;
            Entity.RentPerDay = RentPerDay;
            Entity.DueDate = DueDate;
            Entity.KeyNo1 = KeyNo1;
            Entity.KeyNo2 = KeyNo2;
            Entity.LastCalDate = LastCalDate;
            Entity.PendingAmount = PendingAmount;
            Entity.OldAccountno = OldAccountno;
            return Entity;
        }

        /// <summary>
        /// The locker allotment of a loaded voucher; the account's name shows in txtAccountNo
        /// and its id stays in the Tag, where an update reads it.
        /// </summary>
        public bool RetriveLockerAllotmentDetails(DataTable dtt, DateEdit deLockerDate, LookUpEdit lueMemberNo, LookUpEdit lueMemberName, TextEdit txtAccountNo, LookUpEdit lueLockerType,
            LookUpEdit lueLockerNo, TextEdit txtRentPerDay, DateEdit deDueDate, TextEdit txtKeyNo1, TextEdit txtKeyNo2, DateEdit deLastCalDate, TextEdit txtPendingAmt, TextEdit txtOldAccountNo)
        {
            // Only the first row is read; an empty table returns false and leaves every control as
            // it was.
            List<C13001_LockerAllotmentDetailsEntity> lst = GeneralController.DataTableToList<C13001_LockerAllotmentDetailsEntity>(dtt);
            if (lst.Count == 0)
                return false;
            deLockerDate.DateTime = lst[0].LockerOpenDate;
            SetByDisplay(lueMemberNo, lst[0].MemberNo);
            SetByDisplay(lueMemberName, lst[0].MemberName);
            // The text shows the account's name, which is empty when the id is not in the master
            // list; the id itself stays in the Tag.
            txtAccountNo.Text = MasterName(Convert.ToString(lst[0].AccountNo));
            txtAccountNo.Tag = lst[0].AccountNo;
            SetByDisplay(lueLockerType, lst[0].LockerType);
            SetByDisplay(lueLockerNo, lst[0].LockerNo);
            txtRentPerDay.Text = Convert.ToString(lst[0].RentPerDay);
            deDueDate.DateTime = lst[0].DueDate;
            txtKeyNo1.Text = lst[0].KeyNo1;
            txtKeyNo2.Text = lst[0].KeyNo2;
            deLastCalDate.DateTime = lst[0].LastCalDate;
            txtPendingAmt.Text = Convert.ToString(lst[0].PendingAmount);
            txtOldAccountNo.Text = lst[0].OldAccountno;
            return true;
        }
        #endregion

        #region Loan borrowing
        public C13001_LoanBorrowingGeneralDetailsEntity InsertLoanBorrowingGeneralDetail(string TransId, DateTime LoanDate, string LoanType, string CustomerNo, string Creditor, string AccountNo,
            string Customer, string EMIType, string LoanAmount, string Tenure, string InterestType, string InterestRate, string EMI, string RoundOffEMI, DateTime EMIDate,
            decimal RoundOffPrinciple, decimal RoundOffInterest)
        {
            C13001_LoanBorrowingGeneralDetailsEntity objEnt = new C13001_LoanBorrowingGeneralDetailsEntity();
            objEnt.TransId = TransId;
            objEnt.LoanDate = LoanDate;
            objEnt.LoanType = LoanType;
            objEnt.CustomerNo = CustomerNo;
            objEnt.Creditor = Creditor;
            objEnt.AccountNo = AccountNo;
            objEnt.Customer = Customer;
            objEnt.EMIType = EMIType;
            // Blank text becomes 0, but text that is not a number throws from Convert.ToDecimal;
            // for example "25000" gives 25000 and "" gives 0. Tenure, EMI and RoundOffEMI below
            // follow the same rule.
            objEnt.LoanAmount = string.IsNullOrEmpty(LoanAmount) ? 0 : Convert.ToDecimal(LoanAmount);
            objEnt.Tenure = string.IsNullOrEmpty(Tenure) ? 0 : Convert.ToInt32(Tenure);
            objEnt.InterestType = InterestType;
            // The interest rate is kept as text, unlike the other amounts.
            objEnt.InterestRate = InterestRate;
            objEnt.EMI = string.IsNullOrEmpty(EMI) ? 0 : Convert.ToDecimal(EMI);
            objEnt.RoundOffEMI = string.IsNullOrEmpty(RoundOffEMI) ? 0 : Convert.ToDecimal(RoundOffEMI);
            objEnt.EMIDate = EMIDate;
            objEnt.RoundOffPrinciple = RoundOffPrinciple;
            objEnt.RoundOffInterest = RoundOffInterest;
            return objEnt;
        }

        public bool RetriveBorrowingGeneralDetail(DataTable dtt, DateEdit deLoanDate, LookUpEdit lueLoanType, SearchLookUpEdit lueCustomerNo, LookUpEdit lueCreditor, TextEdit txtAccountNo,
            LookUpEdit lueCustomer, LookUpEdit lueEMIType, TextEdit txtLoanAmount, TextEdit txtTenure, LookUpEdit lueIntType, LookUpEdit lueIntRate, TextEdit txtEMI, TextEdit txtRoundOffEMI,
            DateEdit deEMIDate, TextEdit txtRoundOffPrinciple, TextEdit txtRoundOffInterest)
        {
            List<C13001_LoanBorrowingGeneralDetailsEntity> lst = GeneralController.DataTableToList<C13001_LoanBorrowingGeneralDetailsEntity>(dtt);
            if (lst.Count == 0)
                return false;
            // LoanDate is nullable; a null date leaves the date editor unchanged.
            if (lst[0].LoanDate != null)
                deLoanDate.DateTime = lst[0].LoanDate.Value;
            SetByDisplay(lueLoanType, lst[0].LoanType);
            // This is the same display-text round trip as SetByDisplay, written out here because
            // that helper takes a LookUpEdit.
            lueCustomerNo.EditValue = lueCustomerNo.Properties.GetKeyValueByDisplayText(lueCustomerNo.Properties.GetDisplayText(lst[0].CustomerNo));
            SetByDisplay(lueCreditor, lst[0].Creditor);
            // AccountNo is stored as text, so it is passed to MasterName directly and only the
            // account's name is shown.
            txtAccountNo.Text = MasterName(lst[0].AccountNo);
            SetByDisplay(lueCustomer, lst[0].Customer);
            SetByDisplay(lueEMIType, lst[0].EMIType);
            txtLoanAmount.Text = Convert.ToString(lst[0].LoanAmount);
            txtTenure.Text = Convert.ToString(lst[0].Tenure);
            SetByDisplay(lueIntType, lst[0].InterestType);
            SetByDisplay(lueIntRate, lst[0].InterestRate);
            txtEMI.Text = Convert.ToString(lst[0].EMI);
            txtRoundOffEMI.Text = Convert.ToString(lst[0].RoundOffEMI);
            deEMIDate.DateTime = lst[0].EMIDate;
            txtRoundOffPrinciple.Text = Convert.ToString(lst[0].RoundOffPrinciple);
            txtRoundOffInterest.Text = Convert.ToString(lst[0].RoundOffInterest);
            return true;
        }
        #endregion

        #region Multiple loan receipt
        /// <summary>
        /// One receipt per loan row with an amount adjusted: account, type, member, adjusted
        /// principal and interest, balances, rates and dates as the row shows them.
        /// </summary>
        public List<C13001_LoanReceiptDetailsEntity> InsertLoanReceiptsDetailsMR(string TransId, GridView gview)
        {
            List<C13001_LoanReceiptDetailsEntity> lst = new List<C13001_LoanReceiptDetailsEntity>();
            // DataRowCount counts only data rows, so the grid's new-item row is never read.
            for (int i = 0; i < gview.DataRowCount; i++)
            {
                string AccNo = Convert.ToString(gview.GetRowCellValue(i, "AccNo"));
                // Rows with no account or with "-1" are skipped. For example, rows holding "",
                // "-1" and an account number give one receipt.
                if (AccNo == string.Empty || AccNo == "-1")
                    continue;
                C13001_LoanReceiptDetailsEntity objEnt = new C13001_LoanReceiptDetailsEntity();
                objEnt.TransId = TransId;
                objEnt.AccountNo = AccNo;
                objEnt.AccountType = Convert.ToString(gview.GetRowCellValue(i, "AccType"));
                objEnt.MemberName = Convert.ToString(gview.GetRowCellValue(i, "MName"));
                // Blank cells count as 0 and blank date cells as null through the two helpers
                // below, so a partly filled row still produces a receipt.
                objEnt.Amount = GridDecimal(gview, i, "AdjAmt");
                objEnt.AdjustedPrincipal = GridDecimal(gview, i, "AdjP");
                objEnt.AdjustedInterest = GridDecimal(gview, i, "AdjI");
                objEnt.Balanceprinciple = GridDecimal(gview, i, "BP");
                objEnt.EMI_Balance = GridDecimal(gview, i, "BalInst");
                objEnt.InterestRate = GridDecimal(gview, i, "IRate");
                objEnt.LoanAmount = GridDecimal(gview, i, "LAmt");
                objEnt.EmIAmount = GridDecimal(gview, i, "EMIAmt");
                objEnt.LastIntCalculateddate = GridDate(gview, i, "LICD");
                objEnt.IntCalculateddate = GridDate(gview, i, "ICD");
                objEnt.LoanDate = GridDate(gview, i, "LDt");
                objEnt.EndDate = GridDate(gview, i, "EDt");
                // Every receipt from this grid carries no subsidy and no charges or discount
                // account.
                objEnt.AdjustedSubsidy = 0;
                objEnt.ChargesAccount = string.Empty;
                objEnt.DiscountAccount = string.Empty;
                // An existing RowId is kept so a reloaded row keeps its identity; a new row gets a
                // fresh GUID, so every receipt has a RowId.
                objEnt.RowId = Convert.ToString(gview.GetRowCellValue(i, "RowId")) == string.Empty ? Guid.NewGuid().ToString() : Convert.ToString(gview.GetRowCellValue(i, "RowId"));
                lst.Add(objEnt);
            }
            return lst;
        }

        /// <summary>
        /// Treats null, DBNull and empty text as 0. Any other value goes through Convert.ToDecimal,
        /// which throws on non-numeric text.
        /// </summary>
        private static decimal GridDecimal(GridView gview, int Row, string Column)
        {
            object value = gview.GetRowCellValue(Row, Column);
            return value == null || value == DBNull.Value || Convert.ToString(value) == string.Empty ? 0 : Convert.ToDecimal(value);
        }

        /// <summary>
        /// Treats null, DBNull and empty text as no date, so the entity's nullable date stays empty
        /// rather than becoming DateTime.MinValue.
        /// </summary>
        private static DateTime? GridDate(GridView gview, int Row, string Column)
        {
            object value = gview.GetRowCellValue(Row, Column);
            return value == null || value == DBNull.Value || Convert.ToString(value) == string.Empty ? (DateTime?)null : Convert.ToDateTime(value);
        }

        /// <summary>
        /// The receipts of a loaded multiple loan receipt back into its loan rows.
        /// </summary>
        public bool RetriveLoanReceiptDetailsMR(string TransId, DataTable dtt, GridControl grid, GridView gview)
        {
            List<C13001_LoanReceiptDetailsEntity> lst = GeneralController.DataTableToList<C13001_LoanReceiptDetailsEntity>(dtt);
            // The grid's DataSource must be a DataTable, or the cast throws. Its rows are cleared
            // and one blank row is added per receipt before any cell is set.
            DataTable dtGrid = (DataTable)grid.DataSource;
            dtGrid.Rows.Clear();
            for (int i = 0; i < lst.Count; i++)
            {
                dtGrid.Rows.Add(dtGrid.NewRow());
            }
            grid.DataSource = dtGrid;
            // Receipt i is written into row handle i in the same order it came from the table.
            // With no receipts the grid is left empty and the method still returns true.
            for (int i = 0; i < lst.Count; i++)
            {
                gview.SetRowCellValue(i, "AccNo", lst[i].AccountNo);
                gview.SetRowCellValue(i, "AccType", lst[i].AccountType);
                gview.SetRowCellValue(i, "MName", lst[i].MemberName);
                gview.SetRowCellValue(i, "AdjAmt", lst[i].Amount);
                gview.SetRowCellValue(i, "AdjP", lst[i].AdjustedPrincipal);
                gview.SetRowCellValue(i, "AdjI", lst[i].AdjustedInterest);
                gview.SetRowCellValue(i, "BP", lst[i].Balanceprinciple);
                gview.SetRowCellValue(i, "BalInst", lst[i].EMI_Balance);
                gview.SetRowCellValue(i, "IRate", lst[i].InterestRate);
                gview.SetRowCellValue(i, "LAmt", lst[i].LoanAmount);
                gview.SetRowCellValue(i, "EMIAmt", lst[i].EmIAmount);
                gview.SetRowCellValue(i, "LICD", lst[i].LastIntCalculateddate);
                gview.SetRowCellValue(i, "ICD", lst[i].IntCalculateddate);
                gview.SetRowCellValue(i, "LDt", lst[i].LoanDate);
                gview.SetRowCellValue(i, "EDt", lst[i].EndDate);
                gview.SetRowCellValue(i, "RowId", lst[i].RowId);
            }
            return true;
        }

        /// <summary>
        /// Other charges of the multiple loan receipt, in the charges grid's columns as
        /// InsertCharges reads them.
        /// </summary>
        public List<C12001_ChargesDeductionsDetailsEntity> InsertMLROthersCharges(string TransId, GridControl grid)
        {
            // Builds the charge rows through ImportController.InsertCharges, passing false as its
            // last argument.
            return new ImportController().InsertCharges(TransId, grid, false);
        }

        /// <summary>
        /// A multiple loan receipt may change only while none of its loans has a later receipt,
        /// as VerifyLoanReceiptExisitsOrNot guards a loan against its receipts.
        /// </summary>
        public bool checkEditMR(string TransId)
        {
            // Joins each receipt row of this transaction to receipt rows of other transactions on
            // the same account, counting those whose general-info date is strictly later. For
            // example, if this receipt is dated the 10th and covers a loan that has another
            // receipt on the 12th, the count is 1 and editing is refused. A receipt on the same
            // day does not block. A null TransId is sent as an empty string.
            DataTable dt = GetDataTableUsingParams("select count(*) from [13001_LoanReceiptDetails] a inner join [10001_GeneralInfoDetails] g on g.TransId=a.TransId "
                + " inner join [13001_LoanReceiptDetails] b on b.AccountNo=a.AccountNo and b.TransId<>a.TransId inner join [10001_GeneralInfoDetails] g1 on g1.TransId=b.TransId "
                + " where a.TransId=@TransId and g1.Date>g.Date", new SqlParameter("@TransId", TransId ?? string.Empty));
            return Convert.ToInt32(dt.Rows[0][0]) == 0;
        }
        #endregion

        #region Loan receipt adjustments
        /// <summary>
        /// The adjustment rows of the receipt (the table RetriveLoanreceiptsAdjustedDetails
        /// loads), for the account type and account.
        /// </summary>
        public List<C13001_LoanreceiptsAdjustedDetailsEntity> InsertLoanreceiptsAdjustedDetails(string AccountType, string AccountNo, DataTable dtAdjusted)
        {
            // Each adjustment row is stamped with the receipt's account type and account number,
            // and BodySerialNo is set to its position from 0, so three rows get 0, 1 and 2.
            List<C13001_LoanreceiptsAdjustedDetailsEntity> lst = GeneralController.DataTableToList<C13001_LoanreceiptsAdjustedDetailsEntity>(dtAdjusted);
            for (int i = 0; i < lst.Count; i++)
            {
                lst[i].Account = AccountType;
                lst[i].AccountNo = AccountNo;
                lst[i].BodySerialNo = i;
            }
            return lst;
        }

        public bool RetriveLoanreceiptsAdjustedDetails(string TransId, DataTable dtt, DataTable dtAdjusted)
        {
            // The target table is emptied and then filled from dtt; Merge also adds any columns
            // dtt has that the target lacks. The method always returns true.
            dtAdjusted.Clear();
            dtAdjusted.Merge(dtt);
            return true;
        }
        #endregion

        #region Loan reschedule
        /// <summary>
        /// The loan of the account as of the date: type, member, amount, rate, principal paid
        /// (adjusted by receipts up to the date) and the principal still due.
        /// </summary>
        public void GetLoanRescheduleDetails(string AccountNo, DateTime dtDate, LookUpEdit lueLoanType, LookUpEdit lueMemberNo, LookUpEdit lueMemberName, TextEdit txtLoanAmount, LookUpEdit lueIntRate,
            TextEdit txtPaidPrinciple, TextEdit txtBalancePrinciple)
        {
            // Reads the loan's general row for the account. PaidPrinciple sums AdjustedPrincipal
            // over that account's receipts dated on or before the date's day, and is 0 when there
            // are none; a null loan amount reads as 0.
            DataTable dt = GetDataTableUsingParams("select l.LoanType,l.MemberNo,g.AccountId,isnull(l.LoanAmount,0)LoanAmount,l.InterestRate, "
                + " isnull((select sum(lr.AdjustedPrincipal) from [13001_LoanReceiptDetails] lr inner join [10001_GeneralInfoDetails] g1 on g1.TransId=lr.TransId where lr.AccountNo=l.AccountNo and g1.Date<=@Date),0)PaidPrinciple "
                + " from [13001_LoanGeneralDetails] l inner join [10001_GeneralInfoDetails] g on g.TransId=l.TransId where l.AccountNo=@AccountNo",
                new SqlParameter("@AccountNo", AccountNo ?? string.Empty), new SqlParameter("@Date", dtDate.Date));
            // When no loan exists for the account, the controls keep whatever they showed before.
            if (dt.Rows.Count == 0)
                return;
            SetByDisplay(lueLoanType, Convert.ToString(dt.Rows[0]["LoanType"]));
            SetByDisplay(lueMemberNo, Convert.ToString(dt.Rows[0]["MemberNo"]));
            // The member-name lookup is selected from the loan transaction's AccountId.
            SetByDisplay(lueMemberName, Convert.ToString(dt.Rows[0]["AccountId"]));
            SetByDisplay(lueIntRate, Convert.ToString(dt.Rows[0]["InterestRate"]));
            decimal LoanAmount = Convert.ToDecimal(dt.Rows[0]["LoanAmount"]);
            decimal PaidPrinciple = Convert.ToDecimal(dt.Rows[0]["PaidPrinciple"]);
            txtLoanAmount.Text = Convert.ToString(LoanAmount);
            txtPaidPrinciple.Text = Convert.ToString(PaidPrinciple);
            // For example, a 100000 loan with receipts adjusting 25000 and 15000 principal up to
            // the date shows 40000 paid and 60000 balance.
            txtBalancePrinciple.Text = Convert.ToString(LoanAmount - PaidPrinciple);
        }

        /// <summary>
        /// A reschedule may be deleted only while no receipt on its loan is dated after it.
        /// </summary>
        public bool checkDeleteLoanReshedule(string TransId)
        {
            // Counts receipts on the rescheduled account whose general-info date is strictly after
            // the reschedule's date. Receipts on the same day do not block deletion, and a count
            // of 0 allows it.
            DataTable dt = GetDataTableUsingParams("select count(*) from [13001_LoanRescheduleDetails] r inner join [10001_GeneralInfoDetails] g on g.TransId=r.TransId "
                + " inner join [13001_LoanReceiptDetails] lr on lr.AccountNo=r.AccountNo inner join [10001_GeneralInfoDetails] g1 on g1.TransId=lr.TransId "
                + " where r.TransId=@TransId and g1.Date>g.Date", new SqlParameter("@TransId", TransId ?? string.Empty));
            return Convert.ToInt32(dt.Rows[0][0]) == 0;
        }
        #endregion
    }
}
