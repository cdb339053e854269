/*
 * Moves deposit lines between a grid view and entity lists, using the same column names both ways.
 * InsertMultipleDepositDetail reads the grid into a list for saving. RetriveMultipleDepositDetails
 * rebuilds the grid's bound DataTable from a stored list, so a line that was read out can be shown
 * again.
 */
using System;
using System.Collections.Generic;
using System.Data;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Entities;
using TestWebApi;

namespace BRAROLIO
{
    public partial class TransactionController
    {
        /// <summary>
        /// The deposit lines (MNO, MN, AT, ANO, Amt, RowId) of the multiple loan receipt.
        /// </summary>
        public List<C13001_MultipleDepositDetailsEntity> InsertMultipleDepositDetail(string TransId, GridView gview)
        {
            List<C13001_MultipleDepositDetailsEntity> lst = new List<C13001_MultipleDepositDetailsEntity>();
            for (int i = 0; i < gview.DataRowCount; i++)
            {
                object account = gview.GetRowCellValue(i, "ANO");
                // A row whose ANO cell is null, DBNull or empty is skipped, so blank grid lines
                // are never saved.
                if (account == null || account == DBNull.Value || Convert.ToString(account) == string.Empty)
                    continue;
                C13001_MultipleDepositDetailsEntity objEnt = new C13001_MultipleDepositDetailsEntity();
                objEnt.TransId = TransId;
                objEnt.RowId = Convert.ToString(gview.GetRowCellValue(i, "RowId"));
                objEnt.MemberNo = Convert.ToString(gview.GetRowCellValue(i, "MNO"));
                objEnt.Customer = Convert.ToString(gview.GetRowCellValue(i, "MN"));
                objEnt.AccountType = Convert.ToString(gview.GetRowCellValue(i, "AT"));
                objEnt.AccountNo = Convert.ToString(account);
                object amount = gview.GetRowCellValue(i, "Amt");
                // A missing amount is saved as 0. Non-numeric text still makes Convert.ToDecimal
                // throw.
                objEnt.Amount = amount == null || amount == DBNull.Value ? 0 : Convert.ToDecimal(amount);
                // BodySerialNo is the grid row index, not the list position, so skipped rows leave
                // gaps. With accounts only in rows 0 and 2, the serials are 0 and 2.
                objEnt.BodySerialNo = i;
                lst.Add(objEnt);
            }
            return lst;
        }

        /// <summary>
        /// The stored deposit lines back into the grid, one row each, as InsertMultipleDepositDetail reads them.
        /// </summary>
        public bool RetriveMultipleDepositDetails(string TransId, DataTable dtt, GridView gview, GridControl grid)
        {
            List<C13001_MultipleDepositDetailsEntity> lst = GeneralController.DataTableToList<C13001_MultipleDepositDetailsEntity>(dtt);
            DataTable Griddt = (DataTable)grid.DataSource;
            // If the grid has no DataTable bound, nothing is loaded and true is still returned.
            if (Griddt == null)
                return true;
            // Old rows are removed first, so the grid shows only the stored lines.
            Griddt.Rows.Clear();
            for (int i = 0; i < lst.Count; i++)
            {
                // One blank row per stored line is added before any values are set, so
                // SetRowCellValue has a row at every index it writes.
                Griddt.Rows.Add(Griddt.NewRow());
            }
            grid.DataSource = Griddt;
            for (int i = 0; i < lst.Count; i++)
            {
                gview.SetRowCellValue(i, "MNO", lst[i].MemberNo);
                gview.SetRowCellValue(i, "MN", lst[i].Customer);
                gview.SetRowCellValue(i, "AT", lst[i].AccountType);
                gview.SetRowCellValue(i, "ANO", lst[i].AccountNo);
                gview.SetRowCellValue(i, "Amt", lst[i].Amount);
                gview.SetRowCellValue(i, "RowId", lst[i].RowId);
            }
            return true;
        }
    }
}
