/*
 * Handles three jobs on the purchase-invoice form. The first is recalculating tax on the product
 * grid (gviewInvoice) and the charges grid (gviewCD) when the user leaves the tax-type lookup. For
 * some transaction types it first checks the chosen tax type against one derived from the
 * account's and branch's registration records. The second is moving backward or forward through
 * voucher numbers: each move writes the new number into txtVNumber and reuses txtVNumber_Leave to
 * load it. The third is reloading the grids' lookup editors from one server DataSet. The flags
 * check, IsTaxTypeEdit and IsUpdate, set elsewhere on the form, decide which of these paths run.
 */
#region NameSpaces

using System;
using System.Data;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using DevExpress.XtraSplashScreen;

#endregion

namespace BRAROLIO
{
    public partial class FrmPurchaseInvoice : DevExpress.XtraEditors.XtraForm
    {
        #region Events
        /// <summary>
        /// Runs only when check is false and IsTaxTypeEdit is set. It validates the tax type for
        /// the listed TransType values, then reprices every product row and every charge row. For
        /// each row it calls objTC.CalTaxCaluculation and writes the TAmt, NAmt and related columns
        /// back into the grids.
        /// </summary>
        private void LUETaxType_Leave(object sender, EventArgs e)
        {
            // When check is true the handler does nothing at all, so neither the validation prompt
            // nor any grid recalculation happens.
            if (!check)
            {
                if (IsTaxTypeEdit)
                {
                    // The tax-type consistency check applies only to these six TransType values;
                    // any other transaction type skips straight to the grid recalculation below.
                    if (TransType == "220204" || TransType == "230701" || TransType == "220205" || TransType == "220304" || TransType == "230702" || TransType == "220305")
                    {
                        // txtEdOther10 is cleared before the check, so it holds "Yes" afterwards
                        // only if the user answers Yes to one of the prompts below.
                        txtEdOther10.Text = "";
                        // taxType stays empty when either the account or the branch lookup has no
                        // value, and then neither mismatch prompt below can match.
                        string taxType = "";
                        if (LUEAccount.EditValue != null && LUEBranch.EditValue != null)
                        {
                            objMC = new MastersController();
                            objACent = new Entities.C10001_AccountRegInfoDetailsEntity();
                            objBRent = new Entities.C10001_AccountRegInfoDetailsEntity();
                            // The account is looked up with "1001" and the branch with "1002"; the
                            // two results are compared field by field below.
                            objACent = objMC.RetriveAccountRegInfoDetails(LUEAccount.EditValue.ToString(), "1001");
                            objBRent = objMC.RetriveAccountRegInfoDetails(LUEBranch.EditValue.ToString(), "1002");
                            // The state codes are compared when at least one of the two records
                            // has a MasterName; only if both come back without one does the code
                            // fall to the else branch and use "106000002".
                            if (objACent.MasterName != null || objBRent.MasterName != null)
                            {
                                // Matching GSTStateCode values give "106000003". Different codes
                                // give "106000002", except for account "100000099", which gets
                                // "106000003" whatever the codes are.
                                if (objACent.GSTStateCode == objBRent.GSTStateCode)
                                {
                                    taxType = "106000003";
                                }
                                else
                                {
                                    if (Convert.ToString(LUEAccount.EditValue) == "100000099")
                                    {
                                        taxType = "106000003";
                                    }
                                    else
                                    {
                                        taxType = "106000002";
                                    }
                                }
                            }
                            else
                            {
                                taxType = "106000002";
                            }
                        }
                        // Case where the derived type is "106000003" but the lookup holds
                        // "106000002". Answering Yes keeps the user's "106000002" and records
                        // "Yes" in txtEdOther10; answering No replaces it with the derived
                        // "106000003".
                        if (taxType == "106000003" && Convert.ToString(LUETaxType.EditValue) == "106000002")
                        {

                            if (DevExpress.XtraEditors.XtraMessageBox.Show("Invalid TaxType..Do you want to Change ?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                txtEdOther10.Text = "Yes";
                                // The key is resolved through the lookup's display text, so
                                // EditValue receives whatever key the lookup maps that display
                                // text to, not the literal string.
                                LUETaxType.EditValue = LUETaxType.Properties.GetKeyValueByDisplayText(LUETaxType.Properties.GetDisplayText("106000002"));
                            }
                            else
                            {
                                txtEdOther10.Text = "";
                                LUETaxType.EditValue = LUETaxType.Properties.GetKeyValueByDisplayText(LUETaxType.Properties.GetDisplayText("106000003"));
                            }
                        }
                        // Mirror of the previous case: derived "106000002" against a selected
                        // "106000003". Yes keeps "106000003" and flags txtEdOther10; No switches
                        // to "106000002".
                        if (taxType == "106000002" && Convert.ToString(LUETaxType.EditValue) == "106000003")
                        {
                            if (DevExpress.XtraEditors.XtraMessageBox.Show("Invalid TaxType..Do you want to Change ?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                txtEdOther10.Text = "Yes";
                                LUETaxType.EditValue = LUETaxType.Properties.GetKeyValueByDisplayText(LUETaxType.Properties.GetDisplayText("106000003"));
                            }
                            else
                            {
                                txtEdOther10.Text = "";
                                LUETaxType.EditValue = LUETaxType.Properties.GetKeyValueByDisplayText(LUETaxType.Properties.GetDisplayText("106000002"));
                            }
                        }
                    }
                    // The flag is cleared before recalculating, so later Leave events do nothing
                    // until IsTaxTypeEdit is set true again.
                    IsTaxTypeEdit = false;
                    #region Computation For Product Grid
                    // Each product row takes one of two routes. Rows with INC true and a real tax
                    // type are priced as tax-inclusive; every other row is rebuilt from quantity
                    // and tax is charged on the ADis column.
                    for (int i = 0; i < gviewInvoice.DataRowCount; i++)
                    {
                        if (gviewInvoice.GetRowCellValue(i, "INC") != DBNull.Value && gviewInvoice.GetRowCellValue(i, "INC") != null)
                        {
                            if (Convert.ToBoolean(gviewInvoice.GetRowCellValue(i, "INC")))
                            {
                                // An empty, DBNull or "-1" tax type sends an INC row to the
                                // non-inclusive path in the else branch below.
                                if (LUETaxType.EditValue != DBNull.Value && LUETaxType.EditValue != null && LUETaxType.EditValue.ToString() != string.Empty && LUETaxType.EditValue.ToString() != "-1")
                                {
                                    decimal qty = 0;
                                    decimal rate = 0;
                                    // Qty and rate fall back to 0 when their cells are null,
                                    // DBNull or empty, which gives Amt = 0 and skips the inclusive
                                    // back-calculation.
                                    if (gviewInvoice.GetRowCellValue(i, "Qty") != DBNull.Value && gviewInvoice.GetRowCellValue(i, "Qty") != null && gviewInvoice.GetRowCellValue(i, "Qty").ToString() != string.Empty)
                                        qty = Convert.ToDecimal(gviewInvoice.GetRowCellValue(i, "Qty"));
                                    if (gviewInvoice.GetRowCellValue(i, "rate") != DBNull.Value && gviewInvoice.GetRowCellValue(i, "rate") != null && gviewInvoice.GetRowCellValue(i, "rate").ToString() != string.Empty)
                                        rate = Convert.ToDecimal(gviewInvoice.GetRowCellValue(i, "rate"));
                                    decimal Amt = qty * rate;
                                    // The inclusive rate is looked up for the row's PI value as of
                                    // the invoice date in dateEdit.
                                    decimal incRate = objTC.GetTaxRateInclusive(Convert.ToString(gviewInvoice.GetRowCellValue(i, "PI")), dateEdit.DateTime.Date);
                                    decimal incAmtCal = 0;
                                    incAmtCal = Amt;
                                    if (Amt > 0 && incRate > 0)
                                    {
                                        // Rate reduces to 1 / (1 + incRate/100), so incAmtCal =
                                        // Amt / (1 + incRate/100). For example, qty 2 at rate 59
                                        // gives Amt 118; with incRate 18, Rate = 118 / 139.24 ≈
                                        // 0.84746 and incAmtCal = 100.
                                        decimal Rate = incRate > 0 ? (Amt / (Amt + Amt * incRate / 100)) : 0;
                                        incAmtCal = Amt * Rate;
                                    }
                                    // The Remove/Add pair brackets all the SetRowCellValue writes
                                    // for this row, so whatever those calls detach is not active
                                    // while the row's cells are being set.
                                    RemoveCellValueChangedEvents();
                                    // The tax-exclusive amount goes into column G. The discount
                                    // calculations below then work from it, and the tax base is G
                                    // minus D.
                                    gviewInvoice.SetRowCellValue(i, "G", incAmtCal);
                                    CalDiscountValues(i, gviewInvoice, "");
                                    CalAfterDiscountValues(i, gviewInvoice, "");
                                    // The final argument is true only when TransType is "210006";
                                    // a missing tax type is passed as "-1".
                                    decimal taxAmount = objTC.CalTaxCaluculation(i, Convert.ToDecimal(gviewInvoice.GetRowCellValue(i, "G")) - Convert.ToDecimal(gviewInvoice.GetRowCellValue(i, "D")), Convert.ToString(gviewInvoice.GetRowCellValue(i, "PI")), LUETaxType.EditValue == DBNull.Value || LUETaxType.EditValue == null ? "-1" : LUETaxType.EditValue.ToString(), dateEdit.DateTime.Date, gviewInvoice, TransType == "210006" ? true : false);
                                    gviewInvoice.SetRowCellValue(i, "TAmt", taxAmount);
                                    CalNetValues(i, gviewInvoice, "");
                                    CalAmount(i, gviewInvoice);
                                    // CalSummaryDetails runs after each row, so the summary
                                    // reflects the rows processed so far, and after the last row
                                    // it reflects the whole grid.
                                    if (!check)
                                    {
                                        CalSummaryDetails();

                                    }
                                    AddCellValueChangedEvents();
                                }
                                else
                                {
                                    // The non-inclusive path recalculates the row's quantity,
                                    // gross, discount, after-discount and net values in sequence
                                    // before computing tax on ADis.
                                    RemoveCellValueChangedEvents();
                                    CalQtyInSkuValues(i, gviewInvoice, "");
                                    CalGrossValues(i, gviewInvoice, "");
                                    CalDiscountValues(i, gviewInvoice, "");
                                    CalAfterDiscountValues(i, gviewInvoice, "");
                                    CalNetValues(i, gviewInvoice, "");
                                    // When ADis is empty, TAmt keeps its previous value and
                                    // neither CalAmount nor the summary is recomputed for this
                                    // row.
                                    if (gviewInvoice.GetRowCellValue(i, "ADis") != DBNull.Value && gviewInvoice.GetRowCellValue(i, "ADis") != null && gviewInvoice.GetRowCellValue(i, "ADis").ToString() != string.Empty)
                                    {
                                        decimal taxAmount = objTC.CalTaxCaluculation(i, Convert.ToDecimal(gviewInvoice.GetRowCellValue(i, "ADis")), Convert.ToString(gviewInvoice.GetRowCellValue(i, "PI")), LUETaxType.EditValue == DBNull.Value || LUETaxType.EditValue == null ? "-1" : LUETaxType.EditValue.ToString(), dateEdit.DateTime.Date, gviewInvoice, TransType == "210006" ? true : false);
                                        gviewInvoice.SetRowCellValue(i, "TAmt", taxAmount);
                                        CalAmount(i, gviewInvoice);
                                        if (!check)
                                        {
                                            CalSummaryDetails();

                                        }
                                    }
                                    AddCellValueChangedEvents();
                                }

                            }
                            else
                            {
                                // Route for rows whose INC is false. It is identical to the
                                // non-inclusive path above.
                                RemoveCellValueChangedEvents();
                                CalQtyInSkuValues(i, gviewInvoice, "");
                                CalGrossValues(i, gviewInvoice, "");
                                CalDiscountValues(i, gviewInvoice, "");
                                CalAfterDiscountValues(i, gviewInvoice, "");
                                CalNetValues(i, gviewInvoice, "");

                                if (gviewInvoice.GetRowCellValue(i, "ADis") != DBNull.Value && gviewInvoice.GetRowCellValue(i, "ADis") != null && gviewInvoice.GetRowCellValue(i, "ADis").ToString() != string.Empty)
                                {
                                    decimal tAmt = objTC.CalTaxCaluculation(i, Convert.ToDecimal(gviewInvoice.GetRowCellValue(i, "ADis")), Convert.ToString(gviewInvoice.GetRowCellValue(i, "PI")), LUETaxType.EditValue == DBNull.Value || LUETaxType.EditValue == null ? "-1" : LUETaxType.EditValue.ToString(), dateEdit.DateTime.Date, gviewInvoice, TransType == "210006" ? true : false);
                                    gviewInvoice.SetRowCellValue(i, "TAmt", tAmt);
                                    CalAmount(i, gviewInvoice);
                                    if (!check)
                                    {
                                        CalSummaryDetails();

                                    }
                                }
                                AddCellValueChangedEvents();
                            }

                        }
                        else
                        {
                            // Route for rows whose INC cell is null or DBNull. It is also treated
                            // like the non-inclusive path.
                            RemoveCellValueChangedEvents();
                            CalQtyInSkuValues(i, gviewInvoice, "");
                            CalGrossValues(i, gviewInvoice, "");
                            CalDiscountValues(i, gviewInvoice, "");
                            CalAfterDiscountValues(i, gviewInvoice, "");
                            CalNetValues(i, gviewInvoice, "");
                            if (gviewInvoice.GetRowCellValue(i, "ADis") != DBNull.Value && gviewInvoice.GetRowCellValue(i, "ADis") != null && gviewInvoice.GetRowCellValue(i, "ADis").ToString() != string.Empty)
                            {
                                decimal tAmt = objTC.CalTaxCaluculation(i, Convert.ToDecimal(gviewInvoice.GetRowCellValue(i, "ADis")), Convert.ToString(gviewInvoice.GetRowCellValue(i, "PI")), LUETaxType.EditValue == DBNull.Value || LUETaxType.EditValue == null ? "-1" : LUETaxType.EditValue.ToString(), dateEdit.DateTime.Date, gviewInvoice, TransType == "210006" ? true : false);
                                gviewInvoice.SetRowCellValue(i, "TAmt", tAmt);
                                CalAmount(i, gviewInvoice);
                                if (!check)
                                {
                                    CalSummaryDetails();

                                }
                            }
                            AddCellValueChangedEvents();
                        }
                    } 
                    #endregion
                    #region Computation For Charges Grid
                    // The charges grid follows the same split. Inclusive rows back out tax from
                    // ChR or Ded into INCAmt; all other rows set INCAmt to 0 and take tax on the
                    // raw amount.
                    for (int i = 0; i < gviewCD.DataRowCount; i++)
                    {
                        if (gviewCD.GetRowCellValue(i, "INC") != DBNull.Value && gviewCD.GetRowCellValue(i, "INC") != null)
                        {
                            if (Convert.ToBoolean(gviewCD.GetRowCellValue(i, "INC")))
                            {
                                // As in the product loop, a missing or "-1" tax type sends an INC
                                // charge row to the non-inclusive handling.
                                if (LUETaxType.EditValue != DBNull.Value && LUETaxType.EditValue != null && LUETaxType.EditValue.ToString() != string.Empty && LUETaxType.EditValue.ToString() != "-1")
                                {
                                    decimal chargeRate = 0;
                                    decimal deductRate = 0;
                                    if (gviewCD.GetRowCellValue(i, "ChR") != DBNull.Value && gviewCD.GetRowCellValue(i, "ChR") != null && gviewCD.GetRowCellValue(i, "ChR").ToString() != string.Empty)
                                        chargeRate = Convert.ToDecimal(gviewCD.GetRowCellValue(i, "ChR"));
                                    if (gviewCD.GetRowCellValue(i, "Ded") != DBNull.Value && gviewCD.GetRowCellValue(i, "Ded") != null && gviewCD.GetRowCellValue(i, "Ded").ToString() != string.Empty)
                                        deductRate = Convert.ToDecimal(gviewCD.GetRowCellValue(i, "Ded"));
                                    // ChR and Ded are processed independently. If both are
                                    // positive, the deduction block runs second and its values are
                                    // the ones left in INCAmt, TAmt and NAmt.
                                    if (chargeRate > 0)
                                    {
                                        RemoveCDCellValueChangedEvents();
                                        decimal charges = chargeRate;
                                        // The inclusive rate for a charge row is looked up by its
                                        // AC value and the invoice date.
                                        decimal incRate = objTC.GetChrgesTaxRateInclusive(Convert.ToString(gviewCD.GetRowCellValue(i, "AC")), dateEdit.DateTime.Date);
                                        decimal incAmtCal = 0;
                                        incAmtCal = charges;
                                        if (charges > 0 && incRate > 0)
                                        {
                                            // Same back-calculation as for products: charges / (1
                                            // + incRate/100). A charge of 112 with incRate 12
                                            // yields INCAmt = 100.
                                            decimal Rate = incRate > 0 ? (charges / (charges + charges * incRate / 100)) : 0;
                                            incAmtCal = charges * Rate;
                                        }
                                        gviewCD.SetRowCellValue(i, "INCAmt", incAmtCal);
                                        // Tax is computed on the INCAmt just written, and the last
                                        // argument is always false for the charges grid.
                                        decimal chargeTaxAmount = objTC.CalTaxCaluculation(i, Convert.ToDecimal(gviewCD.GetRowCellValue(i, "INCAmt")), Convert.ToString(gviewCD.GetRowCellValue(i, "AC")), LUETaxType.EditValue == DBNull.Value || LUETaxType.EditValue == null ? "-1" : LUETaxType.EditValue.ToString(), dateEdit.DateTime.Date, gviewCD, false);
                                        gviewCD.SetRowCellValue(i, "TAmt", chargeTaxAmount);
                                        // NAmt is the tax-exclusive amount plus its tax; in the
                                        // 112 example with 12 tax, NAmt = 100 + 12 = 112.
                                        gviewCD.SetRowCellValue(i, "NAmt", Convert.ToDecimal(gviewCD.GetRowCellValue(i, "INCAmt")) + chargeTaxAmount);
                                        if (!check)
                                        {
                                            CalSummaryDetails();

                                        }
                                        AddCDCellValueChangedEvents();
                                    }
                                    if (deductRate > 0)
                                    {
                                        RemoveCDCellValueChangedEvents();
                                        decimal deduction = deductRate;
                                        decimal incRate = objTC.GetChrgesTaxRateInclusive(Convert.ToString(gviewCD.GetRowCellValue(i, "AC")), dateEdit.DateTime.Date);
                                        decimal incAmtCal = 0;
                                        incAmtCal = deduction;
                                        if (deduction > 0 && incRate > 0)
                                        {
                                            // Same formula applied to the deduction: a Ded of 118
                                            // with incRate 18 gives INCAmt = 100.
                                            decimal Rate = incRate > 0 ? (deduction / (deduction + deduction * incRate / 100)) : 0;
                                            incAmtCal = deduction * Rate;
                                        }
                                        gviewCD.SetRowCellValue(i, "INCAmt", incAmtCal);
                                        decimal deductTaxAmount = objTC.CalTaxCaluculation(i, Convert.ToDecimal(gviewCD.GetRowCellValue(i, "INCAmt")), Convert.ToString(gviewCD.GetRowCellValue(i, "AC")), LUETaxType.EditValue == DBNull.Value || LUETaxType.EditValue == null ? "-1" : LUETaxType.EditValue.ToString(), dateEdit.DateTime.Date, gviewCD, false);
                                        gviewCD.SetRowCellValue(i, "TAmt", deductTaxAmount);
                                        gviewCD.SetRowCellValue(i, "NAmt", Convert.ToDecimal(gviewCD.GetRowCellValue(i, "INCAmt")) + deductTaxAmount);
                                        if (!check)
                                        {
                                            CalSummaryDetails();

                                        }
                                        AddCDCellValueChangedEvents();
                                    }
                                }
                                else
                                {
                                    RemoveCDCellValueChangedEvents();
                                    // Here ChR and Ded are converted with only a DBNull check,
                                    // unlike the fuller checks in the inclusive branch above.
                                    decimal charges = gviewCD.GetRowCellValue(i, "ChR") == DBNull.Value ? 0 : Convert.ToDecimal(gviewCD.GetRowCellValue(i, "ChR"));
                                    decimal deductions = gviewCD.GetRowCellValue(i, "Ded") == DBNull.Value ? 0 : Convert.ToDecimal(gviewCD.GetRowCellValue(i, "Ded"));
                                    // For non-inclusive rows INCAmt is reset to 0, and the tax
                                    // base is the raw ChR or Ded amount.
                                    decimal incAmtCal = 0;
                                    gviewCD.SetRowCellValue(i, "INCAmt", incAmtCal);
                                    // NAmt is the raw charge plus tax, for example 100 + 18 = 118.
                                    // When both amounts are positive, the deduction's values
                                    // overwrite these.
                                    if (charges > 0)
                                    {
                                        decimal chargeTaxAmount = objTC.CalTaxCaluculation(i, charges, Convert.ToString(gviewCD.GetRowCellValue(i, "AC")), LUETaxType.EditValue == DBNull.Value || LUETaxType.EditValue == null ? "-1" : LUETaxType.EditValue.ToString(), dateEdit.DateTime.Date, gviewCD, false);
                                        gviewCD.SetRowCellValue(i, "TAmt", chargeTaxAmount);
                                        gviewCD.SetRowCellValue(i, "NAmt", charges + chargeTaxAmount);
                                    }
                                    if (deductions > 0)
                                    {
                                        decimal deductTaxAmount = objTC.CalTaxCaluculation(i, deductions, Convert.ToString(gviewCD.GetRowCellValue(i, "AC")), LUETaxType.EditValue == DBNull.Value || LUETaxType.EditValue == null ? "-1" : LUETaxType.EditValue.ToString(), dateEdit.DateTime.Date, gviewCD, false);
                                        gviewCD.SetRowCellValue(i, "TAmt", deductTaxAmount);
                                        gviewCD.SetRowCellValue(i, "NAmt", deductions + deductTaxAmount);

                                    }
                                    AddCDCellValueChangedEvents();
                                }

                            }
                            else
                            {
                                // Route for charge rows whose INC is false. It matches the
                                // non-inclusive handling above, including the DBNull-only
                                // conversion of ChR and Ded.
                                RemoveCDCellValueChangedEvents();
                                decimal charges = gviewCD.GetRowCellValue(i, "ChR") == DBNull.Value ? 0 : Convert.ToDecimal(gviewCD.GetRowCellValue(i, "ChR"));
                                decimal deductions = gviewCD.GetRowCellValue(i, "Ded") == DBNull.Value ? 0 : Convert.ToDecimal(gviewCD.GetRowCellValue(i, "Ded"));
                                decimal incAmtCal = 0;
                                gviewCD.SetRowCellValue(i, "INCAmt", incAmtCal);
                                if (charges > 0)
                                {
                                    decimal chargeTaxAmount = objTC.CalTaxCaluculation(i, charges, Convert.ToString(gviewCD.GetRowCellValue(i, "AC")), LUETaxType.EditValue == DBNull.Value || LUETaxType.EditValue == null ? "-1" : LUETaxType.EditValue.ToString(), dateEdit.DateTime.Date, gviewCD, false);
                                    gviewCD.SetRowCellValue(i, "TAmt", chargeTaxAmount);
                                    gviewCD.SetRowCellValue(i, "NAmt", charges + chargeTaxAmount);
                                }
                                if (deductions > 0)
                                {
                                    decimal deductTaxAmount = objTC.CalTaxCaluculation(i, deductions, Convert.ToString(gviewCD.GetRowCellValue(i, "AC")), LUETaxType.EditValue == DBNull.Value || LUETaxType.EditValue == null ? "-1" : LUETaxType.EditValue.ToString(), dateEdit.DateTime.Date, gviewCD, false);
                                    gviewCD.SetRowCellValue(i, "TAmt", deductTaxAmount);
                                    gviewCD.SetRowCellValue(i, "NAmt", deductions + deductTaxAmount);
                                }
                                AddCDCellValueChangedEvents();
                            }

                        }
                        else
                        {
                            // Route for charge rows whose INC cell is missing. It uses the fuller
                            // null, DBNull and empty checks before converting ChR and Ded.
                            RemoveCDCellValueChangedEvents();
                            decimal charges = 0; decimal deductions = 0;
                            if (gviewCD.GetRowCellValue(i, "ChR") != DBNull.Value && gviewCD.GetRowCellValue(i, "ChR") != null && gviewCD.GetRowCellValue(i, "ChR").ToString() != string.Empty)
                                charges = Convert.ToDecimal(gviewCD.GetRowCellValue(i, "ChR"));
                            if (gviewCD.GetRowCellValue(i, "Ded") != DBNull.Value && gviewCD.GetRowCellValue(i, "Ded") != null && gviewCD.GetRowCellValue(i, "Ded").ToString() != string.Empty)
                                deductions = Convert.ToDecimal(gviewCD.GetRowCellValue(i, "Ded"));
                            decimal incAmtCal = 0;
                            gviewCD.SetRowCellValue(i, "INCAmt", incAmtCal);
                            // When neither amount is positive, TAmt and NAmt are left as they were
                            // and only INCAmt is zeroed.
                            if (charges > 0)
                            {
                                decimal chargeTaxAmount = objTC.CalTaxCaluculation(i, charges, Convert.ToString(gviewCD.GetRowCellValue(i, "AC")), LUETaxType.EditValue == DBNull.Value || LUETaxType.EditValue == null ? "-1" : LUETaxType.EditValue.ToString(), dateEdit.DateTime.Date, gviewCD, false);
                                gviewCD.SetRowCellValue(i, "TAmt", chargeTaxAmount);
                                gviewCD.SetRowCellValue(i, "NAmt", charges + chargeTaxAmount);
                            }
                            if (deductions > 0)
                            {
                                decimal deductTaxAmount = objTC.CalTaxCaluculation(i, deductions, Convert.ToString(gviewCD.GetRowCellValue(i, "AC")), LUETaxType.EditValue == DBNull.Value || LUETaxType.EditValue == null ? "-1" : LUETaxType.EditValue.ToString(), dateEdit.DateTime.Date, gviewCD, false);
                                gviewCD.SetRowCellValue(i, "TAmt", deductTaxAmount);
                                gviewCD.SetRowCellValue(i, "NAmt", deductions + deductTaxAmount);
                            }
                            AddCDCellValueChangedEvents();
                        }
                    } 
                    #endregion

                }
            }
        }
        /// <summary>
        /// Steps back one voucher number and loads it through txtVNumber_Leave. Any exception, such
        /// as non-numeric text, is caught, and the click simply ends.
        /// </summary>
        private void pedBackward_Click(object sender, EventArgs e)
        {
            try
            {
                int vno = 0;
                // In update mode the current number comes from txtVNumber; otherwise the step
                // starts from lblMVno.
                if (IsUpdate)
                {
                    // An empty or zero number makes the click do nothing and shows no message.
                    if (txtVNumber.Text != null && txtVNumber.Text != string.Empty && Convert.ToInt64(txtVNumber.Text) != 0)
                    {
                        vno = Convert.ToInt32(txtVNumber.Text) - 1;
                        // For example, 5 becomes 4, which is written to txtVNumber and
                        // lblDisplayVNO and then loaded. Starting from 1 gives 0, so a message is
                        // shown instead and nothing is loaded.
                        if (vno > 0)
                        {
                            txtVNumber.Text = vno.ToString("0");
                            lblDisplayVNO.Visible = true;
                            lblDisplayVNO.Text = vno.ToString("0");
                            // The Leave handler is called directly so that the record for the new
                            // number is loaded the same way as when the user types it.
                            txtVNumber_Leave(txtVNumber, e);
                        }
                        else
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("This is frist Record");
                            return;
                        }
                    }
                }
                else
                {
                    // Outside update mode the step is based on lblMVno. txtVNumber receives the
                    // result, so the Leave handler sees the new number.
                    if (lblMVno.Text != null && lblMVno.Text != string.Empty && Convert.ToInt64(lblMVno.Text) != 0)
                    {
                        vno = Convert.ToInt32(lblMVno.Text) - 1;
                        if (vno > 0)
                        {
                            txtVNumber.Text = vno.ToString("0");
                            lblDisplayVNO.Visible = true;
                            lblDisplayVNO.Text = vno.ToString("0");
                            txtVNumber_Leave(txtVNumber, e);
                        }
                        else
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("This is frist Record");

                        }
                    }
                }
            }
            catch (Exception)
            {

            }
        }
        /// <summary>
        /// Returns the highest voucher number for the current TransType and VSeries. pedForward
        /// uses it as the upper bound.
        /// </summary>
        public int GetMaxVnumber()
        {
            try
            {
                return objCMC.GetMaxNumberDetails(TransType, VSeries);
            }
            catch (Exception)
            {

                // Any failure returns 0, and pedForward then treats every step as past the last
                // record.
                return 0;
            }
        }
        /// <summary>
        /// Steps forward one voucher number, but only in update mode; outside update mode the click
        /// does nothing.
        /// </summary>
        private void pedForward_Click(object sender, EventArgs e)
        {
            if (IsUpdate)
            {
                int tVNO = 0;
                int maxVno = 0;
                // The maximum is fetched on every click, so it reflects records saved since the
                // form opened.
                maxVno = GetMaxVnumber();
                if (txtVNumber.Text != null && txtVNumber.Text != string.Empty && Convert.ToInt64(txtVNumber.Text) != 0)
                {
                    tVNO = Convert.ToInt32(txtVNumber.Text) + 1;
                    // For example, with max 9, moving from 7 loads 8. Moving from 9 gives 10,
                    // which exceeds the maximum and shows the "Last Record" message.
                    if (tVNO <= maxVno)
                    {
                        txtVNumber.Text = tVNO.ToString("0");
                        lblDisplayVNO.Visible = true;
                        lblDisplayVNO.Text = tVNO.ToString("0");
                        txtVNumber_Leave(txtVNumber, e);
                    }
                    else
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("This is Last Record");
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Reloads the data behind the grid lookups. It builds a header request, fetches one
        /// DataSet and binds its tables by position to the repository lookup editors.
        /// </summary>
        public void RefreshGridInfo()
        {
            objGeneralHeaderEntity = new Entities.GeneralHeaderEntity();
            // Action carries the login role id and VNumber carries the sub-module id; the values
            // are passed as named.
            objGeneralHeaderEntity.Action = FrmLogin.LogInRoleId;
            objGeneralHeaderEntity.UserId = FrmLogin.LogInUserId;
            objGeneralHeaderEntity.TransType = TransType;
            objGeneralHeaderEntity.VSeries = "";
            objGeneralHeaderEntity.VNumber = FrmLogin.SubModuleId;
            objGeneralHeaderEntity.CompanyId = FrmLogin.CompanyId;
            // UpdateCommment carries today's date formatted month-day-year, for example 03-07-2024
            // style, rather than a comment.
            objGeneralHeaderEntity.UpdateCommment = System.DateTime.Today.Date.ToString("MM-dd-yyyy");
            objGeneralHeaderEntity.PostAccount = "";
            Newtonsoft.Json.Linq.JObject MasterObject = new Newtonsoft.Json.Linq.JObject();
            // SerializeObject returns a string, so the "Header" property holds the header as a
            // JSON string inside MasterObject, not as a nested object.
            MasterObject.Add("Header", Newtonsoft.Json.JsonConvert.SerializeObject(objGeneralHeaderEntity));
            dsDbData = new DataSet();
            // dsDbData must be filled before the lookups below. The calls index tables up to 28,
            // so the returned set needs at least 29 tables.
            dsDbData = objTC.GetFormLoadInventoryDetails(MasterObject);
            // The product column is loaded separately by TransType and does not use the fetched
            // DataSet.
            objTC.LoadAllProductDetailsGrid(repProductcol, TransType);
            // Each call binds one table to one editor with a type code. Several tables are shared:
            // 11 feeds four account-style editors and 23 feeds three unit editors.
            objCMC.loadMasterRepositoryItemLookUpEdit(dsDbData.Tables[21], 1204, repProductbatchcol, TransType);
            objCMC.loadMasterRepositoryItemLookUpEdit(dsDbData.Tables[11], 1001, repDiscountAc, TransType);
            objCMC.loadMasterRepositoryItemLookUpEdit(dsDbData.Tables[18], 1201, repLocation, TransType);
            objCMC.loadMasterRepositoryItemLookUpEdit(dsDbData.Tables[22], 1202, repBincol, TransType);
            objCMC.loadMasterRepositoryItemLookUpEdit(dsDbData.Tables[23], 1205, repUOMcol, TransType);
            // The size editor reads table 24 but passes the same type code, 1205, as the unit
            // editors.
            objCMC.loadMasterRepositoryItemLookUpEdit(dsDbData.Tables[24], 1205, repSizecol, TransType);
            objCMC.loadMasterRepositoryItemLookUpEdit(dsDbData.Tables[28], 1206, repColor, TransType);
            objCMC.loadMasterRepositoryItemLookUpEdit(dsDbData.Tables[23], 1205, repAltUOMcol, TransType);
            objCMC.loadMasterRepositoryItemLookUpEdit(dsDbData.Tables[23], 1205, repFreeUOMcol, TransType);
            objCMC.loadMasterRepositoryItemLookUpEdit(dsDbData.Tables[11], 1001, repAcP, TransType);
            objCMC.loadMasterRepositoryItemLookUpEdit(dsDbData.Tables[26], 1209, repImei, TransType);
            objCMC.loadMasterRepositoryItemLookUpEdit(dsDbData.Tables[11], 1001, repSupplierI, TransType);
            objCMC.loadMasterRepositoryItemLookUpEdit(dsDbData.Tables[27], 1208, repBrand, TransType);
            // The contra account editor is filled from the account types in lstAccountTypes, not
            // from dsDbData.
            objCMC.loadMastersBasedOnTypesMasterRepositoryItemLookUpEdit(GetString(lstAccountTypes), 1001, repContraAcI, TransType);
        }

        #endregion
    }
}
