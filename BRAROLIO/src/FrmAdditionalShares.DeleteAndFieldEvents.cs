/*
 * Handles deleting additional-share vouchers, either the voucher on screen or a numbered range
 * picked in a dialog, along with the form's field events: choosing a voucher series by branch and
 * date, loading membership data and images, recalculating totals, stepping between vouchers, and
 * Escape handling. Both delete paths build a list of DeleteVouchers and pass it to DeleteInfoNew.
 * DeleteInfoNew asks for confirmation and a comment, then removes each voucher's rows inside one
 * TransactionScope. Many handlers act only while the shared check field is false; btnDelete sets
 * that field from CheckView. They also rely on one-shot flags (IsVAlueChange, IsDateChange,
 * TypeChange) and on the VSeries field, which the branch, date and series handlers all rewrite.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Entities;
using System.Transactions;
using DevExpress.XtraSplashScreen;

namespace BRAROLIO
{
    public partial class FrmAdditionalShares : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Used only by the range path of btnDelete. Returns false when the voucher has any scroll
        /// adjustment or when VerifyShareTransferorClosing reports it, and true otherwise. The
        /// single-voucher path runs the same two lookups inline so it can show its own messages.
        /// </summary>
        private bool CheckAgstPendings(string TransId)
        {
            // This looks up the scroll adjustment for TransId itself, so in a range delete each
            // voucher is checked against its own scroll.
            if (this.objTC.RetriveScrollAdjuseted(TransId).Count > 0) { return false; }

            if (objTC.VerifyShareTransferorClosing(TransId)) { return false; }

            return true;
        }
        /// <summary>
        /// Three gates run in order: delete rights for TransType from objUC, then GetDateLock for
        /// the form date, role and TransType. A false date lock ends the handler with no message.
        /// Finally, a blank voucher number or series selects the range path through
        /// FrmDeleteVouchers; otherwise only the voucher shown on the form is deleted.
        /// </summary>
        private void btnDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            if (objUC.GetDeleteStatusForms(TransType))
            {
                if (objTC.GetDateLock(deDate.DateTime.Date, FrmLogin.LogInRoleId, TransType))
                {
                    // The Trim test catches a voucher number made only of spaces, which
                    // IsNullOrEmpty lets through.
                    if (String.IsNullOrEmpty(txtVNumber.Text) || String.IsNullOrEmpty(txtVSeries.Text) || txtVNumber.Text.ToString().Trim().ToString() == string.Empty)
                    {
                        // For TransType "230002" the dialog is opened with series "AS"; any other
                        // type passes the current VSeries field.
                        if (TransType == "230002")
                        {
                            VSeries = "AS";
                        }
                        FrmDeleteVouchers reportviewer = new FrmDeleteVouchers(TransType, VSeries);
                        reportviewer.ShowDialog();
                        // A false Status means the dialog closed without confirming, so no voucher
                        // is looked up or deleted.
                        if (reportviewer.Status)
                        {
                            List<DeleteVouchers> LstTransId = new List<DeleteVouchers>();
                            string message = string.Empty;
                            string NotFoundMessage = string.Empty;
                            string AlreadyAdjustMessage = string.Empty;
                            string AlreadyTransactionMessage = string.Empty;

                            // The range includes both ends. For example, 5 to 8 visits 5, 6, 7 and
                            // 8. If ToVNumber is below VNumber the loop never runs and LstTransId
                            // stays empty.
                            for (int i = reportviewer.VNumber; i <= reportviewer.ToVNumber; i++)
                            {
                                // An empty TransId means no voucher has this number in the chosen
                                // series, so the number is added to NotFoundMessage.
                                string TransId = objTC.GetTransId(i, reportviewer.VSeries);
                                if (!string.IsNullOrEmpty(TransId))
                                {
                                    // Each number lands in exactly one of four space-separated
                                    // lists: pending or adjusted, date-locked, deletable, or not
                                    // found. Only the deletable ones go into LstTransId.
                                    if (!CheckAgstPendings(TransId))
                                    {
                                        AlreadyAdjustMessage = AlreadyAdjustMessage + i.ToString() + " ";
                                    }
                                    else if (!objTC.CheckDateLock(TransId))
                                    {
                                        AlreadyTransactionMessage = AlreadyTransactionMessage + i.ToString() + " ";
                                    }
                                    else
                                    {
                                        LstTransId.Add(new DeleteVouchers { TransId = TransId, VSeries = reportviewer.VSeries, VNumber = i });
                                        message = message + i.ToString() + " ";
                                    }
                                }
                                else
                                {
                                    NotFoundMessage = NotFoundMessage + i.ToString() + " ";
                                }
                            }
                            // The grouped summary appears only when DeleteInfoNew returns true. If
                            // the user declines, cancels the comment, or no number was deletable,
                            // the else branch reports only the dialog's starting number.
                            if (DeleteInfoNew(LstTransId))
                            {
                                string DeleteMessage = string.Empty;

                                if (message != string.Empty)
                                {
                                    // Example: 5 and 7 deletable and 6 missing gives "5 7  is
                                    // deleted \n 6  is  Records Not Found\n".
                                    DeleteMessage = DeleteMessage + message + " is  deleted " + "\n ";
                                }
                                if (NotFoundMessage != string.Empty)
                                {
                                    DeleteMessage = DeleteMessage + NotFoundMessage + " is  Records Not Found" + "\n";
                                }
                                if (AlreadyAdjustMessage != string.Empty)
                                {
                                    DeleteMessage = DeleteMessage + AlreadyAdjustMessage + " is  Already Pending Adjusted" + "\n";
                                }
                                if (AlreadyTransactionMessage != string.Empty)
                                {
                                    DeleteMessage = DeleteMessage + AlreadyTransactionMessage + " is  Date Locked can not Delete" + "\n";
                                }
                                DevExpress.XtraEditors.XtraMessageBox.Show(DeleteMessage, this.Text);
                            }
                            else
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show("  Data " + reportviewer.VSeries + " " + reportviewer.VNumber.ToString() + " is not deleted", this.Text);
                            }
                        }
                    }
                    else
                    {
                        // This assigns the TransId field, not a local, so later handlers such as
                        // ShowScrollDetails_ItemClick work with this voucher.
                        TransId = objTC.GetTransId(Convert.ToInt32(txtVNumber.Text), txtVSeries.Text);
                        // The scroll-adjustment check runs only when feature 130002 or 130023 is
                        // on and the form's ScrollNumber is positive.
                        if (FrmMainForm.lstFCDEnt.Find(p => p.Id == 130002).Status || FrmMainForm.lstFCDEnt.Find(p => p.Id == 130023).Status)
                        {
                            if (this.ScrollNumber > 0)
                            {
                                if (this.objTC.RetriveScrollAdjuseted(TransId).Count > 0)

                                {
                                    DevExpress.XtraEditors.XtraMessageBox.Show("Scroll Already Adjusted,Can't Delete ", lblCaption.Text);
                                    return;
                                }
                            }
                        }
                        
                        // This check runs whatever the feature flags are, so a voucher already
                        // followed by an adjusted one is refused here.
                        if (objTC.VerifyShareTransferorClosing(TransId))
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("Already Next Voucher Adjusted,Can't Delete ", lblCaption.Text);
                            return;
                        }

                        // CheckView's result is stored in the shared check field, which many other
                        // handlers read, and deletion goes ahead only when it is true.
                        check = this.CheckView();
                        if (check)
                        {
                            CheckTab = false;

                            List<DeleteVouchers> LstTransId = new List<DeleteVouchers>();
                            // A one-element list lets the single voucher share DeleteInfoNew with
                            // the range path.
                            LstTransId.Add(new DeleteVouchers { TransId = TransId, VSeries = txtVSeries.Text, VNumber = Convert.ToInt32(txtVNumber.Text) });

                            if (DeleteInfoNew(LstTransId))
                            {

                                DevExpress.XtraEditors.XtraMessageBox.Show("  Data " + txtVSeries.Text + " " + txtVNumber.Text + " is  deleted", this.Text);
                            }
                            else
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show("  Data " + txtVSeries.Text + " " + txtVNumber.Text + " is not deleted", this.Text);
                            }
                            // IsClearData is set true inside DeleteInfoNew once the user confirms.
                            // The form is cleared only under that flag, not just when the delete
                            // succeeds.
                            if (IsClearData)
                            {
                                Clear();
                            }
                        }
                    }
                }
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("No Rights to Delete", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Returns true only when the user confirms, enters a comment, and DeleteGeneralInfoDetails
        /// succeeds for every listed voucher. The order is: confirmation box, IsClearData set,
        /// scope opened, comment dialog shown inside the scope, then the per-voucher deletes.
        /// </summary>
        private bool DeleteInfoNew(List<DeleteVouchers> LstTransId)
        {
            if (DevExpress.XtraEditors.XtraMessageBox.Show("Do you want to Delete ?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
            {
                string comments = string.Empty;
                // This is set before the comment dialog, so btnDelete clears the form even when
                // the comment is cancelled or the delete fails.
                IsClearData = true;
                // Work done inside this scope is rolled back unless Complete is called. Disposing
                // it without Complete, as both early returns do, aborts the transaction.
                using (TransactionScope transaction = new TransactionScope())
                {
                    FrmUpdateComment frmUpdateComment = new FrmUpdateComment();
                    frmUpdateComment.ShowDialog();
                    if (frmUpdateComment.Status)
                    {
                        comments = frmUpdateComment.Comment;
                    }
                    else
                    {
                        transaction.Dispose();
                        return false;
                    }
                    // The whole scope commits only if DeleteGeneralInfoDetails succeeds for every
                    // voucher. If the list is empty, sucess stays false and nothing commits.
                    bool sucess = LstTransId.Count > 0;
                    for (int i = 0; i < LstTransId.Count; i++)
                    {
                        // For each voucher, detail, user, general-info, membership, share-ledger,
                        // scroll and account-transfer rows are deleted, then a "Delete" history
                        // row and the comment are written. Only the general-info result counts
                        // toward success.
                        objTC.DeleteTransIdDetails(LstTransId[i].TransId);
                        objTC.DeleteTransUserDetails(LstTransId[i].TransId);
                        // Putting the call before "&& sucess" makes it run for every voucher even
                        // after an earlier failure; with the operands swapped, short-circuiting
                        // would skip it.
                        sucess = objTC.DeleteGeneralInfoDetails(LstTransId[i].TransId) && sucess;
                        objTC.DeleteMembershipDetails(LstTransId[i].TransId);
                        objTC.DeleteShareLedger(LstTransId[i].TransId);
                        objTC.DeleteScrollDetails(LstTransId[i].TransId);
                        objTC.DeleteAccountTransferDetails(LstTransId[i].TransId);
                        objTC.InsertHistoryDetails(FrmLogin.CompanyId, TransType, FrmLogin.LogInUserId, LstTransId[i].TransId, System.DateTime.Now, "Delete", 2, LstTransId[i].VSeries, LstTransId[i].VNumber);
                        objTC.Insertupdatecomment(LstTransId[i].TransId, comments, Convert.ToDateTime(System.DateTime.Now), TransType);

                    }
                    if (sucess)
                    {
                        // Complete only marks the scope for commit; the commit itself happens when
                        // the using block disposes it.
                        transaction.Complete();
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

            // True is returned once the user confirms and the scope is completed.
            return true;
        }
        /// <summary>
        /// Rejects any typed character that is neither a digit nor a control character. Control
        /// characters stay allowed so Backspace and Ctrl shortcuts keep working.
        /// </summary>
        private void txtNoOfShares_KeyPress(object sender, KeyPressEventArgs e)
        {

            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
            {
                e.Handled = true;

            }
        }
        /// <summary>
        /// Passes the form's layout, rename, hidden-column, read-only and required lists to the
        /// settings dialog. On Status true it reloads renames, and re-translates captions only when
        /// the user's assignment exists and has SetLanguage set.
        /// </summary>
        private void ConfigureSettings_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmConfigureSettings frmConfigureSettings = new FrmConfigureSettings(this.TransType, lstl, "GI", Segmentslstl, "SI", OIlstl, "OI", tabLst, tcPaymentDetails.Name, exLst, string.Empty, exLst1, string.Empty, lstComponentRenameEntity, lstTransactionHideColumnsEntity, lstReadOnly, lstRequired);
            frmConfigureSettings.ShowDialog();
            if (frmConfigureSettings.Status)
            {
                this.GetRenames();
                Entities.UserAssignNumberEntity objuser = objUC.GetUSerAssignAuthenticationDetailsDetail(FrmLogin.LogInUserId);
                if (objuser != null)
                    if (objuser.SetLanguage == true)
                    {
                        GetTransalateText();
                    }
            }

        }
        private void FixSizeAllcolumns_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DevExpress.XtraEditors.XtraMessageBox.Show("Do you want to FixSize ? ", "Additional Shares", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        }
        /// <summary>
        /// Shows a wait form and opens the report viewer with a fixed report code as an MDI child
        /// of the main form. The viewer is stored in the static FrmMainForm.objFrmReportViewer,
        /// replacing any earlier reference, and the wait form closes once Show returns.
        /// </summary>
        private void btnReport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SplashScreenManager.ShowForm(this, typeof(WaitForm1), true, true, false);
            FrmMainForm.objFrmReportViewer = new FrmReportViewer("341001", "AdditionalShares Report");
            FrmMainForm.objFrmReportViewer.Text = "AdditionalShares Report";
            FrmMainForm.objFrmReportViewer.MdiParent = FrmLogin.objFrmMainForm;
            FrmMainForm.objFrmReportViewer.Show();
            SplashScreenManager.CloseForm(false);
        }


        /// <summary>
        /// Keeps the purchase date no later than the voucher date. A later value is reset to deDate
        /// and focus returns to the field. The comparison uses full DateTime values, and an equal
        /// date passes.
        /// </summary>
        private void dePurchaseDate_Leave(object sender, EventArgs e)
        {
            if (dePurchaseDate.DateTime > deDate.DateTime)
            {
                MessageBox.Show("Purchased Date value should be less than or equal to Date value");
                dePurchaseDate.DateTime = deDate.DateTime;
                dePurchaseDate.Focus();
            }
        }
        /// <summary>
        /// The dialog's Status is already decided when it is constructed for the current TransId,
        /// so it is shown only when Status is true; otherwise "Scroll Not Passed" appears.
        /// </summary>
        private void ShowScrollDetails_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            FrmScrollAdjustedDetails ObjFrmScrollAdjustedDetails = new FrmScrollAdjustedDetails(TransId, lblCaption.Text);
            if (ObjFrmScrollAdjustedDetails.Status)
            {
                ObjFrmScrollAdjustedDetails.ShowDialog();
            }
            else
                DevExpress.XtraEditors.XtraMessageBox.Show("Scroll Not Passed", lblCaption.Text);
        }
        private void btnAccountDetails_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmAccountDetails frmAccountDetails = new FrmAccountDetails();
            frmAccountDetails.ShowDialog();
        }
        /// <summary>
        /// Acts only when CheckMasterCombo accepts the lookup and check is false. For branch "-1"
        /// the current VSeries is kept. Otherwise the series is looked up in table 15 of dsDbData
        /// by MM-dd-yyyy date, branch, role, user and TransType, falling back to "AS" when the
        /// lookup returns null or empty.
        /// </summary>
        private void lueBranch_EditValueChanged(object sender, EventArgs e)
        {
            checkMaster = this.objTC.CheckMasterCombo((DevExpress.XtraEditors.LookUpEdit)sender);
            if (checkMaster == false)
                return;
            if (check == false)
            {
                if (lueBranch.EditValue.ToString() == "-1")
                {
                    txtVSeries.Text = VSeries;

                }
                else
                {
                    string Vseries = objCMC.RetriveVoucherSeriesDetailsByTableDate(dsDbData.Tables[15], deDate.DateTime.Date.Date.ToString("MM-dd-yyyy"), lueBranch.EditValue.ToString(), FrmLogin.LogInRoleId, FrmLogin.LogInUserId, TransType);
                    if (Vseries != null && Vseries != string.Empty)
                    {
                        VSeries = Vseries;
                    }
                    else
                    {
                        VSeries = "AS";
                    }
                }
                // The series reaches txtVSeries through LUEVSeries_EditValueChanged when the
                // lookup's value changes, not directly here.
                LUEVSeries.Text = VSeries;
            }
        }
        /// <summary>
        /// Copies the lookup's text into txtVSeries and VSeries, then puts that series' maximum
        /// voucher number in lblMVno. pedBackward_Click reads that label when the form is not in
        /// update mode.
        /// </summary>
        private void LUEVSeries_EditValueChanged(object sender, EventArgs e)
        {

            txtVSeries.Text = LUEVSeries.Text;
            VSeries = txtVSeries.Text;
            lblMVno.Text = objTC.GetMaxNumberDetails(TransType, VSeries).ToString();
        }
        private void txtRemarks_Leave(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// A change in share count recomputes the share value first, then the overall total.
        /// </summary>
        private void txtNoOfShares_EditValueChanged(object sender, EventArgs e)
        {
            CalTotalShareValue();
            CalTotalShare();
        }
        /// <summary>
        /// A change in per-share value triggers the same two recalculations in the same order.
        /// </summary>
        private void txtValue_EditValueChanged(object sender, EventArgs e)
        {
            CalTotalShareValue();
            CalTotalShare();
        }
        /// <summary>
        /// Runs only when IsVAlueChange is set and check is false. For type "2",
        /// GetMemberShipDetails fills txtCustomerCode first. LoadMemberShipDetails then fills code,
        /// name and category using the purchase date and type. An empty name counts as an invalid
        /// membership. Otherwise images and translated labels are loaded.
        /// </summary>
        private void txtMembershipNo_Leave(object sender, EventArgs e)
        {

            if (IsVAlueChange)
            {
                if (check == false)
                {
                    if (lueMembershipNo.EditValue != null && !string.IsNullOrEmpty(lueMembershipNo.EditValue.ToString()))
                    {
                        if (lueType.EditValue != null && lueType.EditValue.ToString() == "2")
                        {
                            objTC.GetMemberShipDetails(lueMembershipNo.EditValue.ToString(), txtCustomerCode);
                        }
                    }


                    if (check == false)
                    {
                        if (lueMembershipNo.EditValue != null && !string.IsNullOrEmpty(lueMembershipNo.EditValue.ToString()))
                        {

                            if (lueMembershipNo.EditValue != null && lueMembershipNo.EditValue.ToString() != "-1")
                            {
                                // Example: type "2" gives 2; a null, "1" or "-1" type gives 1.
                                int type = lueType.EditValue != null && lueType.EditValue.ToString() == "2" ? 2 : 1;
                                objTC.LoadMemberShipDetails(lueMembershipNo.EditValue.ToString(), txtCustomerCode, txtCustomerName, lueCategory, this.dePurchaseDate.DateTime.Date, type);
                                if (string.IsNullOrEmpty(txtCustomerName.Text.ToLower()))
                                {
                                    // Resetting to "-1" and refocusing leaves the user on the
                                    // membership field to enter another number.
                                    DevExpress.XtraEditors.XtraMessageBox.Show("Please Enter Valid Membershipno No");
                                    lueMembershipNo.EditValue = "-1";
                                    lueMembershipNo.Focus();

                                }
                                else
                                {
                                    // With feature 130010 on, images come from JPEG files through
                                    // PhotoandSinaturegetfilename. Otherwise RetriveImagesDetails
                                    // loads them by the id held in txtCustomerName.Tag.
                                    if (FrmMainForm.lstFCDEnt.Find(p => p.Id == 130010).Status)
                                    {
                                        Customer.Image = null;
                                        Signature.Image = null;
                                        PhotoandSinaturegetfilename();
                                    }
                                    else
                                    {
                                        objTC.RetriveImagesDetails(txtCustomerName.Tag.ToString(), Customer, Signature);
                                    }
                                }
                                if (!string.IsNullOrEmpty(txtCustomerName.Text))
                                {
                                    DevExpress.XtraEditors.TextEdit Tname = new DevExpress.XtraEditors.TextEdit();
                                    objTC.RetriveTanslateText(txtCustomerName.Text, Tname);
                                    if (FrmMainForm.lstFCDEnt.Find(p => p.Id == 100011).Status == true)
                                    {
                                        // The DefaultValue of feature 100011 is passed to the
                                        // translator as the target for the name; the category
                                        // below follows the same rule.
                                        lblTName.Text = translator.Translate(Tname.Text, FrmMainForm.lstFCDEnt.Find(p => p.Id == 100011).DefaultValue);
                                    }
                                }
                                if (!string.IsNullOrEmpty(lueCategory.Text))
                                {
                                    DevExpress.XtraEditors.TextEdit Tname = new DevExpress.XtraEditors.TextEdit();
                                    objTC.RetriveTanslateText(lueCategory.Text, Tname);
                                    if (FrmMainForm.lstFCDEnt.Find(p => p.Id == 100011).Status == true)
                                    {
                                        lblTCategory.Text = translator.Translate(Tname.Text, FrmMainForm.lstFCDEnt.Find(p => p.Id == 100011).DefaultValue);
                                    }
                                }
                                // Cleared after any membership other than "-1", valid or not, so
                                // leaving the field again reloads nothing until IsVAlueChange is
                                // set again.
                                IsVAlueChange = false;
                            }
                        }

                    }
                }
            }
        }



        /// <summary>
        /// Ctrl+N opens FrmNewMaster for the master type in the sender's Tag, then RefreshInfo
        /// reloads the lists whether or not anything was added. KeyData must match exactly, so
        /// Ctrl+Shift+N does nothing.
        /// </summary>
        private void lueCategory_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == (Keys.Control | Keys.N))
            {
                FrmNewMaster frmNewMaster = new FrmNewMaster(Convert.ToString(((DevExpress.XtraEditors.LookUpEdit)sender).Tag));
                frmNewMaster.ShowDialog();
                RefreshInfo();
            }
        }

        /// <summary>
        /// Focuses the first control in lstC that is both enabled and visible, in list order. If
        /// none qualifies, focus is left unchanged.
        /// </summary>
        private void FrmAdditionalShares_Shown(object sender, EventArgs e)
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

        private void CreateModifySMSMessages_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmCreateSMSType frmCreateSMSType = new FrmCreateSMSType(TransType, true);
            frmCreateSMSType.ShowDialog();
        }

        /// <summary>
        /// Runs only when check is false and IsDateChange is set. A date outside FrmLogin's
        /// StartDate to EndDate, or one refused by GetDateLock, is corrected by
        /// FinancialYearDateValidation and refocused. In those cases IsDateChange stays set, so the
        /// next leave validates again.
        /// </summary>
        private void deDate_Leave(object sender, EventArgs e)
        {
            try
            {
                if (check == false && IsDateChange)
                {
                    if (deDate.DateTime.Date < FrmLogin.StartDate.Date)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Please Enter Valid Date", TransType);
                        objFC.FinancialYearDateValidation(deDate);
                        deDate.Focus();
                        return;
                    }
                    if (deDate.DateTime.Date > FrmLogin.EndDate.Date)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Please Enter Valid Date", TransType);
                        objFC.FinancialYearDateValidation(deDate);
                        deDate.Focus();
                        return;
                    }
                    // A locked date is corrected the same way but without this handler's own
                    // message.
                    if (objTC.GetDateLock(deDate.DateTime.Date, FrmLogin.LogInRoleId, TransType) == false)
                    {
                        objFC.FinancialYearDateValidation(deDate);
                        deDate.Focus();
                        return;
                    }
                    if (lueBranch.EditValue != null)
                    {
                        // VSeries is reset to "AS" before the lookup, unlike
                        // lueBranch_EditValueChanged, so a branch of "-1" always ends on "AS"
                        // here.
                        VSeries = "AS";
                        if (Convert.ToString(lueBranch.EditValue) == "-1")
                        {
                            txtVSeries.Text = VSeries;

                        }
                        else
                        {
                            string Vseries = objCMC.RetriveVoucherSeriesDetailsByTableDate(dsDbData.Tables[15], deDate.DateTime.Date.Date.ToString("MM-dd-yyyy"), lueBranch.EditValue.ToString(), FrmLogin.LogInRoleId, FrmLogin.LogInUserId, TransType);
                            if (Vseries != null && Vseries != string.Empty)
                            {
                                VSeries = Vseries;
                                // When the date and branch resolve to a configured series,
                                // txtVSeries is disabled; the fallback branch leaves it as it is.
                                txtVSeries.Enabled = false;
                            }
                            else
                            {
                                VSeries = "AS";
                            }
                        }
                        LUEVSeries.Text = VSeries;
                    }
                    IsDateChange = false;
                }

            }
            catch (Exception ex)
            {
                ex.Message.ToString();
            }
        }

        /// <summary>
        /// Escape with no modifier keys asks for confirmation while check is false and closes
        /// immediately when it is true. Returning true marks the key as handled. Answering No falls
        /// through to the base handling.
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (ModifierKeys == Keys.None && keyData == Keys.Escape)
            {
                if (check == false)
                {
                    if (DevExpress.XtraEditors.XtraMessageBox.Show("Do you want Exit", "Info", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        Close();
                        return true;
                    }
                }
                else
                {
                    Close();
                    return true;
                }
            }
            return base.ProcessDialogKey(keyData);
        }



        /// <summary>
        /// Builds a three-item list: Insert at 0 puts Select ("-1") ahead of New ("1") and
        /// Additional ("2"). The list is bound by Name and Id, and New is selected by its display
        /// text. The layout switch then reads lueType rather than cmb.
        /// </summary>
        public void LoadTypes(DevExpress.XtraEditors.LookUpEdit cmb)
        {
            List<Entities.MaterInfoEntity> List = new List<Entities.MaterInfoEntity>();
            Entities.MaterInfoEntity objSelect = new Entities.MaterInfoEntity();
            Entities.MaterInfoEntity objNewShare = new Entities.MaterInfoEntity();
            Entities.MaterInfoEntity objAdditionalShare = new Entities.MaterInfoEntity();
            objSelect.Id = "-1";
            objSelect.Name = "Select";
            objNewShare.Id = "1";
            objNewShare.Name = "New";
            objAdditionalShare.Id = "2";
            objAdditionalShare.Name = "Additional";

            List.Add(objNewShare);
            List.Add(objAdditionalShare);
            List.Insert(0, objSelect);

            cmb.Properties.DataSource = List;
            cmb.Properties.DisplayMember = "Name";
            cmb.Properties.ValueMember = "Id";
            cmb.Properties.PopulateColumns();
            cmb.Properties.ForceInitialize();
            cmb.EditValue = cmb.Properties.GetKeyValueByDisplayText("New");
            if (lueType.EditValue != DBNull.Value && lueType.EditValue != null)
            {
                // For type "1", new-share fields and their labels are shown and the code lookup is
                // hidden. Any other type shows lueCustomerCode and hides the fields, while their
                // labels keep their current visibility.
                if (lueType.EditValue.ToString() == "1")
                {
                    lueCustomerCode.Visible = false;
                    txtCustomerCode.Visible = true;
                    txtEntranceFee.Visible = true;
                    txtAmount1.Visible = true;
                    txtAmount2.Visible = true;
                    txtTotal.Visible = true;
                    txtDividentBalance.Visible = true;
                    lblEntranceFee.Visible = true;
                    lblAmount1.Visible = true;
                    lblAmount2.Visible = true;
                    lblTotal.Visible = true;
                    lblDividentBalance.Visible = true;

                }
                else
                {
                    lueCustomerCode.Visible = true;
                    txtCustomerCode.Visible = false;
                    txtEntranceFee.Visible = false;
                    txtAmount1.Visible = false;
                    txtAmount2.Visible = false;
                    txtTotal.Visible = false;
                    txtDividentBalance.Visible = false;

                }
                // Regenerates controls from lstl into lstC; it runs only when lueType has a value.
                objFC.GIGenerateControlsForInventoryNew(lstl, lstC, 17);
            }
        }

        /// <summary>
        /// Only raises TypeChange, once, while check is false. Nothing here lowers it or changes
        /// the layout.
        /// </summary>
        private void lueType_EditValueChanged(object sender, EventArgs e)
        {
            if (check == false)
            {
                if (!TypeChange)
                {
                    TypeChange = true;
                }
            }
        }
        /// <summary>
        /// Entrance fee changes recompute only the overall total.
        /// </summary>
        private void txtEntranceFee_EditValueChanged(object sender, EventArgs e)
        {
            CalTotalShare();
        }
        /// <summary>
        /// The first extra amount feeds only the overall total.
        /// </summary>
        private void txtAmount1_EditValueChanged(object sender, EventArgs e)
        {
            CalTotalShare();
        }
        /// <summary>
        /// The second extra amount feeds only the overall total.
        /// </summary>
        private void txtAmount2_EditValueChanged(object sender, EventArgs e)
        {
            CalTotalShare();
        }

        /// <summary>
        /// Dividend balance changes recompute only the overall total.
        /// </summary>
        private void txtDividentBalance_EditValueChanged(object sender, EventArgs e)
        {
            CalTotalShare();
        }

        /// <summary>
        /// In update mode it steps one below txtVNumber; for example 5 becomes 4 and
        /// txtVNumber_Leave loads that voucher. At 1 the result 0 shows the first-record message.
        /// Outside update mode it opens the number in lblMVno without subtracting, so the first
        /// press opens the latest voucher. Any exception is swallowed.
        /// </summary>
        private void pedBackward_Click(object sender, EventArgs e)
        {
            try
            {
                int Vnumber = 0;
                if (IsUpdate)
                {
                    // A blank or zero number skips navigation entirely.
                    if (txtVNumber.Text != null && txtVNumber.Text != string.Empty && Convert.ToInt64(txtVNumber.Text) != 0)
                    {
                        Vnumber = Convert.ToInt32(txtVNumber.Text) - 1;
                        if (Vnumber > 0)
                        {
                            txtVNumber.Text = Vnumber.ToString("0");
                            lblMVno.Text = Vnumber.ToString("0");
                            txtVNumber_Leave(txtVNumber, e);
                        }
                        else
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("This is frist Record");
                            return;
                        }
                    }
                }
                else if (lblMVno.Text != null && lblMVno.Text != string.Empty && Convert.ToInt64(lblMVno.Text) != 0)
                {
                    Vnumber = Convert.ToInt32(lblMVno.Text);
                    if (Vnumber > 0)
                    {
                        txtVNumber.Text = Vnumber.ToString("0");
                        lblMVno.Text = Vnumber.ToString("0");
                        txtVNumber_Leave(txtVNumber, e);
                    }
                    else
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("This is frist Record");
                        return;
                    }
                }
            }

            catch (Exception)
            {

            }
        }
        /// <summary>
        /// Returns the series' maximum voucher number for TransType and VSeries, or 0 if the lookup
        /// throws.
        /// </summary>
        public int GetMaxVnumber()
        {
            try
            {
                return objTC.GetMaxNumberDetails(TransType, VSeries);

            }
            catch (Exception)
            {
                return 0;
            }
        }
        /// <summary>
        /// Acts only in update mode. Example: with a maximum of 10, voucher 9 moves to 10, while
        /// voucher 10 tries 11 and shows "This is Last Record". When GetMaxVnumber returns 0, every
        /// step counts as past the end.
        /// </summary>
        private void pedForward_Click(object sender, EventArgs e)
        {
            if (IsUpdate)
            {
                int Vnumber = 0;
                int maxVnumber = 0;
                maxVnumber = GetMaxVnumber();
                if (txtVNumber.Text != null && txtVNumber.Text != string.Empty && Convert.ToInt64(txtVNumber.Text) != 0)
                {

                    Vnumber = Convert.ToInt32(txtVNumber.Text) + 1;
                    if (Vnumber <= maxVnumber)
                    {
                        txtVNumber.Text = Vnumber.ToString("0");
                        lblMVno.Text = Vnumber.ToString("0");
                        txtVNumber_Leave(txtVNumber, e);

                    }
                    else
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("This is Last Record");
                        return;

                    }
                }
            }
        }
        /// <summary>
        /// Both images are cleared first. If the photo file fails to load, both stay empty; if only
        /// the signature fails, the photo stays. Each path is a configured folder, plus the name
        /// GetNameByID returns for the membership, plus ".jpg". Image.FromFile keeps each file open
        /// until its Image is disposed.
        /// </summary>
        public void PhotoandSinaturegetfilename()
        {
            try
            {
                Customer.Image = null;
                Signature.Image = null;
                string path1 = "";
                string fileName1 = "";
                path1 = objTC.GetCustomerPhotoPath() + objTC.GetNameByID(Convert.ToString(lueMembershipNo.EditValue), "1312") + ".jpg";
                Customer.Image = System.Drawing.Image.FromFile(path1);
                fileName1 = objTC.GetCustomerSignaturePath() + objTC.GetNameByID(Convert.ToString(lueMembershipNo.EditValue), "1312") + ".jpg";
                Signature.Image = System.Drawing.Image.FromFile(fileName1);
            }
            catch (Exception)
            {
            }
        }
    }
}
