/*
 * Builds one grid row per unit of an asset line, so each unit gets an old and a new serial. The
 * constructor loads the serials the controller offers for the asset, copies the rows already
 * recorded for this line from DtPaidDetails, and pads the grid up to Quantity with offered serials
 * taken in order. Save checks every row and then the row count. It sets Status true only when all
 * checks pass, and the caller reads Status and GvGrid after the dialog closes.
 */
using DevExpress.XtraEditors;
using Entities;
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Windows.Forms;

namespace BRAROLIO
{
    /// <summary>
    /// The serial numbers of the units of one asset line: one row per unit, the serial held in
    /// stock (OldSerialNo, offered from the asset's free serials) and the serial given to it.
    /// GvGrid hands the rows back to the line with Status true.
    /// </summary>
    public partial class FrmSerialNoCreation : XtraForm
    {
        TransactionController objTC = new TransactionController();

        int RowIndex;
        string strAssetId;
        int Quantity;
        string strRowId;
        /// <summary>
        /// ProductBatch values offered by the controller. When this list is empty, the availability
        /// check on Save is skipped.
        /// </summary>
        List<string> lstSerials = new List<string>();

        public bool Status { get; set; }

        /// <summary>
        /// The table bound to the grid, so edits made in the grid land directly in it.
        /// </summary>
        public DataTable GvGrid { get; set; }

        public FrmSerialNoCreation(DataTable DtPaidDetails, int Index, string AssetId, decimal Qty, string RowId, string TransType, bool IsUpdate, string TransId)
        {
            InitializeComponent();
            RowIndex = Index;
            strAssetId = AssetId;
            // Only whole units count: Qty 3.7 gives 3 rows.
            Quantity = Convert.ToInt32(Math.Floor(Qty));
            strRowId = RowId;
            // The master list may be null. The title then falls back to the raw AssetId.
            MasterDetailEntity objAsset = FrmMainForm.lstMDEnt == null ? null : FrmMainForm.lstMDEnt.Find(p => p.NodeID.ToString() == AssetId);
            string AssetName = objAsset == null ? AssetId : objAsset.Name;
            this.Text = "Serial Numbers - " + AssetName;

            // Lease out offers the serials that are not out already; the other direction all
            // serials of the asset.
            DataTable dtSerials = TransType == "250006" ? objTC.GetAssetSerialNos(AssetId, Quantity.ToString(CultureInfo.InvariantCulture), TransId, IsUpdate)
                : objTC.GetAssetSalesSerialNos(AssetId, Quantity.ToString(CultureInfo.InvariantCulture), TransId, IsUpdate);
            // The table order sets which offered serial fills which padded row.
            foreach (DataRow dr in dtSerials.Rows)
                lstSerials.Add(Convert.ToString(dr["ProductBatch"]));

            GvGrid = new DataTable();
            GvGrid.Columns.Add("SNO", typeof(int));
            GvGrid.Columns.Add("OldSerialNo", typeof(string));
            GvGrid.Columns.Add("NewSerialNo", typeof(string));
            GvGrid.Columns.Add("AssetName", typeof(string));
            GvGrid.Columns.Add("AssetId", typeof(string));
            GvGrid.Columns.Add("RowId", typeof(string));
            // A null DtPaidDetails means nothing is recorded yet, so every row comes from padding.
            if (DtPaidDetails != null)
            {
                foreach (DataRow dr in DtPaidDetails.Rows)
                {
                    // Deleted rows are skipped because their fields cannot be read. Only rows
                    // whose RIndex equals Index are copied, and SNO is renumbered from 1.
                    if (dr.RowState != DataRowState.Deleted && Convert.ToInt32(dr["RIndex"]) == Index)
                        GvGrid.Rows.Add(GvGrid.Rows.Count + 1, dr["OldSerialNo"], dr["NewSerialNo"], AssetName, AssetId, RowId);
                }
            }
            // Padding starts at the number of copied rows and indexes lstSerials with that same
            // counter. With Quantity 3, one copied row and four offered serials, rows 2 and 3 get
            // lstSerials[1] and lstSerials[2]. When the list runs short, the row gets an empty
            // string, which Save rejects.
            for (int i = GvGrid.Rows.Count; i < Quantity; i++)
            {
                string OldSerialNo = i < lstSerials.Count ? lstSerials[i] : string.Empty;
                // NewSerialNo starts equal to the old serial, so a unit that keeps its serial
                // needs no typing.
                GvGrid.Rows.Add(i + 1, OldSerialNo, OldSerialNo, AssetName, AssetId, RowId);
            }
            gridSerials.DataSource = GvGrid;
            // The id columns stay in GvGrid for the caller but are hidden from the user.
            gvSerials.Columns["AssetId"].Visible = false;
            gvSerials.Columns["RowId"].Visible = false;
            gvSerials.Columns["SNO"].OptionsColumn.ReadOnly = true;
            gvSerials.Columns["AssetName"].OptionsColumn.ReadOnly = true;
        }

        private void windowsUIButtonPanel1_ButtonClick(object sender, DevExpress.XtraBars.Docking2010.ButtonEventArgs e)
        {
            switch (e.Button.Properties.Tag.ToString())
            {
                case "Save":
                    // Commits an open cell edit before the rows are checked.
                    gvSerials.CloseEditor();
                    gvSerials.UpdateCurrentRow();
                    // Collects the old serials seen so far, to catch a serial given to two units.
                    List<string> lstUsed = new List<string>();
                    foreach (DataRow dr in GvGrid.Rows)
                    {
                        // Checks compare the trimmed value, while the row keeps the text as typed.
                        string OldSerialNo = Convert.ToString(dr["OldSerialNo"]).Trim();
                        if (OldSerialNo == string.Empty || Convert.ToString(dr["NewSerialNo"]).Trim() == string.Empty)
                        {
                            XtraMessageBox.Show("Please Enter Serial No of Row " + dr["SNO"], this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return;
                        }
                        // Runs only when the controller offered serials.
                        if (lstSerials.Count > 0 && !lstSerials.Contains(OldSerialNo))
                        {
                            XtraMessageBox.Show("Serial No " + OldSerialNo + " is not available", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return;
                        }
                        if (lstUsed.Contains(OldSerialNo))
                        {
                            XtraMessageBox.Show("Duplicate Serial No " + OldSerialNo, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return;
                        }
                        lstUsed.Add(OldSerialNo);
                    }
                    // Runs after the row checks. For example, Quantity 2 with three rows copied
                    // from DtPaidDetails stops here.
                    if (GvGrid.Rows.Count != Quantity)
                    {
                        XtraMessageBox.Show("Serial Numbers should be " + Quantity, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    Status = true;
                    this.Close();
                    break;
                case "Close":
                    // GvGrid stays filled after Close, so callers must check Status before using
                    // it.
                    Status = false;
                    this.Close();
                    break;
            }
        }
    }
}
