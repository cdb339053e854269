/*
 * Drives the voucher form's modes and toolbar. Clear prepares a blank entry. txtVNumber_Leave
 * looks up a typed voucher through CheckView and GetViewData and switches to ViewMode. The Edit
 * button moves a viewed voucher into EditMode after rights, date-lock and adjustment checks. The
 * mode methods share the IsUpdate and check flags and the VSeries field, and each ends by focusing
 * the first enabled, visible control in lstC. Voucher series and other settings are read by table
 * index from dsDbData, which RefreshInfo reloads.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using System.Web.Script.Serialization;
using System.Net.Http;
using System.Net.Http.Headers;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Transactions;
using Entities;
using DevExpress.XtraReports.UI;

namespace BRAROLIO
{
    public partial class FrmRDReceipt : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Sets up the voucher series controls. The list of selectable series decides whether the
        /// LUEVSeries drop-down is used instead of the txtVSeries text box, and the selected branch
        /// may replace the default series. The branch lookup runs only when lueBranch has a
        /// non-null, non-DBNull value.
        /// </summary>
        private void LoadFrom()
        {

            //CHECK SERIES 
            List<string> lstS = objCMC.LoadVSeriesByTable(dsDbData.Tables[16], VSeries, TransType);
            // A non-empty list switches the form to multi-series mode: AllowMVSeries becomes 1,
            // which Clear later reads to show the drop-down instead of txtVSeries. Items are
            // appended to whatever the drop-down already holds.
            if (lstS.Count > 0)
            {
                AllowMVSeries = 1;
                LUEVSeries.Enabled = true;
                txtVSeries.Enabled = false;
                txtVSeries.Visible = false;
                for (int i = 0; i < lstS.Count; i++)
                {
                    LUEVSeries.Properties.Items.Add(lstS[i].ToString());
                }
            }
            tbtnEdit.Enabled = false;
            txtVNumber.Enabled = true;

            if (((lueBranch.EditValue != null)
                && (lueBranch.EditValue != DBNull.Value)))
            {
                // "-1" is treated as no specific branch, so the series already held in VSeries is
                // shown unchanged.
                if (lueBranch.EditValue.ToString() == "-1")
                {
                    txtVSeries.Text = VSeries;
                }
                else
                {
                    // The branch's series is resolved for the voucher date, role, user and
                    // TransType. Only a non-null, non-empty result replaces VSeries; otherwise the
                    // earlier value stays in place.
                    string Vseries = objCMC.RetriveVoucherSeriesDetailsByTableDate(dsDbData.Tables[15],
                                     deDate.DateTime.Date.ToString("MM-dd-yyy"), ((lueBranch.EditValue).ToString()), FrmLogin.LogInRoleId, FrmLogin.LogInUserId, TransType);
                    if (Vseries != null && Vseries != string.Empty)
                    {
                        VSeries = Vseries;
                        txtVSeries.Text = VSeries;
                        txtVSeries.Enabled = false;
                    }
                }
            }
            // The drop-down always mirrors VSeries but stays locked unless the
            // VoucherTypeDisplayByEdit facility is on. List.Find returns null when no entry has
            // that Id, so the facility list must contain it, or reading Status throws.
            LUEVSeries.Text = VSeries;
            LUEVSeries.Enabled = false;
            if (FrmMainForm.lstFCDEnt.Find(var => var.Id == (int)FacilitiesControl.VoucherTypeDisplayByEdit).Status == true)
            {
                LUEVSeries.Enabled = true;
            }
        }
        /// <summary>
        /// The click point from MouseEventArgs is relative to the label, which is also the menu's
        /// anchor control, so the menu opens where the user clicked. The clicked label is kept in
        /// LblName, and buttons other than the right button do nothing.
        /// </summary>
        private void LabelControlRename_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                renameContMenu.Show((LabelControl)sender, new Point(e.X, e.Y));
                LblName = (LabelControl)sender;
                ren.RenameLable((LabelControl)sender, "GI", TransType, lstComponentRenameEntity);
                return;
            }
        }
        /// <summary>
        /// Unlocks the header fields and the transfers grid for changing a loaded voucher. IsUpdate
        /// is set true, as in ViewMode, while Clear sets it false. Whether the date can change
        /// depends on the role's date setting read from dsDbData.
        /// </summary>
        private void EditMode()
        {
            IsUpdate = true;
            check = false;
            if (objCMC.GetUserRoleDateConfigureDetail(FrmLogin.LogInRoleId, dsDbData.Tables[2]) == true)
            {
                deDate.Enabled = true;
            }
            else
            {
                deDate.Enabled = false;
            }
            lueBranch.Enabled = true;
            lueAccountNo.Enabled = true;
            lueMemberName.Enabled = true;
            deOpenDate.Enabled = true;
            deMaturityDate.Enabled = true;
            txtInstallment.Enabled = true;
            txtPendingInstallment.Enabled = true;
            txtReceivedAmount.Enabled = true;
            txtInstallmentAdjusted.Enabled = true;
            txtChargesAdjusted.Enabled = true;
            lueChargesAccount.Enabled = true;
            gvTransfers.OptionsBehavior.ReadOnly = false;
            gvTransfers.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            gvTransfers.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            // "E" selects the edit layout of the toolbar buttons; Clear passes "C" and ViewMode
            // passes "V".
            objTC.ViewEditButton(txtVNumber, tbtnSave, tbtnClear, tbtnPrint, tbtnConfig, tbtnHelp, tbtnRefresh, btSMS, tbtnEdit, "E");
            // The configured read-only columns are applied after the blanket enabling above, so
            // whatever this sets on the listed fields is not undone by those lines.
            lstReadOnly = objCMC.GetColumnsReadOnly(dsDbData.Tables[5]);
            if (lstReadOnly.Count > 0)
            {
                objCMC.LoadTransactionReadOnlyGIColumns(lstl, lstC, TransType, "GI", lstReadOnly);
                objCMC.LoadTransactionReadOnlyGridColumns(xtraTabControl1, TransType, lstReadOnly);
            }
            LUEVSeries.Enabled = false;
            if (FrmMainForm.lstFCDEnt.Find(var => var.Id == (int)FacilitiesControl.VoucherTypeDisplayByEdit).Status == true)
            {
                LUEVSeries.Enabled = true;
            }
            // Focus goes to the first control in lstC order that is both enabled and visible; if
            // none qualifies, focus stays where it was.
            foreach (Control ctrl in lstC)
            {
                if (ctrl.Enabled == true && ctrl.Visible == true)
                {
                    ctrl.Focus();
                    break;
                }
            }
        }
        /// <summary>
        /// Validates the typed voucher number and series before a view, edit or delete. It returns
        /// true only when the voucher exists and the branch check also passes. Each failure shows a
        /// message, and the two lookup failures also blank txtVNumber and refocus it.
        /// </summary>
        private bool CheckView()
        {
            // An empty or all-space number, or an empty series, stops here; Save is re-enabled
            // before false is returned.
            if (string.IsNullOrEmpty(txtVNumber.Text) || string.IsNullOrEmpty(txtVSeries.Text) || txtVNumber.Text.ToString().Trim().ToString() == string.Empty)
            {
                tbtnSave.Enabled = true;
                XtraMessageBox.Show("Please Enter " + this.lblVN.Text, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            // Convert.ToInt32 throws FormatException for non-numeric text, so the number must be
            // digits by this point. For example, "15" with series "RDREC" is checked as 15 and
            // "RDREC".
            bool status = objTC.VerifyDataExistOrNot(Convert.ToInt32(txtVNumber.Text), txtVSeries.Text.ToString());
            if (status == false)
            {
                XtraMessageBox.Show("Record Not Found", TransType);
                txtVNumber.Text = "";
                txtVNumber.Focus();
            }
            // The branch check runs only for a voucher that exists, and its result becomes the
            // return value. A missing voucher returns the false from the first check.
            if (status == true)
            {
                bool status1 = objTC.VerifyBranchDataExistOrNot(Convert.ToInt32(txtVNumber.Text), txtVSeries.Text.ToString());
                if (status1 == false)
                {
                    XtraMessageBox.Show("Branch not Assigned to this User ", TransType);
                    txtVNumber.Text = "";
                    txtVNumber.Focus();
                }
                return status1;
            }
            return status;
        }
        /// <summary>
        /// Returns the form to a blank new-entry state. Flags are reset, inputs are enabled and
        /// zeroed, dates are set to today, and the three grids are emptied. The voucher series and
        /// the max-number label are recomputed, and the read-only and required settings are
        /// reapplied. IsUpdate, IsDelete, IsEdit and check all end false.
        /// </summary>
        private void Clear()
        {
            IsUpdate = false;
            if (objCMC.GetUserRoleDateConfigureDetail(FrmLogin.LogInRoleId, dsDbData.Tables[2]) == true)
            {
                deDate.Enabled = true;
            }
            else
            {
                deDate.Enabled = false;
            }
            // The branch picker is unlocked only when the BranchDisplayByAdd facility is on and
            // the lookup's AccessibleDescription is not "1"; otherwise its current lock state is
            // left as it is.
            if (FrmMainForm.lstFCDEnt.Find(var => var.Id == (int)FacilitiesControl.BranchDisplayByAdd).Status == true)
            {
                if (lueBranch.Properties.AccessibleDescription != "1")
                {
                    lueBranch.ReadOnly = false;
                    lueBranch.Properties.GetDisplayValueByKeyValue("SELECT");
                    lueBranch.Enabled = true;
                }
            }
            lueAccountNo.Enabled = true;
            lueMemberName.Enabled = true;
            deMaturityDate.Enabled = true;
            txtInstallment.Enabled = true;
            txtPendingInstallment.Enabled = true;
            txtReceivedAmount.Enabled = true;
            txtInstallmentAdjusted.Enabled = true;
            txtChargesAdjusted.Enabled = true;
            lueChargesAccount.Enabled = true;
            IsDelete = false;
            // deDate is set through both EditValue and DateTime; both end at today's date with no
            // time part.
            deDate.EditValue = DateTime.Today;
            lueMemberName.EditValue = lueMemberName.Properties.GetKeyValueByDisplayText("SELECT");
            txtInstallment.Text = "0.00";
            txtPendingInstallment.Text = "0.00";
            txtReceivedAmount.Text = "0.00";
            txtInstallmentAdjusted.Text = "0.00";
            txtChargesAdjusted.Text = "0.00";
            deDate.DateTime = DateTime.Today;
            deOpenDate.DateTime = DateTime.Today;
            deMaturityDate.DateTime = DateTime.Today;
            lueChargesAccount.EditValue = lueMemberName.Properties.GetKeyValueByDisplayText("SELECT");
            txtVNumber.Enabled = true;
            txtVNumber.Text = "";
            txtVNumber.ReadOnly = false;
            // Rows are cleared in place, so each grid keeps its DataTable and its columns for the
            // next entry. A grid whose source is null or already empty is skipped, and the same
            // reference is rebound.
            DataTable Dt = (DataTable)gcTransfers.DataSource;
            DataTable Dt1 = (DataTable)GCAdditionalAccounts.DataSource;
            DataTable Dt2 = (DataTable)GCInstallments.DataSource;
            if (Dt2 != null && Dt2.Rows.Count > 0)
            {
                Dt2.Rows.Clear();
            }
            if (Dt != null && Dt.Rows.Count > 0)
            {
                Dt.Rows.Clear();
            }
            if (Dt1 != null && Dt1.Rows.Count > 0)
            {
                Dt1.Rows.Clear();
            }
            GCInstallments.DataSource = Dt2;
            gcTransfers.DataSource = Dt;
            GCAdditionalAccounts.DataSource = Dt1;
            // lstReadOnly is loaded here from objFC by TransType and replaced again further down
            // from dsDbData; the later value is the one kept.
            lstReadOnly = objFC.GetColumnsReadOnly(TransType);
            objTC.ViewEditButton(txtVNumber, tbtnSave, tbtnClear, tbtnPrint, tbtnConfig, tbtnHelp, tbtnRefresh, btSMS, tbtnEdit, "C");
            tbtnSave.Caption = "&Save";
            // Runs after deDate is set to today, so the financial-year check applies to the new
            // default date.
            objFC.FinancialYearDateValidation(deDate);
            // "RDREC" is kept when no branch is chosen or the branch is "-1". A real branch takes
            // its configured series for today's date and falls back to "SC" when none is found;
            // for example, a branch with no series configured gives "SC".
            VSeries = "RDREC";
            if (((lueBranch.EditValue == null)
            || (lueBranch.EditValue.ToString() == "-1")))
            {
                txtVSeries.Text = VSeries;
            }
            else
            {
                string Vseries = objCMC.RetriveVoucherSeriesDetailsByTableDate(dsDbData.Tables[15],
                                deDate.DateTime.Date.ToString("MM-dd-yyyy"), ((lueBranch.EditValue).ToString()), FrmLogin.LogInRoleId, FrmLogin.LogInUserId, TransType);
                if (Vseries != null && Vseries != string.Empty)
                {
                    VSeries = Vseries;
                }
                else
                {
                    VSeries = "SC";
                }           
            }           
            txtVSeries.Text = VSeries;
            LUEVSeries.Text = VSeries;
            LUEVSeries.Enabled = true;
            // In multi-series mode, set by LoadFrom, the drop-down is shown and txtVSeries is
            // hidden. The drop-down text is copied from the text box, so both hold the same
            // series.
            if (AllowMVSeries == 1)
            {
                objCMC.LoadVSeriesByTable(dsDbData.Tables[16], VSeries, TransType);
                LUEVSeries.Visible = true;
                txtVSeries.Visible = false;
                txtVSeries.Enabled = true;
                txtVSeries.ReadOnly = false;
                LUEVSeries.Text = txtVSeries.Text;
            }
            lstReadOnly = objCMC.GetColumnsReadOnly(dsDbData.Tables[5]);
            if (lstReadOnly.Count > 0)
            {
                objCMC.LoadTransactionReadOnlyGIColumns(lstl, lstC, TransType, "GI", lstReadOnly);
                objCMC.LoadTransactionReadOnlyGridColumns(xtraTabControl1, TransType, lstReadOnly);
            }
            lstRequired = objCMC.GetColumnsIsRequired(dsDbData.Tables[6]);
            if (lstRequired.Count > 0)
            {
                objCMC.LoadTransactionRequiredFieldsGIColumns(lstl, lstC, TransType, "GI", lstRequired);
                objCMC.LoadTransactionRequiredFieldsGIColumns(xtraTabControl1, TransType, lstRequired);
            }
            // The label shows the current maximum number for TransType and VSeries as returned,
            // not that value plus one; GetVnumber is where one is added. This must follow the
            // series choice above, or it would read the maximum of the previous series.
            lblMVno.Text = objCMC.GetMaxNumberDetails(TransType, VSeries).ToString();
            IsEdit = false;
            check = false;
            LUEVSeries.Enabled = false;
            if (FrmMainForm.lstFCDEnt.Find(var => var.Id == (int)FacilitiesControl.VoucherTypeDisplayByEdit).Status == true)
            {
                LUEVSeries.Enabled = true;
            }
            foreach (Control ctrl in lstC)
            {
                if (ctrl.Enabled == true && ctrl.Visible == true)
                {
                    ctrl.Focus();
                    break;
                }
            }
        }

        private bool GIValidations()
        {
            string Message = this.Text;
            bool ItemStatus = true;
            //*********If Records not Exist*************//
            if (ItemStatus == false)
            {
                deDate.Focus();
                return false;
            }
            //Check All ListItems Vlidation//
            ItemStatus = objFC.ListItemsValidation(lstl, lstC, this.Text);
            if (ItemStatus == false)
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Works out the next scroll number for the logged-in user and stores it in ScrollNumber.
        /// It returns true only for a user with an assignment record whose Authentication is set
        /// and whose computed number is positive.
        /// </summary>
        private bool GetScrollNumbers()
        {
            LogInUserId = FrmLogin.LogInUserId;
            UserAssignNumberEntity objUEntity = objUC.GetUSerAssignAuthenticationDetailsDetail(FrmLogin.LogInUserId);
            if (objUEntity != null)
            {
                if (objUEntity.Authentication)
                {

                    // The last scroll number for the voucher date is continued, so 17 gives 18.
                    // With none yet (null), numbering starts at the user's FromNo, so a FromNo of
                    // 0 leads to the warning below.
                    int? scrollno = objTC.GettingScrollDetails(deDate.DateTime.Date);
                    if (scrollno != null)
                    {
                        ScrollNumber = Convert.ToInt32(scrollno) + 1;
                    }
                    else
                    {
                        ScrollNumber = objUEntity.FromNo;
                    }
                    if (ScrollNumber <= 0)
                    {
                        MessageBox.Show("Please Assign Scroll Number For User " + FrmLogin.LogInUserName, TransType);
                        return false;
                    }
                    else
                    {
                        return true;
                    }
                }
            }
            // Reached when the user has no assignment record or its Authentication flag is off.
            MessageBox.Show("Scroll Number Not Assigned Please Assign to This User", this.Text);
            return false;
        }
        /// <summary>
        /// The next voucher number is the current maximum plus one, so a maximum of 41 gives
        /// VNumber 42. It reads VSeries, so the series must be settled first.
        /// </summary>
        private void GetVnumber()
        {
            int MaxVNumber = objCMC.GetMaxNumberDetails(TransType, VSeries);
            VNumber = MaxVNumber + 1;
        }
        /// <summary>
        /// Locks every header input, the transfers grid and the series drop-down for a voucher that
        /// was just looked up. IsUpdate is set true, matching EditMode; only Clear sets it false.
        /// </summary>
        private void ViewMode()
        {
            deDate.Enabled = false;
            lueBranch.Enabled = false;
            lueAccountNo.Enabled = false;
            lueMemberName.Enabled = false;
            deOpenDate.Enabled = false;
            deMaturityDate.Enabled = false;
            txtInstallment.Enabled = false;
            txtPendingInstallment.Enabled = false;
            txtReceivedAmount.Enabled = false;
            txtInstallmentAdjusted.Enabled = false;
            txtChargesAdjusted.Enabled = false;
            lueChargesAccount.Enabled = false;
            gvTransfers.OptionsBehavior.ReadOnly = true;
            gvTransfers.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            gvTransfers.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            LUEVSeries.Enabled = false;
            IsUpdate = true;
            objTC.ViewEditButton(txtVNumber, tbtnSave, tbtnClear, tbtnPrint, tbtnConfig, tbtnHelp, tbtnRefresh, btSMS, tbtnEdit, "V");
            this.xtraTabControl1.Cursor = Cursors.Default;
            foreach (Control ctrl in lstC)
            {
                if (ctrl.Enabled == true && ctrl.Visible == true)
                {
                    ctrl.Focus();
                    break;
                }
            }
        }
        /// <summary>
        /// Checks run in this order: edit rights, the date lock for the voucher date, the
        /// adjustment check, then CheckView. Any failure returns before EditMode is reached.
        /// </summary>
        private void tbtnEdit_ItemClick(object sender, ItemClickEventArgs e)
        {
            ////**************** UserLoginStatus ********////
            if (objUC.GetEditStatusForms(TransType) != true)
            {
                XtraMessageBox.Show("No Rights to Edit", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }

            ////**************** DATE LOCK ********////
            if (objTC.GetDateLock(deDate.DateTime.Date, FrmLogin.LogInRoleId, TransType) == false)
            {
                return;
            }
            // With the ADJ facility on and a scroll number set, a voucher that already has
            // adjustments never reaches EditMode. Yes only re-enables Print and Clear, No leaves
            // the buttons as they are, and both answers return.
            if (FrmMainForm.lstFCDEnt.Find(var => var.Id == (int)FacilitiesControl.ADJ).Status == true)
            {
                if (ScrollNumber > 0)
                {
                    if (objTC.RetriveScrollAdjuseted(TransId).Count > 0)
                    {
                        if(DevExpress.XtraEditors.XtraMessageBox.Show("Scroll Already Adjusted,Do You Want To Edit the Data  ?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            tbtnPrint.Enabled = true;
                            tbtnClear.Enabled = true;
                            return;
                        }else { return; }
                    }
                }
            }
           
            // CheckView re-reads txtVNumber and txtVSeries here, so the number on screen is
            // validated again before the form unlocks.
            if (CheckView() == true)
            {
                EditMode();
                check = false;
            }
        }

        /// <summary>
        /// The form is cleared only when SaveInfo reports success and IsClearData is set; otherwise
        /// the saved voucher stays on screen.
        /// </summary>
        private void tbtnSave_ItemClick(object sender, ItemClickEventArgs e)
        {
            bool status = SaveInfo();
            if (status == true && IsClearData == true)
            {
                Clear();
            }

        }

        private void tbtnClear_ItemClick(object sender, ItemClickEventArgs e)
        {
            Clear();
        }

        private void tbtnRefresh_ItemClick(object sender, ItemClickEventArgs e)
        {
            RefreshInfo();
        }
        /// <summary>
        /// Reloads dsDbData through GetFormLoadSharesClosing and rebinds the branch, member and
        /// account-number lookups and the grid repository lookups from its tables. The header
        /// entity carries the role id in Action, the sub-module id in VNumber, and today's date
        /// formatted as MM-dd-yyyy in UpdateCommment.
        /// </summary>
        private void RefreshInfo()
        {

            objGeneralHeaderEntity = new Entities.GeneralHeaderEntity();
            objGeneralHeaderEntity.Action = FrmLogin.LogInRoleId;
            objGeneralHeaderEntity.UserId = FrmLogin.LogInUserId;
            objGeneralHeaderEntity.TransType = TransType;
            objGeneralHeaderEntity.VSeries = "";
            objGeneralHeaderEntity.VNumber = FrmLogin.SubModuleId;
            objGeneralHeaderEntity.CompanyId = FrmLogin.CompanyId;
            objGeneralHeaderEntity.UpdateCommment = DateTime.Today.Date.ToString("MM-dd-yyyy");
            JObject headerEntity = new JObject();
            // The header is serialized to a JSON string first, so the JObject holds it as a string
            // value under "Header" rather than as a nested object.
            headerEntity.Add("Header", JsonConvert.SerializeObject(objGeneralHeaderEntity));
            // dsDbData is replaced whole, so every table index read elsewhere in this form then
            // refers to the newly loaded set.
            dsDbData = new DataSet();
            dsDbData = objTC.GetFormLoadSharesClosing(headerEntity);
            //**************************************Branch**************************************
            objCMC.loadMasterLookUpEdits(dsDbData.Tables[9], (int)Masters.Branch, lueBranch, TransType, Convert.ToString(lueBranch.EditValue));
            objCMC.HideMasterLookUpEditColumns(lueBranch);
            //****************************Member Name******************************
            objCMC.loadMasterLookUpEdits(dsDbData.Tables[10], (int)Masters.C0101_Memberdetails, lueMemberName, "Customer", Convert.ToString(lueMemberName.EditValue));
            objCMC.HideMasterLookUpEditColumns(lueMemberName);
            objCMC.LoadRepositoryItemSearchLookUpEditAllAccountNosGrid(dsDbData.Tables[14], RepTAccountNo);
            objCMC.loadMasterRepositoryItemLookUpEdit(dsDbData.Tables[12], (int)Masters.C13001_AccountTypeDetails, RepTAccountType, TransType);
            objCMC.loadMasterRepositoryItemLookUpEdit(dsDbData.Tables[10], (int)Masters.C0101_Memberdetails, RepTCustomerCol, TransType);
            // A null EditValue is passed on as an empty string.
            objCMC.LoadCustomSearchLookUpMumberNumbersonlyAS(dsDbData.Tables[13], lueAccountNo, Convert.ToString(lueAccountNo.EditValue));
        }
        /// <summary>
        /// Returns false when the voucher has any adjustment records, which keeps it out of a range
        /// delete, and true when it has none. For example, a voucher with two adjustment rows gives
        /// false.
        /// </summary>
        private bool CheckAgstPendings(string TransId)
        {
            // The voucher identified by the TransId argument is checked for adjustments.
            if (objTC.RetriveScrollAdjuseted(TransId).Count > 0)
            {
                return false;
            }
            return true; ;
        }
        /// <summary>
        /// Checks delete rights and the date lock first. With no voucher number or series on
        /// screen, it deletes a number range picked in FrmDeleteVouchers. Otherwise it deletes only
        /// the voucher shown, after CheckView passes.
        /// </summary>
        private void tbtnDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (objUC.GetDeleteStatusForms(TransType) != true)
            {
                XtraMessageBox.Show("No Rights to Delete", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            if (objTC.GetDateLock(deDate.DateTime.Date, FrmLogin.LogInRoleId, TransType) == false)
            {
                return;
            }
            if (string.IsNullOrEmpty(txtVNumber.Text) || string.IsNullOrEmpty(txtVSeries.Text) || txtVNumber.Text.ToString().Trim().ToString() == string.Empty)
            {
                FrmDeleteVouchers objFrmDeleteVouchers = new FrmDeleteVouchers(TransType, VSeries);
                objFrmDeleteVouchers.ShowDialog();
                if (objFrmDeleteVouchers.Status == true)
                {
                    List<DeleteVouchers> lstTransId = new List<DeleteVouchers>();
                    string DeleteVoucher = string.Empty;
                    string VoucherAdjusted = string.Empty;
                    string VoucherNotExist = string.Empty;
                    string Datelock = string.Empty;
                    // Every number from VNumber to ToVNumber inclusive gets exactly one outcome:
                    // not found, adjusted, date-locked or queued. For example, range 5 to 8 where
                    // 5 is missing and 6 is adjusted gives VoucherNotExist "5 ", VoucherAdjusted
                    // "6 " and DeleteVoucher "7 8 ". A From above To runs no iterations and passes
                    // an empty list.
                    for (int i = objFrmDeleteVouchers.VNumber; i <= objFrmDeleteVouchers.ToVNumber; i++)
                    {
                        string TransId = objTC.GetTransId(i, objFrmDeleteVouchers.VSeries);
                        if (!string.IsNullOrEmpty(TransId))
                        {
                            // The adjustment check comes before the date lock, so a voucher that
                            // is both adjusted and date-locked is reported as adjusted.
                            if (CheckAgstPendings(TransId) == false)
                            {
                                VoucherAdjusted += i.ToString() + " ";
                                continue;
                            }
                            else if (objTC.CheckDateLock(TransId) == false)
                            {
                                Datelock += i.ToString() + " ";
                                continue;
                            }
                            else
                            {
                                lstTransId.Add(new DeleteVouchers
                                {
                                    TransId = TransId,
                                    VSeries = objFrmDeleteVouchers.VSeries,
                                    VNumber = i

                                });
                                DeleteVoucher += i.ToString() + " ";
                            }

                        }
                        else
                        {
                            VoucherNotExist += i.ToString() + " ";
                            continue;
                        }

                    }
                    // All queued vouchers go to DeleteInfoNew in one call. The per-number outcomes
                    // are shown only when that call returns true; on false, a single message names
                    // the range start.
                    bool result = DeleteInfoNew(lstTransId);
                    if (result == true)
                    {
                        string mesg = string.Empty;
                        if (DeleteVoucher != string.Empty)
                        {
                            mesg += DeleteVoucher + " is  deleted \n ";
                        }
                        if (VoucherNotExist != string.Empty)
                        {
                            mesg += VoucherNotExist + " is  Records Not Found\n";
                        }
                        if (VoucherAdjusted != string.Empty)
                        {
                            mesg += VoucherAdjusted + " is  Already Pending Adjusted\n";
                        }
                        if (Datelock != string.Empty)
                        {
                            mesg += Datelock + " is  Date Locked can not Delete\n";
                        }
                        DevExpress.XtraEditors.XtraMessageBox.Show(mesg, this.Text);
                    }
                    else
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("  Data " + objFrmDeleteVouchers.VSeries + " " + objFrmDeleteVouchers.VNumber + " is not deleted", this.Text);
                    }
                }

                return;
            }
            else
            {
                check = CheckView();
                if (check == true)
                {
                    CheckTab = false;
                    List<DeleteVouchers> lstTransId = new List<DeleteVouchers>();
                    // TransId here is the form field, not a lookup result, while the series and
                    // number come from the screen.
                    lstTransId.Add(new DeleteVouchers
                                {
                                    TransId = TransId,
                                    VSeries = txtVSeries.Text,
                                    VNumber = Convert.ToInt32(txtVNumber.Text)

                                });

                    bool result = DeleteInfoNew(lstTransId);
                    if (result == true)
                    {

                        DevExpress.XtraEditors.XtraMessageBox.Show("  Data " + txtVSeries.Text + " " + txtVNumber.Text + " is  deleted", this.Text);
                    }
                    else
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("  Data " + txtVSeries.Text + " " + txtVNumber.Text + " is not deleted", this.Text);
                    }
                    // After a single delete the form is cleared whenever IsClearData is set,
                    // whether or not the delete succeeded.
                    if (IsClearData == true)
                    {
                        Clear();
                    }
                }
                return;
            }
        }
        /// <summary>
        /// After a Yes confirmation and a comment dialog that is not cancelled, deletes each
        /// voucher's records inside one TransactionScope. Connections opened inside the scope
        /// enlist in its ambient transaction, so the batch is either committed by Complete or
        /// rolled back when the scope is disposed without it.
        /// </summary>
        private bool DeleteInfo(List<DeleteVouchers> LstTransId)
        {
            if (XtraMessageBox.Show("Do you want to Delete ?", this.Text,
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // IsClearData is set as soon as the user confirms, even if the comment dialog is
                // then cancelled.
                IsClearData = true;
                string sRemAlterNarration = string.Empty;
                using (TransactionScope transactionScope = new TransactionScope())
                {
                    FrmUpdateComment frmUpdateComment = new FrmUpdateComment();
                    frmUpdateComment.ShowDialog();
                    if (frmUpdateComment.Status == true)
                    {
                        sRemAlterNarration = frmUpdateComment.Comment;
                    }
                    else
                    {
                        // Disposing before Complete rolls back; no delete has run yet at this
                        // point.
                        transactionScope.Dispose();
                        return false;
                    }
                    // BoolStatus is overwritten on each pass, so the commit decision rests on the
                    // last voucher's general-info delete. An empty list leaves it false, so the
                    // scope rolls back and false is returned.
                    bool BoolStatus = false;
                    for (int i = 0; i < LstTransId.Count; i++)
                    {
                        // For each voucher, the related records are deleted by TransId, then a
                        // history row and the delete comment are written, all inside the same
                        // scope.
                        objTC.DeleteTransIdDetails(LstTransId[i].TransId);
                        objTC.DeleteTransUserDetails(LstTransId[i].TransId);
                        BoolStatus = objTC.DeleteGeneralInfoDetails(LstTransId[i].TransId);
                        objTC.DeleteSharesClosingDetails(LstTransId[i].TransId);
                        objTC.DeleteShareLedger(LstTransId[i].TransId);
                        objTC.DeletePaymentDetails(LstTransId[i].TransId);
                        objTC.DeleteLedgerDetails(LstTransId[i].TransId);
                        objTC.DeleteAccountPaymentDetails(LstTransId[i].TransId);
                        objTC.DeleteScrollDetails(LstTransId[i].TransId);
                        objTC.DeleteAccountTransferDetails(LstTransId[i].TransId);
                        //*****************Inserting History Table****************//
                        objTC.InsertHistoryDetails(FrmLogin.CompanyId, TransType, FrmLogin.LogInUserId, LstTransId[i].TransId, DateTime.Now, "Delete", 2, LstTransId[i].VSeries, LstTransId[i].VNumber);
                        //*****************Inserting Alter narration and Likewise details in insert cmnt details Table **************//
                        objTC.Insertupdatecomment(LstTransId[i].TransId, sRemAlterNarration, DateTime.Now, TransType);

                    }
                    if (BoolStatus == true)
                    {
                        transactionScope.Complete();
                        return true;
                    }
                    else
                    {
                        transactionScope.Dispose();
                        return false;
                    }

                }
            }
            return false;
        }

        private void txtVNumber_KeyDown(object sender, KeyEventArgs e)
        {
        }
        private void txtVNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
        }
        /// <summary>
        /// Looks up a typed voucher when focus leaves the number box. CheckView validates it,
        /// GetViewData loads it, and only a successful load switches to ViewMode with Save off and
        /// Edit on. An empty box does nothing.
        /// </summary>
        public void txtVNumber_Leave(object sender, EventArgs e)
        {
            ////**************** Verify Data Existance or not ********////
            if (string.IsNullOrEmpty(txtVNumber.Text) == false)
            {
                check = CheckView();
                if (check == true)
                {
                    CheckTab = false;
                    //**************** Get View And Edit Data Information ********////
                    if (GetViewData() == true)
                    {

                        tbtnSave.Enabled = false;
                        tbtnEdit.Enabled = true;
                        ViewMode();
                        IsUpdate = true;
                        // Focus moves to the Edit button's first link only when the button is
                        // placed on at least one bar.
                        if (tbtnEdit.Links.Count > 0)
                        {
                            tbtnEdit.Links[0].Focus();
                        }
                    }
                }
                else return;
            }
        }

        private void ConfigureSettimngs_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The dialog receives the general-info labels, the tab list and the rename,
            // hidden-column, read-only and required lists. Because it is modal, the renames, and
            // the translations when the user's SetLanguage flag is on, are reapplied only after it
            // closes.
            FrmConfigureSettings FCS = new FrmConfigureSettings(
                TransType,
                lstl, "GI",
                null, "SI",
                null, "OI",

                tabLst, "xtraTabControl1",
                exLst, string.Empty,
                exLst1, string.Empty,
                lstComponentRenameEntity,
                lstTransactionHideColumnsEntity, lstReadOnly, lstRequired);
            FCS.ShowDialog();
            GetRenames();
            Entities.UserAssignNumberEntity objUEntity = objUC.GetUSerAssignAuthenticationDetailsDetail(FrmLogin.LogInUserId);
            if (objUEntity != null)
            {
                if (objUEntity.SetLanguage)
                {
                    GetTransalateText();
                }
            }


        }

        /// <summary>
        /// Opens the SMS type dialog modally for this TransType.
        /// </summary>
        private void CreateOrModifySMs_ItemClick(object sender, ItemClickEventArgs e)
        {
            FrmCreateSMSType FCSM = new FrmCreateSMSType(TransType, true);
            FCSM.ShowDialog();
        }

        private void FizSixeAllColumns_ItemClick(object sender, ItemClickEventArgs e)
        {
            DevExpress.XtraEditors.XtraMessageBox.Show("Do you want to FixSize ? ", "ShareClosing", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        }

        /// <summary>
        /// Focuses the first enabled, visible control in lstC, the same rule the mode methods use.
        /// </summary>
        private void GeneralInfo_ItemClick(object sender, ItemClickEventArgs e)
        {
            foreach (Control ctrl in lstC)
            {
                if (ctrl.Enabled == true && ctrl.Visible == true)
                {
                    ctrl.Focus();
                    break;
                }
            }
        }

    }
}
