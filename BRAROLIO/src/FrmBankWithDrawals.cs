/*
 * Records a bank withdrawal voucher. Each grid line is a cheque drawn on a bank account, and
 * saving turns it into a payment row plus a pair of ledger lines against the chosen cash account,
 * all sent in one contra service call. The Load handler fills the lookups and calls Clear. Clear
 * resets the header and binds a fresh five-column DataTable, which Validation, SaveInfo and
 * GetViewData all reach through gridWithDrawals.DataSource. IsUpdate and TransId are the shared
 * state: Clear resets them, GetViewData sets them from a loaded voucher, and SaveInfo and
 * DeleteInfo branch on them to choose insert, update or delete.
 */
using DevExpress.XtraEditors;
using Entities;
using Services;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using TestWebApi;

namespace BRAROLIO
{
    /// <summary>
    /// Bank withdrawals (210010): cash drawn from bank accounts by cheque into a cash account, a
    /// contra voucher saved and loaded through the contra service (IURD_SP_ContraDetails).
    /// </summary>
    public partial class FrmBankWithDrawals : DevExpress.XtraEditors.XtraForm
    {
        private TransactionController objTC = new TransactionController();
        private UsersController objUC = new UsersController();
        /// <summary>
        /// Transaction type passed to every lookup load, date-lock check, save, load and delete on
        /// this form.
        /// </summary>
        private string TransType = "210010";
        /// <summary>
        /// Clear shows this series. SaveInfo replaces it with the series returned for a new
        /// voucher, falling back to "BW" when none comes back. GetViewData takes it from the series
        /// box.
        /// </summary>
        private string VSeries = "BW";
        /// <summary>
        /// Key shared by the general info, payment and ledger rows of one voucher. It stays empty
        /// until SaveInfo creates a GUID for a new voucher or GetViewData reads it from a loaded
        /// one.
        /// </summary>
        private string TransId = string.Empty;
        /// <summary>
        /// True once a voucher has been loaded. It switches saving to the update action with a
        /// comment and the typed number, and delete proceeds only when it is set.
        /// </summary>
        private bool IsUpdate = false;

        public FrmBankWithDrawals()
        {
            InitializeComponent();
        }

        private void FrmBankWithDrawals_Load(object sender, EventArgs e)
        {
            // The grid's bank account editor loads from the same master id as the cash account
            // lookup, so both pick from one account list.
            objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1002, lueBranch, TransType);
            objTC.HideMasterLookUpEditColumns(lueBranch);
            objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1001, lueCashAccount, TransType);
            objTC.HideMasterLookUpEditColumns(lueCashAccount);
            objTC.loadMasterRepositoryItemLookUpEdit(FrmMainForm.lstMDEnt, 1001, repBankAccount, TransType);
            // Clear also binds the grid's table, which every later step reads by casting
            // DataSource.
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
            // -1 is the nothing-selected value that Value and Validation test for.
            lueCashAccount.EditValue = -1;
            // A new table on every call, so the rows of a previously viewed voucher are dropped.
            // Column names match the grid columns' field names. Only ID and Amt are typed, and
            // RowId stays empty for new rows until SaveInfo fills it.
            DataTable dt = new DataTable();
            dt.Columns.Add("AI");
            dt.Columns.Add("INo");
            dt.Columns.Add("ID", typeof(DateTime));
            dt.Columns.Add("Amt", typeof(decimal));
            dt.Columns.Add("RowId");
            gridWithDrawals.DataSource = dt;
        }

        private static string Value(LookUpEdit lue)
        {
            // Maps null or empty to the single "-1" sentinel. For example, EditValue 5 gives "5"
            // and null gives "-1".
            return lue.EditValue == null || Convert.ToString(lue.EditValue) == string.Empty ? "-1" : Convert.ToString(lue.EditValue);
        }

        private bool Validation()
        {
            // Commits the cell being edited into the DataTable first; without this, the last typed
            // value would be missed by the checks below and by SaveInfo.
            gviewWithDrawals.UpdateCurrentRow();
            DataTable dt = (DataTable)gridWithDrawals.DataSource;
            // An empty grid fails here, so a saved voucher always has at least one line.
            if (Value(lueBranch) == "-1" || Value(lueCashAccount) == "-1" || dt.Rows.Count == 0)
            {
                XtraMessageBox.Show("Select the Branch and the Cash Account, and enter the withdrawals", this.Text);
                return false;
            }
            foreach (DataRow dr in dt.Rows)
            {
                // Rejects a row with no account, the -1 sentinel, a missing amount, or an amount
                // of zero or less. Cheque number and cheque date may be blank.
                if (Convert.ToString(dr["AI"]) == string.Empty || Convert.ToString(dr["AI"]) == "-1" || dr["Amt"] == DBNull.Value || Convert.ToDecimal(dr["Amt"]) <= 0)
                {
                    XtraMessageBox.Show("Every line needs a Bank Account and an Amount", this.Text);
                    return false;
                }
            }
            return true;
        }

        private bool SaveInfo()
        {
            // Validation, the date lock and the confirmation all run before anything is built. A
            // false return keeps the form as it is, because the Save button clears only on true.
            if (!Validation())
                return false;
            // A false result from the date lock ends the save with no message shown here.
            if (!objTC.GetDateLock(dateEdit.DateTime.Date, FrmLogin.LogInRoleId, TransType))
                return false;
            if (XtraMessageBox.Show("Do you want to save ?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return false;
            string comment = string.Empty;
            // An update asks for a change comment and stops if that dialog reports no status. A
            // new voucher instead gets a fresh TransId and the series for its date and branch.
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
                VSeries = string.IsNullOrEmpty(data) ? "BW" : data;
                txtVSeries.Text = VSeries;
            }
            // A voucher dated today keeps the current time. Any other date is stored at midnight
            // of that date.
            DateTime InDate = dateEdit.DateTime.Date == DateTime.Now.Date ? DateTime.Now : dateEdit.DateTime.Date;
            DataTable dt = (DataTable)gridWithDrawals.DataSource;
            // Each cheque debits the cash account and credits its bank account.
            List<C10001_PaymentDetailsEntity> lstPayment = new List<C10001_PaymentDetailsEntity>();
            List<C10001_LedgerDetailsEntity> lstLedger = new List<C10001_LedgerDetailsEntity>();
            // BodySerialNo and the ledger line index are the row position i, so lines are numbered
            // from 0 in grid order.
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow dr = dt.Rows[i];
                // New rows get a GUID written back into the table, so a payment row and its two
                // ledger lines share one key. A loaded row keeps the RowId it came with.
                if (Convert.ToString(dr["RowId"]) == string.Empty)
                    dr["RowId"] = Guid.NewGuid().ToString();
                decimal Amount = Convert.ToDecimal(dr["Amt"]);
                C10001_PaymentDetailsEntity objPayment = new C10001_PaymentDetailsEntity();
                objPayment.TransId = TransId;
                objPayment.AccountId = Convert.ToString(dr["AI"]);
                objPayment.Customer = "";
                objPayment.Amount = Amount;
                // Every line is recorded with payment mode "2" and its cheque fields; the other
                // payment fields stay empty strings.
                objPayment.PaymentMode = "2";
                objPayment.PaymentType = "";
                objPayment.TransferType = "";
                objPayment.InstrumentNo = Convert.ToString(dr["INo"]);
                // A blank cheque date is null in the payment, while the ledger lines below use the
                // voucher date instead.
                objPayment.InstrumentDate = dr["ID"] == DBNull.Value ? (DateTime?)null : Convert.ToDateTime(dr["ID"]);
                objPayment.InstrumentDetails = "";
                objPayment.RowId = Convert.ToString(dr["RowId"]);
                objPayment.BodySerialNo = i;
                objPayment.CompanyId = FrmLogin.CompanyId;
                lstPayment.Add(objPayment);
                DateTime dtInstrument = dr["ID"] == DBNull.Value ? dateEdit.DateTime : Convert.ToDateTime(dr["ID"]);
                // The two calls swap the account pair and the side of the amount. A 500 cheque
                // gives 500/0 for the cash account and 0/500 for the bank account, so each cheque
                // balances on its own.
                lstLedger.Add(objTC.IorULedgerTableOnlySingleLinenew(Value(lueCashAccount), Convert.ToString(dr["AI"]), Amount, 0, Convert.ToString(dr["RowId"]), i, TransId, dateEdit.DateTime, dtInstrument, "BankWithDrawals", false, "-1", "-1", "-1", "-1", "-1", txtRemarks.Text, Convert.ToString(dr["INo"])));
                lstLedger.Add(objTC.IorULedgerTableOnlySingleLinenew(Convert.ToString(dr["AI"]), Value(lueCashAccount), 0, Amount, Convert.ToString(dr["RowId"]), i, TransId, dateEdit.DateTime, dtInstrument, "BankWithDrawals", false, "-1", "-1", "-1", "-1", "-1", txtRemarks.Text, Convert.ToString(dr["INo"])));
            }
            // The header carries the cash account as the voucher's account, along with the
            // narration.
            C10001_GeneralInfoDetailsEntity objGeneralInfo = objTC.InsertGeneralInfoDetail(TransId, dateEdit.DateTime, Value(lueBranch), FrmLogin.ComCurrency, 1, Value(lueCashAccount), "-1", "", txtRemarks.Text, IsUpdate);
            // Action 103 updates the voucher whose number is in the box; GetViewData sets IsUpdate
            // only after that number parsed. Action 101 inserts with number 0, and the message
            // below shows the returned string as the new number.
            string Result = ConnectionController.Get<CContraServiceDetails>().InsertData(IsUpdate ? "103" : "101", TransType, VSeries, IsUpdate ? Convert.ToInt32(txtVNumber.Text) : 0, FrmLogin.CompanyId, comment, FrmLogin.LogInUserId, InDate, objGeneralInfo, lstPayment, lstLedger);
            // Only the exact text "Faild" counts as failure; any other result is reported as
            // saved.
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
            // Tables are matched by column names rather than position. For example, asking for
            // TransId, Branch and Currency skips a table without Currency. No match gives an empty
            // table, which GetViewData treats as no voucher or no lines.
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
            // An empty or non-numeric voucher number does nothing and shows no message.
            if (!int.TryParse(txtVNumber.Text, out VNumber))
                return;
            // The series typed in the box becomes the form's series, so a later save or delete
            // targets it.
            VSeries = txtVSeries.Text;
            // Action 102 looks the voucher up by series, number and the date currently in the date
            // box.
            DataSet ds = ConnectionController.Get<CContraServiceDetails>().RetriveData("102", TransType, VSeries, VNumber, dateEdit.DateTime);
            DataTable dtGeneral = Table(ds, "TransId", "Branch", "Currency");
            if (dtGeneral.Rows.Count == 0)
            {
                XtraMessageBox.Show("Voucher not found", this.Text);
                return;
            }
            // Only the first general row is used. Branch and account come back as text and are
            // converted to int before being set on the lookups.
            C10001_GeneralInfoDetailsEntity objGeneralInfo = GeneralController.DataTableToList<C10001_GeneralInfoDetailsEntity>(dtGeneral)[0];
            TransId = objGeneralInfo.TransId;
            dateEdit.EditValue = objGeneralInfo.Date;
            lueBranch.EditValue = Convert.ToInt32(objGeneralInfo.Branch);
            lueCashAccount.EditValue = Convert.ToInt32(objGeneralInfo.AccountId);
            txtRemarks.Text = objGeneralInfo.Remarks;
            DataTable dt = (DataTable)gridWithDrawals.DataSource;
            // The bound table is cleared and reused rather than replaced, so its typed columns
            // remain. Rows are added in column order: AI, INo, ID, Amt, RowId.
            dt.Rows.Clear();
            foreach (C10001_PaymentDetailsEntity objPayment in GeneralController.DataTableToList<C10001_PaymentDetailsEntity>(Table(ds, "PaymentMode", "InstrumentNo", "Amount")))
                dt.Rows.Add(objPayment.AccountId, objPayment.InstrumentNo, objPayment.InstrumentDate.HasValue ? (object)objPayment.InstrumentDate.Value : DBNull.Value, objPayment.Amount, objPayment.RowId);
            gridWithDrawals.DataSource = dt;
            // Set last, so a voucher that was not found leaves the form in new-entry mode.
            IsUpdate = true;
        }

        private void DeleteInfo()
        {
            // Only a loaded voucher can be deleted. Delete rights, the date lock and the
            // confirmation are then checked in that order before action 104 is sent.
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
            ConnectionController.Get<CContraServiceDetails>().RetriveData("104", TransType, VSeries, Convert.ToInt32(txtVNumber.Text), dateEdit.DateTime);
            XtraMessageBox.Show("Deleted Voucher Number " + VSeries + " " + txtVNumber.Text, this.Text);
            Clear();
        }

        private void btnView_Click(object sender, EventArgs e)
        {
            GetViewData();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // The form is cleared only when SaveInfo returns true, so a cancelled or failed save
            // keeps what was entered.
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
