/*
 * Maintains loan reschedule vouchers: choosing an account fills the loan fields through the
 * transaction controller, and deleting removes either the voucher on screen or a range of vouchers
 * with their linked records. Both delete paths build a list of DeleteVouchers and pass it to
 * DeleteInfo, which asks for confirmation and a comment and then runs every delete inside one
 * TransactionScope. The field check is shared state. Clear raises it while it resets controls, so
 * the account editor's handlers ignore those changes. CheckView's result is stored in it on the
 * single-voucher path, and while it is true Escape closes the form without asking. TransId holds
 * the voucher that CheckView loaded, and the single delete reads it.
 */
using System;
using Entities;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraPrinting;
using System.Transactions;

namespace BRAROLIO
{
    public partial class FrmLoanReschedule : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The form keeps one instance of each controller for its whole life, and its event
        /// handlers call them directly.
        /// </summary>
        TransactionController objTC = new TransactionController();
        MastersController objMC = new MastersController();
        FeatureController objFC = new FeatureController();
        UsersController objUC = new UsersController();
        C13001_AccountTypeDetailsEntitty objC13001_AccountTypeDetailsEntitty = new C13001_AccountTypeDetailsEntitty();
        List<LabelControl> lstl = new List<LabelControl>();
        List<Control> lstC = new List<Control>();
        /// <summary>
        /// Set by CheckView and reset by Clear; the single-voucher delete deletes whatever this
        /// holds.
        /// </summary>
        string TransId = string.Empty;
        /// <summary>
        /// Passed to the rights check, the date lock, the history insert and the comment insert, so
        /// all of them refer to the same form type.
        /// </summary>
        string TransType = "230023";
        /// <summary>
        /// Reassigned before the range dialog opens, so the dialog always starts from this series.
        /// </summary>
        string VSeries = "LRS";
        /// <summary>
        /// While true, the account editor's handlers do nothing and Escape closes without a prompt.
        /// </summary>
        bool check = false;
        bool CheckTab = false;
        /// <summary>
        /// Set by DeleteInfo once the user confirms the delete; read after a single-voucher delete
        /// to decide whether to clear the screen.
        /// </summary>
        bool IsClearData = false;
        /// <summary>
        /// Raised when the account value changes and consumed on leave, so the loan lookup runs
        /// once per edit instead of on every leave.
        /// </summary>
        bool isEdit = false;
        bool IsEMDa = false;

        public FrmLoanReschedule()
        {
            InitializeComponent();
        }
        //Shortcut Keys
        #region Shortcut Code

        private void brVoucherNo_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            txtVNumber.Focus();
        }

        /// <summary>
        /// Switches to the installments tab first so that the grid is visible when it takes focus.
        /// </summary>
        private void Installments_ItemClick(object sender, ItemClickEventArgs e)
        {
            tcOpeningDetails.SelectedTabPage = tbInstallments;
            gviewInstallments.Focus();
        }

        private void tbtnClear_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Clear();

        }

        /// <summary>
        /// Returns false when RetriveScrollAdjuseted returns any rows or checkDeleteLoanReshedule
        /// reports false. The range path lists such vouchers as already pending adjusted; the
        /// single path leaves its list empty, so DeleteInfo then returns false.
        /// </summary>
        private bool CheckAgstPendings(string TransId)
        {
            if (objTC.RetriveScrollAdjuseted(TransId).Count > 0)
                return false;
            if (!objTC.checkDeleteLoanReshedule(TransId))
                return false;

            return true;
        }
        private void btnDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {



            #region User Rights

            // The rights check runs first, then the date lock for the date on screen; either one
            // stops the delete before any voucher is looked up.
            if (!objUC.GetDeleteStatusForms(TransType))
            {
                XtraMessageBox.Show("No Rights to Delete", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }

            if (!objTC.GetDateLock(deDate.DateTime.Date, FrmLogin.LogInRoleId, TransType))
                return;

            #endregion

            // A blank voucher number selects the range delete; otherwise only the voucher shown on
            // screen is deleted.
            if (string.IsNullOrEmpty(txtVNumber.Text) || string.IsNullOrEmpty(txtVSeries.Text) || txtVNumber.Text.ToString().Trim().ToString() == string.Empty)
            {
                #region Delete Range Of Vouchers


                VSeries = "LRS";
                FrmDeleteVouchers objDel = new FrmDeleteVouchers(TransType, VSeries);
                objDel.ShowDialog();

                // Status false means the range dialog was dismissed, and nothing further happens.
                if (objDel.Status)
                {
                    List<DeleteVouchers> LstTransId = new List<DeleteVouchers>();

                    string deletedVouchers = string.Empty;
                    string notDeletedVouchers = string.Empty;
                    string recordsNotFound = string.Empty;
                    string datelock = string.Empty;
                    // The bounds are inclusive: 5 to 7 tries 5, 6 and 7. If ToVNumber is below
                    // VNumber, no voucher is tried and the list stays empty.
                    for (int i = objDel.VNumber; i <= objDel.ToVNumber; i++)
                    {
                        string transId = objTC.GetTransId(i, objDel.VSeries);
                        // A number with no stored voucher is only reported and never reaches
                        // DeleteInfo.
                        if (!string.IsNullOrEmpty(transId))
                        {
                            if (!CheckAgstPendings(transId))
                            {
                                notDeletedVouchers += i + " ";
                                continue;
                            }
                            // The date lock is checked per voucher, so one locked voucher is
                            // skipped while the rest of the range can still be deleted.
                            if (!objTC.CheckDateLock(transId))
                            {
                                datelock += i + " ";
                                continue;
                            }



                            LstTransId.Add(new DeleteVouchers()
                            {
                                TransId = transId,
                                VSeries = objDel.VSeries,
                                VNumber = i,
                            });
                            // Numbers are joined with trailing spaces, so deleting 5 and 6 gives
                            // "5 6 " in the message.
                            deletedVouchers += i + " ";
                        }
                        else
                        {
                            recordsNotFound += i + " ";
                        }

                    }

                    // DeleteInfo is called before the count is tested, so the confirm and comment
                    // prompts appear even for an empty list. The count only decides which wording
                    // is shown.
                    if (DeleteInfo(LstTransId) && LstTransId.Count > 0)
                    {
                        string message = string.Empty;
                        if (deletedVouchers != string.Empty)
                            message += deletedVouchers + " is  deleted \n ";

                        if (recordsNotFound != string.Empty)
                            message += recordsNotFound + " is  Records Not Found\n";
                        if (notDeletedVouchers != string.Empty)
                            message += notDeletedVouchers + " is  Already Pending Adjusted\n";
                        if (datelock != string.Empty)
                            message += datelock + " is  Date Locked can not Delete\n";


                        XtraMessageBox.Show(message, this.Text);
                    }
                    else
                    {
                        // Here the vouchers that passed the checks are reported as not deleted,
                        // because the whole scope was rolled back or the user cancelled.
                        string message = string.Empty;
                        if (deletedVouchers != string.Empty)
                            message += deletedVouchers + " is Not deleted \n ";

                        if (recordsNotFound != string.Empty)
                            message += recordsNotFound + " is  Records Not Found\n";

                        if (notDeletedVouchers != string.Empty)
                            message += notDeletedVouchers + " is  Already Pending Adjusted\n";
                       
                        if (datelock != string.Empty)
                            message += datelock + " is  Date Locked can not Delete\n";

                        XtraMessageBox.Show(message, this.Text);


                    }
                }


                #endregion
            }
            else
            {
                // On success CheckView loads TransId and this stores true in check, so later
                // Escape presses close without asking.
                check = CheckView();
                if (check)
                {
                    CheckTab = false;

                    List<DeleteVouchers> LstTransId = new List<DeleteVouchers>();
                    if (CheckAgstPendings(TransId))
                    {
                        LstTransId.Add(
                            new DeleteVouchers()
                            {
                                TransId = TransId,
                                VSeries = txtVSeries.Text,
                                VNumber = Convert.ToInt32(txtVNumber.Text),
                            });

                    }



                    // The list holds at most this one voucher; it is empty when CheckAgstPendings
                    // refused it.
                    if (DeleteInfo(LstTransId))
                    {

                        XtraMessageBox.Show("  Data " + txtVSeries.Text + " " + txtVNumber.Text + " is  deleted", this.Text);

                    }
                    else
                    {
                        XtraMessageBox.Show("  Data " + txtVSeries.Text + " " + txtVNumber.Text + " is not deleted", this.Text);
                    }
                    // IsClearData is true only when the user confirmed the delete, so a declined
                    // confirmation leaves the voucher on screen.
                    if (IsClearData)
                        Clear();
                }
            }
        }

        /// <summary>
        /// Returns true only when the user confirms, supplies a comment, the list is not empty and
        /// every DeleteGeneralInfoDetails call succeeds; otherwise nothing stays deleted.
        /// </summary>
        private bool DeleteInfo(List<DeleteVouchers> LstTransId)
        {
            //Delete Data
            if (XtraMessageBox.Show("Do you want to Delete ?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                IsClearData = true;
                string Comment = string.Empty;

                #region Comments
                FrmUpdateComment frmClose = new FrmUpdateComment();
                frmClose.ShowDialog();

                if (frmClose.Status)
                    Comment = frmClose.Comment;
                else
                {
                    // The comment is asked for before the scope is opened, so cancelling the
                    // comment prompt returns before anything is deleted.
                    return false;
                }

                #endregion

                using (TransactionScope tscope = new TransactionScope())
                {
                    bool isDeleted = LstTransId.Count > 0;
                    for (int i = 0; i < LstTransId.Count; i++)
                    {
                        // Each voucher's detail, user, general, reschedule, account status, ledger
                        // and account ledger rows are deleted in this order, and its history and
                        // comment rows are written in the same scope, so they roll back along with
                        // the deletes.
                        objTC.DeleteTransIdDetails(LstTransId[i].TransId);
                        objTC.DeleteTransUserDetails(LstTransId[i].TransId);
                        // The call comes before the && so that each voucher's delete still runs
                        // after an earlier voucher has failed; only the combined result decides
                        // whether the scope completes.
                        isDeleted = objTC.DeleteGeneralInfoDetails(LstTransId[i].TransId) && isDeleted;
                        objTC.DeleteLoanRescheduleDetails(LstTransId[i].TransId);

                        objTC.DeleteAccountStatusDetails(LstTransId[i].TransId);

                        objTC.DeleteIorULedgerTableSingleLinedDetails(LstTransId[i].TransId);

                        objTC.DeleteAccountLedger(LstTransId[i].TransId);


                        // The history row records the company, the user, the current time, the
                        // Delete status and the voucher's series and number.
                        objTC.InsertHistoryDetails(FrmLogin.CompanyId, TransType, FrmLogin.LogInUserId, LstTransId[i].TransId, DateTime.Now, "Delete",
                                                      (int)Common.DataBaseStatus.Delete, LstTransId[i].VSeries, LstTransId[i].VNumber);

                        objTC.Insertupdatecomment(LstTransId[i].TransId, Comment, System.DateTime.Now, TransType);
                    }

                    // isDeleted stays true only if every DeleteGeneralInfoDetails call succeeds,
                    // so one failed voucher rolls back the whole list. An empty list leaves it
                    // false and the scope is disposed without completing.
                    if (isDeleted)
                    {
                        tscope.Complete();
                        return true;
                    }
                    tscope.Dispose();
                    return false;
                }
            }
            else
                return false;
        }

        protected override bool ProcessDialogKey(Keys keyData)
        {
            // Only a plain Escape is handled here; every other key, and Escape with a modifier,
            // goes to the base handling.
            if (ModifierKeys == Keys.None && keyData == Keys.Escape)
            {
                if (!check)
                {
                    DialogResult result = XtraMessageBox.Show("Do you want Exit", "Info", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                    if (result == DialogResult.Yes)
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
        /// While Clear resets the editor, check is true, so the reset does not count as a user
        /// edit.
        /// </summary>
        private void lueAccountNo_EditValueChanged(object sender, EventArgs e)
        {
            if (!check)
            {
                isEdit = true;
            }
        }

        private void lueAccountNo_Leave(object sender, EventArgs e)
        {
            if (!check)
            {
                if (isEdit)
                {
                    // When the status lookup fails, focus returns to the account editor and the
                    // edit flag is cleared, so the loan fields are not filled.
                    if (lueAccountNo.EditValue != null && lueAccountNo.EditValue.ToString() != string.Empty)
                    {
                        if (!objTC.GetAccountStatusDetailsWithAccountNo(lueAccountNo.EditValue.ToString()))
                        {
                            lueAccountNo.Focus();
                            isEdit = false;
                            return;
                        }
                    }

                    if (lueAccountNo.EditValue == null)
                    {
                        isEdit = false;
                        return;
                    }

                    // Receives the account, the voucher date and the loan controls, which it fills
                    // for the chosen account.
                    objTC.GetLoanRescheduleDetails(lueAccountNo.EditValue.ToString(), deDate.DateTime.Date, lueLoanType, lueMemberNo, lueMemberName, txtLoanAmount, lueIntRate, txtPaidPrinciple, txtBalancePrinciple);

                    isEdit = false;
                }
            }
        }




        #endregion


        /// <summary>
        /// True when the voucher series and number name a stored voucher; its TransId is then
        /// loaded for the caller.
        /// </summary>
        private bool CheckView()
        {
            if (string.IsNullOrEmpty(txtVNumber.Text) || string.IsNullOrEmpty(txtVSeries.Text) || txtVNumber.Text.Trim() == string.Empty)
            {
                XtraMessageBox.Show("Please Enter Voucher Number", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
            if (!objTC.VerifyDataExistOrNot(Convert.ToInt32(txtVNumber.Text), txtVSeries.Text))
            {
                // The message box title is TransType rather than the form text, and the wrong
                // number is blanked for re-entry.
                XtraMessageBox.Show("Record Not Found", TransType);
                txtVNumber.Text = "";
                txtVNumber.Focus();
                return false;
            }
            TransId = objTC.GetTransId(Convert.ToInt32(txtVNumber.Text), txtVSeries.Text);
            return true;
        }

        /// <summary>
        /// Empties the screen for a new reschedule.
        /// </summary>
        private void Clear()
        {
            // Raised so that resetting lueAccountNo below does not trigger the edit and lookup
            // handlers; it is lowered again on the last line.
            check = true;
            TransId = string.Empty;
            isEdit = false;
            IsEMDa = false;
            txtVNumber.Text = "";
            // The date is handed to the feature controller instead of being blanked with the other
            // fields.
            objFC.FinancialYearDateValidation(deDate);
            lueLoanType.EditValue = null;
            lueAccountNo.EditValue = null;
            lueMemberNo.EditValue = null;
            lueMemberName.EditValue = null;
            lueIntRate.EditValue = null;
            txtLoanAmount.Text = "";
            txtPaidPrinciple.Text = "";
            txtBalancePrinciple.Text = "";
            txtTenure.Text = "";
            txtEMI.Text = "";
            txtRoundOffPrinciple.Text = "";
            txtRoundOffIntrest.Text = "";
            txtRoundOffEMI.Text = "";
            // Setting the data source to null empties the installments grid.
            gridInstallments.DataSource = null;
            check = false;
        }
    }
}
