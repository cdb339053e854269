/*
 * Edits one bill-of-materials voucher: a header that picks branch, product and unit, and a grid of
 * component lines. Load fills the lookups and then calls Clear to start a new voucher. Save checks
 * the input, builds a JSON header and general-info record, sends them through InsertInventoryData,
 * and then writes the grid lines with InsertBOMDetails under the same TransId. View reads a
 * voucher by series and number, fills the controls and sets IsUpdate, which switches Save to the
 * update path and makes Delete possible. TransId, VSeries and IsUpdate are shared across these
 * paths and must stay in step with what the controls show.
 */
using DevExpress.XtraEditors;
using Entities;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Data;
using System.Windows.Forms;
using TestWebApi;

namespace BRAROLIO
{
    /// <summary>
    /// Bill of materials (220104): the components and quantities that make one unit of a
    /// product. The voucher keeps the product as its account and the unit as its executive, as
    /// direct production reads them (GetBOMData); it is saved through the inventory service and
    /// its lines through the BOM details.
    /// </summary>
    public partial class FrmCreateBOM : DevExpress.XtraEditors.XtraForm
    {
        private TransactionController objTC = new TransactionController();
        private UsersController objUC = new UsersController();
        private GeneralHeaderEntity objGeneralHeaderEntity;
        private string TransType = "220104";
        /// <summary>
        /// Default series. Save replaces it with the series from the voucher-series lookup, and
        /// View replaces it with whatever is typed in txtVSeries; HeaderObject always sends this
        /// field.
        /// </summary>
        private string VSeries = "BOM";
        /// <summary>
        /// Stays empty until Save creates a new GUID or View loads a stored one; the BOM lines are
        /// stored and read back under this key.
        /// </summary>
        private string TransId = string.Empty;
        /// <summary>
        /// True only after View has loaded a voucher. It picks the update action, asks for a
        /// comment, reuses the loaded TransId, and is the only state in which Delete does anything.
        /// </summary>
        private bool IsUpdate = false;

        public FrmCreateBOM()
        {
            InitializeComponent();
        }

        private void FrmCreateBOM_Load(object sender, EventArgs e)
        {
            // The branch, product and UOM lookups are filled from FrmMainForm.lstMDEnt. The two
            // repository items give the grid's PI and UOM cells the same product and UOM lists as
            // the header.
            objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1002, lueBranch, TransType);
            objTC.HideMasterLookUpEditColumns(lueBranch);
            objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1203, lueProduct, TransType);
            objTC.HideMasterLookUpEditColumns(lueProduct);
            objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1205, lueUOM, TransType);
            objTC.HideMasterLookUpEditColumns(lueUOM);
            objTC.loadMasterRepositoryItemLookUpEdit(FrmMainForm.lstMDEnt, 1203, repProduct, TransType);
            objTC.loadMasterRepositoryItemLookUpEdit(FrmMainForm.lstMDEnt, 1205, repUOM, TransType);
            Clear();
        }

        /// <summary>
        /// Resets the form to a new voucher; the branch is left as it was. The -1 values match the
        /// "nothing chosen" sentinel returned by Value.
        /// </summary>
        private void Clear()
        {
            IsUpdate = false;
            TransId = string.Empty;
            txtVSeries.Text = VSeries;
            txtVNumber.Text = string.Empty;
            dateEdit.DateTime = DateTime.Today;
            lueProduct.EditValue = -1;
            lueUOM.EditValue = -1;
            // A fresh table is bound each time. Its column names must match the grid FieldNames
            // PI, UOM and Qty, and Qty is typed decimal so that Validation can convert it.
            DataTable dt = new DataTable();
            dt.Columns.Add("PI");
            dt.Columns.Add("UOM");
            dt.Columns.Add("Qty", typeof(decimal));
            gridBOM.DataSource = dt;
        }

        private static string Value(LookUpEdit lue)
        {
            // Null or empty becomes "-1", so 7 becomes "7" and an unset lookup becomes "-1".
            return lue.EditValue == null || Convert.ToString(lue.EditValue) == string.Empty ? "-1" : Convert.ToString(lue.EditValue);
        }

        private bool Validation()
        {
            // Commits the row still being edited in the grid, so it is counted and checked with
            // the others.
            gviewBOM.UpdateCurrentRow();
            DataTable dt = (DataTable)gridBOM.DataSource;
            if (Value(lueBranch) == "-1" || Value(lueProduct) == "-1" || Value(lueUOM) == "-1" || dt.Rows.Count == 0)
            {
                XtraMessageBox.Show("Select the Branch, the Product and its UOM, and enter the components", this.Text);
                return false;
            }
            foreach (DataRow dr in dt.Rows)
            {
                // Every line needs a chosen component and a quantity above zero; a Qty of 0 or an
                // empty cell stops the save.
                if (Convert.ToString(dr["PI"]) == string.Empty || Convert.ToString(dr["PI"]) == "-1" || dr["Qty"] == DBNull.Value || Convert.ToDecimal(dr["Qty"]) <= 0)
                {
                    XtraMessageBox.Show("Every line needs a Product and a Quantity", this.Text);
                    return false;
                }
            }
            return true;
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
            objGeneralHeaderEntity.ManuallyVNumber = VNumber;
            // If today is chosen, the current time is sent; any other day is sent at midnight.
            // Picking 2 March on 5 March gives 2 March 00:00.
            objGeneralHeaderEntity.InDate = dateEdit.DateTime.Date == DateTime.Now.Date ? DateTime.Now : dateEdit.DateTime.Date;
            JObject jObject = new JObject();
            // The header is stored as a serialized JSON string inside the object, not as a nested
            // object.
            jObject.Add("Header", JsonConvert.SerializeObject(objGeneralHeaderEntity));
            return jObject;
        }

        private bool SaveInfo()
        {
            if (!Validation())
                return false;
            // The lock check comes after validation and before the confirmation, so a locked date
            // ends the save without asking the user.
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
                // A new voucher gets a new GUID and a series from the branch. If no series is
                // returned, it falls back to "BOM".
                TransId = Guid.NewGuid().ToString();
                string data = objTC.RetriveVoucherSeriesDetailsByNew(dateEdit, Value(lueBranch), FrmLogin.LogInRoleId, FrmLogin.LogInUserId, TransType);
                VSeries = string.IsNullOrEmpty(data) ? "BOM" : data;
                txtVSeries.Text = VSeries;
            }
            // A new voucher sends number 0; the number assigned by the service comes back as
            // Result and is shown in the message below.
            JObject jObject = HeaderObject(IsUpdate ? "103" : "101", IsUpdate ? Convert.ToInt32(txtVNumber.Text) : 0, comment);
            jObject.Add("GeneralInfoDetails", JsonConvert.SerializeObject(objTC.InsertGeneralInfoDetail(TransId, dateEdit.DateTime, Value(lueBranch), FrmLogin.ComCurrency, 1, Value(lueProduct), Value(lueUOM), "", "", IsUpdate)));
            // The voucher carries no money side: every list part goes empty.
            foreach (string part in new string[] { "InventoryDetails", "InventoryAdditionalDetails", "PaymentDetails", "ChargesDeductionsDetails", "SegmentsDetails", "CommentsDetails", "TowardsBillAdjustedDetails", "BillPendingAdjustedDetails", "TaxTable", "StockLedgerDetails", "BillsPendingDetails", "LedgerDetails" })
                jObject.Add(part, "[]");
            string Result = objTC.InsertInventoryData(jObject);
            // The literal "Faild" is the only failure value tested; any other result counts as the
            // new voucher number.
            if (Result == "Faild")
            {
                XtraMessageBox.Show("Not Saved", this.Text);
                return false;
            }
            // Lines are written only after the header succeeds, keyed by the same TransId;
            // IsUpdate is passed through for an existing voucher.
            objTC.InsertBOMDetails(TransId, gridBOM, IsUpdate);
            XtraMessageBox.Show((IsUpdate ? "Updated" : "Saved") + " with Voucher Number " + VSeries + " " + (IsUpdate ? txtVNumber.Text : Result), this.Text);
            return true;
        }

        private void GetViewData()
        {
            int VNumber;
            // A number that does not parse leaves the form unchanged and shows no message.
            if (!int.TryParse(txtVNumber.Text, out VNumber))
                return;
            VSeries = txtVSeries.Text;
            DataSet ds = objTC.RetriveInventoryData(HeaderObject("102", VNumber, ""));
            DataTable dtGeneral = new DataTable();
            foreach (DataTable dt in ds.Tables)
            {
                // The first returned table that has the TransId, Branch and Executive columns is
                // taken as the general info. If none matches, the empty table below reports the
                // voucher as not found.
                if (dt.Columns.Contains("TransId") && dt.Columns.Contains("Branch") && dt.Columns.Contains("Executive"))
                {
                    dtGeneral = dt;
                    break;
                }
            }
            if (dtGeneral.Rows.Count == 0)
            {
                XtraMessageBox.Show("Voucher not found", this.Text);
                return;
            }
            // Only the first row is used; its fields fill the header, and TransId then loads the
            // lines.
            C10001_GeneralInfoDetailsEntity objGeneralInfo = GeneralController.DataTableToList<C10001_GeneralInfoDetailsEntity>(dtGeneral)[0];
            TransId = objGeneralInfo.TransId;
            dateEdit.EditValue = objGeneralInfo.Date;
            lueBranch.EditValue = Convert.ToInt32(objGeneralInfo.Branch);
            lueProduct.EditValue = Convert.ToInt32(objGeneralInfo.AccountId);
            lueUOM.EditValue = Convert.ToInt32(objGeneralInfo.Executive);
            objTC.RetriveBOMDetails(TransId, gviewBOM, gridBOM);
            IsUpdate = true;
        }

        private void DeleteInfo()
        {
            // Works only on a voucher loaded through View.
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
            // The delete action goes through the same retrieve call as View. Its result is not
            // checked before the message is shown and the form is cleared.
            objTC.RetriveInventoryData(HeaderObject("104", Convert.ToInt32(txtVNumber.Text), ""));
            XtraMessageBox.Show("Deleted Voucher Number " + VSeries + " " + txtVNumber.Text, this.Text);
            Clear();
        }

        private void btnView_Click(object sender, EventArgs e)
        {
            GetViewData();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // The form is cleared only after a successful save, so a refused or failed save keeps
            // what the user entered.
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
