/*
 * Records a no objection certificate voucher for a loan account. Picking an account pulls in the
 * loan's type, member, loan amount and ledger balance, and saving is refused while that balance is
 * above zero. Save either allocates a new voucher number or, for a voucher opened with View,
 * records an update comment and replaces its general-info and NOC rows. TransId and IsUpdate are
 * the shared state: GetViewData sets them, SaveInfo and DeleteInfo act on them, and Clear returns
 * the form to new-voucher mode.
 */
using DevExpress.XtraEditors;
using Entities;
using Services;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using TestWebApi;

namespace BRAROLIO
{
    /// <summary>
    /// No objection certificate (230031) for a loan account: the voucher keeps the loan's account
    /// number as its executive, as the NOC report reads it, and the NOC details
    /// (12001_NOCDetails) keep the loan's amounts.
    /// </summary>
    public partial class FrmNOC : DevExpress.XtraEditors.XtraForm
    {
        private TransactionController objTC = new TransactionController();
        private UsersController objUC = new UsersController();
        /// <summary>
        /// Passed to the lookups, date lock, delete-rights check and voucher numbering, so every
        /// one of them works on this transaction type.
        /// </summary>
        private string TransType = "230031";
        /// <summary>
        /// Starts as "NOC" and is overwritten by the series chosen at save and by the series text
        /// box at view, so it holds the series last used.
        /// </summary>
        private string VSeries = "NOC";
        /// <summary>
        /// An empty TransId together with IsUpdate false means the form holds a new, unsaved
        /// voucher.
        /// </summary>
        private string TransId = string.Empty;
        private bool IsUpdate = false;

        public FrmNOC()
        {
            InitializeComponent();
        }

        private void FrmNOC_Load(object sender, EventArgs e)
        {
            // Each lookup is filled from the main form's master list by a master id, then its
            // extra columns are hidden; this runs before Clear resets the editors.
            objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1002, lueBranch, TransType);
            objTC.HideMasterLookUpEditColumns(lueBranch);
            objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1001, lueLoanType, TransType);
            objTC.HideMasterLookUpEditColumns(lueLoanType);
            objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1302, lueCustomer, TransType);
            objTC.HideMasterLookUpEditColumns(lueCustomer);
            objTC.LoadNOCAccountNoDetails(cmbAccountNo);
            Clear();
        }

        private void Clear()
        {
            // Resetting IsUpdate makes the next Save create a new voucher; setting the account to
            // "-1" makes its change handler return early, so the dependent fields are cleared here
            // instead.
            IsUpdate = false;
            TransId = string.Empty;
            txtVSeries.Text = VSeries;
            txtVNumber.Text = string.Empty;
            dateEdit.DateTime = DateTime.Today;
            cmbAccountNo.EditValue = "-1";
            lueLoanType.EditValue = -1;
            lueCustomer.EditValue = -1;
            txtPrincipleAmount.Text = string.Empty;
            txtPendingAmount.Text = string.Empty;
            txtBillRef.Text = string.Empty;
        }

        private static string Value(LookUpEdit lue)
        {
            // Null or empty EditValue becomes "-1", the same value Clear puts in the lookups, so
            // callers test one sentinel for "nothing chosen".
            return lue.EditValue == null || Convert.ToString(lue.EditValue) == string.Empty ? "-1" : Convert.ToString(lue.EditValue);
        }

        private string AccountNo()
        {
            return cmbAccountNo.EditValue == null || Convert.ToString(cmbAccountNo.EditValue) == string.Empty ? "-1" : Convert.ToString(cmbAccountNo.EditValue);
        }

        private static decimal ToDecimal(string text)
        {
            decimal value;
            // Empty or non-numeric text gives 0, so a blank pending amount passes the check in
            // SaveInfo and is stored as 0.
            return decimal.TryParse(text, out value) ? value : 0;
        }

        /// <summary>
        /// Loan type, member and loan amount of the chosen loan, and its balance still due on its
        /// account ledger.
        /// </summary>
        private void cmbAccountNo_EditValueChanged(object sender, EventArgs e)
        {
            // While a viewed voucher is shown the handler is skipped, so GetViewData setting the
            // account keeps the saved amounts instead of the current ledger figures.
            if (IsUpdate || AccountNo() == "-1")
                return;
            // Pending is the account's debits less credits in the account ledger, 0 when there are
            // no rows; for example, debits of 50000 and credits of 48000 give 2000.
            DataTable dt = objTC.GetDataTableUsingParams(" select a.LoanType,b.AccountId,isnull(a.LoanAmount,0) LoanAmount, " +
                " (select isnull(sum(isnull(Debit,0)-isnull(Credit,0)),0) from [13001_AccountLedgerDetails] l where l.AccountNo=a.AccountNo) Pending " +
                " from [13001_LoanGeneralDetails] a inner join [10001_GeneralInfoDetails] b on a.TransId=b.TransId where a.AccountNo=@AccountNo ",
                new SqlParameter("@AccountNo", AccountNo()));
            // An account with no loan row leaves the other fields unchanged.
            if (dt.Rows.Count == 0)
                return;
            lueLoanType.EditValue = Convert.ToInt32(dt.Rows[0]["LoanType"]);
            lueCustomer.EditValue = Convert.ToInt32(dt.Rows[0]["AccountId"]);
            txtPrincipleAmount.Text = Convert.ToString(dt.Rows[0]["LoanAmount"]);
            txtPendingAmount.Text = Convert.ToString(dt.Rows[0]["Pending"]);
        }

        private bool SaveInfo()
        {
            if (Value(lueBranch) == "-1" || AccountNo() == "-1")
            {
                XtraMessageBox.Show("Select the Branch and the Loan Account No", this.Text);
                return false;
            }
            // Only a positive balance blocks saving; 0 or a credit balance such as -150 is
            // accepted.
            if (ToDecimal(txtPendingAmount.Text) > 0)
            {
                XtraMessageBox.Show("The loan still has " + txtPendingAmount.Text + " due", this.Text);
                return false;
            }
            if (!objTC.GetDateLock(dateEdit.DateTime.Date, FrmLogin.LogInRoleId, TransType))
                return false;
            if (XtraMessageBox.Show("Do you want to save ?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return false;
            int VNumber;
            if (IsUpdate)
            {
                // An edit needs a comment from FrmUpdateComment; cancelling it returns before
                // anything is written.
                FrmUpdateComment frmC = new FrmUpdateComment();
                frmC.ShowDialog();
                if (!frmC.Status)
                    return false;
                VNumber = Convert.ToInt32(txtVNumber.Text);
                objTC.Insertupdatecomment(TransId, frmC.Comment, DateTime.Now, TransType);
                // The old general-info and NOC rows are removed and then recreated below under the
                // same TransId and voucher number.
                objTC.DeleteGeneralInfoDetails(TransId);
                ConnectionController.Get<C12001_NOCDetailsServiceDetails>().DeleteNOCDetails(TransId);
            }
            else
            {
                TransId = Guid.NewGuid().ToString();
                // The series depends on date, branch and role; an empty answer falls back to
                // "NOC".
                string data = objTC.RetriveVoucherSeriesDetailsByNew(dateEdit, Value(lueBranch), FrmLogin.LogInRoleId, FrmLogin.LogInUserId, TransType);
                VSeries = string.IsNullOrEmpty(data) ? "NOC" : data;
                txtVSeries.Text = VSeries;
                // The new number follows the highest one in this series: with 41 stored, the new
                // voucher gets 42.
                VNumber = objTC.GetMaxNumberDetails(TransType, VSeries) + 1;
                objTC.InsertTransIdDetail(TransId, TransType, VSeries, VNumber, FrmLogin.LogInUserId);
            }
            // Written for both new and edited vouchers; IsUpdate is passed on to
            // InsertGeneralInfoDetail.
            ConnectionController.Get<C10001_GeneralInfoDetailServices>().CreateGeneralInfoDetail(objTC.InsertGeneralInfoDetail(TransId, dateEdit.DateTime, Value(lueBranch), FrmLogin.ComCurrency, 1, Value(lueCustomer), AccountNo(), txtBillRef.Text, "", IsUpdate));
            C12001_NOCDetailsEntity objNOC = new C12001_NOCDetailsEntity();
            objNOC.TransId = TransId;
            objNOC.RowId = Guid.NewGuid().ToString();
            objNOC.AccountNo = AccountNo();
            objNOC.LoanType = Value(lueLoanType);
            objNOC.Customer = Value(lueCustomer);
            objNOC.BillRef = txtBillRef.Text;
            objNOC.PrincipleAmount = ToDecimal(txtPrincipleAmount.Text);
            objNOC.PendingAmount = ToDecimal(txtPendingAmount.Text);
            // Each voucher holds a single NOC row, so its body serial is 0 and GetViewData reads
            // back only the first row.
            objNOC.BodySerialNo = 0;
            ConnectionController.Get<C12001_NOCDetailsServiceDetails>().CreatNOCDetails(new List<C12001_NOCDetailsEntity> { objNOC });
            XtraMessageBox.Show((IsUpdate ? "Updated" : "Saved") + " with Voucher Number " + VSeries + " " + VNumber.ToString(), this.Text);
            return true;
        }

        private void GetViewData()
        {
            int VNumber;
            // A voucher number that is not an integer makes View do nothing, with no message.
            if (!int.TryParse(txtVNumber.Text, out VNumber))
                return;
            VSeries = txtVSeries.Text;
            TransId = objTC.GetTransId(VNumber, VSeries);
            // An empty TransId skips the service call and reports "Voucher not found".
            C10001_GeneralInfoDetailsEntity objGeneralInfo = TransId == string.Empty ? null : ConnectionController.Get<C10001_GeneralInfoDetailServices>().GetGeneralInfoDetailById(TransId);
            if (objGeneralInfo == null)
            {
                XtraMessageBox.Show("Voucher not found", this.Text);
                return;
            }
            // IsUpdate is set before the account is assigned below, which stops
            // cmbAccountNo_EditValueChanged from replacing the stored amounts.
            IsUpdate = true;
            dateEdit.EditValue = objGeneralInfo.Date;
            lueBranch.EditValue = Convert.ToInt32(objGeneralInfo.Branch);
            txtBillRef.Text = objGeneralInfo.BillReference;
            // A null result is treated as an empty list, so a voucher without NOC rows shows only
            // its general-info fields.
            C12001_NOCDetailsEntity objNOC = (ConnectionController.Get<C12001_NOCDetailsServiceDetails>().GetNOCDetails(TransId) ?? new List<C12001_NOCDetailsEntity>()).FirstOrDefault();
            if (objNOC != null)
            {
                cmbAccountNo.EditValue = objNOC.AccountNo;
                lueLoanType.EditValue = Convert.ToInt32(objNOC.LoanType);
                lueCustomer.EditValue = Convert.ToInt32(objNOC.Customer);
                txtPrincipleAmount.Text = Convert.ToString(objNOC.PrincipleAmount);
                txtPendingAmount.Text = Convert.ToString(objNOC.PendingAmount);
            }
        }

        private void DeleteInfo()
        {
            // Only a voucher loaded by View can be deleted; on a new form the button does nothing.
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
            // Removes the NOC rows, the general-info row and the voucher number record for
            // TransId, then Clear returns the form to new-voucher mode.
            ConnectionController.Get<C12001_NOCDetailsServiceDetails>().DeleteNOCDetails(TransId);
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
            // The form is cleared only after a successful save, so a refused save keeps the
            // entries for correction.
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
