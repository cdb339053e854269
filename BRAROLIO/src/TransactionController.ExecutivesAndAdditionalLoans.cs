using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace BRAROLIO
{
    public partial class TransactionController
    {
        /// <summary>
        /// Numbers the import grid's rows (row headers 1, 2, ...) again, as after rows were
        /// removed.
        /// </summary>
        public void LoadSerial(DataGridView dgv)
        {
            for (int i = 0; i < dgv.Rows.Count; i++)
            {
                dgv.Rows[i].HeaderCell.Value = Convert.ToString(i + 1);
            }
        }

        /// <summary>
        /// The vouchers of the type raised against (TransType) still pending for the branch and
        /// account on the date, as RetriveInvenotryPendings lists them, to pick one by its number.
        /// </summary>
        public void LoadAgstNo(SearchLookUpEdit cmb, string TransType, string Branch, string Account, DateTime dtDate)
        {
            DataTable dt = RetriveInvenotryPendings(TransType, Branch, Account, dtDate, TransType);
            cmb.Properties.DisplayMember = "VNo";
            cmb.Properties.ValueMember = "TransId";
            cmb.Properties.DataSource = dt;
            cmb.Properties.PopulateViewColumns();
            if (cmb.Properties.View.Columns["TransId"] != null)
                cmb.Properties.View.Columns["TransId"].Visible = false;
            cmb.Properties.NullText = "Select";
        }

        /// <summary>
        /// The cash and debtor accounts (types 199000002 and 199000004, as the sales screens list
        /// them) with each account's executive, in a search lookup.
        /// </summary>
        public void LoadAccountAndExecutives(SearchLookUpEdit cmb, string SelectValue)
        {
            DataTable dt = GetMastersWithAccountTypes(new List<string> { "199000002", "199000004" }, (int)Masters.Account);
            DataTable dtExe = objTC.GetDataTableUsingQry("select MasterId,dbo.GetNameById(AUOM)[Executive] from [10001_AssignAUOM]");
            dt.Columns.Add("Executive");
            foreach (DataRow dr in dt.Rows)
            {
                DataRow[] exe = dtExe.Select("MasterId='" + Convert.ToString(dr["NodeID"]) + "'");
                dr["Executive"] = exe.Length > 0 ? exe[0]["Executive"] : string.Empty;
            }
            cmb.Properties.DisplayMember = "Name";
            cmb.Properties.ValueMember = "NodeID";
            cmb.Properties.DataSource = dt;
            cmb.Properties.PopulateViewColumns();
            cmb.Properties.View.Columns["NodeID"].Visible = false;
            cmb.Properties.View.OptionsFind.FindFilterColumns = "*";
            cmb.EditValue = SelectValue == string.Empty ? (object)"-1" : SelectValue;
        }

        /// <summary>
        /// The loan accounts with the customer and the executive assigned last
        /// (13001_AssignAccountToCustomer), for the notice rows.
        /// </summary>
        public void LoadAssignExecutivesAccountDetailsGridWithMemberNonew(RepositoryItemSearchLookUpEdit cmb)
        {
            DataTable dt = objTC.GetDataTableUsingQry("select cast(l.AccountNo as varchar(50))[Id],dbo.GetNameById(l.AccountNo)[AccountNo],dbo.GetNameById(g.AccountId)[Name],dbo.GetNameById(ac.Executive)[Executive] "
                + " from [13001_LoanGeneralDetails] l inner join [10001_GeneralInfoDetails] g on g.TransId=l.TransId "
                + " left join [13001_AssignAccountToCustomer] ac on ac.AccountNo=l.AccountNo and ac.WEF=(select max(x.WEF) from [13001_AssignAccountToCustomer] x where x.AccountNo=l.AccountNo) ");
            DataRow d = dt.NewRow();
            d["Id"] = "-1";
            d["AccountNo"] = "Select";
            d["Name"] = "Select";
            dt.Rows.InsertAt(d, 0);
            cmb.DisplayMember = "AccountNo";
            cmb.ValueMember = "Id";
            cmb.DataSource = dt;
            cmb.PopulateViewColumns();
            cmb.View.Columns["Id"].Visible = false;
            cmb.View.OptionsFind.FindFilterColumns = "*";
            cmb.NullText = "Select";
        }

        /// <summary>
        /// The loan accounts, with their customers, that a further amount can be lent on.
        /// </summary>
        public void LoadAdditionalSharesAccountDetails(SearchLookUpEdit cmb)
        {
            DataTable dt = objTC.GetDataTableUsingQry("select cast(l.AccountNo as varchar(50))[Id],dbo.GetNameById(l.AccountNo)[AccountNo],dbo.GetNameById(g.AccountId)[Name],l.OldAccountNo "
                + " from [13001_LoanGeneralDetails] l inner join [10001_GeneralInfoDetails] g on g.TransId=l.TransId order by 2");
            DataRow d = dt.NewRow();
            d["Id"] = "-1";
            d["AccountNo"] = "Select";
            d["Name"] = "Select";
            dt.Rows.InsertAt(d, 0);
            cmb.Properties.DisplayMember = "AccountNo";
            cmb.Properties.ValueMember = "Id";
            cmb.Properties.DataSource = dt;
            cmb.Properties.PopulateViewColumns();
            cmb.Properties.View.Columns["Id"].Visible = false;
            cmb.Properties.View.OptionsFind.FindFilterColumns = "*";
            cmb.Properties.NullText = "Select";
        }

        /// <summary>
        /// The member's accounts with a balance on the date (AT account type, ANO account, Bal),
        /// from the account ledger of the member's customer.
        /// </summary>
        public void GetAccountBalanceforSC(string MemberNo, GridView gview, GridControl grid, DateTime dtDate)
        {
            grid.DataSource = GetDataTableUsingParams("select a.Account[AT],a.AccountNo[ANO],sum(isnull(a.Debit,0)-isnull(a.Credit,0))[Bal] from [13001_AccountLedgerDetails] a "
                + " where a.Customer in (select cast(m.RowId as varchar(50)) from [130001_MemberShipDetails] m where cast(m.MemberShipNo as varchar(50))=@MemberNo) and a.Date<=@Date "
                + " group by a.Account,a.AccountNo having sum(isnull(a.Debit,0)-isnull(a.Credit,0))<>0",
                new SqlParameter("@MemberNo", MemberNo ?? string.Empty), new SqlParameter("@Date", dtDate.Date));
        }

        /// <summary>
        /// The member's deposits that can still be held against the loan (as
        /// LoansController.getDepositLoanGrid lists them for the loan type), and the amount
        /// they allow, the sum of their adjustable amounts, as the eligible amount.
        /// </summary>
        public void getDepositLoanGridForAdditionalLoans(string AccountNo, string AccountType, string MemberNo, string Branch, GridControl gcgrid, GridView gvgrid, bool IsUpdate,
            string TransId, DateTime Dtdate, TextEdit txtEligibleAmount)
        {
            new LoansController().getDepositLoanGrid(AccountType, MemberNo, Branch, gcgrid, gvgrid, IsUpdate, TransId, Dtdate);
            decimal Eligible = 0;
            for (int i = 0; i < gvgrid.DataRowCount; i++)
            {
                object value = gvgrid.GetRowCellValue(i, "AAmount");
                Eligible += value == null || value == DBNull.Value ? 0 : Convert.ToDecimal(value);
            }
            txtEligibleAmount.Text = Convert.ToString(Eligible);
        }
    }
}
