/*
 * Saves and reloads a shares-closing voucher on this form. SaveInfo validates the form and asks
 * the user to confirm. For a new voucher it picks the voucher series and number. It then builds a
 * header and detail entity lists from the lookups and grids, adds ledger or scroll lines depending
 * on feature flag 130002, packs everything into one JSON object and sends it in a single call
 * whose reply must be "Success". GetViewData sends a header with action "102" for the series and
 * number on the form and spreads the returned tables over the controls and grids. An update save
 * reuses the TransId that GetViewData loaded, because SaveInfo only creates a new TransId for new
 * vouchers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;
using Entities;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Transactions;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraReports.UI;
using DevExpress.XtraEditors.Repository;

namespace BRAROLIO
{
    public partial class FrmSharesClosing : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Returns true only when the server reply is exactly "Success". Every other path returns
        /// false: failed validation, failed scroll number fetch, a declined confirmation, a
        /// cancelled update comment, a ledger lookup error or any other reply.
        /// </summary>
        private bool SaveInfo()
        {
            // Validation runs first, but its result is only checked after the scroll number step
            // below. For a new voucher with flag 130002 on, GetScrollNumbers is called even when
            // validation failed, and a false result from it ends the save at once.
            bool b = GIValidations();
            if (!IsUpdate)
            {
                if (FrmMainForm.lstFCDEnt.Find(p => p.Id == 130002).Status)
                {
                    if (!GetScrollNumbers())
                    {
                        return false;
                    }
                }
            }
            if (b)
            {
                // Every output list and the ledger entity are replaced with fresh instances here.
                // Each save attempt therefore starts empty and sends no rows left over from an
                // earlier try.
                LstSaveGeneralInfoDetails = new C10001_GeneralInfoDetailsEntity();
                LstSaveShareClosingDetails = new List<C13001_ShareClosingDetailsEntity>();
                LstSavePaymentDetails = new List<C10001_PaymentDetailsEntity>();
                LstSaveAccountPaymentDetails = new List<C13001_AccountPaymentDetailsEntity>();
                LstSaveAccountTransferDetails = new List<C13001_AccountTransferDetailsEntity>();
                lstLedger = new List<C10001_LedgerDetailsEntity>();
                lstSDEntity = new List<C13001_ScrollDetailsEntity>();
                lstSharesLedgerDetails = new List<C13001_SharesLedgerDetailsEntity>();
                objledger = new C10001_LedgerDetailsEntity();
                List<C10001_AddressInfoDetailsEntity> lstAIDE = objTC.GetAllAddressInfoDetails();
                List<C13001_DepositGeneralDetailsEntity> lstDGDE = objTC.GetAllDepositDetalis();
                List<C13001_DepositDetailsEntity> lstDDetailsE = objTC.GetAllDepositGridDetalis();
                List<C13001_LoanGeneralDetailsEntity> lstLGDE = objTC.GetAllLoanDetalis();
                List<C10001_GeneralInfoDetailsEntity> lstGIDE = objTC.GetAllGeneralInfoDetails();
                List<C130001_MemberShipDetailsEntity> lstMSDE = objTC.GetAllMemberShipDetalis();

                if (DevExpress.XtraEditors.XtraMessageBox.Show("Do you want to save ?", Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                {
                    if (!IsUpdate)
                    {
                        TransId = Guid.NewGuid().ToString();
                        // Only new vouchers get a series. It is looked up from dsDbData.Tables[15]
                        // using the voucher date formatted as MM-dd-yyyy, the branch, the
                        // logged-in role and user, and TransType. If the lookup returns null or
                        // empty, the series falls back to "SC". Updates keep the series already
                        // held in VSeries.
                        VSeries = objCMC.RetriveVoucherSeriesDetailsByTableDate(dsDbData.Tables[15], dateEdit1.DateTime.Date.ToString("MM-dd-yyyy"),
                            lueBranch.EditValue.ToString(), FrmLogin.LogInRoleId, FrmLogin.LogInUserId, TransType);
                        if (!string.IsNullOrEmpty(VSeries))
                        {
                            this.VSeries = VSeries;
                        }
                        else
                        {
                            this.VSeries = "SC";
                        }
                        LUEVSeries.Text = VSeries;
                        // GetVnumber is called after the series is set, so the next number is
                        // taken for the chosen series.
                        GetVnumber();
                    }
                    // When alert 140001 is on, the user is asked about the number. Yes opens
                    // FrmVNumber with the current series and number, and its NewVNumber replaces
                    // VNumber. No fetches a number again through GetVnumber.
                    if (FrmMainForm.lstURAlertDetails.Find(p => p.AlertId == "140001").Status)
                    {
                        if (System.Windows.Forms.MessageBox.Show("Do you want to Save this Vnumber " + VNumber.ToString() + " Or with another VNumber  ? ", Text, MessageBoxButtons.YesNo
                                                    , MessageBoxIcon.Asterisk) == System.Windows.Forms.DialogResult.Yes)
                        {
                            FrmVNumber frm = new FrmVNumber(VSeries, VNumber);
                            frm.ShowDialog();
                            VNumber = frm.NewVNumber;
                        }
                        else
                        {
                            GetVnumber();
                        }
                    }
                    IsClearData = true;
                    string Comment = string.Empty;
                    // Updates need a comment. Closing FrmUpdateComment without Status set aborts
                    // the whole save before anything is built or sent.
                    if (IsUpdate)
                    {
                        FrmUpdateComment frm = new FrmUpdateComment();
                        frm.ShowDialog();

                        if (frm.Status)
                        {
                            Comment = frm.Comment;
                        }
                        else
                        {
                            return false;
                        }
                    }

                    objGeneralHeaderEntity = new GeneralHeaderEntity();
                    // The action code tells the server what to do: "103" for an update and "101"
                    // for a new voucher. GetViewData uses "102" for a read.
                    objGeneralHeaderEntity.Action = (IsUpdate) ? "103" : "101";
                    objGeneralHeaderEntity.UserId = FrmLogin.LogInUserId;
                    objGeneralHeaderEntity.TransType = TransType;
                    objGeneralHeaderEntity.VSeries = VSeries;
                    // An update sends the number shown in txtVNumber, parsed with Convert.ToInt32,
                    // which throws on non-numeric text. A new voucher sends 0 here. The number
                    // chosen above only travels in ManuallyVNumber.
                    objGeneralHeaderEntity.VNumber = IsUpdate ? Convert.ToInt32(txtVNumber.Text) : 0;
                    objGeneralHeaderEntity.CompanyId = FrmLogin.CompanyId;
                    objGeneralHeaderEntity.UpdateCommment = IsUpdate ? Comment : "";
                    // ManuallyVNumber is filled only when alert 140001 is on. In that case an
                    // update sends the textbox number and a new voucher sends VNumber. Otherwise
                    // it is 0.
                    if (FrmMainForm.lstURAlertDetails.Find(p => p.AlertId == "140001").Status)
                    {
                        objGeneralHeaderEntity.ManuallyVNumber = IsUpdate ? Convert.ToInt32(txtVNumber.Text) : VNumber;
                    }
                    else
                    {
                        objGeneralHeaderEntity.ManuallyVNumber = 0;
                    }

                    // Empty branch, customer and member lookups are sent as "-1". The type
                    // defaults to "1" when its value is null or DBNull. The constant 1 and the
                    // company currency are passed as they stand.
                    LstSaveGeneralInfoDetails = ObjImp.InsertGeneralInfoDetail(
                        TransId,
                        dateEdit1.DateTime.Date,
                        lueBranch.EditValue == null ? "-1" : lueBranch.EditValue.ToString(),
                        FrmLogin.ComCurrency,
                        1,
                        lueCu.EditValue == null? "-1" : lueCu.EditValue.ToString(),
                        lueMemNo.EditValue == null ? "-1" : lueMemNo.EditValue.ToString(),
                        (lueType.EditValue == DBNull.Value || lueType.EditValue == null) ? "1" : Convert.ToString(lueType.EditValue),
                        string.Empty, IsUpdate);

                    // The share rows go straight from gridSC. Payments, account payments and
                    // transfers are each built from their own grid, all tied together by the same
                    // TransId.
                    LstSaveShareClosingDetails = objTC.InsertSharesClosingDetailsSP(TransId, gridSC, IsUpdate, (lueMemNo.EditValue == null ? "-1" : lueMemNo.EditValue.ToString()), lueCu.EditValue == null ? "-1" : lueCu.EditValue.ToString());
                    LstSavePaymentDetails = ObjImp.InsertPaymentDDetail(TransId, IsUpdate, lueCu.EditValue.ToString(), gViewReceipts);
                    LstSaveAccountPaymentDetails = ObjImp.InsertAccountPaymentDetailsLR(TransId, gViewReceipts, IsUpdate);
                    LstSaveAccountTransferDetails = ObjImp.InsertAccountTransferDetails(TransId, gcTransfers, IsUpdate);


                    // Each share row carries a count in column CS and a value per share in SV. A
                    // null or DBNull in either reads as 0, so the row adds no share ledger entry
                    // and no amount line.
                    for (int i = 0; i < gviewSC.DataRowCount; i++)
                    {
                        int Count = 0;
                        decimal Shareval = 0;
                        Count = gviewSC.GetRowCellValue(i, "CS") != DBNull.Value && gviewSC.GetRowCellValue(i, "CS") != null ? Convert.ToInt32(gviewSC.GetRowCellValue(i, "CS")) : 0;
                        Shareval = gviewSC.GetRowCellValue(i, "SV") != DBNull.Value && gviewSC.GetRowCellValue(i, "SV") != null ? Convert.ToDecimal(gviewSC.GetRowCellValue(i, "SV")) : 0;

                        if (Count > 0)
                        {
                            // A row with a positive count adds a share ledger entry. The current
                            // lstSharesLedgerDetails and the row index i are passed in, and the
                            // returned list replaces the field. The category, CC and RowId columns
                            // identify the row.
                            lstSharesLedgerDetails = objTC.InsertShareLedgerShareTransfer(TransId, dateEdit1.DateTime.Date, Convert.ToString(gviewSC.GetRowCellValue(i, "Cat"))
                                                                        , lueCu.EditValue == null ? "-1" : lueCu.EditValue.ToString(),
                                                                        Convert.ToString(gviewSC.GetRowCellValue(i, "CC")),
                                                                        lueMemNo.EditValue == null ? "-1" : lueMemNo.EditValue.ToString(),
                                                                        Convert.ToInt32(0), Convert.ToInt32(Count), Convert.ToDecimal(gviewSC.GetRowCellValue(i, "SV")),
                                                                        Convert.ToString(gviewSC.GetRowCellValue(i, "RowId")), i, lstSharesLedgerDetails);
                        }

                        // The amount is count times value. For example, 10 shares at 25.50 give
                        // 255.00. Zero or negative products are skipped. The amount line is added
                        // only when flag 130002 is off; with the flag on, the scroll section below
                        // records the amount instead.
                        if (Count * Shareval > 0)
                        {
                            if (!FrmMainForm.lstFCDEnt.Find(p => p.Id == 130002).Status)
                            {
                                // If the account lookup or the ledger build fails, the save stops
                                // with a message and nothing is sent.
                                try
                                {
                                    if (Convert.ToDecimal(Count * Shareval) > 0)
                                    {
                                        // The share account comes from the category account setup
                                        // for the branch, the row's category and the voucher date.
                                        // A lookup that returns null makes the next line throw,
                                        // which lands in the catch below.
                                        C10001_CategoryAcctDetailsEntity objCaEntity1 = objMC.RetriveCategoryAccountDetails(lueBranch.EditValue.ToString(), Convert.ToString(gviewSC.GetRowCellValue(i, "Cat")), dateEdit1.DateTime.Date);
                                        
                                        objledger = new C10001_LedgerDetailsEntity();
                                        // The product, 255.00 in the example above, is passed as
                                        // the first amount and zero as the second, with TransId
                                        // used as both reference arguments. The line is appended
                                        // to lstLedger instead of merged into it.
                                        objledger = objTC.IorULedgerTableOnlySingleLinenew(objCaEntity1.ShareAccount,
                                                                "777777",
                                                                Convert.ToDecimal(Count * Shareval),
                                                                decimal.Zero,
                                                                TransId, 0, TransId,
                                                                dateEdit1.DateTime.Date, dateEdit1.DateTime.Date, TransType,
                                                                false, "-1", "-1", lueCu.EditValue == null ? "-1" : lueCu.EditValue.ToString(),
                                                                lueMemNo.EditValue == null ? "-1" : lueMemNo.EditValue.ToString(), "", "", "");
                                        lstLedger.Add(objledger);
                                    }
                                }
                                catch
                                {
                                    SplashScreenManager.CloseForm(false);
                                    DevExpress.XtraEditors.XtraMessageBox.Show("Data not saved", Text);
                                    return false;
                                }
                            }
                        }
                    }

                    // One ledger line is added per receipt row, pairing the receipt's Acc column
                    // with the share account. The category is read from row 0 of the share grid,
                    // so every receipt uses the first share row's account. The method takes
                    // lstLedger and returns the list that replaces it.
                    for (int i = 0; i < gViewReceipts.DataRowCount; i++)
                    {
                        C10001_CategoryAcctDetailsEntity objCaEntity1 = objMC.RetriveCategoryAccountDetails(lueBranch.EditValue != null ? lueBranch.EditValue.ToString() : "-1", Convert.ToString(gviewSC.GetRowCellValue(0, "Cat")), dateEdit1.DateTime.Date);
                        // When AccNo is filled it is passed through; otherwise "-1" goes in that
                        // position. This is the only difference between the two calls.
                        if (gViewReceipts.GetRowCellValue(i, "AccNo") != null && !string.IsNullOrEmpty(Convert.ToString(gViewReceipts.GetRowCellValue(i, "AccNo"))))
                        {
                            // The instrument date IND falls back to the voucher date when it is
                            // null or DBNull. INDe and INO become empty strings when null.
                            lstLedger = objTC.IorULedgerTableOnlySingleLine(Convert.ToString(gViewReceipts.GetRowCellValue(i, "Acc")),
                                                                         objCaEntity1.ShareAccount,
                                                                         Convert.ToDecimal(gViewReceipts.GetRowCellValue(i, "Amt")), TransId, 0, TransId,
                                                                         dateEdit1.DateTime.Date,
                                                                         (gViewReceipts.GetRowCellValue(i, "IND") == null || gViewReceipts.GetRowCellValue(i, "IND") == DBNull.Value) ? dateEdit1.DateTime.Date : Convert.ToDateTime(gViewReceipts.GetRowCellValue(i, "IND")),
                                                                         TransType, false,
                                                                         "-1", "-1", lueCu.EditValue == null ? "-1" : lueCu.EditValue.ToString(), Convert.ToString(gViewReceipts.GetRowCellValue(i, "AccNo")), "-1", gViewReceipts.GetRowCellValue(i, "INDe") != null ? Convert.ToString(gViewReceipts.GetRowCellValue(i, "INDe")) : "", gViewReceipts.GetRowCellValue(i, "INO") != null ? Convert.ToString(gViewReceipts.GetRowCellValue(i, "INO")) : "", lstLedger);
                        }
                        else
                        {
                            lstLedger = objTC.IorULedgerTableOnlySingleLine(Convert.ToString(gViewReceipts.GetRowCellValue(i, "Acc")),
                                 objCaEntity1.ShareAccount,
                                 Convert.ToDecimal(gViewReceipts.GetRowCellValue(i, "Amt")), TransId, 0, TransId,
                                dateEdit1.DateTime.Date,
                                 (gViewReceipts.GetRowCellValue(i, "IND") == null || gViewReceipts.GetRowCellValue(i, "IND") == DBNull.Value) ? dateEdit1.DateTime.Date : Convert.ToDateTime(gViewReceipts.GetRowCellValue(i, "IND")),
                                 TransType, false,
                                "-1", "-1", lueCu.EditValue == null ? "-1" : lueCu.EditValue.ToString(), "-1", "-1", gViewReceipts.GetRowCellValue(i, "INDe") != null ? Convert.ToString(gViewReceipts.GetRowCellValue(i, "INDe")) : "", gViewReceipts.GetRowCellValue(i, "INO") != null ? Convert.ToString(gViewReceipts.GetRowCellValue(i, "INO")) : "", lstLedger);
                        }
                    }

                    // With flag 130002 on, scroll details are built from both the share grid and
                    // the transfer grid. All of them share the ScrollNumber obtained earlier and
                    // the same TransId.
                    if (FrmMainForm.lstFCDEnt.Find(p => p.Id == 130002).Status)
                    {
                        C13001_ScrollDetailsEntity objS = new C13001_ScrollDetailsEntity();
                        for (int i = 0; i < gviewSC.DataRowCount; i++)
                        {
                            string Account = (Convert.ToString("-1"));
                            try
                            {
                                // If the category account lookup throws for any reason, the
                                // account is recorded as "-1" and the row is still written. The
                                // save does not stop here.
                                Account = objMC.RetriveCategoryAccountDetails(lueBranch.EditValue.ToString(), Convert.ToString(gviewSC.GetRowCellValue(i, "Cat")), dateEdit1.DateTime.Date).ShareAccount;
                            }
                            catch (Exception ex)
                            {
                                Account = (Convert.ToString("-1"));
                            }



                            int Count2 = 0;
                            decimal Shareval = 0;
                            Count2 = gviewSC.GetRowCellValue(i, "CS") != DBNull.Value && gviewSC.GetRowCellValue(i, "CS") != null ? Convert.ToInt32(gviewSC.GetRowCellValue(i, "CS")) : 0;
                            Shareval = gviewSC.GetRowCellValue(i, "SV") != DBNull.Value && gviewSC.GetRowCellValue(i, "SV") != null ? Convert.ToDecimal(gviewSC.GetRowCellValue(i, "SV")) : 0;

                            // Scroll rows for shares put zero in the first amount and the
                            // count-times-value product in the second. Transfer rows below do the
                            // reverse.
                            if (Count2 * Shareval > 0)
                            {
                                objS = new C13001_ScrollDetailsEntity();
                                objS = objTC.InsertScrollDetails(TransId, dateEdit1.DateTime.Date, ScrollNumber, Account, "-1", lueMemNo.EditValue.ToString(), lueCu.EditValue.ToString(), decimal.Zero, Count2 * Shareval, Convert.ToString(gviewSC.GetRowCellValue(i, "RowId")), lueBranch.EditValue.ToString());
                                lstSDEntity.Add(objS);
                            }
                        }
                        for (int i = 0; i < gvTransfers.DataRowCount; i++)
                        {
                            objS = new C13001_ScrollDetailsEntity();
                            // Each transfer row uses its AT, ANO, MN and Amt columns. A null,
                            // DBNull or empty RowId is replaced with a new GUID, so every scroll
                            // row sent has an id.
                            objS = objTC.InsertScrollDetails(TransId, dateEdit1.DateTime.Date, ScrollNumber, Convert.ToString(gvTransfers.GetRowCellValue(i, "AT")), "-1", Convert.ToString(gvTransfers.GetRowCellValue(i, "ANO")), Convert.ToString(gvTransfers.GetRowCellValue(i, "MN")), Convert.ToDecimal(gvTransfers.GetRowCellValue(i, "Amt")), decimal.Zero, gvTransfers.GetRowCellValue(i, "RowId") == DBNull.Value || gvTransfers.GetRowCellValue(i, "RowId") == null || Convert.ToString(gvTransfers.GetRowCellValue(i, "RowId")) == string.Empty ? Guid.NewGuid().ToString() : Convert.ToString(gvTransfers.GetRowCellValue(i, "RowId")), lueBranch.EditValue.ToString());
                            lstSDEntity.Add(objS);
                        }
                    }

                    // Each section is serialized on its own and added as a JSON string value, not
                    // as a nested object. The receiver must parse each property again. Sections
                    // that are empty are still sent as empty lists or entities.
                    JObject jsonObject = new JObject();
                    jsonObject.Add("Header", JsonConvert.SerializeObject(objGeneralHeaderEntity));
                    jsonObject.Add("GeneralInfoDetails", JsonConvert.SerializeObject(LstSaveGeneralInfoDetails));
                    jsonObject.Add("ShareClosingDetails", JsonConvert.SerializeObject(LstSaveShareClosingDetails));
                    jsonObject.Add("PaymentDetails", JsonConvert.SerializeObject(LstSavePaymentDetails));
                    jsonObject.Add("AccountPaymentDetails", JsonConvert.SerializeObject(LstSaveAccountPaymentDetails));
                    jsonObject.Add("AccountTransferDetails", JsonConvert.SerializeObject(LstSaveAccountTransferDetails));
                    jsonObject.Add("ScrollDetails", JsonConvert.SerializeObject(lstSDEntity));
                    jsonObject.Add("SharesLedgerDetails", JsonConvert.SerializeObject(lstSharesLedgerDetails));
                    jsonObject.Add("LedgerDetails", JsonConvert.SerializeObject(lstLedger));
                    string InsertStatus = "";
                    try
                    {
                        // An exception from the insert call is turned into an empty status. It is
                        // then reported the same way as any reply other than "Success".
                        InsertStatus = objTC.InsertSharesClosing(jsonObject);
                    }
                    catch (Exception ex)
                    {
                        InsertStatus = "";
                    }
                    if (InsertStatus == "Success")
                    {
                        SplashScreenManager.CloseForm(false);
                        // The scroll number is added to the message only when flag 130002 or
                        // 130023 is on and ScrollNumber is above 0. For an update, the number
                        // shown comes from txtVNumber; for a new voucher it comes from VNumber.
                        if (FrmMainForm.lstFCDEnt.Find(p => p.Id == 130002).Status || FrmMainForm.lstFCDEnt.Find(p => p.Id == 130023).Status)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show((IsUpdate ? "Updated" : "Saved") + " with Voucher Number " + txtVSeries.Text + " " + (IsUpdate ? txtVNumber.Text : VNumber.ToString()) +
                                (ScrollNumber > 0 ? " \n Scroll Number with " + ScrollNumber.ToString() : ""), Text);
                        }
                        else
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show((IsUpdate ? "Updated" : "Saved") + " with Voucher Number " + txtVSeries.Text + " " + (IsUpdate ? txtVNumber.Text : VNumber.ToString()), Text);
                        }
                        return true;
                    }
                    else
                    {
                        SplashScreenManager.CloseForm(false);
                        DevExpress.XtraEditors.XtraMessageBox.Show("Data not saved", Text);
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// Loads a saved closing voucher by series and number, using action "102", and fills the
        /// form's controls and grids with it. Any exception is caught and the method returns
        /// false.
        /// </summary>
        private bool GetViewData()
        {
            try
            {
                // These scratch controls receive general-info fields that the form does not
                // display. Of these, only txt1 is read again later, when it sets the type lookup.
                TextEdit txt = new TextEdit();
                TextEdit txt1 = new TextEdit();
                MemoEdit memo = new MemoEdit();
                LookUpEdit luebranch1 = new LookUpEdit();
                // When AllowMVSeries is 1, the series is shown in the lookup loaded from
                // dsDbData.Tables[16], and the textbox is hidden but left editable. The lookup
                // takes the textbox's text.
                if (AllowMVSeries == 1)
                {
                    objCMC.LoadVSeriesByTable(dsDbData.Tables[16], VSeries, TransType);
                    LUEVSeries.Visible = true;
                    txtVSeries.Visible = false;
                    txtVSeries.Enabled = true;
                    txtVSeries.ReadOnly = false;
                    LUEVSeries.Text = txtVSeries.Text;
                }
                objGeneralHeaderEntity = new GeneralHeaderEntity();
                objGeneralHeaderEntity.Action = "102";
                objGeneralHeaderEntity.UserId = FrmLogin.LogInUserId;
                objGeneralHeaderEntity.TransType = TransType;
                objGeneralHeaderEntity.VSeries = VSeries;
                // A non-numeric txtVNumber throws here, so the method returns false without
                // contacting the server.
                objGeneralHeaderEntity.VNumber = Convert.ToInt32(txtVNumber.Text);
                objGeneralHeaderEntity.CompanyId = FrmLogin.CompanyId;
                objGeneralHeaderEntity.UpdateCommment = "";
                JObject jsonObject = new JObject();
                jsonObject.Add("Header", JsonConvert.SerializeObject(objGeneralHeaderEntity));
                DataSet ds = objTC.GetSharesClosing(jsonObject);
                // The reply's tables are read by position: 0 general info, 1 share rows, 2
                // payments, 3 account payments, 4 transfers and 5 scroll. A reply with tables but
                // no rows in table 0 throws on Rows[0] and makes the method return false.
                if (ds.Tables.Count > 0)
                {
                    // TransId is stored on the form so that a following update save reuses it
                    // instead of creating a new one.
                    TransId = ds.Tables[0].Rows[0]["TransId"] != DBNull.Value && ds.Tables[0].Rows[0]["TransId"] != null ? Convert.ToString(ds.Tables[0].Rows[0]["TransId"]) : "";
                    objTC.RetriveTransactionShareClosingGeneralInfoSP(ds.Tables[0], dateEdit1, lueBranch, luebranch1
                        , txt, lueCu, lueMemNo, txt1, memo, IsUpdate);
                    //Getting Grid data
                    objTC.RetriveSharesClosingDetailsSP(ds.Tables[1], gviewSC, gridSC);
                    // Balances for the member are loaded into the second share grid. This call
                    // must come after the general-info fill, because it reads the member and date
                    // that fill just set.
                    objTC.GetAccountBalanceforSC(lueMemNo.EditValue.ToString(), gviewSC2, gridSC2, dateEdit1.DateTime.Date);
                    // Payments and account payments are both loaded into the same receipts grid.
                    objTC.RetrivePaymentDetails(TransId, ds.Tables[2], gViewReceipts, gridReceipts);
                    objTC.RetriveAccountPaymentDetailsLR(TransId, ds.Tables[3], gViewReceipts, gridReceipts);
                    objTC.RetrivAccountTransferDetails(TransId, ds.Tables[4], gcTransfers, gvTransfers);
                    // The scroll number is read only when flag 130002 or 130023 is on and table 5
                    // has a row. Otherwise ScrollNumber keeps whatever value it already had.
                    if (FrmMainForm.lstFCDEnt.Find(p => p.Id == 130002).Status || FrmMainForm.lstFCDEnt.Find(p => p.Id == 130023).Status)
                    {
                        if (ds.Tables[5].Rows.Count > 0)
                        {
                            ScrollNumber = Convert.ToInt32(ds.Tables[5].Rows[0]["ScrollNo"]);
                        }
                    }
                }
                // With flag 130010 on, the photo and signature are resolved by file name.
                // Otherwise they are loaded for the selected customer into the Customer and
                // Signature controls, which throws if no customer is selected.
                if (FrmMainForm.lstFCDEnt.Find(p => p.Id == 130010).Status)
                {
                    PhotoandSinaturegetfilename();
                }
                else
                {
                    objTC.RetriveImagesDetails(lueCu.EditValue.ToString(), Customer, Signature);
                }

                // The type comes from the scratch textbox filled from general info, and an empty
                // value becomes "-1".
                lueType.EditValue = (txt1.Text == null || txt1.Text == string.Empty ? "-1" : txt1.Text);

            }
            catch (Exception ex)
            {
                return false;
            }
            return true;
        }
    }
}
