/*
 * Builds and runs SQL Server report queries: a village summary in three layouts, a customer master
 * list, a recovery statement, an interest calculation list and an opening balance list. Each
 * method builds its SQL text in a StringBuilder. For most criteria it adds an IN filter only when
 * the criterion's s-flag is false and its value is not "-1", passing the value and a shared
 * SqlParameter list to SqlInParams. The finished text and that list go together to
 * objTTCC.GetDataTableUsingParams. The one table it returns is wrapped in a new DataSet. Date
 * bounds are written into the SQL text as month-day-year strings.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using TestWebApi;
using System.Data;
using System.Data.SqlClient;

namespace BRAROLIO
{
    public partial class ReportController
    {
        /// <summary>
        /// Returns a one-table DataSet. Reporttype "Village Wise Report" gives one row per village,
        /// "Customer Wise Report" gives one row per customer account, and any other value gives one
        /// row per milk collection line. The two summary layouts run as a single batch through temp
        /// tables. #ttt stacks opening amounts, opening interest and collections. #ttt1 totals them
        /// per key. #ttt2 adds opening liters, interest, paid amount and the net balance. A final
        /// select derives OB, Savings and TotalInterest and then drops the temp tables.
        /// </summary>
        public DataSet RetriveVillageSummeryReport(DateTime FromDate, DateTime Todate, string State, bool sState, string VillageName, bool sVillageName, string Type, bool sType, string District, bool sDistrict, string Reporttype)
        {
            DataSet ds = new DataSet ();
            StringBuilder builder = new StringBuilder();
            // One list is shared by every SqlInParams call in the chosen branch, so all
            // placeholders from all union parts end up in the single array passed with the batch.
            List<SqlParameter> prms = new List<SqlParameter>();
            // The comparison is exact and case-sensitive, so any other spelling falls through to
            // the detail branch at the end.
            if (Reporttype == "Village Wise Report")
            {
                // Opening-balance rows with an empty Remarks feed OpeningAmount. Every other
                // measure is a literal 0 here, so the union parts line up column by column and are
                // only added together later in #ttt1.
                builder.AppendLine(" select ma.City[City], isnull(sum(Credit),0)[OpeningAmount],0 as [OpeningInterest],0 as [Liters],0 as [Member] ");
                // SELECT ... INTO on the first part of a UNION ALL creates #ttt from the whole
                // union. The column names come from this first select, so the alias differences in
                // later parts, such as [Total Amount], do not matter.
                builder.AppendLine(" ,0 as [Society],0 as [KMPCL]  ,0 as [Total],0[InterestAmount],0 as [TotalAmount]  into #ttt  from dbo.[10001_TransIDDetails] a ");
                builder.AppendLine(" INNER JOIN [dbo].[10001_GeneralInfoDetails] b on a.TransId = b.TransId   INNER JOIN [dbo].[10001_OpeningBalanceDetails] c on b.TransId = c.TransId ");
                builder.AppendLine(" INNER JOIN [dbo].[13001_AccountPaymentDetails] pd on pd.TransId = c.TransId  and pd.RowId=c.RowId inner join [10001_AddressInfoDetails] ma on ma.MasterName=pd.Customer  ");
                // The bounds keep only month, day and year, and BETWEEN includes both ends.
                builder.AppendLine(" where  b.Remarks=''  and b.Date between '" + FromDate.ToString("MM-dd-yyyy") + "' and '" + Todate.ToString("MM-dd-yyyy") + "'");
                // The pattern repeats for every filter: a true s-flag or a value of "-1" leaves
                // the criterion out, and otherwise the value goes through SqlInParams into an IN
                // list. Because each union part adds its own filters, each part calls SqlInParams
                // again with the same value.
                if (!sVillageName && VillageName != "-1")
                {
                    builder.AppendLine("and ma.City in (" + SqlInParams(VillageName, prms) + ")");
                }
                if (!sDistrict && District != "-1")
                {
                    builder.AppendLine("and ma.District in (" + SqlInParams(District, prms) + ")");
                }
                if (!sState && State != "-1")
                {
                    builder.AppendLine("and ma.State in (" + SqlInParams(State, prms) + ")");
                }
                if (!sType && Type != "-1")
                {
                    builder.AppendLine("and C.Account in (" + SqlInParams(Type, prms) + ")");
                }
                // The group key is the address City id, which GetNameById turns into a name only
                // in the later select.
                builder.AppendLine(" group by  ma.City ");

                // The same joins as the first part, but only rows whose Remarks equal 'interest'
                // in any letter case are summed. Here Credit goes into OpeningInterest instead of
                // OpeningAmount. Rows with any other non-empty remark are in neither part.
                builder.AppendLine(" union all  select ma.City, 0 as [OpeningAmount],isnull(sum(Credit),0) [OpeningInterest],0 as [Liters],0 as [Member] ");
                builder.AppendLine(" ,0 as [Society],0 as [KMPCL]  ,0 as [Total],0[InterestAmount],0 as [Total Amount]    from dbo.[10001_TransIDDetails] a ");
                builder.AppendLine(" INNER JOIN [dbo].[10001_GeneralInfoDetails] b on a.TransId = b.TransId   INNER JOIN [dbo].[10001_OpeningBalanceDetails] c on b.TransId = c.TransId ");
                builder.AppendLine(" INNER JOIN [dbo].[13001_AccountPaymentDetails] pd on pd.TransId = c.TransId  and pd.RowId=c.RowId  inner join [10001_AddressInfoDetails] ma on ma.MasterName=pd.Customer ");
                builder.AppendLine(" where  lower(b.Remarks)='interest'   and b.Date between '" + FromDate.ToString("MM-dd-yyyy") + "' and '" + Todate.ToString("MM-dd-yyyy") + "'");
                if (!sVillageName && VillageName != "-1")
                {
                    builder.AppendLine("and ma.City in (" + SqlInParams(VillageName, prms) + ")");
                }
                if (!sDistrict && District != "-1")
                {
                    builder.AppendLine("and ma.District in (" + SqlInParams(District, prms) + ")");
                }
                if (!sState && State != "-1")
                {
                    builder.AppendLine("and ma.State in (" + SqlInParams(State, prms) + ")");
                }
                if (!sType && Type != "-1")
                {
                    builder.AppendLine("and C.Account in (" + SqlInParams(Type, prms) + ")");
                }
                builder.AppendLine(" group by  ma.City ");


                // Collection lines supply Liters, the three amount columns and Total, and
                // TotalAmount here is just Total. This part has no address join, so City is taken
                // unqualified from the joined tables.
                builder.AppendLine(" union all select City,0 as [OpeningAmount] ,0 as [OpeningInterest],isnull(sum(c.QuantityReceived),0)[Liters],sum(c.Amount1)[Member],sum(c.Amount2)[Society],sum(c.Amount3)[KMPCL] ");
                builder.AppendLine(" ,sum(c.Total)[Total],0[InterestAmount],sum(c.Total)+0[TotalAmount]  from dbo.[10001_TransIDDetails] a ");
                builder.AppendLine(" INNER JOIN [dbo].[10001_GeneralInfoDetails] b on a.TransId = b.TransId   INNER JOIN [dbo].[14001_MilkCollectedDetails] c on b.TransId = c.TransId ");
                builder.AppendLine(" where b.Date between '" + FromDate.ToString("MM-dd-yyyy") + "' and '" + Todate.ToString("MM-dd-yyyy") + "'");
                if (!sVillageName && VillageName != "-1")
                {
                    // The village filter is on the unqualified City, while district and state are
                    // matched through a subquery from the collection's customer to that customer's
                    // address row.
                    builder.AppendLine("and City in (" + SqlInParams(VillageName, prms) + ")");
                }
                if (!sDistrict && District != "-1")
                {
                    builder.AppendLine("and c.CustomerName in (select d.MasterName from [10001_AddressInfoDetails] d where d.District in (" + SqlInParams(District, prms) + "))");
                }
                if (!sState && State != "-1")
                {
                    builder.AppendLine("and c.CustomerName in (select d.MasterName from [10001_AddressInfoDetails] d where d.State in (" + SqlInParams(State, prms) + "))");
                }
                if (!sType && Type != "-1")
                {
                    // In the opening parts the type criterion is matched against C.Account. Here
                    // it is matched against the voucher's b.AccountId.
                    builder.AppendLine("and b.AccountId in (" + SqlInParams(Type, prms) + ")");
                }
                builder.AppendLine(" group by  City  ");


                // This collapses the three stacked parts into one row per City by summing each
                // column. For example, 1000 in the opening part and 400 Total in the collection
                // part give one row with OpeningAmount 1000 and Total 400. Rows whose City is '-1'
                // are left out.
                builder.AppendLine(" select  City,sum( [OpeningAmount]) [OpeningAmount],sum([OpeningInterest])[OpeningInterest],sum([Liters])[Liters],sum([Member])[Member] ");
                builder.AppendLine(" ,sum([Society])[Society],sum([KMPCL])[KMPCL],sum([Total])[Total],sum([InterestAmount])[InterestAmount],sum([TotalAmount])[TotalAmount] ");
                builder.AppendLine(" into #ttt1 from #ttt   where City<>'-1'  group by City ");

                // OpeningLiters is summed over every master of type '1302' whose address City
                // matches the row's village. It has no date condition, and a village with no such
                // rows gets 0.
                builder.AppendLine("select dbo.GetNameById(t.City)[Village Name],[OpeningLiters]=isnull((select sum(ol.OpeningLiters) from Masterdetails mt inner join [10001_MilkOpeningLiters] OL on ol.MasterId=mt.NodeId inner join[10001_AddressInfoDetails] ad on mt.NodeId = ad.MasterName  where mt.Mastertype='1302' and  ad.City=t.City ),0),isnull([OpeningAmount],0)[OpeningAmount] ");
                // InterestAmount replaces the 0 placeholder from #ttt. It sums NetInterest for
                // customers addressed in the village, limited by the interest voucher's date
                // within the same bounds.
                builder.AppendLine(" ,isnull([OpeningInterest],0)[OpeningInterest],isnull(Liters,0)[Liters],Member,Society,KMPCL,[InterestAmount]=isnull((select sum(NetInterest) from [14001_InterestCalculationDetails] icd  inner join[10001_AddressInfoDetails] d on icd.Customer = d.MasterName  INNER JOIN [dbo].[10001_GeneralInfoDetails] gg on gg.TransId = icd.TransId  where d.City=t.City and gg.Date between '" + FromDate.ToString("MM-dd-yyyy") + "' and '" + Todate.ToString("MM-dd-yyyy") + "' ),0),Total ,  ");
                // PaidAmount sums ledger Debit for vouchers of the two listed TransType codes, for
                // customers addressed in the village. This subquery has no date condition.
                builder.AppendLine(" isnull((select sum(Debit)  from [13001_AccountLedgerDetails] ad  inner join[10001_TransIDDetails] tt on tt.TransId = ad.TransId  ");
                builder.AppendLine(" inner join[10001_AddressInfoDetails] d on ad.Customer = d.MasterName   where tt.TransType in ('210004','210005')  and  d.city=t.City),0)[PaidAmount] ");
                // The net balance is OpeningAmount + OpeningInterest + Total + InterestAmount −
                // PaidAmount. The two subqueries are written out again here because a column alias
                // cannot be referred to in the same select. For example, 1000 + 50 + 400 + 30 −
                // 200 gives 1280.
                builder.AppendLine(",(((isnull([OpeningAmount],0)+isnull([OpeningInterest],0)+isnull(Total,0)+isnull((select sum(NetInterest) from [14001_InterestCalculationDetails] icd  inner join[10001_AddressInfoDetails] d on icd.Customer = d.MasterName INNER JOIN [dbo].[10001_GeneralInfoDetails] gg on gg.TransId = icd.TransId   where d.City=t.City and gg.Date between '" + FromDate.ToString("MM-dd-yyyy") + "' and '" + Todate.ToString("MM-dd-yyyy") + "'),0))) ");
                builder.AppendLine(" -(isnull((select sum(Debit)  from [13001_AccountLedgerDetails] ad  inner join[10001_TransIDDetails] tt on tt.TransId = ad.TransId ");
                builder.AppendLine("inner join[10001_AddressInfoDetails] d on ad.Customer = d.MasterName   where tt.TransType in ('210004','210005')  and  d.city=t.City),0)))  [TotalAmount]   into #ttt2 from #ttt1 t  order by dbo.GetNameById(City)  ");
                
                // These are derived columns over #ttt2. OB is OpeningAmount + OpeningInterest,
                // Savings is Member + Society + KMPCL, and TotalInterest is OpeningInterest +
                // InterestAmount. For example, 1000 and 50 give OB 1050.
                builder.AppendLine(" select [Village Name],[OpeningLiters] ,[OpeningAmount], [OpeningInterest],(OpeningAmount+OpeningInterest)[OB] ");
                builder.AppendLine(" ,[Liters],(Member+Society+KMPCL)[Savings],Member,Society,KMPCL,[InterestAmount],(OpeningInterest+InterestAmount)[TotalInterest],Total,[PaidAmount] ,[TotalAmount]  ");
                // The drops run in the same batch after the result set is produced. The temp
                // tables exist only for this session, so the whole batch must run as one command.
                builder.AppendLine(" from #ttt2  drop table #ttt drop table #ttt1  drop table #ttt2 ");

                // The whole batch runs as one call, and the table it returns becomes the DataSet's
                // only table.
                DataTable dt = objTTCC.GetDataTableUsingParams(builder.ToString(), prms.ToArray());
                ds.Tables.Add(dt);
            }
            else if(Reporttype == "Customer Wise Report")
            {
                // This follows the village layout, keyed by customer, village, account number
                // (mg.ShortName) and father name instead of City alone. The MasterGeneralDetails
                // join is an inner join, so customers without a row there are left out.
                builder.AppendLine(" select (pd.Customer)[Customer],(d.City)[Village],mg.ShortName [AccountNo],d.RelationName[Father Name], isnull(sum(Credit),0)[OpeningAmount],0 as [OpeningInterest],0 as [Liters],0 as [Member] ");
                builder.AppendLine(" ,0 as [Society],0 as [KMPCL]  ,0 as [Total],0[InterestAmount],0 as [TotalAmount]  into #ttt  from dbo.[10001_TransIDDetails] a ");
                builder.AppendLine(" INNER JOIN [dbo].[10001_GeneralInfoDetails] b on a.TransId = b.TransId   INNER JOIN [dbo].[10001_OpeningBalanceDetails] c on b.TransId = c.TransId ");
                builder.AppendLine(" INNER JOIN [dbo].[13001_AccountPaymentDetails] pd on pd.TransId = c.TransId  and pd.RowId=c.RowId inner join[10001_AddressInfoDetails] d on pd.Customer = d.MasterName  inner join MasterGeneralDetails mg on mg.MasterName=pd.Customer ");
                builder.AppendLine(" where  b.Remarks=''  and b.Date between '" + FromDate.ToString("MM-dd-yyyy") + "' and '" + Todate.ToString("MM-dd-yyyy") + "'");
                if (!sVillageName && VillageName != "-1")
                {
                    builder.AppendLine("and d.City in (" + SqlInParams(VillageName, prms) + ")");
                }
                if (!sDistrict && District != "-1")
                {
                    builder.AppendLine("and d.District in (" + SqlInParams(District, prms) + ")");
                }
                if (!sState && State != "-1")
                {
                    builder.AppendLine("and d.State in (" + SqlInParams(State, prms) + ")");
                }
                if (!sType && Type != "-1")
                {
                    builder.AppendLine("and C.Account in (" + SqlInParams(Type, prms) + ")");
                }
                // A customer with more than one ShortName, RelationName or City combination
                // produces separate rows. Those rows stay separate through #ttt1 because it groups
                // on the same four values.
                builder.AppendLine(" group by  pd.Customer ,mg.ShortName,d.RelationName,d.City ");

                // The alias [FatherName] differs from the first part's [Father Name]. The union
                // takes its names from the first select, so #ttt1 still reads [Father Name].
                builder.AppendLine(" union all  select (pd.Customer)[Customer],(d.City)[Village],mg.ShortName [AccountNo],d.RelationName[FatherName], 0 as [OpeningAmount],isnull(sum(Credit),0) [OpeningInterest],0 as [Liters],0 as [Member] ");
                builder.AppendLine(" ,0 as [Society],0 as [KMPCL]  ,0 as [Total],0[InterestAmount],0 as [TotalAmount]    from dbo.[10001_TransIDDetails] a ");
                builder.AppendLine(" INNER JOIN [dbo].[10001_GeneralInfoDetails] b on a.TransId = b.TransId   INNER JOIN [dbo].[10001_OpeningBalanceDetails] c on b.TransId = c.TransId ");
                builder.AppendLine(" INNER JOIN [dbo].[13001_AccountPaymentDetails] pd on pd.TransId = c.TransId  and pd.RowId=c.RowId inner join[10001_AddressInfoDetails] d on pd.Customer = d.MasterName  inner join MasterGeneralDetails mg on mg.MasterName=pd.Customer");
                builder.AppendLine(" where  lower(b.Remarks)='interest'   and b.Date between '" + FromDate.ToString("MM-dd-yyyy") + "' and '" + Todate.ToString("MM-dd-yyyy") + "'");
                if (!sVillageName && VillageName != "-1")
                {
                    builder.AppendLine("and d.City in (" + SqlInParams(VillageName, prms) + ")");
                }
                if (!sDistrict && District != "-1")
                {
                    builder.AppendLine("and d.District in (" + SqlInParams(District, prms) + ")");
                }
                if (!sState && State != "-1")
                {
                    builder.AppendLine("and d.State in (" + SqlInParams(State, prms) + ")");
                }
                if (!sType && Type != "-1")
                {
                    builder.AppendLine("and C.Account in (" + SqlInParams(Type, prms) + ")");
                }
                builder.AppendLine(" group by  pd.Customer ,mg.ShortName,d.RelationName,d.City ");


                // Collection lines are tied to the customer's address and general details by
                // CustomerName. Unlike the village layout, this lets district and state be
                // filtered directly on d.
                builder.AppendLine(" union all select (c.CustomerName)[Customer],(d.City)[Village],mg.ShortName[AccountNo],d.RelationName[FatherName] ,0 as [OpeningAmount],0 as [OpeningInterest],isnull(sum(c.QuantityReceived),0)[Liters] ");
                builder.AppendLine(" ,sum(c.Amount1)[Member],sum(c.Amount2)[Society],sum(c.Amount3)[KMPCL]  ,sum(c.Total)[Total],0[InterestAmount],sum(c.Total)+0[TotalAmount] ");
                builder.AppendLine("  from dbo.[10001_TransIDDetails] a  INNER JOIN [dbo].[10001_GeneralInfoDetails] b on a.TransId = b.TransId  ");
                builder.AppendLine(" INNER JOIN [dbo].[14001_MilkCollectedDetails] c on b.TransId = c.TransId  inner join[10001_AddressInfoDetails] d on c.CustomerName = d.MasterName  inner join MasterGeneralDetails mg on mg.MasterName=c.CustomerName ");
                builder.AppendLine(" where b.Date between '" + FromDate.ToString("MM-dd-yyyy") + "' and '" + Todate.ToString("MM-dd-yyyy") + "'");
                if (!sVillageName && VillageName != "-1")
                {
                    builder.AppendLine("and d.City in (" + SqlInParams(VillageName, prms) + ")");
                }
                if (!sDistrict && District != "-1")
                {
                    builder.AppendLine("and d.District in (" + SqlInParams(District, prms) + ")");
                }
                if (!sState && State != "-1")
                {
                    builder.AppendLine("and d.State in (" + SqlInParams(State, prms) + ")");
                }
                if (!sType && Type != "-1")
                {
                    builder.AppendLine("and b.AccountId in (" + SqlInParams(Type, prms) + ")");
                }
                builder.AppendLine(" group by  c.CustomerName,mg.ShortName,d.RelationName,d.City  ");


                // This sums the three stacked parts per customer key. It has no '-1' exclusion,
                // unlike the village layout.
                builder.AppendLine(" select  Customer,[Village],AccountNo,[Father Name],sum( [OpeningInterest]) [OpeningInterest],sum( [OpeningAmount]) [OpeningAmount],sum([Liters])[Liters],sum([Member])[Member] ");
                builder.AppendLine(" ,sum([Society])[Society],sum([KMPCL])[KMPCL],sum([Total])[Total],sum([InterestAmount])[InterestAmount],sum([TotalAmount])[TotalAmount] ");
                builder.AppendLine(" into #ttt1 from #ttt group by Customer,[Village],AccountNo,[Father Name] ");

                // OpeningLiters here is a single value rather than a sum, so at most one
                // opening-liters row may match the customer. More than one would make SQL Server
                // raise a subquery error.
                builder.AppendLine("select dbo.GetNameById(Customer)[Customer],dbo.GetNamebyId(Village)[Village],AccountNo,[Father Name],[OpeningLiters]=isnull((select (ol.OpeningLiters) from Masterdetails mt inner join [10001_MilkOpeningLiters] OL on ol.MasterId=mt.NodeId   where mt.Mastertype='1302' and  mt.nodeid=tt.Customer ),0),isnull([OpeningAmount],0)[OpeningAmount] ");
                builder.AppendLine(" ,isnull([OpeningInterest],0)[OpeningInterest] ,isnull(Liters,0)[Liters],Member,Society,KMPCL,[InterestAmount]=isnull((select sum(NetInterest) from [14001_InterestCalculationDetails] icd INNER JOIN [dbo].[10001_GeneralInfoDetails] gg on gg.TransId = icd.TransId where icd.Customer=tt.Customer and gg.Date between '" + FromDate.ToString("MM-dd-yyyy") + "' and '" + Todate.ToString("MM-dd-yyyy") + "' ),0),Total ");
                builder.AppendLine(" ,isnull((select sum(Debit)  from [13001_AccountLedgerDetails] ad  inner join[10001_TransIDDetails] t on t.TransId = ad.TransId  ");
                // Paid debits are matched on both customer and account number, comparing ledger
                // AccountNo with the ShortName carried as AccountNo. This subquery has no date
                // condition.
                builder.AppendLine(" where t.TransType in('210004','210005')  and ad.Customer=tt.Customer and ad.AccountNo=tt.AccountNo ),0)[PaidAmount] ");
                builder.AppendLine(" ,(isnull([OpeningAmount],0)+isnull([OpeningInterest],0)+isnull(Total,0)+isnull((select sum(NetInterest) from [14001_InterestCalculationDetails] icd INNER JOIN [dbo].[10001_GeneralInfoDetails] gg on gg.TransId = icd.TransId where icd.Customer=tt.Customer and gg.Date between '" + FromDate.ToString("MM-dd-yyyy") + "' and '" + Todate.ToString("MM-dd-yyyy") + "' ),0))- ");
                builder.AppendLine("(isnull((select sum(Debit)  from [13001_AccountLedgerDetails] ad  inner join [10001_TransIDDetails] t on t.TransId = ad.TransId  ");
                // The net balance uses the same formula as the village layout. A second join to
                // the customer's address supplies the Unit (State) and Area (District) names, so a
                // customer with no address row would drop out here.
                builder.AppendLine(" where t.TransType in('210004','210005')  and ad.Customer=tt.Customer and ad.AccountNo=tt.AccountNo ),0))[TotalAmount],dbo.GetNamebyID([State])[Unit],dbo.GetNamebyID(District)[Area] into #ttt2  from #ttt1 tt inner join[10001_AddressInfoDetails] d on tt.Customer = d.MasterName order  by  dbo.GetNameById(Customer)  ");

                // OB, Savings and TotalInterest are derived exactly as in the village layout, with
                // customer identity columns placed in front.
                builder.AppendLine(" select [Customer],(AccountNo)[AccountNo],[Father Name],[Village],[Unit],[Area],[OpeningLiters] ,[OpeningAmount], [OpeningInterest],(OpeningAmount+OpeningInterest)[OB] ");
                builder.AppendLine(" ,[Liters],(Member+Society+KMPCL)[Savings],Member,Society,KMPCL,[InterestAmount],(OpeningInterest+InterestAmount)[TotalInterest],Total,[PaidAmount] ,[TotalAmount]  ");
                builder.AppendLine(" from #ttt2  drop table  #ttt1 drop table  #ttt   drop table  #ttt2 ");

                DataTable dt = objTTCC.GetDataTableUsingParams(builder.ToString(), prms.ToArray());
                ds.Tables.Add(dt);
            }
            else 
            {
                // In the detail layout each collection line is its own row. VNo joins VSeries and
                // VNumber with a space, and the number is cast to varchar(10) for the
                // concatenation.
                builder.AppendLine(" select b.Date,a.VSeries + ' '+cast(a.VNumber as varchar(10))[VNo] ");
                builder.AppendLine(",dbo.GetNameById(b.AccountId)[Type],dbo.GetNameById(d.State)[Unit Name],dbo.GetNameById(d.City)[Village Name],c.AccountNo,dbo.GetNameById(c.CustomerName)[Customer],d.RelationName[Father Name],isnull(c.QuantityReceived,0)[Liters],c.Amount1[Member],c.Amount2[Society],c.Amount3[KMPCL],c.Total,0[InterestAmount],c.Total+0[TotalAmount]");
                // The inner join to DivisionAccountDetails keeps only vouchers whose AccountId has
                // a row there, and AddressInfoDetails supplies the unit, village and father name.
                builder.AppendLine("from dbo.[10001_TransIDDetails] a INNER JOIN [dbo].[10001_GeneralInfoDetails] b on a.TransId = b.TransId INNER JOIN [dbo].[14001_MilkCollectedDetails] c on b.TransId = c.TransId  inner join [10001_DivisionAccountDetails] ad on ad.MasterName=b.AccountId  inner join[10001_AddressInfoDetails] d on c.CustomerName = d.MasterName");
                builder.AppendLine("where b.Date between '" + FromDate.ToString("MM-dd-yyyy") + "' and '" + Todate.ToString("MM-dd-yyyy") + "'");

                if (!sState && State != "-1")
                {
                    builder.AppendLine("and d.State in (" + SqlInParams(State, prms) + ")");
                }
                if (!sVillageName && VillageName != "-1")
                {
                    builder.AppendLine("and d.City in (" + SqlInParams(VillageName, prms) + ")");
                }
                if (!sDistrict && District != "-1")
                {
                    builder.AppendLine("and d.District in (" + SqlInParams(District, prms) + ")");
                }
                if (!sType && Type != "-1")
                {
                    builder.AppendLine("and b.AccountId in (" + SqlInParams(Type, prms) + ")");
                }
                // No grouping and no temp tables are used here. The single select's rows are
                // returned as they are.
                DataTable dt2 = objTTCC.GetDataTableUsingParams(builder.ToString(), prms.ToArray());
                ds.Tables.Add(dt2);
            }
            return ds;
        }

        /// <summary>
        /// Lists customer master records, one per match of the joins below, with address, personal,
        /// nominee and assigned type details and an age computed as of Todate. Each filter is added
        /// under the same s-flag and "-1" rule as the reports above.
        /// </summary>
        public DataSet RetriveVillageMasterReport(DateTime FromDate, DateTime Todate, string Customer, bool sCustomer, string Village, bool sVillage, string District, bool sDistrict, string State, bool sState, string Type, bool sType)
        {
            DataSet ds = new DataSet ();
            StringBuilder builder = new StringBuilder();
            List<SqlParameter> prms = new List<SqlParameter>();
            // @AsOnDate holds Todate, formatted as month-day-year, and is the reference date for
            // the age calculation.
            builder.AppendLine("\tdeclare @AsOnDate date='" + Todate.ToString("MM-dd-yyyy") + "'                                                              ");
            builder.AppendLine("\tselect  dbo.GetNameById(d.City)[Village Name]\t\t\t\t\t\t\t\t\t\t\t\t\t ");
            builder.AppendLine("\t, dbo.getNameById(d.District)District, dbo.getNameById(d.State)State\t\t\t\t\t\t\t ");
            builder.AppendLine("\t, b.ShortName[Account Number], b.Description[Producer No]\t\t\t\t\t\t\t\t\t\t ");
            builder.AppendLine("\t, dbo.GetNameById(a.NodeID)[Customer], d.RelationName\t\t\t\t\t\t\t\t\t\t\t ");
            builder.AppendLine("\t, c.Age,nm.NomineeName,nm.Age[Nominee Age]\t\t\t\t\t\t\t\t\t\t\t\t\t\t ");
            builder.AppendLine("\t,nm.Salutation[Nominee Salutation],c.DateofBirth[DOB]\t\t\t\t\t\t\t\t\t\t\t ");
            builder.AppendLine("\t,nm.DateofBirth[Nominee DOB],d.Mobile1[Mobile No] \t\t\t\t\t\t\t\t\t\t\t\t ");
            // A missing date of birth is replaced by @AsOnDate, so the age is taken between two
            // equal dates. A date of birth on or before '1000-01-01' gives '0' instead of calling
            // GetExactDatediff.
            builder.AppendLine("\t,case when isnull(c.DateofBirth,@AsOnDate)>'1000-01-01' \t\t\t\t\t\t\t\t\t\t ");
            builder.AppendLine("\tthen dbo.GetExactDatediff(isnull(c.DateofBirth,@AsOnDate),@AsOnDate) else '0' end [Current Age],dbo.GetNamebyId(e.AssignMaster)[Type]\t ");
            builder.AppendLine("\tfrom MasterDetails a \t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t ");
            builder.AppendLine("\tinner join MasterGeneralDetails b on a.NodeID = b.MasterName \t\t\t\t\t\t\t\t\t ");
            // The personal, address and nominee joins are left joins, so a customer without those
            // rows still appears with NULLs. Any d filter added below removes such customers,
            // because NULL never matches an IN list.
            builder.AppendLine("\tleft join [10001_PersonalInfoDetails] c on c.MasterName = a.NodeID  \t\t\t\t\t\t\t ");
            builder.AppendLine("\tleft join [10001_AddressInfoDetails] d on d.MasterName = a.NodeID \t\t\t\t\t\t\t\t ");
            // This join is inner, so every listed customer needs an assignment row. A customer
            // with several assignment or nominee rows appears once per combination.
            builder.AppendLine("\tinner join [10001_AssignMasterDetails] e on e.MasterId = a.NodeID \t\t\t\t\t\t\t\t ");
            builder.AppendLine("\tleft join [13001_NomineeDetails] nm on a.NodeID=nm.TransId \t\t\t\t\t\t\t\t\t\t ");
            // Only MasterDetails rows of MasterType '1302' with NodeType 0 are listed.
            builder.AppendLine("    where a.MasterType = '1302' and a.NodeType = 0 ");

            // The Customer filter matches MasterDetails NodeID directly rather than through the
            // address row.
            if (!sCustomer && Customer != "-1")
            {
                builder.AppendLine("and a.NodeID  in (" + SqlInParams(Customer, prms) + ")");
            }
            if (!sVillage && Village != "-1")
            {
                builder.AppendLine("and d.City in (" + SqlInParams(Village, prms) + ")");
            }
            if (!sDistrict && District != "-1")
            {
                builder.AppendLine("and d.District in (" + SqlInParams(District, prms) + ")");
            }
            if (!sState && State != "-1")
            {
                builder.AppendLine("and d.State in (" + SqlInParams(State, prms) + ")");
            }
            DataTable dt2 = objTTCC.GetDataTableUsingParams(builder.ToString(), prms.ToArray());
            ds.Tables.Add(dt2);
            return ds;
        }

        /// <summary>
        /// For "Village Wise Report" this returns collection totals per village. Any other
        /// Reporttype returns one row per collection line. Both layouts filter by village, district
        /// and state through the customer's address. The criteria follow the usual s-flag and "-1"
        /// rule.
        /// </summary>
        public DataSet RetriveRecoveryStatementReport(DateTime FromDate, DateTime Todate, string State, bool sState, string City, bool sCity, string District, bool sDistrict, string Reporttype)
        {
            DataSet ds = new DataSet();
            StringBuilder builder = new StringBuilder();
            List<SqlParameter> prms = new List<SqlParameter>();
            if (Reporttype == "Village Wise Report")
            {
                // Amount1, Amount2 and Amount3 are shown as DairyAmount, SocietyAmount and
                // FarmerAmount, and Total as TotalAmount.
                builder.AppendLine(" select dbo.GetNameById(d.City)[Village Name],sum(c.QuantityReceived)[QtyInLitres], ");
                builder.AppendLine(" sum(c.Amount1)[DairyAmount],sum(c.Amount2)[SocietyAmount], sum(c.Amount3)[FarmerAmount], sum(c.Total)[TotalAmount] ");
                builder.AppendLine(" from dbo.[10001_TransIDDetails] a INNER JOIN [dbo].[10001_GeneralInfoDetails] b on a.TransId = b.TransId ");
                builder.AppendLine("INNER JOIN[dbo].[14001_MilkCollectedDetails] c on b.TransId = c.TransId inner join[10001_AddressInfoDetails] d on c.CustomerName = d.MasterName ");
                builder.AppendLine("where b.Date between '" + FromDate.ToString("MM-dd-yyyy") + "' and '" + Todate.ToString("MM-dd-yyyy") + "'");
                if (!sCity && City != "-1")
                {
                    builder.AppendLine("and d.City in (" + SqlInParams(City, prms) + ")");
                }
                if (!sDistrict && District != "-1")
                {
                    builder.AppendLine("and d.District in (" + SqlInParams(District, prms) + ")");
                }
                if (!sState && State != "-1")
                {
                    builder.AppendLine("and d.State in (" + SqlInParams(State, prms) + ")");
                }
                // Rows are grouped by the City id and ordered by its resolved name, so two village
                // ids with the same name stay as two rows.
                builder.AppendLine(" group by  d.City order by dbo.GetNameById(d.City) ");

                DataTable dt2 = objTTCC.GetDataTableUsingParams(builder.ToString(), prms.ToArray());
                ds.Tables.Add(dt2);
            }
            else
            {
                // Each collection line becomes one row, with a voucher number built the same way
                // as in the summary's detail layout.
                builder.AppendLine(" select b.Date,");
                builder.AppendLine("a.VSeries + ' '+");
                builder.AppendLine("cast(a.VNumber as varchar(10))[VNo],dbo.GetNameById(d.State)[Unit Name],dbo.GetNameById(d.City)[Village Name],c.QuantityReceived[QtyInLitres], c.Amount1[DairyAmount], c.Amount2[SocietyAmount], c.Amount3[FarmerAmount], c.Total[TotalAmount]");
                builder.AppendLine("from dbo.[10001_TransIDDetails] a INNER JOIN [dbo].[10001_GeneralInfoDetails] b on a.TransId = b.TransId INNER JOIN[dbo].[14001_MilkCollectedDetails] c on b.TransId = c.TransId inner join[10001_AddressInfoDetails] d on c.CustomerName = d.MasterName");
                builder.AppendLine("where b.Date between '" + FromDate.ToString("MM-dd-yyyy") + "' and '" + Todate.ToString("MM-dd-yyyy") + "'");

                if (!sState && State != "-1")
                {
                    builder.AppendLine("and d.State in (" + SqlInParams(State, prms) + ")");
                }
                if (!sCity && City != "-1")
                {
                    builder.AppendLine("and d.City in (" + SqlInParams(City, prms) + ")");
                }
                if (!sDistrict && District != "-1")
                {
                    builder.AppendLine("and d.District in (" + SqlInParams(District, prms) + ")");
                }
                DataTable dt2 = objTTCC.GetDataTableUsingParams(builder.ToString(), prms.ToArray());
                ds.Tables.Add(dt2);
            }
            return ds;
        }

        /// <summary>
        /// Lists interest calculation lines within the date range, with balances, the interest
        /// dates, interest, round-off and net interest. Only Branch's value decides the branch
        /// filter, and a value of "-1" leaves it out. The village, district and state criteria
        /// follow the usual rule.
        /// </summary>
        public DataSet RetriveInterestCalculationReport(DateTime FromDate, DateTime Todate, string Branch, bool SBranchs, string Village, bool sVillage, string District, bool sDistrict, string State, bool sState)
        {
            DataSet ds = new DataSet();
            StringBuilder builder = new StringBuilder();
            List<SqlParameter> prms = new List<SqlParameter>();
            builder.AppendLine(" select b.Date,");
            builder.AppendLine("a.VSeries + ' '+");
            // The Village column is the name resolved from b.Executive, while the village filter
            // further down matches the customer's address City.
            builder.AppendLine(" cast(a.VNumber as varchar(10))[VNo], dbo.getnamebyId(b.Branch) Branch,c.AccountNo[AccountNo],dbo.GetNameById(c.Customer)Customer,dbo.GetNameById(b.Executive)[Village],c.OpeningBalance,c.Balance,c.LastIntCalDate,c.IntCalDate,c.Interest,c.RoundOffAmount,c.NetInterest");
            // The address join is a left join, so lines without an address row appear unless a
            // village, district or state filter is added.
            builder.AppendLine("from dbo.[10001_TransIDDetails] a INNER JOIN [dbo].[10001_GeneralInfoDetails] b on a.TransId = b.TransId INNER JOIN [dbo].[14001_InterestCalculationDetails] c on b.TransId = c.TransId left join [10001_AddressInfoDetails] ad on ad.MasterName=c.Customer ");
            builder.AppendLine(" where  b.Date between '" + FromDate.ToString("MM-dd-yyyy") + "' and '" + Todate.ToString("MM-dd-yyyy") + "'");

            if (Branch != "-1")
            {
                builder.AppendLine("and b.branch in (" + SqlInParams(Branch, prms) + ")");
            }
            if (!sVillage && Village != "-1")
            {
                builder.AppendLine("and ad.City in (" + SqlInParams(Village, prms) + ")");
            }
            if (!sDistrict && District != "-1")
            {
                builder.AppendLine("and ad.District in (" + SqlInParams(District, prms) + ")");
            }
            if (!sState && State != "-1")
            {
                builder.AppendLine("and ad.State in (" + SqlInParams(State, prms) + ")");
            }
            DataTable dt2 = objTTCC.GetDataTableUsingParams(builder.ToString(), prms.ToArray());
            ds.Tables.Add(dt2);
            return ds;
        }

        /// <summary>
        /// Lists opening-balance lines of vouchers with TransType '240003' within the date range.
        /// Debit, Credit and Remarks are shown as stored, so both empty-remark rows and interest
        /// rows appear. Branch and address filters work as in the interest calculation report.
        /// </summary>
        public DataSet RetriveOpeningReport(DateTime FromDate, DateTime Todate, string Branch, bool SBranchs, string Village, bool sVillage, string District, bool sDistrict, string State, bool sState)
        {
            DataSet ds = new DataSet();
            StringBuilder builder = new StringBuilder();
            List<SqlParameter> prms = new List<SqlParameter>();
            builder.AppendLine(" select b.Date,");
            builder.AppendLine("a.VSeries + ' '+");
            // AccountNo is taken from c.BillNo, and Customer from the payment detail row that
            // shares the opening row's TransId and RowId.
            builder.AppendLine(" cast(a.VNumber as varchar(10))[VNo], dbo.getnamebyId(b.Branch) Branch,dbo.GetNameById(c.Account)[Account],dbo.GetNameById(apd.Customer)[Customer],c.BillNo[AccountNo],c.Debit,c.Credit,b.Remarks");
            // The payment detail join is inner, so opening rows without a matching TransId and
            // RowId are left out. The address join is left, so it only removes rows once an
            // address filter is added.
            builder.AppendLine("from dbo.[10001_TransIDDetails] a INNER JOIN [dbo].[10001_GeneralInfoDetails] b on a.TransId = b.TransId INNER JOIN [dbo].[10001_OpeningBalanceDetails] c on b.TransId = c.TransId inner join [13001_AccountPaymentDetails] apd on apd.TransId = c.TransId and apd.RowId=c.RowID left join [10001_AddressInfoDetails] ad on ad.MasterName=apd.Customer ");
            builder.AppendLine("  where a.TransType='240003' and  b.Date between '" + FromDate.ToString("MM-dd-yyyy") + "' and '" + Todate.ToString("MM-dd-yyyy") + "'");

            if (Branch != "-1")
            {
                builder.AppendLine("and b.branch in (" + SqlInParams(Branch, prms) + ")");
            }
            if (!sVillage && Village != "-1")
            {
                builder.AppendLine("and ad.City in (" + SqlInParams(Village, prms) + ")");
            }
            if (!sDistrict && District != "-1")
            {
                builder.AppendLine("and ad.District in (" + SqlInParams(District, prms) + ")");
            }
            if (!sState && State != "-1")
            {
                builder.AppendLine("and ad.State in (" + SqlInParams(State, prms) + ")");
            }
            DataTable dt2 = objTTCC.GetDataTableUsingParams(builder.ToString(), prms.ToArray());
            ds.Tables.Add(dt2);
            return ds;
        }
    }
}
