/*
 * Builds and runs the bills grid on the purchase invoice form. CreateGridForBills sets up the
 * column objects and collects them in objColBil. It then creates the GridView, wires its events
 * and fills the discount-account lookups from dsDbData.Tables[11]. Finally RetriveBillsGridColumns
 * binds an empty DataTable whose columns follow those FieldNames. Editing DAmt1, DAmt2 or ADAmt
 * recalculates that row's BalAmt, with the change handler detached while it writes. Shift+Delete
 * removes selected rows and refreshes totals. Handlers for tax type, against type and
 * against-number loading toggle invoice grid columns and repack the visible ones.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraReports.UI;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Runtime.ExceptionServices;

using System.Transactions;
using System.Windows.Forms;





namespace BRAROLIO
{
    public partial class FrmPurchaseInvoice : DevExpress.XtraEditors.XtraForm
    {
        private void CreateGridForBills()
        {
            // A new GridControl is created on each call, so this should run once per form; it
            // fills whatever container it is added to later.
            gridBills = new DevExpress.XtraGrid.GridControl();
            this.gridBills.Name = "Bills";
            this.gridBills.Dock = System.Windows.Forms.DockStyle.Fill;
            // Every column set to Visible false in this method also gets ToolTip "1". That applies
            // to RowId, DA2, DAmt2, Trowid, TTransId and Refrowid.
            rowidcol.Caption = "RowID";
            rowidcol.Name = "RowID";
            rowidcol.FieldName = "RowId";
            rowidcol.Visible = false;
            rowidcol.ToolTip = "1";

            #region Add Columns


            // Each FieldName becomes a DataTable column name in RetriveBillsGridColumns, and the
            // handlers look cells up by it as a string literal. Several captions differ from their
            // field, e.g. BillAmount is bound to "BAmt" and AlreadyAdjusted to "AA". Renaming a
            // FieldName means changing every literal that uses it.
            billno.Caption = "BillNo";
            billno.Name = "BillNo";
            billno.FieldName = "BillNo";
            billno.Visible = true;
            billno.ColumnEdit = repbillno;
            billno.Width = 120;


            billdate.Caption = "BillDate";
            billdate.Name = "BillDate";
            billdate.FieldName = "BDate";
            billdate.Visible = true;
            billdate.ColumnEdit = repbilldate;
            billdate.Width = 140;

            billref.Caption = "BillRef";
            billref.Name = "BillRef";
            billref.FieldName = "BillRef";
            billref.Visible = true;
            billref.ColumnEdit = repbillref;
            billref.Width = 140;

            billamount.Caption = "BillAmount";
            billamount.Name = "BillAmount";
            billamount.FieldName = "BAmt";
            billamount.Visible = true;
            billamount.ColumnEdit = repbillamount;
            billamount.Width = 140;

            AlreadyAdjusted.Caption = "AlreadyAdjusted";
            AlreadyAdjusted.Name = "AlreadyAdjusted";
            AlreadyAdjusted.FieldName = "AA";
            AlreadyAdjusted.Visible = true;
            AlreadyAdjusted.ColumnEdit = repAlreadyAdjusted;
            AlreadyAdjusted.Width = 160;


            discountaccount1.Caption = "DiscountAccount1";
            discountaccount1.Name = "DiscountAccount1";
            discountaccount1.FieldName = "DA1";
            discountaccount1.Visible = true;
            discountaccount1.ColumnEdit = repdiscountaccount1;
            discountaccount1.Width = 160;

            discountamount1.Caption = "DiscountAmount1";
            discountamount1.Name = "DiscountAmount1";
            discountamount1.FieldName = "DAmt1";
            discountamount1.Visible = true;
            discountamount1.ColumnEdit = repdiscountamount1;
            discountamount1.Width = 160;

            // The second discount pair is hidden and only 10 wide, but it stays bound and is still
            // subtracted in CalBillBalanceValue. So any value in DAmt2 lowers the balance even
            // though the user cannot see it.
            discountaccount2.Caption = "DiscountAccount2";
            discountaccount2.Name = "DiscountAccount2";
            discountaccount2.FieldName = "DA2";
            discountaccount2.Visible = false;
            discountaccount2.ColumnEdit = repdiscountaccount2;
            discountaccount2.Width = 10;
            discountaccount2.ToolTip = "1";

            discountamount2.Caption = "DiscountAmount2";
            discountamount2.Name = "DiscountAmount2";
            discountamount2.FieldName = "DAmt2";
            discountamount2.Visible = false;
            discountamount2.ColumnEdit = repdiscountamount2;
            discountamount2.Width = 10;
            discountamount2.ToolTip = "1";

            adjustamount.Caption = "AdjustAmount";
            adjustamount.Name = "AdjustAmount";
            adjustamount.FieldName = "ADAmt";
            adjustamount.Visible = true;
            adjustamount.ColumnEdit = repadjustamount;
            adjustamount.Width = 160;

            balanceamount.Caption = "BalanceAmount";
            balanceamount.Name = "BalanceAmount";
            balanceamount.FieldName = "BalAmt";
            balanceamount.Visible = true;
            balanceamount.ColumnEdit = repbalanceamount;
            balanceamount.Width = 160;
            Trowid.Caption = "Trowid";
            Trowid.Name = "Trowid";
            Trowid.FieldName = "Trowid";
            Trowid.Visible = false;
            Trowid.ColumnEdit = repTrowid;
            Trowid.ToolTip = "1";

            TTransId.Caption = "TTransId";
            TTransId.Name = "TTransId";
            TTransId.FieldName = "TTransId";
            TTransId.Visible = false;
            TTransId.ColumnEdit = repTTransId;
            TTransId.ToolTip = "1";

            Refrowid.Caption = "Refrowid";
            Refrowid.Name = "Refrowid";
            Refrowid.FieldName = "Refrowid";
            Refrowid.Visible = false;
            Refrowid.ColumnEdit = repRefrowid;
            Refrowid.ToolTip = "1";


            // These editors cannot be typed into. BalAmt is written in code by
            // GviewBills_InitNewRow and CalBillBalanceValue.
            repbillno.ReadOnly = true;
            repbilldate.ReadOnly = true;
            repbillref.ReadOnly = true;
            repbillamount.ReadOnly = true;
            repbalanceamount.ReadOnly = true;


            // The order of objColBil sets both the column order in the view and the order of
            // DataTable columns. RowId and the three reference ids sit at the end.
            objColBil.Add(billno);
            objColBil.Add(billdate);
            objColBil.Add(billref);
            objColBil.Add(billamount);
            objColBil.Add(AlreadyAdjusted);
            objColBil.Add(discountaccount1);
            objColBil.Add(discountamount1);
            objColBil.Add(discountaccount2);
            objColBil.Add(discountamount2);
            objColBil.Add(adjustamount);
            objColBil.Add(balanceamount);
            objColBil.Add(rowidcol);

            objColBil.Add(Refrowid);
            objColBil.Add(Trowid);
            objColBil.Add(TTransId);
            #endregion

            tbBills.Controls.Add(gridBills);
            gviewBills = new DevExpress.XtraGrid.Views.Grid.GridView();
            gviewBills.Name = "Bills";
            gridBills.MainView = gviewBills;

            gviewBills.OptionsView.ShowFooter = true;
            // With this off, an edited row is not moved to a new position the moment its values
            // change.
            gviewBills.OptionsBehavior.ImmediateUpdateRowPosition = false;

            gviewBills.OptionsFilter.AllowFilterEditor = false;
            gviewBills.OptionsCustomization.AllowSort = false;
            gviewBills.OptionsCustomization.AllowFilter = false;
            gviewBills.OptionsView.ShowGroupPanel = false;
            gviewBills.OptionsView.ColumnAutoWidth = false;
            gviewBills.OptionsCustomization.AllowSort = false;

            // The built-in add and delete row actions are turned off. Removing rows goes through
            // the Shift+Delete handling in GridBills_ProcessGridKey.
            gviewBills.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            gviewBills.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            gviewBills.OptionsCustomization.AllowColumnMoving = false;


            gviewBills.Appearance.HeaderPanel.Font = new Font("Palatino Linotype", 10);
            this.gviewBills.Columns.AddRange(objColBil.ToArray());

            gviewBills.InitNewRow += GviewBills_InitNewRow;
            // The row indicator is drawn by the invoice grid's handler, and the wider indicator
            // set below leaves room for what it draws.
            gviewBills.CustomDrawRowIndicator += GviewInvoice_CustomDrawRowIndicator;
            this.gviewBills.CellValueChanged += GviewBills_CellValueChanged;
            this.gviewBills.ShowingEditor += GviewBills_ShowingEditor; ;
            this.gviewBills.ShownEditor += gviewBills_ShownEditor;

            gridBills.ProcessGridKey += GridBills_ProcessGridKey;
            gviewBills.IndicatorWidth = 35;
            // Both discount-account repository lookups are filled from table 11 with the Account
            // master and the current TransType. The editor that is actually opened gets reloaded
            // again in gviewBills_ShownEditor.
            objCMC.loadMasterRepositoryItemLookUpEdit(dsDbData.Tables[11], (int)Masters.Account, this.repdiscountaccount1, TransType);
            objCMC.loadMasterRepositoryItemLookUpEdit(dsDbData.Tables[11], (int)Masters.Account, this.repdiscountaccount2, TransType);
            this.gviewBills.RowCellDefaultAlignment += GviewBills_RowCellDefaultAlignment;
            // This must come after Columns.AddRange, because RetriveBillsGridColumns attaches
            // footer summaries through gviewBills.Columns by FieldName. BestFitColumns then sizes
            // the columns against the bound (empty) table.
            RetriveBillsGridColumns();

            this.gviewBills.BestFitColumns();

        }

        /// <summary>
        /// Shift+Delete deletes the selected rows of the focused view, then CalSummaryDetails
        /// recomputes the totals. Setting Handled stops the grid from also processing the key. When
        /// IsDelete is true, the key passes through untouched.
        /// </summary>
        private void GridBills_ProcessGridKey(object sender, KeyEventArgs e)
        {
            if (!IsDelete)
            {
                GridView view = (sender as DevExpress.XtraGrid.GridControl).FocusedView as GridView;
                if (e.KeyData == (Keys.Delete | Keys.Shift))
                {
                    view.DeleteSelectedRows();
                    CalSummaryDetails();
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Each time a DA1 or DA2 cell editor opens, its dropdown is reloaded from table 11. A cell
        /// that already holds a value is loaded without the extra argument; an empty cell passes
        /// "-1". After loading, HideMasterLookUpEditColumns trims the dropdown's columns.
        /// </summary>
        private void gviewBills_ShownEditor(object sender, EventArgs e)
        {
            GridView view = sender as GridView;
            if (view.FocusedColumn.FieldName == "DA1")
            {
                if (view.ActiveEditor is LookUpEdit)
                {
                    if ((view.ActiveEditor as LookUpEdit).EditValue != null)
                        objCMC.loadMasterLookUpEdits(dsDbData.Tables[11], (int)Masters.Account, view.ActiveEditor as LookUpEdit, TransType);
                    else
                        objCMC.loadMasterLookUpEdits(dsDbData.Tables[11], (int)Masters.Account, view.ActiveEditor as LookUpEdit, TransType,"-1");
                    objTC.HideMasterLookUpEditColumns(view.ActiveEditor as LookUpEdit);
                }
            }
            if (view.FocusedColumn.FieldName == "DA2")
            {
                if (view.ActiveEditor is LookUpEdit)
                {
                    if ((view.ActiveEditor as LookUpEdit).EditValue != null)
                        objCMC.loadMasterLookUpEdits(dsDbData.Tables[11], (int)Masters.Account, view.ActiveEditor as LookUpEdit, TransType);
                    else
                        objCMC.loadMasterLookUpEdits(dsDbData.Tables[11], (int)Masters.Account, view.ActiveEditor as LookUpEdit, TransType, "-1");
                    objTC.HideMasterLookUpEditColumns(view.ActiveEditor as LookUpEdit);
                }
            }
        }

        /// <summary>
        /// New rows start with zero in every amount column, so balance and footer sums read numbers
        /// rather than nulls. Each row gets a fresh GUID string as RowId. DI, Dept, P, PC and CC
        /// are copied from the current header lookups.
        /// </summary>
        private void GviewBills_InitNewRow(object sender, InitNewRowEventArgs e)
        {
            ColumnView view = sender as ColumnView;
            view.SetRowCellValue(e.RowHandle, view.Columns["BAmt"], decimal.Zero);
            view.SetRowCellValue(e.RowHandle, view.Columns["AA"], decimal.Zero);
            view.SetRowCellValue(e.RowHandle, view.Columns["DAmt1"], decimal.Zero);
            view.SetRowCellValue(e.RowHandle, view.Columns["DAmt2"], decimal.Zero);
            view.SetRowCellValue(e.RowHandle, view.Columns["ADAmt"], decimal.Zero);
            view.SetRowCellValue(e.RowHandle, view.Columns["BalAmt"], decimal.Zero);
            view.SetRowCellValue(e.RowHandle, view.Columns["RowId"], Guid.NewGuid().ToString());

            view.SetRowCellValue(e.RowHandle, view.Columns["DI"], LUEDiv.EditValue);
            view.SetRowCellValue(e.RowHandle, view.Columns["Dept"], LUEDep.EditValue);
            view.SetRowCellValue(e.RowHandle, view.Columns["P"], LUEProject.EditValue);
            view.SetRowCellValue(e.RowHandle, view.Columns["PC"], LUEPC.EditValue);
            view.SetRowCellValue(e.RowHandle, view.Columns["CC"], LUECC.EditValue);
        }
        /// <summary>
        /// BDate is typed as DateTime and DAmt1, DAmt2 and ADAmt as decimal; the other columns use
        /// the DataTable default type. The footer sums on DAmt1, DAmt2 and ADAmt format to two decimals.
        /// </summary>
        private void RetriveBillsGridColumns()
        {
            DataTable datatable = new DataTable("Bills");

            // One DataColumn is created per grid column, in objColBil order and named by its
            // FieldName, so the view binds each column to its field.
            for (int i = 0; i < objColBil.Count; ++i)
            {
                DataColumn column = new DataColumn();
                column.ColumnName = objColBil[i].FieldName;

                // BAmt, AA and BalAmt keep the default column type. That is why
                // CalBillBalanceValue reads every amount through Convert.ToDecimal instead of
                // casting.
                if (objColBil[i].FieldName == "BDate")
                {
                    column.DataType = typeof(DateTime);
                }
                else if (objColBil[i].FieldName == "DAmt1" || objColBil[i].FieldName == "DAmt2" || objColBil[i].FieldName == "ADAmt")
                {
                    column.DataType = typeof(decimal);
                }

                datatable.Columns.Add(column);
            }
            // Binding replaces any earlier data source with this empty table, so existing bill
            // rows are dropped.
            gridBills.DataSource = datatable;
            this.gviewBills.Columns["DAmt1"].Summary.Add(DevExpress.Data.SummaryItemType.Sum, "DAmt1", "{0:n2}");
            this.gviewBills.Columns["DAmt2"].Summary.Add(DevExpress.Data.SummaryItemType.Sum, "DAmt2", "{0:n2}");
            this.gviewBills.Columns["ADAmt"].Summary.Add(DevExpress.Data.SummaryItemType.Sum, "ADAmt", "{0:n2}");
        }
        /// <summary>
        /// Before an editor opens on DAmt1, DAmt2 or ADAmt, UpdateCurrentRow commits pending edits
        /// to the row. This means the balance calculation reads the values already saved to the
        /// row.
        /// </summary>
        private void GviewBills_ShowingEditor(object sender, CancelEventArgs e)
        {
            #region 

            if (gviewBills.FocusedColumn.FieldName == "DAmt1")
            {
                gviewBills.UpdateCurrentRow();
            }
            if (gviewBills.FocusedColumn.FieldName == "DAmt2")
            {
                gviewBills.UpdateCurrentRow();
            }
            if (gviewBills.FocusedColumn.FieldName == "ADAmt")
            {
                gviewBills.UpdateCurrentRow();
            }

            #endregion
        }
        private void GviewBills_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {

            // Only the three user-entered deduction columns drive a recalculation; changes to
            // other cells do not touch BalAmt.
            if (e.Column.FieldName == "DAmt1" ||
                e.Column.FieldName == "DAmt2" ||
                e.Column.FieldName == "ADAmt")
            {
                // CalBillBalanceValue writes BalAmt and may reset the edited cell with
                // SetRowCellValue, and both raise CellValueChanged. Detaching first keeps those
                // writes from re-entering this handler. Reattaching afterwards restores normal
                // editing.
                RemoveBillsCellValueChangedEvents();
                CalBillBalanceValue(e.RowHandle, gviewBills, e.Column.FieldName);
                // Totals are recalculated only when check is false; the row balance is updated
                // either way.
                if (!check)
                {
                    CalSummaryDetails();
                }
                AddBillCellValueChangedEvents();
            }

        }
        /// <summary>
        /// Balance is BAmt minus the sum of AA, DAmt1, DAmt2 and ADAmt. Null, DBNull or empty cells
        /// count as 0, because Convert.ToString turns them into an empty string. Text that is not a
        /// number makes Convert.ToDecimal throw.
        /// </summary>
        private void CalBillBalanceValue(int RIndex, GridView gview, string ClName)
        {
            decimal BAmt = string.IsNullOrEmpty(Convert.ToString(gview.GetRowCellValue(RIndex, "BAmt"))) ? 0 : Convert.ToDecimal(gview.GetRowCellValue(RIndex, "BAmt"));
            decimal AAmt = string.IsNullOrEmpty(Convert.ToString(gview.GetRowCellValue(RIndex, "AA"))) ? 0 : Convert.ToDecimal(gview.GetRowCellValue(RIndex, "AA"));
            decimal DAmt1 = string.IsNullOrEmpty(Convert.ToString(gview.GetRowCellValue(RIndex, "DAmt1"))) ? 0 : Convert.ToDecimal(gview.GetRowCellValue(RIndex, "DAmt1"));
            decimal DAmt2 = string.IsNullOrEmpty(Convert.ToString(gview.GetRowCellValue(RIndex, "DAmt2"))) ? 0 : Convert.ToDecimal(gview.GetRowCellValue(RIndex, "DAmt2"));
            decimal ADAmt = string.IsNullOrEmpty(Convert.ToString(gview.GetRowCellValue(RIndex, "ADAmt"))) ? 0 : Convert.ToDecimal(gview.GetRowCellValue(RIndex, "ADAmt"));



            // Example: BAmt 1000, AA 200, DAmt1 50, DAmt2 0, ADAmt 700 gives 1000 - 950 = 50,
            // which is written to BalAmt.
            decimal balanceamount = BAmt - (AAmt + DAmt1 + DAmt2 + ADAmt);
            if (balanceamount >= 0)
            {
                gview.SetRowCellValue(RIndex, "BalAmt", balanceamount);
            }
            else
            {
                // A negative balance is never stored: the column just edited (ClName) is set back
                // to zero and every value is read again. Example: with ADAmt raised to 800, 1000 -
                // 1050 = -50, so ADAmt becomes 0 and BalAmt becomes 1000 - 250 = 750. Only the
                // edited column is cleared, so the other deductions stay as they were.
                gview.SetRowCellValue(RIndex, ClName, decimal.Zero);
                decimal BAmt1 = string.IsNullOrEmpty(Convert.ToString(gview.GetRowCellValue(RIndex, "BAmt"))) ? 0 : Convert.ToDecimal(gview.GetRowCellValue(RIndex, "BAmt"));
                decimal AAmt1 = string.IsNullOrEmpty(Convert.ToString(gview.GetRowCellValue(RIndex, "AA"))) ? 0 : Convert.ToDecimal(gview.GetRowCellValue(RIndex, "AA"));
                decimal DAmt11 = string.IsNullOrEmpty(Convert.ToString(gview.GetRowCellValue(RIndex, "DAmt1"))) ? 0 : Convert.ToDecimal(gview.GetRowCellValue(RIndex, "DAmt1"));
                decimal DAmt12 = string.IsNullOrEmpty(Convert.ToString(gview.GetRowCellValue(RIndex, "DAmt2"))) ? 0 : Convert.ToDecimal(gview.GetRowCellValue(RIndex, "DAmt2"));
                decimal ADAmt1 = string.IsNullOrEmpty(Convert.ToString(gview.GetRowCellValue(RIndex, "ADAmt"))) ? 0 : Convert.ToDecimal(gview.GetRowCellValue(RIndex, "ADAmt"));
                decimal balanceamount1 = BAmt1 - (AAmt1 + DAmt11 + DAmt12 + ADAmt1);
                gview.SetRowCellValue(RIndex, "BalAmt", balanceamount1);
            }
        }
        /// <summary>
        /// The six amount columns are right-aligned so their digits line up.
        /// </summary>
        private void GviewBills_RowCellDefaultAlignment(object sender, RowCellAlignmentEventArgs e)
        {
            if (e.Column.FieldName == "BAmt" ||
                e.Column.FieldName == "AA" ||
                e.Column.FieldName == "DAmt1" ||
                 e.Column.FieldName == "DAmt2" ||
                 e.Column.FieldName == "ADAmt" ||
                e.Column.FieldName == "BalAmt")
            {
                e.HorzAlignment = DevExpress.Utils.HorzAlignment.Far;
            }
        }
        /// <summary>
        /// The flag is raised only when check is false, so value changes made while check is true
        /// leave IsTaxTypeEdit as it was.
        /// </summary>
        private void LUETaxType_EditValueChanged(object sender, EventArgs e)
        {
            if (!check)
            {
                IsTaxTypeEdit = true;
            }
        }

        private void NewAdjustOrder()
        {
            // Against-numbers are loaded only while the voucher number is blank.
            if (txtVNumber.Text == string.Empty)
            {
                string strTout = string.Empty;
                // Each TransType maps to the type whose documents it can be raised against, e.g.
                // "220203" loads "220201". For "220204" and "220304" the order quantity captions
                // are also renamed. Any TransType not listed leaves strTout empty.
                switch (TransType)
                {
                    case "220203":
                        strTout = "220201";
                        break;
                    case "220204":
                        strTout = "220203";
                        orderQtyI.Caption = "Received Qty";
                        orderQtyInSKUI.Caption = "Received Qty";
                        break;
                    case "220205":
                        strTout = "220204";
                        break;
                    case "220303":
                        strTout = "220301";
                        break;
                    case "220304":
                        strTout = "220303";
                        orderQtyI.Caption = "Delivered Qty";
                        orderQtyInSKUI.Caption = "Delivered Qty";
                        break;
                    case "220305":
                        strTout = "220304";
                        break;
                }
                // Branch and account are passed as empty strings when their lookups are null or
                // DBNull. The date is taken from dateEdit with its time part removed.
                objTC.LoadAgstNo(SlueInvoiceNo, strTout, LUEBranch.EditValue == DBNull.Value || LUEBranch.EditValue == null ? "" : Convert.ToString(LUEBranch.EditValue), LUEAccount.EditValue == DBNull.Value || LUEAccount.EditValue == null ? "" : Convert.ToString(LUEAccount.EditValue), dateEdit.DateTime.Date);

            }
        }

        private void LUEAgstType_EditValueChanged(object sender, EventArgs e)
        {
            if (!check)
            {
                // This runs only when check is false, not in update mode, and with a selected
                // against type.
                if (!IsUpdate && LUEAgstType.EditValue != null)
                {
                    // The invoice DataTable is emptied in place and reassigned, so items from the
                    // previous against type do not remain.
                    DataTable dt = (DataTable)(gridInvoice.DataSource);
                    if (dt.Rows.Count > 0)
                    {
                        dt.Rows.Clear();
                    }
                    gridInvoice.DataSource = dt;
                    // For any type other than "-1", the voucher number is blanked, but only while
                    // its box is enabled.
                    if (!LUEAgstType.EditValue.ToString().Equals("-1") && txtVNumber.Enabled)
                    {
                        txtVNumber.Text = "";
                    }
                    // Against columns are shown and AdjustOrder runs for any type other than "-1",
                    // or for "-1" when a voucher number is present. With "-1" and no voucher
                    // number, the columns are hidden.
                    if (!LUEAgstType.EditValue.Equals("-1") || (LUEAgstType.EditValue.Equals("-1") && txtVNumber.Text != string.Empty))
                    {
                        agstNoI.Visible = true;
                        orderQtyI.Visible = true;
                        orderQtyInSKUI.Visible = true;
                        pendingQtyI.Visible = true;
                        penQtyInSKUI.Visible = true;


                        AdjustOrder();
                    }
                    else if (txtVNumber.Text == string.Empty)
                    {
                        agstNoI.Visible = false;
                        orderQtyI.Visible = false;
                        orderQtyInSKUI.Visible = false;
                        pendingQtyI.Visible = false;
                        penQtyInSKUI.Visible = false;
                    }
                    // Visible columns are renumbered in DataTable column order so hidden ones
                    // leave no gaps. Example: A visible, B hidden, C visible gives A index 0 and C
                    // index 1. Each DataTable column name must also exist in gviewInvoice.Columns.
                    DataTable cdt = (DataTable)(gridInvoice.DataSource);
                    int itr = 0;
                    for (int i = 0; i < cdt.Columns.Count; ++i)
                    {
                        if (gviewInvoice.Columns[cdt.Columns[i].ColumnName].Visible == true)
                        {
                            gviewInvoice.Columns[cdt.Columns[i].ColumnName].VisibleIndex = itr;
                            itr += 1;
                        }
                    }
                }
            }
        }
    }
}
