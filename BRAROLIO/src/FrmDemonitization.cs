/*
 * Records a demonetisation voucher. The grid lists one row for each denomination whose Status is
 * false and whose WEF falls on or before the chosen date. The user types counts, and each row's
 * Total and the grand total follow. Save keeps only rows with a positive count and checks the
 * branch, member and date lock. It then either reserves a new voucher number, or takes an update
 * comment for a viewed voucher and replaces its general info, before writing the received
 * denominations. View loads a voucher by series and number and puts the form in update mode, which
 * Save and Delete rely on.
 */
using DevExpress.XtraEditors;
using Entities;
using Services;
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
    /// Demonetisation (230020): the withdrawn notes (denominations no longer in use on the date)
    /// that a member hands in, by number of notes, kept as a voucher with its received
    /// denominations.
    /// </summary>
    public partial class FrmDemonitization : DevExpress.XtraEditors.XtraForm
    {
        private TransactionController objTC = new TransactionController();
        private UsersController objUC = new UsersController();
        /// <summary>
        /// Passed with every controller call, so lookups, date locks, delete rights and voucher
        /// numbers are all scoped to this voucher type.
        /// </summary>
        private string TransType = "230020";
        /// <summary>
        /// Default series. A new save replaces it with the series the controller returns, and View
        /// replaces it with the series typed in the box.
        /// </summary>
        private string VSeries = "DM";
        /// <summary>
        /// Empty until a new save creates a Guid or View finds a voucher. Update saves and Delete
        /// act on this id.
        /// </summary>
        private string TransId = string.Empty;
        /// <summary>
        /// True only after View loads a voucher. It switches Save to the update path, lets Delete
        /// run, and stops date changes from reloading the grid.
        /// </summary>
        private bool IsUpdate = false;

        public FrmDemonitization()
        {
            InitializeComponent();
        }

        private void FrmDemonitization_Load(object sender, EventArgs e)
        {
            objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1002, lueBranch, TransType);
            objTC.HideMasterLookUpEditColumns(lueBranch);
            objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1302, lueCustomer, TransType);
            objTC.HideMasterLookUpEditColumns(lueCustomer);
            Clear();
        }

        /// <summary>
        /// The one column layout used for the entry grid, for the rows that are saved and for the
        /// rows View reads back. Total is Notes times NoOfNotes.
        /// </summary>
        private DataTable NotesTable()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("Notes", typeof(decimal));
            dt.Columns.Add("NoOfNotes", typeof(int));
            dt.Columns.Add("Total", typeof(decimal));
            return dt;
        }

        /// <summary>
        /// One line for each note withdrawn on or before the date.
        /// </summary>
        private void Clear()
        {
            // IsUpdate is reset before the date is set, so a date change reloads the grid. The
            // explicit LoadNotes call below still rebuilds the grid when the date was already
            // today.
            IsUpdate = false;
            TransId = string.Empty;
            txtVSeries.Text = VSeries;
            txtVNumber.Text = string.Empty;
            dateEdit.DateTime = DateTime.Today;
            // -1 is the no-selection value. Value() returns the same for an empty lookup, so Save
            // rejects it.
            lueCustomer.EditValue = -1;
            txtAccountNo.Text = string.Empty;
            LoadNotes();
        }

        private void LoadNotes()
        {
            DataTable dt = NotesTable();
            IEnumerable<C13001_DenominationDetailsEntity> lstDenominations = ConnectionController.Get<C13001_DenominationDetailsServices>().GetAllDenominationDetails();
            if (lstDenominations != null)
            {
                // Each qualifying note value appears once, largest first, and every row starts at
                // 0 notes and a 0 total.
                foreach (decimal Notes in lstDenominations.Where(p => !p.Status && p.WEF.Date <= dateEdit.DateTime.Date).Select(p => p.Notes).Distinct().OrderByDescending(p => p))
                    dt.Rows.Add(Notes, 0, 0m);
            }
            gridNotes.DataSource = dt;
            lblTotalValue.Text = "0";
        }

        private void dateEdit_EditValueChanged(object sender, EventArgs e)
        {
            // In update mode the grid holds the stored counts, so a date change must not replace
            // them with empty rows.
            if (!IsUpdate)
                LoadNotes();
        }

        private void gviewNotes_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // Only a count edit recomputes totals. Every row is recomputed, not just the edited
            // one.
            if (e.Column.FieldName != "NoOfNotes")
                return;
            DataTable dt = (DataTable)gridNotes.DataSource;
            foreach (DataRow dr in dt.Rows)
                dr["Total"] = Convert.ToDecimal(dr["Notes"]) * (dr["NoOfNotes"] == DBNull.Value ? 0 : Convert.ToInt32(dr["NoOfNotes"]));
            lblTotalValue.Text = dt.AsEnumerable().Sum(p => p.Field<decimal>("Total")).ToString();
        }

        private static string Value(LookUpEdit lue)
        {
            // A null or empty selection maps to "-1", the single sentinel SaveInfo checks for both
            // lookups.
            return lue.EditValue == null || Convert.ToString(lue.EditValue) == string.Empty ? "-1" : Convert.ToString(lue.EditValue);
        }

        private bool SaveInfo()
        {
            // Commits the cell being edited, so its count is in the DataTable before the rows are
            // read.
            gviewNotes.UpdateCurrentRow();
            DataTable dtNotes = NotesTable();
            foreach (DataRow dr in ((DataTable)gridNotes.DataSource).Rows)
            {
                // Rows with a blank or zero count are dropped, and Total is recomputed from Notes
                // and the count. Only counted notes reach storage.
                if (dr["NoOfNotes"] != DBNull.Value && Convert.ToInt32(dr["NoOfNotes"]) > 0)
                    dtNotes.Rows.Add(dr["Notes"], dr["NoOfNotes"], Convert.ToDecimal(dr["Notes"]) * Convert.ToInt32(dr["NoOfNotes"]));
            }
            // All three conditions must hold. With no positive count, nothing is written.
            if (Value(lueBranch) == "-1" || Value(lueCustomer) == "-1" || dtNotes.Rows.Count == 0)
            {
                XtraMessageBox.Show("Select the Branch and the Member, and enter the number of notes", this.Text);
                return false;
            }
            // The date lock is checked before the confirmation prompt, so a locked date ends the
            // save before the user is asked anything.
            if (!objTC.GetDateLock(dateEdit.DateTime.Date, FrmLogin.LogInRoleId, TransType))
                return false;
            if (XtraMessageBox.Show("Do you want to save ?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return false;
            int VNumber;
            if (IsUpdate)
            {
                // An update needs a comment. Cancelling the dialog aborts before anything is
                // written. The stored general info is then deleted, so it can be created again
                // below under the same TransId and number.
                FrmUpdateComment frmC = new FrmUpdateComment();
                frmC.ShowDialog();
                if (!frmC.Status)
                    return false;
                VNumber = Convert.ToInt32(txtVNumber.Text);
                objTC.Insertupdatecomment(TransId, frmC.Comment, DateTime.Now, TransType);
                objTC.DeleteGeneralInfoDetails(TransId);
            }
            else
            {
                TransId = Guid.NewGuid().ToString();
                // The series comes from the controller for this date, branch and user. If it
                // returns nothing, the code falls back to DM.
                string data = objTC.RetriveVoucherSeriesDetailsByNew(dateEdit, Value(lueBranch), FrmLogin.LogInRoleId, FrmLogin.LogInUserId, TransType);
                VSeries = string.IsNullOrEmpty(data) ? "DM" : data;
                txtVSeries.Text = VSeries;
                // The next number in the series: if 41 is the highest stored, this voucher gets
                // 42. The TransId is recorded against the series and number before any detail is
                // written.
                VNumber = objTC.GetMaxNumberDetails(TransType, VSeries) + 1;
                objTC.InsertTransIdDetail(TransId, TransType, VSeries, VNumber, FrmLogin.LogInUserId);
            }
            // Runs on both paths. It creates a new voucher's first record, or replaces the one
            // deleted above for an update.
            ConnectionController.Get<C10001_GeneralInfoDetailServices>().CreateGeneralInfoDetail(objTC.InsertGeneralInfoDetail(TransId, dateEdit.DateTime, Value(lueBranch), FrmLogin.ComCurrency, 1, Value(lueCustomer), "-1", txtAccountNo.Text.Trim(), "", IsUpdate));
            objTC.InsertReceivedDenomination(TransId, dtNotes, IsUpdate);
            XtraMessageBox.Show((IsUpdate ? "Updated" : "Saved") + " with Voucher Number " + VSeries + " " + VNumber.ToString(), this.Text);
            return true;
        }

        private void GetViewData()
        {
            int VNumber;
            // A non-numeric voucher number leaves the form untouched.
            if (!int.TryParse(txtVNumber.Text, out VNumber))
                return;
            VSeries = txtVSeries.Text;
            // The series and number resolve the TransId. An empty id, or no general info for it,
            // means the voucher is not found.
            TransId = objTC.GetTransId(VNumber, VSeries);
            C10001_GeneralInfoDetailsEntity objGeneralInfo = TransId == string.Empty ? null : ConnectionController.Get<C10001_GeneralInfoDetailServices>().GetGeneralInfoDetailById(TransId);
            if (objGeneralInfo == null)
            {
                XtraMessageBox.Show("Voucher not found", this.Text);
                return;
            }
            // Setting the date here may reload the grid while IsUpdate is still false, but the
            // stored counts replace that grid below.
            dateEdit.EditValue = objGeneralInfo.Date;
            lueBranch.EditValue = Convert.ToInt32(objGeneralInfo.Branch);
            lueCustomer.EditValue = Convert.ToInt32(objGeneralInfo.AccountId);
            txtAccountNo.Text = objGeneralInfo.BillReference;
            DataTable dt = NotesTable();
            objTC.ReterivetReceivedDenomination(TransId, dt);
            gridNotes.DataSource = dt;
            lblTotalValue.Text = dt.AsEnumerable().Sum(p => p.Field<decimal>("Total")).ToString();
            // Set last, so a voucher that is not found leaves the form in new mode.
            IsUpdate = true;
        }

        private void DeleteInfo()
        {
            // Only a voucher loaded by View can be deleted.
            if (!IsUpdate)
                return;
            if (!objUC.GetDeleteStatusForms(TransType))
            {
                XtraMessageBox.Show("No Rights to Delete", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            if (!objTC.GetDateLock(dateEdit.DateTime.Date, FrmLogin.LogInRoleId, TransType))
                return;
            if (XtraMessageBox.Show("Do you want to delete ?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            // Removes the denominations, then the general info, then the TransId record, which is
            // the reverse of the order Save writes them.
            objTC.DeleteReceivedDenominationDetails(TransId);
            objTC.DeleteGeneralInfoDetails(TransId);
            objTC.DeleteTransIdDetails(TransId);
            XtraMessageBox.Show("Deleted Voucher Number " + VSeries + " " + txtVNumber.Text, this.Text);
            Clear();
        }

        private void btnView_Click(object sender, EventArgs e)
        {
            GetViewData();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // The form is cleared only after a completed save. A cancelled or rejected save keeps
            // what was entered.
            if (SaveInfo())
                Clear();
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            Clear();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            DeleteInfo();
        }
    }
}
