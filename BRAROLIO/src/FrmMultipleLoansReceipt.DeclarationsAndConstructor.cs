/*
 * Declares and initialises a DevExpress form with several editable grids. Field initializers
 * create the controllers, grid columns, repository editors, data tables and entity lists before
 * the constructor body runs. The constructor then loads master details for the logged-in role into
 * FrmMainForm.lstMDEnt. It shows or hides tab pages by feature entries, builds the grids, and
 * fills the branch, village and director lookups from that list. Last, it applies the user's date
 * format and decimal rounding to grid editors. RetriveGridColumns turns the columns listed in
 * objCol into an empty DataTable, binds it to the multiple-loans grid and adds footer sums for the
 * three adjusted-amount columns.
 */
using DevExpress.Utils.Menu;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Entities;
using Newtonsoft.Json;
using DevExpress.XtraReports;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid.Columns;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;
using TestWebApi;
using DevExpress.XtraReports.UI;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTab;

namespace BRAROLIO
{
    public partial class FrmMultipleLoansReceipt : DevExpress.XtraEditors.XtraForm
    {
        #region Controllers
        /// <summary>
        /// Field initializers run before the constructor body, so these controllers already exist
        /// when the constructor uses objUC to read menu and master details and objTC to load
        /// lookups and format editors.
        /// </summary>
        TransactionController objTC = new TransactionController();
        GridController objGC = new GridController();
        FeatureController objFC = new FeatureController();
        MastersController objMC = new MastersController();
        UsersController objUC = new UsersController();
        PrintDetailsController objPD = new PrintDetailsController();
        #endregion

        #region Variables
        /// <summary>
        /// Starts empty, and nothing in this part of the class assigns it.
        /// </summary>
        private string TransId = string.Empty;
        /// <summary>
        /// This value goes unchanged into both loadMasterLookUpEdits calls in the constructor: the
        /// branch lookup when feature 130013 is off, and the village lookup in every case.
        /// </summary>
        private string TransType = "230017";
        private string VSeries = "MLR";
        private string strColumnName = string.Empty;
        #endregion

        #region All Declarations
        ContextMenu contextMenu = new ContextMenu();
        ContextMenu renameContMenu = new ContextMenu();

        FrmRename ren = new FrmRename();

        FrmNewMaster newMst = new FrmNewMaster();

        /// <summary>
        /// Source list for RetriveGridColumns, which makes one DataColumn per entry, named by the
        /// entry's FieldName and kept in list order; the list must be filled before that method
        /// runs.
        /// </summary>
        List<GridColumn> objCol = new List<GridColumn>();
        List<LabelControl> lstl = new List<LabelControl>();
        List<Control> lstC = new List<Control>();
        List<LabelControl> exLst = new List<LabelControl>();
        List<LabelControl> exLst1 = new List<LabelControl>();

        List<XtraTabPage> tabLst = new List<XtraTabPage>();

        List<LabelControl> Segmentslstl = new List<LabelControl>();
        List<Control> SegmentslstC = new List<Control>();

        List<LabelControl> OIlstl = new List<LabelControl>();
        List<Control> OIlstC = new List<Control>();

        GridColumn LRLoanAmountCol = new DevExpress.XtraGrid.Columns.GridColumn();
        GridColumn LRMemberNoCol = new DevExpress.XtraGrid.Columns.GridColumn();
        GridColumn AccountNoCol = new DevExpress.XtraGrid.Columns.GridColumn();
        GridColumn AccountTypeCol = new DevExpress.XtraGrid.Columns.GridColumn();
        GridColumn MemberNoCol = new GridColumn();
        GridColumn MemberNameCol = new GridColumn();
        GridColumn LoanAmountCol = new DevExpress.XtraGrid.Columns.GridColumn();
        GridColumn LoanDateCol = new DevExpress.XtraGrid.Columns.GridColumn();
        GridColumn EMIAmountCol = new DevExpress.XtraGrid.Columns.GridColumn();
        GridColumn BalancePrincipleCol = new DevExpress.XtraGrid.Columns.GridColumn();
        GridColumn EMIBalanceCol = new DevExpress.XtraGrid.Columns.GridColumn();
        GridColumn LastIntCalDateCol = new DevExpress.XtraGrid.Columns.GridColumn();
        GridColumn IntCalDateCol = new DevExpress.XtraGrid.Columns.GridColumn();
        GridColumn NoOfDaysCol = new DevExpress.XtraGrid.Columns.GridColumn();
        GridColumn InterestRateCol = new DevExpress.XtraGrid.Columns.GridColumn();
        GridColumn BalanceInterestCol = new DevExpress.XtraGrid.Columns.GridColumn();
        GridColumn CurrentInterestCol = new DevExpress.XtraGrid.Columns.GridColumn();
        GridColumn TotalInterestCol = new DevExpress.XtraGrid.Columns.GridColumn();
        GridColumn AdjustedPrincipleCol = new DevExpress.XtraGrid.Columns.GridColumn();
        GridColumn AdjustedInterestCol = new DevExpress.XtraGrid.Columns.GridColumn();
        GridColumn AdjustedAmountCol = new DevExpress.XtraGrid.Columns.GridColumn();
        GridColumn RowIdCol = new DevExpress.XtraGrid.Columns.GridColumn();
        GridColumn StartDateCol = new DevExpress.XtraGrid.Columns.GridColumn();
        GridColumn EndDateCol = new DevExpress.XtraGrid.Columns.GridColumn();
        GridColumn CloseCol = new DevExpress.XtraGrid.Columns.GridColumn();

        /// <summary>
        /// Five date editors in this block get the user's date format and eleven text editors get
        /// the user's decimal rounding in the constructor; RepLRLoanAmountCol, RepNoOfDaysCol and
        /// RepRowIdCol are text editors that receive neither call.
        /// </summary>
        RepositoryItemSearchLookUpEdit RepLRMemberNoCol = new DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit();
        RepositoryItemSearchLookUpEdit RepAccountNoCol = new DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit();
        RepositoryItemTextEdit RepLRLoanAmountCol = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        RepositoryItemLookUpEdit RepAccountTypeCol = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
        RepositoryItemLookUpEdit RepMemberNoCol = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
        RepositoryItemLookUpEdit RepMemberNameCol = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
        RepositoryItemTextEdit RepLoanAmountCol = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        RepositoryItemDateEdit RepLoanDateCol = new RepositoryItemDateEdit();
        RepositoryItemTextEdit RepEMIAmountCol = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        RepositoryItemTextEdit RepBalancePrincipleCol = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        RepositoryItemTextEdit RepEMIBalanceCol = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        RepositoryItemDateEdit RepLastIntCalDateCol = new RepositoryItemDateEdit();
        RepositoryItemDateEdit RepIntCalDateCol = new RepositoryItemDateEdit();
        RepositoryItemTextEdit RepNoOfDaysCol = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        RepositoryItemTextEdit RepInterestRateCol = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        RepositoryItemTextEdit RepBalanceInterestCol = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        RepositoryItemTextEdit RepCurrentInterestCol = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        RepositoryItemTextEdit RepTotalInterestCol = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        RepositoryItemTextEdit RepAdjustedPrincipleCol = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        RepositoryItemTextEdit RepAdjustedInterestCol = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        RepositoryItemTextEdit RepAdjustedAmountCol = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        RepositoryItemTextEdit RepRowIdCol = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        RepositoryItemDateEdit RepStartDateCol = new RepositoryItemDateEdit();
        RepositoryItemDateEdit RepEndDateCol = new RepositoryItemDateEdit();
        RepositoryItemCheckEdit RepCloseCol = new RepositoryItemCheckEdit();

        GridColumn accountno = new DevExpress.XtraGrid.Columns.GridColumn();
        GridColumn account = new DevExpress.XtraGrid.Columns.GridColumn();
        GridColumn amount = new DevExpress.XtraGrid.Columns.GridColumn();
        GridColumn instrumentno = new DevExpress.XtraGrid.Columns.GridColumn();
        GridColumn instrumentdate = new DevExpress.XtraGrid.Columns.GridColumn();
        GridColumn instrumentdetails = new DevExpress.XtraGrid.Columns.GridColumn();
        GridColumn rowid = new DevExpress.XtraGrid.Columns.GridColumn();

        List<GridColumn> objRecCol = new List<GridColumn>();

        /// <summary>
        /// In this block, only repinstrumentdate gets the user's date format and only repamount
        /// gets decimal rounding in the constructor.
        /// </summary>
        RepositoryItemSearchLookUpEdit repaccountno = new DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit();
        RepositoryItemLookUpEdit repaccount = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
        RepositoryItemTextEdit repamount = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        RepositoryItemTextEdit repinstrumentno = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        RepositoryItemDateEdit repinstrumentdate = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
        RepositoryItemTextEdit repinstrumentdetails = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        RepositoryItemTextEdit reprowid = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();

        GridColumn Daccountno = new DevExpress.XtraGrid.Columns.GridColumn();
        GridColumn DMemberNo = new DevExpress.XtraGrid.Columns.GridColumn();
        GridColumn Damount = new DevExpress.XtraGrid.Columns.GridColumn();
        GridColumn Drowid = new DevExpress.XtraGrid.Columns.GridColumn();
        GridColumn DAccountTypeCol = new DevExpress.XtraGrid.Columns.GridColumn();
        GridColumn DMemberNameCol = new DevExpress.XtraGrid.Columns.GridColumn();

        /// <summary>
        /// repDamount is the only editor in this block passed to the decimal rounding call in the
        /// constructor.
        /// </summary>
        RepositoryItemLookUpEdit repDaccountno = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
        RepositoryItemSearchLookUpEdit repDMemberNo = new DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit();
        RepositoryItemTextEdit repDamount = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        RepositoryItemTextEdit repDrowid = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        RepositoryItemLookUpEdit RepDAccountTypeCol = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
        RepositoryItemLookUpEdit RepDMemberNameCol = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();

        List<GridColumn> objDepositsCol = new List<GridColumn>();

        /// <summary>
        /// Neither the constructor nor RetriveGridColumns touches these tables; RetriveGridColumns
        /// declares its own local dtt, which hides this field inside that method.
        /// </summary>
        DataTable dttD = new DataTable();
        DataTable dtt = new DataTable();

        List<C13001_AccountTypeDetailsEntitty> lstC13001_AccountTypeDetailsEntitty = new List<C13001_AccountTypeDetailsEntitty>();

        List<ComponentRenameDetailEntity> lstComponentRenameEntity = new List<ComponentRenameDetailEntity>();
        List<ComponentHideStatusDetailEntity> lstTransactionHideColumnsEntity = new List<ComponentHideStatusDetailEntity>();
        List<ComponentReadOnlyStatusDetailsEntity> lstReadOnly = new List<ComponentReadOnlyStatusDetailsEntity>();
        List<ComponentRequiredFieldStatusDetailsEntity> lstRequired = new List<ComponentRequiredFieldStatusDetailsEntity>();

        ContextMenu cmCreateMasters = new ContextMenu();
        LookUpEdit objLUE = new LookUpEdit();
        private string MasterMenuId = string.Empty;
        List<MasterAccountTypeEntity> lstMAT = new List<MasterAccountTypeEntity>();

        private string LogInUserId = string.Empty;

        /// <summary>
        /// These entity objects and lists start empty, and nothing in the constructor fills them.
        /// </summary>
        C10001_GeneralInfoDetailsEntity LstSaveGeneralInfoDetails = new C10001_GeneralInfoDetailsEntity();
        List<C10001_PaymentDetailsEntity> LstSavePaymentDetails = new List<C10001_PaymentDetailsEntity>();
        List<C13001_AccountPaymentDetailsEntity> LstSaveAccountPaymentDetails = new List<C13001_AccountPaymentDetailsEntity>();
        List<C13001_AccountTransferDetailsEntity> LstSaveAccountTransferDetails = new List<C13001_AccountTransferDetailsEntity>();
        List<C13001_LoanReceiptDetailsEntity> LstSaveLoanReceiptDetails = new List<C13001_LoanReceiptDetailsEntity>();
        List<C13001_MultipleDepositDetailsEntity> LstSaveMultipleDepositDetails = new List<C13001_MultipleDepositDetailsEntity>();
        List<C12001_ChargesDeductionsDetailsEntity> LstSaveChargesDeductionsDetails = new List<C12001_ChargesDeductionsDetailsEntity>();
        List<C10001_Comments_DetailsEntity> LstSaveCommentsDetails = new List<C10001_Comments_DetailsEntity>();
        List<C13001_OtherAccountDetailsEntity> LstSaveOtherAccountDetails = new List<C13001_OtherAccountDetailsEntity>();
        GeneralHeaderEntity objGeneralHeaderEntity = new GeneralHeaderEntity();

        ImportController ObjImp = new ImportController();

        List<C10001_LedgerDetailsEntity> lstLedgerEntity = new List<C10001_LedgerDetailsEntity>();
        List<C13001_AccountLedgerDetailsEntity> lstAccLedger = new List<C13001_AccountLedgerDetailsEntity>();
        /// <summary>
        /// Public and set to an empty string rather than null, so it can be read before anything
        /// assigns it.
        /// </summary>
        public string LedgerInstrumentNo = "";
        #region Transfers
        GridColumn TAccountNo = new DevExpress.XtraGrid.Columns.GridColumn();
        GridColumn TAccountType = new DevExpress.XtraGrid.Columns.GridColumn();
        GridColumn TAmount = new DevExpress.XtraGrid.Columns.GridColumn();
        GridColumn TRowidcol = new DevExpress.XtraGrid.Columns.GridColumn();
        GridColumn TCustomerCol = new DevExpress.XtraGrid.Columns.GridColumn();

        /// <summary>
        /// RepTAmount is the only editor in the transfers block that gets decimal rounding, and it
        /// gets it only when the feature entry with Id 130002 has Status true.
        /// </summary>
        RepositoryItemSearchLookUpEdit RepTAccountNo = new DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit();
        RepositoryItemLookUpEdit RepTAccountType = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
        RepositoryItemTextEdit RepTAmount = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        RepositoryItemLookUpEdit RepTCustomerCol = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();

        List<GridColumn> objTCol = new List<GridColumn>();

        TransController objTransC = new TransController();
        #endregion

        #region Account Adjustments
        GridColumn AARemarks = new DevExpress.XtraGrid.Columns.GridColumn();
        GridColumn AAAmount = new DevExpress.XtraGrid.Columns.GridColumn();
        GridColumn AAAccount = new DevExpress.XtraGrid.Columns.GridColumn();
        GridColumn AARowId = new DevExpress.XtraGrid.Columns.GridColumn();

        RepositoryItemTextEdit RepAARemarks = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        RepositoryItemTextEdit RepAAAmount = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        RepositoryItemLookUpEdit RepAAAccount = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();

        List<GridColumn> objAACol = new List<GridColumn>();
        #endregion

        #region GL Share
        GridColumn AccCol = new DevExpress.XtraGrid.Columns.GridColumn();
        GridColumn AccNoCol = new DevExpress.XtraGrid.Columns.GridColumn();
        GridColumn CustCol = new DevExpress.XtraGrid.Columns.GridColumn();
        GridColumn AmtCol = new DevExpress.XtraGrid.Columns.GridColumn();
        GridColumn BalCol = new DevExpress.XtraGrid.Columns.GridColumn();
        GridColumn Narrcol = new DevExpress.XtraGrid.Columns.GridColumn();
        GridColumn Sdrowidcol = new DevExpress.XtraGrid.Columns.GridColumn();

        /// <summary>
        /// None of these editors, nor the account adjustment editors above, are passed to the date
        /// format or rounding calls in the constructor.
        /// </summary>
        RepositoryItemLookUpEdit repAccCol = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
        RepositoryItemCustomSearchLookUpEditEdit repAccNoCol = new RepositoryItemCustomSearchLookUpEditEdit();
        RepositoryItemLookUpEdit repCustCol = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
        RepositoryItemTextEdit repAmtCol = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        RepositoryItemTextEdit repBalCol = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        RepositoryItemTextEdit repNarrcol = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        RepositoryItemTextEdit repSDrowid = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();

        C13001_AccountTypeDetailsEntitty objC13001_AccountTypeDetailsEntitty = new C13001_AccountTypeDetailsEntitty();
        #endregion

        #endregion

        #region  Constructor
        /// <summary>
        /// The steps run in a set order. Designer controls come first, then master data, tab pages
        /// and grids, then lookups that read the master data, and finally the editor formatting.
        /// </summary>
        public FrmMultipleLoansReceipt()
        {
            // Must come first, because xtraTabControl1, its tab pages, the lookup edits and the
            // toolbar buttons used below are created here.
            this.InitializeComponent();
            // Any exception while reading menu or master details is swallowed.
            // FrmMainForm.lstMDEnt then keeps whatever list it held before, and the branch and
            // village lookups below load from that older list.
            try
            {
                // ds.Tables[0] throws if the returned DataSet has no tables, and the empty catch
                // absorbs that as well.
                DataSet ds = objUC.GetMainMenuDetails(FrmLogin.LogInRoleId);
                FrmMainForm.lstMDEnt = objUC.GetAllMasterDetails(ds.Tables[0]);
            }
            catch { }

            // List.Find returns null when no entry has this Id, so the entry must exist in
            // FrmMainForm.lstFCDEnt before the form is built; reading Status on null would throw
            // out of the constructor.
            if (FrmMainForm.lstFCDEnt.Find(p => p.Id == 130002).Status)
            {
                CreateTransferGrid();
                this.objTC.GetUserSetDecimalRoundOffValueForGrid(RepTAmount);
                // The Contains check keeps the transfers page from being added a second time if it
                // is already in the tab control.
                if (!xtraTabControl1.TabPages.Contains(this.xtpTransfers))
                {
                    xtraTabControl1.TabPages.Add(this.xtpTransfers);
                }
            }
            else
            {
                // With the feature off, the transfers page is removed only when present, and
                // CreateTransferGrid is never called, so the transfer columns stay unconfigured.
                if (xtraTabControl1.TabPages.Contains(this.xtpTransfers))
                    xtraTabControl1.TabPages.Remove(this.xtpTransfers);
            }

            // The Others page is removed whatever the feature entries say, although its grid is
            // still built by CreateOthersAccountsGrid below.
            if (xtraTabControl1.TabPages.Contains(this.xtpOthers))
            {
                xtraTabControl1.TabPages.Remove(this.xtpOthers);
            }

            // These five grids are built on every construction, unlike the transfer grid, which
            // depends on the feature entry checked above.
            this.CreateMultipleLoanReceiptsGrid();
            this.CreateLoanReceiptsGrid();
            this.CreateDepositeGrid();
            this.CreateOthersAccountsGrid();
            this.CreateShareDetailsGrid();

            this.objTC.GetUserDateFormat(this.dateEdit);

            // The feature entry with Id 130013 chooses the branch source. When Status is true,
            // branches come from the account branch master with id columns hidden. Otherwise they
            // come from the master list under 1002 for TransType, with master columns hidden. The
            // same Find precondition applies as for 130002.
            if (FrmMainForm.lstFCDEnt.Find(p => p.Id == 130013).Status)
            {
                this.objTC.LoadAccountBranchMaster(this.lueBranch, false, "");
                this.objTC.HideIdColumns(this.lueBranch);
            }
            else
            {
                this.objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1002, this.lueBranch, TransType);
                this.objTC.HideMasterLookUpEditColumns(this.lueBranch);
            }

            // The village lookup must be loaded before the director lookup, because its EditValue
            // is the filter passed to the next call.
            this.objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1010, this.lueVillage, TransType);
            this.objTC.HideMasterLookUpEditColumns(this.lueVillage);

            // A null village value becomes an empty string through the ternary, and
            // Convert.ToString also returns an empty string for a null director value, so neither
            // argument is ever null.
            this.objTC.LoadDirectorbasedonvillage(this.lueDirector, this.lueVillage.EditValue != null ? Convert.ToString(this.lueVillage.EditValue) : "", Convert.ToString(this.lueDirector.EditValue));
            this.objTC.HideMasterLookUpEditColumns(this.lueDirector);

            // Five date editors get the user's date format here, together with repinstrumentdate
            // from the receipt columns.
            this.objTC.GetUserDateFormatForGrid(RepLastIntCalDateCol);
            this.objTC.GetUserDateFormatForGrid(RepLoanDateCol);
            this.objTC.GetUserDateFormatForGrid(RepIntCalDateCol);
            this.objTC.GetUserDateFormatForGrid(RepStartDateCol);
            this.objTC.GetUserDateFormatForGrid(RepEndDateCol);
            this.objTC.GetUserDateFormatForGrid(repinstrumentdate);

            // Decimal rounding is applied to editors from three blocks: repDamount, eleven
            // loan-grid text editors and repamount. RepTAmount got the same call earlier, but only
            // when the transfers feature is on.
            this.objTC.GetUserSetDecimalRoundOffValueForGrid(repDamount);
            this.objTC.GetUserSetDecimalRoundOffValueForGrid(RepAdjustedAmountCol);
            this.objTC.GetUserSetDecimalRoundOffValueForGrid(RepAdjustedPrincipleCol);
            this.objTC.GetUserSetDecimalRoundOffValueForGrid(RepAdjustedInterestCol);
            this.objTC.GetUserSetDecimalRoundOffValueForGrid(RepBalanceInterestCol);
            this.objTC.GetUserSetDecimalRoundOffValueForGrid(RepBalancePrincipleCol);
            this.objTC.GetUserSetDecimalRoundOffValueForGrid(RepEMIAmountCol);
            this.objTC.GetUserSetDecimalRoundOffValueForGrid(RepEMIBalanceCol);
            this.objTC.GetUserSetDecimalRoundOffValueForGrid(RepInterestRateCol);
            this.objTC.GetUserSetDecimalRoundOffValueForGrid(RepLoanAmountCol);
            this.objTC.GetUserSetDecimalRoundOffValueForGrid(repamount);
            this.objTC.GetUserSetDecimalRoundOffValueForGrid(RepCurrentInterestCol);
            this.objTC.GetUserSetDecimalRoundOffValueForGrid(RepTotalInterestCol);

            // The mail, draft and print preview toolbar buttons are hidden on every construction;
            // nothing here makes them visible again.
            tbtnMail.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            tbtnDraft.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            tbtnPrintPreview.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
        }
        #endregion

        #region Methods

        /// <summary>
        /// Builds a fresh untyped DataTable whose columns mirror objCol, binds it as the
        /// multiple-loans grid's data source and adds footer sums for AdjP, AdjI and AdjAmt.
        /// </summary>
        void RetriveGridColumns()
        {
            // This local table hides the dtt field, so the field keeps its own empty table and
            // only the grid sees the new one.
            DataTable dtt = new DataTable("Multiple Loan Receipts");

            // An empty objCol produces a table with no columns; every entry, duplicates included,
            // is turned into a DataColumn in list order.
            for (int i = 0; i < objCol.Count; i++)
            {
                DataColumn dc = new DataColumn();
                // Naming each DataColumn after the grid column's FieldName is what lets the grid
                // bind each column to its field in the table.
                dc.ColumnName = objCol[i].FieldName;
                // The column whose field name is "C" is typed as Boolean so its check editor
                // binds to true/false, and the adjusted amount columns are typed as Decimal for
                // their footer sums; every other column keeps the DataColumn default type of
                // string, so other numeric and date cells are stored as text in this table.
                if (objCol[i].FieldName == "C")
                {
                    dc.DataType = typeof(System.Boolean);
                }
                else if (objCol[i].FieldName == "AdjP" || objCol[i].FieldName == "AdjI" || objCol[i].FieldName == "AdjAmt")
                {
                    dc.DataType = typeof(System.Decimal);
                }
                dtt.Columns.Add(dc);
            }

            // Binding a newly made table drops any rows the grid showed before; the grid starts
            // empty with the new column types.
            gridMultipleLoanReceipts.DataSource = dtt;

            // The view must already hold columns whose field names are AdjP, AdjI and AdjAmt for
            // these lookups. With the n2 format, a column total of 1234.5 shows as 1,234.50 under
            // the current culture's separators. The Decimal typing set above lets the Sum
            // summaries add the cell values numerically.
            gvMultipleLoanReceipts.Columns["AdjP"].Summary.Add(DevExpress.Data.SummaryItemType.Sum, "AdjP", "{0:n2}");
            gvMultipleLoanReceipts.Columns["AdjI"].Summary.Add(DevExpress.Data.SummaryItemType.Sum, "AdjI", "{0:n2}");
            gvMultipleLoanReceipts.Columns["AdjAmt"].Summary.Add(DevExpress.Data.SummaryItemType.Sum, "AdjAmt", "{0:n2}");
        }
        #endregion
    }
}
