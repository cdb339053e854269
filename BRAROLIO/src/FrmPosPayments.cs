/*
 * Collects how a point-of-sale bill is settled: one cash amount against an account picked in a
 * lookup, plus any number of bank rows in a grid bound to an in-memory DataTable. The main
 * constructor builds the grid and lookups, then Load splits the caller's existing payment lines
 * into the cash box and the grid rows and runs CalSummary. Editing the cash box or any grid Acc or
 * Amt cell re-runs CalSummary, which shows total received and the absolute gap to the bill. On OK
 * the form validates, empties the caller's own list, refills it with one cash line followed by one
 * line per grid row, sets Status true and closes; Close sets Status false instead.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Entities;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace BRAROLIO
{
    public partial class FrmPosPayments : DevExpress.XtraEditors.XtraForm
    {
        // variables
        decimal BillAmount;
        /// <summary>
        /// When false, the constructor puts the whole bill in cash and preselects a cash account;
        /// when true, cash and grid values come only from the payment lines passed in and loaded in
        /// Load.
        /// </summary>
        public bool Isupdate;

        bool _Status;

        /// <summary>
        /// Read by the caller after the dialog closes: true only after btnOK_Click passes
        /// validation and rebuilds the list, false after btnClose_Click. It also stays false if the
        /// window is closed any other way, since a bool starts false.
        /// </summary>
        public bool Status { get { return _Status; } set { _Status = value; } }

        /// <summary>
        /// The FieldName values set in CretePaymentsGrid (Acc, AccNo, Amt, INO, IND, INDe, RowId)
        /// also become the DataTable column names and are the keys every handler below uses to read
        /// and write cells.
        /// </summary>
        DevExpress.XtraGrid.Columns.GridColumn accountNo = new DevExpress.XtraGrid.Columns.GridColumn();
        DevExpress.XtraGrid.Columns.GridColumn Account = new DevExpress.XtraGrid.Columns.GridColumn();
        DevExpress.XtraGrid.Columns.GridColumn amount = new DevExpress.XtraGrid.Columns.GridColumn();
        DevExpress.XtraGrid.Columns.GridColumn Instrumentno = new DevExpress.XtraGrid.Columns.GridColumn();
        DevExpress.XtraGrid.Columns.GridColumn instrumentDate = new DevExpress.XtraGrid.Columns.GridColumn();
        DevExpress.XtraGrid.Columns.GridColumn Instrumentdetails = new DevExpress.XtraGrid.Columns.GridColumn();
        DevExpress.XtraGrid.Columns.GridColumn rowid = new DevExpress.XtraGrid.Columns.GridColumn();

        /// <summary>
        /// Cell editors for the columns above; the constructor later applies the user's decimal
        /// format to repAmt and the user's date format to repInsDate.
        /// </summary>
        DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit repAccNo = new DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit();
        DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repAccount = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
        DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repAmt = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repInsNo = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repInsDate = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
        DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repInstDetails = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        DevExpress.XtraEditors.Repository.RepositoryItemTextEdit reprowid = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();

        GridController objGC = new GridController();
        TransactionController objTC = new TransactionController();
        FeatureController objFC = new FeatureController();
        MastersController objMC = new MastersController();
        UsersController objUC = new UsersController();
        PrintDetailsController objPD = new PrintDetailsController();

        /// <summary>
        /// Copied into every payment line that GetCashDetails and GetBankDetails build.
        /// </summary>
        public string TransId = "";
        /// <summary>
        /// After the main constructor this field holds the caller's list object itself, so clearing
        /// and refilling it in btnOK_Click is how the result reaches the caller.
        /// </summary>
        public List<C10001_PaymentDetailsEntity> objBankTransactionPaymentDetailsEntity = new List<C10001_PaymentDetailsEntity>();
        string Customer = "";
        /// <summary>
        /// Never assigned in this form, so it stays empty and is passed as is to every
        /// lookup-loading call.
        /// </summary>
        string TransType = "";
        /// <summary>
        /// Type-code lists passed to the lookup loaders: the cash lookup is filtered by
        /// lstCashAccountTYpes and the grid's Acc editor by lstBankAccountTYpes. Codes are appended
        /// on each load or refresh, not replaced.
        /// </summary>
        List<string> lstCashAccountTYpes = new List<string>();
        List<string> lstBankAccountTYpes = new List<string>();
        /// <summary>
        /// Column order for the grid; RetrieveGridAlternate also walks this list to build the
        /// DataTable schema, so it must be filled before that call.
        /// </summary>
        public List<GridColumn> objCol { get; private set; }
        DataTable dt;

        /// <summary>
        /// Dirty flags set by EditValueChanged and cleared on Leave, so CalSummary runs once when
        /// focus leaves an edited box rather than on every keystroke.
        /// </summary>
        bool IsAmountChange;
        bool IsReceivedAmountChange;
        FrmNewMaster newMst = new FrmNewMaster();
                

        /// <summary>
        /// Only builds the designer controls; grid columns, lookups, formats and the bill amount
        /// are set up only by the other constructor.
        /// </summary>
        public FrmPosPayments()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Order matters here: CretePaymentsGrid must run first so the grid columns and repository
        /// editors exist and the DataTable is bound before formats are applied to repAmt and
        /// repInsDate. The cash lookup is loaded once unfiltered and then again filtered by the
        /// code in lstCashAccountTYpes.
        /// </summary>
        public FrmPosPayments(string _TransId, string _Customer, List<C10001_PaymentDetailsEntity> lstOentpayments, decimal _BillAmount, bool _Isupdate)
        {
            InitializeComponent();
            Customer = _Customer;
            TransId = _TransId;
            objBankTransactionPaymentDetailsEntity = new List<C10001_PaymentDetailsEntity>();
            objBankTransactionPaymentDetailsEntity = lstOentpayments;
            Isupdate = _Isupdate;
            BillAmount = _BillAmount;
            CretePaymentsGrid();
            objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1001, lueCashAccount, TransType);
            lstCashAccountTYpes = new List<string>();
            lstCashAccountTYpes.Add("199000002");
            objTC.loadMasterWithAccountTypesLookUpEdits(lstCashAccountTYpes, 1001, lueCashAccount, TransType);
            objTC.HideMasterLookUpEditColumns(lueCashAccount);
            objTC.GetUserSetDecimalRoundOffValue(txtBillAmount);
            objTC.GetUserSetDecimalRoundOffValue(txtAmount);
            objTC.GetUserSetDecimalRoundOffValue(txtBalanceAmount);
            objTC.GetUserSetDecimalRoundOffValue(txtReceivedAmount);
            objTC.GetUserSetDecimalRoundOffValueForGrid(repAmt);
            objTC.GetUserDateFormatForGrid(repInsDate);
            txtBillAmount.Text = BillAmount.ToString("0.00");
            // New bill: cash and received both start equal to the bill, so once Load runs
            // CalSummary the balance shows 0.00.
            if (!Isupdate)
            {
                txtAmount.Text = BillAmount.ToString("0.00"); txtReceivedAmount.Text = BillAmount.ToString("0.00");
                // With at least two entries in the cash lookup, the entry at index 1 is selected
                // (its NodeID is turned into display text and back into a key); with one or none,
                // the key whose display text is "Select", the lookup's NullText, is used.
                if (((List<MasterDetailEntity>)lueCashAccount.Properties.DataSource).Count > 1)
                    lueCashAccount.EditValue = lueCashAccount.Properties.GetKeyValueByDisplayText(lueCashAccount.Properties.GetDisplayText(((List<MasterDetailEntity>)lueCashAccount.Properties.DataSource)[1].NodeID.ToString()));
                else
                    lueCashAccount.EditValue = lueCashAccount.Properties.GetKeyValueByDisplayText("Select");
               
            }
        }
        /// <summary>
        /// Defines the seven grid columns, binds the grid to a new DataTable through
        /// RetrieveGridAlternate and hooks the grid events. The Account column carries Tag 100001,
        /// the value GcPayment_ProcessGridKey checks before opening the sub-ledger dialog on
        /// Ctrl+M. AccNo and RowId are hidden but still exist as table columns, RowId being filled
        /// by Gvpayment_InitNewRow.
        /// </summary>
        void CretePaymentsGrid()
        {
            Account.Caption = "Account"; Account.FieldName = "Acc"; Account.Tag = 100001; repAccount.Tag = 100001; Account.ColumnEdit = repAccount; Account.Visible = true; Account.Width = 180;
            objCol = new List<GridColumn>();
            accountNo.Caption = "Account No"; accountNo.FieldName = "AccNo"; accountNo.ColumnEdit = repAccNo; accountNo.Visible = false; accountNo.Width = 5;
            amount.Caption = "Amount"; amount.FieldName = "Amt"; amount.ColumnEdit = repAmt; amount.Visible = true; amount.Width = 130;
            Instrumentno.Caption = "Instrument No"; Instrumentno.FieldName = "INO"; Instrumentno.ColumnEdit = repInsNo; Instrumentno.Visible = true; Instrumentno.Width = 130;
            instrumentDate.Caption = "Instrument Date"; instrumentDate.FieldName = "IND"; instrumentDate.ColumnEdit = repInsDate; instrumentDate.Visible = true; instrumentDate.Width = 130;
            Instrumentdetails.Caption = "Instrument Details"; Instrumentdetails.FieldName = "INDe"; Instrumentdetails.ColumnEdit = repInstDetails; Instrumentdetails.Visible = true; Instrumentdetails.Width = 130;
            rowid.Caption = "RowID"; rowid.FieldName = "RowId"; rowid.Visible = false;
            objCol.Add(Account);
            objCol.Add(accountNo);
            objCol.Add(amount);
            objCol.Add(Instrumentno);
            objCol.Add(instrumentDate);
            objCol.Add(Instrumentdetails);
            objCol.Add(rowid);
            // The grid's Acc lookup is filtered by this code; it is also the value GetAccountType
            // must return for a row's instrument cells to be editable and required.
            lstBankAccountTYpes.Add("199000007");
            gcPayment.Visible = true;
            objTC.GetUserSetDecimalRoundOffValueForGrid(repAmt);
            // Columns must already be in the view before RetrieveGridAlternate runs, since it adds
            // the footer sum through gvpayment.Columns["Amt"].
            gvpayment.Columns.AddRange(objCol.ToArray());
            objTC.LoadAccountDetailsGridWithMemberNo(repAccNo);
            objTC.loadMasterWithAccountTypesLookUpEditsForGrid(lstBankAccountTYpes, 1001, repAccount, TransType);
            gvpayment.IndicatorWidth = 40;
            gvpayment.OptionsBehavior.ImmediateUpdateRowPosition = false;
            gvpayment.OptionsFilter.AllowFilterEditor = false;
            gvpayment.OptionsView.ShowGroupPanel = false;
            gvpayment.OptionsView.ColumnAutoWidth = false;
            // Rows are added through the new-item row at the bottom; Gvpayment_InitNewRow seeds
            // each one.
            gvpayment.OptionsView.NewItemRowPosition = NewItemRowPosition.Bottom;
            gvpayment.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            gvpayment.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            // With sorting off, row handles 0..n-1 follow table order, which LoadBank relies on
            // when it fills rows by index.
            gvpayment.OptionsCustomization.AllowSort = false;
            gvpayment.OptionsCustomization.AllowColumnMoving = false;
            gcPayment.ProcessGridKey += new KeyEventHandler(GcPayment_ProcessGridKey);
            gvpayment.InitNewRow += Gvpayment_InitNewRow;
            gvpayment.OptionsView.ColumnAutoWidth = false;
            gvpayment.OptionsView.ShowFooter = true;
            gvpayment.ShowingEditor += Gvpayment_ShowingEditor;
            RetrieveGridAlternate();
            gvpayment.ShownEditor += GviewCR_ShownEditor;
            gvpayment.RowCellDefaultAlignment += Gvpayment_RowCellDefaultAlignment;
            gvpayment.CellValueChanged += gvpayment_CellValueChanged;
            gvpayment.BestFitColumns();
            repAccNo.KeyDown += RepAccNoCol_KeyDown;
            objTC.SetGridFont(gvpayment, new Font("Palatino Linotype", 11F));
        }

        /// <summary>
        /// Compares row K's Acc with every other row and, on the first match, warns and resets row
        /// K to "-1", the no-account marker set by InitNewRow. Rows whose Acc is null, empty or
        /// "-1" never match. Example: rows 0 and 1 both on account A and K = 1, so row 0 matches,
        /// row 1 is reset and row 0 keeps A. The caller detaches CellValueChanged around this call
        /// so the reset does not re-enter gvpayment_CellValueChanged.
        /// </summary>
        public void VerifyRepeatedAccount(int K)
        {
            if (gvpayment.DataRowCount > 0)
            {
                for (int i = 0; i <= gvpayment.DataRowCount; i++)
                {
                    if (K != i)
                    {
                        if (gvpayment.GetRowCellValue(i, "Acc") != null && Convert.ToString(gvpayment.GetRowCellValue(i, "Acc")) != "-1" && Convert.ToString(gvpayment.GetRowCellValue(i, "Acc")) != string.Empty)
                        {
                            if (Convert.ToString(gvpayment.GetRowCellValue(i, "Acc")) == Convert.ToString(gvpayment.GetRowCellValue(K, "Acc")))
                            {
                                XtraMessageBox.Show("Please Select diffrent Account");
                                gvpayment.SetRowCellValue(K, "Acc", "-1");
                                return;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Reacts to Acc and Amt edits. For Acc it checks for duplicates, blanks the instrument
        /// number and details, sets the date to today, then suggests an Amt for the row equal to
        /// what the bill still lacks. For Amt it only refreshes the summary. Each SetRowCellValue
        /// here is wrapped in -= and += of this handler so its own writes do not fire it again.
        /// </summary>
        void gvpayment_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (e.Column.FieldName == "Acc")
            {
                string AccountId = gvpayment.GetRowCellValue(e.RowHandle, "Acc") != null && gvpayment.GetRowCellValue(e.RowHandle, "Acc") != DBNull.Value ? gvpayment.GetRowCellValue(e.RowHandle, "Acc").ToString() : "-1";
                if (AccountId != null && AccountId != "-1")
                {
                    gvpayment.CellValueChanged -= new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(gvpayment_CellValueChanged);
                    VerifyRepeatedAccount(e.RowHandle);
                    gvpayment.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(gvpayment_CellValueChanged);
                    string AccountType = objMC.GetAccountType(Convert.ToString(AccountId));
                    gvpayment.CellValueChanged -= new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(gvpayment_CellValueChanged);
                    gvpayment.SetRowCellValue(e.RowHandle, "INO", "");
                    gvpayment.SetRowCellValue(e.RowHandle, "IND", DateTime.Today.Date);
                    gvpayment.SetRowCellValue(e.RowHandle, "INDe", "");
                    gvpayment.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(gvpayment_CellValueChanged);
                }
                else
                {
                    gvpayment.CellValueChanged -= new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(gvpayment_CellValueChanged);
                    gvpayment.SetRowCellValue(e.RowHandle, "INO", "");
                    gvpayment.SetRowCellValue(e.RowHandle, "IND", DateTime.Today.Date);
                    gvpayment.SetRowCellValue(e.RowHandle, "INDe", "");
                    gvpayment.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(gvpayment_CellValueChanged);
                }
                decimal currentAmount = 0;
                decimal NextAmount = 0;
                // An empty cash box counts as 0.
                decimal cashAmount = string.IsNullOrEmpty(txtAmount.Text) ? 0 : Convert.ToDecimal(txtAmount.Text);
                // Counts only data rows, so the new-item row is not included. The current row's own
                // old "Amt" value is left out, so it does not lower the amount suggested for it
                // below.
                for (int i = 0; i < gvpayment.DataRowCount; i++)
                {
                    if (i != e.RowHandle && gvpayment.GetRowCellValue(i, "Amt") != DBNull.Value && gvpayment.GetRowCellValue(i, "Amt") != null && gvpayment.GetRowCellValue(i, "Amt").ToString() != string.Empty)
                    {
                        currentAmount += Convert.ToDecimal(gvpayment.GetRowCellValue(i, "Amt"));
                    }
                }
                // Row 0's suggestion is bill minus cash only and ignores the other rows; later
                // rows also subtract the other rows. Example: bill 1000, cash 300, row 0 holding
                // 200: re-choosing row 1's account suggests 1000 - (200 + 300) = 500, while
                // re-choosing row 0's suggests 700 whatever row 1 holds. A negative result leaves
                // Amt unchanged and skips CalSummary here.
                if (e.RowHandle == 0)
                {
                    if ((Convert.ToDecimal(txtBillAmount.Text) - cashAmount) >= 0)
                    {
                        gvpayment.CellValueChanged -= new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(gvpayment_CellValueChanged);
                        gvpayment.SetRowCellValue(e.RowHandle, "Amt", ((Convert.ToDecimal(txtBillAmount.Text) - cashAmount)));
                        CalSummary();
                        gvpayment.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(gvpayment_CellValueChanged);
                    }
                }
                else
                {
                    if ((Convert.ToDecimal(txtBillAmount.Text) - (currentAmount + cashAmount)) >= 0)
                    {
                        NextAmount = Convert.ToDecimal(txtBillAmount.Text) - (currentAmount + cashAmount);
                        gvpayment.CellValueChanged -= new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(gvpayment_CellValueChanged);
                        gvpayment.SetRowCellValue(e.RowHandle, "Amt", NextAmount);
                        CalSummary();
                        gvpayment.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(gvpayment_CellValueChanged);
                    }
                }
            }
            // A typed amount only refreshes the totals; no suggestion is made for other rows.
            if (e.Column.FieldName == "Amt")
            {
                CalSummary();
            }
        }

        void RepAccNoCol_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Tab)
            {
                // Tab is turned into an Enter keystroke.
                SendKeys.Send("{ENTER}");
            }
        }
        /// <summary>
        /// Runs each time a cell editor opens. For Acc it reloads the open lookup filtered by the
        /// bank code list, passing the row's current account id. For INO, IND and INDe it locks the
        /// editor unless GetAccountType for the row's account returns "199000007". A row with no
        /// account is looked up as "-1".
        /// </summary>
        void GviewCR_ShownEditor(object sender, EventArgs e)
        {
            GridView view = sender as GridView;

            if(view.FocusedColumn.FieldName == "Acc" && view.ActiveEditor is DevExpress.XtraEditors.LookUpEdit)
            {
                string AccountId = view.GetFocusedRowCellValue("Acc") == null || view.GetFocusedRowCellValue("Acc") == DBNull.Value ? "-1" : (string)view.GetFocusedRowCellValue("Acc");
                if (((DevExpress.XtraEditors.LookUpEdit)view.ActiveEditor).EditValue != null)
                {
                    lstBankAccountTYpes.Add("199000007");
                    objTC.loadMasterWithAccountTypesLookUpEditsForGridRef(lstBankAccountTYpes, 1001, (DevExpress.XtraEditors.LookUpEdit)view.ActiveEditor, TransType, AccountId);
                }
                else
                {
                    lstBankAccountTYpes.Add("199000007");
                    objTC.loadMasterWithAccountTypesLookUpEditsForGridRef(lstBankAccountTYpes, 1001, (DevExpress.XtraEditors.LookUpEdit)view.ActiveEditor, TransType, AccountId);
                }
                objTC.HideMasterLookUpEditColumns((DevExpress.XtraEditors.LookUpEdit)view.ActiveEditor);
            }
           
            if (gvpayment.FocusedColumn.FieldName == "INO")
            {
                DevExpress.XtraEditors.TextEdit edit = (DevExpress.XtraEditors.TextEdit)view.ActiveEditor;
                string AccountId = view.GetFocusedRowCellValue("Acc") == null || view.GetFocusedRowCellValue("Acc") == DBNull.Value ? "-1" : (string)view.GetFocusedRowCellValue("Acc");
                string accType = objMC.GetAccountType(AccountId);
                if (accType != "199000007")
                {
                    edit.ReadOnly = true;
                }
                else
                {
                    edit.ReadOnly = false;
                }
            }
            if (gvpayment.FocusedColumn.FieldName == "IND")
            {
                DevExpress.XtraEditors.DateEdit edit1 = (DevExpress.XtraEditors.DateEdit)view.ActiveEditor;
                string AccountId = view.GetFocusedRowCellValue("Acc") == null || view.GetFocusedRowCellValue("Acc") == DBNull.Value ? "-1" : (string)view.GetFocusedRowCellValue("Acc");
                string accType = objMC.GetAccountType(AccountId);
                // When locked, the date editor is also emptied. When open, it shows the stored
                // date, or today if the cell is empty.
                if (accType != "199000007")
                {
                    edit1.EditValue = null;
                    edit1.ReadOnly = true;
                }
                else
                {
                    DateTime dt = view.GetFocusedRowCellValue("IND") != null && view.GetFocusedRowCellValue("IND") != DBNull.Value ? Convert.ToDateTime(view.GetFocusedRowCellValue("IND")) : DateTime.Today;
                    edit1.DateTime = dt;
                    edit1.ReadOnly = false;
                }
            }

            if (gvpayment.FocusedColumn.FieldName == "INDe")
            {
                DevExpress.XtraEditors.TextEdit edit = (DevExpress.XtraEditors.TextEdit)view.ActiveEditor;
                string AccountId = view.GetFocusedRowCellValue("Acc") == null || view.GetFocusedRowCellValue("Acc") == DBNull.Value ? "-1" : (string)view.GetFocusedRowCellValue("Acc");
                string accType = objMC.GetAccountType(AccountId);
                if (accType != "199000007")
                {
                    edit.ReadOnly = true;
                }
                else
                {
                    edit.ReadOnly = false;
                }
            }
        }

        /// <summary>
        /// Seeds each new row: Amt 0 so the totals read a number, Acc "-1" as the no-account marker
        /// that VerifyRepeatedAccount and btnOK_Click skip, and a fresh GUID in the hidden RowId.
        /// </summary>
        void Gvpayment_InitNewRow(object sender, InitNewRowEventArgs e)
        {
            GridView view = sender as GridView;
            view.SetRowCellValue(e.RowHandle, view.Columns["Amt"], (decimal)0);
            view.SetRowCellValue(e.RowHandle, view.Columns["Acc"], "-1");
            view.SetRowCellValue(e.RowHandle, view.Columns["RowId"], Guid.NewGuid().ToString());
        }

        /// <summary>
        /// Before an editor opens in any of the six data columns, the focused row's pending edits
        /// are posted with UpdateCurrentRow, so a row begun in the new-item row reaches the
        /// DataTable and is counted by DataRowCount in the loops of this form.
        /// </summary>
        void Gvpayment_ShowingEditor(object sender, CancelEventArgs e)
        {
            if (gvpayment.FocusedColumn.FieldName == "AccNo")
            {
                gvpayment.UpdateCurrentRow();
            }
            if (gvpayment.FocusedColumn.FieldName == "Acc")
            {
                gvpayment.UpdateCurrentRow();
            }
            if (gvpayment.FocusedColumn.FieldName == "Amt")
            {
                gvpayment.UpdateCurrentRow();
            }
            if (gvpayment.FocusedColumn.FieldName == "INO")
            {
                gvpayment.UpdateCurrentRow();
            }
            if (gvpayment.FocusedColumn.FieldName == "IND")
            {
                gvpayment.UpdateCurrentRow();
            }
            if (gvpayment.FocusedColumn.FieldName == "INDe")
            {
                gvpayment.UpdateCurrentRow();
            }
        }

        /// <summary>
        /// Right-aligns amount cells, matching the right-aligned amount boxes on the form.
        /// </summary>
        void Gvpayment_RowCellDefaultAlignment(object sender, RowCellAlignmentEventArgs e)
        {
            if (e.Column.FieldName == "Amt")
            {
                e.HorzAlignment = DevExpress.Utils.HorzAlignment.Far;
            }
        }
        /// <summary>
        /// Delete removes the selected rows and marks the key handled. Ctrl+M on a column tagged
        /// 100001 opens FrmCreateSubLedgerAccount; if it returns Status true, the shared master
        /// list on FrmMainForm is reloaded, both lookups are refreshed and an open Acc editor gets
        /// a fresh list. Ctrl+N on any tagged column opens FrmNewMaster with that tag.
        /// </summary>
        void GcPayment_ProcessGridKey(object sender, KeyEventArgs e)
        {
            GridView view = (sender as GridControl).FocusedView as GridView;
            if (e.KeyData == Keys.Delete)
            {
                view.DeleteSelectedRows();
                e.Handled = true;
            }
            try
            {
                // Any exception in the Ctrl+M path is caught and ignored, so the Ctrl+N check
                // below still runs.
                if (e.KeyData == (Keys.M | Keys.Control) && view.FocusedColumn.Tag != null && !string.IsNullOrEmpty(view.FocusedColumn.Tag.ToString()) && Convert.ToString(view.FocusedColumn.Tag) == "100001")
                {
                    FrmCreateSubLedgerAccount newAccCle = new FrmCreateSubLedgerAccount(true);
                    newAccCle.ShowDialog();
                    newAccCle.WindowState = FormWindowState.Normal;
                    if (newAccCle.Status)
                    {
                        FrmMainForm.lstMDEnt = new List<MasterDetailEntity>();
                        FrmMainForm.lstMDEnt = objMC.GetMasterDetails();
                        RefreshInfo();
                        lstBankAccountTYpes.Add("199000007");
                        if (view.FocusedColumn.Tag.ToString() == "100001")
                        {
                            if (view.FocusedColumn.FieldName == "Acc" && view.ActiveEditor is DevExpress.XtraEditors.LookUpEdit)
                            {
                                string AccountId = view.GetFocusedRowCellValue("Acc") != null && view.GetFocusedRowCellValue("Acc") != DBNull.Value ? view.GetFocusedRowCellValue("Acc").ToString() : "-1";
                                if (((DevExpress.XtraEditors.LookUpEdit)view.ActiveEditor).EditValue != null)
                                {
                                    objTC.loadMasterWithAccountTypesLookUpEditsForGridRef(lstBankAccountTYpes, 1001, (DevExpress.XtraEditors.LookUpEdit)view.ActiveEditor, TransType, AccountId);
                                }
                                else
                                {
                                    objTC.loadMasterWithAccountTypesLookUpEditsForGridRef(lstBankAccountTYpes, 1001, (DevExpress.XtraEditors.LookUpEdit)view.ActiveEditor, TransType, AccountId);
                                }
                                objTC.HideMasterLookUpEditColumns((DevExpress.XtraEditors.LookUpEdit)view.ActiveEditor);
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
            if (e.KeyData == (Keys.N | Keys.Control) && view.FocusedColumn.Tag != null && !string.IsNullOrEmpty(view.FocusedColumn.Tag.ToString()))
            {
                // Detached while the modal dialog is open so this handler cannot run again until
                // it closes; unlike Ctrl+M, no lookup refresh follows.
                gcPayment.ProcessGridKey -= GcPayment_ProcessGridKey;
                newMst = new FrmNewMaster(view.FocusedColumn.Tag.ToString());
                newMst.ShowDialog();
                e.Handled = true;
                gcPayment.ProcessGridKey += GcPayment_ProcessGridKey;
            }
        }
        
        /// <summary>
        /// Reloads the shared master list from objMC, then rebinds the cash lookup, passing its
        /// current selection, and the grid's Acc repository editor. Called after a new account or
        /// master is created so the new entry appears without reopening the form.
        /// </summary>
        private void RefreshInfo()
        {
            FrmMainForm.lstMDEnt = new List<MasterDetailEntity>();
            FrmMainForm.lstMDEnt = objMC.GetMasterDetails();
            lstCashAccountTYpes.Add("199000002");
            objTC.loadMasterWithAccountTypesLookUpEdits(lstCashAccountTYpes, 1001, lueCashAccount, TransType, Convert.ToString(lueCashAccount.EditValue));
            lstBankAccountTYpes.Add("199000007");
            objTC.HideMasterLookUpEditColumns(lueCashAccount);
            objTC.loadMasterWithAccountTypesLookUpEditsForGrid(lstBankAccountTYpes, 1001, repAccount, TransType);
        }
        /// <summary>
        /// Each Enter is also sent on as Tab, so Enter moves to the next control; the Enter itself
        /// still goes on to base processing.
        /// </summary>
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, Keys keyData)
        {
            if (keyData == (Keys.Enter))
            {
                SendKeys.Send("{TAB}");
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Builds one DataColumn per entry in objCol, named by its FieldName, binds the table to
        /// gcPayment and adds a Sum footer on Amt formatted with two decimals.
        /// </summary>
        void RetrieveGridAlternate()
        {
            dt = new DataTable("Payment");
            for (int i = 0; i < objCol.Count; i++)
            {
                DataColumn dc = new DataColumn();
                dc.ColumnName = objCol[i].FieldName;
                // "IND" is typed as DateTime and "Amt" as decimal, so the footer Sum can total it.
                // The other columns default to string.
                if (objCol[i].FieldName == "IND") { dc.DataType = typeof(DateTime); }
                else if (objCol[i].FieldName == "Amt") { dc.DataType = typeof(decimal); }
                dt.Columns.Add(dc);
            }
            gcPayment.DataSource = dt;
            gvpayment.Columns["Amt"].Summary.Add(DevExpress.Data.SummaryItemType.Sum, "Amt", "{0:n2}");
        }

        
        /// <summary>
        /// Ctrl+N in the cash lookup opens FrmNewMaster with the lookup's Tag ("100001" in the
        /// designer), then refreshes both lookups whether or not anything was created.
        /// </summary>
        void LueMemName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == (Keys.Control | Keys.N))
            {
                FrmNewMaster newMaster = new FrmNewMaster(Convert.ToString(((DevExpress.XtraEditors.LookUpEdit)sender).Tag));
                newMaster.ShowDialog();
                RefreshInfo();
            }
        }
        /// <summary>
        /// Runs after the constructor: LoadGI fills the cash box, LoadBank fills the grid and
        /// CalSummary totals them. The dirty flags are reset last because the text set here raises
        /// EditValueChanged, which would otherwise make the first Leave recalculate.
        /// </summary>
        private void FrmPosPayments_Load(object sender, EventArgs e)
        {
            LoadGI(objBankTransactionPaymentDetailsEntity);
            LoadBank(objBankTransactionPaymentDetailsEntity);
            CalSummary();
            txtBillAmount.Text = BillAmount.ToString("0.00");
            IsAmountChange = false;
            IsReceivedAmountChange = false;
        }
        /// <summary>
        /// For each passed line whose account CheckItCashOrBank matches "199000002", selects that
        /// account in the cash lookup and sets txtAmount; with several such lines the last one
        /// wins. Other lines are left to LoadBank. An exception stops the loop and is ignored,
        /// keeping what was already set.
        /// </summary>
        public void LoadGI(List<C10001_PaymentDetailsEntity> objBankTransactionPaymentDetailsEntity)
        {
            try
            {
                if (objBankTransactionPaymentDetailsEntity.Count > 0)
                {
                    for (int i = 0; i < objBankTransactionPaymentDetailsEntity.Count; i++)
                    {
                        if (objTC.CheckItCashOrBank(objBankTransactionPaymentDetailsEntity[i].AccountId, "199000002"))
                        {
                            lueCashAccount.EditValue = lueCashAccount.Properties.GetKeyValueByDisplayText(lueCashAccount.Properties.GetDisplayText(objBankTransactionPaymentDetailsEntity[i].AccountId));
                            txtAmount.Text = objBankTransactionPaymentDetailsEntity[i].Amount.ToString("0.00");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Rebuilds the grid from the passed lines that match "199000007": it empties the bound
        /// table, adds one blank row per match, then fills them in list order with counter as the
        /// row handle, so row k gets the k-th bank line. An empty list leaves the grid untouched.
        /// </summary>
        public void LoadBank(List<C10001_PaymentDetailsEntity> objBankTransactionPaymentDetailsEntity)
        {
            try
            {
                if (objBankTransactionPaymentDetailsEntity.Count > 0)
                {
                    // The local dt is the same table object the field refers to, bound in
                    // RetrieveGridAlternate.
                    DataTable dt = (DataTable)gcPayment.DataSource;
                    if (dt.Rows.Count > 0)
                    { dt.Rows.Clear(); }
                    gcPayment.DataSource = dt;
                    for (int i = 0; i < objBankTransactionPaymentDetailsEntity.Count; i++)
                    {
                        if (objTC.CheckItCashOrBank(objBankTransactionPaymentDetailsEntity[i].AccountId, "199000007"))
                        {
                            DataRow dr = dt.NewRow();
                            dt.Rows.Add(dr);
                        }
                    }
                    gcPayment.DataSource = dt;

                    int counter = 0;
                    for (int i = 0; i < objBankTransactionPaymentDetailsEntity.Count; i++)
                    {
                        // The same test as the first pass, so counter never passes the number of
                        // rows just added.
                        if (objTC.CheckItCashOrBank(objBankTransactionPaymentDetailsEntity[i].AccountId, "199000007"))
                        {
                            // Acc is written first because setting it fires
                            // gvpayment_CellValueChanged, which blanks the instrument fields and
                            // may suggest an amount; the writes that follow replace those with the
                            // stored values.
                            gvpayment.SetRowCellValue(counter, "Acc", objBankTransactionPaymentDetailsEntity[i].AccountId);
                            gvpayment.SetRowCellValue(counter, "Amt", objBankTransactionPaymentDetailsEntity[i].Amount);
                            gvpayment.SetRowCellValue(counter, "INO", objBankTransactionPaymentDetailsEntity[i].InstrumentNo);
                            gvpayment.SetRowCellValue(counter, "IND", objBankTransactionPaymentDetailsEntity[i].InstrumentDate);
                            gvpayment.SetRowCellValue(counter, "INDe", objBankTransactionPaymentDetailsEntity[i].InstrumentDetails);
                            gvpayment.SetRowCellValue(counter, "RowId", objBankTransactionPaymentDetailsEntity[i].RowId);
                            counter++;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Cancels: Status false and close; the caller's list is left exactly as passed.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            Status = false;
            this.Close();
        }
        /// <summary>
        /// Appends one cash line from the cash lookup and txtAmount, with mode, type and transfer
        /// type all "1", blank instrument fields, the current time as date, body serial 0 and a new
        /// RowId. The line is added even when the amount is 0; with no selection AccountId becomes
        /// "".
        /// </summary>
        public void GetCashDetails(List<C10001_PaymentDetailsEntity> objBankTransactionPaymentDetailsEntity)
        {
            try
            {
                C10001_PaymentDetailsEntity objPay = new C10001_PaymentDetailsEntity();
                objPay.AccountId = lueCashAccount.EditValue == DBNull.Value || lueCashAccount.EditValue == null ? "" : Convert.ToString(lueCashAccount.EditValue);
                objPay.Amount = (txtAmount.Text == null || txtAmount.Text == string.Empty) ? (decimal)0 : Convert.ToDecimal(txtAmount.Text);
                objPay.Customer = Customer;
                objPay.PaymentMode = "1";
                objPay.PaymentType = "1";
                objPay.TransferType = "1";
                objPay.InstrumentDate = DateTime.Now;
                objPay.InstrumentDetails = "";
                objPay.InstrumentNo = "";
                objPay.RowId = Guid.NewGuid().ToString();
                objPay.TransId = TransId;
                objPay.BodySerialNo = 0;
                objPay.CompanyId = FrmLogin.CompanyId;
                objBankTransactionPaymentDetailsEntity.Add(objPay);
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Appends one line per grid data row in row order, with BodySerialNo equal to the row
        /// index and payment and transfer type "2". Empty cells default to "" for text, 0 for
        /// amount and the current time for date, and each line gets a new GUID rather than the
        /// row's RowId cell. A row left on "-1" is still added with that id.
        /// </summary>
        public void GetBankDetails(List<C10001_PaymentDetailsEntity> objBankTransactionPaymentDetailsEntity)
        {
            try
            {
                if (gvpayment.DataRowCount > 0)
                {
                    for (int i = 0; i < gvpayment.DataRowCount; i++)
                    {
                        C10001_PaymentDetailsEntity objPay = new C10001_PaymentDetailsEntity();
                        objPay.AccountId = gvpayment.GetRowCellValue(i, "Acc") == DBNull.Value || gvpayment.GetRowCellValue(i, "Acc") == null ? "" : Convert.ToString(gvpayment.GetRowCellValue(i, "Acc"));
                        objPay.Customer = Customer;
                        objPay.Amount = gvpayment.GetRowCellValue(i, "Amt") == DBNull.Value || gvpayment.GetRowCellValue(i, "Amt") == null || Convert.ToString(gvpayment.GetRowCellValue(i, "Amt")) == string.Empty ? (decimal)0 : Convert.ToDecimal(gvpayment.GetRowCellValue(i, "Amt"));
                        objPay.InstrumentNo = gvpayment.GetRowCellValue(i, "INO") == DBNull.Value || gvpayment.GetRowCellValue(i, "INO") == null ? "" : Convert.ToString(gvpayment.GetRowCellValue(i, "INO"));
                        objPay.InstrumentDate = gvpayment.GetRowCellValue(i, "IND") == DBNull.Value || gvpayment.GetRowCellValue(i, "IND") == null ? DateTime.Now : Convert.ToDateTime(gvpayment.GetRowCellValue(i, "IND"));
                        objPay.InstrumentDetails = gvpayment.GetRowCellValue(i, "INDe") == DBNull.Value || gvpayment.GetRowCellValue(i, "INDe") == null ? "" : Convert.ToString(gvpayment.GetRowCellValue(i, "INDe"));
                        objPay.RowId = Guid.NewGuid().ToString();
                        objPay.PaymentMode = "1";
                        objPay.PaymentType = "2";
                        objPay.TransferType = "2";
                        objPay.RowId = Guid.NewGuid().ToString();
                        objPay.TransId = TransId;
                        objPay.BodySerialNo = i;
                        objPay.CompanyId = FrmLogin.CompanyId;
                        objBankTransactionPaymentDetailsEntity.Add(objPay);
                    }
                }
            }
            catch (Exception ex)
            {

            }
        }
        /// <summary>
        /// Received is the sum of grid Amt over data rows plus cash; balance is the absolute
        /// difference from the bill, so overpayment and shortfall look the same. Example: bill
        /// 1000, cash 300, grid 500 and 300 gives received 1100.00 and balance 100.00; with grid
        /// 500 alone, received 800.00 and balance 200.00. Any conversion error, such as non-numeric
        /// cash text, shows received 0.00 and the full bill as balance.
        /// </summary>
        public void CalSummary()
        {
            decimal BankAmount = 0;
            txtBalanceAmount.Text = "0.00";
            txtReceivedAmount.Text = "0.00";
            try
            {
                for (int i = 0; i < gvpayment.DataRowCount; i++)
                {
                    // Null, DBNull and an empty-string "Amt" count as 0.
                    BankAmount = BankAmount + (gvpayment.GetRowCellValue(i, "Amt") != DBNull.Value && gvpayment.GetRowCellValue(i, "Amt") != null && Convert.ToString(gvpayment.GetRowCellValue(i, "Amt")) != string.Empty ? Convert.ToDecimal(gvpayment.GetRowCellValue(i, "Amt")) : (decimal)0);
                }
                txtReceivedAmount.Text = (BankAmount + (string.IsNullOrEmpty(txtAmount.Text) ? 0 : Convert.ToDecimal(txtAmount.Text))).ToString("0.00");
                txtBalanceAmount.Text = Math.Abs(Convert.ToDecimal(txtReceivedAmount.Text) - Convert.ToDecimal(txtBillAmount.Text)).ToString("0.00");
            }
            catch (Exception ex)
            {
                txtReceivedAmount.Text = "0.00";
                txtBalanceAmount.Text = BillAmount.ToString("0.00");
            }
        }
        /// <summary>
        /// Validates, then rebuilds the caller's list and closes with Status true. A positive cash
        /// amount needs a cash selection that is not null, "-1", empty or "Select". Amounts are not
        /// compared with the bill here, so a non-zero balance still closes.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // A cash account is required only when cash is above 0. Empty cash text counts as 0; a
            // non-empty, non-numeric cash text still throws here.
            if (!string.IsNullOrEmpty(txtAmount.Text) && Convert.ToDecimal(txtAmount.Text) > 0)
            {
                if (lueCashAccount.EditValue != DBNull.Value && lueCashAccount.EditValue != null)
                {
                    if (!(Convert.ToString(lueCashAccount.EditValue) != "-1" && Convert.ToString(lueCashAccount.EditValue) != string.Empty && Convert.ToString(lueCashAccount.EditValue) != "Select"))
                    {
                        XtraMessageBox.Show("Please Select Account", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information); return;
                    }
                }
                else
                {
                    XtraMessageBox.Show("Please Select Account", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information); return;
                }
            }
            if (gvpayment.DataRowCount > 0)
            {
                for (int i = 0; i <= gvpayment.DataRowCount; i++)
                {
                    // Only rows with a chosen account are checked; for those GetAccountType must
                    // return "199000007" for the instrument fields to be required.
                    if (gvpayment.GetRowCellValue(i, "Acc") != null && Convert.ToString(gvpayment.GetRowCellValue(i, "Acc")) != "-1" && Convert.ToString(gvpayment.GetRowCellValue(i, "Acc")) != string.Empty)
                    {
                        string accType = objMC.GetAccountType(Convert.ToString(gvpayment.GetRowCellValue(i, "Acc")));
                        if (accType == "199000007")
                        {
                            // The number is checked before the date, so a row missing both reports
                            // only the number, and the first failing row stops the whole save.
                            if (gvpayment.GetRowCellValue(i, "INO") == DBNull.Value || gvpayment.GetRowCellValue(i, "INO") == null || Convert.ToString(gvpayment.GetRowCellValue(i, "INO")) == string.Empty)
                            {
                                XtraMessageBox.Show("please enter Instrument No");
                                return;
                            }
                            else if (gvpayment.GetRowCellValue(i, "IND") == DBNull.Value || gvpayment.GetRowCellValue(i, "IND") == null || Convert.ToString(gvpayment.GetRowCellValue(i, "IND")) == string.Empty)
                            {
                                XtraMessageBox.Show("Please enter Instrument Date");
                                return;
                            }
                        }
                    }
                }
            }
            // Emptied in place rather than replaced, because this list object is the caller's; the
            // cash line is then added first, followed by the bank lines.
            if (objBankTransactionPaymentDetailsEntity.Count > 0)
            {
                objBankTransactionPaymentDetailsEntity.Clear();
            }
            GetCashDetails(objBankTransactionPaymentDetailsEntity);
            GetBankDetails(objBankTransactionPaymentDetailsEntity);
            Status = true;
            this.Close();
        }
        private void txtAmount_EditValueChanged(object sender, EventArgs e)
        {
            if (!IsAmountChange)
            { IsAmountChange = true; }
        }
        /// <summary>
        /// After an edit, totals are recalculated once and focus moves to the bank grid so entry
        /// continues with the bank rows.
        /// </summary>
        private void txtAmount_Leave(object sender, EventArgs e)
        {
            if (IsAmountChange)
            {
                CalSummary();
                IsAmountChange = false;
                gvpayment.Focus();
            }
        }
        /// <summary>
        /// txtReceivedAmount is read-only, so this flag is set mainly by CalSummary's own writes to
        /// it.
        /// </summary>
        private void txtReceivedAmount_EditValueChanged(object sender, EventArgs e)
        {
            if (!IsReceivedAmountChange)
            { IsReceivedAmountChange = true; }
        }
        private void txtReceivedAmount_Leave(object sender, EventArgs e)
        {
            if (IsReceivedAmountChange)
            {
                CalSummary();
                IsReceivedAmountChange = false;
            }
        }

        private void FrmPosPayments_MouseDown(object sender, MouseEventArgs e)
        {

        }

        /// <summary>
        /// F5 and F6 act as OK and Close; the form sees them first because KeyPreview is on in the
        /// designer.
        /// </summary>
        private void FrmPosPayments_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.F5)
            {
                btnOK_Click(btnOK, e);
            }
            if (e.KeyData == Keys.F6)
            {
                btnClose_Click(btnClose, e);
            }
        }
            
    }
}
