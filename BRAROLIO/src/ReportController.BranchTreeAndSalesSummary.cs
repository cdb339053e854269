/*
 * Supplies data for the branch pickers and for the sales, sales-return and customer ledger reports
 * by assembling SQL text and running it through objTC.GetDataTableUsingQry. GetBarchData and
 * GetBarchGroupData read the branches the logged-in user can reach through area assignments, and
 * ReportTreeViewFillBranchMaster turns them into either a flat list or a parent-child tree. The
 * report methods splice dates, filtered ID lists and text values straight into the query, passing
 * incoming strings through SqlIdList and SqlText first, and wrap the single result table in a
 * DataSet. Several queries are multi-statement batches that stage rows in temp tables and read
 * them back within the same batch.
 */
#region USING DIRECTIVES

using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using TestWebApi;
using System.Data.OleDb;
using Entities;
using System.Windows.Forms;
using System.Data;
using System.Net.Http;
using System.Net.Http.Headers;
#endregion

namespace BRAROLIO
{
    public partial class ReportController
    {

        /// <summary>
        /// Reads branches of masterType '1002' with NodeType 0 and Status 1, joined through
        /// UserAreas_Branches and USerAssignRoleDetails, so a branch appears only when one of the
        /// user's areas lists it. DISTINCT collapses the duplicates that arise when several areas
        /// list the same branch. The result is an empty list, never null, when nothing matches.
        /// </summary>
        public List<MasterDetailEntity> GetBarchData()
        {
            List<MasterDetailEntity> lstBrannch = new List<MasterDetailEntity>();
            MasterDetailEntity objBranch = new MasterDetailEntity();
            StringBuilder sbQry = new StringBuilder();
            sbQry.AppendLine("select distinct NodeID,Name,ParentId,NodeLevel,MasterType,mt.CompanyId,mt.Status ");
            sbQry.AppendLine(" from MasterDetails mt  inner join UserAreas_Branches UB on UB.Branch=mt.NodeiD ");
            sbQry.AppendLine("inner join USerAssignRoleDetails ur on ur.AreaId=UB.AreaId ");
            // The user id goes through SqlText before it is placed inside the quoted literal.
            sbQry.AppendLine("where masterType='1002' and NodeType=0 and mt.Status=1 and userId='" + SqlText(Convert.ToString(FrmLogin.LogInUserId)) + "' ");
            DataTable dtBranch = objTC.GetDataTableUsingQry(sbQry.ToString());
            if (dtBranch.Rows.Count > 0)
            {
                for (int i = 0; i < dtBranch.Rows.Count; i++)
                {
                    objBranch = new MasterDetailEntity();
                    objBranch.NodeID = dtBranch.Rows[i]["NodeID"] == DBNull.Value || dtBranch.Rows[i]["NodeID"] == null ? 0 : Convert.ToInt32(dtBranch.Rows[i]["NodeID"]);
                    objBranch.Name = dtBranch.Rows[i]["Name"] == DBNull.Value || dtBranch.Rows[i]["Name"] == null ? "" : Convert.ToString(dtBranch.Rows[i]["Name"]);
                    objBranch.ParentId = dtBranch.Rows[i]["ParentId"] == DBNull.Value || dtBranch.Rows[i]["ParentId"] == null ? 0 : Convert.ToInt32(dtBranch.Rows[i]["ParentId"]);
                    // NodeLevel goes through Convert.ToByte, so a level above 255 throws
                    // OverflowException.
                    objBranch.NodeLevel = dtBranch.Rows[i]["NodeLevel"] == DBNull.Value || dtBranch.Rows[i]["NodeLevel"] == null ? System.Convert.ToByte(0) : System.Convert.ToByte(dtBranch.Rows[i]["NodeLevel"]);
                    // Every row is typed as MasterType.Branch and given status true, since the
                    // query keeps only Status 1 rows.
                    objBranch.MasterType = (int)MasterType.Branch;
                    objBranch.CompanyId = dtBranch.Rows[i]["CompanyId"] == DBNull.Value || dtBranch.Rows[i]["CompanyId"] == null ? 0 : Convert.ToInt32(dtBranch.Rows[i]["CompanyId"]);
                    objBranch.status = true;
                    lstBrannch.Add(objBranch);
                }
            }
            return lstBrannch;
        }


        /// <summary>
        /// Runs the same query and mapping as GetBarchData but without the NodeType filter, so
        /// nodes of every NodeType come back. The tree path of ReportTreeViewFillBranchMaster uses
        /// them as parents.
        /// </summary>
        public List<MasterDetailEntity> GetBarchGroupData()
        {
            List<MasterDetailEntity> lstBrannch = new List<MasterDetailEntity>();
            MasterDetailEntity objBranch = new MasterDetailEntity();
            StringBuilder sbQry = new StringBuilder();
            sbQry.AppendLine("select distinct NodeID,Name,ParentId,NodeLevel,MasterType,mt.CompanyId,mt.Status ");
            sbQry.AppendLine(" from MasterDetails mt  inner join UserAreas_Branches UB on UB.Branch=mt.NodeiD ");
            sbQry.AppendLine("inner join USerAssignRoleDetails ur on ur.AreaId=UB.AreaId ");
            sbQry.AppendLine("where masterType='1002'  and mt.Status=1 and userId='" + SqlText(Convert.ToString(FrmLogin.LogInUserId)) + "' ");
            DataTable dtBranch = objTC.GetDataTableUsingQry(sbQry.ToString());
            if (dtBranch.Rows.Count > 0)
            {
                for (int i = 0; i < dtBranch.Rows.Count; i++)
                {
                    objBranch = new MasterDetailEntity();
                    objBranch.NodeID = dtBranch.Rows[i]["NodeID"] == DBNull.Value || dtBranch.Rows[i]["NodeID"] == null ? 0 : Convert.ToInt32(dtBranch.Rows[i]["NodeID"]);
                    objBranch.Name = dtBranch.Rows[i]["Name"] == DBNull.Value || dtBranch.Rows[i]["Name"] == null ? "" : Convert.ToString(dtBranch.Rows[i]["Name"]);
                    objBranch.ParentId = dtBranch.Rows[i]["ParentId"] == DBNull.Value || dtBranch.Rows[i]["ParentId"] == null ? 0 : Convert.ToInt32(dtBranch.Rows[i]["ParentId"]);
                    objBranch.NodeLevel = dtBranch.Rows[i]["NodeLevel"] == DBNull.Value || dtBranch.Rows[i]["NodeLevel"] == null ? System.Convert.ToByte(0) : System.Convert.ToByte(dtBranch.Rows[i]["NodeLevel"]);
                    objBranch.MasterType = (int)MasterType.Branch;
                    objBranch.CompanyId = dtBranch.Rows[i]["CompanyId"] == DBNull.Value || dtBranch.Rows[i]["CompanyId"] == null ? 0 : Convert.ToInt32(dtBranch.Rows[i]["CompanyId"]);
                    objBranch.status = true;
                    lstBrannch.Add(objBranch);
                }
            }
            return lstBrannch;
        }

        /// <summary>
        /// Fills Trv from the branch data. chkMaster takes precedence over chkGroups, and when
        /// neither is set the tree is left as it was. The flat list stores each NodeID in Tag as an
        /// int, while the tree path stores it as a string, so code reading Tag must handle
        /// whichever form was used.
        /// </summary>
        public void ReportTreeViewFillBranchMaster(TreeView Trv, int MasterType, bool chkMaster,
            bool chkGroups, bool ISAccount, string AccountType, string FormName)
        {
            TreeNode tnPath;

            #region SELECT QUERY

            if (chkMaster)
            {
                List<MasterDetailEntity> lstAccountsList = GetBarchData();
                // The tree is cleared only when branches were found, so an empty result leaves the
                // earlier nodes in place.
                if (lstAccountsList.Count > 0)
                {
                    Trv.Nodes.Clear();
                    for (int i = 0; i < lstAccountsList.Count; i++)
                    {
                        tnPath = new TreeNode();
                        tnPath.Text = lstAccountsList[i].Name;
                        tnPath.Tag = lstAccountsList[i].NodeID;
                        Trv.Nodes.Add(tnPath);
                    }
                }
            }

            #endregion

            #region GROUPS

            else if (chkGroups)
            {

                // Maps each NodeID, as text, to its TreeNode so that children can find their
                // parent. Hashtable.Add throws ArgumentException if the same NodeID arrives twice.
                Hashtable mySortedNodes = new Hashtable();
                List<MasterDetailEntity> lstAccountsList = GetBarchGroupData();
                // Unlike the flat path, the tree is cleared even when no rows come back.
                Trv.Nodes.Clear();
                foreach (MasterDetailEntity drMasterDtails in lstAccountsList)
                {
                    int lvl = System.Int32.Parse(drMasterDtails.NodeLevel.ToString());
                    // A ParentId of 0 marks a root node, and an empty Parent string stands for it
                    // below.
                    string Parent = drMasterDtails.ParentId == 0 ? "" : drMasterDtails.ParentId.ToString().Trim();
                    string Id = drMasterDtails.NodeID.ToString().Trim();
                    string Name = drMasterDtails.Name.ToString().Trim();
                    string NodeType = drMasterDtails.NodeType.ToString().Trim().ToLower();
                    TreeNode subNode = new TreeNode(Name);
                    mySortedNodes.Add(Id, subNode);

                    // Roots are added at the top level and tagged with their Id but get no
                    // tooltip.
                    if (Parent == "")
                    {
                        Trv.Nodes.Add(subNode);
                        subNode.Tag = Id;
                    }
                    else
                    {
                        // The parent is looked up among nodes already added, so each parent must
                        // come before its children in the list. Otherwise the lookup returns null
                        // and the call on it throws NullReferenceException. The query has no ORDER
                        // BY, so this depends on the order the rows come back in.
                        lvl -= 1;
                        ((TreeNode)mySortedNodes[Parent]).Nodes.Add(subNode);
                        ((TreeNode)mySortedNodes[Id]).ToolTipText = NodeType;
                        ((TreeNode)mySortedNodes[Id]).Tag = Id;
                        // Expands the first root each time a child is added, so that root is open
                        // once the tree is filled.
                        Trv.Nodes[0].Expand();
                    }
                }

            }
            #endregion
        }

        /// <summary>
        /// Keeps only digits, commas, minus signs, spaces and single quotes. A list such as "12,
        /// 15;x" becomes "12, 15", "-1" passes through unchanged, and null stays null.
        /// </summary>
        private static string SqlIdList(string value)
        {
            return value == null ? null : new string(value.Where(ch => (ch >= '0' && ch <= '9') || ch == ',' || ch == '-' || ch == ' ' || ch == '\'').ToArray());
        }

        /// <summary>
        /// Builds one of two batches, chosen by an exact match on ReportType: "Day Wise Sales
        /// Summary Report" gives one row per date, and any other value gives one row per voucher.
        /// Both stage five UNION ALL parts into #ttt. Each part fills one of the Cash Sale, Credit
        /// Sale, Return Sales, Receipts and Payments columns and puts 0 in the others, so every
        /// part must keep the same column list in the same order.
        /// </summary>
        public DataSet RetriveSalesSummaryReport(DateTime FromDate, DateTime Todate, string Branch, bool IsBranch, string Account, bool IsAccount, string ReportType)
        {
            DataSet ds = new DataSet();
            StringBuilder sbQry = new StringBuilder();
            // Both ID lists are filtered by SqlIdList before being spliced into the IN clauses
            // below.
            Account = SqlIdList(Account);
            Branch = SqlIdList(Branch);
            if (ReportType == "Day Wise Sales Summary Report")
            {
                // Sales of TransType 220304 with SubTypeCode 0 or 1 feed the Cash Sale column.
                sbQry.AppendLine(" select b.Date,sum(d.Net)[Cash Sale],0 as [Credit Sale],0 as [Return Sales],0 as [Receipts],0 as [Payments] ");
                sbQry.AppendLine(" into #ttt from [10001_TransIDDetails] a INNER JOIN [10001_GeneralInfoDetails] b on a.TransId=b.TransId ");
                sbQry.AppendLine(" INNER JOIN [dbo].[12001_InventoryGeneralDetails] c on b.TransId=c.TransId inner Join [12001_InventoryDetails]  d on c.TransId=d.TransId  ");
                // Dates are written as MM-dd-yyyy literals, which drops any time of day, and
                // BETWEEN includes both ends.
                sbQry.AppendLine("  where a.TransType='220304' and b.date between '" + FromDate.ToString("MM-dd-yyyy") + "' and '" + Todate.ToString("MM-dd-yyyy") + "' and (SubTypeCode='0' or SubTypeCode='1')  ");
                // The account filter applies only when IsAccount is false and Account is neither
                // empty nor "-1", so IsAccount true means every account. With IsAccount false and
                // Account "3,7" this adds " and b.AccountId in (3,7)". The branch filter that
                // follows uses the same rule with IsBranch and Branch.
                if (!IsAccount && Account != string.Empty && Account != "-1")
                {
                    sbQry.AppendLine(" and b.AccountId in (" + Account + ")");
                }
                if (!IsBranch && Branch != string.Empty && Branch != "-1")
                {
                    sbQry.AppendLine(" and b.Branch in (" + Branch + ")");
                }
                sbQry.AppendLine(" group by b.Date ");
                sbQry.AppendLine(" union all ");
                // SubTypeCode 2 of the same TransType feeds Credit Sale.
                sbQry.AppendLine(" select b.Date,0 as [Cash Sale],sum(d.Net) [Credit Sale],0 as [Return Sales],0 as [Receipts],0 as [Payments] ");
                sbQry.AppendLine("  from [10001_TransIDDetails] a INNER JOIN [10001_GeneralInfoDetails] b on a.TransId=b.TransId ");
                sbQry.AppendLine(" INNER JOIN [dbo].[12001_InventoryGeneralDetails] c on b.TransId=c.TransId inner Join [12001_InventoryDetails]  d on c.TransId=d.TransId  ");
                sbQry.AppendLine("  where a.TransType='220304' and b.date between '" + FromDate.ToString("MM-dd-yyyy") + "' and '" + Todate.ToString("MM-dd-yyyy") + "' and (SubTypeCode='2')  ");
                if (!IsAccount && Account != string.Empty && Account != "-1")
                {
                    sbQry.AppendLine(" and b.AccountId in (" + Account + ")");
                }
                if (!IsBranch && Branch != string.Empty && Branch != "-1")
                {
                    sbQry.AppendLine(" and b.Branch in (" + Branch + ")");
                }
                sbQry.AppendLine(" group by b.Date ");
                sbQry.AppendLine(" union all ");
                // TransType 220305 rows feed Return Sales, with no SubTypeCode filter.
                sbQry.AppendLine(" select b.Date,0 as [Cash Sale],0 as [Credit Sale],sum(d.Net) [Return Sales],0 as [Receipts],0 as [Payments] from [10001_TransIDDetails] a ");
                sbQry.AppendLine(" INNER JOIN [10001_GeneralInfoDetails] b on a.TransId=b.TransId INNER JOIN [dbo].[12001_InventoryGeneralDetails] c on b.TransId=c.TransId  ");
                sbQry.AppendLine(" inner Join [12001_InventoryDetails]  d on c.TransId=d.TransId  ");
                sbQry.AppendLine("  where a.TransType='220305' and b.date between '" + FromDate.ToString("MM-dd-yyyy") + "' and '" + Todate.ToString("MM-dd-yyyy") + "' ");
                if (!IsAccount && Account != string.Empty && Account != "-1")
                {
                    sbQry.AppendLine(" and b.AccountId in (" + Account + ")");
                }
                if (!IsBranch && Branch != string.Empty && Branch != "-1")
                {
                    sbQry.AppendLine(" and b.Branch in (" + Branch + ")");
                }
                sbQry.AppendLine(" group by b.Date ");
                sbQry.AppendLine(" union all ");
                // Receipts and payments sum c.Amount from 10001_PaymentDetails instead of
                // inventory Net, each over its own pair of TransTypes.
                sbQry.AppendLine("select b.Date,0 as [Cash Sale],0 as [Credit Sale],0 as [Return Sales],sum(c.Amount) [Receipts],0 as [Payments] from [10001_TransIDDetails] a  ");
                sbQry.AppendLine(" INNER JOIN [10001_GeneralInfoDetails] b on a.TransId=b.TransId INNER JOIN [dbo].[10001_PaymentDetails] c on b.TransId=c.TransId  ");
                sbQry.AppendLine("  where a.TransType in ('210001','210002') and b.date between '" + FromDate.ToString("MM-dd-yyyy") + "' and '" + Todate.ToString("MM-dd-yyyy") + "' ");
                if (!IsAccount && Account != string.Empty && Account != "-1")
                {
                    sbQry.AppendLine(" and b.AccountId in (" + Account + ")");
                }
                if (!IsBranch && Branch != string.Empty && Branch != "-1")
                {
                    sbQry.AppendLine(" and b.Branch in (" + Branch + ")");
                }
                sbQry.AppendLine(" group by b.Date ");
                sbQry.AppendLine(" union all ");
                sbQry.AppendLine(" select b.Date,0 as [Cash Sale],0 as [Credit Sale],0 as [Return Sales],0 as  [Receipts],sum(c.Amount) [Payments] from [10001_TransIDDetails] a  ");
                sbQry.AppendLine(" INNER JOIN [10001_GeneralInfoDetails] b on a.TransId=b.TransId INNER JOIN [dbo].[10001_PaymentDetails] c on b.TransId=c.TransId  ");
                sbQry.AppendLine("  where a.TransType in ('210003','210004') and b.date between '" + FromDate.ToString("MM-dd-yyyy") + "' and '" + Todate.ToString("MM-dd-yyyy") + "' ");
                if (!IsAccount && Account != string.Empty && Account != "-1")
                {
                    sbQry.AppendLine(" and b.AccountId in (" + Account + ")");
                }
                if (!IsBranch && Branch != string.Empty && Branch != "-1")
                {
                    sbQry.AppendLine(" and b.Branch in (" + Branch + ")");
                }
                sbQry.AppendLine(" group by b.Date ");
                // Collapses the staged rows to one per date by summing each column. A date with
                // cash sales of 100 and receipts of 40 has two rows in #ttt, (100,0,0,0,0) and
                // (0,0,0,40,0), and comes out as (100,0,0,40,0). The temp table is dropped at the
                // end of the same batch.
                sbQry.AppendLine(" select Date,sum([Cash Sale]) [Cash Sale],sum([Credit Sale])[Credit Sale],sum([Return Sales])[Return Sales]  ");
                sbQry.AppendLine(" ,sum([Receipts])[Receipts],sum([Payments])[Payments]from #ttt group by Date order by Date  drop table #ttt");
            }
            else
            {
                // In the per-voucher form, VNo joins VSeries and VNumber with a space, names are
                // resolved through dbo.GetNameById, and grouping by voucher gives one row per
                // voucher in each part.
                sbQry.AppendLine(" select b.Date,a.VSeries + ' '+ cast(a.VNumber as varchar(10))[VNo],dbo.GetNameById(b.AccountId)[Account], ");
                sbQry.AppendLine(" dbo.GetNameById(b.Executive)Executive,dbo.GetNamebyId(c.DoctorName)[DoctorName],CustomerName,MobileNo ");
                sbQry.AppendLine("  ,sum(d.Net)[Cash Sale],0 as [Credit Sale],0 as [Return Sales],0 as [Receipts],0 as [Payments] ");
                sbQry.AppendLine("  into #ttt from [10001_TransIDDetails] a INNER JOIN [10001_GeneralInfoDetails] b on a.TransId=b.TransId ");
                sbQry.AppendLine(" INNER JOIN [dbo].[12001_InventoryGeneralDetails] c on b.TransId=c.TransId inner Join [12001_InventoryDetails]  d on c.TransId=d.TransId  ");
                sbQry.AppendLine("  where a.TransType='220304' and b.date between '" + FromDate.ToString("MM-dd-yyyy") + "' and '" + Todate.ToString("MM-dd-yyyy") + "' and (SubTypeCode='0' or SubTypeCode='1')  ");
                if (!IsAccount && Account != string.Empty && Account != "-1")
                {
                    sbQry.AppendLine(" and b.AccountId in (" + Account + ")");
                }
                if (!IsBranch && Branch != string.Empty && Branch != "-1")
                {
                    sbQry.AppendLine(" and b.Branch in (" + Branch + ")");
                }
                sbQry.AppendLine(" group by b.Date,a.VSeries,a.VNumber,b.AccountId,b.Executive,c.DoctorName,CustomerName,MobileNo ");
                sbQry.AppendLine(" union all ");
                sbQry.AppendLine(" select b.Date,a.VSeries + ' '+ cast(a.VNumber as varchar(10))[VNo],dbo.GetNameById(b.AccountId)[Account], ");
                sbQry.AppendLine(" dbo.GetNameById(b.Executive)Executive,dbo.GetNamebyId(c.DoctorName)[DoctorName],CustomerName,MobileNo ");
                sbQry.AppendLine(" ,0 as [Cash Sale],sum(d.Net) [Credit Sale],0 as [Return Sales],0 as [Receipts],0 as [Payments] ");
                sbQry.AppendLine(" from [10001_TransIDDetails] a INNER JOIN [10001_GeneralInfoDetails] b on a.TransId=b.TransId ");
                sbQry.AppendLine(" INNER JOIN [dbo].[12001_InventoryGeneralDetails] c on b.TransId=c.TransId inner Join [12001_InventoryDetails]  d on c.TransId=d.TransId  ");
                sbQry.AppendLine("  where a.TransType='220304' and b.date between '" + FromDate.ToString("MM-dd-yyyy") + "' and '" + Todate.ToString("MM-dd-yyyy") + "' and (SubTypeCode='2')  ");
                if (!IsAccount && Account != string.Empty && Account != "-1")
                {
                    sbQry.AppendLine(" and b.AccountId in (" + Account + ")");
                }
                if (!IsBranch && Branch != string.Empty && Branch != "-1")
                {
                    sbQry.AppendLine(" and b.Branch in (" + Branch + ")");
                }
                sbQry.AppendLine(" group by b.Date,a.VSeries,a.VNumber,b.AccountId,b.Executive,c.DoctorName,CustomerName,MobileNo ");
                sbQry.AppendLine(" union all ");
                sbQry.AppendLine(" select b.Date,a.VSeries + ' '+ cast(a.VNumber as varchar(10))[VNo],dbo.GetNameById(b.AccountId)[Account], ");
                sbQry.AppendLine(" dbo.GetNameById(b.Executive)Executive,dbo.GetNamebyId(c.DoctorName)[DoctorName],CustomerName,MobileNo ");
                sbQry.AppendLine("  ,0 as [Cash Sale],0 as [Credit Sale],sum(d.Net) [Return Sales],0 as [Receipts],0 as [Payments] from [10001_TransIDDetails] a ");
                sbQry.AppendLine(" INNER JOIN [10001_GeneralInfoDetails] b on a.TransId=b.TransId INNER JOIN [dbo].[12001_InventoryGeneralDetails] c on b.TransId=c.TransId  ");
                sbQry.AppendLine(" inner Join [12001_InventoryDetails]  d on c.TransId=d.TransId  ");
                sbQry.AppendLine("  where a.TransType='220305' and b.date between '" + FromDate.ToString("MM-dd-yyyy") + "' and '" + Todate.ToString("MM-dd-yyyy") + "' ");
                if (!IsAccount && Account != string.Empty && Account != "-1")
                {
                    sbQry.AppendLine(" and b.AccountId in (" + Account + ")");
                }
                if (!IsBranch && Branch != string.Empty && Branch != "-1")
                {
                    sbQry.AppendLine(" and b.Branch in (" + Branch + ")");
                }
                sbQry.AppendLine(" group by b.Date,a.VSeries,a.VNumber,b.AccountId,b.Executive,c.DoctorName,CustomerName,MobileNo ");
                sbQry.AppendLine(" union all ");
                sbQry.AppendLine("select b.Date,a.VSeries + ' '+ cast(a.VNumber as varchar(10))[VNo],dbo.GetNameById(b.AccountId)[Account], ");
                // Payment rows put empty strings in DoctorName, CustomerName and MobileNo so that
                // the UNION ALL columns line up with the sales parts.
                sbQry.AppendLine(" dbo.GetNameById(b.Executive)Executive,''[DoctorName],''CustomerName,''MobileNo ");
                sbQry.AppendLine(" ,0 as [Cash Sale],0 as [Credit Sale],0 as [Return Sales],sum(c.Amount) [Receipts],0 as [Payments] from [10001_TransIDDetails] a  ");
                sbQry.AppendLine(" INNER JOIN [10001_GeneralInfoDetails] b on a.TransId=b.TransId INNER JOIN [dbo].[10001_PaymentDetails] c on b.TransId=c.TransId  ");
                sbQry.AppendLine("  where a.TransType in ('210001','210002') and b.date between '" + FromDate.ToString("MM-dd-yyyy") + "' and '" + Todate.ToString("MM-dd-yyyy") + "' ");
                if (!IsAccount && Account != string.Empty && Account != "-1")
                {
                    sbQry.AppendLine(" and b.AccountId in (" + Account + ")");
                }
                if (!IsBranch && Branch != string.Empty && Branch != "-1")
                {
                    sbQry.AppendLine(" and b.Branch in (" + Branch + ")");
                }
                sbQry.AppendLine(" group by b.Date,a.VSeries,a.VNumber,b.AccountId,b.Executive ");
                sbQry.AppendLine(" union all ");
                sbQry.AppendLine("select b.Date,a.VSeries + ' '+ cast(a.VNumber as varchar(10))[VNo],dbo.GetNameById(b.AccountId)[Account], ");
               sbQry.AppendLine(" dbo.GetNameById(b.Executive)Executive,''[DoctorName],''CustomerName,''MobileNo ");
                sbQry.AppendLine(" ,0 as [Cash Sale],0 as [Credit Sale],0 as [Return Sales],0 as  [Receipts],sum(c.Amount) [Payments] from [10001_TransIDDetails] a  ");
                sbQry.AppendLine(" INNER JOIN [10001_GeneralInfoDetails] b on a.TransId=b.TransId INNER JOIN [dbo].[10001_PaymentDetails] c on b.TransId=c.TransId  ");
                sbQry.AppendLine("  where a.TransType in ('210003','210004') and b.date between '" + FromDate.ToString("MM-dd-yyyy") + "' and '" + Todate.ToString("MM-dd-yyyy") + "' ");
                if (!IsAccount && Account != string.Empty && Account != "-1")
                {
                    sbQry.AppendLine(" and b.AccountId in (" + Account + ")");
                }
                if (!IsBranch && Branch != string.Empty && Branch != "-1")
                {
                    sbQry.AppendLine(" and b.Branch in (" + Branch + ")");
                }
                sbQry.AppendLine(" group by b.Date,a.VSeries,a.VNumber,b.AccountId,b.Executive  order by Date");
                // Unlike the day-wise form, #ttt is read back row for row, without summing per
                // date.
                sbQry.AppendLine(" select * from #ttt  order by Date ");
            }
            // The single result table is wrapped in a new DataSet, so callers read Tables[0].
            DataTable dtsales = objTC.GetDataTableUsingQry(sbQry.ToString());
            ds.Tables.Add(dtsales);
            return ds;
        }

        /// <summary>
        /// Return-sales report that reads only TransType 220305 rows, with no temp table. Its
        /// day-wise form is chosen by the exact string "Day Wise Summary Report", which differs
        /// from the string the sales summary uses.
        /// </summary>
        public DataSet RetriveRetirnSalesSummaryReport(DateTime FromDate, DateTime Todate, string Branch, bool IsBranch, string Account, bool IsAccount, string ReportType)
        {
            DataSet ds = new DataSet();
            StringBuilder sbQry = new StringBuilder();
            Account = SqlIdList(Account);
            Branch = SqlIdList(Branch);
            if (ReportType == "Day Wise Summary Report")
            {
                // Day-wise rows are grouped by date and account, so a date with returns from two
                // accounts gives two rows.
                sbQry.AppendLine(" select b.Date,dbo.GetNameById(b.AccountId)[Account] ,sum(d.Net) [Return Sales] ");
                sbQry.AppendLine("  from [10001_TransIDDetails] a INNER JOIN [10001_GeneralInfoDetails] b on a.TransId=b.TransId ");
                sbQry.AppendLine(" INNER JOIN [dbo].[12001_InventoryGeneralDetails] c on b.TransId=c.TransId inner Join [12001_InventoryDetails]  d on c.TransId=d.TransId  ");
                sbQry.AppendLine("  where a.TransType='220305' and b.date between '" + FromDate.ToString("MM-dd-yyyy") + "' and '" + Todate.ToString("MM-dd-yyyy") + "'  ");
                if (!IsAccount && Account != string.Empty && Account != "-1")
                {
                    sbQry.AppendLine(" and b.AccountId in (" + Account + ")");
                }
                if (!IsBranch && Branch != string.Empty && Branch != "-1")
                {
                    sbQry.AppendLine(" and b.Branch in (" + Branch + ")");
                }
                // Filters follow the same IsAccount and IsBranch rules as the sales summary.
                sbQry.AppendLine(" group by b.Date,b.AccountId order by Date ");
            }
            else
            {
                // The per-voucher form adds VNo, executive and doctor names, and groups by those
                // columns.
                sbQry.AppendLine(" select b.Date,a.VSeries + ' '+ cast(a.VNumber as varchar(10))[VNo],dbo.GetNameById(b.AccountId)[Account], ");
                sbQry.AppendLine(" dbo.GetNameById(b.Executive)Executive,dbo.GetNamebyId(c.DoctorName)[DoctorName] ,sum(d.Net) [Return Sales] ");
                sbQry.AppendLine("  from [10001_TransIDDetails] a INNER JOIN [10001_GeneralInfoDetails] b on a.TransId=b.TransId ");
                sbQry.AppendLine(" INNER JOIN [dbo].[12001_InventoryGeneralDetails] c on b.TransId=c.TransId inner Join [12001_InventoryDetails]  d on c.TransId=d.TransId  ");
                sbQry.AppendLine("  where a.TransType='220305' and b.date between '" + FromDate.ToString("MM-dd-yyyy") + "' and '" + Todate.ToString("MM-dd-yyyy") + "'  ");
                if (!IsAccount && Account != string.Empty && Account != "-1")
                {
                    sbQry.AppendLine(" and b.AccountId in (" + Account + ")");
                }
                if (!IsBranch && Branch != string.Empty && Branch != "-1")
                {
                    sbQry.AppendLine(" and b.Branch in (" + Branch + ")");
                }
                sbQry.AppendLine(" group by b.Date,a.VSeries,a.VNumber,b.AccountId,b.Executive,c.DoctorName order by Date ");
            }
            DataTable dtsales = objTC.GetDataTableUsingQry(sbQry.ToString());
            ds.Tables.Add(dtsales);
            return ds;
        }

        /// <summary>
        /// Builds a running ledger for one customer and account: an opening "Balance b/f" row, then
        /// the vouchers in the period, then a running balance shown as Dr or Cr. Branch goes
        /// through SqlIdList, and Customer and Account go through SqlText, before being spliced in.
        /// </summary>
        public DataSet RetriveNidhiCustomerLedgerReport(DateTime FromDate, DateTime Todate, string Branch, bool SBranchs, string AccountNo, string Customer, string Account)
        {
            DataSet ds = new DataSet();
            try
            {
                StringBuilder sbQry = new StringBuilder();
                Branch = SqlIdList(Branch);
                Customer = SqlText(Customer);
                Account = SqlText(Account);
                // Stages the ledger rows of the listed trans types into #AccountLedgerDetails,
                // with Debit forced to 0 for TransType 240003, so those vouchers count only their
                // credits in every later sum.
                sbQry.AppendLine(" select l.TransId,AccountNo,Account,Customer,case when t.TransType='240003' then 0 else  Debit end[Debit],Credit,l.Date,narration,RowId  ");
                sbQry.AppendLine(" into #AccountLedgerDetails from [13001_AccountLedgerDetails] l  inner join [10001_TransIDDetails] t on t.TransId = l.TransId ");
                sbQry.AppendLine(" where t.TransType in ('240001','240002','240003','240004','210005','210003','210004') ");
                // The opening row holds Debit minus Credit summed over everything before FromDate.
                // It is dated FromDate and has ord 0, so it sorts ahead of the period rows.
                // Because it groups by Customer, a customer with no earlier entries gets no
                // opening row at all, not a zero row.
                sbQry.AppendLine(" select ('" + FromDate.ToString("MM-dd-yyyy") + "') date,('') [VNo],''Branch,''Currency,''account,'Balance b/f' contraAccount, ");
                sbQry.AppendLine(" 0 as [Liters],0 as Debit, 0 as Credit, Sum(isnull(l.Debit, 0) - (isnull(l.Credit, 0))) Balance, ");
                sbQry.AppendLine(" 0 ord, 0 as rnk , 0 as [bodyserialno] into #temp1  from #AccountLedgerDetails l  ");
                sbQry.AppendLine(" inner join[10001_GeneralInfoDetails] g on l.TransId = g.TransId inner join [10001_TransIDDetails] t on t.TransId = l.TransId  ");
                sbQry.AppendLine("  where  t.TransType in ('240001','240002','240003','240004','210003','210004','210005','210004','210003')  and l.date < '" + FromDate.ToString("MM-dd-yyyy") + "' and l.Customer='" + Customer + "'  and l.Account='" + Account + "' ");
                // Here only "-1" turns the branch filter off.
                if (Branch != "-1")
                {
                    sbQry.AppendLine(" and g.Branch in (" + Branch + ")");
                }
                sbQry.AppendLine("group by Customer ");
                sbQry.AppendLine("union all ");


                // Covers TransType 240003 vouchers with empty or null Remarks. Liters is the
                // customer's opening liters summed from 10001_MilkOpeningLiters for masters of
                // type 1302 assigned to this account, or 0 when there are none.
                sbQry.AppendLine(" select l.date date,(t.VSeries + ' ' + convert(varchar(15), t.VNumber))[VNo], g.branch[Branch], g.Currency, l.Account account, ''contraAccount, ");
                
                sbQry.AppendLine(" isnull((select sum(isnull(OpeningLiters,0))[OpeningLiters] from MasterDetails mt ");
                sbQry.AppendLine(" inner join [10001_AssignMasterDetails] amd on amd.MasterId=mt.NodeId ");
                sbQry.AppendLine(" inner join [10001_MilkOpeningLiters] mp on mp.MasterId=mt.NodeId ");
                sbQry.AppendLine(" where mt.MasterType=1302  and mt.NodeID=l.Customer and l.Account=amd.AssignMaster),0)[Liters], ");
                sbQry.AppendLine("sum(isnull(l.debit, 0)) Debit,sum( isnull(l.credit, 0)) credit, (sum(isnull(l.debit, 0)) - sum( isnull(l.credit, 0))) Balance,  ");
                // rnk numbers rows within this part only, so the final ordering places rows by
                // date and VNo before rnk.
                sbQry.AppendLine(" 1 ord,ROW_NUMBER() over(order by l.date, (t.VSeries + ' ' + convert(varchar(15), t.VNumber))) as rnk, 0[bodyserialno]");
                sbQry.AppendLine("from #AccountLedgerDetails l inner join [10001_GeneralInfoDetails] g on l.TransId = g.TransId inner join [10001_TransIDDetails] t on t.TransId = l.TransId  ");
                sbQry.AppendLine("where t.TransType in ('240003') and  (g.Remarks='' or g.Remarks is null ) and l.date >= '" + FromDate.ToString("MM-dd-yyyy") + "' and l.date <= '" + Todate.ToString("MM-dd-yyyy") + "' ");
                sbQry.AppendLine("  and l.Customer='" + Customer + "' and l.Account='" + Account + "' ");
                if (Branch != "-1")
                {
                    sbQry.AppendLine(" and g.Branch in (" + Branch + ")");
                }
                // Vouchers whose debit plus credit is 0 are left out of every period part.
                sbQry.AppendLine(" and(l.debit + l.credit) <> 0   ");
                sbQry.AppendLine(" group by  l.date,t.VSeries,l.Customer,t.VNumber, g.branch, g.Currency, l.Account   ");
                sbQry.AppendLine("union all ");


                // Covers TransType 240003 vouchers whose Remarks is "interest" in any letter case,
                // with Liters 0.
                sbQry.AppendLine(" select l.date date,(t.VSeries + ' ' + convert(varchar(15), t.VNumber))[VNo], g.branch[Branch], g.Currency, l.Account account, ''contraAccount, 0 as [Liters], ");
                sbQry.AppendLine("sum(isnull(l.debit, 0)) Debit,sum( isnull(l.credit, 0)) credit, (sum(isnull(l.debit, 0)) - sum( isnull(l.credit, 0))) Balance,  ");
                sbQry.AppendLine(" 1 ord,ROW_NUMBER() over(order by l.date, (t.VSeries + ' ' + convert(varchar(15), t.VNumber))) as rnk, 0[bodyserialno]");
                sbQry.AppendLine("from #AccountLedgerDetails l inner join [10001_GeneralInfoDetails] g on l.TransId = g.TransId inner join [10001_TransIDDetails] t on t.TransId = l.TransId  ");
                sbQry.AppendLine("where t.TransType in ('240003') and  lower(g.Remarks)='interest'  and l.date >= '" + FromDate.ToString("MM-dd-yyyy") + "' and l.date <= '" + Todate.ToString("MM-dd-yyyy") + "' ");
                sbQry.AppendLine("  and l.Customer='" + Customer + "'  and l.Account='" + Account + "'");
                if (Branch != "-1")
                {
                    sbQry.AppendLine(" and g.Branch in (" + Branch + ")");
                }
                sbQry.AppendLine(" and(l.debit + l.credit) <> 0   ");
                sbQry.AppendLine(" group by  l.date,t.VSeries,l.Customer,t.VNumber, g.branch, g.Currency, l.Account   ");
                sbQry.AppendLine("union all ");


                // Covers the remaining period types. Liters sums QuantityReceived from
                // 14001_MilkCollectedDetails for the same voucher series and number and this
                // customer, or 0 when there are none.
                sbQry.AppendLine(" select l.date date,(t.VSeries + ' ' + convert(varchar(15), t.VNumber))[VNo], g.branch[Branch], g.Currency, l.Account account, ''contraAccount, ");
                
                sbQry.AppendLine("isnull((select sum(isnull(QuantityReceived,0)) from [14001_MilkCollectedDetails] MC inner join [10001_GeneralInfoDetails] gg on MC.TransId = gg.TransId ");
                sbQry.AppendLine("inner join [10001_TransIDDetails] tt on tt.TransId = MC.TransId  where tt.Vseries=t.Vseries and tt.Vnumber=t.Vnumber and mc.CustomerName=l.Customer  group by tt.Vseries,tt.Vnumber,CustomerName ),0)[Liters], ");
                sbQry.AppendLine("sum(isnull(l.debit, 0)) Debit,sum( isnull(l.credit, 0)) credit, (sum(isnull(l.debit, 0)) - sum( isnull(l.credit, 0))) Balance,  ");
                sbQry.AppendLine(" 1 ord,ROW_NUMBER() over(order by l.date, (t.VSeries + ' ' + convert(varchar(15), t.VNumber))) as rnk, 0[bodyserialno]");
                sbQry.AppendLine("from #AccountLedgerDetails l inner join [10001_GeneralInfoDetails] g on l.TransId = g.TransId inner join [10001_TransIDDetails] t on t.TransId = l.TransId  ");
                sbQry.AppendLine("where t.TransType in ('240001','240002','240004','210003','210004','210005','210003')  and l.date >= '" + FromDate.ToString("MM-dd-yyyy") + "' and l.date <= '" + Todate.ToString("MM-dd-yyyy") + "' ");
                sbQry.AppendLine("  and l.Customer='" + Customer + "' and l.Account='" + Account + "' ");
                if (Branch != "-1")
                {
                    sbQry.AppendLine(" and g.Branch in (" + Branch + ")");
                }
                sbQry.AppendLine(" and(l.debit + l.credit) <> 0   ");
                sbQry.AppendLine(" group by  l.date,t.VSeries,l.Customer,t.VNumber, g.branch, g.Currency, l.Account  order by date,[bodyserialno] ");

                // SUM(balance) ordered by ord, date, VNo and rnk with ROWS UNBOUNDED PRECEDING
                // adds each row to all the rows before it, and the opening row comes first because
                // of ord 0. With an opening balance of 500, a debit of 200 and then a credit of
                // 900, the balances run 500, 700 and -200.
                sbQry.AppendLine(" select Date[Date], VNo, dbo.getnamebyid(branch) Branch, dbo.getnamebyid(Currency) Currency,[Liters],Debit, Credit, SUM(balance) ");
                sbQry.AppendLine(" OVER(ORDER BY t.ord, t.date, t.VNo, t.rnk ROWS UNBOUNDED PRECEDING)[Balance], 0 BodySerialNo, 0 ord, ROW_NUMBER() OVER(ORDER BY t.ord, t.date, t.VNo, t.rnk) rnk into #temp2 from #temp1 t ");
                // Positive balances print as, for example, "700.00 Dr". Zero and negative balances
                // print their absolute value with Cr, so -200 gives "200.00 Cr" and 0 gives "0.00
                // Cr".
                sbQry.AppendLine(" select Date,VNo, Branch,Currency,cast([Liters] as decimal(12,2))[Liters],  Debit, Credit, case when Balance > 0 ");
                sbQry.AppendLine(" then convert(varchar(20), cast(Balance as decimal(18, 2))) +  ");
                sbQry.AppendLine(" ' Dr' else convert(varchar(20), cast(abs(Balance) as decimal(18, 2)))+' Cr' end[Balance] from #temp2 ");
                // Rows come out in the rnk order assigned above, and all three temp tables are
                // dropped in the same batch.
                sbQry.AppendLine(" order by rnk asc drop table #temp1 drop table #temp2 drop table #AccountLedgerDetails ");
                DataTable dtCustomerLedger = objTC.GetDataTableUsingQry(sbQry.ToString());
                ds.Tables.Add(dtCustomerLedger);
            }
            catch (Exception ex)
            {
                // Any exception from building or running the batch is caught here, and the DataSet
                // is returned with no table, so callers should check Tables.Count before reading
                // Tables[0].
                ex.Message.ToString();
            }
            return ds;
        }
    }
}
