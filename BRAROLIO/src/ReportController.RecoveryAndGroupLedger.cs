/*
 * Builds T-SQL batches as text, runs each through objTC.GetDataTableUsingQry and returns a DataSet
 * holding the one resulting table. The recovery report chooses its SQL by an exact report-type
 * string. It gives per-village bill totals set against adjustments and loan rows, either for a
 * date range or up to a cutoff, or else one detail row per adjustment or loan-add voucher. The
 * account group ledger walks the account tree under one group and nets ledger amounts per leaf
 * account. It rolls those up into subgroup totals and returns only the group's direct children.
 * Each batch creates its temp tables, reads them and drops them, so the whole text must run as one
 * batch.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;

namespace BRAROLIO
{
    public partial class ReportController
    {

        /// <summary>
        /// Optional Account and Village lists narrow the rows. IsAccount or IsVillage set to true,
        /// an empty string, or "-1" turns that filter off. Reporttype picks one of three queries,
        /// and each adds exactly one table to the returned set.
        /// </summary>
        public DataSet RetriveRecoveryReport(DateTime FromDate, DateTime Todate, string Account, bool IsAccount, string Village, bool IsVillage, string District, bool sDistrict, string State, bool sState, string Reporttype)
        {
            DataSet ds = new DataSet();
            StringBuilder StrQuery = new StringBuilder();
            // Each list is converted by ToSqlInList before any SQL is built, and later placed
            // verbatim inside IN (...). Every later guard repeats the same three-part test on the
            // converted string.
            if (!IsVillage && Village != string.Empty && Village != "-1")
            {
                Village = ToSqlInList(Village);
            }
            if (!IsAccount && Account != string.Empty && Account != "-1")
            {
                Account = ToSqlInList(Account);
            }
            // String == compares ordinally and case-sensitively, so only this exact text selects
            // the range summary. Any other value, including null, falls through to the detail
            // branch.
            if (Reporttype == "Village Wise Report")
            {
                // Stage one fills #tt. With SELECT INTO on the first part of a UNION ALL, the rows
                // of all four parts go into #tt. Each part yields one row per city, so a city can
                // appear up to four times.
                StrQuery.AppendLine("	select ad.City[Village],sum(al.Amount1)[BillAmount]                              ");
                StrQuery.AppendLine("	into #tt from [14001_MilkCollectedDetails] al						 ");
                StrQuery.AppendLine("	inner join[10001_GeneralInfoDetails] gg on gg.TransId = al.TransId  			 ");
                StrQuery.AppendLine("	inner join[10001_TransIDDetails] td on td.TransId = al.TransId   				 ");
                StrQuery.AppendLine("	inner join [10001_DivisionAccountDetails] daa 								     ");
                // Milk rows reach a city only through a division account of master type '1001' and
                // the customer's address row. Rows lacking either join are dropped.
                StrQuery.AppendLine("	on daa.MasterType='1001' and daa.MasterName=AccountId						     ");
                StrQuery.AppendLine("	inner join[10001_AddressInfoDetails] ad on ad.masterName = CustomerName			 ");
                StrQuery.AppendLine("	where  TransType in('240001')   ");
                // Dates are sent as 'MM-dd-yyyy' literals with no time part, and BETWEEN includes
                // both ends.
                StrQuery.AppendLine("    and  gg.Date between '" + FromDate.ToString("MM-dd-yyyy") + "' and '" + Todate.ToString("MM-dd-yyyy") + "'   ");
                if (!IsVillage && Village != string.Empty && Village != "-1")
                {
                    StrQuery.AppendLine("and ad.City in (" + Village + ")");
                }
                if (!IsAccount && Account != string.Empty && Account != "-1")
                {
                    // Each amount slot has its own account column: Amount1 is filtered by
                    // Account1, Amount2 by Account2 and Amount3 by Account3.
                    StrQuery.AppendLine("and Account1 in (" + Account + ")");
                }
                StrQuery.AppendLine(" group by ad.City   ");
                StrQuery.AppendLine("union all ");
                // Second part: the same joins and filters over Amount2, with Account2 as the
                // account column.
                StrQuery.AppendLine("	select ad.City[Village],sum(al.Amount2)[BillAmount]                              ");
                StrQuery.AppendLine("	 from [14001_MilkCollectedDetails] al						 ");
                StrQuery.AppendLine("	inner join[10001_GeneralInfoDetails] gg on gg.TransId = al.TransId  			 ");
                StrQuery.AppendLine("	inner join[10001_TransIDDetails] td on td.TransId = al.TransId   				 ");
                StrQuery.AppendLine("	inner join [10001_DivisionAccountDetails] daa 								     ");
                StrQuery.AppendLine("	on daa.MasterType='1001' and daa.MasterName=AccountId						     ");
                StrQuery.AppendLine("	inner join[10001_AddressInfoDetails] ad on ad.masterName = CustomerName			 ");
                StrQuery.AppendLine("	where  TransType in('240001')   ");
                StrQuery.AppendLine("    and  gg.Date between '" + FromDate.ToString("MM-dd-yyyy") + "' and '" + Todate.ToString("MM-dd-yyyy") + "'   ");
                if (!IsVillage && Village != string.Empty && Village != "-1")
                {
                    StrQuery.AppendLine("and ad.City in (" + Village + ")");
                }
                if (!IsAccount && Account != string.Empty && Account != "-1")
                {
                    StrQuery.AppendLine("and Account2 in (" + Account + ")");
                }
                StrQuery.AppendLine(" group by ad.City   ");
                StrQuery.AppendLine("union all ");
                // Third part: Amount3, filtered on Account3.
                StrQuery.AppendLine("	select ad.City[Village],sum(al.Amount3)[BillAmount]                              ");
                StrQuery.AppendLine("	 from [14001_MilkCollectedDetails] al						 ");
                StrQuery.AppendLine("	inner join[10001_GeneralInfoDetails] gg on gg.TransId = al.TransId  			 ");
                StrQuery.AppendLine("	inner join[10001_TransIDDetails] td on td.TransId = al.TransId   				 ");
                StrQuery.AppendLine("	inner join [10001_DivisionAccountDetails] daa 								     ");
                StrQuery.AppendLine("	on daa.MasterType='1001' and daa.MasterName=AccountId						     ");
                StrQuery.AppendLine("	inner join[10001_AddressInfoDetails] ad on ad.masterName = CustomerName			 ");
                StrQuery.AppendLine("	where  TransType in('240001')   ");
                StrQuery.AppendLine("    and  gg.Date between '" + FromDate.ToString("MM-dd-yyyy") + "' and '" + Todate.ToString("MM-dd-yyyy") + "'   ");
                if (!IsVillage && Village != string.Empty && Village != "-1")
                {
                    StrQuery.AppendLine("and ad.City in (" + Village + ")");
                }
                if (!IsAccount && Account != string.Empty && Account != "-1")
                {
                    StrQuery.AppendLine("and Account3 in (" + Account + ")");
                }
                StrQuery.AppendLine(" group by ad.City   ");
                StrQuery.AppendLine("union all ");
                // Fourth part: debits of type '240003' ledger rows. The address is matched on
                // Customer, and there is no division-account join here.
                StrQuery.AppendLine("	select ad.City[Village],sum(debit)[BillAmount]                                   ");
                StrQuery.AppendLine("	from [13001_AccountLedgerDetails] al										 ");
                StrQuery.AppendLine("	inner join[10001_GeneralInfoDetails] gg on gg.TransId = al.TransId  			 ");
                StrQuery.AppendLine("	inner join[10001_TransIDDetails] td on td.TransId = al.TransId   				 ");
                StrQuery.AppendLine("	inner join[10001_AddressInfoDetails] ad on ad.masterName = Customer				 ");
                StrQuery.AppendLine("	where  TransType in('240003')  ");
                StrQuery.AppendLine("  and  gg.Date between '" + FromDate.ToString("MM-dd-yyyy") + "' and '" + Todate.ToString("MM-dd-yyyy") + "'   ");
                if (!IsVillage && Village != string.Empty && Village != "-1")
                {
                    StrQuery.AppendLine("and ad.City in (" + Village + ")");
                }
                if (!IsAccount && Account != string.Empty && Account != "-1")
                {
                    StrQuery.AppendLine("and Account in (" + Account + ")");
                }
                StrQuery.AppendLine(" group by ad.City   ");
                // Stage two groups #tt by Village again, merging the up-to-four rows per city into
                // one total. GetNamebyId turns the stored id into the display name only after
                // grouping.
                StrQuery.AppendLine("	select dbo.GetNamebyId(Village)[Village],sum([BillAmount])[BillAmount],      ");
                // Adjusted Amount is a correlated subquery per village. It takes type '240004'
                // adjustments whose BillRef equals the village id within the same dates. It
                // applies no account filter, and it yields 0 when there are none.
                StrQuery.AppendLine("	(isnull((select sum(AdjustedAmt) 											     ");
                StrQuery.AppendLine("	from [10001_TowardsBillAdjustedDetails] tba								     ");
                StrQuery.AppendLine("	inner join[10001_TransIDDetails] td on td.TransId = tba.TransId			     ");
                StrQuery.AppendLine("	inner join[10001_GeneralInfoDetails] g on g.TransId = tba.TransId 		     ");
                StrQuery.AppendLine("	where  TransType in('240004') and BillRef=Village 						     ");
                StrQuery.AppendLine("	and  g.Date between '" + FromDate.ToString("MM-dd-yyyy") + "' and '" + Todate.ToString("MM-dd-yyyy") + "'),0))[Adjusted Amount],     ");
                // Balance is the bill total minus the absolute adjusted amount. For example, bills
                // of 1000 with an adjusted sum of -250 give 1000 - 250 = 750, and so does an
                // adjusted sum of +250.
                StrQuery.AppendLine("	isnull((sum([BillAmount])-abs((isnull((select sum(AdjustedAmt) 			     ");
                StrQuery.AppendLine("	from [10001_TowardsBillAdjustedDetails] tba								     ");
                StrQuery.AppendLine("	inner join[10001_TransIDDetails] td on td.TransId = tba.TransId			     ");
                StrQuery.AppendLine("	inner join[10001_GeneralInfoDetails] g on g.TransId = tba.TransId 		     ");
                StrQuery.AppendLine("	where  TransType in('240004') and BillRef=Village 						     ");
                StrQuery.AppendLine("	and  g.Date between '" + FromDate.ToString("MM-dd-yyyy") + "' and '" + Todate.ToString("MM-dd-yyyy") + "'),0)))),0)[Balance],0 as ord");
                // The BillAmount>0 test runs on #tt rows before grouping. A part whose sum for a
                // city is zero or negative is left out of that city's total.
                StrQuery.AppendLine("	into #tt1 from #tt al where BillAmount>0														 ");
                StrQuery.AppendLine("	group by Village 																 ");
                StrQuery.AppendLine("	union all																		 ");
                // Loan-add vouchers of type '240004' form the second block, with ord 1 and one row
                // per AccountNo. They show no bill amount, their sum as adjusted, and its negation
                // as balance.
                StrQuery.AppendLine("	select  dbo.GetNamebyId(AccountNo)[Village],0 as [BillAmount]				 ");
                StrQuery.AppendLine("    ,sum(Amount)[Adjusted Amount],-sum(Amount)  [Balance],1 as ord						");
                StrQuery.AppendLine("	from [13001_LoanAddLoanDetails] tba										     ");
                StrQuery.AppendLine("	inner join[10001_TransIDDetails] td on td.TransId = tba.TransId			     ");
                StrQuery.AppendLine("	inner join[10001_GeneralInfoDetails] g on g.TransId = tba.TransId 		     ");
                StrQuery.AppendLine("	where  TransType in('240004') 					      							 ");
                StrQuery.AppendLine("	and  g.Date between '" + FromDate.ToString("MM-dd-yyyy") + "' and '" + Todate.ToString("MM-dd-yyyy") + "'							 ");
                if (!IsVillage && Village != string.Empty && Village != "-1")
                {
                    // In this block the village list is matched against AccountNo and the account
                    // list against AccountId.
                    StrQuery.AppendLine("and AccountNo in (" + Village + ")");
                }
                if (!IsAccount && Account != string.Empty && Account != "-1")
                {
                    StrQuery.AppendLine("and AccountId in (" + Account + ")");
                }
                StrQuery.AppendLine("	group by AccountNo																 ");
                // Sorting on ord first puts every village row (0) ahead of every loan row (1),
                // then orders each block by display name.
                StrQuery.AppendLine("	select * from #tt1 order by ord,[Village]										 ");
                StrQuery.AppendLine("	drop table #tt drop table #tt1													 ");
                // The whole batch text runs in one call, so the temp tables it creates stay
                // visible to its later statements.
                System.Data.DataTable dt = objTC.GetDataTableUsingQry(StrQuery.ToString());
                ds.Tables.Add(dt);
            }
            else if (Reporttype == "Village Wise Report As on Date")
            {
                // The same two-stage query as above, except that every date test is gg.Date or
                // g.Date <= Todate. FromDate is ignored, so totals run from the earliest record up
                // to the cutoff.
                StrQuery.AppendLine("	select ad.City[Village],sum(al.Amount1)[BillAmount]                              ");
                StrQuery.AppendLine("	into #tt from [14001_MilkCollectedDetails] al						 ");
                StrQuery.AppendLine("	inner join[10001_GeneralInfoDetails] gg on gg.TransId = al.TransId  			 ");
                StrQuery.AppendLine("	inner join[10001_TransIDDetails] td on td.TransId = al.TransId   				 ");
                StrQuery.AppendLine("	inner join [10001_DivisionAccountDetails] daa 								     ");
                StrQuery.AppendLine("	on daa.MasterType='1001' and daa.MasterName=AccountId						     ");
                StrQuery.AppendLine("	inner join[10001_AddressInfoDetails] ad on ad.masterName = CustomerName			 ");
                StrQuery.AppendLine("	where  TransType in('240001')   ");
                StrQuery.AppendLine("    and  gg.Date <= '" + Todate.ToString("MM-dd-yyyy") + "'   ");
                if (!IsVillage && Village != string.Empty && Village != "-1")
                {
                    StrQuery.AppendLine("and ad.City in (" + Village + ")");
                }
                if (!IsAccount && Account != string.Empty && Account != "-1")
                {
                    StrQuery.AppendLine("and Account1 in (" + Account + ")");
                }
                StrQuery.AppendLine(" group by ad.City   ");
                StrQuery.AppendLine("union all ");
                StrQuery.AppendLine("	select ad.City[Village],sum(al.Amount2)[BillAmount]                              ");
                StrQuery.AppendLine("	 from [14001_MilkCollectedDetails] al						 ");
                StrQuery.AppendLine("	inner join[10001_GeneralInfoDetails] gg on gg.TransId = al.TransId  			 ");
                StrQuery.AppendLine("	inner join[10001_TransIDDetails] td on td.TransId = al.TransId   				 ");
                StrQuery.AppendLine("	inner join [10001_DivisionAccountDetails] daa 								     ");
                StrQuery.AppendLine("	on daa.MasterType='1001' and daa.MasterName=AccountId						     ");
                StrQuery.AppendLine("	inner join[10001_AddressInfoDetails] ad on ad.masterName = CustomerName			 ");
                StrQuery.AppendLine("	where  TransType in('240001')   ");
                StrQuery.AppendLine("    and  gg.Date <='" + Todate.ToString("MM-dd-yyyy") + "'   ");
                if (!IsVillage && Village != string.Empty && Village != "-1")
                {
                    StrQuery.AppendLine("and ad.City in (" + Village + ")");
                }
                if (!IsAccount && Account != string.Empty && Account != "-1")
                {
                    StrQuery.AppendLine("and Account2 in (" + Account + ")");
                }
                StrQuery.AppendLine(" group by ad.City   ");
                StrQuery.AppendLine("union all ");
                StrQuery.AppendLine("	select ad.City[Village],sum(al.Amount3)[BillAmount]                              ");
                StrQuery.AppendLine("	 from [14001_MilkCollectedDetails] al						 ");
                StrQuery.AppendLine("	inner join[10001_GeneralInfoDetails] gg on gg.TransId = al.TransId  			 ");
                StrQuery.AppendLine("	inner join[10001_TransIDDetails] td on td.TransId = al.TransId   				 ");
                StrQuery.AppendLine("	inner join [10001_DivisionAccountDetails] daa 								     ");
                StrQuery.AppendLine("	on daa.MasterType='1001' and daa.MasterName=AccountId						     ");
                StrQuery.AppendLine("	inner join[10001_AddressInfoDetails] ad on ad.masterName = CustomerName			 ");
                StrQuery.AppendLine("	where  TransType in('240001')   ");
                StrQuery.AppendLine("    and  gg.Date <= '" + Todate.ToString("MM-dd-yyyy") + "'   ");
                if (!IsVillage && Village != string.Empty && Village != "-1")
                {
                    StrQuery.AppendLine("and ad.City in (" + Village + ")");
                }
                if (!IsAccount && Account != string.Empty && Account != "-1")
                {
                    StrQuery.AppendLine("and Account3 in (" + Account + ")");
                }
                StrQuery.AppendLine(" group by ad.City   ");
                StrQuery.AppendLine("union all ");
                StrQuery.AppendLine("	select ad.City[Village],sum(debit)[BillAmount]                                   ");
                StrQuery.AppendLine("	from [13001_AccountLedgerDetails] al										 ");
                StrQuery.AppendLine("	inner join[10001_GeneralInfoDetails] gg on gg.TransId = al.TransId  			 ");
                StrQuery.AppendLine("	inner join[10001_TransIDDetails] td on td.TransId = al.TransId   				 ");
                StrQuery.AppendLine("	inner join[10001_AddressInfoDetails] ad on ad.masterName = Customer				 ");
                StrQuery.AppendLine("	where  TransType in('240003')  ");
                StrQuery.AppendLine("  and  gg.Date <='" + Todate.ToString("MM-dd-yyyy") + "'   ");
                if (!IsVillage && Village != string.Empty && Village != "-1")
                {
                    StrQuery.AppendLine("and ad.City in (" + Village + ")");
                }
                if (!IsAccount && Account != string.Empty && Account != "-1")
                {
                    StrQuery.AppendLine("and Account in (" + Account + ")");
                }
                StrQuery.AppendLine(" group by ad.City   ");
                // Adjustments here are likewise counted up to Todate only, and Balance is computed
                // the same way as in the range summary.
                StrQuery.AppendLine("	select dbo.GetNamebyId(Village)[Village],sum([BillAmount])[BillAmount],      ");
                StrQuery.AppendLine("	(isnull((select sum(AdjustedAmt) 											     ");
                StrQuery.AppendLine("	from [10001_TowardsBillAdjustedDetails] tba								     ");
                StrQuery.AppendLine("	inner join[10001_TransIDDetails] td on td.TransId = tba.TransId			     ");
                StrQuery.AppendLine("	inner join[10001_GeneralInfoDetails] g on g.TransId = tba.TransId 		     ");
                StrQuery.AppendLine("	where  TransType in('240004') and BillRef=Village 						     ");
                StrQuery.AppendLine("	and  g.Date <='" + Todate.ToString("MM-dd-yyyy") + "'),0))[Adjusted Amount],     ");
                StrQuery.AppendLine("	isnull((sum([BillAmount])-abs((isnull((select sum(AdjustedAmt) 			     ");
                StrQuery.AppendLine("	from [10001_TowardsBillAdjustedDetails] tba								     ");
                StrQuery.AppendLine("	inner join[10001_TransIDDetails] td on td.TransId = tba.TransId			     ");
                StrQuery.AppendLine("	inner join[10001_GeneralInfoDetails] g on g.TransId = tba.TransId 		     ");
                StrQuery.AppendLine("	where  TransType in('240004') and BillRef=Village 						     ");
                StrQuery.AppendLine("	and  g.Date <='" + Todate.ToString("MM-dd-yyyy") + "'),0)))),0)[Balance],0 as ord");
                StrQuery.AppendLine("	into #tt1 from #tt al where BillAmount>0														 ");
                StrQuery.AppendLine("	group by Village 																 ");
                StrQuery.AppendLine("	union all																		 ");
                StrQuery.AppendLine("	select  dbo.GetNamebyId(AccountNo)[Village],0 as [BillAmount]				 ");
                StrQuery.AppendLine("    ,sum(Amount)[Adjusted Amount],-sum(Amount)  [Balance],1 as ord						");
                StrQuery.AppendLine("	from [13001_LoanAddLoanDetails] tba										     ");
                StrQuery.AppendLine("	inner join[10001_TransIDDetails] td on td.TransId = tba.TransId			     ");
                StrQuery.AppendLine("	inner join[10001_GeneralInfoDetails] g on g.TransId = tba.TransId 		     ");
                StrQuery.AppendLine("	where  TransType in('240004') 					      							 ");
                StrQuery.AppendLine("	and  g.Date <='" + Todate.ToString("MM-dd-yyyy") + "'							 ");
                if (!IsVillage && Village != string.Empty && Village != "-1")
                {
                    StrQuery.AppendLine("and AccountNo in (" + Village + ")");
                }
                if (!IsAccount && Account != string.Empty && Account != "-1")
                {
                    StrQuery.AppendLine("and AccountId in (" + Account + ")");
                }
                StrQuery.AppendLine("	group by AccountNo																 ");
                StrQuery.AppendLine("	select * from #tt1 order by ord,[Village]										 ");
                StrQuery.AppendLine("	drop table #tt drop table #tt1													 ");
                System.Data.DataTable dt = objTC.GetDataTableUsingQry(StrQuery.ToString());
                ds.Tables.Add(dt);
            }
            else
            {
                // Detail branch: one row per adjustment voucher line, then one per loan-add
                // voucher. VNo joins the voucher series and number with a space, and ids are shown
                // through GetNameById.
                StrQuery.AppendLine(" select b.Date,e.VSeries + ' '+ + cast(e.VNumber as varchar(10))[VNo],\tdbo.GetNameById(b.Branch) Branch,dbo.GetNameById(b.AccountId) Account,dbo.GetNameById(a.AccountId) [Transfer Account],dbo.GetNamebyId(Adj.BillRef) [Village]  ");
                StrQuery.AppendLine(" ,adj.BillAmt[BillAmount],adj.AlreadyAdjusted[AlreadyAdjustedAmount],Adj.AdjustedAmt[AdjsutedAmount],Adj.BalanceAmt[Balance Amount] ");
                StrQuery.AppendLine(" ,b.Remarks,dbo.getnamebyid(c.Division) Division,dbo.getnamebyid(c.Department) Department,dbo.getnamebyId(c.Project) Project,dbo.getnamebyid(c.ProfitCenter) ProfitCenter,dbo.getnamebyId(c.CostCenter) CostCenter,d.OtherInfo1 ");
                StrQuery.AppendLine(" ,d.OtherInfo2,d.OtherInfo3,d.OtherInfo4,d.OtherInfo5,d.OtherInfo6,d.OtherInfo7,d.OtherInfo8,d.OtherInfo9,	d.OtherInfo10");
                // Payments join their bill-adjustment lines on TransId. The inner join to
                // MasterDetails keeps only lines whose BillRef is a master of type '1010'. The
                // left joins keep vouchers that have no segment or other-info row, leaving those
                // columns null.
                StrQuery.AppendLine(" from dbo.[10001_PaymentDetails] a  inner join [10001_TowardsBillAdjustedDetails] Adj on Adj.TransId=a.TransId inner join[10001_GeneralInfoDetails] b on a.TransId = b.TransId  ");
                StrQuery.AppendLine(" inner join MasterDetails mt on mt.NodeId=Adj.BillRef  and mt.MasterType='1010' inner join[10001_TransIDDetails] e on a.TransId = e.TransId  ");
                StrQuery.AppendLine(" left join[10001_SegmentsDetails] c on a.TransId = c.TransId  left join[10001_OtherInfoDetails] d on a.TransId = d.TransId  ");
                StrQuery.AppendLine("  where e.TransType='240004' and b.date between '" + FromDate.ToString("MM-dd-yyyy") + "' and '" + Todate.ToString("MM-dd-yyyy") + "'  ");
                if (!IsAccount && Account != string.Empty && Account != "-1")
                {
                    StrQuery.AppendLine("and b.AccountId in (" + Account + ")");
                }
                if (!IsVillage && Village != string.Empty && Village != "-1")
                {
                    // In this first part the village list is matched against the bill reference's
                    // master node.
                    StrQuery.AppendLine("and mt.NodeId in (" + Village + ")");
                }
                // UNION ALL matches columns by position. The loan part below must keep the same 26
                // columns in the same order, and the result takes its column names from the first
                // part.
                StrQuery.AppendLine("  union all ");
                StrQuery.AppendLine(" select b.Date,e.VSeries + ' '+ + cast(e.VNumber as varchar(10))[VNo],\tdbo.GetNameById(b.Branch) Branch ");
                StrQuery.AppendLine(" ,dbo.GetNameById(b.AccountId) Account,'' [Transfer Account],dbo.GetNameById(a.AccountNo) [Village]");
                // Loan rows carry no bill. A loan of 400 shows 0 bill, 0 already adjusted, 400
                // adjusted and a balance of 0 - 400 = -400, with empty text for the segment and
                // other-info columns.
                StrQuery.AppendLine(",0 as [BillAmount],0 as [AlreadyAdjustedAmount],a.Amount[AdjsutedAmount],(0-a.Amount) [Balance Amount]  ");
                StrQuery.AppendLine(",b.Remarks,'' Division,'' Department ,'' Project,'' ProfitCenter,'' CostCenter,''OtherInfo1  ");
                StrQuery.AppendLine(" ,''OtherInfo2,''OtherInfo3,''OtherInfo4,''OtherInfo5,''OtherInfo6,''OtherInfo7,''OtherInfo8,''OtherInfo9,	''OtherInfo10  ");
                StrQuery.AppendLine(" from dbo.[13001_LoanAddLoanDetails] a  inner join[10001_GeneralInfoDetails] b on a.TransId = b.TransId  ");
                StrQuery.AppendLine("inner join[10001_TransIDDetails] e on a.TransId = e.TransId     ");
                StrQuery.AppendLine("  where e.TransType='240004' and b.date between '" + FromDate.ToString("MM-dd-yyyy") + "' and '" + Todate.ToString("MM-dd-yyyy") + "'  ");
                if (!IsAccount && Account != string.Empty && Account != "-1")
                {
                    StrQuery.AppendLine("and b.AccountId in (" + Account + ")");
                }
                if (!IsVillage && Village != string.Empty && Village != "-1")
                {
                    // Loan rows are filtered by village on AccountNo and by account on the
                    // voucher's AccountId.
                    StrQuery.AppendLine("and a.AccountNo in (" + Village + ")");
                }
                // No ORDER BY is appended, so this table has no defined row order.
                DataTable dt = objTC.GetDataTableUsingQry(StrQuery.ToString());
                ds.Tables.Add(dt);
            }
            return ds;
        }

        /// <summary>
        /// Returns one row per direct child of AccountGroup: leaf accounts with their net debit or
        /// credit, and subgroups with totals over their whole subtree. Ledger rows are limited to
        /// the dates and, unless turned off by IsBranch, an empty string or "-1", to the listed
        /// branches.
        /// </summary>
        public DataSet RetriveAccountGroupLedgerReport(DateTime Fromdate, DateTime Todate, string AccountGroup, string Branches, bool IsBranch)
        {
            DataSet ds = new DataSet();
            StringBuilder StrQuery = new StringBuilder();
            // Single quotes are doubled so the value fits inside a SQL string literal; for
            // example, a'b becomes a''b.
            string accountGroupText = AccountGroup == null ? null : AccountGroup.Replace("'", "''");
            if (!IsBranch && Branches != string.Empty && Branches != "-1")
            {
                Branches = ToSqlInList(Branches);
            }
            // The leading semicolon ends any prior statement, which a WITH clause needs. The
            // anchor takes type 1001 masters whose parent is the group at depth 0. Ids are cast to
            // varchar so they compare with ParentId text and can be joined into the sort path.
            StrQuery.AppendLine(" ; with r as (select cast(nodeid as varchar(10))nodeid,cast(ParentId as varchar(10)) ParentId, [NAME],  ");
            StrQuery.AppendLine(" a.NodeType,NodeLevel, depth=0, sort=cast(NodeID as varchar(max))    ");
            StrQuery.AppendLine(" from MasterDetails a where a.MasterType=1001  and ParentID = '" + accountGroupText + "'  ");
            StrQuery.AppendLine(" union all  ");
            StrQuery.AppendLine(" select cast(a.nodeid as varchar(10))nodeid, cast(a.ParentId as varchar(10)) ParentID, a.[NAME],a.NodeType,  ");
            // Each level appends '_' and the child id to its parent's path. A group 12 holding
            // subgroup 40 holding account 7 gives sort paths '12', '12_40' and '12_40_7', at
            // depths 0, 1 and 2.
            StrQuery.AppendLine(" a.NodeLevel, depth=r.depth+1, sort=r.sort+'_'+cast(a.nodeid as varchar(30))     ");
            StrQuery.AppendLine(" from r    inner join MasterDetails a on r.nodeid=a.ParentID  ");
            // The depth test caps recursion at 32767 levels. Since no MAXRECURSION option is
            // given, SQL Server's default limit of 100 recursion levels applies first and ends the
            // query with an error beyond it.
            StrQuery.AppendLine(" where r.depth<32767 and a.MasterType=1001   )  ");
            // tree holds three '1' characters per level, so depth 2 gives six. rnk numbers rows by
            // their path text, and because a path is a prefix of its descendants' paths, each node
            // ranks ahead of them.
            StrQuery.AppendLine(" select cast(nodeid as varchar(10))nodeid,cast(ParentId as varchar(10)) ParentID,nodetype,NodeLevel,tree=replicate('1', r.depth*3),  ");
            StrQuery.AppendLine(" r.[NAME],ROW_NUMBER() over(order by sort) as rnk,sort into #ttt from r ");
            // Each leaf's rows are netted into one side. Debits of 500 and credits of 200 give
            // Debit 300 and Credit 0, the reverse gives Credit 300, and equal sums give 0 on both
            // sides.
            StrQuery.AppendLine(" select Account DisPlay,case when sum(Debit-Credit)>0 then sum(Debit-Credit) else 0 end Debit, ");
            StrQuery.AppendLine(" case when sum(Credit-Debit)>0 then sum(Credit-Debit) else 0 end Credit   ");
            StrQuery.AppendLine(" into #tempp2 from [10001_LedgerDetails] a inner join MasterDetails b on a.Account=b.NodeID  ");
            // Only leaves (nodetype 0) from the tree are read, and only ledger entries whose
            // Account has a MasterDetails row. Dates are tested on the ledger row, and branches on
            // its general-info row.
            StrQuery.AppendLine(" inner join [10001_GeneralInfoDetails] g on g.transid=a.transid where a.Account in (select NodeID from #ttt where nodetype=0) and a.Date between '" + Fromdate.ToString("MM-dd-yyyy") + "'  and  '" + Todate.ToString("MM-dd-yyyy") + "'  ");
            if (!IsBranch && Branches != string.Empty && Branches != "-1")
            {
                StrQuery.AppendLine("and g.Branch in (" + Branches + ")");
            }
            StrQuery.AppendLine(" group by Account  ");
            // All groups are kept, but leaves only when their netted Debit+Credit is positive. A
            // leaf with no ledger rows has nulls there, the test is not true, and it drops out.
            StrQuery.AppendLine(" select   * into #tt from #ttt t left join #tempp2 tt on tt.DisPlay=t.NodeID  where (t.nodetype=1 or tt.Debit+tt.credit>0)  order by rnk   ");
            StrQuery.AppendLine(" select   b.AccountType  AType,t.NodeID,t.ParentID,t.Name[display],nodetype         ");
            // A group's total is the sum over the rows whose sort path holds its id as a whole
            // path element, that is, its subtree. Its own row adds nothing, because sum skips
            // the null from the left join.
            StrQuery.AppendLine(" ,case when t.NodeType=1 then (select sum(Debit) from #tt tt where '_'+tt.sort+'_' like '%[_]'+t.NodeID+'[_]%')  else Debit end[Debit]     ");
            // Credit uses the same rule. '[_]' is a literal underscore, since a bare '_' is a LIKE
            // wildcard, and the '_' padding lets the first and last path elements match.
            // '_12_40_7_' matches NodeID 40 but not 4. A group with no kept leaves below it gets a
            // null total.
            StrQuery.AppendLine(" ,case when t.NodeType=1 then  (select sum(Credit) from #tt tt where '_'+tt.sort+'_' like '%[_]'+t.NodeID+'[_]%')  else Credit end[Credit]     ");
            StrQuery.AppendLine(" ,rnk Ord, t.NodeLevel BodySerialNo into #tem123   ");
            // The left join keeps nodes with no MasterAccountType row, giving a null AType. AType
            // is not carried into the final select.
            StrQuery.AppendLine(" from #tt t left join MasterAccountType b on t.NodeID=b.MasterName   ");
            // Only rows whose parent is the requested group are returned. Deeper nodes count
            // solely through their subgroup totals, with Ord keeping tree order and BodySerialNo
            // the node level.
            StrQuery.AppendLine(" select Display,Debit,Credit,NodeType,Ord,BodySerialNo from #tem123 where ParentID='" + accountGroupText + "' ");
            StrQuery.AppendLine(" drop table #ttt drop table #tt drop table #tempp2 drop table #tem123 ");
            // All statements, temp tables included, run as one batch through a single call, and
            // the final select becomes the set's only table.
            DataTable dt = objTC.GetDataTableUsingQry(StrQuery.ToString());
            ds.Tables.Add(dt);
            return ds;
        }

    }
}
