/*
 * Builds and runs SQL Server report queries for share transfers, outstanding deposit and loan
 * balances per executive, deposit maturities and ledger account balances, and validates a to-date
 * picker against the bounds in FrmLogin. Each Retrive method builds its SQL text in a
 * StringBuilder, splices in dates as 'MM-dd-yyyy' literals, passes comma-list filters through
 * ToSqlInList and single text values through EscapeSqlText. It runs the text with
 * objTC.GetDataTableUsingQry and returns a new DataSet holding that one table. The balance and
 * receipt queries fill a temporary table, select it with an account-number sort key and then drop
 * it, all in one batch.
 */
namespace BRAROLIO
{
    public partial class ReportController
    {
        /// <summary>
        /// Returns the validations for For Date and to Date
        /// </summary>
        public bool ToDateValidations(DevExpress.XtraEditors.DateEdit dtFromDate, DevExpress.XtraEditors.DateEdit dtpToDate)
        {
            // The three checks run in order and the first failure wins. Each failure shows a
            // message, resets the to date to today, moves focus back to the picker and returns
            // false, so the caller can stop before building a report.
            try
            {
                //ToDate Vlidations
                if (dtpToDate.DateTime.Date > FrmLogin.EndDate)
                {
                    // Only the date part of the picker is compared, so a time of day on the
                    // control does not matter. FrmLogin.EndDate is compared as it is.
                    DevExpress.XtraEditors.XtraMessageBox.Show("Please Enter valid Date", "");
                    dtpToDate.DateTime = System.DateTime.Today;
                    dtpToDate.Focus();
                    return false;
                }
                //To Date Validation
                if (dtpToDate.DateTime.Date < dtFromDate.DateTime.Date)
                {
                    // The from date is used only as a lower bound here and is not checked itself.
                    // For example, a to date one day before the from date is rejected, while equal
                    // dates pass.
                    DevExpress.XtraEditors.XtraMessageBox.Show("To Date can not be less then From Date", "");
                    dtpToDate.DateTime = System.DateTime.Today;
                    dtpToDate.Focus();
                    return false;
                }
                //To Date Vlidation with Finincial Year
                if (dtpToDate.DateTime.Date > FrmLogin.EndDate || dtpToDate.DateTime.Date < FrmLogin.StartDate)
                {
                    // This check also enforces the FrmLogin.StartDate lower bound on the to date,
                    // so a to date earlier than the start of that range is rejected.
                    DevExpress.XtraEditors.XtraMessageBox.Show("Enter valid Date", "");
                    dtpToDate.DateTime = System.DateTime.Today;
                    dtpToDate.Focus();
                    return false;
                }
            }
            catch (System.Exception) { }
            // Reached when no check failed. Any exception raised inside the try block is caught
            // and ignored, so that case also ends here with true.
            return true;
        }
        /// <summary>
        /// Escapes a text value for use inside a quoted SQL literal
        /// </summary>
        private static string EscapeSqlText(string value)
        {
            // Null becomes an empty string. Each single quote is doubled so the value can sit
            // between quotes in the SQL text, e.g. it's becomes it''s.
            return (value ?? string.Empty).Replace("'", "''");
        }
        /// <summary>
        /// Get the Share Transfer Report Data
        /// </summary>
        public System.Data.DataSet RetriveShareTransferReport(System.DateTime FromDate, System.DateTime Todate, string CateGory)
        {
            // One query, so the returned DataSet holds a single table with one row per share
            // transfer record in the date range.
            System.Data.DataSet tempDataSet = new System.Data.DataSet();
            System.Text.StringBuilder SelectQuery = new System.Text.StringBuilder();
            //First Table to get the main details
            SelectQuery.AppendLine(" select convert(nvarchar(50),(gg.Date),105)[Date],td.VSeries+' '+CONVERT(nvarchar(50),td.VNumber)[VNo],dbo.GetNamebyId(gg.Branch) [Branch],  ");
            // Ids on both the from and the to side are turned into display text by dbo.GetNameById
            // inside the query, so the table carries names, not ids.
            SelectQuery.AppendLine(" dbo.GetNameById(ts.FromCustomerCode)[From CustomerCode],dbo.GetNameById(ts.FromCustomer)[From Customer],ts.FromMembershipNo, ");
            SelectQuery.AppendLine(" dbo.GetNameById(ts.FromCategory)[From Category],ts.NoOfShares[From NoofShares] ");
            SelectQuery.AppendLine(" ,cast(ts.ShareValue as decimal(12,2))[From Share Value],cast(ts.FromTotalShareValue as decimal(12,2))[From TotalShareValue], ");
            SelectQuery.AppendLine(" dbo.GetNameById(ts.ToCustomerCode)[To CustomerCode],dbo.GetNameById(ts.ToCustomer)[ToCustomer],ts.ToMembershipNo,dbo.GetNamebyId(ts.ToCategory)[To Category],  ");
            SelectQuery.AppendLine(" ts.TransferShares,cast(ts.ToShareValue as decimal(12,2))[ToShareValue],cast(ts.ToTotalShareValue as decimal(12,2))[To TotalShareValue] ");
            // All three tables are joined on TransId, and only transactions whose TransType is
            // '230003' are kept.
            SelectQuery.AppendLine(" from  [10001_TransIDDetails] td inner join  [13001_ShareTransferDetails] ts on td.TransId=ts.TransId ");
            SelectQuery.AppendLine(" inner join [10001_GeneralInfoDetails] gg on gg.TransId=td.TransId where td.TransType='230003' ");
            // The dates go in as month-day-year text with the time part dropped, and BETWEEN
            // includes both ends of the range.
            SelectQuery.AppendLine(" and gg.date between '" + FromDate.ToString("MM-dd-yyyy") + "' and '" + Todate.ToString("MM-dd-yyyy") + "' ");
            // An empty string or "-1" means no category filter. Otherwise the value is turned into
            // an IN list by ToSqlInList and matched against the from side's category only.
            if (CateGory != string.Empty && CateGory != "-1")
            {
                SelectQuery.AppendLine("" + "and ts.FromCategory in (" + ToSqlInList(CateGory) + ")" + "");
            }

            // The SQL text runs as a single batch, and its result table becomes the only table of
            // the returned set.
            System.Data.DataTable dt = objTC.GetDataTableUsingQry(SelectQuery.ToString());
            tempDataSet.Tables.Add(dt);
            return tempDataSet;
        }
        /// <summary>
        /// Get the Export Reciept Details 
        /// </summary>
        public System.Data.DataSet RetriveExportReceiptDetails(System.DateTime Date, string Branch, string AccountType, string Excutive)
        {
            // Lists accounts with a positive balance as of Date for the given branches, account
            // types and executive. Deposits and loans come out in one table, and the Type column
            // tells them apart.
            System.Data.DataSet tempDataSet = new System.Data.DataSet();
            System.Text.StringBuilder SelectQuery = new System.Text.StringBuilder();
            //First Table to get the main details
            SelectQuery.AppendLine("select mg.shortname[BranchCode],'+'[Type],dbo.getnamebyid(d.AccountNo)AccountNo                              ");
            SelectQuery.AppendLine(",dbo.getnamebyid(dd.MemberName)Customer,dbo.getnamebyid(g.accountid)AccountType\t\t\t\t\t\t\t\t ");
            // The deposit balance is credits minus debits in the ledger for that account and
            // profit center up to and including Date. ISNULL turns "no ledger rows" into 0.
            SelectQuery.AppendLine(",cast(isnull((select sum(Credit-Debit)[Amount] from [10001_LedgerDetails] al \t\t\t\t\t\t\t\t\t ");
            SelectQuery.AppendLine("where al.Account=g.accountid and al.ProfitCenter=d.AccountNo and  al.Date<='" + Date.ToString("MM-dd-yyyy") + "'),0)as decimal(18,2))[Amount]\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t ");
            // With SELECT ... INTO followed by UNION ALL, #ttt receives the rows of both parts.
            // Its column names come from this first part, so the loan date of the second part
            // lands in the OpenDate column.
            SelectQuery.AppendLine(",d.OpenDate  into #ttt from  [13001_depositgeneraldetails] d \t\t\t\t\t\t\t\t\t\t\t\t\t\t\t ");
            SelectQuery.AppendLine("inner join [10001_generalinfodetails] g on d.transid=g.transid  \t\t\t\t\t\t\t\t\t\t\t ");
            SelectQuery.AppendLine("inner join [10001_transiddetails] t on g.transid=t.transid  \t\t\t\t\t\t\t\t\t\t\t\t ");
            // Only deposit rows with Status 1 and accounts whose status row has Status 1 are kept.
            SelectQuery.AppendLine("inner join [13001_DepositDetails] dd on dd.TransId=d.TransId and dd.[Status]=1\t\t\t\t\t\t\t\t ");
            SelectQuery.AppendLine("left join Mastergeneraldetails mg on g.branch=mg.mastername \t\t\t\t\t\t\t\t\t\t\t\t ");
            SelectQuery.AppendLine("inner join [13001_AssignAccountToCustomer] ac on ac.AccountNo=d.accountno \t\t\t\t\t\t\t\t\t ");
            // Keeps only the customer assignment with the latest wef for each account, so the
            // executive filter checks the current assignment rather than older ones.
            SelectQuery.AppendLine("and ac.wef=(select max(wef) from [13001_AssignAccountToCustomer] acc where ac.accountno=acc.accountno) \t\t ");
            SelectQuery.AppendLine("inner join [13001_accountstatusdetails] acc on acc.AccountNo=d.AccountNo \t\t\t\t\t\t\t\t\t ");
            // Branch and AccountType are comma lists turned into IN lists. Excutive is a single
            // quoted value, escaped first.
            SelectQuery.AppendLine("where  acc.Status=1 and  g.Date<='" + Date.ToString("MM-dd-yyyy") + "' and g.branch in (" + ToSqlInList(Branch) + ") and g.accountid in (" + ToSqlInList(AccountType) + ") ");
            SelectQuery.AppendLine("and ac.Executive='" + EscapeSqlText(Excutive) + "'  \t\t\t\t\t\t\t\t\t\t\t\t\t ");
            // HAVING repeats the balance subquery and drops accounts whose balance is zero or
            // negative.
            SelectQuery.AppendLine(" group by  \tmg.shortname,d.AccountNo,dd.MemberName,g.accountid,d.OpenDate");
            SelectQuery.AppendLine(" having(isnull((select sum(Credit-Debit)[Amount] from [10001_LedgerDetails] al where al.ProfitCenter=d.AccountNo and al.Account=g.accountid and  al.Date<='" + Date.ToString("MM-dd-yyyy") + "'),0))>0 ");
            // The second part covers loan accounts and marks each row with '-'. For loans the
            // balance is debits minus credits, so an outstanding loan also shows as a positive
            // amount.
            SelectQuery.AppendLine("union all \t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t ");
            SelectQuery.AppendLine("select mg.shortname[BranchCode],'-'[Type],dbo.getnamebyid(d.AccountNo)AccountNo\t\t\t\t\t\t\t\t ");
            SelectQuery.AppendLine(",dbo.getnamebyid(g.AccountId)customer\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t ");
            SelectQuery.AppendLine(",dbo.getnamebyid(d.LoanType)AccountType,\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t ");
            SelectQuery.AppendLine("Cast(isnull((select sum(Debit-Credit)[Amount] from [10001_LedgerDetails] al\t\t\t\t\t\t\t\t\t\t ");
            SelectQuery.AppendLine("where al.Account=d.LoanType and al.ProfitCenter=d.AccountNo and  al.Date<='" + Date.ToString("MM-dd-yyyy") + "'),0)as decimal(18,2))[Amount],d.loandate \t\t\t\t\t\t\t\t\t\t\t\t\t\t\t ");
            SelectQuery.AppendLine("from  [13001_loangeneraldetails] d \t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t ");
            SelectQuery.AppendLine("inner join [10001_generalinfodetails] g on d.transid=g.transid  \t\t\t\t\t\t\t\t\t\t\t ");
            SelectQuery.AppendLine("left join Mastergeneraldetails mg on g.branch=mg.mastername \t\t\t\t\t\t\t\t\t\t\t\t ");
            SelectQuery.AppendLine("inner join [10001_transiddetails] t on g.transid=t.transid  \t\t\t\t\t\t\t\t\t\t\t\t ");
            SelectQuery.AppendLine("inner join [13001_AssignAccountToCustomer] ac on ac.AccountNo=d.accountno \t\t\t\t\t\t\t\t\t ");
            SelectQuery.AppendLine("and ac.wef=(select max(wef) from [13001_AssignAccountToCustomer] acc \t\t\t\t\t\t\t\t\t\t ");
            SelectQuery.AppendLine("where ac.accountno=acc.accountno) \t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t ");
            SelectQuery.AppendLine("inner join [13001_accountstatusdetails] acc on acc.AccountNo=d.AccountNo \t\t\t\t\t\t\t\t\t ");
            // Loans use the same branch, status, latest-assignment and executive filters, but
            // AccountType is matched against d.loantype instead of g.accountid.
            SelectQuery.AppendLine("where  acc.Status=1 and  g.Date<='" + Date.ToString("MM-dd-yyyy") + "' and g.branch in (" + ToSqlInList(Branch) + ") \t\t\t\t\t\t\t\t ");
            SelectQuery.AppendLine("and d.loantype in (" + ToSqlInList(AccountType) + ") and ac.Executive='" + EscapeSqlText(Excutive) + "'\t\t\t\t\t ");
            SelectQuery.AppendLine("group by d.AccountNo,g.AccountId,d.loandate,d.LoanType,g.branch,mg.shortname,d.AccountNo  \t\t\t\t\t ");
            SelectQuery.AppendLine("having isnull((select sum(Debit-Credit)[Amount] from [10001_LedgerDetails] al \t\t\t\t\t\t\t\t ");
            SelectQuery.AppendLine("where al.ProfitCenter=d.AccountNo and al.Account=d.LoanType and  al.Date<='" + Date.ToString("MM-dd-yyyy") + "'),0)>0\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t ");
            // The sort key pads account numbers so they order numerically. A leading letter is
            // kept and the rest is padded to 9 digits, e.g. A12 gives A000000012. A value without
            // a leading letter is padded to 10, e.g. 345 gives 0000000345.
            SelectQuery.AppendLine(" select * from #ttt\t\t ");
            SelectQuery.AppendLine(" order by case when left([AccountNo],1) like '%[A-Za-z]%' ");
            SelectQuery.AppendLine(" then left([AccountNo],1) + right('0000000000'  + \t\t");
            SelectQuery.AppendLine(" substring([AccountNo],2,len([AccountNo]) - 1), 9) ");
            // The temporary table is dropped at the end of the same batch, so a later batch on the
            // same session can create #ttt again.
            SelectQuery.AppendLine(" else right('0000000000' + [AccountNo], 10) end \tdrop table \t#ttt\t");

            // The batch returns one result set, the sorted select from #ttt, which becomes the
            // only table of the DataSet.
            System.Data.DataTable dt = objTC.GetDataTableUsingQry(SelectQuery.ToString());
            tempDataSet.Tables.Add(dt);
            return tempDataSet;
        }
        /// <summary>
        /// Retrive the Matturity Report
        /// </summary>
        public System.Data.DataSet RetriveMaturityReport(System.DateTime FromDate, System.DateTime Todate, string DepositTypes, bool IsSingle)
        {
            // IsSingle chooses between a total per deposit type and maturity date, or one row per
            // deposit. Both forms filter on maturity date between FromDate and Todate inclusive.
            System.Data.DataSet tempDataSet = new System.Data.DataSet();
            System.Text.StringBuilder SelectQuery = new System.Text.StringBuilder();
            //First Table to get the main details based on the deposittypes in summary format
            if (!IsSingle)
            {
                // Summary form: the maturity amounts of all deposits sharing a deposit type and
                // maturity date are summed into one row, ordered by maturity date.
                SelectQuery.AppendLine(" select dbo.GetNameById(g.AccountId)[DepositType],dn.MaturityDate,sum(dn.MaturityAmount)MaturityAmount ");
                SelectQuery.AppendLine("  from [13001_DepositGeneralDetails] a inner join [10001_GeneralInfoDetails] g on a.TransId=g.TransId ");
                SelectQuery.AppendLine(" inner join [13001_DepositDetails] dd on a.transid=dd.TransId and dd.Status=1 ");
                SelectQuery.AppendLine(" inner join [13001_DepositNumberDetails] dn on a.TransId=dn.transid ");
                SelectQuery.AppendLine(" inner join [10001_TransIDDetails] t on a.TransId=t.TransId ");
                SelectQuery.AppendLine(" inner join [13001_AccountStatusDetails] at on at.AccountNo=a.AccountNo inner join [13001_AccountTypeDetails] att on g.AccountId=att.MasterId ");
                // Only accounts with status 1 are kept, and account types whose DepositType is 3,
                // 5 or 6 are left out.
                SelectQuery.AppendLine(" where dn.MaturityDate between '" + FromDate.ToString("MM-dd-yyyy") + "' and '" + Todate.ToString("MM-dd-yyyy") + "' and at.Status=1  and att.DepositType not in (3,5,6) ");
                // As in the share transfer report, an empty string or "-1" skips the filter.
                // Otherwise DepositTypes is a comma list turned into an IN list.
                if (DepositTypes != string.Empty && DepositTypes != "-1")
                {
                    SelectQuery.AppendLine("" + "and g.AccountId in (" + ToSqlInList(DepositTypes) + ")" + "");
                }
                SelectQuery.AppendLine(" group by g.AccountId,dn.MaturityDate ");
                SelectQuery.AppendLine(" order by dn.MaturityDate ");
            }
            //First Table to get the main details based on the deposittypes in single format
            else
            {
                // Single form: one row per deposit number detail, with voucher, customer, amount,
                // rate, period and maturity values.
                SelectQuery.AppendLine(" select g.Date,a.OpenDate,t.VSeries+' '+cast(t.VNumber as varchar(10))[VNo],dbo.GetNameById(g.AccountId)[DepositType],dbo.getnamebyid(a.AccountNo)AccountNo,dbo.GetNameById(dd.MemberName)[Customer],dn.Amount[DepositAmount],dbo.GetNameById(dn.InterestRate)InterestRate  ");
                SelectQuery.AppendLine(" ,dn.PeriodYear,dn.PeriodMonths,dn.PeriodDays,dn.MaturityDate,dn.MaturityAmount ");
                SelectQuery.AppendLine("  from [13001_DepositGeneralDetails] a inner join [10001_GeneralInfoDetails] g on a.TransId=g.TransId ");
                SelectQuery.AppendLine(" inner join [13001_DepositDetails] dd on a.transid=dd.TransId and dd.Status=1 ");
                SelectQuery.AppendLine(" inner join [13001_DepositNumberDetails] dn on a.TransId=dn.transid ");
                SelectQuery.AppendLine(" inner join [10001_TransIDDetails] t on a.TransId=t.TransId ");
                SelectQuery.AppendLine(" inner join [13001_AccountStatusDetails] at on at.AccountNo=a.AccountNo inner join [13001_AccountTypeDetails] att on g.AccountId=att.MasterId ");
                // Here DepositTypes is treated as one account type id compared with =. It is
                // escaped, not turned into a list, and "-1" gets no special treatment.
                SelectQuery.AppendLine(" where dn.MaturityDate between  '" + FromDate.ToString("MM-dd-yyyy") + "' and '" + Todate.ToString("MM-dd-yyyy") + "' and at.Status=1  and g.AccountId='" + EscapeSqlText(DepositTypes) + "'  and att.DepositType not in (3,5,6) ");
                SelectQuery.AppendLine(" order by dn.MaturityDate ");
            }

            // Either form yields one table, which is wrapped in the returned DataSet.
            System.Data.DataTable dt = objTC.GetDataTableUsingQry(SelectQuery.ToString());
            tempDataSet.Tables.Add(dt);
            return tempDataSet;
        }
        /// <summary>
        /// Retrive Other Account Balanace Report Data Based On the Selected 
        /// </summary>
        public System.Data.DataSet RetriveOtherAccountBalanceDetails(System.DateTime FromDate, System.DateTime Date, string Account, bool SAccounts, string Excutive, bool SExcutive, string ReportType)
        {
            // Both branches compute, per ledger group, an opening balance before FromDate, credits
            // and debits from FromDate to Date inclusive, and a closing balance up to Date. The
            // results are stored in #tt and returned sorted by account number.
            System.Data.DataSet tempDataSet = new System.Data.DataSet();
            System.Text.StringBuilder SelectQuery = new System.Text.StringBuilder();

            //First Table to get the main details
            if (ReportType == "Other Account Balances List Report")
            {
                // The list report branch, chosen only by this exact ReportType text, adds the
                // ledger date and voucher number, so an account yields one row per date and
                // voucher.
                SelectQuery.AppendLine(" select c.Date,td.Vseries+' '+convert(nvarchar(50),Vnumber)[VNO],dbo.GetNameById(c.profitcenter)[Account No],dbo.GetNameById(c.Project)MemberName,                                                       ");
                // Opening balance is credits minus debits strictly before FromDate, for the same
                // profit center, project and account as the outer row.
                SelectQuery.AppendLine(" isnull((select sum(isnull(ll.Credit,0)-isnull(ll.Debit,0))[Balance] \t\t\t\t\t\t\t\t ");
                SelectQuery.AppendLine(" from [10001_ledgerdetails] ll\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t ");
                SelectQuery.AppendLine(" where c.profitcenter=ll.profitcenter and c.Project=ll.Project \t\t\t\t\t\t\t\t\t\t ");
                SelectQuery.AppendLine(" and  ll.date < '" + FromDate.ToString("MM-dd-yyyy") + "'  and ll.Account=c.Account  ),0)[Opening Balance]\t\t\t\t\t\t ");
                // Credit and Debit each sum only the rows between FromDate and Date, both ends
                // included, and give 0 when no row matches.
                SelectQuery.AppendLine(" ,isnull((select sum(isnull(ll.Credit,0))[Credit] from [10001_ledgerdetails] ll\t\t\t\t\t\t ");
                SelectQuery.AppendLine(" where c.profitcenter=ll.profitcenter and c.Project=ll.Project \t\t\t\t\t\t\t\t\t\t ");
                SelectQuery.AppendLine(" and  ll.date >= '" + FromDate.ToString("MM-dd-yyyy") + "' and ll.date <= '" + Date.ToString("MM-dd-yyyy") + "'  and ll.Account=c.Account ),0)[Credit]\t ");
                SelectQuery.AppendLine(" ,isnull((select sum(isnull(ll.Debit,0))[Debit] from [10001_ledgerdetails] ll\t\t\t\t\t\t ");
                SelectQuery.AppendLine(" where c.profitcenter=ll.profitcenter and c.Project=ll.Project \t\t\t\t\t\t\t\t\t\t ");
                SelectQuery.AppendLine(" and  ll.date >='" + FromDate.ToString("MM-dd-yyyy") + "' and ll.date <= '" + Date.ToString("MM-dd-yyyy") + "'  and ll.Account =c.Account),0)[Debit]\t\t ");
                // Balance is all credits minus all debits up to Date, which equals Opening Balance
                // plus Credit minus Debit. For example, an opening of 500 with 200 credited and 50
                // debited gives 650.
                SelectQuery.AppendLine(",(isnull(isnull((select sum(isnull(ll.Credit,0))[Credit]   ");
                SelectQuery.AppendLine("from [10001_ledgerdetails] ll\t\t\t\t\t  ");
                SelectQuery.AppendLine("where c.profitcenter=ll.profitcenter and c.Project=ll.Project  ");
                SelectQuery.AppendLine("and   ll.date <= '" + Date.ToString("MM-dd-yyyy") + "'  and ll.Account=c.Account ),0)-  ");
                SelectQuery.AppendLine("isnull((select sum(isnull(ll.Debit,0))[Debit] from [10001_ledgerdetails] ll\t  ");
                SelectQuery.AppendLine("where c.profitcenter=ll.profitcenter and c.Project=ll.Project \t\t\t   ");
                SelectQuery.AppendLine("and   ll.date <='" + Date.ToString("MM-dd-yyyy") + "'  and ll.Account =c.Account),0),0))[Balance]  ");
                // Rows are first stored in the temporary table #tt so the final select can order
                // them by the padded account-number key.
                SelectQuery.AppendLine(" into #tt \t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t ");
                SelectQuery.AppendLine(" from [10001_ledgerdetails] c  \t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t ");
                SelectQuery.AppendLine(" inner join [10001_TransIDDetails] td on td.TransId=c.TransId\t\t\t\t\t\t\t\t\t\t ");
                // Only profit centers listed in Masterdetails with MasterType 1312, NodeType 0 and
                // Status 1 are included.
                SelectQuery.AppendLine(" where c.profitcenter in (select NodeiD from Masterdetails where MasterType=1312 and NodeType=0 and Status=1 ) ");
                // The account filter applies only when SAccounts is false and Account is neither
                // empty nor "-1". Otherwise every account is included.
                if (!SAccounts && Account != string.Empty && Account != "-1")
                {
                    SelectQuery.AppendLine("" + "  and  c.Account in (" + ToSqlInList(Account) + ")" + "");
                }
                // Grouping by date and voucher as well as project, profit center and account gives
                // the per-voucher rows of the list report.
                SelectQuery.AppendLine(" group by c.Date,td.vseries,td.Vnumber,c.Project, c.profitcenter,c.Account \t\t\t\t\t\t\t\t\t\t\t\t ");
                // This fragment begins with "--", so SQL Server reads it as a comment up to the
                // line break AppendLine adds. Anything appended onto this same line would be
                // ignored too.
                SelectQuery.AppendLine(" --having(sum(isnull(c.Credit,0)-isnull(c.Debit,0)))<>0 \t\t\t\t\t\t\t\t\t\t\t ");
                // Same sort key as in the export receipts query: a leading letter is kept and the
                // rest is padded to 9 digits, otherwise the value is padded to 10.
                SelectQuery.AppendLine(" select * from #tt  order by case when left([Account No],1) like '%[A-Za-z]%' then left([Account No],1) + right('0000000000'  + \t\t\t\t\t\t\t");
                SelectQuery.AppendLine("\tsubstring([Account No],2,len([Account No]) - 1), 9) else right('0000000000' + [Account No], 10) end \t\t\t\t\t\t\t\t\t \t\t");
                // Dropping #tt in the same batch lets the next call on the same session create it
                // again.
                SelectQuery.AppendLine("\tdrop table #tt \t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t \t\t");
            }
            else
            {
                // Any other ReportType value falls here. Date and voucher are left out, so each
                // account, member and ledger account yields one summary row.
                SelectQuery.AppendLine(" select dbo.GetNameById(c.profitcenter)[Account No],dbo.GetNameById(c.Project)MemberName,                                                       ");
                SelectQuery.AppendLine(" isnull((select sum(isnull(ll.Credit,0)-isnull(ll.Debit,0))[Balance] \t\t\t\t\t\t\t\t ");
                SelectQuery.AppendLine(" from [10001_ledgerdetails] ll\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t ");
                SelectQuery.AppendLine(" where c.profitcenter=ll.profitcenter and c.Project=ll.Project \t\t\t\t\t\t\t\t\t\t ");
                SelectQuery.AppendLine(" and  ll.date < '" + FromDate.ToString("MM-dd-yyyy") + "'  and ll.Account=c.Account  ),0)[Opening Balance]\t\t\t\t\t\t ");
                SelectQuery.AppendLine(" ,isnull((select sum(isnull(ll.Credit,0))[Credit] from [10001_ledgerdetails] ll\t\t\t\t\t\t ");
                SelectQuery.AppendLine(" where c.profitcenter=ll.profitcenter and c.Project=ll.Project \t\t\t\t\t\t\t\t\t\t ");
                SelectQuery.AppendLine(" and  ll.date >= '" + FromDate.ToString("MM-dd-yyyy") + "' and ll.date <= '" + Date.ToString("MM-dd-yyyy") + "'  and ll.Account=c.Account ),0)[Credit]\t ");
                SelectQuery.AppendLine(" ,isnull((select sum(isnull(ll.Debit,0))[Debit] from [10001_ledgerdetails] ll\t\t\t\t\t\t ");
                SelectQuery.AppendLine(" where c.profitcenter=ll.profitcenter and c.Project=ll.Project \t\t\t\t\t\t\t\t\t\t ");
                SelectQuery.AppendLine(" and  ll.date >='" + FromDate.ToString("MM-dd-yyyy") + "' and ll.date <= '" + Date.ToString("MM-dd-yyyy") + "'  and ll.Account =c.Account),0)[Debit]\t\t ");
                SelectQuery.AppendLine(",(isnull(isnull((select sum(isnull(ll.Credit,0))[Credit]   ");
                SelectQuery.AppendLine("from [10001_ledgerdetails] ll\t\t\t\t\t  ");
                SelectQuery.AppendLine("where c.profitcenter=ll.profitcenter and c.Project=ll.Project  ");
                SelectQuery.AppendLine("and   ll.date <= '" + Date.ToString("MM-dd-yyyy") + "'  and ll.Account=c.Account ),0)-  ");
                SelectQuery.AppendLine("isnull((select sum(isnull(ll.Debit,0))[Debit] from [10001_ledgerdetails] ll\t  ");
                SelectQuery.AppendLine("where c.profitcenter=ll.profitcenter and c.Project=ll.Project \t\t\t   ");
                SelectQuery.AppendLine("and   ll.date <='" + Date.ToString("MM-dd-yyyy") + "'  and ll.Account =c.Account),0),0))[Balance]  ");
                SelectQuery.AppendLine(" into #tt \t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t ");
                SelectQuery.AppendLine(" from [10001_ledgerdetails] c  \t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t ");
                SelectQuery.AppendLine(" inner join [10001_TransIDDetails] td on td.TransId=c.TransId\t\t\t\t\t\t\t\t\t\t ");
                SelectQuery.AppendLine(" where c.profitcenter in (select NodeiD from Masterdetails where MasterType=1312 and NodeType=0 and Status=1 ) ");
                if (!SAccounts && Account != string.Empty && Account != "-1")
                {
                    SelectQuery.AppendLine("" + "  and  c.Account in (" + ToSqlInList(Account) + ")" + "");
                }
                // Grouping only by project, profit center and account folds all dates into that
                // single row, while the correlated subqueries still give the same four amounts.
                SelectQuery.AppendLine(" group by c.Project, c.profitcenter,c.Account \t\t\t\t\t\t\t\t\t\t\t\t ");
                SelectQuery.AppendLine(" --having(sum(isnull(c.Credit,0)-isnull(c.Debit,0)))<>0 \t\t\t\t\t\t\t\t\t\t\t ");
                SelectQuery.AppendLine(" select * from #tt  order by case when left([Account No],1) like '%[A-Za-z]%' then left([Account No],1) + right('0000000000'  + \t\t\t\t\t\t\t");
                SelectQuery.AppendLine("\tsubstring([Account No],2,len([Account No]) - 1), 9) else right('0000000000' + [Account No], 10) end \t\t\t\t\t\t\t\t\t \t\t");
                SelectQuery.AppendLine("\tdrop table #tt \t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t \t\t");
            }


            // The batch's one result set, the sorted rows of #tt, becomes the only table of the
            // returned DataSet.
            System.Data.DataTable dt = objTC.GetDataTableUsingQry(SelectQuery.ToString());
            tempDataSet.Tables.Add(dt);
            return tempDataSet;
        }
    }
}
