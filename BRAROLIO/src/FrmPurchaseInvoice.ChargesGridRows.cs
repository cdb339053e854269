/*
 * Sets up and runs the charges grid `gviewCD`, which is bound to `gridCD`. `RetriveCDData` builds
 * the empty `DataTable` from `objCol`, binds it and adds footer summaries. The other handlers
 * depend on that binding. `GviewCD_InitNewRow` fills defaults into each new row. `RepTax_Click`
 * shows or hides ten columns and then renumbers the visible columns in the table's column order.
 * `TaxVisitMode1` is the state shared between clicks and records whether those columns are
 * currently shown.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using DevExpress.XtraGrid.Views.Grid;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid;
using DevExpress.XtraReports.UI;
using System.Net.Http;
using Entities;
using Newtonsoft.Json;

namespace BRAROLIO
{
    public partial class FrmPurchaseInvoice : XtraForm
    {
        /// <summary>
        /// Sets ten amount columns to zero and copies the header lookup editors' current values
        /// into the `DI`, `Dept`, `P`, `PC` and `CC` cells. A new row therefore starts with the
        /// header's selections, and it can be edited afterwards.
        /// </summary>
        private void GviewCD_InitNewRow(object sender, InitNewRowEventArgs e)
        {
            GridView detailView = sender as GridView;
            detailView.SetRowCellValue(e.RowHandle, detailView.Columns["ChR"], decimal.Zero);
            detailView.SetRowCellValue(e.RowHandle, detailView.Columns["Ded"], decimal.Zero);
            detailView.SetRowCellValue(e.RowHandle, detailView.Columns["TAmt"], decimal.Zero);
            detailView.SetRowCellValue(e.RowHandle, detailView.Columns["NAmt"], decimal.Zero);
            detailView.SetRowCellValue(e.RowHandle, detailView.Columns["DI"], this.LUEDiv.EditValue);
            detailView.SetRowCellValue(e.RowHandle, detailView.Columns["Dept"], this.LUEDep.EditValue);
            detailView.SetRowCellValue(e.RowHandle, detailView.Columns["P"], this.LUEProject.EditValue);
            detailView.SetRowCellValue(e.RowHandle, detailView.Columns["PC"], this.LUEPC.EditValue);
            detailView.SetRowCellValue(e.RowHandle, detailView.Columns["CC"], this.LUECC.EditValue);
            detailView.SetRowCellValue(e.RowHandle, detailView.Columns["SAmt"], decimal.Zero);
            detailView.SetRowCellValue(e.RowHandle, detailView.Columns["CAmt"], decimal.Zero);
            detailView.SetRowCellValue(e.RowHandle, detailView.Columns["IAmt"], decimal.Zero);
            detailView.SetRowCellValue(e.RowHandle, detailView.Columns["VATAMT"], decimal.Zero);
            detailView.SetRowCellValue(e.RowHandle, detailView.Columns["CEAMT"], decimal.Zero);
            // Every new row gets a fresh GUID string, so two rows with identical values still have
            // different `RowId` values.
            detailView.SetRowCellValue(e.RowHandle, detailView.Columns["RowId"], System.Guid.NewGuid().ToString());

        }
        /// <summary>
        /// The first click shows the ten columns and sets `TaxVisitMode1`. The next click hides
        /// them and clears the flag, so each click undoes the previous one.
        /// </summary>
        private void RepTax_Click(object sender, EventArgs e)
        {
            if (!TaxVisitMode1)
            {
                gviewCD.Columns["SR"].Visible = true;
                gviewCD.Columns["SAmt"].Visible = true;
                gviewCD.Columns["CR"].Visible = true;
                gviewCD.Columns["CAmt"].Visible = true;
                gviewCD.Columns["IR"].Visible = true;
                gviewCD.Columns["IAmt"].Visible = true;
                gviewCD.Columns["VATR"].Visible = true;
                gviewCD.Columns["VATAMT"].Visible = true;
                gviewCD.Columns["CER"].Visible = true;
                gviewCD.Columns["CEAMT"].Visible = true;
                TaxVisitMode1 = true;
            }
            else
            {
                gviewCD.Columns["SR"].Visible = false;
                gviewCD.Columns["SAmt"].Visible = false;
                gviewCD.Columns["CR"].Visible = false;
                gviewCD.Columns["CAmt"].Visible = false;
                gviewCD.Columns["IR"].Visible = false;
                gviewCD.Columns["IAmt"].Visible = false;
                gviewCD.Columns["VATR"].Visible = false;
                gviewCD.Columns["VATAMT"].Visible = false;
                gviewCD.Columns["CER"].Visible = false;
                gviewCD.Columns["CEAMT"].Visible = false;
                TaxVisitMode1 = false;
            }
            // The cast needs `gridCD.DataSource` to be the `DataTable` bound by `RetriveCDData`.
            // Every table column also needs a grid column with the same name, or the indexer
            // lookup fails.
            DataTable dtC = (DataTable)gridCD.DataSource;
            int visibleIndex = 0;
            // Visible columns get consecutive indexes in table order, and hidden ones are skipped.
            // For example, with table columns `A`, `SR`, `B` and `SR` hidden, `A` gets 0 and `B`
            // gets 1. This restores a stable layout after the visibility change.
            for (int i = 0; i < dtC.Columns.Count; i++)
            {
                if (gviewCD.Columns[dtC.Columns[i].ColumnName].Visible)
                {
                    gviewCD.Columns[dtC.Columns[i].ColumnName].VisibleIndex = visibleIndex;
                    visibleIndex++;
                }
            }
        }
        private void RetriveCDData()
        {
            // The table starts with no rows, and each row later added to it is set up by
            // `GviewCD_InitNewRow`.
            DataTable dt = new DataTable("Charges/Deductions");
            // One table column per entry in objCol, named by its FieldName. "INC" is typed as
            // bool and "ChR" and "Ded" as decimal; every other column is created with DataColumn's
            // default string type.
            for (int j = 0; j < objCol.Count; j++)
            {
                if (objCol[j].FieldName == "INC")
                {
                    dt.Columns.Add(new DataColumn(objCol[j].FieldName, typeof(bool)));
                }
                else if (objCol[j].FieldName == "ChR" || objCol[j].FieldName == "Ded")
                {
                    dt.Columns.Add(new DataColumn(objCol[j].FieldName, typeof(decimal)));
                }
                else
                {
                    dt.Columns.Add(new DataColumn(objCol[j].FieldName));
                }
            }
            // Binding lets the view create its columns. After binding, the view must contain `ChR`
            // and `Ded`, or the summary lines that follow fail.
            gridCD.DataSource = dt;
            // Each call adds another footer item, so running this method twice on the same view
            // duplicates the sums.
            gviewCD.Columns["ChR"].Summary.Add(DevExpress.Data.SummaryItemType.Sum, "ChR", "{0:n2}");
            gviewCD.Columns["Ded"].Summary.Add(DevExpress.Data.SummaryItemType.Sum, "Ded", "{0:n2}");

            // Custom summaries have no built-in aggregate. Their values must be supplied through
            // the view's custom summary calculation, which tells the two apart by the tags `CH`
            // and `DE`.
            netAmtc.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Custom, "ChR", "chrg={0:n2}", "CH"),
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Custom, "Ded", "De={0:n2}", "DE")});

        }
        private void GviewCD_RowCellDefaultAlignment(object sender, DevExpress.XtraGrid.Views.Base.RowCellAlignmentEventArgs e)
        {
            // The four amount columns are right-aligned so their digits line up. All other columns
            // keep the grid's default alignment.
            if (e.Column.FieldName == "ChR" || e.Column.FieldName == "Ded" || e.Column.FieldName == "TAmt" || e.Column.FieldName == "NAmt")
            {
                e.HorzAlignment = DevExpress.Utils.HorzAlignment.Far;
            }
        }
    }
}
