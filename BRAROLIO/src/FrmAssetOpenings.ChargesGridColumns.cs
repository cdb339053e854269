/*
 * Builds the charges-and-deductions grid on this form and recalculates its rows and totals as
 * cells change. CreateGridForCD sets up the columns, puts the grid on its tab, wires the view's
 * events, loads the rows and fills the account lookup. When a cell changes,
 * GviewCD_CellValueChanged keeps each row to either a charge or a deduction. It then works out the
 * inclusive base, tax and net amounts through objTC and refreshes totals with CalSummaryDetails,
 * wrapping its own cell writes in RemoveCDCellValueChangedEvents and AddCDCellValueChangedEvents.
 * The footer totals for charges and deductions come from GetCallCHareges, which the custom summary
 * handler calls. All of this recalculation is skipped while the shared `check` flag is true.
 */
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace BRAROLIO
{
    public partial class FrmAssetOpenings : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The order of steps matters. Columns are set up and collected first, then the view is
        /// created and given them with its handlers. Only after that are rows loaded with
        /// RetriveCDData and columns fitted to their content.
        /// </summary>
        private void CreateGridForCD()
        {
            gridCD = new DevExpress.XtraGrid.GridControl();
            gridCD.Name = "Charges and Deductions";
            gridCD.Dock = DockStyle.Fill;

            //account

            account.Caption = "Account*";
            account.Name = "Account*";
            // These field names are the keys that every handler below passes to GetRowCellValue
            // and SetRowCellValue ("AC", "ChR", "Ded", "INC", "INCAmt", "TAmt", "NAmt"). Renaming
            // one here means changing the matching strings below.
            account.FieldName = "AC";
            account.ColumnEdit = repAccount;

            account.Tag = 100001;

            account.Visible = true;
            account.Width = 200;

            //charges

            charges.Caption = "Charges";
            charges.Name = "Charges";
            // Within a row, charge and deduction exclude each other: entering a non-empty value in
            // one makes GviewCD_CellValueChanged set the other to 0.
            charges.FieldName = "ChR";
            charges.ColumnEdit = repCharges;

            charges.Visible = true;
            charges.Width = 110;

            //deductions

            deductions.Caption = "Deductions";
            deductions.Name = "Deductions";
            deductions.FieldName = "Ded";
            deductions.ColumnEdit = repDeduction;

            deductions.Visible = true;
            deductions.Width = 110;

            //CINCLUSIVE

            Cinclusive.Caption = "Inclusive";
            Cinclusive.Name = "Inclusive";
            Cinclusive.FieldName = "INC";
            // The change handler sets this to true whenever a positive charge or deduction is
            // entered. While it is true and a tax type is chosen, the typed amount is treated as
            // already containing tax.
            Cinclusive.ColumnEdit = repCinclusive;
            Cinclusive.Visible = true;

            CInclusiveAmount.Caption = "Amount";
            CInclusiveAmount.Name = "Amount";
            CInclusiveAmount.FieldName = "INCAmt";
            CInclusiveAmount.ColumnEdit = repCInclusiveAmount;

            CInclusiveAmount.Visible = true;
            // Read-only because the change handler writes it: the back-calculated base on the
            // inclusive path, or charge plus deduction on the plain path.
            CInclusiveAmount.OptionsColumn.ReadOnly = true;
            CInclusiveAmount.Width = 110;

            //tax

            tax.Caption = "Tax";
            tax.Name = "Tax";
            tax.FieldName = "TAX";
            tax.ColumnEdit = repTax;
            // The tax cell accepts no typing, so the editor shows only the glyph button. Its click
            // goes to RepTax_Click, which is hooked at the end of this method.
            repTax.TextEditStyle = TextEditStyles.DisableTextEditor;
            repTax.Buttons[0].Kind = ButtonPredefines.Glyph;
            repTax.Buttons[0].Image = BRAROLIO.Properties.Resources.tax;       
            tax.Visible = true;

            //taxamt

            taxamt.Caption = "Tax Amount";
            taxamt.Name = "Tax Amount";
            taxamt.FieldName = "TAmt";
            taxamt.ColumnEdit = repTaxAmt;
            
            taxamt.Visible = true;
            taxamt.Width = 110;

            //netamt

            netAmtc.Caption = "Net Amount";
            netAmtc.Name = "Net Amount";
            netAmtc.FieldName = "NAmt";
            // Net amount is base plus tax. A deduction's net is also stored as a positive sum, and
            // the footer totals add these NAmt values.
            netAmtc.ColumnEdit = repNetAmt;

            netAmtc.Visible = true;
            netAmtc.Width = 120;

            //rowid

            rowid.Caption = "RowId";
            rowid.Name = "RowId";
            rowid.FieldName = "RowId";

            rowid.Visible = false;
            rowid.ToolTip = "1";

            //Object Collection
            objCol.Add(account);
            objCol.Add(charges);
            objCol.Add(deductions);
            objCol.Add(Cinclusive);
            objCol.Add(CInclusiveAmount);
            objCol.Add(tax);
            objCol.AddRange(objGC.CreateTaxTableGrid());
            objCol.Add(taxamt);
            objCol.Add(netAmtc);
            objCol.Add(rowid);
            objCol.AddRange(objGC.CreateCommentsGrid());
            objCol.AddRange(objGC.CreateSegmentsGrid());

            tbChargesDeductions.Controls.Add(gridCD);
           
            gviewCD = new DevExpress.XtraGrid.Views.Grid.GridView();
            gviewCD.Name = "Charges And Deductions";
            gridCD.MainView = gviewCD;
            // The footer shows the "CH" and "DE" total summaries that
            // GviewCD_CustomSummaryCalculate fills in.
            gviewCD.OptionsView.ShowFooter = true;

            gviewCD.OptionsBehavior.ImmediateUpdateRowPosition = false;
            gviewCD.OptionsFilter.AllowFilterEditor = false;

            // New rows are typed into an extra row at the bottom, and GetCallCHareges skips that
            // row when totalling.
            gviewCD.OptionsView.NewItemRowPosition = NewItemRowPosition.Bottom;
            gviewCD.OptionsView.ShowGroupPanel = false;
            gviewCD.OptionsView.ColumnAutoWidth = false;
            gviewCD.OptionsCustomization.AllowSort = false;
            gviewCD.OptionsView.ColumnAutoWidth = false;

            gviewCD.OptionsBehavior.AllowDeleteRows = DefaultBoolean.True;
            gviewCD.OptionsBehavior.AllowAddRows = DefaultBoolean.True;
            gviewCD.OptionsCustomization.AllowColumnMoving = false;

            gviewCD.Appearance.HeaderPanel.Font = new Font("Palatino Linotype", 10);
            gviewCD.Appearance.Row.Font = new Font("Palatino Linotype", 10);

            // Handlers for new-row setup, row indicator drawing, cell alignment, value changes and
            // shown editors are attached before the columns and data are added.
            gviewCD.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(GviewCD_InitNewRow);
            gviewCD.CustomDrawRowIndicator += GviewInvoice_CustomDrawRowIndicator;
            gviewCD.RowCellDefaultAlignment += GviewCD_RowCellDefaultAlignment;
            gviewCD.CellValueChanged += GviewCD_CellValueChanged;
            gviewCD.ShownEditor += gviewCD_ShownEditor;

            gviewCD.IndicatorWidth = 40;
            gviewCD.Columns.AddRange(objCol.ToArray());

            gviewCD.ShowingEditor += GviewCD_ShowingEditor;

            // Key handling is hooked on the grid control, not on the view.
            gridCD.ProcessGridKey += GridCD_ProcessGridKey;
            // Summary Change

            gviewCD.CustomSummaryCalculate += GviewCD_CustomSummaryCalculate;

            // Rows are loaded once the columns exist, so values bind to the field names above.
            // BestFitColumns runs afterwards so widths fit the loaded content, and it may change
            // the widths set earlier.
            RetriveCDData();

            gviewCD.BestFitColumns();

            // Fills the shared account repository item once. gviewCD_ShownEditor later reloads the
            // list of each open account editor.
            objTC.loadMasterRepositoryItemLookUpEdit(FrmMainForm.lstMDEnt, 1001, repAccount, "Accounts");

            repTax.Click += new System.EventHandler(RepTax_Click);
        }
        
        /// <summary>
        /// Runs after an editor opens and acts only on the Account column when its editor is a
        /// LookUpEdit. The editor's list is reloaded with TransType and the row's account number,
        /// or with "-1" when the cell is null or DBNull or the editor has no value. Afterwards
        /// objTC hides some of the lookup's columns.
        /// </summary>
        private void gviewCD_ShownEditor(object sender, EventArgs e)
        {
            GridView view = sender as GridView;
            if (view.FocusedColumn.FieldName == "AC")
            {
                if(view.ActiveEditor is LookUpEdit)
                {
                    string acnumber = view.GetFocusedRowCellValue("AC") != null && view.GetFocusedRowCellValue("AC") != DBNull.Value ? view.GetFocusedRowCellValue("AC").ToString() : "-1";
                    if ((view.ActiveEditor as LookUpEdit).EditValue != null)
                    {
                        objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1001, view.ActiveEditor as LookUpEdit, TransType, acnumber);
                    }
                    else
                    {
                        objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1001, view.ActiveEditor as LookUpEdit, TransType, "-1");
                    }
                    objTC.HideMasterLookUpEditColumns(view.ActiveEditor as LookUpEdit);
                }
            }
        }

        /// <summary>
        /// Before an editor opens on Account, Charges, Deductions, Net Amount, Inclusive or
        /// Inclusive Amount, UpdateCurrentRow validates the focused row and saves its pending
        /// edits. Other columns, such as Tax Amount, open without this step.
        /// </summary>
        private void GviewCD_ShowingEditor(object sender, CancelEventArgs e)
        {
            if (gviewCD.FocusedColumn.FieldName == "AC")
            {
                gviewCD.UpdateCurrentRow();
            }

            if (gviewCD.FocusedColumn.FieldName == "ChR")
            {
                gviewCD.UpdateCurrentRow();
            }

            if (gviewCD.FocusedColumn.FieldName == "Ded")
            {
                gviewCD.UpdateCurrentRow();
            }

            if (gviewCD.FocusedColumn.FieldName == "NAmt")
            {
                gviewCD.UpdateCurrentRow();
            }

            if (gviewCD.FocusedColumn.FieldName == "INC")
            {
                gviewCD.UpdateCurrentRow();
            }

            if (gviewCD.FocusedColumn.FieldName == "INCAmt")
            {
                gviewCD.UpdateCurrentRow();
            }
        }

        /// <summary>
        /// Returns, as a boxed decimal, the sum of weightField over data rows whose valueField is
        /// above zero. Called with ChR, it therefore sums the net amounts of charge rows only.
        /// Example: rows (ChR 100, NAmt 118) and (ChR 0, Ded 50, NAmt 59) give 118 for "ChR" and 59
        /// for "Ded". The result is 0 when the view is null, weightField is not a column, no row
        /// qualifies, or any exception occurs in the loop.
        /// </summary>
        public static object GetCallCHareges(GridView view, string weightField, string valueField)
        {
            if (view == null) return 0.0m;
            GridColumn weightColumn = view.Columns[weightField];
            GridColumn valueColumn = view.Columns[valueField];
            if (weightColumn == null) return 0.0m;
            try
            {
                decimal totalWeight = 0;
                for (int i = 0; i < view.DataRowCount; i++)
                {
                    if (view.IsNewItemRow(i)) continue;
                    // A null value cell converts to 0 and leaves the row out. A DBNull value cell
                    // throws, and the catch then returns 0 for the whole total.
                    object rowWeightObj = Convert.ToDecimal(view.GetRowCellValue(i, valueColumn)) > 0 ? view.GetRowCellValue(i, weightColumn) : null;
                    // A null or DBNull net amount counts as 0.
                    decimal rowWeight = rowWeightObj == DBNull.Value || rowWeightObj == null ? 0 : Convert.ToDecimal(rowWeightObj);
                    totalWeight += rowWeight;
                }
                if (totalWeight == 0.0m) return 0.0m;
                return totalWeight;
            }
            catch { return 0.0m; }
        }

        /// <summary>
        /// Only the Finalize step of a total summary does any work. Tag "CH" picks charges and "DE"
        /// picks deductions, both weighted by NAmt; any other tag leaves TotalValue untouched. The
        /// Tag must be a string, or the cast throws.
        /// </summary>
        private void GviewCD_CustomSummaryCalculate(object sender, DevExpress.Data.CustomSummaryEventArgs e)
        {
            string st = (string)(e.Item as DevExpress.XtraGrid.GridColumnSummaryItem).Tag;
            if (e.IsTotalSummary && e.SummaryProcess == CustomSummaryProcess.Finalize)
            {
                GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
                if (st == "CH")
                {
                    e.TotalValue = GetCallCHareges(view, "NAmt", "ChR");
                }
                if (st == "DE")
                {
                    e.TotalValue = GetCallCHareges(view, "NAmt", "Ded");
                }
            }
        }

        /// <summary>
        /// Does nothing while check is true. First, an edit that puts a non-empty value in Charges
        /// or Deductions sets the other column to 0, marks INC when the amount is positive, and
        /// writes TAmt and NAmt on the full amount. Next, on every change, the row is recalculated
        /// from INC and the tax type, which overwrites those TAmt and NAmt values. Last,
        /// CalSummaryDetails always runs, and some paths call it earlier as well.
        /// </summary>
        private void GviewCD_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (!check)
            {
                if (e.Column.FieldName == "ChR" && !string.IsNullOrEmpty(Convert.ToString(gviewCD.GetRowCellValue(e.RowHandle, "ChR"))))
                {
                    // Handlers are detached before Ded, INC, TAmt and NAmt are written, so these
                    // writes do not re-enter this method. They are reattached once the row is
                    // written.
                    RemoveCDCellValueChangedEvents();
                    
                        // Sets the deduction to 0 so the row holds a charge only.
                        gviewCD.SetRowCellValue(e.RowHandle, "Ded", Convert.ToDecimal(0.00));
                    
                    decimal Charges = 0;
                    if (gviewCD.GetRowCellValue(e.RowHandle, "ChR") != DBNull.Value && gviewCD.GetRowCellValue(e.RowHandle, "ChR") != null && gviewCD.GetRowCellValue(e.RowHandle, "ChR").ToString() != string.Empty)
                    {
                        Charges = Convert.ToDecimal(gviewCD.GetRowCellValue(e.RowHandle, "ChR"));
                    }
                    
                        // With a tax type chosen, setting INC here makes the inclusive block below
                        // run in this same call, replacing the TAmt and NAmt written just below. A
                        // zero or negative charge leaves INC unchanged.
                        if (Charges > 0)
                        {
                            gviewCD.SetRowCellValue(e.RowHandle, "INC", true);
                        }

                    decimal ChaeregesTaxamt = 0, tottaxamt = 0;
                    
                    // objTC.CalTaxCaluculation is given the row handle, amount, account, form tax
                    // type, date and view, and returns the tax. Here the typed amount is used as
                    // the taxable base.
                    ChaeregesTaxamt = objTC.CalTaxCaluculation(e.RowHandle, Charges, Convert.ToString(gviewCD.GetRowCellValue(e.RowHandle, "AC")), Convert.ToString(LUETaxType.EditValue), dateEdit.DateTime.Date,
                    gviewCD, false);
                    tottaxamt = ChaeregesTaxamt;
                    gviewCD.SetRowCellValue(e.RowHandle, "TAmt", tottaxamt);
                    gviewCD.SetRowCellValue(e.RowHandle, "NAmt", (Charges + tottaxamt));
                    AddCDCellValueChangedEvents();

                    if (!check)
                    {
                        CalSummaryDetails();
                    }
                }
                // Mirrors the charge case: ChR is set to 0, INC is marked for a positive
                // deduction, and TAmt and NAmt are written from the deduction, whose net stays
                // positive.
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
                    gviewCD.SetRowCellValue(e.RowHandle, "NAmt", (Deduction + tottaxamt));
                    AddCDCellValueChangedEvents();

                    if (!check)
                    {
                        CalSummaryDetails();
                    }
                }
                // This step runs on every change, whatever column changed. When INC is null or
                // DBNull, the outer else takes the plain path.
                if (gviewCD.GetRowCellValue(e.RowHandle, "INC") != DBNull.Value && gviewCD.GetRowCellValue(e.RowHandle, "INC") != null)
                {
                    // Inclusive handling needs the INC flag and a chosen tax type. A null, DBNull,
                    // empty or -1 tax type drops to the plain path, where INCAmt is just CH + DE.
                    if (Convert.ToBoolean(gviewCD.GetRowCellValue(e.RowHandle, "INC")) && LUETaxType.EditValue != DBNull.Value && LUETaxType.EditValue != null && LUETaxType.EditValue.ToString() != string.Empty && LUETaxType.EditValue.ToString() != "-1")
                    {
                        // Charge and Ded are read again from the row because the steps above may
                        // have just written them.
                        decimal Charge = 0, Ded = 0;
                        if (gviewCD.GetRowCellValue(e.RowHandle, "ChR") != DBNull.Value && gviewCD.GetRowCellValue(e.RowHandle, "ChR") != null && gviewCD.GetRowCellValue(e.RowHandle, "ChR").ToString() != string.Empty)
                        {
                            Charge = Convert.ToDecimal(gviewCD.GetRowCellValue(e.RowHandle, "ChR"));
                        }
                        if (gviewCD.GetRowCellValue(e.RowHandle, "Ded") != DBNull.Value && gviewCD.GetRowCellValue(e.RowHandle, "Ded") != null && gviewCD.GetRowCellValue(e.RowHandle, "Ded").ToString() != string.Empty)
                        {
                            Ded = Convert.ToDecimal(gviewCD.GetRowCellValue(e.RowHandle, "Ded"));
                        }
                        if (Charge > 0)
                        {
                            RemoveCDCellValueChangedEvents();
                            decimal iamt = Charge;
                            // Gets the inclusive tax rate, in percent, for the row's account and
                            // the form date.
                            decimal per = objTC.GetChrgesTaxRateInclusive(Convert.ToString(gviewCD.GetRowCellValue(e.RowHandle, "AC")), dateEdit.DateTime.Date);
                            decimal amt = iamt;
                            // The factor iamt / (iamt + iamt*per/100) equals 1 / (1 + per/100), so
                            // amt = iamt / (1 + per/100), the base inside a tax-inclusive amount.
                            // Example: iamt 118 and per 18 give 118 / 139.24 ≈ 0.8475, so amt =
                            // 100. When per is 0 or less, amt stays equal to iamt.
                            if (iamt > 0 && per > 0)
                            {
                                decimal Charge_tax_amount = per > 0 ? ((iamt / (Convert.ToDecimal(iamt) + ((Convert.ToDecimal(iamt) * Convert.ToDecimal(per)) / 100)))) : 0;
                                amt = iamt * Charge_tax_amount;
                            }
                            gviewCD.SetRowCellValue(e.RowHandle, "INCAmt", amt);
                            // Tax is computed on the base in INCAmt, so NAmt = INCAmt + tax comes
                            // back to the typed amount when CalTaxCaluculation applies the same
                            // rate: 100 + 18 = 118.
                            decimal taxamt = objTC.CalTaxCaluculation(e.RowHandle, Convert.ToDecimal(gviewCD.GetRowCellValue(e.RowHandle, "INCAmt")), Convert.ToString(gviewCD.GetRowCellValue(e.RowHandle, "AC")), LUETaxType.EditValue.ToString(), dateEdit.DateTime.Date, gviewCD, false);
                            gviewCD.SetRowCellValue(e.RowHandle, "TAmt", taxamt);
                            gviewCD.SetRowCellValue(e.RowHandle, "NAmt", (Convert.ToDecimal(gviewCD.GetRowCellValue(e.RowHandle, "INCAmt")) + taxamt));
                            // On this path, totals are recalculated while the handlers are still
                            // detached, unlike the charge and deduction steps above.
                            if (!check)
                            {
                                CalSummaryDetails();
                            }
                            AddCDCellValueChangedEvents();
                        }
                        // Same back-calculation for a deduction. If both Charge and Ded are
                        // positive, this branch runs second, so its INCAmt, TAmt and NAmt are what
                        // remain.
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
                        // Plain path, used when INC is false or no usable tax type is chosen.
                        // INCAmt is charge plus deduction and tax is computed on the full amount.
                        // No summary call is made here; the call at the end of the method covers
                        // it.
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
                        // If both CH and DE are positive, the deduction's TAmt and NAmt overwrite
                        // the charge's.
                        if (DE > 0)
                        {
                            decimal Deductiontaxamt = objTC.CalTaxCaluculation(e.RowHandle, DE, Convert.ToString(gviewCD.GetRowCellValue(e.RowHandle, "AC")), Convert.ToString(LUETaxType.EditValue), dateEdit.DateTime.Date, gviewCD, false);
                            gviewCD.SetRowCellValue(e.RowHandle, "TAmt", Deductiontaxamt);
                            gviewCD.SetRowCellValue(e.RowHandle, "NAmt", (DE + Deductiontaxamt));
                        }
                        AddCDCellValueChangedEvents();
                    }
                }
                else
                {
                    // Same plain calculation for a row whose INC holds null or DBNull, followed by
                    // its own summary refresh.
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
                    if (!check)
                    {
                        CalSummaryDetails();
                    }
                    AddCDCellValueChangedEvents();
                }

                // Runs after every handled change, so totals refresh even when a column other than
                // Charges or Deductions changed. On several paths this is a second call.
                CalSummaryDetails();
            }
        }
    }
}
