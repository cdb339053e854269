/*
 * Builds one T-SQL batch as text for a share balance report, runs it through
 * objTC.GetDataTableUsingQry, and returns the resulting table inside a new DataSet. ReportType
 * picks the query shape. For the remaining report types, the Status flags on the
 * FrmMainForm.lstFCDEnt entries with Ids 130001 and 130018, together with FrmLogin.SubModuleId,
 * pick the variant. Branch, director and category filters arrive as comma-separated lists, where
 * "-1" means no filter; QuoteSqlList turns each list into quoted literals before it is spliced
 * into IN clauses. Each variant stages rows in temp tables, sums them per member or account,
 * formats the balances, and drops the temp tables at the end of the same batch.
 */
using Entities;
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace BRAROLIO
{
    public partial class ReportController
    {

        /// <summary>
        /// Only the "Balance With Opening" variant reads FromDate; every other variant filters by
        /// Todate alone. A true sDirectors or sCategory suppresses that filter. When IsSingle is
        /// true, the category filter is written in every variant that has one, even when Category
        /// is still "-1", in which case the list holds the bare value -1.
        /// </summary>
        public DataSet RetriveShareBalancesReport(DateTime FromDate, DateTime Todate, string Branch,bool SBranchs,string Category, bool sCategory, bool IsSingle, string Directors, bool sDirectors, string ReportType)
        {

            // The DataSet returned to the caller, holding exactly one table, the one produced by
            // the batch.
            DataSet SecondSheet = new DataSet();
            StringBuilder strqry = new StringBuilder();
            // Quoting happens only when the value is not "-1". That keeps the sentinel unchanged,
            // so every later "-1" comparison still works on the already-quoted strings. For
            // example, "12, 15" becomes "'12','15'" and is ready for an IN list.
            if (Branch != "-1") Branch = QuoteSqlList(Branch);
            if (Directors != "-1") Directors = QuoteSqlList(Directors);
            if (Category != "-1") Category = QuoteSqlList(Category);
            // ReportType is compared with exact, case-sensitive strings, so any other value falls
            // through to the flag-driven branch at the end.
            if(ReportType == "Balance With Opening")
            {
                // Both bounds are declared once as SQL DATE variables and reused by later
                // statements in the same batch. The MM-dd-yyyy text is a date literal that the
                // server parses back into a date.
                strqry.AppendLine(" DECLARE @FromDate DATE = '" + FromDate.ToString("MM-dd-yyyy") + "';                                                                                           ");
                strqry.AppendLine(" DECLARE @ToDate DATE = '" + Todate.ToString("MM-dd-yyyy") + "';								                                                                ");
                strqry.AppendLine(" 																							                                                                ");
                // #AllMembersNos collects every membership row dated up to @ToDate, with names
                // resolved through dbo.GetNameById. ROW_NUMBER restarts per MemberShipNo and is
                // ordered by PurchaseDate, so RowNum = 1 marks each member's earliest purchase
                // row, which the later #temp1 step keeps.
                strqry.AppendLine(" Select   mg.PurchaseDate,																                                                                    ");
                strqry.AppendLine(" mg.MemberShipNo,mg.CustomerCode,																                                                            ");
                strqry.AppendLine(" isnull(dbo.GetNameById(mg.RowId),'')[Customer],												                                                ");
                strqry.AppendLine(" dbo.GetNameById(mg.Director)  Director ,													                                                ");
                strqry.AppendLine(" dbo.GetNameById(ma.City)[Village],														                                                    ");
                strqry.AppendLine(" dbo.GetNameById(ma.Address4)[Mandal],													                                                    ");
                strqry.AppendLine(" ma.Address1,ma.Address2,ma.Address3,													                                                    ");
                strqry.AppendLine(" ROW_NUMBER() OVER (PARTITION BY MemberShipNo ORDER BY mg.PurchaseDate) AS RowNum									            ");
                strqry.AppendLine(" Into      #AllMembersNos 																	                                                ");
                strqry.AppendLine(" from      [130001_MemberShipDetails] mg 													                                                ");
                strqry.AppendLine(" join      [10001_GeneralInfoDetails] g on mg.TransId = g.TransId 											                                ");
                strqry.AppendLine(" join      [10001_TransIDDetails] t on t.TransId = mg.TransId 												                                ");
                strqry.AppendLine(" left join [10001_AddressInfoDetails] ma on   ma.MasterName =  mg.RowId										                            ");
                // Only general-info rows whose Executive is '1', empty or NULL are counted as
                // members.
                strqry.AppendLine(" where      g.Date<=@ToDate and (g.Executive='1' or g.Executive='' or g.Executive is null)					            ");

                // The filters are appended after an existing WHERE, so each one starts with "and".
                if (Branch != "-1")
                {
                    strqry.AppendLine("and g.branch in (" + Branch + ")");
                }

                // The director filter is written only when sDirectors is false and a list was
                // supplied.
                if (!sDirectors && Directors != "-1")
                {
                    strqry.AppendLine("and mg.Director in (" + Directors + ")");
                }

                // In single mode the category IN list is always written; otherwise it needs a real
                // list and a false sCategory.
                if (IsSingle)
                {
                    strqry.AppendLine("and mg.Category in (" + Category + ")");
                }
                else
                {
                    if (!sCategory && Category != "-1")
                    {
                        strqry.AppendLine("and mg.Category in (" + Category + ")");
                    }
                }

                // Opening balance per ledger row is (Debit − Credit) × ShareValue, with a NULL
                // ShareValue treated as 1, over transactions strictly before @FromDate. For
                // example, Debit 10, Credit 0 and ShareValue 100 give 1000. Ledger rows are not
                // filtered by branch or member here; only members present in #AllMembersNos reach
                // the output, through the lookups in #temp1.
                strqry.AppendLine(" SELECT 																		                                                                ");
                strqry.AppendLine(" a.MemberShipNo,													                                                                        ");
                strqry.AppendLine(" (ISNULL(a.Debit, 0) - ISNULL(a.Credit, 0)) * ISNULL(a.ShareValue, 1) AS OpeningBalance 	                                                    ");
                strqry.AppendLine(" INTO    #OpeningBalancesTranswise													                                                    ");
                strqry.AppendLine(" FROM   [13001_SharesLedgerDetails] a 												                                                        ");
                strqry.AppendLine(" JOIN   [10001_GeneralInfoDetails] b ON a.TransId = b.TransId 												                                ");
                strqry.AppendLine(" join   [10001_TransIDDetails] c on c.TransId = a.TransId 													                                ");
                strqry.AppendLine(" WHERE    b.Date < @FromDate 														                                                        ");
                strqry.AppendLine(" 																				                                                            ");
                // The per-transaction opening amounts are collapsed to one row per MemberShipNo.
                strqry.AppendLine(" SELECT   a.MemberShipNo,Isnull(Sum(OpeningBalance),0)[OpeningBalance]							                                        ");
                strqry.AppendLine(" INTO     #OpeningBalancesMemrnowise 												                                                        ");
                strqry.AppendLine(" FROM     #OpeningBalancesTranswise a													                                                    ");
                strqry.AppendLine(" GROUP BY a.MemberShipNo 														                                                            ");
                strqry.AppendLine(" 																				                                                            ");
                strqry.AppendLine(" 																				                                                            ");
                // Period movements use the inclusive range @FromDate to @ToDate. Credit and Debit
                // are each multiplied by ShareValue (NULL treated as 1) and kept apart, so the
                // final step can show both columns.
                strqry.AppendLine(" SELECT 																			                                                            ");
                strqry.AppendLine(" a.MemberShipNo,																	                                                            ");
                strqry.AppendLine(" ISNULL(a.Credit, 0) * ISNULL(a.ShareValue, 1)[Credit],							                                            ");
                strqry.AppendLine(" ISNULL(a.Debit, 0) * ISNULL(a.ShareValue, 1)[Debit]								                                            ");
                strqry.AppendLine(" INTO   #CurrentBalancesTranswise 												                                                            ");
                strqry.AppendLine(" FROM   [13001_SharesLedgerDetails] a 												                                                        ");
                strqry.AppendLine(" JOIN   [10001_GeneralInfoDetails] b ON a.TransId = b.TransId 												                                ");
                strqry.AppendLine(" join   [10001_TransIDDetails] c on c.TransId = a.TransId 													                                ");
                strqry.AppendLine(" WHERE   b.date >= @FromDate and b.date <=@ToDate														                                    ");
                strqry.AppendLine("        																	                                                            ");
                strqry.AppendLine(" 																				                                                            ");
                // One row per MemberShipNo with the summed period credit and debit.
                strqry.AppendLine(" SELECT   a.MemberShipNo,Isnull(Sum(Credit),0)[Credit],Isnull(Sum(Debit),0)[Debit]								                        ");
                strqry.AppendLine(" INTO     #CurrentBalancesMemrnowise 					 									                                                ");
                strqry.AppendLine(" FROM     #CurrentBalancesTranswise a 													                                                ");
                strqry.AppendLine(" GROUP BY a.MemberShipNo 												 									                                    ");
                strqry.AppendLine(" 																				                                                            ");
                strqry.AppendLine(" 																				                                                            ");
                // #temp1 keeps one row per member (RowNum = 1). Correlated subqueries pull that
                // member's opening, credit and debit sums, with ISNULL turning a member with no
                // ledger rows into zeros rather than NULLs. MembershipNo here holds the name
                // resolved by dbo.GetNameById.
                strqry.AppendLine(" select   mg.PurchaseDate,																                                                                    ");
                strqry.AppendLine(" isnull(dbo.GetNameById(mg.MemberShipNo),'')[MembershipNo],mg.CustomerCode,								                                    ");
                strqry.AppendLine(" [Customer], 												                                                                ");
                strqry.AppendLine(" Director ,												                                                                    ");
                strqry.AppendLine(" [Village],													 												                                ");
                strqry.AppendLine(" [Mandal],													 												                                ");
                strqry.AppendLine(" mg.Address1,mg.Address2,mg.Address3,													 						                            ");
                strqry.AppendLine(" Isnull((select mm.OpeningBalance from #OpeningBalancesMemrnowise mm where mm.MemberShipNo=mg.MemberShipNo),0)[OpeningBalance],	");
                strqry.AppendLine(" Isnull((select mm.Credit from #CurrentBalancesMemrnowise mm where mm.MemberShipNo=mg.MemberShipNo),0)[Credit],					");
                strqry.AppendLine(" Isnull((select mm.Debit from #CurrentBalancesMemrnowise mm where mm.MemberShipNo=mg.MemberShipNo),0)[Debit]					");
                strqry.AppendLine(" Into      #temp1 																			                                                ");
                strqry.AppendLine(" from     #AllMembersNos	 mg																			                                        ");
                strqry.AppendLine(" where mg.RowNum=1																					                                        ");
                strqry.AppendLine(" 																									                                        ");
                strqry.AppendLine(" 																									                                        ");
                // The two code columns are swapped on output: the resolved membership name is
                // shown as CustomerCode and the raw CustomerCode is shown as MembershipNo.
                // Opening, Debit and Credit are shown as absolute values.
                strqry.AppendLine(" select  [MembershipNo] as CustomerCode,CustomerCode as [MembershipNo],PurchaseDate,[Customer],Director,[Village],			");
                strqry.AppendLine(" [Mandal],Address1,Address2,Address3,										 						                        ");
                strqry.AppendLine(" Abs([OpeningBalance])[OpeningBalance]									 						                        ");
                strqry.AppendLine(" ,Abs([Debit])[Debit],Abs([Credit])[Credit],								 						                        ");
                // The balance depends on the sign of the opening balance. With opening 500, Debit
                // 200 and Credit 100, the first arm gives abs(700 − 100) = 600. With opening −500
                // and the same movements, the second arm gives abs(200 − (500 + 100)) = 400.
                // Either way the result is unsigned.
                strqry.AppendLine(" case when [OpeningBalance]>0 then abs(([OpeningBalance]+Debit)-abs(Credit)) 							            ");
                strqry.AppendLine(" else abs(Debit-(abs([OpeningBalance])+abs(Credit))) end [Balance] 										");
                strqry.AppendLine(" Into    #temp2 																			                                            ");
                strqry.AppendLine(" from   #temp1																						                                        ");
                strqry.AppendLine(" 																									                                        ");
                // A member is kept if the rounded balance is non-zero or any rounded opening,
                // credit or debit amount is positive, so members with no activity and nothing owed
                // drop out. Rows are ordered by the earliest PurchaseDate.
                strqry.AppendLine(" select * from #temp2  where  (Round([Balance],0)<>0 or Round([OpeningBalance],0)>0 or Round([Credit],0)>0 or Round([Debit],0)>0)																																				                                ");
                strqry.AppendLine(" 	order by PurchaseDate																												            	");
                // The drops come after the final SELECT in the same batch, so they do not affect
                // the returned rows.
                strqry.AppendLine(" drop table #OpeningBalancesTranswise																 						                        ");
                strqry.AppendLine(" drop table #OpeningBalancesMemrnowise																 						                        ");
                strqry.AppendLine(" drop table #CurrentBalancesTranswise																 						                        ");
                strqry.AppendLine(" drop table #CurrentBalancesMemrnowise																 						                        ");
                strqry.AppendLine(" drop table #AllMembersNos																			 						                        ");
                strqry.AppendLine(" drop table #temp1 																					 						                        ");
                strqry.AppendLine(" drop table #temp2 																					 						                        ");
            }
            else if (ReportType == "Share Bal With Adress")
            {
                // One row per share ledger entry up to Todate. Balance = Credit × ShareValue −
                // Debit × ShareValue; there is no ISNULL here, so a NULL operand makes that row's
                // balance NULL, and SUM then ignores it. As in the opening-balance variant, the
                // resolved membership name is labelled CustomerCode and the raw CustomerCode is
                // labelled MemberShipNo.
                strqry.AppendLine(" select dbo.GetNameById(b.Branch)Branch,dbo.getnamebyid(a.MemberShipNo)[CustomerCode],a.CustomerCode[MemberShipNo] ");
                strqry.AppendLine(" ,dbo.GetNameById(a.Customer)[Name],dbo.GetNameById(a.Category)Category,(a.Credit * a.ShareValue)-(a.Debit * a.ShareValue)[Balance] ");
                strqry.AppendLine(" ,dbo.GetNameById(d.FarmerType)FarmerType ");
                strqry.AppendLine(" ,mb.Address1,dbo.GetNameById(mb.District)[District],dbo.GetNamebyID(mb.Address4)[Mandal] ,dbo.GetNameById(mb.City)[City] ");
                // Gender codes '1', '2' and '3' map to text labels; any other value, including
                // NULL, becomes an empty string.
                strqry.AppendLine(" ,dbo.GetNameById(d.CasteCategory)[CasteCategory],dbo.GetNamebyId(d.Religion)[Religion],case when d.Gender='1' then 'Male' when d.Gender='2' then 'Female' when d.Gender='3' then 'TransGender' else '' end[Gender] ");
                strqry.AppendLine(" ,d.AadharNo,d.DateOfBirth,d.PANNo ");
                strqry.AppendLine(" ,ROW_NUMBER() over(order by a.MemberShipNo) as rnk into #tt  ");
                strqry.AppendLine(" from [13001_SharesLedgerDetails] a  ");
                strqry.AppendLine(" inner join[10001_GeneralInfoDetails] b on a.TransId = b.TransId  ");
                strqry.AppendLine(" left join [10001_AddressInfoDetails] mb on mb.MasterName=a.Customer ");
                strqry.AppendLine(" left join[10001_PersonalInfoDetails] d on a.Customer = d.MasterName ");
                strqry.AppendLine(" inner join [10001_TransIDDetails] td on a.TransId=td.TransId ");

                // Only an upper date bound applies in this variant, and the date is written inline
                // as a quoted MM-dd-yyyy literal.
                strqry.AppendLine("  where  b.Date <= '" + Todate.ToString("MM-dd-yyyy") + "'");
                if (Branch != "-1")
                {
                    strqry.AppendLine("and b.branch in (" + Branch + ")");
                }
                // The category filter follows the same single versus multi rule as the
                // opening-balance variant. This variant has no director filter.
                if (IsSingle)
                {
                    strqry.AppendLine("and a.Category in (" + Category + ")");
                }
                else
                {
                    if (!sCategory && Category != "-1")
                    {
                        strqry.AppendLine("and a.Category in (" + Category + ")");
                    }
                }

                // Rows are grouped per branch, member and personal/address attributes, and their
                // balances are summed. The cast of CustomerCode to int requires every resolved
                // membership name to be numeric text, or the statement fails; the same cast drives
                // the numeric ordering of Ord. A positive sum is labelled Cr; zero or negative
                // shows the absolute value with Dr, so zero reads "0.00 Dr".
                strqry.AppendLine("select Branch, MemberShipNo[MemberShip No],cast ([CustomerCode] as int)[CustomerCode], Name,Category,FarmerType,Address1,District,Mandal,City,CasteCategory,Religion,AadharNo,DateOfBirth,PANNo,Gender, Sum(balance) [Balance],ROW_NUMBER() over(order by cast ([CustomerCode] as int)) as rnk into #ttt from #tt  Group By Branch, MemberShipNo,[CustomerCode], Name, Category, FarmerType,Address1,District,Mandal,City,CasteCategory,Religion,AadharNo,DateOfBirth,PANNo,Gender select Branch, [MemberShip No],[CustomerCode][Cust.Code], Name, FarmerType[Farmer Type],Address1,District,Mandal,City,CasteCategory,Religion,AadharNo,DateOfBirth,PANNo,Gender,case when Balance > 0 then cast(cast( Balance as decimal(18,2)) as nvarchar(15)) + ' Cr' else  cast(cast( ABS(Balance) as decimal(18,2) ) as nvarchar(15)) + ' Dr'end[Balance],rnk Ord from #ttt ");
                strqry.AppendLine(" union all ");
                // The Total row sums every grouped balance and gets Ord 9999999, so the ORDER BY
                // on ord places it after the numbered member rows.
                strqry.AppendLine(" select ''Branch, 'Total'[MemberShip No],null [Cust.Code],'' Name, ''[Farmer Type],''Address1,''District,''Mandal,''City,''CasteCategory,''Religion,''AadharNo,null DateOfBirth,''PANNo,''Gender,case when sum(Balance) > 0 then cast(cast( sum(Balance) as decimal(18,2)) as nvarchar(15)) + ' Cr' else  cast(cast( ABS(sum(Balance)) as decimal(18,2) ) as nvarchar(15)) + ' Dr'end[Balance],9999999 Ord  from #ttt   ");
                // ORDER BY here applies to the whole UNION ALL result. The temp-table drops follow
                // in the same batch.
                strqry.AppendLine(" order by ord drop table #tt drop table #ttt");
            }

            else
            {
                // List<T>.Find returns null when no entry matches, so entries with Id 130001 and
                // 130018 must be present, or reading Status throws. A false Status on 130001 leads
                // into the nested variants below; a true Status leads to the director-and-address
                // variant at the end.
                if (!FrmMainForm.lstFCDEnt.Find(p => p.Id == 130001).Status)
                {
                    // When the entry with Id 130018 has a true Status, balances come from
                    // [10001_LedgerDetails] instead of the share ledger tables.
                    if (FrmMainForm.lstFCDEnt.Find(p => p.Id == 130018).Status)
                    {
                        if (IsSingle)
                        {
                            // #MembersTable holds the membership rows to report on. The director
                            // filter, when present, is the first condition, so it opens with
                            // WHERE.
                            strqry.AppendLine(" select mg.membershipNo,mg.Category,mg.RowId,mg.Director into #MembersTable from [130001_MemberShipDetails] mg ");
                            if (!sDirectors && Directors != "-1")
                            {
                                strqry.AppendLine(" where mg.Director in (" + Directors + ")");
                            }
                            // Ledger rows are tied to members through ProfitCenter. Balance here
                            // is Debit − Credit, the opposite sign from the share-ledger variants.
                            // rnk orders rows by date, then TransType '230001' ahead of other
                            // types, then voucher series and number, then contra account.
                            strqry.AppendLine("	select  l.Account account ,isnull(dbo.GetNameById(l.ProfitCenter),'')[MembershipNo],isnull(dbo.GetNameById(l.Project),'')[Customer]                             ");
                            strqry.AppendLine("	,(isnull(l.debit, 0)) Debit, (isnull(l.credit, 0)) credit , ((isnull(l.Debit,0)) - (isnull(l.credit,0))) Balance, 1 ord, ");
                            strqry.AppendLine("   ROW_NUMBER() over(order by l.date, (case when(t.TransType = '230001') then 0 else  1 end),(t.VSeries + ' ' + convert(varchar(15), t.VNumber)),l.Contraaccount) as rnk , 					    ");
                            strqry.AppendLine("	1 as  [bodyserialno] into #temp1  from[10001_LedgerDetails] l inner join[10001_GeneralInfoDetails] g on l.TransId = g.TransId 										    ");
                            strqry.AppendLine("	inner join[10001_TransIDDetails] t on t.TransId = l.TransId inner join #MembersTable mg on  mg.membershipNo=l.ProfitCenter   ");
                            // The account must be the ShareAccount of the member's category, taken
                            // from the category-account row with the latest WEF for the same
                            // MasterId. Ledger rows on any other account are excluded by this
                            // inner join.
                            strqry.AppendLine("	inner join [10001_CategoryAcctDetails] cac on cac.Category=mg.Category and cac.wef=(select max(WEF) from [10001_CategoryAcctDetails] cac1 					    ");
                            strqry.AppendLine("	where cac1.MasterId=cac.MasterId) and  l.Account=cac.ShareAccount																							    ");
                            // Rows whose debit plus credit is zero are skipped, and only dates up
                            // to Todate count.
                            strqry.AppendLine("  where  (l.debit + l.credit) <> 0  and  l.date  <= '" + Todate.ToString("MM-dd-yyyy") + "' ");
                            if (Branch != "-1")
                            {
                                strqry.AppendLine("and g.branch in (" + Branch + ")");
                            }
                            // The director filter is written again against the joined
                            // #MembersTable rows.
                            if (!sDirectors && Directors != "-1")
                            {
                                strqry.AppendLine("and mg.Director in (" + Directors + ")");
                            }

                            // In single mode the category list is always applied.
                            strqry.AppendLine("and mg.Category in (" + Category + ")  ");
                            strqry.AppendLine(" order by [bodyserialno] ");
                            // #temp2 sums each member, customer and account combination, and
                            // HAVING drops combinations that net to zero.
                            strqry.AppendLine("	select [MembershipNo],Customer,Account ,sum(balance) [Balance] ,0 BodySerialNo,0 ord,0 as rnk into #temp2 from #temp1 t   group by [MembershipNo],Customer,Account having (sum(balance)<>0) ");
                            // Because Balance is debit minus credit here, a positive value is
                            // labelled Dr and anything else Cr. For example, debits of 300 against
                            // credits of 100 show "200.00 Dr".
                            strqry.AppendLine("	select [MembershipNo],Customer,dbo.GetNamebyId(Account)[Account], case when Balance>0 then convert(varchar(20),cast(Balance as decimal(18,2)))+' Dr'  ");
                            strqry.AppendLine("	else convert(varchar(20),cast( abs(Balance) as decimal(18,2)))+' Cr'  end[Balance] from #temp2   ");
                            strqry.AppendLine(" union all  ");
                            // The TOTAL row sums every kept balance using the same Dr/Cr rule. The
                            // three temp tables are dropped at the end of the batch.
                            strqry.AppendLine(" select 'TOTAL'[MembershipNo],''Customer,''[Account],case when sum(Balance) > 0 then cast(cast(sum(Balance) as decimal(18, 2)) as nvarchar(15)) +' Dr'  ");
                            strqry.AppendLine(" else  cast(cast(ABS(sum(Balance)) as decimal(18, 2)) as nvarchar(15)) +' Cr'end[Balance] from #temp2  drop table #temp1 drop table #temp2 drop table #MembersTable ");
                        }
                        else
                        {
                            // Same query as the single-category case, except that the category
                            // filter depends on sCategory and on a supplied list.
                            strqry.AppendLine(" select mg.membershipNo,mg.Category,mg.RowId,mg.Director into #MembersTable from [130001_MemberShipDetails] mg ");
                            if (!sDirectors && Directors != "-1")
                            {
                                strqry.AppendLine(" where mg.Director in (" + Directors + ")");
                            }
                            strqry.AppendLine("	select  l.Account account ,isnull(dbo.GetNameById(l.ProfitCenter),'')[MembershipNo],isnull(dbo.GetNameById(l.Project),'')[Customer]                             ");
                            strqry.AppendLine("	,(isnull(l.debit, 0)) Debit, (isnull(l.credit, 0)) credit , ((isnull(l.Debit,0)) - (isnull(l.credit,0))) Balance, 1 ord, ");
                            strqry.AppendLine("   ROW_NUMBER() over(order by l.date, (case when(t.TransType = '230001') then 0 else  1 end),(t.VSeries + ' ' + convert(varchar(15), t.VNumber)),l.Contraaccount) as rnk , 				    ");
                            strqry.AppendLine("	1 as  [bodyserialno] into #temp1  from[10001_LedgerDetails] l inner join[10001_GeneralInfoDetails] g on l.TransId = g.TransId 										    ");
                            strqry.AppendLine("	inner join[10001_TransIDDetails] t on t.TransId = l.TransId inner join #MembersTable mg on  mg.membershipNo=l.ProfitCenter   ");
                            strqry.AppendLine("	inner join [10001_CategoryAcctDetails] cac on cac.Category=mg.Category and cac.wef=(select max(WEF) from [10001_CategoryAcctDetails] cac1 					    ");
                            strqry.AppendLine("	where cac1.MasterId=cac.MasterId) and  l.Account=cac.ShareAccount																							    ");
                            strqry.AppendLine("  where  (l.debit + l.credit) <> 0  and  l.date  <= '" + Todate.ToString("MM-dd-yyyy") + "' ");
                            if (Branch != "-1")
                            {
                                strqry.AppendLine("and g.branch in (" + Branch + ")");
                            }
                            if (!sDirectors && Directors != "-1")
                            {
                                strqry.AppendLine("and mg.Director in (" + Directors + ")");
                            }
                            // Category is restricted only when sCategory is false and a list was
                            // given.
                            if (!sCategory && Category != "-1")
                            {
                                strqry.AppendLine("and mg.Category in (" + Category + ")");
                            }
                            strqry.AppendLine(" order by [bodyserialno] ");
                            strqry.AppendLine("	select [MembershipNo],Customer,Account ,sum(balance) [Balance] ,0 BodySerialNo,0 ord,0 as rnk into #temp2 from #temp1 t   group by [MembershipNo],Customer,Account having (sum(balance)<>0) ");
                            strqry.AppendLine("	select [MembershipNo],Customer,dbo.GetNamebyId(Account)[Account], case when Balance>0 then convert(varchar(20),cast(Balance as decimal(18,2)))+' Dr'  ");
                            strqry.AppendLine("	else convert(varchar(20),cast( abs(Balance) as decimal(18,2)))+' Cr'  end[Balance] from #temp2   ");
                            strqry.AppendLine(" union all  ");
                            strqry.AppendLine(" select 'TOTAL'[MembershipNo],''Customer,''[Account],case when sum(Balance) > 0 then cast(cast(sum(Balance) as decimal(18, 2)) as nvarchar(15)) +' Dr'  ");
                            strqry.AppendLine(" else  cast(cast(ABS(sum(Balance)) as decimal(18, 2)) as nvarchar(15)) +' Cr'end[Balance] from #temp2  drop table #temp1 drop table #temp2 drop table #MembersTable ");
                        }


                    }
                    else
                    {
                        // With the entry Id 130018 Status false, balances come from the share
                        // ledger tables.
                        if (IsSingle)
                        {
                            // A SubModuleId of 103 adds address columns to the single-category
                            // output.
                            if(FrmLogin.SubModuleId== 103)
                            {
                                // Village, Unit and Area are resolved from the member's address
                                // City, State and District fields respectively.
                                strqry.AppendLine(" select dbo.GetNameById(b.Branch)Branch,dbo.getnamebyid(a.MemberShipNo)[MemberShipNo],dbo.GetNameById(a.Customer)[Name] ");
                                strqry.AppendLine(" ,dbo.GetNameById( maa.City)[Village],dbo.GetNamebyID(maa.[State])[Unit],dbo.GetNamebyID(maa.District)[Area], ");
                                strqry.AppendLine(" dbo.GetNameById(da.ShareAccount)Account,(Credit*a.ShareValue) -(Debit*a.ShareValue) [Balance],dbo.GetNameById(d.FarmerType)FarmerType,");
                                strqry.AppendLine(" ROW_NUMBER() over(order by a.date,dbo.getnamebyid(a.MemberShipNo)) as rnk  ");
                                strqry.AppendLine("  into #tt from [13001_SharesLedgerDetails]  a inner join [10001_GeneralInfoDetails] b on a.transid=b.transid");
                                // The derived table m keeps membership rows whose transaction type
                                // is '230001'. Ledger rows must match it on both MemberShipNo and
                                // customer (RowId).
                                strqry.AppendLine(" inner join  (select  mm.* from [130001_MemberShipDetails] mm inner join [10001_transiddetails] tt on tt.transid=mm.TransId where tt.TransType='230001')  m on a.MemberShipNo=m.MemberShipNo and a.Customer=m.RowId");
                                strqry.AppendLine("  left join[10001_PersonalInfoDetails] d on a.Customer = d.MasterName");
                                // The share account is looked up per category and per branch,
                                // since masterid is matched to the transaction's Branch. Ledger
                                // rows with no such mapping are dropped by the inner join.
                                strqry.AppendLine("  inner join[10001_CategoryAcctDetails] da on m.Category = da.Category  and b.Branch = da.masterid ");
                                strqry.AppendLine("  left join [10001_AddressInfoDetails] maa on maa.MasterName=a.Customer ");
                                // This variant filters on the ledger's own Date rather than the
                                // general-info date.
                                strqry.AppendLine("  where  a.Date <= '" + Todate.ToString("MM-dd-yyyy") + "'");
                                if (Branch != "-1")
                                {
                                    strqry.AppendLine("and b.branch in (" + Branch + ")");
                                }
                                if (!sDirectors && Directors != "-1")
                                {
                                    strqry.AppendLine("and m.Director in (" + Directors + ")");
                                }

                                // Single mode always writes the category list.
                                strqry.AppendLine("and m.Category in (" + Category + ")");
                                // One row per branch, member, location, account and farmer type,
                                // with the summed balance.
                                strqry.AppendLine("  select Branch, MemberShipNo, Name,[Village],[Area],[Unit],Account,FarmerType, Sum(balance) [Balance] into #ttt from #tt  Group By Branch, MemberShipNo, Name,[Village],[Area],[Unit], Account, FarmerType ");
                                strqry.AppendLine("  select  Branch, MemberShipNo[MemberShip No], Name,[Village],[Area],[Unit], Account, FarmerType[Farmer Type],");
                                // A positive sum (credit exceeds debit) is labelled Cr; otherwise
                                // the absolute value is labelled Dr.
                                strqry.AppendLine("  case when Balance > 0 then cast(cast( Balance as decimal(18,2)) as nvarchar(15)) + ' Cr' else  cast(cast( ABS(Balance) as decimal(18,2) ) as nvarchar(15)) + ' Dr'end[Balance] ");
                                strqry.AppendLine("  from #ttt ");
                                strqry.AppendLine("  union all ");
                                // The Total row leaves every text column empty and applies the
                                // same Cr/Dr rule to the grand sum.
                                strqry.AppendLine(" select ''Branch, 'Total'[MemberShip No], ''Name,''[Village],''[Area],''[Unit], ''Account, ''[Farmer Type], ");
                                strqry.AppendLine(" case when sum(Balance) > 0 then cast(cast(sum(Balance) as decimal(18, 2)) as nvarchar(15)) +' Cr' else  cast(cast(ABS(sum(Balance)) as decimal(18, 2)) as nvarchar(15)) +' Dr'end[Balance] from #ttt   ");
                                strqry.AppendLine("   drop table #tt drop table #ttt");
                            }
                            else
                            {
                            // Same as the SubModuleId 103 query, without the address join and the
                            // location columns.
                            strqry.AppendLine(" select dbo.GetNameById(b.Branch)Branch,dbo.getnamebyid(a.MemberShipNo)[MemberShipNo],dbo.GetNameById(a.Customer)[Name], ");
                            strqry.AppendLine(" dbo.GetNameById(da.ShareAccount)Account,(Credit*a.ShareValue) -(Debit*a.ShareValue) [Balance],dbo.GetNameById(d.FarmerType)FarmerType,");
                            strqry.AppendLine(" ROW_NUMBER() over(order by a.date,dbo.getnamebyid(a.MemberShipNo)) as rnk  ");
                            strqry.AppendLine("  into #tt from [13001_SharesLedgerDetails]  a inner join [10001_GeneralInfoDetails] b on a.transid=b.transid");
                            strqry.AppendLine(" inner join  (select  mm.* from [130001_MemberShipDetails] mm inner join [10001_transiddetails] tt on tt.transid=mm.TransId where tt.TransType='230001')  m on a.MemberShipNo=m.MemberShipNo and a.Customer=m.RowId");
                            strqry.AppendLine("  left join[10001_PersonalInfoDetails] d on a.Customer = d.MasterName");
                            strqry.AppendLine("  inner join[10001_CategoryAcctDetails] da on m.Category = da.Category  and b.Branch = da.masterid ");
                            strqry.AppendLine("  where  a.Date <= '" + Todate.ToString("MM-dd-yyyy") + "'");
                            if (Branch != "-1")
                            {
                                strqry.AppendLine("and b.branch in (" + Branch + ")");
                            }
                            if (!sDirectors && Directors != "-1")
                            {
                                strqry.AppendLine("and m.Director in (" + Directors + ")");
                            }

                            strqry.AppendLine("and m.Category in (" + Category + ")");
                            // Grouping is per branch, member, account and farmer type.
                            strqry.AppendLine("  select Branch, MemberShipNo, Name,Account,FarmerType, Sum(balance) [Balance] into #ttt from #tt  Group By Branch, MemberShipNo, Name, Account, FarmerType ");
                            strqry.AppendLine("  select  Branch, MemberShipNo[MemberShip No], Name, Account, FarmerType[Farmer Type],");
                            strqry.AppendLine("  case when Balance > 0 then cast(cast( Balance as decimal(18,2)) as nvarchar(15)) + ' Cr' else  cast(cast( ABS(Balance) as decimal(18,2) ) as nvarchar(15)) + ' Dr'end[Balance] ");
                            strqry.AppendLine("  from #ttt ");
                            strqry.AppendLine("  union all ");
                            strqry.AppendLine(" select ''Branch, 'Total'[MemberShip No], ''Name, ''Account, ''[Farmer Type], ");
                            strqry.AppendLine(" case when sum(Balance) > 0 then cast(cast(sum(Balance) as decimal(18, 2)) as nvarchar(15)) +' Cr' else  cast(cast(ABS(sum(Balance)) as decimal(18, 2)) as nvarchar(15)) +' Dr'end[Balance] from #ttt   ");
                            strqry.AppendLine("   drop table #tt drop table #ttt");
                        }
                    }
                        else
                        {
                            // For multiple categories, balances come from
                            // [13001_AccountLedgerDetails], matched on AccountNo = MemberShipNo.
                            // Balance is Credit − Debit without a ShareValue factor.
                            strqry.AppendLine(" select a.Date,dbo.GetNameById(b.Branch)Branch,dbo.getnamebyid(a.AccountNo)[MemberShipNo],dbo.GetNameById(a.Customer)[Name],  ");
                            strqry.AppendLine(" dbo.getnamebyid(da.Category)[Category],dbo.GetNameById(a.account)Account,a.Credit-a.Debit [Balance],dbo.GetNameById(d.FarmerType)FarmerType,ROW_NUMBER() over(order by a.date,dbo.getnamebyid(a.AccountNo)) as rnk  ");
                            strqry.AppendLine("  into #tt from [13001_AccountLedgerDetails]  a inner join [10001_GeneralInfoDetails] b on a.transid=b.transid");
                            strqry.AppendLine(" inner join [130001_MemberShipDetails] m on a.AccountNo=m.MemberShipNo /*and a.Customer=m.RowId*/");
                            strqry.AppendLine("  left join[10001_PersonalInfoDetails] d on a.Customer = d.MasterName");
                            // The ledger account must equal the category's ShareAccount for the
                            // transaction's branch, so only share-account postings are counted.
                            strqry.AppendLine("  inner join[10001_CategoryAcctDetails] da on m.Category = da.Category  and b.Branch = da.masterid and a.account = da.ShareAccount ");
                            strqry.AppendLine("  where  a.Date <= '" + Todate.ToString("MM-dd-yyyy") + "'");
                            if (Branch != "-1")
                            {
                                strqry.AppendLine("and b.branch in (" + Branch + ")");
                            }
                            if (!sDirectors && Directors != "-1")
                            {
                                strqry.AppendLine("and m.Director in (" + Directors + ")");
                            }
                            // Category is limited only when sCategory is false and a list is
                            // supplied.
                            if (!sCategory && Category != "-1")
                            {
                                strqry.AppendLine("and m.Category in (" + Category + ")");
                            }

                            // The output is summarised by Category and Account only, so individual
                            // members disappear. A Total row with blank labels follows, and
                            // positive balances read Cr.
                            strqry.AppendLine("  select Category,Account, Sum(balance) [Balance] into #ttt from #tt Group By  Category,Account select Category,Account,case when Balance > 0 then  ");
                            strqry.AppendLine("  cast(cast( Balance as decimal(18,2)) as nvarchar(15)) + ' Cr' else cast(cast( ABS(Balance) as decimal(18,2) ) as nvarchar(15)) + ' Dr'end[Balance] ");
                            strqry.AppendLine(" from #ttt union all select  ''Category,''Account, case when sum(Balance) > 0 then cast(cast(sum(Balance) as decimal(18, 2)) as nvarchar(15)) +' Cr'  ");
                            strqry.AppendLine(" else  cast(cast(ABS(sum(Balance)) as decimal(18, 2)) as nvarchar(15)) +' Dr'end[Balance] from #ttt drop table #tt drop table #ttt ");
                        }
                    }
                }

                else
                {


                    // #DirectorsInfo keeps each member and director pair whose resolved director
                    // name is not empty. RowIndex numbers the pairs within a member, and the later
                    // join takes RowIndex = 1, so a member with several directors contributes only
                    // one of them.
                    strqry.AppendLine(" Select dbo.GetNameById(a.Director) Director,a.MemberShipNo ,ROW_NUMBER() over (partition by a.MemberShipNo  order by a.MemberShipNo) as RowIndex   ");
                    strqry.AppendLine(" Into #DirectorsInfo																																                        ");
                    strqry.AppendLine(" from   [130001_MemberShipDetails] a																					                                        ");
                    strqry.AppendLine("  join  [10001_TransIDDetails] td on a.TransId=td.TransId																								        ");
                    strqry.AppendLine("  Where Isnull(dbo.GetNameById(a.Director),'')<>''																										        ");
                    strqry.AppendLine("  Group by a.Director,a.MemberShipNo																												        ");
                    strqry.AppendLine(" 																																				        ");
                    // Per-entry rows as in "Share Bal With Adress", plus the chosen director and
                    // address fields including Mobile1. The resolved membership name is again
                    // labelled CustomerCode.
                    strqry.AppendLine(" select dbo.GetNameById(b.Branch)Branch,dbo.getnamebyid(a.MemberShipNo)[CustomerCode],a.CustomerCode[MemberShipNo],		        ");
                    strqry.AppendLine("  		dbo.GetNameById(a.Customer)[Name],dbo.GetNameById(a.Category)Category,										        ");
                    strqry.AppendLine("  		(a.Credit * a.ShareValue)-(a.Debit * a.ShareValue)[Balance],												        ");
                    strqry.AppendLine("  		dbo.GetNameById(d.FarmerType)FarmerType,																	                        ");
                    strqry.AppendLine("  dr.Director, maa.Address1,maa.Address2,maa.Address3,maa.Mobile1,											 	                        ");
                    strqry.AppendLine("  dbo.GetNameById( maa.City)[City],dbo.getnamebyid(maa.District)District,										        ");
                    strqry.AppendLine("  dbo.getnamebyid(maa.Address4)Mandal,dbo.getnamebyid(maa.State)[State],										        ");
                    strqry.AppendLine("  ROW_NUMBER() over(order by a.MemberShipNo) as rnk 																	                        ");
                    strqry.AppendLine("  into #tt 																																	                        ");
                    strqry.AppendLine("  from       [13001_SharesLedgerDetails] a  																									        ");
                    strqry.AppendLine(" join       [10001_GeneralInfoDetails] b on a.TransId = b.TransId										 	                        ");
                    // A left join keeps entries whose member has no director row; Director is then
                    // NULL.
                    strqry.AppendLine(" left join  #DirectorsInfo dr on dr.MemberShipNo=a.MemberShipNo and RowIndex=1									                ");
                    strqry.AppendLine(" left join  [10001_PersonalInfoDetails] d on a.Customer = d.MasterName 											                ");
                    strqry.AppendLine(" join      [10001_TransIDDetails] td on a.TransId=td.TransId															 	                        ");
                    strqry.AppendLine(" left join [10001_AddressInfoDetails] maa on maa.MasterName=a.Customer 											                ");

                    // Only an upper date bound applies, and the branch and category filters follow
                    // the same rules as the earlier variants.
                    strqry.AppendLine("  where  b.Date <= '" + Todate.ToString("MM-dd-yyyy") + "'");
                    if (Branch != "-1")
                    {
                        strqry.AppendLine("and b.branch in (" + Branch + ")");
                    }
                    if (IsSingle)
                    {
                        strqry.AppendLine("and a.Category in (" + Category + ")");
                    }
                    else
                    {
                        if (!sCategory && Category != "-1")
                        {
                            strqry.AppendLine("and a.Category in (" + Category + ")");
                        }
                    }

                    // orderMNo is a sort key: a NULL or empty MemberShipNo becomes 'M999999', so
                    // such rows sort among the M-prefixed numbers rather than first.
                    strqry.AppendLine(" select Branch,case when (MemberShipNo is null or MemberShipNo='') then 'M999999'                                             ");
                    // The int cast of CustomerCode again requires resolved membership names to be
                    // numeric text.
                    strqry.AppendLine(" else MemberShipNo  end [orderMNo], MemberShipNo[MemberShip No],cast ([CustomerCode] as int)[CustomerCode],					");
                    strqry.AppendLine(" Name,Category,FarmerType, 																				                        ");
                    strqry.AppendLine(" Director, Address1,Address2,Address3,Mobile1,City,District,Mandal,[State],														");
                    strqry.AppendLine(" Sum(balance) [Balance] 																					                        ");
                    strqry.AppendLine(" into #ttt 																								                        ");
                    strqry.AppendLine(" from #tt  																								                        ");
                    strqry.AppendLine(" Group By Branch, MemberShipNo,[CustomerCode], Name, Category, FarmerType ,											");
                    strqry.AppendLine(" Director, Address1,Address2,Address3,Mobile1,City,District,Mandal,[State]																");
                    // HAVING drops members whose summed balance is exactly zero.
                    strqry.AppendLine(" having Sum(balance)<>0 																												");
                    strqry.AppendLine(" 																										");
                    // The key pads the numeric part so codes sort by number. "M42" becomes
                    // "M000000042", while a plain "42" becomes "0000000042". As a result, "M7"
                    // sorts before "M42" even though a plain string comparison would put it after.
                    strqry.AppendLine(" select * ,ROW_NUMBER() over(order by case when left(orderMNo,1) like '%[A-Za-z]%' 														");
                    strqry.AppendLine(" then left(orderMNo,1) + right('0000000000' + substring(orderMNo,2,len(orderMNo) - 1), 9) 						");
                    strqry.AppendLine(" else right('0000000000' + orderMNo, 10) end ) as [rnk] into #tttt from #ttt 											");
                    strqry.AppendLine(" 																														");
                    strqry.AppendLine(" select Branch, [MemberShip No],[CustomerCode][Cust.Code], Name, FarmerType[Farmer Type],						");
                        strqry.AppendLine(" Director, Address1,Address2,Address3,Mobile1,City,District,Mandal,[State],					");

                    // This variant shows Balance as an unsigned amount with no Cr or Dr suffix.
                    strqry.AppendLine(" case when Balance > 0 then cast(cast( Balance as decimal(18,2)) as nvarchar(15))  						");
                    strqry.AppendLine(" else  cast(cast( ABS(Balance) as decimal(18,2) ) as nvarchar(15)) end [Balance],rnk Ord 					");
                    strqry.AppendLine(" from #tttt 																						");
                    strqry.AppendLine(" union all 																						");
                    // The Total row's Ord is 9999999, which sorts it after the member rows
                    // numbered by rnk.
                    strqry.AppendLine(" select ''Branch, 'Total'[MemberShip No],null [Cust.Code],'' Name, ''[Farmer Type],						");
                       strqry.AppendLine(" ''Director, ''Address1,''Address2,''Address3,''Mobile1,''City,''District,''Mandal,''[State],	");
                    strqry.AppendLine(" case when sum(Balance) > 0 then cast(cast( sum(Balance) as decimal(18,2)) as nvarchar(15))  else	");
                    strqry.AppendLine(" cast(cast( ABS(sum(Balance)) as decimal(18,2) ) as nvarchar(15)) end [Balance],9999999 Ord  from #tttt   	");
                    // One ORDER BY sorts the whole union. The four temp tables are then dropped
                    // within the same batch.
                    strqry.AppendLine(" order by ord drop table #tt drop table #ttt drop table #tttt	drop table #DirectorsInfo						");
                }
            }
            DataTable dt = new DataTable();


            // The whole text is sent as one batch, which lets every SELECT INTO temp table stay
            // visible to the statements after it.
            dt = objTC.GetDataTableUsingQry(strqry.ToString());

            // The table is added as the DataSet's only table, so callers read Tables[0].
            SecondSheet.Tables.Add(dt);
            return SecondSheet;
        }

        /// <summary>
        /// QuoteSqlList turns a comma-separated list into quoted SQL literals. Each item is trimmed
        /// of whitespace, then of surrounding single quotes, any remaining quote is doubled, and
        /// the item is wrapped in quotes. For example, " 5, '7' ,O'B" becomes "'5','7','O''B'", and
        /// "5,,7" yields an empty '' item between them.
        /// </summary>
        private static string QuoteSqlList(string values)
        {
            // A null or empty input is returned unchanged, so it is never wrapped in quotes.
            if (string.IsNullOrEmpty(values))
            {
                return values;
            }
            return string.Join(",", values.Split(',').Select(v => "'" + v.Trim().Trim('\'').Replace("'", "''") + "'"));
        }

    }
}
