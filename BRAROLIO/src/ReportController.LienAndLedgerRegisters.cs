/*
 * Builds the T-SQL for a lien register, three voucher registers, a full ledger print and a ledger
 * balance report, runs each through objTC.GetDataTableUsingQry, and returns the result as the only
 * table of a new DataSet. Date bounds are written into the query text as MM-dd-yyyy literals.
 * Optional branch and account filters are appended as IN lists built by ToSqlInList. A filter is
 * added only when its "all" flag is false and its value is neither empty nor "-1". Several queries
 * emit Ord, RN and BodySerialNo marker columns that decide where header, detail, total and blank
 * rows fall.
 */
using System;
using System.Linq;
using System.Text;
using System.Data.SqlClient;
using System.Data;
using System.Net.NetworkInformation;

using Newtonsoft.Json.Linq;

using DevExpress.XtraEditors;

namespace BRAROLIO
{
    public partial class ReportController
    {
        #region Lien Register

        /// <summary>
        /// Returns loans with status 1 dated on or before AsonDate for one loan account type, each
        /// loan's header row followed by its pledged items. The column set depends on the type's
        /// subLoantype: 1 yields ornament columns and any other value yields deposit columns, so
        /// consumers must not assume a fixed schema.
        /// </summary>
        public DataSet RetriveLienReport(DateTime AsonDate, string LoanType)
        {
            DataSet ds = new DataSet();
            try
            {
                StringBuilder strQry = new StringBuilder();
                // LoanType is embedded as a string literal with each quote doubled, so O'Neil
                // becomes O''Neil. Only the date part of AsonDate is kept, so the whole as-on day
                // counts. @Loantype starts at 0, so a type with no AccountTypeDetails row falls
                // into the deposit branch.
                strQry.AppendLine(" declare @Loantype int=0,@AccountType nvarchar(50)='" + (LoanType ?? string.Empty).Replace("'", "''") + "',@AsOnDate date='" + AsonDate.ToString("MM-dd-yyyy") + "'; ");
                // When no row matches, the variable keeps its initial 0.
                strQry.AppendLine(" select @Loantype=subLoantype from [13001_AccountTypeDetails] where masterId=@AccountType ");
                strQry.AppendLine(" if(@Loantype=1) ");
                strQry.AppendLine(" begin ");
                // The semicolon before WITH makes the CTE start a new statement, which T-SQL
                // requires.
                strQry.AppendLine("\t;with Temptable ");
                strQry.AppendLine("\tas( ");
                // Header rows give one row per loan, with branch, account and customer names
                // resolved by dbo.getnamebyid, ornament columns null and Ord 0.
                strQry.AppendLine("\tselect g.Date,t.VNumber,dbo.getnamebyid(g.Branch)Branch,dbo.getnamebyid(a.AccountNo)AccountNo,dbo.getnamebyid(g.AccountId)Customer ");
                strQry.AppendLine("\t,a.LoanAmount,null[OrnamentName],null GrossWeight,null NetWeight,null Description,0 as Ord,0 as BodySerialNo ");
                strQry.AppendLine("\tfrom [13001_LoanGeneralDetails] a   ");
                strQry.AppendLine("\tinner join [10001_TransIDDetails] t on a.TransId=t.TransId  ");
                strQry.AppendLine("\tinner join [13001_Accountstatusdetails] b on a.Transid=b.transid   ");
                strQry.AppendLine("\tinner Join [10001_GeneralInfoDetails] g on  a.Transid=g.transid where status=1 and a.loantype=@AccountType and g.date<=@AsOnDate  ");
                strQry.AppendLine("\tunion all  ");
                // Detail rows give one row per ornament of the same loans. They repeat the
                // header's joins and filters so every detail has a header, leave header columns
                // null and carry Ord 1.
                strQry.AppendLine("\tselect Null Date,t.VNumber,Null Branch,'' as AccountNo,Null Customer,Null LoanAmount,dbo.getnamebyid(OrnamentName)[OrnamentName] ");
                strQry.AppendLine("\t,GrossWeight,NetWeight,Description,1 as Ord,0 as BodySerialNo  ");
                strQry.AppendLine("\tfrom [13001_LoanGeneralDetails] a   ");
                strQry.AppendLine("\tinner join [10001_TransIDDetails] t on a.TransId=t.TransId  ");
                strQry.AppendLine("\tinner join [13001_Accountstatusdetails] b on a.Transid=b.transid   ");
                strQry.AppendLine("\tinner Join [10001_GeneralInfoDetails] g on  a.Transid=g.transid   ");
                strQry.AppendLine("\tinner join [13001_LoanOrnamentDetails] o on a.Transid=o.transid   ");
                strQry.AppendLine("\twhere status=1 and a.loantype=@AccountType and g.date<=@AsOnDate)  ");
                // VNumber is used only for sorting and is not returned.
                strQry.AppendLine("\tselect Date,Branch,AccountNo,Customer,LoanAmount,[OrnamentName],GrossWeight,NetWeight,[Description],Ord,BodySerialNo from Temptable  ");
                // Sorting by VNumber keeps each loan with its ornaments, and Ord 0 before Ord 1
                // puts the header first. For example, voucher 7 with two ornaments gives header,
                // ornament, ornament.
                strQry.AppendLine("\torder by VNumber,ord,Date,BodyserialNo  ");
                strQry.AppendLine(" end ");
                strQry.AppendLine(" else ");
                strQry.AppendLine(" begin ");
                strQry.AppendLine(" \t\t;with Temptable ");
                strQry.AppendLine(" \t\tas( ");
                // In this branch Ord carries the account name on both header and deposit rows, so
                // it cannot separate them; the final ORDER BY uses Date instead.
                strQry.AppendLine(" \t\tselect g.Date,t.VNumber,dbo.getnamebyid(g.Branch)Branch,dbo.getnamebyid(a.AccountNo)AccountNo,dbo.getnamebyid(g.AccountId)Customer,a.LoanAmount,null[Deposit Type],null[DepositNo],null[Deposit Amount],dbo.getnamebyid(a.AccountNo) Ord,0 as BodySerialNo ");
                strQry.AppendLine(" \t\tfrom [13001_LoanGeneralDetails] a  ");
                strQry.AppendLine("\t    inner join [10001_TransIDDetails] t on a.TransId=t.TransId  ");
                strQry.AppendLine(" \t\tinner join [13001_Accountstatusdetails] b on a.Transid=b.transid  ");
                strQry.AppendLine(" \t\tinner Join [10001_GeneralInfoDetails] g on  a.Transid=g.transid where status=1 and a.loantype=@AccountType and g.date<=@AsOnDate ");
                strQry.AppendLine(" \t\tunion all ");
                // Deposit type and deposit number are resolved to names, while the amount is
                // returned as stored.
                strQry.AppendLine(" \t\tselect Null Date,t.VNumber,Null Branch,Null AccountNo,Null Customer,null LoanAmount,dbo.getnamebyid([Deposit Type])[Deposit Type],dbo.getnamebyid(DepositNo)[DepositNo],[Deposit Amount],dbo.getnamebyid(a.AccountNo) Ord,0 as BodySerialNo ");
                strQry.AppendLine(" \t\tfrom [13001_LoanGeneralDetails] a  ");
                strQry.AppendLine("\t    inner join [10001_TransIDDetails] t on a.TransId=t.TransId  ");
                strQry.AppendLine(" \t\tinner join [13001_Accountstatusdetails] b on a.Transid=b.transid  ");
                strQry.AppendLine(" \t\tinner Join [10001_GeneralInfoDetails] g on  a.Transid=g.transid  ");
                strQry.AppendLine(" \t\tinner join [13001_LoanDepositDetails] o on a.Transid=o.transid  ");
                strQry.AppendLine(" \t\twhere status=1 and a.loantype=@AccountType and g.date<=@AsOnDate) ");
                // Unlike the ornament branch, select * here also returns VNumber.
                strQry.AppendLine(" \t\tselect * from Temptable ");
                // Header rows have a Date and deposit rows have null, so the CASE puts each
                // voucher's header ahead of its deposits.
                strQry.AppendLine(" \t\torder by VNumber,case when Date is null then 1 else 0 end,BodySerialNo ");
                strQry.AppendLine(" end ");

                DataTable dtTransData = objTC.GetDataTableUsingQry(strQry.ToString());
                ds.Tables.Add(dtTransData);
            }
            catch (Exception ex)
            {
                ex.Message.ToString();
            }
            // When building or running the query throws, the exception is caught here and the
            // DataSet comes back with no table, so callers see Tables.Count of 0 rather than an
            // exception.
            return ds;
        }

        #endregion

        #region Meeting Minutes Register

        /// <summary>
        /// Lists meeting minutes vouchers of one transaction type dated from FromDate to Todate,
        /// optionally limited to a set of branches.
        /// </summary>
        public DataSet RetriveMeetingMinutesDetailsReport(DateTime FromDate, DateTime Todate, string Branch, bool IsBranch, string Account, bool IsAccount)
        {
            DataSet ds = new DataSet();
            StringBuilder strQry = new StringBuilder();

            // VNo joins the voucher series and number with a space; series MM with number 15 gives
            // "MM 15".
            strQry.AppendLine("\tselect td.Vseries+' '+Convert(nvarchar(50),td.Vnumber)[VNo],b.Date,dbo.GetNamebyId(b.Branch)[Branch],                  ");
            strQry.AppendLine("\tdbo.GetNamebyId(a.MeetingType) [Meeting Type],a.StartDate[Start Time],a.EndDate[End Time],a.NumberOfMembers,\t\t\t\t\t\t\t\t   ");
            // QuorumObserver '1' shows Yes and '2' shows No; any other value, including null,
            // shows an empty string.
            strQry.AppendLine("\tcase when QuorumObserver='1' then 'Yes' else (case when QuorumObserver='2' then 'No' else '' end) end[QuorumObserver], ");
            strQry.AppendLine("\tRemarks from [13001_MeetingMinutesInfo] a \t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t   ");
            strQry.AppendLine("\tinner join [10001_GeneralInfoDetails] b on a.TransId=b.TransId \t\t\t\t\t\t\t\t\t\t\t\t\t\t   ");
            strQry.AppendLine("\tinner join [10001_TransIDDetails] td on td.TransId=a.Transid \t\t\t\t\t\t\t\t\t\t\t\t\t\t   ");
            // BETWEEN includes both end dates.
            strQry.AppendLine("\twhere td.TransType='230040' and b.date between '" + FromDate.ToString("MM-dd-yyyy") + "' and '" + Todate.ToString("MM-dd-yyyy") + "' ");

            // IsBranch true, an empty Branch or "-1" leaves every branch in the result. Otherwise
            // Branch is read as a comma-separated id list.
            if (!IsBranch && Branch != string.Empty && Branch != "-1")
            {
                strQry.AppendLine("and b.Branch in (" + ToSqlInList(Branch) + ")");
            }

            // Rows come back by date, then by voucher number within a date.
            strQry.AppendLine(" order by b.Date,td.vnumber ");

            DataTable dtTransData = objTC.GetDataTableUsingQry(strQry.ToString());
            ds.Tables.Add(dtTransData);
            return ds;
        }

        #endregion

        #region SetCreditLimit Register

        /// <summary>
        /// Same shape as the meeting register, but for set-credit-limit vouchers. Senson, SoilType
        /// and FarmType ids are resolved to names, while Amount and WEF are returned as stored.
        /// </summary>
        public DataSet RetriveSetCreditLimitDetailsReport(DateTime FromDate, DateTime Todate, string Branch, bool IsBranch, string Account, bool IsAccount)
        {
            DataSet ds = new DataSet();
            StringBuilder strQry = new StringBuilder();

            strQry.AppendLine("select td.Vseries+' '+Convert(nvarchar(50),td.Vnumber)[VNo],b.Date                  ");
            strQry.AppendLine(",dbo.GetNamebyId(b.Branch)[Branch],BillReference[Order No],                 \t    ");
            strQry.AppendLine("dbo.GetNamebyId(a.Senson) [Senson],dbo.GetNamebyId(a.SoilType) [SoilType] ");
            strQry.AppendLine(",dbo.GetNamebyId(a.FarmType) [FarmType],\t\t\t\t\t\t\t\t\t    ");
            strQry.AppendLine("a.Amount,a.WEF,Remarks from [13001_SetCreditLimitDetails] a \t\t\t\t\t\t ");
            strQry.AppendLine("inner join [10001_GeneralInfoDetails] b on a.TransId=b.TransId \t\t\t\t\t\t ");
            strQry.AppendLine("inner join [10001_TransIDDetails] td on td.TransId=a.Transid \t\t\t\t\t    ");
            strQry.AppendLine("\twhere td.TransType='230035' and b.date between '" + FromDate.ToString("MM-dd-yyyy") + "' and '" + Todate.ToString("MM-dd-yyyy") + "' ");

            if (!IsBranch && Branch != string.Empty && Branch != "-1")
            {
                strQry.AppendLine("and b.Branch in (" + ToSqlInList(Branch) + ")");
            }

            strQry.AppendLine(" order by b.Date,td.vnumber ");

            DataTable dtTransData = objTC.GetDataTableUsingQry(strQry.ToString());
            ds.Tables.Add(dtTransData);
            return ds;
        }

        #endregion

        #region Credit Approval Register

        /// <summary>
        /// Credit approval vouchers in the date range. Member, soil and farm ids are resolved to
        /// names, and NoOfAcres, AmountPerAcre, Amount and ApprovalAmount are returned as stored.
        /// </summary>
        public DataSet RetriveCreditApprovalDetailsReport(DateTime FromDate, DateTime Todate, string Branch, bool IsBranch, string Account, bool IsAccount)
        {
            DataSet ds = new DataSet();
            StringBuilder strQry = new StringBuilder();

            strQry.AppendLine("select td.Vseries+' '+Convert(nvarchar(50),td.Vnumber)[VNo],b.Date                ");
            strQry.AppendLine(",dbo.GetNamebyId(b.Branch)[Branch],dbo.GetNamebyId(AccountId)[Senson],            ");
            strQry.AppendLine("dbo.GetNamebyId(a.MemberNo) [MemberNo],dbo.GetNamebyId(a.MemberName) [MemberName] ");
            strQry.AppendLine(",dbo.GetNamebyId(a.SoilType) [SoilType],dbo.GetNamebyId(a.FarmType) [FarmType],\t  ");
            strQry.AppendLine("a.NoOfAcres,a.AmountPerAcre,a.Amount,a.ApprovalAmount,a.WEF\t\t\t\t\t\t  ");
            strQry.AppendLine("from [13001_CreditApprovalDetails] a \t\t\t\t\t\t\t\t\t\t\t ");
            strQry.AppendLine("inner join [10001_GeneralInfoDetails] b on a.TransId=b.TransId \t\t\t\t\t ");
            strQry.AppendLine("inner join [10001_TransIDDetails] td on td.TransId=a.Transid \t\t\t\t\t  ");
            strQry.AppendLine("\twhere td.TransType='230041' and b.date between '" + FromDate.ToString("MM-dd-yyyy") + "' and '" + Todate.ToString("MM-dd-yyyy") + "' ");

            if (!IsBranch && Branch != string.Empty && Branch != "-1")
            {
                strQry.AppendLine("and b.Branch in (" + ToSqlInList(Branch) + ")");
            }

            strQry.AppendLine(" order by b.Date,td.vnumber ");

            DataTable dtTransData = objTC.GetDataTableUsingQry(strQry.ToString());
            ds.Tables.Add(dtTransData);
            return ds;
        }

        #endregion

        #region Print All Ledger Register

        /// <summary>
        /// Fills #tt with five kinds of row per account, then reads it back with a running balance.
        /// The rows are a heading, an optional balance brought forward, one row per entry in range,
        /// a total and a blank line. Ord values -1, 0, 1, 2 and 3, together with RN values -1, 0,
        /// the row number, 1000000 and 1000001, fix that order inside each account.
        /// </summary>
        public DataSet RetrivePrintAllLedgerReport(DateTime FromDate, DateTime Todate, string Branch, bool IsBranch, string Account, bool IsAccount)
        {
            DataSet ds = new DataSet();
            StringBuilder strQry = new StringBuilder();

            strQry.AppendLine("\tdeclare @FromDate Date='" + FromDate.ToString("MM-dd-yyyy") + "'  ");
            strQry.AppendLine("\tdeclare @ToDate Date='" + Todate.ToString("MM-dd-yyyy") + "'  ");
            // One heading row per account with any entry up to ToDate, holding the account name
            // and null amounts; RN and Ord of -1 put it first.
            strQry.AppendLine("\tselect Account,null Date,null VNo,Dbo.getnamebyId(Account)[Particulars],null Debit,null Credit,null [Balance],-1 as RN,-1 as Ord   ");
            strQry.AppendLine("\tinto #tt from [10001_ledgerdetails] l  join [10001_Generalinfodetails] g on l.transId=g.transId where  l.date <= @ToDate   ");
            if (!IsBranch && Branch != string.Empty && Branch != "-1")
            {
                strQry.AppendLine("and g.Branch in (" + ToSqlInList(Branch) + ")");
            }

            if (!IsAccount && Account != string.Empty && Account != "-1")
            {
                strQry.AppendLine("and l.Account in (" + ToSqlInList(Account) + ")");
            }
            // Each union part's filters must be appended before its GROUP BY, which is why the
            // group line is added only after them.
            strQry.AppendLine("\tgroup by Account  ");

            strQry.AppendLine("\tunion all  ");
            // The brought-forward row nets entries before FromDate, putting a positive net in
            // Debit and a negative one in Credit, while Balance keeps the signed value. For
            // example, debits 900 and credits 400 give Debit 500, Credit 0 and Balance 500.
            // Accounts with no earlier entries get no such row.
            strQry.AppendLine("\tselect Account,@FromDate Date,null VNo,'Balance b/f'[Particulars],case when sum(Debit-Credit)>0 then sum(Debit-Credit) else 0 end Debit,case when sum(Credit-Debit)>0   ");
            strQry.AppendLine("\tthen sum(Credit-Debit) else 0 end Credit,sum(Debit-Credit) [Balance],0 as RN,0 as Ord   ");
            strQry.AppendLine("\tfrom [10001_ledgerdetails] l  join [10001_Generalinfodetails] g on l.transId=g.transId  where  l.date < @FromDate   ");
            if (!IsBranch && Branch != string.Empty && Branch != "-1")
            {
                strQry.AppendLine("and g.Branch in (" + ToSqlInList(Branch) + ")");
            }

            if (!IsAccount && Account != string.Empty && Account != "-1")
            {
                strQry.AppendLine("and l.Account in (" + ToSqlInList(Account) + ")");
            }
            strQry.AppendLine("\tgroup by Account  ");

            strQry.AppendLine("\tunion all  ");
            // Each entry in range keeps its signed amount in Balance. RN numbers the entries 1, 2,
            // 3 per account by date, so the running sum follows date order.
            strQry.AppendLine("\tselect Account,l.Date,vseries+' '+cast(vnumber as varchar(10)) VNo,dbo.getnamebyid(ContraAccount)[Particulars],Debit,Credit,debit-Credit[Balance],  ");
            strQry.AppendLine("\tRow_number() over (partition by Account order by l.Date) as RN,1 as Ord   ");
            strQry.AppendLine("\tfrom [10001_ledgerdetails] l join [10001_transIdDetails] b on l.transid=b.transid   ");
            strQry.AppendLine("\t join [10001_Generalinfodetails] g on l.transId=g.transId   ");
            strQry.AppendLine("\twhere  l.date between @FromDate and @ToDate    ");
            if (!IsBranch && Branch != string.Empty && Branch != "-1")
            {
                strQry.AppendLine("and g.Branch in (" + ToSqlInList(Branch) + ")");
            }

            if (!IsAccount && Account != string.Empty && Account != "-1")
            {
                strQry.AppendLine("and l.Account in (" + ToSqlInList(Account) + ")");
            }
            strQry.AppendLine("\tUnion all  ");
            // The total sums every entry up to ToDate, so it is the closing net, split into Debit
            // or Credit the same way. Its RN of 1000000 keeps it after the entries as long as an
            // account has fewer than a million entries in range.
            strQry.AppendLine("\tselect Account,null Date,null VNo,'Total'[Particulars],case when sum(Debit-Credit)>0 then sum(Debit-Credit) else 0 end Debit,case when sum(Credit-Debit)>0 then   ");
            strQry.AppendLine("\tsum(Credit-Debit) else 0 end Credit,null [Balance],1000000 as RN,2 as Ord   ");
            strQry.AppendLine("\tfrom [10001_ledgerdetails] l  join [10001_Generalinfodetails] g on l.transId=g.transId where  l.date <= @ToDate   ");
            if (!IsBranch && Branch != string.Empty && Branch != "-1")
            {
                strQry.AppendLine("and g.Branch in (" + ToSqlInList(Branch) + ")");
            }

            if (!IsAccount && Account != string.Empty && Account != "-1")
            {
                strQry.AppendLine("and l.Account in (" + ToSqlInList(Account) + ")");
            }
            strQry.AppendLine("\tgroup by Account  ");

            strQry.AppendLine("\tUnion all  ");
            // A blank row with RN 1000001 and Ord 3 follows each account's total.
            strQry.AppendLine("\tselect Account,null Date,null VNo,null [Particulars],null Debit,null Credit,null [Balance],1000001 as RN,3 as Ord   ");
            strQry.AppendLine("\tfrom [10001_ledgerdetails] l  join [10001_Generalinfodetails] g on l.transId=g.transId where  l.date <= @ToDate   ");
            if (!IsBranch && Branch != string.Empty && Branch != "-1")
            {
                strQry.AppendLine("and g.Branch in (" + ToSqlInList(Branch) + ")");
            }

            if (!IsAccount && Account != string.Empty && Account != "-1")
            {
                strQry.AppendLine("and l.Account in (" + ToSqlInList(Account) + ")");
            }
            strQry.AppendLine("\tgroup by Account  ");

            strQry.AppendLine("\torder by Account,RN,Ord  ");

            // The running balance is SUM(balance) over the account ordered by RN and Ord, so it
            // starts from the brought-forward value; heading and blank rows hold null and add
            // nothing. It is shown only on Ord 1 rows, as an absolute value with Dr when positive
            // and Cr otherwise. For example, a brought-forward 500 followed by entries -200 and
            // -400 shows "300 Dr" then "100 Cr", and a zero running balance gets Cr.
            strQry.AppendLine("\tselect Account,Date,VNo,Particulars,Debit,Credit,case when ord in (-1,0,2,3) then null else case when ( SUM(balance) OVER (partition by Account ORDER BY Account,RN,Ord) )>0   ");
            strQry.AppendLine("\tthen cast(( SUM(balance) OVER (partition by Account ORDER BY Account,RN,Ord) ) as varchar(20))+' Dr' else cast(abs(( SUM(balance)   ");
            strQry.AppendLine("\tOVER (partition by Account ORDER BY Account,RN,Ord) )) as varchar(20))+' Cr' end end[Balance],RN[BodySerialNo],Ord from #tt  ");
            // #tt is dropped in the same batch, so every call can create it again.
            strQry.AppendLine("\tdrop table #tt  ");
            DataTable dtTransData = objTC.GetDataTableUsingQry(strQry.ToString());
            ds.Tables.Add(dtTransData);
            return ds;
        }

        #endregion

        #region Ledger Balance Register

        /// <summary>
        /// ReportType picks the mode. The exact text "Groupwise Ledger Balances Report" yields the
        /// account tree with group totals; any other value, including null, yields a flat account
        /// list.
        /// </summary>
        public DataSet RetriveLedgerBalancesReport(DateTime FromDate, DateTime Todate, string Branch, bool IsBranch, string Account, bool IsAccount, string ReportType)
        {
            DataSet ds = new DataSet();
            StringBuilder strQry = new StringBuilder();

            if (ReportType == "Groupwise Ledger Balances Report")
            {
                strQry.AppendLine(" declare @FromDate datetime = '" + FromDate.ToString("MM-dd-yyyy") + "' declare @ToDate datetime = '" + Todate.ToString("MM-dd-yyyy") + "'  ");

                // The recursive CTE walks MasterDetails nodes of MasterType 1001 down from roots
                // with ParentID 0. sort is the path of ids from the root joined by underscores,
                // for example 1_12_40 for node 40 under 12 under 1. A prefix sorts before its
                // extensions, so every node ranks after its ancestors.
                strQry.AppendLine(" ; with r as (select cast(nodeid as varchar(10))nodeid,cast(ParentId as varchar(10)) ParentId, [NAME], ");
                strQry.AppendLine(" a.NodeType,NodeLevel, depth=0, sort=cast(NodeID as varchar(max))   ");
                strQry.AppendLine(" from MasterDetails a where a.MasterType=1001  and ParentID = 0 ");
                strQry.AppendLine(" union all ");
                strQry.AppendLine(" select cast(a.nodeid as varchar(10))nodeid, cast(a.ParentId as varchar(10)) ParentID, a.[NAME],a.NodeType, ");
                strQry.AppendLine(" a.NodeLevel, depth=r.depth+1, sort=r.sort+'_'+cast(a.nodeid as varchar(30))    ");
                strQry.AppendLine(" from r    inner join MasterDetails a on r.nodeid=a.ParentID ");
                // The depth check allows up to 32767 levels, but the server's default recursion
                // limit of 100 still applies because no MAXRECURSION option is given.
                strQry.AppendLine(" where r.depth<32767 and a.MasterType=1001   ) ");
                // tree holds three '1' characters per depth level, so depth 2 gives six.
                strQry.AppendLine(" select cast(nodeid as varchar(10))NodeID,cast(ParentId as varchar(10)) ParentID,nodetype,NodeLevel NodeLvl,tree=replicate('1', r.depth*3), ");
                strQry.AppendLine(" r.[NAME],ROW_NUMBER() over(order by sort) as rnk,sort ");

                // Only nodes with a MasterAccountType row whose type displays as Creditor Accounts
                // or Debtor Accounts are kept. The account filter here narrows the tree to the
                // chosen node ids.
                strQry.AppendLine(" into #ttt  from r inner join MasterAccountType at on r.NodeID=at.MasterName ");
                strQry.AppendLine(" and dbo.GetDisplay(at.AccountType)   ");
                strQry.AppendLine(" in ('Creditor Accounts','Debtor Accounts')     ");
                if (!IsAccount && Account != string.Empty && Account != "-1")
                {
                    strQry.AppendLine(" and r.NodeID in (" + ToSqlInList(Account) + ")");
                }
                strQry.AppendLine(" order by sort  ");
                // #tempp2 nets each account's entries from FromDate to ToDate. A positive net goes
                // to Debit and a negative one to Credit as its absolute value, so debits 700 and
                // credits 1000 give Debit 0 and Credit 300.
                strQry.AppendLine(" select l.Account [DisPlay],case when SUM(Debit-Credit)>0 then SUM(Debit-Credit) ");
                strQry.AppendLine(" else 0.00 end Debit,   case when SUM(Debit-Credit)<0 then abs(SUM(Debit-Credit)) else 0.00 end Credit, ");
                strQry.AppendLine(" 0 as BodySerialNo,dbo.GetDisplayORd(AccountType) as ord ");
                strQry.AppendLine(" into #tempp2 from  MasterAccountType mty  inner join MasterDetails mt on mty.MasterName=mt.NodeID ");
                strQry.AppendLine(" left join[10001_LedgerDetails] l on l.Account= mty.mastername ");
                strQry.AppendLine(" inner join [10001_GeneralInfoDetails] TGI on l.TransId= TGI.TransId ");
                strQry.AppendLine(" inner join MasterDetails mtat on mty.AccountType= mtat.NodeID ");
                strQry.AppendLine(" where l.Date>=@FromDate  and l.Date<=@ToDate and dbo.GetDisplay(AccountType) ");
                strQry.AppendLine(" in ('Creditor Accounts','Debtor Accounts')    ");
                if (!IsBranch && Branch != string.Empty && Branch != "-1")
                {
                    strQry.AppendLine("and TGI.Branch in (" + ToSqlInList(Branch) + ")");
                }

                if (!IsAccount && Account != string.Empty && Account != "-1")
                {
                    strQry.AppendLine("and l.Account in (" + ToSqlInList(Account) + ")");
                }
                strQry.AppendLine(" Group by l.Account,AccountType,dbo.GetDisplayORd(AccountType) ,mtat.Name,mtat.NodeID    ");
                strQry.AppendLine(" select  case when t.NodeType=1 then  '+' ");
                // #tt keeps every group node (NodeType 1) but keeps a leaf only when it has a
                // nonzero net. A leaf without ledger rows has null Debit and Credit, so the test
                // is not true and the leaf is dropped. Group rows get '+' in View.
                strQry.AppendLine(" else '' end[View] ,* into #tt from #ttt t left join #tempp2 tt on tt.DisPlay=t.NodeID  where (t.nodetype=1 or tt.Debit+tt.credit>0)  order by rnk     ");
                strQry.AppendLine(" select t.[View],t.NodeID,t.ParentID,t.Name[Name],nodetype        ");
                // Group rows (NodeType 1) total every #tt row whose sort path contains this node's
                // id as a whole path element. A sort path lists all ancestor ids, so descendants' balances are
                // included.
                strQry.AppendLine(" ,case when t.NodeType=1 then  (select sum(Debit) from #tt tt where '_'+tt.sort+'_' like '%[_]'+t.NodeID+'[_]%') else Debit end[Debit]    ");
                // Example: a row with path 1_12_40 is wrapped as _1_12_40_, which matches
                // %[_]12[_]% but not %[_]2[_]%. The [_] makes the underscore literal instead of a
                // one-character wildcard.
                strQry.AppendLine(" ,case when t.NodeType=1 then  (select sum(Credit) from #tt tt where '_'+tt.sort+'_' like '%[_]'+t.NodeID+'[_]%')  else Credit end[Credit]    ");
                // rnk is returned as Ord and NodeLvl as BodySerialNo.
                strQry.AppendLine(" ,rnk Ord, t.NodeLvl BodySerialNo from #tt t      ");
                strQry.AppendLine(" union all ");
                // The Total row sums the Debit and Credit stored on all #tt rows. Group rows hold
                // values there only when the group node itself has ledger entries, so subtotals
                // are not added again. Its Ord of 50000 sorts it last only while the tree has
                // fewer than 50000 ranked nodes.
                strQry.AppendLine(" select '' [View],'' NodeID,''ParentNodeID,'Total' Name,null nodetype ,sum(Debit) [Debit] ,sum(Credit) [Credit] ,50000 Ord,0 as BodySerialNo from #tt t order by Ord    ");
                // The temp tables are dropped in the same batch, so the next call can create them
                // again.
                strQry.AppendLine(" drop table #tt  drop table #ttt  drop table #tempp2  ");
            }
            else
            {
                // Flat mode, first part: accounts whose type is outside the listed ids get their
                // cumulative net up to Todate, with no lower date bound.
                strQry.AppendLine("\tselect dbo.GetNameById(a.Account) [Account],dbo.GetNameById(ma.AccountType) AccountType,  ");
                // The net is split into one column. Debit sum 1000 and credit sum 400 give Debit
                // 600 and Credit 0, and equal sums give 0 in both.
                strQry.AppendLine("\t[Debit]=case when (sum(Debit)-sum(Credit))>0 then (sum(Debit)-sum(Credit)) else 0 end , [Credit]=case when (sum(Credit)-sum(Debit))>0 then (sum(Credit)-sum(Debit))  ");
                strQry.AppendLine("\telse 0 end,0 as [BodySerialNo],0 as [Ord]  from  ");
                strQry.AppendLine("\t[10001_LedgerDetails] a  ");
                strQry.AppendLine("\tinner join [10001_GeneralInfoDetails] b on a.TransId=b.transId ");
                strQry.AppendLine("\tinner join MasterAccountType ma on ma.MasterName=a.Account ");
                strQry.AppendLine("\twhere  ma.Accounttype not in ('199000008','199000009','199000010','199000011','199000012','199000013','199000010','199000014','199000015','199000016','199000017','199000018','199000019','199000022','199000043','199000044')   ");
                strQry.AppendLine("\tand a.Date <=  ('" + Todate.ToString("MM-dd-yyyy") + "')  ");
                if (!IsBranch && Branch != string.Empty && Branch != "-1")
                {
                    strQry.AppendLine("and b.Branch in (" + ToSqlInList(Branch) + ")");
                }

                if (!IsAccount && Account != string.Empty && Account != "-1")
                {
                    strQry.AppendLine("and a.Account in (" + ToSqlInList(Account) + ")");
                }
                strQry.AppendLine("\tgroup by  a.Account,ma.AccountType ");
                strQry.AppendLine("\t union all  ");
                // Second part: accounts whose type is in the list get only their movement from
                // FromDate to Todate. Both lists must stay identical so that each account lands in
                // exactly one part.
                strQry.AppendLine("\tselect dbo.GetNameById(a.Account) [Account],dbo.GetNameById(ma.AccountType) AccountType, [Debit]=case when (sum(Debit)-sum(Credit))>0  ");
                strQry.AppendLine("\tthen (sum(Debit)-sum(Credit)) else 0 end , [Credit]=case when (sum(Credit)-sum(Debit))>0 then (sum(Credit)-sum(Debit)) else 0 end,0 as [BodySerialNo],0 as [Ord]   ");
                strQry.AppendLine("\tfrom [10001_LedgerDetails] a  ");
                strQry.AppendLine("\tinner join [10001_GeneralInfoDetails] b on a.TransId=b.transId ");
                strQry.AppendLine("\tinner join MasterAccountType ma on ma.MasterName=a.Account ");
                strQry.AppendLine("\twhere  ma.Accounttype in ('199000008','199000009','199000010','199000011','199000012','199000013','199000010','199000014','199000015','199000016','199000017','199000018','199000019','199000022','199000043','199000044') ");
                strQry.AppendLine("\t and  a.date between '" + FromDate.ToString("MM-dd-yyyy") + "'  and '" + Todate.ToString("MM-dd-yyyy") + "'  ");
                if (!IsBranch && Branch != string.Empty && Branch != "-1")
                {
                    strQry.AppendLine("and b.Branch in (" + ToSqlInList(Branch) + ")");
                }

                if (!IsAccount && Account != string.Empty && Account != "-1")
                {
                    strQry.AppendLine("and a.Account in (" + ToSqlInList(Account) + ")");
                }
                strQry.AppendLine("\t  group by  a.Account,ma.AccountType ");
                // In a UNION, ORDER BY refers to the output columns, so rows sort by the resolved
                // account type name, then by account name.
                strQry.AppendLine("\t   Order by AccountType,Account,BodySerialNo ");
            }

            DataTable dtTransData = objTC.GetDataTableUsingQry(strQry.ToString());
            ds.Tables.Add(dtTransData);
            return ds;
        }

        #endregion

        /// <summary>
        /// Turns a comma-separated string into quoted SQL literals for an IN clause. Each item is
        /// trimmed, one surrounding pair of single quotes is removed, empty items are skipped and
        /// inner quotes are doubled. For example, "A, 'B',,C'D" becomes 'A','B','C''D'.
        /// </summary>
        private static string ToSqlInList(string values)
        {
            // A null input returns an empty string, and so does input made only of commas or
            // blanks.
            if (values == null)
            {
                return string.Empty;
            }

            StringBuilder list = new StringBuilder();
            foreach (string item in values.Split(','))
            {
                string value = item.Trim();
                // Only a matched pair is stripped, so 'B keeps its quote and comes out as '''B'.
                if (value.Length >= 2 && value.StartsWith("'") && value.EndsWith("'"))
                {
                    value = value.Substring(1, value.Length - 2);
                }
                // The empty check runs after stripping, so an item of just two quotes is skipped
                // as well.
                if (value.Length == 0)
                {
                    continue;
                }
                if (list.Length > 0)
                {
                    list.Append(",");
                }
                list.Append("'").Append(value.Replace("'", "''")).Append("'");
            }
            return list.ToString();
        }
    }
}
