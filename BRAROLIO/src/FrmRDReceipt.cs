/*
 * Builds and runs two editable DevExpress grids on a receipt form: a paid-details grid
 * (GVAdditionalAccounts) and an installments grid (GVInstallments). Each grid gets its column
 * objects, view options and event handlers. It then gets a DataTable with a date column "D", a
 * decimal column "Amt" and a hidden string "RowId", built from the grid's column list and bound as
 * its DataSource. New rows start with a zero amount and a fresh GUID. ValidateRow rejects a zero
 * amount, so the user must enter one before leaving the row. In the paid grid, date edits are held
 * between the open date and the voucher date and may not fall before any other row's date.
 * Handlers that write cells detach themselves from CellValueChanged first so their own writes do
 * not re-enter them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Entities;
using DevExpress.XtraEditors.Repository;

namespace BRAROLIO
{
    public partial class FrmRDReceipt : DevExpress.XtraEditors.XtraForm
    {
        #region Declaration

        /// <summary>
        /// When IsDelete is true, both grids' ProcessGridKey handlers ignore the delete key
        /// combination. When check is true, GVAdditionalAccounts_CellValueChanged does nothing at
        /// all.
        /// </summary>
        private bool IsClearData, IsDelete, check, IsUpdate;
        /// <summary>
        /// dtAA and dtIns are created anew by the two Retrive methods and bound as the grids'
        /// DataSource. Both ValidateRow handlers cast DataSource back to DataTable, so the binding
        /// must stay a DataTable.
        /// </summary>
        private DataTable dtAA, dtIns;
        private int VNumber, AllowMVSeries, ScrollNumber;
        private bool CheckTab, checkMaster, IsDateChange, IsEdit;
        private DataTable dtT;
        #endregion

        #region Form controls
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel4;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private System.Windows.Forms.Panel panel5;
        private DevExpress.XtraEditors.LabelControl lblVN;
        private DevExpress.XtraEditors.LookUpEdit lueMemberName;
        /// <summary>
        /// deDate is the exclusive upper bound for dates typed into the paid grid's D column; a
        /// date equal to it is rejected.
        /// </summary>
        private DevExpress.XtraEditors.DateEdit deDate;
        private DevExpress.XtraEditors.LabelControl lblMemberName;
        private DevExpress.XtraEditors.LabelControl lblAccountNo;
        private DevExpress.XtraEditors.LabelControl lblDateEdit;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private DevExpress.XtraEditors.LabelControl lblBranch;
        private DevExpress.XtraEditors.LookUpEdit lueBranch;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarButtonItem tbtnEdit;
        private DevExpress.XtraBars.BarButtonItem tbtnSave;
        private DevExpress.XtraBars.BarSubItem tbtnPrint;
        private DevExpress.XtraBars.BarButtonItem tbtnSMS;
        private DevExpress.XtraBars.BarButtonItem tbtnMail;
        private DevExpress.XtraBars.BarButtonItem tbtnDraft;
        private DevExpress.XtraBars.BarButtonItem tbtnRefresh;
        private DevExpress.XtraBars.BarSubItem tbtnConfig;
        private DevExpress.XtraBars.BarButtonItem ConfigureSettimngs;
        private DevExpress.XtraBars.BarButtonItem CreateOrModifySMs;
        private DevExpress.XtraBars.BarButtonItem FizSixeAllColumns;
        private DevExpress.XtraBars.BarButtonItem tbtnPreview;
        private DevExpress.XtraBars.BarSubItem tbtnHelp;
        private DevExpress.XtraBars.BarButtonItem GeneralInfo;
        private DevExpress.XtraBars.BarButtonItem VoucherNo;
        private DevExpress.XtraBars.BarButtonItem SharesClosing;
        private DevExpress.XtraBars.BarButtonItem tbtnClear;
        private DevExpress.XtraBars.BarButtonItem tbtnReport;
        private DevExpress.XtraBars.BarButtonItem tbtnDelete;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem tbtn;
        private DevExpress.XtraBars.BarButtonItem barButtonItem4;
        public DevExpress.XtraEditors.TextEdit txtVSeries;
        public DevExpress.XtraEditors.ComboBoxEdit LUEVSeries;
        public DevExpress.XtraEditors.TextEdit txtVNumber;
        private DevExpress.XtraBars.BarButtonItem btnAccountDetails;
        private DevExpress.XtraBars.BarSubItem btSMS;
        private DevExpress.XtraBars.BarButtonItem ShareClosingGrid2;
        private DevExpress.XtraEditors.PictureEdit pedForward;
        private DevExpress.XtraEditors.PictureEdit pedBackward;
        private DevExpress.XtraEditors.LabelControl lblMVno;
        private DevExpress.XtraTab.XtraTabPage xtpPaidDetails;
        private DevExpress.XtraTab.XtraTabPage xtpTransfers;
        private DevExpress.XtraGrid.GridControl gcTransfers;
        private DevExpress.XtraGrid.Views.Grid.GridView gvTransfers;
        private DevExpress.XtraBars.BarButtonItem ShowScrolDetails;
        private DevExpress.XtraBars.BarButtonItem brAddPrintFormat;
        private DevExpress.XtraBars.BarButtonItem brDeletePrintFormat;
        private DevExpress.XtraEditors.LabelControl lblOpenDate;
        /// <summary>
        /// deOpenDate is the inclusive lower bound for paid-grid dates. A rejected date is also
        /// reset to this value.
        /// </summary>
        private DevExpress.XtraEditors.DateEdit deOpenDate;
        private DevExpress.XtraEditors.LabelControl lblMaturityDate;
        private DevExpress.XtraEditors.DateEdit deMaturityDate;
        private DevExpress.XtraEditors.TextEdit txtInstallment;
        private DevExpress.XtraEditors.LabelControl lblInstallment;
        private DevExpress.XtraEditors.TextEdit txtPendingInstallment;
        private DevExpress.XtraEditors.LabelControl lblPendingInstallment;
        private DevExpress.XtraEditors.LookUpEdit lueChargesAccount;
        private DevExpress.XtraEditors.LabelControl lblChargesAccount;
        private DevExpress.XtraEditors.LabelControl lblChargesAdjusted;
        private DevExpress.XtraEditors.TextEdit txtChargesAdjusted;
        private DevExpress.XtraEditors.LabelControl lblInstallmentAdjusted;
        private DevExpress.XtraEditors.TextEdit txtInstallmentAdjusted;
        private DevExpress.XtraEditors.LabelControl lblReceivedAmount;
        private DevExpress.XtraEditors.TextEdit txtReceivedAmount;
        private DevExpress.XtraTab.XtraTabPage tpInstallments;
        private DevExpress.XtraGrid.GridControl GCInstallments;
        private DevExpress.XtraGrid.Views.Grid.GridView GVInstallments;
        private DevExpress.XtraGrid.GridControl GCAdditionalAccounts;
        private DevExpress.XtraGrid.Views.Grid.GridView GVAdditionalAccounts;
        #endregion

        #region Grid Controls

        #region Paid Details grid events
        /// <summary>
        /// The order of steps matters. Columns are configured and collected, added to the view, and
        /// events are wired. Only then is the DataTable built from the same column list and bound,
        /// and the Amt summary needs the column already present in the view. Formatting settings
        /// come last.
        /// </summary>
        private void CreatePaidDetailsGrid()
        {
            #region Rowid
            AARowId.Caption = "RowID";
            // RowId is hidden but still bound, so each row carries the GUID that InitNewRow writes
            // into it.
            AARowId.FieldName = "RowId";
            AARowId.Visible = false;
            AARowId.ToolTip = "1";
            #endregion

            #region AADate
            AADate.Caption = "Date*";
            AADate.Name = "Date*";
            // "D" is both the binding name and the DataTable column name. The handlers look cells
            // up by "D" and "Amt" as strings, so a rename must be made in every place.
            AADate.FieldName = "D";
            AADate.Visible = true;
            AADate.ColumnEdit = RepAADate;
            AADate.Width = 140;
            #endregion

            #region AAAmount
            AAAmount.Caption = "Amount*";
            AAAmount.Name = "Amount*";
            AAAmount.FieldName = "Amt";
            AAAmount.Visible = true;
            AAAmount.ColumnEdit = RepAAAmount;
            AAAmount.Width = 150;
            #endregion

            #region AddCols
            // The order of this list sets the column order of dtAA and of the AddRange below:
            // date, amount, then the hidden id.
            objAACol.Add(AADate);
            objAACol.Add(AAAmount);
            objAACol.Add(AARowId);
            #endregion

            // With ImmediateUpdateRowPosition off, an edited row is not repositioned while it is
            // being edited.
            GVAdditionalAccounts.OptionsBehavior.ImmediateUpdateRowPosition = false;
            GVAdditionalAccounts.OptionsFilter.AllowFilterEditor = false;
            GVAdditionalAccounts.OptionsView.ShowGroupPanel = false;
            GVAdditionalAccounts.OptionsView.ShowFooter = true;
            GVAdditionalAccounts.OptionsView.ColumnAutoWidth = false;
            // The new-item row sits at the bottom. ValidateRow checks for it with IsNewItemRow, so
            // it is validated even when the table has no rows yet.
            GVAdditionalAccounts.OptionsView.NewItemRowPosition = NewItemRowPosition.Bottom;
            GVAdditionalAccounts.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            GVAdditionalAccounts.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            GVAdditionalAccounts.OptionsCustomization.AllowSort = false;
            GVAdditionalAccounts.OptionsCustomization.AllowColumnMoving = false;
            GVAdditionalAccounts.Appearance.HeaderPanel.Font = new Font("Palatino Linotype", 11);
            // Must run before RetriveLoanAdditionalAccountsGridColumns, which looks up
            // Columns["Amt"] to attach the footer sum; without the column, that lookup returns
            // nothing.
            this.GVAdditionalAccounts.Columns.AddRange(objAACol.ToArray());

            #region Grid Events
            // Each call to this method subscribes all of these handlers again. A second call would
            // make every handler run twice per event, so the method should run once per form.
            this.GCAdditionalAccounts.ProcessGridKey += new System.Windows.Forms.KeyEventHandler(this.GCAdditionalAccounts_ProcessGridKey);
            this.GVAdditionalAccounts.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.GVAdditionalAccounts_ValidateRow);
            this.GVAdditionalAccounts.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(this.GVAdditionalAccounts_InitNewRow);
            this.GVAdditionalAccounts.CustomDrawRowIndicator += new RowIndicatorCustomDrawEventHandler(this.GVAdditionalAccounts_CustomDrawRowIndicator);
            this.GVAdditionalAccounts.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(this.GVAdditionalAccounts_InvalidRowException);
            string newguid = System.Guid.NewGuid().ToString();
            this.GVAdditionalAccounts.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.GVAdditionalAccounts_CellValueChanged);
            GVAdditionalAccounts.ShownEditor += GVAdditionalAccounts_ShownEditor;
            this.GVAdditionalAccounts.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.GVAdditionalAccounts_ShowingEditor);
            this.GVAdditionalAccounts.RowCellDefaultAlignment += new DevExpress.XtraGrid.Views.Base.RowCellAlignmentEventHandler(GVAdditionalAccounts_RowCellDefaultAlignment);
            // A 40-pixel indicator leaves room for the 1-based row numbers drawn by
            // GVAdditionalAccounts_CustomDrawRowIndicator.
            GVAdditionalAccounts.IndicatorWidth = 40;
            #endregion

            #region Retrieve Columns
            // Builds dtAA from objAACol, binds it and adds the Amt sum. It depends on objAACol
            // being filled and the columns added above.
            this.RetriveLoanAdditionalAccountsGridColumns();
            #endregion

            // Runs after binding so widths fit the headers and data. It can replace the Width
            // values of 140 and 150 set above.
            GVAdditionalAccounts.BestFitColumns();

            #region Set grid fonts
            objTC.SetGridFont(GVAdditionalAccounts, new System.Drawing.Font("Palatino Linotype", 11));
            #endregion

            #region Set User date format for DateTime columns
            // The settings are applied to the repository items RepAADate and RepAAAmount, not to
            // the columns, so every cell edited through those editors picks them up.
            objTC.GetUserDateFormatForGrid(RepAADate);
            #endregion

            #region Set User Set Round Off to Amount columns
            objTC.GetUserSetDecimalRoundOffValueForGrid(RepAAAmount);
            #endregion

        }
        /// <summary>
        /// Rows with a zero or DBNull amount are rejected. The value checked is the focused row's
        /// amount, not e.RowHandle's. With an empty table only the pending new row is checked.
        /// </summary>
        private void GVAdditionalAccounts_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            GridColumn gcDebitOrCredit = view.Columns["Amt"];
            // Validation only runs when the bound table already has rows or the row is the
            // new-item row. Any other row with an empty table passes untouched.
            if (((DataTable)GCAdditionalAccounts.DataSource).Rows.Count >= 1 || view.IsNewItemRow(e.RowHandle))
            {
                // DBNull is treated as 0. A blank amount is therefore rejected in the same way as
                // an amount of 0.00.
                decimal _Amount = view.GetRowCellValue(view.FocusedRowHandle, gcDebitOrCredit) is DBNull ? 0 : Convert.ToDecimal(view.GetRowCellValue(view.FocusedRowHandle, gcDebitOrCredit));
                if (_Amount == 0)
                {
                    // SetColumnError shows the message on the Amt cell. Setting e.Valid to false
                    // keeps the row from being committed. GVAdditionalAccounts_InvalidRowException
                    // suppresses the grid's own prompt, so this cell error is the only feedback.
                    view.SetColumnError(gcDebitOrCredit, "Please Enter Amount");
                    e.Valid = false;
                    return;
                }
                else
                {
                    // Clears every column error on the row, not only Amt's, once the amount is
                    // non-zero.
                    view.ClearColumnErrors();
                    e.Valid = true;
                }
            }
        }
        /// <summary>
        /// The table's columns follow objAACol, so the grid columns must be added to that list
        /// first. "D" is typed DateTime and Amt decimal. RowId keeps DataColumn's default type, string.
        /// </summary>
        private void RetriveLoanAdditionalAccountsGridColumns()
        {
            dtAA = new DataTable("AdditionalAccounts");
            // One DataColumn is made for each grid column, named after its FieldName, so the grid
            // columns bind by name to the table's columns.
            for (int i = 0; i < objAACol.Count; i++)
            {
                DataColumn dc = new DataColumn();
                if (objAACol[i].FieldName == "D")
                {
                    dc.DataType = typeof(System.DateTime);
                }
                else if (objAACol[i].FieldName == "Amt")
                {
                    dc.DataType = typeof(System.Decimal);
                }
                dc.ColumnName = objAACol[i].FieldName;
                dtAA.Columns.Add(dc);
            }
            // Binding replaces any earlier DataSource, so rows in a previous dtAA are no longer
            // shown.
            GCAdditionalAccounts.DataSource = dtAA;
            // The footer shows the sum of Amt with two decimals. For example, rows of 1000 and
            // 234.5 display as 1,234.50 under a culture that uses comma grouping.
            GVAdditionalAccounts.Columns["Amt"].Summary.Add(DevExpress.Data.SummaryItemType.Sum, "Amt", "{0:n2}");
        }
        private void GCAdditionalAccounts_ProcessGridKey(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // While IsDelete is true the key is left to the grid's default handling.
            if (!IsDelete)
            {
                DevExpress.XtraGrid.Views.Grid.GridView view = (sender as GridControl).FocusedView as DevExpress.XtraGrid.Views.Grid.GridView;
                // KeyData carries the modifier bits, so this matches only that exact combination
                // with Shift. The same key with Ctrl or Alt added does not match.
                if (e.KeyData == (Keys.MButton | Keys.Back | Keys.Space | Keys.Shift | Keys.RButton))
                {
                    // Deletes the selected rows from the view, which removes them from dtAA.
                    // e.Handled stops the grid from also processing the key.
                    view.DeleteSelectedRows();
                    e.Handled = true;
                }
            }
        }
        private void GVAdditionalAccounts_InitNewRow(object sender, DevExpress.XtraGrid.Views.Grid.InitNewRowEventArgs e)
        {
            try
            {
                GridView view = sender as GridView;
                // SetRowCellValue raises CellValueChanged. Detaching first keeps the defaults
                // written below from running the change handler.
                this.GVAdditionalAccounts.CellValueChanged -= new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.GVAdditionalAccounts_CellValueChanged);
                // A new row starts at 0.00. GVAdditionalAccounts_ValidateRow rejects zero, so an
                // untouched new row cannot be committed until an amount is typed.
                view.SetRowCellValue(e.RowHandle, view.Columns["Amt"], 0.00M);
                // Each new row gets its own GUID string in the hidden RowId, so two rows with
                // equal date and amount can still be told apart.
                view.SetRowCellValue(e.RowHandle, view.Columns["RowId"], System.Guid.NewGuid().ToString());
                this.GVAdditionalAccounts.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.GVAdditionalAccounts_CellValueChanged);
            }
            catch
            {
                // Re-attaches the handler if a write above throws. Without this, the grid would
                // stop reacting to cell changes after one failure.
                this.GVAdditionalAccounts.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.GVAdditionalAccounts_CellValueChanged);
            }
        }
        private void GVAdditionalAccounts_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            // Only data rows have handles of 0 or more. The new-item row and other negative
            // handles keep their default indicator, and handle 0 shows "1".
            if (e.RowHandle >= 0)
            {
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
        }
        private void GVAdditionalAccounts_InvalidRowException(object sender, DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventArgs e)
        {
            // NoAction suppresses the grid's default message box for a row rejected by
            // ValidateRow. The column error set there is the only feedback shown.
            e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.NoAction;
        }
        private void GVAdditionalAccounts_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // While check is true, neither the date rules nor the amount loop run, so cells can be
            // written in bulk without prompts.
            if (!check)
            {
                if (e.Column.FieldName == "D")
                {
                    try
                    {
                        // Detached because the corrections below call SetRowCellValue on the same
                        // column. The handler would otherwise re-enter itself for each correction.
                        this.GVAdditionalAccounts.CellValueChanged -= new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.GVAdditionalAccounts_CellValueChanged);
                        // Cells that are null, or whose text equals the fixed date string, are
                        // skipped without any check.
                        if (GVAdditionalAccounts.GetRowCellValue(e.RowHandle, "D") != null && Convert.ToString(GVAdditionalAccounts.GetRowCellValue(e.RowHandle, "D")) != "01-01-0001 12:00:00 AM")
                        {
                            bool valid = true;

                            // The open date is inclusive and the voucher date exclusive. With an
                            // open date of 1 April and a voucher date of 10 April, 1 to 9 April
                            // are accepted, and 10 April or 31 March are reset.
                            if (Convert.ToDateTime(GVAdditionalAccounts.GetRowCellValue(e.RowHandle, "D")) < deOpenDate.DateTime.Date ||
                                Convert.ToDateTime(GVAdditionalAccounts.GetRowCellValue(e.RowHandle, "D")) >= deDate.DateTime.Date)
                            {
                                XtraMessageBox.Show("Please Enter valid Date", this.Text);
                                valid = false;
                                // After a reset to the open date, valid is false and the ordering
                                // loop is skipped. The reset value is not compared with the other
                                // rows.
                                GVAdditionalAccounts.SetRowCellValue(e.RowHandle, "D", deOpenDate.DateTime.Date);
                            }

                            if (valid)
                            {
                                // The edited date is compared with every other dated row, above or
                                // below it. Each time it is earlier, it is raised to that row's
                                // date and a message is shown.
                                for (int j = 0; j < GVAdditionalAccounts.DataRowCount; j++)
                                {
                                    if (GVAdditionalAccounts.GetRowCellValue(j, "D") != null && Convert.ToString(GVAdditionalAccounts.GetRowCellValue(j, "D")) != "01-01-0001 12:00:00 AM" && j != e.RowHandle)
                                    {
                                        try
                                        {
                                            // Comparisons use the value as already raised. With
                                            // rows dated 5 Jan and 10 Jan and a new row entered as
                                            // 3 Jan, it is raised to 5 Jan and then to 10 Jan,
                                            // with two messages.
                                            if (Convert.ToDateTime(GVAdditionalAccounts.GetRowCellValue(e.RowHandle, "D")) < Convert.ToDateTime(GVAdditionalAccounts.GetRowCellValue(j, "D")))
                                            {
                                                XtraMessageBox.Show("Please Enter valid Date", this.Text);
                                                GVAdditionalAccounts.SetRowCellValue(e.RowHandle, "D", GVAdditionalAccounts.GetRowCellValue(j, "D"));
                                            }
                                        }
                                        catch (Exception ex)
                                        {
                                        }
                                    }
                                }
                            }
                        }
                        // Reattached on the normal path. The catch below does the same if any step
                        // throws, so the handler is never left detached.
                        this.GVAdditionalAccounts.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.GVAdditionalAccounts_CellValueChanged);
                    }
                    catch (Exception ex)
                    {
                        this.GVAdditionalAccounts.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.GVAdditionalAccounts_CellValueChanged);
                    }
                }
                if (e.Column.FieldName == "Amt")
                {
                    this.GVAdditionalAccounts.CellValueChanged -= new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.GVAdditionalAccounts_CellValueChanged);
                    decimal tAmount = new decimal();
                    tAmount = 0;
                    for (int j = 0; j < GVAdditionalAccounts.DataRowCount; j++)
                    {
                        // A cell that cannot be converted to decimal adds nothing, through the
                        // catch, so one bad cell does not stop the loop.
                        try
                        {
                            tAmount += Convert.ToDecimal(GVAdditionalAccounts.GetRowCellValue(j, "Amt"));
                        }
                        catch
                        {
                            tAmount = tAmount + 0;
                        }
                    }
                    this.GVAdditionalAccounts.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.GVAdditionalAccounts_CellValueChanged);
                }
            }
        }
        private void GVAdditionalAccounts_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // UpdateCurrentRow posts the focused row's pending values to dtAA before an editor
            // opens on Amt or D. Focus on any other column skips this.
            if (GVAdditionalAccounts.FocusedColumn.FieldName == "Amt")
            {
                this.GVAdditionalAccounts.UpdateCurrentRow();
            }
            if (GVAdditionalAccounts.FocusedColumn.FieldName == "D")
            {
                this.GVAdditionalAccounts.UpdateCurrentRow();
            }
        }
        private void GVAdditionalAccounts_ShownEditor(object sender, EventArgs e)
        {
        }
        private void GVAdditionalAccounts_RowCellDefaultAlignment(object sender, DevExpress.XtraGrid.Views.Base.RowCellAlignmentEventArgs e)
        {
            // Amounts are right-aligned so their digits line up. The date and id columns keep the
            // default alignment.
            if (e.Column.FieldName == "Amt")
            {
                e.HorzAlignment = DevExpress.Utils.HorzAlignment.Far;
            }
        }
        #endregion

        #region Installments grid events
        /// <summary>
        /// Builds the installments grid with the same steps and order as CreatePaidDetailsGrid:
        /// collect columns, set options, wire events, then build and bind dtIns. Like that method,
        /// it subscribes its handlers on every call.
        /// </summary>
        private void CreateInsDetailsGrid()
        {
            #region Rowid
            InsRowId.Caption = "RowID";
            InsRowId.FieldName = "RowId";
            InsRowId.Visible = false;
            InsRowId.ToolTip = "1";
            #endregion

            #region InsDate
            InsDate.Caption = "Date*";
            InsDate.Name = "Date*";
            // The same "D", "Amt" and "RowId" names are used here. The installments handlers and
            // dtIns depend on these strings matching.
            InsDate.FieldName = "D";
            InsDate.Visible = true;
            InsDate.ColumnEdit = RepInsDate;
            InsDate.Width = 140;
            #endregion

            #region InsAmount
            InsAmount.Caption = "Amount*";
            InsAmount.Name = "Amount*";
            InsAmount.FieldName = "Amt";
            InsAmount.Visible = true;
            InsAmount.ColumnEdit = RepInsAmount;
            InsAmount.Width = 150;
            #endregion

            #region AddCols
            // Sets the column order of dtIns and of the AddRange below: date, amount, then the
            // hidden id.
            objInsCol.Add(InsDate);
            objInsCol.Add(InsAmount);
            objInsCol.Add(InsRowId);
            #endregion

            // These options match the paid grid: new-item row at the bottom, footer shown, no
            // sorting or column moving, and add and delete allowed.
            GVInstallments.OptionsBehavior.ImmediateUpdateRowPosition = false;
            GVInstallments.OptionsFilter.AllowFilterEditor = false;
            GVInstallments.OptionsView.ShowGroupPanel = false;
            GVInstallments.OptionsView.ShowFooter = true;
            GVInstallments.OptionsView.ColumnAutoWidth = false;
            GVInstallments.OptionsView.NewItemRowPosition = NewItemRowPosition.Bottom;
            GVInstallments.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            GVInstallments.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            GVInstallments.OptionsCustomization.AllowSort = false;
            GVInstallments.OptionsCustomization.AllowColumnMoving = false;
            GVInstallments.Appearance.HeaderPanel.Font = new Font("Palatino Linotype", 11);
            // Must come before RetriveInstallmentsGridColumns, which attaches the footer sum
            // through Columns["Amt"].
            this.GVInstallments.Columns.AddRange(objInsCol.ToArray());

            #region Grid Events
            // GCInstallments routes its keys to GVCnstallments_ProcessGridKey, the handler defined
            // below.
            this.GCInstallments.ProcessGridKey += new System.Windows.Forms.KeyEventHandler(this.GVCnstallments_ProcessGridKey);
            this.GVInstallments.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.GVInstallments_ValidateRow);
            this.GVInstallments.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(this.GVInstallments_InitNewRow);
            this.GVInstallments.CustomDrawRowIndicator += new RowIndicatorCustomDrawEventHandler(this.GVInstallments_CustomDrawRowIndicator);
            this.GVInstallments.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(this.GVInstallments_InvalidRowException);
            string airguid = System.Guid.NewGuid().ToString();
            this.GVInstallments.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.GVInstallments_CellValueChanged);
            GVInstallments.ShownEditor += GVInstallments_ShownEditor;
            this.GVInstallments.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.GVInstallments_ShowingEditor);
            this.GVInstallments.RowCellDefaultAlignment += new DevExpress.XtraGrid.Views.Base.RowCellAlignmentEventHandler(GVInstallments_RowCellDefaultAlignment);
            GVInstallments.IndicatorWidth = 40;
            #endregion

            #region Retrieve Columns
            // Builds dtIns from objInsCol and binds it to GCInstallments, so objInsCol must
            // already be filled.
            this.RetriveInstallmentsGridColumns();
            #endregion

            // Runs after binding and may override the widths of 140 and 150 set above.
            GVInstallments.BestFitColumns();

            #region Set grid fonts
            objTC.SetGridFont(GVInstallments, new System.Drawing.Font("Palatino Linotype", 11));
            #endregion

            #region Set User date format for DateTime columns
            // The settings go on the repository editors RepInsDate and RepInsAmount, so all cells
            // edited through them share the settings.
            objTC.GetUserDateFormatForGrid(RepInsDate);
            #endregion

            #region Set User Set Round Off to Amount columns
            objTC.GetUserSetDecimalRoundOffValueForGrid(RepInsAmount);
            #endregion

        }
        /// <summary>
        /// Same rule as the paid grid: the focused row's amount must be non-zero and not DBNull,
        /// and with an empty table only the pending new row is checked.
        /// </summary>
        private void GVInstallments_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            GridColumn gcDebitOrCredit = view.Columns["Amt"];
            // The table-row count is read from GCInstallments.DataSource, which must be the
            // DataTable bound in RetriveInstallmentsGridColumns.
            if (((DataTable)GCInstallments.DataSource).Rows.Count >= 1 || view.IsNewItemRow(e.RowHandle))
            {
                // A blank amount reads as DBNull and counts as 0, so it fails the same way as
                // 0.00.
                decimal _Amount = view.GetRowCellValue(view.FocusedRowHandle, gcDebitOrCredit) is DBNull ? 0 : Convert.ToDecimal(view.GetRowCellValue(view.FocusedRowHandle, gcDebitOrCredit));
                if (_Amount == 0)
                {
                    // The error appears on the Amt cell. GVInstallments_InvalidRowException keeps
                    // the grid from adding its own prompt.
                    view.SetColumnError(gcDebitOrCredit, "Please Enter Amount");
                    e.Valid = false;
                    return;
                }
                else
                {
                    view.ClearColumnErrors();
                    e.Valid = true;
                }
            }
        }
        /// <summary>
        /// The columns come from objInsCol, so that list must be filled before this method runs.
        /// D is DateTime, Amt is decimal and RowId is a string.
        /// </summary>
        private void RetriveInstallmentsGridColumns()
        {
            dtIns = new DataTable("Installments");
            // Creates one DataColumn per collected grid column, named after its FieldName so the
            // grid binds to it by name.
            for (int i = 0; i < objInsCol.Count; i++)
            {
                DataColumn dc = new DataColumn();
                if (objInsCol[i].FieldName == "D")
                {
                    dc.DataType = typeof(System.DateTime);
                }
                else if (objInsCol[i].FieldName == "Amt")
                {
                    dc.DataType = typeof(System.Decimal);
                }
                dc.ColumnName = objInsCol[i].FieldName;
                dtIns.Columns.Add(dc);
            }
            // Replaces any earlier binding, so rows in a previous dtIns no longer appear.
            GCInstallments.DataSource = dtIns;
            // Adds a footer sum of Amt with two decimals. For example, 500 and 250.25 display as
            // 750.25.
            GVInstallments.Columns["Amt"].Summary.Add(DevExpress.Data.SummaryItemType.Sum, "Amt", "{0:n2}");
        }
        private void GVCnstallments_ProcessGridKey(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // When IsDelete is true the key falls through to the grid's default handling.
            if (!IsDelete)
            {
                DevExpress.XtraGrid.Views.Grid.GridView view = (sender as GridControl).FocusedView as DevExpress.XtraGrid.Views.Grid.GridView;
                // Only this exact flag combination with Shift matches, because KeyData includes
                // the modifier bits.
                if (e.KeyData == (Keys.MButton | Keys.Back | Keys.Space | Keys.Shift | Keys.RButton))
                {
                    // Deleting the selected rows removes them from dtIns. Handled stops the grid
                    // from acting on the key as well.
                    view.DeleteSelectedRows();
                    e.Handled = true;
                }
            }
        }
        private void GVInstallments_InitNewRow(object sender, DevExpress.XtraGrid.Views.Grid.InitNewRowEventArgs e)
        {
            try
            {
                GridView view = sender as GridView;
                // Detached so the two default writes below do not raise
                // GVInstallments_CellValueChanged.
                this.GVInstallments.CellValueChanged -= new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.GVInstallments_CellValueChanged);
                // A zero start amount means GVInstallments_ValidateRow rejects the row until an
                // amount is entered.
                view.SetRowCellValue(e.RowHandle, view.Columns["Amt"], 0.00M);
                // Gives each installment row its own GUID string in the hidden RowId column.
                view.SetRowCellValue(e.RowHandle, view.Columns["RowId"], System.Guid.NewGuid().ToString());
                this.GVInstallments.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.GVInstallments_CellValueChanged);
            }
            catch
            {
                // If a write above throws, the handler is attached again so later cell changes are
                // still handled.
                this.GVInstallments.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.GVInstallments_CellValueChanged);
            }
        }
        private void GVInstallments_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            // Data rows get 1-based numbers: handle 0 shows "1" and handle 4 shows "5". Negative
            // handles, such as the new-item row, keep the default indicator.
            if (e.RowHandle >= 0)
            {
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
        }
        private void GVInstallments_InvalidRowException(object sender, DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventArgs e)
        {
            // Suppresses the grid's default dialog for a rejected installment row. The Amt column
            // error from ValidateRow is what the user sees.
            e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.NoAction;
        }
        #endregion

        #endregion
    }
}
