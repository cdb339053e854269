/*
 * Builds the loan receipt entity and the per-row segment entities that go into a single save.
 * InsertLoanReceiptsDetailsLR only copies its arguments into a C13001_LoanReceiptDetailsEntity and
 * sets RowId from the transaction id. InsertSegmentsDetail reads the grid's bound DataTable
 * directly rather than its view, giving one segment entity per table row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using DevExpress.XtraGrid;
using Entities;

namespace BRAROLIO
{
    /// <summary>
    /// The loan receipt and segment pieces of the one-package saves.
    /// </summary>
    public partial class ImportController
    {
        /// <summary>
        /// The loan receipt, field by field as InsertLoanReceiptsDetails stores it, with the
        /// rebate, EMI principal, pre-closing charges and current interest besides.
        /// </summary>
        public C13001_LoanReceiptDetailsEntity InsertLoanReceiptsDetailsLR(string TransId, string AccountNo, string MembershipNo, string MemberName, string AccountType, decimal Amount,
            decimal Balanceprinciple, decimal BalanceInterest, decimal AdditionalInt, int NoOfDays, DateTime LastintCalDate, DateTime Loandate, decimal LoanAmount, decimal Emiamount,
            DateTime Startdate, DateTime EndDate, decimal AdjustedPrincipal, decimal AdjustedInt, decimal AdjustedAddInt, decimal InterestRate, DateTime IntCaldate, decimal SubsidyInterest,
            decimal emiBalance, decimal AdjustedSubsidy, decimal ChargesAmount, string ChargesAccount, bool Close, byte AddIntCalType, decimal DiscountAmount, string DiscountAccount,
            decimal Subsidy2, decimal Subsidy3, decimal EMIAdjustedAmount, decimal RebateAmount, decimal EMIPrinciple, decimal PreclosingCharges, decimal AdjustedPreclosingCharges,
            bool IsUpdate, decimal CurrentIntrest)
        {
            // Each argument goes to its matching field. Nothing is computed, checked or rounded,
            // so the caller must pass amounts, days and dates already worked out.
            C13001_LoanReceiptDetailsEntity objEnt = new C13001_LoanReceiptDetailsEntity();
            objEnt.TransId = TransId;
            objEnt.AccountNo = AccountNo;
            objEnt.MembershipNo = MembershipNo;
            objEnt.MemberName = MemberName;
            objEnt.AccountType = AccountType;
            objEnt.Amount = Amount;
            objEnt.Balanceprinciple = Balanceprinciple;
            objEnt.BalanceInterest = BalanceInterest;
            objEnt.AdditionalInterest = AdditionalInt;
            objEnt.NoOfDays = NoOfDays;
            objEnt.LastIntCalculateddate = LastintCalDate;
            objEnt.LoanDate = Loandate;
            objEnt.LoanAmount = LoanAmount;
            objEnt.EmIAmount = Emiamount;
            objEnt.StartDate = Startdate;
            objEnt.EndDate = EndDate;
            objEnt.AdjustedPrincipal = AdjustedPrincipal;
            objEnt.AdjustedInterest = AdjustedInt;
            objEnt.AdjustedAddInterest = AdjustedAddInt;
            objEnt.InterestRate = InterestRate;
            objEnt.IntCalculateddate = IntCaldate;
            objEnt.SubsidyInterest = SubsidyInterest;
            objEnt.EMI_Balance = emiBalance;
            objEnt.AdjustedSubsidy = AdjustedSubsidy;
            objEnt.ChargesAmount = ChargesAmount;
            objEnt.ChargesAccount = ChargesAccount;
            objEnt.Close = Close;
            objEnt.AddIntCalType = AddIntCalType;
            objEnt.DiscountAmount = DiscountAmount;
            objEnt.DiscountAccount = DiscountAccount;
            objEnt.Subsidy2 = Subsidy2;
            objEnt.Subsidy3 = Subsidy3;
            objEnt.EMIAdjustedAmount = EMIAdjustedAmount;
            objEnt.RebateAmount = RebateAmount;
            objEnt.EMIPrinciple = EMIPrinciple;
            objEnt.PreclosingCharges = PreclosingCharges;
            objEnt.AdjustedPreclosingCharges = AdjustedPreclosingCharges;
            objEnt.CurrentIntrest = CurrentIntrest;
            // RowId is set to TransId, so the receipt has one row id per transaction, and a
            // repeated call for the same transaction yields the same id.
            objEnt.RowId = TransId;
            return objEnt;
        }

        /// <summary>
        /// The segments of each grid row, in the columns InsertSegmentGridDetails reads (rows of
        /// a grid without segment columns give none).
        /// </summary>
        public List<C10001_Segments_DetailsEntity> InsertSegmentsDetail(string TransId, GridControl grid, bool IsUpdate)
        {
            List<C10001_Segments_DetailsEntity> lst = new List<C10001_Segments_DetailsEntity>();
            // The cast requires the data source to be a DataTable or null. A null source, or a
            // table without a Did column, returns an empty list instead of throwing.
            DataTable dt = (DataTable)grid.DataSource;
            if (dt == null || !dt.Columns.Contains("Did"))
                return lst;
            // Every table row is read in table order, including rows the view may hide, and no row
            // is skipped for blank values. DEPID, ProID, prjctcenId and CCID must exist whenever
            // Did does, or the column indexer throws.
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                C10001_Segments_DetailsEntity objEntity = new C10001_Segments_DetailsEntity();
                objEntity.TransId = TransId;
                objEntity.Division = Convert.ToString(dt.Rows[i]["Did"]);
                objEntity.Department = Convert.ToString(dt.Rows[i]["DEPID"]);
                objEntity.Project = Convert.ToString(dt.Rows[i]["ProID"]);
                objEntity.ProfitCenter = Convert.ToString(dt.Rows[i]["prjctcenId"]);
                objEntity.CostCenter = Convert.ToString(dt.Rows[i]["CCID"]);
                // RowId is optional: when the table has no such column, every segment gets an
                // empty RowId.
                objEntity.RowId = dt.Columns.Contains("RowId") ? Convert.ToString(dt.Rows[i]["RowId"]) : string.Empty;
                // BodySerialNo is the row index as text, e.g. "0", "1", "2" for a three-row table.
                objEntity.BodySerialNo = Convert.ToString(i);
                lst.Add(objEntity);
            }
            return lst;
        }
    }
}
