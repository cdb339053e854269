/*
 * Runs the purchase invoice form: it builds the charges grid, loads the lookups and then clears
 * the form into a blank new voucher. Edits to the header lookups and the invoice lines recalculate
 * each line, and CalSummaryDetails refills the footer totals. Save gathers the header, the lines,
 * charges, bills, payments and summary into one JSON object keyed by section, and view and delete
 * send that same header through the data layer. The flags check, IsUpdate and TransId are shared
 * by all of these handlers, and many header handlers only act on Leave after their
 * EditValueChanged has set a dirty flag.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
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
    public partial class FrmPurchaseInvoice
    {
        /// <summary>
        /// One rename helper serves every right-click on the tab control, so each call reconfigures
        /// it for the tab selected at that moment.
        /// </summary>
        FrmRename ren = new FrmRename();

        #region Form

        private void FrmPurchaseInvoice_Load(object sender, EventArgs e)
        {
            // The grids are built before anything else, because the lists and RefreshInfo below
            // refer to their views and repository items.
            CreateGridForCD();
            CreateGridForPayments();
            CreateGridForBills();
            objTC.LoadRoundOffType(lueRoundOffType);
            // The "Against" lookup gets one of three lists depending on TransType; every other
            // type falls through to the general LoadAgst list.
            if (TransType == "220204")
                objTC.LoadAgstModes(FrmMainForm.lstMDEnt, LUEAgstType, 1208);
            else if (TransType == "220304" || TransType == "230702")
                objTC.LoadAgstDeliveries(FrmMainForm.lstMDEnt, LUEAgstType, 1208);
            else
                objTC.LoadAgst(FrmMainForm.lstMDEnt, LUEAgstType, 1208);
            RefreshInfo();
            // These control and label lists are what SetEditable and the rename logic walk over,
            // so a new header field must be added here to be locked in view mode.
            lstC = GIlistControls();
            lstl = new List<LabelControl>() { lblDate, lblBranch, lblCurrency, lblExchangeRate, lblAc, lblLoc, lblBillref, lblRefbillDate, lblPurchaseAc, lblTaxType, lblExecutive, lblAgstType, lblCreditPeriod, lblkCustomerName, lblMobileNo, lblDoctorName, lblRemarks };
            OIlstC = OIlistControls();
            OIlstl = new List<LabelControl>() { lblOI1, lblOI2, lblOI3, lblOI4, lblOI5, lblOI6, lblOI7, lblOI8, lblOI9, lblOI10 };
            SegmentslstC = SegmentslistControls();
            Segmentslstl = new List<LabelControl>() { lblDiv, lblDept, lblPro, lblPC, lblCC };
            lstTr = new List<LabelControl>() { lblLrno, lblLrDate, lblTransName, lblOtherInfo1, lblOtherInfo2, lblOtherInfo3 };
            lstTrc = new List<Control>() { txtLrno, lrDate, txtTranName, txtOtherInfo1, txtOtherInfo2, txtOtherInfo3 };
            tabLst = new List<XtraTabPage>() { tbInvoice, tbChargesDeductions, tbPayments, tbBills, tbOtherInfo, tbSegments, tbTransportDetails };
            objTC.LoadPrintFormatDetails(TransType, brPrint, barManager1, bar1);
            objFC.FinancialYearDateValidation(dateEdit);
            GetRenames();
            // Clear runs last, once every control and grid exists, so the form opens as an empty
            // new voucher with the next number shown.
            Clear();
        }

        private void xtraTabControl1_MouseUp(object sender, MouseEventArgs e)
        {
            // A right click opens the rename menu at the pointer and hands the helper the index of
            // the tab selected at that moment.
            if (e.Button == MouseButtons.Right)
            {
                renameContMenu.Show(xtraTabControl1, new Point(e.X, e.Y));
                ren.TabControlRenameArg(xtraTabControl1, xtraTabControl1.SelectedTabPageIndex, TransType, TransType, lstComponentRenameEntity);
            }
        }

        #endregion

        #region Grids

        /// <summary>
        /// Builds an empty table with one column per invoice grid column and binds it to the
        /// invoice grid.
        /// </summary>
        void RetriveGridColumns()
        {
            DataTable dtInvoice = new DataTable("Invoice");
            for (int i = 0; i < objColInvoice.Count; i++)
            {
                // Only INC is typed as bool, so its cells bind as check boxes; every other column
                // is added by name alone and so holds strings.
                if (objColInvoice[i].FieldName == "INC")
                    dtInvoice.Columns.Add(new DataColumn(objColInvoice[i].FieldName, typeof(bool)));
                else
                    dtInvoice.Columns.Add(objColInvoice[i].FieldName);
            }
            gridInvoice.DataSource = dtInvoice;
        }

        /// <summary>
        /// Builds the charges and deductions grid in code on its own tab; the order in which
        /// columns are added to objCol is the order they appear in the grid.
        /// </summary>
        private void CreateGridForCD()
        {
            gridCD = new GridControl();
            gridCD.Name = "Charges and Deductions";
            gridCD.Dock = DockStyle.Fill;
            account.Caption = "Account*";
            account.Name = "Account*";
            account.FieldName = "AC";
            account.ColumnEdit = repAccount;
            account.Tag = 100001;
            account.Visible = true;
            account.Width = 200;
            charges.Caption = "Charges";
            charges.Name = "Charges";
            charges.FieldName = "ChR";
            charges.ColumnEdit = repCharges;
            charges.Visible = true;
            charges.Width = 110;
            deductions.Caption = "Deductions";
            deductions.Name = "Deductions";
            deductions.FieldName = "Ded";
            deductions.ColumnEdit = repDeduction;
            deductions.Visible = true;
            deductions.Width = 110;
            Cinclusive.Caption = "Inclusive";
            Cinclusive.Name = "Inclusive";
            Cinclusive.FieldName = "INC";
            Cinclusive.ColumnEdit = repCinclusive;
            Cinclusive.Visible = true;
            CInclusiveAmount.Caption = "Amount";
            CInclusiveAmount.Name = "Amount";
            CInclusiveAmount.FieldName = "INCAmt";
            CInclusiveAmount.ColumnEdit = repCInclusiveAmount;
            CInclusiveAmount.Visible = true;
            CInclusiveAmount.OptionsColumn.ReadOnly = true;
            CInclusiveAmount.Width = 110;
            tax.Caption = "Tax";
            tax.Name = "Tax";
            tax.FieldName = "TAX";
            tax.ColumnEdit = repTax;
            // With the text editor disabled the tax cell can't be typed into, so tax is only set
            // through the glyph button and its RepTax_Click handler.
            repTax.TextEditStyle = TextEditStyles.DisableTextEditor;
            repTax.Buttons[0].Kind = ButtonPredefines.Glyph;
            repTax.Buttons[0].Image = BRAROLIO.Properties.Resources.tax;
            tax.Visible = true;
            taxamt.Caption = "Tax Amount";
            taxamt.Name = "Tax Amount";
            taxamt.FieldName = "TAmt";
            taxamt.ColumnEdit = repTaxAmt;
            taxamt.Visible = true;
            taxamt.Width = 110;
            netAmtc.Caption = "Net Amount";
            netAmtc.Name = "Net Amount";
            netAmtc.FieldName = "NAmt";
            netAmtc.ColumnEdit = repNetAmt;
            netAmtc.Visible = true;
            netAmtc.Width = 120;
            // RowId is hidden and identifies the row when the charges are saved.
            rowid.Caption = "RowId";
            rowid.Name = "RowId";
            rowid.FieldName = "RowId";
            rowid.Visible = false;
            rowid.ToolTip = "1";
            objCol.Add(account);
            objCol.Add(charges);
            objCol.Add(deductions);
            objCol.Add(Cinclusive);
            objCol.Add(CInclusiveAmount);
            objCol.Add(tax);
            // The tax table columns sit between the tax button and the tax amount, and the comment
            // and segment columns go after RowId.
            objCol.AddRange(objGC.CreateTaxTableGrid());
            objCol.Add(taxamt);
            objCol.Add(netAmtc);
            objCol.Add(rowid);
            objCol.AddRange(objGC.CreateCommentsGrid());
            objCol.AddRange(objGC.CreateSegmentsGrid());
            tbChargesDeductions.Controls.Add(gridCD);
            gviewCD = new GridView();
            gviewCD.Name = "Charges And Deductions";
            gridCD.MainView = gviewCD;
            gviewCD.OptionsView.ShowFooter = true;
            gviewCD.OptionsBehavior.ImmediateUpdateRowPosition = false;
            gviewCD.OptionsFilter.AllowFilterEditor = false;
            // The new-row line at the bottom lets charges be added by typing into it, and
            // GviewCD_InitNewRow fills each new row.
            gviewCD.OptionsView.NewItemRowPosition = NewItemRowPosition.Bottom;
            gviewCD.OptionsView.ShowGroupPanel = false;
            gviewCD.OptionsView.ColumnAutoWidth = false;
            gviewCD.OptionsCustomization.AllowSort = false;
            gviewCD.OptionsBehavior.AllowDeleteRows = DefaultBoolean.True;
            gviewCD.OptionsBehavior.AllowAddRows = DefaultBoolean.True;
            gviewCD.OptionsCustomization.AllowColumnMoving = false;
            gviewCD.Appearance.HeaderPanel.Font = new Font("Palatino Linotype", 10);
            gviewCD.Appearance.Row.Font = new Font("Palatino Linotype", 10);
            gviewCD.InitNewRow += new InitNewRowEventHandler(GviewCD_InitNewRow);
            // The charges view reuses the invoice grid's row indicator drawing.
            gviewCD.CustomDrawRowIndicator += GviewInvoice_CustomDrawRowIndicator;
            gviewCD.RowCellDefaultAlignment += GviewCD_RowCellDefaultAlignment;
            gviewCD.CellValueChanged += GviewCD_CellValueChanged;
            gviewCD.IndicatorWidth = 40;
            gviewCD.Columns.AddRange(objCol.ToArray());
            gridCD.ProcessGridKey += GridCD_ProcessGridKey;
            // Data is loaded before BestFitColumns so the column widths fit the loaded values.
            RetriveCDData();
            gviewCD.BestFitColumns();
            // The account lookup gets the 1001 master list for this TransType, and
            // RefreshCDGridInfo reloads the same list later.
            objTC.loadMasterRepositoryItemLookUpEdit(FrmMainForm.lstMDEnt, 1001, repAccount, TransType);
            repTax.Click += new System.EventHandler(RepTax_Click);
        }

        public void RefreshCDGridInfo()
        {
            objTC.loadMasterRepositoryItemLookUpEdit(FrmMainForm.lstMDEnt, 1001, repAccount, TransType);
        }

        public void RefreshPaymentsGridInfo()
        {
            objTC.loadMasterRepositoryItemLookUpEdit(FrmMainForm.lstMDEnt, 1001, repAcP, TransType);
            objTC.LoadPaymentModeForGrid(repPMode);
        }

        /// <summary>
        /// Adds up one column over the data rows of a view, which does not include the new-item
        /// row. A null view or a missing column gives 0, and cells that don't parse as decimal are
        /// skipped: cells "10", "" and "2.5" sum to 12.5.
        /// </summary>
        private static decimal Sum(GridView view, string FieldName)
        {
            decimal Total = 0;
            if (view == null || view.Columns[FieldName] == null)
                return 0;
            for (int i = 0; i < view.DataRowCount; i++)
            {
                decimal d;
                if (decimal.TryParse(Convert.ToString(view.GetRowCellValue(i, FieldName)), out d))
                    Total += d;
            }
            return Total;
        }

        /// <summary>
        /// Footer totals: the lines, the charges and deductions with their taxes, the bill value
        /// rounded as lueRoundOffType says (1 up, 2 down, 3 nearest rupee), the bills adjusted and
        /// what is left.
        /// </summary>
        private void CalSummaryDetails()
        {
            // A charge row's tax is split by its deduction: any row with Ded > 0 counts its TAmt
            // as deduction tax, every other row as charges tax.
            decimal ChargesTax = 0, DeductionTax = 0;
            for (int i = 0; gviewCD != null && i < gviewCD.DataRowCount; i++)
            {
                decimal Tax, Ded;
                decimal.TryParse(Convert.ToString(gviewCD.GetRowCellValue(i, "TAmt")), out Tax);
                decimal.TryParse(Convert.ToString(gviewCD.GetRowCellValue(i, "Ded")), out Ded);
                if (Ded > 0)
                    DeductionTax += Tax;
                else
                    ChargesTax += Tax;
            }
            // Example: net 1000, charges 50 with tax 9, deductions 20 with tax 3.6 give a bill
            // value of 1000 + 50 + 9 - 20 - 3.6 = 1035.40.
            decimal Net = Sum(gviewInvoice, "NetAmt"), Charges = Sum(gviewCD, "ChR"), Deductions = Sum(gviewCD, "Ded");
            txtTtlQuantity.Text = Sum(gviewInvoice, "Qty").ToString("0.00");
            txtTtlQuantityInSKU.Text = Sum(gviewInvoice, "QtyInSKU").ToString("0.00");
            txtTtlFreeQty.Text = Sum(gviewInvoice, "FRQty").ToString("0.00");
            txtTtlGross.Text = Sum(gviewInvoice, "G").ToString("0.00");
            txtTtlDiscount.Text = Sum(gviewInvoice, "D").ToString("0.00");
            txtTtlInvTax.Text = Sum(gviewInvoice, "TAmt").ToString("0.00");
            txtTtlNet.Text = Net.ToString("0.00");
            txtTtlCharges.Text = Charges.ToString("0.00");
            txtChargesTax.Text = ChargesTax.ToString("0.00");
            txtTtlDeductions.Text = Deductions.ToString("0.00");
            txtDeductionTax.Text = DeductionTax.ToString("0.00");
            decimal BillValue = Net + Charges + ChargesTax - Deductions - DeductionTax;
            decimal NetValue = BillValue;
            // Any other round-off value, including none, leaves NetValue equal to BillValue and
            // the round-off amount at 0.00.
            switch (Convert.ToString(lueRoundOffType.EditValue))
            {
                case "1":
                    NetValue = Math.Ceiling(BillValue);
                    break;
                case "2":
                    NetValue = Math.Floor(BillValue);
                    break;
                case "3":
                    // AwayFromZero sends halves up: 1035.50 becomes 1036, while 1035.40 becomes
                    // 1035 and the round-off shows -0.40.
                    NetValue = Math.Round(BillValue, MidpointRounding.AwayFromZero);
                    break;
            }
            // The bills adjusted against this voucher come off the rounded value, so 1035 net with
            // 300 adjusted leaves a total of 735.
            decimal Adjusted = Sum(gviewBills, "ADAmt");
            txtBillValue.Text = BillValue.ToString("0.00");
            txtRoundOffAmount.Text = (NetValue - BillValue).ToString("0.00");
            txtNetValue.Text = NetValue.ToString("0.00");
            txtAdjustedValue.Text = Adjusted.ToString("0.00");
            txtTotalValue.Text = (NetValue - Adjusted).ToString("0.00");
        }

        /// <summary>
        /// Every new invoice line gets a fresh RowId and conversion factors of 1, so its quantity
        /// in SKU equals its quantity until a factor is changed; location and contra account come
        /// from the header.
        /// </summary>
        private void GviewInvoice_InitNewRow(object sender, InitNewRowEventArgs e)
        {
            GridView view = sender as GridView;
            view.SetRowCellValue(e.RowHandle, "RowId", Guid.NewGuid().ToString());
            view.SetRowCellValue(e.RowHandle, "ConF", 1);
            view.SetRowCellValue(e.RowHandle, "FCon", 1);
            view.SetRowCellValue(e.RowHandle, "Loc", LUELocation.EditValue);
            view.SetRowCellValue(e.RowHandle, "CAC", LUEPurchaseAc.EditValue);
        }

        /// <summary>
        /// A changed quantity, rate, discount or inclusive flag works the line through as
        /// LUETaxType_Leave does: quantity in SKU, gross, discount, after discount, tax and net.
        /// </summary>
        private void GviewInvoice_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // While check is set, cell changes are ignored and nothing is recalculated.
            if (check)
                return;
            string Col = e.Column.FieldName;
            if (Col != "Qty" && Col != "ConF" && Col != "rate" && Col != "DP" && Col != "D" && Col != "INC" && Col != "PI" && Col != "FRQty" && Col != "FCon")
                return;
            int i = e.RowHandle;
            // The handlers are detached while this method writes cells, so SetRowCellValue does
            // not re-enter it; finally attaches them again on every path, the early return
            // included.
            RemoveCellValueChangedEvents();
            try
            {
                // A change to free quantity or its factor only updates FRQtyInSKU and returns
                // before the footer totals are recalculated.
                if (Col == "FRQty" || Col == "FCon")
                {
                    decimal FQty, FCon;
                    decimal.TryParse(Convert.ToString(gviewInvoice.GetRowCellValue(i, "FRQty")), out FQty);
                    decimal.TryParse(Convert.ToString(gviewInvoice.GetRowCellValue(i, "FCon")), out FCon);
                    gviewInvoice.SetRowCellValue(i, "FRQtyInSKU", FQty * FCon);
                    return;
                }
                // A tax type that is null or DBNull becomes "-1", which turns off the inclusive
                // step and is passed as such to the tax calculation.
                string TaxType = LUETaxType.EditValue == DBNull.Value || LUETaxType.EditValue == null ? "-1" : LUETaxType.EditValue.ToString();
                CalQtyInSkuValues(i, gviewInvoice, Col);
                CalGrossValues(i, gviewInvoice, Col);
                bool Inclusive = gviewInvoice.GetRowCellValue(i, "INC") != DBNull.Value && gviewInvoice.GetRowCellValue(i, "INC") != null && Convert.ToBoolean(gviewInvoice.GetRowCellValue(i, "INC"));
                // For an inclusive line the tax is taken out of the gross: G becomes G / (1 +
                // rate/100). With G 118 and a rate of 18, 118 * 118 / 139.24 = 100.
                if (Inclusive && TaxType != string.Empty && TaxType != "-1")
                {
                    decimal Amt = Convert.ToDecimal(gviewInvoice.GetRowCellValue(i, "G"));
                    decimal incRate = objTC.GetTaxRateInclusive(Convert.ToString(gviewInvoice.GetRowCellValue(i, "PI")), dateEdit.DateTime.Date);
                    if (Amt > 0 && incRate > 0)
                        gviewInvoice.SetRowCellValue(i, "G", Amt * (Amt / (Amt + Amt * incRate / 100)));
                }
                // An edit to D itself goes straight on to the after-discount step; any other
                // column first passes through CalDiscountValues.
                if (Col != "D")
                    CalDiscountValues(i, gviewInvoice, Col);
                CalAfterDiscountValues(i, gviewInvoice, Col);
                decimal AfterDiscount;
                decimal.TryParse(Convert.ToString(gviewInvoice.GetRowCellValue(i, "ADis")), out AfterDiscount);
                // Tax is worked on the after-discount value ADis, and the last argument is true
                // only for TransType 210006.
                decimal taxAmount = objTC.CalTaxCaluculation(i, AfterDiscount, Convert.ToString(gviewInvoice.GetRowCellValue(i, "PI")), TaxType, dateEdit.DateTime.Date, gviewInvoice, TransType == "210006" ? true : false);
                gviewInvoice.SetRowCellValue(i, "TAmt", taxAmount);
                CalNetValues(i, gviewInvoice, Col);
                CalAmount(i, gviewInvoice);
            }
            finally
            {
                AddCellValueChangedEvents();
            }
            // The footer is recalculated after the handlers are back, so a change to one line
            // shows at once in the totals.
            CalSummaryDetails();
        }

        #endregion

        #region Voucher states

        /// <summary>
        /// Checks that a voucher number and series are entered and that the voucher exists and
        /// belongs to a branch of this user. Each failure shows a message, and the last two also
        /// clear the number and put focus back on it.
        /// </summary>
        private bool CheckView()
        {
            if (string.IsNullOrEmpty(txtVNumber.Text) || string.IsNullOrEmpty(txtVSeries.Text))
            {
                XtraMessageBox.Show("Please Enter Voucher Number", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
            // VSeries is set from the typed series before the existence checks, so later loads and
            // deletes use that series.
            VSeries = txtVSeries.Text;
            if (!objTC.VerifyDataExistOrNot(Convert.ToInt32(txtVNumber.Text), txtVSeries.Text))
            {
                XtraMessageBox.Show("Record Not Found", this.Text);
                txtVNumber.Text = "";
                txtVNumber.Focus();
                return false;
            }
            if (!objTC.VerifyBranchDataExistOrNot(Convert.ToInt32(txtVNumber.Text), txtVSeries.Text))
            {
                XtraMessageBox.Show("Branch not Assigned to this User ", this.Text);
                txtVNumber.Text = "";
                txtVNumber.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Locks or unlocks the header fields, transport fields, series and the four grids as one,
        /// and passes "E" or "V" to the helpers that set the other-info fields, segments and
        /// toolbar buttons.
        /// </summary>
        private void SetEditable(bool Editable)
        {
            foreach (Control ctrl in lstC)
                ctrl.Enabled = Editable;
            foreach (Control ctrl in lstTrc)
                ctrl.Enabled = Editable;
            LUEVSeries.Enabled = Editable;
            foreach (GridView view in new GridView[] { gviewInvoice, gviewCD, gviewPayments, gviewBills })
            {
                // A grid that has not been created yet is skipped.
                if (view == null)
                    continue;
                view.OptionsBehavior.ReadOnly = !Editable;
                view.OptionsBehavior.AllowDeleteRows = Editable ? DefaultBoolean.True : DefaultBoolean.False;
            }
            string bt = Editable ? "E" : "V";
            objTC.ViewEditOtherInfo(txtEdOther1, txtEdOther2, txtEdOther3, txtEdOther4, txtEdOther5, txtEdOther6, txtEdOther7, txtEdOther8, txtEdOther9, txtEdOther10, bt);
            objTC.ViewEditSegments(LUEDiv, LUEDep, LUEProject, LUEPC, LUECC, bt, TransType);
            objTC.ViewEditButton(txtVNumber, brSave, brClear, brPrint, brConfig, brHelp, brRefresh, brmSMS, brEdit, bt);
        }

        /// <summary>
        /// View mode is read-only, yet IsUpdate is set so a later save after Edit goes out as an
        /// update of this voucher.
        /// </summary>
        private void ViewMode()
        {
            SetEditable(false);
            IsUpdate = true;
        }

        /// <summary>
        /// The voucher number is locked in edit mode, so the update always targets the number that
        /// was loaded.
        /// </summary>
        private void EditMode()
        {
            SetEditable(true);
            txtVNumber.Enabled = false;
            IsUpdate = true;
            check = false;
            dateEdit.Focus();
        }

        /// <summary>
        /// Resets the form to a new voucher: state flags, fields, grid rows, payments and totals,
        /// then picks up the series and next number.
        /// </summary>
        private void Clear()
        {
            check = false;
            IsUpdate = false;
            IsClearData = false;
            IsDelete = false;
            dtEdit = false;
            IsDateChange = false;
            TransId = string.Empty;
            SetEditable(true);
            // SetEditable(true) has just set the buttons with "E"; calling again with "C" puts
            // them in the state for a new voucher.
            objTC.ViewEditButton(txtVNumber, brSave, brClear, brPrint, brConfig, brHelp, brRefresh, brmSMS, brEdit, "C");
            txtVNumber.Enabled = true;
            txtVNumber.Text = string.Empty;
            lblDisplayVNO.Visible = false;
            objFC.FinancialYearDateValidation(dateEdit);
            refBillDate.DateTime = dateEdit.DateTime;
            lrDate.DateTime = dateEdit.DateTime;
            // Each lookup goes to the key whose display text is "Select", which is the empty
            // choice for these lists.
            foreach (LookUpEdit lue in new LookUpEdit[] { LUEAccount, LUEPurchaseAc, LUEExecutive, LUELocation, LUETaxType, LUEDiv, LUEDep, LUEProject, LUEPC, LUECC, lueDoctorName })
                lue.EditValue = lue.Properties.GetKeyValueByDisplayText("Select");
            // The currency lookup is set by display text to the company currency, and
            // txtExchangeRate is reset to 1 to match.
            LUECurrency.EditValue = LUECurrency.Properties.GetKeyValueByDisplayText(LUECurrency.Properties.GetDisplayText(FrmLogin.ComCurrency));
            LUEAgstType.EditValue = "-1";
            SlueInvoiceNo.EditValue = null;
            txtExchangeRate.Text = "1";
            foreach (TextEdit txt in new TextEdit[] { txtBillRef, txtCredit, memoRemarks, txtCustomerName, txtMobileNo, txtLrno, txtTranName, txtOtherInfo1, txtOtherInfo2, txtOtherInfo3,
                txtEdOther1, txtEdOther2, txtEdOther3, txtEdOther4, txtEdOther5, txtEdOther6, txtEdOther7, txtEdOther8, txtEdOther9, txtEdOther10 })
                txt.Text = string.Empty;
            // Only the rows are cleared, so each grid keeps its table, columns and bindings; a
            // grid with no table is skipped.
            foreach (GridControl grid in new GridControl[] { gridInvoice, gridCD, gridPayments, gridBills })
            {
                DataTable dt = grid == null ? null : grid.DataSource as DataTable;
                if (dt != null)
                    dt.Rows.Clear();
            }
            // A fresh payment list, so payments from the previous voucher can't be saved with the
            // next one.
            LstPosPayments = new List<C10001_PaymentDetailsEntity>();
            // The order columns are hidden until a voucher made against another document is
            // loaded.
            agstNoI.Visible = orderQtyI.Visible = orderQtyInSKUI.Visible = pendingQtyI.Visible = penQtyInSKUI.Visible = false;
            CallVocherSeries();
            lblMVno.Text = objCMC.GetMaxNumberDetails(TransType, VSeries).ToString();
            // CalSummaryDetails over the emptied grids writes 0.00 into every total, which
            // SaveInfoNew later parses back.
            CalSummaryDetails();
            xtraTabControl1.SelectedTabPage = tbInvoice;
            dateEdit.Focus();
        }

        #endregion

        #region Save, view and delete

        /// <summary>
        /// Builds the header sent with every save, view and delete call. InDate keeps the current
        /// time when the voucher date is today and is midnight of the chosen date otherwise;
        /// VNumber and ManuallyVNumber both take Number.
        /// </summary>
        private GeneralHeaderEntity Header(string Action, int Number, string Comment)
        {
            GeneralHeaderEntity objHeader = new GeneralHeaderEntity();
            objHeader.Action = Action;
            objHeader.UserId = FrmLogin.LogInUserId;
            objHeader.TransType = TransType;
            objHeader.VSeries = VSeries;
            objHeader.VNumber = Number;
            objHeader.ManuallyVNumber = Number;
            objHeader.CompanyId = FrmLogin.CompanyId;
            objHeader.UpdateCommment = Comment;
            objHeader.InDate = dateEdit.DateTime.Date == DateTime.Now.Date ? DateTime.Now : dateEdit.DateTime.Date;
            return objHeader;
        }

        /// <summary>
        /// Null and DBNull both become "-1", the value the form treats as nothing selected.
        /// </summary>
        private static string Value(object EditValue)
        {
            return EditValue == null || EditValue == DBNull.Value ? "-1" : Convert.ToString(EditValue);
        }

        /// <summary>
        /// Gives 0 when the column is missing or its value does not parse, so a row with "" in Qty
        /// saves a quantity of 0.
        /// </summary>
        private static decimal Dec(DataRow dr, string Column)
        {
            decimal d;
            return dr.Table.Columns.Contains(Column) && decimal.TryParse(Convert.ToString(dr[Column]), out d) ? d : 0;
        }

        /// <summary>
        /// A missing column gives an empty string instead of throwing.
        /// </summary>
        private static string Str(DataRow dr, string Column)
        {
            return dr.Table.Columns.Contains(Column) ? Convert.ToString(dr[Column]) : string.Empty;
        }

        /// <summary>
        /// Validates the form and saves it as one JSON call; returns true only when the data layer
        /// did not answer "Faild".
        /// </summary>
        private bool SaveInfoNew()
        {
            // Focusing the save link takes focus off the editor that was being typed in before
            // anything is checked.
            brSave.Links[0].Focus();
            if (!objTC.GetDateLock(dateEdit.DateTime.Date, FrmLogin.LogInRoleId, TransType))
                return false;
            // Branch and party are required; Value maps an empty lookup to "-1".
            if (Value(LUEBranch.EditValue) == "-1" || Value(LUEAccount.EditValue) == "-1")
            {
                XtraMessageBox.Show("Please Select Branch and Account", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            // Closing the editor and updating the current row commits the cell still being typed
            // into the DataTable, so it is read below.
            gviewInvoice.CloseEditor();
            gviewInvoice.UpdateCurrentRow();
            DataTable dtInvoice = (DataTable)gridInvoice.DataSource;
            if (dtInvoice.Rows.Count == 0)
            {
                XtraMessageBox.Show("Please Enter Products", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            if (XtraMessageBox.Show("Do you want to save ?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return false;
            string Comment = string.Empty;
            // An update needs a comment from the dialog and keeps the loaded TransId; a new
            // voucher gets a new GUID, which ties together every detail list below.
            if (IsUpdate)
            {
                FrmUpdateComment frmUpdateComment = new FrmUpdateComment();
                frmUpdateComment.ShowDialog();
                if (!frmUpdateComment.Status)
                    return false;
                Comment = frmUpdateComment.Comment;
            }
            else
                TransId = Guid.NewGuid().ToString();
            DeleteRows(gviewBills);
            // An empty exchange rate is saved as 1 and an empty credit period as 0.
            LstSaveGeneralInfoDetails = objTC.InsertGeneralInfoDetail(TransId, dateEdit.DateTime.Date, Value(LUEBranch.EditValue), Value(LUECurrency.EditValue), string.IsNullOrEmpty(txtExchangeRate.Text) ? 1 : Convert.ToDecimal(txtExchangeRate.Text),
                Value(LUEAccount.EditValue), Value(LUEExecutive.EditValue), txtBillRef.Text, memoRemarks.Text, IsUpdate);
            LstSaveInventoryGeneralDetails = objTC.InsertInventoryGeneralInfoDetails(TransId, ss, string.IsNullOrEmpty(txtCredit.Text) ? 0 : Convert.ToInt32(txtCredit.Text), Value(LUELocation.EditValue), refBillDate.DateTime.Date,
                Value(LUEPurchaseAc.EditValue), Value(LUETaxType.EditValue), Value(LUEAgstType.EditValue), txtCustomerName.Text, txtMobileNo.Text, Value(lueDoctorName.EditValue), IsUpdate);
            LstSaveInventoryDetails = new List<C12001_InventoryDetailsEntity>();
            // BodySerialNo is the row index, so the lines keep their grid order.
            for (int i = 0; i < dtInvoice.Rows.Count; i++)
            {
                DataRow dr = dtInvoice.Rows[i];
                LstSaveInventoryDetails.Add(new C12001_InventoryDetailsEntity()
                {
                    TransId = TransId, BarCode = Str(dr, "BC"), Product = Str(dr, "PI"), ProductBatch = Str(dr, "PB"), Location = Str(dr, "Loc"), MRP = Dec(dr, "MRP"),
                    UOM = Str(dr, "UOM"), AUOM = Str(dr, "AltUOM"), Bin = Str(dr, "B"), ConversionFactor = Dec(dr, "ConF"), Quantity = Dec(dr, "Qty"), QuantityInSKU = Dec(dr, "QtyInSKU"),
                    OrderedQuantity = Dec(dr, "OrdQty"), OrderedQtyInSKU = Dec(dr, "OrdQtyInSKU"), PendingQuantity = Dec(dr, "PenQty"), PendingQtyInSKU = Dec(dr, "PenQtyInSKU"),
                    Inclusive = Str(dr, "INC") != string.Empty && Convert.ToBoolean(dr["INC"]), Rate = Dec(dr, "rate"), Tax = Dec(dr, "TAmt"), Net = Dec(dr, "NetAmt"), Gross = Dec(dr, "G"),
                    Discount_A_C = Str(dr, "Disac"), ContraAccount = Str(dr, "CAC"), AgstNo = Str(dr, "AgstNo"), Discount = Dec(dr, "D"), Discount__ = Dec(dr, "DP"), AfterDiscount = Dec(dr, "ADis"),
                    RowId = Str(dr, "RowId"), TRowId = Str(dr, "TRowId"), TBillRef = Str(dr, "TBillRef"), TTransId = Str(dr, "TTransId"), FreeQuality = Dec(dr, "FRQty"),
                    FreeQualityInSKU = Dec(dr, "FRQtyInSKU"), FreeUOM = Str(dr, "FUOM"), FreeConversion = Dec(dr, "FCon"), BodySerialNo = i
                });
            }
            LstSaveChargesDeductionsDetails = new List<C12001_ChargesDeductionsDetailsEntity>();
            DataTable dtCD = (DataTable)gridCD.DataSource;
            for (int i = 0; i < dtCD.Rows.Count; i++)
            {
                DataRow dr = dtCD.Rows[i];
                LstSaveChargesDeductionsDetails.Add(new C12001_ChargesDeductionsDetailsEntity()
                {
                    TransId = TransId, Account = Str(dr, "AC"), Charges = Dec(dr, "ChR"), Deductions = Dec(dr, "Ded"), Tax = Dec(dr, "TAmt"), Net = Dec(dr, "NAmt"),
                    Inclusive = Str(dr, "INC") != string.Empty && Convert.ToBoolean(dr["INC"]) ? 1 : 0, InclusiveAmount = Dec(dr, "INCAmt"), RowId = Str(dr, "RowId"), BodySerialNo = i
                });
            }
            LstSaveSegmentsDetails = ObjImp.InsertSegmentsDetail(TransId, gridInvoice, IsUpdate);
            LstSaveCommentsDetails = ObjImp.InsertCommentsDetail(TransId, gridInvoice, IsUpdate);
            LstSaveOtherInfoDetails = objTC.InsertOtherInfoDetails(txtEdOther1.Text, txtEdOther2.Text, txtEdOther3.Text, txtEdOther4.Text, txtEdOther5.Text, txtEdOther6.Text, txtEdOther7.Text, txtEdOther8.Text, txtEdOther9.Text, txtEdOther10.Text, TransType);
            LstSaveOtherInfoDetails.TransId = TransId;
            LstSaveTransportDetails = new C12001_TransportDetailsEntity() { TransId = TransId, LrNo = txtLrno.Text, LrDate = lrDate.DateTime.Date, TransporterName = txtTranName.Text, OtherInfo1 = txtOtherInfo1.Text, OtherInfo2 = txtOtherInfo2.Text, OtherInfo3 = txtOtherInfo3.Text };
            // The payments are the list that the counter payments dialog filled.
            LstSavePaymentDetails = LstPosPayments;
            LstSaveTowardsBillAdjustedDetails = objTC.InsertTbaDetails(TransType, gridBills, IsUpdate);
            LstSaveBillPendingAdjustedDetails = objTC.InsertBillPendingAdjustedDetails(gridBills, IsUpdate, dateEdit.DateTime.Date);
            // The summary figures are parsed back from the footer text boxes, which
            // CalSummaryDetails keeps filled in "0.00" form.
            LstSaveTransSummeryDetails = objTC.InsertTransSumeryDetails(Convert.ToDecimal(txtTtlQuantity.Text), Convert.ToDecimal(txtTtlQuantityInSKU.Text), Convert.ToDecimal(txtTtlFreeQty.Text), Convert.ToDecimal(txtTtlGross.Text),
                Convert.ToDecimal(txtTtlDiscount.Text), Convert.ToDecimal(txtTtlInvTax.Text), Convert.ToDecimal(txtTtlNet.Text), Convert.ToDecimal(txtTtlCharges.Text), Convert.ToDecimal(txtChargesTax.Text),
                Convert.ToDecimal(txtTtlDeductions.Text), Convert.ToDecimal(txtDeductionTax.Text), Convert.ToDecimal(txtBillValue.Text), Convert.ToDecimal(txtNetValue.Text), Convert.ToDecimal(txtAdjustedValue.Text),
                Convert.ToDecimal(txtTotalValue.Text), 0, 0, 0, txtRoundOffAmount.Text, Convert.ToInt32(Value(lueRoundOffType.EditValue)));
            LstSaveTransSummeryDetails.TransId = TransId;
            JObject jObject = new JObject();
            // A new voucher is sent with action "101" and number 0; an update is sent with "103"
            // and the number on screen.
            jObject.Add("Header", JsonConvert.SerializeObject(Header(IsUpdate ? "103" : "101", IsUpdate ? Convert.ToInt32(txtVNumber.Text) : 0, Comment)));
            // Each section is serialized to its own JSON string before it is added, so the object
            // holds strings under keys and not nested objects.
            jObject.Add("GeneralInfoDetails", JsonConvert.SerializeObject(LstSaveGeneralInfoDetails));
            jObject.Add("InventoryGeneralDetails", JsonConvert.SerializeObject(LstSaveInventoryGeneralDetails));
            jObject.Add("InventoryDetails", JsonConvert.SerializeObject(LstSaveInventoryDetails));
            jObject.Add("InventoryAdditionalDetails", JsonConvert.SerializeObject(LstSaveInventoryAdditionalDetails));
            jObject.Add("PaymentDetails", JsonConvert.SerializeObject(LstSavePaymentDetails));
            jObject.Add("ChargesDeductionsDetails", JsonConvert.SerializeObject(LstSaveChargesDeductionsDetails));
            jObject.Add("SegmentsDetails", JsonConvert.SerializeObject(LstSaveSegmentsDetails));
            jObject.Add("CommentsDetails", JsonConvert.SerializeObject(LstSaveCommentsDetails));
            jObject.Add("OtherInfoDetails", JsonConvert.SerializeObject(LstSaveOtherInfoDetails));
            jObject.Add("TransportDetails", JsonConvert.SerializeObject(LstSaveTransportDetails));
            jObject.Add("TowardsBillAdjustedDetails", JsonConvert.SerializeObject(LstSaveTowardsBillAdjustedDetails));
            jObject.Add("BillPendingAdjustedDetails", JsonConvert.SerializeObject(LstSaveBillPendingAdjustedDetails));
            jObject.Add("TaxTable", JsonConvert.SerializeObject(LstSaveTaxTable));
            jObject.Add("StockLedgerDetails", JsonConvert.SerializeObject(LstSaveStockLedgerDetails));
            jObject.Add("BillsPendingDetails", JsonConvert.SerializeObject(LstSaveBillsPendingDetails));
            jObject.Add("LedgerDetails", JsonConvert.SerializeObject(LstSaveLedgerDetails));
            jObject.Add("TransSummeryDetails", JsonConvert.SerializeObject(LstSaveTransSummeryDetails));
            string Result = objTC.InsertInventoryData(jObject);
            // On success Result is the number given to a new voucher, which is shown in the
            // message for a new save.
            if (Result == "Faild")
            {
                XtraMessageBox.Show("Not Saved", this.Text);
                return false;
            }
            XtraMessageBox.Show((IsUpdate ? "Updated" : "Saved") + " with Voucher Number " + VSeries + " " + (IsUpdate ? txtVNumber.Text : Result), this.Text);
            // IsClearData tells the caller the save went through and the form may be cleared.
            IsClearData = true;
            return true;
        }

        /// <summary>
        /// Loads the voucher of txtVSeries and txtVNumber; the tables come in the order of the
        /// asset vouchers' load, whose rows have the same columns.
        /// </summary>
        private bool GetViewDataNew()
        {
            // Sends a header with action "102" for the typed series and number; a null result, no
            // tables or an empty first table shows "Record Not Found".
            VSeries = txtVSeries.Text;
            DataSet ds = objTC.RetriveInventoryData(new JObject() { { "Header", JsonConvert.SerializeObject(Header("102", Convert.ToInt32(txtVNumber.Text), "")) } });
            if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
            {
                XtraMessageBox.Show("Record Not Found", this.Text);
                return false;
            }
            // txtDummy takes the three summary values that this form does not show.
            TextEdit txtDummy = new TextEdit();
            // TransId comes from the loaded record, so a later update or delete acts on it.
            TransId = Convert.ToString(ds.Tables[0].Rows[0]["TransId"]);
            // Cell handlers on all three grids are detached while the loaded values are written,
            // so loading does not recalculate or overwrite the stored figures.
            RemoveCellValueChangedEvents();
            RemoveCDCellValueChangedEvents();
            RemoveBillsCellValueChangedEvents();
            ObjImp.RetriveTransactionGeneralInfoInventory(TransId, ds.Tables[0], dateEdit, LUEBranch, LUECurrency, txtExchangeRate, LUEAccount, LUEExecutive, txtBillRef, memoRemarks, lueGstType, lueType, IsUpdate);
            ObjImp.RetriveAssetGeneralInfo(TransId, ds.Tables[1], ss, txtCredit, LUELocation, refBillDate, LUEPurchaseAc, LUETaxType, LUEAgstType, txtCustomerName, txtMobileNo, new CheckEdit());
            ObjImp.RetriveAssetInventoryDetails(TransId, ds.Tables[2], gviewInvoice, gridInvoice);
            ObjImp.RetriveAssetAdditionalDetails(TransId, ds.Tables[3], gviewInvoice, gridInvoice);
            LstPosPayments = ObjImp.RetrivePDDetailsForInvoicesLsit(TransId, ds.Tables[4]);
            ObjImp.RetriveChargesDeductionDetails(TransId, ds.Tables[5], gviewCD, gridCD);
            ObjImp.RetriveSegmentsDetails(TransId, ds.Tables[6], gviewInvoice, gridInvoice);
            objTC.RetriveCommentssDetails(TransId, ds.Tables[7], gviewInvoice, gridInvoice);
            ObjImp.RetriveOtherInfoDetails(TransId, ds.Tables[8], txtEdOther1, txtEdOther2, txtEdOther3, txtEdOther4, txtEdOther5, txtEdOther6, txtEdOther7, txtEdOther8, txtEdOther9, txtEdOther10);
            ObjImp.RetriveTransportDetails(TransId, ds.Tables[9], txtLrno, lrDate, txtTranName, txtOtherInfo1, txtOtherInfo2, txtOtherInfo3);
            ObjImp.RetriveTbaDetails(TransId, ds.Tables[10], gviewBills, gridBills);
            // The one tax table fills the tax columns of both the invoice and the charges grid.
            ObjImp.RetriveTaxTableDetails(TransId, ds.Tables[12], gviewInvoice, gridInvoice);
            ObjImp.RetriveTaxTableDetails(TransId, ds.Tables[12], gviewCD, gridCD);
            ObjImp.RetriveTransSummmeryDetails(TransId, ds.Tables[16], txtTtlQuantity, txtTtlQuantityInSKU, txtTtlFreeQty, txtTtlGross, txtTtlDiscount, txtTtlInvTax, txtTtlNet, txtTtlCharges, txtChargesTax,
                txtTtlDeductions, txtDeductionTax, txtBillValue, txtNetValue, txtAdjustedValue, txtTotalValue, txtDummy, txtDummy, txtDummy, txtRoundOffAmount, lueRoundOffType);
            AddCellValueChangedEvents();
            AddCDCellValueChangedEvents();
            AddBillCellValueChangedEvents();
            // A voucher made against another document, with anything but "-1" in LUEAgstType,
            // shows its against-number and order and pending quantity columns.
            bool Agst = LUEAgstType.EditValue != null && !LUEAgstType.EditValue.Equals("-1");
            agstNoI.Visible = orderQtyI.Visible = orderQtyInSKUI.Visible = pendingQtyI.Visible = penQtyInSKUI.Visible = Agst;
            lblDisplayVNO.Visible = true;
            lblDisplayVNO.Text = txtVNumber.Text;
            return true;
        }

        /// <summary>
        /// Deleting needs delete rights for this TransType, an open date, an existing voucher the
        /// user's branch may see, no returns made against it, a confirmation and a comment; any
        /// "no" stops without a change.
        /// </summary>
        private void tbtnDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!objUC.GetDeleteStatusForms(TransType))
            {
                XtraMessageBox.Show("No Rights to Delete", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (!objTC.GetDateLock(dateEdit.DateTime.Date, FrmLogin.LogInRoleId, TransType) || !CheckView())
                return;
            if (objTC.VerifyReturns(TransId))
            {
                XtraMessageBox.Show("Already Returns done,Can't Delete", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (XtraMessageBox.Show("Do you want to Delete ?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            FrmUpdateComment frmUpdateComment = new FrmUpdateComment();
            frmUpdateComment.ShowDialog();
            if (!frmUpdateComment.Status)
                return;
            // The delete goes through the same call as viewing, with action "104" and the comment
            // in the header.
            objTC.RetriveInventoryData(new JObject() { { "Header", JsonConvert.SerializeObject(Header("104", Convert.ToInt32(txtVNumber.Text), frmUpdateComment.Comment)) } });
            XtraMessageBox.Show("  Data " + txtVSeries.Text + " " + txtVNumber.Text + " is  deleted", this.Text);
            Clear();
        }

        #endregion

        #region General info

        /// <summary>
        /// With voucher setting 120020 on, the sales invoices take the series of their type (cash
        /// or credit) for the branch.
        /// </summary>
        private void CallVoucherSeries()
        {
            // Does nothing until a branch is chosen.
            if (Value(LUEBranch.EditValue) == "-1")
                return;
            // The type value is passed as "" when unset, so the series can depend on lueType.
            string SeriesName = objFC.RetriveMultipleVoucherSeriesDetailsBy(FrmLogin.FinancialYear, LUEBranch.EditValue.ToString(), FrmLogin.LogInRoleId, FrmLogin.LogInUserId, TransType, lueType.EditValue == DBNull.Value || lueType.EditValue == null ? "" : Convert.ToString(lueType.EditValue));
            // When no series comes back, the current VSeries stays and only the next number is
            // read again.
            if (!string.IsNullOrEmpty(SeriesName))
            {
                VSeries = SeriesName;
                txtVSeries.Text = VSeries;
                LUEVSeries.Text = VSeries;
            }
            lblMVno.Text = objCMC.GetMaxNumberDetails(TransType, VSeries).ToString();
        }

        /// <summary>
        /// A voucher raised against an order (1) or a receipt/delivery (2) lists the pending
        /// documents of that kind for the branch and party.
        /// </summary>
        private void AdjustOrder()
        {
            string strTout = string.Empty;
            // LUEAgstType "2" picks the receipt/delivery code of each pair; any other value picks
            // the order code. With TransType 220204 and "2" the list is of 220203 documents.
            bool Receipt = Convert.ToString(LUEAgstType.EditValue) == "2";
            switch (TransType)
            {
                case "220203":
                case "220204":
                    strTout = Receipt ? "220203" : "220201";
                    break;
                case "220303":
                case "220304":
                case "230702":
                    strTout = Receipt ? "220303" : "220301";
                    break;
            }
            // For any other TransType nothing is shown or loaded.
            if (strTout == string.Empty)
                return;
            lblAgstNo.Visible = SlueInvoiceNo.Visible = true;
            // Branch and party go as "" when unset, and the list is of the documents pending at
            // the voucher date.
            objTC.LoadAgstNo(SlueInvoiceNo, strTout, LUEBranch.EditValue == DBNull.Value || LUEBranch.EditValue == null ? "" : Convert.ToString(LUEBranch.EditValue), LUEAccount.EditValue == DBNull.Value || LUEAccount.EditValue == null ? "" : Convert.ToString(LUEAccount.EditValue), dateEdit.DateTime.Date);
        }

        private void lueSRType_EditValueChanged(object sender, EventArgs e)
        {
            // EditValueChanged only marks the change; the work is done once, on Leave, instead of
            // on every keystroke.
            if (!check)
                IsChangeSRType = true;
        }

        private void lueSRType_Leave(object sender, EventArgs e)
        {
            if (!check && IsChangeSRType)
            {
                IsChangeSRType = false;
                // The flag is cleared before NewAdjustOrder, so it runs once for each change.
                NewAdjustOrder();
            }
        }

        private void txtAgstNo_EditValueChanged(object sender, EventArgs e)
        {
            // Marks that the against-number changed, for the Leave handler.
            if (!check)
                AgstChange = true;
        }

        // The document the voucher is made against is kept in the bill reference.
        private void txtAgstNo_Leave(object sender, EventArgs e)
        {
            if (!check && AgstChange)
            {
                AgstChange = false;
                txtBillRef.Text = SlueInvoiceNo.Text;
            }
        }

        private void lueType_EditValueChanged(object sender, EventArgs e)
        {
            if (!check)
                IsTypeChange = true;
        }

        // The party list of a sales invoice follows its type, as RefreshInfo loads it.
        private void lueType_Leave(object sender, EventArgs e)
        {
            if (check || !IsTypeChange)
                return;
            IsTypeChange = false;
            if (TransType == "220304")
                RefreshInfo();
            // Find assumes setting 120020 is in lstFCDEnt; the series follows the type only when
            // that setting's Status is true.
            if (FrmMainForm.lstFCDEnt.Find(p => p.Id == 120020).Status)
                CallVoucherSeries();
        }

        private void LUECurrency_EditValueChanged(object sender, EventArgs e)
        {
            // Choosing the company currency resets the exchange rate to 1; other currencies keep
            // the rate already typed.
            if (!check && Convert.ToString(LUECurrency.Text) == FrmLogin.ComCurrency)
                txtExchangeRate.Text = "1";
        }

        /// <summary>
        /// A new party brings its executive, its pending bills and the tax type of its state, as
        /// lueSAccountType_EditValueChanged does for the sales account.
        /// </summary>
        private void LUEAccount_EditValueChanged(object sender, EventArgs e)
        {
            if (check)
                return;
            // The flag is set before the empty check, so even clearing the party makes Leave
            // recalculate the lines.
            SAccountTypeEdit = true;
            if (Value(LUEAccount.EditValue) == "-1")
                return;
            string strExecValue = objTC.GetExcutives(Convert.ToString(LUEAccount.EditValue));
            // The executive is matched through the lookup's display text of the value returned for
            // this party.
            LUEExecutive.EditValue = LUEExecutive.Properties.GetKeyValueByDisplayText(LUEExecutive.Properties.GetDisplayText(strExecValue));
            // The pending bills of the party are loaded into the bills grid for the branch and
            // voucher date.
            objTC.GetBillPendingDetails(gridBills, gviewBills, Convert.ToString(LUEBranch.EditValue), Convert.ToString(LUEAccount.EditValue), dateEdit.DateTime.Date, RetriveBillType);
            if (LUEBranch.EditValue == null)
                return;
            objMC = new MastersController();
            objACent = objMC.RetriveAccountRegInfoDetails(LUEAccount.EditValue.ToString(), "1001");
            objBRent = objMC.RetriveAccountRegInfoDetails(LUEBranch.EditValue.ToString(), "1002");
            string taxType = "106000002";
            // The tax type stays 106000002 unless a master record is found and party and branch
            // have the same state code, or the party is 100000099; then 106000003 is used.
            if ((objACent.MasterName != null || objBRent.MasterName != null) && (objACent.GSTStateCode == objBRent.GSTStateCode || Convert.ToString(LUEAccount.EditValue) == "100000099"))
                taxType = "106000003";
            LUETaxType.EditValue = LUETaxType.Properties.GetKeyValueByDisplayText(LUETaxType.Properties.GetDisplayText(taxType));
        }

        private void LUEAccount_Enter(object sender, EventArgs e)
        {
            // Clearing the flag on Enter means only changes made during this focus visit trigger
            // the Leave work.
            SAccountTypeEdit = false;
        }

        private void LUEAccount_Leave(object sender, EventArgs e)
        {
            if (!check && SAccountTypeEdit)
            {
                SAccountTypeEdit = false;
                // Only TransTypes 220205 and 220305 reload the documents to adjust against when
                // the party changes.
                if (TransType == "220205" || TransType == "220305")
                    NewAdjustOrder();
                // LUETaxType_Leave is called directly so every line is recalculated for the tax
                // type just set.
                LUETaxType_Leave(LUETaxType, e);
            }
        }

        // The purchase account is the contra account of every line that has none.
        private void LUEPurchaseAc_EditValueChanged(object sender, EventArgs e)
        {
            if (check)
                return;
            for (int i = 0; i < gviewInvoice.DataRowCount; i++)
            {
                // A contra account of "-1", DBNull or empty counts as none; lines with their own
                // account keep it.
                if (Value(gviewInvoice.GetRowCellValue(i, "CAC")) == "-1" || Convert.ToString(gviewInvoice.GetRowCellValue(i, "CAC")) == string.Empty)
                    gviewInvoice.SetRowCellValue(i, "CAC", LUEPurchaseAc.EditValue);
            }
        }

        private void LUELocation_EditValueChanged(object sender, EventArgs e)
        {
            if (!check)
                ChangeLocation = true;
        }

        // The header location becomes the location of every line.
        private void LUELocation_Leave(object sender, EventArgs e)
        {
            if (check || !ChangeLocation)
                return;
            ChangeLocation = false;
            // Unlike the purchase account, this overwrites the location of every line, including
            // lines that had another one.
            for (int i = 0; i < gviewInvoice.DataRowCount; i++)
                gviewInvoice.SetRowCellValue(i, "Loc", LUELocation.EditValue);
        }

        private void memoRemarks_Leave(object sender, EventArgs e)
        {
            // Leaving the remarks moves straight to the invoice grid so lines can be entered next.
            if (!check)
            {
                xtraTabControl1.SelectedTabPage = tbInvoice;
                gviewInvoice.Focus();
            }
        }

        private void lueRoundOffType_EditValueChanged(object sender, EventArgs e)
        {
            // A new round-off choice recomputes only the footer; the lines are unchanged.
            if (!check)
                CalSummaryDetails();
        }

        #endregion

        #region Menu items

        /// <summary>
        /// Selects a tab and gives it focus; the menu items below each open one tab.
        /// </summary>
        private void ShowTab(XtraTabPage Page)
        {
            xtraTabControl1.SelectedTabPage = Page;
            Page.Focus();
        }

        private void brChargesDeductions_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowTab(tbChargesDeductions);
        }

        private void brPayments_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowTab(tbPayments);
        }

        private void brBills_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowTab(tbBills);
        }

        private void brOtherInfo_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowTab(tbOtherInfo);
        }

        private void brSegments_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowTab(tbSegments);
        }

        private void brTransportDetails_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowTab(tbTransportDetails);
        }

        // The amounts taken at the counter: the dialog refills LstPosPayments, which is saved
        // with the voucher.
        private void brPosPayments_ItemClick(object sender, ItemClickEventArgs e)
        {
            decimal BillAmount;
            // The net value is handed to the dialog as the bill amount; text that does not parse
            // gives 0.
            decimal.TryParse(txtNetValue.Text, out BillAmount);
            FrmPosPayments frmPosPayments = new FrmPosPayments(TransId, Value(LUEAccount.EditValue), LstPosPayments, BillAmount, IsUpdate);
            frmPosPayments.ShowDialog();
        }

        private void brPurchaseHis_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Opens the MRP window only when the focused line has a product; an empty cell reads
            // as "-1".
            string ProductId = Value(gviewInvoice.GetFocusedRowCellValue("PI"));
            if (ProductId != "-1")
            {
                FrmMultipleMRPs objFrmMultipleMRPs = new FrmMultipleMRPs(ProductId, "", "");
                objFrmMultipleMRPs.ShowDialog();
            }
        }

        private void brClear_ItemClick(object sender, ItemClickEventArgs e)
        {
            Clear();
        }

        private void brShowReport_ItemClick(object sender, ItemClickEventArgs e)
        {
            // 220101 opens Opening Stock (321101), 220201-220205 Purchase Order ... Purchase Returns (322101-322105),
            // 220301-220305 Order Sales ... Sales Returns (323101-323105).
            FrmMainForm.objFrmReportViewer = new FrmReportViewer("32" + TransType.Substring(3, 1) + "1" + TransType.Substring(4), this.Text);
            // With TransType 220203 the id is built as "32" + "2" + "1" + "03", that is 322103.
            FrmMainForm.objFrmReportViewer.Text = this.Text;
            FrmMainForm.objFrmReportViewer.MdiParent = FrmLogin.objFrmMainForm;
            FrmMainForm.objFrmReportViewer.Show();
        }

        private void brCreateSMS_ItemClick(object sender, ItemClickEventArgs e)
        {
            FrmCreateSMSType frmCreateSMSType = new FrmCreateSMSType(TransType, true);
            frmCreateSMSType.ShowDialog();
        }

        private void brDeletePrintFormat_ItemClick(object sender, ItemClickEventArgs e)
        {
            XFrmDeleteorUpdatePrintFormat objDeletePF = new XFrmDeleteorUpdatePrintFormat(TransType);
            objDeletePF.Show();
        }

        private void brPrintSelectedFormats_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Each format listed under the print menu is printed, its link's Tag giving the
            // format; nothing is printed without a voucher number.
            if (!string.IsNullOrEmpty(txtVNumber.Text))
            {
                foreach (BarItemLink link in brPrint.ItemLinks)
                    objPD.GetPrintDetails(TransType, Convert.ToString(link.Item.Tag), txtVSeries.Text, txtVNumber.Text);
            }
        }

        // Import brings products in through the product master's import, then the line lookups
        // are reloaded.
        private void bbtnImport_ItemClick(object sender, ItemClickEventArgs e)
        {
            // RefreshGridInfo runs after the dialog closes, so products added by the import appear
            // in the line lookups.
            FrmImportMasterProperties frm = new FrmImportMasterProperties(TransType, "1203", "tpGeneral");
            frm.ShowDialog();
            RefreshGridInfo();
        }

        #endregion
    }
}
