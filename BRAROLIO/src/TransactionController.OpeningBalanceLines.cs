/*
 * Serves account lookups and opening balance grids. LoadAllAccountNoDetailsForSearch passes its
 * arguments straight to LoadAllNidhiAccountNoDetailsForSearch. RetriveOBDetails clears the grid's
 * bound table, adds one blank row per stored line, and then writes each line's values into its row
 * by index.
 */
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
        public void LoadAllAccountNoDetailsForSearch(CustomSearchLookUpEditEdit cmb, DataTable dt)
        {
            LoadAllNidhiAccountNoDetailsForSearch(cmb, dt);
        }

        /// <summary>
        /// The stored opening balance lines into the grid (one row each), in the columns
        /// InsertOBDetail reads: AccountId, Debit, Credit, BillDate, BIllNo and RowId.
        /// </summary>
        public bool RetriveOBDetails(string TransId, DataTable dtt, GridView gview, GridControl grid)
        {
            List<C10001_OpeningBalanceDetailsEntity> lstOBEntity = GeneralController.DataTableToList<C10001_OpeningBalanceDetailsEntity>(dtt);
            DataTable Griddt = (DataTable)grid.DataSource;
            // The cast above is not checked for null. If the grid has no bound DataTable, this
            // line throws.
            Griddt.Rows.Clear();
            for (int i = 0; i < lstOBEntity.Count; i++)
            {
                Griddt.Rows.Add(Griddt.NewRow());
            }
            grid.DataSource = Griddt;
            for (int i = 0; i < lstOBEntity.Count; i++)
            {
                // The entity's Account value goes into the AccountId column. Note that BIllNo is
                // spelt this way in the grid.
                gview.SetRowCellValue(i, "AccountId", lstOBEntity[i].Account);
                gview.SetRowCellValue(i, "Debit", lstOBEntity[i].Debit);
                gview.SetRowCellValue(i, "Credit", lstOBEntity[i].Credit);
                gview.SetRowCellValue(i, "BillDate", lstOBEntity[i].BillDate);
                gview.SetRowCellValue(i, "BIllNo", lstOBEntity[i].BillNo);
                gview.SetRowCellValue(i, "RowId", lstOBEntity[i].RowId);
            }
            return true;
        }
    }
}
