/*
 * Handles the toolbar, keyboard and lookup events of a transaction entry form. Much of the
 * behaviour depends on TransType, a code string that picks default voucher series, account lists
 * and extra steps. The check flag is shared by several handlers. It becomes true when a typed
 * voucher number passes CheckView and its data loads into view mode. It is reset to false by the
 * Edit action. While it is false, branch changes recompute VSeries and Escape asks before closing.
 * VSeries is the series text, and it feeds the max-number lookups used by the label refresh and
 * GetVnumber. RefreshInfo reloads the shared master list FrmMainForm.lstMDEnt before every lookup
 * is refilled from it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Entities;

namespace BRAROLIO
{
    public partial class FrmAssetOpenings : DevExpress.XtraEditors.XtraForm
    {
        #region Methods

        /// <summary>
        /// Runs three guards in order before edit mode is allowed: edit rights for TransType, the
        /// date lock for the voucher date and role, and whether returns already exist against
        /// TransId. A failed date lock returns with no message from this method. Edit mode starts
        /// only if CheckView also passes, and check is then cleared so Escape will ask before
        /// closing.
        /// </summary>
        private void brEdit_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!objUC.GetEditStatusForms(TransType))
            {
                XtraMessageBox.Show("No Rights to Edit", this.Text,
               MessageBoxButtons.OK, MessageBoxIcon.Warning); return;
            }
            if (!objTC.GetDateLock(dateEdit.DateTime.Date, FrmLogin.LogInRoleId,TransType))
                return;

            if (objTC.VerifyReturns(TransId))
            {
                XtraMessageBox.Show("Already Returns done,Can't Edit", this.Text,
                MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (CheckView())
            {
                EditMode();
                check = false;
            }

        }

        /// <summary>
        /// Lets control characters such as Backspace through and swallows every other key that is
        /// not a digit, so typed voucher numbers stay numeric.
        /// </summary>
        private void txtVNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!(Char.IsControl(e.KeyChar)))
            {
                if (!(Char.IsDigit(e.KeyChar)))
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Only a bare Escape is handled here. When check is false, the user is asked to confirm.
        /// Answering No falls through to the base handling, so the form stays open. When check is
        /// true, the form closes at once.
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (Control.ModifierKeys == Keys.None && keyData == Keys.Escape)
            {
                // close the dialog
                if (!check)
                {
                    if (XtraMessageBox.Show("Do you want Exit", "Info", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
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

            return base.ProcessDialogKey(keyData);
        }

        /// <summary>
        /// Runs only when a voucher number has been typed. The CheckView result is kept in check,
        /// which later decides how Escape and branch changes behave.
        /// </summary>
        public void txtVNumber_Leave(object sender, EventArgs e)
        {

            if (!(string.IsNullOrEmpty(txtVNumber.Text.ToString())))
            {
                check = CheckView();
                if (check)
                {
                   
                    CheckTab = false;
                    // When the voucher's data loads, the form switches to view mode. Save is
                    // disabled, Edit is enabled and IsUpdate is set, and focus moves to the Edit
                    // button so the next step is editing.
                    if (GetViewDataNew())
                    {
                        brSave.Enabled = false;

                        brEdit.Enabled = true;
                        ViewMode();
                       
                        IsUpdate = true;
                        brEdit.Links[0].Focus();
                    }

                }
            }

        }

        private void txtVNumber_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Enter is turned into a Tab keystroke so that it moves to the next control. The original
        /// key is still passed to the base handler afterwards, so the Enter press itself is not
        /// swallowed.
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
        /// Reloads the master data and rebuilds every lookup on the form from it. Each header
        /// lookup is passed its current EditValue along with TransType.
        /// </summary>
        public void RefreshInfo()
        {
            // Failures while loading the menu-based master details are ignored, and the method
            // carries on with the rest of the refresh.
            try
            {
                DataSet ds = objUC.GetMainMenuDetails(FrmLogin.LogInRoleId);
                FrmMainForm.lstMDEnt = objUC.GetAllMasterDetails(ds.Tables[0]);
            }
            catch
            {
            }

            // Shows the current highest number for the active VSeries. GetVnumber adds one to this
            // same value to get the next number.
            lblMVno.Text = objTC.GetMaxNumberDetails(TransType, VSeries).ToString();
            // The master list is replaced here by objMC.GetMasterDetails(), and every lookup load
            // below reads this list.
            FrmMainForm.lstMDEnt = new List<MasterDetailEntity>();
            FrmMainForm.lstMDEnt = objMC.GetMasterDetails();
            objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, (int)Masters.Division, LUEDiv, TransType, Convert.ToString(LUEDiv.EditValue));
            objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, (int)Masters.Department, LUEDep, TransType, Convert.ToString(LUEDep.EditValue));
            objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, (int)Masters.Project, LUEProject, TransType, Convert.ToString(LUEProject.EditValue));
            objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, (int)Masters.PC, LUEPC, TransType, Convert.ToString(LUEPC.EditValue));
            objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, (int)Masters.CC, LUECC, TransType, Convert.ToString(LUECC.EditValue));
            objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, (int)Masters.CompanyBranch, LUEBranch, TransType, Convert.ToString(LUEBranch.EditValue));
            objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, (int)Masters.Currency, LUECurrency, TransType, Convert.ToString(LUECurrency.EditValue));
            objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, (int)Masters.Executive, LUEExecutive, TransType, Convert.ToString(LUEExecutive.EditValue));
            // The doctor lookup's visibility is recorded before it is reloaded and put back
            // afterwards. It is also forced to be enabled and editable.
            bool b = lueDoctorName.Visible == true ? true : false;
            objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, (int)Masters.CC, lueDoctorName, TransType, Convert.ToString(lueDoctorName.EditValue));
            lueDoctorName.Enabled = true;
            lueDoctorName.ReadOnly = false;
            if (b == true)
            {
                lueDoctorName.Visible = true;
            }
            else
            {
                lueDoctorName.Visible = false;
            }
           

            // The account lookup source depends on TransType. "250001" loads a plain master list.
            // "250004" is skipped here and handled further down. Every other type is filtered by
            // lstCrAccountTypes.
            if (TransType == "250001")
            {
                objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 0, LUEAccount, TransType);
                // Looks up the display text for key "888888" and maps it back to a key, which
                // selects that entry in the account lookup.
                LUEAccount.EditValue = LUEAccount.Properties.GetKeyValueByDisplayText(LUEAccount.Properties.GetDisplayText("888888"));
            }
           
            else if (TransType != "250004")
                objTC.loadMasterWithAccountTypesLookUpEdits(lstCrAccountTypes, (int)Masters.Account, LUEAccount, TransType, Convert.ToString(LUEAccount.EditValue));


            // These loads fill the repository editors used inside grid columns, so grid cells
            // offer the same master data as the header lookups.
            objTC.loadMasterWithAccountTypesLookUpEdits(lstAccountTypes, (int)Masters.Account, LUEPurchaseAc, TransType, Convert.ToString(LUEPurchaseAc.EditValue));
            objTC.LoadAllAssetsProductDetailsGrid(repProductcol, TransType);
            objTC.loadMasterRepositoryItemLookUpEdit(FrmMainForm.lstMDEnt, (int)Masters.ProductBatch, repProductbatchcol, TransType);
            objTC.loadMasterRepositoryItemLookUpEdit(FrmMainForm.lstMDEnt, (int)Masters.Account, repDiscountAc, TransType);
            objTC.loadMasterRepositoryItemLookUpEdit(FrmMainForm.lstMDEnt, (int)Masters.WareHouse, repLocation, TransType);
            objTC.loadMasterRepositoryItemLookUpEdit(FrmMainForm.lstMDEnt, (int)Masters.Bin, repBincol, TransType);
            objTC.loadMasterRepositoryItemLookUpEdit(FrmMainForm.lstMDEnt, (int)Masters.UOM, repUOMcol, TransType);
            objTC.loadMasterRepositoryItemLookUpEdit(FrmMainForm.lstMDEnt, (int)Masters.Size, repSizecol, TransType);
            objTC.loadMasterRepositoryItemLookUpEdit(FrmMainForm.lstMDEnt, (int)Masters.Color, repColor, TransType);
            objTC.loadMasterRepositoryItemLookUpEdit(FrmMainForm.lstMDEnt, (int)Masters.UOM, repAltUOMcol, TransType);
            objTC.loadMasterRepositoryItemLookUpEdit(FrmMainForm.lstMDEnt, (int)Masters.Account, repAcP, TransType);
            objTC.loadMasterRepositoryItemLookUpEdit(FrmMainForm.lstMDEnt, (int)Masters.IMEI, repImei, TransType);
            objTC.loadMasterRepositoryItemLookUpEdit(FrmMainForm.lstMDEnt, (int)Masters.Account, repSupplierI, TransType);
            objTC.loadMasterRepositoryItemLookUpEdit(FrmMainForm.lstMDEnt, (int)Masters.Brand, repBrand, TransType);
            objTC.loadMasterWithAccountTypesLookUpEditsForGrid(lstAccountTypes, (int)Masters.Account, repContraAcI, TransType);
            if (TransType == "250004")
            {
                // Runs only when feature flag 120023 is off. lueType "1" limits the accounts to
                // type 199000002, "2" limits them to 199000004, and any other value allows both.
                // A null lueType.EditValue counts as any other value.
                if (!FrmMainForm.lstFCDEnt.Find(p => p.Id == 120023).Status)
                {
                    if (Convert.ToString(lueType.EditValue) == "1")
                    {
                        lstCashAccountTypes = new List<string>();
                        lstCashAccountTypes.Add("199000002");
                        objTC.loadMasterWithAccountTypesLookUpEditsByInv(lstCashAccountTypes, (int)Masters.Account, LUEAccount, TransType, Convert.ToString(LUEAccount.EditValue));
                        objTC.HideMasterLookUpEditColumns(LUEAccount);
                    }
                    else if (Convert.ToString(lueType.EditValue) == "2")
                    {
                        lstDebtorAccountTypes = new List<string>();
                        lstDebtorAccountTypes.Add("199000004");
                        objTC.loadMasterWithAccountTypesLookUpEditsByInv(lstDebtorAccountTypes, (int)Masters.Account, LUEAccount, TransType, Convert.ToString(LUEAccount.EditValue));
                        objTC.HideMasterLookUpEditColumns(LUEAccount);
                    }
                    else
                    {
                        lstCashDebtorAccountTypes = new List<string>();
                        lstCashDebtorAccountTypes.Add("199000002");
                        lstCashDebtorAccountTypes.Add("199000004");
                        objTC.loadMasterWithAccountTypesLookUpEditsByInv(lstCashDebtorAccountTypes, (int)Masters.Account, LUEAccount, TransType, Convert.ToString(LUEAccount.EditValue));
                        objTC.HideMasterLookUpEditColumns(LUEAccount);
                    }
                }
            }
            // Column hiding runs after all the loads. LUEAccount is handled again here even when
            // the "250004" branch above already hid its columns.
            objTC.HideMasterLookUpEditColumns(LUEBranch);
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

        /// <summary>
        /// Toolbar Refresh simply reruns the full RefreshInfo reload.
        /// </summary>
        private void brRefresh_ItemClick(object sender, ItemClickEventArgs e)
        {
            RefreshInfo();
        }

        /// <summary>
        /// For the four listed TransType values, exLst is replaced by lstTr before the settings
        /// dialog opens. For other types, exLst is passed unchanged.
        /// </summary>
        private void brConfigureSettings_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (TransType == "220203" || TransType == "250002" || TransType == "220303" || TransType == "250004")
            {
                exLst = lstTr;

            }

            FrmConfigureSettings fCS = new FrmConfigureSettings(TransType, lstl, "GI", Segmentslstl, "SI", OIlstl, "OI", tabLst,"xtraTabControl1",exLst,"Transport",exLst1,string.Empty,lstComponentRenameEntity,lstTransactionHideColumnsEntity,lstReadOnly,lstRequired);
            // The dialog is modal, so renames and translations are reapplied only after it closes.
            // Translation runs only when the user's assignment details exist and have SetLanguage
            // set.
            fCS.ShowDialog();
            GetRenames();
            UserAssignNumberEntity objUAN = objUC.GetUSerAssignAuthenticationDetailsDetail(FrmLogin.LogInUserId);
            if (objUAN != null && objUAN.SetLanguage == true)
            {
                GetTransalateText();
            }
        }

        /// <summary>
        /// Walks every tab page and uses the name of the next control in tab order inside the page
        /// to pick the grid to size. Pages whose control name matches none of the four cases are
        /// skipped.
        /// </summary>
        private void brFixSizeAllColumns_ItemClick(object sender, ItemClickEventArgs e)
        {
            for (int i = 0; i < xtraTabControl1.TabPages.Count; i++)
            {
                var tfName = xtraTabControl1.TabPages[i].GetNextControl((Control)xtraTabControl1.TabPages[i].GetContainerControl(), true).Name;
                switch (tfName)
                {
                    case "Asset Purchase Invoice":
                        GetFixAllColumnsSizes(gridInvoice, gviewInvoice);
                        break;
                    case "Charges and Deductions":
                        GetFixAllColumnsSizes(gridCD, gviewCD);
                        break;
                    case "Payments":
                        GetFixAllColumnsSizes(gridPayments, gviewPayments);
                        break;
                    case "Bills":
                        GetFixAllColumnsSizes(gridBills, gviewBills);
                        break;
                }
            }

           
        }

        /// <summary>
        /// Passes the grid and its view to objFC.InsertFixAllColumnsSizes together with TransType
        /// and the logged-in user id, so the switch above needs one line per grid.
        /// </summary>
        private void GetFixAllColumnsSizes(DevExpress.XtraGrid.GridControl grid, DevExpress.XtraGrid.Views.Grid.GridView gview)
        {
            objFC.InsertFixAllColumnsSizes(grid, gview, TransType, FrmLogin.LogInUserId);
        }

        /// <summary>
        /// Toolbar shortcut that moves focus to the voucher date.
        /// </summary>
        private void brGerealInfo_ItemClick(object sender, ItemClickEventArgs e)
        {
            dateEdit.Focus();
        }

        /// <summary>
        /// Toolbar shortcut that moves focus to the voucher number box.
        /// </summary>
        private void brVoucherNo_ItemClick(object sender, ItemClickEventArgs e)
        {
            txtVNumber.Focus();
        }

        /// <summary>
        /// The invoice tab page is selected first so the invoice grid is on the visible page when
        /// it takes focus.
        /// </summary>
        private void brInvoice_ItemClick(object sender, ItemClickEventArgs e)
        {
            xtraTabControl1.SelectedTabPage = tbInvoice;
            gviewInvoice.Focus();
        }

        #endregion

        #region Events
        /// <summary>
        /// Copies the chosen series text into txtVSeries and VSeries and shows that series' current
        /// maximum number. For example, if the highest saved number is 41, the label shows 41,
        /// while GetVnumber would produce 42.
        /// </summary>
        private void LUEVSeries_EditValueChanged(object sender, EventArgs e)
        {
            txtVSeries.Text = LUEVSeries.Text;
            VSeries = txtVSeries.Text;
            lblMVno.Text = objTC.GetMaxNumberDetails(TransType, VSeries).ToString();

        }

        /// <summary>
        /// Recomputes the voucher series when the branch changes, but only outside view mode (check
        /// false) and only after CheckMasterCombo accepts the selected value.
        /// </summary>
        private void LUEBranch_EditValueChanged(object sender, EventArgs e)
        {
            checkMaster = objTC.CheckMasterCombo((LookUpEdit)sender);
            if (!checkMaster)
                return;

            if (check == false)
            {
                // With no branch (null, DBNull, empty, "Select" or "-1"), the series falls back to
                // a fixed code for TransType. A TransType not listed in the chain leaves VSeries
                // unchanged.
                if (LUEBranch.EditValue == DBNull.Value || LUEBranch.EditValue == null)
                {
                    if (TransType == "250001")
                    {
                        VSeries = "AO";
                    }
                  
                    else if (TransType == "220201")
                    {
                        VSeries = "PO";
                    }
                    else if (TransType == "220202")
                    {
                        VSeries = "POC";
                    }
                    else if (TransType == "220203")
                    {
                        VSeries = "MR";
                    }
                    else if (TransType == "250002")
                    {
                        VSeries = "API";
                    }
                    else if (TransType == "250003")
                    {
                        VSeries = "APR";
                    }
                    else if (TransType == "220301")
                    {
                        VSeries = "SO";
                    }
                    else if (TransType == "220302")
                    {
                        VSeries = "SOC";
                    }
                    else if (TransType == "220303")
                    {
                        VSeries = "DL";
                    }
                    else if (TransType == "250004")
                    {
                        VSeries = "ASI";
                    }
                    else if (TransType == "250005")
                    {
                        VSeries = "ASR";
                    }
                }
                else
                {
                    if (Convert.ToString(LUEBranch.EditValue) == string.Empty || Convert.ToString(LUEBranch.EditValue) == "Select" || Convert.ToString(LUEBranch.EditValue) == "-1")
                    {
                        if (TransType == "250001")
                        {
                            VSeries = "AO";
                        }
                        else if (TransType == "220201")
                        {
                            VSeries = "PO";
                        }
                        else if (TransType == "220202")
                        {
                            VSeries = "POC";
                        }
                        else if (TransType == "220203")
                        {
                            VSeries = "MR";
                        }
                        else if (TransType == "250002")
                        {
                            VSeries = "API";
                        }
                        else if (TransType == "250003")
                        {
                            VSeries = "APR";
                        }
                        else if (TransType == "220301")
                        {
                            VSeries = "SO";
                        }
                        else if (TransType == "220302")
                        {
                            VSeries = "SOC";
                        }
                        else if (TransType == "220303")
                        {
                            VSeries = "DL";
                        }
                        else if (TransType == "250004")
                        {
                            VSeries = "ASI";
                        }
                        else if (TransType == "250005")
                        {
                            VSeries = "ASR";
                        }
                    }
                    else
                    {
                        // For a real branch, the single configured series for the financial year,
                        // branch, role, user and TransType is tried first.
                        string SeriesName = objFC.RetriveVoucherSeriesDetailsBy(FrmLogin.FinancialYear, LUEBranch.EditValue.ToString(), FrmLogin.LogInRoleId, FrmLogin.LogInUserId, TransType);

                        if (SeriesName != null && SeriesName != string.Empty)
                        {
                            VSeries = SeriesName;
                        }
                        else
                        {
                            // If no single series is found, the multiple-series lookup is tried
                            // next, with lueType's value passed in (an empty string when it is
                            // null or DBNull). If that also comes back empty, the fixed
                            // per-TransType code is used. For example, a "250004" branch with
                            // neither series configured ends up with "ASI".
                            string SeriesName2 = objFC.RetriveMultipleVoucherSeriesDetailsBy(FrmLogin.FinancialYear, LUEBranch.EditValue.ToString(), FrmLogin.LogInRoleId, FrmLogin.LogInUserId, TransType, lueType.EditValue == DBNull.Value || lueType.EditValue == null ? "" : Convert.ToString(lueType.EditValue));
                            if (SeriesName2 != null && SeriesName2 != string.Empty)
                            {
                                VSeries = SeriesName2;
                            }
                            else
                            {
                                if (TransType == "250001")
                                {
                                    VSeries = "AO";
                                }
                              
                                else if (TransType == "220201")
                                {
                                    VSeries = "PO";
                                }
                                else if (TransType == "220202")
                                {
                                    VSeries = "POC";
                                }
                                else if (TransType == "220203")
                                {
                                    VSeries = "MR";
                                }
                                else if (TransType == "250002")
                                {
                                    VSeries = "API";
                                }
                                else if (TransType == "250003")
                                {
                                    VSeries = "APR";
                                }
                                else if (TransType == "220301")
                                {
                                    VSeries = "SO";
                                }
                                else if (TransType == "220302")
                                {
                                    VSeries = "SOC";
                                }
                                else if (TransType == "220303")
                                {
                                    VSeries = "DL";
                                }
                                else if (TransType == "250004")
                                {
                                    VSeries = "ASI";
                                }
                                else if (TransType == "250005")
                                {
                                    VSeries = "ASR";
                                }
                            }
                        }
                    }
                }

                // Both the text box and the series lookup show the chosen series.
                txtVSeries.Text = VSeries;
                LUEVSeries.Text = VSeries;
                // CallVoucherSeries runs only when the status entry with Id 120020 is on and
                // TransType is "250004".
                if(FrmMainForm.lstFCDEnt.Find(p=>p.Id == 120020).Status && TransType == "250004")
                {
                    CallVoucherSeries();
                }

               
                // NewAdjustOrder is called only for TransType "250003" or "250005", and only when
                // EditValue is not null and is not "-1".
                if (LUEBranch.EditValue != null && Convert.ToString(LUEBranch.EditValue) != "-1")
                {
                    if (TransType == "250003" || TransType == "250005")
                    {
                        NewAdjustOrder();
                    }
                }
                if (FrmMainForm.lstFCDEnt.Find(p => p.Id == 120001).Status)
                {
                    // A null branch is passed as an empty string. This line only
                    // runs when the feature flag 120001 is on.
                    objTC.loadProductBasedOrLocationBasedMasterData(Convert.ToString(LUEBranch.EditValue),(int)Masters.WareHouse, LUELocation);
                }
            }
        }

        /// <summary>
        /// Only the first date change outside view mode raises IsDateChange. Setting dtEdit latches
        /// the handler, so later date changes do nothing until dtEdit is cleared.
        /// </summary>
        private void dateEdit_EditValueChanged(object sender, EventArgs e)
        {
            if (check == false && dtEdit == false)
            {
                dtEdit = true;
                IsDateChange = true;
            }
        }


        /// <summary>
        /// The form is cleared only when SaveInfoNew reports success and IsClearData is set. A
        /// failed save keeps the entered data.
        /// </summary>
        private void brSave_ItemClick(object sender, ItemClickEventArgs e)
        {
            
            if(SaveInfoNew())
            {
                if(IsClearData)
                Clear();
            }
        }

        /// <summary>
        /// Get Voucher MAX NUmber
        /// </summary>
        private void GetVnumber()
        {
            // The next voucher number is the current highest number for TransType and VSeries plus
            // one. For example, a maximum of 41 gives a VNumber of 42.
            int vmax = objTC.GetMaxNumberDetails(TransType, VSeries);
            VNumber = vmax + 1;
        }

        /// <summary>
        /// Delete Rows if Value is zero
        /// </summary>
        /// <param name="dgv"></param>
        public void DeleteRows(DevExpress.XtraGrid.Views.Grid.GridView dgv)
        {
            // Rows are visited from last to first, so deleting a row does not shift the indexes of
            // rows still to be checked.
            for (int i = dgv.RowCount - 1; i >= 0; i--)
            {
                try
                {
                    // A row is deleted only when ADAmt, DAmt1 and DAmt2 are all null, DBNull or
                    // zero. For example, a row with ADAmt 0, DAmt1 null and DAmt2 0 is removed,
                    // while one with DAmt2 5 is kept.
                    if (dgv.GetRowCellValue(i, "ADAmt") == DBNull.Value || dgv.GetRowCellValue(i, "ADAmt") == null || Convert.ToDecimal(dgv.GetRowCellValue(i, "ADAmt")) == 0)
                    {
                        if (dgv.GetRowCellValue(i, "DAmt1") == DBNull.Value || dgv.GetRowCellValue(i, "DAmt1") == null || Convert.ToDecimal(dgv.GetRowCellValue(i, "DAmt1")) == 0)
                        {
                            if (dgv.GetRowCellValue(i, "DAmt2") == DBNull.Value || dgv.GetRowCellValue(i, "DAmt2") == null || Convert.ToDecimal(dgv.GetRowCellValue(i, "DAmt2")) == 0)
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


        #endregion
    }

}
