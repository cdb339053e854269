/*
 * Manages student registration vouchers: entering, loading, saving and deleting them. A voucher is
 * a header (date, branch, section, remarks) plus a grid of fee lines with the columns FT, Amt and
 * RowId. The constructor loads form data and lookups, and Clear then resets the form to a new
 * voucher. Leaving the voucher-number box, or stepping with the backward and forward buttons,
 * fetches a stored voucher through TransactionController and puts the form in update mode.
 * SaveInfo sends a JSON header with the general info and the fee lines, and deletes run through
 * DeleteInfo inside one TransactionScope. The shared check flag is raised while code fills
 * controls, so the change handlers treat those edits as not made by the user.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using Entities;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraBars;
using BRAROLIO.Properties;
using System.Transactions;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraNavBar;

namespace BRAROLIO
{
    public partial class FrmStudentRegistration : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// TransId is empty for a new voucher and holds the stored id once txtVNumber_Leave loads
        /// one; SaveInfo gives a new voucher a GUID. VSeries starts as "STR" and is replaced by the
        /// series found for the chosen branch.
        /// </summary>
        string TransId = string.Empty, TransType = "230026", VSeries = "STR";
        /// <summary>
        /// IsUpdate turns save into an update and makes navigation step from the loaded number;
        /// check mutes the change handlers during programmatic fills; IsClearData is raised by
        /// DeleteInfo once a delete is confirmed; IsDateChange and ISAccountTypeChange record user
        /// edits awaiting their Leave handlers.
        /// </summary>
        bool IsUpdate = false, IsClearData = false, check = false, CheckTab = false, checkMaster, IsDateChange, ISAccountTypeChange = false;
        TransactionController objTC = new TransactionController();
        CommonController objCMC = new CommonController();
        UsersController objUC = new UsersController();
        FeatureController objFC = new FeatureController();
        GeneralHeaderEntity objGeneralHeaderEntity = new GeneralHeaderEntity();
        /// <summary>
        /// Filled once in the constructor; LUEBranch_EditValueChanged reads its table 20 to find
        /// the voucher series for a branch and date.
        /// </summary>
        DataSet dsDbData = new DataSet();
        /// <summary>
        /// Controls in focus order; FrmJournal_Shown focuses the first one that is enabled and
        /// visible.
        /// </summary>
        List<Control> lstC = new List<Control>();

        public FrmStudentRegistration()
        {
            InitializeComponent();
            lstC = new List<Control>() { dateEdit, LUEBranch, lueSection, memoRemarks };
            objGeneralHeaderEntity = new GeneralHeaderEntity();
            // The form-load request fills the header fields as plain slots: Action holds the role
            // id, VNumber holds SubModuleId, and UpdateCommment holds today's date as MM-dd-yyyy.
            objGeneralHeaderEntity.Action = FrmLogin.LogInRoleId;
            objGeneralHeaderEntity.UserId = FrmLogin.LogInUserId;
            objGeneralHeaderEntity.TransType = TransType;
            objGeneralHeaderEntity.VSeries = "";
            objGeneralHeaderEntity.VNumber = FrmLogin.SubModuleId;
            objGeneralHeaderEntity.CompanyId = FrmLogin.CompanyId;
            objGeneralHeaderEntity.UpdateCommment = DateTime.Today.Date.ToString("MM-dd-yyyy");
            JObject jReq = new JObject();
            jReq.Add("Header", JsonConvert.SerializeObject(objGeneralHeaderEntity));
            dsDbData = objTC.GetFormLoadStudentRegistration(jReq);
            // The grid binds to a local three-column DataTable; Clear empties its rows, the
            // cell-changed handler fills RowId, and SaveInfo reads the grid back.
            DataTable dtFees = new DataTable();
            dtFees.Columns.Add("FT");
            dtFees.Columns.Add("Amt");
            dtFees.Columns.Add("RowId");
            gridJournal.DataSource = dtFees;
            objTC.GetUserDateFormat(dateEdit);
            // Clear runs last, and with check raised, so setting the date to today does not mark
            // IsDateChange.
            RefreshInfo();
            Clear();
        }

        /// <summary>
        /// Reloads the branch and section lookups, passing each lookup's current value as text; the
        /// Ctrl+N handlers call it again after a new master is added.
        /// </summary>
        private void RefreshInfo()
        {
            // Feature 130013 in FrmMainForm.lstFCDEnt picks the branch source: the account branch
            // master when its Status is true, otherwise master list 1002.
            if (FrmMainForm.lstFCDEnt.Find(p => p.Id == 130013).Status)
            {
                objTC.LoadAccountBranchMaster(LUEBranch, true, Convert.ToString(LUEBranch.EditValue));
                objTC.HideIdColumns(LUEBranch);
            }
            else
            {
                objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1002, LUEBranch, TransType, Convert.ToString(LUEBranch.EditValue));
                objTC.HideMasterLookUpEditColumns(LUEBranch);
            }
            // The section takes the account-type place of the voucher screens this one follows
            // (lueAccountType_Leave reads it): the account masters (1001).
            objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1001, lueSection, TransType, Convert.ToString(lueSection.EditValue));
            objTC.HideMasterLookUpEditColumns(lueSection);
        }

        /// <summary>
        /// Resets to a new voucher but leaves the branch and section selections as they are.
        /// lblMVno gets GetMaxNumberDetails for the current series, which pedBackward uses as its
        /// starting point in new mode.
        /// </summary>
        private void Clear()
        {
            check = true;
            IsUpdate = false;
            IsClearData = false;
            TransId = string.Empty;
            txtVNumber.Text = string.Empty;
            txtVSeries.Text = VSeries;
            LUEVSeries.Text = VSeries;
            lblDisplayVNO.Visible = false;
            lblMVno.Text = objTC.GetMaxNumberDetails(TransType, VSeries).ToString();
            dateEdit.DateTime = DateTime.Today;
            memoRemarks.Text = string.Empty;
            ((DataTable)gridJournal.DataSource).Rows.Clear();
            check = false;
        }

        /// <summary>
        /// Returns true only when a number is entered, the voucher exists in that series and its
        /// branch is assigned to the user. Each failure shows a message, and the two lookup
        /// failures also empty txtVNumber and refocus it.
        /// </summary>
        private bool CheckView()
        {
            // The Trim test catches a number made only of spaces, which IsNullOrEmpty lets
            // through.
            if (string.IsNullOrEmpty(txtVNumber.Text) || string.IsNullOrEmpty(txtVSeries.Text) || txtVNumber.Text.Trim() == string.Empty)
            {
                XtraMessageBox.Show("Please Enter Voucher Number", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
            bool exists = objTC.VerifyDataExistOrNot(Convert.ToInt32(txtVNumber.Text), txtVSeries.Text);
            if (!exists)
            {
                XtraMessageBox.Show("Record Not Found", TransType);
                txtVNumber.Text = "";
                txtVNumber.Focus();
                return false;
            }
            // The branch check runs only after the voucher is known to exist, and its result
            // becomes the return value.
            bool branchCheck = objTC.VerifyBranchDataExistOrNot(Convert.ToInt32(txtVNumber.Text), txtVSeries.Text);
            if (!branchCheck)
            {
                XtraMessageBox.Show("Branch not Assigned to this User ", TransType);
                txtVNumber.Text = "";
                txtVNumber.Focus();
            }
            return branchCheck;
        }

        /// <summary>
        /// Loads a stored voucher into the form. The navigation buttons call it directly after
        /// setting txtVNumber. check is raised for the whole fill so the date, branch and section
        /// handlers ignore the changes.
        /// </summary>
        public void txtVNumber_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtVNumber.Text) || !CheckView())
            {
                return;
            }
            check = true;
            objGeneralHeaderEntity = new GeneralHeaderEntity();
            objGeneralHeaderEntity.Action = "102";
            objGeneralHeaderEntity.UserId = FrmLogin.LogInUserId;
            objGeneralHeaderEntity.TransType = TransType;
            objGeneralHeaderEntity.VSeries = txtVSeries.Text;
            objGeneralHeaderEntity.VNumber = Convert.ToInt32(txtVNumber.Text);
            objGeneralHeaderEntity.CompanyId = FrmLogin.CompanyId;
            objGeneralHeaderEntity.UpdateCommment = "";
            JObject jObject = new JObject();
            jObject.Add("Header", JsonConvert.SerializeObject(objGeneralHeaderEntity));
            // Only the first row of table 0 (header, TransId, AccountId) and the last table (fee
            // lines) are read.
            DataSet data = objTC.GetStudentRegistrationFees(jObject);
            if (data.Tables.Count > 0 && data.Tables[0].Rows.Count > 0)
            {
                TransId = Convert.ToString(data.Tables[0].Rows[0]["TransId"]);
                objTC.RetriveTransactionschoolReg(data.Tables[0], dateEdit, LUEBranch, memoRemarks);
                // The stored AccountId is mapped to its display text and back to the lookup key,
                // so the section is set to the key the lookup itself holds.
                lueSection.EditValue = lueSection.Properties.GetKeyValueByDisplayText(lueSection.Properties.GetDisplayText(Convert.ToString(data.Tables[0].Rows[0]["AccountId"])));
                // Detaching the handler while the grid is refilled keeps the loaded fee lines from
                // being stamped with fresh GUIDs in RowId.
                RemoveCellValueChangedEvents();
                objTC.RetriveStudentRegistrationFeesInfo(data.Tables[data.Tables.Count - 1], gviewJournal, gridJournal);
                AddCellValueChangedEvents();
                // IsUpdate is set only when a header row came back; otherwise the form stays in
                // new mode with the typed number still shown.
                IsUpdate = true;
            }
            check = false;
        }

        /// <summary>
        /// Gives a fee line a GUID in RowId the first time any of its cells is edited by the user;
        /// later edits keep that id. The handler is detached during the write because
        /// SetRowCellValue raises CellValueChanged again. Example: typing an Amt on a blank row
        /// finds RowId empty and stores a new GUID.
        /// </summary>
        private void gviewJournal_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (!check && Convert.ToString(gviewJournal.GetRowCellValue(e.RowHandle, "RowId")) == string.Empty)
            {
                RemoveCellValueChangedEvents();
                gviewJournal.SetRowCellValue(e.RowHandle, "RowId", System.Guid.NewGuid().ToString());
                AddCellValueChangedEvents();
            }
        }

        #region Methods

        /// <summary>
        /// The form is cleared only after a successful save; on cancel or failure the entered data
        /// stays for another try.
        /// </summary>
        private void tbtnSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (SaveInfo())
            {
                Clear();
            }
        }

        /// <summary>
        /// Saves the voucher through IURD_SP_StudentRegistration: the general info (the section
        /// in its account) and the fee lines of the grid. A loaded voucher is updated (103) after
        /// an update comment; a new one (101) takes the next number of its series.
        /// </summary>
        private bool SaveInfo()
        {
            // "-1" counts as no branch, as in LUEBranch_EditValueChanged.
            if (LUEBranch.EditValue == null || Convert.ToString(LUEBranch.EditValue) == "-1")
            {
                XtraMessageBox.Show("Please Select Branch", this.Text);
                LUEBranch.Focus();
                return false;
            }
            // Declining here or cancelling the update comment returns false before anything is
            // sent.
            if (XtraMessageBox.Show("Do you want to save ?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return false;
            }
            string Comment = string.Empty;
            if (IsUpdate)
            {
                FrmUpdateComment objComment = new FrmUpdateComment();
                objComment.ShowDialog();
                if (!objComment.Status)
                {
                    return false;
                }
                Comment = objComment.Comment;
            }
            else
            {
                // The new GUID is passed to both the general info and the fee lines so they share
                // one id. A failed save leaves IsUpdate false, so a retry draws another GUID.
                TransId = System.Guid.NewGuid().ToString();
            }
            // Commits the cell being edited into the DataTable; otherwise the last value typed
            // would be missing from the fee lines.
            gviewJournal.CloseEditor();
            gviewJournal.UpdateCurrentRow();
            objGeneralHeaderEntity = new GeneralHeaderEntity();
            objGeneralHeaderEntity.Action = IsUpdate ? "103" : "101";
            objGeneralHeaderEntity.UserId = FrmLogin.LogInUserId;
            objGeneralHeaderEntity.TransType = TransType;
            objGeneralHeaderEntity.VSeries = txtVSeries.Text;
            objGeneralHeaderEntity.VNumber = IsUpdate ? Convert.ToInt32(txtVNumber.Text) : 0;
            objGeneralHeaderEntity.CompanyId = FrmLogin.CompanyId;
            objGeneralHeaderEntity.UpdateCommment = Comment;
            JObject jObject = new JObject();
            jObject.Add("Header", JsonConvert.SerializeObject(objGeneralHeaderEntity));
            // The section goes in the account slot, with the company currency, a fixed 1, and two
            // empty strings in the unused slots.
            jObject.Add("GeneralInfoDetails", JsonConvert.SerializeObject(objTC.InsertGeneralInfoDetail(TransId, dateEdit.DateTime.Date, Convert.ToString(LUEBranch.EditValue), FrmLogin.ComCurrency, 1,
                Convert.ToString(lueSection.EditValue), string.Empty, string.Empty, memoRemarks.Text, IsUpdate)));
            jObject.Add("StudentRegistrationFeesInfoe", JsonConvert.SerializeObject(objTC.InserStudentRegistrationFeesInfo(TransId, gridJournal)));
            // Only the exact string "Success" counts as saved; any other reply keeps the form as
            // it is.
            if (objTC.InsertStudentRegistrationFees(jObject) != "Success")
            {
                XtraMessageBox.Show("Not Saved", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            XtraMessageBox.Show((IsUpdate ? "Updated" : "Saved") + " Successfully", this.Text);
            return true;
        }

        /// <summary>
        /// Works in two modes: an empty number opens a range dialog and deletes each qualifying
        /// voucher in it; otherwise the loaded voucher is deleted. Delete rights and the date lock
        /// on the form's date are checked first for both modes.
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

            if (string.IsNullOrEmpty(txtVNumber.Text) || string.IsNullOrEmpty(txtVSeries.Text) || txtVNumber.Text.ToString().Trim().ToString() == string.Empty)
            {
                FrmDeleteVouchers frmDeleteVouchers = new FrmDeleteVouchers(TransType, this.VSeries);
                frmDeleteVouchers.ShowDialog();
                if (frmDeleteVouchers.Status)
                {
                    List<DeleteVouchers> LstTransId = new List<DeleteVouchers>();
                    string strVNumber = string.Empty;
                    string strVNumberexs = string.Empty;
                    string strVNumberNF = string.Empty;
                    string strVNumberDL = string.Empty;
                   
                    // Walks the inclusive range and sorts each number into one of four lists.
                    // Example: for 5..7, where 5 exists, 6 has no TransId and 7 fails
                    // CheckDateLock, strVNumber becomes "5 ", strVNumberNF "6 " and strVNumberDL
                    // "7 ", and only 5 goes to DeleteInfo.
                    for (int VNumber = frmDeleteVouchers.VNumber; VNumber <= frmDeleteVouchers.ToVNumber; VNumber++)
                    {
                        string strTransId = objTC.GetTransId(VNumber, frmDeleteVouchers.VSeries);
                        if (!string.IsNullOrEmpty(strTransId))
                        {
                            if (!CheckAgstPendings(strTransId))
                            {
                                strVNumberexs = strVNumberexs + VNumber.ToString() + " ";
                                continue;
                            }
                            else
                            {
                                if (!objTC.CheckDateLock(strTransId))
                                {
                                    strVNumberDL = strVNumberDL + VNumber.ToString() + " ";
                                    continue;
                                }
                                LstTransId.Add(new DeleteVouchers
                                {
                                    TransId = strTransId,
                                    VSeries = frmDeleteVouchers.VSeries,
                                    VNumber = VNumber
                                });
                                strVNumber = strVNumber + VNumber.ToString() + " ";
                                continue;
                            }
                        }

                        strVNumberNF = strVNumberNF + VNumber.ToString() + " ";

                    }

                    // DeleteInfo returns false for an empty list, so when nothing in the range
                    // qualifies, the summary is not shown and the failure message names only the
                    // range start.
                    if (DeleteInfo(LstTransId))
                    {
                        string strResult = string.Empty;
                        if (strVNumber != string.Empty)
                        {
                            strResult = strResult + strVNumber + " is  deleted \n ";
                        }
                        if (strVNumberNF != string.Empty)
                        {
                            strResult = strResult + strVNumberNF + " is  Records Not Found\n";
                        }
                        if (strVNumberexs != string.Empty)
                        {
                            strResult = strResult + strVNumberexs + " is  Already Pending Adjusted\n";
                        }
                        if (strVNumberDL != string.Empty)
                        {
                            strResult = strResult + strVNumberDL + " is  Date Locked can not Delete\n";
                        }
                        XtraMessageBox.Show(strResult, this.Text);
                    }
                    else
                    {
                        XtraMessageBox.Show("  Data " + frmDeleteVouchers.VSeries + " " + frmDeleteVouchers.VNumber.ToString() + " is not deleted", this.Text);
                        this.lblMVno.Text = objTC.GetMaxNumberDetails(TransType, VSeries).ToString();
                    }
                }
                return;
            }

            // CheckView re-verifies the typed number. The delete itself uses the TransId field,
            // which txtVNumber_Leave sets when it loads the voucher.
            check = CheckView();
            if (check)
            {
                CheckTab = false;

                List<DeleteVouchers> LstTransId = new List<DeleteVouchers>();
                LstTransId.Add(new DeleteVouchers
                {
                    TransId = TransId,
                    VSeries = this.txtVSeries.Text,
                    VNumber = Convert.ToInt32(this.txtVNumber.Text)
                });
                if (DeleteInfo(LstTransId))
                {
                    XtraMessageBox.Show("  Data " + this.txtVSeries.Text + " " + this.txtVNumber.Text + " is  deleted", this.Text);
                }
                else
                {
                    XtraMessageBox.Show("  Data " + this.txtVSeries.Text + " " + this.txtVNumber.Text + " is not deleted", this.Text);
                }

                // IsClearData is raised as soon as the user answers Yes in DeleteInfo, so the form
                // is cleared after a confirmed attempt whether or not it committed, and kept when
                // the user declines.
                if (IsClearData)
                {
                    Clear();
                }
            }
            return;
        }        
        private bool CheckAgstPendings(string TransId)
        {
            return true;
        }
        /// <summary>
        /// Asks for confirmation and a comment, then removes each voucher's transaction details,
        /// general info, user details and account assignment inside one TransactionScope. It also
        /// writes a delete history entry and the comment for each voucher. It commits only when res
        /// stays true.
        /// </summary>
        private bool DeleteInfo(List<DeleteVouchers> LstTransId)
        {
            if (XtraMessageBox.Show("Do you want to Delete ?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                IsClearData = true;
                string Comment = string.Empty;

                // The comment is asked for before the scope is opened, so cancelling it returns
                // before anything is written.
                FrmUpdateComment frmUpdateComment = new FrmUpdateComment();
                frmUpdateComment.ShowDialog();
                if (frmUpdateComment.Status)
                {
                    Comment = frmUpdateComment.Comment;
                }
                else
                {
                    return false;
                }

                using (TransactionScope transaction = new TransactionScope())
                {
                    bool res = LstTransId.Count > 0;

                    for (int i = 0; i < LstTransId.Count; i++)
                    {
                        objTC.DeleteTransIdDetails(LstTransId[i].TransId);
                        // Any failed DeleteGeneralInfoDetails call clears res, so the whole batch
                        // rolls back; for an empty list res stays false and nothing commits.
                        if (!objTC.DeleteGeneralInfoDetails(LstTransId[i].TransId))
                        {
                            res = false;
                        }
                        objTC.DeleteTransUserDetails(LstTransId[i].TransId);
                        objTC.DeleteAssignAccountToCustomer(LstTransId[i].TransId);
                        objTC.InsertHistoryDetails(FrmLogin.CompanyId, TransType, FrmLogin.LogInUserId, LstTransId[i].TransId, DateTime.Now, "Delete", 2, LstTransId[i].VSeries, LstTransId[i].VNumber);
                        objTC.Insertupdatecomment(LstTransId[i].TransId, Comment, DateTime.Now, TransType);
                    }

                    if (res)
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
            return false;
        }

        private void Preview_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void tbtnReport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }   

        /// <summary>
        /// Recomputes the voucher series when the user changes the branch; CheckMasterCombo
        /// returning false stops everything. While check is raised, the series boxes just show the
        /// current VSeries without a lookup.
        /// </summary>
        private void LUEBranch_EditValueChanged(object sender, EventArgs e)
        {
            checkMaster = objTC.CheckMasterCombo(sender as LookUpEdit);

            if (!checkMaster)
            {
                return;
            }

            if (!check)
            {
                if ((LUEBranch.EditValue).ToString() == "-1")
                {
                    txtVSeries.Text = this.VSeries;
                }
                else
                {
                    // The series is looked up for the form's current date, branch, role, user and
                    // transaction type; a null or empty result falls back to "STR". Changing the
                    // date afterwards does not recompute it.
                    string strVSeries = this.objCMC.RetriveVoucherSeriesDetailsByTableDate(this.dsDbData.Tables[20], this.dateEdit.DateTime.Date.ToString("MM-dd-yyy"), (this.LUEBranch.EditValue).ToString(), FrmLogin.LogInRoleId, FrmLogin.LogInUserId, this.TransType);

                    if (strVSeries != null && strVSeries != string.Empty)
                        this.VSeries = strVSeries;
                    else
                        this.VSeries = "STR";
                }
            }

            txtVSeries.Text = this.VSeries;
            LUEVSeries.Text = this.VSeries;
        }

        private void memoRemarks_Leave(object sender, EventArgs e)
        {          

        }

        /// <summary>
        /// Ctrl+N opens FrmNewMaster for the master named by the lookup's Tag, then RefreshInfo
        /// reloads the lookups so a new entry can be picked.
        /// </summary>
        private void LUEBranch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == (Keys.Control | Keys.N))
            {
                FrmNewMaster frmNewMaster = new FrmNewMaster(Convert.ToString((sender as LookUpEdit).Tag));
                frmNewMaster.ShowDialog();
                RefreshInfo();
            }
        }

        /// <summary>
        /// The same Ctrl+N flow; the Tag comes from the sender rather than a fixed control, so the
        /// handler works for whichever lookup it is attached to.
        /// </summary>
        private void LUECurrency_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == (Keys.Control | Keys.N))
            {
                FrmNewMaster frmNewMaster = new FrmNewMaster(Convert.ToString((sender as LookUpEdit).Tag));
                frmNewMaster.ShowDialog();
                RefreshInfo();
            }
        }

        private void LUEExecutive_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == (Keys.Control | Keys.N))
            {
                FrmNewMaster frmNewMaster = new FrmNewMaster(Convert.ToString((sender as LookUpEdit).Tag));
                frmNewMaster.ShowDialog();
                RefreshInfo();
            }
        }

        /// <summary>
        /// When no control in lstC is enabled and visible, focus is left where it is.
        /// </summary>
        private void FrmJournal_Shown(object sender, EventArgs e)
        {
            foreach (Control item in lstC)
            {
                if (item.Enabled && item.Visible)
                {
                    item.Focus();
                    return;
                }
            }
        }       

        private void LUEDiv_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == (Keys.Control | Keys.N))
            {
                FrmNewMaster frmNewMaster = new FrmNewMaster(Convert.ToString((sender as LookUpEdit).Tag));
                frmNewMaster.ShowDialog();
                RefreshInfo();
            }
        }

        private void LUEDep_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == (Keys.Control | Keys.N))
            {
                FrmNewMaster frmNewMaster = new FrmNewMaster(Convert.ToString((sender as LookUpEdit).Tag));
                frmNewMaster.ShowDialog();
                RefreshInfo();
            }
        }

        private void LUEProject_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == (Keys.Control | Keys.N))
            {
                FrmNewMaster frmNewMaster = new FrmNewMaster(Convert.ToString((sender as LookUpEdit).Tag));
                frmNewMaster.ShowDialog();
                RefreshInfo();
            }
        }

        private void LUEPC_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == (Keys.Control | Keys.N))
            {
                FrmNewMaster frmNewMaster = new FrmNewMaster(Convert.ToString((sender as LookUpEdit).Tag));
                frmNewMaster.ShowDialog();
                RefreshInfo();
            }
        }

        private void LUECC_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == (Keys.Control | Keys.N))
            {
                FrmNewMaster frmNewMaster = new FrmNewMaster(Convert.ToString((sender as LookUpEdit).Tag));
                frmNewMaster.ShowDialog();
                RefreshInfo();
            }
        }    

        /// <summary>
        /// Only a user edit marks the date; dateEdit_Leave validates only when this flag is set.
        /// </summary>
        private void dateEdit_EditValueChanged(object sender, EventArgs e)
        {
            if (!check)
                IsDateChange = true;
        }

        /// <summary>
        /// On leaving, a user-changed date must lie within the login period (StartDate to EndDate)
        /// and pass GetDateLock. Otherwise FinancialYearDateValidation is applied to the editor and
        /// focus returns, with IsDateChange left true so the next leave checks again. Example: with
        /// a period starting 1 April, an entry of 31 March fails the first test.
        /// </summary>
        private void dateEdit_Leave(object sender, EventArgs e)
        {
            try
            {
                if (!check)
                {
                    if (IsDateChange)
                    {
                        if (dateEdit.DateTime.Date < FrmLogin.StartDate.Date)
                        {
                            XtraMessageBox.Show("Please Enter Valid Date", this.TransType);
                            objFC.FinancialYearDateValidation(dateEdit);
                            dateEdit.Focus();
                            return;
                        }

                        if (dateEdit.DateTime.Date > FrmLogin.EndDate.Date)
                        {
                            XtraMessageBox.Show("Please Enter Valid Date", this.TransType);
                            objFC.FinancialYearDateValidation(dateEdit);
                            dateEdit.Focus();
                            return;
                        }

                        // Unlike the range tests, this branch shows no message of its own.
                        if (!objTC.GetDateLock(dateEdit.DateTime.Date, FrmLogin.LogInRoleId, TransType))
                        {
                            objFC.FinancialYearDateValidation(dateEdit);
                            dateEdit.Focus();
                            return;
                        }

                        // The flag is cleared only after all three tests pass.
                        IsDateChange = false;
                    }
                }
            }
            catch (Exception ex)
            {
                ex.Message.ToString();
            }
        }     

        private void barButtonItem3_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        /// <summary>
        /// Steps to the previous voucher number and loads it. In update mode it starts from the
        /// loaded number, and in new mode from lblMVno. Example: lblMVno shows 12 on a new voucher,
        /// so 11 loads; once that load sets IsUpdate, the next click loads 10. A step to 0 shows
        /// the first-record message.
        /// </summary>
        private void pedBackward_Click(object sender, EventArgs e)
        {
            try
            {
                int Item = 0;

                if (IsUpdate)
                {
                    if (txtVNumber.Text != null && txtVNumber.Text != string.Empty && Convert.ToInt64(txtVNumber.Text) != 0)
                    {
                        Item = Convert.ToInt32(txtVNumber.Text) - 1;

                        if (Item > 0)
                        {
                           
                            txtVNumber.Text = Item.ToString("0");
                            lblDisplayVNO.Visible = true;
                            lblDisplayVNO.Text = Item.ToString("0");

                            txtVNumber_Leave(txtVNumber, e);
                        }
                        else
                        {
                            XtraMessageBox.Show("This is frist Record");
                            return;
                        }
                    }
                    return;
                }

                if (lblMVno.Text != null && lblMVno.Text != string.Empty && Convert.ToInt64(lblMVno.Text) != 0)
                {
                    Item = Convert.ToInt32(lblMVno.Text) - 1;

                    if (Item > 0)
                    {
                        txtVNumber.Text = Item.ToString("0");
                        lblDisplayVNO.Visible = true;
                        lblDisplayVNO.Text = Item.ToString("0");

                        txtVNumber_Leave(txtVNumber, e);
                    }
                    else
                    {
                        XtraMessageBox.Show("This is frist Record");
                        return;
                    }
                }

            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Returns the series number from GetMaxNumberDetails, or 0 on any exception; a 0 bound
        /// makes pedForward refuse every step.
        /// </summary>
        public int GetMaxVnumber()
        {
            try
            {
                return objTC.GetMaxNumberDetails(TransType, VSeries);
            }
            catch (Exception ex)
            {
                return 0;
            }
        }

        /// <summary>
        /// Moves forward only in update mode, and never beyond GetMaxVnumber. Example: with voucher
        /// 9 loaded and a bound of 9, Item becomes 10 and the last-record message appears.
        /// </summary>
        private void pedForward_Click(object sender, EventArgs e)
        {
            if (IsUpdate)
            {
                int Item = 0, maxvno = 0;

                maxvno = GetMaxVnumber();

                if (txtVNumber.Text != null && txtVNumber.Text != string.Empty && int.TryParse(txtVNumber.Text, out Item) && Item != 0)
                {
                    Item = Convert.ToInt32(txtVNumber.Text) + 1;

                    if (Item <= maxvno)
                    {
                        txtVNumber.Text = Item.ToString("0");
                        lblDisplayVNO.Visible = true;
                        lblDisplayVNO.Text = Item.ToString("0");

                        txtVNumber_Leave(txtVNumber, e);
                    }
                    else
                    {
                        XtraMessageBox.Show("This is Last Record");
                        return;
                    }
                }
                return;
            }
        }

        /// <summary>
        /// Only a user edit of the section sets the flag that lueAccountType_Leave checks.
        /// </summary>
        private void lueAccountType_EditValueChanged(object sender, EventArgs e)
        {
            if (!check)
                ISAccountTypeChange = true;

        }

        /// <summary>
        /// Clears the flag once the user leaves with a section chosen; a null or DBNull value keeps
        /// it set.
        /// </summary>
        private void lueAccountType_Leave(object sender, EventArgs e)
        {
            if (!check && ISAccountTypeChange)
            {
                if (lueSection.EditValue != DBNull.Value && lueSection.EditValue != null)
                {                    
                    ISAccountTypeChange = false;
                }
            }
        }

        /// <summary>
        /// Paired with RemoveCellValueChangedEvents; each removal is followed by an add, so the
        /// handler stays attached once. A second add would run it twice per edit.
        /// </summary>
        private void AddCellValueChangedEvents()
        {
            this.gviewJournal.CellValueChanged += new CellValueChangedEventHandler(gviewJournal_CellValueChanged);
        }

        /// <summary>
        /// A new delegate for the same method on the same instance matches the attached one, so
        /// this removes it.
        /// </summary>
        private void RemoveCellValueChangedEvents()
        {
            this.gviewJournal.CellValueChanged -=
                new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(gviewJournal_CellValueChanged);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components holds the designer-created components, and it is disposed only on an
            // explicit dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
