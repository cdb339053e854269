/*
 * Runs the general-information side of a commission payment voucher form: loading and configuring
 * the form, resetting it for a new voucher, switching to edit mode, checking that a voucher can be
 * viewed, validating before save, and the print and SMS menus. The Load handler builds the
 * parallel label and control lists (lstl, lstC) that the later steps use. It then applies hide,
 * read-only and required settings taken from tables in dsDbData. Clear and EditMode both flip the
 * shared flags IsUpdate, check and IsDelete, which the grid key handler and saving logic read. An
 * SMS click saves first, sends only if the save succeeds, then clears the form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Grid;
using System.Linq;
using System.Transactions;
using System.Data.Entity;
using System.Data.OleDb;
using DevExpress.XtraTab;
using System.Timers;
using DevExpress.XtraEditors.Repository;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Controls;
using DevExpress.Utils;
using System.Web;
using System.Drawing.Drawing2D;
using System.Net.Security;
using System.Security.Cryptography;
using System.Data.SqlClient;
using Entities;
using Newtonsoft.Json;
namespace BRAROLIO
{
    public partial class FrmComissionPayments : DevExpress.XtraEditors.XtraForm
    {
    
        #region Grid Events

        /// <summary>
        /// Seeds the four amount columns of each new journal row with a decimal zero, so the cells
        /// start numeric rather than empty. A starred amount column left at this zero is still
        /// rejected by the journal check in GIValidation.
        /// </summary>
        private void gviewJournal_InitNewRow(object sender, InitNewRowEventArgs e)
        {
            GridView view = sender as GridView;
            view.SetRowCellValue(e.RowHandle, view.Columns["Amt"], 0m);
            view.SetRowCellValue(e.RowHandle, view.Columns["CAmt"], 0m);
            view.SetRowCellValue(e.RowHandle, view.Columns["NCAmt"], 0m);
            view.SetRowCellValue(e.RowHandle, view.Columns["CP"], 0m);          
        }

        /// <summary>
        /// Grid keys are handled only while IsDelete is false. Delete removes the selected rows,
        /// and Ctrl+N opens a master-creation dialog for the focused column. Setting e.Handled
        /// stops the grid from also processing the key.
        /// </summary>
        private void gridJournal_ProcessGridKey(object sender, System.Windows.Forms.KeyEventArgs e)
        {

            if (!IsDelete)
            {
                GridView view = (sender as GridControl).FocusedView as GridView;
                if (e.KeyData == Keys.Delete)
                {
                    view.DeleteSelectedRows();
                    e.Handled = true;
                }
                if (e.KeyData == (Keys.Control | Keys.N))
                {
                    // Ctrl+N acts only on columns whose Tag holds a non-empty value; that value is
                    // passed to FrmNewMaster.
                    if (view.FocusedColumn.Tag != null && !string.IsNullOrEmpty(view.FocusedColumn.Tag.ToString()))
                    {
                        // The handler is detached around the modal dialog and RefreshInfo, and
                        // reattached afterwards, so it cannot be entered again while they run.
                        // RefreshInfo runs after the dialog closes so that a master created there
                        // can be picked in the grid.
                        gridJournal.ProcessGridKey -= new System.Windows.Forms.KeyEventHandler(gridJournal_ProcessGridKey);
                        newMst = new FrmNewMaster(view.FocusedColumn.Tag.ToString());
                        newMst.ShowDialog();
                        RefreshInfo();
                        e.Handled = true;
                        gridJournal.ProcessGridKey += new System.Windows.Forms.KeyEventHandler(gridJournal_ProcessGridKey);
                    }
                }
            }
        }

        #endregion

        #region GI Properties

        /// <summary>
        /// Returns the general-info captions in a fixed order that must match GIlistControls index
        /// for index. GIValidation pairs lstl[i] with lstC[i] and reads the '*' in each caption to
        /// decide whether that control is required.
        /// </summary>
        public List<DevExpress.XtraEditors.LabelControl> GIlistLables()
        {
            return new List<DevExpress.XtraEditors.LabelControl>()
            {
          lblDate,
          lblBranch,
          lblAccount,
          lblExcutive,
          lblComissionAccount,
          lblFromDate,
          lblToDate,
          lblFillData,
          lblCollectedAmount,
          lblComissionPercent,
          lblComissionAmount,
          lblRemarks
                };
        }

        /// <summary>
        /// Holds the same twelve entries in the same order as GIlistLables; reordering one list
        /// without the other would make a caption validate the wrong editor.
        /// </summary>
        public List<Control> GIlistControls()
        {
            return new List<Control>()
            {
          dateEdit,
          LUEBranch,
          lueAccount,
          lueExecutive,
          lueComissionAccount,
          deFromDate,
          deToDate,
          chkFillData,
          txtCollectedAmount,
          txtComissionPercent,
          txtComissionAmount,
          memoRemarks
                };
        }

        #endregion
      
        /// <summary>
        /// Switches to update mode. It reopens the commission account, the remarks and both grids
        /// for adding and deleting rows, and the date only when the role's date rule allows it.
        /// Branch, account, executive and period editors keep whatever enabled state they already
        /// had.
        /// </summary>
        private void EditMode()
        {
            IsUpdate = true;
            check = false;
            if (objCMC.GetUserRoleDateConfigureDetail(FrmLogin.LogInRoleId, dsDbData.Tables[2]))
            {
                dateEdit.Enabled = true;
            }
            else
            {
                dateEdit.Enabled = false;
            }
            lueComissionAccount.Enabled = true;          
            memoRemarks.Enabled = true;
            gviewJournal.OptionsBehavior.ReadOnly = false;
            gviewJournal.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            gviewJournal.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            // The "E" argument sets the toolbar to edit state; Clear passes "C" for the
            // new-voucher state.
            objTC.ViewEditButton(txtVNumber, tbtnSave, tbtnClear, tbtnPrint, tbtnConfig, tbtnHelp, tbtnRefresh, brm1SMS, btnEdit, "E");
            gvTransfers.OptionsBehavior.ReadOnly = false;
            gvTransfers.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            gvTransfers.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
        }

        /// <summary>
        /// Checks in order that a voucher number and series are entered, that the voucher exists,
        /// and that its branch is assigned to the user. It returns false at the first failure. The
        /// number text goes through Convert.ToInt32, so it must hold integer text by the time the
        /// first check passes.
        /// </summary>
        private bool CheckView()
        {
            if (string.IsNullOrEmpty(txtVNumber.Text) || string.IsNullOrEmpty(txtVSeries.Text) || txtVNumber.Text.ToString().Trim().ToString() == string.Empty)
            {
                // Save is re-enabled here because a missing number aborts the view before anything
                // else runs.
                tbtnSave.Enabled = true;
                XtraMessageBox.Show("Please Enter " + "'" + lblVN.Text, this.Text, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                return false;
            }
            if (!objTC.VerifyDataExistOrNot(Convert.ToInt32(txtVNumber.Text), txtVSeries.Text.ToString()))
            {
                XtraMessageBox.Show("Record Not Found", TransType);
                txtVNumber.Text = "";
                txtVNumber.Focus();
                return false;
            }
            // The branch result is returned directly, so on failure the number is cleared and
            // focus reset, but no separate early return is needed.
            bool IsDataExist = objTC.VerifyBranchDataExistOrNot(Convert.ToInt32(txtVNumber.Text), txtVSeries.Text.ToString());
            if (!IsDataExist)
            {
                XtraMessageBox.Show("Branch not Assigned to this User ", TransType);
                txtVNumber.Text = "";
                txtVNumber.Focus();
            }
            return IsDataExist;
        }

        /// <summary>
        /// Resets the form to an empty new voucher. It shows the current highest number, clears
        /// amounts to 0.00 and dates to today, and sets lookups to their "Select" entry. It empties
        /// both grids, restores the toolbar, recomputes the voucher series and reapplies read-only
        /// settings. The last step focuses the first usable control.
        /// </summary>
        private void Clear()
        {
            lblMVno.Text = objTC.GetMaxNumberDetails(TransType, VSeries).ToString();
            IsUpdate = false;
            lblDisplayVNO.Visible = false;
            lblDisplayVNO.Text = "0";
            if (objCMC.GetUserRoleDateConfigureDetail(FrmLogin.LogInRoleId, dsDbData.Tables[2]))
            {
                dateEdit.Enabled = true;
            }
            else
            {
                dateEdit.Enabled = false;
            }
            deFromDate.Enabled = true;
            deToDate.Enabled = true;
            chkFillData.Enabled = true;
            chkFillData.Checked = false;
            lueAccount.Enabled = true;          
            txtCollectedAmount.Enabled = true;
            txtComissionPercent.Enabled = true;
            txtComissionAmount.Enabled = true;
            txtCollectedAmount.Text = "0.00";
            txtComissionAmount.Text = "0.00";
            txtComissionPercent.Text = "0.00";
            // Two feature flags from FrmMainForm.lstFCDEnt, looked up by Id, decide whether the
            // branch lookup becomes editable and whether its list is reloaded.
            if (FrmMainForm.lstFCDEnt.Find(p => p.Id == 100018).Status == true)
            {
                LUEBranch.ReadOnly = false;
                LUEBranch.Properties.GetDisplayValueByKeyValue("Select");
                LUEBranch.Enabled = true;
            }
            if (FrmMainForm.lstFCDEnt.Find(p => p.Id == 130013).Status == true)
            {
                objTC.LoadAccountBranchMaster(LUEBranch, false, "");
                objTC.HideIdColumns(LUEBranch);
            }
            lueAccount.EditValue = lueAccount.Properties.GetKeyValueByDisplayText("Select");
            dateEdit.DateTime = DateTime.Today;
            deFromDate.DateTime = DateTime.Today; deToDate.DateTime = DateTime.Today;
            memoRemarks.Text = "";
            lueComissionAccount.Enabled = true;
            lueComissionAccount.EditValue = lueComissionAccount.Properties.GetKeyValueByDisplayText("Select");
            lueExecutive.Enabled = true;
            lueExecutive.EditValue = lueExecutive.Properties.GetKeyValueByDisplayText("Select");
            lueExecutive.Enabled = true;
            lueComissionAccount.Enabled = true;
            memoRemarks.Enabled = true;                       
            IsUpdate = false;
            check = false;
            xtraTabControl1.SelectedTabPageIndex = 0;
            txtVNumber.Enabled = true;
            txtVNumber.Text = "";
            txtVNumber.ReadOnly = false;
            #region Clear Journal Grid
            // The journal table is emptied in place and rebound, so its column layout survives.
            // Unlike the transfers table below, it is cast and cleared without a null check.
            System.Data.DataTable dtJ = (System.Data.DataTable)gridJournal.DataSource;
            dtJ.Rows.Clear();
            gridJournal.DataSource = dtJ;
            gviewJournal.OptionsBehavior.ReadOnly = false;
            IsDelete = false;
            gviewJournal.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            gviewJournal.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            #endregion
            #region Clear Transfers Grid
            System.Data.DataTable dtT = (System.Data.DataTable)gcTransfers.DataSource;
            if (dtT != null)
                if (dtT.Rows.Count > 0)
                    dtT.Rows.Clear();
            gcTransfers.DataSource = dtT;
            #endregion
            objTC.ViewEditButton(txtVNumber, tbtnSave, tbtnClear, tbtnPrint, tbtnConfig, tbtnHelp, tbtnRefresh, brm1SMS, btnEdit, "C");
            tbtnSave.Caption = "&Save";
            // A branch value of "-1" keeps the current VSeries. Any other branch looks up the
            // series for the voucher date and branch in dsDbData.Tables[15], and "CMP" is used
            // when that lookup yields null or empty. EditValue is converted with ToString here, so
            // the branch lookup must hold a value.
            if (LUEBranch.EditValue.ToString() == "-1")
            {
                txtVSeries.Text = VSeries;
            }
            else
            {
                VSeries = objCMC.RetriveVoucherSeriesDetailsByTableDate(dsDbData.Tables[15], dateEdit.DateTime.ToString("MM-dd-yyy"), LUEBranch.EditValue.ToString(), FrmLogin.LogInRoleId, FrmLogin.LogInUserId, TransType);
                if (VSeries != null && VSeries != string.Empty)
                    VSeries = VSeries;
                else
                    VSeries = "CMP";
            }
            txtVSeries.Text = VSeries;
            // When AllowMVSeries is 1, the series list is loaded and the series lookup is shown
            // with the series just chosen.
            if (AllowMVSeries == 1)
            {
                objTC.LoadVSeries(LUEVSeries.EditValue.ToString(), TransType);
                txtVNumber.Visible = true;
                txtVNumber.Visible = true;
                txtVNumber.Enabled = true;
                txtVNumber.ReadOnly = false;
                LUEVSeries.Text = txtVSeries.Text;
            }
            // Read-only settings are reapplied here for the GI, OI and segment lists and the
            // grids; Load applies them only to GI and the grids.
            lstReadOnly = objCMC.GetColumnsReadOnly(dsDbData.Tables[5]);
            if (lstReadOnly.Count > 0)
            {
                objFC.LoadTransactionReadOnlyGIColumns(lstl, lstC, TransType, "GI", lstReadOnly);
                objFC.LoadTransactionReadOnlyGridColumns(xtraTabControl1, TransType, lstReadOnly);
                objFC.LoadTransactionReadOnlyGIColumns(OIlstl, OIlstC, TransType, "OI", lstReadOnly);
                objFC.LoadTransactionReadOnlyGIColumns(Segmentslstl, SegmentslstC, TransType, "SI", lstReadOnly);
            }
            ISAccountTypeChange = false;

            // Focuses the first enabled, visible control in lstC. The return inside the loop ends
            // the method, so this loop has to stay the last step.
            foreach (Control item in lstC)
            {
                if (item.Enabled == true && item.Visible == true)
                {
                    item.Focus();
                    return;
                }
            }
        }

        /// <summary>
        /// Sets VNumber to one past the highest stored number for this transaction type and series;
        /// a maximum of 41 gives 42.
        /// </summary>
        private void GetVnumber()
        {
            int vnomber = objTC.GetMaxNumberDetails(TransType, VSeries);
            VNumber = vnomber + 1;
        }

        /// <summary>
        /// Validates before save in four passes: GI, OI and segment editors whose caption has '*',
        /// then the journal rows. Editors are matched by exact runtime type name. GI checks
        /// TextEdit, MemoEdit and LookUpEdit, OI checks only TextEdit, and segments check only
        /// LookUpEdit, so other editor types such as DateEdit are never checked here. The first
        /// failure shows a message, focuses the control and returns false.
        /// </summary>
        private bool GIValidation()
        {
            string detailsCaption = this.Text;

            for (int i = 0; i < lstl.Count; i++)
            {
                if (lstl[i].Text.Contains("*"))
                {
                    if (lstC[i].GetType().Name == "TextEdit")
                    {
                        if (lstC[i].Text == null || lstC[i].Text == (string.Empty))
                        {
                            XtraMessageBox.Show("Please Enter " + lstl[i].Text, detailsCaption);
                            lstC[i].Focus();
                            return false;
                        }
                    }
                    if (lstC[i].GetType().Name == "MemoEdit")
                    {
                        if (lstC[i].Text == null || lstC[i].Text == (string.Empty))
                        {
                            XtraMessageBox.Show("Please Enter " + lstl[i].Text, detailsCaption);
                            lstC[i].Focus();
                            return false;
                        }
                    }
                    if (lstC[i].GetType().Name.ToLower() == "lookupedit")
                    {
                        // A lookup counts as unfilled when its value is null, empty, or "-1".
                        if ((((LookUpEdit)lstC[i]).EditValue == null || ((LookUpEdit)lstC[i]).EditValue.ToString() == (string.Empty)) || ((LookUpEdit)lstC[i]).EditValue.ToString() == "-1")
                        {
                            XtraMessageBox.Show("Please Enter " + lstl[i].Text, detailsCaption);
                            lstC[i].Focus();
                            return false;
                        }
                    }

                }
            }
            for (int i = 0; i < OIlstl.Count; i++)
            {
                if (OIlstl[i].Text.Contains("*"))
                {
                    if (OIlstC[i].GetType().Name == "TextEdit")
                    {
                        if (OIlstC[i].Text == null || OIlstC[i].Text == (string.Empty))
                        {
                            XtraMessageBox.Show("Please Enter " + OIlstl[i].Text, detailsCaption);
                            OIlstC[i].Focus();
                            return false;
                        }
                    }

                }
            }
            for (int i = 0; i < Segmentslstl.Count; i++)
            {
                if (Segmentslstl[i].Text.Contains("*"))
                {
                    if (SegmentslstC[i].GetType().Name.ToLower() == "lookupedit")
                    {
                        if ((((LookUpEdit)SegmentslstC[i]).EditValue == null || ((LookUpEdit)SegmentslstC[i]).EditValue.ToString() == (string.Empty)) || ((LookUpEdit)SegmentslstC[i]).EditValue.ToString() == "-1")
                        {
                            XtraMessageBox.Show("Please Enter " + Segmentslstl[i].Text, detailsCaption);
                            SegmentslstC[i].Focus();
                            return false;
                        }
                    }

                }
            }
            #region Length Validation
            // A voucher needs at least one journal row; the row loops below never run on an empty
            // grid.
            if (gviewJournal.DataRowCount <= 0)
            {
                XtraMessageBox.Show("Invalid Data In " + tbJournal.Text);
                return false;
            }

            System.Data.DataTable dt = (System.Data.DataTable)gridJournal.DataSource;

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // Every commission row must carry a chosen account in column "AT" (this grid has
                // no customer column). Empty or "-1" fails, even when the caption has no '*'.
                string accountId = dt.Rows[i]["AT"].ToString();
                if (string.IsNullOrEmpty(accountId) || accountId.Equals("-1"))
                {
                    XtraMessageBox.Show("Please select Account");
                    return false;
                }
            }

            // For every row and every column whose caption contains '*', the cell fails when it is
            // null, empty, "-1" or zero. The checks short-circuit, so the decimal test is reached
            // only after the first three pass. For example, a starred CAmt left at the 0 seeded by
            // InitNewRow fails with that column's caption in the message.
            if (gviewJournal.DataRowCount > 0)
            {
                for (int i = 0; i <= gviewJournal.DataRowCount - 1; i++)
                {
                    for (int j = 0; j < gviewJournal.Columns.Count; j++)
                    {
                        if (gviewJournal.Columns[j].Caption.Contains('*'))
                        {

                            if (gviewJournal.GetRowCellValue(i, gviewJournal.Columns[j].FieldName) == null || Convert.ToString(gviewJournal.GetRowCellValue(i, gviewJournal.Columns[j].FieldName)) == string.Empty || Convert.ToString(gviewJournal.GetRowCellValue(i, gviewJournal.Columns[j].FieldName)) == "-1" || Convert.ToDecimal(gviewJournal.GetRowCellValue(i, gviewJournal.Columns[j].FieldName)) == (decimal)0.00)
                            {
                                MessageBox.Show("Please Enter Valid Data In  " + gviewJournal.Columns[j].Caption.ToString() + " Column " + tbJournal.Text, TransType);
                                gviewJournal.Focus();
                                return false;
                            }
                        }
                    }
                }
            }
            #endregion

            return true;

        }
        /// <summary>
        /// Load order matters: print and SMS menus are built from tables 1 and 0 and wired, the
        /// caption, control and tab lists are built, and grid columns and captions are loaded.
        /// Hide, read-only and required settings then come from tables 4, 5 and 6, and column sizes
        /// from table 7. The list-building calls must come before the configuration calls that
        /// receive lstl and lstC.
        /// </summary>
        private void FrmComissionPayments_Load(object sender, EventArgs e)
        {
            objTC.LoadPrintFormatDetails(dsDbData.Tables[1], tbtnPrint, barManager1, bar1);

            // Each print format item gets the click handler after LoadPrintFormatDetails has
            // created it; the item's Tag is later passed to the print routine.
            foreach (BarButtonItemLink item in tbtnPrint.ItemLinks)
            {
                item.Item.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(tbtnPrintItems_ItemClick);
            }
            objTC.LoadSMSTransaction(dsDbData.Tables[0], brm1SMS, barManager1, bar1);

            // SMS items are wired the same way; their Tag is passed to sendSMS.
            foreach (BarButtonItemLink item in brm1SMS.ItemLinks)
            {
                item.Item.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(brmSMSItems_ItemClick);
            }

            dateEdit.Focus();
            lstl = GIlistLables();
            lstC = GIlistControls();
            tabLst = GetTabPagesControl();
            gviewJournal.OptionsBehavior.ImmediateUpdateRowPosition = false;
            RetriveGridColumns();
            objTC.HideMasterLookUpEditColumns(lueExecutive);
            objTC.HideMasterLookUpEditColumns(lueComissionAccount);
            lblMVno.Text = objTC.GetMaxNumberDetails(TransType, VSeries).ToString();

            GetRenames();
            // Translation runs only when the user has an assignment record and its SetLanguage
            // flag is true.
            Entities.UserAssignNumberEntity objEntity = objUC.GetUSerAssignAuthenticationDetailsDetail(FrmLogin.LogInUserId);
            if (objEntity != null)
            {
                if (objEntity.SetLanguage == true)
                    GetTransalateText();
            }
            LoadFrom();

            objFC.LoadGirdFixColumnSizesData(dsDbData.Tables[7], gviewJournal, gviewJournal.Name);

            // The voucher date and both period dates get the same financial-year check.
            objFC.FinancialYearDateValidation(dateEdit);
            objFC.FinancialYearDateValidation(deFromDate);
            objFC.FinancialYearDateValidation(deToDate);

            // The same role date rule as in Clear and EditMode sets the initial enabled state of
            // the voucher date.
            if (objCMC.GetUserRoleDateConfigureDetail(FrmLogin.LogInRoleId, dsDbData.Tables[2]))
            {
                dateEdit.Enabled = true;
            }
            else
            {
                dateEdit.Enabled = false;
            }

            lstTransactionHideColumnsEntity = new List<ComponentHideStatusDetailEntity>();
            lstTransactionHideColumnsEntity = objCMC.GetColumnsHide(dsDbData.Tables[4]);
            if (lstTransactionHideColumnsEntity.Count > 0)
            {
                objFC.LoadTransactionHideTabColumns(xtraTabControl1, TransType, lstTransactionHideColumnsEntity);
                objFC.LoadTransactionHideGridColumns(xtraTabControl1, TransType, lstTransactionHideColumnsEntity);
                objFC.LoadTransactionHideGIColumns(GIHidelistLables(), TransType, "GI", lstTransactionHideColumnsEntity);
            }
            lstReadOnly = objCMC.GetColumnsReadOnly(dsDbData.Tables[5]);
            if (lstReadOnly.Count > 0)
            {
                objFC.LoadTransactionReadOnlyGIColumns(lstl, lstC, TransType, "GI", lstReadOnly);
                objFC.LoadTransactionReadOnlyGridColumns(xtraTabControl1, TransType, lstReadOnly);

            }
            // Required-field settings are applied to the GI lists and the tab control;
            // GIValidation then finds required controls by the '*' in their captions.
            lstRequired = objCMC.GetColumnsIsRequired(dsDbData.Tables[6]);
            if (lstRequired.Count > 0)
            {
                objFC.LoadTransactionRequiredFieldsGIColumns(lstl, lstC, TransType, "GI", lstRequired);
                objFC.LoadTransactionRequiredFieldsGIColumns(xtraTabControl1, TransType, lstRequired);
            }
            objFC.GIGenerateControlsForInventoryNew(lstl, lstC, 5);
            // These handlers are attached with +=, so this code must run only once per form
            // instance, or each event would fire its handler more than once.
            gridJournal.MouseUp += gridJournal_MouseUp;
            gviewJournal.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(gviewJournal_PopupMenuShowing);
            LUEBranch.MouseUp += new MouseEventHandler(objGC.objLUE_MouseUp);
            lueExecutive.MouseUp += new MouseEventHandler(objGC.objLUE_MouseUp);
            ISAccountTypeChange = false;
            LUEBranch.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(LUEBranch_ButtonClick);
            // Same first-usable-control focus as at the end of Clear; the return ends Load, so
            // nothing may be added after this loop.
            foreach (Control item in lstC)
            {
                if (item.Enabled == true && item.Visible == true)
                {
                    item.Focus();
                    return;
                }
            }
        }
        #region Print Events
        /// <summary>
        /// Sending needs SMS rights for this transaction type, and the voucher must save
        /// successfully first. The message therefore always describes a stored voucher, and Clear
        /// runs only after the send call returns.
        /// </summary>
        private void brmSMSItems_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!objUC.GetSMSStatusForms(TransType))
            {
                MessageBox.Show("No Rights to SMS", this.Text, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                return;
            }
            if (SaveInfo())
            {
                objFC.sendSMS(TransType, GetSMSDetailsList(), e.Item.Tag.ToString());
                Clear();
            }
        }
        /// <summary>
        /// Builds the name and value pairs for the SMS text. Each entry carries a caption, the
        /// displayed value, and a PhoneValue that is the raw lookup key for lookups and the same
        /// text for dates and remarks. Six fields are sent; the to-date, account and amounts are
        /// not included.
        /// </summary>
        public List<SMSDetailsEntity> GetSMSDetailsList()
        {
            List<Entities.SMSDetailsEntity> lstSMSDetailsEntity = new List<SMSDetailsEntity>();
            // Dates go out through DateTime.ToString on the date part, so the time shows as
            // midnight in the current culture's format.
            lstSMSDetailsEntity.Add(new SMSDetailsEntity { ControlName = lblDate.Text, Value = dateEdit.DateTime.Date.ToString(), PhoneValue = dateEdit.DateTime.Date.ToString() });

            lstSMSDetailsEntity.Add(new SMSDetailsEntity { ControlName = lblBranch.Text, Value = LUEBranch.Properties.GetDisplayText(LUEBranch.EditValue), PhoneValue = Convert.ToString(LUEBranch.EditValue) });

            lstSMSDetailsEntity.Add(new SMSDetailsEntity { ControlName = lblExcutive.Text, Value = lueExecutive.Properties.GetDisplayText(lueExecutive.EditValue), PhoneValue = Convert.ToString(lueExecutive.EditValue) });

            lstSMSDetailsEntity.Add(new SMSDetailsEntity { ControlName = lblComissionAccount.Text, Value = lueComissionAccount.Properties.GetDisplayText(lueComissionAccount.EditValue), PhoneValue = Convert.ToString(lueComissionAccount.EditValue) });

            lstSMSDetailsEntity.Add(new SMSDetailsEntity { ControlName = lblFromDate.Text, Value = deFromDate.DateTime.Date.ToString(), PhoneValue = deFromDate.DateTime.Date.ToString() });

            lstSMSDetailsEntity.Add(new SMSDetailsEntity { ControlName = lblRemarks.Text, Value = memoRemarks.Text, PhoneValue = memoRemarks.Text });
            return lstSMSDetailsEntity;
        }
        /// <summary>
        /// Prints the voucher identified by the current series and number text, using the format
        /// tagged on the clicked item. Nothing is saved first, so unsaved edits are not part of the
        /// printout.
        /// </summary>
        private void tbtnPrintItems_ItemClick(object sender, ItemClickEventArgs e)
        {
            objPD.GetPrintDetails(TransType, e.Item.Tag.ToString(), txtVSeries.Text, txtVNumber.Text);
        }
        #endregion

        #region Tab Controls
        /// <summary>
        /// Copies the tab pages in their current order into a new list; Load keeps it as tabLst.
        /// </summary>
        private List<XtraTabPage> GetTabPagesControl()
        {
            List<XtraTabPage> lstTabPageControls = new System.Collections.Generic.List<DevExpress.XtraTab.XtraTabPage>();
            foreach (XtraTabPage col in xtraTabControl1.TabPages)
            {
                lstTabPageControls.Add(col);
            }
            return lstTabPageControls;
        }


        #endregion
    }
}
