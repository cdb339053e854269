/*
 * Lists the account groups from the shared master list in a grid with one editable S column, fills
 * that column from stored values and saves it back through TransactionController. The constructor
 * flag picks schedule or sequence mode, and that choice sets the window caption, the column title,
 * where stored values are read from and which insert runs on Save. The grid is rebuilt every time
 * the dialog is shown. Save commits any open cell edit first and closes the dialog only when the
 * insert reports success.
 */
using DevExpress.XtraEditors;
using Entities;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace BRAROLIO
{
    /// <summary>
    /// The order (sequence) or the schedule of the account groups in the statements: one row per
    /// group (GID, the group, S), saved by group over what is stored.
    /// </summary>
    public partial class FrmSequence : XtraForm
    {
        TransactionController objTC = new TransactionController();
        /// <summary>
        /// Set once in the constructor and read by both loading and saving, so one dialog instance
        /// never mixes the two modes.
        /// </summary>
        bool IsSchedule;

        public FrmSequence(bool Schedule)
        {
            InitializeComponent();
            IsSchedule = Schedule;
            this.Text = IsSchedule ? "Set Schedule" : "Set Sequence";
        }

        /// <summary>
        /// Reloaded each time the dialog is shown, so groups made meanwhile are listed.
        /// </summary>
        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            // Hiding the form raises this event too, so returning here keeps a close from querying
            // again.
            if (!Visible)
                return;
            DataTable dt = new DataTable();
            dt.Columns.Add("GID", typeof(string));
            dt.Columns.Add("Group", typeof(string));
            dt.Columns.Add("S", typeof(int));
            // Only entries with MasterType 1001 and NodeType true become rows. S starts as DBNull,
            // so a group with no stored value shows an empty cell.
            foreach (MasterDetailEntity objGroup in FrmMainForm.lstMDEnt.FindAll(p => p.MasterType == 1001 && p.NodeType))
            {
                dt.Rows.Add(objGroup.NodeID.ToString(), objGroup.Name, DBNull.Value);
            }
            gridSequence.DataSource = dt;
            // Set after DataSource, because the grid creates its columns when the table is bound.
            gvSequence.Columns["GID"].Visible = false;
            gvSequence.Columns["Group"].OptionsColumn.ReadOnly = true;
            gvSequence.Columns["S"].Caption = IsSchedule ? "Schedule" : "Sequence";
            if (IsSchedule)
            {
                // Each stored row is matched to grid rows by GID. Stored groups missing from the
                // list are ignored, and when a GroupId repeats, the last stored value wins.
                DataTable dtStored = new TestWebApi.TransController().GetDataTableUsingQry("select GroupId, Schedule from [1001_AccountGroupScheduleDetails]");
                foreach (DataRow dr in dtStored.Rows)
                {
                    // Doubling single quotes keeps the filter literal intact; GroupId 12 gives the
                    // filter GID='12'.
                    foreach (DataRow drGroup in dt.Select("GID='" + Convert.ToString(dr["GroupId"]).Replace("'", "''") + "'"))
                        drGroup["S"] = dr["Schedule"];
                }
            }
            else
            {
                // In sequence mode the controller receives the grid view itself rather than a
                // table.
                objTC.RetriveAccountGroupSequence(gvSequence);
            }
        }

        private void windowsUIButtonPanel1_ButtonClick(object sender, DevExpress.XtraBars.Docking2010.ButtonEventArgs e)
        {
            switch (e.Button.Properties.Tag.ToString())
            {
                case "Save":
                    // Pushes a cell still being edited into the DataTable, so the value typed last
                    // is part of the save.
                    gvSequence.CloseEditor();
                    gvSequence.UpdateCurrentRow();
                    bool Result = IsSchedule ? objTC.InsertAccountGroupScheduleDetails(gvSequence) : objTC.InsertAccountGroupSequenceDetails(gvSequence);
                    // On false the dialog stays open with the edits kept, and no message is shown
                    // here.
                    if (Result)
                    {
                        XtraMessageBox.Show("Saved Successfully", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        this.Close();
                    }
                    break;
                case "Close":
                    this.Close();
                    break;
            }
        }
    }
}
