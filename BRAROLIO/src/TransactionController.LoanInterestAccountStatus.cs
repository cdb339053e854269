/*
 * Builds interest-calculation data for loan accounts, and wraps the stored-data calls for account
 * status, a company display name and division account settings. The interest methods send
 * hand-built T-SQL batches through objTC. GetLoanDetailsForIC returns a DataSet for one account,
 * while GetPEMILoanDetailsForIC fills a caller's DevExpress grid with one zeroed row for each due
 * loan of a loan type. Most of the remaining methods build an entity or take arguments, forward
 * them to objTC or objUC, and return true once the call returns. The retrieval methods copy stored
 * division settings into editors the caller supplies. Text parameters have single quotes doubled
 * before they are placed in the SQL text.
 */
using BRAROLIO;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Entities;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using TestWebApi;
using TestWebApi.Controllers;
using System.Windows.Forms;



namespace BRAROLIO
{
    public partial class TransactionController
    {
        #region InterestCalculationPhenomenon
        /// <summary>
        /// Computes interest for one loan account over the period ending dtToDate in a single SQL
        /// batch. VS and VN locate a TransId in [10001_TransIDDetails]. That transaction's
        /// calculations and ledger rows are left out, so running this for an existing voucher does
        /// not count its own postings. The batch returns two result sets: first a summary row per
        /// account with summed interest and DayStatus, then the per-period rows behind it.
        /// </summary>
        public DataSet GetLoanDetailsForIC(string AccountNo, DateTime dtFromDate, DateTime dtToDate, string VS, string VN)
        {
            // Replaced only after GetDataSetUsingQry returns, so a failure leaves an empty DataSet
            // with no tables.
            DataSet dset = new DataSet();
            try
            {
                StringBuilder _sb = new StringBuilder();
                // Quotes are doubled in each text value so that it stays inside its SQL literal.
                // @TransId becomes an empty string when no voucher matches VS/VN, and then it
                // excludes nothing. @Period starts at 1 and is overwritten below from the account
                // type.
                _sb.AppendLine(" declare @AccountNo nvarchar(50)='" + (AccountNo ?? "").Replace("'", "''") + "' declare @Period int=1  declare @TransId nvarchar(50)=isnull((select TransId from [10001_TransIDDetails] where VSeries='" + (VS ?? "").Replace("'", "''") + "' and VNumber='" + (VN ?? "").Replace("'", "''") + "'),'') ");
                // Dates are written as month-day-year. The '-' is a literal in a .NET custom
                // format, so the text does not vary with culture, but the server must read it
                // month first.
                _sb.AppendLine(" declare @FromDate date ='" + dtFromDate.ToString("MM-dd-yyyy") + "'   ");
                _sb.AppendLine(" declare @ToDate date='" + dtToDate.ToString("MM-dd-yyyy") + "'   ");
                _sb.AppendLine(" DECLARE @StartDate  DATE,@EndDate DATE; ");
                _sb.AppendLine(" declare @DT varchar(10),@SDT varchar(10),@CT varchar(10)   ");
                // Reads the account type's settings for this loan. @Period feeds DayStatus in the
                // final summary. If no loan row matches, the variables keep their earlier values.
                _sb.AppendLine(" select @DT=ac.DepositType,@SDT=ac.SubLoanType,@CT=ac.Calculations,@Period=ac.Period   ");
                _sb.AppendLine(" from  [13001_LoanGeneralDetails] b join [13001_AccountTypeDetails] ac  on ac.MasterId = b.loantype  where  b.AccountNo=@AccountNo   ");
                // #tt11 holds one row per matching open account. LLICD is the ToDate of the latest
                // earlier calculation ending before @ToDate. With none, it is the opening record's
                // lastIntCalDate when the general-info date differs from the loan date, and
                // otherwise the loan date.
                _sb.AppendLine(" select b.AccountNo,b.LoanType [AccountType],a.AccountId MemberName,isnull((select (max(ig.ToDate)) from[13001_InterestCalculationDetails]    ");
                _sb.AppendLine(" ic inner join[13001_InterestCalculationHeaderDetails] ig on ic.TransId = ig.TransId where ic.AccountNo = b.AccountNo and ic.AccountType = b.LoanType  and ig.ToDate<@todate and ic.transId<> @TransId )    ");
                // LICD, where this calculation starts, is the day after LLICD, except in the
                // loan-date fallback, where interest starts on the loan date itself. MaturityDate
                // is set to @ToDate, so every later cap at maturity is a cap at @ToDate.
                _sb.AppendLine(" ,(case when a.Date <> b.LoanDate then c.lastIntCalDate else b.LoanDate end))[LLICD],isnull((select dateadd(D,1,(max(ig.ToDate))) from[13001_InterestCalculationDetails]    ");
                _sb.AppendLine(" ic inner join[13001_InterestCalculationHeaderDetails] ig on ic.TransId = ig.TransId where ic.AccountNo = b.AccountNo and ic.AccountType = b.LoanType  and ig.ToDate<@todate and ic.transId<> @TransId )    ");
                _sb.AppendLine(" ,(case when a.Date <> b.loanDate then DATEADD(D,1, c.lastIntCalDate) else b.LoanDate end))[LICD] , @ToDate MaturityDate, ");
                // ROI is the loan's base percentage. When Calculations is 7, a slab rate is added,
                // chosen by the days from LoanDate to @ToDate within a FromDays..ToDays band,
                // using that band's latest WEF on or before @ToDate. No matching slab adds 0. For
                // example, a base of 12 plus a band rate of 1 gives 13.
                _sb.AppendLine(" d.Percentage +(case when at.Calculations=7 then  isnull((select pp.Percentage from [13001_InterestRateDetails] rr inner join  [10001_PercentageDetails] pp on rr.InterestRate=pp.MasterId ");
                _sb.AppendLine(" where   datediff(D, b.LoanDate,@ToDate) between rr.FromDays and rr.ToDays  ");
                _sb.AppendLine(" and rr.MasterId=b.loantype and rr.wef=(select max(rrr.wef) from [13001_InterestRateDetails] rrr where rrr.WEF<=@ToDate and rrr.MasterId=rr.MasterId  ");
                // Constant columns carried through to the summary result: '-1', '-1' and 0.
                _sb.AppendLine(" and rr.FromDays=rrr.FromDays and rr.ToDays=rrr.ToDays)),0) else 0 end )[ROI]  ,at.Calculations,'-1'[ContraAccount],'-1'[ToAccountNo]  ,0 [AddInt]   ");
                // The inner joins mean an account that lacks a general-info, percentage, status or
                // account-type row gets no #tt11 row, and every later table, and so both results,
                // come out empty. The opening-details join is a left join, so that row may be
                // missing.
                _sb.AppendLine(" into #tt11  from [10001_GeneralInfoDetails] a inner join[13001_LoanGeneralDetails] b on a.TransId = b.TransId   ");
                _sb.AppendLine(" left join[13001_LoanOpeningDetails] c on a.TransId = c.TransId inner join[10001_PercentageDetails] d on d.MasterId = b.InterestRate  ");
                _sb.AppendLine(" inner join [13001_AccountStatusDetails] sa on b.AccountNo= sa.AccountNo inner join[13001_AccountTypeDetails] at on at.MasterId = b.loantype    ");
                // An account is listed only while open and only when the day after its last
                // calculation is strictly before @ToDate. This check counts every earlier
                // calculation except those of the transaction found for VS/VN. For example, a
                // calculation ending 30-Jun leaves no row for an @ToDate of 1-Jul.
                _sb.AppendLine(" where sa.Status= 1 and  b.AccountNo=@AccountNo  ");
                _sb.AppendLine(" and isnull((select dateadd(D,1,(max(ig.ToDate))) from[13001_InterestCalculationDetails]    ");
                _sb.AppendLine(" ic inner join[13001_InterestCalculationHeaderDetails] ig on ic.TransId = ig.TransId where ic.AccountNo = b.AccountNo and ic.AccountType = b.LoanType and ic.transId<> @TransId )    ");
                _sb.AppendLine(" ,(case when a.Date <> b.LoanDate then DATEADD(D,1, c.lastIntCalDate) else b.LoanDate end))<@ToDate  ");
                // @StartDate is the earliest LICD in #tt11; with a single account it is simply
                // that account's LICD.
                _sb.AppendLine(" SELECT   @StartDate = (select min(LICD) from  #tt11 )  ,@EndDate   = @ToDate;   ");
                // #tt12 is a month calendar. For each n from 0 up to the month difference between
                // @StartDate and @ToDate, it keeps the shifted date, SD as the first of that month
                // and EndDate as its last day. For example, LICD 15-Jan and @ToDate 10-Mar give n
                // = 0, 1 and 2, covering January, February and March.
                _sb.AppendLine(" SELECT   DATEADD(MONTH, x.number, @StartDate) AS StartDate,DATEADD(DAY, 1-DAY(DATEADD(MONTH, x.number, @StartDate)),   ");
                _sb.AppendLine(" DATEADD(MONTH, x.number, @StartDate))[SD],EOMONTH(DATEADD(MONTH, x.number, @StartDate)) AS EndDate   ");
                // Rows of master.dbo.spt_values with type 'P' serve as a sequence of whole numbers
                // starting at 0.
                _sb.AppendLine(" into #tt12 FROM    master.dbo.spt_values x WHERE   x.type = 'P'  AND     x.number <= DATEDIFF(MONTH, @StartDate, @EndDate);			   ");
                // #tt13 holds a running balance per account and date, made of Debit minus Credit
                // summed in date order. A balance is therefore positive when debits exceed
                // credits.
                _sb.AppendLine(" select Date,AccountNo,ROI,Calculations,sum(Balance) over (partition by accountNo order by date,accountno)[Balance] into #tt13 from (   ");
                // First branch: all postings up to and including LICD, collapsed into one opening
                // row dated LICD.
                _sb.AppendLine(" select b.LICD[Date],AccountNo,ROI,b.Calculations,sum(Debit-Credit)Credit,sum(Debit-Credit)Balance,b.LICD,b.MaturityDate    ");
                _sb.AppendLine(" from [10001_LedgerDetails]  a inner join #tt11 b on a.ProfitCenter=b.AccountNo and a.account=b.AccountType and a.Date<=b.LICD  ");
                _sb.AppendLine(" where  a.ProfitCenter=@AccountNo and a.Date<@todate and a.transId<> @TransId  group by b.LICD,b.AccountNo,b.MaturityDate,ROI,b.Calculations   ");
                _sb.AppendLine(" union all   ");
                // Second branch: one row per posting date after LICD and before @ToDate, holding
                // that day's net. Both branches skip @TransId and match ProfitCenter to the
                // account number and Account to the loan type.
                _sb.AppendLine(" select a.Date[Date],AccountNo,ROI,b.Calculations,sum(Debit-Credit)Credit,sum(Debit-Credit)Balance,b.LICD,b.MaturityDate    ");
                _sb.AppendLine(" from [10001_LedgerDetails]  a inner join #tt11 b on a.ProfitCenter=b.AccountNo and a.Account=b.AccountType    ");
                _sb.AppendLine(" where  a.ProfitCenter=@AccountNo  and a.Date<@todate and a.transId<> @TransId and a.Date>b.LICD and a.Date<=@ToDate  group by a.Date,b.LICD,b.AccountNo,b.MaturityDate,ROI,b.Calculations ) aa    ");
                // Days for each #tt14 row depend on the next row of the same account (lead). A row
                // whose next row falls in another month runs to the month end, capped at @ToDate,
                // counted inclusively. A row followed by one in the same month runs up to, but not
                // including, that row's date. The last row has no next row, so it falls to the
                // else branch and runs inclusively to the capped end.
                _sb.AppendLine(" select *, case when sd=date  and lead(SD) over (partition by Accountno order by Date,AccountNo)<>SD  and MaturityDate>=(case when EndDate>@ToDate then @ToDate else EndDate end)  then DATEDIFF(D,Date,(case when EndDate>@ToDate then @ToDate else EndDate end)) +1   ");
                _sb.AppendLine(" when date>SD and lead(SD) over (partition by Accountno order by Date,AccountNo)<>SD then  DATEDIFF(D,Date,(case when EndDate>@ToDate then @ToDate else EndDate end)) +1   ");
                // Example: a 1-Mar row followed by an 11-Mar row gets 10 days. If 11-Mar is
                // March's last row and April follows, it gets 31 - 11 + 1 = 21, so March totals 31
                // days.
                _sb.AppendLine(" when  lead(SD) over (partition by Accountno order by Date,AccountNo)=SD then  DATEDIFF(D,Date,isnull(lead(Date) over (partition by Accountno order by Date,AccountNo),MaturityDate))    ");
                _sb.AppendLine(" else DATEDIFF(D,Date,(case when EndDate>@ToDate then @ToDate else EndDate end))+1 end [Days]    ");
                // Int follows the same cases as Balance × days × ROI / 36500, a simple annual rate
                // on a 365-day year. When Calculations is 2, a row that starts its month and runs
                // to the month end is charged a flat 30 days. For example, 100000 at 12 for 31
                // days gives 1019.18; with Calculations 2 it gives 986.30.
                _sb.AppendLine(" , case when sd=date  and lead(SD) over (partition by Accountno order by Date,AccountNo)<>SD  and MaturityDate>=(case when EndDate>@ToDate then @ToDate else EndDate end) then case when Calculations=2 then Balance*30*roi/36500 else (Balance*(DATEDIFF(D,Date,(case when EndDate>@ToDate then @ToDate else EndDate end)) +1)*roi)/36500 end    ");
                _sb.AppendLine(" when date>SD and lead(SD) over (partition by Accountno order by Date,AccountNo)<>SD then  (Balance*(DATEDIFF(D,Date,(case when EndDate>@ToDate then @ToDate else EndDate end)) +1)*roi)/36500   ");
                _sb.AppendLine(" when  lead(SD) over (partition by Accountno order by Date,AccountNo)=SD then  (Balance*(DATEDIFF(D,Date,isnull(lead(Date) over (partition by Accountno order by Date,AccountNo),case when MaturityDate>(case when EndDate>@ToDate then @ToDate else EndDate end) then (case when EndDate>@ToDate then @ToDate else EndDate end) else MaturityDate end )))*roi)/36500    ");
                // The last row ends at the earlier of MaturityDate and the capped month end,
                // counted inclusively.
                _sb.AppendLine(" else(Balance*(DATEDIFF(D,Date,case when MaturityDate>(case when EndDate>@ToDate then @ToDate else EndDate end) then (case when EndDate>@ToDate then @ToDate else EndDate end) else MaturityDate end )+1)*roi)/36500 end [Int]    ");
                // First branch: one row per month overlapping LICD..MaturityDate, dated at the
                // later of SD and LICD. It carries the latest running balance on or before that
                // date, so each month starts from the balance brought forward.
                _sb.AppendLine(" into #tt14 from (select dbo.getnamebyid(a.AccountNo)[AccountN],*,case when b.SD < a.LICD then a.licd else b.sd end[Date] ,   ");
                _sb.AppendLine(" (select t.Balance from #tt13 t where t.accountno=a.accountno and t.Date=(select max(tt.Date) from #tt13 tt    ");
                _sb.AppendLine(" where (tt.Date<=b.sd or tt.Date<=a.LICD)  and tt.accountno=a.accountno))[Balance]  from #tt11 a    ");
                _sb.AppendLine(" join #tt12 b on  ((b.[SD] between a.LICD and a.MaturityDate) or (a.LICD between b.SD and b.EndDate))   ");
                _sb.AppendLine(" union all   ");
                // Second branch: one row per posting date after a month's SD and up to its
                // EndDate, other than LICD, carrying that date's running balance, so postings
                // split the month into segments. A posting on the 1st needs no row here, because
                // the first branch's balance already includes it.
                _sb.AppendLine(" select dbo.getnamebyid(a.AccountNo)[AccountN],a.*,b.*,c.Date,c.Balance  from #tt11 a    ");
                _sb.AppendLine(" join #tt12 b on (a.LICD>=b.[SD] or b.[SD]<=a.MaturityDate)   ");
                _sb.AppendLine(" join #tt13 c on c.Date>b.SD and c.Date<=b.EndDate  and c.date<>a.LICD  and c.accountno=a.accountno   ");
                _sb.AppendLine(" ) aa order by AccountNo,SD   ");
                // First result set: one summary row per account. Balance comes from the #tt14 row
                // at the latest date. Int sums each row's interest after rounding it to 2 places.
                _sb.AppendLine(" select AccountN,AccountNo,AccountType,MemberName,LLICD,LICD,MaturityDate,ROI,ContraAccount,ToAccountNo,addint,(select t.Balance from #tt14 t where t.AccountNo=a.AccountNo and t.date=(select max(tt.date) from #tt14 tt where t.AccountNo=a.AccountNo))Balance    ");
                // DayStatus is 1 when more days pass from LICD to @ToDate than fall in the @Period
                // months ending at @ToDate. With @Period 1 and @ToDate 31-Mar in a non-leap year,
                // the limit is 31 days, so LICD 1-Mar gives 0 and LICD 15-Feb gives 1.
                _sb.AppendLine(" ,sum(round(Int,2))[Int],case when DATEDIFF(D,LICD,@ToDate)>DATEDIFF(D,DATEADD(M,-@Period,@ToDate),@ToDate) then 1 else 0 end[DayStatus]   ");
                _sb.AppendLine(" from #tt14 a group by AccountN,AccountNo,AccountType,MemberName,LLICD,LICD,MaturityDate,ROI,ContraAccount,ToAccountNo,addint	 ");
                // Sorts by name text. A leading letter is kept and the rest is zero-padded to 9
                // characters; otherwise the whole value is padded to 10. Numbers therefore sort by
                // value: A12 becomes A000000012 and 57 becomes 0000000057.
                _sb.AppendLine(" order by case when left(AccountN,1) like '%[A-Za-z]%' then left(AccountN,1) + right('0000000000'  + substring(AccountN,2, len(AccountN) - 1), 9) else right('0000000000' + AccountN, 10) end		   ");
                // Second result set: every per-period row with its Days and Int.
                _sb.AppendLine(" select * from #tt14   ");
                // Dropping the temp tables lets a later batch on the same connection create them
                // again.
                _sb.AppendLine(" drop table #tt11 drop table #tt12 drop table #tt13 drop table #tt14   ");
                dset = objTC.GetDataSetUsingQry(_sb.ToString());
            }
            catch (Exception ex)
            {
                // The exception is not passed on; the caller gets the DataSet as it stood.
                return dset;
            }
            return dset;
        }
        /// <summary>
        /// Refills grid with the open loans of AccountType that are due a calculation at dtDate.
        /// Each loan gets one row holding the account, member, rate and LICD from the query, with
        /// zeros in A1..A12 and I1..I12. grid.DataSource must already be a DataTable with those
        /// columns, and gview must be the view showing it. It returns "-1" on success and on
        /// failure alike.
        /// </summary>
        public string GetPEMILoanDetailsForIC(string AccountType, DateTime dtDate, GridControl grid, GridView gview)
        {
            try
            {
                // The existing DataTable is reused, so its columns stay. Because the rows are
                // cleared before the query runs, a failing query leaves the grid empty.
                DataTable dt = (DataTable)grid.DataSource;
                if (dt.Rows.Count > 0)
                {
                    dt.Rows.Clear();
                }
                grid.DataSource = dt;
                StringBuilder _sb = new StringBuilder();
                // @ASATDate is written month-day-year, like the dates in GetLoanDetailsForIC.
                _sb.AppendLine(" declare @ASATDate date='" + dtDate.ToString("MM-dd-yyyy") + "' ");
                _sb.AppendLine(" select a.AccountNo,a.LoanType[AccountType],b.AccountId[MemberName],d.Percentage[InterestRate] ");
                // LICD is the latest calculation ToDate across all of the account's calculations.
                // With none, it is EMIDate moved forward Tenure/2 months; for example, Tenure 24
                // and EMIDate 5-Jan give 5-Jan a year later.
                _sb.AppendLine(" ,isnull((select max(ih.todate) from [13001_InterestCalculationDetails] ic inner join [13001_InterestCalculationHeaderDetails] ih on ic.TransId=ih.TransId where ic.AccountNo=a.AccountNo),dateadd(M,Tenure/2,EMIDate))[LICD] ");
                _sb.AppendLine(" from [13001_LoanGeneralDetails] a inner join [10001_GeneralInfoDetails] b on a.TransId=b.TransId  ");
                _sb.AppendLine(" inner join[13001_LoanOpeningDetails] c on a.TransId = c.TransId ");
                _sb.AppendLine(" left join[10001_PercentageDetails] d on d.MasterId = a.InterestRate ");
                _sb.AppendLine(" inner join [13001_AccountStatusDetails] sa on a.AccountNo= sa.AccountNo ");
                // A loan qualifies only when it is open, when the date Tenure/2 months after
                // EMIDate is before @ASATDate, and when its LICD is also before @ASATDate.
                _sb.AppendLine(" where a.LoanType = '" + (AccountType ?? "").Replace("'", "''") + "' and sa.Status= 1 and (dateadd(M,Tenure/2,EMIDate)<@ASATDate and isnull((select max(ih.todate) from [13001_InterestCalculationDetails] ic inner join [13001_InterestCalculationHeaderDetails] ih on ic.TransId=ih.TransId where ic.AccountNo=a.AccountNo),dateadd(M,Tenure/2,EMIDate))<@asatdate ) ");
                // The outstanding amount must be above zero. It is the loan amount plus all
                // NetInterest, plus the opening balance less (LoanAmount − PrinciplePending) when
                // that balance is positive, minus adjusted principal received and
                // PrinciplePending. For example, 50000 lent, 2000 interest, no opening balance and
                // 52000 repaid gives 0, so the loan is excluded.
                _sb.AppendLine(" and (a.loanAmount+isnull((select sum(ic.NetInterest) from [13001_InterestCalculationDetails] ic where ic.AccountNo=a.AccountNo),0)+(isnull(c.OpeningBalance,0)-(case when c.OpeningBalance>0 then (a.LoanAmount-isnull(c.PrinciplePending,0)) else 0 end))- ");
                _sb.AppendLine(" (isnull((select sum(lr.AdjustedPrincipal) from [13001_LoanReceiptDetails] lr where lr.AccountNo=a.AccountNo),0)+isnull(c.PrinciplePending,0)))>0 ");
                // Uses the same name ordering as the summary in GetLoanDetailsForIC.
                _sb.AppendLine(" order by case when left(dbo.getnamebyid(a.AccountNo),1) like '%[A-Za-z]%' then left(dbo.getnamebyid(a.AccountNo),1) + right('0000000000'  + substring(dbo.getnamebyid(a.AccountNo),2, len(dbo.getnamebyid(a.AccountNo)) - 1), 9)   ");
                _sb.AppendLine(" else right('0000000000' + dbo.getnamebyid(a.AccountNo), 10) end ");
                DataTable datatable = objTC.GetDataTableUsingQry(_sb.ToString());
                if (datatable.Rows.Count > 0)
                {
                    for (int i = 0; i < datatable.Rows.Count; i++)
                    {
                        // Empty rows are added first so that the cell writes below have rows to
                        // land on.
                        dt.Rows.Add(dt.NewRow());
                    }
                    grid.DataSource = dt;
                    // Cells are written through the view by row handle i. The handle lines up with
                    // the i-th query row only while the view shows rows in the DataTable's order,
                    // with no sort, group or filter.
                    for (int i = 0; i < datatable.Rows.Count; i++)
                    {
                        gview.SetRowCellValue((i), "ANo", datatable.Rows[i]["AccountNo"]);
                        gview.SetRowCellValue((i), "AType", datatable.Rows[i]["AccountType"]);
                        gview.SetRowCellValue((i), "C", datatable.Rows[i]["MemberName"]);
                        gview.SetRowCellValue((i), "ROI", datatable.Rows[i]["InterestRate"]);
                        gview.SetRowCellValue((i), "LICD", datatable.Rows[i]["LICD"]);
                        gview.SetRowCellValue((i), "A1", 0.00m);
                        gview.SetRowCellValue((i), "A2", 0.00m);
                        gview.SetRowCellValue((i), "A3", 0.00m);
                        gview.SetRowCellValue((i), "A4", 0.00m);
                        gview.SetRowCellValue((i), "A5", 0.00m);
                        gview.SetRowCellValue((i), "A6", 0.00m);
                        gview.SetRowCellValue((i), "A7", 0.00m);
                        gview.SetRowCellValue((i), "A8", 0.00m);
                        gview.SetRowCellValue((i), "A9", 0.00m);
                        gview.SetRowCellValue((i), "A10", 0.00m);
                        gview.SetRowCellValue((i), "A11", 0.00m);
                        gview.SetRowCellValue((i), "A12", 0.00m);
                        gview.SetRowCellValue((i), "I1", 0.00m);
                        gview.SetRowCellValue((i), "I2", 0.00m);
                        gview.SetRowCellValue((i), "I3", 0.00m);
                        gview.SetRowCellValue((i), "I4", 0.00m);
                        gview.SetRowCellValue((i), "I5", 0.00m);
                        gview.SetRowCellValue((i), "I6", 0.00m);
                        gview.SetRowCellValue((i), "I7", 0.00m);
                        gview.SetRowCellValue((i), "I8", 0.00m);
                        gview.SetRowCellValue((i), "I9", 0.00m);
                        gview.SetRowCellValue((i), "I10", 0.00m);
                        gview.SetRowCellValue((i), "I11", 0.00m);
                        gview.SetRowCellValue((i), "I12", 0.00m);
                        // These are the same '-1' values that GetLoanDetailsForIC uses for
                        // ContraAccount and ToAccountNo.
                        gview.SetRowCellValue((i), "CAcc", "-1");
                        gview.SetRowCellValue((i), "TANo", "-1");
                        gview.SetRowCellValue((i), "DS", 0);
                        // Each row gets a fresh GUID string.
                        gview.SetRowCellValue((i), "RowId", Guid.NewGuid().ToString());
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception ends here, including a DataSource that is not a DataTable. Rows
                // already cleared or added stay as they are.
                return "-1";
            }
            return "-1";
        }
        #endregion

        #region ACCOUNTSTATUS

        /// <summary>
        /// Writes one status row for TransId and AccountNo, with no closing date or closing
        /// transaction. With IsUpdate, rows for TransId are deleted first, so the insert replaces
        /// them rather than adding another. It returns true once both calls return.
        /// </summary>
        public bool InsertAccountStatusDetails(string TransId, string AccountNo, DateTime dtDate, bool Status, bool IsUpdate)
        {
            if (IsUpdate)
            {
                objTC.DeleteAccountStatusDetails(TransId);
            }

            C13001_AccountStatusDetailsEntity _C13001_AccountStatusDetailsEntity = new C13001_AccountStatusDetailsEntity();
            _C13001_AccountStatusDetailsEntity.TransId = TransId;
            _C13001_AccountStatusDetailsEntity.AccountNo = AccountNo;
            _C13001_AccountStatusDetailsEntity.ClosingDate = null;
            _C13001_AccountStatusDetailsEntity.ClosingTransId = null;
            _C13001_AccountStatusDetailsEntity.Date = dtDate;
            _C13001_AccountStatusDetailsEntity.Status = Status;

            objTC.InsertAccountStatusDetails(_C13001_AccountStatusDetailsEntity);

            return true;
        }
        /// <summary>
        /// Passes objTC's result through unchanged.
        /// </summary>
        public bool DeleteAccountStatusDetails(string TransId)
        {
            return objTC.DeleteAccountStatusDetails(TransId);
        }

        /// <summary>
        /// The arguments are forwarded in a different order: AccountNo before TransId, and Status
        /// before dtDate.
        /// </summary>
        public bool updateAccountStatusDetailsWithAccountNo(string TransId, string AccountNo, DateTime dtDate, bool Status)
        {
            objTC.updateAccountStatusDetailsWithAccountNo(AccountNo, TransId, Status,dtDate);
            return true;
        }
        /// <summary>
        /// Forwards to objTC and returns true whatever the call did.
        /// </summary>
        public bool updateAssignExecutivesDetailsWithAccountNo(string AccountNo, string Customer, string Executive, DateTime dtDate)
        {
            objTC.updateAssignExecutivesDetailsWithAccountNo(AccountNo, Customer, Executive, dtDate);
            return true;
        }
        public bool UpdateGeneralInfoDetails(string TTransId, string Executive)
        {
            objTC.UpdateGeneralInfoDetail(TTransId, Executive);
            return true;
        }
        public bool updateAccountStatusDetailsWithTransId(string TransId)
        {
            objTC.updateAccountStatusDetailsWithTransId(TransId);
            return true;
        }

        /// <summary>
        /// Reports whether AccountNo is open and tells the user through a message box when it is
        /// not, so it must run on the UI thread. Only the first returned row decides. A true Status
        /// gives true. A false Status shows a closed message, and no row shows an invalid-number
        /// message; both return false.
        /// </summary>
        public bool GetAccountStatusDetailsWithAccountNo(string AccountNo)
        {
            string s = "select * from [13001_AccountStatusDetails]  where AccountNo='" + (AccountNo ?? "").Replace("'", "''") + "' ";
            DataTable DtAccStatus = objTC.GetDataTableUsingQry(s.ToString());

            if (DtAccStatus.Rows.Count > 0) 
            {
                if (Convert.ToBoolean(DtAccStatus.Rows[0]["Status"]) == true)
                {
                    return true;
                }

                else
                {
                    XtraMessageBox.Show("AccountNo is Closed", "Status", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }
            }
            else
            {
                XtraMessageBox.Show("Invalid AccountNo", "Status", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
        }
       
        #endregion

        #region CompanyDetailsDisplay

        /// <summary>
        /// Forwards to objUC rather than objTC, then returns true.
        /// </summary>
        public bool updateCompanyDetailForDisplayname(string CompanyId, string Displayname)
        {
            objUC.UpdateCompanyDetails(CompanyId, Displayname);
            return true;
        }

        #endregion

        #region DevisionAccountDetails

        /// <summary>
        /// Replaces the division settings for MasterName: existing rows are deleted, then one
        /// entity built from the arguments is inserted. Returns true once both calls return.
        /// </summary>
        public bool InsertDivisionAccountDetails(string MasterName, string MasterType, 
            bool MC, string account1, string account2, string account3, decimal amount1, 
            decimal amount2, decimal amount3, decimal IntRate, string InterestAccount)
        {
            objTC.DeleteDivisionAccountDetails(MasterName);
            C10001_DivisionAccountDetailsEntity _C10001_DivisionAccountDetailsEntity = new C10001_DivisionAccountDetailsEntity();
            _C10001_DivisionAccountDetailsEntity.MasterName = MasterName;
            _C10001_DivisionAccountDetailsEntity.MasterType = MasterType;
            _C10001_DivisionAccountDetailsEntity.Account1 = account1;
            _C10001_DivisionAccountDetailsEntity.Account2 = account2;
            _C10001_DivisionAccountDetailsEntity.Account3 = account3;
            _C10001_DivisionAccountDetailsEntity.Amount1 = amount1;
            _C10001_DivisionAccountDetailsEntity.Amount2 = amount2;
            _C10001_DivisionAccountDetailsEntity.Amount3 = amount3;
            _C10001_DivisionAccountDetailsEntity.MC = MC;
            _C10001_DivisionAccountDetailsEntity.InterestRate = IntRate;
            _C10001_DivisionAccountDetailsEntity.InterestAccount = InterestAccount;
            objTC.InsertDivisionAccountDetails(_C10001_DivisionAccountDetailsEntity);

            return true;
        }

        /// <summary>
        /// Only builds the entity in memory, with MasterName set to "0"; nothing is saved.
        /// </summary>
        public C10001_DivisionAccountDetailsEntity InsertDivisionAccountDetails(string MasterType,
            bool MC, string account1, string account2, string account3, decimal amount1,
            decimal amount2, decimal amount3, decimal IntRate, string InterestAccount)
        {
            C10001_DivisionAccountDetailsEntity _C10001_DivisionAccountDetailsEntity = new C10001_DivisionAccountDetailsEntity();
            _C10001_DivisionAccountDetailsEntity.MasterName = "0";
            _C10001_DivisionAccountDetailsEntity.MasterType = MasterType;
            _C10001_DivisionAccountDetailsEntity.Account1 = account1;
            _C10001_DivisionAccountDetailsEntity.Account2 = account2;
            _C10001_DivisionAccountDetailsEntity.Account3 = account3;
            _C10001_DivisionAccountDetailsEntity.Amount1 = amount1;
            _C10001_DivisionAccountDetailsEntity.Amount2 = amount2;
            _C10001_DivisionAccountDetailsEntity.Amount3 = amount3;
            _C10001_DivisionAccountDetailsEntity.MC = MC;
            _C10001_DivisionAccountDetailsEntity.InterestRate = IntRate;
            _C10001_DivisionAccountDetailsEntity.InterestAccount = InterestAccount;

            return _C10001_DivisionAccountDetailsEntity;
        }

        /// <summary>
        /// Saves every entity in the list. With IsUpDate, objTC's delete for the same list runs
        /// first.
        /// </summary>
        public bool InsertDivisionAccountDetails(List<C10001_DivisionAccountDetailsEntity> lstC10001_DivisionAccountDetailsEntity, bool IsUpDate)
        {
            if (IsUpDate)
            {
                objTC.DeleteDivisionAccountDetails(lstC10001_DivisionAccountDetailsEntity);
            }
            objTC.InsertDivisionAccountDetails(lstC10001_DivisionAccountDetailsEntity);

            return true;
        }
        /// <summary>
        /// Loads the settings for MasterName into the editors. Each stored account value is turned
        /// into display text and then back into the lookup's key. When nothing is found, because
        /// the entity or its MasterName is null, every lookup goes to its "SELECT" entry, amounts
        /// and rate to 0.00, and the check box off.
        /// </summary>
        public bool RetriveDivisionAccountDetails(string MasterName, string MasterType, DevExpress.XtraEditors.CheckEdit chkMC,
            DevExpress.XtraEditors.LookUpEdit lueaccount1, DevExpress.XtraEditors.LookUpEdit lueaccount2, DevExpress.XtraEditors.LookUpEdit lueaccount3,
            DevExpress.XtraEditors.TextEdit txtamount1, DevExpress.XtraEditors.TextEdit txtamount2, DevExpress.XtraEditors.TextEdit txtamount3, DevExpress.XtraEditors.TextEdit txtIR, DevExpress.XtraEditors.LookUpEdit lueInterestAccount)
        {
            C10001_DivisionAccountDetailsEntity _C10001_DivisionAccountDetailsEntity = objTC.GettingDivisionAccountDetailsById(MasterName);       
            if (_C10001_DivisionAccountDetailsEntity != null && _C10001_DivisionAccountDetailsEntity.MasterName != null )
            {
                lueaccount1.EditValue = lueaccount1.Properties.GetKeyValueByDisplayText(lueaccount1.Properties.GetDisplayText(_C10001_DivisionAccountDetailsEntity.Account1));
                lueaccount2.EditValue = lueaccount2.Properties.GetKeyValueByDisplayText(lueaccount2.Properties.GetDisplayText(_C10001_DivisionAccountDetailsEntity.Account2));
                lueaccount3.EditValue = lueaccount3.Properties.GetKeyValueByDisplayText(lueaccount3.Properties.GetDisplayText(_C10001_DivisionAccountDetailsEntity.Account3));
                lueInterestAccount.EditValue = lueInterestAccount.Properties.GetKeyValueByDisplayText(lueInterestAccount.Properties.GetDisplayText(_C10001_DivisionAccountDetailsEntity.InterestAccount));
                // Amounts and rate are shown with two decimals.
                txtamount1.Text = _C10001_DivisionAccountDetailsEntity.Amount1.ToString("0.00");
                txtamount2.Text = _C10001_DivisionAccountDetailsEntity.Amount2.ToString("0.00");
                txtamount3.Text = _C10001_DivisionAccountDetailsEntity.Amount3.ToString("0.00");
                txtIR.Text = _C10001_DivisionAccountDetailsEntity.InterestRate.ToString("0.00");
                chkMC.Checked = Convert.ToBoolean(_C10001_DivisionAccountDetailsEntity.MC);
            }
            else
            {
                lueaccount1.EditValue = lueaccount1.Properties.GetKeyValueByDisplayText("SELECT");
                lueaccount2.EditValue = lueaccount2.Properties.GetKeyValueByDisplayText("SELECT");
                lueaccount3.EditValue = lueaccount3.Properties.GetKeyValueByDisplayText("SELECT");
                lueInterestAccount.EditValue = lueInterestAccount.Properties.GetKeyValueByDisplayText("SELECT");
                txtamount1.Text = "0.00";
                txtamount2.Text = "0.00";
                txtamount3.Text = "0.00";
                txtIR.Text = "0.00";
                chkMC.Checked = false;
            }
            return true;
        }

        /// <summary>
        /// Fills the editors as the MasterName overload does, but from dt's first row. That row
        /// must have Account1..3, InterestAccount, Amount1..3, InterestRate and MC columns. An
        /// empty table resets the editors.
        /// </summary>
        public bool RetriveDivisionAccountDetails(DataTable dt, DevExpress.XtraEditors.CheckEdit chkMC,
            DevExpress.XtraEditors.LookUpEdit lueaccount1, DevExpress.XtraEditors.LookUpEdit lueaccount2, DevExpress.XtraEditors.LookUpEdit lueaccount3,
            DevExpress.XtraEditors.TextEdit txtamount1, DevExpress.XtraEditors.TextEdit txtamount2, DevExpress.XtraEditors.TextEdit txtamount3, DevExpress.XtraEditors.TextEdit txtIR, DevExpress.XtraEditors.LookUpEdit lueInterestAccount)
        {
            List<C10001_DivisionAccountDetailsEntity> Details  = GeneralController.DataTableToList<C10001_DivisionAccountDetailsEntity>(dt);

            if (dt.Rows.Count > 0)
            {
                lueaccount1.EditValue = lueaccount1.Properties.GetKeyValueByDisplayText(lueaccount1.Properties.GetDisplayText(dt.Rows[0]["Account1"]));
                lueaccount2.EditValue = lueaccount2.Properties.GetKeyValueByDisplayText(lueaccount2.Properties.GetDisplayText(dt.Rows[0]["Account2"]));
                lueaccount3.EditValue = lueaccount3.Properties.GetKeyValueByDisplayText(lueaccount3.Properties.GetDisplayText(dt.Rows[0]["Account3"]));
                lueInterestAccount.EditValue = lueInterestAccount.Properties.GetKeyValueByDisplayText(lueInterestAccount.Properties.GetDisplayText(dt.Rows[0]["InterestAccount"]));
                txtamount1.Text = Convert.ToDecimal(dt.Rows[0]["Amount1"]).ToString("0.00");
                txtamount2.Text = Convert.ToDecimal(dt.Rows[0]["Amount2"]).ToString("0.00");
                txtamount3.Text = Convert.ToDecimal(dt.Rows[0]["Amount3"]).ToString("0.00");
                txtIR.Text = Convert.ToDecimal(dt.Rows[0]["InterestRate"]).ToString("0.00");
                // MC is read as an integer here, so only a value of 1 checks the box.
                chkMC.Checked = Convert.ToInt32(dt.Rows[0]["MC"]) == 1;
            }
            else
            {
                lueaccount1.EditValue = lueaccount1.Properties.GetKeyValueByDisplayText("SELECT");
                lueaccount2.EditValue = lueaccount2.Properties.GetKeyValueByDisplayText("SELECT");
                lueaccount3.EditValue = lueaccount3.Properties.GetKeyValueByDisplayText("SELECT");
                lueInterestAccount.EditValue = lueInterestAccount.Properties.GetKeyValueByDisplayText("SELECT");
                txtamount1.Text = "0.00";
                txtamount2.Text = "0.00";
                txtamount3.Text = "0.00";
                txtIR.Text = "0.00";
                chkMC.Checked = false;
            }
            return true;
        }

        /// <summary>
        /// Returns whatever objTC gives for MasterName.
        /// </summary>
        public C10001_DivisionAccountDetailsEntity RetriveDivisionAccountDetails(string MasterName, string MasterType)
        {
            return objTC.GettingDivisionAccountDetailsById(MasterName);
        }

        
        #endregion
    }
}
