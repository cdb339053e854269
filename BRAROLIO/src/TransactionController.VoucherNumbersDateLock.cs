/*
 * Holds the shared data-access helpers and small lookups behind voucher screens.
 * ExecuteUsingParams and InParams carry values as SqlParameters for writes and in-lists, and reads
 * go through GetDataTableUsingParams. Voucher numbers and TransIds come from 10001_TransIDDetails.
 * The date lock weighs FinancialYearDetails against the role's FixDateDetails, and a stored
 * voucher is checked by reading its date and type first. Masters filtered by account type all go
 * through GetMastersWithAccountTypes, which turns the list of types into one parameter per value.
 * Several methods read the signed-in user, role and company from FrmLogin's static fields.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using Entities;
using TestWebApi;

namespace BRAROLIO
{
    public partial class TransactionController
    {
        #region Parameters
        /// <summary>
        /// Runs an insert, update or delete whose values travel as SqlParameters; returns the rows touched.
        /// </summary>
        public int ExecuteUsingParams(string Qry, params SqlParameter[] Params)
        {
            // Each call opens a fresh connection, and the using blocks close it, so nothing is
            // held between calls.
            using (SqlConnection con = new SqlConnection(SqlConnectionString()))
            using (SqlCommand cmd = new SqlCommand(Qry, con))
            {
                // CommandTimeout counts seconds, so a statement may run for 3000 seconds before it
                // fails.
                cmd.CommandTimeout = 3000;
                // An SqlParameter can belong to only one command's collection, so every call needs
                // parameter objects of its own; each caller builds new ones inline.
                cmd.Parameters.AddRange(Params);
                con.Open();
                // ExecuteNonQuery returns the affected row count, which callers either compare
                // with 0 or ignore.
                return cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Adds one parameter per value and returns their names for an in (...) list.
        /// </summary>
        private static string InParams(string Prefix, IEnumerable<string> Values, List<SqlParameter> Params)
        {
            List<string> names = new List<string>();
            foreach (string value in Values)
            {
                // Names are the prefix plus a running index. Prefix "AT" with values "'12'" and "
                // 15" gives @AT0 = "12" and @AT1 = "15", since spaces and then single quotes are
                // trimmed.
                string name = "@" + Prefix + names.Count;
                names.Add(name);
                Params.Add(new SqlParameter(name, value.Trim().Trim('\'')));
            }
            // An empty list yields the text null, so the caller's clause reads in (null), which
            // matches no row instead of failing as a syntax error.
            return names.Count == 0 ? "null" : string.Join(",", names);
        }
        #endregion

        #region Voucher numbers and date lock
        /// <summary>
        /// Highest voucher number stored for the transaction type and series; 0 when none.
        /// </summary>
        public int GetMaxNumberDetails(string TransType, string VSeries)
        {
            // isnull(max(...),0) always produces one row, so a type and series with no voucher
            // gives 0. Null arguments are compared as empty strings.
            DataTable dt = GetDataTableUsingParams("select isnull(max(VNumber),0) from [10001_TransIDDetails] where TransType=@TransType and VSeries=@VSeries",
                new SqlParameter("@TransType", TransType ?? string.Empty), new SqlParameter("@VSeries", VSeries ?? string.Empty));
            return dt.Rows.Count > 0 ? Convert.ToInt32(dt.Rows[0][0]) : 0;
        }

        /// <summary>
        /// TransId of the voucher with this number in the series, or an empty string.
        /// </summary>
        public string GetTransId(int VNumber, string VSeries)
        {
            DataTable dt = GetDataTableUsingParams("select TransId from [10001_TransIDDetails] where VNumber=@VNumber and VSeries=@VSeries",
                new SqlParameter("@VNumber", VNumber), new SqlParameter("@VSeries", VSeries ?? string.Empty));
            // When several rows share the number and series, the first row returned is used.
            return dt.Rows.Count > 0 ? Convert.ToString(dt.Rows[0]["TransId"]) : string.Empty;
        }

        /// <summary>
        /// True when a voucher with this number stands in the series.
        /// </summary>
        public bool VerifyDataExistOrNot(int vNumber, string vSeries)
        {
            // A TransId stored as NULL converts to an empty string, so such a voucher counts as
            // absent.
            return GetTransId(vNumber, vSeries) != string.Empty;
        }

        /// <summary>
        /// False when the date lies outside every open financial year, or on or before a date
        /// fixed (FixDateDetails, Status 1) for the role; true otherwise.
        /// </summary>
        public bool GetDateLock(DateTime dtDate, string RoleId, string TransType)
        {
            // Both counts come back in a single row. A year whose Open flag is NULL counts as
            // open, and a fix date whose Status is NULL does not lock. Example: a date inside one
            // open year, with a fix date of the role on or after it, gives OpenYears 1 and Locks
            // 1, so the result is false.
            DataTable dt = GetDataTableUsingParams(" select (select count(*) from FinancialYearDetails where @Date between StartDate and EndDate and isnull([Open],1)=1) [OpenYears], "
                + " (select count(*) from FixDateDetails where RoleId=@RoleId and isnull(Status,0)=1 and Date>=@Date) [Locks] ",
                new SqlParameter("@Date", dtDate.Date), new SqlParameter("@RoleId", RoleId ?? string.Empty));
            // True means the date may be used: it lies in at least one open year, and no active
            // fix date of the role reaches it.
            return Convert.ToInt32(dt.Rows[0]["OpenYears"]) > 0 && Convert.ToInt32(dt.Rows[0]["Locks"]) == 0;
        }

        /// <summary>
        /// Date lock of a stored voucher: its date and type checked for the signed-in role.
        /// A voucher that is not found is not locked.
        /// </summary>
        public bool CheckDateLock(string TransId)
        {
            // The date comes from the voucher's general info and the type from its TransId row, so
            // both rows must exist for the join to return anything.
            DataTable dt = GetDataTableUsingParams("select g.Date, t.TransType from [10001_GeneralInfoDetails] g inner join [10001_TransIDDetails] t on t.TransId=g.TransId where g.TransId=@TransId",
                new SqlParameter("@TransId", TransId ?? string.Empty));
            if (dt.Rows.Count == 0 || dt.Rows[0]["Date"] == DBNull.Value)
                return true;
            // The time of day is dropped, and the role checked is the signed-in one, not the role
            // that saved the voucher.
            return GetDateLock(Convert.ToDateTime(dt.Rows[0]["Date"]).Date, Convert.ToString(FrmLogin.LogInRoleId), Convert.ToString(dt.Rows[0]["TransType"]));
        }
        #endregion

        #region Trans id, user and comments
        public bool InsertTransIdDetail(string TransId, string TransType, string VSeries, int VNumber, string UserId)
        {
            // The server stamps InDate with getdate(), and CompanyId is the signed-in company.
            // TransId, TransType, VSeries and UserId go in as given, without the empty-string
            // fallback used elsewhere, so callers must pass non-null values. The method returns
            // true whatever row count comes back.
            ExecuteUsingParams("insert into [10001_TransIDDetails](TransId,TransType,VSeries,VNumber,UserId,CompanyId,InDate) values(@TransId,@TransType,@VSeries,@VNumber,@UserId,@CompanyId,getdate())",
                new SqlParameter("@TransId", TransId), new SqlParameter("@TransType", TransType), new SqlParameter("@VSeries", VSeries),
                new SqlParameter("@VNumber", VNumber), new SqlParameter("@UserId", UserId), new SqlParameter("@CompanyId", Convert.ToString(FrmLogin.CompanyId)));
            return true;
        }

        public bool InsertTransUserDetail(string TransId)
        {
            // The user recorded is always the signed-in one, never a passed-in user.
            ExecuteUsingParams("insert into [10001_TransUserDetails](TransId,UserId) values(@TransId,@UserId)",
                new SqlParameter("@TransId", TransId), new SqlParameter("@UserId", Convert.ToString(FrmLogin.LogInUserId)));
            return true;
        }

        public bool Insertupdatecomment(string TransId, string Comment, DateTime ModifiedDate, string TransType)
        {
            // Comment and TransType fall back to empty strings when null. ModifiedDate is stored
            // as given, time included.
            ExecuteUsingParams("insert into [10001_UpdateComment](TransId,Comment,ModifiedDate,TransType) values(@TransId,@Comment,@ModifiedDate,@TransType)",
                new SqlParameter("@TransId", TransId), new SqlParameter("@Comment", Comment ?? string.Empty),
                new SqlParameter("@ModifiedDate", ModifiedDate), new SqlParameter("@TransType", TransType ?? string.Empty));
            return true;
        }

        public bool DeleteGeneralInfoDetails(string TransId)
        {
            // All four delete helpers hand the query text and TransId to objMC.DeleteTablesValues
            // and report true whatever it does.
            objMC.DeleteTablesValues("delete from dbo.[10001_GeneralInfoDetails] where TransId = {0} ", TransId);
            return true;
        }

        public bool DeleteTransIdDetails(string TransId)
        {
            objMC.DeleteTablesValues("delete from dbo.[10001_TransIDDetails] where TransId = {0} ", TransId);
            return true;
        }

        public bool DeleteTransUserDetails(string TransId)
        {
            objMC.DeleteTablesValues("delete from dbo.[10001_TransUserDetails] where TransId = {0} ", TransId);
            return true;
        }

        public bool DeleteCommentsDetails(string TransId)
        {
            objMC.DeleteTablesValues("delete from dbo.[10001_CommentsDetails] where TransId = {0} ", TransId);
            return true;
        }

        public bool DeleteTransDenominationDetails(string TransId)
        {
            // Received denominations are deleted first. The result is that of the
            // returned-denomination delete alone.
            objTC.DeleteReceivedDenominationDetails(TransId);
            return objTC.DeleteReturnedDenominationDetails(TransId);
        }
        #endregion

        #region Branch and account type lookups
        /// <summary>
        /// Branches assigned to the signed-in user's areas (as VerifyBranchDataExistOrNot joins
        /// them), with a Select row first; on update the given branch is selected.
        /// </summary>
        public void LoadAccountBranchMaster(LookUpEdit lueBranch, bool IsUpdate, string SelectValue)
        {
            // A branch master is listed when one of its assignments names a branch of one of the
            // user's areas, or names 9999, which matches every branch of those areas. Distinct
            // collapses the repeats that several areas or branches produce.
            DataTable dt = GetDataTableUsingParams(" select distinct ma.NodeID [Id], ma.Name from MasterDetails ma "
                + " inner join [10001_AssignBrachesToMasters] ab on ma.NodeID=ab.MasterName "
                + " inner join dbo.UserAreas_Branches Ba on ab.AssignBranch=Ba.Branch or ab.AssignBranch=9999 "
                + " inner join dbo.USerAssignRoleDetails aa on aa.AreaId=Ba.AreaId "
                + " where aa.UserId=@UserId order by ma.Name ",
                new SqlParameter("@UserId", Convert.ToString(FrmLogin.LogInUserId)));
            DataRow drowTop = dt.NewRow();
            // The Select row's Id is the integer -1 here, not the string used by other loaders.
            drowTop["Id"] = -1;
            drowTop["Name"] = "Select";
            dt.Rows.InsertAt(drowTop, 0);
            lueBranch.Properties.DisplayMember = "Name";
            lueBranch.Properties.ValueMember = "Id";
            lueBranch.Properties.DataSource = dt;
            lueBranch.Properties.PopulateColumns();
            lueBranch.Properties.ForceInitialize();
            // Outside an update the key "-1" is used, so the Select row is chosen. On update,
            // SelectValue's display text is mapped back to its key.
            lueBranch.EditValue = lueBranch.Properties.GetKeyValueByDisplayText(lueBranch.Properties.GetDisplayText(IsUpdate ? SelectValue : "-1"));
        }

        /// <summary>
        /// Active leaf masters of the type whose account type (MasterAccountType) is one of
        /// AccountTypes, with a Select row first.
        /// </summary>
        private DataTable GetMastersWithAccountTypes(IEnumerable<string> AccountTypes, int MasterType)
        {
            List<SqlParameter> prms = new List<SqlParameter>();
            // @MasterType is added before InParams, so the account type parameters follow it in
            // the list.
            prms.Add(new SqlParameter("@MasterType", MasterType));
            string inList = InParams("AT", AccountTypes, prms);
            // Only the generated parameter names are spliced into the query text, and every
            // account type travels as a parameter value. An empty list leaves just the Select row.
            DataTable dt = GetDataTableUsingParams(" select distinct b.NodeID, b.Name from MasterDetails b inner join MasterAccountType c on b.NodeID=c.MasterName "
                + " where b.MasterType=@MasterType and b.NodeType=0 and b.status=1 and c.AccountType in (" + inList + ") order by b.Name ", prms.ToArray());
            DataRow drowTop = dt.NewRow();
            drowTop["NodeID"] = -1;
            drowTop["Name"] = "Select";
            dt.Rows.InsertAt(drowTop, 0);
            return dt;
        }

        private static IEnumerable<string> SplitAccountTypes(string AccountTypes)
        {
            // Commas split the list and empty pieces are dropped, so "12,,15" gives "12" and "15".
            // Null gives nothing, which GetMastersWithAccountTypes turns into in (null). Spaces
            // are kept until InParams trims them.
            return (AccountTypes ?? string.Empty).Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
        }

        public void loadMasterWithAccountTypesLookUpEdits(List<string> lstAccountTypes, int MasterType, LookUpEdit lueMaster, string transType, string SelectValue)
        {
            lueMaster.Properties.DisplayMember = "Name";
            lueMaster.Properties.ValueMember = "NodeID";
            lueMaster.Properties.DataSource = GetMastersWithAccountTypes(lstAccountTypes, MasterType);
            lueMaster.Properties.PopulateColumns();
            lueMaster.Properties.ForceInitialize();
            // SelectValue "-1" picks the Select row. Any other NodeID picks its master through the
            // display-text round trip.
            lueMaster.EditValue = lueMaster.Properties.GetKeyValueByDisplayText(lueMaster.Properties.GetDisplayText(SelectValue));
        }

        public void loadMasterWithAccountTypesLookUpEdits(string AccountTypes, int MasterType, LookUpEdit lueMaster, string transType, string SelectValue)
        {
            loadMasterWithAccountTypesLookUpEdits(SplitAccountTypes(AccountTypes).ToList(), MasterType, lueMaster, transType, SelectValue);
        }

        public void loadMasterWithAccountTypesLookUpEdits(List<string> lstAccountTypes, int MasterType, LookUpEdit lueMaster, string transType)
        {
            // With no SelectValue given, the Select row (-1) is chosen.
            loadMasterWithAccountTypesLookUpEdits(lstAccountTypes, MasterType, lueMaster, transType, "-1");
        }

        public void loadMasterWithAccountTypesLookUpEditsByInv(List<string> lstAccountTypes, int MasterType, LookUpEdit lueMaster, string transType, string SelectValue)
        {
            // Gives the same result as loadMasterWithAccountTypesLookUpEdits with the same
            // arguments.
            loadMasterWithAccountTypesLookUpEdits(lstAccountTypes, MasterType, lueMaster, transType, SelectValue);
        }

        public void loadMasterWithAccountTypesLookUpEditsByInv(string AccountTypes, int MasterType, LookUpEdit lueMaster, string transType, string SelectValue)
        {
            loadMasterWithAccountTypesLookUpEdits(SplitAccountTypes(AccountTypes).ToList(), MasterType, lueMaster, transType, SelectValue);
        }

        public void loadMasterWithAccountTypesLookUpEditsForGridRef(List<string> lstAccountTypes, int MasterType, LookUpEdit lueMaster, string transType, string SelectValue)
        {
            // Also the same as the plain overload with the same arguments.
            loadMasterWithAccountTypesLookUpEdits(lstAccountTypes, MasterType, lueMaster, transType, SelectValue);
        }

        public void loadMasterWithAccountTypesLookUpEditsForGrid(List<string> lstAccountTypes, int MasterType, RepositoryItemLookUpEdit lueMaster, string transType)
        {
            lueMaster.DisplayMember = "Name";
            lueMaster.ValueMember = "NodeID";
            // A repository item has no edit value of its own, so only the list is set, with NodeID
            // hidden and "Select" shown in empty cells.
            lueMaster.DataSource = GetMastersWithAccountTypes(lstAccountTypes, MasterType);
            lueMaster.PopulateColumns();
            lueMaster.Columns["NodeID"].Visible = false;
            lueMaster.NullText = "Select";
        }
        #endregion

        #region Maturity
        /// <summary>
        /// Maturity date of the deposit account; DateTime.MaxValue when it has none.
        /// </summary>
        public DateTime GetMaturityDateOfDeposits(string AccountNo)
        {
            // Accounts reach their deposit number rows through the TransId of their status rows,
            // and top 1 takes a single matching row.
            DataTable dt = GetDataTableUsingParams("select top 1 c.MaturityDate from [13001_DepositNumberDetails] c inner join [13001_AccountStatusDetails] ac on ac.TransId=c.TransId where ac.AccountNo=@AccountNo and c.MaturityDate is not null",
                new SqlParameter("@AccountNo", AccountNo ?? string.Empty));
            // DateTime.MaxValue is later than any real date, so every real date compares earlier
            // than it.
            return dt.Rows.Count > 0 ? Convert.ToDateTime(dt.Rows[0][0]) : DateTime.MaxValue;
        }

        /// <summary>
        /// The given maturity date when the screen overrides it, else the stored one.
        /// </summary>
        public DateTime GetMaturityDateOfDepositsNew(string AccountNo, bool IsMaturityDate, DateTime dtMaturityDate)
        {
            // When IsMaturityDate is false, dtMaturityDate is ignored and the database is read.
            return IsMaturityDate ? dtMaturityDate : GetMaturityDateOfDeposits(AccountNo);
        }
        #endregion

        #region Balances
        /// <summary>
        /// Ledger balance (debit less credit) of the account up to the date, leaving out the
        /// voucher being edited when ExceptTransId is given.
        /// </summary>
        public decimal GetAccountBalance(string Account, DateTime dtDate, string ExceptTransId = "")
        {
            // Example: debits of 500 and credits of 200 up to the date give 300, and no rows give
            // 0 through isnull. With the default empty ExceptTransId, TransId<>'' still drops rows
            // whose TransId is empty or NULL, since SQL comparisons with NULL are never true.
            DataTable dt = GetDataTableUsingParams("select isnull(sum(Debit-Credit),0) from [10001_LedgerDetails] where Account=@Account and Date<=@Date and TransId<>@TransId",
                new SqlParameter("@Account", Account ?? string.Empty), new SqlParameter("@Date", dtDate.Date), new SqlParameter("@TransId", ExceptTransId ?? string.Empty));
            return Convert.ToDecimal(dt.Rows[0][0]);
        }

        /// <summary>
        /// Balance (credit less debit) of one account number of the account type up to the date,
        /// leaving out the voucher being edited when ExceptTransId is given.
        /// </summary>
        public decimal GetAccountNoBalance(string AccountNo, string Account, DateTime dtDate, string ExceptTransId = "")
        {
            // The signs are the reverse of GetAccountBalance: credits of 1000 and debits of 400
            // give 600. Both AccountNo and Account must match, and the same TransId filter
            // applies.
            DataTable dt = GetDataTableUsingParams("select isnull(sum(Credit-Debit),0) from [13001_AccountLedgerDetails] where AccountNo=@AccountNo and Account=@Account and Date<=@Date and TransId<>@TransId",
                new SqlParameter("@AccountNo", AccountNo ?? string.Empty), new SqlParameter("@Account", Account ?? string.Empty),
                new SqlParameter("@Date", dtDate.Date), new SqlParameter("@TransId", ExceptTransId ?? string.Empty));
            return Convert.ToDecimal(dt.Rows[0][0]);
        }
        #endregion

        #region Whole lists
        public List<C13001_DepositGeneralDetailsEntity> GetAllDepositDetalis()
        {
            var lst = objTC.GetingAllDepositGeneralDetails();
            // A null result becomes an empty list, so callers can loop without a check; otherwise
            // ToList builds a new list.
            return lst == null ? new List<C13001_DepositGeneralDetailsEntity>() : lst.ToList();
        }

        public List<C13001_LoanGeneralDetailsEntity> GetAllLoanDetalis()
        {
            var lst = objTC.GetingAllLoanGeneraLDetails();
            return lst == null ? new List<C13001_LoanGeneralDetailsEntity>() : lst.ToList();
        }

        public List<C130001_MemberShipDetailsEntity> GetAllMemberShipDetalis()
        {
            var lst = objTC.GetAllMemberShipDetails();
            return lst == null ? new List<C130001_MemberShipDetailsEntity>() : lst.ToList();
        }
        #endregion

        /// <summary>
        /// Adds a master to the tree (MasterDetails) for the signed-in company.
        /// </summary>
        public bool CreateMaster(int NodeId, string Name, int ParentId, int NodeLevel, bool NodeType, int MasterType, bool status)
        {
            // NodeId comes from the caller rather than the database, and the row belongs to the
            // signed-in company. The result is true when a row is inserted.
            return ExecuteUsingParams("insert into MasterDetails(NodeID,Name,ParentId,NodeLevel,NodeType,MasterType,CompanyId,status) values(@NodeId,@Name,@ParentId,@NodeLevel,@NodeType,@MasterType,@CompanyId,@status)",
                new SqlParameter("@NodeId", NodeId), new SqlParameter("@Name", Name ?? string.Empty), new SqlParameter("@ParentId", ParentId),
                new SqlParameter("@NodeLevel", NodeLevel), new SqlParameter("@NodeType", NodeType), new SqlParameter("@MasterType", MasterType),
                new SqlParameter("@CompanyId", Convert.ToString(FrmLogin.CompanyId)), new SqlParameter("@status", status)) > 0;
        }

        public List<C13001_DepositDetailsEntity> GetAllDepositGridDetalis()
        {
            // Every row and column is read, and DataTableToList maps them onto the entity.
            return GeneralController.DataTableToList<C13001_DepositDetailsEntity>(objTC.GetDataTableUsingQry("select * from [13001_DepositDetails]"));
        }

        public List<C10001_GeneralInfoDetailsEntity> GetAllGeneralInfoDetails()
        {
            return GeneralController.DataTableToList<C10001_GeneralInfoDetailsEntity>(objTC.GetDataTableUsingQry("select * from [10001_GeneralInfoDetails]"));
        }

        #region Module sequence
        public List<HideModuleDetailEntity> RetriveModuleNameSequence(DataTable dt)
        {
            return GeneralController.DataTableToList<HideModuleDetailEntity>(dt);
        }

        public List<HideModuleDetailEntity> RetriveModuleNameSequence()
        {
            return RetriveModuleNameSequence(objTC.GetDataTableUsingQry("select * from HideModuleDetails"));
        }

        /// <summary>
        /// Ticks (column S) each module row (column MId) that stands in the stored module sequence.
        /// </summary>
        public void RetriveModuleNameSequence(DevExpress.XtraGrid.GridControl gcType, DevExpress.XtraGrid.Views.Grid.GridView gvType)
        {
            // The stored sequence is read once, before the loop, rather than once per row.
            List<HideModuleDetailEntity> lst = RetriveModuleNameSequence();
            for (int i = 0; i < gvType.DataRowCount; i++)
            {
                string moduleId = Convert.ToString(gvType.GetRowCellValue(i, "MId"));
                // S becomes true exactly when some stored ModuleName equals the row's MId as text,
                // and false otherwise, so earlier ticks are overwritten.
                gvType.SetRowCellValue(i, "S", lst.Exists(p => p.ModuleName == moduleId));
            }
        }
        #endregion

        public string GetCompanyName()
        {
            DataTable dt = GetDataTableUsingParams("select Name from MasterDetails where NodeID=@CompanyId",
                new SqlParameter("@CompanyId", Convert.ToString(FrmLogin.CompanyId)));
            // When MasterDetails has no row for the company, the name kept at login
            // (FrmLogin.CName) is returned.
            return dt.Rows.Count > 0 ? Convert.ToString(dt.Rows[0][0]) : Convert.ToString(FrmLogin.CName);
        }

        public bool CheckItCashOrBank(string AccountId, string AccountType)
        {
            // True when the master has at least one MasterAccountType row of that account type.
            // Null arguments are compared as empty strings.
            DataTable dt = GetDataTableUsingParams("select count(*) from MasterAccountType where MasterName=@AccountId and AccountType=@AccountType",
                new SqlParameter("@AccountId", AccountId ?? string.Empty), new SqlParameter("@AccountType", AccountType ?? string.Empty));
            return Convert.ToInt32(dt.Rows[0][0]) > 0;
        }
    }
}
