/*
 * Handles viewing, editing, refreshing and deleting a multiple loan receipt voucher on this form.
 * A typed voucher number is checked by CheckView, and GetViewData then fills the header controls
 * and grids from the tables of the DataSet returned by GetMultipleLoanReceipts. Shared fields
 * carry state between handlers: TransId and IsUpdate are set while viewing and later read by
 * RefreshInfo, the delete paths and the scroll details button. Deleting works either on a range
 * picked in a dialog, when no voucher is typed, or on the typed voucher; each candidate passes
 * CheckAgstPendings before DeleteInfoNew sends it. Edit and delete both check user rights and the
 * date lock before anything else.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Entities;
using DevExpress.XtraGrid.Columns;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Data;
using System.Transactions;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraReports.UI;


namespace BRAROLIO
{
    public partial class FrmMultipleLoansReceipt : DevExpress.XtraEditors.XtraForm
    {
        //Load edit General Functions
        private void btnEdit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Rights are checked first, so a user without edit rights never reaches the date lock
            // or scroll queries.
            if (!objUC.GetEditStatusForms(TransType))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("No Rights to Edit", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // A false date-lock result for the voucher date returns here without any message from
            // this method.
            if (!objTC.GetDateLock(dateEdit.DateTime.Date, FrmLogin.LogInRoleId, TransType)) { return; }

            // The scroll-adjusted check runs only when feature entry 130002 has Status true and
            // the voucher carries a positive ScrollNumber; here the lookup uses the scroll number
            // and voucher date.
            if (FrmMainForm.lstFCDEnt.Find(p => p.Id == 130002).Status)
            {
                if (ScrollNumber > 0)
                {
                    if (objTC.RetriveScrollAdjuseted(ScrollNumber.ToString(), dateEdit.DateTime.Date).Count > 0)
                    {
                        XtraMessageBox.Show("Scroll Already Adjusted,Can't Edit ", lblCaption.Text);
                        return;
                    }
                }
            }
            // CheckView looks the typed voucher up again before the form switches to EditMode.
            // check is then cleared, so it no longer holds the result txtVNumber_Leave stored.
            if (CheckView())
            {
                EditMode();
                check = false;
            }
        }

        private void brConfig_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The settings dialog receives the form's control and configuration lists, each paired
            // with a section tag or tab control name. After the modal closes, renames are applied
            // again, and translations too when the user's SetLanguage flag is on.
            FrmConfigureSettings objFrmConfigureSettings = new FrmConfigureSettings(TransType, lstl, "GI", Segmentslstl, "SI", OIlstl, "OI", tabLst, "xtraTabControl1", exLst, string.Empty, exLst1, string.Empty, lstComponentRenameEntity, lstTransactionHideColumnsEntity, lstReadOnly, lstRequired);
            objFrmConfigureSettings.ShowDialog();
            GetRenames();
            UserAssignNumberEntity objUserAssignEnt = objUC.GetUSerAssignAuthenticationDetailsDetail(FrmLogin.LogInUserId);
            // If no user assignment is returned, translation is skipped.
            if (objUserAssignEnt != null)
                if (objUserAssignEnt.SetLanguage)
                {
                    GetTransalateText();
                }
        }
        //Load edit General Functions

        //View General Function
        private bool CheckView()
        {
            // Fails when the number or series is empty, or when the number is only whitespace.
            // Save is enabled again and the warning quotes the voucher number label's caption.
            if (string.IsNullOrEmpty(txtVNumber.Text) || string.IsNullOrEmpty(txtVSeries.Text) || txtVNumber.Text.ToString().Trim().ToString() == string.Empty)
            {
                tbtnSave.Enabled = true;
                XtraMessageBox.Show("Please Enter '" + lblVN.Text, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            // The number text is converted to int and checked together with the series. When no
            // record matches, the number box is cleared and focused and false is returned.
            bool status = objTC.VerifyDataExistOrNot(Convert.ToInt32(txtVNumber.Text), txtVSeries.Text.ToString());
            if (!status)
            {
                XtraMessageBox.Show("Record Not Found", TransType);
                txtVNumber.Text = "";
                txtVNumber.Focus();
            }
            if (status)
            {

                // The branch check runs only after the record is found. Failing it also clears and
                // focuses the number box and returns false.
                bool branchStatus = objTC.VerifyBranchDataExistOrNot(Convert.ToInt32(txtVNumber.Text), txtVSeries.Text.ToString());
                if (!branchStatus)

                {
                    XtraMessageBox.Show("Branch not Assigned to this User ", TransType);
                    txtVNumber.Text = "";
                    txtVNumber.Focus();
                    return branchStatus;
                }
            }
            // True only when the record exists and its branch is assigned to the user.
            return status;
        }

        public void txtVNumber_Leave(object sender, EventArgs e)
        {
            // An empty number box leaves the form untouched, so leaving it blank triggers no
            // lookup.
            if (!string.IsNullOrEmpty(txtVNumber.Text))
            {
                // The result is kept in the check field, which btnEdit_ItemClick later clears.
                check = CheckView();
                if (check)
                {
                    CheckTab = false;

                    // GetViewData returns false when loading fails, so the form stays out of view
                    // mode in that case.
                    if (GetViewData())
                    {
                        // Save is turned off and Edit on. IsUpdate marks an existing voucher:
                        // RefreshInfo then loads account numbers for TransId, and DeleteInfoNew
                        // sends the update comment.
                        tbtnSave.Enabled = false;
                        btnEdit.Enabled = true;

                        ViewMode();
                        IsUpdate = true;
                        // Focus goes to the Edit button only when it has at least one link.
                        if (btnEdit.Links.Count > 0)
                        {
                            btnEdit.Links[0].Focus();
                        }
                    }
                }
                else
                {
                    return;
                }
            }
        }

        private bool GetViewData()
        {
            try
            {
                // These editors are never added to the form; txtCard only receives a value from
                // the general info and supplies the key for the first director load.
                TextEdit txtCard = new TextEdit();
                TextEdit txtFIN = new TextEdit();
                LookUpEdit lookUp = new LookUpEdit();
                // The branch lookup is reloaded before the fill, from the account branch master
                // when feature entry 130013 has Status true, otherwise from master list 1002.
                if (FrmMainForm.lstFCDEnt.Find(p => p.Id == 130013).Status)
                {
                    objTC.LoadAccountBranchMaster(lueBranch, false, "");

                    objTC.HideIdColumns(lueBranch);
                }
                else
                {

                    objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1002, lueBranch, TransType);
                    objTC.HideMasterLookUpEditColumns(lueBranch);
                }
                // When multiple series are allowed, the series lookup is shown, the number box
                // stays editable, and the number text is copied into LUEVSeries.Text.
                if (AllowMVSeries == 1)
                {
                    objTC.LoadVSeries(LUEVSeries.EditValue.ToString(), TransType);
                    LUEVSeries.Visible = true;
                    txtVNumber.Enabled = true;
                    txtVNumber.ReadOnly = false;
                    LUEVSeries.Text = txtVNumber.Text;
                }
                // The request header takes the series from the VSeries field rather than
                // txtVSeries. It is serialized to a JSON string under the "Header" key, so typing
                // "25" sends VNumber 25.
                objGeneralHeaderEntity = new GeneralHeaderEntity();
                objGeneralHeaderEntity.Action = "102";
                objGeneralHeaderEntity.UserId = FrmLogin.LogInUserId;
                objGeneralHeaderEntity.TransType = TransType;
                objGeneralHeaderEntity.VSeries = VSeries;
                objGeneralHeaderEntity.VNumber = Convert.ToInt32(txtVNumber.Text);
                objGeneralHeaderEntity.CompanyId = FrmLogin.CompanyId;
                objGeneralHeaderEntity.UpdateCommment = "";
                JObject ja = new JObject();
                ja.Add("Header", JsonConvert.SerializeObject(objGeneralHeaderEntity));
                DataSet Ds = objTC.GetMultipleLoanReceipts(ja);
                // Tables are read by position: 0 holds general info, 1 loan receipts, 2 deposits,
                // 4 and 5 receipts, 6 transfers, 7 comments and 8 other accounts.
                if (Ds.Tables.Count > 0)
                {
                    //Get Data for General Info
                    TransId = ((Ds.Tables[0].Rows[0]["TransId"] != System.DBNull.Value || Ds.Tables[0].Rows[0]["TransId"] != null) ? Convert.ToString(Ds.Tables[0].Rows[0]["TransId"]) : "");
                    // General info is filled first because the director loads below read
                    // lueVillage.EditValue and the card text it sets.
                    objTC.RetriveTransactionGeneralInfoMLR(Ds.Tables[0], dateEdit, lueBranch, lueVillage, txtCard, txtRemarks);
                    try
                    {
                        // Exceptions from this first director load, keyed by the card text, are
                        // ignored; the lookup is then reloaded below using the director's current
                        // EditValue.
                        objTC.LoadDirectorbasedonvillage(lueDirector, lueVillage.EditValue != null ? Convert.ToString(lueVillage.EditValue) : "", Convert.ToString(txtCard.Text));

                        objTC.HideMasterLookUpEditColumns(lueDirector);
                    }
                    catch
                    {
                    }
                    objTC.LoadDirectorbasedonvillage(lueDirector, lueVillage.EditValue != null ? Convert.ToString(lueVillage.EditValue) : "", Convert.ToString(lueDirector.EditValue));
                    objTC.HideMasterLookUpEditColumns(lueDirector);
                    objTC.HideMasterLookUpEditColumns(lueVillage);
                    objTC.RetriveLoanReceiptDetailsMR(TransId, Ds.Tables[1], gridMultipleLoanReceipts, gvMultipleLoanReceipts);
                    objTC.RetriveMultipleDepositDetails(TransId, Ds.Tables[2], GVDeposits, GCDeposits);
                    // Tables 4 and 5 both fill the same receipts view and grid, table 4 first.
                    objTC.RetrivePaymentDetails(TransId, Ds.Tables[4], gViewReceipts, gridReceipts);
                    objTC.RetriveAccountPaymentDetailsLR(TransId, Ds.Tables[5], gViewReceipts, gridReceipts);
                    // The fill-data box is checked only after the receipt and deposit grids are
                    // filled.
                    chkFillData.Checked = true;
                    // Comments from table 7 go into the loan receipt grid rather than a separate
                    // one.
                    objTC.RetriveCommentssDetails(TransId, Ds.Tables[7], gvMultipleLoanReceipts, gridMultipleLoanReceipts);

                    if (FrmMainForm.lstFCDEnt.Find(p => p.Id == 130002).Status)
                    {
                        // Transfer rows are read only when feature entry 130002 has Status true.
                        objTC.RetrivAccountTransferDetails(TransId, Ds.Tables[6], gcTransfers, gvTransfers);
                    }
                    objTC.RetriveOtherAccountDetailsMLR(TransId, Ds.Tables[8], gviewCR, gridCR);




                }
                
                
            }
            catch (Exception)
            {
                // Any exception during loading lands here. Controls filled before the failure keep
                // their new values, and false keeps the form out of view mode.
                XtraMessageBox.Show("Unable to load the voucher", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }



            // Also returns true when the DataSet has no tables, in which case no control is
            // changed.
            return true;
        }
        //View General Function

        private void tbtnRefresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            RefreshInfo();
        }

        //Refresh General Function
        private void RefreshInfo()
        {
            try
            {
                // Master details are rebuilt from the role's menu; if this fails, the exception is
                // swallowed and the previous lstMDEnt stays in use.
                DataSet ds = objUC.GetMainMenuDetails(FrmLogin.LogInRoleId);
                FrmMainForm.lstMDEnt = objUC.GetAllMasterDetails(ds.Tables[0]);

            }
            catch
            {

            }

            // Each lookup is reloaded with its control's current EditValue passed in, using the
            // same branch source choice as GetViewData.
            if (FrmMainForm.lstFCDEnt.Find(p => p.Id == 130013).Status)
            {
                objTC.LoadAccountBranchMaster(lueBranch, true, Convert.ToString(lueBranch.EditValue));
                objTC.HideIdColumns(lueBranch);
            }
            else
            {
                objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1002, lueBranch, TransType, Convert.ToString(lueBranch.EditValue));
                objTC.HideMasterLookUpEditColumns(lueBranch);
            }
            objTC.LoadMumberNumbers(RepMemberNoCol);
            // A viewed voucher loads account numbers for its TransId with true; a new entry passes
            // an empty id and false.
            if (IsUpdate)
            {
                objTC.LoadAllAccountNoDetailsGrid(RepAccountNoCol, TransId, true);
            }
            else
            {
                objTC.LoadAllAccountNoDetailsGrid(RepAccountNoCol, "", false);
            }
            // The village is reloaded before the director because the director list is built from
            // the village's EditValue.
            objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1010, lueVillage, TransType, Convert.ToString(lueVillage.EditValue));
            objTC.HideMasterLookUpEditColumns(lueVillage);


            objTC.LoadDirectorbasedonvillage(lueDirector, lueVillage.EditValue != null ? Convert.ToString(lueVillage.EditValue) : "", Convert.ToString(lueDirector.EditValue));
            objTC.HideMasterLookUpEditColumns(lueDirector);
            // Grid column editors use master list 1302 for member and customer columns and 1001
            // for account columns. repaccount passes "Accounts" instead of TransType.
            objTC.loadMasterRepositoryItemLookUpEdit(FrmMainForm.lstMDEnt, 1302, RepDMemberNameCol, TransType);
            objTC.loadMasterRepositoryItemLookUpEdit(FrmMainForm.lstMDEnt, 1001, RepDAccountTypeCol, TransType);

            objTC.loadMasterRepositoryItemLookUpEdit(FrmMainForm.lstMDEnt, 1001, repaccount, "Accounts");
            objTC.LoadAccountDetailsGridWithMemberNo(repaccountno);

            objTC.loadMasterRepositoryItemLookUpEdit(FrmMainForm.lstMDEnt, 1001, repAccCol, TransType);
            objTC.loadMasterRepositoryItemLookUpEdit(FrmMainForm.lstMDEnt, 1302, repCustCol, TransType);
            objTC.LoadAccountDetailsGridWithMemberNo(repAccNoCol);
        }
        //Refresh General Function

        //New Button For New General Function
        private void brGeneralInfo_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Focuses the first control in lstC order that is both enabled and visible, then
            // stops.
            foreach (Control cntrl in lstC)
            {
                if (cntrl.Enabled && cntrl.Visible)
                {
                    cntrl.Focus();

                    return;
                }
            }
        }

        private void brVoucherNo_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            txtVNumber.Focus();
        }

        private void bbtnShowPendingScrolls_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // A branch is required because its value is passed to the pending scroll dialog along
            // with the voucher date.
            if (lueBranch.EditValue == null)
            {
                XtraMessageBox.Show("Please Select Branch", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            FrmShowPendingScrollDetails objShowPendingScroolDetailsForm = new FrmShowPendingScrollDetails(TransType, dateEdit.DateTime.Date, lueBranch.EditValue.ToString());
            objShowPendingScroolDetailsForm.ShowDialog();
            // The form date changes only when the dialog reports Status true.
            if (objShowPendingScroolDetailsForm.Status)
            {
                dateEdit.DateTime = objShowPendingScroolDetailsForm.ScrollDate;
            }
        }
        //New Button For New General Function
        
        private void tbtnReport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The wait form stays up while the viewer is created and shown. The viewer replaces
            // the static reference on FrmMainForm and is parented to the main MDI form.
            DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(this, typeof(WaitForm1), true, true, false);    

            FrmMainForm.objFrmReportViewer = new FrmReportViewer("331017", "Multiple Loans Report");
            FrmMainForm.objFrmReportViewer.Text = "Multiple Loans Report";
            FrmMainForm.objFrmReportViewer.MdiParent = FrmLogin.objFrmMainForm;
            FrmMainForm.objFrmReportViewer.Show();
            DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm();

        }

        // Delete General functions

        private void btnDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Uses the same rights and date-lock gates as editing, with delete rights instead.
            if (!objUC.GetDeleteStatusForms(TransType))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("No Rights to Delete", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (!objTC.GetDateLock(dateEdit.DateTime.Date, FrmLogin.LogInRoleId, TransType)) { return; }

            // With no typed voucher, the range dialog decides which vouchers to delete; otherwise
            // only the typed voucher is handled.
            if (string.IsNullOrEmpty(txtVNumber.Text) || string.IsNullOrEmpty(txtVSeries.Text) || txtVNumber.Text.ToString().Trim().ToString() == string.Empty)
            {
                FrmDeleteVouchers objFrmDeleteVouchers = new FrmDeleteVouchers(TransType, VSeries);
                objFrmDeleteVouchers.ShowDialog();
                if (objFrmDeleteVouchers.Status)
                {
                    List<DeleteVouchers> LstTransId = new List<DeleteVouchers>();
                    string Nos = string.Empty;
                    string PendingNos = string.Empty;
                    string RecordNotfound = string.Empty;
                    string DateLocked = string.Empty;
                    // The range is inclusive, and each number lands in exactly one bucket: not
                    // found, pending-adjusted, date-locked or deletable. For example, with 10 to
                    // 12 where 11 has no TransId, "11 " goes to RecordNotfound. If ToVNumber is
                    // below VNumber, nothing is checked.
                    for (int i = objFrmDeleteVouchers.VNumber; i <= objFrmDeleteVouchers.ToVNumber; i++)
                    {
                        string TemTransId = objTC.GetTransId(i, objFrmDeleteVouchers.VSeries);
                        if (!string.IsNullOrEmpty(TemTransId))
                        {
                            // The pending check comes before the date lock, so a voucher failing
                            // both is reported only as pending-adjusted.
                            if (!CheckAgstPendings(TemTransId))
                            {
                                PendingNos = PendingNos + i.ToString() + " ";
                            }
                            else if (!objTC.CheckDateLock(TemTransId))
                            {
                                DateLocked = DateLocked + i.ToString() + " ";
                            }
                            else
                            {
                                LstTransId.Add(new DeleteVouchers { TransId = TemTransId, VSeries = objFrmDeleteVouchers.VSeries, VNumber = i });
                                Nos = Nos + i.ToString() + " ";
                            }
                        }
                        else
                        {
                            RecordNotfound = RecordNotfound + i.ToString() + " ";
                        }
                    }
                    // DeleteInfoNew runs before the count test, so the confirm prompt appears even
                    // for an empty list; an empty list or a cancel falls into the else branch.
                    if (DeleteInfoNew(LstTransId) && LstTransId.Count > 0)
                    {
                        string Messages = string.Empty;
                        if (Nos != string.Empty)
                        {
                            // Numbers are space-separated, so deleting 10 and 12 gives "10 12  is
                            // deleted".
                            Messages = Messages + Nos + " is  deleted \n ";
                        }
                        if (RecordNotfound != string.Empty)
                        {
                            Messages = Messages + RecordNotfound + " is  Records Not Found\n";
                        }
                        if (PendingNos != string.Empty)
                        {
                            Messages = Messages + PendingNos + " is  Already Pending Adjusted\n";
                        }
                        if (DateLocked != string.Empty)
                        {
                            Messages = Messages + DateLocked + " is  Date Locked can not Delete\n";
                        }

                        DevExpress.XtraEditors.XtraMessageBox.Show(Messages, this.Text);
                    }
                    else
                    {
                        // Reached on a cancel or an empty list. The same buckets are reported, but
                        // the deletable numbers are listed as not deleted.
                        string Messages = string.Empty;
                        if (Nos != string.Empty)
                        {
                            Messages = Messages + Nos + " is not deleted \n ";
                        }
                        if (RecordNotfound != string.Empty)
                        {
                            Messages = Messages + RecordNotfound + " is  Records Not Found\n";
                        }
                        if (PendingNos != string.Empty)
                        {
                            Messages = Messages + PendingNos + " is  Already Pending Adjusted\n";
                        }
                        if (DateLocked != string.Empty)
                        {
                            Messages = Messages + DateLocked + " is  Date Locked can not Delete\n";
                        }
                        DevExpress.XtraEditors.XtraMessageBox.Show(Messages, this.Text);
                    }
                }
            }
            else
            {
                // In the single-voucher path, the scroll check uses the TransId field from the
                // last view instead of the scroll number and date.
                if (FrmMainForm.lstFCDEnt.Find(p => p.Id == 130002).Status)
                {
                    if (ScrollNumber > 0)
                    {
                        if (objTC.RetriveScrollAdjuseted(TransId).Count > 0)
                        {
                            XtraMessageBox.Show("Scroll Already Adjusted,Can't Delete ", lblCaption.Text);
                            return;
                        }
                    }
                }
                // CheckView validates the typed voucher again, and its TransId is resolved afresh
                // from number and series, not taken from the field.
                check = CheckView();
                if (check)
                {
                    CheckTab = false;
                    List<DeleteVouchers> LstTransId = new List<DeleteVouchers>();
                    string CurTransId = objTC.GetTransId(Convert.ToInt32(txtVNumber.Text), txtVSeries.Text);
                    // The voucher is queued only when it resolves and passes CheckAgstPendings.
                    // Otherwise the "Already Adjusted" message is shown, which also covers a false
                    // checkEditMR.
                    if (!string.IsNullOrEmpty(CurTransId) && CheckAgstPendings(CurTransId))
                    {
                        LstTransId.Add(new DeleteVouchers { TransId = CurTransId, VSeries = txtVSeries.Text, VNumber = Convert.ToInt32(txtVNumber.Text) });
                    }
                    if (LstTransId.Count > 0)
                    {
                        if (DeleteInfoNew(LstTransId))
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("  Data " + txtVSeries.Text + " " + txtVNumber.Text + " is  deleted", this.Text);
                        }
                        else
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("  Data " + txtVSeries.Text + " " + txtVNumber.Text + " is not deleted", this.Text);
                        }
                    }
                    else
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Already Adjusted,Can't Delete", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    // IsClearData is set by DeleteInfoNew as soon as the user answers Yes, before
                    // the comment dialog, so a cancelled comment still leads to Clear.
                    if (IsClearData)
                        Clear();
                }
            }
            // This runs after both delete paths, using ScrollNumber and the date; it only shows a
            // message and returns.
            if (FrmMainForm.lstFCDEnt.Find(p => p.Id == 130002).Status)
            {
                if (ScrollNumber > 0)
                {
                    if (objTC.RetriveScrollAdjuseted(ScrollNumber.ToString(), dateEdit.DateTime.Date).Count > 0)
                    {
                        XtraMessageBox.Show("Scroll Already Adjusted,Can't Delete ", lblCaption.Text);
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Returns false when any scroll-adjusted row exists for the TransId or when checkEditMR
        /// returns false; it returns true only when both checks pass.
        /// </summary>
        private bool CheckAgstPendings(string TransId)
        {
            if (objTC.RetriveScrollAdjuseted(TransId).Count > 0)
            {
                return false;
            }
            else if (!objTC.checkEditMR(TransId))
            {
                return false;
            }
            return true;
        }

        private bool DeleteInfoNew(List<DeleteVouchers> LstTransId)
        {
            // After Yes, the comment dialog must report Status or false is returned. Each voucher
            // is then sent on its own through GetMultipleLoanReceipts with Action "104", and true
            // is returned once all are sent.
            if (DevExpress.XtraEditors.XtraMessageBox.Show("Do you want to Delete ?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                IsClearData = true;
                string UpdateComment = string.Empty;
                FrmUpdateComment ObjFrmUpdateComment = new FrmUpdateComment();
                ObjFrmUpdateComment.ShowDialog();
                if (ObjFrmUpdateComment.Status)
                {
                    UpdateComment = ObjFrmUpdateComment.Comment;
                }
                else
                {
                
                    return false;
                }
                for (int i = 0; i < LstTransId.Count; i++)
                {
                    objGeneralHeaderEntity = new GeneralHeaderEntity();
                        objGeneralHeaderEntity.Action = "104";
                        objGeneralHeaderEntity.UserId = FrmLogin.LogInUserId;
                        objGeneralHeaderEntity.TransType = TransType;
                        objGeneralHeaderEntity.VSeries = LstTransId[i].VSeries;
                        objGeneralHeaderEntity.VNumber = LstTransId[i].VNumber;
                        objGeneralHeaderEntity.CompanyId = FrmLogin.CompanyId;
                        // The comment is included only when IsUpdate is set; a range delete from a
                        // fresh form sends an empty string.
                        objGeneralHeaderEntity.UpdateCommment = IsUpdate ? UpdateComment : "";
                        JObject ja = new JObject();
                        ja.Add("Header", JsonConvert.SerializeObject(objGeneralHeaderEntity));
                        DataSet Ds = objTC.GetMultipleLoanReceipts(ja);
                }
                return true;
            }
            else
            {
              

                return false;
            }
        }

        /// <summary>
        /// Deletes every related record of each TransId inside a TransactionScope, then writes
        /// history and comment rows. Only Complete commits the work that joined the ambient
        /// transaction.
        /// </summary>
        private bool DeleteInfo(List<DeleteVouchers> LstTransId)
        {
            if (DevExpress.XtraEditors.XtraMessageBox.Show("Do you want to Delete ?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                IsClearData = true;
                string UpdateComment = string.Empty;
                using (TransactionScope transaction = new TransactionScope())
                {

                    FrmUpdateComment ObjFrmUpdateComment = new FrmUpdateComment();
                    ObjFrmUpdateComment.ShowDialog();
                    if (ObjFrmUpdateComment.Status)
                    {
                        UpdateComment = ObjFrmUpdateComment.Comment;
                    }
                    else
                    {
                        // Disposing the scope without Complete aborts the ambient transaction.
                        transaction.Dispose();
                        return false;
                    }


                    bool Status = false;
                    for (int i = 0; i < LstTransId.Count; i++)
                    {
                        objTC.DeleteTransIdDetails(LstTransId[i].TransId);
                        objTC.DeleteTransUserDetails(LstTransId[i].TransId);
                        // Status is overwritten on each pass, so only the last voucher's general
                        // info result counts.
                        Status = objTC.DeleteGeneralInfoDetails(LstTransId[i].TransId);
                        objTC.updateAccountStatusDetailsWithTransId(LstTransId[i].TransId);
                        objTC.DeleteLoanReceiptsDetails(LstTransId[i].TransId);
                        objTC.DeleteAccountLedger(LstTransId[i].TransId);
                        objTC.DeleteIorULedgerTableSingleLinedDetails(LstTransId[i].TransId);
                        objTC.DeleteScrollDetails(LstTransId[i].TransId);
                        objTC.DeleteScrollAdjustedDetails(LstTransId[i].TransId);
                        objTC.DeletePaymentDetails(LstTransId[i].TransId);
                        objTC.DeleteAccountPaymentDetails(LstTransId[i].TransId);
                        objTC.DeleteMultipleDepositDetails(LstTransId[i].TransId);
                        objTC.DeleteAccountTransferDetails(LstTransId[i].TransId);
                        objTC.DeleteCommentsDetails(LstTransId[i].TransId);
                        objTC.DeleteChargesDeductionsDetails(LstTransId[i].TransId);
                        objTC.InsertHistoryDetails(FrmLogin.CompanyId, TransType, FrmLogin.LogInUserId, LstTransId[i].TransId, DateTime.Now, "Delete", 2, LstTransId[i].VSeries, LstTransId[i].VNumber);

                        objTC.Insertupdatecomment(LstTransId[i].TransId, UpdateComment, DateTime.Now, TransType);
                    }
                    // With three ids where the first fails and the last succeeds, Status is true
                    // and the scope completes.
                    if (Status == true)
                    {
                        transaction.Complete();
                        return true;
                    }
                    else
                    {
                        transaction.Dispose();
                        return false;
                    }
                }
            }
            else
            {
                return false;
            }
        }
      


        private void ShowScrollDetails_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Status is read from the constructed form before it is shown; the dialog opens only
            // when Status is true.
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

        private void btnAccountDetails_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Opens the account details dialog modally with no voucher context.
            FrmAccountDetails objFrmAccountDetails = new FrmAccountDetails();
            objFrmAccountDetails.ShowDialog();
        }

    }
}
