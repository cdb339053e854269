/*
 * Builds and drives the grids of a receipt that settles several loans at once, alongside receipt,
 * deposit, transfer, other-charge and share ledger lines. Each Create...Grid method adds
 * code-built columns to a view, binds most views to a DataTable whose column names are the field
 * names, and hooks an InitNewRow handler that gives each new row a fresh GUID RowId and defaults.
 * The form load sets up print menus, voucher series and the general-info label and control lists.
 * Clear, ViewMode and EditMode then switch the form between entry, read-only view and editing
 * through the shared SetGridsReadOnly. The flag check stays true while Clear resets the form, so
 * the value-change handlers ignore the reset. Menu items import loan and deposit lines from a
 * sheet laid out by ExportFormat, and cell handlers fill loan and deposit details and split an
 * adjusted amount into interest and principle.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Entities;

namespace BRAROLIO
{
    public partial class FrmMultipleLoansReceipt : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Hidden column of the other-charges grid. It still gets a "deduction" column in dtAA,
        /// because that table's columns are built from objAACol.
        /// </summary>
        GridColumn AADeductions = new GridColumn();

        #region Grids
        /// <summary>
        /// Sets up the loan lines. AccNo and AdjAmt are the user's inputs (their captions end in
        /// *), the type, member number and member name editors are read-only, and RowId is hidden.
        /// The columns are added to the view before RetriveGridColumns and the lookup loads run.
        /// </summary>
        private void CreateMultipleLoanReceiptsGrid()
        {
            objCol = new List<GridColumn>();
            AccountNoCol.Caption = "Account No*";
            AccountNoCol.Name = "Account No*";
            AccountNoCol.FieldName = "AccNo";
            AccountNoCol.ColumnEdit = RepAccountNoCol;
            AccountNoCol.Visible = true;
            AccountNoCol.Width = 160;

            AccountTypeCol.Caption = "Account Type";
            AccountTypeCol.Name = "Account Type";
            AccountTypeCol.FieldName = "AccType";
            AccountTypeCol.ColumnEdit = RepAccountTypeCol;
            // Only the repository editor is made read-only, so code can still set the cell through
            // SetRowCellValue but the user can't type in it.
            RepAccountTypeCol.ReadOnly = true;
            AccountTypeCol.Visible = true;
            AccountTypeCol.Width = 160;

            MemberNoCol.Caption = "Member No";
            MemberNoCol.Name = "Member No";
            MemberNoCol.FieldName = "MNo";
            MemberNoCol.ColumnEdit = RepMemberNoCol;
            RepMemberNoCol.ReadOnly = true;
            MemberNoCol.Visible = true;

            MemberNameCol.Caption = "Member Name";
            MemberNameCol.Name = "Member Name";
            MemberNameCol.FieldName = "MName";
            MemberNameCol.ColumnEdit = RepMemberNameCol;
            RepMemberNameCol.ReadOnly = true;
            MemberNameCol.Visible = true;
            MemberNameCol.Width = 180;

            LoanAmountCol.Caption = "Loan Amount";
            LoanAmountCol.Name = "Loan Amount";
            LoanAmountCol.FieldName = "LAmt";
            LoanAmountCol.ColumnEdit = RepLoanAmountCol;
            LoanAmountCol.Visible = true;

            LoanDateCol.Caption = "Loan Date";
            LoanDateCol.Name = "Loan Date";
            LoanDateCol.FieldName = "LDt";
            LoanDateCol.ColumnEdit = RepLoanDateCol;
            LoanDateCol.Visible = true;

            EndDateCol.Caption = "End Date";
            EndDateCol.Name = "End Date";
            EndDateCol.FieldName = "EDt";
            EndDateCol.ColumnEdit = RepEndDateCol;
            EndDateCol.Visible = true;

            EMIAmountCol.Caption = "EMI Amount";
            EMIAmountCol.Name = "EMI Amount";
            EMIAmountCol.FieldName = "EMIAmt";
            EMIAmountCol.ColumnEdit = RepEMIAmountCol;
            EMIAmountCol.Visible = true;

            BalancePrincipleCol.Caption = "Balance Principle";
            BalancePrincipleCol.Name = "Balance Principle";
            BalancePrincipleCol.FieldName = "BP";
            BalancePrincipleCol.ColumnEdit = RepBalancePrincipleCol;
            BalancePrincipleCol.Visible = true;

            LastIntCalDateCol.Caption = "Last Int Cal Date";
            LastIntCalDateCol.Name = "Last Int Cal Date";
            LastIntCalDateCol.FieldName = "LICD";
            LastIntCalDateCol.ColumnEdit = RepLastIntCalDateCol;
            LastIntCalDateCol.Visible = true;

            IntCalDateCol.Caption = "Int Cal Date";
            IntCalDateCol.Name = "Int Cal Date";
            IntCalDateCol.FieldName = "ICD";
            IntCalDateCol.ColumnEdit = RepIntCalDateCol;
            IntCalDateCol.Visible = true;

            InterestRateCol.Caption = "Interest Rate";
            InterestRateCol.Name = "Interest Rate";
            InterestRateCol.FieldName = "IRate";
            InterestRateCol.ColumnEdit = RepInterestRateCol;
            InterestRateCol.Visible = true;

            BalanceInterestCol.Caption = "Balance Interest";
            BalanceInterestCol.Name = "Balance Interest";
            BalanceInterestCol.FieldName = "BalInst";
            BalanceInterestCol.ColumnEdit = RepBalanceInterestCol;
            BalanceInterestCol.Visible = true;

            AdjustedAmountCol.Caption = "Adjusted Amount*";
            AdjustedAmountCol.Name = "Adjusted Amount*";
            AdjustedAmountCol.FieldName = "AdjAmt";
            AdjustedAmountCol.ColumnEdit = RepAdjustedAmountCol;
            AdjustedAmountCol.Visible = true;

            AdjustedPrincipleCol.Caption = "Adjusted Principle";
            AdjustedPrincipleCol.Name = "Adjusted Principle";
            AdjustedPrincipleCol.FieldName = "AdjP";
            AdjustedPrincipleCol.ColumnEdit = RepAdjustedPrincipleCol;
            AdjustedPrincipleCol.Visible = true;

            AdjustedInterestCol.Caption = "Adjusted Interest";
            AdjustedInterestCol.Name = "Adjusted Interest";
            AdjustedInterestCol.FieldName = "AdjI";
            AdjustedInterestCol.ColumnEdit = RepAdjustedInterestCol;
            AdjustedInterestCol.Visible = true;

            CloseCol.Caption = "Close";
            CloseCol.Name = "Close";
            CloseCol.FieldName = "C";
            CloseCol.ColumnEdit = RepCloseCol;
            CloseCol.Visible = true;

            RowIdCol.Caption = "RowId";
            RowIdCol.FieldName = "RowId";
            RowIdCol.ColumnEdit = RepRowIdCol;
            RowIdCol.Visible = false;
            // Hidden key column, filled with a new GUID by InitNewRow and by the import.
            RowIdCol.ToolTip = "1";

            // The order of this list is the order the columns are shown in, because column moving
            // is turned off below.
            objCol.AddRange(new GridColumn[] { AccountNoCol, AccountTypeCol, MemberNoCol, MemberNameCol, LoanAmountCol, LoanDateCol, EndDateCol, EMIAmountCol,
                BalancePrincipleCol, LastIntCalDateCol, IntCalDateCol, InterestRateCol, BalanceInterestCol, AdjustedAmountCol, AdjustedPrincipleCol, AdjustedInterestCol, CloseCol, RowIdCol });

            gvMultipleLoanReceipts.OptionsView.ShowFooter = true;
            gvMultipleLoanReceipts.OptionsView.ColumnAutoWidth = false;
            // Keeps an edited row in place while its values change, so the row handle the cell
            // handlers work on doesn't move under sorting.
            gvMultipleLoanReceipts.OptionsBehavior.ImmediateUpdateRowPosition = false;
            gvMultipleLoanReceipts.OptionsFilter.AllowFilterEditor = false;
            // The new-item row has a negative handle, and gvMultipleLoanReceipts_CellValueChanged
            // skips negative handles.
            gvMultipleLoanReceipts.OptionsView.NewItemRowPosition = NewItemRowPosition.Bottom;
            gvMultipleLoanReceipts.OptionsBehavior.AllowDeleteRows = DefaultBoolean.True;
            gvMultipleLoanReceipts.OptionsBehavior.AllowAddRows = DefaultBoolean.True;
            gvMultipleLoanReceipts.OptionsCustomization.AllowColumnMoving = false;
            gvMultipleLoanReceipts.Appearance.HeaderPanel.Font = new Font("Palatino Linotype", 10F);
            gvMultipleLoanReceipts.Columns.AddRange(objCol.ToArray());
            gvMultipleLoanReceipts.InitNewRow += new InitNewRowEventHandler(GvMultipleLoanReceipts_InitNewRow);
            gvMultipleLoanReceipts.IndicatorWidth = 40;
            RetriveGridColumns();

            // Loads the lists behind the repository editors. The account type and member name
            // lists come from FrmMainForm.lstMDEnt, selected by the master type numbers passed
            // here.
            objTC.LoadAllAccountNoDetailsGrid(RepAccountNoCol, "", false);
            objTC.LoadMumberNumbers(RepMemberNoCol);
            objTC.loadMasterRepositoryItemLookUpEdit(FrmMainForm.lstMDEnt, 1001, RepAccountTypeCol, TransType);
            objTC.loadMasterRepositoryItemLookUpEdit(FrmMainForm.lstMDEnt, 1302, RepMemberNameCol, TransType);
            objTC.SetGridFont(gvMultipleLoanReceipts, new Font("Palatino Linotype", 11));
        }

        /// <summary>
        /// Defaults for a row the user adds. "-1" is the "nothing chosen" key that the cell
        /// handlers skip. AdjAmt starts at 0, Close starts unchecked, and RowId gets a new GUID.
        /// </summary>
        private void GvMultipleLoanReceipts_InitNewRow(object sender, InitNewRowEventArgs e)
        {
            GridView view = sender as GridView;
            view.SetRowCellValue(e.RowHandle, "AccNo", "-1");
            view.SetRowCellValue(e.RowHandle, "AdjAmt", 0);
            view.SetRowCellValue(e.RowHandle, "C", false);
            view.SetRowCellValue(e.RowHandle, "RowId", Guid.NewGuid().ToString());
        }

        /// <summary>
        /// Other charges of the receipt, in the columns the charges save reads (account, charges,
        /// deduction, RowId).
        /// </summary>
        private void CreateOthersAccountsGrid()
        {
            objAACol = new List<GridColumn>();
            AAAccount.Caption = "Account*";
            AAAccount.Name = "Account*";
            AAAccount.FieldName = "account";
            // The column and its editor carry the same Tag, as AccCol and repAccCol do in the
            // share grid.
            AAAccount.Tag = 100001;
            RepAAAccount.Tag = 100001;
            AAAccount.ColumnEdit = RepAAAccount;
            AAAccount.Visible = true;
            AAAccount.Width = 250;

            AAAmount.Caption = "Amount*";
            AAAmount.Name = "Amount*";
            AAAmount.FieldName = "charges";
            AAAmount.ColumnEdit = RepAAAmount;
            AAAmount.Visible = true;
            AAAmount.Width = 150;

            AADeductions.Caption = "Deductions";
            AADeductions.FieldName = "deduction";
            AADeductions.Visible = false;

            AARemarks.Caption = "Remarks";
            AARemarks.Name = "Remarks";
            // Remarks of a charge line are stored under field C1.
            AARemarks.FieldName = "C1";
            AARemarks.ColumnEdit = RepAARemarks;
            AARemarks.Visible = true;
            AARemarks.Width = 250;

            AARowId.Caption = "RowID";
            AARowId.FieldName = "RowId";
            AARowId.Visible = false;
            AARowId.ToolTip = "1";

            objAACol.AddRange(new GridColumn[] { AAAccount, AAAmount, AADeductions, AARemarks, AARowId });
            GVAdditionalAccounts.OptionsView.ShowGroupPanel = false;
            GVAdditionalAccounts.OptionsView.ShowFooter = true;
            GVAdditionalAccounts.OptionsView.ColumnAutoWidth = false;
            GVAdditionalAccounts.OptionsView.NewItemRowPosition = NewItemRowPosition.Bottom;
            GVAdditionalAccounts.OptionsBehavior.AllowDeleteRows = DefaultBoolean.True;
            GVAdditionalAccounts.OptionsBehavior.AllowAddRows = DefaultBoolean.True;
            GVAdditionalAccounts.OptionsCustomization.AllowColumnMoving = false;
            GVAdditionalAccounts.Columns.AddRange(objAACol.ToArray());
            GVAdditionalAccounts.InitNewRow += new InitNewRowEventHandler(GVAdditionalAccounts_InitNewRow);
            GVAdditionalAccounts.IndicatorWidth = 40;

            // The backing table is built from the column list, so every column, including the
            // hidden deduction and RowId, gets a table column. Only charges is decimal, which lets
            // the footer sum it. The rest are strings.
            dtAA = new DataTable("Others");
            for (int i = 0; i < objAACol.Count; i++)
            {
                dtAA.Columns.Add(objAACol[i].FieldName, objAACol[i].FieldName == "charges" ? typeof(decimal) : typeof(string));
            }
            GCAdditionalAccounts.DataSource = dtAA;
            // Footer total of charges, shown with two decimals; for example, lines of 100 and 25.5
            // show 125.50.
            GVAdditionalAccounts.Columns["charges"].Summary.Add(DevExpress.Data.SummaryItemType.Sum, "charges", "{0:n2}");
            objTC.loadMasterRepositoryItemLookUpEdit(FrmMainForm.lstMDEnt, 1001, RepAAAccount, "Accounts");
            // Applies the user's decimal round-off setting to the amount editor.
            objTC.GetUserSetDecimalRoundOffValueForGrid(RepAAAmount);
        }

        /// <summary>
        /// New other-charge rows start with no account ("-1"), zero charges and deduction, and a
        /// new GUID RowId.
        /// </summary>
        private void GVAdditionalAccounts_InitNewRow(object sender, InitNewRowEventArgs e)
        {
            GridView view = sender as GridView;
            view.SetRowCellValue(e.RowHandle, "account", "-1");
            view.SetRowCellValue(e.RowHandle, "charges", 0);
            view.SetRowCellValue(e.RowHandle, "deduction", 0);
            view.SetRowCellValue(e.RowHandle, "RowId", Guid.NewGuid().ToString());
        }

        /// <summary>
        /// The share and other ledger lines (AI, ANo, C, Amt, Narr, Bal, RowId), as the save and
        /// RetriveOtherAccountDetailsMLR read and fill them.
        /// </summary>
        private void CreateShareDetailsGrid()
        {
            // Unlike the other grids, this grid and its view are created in code and docked into
            // the Share Details tab page. They exist only after this method runs, and GetRenames,
            // GetTransalateText, Clear and the fix-size menu all use gridCR and gviewCR.
            gridCR = new MyGridControl();
            gridCR.Name = "Share Details";
            gridCR.Dock = DockStyle.Fill;
            List<GridColumn> objSDCol = new List<GridColumn>();

            AccCol.Caption = "Account*";
            AccCol.Name = "Account*";
            AccCol.FieldName = "AI";
            AccCol.Tag = 100001;
            repAccCol.Tag = 100001;
            AccCol.ColumnEdit = repAccCol;
            AccCol.Visible = true;
            AccCol.Width = 220;

            AccNoCol.Caption = "Account No";
            AccNoCol.Name = "Account No";
            AccNoCol.FieldName = "ANo";
            AccNoCol.ColumnEdit = repAccNoCol;
            AccNoCol.Visible = true;
            AccNoCol.Width = 200;

            CustCol.Caption = "Customer";
            CustCol.Name = "Customer";
            CustCol.FieldName = "C";
            CustCol.ColumnEdit = repCustCol;
            CustCol.Visible = true;
            CustCol.Width = 220;

            AmtCol.Caption = "Amount*";
            AmtCol.Name = "Amount*";
            AmtCol.FieldName = "Amt";
            AmtCol.ColumnEdit = repAmtCol;
            AmtCol.Visible = true;
            AmtCol.Width = 150;

            Narrcol.Caption = "Narration";
            Narrcol.Name = "Narration";
            Narrcol.FieldName = "Narr";
            Narrcol.ColumnEdit = repNarrcol;
            Narrcol.Visible = true;

            BalCol.Caption = "Balance";
            BalCol.Name = "Balance";
            BalCol.FieldName = "Bal";
            BalCol.ColumnEdit = repBalCol;
            // The balance is shown but can't be typed.
            repBalCol.ReadOnly = true;
            BalCol.Visible = true;

            Sdrowidcol.Caption = "RowID";
            Sdrowidcol.FieldName = "RowId";
            Sdrowidcol.ColumnEdit = repSDrowid;
            Sdrowidcol.Visible = false;
            Sdrowidcol.ToolTip = "1";

            objSDCol.AddRange(new GridColumn[] { AccCol, AccNoCol, CustCol, AmtCol, Narrcol, BalCol, Sdrowidcol });
            tpShareDetails.Controls.Add(gridCR);
            // A new view is made on each call, so the handlers hooked below attach to a fresh view
            // and don't pile up on an old one.
            gviewCR = new MyGridView();
            gviewCR.Name = "Share Details";
            gridCR.MainView = gviewCR;
            gviewCR.OptionsView.ShowFooter = true;
            gviewCR.OptionsView.ShowGroupPanel = false;
            gviewCR.OptionsView.ColumnAutoWidth = false;
            gviewCR.OptionsView.NewItemRowPosition = NewItemRowPosition.Bottom;
            gviewCR.OptionsBehavior.AllowDeleteRows = DefaultBoolean.True;
            gviewCR.OptionsBehavior.AllowAddRows = DefaultBoolean.True;
            gviewCR.OptionsCustomization.AllowColumnMoving = false;
            gviewCR.Columns.AddRange(objSDCol.ToArray());
            gridCR.ProcessGridKey += new KeyEventHandler(gridCR_ProcessGridKey);
            gviewCR.RowCellDefaultAlignment += new RowCellAlignmentEventHandler(GviewCR_RowCellDefaultAlignment);
            gviewCR.InitNewRow += new InitNewRowEventHandler(GviewCR_InitNewRow);
            gviewCR.CellValueChanged += new CellValueChangedEventHandler(gviewCR_CellValueChanged);
            // The edit-start handler records the column and the old value before
            // gviewCR_CellValueChanged runs for that edit.
            gviewCR.CustomRowCellEditForEditing += new CustomRowCellEditEventHandler(GviewCR_CustomRowCellEditForEditing);
            gviewCR.IndicatorWidth = 35;

            // The table is local, so the only way to reach its rows later is gridCR.DataSource,
            // which is how Clear reaches them.
            DataTable dtSD = new DataTable("Share Details");
            for (int i = 0; i < objSDCol.Count; i++)
            {
                dtSD.Columns.Add(objSDCol[i].FieldName, objSDCol[i].FieldName == "Amt" ? typeof(decimal) : typeof(string));
            }
            gridCR.DataSource = dtSD;
            // Footer total of Amt, with two decimals.
            gviewCR.Columns["Amt"].Summary.Add(DevExpress.Data.SummaryItemType.Sum, "Amt", "{0:n2}");
            objTC.loadMasterRepositoryItemLookUpEdit(FrmMainForm.lstMDEnt, 1001, repAccCol, TransType);
            objTC.loadMasterRepositoryItemLookUpEdit(FrmMainForm.lstMDEnt, 1302, repCustCol, TransType);
            objTC.LoadAccountDetailsGridWithMemberNo(repAccNoCol);
            objTC.GetUserSetDecimalRoundOffValueForGrid(repAmtCol);
            objTC.SetGridFont(gviewCR, new Font("Palatino Linotype", 11));
        }

        /// <summary>
        /// Records the column being edited, which gviewCR_CellValueChanged compares with.
        /// </summary>
        private void GviewCR_CustomRowCellEditForEditing(object sender, CustomRowCellEditEventArgs e)
        {
            currentEditColumnName = e.Column.FieldName;
            // Kept as text, so a null cell becomes an empty string.
            cellOldValue = Convert.ToString(e.CellValue);
        }

        /// <summary>
        /// Sets up the transfer lines: account number, customer, account type and amount, plus a
        /// hidden RowId.
        /// </summary>
        private void CreateTransferGrid()
        {
            objTCol = new List<GridColumn>();
            TRowidcol.Caption = "RowID";
            TRowidcol.Name = "RowID";
            TRowidcol.FieldName = "RowId";
            TRowidcol.Visible = false;
            TRowidcol.ToolTip = "1";
            TAccountNo.Caption = "Account No";
            TAccountNo.Name = "Account No";
            TAccountNo.FieldName = "ANO";
            TAccountNo.Visible = true;
            TAccountNo.ColumnEdit = RepTAccountNo;
            TAccountNo.Width = 250;
            TCustomerCol.Caption = "Customer*";
            TCustomerCol.Name = "Customer*";
            TCustomerCol.FieldName = "MN";
            TCustomerCol.Visible = true;
            TCustomerCol.ColumnEdit = RepTCustomerCol;
            TCustomerCol.Width = 200;
            TAccountType.Caption = "Account Type";
            TAccountType.Name = "Account Type";
            TAccountType.FieldName = "AT";
            TAccountType.Visible = true;
            TAccountType.ColumnEdit = RepTAccountType;
            TAmount.Caption = "Amount*";
            TAmount.Name = "Amount*";
            TAmount.FieldName = "Amt";
            TAmount.Visible = true;
            TAmount.ColumnEdit = RepTAmount;
            TAmount.Width = 200;
            objTCol.Add(TAccountNo);
            objTCol.Add(TCustomerCol);
            objTCol.Add(TAccountType);
            objTCol.Add(TAmount);
            objTCol.Add(TRowidcol);
            gvTransfers.OptionsView.ShowGroupPanel = false;
            gvTransfers.OptionsView.ColumnAutoWidth = false;
            gvTransfers.OptionsView.NewItemRowPosition = NewItemRowPosition.Bottom;
            gvTransfers.OptionsBehavior.AllowDeleteRows = DefaultBoolean.True;
            gvTransfers.OptionsBehavior.AllowAddRows = DefaultBoolean.True;
            gvTransfers.OptionsCustomization.AllowColumnMoving = false;
            gvTransfers.Columns.AddRange(objTCol.ToArray());
            gvTransfers.InitNewRow += new InitNewRowEventHandler(gvTransfers_InitNewRow);
            gvTransfers.IndicatorWidth = 40;
            dtT = new DataTable("Transfers");
            for (int i = 0; i < objTCol.Count; i++)
            {
                // Only a name is given, so every dtT column is a string column, Amt included,
                // unlike the typed amount columns of the other tables.
                dtT.Columns.Add(objTCol[i].FieldName);
            }
            gcTransfers.DataSource = dtT;
            objTC.LoadAccountDetailsGridWithMemberNo(RepTAccountNo);
            objTC.loadMasterRepositoryItemLookUpEdit(FrmMainForm.lstMDEnt, 1001, RepTAccountType, TransType);
            objTC.loadMasterRepositoryItemLookUpEdit(FrmMainForm.lstMDEnt, 1302, RepTCustomerCol, TransType);
        }

        private void gvTransfers_InitNewRow(object sender, InitNewRowEventArgs e)
        {
            GridView view = sender as GridView;
            // Uses column objects instead of field names. No account default is set, so a new
            // transfer row starts with an empty ANO rather than "-1".
            view.SetRowCellValue(e.RowHandle, view.Columns["Amt"], 0);
            view.SetRowCellValue(e.RowHandle, view.Columns["RowId"], Guid.NewGuid().ToString());
        }
        #endregion

        #region Form
        /// <summary>
        /// The order of steps matters. Print formats are loaded before their links are hooked. The
        /// label and control lists are built before GetRenames and the control generation use them.
        /// check and IsDateChange are reset after the date is set, so the start-up date isn't
        /// treated as a user change.
        /// </summary>
        private void FrmMultipleLoansReceipt_Load(object sender, EventArgs e)
        {
            objTC.LoadPrintFormatDetails(TransType, tbtnPrint, barManager1, bar1);
            foreach (DevExpress.XtraBars.BarItemLink link in tbtnPrint.ItemLinks)
            {
                // One handler serves every print format; PrintItems_ItemClick tells the formats
                // apart by the item's Tag.
                link.Item.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(PrintItems_ItemClick);
            }
            // lstl and lstC are parallel lists: label i describes control i, and GIValidation and
            // the control generation depend on that pairing.
            lstl = new List<LabelControl>() { lblDate, lblBranch, lblVillage, lblDirector, lblFillData, lblRemarks };
            lstC = new List<Control>() { dateEdit, lueBranch, lueVillage, lueDirector, chkFillData, txtRemarks };
            tabLst = new List<DevExpress.XtraTab.XtraTabPage>();
            foreach (DevExpress.XtraTab.XtraTabPage page in xtraTabControl1.TabPages)
            {
                tabLst.Add(page);
            }
            dateEdit.DateTime = DateTime.Today;
            objFC.FinancialYearDateValidation(dateEdit);
            dateEdit.Enabled = objUC.GetUserRoleDateConfigureDetail(FrmLogin.LogInRoleId);
            List<string> lst = objTC.LoadVSeries(VSeries, TransType);
            // A non-empty list means several voucher series are allowed. The series lookup is
            // shown and the text box hidden, and AllowMVSeries keeps this choice for Clear.
            if (lst.Count > 0)
            {
                AllowMVSeries = 1;
                LUEVSeries.Enabled = true;
                txtVSeries.Enabled = false;
                txtVSeries.Visible = false;
                for (int i = 0; i < lst.Count; i++)
                {
                    LUEVSeries.Properties.Items.Add(lst[i]);
                }
            }
            txtVSeries.Text = VSeries;
            LUEVSeries.Text = VSeries;
            // Shows the next voucher number for the current series.
            lblMVno.Text = objTC.GetMaxNumberDetails(TransType, VSeries).ToString();
            btnEdit.Enabled = false;
            ShowScrollDetails.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            GetRenames();
            objFC.GIGenerateControlsForInventoryNew(lstl, lstC, 5);
            check = false;
            IsDateChange = false;
            dateEdit.Focus();
        }

        private void PrintItems_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Prints the voucher named by the series and number boxes, in the format named by the
            // clicked item's Tag.
            objPD.GetPrintDetails(TransType, e.Item.Tag.ToString(), txtVSeries.Text, txtVNumber.Text);
        }

        /// <summary>
        /// Applies user-defined names only when some exist for this transaction type. It uses the
        /// same keys ("GI" and the grid names) that GetTransalateText uses.
        /// </summary>
        private void GetRenames()
        {
            lstComponentRenameEntity = objFC.GetComponentRename(TransType);
            if (lstComponentRenameEntity.Count > 0)
            {
                objFC.GetUserDeineName(xtraTabControl1, "xtraTabControl1", lstComponentRenameEntity);
                objFC.GetUserDeineName(lstl, "GI", lstComponentRenameEntity);
                objFC.GetUserDeineName(gvMultipleLoanReceipts, "Multiple Loan Receipts", lstComponentRenameEntity);
                objFC.GetUserDeineName(gViewReceipts, "Receipts", lstComponentRenameEntity);
                objFC.GetUserDeineName(GVDeposits, "Deposits", lstComponentRenameEntity);
                objFC.GetUserDeineName(gvTransfers, "Transfers", lstComponentRenameEntity);
                objFC.GetUserDeineName(gviewCR, "Share Details", lstComponentRenameEntity);
            }
        }

        private void GetTransalateText()
        {
            List<TranslateTextDetailsEntity> lstTranslateText = objUC.getTranslateTextDetails();
            if (lstTranslateText.Count > 0)
            {
                objFC.GetTranslateText(xtraTabControl1, xtraTabControl1.Name, lstTranslateText);
                objFC.GetTranslateText(lstl, "GI", lstTranslateText);
                objFC.GetTranslateText(gvMultipleLoanReceipts, "Multiple Loan Receipts", lstTranslateText);
                objFC.GetTranslateText(gViewReceipts, "Receipts", lstTranslateText);
                objFC.GetTranslateText(GVDeposits, "Deposits", lstTranslateText);
                objFC.GetTranslateText(gvTransfers, "Transfers", lstTranslateText);
                objFC.GetTranslateText(gviewCR, "Share Details", lstTranslateText);
            }
        }

        /// <summary>
        /// Walks the parallel label and control lists. A visible control whose label contains "*"
        /// must hold something other than null, DBNull, empty text or "-1". Editors are read
        /// through EditValue and other controls through Text; for example, a "Village*" lookup left
        /// at "-1" fails. Branch is required afterwards whatever its label says. The check stops at
        /// the first gap, names the label and focuses the control.
        /// </summary>
        private bool GIValidation()
        {
            for (int icount = 0; icount < lstl.Count; icount++)
            {
                if (lstl[icount].Text.Contains("*") && lstC[icount].Visible)
                {
                    object value = lstC[icount] is BaseEdit ? ((BaseEdit)lstC[icount]).EditValue : lstC[icount].Text;
                    if (value == null || value == DBNull.Value || Convert.ToString(value) == string.Empty || Convert.ToString(value) == "-1")
                    {
                        XtraMessageBox.Show("Please Enter " + lstl[icount].Text, this.Text);
                        lstC[icount].Focus();
                        return false;
                    }
                }
            }
            if (lueBranch.EditValue == null || Convert.ToString(lueBranch.EditValue) == "-1")
            {
                XtraMessageBox.Show("Please Enter " + lblBranch.Text, this.Text);
                lueBranch.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// The ledger lines of the loans, deposits and shares carry the instrument number of the
        /// first receipt line that has one.
        /// </summary>
        private void GetChequeNo()
        {
            // Reset first, so a receipt with no instrument numbers leaves this empty instead of
            // keeping the previous voucher's number.
            LedgerInstrumentNo = "";
            // DataRowCount counts data rows only, so the new-item row is never read.
            for (int i = 0; i < gViewReceipts.DataRowCount; i++)
            {
                string ino = Convert.ToString(gViewReceipts.GetRowCellValue(i, "INO"));
                if (!string.IsNullOrEmpty(ino))
                {
                    LedgerInstrumentNo = ino;
                    break;
                }
            }
        }

        /// <summary>
        /// The next scroll number is the last one used on the voucher date plus one, or the user's
        /// assigned FromNo when that date has none yet. For example, a last scroll of 41 gives 42,
        /// and no scroll with FromNo 100 gives 100. It returns false when the user has no
        /// authentication or the result is zero or less.
        /// </summary>
        private bool GetScrollNumbers()
        {
            UserAssignNumberEntity objUEntity = objUC.GetUSerAssignAuthenticationDetailsDetail(FrmLogin.LogInUserId);
            if (objUEntity != null && objUEntity.Authentication)
            {
                int? scrollno = objTC.GettingScrollDetails(dateEdit.DateTime.Date);
                ScrollNumber = scrollno != null ? Convert.ToInt32(scrollno) + 1 : objUEntity.FromNo;
                if (ScrollNumber <= 0)
                {
                    MessageBox.Show("Please Assign Scroll Number For User " + FrmLogin.LogInUserName, TransType);
                    return false;
                }
                return true;
            }
            MessageBox.Show("Scroll Number Not Assigned Please Assign to This User", this.Text);
            return false;
        }

        /// <summary>
        /// Setting read-only also turns off adding and deleting rows in all six grids, and passing
        /// false turns both back on.
        /// </summary>
        private void SetGridsReadOnly(bool ReadOnly)
        {
            foreach (GridView view in new GridView[] { gvMultipleLoanReceipts, gViewReceipts, GVDeposits, gvTransfers, GVAdditionalAccounts, gviewCR })
            {
                view.OptionsBehavior.ReadOnly = ReadOnly;
                view.OptionsBehavior.AllowAddRows = ReadOnly ? DefaultBoolean.False : DefaultBoolean.True;
                view.OptionsBehavior.AllowDeleteRows = ReadOnly ? DefaultBoolean.False : DefaultBoolean.True;
            }
        }

        /// <summary>
        /// Locks every header field and grid for a loaded voucher. IsDelete is set here and cleared
        /// by EditMode and Clear. Scroll details are shown only when either of the feature entries
        /// 130002 or 130023 has its status on.
        /// </summary>
        private void ViewMode()
        {
            IsDelete = true;
            txtVNumber.Enabled = false;
            dateEdit.Enabled = false;
            lueBranch.Enabled = false;
            lueVillage.Enabled = false;
            lueDirector.Enabled = false;
            chkFillData.Enabled = false;
            txtRemarks.Enabled = false;
            LUEVSeries.Enabled = false;
            SetGridsReadOnly(true);
            ShowScrollDetails.Visibility = FrmMainForm.lstFCDEnt.Find(p => p.Id == 130002).Status || FrmMainForm.lstFCDEnt.Find(p => p.Id == 130023).Status
                ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
            // The "V" mode tells ViewEditButton how to set the toolbar for viewing; EditMode
            // passes "E" and Clear passes "C".
            objTC.ViewEditButton(txtVNumber, tbtnSave, tbtnClear, tbtnPrint, tbtnConfig, tbtnHelp, tbtnRefresh, btnSMS, btnEdit, "V");
        }

        /// <summary>
        /// Unlocks a loaded voucher for editing and marks it as an update. IsDateChange is reset,
        /// so the date is checked again only after the user edits it.
        /// </summary>
        private void EditMode()
        {
            IsUpdate = true;
            IsDelete = false;
            IsDateChange = false;
            dateEdit.Enabled = objUC.GetUserRoleDateConfigureDetail(FrmLogin.LogInRoleId);
            lueBranch.Enabled = true;
            txtRemarks.Enabled = true;
            chkFillData.Enabled = true;
            // Village and director stay locked while chkFillData is checked.
            lueVillage.Enabled = !chkFillData.Checked;
            lueDirector.Enabled = !chkFillData.Checked;
            SetGridsReadOnly(false);
            objTC.ViewEditButton(txtVNumber, tbtnSave, tbtnClear, tbtnPrint, tbtnConfig, tbtnHelp, tbtnRefresh, btnSMS, btnEdit, "E");
            // Focus goes to the first control in lstC order that is both enabled and visible.
            foreach (Control c in lstC)
            {
                if (c.Enabled && c.Visible)
                {
                    c.Focus();
                    break;
                }
            }
        }

        /// <summary>
        /// check stays true for the whole reset, so the date and grid value-change handlers ignore
        /// these programmatic changes. It goes false again only at the end.
        /// </summary>
        private void Clear()
        {
            check = true;
            IsUpdate = false;
            IsDelete = false;
            ScrollNumber = 0;
            TransId = string.Empty;
            LedgerInstrumentNo = "";
            dateEdit.DateTime = DateTime.Today;
            objFC.FinancialYearDateValidation(dateEdit);
            dateEdit.Enabled = objUC.GetUserRoleDateConfigureDetail(FrmLogin.LogInRoleId);
            lueBranch.Enabled = true;
            lueVillage.Enabled = true;
            lueDirector.Enabled = true;
            chkFillData.Enabled = true;
            chkFillData.Checked = false;
            txtRemarks.Enabled = true;
            txtRemarks.Text = "";
            lueVillage.EditValue = lueVillage.Properties.GetKeyValueByDisplayText("SELECT");
            lueDirector.EditValue = lueDirector.Properties.GetKeyValueByDisplayText("SELECT");
            // Clearing the rows of each bound table empties its grid. A grid whose DataSource
            // isn't a DataTable keeps its contents.
            foreach (DevExpress.XtraGrid.GridControl grid in new DevExpress.XtraGrid.GridControl[] { gridMultipleLoanReceipts, gridReceipts, GCDeposits, gcTransfers, GCAdditionalAccounts, gridCR })
            {
                if (grid.DataSource is DataTable)
                    ((DataTable)grid.DataSource).Rows.Clear();
            }
            SetGridsReadOnly(false);
            txtVNumber.Enabled = true;
            txtVNumber.ReadOnly = false;
            txtVNumber.Text = "";
            // The series returns to "MLR", and the next number is reloaded for it.
            VSeries = "MLR";
            txtVSeries.Text = VSeries;
            LUEVSeries.Text = VSeries;
            // The series lookup is enabled only when the form load found several allowed series.
            LUEVSeries.Enabled = AllowMVSeries == 1;
            lblMVno.Text = objTC.GetMaxNumberDetails(TransType, VSeries).ToString();
            ShowScrollDetails.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            objTC.ViewEditButton(txtVNumber, tbtnSave, tbtnClear, tbtnPrint, tbtnConfig, tbtnHelp, tbtnRefresh, btnSMS, btnEdit, "C");
            btnEdit.Enabled = false;
            IsDateChange = false;
            check = false;
            dateEdit.Focus();
        }
        #endregion

        #region Menu items
        private void tbtnSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Clears only when the save succeeds and IsClearData is set; otherwise the saved
            // voucher stays on screen.
            if (SaveInfoNew() && IsClearData)
            {
                Clear();
            }
        }

        private void tbtnClear_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Clear();
        }

        private void brSMS_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmCreateSMSType objFrmCreateSMSType = new FrmCreateSMSType(TransType, true);
            objFrmCreateSMSType.ShowDialog();
        }

        private void brFixSizeColumns_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // After a yes, stores the current column widths of the loan, receipt, deposit,
            // transfer and share grids for this user and transaction type.
            if (XtraMessageBox.Show("Do you want to FixSize ? ", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                objFC.InsertFixAllColumnsSizes(gridMultipleLoanReceipts, gvMultipleLoanReceipts, TransType, FrmLogin.LogInUserId);
                objFC.InsertFixAllColumnsSizes(gridReceipts, gViewReceipts, TransType, FrmLogin.LogInUserId);
                objFC.InsertFixAllColumnsSizes(GCDeposits, GVDeposits, TransType, FrmLogin.LogInUserId);
                objFC.InsertFixAllColumnsSizes(gcTransfers, gvTransfers, TransType, FrmLogin.LogInUserId);
                objFC.InsertFixAllColumnsSizes(gridCR, gviewCR, TransType, FrmLogin.LogInUserId);
            }
        }

        private void Details_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Does nothing if the tab page is no longer in the tab control.
            if (xtraTabControl1.TabPages.Contains(tbDetails))
            {
                xtraTabControl1.SelectedTabPage = tbDetails;
                gvMultipleLoanReceipts.Focus();
            }
        }

        private void brOthers_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Does nothing if the tab page is no longer in the tab control.
            if (xtraTabControl1.TabPages.Contains(xtpOthers))
            {
                xtraTabControl1.SelectedTabPage = xtpOthers;
                GVAdditionalAccounts.Focus();
            }
        }

        /// <summary>
        /// Fills the loan lines from a sheet laid out as the downloaded format: account number
        /// and adjusted amount under the grid's captions.
        /// </summary>
        private void btnImport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DataTable dtTable = EXcel2Method();
            // Nothing changes if the user cancels the file dialog or the sheet has no rows.
            if (dtTable == null || dtTable.Rows.Count == 0)
                return;
            dt = (DataTable)gridMultipleLoanReceipts.DataSource;
            // The existing loan lines are dropped. All rows are added first and filled second, so
            // row handle i matches sheet row i.
            dt.Rows.Clear();
            for (int i = 0; i < dtTable.Rows.Count; i++)
            {
                dt.Rows.Add(dt.NewRow());
            }
            for (int i = 0; i < dtTable.Rows.Count; i++)
            {
                // The sheet holds the account number as text. It is matched by name among master
                // entries of type 1312, and an unknown number leaves the row at "-1".
                MasterDetailEntity objAcc = FrmMainForm.lstMDEnt.Find(p => p.Name == Convert.ToString(dtTable.Rows[i][AccountNoCol.Caption]) && p.MasterType == 1312);
                gvMultipleLoanReceipts.SetRowCellValue(i, "RowId", Guid.NewGuid().ToString());
                // SetRowCellValue raises CellValueChanged, so setting AccNo runs the duplicate
                // check and fetches the loan details, and setting AdjAmt splits the amount, just
                // as manual entry does.
                gvMultipleLoanReceipts.SetRowCellValue(i, "AccNo", objAcc == null ? "-1" : objAcc.NodeID.ToString());
                gvMultipleLoanReceipts.SetRowCellValue(i, "AdjAmt", dtTable.Rows[i][AdjustedAmountCol.Caption]);
            }
        }

        private void barButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Saves the import layout: only AccNo and AdjAmt are shown, under the captions that
            // btnImport reads back.
            ExportFormat(gvMultipleLoanReceipts, new string[] { "AccNo", "AdjAmt" });
        }

        /// <summary>
        /// Fills the deposit lines from a sheet laid out as the downloaded format.
        /// </summary>
        private void DepositImport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DataTable dtTable = EXcel2Method();
            if (dtTable == null || dtTable.Rows.Count == 0)
                return;
            dt = (DataTable)GCDeposits.DataSource;
            // The existing deposit lines are dropped, and the rows are added before any is filled,
            // so handle i matches sheet row i.
            dt.Rows.Clear();
            for (int i = 0; i < dtTable.Rows.Count; i++)
            {
                dt.Rows.Add(dt.NewRow());
            }
            for (int i = 0; i < dtTable.Rows.Count; i++)
            {
                // Deposit account numbers are matched by name among master entries of type 1312;
                // an unknown number gives "-1".
                MasterDetailEntity objAcc = FrmMainForm.lstMDEnt.Find(p => p.Name == Convert.ToString(dtTable.Rows[i][Daccountno.Caption]) && p.MasterType == 1312);
                GVDeposits.SetRowCellValue(i, "RowId", Guid.NewGuid().ToString());
                // Setting ANO raises GVDeposits_CellValueChanged, which fills in the deposit type
                // and member.
                GVDeposits.SetRowCellValue(i, "ANO", objAcc == null ? "-1" : objAcc.NodeID.ToString());
                GVDeposits.SetRowCellValue(i, "Amt", dtTable.Rows[i][Damount.Caption]);
            }
        }

        private void DownLoadFormat_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ExportFormat(GVDeposits, new string[] { "ANO", "Amt" });
        }

        /// <summary>
        /// Saves the grid with only the given columns shown, as the sheet the import reads.
        /// </summary>
        private void ExportFormat(GridView view, string[] fields)
        {
            // Hides every visible column not named in fields, exports the grid, then shows those
            // same columns again. Columns that were already hidden stay hidden.
            SaveFileDialog dialog = new SaveFileDialog();
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                List<GridColumn> hidden = new List<GridColumn>();
                foreach (GridColumn col in view.Columns)
                {
                    if (col.Visible && Array.IndexOf(fields, col.FieldName) < 0)
                    {
                        col.Visible = false;
                        hidden.Add(col);
                    }
                }
                // ".xlsx" is appended to the file name as chosen in the dialog.
                view.ExportToXlsx(dialog.FileName + ".xlsx");
                XtraMessageBox.Show("Export Excel Sucessfully");
                foreach (GridColumn col in hidden)
                {
                    col.Visible = true;
                }
            }
        }

        private DataTable EXcel2Method()
        {
            // HDR=Yes makes the first sheet row the column names, which the imports look up by
            // grid caption.
            string HDR = "Yes";
            OpenFileDialog open = new OpenFileDialog();
            open.ShowDialog();
            string FilePath = open.FileName;
            // A cancelled dialog leaves FileName empty, so it ends here with the message and null.
            if (!File.Exists(FilePath))
            {
                MessageBox.Show("File not found");
                return null;
            }
            string conStr = string.Empty;
            // An .xlsx file is read through the ACE provider, and any other file through Jet as an
            // older workbook.
            if (Path.GetExtension(FilePath).ToLower() == ".xlsx")
            {
                conStr = @"Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + FilePath + ";Extended Properties=\"Excel 12.0;HDR=" + HDR + ";IMEX=0\"";
            }
            else
            {
                conStr = @"Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + FilePath + ";Extended Properties=\"Excel 8.0;HDR=" + HDR + ";IMEX=0\"";
            }
            // Reads every row of the worksheet named Sheet.
            System.Data.OleDb.OleDbDataAdapter da = new System.Data.OleDb.OleDbDataAdapter("select * from [Sheet$]", conStr);
            DataSet ds = new DataSet();
            da.Fill(ds, "excelData");
            return ds.Tables["excelData"];
        }
        #endregion

        #region Field and grid events
        private void txtRemarks_Leave(object sender, EventArgs e)
        {
            // Leaving the remarks field moves focus on to the tab control.
            xtraTabControl1.Focus();
        }

        private void gvMultipleLoanReceipts_CustomRowCellEditForEditing(object sender, CustomRowCellEditEventArgs e)
        {
            // Forces the account number editor whenever an AccNo cell is being edited.
            if (e.Column.FieldName == "AccNo")
            {
                e.RepositoryItem = RepAccountNoCol;
            }
        }

        /// <summary>
        /// A chosen loan brings its details into the row; an adjusted amount goes first to the
        /// balance interest and the rest to the principle, as the loan receipt splits it.
        /// </summary>
        private void gvMultipleLoanReceipts_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // Ignores resets (check) and the new-item row, which has a negative handle.
            if (check || e.RowHandle < 0)
                return;
            string value = Convert.ToString(gvMultipleLoanReceipts.GetRowCellValue(e.RowHandle, e.Column.FieldName));
            // The handler unhooks itself while it writes other cells of the row, so those writes
            // don't re-enter it. The finally block hooks it back even after the early return.
            gvMultipleLoanReceipts.CellValueChanged -= new CellValueChangedEventHandler(gvMultipleLoanReceipts_CellValueChanged);
            try
            {
                if (e.Column.FieldName == "AccNo" && value != "-1" && value != string.Empty)
                {
                    // A loan may appear only once. A duplicate is reset to "-1", and because the
                    // handler is unhooked, no split is recalculated for it.
                    for (int i = 0; i < gvMultipleLoanReceipts.DataRowCount; i++)
                    {
                        if (i != e.RowHandle && Convert.ToString(gvMultipleLoanReceipts.GetRowCellValue(i, "AccNo")) == value)
                        {
                            XtraMessageBox.Show("Please Select diffrent Account");
                            gvMultipleLoanReceipts.SetRowCellValue(e.RowHandle, "AccNo", "-1");
                            return;
                        }
                    }
                    // Fills the row with the chosen loan's details as of the voucher date, before
                    // the split below reads BalInst.
                    objTC.GetLoantsDetailsForLoanReceipts(value, dateEdit.DateTime.Date, e.RowHandle, gvMultipleLoanReceipts);
                }
                if (e.Column.FieldName == "AdjAmt" || e.Column.FieldName == "AccNo")
                {
                    decimal amount = ToDecimal(gvMultipleLoanReceipts.GetRowCellValue(e.RowHandle, "AdjAmt"));
                    decimal interest = ToDecimal(gvMultipleLoanReceipts.GetRowCellValue(e.RowHandle, "BalInst"));
                    // Interest is paid first. For example, AdjAmt 1000 with BalInst 150 gives AdjI
                    // 150.00 and AdjP 850.00; AdjAmt 100 gives AdjI 100.00 and AdjP 0.00; and zero
                    // or negative balance interest puts all of it on principle.
                    decimal adjI = interest > 0 ? Math.Min(amount, interest) : 0;
                    gvMultipleLoanReceipts.SetRowCellValue(e.RowHandle, "AdjI", adjI.ToString("0.00"));
                    gvMultipleLoanReceipts.SetRowCellValue(e.RowHandle, "AdjP", (amount - adjI).ToString("0.00"));
                }
                else if (e.Column.FieldName == "AdjP" || e.Column.FieldName == "AdjI")
                {
                    // Editing either part directly makes AdjAmt their sum; for example, AdjP 850
                    // and AdjI 200 give 1050.00. The split isn't redone because the handler is
                    // unhooked.
                    gvMultipleLoanReceipts.SetRowCellValue(e.RowHandle, "AdjAmt", (ToDecimal(gvMultipleLoanReceipts.GetRowCellValue(e.RowHandle, "AdjP"))
                        + ToDecimal(gvMultipleLoanReceipts.GetRowCellValue(e.RowHandle, "AdjI"))).ToString("0.00"));
                }
            }
            finally
            {
                gvMultipleLoanReceipts.CellValueChanged += new CellValueChangedEventHandler(gvMultipleLoanReceipts_CellValueChanged);
            }
        }

        /// <summary>
        /// A chosen deposit account brings its deposit type, member number and member name.
        /// </summary>
        private void GVDeposits_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // Reacts only to an account choice in a real row outside a reset.
            if (check || e.RowHandle < 0 || e.Column.FieldName != "ANO")
                return;
            string value = Convert.ToString(GVDeposits.GetRowCellValue(e.RowHandle, "ANO"));
            if (value == "-1" || value == string.Empty)
                return;
            GVDeposits.CellValueChanged -= new CellValueChangedEventHandler(GVDeposits_CellValueChanged);
            // The lookup writes into editors, so temporary ones collect the deposit type, member
            // number and member name.
            TextEdit txtDepType = new TextEdit(), txtMemNo = new TextEdit(), txtMemName = new TextEdit(), txtAccNo = new TextEdit();
            objTC.GetDepositTypeAndMemberNo(value, txtAccNo, txtDepType, txtMemNo, txtMemName);
            // An empty member number keeps whatever MNO the row already holds, while the name and
            // type are always overwritten.
            if (!string.IsNullOrEmpty(txtMemNo.Text))
                GVDeposits.SetRowCellValue(e.RowHandle, "MNO", txtMemNo.Text);
            GVDeposits.SetRowCellValue(e.RowHandle, "MN", txtMemName.Text);
            GVDeposits.SetRowCellValue(e.RowHandle, "AT", txtDepType.Text);
            GVDeposits.CellValueChanged += new CellValueChangedEventHandler(GVDeposits_CellValueChanged);
        }

        /// <summary>
        /// Null, DBNull (which converts to empty text) or unparsable text becomes 0. For example,
        /// "12.50" gives 12.50 and "" gives 0. Parsing uses the current culture.
        /// </summary>
        private decimal ToDecimal(object value)
        {
            decimal result;
            return value != null && decimal.TryParse(Convert.ToString(value), out result) ? result : 0;
        }
        #endregion
    }
}
