using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Entities;
using TestWebApi;

namespace BRAROLIO
{
    public partial class TransactionController
    {
        #region Print formats
        /// <summary>
        /// One menu item per print format of the transaction (FormatType), as LoadSMSReports lists
        /// message types; the item's Tag is the format.
        /// </summary>
        public void LoadPrintFormatDetails(DataTable dt, BarSubItem tbtnPrint, BarManager barManager, Bar bar)
        {
            tbtnPrint.ItemLinks.Clear();
            foreach (string FormatType in dt.Rows.Cast<DataRow>().Select(r => Convert.ToString(r["FormatType"])).Distinct())
            {
                BarButtonItem item = new BarButtonItem(barManager, FormatType);
                item.Tag = FormatType;
                tbtnPrint.ItemLinks.Add(item);
            }
        }

        public void LoadPrintFormatDetails(string TransType, BarSubItem tbtnPrint, BarManager barManager, Bar bar)
        {
            LoadPrintFormatDetails(GetDataTableUsingParams("select FormatType from [10001_PrintFormatDetails] where TranscationName=@TransType", new SqlParameter("@TransType", TransType ?? string.Empty)), tbtnPrint, barManager, bar);
        }
        #endregion

        #region Grids of a stored voucher
        /// <summary>
        /// Writes each stored comment (C1 to C5) into the grid row with its RowId, the inverse of
        /// InsertCommentsDetail.
        /// </summary>
        public bool RetriveCommentssDetails(string TransId, DataTable dtt, GridView gview, GridControl grid)
        {
            List<C10001_Comments_DetailsEntity> lstComments = GeneralController.DataTableToList<C10001_Comments_DetailsEntity>(dtt);
            DataTable Griddt = (DataTable)grid.DataSource;
            if (Griddt == null || !Griddt.Columns.Contains("RowId"))
                return true;
            foreach (C10001_Comments_DetailsEntity objComment in lstComments)
            {
                for (int i = 0; i < Griddt.Rows.Count; i++)
                {
                    if (Convert.ToString(Griddt.Rows[i]["RowId"]) != objComment.RowId)
                        continue;
                    gview.SetRowCellValue(i, "C1", objComment.Comment1);
                    gview.SetRowCellValue(i, "C2", objComment.Comment2);
                    gview.SetRowCellValue(i, "C3", objComment.Comment3);
                    gview.SetRowCellValue(i, "C4", objComment.Comment4);
                    gview.SetRowCellValue(i, "C5", objComment.Comment5);
                }
            }
            return true;
        }
        #endregion

        /// <summary>
        /// TransId of the voucher that opened the account, or an empty string.
        /// </summary>
        public string GetTransIdByAccountNo(string AccountNo)
        {
            DataTable dt = GetDataTableUsingParams("select top 1 TransId from [13001_AccountStatusDetails] where AccountNo=@AccountNo order by Date", new SqlParameter("@AccountNo", AccountNo ?? string.Empty));
            return dt.Rows.Count > 0 ? Convert.ToString(dt.Rows[0][0]) : string.Empty;
        }

        /// <summary>
        /// Loan accounts of the form load (Id, AccountNo, Name, ...) in the search lookup with a
        /// SELECT row first, as LoadAllAccountNoDetailsGrid shows them.
        /// </summary>
        public void LoadLoansSearchCombo(DataTable dt, SearchLookUpEdit cmb)
        {
            DataTable dtt = dt.Copy();
            DataRow d = dtt.NewRow();
            d["Id"] = "-1";
            d["AccountNo"] = "SELECT";
            dtt.Rows.InsertAt(d, 0);
            cmb.Properties.DisplayMember = "AccountNo";
            cmb.Properties.ValueMember = "Id";
            cmb.Properties.DataSource = dtt;
            cmb.Properties.PopulateViewColumns();
            cmb.Properties.View.Columns["Id"].Visible = false;
            cmb.Properties.View.OptionsFind.FindFilterColumns = "*";
            cmb.Properties.NullText = "SELECT";
        }

        /// <summary>
        /// A series (Se) may be given to one account type (At) only: true when a deposit type
        /// other than At already uses it.
        /// </summary>
        public Boolean VerifyDepositSeriesExisitsorNot(string Series, string AccountType)
        {
            DataTable dt = GetDataTableUsingParams("select count(*) from [13001_AccountSeriesDetails] s inner join [13001_AccountTypeDetails] t on t.MasterId=s.[Account Type] where t.Deposit=1 and s.Series=@Series and s.[Account Type]<>@AccountType",
                new SqlParameter("@Series", Series ?? string.Empty), new SqlParameter("@AccountType", AccountType ?? string.Empty));
            return Convert.ToInt32(dt.Rows[0][0]) > 0;
        }

        public Boolean VerifyLoansSeriesExisitsorNot(string Series, string AccountType)
        {
            DataTable dt = GetDataTableUsingParams("select count(*) from [13001_AccountSeriesDetails] s inner join [13001_AccountTypeDetails] t on t.MasterId=s.[Account Type] where t.Loan=1 and s.Series=@Series and s.[Account Type]<>@AccountType",
                new SqlParameter("@Series", Series ?? string.Empty), new SqlParameter("@AccountType", AccountType ?? string.Empty));
            return Convert.ToInt32(dt.Rows[0][0]) > 0;
        }
    }
}
