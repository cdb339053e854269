/*
 * Adapts the view, edit and clear button switching to DevExpress bar items, and fills an account
 * search lookup with every account number. ViewEditButton2 and the View-aware overload both
 * delegate to a ViewEditButton overload that takes bar items; the View-aware one then sets the
 * View item itself. The account lookup unions deposit, loan and sub-ledger accounts into one table
 * whose first row is "Select".
 */
using System.Collections.Generic;
using System.Data;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Entities;
using TestWebApi;

namespace BRAROLIO
{
    public partial class TransactionController
    {
        /// <summary>
        /// ViewEditButton for screens whose configure and SMS items are plain buttons.
        /// </summary>
        public void ViewEditButton2(TextEdit txtVNumber, BarButtonItem tbtnSave, BarButtonItem tbtnClear, BarSubItem tbtnPrint, BarItem tbtnCofigure, BarSubItem tbtnHelp,
            BarButtonItem tbtnRefresh, BarItem tbtnSMS, BarButtonItem btnEdit, string bt)
        {
            // No View item is passed, so on these screens nothing follows the view mode beyond the
            // delegated buttons.
            ViewEditButton(txtVNumber, tbtnSave, tbtnClear, tbtnPrint, tbtnCofigure, tbtnHelp, tbtnRefresh, tbtnSMS, btnEdit, bt);
        }

        /// <summary>
        /// ViewEditButton for screens with a View button too, which stays off while a voucher is
        /// being viewed.
        /// </summary>
        public void ViewEditButton(TextEdit txtVNumber, BarButtonItem tbtnSave, BarButtonItem tbtnClear, BarSubItem tbtnPrint, BarItem tbtnCofigure, BarSubItem tbtnHelp,
            BarButtonItem tbtnRefresh, BarItem tbtnSMS, BarItem btnView, BarButtonItem btnEdit, string bt)
        {
            ViewEditButton(txtVNumber, tbtnSave, tbtnClear, tbtnPrint, tbtnCofigure, tbtnHelp, tbtnRefresh, tbtnSMS, btnEdit, bt);
            // The View item is on for every code except "V", including codes the delegated
            // overload ignores.
            btnView.Enabled = bt != "V";
        }

        /// <summary>
        /// Every account type's settings (13001_AccountTypeDetails).
        /// </summary>
        public List<C13001_AccountTypeDetailsEntitty> RetriveAccountTypeDetails()
        {
            // Every column of the table is read, and DataTableToList decides from the entity's
            // properties which values are kept.
            return GeneralController.DataTableToList<C13001_AccountTypeDetailsEntitty>(objTC.GetDataTableUsingQry("select * from [13001_AccountTypeDetails]"));
        }

        /// <summary>
        /// The accounts of every type: each deposit, loan and sub-ledger account with its holder,
        /// as the overload that takes an account type lists those of one type.
        /// </summary>
        public void LoadAccountDetailsGridWithMemberNo(SearchLookUpEdit cmb)
        {
            LoadAccountDetailsGridWithMemberNo(cmb.Properties);
        }

        public void LoadAccountDetailsGridWithMemberNo(DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit cmb)
        {
            // Deposit holders come from MemberName, loan holders from the voucher's AccountId and
            // sub-ledger holders from CustmerName. The left joins keep accounts that have no
            // address row, leaving RelationName null. Distinct applies only to the sub-ledger
            // branch, and Customer Code is always empty.
            DataTable dt = objTC.GetDataTableUsingQry(" select b.AccountNo[Id],dbo.getnamebyid(b.AccountNo)AccountNo,''[Customer Code],dbo.GetNameById(a.MemberName)[Name],OldAccountNo[OldAccountNo],ad.RelationName "
                + " from [13001_DepositDetails] a inner join [13001_DepositGeneralDetails] b on a.TransId=b.TransId left join [10001_AddressInfoDetails] ad on a.MemberName=ad.MasterName "
                + " union all select a.AccountNo[Id],dbo.getnamebyid(a.AccountNo)AccountNo,''[Customer Code],dbo.GetNameById(b.AccountId)[Name],OldAccountNo[OldAccountNo],ad.RelationName "
                + " from [13001_LoanGeneralDetails] a inner join [10001_GeneralInfoDetails] b on a.TransId=b.TransId left join [10001_AddressInfoDetails] ad on b.AccountId=ad.MasterName "
                + " union all select distinct a.AccountNo[Id],dbo.getnamebyid(a.AccountNo)AccountNo,''[Customer Code],dbo.GetNameById(a.CustmerName)[Name],''[OldAccountNo],ad.RelationName "
                + " from [13001_CreateSubLedgerAccountDetails] a left join [10001_AddressInfoDetails] ad on a.CustmerName=ad.MasterName ");
            // Only Id, AccountNo and Name are filled on the Select row; its other columns stay
            // null.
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
            // "*" lets the find panel search every column, so a holder's name or an old number can
            // be typed as well as an account number.
            cmb.View.OptionsFind.FindFilterColumns = "*";
            cmb.NullText = "Select";
        }
    }
}
