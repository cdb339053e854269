/*
 * Loads the lookup data for cash and bank receipt and payment vouchers, checks and saves a
 * voucher's rows, reads a saved voucher back, and handles the edit, delete, import and field
 * events around them. RefreshInfo fills every lookup from the dataset that LoadFormData fetches.
 * SaveInfo turns the header and grid rows into one JSON job sent in a single call.
 * txtVNumber_Leave runs CheckView and then GetViewData and switches to ViewMode, and btnEdit moves
 * from there to EditMode. The check flag is raised while code fills controls, so change handlers
 * stay quiet, and IsUpdate, TransId, VSeries and VNumber carry the voucher's identity between
 * these steps.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using Entities;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace BRAROLIO
{
    public partial class FrmSReceipt : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Rebuilt before every server request (load, save, view, delete), so it holds only the
        /// last header that was sent.
        /// </summary>
        GeneralHeaderEntity objGeneralHeaderEntity = new GeneralHeaderEntity();
        ImportController ObjImp = new ImportController();
        /// <summary>
        /// Set only after a successful save. btnSave_ItemClick clears the form only when the save
        /// returns true and this flag is set.
        /// </summary>
        bool IsClearData = false;
        /// <summary>
        /// Raised when the instrument name or details change by hand, and lowered when either field
        /// is left after its value is copied to the rows; the two fields share this one flag.
        /// </summary>
        bool IsInstrumentChange = false;
        /// <summary>
        /// The number chosen for a new voucher in SaveInfo; updates use the number in txtVNumber
        /// instead.
        /// </summary>
        int VNumber;

        #region Form load data
        /// <summary>
        /// The society receipt and payment form data (SMS, print formats, rights, renames, hide,
        /// read-only and required settings, grid sizes, translations and the masters) in one set.
        /// </summary>
        private void LoadFormData()
        {
            // The header for loading carries the role id as Action and today's date in the comment
            // field as MM-dd-yyyy. Branch is the selected branch, or an empty string when the
            // value is null or DBNull.
            objGeneralHeaderEntity = new GeneralHeaderEntity()
            {
                Action = FrmLogin.LogInRoleId,
                UserId = FrmLogin.LogInUserId,
                TransType = TransType,
                VSeries = "",
                VNumber = 101,
                CompanyId = FrmLogin.CompanyId,
                UpdateCommment = DateTime.Today.Date.ToString("MM-dd-yyyy"),
                Branch = lueBranch.EditValue == null || lueBranch.EditValue == DBNull.Value ? "" : Convert.ToString(lueBranch.EditValue),
                Customer = "",
                MemberNo = "",
                IsUpdate = "F",
            };
            JObject joParameters = new JObject();
            // The header goes in as a JSON string value rather than a nested object, in the same
            // way as the save, view and delete requests.
            joParameters.Add("Header", JsonConvert.SerializeObject(objGeneralHeaderEntity));
            // RefreshInfo's lookups and the date rights in SetEditable read tables of this dataset
            // by position, so it must be loaded before they run.
            dsDbData = objTC.GetFormLoadSocReceiptsAndPayments(joParameters);
        }

        /// <summary>
        /// Cash receipts and payments (230008, 230010) go through a cash account, bank ones
        /// (230009, 230011) through a bank account.
        /// </summary>
        private bool IsCash()
        {
            // Any type other than 230008 and 230010 counts as bank. That picks the bank account
            // type in LoadCashAccounts and cash mode "2" in Clear.
            return TransType == "230008" || TransType == "230010";
        }

        private bool IsReceipt()
        {
            // Receipts are 230008 and 230009. Every other type is handled as a payment, which
            // selects account table 16, payment mode "2" and the reversed account order in
            // SaveInfo.
            return TransType == "230008" || TransType == "230009";
        }

        private string DefaultVSeries()
        {
            // Each of the four types has its own series; any other TransType leaves VSeries as it
            // is.
            switch (TransType)
            {
                case "230008":
                    return "CREC";
                case "230009":
                    return "BREC";
                case "230010":
                    return "CPAY";
                case "230011":
                    return "BPAY";
            }
            return VSeries;
        }

        private void LoadCashAccounts()
        {
            List<string> lstAccountTypes = new List<string>();
            // Only one account type is passed: "199000002" for the cash types and "199000007" for
            // the bank types, so the lookup lists only accounts of that type.
            lstAccountTypes.Add(IsCash() ? "199000002" : "199000007");
            objTC.loadMasterWithAccountTypesLookUpEdits(lstAccountTypes, 1001, lueCashACC, TransType, Convert.ToString(lueCashACC.EditValue));
            objTC.HideMasterLookUpEditColumns(lueCashACC);
        }

        public void RefreshInfo()
        {
            // The dataset is fetched again first. The branch lookup is filled before
            // LoadCashAccounts and the grid editors after it, all from fixed table positions: 9
            // for the branch lookup, 15 for the row branch column, 16 or 17 for accounts, 10 for
            // customers and 12 for account numbers.
            LoadFormData();
            objCMC.loadMasterLookUpEdits(dsDbData.Tables[9], 1002, lueBranch, TransType, Convert.ToString(lueBranch.EditValue));
            objCMC.HideMasterLookUpEditColumns(lueBranch);
            LoadCashAccounts();
            objCMC.loadMasterRepositoryItemLookUpEdit(dsDbData.Tables[15], 1002, repAccountBranchCol, "Branches");
            // Receipts take their row accounts from table 17 and payments from table 16.
            objCMC.loadMasterRepositoryItemLookUpEdit(dsDbData.Tables[IsReceipt() ? 17 : 16], 1001, repAccCol, TransType);
            objCMC.loadMasterRepositoryItemLookUpEdit(dsDbData.Tables[10], 1302, repCustCol, TransType);
            // The account number and account details columns are both filled from table 12, so
            // they list the same entries.
            objCMC.LoadRepositoryItemSearchLookUpEditAllAccountNosGridRecAndPay(dsDbData.Tables[12], repAccNoCol);
            objCMC.LoadRepositoryItemSearchLookUpEditAllAccountNosGridRecAndPay(dsDbData.Tables[12], repAccDetailsCol);
        }

        private void btnRefresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            RefreshInfo();
        }
        #endregion

        #region Grid
        /// <summary>
        /// A row's balance is the account's balance less (for asset accounts) or plus the amounts
        /// of this voucher's rows on the same account, as the multiple loan receipt shows it.
        /// </summary>
        private void SetRowBalance(int RowHandle)
        {
            // Recomputes the Bal text of one row from the server balance as of the voucher date
            // and the amounts already entered in the grid.
            string AI = Convert.ToString(gviewCR.GetRowCellValue(RowHandle, "AI"));
            string ANo = Convert.ToString(gviewCR.GetRowCellValue(RowHandle, "ANo"));
            // An empty account number and "-1" both mean the row posts to the account alone.
            bool HasAccountNo = ANo != string.Empty && ANo != "-1";
            decimal Bal;
            // With an account number, the balance is that number's balance; without one, it is the
            // account's. In update mode the voucher's TransId is sent as well.
            if (HasAccountNo)
                Bal = IsUpdate ? objTC.GetAccountNoBalance(ANo, AI, dateEdit.DateTime.Date, TransId) : objTC.GetAccountNoBalance(ANo, AI, dateEdit.DateTime.Date);
            else
                Bal = IsUpdate ? objTC.GetAccountBalance(AI, dateEdit.DateTime.Date, TransId) : objTC.GetAccountBalance(AI, dateEdit.DateTime.Date);
            decimal _Gridbal = 0;
            // Sums Amt over every row on the same account (and on the same account number, when
            // there is one), this row included. Amounts that do not parse add 0.
            for (int j = 0; j < gviewCR.DataRowCount; j++)
            {
                if (Convert.ToString(gviewCR.GetRowCellValue(j, "AI")) == AI && (!HasAccountNo || Convert.ToString(gviewCR.GetRowCellValue(j, "ANo")) == ANo))
                {
                    decimal Amt;
                    decimal.TryParse(Convert.ToString(gviewCR.GetRowCellValue(j, "Amt")), out Amt);
                    _Gridbal += Amt;
                }
            }
            string CustomerAccountTypeGUID = HasAccountNo ? string.Empty : objMC.GetAccountType(AI);
            // Rows with an account number always count as IsAsset. Otherwise the account's type is
            // looked up and compared with the fixed list.
            bool IsAsset = HasAccountNo || CustomerAccountTypeGUID == "199000005" || CustomerAccountTypeGUID == "199000002" || CustomerAccountTypeGUID == "199000007"
                || CustomerAccountTypeGUID == "199000040" || CustomerAccountTypeGUID == "199000021" || CustomerAccountTypeGUID == "199000024"
                || CustomerAccountTypeGUID == "199000041" || CustomerAccountTypeGUID == "199000042"
                || CustomerAccountTypeGUID == "199000004" || CustomerAccountTypeGUID == "199000022" || CustomerAccountTypeGUID == "199000011"
                || CustomerAccountTypeGUID == "199000032" || CustomerAccountTypeGUID == "199000010" || CustomerAccountTypeGUID == "199000033"
                || CustomerAccountTypeGUID == "199000013" || CustomerAccountTypeGUID == "199000044";
            // Example: a balance of 1000 and grid amounts of 200 and 300 on the same account give
            // 500 for an asset account and 1500 otherwise.
            decimal NewBal = IsAsset ? Bal - _Gridbal : Bal + _Gridbal;
            // A positive result shows as Dr; zero or a negative result shows as Cr with the sign
            // dropped. So 500 gives "500.00 Dr", -250 gives "250.00 Cr" and 0 gives "0.00 Cr".
            gviewCR.SetRowCellValue(RowHandle, "Bal", NewBal > 0 ? Math.Abs(NewBal).ToString("0.00") + " Dr" : Math.Abs(NewBal).ToString("0.00") + " Cr");
        }

        private void gviewCR_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // Ignored while code fills the grid (check), and for special rows such as the new-item
            // row or group rows, whose handles are negative.
            if (check || e.RowHandle < 0)
                return;
            // The handler detaches itself so that its own SetRowCellValue calls below do not
            // re-enter it. The finally block reattaches it even after the early returns.
            gviewCR.CellValueChanged -= gviewCR_CellValueChanged;
            try
            {
                // Account and account number changes are processed only when the column matches
                // currentEditColumnName. That field is cleared afterwards, so a later change is
                // handled only once it is set again.
                if (string.Equals(currentEditColumnName, e.Column.FieldName) && (e.Column.FieldName == "AI" || e.Column.FieldName == "ANo"))
                {
                    string AI = Convert.ToString(gviewCR.GetRowCellValue(e.RowHandle, "AI"));
                    string ANo = Convert.ToString(gviewCR.GetRowCellValue(e.RowHandle, "ANo"));
                    // Lookups run only for a real account number; without one, the row just gets
                    // its balance recomputed.
                    if (ANo != string.Empty && ANo != "-1")
                    {
                        // The same account with the same account number may appear in only one
                        // row. A duplicate clears the new number and stops before the balance is
                        // recalculated.
                        for (int i = 0; i < gviewCR.DataRowCount; i++)
                        {
                            if (i != e.RowHandle && Convert.ToString(gviewCR.GetRowCellValue(i, "AI")) == AI && Convert.ToString(gviewCR.GetRowCellValue(i, "ANo")) == ANo)
                            {
                                XtraMessageBox.Show("Alread AccountNo Selected", this.Text);
                                gviewCR.SetRowCellValue(e.RowHandle, "ANo", string.Empty);
                                return;
                            }
                        }
                        // Loan and deposit account types must pass CheckAccountIsValid for the
                        // voucher date; if they fail, the number is cleared and processing stops.
                        // Other types, and a null details result, skip this test.
                        objC13001_AccountTypeDetailsEntitty = objMC.RetriveAccountTypeDetails(AI);
                        if (objC13001_AccountTypeDetailsEntitty != null && (objC13001_AccountTypeDetailsEntitty.Loan || objC13001_AccountTypeDetailsEntitty.Deposit)
                            && !objTC.CheckAccountIsValid(ANo, AI, dateEdit.DateTime.Date, true))
                        {
                            gviewCR.SetRowCellValue(e.RowHandle, "ANo", string.Empty);
                            return;
                        }
                        // Fills the row's customer details from the account number as of the
                        // voucher date.
                        objTC.GetCustomerNamesSRAndTSR(ANo, dateEdit.DateTime.Date, e.RowHandle, gviewCR);
                        // Photo and signature are loaded only when the first row changes.
                        if (e.RowHandle == 0)
                            PhotoandSinaturegetfilename();
                    }
                    SetRowBalance(e.RowHandle);
                    currentEditColumnName = string.Empty;
                }
                // An amount change recalculates only the edited row's balance.
                if (e.Column.FieldName == "Amt")
                {
                    SetRowBalance(e.RowHandle);
                    currentEditColumnName = string.Empty;
                }
            }
            finally
            {
                gviewCR.CellValueChanged += gviewCR_CellValueChanged;
            }
        }

        private void btnprintItems_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            objPD.GetPrintDetails(TransType, e.Item.Tag.ToString(), txtVSeries.Text, txtVNumber.Text);
        }
        #endregion

        #region Save, view, delete
        private bool GIValidation()
        {
            // lstl and lstC are parallel lists. A label whose text contains "*" marks the control
            // at the same index as required, and hidden controls are not checked.
            for (int icount = 0; icount < lstl.Count; icount++)
            {
                if (lstl[icount].Text.Contains("*") && lstC[icount].Visible)
                {
                    // Editors are read by EditValue and plain controls by Text. Null, DBNull, an
                    // empty string and "-1" all count as missing.
                    object value = lstC[icount] is BaseEdit ? ((BaseEdit)lstC[icount]).EditValue : lstC[icount].Text;
                    if (value == null || value == DBNull.Value || Convert.ToString(value) == string.Empty || Convert.ToString(value) == "-1")
                    {
                        XtraMessageBox.Show("Please Enter " + lstl[icount].Text, this.Text);
                        lstC[icount].Focus();
                        return false;
                    }
                }
            }
            // Branch and cash account are always required, whatever the labels say.
            if (Convert.ToString(lueBranch.EditValue) == string.Empty || Convert.ToString(lueBranch.EditValue) == "-1")
            {
                XtraMessageBox.Show("Please Enter " + lblBranch.Text, this.Text);
                lueBranch.Focus();
                return false;
            }
            if (Convert.ToString(lueCashACC.EditValue) == string.Empty || Convert.ToString(lueCashACC.EditValue) == "-1")
            {
                XtraMessageBox.Show("Please Enter " + lblCashAcc.Text, this.Text);
                lueCashACC.Focus();
                return false;
            }
            // Every row must have an account. Amounts that do not parse count as 0, and only the
            // total has to be positive, so rows of 100 and -100 (total 0) are rejected.
            decimal Total = 0;
            for (int i = 0; i < gviewCR.DataRowCount; i++)
            {
                if (Convert.ToString(gviewCR.GetRowCellValue(i, "AI")) == string.Empty || Convert.ToString(gviewCR.GetRowCellValue(i, "AI")) == "-1")
                {
                    XtraMessageBox.Show("Please Select " + AccCol.Caption + " in row " + (i + 1).ToString(), this.Text);
                    return false;
                }
                decimal Amt;
                decimal.TryParse(Convert.ToString(gviewCR.GetRowCellValue(i, "Amt")), out Amt);
                Total += Amt;
            }
            if (Total <= 0)
            {
                XtraMessageBox.Show("Please Enter " + AmtCol.Caption, this.Text);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Saves the voucher: one payment line per grid row against the cash or bank account,
        /// the double-entry ledger lines (receipts debit the cash account, payments credit it),
        /// the account ledger of rows with an account number, the machine receipts adjusted and
        /// the denominations.
        /// </summary>
        private bool SaveInfo()
        {
            // Commits a cell that is still being edited, so the grid values read below include it.
            gviewCR.CloseEditor();
            gviewCR.UpdateCurrentRow();
            // The order is the date lock, then field validation, then confirmation. Any refusal
            // returns false before anything is sent.
            if (!objTC.GetDateLock(dateEdit.DateTime.Date, FrmLogin.LogInRoleId, TransType))
                return false;
            if (!GIValidation())
                return false;
            // Declining the confirmation returns false, so btnSave leaves the form as it is.
            if (XtraMessageBox.Show("Do you want to save ?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return false;
            string Comment = string.Empty;
            // An update needs a comment from FrmUpdateComment and keeps the loaded TransId;
            // cancelling that dialog abandons the save.
            if (IsUpdate)
            {
                FrmUpdateComment frmUpdateComment = new FrmUpdateComment();
                frmUpdateComment.ShowDialog();
                if (!frmUpdateComment.Status)
                    return false;
                Comment = frmUpdateComment.Comment;
            }
            else
            {
                // A new voucher gets a fresh TransId and the number after the series maximum; for
                // example, a maximum of 57 gives 58.
                TransId = Guid.NewGuid().ToString();
                VNumber = objCMC.GetMaxNumberDetails(TransType, VSeries) + 1;
                // When alert 140001 exists and is on, answering Yes opens FrmVNumber, and its
                // NewVNumber replaces the proposed number.
                if (FrmMainForm.lstURAlertDetails.Find(p => p.AlertId == "140001") != null && FrmMainForm.lstURAlertDetails.Find(p => p.AlertId == "140001").Status)
                {
                    if (MessageBox.Show("Do you want to Save this Vnumber " + VNumber.ToString() + " Or with another VNumber  ? ", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
                    {
                        FrmVNumber frmVNumber = new FrmVNumber(VSeries, VNumber);
                        frmVNumber.ShowDialog();
                        VNumber = frmVNumber.NewVNumber;
                    }
                }
            }
            // The header's cash or bank account is the counter account for every row.
            string CashAccount = Convert.ToString(lueCashACC.EditValue);
            C10001_GeneralInfoDetailsEntity LstSaveGeneralInfoDetails = ObjImp.InsertGeneralInfoDetail(TransId, dateEdit.DateTime.Date, Convert.ToString(lueBranch.EditValue), FrmLogin.ComCurrency, 1,
                CashAccount, "-1", txtSCNo.Text, txtRemarks.Text, IsUpdate);
            List<C10001_PaymentDetailsEntity> LstSavePaymentDetails = objTC.InsertPaymentDDetail(TransId, Convert.ToString(lueCashMode.EditValue), Convert.ToString(luePaymentMode.EditValue),
                Convert.ToString(lueTransferType.EditValue), CashAccount, gviewCR);
            List<C13001_AccountPaymentDetailsEntity> LstSaveAccountPaymentDetails = objTC.InsertAccountPaymentDetails(TransId, gviewCR);
            List<C10001_LedgerDetailsEntity> lstLedgerEntity = new List<C10001_LedgerDetailsEntity>();
            List<C13001_AccountLedgerDetailsEntity> lstAccLedger = new List<C13001_AccountLedgerDetailsEntity>();
            // Builds ledger lines per grid row, passing the row id and index. The list built so
            // far goes into each call and the call's result replaces it, so lines gather across
            // rows.
            for (int i = 0; i < gviewCR.DataRowCount; i++)
            {
                decimal Amt;
                decimal.TryParse(Convert.ToString(gviewCR.GetRowCellValue(i, "Amt")), out Amt);
                string AI = Convert.ToString(gviewCR.GetRowCellValue(i, "AI"));
                string ANo = Convert.ToString(gviewCR.GetRowCellValue(i, "ANo"));
                string RowId = Convert.ToString(gviewCR.GetRowCellValue(i, "RowId"));
                string Narr = Convert.ToString(gviewCR.GetRowCellValue(i, "Narr"));
                string INo = Convert.ToString(gviewCR.GetRowCellValue(i, "INo"));
                // Receipts put the cash account first and the row account second; payments swap
                // them. The row's own narration is used, or the header remarks when it is empty.
                lstLedgerEntity = objTC.IorULedgerTableSingleLine(IsReceipt() ? CashAccount : AI, IsReceipt() ? AI : CashAccount, Amt, RowId, i, TransId, deLedgerDate.DateTime.Date,
                    dateEdit1.DateTime.Date, TransType, false, "-1", "-1", "-1", "-1", "-1", Narr == string.Empty ? txtRemarks.Text : Narr, INo, lstLedgerEntity);
                // Rows with an account number also get an account ledger entry. Receipts pass the
                // amount as the later amount argument and payments as the earlier one.
                if (ANo != string.Empty && ANo != "-1")
                {
                    lstAccLedger.Add(objTC.InsertAccountLedgerNew(TransId, deLedgerDate.DateTime.Date, ANo, AI, Convert.ToString(gviewCR.GetRowCellValue(i, "C")),
                        IsReceipt() ? 0 : Amt, IsReceipt() ? Amt : 0, Narr, RowId));
                }
            }
            // A fresh header is built with action 103 for updates and 101 for new vouchers; the
            // comment is sent only on updates.
            objGeneralHeaderEntity = new GeneralHeaderEntity();
            objGeneralHeaderEntity.Action = IsUpdate ? "103" : "101";
            objGeneralHeaderEntity.UserId = FrmLogin.LogInUserId;
            objGeneralHeaderEntity.TransType = TransType;
            objGeneralHeaderEntity.VSeries = VSeries;
            // An update keeps the number in txtVNumber; a new voucher uses the number chosen
            // above.
            objGeneralHeaderEntity.VNumber = IsUpdate ? Convert.ToInt32(txtVNumber.Text) : VNumber;
            objGeneralHeaderEntity.CompanyId = FrmLogin.CompanyId;
            objGeneralHeaderEntity.UpdateCommment = IsUpdate ? Comment : "";
            // A voucher dated today is stamped with the current time; any other date is sent at
            // midnight.
            objGeneralHeaderEntity.InDate = dateEdit.DateTime.Date == DateTime.Now.Date ? DateTime.Now : dateEdit.DateTime.Date;
            JObject job = new JObject();
            job.Add("Header", JsonConvert.SerializeObject(objGeneralHeaderEntity));
            job.Add("GeneralInfoDetails", JsonConvert.SerializeObject(LstSaveGeneralInfoDetails));
            job.Add("PaymentDetails", JsonConvert.SerializeObject(LstSavePaymentDetails));
            job.Add("AccountPaymentDetails", JsonConvert.SerializeObject(LstSaveAccountPaymentDetails));
            job.Add("LedgerDetails", JsonConvert.SerializeObject(lstLedgerEntity));
            job.Add("AccountLedgerDetails", JsonConvert.SerializeObject(lstAccLedger));
            // Scroll lists are always sent as empty arrays from this form.
            job.Add("ScrollDetails", JsonConvert.SerializeObject(new List<C13001_ScrollDetailsEntity>()));
            job.Add("ScrollAdjustDetails", JsonConvert.SerializeObject(new List<SP13001_ScrollAdjustDetailsEntity>()));
            // Adjusted import receipts come from the grid. Received and returned denominations
            // come from dtReceivedDenomination and dtReturnDenomination, which Clear and
            // GetViewData reset.
            job.Add("ImportReceiptAdjustedDetails", JsonConvert.SerializeObject(objTC.InsertImportReceiptAdjustedDetails(TransId, gviewCR)));
            job.Add("ReceivedDenominationDetails", JsonConvert.SerializeObject(objTC.InsertReceivedDenomination(TransId, dtReceivedDenomination)));
            job.Add("ReturnedDenominationDetails", JsonConvert.SerializeObject(objTC.InsertReturnedDenominationDetails(TransId, dtReturnDenomination)));
            // All parts go in one request. Only the replies "Faild" and "Failed" count as failure;
            // any other text counts as success.
            string result = objTC.InsertSocReceiptsAndPayments(job);
            if (result == "Faild" || result == "Failed")
            {
                XtraMessageBox.Show("Not Saved", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            // The message names the number actually used: the typed number on an update, the
            // chosen VNumber otherwise.
            XtraMessageBox.Show((IsUpdate ? "Updated" : "Saved") + " with Voucher Number " + VSeries + " " + (IsUpdate ? txtVNumber.Text : VNumber.ToString()), this.Text);
            // Lets btnSave_ItemClick clear the form for the next voucher.
            IsClearData = true;
            return true;
        }

        /// <summary>
        /// Reads the voucher back: general info, the payment lines and their account lines, and
        /// the denominations, in the order the save sends them.
        /// </summary>
        private bool GetViewData()
        {
            // Action 102, with the typed series and number, requests the saved voucher.
            objGeneralHeaderEntity = new GeneralHeaderEntity();
            objGeneralHeaderEntity.Action = "102";
            objGeneralHeaderEntity.UserId = FrmLogin.LogInUserId;
            objGeneralHeaderEntity.TransType = TransType;
            objGeneralHeaderEntity.VSeries = txtVSeries.Text;
            objGeneralHeaderEntity.VNumber = Convert.ToInt32(txtVNumber.Text);
            objGeneralHeaderEntity.CompanyId = FrmLogin.CompanyId;
            objGeneralHeaderEntity.UpdateCommment = "";
            JObject jData = new JObject();
            jData.Add("Header", JsonConvert.SerializeObject(objGeneralHeaderEntity));
            DataSet dsView = objTC.GetSocReceiptsAndPayments(jData);
            // Fewer than three tables or no header row means nothing is loaded, and the form is
            // left as it was.
            if (dsView == null || dsView.Tables.Count < 3 || dsView.Tables[0].Rows.Count == 0)
                return false;
            // check stays raised while controls are filled, so their change handlers do not treat
            // the loaded values as user edits.
            check = true;
            TransId = Convert.ToString(dsView.Tables[0].Rows[0]["TransId"]);
            VSeries = txtVSeries.Text;
            // These editors are created only to receive the currency, exchange rate and executive
            // values. They are not added to the form here, so those values are not displayed.
            LookUpEdit lueCurrency = new LookUpEdit();
            TextEdit txtExchangeRate = new TextEdit();
            SearchLookUpEdit sleExecutive = new SearchLookUpEdit();
            // Table 0 holds the header, table 1 the payment lines and table 2 the account payment
            // lines.
            objTC.RetriveTransactionGeneralInfoNewRecAndPay(dsView.Tables[0], dateEdit, lueBranch, lueCurrency, txtExchangeRate, lueCashACC, sleExecutive, txtSCNo, txtRemarks, true);
            objTC.RetrivePaymentDetails(dsView.Tables[1], gviewCR, gridCR, lueTransferType);
            objTC.RetriveAccountPaymentDetails(dsView.Tables[2], gviewCR);
            // The header's instrument and mode fields are taken from the first payment line only,
            // and each only if its column exists. A DBNull date leaves dateEdit1 unchanged.
            if (dsView.Tables[1].Rows.Count > 0)
            {
                DataRow dr = dsView.Tables[1].Rows[0];
                if (dr.Table.Columns.Contains("PaymentType"))
                    lueCashMode.EditValue = Convert.ToString(dr["PaymentType"]);
                if (dr.Table.Columns.Contains("PaymentMode"))
                    luePaymentMode.EditValue = Convert.ToString(dr["PaymentMode"]);
                if (dr.Table.Columns.Contains("InstrumentNo"))
                    txtInstrumentName.Text = Convert.ToString(dr["InstrumentNo"]);
                if (dr.Table.Columns.Contains("InstrumentDetails"))
                    txtInstrumentDetails.Text = Convert.ToString(dr["InstrumentDetails"]);
                if (dr.Table.Columns.Contains("InstrumentDate") && dr["InstrumentDate"] != DBNull.Value)
                    dateEdit1.DateTime = Convert.ToDateTime(dr["InstrumentDate"]);
            }
            dtReceivedDenomination = new DataTable();
            dtReturnDenomination = new DataTable();
            // Denominations are read only when a fifth table is present; otherwise both tables
            // stay empty.
            if (dsView.Tables.Count > 4)
            {
                ObjImp.ReterivetReceivedDenomination(dsView.Tables[3], dtReceivedDenomination);
                ObjImp.ReterivetReturnedDenominationDetails(dsView.Tables[4], dtReturnDenomination);
            }
            // The ledger date follows the loaded voucher date.
            deLedgerDate.DateTime = dateEdit.DateTime;
            PhotoandSinaturegetfilename();
            // From here on, handlers react to user edits again.
            check = false;
            return true;
        }

        private void SetEditable(bool Editable)
        {
            foreach (Control ctrl in lstC)
            {
                ctrl.Enabled = Editable;
            }
            // The voucher date stays locked unless the user's role may change dates, as read from
            // table 2 of the form data.
            dateEdit.Enabled = Editable && objCMC.GetUserRoleDateConfigureDetail(FrmLogin.LogInRoleId, dsDbData.Tables[2]);
            btnDenominationDetails.Enabled = Editable;
            // The grid follows the same switch: when not editable, it is read-only and rows can't
            // be added or deleted.
            gviewCR.OptionsBehavior.ReadOnly = !Editable;
            gviewCR.OptionsBehavior.AllowAddRows = Editable ? DefaultBoolean.True : DefaultBoolean.False;
            gviewCR.OptionsBehavior.AllowDeleteRows = Editable ? DefaultBoolean.True : DefaultBoolean.False;
        }

        private void ViewMode()
        {
            // IsUpdate is set so that txtVNumber_Leave ignores further exits and a later save is
            // sent as an update.
            IsDelete = true;
            SetEditable(false);
            txtVNumber.Enabled = false;
            LUEVSeries.Enabled = false;
            IsUpdate = true;
            // The scroll details item appears when either feature entry 130002 or 130023 is on.
            ShowScrollDetails.Visibility = FrmMainForm.lstFCDEnt.Find(p => p.Id == 130002).Status || FrmMainForm.lstFCDEnt.Find(p => p.Id == 130023).Status
                ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
            // The last argument selects the button layout: "V" here, "E" in EditMode and "C" in
            // Clear.
            objTC.ViewEditButton(txtVNumber, btnSave, btnClear, btnprint, btConfig, btnHelp, btnRefresh, btSMS, btnEdit, "V");
        }

        private void EditMode()
        {
            // Unlike ViewMode, editing clears IsDelete and check and re-enables the fields. The
            // voucher number stays locked, so the same voucher is updated.
            IsDelete = false;
            IsUpdate = true;
            check = false;
            SetEditable(true);
            txtVNumber.Enabled = false;
            objTC.ViewEditButton(txtVNumber, btnSave, btnClear, btnprint, btConfig, btnHelp, btnRefresh, btSMS, btnEdit, "E");
            foreach (Control ctrl in lstC)
            {
                if (ctrl.Enabled && ctrl.Visible)
                {
                    ctrl.Focus();
                    break;
                }
            }
        }

        private void Clear()
        {
            // check is raised for the whole reset so the change handlers do not react to cleared
            // values, and it is lowered at the end.
            check = true;
            IsUpdate = false;
            IsDelete = false;
            IsEdit = false;
            IsClearData = false;
            IsScrollEntry = false;
            IsInstrumentChange = false;
            TransId = string.Empty;
            SetEditable(true);
            dateEdit.DateTime = DateTime.Today;
            // FinancialYearDateValidation runs on today's date right after it is set. The
            // instrument and ledger dates then copy whatever date it leaves.
            objFC.FinancialYearDateValidation(dateEdit);
            dateEdit1.DateTime = dateEdit.DateTime;
            deLedgerDate.DateTime = dateEdit.DateTime;
            txtSCNo.Text = "";
            txtSCNo.Tag = null;
            txtInstrumentName.Text = "";
            txtInstrumentDetails.Text = "";
            txtRemarks.Text = "";
            lblBalance.Text = "0.00";
            Customer.Image = null;
            Signature.Image = null;
            // Receipts default to payment mode "1" and payments to "2". Cash types default to cash
            // mode "1" and bank types to "2".
            luePaymentMode.EditValue = IsReceipt() ? "1" : "2";
            lueCashMode.EditValue = IsCash() ? "1" : "2";
            lueTransferType.EditValue = "-1";
            dtReceivedDenomination = new DataTable();
            dtReturnDenomination = new DataTable();
            // Rows are removed only when the grid is bound to a DataTable; any other source is
            // left as it is.
            if (gridCR.DataSource is DataTable)
                ((DataTable)gridCR.DataSource).Rows.Clear();
            txtVNumber.Enabled = true;
            txtVNumber.Text = "";
            // The type's default series is used unless the selected branch has its own series.
            VSeries = DefaultVSeries();
            if (lueBranch.EditValue != null && Convert.ToString(lueBranch.EditValue) != "-1")
            {
                string Series = objTC.RetriveVoucherSeriesDetailsByNew(dateEdit, lueBranch.EditValue.ToString(), FrmLogin.LogInRoleId, FrmLogin.LogInUserId, TransType);
                if (!string.IsNullOrEmpty(Series))
                    VSeries = Series;
            }
            txtVSeries.Text = VSeries;
            LUEVSeries.Text = VSeries;
            // Shows the series' current maximum number for reference.
            lblMVno.Text = objCMC.GetMaxNumberDetails(TransType, VSeries).ToString();
            ShowScrollDetails.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            objTC.ViewEditButton(txtVNumber, btnSave, btnClear, btnprint, btConfig, btnHelp, btnRefresh, btSMS, btnEdit, "C");
            // Edit stays disabled until a saved voucher is opened.
            btnEdit.Enabled = false;
            IsDateChange = false;
            check = false;
            dateEdit.Focus();
        }

        private void btnSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The form is cleared only after a successful save.
            if (SaveInfo() && IsClearData)
            {
                Clear();
            }
        }

        private void btnClear_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Clear();
        }

        private void btnEdit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Edit needs, in order, the edit right, an open date and a voucher that passes
            // CheckView.
            if (!objUC.GetEditStatusForms(TransType))
            {
                XtraMessageBox.Show("No Rights to Edit", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (!objTC.GetDateLock(dateEdit.DateTime.Date, FrmLogin.LogInRoleId, TransType))
                return;
            if (CheckView())
            {
                EditMode();
            }
        }

        private void btnDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!objUC.GetDeleteStatusForms(TransType))
            {
                XtraMessageBox.Show("No Rights to Delete", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Delete needs, in order, the delete right, an open date, a valid voucher,
            // confirmation and a comment; any refusal stops it.
            if (!objTC.GetDateLock(dateEdit.DateTime.Date, FrmLogin.LogInRoleId, TransType) || !CheckView())
                return;
            if (XtraMessageBox.Show("Do you want to Delete ?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            FrmUpdateComment objFrmUpdateComment = new FrmUpdateComment();
            objFrmUpdateComment.ShowDialog();
            if (!objFrmUpdateComment.Status)
                return;
            objGeneralHeaderEntity = new GeneralHeaderEntity();
            objGeneralHeaderEntity.Action = "104";
            objGeneralHeaderEntity.UserId = FrmLogin.LogInUserId;
            objGeneralHeaderEntity.TransType = TransType;
            objGeneralHeaderEntity.VSeries = txtVSeries.Text;
            objGeneralHeaderEntity.VNumber = Convert.ToInt32(txtVNumber.Text);
            objGeneralHeaderEntity.CompanyId = FrmLogin.CompanyId;
            // The comment is sent only when IsUpdate is true, which ViewMode sets after a voucher
            // is opened.
            objGeneralHeaderEntity.UpdateCommment = IsUpdate ? objFrmUpdateComment.Comment : "";
            JObject job = new JObject();
            job.Add("Header", JsonConvert.SerializeObject(objGeneralHeaderEntity));
            // Action 104 is sent through the same call that viewing uses.
            objTC.GetSocReceiptsAndPayments(job);
            XtraMessageBox.Show("  Data " + txtVSeries.Text + " " + txtVNumber.Text + " is  deleted", this.Text);
            Clear();
        }

        public void txtVNumber_Leave(object sender, EventArgs e)
        {
            // Nothing happens for an empty number, or once a voucher is already open (IsUpdate).
            if (string.IsNullOrEmpty(txtVNumber.Text) || IsUpdate)
                return;
            // check holds the CheckView result, so it stays true while the voucher loads; it is
            // lowered at the end whatever the outcome.
            check = CheckView();
            // A found voucher opens read-only with Save off and Edit on, and focus moves to the
            // Edit button when the button has a link.
            if (check && GetViewData())
            {
                btnSave.Enabled = false;
                btnEdit.Enabled = true;
                ViewMode();
                if (btnEdit.Links.Count > 0)
                    btnEdit.Links[0].Focus();
            }
            check = false;
        }

        private void txtVNumber_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter moves to the next control in tab order; that fires Leave, which loads the
                // voucher.
                SelectNextControl((Control)sender, true, true, true, true);
            }
        }
        #endregion

        #region Menu items
        private void btnReport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // 230008-230011 open Cash Receipts, Bank Receipts, Cash Payments and Bank Payments (331003-331006).
            FrmMainForm.objFrmReportViewer = new FrmReportViewer("33100" + (Convert.ToInt32(TransType) - 230005), this.Text);
            FrmMainForm.objFrmReportViewer.Text = this.Text;
            // The viewer opens as a child window of the main form and is kept in
            // FrmMainForm.objFrmReportViewer.
            FrmMainForm.objFrmReportViewer.MdiParent = FrmLogin.objFrmMainForm;
            FrmMainForm.objFrmReportViewer.Show();
        }

        private void ConfigureSettings_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            List<LabelControl> exLst = new List<LabelControl>();
            // Only the general information labels are passed; the other groups get empty lists.
            // After the dialog closes, the lookups and renames are reloaded, and translations too
            // when the user has a language set.
            FrmConfigureSettings objFrmConfigureSettings = new FrmConfigureSettings(TransType, lstl, "GI", exLst, "SI", exLst, "OI", tabLst, TransType, exLst, string.Empty, exLst, string.Empty,
                lstComponentRenameEntity, lstTransactionHideColumnsEntity, lstReadOnly, lstRequired);
            objFrmConfigureSettings.ShowDialog();
            RefreshInfo();
            GetRenames();
            UserAssignNumberEntity objUAN = objUC.GetUSerAssignAuthenticationDetailsDetail(FrmLogin.LogInUserId);
            if (objUAN != null && objUAN.SetLanguage)
            {
                GetTransalateText();
            }
        }

        private void FixSizeAllColumns_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (XtraMessageBox.Show("Do you want to FixSize ? ", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Column sizes are stored per transaction type and user.
                objFC.InsertFixAllColumnsSizes(gridCR, gviewCR, TransType, FrmLogin.LogInUserId);
            }
        }

        /// <summary>
        /// Fills the rows from a sheet laid out as the downloaded format (account, account no,
        /// amount under the grid's captions).
        /// </summary>
        private void btnImport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // A cancelled dialog, a missing file or an empty sheet leaves the grid as it was.
            DataTable dtTable = EXcel2Method();
            if (dtTable == null || dtTable.Rows.Count == 0)
                return;
            // The grid is expected to be bound to a DataTable. Its rows are replaced by one empty
            // row per sheet row before any value is set.
            DataTable dt = (DataTable)gridCR.DataSource;
            dt.Rows.Clear();
            for (int i = 0; i < dtTable.Rows.Count; i++)
            {
                dt.Rows.Add(dt.NewRow());
            }
            // check suppresses CellValueChanged, so imported rows skip the duplicate, validity and
            // balance steps that manual entry runs.
            check = true;
            for (int i = 0; i < dtTable.Rows.Count; i++)
            {
                // Accounts are matched by exact name against master entries of type 1001. An
                // unmatched name leaves "-1", which GIValidation rejects at save.
                MasterDetailEntity objAcc = FrmMainForm.lstMDEnt.Find(p => p.Name == Convert.ToString(dtTable.Rows[i][AccCol.Caption]) && p.MasterType == 1001);
                // The account number column is optional. Matches are made against master type
                // 1312, and an unmatched number leaves the cell empty.
                MasterDetailEntity objAccNo = dtTable.Columns.Contains(AccNoCol.Caption) ? FrmMainForm.lstMDEnt.Find(p => p.Name == Convert.ToString(dtTable.Rows[i][AccNoCol.Caption]) && p.MasterType == 1312) : null;
                // Each imported row gets a new RowId, as a row entered by hand would.
                gviewCR.SetRowCellValue(i, "RowId", Guid.NewGuid().ToString());
                gviewCR.SetRowCellValue(i, "AI", objAcc == null ? "-1" : objAcc.NodeID.ToString());
                gviewCR.SetRowCellValue(i, "ANo", objAccNo == null ? "" : objAccNo.NodeID.ToString());
                gviewCR.SetRowCellValue(i, "Amt", dtTable.Rows[i][AmtCol.Caption]);
                // Instrument number, date and details come from the header fields, the same values
                // that SetRowsInstrument spreads.
                gviewCR.SetRowCellValue(i, "INo", txtInstrumentName.Text);
                gviewCR.SetRowCellValue(i, "ID", dateEdit1.DateTime.Date);
                gviewCR.SetRowCellValue(i, "IDetails", txtInstrumentDetails.Text);
                // Customer details are fetched only for rows whose account number matched.
                if (objAccNo != null)
                    objTC.GetCustomerNamesSRAndTSR(objAccNo.NodeID.ToString(), dateEdit.DateTime.Date, i, gviewCR);
            }
            check = false;
        }

        private DataTable EXcel2Method()
        {
            // HDR=Yes makes the first sheet row the column names, which is why cells are read by
            // the grid's captions.
            string HDR = "Yes";
            OpenFileDialog open = new OpenFileDialog();
            open.ShowDialog();
            string FilePath = open.FileName;
            // Cancelling the dialog leaves FileName empty, which File.Exists rejects, so the
            // import ends here.
            if (!File.Exists(FilePath))
            {
                MessageBox.Show("File not found");
                return null;
            }
            string conStr = string.Empty;
            // .xlsx files use the ACE provider; any other extension is opened with the Jet Excel
            // 8.0 provider.
            if (Path.GetExtension(FilePath).ToLower() == ".xlsx")
            {
                conStr = @"Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + FilePath + ";Extended Properties=\"Excel 12.0;HDR=" + HDR + ";IMEX=0\"";
            }
            else
            {
                conStr = @"Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + FilePath + ";Extended Properties=\"Excel 8.0;HDR=" + HDR + ";IMEX=0\"";
            }
            // Only the worksheet named Sheet is read.
            System.Data.OleDb.OleDbDataAdapter da = new System.Data.OleDb.OleDbDataAdapter("select * from [Sheet$]", conStr);
            DataSet ds = new DataSet();
            da.Fill(ds, "excelData");
            return ds.Tables["excelData"];
        }

        private void CashReceipts_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Switches to the receipts tab only when that tab is present.
            if (tbReceipts.TabPages.Contains(tbREcPay))
            {
                tbReceipts.SelectedTabPage = tbREcPay;
                gviewCR.Focus();
            }
        }

        private void bbtnShowPendingScrolls_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmShowPendingScrollDetails objShowPendingScroolDetailsForm = new FrmShowPendingScrollDetails(TransType, dateEdit.DateTime.Date, Convert.ToString(lueBranch.EditValue));
            objShowPendingScroolDetailsForm.ShowDialog();
            if (objShowPendingScroolDetailsForm.Status)
            {
                // Choosing a pending scroll moves the voucher date to that scroll's date.
                dateEdit.DateTime = objShowPendingScroolDetailsForm.ScrollDate;
            }
        }

        private void BtnAccountDetails_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmAccountDetails objFrmAccountDetails = new FrmAccountDetails();
            objFrmAccountDetails.ShowDialog();
        }

        private void ScrollShowDetails_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The details window is shown only when its Status is true as soon as it is created;
            // otherwise the scroll is reported as not passed.
            FrmScrollAdjustedDetails ObjFrmScrollAdjustedDetails = new FrmScrollAdjustedDetails(TransId, lblCaption.Text);
            if (ObjFrmScrollAdjustedDetails.Status)
            {
                ObjFrmScrollAdjustedDetails.ShowDialog();
            }
            else
            {
                XtraMessageBox.Show("Scroll Not Passed", lblCaption.Text);
            }
        }
        #endregion

        #region Field events
        private void lueBranch_EditValueChanged(object sender, EventArgs e)
        {
            // A user's branch change picks that branch's series for the date, or the type's
            // default when none comes back, and shows the series' maximum number.
            if (!check && lueBranch.EditValue != null && Convert.ToString(lueBranch.EditValue) != "-1")
            {
                string Series = objTC.RetriveVoucherSeriesDetailsByNew(dateEdit, lueBranch.EditValue.ToString(), FrmLogin.LogInRoleId, FrmLogin.LogInUserId, TransType);
                VSeries = string.IsNullOrEmpty(Series) ? DefaultVSeries() : Series;
                txtVSeries.Text = VSeries;
                LUEVSeries.Text = VSeries;
                lblMVno.Text = objCMC.GetMaxNumberDetails(TransType, VSeries).ToString();
            }
        }

        private void dateEdit_Layout(object sender, LayoutEventArgs e)
        {
            // Keeps the ledger date equal to the voucher date whenever the date editor lays itself
            // out.
            deLedgerDate.DateTime = dateEdit.DateTime;
        }

        /// <summary>
        /// The instrument number, date and details of the header are given to every row.
        /// </summary>
        private void SetRowsInstrument(string FieldName, object Value)
        {
            // Writes the value into the named column of every data row, overwriting whatever each
            // row held.
            for (int i = 0; i < gviewCR.DataRowCount; i++)
            {
                gviewCR.SetRowCellValue(i, FieldName, Value);
            }
        }

        private void txtInstrumentName_EditValueChanged(object sender, EventArgs e)
        {
            // Only user edits mark the instrument as changed.
            if (!check)
                IsInstrumentChange = true;
        }

        private void txtInstrumentName_Leave(object sender, EventArgs e)
        {
            // On leaving, a changed instrument number is copied to all rows once, and the shared
            // flag is lowered.
            if (!check && IsInstrumentChange)
            {
                SetRowsInstrument("INo", txtInstrumentName.Text);
                IsInstrumentChange = false;
            }
        }

        private void txtInstrumentDetails_EditValueChanged(object sender, EventArgs e)
        {
            if (!check)
                IsInstrumentChange = true;
        }

        private void txtInstrumentDetails_Leave(object sender, EventArgs e)
        {
            if (!check && IsInstrumentChange)
            {
                SetRowsInstrument("IDetails", txtInstrumentDetails.Text);
                IsInstrumentChange = false;
            }
        }

        private void dateEdit1_Leave(object sender, EventArgs e)
        {
            // IsDateChange is raised by both the voucher date editor and the instrument date
            // editor. Leaving dateEdit1 after either one changed copies the instrument date to all
            // rows.
            if (!check && IsDateChange)
            {
                SetRowsInstrument("ID", dateEdit1.DateTime.Date);
                IsDateChange = false;
            }
        }

        private void lueTransferType_Leave(object sender, EventArgs e)
        {
            // Choosing a transfer type moves focus on to the instrument number.
            if (Convert.ToString(lueTransferType.EditValue) != "-1" && Convert.ToString(lueTransferType.EditValue) != string.Empty)
            {
                txtInstrumentName.Focus();
            }
        }

        private void txtSCNo_TextChanged(object sender, EventArgs e)
        {
            if (!check)
            {
                // Any non-empty scroll number marks a scroll entry for the check made on leaving.
                IsScrollEntry = !string.IsNullOrEmpty(txtSCNo.Text);
            }
        }

        /// <summary>
        /// A scroll number whose entries are already adjusted can't be received again.
        /// </summary>
        private void txtSCNo_Leave(object sender, EventArgs e)
        {
            // The number is rejected when RetriveScrollAdjuseted finds any adjusted entries for it
            // on the voucher date; it is then cleared and focused again.
            if (!check && IsScrollEntry && objTC.RetriveScrollAdjuseted(txtSCNo.Text, dateEdit.DateTime.Date).Count > 0)
            {
                XtraMessageBox.Show("Scroll Already Adjusted", lblCaption.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtSCNo.Text = "";
                txtSCNo.Focus();
            }
        }

        private void txtRemarks_Leave(object sender, EventArgs e)
        {
            // Leaving the remarks sends focus to the tab control.
            tbReceipts.Focus();
        }
        #endregion
    }
}
