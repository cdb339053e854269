using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Text;

namespace BRAROLIO
{
    public partial class ReportController
    {
        #region Final accounts
        // Account types read as expenses and as incomes, by display name, as the trial balance reads them.
        private const string ExpenseTypes = "'Expenses','Other Expenses','Depreciations','Interest Paid'";
        private const string IncomeTypes = "'Incomes','Other Incomes','Appreciations','Interest Received'";
        // Account types on each side of the balance sheet, as the trial balance orders them.
        private const string LiabilityTypes = "'199000001','199000034','199000020','199000035','199000036','199000025','199000037','199000038','199000039','199000003'";
        private const string AssetTypes = "'199000005','199000002','199000007','199000040','199000021','199000024','199000041','199000042','199000004'";

        /// <summary>
        /// #ab: per account and account type, the ledger balance (debit less credit) before
        /// FromDate, within the dates and up to ToDate.
        /// </summary>
        private StringBuilder AccountBalancesQuery(string Branch, bool SBranchs, List<SqlParameter> prms)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(" select at.AccountType,l.Account,sum(case when l.Date<@FromDate then l.Debit-l.Credit else 0 end)PrevBal, ");
            sb.AppendLine(" sum(case when l.Date>=@FromDate then l.Debit-l.Credit else 0 end)PeriodBal,sum(l.Debit-l.Credit)Bal into #ab ");
            sb.AppendLine(" from [10001_LedgerDetails] l inner join [10001_GeneralInfoDetails] g on g.TransId=l.TransId inner join MasterAccountType at on at.MasterName=l.Account ");
            sb.AppendLine(" where l.Date<=@ToDate " + InFilter("g.Branch", Branch, SBranchs, prms) + " group by at.AccountType,l.Account ");
            return sb;
        }

        /// <summary>
        /// Liabilities and assets on ToDate, each account under its account type, with the net
        /// profit or loss of the income and expense accounts; ShowPreviousBalance adds the
        /// balances as they stood before FromDate.
        /// </summary>
        public DataSet RetriveBalanceSheetReport(DateTime FromDate, DateTime Todate, string Branch, bool SBranchs, string FinancialYear, bool ShowPreviousBalance, string ReportType, bool ShowPrevious)
        {
            List<SqlParameter> prms = DateParams(FromDate, Todate);
            StringBuilder sb = AccountBalancesQuery(Branch, SBranchs, prms);
            sb.AppendLine(" select 'Liabilities' Side,dbo.GetNameById(AccountType)[Group],dbo.GetNameById(Account)[Particulars],-Bal[Amount],-(PrevBal)[Previous Balance],1 ord into #bs from #ab where AccountType in (" + LiabilityTypes + ") and Bal<>0 ");
            sb.AppendLine(" union all select 'Liabilities','NetProfit/Loss','NetProfit/Loss',-isnull(sum(Bal),0),-isnull(sum(PrevBal),0),2 from #ab where dbo.GetDisplay(AccountType) in (" + ExpenseTypes + "," + IncomeTypes + ") ");
            sb.AppendLine(" union all select 'Assets',dbo.GetNameById(AccountType),dbo.GetNameById(Account),Bal,PrevBal,3 from #ab where AccountType in (" + AssetTypes + ") and Bal<>0 ");
            sb.AppendLine(ShowPreviousBalance || ShowPrevious ? " select Side,[Group],Particulars,Amount,[Previous Balance] from #bs order by ord,[Group],Particulars " : " select Side,[Group],Particulars,Amount from #bs order by ord,[Group],Particulars ");
            sb.AppendLine(" drop table #ab drop table #bs ");
            return ParamsReport(sb, prms);
        }

        /// <summary>
        /// Expenses and incomes between the dates (per account, or per account type with
        /// GroupsOnly) and the net profit or loss; ShowPreviousBalance adds what stood before FromDate.
        /// </summary>
        public DataSet RetriveProfitAndLossReport(DateTime FromDate, DateTime Todate, string Branch, bool SBranchs, string FinancialYear, bool GroupsOnly, bool ShowPreviousBalance)
        {
            List<SqlParameter> prms = DateParams(FromDate, Todate);
            StringBuilder sb = AccountBalancesQuery(Branch, SBranchs, prms);
            string particulars = GroupsOnly ? "dbo.GetNameById(AccountType)" : "dbo.GetNameById(Account)";
            string groupBy = GroupsOnly ? " group by AccountType " : " group by AccountType,Account ";
            sb.AppendLine(" select 'Expenses' Side,dbo.GetNameById(AccountType)[Group]," + particulars + "[Particulars],sum(PeriodBal)[Amount],sum(PrevBal)[Previous Balance],1 ord into #pl from #ab where dbo.GetDisplay(AccountType) in (" + ExpenseTypes + ")" + groupBy);
            sb.AppendLine(" union all select 'Incomes',dbo.GetNameById(AccountType)," + particulars + ",-sum(PeriodBal),-sum(PrevBal),2 from #ab where dbo.GetDisplay(AccountType) in (" + IncomeTypes + ")" + groupBy);
            sb.AppendLine(" insert into #pl select 'NetProfit/Loss','NetProfit/Loss','NetProfit/Loss',isnull(sum(case when Side='Incomes' then Amount else -Amount end),0),isnull(sum(case when Side='Incomes' then [Previous Balance] else -[Previous Balance] end),0),3 from #pl ");
            sb.AppendLine(ShowPreviousBalance ? " select Side,[Group],Particulars,Amount,[Previous Balance] from #pl where Amount<>0 or ord=3 order by ord,[Group],Particulars " : " select Side,[Group],Particulars,Amount from #pl where Amount<>0 or ord=3 order by ord,[Group],Particulars ");
            sb.AppendLine(" drop table #ab drop table #pl ");
            return ParamsReport(sb, prms);
        }

        /// <summary>
        /// Opening stock and purchases against sales and closing stock between the dates, stock at
        /// its average received cost, with the gross profit or loss.
        /// </summary>
        public DataSet RetriveTradingAccountReport(DateTime FromDate, DateTime Todate, string Branch, bool SBranchs, string FinancialYear)
        {
            List<SqlParameter> prms = DateParams(FromDate, Todate);
            string branch = InFilter("g.Branch", Branch, SBranchs, prms);
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(" select st.ProductId,st.ProductBatch,case when sum(st.ReceivedQty)=0 then 0 else sum(st.ReceivedValue)/sum(st.ReceivedQty) end Cost, ");
            sb.AppendLine(" sum(case when st.Date<@FromDate then st.ReceivedQty-st.IssuedQty else 0 end)OpeningQty,sum(st.ReceivedQty-st.IssuedQty)ClosingQty into #stk ");
            sb.AppendLine(" from [12001_StockLedgerDetails] st inner join [10001_GeneralInfoDetails] g on g.TransId=st.TransId where st.Date<=@ToDate " + branch + " group by st.ProductId,st.ProductBatch ");
            sb.AppendLine(" select 'Debit' Side,'Opening Stock' Particulars,isnull(sum(case when OpeningQty>0 then OpeningQty*Cost else 0 end),0) Amount,1 ord into #tr from #stk ");
            sb.AppendLine(" union all select 'Debit','Purchases',isnull(sum(d.Net),0),2 from [12001_InventoryDetails] d inner join [10001_GeneralInfoDetails] g on g.TransId=d.TransId inner join [10001_TransIDDetails] t on t.TransId=d.TransId where t.TransType='220204' and g.Date between @FromDate and @ToDate " + branch);
            sb.AppendLine(" union all select 'Debit','Purchase Returns',-isnull(sum(d.Net),0),3 from [12001_InventoryDetails] d inner join [10001_GeneralInfoDetails] g on g.TransId=d.TransId inner join [10001_TransIDDetails] t on t.TransId=d.TransId where t.TransType='220205' and g.Date between @FromDate and @ToDate " + branch);
            sb.AppendLine(" union all select 'Credit','Sales',isnull(sum(d.Net),0),4 from [12001_InventoryDetails] d inner join [10001_GeneralInfoDetails] g on g.TransId=d.TransId inner join [10001_TransIDDetails] t on t.TransId=d.TransId where t.TransType='220304' and g.Date between @FromDate and @ToDate " + branch);
            sb.AppendLine(" union all select 'Credit','Sales Returns',-isnull(sum(d.Net),0),5 from [12001_InventoryDetails] d inner join [10001_GeneralInfoDetails] g on g.TransId=d.TransId inner join [10001_TransIDDetails] t on t.TransId=d.TransId where t.TransType='220305' and g.Date between @FromDate and @ToDate " + branch);
            sb.AppendLine(" union all select 'Credit','Closing Stock',isnull(sum(case when ClosingQty>0 then ClosingQty*Cost else 0 end),0),6 from #stk ");
            sb.AppendLine(" insert into #tr select 'Gross Profit/Loss','Gross Profit/Loss',sum(case when Side='Credit' then Amount else -Amount end),7 from #tr ");
            sb.AppendLine(" select Side,Particulars,Amount from #tr order by ord ");
            sb.AppendLine(" drop table #stk drop table #tr ");
            return ParamsReport(sb, prms);
        }

        /// <summary>
        /// Statement I: the receipts and payments of the period with the opening balances.
        /// </summary>
        public DataSet RetriveSTATEMENT1Report(DateTime FromDate, DateTime Todate, string Branch, bool SBranchs, string ReportType)
        {
            return RetriveReceiptAndPaymentReport(FromDate, Todate, Branch, SBranchs, true, ReportType);
        }

        /// <summary>
        /// Schedule: the balance of each account group (account type) on ToDate with what stood
        /// before FromDate and the movement between the dates.
        /// </summary>
        public DataSet RetriveScheduleReport(DateTime FromDate, DateTime Todate, string Branch, bool SBranchs, string ReportType, string FinancialYear)
        {
            List<SqlParameter> prms = DateParams(FromDate, Todate);
            StringBuilder sb = AccountBalancesQuery(Branch, SBranchs, prms);
            sb.AppendLine(" select dbo.GetNameById(AccountType)[Schedule],sum(PrevBal)[Opening],sum(PeriodBal)[Movement],sum(Bal)[Closing],case when sum(Bal)>=0 then 'Dr' else 'Cr' end [Dr/Cr] from #ab group by AccountType having sum(Bal)<>0 or sum(PrevBal)<>0 order by 1 ");
            sb.AppendLine(" drop table #ab ");
            return ParamsReport(sb, prms);
        }

        /// <summary>
        /// Annexure to the schedule: each account with its balances under its account group.
        /// </summary>
        public DataSet RetriveAnnexureReport(DateTime FromDate, DateTime Todate, string Branch, bool SBranchs, string ReportType, string FinancialYear)
        {
            List<SqlParameter> prms = DateParams(FromDate, Todate);
            StringBuilder sb = AccountBalancesQuery(Branch, SBranchs, prms);
            sb.AppendLine(" select dbo.GetNameById(AccountType)[Schedule],dbo.GetNameById(Account)[Account],PrevBal[Opening],PeriodBal[Movement],Bal[Closing],case when Bal>=0 then 'Dr' else 'Cr' end [Dr/Cr] from #ab where Bal<>0 or PrevBal<>0 order by 1,2 ");
            sb.AppendLine(" drop table #ab ");
            return ParamsReport(sb, prms);
        }
        #endregion
    }
}
