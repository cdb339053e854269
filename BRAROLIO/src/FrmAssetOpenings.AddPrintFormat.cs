/*
 * Opens the report designer for a new print format of an asset opening voucher. Two SQL batches
 * are built that compute the same fields. strQry keeps @VS, @VN and @FormatType as named
 * parameters and is handed to the designer as the report's query. strQry1 writes the series,
 * number and type into the text, takes the first print format's images, and is run to give the
 * designer sample data. Each batch first groups the voucher's tax lines by rate into temp tables.
 * It joins the groups into summary strings and then selects one row per inventory line with party,
 * branch, company, tax, summary and print image data.
 */
#region NameSpaces

using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraReports.UI;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

#endregion NameSpaces

namespace BRAROLIO
{
    public partial class FrmAssetOpenings : DevExpress.XtraEditors.XtraForm
    {

        private void brAddPrintFormat_ItemClick(object sender, ItemClickEventArgs e)
        {
           // ds is replaced by the result of strQry1 before the designer opens.
           DataSet ds = new DataSet();
            System.Text.StringBuilder strQry = new System.Text.StringBuilder();

            // First stage: tax lines are grouped by CGST, SGST and IGST rate and TaxType, summing
            // AfterDiscount as the taxable value and each tax amount, into #ttt. For example, two
            // 9% plus 9% lines with taxable 100 and 200 become one row with Taxable Value 300.
            strQry.AppendLine("  select  sum(isnull(AfterDiscount,0))[Taxable Value],sum(isnull(i.[CGST Amount],0))[CGSTAmount],(isnull(i.[CGST Rate],0))[CGSTRate]");
            strQry.AppendLine(" ,sum(isnull(i.[SGST Amount],0))[SGSTAmount],(isnull(i.[SGST Rate],0))SGSTRate,sum(isnull(i.[IGST Amount],0))[IGSTAmount] ");
            strQry.AppendLine(",(isnull(i.[IGST Rate],0)) IGSTRate,TaxType  into #ttt from  [dbo].[12001_InventoryDetails] c  ");
            strQry.AppendLine(" INNER JOIN [10001_TaxTable] i  on i.TransId=c.TransId and c.Rowid=i.RowId ");
            strQry.AppendLine(" inner join [10001_TransIDDetails] td on td.TransId=i.TransId INNER JOIN [10001_GeneralInfoDetails] b on i.TransId=b.TransId inner join [12001_InventoryGeneralDetails] igg on igg.TransId=i.TransId  ");
            strQry.AppendLine(" where td.TransType='" + TransType + "'  and td.Vseries=@vs and td.vnumber=@VN  ");
            strQry.AppendLine("  GROUP BY i.[CGST Rate],i.[SGST Rate], i.[IGST Rate],TaxType ");
            // Second stage turns each rate group into text. TV reads like "18.00%   Taxable Value
            // =300.00". FF and FF1 give the CGST and SGST texts, blank when IGST is charged or
            // TaxType is '106000002'. FF2 gives the IGST text, blank when CGST is charged or
            // TaxType is '106000001'.
            strQry.AppendLine("	select CAST((cast((isnull([CGSTRate],0)+isnull([SGSTRate],0)+isnull([IGSTRate],0)) as decimal(12,2))) AS NVARCHAR(50))+'%'               "); 
            strQry.AppendLine("	+'   Taxable Value   ' +'=' +cast( cast([Taxable Value] as decimal(12,2)) as nvarchar(10))  [TV] , 						 ");
            strQry.AppendLine("	case when (IGSTAMOUNT>0 or Taxtype='106000002')  then '' else   'CGST'+'@ '+													 ");
            strQry.AppendLine("	CAST((cast([CGSTRATE] as decimal(12,2))) AS NVARCHAR(50))+'%' +'=' 																 ");
            strQry.AppendLine("	+cast(cast(CGSTAMOUNT as decimal(12,2)) as nvarchar(10)) end [FF] 																 ");
            strQry.AppendLine("	,case when (IGSTAMOUNT>0 or Taxtype='106000002') then '' else 'SGST'+' @'+CAST((cast([SGSTRATE] as decimal(12,2))) 				 ");
            strQry.AppendLine("	AS NVARCHAR(50))+'%' +'=' +cast( cast(SGSTAMOUNT as decimal(12,2)) as nvarchar(10)) end [FF1] ,  								 ");
            strQry.AppendLine("	case when  (CGSTAMOUNT>0 or Taxtype='106000001') then ''  else ' IGST'+' @ '+													 ");
            strQry.AppendLine("	CAST((cast([IGSTRATE] as decimal(12,2))) AS NVARCHAR(50))+'%' +'=' + 															 ");
            strQry.AppendLine("	cast(cast(IGSTAMOUNT as decimal(12,2)) as nvarchar(10)) end [FF2],  															 ");
            strQry.AppendLine("	CAST((cast((isnull([CGSTRate],0)+isnull([SGSTRate],0)+isnull([IGSTRate],0)) as decimal(12,2))) AS NVARCHAR(50))					 ");
            // Total adds all three tax amounts to the taxable value. For example, 300 taxable with
            // 27 CGST and 27 SGST gives "18.00%  Total Value=354.00".
            strQry.AppendLine("	+'%  ' + 'Total Value' +'=' +(cast(cast(SGSTAMOUNT as decimal(12,2))+cast(CGSTAMOUNT as decimal(12,2))+cast(IGSTAMOUNT as decimal(12,2)) ");
            strQry.AppendLine("	+cast([Taxable Value] as decimal(12,2)) as nvarchar(10))) [Total] into #tttt																 ");
            strQry.AppendLine("	from #ttt 																														 ");


            // Each variable gathers one column of #tttt into a single string. Because the variable
            // starts null, the first row is prefixed with one space and later rows are joined by
            // spaces, so two rate groups give " text1 text2".
            strQry.AppendLine(" declare @cStTV varchar(max) select @cStTV=coalesce(@cStTV+' ',' ')+[TV]  from #tttt ");
            strQry.AppendLine(" declare @cStCGST varchar(max) select @cStCGST=coalesce(@cStCGST+' ',' ')+isnull( [FF],'') from #tttt ");
            strQry.AppendLine(" declare @cStSGST varchar(max) select @cStSGST=coalesce(@cStSGST+' ',' ')+isnull( [FF1],'')  from #tttt ");
            strQry.AppendLine(" declare @ctISGST varchar(max) select @ctISGST=coalesce(@ctISGST+' ',' ')+isnull( [FF2],'')  from #tttt ");
            strQry.AppendLine(" declare @ctTotal varchar(max) select @ctTotal=coalesce(@ctTotal+' ',' ')+isnull( [Total],'')  from #tttt ");

            // The main select returns one row per inventory line. The five summary strings repeat
            // on every row, so a report can print them once in a footer.
            strQry.AppendLine(" select b.Date,a.VSeries + ' '+ cast(a.VNumber as varchar(10))[VNo],cast(a.VNumber as varchar(10))[VNumber],b.ExchangeRate,dbo.GetNameById(b.Branch)[Branch],dbo.GetNameById(b.AccountId)[Account] ");
            strQry.AppendLine(" ,b.BillReference[Bill Reference],c.CreditPeriod[Credit Period],c.RefBillDate,dbo.GetNameById(c.TaxType)TaxType,dbo.GetNameById(b.Executive)Executive,");
            // AgstType 1 and 2 are turned into display text, and any other value gives an empty
            // string.
            strQry.AppendLine("case when c.AgstType=1 then 'Agst Order' when c.AgstType=2 then 'Agst order Receipts' else '' end [Aginst Type],b.Remarks, ");
            strQry.AppendLine("dbo.GetNameById(d.Product)Product,dbo.GetNameById(d.ProductBatch)ProductBatch,dbo.GetNameById(d.Location)Location ");
            strQry.AppendLine(" ,dbo.GetNameById(d.Bin)Bin,dbo.GetNameById(d.ContraAccount)PurchaseAccount,dbo.GetNameById(d.UOM)UOM,dbo.GetNameById(d.AUOM)AUOM ");
            strQry.AppendLine(",d.ConversionFactor,isnull(d.Quantity,0)[Quantity],isnull(d.QuantityInSKU,0)[Quantity InSKU],isnull(d.MRP,0)[MRP] ");
            strQry.AppendLine(",d.Inclusive,isnull(d.Rate,0)[Rate],d.Gross,dbo.GetNameById([Discount A/C])[Discount A/C],d.[Discount],d.Discount,d.AfterDiscount,d.Tax,d.Net ");
            strQry.AppendLine(",dbo.GetNameById(tx.[SGST Account])[SGST Account],tx.[SGST Amount],tx.[SGST Rate],dbo.GetNamebyId(tx.[CGST Account])[CGST Account] ");
            strQry.AppendLine(" ,tx.[CGST Amount],tx.[CGST Rate],dbo.GetNameById(tx.[IGST Account])[IGST Account],tx.[IGST Amount],tx.[IGST Rate] ");
            strQry.AppendLine(",ad.Address1[Customer Address1],ad.Address2[Customer Address2],ad.Address3[Customer Address3],ad.Address4[Customer Address4],dbo.GetNamebyId(ad.City)[Customer City], ");
            strQry.AppendLine("dbo.GetNamebyId(ad.District)[Customer District],dbo.GetNamebyId(ad.State)[Customer State],dbo.GetNamebyId(ad.Country)[Customer Country],ad.PIN[Customer PIN], ");
            strQry.AppendLine("ad.ContactPerson[Customer ContactPerson],ad.TelePhone[Customer TelePhone],ad.Mobile1[Customer Mobile1],ad.Mobile2[Customer Mobile2],ad.Email[Customer Email] ");
            strQry.AppendLine(" ,Bad.Address1[Branch Address1],Bad.Address2[Branch Address2],Bad.Address3[Branch Address3],Bad.Address4[Branch Address4],dbo.GetNamebyId(Bad.City)[Branch City],");
            strQry.AppendLine(" dbo.GetNamebyId(Bad.District)[Branch District],dbo.GetNamebyId(Bad.State)[Branch State],dbo.GetNamebyId(Bad.Country)[Branch Country],Bad.PIN[Branch PIN], ");
            strQry.AppendLine("Bad.ContactPerson[Branch ContactPerson],Bad.TelePhone[Branch TelePhone],Bad.Mobile1[Branch Mobile1],Bad.Mobile2[Branch Mobile2],Bad.Email[Branch Email] ");
            strQry.AppendLine(",cn.CompanyName ,cn.DisplayName[Company DisplayName],cn.ShortName[CompanyShortName],maCM.Address1[CompanyAddress1] ");
            strQry.AppendLine(" ,maCM.Address2[CompanyAddress2],maCM.Address3[CompanyAddress3],dbo.GetNameById(maCM.City)[CompanyCity],maCM.PIN[CompanyPin],maCM.Mobile1[CompanyMobile1]");
            strQry.AppendLine(" ,maCM.Mobile2[CompanyMobile2],dbo.GetNameById(maCM.State)[CompanyState],dbo.GetNameById(maCM.District)[CompanyDistrict] ");
            strQry.AppendLine(",Arg.tanno[Party TANNO],Arg.PANNO[Party PANNO],Arg.GSTNO[Party GSTNO],Arg.AadharNo[Party AadharNo],dbo.GetNamebyId(Arg.GSTStateCode)[Party  GST State Code], ");
            // Other5 '1' prints as Registered, '2' as Un-Registered, and anything else as empty.
            // The same mapping is applied to the branch below.
            strQry.AppendLine(" case when Arg.Other5='1' then'Registered' else (case when  Arg.Other5='2' then 'Un-Registered' else '' end ) end [Party Registraion Type] ");
            strQry.AppendLine(" ,Brg.tanno[Branch TANNO],Brg.PANNO[Branch PANNO],Brg.GSTNO[Branch GSTNO],Brg.AadharNo[Branch AadharNo],dbo.GetNamebyId(Brg.GSTStateCode)[Branch GST State Code], ");
            strQry.AppendLine("case when Brg.Other5='1' then'Registered' else (case when  Brg.Other5='2' then 'Un-Registered' else '' end ) end [Branch Registraion Type], ");
            // Voucher totals come from the summary row's numbered columns. Column15 serves as
            // Total Value and is also spelled out in AmountInwords.
            strQry.AppendLine(" isnull(sm.Column4,0)[Total Gross],isnull(sm.Column5,0)[Total Discount],isnull(sm.Column6,0)[Total Tax],isnull(sm.RoundOfAmount,'')[RoundOfAmount] ");
           strQry.AppendLine(",isnull(sm.Column7,0)[Total Net],isnull(sm.Column15,0)[Total Value],isnull(sm.Column8,0)[Total Charges],isnull(sm.Column9,0)[Total Charges Tax]  ");
            strQry.AppendLine(",isnull(sm.Column10,0)[Total deductions],isnull(sm.Column11,0)[Total Deductions Tax],isnull(sm.Column14,0)[Total Adjustments],dbo.NumberToWord(Column15)[AmountInwords] ");
            strQry.AppendLine(" ,dbo.GetNamebyId(e.Brand)[Brand],dbo.GetNamebyId(e.Colour)[Colour],dbo.GetNamebyId(e.Sizes)[Sizes] ");
            strQry.AppendLine(" ,case when BillType='1' then 'Bill' else (Case when BillType='2' then 'Free' else '' end) end[BillType] ");
            strQry.AppendLine("  ,lr.Lrno,lr.lrDate,lr.TransPorterName ,lr.OtherInfo1[TransPort OtherInfo1] ,lr.OtherInfo2[TransPort OtherInfo2],dbo.GetNamebyId(hsn.Code)[HSN]");
            strQry.AppendLine(" ,@cStTV[GSTTaxableValue],  @cStCGST[GSTCGST],@cStSGST[GSTSGST],@ctISGST[GSTIGST],@ctTotal[Total],bd.BankName,bd.[IFSC Code][ifccode],bd.Branch [BankBranch],''BankPhoneNo,bd.Accountnumber [BankA/CNo],pg.image1,pg.image2 ");
            // The product description falls back to the IMEI when the master description is empty.
            // An IMEI of '-1', '' or null then gives an empty text.
            strQry.AppendLine("  ,pmg.ShortName[Product ShortName],case when (pmg.[Description]='' or pmg.[Description] is null) then (case when (e.IMEI='-1' or e.IMEI='' or e.IMEI is null) then'' else e.IMEI end)  else pmg.[Description] end[Prodcut Description],Hmg.ShortName[HSN ShortName],Hmg.[Description][HSN Description] ");
            strQry.AppendLine(" ,case when SubTypeCode='1' then 'CASH' else 'CREDIT' end [ModeType], c.CustomerName[GI CustomerName],c.MobileNo[GI MobileNo],dbo.GetNamebyId(c.DoctorName)[DoctorName],dbo.GetNamebyId(b.Executive)[Executive],mb.ExpiryDate,ut.UserName ");
            strQry.AppendLine(" ,dbo.GetNameById(d.Product)+' '+case when (pmg.[Description]='' or pmg.[Description] is null) then (case when (e.IMEI='-1' or e.IMEI='' or e.IMEI is null) then'' ");
            strQry.AppendLine(" else '( '+e.IMEI+' )' end) else (case when (pmg.[Description] is null or pmg.[Description]='') then '' else '( '+pmg.[Description]+' )' end )  end [ProductAndDescription] ");
            // AssignMaster for the alternate unit chooses the decimal places of the quantity text,
            // with 2 as the default. For example, 2.5 with '0' is cast to an integer and shows 2,
            // and with '3' it shows 2.500.
            strQry.AppendLine("	,case when uamd.AssignMaster='0'then  cast((CAST(isnull(d.Quantity,0)*1 as INTEGER)) as nvarchar(50)) ");
            strQry.AppendLine("	when uamd.AssignMaster='1' then  cast((cast(isnull(d.Quantity,0) as decimal(18,1)))as nvarchar(50))	  ");
            strQry.AppendLine("	when uamd.AssignMaster='2' then cast((cast(isnull(d.Quantity,0) as decimal(18,2)))as nvarchar(50))	  ");
            strQry.AppendLine("	when uamd.AssignMaster='3' then cast((cast(isnull(d.Quantity,0) as decimal(18,3)))as nvarchar(50))	  ");
            strQry.AppendLine("	when uamd.AssignMaster='4' then cast((cast(isnull(d.Quantity,0) as decimal(18,4)))as nvarchar(50))	  ");
            strQry.AppendLine("	else cast((cast(isnull(d.Quantity,0) as decimal(18,2)))as nvarchar(50)) end [Quantity In Decimals]	  ");
            strQry.AppendLine(" ,mguom.ShortName[UOM ShortName],mguom.[Description][UOM Description],STmg.ShortName[State Code] ");


            // Inner joins require general info, inventory header, line, additional line details, a
            // 'New' history row, a company row and a product master row. Every other join is a
            // left join, so missing addresses, tax, transport or batch data leave nulls.
            strQry.AppendLine("from [10001_TransIDDetails] a  INNER JOIN [10001_GeneralInfoDetails] b on a.TransId=b.TransId  ");
            strQry.AppendLine(" INNER JOIN [dbo].[12001_InventoryGeneralDetails] c on b.TransId=c.TransId");
            strQry.AppendLine("inner Join [12001_InventoryDetails]  d on c.TransId=d.TransId  ");
            strQry.AppendLine("inner join [12001_InventoryAdditionalDetails] e on d.TransId=e.TransId  and d.RowId=e.RowId  ");
            strQry.AppendLine(" left join [10001_TaxTable] tx on d.TransId=tx.TransId  and d.RowId=tx.RowId  ");
            strQry.AppendLine(" left join [10001_AddressInfoDetails] ad on ad.MasterName=b.AccountId ");
            strQry.AppendLine("left join [10001_AddressInfoDetails] Bad on Bad.MasterName=b.Branch ");
            // Only the latest 'New' history row is matched, which links the voucher to one
            // company.
            strQry.AppendLine("inner join [10001_HistoryDetails] h on h.TransId=a.TransId and h.[Type]='New'  ");
            strQry.AppendLine("and modifiedDate =(select Max(ModifiedDate) from  [10001_HistoryDetails] hh where hh.TransId=h.TransID and Type='New') ");
            strQry.AppendLine(" inner join companyDetails cn on cn.Companyid=h.CompanyId ");
            strQry.AppendLine(" left join [10001_AddressInfoDetails] maCM on maCM.MasterName=cn.CompanyId");
            strQry.AppendLine(" left join [10001_AccountRegInfoDetails] Arg on Arg.MasterName=b.AccountId ");
            strQry.AppendLine(" left join [10001_AccountRegInfoDetails] Brg on Brg.MasterName=b.Branch ");
            strQry.AppendLine(" left join [TransSummeryDetails] sm on sm.TransId=a.TransId   left join [12001_TransportDetails] lr on lr.Transid=d.TransId   left join [10001_AssignHSNCode] hsn on hsn.MasterId=d.Product");
            strQry.AppendLine(" left join MasterGeneralDetails Hmg on Hmg.MasterName=hsn.Code ");
            strQry.AppendLine(" inner join MasterGeneralDetails pmg on pmg.MasterName=d.Product ");
            strQry.AppendLine(" left join [MasterInfoDetails] bd on bd.MasterId=b.Branch  ");
            // Print format and image rows join on the transaction name. The FormatType condition
            // in the WHERE clause then keeps only the requested format.
            strQry.AppendLine(" left join [10001_PrintFormatDetails] pf  on pf.TranscationName=a.TransType  ");
            strQry.AppendLine(" left join [10001_PrintFormatImageDetails] pg on pg.TransactionName=pf.TranscationName and pf.FormatType=pg.FormatType  ");
            strQry.AppendLine("   left join MasterBatchDetails mb on mb.MasterName=d.ProductBatch   ");
            strQry.AppendLine(" left join UserDetails ut on ut.Userid=a.Userid ");
            strQry.AppendLine(" left join [10001_AssignMasterDetails] uamd on uamd.MasterId=d.AUOM and uamd.MasterType=1205 ");
            strQry.AppendLine("  left join MasterGeneralDetails mguom on mguom.MasterName=d.AUOM ");
            strQry.AppendLine(" left join MasterGeneralDetails STmg on STmg.MasterName=Arg.GSTStateCode  ");

            // @VS, @VN and @FormatType stay as named parameters in this text, which is passed to
            // CreateReportDesign as the report's query.
            strQry.AppendLine("  where a.TransType='" + TransType + "' and a.Vseries=@VS and a.vnumber=@VN and pf.FormatType=@FormatType  ");

            // The temp tables are dropped at the end of the batch, so another batch on the same
            // connection can create them again.
            strQry.AppendLine(" drop table #ttt drop table #tttt ");



            System.Text.StringBuilder strQry1 = new System.Text.StringBuilder();

            // When the number box does not hold an integer, the sample data is drawn for voucher
            // number 1.
            int iVNumber = 1;

            try { iVNumber = Convert.ToInt32(txtVNumber.Text); }

            catch (Exception) { iVNumber = 1;}

            // A null series becomes empty, and single quotes are doubled because the series is
            // written inside quoted SQL literals.
            string strVSeries = (txtVSeries.Text ?? string.Empty).Replace("'", "''");



            // Numbers this transaction's print formats by FormatType in ascending order.
            // #FinalFormatTable keeps only row 1, so the sample images come from the format with
            // the lowest FormatType.
            strQry1.AppendLine("select Pf.FormatType,pf.TranscationName,pf.FormatName,pg.Image1,pg.Image2 ,ROW_NUMBER() OVER( ORDER BY Pf.FormatType ASC)  " );

            strQry1.AppendLine(" AS Number into #FromatTable from [10001_PrintFormatDetails] pf left join [10001_PrintFormatImageDetails] pg on pg.TransactionName=pf.TranscationName ");

            strQry1.AppendLine("and pf.FormatType=pg.FormatType  where TranscationName='"+TransType+"' select * into #FinalFormatTable from #FromatTable where Number=1 and number=1 ");


            // Same rate grouping as the first batch, with the series and number written into the
            // text instead of parameters.
            strQry1.AppendLine("  select  sum(isnull(AfterDiscount,0))[Taxable Value],sum(isnull(i.[CGST Amount],0))[CGSTAmount],(isnull(i.[CGST Rate],0))[CGSTRate]");
            strQry1.AppendLine(" ,sum(isnull(i.[SGST Amount],0))[SGSTAmount],(isnull(i.[SGST Rate],0))SGSTRate,sum(isnull(i.[IGST Amount],0))[IGSTAmount] ");
            strQry1.AppendLine(",(isnull(i.[IGST Rate],0)) IGSTRate,TaxType into #ttt from  [dbo].[12001_InventoryDetails] c  ");
            strQry1.AppendLine(" INNER JOIN [10001_TaxTable] i  on i.TransId=c.TransId and c.Rowid=i.RowId ");
            strQry1.AppendLine(" inner join [10001_TransIDDetails] td on td.TransId=i.TransId INNER JOIN [10001_GeneralInfoDetails] b on i.TransId=b.TransId  inner join [12001_InventoryGeneralDetails] igg on igg.TransId=i.TransId ");
            strQry1.AppendLine(" where td.TransType='" + TransType + "'  and td.Vseries='"+strVSeries+"' and td.vnumber='"+iVNumber.ToString()+"'  ");
            strQry1.AppendLine("  GROUP BY i.[CGST Rate],i.[SGST Rate], i.[IGST Rate],TaxType ");
            strQry1.AppendLine("	select CAST((cast((isnull([CGSTRate],0)+isnull([SGSTRate],0)+isnull([IGSTRate],0)) as decimal(12,2))) AS NVARCHAR(50))+'%'               ");
            strQry1.AppendLine("	+'   Taxable Value   ' +'=' +cast( cast([Taxable Value] as decimal(12,2)) as nvarchar(10))  [TV] , 						 ");
            strQry1.AppendLine("	case when (IGSTAMOUNT>0 or Taxtype='106000002')  then '' else   'CGST'+'@ '+													 ");
            strQry1.AppendLine("	CAST((cast([CGSTRATE] as decimal(12,2))) AS NVARCHAR(50))+'%' +'=' 																 ");
            strQry1.AppendLine("	+cast(cast(CGSTAMOUNT as decimal(12,2)) as nvarchar(10)) end [FF] 																 ");
            strQry1.AppendLine("	,case when (IGSTAMOUNT>0 or Taxtype='106000002') then '' else 'SGST'+' @'+CAST((cast([SGSTRATE] as decimal(12,2))) 				 ");
            strQry1.AppendLine("	AS NVARCHAR(50))+'%' +'=' +cast( cast(SGSTAMOUNT as decimal(12,2)) as nvarchar(10)) end [FF1] ,  								 ");
            strQry1.AppendLine("	case when  (CGSTAMOUNT>0 or Taxtype='106000001') then ''  else ' IGST'+' @ '+													 ");
            strQry1.AppendLine("	CAST((cast([IGSTRATE] as decimal(12,2))) AS NVARCHAR(50))+'%' +'=' + 															 ");
            strQry1.AppendLine("	cast(cast(IGSTAMOUNT as decimal(12,2)) as nvarchar(10)) end [FF2],  															 ");
            strQry1.AppendLine("	CAST((cast((isnull([CGSTRate],0)+isnull([SGSTRate],0)+isnull([IGSTRate],0)) as decimal(12,2))) AS NVARCHAR(50))					 ");
            strQry1.AppendLine("	+'%  ' + 'Total Value' +'=' +(cast(cast(SGSTAMOUNT as decimal(12,2))+cast(CGSTAMOUNT as decimal(12,2))+cast(IGSTAMOUNT as decimal(12,2)) ");
            strQry1.AppendLine("	+cast([Taxable Value] as decimal(12,2)) as nvarchar(10))) [Total] into #tttt																 ");
            strQry1.AppendLine("	from #ttt 																														 ");


            // Same space-joined summary strings as the first batch, built from this batch's #tttt.
            strQry1.AppendLine(" declare @cStTV varchar(max) select @cStTV=coalesce(@cStTV+' ',' ')+[TV]  from #tttt ");
            strQry1.AppendLine(" declare @cStCGST varchar(max) select @cStCGST=coalesce(@cStCGST+' ',' ')+isnull( [FF],'') from #tttt ");
            strQry1.AppendLine(" declare @cStSGST varchar(max) select @cStSGST=coalesce(@cStSGST+' ',' ')+isnull( [FF1],'')  from #tttt ");
            strQry1.AppendLine(" declare @ctISGST varchar(max) select @ctISGST=coalesce(@ctISGST+' ',' ')+isnull( [FF2],'')  from #tttt ");
            strQry1.AppendLine(" declare @ctTotal varchar(max) select @ctTotal=coalesce(@ctTotal+' ',' ')+isnull( [Total],'')  from #tttt ");

            // Same columns as the first batch, except that image1 and image2 come from the single
            // chosen format in #FinalFormatTable.
            strQry1.AppendLine(" select b.Date,a.VSeries + ' '+ cast(a.VNumber as varchar(10))[VNo],cast(a.VNumber as varchar(10))[VNumber],b.ExchangeRate,dbo.GetNameById(b.Branch)[Branch],dbo.GetNameById(b.AccountId)[Account] ");
            strQry1.AppendLine(" ,b.BillReference[Bill Reference],c.CreditPeriod[Credit Period],c.RefBillDate,dbo.GetNameById(c.TaxType)TaxType,dbo.GetNameById(b.Executive)Executive,");
            strQry1.AppendLine("case when c.AgstType=1 then 'Agst Order' when c.AgstType=2 then 'Agst order Receipts' else '' end [Aginst Type],b.Remarks, ");
            strQry1.AppendLine("dbo.GetNameById(d.Product)Product,dbo.GetNameById(d.ProductBatch)ProductBatch,dbo.GetNameById(d.Location)Location ");
            strQry1.AppendLine(" ,dbo.GetNameById(d.Bin)Bin,dbo.GetNameById(d.ContraAccount)PurchaseAccount,dbo.GetNameById(d.UOM)UOM,dbo.GetNameById(d.AUOM)AUOM ");
            strQry1.AppendLine(",d.ConversionFactor,isnull(d.Quantity,0)[Quantity],isnull(d.QuantityInSKU,0)[Quantity InSKU],isnull(d.MRP,0)[MRP] ");
            strQry1.AppendLine(",d.Inclusive,isnull(d.Rate,0)[Rate],d.Gross,dbo.GetNameById([Discount A/C])[Discount A/C],d.[Discount],d.Discount,d.AfterDiscount,d.Tax,d.Net ");
            strQry1.AppendLine(",dbo.GetNameById(tx.[SGST Account])[SGST Account],tx.[SGST Amount],tx.[SGST Rate],dbo.GetNamebyId(tx.[CGST Account])[CGST Account] ");
            strQry1.AppendLine(" ,tx.[CGST Amount],tx.[CGST Rate],dbo.GetNameById(tx.[IGST Account])[IGST Account],tx.[IGST Amount],tx.[IGST Rate] ");
            strQry1.AppendLine(",ad.Address1[Customer Address1],ad.Address2[Customer Address2],ad.Address3[Customer Address3],ad.Address4[Customer Address4],dbo.GetNamebyId(ad.City)[Customer City], ");
            strQry1.AppendLine("dbo.GetNamebyId(ad.District)[Customer District],dbo.GetNamebyId(ad.State)[Customer State],dbo.GetNamebyId(ad.Country)[Customer Country],ad.PIN[Customer PIN], ");
            strQry1.AppendLine("ad.ContactPerson[Customer ContactPerson],ad.TelePhone[Customer TelePhone],ad.Mobile1[Customer Mobile1],ad.Mobile2[Customer Mobile2],ad.Email[Customer Email] ");
            strQry1.AppendLine(" ,Bad.Address1[Branch Address1],Bad.Address2[Branch Address2],Bad.Address3[Branch Address3],Bad.Address4[Branch Address4],dbo.GetNamebyId(Bad.City)[Branch City],");
            strQry1.AppendLine(" dbo.GetNamebyId(Bad.District)[Branch District],dbo.GetNamebyId(Bad.State)[Branch State],dbo.GetNamebyId(Bad.Country)[Branch Country],Bad.PIN[Branch PIN], ");
            strQry1.AppendLine("Bad.ContactPerson[Branch ContactPerson],Bad.TelePhone[Branch TelePhone],Bad.Mobile1[Branch Mobile1],Bad.Mobile2[Branch Mobile2],Bad.Email[Branch Email] ");
            strQry1.AppendLine(",cn.CompanyName ,cn.DisplayName[Company DisplayName],cn.ShortName[CompanyShortName],maCM.Address1[CompanyAddress1] ");
            strQry1.AppendLine(" ,maCM.Address2[CompanyAddress2],maCM.Address3[CompanyAddress3],dbo.GetNameById(maCM.City)[CompanyCity],maCM.PIN[CompanyPin],maCM.Mobile1[CompanyMobile1]");
            strQry1.AppendLine(" ,maCM.Mobile2[CompanyMobile2],dbo.GetNameById(maCM.State)[CompanyState],dbo.GetNameById(maCM.District)[CompanyDistrict] ");
            strQry1.AppendLine(",Arg.tanno[Party TANNO],Arg.PANNO[Party PANNO],Arg.GSTNO[Party GSTNO],Arg.AadharNo[Party AadharNo],dbo.GetNamebyId(Arg.GSTStateCode)[Party  GST State Code], ");
            strQry1.AppendLine(" case when Arg.Other5='1' then'Registered' else (case when  Arg.Other5='2' then 'Un-Registered' else '' end ) end [Party Registraion Type] ");
            strQry1.AppendLine(" ,Brg.tanno[Branch TANNO],Brg.PANNO[Branch PANNO],Brg.GSTNO[Branch GSTNO],Brg.AadharNo[Branch AadharNo],dbo.GetNamebyId(Brg.GSTStateCode)[Branch GST State Code], ");
            strQry1.AppendLine("case when Brg.Other5='1' then'Registered' else (case when  Brg.Other5='2' then 'Un-Registered' else '' end ) end [Branch Registraion Type], ");
            strQry1.AppendLine(" isnull(sm.Column4,0)[Total Gross],isnull(sm.Column5,0)[Total Discount],isnull(sm.Column6,0)[Total Tax],isnull(sm.RoundOfAmount,'')[RoundOfAmount] ");
           strQry1.AppendLine(",isnull(sm.Column7,0)[Total Net],isnull(sm.Column15,0)[Total Value],isnull(sm.Column8,0)[Total Charges],isnull(sm.Column9,0)[Total Charges Tax]  ");
            strQry1.AppendLine(",isnull(sm.Column10,0)[Total deductions],isnull(sm.Column11,0)[Total Deductions Tax],isnull(sm.Column14,0)[Total Adjustments],dbo.NumberToWord(Column15)[AmountInwords] ");
            strQry1.AppendLine(" ,dbo.GetNamebyId(e.Brand)[Brand],dbo.GetNamebyId(e.Colour)[Colour],dbo.GetNamebyId(e.Sizes)[Sizes] ");
            strQry1.AppendLine(" ,case when BillType='1' then 'Bill' else (Case when BillType='2' then 'Free' else '' end) end[BillType] ");
            strQry1.AppendLine("  ,lr.Lrno,lr.lrDate,lr.TransPorterName ,lr.OtherInfo1[TransPort OtherInfo1] ,lr.OtherInfo2[TransPort OtherInfo2],dbo.GetNamebyId(hsn.Code)[HSN]");
            strQry1.AppendLine(" ,@cStTV[GSTTaxableValue],  @cStCGST[GSTCGST],@cStSGST[GSTSGST],@ctISGST[GSTIGST],@ctTotal[Total],bd.BankName,bd.[IFSC Code][ifccode],bd.Branch [BankBranch],''BankPhoneNo,bd.Accountnumber [BankA/CNo],pf.image1,pf.image2 ");
            strQry1.AppendLine("  ,pmg.ShortName[Product ShortName],case when (pmg.[Description]='' or pmg.[Description] is null) then (case when (e.IMEI='-1' or e.IMEI='' or e.IMEI is null) then'' else e.IMEI end)  else pmg.[Description] end[Prodcut Description],Hmg.ShortName[HSN ShortName],Hmg.[Description][HSN Description] ");
            strQry1.AppendLine(" ,case when SubTypeCode='1' then 'CASH' else 'CREDIT' end [ModeType], c.CustomerName[GI CustomerName],c.MobileNo[GI MobileNo],dbo.GetNamebyId(c.DoctorName)[DoctorName],dbo.GetNamebyId(b.Executive)[Executive],mb.ExpiryDate,ut.UserName ");
            strQry1.AppendLine(" ,dbo.GetNameById(d.Product)+' '+case when (pmg.[Description]='' or pmg.[Description] is null) then (case when (e.IMEI='-1' or e.IMEI='' or e.IMEI is null) then'' ");
            strQry1.AppendLine(" else '( '+e.IMEI+' )' end) else (case when (pmg.[Description] is null or pmg.[Description]='') then '' else '( '+pmg.[Description]+' )' end )  end [ProductAndDescription] ");
            strQry1.AppendLine("	,case when uamd.AssignMaster='0'then  cast((CAST(isnull(d.Quantity,0)*1 as INTEGER)) as nvarchar(50)) ");
            strQry1.AppendLine("	when uamd.AssignMaster='1' then  cast((cast(isnull(d.Quantity,0) as decimal(18,1)))as nvarchar(50))	  ");
            strQry1.AppendLine("	when uamd.AssignMaster='2' then cast((cast(isnull(d.Quantity,0) as decimal(18,2)))as nvarchar(50))	  ");
            strQry1.AppendLine("	when uamd.AssignMaster='3' then cast((cast(isnull(d.Quantity,0) as decimal(18,3)))as nvarchar(50))	  ");
            strQry1.AppendLine("	when uamd.AssignMaster='4' then cast((cast(isnull(d.Quantity,0) as decimal(18,4)))as nvarchar(50))	  ");
            strQry1.AppendLine("	else cast((cast(isnull(d.Quantity,0) as decimal(18,2)))as nvarchar(50)) end [Quantity In Decimals]	  ");
            strQry1.AppendLine(" ,mguom.ShortName[UOM ShortName],mguom.[Description][UOM Description],STmg.ShortName[State Code] ");


            strQry1.AppendLine("from [10001_TransIDDetails] a  INNER JOIN [10001_GeneralInfoDetails] b on a.TransId=b.TransId  ");
            strQry1.AppendLine(" INNER JOIN [dbo].[12001_InventoryGeneralDetails] c on b.TransId=c.TransId");
            strQry1.AppendLine("inner Join [12001_InventoryDetails]  d on c.TransId=d.TransId  ");
            strQry1.AppendLine("inner join [12001_InventoryAdditionalDetails] e on d.TransId=e.TransId  and d.RowId=e.RowId  ");
            strQry1.AppendLine(" left join [10001_TaxTable] tx on d.TransId=tx.TransId  and d.RowId=tx.RowId  ");
            strQry1.AppendLine(" left join [10001_AddressInfoDetails] ad on ad.MasterName=b.AccountId ");
            strQry1.AppendLine("left join [10001_AddressInfoDetails] Bad on Bad.MasterName=b.Branch ");
            strQry1.AppendLine("inner join [10001_HistoryDetails] h on h.TransId=a.TransId and h.[Type]='New'  ");
            strQry1.AppendLine("and modifiedDate =(select Max(ModifiedDate) from  [10001_HistoryDetails] hh where hh.TransId=h.TransID and Type='New') ");
            strQry1.AppendLine(" inner join companyDetails cn on cn.Companyid=h.CompanyId ");
            strQry1.AppendLine(" left join [10001_AddressInfoDetails] maCM on maCM.MasterName=cn.CompanyId");
            strQry1.AppendLine(" left join [10001_AccountRegInfoDetails] Arg on Arg.MasterName=b.AccountId ");
            strQry1.AppendLine(" left join [10001_AccountRegInfoDetails] Brg on Brg.MasterName=b.Branch ");
            strQry1.AppendLine(" left join [TransSummeryDetails] sm on sm.TransId=a.TransId   left join [12001_TransportDetails] lr on lr.Transid=d.TransId   left join [10001_AssignHSNCode] hsn on hsn.MasterId=d.Product");
            strQry1.AppendLine(" left join MasterGeneralDetails Hmg on Hmg.MasterName=hsn.Code ");
            strQry1.AppendLine(" inner join MasterGeneralDetails pmg on pmg.MasterName=d.Product ");
            strQry1.AppendLine(" left join [MasterInfoDetails] bd on bd.MasterId=b.Branch  ");
            // Left join, so line rows still return when the transaction has no print format, with
            // the images left null.
            strQry1.AppendLine(" left join #FinalFormatTable pf  on pf.TranscationName=a.TransType  ");
            
            strQry1.AppendLine("   left join MasterBatchDetails mb on mb.MasterName=d.ProductBatch   ");
            strQry1.AppendLine(" left join UserDetails ut on ut.Userid=a.Userid ");
            strQry1.AppendLine(" left join [10001_AssignMasterDetails] uamd on uamd.MasterId=d.AUOM and uamd.MasterType=1205 ");
            strQry1.AppendLine("  left join MasterGeneralDetails mguom on mguom.MasterName=d.AUOM ");
            strQry1.AppendLine(" left join MasterGeneralDetails STmg on STmg.MasterName=Arg.GSTStateCode  ");

            // No FormatType filter is needed, because #FinalFormatTable already holds at most one
            // format.
            strQry1.AppendLine("  where a.TransType='" + TransType + "'  and a.Vseries='" + strVSeries + "' and a.vnumber='"+iVNumber.ToString()+"' ");

            // All four temp tables are dropped so the batch can run again on the same connection.
            strQry1.AppendLine(" drop table #ttt drop table #tttt  drop table #FromatTable  drop table #FinalFormatTable ");
            // Only the final select returns rows, because the other statements write into temp
            // tables or variables, so ds holds a single table.
            ds = objTCS.GetDataSetUsingQry(strQry1.ToString());



            // The parameterized strQry is passed as the query text, with ds, filled by strQry1, as
            // the data the designer shows.
            objPD.CreateReportDesign(strQry.ToString(), ds, TransType);
             
        }
    }
}
