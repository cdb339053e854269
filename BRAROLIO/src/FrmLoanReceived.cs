/*
 * Sets up a WinForms entry screen for loans received, centred on an installment schedule grid that
 * is built in code and hosted on a tab page. The constructor runs the designer setup first, then
 * builds the grids, applies the user's date and decimal display settings through the transaction
 * controller, and fills the branch, member-number and account lookups. The transaction type and
 * voucher series fields are shared keys for the voucher-number, rename and master lookups. The
 * remaining methods handle small UI tasks: focusing fields from bar items, rejecting non-digit
 * keys and quoting the member-number filter text.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraTab;
using DevExpress.XtraTreeList;
using Entities;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Windows.Forms;
using TestWebApi;
namespace BRAROLIO
{        
    public partial class FrmLoanReceived : XtraForm
    {
        /// <summary>
        /// The installment grid and its view are created in CreateGridInstallments rather than by
        /// the designer, so both are null until the constructor has called it.
        /// </summary>
        GridControl gridInstallments;
        GridView gviewInstallments;
        GridControl gridcharges;
        GridView gviewcharges;
        GridControl gridreceipt;
        GridView gviewreceipt;
        DataTable dt;
        DataTable dtRec;
        object strGridName;
        /// <summary>
        /// Holds the next voucher number that GetVnumber computes as the stored maximum plus one.
        /// </summary>
        int VNumber;
        int NodeId;
        int ScrollNumber;
        bool check = false;
        bool IsUpdate = false;
        bool IsDelete = false;
        bool IsClearData = false;
        bool ConditionalEdit = false;
        bool ChargesAccountIDEdit = false;
        bool CustomerNumberChange = false;
        bool IsCreditorChange = false;
        #region<Declartion>
        /// <summary>
        /// TransType is the key passed to GetComponentRename, GetMaxNumberDetails and the branch
        /// master lookup, so all three work on the same transaction type.
        /// </summary>
        string TransId = string.Empty;
        string TransType = "230032";
        string strColumnName = string.Empty;
        /// <summary>
        /// VSeries is passed with TransType to GetMaxNumberDetails, so voucher numbering is counted
        /// within this series.
        /// </summary>
        string VSeries = "LRS";
        /// <summary>
        /// Installment schedule columns, bound by CreateGridInstallments to the fields INo, DM, ID,
        /// OP, P, Int, EMI and CP of the grid's data source.
        /// </summary>
        GridColumn no = new GridColumn();
        GridColumn Demand = new GridColumn();
        GridColumn date = new GridColumn();
        GridColumn openingPrinciple = new GridColumn();
        GridColumn Principle = new GridColumn();
        GridColumn interest = new GridColumn();
        GridColumn emiAmount = new GridColumn();
        GridColumn closingPrinciple = new GridColumn();
        LookUpEdit objLUE = new LookUpEdit();
        ContextMenu cmCreateMasters = new ContextMenu();
        ContextMenu cmCreateMastersRep = new ContextMenu();
        GridColumn account = new GridColumn();
        GridColumn charges = new GridColumn();
        GridColumn deductions = new GridColumn();
        GridColumn comment1 = new GridColumn();
        GridColumn comment2 = new GridColumn();
        GridColumn comment3 = new GridColumn();
        GridColumn comment4 = new GridColumn();
        GridColumn comment5 = new GridColumn();
        GridColumn rowidcol = new GridColumn();
        List<MasterAccountTypeEntity> lstMAT = new List<MasterAccountTypeEntity>();
        /// <summary>
        /// Labels passed to the rename and translate routines, which apply their captions using the
        /// "GI" prefix; the list must be filled before GetRenames or GetTransalateText runs.
        /// </summary>
        List<LabelControl> lstl = new List<LabelControl>();
        List<GridColumn> objCol1 = new List<GridColumn>();
        RepositoryItemTextEdit repno = new RepositoryItemTextEdit();
        RepositoryItemTextEdit repDemand = new RepositoryItemTextEdit();
        RepositoryItemDateEdit repdate = new RepositoryItemDateEdit();
        RepositoryItemTextEdit repopeningPrinciple = new RepositoryItemTextEdit();
        RepositoryItemTextEdit repPrinciple = new RepositoryItemTextEdit();
        RepositoryItemTextEdit repinterest = new RepositoryItemTextEdit();
        RepositoryItemTextEdit repemiAmount = new RepositoryItemTextEdit();
        RepositoryItemTextEdit repclosingPrinciple = new RepositoryItemTextEdit();
        RepositoryItemLookUpEdit repaccount = new RepositoryItemLookUpEdit();
        RepositoryItemTextEdit repcharges = new RepositoryItemTextEdit();
        RepositoryItemTextEdit repdeductions = new RepositoryItemTextEdit();
        /// <summary>
        /// Reassigned to a new list at the start of CreateGridInstallments, so it only ever holds
        /// that grid's columns.
        /// </summary>
        List<GridColumn> objCol = new List<GridColumn>();
        List<Control> lstC = new List<Control>();
        List<LabelControl> lstDetails = new List<LabelControl>();
        List<Control> lstDetailsC = new List<Control>();
        GridController objGC = new GridController();
        TransactionController objTC = new TransactionController();
        FeatureController objFC = new FeatureController();
        MastersController objMC = new MastersController();
        UsersController objUC = new UsersController();
        ContextMenu HideTabContMenu = new ContextMenu();
        ContextMenu contextMenu = new ContextMenu();
        ContextMenu renameContMenu = new ContextMenu();
        FrmRename ren = new FrmRename();
        FrmNewMaster newMst = new FrmNewMaster();
        List<ComponentRenameDetailEntity> lstComponentRenameEntity = new List<ComponentRenameDetailEntity>();
        List<ComponentHideStatusDetailEntity> lstTransactionHideColumnsEntity = new List<ComponentHideStatusDetailEntity>();
        List<ComponentReadOnlyStatusDetailsEntity> lstReadOnly = new List<ComponentReadOnlyStatusDetailsEntity>();
        List<ComponentRequiredFieldStatusDetailsEntity> lstRequired = new List<ComponentRequiredFieldStatusDetailsEntity>();
        LabelControl LblName = new LabelControl();

        GridColumn accountno = new GridColumn();
        GridColumn Paccount = new GridColumn();
        GridColumn Pamount = new GridColumn();
        GridColumn instrumentno = new GridColumn();
        GridColumn instrumentdate = new GridColumn();
        GridColumn instrumentdetails = new GridColumn();
        GridColumn rowid = new GridColumn();
        List<GridColumn> objPayCol = new List<GridColumn>();
        RepositoryItemCustomSearchLookUpEditEdit repaccountno = new RepositoryItemCustomSearchLookUpEditEdit();
        RepositoryItemLookUpEdit repPaccount = new RepositoryItemLookUpEdit();
        RepositoryItemTextEdit repPamount = new RepositoryItemTextEdit();
        RepositoryItemTextEdit repinstrumentno = new RepositoryItemTextEdit();
        RepositoryItemDateEdit repinstrumentdate = new RepositoryItemDateEdit();
        RepositoryItemTextEdit repinstrumentdetails = new RepositoryItemTextEdit();
        RepositoryItemTextEdit reprowid = new RepositoryItemTextEdit();

        DataTable dttP = new DataTable();
        /// <summary>
        /// Created in code rather than by the designer; the constructor adds it to the scrollable
        /// panel, sets its font and tab order and hooks its Leave, EditValueChanged and
        /// display-filter events.
        /// </summary>
        CustomSearchLookUpEditEdit lueMemberNo = new CustomSearchLookUpEditEdit();
        /// <summary>
        /// Visible date column bound to IID and edited with a read-only text editor, shown in the
        /// place of the hidden date-typed column bound to ID.
        /// </summary>
        GridColumn IDateCal = new GridColumn();
        RepositoryItemTextEdit depRepTxt = new RepositoryItemTextEdit();
        C13001_AccountTypeDetailsEntitty objC13001_AccountTypeDetailsEntitty = new C13001_AccountTypeDetailsEntitty();
        ContextMenu CMShowCustomerLedger = new ContextMenu();
        ContextMenu CMLedgerReport = new ContextMenu();
        ContextMenu CMGILedgerReport = new ContextMenu();
        PrintDetailsController objPD = new PrintDetailsController();

        string MasterMenuId = string.Empty;
        string LogInUserId = string.Empty;
        List<LabelControl> exLst = new List<LabelControl>();
        List<LabelControl> exLst1 = new List<LabelControl>();
        List<XtraTabPage> tabLst = new List<XtraTabPage>();

        GridColumn TAccountNo = new GridColumn();
        GridColumn TAccountType = new GridColumn();
        GridColumn TAmount = new GridColumn();
        GridColumn TRowidcol = new GridColumn();
        GridColumn TCustomerCol = new GridColumn();

        RepositoryItemCustomSearchLookUpEditEdit RepTAccountNo = new RepositoryItemCustomSearchLookUpEditEdit();
        RepositoryItemLookUpEdit RepTAccountType = new RepositoryItemLookUpEdit();
        RepositoryItemTextEdit RepTAmount = new RepositoryItemTextEdit();
        RepositoryItemLookUpEdit RepTCustomerCol = new RepositoryItemLookUpEdit();
        List<GridColumn> objTCol = new List<GridColumn>();

        string ContextMemuClickedValue = string.Empty;
        TransController objTCS = new TransController();

        GridColumn billno = new GridColumn();
        GridColumn billdate = new GridColumn();
        GridColumn billref = new GridColumn();
        GridColumn billamount = new GridColumn();
        GridColumn discountaccount1 = new GridColumn();
        GridColumn discountamount1 = new GridColumn();
        GridColumn discountaccount2 = new GridColumn();
        GridColumn discountamount2 = new GridColumn();
        GridColumn adjustamount = new GridColumn();
        GridColumn balanceamount = new GridColumn();
        GridColumn Trowid = new GridColumn();
        GridColumn TTransId = new GridColumn();
        GridColumn Refrowid = new GridColumn();
        GridColumn AlreadyAdjusted = new GridColumn();

        RepositoryItemTextEdit repbillno = new RepositoryItemTextEdit();
        RepositoryItemDateEdit repbilldate = new RepositoryItemDateEdit();
        RepositoryItemTextEdit repbillref = new RepositoryItemTextEdit();
        RepositoryItemTextEdit repbillamount = new RepositoryItemTextEdit();
        RepositoryItemLookUpEdit repdiscountaccount1 = new RepositoryItemLookUpEdit();
        RepositoryItemTextEdit repdiscountamount1 = new RepositoryItemTextEdit();
        RepositoryItemLookUpEdit repdiscountaccount2 = new RepositoryItemLookUpEdit();
        RepositoryItemTextEdit repdiscountamount2 = new RepositoryItemTextEdit();
        RepositoryItemTextEdit repadjustamount = new RepositoryItemTextEdit();
        RepositoryItemTextEdit repbalanceamount = new RepositoryItemTextEdit();
        RepositoryItemTextEdit repTrowid = new RepositoryItemTextEdit();
        RepositoryItemTextEdit repTTransId = new RepositoryItemTextEdit();
        RepositoryItemTextEdit repRefrowid = new RepositoryItemTextEdit();
        RepositoryItemTextEdit repAlreadyAdjusted = new RepositoryItemTextEdit();
        RepositoryItemTextEdit repcomment1 = new RepositoryItemTextEdit();
        RepositoryItemTextEdit repcomment2 = new RepositoryItemTextEdit();
        RepositoryItemTextEdit repcomment3 = new RepositoryItemTextEdit();
        RepositoryItemTextEdit repcomment4 = new RepositoryItemTextEdit();
        RepositoryItemTextEdit repcomment5 = new RepositoryItemTextEdit();
        string BillType = "Accounts Payable";
        string RetriveBillType = "Accounts Receivable";
        #endregion

        #region<Constructor>
        public FrmLoanReceived()
        {
            // Must run first, because every later step uses designer controls such as
            // xtraScrollableControl1, tcOpeningDetails, tbInstallments and the date editors.
            InitializeComponent();
            this.lueMemberNo.Properties.Appearance.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, System.Convert.ToByte(0));
            // The member-number editor appears on the form only once it is added to this panel.
            this.xtraScrollableControl1.Controls.Add(this.lueMemberNo);
            // The installment grid is built here and attaches itself to tbInstallments, which
            // InitializeComponent has already created.
            CreateGridInstallments();
            CreateGridChargesDetails();
            CreateLoanReceiptsGrid();
            CreateTransferGrid();
            CreateGridReceiptsCols();
            objTC.GetUserSetDecimalRoundOffValueForGrid(this.RepTAmount);
            // The transfers page is taken off the tab control at start-up, so the form opens
            // without it; the Contains check makes Remove run only when the page is present.
            if (tcOpeningDetails.TabPages.Contains(xtpTransfers))
            {
                tcOpeningDetails.TabPages.Remove(xtpTransfers);
            }
            // Each date editor gets the user's date format, so entered and displayed dates follow
            // the user setting.
            objTC.GetUserDateFormat(deDate);
            objTC.GetUserDateFormat(deLoanDate);
            objTC.GetUserDateFormat(deLoanDate);
            objTC.GetUserDateFormat(deEMIDAte);
            objTC.GetUserDateFormat(deFristEMIDate);
            objTC.GetUserDateFormat(deLoanEndDate);
            // The loan amount uses this form's own whole-number format instead of the controller's
            // user decimal setting, so it shows no decimal places.
            GetUserSetDecimalRoundOffValue(txtLoanAmount);
            objTC.GetUserSetDecimalRoundOffValue(txtEMI);
            objTC.GetUserSetDecimalRoundOffValue(txtRoundOffEMI);
            objTC.GetUserSetDecimalRoundOffValue(txtDownPayment);
            objTC.GetUserSetDecimalRoundOffValue(txtIRR);
            // Grid amount editors get the user's decimal places, so grid amounts are shown with
            // the same precision as the header amounts.
            objTC.GetUserSetDecimalRoundOffValueForGrid(repcharges);
            objTC.GetUserSetDecimalRoundOffValueForGrid(repdeductions);
            objTC.GetUserSetDecimalRoundOffValueForGrid(repPamount);
            objTC.GetUserDateFormatForGrid(repinstrumentdate);
            objTC.GetUserDateFormatForGrid(repbilldate);
            objTC.GetUserSetDecimalRoundOffValueForGrid(repbillamount);
            objTC.GetUserSetDecimalRoundOffValueForGrid(repAlreadyAdjusted);
            objTC.GetUserSetDecimalRoundOffValueForGrid(repdiscountaccount1);
            objTC.GetUserSetDecimalRoundOffValueForGrid(repdiscountaccount2);
            objTC.GetUserSetDecimalRoundOffValueForGrid(repadjustamount);
            objTC.GetUserSetDecimalRoundOffValueForGrid(repbalanceamount);
            objTC.GetUserSetDecimalRoundOffValueForGrid(repDemand);
            objTC.GetUserSetDecimalRoundOffValue(txtRoundOffPrinciple);
            objTC.GetUserSetDecimalRoundOffValue(txtRoundOffIntrest);
            // Loads the account master, selected by 1001, into the account lookup used in the grid
            // as the "Accounts" list.
            objTC.loadMasterRepositoryItemLookUpEdit(FrmMainForm.lstMDEnt, 1001, repaccount, "Accounts");

            #region Branch List
            // The feature list must contain an entry with Id 130013, because Find returns null
            // when nothing matches and reading Status from null would throw.
            var branchChk = FrmMainForm.lstFCDEnt.Find(p => p.Id == 130013).Status;
            // When the feature is on, branches come from the account branch master with their id
            // columns hidden; otherwise they come from master 1002 filtered by TransType, with the
            // master columns hidden.
            if (branchChk)
            {
                objTC.LoadAccountBranchMaster(this.lueBranch, false, "");
                objTC.HideIdColumns(lueBranch);
            }
            else
            {
                objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1002, this.lueBranch, TransType);
                objTC.HideMasterLookUpEditColumns(this.lueBranch);
            }
            #endregion
            // Fills the member-number search lookup with loan account numbers and the GI account
            // lookup with loans-received accounts, hiding the GI lookup's id columns.
            objTC.LoadLSAccountNos(this.lueMemberNo);
            objTC.LoadLoansReceiveditSearchCombo(lueGIAccountNo);
            objTC.HideIdColumns(lueGIAccountNo);

            // Mail and print preview are hidden for this form, so only the remaining toolbar
            // actions are offered.
            this.tbtnMail.Visibility = BarItemVisibility.Never;
            this.tbtnPrintPreview.Visibility = BarItemVisibility.Never;
            // Caches the form's tab pages once so that later code can work on the list without
            // scanning the controls again.
            tabLst = GetTabPagesControl();
            this.deDate.Focus();  
            // Leave and EditValueChanged both route to the member-number handlers, so the handlers
            // run when the value changes and also when focus leaves the editor.
            this.lueMemberNo.Leave += new System.EventHandler(this.txtMemberNo_Leave);
            this.lueMemberNo.EditValueChanged += new System.EventHandler(this.txtMemberNo_TextChanged);
            this.lueMemberNo.UpdateDisplayFilter += new UpdateDisplayFilterHandler(OnUpdateDisplayFilter);
            // Places the code-created editor in the tab order beside the designer controls around
            // it.
            this.lueMemberNo.TabIndex = 4;
        }
        #endregion
        #region User Methods
        /// <summary>
        /// Formats a text editor for whole numbers. The N0 mask allows only integer entry, and with
        /// UseMaskAsDisplayFormat the same mask controls display, so 1234.56 is shown as 1,235
        /// (group separator depends on culture). NullText makes an empty value show as 0.
        /// </summary>
        public void GetUserSetDecimalRoundOffValue(TextEdit text)
        {
            text.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            text.Properties.DisplayFormat.FormatString = "N0";
            text.Properties.NullText = "0";
            text.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            text.Properties.Mask.EditMask = "N0";
            text.Properties.Mask.MaskType = MaskType.Numeric;
            text.Properties.Mask.UseMaskAsDisplayFormat = true;
        }
        #endregion 
#region <Installments>
        /// <summary>
        /// Builds the installment schedule grid in code. Each column is set to read-only so the
        /// schedule can only be displayed, not typed into. The order in which columns are added to
        /// objCol is the order they appear in the view. Grid events are wired up, then stored
        /// column settings are read back before the columns are sized to fit.
        /// </summary>
        void CreateGridInstallments()
        {
                gridInstallments = new GridControl();
                objCol = new List<GridColumn>();
                this.gridInstallments.Name = "Installments";
                this.gridInstallments.Dock = DockStyle.Fill;
                this.no.Caption = "No";
                this.no.FieldName = "INo";
                this.no.Visible = true;
                this.no.ColumnEdit = this.repno;
                // Read-only editors block typing in the cells, so the values come only from the
                // data source.
                this.repno.ReadOnly = true;

                this.IDateCal.Caption = "Date";
                this.IDateCal.FieldName = "IID";
                this.IDateCal.Visible = true;
                this.IDateCal.ColumnEdit = this.depRepTxt;
                this.depRepTxt.ReadOnly = true;

                this.date.Caption = "Date";
                this.date.FieldName = "ID";
                this.date.Visible = false;
                this.date.ColumnEdit = this.repdate;
                // The date-typed column stays hidden; the text column bound to IID is the date the
                // user sees.
                this.repdate.ReadOnly = true;
                this.date.ToolTip = "1";

                this.openingPrinciple.Caption = "Opening Principle";
                this.openingPrinciple.FieldName = "OP";
                this.openingPrinciple.Visible = true;
                this.openingPrinciple.ColumnEdit = this.repopeningPrinciple;
                this.repopeningPrinciple.ReadOnly = true;

                this.Principle.Caption = "Principle";
                this.Principle.FieldName = "P";
                this.Principle.Visible = true;
                this.Principle.ColumnEdit = this.repPrinciple;
                this.repPrinciple.ReadOnly = true;

                this.interest.Caption = "Interest";
                this.interest.FieldName = "Int";
                this.interest.Visible = true;
                this.interest.ColumnEdit = this.repinterest;
                this.repinterest.ReadOnly = true;

                this.emiAmount.Caption = "EMI Amount";
                this.emiAmount.FieldName = "EMI";
                this.emiAmount.Visible = true;
                this.emiAmount.ColumnEdit = this.repemiAmount;
                this.repemiAmount.ReadOnly = true;

                this.closingPrinciple.Caption = "Closing Principle";
                this.closingPrinciple.FieldName = "CP";
                this.closingPrinciple.Visible = true;
                this.closingPrinciple.ColumnEdit = this.repclosingPrinciple;
                this.repclosingPrinciple.ReadOnly = true;

                this.Demand.Caption = "Demand";
                this.Demand.FieldName = "DM";
                // The demand column is set up but starts hidden, so it appears only if later
                // settings make it visible.
                this.Demand.Visible = false;
                this.Demand.ColumnEdit = this.repDemand;
                this.repDemand.ReadOnly = true;

                this.rowidcol.Caption = "RowID";
                this.rowidcol.FieldName = "RowId";
                this.rowidcol.Visible = false;

                objCol.Add(this.no);
                objCol.Add(this.date);
                objCol.Add(this.IDateCal);
                objCol.Add(this.openingPrinciple);
                objCol.Add(this.Principle);
                objCol.Add(this.interest);
                objCol.Add(this.emiAmount);
                objCol.Add(this.closingPrinciple);
                objCol.Add(this.Demand);
                // The grid is placed on the installments tab and docked to fill it.
                tbInstallments.Controls.Add(this.gridInstallments);

                this.gviewInstallments = new GridView();
                this.gviewInstallments.Name = "Installments";
                this.gridInstallments.MainView = gviewInstallments;
                this.gviewInstallments.OptionsView.ShowFooter = true;
                // With this option off, an edited row is not moved to its new sorted position
                // straight away, so the row stays put while it is being worked on.
                this.gviewInstallments.OptionsBehavior.ImmediateUpdateRowPosition = false;
                this.gviewInstallments.OptionsFilter.AllowFilterEditor = false;
                // The new-item row sits at the bottom and adding and deleting rows is allowed, so
                // rows can be added even though every cell editor is read-only.
                this.gviewInstallments.OptionsView.NewItemRowPosition = NewItemRowPosition.Bottom;
                this.gviewInstallments.OptionsView.ShowGroupPanel = false;
                this.gviewInstallments.OptionsView.ColumnAutoWidth = false;
                this.gviewInstallments.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
                this.gviewInstallments.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
                // Column moving is turned off, so users cannot change the column order set by
                // objCol.
                this.gviewInstallments.OptionsCustomization.AllowColumnMoving = false;
                this.gviewInstallments.Appearance.HeaderPanel.Font = new Font("Tahoma", 10f);
                this.gviewInstallments.Columns.AddRange(objCol.ToArray());

                #region Events
                this.gridInstallments.ProcessGridKey += new System.Windows.Forms.KeyEventHandler(GridInstallments_ProcessGridKey);
                this.gviewInstallments.CustomDrawRowIndicator += new RowIndicatorCustomDrawEventHandler(GviewInstallments_CustomDrawRowIndicator);
                this.gviewInstallments.InvalidRowException += new InvalidRowExceptionEventHandler(GviewInstallments_InvalidRowException);
                // The popup menu handler is a shared method named Gview_PopupMenuShowing, not one
                // made for this grid alone.
                this.gviewInstallments.PopupMenuShowing += Gview_PopupMenuShowing;
                this.gviewInstallments.RowCellDefaultAlignment += new RowCellAlignmentEventHandler(GviewInstallments_RowCellDefaultAlignment);
                this.gviewInstallments.InitNewRow += new InitNewRowEventHandler(GviewInstallments_InitNewRow);
                #endregion

                // Widens the row indicator to 35 pixels, leaving room for whatever the custom draw
                // handler paints there.
                this.gviewInstallments.IndicatorWidth = 35;
                // Reads back stored column settings after the columns are attached to the view,
                // and BestFitColumns then sizes the columns to their content.
                RetriveInstallmentsGridColumns();
            this.gviewInstallments.BestFitColumns();
        }

        #endregion<Installments>


        /// <summary>
        /// Gets the rename entries for TransType and applies them to the labels in lstl under the
        /// "GI" prefix.
        /// </summary>
        private void GetRenames()
        {
            lstComponentRenameEntity = objFC.GetComponentRename(TransType);
            objFC.GetUserDeineName(lstl, "GI", lstComponentRenameEntity);
        }

        /// <summary>
        /// The next voucher number is the largest stored number for TransType and VSeries plus one;
        /// for example a maximum of 41 gives 42, and a maximum of 0 gives 1.
        /// </summary>
        private void GetVnumber()
        {
            int s = objTC.GetMaxNumberDetails(TransType, VSeries);
            VNumber = s + 1;
        }


        /// <summary>
        /// Gets the user's translation entries and applies them to the labels in lstl, again under
        /// the "GI" prefix.
        /// </summary>
        private void GetTransalateText()
        {
            List<TranslateTextDetailsEntity> lstTranslateText = objUC.getTranslateTextDetails();
            objFC.GetTranslateText(lstl, "GI", lstTranslateText);
        }


        /// <summary>
        /// Wraps non-empty search text typed in the member-number lookup in double quotes, so 12 A
        /// becomes "12 A" and is searched as one phrase instead of separate words. Empty text is
        /// left as it is, so clearing the box clears the filter instead of searching for an empty
        /// quoted string.
        /// </summary>
        private void OnUpdateDisplayFilter(object sender, DisplayFilterEventArgs e)
        {
            if (e.FilterText != string.Empty)
            {
                e.FilterText = "\"" + e.FilterText + "\"";
            }
        }


        /// <summary>
        /// Lets the voucher-number bar item move focus to the voucher number field.
        /// </summary>
        private void brVoucherNo_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            txtVNumber.Focus();
        }


        /// <summary>
        /// Setting Handled drops any key that is not a digit, while control keys such as Backspace
        /// still work, so only digits can be typed into the tenure box.
        /// </summary>
        private void txtTenure_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Keeps the voucher number to digits only, using the same rule as the tenure box.
        /// </summary>
        private void txtVNo_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Returns focus to the first general-information field, the transaction date.
        /// </summary>
        private void brGeneralInfo_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            deDate.Focus();
        }

        /// <summary>
        /// Brings the installments tab page forward so the schedule grid is visible.
        /// </summary>
        private void Installments_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            tcOpeningDetails.SelectedTabPage = tbInstallments;
        }
    }

}
