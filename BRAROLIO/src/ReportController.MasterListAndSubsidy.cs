/*
 * Builds SQL Server query text for two kinds of report, runs it through objTC.GetDataTableUsingQry
 * and returns the resulting table inside a new DataSet. RetriveMasterTypeReport picks one SELECT
 * by a numeric master-type code and can narrow it to chosen node ids. RetriveInterestSubsidyReport
 * chains temporary tables to pair loan disbursements with repayments and to work out an interest
 * figure for each disbursement. Every id list from the caller passes through ToSqlIdList, which
 * rebuilds it from parsed integers before it goes into an IN clause. Each call builds its own
 * StringBuilder and DataSet, so the two report methods share nothing but objTC.
 */
using System;
using System.Linq;
using System.Text;
using Entities;

namespace BRAROLIO
{
   public partial class ReportController
    {
       /// <summary>
       /// Returns a DataSet with one table for the report chosen by MasterType. Passing SMasterName
       /// as true, or MasterName as "-1", drops the NodeID filter so every master of that type is
       /// listed; otherwise MasterName is a comma-separated id list. AccountType narrows only type
       /// 1001. A MasterType that matches no case leaves the builder empty, and that empty text is
       /// still passed to GetDataTableUsingQry.
       /// </summary>
       public System.Data.DataSet RetriveMasterTypeReport(int MasterType, string AccountType,string MasterName, bool SMasterName)
       {
           // Created before the try, so the method still returns a DataSet, with no table in it,
           // when building or running the query throws.
           System.Data.DataSet ds = new System.Data.DataSet();
           try
           {
             
               System.Text.StringBuilder sb = new System.Text.StringBuilder();
               // Each case writes a complete query. Inside a case MasterType equals the case
               // label, so MasterType.ToString() inserts that label; case 1002, for example, gives
               // where a.MasterType= '1002'.
               switch (MasterType)
               {

                   case 1001:
                       //Master Creation Report
                       sb.AppendLine(" select dbo.GetNameById(NodeID)MasterName,m.ShortName,md.Code,m.Description,dbo.GetNameById(AccountType)AccountType,");
                       // Left joins keep masters that have no detail rows, with those columns
                       // null. A master that has several rows in one joined table comes back once
                       // for each combination of matching rows.
                       sb.AppendLine("mi.OI1, mi.OI2, mi.OI3, mi.OI4, mi.OI5, mi.OI6, mi.OI7, mi.OI8, mi.OI9, mi.OI10,");
                       sb.AppendLine("am.AssignMaster, atd.Period, dbo.GetNameById(atd.InterestPayableAccount)InterestPayableAccount,");
                       sb.AppendLine("dbo.GetNameById(atd.InterestAccount)InterestAccount, atd.SeniorCitizen, dbo.GetNameById(atd.PostAccount)PostAccount, atd.Calculations,");
                       sb.AppendLine("atd.Percentage1, atd.Percentage2, atd.Percentage3, atd.EMIType, dbo.GetNameById(atd.IntRate)IntRate, atd.IntType,");
                       sb.AppendLine("adf.RelationName, adf.Address1, adf.Address2, adf.Address3, dbo.GetNameById(adf.City)[City], adf.PIN, dbo.GetNameById(adf.District)[District], dbo.GetNameById(adf.State)[State], dbo.GetNameById(adf.Country)[Country],adf.ContactPerson, adf.Telephone, adf.Mobile1, adf.Mobile2, adf.Email");
                       sb.AppendLine("from MasterDetails a left join MasterGeneralDetails m   on m.MasterName = a.NodeID ");
                       sb.AppendLine("left join MasterCodeDetails md on md.MasterName = a.NodeID");
                       sb.AppendLine("left join MasterAccountType at on at.MasterName = a.NodeID");
                       sb.AppendLine("left join [10001_MasterOtherInfoDetails] mi on mi.MasterName = a.NodeID");
                       sb.AppendLine("left join [10001_AssignMasterDetails] am on am.MasterId = a.NodeID");
                       sb.AppendLine("left join [13001_AccountTypeDetails] atd on atd.MasterId = a.NodeID");
                       sb.AppendLine("left join [10001_AddressInfoDetails] adf on adf.MasterName = a.NodeID");
                       // nodetype=0 keeps only rows whose NodeType is 0. Cases that leave this
                       // out, such as 1002, list masters of every node type.
                       sb.AppendLine(" where a.MasterType= '" + MasterType.ToString() + "' and nodetype=0 ");
                       // The id filter applies only when SMasterName is false and MasterName is
                       // not "-1". The same test repeats in every case, each time after the case's
                       // WHERE, so the filter is joined on with "and".
                       if (!SMasterName && MasterName != "-1")
                       {
                           // ToSqlIdList normalises the list, so " 12,'34' " becomes 12,34 and the
                           // clause reads NodeID in (12,34).
                           sb.AppendLine(" and NodeID in (" + ToSqlIdList(MasterName) + ")");
                       }
                       // Null, "-1" and the empty string all mean no account-type filter.
                       if (AccountType != null && AccountType != "-1" && AccountType != "")
                       {
                           // AccountType goes in as a quoted string literal. Doubling each single
                           // quote keeps the value inside that literal, so a'b is sent as 'a''b'.
                           sb.AppendLine(" and AccountType= '" + AccountType.Replace("'", "''") + "' ");
                       }
                       break;
                   case 1002:
                       //Customer Master Report
                       sb.AppendLine(" select dbo.GetNameById(NodeID)MasterName,m.ShortName,md.Code,m.Description,mi.OI1, mi.OI2, mi.OI3, mi.OI4, mi.OI5, mi.OI6, mi.OI7, mi.OI8, mi.OI9, mi.OI10");
                       sb.AppendLine("from MasterDetails a left join MasterGeneralDetails m  on m.MasterName = a.NodeID");
                       sb.AppendLine("left join MasterCodeDetails md on md.MasterName = a.NodeID");
                       sb.AppendLine("left join [10001_MasterOtherInfoDetails] mi on mi.MasterName = a.NodeID");
                       sb.AppendLine(" where a.MasterType= '" + MasterType.ToString() + "'");
                       if (!SMasterName && MasterName != "-1")
                       {
                           sb.AppendLine(" and NodeID in (" + ToSqlIdList(MasterName) + ")");
                       }
                       break;
                   case 1003:
                       //Supplier Master Report
                       sb.AppendLine(" select dbo.GetNameById(NodeID)MasterName,m.ShortName,md.Code,m.Description,mi.OI1,mi.OI2,mi.OI3,mi.OI4,mi.OI5,mi.OI6,mi.OI7,mi.OI8,mi.OI9,mi.OI10");
                       sb.AppendLine("from MasterDetails a left join MasterGeneralDetails m  on m.MasterName = a.NodeID");
                       sb.AppendLine("left join MasterCodeDetails md on md.MasterName = a.NodeID");
                       sb.AppendLine("left join[10001_MasterOtherInfoDetails]mi on mi.MasterName = a.NodeID");
                       sb.AppendLine(" where a.MasterType= '" + MasterType.ToString() + "'");
                       if (!SMasterName && MasterName != "-1")
                       {
                           sb.AppendLine(" and NodeID in (" + ToSqlIdList(MasterName) + ")");
                       }
                       break;
                   
                   case 1004:
                       //Sales Man Creation Report
                       sb.AppendLine("select dbo.GetNameById(NodeID)MasterName from MasterDetails a");
                       sb.AppendLine(" where a.MasterType ='" + MasterType.ToString() + "'");
                       if (!SMasterName && MasterName != "-1")
                       {
                           sb.AppendLine(" and NodeID in (" + ToSqlIdList(MasterName) + ")");
                       }
                       break;
                   case 1005:
                       //Tax Master Report
                       sb.AppendLine("select dbo.GetNameById(NodeID)MasterName,m.ShortName, md.Code, m.Description,p.Percentage, mi.OI1, mi.OI2, mi.OI3, mi.OI4, mi.OI5, mi.OI6, mi.OI7, mi.OI8, mi.OI9, mi.OI10,");
                       sb.AppendLine("dbo.GetNameById([Vat In Account])[Vat In Account],dbo.GetNameById([Vat Out Account])[Vat Out Account],dbo.GetNameById([SGST In Account])[SGST In Account],dbo.GetNameById([SGST Out Account])[SGST Out Account],dbo.GetNameById([CGST In Account])[CGST In Account],dbo.GetNameById([CGST Out Account])[CGST Out Account],dbo.GetNameById([IGST In Account])[IGST In Account],dbo.GetNameById([IGST Out Account])[IGST Out Account],dbo.GetNameById([Cess In Account])[Cess In Account],dbo.GetNameById([Cess Out Account])[Cess Out Account]");
                       sb.AppendLine("from MasterDetails a left join MasterGeneralDetails m  on m.MasterName = a.NodeID");
                       sb.AppendLine("left join MasterCodeDetails md on md.MasterName = a.NodeID");
                       sb.AppendLine("left join [dbo].[10001_PercentageDetails] p on p.MasterId = a.NodeID");
                       sb.AppendLine("left join[10001_MasterOtherInfoDetails]mi on mi.MasterName = a.NodeID");
                       sb.AppendLine("left join[dbo].[10001_TaxPostAccounts]tx on tx.MasterId = a.NodeID");
                       sb.AppendLine(" where a.MasterType= '" + MasterType.ToString() + "' and nodetype=0 ");
                       if (!SMasterName && MasterName != "-1")
                       {
                           sb.AppendLine(" and NodeID in (" + ToSqlIdList(MasterName) + ")");
                       }
                       break;
                   case 1006:
                       //HSN Sac Master Report
                       sb.AppendLine("\tselect dbo.GetNAmebyId(NodeId)[HSN Name],NodeId,WEF,TaxRate                                    ");
                       sb.AppendLine("\t,ROW_NUMBER() OVER (    PARTITION BY NodeId \t\t\t\t\t\t\t\t\t\t   ");
                       sb.AppendLine("\tORDER BY WEF desc) as [RowNo] into #tt from MasterDetails a \t\t\t\t\t\t   ");
                       // The inner join leaves masters with no tax rows out of #tt. The left join
                       // to #ttt further down brings them back with null tax columns.
                       sb.AppendLine("\tinner join [10001_HSNTaxDetails]  tx on tx.MasterId=a.NodeID where MasterType= '1006'  ");
                       // Keeps only RowNo 1, which is the latest WEF row for each NodeId. A node
                       // with three tax rows therefore adds just one row here, so the final join
                       // does not repeat masters.
                       sb.AppendLine("\tselect *  into #ttt from #tt  where [RowNo]=1\t\t\t\t\t\t\t\t\t\t   ");
                       sb.AppendLine("\tselect dbo.GetNameById(a.NodeID)MasterName,m.ShortName,md.Code\t\t\t\t\t\t   ");
                       sb.AppendLine("\t,m.Description,mi.OI1,mi.OI2,mi.OI3,mi.OI4\t\t\t\t\t\t\t\t\t\t\t   ");
                       sb.AppendLine("\t,mi.OI5,mi.OI6,mi.OI7,mi.OI8,mi.OI9,mi.OI10,tx.[HSN Name],dbo.GetNamebyId(TaxRate)[TaxRate],tx.WEF\t\t\t\t\t   ");
                       sb.AppendLine("\tfrom MasterDetails a left join MasterGeneralDetails m  on m.MasterName = a.NodeID\t   ");
                       sb.AppendLine("\tleft join MasterCodeDetails md on md.MasterName = a.NodeID\t\t\t\t\t\t\t   ");
                       sb.AppendLine("\tleft join[10001_MasterOtherInfoDetails]mi on mi.MasterName = a.NodeID\t\t\t\t   ");
                       // Left join, so masters with no HSN tax row still appear, with their tax
                       // columns null.
                       sb.AppendLine("\tleft join  #ttt tx on tx.NodeId=a.NodeID\t\t\t\t\t\t\t\t\t\t\t   ");
                       sb.AppendLine("  where a.MasterType= '1006'  and nodetype=0 \t\t\t\t\t\t\t\t\t\t\t   ");
                       if (!SMasterName && MasterName != "-1")
                       {
                           // Must be a.NodeID, because #ttt also brings in a NodeId column and an
                           // unqualified name would be ambiguous.
                           sb.AppendLine(" and a.NodeID in (" + ToSqlIdList(MasterName) + ")");
                       }
                       // Appended after the optional filter so that the filter belongs to the
                       // final SELECT's WHERE. Dropping both temp tables lets the same batch run
                       // again on one connection, since SELECT ... INTO fails when its target
                       // table already exists.
                       sb.AppendLine(" drop table #tt drop table #ttt ");
                       break;
                   case 1007:
                       //Vehicle And Bike Master Report
                       sb.AppendLine("select dbo.GetNameById(NodeID)MasterName from MasterDetails a");
                       sb.AppendLine(" where a.MasterType = '" + MasterType.ToString() + "'");
                       if (!SMasterName && MasterName != "-1")
                       {
                           sb.AppendLine(" and NodeID in (" + ToSqlIdList(MasterName) + ")");
                       }
                       break;
                   case 1008:
                       //Banks Master Report
                       sb.AppendLine("select dbo.GetNameById(NodeID)MasterName from MasterDetails a");
                       sb.AppendLine(" where a.MasterType = '" + MasterType.ToString() + "'");
                       if (!SMasterName && MasterName != "-1")
                       {
                           sb.AppendLine(" and NodeID in (" + ToSqlIdList(MasterName) + ")");
                       }
                       break;
                   case 1009:
                       //Gender Report
                       sb.AppendLine("select dbo.GetNameById(NodeID)MasterName from MasterDetails a");
                       sb.AppendLine(" where a.MasterType = '" + MasterType.ToString() + "'");
                       if (!SMasterName && MasterName != "-1")
                       {
                           sb.AppendLine(" and NodeID in (" + ToSqlIdList(MasterName) + ")");
                       }
                       break;
                   case 1010:
                       //Education Type Report
                       sb.AppendLine("select dbo.GetNameById(NodeID)MasterName from MasterDetails a");
                       sb.AppendLine(" where a.MasterType = '" + MasterType.ToString() + "'");
                       if (!SMasterName && MasterName != "-1")
                       {
                           sb.AppendLine(" and NodeID in (" + ToSqlIdList(MasterName) + ")");
                       }
                       break;
                   case 1011:
                       //Profession Report
                       sb.AppendLine("select dbo.GetNameById(NodeID)MasterName from MasterDetails a");
                       sb.AppendLine(" where a.MasterType = '" + MasterType.ToString() + "'");
                       if (!SMasterName && MasterName != "-1")
                       {
                           sb.AppendLine(" and NodeID in (" + ToSqlIdList(MasterName) + ")");
                       }
                       break;
                  
                   case 1101:
                       //Employees Master Report
                       sb.AppendLine("select dbo.GetNameById(NodeID)MasterName from MasterDetails a");
                       sb.AppendLine(" where a.MasterType = '" + MasterType.ToString() + "'");
                       if (!SMasterName && MasterName != "-1")
                       {
                           sb.AppendLine(" and NodeID in (" + ToSqlIdList(MasterName) + ")");
                       }
                       break;
                   case 1102:
                       //Designation Master Report
                       sb.AppendLine("select dbo.GetNameById(NodeID)MasterName from MasterDetails a ");
                       sb.AppendLine(" where a.MasterType ='" + MasterType.ToString() + "'");
                       if (!SMasterName && MasterName != "-1")
                       {
                           sb.AppendLine(" and NodeID in (" + ToSqlIdList(MasterName) + ")");
                       }
                       break;
                   case 1103:
                       //Department Master Report
                       sb.AppendLine("select dbo.GetNameById(NodeID)MasterName from MasterDetails a ");
                       sb.AppendLine(" where a.MasterType = '" + MasterType.ToString() + "'");
                       if (!SMasterName && MasterName != "-1")
                       {
                           sb.AppendLine(" and NodeID in (" + ToSqlIdList(MasterName) + ")");
                       }
                       break;
                   case 1104:
                       //Shifts Master Report
                       sb.AppendLine("select dbo.GetNameById(NodeID)MasterName from MasterDetails a ");
                       sb.AppendLine(" where a.MasterType = '" + MasterType.ToString() + "'");
                       if (!SMasterName && MasterName != "-1")
                       {
                           sb.AppendLine(" and NodeID in (" + ToSqlIdList(MasterName) + ")");
                       }
                       break;
                   case 1105:
                       //Divisions Master Report
                       sb.AppendLine("select dbo.GetNameById(NodeID)MasterName from MasterDetails a ");
                       sb.AppendLine(" where a.MasterType ='" + MasterType.ToString() + "'");
                       if (!SMasterName && MasterName != "-1")
                       {
                           sb.AppendLine(" and NodeID in (" + ToSqlIdList(MasterName) + ")");
                       }
                       break;
                   case 1201:
                       //Branch Master Report
                       sb.AppendLine(" select dbo.GetNameById(NodeID)MasterName,m.ShortName, md.Code, m.Description, am.[AssignMaster]Branch");
                       sb.AppendLine("from MasterDetails a left join MasterGeneralDetails m  on m.MasterName = a.NodeID left join");
                       sb.AppendLine(" MasterCodeDetails md on md.MasterName = a.NodeID left join [dbo].[10001_AssignMasterDetails] am on am.MasterId = a.NodeID ");
                       sb.AppendLine(" where a.MasterType ='" + MasterType.ToString() + "' and nodetype=0 ");
                       if (!SMasterName && MasterName != "-1")
                       {
                           sb.AppendLine(" and NodeID in (" + ToSqlIdList(MasterName) + ")");
                       }
                       break;
                   case 1202:
                       //Location Master Report
                       sb.AppendLine("select dbo.GetNameById(NodeID)MasterName,m.ShortName,md.Code,m.Description,am.[AssignMaster]Location from MasterDetails a");
                       sb.AppendLine("left join MasterGeneralDetails m  on m.MasterName = a.NodeID left join MasterCodeDetails md on md.MasterName = a.NodeID");
                       sb.AppendLine("left join[dbo].[10001_AssignMasterDetails] am on am.MasterId=a.NodeID");
                       sb.AppendLine(" where a.MasterType= '" + MasterType.ToString() + "' and nodetype=0 ");
                       if (!SMasterName && MasterName != "-1")
                       {
                           sb.AppendLine(" and NodeID in (" + ToSqlIdList(MasterName) + ")");
                       }
                       break;
                   case 1203:
                       //Product Master Report
                       sb.AppendLine("select dbo.GetNameById(NodeID)MasterName,m.ShortName,dbo.GetNameById(md.Code)[Code],m.Description,dbo.GetNameById(am.AssignMaster)UOM,dbo.GetNameById(au.AlternateUOM)[AlternateUOM]");
                       sb.AppendLine(",au.Conversion,dbo.GetNameById(at.TaxRate)[TaxRate],at.[WEF],mrp.[MRP],mrp.[WEF],pr.Rate,pr.WEF,pr.Inclusive,p.Minimum,p.Maximum,p.ReOrder,dbo.GetNamebyId(hsn.Code) [HSN / SAC Code] ");

                       
                       sb.AppendLine("from MasterDetails a left join MasterGeneralDetails m  on m.MasterName = a.NodeID");
                       sb.AppendLine("left join MasterCodeDetails md on md.MasterName = a.NodeID");
                       sb.AppendLine("left join[dbo].[10001_AssignMasterDetails]am on am.MasterId=a.NodeID");
                       sb.AppendLine("left join[dbo].[12001_AlternateUOMDetails]au on au.MasterId=a.NodeID");
                       sb.AppendLine("left join[dbo].[10001_AssignTaxes] at on at.MasterId=a.NodeID");
                       sb.AppendLine("left join[dbo].[12001_MasterMRPDetails]mrp on mrp.MasterId=a.NodeID");
                       sb.AppendLine("left join[dbo].[12001_PriceDetails]pr on pr.MasterId=a.NodeID");
                       sb.AppendLine("left join[dbo].[12001_ProductOrderDetails]p on p.MasterName=a.NodeID");
                       sb.AppendLine("  left join [10001_AssignHSNCode] hsn on  hsn.MasterId=a.NodeID ");
                       sb.AppendLine(" where a.MasterType= '" + MasterType.ToString() + "' and a.NodeType=0  ");
                       if (!SMasterName && MasterName != "-1")
                       {
                           sb.AppendLine(" and NodeID in (" + ToSqlIdList(MasterName) + ")");
                       }
                       break;
                   case 1204:
                       //Product Category Master Report
                       sb.AppendLine("select dbo.GetNameById(NodeID)MasterName,m.ShortName,md.Code,m.Description,dbo.GetNameById(am.[AssignMaster])Product");
                       sb.AppendLine("from MasterDetails a left join MasterGeneralDetails m  on m.MasterName = a.NodeID");
                       sb.AppendLine("left join MasterCodeDetails md on md.MasterName = a.NodeID");
                       sb.AppendLine("left join[dbo].[12001_MasterMRPDetails] mrp on mrp.MasterId=a.NodeID");
                       sb.AppendLine("left join[dbo].[10001_AssignMasterDetails] am on am.MasterId=a.NodeID");
                       sb.AppendLine(" where a.MasterType= '" + MasterType.ToString() + "' and a.NodeType=0 ");
                       if (!SMasterName && MasterName != "-1")
                       {
                           sb.AppendLine(" and NodeID in (" + ToSqlIdList(MasterName) + ")");
                       }
                       break;
                   case 1205:
                       //UOM Master Report
                       sb.AppendLine("select dbo.GetNameById(NodeID)MasterName,m.ShortName,md.Code,m.Description,p.[Percentage]Conversion");
                       sb.AppendLine("from MasterDetails a left join MasterGeneralDetails m  on m.MasterName = a.NodeID");
                       sb.AppendLine("left join MasterCodeDetails md on md.MasterName = a.NodeID left join[dbo].[10001_PercentageDetails] p on p.MasterId=a.NodeID");
                       sb.AppendLine(" where a.MasterType ='" + MasterType.ToString() + "' and a.NodeType=0 ");
                       if (!SMasterName && MasterName != "-1")
                       {
                           sb.AppendLine(" and NodeID in (" + ToSqlIdList(MasterName) + ")");
                       }
                       break;
                   case 1206:
                       //Barcode Gun Report
                       sb.AppendLine("select dbo.GetNameById(NodeID)MasterName from MasterDetails a");
                       sb.AppendLine(" where a.MasterType= '" + MasterType.ToString() + "'");
                       if (!SMasterName && MasterName != "-1")
                       {
                           sb.AppendLine(" and NodeID in (" + ToSqlIdList(MasterName) + ")");
                       }
                       break;
                   case 1207:
                       //Weighing Machines Report
                       sb.AppendLine("select dbo.GetNameById(NodeID)MasterName from MasterDetails a");
                       sb.AppendLine(" where a.MasterType ='" + MasterType.ToString() + "'");
                       if (!SMasterName && MasterName != "-1")
                       {
                           sb.AppendLine(" and NodeID in (" + ToSqlIdList(MasterName) + ")");
                       }
                       break;
                   
                   case 1209: 
                        //IMEI Master Report
                       sb.AppendLine("select dbo.GetNameById(NodeID)MasterName,m.ShortName,md.Code,m.Description,am.[AssignMaster]IMEI from MasterDetails a");
                       sb.AppendLine("left join MasterGeneralDetails m  on m.MasterName = a.NodeID");
                       sb.AppendLine("left join MasterCodeDetails md on md.MasterName = a.NodeID");
                       sb.AppendLine("left join[dbo].[10001_PercentageDetails]p on p.MasterId=a.NodeID");
                       sb.AppendLine("left join[dbo].[10001_AssignMasterDetails]am on am.MasterId=a.NodeID");
                       sb.AppendLine(" where a.MasterType ='" + MasterType.ToString() + "'");
                       if (!SMasterName && MasterName != "-1")
                       {
                           sb.AppendLine(" and NodeID in (" + ToSqlIdList(MasterName) + ")");
                       }
                       break;
                   // Accounts creation report. The category account and amount columns come
                   // straight from 10001_CategoryAcctDetails, and the account ids are not turned
                   // into names.
                   case 1301://Accounts Creation Report
                       sb.AppendLine("select dbo.GetNameById(NodeID)MasterName,[ShareAccount],[ShareAmount],[EntrenceAccount],[EntranceAmount],[Account1],");
                       sb.AppendLine("[Amount1],[Account2],[Amount2],[WEF]from MasterDetails a left  join[dbo].[10001_CategoryAcctDetails]");
                       sb.AppendLine("c on c.MasterId=a.NodeID");
                       sb.AppendLine(" where a.MasterType ='" + MasterType.ToString() + "'");
                       if (!SMasterName && MasterName != "-1")
                       {
                           sb.AppendLine(" and NodeID in (" + ToSqlIdList(MasterName) + ")");
                       }
                       break;
                   case 1302: 
                       // Customers Creation Report
                       sb.AppendLine("select dbo.GetNameById(NodeID)MasterName,dbo.getnamebyid(mn.MemberShipNo)[MemberShipNo],m.ShortName,m.Description,seniorcitizen,");
                       sb.AppendLine("[RelationName],[Address1],[Address2],[Address3],dbo.getnamebyid(City)[City],[PIN],dbo.getnamebyid(District)[District],dbo.getnamebyid(State)[State],dbo.getnamebyid(Country)[Country],");
                       sb.AppendLine("[ContactPerson],[Telephone],[Mobile1],[Mobile2],[Email],[DateOfBirth],[Age],[Gender],dbo.getnamebyid(FarmerType)[FarmerType],dbo.getnamebyid(CasteCategory)[CasteCategory],dbo.getnamebyid(Religion)[Religion],");
                       sb.AppendLine("[AadharNo],[PANNo],[BankName],[AccountNumber],[Branch],[IFSC Code]");
                       sb.AppendLine("from MasterDetails a left  join MasterGeneralDetails m on m.MasterName=a.NodeID");
                       // The membership table is matched on its RowId, not on a MasterName or
                       // MasterId column like the other joins.
                       sb.AppendLine("left join [130001_MemberShipDetails] mn on mn.RowId=a.NodeID left join MasterCodeDetails md on md.MasterName=a.NodeID");
                       sb.AppendLine("left join[dbo].[10001_AddressInfoDetails]ad on ad.MasterName=a.NodeID");
                       sb.AppendLine("left join[10001_PersonalInfoDetails] p on p.MasterName=a.NodeID");
                       sb.AppendLine("left join[dbo].[MasterInfoDetails]mi on mi.MasterId= a.NodeID");
                       sb.AppendLine(" where a.MasterType ='" + MasterType.ToString() + "'");
                       if (!SMasterName && MasterName != "-1")
                       {
                           sb.AppendLine(" and NodeID in (" + ToSqlIdList(MasterName) + ")");
                       }
                       break;
                   case 1303:
                       //Employees Creation Report
                       sb.AppendLine("select dbo.GetNameById(NodeID)MasterName from MasterDetails a");
                       sb.AppendLine(" where a.MasterType ='" + MasterType.ToString() + "'");
                       if (!SMasterName && MasterName != "-1")
                       {
                           sb.AppendLine(" and NodeID in (" + ToSqlIdList(MasterName) + ")");
                       }
                       break;
                   case 1304:
                       //Service Tax Report
                       sb.AppendLine("select dbo.GetNameById(NodeID)MasterName,m.ShortName,md.Code,m.Description,[Percentage]");
                       sb.AppendLine("from MasterDetails a left  join MasterGeneralDetails m on m.MasterName=a.NodeID");
                       sb.AppendLine("left join MasterCodeDetails md on md.MasterName=a.NodeID");
                       sb.AppendLine("left  join[10001_PercentageDetails] p  on p.MasterId=a.NodeID");
                       sb.AppendLine(" where a.MasterType ='" + MasterType.ToString() + "'");
                       if (!SMasterName && MasterName != "-1")
                       {
                           sb.AppendLine(" and NodeID in (" + ToSqlIdList(MasterName) + ")");
                       }
                       break;
                   case 1305:
                       //Store Keepers Report
                       sb.AppendLine("select dbo.GetNameById(NodeID)MasterName from MasterDetails a");
                       sb.AppendLine(" where a.MasterType ='" + MasterType.ToString() + "'");
                       if (!SMasterName && MasterName != "-1")
                       {
                           sb.AppendLine(" and NodeID in (" + ToSqlIdList(MasterName) + ")");
                       }
                       break;
                   case 1306:
                       //Cashiers Report
                       sb.AppendLine("select dbo.GetNameById(NodeID)MasterName from MasterDetails a");
                       sb.AppendLine(" where a.MasterType ='" + MasterType.ToString() + "'");
                       if (!SMasterName && MasterName != "-1")
                       {
                           sb.AppendLine(" and NodeID in (" + ToSqlIdList(MasterName) + ")");
                       }
                       break;
                   case 1307:
                       //Drivers Report
                       sb.AppendLine("select dbo.GetNameById(NodeID)MasterName from MasterDetails a");
                       sb.AppendLine(" where a.MasterType ='" + MasterType.ToString() + "'");
                       if (!SMasterName && MasterName != "-1")
                       {
                           sb.AppendLine(" and NodeID in (" + ToSqlIdList(MasterName) + ")");
                       }
                       break;
                   case 1308://Delivery Boys Report
                       sb.AppendLine("select dbo.GetNameById(NodeID)MasterName from MasterDetails a");
                       sb.AppendLine(" where a.MasterType ='" + MasterType.ToString() + "'");
                       if (!SMasterName && MasterName != "-1")
                       {
                           sb.AppendLine(" and NodeID in (" + ToSqlIdList(MasterName) + ")");
                       }
                       break;
                   case 1309://Blacklisted Customers Report
                       sb.AppendLine("select dbo.GetNameById(NodeID)MasterName from MasterDetails a");
                       sb.AppendLine(" where a.MasterType ='" + MasterType.ToString() + "'");
                       if (!SMasterName && MasterName != "-1")
                       {
                           sb.AppendLine(" and NodeID in (" + ToSqlIdList(MasterName) + ")");
                       }
                       break;
                   case 1310://PartnerShip Firms Report
                       sb.AppendLine("select dbo.GetNameById(NodeID)MasterName from MasterDetails a");
                       sb.AppendLine(" where a.MasterType ='" + MasterType.ToString() + "'");
                       if (!SMasterName && MasterName != "-1")
                       {
                           sb.AppendLine(" and NodeID in (" + ToSqlIdList(MasterName) + ")");
                       }
                       break;
                   case 1311://Share Holders Report
                       sb.AppendLine("select dbo.GetNameById(NodeID)MasterName from MasterDetails a");
                       sb.AppendLine(" where a.MasterType ='" + MasterType.ToString() + "'");
                       if (!SMasterName && MasterName != "-1")
                       {
                           sb.AppendLine(" and NodeID in (" + ToSqlIdList(MasterName) + ")");
                       }
                       break;

               }

               // The query runs only after the switch has built the full text. The table it
               // returns is the only table in the DataSet.
               System.Data.DataTable dt = objTC.GetDataTableUsingQry(sb.ToString());
               ds.Tables.Add(dt);
           }

           catch (Exception ex)
           {
               // The exception is absorbed here. A failure reaches the caller only as a DataSet
               // whose Tables collection is empty.
               ex.Message.ToString();
           }
           return ds;
       }
       /// <summary>
       /// Returns one table of subsidy amounts for each customer loan account. Disbursement rows
       /// are paired with repayments in date order, and an account is kept only if its repayments
       /// cover every disbursement. Each S flag set true, or its list equal to "-1", turns that
       /// filter off. Unlike RetriveMasterTypeReport, this method has no try block, so errors reach
       /// the caller.
       /// </summary>
       public System.Data.DataSet RetriveInterestSubsidyReport(DateTime FromDate, DateTime Todate, string Customer, bool SCustomers, string LoanType, bool SLoanType, string FarmerType, bool SFarmerType)
       {
           System.Data.DataSet ds = new System.Data.DataSet();
           System.Text.StringBuilder sb = new System.Text.StringBuilder();
           // The two bounds become SQL date variables written month first. The time of day in
           // FromDate and Todate is dropped.
           sb.AppendLine("  Declare @FROMDate Date='" + FromDate.ToString("MM-dd-yyyy") + "'  ");
           sb.AppendLine("  Declare @TODate Date='" + Todate.ToString("MM-dd-yyyy") + "'   ");
           // #t1 holds disbursements. Balance is a running total of Debit for each account number,
           // taken in Account, date and transid order, so transid breaks ties between rows on the
           // same date. Debits of 5000 and 3000 give balances of 5000 and 8000.
           sb.AppendLine("  select a.ProfitCenter[AccountNo],a.project,a.Account,a.Date,a.Debit,SUM (Debit) OVER (PARTITION BY ProfitCenter ORDER BY ProfitCenter,Account,date,a.transid) [Balance] into #t1    ");
           // A ledger row is used only when its ProfitCenter is a loan's AccountNo and its Account
           // is that loan's LoanType. at.LoanType=6 keeps only account types with that value, and
           // debit>0 keeps only disbursements.
           sb.AppendLine("  from [10001_LedgerDetails] a  inner join [13001_LoanGeneralDetails] l on a.ProfitCenter=l.AccountNo  and l.LoanType=a.Account  inner join [10001_PersonalInfoDetails] p on a.Project=p.MasterName inner join [13001_AccountTypeDetails] at on at.MasterId=l.LoanType  where debit>0  and at.LoanType=6    ");
           // Appended straight after #t1's WHERE. The same loan-type and customer filters are
           // repeated for #t2, so both running totals cover the same set of ledger rows.
           if (!SLoanType && LoanType != "-1")
           {
               sb.AppendLine("and a.Account in (" + ToSqlIdList(LoanType) + ")");
           }
           if (!SCustomers && Customer != "-1")
           {
               sb.AppendLine("and a.Project in (" + ToSqlIdList(Customer) + ")");
           }
           // #t2 holds repayments. It uses the same joins and ordering as #t1, with a running
           // total of credit for each account number.
           sb.AppendLine("  select a.ProfitCenter[AccountNo],a.Account,a.Date,a.credit,SUM (credit) OVER (PARTITION BY ProfitCenter ORDER BY ProfitCenter,Account,date,a.transid) [Balance] into #t2    ");
           sb.AppendLine("  from [10001_LedgerDetails] a  inner join [13001_LoanGeneralDetails] l on a.ProfitCenter=l.AccountNo  and l.LoanType=a.Account  inner join [10001_PersonalInfoDetails] p on a.Project=p.MasterName inner join [13001_AccountTypeDetails] at on at.MasterId=l.LoanType  where credit>0  and at.LoanType=6    ");
           if (!SLoanType && LoanType != "-1")
           {
               sb.AppendLine("and a.Account in (" + ToSqlIdList(LoanType) + ")");
           }
           if (!SCustomers && Customer != "-1")
           {
               sb.AppendLine("and a.Project in (" + ToSqlIdList(Customer) + ")");
           }
           // EndDate is one year after the disbursement date, minus one day. DueDate is the first
           // repayment date on which the running credit reaches this row's running debit, and
           // @TODate if that never happens. With debit balances of 5000 and 8000 and credit
           // balances of 4000 and then 9000, both debit rows get the date of the 9000 repayment.
           sb.AppendLine("  select a.*,DateAdd(D,-1,(Dateadd(YYYY,1,Date)))[EndDate], isnull((select min(b.Date) from #t2 b where b.Balance>=a.Balance and b.AccountNo=a.AccountNo),@TODate)[DueDate],   ");
           // Interest is counted only when DueDate falls on or before EndDate; otherwise int is 0.
           sb.AppendLine("  case when isnull((select min(b.Date) from #t2 b where b.Balance>=a.Balance  and b.AccountNo=a.AccountNo),@TODate)<=DateAdd(D,-1,(Dateadd(YYYY,1,Date))) then    ");

           // Interest is Debit × days from Date to DueDate × rate ÷ 36500, which is a yearly
           // percentage over a 365-day year. For example, 10000 for 73 days at 7 gives 10000 × 73
           // × 7 ÷ 36500 = 140.
           sb.AppendLine("  ((Debit*DATEDIFF(D,Date,isnull((select min(b.Date) from #t2 b where b.Balance>=a.Balance  and b.AccountNo=a.AccountNo),@TODate))*p.Percentage)/36500) else 0 end[int]   ");
           // ActBalance compares this row's running debit with the account's highest running
           // credit, which is its total repaid. It is 0 when that total covers the running debit
           // and the full debit when the gap is at least the debit. Otherwise it is the debit
           // minus the gap: with running debits of 5000 and 10000 and 7000 repaid, the second row
           // gets 5000 − 3000 = 2000.
           sb.AppendLine("  ,case when ( isnull((select max(b.Balance) from #t2 b where b.AccountNo=a.AccountNo),0)-a.Balance)>=0 then 0  else case when (a.Balance -isnull((select max(b.Balance) from #t2 b   ");
           sb.AppendLine("  where b.AccountNo=a.AccountNo),0))>=a.debit then a.debit else a.debit-(a.Balance -isnull((select max(b.Balance) from #t2 b where b.AccountNo=a.AccountNo),0)) end  end [ActBalance]  ");
           // The loan's InterestRate id selects the row in 10001_PercentageDetails whose
           // Percentage feeds the interest formula.
           sb.AppendLine("  into #t3 from #t1 a inner join [13001_LoanGeneralDetails] l on a.[AccountNo]=l.AccountNo    ");
           sb.AppendLine("  inner join [10001_PercentageDetails] p on p.MasterId=l.InterestRate  order by accountNo,a.Date  ");
           // Gender codes 1, 2 and 3 become Male, Female and Other, and any other value becomes an
           // empty string. Amount adds up the disbursements and SsubsidyAmount adds up the
           // interest for each group.
           sb.AppendLine("  select case when Gender=1 then 'Male'  when Gender=2 then 'Female'   when Gender=3 then 'Other' else '' end Gender,dbo.GetNameById(CasteCategory)Caste,dbo.GetNameById(p.FarmerType)FarmerType,dbo.GetNameById(AccountNo)AccountNo,dbo.GetNameById(a.Project)[Customer],dbo.GetNameById(a.Account)LoanType,sum(a.debit) as [Amount],sum(int)[SsubsidyAmount] from #t3 a  ");
           sb.AppendLine("  inner join [10001_PersonalInfoDetails] p on a.Project=p.MasterName   ");
           // Keeps disbursements whose one-year window ends inside the requested dates and that
           // were repaid within that window.
           sb.AppendLine("  where EndDate between @FROMDate and  @TODate   and DueDate<=EndDate ");
           // The farmer-type filter must come before the GROUP BY below, because it extends this
           // WHERE.
           if (!SFarmerType && FarmerType != "-1")
           {
               sb.AppendLine("and p.FarmerType in (" + ToSqlIdList(FarmerType) + ")");
           }
           // ActBalance is never negative, so a sum of 0 means that every disbursement in the
           // group had a 0 ActBalance. Groups with no interest are dropped as well.
           sb.AppendLine("  group by AccountNo,p.Gender,p.CasteCategory,p.FarmerType,a.Project,a.Account having sum(ActBalance)=0 and sum(int)>0   ");
           // Drops the three temp tables in the same batch, so a later run on the same connection
           // can create them again.
           sb.AppendLine("  drop table #t1   drop table #t2   drop table #t3   ");
           System.Data.DataTable dt = objTC.GetDataTableUsingQry(sb.ToString());
           ds.Tables.Add(dt);
           return ds;
       }   

       /// <summary>
       /// Turns a comma-separated id string into a list that can go inside a SQL IN (...). Each
       /// item is trimmed of spaces and single quotes and parsed as a long, so " 12,'34' " becomes
       /// "12,34".
       /// </summary>
       private static string ToSqlIdList(string ids)
       {
           // A null or empty input comes back unchanged.
           if (string.IsNullOrEmpty(ids))
           {
               return ids;
           }
           string[] items = ids.Split(',');
           for (int i = 0; i < items.Length; i++)
           {
               long value;
               // Spaces are trimmed before quotes, so '12' and " '12' " both parse as 12.
               if (!long.TryParse(items[i].Trim().Trim('\''), out value))
               {
                   // One item that does not parse replaces the whole list. IN (NULL) matches no
                   // row in SQL, so a bad list gives an empty report, and the caller's text never
                   // reaches the query.
                   return "NULL";
               }
               // Writes the parsed number back in plain form, so "007" becomes "7" and "+5"
               // becomes "5".
               items[i] = value.ToString();
           }
           return string.Join(",", items);
       }

    }
}
