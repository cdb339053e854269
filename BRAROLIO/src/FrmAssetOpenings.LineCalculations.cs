/*
 * Recomputes derived money and quantity cells of one row in an invoice-style DevExpress grid, and
 * formats that grid's numeric columns and row indicator. Each calculation method reads one or two
 * cells of the given row, treats a missing or empty cell as 0, computes one value and writes it
 * back to a single target column. The results feed one another: G (from Qty and rate) gives D or
 * DP, G minus D gives ADis, and ADis plus TAmt gives NetAmt. A change to G therefore reaches
 * NetAmt only if the discount, after-discount and net methods then run in that order. A target is
 * left unchanged when its guard fails, such as a negative result or a zero divisor.
 */
using DevExpress.XtraEditors;
using System;
using System.Net.Http;
using System.Windows.Forms;

namespace BRAROLIO
{
    public partial class FrmAssetOpenings : DevExpress.XtraEditors.XtraForm
    {
        //Control Defaults
        #region Control Defaults

        /// <summary>
        /// Calculate Net Amt
        /// </summary>
        /// <param name="RIndex"></param>
        /// <param name="gviewInvoice"></param>
        private void CalAmount(int RIndex, DevExpress.XtraGrid.Views.Grid.GridView gviewInvoice)
        {
            // Both inputs start at 0, so a missing cell adds nothing. Here the parameter named
            // gviewInvoice hides the form's field, so every read and write uses the view passed
            // in.
            decimal ADis = 0, TAmt = 0;
            // The value is taken only when the cell is not DBNull, not null and not an empty
            // string. A non-numeric string still makes Convert.ToDecimal throw FormatException.
            if (gviewInvoice.GetRowCellValue(RIndex, "ADis") != DBNull.Value && gviewInvoice.GetRowCellValue(RIndex, "ADis") != null && gviewInvoice.GetRowCellValue(RIndex, "ADis").ToString() != string.Empty)
                ADis = Convert.ToDecimal(gviewInvoice.GetRowCellValue(RIndex, "ADis"));

            if (gviewInvoice.GetRowCellValue(RIndex, "TAmt") != DBNull.Value && gviewInvoice.GetRowCellValue(RIndex, "TAmt") != null && gviewInvoice.GetRowCellValue(RIndex, "TAmt").ToString() != string.Empty)
                TAmt = Convert.ToDecimal(gviewInvoice.GetRowCellValue(RIndex, "TAmt"));

            // The result is written without a sign check. For example, ADis 90 and TAmt 5 give
            // NetAmt 95.
            gviewInvoice.SetRowCellValue(RIndex, "NetAmt", (ADis + TAmt));
        }
          

        /// <summary>
        /// Calculate Net Amt
        /// </summary>
        /// <param name="RIndex"></param>
        /// <param name="gview"></param>
        /// <param name="ClName"></param>
        private void CalNetValues(int RIndex, DevExpress.XtraGrid.Views.Grid.GridView gview, string ClName)
        {
            // Does the same sum as CalAmount but writes it only when it is not negative.
            decimal ADis = 0;
            decimal TAmt = 0;

            // The presence check reads the form's gviewInvoice view at this row, while the value
            // comes from gview. An empty string from gview gives 0.
            if (gviewInvoice.GetRowCellValue(RIndex, "ADis") != DBNull.Value && gviewInvoice.GetRowCellValue(RIndex, "ADis") != null && gviewInvoice.GetRowCellValue(RIndex, "ADis").ToString() != string.Empty)
                ADis = string.IsNullOrEmpty(Convert.ToString(gview.GetRowCellValue(RIndex, "ADis"))) ? 0 : Convert.ToDecimal(gview.GetRowCellValue(RIndex, "ADis"));

            if (gviewInvoice.GetRowCellValue(RIndex, "TAmt") != DBNull.Value && gviewInvoice.GetRowCellValue(RIndex, "TAmt") != null && gviewInvoice.GetRowCellValue(RIndex, "TAmt").ToString() != string.Empty)
                TAmt = string.IsNullOrEmpty(Convert.ToString(gview.GetRowCellValue(RIndex, "TAmt"))) ? 0 : Convert.ToDecimal(gview.GetRowCellValue(RIndex, "TAmt"));

            // For example, ADis 90 and TAmt 5 give 95. ADis 90 and TAmt -100 give -10, which is
            // not written, so NetAmt keeps its previous value.
            decimal NET = ADis +TAmt;
            if (NET >= 0)
                gview.SetRowCellValue(RIndex, "NetAmt", NET);
        }


        /// <summary>
        /// Calculate Discount By Percent
        /// </summary>
        /// <param name="RIndex"></param>
        /// <param name="gview"></param>
        /// <param name="ClName"></param>
        private void CalDiscountPercentValues(int RIndex, DevExpress.XtraGrid.Views.Grid.GridView gview, string ClName)
        {
            // Turns the discount amount in D into a percentage of the gross in G.
            decimal DPrice = 0;
            decimal Gross = 0;

            // D is read only when the form's view holds a non-empty value at this row. The number
            // itself comes from gview.
            if (gviewInvoice.GetRowCellValue(RIndex, "D") != DBNull.Value && gviewInvoice.GetRowCellValue(RIndex, "D") != null && gviewInvoice.GetRowCellValue(RIndex, "D").ToString() != string.Empty)
                DPrice = string.IsNullOrEmpty(Convert.ToString(gview.GetRowCellValue(RIndex, "D"))) ? 0 : Convert.ToDecimal(gview.GetRowCellValue(RIndex, "D"));

            // G is read under the same guard as D.
            if (gviewInvoice.GetRowCellValue(RIndex, "G") != DBNull.Value && gviewInvoice.GetRowCellValue(RIndex, "G") != null && gviewInvoice.GetRowCellValue(RIndex, "G").ToString() != string.Empty)
                Gross = string.IsNullOrEmpty(Convert.ToString(gview.GetRowCellValue(RIndex, "G"))) ? 0 : Convert.ToDecimal(gview.GetRowCellValue(RIndex, "G"));

            // This check keeps a zero G from reaching the division, which would throw
            // DivideByZeroException. A zero or negative D also leaves DP as it was, so clearing
            // the discount does not reset DP to 0.
            if (DPrice > 0 && Gross > 0)
            {
                // For example, D 15 and G 200 give 15 * 100 / 200 = 7.5 in DP.
                decimal percentDiscount = DPrice * 100 / Gross;
                // After the check above, both operands are positive, so this condition always
                // holds.
                if (percentDiscount >= 0)
                    gview.SetRowCellValue(RIndex, "DP", percentDiscount);
            }

        }


        /// <summary>
        /// Calculate Inclusive Discount By Percent
        /// </summary>
        /// <param name="RIndex"></param>
        /// <param name="gview"></param>
        /// <param name="ClName"></param>
        private void CalInculusiveDiscountPercentValues(int RIndex, DevExpress.XtraGrid.Views.Grid.GridView gview, string ClName)
        {
            // Computes the same value as CalDiscountPercentValues: DP = D * 100 / G, under the
            // same guards.
            decimal DPrice = 0;
            decimal Gross = 0;

            // D is read only when the form's view holds a non-empty value at this row.
            if (gviewInvoice.GetRowCellValue(RIndex, "D") != DBNull.Value && gviewInvoice.GetRowCellValue(RIndex, "D") != null && gviewInvoice.GetRowCellValue(RIndex, "D").ToString() != string.Empty)
                DPrice = string.IsNullOrEmpty(Convert.ToString(gview.GetRowCellValue(RIndex, "D"))) ? 0 : Convert.ToDecimal(gview.GetRowCellValue(RIndex, "D"));

            // G is read under the same guard.
            if (gviewInvoice.GetRowCellValue(RIndex, "G") != DBNull.Value && gviewInvoice.GetRowCellValue(RIndex, "G") != null && gviewInvoice.GetRowCellValue(RIndex, "G").ToString() != string.Empty)
                Gross = string.IsNullOrEmpty(Convert.ToString(gview.GetRowCellValue(RIndex, "G"))) ? 0 : Convert.ToDecimal(gview.GetRowCellValue(RIndex, "G"));

            // A zero G or a non-positive D skips the division and leaves DP unchanged.
            if (DPrice > 0 && Gross > 0)
            {
                // For example, D 30 and G 400 give 7.5.
                decimal percentDiscount = DPrice * 100 / Gross;
                if (percentDiscount >= 0)
                    gview.SetRowCellValue(RIndex, "DP", percentDiscount);
            }

        }

        /// <summary>
        /// Calculate Inclusive Discount
        /// </summary>
        /// <param name="RIndex"></param>
        /// <param name="gview"></param>
        /// <param name="ClName"></param>
        private void CalInclusiveDiscountValues(int RIndex, DevExpress.XtraGrid.Views.Grid.GridView gview, string ClName)
        {
            // Despite its name, DPrice holds the percentage read from DP, not a price.
            decimal DPrice = 0;
            decimal Gross = 0;

            // G defaults to 0 when missing, which makes the computed discount 0.
            if (gviewInvoice.GetRowCellValue(RIndex, "G") != DBNull.Value && gviewInvoice.GetRowCellValue(RIndex, "G") != null && gviewInvoice.GetRowCellValue(RIndex, "G").ToString() != string.Empty)
                Gross = string.IsNullOrEmpty(Convert.ToString(gview.GetRowCellValue(RIndex, "G"))) ? 0 : Convert.ToDecimal(gview.GetRowCellValue(RIndex, "G"));

            if (gviewInvoice.GetRowCellValue(RIndex, "D") != DBNull.Value && gviewInvoice.GetRowCellValue(RIndex, "D") != null && gviewInvoice.GetRowCellValue(RIndex, "D").ToString() != string.Empty && !string.IsNullOrEmpty(Convert.ToString(gview.GetRowCellValue(RIndex, "D"))))
                Convert.ToDecimal(gview.GetRowCellValue(RIndex, "D"));

            // DP is read only when the form's view holds a non-empty value at this row. An empty
            // string from gview gives 0.
            if (gviewInvoice.GetRowCellValue(RIndex, "DP") != DBNull.Value && gviewInvoice.GetRowCellValue(RIndex, "DP") != null && gviewInvoice.GetRowCellValue(RIndex, "DP").ToString() != string.Empty)
                DPrice = string.IsNullOrEmpty(Convert.ToString(gview.GetRowCellValue(RIndex, "DP"))) ? 0 : Convert.ToDecimal(gview.GetRowCellValue(RIndex, "DP"));

            // For example, G 200 and DP 7.5 give D = 200 * 7.5 / 100 = 15. A negative G or DP
            // gives a negative result, which is not written.
            decimal IncDis = Gross * DPrice / 100;
            if (IncDis >= 0)
                gview.SetRowCellValue(RIndex, "D", IncDis);

        }

        /// <summary>
        /// Calculate Discount
        /// </summary>
        /// <param name="RIndex"></param>
        /// <param name="gview"></param>
        /// <param name="ClName"></param>
        private void CalDiscountValues(int RIndex, DevExpress.XtraGrid.Views.Grid.GridView gview, string ClName)
        {
            // disPercent first holds the DP percentage, then is reused for the discount amount.
            decimal disPercent = 0;
            decimal Gross = 0;

            // G is read only when the form's view has a non-empty value at this row.
            if (gviewInvoice.GetRowCellValue(RIndex, "G") != DBNull.Value && gviewInvoice.GetRowCellValue(RIndex, "G") != null && gviewInvoice.GetRowCellValue(RIndex, "G").ToString() != string.Empty)
                Gross = string.IsNullOrEmpty(Convert.ToString(gview.GetRowCellValue(RIndex, "G"))) ? 0 : Convert.ToDecimal(gview.GetRowCellValue(RIndex, "G"));

            // DP is read under the same guard.
            if (gviewInvoice.GetRowCellValue(RIndex, "DP") != DBNull.Value && gviewInvoice.GetRowCellValue(RIndex, "DP") != null && gviewInvoice.GetRowCellValue(RIndex, "DP").ToString() != string.Empty)
                disPercent = string.IsNullOrEmpty(Convert.ToString(gview.GetRowCellValue(RIndex, "DP"))) ? 0 : Convert.ToDecimal(gview.GetRowCellValue(RIndex, "DP"));
            // This converts the percentage into an amount. For example, G 200 and DP 10 give 20.
            disPercent = Gross * disPercent / 100;
            // A negative result is not written, so D keeps its previous value.
            if (disPercent >= 0)
                gview.SetRowCellValue(RIndex, "D", disPercent);
        }

        /// <summary>
        /// Calculate After Discount
        /// </summary>
        /// <param name="RIndex"></param>
        /// <param name="gview"></param>
        /// <param name="ClName"></param>
        private void CalAfterDiscountValues(int RIndex, DevExpress.XtraGrid.Views.Grid.GridView gview, string ClName)
        {
            // ADis here starts as the discount read from D, and the difference is then stored in
            // the ADis column.
            decimal ADis = 0;
            decimal Gross = 0;

            // D is read only when the form's view holds a non-empty value at this row.
            if (gviewInvoice.GetRowCellValue(RIndex, "D") != DBNull.Value && gviewInvoice.GetRowCellValue(RIndex, "D") != null && gviewInvoice.GetRowCellValue(RIndex, "D").ToString() != string.Empty)
                ADis = string.IsNullOrEmpty(Convert.ToString(gview.GetRowCellValue(RIndex, "D"))) ? 0 : Convert.ToDecimal(gview.GetRowCellValue(RIndex, "D"));

            // G is read under the same guard.
            if (gviewInvoice.GetRowCellValue(RIndex, "G") != DBNull.Value && gviewInvoice.GetRowCellValue(RIndex, "G") != null && gviewInvoice.GetRowCellValue(RIndex, "G").ToString() != string.Empty)
                Gross = string.IsNullOrEmpty(Convert.ToString(gview.GetRowCellValue(RIndex, "G"))) ? 0 : Convert.ToDecimal(gview.GetRowCellValue(RIndex, "G"));

            // For example, G 200 and D 20 give 180. A discount of 250 gives -50, which is not
            // written, so ADis keeps its old value.
            decimal NET = Gross - ADis;
            if (NET >= 0)
                gview.SetRowCellValue(RIndex, "ADis", NET);
        }

        /// <summary>
        /// Calculate QtyInSku
        /// </summary>
        /// <param name="RIndex"></param>
        /// <param name="gview"></param>
        /// <param name="ClName"></param>
        private void CalQtyInSkuValues(int RIndex, DevExpress.XtraGrid.Views.Grid.GridView gview, string ClName)
        {
            // Converts the entered quantity into the base unit by multiplying by the conversion
            // factor in ConF.
            decimal Qty = 0;
            decimal ConVF = 0;

            // Qty is read only when the form's view holds a non-empty value at this row.
            if (gviewInvoice.GetRowCellValue(RIndex, "Qty") != DBNull.Value && gviewInvoice.GetRowCellValue(RIndex, "Qty") != null && gviewInvoice.GetRowCellValue(RIndex, "Qty").ToString() != string.Empty)
                Qty = string.IsNullOrEmpty(Convert.ToString(gview.GetRowCellValue(RIndex, "Qty"))) ? 0 : Convert.ToDecimal(gview.GetRowCellValue(RIndex, "Qty"));

            // A missing ConF counts as 0, which makes QtyInSKU 0.
            if (gviewInvoice.GetRowCellValue(RIndex, "ConF") != DBNull.Value && gviewInvoice.GetRowCellValue(RIndex, "ConF") != null && gviewInvoice.GetRowCellValue(RIndex, "ConF").ToString() != string.Empty)
                ConVF = string.IsNullOrEmpty(Convert.ToString(gview.GetRowCellValue(RIndex, "ConF"))) ? 0 : Convert.ToDecimal(gview.GetRowCellValue(RIndex, "ConF"));

            // For example, Qty 3 and ConF 12 give 36. A negative product is not written. Very
            // large operands can make decimal multiplication throw OverflowException.
            decimal totQty = Qty * ConVF;
            if (totQty >= 0)
                gview.SetRowCellValue(RIndex, "QtyInSKU", totQty);
        }

        /// <summary>
        /// Calculate FreeQtyInSku
        /// </summary>
        /// <param name="RIndex"></param>
        /// <param name="gview"></param>
        /// <param name="ClName"></param>
        private void CalFreeQtyInSkuValues(int RIndex, DevExpress.XtraGrid.Views.Grid.GridView gview, string ClName)
        {
            // Does the same as CalQtyInSkuValues for the free quantity, using FRQty and its own
            // factor in FCon.
            decimal FQty = 0;
            decimal FConVF = 0;

            // FRQty is read only when the form's view holds a non-empty value at this row.
            if (gviewInvoice.GetRowCellValue(RIndex, "FRQty") != DBNull.Value && gviewInvoice.GetRowCellValue(RIndex, "FRQty") != null && gviewInvoice.GetRowCellValue(RIndex, "FRQty").ToString() != string.Empty)
                FQty = string.IsNullOrEmpty(Convert.ToString(gview.GetRowCellValue(RIndex, "FRQty"))) ? 0 : Convert.ToDecimal(gview.GetRowCellValue(RIndex, "FRQty"));

            // A missing FCon counts as 0.
            if (gviewInvoice.GetRowCellValue(RIndex, "FCon") != DBNull.Value && gviewInvoice.GetRowCellValue(RIndex, "FCon") != null && gviewInvoice.GetRowCellValue(RIndex, "FCon").ToString() != string.Empty)
                FConVF = string.IsNullOrEmpty(Convert.ToString(gview.GetRowCellValue(RIndex, "FCon"))) ? 0 : Convert.ToDecimal(gview.GetRowCellValue(RIndex, "FCon"));

            // For example, FRQty 2 and FCon 12 give 24 in FRQtyInSKU. A negative product is
            // skipped.
            decimal FtotQty = FQty * FConVF;
            if (FtotQty >= 0)
                gview.SetRowCellValue(RIndex, "FRQtyInSKU", FtotQty);
        }

        /// <summary>
        /// Calculate Rate By Gross
        /// </summary>
        /// <param name="rowHandle"></param>
        /// <param name="gvView"></param>
        /// <param name="fieldName"></param>
        private void CalQuantityAndRateByGrossValues(int rowHandle, DevExpress.XtraGrid.Views.Grid.GridView gvView, string fieldName)
        {
            // Derives the unit rate from the gross and the quantity, the reverse of
            // CalGrossValues.
            decimal Qty = 0;
            decimal Gross = 0;
            // Qty is read only when the form's view holds a non-empty value at this row.
            if (gviewInvoice.GetRowCellValue(rowHandle, "Qty") != DBNull.Value && gviewInvoice.GetRowCellValue(rowHandle, "Qty") != null && gviewInvoice.GetRowCellValue(rowHandle, "Qty").ToString() != string.Empty)
                Qty = string.IsNullOrEmpty(Convert.ToString(gvView.GetRowCellValue(rowHandle, "Qty"))) ? 0 : Convert.ToDecimal(gvView.GetRowCellValue(rowHandle, "Qty"));

            // G is read under the same guard.
            if (gviewInvoice.GetRowCellValue(rowHandle, "G") != DBNull.Value && gviewInvoice.GetRowCellValue(rowHandle, "G") != null && gviewInvoice.GetRowCellValue(rowHandle, "G").ToString() != string.Empty)
                Gross = string.IsNullOrEmpty(Convert.ToString(gvView.GetRowCellValue(rowHandle, "G"))) ? 0 : Convert.ToDecimal(gvView.GetRowCellValue(rowHandle, "G"));

            // A zero or negative quantity leaves rate unchanged, which also keeps the division
            // from throwing.
            if (Qty > 0)
            {
                // For example, G 150 and Qty 4 give rate 37.5. With no sign check on G, a negative
                // gross gives a negative rate.
                decimal rate = Gross / Qty;
                gvView.SetRowCellValue(rowHandle, "rate", rate);
            }

        }

        /// <summary>
        /// Calculate GrossValues
        /// </summary>
        /// <param name="rowHandle"></param>
        /// <param name="gvView"></param>
        /// <param name="fieldName"></param>
        private void CalGrossValues(int rowHandle, DevExpress.XtraGrid.Views.Grid.GridView gvView, string fieldName)
        {
            // Computes the gross value from the quantity and the unit rate.
            decimal Qty = 0;
            decimal Rate = 0;
            // Qty is read only when the form's view holds a non-empty value at this row.
            if (gviewInvoice.GetRowCellValue(rowHandle, "Qty") != DBNull.Value && gviewInvoice.GetRowCellValue(rowHandle, "Qty") != null && gviewInvoice.GetRowCellValue(rowHandle, "Qty").ToString() != string.Empty)
                Qty = string.IsNullOrEmpty(Convert.ToString(gvView.GetRowCellValue(rowHandle, "Qty"))) ? 0 : Convert.ToDecimal(gvView.GetRowCellValue(rowHandle, "Qty"));

            // rate is read under the same guard.
            if (gviewInvoice.GetRowCellValue(rowHandle, "rate") != DBNull.Value && gviewInvoice.GetRowCellValue(rowHandle, "rate") != null && gviewInvoice.GetRowCellValue(rowHandle, "rate").ToString() != string.Empty)
                Rate = string.IsNullOrEmpty(Convert.ToString(gvView.GetRowCellValue(rowHandle, "rate"))) ? 0 : Convert.ToDecimal(gvView.GetRowCellValue(rowHandle, "rate"));

            // For example, Qty 4 and rate 37.5 give G 150. Unlike most methods here, the result is
            // written even when it is 0 or negative, so a missing input clears G to 0.
            decimal gross = Qty * Rate;
            gvView.SetRowCellValue(rowHandle, "G", gross);

        }

        /// <summary>
        /// Right align Text-Box test
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GviewInvoice_RowCellDefaultAlignment(object sender, DevExpress.XtraGrid.Views.Base.RowCellAlignmentEventArgs e)
        {
            // Only these numeric money and quantity columns are realigned; every other column
            // keeps the grid's default alignment.
            if (e.Column.FieldName == "MRP" || e.Column.FieldName == "ConF" || e.Column.FieldName == "Qty" || e.Column.FieldName == "QtyInSKU" || e.Column.FieldName == "rate" || e.Column.FieldName == "G" || e.Column.FieldName == "DP" || e.Column.FieldName == "D" || e.Column.FieldName == "ADis" || e.Column.FieldName == "TAmt" || e.Column.FieldName == "NetAmt")
            {
                // Far aligns text to the right edge of the cell in a left-to-right layout, which
                // lines up the digits of numbers.
                e.HorzAlignment = DevExpress.Utils.HorzAlignment.Far;
            }
        }

        /// <summary>
        /// Indicates row number
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GviewInvoice_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            // Only data rows have handles of 0 or more. Negative handles, which DevExpress uses
            // for rows such as group rows and the new-item row, keep their default indicator.
            if (e.RowHandle >= 0)
            {
                // The handle is zero-based, so the first data row shows 1.
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }

        }
        #endregion
    }
}
