/*
 * Lets a user build, view, update and delete a voucher that puts a list of account numbers under
 * one executive from an effective date. Clear starts a new voucher with an empty three-column
 * grid, and typing an account number fills that row's member and TTransId through the transaction
 * controller. SaveInfo checks the entries, then sends a JSON header with the general and line
 * payloads, while GetViewData loads a voucher by series and number. The fields TransId, VSeries
 * and IsUpdate carry state between these steps, so View must succeed before Save can update or
 * Delete can act.
 */
using DevExpress.XtraEditors;
using Entities;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using TestWebApi;

namespace BRAROLIO
{
    /// <summary>
    /// Assign executives (220102): puts deposit and loan accounts under an executive from a date,
    /// saved and loaded through the assign-executives service (IURD_SP_AssigExecutives).
    /// </summary>
    public partial class FrmAssignExecutives : DevExpress.XtraEditors.XtraForm
    {
        private TransactionController objTC = new TransactionController();
        private UsersController objUC = new UsersController();
        private GeneralHeaderEntity objGeneralHeaderEntity;
        /// <summary>
        /// Sent in every header and also used for the date lock and delete-rights checks.
        /// </summary>
        private string TransType = "220102";
        /// <summary>
        /// Default series; a new save replaces it with the series the controller returns, and View
        /// replaces it with the text box value.
        /// </summary>
        private string VSeries = "AE";
        /// <summary>
        /// Empty for a new voucher until SaveInfo creates a GUID; View sets it from the loaded
        /// voucher.
        /// </summary>
        private string TransId = string.Empty;
        /// <summary>
        /// Set true only after GetViewData finds a voucher; it picks the action code, the comment
        /// prompt and where VNumber comes from.
        /// </summary>
        private bool IsUpdate = false;

        public FrmAssignExecutives()
        {
            InitializeComponent();
        }

        private void FrmAssignExecutives_Load(object sender, EventArgs e)
        {
            // All lookups and the member repository are filled from the shared master list in
            // FrmMainForm before Clear sets up a new voucher.
            objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1002, lueBranch, TransType);
            objTC.HideMasterLookUpEditColumns(lueBranch);
            objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1004, lueToExecutive, TransType);
            objTC.HideMasterLookUpEditColumns(lueToExecutive);
            objTC.loadMasterRepositoryItemLookUpEdit(FrmMainForm.lstMDEnt, 1302, repCustomer, TransType);
            Clear();
        }

        private void Clear()
        {
            IsUpdate = false;
            TransId = string.Empty;
            txtVSeries.Text = VSeries;
            txtVNumber.Text = string.Empty;
            dateEdit.DateTime = DateTime.Today;
            deWEF.DateTime = DateTime.Today;
            // -1 reads back through Value as "-1", so SaveInfo treats the executive as not chosen.
            lueToExecutive.EditValue = -1;
            // Column names must match the grid's FieldNames (ANO, C, TTransId); an empty TTransId
            // marks an account that was not resolved.
            DataTable dt = new DataTable();
            dt.Columns.Add("ANO");
            dt.Columns.Add("C");
            dt.Columns.Add("TTransId");
            gridAssign.DataSource = dt;
        }

        /// <summary>
        /// Null or empty becomes "-1", so unset and reset lookups fail the same check; an EditValue
        /// of 5 gives "5".
        /// </summary>
        private static string Value(LookUpEdit lue)
        {
            return lue.EditValue == null || Convert.ToString(lue.EditValue) == string.Empty ? "-1" : Convert.ToString(lue.EditValue);
        }

        /// <summary>
        /// An account number typed in a line brings its member and its deposit or loan voucher.
        /// </summary>
        private void gviewAssign_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (e.Column.FieldName == "ANO" && Convert.ToString(gviewAssign.GetRowCellValue(e.RowHandle, "ANO")) != string.Empty)
            {
                // The controller writes the member and TTransId into the same row, so an empty
                // TTransId afterwards means the lookup found nothing.
                objTC.GetAssignExecutivesAccountNoByAllDetails(Convert.ToString(gviewAssign.GetRowCellValue(e.RowHandle, "ANO")), e.RowHandle, gviewAssign);
                if (Convert.ToString(gviewAssign.GetRowCellValue(e.RowHandle, "TTransId")) == string.Empty)
                    XtraMessageBox.Show("Account No not found", this.Text);
            }
        }

        private JObject HeaderObject(string Action, int VNumber, string Comment)
        {
            objGeneralHeaderEntity = new GeneralHeaderEntity();
            objGeneralHeaderEntity.Action = Action;
            objGeneralHeaderEntity.UserId = FrmLogin.LogInUserId;
            objGeneralHeaderEntity.TransType = TransType;
            objGeneralHeaderEntity.VSeries = VSeries;
            objGeneralHeaderEntity.VNumber = VNumber;
            objGeneralHeaderEntity.CompanyId = FrmLogin.CompanyId;
            objGeneralHeaderEntity.UpdateCommment = Comment;
            // For today's date the current time is kept; any other day is sent at midnight, e.g.
            // yesterday gives yesterday 00:00.
            objGeneralHeaderEntity.InDate = dateEdit.DateTime.Date == DateTime.Now.Date ? DateTime.Now : dateEdit.DateTime.Date;
            JObject jObject = new JObject();
            // The header goes in as a JSON string value, not as a nested object.
            jObject.Add("Header", JsonConvert.SerializeObject(objGeneralHeaderEntity));
            return jObject;
        }

        private bool SaveInfo()
        {
            // Commits the row being edited so its values are in the DataTable before the checks
            // below read it.
            gviewAssign.UpdateCurrentRow();
            DataTable dt = (DataTable)gridAssign.DataSource;
            if (Value(lueBranch) == "-1" || Value(lueToExecutive) == "-1" || dt.Rows.Count == 0)
            {
                XtraMessageBox.Show("Select the Branch and the Executive, and enter the Account Nos", this.Text);
                return false;
            }
            foreach (DataRow dr in dt.Rows)
            {
                if (Convert.ToString(dr["TTransId"]) == string.Empty)
                {
                    XtraMessageBox.Show("Account No " + Convert.ToString(dr["ANO"]) + " not found", this.Text);
                    return false;
                }
            }
            // A false date-lock result stops the save, with no message from this method.
            if (!objTC.GetDateLock(dateEdit.DateTime.Date, FrmLogin.LogInRoleId, TransType))
                return false;
            if (XtraMessageBox.Show("Do you want to save ?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return false;
            string comment = string.Empty;
            if (IsUpdate)
            {
                FrmUpdateComment frmC = new FrmUpdateComment();
                frmC.ShowDialog();
                if (!frmC.Status)
                    return false;
                comment = frmC.Comment;
            }
            else
            {
                // A new voucher gets a fresh GUID, and its series comes from the branch and date,
                // falling back to "AE" when the controller returns nothing.
                TransId = Guid.NewGuid().ToString();
                string data = objTC.RetriveVoucherSeriesDetailsByNew(dateEdit, Value(lueBranch), FrmLogin.LogInRoleId, FrmLogin.LogInUserId, TransType);
                VSeries = string.IsNullOrEmpty(data) ? "AE" : data;
                txtVSeries.Text = VSeries;
            }
            // "103" with the viewed voucher number for an update, "101" with 0 for a new voucher.
            JObject jObject = HeaderObject(IsUpdate ? "103" : "101", IsUpdate ? Convert.ToInt32(txtVNumber.Text) : 0, comment);
            C10001_GeneralInfoDetailsEntity objGeneralInfo = objTC.InsertGeneralInfoDetail(TransId, dateEdit.DateTime, Value(lueBranch), FrmLogin.ComCurrency, 1, "-1", Value(lueToExecutive), "", "", IsUpdate);
            List<C13001_AssignAccountToCustomerEntity> lstAssign = objTC.InsertAssignAccountToCustomer(gviewAssign, Value(lueToExecutive), deWEF.DateTime.Date, IsUpdate);
            // Every line gets the header's TransId so all lines belong to this voucher.
            lstAssign.ForEach(p => p.TransId = TransId);
            jObject.Add("GeneralInfoDetails", JsonConvert.SerializeObject(objGeneralInfo));
            jObject.Add("AssignAccountToCustomer", JsonConvert.SerializeObject(lstAssign));
            // An empty list is still sent, serialized as [].
            jObject.Add("AssignAUOM", JsonConvert.SerializeObject(new List<C10001_AssignAUOMEntity>()));
            string Result = objTC.InsertAssignExecutives(jObject);
            // "Faild" is the only failure checked; any other result is shown as the new voucher
            // number.
            if (Result == "Faild")
            {
                XtraMessageBox.Show("Not Saved", this.Text);
                return false;
            }
            XtraMessageBox.Show((IsUpdate ? "Updated" : "Saved") + " with Voucher Number " + VSeries + " " + (IsUpdate ? txtVNumber.Text : Result), this.Text);
            return true;
        }

        /// <summary>
        /// The first table of the loaded voucher that has the given columns.
        /// </summary>
        private static DataTable Table(DataSet ds, params string[] Columns)
        {
            foreach (DataTable dt in ds.Tables)
            {
                // Table order in the set does not matter; the first table holding all named
                // columns wins, and an empty table stands in when none match, so callers see zero
                // rows instead of null.
                if (Array.TrueForAll(Columns, c => dt.Columns.Contains(c)))
                    return dt;
            }
            return new DataTable();
        }

        private void GetViewData()
        {
            int VNumber;
            // A non-numeric voucher number returns quietly and leaves the form unchanged.
            if (!int.TryParse(txtVNumber.Text, out VNumber))
                return;
            // The typed series goes into the "102" header that HeaderObject builds.
            VSeries = txtVSeries.Text;
            DataSet ds = objTC.GetAssignExecutives(HeaderObject("102", VNumber, ""));
            DataTable dtGeneral = Table(ds, "TransId", "Branch", "Currency");
            // With no general row the voucher is missing, and the form keeps its earlier state and
            // mode.
            if (dtGeneral.Rows.Count == 0)
            {
                XtraMessageBox.Show("Voucher not found", this.Text);
                return;
            }
            C10001_GeneralInfoDetailsEntity objGeneralInfo = GeneralController.DataTableToList<C10001_GeneralInfoDetailsEntity>(dtGeneral)[0];
            TransId = objGeneralInfo.TransId;
            dateEdit.EditValue = objGeneralInfo.Date;
            lueBranch.EditValue = Convert.ToInt32(objGeneralInfo.Branch);
            ((DataTable)gridAssign.DataSource).Rows.Clear();
            // Old rows are cleared first; the controller then fills the grid and sets the
            // executive and W.E.F from the line table.
            objTC.RetriveAssignAccountToCustomer(Table(ds, "AccountNo", "Executive", "WEF"), gviewAssign, gridAssign, deWEF, lueToExecutive);
            // Set last, so update mode starts only once a voucher has been loaded.
            IsUpdate = true;
        }

        private void DeleteInfo()
        {
            // Delete acts only on a voucher opened through View; otherwise the click does nothing.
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
            // Deletion goes out as action "104" through the same call that loads vouchers.
            objTC.GetAssignExecutives(HeaderObject("104", Convert.ToInt32(txtVNumber.Text), ""));
            XtraMessageBox.Show("Deleted Voucher Number " + VSeries + " " + txtVNumber.Text, this.Text);
            Clear();
        }

        private void btnView_Click(object sender, EventArgs e)
        {
            GetViewData();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Clear runs only after a successful save, so after a cancel or failure the entries
            // stay for correction.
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
