/*
 * Builds SQL text for report queries (sales book, multiple deposits, insurance, shares, inventory
 * summary, GST taxable values and daily collections). Each query is run through
 * objTC.GetDataTableUsingQry, and the result comes back as a DataSet holding exactly one table.
 * Date bounds are put into the text as MM-dd-yyyy literals, and comma-separated id filters go
 * through FormatIdList, which quotes each id. Several methods pick between two query shapes using
 * a flag or a report-type string. Some shapes create, read and drop the temp table #ttt inside one
 * batch, so those statements must stay in a single call.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using TestWebApi;
namespace BRAROLIO
{
    public partial class ReportController
    {
        /// <summary>
        /// A true IsAccount or IsBranch means all accounts or branches, so no filter is added for
        /// that dimension. When the flag is false, an empty string or "-1" also skips the filter. A
        /// null value passes both checks and becomes the single id '' through FormatIdList.
        /// </summary>
        public DataSet RetriveSalesBookReport(DateTime FromDate, DateTime Todate, string Branch, bool IsBranch, string Account, bool IsAccount)
        {
            DataSet dsInfoIndex = new DataSet();
          
            StringBuilder sbQuery = new StringBuilder();
            // VNo joins the series and number with a space, so series "A" and number 15 give "A
            // 15". The summary columns Column4 to Column15 are cast to decimal(12,2) and renamed
            // to their report headings.
            sbQuery.AppendLine(" select b.Date,a.VSeries + ' '+cast(a.VNumber as varchar(10))[VNo],dbo.GetNameById(b.Branch)Branch,dbo.GetNameById(b.AccountId)[Customer],b.ExchangeRate,dbo.GetNameById(c.Location)Location  ");
            sbQuery.AppendLine(" ,dbo.GetNameById(c.TaxType)TaxType,dbo.GetNameById(b.Executive)Executive,cast(d.Column4 as decimal(12,2)) [Gross],cast(d.Column5  as decimal(12,2))[Discount],cast(d.Column6  as decimal(12,2))[Invoice Tax],cast(d.Column7 as decimal(12,2))[Net],cast(d.Column8 as decimal(12,2))[Charges] ");
            sbQuery.AppendLine(" ,cast(d.Column9 as decimal(12,2))[Charges Tax],cast(d.Column10 as decimal(12,2))[Deduction],cast(d.Column11 as decimal(12,2))[Deduction Tax],cast(d.Column12 as decimal(12,2))[Bill Value],d.RoundOfAmount[Round Off Amount],cast(d.Column13 as decimal(12,2))[Net Value],cast(d.Column14 as decimal(12,2))[Adjusted Value],cast(d.Column15 as decimal(12,2))[Total Value] ");
            // The inner joins keep only vouchers that have both a general-info row and an
            // inventory-general row. The left join to TransSummeryDetails keeps vouchers with no
            // summary row, and their amount columns come back null.
            sbQuery.AppendLine(" from [10001_TransIDDetails] a INNER JOIN [10001_GeneralInfoDetails] b on a.TransId=b.TransId INNER JOIN [dbo].[12001_InventoryGeneralDetails] c on b.TransId=c.TransId  left Join [TransSummeryDetails]  d on a.TransId=d.TransId  ");
            // Only transaction type '220304' is read. BETWEEN includes both end dates.
            sbQuery.AppendLine("  where a.TransType='220304' and b.date between '" + FromDate.ToString("MM-dd-yyyy") + "' and '" + Todate.ToString("MM-dd-yyyy") + "'  ");
            if (IsAccount == false)
            {
                if (Account != string.Empty && Account != "-1")
                {
                    sbQuery.AppendLine(" and b.AccountId in (" + FormatIdList(Account) + ")");
                }
            }
            if (IsBranch == false)
            {
                if (Branch != string.Empty && Branch != "-1")
                {
                    sbQuery.AppendLine(" and b.Branch in (" + FormatIdList(Branch) + ")");
                }
            }
            // Rows are sorted by date and then by voucher number within a day.
            sbQuery.AppendLine(" order by b.Date,vnumber ");           
            DataTable dtInfo = objTC.GetDataTableUsingQry(sbQuery.ToString());
            dsInfoIndex.Tables.Add(dtInfo);
            return dsInfoIndex;
        }
        /// <summary>
        /// Takes no branch or account filter; only the date range on the general-info date and
        /// transaction type '230017' limit the rows.
        /// </summary>
        public DataSet RetriveMultipleDepositReport(DateTime FromDate, DateTime Todate)
        {
            DataSet dsInfoIndex = new DataSet();

            StringBuilder sbQuery = new StringBuilder();
            sbQuery.AppendLine(" select g.Date,td.VSeries+' '+convert(nvarchar(50),td.Vnumber)[VNO],dbo.GetNameById(g.Branch)[Branch],dbo.GetNameById(dp.MemberNo)[MemberNo],dbo.GetNameById(dp.Customer)[Customer],dbo.GetNameById(dp.AccountNo)[AccountNo],  ");
            sbQuery.AppendLine(" dbo.GetNameById(dp.AccountType)[Account Type],dp.Amount,dbo.GetNameById(pd.AccountId)[Account],pd.InstrumentNo,pd.InstrumentDate,pd.InstrumentDetails ");
            // The payment join only looks at rows with BodySerialNo 0. Because it is a left join,
            // a deposit with no such payment row still appears, with null account and instrument
            // columns.
            sbQuery.AppendLine(" from [13001_MultipleDepositDetails] dp inner join [10001_TransIDDetails] td on dp.TransId=td.TransId inner join [10001_GeneralInfoDetails] g on g.TransId=dp.TransId left join [10001_PaymentDetails] pd on pd.TransId=dp.TransId and pd.BodySerialNo=0 ");
            sbQuery.AppendLine("  where td.Transtype='230017' and g.date between '" + FromDate.ToString("MM-dd-yyyy") + "' and '" + Todate.ToString("MM-dd-yyyy") + "'  ");
            sbQuery.AppendLine(" order by vnumber ");
            DataTable dtInfo = objTC.GetDataTableUsingQry(sbQuery.ToString());
            dsInfoIndex.Tables.Add(dtInfo);
            return dsInfoIndex;
        }
        /// <summary>
        /// The date range applies to the loan date from the loan general table, not to the
        /// general-info date.
        /// </summary>
        public DataSet RetriveinsurenceReport(DateTime FromDate, DateTime Todate)
        {
            DataSet dsInfoIndex = new DataSet();

            StringBuilder sbQuery = new StringBuilder();
            sbQuery.AppendLine(" select td.VSeries+' '+CONVERT(nvarchar(50),td.VNumber)[VNO],lg.LoanDate,dbo.GetNameById(lg.AccountNo) [Account No],dbo.GetNamebyId(g.AccountId)[Customer],dbo.GetNameById(lg.MemberNo)[MemberNo],dbo.GetNameById(lg.LoanType)[Loan Type]  ");
            // The LoanAmount column falls back to the loan's own amount when the insurance amount
            // is 0. For example, insurance 0 with loan 50000 gives 50000, and insurance 40000
            // gives 40000. A null insurance amount fails the =0 test and stays null.
            sbQuery.AppendLine(" ,case when ins.LoanAmount=0 then lg.LoanAmount else ins.LoanAmount end [LoanAmount],ins.FatherName,ins.Name,ins.NomineeName,ins.Relation,ins.Amount,ins.InstallmentAmount,ins.Comment from [13001_InsuranceDetails] ins inner join ");
            sbQuery.AppendLine("  [10001_TransIDDetails] td on ins.TransId=td.TransId inner join [13001_LoanGeneralDetails] lg on lg.TransId=td.TransId  "); 
            sbQuery.AppendLine(" inner join [10001_GeneralInfoDetails] g on g.TransId=td.TransId ");
            sbQuery.AppendLine(" where td.TransType='230007' ");
            
            sbQuery.AppendLine("  and lg.LoanDate between '" + FromDate.ToString("MM-dd-yyyy") + "' and '" + Todate.ToString("MM-dd-yyyy") + "'  ");
            sbQuery.AppendLine(" order by vnumber ");
            DataTable dtInfo = objTC.GetDataTableUsingQry(sbQuery.ToString());
            dsInfoIndex.Tables.Add(dtInfo);
            return dsInfoIndex;
        }
        /// <summary>
        /// ConsiderMemberShipNoWise picks the shape. True gives one row per membership number and
        /// customer. False gives a distribution: how many members hold each share count. The
        /// category filter is skipped when CateGory is empty or "-1" in both shapes.
        /// </summary>
        public DataSet RetriveSummarizedSharesReport(DateTime FromDate, DateTime Todate,string CateGory,bool ConsiderMemberShipNoWise)
        {
            DataSet dsInfoIndex = new DataSet();

            StringBuilder sbQuery = new StringBuilder();
            if (ConsiderMemberShipNoWise)
            {
                // The share count is sum(Debit) minus sum(credit) over the dated ledger rows. For
                // example, debits of 10 and credits of 3 give 7.
                sbQuery.AppendLine(" select dbo.GetNamebyID(MemberShipNo)[MemberShip No],CustomerCode[Customer Code],dbo.GetNameById(Customer)[Customer],sum(Debit)-sum(credit)[No Of Sahres],sum(ShareValue)[Share Value] ");
                sbQuery.AppendLine(" from [13001_SharesLedgerDetails] gg where gg.date between '" + FromDate.ToString("MM-dd-yyyy") + "' and '" + Todate.ToString("MM-dd-yyyy") + "' ");
                if(CateGory!=string.Empty && CateGory!="-1")
                {
                    sbQuery.AppendLine("and gg.Category in ("+FormatIdList(CateGory)+")");
                }
               // The grouping must list every non-aggregated column of the select, which is why
               // CustomerCode appears here.
               sbQuery.AppendLine( "group by MemberShipNo,CustomerCode,Customer");

                DataTable dtInfo = objTC.GetDataTableUsingQry(sbQuery.ToString());
                dsInfoIndex.Tables.Add(dtInfo);
            }
            else {

                // SELECT INTO creates #ttt in this batch; the second statement reads it and then
                // drops it. Grouping is by Customer and Debit, so each distinct Debit value per
                // customer forms its own group.
                sbQuery.AppendLine(" select  (Customer)[Customer],Debit[No Of Sahres Holding],sum(ShareValue)[ShareValue] into #ttt from [13001_SharesLedgerDetails] gg ");
                sbQuery.AppendLine("   where gg.date between '" + FromDate.ToString("MM-dd-yyyy") + "' and '" + Todate.ToString("MM-dd-yyyy") + "' ");
                if (CateGory != string.Empty && CateGory != "-1")
                {
                    sbQuery.AppendLine("and gg.Category in (" + FormatIdList(CateGory) + ")");
                }
                // HAVING keeps only groups whose debits exceed their credits. Groups with a net of
                // zero or less never reach #ttt.
                sbQuery.AppendLine("group by Customer,Debit  having(sum(Debit)-sum(credit)>0) ");
                // Members are counted per Debit value carried in #ttt, not per net holding. For
                // example, two customers with a single 5-share debit each give one row: "5", 2
                // members. The holding is cast to nvarchar so it reads as a label.
                sbQuery.AppendLine(" select cast([No Of Sahres Holding] as nvarchar(50))[No Of Sahres Holding],count(Customer)[No Of Members],sum([ShareValue])[Value Of Shares] from #ttt group by [No Of Sahres Holding] drop table #ttt ");
                DataTable dtInfo = objTC.GetDataTableUsingQry(sbQuery.ToString());
                dsInfoIndex.Tables.Add(dtInfo);
            }

            return dsInfoIndex;
        }
        /// <summary>
        /// ReportType "Executive wise Summary Report" selects the per-executive shape; any other
        /// string selects the plain one. Product, batch, location, bin and executive filters apply
        /// only when their flag is false and the value isn't "-1".
        /// </summary>
        public DataSet RetriveInvSummaryReport(DateTime FromDate, DateTime Todate, string Branch, bool SBranchs, string Products, bool sproducts, string Productbatches, bool sProductbatches, string Location, bool sLoctaion, string Bin, bool sBin, string Exective, bool sExective,string ReportType)
        {
            DataSet dsInfoIndex = new DataSet();
            StringBuilder sbQuery = new StringBuilder();
            if (ReportType != "Executive wise Summary Report")
            {
                // The dates are declared once as variables, so every correlated subquery below
                // reuses the same bounds.
                sbQuery.AppendLine(" declare @FromDate nvarchar(50)='" + FromDate.ToString("MM-dd-yyyy") + "',@ToDate nvarchar(50)='" + Todate.ToString("MM-dd-yyyy") + "' ");
                sbQuery.AppendLine(" select isnull(dbo.getnamebyid(g.Branch), '')[Branch],isnull(dbo.getnamebyid(l.ProductId), '')[Product],isnull(dbo.getnamebyid(l.productbatch), '')[ProductBatch] ,  ");
                sbQuery.AppendLine(" isnull(dbo.getnamebyid(l.Location), '')[Location], isnull(dbo.getnamebyid(l.Bin), '')[Bin], isnull(dbo.getnamebyid(l.UOM), '')[UOM]  ,isnull((Select sum(ll.ReceivedQty-ll.IssuedQty)  ");
                sbQuery.AppendLine(" from  [12001_StockLedgerDetails] ll  ");
                sbQuery.AppendLine(" inner join [10001_TransIDDetails] tdd on tdd.TransId = ll.transid  ");
                // The subqueries match the outer row on product, batch, location and bin only, not
                // on branch. Each figure is wrapped in isnull so that no matching movements give
                // 0. Opening Stock counts '220101' rows up to ToDate plus the four other types
                // only before FromDate.
                sbQuery.AppendLine(" where ll.ProductId=l.ProductId and ll.ProductBatch=l.ProductBatch and l.Location=ll.Location and l.Bin=ll.Bin  and  ((ll.date<=@ToDate and  tdd.TransType='220101') or (ll.date<@FromDate and  tdd.TransType  in ('220304','220205','220204','220305')))  ),0)[Opening Stock]  , ");
                sbQuery.AppendLine(" isnull((Select sum(ll.ReceivedQty) from [12001_StockLedgerDetails] ll inner join [10001_TransIDDetails] tdd on tdd.TransId = ll.transid      ");
                // IN WORD sums received quantity of types '220204' and '220305' inside the date
                // range. OUT WORD, below, sums issued quantity of types '220304' and '220205' in
                // the same range.
                sbQuery.AppendLine(" where ll.ProductId=l.ProductId and ll.ProductBatch=l.ProductBatch and l.Location=ll.Location and l.Bin=ll.Bin  and tdd.TransType in ('220204','220305') and ll.date between @FromDate and @ToDate  ),0)[IN WORD] , ");
                sbQuery.AppendLine(" isnull((Select sum(ll.IssuedQty) from [12001_StockLedgerDetails] ll inner join [10001_TransIDDetails] tdd on tdd.TransId = ll.transid  ");
                sbQuery.AppendLine(" where ll.ProductId=l.ProductId and ll.ProductBatch=l.ProductBatch and l.Location=ll.Location and l.Bin=ll.Bin  and tdd.TransType in ('220304','220205')  and ll.date between @FromDate and @ToDate  ),0)[OUT WORD] , ");
                sbQuery.AppendLine(" isnull((Select sum(ll.ReceivedQty-ll.IssuedQty)  ");
                sbQuery.AppendLine(" from  [12001_StockLedgerDetails] ll  ");
                sbQuery.AppendLine(" inner join [10001_TransIDDetails] tdd on tdd.TransId = ll.transid  ");
                // Balance comes from its own subquery over all five types up to ToDate, not from
                // the other columns. Example: a '220101' receipt of 10, a '220204' receipt of 4
                // before FromDate and a '220304' issue of 3 in range give Opening 14, IN 0, OUT 3
                // and Balance 11.
                sbQuery.AppendLine(" where ll.ProductId=l.ProductId and ll.ProductBatch=l.ProductBatch and l.Location=ll.Location and l.Bin=ll.Bin  and  ll.date<=@ToDate and tdd.TransType in ('220101','220304','220205','220204','220305')) ,0)[Balance]  ");
                sbQuery.AppendLine(" from  [12001_StockLedgerDetails] l   ");
                sbQuery.AppendLine(" join [10001_GeneralInfoDetails] g on l.TransId = g.TransId  ");
                sbQuery.AppendLine(" inner join [10001_TransIDDetails] td on td.TransId = l.transid  ");
                sbQuery.AppendLine(" left join[12001_InventoryDetails] idt on l.TransId = idt.TransId  and l.RowId = idt.RowId    ");
                sbQuery.AppendLine(" left join [10001_CommentsDetails] ac on l.TransId = ac.TransId  and l.RowId = ac.RowID    ");
                // Any key with a movement on or before ToDate produces a row, even if nothing
                // moved inside the range.
                sbQuery.AppendLine(" where l.date <= @ToDate   ");
                // The branch filter depends only on Branch not being "-1". An empty Branch isn't
                // skipped: it becomes in ('').
                if (Branch != "-1")
                {
                    sbQuery.AppendLine("and g.branch in (" + FormatIdList(Branch) + ")");
                }
                if (sproducts == false)
                {
                    if (Products != "-1")
                    {
                        sbQuery.AppendLine("and l.Productid in (" + FormatIdList(Products) + ")");
                    }
                }
                if (sProductbatches == false)
                {
                    if (Productbatches != "-1")
                    {
                        sbQuery.AppendLine("and l.ProductBatch in (" + FormatIdList(Productbatches) + ")");
                    }
                }
                if (sLoctaion == false)
                {
                    if (Location != "-1")
                    {
                        sbQuery.AppendLine("and l.Location in (" + FormatIdList(Location) + ")");
                    }
                }
                if (sBin == false)
                {
                    if (Bin != "-1")
                    {
                        sbQuery.AppendLine("and l.Bin in (" + FormatIdList(Bin) + ")");
                    }
                }
                // Grouping includes UOM, so the same stock key with two units gives two rows. Rows
                // are sorted by product name, not by id.
                sbQuery.AppendLine(" group by g.Branch,l.ProductId,l.ProductBatch,l.Location,l.Bin,l.UOM order by dbo.GetNameById(l.ProductId)  ");
            }
            else
            {
                // Same columns as the plain shape, plus Executive. Every subquery joins general
                // info again so that it also matches on the outer row's executive.
                sbQuery.AppendLine(" declare @FromDate nvarchar(50)='" + FromDate.ToString("MM-dd-yyyy") + "',@ToDate nvarchar(50)='" + Todate.ToString("MM-dd-yyyy") + "' ");
                sbQuery.AppendLine(" select isnull(dbo.getnamebyid(g.Branch), '')[Branch],isnull(dbo.getnamebyid(l.ProductId), '')[Product],isnull(dbo.getnamebyid(l.productbatch), '')[ProductBatch] ,  ");
                sbQuery.AppendLine(" isnull(dbo.getnamebyid(l.Location), '')[Location], isnull(dbo.getnamebyid(l.Bin), '')[Bin], isnull(dbo.getnamebyid(l.UOM), '')[UOM] ,isnull(dbo.getnamebyid(g.Executive ), '')Executive ,isnull((Select sum(ll.ReceivedQty-ll.IssuedQty)  ");
                sbQuery.AppendLine(" from  [12001_StockLedgerDetails] ll join [10001_GeneralInfoDetails] gg on ll.TransId = gg.TransId  ");
                sbQuery.AppendLine(" inner join [10001_TransIDDetails] tdd on tdd.TransId = ll.transid  ");
                sbQuery.AppendLine(" where ll.ProductId=l.ProductId and ll.ProductBatch=l.ProductBatch and l.Location=ll.Location and l.Bin=ll.Bin and gg.Executive=g.Executive and  ((ll.date<=@ToDate and  tdd.TransType='220101') or (ll.date<@FromDate and  tdd.TransType  in ('220304','220205','220204','220305')))  ),0)[Opening Stock]  , ");
                sbQuery.AppendLine(" isnull((Select sum(ll.ReceivedQty) from [12001_StockLedgerDetails] ll inner join [10001_TransIDDetails] tdd on tdd.TransId = ll.transid  join [10001_GeneralInfoDetails] gg on ll.TransId = gg.TransId       ");
                sbQuery.AppendLine(" where ll.ProductId=l.ProductId and ll.ProductBatch=l.ProductBatch and l.Location=ll.Location and l.Bin=ll.Bin  and gg.Executive=g.Executive  and tdd.TransType in ('220204','220305') and ll.date between @FromDate and @ToDate  ),0)[IN WORD] , ");
                sbQuery.AppendLine(" isnull((Select sum(ll.IssuedQty) from [12001_StockLedgerDetails] ll inner join [10001_TransIDDetails] tdd on tdd.TransId = ll.transid   join [10001_GeneralInfoDetails] gg on ll.TransId = gg.TransId  ");
                sbQuery.AppendLine(" where ll.ProductId=l.ProductId and ll.ProductBatch=l.ProductBatch and l.Location=ll.Location and l.Bin=ll.Bin  and gg.Executive=g.Executive  and tdd.TransType in ('220304','220205')  and ll.date between @FromDate and @ToDate  ),0)[OUT WORD] , ");
                sbQuery.AppendLine(" isnull((Select sum(ll.ReceivedQty-ll.IssuedQty)  ");
                sbQuery.AppendLine(" from  [12001_StockLedgerDetails] ll  ");
                sbQuery.AppendLine(" inner join [10001_TransIDDetails] tdd on tdd.TransId = ll.transid  join [10001_GeneralInfoDetails] gg on ll.TransId = gg.TransId  ");
                sbQuery.AppendLine(" where ll.ProductId=l.ProductId and ll.ProductBatch=l.ProductBatch and l.Location=ll.Location and l.Bin=ll.Bin  and gg.Executive=g.Executive  and  ll.date<=@ToDate and tdd.TransType in ('220101','220304','220205','220204','220305')) ,0)[Balance]  ");
                sbQuery.AppendLine(" from  [12001_StockLedgerDetails] l   ");
                sbQuery.AppendLine(" join [10001_GeneralInfoDetails] g on l.TransId = g.TransId  ");
                sbQuery.AppendLine(" inner join [10001_TransIDDetails] td on td.TransId = l.transid  ");
                sbQuery.AppendLine(" left join[12001_InventoryDetails] idt on l.TransId = idt.TransId  and l.RowId = idt.RowId    ");
                sbQuery.AppendLine(" left join [10001_CommentsDetails] ac on l.TransId = ac.TransId  and l.RowId = ac.RowID    ");
                // Unlike the plain shape, only keys with movements inside the range appear here.
                sbQuery.AppendLine(" where l.Date between @FromDate and @ToDate  ");
                if (Branch != "-1")
                {
                    sbQuery.AppendLine("and g.branch in (" + FormatIdList(Branch) + ")");
                }
                if (sproducts == false)
                {
                    if (Products != "-1")
                    {
                        sbQuery.AppendLine("and l.Productid in (" + FormatIdList(Products) + ")");
                    }
                }
                if (sProductbatches == false)
                {
                    if (Productbatches != "-1")
                    {
                        sbQuery.AppendLine("and l.ProductBatch in (" + FormatIdList(Productbatches) + ")");
                    }
                }
                if (sLoctaion == false)
                {
                    if (Location != "-1")
                    {
                        sbQuery.AppendLine("and l.Location in (" + FormatIdList(Location) + ")");
                    }
                }
                if (sBin == false)
                {
                    if (Bin != "-1")
                    {
                        sbQuery.AppendLine("and l.Bin in (" + FormatIdList(Bin) + ")");
                    }
                }
                if (sExective == false)
                {
                    if (Exective != "-1")
                    {
                        // Rows whose executive is stored as '-1' are left out as well as those
                        // outside the chosen list.
                        sbQuery.AppendLine(" and g.Executive<>'-1' and g.Executive in (" + FormatIdList(Exective) + ")");
                    }
                }
                sbQuery.AppendLine(" group by g.Branch,l.ProductId,l.ProductBatch,l.Location,l.Bin,g.Executive,l.UOM order by dbo.GetNameById(l.ProductId)  ");
            }
            DataTable dtInfo = objTC.GetDataTableUsingQry(sbQuery.ToString());
            dsInfoIndex.Tables.Add(dtInfo);
            return dsInfoIndex;
        }
        /// <summary>
        /// Returns voucher rows whose menu name plus state label equals TransName, whose
        /// registration status equals Type and whose summed tax rate equals Rate. A grand-total row
        /// is added at the end.
        /// </summary>
        public DataSet RetriveGSTTaxableValuesReport(DateTime Fromdate, DateTime Todate, string TransName, string Rate, string Branches, bool IsBranch, string Type)
        {
            DataSet dsInfoIndex = new DataSet();
            StringBuilder sbQuery = new StringBuilder();
            // Null values become empty strings, and single quotes are doubled so each value stays
            // one SQL string literal. For example, O'Neil becomes O''Neil.
            string safeTransName = (TransName ?? string.Empty).Replace("'", "''");
            string safeType = (Type ?? string.Empty).Replace("'", "''");
            string safeRate = (Rate ?? string.Empty).Replace("'", "''");
            sbQuery.AppendLine(" select mn.MenuName [Type] ,a.Date,t.VSeries+' '+cast(t.vnumber as varchar(10))[VNo],dbo.getnamebyid(a.accountid)[Party]  ");
            // The State label is a MasterDetails name: node '106000003' when the party's and the
            // branch's GST state codes are equal, otherwise node '106000002'. A party with no
            // registration row has a null code, so it falls to the second name.
            sbQuery.AppendLine(" ,case when rb.GSTStateCode=r.GSTStateCode then ( select Name from MasterDetails where NodeID='106000003')    ");
            sbQuery.AppendLine(" else  (select Name from MasterDetails where NodeID = '106000002') end[State],case when RTRIM(LTRIM(isnull(r.GSTNo, ''))) <> ''   ");
            // A party counts as Registered only when its GSTNo is non-blank after trimming. The
            // taxable value is gross minus discount, so a gross of 1000 with a discount of 100
            // gives 900.
            sbQuery.AppendLine(" then 'Registered' else 'Un-Registered' end[State1], i.[SGST Rate] + i.[CGST Rate] + i.[IGST Rate][Rate], ia.Gross - ia.Discount[Taxable Value]   ");
            sbQuery.AppendLine(" , i.[SGST Amount], i.[CGST Amount], i.[IGST Amount], ia.Tax, case when rb.GSTStateCode = r.GSTStateCode then 1 else 2 end as BodySerialNo  ");
            // BodySerialNo is 1 for same-state rows and 2 otherwise. Ord ranks '230204', '220204'
            // and '230205' as 0, 1 and 2, and every other type as 3.
            sbQuery.AppendLine(" ,case when t.TransType = '230204' then 0 when t.TransType = '220204' then 1  when t.TransType = '230205'  then 2 else 3 end as Ord     ");
            // The INTO in the first select creates #ttt from the result of the whole UNION ALL
            // below.
            sbQuery.AppendLine(" into #ttt  from  [10001_GeneralInfoDetails] a inner join[12001_InventoryDetails] ia on ia.TransId = a.TransId  ");
            sbQuery.AppendLine(" inner join[10001_TransIDDetails] t on t.TransId = a.TransId inner join MenuItemDetails mn on mn.MenuId=t.TransType    ");
            // Tax rows are joined per inventory row, so a voucher yields one row per taxed line.
            sbQuery.AppendLine(" inner join[10001_TaxTable] i on a.TransId = i.TransId  and i.rowid = ia.RowId left join[10001_AccountRegInfoDetails] r on r.MasterName = a.AccountId ");
            // This half takes lines with a positive combined rate. The half after UNION ALL takes
            // zero-rate lines and repeats the same date, branch and match filters, so an edit to
            // one half must be made to both.
            sbQuery.AppendLine(" left join[10001_AccountRegInfoDetails] rb on rb.MasterName = a.Branch where [SGST Rate] +[CGST Rate] +[IGST Rate] > 0  ");
            sbQuery.AppendLine(" and a.date between '" + Fromdate.ToString("MM-dd-yyyy") + "' and '" + Todate.ToString("MM-dd-yyyy") + "'  ");
            if (IsBranch == false)
            {
                if (Branches != string.Empty && Branches != "-1")
                {
                    sbQuery.AppendLine("and a.Branch in (" + FormatIdList(Branches) + ")");
                }
            }
            sbQuery.AppendLine(" and mn.MenuName+' '+case when rb.GSTStateCode=r.GSTStateCode then  ( select Name from MasterDetails where NodeID='106000003') else  ");
            // TransName has to match the whole concatenation, for example a menu name, a space and
            // then the state label.
            sbQuery.AppendLine(" (select Name from MasterDetails where NodeID='106000002') end ='" + safeTransName + "' and (case when RTRIM(LTRIM (isnull(r.GSTNo, '')))<>'' ");
            sbQuery.AppendLine(" then 'Registered' else 'Un-Registered' end)='" + safeType + "' and i.[SGST Rate]+i.[CGST Rate]+i.[IGST Rate]='" + safeRate + "'  ");            
            sbQuery.AppendLine(" union all  ");
            sbQuery.AppendLine(" select mn.MenuName [Type] ,a.Date,t.VSeries+' '+cast(t.vnumber as varchar(10))[VNo],dbo.getnamebyid(a.accountid)[Party]  ");
            sbQuery.AppendLine(" ,case when rb.GSTStateCode=r.GSTStateCode then ( select Name from MasterDetails where NodeID='106000003')    ");
            sbQuery.AppendLine(" else  (select Name from MasterDetails where NodeID = '106000002') end[State],case when RTRIM(LTRIM(isnull(r.GSTNo, ''))) <> ''   ");
            sbQuery.AppendLine(" then 'Registered' else 'Un-Registered' end[State1], i.[SGST Rate] + i.[CGST Rate] + i.[IGST Rate][Rate], ia.Gross - ia.Discount[Taxable Value]   ");
            sbQuery.AppendLine(" , i.[SGST Amount], i.[CGST Amount], i.[IGST Amount], ia.Tax, case when rb.GSTStateCode = r.GSTStateCode then 1 else 2 end as BodySerialNo  ");
            sbQuery.AppendLine(" ,case when t.TransType = '230204' then 0 when t.TransType = '220204' then 1  when t.TransType = '230205'  then 2 else 3 end as Ord     ");
            sbQuery.AppendLine("  from  [10001_GeneralInfoDetails] a inner join[12001_InventoryDetails] ia on ia.TransId = a.TransId  ");
            sbQuery.AppendLine(" inner join[10001_TransIDDetails] t on t.TransId = a.TransId inner join MenuItemDetails mn on mn.MenuId=t.TransType    ");
            sbQuery.AppendLine(" inner join[10001_TaxTable] i on a.TransId = i.TransId  and i.rowid = ia.RowId left join[10001_AccountRegInfoDetails] r on r.MasterName = a.AccountId ");
            sbQuery.AppendLine(" left join[10001_AccountRegInfoDetails] rb on rb.MasterName = a.Branch where [SGST Rate] +[CGST Rate] +[IGST Rate]=0  ");
            sbQuery.AppendLine(" and a.date between '" + Fromdate.ToString("MM-dd-yyyy") + "' and '" + Todate.ToString("MM-dd-yyyy") + "'  ");
            if (IsBranch == false)
            {
                if (Branches != string.Empty && Branches != "-1")
                {
                    sbQuery.AppendLine("and a.Branch in (" + FormatIdList(Branches) + ")");
                }
            }
            sbQuery.AppendLine(" and mn.MenuName+' '+case when rb.GSTStateCode=r.GSTStateCode then  ( select Name from MasterDetails where NodeID='106000003') else  ");
            sbQuery.AppendLine(" (select Name from MasterDetails where NodeID='106000002') end ='" + safeTransName + "' and (case when RTRIM(LTRIM (isnull(r.GSTNo, '')))<>'' ");
            sbQuery.AppendLine(" then 'Registered' else 'Un-Registered' end)='" + safeType + "' and i.[SGST Rate]+i.[CGST Rate]+i.[IGST Rate]='" + safeRate + "'  ");
            // Lines are summed per voucher, party, rate and state. Header joins type and state,
            // and Net is taxable value plus tax: 1000 and 180 give 1180. These detail rows carry 0
            // in both BodySerialNo and Ord.
            sbQuery.AppendLine(" select  [Type]+' ' +isnull([State],'')[Header],Date,Vno,Party,[Type] ,[State], [State1],sum([Taxable Value])[Taxable Value], Rate,sum([SGST Amount])SGST ");
            sbQuery.AppendLine(" ,sum([CGST Amount])CGST,sum([IGST Amount])IGST,sum(Tax)[Tax],sum([Taxable Value])+sum(Tax)[Net],0 as BodySerialNo,0 as Ord ");
            sbQuery.AppendLine(" from #ttt group by [Type], Rate,Date,Vno,Party,[State],[Type],[State1], [State],Ord ,BodySerialNo  ");
            // The grand-total row sums all of #ttt with blank text columns and 1 in both order
            // columns. Sorting on those columns places it after the detail rows. #ttt is dropped
            // at the end of the same batch.
            sbQuery.AppendLine(" union all select null [Header],null Date,'' Vno,'' Party,''[Type] , ''[State],''[State1],sum([Taxable Value])[Taxable Value],0 as Rate,sum([SGST Amount])SGST ");
            sbQuery.AppendLine("  ,sum([CGST Amount])CGST,sum([IGST Amount])IGST,sum(Tax)[Tax],sum([Taxable Value])+sum(Tax)[Net], 1 as BodySerialNo,1 as Ord from #ttt   drop table #ttt  ");
            
           
            DataTable dtInfo = objTC.GetDataTableUsingQry(sbQuery.ToString());
            dsInfoIndex.Tables.Add(dtInfo);
            return dsInfoIndex;
        }
        /// <summary>
        /// "Day Wise Report" gives a pivot with one column per calendar day in the range; any other
        /// ReportType gives a flat list of receipt lines. The branch filter only skips "-1", and
        /// executives are filtered only when sExecutive is false.
        /// </summary>
        public DataSet RetriveDilyCollectionsReport(DateTime FromDate, DateTime Todate, string Branch, bool SBranchs, string Executive, bool sExecutive,string ReportType)
        {
            DataSet dsInfoIndex = new DataSet();
            StringBuilder sbQuery = new StringBuilder();
            if (ReportType == "Day Wise Report")
            {
                // The recursive CTE produces one row per day from StartDate to EndDate inclusive.
                // For example, the 1st to the 3rd yields three dates. MAXRECURSION 0 removes the
                // default limit of 100 recursion levels, so ranges of more than about 100 days
                // still work. If FromDate is after Todate, only the start date comes back.
                string dtquery = "declare @StartDate datetime " +
     "declare @EndDate datetime  " +
     "set @StartDate='" + FromDate.ToString("MM-dd-yyyy") + "';  " +
     "set @EndDate='" + Todate.ToString("MM-dd-yyyy") + "';  " +
     "with Dates(date) as  " +
     "( " +
     "select @StartDate as date  " +
     "union all  " +
     "select DATEADD(d,1,[date])  " +
     "from Dates   " +
     "where date<@EndDate " +
     ") " +
     "select a.date from Dates a  " +
     "option (MAXRECURSION 0)  " +
     "";
                // This first query only supplies the date list. The main query is built afterwards
                // from it, so the number of day columns depends on this result.
                DataTable dt = objTC.GetDataTableUsingQry(dtquery.ToString());
                sbQuery.AppendLine(" select dbo.GetNameById(rd.AccountNo)[AccountNo],dbo.GetNameById(rd.Customer)[Customer],dbo.GetNameById(rd.AccountType)[AccountType], ");
                // Opening Balance is credit minus debit before FromDate, and Balance is the same
                // up to Todate, both for the row's account, customer and account type. SUM over no
                // ledger rows returns null, not 0.
                sbQuery.AppendLine(" (select sum(isnull(c.Credit,0)-isnull(c.Debit,0))  from [13001_AccountLedgerDetails] c   where  rd.accountno=c.AccountNo and c.Customer=rd.Customer");
                sbQuery.AppendLine(" and c.Account=rd.AccountType   and c.Date < '" + FromDate.ToString("MM-dd-yyyy") + "' )[Opening Balance],  (select sum(isnull(c.Debit,0)) from [13001_AccountLedgerDetails] c   ");
                // Debit comes from the account ledger, while Credit is the sum of the imported
                // receipt amounts in the group.
                sbQuery.AppendLine(" where  rd.accountno=c.AccountNo and c.Customer=rd.Customer and c.Account=rd.AccountType  and c.Date between '" + FromDate.ToString("MM-dd-yyyy") + "' and '" + Todate.ToString("MM-dd-yyyy") + "')[Debit],sum(isnull(Amount,0))[Credit], ");
                sbQuery.AppendLine("(select sum(isnull(c.Credit,0)-isnull(c.Debit,0))  from [13001_AccountLedgerDetails] c   where  rd.accountno=c.AccountNo and c.Customer=rd.Customer ");
                sbQuery.AppendLine("and c.Account=rd.AccountType  and c.Date <= '" + Todate.ToString("MM-dd-yyyy") + "' )[Balance]  ");
                foreach (DataRow row in dt.Rows)
                {
                    // Each day column sums receipts for the same account, customer and branch on
                    // that exact date. The filter uses MM-dd-yyyy, but the heading is written
                    // dd-MM-yyyy, so the 5th of March is headed 05-03-yyyy.
                    sbQuery.AppendLine(",(select SUM(dd.Amount) from   [10001_GeneralInfoDetails] gi inner join [13001_importReceiptDetails] dd on gi.TransId=dd.TransId  where dd.AccountNo=rd.accountno and dd.Customer=rd.Customer and g.branch=gi.branch and  gi.date ='"+Convert.ToDateTime(row["Date"]).ToString("MM-dd-yyyy") + "' )[" + Convert.ToDateTime(row["Date"]).ToString("dd-MM-yyyy") + "] ");
                }
                sbQuery.AppendLine("  from [13001_importReceiptDetails] rd  inner join [10001_TransIDDetails] td on rd.TransId=td.TransId  ");
                sbQuery.AppendLine(" inner join [10001_GeneralInfoDetails] g on g.TransId=rd.TransId where td.TransType='230024'  and g.Date between '" + FromDate.ToString("MM-dd-yyyy") + "' and '" + Todate.ToString("MM-dd-yyyy") + "'");
                if (Branch != "-1")
                {
                    sbQuery.AppendLine("and g.branch in (" + FormatIdList(Branch) + ")");
                }
                if (sExecutive == false)
                {
                    if (Executive != "-1")
                    {
                        sbQuery.AppendLine("and g.Executive in (" + FormatIdList(Executive) + ")");
                    }
                }
                // Grouping includes branch, so a customer's account collected at two branches
                // gives two rows. g.branch is therefore also usable inside the day subqueries.
                sbQuery.AppendLine("   group by g.Branch,rd.AccountNo,rd.Customer,rd.AccountType ");
                DataTable dtInfo = objTC.GetDataTableUsingQry(sbQuery.ToString());
                dsInfoIndex.Tables.Add(dtInfo);
            }
            else
            {
                // The flat shape lists each imported receipt line with its voucher, branch,
                // executive and remarks. There is no ORDER BY, so the server decides the row
                // order.
                sbQuery.AppendLine(" select td.VSeries+' '+CONVERT(nvarchar(50),td.VNumber)[VNO],dbo.GetNameById(g.Branch)[Branch],dbo.GetNameById(g.Executive)[Executive],g.Remarks, ");
                sbQuery.AppendLine(" rd.Date[Import Date],dbo.GetNameById(rd.AccountNo)[AccountNo],dbo.GetNameById(rd.Customer)[Customer],dbo.GetNameById(rd.AccountType)[AccountType],rd.Amount ");
                sbQuery.AppendLine(" from [13001_importReceiptDetails] rd  inner join [10001_TransIDDetails] td on rd.TransId=td.TransId inner join [10001_GeneralInfoDetails] g on g.TransId=rd.TransId   ");
                sbQuery.AppendLine(" where td.TransType='230024' and g.Date between '" + FromDate.ToString("MM-dd-yyyy") + "' and '" + Todate.ToString("MM-dd-yyyy") + "'");
                if (Branch != "-1")
                {
                    sbQuery.AppendLine("and g.branch in (" + FormatIdList(Branch) + ")");
                }
                if (sExecutive == false)
                {
                    if (Executive != "-1")
                    {
                        sbQuery.AppendLine("and g.Executive in (" + FormatIdList(Executive) + ")");
                    }
                }
                DataTable dtInfo = objTC.GetDataTableUsingQry(sbQuery.ToString());
                dsInfoIndex.Tables.Add(dtInfo);
            }
            return dsInfoIndex;
        }
        /// <summary>
        /// Splits on commas, trims spaces, strips surrounding single quotes, doubles any remaining
        /// quotes and wraps each piece in quotes. For example, " 12, '34' " gives '12','34'. Null
        /// or empty input gives '', and "a,,b" gives 'a','','b'.
        /// </summary>
        private static string FormatIdList(string ids)
        {
            return string.Join(",", (ids ?? string.Empty).Split(',')
                .Select(id => "'" + id.Trim().Trim('\'').Replace("'", "''") + "'"));
        }
    }
}
