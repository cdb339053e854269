/*
 * This partial of the lease voucher form handles loading a saved voucher for viewing, switching to
 * edit mode, deleting one voucher or a range, refreshing master lists, opening reports and
 * keyboard and focus handling. TransType picks the path: "250006" uses the lease-out loader, save
 * routine and report, and any other value uses the lease-in ones. Leaving the voucher number box
 * runs CheckView, then the matching loader, then ViewMode. The loaders read branch and asset
 * tables from dsDbData, which RefreshInfo replaces, so those tables must be loaded first. The
 * check, TransId, VSeries, IsUpdate and IsClearData fields carry state between these handlers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Entities;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;

namespace BRAROLIO
{
    public partial class FrmLeaseOut : DevExpress.XtraEditors.XtraForm
    {
        #region Grid Column Right click Events

        #region FixSizeColumnWidth
        /// <summary>
        /// Asks for confirmation, then reads the field name of the clicked column. The sender must
        /// be a GridColumn; otherwise the `as` cast yields null and reading FieldName throws a
        /// NullReferenceException.
        /// </summary>
        private void FixSizeGridColumn(object sender, EventArgs e)
        {
            if (XtraMessageBox.Show("Do you want to FixSize ? ", "Assign Accounts To Executive", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                var fieldName = (sender as GridColumn).FieldName;
            }
        }
        #endregion

        #region Rename Grid Column
        /// <summary>
        /// Wraps a caption in a menu item whose click runs RightClikRename.
        /// </summary>
        DXMenuItem CreateCheckItem(string caption)
        {
            return new DXMenuItem(caption, RightClikRename);
        }
        #endregion


        /// <summary>
        /// On a right-click over the journal grid, hit-tests the point to find the column under the
        /// mouse. It hands that column's absolute index and the rename list to ren.GridRenameArg,
        /// and records the grid name and column caption in fields.
        /// </summary>
        private void gridJournal_MouseUp(object sender, MouseEventArgs e)
        {
            
            // GetViewAt is called on gridJournal itself, so events from any sender that is not a
            // GridControl are ignored.
            if (!(sender is GridControl))
            {
                return;
            }
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {

                // The `as` cast gives null when the view's hit info is not a GridHitInfo. Column
                // is null over empty space or the row indicator, so both checks are needed before
                // Column is read.
                var hitInfo = gridJournal.GetViewAt(e.Location).CalcHitInfo(e.Location) as GridHitInfo;
                if (hitInfo != null && hitInfo.Column != null)
                {
                    // AbsoluteIndex, unlike a visible index, does not shift when columns are
                    // hidden or reordered.
                    ren.GridRenameArg(gviewJournal, hitInfo.Column.AbsoluteIndex, "Assign Accounts To Executive", TransType, lstComponentRenameEntity);
                    strGridName = gridJournal.Name;
                    strColumnName = hitInfo.Column.Caption;


                }
            }
        }

        #endregion
        
        #region Save/Clear/Print
        /// <summary>
        /// Clear runs only when the save returns true and IsClearData is set, so a failed save
        /// leaves the entered data on screen for correction.
        /// </summary>
        private void tbtnSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (TransType == "250006")
            {
                if (SaveInfo() && IsClearData)
                {
                    Clear();
                }

            }
            else
            {
                if (SaveInfoLeaseIn() && IsClearData)
                {
                    Clear();
                }
            }


        }
        private void brClear_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Clear();
        }
        #endregion

        #region ViewMode
        /// <summary>
        /// Locks the header editors and the asset grid, with no adding or deleting of rows, after a
        /// voucher has been loaded. Setting IsUpdate makes DeleteInfo send the entered update
        /// comment rather than an empty one.
        /// </summary>
        private void ViewMode()
        {
            dateEdit.Enabled = false;
            txtTenure.Enabled = false;
            lueCustomer.Enabled = false;
            lueLeaseType.Enabled = false;
            LUEBranch.Enabled = false;
            LueRentType.Enabled = false;
            lueAssetCateory.Enabled = false;
            memoRemarks.Enabled = false;

            IsDelete = true;

            gviewJournal.OptionsBehavior.ReadOnly = true;
            gviewJournal.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            gviewJournal.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            LUEVSeries.Enabled = false;
            IsUpdate = true;

            objTC.ViewEditButton(txtVNumber, tbtnSave, tbtnClear, tbtnPrint, tbtnConfig, tbtnHelp, tbtnRefresh, brm1SMS, btnEdit, "V");
            objFC.LoadTransactionReadOnlyGIColumns(Segmentslstl, SegmentslstC, TransType, "SI", lstReadOnly);
            txtDiscount.Enabled = false;
        }
        #endregion

        #region GetViewData
        /// <summary>
        /// Loads a lease-out voucher. The result tables are read by position: 0 general info, 1
        /// lease terms, 2 asset lines, 3 paid details, 4 scroll number. An exception returns false,
        /// so txtVNumber_Leave switches to view mode only when the load succeeded.
        /// </summary>
        private bool GetViewData()
        {

            // Everything sits inside the try, so any failure returns false. That covers a missing
            // first row, a non-numeric or overflowing voucher number, or a null EditValue.
            try
            {
                // List.Find returns null when no entry has this Id, and reading Status then
                // throws, which ends in the catch and returns false.
                if (FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureConfigarationDetailId.UseBranches).Status)
                {
                    objTC.LoadAccountBranchMaster(LUEBranch, false, "");
                    objTC.HideIdColumns(LUEBranch);
                }
                else
                {
                    // With branches turned off, branch items come from dsDbData.Tables[9], so
                    // dsDbData must already hold the form data from RefreshInfo.
                    objCMC.loadMasterLookUpEdits(dsDbData.Tables[9], (int)MasterType.Branch, LUEBranch, TransType);
                    objTC.HideMasterLookUpEditColumns(LUEBranch);
                }
                // Only the lease-out path loads the asset-name repository, from
                // dsDbData.Tables[12].
                objCMC.LoadRepositoryItemSearchLookUpEditAssetName(dsDbData.Tables[12], RepTAccountNo);

                // These editors are local and never added to the form. Values the retrieval
                // helpers write into them, such as creator and approval details, are discarded
                // after the method returns.
                TextEdit txtUserId = new TextEdit();
                TextEdit TxtApprovedStatus = new TextEdit();
                TextEdit txtCreatedDate = new TextEdit();
                LookUpEdit lueCreadtedBy = new LookUpEdit();

                // With multiple series allowed, the series lookup is reloaded for its current
                // value. LUEVSeries.EditValue must not be null here, or ToString throws and the
                // load fails.
                if (AllowMVSeries == 1)
                {
                    objTC.LoadVSeries(LUEVSeries.EditValue.ToString(), TransType);
                    LUEVSeries.Visible = true;
                    txtVNumber.Enabled = true;
                    txtVNumber.ReadOnly = false;
                    LUEVSeries.Text = txtVNumber.Text;
                }

                // A fresh header object describes which voucher to fetch. Convert.ToInt32 throws
                // on text beyond Int32 range, for example an eleven-digit number, which leads to a
                // false return.
                objGeneralHeaderEntity = new GeneralHeaderEntity();
                objGeneralHeaderEntity.Action = "102";
                objGeneralHeaderEntity.UserId = FrmLogin.LogInUserId;
                objGeneralHeaderEntity.TransType = TransType;
                objGeneralHeaderEntity.VSeries = VSeries;
                objGeneralHeaderEntity.VNumber = Convert.ToInt32(txtVNumber.Text);
                objGeneralHeaderEntity.CompanyId = FrmLogin.CompanyId;
                objGeneralHeaderEntity.UpdateCommment = "";

                // The header is serialized to a JSON string and stored as a string value under
                // "Header", so the request carries nested JSON text rather than a JSON object.
                var jObj = new JObject();
                jObj.Add("Header", JsonConvert.SerializeObject(objGeneralHeaderEntity));

                DataSet dsViewInfo = objTC.GetLeaseOutDetails(jObj);

                // A DataSet with no tables leaves every control untouched and still returns true.
                // A first table with no rows makes Rows[0] throw, so the method returns false.
                if (dsViewInfo.Tables.Count > 0)
                {
                    // The TransId field keeps the loaded voucher's id; tbtnDelete_ItemClick later
                    // uses it for a single-voucher delete.
                    TransId = dsViewInfo.Tables[0].Rows[0]["TransId"] != DBNull.Value || dsViewInfo.Tables[0].Rows[0]["TransId"] != null ? Convert.ToString(dsViewInfo.Tables[0].Rows[0]["TransId"]) : "";

                    // The throwaway creator lookup and user-id box fill several parameter slots,
                    // so only the date, branch and remarks reach visible controls.
                    objTC.RetriveTransactionGeneralInfoNew(TransId, dsViewInfo.Tables[0], dateEdit, LUEBranch, lueCreadtedBy, txtUserId, lueCreadtedBy, lueCreadtedBy, txtUserId, memoRemarks, IsUpdate);

                    objTC.RetriveLeaseOutDetails(dsViewInfo.Tables[1], lueCustomer, lueLeaseType, LueRentType, lueAssetCateory, txtTenure, txtAmount);

                    objTC.RetriveLeaseOutAssetDetails(dsViewInfo.Tables[2], gviewJournal, gridJournal);
                    ObjImp.ReterivetAssetSeriesDetails(dsViewInfo.Tables[3], DtPaidDetails);
                    // The scroll number is read only when either scroll feature flag is on.
                    // Because || short-circuits, the second Find is skipped when the first flag is
                    // true.
                    if (FrmMainForm.lstFCDEnt.Find(p => p.Id == ((int)FeatureConfigarationDetailId.ShowJournalGridScroll)).Status || FrmMainForm.lstFCDEnt.Find(p => p.Id == ((int)FeatureConfigarationDetailId.UseShowScrollDetailsInGrids)).Status)
                    {
                        ScrollNumber = Convert.ToInt32(objTC.RetriveScrollDetails(dsViewInfo.Tables[4]));
                    }
                }

            }
            catch (Exception Ex)
            {
                // The exception itself is dropped; txtVNumber_Leave sees only false and leaves the
                // form out of view mode.
                return false;
            }
            return true;
        }
        #endregion

        #region GetViewData
        /// <summary>
        /// Loads a lease-in voucher. The table positions differ from lease-out: 0 general info, 1
        /// asset lines, 2 paid details, 3 scroll number, 4 totals. Like GetViewData, it returns
        /// false on an exception.
        /// </summary>
        private bool GetLeaseInData()
        {

            try
            {

                // Branch loading matches GetViewData. The lease-in path does not reload the
                // asset-name repository.
                if (FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureConfigarationDetailId.UseBranches).Status)
                {
                    objTC.LoadAccountBranchMaster(LUEBranch, false, "");
                    objTC.HideIdColumns(LUEBranch);
                }
                else
                {
                    objCMC.loadMasterLookUpEdits(dsDbData.Tables[9], (int)MasterType.Branch, LUEBranch, TransType);
                    objTC.HideMasterLookUpEditColumns(LUEBranch);
                }

                TextEdit TxtApprovedStatus = new TextEdit();
                TextEdit txtUserId = new TextEdit();
                TextEdit txtCreatedDate = new TextEdit();
                LookUpEdit lueCreadtedBy = new LookUpEdit();

                if (AllowMVSeries == 1)
                {
                    // LUEVSeries.EditValue must be set before this call; a null value throws and
                    // the method returns false.
                    objTC.LoadVSeries(LUEVSeries.EditValue.ToString(), TransType);
                    LUEVSeries.Visible = true;
                    txtVNumber.Enabled = true;
                    txtVNumber.ReadOnly = false;
                    LUEVSeries.Text = txtVNumber.Text;
                }

                objGeneralHeaderEntity = new GeneralHeaderEntity();
                objGeneralHeaderEntity.Action = "102";
                objGeneralHeaderEntity.UserId = FrmLogin.LogInUserId;
                objGeneralHeaderEntity.TransType = TransType;
                objGeneralHeaderEntity.VSeries = VSeries;
                // An out-of-range or non-numeric voucher number throws here and ends in the catch.
                objGeneralHeaderEntity.VNumber = Convert.ToInt32(txtVNumber.Text); ;
                objGeneralHeaderEntity.CompanyId = FrmLogin.CompanyId;
                objGeneralHeaderEntity.UpdateCommment = "";

                var jObj = new JObject();

                jObj.Add("Header", JsonConvert.SerializeObject(objGeneralHeaderEntity));

                DataSet dsViewInfo = objTC.RetriveLeaseInData(jObj);

                // Zero tables means nothing is filled but the method still returns true; an empty
                // first table throws on Rows[0].
                if (dsViewInfo.Tables.Count > 0)
                {
                    TransId = dsViewInfo.Tables[0].Rows[0]["TransId"] != DBNull.Value || dsViewInfo.Tables[0].Rows[0]["TransId"] != null ? Convert.ToString(dsViewInfo.Tables[0].Rows[0]["TransId"]) : "";
                    // Unlike lease-out, the customer comes from the general-info table here,
                    // through the lueCustomer slot, because lease-in has no separate lease-terms
                    // table.
                    objTC.RetriveTransactionGeneralInfoNewAsset(TransId, dsViewInfo.Tables[0], dateEdit, LUEBranch, lueCreadtedBy, txtUserId, lueCustomer, lueCreadtedBy, txtCreatedDate, memoRemarks, IsUpdate);
                    // TTransId takes whatever text the previous call wrote into the local
                    // txtCreatedDate box.
                    TTransId = txtCreatedDate.Text;

                    objTC.RetriveLeaseInAssetDetails(dsViewInfo.Tables[1], gviewJournal, gridJournal);
                    ObjImp.ReterivetAssetSeriesDetails(dsViewInfo.Tables[2], DtPaidDetails);
                    if (FrmMainForm.lstFCDEnt.Find(p => p.Id == ((int)FeatureConfigarationDetailId.ShowJournalGridScroll)).Status || FrmMainForm.lstFCDEnt.Find(p => p.Id == ((int)FeatureConfigarationDetailId.UseShowScrollDetailsInGrids)).Status)
                    {
                        ScrollNumber = Convert.ToInt32(objTC.RetriveScrollDetails(dsViewInfo.Tables[3]));
                    }

                    // Only the five total boxes on the form receive values. The remaining slots
                    // are filled by txtUserId and lueCreadtedBy, so whatever lands there is
                    // discarded.
                    ObjImp.RetriveTransSummmeryDetails(TransId, dsViewInfo.Tables[4],txtTotalGross,txtTotalAdvance,txtBalance,txtDiscount,txtReceivable,txtUserId,txtUserId,txtUserId,txtUserId,txtUserId,txtUserId ,txtUserId,txtUserId,txtUserId,txtUserId,txtUserId,txtUserId,txtUserId,txtUserId,lueCreadtedBy);

                }

            }
            catch (Exception Ex)
            {
                return false;
            }
            return true;
        }
        #endregion

        #region Edit Mode

        /// <summary>
        /// Three gates run in order: edit rights, the date lock on the voucher date, and CheckView.
        /// Only when all pass does EditMode run and check become false. With check false, Escape
        /// asks before closing and branch changes recompute the series.
        /// </summary>
        private void btnEdit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!objUC.GetEditStatusForms(TransType))
            {
                XtraMessageBox.Show("No Rights to Edit", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // A locked date ends the handler with no message from this form.
            if (!objTC.GetDateLock(dateEdit.DateTime.Date, FrmLogin.LogInRoleId, TransType))
            {
                return;
            }


            if (CheckView())
            {
                EditMode();
                check = false;
            }

        }

        /// <summary>
        /// Focuses the first control in lstC that is both enabled and visible, in list order. If
        /// none qualifies, focus does not move.
        /// </summary>
        private void GeneralInfo_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            foreach (Control c in lstC)
            {
                if (c.Enabled && c.Visible)
                {
                    c.Focus();
                    break;
                }
            }
        }
        private void VoucherNo_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            txtVNumber.Focus();
        }
        /// <summary>
        /// Selects the asset tab first so the grid is on the visible page when it takes focus.
        /// </summary>
        private void JournalEntries_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            xtraTabControl1.SelectedTabPage = XtpAssetDetails;
            gviewJournal.Focus();
        }


        #endregion
        #region ConfigureSettings
        /// <summary>
        /// The settings dialog is modal, so GetRenames reloads captions only after it closes.
        /// Translation is reapplied only when the user's assignment record exists and has
        /// SetLanguage set.
        /// </summary>
        private void ConfigSettings_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmConfigureSettings frm = new FrmConfigureSettings(TransType, lstl, "GI", Segmentslstl, "SI", OIlstl, "OI", tabLst, "xtraTabControl1", exLst, string.Empty, exLst1, string.Empty, lstComponentRenameEntity, lstTransactionHideColumnsEntity, lstReadOnly, lstRequired);
            frm.ShowDialog();
            GetRenames();

            var objUserAssignNumberEntity = objUC.GetUSerAssignAuthenticationDetailsDetail(FrmLogin.LogInUserId);

            if (objUserAssignNumberEntity != null && objUserAssignNumberEntity.SetLanguage)
            {
                GetTransalateText();
            }
        }
        private void CreateOrModifyMsgs_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmCreateSMSType frm = new FrmCreateSMSType(TransType, true);

            frm.ShowDialog();
        }
        /// <summary>
        /// After confirmation, stores the current widths of all journal grid columns for this
        /// TransType and user.
        /// </summary>
        private void FixAllSizeColumns_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (XtraMessageBox.Show("Do you want to FixSize ? ", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                objFC.InsertFixAllColumnsSizes(gridJournal, gviewJournal, TransType, FrmLogin.LogInUserId);
            }
        }

        #endregion
        #region Refresh Info
        /// <summary>
        /// Reloads the form's master data. The header fields carry other values here: Action holds
        /// the role id, VNumber the sub-module id, and UpdateCommment today's date as MM-dd-yyyy.
        /// There is no try block, so a non-numeric SubModuleId throws to the caller.
        /// </summary>
        public void RefreshInfo()
        {
            objGeneralHeaderEntity = new GeneralHeaderEntity();
            objGeneralHeaderEntity.Action = FrmLogin.LogInRoleId;
            objGeneralHeaderEntity.UserId = FrmLogin.LogInUserId;
            objGeneralHeaderEntity.TransType = TransType;
            objGeneralHeaderEntity.VSeries = "";
            objGeneralHeaderEntity.VNumber = Convert.ToInt32(FrmLogin.SubModuleId);
            objGeneralHeaderEntity.CompanyId = FrmLogin.CompanyId;
            objGeneralHeaderEntity.UpdateCommment = DateTime.Today.Date.ToString("MM-dd-yyyy");
            var DataObj = new JObject();

            DataObj.Add("Header", JsonConvert.SerializeObject(objGeneralHeaderEntity));

            // dsDbData is replaced wholesale. Tables 9, 10 and 11 feed the branch, asset category
            // and customer lookups, and the loaders rely on those positions.
            dsDbData = new DataSet();
            dsDbData = objTC.GetFormLeaseOut(DataObj);

            if (FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureConfigarationDetailId.UseBranches).Status)
            {
                // The current branch value is passed as a string. A null EditValue becomes an
                // empty string through Convert.ToString.
                objTC.LoadAccountBranchMaster(LUEBranch, true, Convert.ToString(LUEBranch.EditValue));
                objTC.HideIdColumns(LUEBranch);
            }
            else
            {
                objCMC.loadMasterLookUpEdits(dsDbData.Tables[9], (int)MasterType.Branch, LUEBranch, TransType, Convert.ToString(LUEBranch.EditValue));
                objTC.HideMasterLookUpEditColumns(LUEBranch);
            }
            // Asset categories are reloaded only for lease-out; the lease-in path leaves
            // lueAssetCateory as it was.
            if (TransType == "250006")
            {
                objCMC.loadMasterLookUpEdits(dsDbData.Tables[10], (int)MasterType.AssetCategory, lueAssetCateory, TransType, Convert.ToString(lueAssetCateory.EditValue));
                objTC.HideMasterLookUpEditColumns(lueAssetCateory);
            }
            // A null customer selection is passed as "-1", since calling ToString on null would
            // throw.
            objCMC.LoadCustomSearchLookUpMumberNumbersonly(dsDbData.Tables[11], lueCustomer, lueCustomer.EditValue != null ? lueCustomer.EditValue.ToString() : "-1");
        }
        private void tbtnRefresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            RefreshInfo();
        }
        #endregion
        #region enter key raises tab


        private void txtVNumber_KeyDown(object sender, KeyEventArgs e)
        {
        }
        /// <summary>
        /// Accepts only digits and control characters such as Backspace. Any other typed character
        /// is marked handled and dropped, so typed input stays numeric for Convert.ToInt32 in the
        /// loaders.
        /// </summary>
        private void txtVNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!(char.IsControl(e.KeyChar) || char.IsDigit(e.KeyChar)))
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// Enter queues a Tab keystroke, which moves focus to the next control. The key is still
        /// passed to the base handler, so Enter is not suppressed.
        /// </summary>
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, Keys keyData)
        {
            if (keyData == Keys.Return)
            {
                SendKeys.Send("{TAB}");
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        #endregion

        #region Clear
        private void tbtnClear_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Clear();
        }
        #endregion

        /// <summary>
        /// Escape without modifiers: when check is false (new or editing), the user is asked before
        /// the form closes; when check is true (a viewed voucher), the form closes at once.
        /// Answering No falls through to the base handler.
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (Form.ModifierKeys == Keys.None && keyData == Keys.Escape)
            {
                if (check == false)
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
        /// Empty text is ignored. The CheckView result is stored in check even when the load fails.
        /// Save is disabled and Edit enabled only after the loader succeeds, and focus then goes to
        /// the Edit button.
        /// </summary>
        public void txtVNumber_Leave(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(txtVNumber.Text))
            {
                check = CheckView();
                if (check)
                {
                    CheckTab = false;
                    bool temp = false;
                    if (TransType == "250006")
                    {
                        temp = GetViewData();
                    }
                    else
                    {
                        temp = GetLeaseInData();
                    }

                    if (temp)
                    {
                        tbtnSave.Enabled = false;
                        btnEdit.Enabled = true;
                        ViewMode();
                        IsUpdate = true;
                        btnEdit.Links[0].Focus();

                    }
                }
            }
        }
        #region Delete
        /// <summary>
        /// After rights and date-lock checks, an empty voucher number or series starts a range
        /// delete through FrmDeleteVouchers. Otherwise the voucher loaded on screen is deleted.
        /// </summary>
        private void tbtnDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!objUC.GetDeleteStatusForms(TransType))
            {
                XtraMessageBox.Show("No Rights to Delete", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (!objTC.GetDateLock(dateEdit.DateTime.Date, FrmLogin.LogInRoleId, TransType))
            {
                return;
            }
            // The trimmed comparison also sends a number made only of spaces to the range path.
            if (string.IsNullOrEmpty(txtVNumber.Text) || string.IsNullOrEmpty(txtVSeries.Text) || txtVNumber.Text.ToString().Trim().ToString() == string.Empty)
            {
                FrmDeleteVouchers frm = new FrmDeleteVouchers(TransType, VSeries);
                frm.ShowDialog();
                if (frm.Status)
                {
                    var LstTransId = new List<DeleteVouchers>();
                    var DeletedVnumbers = string.Empty;
                    var NoVNumbers = string.Empty;
                    var AgstPedingVouchers = string.Empty;
                    var DateLock = string.Empty;
                    // The range is inclusive: from 5 to 7 visits 5, 6 and 7. If the end is below
                    // the start, the loop never runs and the list stays empty.
                    for (int iNo = frm.VNumber; iNo <= frm.ToVNumber; iNo++)
                    {
                        // Each number is looked up by series. Numbers with no id go to NoVNumbers,
                        // and vouchers rejected by either check are skipped with their number
                        // added to the matching message string.
                        var transId = objTC.GetTransId(iNo, frm.VSeries);
                        if (!string.IsNullOrEmpty(transId))
                        {
                            if (!CheckAgstPendings(transId)) { AgstPedingVouchers += iNo.ToString() + " "; continue; }
                            if (!objTC.CheckDateLock(transId)) { DateLock += iNo.ToString() + " "; continue; }
                            LstTransId.Add(new DeleteVouchers
                            {
                                TransId = transId,
                                VSeries = frm.VSeries,
                                VNumber = iNo
                            });
                            DeletedVnumbers += iNo.ToString() + " ";
                        }
                        else
                        {
                            NoVNumbers += iNo.ToString() + " ";
                        }
                    }

                    // DeleteInfo is called even with an empty list; it still asks for confirmation
                    // and a comment. The message is built from the four number strings; for
                    // example, 5 and 6 deleted and 7 missing gives "5 6  is  deleted" followed by
                    // "7  is  Records Not Found".
                    var result = DeleteInfo(LstTransId);
                    if (result)
                    {
                        var msg = string.Empty;
                        if (DeletedVnumbers != string.Empty) { msg += DeletedVnumbers + " is  deleted \n "; }
                        if (NoVNumbers != string.Empty) { msg += NoVNumbers + " is  Records Not Found\n"; }
                        if (AgstPedingVouchers != string.Empty) { msg += AgstPedingVouchers + " is  Already Pending Adjusted\n"; }
                        if (DateLock != string.Empty) { msg += DateLock + " is  Date Locked can not Delete\n"; }
                        XtraMessageBox.Show(msg, this.Text);
                    }
                    else
                    {
                        // A declined confirmation or a cancelled comment lands here. The message
                        // names only the starting number, and lblMVno is refreshed with the
                        // series' maximum number.
                        XtraMessageBox.Show("  Data " + frm.VSeries + " " + frm.VNumber.ToString() + " is not deleted", this.Text);
                        lblMVno.Text = objCMC.GetMaxNumberDetails(TransType, VSeries).ToString();
                    }
                }
            }
            else
            {
                // The single-voucher path needs CheckView to pass. It uses the TransId field from
                // the last successful load together with the series and number shown in the boxes.
                check = CheckView();
                if (check)
                {
                    CheckTab = false;
                    var LstTransId = new List<DeleteVouchers>();
                    LstTransId.Add(new DeleteVouchers
                    {
                        TransId = TransId,
                        VSeries = txtVSeries.Text,
                        VNumber = Convert.ToInt32(txtVNumber.Text)
                    });
                    var result = DeleteInfo(LstTransId);
                    if (result)
                    {
                        XtraMessageBox.Show("  Data " + txtVSeries.Text + " " + txtVNumber.Text + " is  deleted", this.Text);
                    }
                    else
                    {
                        XtraMessageBox.Show("  Data " + txtVSeries.Text + " " + txtVNumber.Text + " is not deleted", this.Text);
                    }

                    // IsClearData is set by DeleteInfo once the user confirms, so a declined
                    // delete clears the form only if the flag was already true.
                    if (IsClearData)
                    {
                        Clear();
                    }
                }
            }

        }
        bool CheckAgstPendings(string TransId)
        {
            return true;
        }

        /// <summary>
        /// Asks Yes/No, sets IsClearData, then requires a comment from FrmUpdateComment; cancelling
        /// the comment returns false. Each entry then gets its own header with Action "104", sent
        /// through the same service call that loads data for this TransType. It returns true once
        /// the loop ends.
        /// </summary>
        bool DeleteInfo(List<DeleteVouchers> LstTransId)
        {
            if (XtraMessageBox.Show("Do you want to Delete ?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                IsClearData = true;
                string Comment = string.Empty;
                FrmUpdateComment frm = new FrmUpdateComment();
                frm.ShowDialog();

                if (frm.Status) { Comment = frm.Comment; } else { return false; }

                for (int i = 0; i < LstTransId.Count; i++)
                {
                    objGeneralHeaderEntity = new GeneralHeaderEntity();
                    objGeneralHeaderEntity.Action = "104";
                    objGeneralHeaderEntity.UserId = FrmLogin.LogInUserId;
                    objGeneralHeaderEntity.TransType = TransType;
                    objGeneralHeaderEntity.VSeries = LstTransId[i].VSeries;
                    objGeneralHeaderEntity.VNumber = LstTransId[i].VNumber;
                    objGeneralHeaderEntity.CompanyId = FrmLogin.CompanyId;
                    // The comment goes out only when IsUpdate is true, which a successful view
                    // load sets; otherwise an empty string is sent.
                    objGeneralHeaderEntity.UpdateCommment = IsUpdate ? Comment : "";

                    var jObj = new JObject();
                    jObj.Add("Header", JsonConvert.SerializeObject(objGeneralHeaderEntity));
                    if (TransType == "250006")
                    {
                        objTC.GetLeaseOutDetails(jObj);
                    }
                    else
                    {
                        objTC.RetriveLeaseInData(jObj);
                    }
                }
                return true;
            }
            else
            {
                return false;
            }
        }
        #endregion

        private void Preview_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {


        }

        /// <summary>
        /// Opens the report viewer as an MDI child of the main form. The report id and title follow
        /// TransType, and the new viewer replaces the reference held in
        /// FrmMainForm.objFrmReportViewer.
        /// </summary>
        private void tbtnReport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            if (TransType == "250006")
            {
                FrmMainForm.objFrmReportViewer = new FrmReportViewer("350006", "Lease Out Report");
                FrmMainForm.objFrmReportViewer.Text = "Lease Out Report";
                FrmMainForm.objFrmReportViewer.MdiParent = FrmLogin.objFrmMainForm;
                FrmMainForm.objFrmReportViewer.Show();
            }
            else
            {
                FrmMainForm.objFrmReportViewer = new FrmReportViewer("350007", "Lease In Report");
                FrmMainForm.objFrmReportViewer.Text = "Lease In Report";
                FrmMainForm.objFrmReportViewer.MdiParent = FrmLogin.objFrmMainForm;
                FrmMainForm.objFrmReportViewer.Show();
            }

        }
        /// <summary>
        /// Stops when CheckMasterCombo rejects the selection. When check is false (new or editing),
        /// VSeries is derived from the branch. Branch "-1" keeps the current series; any other
        /// branch looks up its series, falling back to "LOT" for lease-out or "LIN" otherwise. When
        /// a voucher is being viewed, VSeries is only copied to the boxes.
        /// </summary>
        private void LUEBranch_EditValueChanged(object sender, EventArgs e)
        {
            checkMaster = objTC.CheckMasterCombo((LookUpEdit)sender);
            if (checkMaster == false)
            {
                return;
            }
            if (check == false)
            {
                // EditValue must be non-null here, or ToString throws.
                if (LUEBranch.EditValue.ToString() == "-1")
                {
                    txtVSeries.Text = VSeries;
                }
                else
                {
                    var series = objFC.RetriveVoucherSeriesDetailsBy(FrmLogin.FinancialYear, (LUEBranch.EditValue.ToString()), FrmLogin.LogInRoleId, FrmLogin.LogInUserId, TransType);
                    if (series != null && series != string.Empty)
                    {
                        VSeries = series;
                    }
                    else
                    {
                        if (TransType == "250006")
                        {
                            VSeries = "LOT";
                        }
                        else
                        {
                            VSeries = "LIN";
                        }
                    }
                }
            }
            txtVSeries.Text = VSeries;
            LUEVSeries.Text = VSeries;
        }

        private void memoRemarks_Leave(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Ctrl+N opens FrmNewMaster with the editor's Tag as its argument. After the modal dialog
        /// closes, RefreshInfo reloads the lookups so a newly added entry can be picked.
        /// </summary>
        private void LUEBranch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == (Keys.N | Keys.Control))
            {
                FrmNewMaster frm = new FrmNewMaster(Convert.ToString((sender as LookUpEdit).Tag));
                frm.ShowDialog();
                RefreshInfo();
            }
        }

        /// <summary>
        /// Same Ctrl+N flow as LUEBranch_KeyDown; only the sender's Tag differs.
        /// </summary>
        private void LUECurrency_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == (Keys.N | Keys.Control))
            {
                FrmNewMaster frm = new FrmNewMaster(Convert.ToString((sender as LookUpEdit).Tag));
                frm.ShowDialog();
                RefreshInfo();
            }
        }

        private void LUEExecutive_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == (Keys.N | Keys.Control))
            {
                FrmNewMaster frm = new FrmNewMaster(Convert.ToString((sender as LookUpEdit).Tag));
                frm.ShowDialog();
                RefreshInfo();
            }
        }

        /// <summary>
        /// When the form is first shown, focuses the first enabled and visible control in lstC, the
        /// same rule GeneralInfo_ItemClick uses.
        /// </summary>
        private void FrmJournal_Shown(object sender, EventArgs e)
        {
            foreach (Control c in lstC)
            {
                if (c.Enabled && c.Visible)
                {
                    c.Focus();
                    break;
                }
            }
        }

        /// <summary>
        /// Same Ctrl+N flow; the sender must be a LookUpEdit, or reading Tag throws.
        /// </summary>
        private void LUEDiv_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == (Keys.N | Keys.Control))
            {
                FrmNewMaster frm = new FrmNewMaster(Convert.ToString((sender as LookUpEdit).Tag));
                frm.ShowDialog();
                RefreshInfo();
            }
        }

        private void LUEDep_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == (Keys.N | Keys.Control))
            {
                FrmNewMaster frm = new FrmNewMaster(Convert.ToString((sender as LookUpEdit).Tag));
                frm.ShowDialog();
                RefreshInfo();
            }
        }

        private void LUEProject_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == (Keys.N | Keys.Control))
            {
                FrmNewMaster frm = new FrmNewMaster(Convert.ToString((sender as LookUpEdit).Tag));
                frm.ShowDialog();
                RefreshInfo();
            }
        }

        /// <summary>
        /// Same Ctrl+N flow; the full RefreshInfo reload also resets the other lookups' item lists.
        /// </summary>
        private void LUEPC_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == (Keys.N | Keys.Control))
            {
                FrmNewMaster frm = new FrmNewMaster(Convert.ToString((sender as LookUpEdit).Tag));
                frm.ShowDialog();
                RefreshInfo();
            }
        }
    }
}
