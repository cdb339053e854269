/*
 * Builds and drives the charges/deductions grid (gridCD shown through gviewCD) on the asset
 * openings form. RetriveCDData creates an empty DataTable from the field list in objCol, binds it
 * to the grid and attaches footer summaries. New rows are then seeded by GviewCD_InitNewRow, and
 * RepTax_Click shows or hides the tax columns. RepTax_Click reads gridCD.DataSource as a
 * DataTable, so it relies on RetriveCDData having bound the table first.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using TestWebApi;
using System.Net.Http;
using Newtonsoft.Json.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraReports.UI;
using Entities;


namespace BRAROLIO
{
    public partial class FrmAssetOpenings : DevExpress.XtraEditors.XtraForm
    {

        /// <summary>
        /// Runs when the grid starts a new row. Every amount column is set to 0.00 so that a new
        /// row holds a decimal zero rather than an empty cell. The division, department, project,
        /// PC and CC cells copy the lookup editors' current selections, so rows added after the
        /// user changes a lookup take the new value while earlier rows keep theirs.
        /// </summary>
        private void GviewCD_InitNewRow(object sender, DevExpress.XtraGrid.Views.Grid.InitNewRowEventArgs e)
        {
            var viewSender = sender as GridView;
            viewSender.SetRowCellValue(e.RowHandle, viewSender.Columns["ChR"], 0.00M);
            viewSender.SetRowCellValue(e.RowHandle, viewSender.Columns["Ded"], 0.00M);
            viewSender.SetRowCellValue(e.RowHandle, viewSender.Columns["TAmt"], 0.00M);
            viewSender.SetRowCellValue(e.RowHandle, viewSender.Columns["NAmt"], 0.00M);
            viewSender.SetRowCellValue(e.RowHandle, viewSender.Columns["DI"], LUEDiv.EditValue);
            viewSender.SetRowCellValue(e.RowHandle, viewSender.Columns["Dept"], LUEDep.EditValue);
            viewSender.SetRowCellValue(e.RowHandle, viewSender.Columns["P"], LUEProject.EditValue);
            viewSender.SetRowCellValue(e.RowHandle, viewSender.Columns["PC"], LUEPC.EditValue);
            viewSender.SetRowCellValue(e.RowHandle, viewSender.Columns["CC"], LUECC.EditValue);
            viewSender.SetRowCellValue(e.RowHandle, viewSender.Columns["SAmt"], 0.00M);
            viewSender.SetRowCellValue(e.RowHandle, viewSender.Columns["CAmt"], 0.00M);
            viewSender.SetRowCellValue(e.RowHandle, viewSender.Columns["IAmt"], 0.00M);
            viewSender.SetRowCellValue(e.RowHandle, viewSender.Columns["VATAMT"], 0.00M);
            viewSender.SetRowCellValue(e.RowHandle, viewSender.Columns["CEAMT"], 0.00M);
            // Each new row gets its own GUID string, distinct from every other row.
            viewSender.SetRowCellValue(e.RowHandle, viewSender.Columns["RowId"], Guid.NewGuid().ToString());
            

        }

        private void RepTax_Click(object sender, EventArgs e)
        {
            // TaxVisitMode1 records whether the five tax rate/amount column pairs are currently
            // shown, so each click flips them all together and updates the flag to match.
            if (TaxVisitMode1 == false)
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
                this.TaxVisitMode1 = true;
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
                this.TaxVisitMode1 = false;
            }
            // Visible indexes are renumbered in the DataTable's column order, so re-shown columns
            // land in their table position. For example, with table columns A, B (hidden) and C, A
            // gets index 0 and C gets 1. Each table column name is expected to have a matching
            // grid column.
            DataTable dt = (DataTable)this.gridCD.DataSource;
            int oi = 0;
            for (int i = 0; i < dt.Columns.Count; i++)
            {
                if (this.gviewCD.Columns[dt.Columns[i].ColumnName].Visible == true)
                {
                    this.gviewCD.Columns[dt.Columns[i].ColumnName].VisibleIndex = oi;
                    oi++;
                }
            }
        }

        private void RetriveCDData()
        {
            // Column names and their order come from objCol, and the table starts with no rows.
            DataTable dtCT = new DataTable("Charges/Deductions");


            for (int i = 0; i < this.objCol.Count; i++)
            {
                if (this.objCol[i].FieldName == "INC")
                {
                    // INC is typed Boolean and the amount columns Decimal; every other column is
                    // created with the default string type.
                    dtCT.Columns.Add(new DataColumn(this.objCol[i].FieldName, System.Type.GetType("System.Boolean")));
                }
                else if (this.objCol[i].FieldName == "ChR" || this.objCol[i].FieldName == "Ded" || this.objCol[i].FieldName == "TAmt" || this.objCol[i].FieldName == "NAmt" || this.objCol[i].FieldName == "SAmt" || this.objCol[i].FieldName == "CAmt" || this.objCol[i].FieldName == "IAmt" || this.objCol[i].FieldName == "VATAMT" || this.objCol[i].FieldName == "CEAMT")
                {
                    dtCT.Columns.Add(new DataColumn(this.objCol[i].FieldName, typeof(decimal)));
                }
                else
                {
                    dtCT.Columns.Add(new DataColumn(this.objCol[i].FieldName));
                }
            }
            this.gridCD.DataSource = dtCT;
            // The ChR and Ded footers show plain sums in n2 format, so 1234.5 appears as
            // "1,234.50" in an en-US culture.
            this.gviewCD.Columns["ChR"].Summary.Add(DevExpress.Data.SummaryItemType.Sum, "ChR", "{0:n2}");
            this.gviewCD.Columns["Ded"].Summary.Add(DevExpress.Data.SummaryItemType.Sum, "Ded", "{0:n2}");
            // These are Custom summaries, so the grid does not compute them itself. Their text
            // shows the value supplied during the view's custom summary calculation, where the
            // tags CH and DE tell the two items apart.
            this.netAmtc.Summary.AddRange(
            new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Custom,"ChR","chrg={0:n2}", "CH"),
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Custom,"Ded","De={0:n2}", "DE" )});
        }

        private void GviewCD_RowCellDefaultAlignment(object sender, DevExpress.XtraGrid.Views.Base.RowCellAlignmentEventArgs e)
        {
            // Only these four amount columns are right-aligned; the tax amount columns keep the
            // default alignment.
            if (e.Column.FieldName == "ChR" || e.Column.FieldName == "Ded" || e.Column.FieldName == "TAmt" || e.Column.FieldName == "NAmt")
            {
                e.HorzAlignment = HorzAlignment.Far;
            }


        }
    }
}
