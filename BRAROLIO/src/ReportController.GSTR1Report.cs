/*
 * Builds one tax report table per call by assembling SQL Server query text, running it through
 * objTC.GetDataTableUsingQry and wrapping the result in a DataSet. RetriveGSTR1Report picks the
 * query shape from GSTRType. For "3", "4" and "5" it gathers inventory lines and charge/deduction
 * rows into a #ttt temp table and then groups them; "b2ba" fills #ttt from inventory lines only.
 * For "6" and "7" it unions note rows with inventory lines that point back to an earlier
 * transaction. Every query is limited to the FromDate–Todate range and, when a branch list
 * applies, to the branches that SafeInList renders into an IN list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using TestWebApi;
namespace BRAROLIO
{
   public partial class ReportController
   {
        /// <summary>
        /// Returns a DataSet holding the result table of the query chosen by GSTRType. The tested
        /// values are all distinct, so at most one query runs; any other value, null included,
        /// gives a DataSet with no tables. FromDate and Todate are written as MM-dd-yyyy literals
        /// with no time part, so BETWEEN compares against midnight of each day and includes both
        /// ends. Branch may be a comma-separated list and is used only when IsBranch is false and
        /// Branch is neither empty nor "-1".
        /// </summary>
        public DataSet RetriveGSTR1Report(DateTime FromDate, DateTime Todate, string Branch, bool IsBranch, string GSTRType)
        {
            DataSet DS = new DataSet();
            // The "3" and "b2ba" branches share Str. It is still empty when either one uses it
            // only because GSTRType cannot equal both values.
            System.Text.StringBuilder Str = new System.Text.StringBuilder();
            if (GSTRType == "3")
            {
                // Each row of this half is one inventory line of a transaction of type '220304'.
                // Invoice Number joins the series and the number with a space, e.g. series "B" and
                // number 7 give "B 7".
                Str.AppendLine("select  r.GSTNO [GSTIN/UIN of Recipient],dbo.GetNameById(a.AccountId)[Party],td.vseries+' '+cast(td.vnumber as varchar(10)) [Invoice Number], ");
                Str.AppendLine("a.date [Invoice date],ia.Net [Invoice Value],dbo.GetNameById(r.GSTStateCode) [Place Of Supply], ");
                // Rate is the sum of the SGST, CGST and IGST rates, with a missing rate counted as
                // 0; e.g. 9 + 9 + null gives 18.
                Str.AppendLine("'No' [Reverse Charge],'Regular' [Invoice Type],null [E-Commerce GSTIN],isnull(i.[SGST Rate],0)+isnull(i.[CGST Rate],0)+isnull(i.[IGST Rate],0)[Rate] ");
                Str.AppendLine(",isnull(i.[SGST Amount],0)[SGST Amount],isnull(i.[CGST Amount],0)[CGST Amount],isnull(i.[IGST Amount],0)[IGST Amount], ");
                // Only the City and State lookups are wrapped in isnull. Under SQL Server's
                // default null concatenation, a null Address1, Address2, Address3, Pin or Mobile1
                // makes the whole Address null.
                Str.AppendLine("isnull(ia.AfterDiscount,0) [Taxable Value] ,null [Cess Amount],ma.Address1+','+ma.Address2 +','+ma.Address3+','+isnull(dbo.GetNamebyId(ma.City),'') ");
                // An INTO on the first SELECT of a UNION ALL makes SQL Server create #ttt from the
                // combined result. Both halves must therefore keep the same column count and
                // order.
                Str.AppendLine("+','+ma.Pin+','+ma.Mobile1+','+isnull(dbo.GetNamebyId(ma.[State]),'')[Address] into #ttt from   [12001_InventoryDetails] ia ");
                Str.AppendLine(" inner join [10001_TransIDDetails] td on td.TransId=ia.TransId inner join  [10001_GeneralInfoDetails] a on ia.TransId=a.TransId ");
                // The tax row is matched on both TransId and RowId, so each line pairs with its
                // own tax row and lines without one are dropped. The inner join to
                // TransSummeryDetails also keeps only lines whose transaction has a summary row;
                // the charges half has no such join.
                Str.AppendLine(" inner join [10001_TaxTable] i on i.TransId=ia.TransId and i.RowId=ia.RowId inner join [TransSummeryDetails] s on s.TransId=ia.TransId ");
                // Registration and address details are left joins keyed by the account's NodeiD
                // cast to text. Accounts without them still appear, with a null GSTIN.
                Str.AppendLine(" inner join MasterDetails mt on a.AccountId=mt.NodeiD left join [10001_AccountRegInfoDetails] r on r.MasterName=cast(mt.NodeiD as varchar(10)) ");
                Str.AppendLine("left join [10001_AddressInfoDetails] ma on ma.MasterName=cast(mt.NodeiD as varchar(10))    ");
                // The unqualified PartyCode is compared with the literal '3', the same text as
                // GSTRType in this branch.
                Str.AppendLine(" where td.TransType='220304' and PartyCode='3' and a.date between '" + FromDate.ToString("MM-dd-yyyy") + "' and '" + Todate.ToString("MM-dd-yyyy") + "' ");
                // A WHERE clause binds to one SELECT only, so each half of the union adds its own
                // branch condition.
                if (!IsBranch && Branch != string.Empty && Branch != "-1")
                {
                    Str.AppendLine("and a.Branch in (" + SafeInList(Branch) + ")");
                }
                Str.AppendLine("union all ");
                Str.AppendLine(" select  r.GSTNO [GSTIN/UIN of Recipient],dbo.GetNameById(a.AccountId)[Party],td.vseries+' '+cast(td.vnumber as varchar(10)) [Invoice Number], ");
                // For charge rows, Invoice Value is inclusiveAmount plus tax, each null read as 0.
                Str.AppendLine(" a.date [Invoice date],isnull(inclusiveAmount,0)+isnull(tax,0) [Invoice Value],dbo.GetNameById(r.GSTStateCode) [Place Of Supply], ");
                Str.AppendLine(" 'No' [Reverse Charge],'Regular' [Invoice Type],null [E-Commerce GSTIN],isnull(i.[SGST Rate],0)+isnull(i.[CGST Rate],0)+isnull(i.[IGST Rate],0)[Rate] ");
                Str.AppendLine(" ,isnull(i.[SGST Amount],0)[SGST Amount],isnull(i.[CGST Amount],0)[CGST Amount],isnull(i.[IGST Amount],0)[IGST Amount], ");
                // Taxable Value for charge rows is Charges plus Deductions with nulls read as 0;
                // e.g. Charges 50 and Deductions null give 50.
                Str.AppendLine(" isnull(ia.Charges,0)+isnull(ia.Deductions,0) [Taxable Value] ,null [Cess Amount],ma.Address1+','+ma.Address2 +','+ma.Address3+','+isnull(dbo.GetNamebyId(ma.City),'') ");
                Str.AppendLine(" +','+ma.Pin+','+ma.Mobile1+','+isnull(dbo.GetNamebyId(ma.[State]),'')[Address] from   [12001_ChargesDeductionsDetails] ia ");
                Str.AppendLine("  inner join [10001_TransIDDetails] td on td.TransId=ia.TransId inner join  [10001_GeneralInfoDetails] a on ia.TransId=a.TransId ");
                Str.AppendLine(" inner join [10001_TaxTable] i on i.TransId=ia.TransId and i.RowId=ia.RowId inner join MasterDetails mt on a.AccountId=mt.NodeiD ");
                Str.AppendLine("left join [10001_AccountRegInfoDetails] r on r.MasterName=cast(mt.NodeiD as varchar(10)) ");
                Str.AppendLine(" left join [10001_AddressInfoDetails] ma on ma.MasterName=cast(mt.NodeiD as varchar(10)) ");
                Str.AppendLine(" where td.TransType='220304' and PartyCode='3' and a.date between '" + FromDate.ToString("MM-dd-yyyy") + "' and '" + Todate.ToString("MM-dd-yyyy") + "' ");
                if (!IsBranch && Branch != string.Empty && Branch != "-1")
                {
                    Str.AppendLine("and a.Branch in (" + SafeInList(Branch) + ")");
                }
                // Rows are grouped per invoice and total rate, so an invoice with lines at two
                // rates gives two rows. Invoice Value sums only the rows in its group and is
                // rounded to whole units. For example, line Nets 500.40 and 300.30 plus a charge
                // row of 20 + 3.60 total 824.30, reported as 824.
                Str.AppendLine("  select [GSTIN/UIN of Recipient],Party[Receiver Name],[Invoice Number],[Invoice Date],Round(sum([Invoice Value]),0)[Invoice Value],[Place Of Supply], ");
                Str.AppendLine("  [Reverse Charge],null [Applicable of Tax Rate],[Invoice Type],[E-Commerce GSTIN],[Rate], sum([SGST Amount])SGST,sum([CGST Amount])CGST,sum([IGST Amount])IGST ");
                // Groups whose total rate is 0 are left out. BodySerialNo and Ord are zero in
                // every row.
                Str.AppendLine("  ,sum([Taxable Value])[Taxable Value], [Cess Amount],0 as BodySerialNo,0 as Ord from #ttt where [Rate]>0	 ");
                Str.AppendLine("  group by[GSTIN/UIN of Recipient],Party,[Invoice Number],[Invoice date],[Place Of Supply], ");
                Str.AppendLine("  [Reverse Charge],[Invoice Type],[E-Commerce GSTIN],[Rate], [Cess Amount]");

                // If the invoice number starts with a letter, the sort key is that letter followed
                // by the rest of the number, left-padded with zeros to 9 characters; otherwise the
                // whole number is padded to 10. For "B 7" the rest is " 7", "0000000000 7" keeps
                // its last 9 characters "0000000 7", and the key is "B0000000 7".
                Str.AppendLine(" order by case when left([Invoice Number],1) like '%[A-Za-z]%' then left([Invoice Number],1) + ");

                // #ttt is dropped in the same batch, so a later batch on the same session can
                // create it again. The SELECT INTO yields no rows, so the grouping SELECT is the
                // only statement in the batch that returns a result set.
                Str.AppendLine("   right('0000000000'  + substring([Invoice Number],2,len([Invoice Number]) - 1), 9)" + 
"    else right('0000000000' + [Invoice Number], 10) end  drop table #ttt  ");
                // The returned table is added as the DataSet's only table.
                DataTable DT = objTC.GetDataTableUsingQry(Str.ToString());
                DS.Tables.Add(DT);
            }
            // The "b2ba" query fills #ttt from inventory lines of type '220304' only. It has no
            // UNION with charge rows and no PartyCode condition, so every party's transactions in
            // range are included.
            if (GSTRType == "b2ba")
            {
                Str.AppendLine("select  r.GSTNO [GSTIN/UIN of Recipient],dbo.GetNameById(a.AccountId)[Party],td.vseries+' '+cast(td.vnumber as varchar(10)) [Invoice Number], ");
                // Invoice Value comes from Column15 of the transaction's TransSummeryDetails row,
                // through the alias sm, rather than from the line's Net.
                Str.AppendLine("a.date [Invoice date],sm.Column15 [Invoice Value],dbo.GetNameById(r.GSTStateCode) [Place Of Supply], ");
                Str.AppendLine("'No' [Reverse Charge],'Regular' [Invoice Type],null [E-Commerce GSTIN],isnull(i.[SGST Rate],0)+isnull(i.[CGST Rate],0)+isnull(i.[IGST Rate],0)[Rate] ");
                Str.AppendLine(",isnull(i.[SGST Amount],0)[SGST Amount],isnull(i.[CGST Amount],0)[CGST Amount],isnull(i.[IGST Amount],0)[IGST Amount], ");
                Str.AppendLine("isnull(ia.AfterDiscount,0) [Taxable Value] ,null [Cess Amount],ma.Address1+','+ma.Address2 +','+ma.Address3+','+isnull(dbo.GetNamebyId(ma.City),'') ");
                Str.AppendLine("+','+ma.Pin+','+ma.Mobile1+','+isnull(dbo.GetNamebyId(ma.[State]),'')[Address] into #ttt from   [12001_InventoryDetails] ia ");
                Str.AppendLine(" inner join [10001_TransIDDetails] td on td.TransId=ia.TransId inner join  [10001_GeneralInfoDetails] a on ia.TransId=a.TransId ");
                Str.AppendLine(" inner join [10001_TaxTable] i on i.TransId=ia.TransId and i.RowId=ia.RowId inner join [TransSummeryDetails] s on s.TransId=ia.TransId ");
                Str.AppendLine(" inner join MasterDetails mt on a.AccountId=mt.NodeiD left join [10001_AccountRegInfoDetails] r on r.MasterName=cast(mt.NodeiD as varchar(10)) ");
                // TransSummeryDetails is joined twice on the same TransId, once as the inner join
                // s and once as the left join sm that supplies the invoice value.
                Str.AppendLine("left join [10001_AddressInfoDetails] ma on ma.MasterName=cast(mt.NodeiD as varchar(10))   left join [TransSummeryDetails] sm on sm.TransId=a.TransId ");
                Str.AppendLine(" where td.TransType='220304' and a.date between '" + FromDate.ToString("MM-dd-yyyy") + "' and '" + Todate.ToString("MM-dd-yyyy") + "' ");
                if (!IsBranch && Branch != string.Empty && Branch != "-1")
                {
                    Str.AppendLine("and a.Branch in (" + SafeInList(Branch) + ")");
                }
                // Invoice Value and Address are grouping columns here rather than sums, so they
                // are reported as stored, not rounded. Address is selected only in this branch.
                Str.AppendLine("  select [GSTIN/UIN of Recipient],Party[Receiver Name],[Invoice Number],[Invoice Date],[Invoice Value],[Place Of Supply], ");
                Str.AppendLine("  [Reverse Charge],null [Applicable of Tax Rate],[Invoice Type],[E-Commerce GSTIN],[Rate], sum([SGST Amount])SGST,sum([CGST Amount])CGST,sum([IGST Amount])IGST ");
                Str.AppendLine("  ,sum([Taxable Value])[Taxable Value], [Cess Amount],[Address],	 0 as BodySerialNo,0 as Ord from #ttt where [Rate]>0	 ");
                Str.AppendLine("  group by[GSTIN/UIN of Recipient],Party,[Invoice Number],[Invoice date],[Invoice Value],[Place Of Supply],	[Address], ");
                Str.AppendLine("  [Reverse Charge],[Invoice Type],[E-Commerce GSTIN],[Rate], [Cess Amount]");
                Str.AppendLine(" order by case when left([Invoice Number],1) like '%[A-Za-z]%' then left([Invoice Number],1) + ");
                Str.AppendLine("   right('0000000000'  + substring([Invoice Number],2,len([Invoice Number]) - 1), 9)" + "    else right('0000000000' + [Invoice Number], 10) end  drop table #ttt  ");
                DataTable DT = objTC.GetDataTableUsingQry(Str.ToString());
                DS.Tables.Add(DT);
            }
            // The "4", "5", "6" and "7" queries each build into their own StringBuilder.
            System.Text.StringBuilder Str1 = new System.Text.StringBuilder();
            // The "4" query uses the same two-source #ttt as "3", for PartyCode '4' and without
            // the TransSummeryDetails join.
            if (GSTRType == "4")
            {
                Str1.AppendLine("select  r.GSTNO [GSTIN/UIN of Recipient],dbo.GetNameById(a.AccountId)[Party],td.vseries+' '+cast(td.vnumber as varchar(10)) [Invoice Number], ");
                Str1.AppendLine("a.date [Invoice date],ia.Net [Invoice Value],dbo.GetNameById(r.GSTStateCode) [Place Of Supply], ");
                Str1.AppendLine("'No' [Reverse Charge],'Regular' [Invoice Type],null [E-Commerce GSTIN],isnull(i.[SGST Rate],0)+isnull(i.[CGST Rate],0)+isnull(i.[IGST Rate],0)[Rate] ");
                Str1.AppendLine(",isnull(i.[SGST Amount],0)[SGST Amount],isnull(i.[CGST Amount],0)[CGST Amount],isnull(i.[IGST Amount],0)[IGST Amount], ");
                Str1.AppendLine("isnull(ia.AfterDiscount,0) [Taxable Value] ,null [Cess Amount],ma.Address1+','+ma.Address2 +','+ma.Address3+','+isnull(dbo.GetNamebyId(ma.City),'') ");
                Str1.AppendLine("+','+ma.Pin+','+ma.Mobile1+','+isnull(dbo.GetNamebyId(ma.[State]),'')[Address] into #ttt from   [12001_InventoryDetails] ia ");
                Str1.AppendLine(" inner join [10001_TransIDDetails] td on td.TransId=ia.TransId inner join  [10001_GeneralInfoDetails] a on ia.TransId=a.TransId ");
                Str1.AppendLine(" inner join [10001_TaxTable] i on i.TransId=ia.TransId and i.RowId=ia.RowId  ");
                Str1.AppendLine(" inner join MasterDetails mt on a.AccountId=mt.NodeiD left join [10001_AccountRegInfoDetails] r on r.MasterName=cast(mt.NodeiD as varchar(10)) ");
                Str1.AppendLine("left join [10001_AddressInfoDetails] ma on ma.MasterName=cast(mt.NodeiD as varchar(10))    ");
                Str1.AppendLine(" where td.TransType='220304' and PartyCode='4'  and a.date between '" + FromDate.ToString("MM-dd-yyyy") + "' and '" + Todate.ToString("MM-dd-yyyy") + "' ");
                if (!IsBranch && Branch != string.Empty && Branch != "-1")
                {
                    Str1.AppendLine("and a.Branch in (" + SafeInList(Branch) + ")");
                }
                Str1.AppendLine(" union  all ");
                Str1.AppendLine(" select  r.GSTNO [GSTIN/UIN of Recipient],dbo.GetNameById(a.AccountId)[Party],td.vseries+' '+cast(td.vnumber as varchar(10)) [Invoice Number], ");
                // As in the "3" query, a charge row's invoice value is inclusiveAmount plus tax,
                // with nulls read as 0.
                Str1.AppendLine(" a.date [Invoice date],(isnull(inclusiveAmount,0))+(isnull(tax,0)) [Invoice Value],dbo.GetNameById(r.GSTStateCode) [Place Of Supply], ");
                Str1.AppendLine(" 'No' [Reverse Charge],'Regular' [Invoice Type],null [E-Commerce GSTIN],isnull(i.[SGST Rate],0)+isnull(i.[CGST Rate],0)+isnull(i.[IGST Rate],0)[Rate] ");
                Str1.AppendLine(" ,isnull(i.[SGST Amount],0)[SGST Amount],isnull(i.[CGST Amount],0)[CGST Amount],isnull(i.[IGST Amount],0)[IGST Amount],");
                Str1.AppendLine(" isnull(ia.Charges,0)+isnull(ia.Deductions,0) [Taxable Value] ,null [Cess Amount],ma.Address1+','+ma.Address2 +','+ma.Address3+','+isnull(dbo.GetNamebyId(ma.City),'') ");
                Str1.AppendLine("+','+ma.Pin+','+ma.Mobile1+','+isnull(dbo.GetNamebyId(ma.[State]),'')[Address]  from   [12001_ChargesDeductionsDetails] ia  ");
                Str1.AppendLine(" inner join [10001_TransIDDetails] td on td.TransId=ia.TransId inner join  [10001_GeneralInfoDetails] a on ia.TransId=a.TransId ");
                Str1.AppendLine(" inner join [10001_TaxTable] i on i.TransId=ia.TransId and i.RowId=ia.RowId ");
                Str1.AppendLine(" inner join MasterDetails mt on a.AccountId=mt.NodeiD left join [10001_AccountRegInfoDetails] r on r.MasterName=cast(mt.NodeiD as varchar(10))  ");
                Str1.AppendLine(" left join [10001_AddressInfoDetails] ma on ma.MasterName=cast(mt.NodeiD as varchar(10))  ");
                Str1.AppendLine(" where td.TransType='220304' and PartyCode='4'  and a.date between '" + FromDate.ToString("MM-dd-yyyy") + "' and '" + Todate.ToString("MM-dd-yyyy") + "' ");
                if (!IsBranch && Branch != string.Empty && Branch != "-1")
                {
                    Str1.AppendLine("and a.Branch in (" + SafeInList(Branch) + ")");
                }
                // The final SELECT leaves out recipient GSTIN, party name and Reverse Charge. It
                // has no Rate filter, so zero-rate groups appear too.
                Str1.AppendLine("  select [Invoice Number],[Invoice Date],Round(sum([Invoice Value]),0)[Invoice Value],[Place Of Supply],null [Applicable of Tax Rate],[E-Commerce GSTIN],[Rate] ");
                Str1.AppendLine("  , sum([SGST Amount])SGST,sum([CGST Amount])CGST,sum([IGST Amount])IGST  ,sum([Taxable Value])[Taxable Value], [Cess Amount],	 0 as BodySerialNo,0 as Ord from #ttt ");
                // [Invoice Type] is grouped on but not selected. It never splits a group because
                // every row holds 'Regular'.
                Str1.AppendLine("  group by [Invoice Number],[Invoice date],[Place Of Supply], [Invoice Type],[E-Commerce GSTIN],[Rate], [Cess Amount]	 ");
                Str1.AppendLine(" order by case when left([Invoice Number],1) like '%[A-Za-z]%' then left([Invoice Number],1) + ");
                Str1.AppendLine("   right('0000000000'  + substring([Invoice Number],2,len([Invoice Number]) - 1), 9)" + "    else right('0000000000' + [Invoice Number], 10) end  drop table #ttt  ");
                DataTable DT = objTC.GetDataTableUsingQry(Str1.ToString());
                DS.Tables.Add(DT);
            }
            System.Text.StringBuilder Str2 = new System.Text.StringBuilder();
            // The "5" query fills #ttt like "4", for PartyCode '5', but reports totals per supply
            // place and rate instead of per invoice.
            if (GSTRType == "5")
            {
                Str2.AppendLine("select  r.GSTNO [GSTIN/UIN of Recipient],dbo.GetNameById(a.AccountId)[Party],td.vseries+' '+cast(td.vnumber as varchar(10)) [Invoice Number], ");
                Str2.AppendLine("a.date [Invoice date],ia.Net [Invoice Value],dbo.GetNameById(r.GSTStateCode) [Place Of Supply], ");
                Str2.AppendLine("'No' [Reverse Charge],'Regular' [Invoice Type],null [E-Commerce GSTIN],isnull(i.[SGST Rate],0)+isnull(i.[CGST Rate],0)+isnull(i.[IGST Rate],0)[Rate] ");
                Str2.AppendLine(",isnull(i.[SGST Amount],0)[SGST Amount],isnull(i.[CGST Amount],0)[CGST Amount],isnull(i.[IGST Amount],0)[IGST Amount], ");
                Str2.AppendLine("isnull(ia.AfterDiscount,0) [Taxable Value] ,null [Cess Amount],ma.Address1+','+ma.Address2 +','+ma.Address3+','+isnull(dbo.GetNamebyId(ma.City),'') ");
                Str2.AppendLine("+','+ma.Pin+','+ma.Mobile1+','+isnull(dbo.GetNamebyId(ma.[State]),'')[Address] into #ttt from   [12001_InventoryDetails] ia ");
                Str2.AppendLine(" inner join [10001_TransIDDetails] td on td.TransId=ia.TransId inner join  [10001_GeneralInfoDetails] a on ia.TransId=a.TransId ");
                Str2.AppendLine(" inner join [10001_TaxTable] i on i.TransId=ia.TransId and i.RowId=ia.RowId ");
                Str2.AppendLine(" inner join MasterDetails mt on a.AccountId=mt.NodeiD left join [10001_AccountRegInfoDetails] r on r.MasterName=cast(mt.NodeiD as varchar(10)) ");
                Str2.AppendLine("left join [10001_AddressInfoDetails] ma on ma.MasterName=cast(mt.NodeiD as varchar(10))   ");
                Str2.AppendLine(" where td.TransType='220304'  and PartyCode='5' and a.date between '" + FromDate.ToString("MM-dd-yyyy") + "' and '" + Todate.ToString("MM-dd-yyyy") + "' ");
                if (!IsBranch && Branch != string.Empty && Branch != "-1")
                {
                    Str2.AppendLine("and a.Branch in (" + SafeInList(Branch) + ")");
                }
                Str2.AppendLine(" union all ");
                Str2.AppendLine(" select  r.GSTNO [GSTIN/UIN of Recipient],dbo.GetNameById(a.AccountId)[Party],td.vseries+' '+cast(td.vnumber as varchar(10)) [Invoice Number], ");
                Str2.AppendLine(" a.date [Invoice date],(isnull(inclusiveAmount,0))+(isnull(tax,0)) [Invoice Value],dbo.GetNameById(r.GSTStateCode) [Place Of Supply], ");
                Str2.AppendLine(" 'No' [Reverse Charge],'Regular' [Invoice Type],null [E-Commerce GSTIN],isnull(i.[SGST Rate],0)+isnull(i.[CGST Rate],0)+isnull(i.[IGST Rate],0)[Rate] ");
                Str2.AppendLine(" ,isnull(i.[SGST Amount],0)[SGST Amount],isnull(i.[CGST Amount],0)[CGST Amount],isnull(i.[IGST Amount],0)[IGST Amount], ");
                Str2.AppendLine(" isnull(ia.Charges,0)+isnull(ia.Deductions,0) [Taxable Value] ,null [Cess Amount],ma.Address1+','+ma.Address2 +','+ma.Address3+','+isnull(dbo.GetNamebyId(ma.City),'') ");
                Str2.AppendLine(" +','+ma.Pin+','+ma.Mobile1+','+isnull(dbo.GetNamebyId(ma.[State]),'')[Address]  from   [12001_ChargesDeductionsDetails] ia  ");
                Str2.AppendLine(" inner join [10001_TransIDDetails] td on td.TransId=ia.TransId inner join  [10001_GeneralInfoDetails] a on ia.TransId=a.TransId ");
                Str2.AppendLine(" inner join [10001_TaxTable] i on i.TransId=ia.TransId and i.RowId=ia.RowId inner join MasterDetails mt on a.AccountId=mt.NodeiD ");
                Str2.AppendLine(" left join [10001_AccountRegInfoDetails] r on r.MasterName=cast(mt.NodeiD as varchar(10)) ");
                Str2.AppendLine("left join [10001_AddressInfoDetails] ma on ma.MasterName=cast(mt.NodeiD as varchar(10)) ");
                Str2.AppendLine(" where td.TransType='220304'  and PartyCode='5' and a.date between '" + FromDate.ToString("MM-dd-yyyy") + "' and '" + Todate.ToString("MM-dd-yyyy") + "' ");
                if (!IsBranch && Branch != string.Empty && Branch != "-1")
                {
                    Str2.AppendLine("and a.Branch in (" + SafeInList(Branch) + ")");
                }

                // Each output row covers one Place Of Supply and Rate, with E-Commerce GSTIN null
                // throughout, the fixed Type 'OE' and summed tax and taxable amounts. For example,
                // two invoices to the same state at rate 18 with taxable values 1000 and 250
                // collapse into one row of 1250. Zero-rate rows are left out.
                Str2.AppendLine("  select 'OE'[Type],[Place Of Supply],null [Applicable of Tax Rate],[Rate], sum([SGST Amount])SGST,sum([CGST Amount])CGST,sum([IGST Amount])IGST  ");
                Str2.AppendLine("  ,sum([Taxable Value])[Taxable Value],[E-Commerce GSTIN],0 as BodySerialNo,0 as Ord from #ttt where [Rate]>0 group by [Place Of Supply],[E-Commerce GSTIN],[Rate] ");

                // This query has no ORDER BY, so row order is whatever SQL Server returns. #ttt is
                // still dropped within the batch.
                Str2.AppendLine("   drop table #ttt  ");
                DataTable DT = objTC.GetDataTableUsingQry(Str2.ToString());
                DS.Tables.Add(DT);
            }
            System.Text.StringBuilder Str3 = new System.Text.StringBuilder();
            // The "6" query combines note rows from FinanceNoteDetails of type '210006' with
            // inventory lines of type '220305' that reference an earlier transaction. No temp
            // table is used: each half groups on its own and UNION ALL keeps both sets.
            if (GSTRType == "6")
            {
                Str3.AppendLine("select  r.GSTNO [GSTIN/UIN of Recipient]  ,tbr.BillNo [Invoice/Advance Receipt Number] ,tbr.BillDate [Invoice/Advance Receipt date], ");
                Str3.AppendLine(" td.vseries+' '+cast(td.vnumber as varchar(10)) [Note/Refund Voucher Number] ,a.Date [Note/Refund Voucher date] ");
                // Only '210006' passes this half's WHERE clause, so the case always yields 'C'.
                Str3.AppendLine(" ,case when td.TransType='210006' then 'C' else 'D' end [Document Type] ,null[Reason For Issuing document] ");
                // Net and Amount are cast to decimal(12,2) before summing, so each value is
                // rounded to two places first; e.g. 10.005 becomes 10.01.
                Str3.AppendLine(" , dbo.GetNameById(r.GSTStateCode)[Place Of Supply] ,sum(isnull(cast(Net as decimal(12,2)),0)) [Note/Refund Voucher Value] ");
                // Rate is not summed. The three rate columns are each in the GROUP BY, so a 9/9/0
                // split and a 0/0/18 split stay in separate rows even though both report 18.
                Str3.AppendLine(",(isnull(i.[SGST Rate],0))+(isnull(i.[CGST Rate],0))+(isnull(i.[IGST Rate],0))[Rate] ");
                Str3.AppendLine(",sum(isnull(i.[SGST Amount],0))[SGST Amount],sum(isnull(i.[CGST Amount],0))[CGST Amount] ");
                Str3.AppendLine(" ,sum(isnull(i.[IGST Amount],0))[IGST Amount],sum(isnull(cast(ia.Amount as decimal(12,2)),0)) [Taxable Value] ");
                Str3.AppendLine(" ,null [Cess Amount],null [Pre GST]   from   [10001_FinanceNoteDetails] ia  inner join [10001_TransIDDetails] td on td.TransId=ia.TransId ");
                Str3.AppendLine("inner join  [10001_GeneralInfoDetails] a on ia.TransId=a.TransId inner join [10001_TaxTable] i on i.TransId=ia.TransId and i.RowId=ia.RowId  ");
                Str3.AppendLine(" inner join MasterDetails mt on a.AccountId=mt.NodeiD left join [10001_AccountRegInfoDetails] r on r.MasterName=cast(mt.NodeiD as varchar(10))");
                Str3.AppendLine(" left join [10001_AddressInfoDetails] ma on ma.MasterName=cast(mt.NodeiD as varchar(10)) ");
                // The adjustment row with BodySerialNo 0 supplies the original bill number and
                // date. Because this is a left join, notes without such a row still appear, with
                // those columns null.
                Str3.AppendLine(" left join [10001_TowardsBillAdjustedDetails] tbr on tbr.TransId=td.Transid and tbr.BodySerialNo=0 ");
                // PartyCode is compared to GSTRType itself, which is '6' inside this branch.
                Str3.AppendLine(" where td.TransType  in ('210006') and a.PartyCode='" + GSTRType + "' and a.date between '" + FromDate.ToString("MM-dd-yyyy") + "' and '" + Todate.ToString("MM-dd-yyyy") + "' ");
                if (!IsBranch && Branch != string.Empty && Branch != "-1")
                {
                    Str3.AppendLine("and a.Branch in (" + SafeInList(Branch) + ")");
                }
                // The GROUP BY holds every non-summed source column, so each note yields one row
                // per distinct rate split.
                Str3.AppendLine(" group by  r.GSTNO,tbr.BillNo ,tbr.BillDate, td.vseries,td.vnumber,a.Date,r.GSTStateCode,i.[SGST Rate],i.[CGST Rate],i.[IGST Rate],td.TransType ");
                Str3.AppendLine(" union all ");
                // In this half, the original-document columns come from the transaction the
                // inventory line points to: its series and number from TTID and its date from Tgi.
                Str3.AppendLine(" select  r.GSTNO [GSTIN/UIN of Recipient]  ,ttid.vseries+' '+cast(ttid.vnumber as varchar(10)) [Invoice/Advance Receipt Number] ");
                Str3.AppendLine(" ,Tgi.Date [Invoice/Advance Receipt date], td.vseries+' '+cast(td.vnumber as varchar(10)) [Note/Refund Voucher Number] ,a.Date [Note/Refund Voucher date] ");
                // The document type is the constant 'C' for every inventory row in this half.
                Str3.AppendLine(" ,'C' [Document Type] ,null[Reason For Issuing document] , dbo.GetNameById(r.GSTStateCode)[Place Of Supply]  ");
                Str3.AppendLine(" ,sum(isnull(cast(Net as decimal(12,2)),0)) [Note/Refund Voucher Value] ,(isnull(i.[SGST Rate],0))+(isnull(i.[CGST Rate],0))+(isnull(i.[IGST Rate],0))[Rate] ");
                Str3.AppendLine(" ,sum(isnull(i.[SGST Amount],0))[SGST Amount],sum(isnull(i.[CGST Amount],0))[CGST Amount] ,sum(isnull(i.[IGST Amount],0))[IGST Amount] ");
                Str3.AppendLine(" ,sum(isnull(cast(ia.AfterDiscount as decimal(12,2)),0)) [Taxable Value],null [Cess Amount],null [Pre GST] from   [12001_InventoryDetails] ia   ");
                Str3.AppendLine(" inner join [10001_TransIDDetails] td on td.TransId=ia.TransId inner join  [10001_GeneralInfoDetails] a on ia.TransId=a.TransId ");
                Str3.AppendLine(" inner join [10001_TaxTable] i on i.TransId=ia.TransId and i.RowId=ia.RowId  inner join MasterDetails mt on a.AccountId=mt.NodeiD ");
                Str3.AppendLine(" left join [10001_AccountRegInfoDetails] r on r.MasterName=cast(mt.NodeiD as varchar(10))  ");
                Str3.AppendLine(" left join [10001_AddressInfoDetails] ma on ma.MasterName=cast(mt.NodeiD as varchar(10))  ");
                // These are inner joins on ia.TTransId, so inventory lines that point to no
                // transaction are dropped.
                Str3.AppendLine(" inner join [10001_TransIDDetails] TTID on TTID.TransId=ia.TTransId inner join [10001_GeneralInfoDetails] Tgi on Tgi.TransId=TTID.Transid ");
                Str3.AppendLine(" where td.TransType  in ('220305') and a.PartyCode='" + GSTRType + "' and a.date between '" + FromDate.ToString("MM-dd-yyyy") + "' and '" + Todate.ToString("MM-dd-yyyy") + "' ");
                if (!IsBranch && Branch != string.Empty && Branch != "-1")
                {
                    Str3.AppendLine("and a.Branch in (" + SafeInList(Branch) + ")");
                }
                // Grouping uses the referenced transaction's series, number and date, so lines
                // pointing to different earlier transactions stay in separate rows.
                Str3.AppendLine(" group by  r.GSTNO,TTID.vseries,TTID.vnumber ,Tgi.Date, td.vseries,td.vnumber,a.Date,r.GSTStateCode,i.[SGST Rate],i.[CGST Rate],i.[IGST Rate],td.TransType  ");
                Str3.AppendLine(" order by Date ");
                DataTable DT = objTC.GetDataTableUsingQry(Str3.ToString());
                DS.Tables.Add(DT);
            }
            System.Text.StringBuilder Str4 = new System.Text.StringBuilder();
            // The "7" query has the same shape as "6", using note type '210007', inventory type
            // '220205' and PartyCode '7'.
            if (GSTRType == "7")
            {
                Str4.AppendLine("select  r.GSTNO [GSTIN/UIN of Recipient]  ,tbr.BillNo [Invoice/Advance Receipt Number] ,tbr.BillDate [Invoice/Advance Receipt date], ");
                Str4.AppendLine(" td.vseries+' '+cast(td.vnumber as varchar(10)) [Note/Refund Voucher Number] ,a.Date [Note/Refund Voucher date] ");
                // Only '210007' passes this half's WHERE clause, so the case always yields 'D'.
                Str4.AppendLine(" ,case when td.TransType='210006' then 'C' else 'D' end [Document Type] ,null[Reason For Issuing document] ");
                Str4.AppendLine(" , dbo.GetNameById(r.GSTStateCode)[Place Of Supply] ,sum(isnull(cast(Net as decimal(12,2)),0)) [Note/Refund Voucher Value] ");
                Str4.AppendLine(",(isnull(i.[SGST Rate],0))+(isnull(i.[CGST Rate],0))+(isnull(i.[IGST Rate],0))[Rate] ");
                Str4.AppendLine(",sum(isnull(i.[SGST Amount],0))[SGST Amount],sum(isnull(i.[CGST Amount],0))[CGST Amount] ");
                Str4.AppendLine(" ,sum(isnull(i.[IGST Amount],0))[IGST Amount],sum(isnull(cast(ia.Amount as decimal(12,2)),0)) [Taxable Value] ");
                Str4.AppendLine(" ,null [Cess Amount],null [Pre GST]   from   [10001_FinanceNoteDetails] ia  inner join [10001_TransIDDetails] td on td.TransId=ia.TransId ");
                Str4.AppendLine("inner join  [10001_GeneralInfoDetails] a on ia.TransId=a.TransId inner join [10001_TaxTable] i on i.TransId=ia.TransId and i.RowId=ia.RowId  ");
                Str4.AppendLine(" inner join MasterDetails mt on a.AccountId=mt.NodeiD left join [10001_AccountRegInfoDetails] r on r.MasterName=cast(mt.NodeiD as varchar(10))");
                Str4.AppendLine(" left join [10001_AddressInfoDetails] ma on ma.MasterName=cast(mt.NodeiD as varchar(10)) ");
                Str4.AppendLine(" left join [10001_TowardsBillAdjustedDetails] tbr on tbr.TransId=td.Transid and tbr.BodySerialNo=0 ");
                Str4.AppendLine(" where td.TransType  in ('210007') and a.PartyCode='" + GSTRType + "' and a.date between '" + FromDate.ToString("MM-dd-yyyy") + "' and '" + Todate.ToString("MM-dd-yyyy") + "' ");
                if (!IsBranch && Branch != string.Empty && Branch != "-1")
                {
                    Str4.AppendLine("and a.Branch in (" + SafeInList(Branch) + ")");
                }
                Str4.AppendLine(" group by  r.GSTNO,tbr.BillNo ,tbr.BillDate, td.vseries,td.vnumber,a.Date,r.GSTStateCode,i.[SGST Rate],i.[CGST Rate],i.[IGST Rate],td.TransType ");
                Str4.AppendLine(" union all ");
                Str4.AppendLine(" select  r.GSTNO [GSTIN/UIN of Recipient]  ,ttid.vseries+' '+cast(ttid.vnumber as varchar(10)) [Invoice/Advance Receipt Number] ");
                Str4.AppendLine(" ,Tgi.Date [Invoice/Advance Receipt date], td.vseries+' '+cast(td.vnumber as varchar(10)) [Note/Refund Voucher Number] ,a.Date [Note/Refund Voucher date] ");
                // The inventory half of this query marks every row with Document Type 'D',
                // matching the note half.
                Str4.AppendLine(" ,'D' [Document Type] ,null[Reason For Issuing document] , dbo.GetNameById(r.GSTStateCode)[Place Of Supply]  ");
                Str4.AppendLine(" ,sum(isnull(cast(Net as decimal(12,2)),0)) [Note/Refund Voucher Value] ,(isnull(i.[SGST Rate],0))+(isnull(i.[CGST Rate],0))+(isnull(i.[IGST Rate],0))[Rate] ");
                Str4.AppendLine(" ,sum(isnull(i.[SGST Amount],0))[SGST Amount],sum(isnull(i.[CGST Amount],0))[CGST Amount] ,sum(isnull(i.[IGST Amount],0))[IGST Amount] ");
                Str4.AppendLine(" ,sum(isnull(cast(ia.AfterDiscount as decimal(12,2)),0)) [Taxable Value],null [Cess Amount],null [Pre GST] from   [12001_InventoryDetails] ia   ");
                Str4.AppendLine(" inner join [10001_TransIDDetails] td on td.TransId=ia.TransId inner join  [10001_GeneralInfoDetails] a on ia.TransId=a.TransId ");
                Str4.AppendLine(" inner join [10001_TaxTable] i on i.TransId=ia.TransId and i.RowId=ia.RowId  inner join MasterDetails mt on a.AccountId=mt.NodeiD ");
                Str4.AppendLine(" left join [10001_AccountRegInfoDetails] r on r.MasterName=cast(mt.NodeiD as varchar(10))  ");
                Str4.AppendLine(" left join [10001_AddressInfoDetails] ma on ma.MasterName=cast(mt.NodeiD as varchar(10))  ");
                Str4.AppendLine(" inner join [10001_TransIDDetails] TTID on TTID.TransId=ia.TTransId inner join [10001_GeneralInfoDetails] Tgi on Tgi.TransId=TTID.Transid ");
                // As in "6", the referenced transaction comes through ia.TTransId, and lines
                // without one are dropped by the inner joins above.
                Str4.AppendLine(" where td.TransType  in ('220205') and a.PartyCode='" + GSTRType + "' and a.date between '" + FromDate.ToString("MM-dd-yyyy") + "' and '" + Todate.ToString("MM-dd-yyyy") + "' ");
                if (!IsBranch && Branch != string.Empty && Branch != "-1")
                {
                    Str4.AppendLine("and a.Branch in (" + SafeInList(Branch) + ")");
                }
                Str4.AppendLine(" group by  r.GSTNO,TTID.vseries,TTID.vnumber ,Tgi.Date, td.vseries,td.vnumber,a.Date,r.GSTStateCode,i.[SGST Rate],i.[CGST Rate],i.[IGST Rate],td.TransType  ");
                Str4.AppendLine(" order by Date ");
                DataTable DT = objTC.GetDataTableUsingQry(Str4.ToString());
                DS.Tables.Add(DT);
            }
            // If GSTRType matched none of the six values, the DataSet is returned with no tables.
            return DS;
        }

        /// <summary>
        /// Turns a comma-separated list into the body of an SQL IN (...) clause. Items that parse
        /// as a long are written as plain numbers; everything else becomes a single-quoted string
        /// with embedded quotes doubled. For example, "1, 02,'A''B',C" becomes "1,2,'A''B','C'".
        /// </summary>
        private static string SafeInList(string list)
        {
            // Null or empty input yields an empty string. Each caller appends the result only when
            // its list is not "-1".
            if (string.IsNullOrEmpty(list))
            {
                return string.Empty;
            }
            List<string> items = new List<string>();
            foreach (string raw in list.Split(','))
            {
                // Spaces around each item are removed, so "1, 2" and "1,2" give the same output.
                string item = raw.Trim();
                long number;
                // long.TryParse normalizes numbers, so "007" becomes 7 and "+5" becomes 5. Values
                // outside the range of long fail to parse and are quoted as text instead.
                if (long.TryParse(item, out number))
                {
                    items.Add(number.ToString());
                    continue;
                }
                // An item already wrapped in quotes is unwrapped and its doubled quotes collapsed,
                // so re-escaping below does not double them twice: 'A''B' becomes A'B and then
                // 'A''B' again. A lone quote is only one character long, so it skips this step.
                if (item.Length >= 2 && item.StartsWith("'") && item.EndsWith("'"))
                {
                    item = item.Substring(1, item.Length - 2).Replace("''", "'");
                }
                // Empty items, such as the gap in "1,,2", are kept as '' rather than skipped.
                items.Add("'" + item.Replace("'", "''") + "'");
            }
            // Items are joined with bare commas, keeping the input's order and any duplicates.
            return string.Join(",", items);
        }
    }
}
