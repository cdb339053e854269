/*
 * Lets the user enter a property release together with its list of payment lines, kept in an
 * editable grid on the payment tab. The constructor builds the grid once: it configures the
 * columns, binds them to an in-memory DataTable and wires the grid events. When an account cell
 * changes, the edit handler rejects accounts already used on another row, resets that row's
 * instrument fields and fills its amount from the total in txtAmount. The editor events then
 * decide per row whether the instrument cells can be edited, based on the account type of the
 * row's account. Handlers that write cells detach themselves first, so their own writes do not
 * trigger them again.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Newtonsoft.Json;
using System.Drawing;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using System.Drawing.Drawing2D;
using System.Linq;
using System.ComponentModel.Design;
namespace BRAROLIO
{
    public partial class FrmReleaseProperties : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Passed to loadMasterLookUpEdits whenever the Account cell editor opens, so the list
        /// shown in that editor is filtered for this transaction code.
        /// </summary>
        string TransType = "230029";
        /// <summary>
        /// Shared helper for loading lookups, account numbers and grid fonts; used by the grid
        /// setup, the key handler and the editor events.
        /// </summary>
        TransactionController objTC = new TransactionController();
        MastersController objMC = new MastersController();
        FrmNewMaster newMst = new FrmNewMaster();
        /// <summary>
        /// Ordered list of the receipt grid columns, filled in CreateLoanReceiptsGrid. The order
        /// sets both the column order of the DataTable and the order in which the columns are added
        /// to the view.
        /// </summary>
        List<GridColumn> objRecCol = new List<GridColumn>();
        /// <summary>
        /// Backing table for GCReceipts, rebuilt from objRecCol in RetriveLoanReceiptsGridColumns;
        /// every grid cell read or written here goes through this table.
        /// </summary>
        System.Data.DataTable dt;
        /// <summary>
        /// Filled by LoadAccountDetailsGridWithMemberNo during grid setup.
        /// </summary>
        RepositoryItemCustomSearchLookUpEditEdit repaccountno = new RepositoryItemCustomSearchLookUpEditEdit();

        /// <summary>
        /// InitializeComponent must run first, because CreateLoanReceiptsGrid sets up the column
        /// and repository objects that the designer creates.
        /// </summary>
        public FrmReleaseProperties()
        {
            InitializeComponent();
            CreateLoanReceiptsGrid();
        }

        /// <summary>
        /// Builds one DataColumn per grid column, named by its FieldName. IND is typed DateTime and
        /// Amt decimal; every other column keeps the default DataColumn type, string. Because of
        /// this, the Acc value is read back as a string elsewhere in the form.
        /// </summary>
        private void RetriveLoanReceiptsGridColumns()
        {
            dt = new System.Data.DataTable("Receipts");
            for (int i = 0; i < objRecCol.Count; i++)
            {
                System.Data.DataColumn dc = new System.Data.DataColumn();
                dc.ColumnName = objRecCol[i].FieldName;
                if (objRecCol[i].FieldName == "IND")
                {
                    dc.DataType = typeof(DateTime);
                }
                else if (objRecCol[i].FieldName == "Amt")
                {
                    dc.DataType = typeof(decimal);
                }
                dt.Columns.Add(dc);
            }
            // Binding replaces any earlier data source, so calling this again starts with an empty
            // table.
            GCReceipts.DataSource = dt;
            // Looks the column up by field name, so it only works after the columns have been
            // added to the view; the footer shows the Amt total to two decimals.
            gViewReceipts.Columns["Amt"].Summary.Add(DevExpress.Data.SummaryItemType.Sum, "Amt", "{0:n2}");
        }

        /// <summary>
        /// Handles keys only while IsDelete is false. Delete removes the selected rows. Ctrl+N on a
        /// column with a non-empty Tag opens the master entry form for that tag and then reloads
        /// the account lookup.
        /// </summary>
        private void GridReceipts_ProcessGridKey(object sender, KeyEventArgs e)
        {
            if (!IsDelete)
            {
                GridView view = (sender as GridControl).FocusedView as GridView;
                // DeleteSelectedRows removes the rows from dt, so the Amt footer total drops at
                // once; marking the key handled stops the grid from also processing it.
                if (e.KeyData == Keys.Delete)
                {
                    view.DeleteSelectedRows();
                    e.Handled = true;
                }
                // The tag string becomes the FrmNewMaster argument; for the Account column, tagged
                // 100001 during setup, the form is opened with "100001".
                if (e.KeyData == (Keys.N | Keys.Control) && view.FocusedColumn.Tag != null && !String.IsNullOrEmpty(view.FocusedColumn.Tag.ToString()))
                {
                    // The handler is detached while the modal form is open and the lookup reloads.
                    // It is attached again as the last step, so it ends up subscribed exactly
                    // once.
                    GCReceipts.ProcessGridKey -= GridReceipts_ProcessGridKey;
                    newMst = new FrmNewMaster(view.FocusedColumn.Tag.ToString());
                    newMst.ShowDialog();
                    // The reload runs after ShowDialog returns, so a master saved in the dialog
                    // shows up in the Account dropdown without reopening this form.
                    objTC.loadMasterRepositoryItemLookUpEdit(FrmMainForm.lstMDEnt, 1001, repPaccount, "Accounts");
                    e.Handled = true;
                    GCReceipts.ProcessGridKey += GridReceipts_ProcessGridKey;
                }
            }
        }

        #region Variable
        bool IsClearData = false;
        /// <summary>
        /// When true, ProcessGridKey ignores every key, so neither Delete nor Ctrl+N acts on the
        /// grid.
        /// </summary>
        bool IsDelete = false;
        int VNumber;
        /// <summary>
        /// gvpayment_CellValueChanged does nothing while this is true.
        /// </summary>
        bool check = false;
        bool IsUpdate = false;
        bool IsAcEdit;
        int AllowMVSeries;
        bool IsDateChange = false;
        bool checkMaster;
        bool IsBranchChange = false;
        bool CheckTab = false;
        bool IsSeizeDateEdit = false;
        bool IsTypeChange = false;
        bool IsRatePerDayChange = false;
        #endregion
        #region Controls
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel3;
        private DevExpress.XtraEditors.LabelControl lblMVno;
        private DevExpress.XtraEditors.LabelControl lblVN;
        public DevExpress.XtraEditors.TextEdit txtVNumber;
        public DevExpress.XtraEditors.TextEdit txtVSeries;
        public DevExpress.XtraEditors.ComboBoxEdit LUEVSeries;
        private DevExpress.XtraEditors.LabelControl lblCaption;
        private DevExpress.XtraTab.XtraTabControl tcMemderDetails;
        private DevExpress.XtraTab.XtraTabPage tbProperties;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl1;
        private DevExpress.XtraEditors.LabelControl lblAccountNo;
        private DevExpress.XtraEditors.LabelControl lblDate;
        private DevExpress.XtraEditors.LabelControl lblBranch;
        private DevExpress.XtraEditors.LookUpEdit lueBranch;
        private DevExpress.XtraEditors.DateEdit deDate;
        private DevExpress.XtraEditors.LabelControl lblRemarks;
        private DevExpress.XtraEditors.MemoEdit txtRemarks;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem btnEdit;
        private DevExpress.XtraBars.BarButtonItem tbtnSave;
        private DevExpress.XtraBars.BarSubItem tbtnPrint;
        private DevExpress.XtraBars.BarSubItem brmSMS;
        private DevExpress.XtraBars.BarButtonItem btnMail;
        private DevExpress.XtraBars.BarButtonItem tbtnDraft;
        private DevExpress.XtraBars.BarButtonItem tbtnRefresh;
        private DevExpress.XtraBars.BarSubItem tbtnConfig;
        private DevExpress.XtraBars.BarButtonItem tbtnPreview;
        private DevExpress.XtraBars.BarSubItem tbtnHelp;
        private DevExpress.XtraBars.BarButtonItem tbtnClear;
        private DevExpress.XtraBars.BarButtonItem btnReport;
        private DevExpress.XtraBars.BarButtonItem tbtnDelete;
        private DevExpress.XtraEditors.TextEdit txtAgstSeizeNo;
        private DevExpress.XtraEditors.LabelControl lblAgstSeizeNo;
        private DevExpress.XtraEditors.LabelControl lblRComment;
        private DevExpress.XtraEditors.MemoEdit memRComment;
        private DevExpress.XtraEditors.TextEdit txtModel;
        private DevExpress.XtraEditors.LabelControl lblModel;
        private DevExpress.XtraEditors.TextEdit txtEngineNo;
        private DevExpress.XtraEditors.LabelControl lblEngineNo;
        private DevExpress.XtraEditors.TextEdit txtChassisNo;
        private DevExpress.XtraEditors.LabelControl lblChassisNo;
        private DevExpress.XtraEditors.TextEdit txtBillRef;
        private DevExpress.XtraEditors.LabelControl lblBillRef;
        private DevExpress.XtraEditors.LabelControl lblCustomer;
        private DevExpress.XtraEditors.LookUpEdit lueCustomer;
        private DevExpress.XtraEditors.LabelControl lblLoanType;
        private DevExpress.XtraEditors.LookUpEdit lueLoanType;
        private DevExpress.XtraEditors.TextEdit txtAmount;
        private DevExpress.XtraEditors.LabelControl lblAmount;
        private DevExpress.XtraEditors.LabelControl lblChargesAccount;
        private DevExpress.XtraEditors.LookUpEdit lueReleaseAccount;
        private DevExpress.XtraEditors.TextEdit txtRatePerDay;
        private DevExpress.XtraEditors.LabelControl lblRatePerDay;
        private DevExpress.XtraEditors.TextEdit txtNoOfDays;
        private DevExpress.XtraEditors.LabelControl lblNoOfDays;
        private DevExpress.XtraEditors.LabelControl lblReleaseDate;
        private DevExpress.XtraEditors.DateEdit deReleaseDate;
        private DevExpress.XtraEditors.LabelControl lblSeizeDate;
        private DevExpress.XtraEditors.DateEdit deSeizeDate;
        private DevExpress.XtraEditors.TextEdit txtOthers1;
        private DevExpress.XtraEditors.LabelControl lblOthers1;
        private DevExpress.XtraTab.XtraTabPage xtpOtherInfo;
        private DevExpress.XtraTab.XtraTabPage xtpPayment;
        private DevExpress.XtraEditors.TextEdit txtEdOther10;
        private DevExpress.XtraEditors.LabelControl lblOI10;
        private DevExpress.XtraEditors.TextEdit txtEdOther9;
        private DevExpress.XtraEditors.LabelControl lblOI9;
        private DevExpress.XtraEditors.TextEdit txtEdOther8;
        private DevExpress.XtraEditors.LabelControl lblOI8;
        private DevExpress.XtraEditors.TextEdit txtEdOther7;
        private DevExpress.XtraEditors.LabelControl lblOI7;
        private DevExpress.XtraEditors.TextEdit txtEdOther6;
        private DevExpress.XtraEditors.LabelControl lblOI6;
        private DevExpress.XtraEditors.TextEdit txtEdOther5;
        private DevExpress.XtraEditors.LabelControl lblOI5;
        private DevExpress.XtraEditors.TextEdit txtEdOther4;
        private DevExpress.XtraEditors.LabelControl lblOI4;
        private DevExpress.XtraEditors.TextEdit txtEdOther3;
        private DevExpress.XtraEditors.LabelControl lblOI3;
        private DevExpress.XtraEditors.TextEdit txtEdOther2;
        private DevExpress.XtraEditors.LabelControl lblOI2;
        private DevExpress.XtraEditors.TextEdit txtEdOther1;
        private DevExpress.XtraEditors.LabelControl lblOI1;
        private DevExpress.XtraGrid.GridControl GCReceipts;
        private DevExpress.XtraGrid.Views.Grid.GridView gViewReceipts;
        private DevExpress.XtraEditors.LookUpEdit lueColour;
        private DevExpress.XtraEditors.LookUpEdit lueVehicleName;
        private DevExpress.XtraEditors.LabelControl lblColour;
        private DevExpress.XtraEditors.LabelControl lblVehicleName;
        private DevExpress.XtraEditors.TextEdit txtAddress1;
        private DevExpress.XtraEditors.TextEdit txtAddress2;
        private DevExpress.XtraEditors.TextEdit txtAddress3;
        private DevExpress.XtraEditors.LabelControl lblAddress3;
        private DevExpress.XtraEditors.LabelControl lblAddress2;
        private DevExpress.XtraEditors.LabelControl lblAddress1;
        private DevExpress.XtraEditors.GroupControl gcSoldDetails;
        private DevExpress.XtraEditors.LabelControl lblSComment;
        private DevExpress.XtraEditors.TextEdit txtSoldCustomer;
        private DevExpress.XtraEditors.MemoEdit memsComment;
        private DevExpress.XtraEditors.LabelControl lblSoldCustomer;
        private DevExpress.XtraEditors.LabelControl lblMobile1;
        private DevExpress.XtraEditors.TextEdit txtMobile1;
        private DevExpress.XtraEditors.LabelControl lblType;
        private DevExpress.XtraEditors.LookUpEdit lueType;
        private DevExpress.XtraBars.BarButtonItem brCongifSettings;
        private DevExpress.XtraBars.BarButtonItem btnSMS;
        private DevExpress.XtraBars.BarButtonItem brGeneralInfo;
        private DevExpress.XtraBars.BarButtonItem brVoucherNo;
        private DevExpress.XtraBars.BarButtonItem brReleaseDetails;
        private DevExpress.XtraBars.BarButtonItem brPayment;
        private DevExpress.XtraBars.BarButtonItem brOtherInfo;
        private DevExpress.XtraBars.BarButtonItem brFixColumnSizes;
        #endregion
        /// <summary>
        /// Configures the designer-created columns (caption, field name, editor, width) and
        /// collects them in objRecCol. It then hooks the grid events, applies view options and
        /// fonts, and finally builds the backing table. The table must be built last, since it
        /// reads Columns["Amt"], which exists only after AddRange.
        /// </summary>
        private void CreateLoanReceiptsGrid()
        {
            Paccount.Caption = "Account";
            Paccount.FieldName = "Acc";
            Paccount.ColumnEdit = repPaccount;
            // The Tag is what lets Ctrl+N in ProcessGridKey open the master form for this column.
            Paccount.Tag = 100001;
            repPaccount.Tag = 100001;
            repPaccount.Name = "Acc";
            Paccount.Visible = true;
            Paccount.Width = 250;
            Pamount.Caption = "Amount";
            Pamount.FieldName = "Amt";
            Pamount.ColumnEdit = repPamount;
            Pamount.Visible = true;
            Pamount.Width = 200;

            instrumentno.Caption = "Instrument No";
            instrumentno.FieldName = "INO";
            instrumentno.Visible = true;
            instrumentno.ColumnEdit = repinstrumentno;
            instrumentno.Width = 180;
            instrumentdate.Caption = "Instrument Date";
            instrumentdate.FieldName = "IND";
            instrumentdate.Visible = true;
            instrumentdate.ColumnEdit = repinstrumentdate;
            instrumentdate.Width = 180;

            instrumentdetails.Caption = "Instrument Details";
            instrumentdetails.FieldName = "INDe";
            instrumentdetails.ColumnEdit = repinstrumentdetails;
            instrumentdetails.Visible = true;
            instrumentdetails.Width = 180;

            // Hidden key column; InitNewRow gives each new row its own Guid string here.
            rowid.Caption = "RowId";
            rowid.FieldName = "RowId";
            rowid.ColumnEdit = reprowid;
            rowid.Visible = false;
            objRecCol.Add(Paccount);
            // accountno is added without any setup in this method, so it keeps whatever caption,
            // field name and visibility it already has.
            objRecCol.Add(accountno);
            objRecCol.Add(Pamount);
            objRecCol.Add(instrumentno);
            objRecCol.Add(instrumentdate);
            objRecCol.Add(instrumentdetails);
            objRecCol.Add(rowid);
            // Loads the list of choices for the Account column editor; ProcessGridKey calls the
            // same load again after a new master is added.
            objTC.loadMasterRepositoryItemLookUpEdit(FrmMainForm.lstMDEnt, 1001, repPaccount, "Accounts");
            objTC.LoadAccountDetailsGridWithMemberNo(repaccountno);//accountno
            this.GCReceipts.ProcessGridKey += new KeyEventHandler(this.GridReceipts_ProcessGridKey);
            this.gViewReceipts.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.GViewReceipts_CustomDrawRowIndicator);
            this.gViewReceipts.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(this.GViewReceipts_InvalidRowException);
            this.gViewReceipts.RowCellDefaultAlignment += new DevExpress.XtraGrid.Views.Base.RowCellAlignmentEventHandler(this.GViewReceipts_RowCellDefaultAlignment);
            this.gViewReceipts.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(this.GViewReceipts_InitNewRow);
            // Puts the grid on the payment tab page.
            this.xtpPayment.Controls.Add(GCReceipts);
            this.gViewReceipts.Columns.AddRange(this.objRecCol.ToArray());
            this.gViewReceipts.OptionsView.ShowGroupPanel = false;
            this.gViewReceipts.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.GViewReceipts_ShowingEditor);
            this.gViewReceipts.ShownEditor += new EventHandler(this.GViewReceipts_ShownEditor);
            this.gViewReceipts.OptionsCustomization.AllowColumnMoving = false;
            this.gViewReceipts.CellValueChanged += new CellValueChangedEventHandler(gvpayment_CellValueChanged);
            this.gViewReceipts.OptionsView.ShowFooter = true;
            this.gViewReceipts.OptionsView.ColumnAutoWidth = false;
            gViewReceipts.Appearance.HeaderPanel.Font = new Font("Palatino Linotype", 11);
            gViewReceipts.Appearance.Row.Font = new Font("Palatino Linotype", 11);
            // Applied along with the header and row fonts set just above, so every part of the
            // grid uses the same 11 point face.
            objTC.SetGridFont(gViewReceipts, new Font("Palatino Linotype", 11));
            gViewReceipts.BestFitColumns();
            this.GCReceipts.Visible = true;
            // Leaves enough room for the 1-based row numbers that
            // GViewReceipts_CustomDrawRowIndicator draws.
            gViewReceipts.IndicatorWidth = 35;
            this.RetriveLoanReceiptsGridColumns();
        }
        /// <summary>
        /// Acts only on changes to the Acc column, and only while check is false. It rejects a
        /// repeated account, resets the row's instrument fields and then sets the row's Amt.
        /// Example: txtAmount is 1000, row 0 holds 600 and row 1's account changes; the loop sums
        /// 600, and row 1 gets 1000 - 600 = 400. If the other rows summed 1200, the difference
        /// would be negative and Amt would stay as it was.
        /// </summary>
        private void gvpayment_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (check == false)
            {
                if (e.Column.FieldName == "Acc")
                {
                    // A null or DBNull account is treated as "-1", the same marker InitNewRow and
                    // VerifyRepeatedAccount use for a row with no account.
                    string Acc = (gViewReceipts.GetRowCellValue(e.RowHandle, "Acc") != null && gViewReceipts.GetRowCellValue(e.RowHandle, "Acc") != DBNull.Value) ? gViewReceipts.GetRowCellValue(e.RowHandle, "Acc").ToString() : "-1";
                    if ((Acc != null) && Acc != "-1")
                    {
                        // VerifyRepeatedAccount may write "-1" back into Acc. Detaching first
                        // stops that write from starting this handler again for the same row.
                        gViewReceipts.CellValueChanged -= new CellValueChangedEventHandler(gvpayment_CellValueChanged);
                        VerifyRepeatedAccount(e.RowHandle);
                        gViewReceipts.CellValueChanged += new CellValueChangedEventHandler(gvpayment_CellValueChanged);

                        string AcType = objMC.GetAccountType(Convert.ToString(Acc));

                        // Choosing an account clears the instrument number and details and sets
                        // the instrument date to today, whether or not the account is valid; both
                        // branches do the same reset.
                        gViewReceipts.CellValueChanged -= new CellValueChangedEventHandler(gvpayment_CellValueChanged);
                        gViewReceipts.SetRowCellValue(e.RowHandle, "INO", "");
                        gViewReceipts.SetRowCellValue(e.RowHandle, "IND", DateTime.Today.Date);
                        gViewReceipts.SetRowCellValue(e.RowHandle, "INDe", "");
                        gViewReceipts.CellValueChanged += new CellValueChangedEventHandler(gvpayment_CellValueChanged);
                    }
                    else
                    {
                        gViewReceipts.CellValueChanged -= new CellValueChangedEventHandler(gvpayment_CellValueChanged);
                        gViewReceipts.SetRowCellValue(e.RowHandle, "INO", "");
                        gViewReceipts.SetRowCellValue(e.RowHandle, "IND", DateTime.Today.Date);
                        gViewReceipts.SetRowCellValue(e.RowHandle, "INDe", "");
                        gViewReceipts.CellValueChanged += new CellValueChangedEventHandler(gvpayment_CellValueChanged);
                    }
                    decimal receiptAmt;
                    receiptAmt = 0;
                    decimal currentnewAmt;
                    currentnewAmt = 0;
                    // The sum covers every data row except the row being edited. Its current
                    // Amt is not part of receiptAmt when the amount still owed is worked out. Empty,
                    // null and DBNull amounts are skipped rather than converted.
                    for (int i = 0; i < gViewReceipts.DataRowCount; i++)
                    {
                        if (i != e.RowHandle && gViewReceipts.GetRowCellValue(i, "Amt") != DBNull.Value && gViewReceipts.GetRowCellValue(i, "Amt") != null && gViewReceipts.GetRowCellValue(i, "Amt").ToString() != string.Empty)
                        {
                            receiptAmt = receiptAmt + Convert.ToDecimal(gViewReceipts.GetRowCellValue(i, "Amt"));
                        }
                    }
                    // The first row always takes the whole amount from txtAmount, whatever the
                    // other rows hold. Nothing is filled if txtAmount.Text is empty or not
                    // a number.
                    decimal totalAmt;
                    if (!decimal.TryParse(txtAmount.Text, out totalAmt))
                    {
                        return;
                    }
                    // A change in row 0 does not use the sum computed above. A negative total
                    // leaves the amount unchanged.
                    if (e.RowHandle == 0)
                    {
                        if (Convert.ToDecimal(txtAmount.Text) >= 0)
                        {
                            gViewReceipts.CellValueChanged -= new CellValueChangedEventHandler(gvpayment_CellValueChanged);
                            gViewReceipts.SetRowCellValue(e.RowHandle, "Amt", Convert.ToDecimal(txtAmount.Text));
                            gViewReceipts.CellValueChanged += new CellValueChangedEventHandler(gvpayment_CellValueChanged);
                        }
                    }
                    else
                    {
                        // Other rows get only what is still owed after the rows other than this
                        // one. Example: with a total of 500 and other rows summing 500, the
                        // difference is 0, so 0 is written.
                        if ((Convert.ToDecimal(txtAmount.Text)) - receiptAmt >= 0)
                        {
                            currentnewAmt = Convert.ToDecimal(txtAmount.Text) - receiptAmt;
                            gViewReceipts.CellValueChanged -= new CellValueChangedEventHandler(gvpayment_CellValueChanged);
                            gViewReceipts.SetRowCellValue(e.RowHandle, "Amt", currentnewAmt);

                            gViewReceipts.CellValueChanged += new CellValueChangedEventHandler(gvpayment_CellValueChanged);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Compares the Acc value of row K, as a string, with each other row that has an account
        /// set. Rows whose Acc is null, empty or "-1" are skipped. On the first match it warns the
        /// user, clears row K back to "-1" and stops. Example: row 0 holds "A", row 1 holds "B",
        /// and row 2 is set to "A"; the match at row 0 resets row 2.
        /// </summary>
        public void VerifyRepeatedAccount(int K)
        {
            if (this.gViewReceipts.DataRowCount > 0)
            {
                for (int i = 0; i <= this.gViewReceipts.DataRowCount; i++)
                {
                    if (K != i)
                    {
                        if (gViewReceipts.GetRowCellValue(i, "Acc") != null && Convert.ToString(gViewReceipts.GetRowCellValue(i, "Acc"))
                            != "-1" && Convert.ToString(gViewReceipts.GetRowCellValue(i, "Acc")) != String.Empty)
                        {
                            if (Convert.ToString(gViewReceipts.GetRowCellValue(i, "Acc")) == Convert.ToString
                                (gViewReceipts.GetRowCellValue(K, "Acc")))
                            {
                                XtraMessageBox.Show("Please Select diffrent Account");
                                // Resetting to "-1" marks the row as having no account. The caller
                                // detaches its CellValueChanged handler around this call, so this
                                // write does not re-run the duplicate check.
                                gViewReceipts.SetRowCellValue(K, "Acc", "-1");
                                break;
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Prepares the editor that has just opened, based on the focused column and the row's
        /// current account. For Acc it reloads the lookup list. For AccNo it attaches autocomplete.
        /// For the three instrument columns it sets read-only unless the account type is 199000007.
        /// </summary>
        private void GViewReceipts_ShownEditor(object sender, EventArgs e)
        {
            GridView view = sender as GridView;
            if (view.FocusedColumn.FieldName == "Acc" && view.ActiveEditor is LookUpEdit)
            {
                // The cast to string relies on Acc being a string column in dt; empty cells fall
                // back to "-1".
                string Acctype = view.GetFocusedRowCellValue("Acc") == null || view.GetFocusedRowCellValue("Acc") == DBNull.Value ? "-1" : (string)view.GetFocusedRowCellValue("Acc");
                if (((LookUpEdit)view.ActiveEditor).EditValue != null)
                {
                    // When the editor has no value, the list is loaded with "-1" instead of the
                    // cell value; after either load, HideMasterLookUpEditColumns trims the
                    // dropdown's columns.
                    this.objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1001, (DevExpress.XtraEditors.LookUpEdit)view.ActiveEditor, TransType, Acctype);
                }
                else
                {
                    this.objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1001, (DevExpress.XtraEditors.LookUpEdit)view.ActiveEditor, TransType, "-1");
                }
                objTC.HideMasterLookUpEditColumns((DevExpress.XtraEditors.LookUpEdit)view.ActiveEditor);
            }
            if (view.FocusedColumn.FieldName == "AccNo")
            {
                TextEdit te = view.ActiveEditor as TextEdit;
                if (te != null)
                {
                    string Acctype = view.GetFocusedRowCellValue("Acc") == null || view.GetFocusedRowCellValue("Acc") == DBNull.Value ? "-1" : (string)view.GetFocusedRowCellValue("Acc");
                    te.MaskBox.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                    te.MaskBox.AutoCompleteSource = AutoCompleteSource.CustomSource;
                    // The suggestion list is built each time the editor opens, from the account
                    // numbers LoadAccountNos returns for the row's current Acc, so changing the
                    // account changes the suggestions.
                    te.MaskBox.AutoCompleteCustomSource = objTC.LoadAccountNos(true, true, Acctype);
                }
            }
            // Checks gViewReceipts rather than the sender; the two are the same view, because this
            // handler is attached only to gViewReceipts.
            if (gViewReceipts.FocusedColumn.FieldName == "INO")
            {
                TextEdit te = (TextEdit)view.ActiveEditor;
                string Acctype = view.GetFocusedRowCellValue("Acc") == null || view.GetFocusedRowCellValue("Acc") == DBNull.Value ? "-1" : (string)view.GetFocusedRowCellValue("Acc");
                // Looks up the type of the row's account. A row with no account passes "-1", and
                // the result then decides whether the instrument number can be typed.
                string Acno = this.objMC.GetAccountType(Acctype);
                if (Acno != "199000007")
                {
                    te.ReadOnly = true;
                }
                else
                {
                    te.ReadOnly = false;
                }
            }
            if (gViewReceipts.FocusedColumn.FieldName == "IND")
            {
                DateEdit te = (DateEdit)view.ActiveEditor;
                string Acctype = view.GetFocusedRowCellValue("Acc") == null || view.GetFocusedRowCellValue("Acc") == DBNull.Value ? "-1" : (string)view.GetFocusedRowCellValue("Acc");
                string Acno = this.objMC.GetAccountType(Acctype);
                // Unlike the number and details cells, the date editor is also cleared when it
                // becomes read-only, so no date is shown for other account types.
                if (Acno != "199000007")
                {
                    te.EditValue = null;
                    te.ReadOnly = true;
                }
                else
                {
                    // For account type 199000007, an empty date cell opens at today's date and a
                    // stored date opens unchanged.
                    var va = view.GetFocusedRowCellValue("IND") != null && view.GetFocusedRowCellValue("IND") != DBNull.Value ? Convert.ToDateTime(view.GetFocusedRowCellValue("IND")) : DateTime.Today;
                    te.DateTime = va;
                    te.ReadOnly = false;
                }
            }
            if (gViewReceipts.FocusedColumn.FieldName == "INDe")
            {
                TextEdit te = (TextEdit)view.ActiveEditor;
                string Acctype = view.GetFocusedRowCellValue("Acc") == null || view.GetFocusedRowCellValue("Acc") == DBNull.Value ? "-1" : (string)view.GetFocusedRowCellValue("Acc");
                string Acno = this.objMC.GetAccountType(Acctype);
                if (Acno != "199000007")
                {
                    te.ReadOnly = true;
                }
                else
                {
                    te.ReadOnly = false;
                }
            }
        }
        /// <summary>
        /// Before an editor opens on any of the six listed columns, UpdateCurrentRow commits the
        /// focused row's pending edits to dt. ShownEditor and CellValueChanged then read the row as
        /// it currently stands. Other columns open without the commit.
        /// </summary>
        private void GViewReceipts_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (gViewReceipts.FocusedColumn.FieldName == "AccNo")
            {
                gViewReceipts.UpdateCurrentRow();
            }
            if (gViewReceipts.FocusedColumn.FieldName == "Acc")
            {
                gViewReceipts.UpdateCurrentRow();
            }
            if (gViewReceipts.FocusedColumn.FieldName == "Amt")
            {
                gViewReceipts.UpdateCurrentRow();
            }
            if (gViewReceipts.FocusedColumn.FieldName == "INO")
            {
                gViewReceipts.UpdateCurrentRow();
            }
            if (gViewReceipts.FocusedColumn.FieldName == "IND")
            {
                gViewReceipts.UpdateCurrentRow();
            }
            if (gViewReceipts.FocusedColumn.FieldName == "INDe")
            {
                gViewReceipts.UpdateCurrentRow();
            }
        }
        /// <summary>
        /// Each new row starts with Acc "-1" (no account), Amt 0, so the footer sum and the
        /// owed-amount loop read a number, and a fresh Guid in RowId, so every row has its own key
        /// even when the other values match.
        /// </summary>
        private void GViewReceipts_InitNewRow(object sender, DevExpress.XtraGrid.Views.Grid.InitNewRowEventArgs e)
        {
            GridView view = sender as GridView;
            view.SetRowCellValue(e.RowHandle, view.Columns["Acc"], "-1");
            view.SetRowCellValue(e.RowHandle, view.Columns["Amt"], 0);
            view.SetRowCellValue(e.RowHandle, view.Columns["RowId"], Guid.NewGuid().ToString());
        }
        /// <summary>
        /// Right-aligns amount cells so the digits line up under the footer total.
        /// </summary>
        private void GViewReceipts_RowCellDefaultAlignment(object sender, DevExpress.XtraGrid.Views.Base.RowCellAlignmentEventArgs e)
        {
            if (e.Column.FieldName == "Amt")
            {
                e.HorzAlignment = DevExpress.Utils.HorzAlignment.Far;
            }
        }
        /// <summary>
        /// NoAction suppresses the grid's default error dialog when row validation fails.
        /// </summary>
        private void GViewReceipts_InvalidRowException(object sender, DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventArgs e)
        {
            e.ExceptionMode = ExceptionMode.NoAction;
        }
        /// <summary>
        /// Writes 1-based numbers into the row indicator: handle 0 shows "1", handle 4 shows "5".
        /// Negative handles, such as the new-item row, keep the default drawing.
        /// </summary>
        private void GViewReceipts_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            if (e.RowHandle >= 0)
            {
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
        }
    }
}
