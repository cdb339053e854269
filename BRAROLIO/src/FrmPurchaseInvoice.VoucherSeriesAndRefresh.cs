/*
 * Loads, edits and saves a purchase or sales style inventory voucher whose behaviour branches on
 * TransType, and handles keyboard navigation, lookup reloads and voucher-series selection. The
 * shared flag check records whether a loaded voucher is being viewed: txtVNumber_Leave sets it
 * from CheckView, brEdit_ItemClick clears it after EditMode, and the branch and date handlers act
 * only while it is false. RefreshInfo fetches one DataSet and binds each header lookup and grid
 * editor to a fixed table index, so those indexes must match the order the tables come back in.
 * VSeries comes from branch and date settings with a fixed per-type fallback, and GetVnumber
 * derives the next number from it.
 */
using System;
using System.Collections.Generic;
using System.Data;

using System.Drawing.Printing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraBars;
using BRAROLIO;
using Entities;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid;
using DevExpress.XtraReports.UI;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using DevExpress.XtraBars.Docking;
using System.Transactions;
using DevExpress.XtraEditors.Mask;
using System.Data.Common;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Linq.Expressions;

namespace BRAROLIO
{
    public partial class FrmPurchaseInvoice : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The checks run in a fixed order: edit rights, then the date lock for the voucher date
        /// and role, then returns already booked against TransId. Each failure exits before
        /// CheckView, so a voucher with returns never reaches EditMode.
        /// </summary>
        private void brEdit_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!objUC.GetEditStatusForms(TransType))
            {
                XtraMessageBox.Show("No Rights to Edit", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // A locked date exits silently here; this handler shows no message of its own for it.
            if (!objTC.GetDateLock(this.dateEdit.DateTime.Date, FrmLogin.LogInRoleId, this.TransType))
            {
                return;
            }
            if (objTC.VerifyReturns(TransId))
            {
                XtraMessageBox.Show("Already Returns done,Can't Edit", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (CheckView())
            {
                EditMode();
                // Clearing check lets LUEBranch_EditValueChanged and dateEdit_EditValueChanged
                // react to changes again, since both skip their work while check is true.
                check = false;

            }
        }
        /// <summary>
        /// Any key that is neither a digit nor a control character is swallowed, so the voucher
        /// number stays numeric while Backspace (a control character) still deletes. For example,
        /// typing "7" is kept and typing "A" is dropped.
        /// </summary>
        private void txtVNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// Escape with no modifier held closes the form. While check is false (new entry or
        /// editing) the user is asked first, and answering No falls through to the base handling,
        /// so the form stays open. With Shift, Ctrl or Alt held, Escape skips this logic entirely.
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (Control.ModifierKeys == Keys.None)
            {
                if (keyData == Keys.Escape)
                {
                    if (!check)
                    {
                        DialogResult dialogResult = XtraMessageBox.Show("Do you want Exit", "Info", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        if (dialogResult == DialogResult.Yes)
                        {
                            this.Close();
                            return true;
                        }
                    }
                    else
                    {
                        this.Close();
                        return true;
                    }
                }
            }
            return base.ProcessDialogKey(keyData);
        }

        /// <summary>
        /// Leaving a non-empty voucher number tries to load that voucher. The CheckView result is
        /// stored in check, so a false result leaves the form in entry mode with the handlers
        /// active. Only when GetViewDataNew succeeds are Save disabled, Edit enabled, ViewMode
        /// applied and IsUpdate set, so that a later save goes through as an update. An empty box
        /// does nothing and leaves check as it was.
        /// </summary>
        public void txtVNumber_Leave(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(txtVNumber.Text))
            {

                check = CheckView();
                if (check == true)
                {
                    CheckTab = false;
                    if (this.GetViewDataNew())
                    {
                        this.brSave.Enabled = false;
                        this.brEdit.Enabled = true;
                        ViewMode();
                        IsUpdate = true;
                        brEdit.Links[0].Focus();
                    }
                    else { return; }
                }
                else
                {
                    return;
                }
            }

        }
        private void txtVNumber_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData.Equals(Keys.Return))
            {

            }
            else if (e.KeyCode == Keys.Back)
            {
                return;
            }
            else
            {
                return;
            }
        }
        /// <summary>
        /// Enter is turned into a queued Tab keystroke so that it moves focus to the next control.
        /// The original Enter is still passed to the base handler, so the focused control can react
        /// to it as well.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Enter)
            {
                SendKeys.Send("{TAB}");
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        /// <summary>
        /// Builds a header entity from the login context and this TransType, sends it as JSON to
        /// GetFormLoadInventoryDetails, and then binds the returned tables to the header lookups
        /// and grid repository editors by position. Some header fields carry other data: Action
        /// holds the role id, VNumber the sub-module id and UpdateCommment today's date. Ends by
        /// hiding columns on every header lookup once all loads and reloads are done.
        /// </summary>
        public void RefreshInfo()
        {
            objGeneralHeaderEntity = new GeneralHeaderEntity();
            objGeneralHeaderEntity.Action = FrmLogin.LogInRoleId;
            objGeneralHeaderEntity.UserId = FrmLogin.LogInUserId;
            objGeneralHeaderEntity.TransType = TransType;
            objGeneralHeaderEntity.VSeries = "";
            objGeneralHeaderEntity.VNumber = FrmLogin.SubModuleId;
            objGeneralHeaderEntity.CompanyId = FrmLogin.CompanyId;
            // The date is written as two-digit month, two-digit day and four-digit year joined by
            // dashes, whatever the machine's culture.
            objGeneralHeaderEntity.UpdateCommment = DateTime.Today.Date.ToString("MM-dd-yyyy");
            objGeneralHeaderEntity.PostAccount = string.Empty;

            JObject josnobject = new JObject();
            // The entity is serialized to a string first, so "Header" holds a JSON text value, not
            // a nested object, for example {"Header":"{\"UserId\":...}"}.
            josnobject.Add("Header", JsonConvert.SerializeObject(objGeneralHeaderEntity));

            dsDbData = new DataSet();
            // Every line below reads this DataSet by fixed position: tables 9, 11 to 19, 21 to 24,
            // 26 to 28 and 33. If fewer tables come back, Tables[n] throws and the rest of the
            // refresh does not run.
            dsDbData = objTC.GetFormLoadInventoryDetails(josnobject);

            // The label shows the current maximum number for TransType and the VSeries already
            // selected, so it reflects the series chosen before the refresh.
            lblMVno.Text = objCMC.GetMaxNumberDetails(TransType, this.VSeries).ToString();//tab1
            objCMC.loadMasterLookUpEdits(dsDbData.Tables[9], 1002, LUEBranch, TransType);
            // From here on, each header load passes the editor's current EditValue, so the value
            // selected before the refresh goes back in with the rebuilt list. LUEBranch above is
            // loaded without it.
            objCMC.loadMasterLookUpEdits(dsDbData.Tables[12], 1101, LUEDiv, TransType, Convert.ToString(LUEDiv.EditValue));
            objCMC.loadMasterLookUpEdits(dsDbData.Tables[13], 1102, LUEDep, TransType, Convert.ToString(LUEDep.EditValue));
            objCMC.loadMasterLookUpEdits(dsDbData.Tables[14], 1103, LUEProject, TransType, Convert.ToString(LUEProject.EditValue));
            objCMC.loadMasterLookUpEdits(dsDbData.Tables[15], 1104, LUEPC, TransType, Convert.ToString(LUEPC.EditValue));
            objCMC.loadMasterLookUpEdits(dsDbData.Tables[16], 1105, LUECC, TransType, Convert.ToString(LUECC.EditValue));
            objCMC.loadMasterLookUpEdits(dsDbData.Tables[33], 1003, LUECurrency, TransType, Convert.ToString(LUECurrency.EditValue));
            objCMC.loadMasterLookUpEdits(dsDbData.Tables[17], 1004, LUEExecutive, TransType, Convert.ToString(LUEExecutive.EditValue));
            // Table 11 feeds both the party account and the purchase account. Both are loaded
            // again below with lists filtered by account type.
            objCMC.loadMasterLookUpEdits(dsDbData.Tables[11], 1001, LUEAccount, TransType, Convert.ToString(LUEAccount.EditValue));
            objCMC.loadMasterLookUpEdits(dsDbData.Tables[11], 1001, LUEPurchaseAc, TransType, Convert.ToString(LUEPurchaseAc.EditValue));
            objCMC.loadMasterLookUpEdits(dsDbData.Tables[18], 1201, LUELocation, TransType, Convert.ToString(LUELocation.EditValue));
            objCMC.loadMasterLookUpEdits(dsDbData.Tables[19], 1007, LUETaxType, TransType, Convert.ToString(LUETaxType.EditValue));
            objCMC.loadMasterLookUpEdits(dsDbData.Tables[16], 1105, lueDoctorName, TransType, Convert.ToString(lueDoctorName.EditValue));

            // The visibility of lueDoctorName is saved here and written back after the second
            // load, so the field ends up shown only if it was shown before this call. Enabled and
            // ReadOnly are forced open regardless.
            bool doctorcheck = false;
            if (lueDoctorName.Visible == true)
            {
                doctorcheck = true;
            }
            objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1105, lueDoctorName, TransType, Convert.ToString(lueDoctorName.EditValue));
            lueDoctorName.Enabled = true;
            lueDoctorName.ReadOnly = false;
            if (doctorcheck == true)
            {
                lueDoctorName.Visible = true;
            }
            else
            {
                lueDoctorName.Visible = false;
            }
            // The party account list depends on TransType. For "220101" it comes from the shared
            // master list with type 0, and the key is picked by taking the display text for value
            // "888888" and looking that text back up. For "220304" and "230702" it keeps the table
            // 11 load and may be replaced below. Every other type gets the list restricted to
            // lstCrAccountTypes.
            if (TransType == "220101")
            {
                objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 0, LUEAccount, TransType);
                LUEAccount.EditValue = LUEAccount.Properties.GetKeyValueByDisplayText(LUEAccount.Properties.GetDisplayText("888888"));
            }
            else if (TransType != "220304" && TransType != "230702")
            {
                objTC.loadMasterWithAccountTypesLookUpEdits(this.lstCrAccountTypes, 1001, LUEAccount, TransType, Convert.ToString(LUEAccount.EditValue));
            }
            // LUEPurchaseAc is loaded again from the lstAccountTypes codes joined by GetString,
            // after the unfiltered table 11 load above.
            objCMC.loadMasterBasedonTypeLookUpEdits(GetString(this.lstAccountTypes), 1001, LUEPurchaseAc, TransType, Convert.ToString(LUEPurchaseAc.EditValue));

            // The product column editor comes from objTC instead of the DataSet, while the other
            // repository editors are bound to DataSet tables. Table 23 feeds the main, alternate
            // and free UOM columns alike, and table 11 feeds the discount, account and supplier
            // columns.
            objTC.LoadAllProductDetailsGrid(repProductcol, TransType);
            objCMC.loadMasterRepositoryItemLookUpEdit(dsDbData.Tables[21], 1204, repProductbatchcol, TransType);


            objCMC.loadMasterRepositoryItemLookUpEdit(dsDbData.Tables[11], 1001, repDiscountAc, TransType);
            objCMC.loadMasterRepositoryItemLookUpEdit(dsDbData.Tables[18], 1201, repLocation, TransType);
            objCMC.loadMasterRepositoryItemLookUpEdit(dsDbData.Tables[22], 1202, repBincol, TransType);
            objCMC.loadMasterRepositoryItemLookUpEdit(dsDbData.Tables[23], 1205, repUOMcol, TransType);

            objCMC.loadMasterRepositoryItemLookUpEdit(dsDbData.Tables[24], 1205, repSizecol, TransType);
            objCMC.loadMasterRepositoryItemLookUpEdit(dsDbData.Tables[28], 1206, repColor, TransType);
            objCMC.loadMasterRepositoryItemLookUpEdit(dsDbData.Tables[23], 1205, repAltUOMcol, TransType);

            objCMC.loadMasterRepositoryItemLookUpEdit(dsDbData.Tables[23], 1205, repFreeUOMcol, TransType);

            objCMC.loadMasterRepositoryItemLookUpEdit(dsDbData.Tables[11], 1001, repAcP, TransType);
            objCMC.loadMasterRepositoryItemLookUpEdit(dsDbData.Tables[26], 1209, repImei, TransType);

            objCMC.loadMasterRepositoryItemLookUpEdit(dsDbData.Tables[11], 1001, repSupplierI, TransType);
            objCMC.loadMasterRepositoryItemLookUpEdit(dsDbData.Tables[27], 1208, repBrand, TransType);

            // The contra account column uses the same lstAccountTypes filter as LUEPurchaseAc, so
            // the two offer matching account types.
            objCMC.loadMastersBasedOnTypesMasterRepositoryItemLookUpEdit(GetString(this.lstAccountTypes), 1001, repContraAcI, TransType);
            // FrmMainForm.lstFCDEnt must contain an entry with Id 120023, because the result of
            // Find is dereferenced directly. The type codes depend on lueType: "1" gives cash
            // only, "2" gives debtor only, and anything else gives both. For example, a null
            // EditValue converts to "" and lands in the both-types branch. Each branch creates a
            // fresh list, so codes do not pile up across refreshes.
            if (TransType == "220304")
            {
                if (FrmMainForm.lstFCDEnt.Find(p => p.Id == 120023).Status == false)//contfig setting
                {
                    if (Convert.ToString(this.lueType.EditValue) == "1")//for cash invoice
                    {
                        lstCashAccountTypes = new List<string>();
                        this.lstCashAccountTypes.Add("199000002");//for cash
                        objCMC.loadMasterWithAccountTypesLookUpEditsByInv(GetString(this.lstCashAccountTypes), 1001, LUEAccount, TransType, Convert.ToString(LUEAccount.EditValue));
                        objTC.HideMasterLookUpEditColumns(LUEAccount);
                    }
                    else if (Convert.ToString(this.lueType.EditValue) == "2")//for credit invoice
                    {
                        lstDebtorAccountTypes = new List<string>();
                        this.lstDebtorAccountTypes.Add("199000004");//for debtor
                        objCMC.loadMasterWithAccountTypesLookUpEditsByInv(GetString(this.lstDebtorAccountTypes), 1001, LUEAccount, TransType, Convert.ToString(LUEAccount.EditValue));
                        objTC.HideMasterLookUpEditColumns(LUEAccount);
                    }
                    else
                    {
                        lstCashDebtorAccountTypes = new List<string>();
                        this.lstCashDebtorAccountTypes.Add("199000002");//for cash
                        this.lstCashDebtorAccountTypes.Add("199000004");//for debtor
                        objCMC.loadMasterWithAccountTypesLookUpEditsByInv(GetString(this.lstCashDebtorAccountTypes), 1001, LUEAccount, TransType, Convert.ToString(LUEAccount.EditValue));
                        objTC.HideMasterLookUpEditColumns(LUEAccount);
                    }
                }
            }




            // Column hiding runs after every load above, including the reloads, so LUEAccount is
            // handled again even when the 220304 branch already hid its columns. LUEAgstType is
            // not loaded here and only has its id columns hidden.
            objTC.HideMasterLookUpEditColumns(LUEBranch);//tab1
            objTC.HideMasterLookUpEditColumns(LUECurrency);
            objTC.HideMasterLookUpEditColumns(LUEExecutive);
            objTC.HideMasterLookUpEditColumns(LUEAccount);
            objTC.HideMasterLookUpEditColumns(LUEPurchaseAc);
            objTC.HideMasterLookUpEditColumns(LUEDiv);
            objTC.HideMasterLookUpEditColumns(LUEDep);
            objTC.HideMasterLookUpEditColumns(LUEProject);
            objTC.HideMasterLookUpEditColumns(LUEPC);
            objTC.HideMasterLookUpEditColumns(LUECC);
            objTC.HideMasterLookUpEditColumns(LUELocation);

            objTC.HideMasterLookUpEditColumns(LUETaxType);

            objTC.HideMasterLookUpEditColumns(lueDoctorName);

            objTC.HideIdColumns(LUEAgstType);
        }
        private void brRefresh_ItemClick(object sender, ItemClickEventArgs e)
        {
            RefreshInfo();
        }

        /// <summary>
        /// For the six listed types, exLst is set to lstTr before the dialog opens. Other types
        /// pass whatever exLst already held. The dialog is modal, so GetRenames and translation run
        /// only after it closes. Translation is applied only when the user's assignment record
        /// exists and has SetLanguage set; a null record skips it.
        /// </summary>
        private void brConfigureSettings_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (TransType == "220203" || TransType == "220204" || TransType == "230701" || TransType == "220303" || TransType == "220304" || TransType == "230702")
            {
                exLst = lstTr;
            }
            // Each settings list is paired with a caption or control name ("GI", "SI", "OI",
            // "xtraTabControl1", "Transport"). The last four lists carry the rename,
            // hidden-column, read-only and required settings that the dialog edits.
            FrmConfigureSettings frmConfigureSettings = new FrmConfigureSettings(TransType, lstl, "GI", this.Segmentslstl, "SI", this.OIlstl, "OI", this.tabLst, "xtraTabControl1", exLst, "Transport", this.exLst1, string.Empty, this.lstComponentRenameEntity, this.lstTransactionHideColumnsEntity, this.lstReadOnly, this.lstRequired);//tab1
            frmConfigureSettings.ShowDialog();
            GetRenames();
            UserAssignNumberEntity userAssignNumberEntity = objUC.GetUSerAssignAuthenticationDetailsDetail(FrmLogin.LogInUserId);
            if (userAssignNumberEntity != null)
            {
                if (userAssignNumberEntity.SetLanguage)
                {
                    GetTransalateText();
                    
                }
            }
            
        }

        /// <summary>
        /// Walks every tab page, takes its first child control in tab order, and matches that
        /// control's Name against four captions. Each match saves the column sizes of the
        /// corresponding grid, and any other name is skipped. Every tab page needs at least one
        /// child control, because tabCtrl.Name is read without a null check.
        /// </summary>
        private void brFixSizeAllColumns_ItemClick(object sender, ItemClickEventArgs e)
        {
            for (int tab = 0; tab < xtraTabControl1.TabPages.Count; tab++)
            {
                String tbPgName = xtraTabControl1.TabPages[tab].Name;
                Control tabCtrl = xtraTabControl1.TabPages[tab].GetNextControl((Control)xtraTabControl1.TabPages[tab].GetContainerControl(), true);
                switch (tabCtrl.Name)
                {
                    case "Purchase Invoice":
                        this.GetFixAllColumnsSizes(gridInvoice, gviewInvoice);
                        break;
                    case "Charges and Deductions":
                        this.GetFixAllColumnsSizes(gridCD, gviewCD);
                        break;
                    case "Payments":
                        this.GetFixAllColumnsSizes(gridPayments, gviewPayments);
                        break;
                    case "Bills":
                        this.GetFixAllColumnsSizes(gridBills, gviewBills);
                        break;
                }

            }

        }
        /// <summary>
        /// The sizes are sent with TransType and the login user id, so the saved layout is tied to
        /// that pair.
        /// </summary>
        private void GetFixAllColumnsSizes(GridControl grid, GridView gview)
        {
            objFC.InsertFixAllColumnsSizes(grid, gview, TransType, FrmLogin.LogInUserId);
        }

        private void brGerealInfo_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.dateEdit.Focus();
        }

        private void brVoucherNo_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.txtVNumber.Focus();
        }

        private void brInvoice_ItemClick(object sender, ItemClickEventArgs e)
        {
            xtraTabControl1.SelectedTabPage = tbInvoice;
            this.gviewInvoice.Focus();
        }

        /// <summary>
        /// The chosen series text is copied to the text box and to VSeries, and the max-number
        /// label is recalculated for it. Switching from one series to another therefore updates the
        /// label for the new series.
        /// </summary>
        private void LUEVSeries_EditValueChanged(object sender, EventArgs e)
        {
            txtVSeries.Text = this.LUEVSeries.Text;
            this.VSeries = txtVSeries.Text;
            lblMVno.Text = objCMC.GetMaxNumberDetails(TransType, this.VSeries).ToString();
        }
        /// <summary>
        /// Resolves VSeries in three steps. A missing branch (null, DBNull, "", "Select" or "-1")
        /// uses the fixed code for TransType. A real branch first asks for a series configured for
        /// the voucher date, then for one by financial year and lueType, and falls back to the
        /// fixed code only when both return null or "". For example, branch "-1" with "220204"
        /// gives "PI", and a real branch whose two lookups both return "" also gives "PI". A
        /// TransType outside the switch leaves VSeries unchanged.
        /// </summary>
        private void CallVocherSeries()
        {
            if (LUEBranch.EditValue == System.DBNull.Value || LUEBranch.EditValue == null)
            {
                switch (TransType)
                {
                    case "220101":
                        VSeries = "OS";
                        break;
                    case "220201":
                        VSeries = "PO";
                        break;
                    case "220202":
                        VSeries = "POC";
                        break;
                    case "220203":
                        VSeries = "MR";
                        break;
                    case "220204":
                        VSeries = "PI";
                        break;
                    case "230701":
                        VSeries = "SIN";
                        break;
                    case "220205":
                        VSeries = "PR";
                        break;
                    case "220301":
                        VSeries = "SO";
                        break;
                    case "220302":
                        VSeries = "SOC";
                        break;
                    case "220303":
                        VSeries = "DL";
                        break;
                    case "220304":
                        VSeries = "SI";
                        break;
                    case "230702":
                        VSeries = "SUT";
                        break;
                    case "220305":
                        VSeries = "SR";
                        break;
                }
            }
            else if (Convert.ToString(LUEBranch.EditValue) == string.Empty || Convert.ToString(LUEBranch.EditValue) == "Select" || Convert.ToString(LUEBranch.EditValue) == "-1")
            {
                switch (TransType)
                {
                    case "220101":
                        VSeries = "OS";
                        break;
                    case "220201":
                        VSeries = "PO";
                        break;
                    case "220202":
                        VSeries = "POC";
                        break;
                    case "220203":
                        VSeries = "MR";
                        break;
                    case "220204":
                        VSeries = "PI";
                        break;
                    case "230701":
                        VSeries = "SIN";
                        break;
                    case "220205":
                        VSeries = "PR";
                        break;
                    case "220301":
                        VSeries = "SO";
                        break;
                    case "220302":
                        VSeries = "SOC";
                        break;
                    case "220303":
                        VSeries = "DL";
                        break;
                    case "220304":
                        VSeries = "SI";
                        break;
                    case "230702":
                        VSeries = "SUT";
                        break;
                    case "220305":
                        VSeries = "SR";
                        break;
                }
            }
            else
            {
                // Only this path reads the voucher date, so for a real branch the series can
                // change with dateEdit.
                string voucherseries = objFC.RetriveVoucherSeriesDetailsBy(this.dateEdit.DateTime.Date, LUEBranch.EditValue.ToString(), FrmLogin.LogInRoleId, FrmLogin.LogInUserId, TransType);
                if (voucherseries != null && voucherseries != string.Empty)
                {
                    VSeries = voucherseries;
                }
                else
                {
                    // A null or DBNull lueType is sent as "", and any other value is sent as its
                    // text form.
                    string stringseries = objFC.RetriveMultipleVoucherSeriesDetailsBy(FrmLogin.FinancialYear, LUEBranch.EditValue.ToString(), FrmLogin.LogInRoleId, FrmLogin.LogInUserId, TransType, this.lueType.EditValue==System.DBNull.Value ||this.lueType.EditValue == null ? "" : Convert.ToString(this.lueType.EditValue));
                    if (stringseries != null && stringseries != string.Empty)
                    {
                        VSeries = stringseries;
                    }
                    else
                    {
                        switch (TransType)
                        {
                            case "220101":
                                VSeries = "OS";
                                break;
                            case "220201":
                                VSeries = "PO";
                                break;
                            case "220202":
                                VSeries = "POC";
                                break;
                            case "220203":
                                VSeries = "MR";
                                break;
                            case "220204":
                                VSeries = "PI";
                                break;
                            case "230701":
                                VSeries = "SIN";
                                break;
                            case "220205":
                                VSeries = "PR";
                                break;
                            case "220301":
                                VSeries = "SO";
                                break;
                            case "220302":
                                VSeries = "SOC";
                                break;
                            case "220303":
                                VSeries = "DL";
                                break;
                            case "220304":
                                VSeries = "SI";
                                break;
                            case "230702":
                                VSeries = "SUT";
                                break;
                            case "220305":
                                VSeries = "SR";
                                break;
                        }


                    }
                }
            }
            // The resolved series is written to both the text box and the lookup's text, so the
            // two show the same value.
            txtVSeries.Text = this.VSeries;
            LUEVSeries.Text = this.VSeries;
            // lstFCDEnt must contain Id 120020. CallVoucherSeries runs only for the two listed
            // types and only after the fields above have been written.
            if (FrmMainForm.lstFCDEnt.Find(p => p.Id == 120020).Status == true)//voucher config setting
            {
                if (TransType == "220304" || TransType =="230702")//only for sales invoice
                {
                    CallVoucherSeries();
                }
            }

        }
        /// <summary>
        /// CheckMasterCombo gates everything, and nothing else happens while check is true, so
        /// changing the branch on a viewed voucher keeps its loaded series. Otherwise VSeries is
        /// resolved with the same three steps as CallVocherSeries. Then "220205" and "220305" get
        /// NewAdjustOrder when a branch is set, and with setting 120001 on, LUELocation is reloaded
        /// for the branch.
        /// </summary>
        private void LUEBranch_EditValueChanged(object sender, EventArgs e)
        {
            checkMaster = objTC.CheckMasterCombo((LookUpEdit)sender);
            if (!checkMaster)
            {
                return;
            }
            else
            {
                if (!check)
                {
                    if (LUEBranch.EditValue == System.DBNull.Value || LUEBranch.EditValue == null)
                    {
                        switch (TransType)
                        {
                            case "220101":
                                VSeries = "OS";
                                break;
                            case "220201":
                                VSeries = "PO";
                                break;
                            case "220202":
                                VSeries = "POC";
                                break;
                            case "220203":
                                VSeries = "MR";
                                break;
                            case "220204":
                                VSeries = "PI";
                                break;
                            case "230701":
                                VSeries = "SIN";
                                break;
                            case "220205":
                                VSeries = "PR";
                                break;
                            case "220301":
                                VSeries = "SO";
                                break;
                            case "220302":
                                VSeries = "SOC";
                                break;
                            case "220303":
                                VSeries = "DL";
                                break;
                            case "220304":
                                VSeries = "SI";
                                break;
                            case "230702":
                                VSeries = "SUT";
                                break;
                            case "220305":
                                VSeries = "SR";
                                break;
                        }
                    }
                    else if (Convert.ToString(LUEBranch.EditValue) == string.Empty || Convert.ToString(LUEBranch.EditValue) == "Select" || Convert.ToString(LUEBranch.EditValue) == "-1")
                    {
                        switch (TransType)
                        {
                            case "220101":
                                VSeries = "OS";
                                break;
                            case "220201":
                                VSeries = "PO";
                                break;
                            case "220202":
                                VSeries = "POC";
                                break;
                            case "220203":
                                VSeries = "MR";
                                break;
                            case "220204":
                                VSeries = "PI";
                                break;
                            case "230701":
                                VSeries = "SIN";
                                break;
                            case "220205":
                                VSeries = "PR";
                                break;
                            case "220301":
                                VSeries = "SO";
                                break;
                            case "220302":
                                VSeries = "SOC";
                                break;
                            case "220303":
                                VSeries = "DL";
                                break;
                            case "220304":
                                VSeries = "SI";
                                break;
                            case "230702":
                                VSeries = "SUT";
                                break;
                            case "220305":
                                VSeries = "SR";
                                break;
                        }
                    }
                    else
                    {
                        // As in CallVocherSeries, the date-based series wins, and the
                        // financial-year series is tried only when it returns null or "".
                        string voucherseries = objFC.RetriveVoucherSeriesDetailsBy(this.dateEdit.DateTime.Date, LUEBranch.EditValue.ToString(), FrmLogin.LogInRoleId, FrmLogin.LogInUserId, TransType);
                        if (voucherseries != null && voucherseries != string.Empty)
                        {
                            VSeries = voucherseries;
                        }
                        else
                        {
                            string stringseries = objFC.RetriveMultipleVoucherSeriesDetailsBy(FrmLogin.FinancialYear, LUEBranch.EditValue.ToString(), FrmLogin.LogInRoleId, FrmLogin.LogInUserId, TransType, this.lueType.EditValue == System.DBNull.Value || this.lueType.EditValue == null ? "" : Convert.ToString(this.lueType.EditValue));
                            if (stringseries != null && stringseries != string.Empty)
                            {
                                VSeries = stringseries;
                            }
                            else
                            {
                                switch (TransType)
                                {
                                    case "220101":
                                        VSeries = "OS";
                                        break;
                                    case "220201":
                                        VSeries = "PO";
                                        break;
                                    case "220202":
                                        VSeries = "POC";
                                        break;
                                    case "220203":
                                        VSeries = "MR";
                                        break;
                                    case "220204":
                                        VSeries = "PI";
                                        break;
                                    case "230701":
                                        VSeries = "SIN";
                                        break;
                                    case "220205":
                                        VSeries = "PR";
                                        break;
                                    case "220301":
                                        VSeries = "SO";
                                        break;
                                    case "220302":
                                        VSeries = "SOC";
                                        break;
                                    case "220303":
                                        VSeries = "DL";
                                        break;
                                    case "220304":
                                        VSeries = "SI";
                                        break;
                                    case "230702":
                                        VSeries = "SUT";
                                        break;
                                    case "220305":
                                        VSeries = "SR";
                                        break;
                                }


                            }
                        }
                    }
                    txtVSeries.Text = this.VSeries;
                    LUEVSeries.Text = this.VSeries;
                    if (FrmMainForm.lstFCDEnt.Find(p => p.Id == 120020).Status == true)//voucher config setting
                    {
                        if (TransType == "220304" || TransType == "230702")//only for sales invoice
                        {
                            CallVoucherSeries();
                        }
                    }

                    // DBNull.Value passes both tests here, since it is not null and converts to ""
                    // rather than "-1", so only null and "-1" skip NewAdjustOrder.
                    if (this.LUEBranch.EditValue != null && Convert.ToString(this.LUEBranch.EditValue) != "-1")//explicit
                    {
                        if(TransType=="220205" || TransType == "220305")
                        {
                            NewAdjustOrder();
                        }
                    }

                    // This needs a non-null LUEBranch.EditValue whenever setting 120001 is on,
                    // because ToString is called on it directly.
                    if (FrmMainForm.lstFCDEnt.Find(p => p.Id == 120001).Status == true)
                    {
                        objTC.loadProductBasedOrLocationBasedMasterData(this.LUEBranch.EditValue.ToString(), 1201, LUELocation);
                    }

                }
            }
        }

        /// <summary>
        /// Only the first date change made while check is false sets dtEdit and IsDateChange. Later
        /// changes leave both untouched, and changes made while a voucher is being viewed are
        /// ignored. Nothing in this handler resets dtEdit.
        /// </summary>
        private void dateEdit_EditValueChanged(object sender, EventArgs e)
        {
            if (!check)
            {
                if (!dtEdit)//can't editable third time if you cange in date
                {
                    dtEdit = true;
                    IsDateChange = true;
                }
            }
        }

        /// <summary>
        /// Clear runs only when SaveInfoNew returns true and IsClearData is set, so a failed save
        /// keeps the entered data on screen.
        /// </summary>
        private void brSave_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (SaveInfoNew())
            {
                if(IsClearData)
                {
                    Clear();
                }
            }
        }
        /// <summary>
        /// The next number is the current maximum plus one for TransType and VSeries, so VSeries
        /// must already be resolved. For example, a maximum of 41 under "PI" gives VNumber 42.
        /// </summary>
        private void GetVnumber()
        {
            int max = objCMC.GetMaxNumberDetails(this.TransType, this.VSeries);//tab1
            VNumber = max + 1;

        }
        /// <summary>
        /// Walks rows from last to first, so deleting row i never shifts a row that is still to be
        /// checked. A row is deleted only when ADAmt, DAmt1 and DAmt2 are each null, DBNull or
        /// zero. For example, ADAmt 0, DAmt1 null and DAmt2 0 is deleted, while the same row with
        /// DAmt2 5 is kept. An exception on a row, such as non-numeric text failing
        /// Convert.ToDecimal, is swallowed, and that row stays.
        /// </summary>
        public void DeleteRows(GridView dgv)//delete rows when amount is zero in purchase invoice
        {
            for (int i = dgv.RowCount - 1; i >= 0; i--)
            {
                try
                {
                    if (dgv.GetRowCellValue(i, "ADAmt") == System.DBNull.Value || dgv.GetRowCellValue(i, "ADAmt") == null || Convert.ToDecimal(dgv.GetRowCellValue(i, "ADAmt")) == 0)
                    {
                        if (dgv.GetRowCellValue(i, "DAmt1") == System.DBNull.Value || dgv.GetRowCellValue(i, "DAmt1") == null || Convert.ToDecimal(dgv.GetRowCellValue(i, "DAmt1")) == 0)
                        {
                            if (dgv.GetRowCellValue(i, "DAmt2") == System.DBNull.Value || dgv.GetRowCellValue(i, "DAmt2") == null || Convert.ToDecimal(dgv.GetRowCellValue(i, "DAmt2")) == 0)
                            {
                                if (i >= 0)
                                {
                                    dgv.DeleteRow(i);
                                }
                            }
                        }
                    }
                }
                catch (Exception)
                {

                }
            }
        }

    }
}
