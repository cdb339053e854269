/*
 * Grid calculations and editor setup for the purchase invoice form. Line amounts form a chain: Qty
 * × rate gives G, G × DP / 100 gives D, G − D gives ADis, and ADis + TAmt gives NetAmt;
 * separately, Qty × ConF gives QtyInSKU. GviewCD_CellValueChanged keeps at most one non-zero ChR
 * or Ded per gviewCD row and taxes it through objTC. It can back the tax out of an inclusive
 * amount, then refreshes totals with CalSummaryDetails, and it does none of this while the form's
 * check flag is set. GviewInvoice_ShownEditor fills the lookup editors of several columns as they
 * open, scoping them by neighbouring values (PI for PB and MMRP, Loc for B, the header branch for
 * Loc) and passing "-1" for empty cells. The remaining handlers number row indicators, right-align
 * numeric columns and post the focused row before key editors open.
 */
using BRAROLIO;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;
using DevExpress.XtraPrinting;
using DevExpress.XtraTab;
using Entities;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using System.Drawing.Printing;
using System.Drawing;
using System.Net.Http;
using System.Runtime;
using System.Transactions;
using System.Web.Script.Serialization;
using System.Windows.Forms;
using System;
using TestWebApi;

namespace BRAROLIO
{
    public partial class FrmPurchaseInvoice
    {
        /// <summary>
        /// Writes G minus D into ADis for one row. It reads the D written by CalDiscountValues and
        /// the G written by CalGrossValues, so those must run first for a current result. Example:
        /// G 50.00 and D 5.00 give ADis 45.00.
        /// </summary>
        private void CalAfterDiscountValues(int RIndex, DevExpress.XtraGrid.Views.Grid.GridView gview, string ClName)
        {
            // Cells that are null, DBNull or convert to an empty string count as zero, so a row
            // with only G filled gets ADis equal to G.
            decimal ADis = 0;
            decimal Gross = 0;

            if (gviewInvoice.GetRowCellValue(RIndex, "D") != DBNull.Value && gviewInvoice.GetRowCellValue(RIndex, "D") != null && gviewInvoice.GetRowCellValue(RIndex, "D").ToString() != string.Empty)
                ADis = string.IsNullOrEmpty(Convert.ToString(gview.GetRowCellValue(RIndex, "D"))) ? 0 : Convert.ToDecimal(gview.GetRowCellValue(RIndex, "D"));

            if (gviewInvoice.GetRowCellValue(RIndex, "G") != DBNull.Value && gviewInvoice.GetRowCellValue(RIndex, "G") != null && gviewInvoice.GetRowCellValue(RIndex, "G").ToString() != string.Empty)
                Gross = string.IsNullOrEmpty(Convert.ToString(gview.GetRowCellValue(RIndex, "G"))) ? 0 : Convert.ToDecimal(gview.GetRowCellValue(RIndex, "G"));

            // When D exceeds G (G 40.00, D 45.00 gives -5.00), the write below is skipped and ADis
            // keeps whatever it held before.
            decimal NET = Gross - ADis;
            if (NET >= 0)
                gview.SetRowCellValue(RIndex, "ADis", NET);
        }

        /// <summary>
        /// Writes ADis plus TAmt into NetAmt on the view passed in, which shadows the form field of
        /// the same name. Unlike CalNetValues it writes the sum even when negative. Example: ADis
        /// 45.00 and TAmt 8.10 give NetAmt 53.10.
        /// </summary>
        private void CalAmount(int RIndex, DevExpress.XtraGrid.Views.Grid.GridView gviewInvoice)
        {
            decimal ADis = 0, TAmt = 0;
            // Each operand defaults to 0 for a null, DBNull or empty cell; a non-numeric string
            // would make Convert.ToDecimal throw.
            if (gviewInvoice.GetRowCellValue(RIndex, "ADis") != DBNull.Value && gviewInvoice.GetRowCellValue(RIndex, "ADis") != null && gviewInvoice.GetRowCellValue(RIndex, "ADis").ToString() != string.Empty)
                ADis = Convert.ToDecimal(gviewInvoice.GetRowCellValue(RIndex, "ADis"));

            if (gviewInvoice.GetRowCellValue(RIndex, "TAmt") != DBNull.Value && gviewInvoice.GetRowCellValue(RIndex, "TAmt") != null && gviewInvoice.GetRowCellValue(RIndex, "TAmt").ToString() != string.Empty)
                TAmt = Convert.ToDecimal(gviewInvoice.GetRowCellValue(RIndex, "TAmt"));

            gviewInvoice.SetRowCellValue(RIndex, "NetAmt", (ADis + TAmt));
        }

        /// <summary>
        /// Turns the percentage in DP into a discount amount on gross G and stores it in D.
        /// Example: G 200.00 with DP 7.5 gives 200 × 7.5 / 100 = 15.00.
        /// </summary>
        private void CalDiscountValues(int RIndex, DevExpress.XtraGrid.Views.Grid.GridView gview, string ClName)
        {
            decimal disPercent = 0;
            decimal Gross = 0;

            if (gviewInvoice.GetRowCellValue(RIndex, "G") != DBNull.Value && gviewInvoice.GetRowCellValue(RIndex, "G") != null && gviewInvoice.GetRowCellValue(RIndex, "G").ToString() != string.Empty)
                Gross = string.IsNullOrEmpty(Convert.ToString(gview.GetRowCellValue(RIndex, "G"))) ? 0 : Convert.ToDecimal(gview.GetRowCellValue(RIndex, "G"));

            if (gviewInvoice.GetRowCellValue(RIndex, "DP") != DBNull.Value && gviewInvoice.GetRowCellValue(RIndex, "DP") != null && gviewInvoice.GetRowCellValue(RIndex, "DP").ToString() != string.Empty)
                disPercent = string.IsNullOrEmpty(Convert.ToString(gview.GetRowCellValue(RIndex, "DP"))) ? 0 : Convert.ToDecimal(gview.GetRowCellValue(RIndex, "DP"));
            // disPercent is reused: from here on it holds the discount amount, not the rate.
            disPercent = Gross * disPercent / 100;
            // A negative DP gives a negative amount, and D is then left unchanged; a DP of 0
            // writes 0 and so clears an earlier discount.
            if (disPercent >= 0)
                gview.SetRowCellValue(RIndex, "D", disPercent);
        }

        /// <summary>
        /// Sets gross G to Qty times rate, where the rate field is spelled in lower case. Example:
        /// Qty 4 and rate 12.50 give G 50.00. G is written on every call, including 0 when either
        /// cell is empty, so clearing the quantity also clears the gross.
        /// </summary>
        private void CalGrossValues(int rowHandle, DevExpress.XtraGrid.Views.Grid.GridView gvView, string fieldName)
        {
            decimal Qty = 0;
            decimal Rate = 0;
            if (gviewInvoice.GetRowCellValue(rowHandle, "Qty") != DBNull.Value && gviewInvoice.GetRowCellValue(rowHandle, "Qty") != null && gviewInvoice.GetRowCellValue(rowHandle, "Qty").ToString() != string.Empty)
                Qty = string.IsNullOrEmpty(Convert.ToString(gvView.GetRowCellValue(rowHandle, "Qty"))) ? 0 : Convert.ToDecimal(gvView.GetRowCellValue(rowHandle, "Qty"));

            if (gviewInvoice.GetRowCellValue(rowHandle, "rate") != DBNull.Value && gviewInvoice.GetRowCellValue(rowHandle, "rate") != null && gviewInvoice.GetRowCellValue(rowHandle, "rate").ToString() != string.Empty)
                Rate = string.IsNullOrEmpty(Convert.ToString(gvView.GetRowCellValue(rowHandle, "rate"))) ? 0 : Convert.ToDecimal(gvView.GetRowCellValue(rowHandle, "rate"));

            // There is no sign guard here, so a negative Qty or rate writes a negative G.
            decimal gross = Qty * Rate;
            gvView.SetRowCellValue(rowHandle, "G", gross);

        }

        /// <summary>
        /// Computes the same sum as CalAmount (ADis + TAmt into NetAmt) but skips negative totals.
        /// Example: ADis -10.00 with TAmt 4.00 gives -6.00, so NetAmt keeps its previous value.
        /// </summary>
        private void CalNetValues(int RIndex, DevExpress.XtraGrid.Views.Grid.GridView gview, string ClName)
        {
            decimal ADis = 0;
            decimal TAmt = 0;

            if (gviewInvoice.GetRowCellValue(RIndex, "ADis") != DBNull.Value && gviewInvoice.GetRowCellValue(RIndex, "ADis") != null && gviewInvoice.GetRowCellValue(RIndex, "ADis").ToString() != string.Empty)
                ADis = string.IsNullOrEmpty(Convert.ToString(gview.GetRowCellValue(RIndex, "ADis"))) ? 0 : Convert.ToDecimal(gview.GetRowCellValue(RIndex, "ADis"));

            if (gviewInvoice.GetRowCellValue(RIndex, "TAmt") != DBNull.Value && gviewInvoice.GetRowCellValue(RIndex, "TAmt") != null && gviewInvoice.GetRowCellValue(RIndex, "TAmt").ToString() != string.Empty)
                TAmt = string.IsNullOrEmpty(Convert.ToString(gview.GetRowCellValue(RIndex, "TAmt"))) ? 0 : Convert.ToDecimal(gview.GetRowCellValue(RIndex, "TAmt"));

            decimal NET = ADis +TAmt;
            if (NET >= 0)
                gview.SetRowCellValue(RIndex, "NetAmt", NET);
        }

        /// <summary>
        /// Writes Qty times ConF into QtyInSKU. Example: Qty 3 with ConF 12 gives 36. An empty ConF
        /// counts as 0, so QtyInSKU becomes 0 rather than staying at Qty.
        /// </summary>
        private void CalQtyInSkuValues(int RIndex, DevExpress.XtraGrid.Views.Grid.GridView gview, string ClName)
        {
            decimal Qty = 0;
            decimal ConVF = 0;

            if (gviewInvoice.GetRowCellValue(RIndex, "Qty") != DBNull.Value && gviewInvoice.GetRowCellValue(RIndex, "Qty") != null && gviewInvoice.GetRowCellValue(RIndex, "Qty").ToString() != string.Empty)
                Qty = string.IsNullOrEmpty(Convert.ToString(gview.GetRowCellValue(RIndex, "Qty"))) ? 0 : Convert.ToDecimal(gview.GetRowCellValue(RIndex, "Qty"));

            if (gviewInvoice.GetRowCellValue(RIndex, "ConF") != DBNull.Value && gviewInvoice.GetRowCellValue(RIndex, "ConF") != null && gviewInvoice.GetRowCellValue(RIndex, "ConF").ToString() != string.Empty)
                ConVF = string.IsNullOrEmpty(Convert.ToString(gview.GetRowCellValue(RIndex, "ConF"))) ? 0 : Convert.ToDecimal(gview.GetRowCellValue(RIndex, "ConF"));

            decimal totQty = Qty * ConVF;
            if (totQty >= 0)
                gview.SetRowCellValue(RIndex, "QtyInSKU", totQty);
        }

        /// <summary>
        /// Loads the rename entries for the current TransType into lstComponentRenameEntity, then
        /// hands that list to GetUserDeineName together with lstl and "GI". The field has to be
        /// filled first because the second call receives it.
        /// </summary>
        private void GetRenames()
        {
            lstComponentRenameEntity = objFC.GetComponentRename(TransType);
            objFC.GetUserDeineName(lstl, "GI", lstComponentRenameEntity);
        }

        /// <summary>
        /// Like GetRenames, works on lstl under the "GI" key, here with the translation details
        /// taken from objUC at the moment of the call.
        /// </summary>
        private void GetTransalateText()
        {
            objFC.GetTranslateText(lstl, "GI", objUC.getTranslateTextDetails());
        }

        /// <summary>
        /// Recomputes one gviewCD row after any cell edit. An entered ChR or Ded is taxed, the INC
        /// flag decides whether the amount is treated as tax-inclusive, TAmt, NAmt and INCAmt are
        /// rewritten, and CalSummaryDetails refreshes the totals. The ChR and Ded branches run
        /// first and then fall through to the INC section, which runs for every column, so the INC
        /// section's writes are the ones left in the row.
        /// </summary>
        private void GviewCD_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // While the form-level check flag is true the handler does nothing, not even the final
            // CalSummaryDetails; the flag is re-checked before most summary calls below.
            if (!check)
            {
                // A non-empty ChR makes this a charge row: Ded is zeroed, so after this branch the
                // row never holds both a non-zero ChR and a non-zero Ded.
                if (e.Column.FieldName == "ChR" && !string.IsNullOrEmpty(Convert.ToString(gviewCD.GetRowCellValue(e.RowHandle, "ChR"))))
                {
                    // Every SetRowCellValue in this handler sits between
                    // RemoveCDCellValueChangedEvents and AddCDCellValueChangedEvents.
                    // SetRowCellValue raises CellValueChanged, so a write placed outside that pair
                    // would reach this handler again.
                    RemoveCDCellValueChangedEvents();
                    
                        gviewCD.SetRowCellValue(e.RowHandle, "Ded", Convert.ToDecimal(0.00));
                    
                    decimal Charges = 0;
                    if (gviewCD.GetRowCellValue(e.RowHandle, "ChR") != DBNull.Value && gviewCD.GetRowCellValue(e.RowHandle, "ChR") != null && gviewCD.GetRowCellValue(e.RowHandle, "ChR").ToString() != string.Empty)
                    {
                        Charges = Convert.ToDecimal(gviewCD.GetRowCellValue(e.RowHandle, "ChR"));
                    }
                    
                        // Any positive charge turns INC on, so the inclusive section below takes
                        // over once a tax type is chosen; a zero or negative charge leaves INC as
                        // it was.
                        if (Charges > 0)
                        {
                            gviewCD.SetRowCellValue(e.RowHandle, "INC", true);
                        }

                    decimal ChaeregesTaxamt = 0, tottaxamt = 0;
                    
                    // Tax is computed on the full charge, using account AC, the selected tax type
                    // and the document date. NAmt is the charge plus that tax; for example, 100.00
                    // with a tax of 18.00 gives 118.00.
                    ChaeregesTaxamt = objTC.CalTaxCaluculation(e.RowHandle, Charges, Convert.ToString(gviewCD.GetRowCellValue(e.RowHandle, "AC")), Convert.ToString(LUETaxType.EditValue), dateEdit.DateTime.Date,
                    gviewCD, false);
                    tottaxamt = ChaeregesTaxamt;
                    gviewCD.SetRowCellValue(e.RowHandle, "TAmt", tottaxamt);
                    gviewCD.SetRowCellValue(e.RowHandle, "NAmt", (Charges + tottaxamt));
                    // Here the handlers are restored before CalSummaryDetails, the reverse of the
                    // order used in the inclusive section below.
                    AddCDCellValueChangedEvents();

                    if (!check)
                    {
                        CalSummaryDetails();
                    }
                }
                // Mirrors the ChR branch: a non-empty Ded zeroes ChR, sets INC when the deduction
                // is positive, and taxes the deduction.
                if (e.Column.FieldName == "Ded" && !string.IsNullOrEmpty(Convert.ToString(gviewCD.GetRowCellValue(e.RowHandle, "Ded"))))
                {
                    RemoveCDCellValueChangedEvents();
                        gviewCD.SetRowCellValue(e.RowHandle, "ChR", Convert.ToDecimal(0.00));
                    decimal Deduction = 0;
                    if (gviewCD.GetRowCellValue(e.RowHandle, "Ded") != DBNull.Value && gviewCD.GetRowCellValue(e.RowHandle, "Ded") != null && gviewCD.GetRowCellValue(e.RowHandle, "Ded").ToString() != string.Empty)
                    {
                        Deduction = Convert.ToDecimal(gviewCD.GetRowCellValue(e.RowHandle, "Ded"));
                    }
                    
                        if (Deduction > 0)
                        {
                            gviewCD.SetRowCellValue(e.RowHandle, "INC", true);
                        }
                   
                    decimal Deductiontaxamt = 0, tottaxamt = 0;

                    Deductiontaxamt = objTC.CalTaxCaluculation(e.RowHandle, Deduction, Convert.ToString(gviewCD.GetRowCellValue(e.RowHandle, "AC")), Convert.ToString(LUETaxType.EditValue),
                    dateEdit.DateTime.Date, gviewCD,false);
                    tottaxamt = Deductiontaxamt;
                    gviewCD.SetRowCellValue(e.RowHandle, "TAmt", tottaxamt);
                    // NAmt is Ded plus its tax (50.00 and 9.00 give 59.00); the deduction is not
                    // negated here.
                    gviewCD.SetRowCellValue(e.RowHandle, "NAmt", (Deduction + tottaxamt));
                    AddCDCellValueChangedEvents();

                    if (!check)
                    {
                        CalSummaryDetails();
                    }
                }
                // This section runs for every edited column of the row, including AC and INC
                // itself, so changing the account or toggling INC also recomputes the amounts. A
                // null or DBNull INC takes the outer else path.
                if (gviewCD.GetRowCellValue(e.RowHandle, "INC") != DBNull.Value && gviewCD.GetRowCellValue(e.RowHandle, "INC") != null)
                {
                    // Inclusive handling needs the INC flag and a chosen tax type. A null, DBNull,
                    // empty or -1 tax type drops to the plain path, where INCAmt is just CH + DE.
                    if (Convert.ToBoolean(gviewCD.GetRowCellValue(e.RowHandle, "INC")) && LUETaxType.EditValue != DBNull.Value && LUETaxType.EditValue != null && LUETaxType.EditValue.ToString() != string.Empty && LUETaxType.EditValue.ToString() != "-1")
                    {
                        // Both values are read fresh from the row; after the branches above,
                        // normally only one of them is positive.
                        decimal Charge = 0, Ded = 0;
                        if (gviewCD.GetRowCellValue(e.RowHandle, "ChR") != DBNull.Value && gviewCD.GetRowCellValue(e.RowHandle, "ChR") != null && gviewCD.GetRowCellValue(e.RowHandle, "ChR").ToString() != string.Empty)
                        {
                            Charge = Convert.ToDecimal(gviewCD.GetRowCellValue(e.RowHandle, "ChR"));
                        }
                        if (gviewCD.GetRowCellValue(e.RowHandle, "Ded") != DBNull.Value && gviewCD.GetRowCellValue(e.RowHandle, "Ded") != null && gviewCD.GetRowCellValue(e.RowHandle, "Ded").ToString() != string.Empty)
                        {
                            Ded = Convert.ToDecimal(gviewCD.GetRowCellValue(e.RowHandle, "Ded"));
                        }
                        // Backs the tax out of the entered charge. The factor iamt / (iamt + iamt
                        // × per / 100) reduces to 1 / (1 + per / 100). Example: a charge of 118
                        // with per 18 gives 118 / 139.24 ≈ 0.8475, so INCAmt = 118 × 0.8475 =
                        // 100.00. Tax is then recomputed on 100, and NAmt is 100 plus that tax.
                        if (Charge > 0)
                        {
                            RemoveCDCellValueChangedEvents();
                            decimal iamt = Charge;
                            // The inclusive rate depends only on account AC and the document date;
                            // the selected tax type is not passed here.
                            decimal per = objTC.GetChrgesTaxRateInclusive(Convert.ToString(gviewCD.GetRowCellValue(e.RowHandle, "AC")), dateEdit.DateTime.Date);
                            decimal amt = iamt;
                            // When per is 0 or less, amt stays the full charge, so INCAmt equals
                            // ChR and tax is then added on top of it.
                            if (iamt > 0 && per > 0)
                            {
                                decimal Charge_tax_amount = per > 0 ? ((iamt / (Convert.ToDecimal(iamt) + ((Convert.ToDecimal(iamt) * Convert.ToDecimal(per)) / 100)))) : 0;
                                amt = iamt * Charge_tax_amount;
                            }
                            gviewCD.SetRowCellValue(e.RowHandle, "INCAmt", amt);
                            // The TAmt and NAmt written by the ChR branch above are replaced here
                            // by values based on INCAmt.
                            decimal taxamt = objTC.CalTaxCaluculation(e.RowHandle, Convert.ToDecimal(gviewCD.GetRowCellValue(e.RowHandle, "INCAmt")), Convert.ToString(gviewCD.GetRowCellValue(e.RowHandle, "AC")), LUETaxType.EditValue.ToString(), dateEdit.DateTime.Date, gviewCD, false);
                            gviewCD.SetRowCellValue(e.RowHandle, "TAmt", taxamt);
                            gviewCD.SetRowCellValue(e.RowHandle, "NAmt", (Convert.ToDecimal(gviewCD.GetRowCellValue(e.RowHandle, "INCAmt")) + taxamt));
                            // In this section CalSummaryDetails runs while the handlers are still
                            // detached, that is, before AddCDCellValueChangedEvents.
                            if (!check)
                            {
                                CalSummaryDetails();
                            }
                            AddCDCellValueChangedEvents();
                        }
                        // Same backing-out for a deduction; for example, Ded 59 with per 18 gives
                        // 59 × 59 / 69.62 = 50.00. If both ChR and Ded were positive, these writes
                        // come second and are the ones left in INCAmt, TAmt and NAmt.
                        if (Ded > 0)
                        {
                            RemoveCDCellValueChangedEvents();
                            decimal iamt = Ded;
                            decimal per = objTC.GetChrgesTaxRateInclusive(Convert.ToString(gviewCD.GetRowCellValue(e.RowHandle, "AC")), dateEdit.DateTime.Date);
                            decimal amt = iamt;
                            if (iamt > 0 && per > 0)
                            {
                                decimal Charge_tax_amount = per > 0 ? ((iamt / (Convert.ToDecimal(iamt) + ((Convert.ToDecimal(iamt) * Convert.ToDecimal(per)) / 100)))) : 0;
                                amt = iamt * Charge_tax_amount;
                            }
                            gviewCD.SetRowCellValue(e.RowHandle, "INCAmt", amt);
                            decimal taxamt = objTC.CalTaxCaluculation(e.RowHandle, Convert.ToDecimal(gviewCD.GetRowCellValue(e.RowHandle, "INCAmt")), Convert.ToString(gviewCD.GetRowCellValue(e.RowHandle, "AC")), LUETaxType.EditValue.ToString(), dateEdit.DateTime.Date, gviewCD, false);
                            gviewCD.SetRowCellValue(e.RowHandle, "TAmt", taxamt);
                            gviewCD.SetRowCellValue(e.RowHandle, "NAmt", (Convert.ToDecimal(gviewCD.GetRowCellValue(e.RowHandle, "INCAmt")) + taxamt));
                            if (!check)
                            {
                                CalSummaryDetails();
                            }
                            AddCDCellValueChangedEvents();
                        }
                    }
                    else
                    {
                        // INC is false or no usable tax type is chosen, so INCAmt is just CH + DE
                        // and any tax is added on top.
                        RemoveCDCellValueChangedEvents();
                        decimal CH = 0, DE = 0;
                        if (gviewCD.GetRowCellValue(e.RowHandle, "ChR") != DBNull.Value && gviewCD.GetRowCellValue(e.RowHandle, "ChR") != null && gviewCD.GetRowCellValue(e.RowHandle, "ChR").ToString() != string.Empty)
                        {
                            CH = Convert.ToDecimal(gviewCD.GetRowCellValue(e.RowHandle, "ChR"));
                        }
                        if (gviewCD.GetRowCellValue(e.RowHandle, "Ded") != DBNull.Value && gviewCD.GetRowCellValue(e.RowHandle, "Ded") != null && gviewCD.GetRowCellValue(e.RowHandle, "Ded").ToString() != string.Empty)
                        {
                            DE = Convert.ToDecimal(gviewCD.GetRowCellValue(e.RowHandle, "Ded"));
                        }
                        // Because the branches above zero the other field, CH + DE is normally the
                        // single entered amount; for example, ChR 250 and Ded 0 give INCAmt 250.
                        gviewCD.SetRowCellValue(e.RowHandle, "INCAmt", (CH + DE));
                        // If both CH and DE are 0, TAmt and NAmt are not touched and keep their
                        // earlier values.
                        if (CH > 0)
                        {
                            decimal ChaeregesTaxamt = objTC.CalTaxCaluculation(e.RowHandle, CH, Convert.ToString(gviewCD.GetRowCellValue(e.RowHandle, "AC")), Convert.ToString(LUETaxType.EditValue),
                                dateEdit.DateTime.Date, gviewCD, false);
                            gviewCD.SetRowCellValue(e.RowHandle, "TAmt", ChaeregesTaxamt);
                            gviewCD.SetRowCellValue(e.RowHandle, "NAmt", (CH + ChaeregesTaxamt));
                        }
                        // With both amounts positive, the DE writes run last and overwrite the
                        // results computed for CH.
                        if (DE > 0)
                        {
                            decimal Deductiontaxamt = objTC.CalTaxCaluculation(e.RowHandle, DE, Convert.ToString(gviewCD.GetRowCellValue(e.RowHandle, "AC")), Convert.ToString(LUETaxType.EditValue), dateEdit.DateTime.Date, gviewCD, false);
                            gviewCD.SetRowCellValue(e.RowHandle, "TAmt", Deductiontaxamt);
                            gviewCD.SetRowCellValue(e.RowHandle, "NAmt", (DE + Deductiontaxamt));
                        }
                        // This path makes no summary call before the handlers are restored; the
                        // CalSummaryDetails after the INC section covers it.
                        AddCDCellValueChangedEvents();
                    }
                }
                else
                {
                    // INC is null or DBNull here, as on a row where no positive amount has yet
                    // been entered. The calculation is the same plain one as in the inner else,
                    // plus an extra summary call.
                    RemoveCDCellValueChangedEvents();

                    decimal CH = 0, DE = 0;
                    if (gviewCD.GetRowCellValue(e.RowHandle, "ChR") != DBNull.Value && gviewCD.GetRowCellValue(e.RowHandle, "ChR") != null && gviewCD.GetRowCellValue(e.RowHandle, "ChR").ToString() != string.Empty)
                    {
                        CH = Convert.ToDecimal(gviewCD.GetRowCellValue(e.RowHandle, "ChR"));
                    }
                    if (gviewCD.GetRowCellValue(e.RowHandle, "Ded") != DBNull.Value && gviewCD.GetRowCellValue(e.RowHandle, "Ded") != null && gviewCD.GetRowCellValue(e.RowHandle, "Ded").ToString() != string.Empty)
                    {
                        DE = Convert.ToDecimal(gviewCD.GetRowCellValue(e.RowHandle, "Ded"));
                    }
                    gviewCD.SetRowCellValue(e.RowHandle, "INCAmt", (CH + DE));
                    if (CH > 0)
                    {
                        decimal ChaeregesTaxamt = objTC.CalTaxCaluculation(e.RowHandle, CH, Convert.ToString(gviewCD.GetRowCellValue(e.RowHandle, "AC")), Convert.ToString(LUETaxType.EditValue),
                            dateEdit.DateTime.Date, gviewCD, false);
                        gviewCD.SetRowCellValue(e.RowHandle, "TAmt", ChaeregesTaxamt);
                        gviewCD.SetRowCellValue(e.RowHandle, "NAmt", (CH + ChaeregesTaxamt));
                    }
                    if (DE > 0)
                    {
                        decimal Deductiontaxamt = objTC.CalTaxCaluculation(e.RowHandle, DE, Convert.ToString(gviewCD.GetRowCellValue(e.RowHandle, "AC")), Convert.ToString(LUETaxType.EditValue), dateEdit.DateTime.Date, gviewCD, false);
                        gviewCD.SetRowCellValue(e.RowHandle, "TAmt", Deductiontaxamt);
                        gviewCD.SetRowCellValue(e.RowHandle, "NAmt", (DE + Deductiontaxamt));
                    }
                    // Together with the call after this block, totals are recalculated twice on
                    // this path.
                    if (!check)
                    {
                        CalSummaryDetails();
                    }
                    AddCDCellValueChangedEvents();
                }

                // Runs on each pass through the handler while check is false, so totals are
                // refreshed even when no amount changed.
                CalSummaryDetails();
            }
        }

        /// <summary>
        /// Shows one-based row numbers in the indicator column: row handle 0 shows 1 and handle 9
        /// shows 10. Negative handles, such as the new item row or group rows, keep the grid's
        /// default indicator text.
        /// </summary>
        private void GviewInvoice_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            if (e.RowHandle >= 0)
            {
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }

        }

        /// <summary>
        /// Right-aligns the listed numeric columns; every other column keeps its default alignment,
        /// so a new numeric field lines up with these only once it is added to this list.
        /// </summary>
        private void GviewInvoice_RowCellDefaultAlignment(object sender, DevExpress.XtraGrid.Views.Base.RowCellAlignmentEventArgs e)
        {
            if (e.Column.FieldName == "MRP" || e.Column.FieldName == "ConF" || e.Column.FieldName == "Qty" || e.Column.FieldName == "QtyInSKU" || e.Column.FieldName == "rate" || e.Column.FieldName == "G" || e.Column.FieldName == "DP" || e.Column.FieldName == "D" || e.Column.FieldName == "ADis" || e.Column.FieldName == "TAmt" || e.Column.FieldName == "NetAmt")
            {
                e.HorzAlignment = DevExpress.Utils.HorzAlignment.Far;
            }
        }

        /// <summary>
        /// Before an editor opens on any of the listed columns, UpdateCurrentRow validates the
        /// focused row and posts its values to the data source. Values just typed into other cells
        /// are therefore committed before the new editor and its lookup data are set up.
        /// </summary>
        private void GviewInvoice_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {

            if (gviewInvoice.FocusedColumn.FieldName == "BC" || gviewInvoice.FocusedColumn.FieldName == "PI" || gviewInvoice.FocusedColumn.FieldName == "Type" || gviewInvoice.FocusedColumn.FieldName == "Qty" || gviewInvoice.FocusedColumn.FieldName == "MMRP" || gviewInvoice.FocusedColumn.FieldName == "rate" || gviewInvoice.FocusedColumn.FieldName == "ConF" || gviewInvoice.FocusedColumn.FieldName == "G" || gviewInvoice.FocusedColumn.FieldName == "ADis" || gviewInvoice.FocusedColumn.FieldName == "D" || gviewInvoice.FocusedColumn.FieldName == "DP" || gviewInvoice.FocusedColumn.FieldName == "TAmt" || gviewInvoice.FocusedColumn.FieldName == "NetAmt"
                || gviewInvoice.FocusedColumn.FieldName == "BC" || gviewInvoice.FocusedColumn.FieldName == "PI" || gviewInvoice.FocusedColumn.FieldName == "PB" || gviewInvoice.FocusedColumn.FieldName == "Brnd" || gviewInvoice.FocusedColumn.FieldName == "IMEI" || gviewInvoice.FocusedColumn.FieldName == "C")
            {

                this.gviewInvoice.UpdateCurrentRow();
            }
        }

        /// <summary>
        /// Fills the lookup editor of the focused column each time it is shown, so the list
        /// reflects the current row. Most cases pass the cell's current value as the last argument,
        /// or "-1" when the cell is null or DBNull.
        /// </summary>
        private void GviewInvoice_ShownEditor(object sender, EventArgs e)
        {
            GridView view = sender as GridView;

            // The PB list is scoped by the row's PI: a PI of "25" passes "25" as the first
            // argument, while an empty PI passes "-1".
            if (view.FocusedColumn.FieldName == "PB")
            {
                if (view.ActiveEditor is DevExpress.XtraEditors.LookUpEdit editor)
                {
                    var PI = view.GetFocusedRowCellValue("PI") != null && view.GetFocusedRowCellValue("PI") != DBNull.Value ? view.GetFocusedRowCellValue("PI").ToString() : "-1";
                    var PB = view.GetFocusedRowCellValue("PB") != null && view.GetFocusedRowCellValue("PB") != DBNull.Value ? view.GetFocusedRowCellValue("PB").ToString() : "-1";
                    objTC.loadProductBasedOrLocationBasedMasterDataNew(PI, 1204, editor, PB);
                }
            }

            // The MMRP list is loaded only when TransType is "250004". The call passes product PI,
            // the current MMRP formatted to two decimals (12.5 becomes "12.50"), the document
            // date, TransId and IsUpdate.
            if (view.FocusedColumn.FieldName == "MMRP")
            {
                if (view.ActiveEditor is DevExpress.XtraEditors.LookUpEdit editor)
                {
                    string Pid = view.GetFocusedRowCellValue("PI") != null && view.GetFocusedRowCellValue("PI") != DBNull.Value ? view.GetFocusedRowCellValue("PI").ToString() : "-1";
                    decimal MMRP = view.GetFocusedRowCellValue("MMRP") != null && view.GetFocusedRowCellValue("MMRP") != DBNull.Value ? Convert.ToDecimal(view.GetFocusedRowCellValue("MMRP")) : decimal.Zero;
                    if (TransType == "250004")
                        objTC.loadMultiMRPLookUpEdits(Pid, editor, MMRP.ToString("0.00"), dateEdit.DateTime, TransId, IsUpdate);
                    // Any exception from hiding the editor's columns is discarded, so the editor
                    // still opens, including for other TransType values where no list was loaded
                    // above.
                    try
                    {
                        objTC.HideMultiMRPLookUpEdits(editor);
                    }
                    catch (Exception) { }

                }
            }

            // Several cases below follow this pattern: if the editor already has an EditValue the
            // cell value is passed, otherwise "-1"; then HideMasterLookUpEditColumns is applied to
            // the same editor.
            if (view.FocusedColumn.FieldName == "PI")
            {
                if (view.ActiveEditor is DevExpress.XtraEditors.LookUpEdit editor)
                {
                    var PI = view.GetFocusedRowCellValue("PI") != null && view.GetFocusedRowCellValue("PI") != DBNull.Value ? view.GetFocusedRowCellValue("PI").ToString() : "-1";
                    // PI is already "-1" for a null or DBNull cell, so this branch differs from
                    // the else only when the editor's EditValue is null but the cell holds a
                    // value.
                    if ((((DevExpress.XtraEditors.LookUpEdit)view.ActiveEditor).EditValue) != null)
                    {
                        objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1001, (DevExpress.XtraEditors.LookUpEdit)view.ActiveEditor, TransType, PI);
                    }
                    else
                    {
                        objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1001, (DevExpress.XtraEditors.LookUpEdit)view.ActiveEditor, TransType, "-1");

                    }
                    objTC.HideMasterLookUpEditColumns((DevExpress.XtraEditors.LookUpEdit)view.ActiveEditor);
                }
            }
            // IMEI, C and S repeat the PI pattern, each with its own cell value and code.
            if (view.FocusedColumn.FieldName == "IMEI")
            {
                if (view.ActiveEditor is DevExpress.XtraEditors.LookUpEdit editor)
                {
                    var IMEI = view.GetFocusedRowCellValue("IMEI") != null && view.GetFocusedRowCellValue("IMEI") != DBNull.Value ? view.GetFocusedRowCellValue("IMEI").ToString() : "-1";
                    if ((((DevExpress.XtraEditors.LookUpEdit)view.ActiveEditor).EditValue) != null)
                    {
                        objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1209, (DevExpress.XtraEditors.LookUpEdit)view.ActiveEditor, TransType, IMEI);
                    }
                    else
                    {
                        objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1209, (DevExpress.XtraEditors.LookUpEdit)view.ActiveEditor, TransType, "-1");

                    }
                    objTC.HideMasterLookUpEditColumns((DevExpress.XtraEditors.LookUpEdit)view.ActiveEditor);
                }
            }
            if (view.FocusedColumn.FieldName == "C")
            {
                if (view.ActiveEditor is DevExpress.XtraEditors.LookUpEdit editor)
                {
                    var BatchCode = view.GetFocusedRowCellValue("C") != null && view.GetFocusedRowCellValue("C") != DBNull.Value ? view.GetFocusedRowCellValue("C").ToString() : "-1";
                    if ((((DevExpress.XtraEditors.LookUpEdit)view.ActiveEditor).EditValue) != null)
                    {
                        objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1206, (DevExpress.XtraEditors.LookUpEdit)view.ActiveEditor, TransType, BatchCode);
                    }
                    else
                    {
                        objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1206, (DevExpress.XtraEditors.LookUpEdit)view.ActiveEditor, TransType, "-1");
                    }
                    objTC.HideMasterLookUpEditColumns((DevExpress.XtraEditors.LookUpEdit)view.ActiveEditor);
                }
            }
            if (view.FocusedColumn.FieldName == "S")
            {
                if (view.ActiveEditor is DevExpress.XtraEditors.LookUpEdit editor)
                {
                    var SerialNo = view.GetFocusedRowCellValue("S") != null && view.GetFocusedRowCellValue("S") != DBNull.Value ? view.GetFocusedRowCellValue("S").ToString() : "-1";
                    if ((((DevExpress.XtraEditors.LookUpEdit)view.ActiveEditor).EditValue) != null)
                    {
                        objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1207, (DevExpress.XtraEditors.LookUpEdit)view.ActiveEditor, TransType, SerialNo);
                    }
                    else
                    {
                        objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1207, (DevExpress.XtraEditors.LookUpEdit)view.ActiveEditor, TransType, "-1");
                    }
                    objTC.HideMasterLookUpEditColumns((DevExpress.XtraEditors.LookUpEdit)view.ActiveEditor);
                }
            }
            // Unlike most cases above, UOM reads the cell value before checking the editor type,
            // and casts ActiveEditor again on each use instead of binding a pattern variable.
            if (view.FocusedColumn.FieldName == "UOM")
            {
                var UOM = view.GetFocusedRowCellValue("UOM") != null && view.GetFocusedRowCellValue("UOM") != DBNull.Value ? view.GetFocusedRowCellValue("UOM").ToString() : "-1";

                if (view.ActiveEditor is DevExpress.XtraEditors.LookUpEdit)
                {
                    if ((((DevExpress.XtraEditors.LookUpEdit)view.ActiveEditor).EditValue) != null)
                    {
                        objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1205, (DevExpress.XtraEditors.LookUpEdit)view.ActiveEditor, TransType, UOM);
                    }
                    else
                    {
                        objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1205, (DevExpress.XtraEditors.LookUpEdit)view.ActiveEditor, TransType, "-1");
                    }

                    objTC.HideMasterLookUpEditColumns((DevExpress.XtraEditors.LookUpEdit)view.ActiveEditor);
                }
            }
            if (view.FocusedColumn.FieldName == "AltUOM")
            {
                var AltUOM = view.GetFocusedRowCellValue("AltUOM") != null && view.GetFocusedRowCellValue("AltUOM") != DBNull.Value ? view.GetFocusedRowCellValue("AltUOM").ToString() : "-1";
                if (view.ActiveEditor is DevExpress.XtraEditors.LookUpEdit)
                {
                    // The alternate unit list depends on the lstFCDEnt entry with Id 120017. When
                    // its Status is true and TransType is "250002" or "250004", units come from
                    // LoadProductAUOMMaster keyed by the row's PI; in every other case the same
                    // call and code as for UOM are used.
                    if (FrmMainForm.lstFCDEnt.Find(p => p.Id == 120017).Status)
                    {
                        if (TransType == "250002" || TransType == "250004")
                        {
                            var PID = view.GetFocusedRowCellValue("PI") != null && view.GetFocusedRowCellValue("PI") != DBNull.Value ? view.GetFocusedRowCellValue("PI").ToString() : "-1";
                            if ((((DevExpress.XtraEditors.LookUpEdit)view.ActiveEditor).EditValue) != null)
                            {
                                // true goes with the current AltUOM value, false with "-1",
                                // matching the editor's EditValue check.
                                objTC.LoadProductAUOMMaster((DevExpress.XtraEditors.LookUpEdit)view.ActiveEditor, true, PID, AltUOM);
                            }
                            else
                            {
                                objTC.LoadProductAUOMMaster((DevExpress.XtraEditors.LookUpEdit)view.ActiveEditor, false, PID, "-1");
                            }
                            objTC.HideMasterLookUpEditColumns((DevExpress.XtraEditors.LookUpEdit)view.ActiveEditor);
                        }
                        else
                        {
                            if ((((DevExpress.XtraEditors.LookUpEdit)view.ActiveEditor).EditValue) != null)
                            {
                                objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1205, (DevExpress.XtraEditors.LookUpEdit)view.ActiveEditor, TransType, AltUOM);
                            }
                            else
                            {
                                objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1205, (DevExpress.XtraEditors.LookUpEdit)view.ActiveEditor, TransType, "-1");
                            }
                            objTC.HideMasterLookUpEditColumns((DevExpress.XtraEditors.LookUpEdit)view.ActiveEditor);
                        }

                    }
                    else
                    {
                        if ((((DevExpress.XtraEditors.LookUpEdit)view.ActiveEditor).EditValue) != null)
                        {
                            objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1205, (DevExpress.XtraEditors.LookUpEdit)view.ActiveEditor, TransType, AltUOM);
                        }
                        else
                        {
                            objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1205, (DevExpress.XtraEditors.LookUpEdit)view.ActiveEditor, TransType, "-1");
                        }
                        objTC.HideMasterLookUpEditColumns((DevExpress.XtraEditors.LookUpEdit)view.ActiveEditor);


                    }
                }
            }

            // The location list is scoped by the header LUEBranch value rather than by a row cell;
            // an empty branch passes "-1".
            if (view.FocusedColumn.FieldName == "Loc")
            {
                if (view.ActiveEditor is DevExpress.XtraEditors.LookUpEdit editor)
                {
                    var PI = LUEBranch.EditValue == DBNull.Value || LUEBranch.EditValue == null || LUEBranch.EditValue.ToString() == string.Empty ? "-1" : Convert.ToString(LUEBranch.EditValue);
                    var PB = view.GetFocusedRowCellValue("Loc") != null && view.GetFocusedRowCellValue("Loc") != DBNull.Value ? view.GetFocusedRowCellValue("Loc").ToString() : "-1";
                    objTC.loadProductBasedOrLocationBasedMasterDataNew(PI, 1201, editor, PB);
                }
            }
            // The B list is scoped by the row's Loc, so it is narrowed only after Loc has a value;
            // with no Loc, "-1" is passed.
            if (view.FocusedColumn.FieldName == "B")
            {
                if (view.ActiveEditor is DevExpress.XtraEditors.LookUpEdit editor)
                {
                    var PI = view.GetFocusedRowCellValue("Loc") != null && view.GetFocusedRowCellValue("Loc") != DBNull.Value ? view.GetFocusedRowCellValue("Loc").ToString() : "-1";
                    var PB = view.GetFocusedRowCellValue("B") != null && view.GetFocusedRowCellValue("B") != DBNull.Value ? view.GetFocusedRowCellValue("B").ToString() : "-1";
                    objTC.loadProductBasedOrLocationBasedMasterDataNewBin(PI, 1202, editor, PB);
                }
            }

            // FUOM uses the same code and pattern as UOM, with its own cell value.
            if (view.FocusedColumn.FieldName == "FUOM")
            {
                var FUOM = view.GetFocusedRowCellValue("FUOM") != null && view.GetFocusedRowCellValue("FUOM") != DBNull.Value ? view.GetFocusedRowCellValue("FUOM").ToString() : "-1";

                if (view.ActiveEditor is DevExpress.XtraEditors.LookUpEdit)
                {
                    if ((((DevExpress.XtraEditors.LookUpEdit)view.ActiveEditor).EditValue) != null)
                    {
                        objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1205, (DevExpress.XtraEditors.LookUpEdit)view.ActiveEditor, TransType, FUOM);
                    }
                    else
                    {
                        objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1205, (DevExpress.XtraEditors.LookUpEdit)view.ActiveEditor, TransType, "-1");
                    }

                    objTC.HideMasterLookUpEditColumns((DevExpress.XtraEditors.LookUpEdit)view.ActiveEditor);
                }
            }
            // Disac uses the same code as PI, 1001, with its own cell value.
            if (view.FocusedColumn.FieldName == "Disac")
            {


                if (view.ActiveEditor is DevExpress.XtraEditors.LookUpEdit)
                {
                    var Disac = view.GetFocusedRowCellValue("Disac") != null && view.GetFocusedRowCellValue("Disac") != DBNull.Value ? view.GetFocusedRowCellValue("Disac").ToString() : "-1";
                    if ((((DevExpress.XtraEditors.LookUpEdit)view.ActiveEditor).EditValue) != null)
                    {
                        objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1001, (DevExpress.XtraEditors.LookUpEdit)view.ActiveEditor, TransType, Disac);
                    }
                    else
                    {
                        objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1001, (DevExpress.XtraEditors.LookUpEdit)view.ActiveEditor, TransType, "-1");
                    }

                    objTC.HideMasterLookUpEditColumns((DevExpress.XtraEditors.LookUpEdit)view.ActiveEditor);
                }


            }


            // CAC is the only case filtered by lstAccountTypes; its cell value is held in a local
            // named SAC.
            if (view.FocusedColumn.FieldName == "CAC")
            {


                if (view.ActiveEditor is DevExpress.XtraEditors.LookUpEdit)
                {
                    var SAC = view.GetFocusedRowCellValue("CAC") != null && view.GetFocusedRowCellValue("CAC") != DBNull.Value ? view.GetFocusedRowCellValue("CAC").ToString() : "-1";
                    if ((((DevExpress.XtraEditors.LookUpEdit)view.ActiveEditor).EditValue) != null)
                    {
                        objTC.loadMasterWithAccountTypesLookUpEditsForGridRef(lstAccountTypes, 1001, (DevExpress.XtraEditors.LookUpEdit)view.ActiveEditor, TransType, SAC);
                    }
                    else
                    {
                        objTC.loadMasterWithAccountTypesLookUpEditsForGridRef(lstAccountTypes, 1001, (DevExpress.XtraEditors.LookUpEdit)view.ActiveEditor, TransType, "-1");
                    }


                    objTC.HideMasterLookUpEditColumns((DevExpress.XtraEditors.LookUpEdit)view.ActiveEditor);
                }


            }
        }

        private void pedBackward_EditValueChanged(object sender, EventArgs e)
        {

        }
    }
}
