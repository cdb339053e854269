/*
 * Builds and runs one SQL batch that summarises, by gender and caste, the loan accounts whose
 * account type has LoanType 6: the number and value of advances, recoveries and overdue amounts
 * for a date range. Ledger debits and credits are first turned into per-account running totals.
 * Each debit is then matched against cumulative recoveries to find what is still unpaid a year
 * after it was made. Earlier activity in the same financial year is gathered so that accounts
 * already counted before the range are not counted again. The optional caste, gender and loan type
 * filters are added to the ledger queries through ToIdList, and the batch drops its temporary
 * tables at the end.
 */
using System.Data;
using System.Transactions;
using Entities;
using TestWebApi;
using System;
using System.Text;

namespace BRAROLIO
{
    public partial class ReportController
    {
        #region GetLedgerReports
        /// <summary>
        /// Retrieving Report details for Ledgerr Report 
        /// </summary>
        /// <param name="FromDate"></param>
        /// <param name="ToDate"></param>
        /// <returns>Ledger Report</returns>
        public DataSet RetriveRCSReport(DateTime FromDate, DateTime ToDate, string Caste, bool SCaste, string Gender, bool SGender, string Loantype, bool SLoantype)
        {
            // If building or running the query throws, this set is returned with no tables.
            DataSet ds = new DataSet();
            try
            {
                // The whole report is built as a single batch, because its temporary tables #t1 to
                // #t5 exist only for the batch that creates them.
                StringBuilder sb = new StringBuilder();
                sb.AppendLine(" Declare @FYFROMDate Date ");
                // The dates are written as month-day-year literals into Date variables, so any
                // time part of the arguments is dropped.
                sb.AppendLine(" Declare @FROMDate Date='" + FromDate.ToString("MM-dd-yyyy") + "' ");
                sb.AppendLine(" Declare @TODate Date='" + ToDate.ToString("MM-dd-yyyy") + "' ");
                // If no financial year contains @FROMDate, @FYFROMDate stays NULL, and the
                // earlier-period queries that compare against it return no rows.
                sb.AppendLine(" select @FYFROMDate=StartDate from FinancialYearDetails where @FROMDate between StartDate and EndDate "); // select the financial Year
                // #t1 holds each debit row with a running total of debits within its account,
                // ordered by account, date and transid, so every row knows the cumulative amount
                // advanced up to and including itself.
                sb.AppendLine(" select a.ProfitCenter[AccountNo],a.project,a.Account,a.Date,a.Debit,SUM (Debit) OVER (PARTITION BY ProfitCenter ORDER BY ProfitCenter,Account,date,a.transid) [Balance] into #t1   ");
                sb.AppendLine(" from [10001_LedgerDetails] a  inner join [13001_LoanGeneralDetails] l on a.ProfitCenter=l.AccountNo " +
                              " and l.LoanType=a.Account " +
                              " inner join [10001_PersonalInfoDetails] p on a.Project=p.MasterName inner join [13001_AccountTypeDetails] at on at.MasterId=l.LoanType " +
                              " where debit>0 " +
                              " and at.LoanType=6 ");
                // A filter is added only when its S flag is false and its value is not "-1". The
                // same three checks are repeated after every ledger query, so each part of the
                // batch sees the same set of accounts.
                if (!SCaste && Caste != "-1")
                {
                    sb.AppendLine(" and p.CasteCategory in (" + ToIdList(Caste) + ")");
                }
                if (!SGender && Gender != "-1")
                {
                    sb.AppendLine(" and p.Gender in (" + ToIdList(Gender) + ")");
                }
                if (!SLoantype && Loantype != "-1")
                {
                    sb.AppendLine(" and l.LoanType in (" + ToIdList(Loantype) + ")");
                }

                // #t2 mirrors #t1 for credits: a running total of recoveries per account, used to
                // decide when each advance has been covered.
                sb.AppendLine(" select a.ProfitCenter[AccountNo],a.Account,a.Date,a.credit,SUM (credit) OVER (PARTITION BY ProfitCenter ORDER BY ProfitCenter,Account,date,a.transid) [Balance] into #t2   ");
                sb.AppendLine(" from [10001_LedgerDetails] a  inner join [13001_LoanGeneralDetails] l on a.ProfitCenter=l.AccountNo " +
                              " and l.LoanType=a.Account " +
                              " inner join [10001_PersonalInfoDetails] p on a.Project=p.MasterName inner join [13001_AccountTypeDetails] at on at.MasterId=l.LoanType " +
                              " where credit>0 " +
                              " and at.LoanType=6 ");
                if (!SCaste && Caste != "-1")
                {
                    sb.AppendLine(" and p.CasteCategory in (" + ToIdList(Caste) + ")");
                }
                if (!SGender && Gender != "-1")
                {
                    sb.AppendLine(" and p.Gender in (" + ToIdList(Gender) + ")");
                }
                if (!SLoantype && Loantype != "-1")
                {
                    sb.AppendLine(" and l.LoanType in (" + ToIdList(Loantype) + ")");
                }

                // EndDate is one year after the debit date, less one day. DueDate is the first
                // credit date on which cumulative recoveries reach this debit's running balance,
                // or @TODate if they never do.
                sb.AppendLine(" select a.*,DateAdd(D,-1,(Dateadd(YYYY,1,Date)))[EndDate], isnull((select min(b.Date) from #t2 b where b.Balance>=a.Balance and b.AccountNo=a.AccountNo),@TODate)[DueDate],  ");
                // Interest is charged only when the debit is covered after its EndDate. It is
                // Debit times the days from the debit date to DueDate times the rate, divided by
                // 36500, which treats Percentage as a yearly percent over 365 days.
                sb.AppendLine(" case when isnull((select min(b.Date) from #t2 b where b.Balance>=a.Balance  and b.AccountNo=a.AccountNo),@TODate)>DateAdd(D,-1,(Dateadd(YYYY,1,Date))) then   ");
                sb.AppendLine(" ((Debit*DATEDIFF(D,Date,isnull((select min(b.Date) from #t2 b where b.Balance>=a.Balance  and b.AccountNo=a.AccountNo),@TODate))*p.Percentage)/36500) else 0 end[int]  ");
                // ActBalance is zero when total recoveries on the account reach this running debit
                // balance. It is the whole debit when the shortfall is at least the debit, and
                // otherwise the shortfall.
                sb.AppendLine(" ,case when ( isnull((select max(b.Balance) from #t2 b where b.AccountNo=a.AccountNo),0)-a.Balance)>=0 then 0  else case when (a.Balance -isnull((select max(b.Balance) from #t2 b  ");
                // Example: debits of 100 and 50 give running balances of 100 and 150. With total
                // recoveries of 120, the first row gets 0 because 120 covers 100, and the second
                // gets 30, because the shortfall 150 - 120 is less than its debit of 50.
                sb.AppendLine(" where b.AccountNo=a.AccountNo),0))>=a.debit then a.debit else (a.Balance -isnull((select max(b.Balance) from #t2 b where b.AccountNo=a.AccountNo),0)) end  end [ActBalance] ");
                sb.AppendLine(" into #t3 from #t1 a inner join [13001_LoanGeneralDetails] l on a.[AccountNo]=l.AccountNo   ");
                // The rate comes from the percentage row linked to the loan's InterestRate, so a
                // loan with no matching row drops out of #t3 entirely.
                sb.AppendLine(" inner join [10001_PercentageDetails] p on p.MasterId=l.InterestRate  order by accountNo,a.Date ");


                // #t4 gathers activity from the start of the financial year up to, but not
                // including, @FROMDate. It has one row per account and branch, with NOC set to 1
                // so that later lookups can test whether the account was already seen.
                sb.AppendLine("select p.Gender,p.CasteCategory,a.ProfitCenter[AccountNo],1 [NOC],sum(Debit)[Debit],0 as Credit,0 as [DueAmount] into #t4 from [10001_LedgerDetails] a   " +
                              " inner join [13001_LoanGeneralDetails] l on a.ProfitCenter=l.AccountNo " +
                              " and l.LoanType=a.Account " +
                              " inner join [10001_PersonalInfoDetails] p on a.Project=p.MasterName " +
                              " inner join [13001_AccountTypeDetails] at on at.MasterId=l.LoanType " +
                              " where debit>0 " +
                              " and at.LoanType=6 " +
                              " and a.Date>= @FYFROMDate and a.Date<@FROMDate ");
                if (!SCaste && Caste != "-1")
                {
                    sb.AppendLine(" and p.CasteCategory in (" + ToIdList(Caste) + ")");
                }
                if (!SGender && Gender != "-1")
                {
                    sb.AppendLine(" and p.Gender in (" + ToIdList(Gender) + ")");
                }
                if (!SLoantype && Loantype != "-1")
                {
                    sb.AppendLine(" and l.LoanType in (" + ToIdList(Loantype) + ")");
                }
                sb.AppendLine(" group by a.ProfitCenter,p.Gender,p.CasteCategory ");
                // In UNION ALL the column names come from the first branch, so the later branches
                // only have to line up by position.
                sb.AppendLine("union all");

                sb.AppendLine("select p.Gender,p.CasteCategory,a.ProfitCenter[AccountNo],1 [NOC],0 as [Debit],sum(Credit)Credit,0 as [DueAmount] from [10001_LedgerDetails] a   " +
                              " inner join [13001_LoanGeneralDetails] l on a.ProfitCenter=l.AccountNo " +
                              " and l.LoanType=a.Account " +
                              " inner join [10001_PersonalInfoDetails] p on a.Project=p.MasterName " +
                              " inner join [13001_AccountTypeDetails] at on at.MasterId=l.LoanType " +
                              " where Credit>0 " +
                              " and at.LoanType=6 " +
                              "   and a.Date>= @FYFROMDate and a.Date<@FROMDate ");
                if (!SCaste && Caste != "-1")
                {
                    sb.AppendLine(" and p.CasteCategory in (" + ToIdList(Caste) + ")");
                }
                if (!SGender && Gender != "-1")
                {
                    sb.AppendLine(" and p.Gender in (" + ToIdList(Gender) + ")");
                }
                if (!SLoantype && Loantype != "-1")
                {
                    sb.AppendLine(" and l.LoanType in (" + ToIdList(Loantype) + ")");
                }
                sb.AppendLine(" group by a.ProfitCenter,p.Gender,p.CasteCategory ");
                sb.AppendLine("union all");
                // This branch records accounts that already had an unpaid amount whose one-year
                // EndDate fell before the range started.
                sb.AppendLine("select p.Gender,p.CasteCategory,AccountNo,1 [NOC],0 as [Debit],0 asCredit,sum(ActBalance)[DueAmount] from #t3 a " +
                              " inner join [10001_PersonalInfoDetails] p on a.Project=p.MasterName " +
                              " where EndDate<@FROMDate group by AccountNo,p.Gender,p.CasteCategory having sum(ActBalance)>0 ");



                // #t5 collects overdue amounts whose EndDate is on or before @TODate. NODA is 0
                // for an account that #t4 shows as already overdue before the range and 1
                // otherwise, so an account is counted as newly overdue only once.
                sb.AppendLine("select p.Gender,p.CasteCategory,AccountNo,0 [NOD],0 as [NOC],0 as [Debit],0 as [Credit],1-isnull((select NOC from #t4 t where t.AccountNo=a.AccountNo and t.DueAmount>0 ),0) as [NODA],sum(ActBalance)[DueAmount]  " +
                              " into #t5 from #t3 a inner join [10001_PersonalInfoDetails] p on a.Project=p.MasterName " +
                              " where EndDate<=@TODate group by AccountNo,p.Gender,p.CasteCategory having sum(ActBalance)>0 " +
                              " union all ");

                // NOD becomes 0 when the account already had debits earlier in the financial year,
                // so only accounts that first received an advance in the range are counted, while
                // the debit value is still summed in full.
                sb.AppendLine("select p.Gender,p.CasteCategory,a.ProfitCenter[AccountNo],1-isnull((select NOC from #t4 t where t.AccountNo=a.ProfitCenter and t.Debit>0 ),0) [NOD],0 as [NOC],sum(Debit)[Debit],0 as [Credit],0 as [NODA],0 as [DueAmount]  from [10001_LedgerDetails] a   " +
                              " inner join [13001_LoanGeneralDetails] l on a.ProfitCenter=l.AccountNo " +
                              " and l.LoanType=a.Account " +
                              " inner join [10001_PersonalInfoDetails] p on a.Project=p.MasterName " +
                              " inner join [13001_AccountTypeDetails] at on at.MasterId=l.LoanType " +
                              " where debit>0 " +
                              " and at.LoanType=6 " +
                              " and a.Date between @FROMDate and @TODate ");
                if (!SCaste && Caste != "-1")
                {
                    sb.AppendLine(" and p.CasteCategory in (" + ToIdList(Caste) + ")");
                }
                if (!SGender && Gender != "-1")
                {
                    sb.AppendLine(" and p.Gender in (" + ToIdList(Gender) + ")");
                }
                if (!SLoantype && Loantype != "-1")
                {
                    sb.AppendLine(" and l.LoanType in (" + ToIdList(Loantype) + ")");
                }
                sb.AppendLine(" group by a.ProfitCenter,p.Gender,p.CasteCategory ");
                sb.AppendLine("union all");

                // The same rule applies to recoveries: NOC counts an account only if #t4 shows no
                // earlier credit for it, while Credit sums all credits in the range.
                sb.AppendLine("select p.Gender,p.CasteCategory,a.ProfitCenter,0 as [NOD],1-isnull((select NOC from #t4 t where t.AccountNo=a.ProfitCenter and t.Credit>0 ),0) [NOC],0 as Debit,sum(Credit)[Credit],0 as [NODA],0 as [DueAmount] from [10001_LedgerDetails] a   " +
                              " inner join [13001_LoanGeneralDetails] l on a.ProfitCenter=l.AccountNo " +
                              " and l.LoanType=a.Account " +
                              " inner join [10001_PersonalInfoDetails] p on a.Project=p.MasterName " +
                              " inner join [13001_AccountTypeDetails] at on at.MasterId=l.LoanType " +
                              " where Credit>0 " +
                              " and at.LoanType=6 " +
                              " and a.Date between @FROMDate and @TODate ");
                if (!SCaste && Caste != "-1")
                {
                    sb.AppendLine(" and p.CasteCategory in (" + ToIdList(Caste) + ")");
                }
                if (!SGender && Gender != "-1")
                {
                    sb.AppendLine(" and p.Gender in (" + ToIdList(Gender) + ")");
                }
                if (!SLoantype && Loantype != "-1")
                {
                    sb.AppendLine(" and l.LoanType in (" + ToIdList(Loantype) + ")");
                }
                sb.AppendLine(" group by a.ProfitCenter,p.Gender,p.CasteCategory ");

                // The final result groups #t5 by gender and caste code. Genders 1, 2 and 3 are
                // mapped to labels and any other value to an empty string, and the caste name is
                // produced by dbo.GetNameById.
                sb.AppendLine(" select case when Gender=1 then 'Male'  when Gender=2 then 'Female'   when Gender=3 then 'Other' else '' end Gender,dbo.GetNameById(CasteCategory)Caste,sum(NOD)[No Of  Advances],sum(Debit)[Value of  Advances],sum(NOC)[No Of  Recoveries],sum(Credit)[Value of  Recovery] ");
                sb.AppendLine(" ,sum(NODA)[No Of Overdue],sum(DueAmount)[Value of Overdue] from #t5 group by Gender,CasteCategory ");

                // The temporary tables are dropped after the final select, so they are released
                // before the connection is reused.
                sb.AppendLine(" drop table #t1   drop table #t2   drop table #t3   drop table #t4  drop table #t5 ");

                // The built batch is sent as one query, and the table it returns becomes the only
                // table in the result set.
                DataTable dt = objTC.GetDataTableUsingQry(sb.ToString());
                ds.Tables.Add(dt);

            }
            catch (Exception ex)
            {
                // Any error ends the method with the DataSet still empty; the message is read but
                // not stored or rethrown.
                ex.Message.ToString();
            }
            return ds;
        }

        /// <summary>
        /// Keeps only the numeric ids of a comma separated list
        /// </summary>
        private static string ToIdList(string values)
        {
            // Each comma-separated item is trimmed of spaces and single quotes and kept only if it
            // parses as a long. For example, "3, '5',x" becomes "3,5".
            StringBuilder ids = new StringBuilder();
            if (values != null)
            {
                foreach (string item in values.Split(','))
                {
                    long id;
                    if (long.TryParse(item.Trim().Trim('\''), out id))
                    {
                        if (ids.Length > 0)
                            ids.Append(",");
                        ids.Append(id);
                    }
                }
            }
            // When no item parses, "NULL" is returned, so the resulting "in (NULL)" condition
            // matches no rows rather than leaving the SQL malformed.
            return ids.Length > 0 ? ids.ToString() : "NULL";
        }
        #endregion


    }
}
