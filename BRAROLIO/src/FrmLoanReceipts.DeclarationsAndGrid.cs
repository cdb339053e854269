/*
 * Holds the state of the loan receipt form, then loads its data and builds its receipts grid. The
 * constructor serialises a header, built from the logged-in user and company, into a JSON object.
 * It sends that to GetFormLoadLoanReceiptDetails and keeps the returned DataSet in dsDbData.
 * Tables from that DataSet, picked by index, fill the form's lookups and the grid's repository
 * editors, so the data must be loaded before the grids are built. Feature flags in
 * FrmMainForm.lstFCDEnt decide whether the receipts tab and the account-branch field are shown.
 * VerifyRepeatedAccount keeps each account unique across the receipts grid rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using System.Data;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraPrinting;
using DevExpress.XtraEditors.ViewInfo;
using Entities;
using TestWebApi;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Transactions;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraBars;
using DevExpress.XtraReports.UI;
using DevExpress.XtraTab;

namespace BRAROLIO
{
    public partial class FrmLoanReceipts : DevExpress.XtraEditors.XtraForm
    {
        #region VariableDeclaration

        string TransId = string.Empty;

        /// <summary>
        /// Transaction type passed in the load header and to every loadMasterLookUpEdits and
        /// loadMasterRepositoryItemLookUpEdit call in this part of the class.
        /// </summary>
        string TransType = "230015";
        string strColumnName = string.Empty;
        string VSeries = "LR";
        System.Collections.Generic.List<string> LstAccountIdValues = new System.Collections.Generic.List<string>();
        /// <summary>
        /// Controller instances shared by the form's methods; objTC supplies the form-load DataSet
        /// and sets grid fonts here.
        /// </summary>
        GridController objGC = new GridController();
        TransactionController objTC = new TransactionController();
        FeatureController objFC = new FeatureController();
        MastersController objMC = new MastersController();
        UsersController objUC = new UsersController();
        ContextMenu contextMenu = new ContextMenu();
        PrintDetailsController objPD = new PrintDetailsController();
        #region Rename

        System.Windows.Forms.ContextMenu renameContMenu = new System.Windows.Forms.ContextMenu();
        FrmRename ren = new FrmRename();
        List<ComponentRenameDetailEntity> lstComponentRenameEntity = new System.Collections.Generic.List<Entities.ComponentRenameDetailEntity>();
        List<ComponentHideStatusDetailEntity> lstTransactionHideColumnsEntity = new System.Collections.Generic.List<Entities.ComponentHideStatusDetailEntity>();

        List<LabelControl> lstl = new System.Collections.Generic.List<DevExpress.XtraEditors.LabelControl>();
        List<System.Windows.Forms.Control> lstC = new System.Collections.Generic.List<System.Windows.Forms.Control>();
        List<ComponentReadOnlyStatusDetailsEntity> lstReadOnly = new System.Collections.Generic.List<ComponentReadOnlyStatusDetailsEntity>();
        List<ComponentRequiredFieldStatusDetailsEntity> lstRequired = new System.Collections.Generic.List<ComponentRequiredFieldStatusDetailsEntity>();

        List<LabelControl> lstLoanL = new System.Collections.Generic.List<DevExpress.XtraEditors.LabelControl>();
        List<System.Windows.Forms.Control> lstLoanC = new System.Collections.Generic.List<System.Windows.Forms.Control>();

        FrmNewMaster newMst = new FrmNewMaster();
        System.Windows.Forms.ContextMenu HideTabContMenu = new System.Windows.Forms.ContextMenu();
        List<LabelControl> lstLoanR = new System.Collections.Generic.List<DevExpress.XtraEditors.LabelControl>();
        List<System.Windows.Forms.Control> lstLoanRC = new System.Collections.Generic.List<System.Windows.Forms.Control>();
        List<LabelControl> exLst = new System.Collections.Generic.List<DevExpress.XtraEditors.LabelControl>();
        List<LabelControl> exLst1 = new System.Collections.Generic.List<DevExpress.XtraEditors.LabelControl>();
        List<XtraTabPage> tabLst = new System.Collections.Generic.List<DevExpress.XtraTab.XtraTabPage>();
        #endregion
        #region Grid

        /// <summary>
        /// Receipts grid columns; CreateLoanReceiptsGrid sets the caption, field name, editor and
        /// width of each one it adds.
        /// </summary>
        DevExpress.XtraGrid.Columns.GridColumn accountno = new GridColumn();
        DevExpress.XtraGrid.Columns.GridColumn account = new GridColumn();
        DevExpress.XtraGrid.Columns.GridColumn amount = new DevExpress.XtraGrid.Columns.GridColumn();
        DevExpress.XtraGrid.Columns.GridColumn instrumentno = new DevExpress.XtraGrid.Columns.GridColumn();
        DevExpress.XtraGrid.Columns.GridColumn instrumentdate = new DevExpress.XtraGrid.Columns.GridColumn();
        DevExpress.XtraGrid.Columns.GridColumn instrumentdetails = new DevExpress.XtraGrid.Columns.GridColumn();
        DevExpress.XtraGrid.Columns.GridColumn rowid = new DevExpress.XtraGrid.Columns.GridColumn();
        DevExpress.XtraGrid.Columns.GridColumn colEmiDates = new DevExpress.XtraGrid.Columns.GridColumn();

        /// <summary>
        /// Receipt columns are gathered here so they can be added to gViewReceipts in one AddRange
        /// call, in list order.
        /// </summary>
        List<GridColumn> objCol = new List<GridColumn>();

        /// <summary>
        /// Grid editors attached to the receipt columns. repaccountno is filled from Tables[12] and
        /// repaccount from Tables[11] with master type 1001.
        /// </summary>
        RepositoryItemSearchLookUpEdit repaccountno = new RepositoryItemSearchLookUpEdit();
        RepositoryItemLookUpEdit repaccount = new RepositoryItemLookUpEdit();
        RepositoryItemTextEdit repamount = new RepositoryItemTextEdit();
        RepositoryItemTextEdit repinstrumentno = new RepositoryItemTextEdit();
        RepositoryItemDateEdit repinstrumentdate = new RepositoryItemDateEdit();
        RepositoryItemTextEdit repinstrumentdetails = new RepositoryItemTextEdit();
        RepositoryItemTextEdit reprowid = new RepositoryItemTextEdit();


        /// <summary>
        /// Created in code rather than in the designer. The constructor adds it to
        /// xtraScrollableControl1, sets its tab order and font, and wires its Leave,
        /// EditValueChanged and UpdateDisplayFilter handlers.
        /// </summary>
        CustomSearchLookUpEditEdit lueAccountNo = new CustomSearchLookUpEditEdit();


        #endregion
        CommonController objCMC = new CommonController();
        /// <summary>
        /// Filled once by the constructor. Tables 9, 10, 11, 12, 16 and 17 are read by index, so
        /// the order of tables returned by GetFormLoadLoanReceiptDetails must not change.
        /// </summary>
        DataSet dsDbData = new DataSet();
        DataTable dt = new DataTable();
        string LogInUserId = string.Empty;

        List<C10001_BranchPostAccountsEntity> lstBranchPostAccounts = new List<C10001_BranchPostAccountsEntity>();

        string AccountBranchPayableAccount = "";
        string AccountMainBranchReceivableAccount = "";
        ContextMenu CMGILedgerReport = new System.Windows.Forms.ContextMenu();
        ContextMenu CMGICustomerLedgerReport = new System.Windows.Forms.ContextMenu();
        DataTable dtLoanReceiptAdjustedDetails = new DataTable();
        string ContextMemuClickedValue = string.Empty;
        string MasterMenuId = string.Empty;
        ContextMenu cmCreateMasters = new System.Windows.Forms.ContextMenu();

        DevExpress.XtraEditors.LookUpEdit objLUE = new LookUpEdit();
        CustomSearchLookUpEditEdit objCULUE = new CustomSearchLookUpEditEdit();
        LabelControl LblName = new LabelControl();
        LookUpEdit lueCurrency = new LookUpEdit();
        TextEdit txtExchangeRate = new TextEdit();
        LookUpEdit lueControlAc = new LookUpEdit();
        LookUpEdit lueExecutive = new LookUpEdit();
        string EMIType = "";

        private DataSet dtLoan = new DataSet();

        private Entities.C13001_AccountTypeDetailsEntitty objC13001_AccountTypeDetailsEntitty = new Entities.C13001_AccountTypeDetailsEntitty();

        DevExpress.XtraGrid.Columns.GridColumn TAccountNo = new GridColumn();
        DevExpress.XtraGrid.Columns.GridColumn TAccountType = new GridColumn();
        DevExpress.XtraGrid.Columns.GridColumn TAmount = new DevExpress.XtraGrid.Columns.GridColumn();
        DevExpress.XtraGrid.Columns.GridColumn TRowidcol = new DevExpress.XtraGrid.Columns.GridColumn();
        DevExpress.XtraGrid.Columns.GridColumn TCustomerCol = new DevExpress.XtraGrid.Columns.GridColumn();
        DevExpress.XtraGrid.Columns.GridColumn TBalCol = new DevExpress.XtraGrid.Columns.GridColumn();

        RepositoryItemCustomSearchLookUpEditEdit RepTAccountNo = new RepositoryItemCustomSearchLookUpEditEdit();
        RepositoryItemLookUpEdit RepTAccountType = new RepositoryItemLookUpEdit();
        RepositoryItemTextEdit RepTAmount = new RepositoryItemTextEdit();
        RepositoryItemLookUpEdit RepTCustomerCol = new RepositoryItemLookUpEdit();
        RepositoryItemTextEdit repTBalCol = new RepositoryItemTextEdit();


        /// <summary>
        /// Collects the second set of grid columns, declared just above with the T prefix.
        /// </summary>
        List<GridColumn> objTCol = new List<GridColumn>();

        private DataTable DtEMIDetails = new DataTable();
        private DataTable DtIntDetails = new DataTable();
        private TestWebApi.TransController objTCS = new TransController();

        private GeneralHeaderEntity objGeneralHeaderEntity = new GeneralHeaderEntity();

        ImportController ObjImp = new ImportController();

        // SaveEntityValues
        C10001_GeneralInfoDetailsEntity LstSaveGeneralInfoDetails = new C10001_GeneralInfoDetailsEntity();
        /// <summary>
        /// Lists and entities held at form level so save-related code can fill them and reuse them
        /// across calls.
        /// </summary>
        List<C10001_PaymentDetailsEntity> LstSavePaymentDetails = new List<C10001_PaymentDetailsEntity>();
        List<C13001_AccountPaymentDetailsEntity> LstSaveAccountPaymentDetails = new List<C13001_AccountPaymentDetailsEntity>();
        List<C13001_AccountTransferDetailsEntity> LstSaveAccountTransferDetails = new List<C13001_AccountTransferDetailsEntity>();
        C13001_LoanReceiptDetailsEntity LstSaveLoanReceiptDetails = new C13001_LoanReceiptDetailsEntity();
        List<C10001_LedgerDetailsEntity> lstLedgerEntity = new List<C10001_LedgerDetailsEntity>();
        List<C13001_AccountLedgerDetailsEntity> lstAccLedger = new List<C13001_AccountLedgerDetailsEntity>();
        List<C13001_ScrollDetailsEntity> lstSDEntity = new List<C13001_ScrollDetailsEntity>();
        C13001_LedgerDateEntity LstSaveLedgerDate = new C13001_LedgerDateEntity();

        SPC13001_ImportReceiptAdjustedDetailsEntity LstSaveImportReceiptAdjustedDetails = new SPC13001_ImportReceiptAdjustedDetailsEntity();
        List<C13001_LoanreceiptsAdjustedDetailsEntity> LstSaveLoanreceiptsAdjustedDetails = new List<C13001_LoanreceiptsAdjustedDetailsEntity>();

        int CalValue = 36500;

        #endregion
        #region Methods

        /// <summary>
        /// The order of steps matters. The header is built first, then dsDbData is loaded, and only
        /// then are the grids built and lookups bound, because each of those steps reads tables
        /// from dsDbData.
        /// </summary>
        public FrmLoanReceipts()
        {
            InitializeComponent();
            check = true;
            objGeneralHeaderEntity = new GeneralHeaderEntity();
            // Action carries the login role id and VNumber the sub-module id, taken from
            // FrmLogin's static login state.
            objGeneralHeaderEntity.Action = FrmLogin.LogInRoleId;
            objGeneralHeaderEntity.UserId = FrmLogin.LogInUserId;
            objGeneralHeaderEntity.TransType = TransType;
            objGeneralHeaderEntity.VSeries = "0";
            objGeneralHeaderEntity.VNumber = FrmLogin.SubModuleId;
            objGeneralHeaderEntity.CompanyId = FrmLogin.CompanyId;
            // Today's date is sent as a month-day-year string in the header's UpdateCommment
            // field.
            objGeneralHeaderEntity.UpdateCommment = DateTime.Today.Date.ToString("MM-dd-yyyy");

            JObject jObject = new JObject();
            // The header is stored as a JSON string value under "Header", not as a nested JSON
            // object, so the receiver must parse the string again.
            jObject.Add("Header", JsonConvert.SerializeObject(objGeneralHeaderEntity));


            dsDbData = new DataSet();
            // A single call returns every table the form needs; the empty DataSet from the line
            // above is replaced.
            dsDbData = objTC.GetFormLoadLoanReceiptDetails(jObject);

            // Account number lookup is hosted in the scrollable panel; TabIndex 2 places it in the
            // panel's tab order.
            xtraScrollableControl1.Controls.Add(lueAccountNo);
            lueAccountNo.TabIndex = 2;
            // Both grids are built here, after dsDbData is loaded, because CreateLoanReceiptsGrid
            // binds its editors to Tables[11] and Tables[12].
            this.CreateLoanReceiptsGrid();
            this.CreateTransferGrid();

            // Find returns null for an id that is not in the list, so .Status needs entries 130002
            // and 130023 to exist. When either flag is on, the receipts tab is removed; the
            // Contains check only removes it if it is still there.
            if (FrmMainForm.lstFCDEnt.Find(delegate(Entities.FeatureConfigarationDetailEntity p)
            { return p.Id == 130002; }).Status || FrmMainForm.lstFCDEnt.Find(delegate(Entities.FeatureConfigarationDetailEntity p)
            { return p.Id == 130023; }).Status)
            {
                if (xtraTabControl1.TabPages.Contains(tbReceipts))
                { xtraTabControl1.TabPages.Remove(tbReceipts); }
            }

            // Account-branch lookup uses Tables[17] and the branch lookup uses Tables[9], both
            // with master type 1002.
            objCMC.loadMasterLookUpEdits(dsDbData.Tables[17], 1002, lueAccountBranch, TransType);
            objCMC.loadMasterLookUpEdits(dsDbData.Tables[9], 1002, lueBranch, TransType);
            objCMC.HideMasterLookUpEditColumns(lueBranch);


            lueAccountNo.Properties.Appearance.Font = new Font("Palatino Linotype", 11.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));

            // Feature 130013 shows or hides the account-branch label and lookup together. The
            // lookup's ToolTip is emptied when it is shown and set to "1" when it is hidden, the
            // same marker given to the hidden RowId column.
            if (FrmMainForm.lstFCDEnt.Find(delegate(Entities.FeatureConfigarationDetailEntity p)
            { return p.Id == 130013; }).Status)
            {
                lblAccountBranch.Visible = true;
                lueAccountBranch.Visible = true;
                lueAccountBranch.ToolTip = "";
            }
            else
            {
                lblAccountBranch.Visible = false;
                lueAccountBranch.Visible = false;
                lueAccountBranch.ToolTip = "1";
            }

            // Fills the penal interest calculation type lookup, passing "1" as the second
            // argument.
            objMC.LoadAddIntCalType(luePenalInterestType, "1");

            // Applies the user's decimal round-off setting to the grid amount editor; the calls
            // below do the same for each amount or rate text box.
            objCMC.GetUserSetDecimalRoundOffValueForGrid(repamount);
            // Date editors take the user's chosen date format.
            objCMC.GetUserDateFormat(dateEdit);
            objCMC.GetUserDateFormat(deLICD);
            objCMC.GetUserDateFormat(txtloanDate);
            objCMC.GetUserDateFormat(deStart);
            objCMC.GetUserDateFormat(deenddate);
            objCMC.GetUserDateFormat(deLedgerDate);
            objCMC.GetUserDateFormat(deIntCalculateddate);

            // Tables[11] with master type 1001 feeds the account type, discount and charges
            // lookups, as well as the grid's account column editor.
            objCMC.loadMasterLookUpEdits(dsDbData.Tables[11], 1001, lueAccountType, TransType);
            objCMC.loadMasterLookUpEdits(dsDbData.Tables[11], 1001, lueDiscountAccount, TransType);
            objCMC.loadMasterLookUpEdits(dsDbData.Tables[11], 1001, lueChargesAccount, TransType);

            // Member name uses Tables[10] with type 1302, and member number uses Tables[16] with
            // type 1312.
            objCMC.loadMasterLookUpEdits(dsDbData.Tables[10], 1302, lueMemName, TransType);
            objCMC.loadMasterLookUpEdits(dsDbData.Tables[16], 1312, lueMemberNo, TransType);

            // Looks up the display text for key "999999", then maps that text back to its key.
            // This preselects that account type when the key is in the list.
            lueAccountType.EditValue = lueAccountType.Properties.GetKeyValueByDisplayText((this.lueAccountType.Properties.GetDisplayText("999999")));

            // Extra columns are hidden only after each lookup has been loaded.
            objCMC.HideMasterLookUpEditColumns(lueAccountBranch);
            objCMC.HideMasterLookUpEditColumns(lueAccountType);
            objCMC.HideMasterLookUpEditColumns(lueMemName);
            objCMC.HideMasterLookUpEditColumns(lueChargesAccount);
            objCMC.HideMasterLookUpEditColumns(lueDiscountAccount);
            objCMC.HideMasterLookUpEditColumns(lueMemberNo);

            // Applies the same round-off setting to the second grid's amount editor.
            objCMC.GetUserSetDecimalRoundOffValueForGrid(RepTAmount);

            objCMC.GetUserSetDecimalRoundOffValue(txtBP);
            objCMC.GetUserSetDecimalRoundOffValue(txtloanAmt);
            objCMC.GetUserSetDecimalRoundOffValue(TxtEmiAmt);
            objCMC.GetUserSetDecimalRoundOffValue(txtBalnceIn);
            objCMC.GetUserSetDecimalRoundOffValue(txtPenalInterest);
            objCMC.GetUserSetDecimalRoundOffValue(txtAdjustedPenalInt);
            objCMC.GetUserSetDecimalRoundOffValue(txtAdjusInt);
            objCMC.GetUserSetDecimalRoundOffValue(txtAdjusPr);
            objCMC.GetUserSetDecimalRoundOffValue(txtAmount);
            objCMC.GetUserSetDecimalRoundOffValue(txtIntRate);
            objCMC.GetUserSetDecimalRoundOffValue(txtSINt);

            objCMC.GetUserSetDecimalRoundOffValue(txtSubsidy1);
            objCMC.GetUserSetDecimalRoundOffValue(txtSubsidy2);
            objCMC.GetUserSetDecimalRoundOffValue(txtPendingInterest);
            objCMC.GetUserSetDecimalRoundOffValue(txtChargesAmount);
            objCMC.GetUserSetDecimalRoundOffValue(txtFinalBalance);
            objCMC.GetUserSetDecimalRoundOffValue(txtActualAmount);
            objCMC.GetUserSetDecimalRoundOffValue(txtDiscountAmount);
            objCMC.GetUserSetDecimalRoundOffValue(txtRebateAmount);
            objCMC.GetUserSetDecimalRoundOffValue(txtEMIPrinciple);
            objCMC.GetUserSetDecimalRoundOffValue(txtPreclosingCharges);
            objCMC.GetUserSetDecimalRoundOffValue(txtAdjustedPreclosingCharges);
            objCMC.GetUserSetDecimalRoundOffValue(txtTotalInterest);

            // Mail, draft and print preview buttons are forced visible for this form.
            tbtnmail.Visibility = BarItemVisibility.Always;
            tbtnDraft.Visibility = BarItemVisibility.Always;
            tbtnPrintPreview.Visibility = BarItemVisibility.Always;
            // Handlers are attached at the end of setup, after the lookups and grids are loaded.
            lueAccountNo.Leave += new EventHandler(txtAccountNo_Leave);
            lueAccountNo.EditValueChanged += new EventHandler(txtAccountNo_EditValueChanged);
            this.lueAccountNo.UpdateDisplayFilter += new UpdateDisplayFilterHandler(OnUpdateDisplayFilter);

            objTC.SetGridFont(gViewReceipts, new System.Drawing.Font("Palatino Linotype", 11));
            objTC.SetGridFont(gvTransfers, new System.Drawing.Font("Palatino Linotype", 11));
            
        }


        /// <summary>
        /// For a non-empty search text, wraps the text in double quotes so the search treats it as
        /// one phrase. For example, typed text 12 34 becomes "12 34", which matches that sequence
        /// rather than each word on its own. Empty text is left as it is, so no filter is applied.
        /// </summary>
        void OnUpdateDisplayFilter(object sender, DisplayFilterEventArgs e)
        {
            if (e.FilterText != string.Empty)
            {
                e.FilterText = "\"" + e.FilterText + "\"";
            }

        }

        /// <summary>
        /// Configures seven columns bound to fields Acc, AccNo, Amt, INO, IND, INDe and RowId. It
        /// loads their editors from dsDbData, which must already be filled, then wires the view's
        /// events and adds the grid to the receipts tab.
        /// </summary>
        private void CreateLoanReceiptsGrid()
        {

            // Account column and its lookup editor share Tag 100001. The editor is named after the
            // field "Acc", which VerifyRepeatedAccount reads.
            account.Caption = "Account*";
            account.Name = "Account*";
            account.FieldName = "Acc";
            account.ColumnEdit = repaccount;
            account.Tag = 100001;
            repaccount.Tag = 100001;
            repaccount.Name = "Acc";
            account.Visible = true;
            account.Width = 280;

            // Each column's Name is set to its caption text, and each FieldName is the short key
            // read through GetRowCellValue.
            accountno.Caption = "Account No";
            accountno.Name = "Account No";
            accountno.FieldName = "AccNo";
            accountno.ColumnEdit = repaccountno;
            accountno.Visible = true;
            accountno.Width = 200;


            amount.Caption = "Amount*";
            amount.Name = "Amount*";
            amount.FieldName = "Amt";
            amount.ColumnEdit = repamount;
            amount.Visible = true;
            amount.Width = 130;

            
            instrumentno.Caption = "Instrument No";
            instrumentno.Name = "Instrument No";
            instrumentno.FieldName = "INO";
            instrumentno.Visible = true;
            instrumentno.ColumnEdit = repinstrumentno;
            instrumentno.Width = 130;

            instrumentdate.Caption = "Instrument Date";
            instrumentdate.Name = "Instrument Date";
            instrumentdate.FieldName = "IND";
            instrumentdate.Visible = true;
            instrumentdate.ColumnEdit = repinstrumentdate;
            instrumentdate.Width = 130;

            instrumentdetails.Caption = "Instrument Details";
            instrumentdetails.Name = "Instrument Details";
            instrumentdetails.FieldName = "INDe";
            instrumentdetails.ColumnEdit = repinstrumentdetails;
            instrumentdetails.Visible = true;
            instrumentdetails.Width = 130;

            // RowId stays hidden but is still in the column set, so each row keeps its id field.
            // Its ToolTip gets the same "1" marker used for the hidden account-branch lookup.
            rowid.Caption = "RowId";
            rowid.FieldName = "RowId";            
            rowid.ColumnEdit = reprowid;
            rowid.Visible = false;
            rowid.ToolTip = "1";

            objCol.Add(account);
            objCol.Add(accountno);
            objCol.Add(amount);
            objCol.Add(instrumentno);
            objCol.Add(instrumentdate);
            objCol.Add(instrumentdetails);
            objCol.Add(rowid);

            // Editors are filled here, after the columns are defined but before the columns are
            // added to the view.
            objCMC.LoadRepositoryItemSearchLookUpEditAllAccountNosGrid(dsDbData.Tables[12], repaccountno);

            objCMC.loadMasterRepositoryItemLookUpEdit(dsDbData.Tables[11], 1001, repaccount, TransType);

            // Keyboard handling, row indicator drawing, invalid-row handling, default alignment
            // and new-row defaults are wired before the columns are added.
            gridReceipts.ProcessGridKey += new KeyEventHandler(GridReceipts_ProcessGridKey);
            gViewReceipts.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(GViewReceipts_CustomDrawRowIndicator);
            gViewReceipts.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(GViewReceipts_InvalidRowException);
            gViewReceipts.RowCellDefaultAlignment += new DevExpress.XtraGrid.Views.Base.RowCellAlignmentEventHandler(GViewReceipts_RowCellDefaultAlignment);
            gViewReceipts.InitNewRow += new InitNewRowEventHandler(GViewReceipts_InitNewRow);
            tbReceipts.Controls.Add(gridReceipts);


            // Cell edits in this view go to the handler named gvpayment_CellValueChanged.
            gViewReceipts.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(gvpayment_CellValueChanged);


            // Columns appear in objCol order: account, account no, amount, the three instrument
            // fields, then the hidden RowId. AllowColumnMoving false keeps users from reordering
            // them.
            gViewReceipts.Columns.AddRange(objCol.ToArray());
            gViewReceipts.OptionsView.ShowGroupPanel = false;

            gViewReceipts.ShowingEditor += new System.ComponentModel.CancelEventHandler(GViewReceipts_ShowingEditor);
            gViewReceipts.ShownEditor += new System.EventHandler(GviewCR_ShownEditor);

            gViewReceipts.OptionsCustomization.AllowColumnMoving = false;
            gViewReceipts.OptionsView.ShowFooter = true;
            // With auto width off, the grid scrolls horizontally. BestFitColumns then resizes the
            // columns to their content, over the widths set above.
            gViewReceipts.OptionsView.ColumnAutoWidth = false;
            gViewReceipts.BestFitColumns();

            gridReceipts.Visible = true;

            // Widens the row indicator to make room for what the custom indicator handler draws.
            gViewReceipts.IndicatorWidth = 35;

            // Called after the columns exist in the view, so it can act on them.
            RetriveLoanReceiptsGridColumns();
            repaccountno.KeyDown += new KeyEventHandler(RepAccNoCol_KeyDown);

            objTC.SetGridFont(gViewReceipts, new System.Drawing.Font("Palatino Linotype", 11));
        }



        /// <summary>
        /// To verify Repeated Particulars and reset
        /// </summary>
        public void VerifyRepeatedAccount(int K)
        {
            // Checks row K's account against every other row. Rows with no value, "-1" or an empty
            // account are never treated as duplicates. On the first match it warns the user,
            // resets only row K's account to "-1" and stops. For example, if rows 0 and 2 both
            // hold account 5 and K is 2, then at j=0 the values match and row 2 becomes "-1".
            // Because "-1" is excluded from matching, the reset value never counts as a repeat in
            // later checks.
            if (gViewReceipts.DataRowCount > 0)
            {
                for (int j = 0; j <= gViewReceipts.DataRowCount; j++)
                {
                    if (((K != j) && (gViewReceipts.GetRowCellValue(j, "Acc") != null) && (Convert.ToString(gViewReceipts.GetRowCellValue(j, "Acc")) != "-1") && (Convert.ToString(gViewReceipts.GetRowCellValue(j, "Acc")) != string.Empty) && (Convert.ToString(gViewReceipts.GetRowCellValue(j, "Acc")) == Convert.ToString(gViewReceipts.GetRowCellValue(K, "Acc")))))
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Please Select diffrent Account");
                        gViewReceipts.SetRowCellValue(K,"Acc","-1");
                        break;
                    }
                }
            }
        }

        #endregion
    }
}
