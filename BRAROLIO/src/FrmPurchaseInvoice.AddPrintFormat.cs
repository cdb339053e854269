/*
 * Adds a purchase-invoice print format from a bar button. The handler builds two versions of one
 * large SQL batch. One collects each invoice line's product, tax, party, branch, company,
 * transport, bank and summary fields, and both start by building per-rate GST summary strings in
 * temporary tables. Batch s keeps @VS, @VN and @FormatType placeholders and is handed over as
 * query text. Batch s1 has the current series and number written in as literals and takes its
 * images from the first print format found for the transaction type; it runs at once, and its
 * result set goes with s to objPD.CreateReportDesign.
 */
namespace BRAROLIO
{
    #region NameSpaces
    using DevExpress.Utils.Menu;
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;
    using Entities;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Linq;
    using System.Net.Http;
    using System.Text;
    #endregion
    public partial class FrmPurchaseInvoice : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Builds both batches, runs only s1, then passes the query text s together with s1's data
        /// and TransType to the report design step.
        /// </summary>
        private void brAddPrintFormat_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Replaced by the result of s1 before it is used.
            DataSet ds = new DataSet();

            // Text of the parameterised batch; it is never executed here, only passed to
            // CreateReportDesign together with the data.
            StringBuilder s = new StringBuilder();
            // #ttt sums the taxable value and the CGST, SGST and IGST amounts of this voucher's
            // lines, one row per combination of the three rates and the tax type, by joining line
            // rows to their tax rows on TransId and RowId.
            s.AppendLine("  select  sum(isnull(AfterDiscount,0))[Taxable Value],sum(isnull(i.[CGST Amount],0))[CGSTAmount],(isnull(i.[CGST Rate],0))[CGSTRate]");
            s.AppendLine(" ,sum(isnull(i.[SGST Amount],0))[SGSTAmount],(isnull(i.[SGST Rate],0))SGSTRate,sum(isnull(i.[IGST Amount],0))[IGSTAmount] ");
            s.AppendLine(",(isnull(i.[IGST Rate],0)) IGSTRate,TaxType  into #ttt from  [dbo].[12001_InventoryDetails] c  ");
            s.AppendLine(" INNER JOIN [10001_TaxTable] i  on i.TransId=c.TransId and c.Rowid=i.RowId ");
            s.AppendLine(" inner join [10001_TransIDDetails] td on td.TransId=i.TransId INNER JOIN [10001_GeneralInfoDetails] b on i.TransId=b.TransId inner join [12001_InventoryGeneralDetails] igg on igg.TransId=i.TransId  ");
            // The series and number are placeholders in s, while the transaction type is written
            // in directly from TransType.
            s.AppendLine(" where td.TransType='" + TransType + "'  and td.Vseries=@vs and td.vnumber=@VN  ");
            s.AppendLine("  GROUP BY i.[CGST Rate],i.[SGST Rate], i.[IGST Rate],TaxType ");
            // #tttt turns each rate group into display text; e.g. CGST 9, SGST 9, IGST 0 on a
            // taxable 1000 gives TV "18.00%   Taxable Value   =1000.00".
            s.AppendLine("	select CAST((cast((isnull([CGSTRate],0)+isnull([SGSTRate],0)+isnull([IGSTRate],0)) as decimal(12,2))) AS NVARCHAR(50))+'%'               ");
            s.AppendLine("	+'   Taxable Value   ' +'=' +cast( cast([Taxable Value] as decimal(12,2)) as nvarchar(10))  [TV] , 										 ");
            // FF is blank when the group has IGST or the tax type is '106000002'; otherwise, for
            // the example above, it reads "CGST@ 9.00%=90.00".
            s.AppendLine("	case when (IGSTAMOUNT>0 or Taxtype='106000002')  then '' else   'CGST'+'@ '+															 ");
            s.AppendLine("	CAST((cast([CGSTRATE] as decimal(12,2))) AS NVARCHAR(50))+'%' +'=' 																	 ");
            s.AppendLine("	+cast(cast(CGSTAMOUNT as decimal(12,2)) as nvarchar(10)) end [FF] 																	 ");
            // FF1 follows the same rule as FF for SGST, giving "SGST @9.00%=90.00" for the
            // example.
            s.AppendLine("	,case when (IGSTAMOUNT>0 or Taxtype='106000002') then '' else 'SGST'+' @'+CAST((cast([SGSTRATE] as decimal(12,2))) 					 ");
            s.AppendLine("	AS NVARCHAR(50))+'%' +'=' +cast( cast(SGSTAMOUNT as decimal(12,2)) as nvarchar(10)) end [FF1] ,   									 ");
            // FF2 is blank when the group has CGST or the tax type is '106000001', so the example
            // gets an empty IGST text.
            s.AppendLine("	case when  (CGSTAMOUNT>0 or Taxtype='106000001') then ''  else ' IGST'+' @ '+														 ");
            s.AppendLine("	CAST((cast([IGSTRATE] as decimal(12,2))) AS NVARCHAR(50))+'%' +'=' + 																 ");
            s.AppendLine("	cast(cast(IGSTAMOUNT as decimal(12,2)) as nvarchar(10)) end [FF2],   																 ");
            // Total adds the three tax amounts to the taxable value; the example gives "18.00%
            // Total Value=1180.00".
            s.AppendLine("	CAST((cast((isnull([CGSTRate],0)+isnull([SGSTRate],0)+isnull([IGSTRate],0)) as decimal(12,2))) AS NVARCHAR(50))						 ");
            s.AppendLine("	+'%  ' + 'Total Value' +'=' +(cast(cast(SGSTAMOUNT as decimal(12,2))+cast(CGSTAMOUNT as decimal(12,2))+cast(IGSTAMOUNT as decimal(12,2)) ");
            s.AppendLine("	+cast([Taxable Value] as decimal(12,2)) as nvarchar(10))) [Total] into #tttt																");
            s.AppendLine("	from #ttt 																															 ");
            // Each variable joins one column over all #tttt rows into a single string: the first
            // row starts after a single space, because null plus ' ' is null and coalesce falls
            // back to ' ', and later rows are separated by one space.
            s.AppendLine(" declare @cStTV varchar(max) select @cStTV=coalesce(@cStTV+' ',' ')+[TV]  from #tttt ");
            s.AppendLine(" declare @cStCGST varchar(max) select @cStCGST=coalesce(@cStCGST+' ',' ')+isnull( [FF],'') from #tttt ");
            s.AppendLine(" declare @cStSGST varchar(max) select @cStSGST=coalesce(@cStSGST+' ',' ')+isnull( [FF1],'')  from #tttt ");
            s.AppendLine(" declare @ctISGST varchar(max) select @ctISGST=coalesce(@ctISGST+' ',' ')+isnull( [FF2],'')  from #tttt ");
            s.AppendLine(" declare @ctTotal varchar(max) select @ctTotal=coalesce(@ctTotal+' ',' ')+isnull( [Total],'')  from #tttt ");
            // Main result: one row per invoice line. The GST strings built above are repeated on
            // every row as the GSTTaxableValue, GSTCGST, GSTSGST, GSTIGST and Total columns.
            s.AppendLine(" select b.Date,a.VSeries + ' '+ cast(a.VNumber as varchar(10))[VNo],cast(a.VNumber as varchar(10))[VNumber],b.ExchangeRate,dbo.GetNameById(b.Branch)[Branch],mtt.Name[Account] ");
            s.AppendLine(" ,b.BillReference[Bill Reference],c.CreditPeriod[Credit Period],c.RefBillDate,dbo.GetNameById(c.TaxType)TaxType,dbo.GetNameById(b.Executive)Executive,");
            // AgstType 1 and 2 get their captions; any other value, including null, becomes an
            // empty string.
            s.AppendLine("case when c.AgstType=1 then 'Agst Order' when c.AgstType=2 then 'Agst order Receipts' else '' end [Aginst Type],b.Remarks, ");
            s.AppendLine("dbo.GetNameById(d.Product)Product,dbo.GetNameById(d.ProductBatch)ProductBatch,dbo.GetNameById(d.Location)Location ");
            s.AppendLine(" ,dbo.GetNameById(d.Bin)Bin,dbo.GetNameById(d.ContraAccount)PurchaseAccount,dbo.GetNameById(d.UOM)UOM,dbo.GetNameById(d.AUOM)AUOM,d.ConversionFactor ");
            // Height and Width are included only when the feature configuration entry with Id
            // 120024 has Status set, so the result columns depend on that setting.
            if (FrmMainForm.lstFCDEnt.Find(delegate (FeatureConfigarationDetailEntity p) { return p.Id == 120024; }).Status)
            {
                s.AppendLine(",isnull(d.Height,0)[Height],isnull(d.Width,0)[Width] ");
            }
            s.AppendLine(",isnull(d.Quantity,0)[Quantity],isnull(d.QuantityInSKU,0)[Quantity InSKU],isnull(d.MRP,0)[MRP] ");
            s.AppendLine(",d.Inclusive,isnull(d.Rate,0)[Rate],d.Gross,dbo.GetNameById([Discount A/C])[Discount A/C],d.[Discount],d.Discount,d.AfterDiscount,d.Tax,d.Net ");
            s.AppendLine(",dbo.GetNameById(tx.[SGST Account])[SGST Account],tx.[SGST Amount],tx.[SGST Rate],dbo.GetNamebyId(tx.[CGST Account])[CGST Account] ");
            s.AppendLine(" ,tx.[CGST Amount],tx.[CGST Rate],dbo.GetNameById(tx.[IGST Account])[IGST Account],tx.[IGST Amount],tx.[IGST Rate] ");
            s.AppendLine(",ad.Address1[Customer Address1],ad.Address2[Customer Address2],ad.Address3[Customer Address3],ad.Address4[Customer Address4],dbo.GetNamebyId(ad.City)[Customer City], ");
            s.AppendLine("dbo.GetNamebyId(ad.District)[Customer District],dbo.GetNamebyId(ad.State)[Customer State],dbo.GetNamebyId(ad.Country)[Customer Country],ad.PIN[Customer PIN], ");
            s.AppendLine("ad.ContactPerson[Customer ContactPerson],ad.TelePhone[Customer TelePhone],ad.Mobile1[Customer Mobile1],ad.Mobile2[Customer Mobile2],ad.Email[Customer Email] ");
            s.AppendLine(" ,Bad.Address1[Branch Address1],Bad.Address2[Branch Address2],Bad.Address3[Branch Address3],Bad.Address4[Branch Address4],dbo.GetNamebyId(Bad.City)[Branch City],");
            s.AppendLine(" dbo.GetNamebyId(Bad.District)[Branch District],dbo.GetNamebyId(Bad.State)[Branch State],dbo.GetNamebyId(Bad.Country)[Branch Country],Bad.PIN[Branch PIN], ");
            s.AppendLine("Bad.ContactPerson[Branch ContactPerson],Bad.TelePhone[Branch TelePhone],Bad.Mobile1[Branch Mobile1],Bad.Mobile2[Branch Mobile2],Bad.Email[Branch Email] ");
            s.AppendLine(",cn.CompanyName ,cn.DisplayName[Company DisplayName],cn.ShortName[CompanyShortName],maCM.Address1[CompanyAddress1] ");
            s.AppendLine(" ,maCM.Address2[CompanyAddress2],maCM.Address3[CompanyAddress3],dbo.GetNameById(maCM.City)[CompanyCity],maCM.PIN[CompanyPin],maCM.Mobile1[CompanyMobile1]");
            s.AppendLine(" ,maCM.Mobile2[CompanyMobile2],dbo.GetNameById(maCM.State)[CompanyState],dbo.GetNameById(maCM.District)[CompanyDistrict] ");
            s.AppendLine(",Arg.tanno[Party TANNO],Arg.PANNO[Party PANNO],Arg.GSTNO[Party GSTNO],Arg.AadharNo[Party AadharNo],dbo.GetNamebyId(Arg.GSTStateCode)[Party  GST State Code], ");
            // Other5 '1' shows Registered, '2' shows Un-Registered, and anything else shows blank;
            // the same rule is applied to the branch below.
            s.AppendLine(" case when Arg.Other5='1' then'Registered' else (case when  Arg.Other5='2' then 'Un-Registered' else '' end ) end [Party Registraion Type] ");
            s.AppendLine(" ,Brg.tanno[Branch TANNO],Brg.PANNO[Branch PANNO],Brg.GSTNO[Branch GSTNO],Brg.AadharNo[Branch AadharNo],dbo.GetNamebyId(Brg.GSTStateCode)[Branch GST State Code], ");
            s.AppendLine("case when Brg.Other5='1' then'Registered' else (case when  Brg.Other5='2' then 'Un-Registered' else '' end ) end [Branch Registraion Type], ");
            // The summary totals come from TransSummeryDetails columns and default to 0 when the
            // left join finds no summary row; AmountInwords spells out Column15, the same value
            // shown as Total Value.
            s.AppendLine(" isnull(sm.Column4,0)[Total Gross],isnull(sm.Column5,0)[Total Discount],isnull(sm.Column6,0)[Total Tax],isnull(sm.RoundOfAmount,'')[RoundOfAmount] ");
            s.AppendLine(",isnull(sm.Column7,0)[Total Net],isnull(sm.Column15,0)[Total Value],isnull(sm.Column8,0)[Total Charges],isnull(sm.Column9,0)[Total Charges Tax]  ");
            s.AppendLine(",isnull(sm.Column10,0)[Total deductions],isnull(sm.Column11,0)[Total Deductions Tax],isnull(sm.Column14,0)[Total Adjustments],dbo.NumberToWord(Column15)[AmountInwords] ");
            s.AppendLine(" ,dbo.GetNamebyId(e.Brand)[Brand],dbo.GetNamebyId(e.Colour)[Colour],dbo.GetNamebyId(e.Sizes)[Sizes] ");
            // BillType '1' is Bill, '2' is Free, and anything else is blank.
            s.AppendLine(" ,case when BillType='1' then 'Bill' else (Case when BillType='2' then 'Free' else '' end) end[BillType] ");
            s.AppendLine("  ,lr.Lrno,lr.lrDate,lr.TransPorterName ,lr.OtherInfo1[TransPort OtherInfo1] ,lr.OtherInfo2[TransPort OtherInfo2],dbo.GetNamebyId(hsn.Code)[HSN]");
            // In s the images come from pg, the image row for the chosen print format; BankPhoneNo
            // is always an empty string.
            s.AppendLine(" ,@cStTV[GSTTaxableValue],  @cStCGST[GSTCGST],@cStSGST[GSTSGST],@ctISGST[GSTIGST],@ctTotal[Total],bd.BankName,bd.[IFSC Code][ifccode],bd.Branch [BankBranch],''BankPhoneNo,bd.Accountnumber [BankA/CNo],pg.image1,pg.image2 ");
            // The product description falls back to the IMEI when the product master has no
            // description, and the IMEI itself is dropped when it is '-1', empty or null.
            s.AppendLine("  ,pmg.ShortName[Product ShortName],case when (pmg.[Description]='' or pmg.[Description] is null) then (case when (e.IMEI='-1' or e.IMEI='' or e.IMEI is null) then'' else e.IMEI end)  else pmg.[Description] end[Prodcut Description],Hmg.ShortName[HSN ShortName],Hmg.[Description][HSN Description] ");
            // Any SubTypeCode other than '1', including null, is shown as CREDIT.
            s.AppendLine(" ,case when SubTypeCode='1' then 'CASH' else 'CREDIT' end [ModeType], c.CustomerName[GI CustomerName],c.MobileNo[GI MobileNo],dbo.GetNamebyId(c.DoctorName)[DoctorName],dbo.GetNamebyId(b.Executive)[Executive],mb.ExpiryDate,ut.UserName ");
            // Product name plus a bracketed detail: the description when present, otherwise the
            // IMEI under the same blank rules, otherwise nothing after the trailing space.
            s.AppendLine(" ,dbo.GetNameById(d.Product)+' '+case when (pmg.[Description]='' or pmg.[Description] is null) then (case when (e.IMEI='-1' or e.IMEI='' or e.IMEI is null) then'' ");
            s.AppendLine(" else '( '+e.IMEI+' )' end) else (case when (pmg.[Description] is null or pmg.[Description]='') then '' else '( '+pmg.[Description]+' )' end )  end [ProductAndDescription] ");
            // Quantity text is formatted by the precision assigned to the alternate unit: '0'
            // casts to an integer, so 2.5 shows as 2; '1' to '4' give that many decimals; anything
            // else, including no assignment, gives two.
            s.AppendLine("	,case when uamd.AssignMaster='0'then  cast((CAST(isnull(d.Quantity,0)*1 as INTEGER)) as nvarchar(50)) ");
            s.AppendLine("	when uamd.AssignMaster='1' then  cast((cast(isnull(d.Quantity,0) as decimal(18,1)))as nvarchar(50))	  ");
            s.AppendLine("	when uamd.AssignMaster='2' then cast((cast(isnull(d.Quantity,0) as decimal(18,2)))as nvarchar(50))	  ");
            s.AppendLine("	when uamd.AssignMaster='3' then cast((cast(isnull(d.Quantity,0) as decimal(18,3)))as nvarchar(50))	  ");
            s.AppendLine("	when uamd.AssignMaster='4' then cast((cast(isnull(d.Quantity,0) as decimal(18,4)))as nvarchar(50))	  ");
            s.AppendLine("	else cast((cast(isnull(d.Quantity,0) as decimal(18,2)))as nvarchar(50)) end [Quantity In Decimals]	  ");
            s.AppendLine(" ,mguom.ShortName[UOM ShortName],mguom.[Description][UOM Description],STmg.ShortName[State Code],icc.Comment1[Invoice Comment] ");
            // Inner joins to the inventory header, lines, additional details, the 1001 master and
            // the product's general details mean a line missing any of these drops out of the
            // result.
            s.AppendLine("from [10001_TransIDDetails] a  INNER JOIN [10001_GeneralInfoDetails] b on a.TransId=b.TransId  inner join MasterDetails mtt on mtt.NodeId=b.AccountId  and mtt.MasterType=1001 ");
            s.AppendLine(" INNER JOIN [dbo].[12001_InventoryGeneralDetails] c on b.TransId=c.TransId");
            s.AppendLine("inner Join [12001_InventoryDetails]  d on c.TransId=d.TransId  ");
            s.AppendLine("inner join [12001_InventoryAdditionalDetails] e on d.TransId=e.TransId  and d.RowId=e.RowId  ");
            s.AppendLine(" left join  [10001_CommentsDetails] Icc on icc.TransId=a.TransId and Icc.RowId=d.RowId ");
            s.AppendLine(" left join [10001_TaxTable] tx on d.TransId=tx.TransId  and d.RowId=tx.RowId  ");
            s.AppendLine(" left join [10001_AddressInfoDetails] ad on ad.MasterName=b.AccountId ");
            s.AppendLine("left join [10001_AddressInfoDetails] Bad on Bad.MasterName=b.Branch ");
            // Only the 'New' history row with the latest ModifiedDate for the transaction is kept,
            // and its CompanyId picks the company details and address.
            s.AppendLine("inner join [10001_HistoryDetails] h on h.TransId=a.TransId and h.[Type]='New'  ");
            s.AppendLine("and modifiedDate =(select Max(ModifiedDate) from  [10001_HistoryDetails] hh where hh.TransId=h.TransID and Type='New') ");
            s.AppendLine(" inner join companyDetails cn on cn.Companyid=h.CompanyId ");
            s.AppendLine(" left join [10001_AddressInfoDetails] maCM on maCM.MasterName=cn.CompanyId");
            s.AppendLine(" left join [10001_AccountRegInfoDetails] Arg on Arg.MasterName=b.AccountId ");
            s.AppendLine(" left join [10001_AccountRegInfoDetails] Brg on Brg.MasterName=b.Branch ");
            s.AppendLine(" left join [TransSummeryDetails] sm on sm.TransId=a.TransId   left join [12001_TransportDetails] lr on lr.Transid=d.TransId   left join [10001_AssignHSNCode] hsn on hsn.MasterId=d.Product");
            s.AppendLine(" left join MasterGeneralDetails Hmg on Hmg.MasterName=hsn.Code ");
            s.AppendLine(" inner join MasterGeneralDetails pmg on pmg.MasterName=d.Product ");
            s.AppendLine(" left join [MasterInfoDetails] bd on bd.MasterId=b.Branch  ");
            // Print format and image rows join on the transaction name and format type; the
            // @FormatType filter in the WHERE clause limits the result to the format being added.
            s.AppendLine(" left join [10001_PrintFormatDetails] pf  on pf.TranscationName=a.TransType  ");
            s.AppendLine(" left join [10001_PrintFormatImageDetails] pg on pg.TransactionName=pf.TranscationName and pf.FormatType=pg.FormatType  ");
            s.AppendLine("   left join MasterBatchDetails mb on mb.MasterName=d.ProductBatch   ");
            s.AppendLine(" left join UserDetails ut on ut.Userid=a.Userid ");
            s.AppendLine(" left join [10001_AssignMasterDetails] uamd on uamd.MasterId=d.AUOM and uamd.MasterType=1205 ");
            s.AppendLine("  left join MasterGeneralDetails mguom on mguom.MasterName=d.AUOM ");
            s.AppendLine(" left join MasterGeneralDetails STmg on STmg.MasterName=Arg.GSTStateCode  ");
            // The same three-part filter as #ttt, plus the format type, so the summary strings and
            // the line rows describe the same voucher.
            s.AppendLine("  where a.TransType='" + TransType + "' and a.Vseries=@VS and a.vnumber=@VN and pf.FormatType=@FormatType  ");
            // Drops the temporary tables at the end of the batch so the next run can create them
            // again.
            s.AppendLine(" drop table #ttt drop table #tttt ");

            // s1 is the batch that actually runs: the same line query, with literal series and
            // number and a fixed first print format.
            StringBuilder s1 = new StringBuilder();
            int valueNo;
            // A voucher number that cannot be parsed falls back to 1; e.g. an empty box throws a
            // FormatException and yields 1.
            try
            {
                valueNo = Convert.ToInt32(txtVNumber.Text);
            }
            catch (Exception)
            {
                valueNo = 1;
            }
            // Single quotes are doubled so the series can sit inside the quoted SQL literals
            // below; a null Text becomes empty first.
            string vSeries = (txtVSeries.Text ?? string.Empty).Replace("'", "''");

            // Numbers the print formats of this transaction type by ascending FormatType, carrying
            // each format's images from the left-joined image table.
            s1.AppendLine("select Pf.FormatType,pf.TranscationName,pf.FormatName,pg.Image1,pg.Image2 ,ROW_NUMBER() OVER( ORDER BY Pf.FormatType ASC)  ");
            s1.AppendLine(" AS Number into #FromatTable from [10001_PrintFormatDetails] pf left join [10001_PrintFormatImageDetails] pg on pg.TransactionName=pf.TranscationName ");
            // #FinalFormatTable keeps only Number 1, which is the lowest FormatType, so at most
            // one format row joins each line below.
            s1.AppendLine("and pf.FormatType=pg.FormatType  where TranscationName='" + TransType + "' select * into #FinalFormatTable from #FromatTable where Number=1 and number=1 ");
            s1.AppendLine("  select  sum(isnull(AfterDiscount,0))[Taxable Value],sum(isnull(i.[CGST Amount],0))[CGSTAmount],(isnull(i.[CGST Rate],0))[CGSTRate]");
            s1.AppendLine(" ,sum(isnull(i.[SGST Amount],0))[SGSTAmount],(isnull(i.[SGST Rate],0))SGSTRate,sum(isnull(i.[IGST Amount],0))[IGSTAmount] ");
            s1.AppendLine(",(isnull(i.[IGST Rate],0)) IGSTRate,TaxType into #ttt from  [dbo].[12001_InventoryDetails] c  ");
            s1.AppendLine(" INNER JOIN [10001_TaxTable] i  on i.TransId=c.TransId and c.Rowid=i.RowId ");
            s1.AppendLine(" inner join [10001_TransIDDetails] td on td.TransId=i.TransId INNER JOIN [10001_GeneralInfoDetails] b on i.TransId=b.TransId  inner join [12001_InventoryGeneralDetails] igg on igg.TransId=i.TransId ");
            // Literal series and number replace the placeholders of s; valueNo is written as a
            // quoted string and compared with vnumber.
            s1.AppendLine(" where td.TransType='" + TransType + "'  and td.Vseries='" + vSeries + "' and td.vnumber='" + valueNo + "'  ");
            s1.AppendLine("  GROUP BY i.[CGST Rate],i.[SGST Rate], i.[IGST Rate],TaxType ");
            s1.AppendLine("	select CAST((cast((isnull([CGSTRate],0)+isnull([SGSTRate],0)+isnull([IGSTRate],0)) as decimal(12,2))) AS NVARCHAR(50))+'%'               ");
            s1.AppendLine("	+'   Taxable Value   ' +'=' +cast( cast([Taxable Value] as decimal(12,2)) as nvarchar(10))  [TV] , 										 ");
            s1.AppendLine("	case when (IGSTAMOUNT>0 or Taxtype='106000002')  then '' else   'CGST'+'@ '+															 ");
            s1.AppendLine("	CAST((cast([CGSTRATE] as decimal(12,2))) AS NVARCHAR(50))+'%' +'=' 																	 ");
            s1.AppendLine("	+cast(cast(CGSTAMOUNT as decimal(12,2)) as nvarchar(10)) end [FF] 																	 ");
            s1.AppendLine("	,case when (IGSTAMOUNT>0 or Taxtype='106000002') then '' else 'SGST'+' @'+CAST((cast([SGSTRATE] as decimal(12,2))) 					 ");
            s1.AppendLine("	AS NVARCHAR(50))+'%' +'=' +cast( cast(SGSTAMOUNT as decimal(12,2)) as nvarchar(10)) end [FF1] ,   									 ");
            s1.AppendLine("	case when  (CGSTAMOUNT>0 or Taxtype='106000001') then ''  else ' IGST'+' @ '+														 ");
            s1.AppendLine("	CAST((cast([IGSTRATE] as decimal(12,2))) AS NVARCHAR(50))+'%' +'=' + 																 ");
            s1.AppendLine("	cast(cast(IGSTAMOUNT as decimal(12,2)) as nvarchar(10)) end [FF2],   																 ");
            s1.AppendLine("	CAST((cast((isnull([CGSTRate],0)+isnull([SGSTRate],0)+isnull([IGSTRate],0)) as decimal(12,2))) AS NVARCHAR(50))						 ");
            s1.AppendLine("	+'%  ' + 'Total Value' +'=' +(cast(cast(SGSTAMOUNT as decimal(12,2))+cast(CGSTAMOUNT as decimal(12,2))+cast(IGSTAMOUNT as decimal(12,2)) ");
            s1.AppendLine("	+cast([Taxable Value] as decimal(12,2)) as nvarchar(10))) [Total] into #tttt																");
            s1.AppendLine("	from #ttt 																															 ");
            s1.AppendLine(" declare @cStTV varchar(max) select @cStTV=coalesce(@cStTV+' ',' ')+[TV]  from #tttt ");
            s1.AppendLine(" declare @cStCGST varchar(max) select @cStCGST=coalesce(@cStCGST+' ',' ')+isnull( [FF],'') from #tttt ");
            s1.AppendLine(" declare @cStSGST varchar(max) select @cStSGST=coalesce(@cStSGST+' ',' ')+isnull( [FF1],'')  from #tttt ");
            s1.AppendLine(" declare @ctISGST varchar(max) select @ctISGST=coalesce(@ctISGST+' ',' ')+isnull( [FF2],'')  from #tttt ");
            s1.AppendLine(" declare @ctTotal varchar(max) select @ctTotal=coalesce(@ctTotal+' ',' ')+isnull( [Total],'')  from #tttt ");
            s1.AppendLine(" select b.Date,a.VSeries + ' '+ cast(a.VNumber as varchar(10))[VNo],cast(a.VNumber as varchar(10))[VNumber],b.ExchangeRate,dbo.GetNameById(b.Branch)[Branch],mtt.Name[Account] ");
            s1.AppendLine(" ,b.BillReference[Bill Reference],c.CreditPeriod[Credit Period],c.RefBillDate,dbo.GetNameById(c.TaxType)TaxType,dbo.GetNameById(b.Executive)Executive,");
            s1.AppendLine("case when c.AgstType=1 then 'Agst Order' when c.AgstType=2 then 'Agst order Receipts' else '' end [Aginst Type],b.Remarks, ");
            s1.AppendLine("dbo.GetNameById(d.Product)Product,dbo.GetNameById(d.ProductBatch)ProductBatch,dbo.GetNameById(d.Location)Location ");
            s1.AppendLine(" ,dbo.GetNameById(d.Bin)Bin,dbo.GetNameById(d.ContraAccount)PurchaseAccount,dbo.GetNameById(d.UOM)UOM,dbo.GetNameById(d.AUOM)AUOM,d.ConversionFactor ");
            // Same feature switch as in s, so both batches return the same columns.
            if (FrmMainForm.lstFCDEnt.Find(delegate (FeatureConfigarationDetailEntity p) { return p.Id == 120024; }).Status)
            {
                s1.AppendLine(",isnull(d.Height,0)[Height],isnull(d.Width,0)[Width] ");
            }
            s1.AppendLine(",isnull(d.Quantity,0)[Quantity],isnull(d.QuantityInSKU,0)[Quantity InSKU],isnull(d.MRP,0)[MRP] ");
            s1.AppendLine(",d.Inclusive,isnull(d.Rate,0)[Rate],d.Gross,dbo.GetNameById([Discount A/C])[Discount A/C],d.[Discount],d.Discount,d.AfterDiscount,d.Tax,d.Net ");
            s1.AppendLine(",dbo.GetNameById(tx.[SGST Account])[SGST Account],tx.[SGST Amount],tx.[SGST Rate],dbo.GetNamebyId(tx.[CGST Account])[CGST Account] ");
            s1.AppendLine(" ,tx.[CGST Amount],tx.[CGST Rate],dbo.GetNameById(tx.[IGST Account])[IGST Account],tx.[IGST Amount],tx.[IGST Rate] ");
            s1.AppendLine(",ad.Address1[Customer Address1],ad.Address2[Customer Address2],ad.Address3[Customer Address3],ad.Address4[Customer Address4],dbo.GetNamebyId(ad.City)[Customer City], ");
            s1.AppendLine("dbo.GetNamebyId(ad.District)[Customer District],dbo.GetNamebyId(ad.State)[Customer State],dbo.GetNamebyId(ad.Country)[Customer Country],ad.PIN[Customer PIN], ");
            s1.AppendLine("ad.ContactPerson[Customer ContactPerson],ad.TelePhone[Customer TelePhone],ad.Mobile1[Customer Mobile1],ad.Mobile2[Customer Mobile2],ad.Email[Customer Email] ");
            s1.AppendLine(" ,Bad.Address1[Branch Address1],Bad.Address2[Branch Address2],Bad.Address3[Branch Address3],Bad.Address4[Branch Address4],dbo.GetNamebyId(Bad.City)[Branch City],");
            s1.AppendLine(" dbo.GetNamebyId(Bad.District)[Branch District],dbo.GetNamebyId(Bad.State)[Branch State],dbo.GetNamebyId(Bad.Country)[Branch Country],Bad.PIN[Branch PIN], ");
            s1.AppendLine("Bad.ContactPerson[Branch ContactPerson],Bad.TelePhone[Branch TelePhone],Bad.Mobile1[Branch Mobile1],Bad.Mobile2[Branch Mobile2],Bad.Email[Branch Email] ");
            s1.AppendLine(",cn.CompanyName ,cn.DisplayName[Company DisplayName],cn.ShortName[CompanyShortName],maCM.Address1[CompanyAddress1] ");
            s1.AppendLine(" ,maCM.Address2[CompanyAddress2],maCM.Address3[CompanyAddress3],dbo.GetNameById(maCM.City)[CompanyCity],maCM.PIN[CompanyPin],maCM.Mobile1[CompanyMobile1]");
            s1.AppendLine(" ,maCM.Mobile2[CompanyMobile2],dbo.GetNameById(maCM.State)[CompanyState],dbo.GetNameById(maCM.District)[CompanyDistrict] ");
            s1.AppendLine(",Arg.tanno[Party TANNO],Arg.PANNO[Party PANNO],Arg.GSTNO[Party GSTNO],Arg.AadharNo[Party AadharNo],dbo.GetNamebyId(Arg.GSTStateCode)[Party  GST State Code], ");
            s1.AppendLine(" case when Arg.Other5='1' then'Registered' else (case when  Arg.Other5='2' then 'Un-Registered' else '' end ) end [Party Registraion Type] ");
            s1.AppendLine(" ,Brg.tanno[Branch TANNO],Brg.PANNO[Branch PANNO],Brg.GSTNO[Branch GSTNO],Brg.AadharNo[Branch AadharNo],dbo.GetNamebyId(Brg.GSTStateCode)[Branch GST State Code], ");
            s1.AppendLine("case when Brg.Other5='1' then'Registered' else (case when  Brg.Other5='2' then 'Un-Registered' else '' end ) end [Branch Registraion Type], ");
            s1.AppendLine(" isnull(sm.Column4,0)[Total Gross],isnull(sm.Column5,0)[Total Discount],isnull(sm.Column6,0)[Total Tax],isnull(sm.RoundOfAmount,'')[RoundOfAmount] ");
            s1.AppendLine(",isnull(sm.Column7,0)[Total Net],isnull(sm.Column15,0)[Total Value],isnull(sm.Column8,0)[Total Charges],isnull(sm.Column9,0)[Total Charges Tax]  ");
            s1.AppendLine(",isnull(sm.Column10,0)[Total deductions],isnull(sm.Column11,0)[Total Deductions Tax],isnull(sm.Column14,0)[Total Adjustments],dbo.NumberToWord(Column15)[AmountInwords] ");
            s1.AppendLine(" ,dbo.GetNamebyId(e.Brand)[Brand],dbo.GetNamebyId(e.Colour)[Colour],dbo.GetNamebyId(e.Sizes)[Sizes] ");
            s1.AppendLine(" ,case when BillType='1' then 'Bill' else (Case when BillType='2' then 'Free' else '' end) end[BillType] ");
            s1.AppendLine("  ,lr.Lrno,lr.lrDate,lr.TransPorterName ,lr.OtherInfo1[TransPort OtherInfo1] ,lr.OtherInfo2[TransPort OtherInfo2],dbo.GetNamebyId(hsn.Code)[HSN]");
            // Here the images come from pf, the single format row kept in #FinalFormatTable.
            s1.AppendLine(" ,@cStTV[GSTTaxableValue],  @cStCGST[GSTCGST],@cStSGST[GSTSGST],@ctISGST[GSTIGST],@ctTotal[Total],bd.BankName,bd.[IFSC Code][ifccode],bd.Branch [BankBranch],''BankPhoneNo,bd.Accountnumber [BankA/CNo],pf.image1,pf.image2 ");
            s1.AppendLine("  ,pmg.ShortName[Product ShortName],case when (pmg.[Description]='' or pmg.[Description] is null) then (case when (e.IMEI='-1' or e.IMEI='' or e.IMEI is null) then'' else e.IMEI end)  else pmg.[Description] end[Prodcut Description],Hmg.ShortName[HSN ShortName],Hmg.[Description][HSN Description] ");
            s1.AppendLine(" ,case when SubTypeCode='1' then 'CASH' else 'CREDIT' end [ModeType], c.CustomerName[GI CustomerName],c.MobileNo[GI MobileNo],dbo.GetNamebyId(c.DoctorName)[DoctorName],dbo.GetNamebyId(b.Executive)[Executive],mb.ExpiryDate,ut.UserName ");
            s1.AppendLine(" ,dbo.GetNameById(d.Product)+' '+case when (pmg.[Description]='' or pmg.[Description] is null) then (case when (e.IMEI='-1' or e.IMEI='' or e.IMEI is null) then'' ");
            s1.AppendLine(" else '( '+e.IMEI+' )' end) else (case when (pmg.[Description] is null or pmg.[Description]='') then '' else '( '+pmg.[Description]+' )' end )  end [ProductAndDescription] ");
            s1.AppendLine("	,case when uamd.AssignMaster='0'then  cast((CAST(isnull(d.Quantity,0)*1 as INTEGER)) as nvarchar(50)) ");
            s1.AppendLine("	when uamd.AssignMaster='1' then  cast((cast(isnull(d.Quantity,0) as decimal(18,1)))as nvarchar(50))	  ");
            s1.AppendLine("	when uamd.AssignMaster='2' then cast((cast(isnull(d.Quantity,0) as decimal(18,2)))as nvarchar(50))	  ");
            s1.AppendLine("	when uamd.AssignMaster='3' then cast((cast(isnull(d.Quantity,0) as decimal(18,3)))as nvarchar(50))	  ");
            s1.AppendLine("	when uamd.AssignMaster='4' then cast((cast(isnull(d.Quantity,0) as decimal(18,4)))as nvarchar(50))	  ");
            s1.AppendLine("	else cast((cast(isnull(d.Quantity,0) as decimal(18,2)))as nvarchar(50)) end [Quantity In Decimals]	  ");
            s1.AppendLine(" ,mguom.ShortName[UOM ShortName],mguom.[Description][UOM Description],STmg.ShortName[State Code],icc.Comment1[Invoice Comment] ");
            s1.AppendLine(" from [10001_TransIDDetails] a  INNER JOIN [10001_GeneralInfoDetails] b on a.TransId=b.TransId  inner join MasterDetails mtt on mtt.NodeId=b.AccountId and mtt.MasterType=1001 ");
            s1.AppendLine(" INNER JOIN [dbo].[12001_InventoryGeneralDetails] c on b.TransId=c.TransId");
            s1.AppendLine("inner Join [12001_InventoryDetails]  d on c.TransId=d.TransId  ");
            s1.AppendLine("inner join [12001_InventoryAdditionalDetails] e on d.TransId=e.TransId  and d.RowId=e.RowId  ");
            s1.AppendLine(" left join  [10001_CommentsDetails] Icc on icc.TransId=a.TransId and Icc.RowId=d.RowId ");
            s1.AppendLine(" left join [10001_TaxTable] tx on d.TransId=tx.TransId  and d.RowId=tx.RowId  ");
            s1.AppendLine(" left join [10001_AddressInfoDetails] ad on ad.MasterName=b.AccountId ");
            s1.AppendLine("left join [10001_AddressInfoDetails] Bad on Bad.MasterName=b.Branch ");
            s1.AppendLine("inner join [10001_HistoryDetails] h on h.TransId=a.TransId and h.[Type]='New'  ");
            s1.AppendLine("and modifiedDate =(select Max(ModifiedDate) from  [10001_HistoryDetails] hh where hh.TransId=h.TransID and Type='New') ");
            s1.AppendLine(" inner join companyDetails cn on cn.Companyid=h.CompanyId ");
            s1.AppendLine(" left join [10001_AddressInfoDetails] maCM on maCM.MasterName=cn.CompanyId");
            s1.AppendLine(" left join [10001_AccountRegInfoDetails] Arg on Arg.MasterName=b.AccountId ");
            s1.AppendLine(" left join [10001_AccountRegInfoDetails] Brg on Brg.MasterName=b.Branch ");
            s1.AppendLine(" left join [TransSummeryDetails] sm on sm.TransId=a.TransId   left join [12001_TransportDetails] lr on lr.Transid=d.TransId   left join [10001_AssignHSNCode] hsn on hsn.MasterId=d.Product");
            s1.AppendLine(" left join MasterGeneralDetails Hmg on Hmg.MasterName=hsn.Code ");
            s1.AppendLine(" inner join MasterGeneralDetails pmg on pmg.MasterName=d.Product ");
            s1.AppendLine(" left join [MasterInfoDetails] bd on bd.MasterId=b.Branch  ");
            // Left join to the first-format table instead of the print format tables, so lines
            // still appear when no format exists, with null images.
            s1.AppendLine(" left join #FinalFormatTable pf  on pf.TranscationName=a.TransType  ");
            s1.AppendLine("   left join MasterBatchDetails mb on mb.MasterName=d.ProductBatch   ");
            s1.AppendLine(" left join UserDetails ut on ut.Userid=a.Userid ");
            s1.AppendLine(" left join [10001_AssignMasterDetails] uamd on uamd.MasterId=d.AUOM and uamd.MasterType=1205 ");
            s1.AppendLine("  left join MasterGeneralDetails mguom on mguom.MasterName=d.AUOM ");
            s1.AppendLine(" left join MasterGeneralDetails STmg on STmg.MasterName=Arg.GSTStateCode  ");
            // Without the @FormatType filter of s, the rows are limited only by type, series and
            // number.
            s1.AppendLine("  where a.TransType='" + TransType + "'  and a.Vseries='" + vSeries + "' and a.vnumber='" + valueNo + "' ");
            // Also drops the two format tables that s1 creates.
            s1.AppendLine(" drop table #ttt drop table #tttt  drop table #FromatTable  drop table #FinalFormatTable ");

            // Executes s1 and keeps its result set as the sample data for the design.
            ds = objTCS.GetDataSetUsingQry(s1.ToString());
            // The design receives the parameterised text s, the data from s1 and the transaction
            // type.
            objPD.CreateReportDesign(s.ToString(), ds, TransType);
        }
    }
}
