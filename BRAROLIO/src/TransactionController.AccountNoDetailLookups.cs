/*
 * Looks up account, member, master and pending-bill data by building T-SQL text, running it
 * through objTC.GetDataTableUsingQry and copying the first result row into a DevExpress grid row,
 * a search combo, a returned string or a bool. Each caller-supplied string is passed through
 * EscapeSqlLiteral before it is placed between single quotes, while integers and dates are
 * formatted straight into the text. The account lookups share one shape: a UNION ALL of deposit,
 * loan and sometimes membership queries keyed on the same number, of which only row 0 is read.
 * Every method except LoadSearchCombo catches all exceptions and then leaves the grid row alone,
 * writes fallback values, or returns an empty string or false.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using TestWebApi;
using DevExpress.XtraEditors;

namespace BRAROLIO
{
    public partial class TransactionController
    {
        /// <summary>
        /// Doubles each single quote so the value stays inside the surrounding '...' literal, e.g.
        /// O'Neil becomes O''Neil. A null input returns null, and C# string concatenation turns
        /// that into empty text, so the query ends up comparing against ''.
        /// </summary>
        private static string EscapeSqlLiteral(string value)
        {
            if (value == null)
            {
                return null;
            }
            return value.Replace("'", "''");
        }
        /// <summary>
        /// Fills grid row i with the type and name found for an account number, searching active
        /// deposits (d.[Status]=1) and then loans.
        /// </summary>
        public void GetDetailsByAccountNo(string AccountNo, int i, DevExpress.XtraGrid.Views.Grid.GridView gview)
        {
            try
            {
                StringBuilder str = new StringBuilder();
                // In a UNION ALL the result columns take their names from the first SELECT, so
                // loan rows are also read back through MemberName and Type. For loans, MemberName
                // holds b.AccountId and Type holds LoanType.
                str.AppendLine(" select MemberName,gg.AccountId[Type] from [13001_DepositGeneralDetails] gd inner join [13001_DepositNumberDetails] dd on dd.TransId=gd.TransId  ");
                str.AppendLine("  inner join[13001_DepositDetails]  d on d.TransId=gd.TransId and d.[Status]=1  inner join [10001_GeneralInfoDetails] gg on gg.TransId=gd.TransId where AccountNo='" + EscapeSqlLiteral(AccountNo) + "' ");
                str.AppendLine(" union all ");
                str.AppendLine(" select  b.AccountId [MemberName],a.LoanType[type] from [13001_LoanGeneralDetails] a ");
                str.AppendLine("inner join [10001_GeneralInfoDetails] b on a.TransId=b.TransId where AccountNo='" + EscapeSqlLiteral(AccountNo) + "' ");
                DataTable dt = objTC.GetDataTableUsingQry(str.ToString());
                // Only row 0 is used, and only when its first column is not null. If there is no
                // match, the grid row keeps whatever values it already had.
                if (dt.Rows.Count > 0 && dt.Rows[0][0] != DBNull.Value && dt.Rows[0][0] != null)
                {
                    // Cell AT receives the Type column and cell C receives MemberName.
                    gview.SetRowCellValue(i, "AT", Convert.ToString(dt.Rows[0]["Type"]));
                    gview.SetRowCellValue(i, "C", Convert.ToString(dt.Rows[0]["MemberName"]));
                }
            }
            catch (Exception)
            { }
        }
        /// <summary>
        /// Returns the AssignMaster value for a customer node of MasterType '1302', or "" when
        /// nothing matches or the query fails.
        /// </summary>
        public string getMIlkCollectedTypeDetails(string Customer)
        {
            StringBuilder str = new StringBuilder();
            try
            {

                // NodeID is cast to varchar(10) so it can be compared with the text
                // MasterName/MasterId columns. Because all three joins are inner joins, a node
                // that lacks an address, assignment or general-details row returns nothing, and
                // the method then returns "".
                str.AppendLine(" select c.AssignMaster,d.ShortName[ShortName],a.NodeID[Customer],b.City from MasterDetails a inner join [10001_AddressInfoDetails] b on cast(a.NodeID as varchar(10))=b.MasterName ");
                str.AppendLine(" inner join [10001_AssignMasterDetails] c on cast(a.NodeID as varchar(10)) = c.MasterId ");
                str.AppendLine(" inner join MasterGeneralDetails d on  cast(a.NodeID as varchar(10)) = d.MasterName ");
                str.AppendLine(" where  a.MasterType = '1302'  and a.NodeID='" + EscapeSqlLiteral(Customer) + "' ");
                DataTable dt = objTC.GetDataTableUsingQry(str.ToString());
                if (dt.Rows.Count > 0)
                {
                    // When several rows match, for example several address rows, only the first
                    // row's AssignMaster is returned.
                    return Convert.ToString(dt.Rows[0]["AssignMaster"]);
                }
            }
            catch (Exception ex)
            {
                return "";
            }
            return "";
        }
        /// <summary>
        /// Returns the non-empty Name of the MasterDetails row with the given NodeID and
        /// MasterType, or "" when there is no such row or the query throws.
        /// </summary>
        public string GetNameByID(string NodeID, string mastertype)
        {
            StringBuilder str = new StringBuilder();
            try
            {
                str.AppendLine(" select Name from MasterDetails a   where NodeID='" + EscapeSqlLiteral(NodeID) + "' and Name<>'' and MasterType='" + EscapeSqlLiteral(mastertype) + "' ");
                DataTable dt = objTC.GetDataTableUsingQry(str.ToString());
                if (dt.Rows.Count > 0)
                {
                    return Convert.ToString(dt.Rows[0]["Name"]);
                }
            }
            catch (Exception ex)
            {
                return "";
            }
            return "";
        }
        /// <summary>
        /// Reverse of GetNameByID: finds the NodeID for a name, comparing case-insensitively by
        /// lowercasing both the column and the argument.
        /// </summary>
        public string GetIDByName(string Name, string mastertype)
        {
            StringBuilder str = new StringBuilder();
            try
            {
                // A null Name throws at ToLower, the catch below turns that into "", and an empty
                // Name matches nothing because of the Name<>'' filter. When several nodes share
                // the same name, only the first row's NodeID is returned.
                str.AppendLine(" select NodeID from MasterDetails a   where lower(Name)='" + EscapeSqlLiteral(Name.ToLower().ToString()) + "' and Name<>'' and MasterType='" + EscapeSqlLiteral(mastertype) + "' and Name<>'' ");
                DataTable dt = objTC.GetDataTableUsingQry(str.ToString());
                if (dt.Rows.Count > 0)
                {
                    return Convert.ToString(dt.Rows[0]["NodeID"]);
                }
            }
            catch (Exception ex)
            {
                return "";
            }
            return "";
        }
        /// <summary>
        /// Looks up an account number across active deposits and loans and writes only the grid
        /// cell AT.
        /// </summary>
        public void GetAccountNoByDetails(string AccountNo, int i, DevExpress.XtraGrid.Views.Grid.GridView gview)
        {
            try
            {
                StringBuilder str = new StringBuilder();
                // The first SELECT leaves gg.AccountId unaliased, so the union's third column is
                // named AccountId. In the loan branch that column carries LoanType.
                str.AppendLine(" select memberNo,MemberName,gg.AccountId from [13001_DepositGeneralDetails] gd inner join [13001_DepositNumberDetails] dd on dd.TransId=gd.TransId inner join  ");
                str.AppendLine("  [13001_DepositDetails]  d on d.TransId=gd.TransId and d.[Status]=1 inner join [10001_GeneralInfoDetails] gg on gg.TransId=gd.TransId where AccountNo='" + EscapeSqlLiteral(AccountNo) + "' ");
                str.AppendLine(" union all ");
                str.AppendLine(" select memberNo,gg.AccountId[MemberName], gd.LoanType [AccountId]   ");
                str.AppendLine("  from [13001_LoanGeneralDetails] gd  inner join [10001_GeneralInfoDetails] gg on gg.TransId=gd.TransId where AccountNo='" + EscapeSqlLiteral(AccountNo) + "' ");
                DataTable dt = objTC.GetDataTableUsingQry(str.ToString());
                // The null check is made on memberNo, the first column, so a matching row whose
                // memberNo is null is treated as no match.
                if (dt.Rows.Count > 0 && dt.Rows[0][0] != DBNull.Value && dt.Rows[0][0] != null)
                {
                    gview.SetRowCellValue(i, "AT", Convert.ToString(dt.Rows[0]["AccountId"]));
                }
            }
            catch (Exception ex)
            { }
        }
        /// <summary>
        /// Same deposit/loan search as GetAccountNoByDetails, but it also requires a row in
        /// 10001_TransIDDetails and fills cells C, MNO and AT. On every failure path it writes "-1"
        /// to all three instead of leaving them unchanged.
        /// </summary>
        public void GetAccountNoByAllDetailsddd(string AccountNo, int i, DevExpress.XtraGrid.Views.Grid.GridView gview)
        {
            try
            {
                StringBuilder str = new StringBuilder();
                // The first column is TransId: d.TransId for deposits and gg.TransId for loans.
                // Both are joined on the same TransId, so a match always carries a non-null first
                // column unless that key itself is null.
                str.AppendLine(" select d.TransId,memberNo,MemberName,gg.AccountId from [13001_DepositGeneralDetails] gd inner join [13001_DepositNumberDetails] dd on dd.TransId=gd.TransId   ");
                str.AppendLine("  inner join [13001_DepositDetails]  d on d.TransId=gd.TransId and d.[Status]=1 inner join [10001_GeneralInfoDetails] gg on gg.TransId=gd.TransId ");
                str.AppendLine(" inner join [10001_TransIDDetails] td on td.TransId=gd.TransId where AccountNo='" + EscapeSqlLiteral(AccountNo) + "' ");
                str.AppendLine(" union all select gg.TransId,memberNo,gg.AccountId[MemberName], gd.LoanType [AccountId]   from [13001_LoanGeneralDetails] gd   ");
                str.AppendLine("  inner join [10001_GeneralInfoDetails] gg on gg.TransId=gd.TransId inner join [10001_TransIDDetails] td on td.TransId=gd.TransId ");
                str.AppendLine(" where AccountNo='" + EscapeSqlLiteral(AccountNo) + "' ");
                DataTable dt = objTC.GetDataTableUsingQry(str.ToString());
                if (dt.Rows.Count > 0)
                {
                    if (dt.Rows[0][0] != DBNull.Value && dt.Rows[0][0] != null)
                    {
                        gview.SetRowCellValue(i, "C", Convert.ToString(dt.Rows[0]["MemberName"]));
                        gview.SetRowCellValue(i, "MNO", Convert.ToString(dt.Rows[0]["memberNo"]));
                        gview.SetRowCellValue(i, "AT", Convert.ToString(dt.Rows[0]["AccountId"]));
                    }
                    else
                    {
                        // A matching row with a null first column is handled like "not found",
                        // using the same "-1" values as the empty result below.
                        gview.SetRowCellValue(i, "C", "-1");
                        gview.SetRowCellValue(i, "MNO", "-1");
                        gview.SetRowCellValue(i, "AT", "-1");
                    }
                }
                else
                {
                    gview.SetRowCellValue(i, "C", "-1");
                    gview.SetRowCellValue(i, "MNO", "-1");
                    gview.SetRowCellValue(i, "AT", "-1");
                }
            }
            catch (Exception ex)
            {
                // A failed query also leaves "-1" in all three cells, so callers cannot tell an
                // error apart from a missing account.
                gview.SetRowCellValue(i, "C", "-1");
                gview.SetRowCellValue(i, "MNO", "-1");
                gview.SetRowCellValue(i, "AT", "-1");
            }
        }
        /// <summary>
        /// Runs the same query as GetAccountNoByAllDetailsddd but fills TTransId and C. The
        /// transaction id is kept so a later step can refer to the exact deposit or loan record.
        /// </summary>
        public void GetAssignExecutivesAccountNoByAllDetails(string AccountNo, int i, DevExpress.XtraGrid.Views.Grid.GridView gview)
        {
            try
            {
                StringBuilder str = new StringBuilder();
                str.AppendLine(" select d.TransId,memberNo,MemberName,gg.AccountId from [13001_DepositGeneralDetails] gd inner join [13001_DepositNumberDetails] dd on dd.TransId=gd.TransId   ");
                str.AppendLine("  inner join [13001_DepositDetails]  d on d.TransId=gd.TransId and d.[Status]=1 inner join [10001_GeneralInfoDetails] gg on gg.TransId=gd.TransId ");
                str.AppendLine(" inner join [10001_TransIDDetails] td on td.TransId=gd.TransId where AccountNo='" + EscapeSqlLiteral(AccountNo) + "' ");
                str.AppendLine(" union all select gg.TransId,memberNo,gg.AccountId[MemberName], gd.LoanType [AccountId]   from [13001_LoanGeneralDetails] gd   ");
                str.AppendLine("  inner join [10001_GeneralInfoDetails] gg on gg.TransId=gd.TransId inner join [10001_TransIDDetails] td on td.TransId=gd.TransId ");
                str.AppendLine(" where AccountNo='" + EscapeSqlLiteral(AccountNo) + "' ");
                DataTable dt = objTC.GetDataTableUsingQry(str.ToString());
                if (dt.Rows.Count > 0)
                {
                    if (dt.Rows[0][0] != DBNull.Value && dt.Rows[0][0] != null)
                    {
                        // TransId is read by name; for loan rows it comes from gg.TransId through
                        // the first SELECT's column name.
                        gview.SetRowCellValue(i, "TTransId", Convert.ToString(dt.Rows[0]["TransId"]));
                        gview.SetRowCellValue(i, "C", Convert.ToString(dt.Rows[0]["MemberName"]));
                    }
                    else
                    {
                        // On a miss, TTransId is blanked and C gets "-1", the same pair written by
                        // the empty-result and exception branches.
                        gview.SetRowCellValue(i, "TTransId", "");
                        gview.SetRowCellValue(i, "C", "-1");
                    }
                }
                else
                {
                    gview.SetRowCellValue(i, "TTransId", "");
                    gview.SetRowCellValue(i, "C", "-1");
                }
            }
            catch (Exception ex)
            {
                gview.SetRowCellValue(i, "TTransId", "");
                gview.SetRowCellValue(i, "C", "-1");
            }
        }
        /// <summary>
        /// Extends the deposit/loan search with a membership branch, so a membership number also
        /// resolves. Cells AT and MN are filled from the first row.
        /// </summary>
        public void GetAccountNoByAllDetailsAS(string AccountNo, DateTime dtDate, int i, DevExpress.XtraGrid.Views.Grid.GridView gview)
        {
            try
            {
                StringBuilder str = new StringBuilder();
                str.AppendLine(" select memberNo,MemberName,gg.AccountId from [13001_DepositGeneralDetails] gd inner join [13001_DepositNumberDetails] dd on dd.TransId=gd.TransId   ");
                str.AppendLine("  inner join [13001_DepositDetails]  d on d.TransId=gd.TransId and d.[Status]=1 inner join [10001_GeneralInfoDetails] gg on gg.TransId=gd.TransId ");
                str.AppendLine(" inner join [10001_TransIDDetails] td on td.TransId=gd.TransId where AccountNo='" + EscapeSqlLiteral(AccountNo) + "' ");
                // The membership branch returns MemberShipNo, the membership RowId as MemberName,
                // and, as AccountId, the ShareAccount configured for the member's branch and
                // category.
                str.AppendLine(" union all select distinct MemberShipNo,a.RowId[MemberName]  ");
                str.AppendLine(" ,(select ShareAccount from [10001_CategoryAcctDetails] \t\t\t\t");
                str.AppendLine(" where MasterId=b.Branch and Category=a.Category\t\t\t\t\t\t");
                // The nested MAX(WEF) picks the newest category setting whose WEF is on or before
                // the general-info Date. With one WEF before and one after b.Date, the earlier one
                // is chosen. If several rows share that WEF, the scalar subquery raises an error
                // and the catch leaves the row unchanged.
                str.AppendLine(" and WEF=(select MAX(WEF) from [10001_CategoryAcctDetails]\t\t\t\t");
                str.AppendLine(" where  MasterId=b.Branch  and Category=a.Category\t\t\t\t\t\t");
                str.AppendLine(" and WEF<=b.Date))[AccountId]\t\t\t\t\t\t\t\t\t\t\t");
                str.AppendLine(" from[130001_MemberShipDetails] a \t\t\t\t\t\t\t\t\t\t");
                str.AppendLine(" inner join[10001_GeneralInfoDetails] b on a.TransId = b.TransId \t\t");
                str.AppendLine(" left join[10001_AddressInfoDetails] ad on b.AccountId = ad.MasterName \t");
                // Only memberships whose general-info Date is on or before dtDate are included.
                // The date is written as month-day-year text, and time of day is dropped by .Date.
                str.AppendLine(" where MemberShipNo='" + EscapeSqlLiteral(AccountNo) + "' and  b.Date<='" + dtDate.Date.ToString("MM-dd-yyyy") + "' \t\t\t\t\t\t\t\t\t");
                str.AppendLine(" union all select memberNo,gg.AccountId[MemberName], gd.LoanType [AccountId]   from [13001_LoanGeneralDetails] gd   ");
                str.AppendLine("  inner join [10001_GeneralInfoDetails] gg on gg.TransId=gd.TransId inner join [10001_TransIDDetails] td on td.TransId=gd.TransId ");
                str.AppendLine("where AccountNo='" + EscapeSqlLiteral(AccountNo) + "' ");
                DataTable dt = objTC.GetDataTableUsingQry(str.ToString());
                if (dt.Rows.Count > 0 && dt.Rows[0][0] != DBNull.Value && dt.Rows[0][0] != null)
                {
                    gview.SetRowCellValue(i, "AT", Convert.ToString(dt.Rows[0]["AccountId"]));
                    gview.SetRowCellValue(i, "MN", Convert.ToString(dt.Rows[0]["MemberName"]));
                }
            }
            catch (Exception ex)
            { }
        }
        /// <summary>
        /// Searches deposits, loans and memberships for one number and writes AT and MN. A match
        /// found only in memberships writes "-1" to AT, because that branch supplies the constant
        /// '-1' as AccountId.
        /// </summary>
        public void GetAccountNoByAllDetails(string AccountNo, int i, DevExpress.XtraGrid.Views.Grid.GridView gview)
        {
            try
            {
                StringBuilder str = new StringBuilder();
                str.AppendLine(" select memberNo,MemberName,gg.AccountId from [13001_DepositGeneralDetails] gd inner join [13001_DepositNumberDetails] dd on dd.TransId=gd.TransId   ");
                str.AppendLine("  inner join [13001_DepositDetails]  d on d.TransId=gd.TransId and d.[Status]=1 inner join [10001_GeneralInfoDetails] gg on gg.TransId=gd.TransId ");
                str.AppendLine(" inner join [10001_TransIDDetails] td on td.TransId=gd.TransId where AccountNo='" + EscapeSqlLiteral(AccountNo) + "' ");
                str.AppendLine(" union all select memberNo,gg.AccountId[MemberName], gd.LoanType [AccountId]   from [13001_LoanGeneralDetails] gd   ");
                str.AppendLine("  inner join [10001_GeneralInfoDetails] gg on gg.TransId=gd.TransId inner join [10001_TransIDDetails] td on td.TransId=gd.TransId ");
                // The membership branch is matched on MembershipNo rather than AccountNo, so a
                // number that exists as both an account and a membership can return rows from both
                // parts. Only row 0 is used.
                str.AppendLine("where AccountNo='" + EscapeSqlLiteral(AccountNo) + "' union all select (MembershipNo)[memberNo],Rowid[MemberName],'-1' [AccountId]  from [130001_MemberShipDetails] gd  ");
                str.AppendLine(" inner join [10001_GeneralInfoDetails] gg on gg.TransId=gd.TransId inner join [10001_TransIDDetails] td on td.TransId=gd.TransId where MembershipNo='" + EscapeSqlLiteral(AccountNo) + "' ");
                DataTable dt = objTC.GetDataTableUsingQry(str.ToString());
                if (dt.Rows.Count > 0 && dt.Rows[0][0] != DBNull.Value && dt.Rows[0][0] != null)
                {
                    gview.SetRowCellValue(i, "AT", Convert.ToString(dt.Rows[0]["AccountId"]));
                    gview.SetRowCellValue(i, "MN", Convert.ToString(dt.Rows[0]["MemberName"]));
                }
            }
            catch (Exception ex)
            { }
        }
        /// <summary>
        /// Binds the search combo cmb to the active, non-empty masters of the given type and
        /// preselects a "Select" placeholder whose value is "-1". Query errors are not caught here
        /// and reach the caller.
        /// </summary>
        public void LoadSearchCombo(int MasterType, CustomSearchLookUpEditEdit cmb)
        {
            StringBuilder str = new StringBuilder();
            // The column set and filters depend on both the sub-module and the master type. Member
            // details get extra columns, and Account masters are listed without the nodeType=0
            // filter.
            if (FrmLogin.SubModuleId == (int)ModuleFlags.SubModuleIds.PrileTec)
            {
                if (MasterType == (int)Masters.C0101_Memberdetails)
                {
                    // MembershipNo is shown through dbo.GetNamebyId rather than as the raw id. The
                    // left joins keep members that have no general-details or membership row.
                    str.AppendLine(" select  distinct [NodeId]Id,md.Name[Master Name],dbo.GetNamebyId(MembershipNo)[MembershipNo],ShortName,Description  from MasterDetails md left Join MasterGeneralDetails mg on md.NodeID=mg.MasterName  ");
                    str.AppendLine(" left join [130001_MemberShipDetails] ms on ms.Rowid=md.NodeId where md.MasterType=" + MasterType.ToString() + " and md.Name<>'' and nodeType=0 and status=1 order by md.Name  ");
                    DataTable dtp = new DataTable();
                    dtp = objTC.GetDataTableUsingQry(str.ToString());
                    // The placeholder row is built from the same table so it has every column.
                    // Each text column is set to "Select", and any column not set stays DBNull.
                    DataRow drClone = dtp.NewRow();
                    drClone["Id"] = "-1";
                    drClone["Master Name"] = "Select";
                    drClone["MembershipNo"] = "Select";
                    drClone["ShortName"] = "Select";
                    drClone["Description"] = "Select";
                    // Inserting at index 0 keeps the placeholder above the name-ordered rows.
                    dtp.Rows.InsertAt(drClone, 0);
                    cmb.Properties.DisplayMember = "Master Name";
                    cmb.Properties.ValueMember = "Id";
                    cmb.Properties.DataSource = dtp;
                    // PopulateViewColumns creates the view's columns from the DataSource assigned
                    // just before, so Columns["Id"] must be accessed after this call.
                    cmb.Properties.PopulateViewColumns();
                    cmb.Properties.View.Columns["Id"].Visible = false;
                    // "*" lets the find panel search every column, including MembershipNo and
                    // ShortName, not only the display name.
                    cmb.Properties.View.OptionsFind.FindFilterColumns = "*";
                    // Setting EditValue to "-1" selects the placeholder, so a value of "-1" read
                    // back from cmb means nothing has been chosen.
                    cmb.EditValue = "-1";
                }
                else if (MasterType == (int)Masters.Account)
                {
                    // Account masters skip nodeType=0, so group nodes of that type are listed as
                    // well.
                    str.AppendLine(" select  distinct [NodeId]Id,Name[Master Name],ShortName,Description  from MasterDetails md left Join MasterGeneralDetails mg on md.NodeID=mg.MasterName  ");
                    str.AppendLine(" where md.MasterType=" + MasterType.ToString() + " and Name<>''  and status=1 order by Name  ");
                    DataTable dtp = new DataTable();
                    dtp = objTC.GetDataTableUsingQry(str.ToString());
                    DataRow drClone = dtp.NewRow();
                    drClone["Id"] = "-1";
                    drClone["Master Name"] = "Select";
                    drClone["ShortName"] = "Select";
                    drClone["Description"] = "Select";
                    dtp.Rows.InsertAt(drClone, 0);
                    cmb.Properties.DisplayMember = "Master Name";
                    cmb.Properties.ValueMember = "Id";
                    cmb.Properties.DataSource = dtp;
                    cmb.Properties.PopulateViewColumns();
                    cmb.Properties.View.Columns["Id"].Visible = false;
                    cmb.Properties.View.OptionsFind.FindFilterColumns = "*";
                    cmb.EditValue = "-1";
                }
                else
                {
                    // Other master types under this sub-module list only nodeType=0 nodes.
                    str.AppendLine(" select  distinct [NodeId]Id,Name[Master Name],ShortName,Description  from MasterDetails md left Join MasterGeneralDetails mg on md.NodeID=mg.MasterName  ");
                    str.AppendLine(" where md.MasterType=" + MasterType.ToString() + " and Name<>'' and nodeType=0 and status=1 order by Name  ");
                    DataTable dtp = new DataTable();
                    dtp = objTC.GetDataTableUsingQry(str.ToString());
                    DataRow drClone = dtp.NewRow();
                    drClone["Id"] = "-1";
                    drClone["Master Name"] = "Select";
                    drClone["ShortName"] = "Select";
                    drClone["Description"] = "Select";
                    dtp.Rows.InsertAt(drClone, 0);
                    cmb.Properties.DisplayMember = "Master Name";
                    cmb.Properties.ValueMember = "Id";
                    cmb.Properties.DataSource = dtp;
                    cmb.Properties.PopulateViewColumns();
                    cmb.Properties.View.Columns["Id"].Visible = false;
                    cmb.Properties.View.OptionsFind.FindFilterColumns = "*";
                    cmb.EditValue = "-1";
                }
            }
            else
            {
                // This branch builds the same Account query as in the other sub-module branch.
                if (MasterType == (int)Masters.Account)
                {
                    str.AppendLine(" select  distinct [NodeId]Id,Name[Master Name],ShortName,Description  from MasterDetails md left Join MasterGeneralDetails mg on md.NodeID=mg.MasterName  ");
                    str.AppendLine(" where md.MasterType=" + MasterType.ToString() + " and Name<>''  and status=1 order by Name  ");
                    DataTable dtp = new DataTable();
                    dtp = objTC.GetDataTableUsingQry(str.ToString());
                    DataRow drClone = dtp.NewRow();
                    drClone["Id"] = "-1";
                    drClone["Master Name"] = "Select";
                    drClone["ShortName"] = "Select";
                    drClone["Description"] = "Select";
                    dtp.Rows.InsertAt(drClone, 0);
                    cmb.Properties.DisplayMember = "Master Name";
                    cmb.Properties.ValueMember = "Id";
                    cmb.Properties.DataSource = dtp;
                    cmb.Properties.PopulateViewColumns();
                    cmb.Properties.View.Columns["Id"].Visible = false;
                    cmb.Properties.View.OptionsFind.FindFilterColumns = "*";
                    cmb.EditValue = "-1";
                }
                else if (MasterType == (int)Masters.C0101_Memberdetails)
                {
                    // Outside that sub-module, member details also bring Mobile1 as MobileNo and
                    // the address City, shown as Village through dbo.GetNameById.
                    str.AppendLine(" select  distinct [NodeId]Id,md.Name[Master Name],dbo.GetNamebyId(MembershipNo)[MembershipNo] ");
                    str.AppendLine(" ,ShortName,[Description],Mobile1[MobileNo],dbo.GetNameById(City)[Village]  ");
                    str.AppendLine(" from MasterDetails md ");
                    str.AppendLine(" left Join MasterGeneralDetails mg on md.NodeID=mg.MasterName   ");
                    str.AppendLine(" left join [130001_MemberShipDetails] ms on ms.Rowid=md.NodeId ");
                    // The address row is joined on the membership RowId. A member with no address
                    // still appears, with null MobileNo and Village.
                    str.AppendLine(" left join [10001_AddressInfoDetails] ad on ms.Rowid=ad.MasterName  ");
                    str.AppendLine(" where md.MasterType=" + MasterType.ToString() + " and md.Name<>'' and nodeType=0 and status=1 order by md.Name   ");
                    DataTable dtp = new DataTable();
                    dtp = objTC.GetDataTableUsingQry(str.ToString());
                    DataRow drClone = dtp.NewRow();
                    drClone["Id"] = "-1";
                    drClone["Master Name"] = "Select";
                    drClone["MembershipNo"] = "Select";
                    drClone["ShortName"] = "Select";
                    drClone["Description"] = "Select";
                    // The extra columns also get "Select" so the placeholder row shows text in
                    // every visible column.
                    drClone["MobileNo"] = "Select";
                    drClone["Village"] = "Select";
                    dtp.Rows.InsertAt(drClone, 0);
                    cmb.Properties.DisplayMember = "Master Name";
                    cmb.Properties.ValueMember = "Id";
                    cmb.Properties.DataSource = dtp;
                    cmb.Properties.PopulateViewColumns();
                    cmb.Properties.View.Columns["Id"].Visible = false;
                    cmb.Properties.View.OptionsFind.FindFilterColumns = "*";
                    cmb.EditValue = "-1";
                }
                else
                {
                    // Any other master type uses the general nodeType=0 list.
                    str.AppendLine(" select  distinct [NodeId]Id,Name[Master Name],ShortName,Description  from MasterDetails md left Join MasterGeneralDetails mg on md.NodeID=mg.MasterName  ");
                    str.AppendLine(" where md.MasterType=" + MasterType.ToString() + " and Name<>'' and nodeType=0 and status=1 order by Name  ");
                    DataTable dtp = new DataTable();
                    dtp = objTC.GetDataTableUsingQry(str.ToString());
                    DataRow drClone = dtp.NewRow();
                    drClone["Id"] = "-1";
                    drClone["Master Name"] = "Select";
                    drClone["ShortName"] = "Select";
                    drClone["Description"] = "Select";
                    dtp.Rows.InsertAt(drClone, 0);
                    cmb.Properties.DisplayMember = "Master Name";
                    cmb.Properties.ValueMember = "Id";
                    cmb.Properties.DataSource = dtp;
                    cmb.Properties.PopulateViewColumns();
                    cmb.Properties.View.Columns["Id"].Visible = false;
                    cmb.Properties.View.OptionsFind.FindFilterColumns = "*";
                    cmb.EditValue = "-1";
                }

            }

        }


        /// <summary>
        /// Returns true when a pending bill exists whose series-and-number text equals BillNo, for
        /// the given branch, account, bill type and customer (Cities), dated on or before BillDate.
        /// </summary>
        public bool GetPendingBillsForImportVerify(string Branch, DevExpress.XtraGrid.GridControl gridGC, DevExpress.XtraGrid.Views.Grid.GridView gview, int i, string Account, DateTime BillDate, string BillType, string Cities, string BillNo)
        {
            StringBuilder str = new StringBuilder();
            try
            {
                // The inputs are declared as T-SQL variables once, so the WHERE clause can refer
                // to them by name. BillDate is formatted as month-day-year text.
                str.AppendLine(" declare @Branch nvarchar(50)='" + EscapeSqlLiteral(Branch) + "', @Account  nvarchar(50)='" + EscapeSqlLiteral(Account) + "', @BillDate date='" + BillDate.ToString("MM-dd-yyyy") + "', @BillType nvarchar(50)='" + EscapeSqlLiteral(BillType) + "', @Cities nvarchar(50)='" + EscapeSqlLiteral(Cities) + "' ");
                // BillNo is built as VSeries, a space, then VNumber. Series SB with number 12
                // becomes "SB 12", and the BillNo argument must match that text exactly.
                str.AppendLine(" select c.VSeries + ' ' + cast(c.VNumber as varchar(10))[BillNo], a.TransId, a.RowId, a.Account, a.BillDate, a.Amount[BillAmount],a.Customer[BillRef]    ");
                str.AppendLine(" , isnull((select sum(aa.AdjustedAmount) from dbo.[10001_BillPendingAdjustedDetails] aa  inner join [10001_GeneralInfoDetails] bb on aa.TransId=bb.TransId where aa.TRowId = a.RowId and aa.TTransId = a.TransId   ), 0)[AlreadyAdjusted]  ");
                str.AppendLine(" ,a.Customer,b.BillReference  ");
                str.AppendLine(" from[10001_BillsPendingDetails] a inner join[10001_GeneralInfoDetails] b on a.TransId=b.TransId  ");
                str.AppendLine(" inner join dbo.[10001_TransIDDetails] c on a.TransId= c.TransId   ");
                // Only bills whose TransType is one of the two listed codes are included. A null
                // VSeries or VNumber makes the concatenation null, so such bills never match.
                str.AppendLine(" where  c.TransType in ('240003','240001') and a.Account= @Account and b.Branch= @Branch and BillDate<=@BillDate and a.BillType= @BillType and a.Customer=@Cities and c.VSeries + ' ' + cast(c.VNumber as varchar(10))='" + EscapeSqlLiteral(BillNo) + "' ");
                str.AppendLine(" order by  dbo.GetNameById(a.Customer)  ");
                DataTable dtExcel = objTC.GetDataTableUsingQry(str.ToString());
                if (dtExcel.Rows.Count > 0)
                {
                    // The result depends only on whether the first row's BillNo text is non-empty.
                    // The other selected columns, such as AlreadyAdjusted, do not affect the
                    // result.
                    if (dtExcel.Rows[0][0] != DBNull.Value && dtExcel.Rows[0][0] != null && dtExcel.Rows[0][0].ToString() != string.Empty)
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            { }
            // This return is reached only after an exception, which makes a failed query report
            // the bill as not found.
            return false;
        }
    }
}
