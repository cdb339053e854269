/*
 * Handles the supplier-account selection on the purchase invoice form and builds the payments
 * grid. Picking a supplier fills the executive, loads pending bills and chooses a tax type by
 * comparing the supplier's and branch's GSTStateCode values. CreateGridForPayments collects the
 * columns in objColPay, creates and wires the view, then RetrivePaymentData binds an empty
 * DataTable built from those same columns and adds footer summaries. Editor handlers change each
 * row's lists and read-only state by its PMode value, "1" or "2". Amount edits refresh
 * CalSummaryDetails, and custom footers total AmtP per mode through GetCallPayments. Handlers do
 * nothing while the shared check field is true.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraReports.UI;
using Entities;
using System.Transactions;

namespace BRAROLIO
{
    public partial class FrmPurchaseInvoice : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Clears the SAccountTypeEdit flag that EditValueChanged sets, but only when check is
        /// false, so loading code that sets check leaves the flag as it is.
        /// </summary>
        private void lueSAccountType_Leave(object sender, EventArgs e)
        {
            if (!check)
            {
                if (SAccountTypeEdit == true)
                {
                    SAccountTypeEdit = false;

                }
            }
        }
        /// <summary>
        /// Runs on each supplier change unless check is true. It sets SAccountTypeEdit, then fills
        /// the executive, bill grid and tax type from the new supplier.
        /// </summary>
        private void lueSAccountType_EditValueChanged(object sender, EventArgs e)
        {
            if (!check)
            {
                SAccountTypeEdit = true;
                // Null and DBNull are both skipped, because the branch below calls ToString on
                // EditValue and passes it to the controllers.
                if (lueSAccountType.EditValue != DBNull.Value && lueSAccountType.EditValue != null)
                {
                    string strExecValue = objTC.GetExcutives(Convert.ToString(lueSAccountType.EditValue));

                    // The executive id is turned into display text and then back into a key
                    // through the editor's own item list, so the stored value is the key the
                    // lookup itself holds for that text.
                    LUEExecutive.EditValue = LUEExecutive.Properties.GetKeyValueByDisplayText(
                        LUEExecutive.Properties.GetDisplayText(strExecValue));
                    //for retrieving billdetails based on Branch,Supplier,Date.
                    objTC.GetBillPendingDetails(gridBills, gviewBills, Convert.ToString(LUEBranch.EditValue), Convert.ToString(lueSAccountType.EditValue), dateEdit.DateTime.Date, RetriveBillType);
                    //To assign  the value to tax type based on the supplier state and compare with the branch state to retrive  accounting code
                    objMC = new MastersController();
                    // Both entities are created here and then replaced by the two lookups below.
                    // The supplier is read with kind "1001" and the branch with kind "1002".
                    objACent = new C10001_AccountRegInfoDetailsEntity();
                    objBRent = new C10001_AccountRegInfoDetailsEntity();
                    objACent = objMC.RetriveAccountRegInfoDetails(lueSAccountType.EditValue.ToString(), "1001");
                    objBRent = objMC.RetriveAccountRegInfoDetails(LUEBranch.EditValue.ToString(), "1002");
                    // Entered when either lookup returned a MasterName. When neither did, the else
                    // branch sets tax type "106000002".
                    if (objACent.MasterName != null || objBRent.MasterName != null)
                    {

                        // Equal state codes select tax type "106000003". Each assignment is
                        // followed by LUETaxType_Leave so its dependent work runs as if the user
                        // had left that editor.
                        if (objACent.GSTStateCode == objBRent.GSTStateCode)
                        {
                            LUETaxType.EditValue = LUETaxType.Properties.GetKeyValueByDisplayText(LUETaxType.Properties.GetDisplayText("106000003"));
                            LUETaxType_Leave(LUETaxType, e);
                        }
                        else
                        {
                            // With differing state codes, an LUEAccount value of "100000099" still
                            // selects "106000003"; any other account gets "106000002".
                            if (Convert.ToString(LUEAccount.EditValue) == "100000099")
                            {
                                LUETaxType.EditValue = LUETaxType.Properties.GetKeyValueByDisplayText(LUETaxType.Properties.GetDisplayText("106000003"));
                                LUETaxType_Leave(LUETaxType, e);
                            }
                            else
                            {

                                LUETaxType.EditValue = LUETaxType.Properties.GetKeyValueByDisplayText(LUETaxType.Properties.GetDisplayText("106000002"));
                                LUETaxType_Leave(LUETaxType, e);
                            }
                        }
                    }
                    else
                    {
                        LUETaxType.EditValue = LUETaxType.Properties.GetKeyValueByDisplayText(LUETaxType.Properties.GetDisplayText("106000002"));
                        LUETaxType_Leave(LUETaxType, e);
                    }

                }
            }
        }

        #region Payment Grid
        /// <summary>
        /// The FieldName strings set here ("PMode", "TrType", "AcP", "AmtP", "INN", "IND", "INDE",
        /// "RowId") are the ones the event handlers and GetCallPayments look up by name, so they
        /// must stay in step. Every column must be in objColPay before RetrivePaymentData runs,
        /// because it builds the DataTable by looping over that list.
        /// </summary>
        private void CreateGridForPayments()
        {
            gridPayments = new GridControl();
            gridPayments.Name = "Payments";
            gridPayments.Dock = DockStyle.Fill;

            paymentMode.Caption = "Payment Mode";
            paymentMode.Name = "Payment Mode";
            paymentMode.FieldName = "PMode";
            paymentMode.ColumnEdit = repPMode;
            paymentMode.Visible = true;
            paymentMode.Width = 200;

            transferType.Caption = "Transfer Type";
            transferType.Name = "Transfer Type";
            transferType.FieldName = "TrType";
            transferType.ColumnEdit = repPayT;
            transferType.Visible = true;
            transferType.Width = 200;

            accountP.Caption = "Account";
            accountP.Name = "Account";
            accountP.FieldName = "AcP";
            accountP.ColumnEdit = repAcP;
            accountP.Tag = 100001;
            accountP.Visible = true;
            accountP.Width = 300;

            amountP.Caption = "Amount";
            amountP.Name = "Amount";
            amountP.FieldName = "AmtP";
            amountP.ColumnEdit = repAmtP;
            amountP.Visible = true;
            amountP.Width = 200;

            instrumentNo.Caption = "Instrument No";
            instrumentNo.Name = "Instrument No";
            instrumentNo.FieldName = "INN";
            instrumentNo.Visible = true;
            instrumentNo.Width = 160;

            instrumentDate.Caption = "Instrument Date";
            instrumentDate.Name = "Instrument Date";
            instrumentDate.FieldName = "IND";
            instrumentDate.ColumnEdit = repInstrumentDate;
            instrumentDate.Visible = true;
            instrumentDate.Width = 160;

            instrumentDetails.Caption = "Instrument Details";
            instrumentDetails.Name = "Instrument Details";
            instrumentDetails.FieldName = "INDE";
            instrumentDetails.Visible = true;
            instrumentDetails.Width = 160;

            rowidP.Caption = "RowId";
            rowidP.Name = "RowId";
            rowidP.FieldName = "RowId";
            rowidP.Visible = false;
            rowidP.ToolTip = "1";

            objColPay.Add(paymentMode);
            objColPay.Add(transferType);
            objColPay.Add(accountP);
            objColPay.Add(amountP);
            objColPay.Add(instrumentNo);
            objColPay.Add(instrumentDate);
            objColPay.Add(instrumentDetails);
            objColPay.Add(rowidP);
            // The comment and segment columns go after the eight fixed ones, so they also become
            // DataTable columns and grid columns.
            objColPay.AddRange(objGC.CreateCommentsGrid());
            objColPay.AddRange(objGC.CreateSegmentsGrid());

            tbPayments.Controls.Add(gridPayments);

            gviewPayments = new GridView();
            gviewInvoice.Name = "Purchage Invoice";
            gridPayments.MainView = gviewPayments;
            gviewPayments.OptionsView.ShowFooter = true;
            gviewPayments.OptionsBehavior.ImmediateUpdateRowPosition = false;
            gviewPayments.OptionsFilter.AllowFilterEditor = false;
            // The new-item row sits at the bottom; GetCallPayments skips it so an unfinished row
            // is never totalled.
            gviewPayments.OptionsView.NewItemRowPosition = NewItemRowPosition.Bottom;
            gviewPayments.OptionsView.ShowGroupPanel = false;
            gviewPayments.OptionsView.ColumnAutoWidth = false;



            gviewPayments.OptionsCustomization.AllowSort = false;

            gviewPayments.OptionsBehavior.AllowDeleteRows = DefaultBoolean.True;
            gviewPayments.OptionsBehavior.AllowAddRows = DefaultBoolean.True;
            gviewPayments.OptionsCustomization.AllowColumnMoving = false;

            gviewPayments.Appearance.HeaderPanel.Font = new System.Drawing.Font("Palatino Linotype", 10, FontStyle.Regular);
            gviewPayments.Appearance.Row.Font = new System.Drawing.Font("Palatino Linotype", 10F, System.Drawing.FontStyle.Regular);

            // Handlers are attached before columns are added and data is bound, so they are in
            // place by the time the view first raises events.
            this.gviewPayments.InitNewRow += GviewPayments_InitNewRow;
            this.gviewPayments.CustomDrawRowIndicator += GviewInvoice_CustomDrawRowIndicator;
            gviewPayments.RowCellDefaultAlignment += GviewPayments_RowCellDefaultAlignment;
            gridPayments.ProcessGridKey += GridPayments_ProcessGridKey;
            this.gviewPayments.ShownEditor += new EventHandler(this.GviewPayments_ShownEditor);
            this.gviewPayments.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.GviewPayments_ShowingEditor);
            this.gviewPayments.CustomSummaryCalculate += gviewPayments_CustomSummaryCalculate;
            gviewPayments.CellValueChanged += GviewPayments_CellValueChanged;
            gviewPayments.IndicatorWidth = 35;

            // Grid columns are added from the same objColPay list the DataTable is built from,
            // which keeps the two sets of names matching.
            gviewPayments.Columns.AddRange(objColPay.ToArray());
            // repPayT gets the full transfer list as the column's default editor items;
            // GviewPayments_ShownEditor swaps in a PMode-specific list inside the open editor.
            objTC.LoadTransferForGrid(repPayT);

            // Must follow the Columns.AddRange call, because RetrivePaymentData reads
            // gviewPayments.Columns["AmtP"] to attach the Sum footer.
            RetrivePaymentData();
            gviewPayments.BestFitColumns();

        }
        /// <summary>
        /// Each new row gets a fresh GUID string in RowId, so every row has its own key even before
        /// any other cell is filled. It also copies the header's division, department, project and
        /// the LUEPC and LUECC values as defaults for that row.
        /// </summary>
        private void GviewPayments_InitNewRow(object sender, InitNewRowEventArgs e)
        {
            GridView gview = sender as GridView;
            gview.SetRowCellValue(e.RowHandle, gview.Columns["RowId"], Guid.NewGuid().ToString());
            gview.SetRowCellValue(e.RowHandle, gview.Columns["DI"], LUEDiv.EditValue);
            gview.SetRowCellValue(e.RowHandle, gview.Columns["Dept"], LUEDep.EditValue);
            gview.SetRowCellValue(e.RowHandle, gview.Columns["P"], LUEProject.EditValue);
            gview.SetRowCellValue(e.RowHandle, gview.Columns["PC"], LUEPC.EditValue);
            gview.SetRowCellValue(e.RowHandle, gview.Columns["CC"], LUECC.EditValue);
        }
        /// <summary>
        /// Before an editor opens on PMode, TrType, AcP or AmtP, UpdateCurrentRow posts the focused
        /// row's pending edits. A just-chosen PMode is then stored in the row when the editors that
        /// depend on it read it.
        /// </summary>
        private void GviewPayments_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (gviewPayments.FocusedColumn.FieldName == "PMode" || gviewPayments.FocusedColumn.FieldName == "TrType" || gviewPayments.FocusedColumn.FieldName == "AcP" || gviewPayments.FocusedColumn.FieldName == "AmtP")
            {
                gviewPayments.UpdateCurrentRow();
            }
        }
        /// <summary>
        /// Runs after an editor has opened. It adjusts the live editor, meaning its list or
        /// read-only state, according to the focused row's PMode, and for TrType it also resets the
        /// row's instrument cells.
        /// </summary>
        private void GviewPayments_ShownEditor(object sender, EventArgs e)
        {
            GridView gview = sender as GridView;
            if (gview.FocusedColumn.FieldName == "TrType")
            {

                LookUpEdit LUEitem = gview.ActiveEditor as LookUpEdit;
                if (LUEitem != null)
                {
                    // Null or DBNull PMode becomes "-1", which matches neither branch, so the
                    // editor keeps whatever list it already had.
                    string selectedType = gview.GetFocusedRowCellValue("PMode") != null ? gview.GetFocusedRowCellValue("PMode") != DBNull.Value ? gview.GetFocusedRowCellValue("PMode").ToString() : "-1" : "-1";
                    if (selectedType != null && selectedType.Equals("1"))
                    {

                        // PMode "1" loads the cash transfer list, forces TrType to 1 and clears
                        // instrument number, date (null) and details.
                        objTC.Loadtransfercash(LUEitem);
                        objTC.HideIdColumns(LUEitem);
                        gviewPayments.SetRowCellValue(gview.FocusedRowHandle, "TrType", 1);
                        gviewPayments.SetRowCellValue(gview.FocusedRowHandle, "INN", "");
                        gviewPayments.SetRowCellValue(gview.FocusedRowHandle, "IND", null);
                        gviewPayments.SetRowCellValue(gview.FocusedRowHandle, "INDE", "");
                    }
                    if (selectedType != null && selectedType.Equals("2"))
                    {
                        // PMode "2" loads the other transfer list, forces TrType to 2, clears
                        // number and details, and defaults the instrument date to today.
                        objTC.LoadTransfer(LUEitem);
                        objTC.HideIdColumns(LUEitem);
                        gviewPayments.SetRowCellValue(gview.FocusedRowHandle, "TrType", 2);
                        gviewPayments.SetRowCellValue(gview.FocusedRowHandle, "INN", "");
                        gviewPayments.SetRowCellValue(gview.FocusedRowHandle, "IND", DateTime.Today.Date);
                        gviewPayments.SetRowCellValue(gview.FocusedRowHandle, "INDE", "");
                    }

                }
            }

            if (gview.FocusedColumn.FieldName == "AcP")
            {
                LookUpEdit LUEitem = gview.ActiveEditor as LookUpEdit;
                if (LUEitem != null)
                {
                    // The list is rebuilt each time the AcP editor opens. It holds one account
                    // type for PMode "1" or "2" and stays empty for any other mode, which the last
                    // block below tests.
                    lstAccountTYpes = new List<string>();

                    string selectedType = gview.GetFocusedRowCellValue("PMode") != null ? gview.GetFocusedRowCellValue("PMode") != DBNull.Value ? gview.GetFocusedRowCellValue("PMode").ToString() : "-1" : "-1";
                    if (selectedType != null && selectedType.Equals("1"))
                    {
                        lstAccountTYpes.Add("199000002");
                        // GetString turns the one-item type list into the form
                        // loadMasterBasedonTypeLookUpEdits expects, and 1001 and TransType are
                        // passed with it.
                        objCMC.loadMasterBasedonTypeLookUpEdits(GetString(lstAccountTYpes), 1001, LUEitem, TransType);

                        objTC.HideMasterLookUpEditColumns(LUEitem);
                    }
                    if (selectedType != null && selectedType.Equals("2"))
                    {
                        lstAccountTYpes.Add("199000007");
                        objCMC.loadMasterBasedonTypeLookUpEdits(GetString(lstAccountTYpes), 1001, LUEitem, TransType);

                        objTC.HideMasterLookUpEditColumns(LUEitem);
                    }

                }

            }
            // The instrument number, date and details editors are read-only for PMode "1" and
            // editable for "2". Any other mode leaves ReadOnly untouched.
            if (gviewPayments.FocusedColumn.FieldName == "INN")
            {
                TextEdit gvTextEdit = gview.ActiveEditor as TextEdit;
                string selectedType = gview.GetFocusedRowCellValue("PMode") != null ? gview.GetFocusedRowCellValue("PMode") != DBNull.Value ? gview.GetFocusedRowCellValue("PMode").ToString() : "-1" : "-1";
                if (selectedType != null && selectedType.Equals("1"))
                {
                    gvTextEdit.ReadOnly = true;
                }
                if (selectedType != null && selectedType.Equals("2"))
                {
                    gvTextEdit.ReadOnly = false;
                }


            }
            if (gviewPayments.FocusedColumn.FieldName == "IND")
            {
                DateEdit gvDateEdit = gview.ActiveEditor as DateEdit;
                string selectedType = gview.GetFocusedRowCellValue("PMode") != null ? gview.GetFocusedRowCellValue("PMode") != DBNull.Value ? gview.GetFocusedRowCellValue("PMode").ToString() : "-1" : "-1";
                if (selectedType != null && selectedType.Equals("1"))
                {
                    gvDateEdit.ReadOnly = true;
                }
                if (selectedType != null && selectedType.Equals("2"))
                {
                    gvDateEdit.ReadOnly = false;
                }


            }
            if (gviewPayments.FocusedColumn.FieldName == "INDE")
            {
                TextEdit gvTextEdit = gview.ActiveEditor as TextEdit;
                string selectedType = gview.GetFocusedRowCellValue("PMode") != null ? gview.GetFocusedRowCellValue("PMode") != DBNull.Value ? gview.GetFocusedRowCellValue("PMode").ToString() : "-1" : "-1";
                if (selectedType != null && selectedType.Equals("1"))
                {
                    gvTextEdit.ReadOnly = true;
                }
                if (selectedType != null && selectedType.Equals("2"))
                {
                    gvTextEdit.ReadOnly = false;
                }


            }
            // This block runs after the type-filtered load above for the same AcP editor, and
            // reloads the list from table 11 of dsDbData only when no PMode-based list was loaded.
            // The two blocks must stay in this order, since this one reads the list built above.
            if (gview.FocusedColumn.FieldName == "AcP" && gview.ActiveEditor is LookUpEdit && lstAccountTYpes.Count == 0)
            {
                if (gview.GetFocusedRowCellValue("AcP") != null && gview.GetFocusedRowCellValue("AcP") != DBNull.Value)
                {
                    String strObjItemCode = gview.GetFocusedRowCellValue("AcP").ToString();
                }
                // When the open AcP editor has no value yet, an extra "-1" argument is passed to
                // loadMasterLookUpEdits; otherwise the call has no extra argument.
                if (((DevExpress.XtraEditors.LookUpEdit)gview.ActiveEditor).EditValue != null)
                {
                    objCMC.loadMasterLookUpEdits(dsDbData.Tables[11], 1001, (DevExpress.XtraEditors.LookUpEdit)gview.ActiveEditor, TransType);
                }
                else
                {
                    objCMC.loadMasterLookUpEdits(dsDbData.Tables[11], 1001, (DevExpress.XtraEditors.LookUpEdit)gview.ActiveEditor, TransType, "-1");
                }
                objTC.HideMasterLookUpEditColumns((DevExpress.XtraEditors.LookUpEdit)gview.ActiveEditor);

            }
        }
        /// <summary>
        /// Only amount edits trigger CalSummaryDetails, and not while check is true, such as during
        /// programmatic loads.
        /// </summary>
        private void GviewPayments_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (e.Column.FieldName == "AmtP" && !check)
            {
                CalSummaryDetails();
            }
        }
        /// <summary>
        /// Each call makes a new empty table and binds it, replacing whatever rows the grid had.
        /// </summary>
        private void RetrivePaymentData()
        {
            // Every column in objColPay becomes an untyped (string) DataColumn except "AmtP", which
            // is decimal so the footer Sum can total it.
            DataTable dtable = new DataTable("Payments");
            for (int i = 0; i < objColPay.Count; i++)
            {
                dtable.Columns.Add(new DataColumn(objColPay[i].FieldName, objColPay[i].FieldName == "AmtP" ? typeof(decimal) : typeof(string)));
            }

            gridPayments.DataSource = dtable;


            // The plain Sum footer has no tag; the two Custom items carry tags "CH" and "DE", and
            // gviewPayments_CustomSummaryCalculate reads those tags to pick a PMode.
            gviewPayments.Columns["AmtP"].Summary.Add(DevExpress.Data.SummaryItemType.Sum, "AmtP", "Total={0:n2}");
            amountP.Summary.AddRange(new GridSummaryItem[] {
            new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Custom, "AmtP", "Cash={0:n2}", "CH"),
            new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Custom, "AmtP", "Cheque={0:n2}", "DE") });
        }
        /// <summary>
        /// Sums weightField over rows whose valueField, as a string, equals CheckValue. For
        /// example, rows (PMode "1", 500), (PMode "2", 300) and (PMode "1", 200) with CheckValue
        /// "1" give 700. A null view or missing weight column returns 0M, and any exception during
        /// the loop returns 0M for the whole total. The result is a boxed decimal.
        /// </summary>
        public static Object GetCallPayments(GridView view, string weightField, string valueField, string CheckValue)
        {
            if (view == null) return 0M;
            //Get column and value for Weight and Value columns

            GridColumn weightColumn = view.Columns[weightField];
            GridColumn valueColumn = view.Columns[valueField];
            if (weightColumn == null) return 0M;
            try
            {
                decimal totalValue = 0;

                for (int i = 0; i < view.DataRowCount; i++)
                {
                    // The new-item row is skipped so a half-entered row is never counted.
                    if (!view.IsNewItemRow(i))
                    {
                        object rowValue;
                        // The match compares strings, so a PMode stored as the number 1 or the
                        // string "1" both equal "1"; a null or DBNull PMode converts to an empty
                        // string and never matches "1" or "2".
                        if (Convert.ToString(view.GetRowCellValue(i, valueColumn)) == CheckValue)
                        {
                            rowValue = view.GetRowCellValue(i, weightColumn);
                        }
                        else
                        {
                            rowValue = null;
                        }

                        // Null or DBNull amounts count as zero, and non-matching rows get null
                        // here, so they also add zero.
                        decimal val = rowValue == DBNull.Value || rowValue == null ? 0 : Convert.ToDecimal(rowValue);

                        totalValue += val;
                    }
                }

                if (totalValue == 0) return 0M;
                return totalValue;
            }
            catch
            {
                return 0M;
            }
        }
        /// <summary>
        /// Sets TotalValue on every call whatever e.SummaryProcess is, computing the whole total by
        /// scanning the view rather than adding one row at a time. "CH" totals PMode "1" (shown as
        /// Cash) and "DE" totals PMode "2" (shown as Cheque).
        /// </summary>
        private void gviewPayments_CustomSummaryCalculate(object sender, DevExpress.Data.CustomSummaryEventArgs e)
        {
            string item = (string)((DevExpress.XtraGrid.GridColumnSummaryItem)(e.Item)).Tag;

            GridView view = sender as GridView;
            if (item == "CH")
            {
                e.TotalValue = GetCallPayments(view, "AmtP", "PMode", "1");
            }
            if (item == "DE")
            {
                e.TotalValue = GetCallPayments(view, "AmtP", "PMode", "2");

            }

        }
        /// <summary>
        /// Right-aligns amount cells so decimal values line up under the footer totals.
        /// </summary>
        private void GviewPayments_RowCellDefaultAlignment(object sender, RowCellAlignmentEventArgs e)
        {
            if (e.Column.FieldName == "AmtP")
            {
                e.HorzAlignment = HorzAlignment.Far;
            }
        }
        #endregion
    }
}
