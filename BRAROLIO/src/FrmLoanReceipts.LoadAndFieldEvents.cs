/*
 * Runs the loan receipt voucher form. Load hooks up the print and SMS menu items, builds the
 * paired label and control lists used for validation, renaming and the configure dialog, and sets
 * the voucher date, series and next number. Editing follows one pattern: an EditValueChanged or
 * TextChanged handler marks a field dirty, and that field's Leave handler recomputes only when the
 * mark is set, then clears it. The shared check flag turns all of this off while code itself fills
 * controls, so programmatic writes do not set off more recalculation. Amounts flow one way:
 * balance interest feeds the actual amount, which feeds the total and the final balance. Clear
 * puts the form back into entry mode, and ViewMode locks a loaded voucher.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Entities;

namespace BRAROLIO
{
    public partial class FrmLoanReceipts : DevExpress.XtraEditors.XtraForm
    {
        #region Load
        private void FrmLoanReceipts_Load(object sender, EventArgs e)
        {
            // LoadPrintFormatDetails fills tbtnPrint with one item per print format. The loop that
            // follows subscribes each item to PrintItems_ItemClick, which reads the chosen format
            // from the item's Tag. Only links present at this point get a handler, so the loop
            // must run after the load.
            objTC.LoadPrintFormatDetails(TransType, tbtnPrint, barManager1, bar1);
            foreach (DevExpress.XtraBars.BarItemLink link in tbtnPrint.ItemLinks)
            {
                link.Item.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(PrintItems_ItemClick);
            }
            // Same pattern for SMS: the menu is filled first, then each item is wired to
            // SMSItems_ItemClick, which passes e.Item.Tag on as the message type.
            objTC.LoadSMSTransaction(TransType, btnSMS, barManager1, bar1);
            foreach (DevExpress.XtraBars.BarItemLink link in btnSMS.ItemLinks)
            {
                link.Item.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(SMSItems_ItemClick);
            }
            // lstl and lstC are parallel lists, where the label at index i captions the control at
            // index i. GIValidation depends on this pairing, so a new control must be added at the
            // same position in GIlistLables. Both lists hold ten entries.
            lstl = GIlistLables();
            lstC = new List<Control>() { dateEdit, lueBranch, lueAccountNo, lueMemberNo, lueMemName, lueAccountType, lueAccountBranch, deLedgerDate, txtBillRef, txtRemarks };
            // lstLoanR and lstLoanRC pair the details-tab labels and controls in the same way, 35
            // each. Clear and ViewMode also walk lstLoanRC to zero or lock every detail field.
            lstLoanR = DIlistlabels();
            lstLoanRC = new List<Control>() { txtloanDate, txtloanAmt, TxtEmiAmt, deStart, deenddate, txtBP, txtEmiBalance, txtEMIPrinciple, deLICD, deIntCalculateddate,
                txtNoOfDays, txtIntRate, txtBalnceIn, txtPendingInterest, txtSINt, txtSubsidy1, txtSubsidy2, luePenalInterestType, txtPenalInterest, txtPreclosingCharges,
                txtTotalInterest, txtActualAmount, txtAmount, txtAdjusPr, txtAdjusInt, txtAdjustedPenalInt, txtAdjustedPreclosingCharges, txtEMIAdjustedAmount, txtRebateAmount,
                txtChargesAmount, lueChargesAccount, txtDiscountAmount, lueDiscountAccount, txtTotalAmount, txtFinalBalance };
            // Snapshot of the tab pages, handed to FrmConfigureSettings in brConfig_ItemClick.
            tabLst = new List<DevExpress.XtraTab.XtraTabPage>();
            foreach (DevExpress.XtraTab.XtraTabPage page in xtraTabControl1.TabPages)
            {
                tabLst.Add(page);
            }
            // The date starts at today. FinancialYearDateValidation may then move it, and the
            // user's role decides whether it can be edited at all.
            dateEdit.DateTime = DateTime.Today;
            objFC.FinancialYearDateValidation(dateEdit);
            dateEdit.Enabled = objUC.GetUserRoleDateConfigureDetail(FrmLogin.LogInRoleId);
            objTC.LoadAllAccountNoDetails(lueAccountNo, false, "");
            // When any voucher series comes back for this transaction type, the form switches to
            // pick-from-list mode: LUEVSeries is enabled and filled, txtVSeries is hidden, and
            // AllowMVSeries records the mode.
            List<string> lst = objCMC.LoadVSeriesByTable(dsDbData.Tables[15], VSeries, TransType);
            if (lst.Count > 0)
            {
                AllowMVSeries = 1;
                LUEVSeries.Enabled = true;
                txtVSeries.Enabled = false;
                txtVSeries.Visible = false;
                for (int i = 0; i < lst.Count; i++)
                {
                    LUEVSeries.Properties.Items.Add(lst[i]);
                }
            }
            // SetBranchVSeries must run before GetMaxNumberDetails, because the next voucher
            // number shown in lblMVno is looked up for the series it sets.
            SetBranchVSeries();
            lblMVno.Text = objTC.GetMaxNumberDetails(TransType, VSeries).ToString();
            btnEdit.Enabled = false;
            // Menu items are created once here. Each MenuItems.Add adds another entry, so
            // repeating these calls elsewhere would duplicate the menu lines.
            renameContMenu.MenuItems.Add("Rename", new EventHandler(RightClikRename));
            cmCreateMasters.MenuItems.Add("Create", new EventHandler(RightClikCreateMaster));
            CMGILedgerReport.MenuItems.Add("Ledger Report", new EventHandler(RightClikViewLedger));
            CMGICustomerLedgerReport.MenuItems.Add("Show Cutomer Ledger", new EventHandler(RightClikViewCustomerLedger));
            // Both lookups share one handler, which records the right-clicked edit in objLUE so
            // RightClikCreateMaster knows which master to create.
            lueBranch.MouseUp += new MouseEventHandler(LueBranch_MouseUp);
            lueAccountType.MouseUp += new MouseEventHandler(LueBranch_MouseUp);
            lblDate.MouseUp += new MouseEventHandler(LabelControlRename_MouseUp);
            lblRemarks.MouseUp += new MouseEventHandler(LabelControlRename_MouseUp);
            // Renamed captions are read and applied to the labels before the lists are handed to
            // GIGenerateControlsForInventoryNew.
            lstComponentRenameEntity = objFC.GetComponentRename(TransType);
            objFC.GetUserDeineName(lstl, "GI", lstComponentRenameEntity);
            objFC.GIGenerateControlsForInventoryNew(lstl, lstC, 5);
            // Flags are reset last, so the first user edits after load are the ones that register.
            check = false;
            IsAcEdit = false;
            dateEdit.Focus();
        }

        private void SetBranchVSeries()
        {
            // "-1" is the form's value for "nothing selected" on lookups. The branch series
            // replaces VSeries only when a non-empty one is found; otherwise the previous series
            // stays. Both the text box and the lookup get it, so whichever is visible shows the
            // same series.
            if (lueBranch.EditValue != null && Convert.ToString(lueBranch.EditValue) != "-1")
            {
                string voucher = objFC.RetriveVoucherSeriesDetailsBy(FrmLogin.FinancialYear, lueBranch.EditValue.ToString(), FrmLogin.LogInRoleId, FrmLogin.LogInUserId, TransType);
                if (!string.IsNullOrEmpty(voucher))
                {
                    VSeries = voucher;
                }
            }
            txtVSeries.Text = VSeries;
            LUEVSeries.Text = VSeries;
        }

        /// <summary>
        /// The order must match lstC in FrmLoanReceipts_Load index for index.
        /// </summary>
        private List<LabelControl> GIlistLables()
        {
            return new List<LabelControl>() { lblDate, lblBranch, lblAccountNo, lblMemberNo, lblMemberName, lblAccountType, lblAccountBranch, lblLedgerDate, lblBillRef, lblRemarks };
        }

        /// <summary>
        /// The order must match lstLoanRC in FrmLoanReceipts_Load index for index.
        /// </summary>
        private List<LabelControl> DIlistlabels()
        {
            return new List<LabelControl>() { lblLoanDate, lblLoanamou, lblEmiAm, lblStartdate, lblEnddate, lblBalanceprinciple, lblEmiBalance, lblEMIPrinciple, lblLICD, lblIntCalculateddate,
                lblNoOfDays, lblinterestRate, lblbalanceinterest, lblPendingInterest, lblsubInt, lblSubsidy1, lblSubsidy2, lblPenalInterestType, lblPenalInterest, lblPreclosingCharges,
                lblTotalInterest, lblActualAmount, lblAdjusAmt, lblAdjustprin, lblAdjustint, lblAdjustedPenalInt, lblAdjustedPreclosingCharges, lblEMIAdjustedAmount, lblRebateAmount,
                lblChargesAmount, lblChargesAccount, lblDiscountAmount, lblDiscountAccount, lblTotalAmount, lblFinalBalance };
        }

        private void GIGenerateControls(List<LabelControl> lstl, List<Control> lstC, int NoofRows)
        {
            objTC.GIGenerateControls(lstl, lstC, NoofRows);
        }

        private bool GIValidation()
        {
            // A field counts as required when its label caption contains "*". Because captions can
            // be renamed, renaming a label can change whether its field is required. Hidden
            // controls are skipped.
            for (int icount = 0; icount < lstl.Count; icount++)
            {
                if (lstl[icount].Text.Contains("*") && lstC[icount].Visible)
                {
                    // DevExpress editors are read through EditValue and other controls through
                    // Text. Null, DBNull, an empty string and "-1" all count as missing.
                    // Validation stops at the first missing field and focuses it.
                    object value = lstC[icount] is BaseEdit ? ((BaseEdit)lstC[icount]).EditValue : lstC[icount].Text;
                    if (value == null || value == DBNull.Value || Convert.ToString(value) == string.Empty || Convert.ToString(value) == "-1")
                    {
                        XtraMessageBox.Show("Please Enter " + lstl[icount].Text, this.Text);
                        lstC[icount].Focus();
                        return false;
                    }
                }
            }
            // The account number is checked on its own, whatever its caption says, so a voucher
            // can never pass without one.
            if (lueAccountNo.EditValue == null || Convert.ToString(lueAccountNo.EditValue) == "-1")
            {
                XtraMessageBox.Show("Please Enter " + lblAccountNo.Text, this.Text);
                lueAccountNo.Focus();
                return false;
            }
            return true;
        }

        private bool GetScrollNumbers()
        {
            // Scroll numbers are issued only to users whose assignment entity exists and has
            // Authentication set; otherwise the final message is shown.
            UserAssignNumberEntity objUEntity = objUC.GetUSerAssignAuthenticationDetailsDetail(FrmLogin.LogInUserId);
            if (objUEntity != null && objUEntity.Authentication)
            {
                int? scrollno = objTC.GettingScrollDetails(dateEdit.DateTime.Date);
                // Worked example: if the last scroll for the voucher date is 41, ScrollNumber
                // becomes 42 and ScrollNumber1 becomes 43. With no scroll yet for that date, the
                // user's FromNo is used. A FromNo of 0 or less fails the check below.
                ScrollNumber = scrollno != null ? Convert.ToInt32(scrollno) + 1 : objUEntity.FromNo;
                ScrollNumber1 = ScrollNumber + 1;
                if (ScrollNumber <= 0)
                {
                    MessageBox.Show("Please Assign Scroll Number For User " + FrmLogin.LogInUserName, TransType);
                    return false;
                }
                return true;
            }
            MessageBox.Show("Scroll Number Not Assigned Please Assign to This User", this.Text);
            return false;
        }

        public void PhotoandSinaturegetfilename()
        {
            try
            {
                // Both pictures are cleared first, so a failed load shows blank images instead of
                // the previous member's pictures.
                Customer.Image = null;
                Signature.Image = null;
                string MembershipNo = objMC.GetMenberShipNo(Convert.ToString(lueMemName.EditValue));
                // The file path is the base folder plus the membership number plus ".jpg". If the
                // photo load throws, the signature is not attempted, and the exception is caught
                // with both images left empty.
                Customer.Image = Image.FromFile(objTC.GetCustomerPhotoPath() + MembershipNo + ".jpg");
                Signature.Image = Image.FromFile(objTC.GetCustomerSignaturePath() + MembershipNo + ".jpg");
            }
            catch (Exception)
            {
            }
        }

        private void RefreshInfo()
        {
            // Reloads the master list and rebuilds each lookup from it, passing each edit's
            // current value. RightClikCreateMaster calls this after a new master is created.
            FrmMainForm.lstMDEnt = objMC.GetMasterDetails();
            objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1002, lueBranch, TransType, Convert.ToString(lueBranch.EditValue));
            objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1002, lueAccountBranch, TransType, Convert.ToString(lueAccountBranch.EditValue));
            objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1001, lueAccountType, TransType, Convert.ToString(lueAccountType.EditValue));
            objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1001, lueChargesAccount, TransType, Convert.ToString(lueChargesAccount.EditValue));
            objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1001, lueDiscountAccount, TransType, Convert.ToString(lueDiscountAccount.EditValue));
            objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1302, lueMemName, TransType, Convert.ToString(lueMemName.EditValue));
            objTC.HideMasterLookUpEditColumns(lueBranch);
            objTC.HideMasterLookUpEditColumns(lueAccountBranch);
            objTC.HideMasterLookUpEditColumns(lueAccountType);
            objTC.HideMasterLookUpEditColumns(lueChargesAccount);
            objTC.HideMasterLookUpEditColumns(lueDiscountAccount);
            objTC.HideMasterLookUpEditColumns(lueMemName);
            objTC.loadMasterRepositoryItemLookUpEdit(FrmMainForm.lstMDEnt, 1001, repaccount, TransType);
            // The account list is reloaded with IsUpdate and TransId, so in update mode it is
            // queried for the loaded voucher.
            objTC.LoadAllAccountNoDetails(lueAccountNo, IsUpdate, TransId);
        }

        private void Clear()
        {
            // check stays true through the whole reset, so every value written below skips the
            // dirty flags and recalculations in the field handlers. It is set back to false near
            // the end.
            check = true;
            IsUpdate = false;
            IsDelete = false;
            TransId = string.Empty;
            ScrollNumber = 0;
            ScrollNumber1 = 0;
            objFC.FinancialYearDateValidation(dateEdit);
            dateEdit.Enabled = objUC.GetUserRoleDateConfigureDetail(FrmLogin.LogInRoleId);
            lueAccountNo.EditValue = "-1";
            // Lookups are put back on the key whose display text is "SELECT".
            lueMemberNo.EditValue = lueMemberNo.Properties.GetKeyValueByDisplayText("SELECT");
            lueMemName.EditValue = lueMemName.Properties.GetKeyValueByDisplayText("SELECT");
            lueAccountType.EditValue = lueAccountType.Properties.GetKeyValueByDisplayText(lueAccountType.Properties.GetDisplayText("999999"));
            lueChargesAccount.EditValue = lueChargesAccount.Properties.GetKeyValueByDisplayText("SELECT");
            lueDiscountAccount.EditValue = lueDiscountAccount.Properties.GetKeyValueByDisplayText("SELECT");
            luePenalInterestType.EditValue = luePenalInterestType.Properties.GetKeyValueByDisplayText("SELECT");
            // Every text field on the details tab is set to "0.00". DateEdit derives from TextEdit
            // in DevExpress, so dates are excluded explicitly. txtNoOfDays is then set to "0"
            // because it holds a day count.
            foreach (Control c in lstLoanRC)
            {
                if (c is TextEdit && !(c is DateEdit))
                {
                    c.Text = "0.00";
                }
            }
            txtNoOfDays.Text = "0";
            chkClose.Checked = false;
            txtRemarks.Text = string.Empty;
            txtBillRef.Text = string.Empty;
            txtTTransId.Text = string.Empty;
            txtTRowId.Text = string.Empty;
            deLedgerDate.DateTime = dateEdit.DateTime.Date;
            ((DataTable)gridReceipts.DataSource).Rows.Clear();
            // dtT is created only in CreateTransferGrid, hence the null check before clearing it.
            if (dtT != null)
            {
                dtT.Rows.Clear();
            }
            dtLoanReceiptAdjustedDetails.Rows.Clear();
            Customer.Image = null;
            Signature.Image = null;
            foreach (Control c in lstC)
            {
                c.Enabled = true;
            }
            foreach (Control c in lstLoanRC)
            {
                c.Enabled = true;
            }
            chkClose.Enabled = true;
            dateEdit.Enabled = objUC.GetUserRoleDateConfigureDetail(FrmLogin.LogInRoleId);
            gViewReceipts.OptionsBehavior.ReadOnly = false;
            gvTransfers.OptionsBehavior.ReadOnly = false;
            LUEVSeries.Enabled = true;
            txtVNumber.Enabled = true;
            txtVNumber.ReadOnly = false;
            txtVNumber.Text = string.Empty;
            SetBranchVSeries();
            lblMVno.Text = objTC.GetMaxNumberDetails(TransType, VSeries).ToString();
            // "C" puts the toolbar buttons into entry mode, against "V" in ViewMode.
            objTC.ViewEditButton(txtVNumber, tbtnSave, tbtnClear, tbtnPrint, tbtnConfig, tbtnHelp, tbtnRefresh, btnSMS, btnEdit, "C");
            btnDelete.Enabled = true;
            IsAcEdit = false;
            IsAmtAdit = false;
            check = false;
            lueAccountNo.Focus();
        }

        private void ViewMode()
        {
            // A loaded voucher is marked for update and delete. Every input and both grids are
            // then locked until Clear runs.
            IsDelete = true;
            IsUpdate = true;
            foreach (Control c in lstC)
            {
                c.Enabled = false;
            }
            foreach (Control c in lstLoanRC)
            {
                c.Enabled = false;
            }
            chkClose.Enabled = false;
            gViewReceipts.OptionsBehavior.ReadOnly = true;
            gvTransfers.OptionsBehavior.ReadOnly = true;
            LUEVSeries.Enabled = false;
            // The scroll details button is shown when either of the two feature flags is on.
            if (FrmMainForm.lstFCDEnt.Find(p => p.Id == 130002).Status || FrmMainForm.lstFCDEnt.Find(p => p.Id == 130023).Status)
            {
                ShowscrollDetails.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            }
            objTC.ViewEditButton(txtVNumber, tbtnSave, tbtnClear, tbtnPrint, tbtnConfig, tbtnHelp, tbtnRefresh, btnSMS, btnEdit, "V");
        }
        #endregion

        #region Grids
        private void CreateTransferGrid()
        {
            // Each column's FieldName must match a dtT column, because dtT is built from these
            // same FieldNames below.
            TRowidcol.Caption = "RowID";
            TRowidcol.Name = "RowID";
            TRowidcol.FieldName = "RowId";
            TRowidcol.Visible = false;
            TRowidcol.ToolTip = "1";
            TAccountNo.Caption = "Account No";
            TAccountNo.Name = "Account No";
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
            TAmount.Caption = "Amount*";
            TAmount.Name = "Amount*";
            TAmount.FieldName = "Amt";
            TAmount.Visible = true;
            TAmount.ColumnEdit = RepTAmount;
            TAmount.Width = 200;
            TBalCol.Caption = "Balance";
            TBalCol.Name = "Balance";
            TBalCol.FieldName = "Bal";
            TBalCol.Visible = true;
            TBalCol.ColumnEdit = repTBalCol;
            // The balance column is display only; RetriveTransfersLedgerBalance writes it.
            repTBalCol.ReadOnly = true;
            objTCol.Add(TAccountNo);
            objTCol.Add(TCustomerCol);
            objTCol.Add(TAccountType);
            objTCol.Add(TAmount);
            objTCol.Add(TBalCol);
            objTCol.Add(TRowidcol);
            gvTransfers.OptionsView.ShowGroupPanel = false;
            gvTransfers.OptionsView.ColumnAutoWidth = false;
            gvTransfers.OptionsView.NewItemRowPosition = NewItemRowPosition.Bottom;
            gvTransfers.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            gvTransfers.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            gvTransfers.OptionsCustomization.AllowColumnMoving = false;
            gvTransfers.Columns.AddRange(objTCol.ToArray());
            gvTransfers.InitNewRow += new InitNewRowEventHandler(gvTransfers_InitNewRow);
            gvTransfers.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(gvTransfers_CellValueChanged);
            gvTransfers.IndicatorWidth = 40;
            // DataTable.Columns.Add with only a name creates string columns. So "Amt" is stored as
            // text and read through ToDecimal, and "Bal" holds formatted text such as "700.00 Dr".
            dtT = new DataTable("Transfers");
            for (int i = 0; i < objTCol.Count; i++)
            {
                dtT.Columns.Add(objTCol[i].FieldName);
            }
            gcTransfers.DataSource = dtT;
            objTC.LoadAccountDetailsGridWithMemberNo(RepTAccountNo);
            objCMC.loadMasterRepositoryItemLookUpEdit(dsDbData.Tables[11], 1001, RepTAccountType, TransType);
            objCMC.loadMasterRepositoryItemLookUpEdit(dsDbData.Tables[10], 1302, RepTCustomerCol, TransType);
        }

        private void gvTransfers_InitNewRow(object sender, InitNewRowEventArgs e)
        {
            GridView view = sender as GridView;
            // New rows start with an amount of 0 and a fresh GUID as RowId, which gives each
            // transfer row a unique key.
            view.SetRowCellValue(e.RowHandle, view.Columns["Amt"], 0);
            view.SetRowCellValue(e.RowHandle, view.Columns["RowId"], Guid.NewGuid().ToString());
        }

        private void gvTransfers_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // Only account, account type and amount changes affect balances. check is set inside
            // RetriveTransfersLedgerBalance, so its own writes to "Bal" do not come back here.
            if (!check && (e.Column.FieldName == "ANO" || e.Column.FieldName == "AT" || e.Column.FieldName == "Amt"))
            {
                RetriveTransfersLedgerBalance();
            }
        }

        /// <summary>
        /// Shows each transfer row's ledger balance (as on the voucher date, without this voucher)
        /// after the amounts of the rows above it, as Dr or Cr.
        /// </summary>
        private void RetriveTransfersLedgerBalance()
        {
            check = true;
            // DataRowCount leaves out the new-item row. Rows without an account, without a type,
            // or with type "-1" are skipped, and their "Bal" cell is left as it was.
            for (int i = 0; i < gvTransfers.DataRowCount; i++)
            {
                string ano = Convert.ToString(gvTransfers.GetRowCellValue(i, "ANO"));
                string at = Convert.ToString(gvTransfers.GetRowCellValue(i, "AT"));
                if (string.IsNullOrEmpty(ano) || string.IsNullOrEmpty(at) || at == "-1")
                {
                    continue;
                }
                decimal Bal = objTC.GetAccountNoBalance(ano, at, dateEdit.DateTime.Date, TransId);
                // Earlier rows for the same account and type are subtracted. Example: ledger
                // balance 1000 and an earlier matching row of 300 gives 700 for this row.
                for (int j = 0; j < i; j++)
                {
                    if (Convert.ToString(gvTransfers.GetRowCellValue(j, "ANO")) == ano && Convert.ToString(gvTransfers.GetRowCellValue(j, "AT")) == at)
                    {
                        Bal -= ToDecimal(gvTransfers.GetRowCellValue(j, "Amt"));
                    }
                }
                // A positive balance shows as Dr and anything else as Cr: 700 gives "700.00 Dr",
                // -200 gives "200.00 Cr", and 0 gives "0.00 Cr".
                gvTransfers.SetRowCellValue(i, "Bal", Math.Abs(Bal).ToString("0.00") + (Bal > 0 ? " Dr" : " Cr"));
            }
            check = false;
        }

        private void gViewReceipts_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                GridHitInfo info = ((GridView)sender).CalcHitInfo(e.Location);
                // Only right-clicks on an account cell count. The cell value is kept in
                // ContextMemuClickedValue for the report handlers, "Acc" opens the ledger menu and
                // "AccNo" opens the customer-ledger menu.
                if (info != null && info.InRowCell && (info.Column.FieldName == "Acc" || info.Column.FieldName == "AccNo"))
                {
                    ContextMemuClickedValue = Convert.ToString(gViewReceipts.GetRowCellValue(info.RowHandle, info.Column));
                    (info.Column.FieldName == "Acc" ? CMGILedgerReport : CMGICustomerLedgerReport).Show(gridReceipts, e.Location);
                }
            }
        }

        private void gvTransfers_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                GridHitInfo info = ((GridView)sender).CalcHitInfo(e.Location);
                // In the transfer grid, the type column "AT" opens the ledger menu and the account
                // column "ANO" opens the customer-ledger menu.
                if (info != null && info.InRowCell && (info.Column.FieldName == "ANO" || info.Column.FieldName == "AT"))
                {
                    ContextMemuClickedValue = Convert.ToString(gvTransfers.GetRowCellValue(info.RowHandle, info.Column));
                    (info.Column.FieldName == "AT" ? CMGILedgerReport : CMGICustomerLedgerReport).Show(gcTransfers, e.Location);
                }
            }
        }
        #endregion

        #region Calculations
        private decimal ToDecimal(object value)
        {
            decimal d;
            // Parsing uses the current culture. Null, empty or non-numeric text gives 0, so a
            // blank field adds nothing to a sum.
            return value != null && decimal.TryParse(Convert.ToString(value), out d) ? d : 0;
        }

        /// <summary>
        /// Balance interest up to the interest calculation date on the balance principal, with the
        /// day count since the last interest calculation date.
        /// </summary>
        private void CalBalanceInterest()
        {
            // The interest date is used only while its editor is visible; otherwise interest runs
            // to the voucher date. Days are clamped at 0, so a last interest date after the end
            // date shows 0 days.
            DateTime toDate = deIntCalculateddate.Visible ? deIntCalculateddate.DateTime.Date : dateEdit.DateTime.Date;
            txtNoOfDays.Text = Math.Max(0, (toDate - deLICD.DateTime.Date).Days).ToString();
            // Balance interest = calNewInterest30Days(rate, balance principal, end date, last
            // interest date, 0) + pending interest - subsidy interest. Example: a result of 50,
            // pending 20 and subsidy 5 gives "65.00".
            txtBalnceIn.Text = (calNewInterest30Days(ToDecimal(txtIntRate.Text), ToDecimal(txtBP.Text), toDate, deLICD.DateTime.Date, 0) + ToDecimal(txtPendingInterest.Text) - ToDecimal(txtSINt.Text)).ToString("0.00");
        }

        /// <summary>
        /// The amount due on the account: principal, interest, penal interest and pre-closing
        /// charges.
        /// </summary>
        private void CalActualAmountNew()
        {
            // Example: principal 10000, interest 65, penal 15 and pre-closing 0 give "10080.00".
            // CalTotalAmount is then called so the total and final balance follow.
            decimal actual = ToDecimal(txtBP.Text) + ToDecimal(txtBalnceIn.Text) + ToDecimal(txtPenalInterest.Text) + ToDecimal(txtPreclosingCharges.Text);
            txtActualAmount.Text = actual.ToString("0.00");
            CalTotalAmount();
        }

        /// <summary>
        /// Total received (amount plus charges) and the balance left after the adjusted parts.
        /// </summary>
        private void CalTotalAmount()
        {
            // The received total is amount plus charges. The final balance does not use the
            // received amount; it uses only the adjusted fields.
            txtTotalAmount.Text = (ToDecimal(txtAmount.Text) + ToDecimal(txtChargesAmount.Text)).ToString("0.00");
            decimal adjusted = ToDecimal(txtAdjusPr.Text) + ToDecimal(txtAdjusInt.Text) + ToDecimal(txtAdjustedPenalInt.Text) + ToDecimal(txtAdjustedPreclosingCharges.Text) + ToDecimal(txtRebateAmount.Text);
            // Example: actual 10080, adjusted principal 900, interest 65, penal 15, pre-closing 0,
            // rebate 20 and discount 10 give 10080 - 1000 - 10 = "9070.00".
            txtFinalBalance.Text = (ToDecimal(txtActualAmount.Text) - adjusted - ToDecimal(txtDiscountAmount.Text)).ToString("0.00");
        }

        /// <summary>
        /// Penal interest by the chosen type, at the account's penal rate: 1 a percentage of the
        /// EMI balance, 2 a per-day rate on the EMI balance since the last interest date, 4 the
        /// rate for each pending installment.
        /// </summary>
        private void CallPenalIntTypeMethod()
        {
            decimal rate = objTC.GetAddIntRate(Convert.ToString(lueAccountNo.EditValue));
            decimal emiBalance = ToDecimal(txtEmiBalance.Text);
            decimal penal = 0;
            // Any other key, including "3" and the "SELECT" key, leaves penal at 0.
            switch (Convert.ToString(luePenalInterestType.EditValue))
            {
                case "1":
                    // Example: EMI balance 2000 at rate 2 gives 40.
                    penal = emiBalance * rate / 100;
                    break;
                case "2":
                    // The day count runs from the last interest date to the voucher date and is
                    // clamped at 0. The product is divided by CalValue.
                    penal = emiBalance * Math.Max(0, (dateEdit.DateTime.Date - deLICD.DateTime.Date).Days) * rate / CalValue;
                    break;
                case "4":
                    decimal emi = ToDecimal(TxtEmiAmt.Text);
                    // Pending installments are rounded up. Example: EMI balance 2500 with EMI 1000
                    // gives 3 × rate. An EMI of 0 gives no penal, which avoids dividing by zero.
                    penal = emi > 0 ? Math.Ceiling(emiBalance / emi) * rate : 0;
                    break;
            }
            // A negative result is written as "0.00". The actual amount is then rebuilt with the
            // new penal interest.
            txtPenalInterest.Text = (penal > 0 ? penal : 0).ToString("0.00");
            CalActualAmountNew();
        }
        #endregion

        #region Account
        private void txtAccountNo_EditValueChanged(object sender, EventArgs e)
        {
            // Only user edits mark the account as changed. Values written while check is set, as
            // in Clear or after a load, do not.
            if (!check)
            {
                IsAcEdit = true;
            }
        }

        /// <summary>
        /// Fills the loan's details as on the voucher date for the picked account.
        /// </summary>
        private void txtAccountNo_Leave(object sender, EventArgs e)
        {
            // Leaving the field reloads the loan only after a real change to a selected account.
            // dateEdit_Leave forces a reload by setting IsAcEdit itself.
            if (check || !IsAcEdit || lueAccountNo.EditValue == null || Convert.ToString(lueAccountNo.EditValue) == "-1")
            {
                return;
            }
            // check stays on during the fill, so the many writes into txtBP, txtIntRate,
            // txtBalnceIn and the date fields do not set off their own handlers halfway through
            // the fill.
            check = true;
            string acc = Convert.ToString(lueAccountNo.EditValue);
            objTC.GetLoantsDetailsForOtherSociitiesLoanReceipts(acc, dateEdit.DateTime.Date, lueMemberNo, lueMemName, lueAccountType, txtBP, deLICD, txtloanDate,
                txtloanAmt, txtIntRate, TxtEmiAmt, deStart, deenddate, txtEmiBalance, txtBalnceIn, lueAccountBranch);
            // Runs after the general fill and overwrites the txtEmiBalance it set.
            objTC.GetLoantsDetailsForEMILoanReceipts(acc, dateEdit.DateTime.Date, txtEmiBalance);
            objC13001_AccountTypeDetailsEntitty = objMC.RetriveAccountTypeDetails(Convert.ToString(lueAccountType.EditValue));
            // The interest calculation date starts at the voucher date for each newly picked
            // account.
            deIntCalculateddate.DateTime = dateEdit.DateTime.Date;
            GetControls();
            // The feature flag decides whether pictures are loaded from files by membership number
            // or through RetriveImagesDetails.
            if (FrmMainForm.lstFCDEnt.Find(p => p.Id == 130010).Status)
            {
                PhotoandSinaturegetfilename();
            }
            else
            {
                objTC.RetriveImagesDetails(Convert.ToString(lueMemName.EditValue), Customer, Signature);
            }
            check = false;
            // Balance interest here is the value loaded into txtBalnceIn, not one from
            // CalBalanceInterest. The actual amount is worked out once, after check is cleared.
            CalActualAmountNew();
            IsAcEdit = false;
        }

        private void lueAccountType_EditValueChanged(object sender, EventArgs e)
        {
            // Keeps the account type details up to date when the user picks another type; loads
            // under check keep the entity set in txtAccountNo_Leave.
            if (!check && lueAccountType.EditValue != null && Convert.ToString(lueAccountType.EditValue) != "-1")
            {
                objC13001_AccountTypeDetailsEntitty = objMC.RetriveAccountTypeDetails(Convert.ToString(lueAccountType.EditValue));
            }
        }

        private void lueBranch_EditValueChanged(object sender, EventArgs e)
        {
            // A branch change picks a new series and next number only for new vouchers; a loaded
            // voucher keeps its series.
            if (!check && !IsUpdate)
            {
                SetBranchVSeries();
                lblMVno.Text = objTC.GetMaxNumberDetails(TransType, VSeries).ToString();
            }
        }

        private void lueAddIntCalType_EditValueChanged(object sender, EventArgs e)
        {
            if (!check)
            {
                PenalInterestType = true;
            }
        }

        private void lblbalanceinterest_Click(object sender, EventArgs e)
        {
            // Clicking the caption recomputes interest on demand. This is blocked in update mode,
            // so a viewed voucher's saved figures are not overwritten.
            if (!check && !IsUpdate)
            {
                CalBalanceInterest();
                CalActualAmountNew();
            }
        }
        #endregion

        #region Amounts
        private void txtAmount_EditValueChanged(object sender, EventArgs e)
        {
            if (!check)
            {
                IsAmtAdit = true;
            }
        }

        /// <summary>
        /// Splits the received amount over penal interest, interest and principal.
        /// </summary>
        private void txtAmount_Leave(object sender, EventArgs e)
        {
            if (!check && IsAmtAdit)
            {
                // RebateAmountCal runs under check, so the adjusted fields it writes are not
                // marked dirty by their own handlers. Totals are then recomputed with check off.
                check = true;
                RebateAmountCal();
                check = false;
                CalTotalAmount();
                IsAmtAdit = false;
            }
        }

        private void txtAdjusPr_EditValueChanged(object sender, EventArgs e)
        {
            if (!check)
            {
                IsAmtPrAdit = true;
            }
        }

        /// <summary>
        /// Both EditValueChanged and TextChanged mark the principal as edited, so typing marks it
        /// either way.
        /// </summary>
        private void txtAdjusPr_TextChanged(object sender, EventArgs e)
        {
            if (!check)
            {
                IsAmtPrAdit = true;
            }
        }

        private void txtAdjusPr_Leave(object sender, EventArgs e)
        {
            if (!check && IsAmtPrAdit)
            {
                // Adjusted principal is capped at the balance principal. Example: balance 5000 and
                // an entry of 6000 show a message and reset the field to 5000 before totals are
                // recomputed.
                if (ToDecimal(txtAdjusPr.Text) > ToDecimal(txtBP.Text))
                {
                    XtraMessageBox.Show("Adjusted Principle Should Not Be Greater Than Balance Principle", lblAdjustprin.Text);
                    txtAdjusPr.Text = txtBP.Text;
                }
                CalTotalAmount();
                IsAmtPrAdit = false;
            }
        }

        private void txtAdjusInt_EditValueChanged(object sender, EventArgs e)
        {
            if (!check)
            {
                IsAmtInAdit = true;
            }
        }

        private void txtAdjusInt_Leave(object sender, EventArgs e)
        {
            if (!check && IsAmtInAdit)
            {
                CalTotalAmount();
                IsAmtInAdit = false;
            }
        }

        private void txtAdjustedAddint_EditValueChanged(object sender, EventArgs e)
        {
            if (!check)
            {
                IsAdjustedAddIntChange = true;
            }
        }

        private void txtAdjustedAddint_Leave(object sender, EventArgs e)
        {
            if (!check && IsAdjustedAddIntChange)
            {
                // Penal interest adjustments rebuild the actual amount, which in turn rebuilds the
                // total and final balance.
                CalActualAmountNew();
                IsAdjustedAddIntChange = false;
            }
        }

        private void txtSINt_EditValueChanged(object sender, EventArgs e)
        {
            if (!check)
            {
                SubsidyIntChange = true;
            }
        }

        private void txtSINt_Leave(object sender, EventArgs e)
        {
            if (!check && SubsidyIntChange)
            {
                // Subsidy interest is subtracted inside CalBalanceInterest, so interest is
                // recomputed before the actual amount.
                CalBalanceInterest();
                CalActualAmountNew();
                SubsidyIntChange = false;
            }
        }

        private void txtBP_TextChanged(object sender, EventArgs e)
        {
            // Principal changes made while check is off rebuild the actual amount straight away,
            // on every text change rather than on leave.
            if (!check)
            {
                CalActualAmountNew();
            }
        }

        private void txtIntRate_TextChanged(object sender, EventArgs e)
        {
            if (!check)
            {
                // Rate changes share IsDateEdit with the interest date, so leaving either field
                // recomputes interest for both kinds of change.
                IsDateEdit = true;
            }
        }

        private void txtIntRate_Leave(object sender, EventArgs e)
        {
            if (!check && IsDateEdit)
            {
                CalBalanceInterest();
                CalActualAmountNew();
                IsDateEdit = false;
            }
        }

        private void deIntCalculateddate_EditValueChanged(object sender, EventArgs e)
        {
            if (!check)
            {
                IsDateEdit = true;
            }
        }

        private void deIntCalculateddate_Leave(object sender, EventArgs e)
        {
            if (!check && IsDateEdit)
            {
                // An interest date before the last interest calculation date is rejected and reset
                // to the voucher date. Interest is still recomputed afterwards with the reset
                // date.
                if (deIntCalculateddate.DateTime.Date < deLICD.DateTime.Date)
                {
                    XtraMessageBox.Show("Please Enter Valid Date", lblIntCalculateddate.Text);
                    deIntCalculateddate.DateTime = dateEdit.DateTime.Date;
                }
                CalBalanceInterest();
                CalActualAmountNew();
                IsDateEdit = false;
            }
        }

        private void txtChargesAmount_Leave(object sender, EventArgs e)
        {
            if (!check && isCHAmt)
            {
                // A positive charge without a charges account shows a warning and moves focus, but
                // the amount is kept and totals are still recomputed.
                if (ToDecimal(txtChargesAmount.Text) > 0 && (lueChargesAccount.EditValue == null || Convert.ToString(lueChargesAccount.EditValue) == "-1"))
                {
                    XtraMessageBox.Show("Please Select " + lblChargesAccount.Text, this.Text);
                    lueChargesAccount.Focus();
                }
                CalTotalAmount();
                isCHAmt = false;
            }
        }

        private void txtDiscountAmount_EditValueChanged(object sender, EventArgs e)
        {
            if (!check)
            {
                IsDiscountAmountChange = true;
            }
        }

        private void txtDiscountAmount_Leave(object sender, EventArgs e)
        {
            if (!check && IsDiscountAmountChange)
            {
                // Same rule for discounts: the warning does not undo the amount, and the final
                // balance still takes it off.
                if (ToDecimal(txtDiscountAmount.Text) > 0 && (lueDiscountAccount.EditValue == null || Convert.ToString(lueDiscountAccount.EditValue) == "-1"))
                {
                    XtraMessageBox.Show("Please Select " + lblDiscountAccount.Text, this.Text);
                    lueDiscountAccount.Focus();
                }
                CalTotalAmount();
                IsDiscountAmountChange = false;
            }
        }

        private void chkClose_CheckedChanged(object sender, EventArgs e)
        {
            // Toggling Close reuses IsAmtAdit, which is what lets chkClose_Leave run the amount
            // split.
            if (!check)
            {
                IsAmtAdit = true;
            }
        }

        /// <summary>
        /// Closing the account takes the whole amount due.
        /// </summary>
        private void chkClose_Leave(object sender, EventArgs e)
        {
            // Only a checked box acts; unchecking leaves the amount as it is. The whole actual
            // amount is copied into the amount and split as if it had been typed, because
            // IsAmtAdit is still set.
            if (!check && chkClose.Checked && IsAmtAdit)
            {
                txtAmount.Text = txtActualAmount.Text;
                txtAmount_Leave(txtAmount, e);
            }
        }

        private void txtBillRef_EditValueChanged(object sender, EventArgs e)
        {
            if (!check)
            {
                IsBillRefChange = true;
            }
        }

        private void txtBillRef_Leave(object sender, EventArgs e)
        {
            // Runs whatever check says. Trimming writes the text, which can set IsBillRefChange
            // again, so the flag is cleared after the trim.
            if (IsBillRefChange)
            {
                txtBillRef.Text = txtBillRef.Text.Trim();
                IsBillRefChange = false;
            }
        }
        #endregion

        #region Dates
        private void dateEdit_EditValueChanged(object sender, EventArgs e)
        {
            if (!check)
            {
                IsDateChange = true;
            }
        }

        private void dateEdit_Leave(object sender, EventArgs e)
        {
            if (!check && IsDateChange)
            {
                // The voucher date must fall inside the logged-in financial year. Otherwise the
                // date is validated again and focus returns to it.
                if (dateEdit.DateTime.Date < FrmLogin.StartDate.Date || dateEdit.DateTime.Date > FrmLogin.EndDate.Date)
                {
                    XtraMessageBox.Show("Please Enter Valid Date", TransType);
                    objFC.FinancialYearDateValidation(dateEdit);
                    dateEdit.Focus();
                }
                // The ledger date follows the voucher date. The loan is then reloaded as on the
                // new date; txtAccountNo_Leave returns early when no account is selected.
                deLedgerDate.DateTime = dateEdit.DateTime.Date;
                IsDateChange = false;
                IsAcEdit = true;
                txtAccountNo_Leave(lueAccountNo, e);
            }
        }

        private void deLedgerDate_EditValueChanged(object sender, EventArgs e)
        {
            if (!check)
            {
                IsLedgerDateEdit = true;
            }
        }

        private void deLedgerDate_Leave(object sender, EventArgs e)
        {
            if (!check && IsLedgerDateEdit)
            {
                // The ledger date may not be after the voucher date; a later date is reset to the
                // voucher date.
                if (deLedgerDate.DateTime.Date > dateEdit.DateTime.Date)
                {
                    XtraMessageBox.Show("Please Enter Valid Date", lblLedgerDate.Text);
                    deLedgerDate.DateTime = dateEdit.DateTime.Date;
                    deLedgerDate.Focus();
                }
                IsLedgerDateEdit = false;
            }
        }
        #endregion

        #region Toolbar
        private void tbtnSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // After a successful save, the form is cleared only when IsClearData is set.
            if (SaveInfoNew() && IsClearData)
            {
                Clear();
            }
        }

        private void tbtnClear_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Clear();
        }

        private void txtVNumber_Leave(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(txtVNumber.Text))
            {
                if (CheckView())
                {
                    // check is held on while the voucher loads, so the field handlers do not
                    // recompute the loaded figures. The form enters view mode only when the load
                    // succeeds.
                    check = true;
                    if (GetViewDataNew())
                    {
                        ViewMode();
                        btnEdit.Enabled = true;
                        if (btnEdit.Links.Count > 0)
                        {
                            btnEdit.Links[0].Focus();
                        }
                    }
                    check = false;
                }
            }
        }

        private void txtVNumber_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter runs the same lookup as leaving the field.
            if (e.KeyCode == Keys.Enter)
            {
                txtVNumber_Leave(txtVNumber, e);
            }
        }

        private void btnDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Delete runs five checks in order: rights, date lock, view check, scroll adjustment
            // and later receipts. The first one that fails stops the delete.
            if (!objUC.GetDeleteStatusForms(TransType))
            {
                XtraMessageBox.Show("No Rights to Delete", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (!objTC.GetDateLock(dateEdit.DateTime.Date, FrmLogin.LogInRoleId, TransType))
            {
                return;
            }
            if (!CheckView())
            {
                return;
            }
            // The scroll check applies only to vouchers that carry a scroll number.
            if (ScrollNumber > 0 && objTC.RetriveScrollAdjuseted(TransId).Count > 0)
            {
                XtraMessageBox.Show("Scroll Already Adjusted,Can't Delete ", lblCaption.Text);
                return;
            }
            // A receipt cannot be deleted once a later receipt on the same account has been
            // adjusted.
            if (objTC.VerifyLRAccountNo(Convert.ToString(lueAccountNo.EditValue), TransId))
            {
                XtraMessageBox.Show("Already Next Receipt Adjusted,Can't Delete ", lblCaption.Text);
                return;
            }
            List<DeleteVouchers> LstTransId = new List<DeleteVouchers>();
            // One entry holds the voucher's TransId, series and number. The voucher number must be
            // integer text here.
            LstTransId.Add(new DeleteVouchers { TransId = TransId, VSeries = txtVSeries.Text, VNumber = Convert.ToInt32(txtVNumber.Text) });
            if (DeleteInfoNew(LstTransId))
            {
                XtraMessageBox.Show("  Data " + txtVSeries.Text + " " + txtVNumber.Text + " is  deleted", this.Text);
                Clear();
            }
            else
            {
                XtraMessageBox.Show("  Data " + txtVSeries.Text + " " + txtVNumber.Text + " is not deleted", this.Text);
            }
        }

        private void tbtnReport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmMainForm.objFrmReportViewer = new FrmReportViewer("331017", "Loan Receipts Report");
            FrmMainForm.objFrmReportViewer.Text = "Loan Receipts Report";
            FrmMainForm.objFrmReportViewer.MdiParent = FrmLogin.objFrmMainForm;
            FrmMainForm.objFrmReportViewer.Show();
        }

        private void brConfig_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // After the dialog closes, renamed captions are read again and applied to both label
            // lists, so required markers and names take effect at once.
            FrmConfigureSettings frm = new FrmConfigureSettings(TransType, lstl, "GI", lstLoanR, "Details", exLst, string.Empty, tabLst, "xtraTabControl1",
                exLst, string.Empty, exLst1, string.Empty, lstComponentRenameEntity, lstTransactionHideColumnsEntity, lstReadOnly, lstRequired);
            frm.ShowDialog();
            lstComponentRenameEntity = objFC.GetComponentRename(TransType);
            objFC.GetUserDeineName(lstl, "GI", lstComponentRenameEntity);
            objFC.GetUserDeineName(lstLoanR, "Details", lstComponentRenameEntity);
        }

        private void fixsizeallcolumns_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Column sizes for both grids are stored for this transaction type and the current
            // user, after confirmation.
            if (XtraMessageBox.Show("Do you want to FixSize ? ", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                objFC.InsertFixAllColumnsSizes(gridReceipts, gViewReceipts, TransType, FrmLogin.LogInUserId);
                objFC.InsertFixAllColumnsSizes(gcTransfers, gvTransfers, TransType, FrmLogin.LogInUserId);
            }
        }

        private void CreateMessage_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmCreateSMSType frmCreateSMSType = new FrmCreateSMSType(TransType, true);
            frmCreateSMSType.ShowDialog();
        }

        private void SMSItems_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Sending needs SMS rights and a successful save. The form is then cleared whether or
            // not IsClearData is set, unlike tbtnSave.
            if (!objUC.GetSMSStatusForms(TransType))
            {
                MessageBox.Show("No Rights to SMS", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (SaveInfoNew())
            {
                List<SMSDetailsEntity> lst = new List<SMSDetailsEntity>();
                // Captions come from the labels, so renamed captions appear in the message. Each
                // entry pairs a display value with a PhoneValue; for the account, that is the key
                // rather than the text.
                lst.Add(new SMSDetailsEntity { ControlName = lblDate.Text, Value = dateEdit.DateTime.Date.ToString(), PhoneValue = dateEdit.DateTime.Date.ToString() });
                lst.Add(new SMSDetailsEntity { ControlName = lblAccountNo.Text, Value = lueAccountNo.Text, PhoneValue = Convert.ToString(lueAccountNo.EditValue) });
                lst.Add(new SMSDetailsEntity { ControlName = lblAdjusAmt.Text, Value = txtAmount.Text, PhoneValue = txtAmount.Text });
                objFC.sendSMS(TransType, lst, e.Item.Tag.ToString());
                Clear();
            }
        }

        private void PrintItems_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The item's Tag chooses the format, and the voucher printed is the one in the current
            // series and number fields.
            objPD.GetPrintDetails(TransType, e.Item.Tag.ToString(), txtVSeries.Text, txtVNumber.Text);
        }

        private void brAddPrintFormat_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            StringBuilder rptQrystr = new StringBuilder();
            // The series and number are passed as @VS and @VN parameters rather than joined into
            // the SQL text.
            rptQrystr.AppendLine(" select convert(nvarchar(50), g.Date,105)[Date],td.VSeries+' '+CONVERT(nvarchar(50),td.Vnumber)[VNO],dbo.GetNamebyId(g.Branch)[Branch] ");
            rptQrystr.AppendLine(" ,dbo.GetNamebyId(lr.AccountNo)[AccountNo],dbo.GetNamebyId(g.AccountId)[Customer],lr.Amount,lr.AdjustedPrincipal,lr.AdjustedInterest,g.Remarks ");
            rptQrystr.AppendLine(" from [13001_LoanReceiptDetails] lr inner join [10001_TransIDDetails] td on lr.TransId=td.TransId inner join [10001_GeneralInfoDetails] g on g.TransId=lr.TransId ");
            rptQrystr.AppendLine(" where td.Vseries=@VS and td.vnumber=@VN ");
            int vno;
            // A blank or non-numeric voucher number falls back to 1, so the query always runs with
            // a number.
            if (!int.TryParse(txtVNumber.Text, out vno))
            {
                vno = 1;
            }
            DataSet ds = new DataSet();
            ds.Tables.Add(objTC.GetDataTableUsingParams(rptQrystr.ToString(), new SqlParameter("@VS", txtVSeries.Text ?? string.Empty), new SqlParameter("@VN", vno)));
            // The same SQL text goes to the designer along with the data it returned.
            objPD.CreateReportDesign(rptQrystr.ToString(), ds, TransType);
        }

        private void brDeletePrintFormat_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            XFrmDeleteorUpdatePrintFormat Frm = new XFrmDeleteorUpdatePrintFormat(TransType);
            Frm.ShowDialog();
        }

        private void ShowscrollDetails_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The account branch scroll line is added only when ScrollNumber1 is greater than 0.
            XtraMessageBox.Show("Scroll Number : " + ScrollNumber.ToString() + (ScrollNumber1 > 0 ? "\nAccount Branch Scroll Number : " + ScrollNumber1.ToString() : ""), this.Text);
        }

        private void Details_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Nothing happens when the page is not in the tab control.
            if (xtraTabControl1.TabPages.Contains(tbDetails))
            {
                xtraTabControl1.SelectedTabPage = tbDetails;
                txtAmount.Focus();
            }
        }

        private void Receipts_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (xtraTabControl1.TabPages.Contains(tbReceipts))
            {
                xtraTabControl1.SelectedTabPage = tbReceipts;
                gViewReceipts.Focus();
            }
        }
        #endregion

        #region Right Click
        private void LueBranch_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // The right-clicked edit is kept in objLUE; its Tag tells FrmNewMaster which
                // master to create.
                cmCreateMasters.Show((LookUpEdit)sender, new Point(e.X, e.Y));
                objLUE = (LookUpEdit)sender;
            }
        }

        private void RightClikCreateMaster(object sender, EventArgs e)
        {
            FrmNewMaster frm = new FrmNewMaster(Convert.ToString(objLUE.Tag));
            frm.ShowDialog();
            // Lookups are refreshed after the dialog so a new master can be picked straight away.
            RefreshInfo();
        }

        private void LabelControlRename_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                renameContMenu.Show((LabelControl)sender, new Point(e.X, e.Y));
                // The clicked label is kept and given to ren before the menu item is chosen;
                // RightClikRename then only shows the dialog.
                LblName = (LabelControl)sender;
                ren.RenameLable((LabelControl)sender, "GI", TransType, lstComponentRenameEntity);
            }
        }

        private void RightClikRename(object sender, EventArgs e)
        {
            ren.ShowDialog();
            lstComponentRenameEntity = objFC.GetComponentRename(TransType);
            // Only the general-info labels are renamed again here; the details labels are updated
            // in brConfig_ItemClick.
            objFC.GetUserDeineName(lstl, "GI", lstComponentRenameEntity);
        }

        private void RightClikViewLedger(object sender, EventArgs e)
        {
            // Runs only when a grid right-click stored a value and that value is not "-1".
            if (!string.IsNullOrEmpty(ContextMemuClickedValue) && ContextMemuClickedValue != "-1")
            {
                FrmMainForm.objFrmReportViewer = new FrmReportViewer("314001", "Ledger Report");
                FrmMainForm.objFrmReportViewer.Text = "Ledger Report";
                FrmMainForm.objFrmReportViewer.MdiParent = FrmLogin.objFrmMainForm;
                FrmMainForm.objFrmReportViewer.Show();
                // The first account lookup is selected by matching the display text of the stored
                // value. The first main option is ticked, the date range is set, and the viewer's
                // change and view handlers are called directly to produce the report.
                FrmMainForm.objFrmReportViewer.lstlUE[0].EditValue = FrmMainForm.objFrmReportViewer.lstlUE[0].Properties.GetKeyValueByDisplayText(FrmMainForm.objFrmReportViewer.lstlUE[0].Properties.GetDisplayText(ContextMemuClickedValue));
                FrmMainForm.objFrmReportViewer.lstMainOptCheck[0].Checked = true;
                FrmMainForm.objFrmReportViewer.dtpfromdate.DateTime = objTC.GetFromDate();
                FrmMainForm.objFrmReportViewer.dtpTodate.DateTime = objTC.GetTODate();
                FrmMainForm.objFrmReportViewer.LUEAccountNo_EditValueChanged(FrmMainForm.objFrmReportViewer.lstlUE[0], e);
                FrmMainForm.objFrmReportViewer.btnView_Click(FrmMainForm.objFrmReportViewer.btnView, e);
            }
        }

        private void RightClikViewCustomerLedger(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(ContextMemuClickedValue) && ContextMemuClickedValue != "-1")
            {
                FrmMainForm.objFrmReportViewer = new FrmReportViewer("332005", "Customer Ledger Report");
                FrmMainForm.objFrmReportViewer.Text = "Customer Ledger Report";
                FrmMainForm.objFrmReportViewer.MdiParent = FrmLogin.objFrmMainForm;
                FrmMainForm.objFrmReportViewer.Show();
                FrmMainForm.objFrmReportViewer.dtpfromdate.DateTime = objTC.GetFromDate();
                FrmMainForm.objFrmReportViewer.dtpTodate.DateTime = objTC.GetTODate();
                // The stored value is converted to an integer member number, so the
                // customer-ledger columns must hold integer text.
                FrmMainForm.objFrmReportViewer.lueMemberNo.EditValue = Convert.ToInt32(ContextMemuClickedValue);
                FrmMainForm.objFrmReportViewer.LUEAccountNo_EditValueChanged(FrmMainForm.objFrmReportViewer.lueMemberNo, e);
                FrmMainForm.objFrmReportViewer.btnView_Click(FrmMainForm.objFrmReportViewer.btnView, e);
            }
        }
        #endregion
    }
}
