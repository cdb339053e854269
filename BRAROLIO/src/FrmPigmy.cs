/*
 * Records one agent's daily collections as a voucher: a header row plus one collection line per
 * account. Load fills the lookups and calls Clear, which resets the form to a new, empty voucher.
 * View finds a voucher by series and number, fills the form and sets IsUpdate. Save then takes one
 * of two paths: when IsUpdate is set, it deletes and rewrites the stored rows under the same
 * TransId and number; otherwise it allocates a new TransId and the next number in the series.
 * Delete only acts on a voucher that was loaded by View.
 */
using DevExpress.XtraEditors;
using Entities;
using Services;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using TestWebApi;

namespace BRAROLIO
{
    /// <summary>
    /// Pigmy (230018): an agent's daily collection on pigmy deposit accounts, kept as a voucher
    /// with its daily collection lines (10001_DailyCollectionDetails).
    /// </summary>
    public partial class FrmPigmy : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Shared by the lookup loading, date-lock checks, voucher numbering and header writes;
        /// every call passes TransType so the controller acts for this voucher type.
        /// </summary>
        private TransactionController objTC = new TransactionController();
        private UsersController objUC = new UsersController();
        private string TransType = "230018";
        /// <summary>
        /// Default series, shown by Clear and used when the series lookup on save returns nothing;
        /// GetViewData overwrites it with whatever the series box holds.
        /// </summary>
        private string VSeries = "PGY";
        /// <summary>
        /// Empty until a voucher is viewed or a new one is saved; it keys the header, the
        /// collection lines and the deletes.
        /// </summary>
        private string TransId = string.Empty;
        /// <summary>
        /// Chooses the save path: false allocates a new voucher, true rewrites the one loaded by
        /// GetViewData.
        /// </summary>
        private bool IsUpdate = false;

        public FrmPigmy()
        {
            InitializeComponent();
        }

        private void FrmPigmy_Load(object sender, EventArgs e)
        {
            // Each pair fills an editor from FrmMainForm.lstMDEnt for the given master code and
            // then hides the extra lookup columns; the two repository items back the read-only
            // Member and Account Type grid columns.
            objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1002, lueBranch, TransType);
            objTC.HideMasterLookUpEditColumns(lueBranch);
            objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1004, lueExecutive, TransType);
            objTC.HideMasterLookUpEditColumns(lueExecutive);
            objTC.loadMasterRepositoryItemLookUpEdit(FrmMainForm.lstMDEnt, 1001, repAccountType, TransType);
            objTC.loadMasterRepositoryItemLookUpEdit(FrmMainForm.lstMDEnt, 1302, repCustomer, TransType);
            // Runs last so the freshly filled editors receive their reset values and the grid gets
            // its bound table.
            Clear();
        }

        private void Clear()
        {
            IsUpdate = false;
            TransId = string.Empty;
            txtVSeries.Text = VSeries;
            txtVNumber.Text = string.Empty;
            dateEdit.DateTime = DateTime.Today;
            // -1 is the same "nothing chosen" value that Value reports, so the agent check in
            // SaveInfo fails until one is picked; Branch is not reset, so it carries over between
            // vouchers.
            lueExecutive.EditValue = -1;
            // Column names must match the grid FieldNames; Amt is typed decimal so SaveInfo can
            // compare it with zero, while the other columns stay strings.
            DataTable dt = new DataTable();
            dt.Columns.Add("ANO");
            dt.Columns.Add("MN");
            dt.Columns.Add("AT");
            dt.Columns.Add("BillRef");
            dt.Columns.Add("Amt", typeof(decimal));
            dt.Columns.Add("RowId");
            gridPigmy.DataSource = dt;
        }

        /// <summary>
        /// Null and empty EditValue both map to "-1", so callers test one sentinel; e.g. an
        /// untouched lueBranch gives "-1".
        /// </summary>
        private static string Value(LookUpEdit lue)
        {
            return lue.EditValue == null || Convert.ToString(lue.EditValue) == string.Empty ? "-1" : Convert.ToString(lue.EditValue);
        }

        /// <summary>
        /// An account number typed in a line brings its member and account type.
        /// </summary>
        private void gviewPigmy_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // Only a non-empty Account No triggers the lookup, which fills that row's member and
            // account type through the grid view.
            if (e.Column.FieldName == "ANO" && Convert.ToString(gviewPigmy.GetRowCellValue(e.RowHandle, "ANO")) != string.Empty)
                objTC.GetAccountNoByAllDetails(Convert.ToString(gviewPigmy.GetRowCellValue(e.RowHandle, "ANO")), e.RowHandle, gviewPigmy);
        }

        private bool SaveInfo()
        {
            // Commits the cell being edited into the DataTable; without it the last typed value
            // would be missing from the checks and from the saved lines.
            gviewPigmy.UpdateCurrentRow();
            DataTable dt = (DataTable)gridPigmy.DataSource;
            if (Value(lueBranch) == "-1" || Value(lueExecutive) == "-1" || dt.Rows.Count == 0)
            {
                XtraMessageBox.Show("Select the Branch and the Agent, and enter the collections", this.Text);
                return false;
            }
            foreach (DataRow dr in dt.Rows)
            {
                // A missing account, an empty amount or an amount of zero or less stops the save;
                // e.g. an Amt of 0 fails here.
                if (Convert.ToString(dr["ANO"]) == string.Empty || dr["Amt"] == DBNull.Value || Convert.ToDecimal(dr["Amt"]) <= 0)
                {
                    XtraMessageBox.Show("Every line needs an Account No and an Amount", this.Text);
                    return false;
                }
            }
            if (!objTC.GetDateLock(dateEdit.DateTime.Date, FrmLogin.LogInRoleId, TransType))
                return false;
            if (XtraMessageBox.Show("Do you want to save ?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return false;
            int VNumber;
            // Update keeps the existing TransId and number: the comment dialog must succeed first,
            // then the old header and collection lines are deleted and written again below.
            if (IsUpdate)
            {
                FrmUpdateComment frmC = new FrmUpdateComment();
                frmC.ShowDialog();
                if (!frmC.Status)
                    return false;
                VNumber = Convert.ToInt32(txtVNumber.Text);
                objTC.Insertupdatecomment(TransId, frmC.Comment, DateTime.Now, TransType);
                objTC.DeleteGeneralInfoDetails(TransId);
                ConnectionController.Get<C10001_DailyCollectionDetailServices>().DeleteDailyCollectionDetails(TransId);
            }
            else
            {
                // New voucher: the series comes from the series lookup for the date, branch and
                // user, falling back to "PGY"; the number is the current maximum plus one, so a
                // maximum of 41 gives 42.
                TransId = Guid.NewGuid().ToString();
                string data = objTC.RetriveVoucherSeriesDetailsByNew(dateEdit, Value(lueBranch), FrmLogin.LogInRoleId, FrmLogin.LogInUserId, TransType);
                VSeries = string.IsNullOrEmpty(data) ? "PGY" : data;
                txtVSeries.Text = VSeries;
                VNumber = objTC.GetMaxNumberDetails(TransType, VSeries) + 1;
                objTC.InsertTransIdDetail(TransId, TransType, VSeries, VNumber, FrmLogin.LogInUserId);
            }
            // The header is written on both paths and carries the branch, the agent as executive
            // and the company currency.
            ConnectionController.Get<C10001_GeneralInfoDetailServices>().CreateGeneralInfoDetail(objTC.InsertGeneralInfoDetail(TransId, dateEdit.DateTime, Value(lueBranch), FrmLogin.ComCurrency, 1, "-1", Value(lueExecutive), "", "", IsUpdate));
            List<C10001_DailyCollectionDetailsEntity> lstCollection = new List<C10001_DailyCollectionDetailsEntity>();
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                C10001_DailyCollectionDetailsEntity objCollection = new C10001_DailyCollectionDetailsEntity();
                objCollection.TransId = TransId;
                // BodySerialNo keeps the grid order; GetViewData sorts by it when reloading.
                objCollection.BodySerialNo = i;
                // Lines that came from a stored voucher keep their RowId; lines typed in get a
                // fresh GUID.
                objCollection.RowId = Convert.ToString(dt.Rows[i]["RowId"]) == string.Empty ? Guid.NewGuid().ToString() : Convert.ToString(dt.Rows[i]["RowId"]);
                objCollection.AccountNo = Convert.ToString(dt.Rows[i]["ANO"]);
                objCollection.Customer = Convert.ToString(dt.Rows[i]["MN"]);
                objCollection.AccountType = Convert.ToString(dt.Rows[i]["AT"]);
                // The account type value is written into both AccountType and Account.
                objCollection.Account = Convert.ToString(dt.Rows[i]["AT"]);
                objCollection.Date = dateEdit.DateTime.Date;
                objCollection.BillRef = Convert.ToString(dt.Rows[i]["BillRef"]);
                objCollection.Amount = Convert.ToDecimal(dt.Rows[i]["Amt"]);
                lstCollection.Add(objCollection);
            }
            ConnectionController.Get<C10001_DailyCollectionDetailServices>().CreateDailyCollectionDetails(lstCollection);
            XtraMessageBox.Show((IsUpdate ? "Updated" : "Saved") + " with Voucher Number " + VSeries + " " + VNumber.ToString(), this.Text);
            return true;
        }

        private void GetViewData()
        {
            int VNumber;
            // A voucher number that is not an integer ends the view quietly, with no message.
            if (!int.TryParse(txtVNumber.Text, out VNumber))
                return;
            VSeries = txtVSeries.Text;
            // An unknown series and number yields an empty TransId, which is reported as not found
            // without querying the header.
            TransId = objTC.GetTransId(VNumber, VSeries);
            C10001_GeneralInfoDetailsEntity objGeneralInfo = TransId == string.Empty ? null : ConnectionController.Get<C10001_GeneralInfoDetailServices>().GetGeneralInfoDetailById(TransId);
            if (objGeneralInfo == null)
            {
                XtraMessageBox.Show("Voucher not found", this.Text);
                return;
            }
            dateEdit.EditValue = objGeneralInfo.Date;
            // Branch and executive are stored as text and converted to int so they match the
            // lookup key values.
            lueBranch.EditValue = Convert.ToInt32(objGeneralInfo.Branch);
            lueExecutive.EditValue = Convert.ToInt32(objGeneralInfo.Executive);
            DataTable dt = (DataTable)gridPigmy.DataSource;
            // Rows are cleared on the table already bound to the grid, so its columns and types
            // from Clear stay in place.
            dt.Rows.Clear();
            IEnumerable<C10001_DailyCollectionDetailsEntity> lstCollection = ConnectionController.Get<C10001_DailyCollectionDetailServices>().GetDailyCollectionDetails(TransId);
            // A null result is treated as no lines; lines come back in their saved BodySerialNo
            // order.
            foreach (C10001_DailyCollectionDetailsEntity objCollection in (lstCollection ?? new List<C10001_DailyCollectionDetailsEntity>()).OrderBy(p => p.BodySerialNo))
                dt.Rows.Add(objCollection.AccountNo, objCollection.Customer, objCollection.AccountType, objCollection.BillRef, objCollection.Amount, objCollection.RowId);
            gridPigmy.DataSource = dt;
            // Set only after a successful load, so a following Save rewrites this voucher instead
            // of creating a new one.
            IsUpdate = true;
        }

        private void DeleteInfo()
        {
            // Nothing to delete until a voucher has been loaded by View.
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
            // Removes the collection lines first, then the header, then the TransId record, and
            // finally resets the form.
            ConnectionController.Get<C10001_DailyCollectionDetailServices>().DeleteDailyCollectionDetails(TransId);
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
            // The form is cleared only on a successful save, so a failed check or a cancel keeps
            // the entered data.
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
