/*
 * Computes simple interest for gold and PEMI loan accounts and writes it either into a DevExpress
 * grid row or as detail rows of a DataTable the caller supplies. Each method reads figures from
 * SQL through objTC.GetDataTableUsingQry and charges balance × days × rate / 36500 per period,
 * starting from the later of the window start and a last-interest date. The gold loan methods walk
 * ledger entries with running balances, then add a final period up to dtDate. The PEMI methods
 * charge one outstanding balance from its last interest date to dtDate.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;

using Entities;
using TestWebApi;
using System.Transactions;
namespace BRAROLIO
{
    public partial class TransactionController
    {
        #region

        /// <summary>
        /// Runs the gold loan calculation for every data row of dgvIC, reading that row's account
        /// number from ANo, its last-interest date from LICD and its annual rate from ROI, and
        /// writing A1, I1 and int back into the same row.
        /// </summary>
        public void CalInterestforGoldLoan(DevExpress.XtraGrid.Views.Grid.GridView dgvIC, string AccountType, string Branch, DateTime dtDate, DateTime DtSDate)
        {
            for (int i = 0; i < dgvIC.DataRowCount; i++)
            {
                // LICD both gates the calculation and moves the start forward when it falls after
                // DtSDate; Convert.ToDateTime turns a null cell into DateTime.MinValue, which
                // leaves DtSDate as the start.
                DateTime LICD = Convert.ToDateTime(dgvIC.GetRowCellValue(i, "LICD"));
                StringBuilder qry = new StringBuilder();
                qry.AppendLine("  select * from [13001_LoanGeneralDetails] where AccountNo='" + Convert.ToString(dgvIC.GetRowCellValue(i, "ANo")).Replace("'", "''") + "' ");
                objTC.GetDataTableUsingQry(qry.ToString());

                StringBuilder qtry = new StringBuilder();
                // First part of the union: one synthetic row dated DtSDate holding the sum of
                // Debit − Credit before DtSDate, with rnk 0 so it sorts ahead of every entry. With
                // no earlier entries the GROUP BY yields no row and the running total starts from
                // the first entry.
                qtry.AppendLine("  select cast( '" + DtSDate.ToString("MM-dd-yyyy") + "' as datetime) date,AccountNo,Account,0 as Debit,0 as Credit,sum(Debit-Credit)balance ,0 as rnk ");
                qtry.AppendLine(" into #tt from [13001_AccountLedgerDetails] where AccountNo='" + Convert.ToString(dgvIC.GetRowCellValue(i, "ANo")).Replace("'", "''") + "' and date<'" + DtSDate.ToString("MM-dd-yyyy") + "'  ");
                qtry.AppendLine(" group by AccountNo, Account ");
                qtry.AppendLine(" union all ");
                // Second part: every entry from DtSDate through dtDate inclusive, each carrying
                // its own Debit − Credit and rnk 1, 2, … by date. Entries dated exactly DtSDate
                // land here and not in the opening sum, because that uses date < DtSDate.
                qtry.AppendLine(" select date, AccountNo, Account, Debit, Credit, (Debit-Credit)balance, ROW_NUMBER() over(order by Date) as rnk from[13001_AccountLedgerDetails] ");
                qtry.AppendLine(" where AccountNo = '" + Convert.ToString(dgvIC.GetRowCellValue(i, "ANo")).Replace("'", "''") + "' and date between '" + DtSDate.ToString("MM-dd-yyyy") + "' and '" + dtDate.ToString("MM-dd-yyyy") + "' ");
                // Each returned balance is the running total of the amounts of this row and all
                // earlier rows by rnk.
                qtry.AppendLine(" select date, AccountNo, Account, Debit, Credit, (sum(balance) over(order by rnk))balance, rnk from #tt    ");
                qtry.AppendLine(" order by rnk ");
                // SELECT INTO creates #tt, so it is dropped at the end of the batch; a second run
                // on the same session would otherwise fail because #tt already exists.
                qtry.AppendLine(" drop table #tt ");
                DataTable dtbal = objTC.GetDataTableUsingQry(qtry.ToString());
               
                int d = 0;
                decimal rate = 0;
                decimal Int = 0, bal=0;
                DataTable dtgld = new DataTable();
                // ROI is an annual percentage (12 means 12%), as the 36500 divisor below shows.
                rate = Convert.ToDecimal(dgvIC.GetRowCellValue(i, "ROI"));

                // mdt marks the start of the period not yet charged: the later of DtSDate and LICD
                // at first, then the date of each entry passed.
                DateTime mdt = DtSDate.Date;

                if (DtSDate.Date < LICD.Date)
                {
                    mdt = LICD.Date;
                }

                DateTime toDt = dtDate.Date;
                // When LICD is after dtDate nothing is charged, and the row ends up with zero
                // balance and zero interest.
                if (LICD.Date <= toDt)
                {
                    for (int j = 0; j < dtbal.Rows.Count; j++)
                    {
                        // Days from the period start to this entry; Math.Max clamps entries dated
                        // before mdt (possible when LICD moved mdt past DtSDate) to zero, so they
                        // add no interest but still update bal.
                        d = Math.Max(0, Convert.ToDateTime(dtbal.Rows[j]["Date"]).Subtract(mdt).Days);
                        bal = Convert.ToDecimal(dtbal.Rows[j]["Balance"]);
                        // Simple interest on a 365-day year: the period up to an entry is charged
                        // at that entry's running balance, which already includes the entry.
                        // Example: balance 10000, 30 days, rate 12 gives 10000 × 30 × 12 / 36500 =
                        // 98.63.
                        Int += bal * d * rate / 36500;
                        // mdt only moves forward, so entries taken in rnk order make consecutive
                        // periods that do not overlap.
                        if (Convert.ToDateTime(dtbal.Rows[j]["Date"]) > mdt)
                        {
                            mdt = Convert.ToDateTime(dtbal.Rows[j]["Date"]);
                        }
                    }
                    // Covers the days after the last entry up to dtDate at the last running
                    // balance; with no ledger rows bal is still 0 and this adds nothing.
                    if (toDt > mdt)
                    {
                        Int += bal * toDt.Subtract(mdt).Days * rate / 36500;
                    }
                }
                else
                {

                    dgvIC.SetRowCellValue(i, dgvIC.Columns["A1"].FieldName, 0.00m);
                    dgvIC.SetRowCellValue(i, dgvIC.Columns["I1"].FieldName, 0.00m);
                }
                // A1 gets the running balance of the last ledger row read, not an average over the
                // window.
                dgvIC.SetRowCellValue(i, "A1", bal);
                dgvIC.SetRowCellValue(i, "I1", Int);
                decimal pint = Convert.ToDecimal(dgvIC.GetRowCellValue(i, "I1")) + Convert.ToDecimal(dgvIC.GetRowCellValue(i, "I2")) + Convert.ToDecimal(dgvIC.GetRowCellValue(i, "I3")) +
                    Convert.ToDecimal(dgvIC.GetRowCellValue(i, "I4")) + Convert.ToDecimal(dgvIC.GetRowCellValue(i, "I5")) + Convert.ToDecimal(dgvIC.GetRowCellValue(i, "I6")) + Convert.ToDecimal(dgvIC.GetRowCellValue(i, "I7")) +
                    Convert.ToDecimal(dgvIC.GetRowCellValue(i, "I8")) + Convert.ToDecimal(dgvIC.GetRowCellValue(i, "I9")) + Convert.ToDecimal(dgvIC.GetRowCellValue(i, "I10")) +
                    Convert.ToDecimal(dgvIC.GetRowCellValue(i, "I11")) + Convert.ToDecimal(dgvIC.GetRowCellValue(i, "I12")) + (Convert.ToDecimal((dgvIC.GetRowCellValue(i, "Addint") == null) || (dgvIC.GetRowCellValue(i, "Addint") == DBNull.Value) ? 0 : dgvIC.GetRowCellValue(i, "Addint")));
                dgvIC.SetRowCellValue(i, "int", pint);
            }
        }

        /// <summary>
        /// Same ledger walk for one account, gated by dtLastPaidDate and rated at intrate, but
        /// instead of a total it adds one row per period to dtDetails. dtDetails must already have
        /// Amount, FromDate, ToDate, NoOfDays, InterestRate and Interest columns, or the indexer
        /// throws. Nothing is added when dtLastPaidDate is after dtDate.
        /// </summary>
        public void CalInterestforGoldLoan(DataTable dtDetails , string Branch, string AccountType, string AccountNo ,DateTime dtLastPaidDate, DateTime dtDate, DateTime DtSDate,decimal intrate)
        {
            
                StringBuilder qry = new StringBuilder();
                qry.AppendLine("  select * from [13001_LoanGeneralDetails] where AccountNo='" + (AccountNo ?? "").Replace("'", "''") + "' ");
                objTC.GetDataTableUsingQry(qry.ToString());

                StringBuilder qtry = new StringBuilder();
                qtry.AppendLine("  select cast( '" + DtSDate.ToString("MM-dd-yyyy") + "' as datetime) date,AccountNo,Account,0 as Debit,0 as Credit,sum(Debit-Credit)balance ,0 as rnk ");
                // A null AccountNo becomes an empty string, and doubling single quotes keeps the
                // value inside its SQL string literal.
                qtry.AppendLine(" into #tt from [13001_AccountLedgerDetails] where AccountNo='" + (AccountNo ?? "").Replace("'", "''") + "' and date<'" + DtSDate.ToString("MM-dd-yyyy") + "'  ");
                qtry.AppendLine(" group by AccountNo, Account ");
                qtry.AppendLine(" union all ");
                qtry.AppendLine(" select date, AccountNo, Account, Debit, Credit, (Debit-Credit)balance, ROW_NUMBER() over(order by Date) as rnk from[13001_AccountLedgerDetails] ");
                qtry.AppendLine(" where AccountNo = '" + (AccountNo ?? "").Replace("'", "''") + "' and date between '" + DtSDate.ToString("MM-dd-yyyy") + "' and '" + dtDate.ToString("MM-dd-yyyy") + "' ");
                qtry.AppendLine(" select date, AccountNo, Account, Debit, Credit, (sum(balance) over(order by rnk))balance, rnk from #tt    ");
                qtry.AppendLine(" order by rnk ");
                qtry.AppendLine(" drop table #tt ");
                 
                DataTable dtbal = objTC.GetDataTableUsingQry(qtry.ToString());
                int d = 0;
                decimal Int = 0  , bal=0;

                DateTime mdt = DtSDate.Date;

                // The start is the later of DtSDate and dtLastPaidDate, the same rule the grid
                // version applies with LICD.
                if (DtSDate.Date < dtLastPaidDate.Date)
                {
                    mdt = dtLastPaidDate.Date;
                }

                DateTime toDt = dtDate.Date;

                if (dtLastPaidDate.Date <= toDt)
                {

                    for (int j = 0; j < dtbal.Rows.Count; j++)
                    {
                        // One detail row per ledger row, the opening row included, even when its
                        // NoOfDays is 0.
                        DataRow dr = dtDetails.NewRow();
                        d = Math.Max(0, Convert.ToDateTime(dtbal.Rows[j]["Date"]).Subtract(mdt).Days);

                        bal = Convert.ToDecimal(dtbal.Rows[j]["Balance"]);
                        // Int is this period's interest alone, not a running sum as in the grid
                        // version.
                        Int = bal * d * intrate / 36500;
                        // fromDt is captured before mdt moves, so each detail row spans the
                        // previous period end to this entry's date; an entry dated before mdt
                        // yields a FromDate later than its ToDate with NoOfDays 0.
                        DateTime fromDt = mdt;
                        if (Convert.ToDateTime(dtbal.Rows[j]["Date"]) > mdt)
                        {
                            mdt = Convert.ToDateTime(dtbal.Rows[j]["Date"]);
                        }

                        dr["Amount"]=bal;
                        dr["FromDate"] = fromDt;
                        dr["ToDate"] = Convert.ToDateTime(dtbal.Rows[j]["Date"]);
                        dr["NoOfDays"]=d;
                        dr["InterestRate"]=intrate;
                        dr["Interest"]=Int;
                        dtDetails.Rows.Add(dr);

                    }
                    // The days from the last entry (or the start) to dtDate are charged at the
                    // last balance.
                    if (toDt > mdt)
                    {
                        DataRow dr = dtDetails.NewRow();
                        // Unlike the rows from the loop, this tail row is only added when days
                        // remain, so its NoOfDays is at least 1.
                        d = toDt.Subtract(mdt).Days;
                        dr["Amount"] = bal;
                        dr["FromDate"] = mdt;
                        dr["ToDate"] = toDt;
                        dr["NoOfDays"] = d;
                        dr["InterestRate"] = intrate;
                        dr["Interest"] = bal * d * intrate / 36500;
                        dtDetails.Rows.Add(dr);
                    }
                }
           
        }
        /// <summary>
        /// Single-row form of the grid calculation: the same query, start-date rule, ledger walk
        /// and column writes, applied only to the data row i the caller passes.
        /// </summary>
        public void CalInterestforGoldLoan(DevExpress.XtraGrid.Views.Grid.GridView dgvIC, string AccountType, string Branch, DateTime dtDate, DateTime DtSDate,int i )
        {
            DateTime LICD = Convert.ToDateTime(dgvIC.GetRowCellValue(i, "LICD"));
            StringBuilder qry = new StringBuilder();
            qry.AppendLine("  select * from [13001_LoanGeneralDetails] where AccountNo='" + Convert.ToString(dgvIC.GetRowCellValue(i, "ANo")).Replace("'", "''") + "' ");
            objTC.GetDataTableUsingQry(qry.ToString());

            StringBuilder qtry = new StringBuilder();
            qtry.AppendLine("  select cast( '" + DtSDate.ToString("MM-dd-yyyy") + "' as datetime) date,AccountNo,Account,0 as Debit,0 as Credit,sum(Debit-Credit)balance ,0 as rnk ");
            qtry.AppendLine(" into #tt from [13001_AccountLedgerDetails] where AccountNo='" + Convert.ToString(dgvIC.GetRowCellValue(i, "ANo")).Replace("'", "''") + "' and date<'" + DtSDate.ToString("MM-dd-yyyy") + "'  ");
            qtry.AppendLine(" group by AccountNo, Account ");
            qtry.AppendLine(" union all ");
            qtry.AppendLine(" select date, AccountNo, Account, Debit, Credit, (Debit-Credit)balance, ROW_NUMBER() over(order by Date) as rnk from[13001_AccountLedgerDetails] ");
            qtry.AppendLine(" where AccountNo = '" + Convert.ToString(dgvIC.GetRowCellValue(i, "ANo")).Replace("'", "''") + "' and date between '" + DtSDate.ToString("MM-dd-yyyy") + "' and '" + dtDate.ToString("MM-dd-yyyy") + "' ");
            qtry.AppendLine(" select date, AccountNo, Account, Debit, Credit, (sum(balance) over(order by rnk))balance, rnk from #tt    ");
            qtry.AppendLine(" order by rnk ");
            qtry.AppendLine(" drop table #tt ");
            DataTable dtbal = objTC.GetDataTableUsingQry(qtry.ToString());

            int d = 0;
            decimal rate = 0;
            decimal Int = 0, bal = 0;
            DataTable dtgld = new DataTable();
            rate = Convert.ToDecimal(dgvIC.GetRowCellValue(i, "ROI"));

            DateTime mdt = DtSDate.Date;

            if (DtSDate.Date < LICD.Date)
            {
                mdt = LICD.Date;
            }

            DateTime toDt = dtDate.Date;
            if (LICD.Date <= toDt)
            {
                for (int j = 0; j < dtbal.Rows.Count; j++)
                {
                    d = Math.Max(0, Convert.ToDateTime(dtbal.Rows[j]["Date"]).Subtract(mdt).Days);
                    bal = Convert.ToDecimal(dtbal.Rows[j]["Balance"]);
                    // Accumulates across periods, so I1 receives the whole window's interest for
                    // row i.
                    Int += bal * d * rate / 36500;
                    if (Convert.ToDateTime(dtbal.Rows[j]["Date"]) > mdt)
                    {
                        mdt = Convert.ToDateTime(dtbal.Rows[j]["Date"]);
                    }
                }
                if (toDt > mdt)
                {
                    Int += bal * toDt.Subtract(mdt).Days * rate / 36500;
                }
            }
            else
            {

                dgvIC.SetRowCellValue(i, dgvIC.Columns["A1"].FieldName, 0.00m);
                dgvIC.SetRowCellValue(i, dgvIC.Columns["I1"].FieldName, 0.00m);
            }
            dgvIC.SetRowCellValue(i, "A1", bal);
            dgvIC.SetRowCellValue(i, "I1", Int);
            decimal pint = Convert.ToDecimal(dgvIC.GetRowCellValue(i, "I1")) + Convert.ToDecimal(dgvIC.GetRowCellValue(i, "I2")) + Convert.ToDecimal(dgvIC.GetRowCellValue(i, "I3")) +
                Convert.ToDecimal(dgvIC.GetRowCellValue(i, "I4")) + Convert.ToDecimal(dgvIC.GetRowCellValue(i, "I5")) + Convert.ToDecimal(dgvIC.GetRowCellValue(i, "I6")) + Convert.ToDecimal(dgvIC.GetRowCellValue(i, "I7")) +
                Convert.ToDecimal(dgvIC.GetRowCellValue(i, "I8")) + Convert.ToDecimal(dgvIC.GetRowCellValue(i, "I9")) + Convert.ToDecimal(dgvIC.GetRowCellValue(i, "I10")) +
                Convert.ToDecimal(dgvIC.GetRowCellValue(i, "I11")) + Convert.ToDecimal(dgvIC.GetRowCellValue(i, "I12")) + (Convert.ToDecimal((dgvIC.GetRowCellValue(i, "Addint") == null) || (dgvIC.GetRowCellValue(i, "Addint") == DBNull.Value) ? 0 : dgvIC.GetRowCellValue(i, "Addint")));

            dgvIC.SetRowCellValue(i, "int", pint);

        }
        /// <summary>
        /// For each grid row, fetches one outstanding balance and the date interest was last
        /// calculated to, then charges simple interest on it from that date to dtDate at the row's
        /// ROI. LICD gates the calculation as in the gold version.
        /// </summary>
        public void CalInterestforPEMILoan(DevExpress.XtraGrid.Views.Grid.GridView dgvIC, string AccountType, string Branch, DateTime dtDate, DateTime DtSDate)
        {

            for (int i = 0; i < dgvIC.DataRowCount; i++)
            {
                DateTime LICD = Convert.ToDateTime(dgvIC.GetRowCellValue(i, "LICD"));
                StringBuilder qry = new StringBuilder();
                // @ASATDate holds dtDate so the filters below compare against the as-at date.
                qry.AppendLine(" declare @ASATDate date='" + dtDate.ToString("MM-dd-yyyy") + "' ");
                qry.AppendLine(" select a.AccountNo,a.LoanType[AccountType],b.AccountId[MemberName],d.Percentage[InterestRate] ");
                // Date is the latest ToDate of any earlier interest calculation for the account
                // or, if there is none, EMIDate plus Tenure/2 months.
                qry.AppendLine("  ,isnull((select max(ih.todate) from [13001_InterestCalculationDetails] ic inner join [13001_InterestCalculationHeaderDetails] ih on ic.TransId=ih.TransId where ic.AccountNo=a.AccountNo),dateadd(M,Tenure/2,EMIDate))[Date] ");
                // Balance is loan amount + all NetInterest booked so far + the opening-balance
                // adjustment − (adjusted principal received + pending principal). Example: loan
                // 50000, NetInterest 2000, no opening balance, receipts 10000, PrinciplePending
                // null gives 50000 + 2000 + 0 − 10000 = 42000.
                qry.AppendLine(" ,a.loanAmount+isnull((select sum(ic.NetInterest) from [13001_InterestCalculationDetails] ic where ic.AccountNo=a.AccountNo),0)+(isnull(c.OpeningBalance,0)-(case when c.OpeningBalance>0 then (a.LoanAmount-isnull(c.PrinciplePending,0)) else 0 end))- ");
                qry.AppendLine(" (isnull((select sum(lr.AdjustedPrincipal) from [13001_LoanReceiptDetails] lr where lr.AccountNo=a.AccountNo),0)+isnull(c.PrinciplePending,0))[Balance] ");
                qry.AppendLine("  from [13001_LoanGeneralDetails] a inner join [10001_GeneralInfoDetails] b on a.TransId=b.TransId  ");
                qry.AppendLine("  inner join[13001_LoanOpeningDetails] c on a.TransId = c.TransId ");
                qry.AppendLine(" left join[10001_PercentageDetails] d on d.MasterId = a.InterestRate ");
                qry.AppendLine(" inner join [13001_AccountStatusDetails] sa on a.AccountNo= sa.AccountNo ");
                // Only status 1 accounts whose default start and last calculated date both fall
                // before @ASATDate qualify; the inner joins also drop accounts lacking general
                // info, opening or status rows, so the result can be empty.
                qry.AppendLine(" where a.AccountNo = '" + Convert.ToString(dgvIC.GetRowCellValue(i, "ANo")).Replace("'", "''") + "' and sa.Status= 1 and (dateadd(M,Tenure/2,EMIDate)<@ASATDate and isnull((select max(ih.todate) from [13001_InterestCalculationDetails] ic inner join [13001_InterestCalculationHeaderDetails] ih on ic.TransId=ih.TransId where ic.AccountNo=a.AccountNo),dateadd(M,Tenure/2,EMIDate))<@asatdate ) ");
                // Repeats the Balance expression so accounts with nothing outstanding return no
                // row.
                qry.AppendLine(" and (a.loanAmount+isnull((select sum(ic.NetInterest) from [13001_InterestCalculationDetails] ic where ic.AccountNo=a.AccountNo),0)+(isnull(c.OpeningBalance,0)-(case when c.OpeningBalance>0 then (a.LoanAmount-isnull(c.PrinciplePending,0)) else 0 end))- ");
                qry.AppendLine(" (isnull((select sum(lr.AdjustedPrincipal) from [13001_LoanReceiptDetails] lr where lr.AccountNo=a.AccountNo),0)+isnull(c.PrinciplePending,0)))>0 ");
                DataTable dtbal = objTC.GetDataTableUsingQry(qry.ToString());
                int d = 0;
                decimal rate = 0;
                decimal Int = 0, bal = 0;
                DataTable dtgld = new DataTable();
                rate = Convert.ToDecimal(dgvIC.GetRowCellValue(i, "ROI"));

                DateTime mdt = DtSDate.Date;

                if (DtSDate.Date < LICD.Date)
                {
                    mdt = LICD.Date;
                }

                DateTime toDt = dtDate.Date;

                if (LICD.Date <= toDt)
                {

                    for (int j = 0; j < dtbal.Rows.Count; j++)
                    {
                        // Days run from the returned Date to dtDate; the WHERE clause already
                        // requires that Date is before @ASATDate. Example: Date 30 days before
                        // dtDate, balance 42000, rate 12 gives 42000 × 30 × 12 / 36500 = 414.25.
                        d = toDt.Subtract(Convert.ToDateTime(dtbal.Rows[j]["Date"])).Days;
                        bal = Convert.ToDecimal(dtbal.Rows[j]["Balance"]);
                        Int += bal * d * rate / 36500;
                    }
                }
                else
                {

                    dgvIC.SetRowCellValue(i, dgvIC.Columns["A1"].FieldName, 0.00m);
                    dgvIC.SetRowCellValue(i, dgvIC.Columns["I1"].FieldName, 0.00m);
                }
                // With no returned row bal and Int stay 0, so A1 and I1 are written as 0.
                dgvIC.SetRowCellValue(i, "A1", bal);
                dgvIC.SetRowCellValue(i, "I1", Int);
                decimal pint = Convert.ToDecimal(dgvIC.GetRowCellValue(i, "I1")) + Convert.ToDecimal(dgvIC.GetRowCellValue(i, "I2")) + Convert.ToDecimal(dgvIC.GetRowCellValue(i, "I3")) +
                    Convert.ToDecimal(dgvIC.GetRowCellValue(i, "I4")) + Convert.ToDecimal(dgvIC.GetRowCellValue(i, "I5")) + Convert.ToDecimal(dgvIC.GetRowCellValue(i, "I6")) + Convert.ToDecimal(dgvIC.GetRowCellValue(i, "I7")) +
                    Convert.ToDecimal(dgvIC.GetRowCellValue(i, "I8")) + Convert.ToDecimal(dgvIC.GetRowCellValue(i, "I9")) + Convert.ToDecimal(dgvIC.GetRowCellValue(i, "I10")) +
                    Convert.ToDecimal(dgvIC.GetRowCellValue(i, "I11")) + Convert.ToDecimal(dgvIC.GetRowCellValue(i, "I12")) + (Convert.ToDecimal((dgvIC.GetRowCellValue(i, "Addint") == null) || (dgvIC.GetRowCellValue(i, "Addint") == DBNull.Value) ? 0 : dgvIC.GetRowCellValue(i, "Addint")));
                dgvIC.SetRowCellValue(i, "int", pint);

            }
        }
        /// <summary>
        /// Detail counterpart of the PEMI grid method: gated by dtLastPaidDate and rated at
        /// intrate, it adds one dtDetails row per returned account row. When the query returns
        /// nothing, dtDetails is left unchanged.
        /// </summary>
        public void CalInterestforPEMILoan(DataTable dtDetails, string Branch, string AccountType, string AccountNo,DateTime dtLastPaidDate, DateTime dtDate, DateTime DtSDate,decimal intrate)
        {


                StringBuilder qry = new StringBuilder();
                qry.AppendLine(" declare @ASATDate date='" + dtDate.ToString("MM-dd-yyyy") + "' ");
                qry.AppendLine(" select a.AccountNo,a.LoanType[AccountType],b.AccountId[MemberName],d.Percentage[InterestRate] ");
                qry.AppendLine("  ,isnull((select max(ih.todate) from [13001_InterestCalculationDetails] ic inner join [13001_InterestCalculationHeaderDetails] ih on ic.TransId=ih.TransId where ic.AccountNo=a.AccountNo),dateadd(M,Tenure/2,EMIDate))[Date] ");
                qry.AppendLine(" ,a.loanAmount+isnull((select sum(ic.NetInterest) from [13001_InterestCalculationDetails] ic where ic.AccountNo=a.AccountNo),0)+(isnull(c.OpeningBalance,0)-(case when c.OpeningBalance>0 then (a.LoanAmount-isnull(c.PrinciplePending,0)) else 0 end))- ");
                qry.AppendLine(" (isnull((select sum(lr.AdjustedPrincipal) from [13001_LoanReceiptDetails] lr where lr.AccountNo=a.AccountNo),0)+isnull(c.PrinciplePending,0))[Balance] ");
                qry.AppendLine("  from [13001_LoanGeneralDetails] a inner join [10001_GeneralInfoDetails] b on a.TransId=b.TransId  ");
                qry.AppendLine("  inner join[13001_LoanOpeningDetails] c on a.TransId = c.TransId ");
                qry.AppendLine(" left join[10001_PercentageDetails] d on d.MasterId = a.InterestRate ");
                qry.AppendLine(" inner join [13001_AccountStatusDetails] sa on a.AccountNo= sa.AccountNo ");
                qry.AppendLine(" where a.AccountNo = '" + (AccountNo ?? "").Replace("'", "''") + "' and sa.Status= 1 and (dateadd(M,Tenure/2,EMIDate)<@ASATDate and isnull((select max(ih.todate) from [13001_InterestCalculationDetails] ic inner join [13001_InterestCalculationHeaderDetails] ih on ic.TransId=ih.TransId where ic.AccountNo=a.AccountNo),dateadd(M,Tenure/2,EMIDate))<@asatdate ) ");
                qry.AppendLine(" and (a.loanAmount+isnull((select sum(ic.NetInterest) from [13001_InterestCalculationDetails] ic where ic.AccountNo=a.AccountNo),0)+(isnull(c.OpeningBalance,0)-(case when c.OpeningBalance>0 then (a.LoanAmount-isnull(c.PrinciplePending,0)) else 0 end))- ");
                qry.AppendLine(" (isnull((select sum(lr.AdjustedPrincipal) from [13001_LoanReceiptDetails] lr where lr.AccountNo=a.AccountNo),0)+isnull(c.PrinciplePending,0)))>0 ");
                DataTable dtbal = objTC.GetDataTableUsingQry(qry.ToString());
                int d = 0;
                decimal Int = 0 , bal=0;
                DataTable dtgld = new DataTable();

                DateTime mdt = DtSDate.Date;

                if (DtSDate.Date < dtLastPaidDate.Date)
                {
                    mdt = dtLastPaidDate.Date;
                }

                DateTime toDt = dtDate.Date;

                if (dtLastPaidDate.Date <= toDt)
                {

                    for (int j = 0; j < dtbal.Rows.Count; j++)
                    {
                        DataRow dr = dtDetails.NewRow();
                        // Days run from the query's Date to dtDate, and those same two dates
                        // become FromDate and ToDate of the detail row.
                        d = toDt.Subtract(Convert.ToDateTime(dtbal.Rows[j]["Date"])).Days;

                        bal = Convert.ToDecimal(dtbal.Rows[j]["Balance"]);
                        Int = bal * d * intrate / 36500;

                        dr["Amount"] = bal;
                        dr["FromDate"] = Convert.ToDateTime(dtbal.Rows[j]["Date"]);
                        dr["ToDate"] =toDt;
                        dr["NoOfDays"] = d;
                        dr["InterestRate"] = intrate;
                        dr["Interest"] = Int;
                        dtDetails.Rows.Add(dr);

                    }
                }
        }
        #endregion
    }

}
