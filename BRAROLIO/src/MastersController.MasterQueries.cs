/*
 * Reads and updates single masters in MasterDetails and their related tables with parameterised
 * queries. A lookup that finds nothing returns a fixed fallback instead of null: an empty string,
 * 0, an empty entity or an empty list. Where several rows match, only the first is read.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Entities;
using TestWebApi;

namespace BRAROLIO
{
    public partial class MastersController
    {
        /// <summary>
        /// Account type (MasterAccountType) of the master, or an empty string.
        /// </summary>
        public string GetAccountType(string MasterName)
        {
            DataTable dt = GetDataTableUsingParams("select AccountType from MasterAccountType where MasterName=@MasterName",
                new SqlParameter("@MasterName", MasterName ?? string.Empty));
            // Only the first row is read when a master has several account types.
            return dt.Rows.Count > 0 ? Convert.ToString(dt.Rows[0]["AccountType"]) : string.Empty;
        }

        public List<MasterDetailEntity> GetMasterDetails()
        {
            var lst = objMC.GetAllMasterDetails();
            // A null result becomes an empty list.
            return lst == null ? new List<MasterDetailEntity>() : lst.ToList();
        }

        /// <summary>
        /// Master type of the master, or 0 when it is not found.
        /// </summary>
        public int GetMasterType(string NodeId)
        {
            DataTable dt = GetDataTableUsingParams("select MasterType from MasterDetails where NodeID=@NodeId",
                new SqlParameter("@NodeId", NodeId ?? string.Empty));
            // NodeId is bound as text and compared with NodeID.
            return dt.Rows.Count > 0 ? Convert.ToInt32(dt.Rows[0]["MasterType"]) : 0;
        }

        /// <summary>
        /// Highest NodeID of the master type; MasterType * 100000 (its root) when it has none.
        /// </summary>
        public int getMasterNodeId(int MasterType)
        {
            // isnull is applied in SQL. For type 12 with no rows it gives 12 * 100000 = 1200000;
            // with nodes up to 1200007 it gives 1200007. The aggregate always returns one row, so
            // row 0 always exists.
            DataTable dt = GetDataTableUsingParams("select isnull(max(NodeID),@MasterType*100000) from MasterDetails where MasterType=@MasterType",
                new SqlParameter("@MasterType", MasterType));
            return Convert.ToInt32(dt.Rows[0][0]);
        }

        /// <summary>
        /// 1 when a master of the type already has this name, else 0.
        /// </summary>
        public int verifyname(int MasterType, string Name)
        {
            DataTable dt = GetDataTableUsingParams("select count(*) from MasterDetails where MasterType=@MasterType and Name=@Name",
                new SqlParameter("@MasterType", MasterType), new SqlParameter("@Name", Name ?? string.Empty));
            // Any count above zero, duplicates included, gives 1. Name is compared under the
            // database's collation rules.
            return Convert.ToInt32(dt.Rows[0][0]) > 0 ? 1 : 0;
        }

        /// <summary>
        /// Renames the master and sets its place in the tree and its status.
        /// </summary>
        public bool UpdateNode(int NodeId, string Name, int MasterType, int NodeLevel, string NodeType, int ParentId, bool status)
        {
            // NodeType becomes a bit, and only the exact string "Group" gives true, so "group" or
            // null give false. The row must match both NodeId and MasterType; otherwise no row
            // changes and the method returns false.
            return ExecuteUsingParams("update MasterDetails set Name=@Name, ParentId=@ParentId, NodeLevel=@NodeLevel, NodeType=@NodeType, status=@status where NodeID=@NodeId and MasterType=@MasterType",
                new SqlParameter("@Name", Name ?? string.Empty), new SqlParameter("@ParentId", ParentId), new SqlParameter("@NodeLevel", NodeLevel),
                new SqlParameter("@NodeType", NodeType == "Group"), new SqlParameter("@status", status),
                new SqlParameter("@NodeId", NodeId), new SqlParameter("@MasterType", MasterType)) > 0;
        }

        public C10001_AccountRegInfoDetailsEntity RetriveAccountRegInfoDetails(string MasterName, string MasterType)
        {
            DataTable dt = GetDataTableUsingParams("select * from [10001_AccountRegInfoDetails] where MasterName=@MasterName and MasterType=@MasterType",
                new SqlParameter("@MasterName", MasterName ?? string.Empty), new SqlParameter("@MasterType", MasterType ?? string.Empty));
            List<C10001_AccountRegInfoDetailsEntity> lst = GeneralController.DataTableToList<C10001_AccountRegInfoDetailsEntity>(dt);
            // Returns the first matching row, or an empty entity when there is none.
            return lst.Count > 0 ? lst[0] : new C10001_AccountRegInfoDetailsEntity();
        }

        public List<C10001_AddressInfoDetailsEntity> RetriveAddInfo(string MasterName, string MasterType)
        {
            DataTable dt = GetDataTableUsingParams("select * from [10001_AddressInfoDetails] where MasterName=@MasterName",
                new SqlParameter("@MasterName", MasterName ?? string.Empty));
            // Returns every address row of the master, or an empty list when it has none.
            return GeneralController.DataTableToList<C10001_AddressInfoDetailsEntity>(dt);
        }

        public List<C10001_BranchPostAccountsEntity> GetAllBranchPostAccounts()
        {
            // Reads the whole table with no filter.
            return GeneralController.DataTableToList<C10001_BranchPostAccountsEntity>(objTC.GetDataTableUsingQry("select * from [10001_BranchPostAccounts]"));
        }
    }
}
