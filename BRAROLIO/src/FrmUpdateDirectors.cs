/*
 * Reassigns members from one director to another in [130001_MemberShipDetails]. On load, both
 * lookups are filled with directors from FrmMainForm.lstMDEnt. Choosing the From director fills
 * dtMembers with that director's members, every row ticked, and the grid edits dtMembers directly.
 * Update sends one parameterised UPDATE per ticked row, reports how many were sent and reloads the
 * list, so moved members drop out of it.
 */
using DevExpress.XtraEditors;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace BRAROLIO
{
    /// <summary>
    /// Moves members from one director to another: lists the members of the director chosen
    /// and gives the ones ticked the new director.
    /// </summary>
    public partial class FrmUpdateDirectors : XtraForm
    {
        TransactionController objTC = new TransactionController();
        /// <summary>
        /// Bound to gridMembers by LoadMembers and replaced on each load; Update reads the ticks
        /// from this table, not from the grid.
        /// </summary>
        DataTable dtMembers = new DataTable();

        public FrmUpdateDirectors()
        {
            InitializeComponent();
        }

        private void FrmUpdateDirectors_Load(object sender, EventArgs e)
        {
            objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, (int)MasterType.Director, lueFromDirector, string.Empty);
            objTC.HideMasterLookUpEditColumns(lueFromDirector);
            objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, (int)MasterType.Director, lueToDirector, string.Empty);
            objTC.HideMasterLookUpEditColumns(lueToDirector);
        }

        /// <summary>
        /// A lookup counts as chosen only when its value is not null, DBNull, "-1" or an empty
        /// string.
        /// </summary>
        private bool IsSelected(LookUpEdit lue)
        {
            return lue.EditValue != null && lue.EditValue != DBNull.Value && Convert.ToString(lue.EditValue) != "-1" && Convert.ToString(lue.EditValue) != string.Empty;
        }

        private void LoadMembers()
        {
            // The Select column comes back as 1 for every row, so all members start ticked and the
            // user unticks the ones to keep.
            dtMembers = objTC.GetDataTableUsingParams("select cast(1 as bit) [Select], m.MemberShipNo, dbo.GetNameById(m.MemberShipNo) [MemberShip No], m.Name " +
                " from [130001_MemberShipDetails] m where m.Director = @Director order by m.Name", new SqlParameter("@Director", Convert.ToString(lueFromDirector.EditValue)));
            gridMembers.DataSource = dtMembers;
            // MemberShipNo stays hidden but is the key Update uses. The display columns are
            // read-only, so only the tick can change.
            gvMembers.Columns["MemberShipNo"].Visible = false;
            gvMembers.Columns["MemberShip No"].OptionsColumn.ReadOnly = true;
            gvMembers.Columns["Name"].OptionsColumn.ReadOnly = true;
        }

        private void lueFromDirector_EditValueChanged(object sender, EventArgs e)
        {
            // Clearing the From lookup does not clear the grid; the previous list stays until
            // another director is chosen.
            if (IsSelected(lueFromDirector))
                LoadMembers();
        }

        private void windowsUIButtonPanel1_ButtonClick(object sender, DevExpress.XtraBars.Docking2010.ButtonEventArgs e)
        {
            switch (e.Button.Properties.Tag.ToString())
            {
                case "Update":
                    // Commits a tick still open in the cell editor into dtMembers; without this
                    // the last box clicked may not be counted.
                    gvMembers.CloseEditor();
                    gvMembers.UpdateCurrentRow();
                    if (!IsSelected(lueFromDirector) || !IsSelected(lueToDirector))
                    {
                        XtraMessageBox.Show("Please Select Directors", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    // Values are compared as strings, the same form in which they are sent as
                    // parameters.
                    if (Convert.ToString(lueFromDirector.EditValue) == Convert.ToString(lueToDirector.EditValue))
                    {
                        XtraMessageBox.Show("Please Select another Director", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    int Count = 0;
                    foreach (DataRow dr in dtMembers.Rows)
                    {
                        if (dr["Select"] == DBNull.Value || !Convert.ToBoolean(dr["Select"]))
                            continue;
                        // The @FromDirector condition leaves alone any member whose director has
                        // changed since the list was loaded.
                        objTC.GetDataTableUsingParams("update [130001_MemberShipDetails] set Director = @ToDirector where MemberShipNo = @MemberShipNo and Director = @FromDirector",
                            new SqlParameter("@ToDirector", Convert.ToString(lueToDirector.EditValue)), new SqlParameter("@MemberShipNo", Convert.ToString(dr["MemberShipNo"])),
                            new SqlParameter("@FromDirector", Convert.ToString(lueFromDirector.EditValue)));
                        // Count is the number of ticked rows an update was sent for; for example,
                        // three ticked of ten gives "3 Members Updated".
                        Count++;
                    }
                    if (Count == 0)
                    {
                        XtraMessageBox.Show("Please Select Members", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    XtraMessageBox.Show(Count + " Members Updated", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // Reloading with the same From director leaves only the members that were not
                    // moved.
                    LoadMembers();
                    break;
                case "Close":
                    this.Close();
                    break;
            }
        }
    }
}
