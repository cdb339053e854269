/*
 * Stores, reloads and lists sub-ledger account rows of 13001_CreateSubLedgerAccountDetails, keyed
 * by TransId. A save can clear the voucher's row and then insert a fresh one. A load reads that
 * row back into the screen's text box and lookups. Both list loaders fill their lookup through
 * BindIdName, which puts a "Select" row with Id "-1" on top and selects it.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using DevExpress.XtraEditors;

namespace BRAROLIO
{
    /// <summary>
    /// Sub-ledger accounts (13001_CreateSubLedgerAccountDetails): an account number (a master
    /// node) opened under a ledger account for a member and customer.
    /// </summary>
    public partial class TransactionController
    {
        /// <summary>
        /// On update the stored row is deleted first, so the insert replaces it rather than adding
        /// a second row for the TransId. MemberNo is stored in CustmerNo and CustomerName in
        /// CustmerName. The result is true only when the insert touched a row.
        /// </summary>
        public bool InsertCreateSubLedgerAccountDetails(string TransId, int AccountNo, int MemberNo, int Account, int CustomerName, bool IsUpdate)
        {
            if (IsUpdate)
            {
                objMC.DeleteTablesValues("delete from dbo.[13001_CreateSubLedgerAccountDetails] where TransId = {0} ", TransId);
            }
            return ExecuteUsingParams("insert into [13001_CreateSubLedgerAccountDetails](TransId,Account,AccountNo,CustmerNo,CustmerName) values(@TransId,@Account,@AccountNo,@CustmerNo,@CustmerName)",
                new SqlParameter("@TransId", TransId), new SqlParameter("@Account", Account), new SqlParameter("@AccountNo", AccountNo),
                new SqlParameter("@CustmerNo", MemberNo), new SqlParameter("@CustmerName", CustomerName)) > 0;
        }

        public bool RetriveCreateSubLedgerAccountDetails(string TransId, TextEdit txtAccountNo, SearchLookUpEdit lueMemberNo, LookUpEdit lueAccount, LookUpEdit lueCustomerName)
        {
            // Only the first row is used, and AccountNo is shown by its name from dbo.GetNameById.
            // With no row the method returns false and leaves the controls as they were.
            DataTable dt = GetDataTableUsingParams("select Account,AccountNo,dbo.GetNameById(AccountNo)[AccountName],CustmerNo,CustmerName from [13001_CreateSubLedgerAccountDetails] where TransId=@TransId",
                new SqlParameter("@TransId", TransId ?? string.Empty));
            if (dt.Rows.Count == 0)
                return false;
            txtAccountNo.Text = Convert.ToString(dt.Rows[0]["AccountName"]);
            // Each stored key is turned into the lookup's display text and back into its key, so
            // the lookup selects the matching list row.
            lueMemberNo.EditValue = lueMemberNo.Properties.GetKeyValueByDisplayText(lueMemberNo.Properties.GetDisplayText(Convert.ToString(dt.Rows[0]["CustmerNo"])));
            lueAccount.EditValue = lueAccount.Properties.GetKeyValueByDisplayText(lueAccount.Properties.GetDisplayText(Convert.ToString(dt.Rows[0]["Account"])));
            lueCustomerName.EditValue = lueCustomerName.Properties.GetKeyValueByDisplayText(lueCustomerName.Properties.GetDisplayText(Convert.ToString(dt.Rows[0]["CustmerName"])));
            return true;
        }

        private static void BindIdName(LookUpEdit lueMaster, DataTable dt)
        {
            DataRow d = dt.NewRow();
            d["Id"] = "-1";
            d["Name"] = "Select";
            dt.Rows.InsertAt(d, 0);
            lueMaster.Properties.DisplayMember = "Name";
            lueMaster.Properties.ValueMember = "Id";
            lueMaster.Properties.DataSource = dt;
            // The columns must exist before Id can be hidden, which is why PopulateColumns and
            // ForceInitialize run first.
            lueMaster.Properties.PopulateColumns();
            lueMaster.Properties.ForceInitialize();
            lueMaster.Properties.Columns["Id"].Visible = false;
            // The "Select" row sits at index 0 with Id "-1", so the edit value becomes "-1".
            lueMaster.EditValue = lueMaster.Properties.GetKeyValueByDisplayText("Select");
        }

        /// <summary>
        /// The ledger accounts that keep sub-ledgers (10001_AccountLimitDetails.SubLedger).
        /// </summary>
        public void LoadSubLedgerAccount(LookUpEdit lueMaster)
        {
            // MasterName is stored as text, so NodeID is cast to varchar(50) for the join. Id
            // therefore comes back as text, of the same type as the "-1" Select row.
            BindIdName(lueMaster, objTC.GetDataTableUsingQry("select cast(m.NodeID as varchar(50))[Id],m.Name from MasterDetails m inner join [10001_AccountLimitDetails] al on al.MasterName=cast(m.NodeID as varchar(50)) where al.SubLedger=1 order by m.Name"));
        }

        /// <summary>
        /// The sub-ledger account numbers of the member ("-1" or empty: of every member).
        /// </summary>
        public void LoadSubLedgerAccountNos(LookUpEdit lueMaster, string MemberNo)
        {
            // A null MemberNo becomes an empty string and lists every member's accounts. A
            // MemberNo of "42" matches the rows whose CustmerNo casts to "42".
            BindIdName(lueMaster, GetDataTableUsingParams("select cast(AccountNo as varchar(50))[Id],dbo.GetNameById(AccountNo)[Name] from [13001_CreateSubLedgerAccountDetails] where @MemberNo in ('','-1') or cast(CustmerNo as varchar(50))=@MemberNo",
                new SqlParameter("@MemberNo", MemberNo ?? string.Empty)));
        }
    }
}
