/*
 * Loads the commission payment form's lookup data, builds its transfer grid, keeps the commission
 * totals in step with the commission grid, and loads, shows and saves a voucher. RefreshInfo
 * fetches dsDbData, whose tables are read by index here, in LoadFrom, CreateTransferGrid and
 * SaveInfo, so it has to run before them. A voucher opens through txtVNumber_Leave, CheckView,
 * GetViewData and ViewMode, and Edit unlocks it through EditMode. The check flag holds off
 * recalculation while a voucher loads. SaveInfo gathers the header, commission rows, transfers and
 * one ledger line per commission row into a single JSON request.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Entities;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace BRAROLIO
{
    public partial class FrmComissionPayments
    {
        #region Methods

        private void RefreshInfo()
        {
            // The header fields carry values other than their names: Action holds the role id,
            // VNumber the sub-module id, and UpdateCommment today's date as MM-dd-yyyy.
            objGeneralHeaderEntity = new GeneralHeaderEntity();
            objGeneralHeaderEntity.Action = FrmLogin.LogInRoleId;
            objGeneralHeaderEntity.UserId = FrmLogin.LogInUserId;
            objGeneralHeaderEntity.TransType = TransType;
            objGeneralHeaderEntity.VSeries = "";
            objGeneralHeaderEntity.VNumber = FrmLogin.SubModuleId;
            objGeneralHeaderEntity.CompanyId = FrmLogin.CompanyId;
            objGeneralHeaderEntity.UpdateCommment = DateTime.Today.Date.ToString("MM-dd-yyyy");
            JObject jReq = new JObject();
            jReq.Add("Header", JsonConvert.SerializeObject(objGeneralHeaderEntity));
            // The returned tables are used by fixed index, so the service must keep this order: 9
            // feeds the branch lookup, 14 the executive, 17 the commission account, and 13 the
            // account lookup, the grid account editor and the transfer account numbers.
            dsDbData = objTC.GetFormLoadComissionpaymentInfo(jReq);
            objTC.loadMasterLookUpEdits(dsDbData.Tables[9], 1002, LUEBranch, TransType);
            objTC.HideMasterLookUpEditColumns(LUEBranch);
            objCMC.loadMasterLookUpEdits(dsDbData.Tables[14], 1004, lueExecutive, TransType);
            objCMC.HideMasterLookUpEditColumns(lueExecutive);
            objCMC.loadMasterLookUpEdits(dsDbData.Tables[17], 1001, lueComissionAccount, TransType);
            objCMC.HideMasterLookUpEditColumns(lueComissionAccount);
            objCMC.loadMasterLookUpEdits(dsDbData.Tables[13], 1001, lueAccount, TransType);
            objCMC.HideMasterLookUpEditColumns(lueAccount);
            objCMC.loadMasterRepositoryItemLookUpEdit(dsDbData.Tables[13], 1001, RepAccountCol, "Account");
        }

        void LoadFrom()
        {
            // Edit stays disabled until a voucher is loaded, and the number box is opened for
            // typing one.
            btnEdit.Enabled = false;
            txtVNumber.Enabled = true;
            List<string> lstS = objCMC.LoadVSeriesByTable(dsDbData.Tables[16], VSeries, TransType);
            // When table 16 lists series for this type, the series dropdown replaces the text box
            // and AllowMVSeries becomes 1.
            if (lstS.Count > 0)
            {
                AllowMVSeries = 1;
                LUEVSeries.Enabled = true;
                txtVSeries.Enabled = false;
                txtVSeries.Visible = false;
                for (int i = 0; i < lstS.Count; i++)
                    LUEVSeries.Properties.Items.Add(lstS[i].ToString());
            }
            // -1 is the unselected branch value. Without a branch the current series stays; with
            // one, the series for the date and branch replaces it when one is returned.
            if (LUEBranch.EditValue != null && LUEBranch.EditValue.ToString() != "-1")
            {
                string Vseries = objCMC.RetriveVoucherSeriesDetailsByTableDate(dsDbData.Tables[15], dateEdit.DateTime.Date.ToString("MM-dd-yyyy"), LUEBranch.EditValue.ToString(), FrmLogin.LogInRoleId, FrmLogin.LogInUserId, TransType);
                if (!string.IsNullOrEmpty(Vseries))
                    VSeries = Vseries;
            }
            txtVSeries.Text = VSeries;
            LUEVSeries.Text = VSeries;
        }

        List<LabelControl> GIHidelistLables()
        {
            // A new list on every call, holding the header labels in this fixed order.
            return new List<LabelControl> { lblDate, lblBranch, lblAccount, lblExcutive, lblComissionAccount, lblFromDate, lblToDate, lblFillData, lblCollectedAmount, lblComissionPercent, lblComissionAmount, lblRemarks };
        }

        void RetriveGridColumns()
        {
            // One untyped column per entry of objCol, named by its FieldName, so objCol must be
            // filled before this runs. Cell values are therefore converted with Convert.ToDecimal
            // where they are used.
            dt = new DataTable("Comission Details");
            for (int i = 0; i < objCol.Count; i++)
            {
                DataColumn objDC = new DataColumn();
                objDC.ColumnName = objCol[i].FieldName;
                dt.Columns.Add(objDC);
            }
            gridJournal.DataSource = dt;
        }

        private void CreateTransferGrid()
        {
            // The transfer grid is built in code. Each column is added to objTCol, then to
            // gvTransfers, and a table whose columns use the same field names is bound; RowId
            // stays hidden.
            TRowidcol.Caption = "RowID";
            TRowidcol.FieldName = "RowId";
            TRowidcol.Visible = false;
            TRowidcol.ToolTip = "1";
            TAccountNo.Caption = "Account No";
            TAccountNo.Name = "Account No";
            TAccountNo.FieldName = "ANO";
            TAccountNo.Visible = true;
            TAccountNo.ColumnEdit = RepTAccountNo;
            TAccountNo.Width = 180;
            TCustomerCol.Caption = "Customer*";
            TCustomerCol.Name = "Customer*";
            TCustomerCol.FieldName = "MN";
            TCustomerCol.Visible = true;
            TCustomerCol.ColumnEdit = RepTCustomerCol;
            TCustomerCol.Width = 180;
            TAccountType.Caption = "Account Type";
            TAccountType.Name = "Account Type";
            TAccountType.FieldName = "AT";
            TAccountType.Visible = true;
            TAccountType.ColumnEdit = RepTAccountType;
            TAmount.Caption = "Amount*";
            TAmount.Name = "Amount*";
            TAmount.FieldName = "Amt";
            TAmount.Visible = true;
            TAmount.ColumnEdit = RepTAmount;
            TAmount.Width = 140;
            objTCol.Add(TAccountNo);
            objTCol.Add(TCustomerCol);
            objTCol.Add(TAccountType);
            objTCol.Add(TAmount);
            objTCol.Add(TRowidcol);
            // New rows go at the bottom and rows can be added and deleted. ColumnAutoWidth is off
            // so the widths set above hold.
            gvTransfers.OptionsBehavior.ImmediateUpdateRowPosition = false;
            gvTransfers.OptionsFilter.AllowFilterEditor = false;
            gvTransfers.OptionsView.ShowGroupPanel = false;
            gvTransfers.OptionsView.ColumnAutoWidth = false;
            gvTransfers.OptionsView.NewItemRowPosition = NewItemRowPosition.Bottom;
            gvTransfers.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            gvTransfers.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            gvTransfers.Columns.AddRange(objTCol.ToArray());
            dtT = new DataTable("Transfers");
            for (int i = 0; i < objTCol.Count; i++)
                dtT.Columns.Add(objTCol[i].FieldName);
            gcTransfers.DataSource = dtT;
            // Account numbers come from dsDbData table 13, so this needs RefreshInfo first.
            // Account types and members come from the shared master list.
            objCMC.LoadRepositoryItemSearchLookUpEditAllAccountNosGrid(dsDbData.Tables[13], RepTAccountNo);
            objTC.loadMasterRepositoryItemLookUpEdit(FrmMainForm.lstMDEnt, (int)Masters.C13001_AccountTypeDetails, RepTAccountType, TransType);
            objTC.loadMasterRepositoryItemLookUpEdit(FrmMainForm.lstMDEnt, (int)Masters.C0101_Memberdetails, RepTCustomerCol, TransType);
            objTC.SetGridFont(gvTransfers, new Font("Palatino Linotype", 11F));
        }

        private void AddCellValueChangedEvents()
        {
            // Paired with RemoveCellValueChangedEvents so code can change cells without running
            // the handler. A new delegate for the same method on this form compares equal, so the
            // remove finds it; adding twice attaches the handler twice.
            gviewJournal.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gviewJournal_CellValueChanged);
        }

        private void RemoveCellValueChangedEvents()
        {
            gviewJournal.CellValueChanged -= new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gviewJournal_CellValueChanged);
        }

        /// <summary>
        /// The commission of a row is its amount at the row's percent; the net commission starts
        /// equal to it.
        /// </summary>
        private void CallComissionAmount(int RowHandle, GridView view)
        {
            // Null or DBNull cells count as zero, so a row missing either value gets a commission
            // of 0.
            decimal Amount = view.GetRowCellValue(RowHandle, "Amt") == null || view.GetRowCellValue(RowHandle, "Amt") == DBNull.Value ? 0 : Convert.ToDecimal(view.GetRowCellValue(RowHandle, "Amt"));
            decimal Percent = view.GetRowCellValue(RowHandle, "CP") == null || view.GetRowCellValue(RowHandle, "CP") == DBNull.Value ? 0 : Convert.ToDecimal(view.GetRowCellValue(RowHandle, "CP"));
            // Rounded to 2 places. An amount of 1234.50 at 2.5 percent gives 30.8625, stored as
            // 30.86 in both CAmt and NCAmt.
            decimal ComissionAmount = Math.Round(Amount * Percent / 100, 2);
            view.SetRowCellValue(RowHandle, "CAmt", ComissionAmount);
            view.SetRowCellValue(RowHandle, "NCAmt", ComissionAmount);
        }

        /// <summary>
        /// The header totals follow the grid: collected amount is the sum of the amounts and the
        /// commission amount the sum of the net commissions.
        /// </summary>
        private void CalSummaryDetails()
        {
            decimal Collected = 0, Comission = 0;
            // DataRowCount covers data rows only, not the new-item row. Null, DBNull or empty
            // cells count as zero.
            for (int i = 0; i < gviewJournal.DataRowCount; i++)
            {
                object amt = gviewJournal.GetRowCellValue(i, "Amt");
                object ncamt = gviewJournal.GetRowCellValue(i, "NCAmt");
                Collected += amt == null || amt == DBNull.Value || Convert.ToString(amt) == string.Empty ? 0 : Convert.ToDecimal(amt);
                Comission += ncamt == null || ncamt == DBNull.Value || Convert.ToString(ncamt) == string.Empty ? 0 : Convert.ToDecimal(ncamt);
            }
            txtCollectedAmount.Text = Collected.ToString("0.00");
            txtComissionAmount.Text = Comission.ToString("0.00");
            // The percent is derived, not entered. For example, collected 2000.00 with net
            // commission 50.00 gives 2.50. With nothing collected it shows 0.00 instead of
            // dividing by zero.
            txtComissionPercent.Text = Collected == 0 ? "0.00" : (Comission * 100 / Collected).ToString("0.00");
        }

        /// <summary>
        /// Loads the voucher (102): tables 0 general info, 1 commission general info, 2 commission
        /// rows, 3 account transfers. The commission account travels in BillReference.
        /// </summary>
        private bool GetViewData()
        {
            objGeneralHeaderEntity = new GeneralHeaderEntity();
            // Action 102 uses the series and number from the boxes. Fewer than four tables, or no
            // general row, returns false before anything on the form changes.
            objGeneralHeaderEntity.Action = "102";
            objGeneralHeaderEntity.UserId = FrmLogin.LogInUserId;
            objGeneralHeaderEntity.TransType = TransType;
            objGeneralHeaderEntity.VSeries = txtVSeries.Text;
            objGeneralHeaderEntity.VNumber = Convert.ToInt32(txtVNumber.Text);
            objGeneralHeaderEntity.CompanyId = FrmLogin.CompanyId;
            objGeneralHeaderEntity.UpdateCommment = "";
            JObject jsonObject = new JObject();
            jsonObject.Add("Header", JsonConvert.SerializeObject(objGeneralHeaderEntity));
            DataSet ds = objTC.GetComissionPayments(jsonObject);
            if (ds.Tables.Count < 4 || ds.Tables[0].Rows.Count == 0)
                return false;
            // check stops the percent handler from recomputing the loaded commissions.
            check = true;
            VSeries = txtVSeries.Text;
            TransId = Convert.ToString(ds.Tables[0].Rows[0]["TransId"]);
            // Throwaway editors receive fields this form does not show, and a throwaway TextEdit
            // receives the commission account. That text is then mapped through the lookup's
            // display text back to a key value before being selected.
            TextEdit txtBillReference = new TextEdit();
            // On the txtVNumber_Leave path IsUpdate is still false here, because ViewMode sets it
            // only after this returns.
            objTC.RetriveTransactionComissionPayments(ds.Tables[0], dateEdit, LUEBranch, new LookUpEdit(), new TextEdit(), lueAccount, lueExecutive, txtBillReference, memoRemarks, IsUpdate);
            lueComissionAccount.EditValue = lueComissionAccount.Properties.GetKeyValueByDisplayText(lueComissionAccount.Properties.GetDisplayText(txtBillReference.Text));
            objTC.RetriveComissionDetails(ds.Tables[2], gviewJournal, gridJournal);
            objTC.RetrivAccountTransferDetails(TransId, ds.Tables[3], gcTransfers, gvTransfers);
            // After the rows, whose changes recompute the totals.
            if (ds.Tables[1].Rows.Count > 0)
                objTC.RetriveTransactionComissionPaymentsgeneralinfo(ds.Tables[1], deFromDate, deToDate, txtCollectedAmount, txtComissionPercent, txtComissionAmount);
            return true;
        }

        /// <summary>
        /// A loaded voucher is shown read-only until Edit; the reverse of EditMode.
        /// </summary>
        private void ViewMode()
        {
            // IsUpdate is set here rather than in GetViewData. From now on SaveInfo updates the
            // loaded voucher and txtVNumber_Leave no longer reloads.
            IsUpdate = true;
            dateEdit.Enabled = false;
            lueComissionAccount.Enabled = false;
            memoRemarks.Enabled = false;
            gviewJournal.OptionsBehavior.ReadOnly = true;
            gviewJournal.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            gviewJournal.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            gvTransfers.OptionsBehavior.ReadOnly = true;
            gvTransfers.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            gvTransfers.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            // The "V" argument selects the viewing state for the number box, the toolbar buttons
            // and Edit.
            objTC.ViewEditButton(txtVNumber, tbtnSave, tbtnClear, tbtnPrint, tbtnConfig, tbtnHelp, tbtnRefresh, brm1SMS, btnEdit, "V");
        }

        private bool SaveInfo()
        {
            // Order: validation, confirmation, series and number for a new voucher, optional
            // manual number, update comment, then build and send the request.
            if (!GIValidation())
                return false;
            if (XtraMessageBox.Show("Do you want to save ?", Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return false;
            if (!IsUpdate)
            {
                TransId = Guid.NewGuid().ToString();
                string Vseries = objCMC.RetriveVoucherSeriesDetailsByTableDate(dsDbData.Tables[15], dateEdit.DateTime.Date.ToString("MM-dd-yyyy"), Convert.ToString(LUEBranch.EditValue), FrmLogin.LogInRoleId, FrmLogin.LogInUserId, TransType);
                // "CMP" is the fallback when no series is returned for the date and branch.
                VSeries = string.IsNullOrEmpty(Vseries) ? "CMP" : Vseries;
                LUEVSeries.Text = VSeries;
                GetVnumber();
            }
            // Expects an entry with this alert id in the list. When its Status is true, Yes opens
            // FrmVNumber to choose another number and No fetches the next number again.
            if (FrmMainForm.lstURAlertDetails.Find(p => p.AlertId == "140001").Status)
            {
                if (XtraMessageBox.Show("Do you want to Save this Vnumber " + VNumber.ToString() + " Or with another VNumber  ? ", Text, MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
                {
                    FrmVNumber frm = new FrmVNumber(VSeries, VNumber);
                    frm.ShowDialog();
                    VNumber = frm.NewVNumber;
                }
                else
                    GetVnumber();
            }
            IsClearData = true;
            string Comment = string.Empty;
            if (IsUpdate)
            {
                FrmUpdateComment frm = new FrmUpdateComment();
                frm.ShowDialog();
                if (!frm.Status)
                    return false;
                Comment = frm.Comment;
            }
            objGeneralHeaderEntity = new GeneralHeaderEntity();
            objGeneralHeaderEntity.Action = IsUpdate ? "103" : "101";
            objGeneralHeaderEntity.UserId = FrmLogin.LogInUserId;
            objGeneralHeaderEntity.TransType = TransType;
            objGeneralHeaderEntity.VSeries = VSeries;
            // New vouchers send number 0. ManuallyVNumber carries the chosen number only when that
            // alert is on; on update it repeats the number in the box, otherwise it is 0.
            objGeneralHeaderEntity.VNumber = IsUpdate ? Convert.ToInt32(txtVNumber.Text) : 0;
            objGeneralHeaderEntity.CompanyId = FrmLogin.CompanyId;
            objGeneralHeaderEntity.UpdateCommment = IsUpdate ? Comment : "";
            objGeneralHeaderEntity.ManuallyVNumber = FrmMainForm.lstURAlertDetails.Find(p => p.AlertId == "140001").Status ? (IsUpdate ? Convert.ToInt32(txtVNumber.Text) : VNumber) : 0;

            // Only null is mapped to "-1" here, so an empty EditValue is sent as an empty string.
            string ComissionAccount = lueComissionAccount.EditValue == null ? "-1" : Convert.ToString(lueComissionAccount.EditValue);
            LstSaveGeneralInfoDetails = objTC.InsertGeneralInfoDetail(TransId, dateEdit.DateTime.Date, LUEBranch.EditValue == null ? "-1" : Convert.ToString(LUEBranch.EditValue), FrmLogin.ComCurrency, 1,
                lueAccount.EditValue == null ? "-1" : Convert.ToString(lueAccount.EditValue), lueExecutive.EditValue == null ? "-1" : Convert.ToString(lueExecutive.EditValue), ComissionAccount, memoRemarks.Text, IsUpdate);
            LstSaveComissionpaymentGeneralInfo = new C13001_ComissionpaymentGeneralInfoEntity();
            LstSaveComissionpaymentGeneralInfo.TransId = TransId;
            LstSaveComissionpaymentGeneralInfo.FromDate = deFromDate.DateTime.Date;
            LstSaveComissionpaymentGeneralInfo.ToDate = deToDate.DateTime.Date;
            // These totals come from the boxes CalSummaryDetails fills, so they match the grid as
            // of the last recalculation. An empty box counts as zero.
            LstSaveComissionpaymentGeneralInfo.CollectedAmount = string.IsNullOrEmpty(txtCollectedAmount.Text) ? 0 : Convert.ToDecimal(txtCollectedAmount.Text);
            LstSaveComissionpaymentGeneralInfo.ComissionPercent = string.IsNullOrEmpty(txtComissionPercent.Text) ? 0 : Convert.ToDecimal(txtComissionPercent.Text);
            LstSaveComissionpaymentGeneralInfo.ComissionAmount = string.IsNullOrEmpty(txtComissionAmount.Text) ? 0 : Convert.ToDecimal(txtComissionAmount.Text);
            LstSaveComissionpaymentInfo = objTC.InsertComissionpaymentInfo(TransId, gridJournal);
            LstSaveAccountTransferDetails = objTC.InsertAccountTransferDetailsAS(TransId, gcTransfers, IsUpdate);
            lstLedger = new List<C10001_LedgerDetailsEntity>();
            // One ledger line per commission row: the row's account against the commission
            // account, for the row's commission amount, at the voucher date. lstLedger is passed
            // in on each call and replaced by the returned list.
            for (int i = 0; i < LstSaveComissionpaymentInfo.Count; i++)
            {
                lstLedger = objTC.IorULedgerTableOnlySingleLine(LstSaveComissionpaymentInfo[i].Account, ComissionAccount, LstSaveComissionpaymentInfo[i].ComissionAmount, LstSaveComissionpaymentInfo[i].RowId, i, TransId,
                    dateEdit.DateTime.Date, dateEdit.DateTime.Date, TransType, false, "-1", "-1", "-1", "-1", "-1", memoRemarks.Text, "", lstLedger);
            }
            // Scroll details are sent as an empty list.
            lstSDEntity = new List<C13001_ScrollDetailsEntity>();

            JObject jsonObject = new JObject();
            // Each part is serialized separately and stored as a string property, so the request
            // nests JSON text inside JSON.
            jsonObject.Add("Header", JsonConvert.SerializeObject(objGeneralHeaderEntity));
            jsonObject.Add("GeneralInfoDetails", JsonConvert.SerializeObject(LstSaveGeneralInfoDetails));
            jsonObject.Add("ComissionpaymentGeneralInfo", JsonConvert.SerializeObject(LstSaveComissionpaymentGeneralInfo));
            jsonObject.Add("ComissionpaymentInfo", JsonConvert.SerializeObject(LstSaveComissionpaymentInfo));
            jsonObject.Add("AccountTransferDetails", JsonConvert.SerializeObject(LstSaveAccountTransferDetails));
            jsonObject.Add("ScrollDetails", JsonConvert.SerializeObject(lstSDEntity));
            jsonObject.Add("LedgerDetails", JsonConvert.SerializeObject(lstLedger));
            string InsertStatus = "";
            try
            {
                // An exception from the service is caught and falls into the same "Data not saved"
                // path. Only "Success" counts as saved.
                InsertStatus = objTC.InsertComissionPayments(jsonObject);
            }
            catch (Exception)
            {
                InsertStatus = "";
            }
            if (InsertStatus == "Success")
            {
                XtraMessageBox.Show((IsUpdate ? "Updated" : "Saved") + " with Voucher Number " + VSeries + " " + (IsUpdate ? txtVNumber.Text : VNumber.ToString()), Text);
                return true;
            }
            XtraMessageBox.Show("Data not saved", Text);
            return false;
        }

        #endregion

        #region Events

        private void tbtnSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Clears only after SaveInfo returns true and IsClearData is set.
            if (SaveInfo() && IsClearData)
                Clear();
        }

        private void tbtnClear_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Clear();
        }

        private void btnEdit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Edit needs edit rights, an open date and CheckView before EditMode unlocks the form.
            // check is cleared only after EditMode, so later changes are recalculated.
            if (!objUC.GetEditStatusForms(TransType))
            {
                XtraMessageBox.Show("No Rights to Edit", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (!objTC.GetDateLock(dateEdit.DateTime.Date, FrmLogin.LogInRoleId, TransType))
                return;
            if (CheckView())
            {
                EditMode();
                check = false;
            }
        }

        /// <summary>
        /// A voucher number typed in opens the saved voucher in view mode, with Edit enabled.
        /// </summary>
        public void txtVNumber_Leave(object sender, EventArgs e)
        {
            // The order of the tests matters: nothing loads when the box is empty or a voucher is
            // already shown. ViewMode runs only if CheckView passes and the voucher was found.
            if (!string.IsNullOrEmpty(txtVNumber.Text) && !IsUpdate && CheckView() && GetViewData())
            {
                ViewMode();
                // Focuses the first Edit link, if the button is placed on a bar.
                if (btnEdit.Links.Count > 0)
                    btnEdit.Links[0].Focus();
            }
        }

        private void tbtnRefresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            RefreshInfo();
        }

        private void gviewJournal_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            // Empties only the column header menu of the commission grid; other menus keep their
            // items.
            if (e.MenuType == GridMenuType.Column)
            {
                (e.Menu as DevExpress.XtraGrid.Menu.GridViewColumnMenu).Items.Clear();
            }
        }

        void gridJournal_MouseUp(object sender, MouseEventArgs e)
        {
            // A right-click on a column of the commission grid passes that column's absolute index
            // to the rename helper, with the grid's table name and the transaction type.
            if (e.Button == MouseButtons.Right)
            {
                GridHitInfo hitInfo = gridJournal.GetViewAt(e.Location).CalcHitInfo(e.Location) as GridHitInfo;
                if (hitInfo != null && hitInfo.Column != null)
                    ren.GridRenameArg(gviewJournal, hitInfo.Column.AbsoluteIndex, "Comission Details", TransType, lstComponentRenameEntity);
            }
        }

        /// <summary>
        /// The lookup's button opens the branch master, as Ctrl+N does for the grid columns, and
        /// reloads the lookups afterwards.
        /// </summary>
        private void LUEBranch_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // A new master form is shown modally, so RefreshInfo runs only after it closes.
            // RefreshInfo re-queries the service and reloads every lookup, not only the branch.
            newMst = new FrmNewMaster("1002");
            newMst.ShowDialog();
            RefreshInfo();
        }

        #endregion
    }
}
