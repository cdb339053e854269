/*
 * Records opening debit and credit balances for member accounts against a branch and a control
 * account, under transaction type 240003. The form starts new vouchers through Clear and loads
 * existing ones through GetViewData, which sets IsUpdate and TransId. SaveInfo and DeleteInfo read
 * those two fields to decide whether to insert, update or delete. Each request is a JObject from
 * HeaderObject, and save adds one serialized section per detail list built by the controllers. A
 * successful save or delete resets the form through Clear.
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
    /// Nidhi opening balances (240003): opening debit and credit of members' accounts against a
    /// control account, saved and loaded through NidhiOpeningBalnceController
    /// (IURD_SP_MilkOpeningBalanceDetails).
    /// </summary>
    public partial class FrmOpeningBalnce : DevExpress.XtraEditors.XtraForm
    {
        private TransactionController objTC = new TransactionController();
        private NidhiOpeningBalnceController objNOB = new NidhiOpeningBalnceController();
        private UsersController objUC = new UsersController();
        private GeneralHeaderEntity objGeneralHeaderEntity;
        /// <summary>
        /// Sent with every lookup load, date-lock check, delete-rights check and request header, so
        /// all of them refer to the same transaction type.
        /// </summary>
        private string TransType = "240003";
        /// <summary>
        /// Defaults to NOB, but a new save replaces it with the series returned for the date and
        /// branch, and a view replaces it with the typed series; Clear then shows whichever value
        /// it last held.
        /// </summary>
        private string VSeries = "NOB";
        /// <summary>
        /// Empty until a new save generates a GUID or a view loads the stored one; every detail
        /// list of a voucher is tied to it.
        /// </summary>
        private string TransId = string.Empty;
        /// <summary>
        /// True only after GetViewData loads a voucher; it makes save send action 103 with an
        /// update comment, and it is the only state in which delete proceeds.
        /// </summary>
        private bool IsUpdate = false;

        public FrmOpeningBalnce()
        {
            InitializeComponent();
        }

        private void FrmOpeningBalnce_Load(object sender, EventArgs e)
        {
            // The numeric ids choose which master list fills each editor. The grid editors are
            // filled before Clear binds the table, so the Acct and AccountId cells can display
            // their lookup text.
            objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1002, lueBranch, TransType);
            objTC.HideMasterLookUpEditColumns(lueBranch);
            objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1001, lueControlAc, TransType);
            objTC.HideMasterLookUpEditColumns(lueControlAc);
            objTC.loadMasterRepositoryItemLookUpEdit(FrmMainForm.lstMDEnt, 1001, repAccount, TransType);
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
            txtRemarks.Text = string.Empty;
            // Column names match the grid columns' FieldNames. Debit and Credit are typed decimal
            // so they hold numbers; the rest are untyped string columns, and the hidden RowId
            // column stays empty until save.
            DataTable dt = new DataTable();
            dt.Columns.Add("Acct");
            dt.Columns.Add("AccountId");
            dt.Columns.Add("BIllNo");
            dt.Columns.Add("Debit", typeof(decimal));
            dt.Columns.Add("Credit", typeof(decimal));
            dt.Columns.Add("V");
            dt.Columns.Add("RowId");
            gridOB.DataSource = dt;
        }

        private static string Value(LookUpEdit lue)
        {
            // Null and empty edit values both become "-1", the value the checks treat as
            // unselected; for example, EditValue 5 gives "5".
            return lue.EditValue == null || Convert.ToString(lue.EditValue) == string.Empty ? "-1" : Convert.ToString(lue.EditValue);
        }

        private static decimal Amount(DataRow dr, string Column)
        {
            // Blank amount cells count as zero; for example, Debit DBNull with Credit 250 gives 0
            // and 250.
            return dr[Column] == DBNull.Value ? 0m : Convert.ToDecimal(dr[Column]);
        }

        private bool Validation()
        {
            // Commits the cell being edited into the DataTable, so a value typed but not yet left
            // is included in the checks and in the save.
            gviewOB.UpdateCurrentRow();
            DataTable dt = (DataTable)gridOB.DataSource;
            if (Value(lueBranch) == "-1" || Value(lueControlAc) == "-1")
            {
                XtraMessageBox.Show("Select the Branch and the Control Account", this.Text);
                return false;
            }
            if (dt.Rows.Count == 0)
            {
                XtraMessageBox.Show("Enter the opening balances", this.Text);
                return false;
            }
            foreach (DataRow dr in dt.Rows)
            {
                // Only the account is required per row; the member, the account number and both
                // amounts may be blank.
                if (Convert.ToString(dr["Acct"]) == string.Empty || Convert.ToString(dr["Acct"]) == "-1")
                {
                    XtraMessageBox.Show("Select the Account in every line", this.Text);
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
            JObject jObject = new JObject();
            // The header is serialized to a JSON string and stored as a string value, so the
            // receiver gets nested JSON text rather than a JSON object. Every section added in
            // SaveInfo follows the same pattern.
            jObject.Add("Header", JsonConvert.SerializeObject(objGeneralHeaderEntity));
            return jObject;
        }

        private bool SaveInfo()
        {
            // Checks run in order: input, then the date lock for the voucher date, then the user's
            // confirmation; any refusal returns false before anything changes.
            if (!Validation())
                return false;
            if (!objTC.GetDateLock(dateEdit.DateTime.Date, FrmLogin.LogInRoleId, TransType))
                return false;
            if (XtraMessageBox.Show("Do you want to save ?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return false;
            string comment = string.Empty;
            if (IsUpdate)
            {
                FrmUpdateComment frmC = new FrmUpdateComment();
                // An update needs a comment; closing the comment dialog without confirming cancels
                // the save.
                frmC.ShowDialog();
                if (!frmC.Status)
                    return false;
                comment = frmC.Comment;
            }
            else
            {
                TransId = Guid.NewGuid().ToString();
                string data = objTC.RetriveVoucherSeriesDetailsByNew(dateEdit, Value(lueBranch), FrmLogin.LogInRoleId, FrmLogin.LogInUserId, TransType);
                // An empty series from the lookup falls back to NOB, so the header never carries
                // an empty series.
                VSeries = string.IsNullOrEmpty(data) ? "NOB" : data;
                txtVSeries.Text = VSeries;
            }
            DataTable dt = (DataTable)gridOB.DataSource;
            // Rows get their RowId and zero amounts before the grid is passed to the controller
            // builders below, so those builders never see a blank RowId or a DBNull amount.
            foreach (DataRow dr in dt.Rows)
            {
                if (Convert.ToString(dr["RowId"]) == string.Empty)
                    dr["RowId"] = Guid.NewGuid().ToString();
                if (dr["Debit"] == DBNull.Value)
                    dr["Debit"] = 0m;
                if (dr["Credit"] == DBNull.Value)
                    dr["Credit"] = 0m;
            }
            // A new voucher sends number 0 and action 101; an update sends action 103 with the
            // number shown on the form.
            JObject jObject = HeaderObject(IsUpdate ? "103" : "101", IsUpdate ? Convert.ToInt32(txtVNumber.Text) : 0, comment);
            C10001_GeneralInfoDetailsEntity objGeneralInfo = objNOB.InsertGeneralInfoDetail(TransId, dateEdit.DateTime, Value(lueBranch), FrmLogin.ComCurrency, 1, Value(lueControlAc), "-1", "", txtRemarks.Text, IsUpdate);
            List<C10001_OpeningBalanceDetailsEntity> lstOB = objNOB.InsertOBNidhiDetail(TransId, gridOB, IsUpdate);
            List<C13001_AccountPaymentDetailsEntity> lstAccountPayment = objNOB.InsertAccountPaymentNidhiopeningbalnaceDetails(TransId, gviewOB, IsUpdate);
            List<C10001_LedgerDetailsEntity> lstLedger = objNOB.IorULOpeningBalanceedgerTableNidhi(gviewOB, TransId, Value(lueControlAc), FrmLogin.ComCurrency, 1, TransId, dateEdit.DateTime.Date, objTC.GetAllAddressInfoDetails());
            // Lines with an account number also open that member account's own ledger.
            List<C13001_AccountLedgerDetailsEntity> lstAccountLedger = new List<C13001_AccountLedgerDetailsEntity>();
            foreach (DataRow dr in dt.Rows)
            {
                // Each call receives the list and returns the one used for the next row; rows
                // without an account number are skipped.
                if (Convert.ToString(dr["BIllNo"]) != string.Empty)
                    lstAccountLedger = objTC.InsertAccountLedgerNew(TransId, dateEdit.DateTime.Date, Convert.ToString(dr["BIllNo"]), Convert.ToString(dr["Acct"]), Convert.ToString(dr["AccountId"]), Amount(dr, "Debit"), Amount(dr, "Credit"), Convert.ToString(dr["V"]), Convert.ToString(dr["RowId"]), lstAccountLedger);
            }
            jObject.Add("GeneralInfoDetails", JsonConvert.SerializeObject(objGeneralInfo));
            jObject.Add("OpeningBalanceDetails", JsonConvert.SerializeObject(lstOB));
            jObject.Add("AccountPaymentDetails", JsonConvert.SerializeObject(lstAccountPayment));
            // Pending bills are always sent as an empty list.
            jObject.Add("BillsPendingDetails", JsonConvert.SerializeObject(new List<C10001_BillsPendingDetailsEntity>()));
            jObject.Add("LedgerDetails", JsonConvert.SerializeObject(lstLedger));
            jObject.Add("AccountLedgerDetails", JsonConvert.SerializeObject(lstAccountLedger));
            string Result = objNOB.InsertMilkOpeningBalance(jObject);
            // Any reply other than Faild counts as success, and for a new voucher that reply is
            // shown as the assigned number.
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
            // Tables are matched by their column sets, not by position. For example, a table with
            // BillNo, Debit and Credit is returned for that request even if it comes later in the
            // set. When nothing matches, an empty table is returned, which the caller treats as
            // not found.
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
            // A number that does not parse does nothing and shows no message.
            if (!int.TryParse(txtVNumber.Text, out VNumber))
                return;
            VSeries = txtVSeries.Text;
            // Action 102 reads the voucher identified by the series typed in txtVSeries and the
            // parsed number.
            DataSet ds = objNOB.GetMilkOpeningBalance(HeaderObject("102", VNumber, ""));
            DataTable dtGeneral = Table(ds, "TransId", "Branch", "Currency");
            if (dtGeneral.Rows.Count == 0)
            {
                XtraMessageBox.Show("Voucher not found", this.Text);
                return;
            }
            C10001_GeneralInfoDetailsEntity objGeneralInfo = GeneralController.DataTableToList<C10001_GeneralInfoDetailsEntity>(dtGeneral)[0];
            TransId = objGeneralInfo.TransId;
            dateEdit.EditValue = objGeneralInfo.Date;
            lueBranch.EditValue = Convert.ToInt32(objGeneralInfo.Branch);
            lueControlAc.EditValue = Convert.ToInt32(objGeneralInfo.AccountId);
            txtRemarks.Text = objGeneralInfo.Remarks;
            // The opening-balance rows and the account-payment rows are requested by different
            // column sets, and both are loaded into the same grid view.
            objNOB.RetriveOBNidhiDetails(TransId, Table(ds, "BillNo", "Debit", "Credit"), gviewOB, gridOB);
            objNOB.RetriveAccountPaymentOpeningDetailsNidhi(TransId, Table(ds, "AccountNo", "Balance", "Narration"), gviewOB);
            // Set last, so a voucher that is not found leaves the form in new-entry mode.
            IsUpdate = true;
        }

        private void DeleteInfo()
        {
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
            // Delete is sent as action 104 through the same read call used for viewing. The
            // confirmation message and the Clear call follow whatever that call returns.
            objNOB.GetMilkOpeningBalance(HeaderObject("104", Convert.ToInt32(txtVNumber.Text), ""));
            XtraMessageBox.Show("Deleted Voucher Number " + VSeries + " " + txtVNumber.Text, this.Text);
            Clear();
        }

        private void btnView_Click(object sender, EventArgs e)
        {
            GetViewData();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // The form is reset only on success, so a refused or failed save keeps the entered
            // lines for correction.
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
