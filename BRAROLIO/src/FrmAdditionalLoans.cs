/*
 * Sets up a loan voucher entry form. The constructor refreshes the shared master-detail list on
 * the main form and builds the deposit grid. It builds the transfer grid and tab only when a
 * transfer feature flag is on, then builds the payment grid. It then fills lookups, date formats
 * and decimal round-off through the transaction controller. cretegridpayment defines the payment
 * grid's seven fixed columns, attaches its event handlers and loads its lookup editors. GetVnumber
 * sets the next voucher number from the stored maximum for this transaction type and series.
 */
#region Using
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Entities;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors.Repository;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using System.Security.Cryptography;
using DevExpress.XtraBars;
using DevExpress.XtraTab;
using TestWebApi;
#endregion
namespace BRAROLIO
{
    public partial class FrmAdditionalLoans : DevExpress.XtraEditors.XtraForm
    {
        #region Constructorj
        GridController objGC = new GridController();
        /// <summary>
        /// Transaction controller that does most of the lookup loading, formatting and number
        /// lookup in the code below.
        /// </summary>
        TransactionController objTC = new TransactionController();
        FeatureController objFC = new FeatureController();
        MastersController objMC = new MastersController();
        UsersController objUC = new UsersController();
        ContextMenu contextMenu = new ContextMenu();
        ContextMenu renameContMenu = new ContextMenu();
        FrmRename ren = new FrmRename();
        List<ComponentRenameDetailEntity> lstComponentRenameEntity = new List<ComponentRenameDetailEntity>();
        List<ComponentHideStatusDetailEntity> lstTransactionHideColumnsEntity = new List<ComponentHideStatusDetailEntity>();
        List<LabelControl> lstl = new List<LabelControl>();
        List<Control> lstC = new List<Control>();
        List<ComponentReadOnlyStatusDetailsEntity> lstReadOnly = new List<ComponentReadOnlyStatusDetailsEntity>();
        List<ComponentRequiredFieldStatusDetailsEntity> lstRequired = new List<ComponentRequiredFieldStatusDetailsEntity>();
        List<LabelControl> exLst = new List<LabelControl>();
        List<LabelControl> exLst1 = new List<LabelControl>();
        List<XtraTabPage> tabLst = new List<XtraTabPage>();
        List<LabelControl> LoanDetailslst = new List<LabelControl>();
        List<LabelControl> Receiptlst = new List<LabelControl>();
        /// <summary>
        /// Payment grid columns and their editors; cretegridpayment names them, binds each to a
        /// field name and adds them to the grid in a fixed order.
        /// </summary>
        GridColumn accountNo = new GridColumn();
        GridColumn Account = new GridColumn();
        GridColumn amount = new GridColumn();
        GridColumn Instrumentno = new GridColumn();
        GridColumn instrumentDate = new GridColumn();
        GridColumn Instrumentdetails = new GridColumn();
        GridColumn rowid = new GridColumn();
        RepositoryItemSearchLookUpEdit repAccNo = new RepositoryItemSearchLookUpEdit();
        RepositoryItemLookUpEdit repAccount = new RepositoryItemLookUpEdit();
        RepositoryItemTextEdit repAmt = new RepositoryItemTextEdit();
        RepositoryItemTextEdit repInsNo = new RepositoryItemTextEdit();
        RepositoryItemDateEdit repInsDate = new RepositoryItemDateEdit();
        RepositoryItemTextEdit repInstDetails = new RepositoryItemTextEdit();
        RepositoryItemTextEdit reprowid = new RepositoryItemTextEdit();
        /// <summary>
        /// Deposit grid column and editor objects, created with the form so they exist before the
        /// constructor's CreateGridDepositDetails call.
        /// </summary>
        GridColumn DepositType = new GridColumn();
        GridColumn DepositNo = new GridColumn();
        GridColumn DepositAmount = new GridColumn();
        GridColumn MaturityAmount = new GridColumn();
        GridColumn MaturityDate = new GridColumn();
        GridColumn StartDate = new GridColumn();
        GridColumn ROI = new GridColumn();
        GridColumn AlreadyAdjustedAmount = new GridColumn();
        GridColumn AdjustedAmount = new GridColumn();
        GridColumn rowidcol = new GridColumn();
        RepositoryItemLookUpEdit repDepositType = new RepositoryItemLookUpEdit();
        RepositoryItemLookUpEdit repDepositNo = new RepositoryItemLookUpEdit();
        RepositoryItemTextEdit repDepositAmount = new RepositoryItemTextEdit();
        RepositoryItemTextEdit repMaturityAmount = new RepositoryItemTextEdit();
        RepositoryItemDateEdit repMaturityDate = new RepositoryItemDateEdit();
        RepositoryItemDateEdit repStartDate = new RepositoryItemDateEdit();
        RepositoryItemTextEdit repAAAmount = new RepositoryItemTextEdit();
        RepositoryItemTextEdit repAdjAmount = new RepositoryItemTextEdit();
        RepositoryItemTextEdit repROI = new RepositoryItemTextEdit();
        C13001_AccountTypeDetailsEntitty objC13001_AccountTypeDetailsEntitty = new C13001_AccountTypeDetailsEntitty();
        FrmNewMaster newMst = new FrmNewMaster();
        List<MasterAccountTypeEntity> lstMAT = new List<MasterAccountTypeEntity>();
        string LogInUserId = string.Empty;
        LookUpEdit lueCurrency = new LookUpEdit();
        ContextMenu CMShowCustomerLedger = new ContextMenu();
        ContextMenu CMLedgerReport = new ContextMenu();
        bool IsDelete;
        SearchLookUpEdit objCULUE = new SearchLookUpEdit();
        ContextMenu CMGILedgerReport = new ContextMenu();
        ContextMenu CMGICustomerLedgerReport = new ContextMenu();
        string ContextMemuClickedValue = string.Empty;
        PrintDetailsController objPD = new PrintDetailsController();
        ContextMenu cmCreateMasters = new ContextMenu();
        LookUpEdit objLUE = new LookUpEdit();
        LabelControl LblName = new LabelControl();
        #region Transfer Grid
        /// <summary>
        /// Transfer grid objects are always created, but the constructor calls CreateTransferGrid
        /// only when one of the two transfer features is enabled.
        /// </summary>
        GridColumn TAccountNo = new GridColumn();
        GridColumn TAccountType = new GridColumn();
        GridColumn TAmount = new GridColumn();
        GridColumn TRowidcol = new GridColumn();
        GridColumn TCustomerCol = new GridColumn();
        RepositoryItemSearchLookUpEdit RepTAccountNo = new RepositoryItemSearchLookUpEdit();
        RepositoryItemLookUpEdit RepTAccountType = new RepositoryItemLookUpEdit();
        RepositoryItemTextEdit RepTAmount = new RepositoryItemTextEdit();
        RepositoryItemLookUpEdit RepTCustomerCol = new RepositoryItemLookUpEdit();
        List<GridColumn> objTCol = new List<GridColumn>();
        #endregion
        string TransId = string.Empty;
        /// <summary>
        /// Passed as the transaction type to every loadMasterLookUpEdits call in this file, to
        /// loadMasterRepositoryItemLookUpEdit and to GetMaxNumberDetails. Changing it changes both
        /// the masters loaded and the voucher sequence read.
        /// </summary>
        string TransType = "230014";//This alteady included in the DB Tranmaster
        string strColumnName = string.Empty;
        /// <summary>
        /// Together with TransType, selects which stored maximum GetVnumber reads.
        /// </summary>
        string VSeries = "AL"; //Default Value
        List<string> LstAccountIdValues = new List<string>();

        /// <summary>
        /// Readable from outside but set only here; cretegridpayment assigns a new list on each
        /// call, so a reference taken earlier keeps the old list.
        /// </summary>
        public List<GridColumn> objCol { private set; get; }

        bool IsClearData;
#pragma warning disable CS0169 // The field 'FrmAdditionalLoans.strGridName' is never used
        private object strGridName;
#pragma warning restore CS0169 // The field 'FrmAdditionalLoans.strGridName' is never used
        /// <summary>
        /// Next voucher number, set by GetVnumber to the stored maximum plus one.
        /// </summary>
        int VNumber;
        private bool check;
        private bool IsUpdate;
        private DataTable dt;
        private int AllowMVSeries;
        private int ScrollNumber;
        private bool CheckTab;
        bool checkMaster;
        bool IsDateChange;
        bool IsAccountNoChange;
        #endregion
        DataTable dtT;
        bool LoanDateChange;
        bool IsEdit;

        #region Constructors
        public FrmAdditionalLoans()
        {
            InitializeComponent();
            // Master details must be loaded before the lookups below read FrmMainForm.lstMDEnt.
            // The empty catch lets the form open even if loading fails, and the list then keeps
            // whatever it held before.
            try
            {
                DataSet ds = objUC.GetMainMenuDetails(FrmLogin.LogInRoleId); //Here Loading MasterEntity
                FrmMainForm.lstMDEnt = objUC.GetAllMasterDetails(ds.Tables[0]);
            }
            catch { }
            CreateGridDepositDetails();

            // The transfer tab is added or removed to match the two transfer features. The
            // Contains checks stop the tab from being added twice or removed when it is absent.
            if (FrmMainForm.lstFCDEnt.Find(p => p.Id == FeatureConfigarationEnum.CreateAdditional2SharesTransaction2AccountFeature).Status ||
                FrmMainForm.lstFCDEnt.Find(p => p.Id == FeatureConfigarationEnum.CreateAdditional2SharesTransaction3AccountFeature).Status)
            {
                CreateTransferGrid();
                // The transfer amount editor gets its round-off setting only here, because it is
                // only used when the transfer grid exists.
                objTC.GetUserSetDecimalRoundOffValueForGrid(RepTAmount);
                if (!xtraTabControl1.TabPages.Contains(xtbTransfers))
                {
                    xtraTabControl1.TabPages.Add(xtbTransfers);
                }
            }
            else
            {
                if (xtraTabControl1.TabPages.Contains(xtbTransfers))
                {
                    xtraTabControl1.TabPages.Remove(xtbTransfers);
                }
            }

            cretegridpayment();  //Create Payment Grid
            // The branch lookup source depends on this feature: the account branch master when it
            // is on, otherwise the general master list filtered to the Branch type. In both cases
            // the id columns are then hidden.
            if (FrmMainForm.lstFCDEnt.Find(p => p.Id == FeatureConfigarationEnum.BranchIDDependencyFeatureForVoucher).Status)
            {
                objTC.LoadAccountBranchMaster(lueBranch, false, "");
                objTC.HideIdColumns(lueBranch);
            }
            else
            {
                objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, ((int)MastersEnum.Branch), lueBranch, TransType);
                objTC.HideMasterLookUpEditColumns(lueBranch);
            }
            //Get From DB According to User
            objTC.GetUserDateFormatForGrid(repInsDate);
            objTC.GetUserDateFormat(dateEdit);
            objTC.GetUserDateFormat(deLoanDate);
            objTC.GetUserDateFormat(deEMIDAte);
            objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, ((int)MastersEnum.AllLoansType), lueAccountType, TransType);
            objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, ((int)MastersEnum.MemberName), LueMemName, TransType);
            // Sets the default account type by taking the display text for key "999999" and
            // mapping that text back to a key. The selected value is therefore whichever entry the
            // loaded list shows under that text.
            lueAccountType.EditValue = lueAccountType.Properties.GetKeyValueByDisplayText(lueAccountType.Properties.GetDisplayText("999999"));
            objTC.HideMasterLookUpEditColumns(lueAccountType);
            objTC.HideMasterLookUpEditColumns(LueMemName);
            // Applies the user's decimal round-off setting to each amount field and amount grid
            // editor. A change in that setting alters how every amount on the form is shown and
            // entered.
            objTC.GetUserSetDecimalRoundOffValue(txtAmount);
            objTC.GetUserSetDecimalRoundOffValue(txtRoundOffEMI);
            objTC.GetUserSetDecimalRoundOffValue(txtEMI);
            objTC.GetUserSetDecimalRoundOffValue(txtIRR);
            objTC.GetUserSetDecimalRoundOffValue(txtEMIBalance);
            objTC.GetUserSetDecimalRoundOffValue(txtBalanceAmount);
            objTC.GetUserSetDecimalRoundOffValue(txtEligibleAmount);
            objTC.GetUserSetDecimalRoundOffValueForGrid(repAAAmount);
            objTC.GetUserSetDecimalRoundOffValueForGrid(repAdjAmount);
            objTC.GetUserSetDecimalRoundOffValueForGrid(repAmt);
            objTC.GetUserSetDecimalRoundOffValueForGrid(repMaturityAmount);
            objTC.GetUserSetDecimalRoundOffValueForGrid(repROI);
            objTC.GetUserSetDecimalRoundOffValueForGrid(repDepositAmount);
            //Int Type According to Interest

            objTC.IntType(lueIntType, "1", "-1");
            // Loads EMI types through the masters controller, unlike the other lookups here, which
            // use the transaction controller.
            objMC.LoadEMIType(lueEMIType);
            objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, ((int)MastersEnum.DefineLoanInterestRate), lueIntRate, TransType);


            #region Set Grid Font
            // Same font on all three grids. The payment grid already received it in
            // cretegridpayment, so it is applied to that grid a second time here.
            objTC.SetGridFont(gvTransfers, new Font("Palatino Linotype", 11.0f));
            objTC.SetGridFont(gvAdditionalLoans, new Font("Palatino Linotype", 11.0f));
            objTC.SetGridFont(gvDepositDetails, new Font("Palatino Linotype", 11.0f));
            #endregion
            // The account number lookup is filled last, after all master lists have been loaded.
            objTC.LoadAdditionalSharesAccountDetails(lueAccountNo);
            // Mail, draft and preview actions are hidden on this form from the start.
            btnMail.Visibility = BarItemVisibility.Never;
            btnDraft.Visibility = BarItemVisibility.Never;
             btnPreview.Visibility = BarItemVisibility.Never;
        }
        #endregion

        #region Methods
        /// <summary>
        /// Builds the payment grid. Each column's FieldName (Acc, AccNo, Amt, INO, IND, INDe,
        /// RowId) is the key the grid uses to read and write row values. Any data bound to the grid
        /// must use these names, or those cells stay empty.
        /// </summary>
        private void cretegridpayment()
        {
            objCol = new List<GridColumn>();
            // Account is tagged with the Account master type on both the column and its editor, so
            // code that checks the Tag can tell which master the cell belongs to.
            Account.Caption = "Account*"; // As a Fix Column
            Account.Name = "Account*";
            Account.FieldName = "Acc";
            Account.Tag = ((int)MastersEnum.Account);
            repAccount.Tag = ((int)MastersEnum.Account);
            Account.ColumnEdit = repAccount;
            Account.Visible = true;
            Account.Width = 250;
            accountNo.Caption = "Account No"; // As a Fix Column
            accountNo.Name = "Account No";
            accountNo.FieldName = "AccNo";
            accountNo.ColumnEdit = repAccNo;
            accountNo.Visible = true;
            accountNo.Width = 200;

            amount.Caption = "Amount*"; // As a Fix Column
            amount.Name = "Amount*";
            amount.FieldName = "Amt";
            amount.ColumnEdit = repAmt;
            amount.Visible = true;
            amount.Width = 130;
            Instrumentno.Caption = "Instrument No"; // As a Fix Column
            Instrumentno.Name = "Instrument No";
            Instrumentno.FieldName = "INO";
            Instrumentno.ColumnEdit = repInsNo;
            Instrumentno.Visible = true;
            Instrumentno.Width = 130;
            instrumentDate.Caption = "Instrument Date"; // As a Fix Column
            instrumentDate.Name = "Instrument Date";
            instrumentDate.FieldName = "IND";
            instrumentDate.ColumnEdit = repInsDate;
            instrumentDate.Visible = true;
            instrumentDate.Width = 130;
            Instrumentdetails.Caption = "Instrument Details"; // As a Fix Column
            Instrumentdetails.Name = "Instrument Details";
            Instrumentdetails.FieldName = "INDe";
            Instrumentdetails.ColumnEdit = repInstDetails;
            Instrumentdetails.Visible = true;
            Instrumentdetails.Width = 130;
            // RowId is added with the other columns but kept hidden. It has no Name, and its
            // ToolTip is set to "1".
            rowid.Caption = "RowID"; // As a Fix Column
            rowid.FieldName = "RowId";
            rowid.Visible = false;
            rowid.ToolTip = "1";
            // The order of these Add calls is the left-to-right column order in the grid.
            objCol.Add(Account);
            objCol.Add(accountNo);
            objCol.Add(amount);
            objCol.Add(Instrumentno);
            objCol.Add(instrumentDate);
            objCol.Add(Instrumentdetails);
            objCol.Add(rowid);
            gridAdditionalLoans.Visible = true;
            objTC.GetUserSetDecimalRoundOffValueForGrid(repAmt);
            gvAdditionalLoans.Columns.AddRange(objCol.ToArray());
            // Keeps an empty new-item row at the bottom for entering payment lines;
            // GvAdditionalLoans_InitNewRow runs when that row is started.
            gvAdditionalLoans.OptionsView.NewItemRowPosition = NewItemRowPosition.Bottom;
            gvAdditionalLoans.Appearance.HeaderPanel.Font = new Font("Palatino Linotype", 11.0f); gvAdditionalLoans.Appearance.Row.Font = new Font("Palatino Linotype", 11.0f);//Set Grid Font
            // Key handling is attached to the grid control, while the editor and cell events are
            // attached to its view.
            gridAdditionalLoans.ProcessGridKey += GridAdditionalLoans_ProcessGridKey;
            gvAdditionalLoans.OptionsView.ColumnAutoWidth = false;
            gvAdditionalLoans.OptionsView.ShowFooter = true;
            gvAdditionalLoans.ShowingEditor += GvAdditionalLoans_ShowingEditor;
            // repAccount is filled from the AllLoansType master list, and repAccNo from account
            // details with member numbers.
            objTC.loadMasterRepositoryItemLookUpEdit(FrmMainForm.lstMDEnt, ((int)MastersEnum.AllLoansType), repAccount, TransType);
            objTC.LoadAccountDetailsGridWithMemberNo(repAccNo);
            // RetrieveGridAlternate runs after the lookups are loaded and before the editor,
            // alignment and new-row handlers are attached.
            RetrieveGridAlternate();
            gvAdditionalLoans.ShownEditor += new EventHandler(this.GviewCR_ShownEditor);
            gvAdditionalLoans.RowCellDefaultAlignment += GvAdditionalLoans_RowCellDefaultAlignment;
            gvAdditionalLoans.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(GvAdditionalLoans_InitNewRow);
            objTC.SetGridFont(gvAdditionalLoans, new Font("Palatino Linotype", 11.0f));
            gvAdditionalLoans.BestFitColumns();
            // The payment grid uses the same cell-change handler name as the transfer grid, so
            // edits in either grid run GviewTransfer_CellValueChanged.
            gvAdditionalLoans.CellValueChanged += GviewTransfer_CellValueChanged;
            // Attaches the Tab handling below to the account-number editor.
            repAccNo.KeyDown += RepAccNoCol_KeyDown;
            
        }
        /// <summary>
        /// In the account-number search editor, Tab is turned into Enter, so tabbing out confirms
        /// the highlighted entry the same way Enter does.
        /// </summary>
        private void RepAccNoCol_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Tab)
            {
                SendKeys.Send("{ENTER}");
            }
        }
        #endregion


        /// <summary>
        /// Voucher numbers are kept per transaction type and series. For example, if
        /// GetMaxNumberDetails returns 41 for "230014" and "AL", VNumber becomes 42.
        /// </summary>
        private void GetVnumber()
        {
            int s = objTC.GetMaxNumberDetails(TransType, VSeries);
            VNumber = s + 1;
        }
    }
}
