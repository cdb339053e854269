/*
 * Fills DevExpress search lookups with product and asset lists, works out simple interest on an
 * account's ledger for closing, reads an interest percentage, and copies a voucher's stored
 * general info into the editors of a transaction screen. The two list builders query MasterDetails
 * through GetDataTableUsingParams and put a SELECT row on top. The BindSearchGrid overloads bind
 * either a grid repository item or a stand-alone editor to that table. The loan and deposit
 * interest methods share one ledger routine that differs only in which side counts as balance. The
 * general info methods map each stored key back through the editor's own list.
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
        #region Products
        /// <summary>
        /// Active products (master type 1203) with a SELECT row first.
        /// </summary>
        private DataTable GetProductsTable()
        {
            DataTable dt = GetDataTableUsingParams("select NodeID [Id], Name from MasterDetails where MasterType=@MasterType and NodeType=0 and status=1 order by Name",
                new SqlParameter("@MasterType", 1203));
            // The SELECT row is inserted at index 0 after the query has sorted by name, so it
            // stays first, with Id -1.
            DataRow d = dt.NewRow();
            d["Id"] = "-1";
            d["Name"] = "SELECT";
            dt.Rows.InsertAt(d, 0);
            return dt;
        }

        /// <summary>
        /// Asset names: masters that have an asset category (1328) assigned, with a SELECT row first.
        /// </summary>
        private DataTable GetAssetProductsTable()
        {
            // Joins each master to its assignments and keeps those assigned to a master of the
            // asset category type; distinct stops a master with several such assignments from
            // appearing more than once.
            DataTable dt = GetDataTableUsingParams("select distinct b.NodeID [Id], b.Name from MasterDetails b inner join [10001_AssignMasterDetails] am on am.MasterId=b.NodeID "
                + " inner join MasterDetails c on c.NodeID=am.AssignMaster and c.MasterType=@MasterType where b.NodeType=0 and b.status=1 order by b.Name",
                new SqlParameter("@MasterType", (int)MasterType.AssetCategory));
            DataRow d = dt.NewRow();
            d["Id"] = "-1";
            d["Name"] = "SELECT";
            dt.Rows.InsertAt(d, 0);
            return dt;
        }

        /// <summary>
        /// Binds a repository item used as an in-grid editor: Name is shown and Id is the stored
        /// value.
        /// </summary>
        private static void BindSearchGrid(RepositoryItemSearchLookUpEdit cmb, DataTable dt)
        {
            cmb.DisplayMember = "Name";
            cmb.ValueMember = "Id";
            cmb.DataSource = dt;
            // Columns exist only after PopulateViewColumns builds them from the data source, so
            // DataSource must be set first or the Id column lookup below finds nothing to hide.
            cmb.PopulateViewColumns();
            cmb.View.Columns["Id"].Visible = false;
            // An asterisk lets the find panel search every column, not just the displayed one.
            cmb.View.OptionsFind.FindFilterColumns = "*";
            cmb.NullText = "SELECT";
        }

        private static void BindSearchGrid(SearchLookUpEdit cmb, DataTable dt, string SelectValue)
        {
            cmb.Properties.DisplayMember = "Name";
            cmb.Properties.ValueMember = "Id";
            cmb.Properties.DataSource = dt;
            cmb.Properties.PopulateViewColumns();
            cmb.Properties.View.Columns["Id"].Visible = false;
            cmb.Properties.NullText = "SELECT";
            // EditValue is matched against the Id value member, so SelectValue must be an Id such
            // as -1 for the SELECT row, not a name.
            cmb.EditValue = SelectValue;
        }

        public void LoadAllProductDetailsGrid(RepositoryItemSearchLookUpEdit cmb, string TransType)
        {
            BindSearchGrid(cmb, GetProductsTable());
        }

        public void LoadAllProductDetailsGrid(SearchLookUpEdit cmb, string SelectValue)
        {
            BindSearchGrid(cmb, GetProductsTable(), SelectValue);
        }

        public void LoadAllAssetsProductDetailsGrid(RepositoryItemSearchLookUpEdit cmb, string TransType)
        {
            BindSearchGrid(cmb, GetAssetProductsTable());
        }

        public void LoadAllAssetsProductDetailsGrid(SearchLookUpEdit cmb, string SelectValue)
        {
            BindSearchGrid(cmb, GetAssetProductsTable(), SelectValue);
        }
        #endregion

        #region Interest for closing
        /// <summary>
        /// Interest on the account between fromdate (or LICDate, the last interest date, when
        /// later) and todate at InterestRate percent a year: each dated balance earns
        /// balance x days x rate / 36500 until the next movement, the last one through todate.
        /// Loans take Debit-Credit as balance, deposits Credit-Debit.
        /// </summary>
        private decimal CalInterestOnLedger(DateTime fromdate, DateTime todate, decimal InterestRate, string AccountNo, string AccountType, DateTime LICDate, bool IsLoan)
        {
            // The period starts at the later of fromdate and LICDate, so days already covered by
            // the last interest run are not charged again; a start after todate earns nothing.
            DateTime startDate = LICDate.Date > fromdate.Date ? LICDate.Date : fromdate.Date;
            if (startDate > todate.Date)
                return 0;
            string sign = IsLoan ? "Debit-Credit" : "Credit-Debit";
            // The first select folds every movement before the start into one opening row dated at
            // the start, and isnull gives it 0 when there are none. The second select adds one row
            // per movement date inside the period, with both ends included.
            DataTable dt = GetDataTableUsingParams(" select @FromDate [Date], isnull(sum(" + sign + "),0) [Amount] from [13001_AccountLedgerDetails] where AccountNo=@AccountNo and Account=@Account and Date<@FromDate "
                + " union all select Date, sum(" + sign + ") from [13001_AccountLedgerDetails] where AccountNo=@AccountNo and Account=@Account and Date between @FromDate and @ToDate group by Date order by [Date] ",
                new SqlParameter("@FromDate", startDate), new SqlParameter("@ToDate", todate.Date),
                new SqlParameter("@AccountNo", AccountNo ?? string.Empty), new SqlParameter("@Account", AccountType ?? string.Empty));
            decimal balance = 0, totinterest = 0;
            // Worked example at 12 percent from 1 Jan to 31 Jan, with an opening balance of 1000
            // and then +500 on 11 Jan. Row one earns 1000 x 10 x 12 / 36500 = 3.29. Row two earns
            // 1500 x 21 x 12 / 36500 = 10.36, because todate plus one day makes 31 Jan count. The
            // total is 13.64, with no rounding here.
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                balance += Convert.ToDecimal(dt.Rows[i]["Amount"]);
                DateTime rowDate = Convert.ToDateTime(dt.Rows[i]["Date"]).Date;
                // A movement on the start date gives two rows with that date; whichever comes
                // first spans zero days, so the running balance comes out the same either way.
                DateTime nextDate = i < dt.Rows.Count - 1 ? Convert.ToDateTime(dt.Rows[i + 1]["Date"]).Date : todate.Date.AddDays(1);
                totinterest += balance * nextDate.Subtract(rowDate).Days * InterestRate / 36500;
            }
            return totinterest;
        }

        public decimal calInterestLoanDetails(DateTime fromdate, DateTime todate, decimal InterestRate, string AccountNo, string AccountType, string Branch, DateTime LICDate)
        {
            return CalInterestOnLedger(fromdate, todate, InterestRate, AccountNo, AccountType, LICDate, true);
        }

        public decimal calInterestDepositsDetails(DateTime fromdate, DateTime todate, decimal InterestRate, string AccountNo, string AccountType, string Branch, DateTime LICDate)
        {
            return CalInterestOnLedger(fromdate, todate, InterestRate, AccountNo, AccountType, LICDate, false);
        }
        #endregion

        /// <summary>
        /// Percentage of an interest-rate master ([10001_PercentageDetails]); 0 when none.
        /// </summary>
        public decimal RetrivePercentageDetails(string MasterId)
        {
            DataTable dt = GetDataTableUsingParams("select Percentage from [10001_PercentageDetails] where MasterId=@MasterId",
                new SqlParameter("@MasterId", MasterId ?? string.Empty));
            // Only the first row counts; no row or a null percentage gives 0.
            return dt.Rows.Count > 0 && dt.Rows[0][0] != DBNull.Value ? Convert.ToDecimal(dt.Rows[0][0]) : 0;
        }

        #region General info
        public bool RetriveTransactionGeneralInfoNew(String TransId, DataTable dt, DateEdit date, LookUpEdit branch, LookUpEdit currency, TextEdit exchangeRate, LookUpEdit accountId, LookUpEdit executive, TextEdit billReference, MemoEdit remarks, bool IsUpdate)
        {
            return RetriveTransactionGeneralInfo(TransId, dt, date, branch, currency, exchangeRate, accountId, executive, billReference, remarks, IsUpdate);
        }

        /// <summary>
        /// As RetriveTransactionGeneralInfoNew, for asset screens whose party is chosen in a
        /// search lookup.
        /// </summary>
        public bool RetriveTransactionGeneralInfoNewAsset(String TransId, DataTable dt, DateEdit date, LookUpEdit branch, LookUpEdit currency, TextEdit exchangeRate, SearchLookUpEdit accountId, LookUpEdit executive, TextEdit billReference, MemoEdit remarks, bool IsUpdate)
        {
            // A throwaway LookUpEdit takes the account value the shared method writes, because the
            // real party editor is a SearchLookUpEdit and is set below instead.
            bool result = RetriveTransactionGeneralInfo(TransId, dt, date, branch, currency, exchangeRate, new LookUpEdit(), executive, billReference, remarks, IsUpdate);
            List<C10001_GeneralInfoDetailsEntity> lst = GeneralController.DataTableToList<C10001_GeneralInfoDetailsEntity>(dt);
            // dt is read once the shared call has returned; with no rows the party editor keeps
            // its current value.
            if (lst.Count > 0)
                accountId.EditValue = accountId.Properties.GetKeyValueByDisplayText(accountId.Properties.GetDisplayText(lst[0].AccountId));
            return result;
        }

        public bool RetriveTransactionGeneralInfoNewRecAndPay(DataTable dt, DateEdit date, LookUpEdit branch, LookUpEdit currency, TextEdit exchangeRate, LookUpEdit accountId, SearchLookUpEdit executive, TextEdit billReference, TextEdit remarks, bool IsUpdate)
        {
            // dt must hold a row: an empty table makes the [0] index throw.
            var generalInfoEntity = GeneralController.DataTableToList<C10001_GeneralInfoDetailsEntity>(dt)[0];
            date.EditValue = generalInfoEntity.Date;
            // Each key is turned into its display text and back into a key through the editor's
            // own list, so the editor is set to the entry that list holds.
            branch.EditValue = branch.Properties.GetKeyValueByDisplayText(branch.Properties.GetDisplayText(generalInfoEntity.Branch));
            currency.EditValue = currency.Properties.GetKeyValueByDisplayText(currency.Properties.GetDisplayText(generalInfoEntity.Currency));
            exchangeRate.Text = generalInfoEntity.ExchangeRate.ToString();
            accountId.EditValue = accountId.Properties.GetKeyValueByDisplayText(accountId.Properties.GetDisplayText(generalInfoEntity.AccountId));
            // The executive search lookup gets the stored value directly, with no round trip
            // through its list.
            executive.EditValue = generalInfoEntity.Executive;
            billReference.Text = generalInfoEntity.BillReference;
            remarks.Text = generalInfoEntity.Remarks;
            return true;
        }

        /// <summary>
        /// General info of a sub-ledger account voucher, read by TransId: the account series goes
        /// to the bill reference box and the party code to the account number box.
        /// </summary>
        public bool RetriveTransactionSubLedgerGeneralInfo(String TransId, DateEdit date, LookUpEdit branch, LookUpEdit currency, TextEdit exchangeRate, LookUpEdit accountId, TextEdit billReference, TextEdit partyCode, TextEdit remarks, bool IsUpdate)
        {
            DataTable dt = GetDataTableUsingParams("select * from [10001_GeneralInfoDetails] where TransId=@TransId", new SqlParameter("@TransId", TransId ?? string.Empty));
            // With no stored row the method returns false and leaves every editor untouched.
            if (dt.Rows.Count == 0)
                return false;
            var generalInfoEntity = GeneralController.DataTableToList<C10001_GeneralInfoDetailsEntity>(dt)[0];
            date.EditValue = generalInfoEntity.Date;
            branch.EditValue = branch.Properties.GetKeyValueByDisplayText(branch.Properties.GetDisplayText(generalInfoEntity.Branch));
            currency.EditValue = currency.Properties.GetKeyValueByDisplayText(currency.Properties.GetDisplayText(generalInfoEntity.Currency));
            exchangeRate.Text = generalInfoEntity.ExchangeRate.ToString();
            accountId.EditValue = accountId.Properties.GetKeyValueByDisplayText(accountId.Properties.GetDisplayText(generalInfoEntity.AccountId));
            billReference.Text = generalInfoEntity.BillReference;
            partyCode.Text = generalInfoEntity.PartyCode;
            remarks.Text = generalInfoEntity.Remarks;
            return true;
        }
        #endregion
    }
}
