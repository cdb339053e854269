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
    /// Journal voucher (210005): debit and credit lines on ledger accounts, saved and loaded
    /// through the journal service (IURD_SP_JournalDetails).
    /// </summary>
    public partial class FrmJournal : DevExpress.XtraEditors.XtraForm
    {
        private TransactionController objTC = new TransactionController();
        private UsersController objUC = new UsersController();
        private GeneralHeaderEntity objGeneralHeaderEntity;
        private List<MasterDetailEntity> lstMDEnt = new List<MasterDetailEntity>();
        private string TransType = "210005";
        private string VSeries = "JV";
        private string TransId = string.Empty;
        private bool IsUpdate = false;

        public FrmJournal()
        {
            InitializeComponent();
        }

        private void FrmJournal_Load(object sender, EventArgs e)
        {
            RefreshInfo();
            Clear();
        }

        private void RefreshInfo()
        {
            lstMDEnt = FrmMainForm.lstMDEnt;
            objTC.loadMasterLookUpEdits(lstMDEnt, 1002, lueBranch, TransType);
            objTC.HideMasterLookUpEditColumns(lueBranch);
            objTC.loadMasterRepositoryItemLookUpEdit(lstMDEnt, 1001, repAccount, TransType);
        }

        private void Clear()
        {
            IsUpdate = false;
            TransId = string.Empty;
            txtVSeries.Text = VSeries;
            txtVNumber.Text = string.Empty;
            dateEdit.DateTime = DateTime.Today;
            txtRemarks.Text = string.Empty;
            DataTable dt = new DataTable();
            dt.Columns.Add("Acct");
            dt.Columns.Add("CONTACC");
            dt.Columns.Add("dbit", typeof(decimal));
            dt.Columns.Add("crdt", typeof(decimal));
            dt.Columns.Add("RowId");
            dt.Columns.Add("FANo");
            dt.Columns.Add("FC");
            dt.Columns.Add("VID");
            gridJournal.DataSource = dt;
        }

        private decimal Amount(DataRow dr, string Column)
        {
            return dr[Column] == DBNull.Value ? 0m : Convert.ToDecimal(dr[Column]);
        }

        private bool Validation()
        {
            gviewJournal.UpdateCurrentRow();
            DataTable dt = (DataTable)gridJournal.DataSource;
            decimal Debit = 0, Credit = 0;
            foreach (DataRow dr in dt.Rows)
            {
                if (Convert.ToString(dr["Acct"]) == string.Empty || Convert.ToString(dr["Acct"]) == "-1")
                {
                    XtraMessageBox.Show("Select the Account in every line", this.Text);
                    return false;
                }
                Debit += Amount(dr, "dbit");
                Credit += Amount(dr, "crdt");
            }
            if (lueBranch.EditValue == null || Convert.ToString(lueBranch.EditValue) == "-1")
            {
                XtraMessageBox.Show("Select the Branch", this.Text);
                return false;
            }
            if (Debit == 0 || Debit != Credit)
            {
                XtraMessageBox.Show("Debit and Credit totals must be equal", this.Text);
                return false;
            }
            return true;
        }

        private GeneralHeaderEntity Header(string Action, int VNumber, string Comment)
        {
            GeneralHeaderEntity Header = new GeneralHeaderEntity();
            Header.Action = Action;
            Header.UserId = FrmLogin.LogInUserId;
            Header.TransType = TransType;
            Header.VSeries = VSeries;
            Header.VNumber = VNumber;
            Header.CompanyId = FrmLogin.CompanyId;
            Header.UpdateCommment = Comment;
            Header.InDate = dateEdit.DateTime.Date == DateTime.Now.Date ? DateTime.Now : dateEdit.DateTime.Date;
            return Header;
        }

        private bool SaveInfo()
        {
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
                frmC.ShowDialog();
                if (!frmC.Status)
                    return false;
                comment = frmC.Comment;
            }
            else
            {
                TransId = Guid.NewGuid().ToString();
                string data = objTC.RetriveVoucherSeriesDetailsByNew(dateEdit, lueBranch.EditValue.ToString(), FrmLogin.LogInRoleId, FrmLogin.LogInUserId, TransType);
                VSeries = string.IsNullOrEmpty(data) ? "JV" : data;
                txtVSeries.Text = VSeries;
            }
            objGeneralHeaderEntity = Header(IsUpdate ? "103" : "101", IsUpdate ? Convert.ToInt32(txtVNumber.Text) : 0, comment);

            // Each line posts against the first line of the other side, so the ledger pairs every
            // debit with a credit account and every credit with a debit account.
            DataTable dt = (DataTable)gridJournal.DataSource;
            string FirstDebit = string.Empty, FirstCredit = string.Empty;
            foreach (DataRow dr in dt.Rows)
            {
                if (Convert.ToString(dr["RowId"]) == string.Empty)
                    dr["RowId"] = Guid.NewGuid().ToString();
                if (FirstDebit == string.Empty && Amount(dr, "dbit") > 0)
                    FirstDebit = Convert.ToString(dr["Acct"]);
                if (FirstCredit == string.Empty && Amount(dr, "crdt") > 0)
                    FirstCredit = Convert.ToString(dr["Acct"]);
            }
            List<C10001_LedgerDetailsEntity> lstLedger = new List<C10001_LedgerDetailsEntity>();
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                dt.Rows[i]["CONTACC"] = Amount(dt.Rows[i], "dbit") > 0 ? FirstCredit : FirstDebit;
                lstLedger.Add(objTC.IorULedgerTableOnlySingleLinenew(Convert.ToString(dt.Rows[i]["Acct"]), Convert.ToString(dt.Rows[i]["CONTACC"]), Amount(dt.Rows[i], "dbit"), Amount(dt.Rows[i], "crdt"), Convert.ToString(dt.Rows[i]["RowId"]), i, TransId, dateEdit.DateTime, dateEdit.DateTime, "Journal", false, "-1", "-1", "-1", "-1", "-1", txtRemarks.Text, ""));
            }
            List<C10001_FinanaceDetailsEntities> lstFinance = objTC.InsertJournalDetail(gridJournal, IsUpdate);
            lstFinance.ForEach(p => p.TransId = TransId);
            C10001_GeneralInfoDetailsEntity objGeneralInfo = objTC.InsertGeneralInfoDetail(TransId, dateEdit.DateTime, lueBranch.EditValue.ToString(), FrmLogin.ComCurrency, 1, "-1", "-1", "", txtRemarks.Text, IsUpdate);
            C10001_OtherInfoDetailsEntity objOtherInfo = new C10001_OtherInfoDetailsEntity();

            string Result = ConnectionController.Get<CJournalServiceDetails>().InsertData(objGeneralHeaderEntity.Action, TransType, VSeries, objGeneralHeaderEntity.VNumber, FrmLogin.CompanyId, objGeneralHeaderEntity.UpdateCommment, FrmLogin.LogInUserId, objGeneralHeaderEntity.InDate, objGeneralInfo, lstFinance, new List<C10001_Segments_DetailsEntity>(), new List<C10001_Comments_DetailsEntity>(), objOtherInfo, lstLedger, new List<C13001_AccountLedgerDetailsEntity>());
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
            if (!int.TryParse(txtVNumber.Text, out VNumber))
                return;
            VSeries = txtVSeries.Text;
            DataSet ds = ConnectionController.Get<CJournalServiceDetails>().RetriveData("102", TransType, VSeries, VNumber, dateEdit.DateTime);
            if (ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
            {
                XtraMessageBox.Show("Voucher not found", this.Text);
                return;
            }
            C10001_GeneralInfoDetailsEntity objGeneralInfo = GeneralController.DataTableToList<C10001_GeneralInfoDetailsEntity>(ds.Tables[0])[0];
            TransId = objGeneralInfo.TransId;
            dateEdit.EditValue = objGeneralInfo.Date;
            lueBranch.EditValue = Convert.ToInt32(objGeneralInfo.Branch);
            txtRemarks.Text = objGeneralInfo.Remarks;
            ((DataTable)gridJournal.DataSource).Rows.Clear();
            objTC.RetriveJournalDetails(TransId, gviewJournal, gridJournal);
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
            FrmUpdateComment frmC = new FrmUpdateComment();
            frmC.ShowDialog();
            if (!frmC.Status)
                return;
            ConnectionController.Get<CJournalServiceDetails>().RetriveData("104", TransType, VSeries, Convert.ToInt32(txtVNumber.Text), dateEdit.DateTime);
            XtraMessageBox.Show("Deleted Voucher Number " + VSeries + " " + txtVNumber.Text, this.Text);
            Clear();
        }

        private void btnView_Click(object sender, EventArgs e)
        {
            GetViewData();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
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
