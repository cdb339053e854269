/*
 * Records a share transfer between two membership numbers as a voucher, and can load, update or
 * delete one. Choosing a giving membership number reads its share ledger to fill the member,
 * category, shares held and share value, while choosing a receiving one fills only its member and
 * category. Saving validates the form, checks the date lock, builds a JSON object with a header,
 * general info, the transfer row and two share ledger rows, and posts it through the transaction
 * controller. The IsUpdate flag, set only when a voucher is viewed, switches saving to update mode
 * and stops the membership handlers from overwriting loaded values. Clear resets every field and
 * the shared state after load, save and delete.
 */
using DevExpress.XtraEditors;
using Entities;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using TestWebApi;

namespace BRAROLIO
{
    /// <summary>
    /// Shares transfer (230003): moves shares from one member to another, saved and loaded
    /// through the shares transfer service (IURD_SP_ShareTransfersDetails).
    /// </summary>
    public partial class FrmSharesTransfer : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Builds the lookups, runs the queries and posts the JSON for saving, viewing and
        /// deleting.
        /// </summary>
        private TransactionController objTC = new TransactionController();
        /// <summary>
        /// Used only for the delete-rights check.
        /// </summary>
        private UsersController objUC = new UsersController();
        /// <summary>
        /// Rebuilt on every HeaderObject call, so it only holds the header of the most recent
        /// request.
        /// </summary>
        private GeneralHeaderEntity objGeneralHeaderEntity;
        /// <summary>
        /// Replaced on load by the main form's list, which feeds every lookup on this form.
        /// </summary>
        private List<MasterDetailEntity> lstMDEnt = new List<MasterDetailEntity>();
        /// <summary>
        /// Transaction type passed to the lookups, the date lock, the delete-rights check and every
        /// header.
        /// </summary>
        private string TransType = "230003";
        /// <summary>
        /// Defaults to "ST"; a new save replaces it with the series from the voucher series
        /// service, and viewing replaces it with the text box value.
        /// </summary>
        private string VSeries = "ST";
        /// <summary>
        /// A new GUID per new voucher, or the id of a loaded voucher; it links the general info,
        /// transfer and ledger rows.
        /// </summary>
        private string TransId = string.Empty;
        /// <summary>
        /// True only after a voucher is loaded; Clear resets it.
        /// </summary>
        private bool IsUpdate = false;
        /// <summary>
        /// Not shown in any control; filled from the ledger query or a loaded voucher and sent with
        /// the transfer and ledger rows.
        /// </summary>
        private string FromCustomerCode = string.Empty;
        private string ToCustomerCode = string.Empty;

        public FrmSharesTransfer()
        {
            InitializeComponent();
        }

        private void FrmSharesTransfer_Load(object sender, EventArgs e)
        {
            // The lists must be in place before any lookup below is filled from them.
            lstMDEnt = FrmMainForm.lstMDEnt;
            objTC.loadMasterLookUpEdits(lstMDEnt, 1002, lueBranch, TransType);
            objTC.HideMasterLookUpEditColumns(lueBranch);
            foreach (LookUpEdit lue in new LookUpEdit[] { lueFrmCustomer, lueToCustomer })
            {
                objTC.loadMasterLookUpEdits(lstMDEnt, 1302, lue, TransType);
                objTC.HideMasterLookUpEditColumns(lue);
            }
            foreach (LookUpEdit lue in new LookUpEdit[] { lueFrmCategory, lueToCategory })
            {
                objTC.loadMasterLookUpEdits(lstMDEnt, 1301, lue, TransType);
                objTC.HideMasterLookUpEditColumns(lue);
            }
            foreach (LookUpEdit lue in new LookUpEdit[] { lueFromMemNo, lueToMemNo })
            {
                objTC.loadMasterLookUpEdits(lstMDEnt, (int)MasterType.MemberShipNo, lue, TransType);
                objTC.HideMasterLookUpEditColumns(lue);
            }
            // Runs after the lookups are filled, so the -1 resets and default series and date
            // apply to loaded editors.
            Clear();
        }

        private void Clear()
        {
            // Reset first so that the membership handlers fired by the lookup resets below take
            // their normal path, where the -1 value makes them return at once.
            IsUpdate = false;
            TransId = string.Empty;
            txtVSeries.Text = VSeries;
            txtVNumber.Text = string.Empty;
            dateEdit.DateTime = DateTime.Today;
            FromCustomerCode = string.Empty;
            ToCustomerCode = string.Empty;
            foreach (TextEdit txt in new TextEdit[] { txtFromNoOfShares, txtFromShareValue, txtFromTotalSharesShares, txTransferShares, txtToShareValue, txtToTotalShare })
                txt.Text = string.Empty;
            foreach (LookUpEdit lue in new LookUpEdit[] { lueFromMemNo, lueFrmCustomer, lueFrmCategory, lueToMemNo, lueToCustomer, lueToCategory })
                lue.EditValue = -1;
        }

        /// <summary>
        /// Treats a null or empty selection as "-1", the same value Clear writes, so callers test
        /// one value for "nothing chosen".
        /// </summary>
        private static string Value(LookUpEdit lue)
        {
            return lue.EditValue == null || Convert.ToString(lue.EditValue) == string.Empty ? "-1" : Convert.ToString(lue.EditValue);
        }

        /// <summary>
        /// Unparseable or empty text gives 0, e.g. "" gives 0 and "12" gives 12, so the
        /// calculations and checks never throw on bad input.
        /// </summary>
        private static int ToInt(string text)
        {
            int value;
            return int.TryParse(text, out value) ? value : 0;
        }

        private static decimal ToDecimal(string text)
        {
            decimal value;
            return decimal.TryParse(text, out value) ? value : 0;
        }

        /// <summary>
        /// Member, customer code, category, held shares and share value of a membership number,
        /// from its share ledger (allotments debit, closings and transfers out credit).
        /// </summary>
        private DataTable MemberShares(string MemberShipNo)
        {
            // Shares are the ledger balance, e.g. debits of 100 and credits of 30 give 70; one row
            // comes back per customer, code and category group.
            return objTC.GetDataTableUsingParams(" select Customer,CustomerCode,Category,sum(Debit-Credit) Shares,max(ShareValue) ShareValue from [13001_SharesLedgerDetails] where MemberShipNo=@MemberShipNo group by Customer,CustomerCode,Category ",
                new SqlParameter("@MemberShipNo", MemberShipNo));
        }

        private void lueFromMemNo_EditValueChanged(object sender, EventArgs e)
        {
            // Skips the ledger read while a voucher is loaded, so the stored transfer values are
            // not overwritten.
            if (IsUpdate || Value(lueFromMemNo) == "-1")
                return;
            DataTable dt = MemberShares(Value(lueFromMemNo));
            if (dt.Rows.Count == 0)
            {
                // The other fields keep whatever they held before.
                XtraMessageBox.Show("No shares for this Membership No", this.Text);
                return;
            }
            // Only the first group row is read.
            lueFrmCustomer.EditValue = Convert.ToInt32(dt.Rows[0]["Customer"]);
            lueFrmCategory.EditValue = Convert.ToInt32(dt.Rows[0]["Category"]);
            FromCustomerCode = Convert.ToString(dt.Rows[0]["CustomerCode"]);
            txtFromNoOfShares.Text = Convert.ToString(dt.Rows[0]["Shares"]);
            txtFromShareValue.Text = Convert.ToString(dt.Rows[0]["ShareValue"]);
            // The receiving side uses the giver's share value, so both totals rest on the same
            // price.
            txtToShareValue.Text = txtFromShareValue.Text;
            // E.g. 70 shares at 10 gives a total value of 700.
            txtFromTotalSharesShares.Text = (ToInt(txtFromNoOfShares.Text) * ToDecimal(txtFromShareValue.Text)).ToString();
        }

        private void lueToMemNo_EditValueChanged(object sender, EventArgs e)
        {
            if (IsUpdate || Value(lueToMemNo) == "-1")
                return;
            DataTable dt = MemberShares(Value(lueToMemNo));
            // With no ledger rows the receiving member and category stay as they were, with no
            // message.
            if (dt.Rows.Count == 0)
                return;
            lueToCustomer.EditValue = Convert.ToInt32(dt.Rows[0]["Customer"]);
            lueToCategory.EditValue = Convert.ToInt32(dt.Rows[0]["Category"]);
            ToCustomerCode = Convert.ToString(dt.Rows[0]["CustomerCode"]);
        }

        private void txTransferShares_Leave(object sender, EventArgs e)
        {
            // Recomputed only when the field loses focus, e.g. 20 shares at 10 gives 200.
            txtToTotalShare.Text = (ToInt(txTransferShares.Text) * ToDecimal(txtToShareValue.Text)).ToString();
        }

        private bool Validation()
        {
            // Both sides need a membership number and a member, and the two membership numbers
            // must differ.
            if (Value(lueBranch) == "-1" || Value(lueFromMemNo) == "-1" || Value(lueToMemNo) == "-1" || Value(lueFrmCustomer) == "-1" || Value(lueToCustomer) == "-1" || Value(lueFromMemNo) == Value(lueToMemNo))
            {
                XtraMessageBox.Show("Select the Branch and two different Members", this.Text);
                return false;
            }
            // The held-shares cap applies only to new vouchers; in update mode only the above-zero
            // rule is checked.
            if (ToInt(txTransferShares.Text) <= 0 || (!IsUpdate && ToInt(txTransferShares.Text) > ToInt(txtFromNoOfShares.Text)))
            {
                XtraMessageBox.Show("Transfer Shares must be above zero and not more than the shares held", this.Text);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Action codes used here are "101" new, "102" view, "103" update and "104" delete; the
        /// header is stored as a JSON string under the "Header" key, and the current VSeries is
        /// sent, so callers must set it first.
        /// </summary>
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
            JObject jObject = new JObject();
            jObject.Add("Header", JsonConvert.SerializeObject(objGeneralHeaderEntity));
            return jObject;
        }

        private bool SaveInfo()
        {
            if (!Validation())
                return false;
            // Stops here when the date lock check returns false.
            if (!objTC.GetDateLock(dateEdit.DateTime.Date, FrmLogin.LogInRoleId, TransType))
                return false;
            if (XtraMessageBox.Show("Do you want to save ?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return false;
            string comment = string.Empty;
            if (IsUpdate)
            {
                FrmUpdateComment frmC = new FrmUpdateComment();
                frmC.ShowDialog();
                // Closing the comment dialog without confirming cancels the update.
                if (!frmC.Status)
                    return false;
                comment = frmC.Comment;
            }
            else
            {
                // A new voucher gets a fresh id and series here, after every check has passed, so
                // a cancelled save changes neither.
                TransId = Guid.NewGuid().ToString();
                string data = objTC.RetriveVoucherSeriesDetailsByNew(dateEdit, Value(lueBranch), FrmLogin.LogInRoleId, FrmLogin.LogInUserId, TransType);
                VSeries = string.IsNullOrEmpty(data) ? "ST" : data;
                txtVSeries.Text = VSeries;
            }
            // New vouchers send number 0; updates send the loaded number from the text box.
            JObject jObject = HeaderObject(IsUpdate ? "103" : "101", IsUpdate ? Convert.ToInt32(txtVNumber.Text) : 0, comment);
            C10001_GeneralInfoDetailsEntity objGeneralInfo = objTC.InsertGeneralInfoDetail(TransId, dateEdit.DateTime, Value(lueBranch), FrmLogin.ComCurrency, 1, "-1", "-1", "", "", IsUpdate);
            C13001_ShareTransferDetailsEntity objShareTransfer = objTC.InsertShareTransferSP(TransId, FromCustomerCode, Value(lueFrmCategory), Value(lueFromMemNo), Value(lueFrmCustomer),
                ToInt(txtFromNoOfShares.Text).ToString(), ToDecimal(txtFromShareValue.Text).ToString(), ToDecimal(txtFromTotalSharesShares.Text).ToString(),
                ToCustomerCode, Value(lueToCategory), Value(lueToMemNo), Value(lueToCustomer),
                ToDecimal(txtToShareValue.Text).ToString(), ToInt(txTransferShares.Text).ToString(), ToDecimal(txtToTotalShare.Text).ToString(), IsUpdate);
            // The giver's share ledger is credited and the receiver's debited by the shares moved.
            List<C13001_SharesLedgerDetailsEntity> lstSharesLedger = new List<C13001_SharesLedgerDetailsEntity>();
            // The ledger list is passed in and returned, so the second call adds its row to the
            // first.
            lstSharesLedger = objTC.InsertShareLedgerShareTransfer(TransId, dateEdit.DateTime.Date, Value(lueFrmCategory), Value(lueFrmCustomer), FromCustomerCode, Value(lueFromMemNo), 0, ToInt(txTransferShares.Text), ToDecimal(txtFromShareValue.Text), Guid.NewGuid().ToString(), 0, lstSharesLedger);
            lstSharesLedger = objTC.InsertShareLedgerShareTransfer(TransId, dateEdit.DateTime.Date, Value(lueToCategory), Value(lueToCustomer), ToCustomerCode, Value(lueToMemNo), ToInt(txTransferShares.Text), 0, ToDecimal(txtToShareValue.Text), Guid.NewGuid().ToString(), 1, lstSharesLedger);

            jObject.Add("GeneralInfoDetails", JsonConvert.SerializeObject(objGeneralInfo));
            jObject.Add("ShareTransferDetails", JsonConvert.SerializeObject(objShareTransfer));
            jObject.Add("SharesLedgerDetails", JsonConvert.SerializeObject(lstSharesLedger));
            // An empty ledger list is still sent, so the request always carries all four sections.
            jObject.Add("LedgerDetails", JsonConvert.SerializeObject(new List<C10001_LedgerDetailsEntity>()));
            string Result = objTC.InsertSharesTransfer(jObject);
            // Any result other than "Faild" counts as success; for a new voucher the result is
            // shown as the voucher number.
            if (Result == "Faild")
            {
                XtraMessageBox.Show("Not Saved", this.Text);
                return false;
            }
            XtraMessageBox.Show((IsUpdate ? "Updated" : "Saved") + " with Voucher Number " + VSeries + " " + (IsUpdate ? txtVNumber.Text : Result), this.Text);
            return true;
        }

        /// <summary>
        /// The first table of the loaded voucher that has the given column.
        /// </summary>
        private static DataTable Table(DataSet ds, string Column)
        {
            // Tables are told apart by a column each one has, not by their position in the set.
            foreach (DataTable dt in ds.Tables)
            {
                // A table with the column but no rows is skipped, so an empty result gives null
                // and the voucher counts as not found.
                if (dt.Columns.Contains(Column) && dt.Rows.Count > 0)
                    return dt;
            }
            return null;
        }

        private void GetViewData()
        {
            int VNumber;
            // Non-numeric voucher numbers return without any message.
            if (!int.TryParse(txtVNumber.Text, out VNumber))
                return;
            // Set before the header is built, since HeaderObject sends the VSeries field.
            VSeries = txtVSeries.Text;
            DataSet ds = objTC.GetSharesTransfer(HeaderObject("102", VNumber, ""));
            DataTable dtGeneral = Table(ds, "Branch");
            DataTable dtTransfer = Table(ds, "FromMembershipNo");
            if (dtGeneral == null || dtTransfer == null)
            {
                XtraMessageBox.Show("Voucher not found", this.Text);
                return;
            }
            C10001_GeneralInfoDetailsEntity objGeneralInfo = GeneralController.DataTableToList<C10001_GeneralInfoDetailsEntity>(dtGeneral)[0];
            TransId = objGeneralInfo.TransId;
            dateEdit.EditValue = objGeneralInfo.Date;
            lueBranch.EditValue = Convert.ToInt32(objGeneralInfo.Branch);
            C13001_ShareTransferDetailsEntity objShareTransfer = GeneralController.DataTableToList<C13001_ShareTransferDetailsEntity>(dtTransfer)[0];
            // Set before the membership numbers are assigned, so their change handlers return
            // early instead of refilling from the current ledger.
            IsUpdate = true;
            lueFromMemNo.EditValue = Convert.ToInt32(objShareTransfer.FromMembershipNo);
            lueFrmCustomer.EditValue = Convert.ToInt32(objShareTransfer.FromCustomer);
            lueFrmCategory.EditValue = Convert.ToInt32(objShareTransfer.FromCategory);
            FromCustomerCode = objShareTransfer.FromCustomerCode;
            txtFromNoOfShares.Text = Convert.ToString(objShareTransfer.NoOfShares);
            txtFromShareValue.Text = Convert.ToString(objShareTransfer.ShareValue);
            txtFromTotalSharesShares.Text = Convert.ToString(objShareTransfer.FromTotalShareValue);
            lueToMemNo.EditValue = Convert.ToInt32(objShareTransfer.ToMembershipNo);
            lueToCustomer.EditValue = Convert.ToInt32(objShareTransfer.ToCustomer);
            lueToCategory.EditValue = Convert.ToInt32(objShareTransfer.ToCategory);
            ToCustomerCode = objShareTransfer.ToCustomerCode;
            txTransferShares.Text = Convert.ToString(objShareTransfer.TransferShares);
            txtToShareValue.Text = Convert.ToString(objShareTransfer.ToShareValue);
            txtToTotalShare.Text = Convert.ToString(objShareTransfer.ToTotalShareValue);
        }

        private void DeleteInfo()
        {
            // Only a loaded voucher can be deleted; otherwise the button does nothing.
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
            // Delete is posted through the same service as viewing, with action "104" and the
            // loaded voucher number.
            objTC.GetSharesTransfer(HeaderObject("104", Convert.ToInt32(txtVNumber.Text), ""));
            XtraMessageBox.Show("Deleted Voucher Number " + VSeries + " " + txtVNumber.Text, this.Text);
            Clear();
        }

        private void btnView_Click(object sender, EventArgs e)
        {
            GetViewData();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // The form is cleared only after a successful save, so a failed or cancelled save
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
