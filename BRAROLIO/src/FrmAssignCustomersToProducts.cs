/*
 * Lets the user pick a branch and a product, list customers in a one-column grid, and save them as
 * one voucher through objTC.InsertAssignExecutives. View fetches a voucher by series and number
 * and refills the form, which puts it into update mode. IsUpdate, TransId and VSeries are shared
 * by view, save and delete; Clear resets the first two. Load must run Clear before any button is
 * used, because SaveInfo and GetViewData cast the grid's DataSource to the DataTable that Clear
 * creates.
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
    /// Assign customers to products (220103): the customers of a product, kept as master
    /// assignments (product, customer, this transaction type) and saved and loaded through the
    /// assign-executives service (IURD_SP_AssigExecutives), the one that takes such assignments.
    /// </summary>
    public partial class FrmAssignCustomersToProducts : DevExpress.XtraEditors.XtraForm
    {
        private TransactionController objTC = new TransactionController();
        private UsersController objUC = new UsersController();
        private GeneralHeaderEntity objGeneralHeaderEntity;
        /// <summary>
        /// Sent as TransType in every header and stored as MasterType on each saved row.
        /// </summary>
        private string TransType = "220103";
        /// <summary>
        /// Changed by a new save (the series returned for the branch) and by View (the typed
        /// series). Clear does not reset it, so after a save the series box keeps that value.
        /// </summary>
        private string VSeries = "ACP";
        /// <summary>
        /// Empty until a new save creates a Guid or View loads the stored one.
        /// </summary>
        private string TransId = string.Empty;
        /// <summary>
        /// Set only by GetViewData and cleared by Clear; it chooses update over insert in SaveInfo
        /// and is required by DeleteInfo.
        /// </summary>
        private bool IsUpdate = false;

        public FrmAssignCustomersToProducts()
        {
            InitializeComponent();
        }

        private void FrmAssignCustomersToProducts_Load(object sender, EventArgs e)
        {
            // The lookups are filled from FrmMainForm.lstMDEnt before Clear runs, so the product
            // reset to -1 happens after its data exists.
            objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1002, lueBranch, TransType);
            objTC.HideMasterLookUpEditColumns(lueBranch);
            objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1203, lueProduct, TransType);
            objTC.HideMasterLookUpEditColumns(lueProduct);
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
            // -1 stands for "no product" here, the same value Value returns for an empty editor;
            // the branch keeps its selection.
            lueProduct.EditValue = -1;
            DataTable dt = new DataTable();
            // The single column "C" matches colgviewAssignC's FieldName, so grid cells write
            // customer keys into it.
            dt.Columns.Add("C");
            gridAssign.DataSource = dt;
        }

        private static string Value(LookUpEdit lue)
        {
            // Null and empty both map to "-1", so callers test one value; an EditValue of 7 gives
            // "7".
            return lue.EditValue == null || Convert.ToString(lue.EditValue) == string.Empty ? "-1" : Convert.ToString(lue.EditValue);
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
            // Today's date gets the current time of day; any other date is sent at midnight, e.g.
            // yesterday becomes yesterday 00:00.
            objGeneralHeaderEntity.InDate = dateEdit.DateTime.Date == DateTime.Now.Date ? DateTime.Now : dateEdit.DateTime.Date;
            JObject jObject = new JObject();
            jObject.Add("Header", JsonConvert.SerializeObject(objGeneralHeaderEntity));
            return jObject;
        }

        private bool SaveInfo()
        {
            // Commits the row being edited so its customer is in dt before the checks below;
            // without this the last entry could be missed.
            gviewAssign.UpdateCurrentRow();
            DataTable dt = (DataTable)gridAssign.DataSource;
            if (Value(lueBranch) == "-1" || Value(lueProduct) == "-1" || dt.Rows.Count == 0)
            {
                XtraMessageBox.Show("Select the Branch and the Product, and enter the Customers", this.Text);
                return false;
            }
            foreach (DataRow dr in dt.Rows)
            {
                if (Convert.ToString(dr["C"]) == string.Empty || Convert.ToString(dr["C"]) == "-1")
                {
                    XtraMessageBox.Show("Select the Customer in every line", this.Text);
                    return false;
                }
            }
            if (!objTC.GetDateLock(dateEdit.DateTime.Date, FrmLogin.LogInRoleId, TransType))
                return false;
            if (XtraMessageBox.Show("Do you want to save ?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return false;
            string comment = string.Empty;
            // An update needs a comment; cancelling FrmUpdateComment (Status false) aborts before
            // anything is sent.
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
                TransId = Guid.NewGuid().ToString();
                string data = objTC.RetriveVoucherSeriesDetailsByNew(dateEdit, Value(lueBranch), FrmLogin.LogInRoleId, FrmLogin.LogInUserId, TransType);
                // A null or empty series from the service falls back to "ACP".
                VSeries = string.IsNullOrEmpty(data) ? "ACP" : data;
                txtVSeries.Text = VSeries;
            }
            // New vouchers send number 0, and the saved number comes back as Result.
            JObject jObject = HeaderObject(IsUpdate ? "103" : "101", IsUpdate ? Convert.ToInt32(txtVNumber.Text) : 0, comment);
            // The product key is passed in the account position; GetViewData reads it back from
            // AccountId.
            C10001_GeneralInfoDetailsEntity objGeneralInfo = objTC.InsertGeneralInfoDetail(TransId, dateEdit.DateTime, Value(lueBranch), FrmLogin.ComCurrency, 1, Value(lueProduct), "-1", "", "", IsUpdate);
            List<C10001_AssignAUOMEntity> lstAssign = new List<C10001_AssignAUOMEntity>();
            foreach (DataRow dr in dt.Rows)
            {
                // Each grid row becomes one entry: product as MasterId, customer key as AUOM.
                // GetViewData reads AUOM back into column "C".
                C10001_AssignAUOMEntity objAssign = new C10001_AssignAUOMEntity();
                objAssign.MasterId = Value(lueProduct);
                objAssign.AUOM = Convert.ToString(dr["C"]);
                objAssign.MasterType = TransType;
                lstAssign.Add(objAssign);
            }
            jObject.Add("GeneralInfoDetails", JsonConvert.SerializeObject(objGeneralInfo));
            // An empty list is sent under this key alongside the real rows.
            jObject.Add("AssignAccountToCustomer", JsonConvert.SerializeObject(new List<C13001_AssignAccountToCustomerEntity>()));
            jObject.Add("AssignAUOM", JsonConvert.SerializeObject(lstAssign));
            string Result = objTC.InsertAssignExecutives(jObject);
            // Only the exact string "Faild" counts as failure; any other reply is taken as the new
            // voucher number.
            if (Result == "Faild")
            {
                XtraMessageBox.Show("Not Saved", this.Text);
                return false;
            }
            // For example, a new save returning "15" shows "Saved with Voucher Number ACP 15".
            XtraMessageBox.Show((IsUpdate ? "Updated" : "Saved") + " with Voucher Number " + VSeries + " " + (IsUpdate ? txtVNumber.Text : Result), this.Text);
            return true;
        }

        /// <summary>
        /// The first table of the loaded voucher that has the given columns.
        /// </summary>
        private static DataTable Table(DataSet ds, params string[] Columns)
        {
            // Tables are matched by column names, not position, and the first match in ds.Tables
            // order wins; with no match, the empty table makes callers see zero rows.
            foreach (DataTable dt in ds.Tables)
            {
                if (Array.TrueForAll(Columns, c => dt.Columns.Contains(c)))
                    return dt;
            }
            return new DataTable();
        }

        private void GetViewData()
        {
            int VNumber;
            // A non-numeric voucher number is ignored without a message.
            if (!int.TryParse(txtVNumber.Text, out VNumber))
                return;
            VSeries = txtVSeries.Text;
            DataSet ds = objTC.GetAssignExecutives(HeaderObject("102", VNumber, ""));
            DataTable dtGeneral = Table(ds, "TransId", "Branch", "Currency");
            if (dtGeneral.Rows.Count == 0)
            {
                XtraMessageBox.Show("Voucher not found", this.Text);
                return;
            }
            C10001_GeneralInfoDetailsEntity objGeneralInfo = GeneralController.DataTableToList<C10001_GeneralInfoDetailsEntity>(dtGeneral)[0];
            TransId = objGeneralInfo.TransId;
            dateEdit.EditValue = objGeneralInfo.Date;
            // Keys are converted to int to match the int -1 that Clear uses.
            lueBranch.EditValue = Convert.ToInt32(objGeneralInfo.Branch);
            lueProduct.EditValue = Convert.ToInt32(objGeneralInfo.AccountId);
            DataTable dt = (DataTable)gridAssign.DataSource;
            // Rows are cleared in the table already bound to the grid, so column "C" and the
            // binding stay in place.
            dt.Rows.Clear();
            foreach (C10001_AssignAUOMEntity objAssign in GeneralController.DataTableToList<C10001_AssignAUOMEntity>(Table(ds, "MasterId", "AUOM")))
                dt.Rows.Add(objAssign.AUOM);
            gridAssign.DataSource = dt;
            // From here Save sends an update (action "103") for this TransId and Delete becomes
            // available.
            IsUpdate = true;
        }

        private void DeleteInfo()
        {
            // Delete works only on a voucher loaded through View.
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
            // The reply to the "104" request is not checked; the deleted message is always shown
            // afterwards.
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
            // The form is cleared only after a successful save, so a cancelled or failed save
            // keeps the entered rows.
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
