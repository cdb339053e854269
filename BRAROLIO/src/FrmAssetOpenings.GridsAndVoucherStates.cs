/*
 * Builds the asset voucher's bills and payments grids, reloads the lookups behind every grid, and
 * keeps the footer totals and each bill's balance in step with the grid data. Each grid is bound
 * to a DataTable with one text column per grid FieldName, so all totals and balances parse cell
 * text and treat unparsable cells as zero. The voucher-state methods move the form between entry,
 * view and edit by toggling controls and grid editing through SetEditable and swapping the toolbar
 * through ViewEditButton. Clear resets every field and grid row, recomputes the now-zero totals
 * and reselects the branch's voucher series before asking for the next number.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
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
    public partial class FrmAssetOpenings
    {
        #region Grids

        /// <summary>
        /// Rebinds the invoice grid to a fresh, empty table whose columns follow objColInvoice in
        /// order. DataTable.Columns.Add(string) makes string columns, so every cell holds text,
        /// which is why the numeric code in this form parses with TryParse.
        /// </summary>
        void RetriveGridColumns()
        {
            DataTable dtInvoice = new DataTable("Invoice");
            for (int i = 0; i < objColInvoice.Count; i++)
                dtInvoice.Columns.Add(objColInvoice[i].FieldName);
            gridInvoice.DataSource = dtInvoice;
        }

        /// <summary>
        /// Creates the bills grid inside tbBills and binds it to an empty table with one column per
        /// bill field. Rows are never added or deleted here, so the table is only filled by other
        /// code.
        /// </summary>
        private void CreateGridForBills()
        {
            gridBills = new GridControl();
            gridBills.Name = "Bills";
            gridBills.Dock = DockStyle.Fill;
            // Widths of 10 with Visible false keep the second discount pair and the row id columns
            // as hidden data carriers. The balance calculation still reads DAmt2 from them.
            SetColumn(billno, "BillNo", "BillNo", repbillno, 120, true);
            SetColumn(billdate, "BillDate", "BDate", repbilldate, 140, true);
            SetColumn(billref, "BillRef", "BillRef", repbillref, 140, true);
            SetColumn(billamount, "BillAmount", "BAmt", repbillamount, 140, true);
            SetColumn(AlreadyAdjusted, "AlreadyAdjusted", "AA", repAlreadyAdjusted, 160, true);
            SetColumn(discountaccount1, "DiscountAccount1", "DA1", repdiscountaccount1, 160, true);
            SetColumn(discountamount1, "DiscountAmount1", "DAmt1", repdiscountamount1, 160, true);
            SetColumn(discountaccount2, "DiscountAccount2", "DA2", repdiscountaccount2, 10, false);
            SetColumn(discountamount2, "DiscountAmount2", "DAmt2", repdiscountamount2, 10, false);
            SetColumn(adjustamount, "AdjustAmount", "ADAmt", repadjustamount, 160, true);
            SetColumn(balanceamount, "BalanceAmount", "BalAmt", repbalanceamount, 160, true);
            SetColumn(rowidcol, "RowID", "RowId", null, 10, false);
            SetColumn(Refrowid, "Refrowid", "Refrowid", repRefrowid, 10, false);
            SetColumn(Trowid, "Trowid", "Trowid", repTrowid, 10, false);
            SetColumn(TTransId, "TTransId", "TTransId", repTTransId, 10, false);
            // Only the discount accounts, discount amounts and adjust amount stay editable; the
            // bill's own figures, the amount already adjusted and the balance are read-only.
            repbillno.ReadOnly = repbilldate.ReadOnly = repbillref.ReadOnly = repbillamount.ReadOnly = repbalanceamount.ReadOnly = repAlreadyAdjusted.ReadOnly = true;
            objColBil.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { billno, billdate, billref, billamount, AlreadyAdjusted, discountaccount1, discountamount1, discountaccount2, discountamount2, adjustamount, balanceamount, rowidcol, Refrowid, Trowid, TTransId });
            tbBills.Controls.Add(gridBills);
            gviewBills = new GridView();
            gviewBills.Name = "Bills";
            gridBills.MainView = gviewBills;
            gviewBills.OptionsView.ShowFooter = true;
            gviewBills.OptionsBehavior.ImmediateUpdateRowPosition = false;
            gviewBills.OptionsFilter.AllowFilterEditor = false;
            gviewBills.OptionsCustomization.AllowSort = false;
            gviewBills.OptionsView.ShowGroupPanel = false;
            gviewBills.OptionsView.ColumnAutoWidth = false;
            gviewBills.OptionsBehavior.AllowDeleteRows = DefaultBoolean.False;
            gviewBills.OptionsBehavior.AllowAddRows = DefaultBoolean.False;
            gviewBills.OptionsCustomization.AllowColumnMoving = false;
            gviewBills.Appearance.HeaderPanel.Font = new Font("Palatino Linotype", 10);
            // Columns are added before DataSource is set, so binding matches the existing columns
            // by FieldName instead of generating new ones.
            gviewBills.Columns.AddRange(objColBil.ToArray());
            gviewBills.CustomDrawRowIndicator += GviewInvoice_CustomDrawRowIndicator;
            gviewBills.CellValueChanged += GviewBills_CellValueChanged;
            gviewBills.IndicatorWidth = 35;
            // Both discount-account editors are filled from the account master list, so each bill
            // row can pick any account.
            objTC.loadMasterRepositoryItemLookUpEdit(FrmMainForm.lstMDEnt, (int)Masters.Account, repdiscountaccount1, TransType);
            objTC.loadMasterRepositoryItemLookUpEdit(FrmMainForm.lstMDEnt, (int)Masters.Account, repdiscountaccount2, TransType);
            // The table's column order and names come from objColBil, so the FieldName given to
            // SetColumn is also the DataTable column name the save and balance code reads.
            DataTable dtBills = new DataTable("Bills");
            for (int i = 0; i < objColBil.Count; i++)
                dtBills.Columns.Add(objColBil[i].FieldName);
            gridBills.DataSource = dtBills;
            gviewBills.BestFitColumns();
        }

        /// <summary>
        /// Creates the editable payments grid in tbPayments, with a new-item row at the bottom and
        /// row deletion allowed, and binds it to an empty table built from objColPay.
        /// </summary>
        private void CreateGridForPayments()
        {
            gridPayments = new GridControl();
            gridPayments.Name = "Payments";
            gridPayments.Dock = DockStyle.Fill;
            SetColumn(paymentMode, "Payment Mode", "PMode", repPMode, 200, true);
            SetColumn(transferType, "Transfer Type", "TrType", repPayT, 200, true);
            SetColumn(accountP, "Account", "AcP", repAcP, 300, true);
            accountP.Tag = 100001;
            SetColumn(amountP, "Amount", "AmtP", repAmtP, 200, true);
            // Instrument number and details have no repository item, so they use the default text
            // editor.
            SetColumn(instrumentNo, "Instrument No", "INN", null, 160, true);
            SetColumn(instrumentDate, "Instrument Date", "IND", repInstrumentDate, 160, true);
            SetColumn(instrumentDetails, "Instrument Details", "INDE", null, 160, true);
            SetColumn(rowidP, "RowId", "RowId", null, 10, false);
            objColPay.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { paymentMode, transferType, accountP, amountP, instrumentNo, instrumentDate, instrumentDetails, rowidP });
            tbPayments.Controls.Add(gridPayments);
            gviewPayments = new GridView();
            gviewPayments.Name = "Payments";
            gridPayments.MainView = gviewPayments;
            gviewPayments.OptionsView.ShowFooter = true;
            gviewPayments.OptionsBehavior.ImmediateUpdateRowPosition = false;
            gviewPayments.OptionsFilter.AllowFilterEditor = false;
            gviewPayments.OptionsView.NewItemRowPosition = NewItemRowPosition.Bottom;
            gviewPayments.OptionsView.ShowGroupPanel = false;
            gviewPayments.OptionsView.ColumnAutoWidth = false;
            gviewPayments.OptionsCustomization.AllowSort = false;
            gviewPayments.OptionsBehavior.AllowDeleteRows = DefaultBoolean.True;
            gviewPayments.OptionsBehavior.AllowAddRows = DefaultBoolean.True;
            gviewPayments.OptionsCustomization.AllowColumnMoving = false;
            gviewPayments.Appearance.HeaderPanel.Font = new Font("Palatino Linotype", 10, FontStyle.Regular);
            gviewPayments.Columns.AddRange(objColPay.ToArray());
            gviewPayments.CustomDrawRowIndicator += GviewInvoice_CustomDrawRowIndicator;
            gridPayments.ProcessGridKey += GridPayments_ProcessGridKey;
            gviewPayments.IndicatorWidth = 35;
            // Only the transfer-type editor is filled here; the account editor repAcP is filled by
            // RefreshGridInfo and RefreshPaymentsGridInfo.
            objTC.LoadTransferForGrid(repPayT);
            DataTable dtPayments = new DataTable("Payments");
            for (int i = 0; i < objColPay.Count; i++)
                dtPayments.Columns.Add(objColPay[i].FieldName);
            gridPayments.DataSource = dtPayments;
            gviewPayments.BestFitColumns();
        }

        /// <summary>
        /// Name is set to the caption, so two columns in one view with the same caption would share
        /// a name. The editor is attached only when one is given. Hidden columns also get the
        /// tooltip "1".
        /// </summary>
        private static void SetColumn(DevExpress.XtraGrid.Columns.GridColumn col, string Caption, string FieldName, DevExpress.XtraEditors.Repository.RepositoryItem rep, int Width, bool Visible)
        {
            col.Caption = Caption;
            col.Name = Caption;
            col.FieldName = FieldName;
            if (rep != null)
                col.ColumnEdit = rep;
            col.Width = Width;
            col.Visible = Visible;
            if (!Visible)
                col.ToolTip = "1";
        }

        /// <summary>
        /// Reloads the data of the grid lookups after a master was created from the grid.
        /// </summary>
        public void RefreshGridInfo()
        {
            // Every lookup is reloaded from FrmMainForm.lstMDEnt by master type, so newly created
            // masters show up without reopening the form.
            objTC.LoadAllAssetsProductDetailsGrid(repProductcol, TransType);
            objTC.loadMasterRepositoryItemLookUpEdit(FrmMainForm.lstMDEnt, (int)Masters.ProductBatch, repProductbatchcol, TransType);
            objTC.loadMasterRepositoryItemLookUpEdit(FrmMainForm.lstMDEnt, (int)Masters.Account, repDiscountAc, TransType);
            objTC.loadMasterRepositoryItemLookUpEdit(FrmMainForm.lstMDEnt, (int)Masters.WareHouse, repLocation, TransType);
            objTC.loadMasterRepositoryItemLookUpEdit(FrmMainForm.lstMDEnt, (int)Masters.Bin, repBincol, TransType);
            objTC.loadMasterRepositoryItemLookUpEdit(FrmMainForm.lstMDEnt, (int)Masters.UOM, repUOMcol, TransType);
            objTC.loadMasterRepositoryItemLookUpEdit(FrmMainForm.lstMDEnt, (int)Masters.Size, repSizecol, TransType);
            objTC.loadMasterRepositoryItemLookUpEdit(FrmMainForm.lstMDEnt, (int)Masters.Color, repColor, TransType);
            objTC.loadMasterRepositoryItemLookUpEdit(FrmMainForm.lstMDEnt, (int)Masters.UOM, repAltUOMcol, TransType);
            objTC.loadMasterRepositoryItemLookUpEdit(FrmMainForm.lstMDEnt, (int)Masters.Account, repAcP, TransType);
            objTC.loadMasterRepositoryItemLookUpEdit(FrmMainForm.lstMDEnt, (int)Masters.IMEI, repImei, TransType);
            objTC.loadMasterRepositoryItemLookUpEdit(FrmMainForm.lstMDEnt, (int)Masters.Account, repSupplierI, TransType);
            objTC.loadMasterRepositoryItemLookUpEdit(FrmMainForm.lstMDEnt, (int)Masters.Brand, repBrand, TransType);
            // The contra account editor is the one lookup built from lstAccountTypes rather than
            // the shared master list.
            objTC.loadMasterWithAccountTypesLookUpEditsForGrid(lstAccountTypes, (int)Masters.Account, repContraAcI, TransType);
        }

        /// <summary>
        /// Reloads only the account lookup of the charges and deductions grid.
        /// </summary>
        public void RefreshCDGridInfo()
        {
            objTC.loadMasterRepositoryItemLookUpEdit(FrmMainForm.lstMDEnt, (int)Masters.Account, repAccount, TransType);
        }

        /// <summary>
        /// Reloads the payment account and transfer-type editors, the same two loads
        /// CreateGridForPayments and RefreshGridInfo perform for this grid.
        /// </summary>
        public void RefreshPaymentsGridInfo()
        {
            objTC.loadMasterRepositoryItemLookUpEdit(FrmMainForm.lstMDEnt, (int)Masters.Account, repAcP, TransType);
            objTC.LoadTransferForGrid(repPayT);
        }

        /// <summary>
        /// Totals a column over the data rows only, so the new-item row is not counted. It returns
        /// 0 when the view is not built yet or lacks the column. Null, DBNull and unparsable cells
        /// are skipped: "10.50", "", "abc" and "2" give 12.50.
        /// </summary>
        private static decimal Sum(GridView view, string FieldName)
        {
            decimal Total = 0;
            if (view == null || view.Columns[FieldName] == null)
                return 0;
            for (int i = 0; i < view.DataRowCount; i++)
            {
                object Value = view.GetRowCellValue(i, FieldName);
                decimal d;
                if (Value != null && Value != DBNull.Value && decimal.TryParse(Convert.ToString(Value), out d))
                    Total += d;
            }
            return Total;
        }

        /// <summary>
        /// Footer totals of the voucher: the invoice lines, the charges and deductions with their
        /// taxes, the bill value, its rounding as the round-off type says (1 nearest rupee, 2 round
        /// up), the bills adjusted against it and the total left.
        /// </summary>
        private void CalSummaryDetails()
        {
            decimal Net = Sum(gviewInvoice, "NetAmt");
            decimal Charges = Sum(gviewCD, "ChR"), Deductions = Sum(gviewCD, "Ded");
            decimal ChargesTax = 0, DeductionTax = 0;
            // Each charge or deduction row's tax is split by its Ded cell: a deduction above zero
            // sends the tax to DeductionTax, anything else to ChargesTax. The null check on
            // gviewCD skips the loop before that grid exists, matching what Sum already does for a
            // missing view.
            for (int i = 0; gviewCD != null && i < gviewCD.DataRowCount; i++)
            {
                decimal Tax;
                decimal.TryParse(Convert.ToString(gviewCD.GetRowCellValue(i, "TAmt")), out Tax);
                decimal Ded;
                decimal.TryParse(Convert.ToString(gviewCD.GetRowCellValue(i, "Ded")), out Ded);
                if (Ded > 0)
                    DeductionTax += Tax;
                else
                    ChargesTax += Tax;
            }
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
            // Example: net 1000, charges 50, charge tax 9, deductions 20, deduction tax 3.60 give
            // a bill value of 1035.40.
            decimal BillValue = Net + Charges + ChargesTax - Deductions - DeductionTax;
            decimal NetValue;
            // Round-off type "1" gives 1035 and a round-off of -0.40; type "2" takes the ceiling,
            // 1036, and a round-off of 0.60. Any other value, including no selection, keeps
            // 1035.40 and a round-off of 0.00.
            switch (Convert.ToString(lueRoundOffType.EditValue))
            {
                case "1":
                    NetValue = Math.Round(BillValue, MidpointRounding.AwayFromZero);
                    break;
                case "2":
                    NetValue = Math.Ceiling(BillValue);
                    break;
                default:
                    NetValue = BillValue;
                    break;
            }
            // Only the adjust amounts entered now reduce the total; the amounts already adjusted
            // are not part of it. With 500 adjusted and type "1", the total value is 1035 - 500 =
            // 535.
            decimal Adjusted = Sum(gviewBills, "ADAmt");
            txtBillValue.Text = BillValue.ToString("0.00");
            txtRoundOffAmount.Text = (NetValue - BillValue).ToString("0.00");
            txtNetValue.Text = NetValue.ToString("0.00");
            txtAdjustedValue.Text = Adjusted.ToString("0.00");
            txtTotalValue.Text = (NetValue - Adjusted).ToString("0.00");
        }

        /// <summary>
        /// The balance of a bill is its amount less what was already adjusted, the discounts and
        /// the amount adjusted now.
        /// </summary>
        private void CalBillBalanceValue(int RowHandle, GridView view)
        {
            // Cells that are empty or unparsable count as 0, so a bill with only its amount and an
            // adjust amount still gets a balance.
            decimal BillAmount, Already, Disc1, Disc2, Adjust;
            decimal.TryParse(Convert.ToString(view.GetRowCellValue(RowHandle, "BAmt")), out BillAmount);
            decimal.TryParse(Convert.ToString(view.GetRowCellValue(RowHandle, "AA")), out Already);
            decimal.TryParse(Convert.ToString(view.GetRowCellValue(RowHandle, "DAmt1")), out Disc1);
            decimal.TryParse(Convert.ToString(view.GetRowCellValue(RowHandle, "DAmt2")), out Disc2);
            decimal.TryParse(Convert.ToString(view.GetRowCellValue(RowHandle, "ADAmt")), out Adjust);
            // Example: amount 1000, already 200, discount 50, second discount empty, adjust 300
            // give a balance of 450.00. The value is written back as text, matching the string
            // column. A negative result is written as it is.
            view.SetRowCellValue(RowHandle, "BalAmt", (BillAmount - Already - Disc1 - Disc2 - Adjust).ToString("0.00"));
        }

        #endregion

        #region Voucher states

        /// <summary>
        /// The checks run in order, and the first failure shows its message and stops the chain:
        /// both number and series must be filled, the voucher must exist, and its branch must be
        /// assigned to the user. The two lookup failures also clear the number and return focus to
        /// it.
        /// </summary>
        private bool CheckView()
        {
            if (string.IsNullOrEmpty(txtVNumber.Text) || string.IsNullOrEmpty(txtVSeries.Text))
            {
                XtraMessageBox.Show("Please Enter Voucher Number", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
            if (!objTC.VerifyDataExistOrNot(Convert.ToInt32(txtVNumber.Text), txtVSeries.Text))
            {
                XtraMessageBox.Show("Record Not Found", TransType);
                txtVNumber.Text = "";
                txtVNumber.Focus();
                return false;
            }
            if (!objTC.VerifyBranchDataExistOrNot(Convert.ToInt32(txtVNumber.Text), txtVSeries.Text))
            {
                XtraMessageBox.Show("Branch not Assigned to this User ", TransType);
                txtVNumber.Text = "";
                txtVNumber.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Enables or disables every header, other-info and segment control and makes each existing
        /// grid read-only or not. The bills grid keeps adding and deleting turned off either way,
        /// since CreateGridForBills always forbids them. IsDelete is set to the opposite of
        /// Editable.
        /// </summary>
        private void SetEditable(bool Editable)
        {
            foreach (Control ctrl in lstC)
                ctrl.Enabled = Editable;
            foreach (Control ctrl in OIlstC)
                ctrl.Enabled = Editable;
            foreach (Control ctrl in SegmentslstC)
                ctrl.Enabled = Editable;
            foreach (GridView view in new GridView[] { gviewInvoice, gviewCD, gviewPayments, gviewBills })
            {
                if (view == null)
                    continue;
                view.OptionsBehavior.ReadOnly = !Editable;
                if (view != gviewBills)
                {
                    view.OptionsBehavior.AllowAddRows = Editable ? DefaultBoolean.True : DefaultBoolean.False;
                    view.OptionsBehavior.AllowDeleteRows = Editable ? DefaultBoolean.True : DefaultBoolean.False;
                }
            }
            IsDelete = !Editable;
        }

        /// <summary>
        /// View mode shows a saved voucher read-only. IsUpdate is set so a later save treats it as
        /// an update.
        /// </summary>
        private void ViewMode()
        {
            SetEditable(false);
            IsUpdate = true;
            objTC.ViewEditButton(txtVNumber, brSave, brClear, brPrint, brConfig, brHelp, brRefresh, brmSMS, brEdit, "V");
        }

        /// <summary>
        /// Edit mode reopens a loaded voucher for changes, keeping IsUpdate true so saving updates
        /// it instead of creating a new voucher.
        /// </summary>
        private void EditMode()
        {
            SetEditable(true);
            IsUpdate = true;
            check = false;
            objTC.ViewEditButton(txtVNumber, brSave, brClear, brPrint, brConfig, brHelp, brRefresh, brmSMS, brEdit, "E");
            FocusFirst();
        }

        /// <summary>
        /// Focuses the first control in lstC that is both enabled and visible; if none qualifies,
        /// focus does not move.
        /// </summary>
        private void FocusFirst()
        {
            foreach (Control ctrl in lstC)
            {
                if (ctrl.Enabled && ctrl.Visible)
                {
                    ctrl.Focus();
                    return;
                }
            }
        }

        private void Clear()
        {
            check = false;
            IsUpdate = false;
            IsClearData = false;
            TransId = string.Empty;
            dateEdit.DateTime = DateTime.Today;
            refBillDate.DateTime = DateTime.Today;
            // Each lookup is reset to whatever key its "Select" display entry carries, while
            // LUEAgstType is set to "-1" directly.
            foreach (LookUpEdit lue in new LookUpEdit[] { LUECurrency, LUEAccount, LUEExecutive, LUEPurchaseAc, LUELocation, LUETaxType, LUEDiv, LUEDep, LUEProject, LUEPC, LUECC })
                lue.EditValue = lue.Properties.GetKeyValueByDisplayText("Select");
            LUEAgstType.EditValue = "-1";
            txtExchangeRate.Text = "1";
            txtBillRef.Text = "";
            txtCredit.Text = "0";
            memoRemarks.Text = "";
            txtCustomerName.Text = "";
            txtMobileNo.Text = "";
            foreach (TextEdit txt in new TextEdit[] { txtEdOther1, txtEdOther2, txtEdOther3, txtEdOther4, txtEdOther5, txtEdOther6, txtEdOther7, txtEdOther8, txtEdOther9, txtEdOther10, txtLrno, txtTranName, txtOtherInfo1, txtOtherInfo2, txtOtherInfo3 })
                txt.Text = "";
            // Only the rows are cleared, so each grid keeps its bound table and columns. A grid
            // not yet created, or bound to something other than a DataTable, is skipped.
            foreach (GridControl grid in new GridControl[] { gridInvoice, gridCD, gridPayments, gridBills })
            {
                DataTable dt = grid == null ? null : grid.DataSource as DataTable;
                if (dt != null)
                    dt.Rows.Clear();
            }
            LstPosPayments = new List<C10001_PaymentDetailsEntity>();
            // SetEditable runs before the totals are recomputed, and with the rows gone
            // CalSummaryDetails writes 0.00 into every footer box.
            SetEditable(true);
            CalSummaryDetails();
            txtVNumber.Text = "";
            txtVNumber.ReadOnly = false;
            // The branch handler picks the voucher series for the branch shown.
            if (LUEBranch.EditValue != null && LUEBranch.EditValue != DBNull.Value)
                LUEBranch_EditValueChanged(LUEBranch, EventArgs.Empty);
            // VSeries is read after the branch handler runs, so the series shown and the next
            // number in lblMVno follow the current branch.
            txtVSeries.Text = VSeries;
            LUEVSeries.Text = VSeries;
            lblMVno.Text = objTC.GetMaxNumberDetails(TransType, VSeries).ToString();
            objTC.ViewEditButton(txtVNumber, brSave, brClear, brPrint, brConfig, brHelp, brRefresh, brmSMS, brEdit, "C");
            FocusFirst();
        }

        #endregion
    }
}
