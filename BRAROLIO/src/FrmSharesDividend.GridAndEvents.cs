/*
 * Drives a share dividend voucher: a grid with one row per member, a hidden table of holding
 * periods per member, and the header lookups, flags and toolbar around them. Load builds the grid
 * and rename hooks once, then reloads lookups and clears the form. A dividend percent or round-off
 * type entered by the user is only applied when its editor is left, through CalDividendAmount and
 * RoundOff. The shared flag check is true while a saved voucher is shown. Every change handler
 * ignores edits while it is set, and only Edit or Clear sets it back to false. IsUpdate marks that
 * the form holds an existing voucher.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Entities;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace BRAROLIO
{
    public partial class FrmSharesDividend
    {
        UsersController objUC = new UsersController();
        List<LabelControl> lstl = new List<LabelControl>();
        List<Control> lstC = new List<Control>();
        ContextMenu renameContMenu = new ContextMenu();
        FrmRename ren = new FrmRename();
        List<ComponentRenameDetailEntity> lstComponentRenameEntity = new List<ComponentRenameDetailEntity>();
        RepositoryItemLookUpEdit RepPostAccount = new RepositoryItemLookUpEdit();
        RepositoryItemSearchLookUpEdit RepAccountNo = new RepositoryItemSearchLookUpEdit();
        RepositoryItemTextEdit RepAmount = new RepositoryItemTextEdit();
        /// <summary>
        /// Dirty flags set by the change handlers and consumed by the matching Leave handlers, so
        /// recalculation runs once per edit rather than per keystroke.
        /// </summary>
        bool IsDividendChange = false, IsRFTChange = false;

        #region Methods

        /// <summary>
        /// Null, DBNull and text that does not parse all give 0. For example, "abc" gives 0 and
        /// "12.5" gives 12.5.
        /// </summary>
        private static decimal ToDecimal(object Value)
        {
            decimal Result;
            return Value != null && Value != DBNull.Value && decimal.TryParse(Convert.ToString(Value), out Result) ? Result : 0;
        }

        /// <summary>
        /// Null, DBNull and empty all map to "-1", the same id the "Select" entries use. Callers
        /// can therefore test a single value for "nothing chosen".
        /// </summary>
        private static string Value(LookUpEdit lue)
        {
            return lue.EditValue == null || lue.EditValue == DBNull.Value || Convert.ToString(lue.EditValue) == string.Empty ? "-1" : Convert.ToString(lue.EditValue);
        }

        /// <summary>
        /// Only the member's percent, amounts, post account and account number columns are
        /// editable. Every other column stays read-only whatever editor it has.
        /// </summary>
        private GridColumn DividendGridColumn(string FieldName, string Caption, RepositoryItem edit, bool Visible = true)
        {
            GridColumn column = new GridColumn();
            column.FieldName = FieldName;
            column.Name = Caption;
            column.Caption = Caption;
            column.Visible = Visible;
            // Hidden columns are marked with the tooltip "1". Visible columns keep no tooltip.
            if (!Visible)
                column.ToolTip = "1";
            if (edit != null)
                column.ColumnEdit = edit;
            column.Width = 140;
            column.OptionsColumn.AllowEdit = FieldName == "D" || FieldName == "DA" || FieldName == "ND" || FieldName == "PA" || FieldName == "AccNo";
            return column;
        }

        // One row per member with the columns the retrieve and save calls read and write.
        private void CreateDividendGrid()
        {
            // The DataTable takes its column names from the grid columns' field names, so the grid
            // binds to it by name.
            DataTable dt = new DataTable();
            List<GridColumn> objCol = new List<GridColumn>() { DividendGridColumn("MemNo", "Member No", null), DividendGridColumn("C", "Customer Code", null),
                DividendGridColumn("Cust", "Customer", null), DividendGridColumn("Categ", "Category", null, false), DividendGridColumn("SA", "Share Amount", null),
                DividendGridColumn("D", "Dividend %", RepAmount), DividendGridColumn("DA", "Dividend Amount", RepAmount), DividendGridColumn("ND", "Net Dividend", RepAmount),
                DividendGridColumn("PA", "Post Account", RepPostAccount), DividendGridColumn("AccNo", "Account No", RepAccountNo), DividendGridColumn("RowId", "RowID", null, false),
                DividendGridColumn("Trans", "TransId", null, false), DividendGridColumn("BSN", "BSN", null, false), DividendGridColumn("COMID", "COMID", null, false) };
            // SA, D, DA and ND are typed decimal so the footer sums and the numeric editors work
            // on numbers. All other columns hold strings.
            foreach (GridColumn column in objCol)
                dt.Columns.Add(column.FieldName, column.FieldName == "SA" || column.FieldName == "D" || column.FieldName == "DA" || column.FieldName == "ND" ? typeof(decimal) : typeof(string));
            gviewSD.Columns.AddRange(objCol.ToArray());
            gviewSD.OptionsView.ShowGroupPanel = false;
            gviewSD.OptionsView.ShowFooter = true;
            gviewSD.OptionsView.ColumnAutoWidth = false;
            gviewSD.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            // The footer shows the totals of dividend amount and net dividend with two decimals.
            gviewSD.Columns["DA"].Summary.Add(DevExpress.Data.SummaryItemType.Sum, "DA", "{0:n2}");
            gviewSD.Columns["ND"].Summary.Add(DevExpress.Data.SummaryItemType.Sum, "ND", "{0:n2}");
            gridSD.DataSource = dt;
            // These columns are added without a type and so hold strings. That is why every read
            // of them goes through ToDecimal or Convert.ToInt32. RIndex ties a period row to a
            // grid row handle.
            foreach (string column in new[] { "RIndex", "FromDate", "ToDate", "AgeDays", "NoOfShares", "ShareValue", "Dividendper", "DividendAmount", "RowId" })
                dtShareDetails.Columns.Add(column);
            // The handler is attached once here. CalDividendAmount and RoundOff detach and
            // reattach it around their own writes.
            gviewSD.CellValueChanged += new CellValueChangedEventHandler(this.gviewSD_CellValueChanged);
            objTC.GetUserSetDecimalRoundOffValueForGrid(RepAmount);
            objTC.SetGridFont(gviewSD, new Font("Palatino Linotype", 11F));
        }

        private void RefreshInfo()
        {
            // Each lookup reloads with its current value passed in, so a refresh keeps what the
            // user has chosen.
            objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1002, lueBranch, TransType, Value(lueBranch));
            objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1301, lueCategory, TransType, Value(lueCategory));
            objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1001, lueDA, TransType, Value(lueDA));
            objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1001, lueToAcc, TransType, Value(lueToAcc));
            foreach (LookUpEdit lue in new LookUpEdit[] { lueBranch, lueCategory, lueDA, lueToAcc })
                objTC.HideMasterLookUpEditColumns(lue);
            objTC.loadMasterRepositoryItemLookUpEdit(FrmMainForm.lstMDEnt, 1001, RepPostAccount, TransType);
            objTC.LoadAccountDetailsGridWithMemberNo(RepAccountNo);
            // The financial years as the share ledger query matches them.
            List<MaterInfoEntity> lstFy = new List<MaterInfoEntity>() { new MaterInfoEntity { Id = "-1", Name = "Select" } };
            foreach (DataRow dr in objTC.GetDataTableUsingParams("select FinancialYear from FinancialYearDetails order by StartDate").Rows)
                lstFy.Add(new MaterInfoEntity { Id = Convert.ToString(dr["FinancialYear"]), Name = Convert.ToString(dr["FinancialYear"]) });
            // The year is read before the data source is replaced and set back afterwards. A
            // refresh therefore keeps the chosen year, and an empty editor falls back to "-1".
            object Fy = lueFy.EditValue;
            lueFy.Properties.DataSource = lstFy;
            lueFy.Properties.DisplayMember = "Name";
            lueFy.Properties.ValueMember = "Id";
            lueFy.Properties.PopulateColumns();
            lueFy.Properties.ForceInitialize();
            lueFy.Properties.Columns["Id"].Visible = false;
            lueFy.EditValue = Fy ?? "-1";
        }

        private void Clear()
        {
            // Resetting check and IsUpdate first puts the form back into entry mode, so the change
            // handlers respond again.
            check = false;
            IsUpdate = false;
            TransId = string.Empty;
            // Dirty flags are dropped so that a later Leave does not recalculate a cleared grid.
            ChangeCategory = ToAccountChange = IsDateChange = IsDividendChange = IsRFTChange = false;
            ((DataTable)gridSD.DataSource).Rows.Clear();
            dtShareDetails.Rows.Clear();
            // Branch is not in this list, so the user's branch survives a clear and SetVSeries
            // below uses it.
            foreach (LookUpEdit lue in new LookUpEdit[] { lueCategory, lueFy, lueDA, lueToAcc, lueRFT })
                lue.EditValue = "-1";
            txtDividend.Text = "0.00";
            foreach (Control ctrl in lstC)
                ctrl.Enabled = true;
            gviewSD.OptionsBehavior.ReadOnly = false;
            objFC.FinancialYearDateValidation(deDate);
            objTC.ViewEditButton(txtVNumber, tbtnSave, tbtnClear, brPrint, tbtnConfig, btnHelp, tbtnRefresh, brmSMS, tbtnEdit, "C");
            SetVSeries();
            deDate.Focus();
        }

        // The series of the branch on the voucher date, "SD" when it has none.
        private void SetVSeries()
        {
            // With no branch the lookup is skipped and Series stays null, which selects the
            // fallback series.
            string Series = Value(lueBranch) == "-1" ? null : objTC.RetriveVoucherSeriesDetailsByNew(deDate, Value(lueBranch), FrmLogin.LogInRoleId, FrmLogin.LogInUserId, TransType);
            VSeries = string.IsNullOrEmpty(Series) ? "SD" : Series;
            txtVSeries.Text = VSeries;
            LUEVSeries.Text = VSeries;
            // The next voucher number shown depends on both the transaction type and the series
            // just chosen.
            lblMVno.Text = objCMC.GetMaxNumberDetails(TransType, VSeries).ToString();
        }

        private bool GIValidations()
        {
            // The nested conditions return the message of the first failing check, in on-screen
            // order. When all pass the result is the empty string.
            string Message = Value(lueBranch) == "-1" ? "Please Select Branch" : Value(lueFy) == "-1" ? "Please Select Financial Year"
                : Value(lueCategory) == "-1" ? "Please Select Category" : ToDecimal(txtDividend.Text) <= 0 ? "Please Enter Dividend %"
                : Value(lueDA) == "-1" ? "Please Select Dividend Account" : gviewSD.DataRowCount == 0 ? "No Members to pay Dividend" : string.Empty;
            // Rows are checked only while no message has been set, and the loop stops at the first
            // row whose post account is empty or "-1".
            for (int i = 0; i < gviewSD.DataRowCount && Message == string.Empty; i++)
            {
                if (string.IsNullOrEmpty(Convert.ToString(gviewSD.GetRowCellValue(i, "PA"))) || Convert.ToString(gviewSD.GetRowCellValue(i, "PA")) == "-1")
                    Message = "Please Select Post Account";
            }
            if (Message != string.Empty)
            {
                XtraMessageBox.Show(Message, this.Text);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Each period of a member's holding earns the dividend percent on the value of the shares
        /// held, for the days held out of 365; the member's dividend is the sum of the periods.
        /// </summary>
        private void CalDividendAmount()
        {
            decimal Dividend = ToDecimal(txtDividend.Text);
            // Detaching keeps the writes to D and DA below from firing the per-row handler, which
            // would recalculate each row again and round after every write.
            gviewSD.CellValueChanged -= new CellValueChangedEventHandler(this.gviewSD_CellValueChanged);
            for (int j = 0; j < gviewSD.DataRowCount; j++)
            {
                decimal Amount = 0;
                foreach (DataRow dr in dtShareDetails.Rows)
                {
                    // Period rows belong to grid row j when their RIndex equals j. A member with
                    // no period rows gets 0.
                    if (Convert.ToInt32(dr["RIndex"]) != j)
                        continue;
                    // Dividing by 36500 turns the percent into a fraction and the days into a
                    // share of a 365-day year. For example, 100 shares × 10 × 12 × 73 days / 36500
                    // gives 24.
                    decimal PeriodAmount = ToDecimal(dr["NoOfShares"]) * ToDecimal(dr["ShareValue"]) * Dividend * ToDecimal(dr["AgeDays"]) / 36500;
                    dr["Dividendper"] = Dividend;
                    dr["DividendAmount"] = PeriodAmount;
                    Amount += PeriodAmount;
                }
                // The header percent overwrites every row's D, including any percent typed on a
                // single row.
                gviewSD.SetRowCellValue(j, "D", Dividend);
                gviewSD.SetRowCellValue(j, "DA", Math.Round(Amount, 2));
            }
            // The net dividend is not updated here, so callers run RoundOff afterwards.
            gviewSD.CellValueChanged += new CellValueChangedEventHandler(this.gviewSD_CellValueChanged);
        }

        // The net dividend is the dividend amount rounded as the round-off type says: 1 to the
        // nearest rupee, 2 up; otherwise it stays as it is.
        private void RoundOff()
        {
            // Detached for the same reason as in CalDividendAmount, so setting ND does not
            // re-enter the handler.
            gviewSD.CellValueChanged -= new CellValueChangedEventHandler(this.gviewSD_CellValueChanged);
            for (int j = 0; j < gviewSD.DataRowCount; j++)
            {
                decimal Amount = ToDecimal(gviewSD.GetRowCellValue(j, "DA"));
                // With a DA of 24.01, type "1" gives 24 and type "2" gives 25. Any other value,
                // including "-1", copies DA to ND unchanged.
                switch (Value(lueRFT))
                {
                    case "1":
                        Amount = Math.Round(Amount, MidpointRounding.AwayFromZero);
                        break;
                    case "2":
                        Amount = Math.Ceiling(Amount);
                        break;
                }
                gviewSD.SetRowCellValue(j, "ND", Amount);
            }
            gviewSD.CellValueChanged += new CellValueChangedEventHandler(this.gviewSD_CellValueChanged);
        }

        private bool CheckView()
        {
            VSeries = txtVSeries.Text;
            // The voucher must first exist in this series. Only then is it checked against the
            // user's branches. Either failure empties the number and keeps focus on it.
            if (!objTC.VerifyDataExistOrNot(Convert.ToInt32(txtVNumber.Text), VSeries))
            {
                XtraMessageBox.Show("Record Not Found", TransType);
                txtVNumber.Text = "";
                txtVNumber.Focus();
                return false;
            }
            if (!objTC.VerifyBranchDataExistOrNot(Convert.ToInt32(txtVNumber.Text), VSeries))
            {
                XtraMessageBox.Show("Branch not Assigned to this User ", TransType);
                txtVNumber.Text = "";
                txtVNumber.Focus();
                return false;
            }
            return true;
        }

        private void ViewMode()
        {
            // View mode locks the header controls and the grid. tbtnEdit reverses exactly these
            // steps.
            foreach (Control ctrl in lstC)
                ctrl.Enabled = false;
            gviewSD.OptionsBehavior.ReadOnly = true;
            objTC.ViewEditButton(txtVNumber, tbtnSave, tbtnClear, brPrint, tbtnConfig, btnHelp, tbtnRefresh, brmSMS, tbtnEdit, "V");
        }

        #endregion

        #region Form events

        private void FrmSharesDividend_Load(object sender, EventArgs e)
        {
            // The designer also runs this on a double click of the form: the grid and the rename
            // menu are set up once.
            if (gviewSD.Columns.Count == 0)
            {
                // The grid and rename hooks are set up only when the grid has no columns, so later
                // runs of Load do not add duplicate columns or handlers.
                CreateDividendGrid();
                lstl = new List<LabelControl>() { lblDate, lblBranch, lblCategory, lblFy, lblDiv, lblDivAcc, lblToAct, lblRFT };
                lstC = new List<Control>() { deDate, lueBranch, lueCategory, lueFy, txtDividend, lueDA, lueToAcc, lueRFT };
                foreach (LabelControl lbl in lstl)
                    lbl.MouseUp += new MouseEventHandler(LabelControlRename_MouseUp);
                renameContMenu.MenuItems.Add("Rename", new EventHandler(RightClikRename));
            }
            // User-defined label names are reapplied on every Load.
            lstComponentRenameEntity = objFC.GetComponentRename(TransType);
            objFC.GetUserDeineName(lstl, "GI", lstComponentRenameEntity);
            objTC.LoadType(lueRFT);
            objTC.GetUserDateFormat(deDate);
            // Lookups must have their data sources before Clear sets them to "-1". Clear also
            // needs the branch in place to pick the voucher series.
            RefreshInfo();
            Clear();
        }

        private void FrmSharesDividend_Shown(object sender, EventArgs e)
        {
            deDate.Focus();
        }

        private void RightClikRename(object sender, EventArgs e)
        {
            ren.ShowDialog();
            lstComponentRenameEntity = objFC.GetComponentRename(TransType);
            objFC.GetUserDeineName(lstl, "GI", lstComponentRenameEntity);
        }

        private void LabelControlRename_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // The same FrmRename instance is told which label, or which tab page, the rename
                // targets. RightClikRename then reloads the names after its dialog.
                renameContMenu.Show((Control)sender, new Point(e.X, e.Y));
                if (sender is LabelControl)
                    ren.RenameLable((LabelControl)sender, "GI", TransType, lstComponentRenameEntity);
                else
                    ren.TabControlRenameArg(xtraTabControl1, xtraTabControl1.SelectedTabPageIndex, TransType, TransType, lstComponentRenameEntity);
            }
        }

        private void xtraTabControl1_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                renameContMenu.Show(xtraTabControl1, new Point(e.X, e.Y));
                ren.TabControlRenameArg(xtraTabControl1, xtraTabControl1.SelectedTabPageIndex, TransType, TransType, lstComponentRenameEntity);
            }
        }

        #endregion

        #region General info events

        private void lueBranch_EditValueChanged(object sender, EventArgs e)
        {
            // While a saved voucher is loaded or edited, a branch change keeps the voucher's own
            // series and number.
            if (!check && !IsUpdate)
                SetVSeries();
        }

        private void lueFy_EditValueChanged(object sender, EventArgs e)
        {
            // A change of year is recorded in the same flag as a category change.
            if (!check)
                ChangeCategory = true;
        }

        private void lueFy_Leave(object sender, EventArgs e)
        {
            // Leaving the year runs the category Leave handling, so a changed year is handled the
            // same way as a changed category.
            lueCategory_Leave(sender, e);
        }

        private void txtDividend_EditValueChanged(object sender, EventArgs e)
        {
            if (!check)
                IsDividendChange = true;
        }

        private void txtDividend_Leave(object sender, EventArgs e)
        {
            // The flag is cleared before recalculating, so leaving again without a new edit does
            // nothing.
            if (!check && IsDividendChange)
            {
                IsDividendChange = false;
                // The amounts are computed first and then rounded, because RoundOff reads the DA
                // values CalDividendAmount has just written.
                CalDividendAmount();
                RoundOff();
            }
        }

        private void lueRFT_EditValueChanged(object sender, EventArgs e)
        {
            if (!check)
                IsRFTChange = true;
        }

        private void lueRFT_Leave(object sender, EventArgs e)
        {
            // Only the net column depends on the round-off type, so the amounts are not
            // recalculated.
            if (!check && IsRFTChange)
            {
                IsRFTChange = false;
                RoundOff();
            }
        }

        // A dividend percent typed on a row works out that member's amount; a dividend amount
        // typed in is rounded again.
        private void gviewSD_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // Values loaded for a saved voucher must not trigger recalculation.
            if (check)
                return;
            if (e.Column.FieldName == "D")
            {
                // Only the edited row's periods are recomputed, with the formula used in
                // CalDividendAmount.
                decimal Amount = 0, Dividend = ToDecimal(gviewSD.GetRowCellValue(e.RowHandle, "D"));
                foreach (DataRow dr in dtShareDetails.Rows)
                {
                    if (Convert.ToInt32(dr["RIndex"]) != e.RowHandle)
                        continue;
                    decimal PeriodAmount = ToDecimal(dr["NoOfShares"]) * ToDecimal(dr["ShareValue"]) * Dividend * ToDecimal(dr["AgeDays"]) / 36500;
                    dr["Dividendper"] = Dividend;
                    dr["DividendAmount"] = PeriodAmount;
                    Amount += PeriodAmount;
                }
                // The handler is still attached, so this write raises the event again for DA. That
                // branch rounds the net dividend for all rows.
                gviewSD.SetRowCellValue(e.RowHandle, "DA", Math.Round(Amount, 2));
            }
            else if (e.Column.FieldName == "DA")
                RoundOff();
        }

        #endregion

        #region Voucher number events

        private void txtVNumber_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter loads the voucher at once, without waiting for the editor to lose focus.
            if (e.KeyCode == Keys.Enter)
                txtVNumber_Leave(sender, e);
        }

        private void txtVNumber_Leave(object sender, EventArgs e)
        {
            // An existing voucher that is being edited is not reloaded when the number box is
            // left.
            if (string.IsNullOrEmpty(txtVNumber.Text) || (IsUpdate && !check))
                return;
            if (CheckView())
            {
                // check is raised before loading so the change handlers ignore the loaded values.
                // It stays raised in view mode until Edit or Clear resets it.
                check = true;
                if (!GetViewData())
                {
                    // On a failed load the form goes back to entry mode and does not switch to
                    // view mode.
                    check = false;
                    return;
                }
                IsUpdate = true;
                ViewMode();
            }
        }

        #endregion

        #region Toolbar events

        private void tbtnSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The form is cleared only when the save succeeds and IsClearData allows it.
            if (SaveInfo() && IsClearData)
                Clear();
        }

        private void tbtnEdit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!objUC.GetEditStatusForms(TransType))
            {
                XtraMessageBox.Show("No Rights to Edit", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            // The edit is refused both without edit rights and when the voucher date is locked for
            // the user's role.
            if (!objTC.GetDateLock(deDate.DateTime.Date, FrmLogin.LogInRoleId, TransType))
                return;
            // Lowering check lets the change handlers work again. IsUpdate stays true so a branch
            // change keeps the voucher's series.
            check = false;
            IsUpdate = true;
            foreach (Control ctrl in lstC)
                ctrl.Enabled = true;
            gviewSD.OptionsBehavior.ReadOnly = false;
            objTC.ViewEditButton(txtVNumber, tbtnSave, tbtnClear, brPrint, tbtnConfig, btnHelp, tbtnRefresh, brmSMS, tbtnEdit, "E");
        }

        private void tbtnDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!objUC.GetDeleteStatusForms(TransType))
            {
                XtraMessageBox.Show("No Rights to Delete", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            if (!objTC.GetDateLock(deDate.DateTime.Date, FrmLogin.LogInRoleId, TransType))
                return;
            List<DeleteVouchers> LstTransId = new List<DeleteVouchers>();
            // Without a voucher number or series on screen, a range of vouchers is chosen in a
            // dialog instead.
            if (string.IsNullOrEmpty(txtVNumber.Text.Trim()) || string.IsNullOrEmpty(txtVSeries.Text))
            {
                FrmDeleteVouchers objFrmDeleteVouchers = new FrmDeleteVouchers(TransType, VSeries);
                objFrmDeleteVouchers.ShowDialog();
                if (!objFrmDeleteVouchers.Status)
                    return;
                // Both ends of the range are included. For example, numbers 5 to 7 try vouchers 5,
                // 6 and 7.
                for (int i = objFrmDeleteVouchers.VNumber; i <= objFrmDeleteVouchers.ToVNumber; i++)
                {
                    string Id = objTC.GetTransId(i, objFrmDeleteVouchers.VSeries);
                    // A number with no transaction id, or one failing the date lock check, is
                    // skipped without a message.
                    if (!string.IsNullOrEmpty(Id) && objTC.CheckDateLock(Id))
                        LstTransId.Add(new DeleteVouchers { TransId = Id, VSeries = objFrmDeleteVouchers.VSeries, VNumber = i });
                }
            }
            else
                LstTransId.Add(new DeleteVouchers { TransId = TransId, VSeries = txtVSeries.Text, VNumber = Convert.ToInt32(txtVNumber.Text) });
            // An empty list skips the delete call, and the form is cleared only when the delete
            // succeeds.
            if (LstTransId.Count > 0 && DeleteInfoNew(LstTransId))
            {
                XtraMessageBox.Show("Deleted", this.Text);
                Clear();
            }
        }

        private void tbtnRefresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            RefreshInfo();
        }

        private void brClear_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Clear();
        }

        private void Dividend_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            gridSD.Focus();
        }

        private void ConfigureSettings_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmConfigureSettings frmConfigureSettings = new FrmConfigureSettings(TransType, lstl, "GI", new List<LabelControl>(), string.Empty, new List<LabelControl>(), string.Empty,
                new List<DevExpress.XtraTab.XtraTabPage>() { tbDividend }, xtraTabControl1.Name, new List<LabelControl>(), string.Empty, new List<LabelControl>(), string.Empty,
                lstComponentRenameEntity, null, null, null);
            frmConfigureSettings.ShowDialog();
            if (frmConfigureSettings.Status)
            {
                lstComponentRenameEntity = objFC.GetComponentRename(TransType);
                objFC.GetUserDeineName(lstl, "GI", lstComponentRenameEntity);
            }
        }

        private void CreateOrModifyMsgs_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmCreateSMSType _objFrmCreateSMSType = new FrmCreateSMSType(TransType, true);
            _objFrmCreateSMSType.ShowDialog();
        }

        private void FixSizeAllColumns_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (XtraMessageBox.Show("Do you want to FixSize ? ", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                objFC.InsertFixAllColumnsSizes(gridSD, gviewSD, TransType, FrmLogin.LogInUserId);
        }

        private void btbnReport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The viewer is kept in a static field of the main form and opened as an MDI child of
            // the main form.
            FrmMainForm.objFrmReportViewer = new FrmReportViewer("331014", "Share Dividend Report");
            FrmMainForm.objFrmReportViewer.Text = "Share Dividend Report";
            FrmMainForm.objFrmReportViewer.MdiParent = FrmLogin.objFrmMainForm;
            FrmMainForm.objFrmReportViewer.Show();
        }

        #endregion
    }
}
