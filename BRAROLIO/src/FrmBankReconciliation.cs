/*
 * Loads a bank account's ledger lines that carry an instrument number and have no reconciliation
 * entry yet into an editable grid, and saves the lines the user marks cleared or bounced as one
 * voucher through the bank reconciliation service. Clear builds the grid's DataTable with a fixed
 * column set, ShowPendings fills it, and SaveInfo reads it back into detail entities. GetViewData
 * reloads a saved voucher and switches the form into update mode. TransId, VSeries and IsUpdate
 * are shared state: Clear resets TransId and IsUpdate, SaveInfo creates a new TransId and series
 * only when not updating, and DeleteInfo acts only after a view.
 */
using DevExpress.XtraEditors;
using Entities;
using Services;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using TestWebApi;

namespace BRAROLIO
{
    /// <summary>
    /// Bank reconciliation (210009): lists the bank account's instrument entries not yet
    /// reconciled, and saves the cleared or bounced ones through the bank reconciliation service
    /// (IURD_SP_BankReconciliation).
    /// </summary>
    public partial class FrmBankReconciliation : DevExpress.XtraEditors.XtraForm
    {
        private TransactionController objTC = new TransactionController();
        private UsersController objUC = new UsersController();
        private GeneralHeaderEntity objGeneralHeaderEntity;
        private List<MasterDetailEntity> lstMDEnt = new List<MasterDetailEntity>();
        /// <summary>
        /// Transaction type passed to every lookup, date-lock, voucher-series and service call, so
        /// they all apply to this form's vouchers.
        /// </summary>
        private string TransType = "210009";
        /// <summary>
        /// Default series; SaveInfo replaces it with the series found for a new voucher and
        /// GetViewData with the text in txtVSeries, while Clear only copies it back to the text
        /// box, so the last value stays.
        /// </summary>
        private string VSeries = "BRS";
        /// <summary>
        /// Empty until a save creates a new GUID or a view loads the stored id; it keys the general
        /// info and every detail row of the voucher.
        /// </summary>
        private string TransId = string.Empty;
        /// <summary>
        /// Set by GetViewData; it picks the update path in SaveInfo (comment prompt, existing
        /// TransId and number) and is required by DeleteInfo.
        /// </summary>
        private bool IsUpdate = false;

        public FrmBankReconciliation()
        {
            InitializeComponent();
        }

        private void FrmBankReconciliation_Load(object sender, EventArgs e)
        {
            lstMDEnt = FrmMainForm.lstMDEnt;
            // The numeric arguments pick which master list fills each editor; list 1001 feeds both
            // the bank account editor and the grid's account repository item.
            objTC.loadMasterLookUpEdits(lstMDEnt, 1002, lueBranch, TransType);
            objTC.HideMasterLookUpEditColumns(lueBranch);
            objTC.loadMasterLookUpEdits(lstMDEnt, 1001, lueBankAccount, TransType);
            objTC.HideMasterLookUpEditColumns(lueBankAccount);
            objTC.loadMasterRepositoryItemLookUpEdit(lstMDEnt, 1001, repAccount, TransType);
            // Clear runs last because it builds the DataTable that ShowPendings and SaveInfo later
            // cast the grid's DataSource to.
            Clear();
        }

        private void Clear()
        {
            IsUpdate = false;
            TransId = string.Empty;
            txtVSeries.Text = VSeries;
            txtVNumber.Text = string.Empty;
            dateEdit.DateTime = DateTime.Today;
            // The pending search defaults to the span from the login start date to today.
            deFromDate.DateTime = FrmLogin.StartDate;
            deToDate.DateTime = DateTime.Today;
            DataTable dt = new DataTable();
            // These columns hold text; the names must match what ShowPendings writes and SaveInfo
            // reads, or the DataRow indexer throws.
            foreach (string col in new string[] { "Acct", "TN", "AC", "CST", "ACNo", "CNo", "PA", "CA", "BCA", "RowId", "TRowId", "TTransId" })
                dt.Columns.Add(col);
            dt.Columns.Add("TD", typeof(DateTime));
            dt.Columns.Add("DT", typeof(DateTime));
            foreach (string col in new string[] { "IS", "RC", "CAmt", "BCAmt" })
                dt.Columns.Add(col, typeof(decimal));
            // A new row leaves CL and BD as DBNull, which Marked treats as not set.
            dt.Columns.Add("CL", typeof(bool));
            dt.Columns.Add("BD", typeof(bool));
            gridBankReconciliation.DataSource = dt;
        }

        /// <summary>
        /// Ledger lines of the bank account between the two dates that carry an instrument number
        /// and have no reconciliation entry yet. A debit on the bank is a receipt, a credit an
        /// issue.
        /// </summary>
        private void ShowPendings()
        {
            // The value -1 is treated the same as no selection.
            if (lueBankAccount.EditValue == null || Convert.ToString(lueBankAccount.EditValue) == "-1")
            {
                XtraMessageBox.Show("Select the Bank Account", this.Text);
                return;
            }
            // The not exists test on TTransId and TRowId drops ledger lines already saved in any
            // reconciliation voucher; between includes both dates.
            DataTable dtPending = objTC.GetDataTableUsingParams(" select l.TransId,l.RowId,l.Date,t.VSeries+' '+convert(varchar(12),t.VNumber) TowardsNo,l.ContraAccount,l.InstrumentNo,l.Credit,l.Debit " +
                " from [10001_LedgerDetails] l inner join [10001_TransIDDetails] t on l.TransId=t.TransId " +
                " where l.Account=@Account and l.Date between @FromDate and @ToDate and isnull(l.InstrumentNo,'')<>'' " +
                " and not exists (select 1 from [10001_BRSDetails] b where b.TTransId=l.TransId and b.TRowId=l.RowId) order by l.Date ",
                new SqlParameter("@Account", Convert.ToString(lueBankAccount.EditValue)), new SqlParameter("@FromDate", deFromDate.DateTime.Date), new SqlParameter("@ToDate", deToDate.DateTime.Date));
            DataTable dt = (DataTable)gridBankReconciliation.DataSource;
            // Existing rows and any marks the user set are discarded, so each Show restarts the
            // selection.
            dt.Rows.Clear();
            foreach (DataRow dr in dtPending.Rows)
            {
                DataRow row = dt.NewRow();
                row["Acct"] = Convert.ToString(lueBankAccount.EditValue);
                row["TD"] = dr["Date"];
                row["TN"] = dr["TowardsNo"];
                row["AC"] = dr["ContraAccount"];
                row["CNo"] = dr["InstrumentNo"];
                // Credit on the bank goes to IS and Debit to RC, a null side becoming zero: a line
                // with a 500 debit and no credit shows IS 0 and RC 500.
                row["IS"] = dr["Credit"] == DBNull.Value ? 0m : dr["Credit"];
                row["RC"] = dr["Debit"] == DBNull.Value ? 0m : dr["Debit"];
                row["CL"] = false;
                row["BD"] = false;
                // Each row's date is the voucher date at the time Show is pressed; changing
                // dateEdit afterwards does not change these rows.
                row["DT"] = dateEdit.DateTime.Date;
                // The source ledger ids are stored with the line so the pending query can exclude
                // it next time.
                row["TTransId"] = dr["TransId"];
                row["TRowId"] = dr["RowId"];
                dt.Rows.Add(row);
            }
            gridBankReconciliation.DataSource = dt;
        }

        /// <summary>
        /// DBNull becomes zero, so blank amount cells save as 0.
        /// </summary>
        private decimal Amount(DataRow dr, string Column)
        {
            return dr[Column] == DBNull.Value ? 0m : Convert.ToDecimal(dr[Column]);
        }

        /// <summary>
        /// A column counts as set only when it holds true; DBNull counts as unset.
        /// </summary>
        private bool Marked(DataRow dr, string Column)
        {
            return dr[Column] != DBNull.Value && Convert.ToBoolean(dr[Column]);
        }

        private bool SaveInfo()
        {
            // Commits the cell being edited so a mark just ticked is in the DataTable before the
            // rows are read.
            gviewBankReconciliation.UpdateCurrentRow();
            DataTable dt = (DataTable)gridBankReconciliation.DataSource;
            List<C10001_BRSDetailsEntity> lstBRS = new List<C10001_BRSDetailsEntity>();
            if (lueBranch.EditValue == null || Convert.ToString(lueBranch.EditValue) == "-1")
            {
                XtraMessageBox.Show("Select the Branch", this.Text);
                return false;
            }
            // When this returns false the save stops here with no message from this method.
            if (!objTC.GetDateLock(dateEdit.DateTime.Date, FrmLogin.LogInRoleId, TransType))
                return false;
            if (XtraMessageBox.Show("Do you want to save ?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return false;
            string comment = string.Empty;
            // An update keeps the loaded TransId and asks for a comment; closing the dialog with
            // Status false stops the save.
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
                // A new voucher gets a fresh GUID and the series looked up for the date, branch
                // and role; an empty answer falls back to BRS.
                TransId = Guid.NewGuid().ToString();
                string data = objTC.RetriveVoucherSeriesDetailsByNew(dateEdit, lueBranch.EditValue.ToString(), FrmLogin.LogInRoleId, FrmLogin.LogInUserId, TransType);
                VSeries = string.IsNullOrEmpty(data) ? "BRS" : data;
                txtVSeries.Text = VSeries;
            }
            // Only the lines marked cleared or bounced are reconciled; the others stay pending.
            foreach (DataRow dr in dt.Rows)
            {
                // A row marked both cleared and bounced is still saved once, with both flags set.
                if (!Marked(dr, "CL") && !Marked(dr, "BD"))
                    continue;
                C10001_BRSDetailsEntity objBRS = new C10001_BRSDetailsEntity();
                objBRS.TransId = TransId;
                objBRS.BankAccount = Convert.ToString(dr["Acct"]);
                // A missing date falls back to the voucher date.
                objBRS.TowardsDate = dr["TD"] == DBNull.Value ? dateEdit.DateTime.Date : Convert.ToDateTime(dr["TD"]);
                objBRS.TowardsNo = Convert.ToString(dr["TN"]);
                objBRS.Account = Convert.ToString(dr["AC"]);
                objBRS.Customer = Convert.ToString(dr["CST"]);
                objBRS.AccountNo = Convert.ToString(dr["ACNo"]);
                objBRS.InstrumentNo = Convert.ToString(dr["CNo"]);
                objBRS.Issued = Amount(dr, "IS");
                objBRS.Received = Amount(dr, "RC");
                objBRS.Cleared = Marked(dr, "CL");
                objBRS.Bounce = Marked(dr, "BD");
                objBRS.date = dr["DT"] == DBNull.Value ? dateEdit.DateTime.Date : Convert.ToDateTime(dr["DT"]);
                objBRS.PostAccount = Convert.ToString(dr["PA"]);
                objBRS.ChargesAccount = Convert.ToString(dr["CA"]);
                objBRS.ChargesAmount = Amount(dr, "CAmt");
                objBRS.BankChargesAccount = Convert.ToString(dr["BCA"]);
                objBRS.BankChargesAmount = Amount(dr, "BCAmt");
                // Rows filled by ShowPendings have no RowId, so each gets a new GUID; rows that
                // already hold one keep it.
                objBRS.RowId = Convert.ToString(dr["RowId"]) == string.Empty ? Guid.NewGuid().ToString() : Convert.ToString(dr["RowId"]);
                objBRS.TTransId = Convert.ToString(dr["TTransId"]);
                objBRS.TRowId = Convert.ToString(dr["TRowId"]);
                lstBRS.Add(objBRS);
            }
            // This check runs after the series lookup, so a save with no marked lines still
            // reaches that lookup before stopping.
            if (lstBRS.Count == 0)
            {
                XtraMessageBox.Show("Mark the lines that are cleared or bounced", this.Text);
                return false;
            }
            objGeneralHeaderEntity = new GeneralHeaderEntity();
            // An update sends 103 and the number parsed from the text box; a new voucher sends 101
            // and 0, and the number comes back in Result.
            objGeneralHeaderEntity.Action = IsUpdate ? "103" : "101";
            objGeneralHeaderEntity.VNumber = IsUpdate ? Convert.ToInt32(txtVNumber.Text) : 0;
            // A voucher dated today keeps the current time; any other date is stored at midnight.
            objGeneralHeaderEntity.InDate = dateEdit.DateTime.Date == DateTime.Now.Date ? DateTime.Now : dateEdit.DateTime.Date;
            // The bank account is passed as the general info account, which GetViewData later
            // reads back into lueBankAccount.
            C10001_GeneralInfoDetailsEntity objGeneralInfo = objTC.InsertGeneralInfoDetail(TransId, dateEdit.DateTime, lueBranch.EditValue.ToString(), FrmLogin.ComCurrency, 1, Convert.ToString(lueBankAccount.EditValue), "-1", "", "", IsUpdate);

            // Only the header, general info and BRS lines carry data; the comments, other info,
            // ledger and bills arguments are sent empty.
            string Result = ConnectionController.Get<CBankReconciliationServiceDetails>().InsertData(objGeneralHeaderEntity.Action, TransType, VSeries, objGeneralHeaderEntity.VNumber, FrmLogin.CompanyId, comment, FrmLogin.LogInUserId, objGeneralHeaderEntity.InDate, objGeneralInfo, lstBRS, new List<C10001_Comments_DetailsEntity>(), new C10001_OtherInfoDetailsEntity(), new List<C10001_LedgerDetailsEntity>(), new List<C10001_BillsPendingDetailsEntity>());
            // Failure is signalled by the exact string Faild; any other result counts as success
            // and, for a new voucher, is the number shown.
            if (Result == "Faild")
            {
                XtraMessageBox.Show("Not Saved", this.Text);
                return false;
            }
            XtraMessageBox.Show((IsUpdate ? "Updated" : "Saved") + " with Voucher Number " + VSeries + " " + (IsUpdate ? txtVNumber.Text : Result), this.Text);
            return true;
        }

        private void GetViewData()
        {
            int VNumber;
            // A blank or non-numeric number does nothing and shows no message.
            if (!int.TryParse(txtVNumber.Text, out VNumber))
                return;
            // The series comes from the text box, so a voucher of another series can be loaded.
            VSeries = txtVSeries.Text;
            // The first returned table must hold the general info row; only its first row is used.
            DataSet ds = ConnectionController.Get<CBankReconciliationServiceDetails>().RetriveData("102", TransType, VSeries, VNumber, dateEdit.DateTime);
            if (ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
            {
                XtraMessageBox.Show("Voucher not found", this.Text);
                return;
            }
            C10001_GeneralInfoDetailsEntity objGeneralInfo = GeneralController.DataTableToList<C10001_GeneralInfoDetailsEntity>(ds.Tables[0])[0];
            TransId = objGeneralInfo.TransId;
            dateEdit.EditValue = objGeneralInfo.Date;
            lueBranch.EditValue = Convert.ToInt32(objGeneralInfo.Branch);
            lueBankAccount.EditValue = Convert.ToInt32(objGeneralInfo.AccountId);
            objTC.RetrieveBRSDetails(TransId, gviewBankReconciliation, gridBankReconciliation);
            // Set only after the voucher is found and its lines loaded; a missing voucher leaves
            // the form in new mode.
            IsUpdate = true;
        }

        private void DeleteInfo()
        {
            // Only a voucher loaded by GetViewData can be deleted; otherwise the call does
            // nothing.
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
            // The delete request goes through RetriveData with 104 and the loaded voucher's series
            // and number.
            ConnectionController.Get<CBankReconciliationServiceDetails>().RetriveData("104", TransType, VSeries, Convert.ToInt32(txtVNumber.Text), dateEdit.DateTime);
            XtraMessageBox.Show("Deleted Voucher Number " + VSeries + " " + txtVNumber.Text, this.Text);
            // Clear resets IsUpdate, so another delete does nothing until a voucher is viewed
            // again.
            Clear();
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            ShowPendings();
        }

        private void btnView_Click(object sender, EventArgs e)
        {
            GetViewData();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // The form is cleared only after a successful save, so a cancelled or failed save
            // keeps the user's marks.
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
