/*
 * Serves two modes, chosen by the constructor. With no arguments it edits the denomination master:
 * every stored denomination appears in a Notes, Status, WEF grid with a new row at the bottom, and
 * Save replaces the whole stored list. With a date and two tables it acts as receipt entry. The
 * received and returned grids each list every denomination whose WEF is on or before the date,
 * merged with the counts passed in, and totals update as counts change. Save then hands back only
 * counted rows through the two properties, with Status true. IsEntry records the mode.
 */
using DevExpress.XtraEditors;
using Entities;
using Services.Services.Finance;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using TestWebApi;

namespace BRAROLIO
{
    /// <summary>
    /// Cash denominations. Opened with a date and the two tables of a receipt, it takes the notes
    /// received and the notes returned (Notes, NoOfNotes, Total) and hands them back with Status
    /// true. Opened alone, it keeps the denominations in use (notes, active, with effect from).
    /// </summary>
    public partial class FrmDenominateDetails : XtraForm
    {
        /// <summary>
        /// Set only by the constructors. False means master editing, where the two receipt tables
        /// stay null and totals are never computed.
        /// </summary>
        bool IsEntry;
        /// <summary>
        /// Source of the master grid. It is filled only by the parameterless constructor.
        /// </summary>
        DataTable dtDenominations = new DataTable();

        /// <summary>
        /// True only after a successful Save in either mode. Closing without saving leaves it
        /// false.
        /// </summary>
        public bool Status { get; set; }

        /// <summary>
        /// In entry mode, holds the received rows. After Save it holds only rows with a non-zero
        /// count.
        /// </summary>
        public DataTable DtReceivedDenomination { get; set; }

        public DataTable DtReturnDenomination { get; set; }

        public FrmDenominateDetails()
        {
            InitializeComponent();
            IsEntry = false;
            // Master mode uses only the left grid, relabelled.
            lblReturned.Visible = false;
            gridReturned.Visible = false;
            lblReceived.Text = "Denominations";
            dtDenominations.Columns.Add("Notes", typeof(decimal));
            dtDenominations.Columns.Add("Status", typeof(bool));
            dtDenominations.Columns.Add("WEF", typeof(DateTime));
            IEnumerable<C13001_DenominationDetailsEntity> lstDenominations = ConnectionController.Get<C13001_DenominationDetailsServices>().GetAllDenominationDetails();
            if (lstDenominations != null)
            {
                foreach (C13001_DenominationDetailsEntity objDD in lstDenominations.OrderByDescending(p => p.Notes))
                    dtDenominations.Rows.Add(objDD.Notes, objDD.Status, objDD.WEF);
            }
            gridReceived.DataSource = dtDenominations;
            // The new-item row lets denominations be added. Deleted and incomplete rows are
            // filtered out at Save.
            gvReceived.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
        }

        public FrmDenominateDetails(DateTime Date, DataTable dtReceived, DataTable dtReturned)
        {
            InitializeComponent();
            IsEntry = true;
            lblReceived.Text = "Received  " + Date.ToString("dd-MM-yyyy");
            List<decimal> lstNotes = new List<decimal>();
            IEnumerable<C13001_DenominationDetailsEntity> lstDenominations = ConnectionController.Get<C13001_DenominationDetailsServices>().GetDenominationDetails(Date);
            // Every denomination with WEF on or before the date is offered, whatever its Status,
            // each value once and largest first.
            if (lstDenominations != null)
                lstNotes = lstDenominations.Where(p => p.WEF.Date <= Date.Date).Select(p => p.Notes).Distinct().OrderByDescending(p => p).ToList();
            DtReceivedDenomination = NotesTable(lstNotes, dtReceived);
            DtReturnDenomination = NotesTable(lstNotes, dtReturned);
            gridReceived.DataSource = DtReceivedDenomination;
            gridReturned.DataSource = DtReturnDenomination;
            // Only NoOfNotes is editable. Total follows from it in the change handler.
            gvReceived.Columns["Notes"].OptionsColumn.ReadOnly = true;
            gvReceived.Columns["Total"].OptionsColumn.ReadOnly = true;
            gvReturned.Columns["Notes"].OptionsColumn.ReadOnly = true;
            gvReturned.Columns["Total"].OptionsColumn.ReadOnly = true;
            ShowTotals();
        }

        // One row per note in use, with the count already entered for it; notes entered before
        // that are no longer in use keep their rows.
        private DataTable NotesTable(List<decimal> lstNotes, DataTable dtEntered)
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("Notes", typeof(decimal));
            dt.Columns.Add("NoOfNotes", typeof(int));
            dt.Columns.Add("Total", typeof(decimal));
            foreach (decimal Notes in lstNotes)
                dt.Rows.Add(Notes, 0, 0);
            // A null table, or one without Notes or NoOfNotes, yields only the zero rows.
            if (dtEntered != null && dtEntered.Columns.Contains("Notes") && dtEntered.Columns.Contains("NoOfNotes"))
            {
                foreach (DataRow drEntered in dtEntered.Rows)
                {
                    decimal Notes = Convert.ToDecimal(drEntered["Notes"]);
                    int NoOfNotes = Convert.ToInt32(drEntered["NoOfNotes"]);
                    // For example, with 500 and 100 listed, an entered 100 × 4 sets that row to 4
                    // and 400, while an entered 2000 × 1 adds a row 2000, 1, 2000. A later entered
                    // row for the same note overwrites the earlier count.
                    DataRow dr = dt.AsEnumerable().FirstOrDefault(p => p.Field<decimal>("Notes") == Notes);
                    if (dr == null)
                        dt.Rows.Add(Notes, NoOfNotes, Notes * NoOfNotes);
                    else
                    {
                        dr["NoOfNotes"] = NoOfNotes;
                        dr["Total"] = Notes * NoOfNotes;
                    }
                }
            }
            return dt;
        }

        private void gvNotes_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // Both grids are wired to this handler, so the sender tells which grid changed. In
            // master mode nothing is recomputed.
            if (!IsEntry || e.Column.FieldName != "NoOfNotes")
                return;
            DevExpress.XtraGrid.Views.Grid.GridView view = (DevExpress.XtraGrid.Views.Grid.GridView)sender;
            object Value = view.GetRowCellValue(e.RowHandle, "NoOfNotes");
            // A cleared count is treated as 0.
            int NoOfNotes = Value == null || Value == DBNull.Value ? 0 : Convert.ToInt32(Value);
            view.SetRowCellValue(e.RowHandle, "Total", Convert.ToDecimal(view.GetRowCellValue(e.RowHandle, "Notes")) * NoOfNotes);
            ShowTotals();
        }

        private void ShowTotals()
        {
            // Net is received minus returned. For example, 1500 received and 200 returned show Net
            // 1300.00.
            decimal Received = DtReceivedDenomination.AsEnumerable().Sum(p => p.Field<decimal>("Total"));
            decimal Returned = DtReturnDenomination.AsEnumerable().Sum(p => p.Field<decimal>("Total"));
            lblTotal.Text = "Received : " + Received.ToString("0.00") + "    Returned : " + Returned.ToString("0.00") + "    Net : " + (Received - Returned).ToString("0.00");
        }

        private void windowsUIButtonPanel1_ButtonClick(object sender, DevExpress.XtraBars.Docking2010.ButtonEventArgs e)
        {
            // The tags match the Save and Close buttons set up on the panel.
            switch (e.Button.Properties.Tag.ToString())
            {
                case "Save":
                    // Closing the editor and updating the row commit a pending cell edit into the
                    // DataTable before it is read.
                    gvReceived.CloseEditor();
                    gvReceived.UpdateCurrentRow();
                    if (IsEntry)
                    {
                        gvReturned.CloseEditor();
                        gvReturned.UpdateCurrentRow();
                        // Only the notes counted are handed back.
                        DtReceivedDenomination = Counted(DtReceivedDenomination);
                        DtReturnDenomination = Counted(DtReturnDenomination);
                        Status = true;
                        this.Close();
                        return;
                    }
                    List<C13001_DenominationDetailsEntity> lstNew = new List<C13001_DenominationDetailsEntity>();
                    foreach (DataRow dr in dtDenominations.Rows)
                    {
                        // Deleted rows, blank Notes and Notes of zero or less are skipped. A blank
                        // Status becomes false, and a blank WEF becomes today.
                        if (dr.RowState == DataRowState.Deleted || dr["Notes"] == DBNull.Value || Convert.ToDecimal(dr["Notes"]) <= 0)
                            continue;
                        lstNew.Add(new C13001_DenominationDetailsEntity { Notes = Convert.ToDecimal(dr["Notes"]), Status = dr["Status"] != DBNull.Value && Convert.ToBoolean(dr["Status"]), WEF = dr["WEF"] == DBNull.Value ? DateTime.Today : Convert.ToDateTime(dr["WEF"]) });
                    }
                    // Two rows with the same note value give fewer distinct values than rows, so
                    // nothing is saved.
                    if (lstNew.Select(p => p.Notes).Distinct().Count() != lstNew.Count)
                    {
                        XtraMessageBox.Show("Duplicate Notes", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    C13001_DenominationDetailsServices objDDS = ConnectionController.Get<C13001_DenominationDetailsServices>();
                    // The stored list is deleted and written again as a whole, so rows removed
                    // from the grid disappear from storage.
                    objDDS.DeleteDenominationDetails();
                    objDDS.CreateDenominationDetailsList(lstNew);
                    Status = true;
                    XtraMessageBox.Show("Saved Successfully", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // In master mode the form stays open after saving.
                    break;
                case "Close":
                    this.Close();
                    break;
            }
        }

        private DataTable Counted(DataTable dt)
        {
            // Clone copies only the columns. Rows with a non-zero count are imported, and blank or
            // zero rows are dropped.
            DataTable dtCounted = dt.Clone();
            foreach (DataRow dr in dt.Rows)
            {
                if (dr["NoOfNotes"] != DBNull.Value && Convert.ToInt32(dr["NoOfNotes"]) != 0)
                    dtCounted.ImportRow(dr);
            }
            return dtCounted;
        }
    }
}
