/*
 * Loads loan, lien, EMI, bill and membership data for WinForms screens by building SQL Server
 * query text and running it through objTC, which also does the lien inserts, updates and deletes.
 * User-supplied strings are passed through SqlLiteral before being placed inside quoted literals,
 * and dates are written as MM-dd-yyyy text. Some methods fill a caller-owned grid or DataTable in
 * place: GetEMIDetails clears and rebuilds the EMI schedule, and GetEMIChargesDetails then merges
 * extra charge rows into that same table by date. The lien and check methods report results as
 * booleans; several of them also return false when an exception is caught.
 */
using System;
using System.Collections.Generic;
using Entities;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraNavBar;
using System.Linq;
using System.Data;
using System.Collections;
using System.Text;
using TestWebApi;

namespace BRAROLIO
{
    public partial class TransactionController
    {
        /// <summary>
        /// Fills the pending-bills grid with the bills of one account and branch that have this
        /// bill type, are dated on or before BillDate and still have an unadjusted balance. The
        /// grid's existing DataTable is reused and not replaced, so its column names (TTransId,
        /// BillNo, BDate, BAmt, AA, BalAmt, Trowid, DAmt1, DAmt2, ADAmt, RowId) must already exist.
        /// </summary>
        public void GetBillPendingDetailsNew(DevExpress.XtraGrid.GridControl gridGC, GridView gview, string Branch, string Account, DateTime BillDate, string BillType)
        {
            StringBuilder dqry = new StringBuilder();
            // Values are declared as T-SQL variables once, so the body of the query can refer to
            // them by name. BillDate keeps only its date part.
            dqry.AppendLine(" declare @Branch nvarchar(50)='" + SqlLiteral(Branch) + "', @Account  nvarchar(50)='" + SqlLiteral(Account) + "', @BillDate date='" + BillDate.ToString("MM-dd-yyyy") + "', @BillType nvarchar(50)='" + SqlLiteral(BillType) + "' ");
            dqry.AppendLine(" select c.VSeries + ' ' + cast(c.VNumber as varchar(10))[BillNo], a.TransId, a.RowId, a.Account, a.BillDate, a.Amount[BillAmount]  ");
            // AlreadyAdjusted sums every adjustment that points back to this bill through TTransId
            // and TRowId. When there are none, isnull turns it into 0.
            dqry.AppendLine(" , isnull((select sum(aa.AdjustedAmount) from dbo.[10001_BillPendingAdjustedDetails] aa  inner join [10001_GeneralInfoDetails] bb on aa.TransId=bb.TransId where aa.TRowId = a.RowId and aa.TTransId = a.TransId  ), 0)[AlreadyAdjusted]  ");
            dqry.AppendLine(" ,a.Customer,b.BillReference  ");
            dqry.AppendLine(" from[10001_BillsPendingDetails] a inner join[10001_GeneralInfoDetails] b on a.TransId=b.TransId  ");
            dqry.AppendLine(" inner join dbo.[10001_TransIDDetails] c on a.TransId= c.TransId    ");
            dqry.AppendLine(" where a.Account= @Account and b.Branch= @Branch and BillDate<=@BillDate and a.BillType= @BillType ");
            // The same adjusted sum is repeated here so that only rows with Amount minus
            // adjustments greater than zero come back. For example, a bill of 5000 with 5000
            // adjusted is left out.
            dqry.AppendLine(" and a.Amount-isnull((select sum(aa.AdjustedAmount) from dbo.[10001_BillPendingAdjustedDetails] aa inner join [10001_GeneralInfoDetails] bb on aa.TransId=bb.TransId where aa.TRowId= a.RowId and aa.TTransId= a.TransId ),0)>0  ");
            DataTable dtBPending = objTC.GetDataTableUsingQry(dqry.ToString());
            DataTable gbPenging = (DataTable)gridGC.DataSource;
            if (gbPenging != null)
                if (gbPenging.Rows.Count > 0)
                {
                    // Old rows are removed before new ones are added, so running the method again
                    // replaces the grid's contents and does not append to them.
                    gbPenging.Rows.Clear();
                }
            if (dtBPending.Rows.Count > 0)
            {
                // Blank rows are added first, then the table is bound again, so the view has one
                // row handle for each result before any cells are written.
                for (int k = 0; k < dtBPending.Rows.Count; k++)
                {
                    DataRow dr = gbPenging.NewRow();
                    gbPenging.Rows.Add(dr);
                }
                gridGC.DataSource = gbPenging;
                // Cells are written through the view by row handle i. This means the view's row
                // order has to match the result order for each value to reach its bill.
                for (int i = 0; i < dtBPending.Rows.Count; i++)
                {
                    gview.SetRowCellValue(i, "TTransId", dtBPending.Rows[i]["TransId"]);
                    gview.SetRowCellValue(i, "BillNo", dtBPending.Rows[i]["BillNo"]);
                    gview.SetRowCellValue(i, "BDate", Convert.ToDateTime(dtBPending.Rows[i]["BillDate"]));
                    gview.SetRowCellValue(i, "BillRef", dtBPending.Rows[i]["BillReference"]);
                    gview.SetRowCellValue(i, "BAmt", dtBPending.Rows[i]["BillAmount"]);
                    gview.SetRowCellValue(i, "AA", dtBPending.Rows[i]["AlreadyAdjusted"]);
                    // The balance is worked out on the client side from the same two columns. For
                    // example, a BillAmount of 5000 with 1200 already adjusted gives a BalAmt of
                    // 3800.
                    gview.SetRowCellValue(i, "BalAmt", Convert.ToDecimal(dtBPending.Rows[i]["BillAmount"]) - Convert.ToDecimal(dtBPending.Rows[i]["AlreadyAdjusted"]));
                    gview.SetRowCellValue(i, "Trowid", dtBPending.Rows[i]["RowId"]);
                    // The three amount columns start at zero for the user to enter. Each row also
                    // gets a new Guid RowId on every load.
                    gview.SetRowCellValue(i, "DAmt1", 0.00m);
                    gview.SetRowCellValue(i, "DAmt2", 0.00m);
                    gview.SetRowCellValue(i, "ADAmt", 0.00m);
                    gview.SetRowCellValue(i, "RowId", Guid.NewGuid().ToString());
                }
            }
            else
            {
                if (gbPenging != null)
                    if (gbPenging.Rows.Count > 0)
                    {
                        gridGC.DataSource = gbPenging;
                    }
            }
        }
        /// <summary>
        /// Returns the StartDate of the active (Status=1) financial year with the latest start
        /// date. If there is no such row, or if the query or conversion throws, it falls back to
        /// DateTime.Now.
        /// </summary>
        public DateTime GetFromDate()
        {
            StringBuilder dqry = new StringBuilder();
            try
            {
                dqry.AppendLine(" select StartDate,EndDate from FinancialYearDetails where Status=1 order by StartDate ");
                DataTable dtstacked = objTC.GetDataTableUsingQry(dqry.ToString());
                if (dtstacked.Rows.Count > 0)
                {
                    // The rows are ordered by StartDate in ascending order, so the last row is the
                    // one with the latest start.
                    return Convert.ToDateTime(dtstacked.Rows[dtstacked.Rows.Count - 1]["StartDate"]);
                }
            }
            catch (Exception)
            {
                return DateTime.Now;
            }
            return DateTime.Now;
        }
        /// <summary>
        /// Works like GetFromDate but reads EndDate from the same latest active financial-year row.
        /// It also returns DateTime.Now when no row is found or an error occurs.
        /// </summary>
        public DateTime GetTODate()
        {
            StringBuilder dqry = new StringBuilder();
            try
            {
                dqry.AppendLine(" select StartDate,EndDate from FinancialYearDetails where Status=1 order by StartDate ");
                DataTable dtstacked = objTC.GetDataTableUsingQry(dqry.ToString());
                if (dtstacked.Rows.Count > 0)
                {
                    return Convert.ToDateTime(dtstacked.Rows[dtstacked.Rows.Count - 1]["EndDate"]);
                }
            }
            catch (Exception)
            {
                return DateTime.Now;
            }
            return DateTime.Now;
        }
        public bool DeleteLienstatusDetails(string TransId)
        {
            return objTC.DeleteLienStatusDetails(TransId);
        }
        /// <summary>
        /// Passes the request to objTC and always returns true, whatever the update did.
        /// </summary>
        public bool updateLienStatusDetailsWithAccountNo(string TransId, string AccountNo, DateTime dtDate, bool Status)
        {
            objTC.updateLienStatusDetailsWithAccountNo(AccountNo, TransId, Status, dtDate);
            return true;
        }
        /// <summary>
        /// Always returns true once the objTC call comes back. Only an exception thrown by that
        /// call stops it.
        /// </summary>
        public bool updateLienStatusDetailsWithRenewalAccountNo(string LoanNo, string DepositNo, string RenAcoountNumber)
        {
            objTC.updateLienStatusDetailsWithRenewalAccountNo(LoanNo, DepositNo, RenAcoountNumber);
            return true;
        }
        /// <summary>
        /// Always returns true once objTC finishes the update.
        /// </summary>
        public bool updateLienStatusDetailsWithTransId(string TransId)
        {
            objTC.updateLienStatusDetailsWithTransId(TransId);
            return true;
        }
        /// <summary>
        /// Builds one active lien record for each deposit row in the grid with a positive AAmount,
        /// all linked to the same TransId, LoanNo and date. With IsUpdate, the existing lien rows
        /// for TransId are deleted first. That delete has already run even if the method then
        /// returns false because no row qualified.
        /// </summary>
        public bool InsertLienStatusDetails(string TransId, DateTime dtdate, string LoanNo, GridControl gridDeposit, bool IsUpdate)
        {
            if (IsUpdate)
            {
                objTC.DeleteLienStatusDetails(TransId);
            }
            List<C13001_LienStatusDetailsEntity> lstLienStatusDetails = new List<C13001_LienStatusDetailsEntity>();
            DataTable dtdeposit = (DataTable)gridDeposit.DataSource;
            for (int j = 0; j < dtdeposit.Rows.Count; j++)
            {
                // Rows with an empty or zero amount are skipped. For example, three deposit rows
                // with amounts 0, null and 2500 produce one lien record.
                if (dtdeposit.Rows[j]["AAmount"] != DBNull.Value && dtdeposit.Rows[j]["AAmount"] != null && Convert.ToDecimal(dtdeposit.Rows[j]["AAmount"]) > 0)
                {
                    C13001_LienStatusDetailsEntity objEntity = new C13001_LienStatusDetailsEntity();
                    objEntity.TransId = TransId;
                    // A DBNull deposit number turns into an empty string, so DepositNO is never
                    // null.
                    objEntity.DepositNO = (string.IsNullOrEmpty(dtdeposit.Rows[j]["DNo"].ToString())) ? string.Empty.ToString() : dtdeposit.Rows[j]["DNo"].ToString();
                    objEntity.RenewalDepositNO = "";
                    objEntity.LoanNO = LoanNo;
                    // Only the date part is stored. ClosingDate and ClosingTransId start empty,
                    // and Status starts as true, which marks the lien as open.
                    objEntity.Date = dtdate.Date;
                    objEntity.ClosingDate = null;
                    objEntity.ClosingTransId = "";
                    objEntity.Status = true;
                    lstLienStatusDetails.Add(objEntity);
                }
            }
            // The insert runs only when at least one record was built. The return value tells the
            // caller whether anything was written.
            if (lstLienStatusDetails.Count > 0)
            {
                objTC.InsertLienStatusDetails(lstLienStatusDetails);
                return true;
            }
            return false;
        }
        /// <summary>
        /// Checks an account against its lien records. It shows a message box and returns false
        /// when no record is found or when the first record's Status is false. Otherwise it returns
        /// true.
        /// </summary>
        public bool GetLienStatusDetailsWithAccountNo(string AccountNo)
        {
            IEnumerable<C13001_LienStatusDetailsEntity> listLienStatus = new List<C13001_LienStatusDetailsEntity>();
            List<C13001_LienStatusDetailsEntity> ObjlstDetails = new List<C13001_LienStatusDetailsEntity>();
            listLienStatus = objTC.GetLienStatusDetailsWithANo(AccountNo);
            // A null result from objTC is treated the same as an empty list, so both lead to the
            // "Invalid AccountNo" path.
            if (listLienStatus != null)
            {
                ObjlstDetails = listLienStatus.ToList();
            }
            if (ObjlstDetails.Count > 0)
            {
                // Only the first record returned is checked. Any later records for the same
                // account do not change the result.
                if (ObjlstDetails[0].Status == false)
                {
                    XtraMessageBox.Show("Account is Closed");
                    return false;
                }
            }
            else
            {
                XtraMessageBox.Show("Invalid AccountNo");
                return false;
            }
            return true;
        }
        /// <summary>
        /// Reads the first cell of the first row as a boolean. It returns false when the table is
        /// empty and also when the value can't be converted, for example DBNull, because the
        /// exception is caught.
        /// </summary>
        public bool checkDepositAginestLoanSP(DataTable dt)
        {
            try
            {
                if (dt.Rows.Count > 0)
                {
                    if (Convert.ToBoolean(dt.Rows[0][0]))
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }
        /// <summary>
        /// Looks at the loan that deposit AccountNo is pledged to and compares two amounts. The
        /// first is the sum of Deposit Amount over the other active liens on that loan. The second
        /// is the loan's outstanding debit minus credit. The method returns true only when the
        /// other deposits do not cover the balance.
        /// </summary>
        public bool checkDepositAginestLoan(string AccountNo)
        {
            try
            {
                // The scalar subquery expects one lien row for the deposit. If it finds more than
                // one, SQL Server raises an error, the catch handles it, and the method returns
                // false. If it finds none, LoanNo matches nothing and no row comes back.
                string dqry = "select Case when isnull(sum([Deposit Amount]),0)>=isnull((select sum(c.debit-c.credit) from [13001_Accountledgerdetails] c join [13001_Loangeneraldetails] d \n" +
                                " on c.AccountNo = d.AccountNo and c.Account = d.Loantype where d.AccountNo = a.loanNo ),0) then 1 else 0 end from[dbo].[13001_LienStatusDetails]  a \n   " +
                                " join[13001_LoanDepositDetails] b on a.transid=b.transid and a.depositno=b.depositno \n" +
                                "   where status=1 and a.DepositNo<>'" + SqlLiteral(AccountNo) + "' and a.LoanNo= (select l.LoanNo from [13001_LienStatusDetails] l where l.DepositNo= '" + SqlLiteral(AccountNo) + "') \n" +
                                " group by loanNo \n";
                DataTable dtstacked = objTC.GetDataTableUsingQry(dqry.ToString());
                if (dtstacked.Rows.Count > 0)
                {
                    // A SQL result of 1 means the other deposits cover the balance, and the method
                    // turns that into false. For example, other deposits of 50000 against an
                    // outstanding 40000 give 1, so the method returns false.
                    if (dtstacked.Rows[0][0].ToString() == "1")
                    {
                        return false;
                    }
                    else
                    {
                        return true;
                    }
                }
                // No other active lien on the loan gives an empty result, and the method returns
                // false.
                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }
        /// <summary>
        /// Rebuilds the EMI schedule for one loan account in dtEMIdetails, which the caller owns.
        /// It writes one row per instalment with EMIDate, EMI and Principle columns. The table is
        /// cleared even when the query returns nothing.
        /// </summary>
        public void GetEMIDetails(string AccountNo, DataTable dtEMIdetails)
        {
            StringBuilder dqry = new StringBuilder();
            dqry.AppendLine(" declare @AccountNo nvarchar(10)='" + SqlLiteral(AccountNo) + "' ");
            // @LT is the account type's LoanType. For values '7' and '8' the query takes the first
            // branch, which also joins additional-loan details so that their EMI and RoundOffEMI
            // can replace the loan's own through isnull.
            dqry.AppendLine("  declare @LT nvarchar(10)=(select at.LoanType from [13001_LoanGeneralDetails] l ");
            dqry.AppendLine("  inner join [13001_AccountTypeDetails] at on at.MasterId=l.LoanType where l.AccountNo=@AccountNo)");
            dqry.AppendLine("  if(@LT='7' or @LT='8') ");
            dqry.AppendLine("  begin ");
            // The recursive Numbers CTE counts from 1 up to Tenure+1. The later join on N<=Tenure
            // keeps instalments 1 to Tenure. When EMIType is 7 the limit is 0, so only N=1 is
            // produced.
            dqry.AppendLine(" \t ;with Numbers (N) as (  select 1  union all   ");
            dqry.AppendLine(" \t select 1+N from Numbers where N<= (select  case when EMIType=7 then 0 else Tenure end  from [13001_LoanGeneralDetails] where AccountNo=@AccountNo))   ");
            // The instalment date is EMIDate moved by (n-1) steps. The step is 7 days for EMIType
            // 1, 1 month for 2, 3 months for 3, 6 months for 4, 1 year for 5, 15 days for 6, 1 day
            // for 8, and 1 month for any other type. For EMIType 2 the third instalment falls two
            // months after EMIDate.
            dqry.AppendLine(" \t select isnull(re.RoundOffEMI, l.RoundOffEMI)RoundOffEMI,case when l.EMIType=1 then DATEADD(d,(b.n-1)*7, l.EMIDate)  when l.EMIType=2 then DATEADD(M,b.n-1 , l.EMIDate)   ");
            dqry.AppendLine(" \t when l.EMIType=3 then DATEADD(M,(b.n-1)*3 , l.EMIDate) when l.EMIType=4 then DATEADD(M,(b.n-1)*6 , l.EMIDate)   ");
            dqry.AppendLine(" \t when l.EMIType=5 then DATEADD(YY,b.n-1 , l.EMIDate) when l.EMIType=6 then DATEADD(D,(b.n-1)*15, l.EMIDate)  when l.EMIType=8 then DATEADD(D,(b.n-1), l.EMIDate)   ");
            // EMIType 7 gives a single row dated Tenure months after EMIDate.
            dqry.AppendLine(" \t when l.EMIType=7 then DATEADD(M,l.Tenure , l.EMIDate) else DATEADD(M,b.n-1 , l.EMIDate) end   EMIDate, ");
            // For SubLoanType 7 or 10 the principal is the whole rounded EMI. For Interesttype 2
            // it is calEMIPrincipalAmountRegular at n minus the same function at n-1. Otherwise it
            // is the stored RoundoffPrinciple.
            dqry.AppendLine(" \t case when at.SubLoanType = 7 or at.SubLoanType = 10    then  l.RoundOffEMI else case when l.Interesttype=2  ");
            dqry.AppendLine(" \t then [dbo].[calEMIPrincipalAmountRegular](isnull(re.EMI, l.EMI) ,l.loanamount,p.Percentage,b.n,case when l.EMIType=2 then 12 when l.EMIType=3 ");
            // The last argument is the number of periods per year: 12 for EMIType 2, 4 for 3, 2
            // for 4, 1 for 5, and 12 for any other type.
            dqry.AppendLine(" \t then 4 when l.EMIType=4 then 2 when l.EMIType=5 then 1 else 12 end)-[dbo].[calEMIPrincipalAmountRegular](isnull(re.EMI, l.EMI) ,l.loanamount,p.Percentage,b.n-1,case when l.EMIType=2 then 12 when l.EMIType=3 then 4 when l.EMIType=4 then 2 when l.EMIType=5 then 1 else 12 end) ");
            dqry.AppendLine(" \t else le.RoundoffPrinciple end  end[Principle] ");
            dqry.AppendLine(" \t from [13001_LoanGeneralDetails] l inner join Numbers b on b.N<=l.Tenure  ");
            dqry.AppendLine(" \t inner join [10001_PercentageDetails] p on p.MasterId=l.InterestRate   ");
            dqry.AppendLine(" \t inner join [13001_AccountTypeDetails] at on at.MasterId=l.LoanType  ");
            dqry.AppendLine(" \t left join [13001_LoanEMIDetails] le on l.TransId=le.TransId  ");
            dqry.AppendLine(" \t left join(select aa.*,bb.date[ALDate] from  [13001_AdditionalLoanDetails] aa inner join [10001_GeneralInfoDetails] bb on aa.TransId=bb.TransId )re on re.Accountno=l.AccountNo ");
            // maxrecursion 0 removes the default recursion limit of 100, so tenures longer than
            // that are not cut short.
            dqry.AppendLine(" \t where l.accountno=@AccountNo option (maxrecursion 0) ");
            dqry.AppendLine("  end ");
            dqry.AppendLine("  else ");
            dqry.AppendLine("  begin ");
            // Same schedule as the first branch, but it uses only the loan's own EMI and
            // RoundOffEMI, with no additional-loan join.
            dqry.AppendLine("\t ;with Numbers (N) as (  select 1  union all   ");
            dqry.AppendLine("\t select 1+N from Numbers where N<= (select  case when EMIType=7 then 0 else Tenure end  from [13001_LoanGeneralDetails] where AccountNo=@AccountNo))   ");
            dqry.AppendLine("\t select l.RoundOffEMI,case when l.EMIType=1 then DATEADD(d,(b.n-1)*7, l.EMIDate)  when l.EMIType=2 then DATEADD(M,b.n-1 , l.EMIDate)   ");
            dqry.AppendLine("\t when l.EMIType=3 then DATEADD(M,(b.n-1)*3 , l.EMIDate) when l.EMIType=4 then DATEADD(M,(b.n-1)*6 , l.EMIDate)   ");
            dqry.AppendLine("\t when l.EMIType=5 then DATEADD(YY,b.n-1 , l.EMIDate) when l.EMIType=6 then DATEADD(D,(b.n-1)*15, l.EMIDate)  when l.EMIType=8 then DATEADD(D,(b.n-1), l.EMIDate)   ");
            dqry.AppendLine("\t when l.EMIType=7 then DATEADD(M,l.Tenure , l.EMIDate) else DATEADD(M,b.n-1 , l.EMIDate) end   EMIDate, ");
            dqry.AppendLine("\t case when at.SubLoanType = 7 or at.SubLoanType = 10    then  l.RoundOffEMI else case when l.Interesttype=2  then [dbo].[calEMIPrincipalAmountRegular](l.emi ,l.loanamount,p.Percentage,b.n,case when l.EMIType=2 then 12 when l.EMIType=3 then 4 when l.EMIType=4 then 2 when l.EMIType=5 then 1 else 12 end)-[dbo].[calEMIPrincipalAmountRegular](l.emi ,l.loanamount,p.Percentage,b.n-1,case when l.EMIType=2 then 12 when l.EMIType=3 then 4 when l.EMIType=4 then 2 when l.EMIType=5 then 1 else 12 end) ");
            dqry.AppendLine("\t else le.RoundoffPrinciple end  end[Principle] ");
            dqry.AppendLine("\t from [13001_LoanGeneralDetails] l inner join Numbers b on b.N<=l.Tenure   ");
            dqry.AppendLine("\t inner join [10001_PercentageDetails] p on p.MasterId=l.InterestRate   ");
            dqry.AppendLine("\t inner join [13001_AccountTypeDetails] at on at.MasterId=l.LoanType  ");
            dqry.AppendLine("\t left join [13001_LoanEMIDetails] le on l.TransId=le.TransId   ");
            dqry.AppendLine("\t where l.accountno=@AccountNo option (maxrecursion 0) ");
            dqry.AppendLine(" end ");
            DataTable dtEMIdetails1 = objTC.GetDataTableUsingQry(dqry.ToString());
            // Clearing comes before the fill, so calling the method again replaces the schedule
            // and does not append to it.
            dtEMIdetails.Rows.Clear();

            if (dtEMIdetails1.Rows.Count > 0)
            {
                for (int i = 0; i < dtEMIdetails1.Rows.Count; i++)
                {
                    DataRow dr1 = dtEMIdetails.NewRow();
                    dr1["EMIDate"] = Convert.ToDateTime(dtEMIdetails1.Rows[i]["EMIDate"]);
                    dr1["EMI"] = Convert.ToDecimal(dtEMIdetails1.Rows[i]["RoundOffEMI"]);
                    dr1["Principle"] = Convert.ToDecimal(dtEMIdetails1.Rows[i]["Principle"]);
                    dtEMIdetails.Rows.Add(dr1);
                }
            }
        }

        /// <summary>
        /// Merges extra debit rows into an EMI schedule that is already filled and ordered by
        /// EMIDate. A debit only counts once the running total of debits on this account and ledger
        /// account goes past the loan amount. Each such debit goes in as a row whose EMI and
        /// Principle both equal the debit.
        /// </summary>
        public void GetEMIChargesDetails(string AccountNo, string Account, DataTable dtEMIdetails)
        {
            StringBuilder dqry = new StringBuilder();

            // Debits are summed per date and ranked by date into #tt. Balance starts out as the
            // same per-day sum.
            dqry.AppendLine(" select a.Date,sum(a.debit)debit,sum(a.debit)[Balance],ROW_NUMBER() over(order by Date) as rnk into #tt from [13001_AccountLedgerDetails] a  ");
            dqry.AppendLine(" inner join  [10001_TransIdDetails] t on a.transid=t.transid where accountno='" + SqlLiteral(AccountNo) + "' and  a.account='" + SqlLiteral(Account) + "' and debit>0 ");
            dqry.AppendLine(" group by a.Date ");
            dqry.AppendLine(" order by a.date ");

            // Balance becomes a running total in rank order. For example, daily debits of 10000,
            // 500 and 300 become balances of 10000, 10500 and 10800.
            dqry.AppendLine(" select date,  Debit,  SUM(balance) OVER (ORDER BY rnk) balance,rnk   into #ttt from #tt  ");

            // Only dates whose running total is above the opening balance (when it is positive) or
            // otherwise the loan amount are kept. With a loan of 10000, the example keeps the 500
            // and 300 days. With no matching loan row, the threshold becomes 0 through isnull.
            dqry.AppendLine(" select * from #ttt where balance>isnull((select case when openingbalance>0 then isnull(openingbalance,l.loanamount) else l.loanamount end  from [13001_loangeneraldetails] l left join [13001_LoanOpeningDetails] b on l.transid=b.transid  where accountno='" + SqlLiteral(AccountNo) + "'),0) ");
            dqry.AppendLine(" drop table #tt ");
            dqry.AppendLine(" drop table #ttt ");
            DataTable dtEMIdetails1 = objTC.GetDataTableUsingQry(dqry.ToString());

            if (dtEMIdetails1.Rows.Count > 0)
            {
                for (int i = 0; i < dtEMIdetails1.Rows.Count; i++)
                {
                    DataRow dr1 = dtEMIdetails.NewRow();
                    dr1["EMIDate"] = Convert.ToDateTime(dtEMIdetails1.Rows[i]["date"]);
                    dr1["EMI"] = Convert.ToDecimal(dtEMIdetails1.Rows[i]["Debit"]);
                    dr1["Principle"] = Convert.ToDecimal(dtEMIdetails1.Rows[i]["Debit"]);
                    // Scans the schedule for the first place the charge date fits. Before or on
                    // the first EMIDate, it goes in at position 0. Between rows j and j+1, it goes
                    // in after j. Reaching the last row appends it. Inserted rows take part in
                    // later searches.
                    for (int j = 0; j < dtEMIdetails.Rows.Count; j++)
                    {
                        // The last row is handled separately because rows[j+1] would be out of
                        // range there.
                        if (j != dtEMIdetails.Rows.Count - 1)
                        {
                            if (j == 0 && Convert.ToDateTime(dtEMIdetails1.Rows[i]["date"]) <= Convert.ToDateTime(dtEMIdetails.Rows[j]["EMIDate"]))
                            {
                                // A date equal to an EMIDate is placed in front of that
                                // instalment.
                                dtEMIdetails.Rows.InsertAt(dr1, 0);
                                break;
                            }
                            else if (Convert.ToDateTime(dtEMIdetails1.Rows[i]["date"]) >= Convert.ToDateTime(dtEMIdetails.Rows[j]["EMIDate"]) && Convert.ToDateTime(dtEMIdetails1.Rows[i]["date"]) <= Convert.ToDateTime(dtEMIdetails.Rows[j + 1]["EMIDate"]))
                            {
                                dtEMIdetails.Rows.InsertAt(dr1, j + 1);
                                break;
                            }
                        }
                        else
                        {
                            dtEMIdetails.Rows.Add(dr1);
                            break;
                        }
                    }

                }
            }
        }
        /// <summary>
        /// Returns three result sets for one loan account, in this order. The first is receipts
        /// dated on or before dtDate. The second is the opening principal and interest pending,
        /// dated by the general-info date. The third is the interest accrued before the first EMI.
        /// </summary>
        public DataSet GetLRdetails(string AccountNo, DateTime dtDate)
        {
            StringBuilder dqry = new StringBuilder();
            dqry.AppendLine(" declare @AccountNo nvarchar(10)='" + SqlLiteral(AccountNo) + "' ");
            // For SubLoanType 7 or 10 a receipt reports AdjustedPrincipal, and for other types it
            // reports Amount. AdjustedAddInterest is reported together with RebateAmount added in.
            dqry.AppendLine(" select b.Date,case when at.subloantype=7 or at.subloantype=10  then a.AdjustedPrincipal else a.Amount end Amount,(AdjustedAddInterest+RebateAmount)AdjustedAddInterest from [13001_LoanReceiptDetails]  a inner join [10001_GeneralInfoDetails] b on a.TransId=b.TransId inner join [13001_AccountTypeDetails] at on at.MasterId=a.AccountType where accountno=@AccountNo  and b.Date<='" + dtDate.ToString("MM-dd-yyyy") + "' ");
            dqry.AppendLine(" select  g.Date,p.PrinciplePending[PaidPrinciple],p.IntesestPending[PaidInterest]  from [13001_LoanGeneralDetails] a inner join [10001_GeneralInfoDetails] g on a.TransId=g.TransId left join [13001_LoanOpeningDetails] p on a.TransId=p.TransId where accountno=@AccountNo  ");
            // The base date is one period before EMIDate. It subtracts 7 days for EMIType 1, 15
            // days for 6, and 1, 3, 6 or 12 months for EMIType 2, 3, 4 or 5, with 1 month for any
            // other type. Interest is added only when that date is after LoanDate.
            dqry.AppendLine(" select (case when ( case when l.EMIType = 1 or l.EMIType = 6 then DateAdd( D , -(case when l.EMIType = 1 then 7 when l.EMIType = 6 then 15   when l.EMIType = 2 then 1   ");
            dqry.AppendLine(" when l.EMIType = 3 then 3  when l.EMIType = 4 then 6  when l.EMIType = 5 then 12  else 1 end) , l.EMIDate) else    DateAdd( M , -(case when l.EMIType = 1 then 7 when l.EMIType = 6 then 15    ");
            dqry.AppendLine(" when l.EMIType = 2 then 1  when l.EMIType = 3 then 3  when l.EMIType = 4 then 6  when l.EMIType = 5 then 12  else 1 end) , l.EMIDate) end)>l.LoanDate then  ");
            // IntAmount is the total debited in the ledger for this loan, multiplied by the days
            // from LoanDate to the base date and by the rate percentage, then divided by 36500.
            // For example, 10000 × 30 days × 12 / 36500 = 98.63.
            dqry.AppendLine(" ((isnull((select sum(ll.debit) from [10001_ledgerdetails] ll where ll.Account=l.LoanType and ll.profitCenter=l.AccountNo ),0)*   ");
            dqry.AppendLine(" datediff(D,l.LoanDate,( case when l.EMIType = 1 or l.EMIType = 6 then DateAdd( D , -(case when l.EMIType = 1 then 7 when l.EMIType = 6 then 15   when l.EMIType = 2 then 1   ");
            dqry.AppendLine(" when l.EMIType = 3 then 3  when l.EMIType = 4 then 6  when l.EMIType = 5 then 12  else 1 end) , l.EMIDate) else    DateAdd( M , -(case when l.EMIType = 1 then 7 when l.EMIType = 6 then 15    ");
            dqry.AppendLine(" when l.EMIType = 2 then 1  when l.EMIType = 3 then 3  when l.EMIType = 4 then 6  when l.EMIType = 5 then 12  else 1 end) , l.EMIDate) end))*p.percentage)/36500) else 0 end)[IntAmount]  ");
            dqry.AppendLine(" from  [13001_LoanGeneralDetails] l inner join [10001_GeneralInfoDetails] b on l.TransId=b.TransId   left join [13001_LoanEMIDetails] le on l.TransId=le.TransId    ");
            dqry.AppendLine(" left join [10001_PercentageDetails] p on p.MasterId=l.InterestRate left join [13001_LoanOpeningDetails] lo on lo.TransId=l.TransId      ");
            dqry.AppendLine(" inner join [13001_AccountTypeDetails] at on at.MasterId=l.LoanType     ");
            dqry.AppendLine(" left join(select aa.*,bb.date[ALDate] from  [13001_AdditionalLoanDetails] aa inner join [10001_GeneralInfoDetails] bb on aa.TransId=bb.TransId )re on re.Accountno=l.AccountNo   ");
            // The inner join on account status means a loan without a status row gives no
            // IntAmount row. Each extra status or additional-loan row repeats the result.
            dqry.AppendLine(" inner join[13001_AccountStatusDetails] ac on ac.AccountNo = l.AccountNo    ");
            dqry.AppendLine(" where l.AccountNo= @AccountNo ");
            return objTC.GetDataSetUsingQry(dqry.ToString());
        }

        /// <summary>
        /// Same three result sets as the dated overload, except that all receipts are included and
        /// the opening row is dated by the loan's LoanDate.
        /// </summary>
        public DataSet GetLRdetails(string AccountNo)
        {
            StringBuilder dqry = new StringBuilder();
            dqry.AppendLine(" declare @AccountNo nvarchar(10)='" + SqlLiteral(AccountNo) + "' ");
            dqry.AppendLine(" select b.Date,case when at.subloantype=7 or at.subloantype=10  then a.AdjustedPrincipal else a.Amount end Amount,(AdjustedAddInterest+RebateAmount) AdjustedAddInterest from [13001_LoanReceiptDetails]  a inner join [10001_GeneralInfoDetails] b on a.TransId=b.TransId inner join [13001_AccountTypeDetails] at on at.MasterId=a.AccountType where accountno=@AccountNo ");
            dqry.AppendLine(" select  a.LoanDate[Date],p.PrinciplePending[PaidPrinciple],p.IntesestPending[PaidInterest]  from [13001_LoanGeneralDetails] a inner join [10001_GeneralInfoDetails] g on a.TransId=g.TransId left join [13001_LoanOpeningDetails] p on a.TransId=p.TransId where accountno=@AccountNo  ");
            dqry.AppendLine(" select (case when ( case when l.EMIType = 1 or l.EMIType = 6 then DateAdd( D , -(case when l.EMIType = 1 then 7 when l.EMIType = 6 then 15   when l.EMIType = 2 then 1   ");
            dqry.AppendLine(" when l.EMIType = 3 then 3  when l.EMIType = 4 then 6  when l.EMIType = 5 then 12  else 1 end) , l.EMIDate) else    DateAdd( M , -(case when l.EMIType = 1 then 7 when l.EMIType = 6 then 15    ");
            dqry.AppendLine(" when l.EMIType = 2 then 1  when l.EMIType = 3 then 3  when l.EMIType = 4 then 6  when l.EMIType = 5 then 12  else 1 end) , l.EMIDate) end)>l.LoanDate then  ");
            dqry.AppendLine(" ((isnull((select sum(ll.debit) from [10001_ledgerdetails] ll where ll.Account=l.LoanType and ll.profitCenter=l.AccountNo ),0)*   ");
            dqry.AppendLine(" datediff(D,l.LoanDate,( case when l.EMIType = 1 or l.EMIType = 6 then DateAdd( D , -(case when l.EMIType = 1 then 7 when l.EMIType = 6 then 15   when l.EMIType = 2 then 1   ");
            dqry.AppendLine(" when l.EMIType = 3 then 3  when l.EMIType = 4 then 6  when l.EMIType = 5 then 12  else 1 end) , l.EMIDate) else    DateAdd( M , -(case when l.EMIType = 1 then 7 when l.EMIType = 6 then 15    ");
            dqry.AppendLine(" when l.EMIType = 2 then 1  when l.EMIType = 3 then 3  when l.EMIType = 4 then 6  when l.EMIType = 5 then 12  else 1 end) , l.EMIDate) end))*p.percentage)/36500) else 0 end)[IntAmount]   ");
            dqry.AppendLine(" from  [13001_LoanGeneralDetails] l inner join [10001_GeneralInfoDetails] b on l.TransId=b.TransId   left join [13001_LoanEMIDetails] le on l.TransId=le.TransId    ");
            dqry.AppendLine(" left join [10001_PercentageDetails] p on p.MasterId=l.InterestRate left join [13001_LoanOpeningDetails] lo on lo.TransId=l.TransId      ");
            dqry.AppendLine(" inner join [13001_AccountTypeDetails] at on at.MasterId=l.LoanType     ");
            dqry.AppendLine(" left join(select aa.*,bb.date[ALDate] from  [13001_AdditionalLoanDetails] aa inner join [10001_GeneralInfoDetails] bb on aa.TransId=bb.TransId )re on re.Accountno=l.AccountNo   ");
            dqry.AppendLine(" inner join[13001_AccountStatusDetails] ac on ac.AccountNo = l.AccountNo    ");
            dqry.AppendLine(" where l.AccountNo= @AccountNo ");
            return objTC.GetDataSetUsingQry(dqry.ToString());
        }

        /// <summary>
        /// Returns the loan's own PenalIntRate when it is positive. Otherwise it returns the
        /// account type's AddIntRate, or 0 when that is null. If the account has no loan row, it
        /// returns 0.
        /// </summary>
        public decimal GetAddIntRate(string AccountNo)
        {
            StringBuilder dqry = new StringBuilder();
            dqry.AppendLine(" declare @AccountNo nvarchar(10)='" + SqlLiteral(AccountNo) + "' ");
            dqry.AppendLine(" select case when l.PenalIntRate>0 then l.PenalIntRate  else isnull(t.AddIntRate,0) end[PenalIntRate]   From [13001_LoanGeneralDetails] l inner join [13001_AccountTypeDetails] t on l.LoanType=t.MasterId  ");
            dqry.AppendLine(" where l.AccountNo= @AccountNo ");
            DataTable dtdetails = objTC.GetDataTableUsingQry(dqry.ToString());
            if (dtdetails.Rows.Count > 0)
            {
                return Convert.ToDecimal(dtdetails.Rows[0][0]);
            }
            return 0;
        }

        /// <summary>
        /// Returns the interest-rate rows for the account's loan type whose WEF is the latest one
        /// on or before dtDate, with the matching Percentage joined in. Several rows can share that
        /// WEF.
        /// </summary>
        public DataTable GetAddIntRates(string AccountNo, DateTime dtDate)
        {
            StringBuilder dqry = new StringBuilder();
            dqry.AppendLine(" declare @AccountNo nvarchar(10)='" + SqlLiteral(AccountNo) + "' ");
            dqry.AppendLine(" select a.*,c.Percentage from [13001_InterestRateDetails] a inner join [13001_LoanGeneralDetails] l on a.MasterId=l.LoanType  inner join [10001_PercentageDetails] c on a.InterestRate=c.MasterId  ");
            dqry.AppendLine(" where a.WEF = (select max(aa.WEF) from[13001_InterestRateDetails] aa where aa.MasterId = a.MasterId and aa.wef <= '" + dtDate.ToString("MM-dd-yyyy") + "') and l.AccountNo= @AccountNo ");
            return objTC.GetDataTableUsingQry(dqry.ToString());
        }

        /// <summary>
        /// Returns true when any loan record with this loan type exists under TransType '230007'.
        /// It returns false when there are none or when the query throws.
        /// </summary>
        public bool checkAccountTypeIsLoanOrNot(string LoanType)
        {
            try
            {
                string dqry = "select loantype from [13001_LoanGeneralDetails] l inner  join [10001_TransIDDetails] td on td.TransId=l.TransId where td.TransType='230007' and loantype='" + SqlLiteral(LoanType) + "' ";

                DataTable dtstacked = objTC.GetDataTableUsingQry(dqry.ToString());
                if (dtstacked.Rows.Count > 0)
                {
                    return true;
                }
                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }
        /// <summary>
        /// Looks for a conflicting membership for Customer and returns the voucher number ("VSeries
        /// VNumber") of the first one found, or an empty string when there is none or the query
        /// fails.
        /// </summary>
        public string CheckMemberStatus(string Customer, string Category, string TransId, bool Isupdate)
        {
            try
            {
                string dqry = "";
                if (Isupdate)
                {
                     // The first part matches TransType '230001' entries in a different category
                     // from Category. The second part matches TransType '230002' entries in the
                     // same category with Executive '1', leaving out the TransId being edited.
                     // Category '-1' is excluded in both parts.
                     dqry = "select  vseries+' '+CONVERT(nvarchar(50),vnumber)[VNO] from[130001_MemberShipDetails] a inner join [10001_TransIDDetails] t on a.TransId=t.TransId \n"
                           + " where RowId = '" + SqlLiteral(Customer) + "' and Category<> '-1'  and Category<>'" + SqlLiteral(Category) + "' and t.TransType = '230001'  union all \n"
                           + " select vseries+' '+CONVERT(nvarchar(50),vnumber)[VNO] from[130001_MemberShipDetails] a inner join[10001_TransIDDetails] t on a.TransId = t.TransId \n"
                           + " inner join[10001_GeneralInfoDetails] g on g.TransId = a.TransId  where RowId = '" + SqlLiteral(Customer) + "' and Category<> '-1' and Category='" + SqlLiteral(Category) + "' and t.TransType = '230002'  and g.Executive = '1' and t.TransId<>'" + SqlLiteral(TransId) + "' ";
                }
                else
                {
                     dqry = "select  vseries+' '+CONVERT(nvarchar(50),vnumber)[VNO] from[130001_MemberShipDetails] a inner join [10001_TransIDDetails] t on a.TransId=t.TransId \n"
                            + " where RowId = '" + SqlLiteral(Customer) + "' and Category<> '-1' and Category<>'" + SqlLiteral(Category) + "' and t.TransType = '230001'  union all \n"
                            + " select vseries+' '+CONVERT(nvarchar(50),vnumber)[VNO] from[130001_MemberShipDetails] a inner join[10001_TransIDDetails] t on a.TransId = t.TransId \n"
                            + " inner join[10001_GeneralInfoDetails] g on g.TransId = a.TransId  where RowId = '" + SqlLiteral(Customer) + "' and Category<> '-1' and Category='" + SqlLiteral(Category) + "' and t.TransType = '230002'  and g.Executive = '1' and t.TransId<>'" + SqlLiteral(TransId) + "' ";
                }
                DataTable dtstacked = objTC.GetDataTableUsingQry(dqry.ToString());
                if (dtstacked.Rows.Count > 0)
                {
                    // Only the first match is returned. With union all, the row order is not
                    // defined.
                    return Convert.ToString(dtstacked.Rows[0][0]);
                }
                return string.Empty;
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }
    }
}
