/*
 * Builds the SQL text for the membership share reports and the cash, transfer and contra voucher
 * reports, and returns each result as a DataSet holding one table. Every method follows the same
 * path. It appends SQL lines to a StringBuilder, writes date bounds as fixed MM-dd-yyyy literals,
 * and adds a branch or category filter through ToSqlInList only when the filter value is not "-1".
 * It then passes the whole text to objTC.GetDataTableUsingQry in one call. Report variants are
 * picked by exact string match on ReportType, and the cash variants also depend on a Status flag
 * read from FrmMainForm.lstFCDEnt. Some reports run several statements in one text, staging rows
 * in # temporary tables that the same text drops at its end.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using Entities;
using TestWebApi;
using System.Data.SqlClient;
using System.Data.Entity; 
using System.Net.Http.Headers;
using Newtonsoft.Json;
using System.Net.Http;


namespace BRAROLIO
{
   public partial class ReportController
    {
        /// <summary>
        /// Chooses one of seven query shapes by ReportType. The Members, New, Additional and New
        /// And Additional reports keep dates from FromDate to Todate, with both ends included by
        /// SQL between. Default and Share Wise read the whole shares ledger with no date test. All
        /// Balances uses Todate only, as an upper bound. Only the Members Report applies the Branch
        /// filter. If ReportType matches none of the names, no SQL is appended.
        /// </summary>
        public DataSet RetriveMembershipReport(DateTime FromDate, DateTime Todate, string Branch, bool SBranchs, string CustomerType, bool sCustomerType, string ReportType)
        {
            DataSet DS = new DataSet();
            StringBuilder stbl = new StringBuilder();
            // One row per membership detail of TransType '230001' in the range. The left joins to
            // address and personal info keep members that lack those rows, leaving RelationName
            // and FarmerType null.
            if (ReportType == "Members Report")
            {
                stbl.AppendLine(" select b.Date,");
                stbl.AppendLine("a.VSeries + ' '+");
                // CustomerType codes 1, 2 and 3 get text labels; any other value, including null,
                // shows ''. Gross Share is the raw ShareValue and Share Value is the product, so 5
                // shares at 100 show 100 and 500.
                stbl.AppendLine(" cast(a.VNumber as varchar(10))[VNo], dbo.getnamebyId(b.Branch) Branch,c.PurchaseDate[Purchase Date],case when c.CustomerType =1 then'customer' when c.CustomerType=2");
                stbl.AppendLine("then 'Member' when c.CustomerType=3 then 'Non Member' else '' end [Customer Type],c.CustomerCode[Customer Code], dbo.getnamebyId(c.MembershipNo)[Member No],OldMemberNo,c.Salutation,c.Name,ad.RelationName,dbo.GetNamebyId(pd.FarmerType)[FarmerType] , dbo.getnamebyId(c.Director) Director, dbo.getnamebyId(c.Category)[Category], c.[No.OfShares][No Of Shares], c.ShareValue[Gross Share], c.[No.OfShares] * c.ShareValue[Share Value], c.entranceFee[Entrance Fee], c.Amount1, c.Amount2, b.Remarks");
                stbl.AppendLine("from dbo.[10001_TransIDDetails] a INNER JOIN [dbo].[10001_GeneralInfoDetails] b on a.TransId=b.TransId INNER JOIN [dbo].[130001_MemberShipDetails] c on b.TransId=c.TransId left join [10001_AddressInfoDetails] ad on ad.MasterName=c.RowId left join [10001_PersonalInfoDetails] pd on pd.MasterName=c.RowId");
                stbl.AppendLine(" where a.TransType='230001' and b.Date between '" + FromDate.ToString("MM-dd-yyyy") + "' and '" + Todate.ToString("MM-dd-yyyy") + "'");
                if (Branch != "-1")
                {
                    stbl.AppendLine("and b.branch in ("+ ToSqlInList(Branch)+")");
                }
                // The CustomerType argument filters c.Category, not c.CustomerType. The test
                // reduces to: CustomerType is not "-1", and either it is non-empty or
                // sCustomerType is false. So "-1" never filters, an empty value filters only when
                // sCustomerType is false, and any other value always filters. The same test is
                // repeated in each report branch below.
                if ((CustomerType != String.Empty && CustomerType != "-1") || (sCustomerType == false && CustomerType != "-1"))
                {
                    stbl.AppendLine("and c.Category in (" + ToSqlInList(CustomerType) + ")");
                }
                // Sort key that orders member numbers by value rather than by text. If the first
                // character is a letter, it keeps that letter and left-pads the rest to 9
                // characters; otherwise it left-pads the whole value to 10. For example, "A45"
                // becomes "A000000045" and "123" becomes "0000000123", so "9" sorts before "10".
                // Ties are then ordered by PurchaseDate.
                stbl.AppendLine(" order by case when left(dbo.GetNameById(c.MembershipNo),1) like '%[A-Za-z]%' then left(dbo.GetNameById(c.MembershipNo),1) + right('0000000000'  + ");
                stbl.AppendLine("substring(dbo.GetNameById(c.MembershipNo),2,len(dbo.GetNameById(c.MembershipNo)) - 1), 9) else right('0000000000' + dbo.GetNameById(c.MembershipNo), 10) end ,c.PurchaseDate  ");
            }
            else if (ReportType == "Default Report")
            {
                // First of two statements. It copies each shares ledger row into #ttt with net
                // shares Debit minus credit and value net times ShareValue. For example, debit 10
                // and credit 4 at 100 give 6 shares and 600.
                stbl.AppendLine(" select  MemberShipNo[MemberShipNo],CustomerCode                                                            ");
                stbl.AppendLine(" ,dbo.GetNameById(Customer)[Customer],dbo.GetNameById(Category)[Category] 								 ");
                stbl.AppendLine(" ,(Debit)-(credit)[No Of Sahres],(ShareValue)[ShareValue]											");
                stbl.AppendLine(" ,(((Debit)-(credit))*[ShareValue])[Total ShareValue]  															");
                stbl.AppendLine(" into #ttt																			");
                stbl.AppendLine(" from [13001_SharesLedgerDetails] gg  																			");
                // The WHERE keyword is written here or in the else branch, so exactly one WHERE
                // follows the FROM line.
                if ((CustomerType != String.Empty && CustomerType != "-1") || (sCustomerType == false && CustomerType != "-1"))
                {
                    stbl.AppendLine("where gg.Category in (" + ToSqlInList(CustomerType) + ")");
                }
                else
                {
                    // 1=1 keeps every ledger row when no category filter is added.
                    stbl.AppendLine(" where 1=1");
                }
                // Groups the staged rows by membership, code, customer, category and share value.
                // A member whose ledger rows carry two different share values therefore gets two
                // output rows, each with its own sums.
                stbl.AppendLine(" select dbo.GetNameById(MembershipNo)MemberShipNo,CustomerCode,[Customer],[Category] 				");
                stbl.AppendLine(" ,sum([No Of Sahres])[No Of Sahres],([ShareValue])[ShareValue],sum([Total ShareValue])[Total ShareValue]	");
                stbl.AppendLine(" from #ttt    group by MembershipNo,CustomerCode,[Customer],[Category],[ShareValue] 			");
                // The net-positive test runs on the summed shares after grouping, so groups netting
                // to zero or less are left out.
                stbl.AppendLine(" having sum([No Of Sahres])>0																		");
                stbl.AppendLine(" order by case when left(dbo.GetNameById(MembershipNo),1) 							");
                stbl.AppendLine(" like '%[A-Za-z]%' then left(dbo.GetNameById(MembershipNo),1) + right('0000000000'  +    	");
                stbl.AppendLine(" substring(dbo.GetNameById(MembershipNo),2,len(dbo.GetNameById(MembershipNo)) - 1), 9) 			");
                // Same padded sort key as the Members Report, applied to the membership name. The
                // drop of #ttt sits in the same text after the result select, so the temp table is
                // removed once the rows are read.
                stbl.AppendLine(" else right('0000000000' + dbo.GetNameById(MembershipNo), 10) end  	 drop Table 	#ttt 					");
            }
            else if (ReportType == "New Report")
            {
                // Takes both transaction types, but only where Executive is '1', empty or null.
                // The membership name is headed CustomerCode and c.CustomerCode is headed
                // MemberNo. Rows are ordered newest date first, then by the padded member key,
                // then by PurchaseDate.
                stbl.AppendLine(" select b.Date,a.VSeries + ' '+cast(a.VNumber as varchar(10))[VNo],dbo.getnamebyId(c.MembershipNo)[CustomerCode]          ");
                stbl.AppendLine(" ,c.CustomerCode[MemberNo],dbo.GetNameById(c.RowId)[Member Name],  dbo.getnamebyId(c.Category)[Category], c.[No.OfShares][No Of Shares]			           ");
                stbl.AppendLine(" , c.[No.OfShares] * c.ShareValue[Share Value]				   ");
                stbl.AppendLine(" from dbo.[10001_TransIDDetails] a 								   ");
                stbl.AppendLine(" INNER JOIN [dbo].[10001_GeneralInfoDetails] b on a.TransId=b.TransId 					   ");
                stbl.AppendLine(" INNER JOIN [dbo].[130001_MemberShipDetails] c on b.TransId=c.TransId 					   ");
                stbl.AppendLine(" where a.TransType in ('230001','230002') 								   ");
                stbl.AppendLine(" and (b.Executive='1' or b.Executive='' or b.Executive is null)							   ");
                stbl.AppendLine(" and b.Date between '" + FromDate.ToString("MM-dd-yyyy") + "' and '" + Todate.ToString("MM-dd-yyyy") + "'								   ");
                if ((CustomerType != String.Empty && CustomerType != "-1") || (sCustomerType == false && CustomerType != "-1"))
                {
                    stbl.AppendLine("and c.Category in (" + ToSqlInList(CustomerType) + ")");
                }
                stbl.AppendLine(" order by  Date desc,case when left(dbo.GetNameById(c.MembershipNo),1) 							   ");
                stbl.AppendLine(" like '%[A-Za-z]%' then left(dbo.GetNameById(c.MembershipNo),1) + right('0000000000'  +    ");
                stbl.AppendLine(" substring(dbo.GetNameById(c.MembershipNo),2,len(dbo.GetNameById(c.MembershipNo)) - 1), 9) ");
                stbl.AppendLine(" else right('0000000000' + dbo.GetNameById(c.MembershipNo), 10) end ,c.PurchaseDate  				   ");
            }
            else if (ReportType == "Additional Report")
            {
                // Takes only TransType '230002' with Executive '2', so these rows never appear in
                // the New Report, which needs Executive '1' or blank. No Date column is selected,
                // yet rows are still ordered by Date, oldest first.
                stbl.AppendLine(" select dbo.getnamebyId(c.MembershipNo)[CustomerCode]          ");
                stbl.AppendLine(" ,c.CustomerCode[MemberNo],dbo.GetNameById(c.RowId)[Member Name],  dbo.getnamebyId(c.Category)[Category], c.[No.OfShares][No Of Shares]			           ");
                stbl.AppendLine(" , c.[No.OfShares] * c.ShareValue[Share Value]				   ");
                stbl.AppendLine(" from dbo.[10001_TransIDDetails] a 								   ");
                stbl.AppendLine(" INNER JOIN [dbo].[10001_GeneralInfoDetails] b on a.TransId=b.TransId 					   ");
                stbl.AppendLine(" INNER JOIN [dbo].[130001_MemberShipDetails] c on b.TransId=c.TransId 					   ");
                stbl.AppendLine(" where a.TransType in ('230002') 								   ");
                stbl.AppendLine(" and b.Executive='2'");
                stbl.AppendLine(" and b.Date between '" + FromDate.ToString("MM-dd-yyyy") + "' and '" + Todate.ToString("MM-dd-yyyy") + "'								   ");
                if ((CustomerType != String.Empty && CustomerType != "-1") || (sCustomerType == false && CustomerType != "-1"))
                {
                    stbl.AppendLine("and c.Category in (" + ToSqlInList(CustomerType) + ")");
                }
                stbl.AppendLine(" order by Date,case when left(dbo.GetNameById(c.MembershipNo),1) 							   ");
                stbl.AppendLine(" like '%[A-Za-z]%' then left(dbo.GetNameById(c.MembershipNo),1) + right('0000000000'  +    ");
                stbl.AppendLine(" substring(dbo.GetNameById(c.MembershipNo),2,len(dbo.GetNameById(c.MembershipNo)) - 1), 9) ");
                stbl.AppendLine(" else right('0000000000' + dbo.GetNameById(c.MembershipNo), 10) end ,c.PurchaseDate  				   ");
            }
            else if (ReportType == "New And Additional Report")
            {
                // Stages one row per transaction of both types in #ttt. There is no Executive
                // test, so it covers the rows of both the New and the Additional reports and also
                // any other Executive value.
                stbl.AppendLine("select c.CustomerCode[Customer Code], dbo.getnamebyId(c.MembershipNo)[Member No]       					   ");
                stbl.AppendLine(",dbo.GetNameById(c.RowId)[Member Name]          								   ");
                stbl.AppendLine(", dbo.getnamebyId(c.Category)[Category], c.[No.OfShares][No Of Shares]			 					   ");
                stbl.AppendLine(", c.[No.OfShares] * c.ShareValue[Share Value]				   				   ");
                stbl.AppendLine("into #ttt from dbo.[10001_TransIDDetails] a 								   ");
                stbl.AppendLine("INNER JOIN [dbo].[10001_GeneralInfoDetails] b on a.TransId=b.TransId 					   ");
                stbl.AppendLine("INNER JOIN [dbo].[130001_MemberShipDetails] c on b.TransId=c.TransId 					   ");
                stbl.AppendLine("where a.TransType in ('230001','230002') 								   ");//Only applied new and Additonal shares
                stbl.AppendLine("and b.Date between '" + FromDate.ToString("MM-dd-yyyy") + "' and '" + Todate.ToString("MM-dd-yyyy") + "'								   ");
                if ((CustomerType != String.Empty && CustomerType != "-1") || (sCustomerType == false && CustomerType != "-1"))
                {
                    stbl.AppendLine("and c.Category in (" + ToSqlInList(CustomerType) + ")");
                }
                stbl.AppendLine("																   ");
                // Swaps the two headings back, so the membership name shows as Customer Code and
                // the code as Member No, and sums shares and value per member and category. HAVING
                // drops members whose summed shares are zero or less. The sort key is built from
                // the staged [Member No], which holds the membership name.
                stbl.AppendLine("select [Member No][Customer Code],[Customer Code][Member No],[Member Name],[Category], ");
                stbl.AppendLine("sum([No Of Shares])[No Of Shares],sum([Share Value])[Share Value]					   ");
                stbl.AppendLine("from 	#ttt								   ");
                stbl.AppendLine("group by [Customer Code],[Member No],[Member Name],[Category]						   ");
                stbl.AppendLine("having	(sum([No Of Shares]))>0				   								   ");
                stbl.AppendLine("order by case when left([Member No],1) 							   ");
                stbl.AppendLine("like '%[A-Za-z]%' then left([Member No],1) + right('0000000000'  +    				   ");
                stbl.AppendLine("substring([Member No],2,len([Member No]) - 1), 9) 									   ");
                stbl.AppendLine("else right('0000000000' + [Member No], 10) end 	drop table   #ttt 					   ");
            }
            else if (ReportType == "Share Wise Report")
            {
                // Net shares per membership, customer code, customer and category over the whole
                // ledger. With no HAVING, zero and negative balances are listed. Share Value is
                // the plain sum of ShareValue, not shares times value, so three rows at 100 show
                // 300. Rows are ordered by the raw MemberShipNo id, not the padded key.
                stbl.AppendLine(" select dbo.GetNamebyID(MemberShipNo)[MemberShip No],CustomerCode[Customer Code] ");
                stbl.AppendLine(" ,dbo.GetNameById(Customer)[Customer],dbo.GetNameById(gg.Category)[Category]");
                stbl.AppendLine(" ,sum(Debit)-sum(credit)[No Of Sahres],sum(ShareValue)[Share Value] ");
                stbl.AppendLine(" from [13001_SharesLedgerDetails] gg ");
                if ((CustomerType != String.Empty && CustomerType != "-1") || (sCustomerType == false && CustomerType != "-1"))
                {
                    stbl.AppendLine(" Where gg.Category in (" + ToSqlInList(CustomerType) + ")");
                }
                stbl.AppendLine(" group by MemberShipNo,CustomerCode,Customer,gg.Category ");
                stbl.AppendLine(" order by MemberShipNo,gg.Category ");

            }
            else if (ReportType == "All Balances Report")
            {
                // First step of All Balances. It collects each distinct membership number with a
                // membership detail dated on or before Todate; every later step is limited to
                // these members.
                stbl.AppendLine(" select distinct MemberShipNo into #MemberShipNos from [130001_MemberShipDetails] msr             ");
                stbl.AppendLine(" inner join [10001_GeneralInfoDetails] d on d.TransId = msr.TransId 							  ");
                stbl.AppendLine(" where d.date <= '" + Todate.ToString("MM-dd-yyyy") + "'																							  ");
                // Deposit accounts of those members, keyed by account number and ledger account,
                // that have a ledger row on or before Todate. DISTINCT keeps one row per
                // combination even when there are many ledger rows.
                stbl.AppendLine(" select DISTINCT a.MemberNo,b.AccountNo[AccountNo],a.MemberName[Member Name],d.Accountid[Account] ");
                stbl.AppendLine(" into #AssetsTable from [13001_DepositDetails] a  															   	  ");
                stbl.AppendLine(" inner join [13001_DepositGeneralDetails] b on b.TransId = a.TransId											   	  ");
                stbl.AppendLine(" inner join [10001_GeneralInfoDetails] d on d.TransId = a.TransId  											   	  ");
                stbl.AppendLine(" inner join [10001_LedgerDetails] c on c.ProfitCenter = b.AccountNo and d.AccountId=c.Account  	  ");
                stbl.AppendLine(" where c.date <= '" + Todate.ToString("MM-dd-yyyy") + "' and a.MemberNo in (select * from #MemberShipNos) 									  ");
                // Adds the members' own ledger accounts from membership transactions. AccountNo is
                // '' here and the Member Name column holds msr.RowId, so these rows later match
                // ledger rows whose ProfitCenter is ''.
                stbl.AppendLine(" union all 																									  ");
                stbl.AppendLine(" select DISTINCT msr.MemberShipNo,''[AccountNo],msr.RowId[Member Name],c.Account[Account] 		  ");
                stbl.AppendLine(" from [10001_LedgerDetails] c 																					  				  ");
                stbl.AppendLine(" inner join [10001_GeneralInfoDetails] d on d.TransId = c.TransId  											  				  ");
                stbl.AppendLine(" inner join [130001_MemberShipDetails] msr on msr.TransId=c.TransId   											  				  ");
                stbl.AppendLine(" inner join [10001_TransIDDetails] t on t.TransId = c.TransId  																  				  ");
                stbl.AppendLine(" where c.date <= '" + Todate.ToString("MM-dd-yyyy") + "'  and MemberShipNo in (select * from #MemberShipNos) 					  				  ");
                // Loan accounts of the same members, matched where the ledger account equals
                // LoanType. The column named [Memeber Name] holds a.AccountId and is kept under
                // that spelling, because later steps refer to it by that name.
                stbl.AppendLine(" select DISTINCT b.MemberNo,a.AccountId[Memeber Name],b.LoanType[Account]          						  				  ");
                stbl.AppendLine(" ,b.AccountNo [AccountNo] into #LiabilitiesTable from[10001_GeneralInfoDetails] a  			  				  	  ");
                stbl.AppendLine(" inner join [13001_LoanGeneralDetails] b on b.TransId = a.TransId												  	  ");
                stbl.AppendLine(" inner join [10001_LedgerDetails] c on c.ProfitCenter = b.AccountNo and b.LoanType=c.Account   	  ");
                stbl.AppendLine(" where c.date <= '" + Todate.ToString("MM-dd-yyyy") + "'   and b.MemberNo in (select * from #MemberShipNos) 					  				  ");
                // Balance per asset account as Credit minus Debit. The ledger join here has no
                // date test, so the sums cover every ledger row of the matched profit center and
                // account. rnk numbers the grouped rows by ProfitCenter.
                stbl.AppendLine(" select MemberNo,[Member Name],dbo.getnamebyid(l.Account)Account,[AccountNo]					  				  ");
                stbl.AppendLine(" ,sum(l.Credit-l.Debit)[Balance],                                  								  				  ");
                stbl.AppendLine(" ROW_NUMBER() over(order by l.ProfitCenter) as rnk into #tt1 from  [10001_LedgerDetails] l  					  ");
                stbl.AppendLine(" inner join #AssetsTable ms on l.ProfitCenter=ms.AccountNo and l.Account=ms.Account 			  	  ");
                stbl.AppendLine(" group by  ms.AccountNo,MemberNo,ms.[Member Name], l.Account, l.ProfitCenter 					  				  ");
                // Same as #tt1 for the loan accounts, but the balance is Debit minus Credit.
                stbl.AppendLine(" select MemberNo,[Memeber Name],dbo.getnamebyid(l.Account)Account														  ");
                stbl.AppendLine(" ,[AccountNo],sum(l.Debit-l.Credit)[Balance], 																				  	  ");
                stbl.AppendLine(" ROW_NUMBER() over(order by l.ProfitCenter) as rnk into #tt2 from  [10001_LedgerDetails] l						  ");
                stbl.AppendLine(" inner join #LiabilitiesTable ms on l.ProfitCenter=ms.AccountNo and l.Account=ms.Account					  ");
                stbl.AppendLine(" group by  ms.AccountNo,MemberNo,[Memeber Name], l.Account, l.ProfitCenter 												  ");
                // The full outer join on rnk pairs rows by position only: the nth asset row sits
                // beside the nth loan row, whatever members they belong to. When one list is
                // longer, the other side is null and isnull takes the member from the side that is
                // present.
                stbl.AppendLine(" select dbo.GetNamebYId(isnull(a.MemberNo,b.MemberNo))[MemberNo]															  	  ");
                stbl.AppendLine(" ,dbo.GetNameById(isnull(a.[Member Name],b.[Memeber Name]))[Member Name],a.Account[Assets]					  ");
                stbl.AppendLine(" ,dbo.getnamebyid(a.AccountNo)[AccountNo],a.Balance,b.Account[Liabilities]									");
                stbl.AppendLine(" ,dbo.getnamebyid(b.AccountNo)[Account No],b.Balance[Balances] 															  	  ");
                stbl.AppendLine(" from #tt1 a full outer join #tt2 b on a.rnk=b.rnk															 				  ");
                stbl.AppendLine(" order by isnull(a.MemberNo,b.MemberNo)																						  ");
                // Drops all five temp tables at the end of the same text that created them.
                stbl.AppendLine(" drop table #tt1 drop table #tt2 drop table #AssetsTable  																    ");
                 stbl.AppendLine(" drop table #LiabilitiesTable drop table #MemberShipNos																		");
            }
            DataTable DT1 = objTC.GetDataTableUsingQry(stbl.ToString());
            DS.Tables.Add(DT1);
            return DS;
        }
        /// <summary>
        /// Lists transactions of TransType '230002' in the date range, with optional branch and
        /// customer filters.
        /// </summary>
        public DataSet RetriveAdditionalSharesReport(DateTime FromDate, DateTime Todate, string Branch, bool SBranchs, string Customer, bool sCustomer)
        {
            DataSet DS = new DataSet();
            StringBuilder stbl = new StringBuilder();
            stbl.AppendLine(" select b.Date,");
            stbl.AppendLine("a.VSeries + ' '+");
            stbl.AppendLine("cast(a.VNumber as varchar(10))[VNo],c.PurchaseDate[Purchase Date],dbo.getnamebyId(c.MemberShipNo)[MemberShip No],dbo.getnamebyId(b.Branch) Branch,c.CustomerCode[Customer Code ],dbo.getnamebyId(d.Customer) Customer, dbo.getnamebyId(c.Category) Category, c.[No.OfShares][No Of Shares],c.ShareValue[Share Value],c.[No.OfShares]*c.ShareValue[Total Shares Value],b.Remarks   ");
            // The inner join to the shares ledger on TransId gives one output row per matching
            // ledger row, so a transaction with several ledger rows repeats its voucher columns.
            stbl.AppendLine("from [10001_TransIDDetails] a INNER JOIN [10001_GeneralInfoDetails] b on a.TransId=b.TransId INNER JOIN [130001_MemberShipDetails] c on b.TransId=c.TransId inner join [13001_SharesLedgerDetails] d on c.TransId=d.TransId  ");
            stbl.AppendLine(" where a.TransType='230002' and b.Date between '" + FromDate.ToString("MM-dd-yyyy") + "' and '" + Todate.ToString("MM-dd-yyyy") + "'");
            if (Branch != "-1")
            {
                stbl.AppendLine("and b.branch in (" + ToSqlInList(Branch) + ")");
            }
            // This filter uses a different test from the category filter. It applies whenever
            // sCustomer is false and Customer is not "-1", even if Customer is empty, and never
            // when sCustomer is true.
            if (sCustomer == false && Customer != "-1")
            {
                stbl.AppendLine("and d.Customer in ("+ToSqlInList(Customer)+")");
            }
            DataTable DT1 = objTC.GetDataTableUsingQry(stbl.ToString());
            DS.Tables.Add(DT1);
            return DS;
        }
        /// <summary>
        /// Cash Receipts and Scrolls both read TransType '230008' payments and split them by
        /// BillReference. That split applies only when the Status of the FrmMainForm.lstFCDEnt
        /// entry with Id 130002 is true.
        /// </summary>
        public DataSet RetrivecashReceiptsReport(DateTime FromDate, DateTime Todate, string Branch, bool SBranchs, string CashAccount, bool sCashAccount, string ReportType)
        {
            DataSet DS = new DataSet();
            StringBuilder stbl = new StringBuilder();
            if (ReportType == "Cash Receipts Report")
            {
                // With the flag on, Cash Receipts keeps only rows with a non-empty BillReference
                // and adds a Ref VNO column.
                if (FrmMainForm.lstFCDEnt.Find(p => p.Id == 130002).Status == true)
                {
                    stbl.AppendLine(" select b.Date,a.VSeries + ' '+cast(a.VNumber as varchar(10))[VNo]             ");
                    stbl.AppendLine(" ,dbo.getnamebyId(b.Branch) Branch,dbo.getnamebyId(c.AccountId) [Cash Account] ");
                    stbl.AppendLine(" ,dbo.GetNameById(c.Customer)Account										   ");
                    stbl.AppendLine(" ,dbo.getnamebyId(e.AccountNo)+' - '+dbo.GetNAmebyId(e.Customer)[Account No]	");
                    stbl.AppendLine(" ,c.Amount[Amount] 															   ");
                    // Ref VNO is the voucher series and number of the transaction named by the
                    // scroll adjust row's TTransId, or '' when there is no such row.
                    stbl.AppendLine(" ,isnull((select distinct ttd.VSeries + ' '+cast(ttd.VNumber as varchar(10))   ");
                    stbl.AppendLine(" from [10001_TransIDDetails] ttd where ttd.TransId=SAd.TTransId),'')[Ref VNO]  ");
                    stbl.AppendLine(" from [10001_TransIDDetails] a												   ");
                    stbl.AppendLine(" INNER JOIN [10001_GeneralInfoDetails] b on a.TransId=b.TransId				   ");
                    stbl.AppendLine(" INNER JOIN [10001_PaymentDetails] c on b.TransId=c.TransId					   ");
                    stbl.AppendLine(" inner join [10001_TransIDDetails] d on c.TransId=d.TransId 				   ");
                    stbl.AppendLine(" left join [13001_AccountPaymentDetails] e on 								   ");
                    stbl.AppendLine(" e.TransId=c.TransId and e.RowId=c.RowId									   ");
                    // A left join, so receipts without a scroll adjust row are kept; several
                    // adjust rows for one receipt repeat that receipt.
                    stbl.AppendLine(" left join [13001_ScrollAdjustDetails] SAd on SAd.TransId=a.TransId");
                    stbl.AppendLine(" where a.TransType='230008' and b.BillReference<>'' and b.BillReference is not null and b.Date between '" + FromDate.ToString("MM-dd-yyyy") + "' and '" + Todate.ToString("MM-dd-yyyy") + "'");
                    if (Branch != "-1")
                    {
                        stbl.AppendLine("and b.branch in (" + ToSqlInList(Branch) + ")");
                    }
                    stbl.AppendLine("order by  b.Date ");
                }
                else
                {
                    // With the flag off, every TransType '230008' payment in range is listed,
                    // whatever its BillReference, and Ref VNO is not included.
                    stbl.AppendLine("select b.Date,a.VSeries + ' '+cast(a.VNumber as varchar(10))[VNo],dbo.getnamebyId(b.Branch) Branch                      ");
                    stbl.AppendLine(",dbo.getnamebyId(c.AccountId) [Cash Account]	,dbo.GetNameById(c.Customer)Account										   ");
                    stbl.AppendLine(",dbo.getnamebyId(e.AccountNo)+' - '+dbo.GetNAmebyId(e.Customer)[Account No]															");
                    stbl.AppendLine(",c.Amount[Amount] from [10001_TransIDDetails] a INNER JOIN [10001_GeneralInfoDetails] b on a.TransId=b.TransId");
                    stbl.AppendLine("INNER JOIN [10001_PaymentDetails] c on b.TransId=c.TransId inner join [10001_TransIDDetails] d on c.TransId=d.TransId 	");
                    stbl.AppendLine("left join [13001_AccountPaymentDetails] e on e.TransId=c.TransId and e.RowId=c.RowId								");
                    stbl.AppendLine(" where a.TransType='230008' and b.Date between '" + FromDate.ToString("MM-dd-yyyy") + "' and '" + Todate.ToString("MM-dd-yyyy") + "'");
                    if (Branch != "-1")
                    {
                        stbl.AppendLine("and b.branch in (" + ToSqlInList(Branch) + ")");
                    }
                    stbl.AppendLine("order by  b.Date ");
                }
                
            }
            // Scrolls appends SQL only when the flag is on. Otherwise no text is appended for it.
            if (ReportType == "Scrolls")
            {
                if (FrmMainForm.lstFCDEnt.Find(p => p.Id == 130002).Status == true)
                {
                    stbl.AppendLine("select b.Date,a.VSeries + ' '+cast(a.VNumber as varchar(10))[VNo],dbo.getnamebyId(b.Branch) Branch                      ");
                    stbl.AppendLine(",dbo.getnamebyId(c.AccountId) [Cash Account]	,dbo.GetNameById(c.Customer)Account										   ");
                    stbl.AppendLine(",dbo.getnamebyId(e.AccountNo)+' - '+dbo.GetNAmebyId(e.Customer)[Account No]															");
                    stbl.AppendLine(",c.Amount[Amount] from [10001_TransIDDetails] a INNER JOIN [10001_GeneralInfoDetails] b on a.TransId=b.TransId");
                    stbl.AppendLine("INNER JOIN [10001_PaymentDetails] c on b.TransId=c.TransId inner join [10001_TransIDDetails] d on c.TransId=d.TransId 	");
                    stbl.AppendLine("left join [13001_AccountPaymentDetails] e on e.TransId=c.TransId and e.RowId=c.RowId								");
                    // Complement of the Cash Receipts filter: empty or null BillReference. With
                    // the flag on, the two reports together cover each payment in range exactly
                    // once, apart from duplicates caused by the joins.
                    stbl.AppendLine(" where a.TransType='230008' and (b.BillReference='' or b.BillReference is null)  and b.Date between '" + FromDate.ToString("MM-dd-yyyy") + "' and '" + Todate.ToString("MM-dd-yyyy") + "'");
                    if (Branch != "-1")
                    {
                        stbl.AppendLine("and b.branch in (" + ToSqlInList(Branch) + ")");
                    }
                    stbl.AppendLine("order by  b.Date ");
                }
            }
            // If ReportType is neither name, stbl is still empty when it is passed on.
            DataTable DT1 = objTC.GetDataTableUsingQry(stbl.ToString());
            DS.Tables.Add(DT1);
            return DS; 
        }
        /// <summary>
        /// Lists TransType '230012' transfer details in the date range, with the optional branch
        /// filter.
        /// </summary>
        public DataSet RetriveTransferReport(DateTime FromDate, DateTime Todate, string Branch, bool SBranchs)
        {
            DataSet DS = new DataSet();
            StringBuilder stbl = new StringBuilder();
            stbl.AppendLine(" select b.Date,a.VSeries + ' '+cast(a.VNumber as varchar(10))[VNo],dbo.getnamebyId(b.Branch) Branch ");
            stbl.AppendLine(" ,dbo.getnamebyId(c.Account) Account,dbo.getnamebyId(c.FromAccountNo)+' - '+dbo.GetNameById(c.FromCustomer)[Account No] ");
            // FromMember is shown as Member, and the raw ToCustomer value is shown under
            // Executive, without name lookup.
            stbl.AppendLine(" ,(c.FromMember)Member,c.ToCustomer[Executive],c.Credit,c.Debit,b.Remarks ");
            stbl.AppendLine(" from [10001_TransIDDetails] a INNER JOIN [10001_GeneralInfoDetails] b on a.TransId=b.TransId ");
            stbl.AppendLine(" INNER JOIN [13001_TransferDetails] c on b.TransId=c.TransId   ");
            stbl.AppendLine(" where a.TransType='230012' and b.Date between '" + FromDate.ToString("MM-dd-yyyy") + "' and '" + Todate.ToString("MM-dd-yyyy") + "'");
            if (Branch != "-1")
            {
                stbl.AppendLine("and b.branch in (" + ToSqlInList(Branch) + ")");
            }
            DataTable DT1 = objTC.GetDataTableUsingQry(stbl.ToString());
            DS.Tables.Add(DT1);
            return DS;
        }
        /// <summary>
        /// Lists TransType '230022' payment details in the date range, with the optional branch
        /// filter.
        /// </summary>
        public DataSet RetriveContraReport(DateTime FromDate, DateTime Todate, string Branch, bool SBranchs)
        {
            DataSet DS = new DataSet();
            StringBuilder stbl = new StringBuilder();
            stbl.AppendLine("select b.Date,a.VSeries + ' '+cast(a.VNumber as varchar(10))[VNo],dbo.getnamebyId(b.Branch) Branch ,pd.PaymentType   ");
            // TransferType 1 and 2 get their own labels. Every other value, including null, is
            // labelled Online Transfer.
            stbl.AppendLine(",case when pd.TransferType=1 then 'Cash Deposit'  else (case when pd.TransferType=2 									 ");
            stbl.AppendLine("then 'Cash Withdra'  else 'Online Transfer' end)  end [Transfer Type]									 ");
            // Which id is the cash side depends on the type. For type 1, AccountId is cash and
            // Customer is the bank. For type 2, Customer is cash and AccountId is the bank. For
            // type 3, both are banks. Any other type leaves all three account columns empty.
            stbl.AppendLine(",case when pd.TransferType=1 then dbo.getnamebyId(pd.AccountId) 															");
            stbl.AppendLine("else (case when pd.TransferType=2 then dbo.getnamebyId(pd.Customer) else '' end)  end [Cash Account]		 ");
            stbl.AppendLine(",case when (pd.TransferType=2 or pd.TransferType=3) then dbo.getnamebyId(pd.AccountId) else '' end [From BankAccount]");
            stbl.AppendLine(",case when (pd.TransferType=1  or pd.TransferType=3) then dbo.getnamebyId(pd.Customer) else '' end [To BankAccount]	 ");
            stbl.AppendLine(",pd.Amount	,b.Remarks ,pd.InstrumentNo[Ref No]																	 ");
            // Style 105 writes the date as dd-mm-yyyy. It is shown only when InstrumentNo is
            // non-empty; a null InstrumentNo fails the test and shows ''.
            stbl.AppendLine(",case when pd.InstrumentNo<>'' then convert(nvarchar(50),pd.InstrumentDate,105) 							  ");
            stbl.AppendLine("else '' end [Instrument Date],pd.InstrumentDetails	from [10001_TransIDDetails] a 						");
            stbl.AppendLine("INNER JOIN [10001_GeneralInfoDetails] b on a.TransId=b.TransId 											");
            stbl.AppendLine("INNER join [10001_PaymentDetails] pd on pd.TransId=a.TransId 												");
            stbl.AppendLine(" where a.TransType='230022' and b.Date between '" + FromDate.ToString("MM-dd-yyyy") + "' and '" + Todate.ToString("MM-dd-yyyy") + "'");
            if (Branch != "-1")
            {
                stbl.AppendLine("and b.branch in (" + ToSqlInList(Branch) + ")");
            }
            DataTable DT1 = objTC.GetDataTableUsingQry(stbl.ToString());
            DS.Tables.Add(DT1);
            return DS;
        }
    }
}
