/*
 * Drives a voucher-entry form: toolbar actions, voucher-series selection from branch and date,
 * stepping between saved vouchers, Escape handling, and a grid for entering transfer lines. Branch
 * and date changes look up a voucher series from dsDbData.Tables[15] and fall back to "SC" when
 * none is found. The backward and forward buttons change the number in txtVNumber and then call
 * txtVNumber_Leave to load that voucher. CreateTransferGrid builds the grid columns, binds them to
 * a DataTable with one column per grid column, and wires the grid handlers. Most handlers act only
 * while the shared check flag is false.
 */
using System;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using System.Data;
using DevExpress.XtraEditors.DXErrorProvider;
using System.Windows.Forms;
using System.Collections.Generic;
using Entities;
using System.Data.SqlClient;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System.Drawing;
using System.Globalization;

namespace BRAROLIO
{
    public partial class FrmRDReceipt : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The voucher-number toolbar item only moves keyboard focus to the voucher number box.
        /// </summary>
        private void VoucherNo_ItemClick(object sender, ItemClickEventArgs e)
        {
            txtVNumber.Focus();
        }

        private void SharesClosing_ItemClick(object sender, ItemClickEventArgs e)
        {

        }

        /// <summary>
        /// Overwrites the shared FrmMainForm.objFrmReportViewer field with a new viewer each time,
        /// so repeated clicks open separate windows. Each window is shown non-modally as an MDI
        /// child of the main form held by FrmLogin.
        /// </summary>
        private void tbtnReport_ItemClick(object sender, ItemClickEventArgs e)
        {
            FrmMainForm.objFrmReportViewer = new FrmReportViewer("331015", "SharesClosing Report");
            FrmMainForm.objFrmReportViewer.Text = "SharesClosing Report";
            FrmMainForm.objFrmReportViewer.MdiParent = FrmLogin.objFrmMainForm;
            FrmMainForm.objFrmReportViewer.Show();
        }

        /// <summary>
        /// Opens the account details window modally, so this form waits until that window is
        /// closed.
        /// </summary>
        private void btnAccountDetails_ItemClick(object sender, ItemClickEventArgs e)
        {
            FrmAccountDetails f = new FrmAccountDetails();
            f.ShowDialog();
        }

        /// <summary>
        /// CheckMasterCombo decides whether the new branch value is usable, and the handler stops
        /// when it is not. Otherwise, unless check is set, it picks the voucher series for the
        /// branch and shows it in LUEVSeries.
        /// </summary>
        private void lueBranch_EditValueChanged(object sender, EventArgs e)
        {
            checkMaster = objTC.CheckMasterCombo(sender as LookUpEdit);
            if (!checkMaster)
            {
                return;
            }
            if (!check)
            {
               
                // The "-1" branch keeps whatever VSeries already held. For example, after a branch
                // whose series was "AB", choosing "-1" still shows "AB".
                if (lueBranch.EditValue.ToString() == "-1")
                {
                    txtVSeries.Text = VSeries;
                }
                else
                {
                    // The series lookup is keyed by the form's date formatted as MM-dd-yyyy, the
                    // branch, the logged-in role and user, and TransType. A null or empty result
                    // falls back to "SC".
                    string VNo = objCMC.RetriveVoucherSeriesDetailsByTableDate(dsDbData.Tables[15], deDate.DateTime.Date.ToString("MM-dd-yyyy"), lueBranch.EditValue.ToString(), FrmLogin.LogInRoleId, FrmLogin.LogInUserId, TransType);
                    if (VNo != null && VNo != string.Empty)
                        VSeries = VNo;
                    else
                        VSeries = "SC";
                }
                LUEVSeries.Text = VSeries;
            }            
        }

        private void lueCu_Leave(object sender, EventArgs e)
        {
           

        }

        /// <summary>
        /// Ctrl+N on a lookup opens FrmNewMaster for the master type stored as text in the lookup's
        /// Tag. After the modal dialog closes, RefreshInfo runs so the new entry can appear.
        /// </summary>
        private void lueCu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == (Keys.Control | Keys.N))
            {

                FrmNewMaster mstrForm = new FrmNewMaster(Convert.ToString((sender as DevExpress.XtraEditors.LookUpEdit).Tag));
                mstrForm.ShowDialog();
                RefreshInfo();
            }
        }
       
        #region Id Firing Methods

        /// <summary>
        /// Focuses the first control in lstC that is both enabled and visible, in list order. The
        /// return statement stops the loop, so later controls are never focused.
        /// </summary>
        private void FrmSharesClosing_Shown(object sender, EventArgs e)
        {
            foreach (Control c in lstC)
            {
                if (c.Enabled && c.Visible)
                {
                    c.Focus();
                    return;
                }
            }

        }
        #endregion

        /// <summary>
        /// Only sets a flag. dateEdit1_Leave validates only when this flag is set, so leaving the
        /// date without editing it does not re-check it.
        /// </summary>
        private void dateEdit1_EditValueChanged(object sender, EventArgs e)
        {
            if (!check)
            {
                IsDateChange = true;
            }
        }

        /// <summary>
        /// When the date was changed, it runs three checks in order: not before the financial-year
        /// start, not after its end, and the date lock for the role and TransType. The series is
        /// recalculated only after all three pass. For example, with a start date of 1 April,
        /// entering 31 March shows the message and the date is reset. Each failure returns before
        /// IsDateChange is cleared, so the next time focus leaves the date it is checked again.
        /// </summary>
        private void dateEdit1_Leave(object sender, EventArgs e)
        {            
            try
            {
                if (!check)
                {
                    if (IsDateChange)
                    {

                        if (deDate.DateTime.Date < FrmLogin.StartDate.Date)
                        {
                            XtraMessageBox.Show("Please Enter Valid Date", TransType);
                            
                            objFC.FinancialYearDateValidation(deDate);
                            deDate.Focus();
                            return;
                        }
                        if (deDate.DateTime.Date > FrmLogin.EndDate.Date)
                        {
                            XtraMessageBox.Show("Please Enter Valid Date", TransType);
                            
                            objFC.FinancialYearDateValidation(deDate);
                            deDate.Focus();
                            return;
                        }

                        // A failed lock check resets the date and refocuses, but this method shows
                        // no message for it.
                        if (!objTC.GetDateLock(deDate.DateTime.Date,FrmLogin.LogInRoleId,TransType))
                        {
                            objFC.FinancialYearDateValidation(deDate);
                            deDate.Focus();
                            return;
                        }
                        
                        if (lueBranch.EditValue != null)
                            {
                            // Unlike the branch handler, this resets the series to "SC" before the
                            // lookup. Branch "-1" therefore shows "SC" here rather than the
                            // previous series.
                            VSeries = "SC";
                            
                            if (Convert.ToString(lueBranch.EditValue) == "-1")
                            {
                                txtVSeries.Text = VSeries;
                            }
                            else
                            {
                                string VNo = objCMC.RetriveVoucherSeriesDetailsByTableDate(dsDbData.Tables[15], deDate.DateTime.Date.ToString("MM-dd-yyyy"), lueBranch.EditValue.ToString(), FrmLogin.LogInRoleId, FrmLogin.LogInUserId, TransType);
                                if (VNo != null && VNo != string.Empty)
                                {
                                    VSeries = VNo;
                                    // The series box is disabled only when a configured series is
                                    // found. The "SC" fallback leaves it as it was.
                                    txtVSeries.Enabled = false;
                                }
                                else
                                    VSeries = "SC";
                            }
                            LUEVSeries.Text = VSeries;
                        }
                     
                        // The flag is cleared only after a successful pass, including when the
                        // branch is null and no series is chosen.
                        IsDateChange = false;
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception message is only stored in a local variable, so any failure in
                // validation or lookup is not shown to the user.
                string message = ex.Message.ToString();
            }
        }

        /// <summary>
        /// Handles only a bare Escape key. With check false it asks for confirmation: Yes closes
        /// the form and consumes the key, while No lets the base class handle it. With check true
        /// the form closes without asking. All other keys go straight to the base implementation.
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (((int)Control.ModifierKeys == 0) && (keyData == Keys.Escape))
            {
                if (!check)
                {
                    DialogResult dr = XtraMessageBox.Show("Do you want Exit", "Info", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (dr == DialogResult.Yes)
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
        /// Marks the form as edited when the member number changes, except while check is set.
        /// </summary>
        private void lueMemNo_EditValueChanged(object sender, EventArgs e)
        {
            if (!check)
            {
                IsEdit = true;
            }
        }

        private void lueMemNo_Leave(object sender, EventArgs e)
        {
           
        }
                
        /// <summary>
        /// In update mode this steps to the voucher one below txtVNumber. For example, 5 becomes 4,
        /// is written to both the box and lblMVno, and is then loaded through txtVNumber_Leave. A
        /// result of 0 or less shows the first-record message instead. Empty or zero numbers do
        /// nothing, and non-numeric text throws in Convert, which the empty catch swallows.
        /// </summary>
        private void pedBackward_Click(object sender, EventArgs e)
        {
            try
            {
                int maxVNO = 0;
                if (IsUpdate)
                {
                    if (txtVNumber.Text != null && txtVNumber.Text != string.Empty)
                    {
                        if (Convert.ToInt64(txtVNumber.Text) != 0)
                        {
                            maxVNO = Convert.ToInt32(txtVNumber.Text) - 1;
                            if (maxVNO > 0)
                            {
                                txtVNumber.Text = maxVNO.ToString("0");
                                lblMVno.Text = maxVNO.ToString("0");
                                txtVNumber_Leave(txtVNumber, e);
                            }
                            else
                            {
                                XtraMessageBox.Show("This is frist Record");
                                return;
                            }
                        }
                    }
                }
                else
                {
                    if (lblMVno.Text != null && lblMVno.Text != string.Empty)
                    {
                        if (Convert.ToInt64(lblMVno.Text) != 0)
                        {
                            // Outside update mode, the number already in lblMVno is loaded
                            // unchanged rather than decremented. The first press therefore shows
                            // that voucher itself.
                            maxVNO = Convert.ToInt32(lblMVno.Text);
                            if (maxVNO > 0)
                            {
                                txtVNumber.Text = maxVNO.ToString("0");
                                lblMVno.Text = maxVNO.ToString("0");
                                txtVNumber_Leave(txtVNumber, e);
                            }
                            else
                            {
                                XtraMessageBox.Show("This is frist Record");
                            }
                        }
                    }
                }
            }

            catch (Exception ex)
            {
            }

        }
        
        /// <summary>
        /// Returns the highest voucher number for the current TransType and VSeries. Any exception
        /// yields 0, which makes pedForward report the last record for every number.
        /// </summary>
        public int GetMaxVnumber()
        {
            try
            {
                return objCMC.GetMaxNumberDetails(TransType, VSeries);
                
            }
            catch (Exception ex)
            {
                return 0;
            }
        }
        /// <summary>
        /// Works only in update mode and steps one number up, within the maximum for the current
        /// series. For example, with txtVNumber at 7 and a maximum of 7, the next number 8 is over
        /// the limit, so "This is Last Record" is shown and nothing loads.
        /// </summary>
        private void pedForward_Click(object sender, EventArgs e)
        {
            if (IsUpdate)
            {
                int maxVNO = 0, MNo = 0;
             
                MNo = GetMaxVnumber();
                if (txtVNumber.Text != null && txtVNumber.Text != string.Empty)
                {
                    if (Convert.ToInt64(txtVNumber.Text) != 0)
                    {
                        maxVNO = Convert.ToInt32(txtVNumber.Text) + 1;
                        if (maxVNO <= MNo)
                        {
                            txtVNumber.Text = maxVNO.ToString("0");
                            lblMVno.Text = maxVNO.ToString("0");
                            txtVNumber_Leave(txtVNumber, e);
                        }
                        else
                        {
                            XtraMessageBox.Show("This is Last Record");
                            return;
                        }
                    }
                }
            }
        }

     

        /// <summary>
        /// Tab in the account-number editor is turned into an Enter keystroke, so Tab commits the
        /// selection the same way Enter does.
        /// </summary>
        private void RepAccNoCol_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Tab)
            {
                SendKeys.Send("{ENTER}");
            }
        }
       
        #region Create Grid
     
        /// <summary>
        /// Columns are configured first, because RetriveTransfersGridColumns builds the DataTable
        /// from objTCol and needs it filled. Repository lookups are filled after binding. A second
        /// call would append the columns to objTCol again and subscribe every handler a second
        /// time.
        /// </summary>
        void CreateTransferGrid()
        {

        

            TRowidcol.Caption = "RowID";
            TRowidcol.Name = "RowID";
            TRowidcol.FieldName = "RowId";
            TRowidcol.Visible = false;
            TRowidcol.ToolTip = "1";

            TAccountNo.Caption = "Account No";
            TAccountNo.Name = "Account No"; ;
            TAccountNo.FieldName = "ANO";
            TAccountNo.Visible = true;
            TAccountNo.ColumnEdit = RepTAccountNo;
            TAccountNo.Width = 250;

            TCustomerCol.Caption = "Customer*";
            TCustomerCol.Name = "Customer*";
            TCustomerCol.FieldName = "MN";
            TCustomerCol.Visible = true;
            TCustomerCol.ColumnEdit = RepTCustomerCol;
            TCustomerCol.Width = 200;
         

            TAccountType.Caption = "Account Type";
            TAccountType.Name = "Account Type";
            TAccountType.FieldName = "AT";
            TAccountType.Visible = true;
            TAccountType.ColumnEdit = RepTAccountType;
            // The Account Type column gets no explicit Width. This line sets the editor's best-fit
            // width, and BestFitColumns later sizes the column.
            RepTAccountType.BestFitWidth = 400;

            TAmount.Caption = "Amount*";
            TAmount.Name = "Amount*";
            TAmount.FieldName = "Amt";
            TAmount.Visible = true;
            TAmount.ColumnEdit = RepTAmount;
            TAmount.Width = 200;
           
            objTCol.Add(TAccountNo);
            objTCol.Add(TCustomerCol);
            objTCol.Add(TAccountType);
            objTCol.Add(TAmount);
     
            // RowId is added last, so it is also the last column of the bound DataTable.
            objTCol.Add(TRowidcol);

            //gvTransfers
            gvTransfers.OptionsBehavior.ImmediateUpdateRowPosition = false;
            gvTransfers.OptionsFilter.AllowFilterEditor = false;
            gvTransfers.OptionsView.ShowGroupPanel = false;
            this.gvTransfers.OptionsView.ColumnAutoWidth = false;
            this.gvTransfers.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;  
            this.gvTransfers.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            this.gvTransfers.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            this.gvTransfers.OptionsCustomization.AllowColumnMoving = false;
            this.gvTransfers.Appearance.HeaderPanel.Font = new Font("Palatino Linotype", 10);
            this.gvTransfers.Columns.AddRange(objTCol.ToArray());
            this.gcTransfers.ProcessGridKey += new KeyEventHandler(gcTransfers_ProcessGridKey);
            this.gvTransfers.InitNewRow += new InitNewRowEventHandler(gvTransfers_InitNewRow);
            this.gvTransfers.CustomDrawRowIndicator += new RowIndicatorCustomDrawEventHandler(gvTransfers_CustomDrawRowIndicator);
            this.gvTransfers.InvalidRowException += new InvalidRowExceptionEventHandler(gvTransfers_InvalidRowException);

            this.gvTransfers.CellValueChanged += new CellValueChangedEventHandler(gvTransfers_CellValueChanged);
            this.gvTransfers.ShownEditor += new EventHandler(gvTranfers_ShownEditor);
            this.gvTransfers.ShowingEditor += new System.ComponentModel.CancelEventHandler(gvTransfers_ShowingEditor);
            this.gvTransfers.RowCellDefaultAlignment += new RowCellAlignmentEventHandler(gvTransfers_RowCellDefaultAlignment);
            this.gvTransfers.IndicatorWidth = 40;
            // Grid Columns

            RetriveTransfersGridColumns();
         
            gvTransfers.BestFitColumns();
            // Account numbers come from table 14, account types from table 12 with code 1001, and
            // customers from table 10 with code 1302. The same two codes are used when the editors
            // are reloaded in gvTranfers_ShownEditor.
            objCMC.LoadRepositoryItemSearchLookUpEditAllAccountNosGrid(dsDbData.Tables[14], RepTAccountNo);
            objCMC.loadMasterRepositoryItemLookUpEdit(dsDbData.Tables[12], 1001, RepTAccountType, TransType);
            objCMC.loadMasterRepositoryItemLookUpEdit(dsDbData.Tables[10], 1302, RepTCustomerCol, TransType);


            objCMC.SetGridFont(gvTransfers, new Font("Palatino Linotype", 11));
        }

        /// <summary>
        /// Before an editor opens in any of the four visible columns, the focused row's pending
        /// edits are committed. Each cell is therefore edited against a row that has already been
        /// posted.
        /// </summary>
        private void gvTransfers_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (gvTransfers.FocusedColumn.FieldName == ("ANO"))
            {
                gvTransfers.UpdateCurrentRow();
            }

            if (gvTransfers.FocusedColumn.FieldName == ("MN"))
            {
                gvTransfers.UpdateCurrentRow();
            }
            if (gvTransfers.FocusedColumn.FieldName == ("AT"))
            {
                gvTransfers.UpdateCurrentRow();
            }
            if (gvTransfers.FocusedColumn.FieldName == ("Amt"))
            {
                gvTransfers.UpdateCurrentRow();
            }

        }

        /// <summary>
        /// When an Account Type or Customer lookup editor opens, its list is reloaded from
        /// FrmMainForm.lstMDEnt, passing the cell's current value. A null or DBNull cell, or an
        /// editor with no value, passes "-1" instead. The (string) cast relies on the cell holding
        /// text, which the DataTable's string columns and InitNewRow provide.
        /// </summary>
        private void gvTranfers_ShownEditor(object sender, EventArgs e)
        {
            GridView view = sender as GridView;
            if (view.FocusedColumn.FieldName == ("AT") && view.ActiveEditor is DevExpress.XtraEditors.LookUpEdit)
            {
                DevExpress.XtraEditors.LookUpEdit edit = view.ActiveEditor as DevExpress.XtraEditors.LookUpEdit;
                string accountType = view.GetFocusedRowCellValue("AT") != null && view.GetFocusedRowCellValue("AT") != DBNull.Value ? (string)view.GetFocusedRowCellValue("AT") : "-1";
                if (edit.EditValue != null)
                {
                    objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1001, edit, TransType, accountType);
                    objTC.HideMasterLookUpEditColumns(edit);
                }
                else
                {
                    objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1001, edit, TransType, "-1");
                    objTC.HideMasterLookUpEditColumns(edit);
                }
            }
            if (view.FocusedColumn.FieldName == ("MN") && view.ActiveEditor is DevExpress.XtraEditors.LookUpEdit)
            {
                DevExpress.XtraEditors.LookUpEdit edit = view.ActiveEditor as DevExpress.XtraEditors.LookUpEdit;
                string Mn = view.GetFocusedRowCellValue("MN") != null && view.GetFocusedRowCellValue("MN") != DBNull.Value ? (string)view.GetFocusedRowCellValue("MN") : "-1";
                if (edit.EditValue != null)
                {
                    objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1302, edit, TransType, Mn);
                    objTC.HideMasterLookUpEditColumns(edit);
                }
                else
                {
                    objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1302, edit, TransType, "-1");
                    objTC.HideMasterLookUpEditColumns(edit);
                }
            }
        }

        /// <summary>
        /// Right-aligns amounts so their digits line up.
        /// </summary>
        void gvTransfers_RowCellDefaultAlignment(object sender, RowCellAlignmentEventArgs e)
        {
            if (e.Column.FieldName == ("Amt"))
            {
                e.HorzAlignment = DevExpress.Utils.HorzAlignment.Far;
            }
        }

        /// <summary>
        /// DataColumn defaults to the string type, so every column, including Amt, stores text. For
        /// example, the decimal zero set in InitNewRow is kept as "0". Replacing the DataTable
        /// discards any rows already entered.
        /// </summary>
        void RetriveTransfersGridColumns()
        {
            dtT = new DataTable("Transfers");

            for (int i = 0; i < objTCol.Count; i++)
            {
                DataColumn colId = new DataColumn();
                colId.ColumnName = objTCol[i].FieldName;
                dtT.Columns.Add(colId);
            }

            gcTransfers.DataSource = dtT;
        }

        /// <summary>
        /// The handler detaches itself while GetAccountNoByAllDetails fills the row from the chosen
        /// account number. Values that call writes into the row therefore do not re-enter this
        /// handler, and it is reattached afterwards.
        /// </summary>
        void gvTransfers_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (e.Column.FieldName == ("ANO") && !check)
            {
                this.gvTransfers.CellValueChanged -= new CellValueChangedEventHandler(gvTransfers_CellValueChanged);
                objTC.GetAccountNoByAllDetails(  Convert.ToString(gvTransfers.GetRowCellValue(e.RowHandle, "ANO")), e.RowHandle, gvTransfers);
	            this.gvTransfers.CellValueChanged += new CellValueChangedEventHandler(gvTransfers_CellValueChanged);
            }
        }

        /// <summary>
        /// Grid keys are handled only while IsDelete is false. Delete removes the selected rows and
        /// marks the key as handled, so the grid does not also process it.
        /// </summary>
        void gcTransfers_ProcessGridKey(object sender, KeyEventArgs e)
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
                    // Ctrl+N opens a new-master dialog only for a column whose Tag holds a
                    // non-empty value. The key handler is detached while the modal dialog runs and
                    // reattached afterwards.
                    if (view.FocusedColumn.Tag != null && !string.IsNullOrEmpty(view.FocusedColumn.Tag.ToString()))
                    {
                        gcTransfers.ProcessGridKey -= new KeyEventHandler(gcTransfers_ProcessGridKey);
                        newMst = new FrmNewMaster(view.FocusedColumn.Tag.ToString());
                        newMst.ShowDialog();
                        e.Handled = true;
                        gcTransfers.ProcessGridKey += new KeyEventHandler(gcTransfers_ProcessGridKey);
                    }
                }
            }
        }
        /// <summary>
        /// New rows start with "-1" for Account Type and Customer, the same placeholder
        /// gvTranfers_ShownEditor uses for an empty cell. Amount starts at zero, and RowId gets a
        /// fresh GUID string so each row can be told apart.
        /// </summary>
        void gvTransfers_InitNewRow(object sender, InitNewRowEventArgs e)
        {
            GridView view = sender as GridView;
            view.SetRowCellValue(e.RowHandle, view.Columns["AT"], "-1");
            view.SetRowCellValue(e.RowHandle, view.Columns["MN"], "-1");      
            view.SetRowCellValue(e.RowHandle, view.Columns["Amt"], decimal.Zero);
            view.SetRowCellValue(e.RowHandle, view.Columns["RowId"], Guid.NewGuid().ToString());
        }
        void gvTransfers_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            // Show row handle as row number
            if (e.RowHandle >= 0)
            {
                // Row handle 0 is displayed as 1, and so on. Negative handles, such as the
                // new-item row, keep their default indicator text.
                e.Info.DisplayText =
                    (e.RowHandle + 1).ToString(CultureInfo.CurrentCulture);
            }
        }
        void gvTransfers_InvalidRowException(object sender, InvalidRowExceptionEventArgs e)
        {
            // Suppresses the grid's built-in error message when a row fails validation.
            e.ExceptionMode = ExceptionMode.NoAction;
        }
        #endregion

        private void ShowScrolDetails_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {             
                // The scroll details window is shown only when its Status is true after it is
                // built for TransId. Otherwise a message captioned with labelControl1's text is
                // shown. Exceptions are swallowed.
                FrmScrollAdjustedDetails f = new FrmScrollAdjustedDetails(TransId,labelControl1.Text);
                if (f.Status)
                {
                    f.ShowDialog();
                }
                else
                {
                    XtraMessageBox.Show("Scroll Not Passed",labelControl1.Text);
                }
            }
            catch (Exception ex)
            {
            }
        }
    }
}
