/*
 * Builds the two bill grids for a receipt and totals them into the Summary tab.
 * CreateGridReceiptsCols creates the receivable grid in code and places it on tbReceipts.
 * CreateGridBillsPatableCols configures the payable view that already exists in GCBillsPayable.
 * Both use the same field names and bind to a DataTable whose columns are copied from those field
 * names. SummaryCal then reads the "ADAmt" column of both views through SumColumn and combines the
 * totals with the entered amount.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace BRAROLIO
{
    public partial class FrmReceipts
    {
        /// <summary>
        /// Builds the bills receivable grid on the Bills tab from the BillsReceivable columns.
        /// </summary>
        private void CreateGridReceiptsCols()
        {
            // The grid control and its view are created fresh here, unlike the payable grid, which
            // already exists on the form.
            gridreceipt = new DevExpress.XtraGrid.GridControl();
            gridreceipt.Name = "Receipts";
            gridreceipt.Dock = DockStyle.Fill;
            gviewreceipt = new GridView();
            gviewreceipt.Name = "Receipts";
            gridreceipt.MainView = gviewreceipt;
            // The list order sets both the grid's column order and the DataTable's column order
            // below.
            objCol = new System.Collections.Generic.List<GridColumn>();
            billno.Caption = "BillNo";
            billno.Name = "BillNo";
            billno.FieldName = "BillNo";
            billno.ColumnEdit = repbillno;
            billno.Visible = true;
            objCol.Add(billno);
            billdate.Caption = "BillDate";
            billdate.Name = "BillDate";
            // Binding uses FieldName, not Name, so the caption "BillDate" shows data from the
            // "BDate" column of dt.
            billdate.FieldName = "BDate";
            billdate.ColumnEdit = repbilldate;
            billdate.Visible = true;
            objCol.Add(billdate);
            billref.Caption = "BillRef";
            billref.Name = "BillRef";
            billref.FieldName = "BillRef";
            billref.ColumnEdit = repbillref;
            billref.Visible = true;
            objCol.Add(billref);
            billamount.Caption = "BillAmount";
            billamount.Name = "BillAmount";
            billamount.FieldName = "BAmt";
            billamount.ColumnEdit = repbillamount;
            billamount.Visible = true;
            objCol.Add(billamount);
            AlreadyAdjusted.Caption = "AlreadyAdjusted";
            AlreadyAdjusted.Name = "AlreadyAdjusted";
            AlreadyAdjusted.FieldName = "AA";
            AlreadyAdjusted.ColumnEdit = repAlreadyAdjusted;
            AlreadyAdjusted.Visible = true;
            objCol.Add(AlreadyAdjusted);
            // Each discount account and amount pair has its own fields, DA1/DAmt1 and DA2/DAmt2.
            discountaccount1.Caption = "DiscountAccount1";
            discountaccount1.Name = "DiscountAccount1";
            discountaccount1.FieldName = "DA1";
            discountaccount1.ColumnEdit = repdiscountaccount1;
            discountaccount1.Visible = true;
            objCol.Add(discountaccount1);
            discountamount1.Caption = "DiscountAmount1";
            discountamount1.Name = "DiscountAmount1";
            discountamount1.FieldName = "DAmt1";
            discountamount1.ColumnEdit = repdiscountamount1;
            discountamount1.Visible = true;
            objCol.Add(discountamount1);
            discountaccount2.Caption = "DiscountAccount2";
            discountaccount2.Name = "DiscountAccount2";
            discountaccount2.FieldName = "DA2";
            discountaccount2.ColumnEdit = repdiscountaccount2;
            discountaccount2.Visible = true;
            objCol.Add(discountaccount2);
            discountamount2.Caption = "DiscountAmount2";
            discountamount2.Name = "DiscountAmount2";
            discountamount2.FieldName = "DAmt2";
            discountamount2.ColumnEdit = repdiscountamount2;
            discountamount2.Visible = true;
            objCol.Add(discountamount2);
            adjustamount.Caption = "AdjustAmount";
            adjustamount.Name = "AdjustAmount";
            // SummaryCal totals this "ADAmt" field as the amount adjusted against receivable
            // bills.
            adjustamount.FieldName = "ADAmt";
            adjustamount.ColumnEdit = repadjustamount;
            adjustamount.Visible = true;
            objCol.Add(adjustamount);
            balanceamount.Caption = "BalanceAmount";
            balanceamount.Name = "BalanceAmount";
            balanceamount.FieldName = "BalAmt";
            balanceamount.ColumnEdit = repbalanceamount;
            balanceamount.Visible = true;
            objCol.Add(balanceamount);
            // The five comment columns exist in the table but start hidden.
            comment1.Caption = "Comment1";
            comment1.Name = "Comment1";
            comment1.FieldName = "C1";
            comment1.ColumnEdit = repcomment1;
            comment1.Visible = false;
            objCol.Add(comment1);
            comment2.Caption = "Comment2";
            comment2.Name = "Comment2";
            comment2.FieldName = "C2";
            comment2.ColumnEdit = repcomment2;
            comment2.Visible = false;
            objCol.Add(comment2);
            comment3.Caption = "Comment3";
            comment3.Name = "Comment3";
            comment3.FieldName = "C3";
            comment3.ColumnEdit = repcomment3;
            comment3.Visible = false;
            objCol.Add(comment3);
            comment4.Caption = "Comment4";
            comment4.Name = "Comment4";
            comment4.FieldName = "C4";
            comment4.ColumnEdit = repcomment4;
            comment4.Visible = false;
            objCol.Add(comment4);
            comment5.Caption = "Comment5";
            comment5.Name = "Comment5";
            comment5.FieldName = "C5";
            comment5.ColumnEdit = repcomment5;
            comment5.Visible = false;
            objCol.Add(comment5);
            // The RowId column has no repository editor, unlike the other columns, and is hidden
            // like the other id columns.
            rowidcol.Caption = "RowID";
            rowidcol.Name = "RowID";
            rowidcol.FieldName = "RowId";
            rowidcol.Visible = false;
            // The id columns carry the ToolTip "1", which marks them apart from the data columns
            // sharing the grid.
            rowidcol.ToolTip = "1";
            objCol.Add(rowidcol);
            Trowid.Caption = "Trowid";
            Trowid.Name = "Trowid";
            Trowid.FieldName = "Trowid";
            Trowid.ColumnEdit = repTrowid;
            Trowid.Visible = false;
            Trowid.ToolTip = "1";
            objCol.Add(Trowid);
            TTransId.Caption = "TTransId";
            TTransId.Name = "TTransId";
            TTransId.FieldName = "TTransId";
            TTransId.ColumnEdit = repTTransId;
            TTransId.Visible = false;
            TTransId.ToolTip = "1";
            objCol.Add(TTransId);
            Refrowid.Caption = "Refrowid";
            Refrowid.Name = "Refrowid";
            Refrowid.FieldName = "Refrowid";
            Refrowid.ColumnEdit = repRefrowid;
            Refrowid.Visible = false;
            Refrowid.ToolTip = "1";
            objCol.Add(Refrowid);
            // The columns are added only after all are configured, so they appear in list order.
            gviewreceipt.Columns.AddRange(objCol.ToArray());
            gviewreceipt.OptionsView.ShowGroupPanel = false;
            gviewreceipt.OptionsView.ShowFooter = true;
            // With auto width off, columns keep their own widths and the grid scrolls sideways
            // instead of squeezing them.
            gviewreceipt.OptionsView.ColumnAutoWidth = false;
            // Rows are never added through the grid itself, so dt only gains rows from code.
            gviewreceipt.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            tbReceipts.Controls.Add(gridreceipt);
            // The table is named "Receipts" and gets one column per grid column, keyed by
            // FieldName. No type is given, so every column is a string column and numeric values
            // must be converted when read.
            dt = new DataTable("Receipts");
            foreach (GridColumn col in objCol)
            {
                dt.Columns.Add(col.FieldName);
            }
            // Binding last means the grid finds a matching table column for every FieldName.
            gridreceipt.DataSource = dt;
        }

        /// <summary>
        /// Sets up the bills payable grid of the Bills Payable tab from the BillsPayable columns.
        /// </summary>
        private void CreateGridBillsPatableCols()
        {
            // The same layout as the receivable grid, applied to the existing GVBillsPayable view.
            // Nothing is created or placed on a tab here.
            objBPCol = new System.Collections.Generic.List<GridColumn>();
            BPbillno.Caption = "BillNo";
            BPbillno.Name = "BillNo";
            BPbillno.FieldName = "BillNo";
            BPbillno.ColumnEdit = repBPbillno;
            BPbillno.Visible = true;
            objBPCol.Add(BPbillno);
            BPbilldate.Caption = "BillDate";
            BPbilldate.Name = "BillDate";
            // The field names match the receivable grid exactly, so SumColumn can read "ADAmt"
            // from either view.
            BPbilldate.FieldName = "BDate";
            BPbilldate.ColumnEdit = repBPbilldate;
            BPbilldate.Visible = true;
            objBPCol.Add(BPbilldate);
            BPbillref.Caption = "BillRef";
            BPbillref.Name = "BillRef";
            BPbillref.FieldName = "BillRef";
            BPbillref.ColumnEdit = repBPbillref;
            BPbillref.Visible = true;
            objBPCol.Add(BPbillref);
            BPbillamount.Caption = "BillAmount";
            BPbillamount.Name = "BillAmount";
            BPbillamount.FieldName = "BAmt";
            BPbillamount.ColumnEdit = repBPbillamount;
            BPbillamount.Visible = true;
            objBPCol.Add(BPbillamount);
            BPAlreadyAdjusted.Caption = "AlreadyAdjusted";
            BPAlreadyAdjusted.Name = "AlreadyAdjusted";
            BPAlreadyAdjusted.FieldName = "AA";
            BPAlreadyAdjusted.ColumnEdit = repBPAlreadyAdjusted;
            BPAlreadyAdjusted.Visible = true;
            objBPCol.Add(BPAlreadyAdjusted);
            BPdiscountaccount1.Caption = "DiscountAccount1";
            BPdiscountaccount1.Name = "DiscountAccount1";
            BPdiscountaccount1.FieldName = "DA1";
            BPdiscountaccount1.ColumnEdit = repBPdiscountaccount1;
            BPdiscountaccount1.Visible = true;
            objBPCol.Add(BPdiscountaccount1);
            BPdiscountamount1.Caption = "DiscountAmount1";
            BPdiscountamount1.Name = "DiscountAmount1";
            BPdiscountamount1.FieldName = "DAmt1";
            BPdiscountamount1.ColumnEdit = repBPdiscountamount1;
            BPdiscountamount1.Visible = true;
            objBPCol.Add(BPdiscountamount1);
            BPdiscountaccount2.Caption = "DiscountAccount2";
            BPdiscountaccount2.Name = "DiscountAccount2";
            BPdiscountaccount2.FieldName = "DA2";
            BPdiscountaccount2.ColumnEdit = repBPdiscountaccount2;
            BPdiscountaccount2.Visible = true;
            objBPCol.Add(BPdiscountaccount2);
            BPdiscountamount2.Caption = "DiscountAmount2";
            BPdiscountamount2.Name = "DiscountAmount2";
            BPdiscountamount2.FieldName = "DAmt2";
            BPdiscountamount2.ColumnEdit = repBPdiscountamount2;
            BPdiscountamount2.Visible = true;
            objBPCol.Add(BPdiscountamount2);
            BPadjustamount.Caption = "AdjustAmount";
            BPadjustamount.Name = "AdjustAmount";
            // SummaryCal totals this column as the amount adjusted against payable bills.
            BPadjustamount.FieldName = "ADAmt";
            BPadjustamount.ColumnEdit = repBPadjustamount;
            BPadjustamount.Visible = true;
            objBPCol.Add(BPadjustamount);
            BPbalanceamount.Caption = "BalanceAmount";
            BPbalanceamount.Name = "BalanceAmount";
            BPbalanceamount.FieldName = "BalAmt";
            BPbalanceamount.ColumnEdit = repBPbalanceamount;
            BPbalanceamount.Visible = true;
            objBPCol.Add(BPbalanceamount);
            // Like the receivable grid, the comment columns start hidden.
            BPcomment1.Caption = "Comment1";
            BPcomment1.Name = "Comment1";
            BPcomment1.FieldName = "C1";
            BPcomment1.ColumnEdit = repBPcomment1;
            BPcomment1.Visible = false;
            objBPCol.Add(BPcomment1);
            BPcomment2.Caption = "Comment2";
            BPcomment2.Name = "Comment2";
            BPcomment2.FieldName = "C2";
            BPcomment2.ColumnEdit = repBPcomment2;
            BPcomment2.Visible = false;
            objBPCol.Add(BPcomment2);
            BPcomment3.Caption = "Comment3";
            BPcomment3.Name = "Comment3";
            BPcomment3.FieldName = "C3";
            BPcomment3.ColumnEdit = repBPcomment3;
            BPcomment3.Visible = false;
            objBPCol.Add(BPcomment3);
            BPcomment4.Caption = "Comment4";
            BPcomment4.Name = "Comment4";
            BPcomment4.FieldName = "C4";
            BPcomment4.ColumnEdit = repBPcomment4;
            BPcomment4.Visible = false;
            objBPCol.Add(BPcomment4);
            BPcomment5.Caption = "Comment5";
            BPcomment5.Name = "Comment5";
            BPcomment5.FieldName = "C5";
            BPcomment5.ColumnEdit = repBPcomment5;
            BPcomment5.Visible = false;
            objBPCol.Add(BPcomment5);
            // This RowId column also has no ColumnEdit and is hidden with the other id columns.
            BProwidcol.Caption = "RowID";
            BProwidcol.Name = "RowID";
            BProwidcol.FieldName = "RowId";
            BProwidcol.Visible = false;
            BProwidcol.ToolTip = "1";
            objBPCol.Add(BProwidcol);
            BPTrowid.Caption = "Trowid";
            BPTrowid.Name = "Trowid";
            BPTrowid.FieldName = "Trowid";
            BPTrowid.ColumnEdit = repBPTrowid;
            BPTrowid.Visible = false;
            BPTrowid.ToolTip = "1";
            objBPCol.Add(BPTrowid);
            BPTTransId.Caption = "TTransId";
            BPTTransId.Name = "TTransId";
            BPTTransId.FieldName = "TTransId";
            BPTTransId.ColumnEdit = repBPTTransId;
            BPTTransId.Visible = false;
            BPTTransId.ToolTip = "1";
            objBPCol.Add(BPTTransId);
            BPRefrowid.Caption = "Refrowid";
            BPRefrowid.Name = "Refrowid";
            BPRefrowid.FieldName = "Refrowid";
            BPRefrowid.ColumnEdit = repBPRefrowid;
            BPRefrowid.Visible = false;
            BPRefrowid.ToolTip = "1";
            objBPCol.Add(BPRefrowid);
            // The columns are added after all are set up, which keeps the visible order equal to
            // objBPCol.
            GVBillsPayable.Columns.AddRange(objBPCol.ToArray());
            GVBillsPayable.OptionsView.ShowGroupPanel = false;
            GVBillsPayable.OptionsView.ShowFooter = true;
            GVBillsPayable.OptionsView.ColumnAutoWidth = false;
            // Rows can only be added from code, never from the grid's new-item row.
            GVBillsPayable.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            // This gives the same string-typed, FieldName-keyed table layout as dt, under the name
            // "BillsPayable".
            dtBP = new DataTable("BillsPayable");
            foreach (GridColumn col in objBPCol)
            {
                dtBP.Columns.Add(col.FieldName);
            }
            // Bound after the columns exist so every grid field has a table column behind it.
            GCBillsPayable.DataSource = dtBP;
        }

        /// <summary>
        /// Fills the Summary tab: the amounts adjusted against receivable and payable bills, the
        /// amount received, and what is left of it after the adjustments.
        /// </summary>
        private void SummaryCal()
        {
            // Both totals come from the "ADAmt" field of their own views.
            decimal receivable = SumColumn(gviewreceipt, "ADAmt");
            decimal payable = SumColumn(GVBillsPayable, "ADAmt");
            // An empty amount box counts as zero. Any other text must convert to a decimal or
            // Convert.ToDecimal throws.
            decimal paid = txtAmount.Text == string.Empty ? 0 : Convert.ToDecimal(txtAmount.Text);
            txtBillsReceivable.Text = receivable.ToString("0.00");
            txtBillsPayables.Text = payable.ToString("0.00");
            txtPaidAmount.Text = paid.ToString("0.00");
            // Balance is paid plus payable minus receivable. For example, 1000 paid, 200 payable
            // and 750 receivable give 1000 + 200 - 750 = 450, shown as "450.00".
            txtBalanceAmount.Text = (paid + payable - receivable).ToString("0.00");
        }

        /// <summary>
        /// Adds up one field over the view's data rows and returns 0 when there are none.
        /// </summary>
        private decimal SumColumn(GridView view, string fieldName)
        {
            decimal total = 0;
            for (int i = 0; i < view.DataRowCount; i++)
            {
                object value = view.GetRowCellValue(i, fieldName);
                // Null, DBNull and empty-string cells are skipped. Any other value must convert to
                // a decimal, since the bound table stores text.
                if (value != null && value != DBNull.Value && Convert.ToString(value) != string.Empty)
                {
                    total += Convert.ToDecimal(value);
                }
            }
            return total;
        }
    }
}
