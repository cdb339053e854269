/*
 * Handles the form's events for an asset voucher: loading and clearing the form, moving between
 * saved vouchers, header fields, line and bill grid edits, and the menu commands for tabs,
 * reports, printing, import and delete. Most header fields use two handlers: EditValueChanged sets
 * a flag, and Leave acts once on that flag and clears it, so a lookup is reloaded or the lines are
 * recalculated once per edit rather than on every change. While the shared flag check is set,
 * nearly every handler does nothing. Line edits run through the Cal methods for one row, and
 * CalSummaryDetails then recomputes the voucher totals.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace BRAROLIO
{
    public partial class FrmAssetOpenings
    {
        /// <summary>
        /// One rename form is kept for the life of this form and reused on every right click over
        /// the tab control.
        /// </summary>
        FrmRename ren = new FrmRename();

        #region Form

        /// <summary>
        /// Creates the grids first and the lookup data next, builds the label and control lists,
        /// loads print formats and renames, and calls Clear last, so Clear runs after every list
        /// and grid exists.
        /// </summary>
        private void FrmAssetOpenings_Load(object sender, EventArgs e)
        {
            CreateGridForCD();
            CreateGridForPayments();
            CreateGridForBills();
            objTC.LoadType(lueRoundOffType);
            RefreshInfo();
            // The header label and control lists are built in matching order, 14 entries each, so
            // the label at an index goes with the control at the same index.
            lstl = new List<LabelControl>() { lblDate, lblBranch, lblCurrency, lblExchangeRate, lblAc, lblExecutive, lblBillref, lblPurchaseAc, lblTaxType, lblLoc, lblCreditPeriod, lblRefbillDate, lblAgstType, lblRemarks };
            lstC = new List<Control>() { dateEdit, LUEBranch, LUECurrency, txtExchangeRate, LUEAccount, LUEExecutive, txtBillRef, LUEPurchaseAc, LUETaxType, LUELocation, txtCredit, refBillDate, LUEAgstType, memoRemarks };
            // The other-info lists hold 10 labels and 10 controls, and the segment lists below
            // hold 5 of each, in the same paired order.
            OIlstl = new List<LabelControl>() { lblOI1, lblOI2, lblOI3, lblOI4, lblOI5, lblOI6, lblOI7, lblOI8, lblOI9, lblOI10 };
            OIlstC = new List<Control>() { txtEdOther1, txtEdOther2, txtEdOther3, txtEdOther4, txtEdOther5, txtEdOther6, txtEdOther7, txtEdOther8, txtEdOther9, txtEdOther10 };
            Segmentslstl = new List<LabelControl>() { lblDiv, lblDept, lblPro, lblPC, lblCC };
            SegmentslstC = new List<Control>() { LUEDiv, LUEDep, LUEProject, LUEPC, LUECC };
            objTC.LoadPrintFormatDetails(TransType, brPrint, barManager1, bar1);
            objFC.FinancialYearDateValidation(dateEdit);
            GetRenames();
            Clear();
        }

        private void FrmAssetOpenings_Shown(object sender, EventArgs e)
        {
            FocusFirst();
        }

        private void LUEBranch_KeyDown(object sender, KeyEventArgs e)
        {
            // Only the exact Ctrl+N combination opens the new-master dialog. The master kind comes
            // from the sender's Tag rather than from LUEBranch, so any control wired to this
            // handler opens its own kind.
            if (e.KeyData == (Keys.Control | Keys.N))
            {
                FrmNewMaster frmNewMaster = new FrmNewMaster(Convert.ToString(((Control)sender).Tag));
                frmNewMaster.ShowDialog();
                // Runs after the modal dialog closes, so a master added there appears in the
                // lookups.
                RefreshInfo();
            }
        }

        private void dateEdit_Leave(object sender, EventArgs e)
        {
            // Runs only after the date was changed by the user, so tabbing through the field
            // without editing skips the checks.
            if (!check && IsDateChange)
            {
                // Both financial-year bounds are inclusive: a date equal to FrmLogin.StartDate or
                // EndDate passes.
                if (dateEdit.DateTime.Date < FrmLogin.StartDate.Date || dateEdit.DateTime.Date > FrmLogin.EndDate.Date)
                {
                    XtraMessageBox.Show("Please Enter Valid Date", TransType);
                    objFC.FinancialYearDateValidation(dateEdit);
                    dateEdit.Focus();
                    // IsDateChange stays true on this path, so the check runs again the next time
                    // the field loses focus.
                    return;
                }
                // A locked date is rejected without a message here. The date is reset and focus
                // goes back the same way as for an out-of-range date.
                if (!objTC.GetDateLock(dateEdit.DateTime.Date, FrmLogin.LogInRoleId, TransType))
                {
                    objFC.FinancialYearDateValidation(dateEdit);
                    dateEdit.Focus();
                    return;
                }
                // The flags are cleared only when both checks pass.
                IsDateChange = false;
                dtEdit = false;
            }
        }

        private void pedBackward_Click(object sender, EventArgs e)
        {
            int vno = 0;
            // When a saved voucher is shown, the step back starts from its number. On a new
            // voucher it starts from lblMVno, the highest number in the series, so Back from a new
            // voucher with lblMVno 12 opens 12, and Back from voucher 5 opens 4.
            int.TryParse(IsUpdate ? txtVNumber.Text : lblMVno.Text, out vno);
            vno = IsUpdate ? vno - 1 : vno;
            // A zero, or text that does not parse (which TryParse leaves as 0), shows the
            // first-record message instead.
            if (vno > 0)
            {
                txtVNumber.Text = vno.ToString("0");
                lblDisplayVNO.Visible = true;
                lblDisplayVNO.Text = vno.ToString("0");
                // IsUpdate is cleared before txtVNumber_Leave is called directly, as if the user
                // had typed the number and left the box.
                IsUpdate = false;
                txtVNumber_Leave(txtVNumber, e);
            }
            else
                XtraMessageBox.Show("This is frist Record");
        }

        private void pedForward_Click(object sender, EventArgs e)
        {
            // Forward works only while a saved voucher is shown. On a new voucher it does nothing.
            if (!IsUpdate)
                return;
            int vno = 0;
            int.TryParse(txtVNumber.Text, out vno);
            // The limit is read fresh from the series on each click. With voucher 7 shown and 7
            // the highest number, the last-record message appears.
            if (vno + 1 <= objTC.GetMaxNumberDetails(TransType, VSeries))
            {
                txtVNumber.Text = (vno + 1).ToString("0");
                lblDisplayVNO.Visible = true;
                lblDisplayVNO.Text = txtVNumber.Text;
                IsUpdate = false;
                txtVNumber_Leave(txtVNumber, e);
            }
            else
                XtraMessageBox.Show("This is Last Record");
        }

        private void lblSummary_DoubleClick(object sender, EventArgs e)
        {
            pnlSummary.Visible = !pnlSummary.Visible;
        }

        private void xtraTabControl1_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // The menu opens at the click point, taken relative to the tab control. The
                // selected page index is then handed to the shared rename form.
                renameContMenu.Show(xtraTabControl1, new Point(e.X, e.Y));
                ren.TabControlRenameArg(xtraTabControl1, xtraTabControl1.SelectedTabPageIndex, TransType, TransType, lstComponentRenameEntity);
            }
        }

        #endregion

        #region General info

        /// <summary>
        /// With voucher setting 120020 on, the series also follows the type (cash or credit) of
        /// the voucher.
        /// </summary>
        private void CallVoucherSeries()
        {
            // No series is looked up without a branch. An empty branch or the "-1" entry leaves
            // both VSeries and lblMVno unchanged.
            if (LUEBranch.EditValue == null || Convert.ToString(LUEBranch.EditValue) == "-1")
                return;
            // A null or DBNull type is passed as an empty string.
            string SeriesName = objFC.RetriveMultipleVoucherSeriesDetailsBy(FrmLogin.FinancialYear, LUEBranch.EditValue.ToString(), FrmLogin.LogInRoleId, FrmLogin.LogInUserId, TransType, lueType.EditValue == DBNull.Value || lueType.EditValue == null ? "" : Convert.ToString(lueType.EditValue));
            // When no series comes back, VSeries keeps its earlier value, but lblMVno is still
            // refreshed for that series below.
            if (!string.IsNullOrEmpty(SeriesName))
            {
                VSeries = SeriesName;
                txtVSeries.Text = VSeries;
                LUEVSeries.Text = VSeries;
            }
            lblMVno.Text = objTC.GetMaxNumberDetails(TransType, VSeries).ToString();
        }

        /// <summary>
        /// Returns are made against an invoice: the invoices of the branch and party are listed.
        /// </summary>
        private void NewAdjustOrder()
        {
            // Works only for a new voucher, that is, while the number box is empty.
            if (txtVNumber.Text != string.Empty)
                return;
            // Only types 250003 and 250005 map to a source type. Every other type passes an empty
            // string.
            string strTout = TransType == "250003" ? "250002" : TransType == "250005" ? "250004" : string.Empty;
            // Null or DBNull branch and account values are sent as empty strings. The voucher date
            // is sent as well.
            objTC.LoadAgstNo(SlueInvoiceNo, strTout, LUEBranch.EditValue == DBNull.Value || LUEBranch.EditValue == null ? "" : Convert.ToString(LUEBranch.EditValue),
                LUEAccount.EditValue == DBNull.Value || LUEAccount.EditValue == null ? "" : Convert.ToString(LUEAccount.EditValue), dateEdit.DateTime.Date);
        }

        private void LUEAgstType_EditValueChanged(object sender, EventArgs e)
        {
            // Unlike most header fields, this one acts at once on change, not on leave. It never
            // acts on a saved voucher.
            if (check || IsUpdate || LUEAgstType.EditValue == null)
                return;
            DataTable dt = (DataTable)gridInvoice.DataSource;
            // Changing the against type empties every invoice line.
            dt.Rows.Clear();
            // The entry "-1" means not against anything: the against number and order and pending
            // quantity columns are hidden. Any other entry shows them.
            bool Agst = !LUEAgstType.EditValue.Equals("-1");
            agstNoI.Visible = orderQtyI.Visible = orderQtyInSKUI.Visible = pendingQtyI.Visible = penQtyInSKUI.Visible = Agst;
            CalSummaryDetails();
        }

        private void lueSRType_EditValueChanged(object sender, EventArgs e)
        {
            if (!check)
                IsChangeSRType = true;
        }

        private void lueSRType_Leave(object sender, EventArgs e)
        {
            if (!check && IsChangeSRType)
            {
                IsChangeSRType = false;
                // A changed return type reloads the invoices that can be returned against.
                NewAdjustOrder();
            }
        }

        private void txtAgstNo_EditValueChanged(object sender, EventArgs e)
        {
            if (!check)
                AgstChange = true;
        }

        // The invoice a return is made against is kept in the bill reference.
        private void txtAgstNo_Leave(object sender, EventArgs e)
        {
            if (!check && AgstChange)
            {
                AgstChange = false;
                // The text shown in the invoice lookup is copied, not its edit value.
                txtBillRef.Text = SlueInvoiceNo.Text;
            }
        }

        private void lueType_EditValueChanged(object sender, EventArgs e)
        {
            if (!check)
                IsTypeChange = true;
        }

        // The party list follows the type: cash accounts, debtors or both.
        private void lueType_Leave(object sender, EventArgs e)
        {
            if (check || !IsTypeChange)
                return;
            IsTypeChange = false;
            // Only type 250004 reloads the party list when the type changes.
            if (TransType == "250004")
            {
                // Type "1" gives one account group, "2" the other, and any other value, including
                // an empty one, gives both.
                List<string> lstTypes = Convert.ToString(lueType.EditValue) == "1" ? new List<string>() { "199000002" }
                    : Convert.ToString(lueType.EditValue) == "2" ? new List<string>() { "199000004" } : new List<string>() { "199000002", "199000004" };
                // The current account is passed along with the list of account types.
                objTC.loadMasterWithAccountTypesLookUpEditsByInv(lstTypes, (int)Masters.Account, LUEAccount, TransType, Convert.ToString(LUEAccount.EditValue));
                objTC.HideMasterLookUpEditColumns(LUEAccount);
                // Reads the status of the setting entry with Id 120020 from the main form's list.
                if (FrmMainForm.lstFCDEnt.Find(p => p.Id == 120020).Status)
                    CallVoucherSeries();
            }
        }

        private void LUECurrency_EditValueChanged(object sender, EventArgs e)
        {
            // Only the company currency forces a rate of 1. A switch to another currency leaves
            // the rate as typed.
            if (!check && Convert.ToString(LUECurrency.EditValue) == FrmLogin.ComCurrency)
                txtExchangeRate.Text = "1";
        }

        private void LUEAccount_EditValueChanged(object sender, EventArgs e)
        {
            if (!check)
                SAccountTypeEdit = true;
        }

        private void LUEAccount_Enter(object sender, EventArgs e)
        {
            checkMaster = true;
        }

        private void LUEAccount_Leave(object sender, EventArgs e)
        {
            if (!check && SAccountTypeEdit)
            {
                SAccountTypeEdit = false;
                // Only the two types that NewAdjustOrder maps reload the invoice list when the
                // party changes.
                if (TransType == "250003" || TransType == "250005")
                    NewAdjustOrder();
            }
        }

        // The purchase account is the contra account of every line that has none.
        private void LUEPurchaseAc_EditValueChanged(object sender, EventArgs e)
        {
            if (check)
                return;
            // Applied at once on change. An empty contra account or "-1" counts as none. Lines
            // with their own account keep it.
            for (int i = 0; i < gviewInvoice.DataRowCount; i++)
            {
                if (Convert.ToString(gviewInvoice.GetRowCellValue(i, "CAC")) == string.Empty || Convert.ToString(gviewInvoice.GetRowCellValue(i, "CAC")) == "-1")
                    gviewInvoice.SetRowCellValue(i, "CAC", LUEPurchaseAc.EditValue);
            }
        }

        private void LUELocation_EditValueChanged(object sender, EventArgs e)
        {
            if (!check)
                ChangeLocation = true;
        }

        // The location is the location of every line.
        private void LUELocation_Leave(object sender, EventArgs e)
        {
            if (check || !ChangeLocation)
                return;
            ChangeLocation = false;
            // Every line is overwritten, even one with its own location, unlike the purchase
            // account handler.
            for (int i = 0; i < gviewInvoice.DataRowCount; i++)
                gviewInvoice.SetRowCellValue(i, "Loc", LUELocation.EditValue);
        }

        private void LUETaxType_EditValueChanged(object sender, EventArgs e)
        {
            if (!check)
                IsTaxTypeEdit = true;
        }

        // A new tax type recalculates the tax of every line and charge.
        private void LUETaxType_Leave(object sender, EventArgs e)
        {
            if (check || !IsTaxTypeEdit)
                return;
            IsTaxTypeEdit = false;
            // Each line is retaxed between RemoveCellValueChangedEvents and
            // AddCellValueChangedEvents, and the totals are computed once after the loop rather
            // than per row.
            RemoveCellValueChangedEvents();
            for (int i = 0; i < gviewInvoice.DataRowCount; i++)
                CalRowTax(i);
            AddCellValueChangedEvents();
            CalSummaryDetails();
        }

        private void memoRemarks_Leave(object sender, EventArgs e)
        {
            // Remarks is the last of the header controls, so leaving it moves to the invoice lines
            // tab.
            if (!check)
                xtraTabControl1.SelectedTabPage = tbInvoice;
        }

        private void lueRoundOffType_EditValueChanged(object sender, EventArgs e)
        {
            if (!check)
                CalSummaryDetails();
        }

        #endregion

        #region Grid events

        /// <summary>
        /// Taxes one line: it reads the amount after discount (0 when it does not parse), gets the
        /// tax for the line's product, the header tax type and the voucher date, writes it to TAmt,
        /// and then recomputes the line's net values from that column.
        /// </summary>
        private void CalRowTax(int RowHandle)
        {
            decimal AfterDiscount;
            decimal.TryParse(Convert.ToString(gviewInvoice.GetRowCellValue(RowHandle, "ADis")), out AfterDiscount);
            decimal Tax = objTC.CalTaxCaluculation(RowHandle, AfterDiscount, Convert.ToString(gviewInvoice.GetRowCellValue(RowHandle, "PI")), Convert.ToString(LUETaxType.EditValue), dateEdit.DateTime.Date, gviewInvoice, false);
            gviewInvoice.SetRowCellValue(RowHandle, "TAmt", Tax);
            CalNetValues(RowHandle, gviewInvoice, "TAmt");
        }

        private void GviewInvoice_InitNewRow(object sender, InitNewRowEventArgs e)
        {
            GridView view = sender as GridView;
            // Each new line gets a fresh GUID as RowId. Import sets RowId the same way.
            view.SetRowCellValue(e.RowHandle, "RowId", Guid.NewGuid().ToString());
            // Both conversion factors start at 1 and quantity and rate at 0. The location and
            // contra account are taken from the header.
            view.SetRowCellValue(e.RowHandle, "ConF", 1);
            view.SetRowCellValue(e.RowHandle, "FCon", 1);
            view.SetRowCellValue(e.RowHandle, "Qty", 0);
            view.SetRowCellValue(e.RowHandle, "rate", 0);
            view.SetRowCellValue(e.RowHandle, "Loc", LUELocation.EditValue);
            view.SetRowCellValue(e.RowHandle, "CAC", LUEPurchaseAc.EditValue);
        }

        /// <summary>
        /// A changed quantity, rate, discount or gross works through the line: quantity in SKU,
        /// gross, discount, amount after discount, tax and net, then the voucher totals.
        /// </summary>
        private void GviewInvoice_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (check)
                return;
            // The Cal methods write cells while the grid is between RemoveCellValueChangedEvents
            // and AddCellValueChangedEvents. The finally block makes sure the Add call runs even
            // when a calculation throws.
            RemoveCellValueChangedEvents();
            try
            {
                int r = e.RowHandle;
                switch (e.Column.FieldName)
                {
                    // Quantity and conversion factor work forward: quantity in SKU, gross, then
                    // discount from the discount percent.
                    case "Qty":
                    case "ConF":
                        CalQtyInSkuValues(r, gviewInvoice, e.Column.FieldName);
                        CalGrossValues(r, gviewInvoice, e.Column.FieldName);
                        CalDiscountPercentValues(r, gviewInvoice, e.Column.FieldName);
                        break;
                    // Free quantity and its factor affect only the free quantity in SKU, so they
                    // skip the amount and tax steps below.
                    case "FRQty":
                    case "FCon":
                        CalFreeQtyInSkuValues(r, gviewInvoice, e.Column.FieldName);
                        break;
                    case "rate":
                        CalGrossValues(r, gviewInvoice, e.Column.FieldName);
                        CalDiscountPercentValues(r, gviewInvoice, e.Column.FieldName);
                        break;
                    // An edited gross works back to quantity and rate, and then reapplies the
                    // discount percent.
                    case "G":
                        CalQuantityAndRateByGrossValues(r, gviewInvoice, e.Column.FieldName);
                        CalDiscountPercentValues(r, gviewInvoice, e.Column.FieldName);
                        break;
                    case "DP":
                        CalDiscountPercentValues(r, gviewInvoice, e.Column.FieldName);
                        break;
                    case "D":
                        CalDiscountValues(r, gviewInvoice, e.Column.FieldName);
                        break;
                    case "INC":
                        // DBNull counts as unchecked. Only a checked inclusive box runs the
                        // inclusive recalculation, but every INC change still reaches the amount
                        // and tax steps below.
                        if (Convert.ToBoolean(gviewInvoice.GetRowCellValue(r, "INC") == DBNull.Value ? false : gviewInvoice.GetRowCellValue(r, "INC")))
                            CalInclusiveDiscountValues(r, gviewInvoice, e.Column.FieldName);
                        break;
                }
                // Every field except the two free-quantity fields recomputes the amount after
                // discount and then the tax and net of the line.
                if (e.Column.FieldName != "FRQty" && e.Column.FieldName != "FCon")
                {
                    CalAfterDiscountValues(r, gviewInvoice, e.Column.FieldName);
                    CalRowTax(r);
                }
            }
            finally
            {
                AddCellValueChangedEvents();
            }
            // Runs after the finally block, so the totals are computed once the handlers are back
            // in place. When a calculation throws, the totals are not recomputed.
            CalSummaryDetails();
        }

        private void GviewBills_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // Only the two discount amounts and the adjusted amount change a bill's balance. Edits
            // to other columns are ignored.
            if (e.Column.FieldName == "DAmt1" || e.Column.FieldName == "DAmt2" || e.Column.FieldName == "ADAmt")
            {
                RemoveBillsCellValueChangedEvents();
                // The balance is recomputed even while check is set. Only the voucher totals wait
                // for check to clear.
                CalBillBalanceValue(e.RowHandle, gviewBills);
                if (!check)
                    CalSummaryDetails();
                AddBillCellValueChangedEvents();
            }
        }

        #endregion

        #region Menu items

        private void ShowTab(DevExpress.XtraTab.XtraTabPage Page)
        {
            xtraTabControl1.SelectedTabPage = Page;
            // The page is selected first, then focused.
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

        // The receipts taken against the voucher are the payments of the payments tab.
        private void brPosPayments_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowTab(tbPayments);
        }

        private void brPurchaseHis_ItemClick(object sender, ItemClickEventArgs e)
        {
            // A null or DBNull product on the focused line becomes "-1", and no history window
            // opens.
            string ProductId = gviewInvoice.GetFocusedRowCellValue("PI") != null && gviewInvoice.GetFocusedRowCellValue("PI") != DBNull.Value ? gviewInvoice.GetFocusedRowCellValue("PI").ToString() : "-1";
            if (ProductId != "-1")
            {
                // Opens modally with the product and two empty values.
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
            // Op Stock - Asset (350001) and Purchase Invoice - Asset (350002) are the asset
            // voucher reports.
            string ReportName = TransType == "250001" ? "Op Stock - Asset Report" : "Purchase Invoice - Asset Report";
            // Each click replaces the main form's report viewer reference with a new window, shown
            // non-modally as a child of the main form.
            FrmMainForm.objFrmReportViewer = new FrmReportViewer(TransType == "250001" ? "350001" : "350002", ReportName);
            FrmMainForm.objFrmReportViewer.Text = ReportName;
            FrmMainForm.objFrmReportViewer.MdiParent = FrmLogin.objFrmMainForm;
            FrmMainForm.objFrmReportViewer.Show();
        }

        private void brCreateSMS_ItemClick(object sender, ItemClickEventArgs e)
        {
            FrmCreateSMSType frmCreateSMSType = new FrmCreateSMSType(TransType, true);
            // Modal. The SMS form gets this form's transaction type.
            frmCreateSMSType.ShowDialog();
        }

        private void brDeletePrintFormat_ItemClick(object sender, ItemClickEventArgs e)
        {
            XFrmDeleteorUpdatePrintFormat objDeletePF = new XFrmDeleteorUpdatePrintFormat(TransType);
            // Unlike the SMS form, this one opens non-modally.
            objDeletePF.Show();
        }

        private void brPrintSelectedFormats_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Nothing prints until the voucher has a number.
            if (!string.IsNullOrEmpty(txtVNumber.Text))
            {
                // Every item linked under the print menu is printed in turn. Each item's Tag names
                // its print format.
                foreach (BarItemLink link in brPrint.ItemLinks)
                    objPD.GetPrintDetails(TransType, Convert.ToString(link.Item.Tag), txtVSeries.Text, txtVNumber.Text);
            }
        }

        // Import reads the lines from the sheet "Sheet" of a workbook whose first row holds the
        // column captions of the invoice grid; text in lookup columns is matched by name.
        private void bbtnImport_ItemClick(object sender, ItemClickEventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            // A cancelled dialog or a missing file ends the import with no change.
            if (openFileDialog.ShowDialog() != DialogResult.OK || !System.IO.File.Exists(openFileDialog.FileName))
                return;
            string Path = openFileDialog.FileName;
            // Files ending in .xlsx (in any case) use the ACE provider. Any other extension is
            // opened with the older Jet provider as an Excel 8.0 workbook. HDR=Yes makes the first
            // row the column names.
            string connectionString = Path.ToLower().EndsWith(".xlsx")
                ? "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + Path + ";Extended Properties=\"Excel 12.0;HDR=Yes;IMEX=0\""
                : "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + Path + ";Extended Properties=\"Excel 8.0;HDR=Yes;IMEX=0\"";
            DataTable dtExcel = new DataTable();
            new System.Data.OleDb.OleDbDataAdapter("select * from [Sheet$]", connectionString).Fill(dtExcel);
            // New rows are added to the grid's existing table, so an import adds to any lines
            // already entered.
            DataTable dt = (DataTable)gridInvoice.DataSource;
            RemoveCellValueChangedEvents();
            foreach (DataRow drExcel in dtExcel.Rows)
            {
                DataRow dr = dt.NewRow();
                dr["RowId"] = Guid.NewGuid().ToString();
                foreach (DevExpress.XtraGrid.Columns.GridColumn col in objColInvoice)
                {
                    // Required-field stars are dropped, so a caption such as "Qty*" matches a
                    // sheet column "Qty".
                    string Caption = col.Caption.Replace("*", "").Trim();
                    // A missing column or an empty cell is skipped, and the field keeps the new
                    // row's default.
                    if (!dtExcel.Columns.Contains(Caption) || drExcel[Caption] == DBNull.Value)
                        continue;
                    string Text = Convert.ToString(drExcel[Caption]);
                    // In lookup columns, the first master whose name equals the cell text supplies
                    // the stored id. If no master matches, the raw text is stored.
                    Entities.MasterDetailEntity objMaster = col.ColumnEdit is DevExpress.XtraEditors.Repository.RepositoryItemLookUpEditBase ? FrmMainForm.lstMDEnt.Find(p => p.Name == Text) : null;
                    dr[col.FieldName] = objMaster != null ? objMaster.NodeID.ToString() : Text;
                }
                dt.Rows.Add(dr);
            }
            gridInvoice.DataSource = dt;
            AddCellValueChangedEvents();
            // Once the handlers are back, each imported line is worked forward: quantity in SKU,
            // gross, amount after discount, then tax. The totals are computed once at the end.
            for (int i = 0; i < gviewInvoice.DataRowCount; i++)
            {
                CalQtyInSkuValues(i, gviewInvoice, "Qty");
                CalGrossValues(i, gviewInvoice, "rate");
                CalAfterDiscountValues(i, gviewInvoice, "D");
                CalRowTax(i);
            }
            CalSummaryDetails();
        }

        private void tbtnDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Checks run in this order: delete rights, date lock, CheckView, existing returns,
            // confirmation, then a required comment. Any failure or refusal stops the delete
            // before anything is sent.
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
            // Closing the comment form without confirming cancels the delete.
            if (!frmUpdateComment.Status)
                return;
            objGeneralHeaderEntity = new Entities.GeneralHeaderEntity();
            objGeneralHeaderEntity.Action = "104";
            objGeneralHeaderEntity.UserId = FrmLogin.LogInUserId;
            objGeneralHeaderEntity.TransType = TransType;
            objGeneralHeaderEntity.VSeries = txtVSeries.Text;
            // The voucher is identified by type, series, number and company, together with the
            // user and the comment.
            objGeneralHeaderEntity.VNumber = Convert.ToInt32(txtVNumber.Text);
            objGeneralHeaderEntity.CompanyId = FrmLogin.CompanyId;
            objGeneralHeaderEntity.UpdateCommment = frmUpdateComment.Comment;
            Newtonsoft.Json.Linq.JObject jObject = new Newtonsoft.Json.Linq.JObject();
            // The header is serialized to a JSON string first, so the "Header" entry holds that
            // string rather than nested JSON.
            jObject.Add("Header", Newtonsoft.Json.JsonConvert.SerializeObject(objGeneralHeaderEntity));
            objTC.RetriveAssetData(jObject);
            XtraMessageBox.Show("  Data " + txtVSeries.Text + " " + txtVNumber.Text + " is  deleted", this.Text);
            // After the delete the form is cleared for a new voucher.
            Clear();
        }

        #endregion
    }
}
