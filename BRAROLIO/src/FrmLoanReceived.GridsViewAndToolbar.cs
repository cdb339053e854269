/*
 * Builds and drives the loan-received voucher screen. It sets up three entry grids bound to
 * in-memory DataTables and a bills grid, resets and validates the general-info fields, loads a
 * saved voucher for viewing, switches to edit mode, deletes vouchers inside a transaction, and
 * reacts to field edits. The shared `check` flag is raised while code fills controls, so change
 * handlers skip their side effects during loads. Other flags record that a field was edited, so
 * its Leave handler does its work once per edit. A voucher is found by series and number, turned
 * into a TransId, loaded by GetViewData and shown by ViewMode, while Clear returns the form to
 * new-entry state.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Text;
using System.Transactions;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Entities;

namespace BRAROLIO
{
    public partial class FrmLoanReceived : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Set by several change handlers when not loading. txtAccountNo_Leave reads it to decide
        /// whether to run the duplicate account-number check and then clears it, and Clear also
        /// resets it.
        /// </summary>
        bool isValueChanged = false;
        /// <summary>
        /// Set by deDate_EditValueChanged outside loads and cleared by deDate_Leave, so the
        /// financial-year range check runs once per edit rather than on every focus loss.
        /// </summary>
        bool IsDateChange = false;
        /// <summary>
        /// Set when the loan date is edited outside loads. deLoanDate_Leave uses it to validate the
        /// date and recompute the end date once, then clears it.
        /// </summary>
        bool IsLoanDateChange = false;
        /// <summary>
        /// Marks a user edit of lueGIAccountNo, so leaving that lookup opens the matching voucher
        /// once and programmatic fills do not.
        /// </summary>
        bool IsGIAccountChange = false;
        /// <summary>
        /// Bills-grid columns in the order CreateGridReceiptsCols adds them. That method replaces
        /// the list with a new one on each build.
        /// </summary>
        List<GridColumn> objRecCol = new List<GridColumn>();

        #region Grids
        /// <summary>
        /// Sets up the Payments grid: caption, field name and editor for each column, then an
        /// unbound-to-database DataTable (dtRec) whose column names equal the grid field names, so
        /// the grid binds each column to its DataTable column by name.
        /// </summary>
        private void CreateLoanReceiptsGrid()
        {
            Paccount.Caption = "Account";
            Paccount.FieldName = "Acc";
            Paccount.ColumnEdit = repPaccount;
            Paccount.Tag = 100001;
            repPaccount.Tag = 100001;
            repPaccount.Name = "Acc";
            Paccount.Visible = true;
            Paccount.Width = 250;
            accountno.Caption = "Account No";
            accountno.FieldName = "AccNo";
            accountno.ColumnEdit = repaccountno;
            accountno.Visible = true;
            accountno.Width = 200;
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
            rowid.Caption = "RowId";
            rowid.FieldName = "RowId";
            rowid.ColumnEdit = reprowid;
            rowid.Visible = false;
            // The order of objPayCol fixes both the grid's column order and the order of the
            // DataTable columns created in the loop below.
            objPayCol.Add(Paccount);
            objPayCol.Add(accountno);
            objPayCol.Add(Pamount);
            objPayCol.Add(instrumentno);
            objPayCol.Add(instrumentdate);
            objPayCol.Add(instrumentdetails);
            objPayCol.Add(rowid);
            objTC.loadMasterRepositoryItemLookUpEdit(FrmMainForm.lstMDEnt, 1001, repPaccount, "Accounts");
            objTC.LoadAccountDetailsGridWithMemberNo(repaccountno);
            // Every row added through the bottom new-item row gets its defaults from
            // GViewReceipts_InitNewRow.
            this.gViewReceipts.InitNewRow += new InitNewRowEventHandler(this.GViewReceipts_InitNewRow);
            this.gViewReceipts.Columns.AddRange(this.objPayCol.ToArray());
            this.gViewReceipts.OptionsView.ShowGroupPanel = false;
            this.gViewReceipts.OptionsView.NewItemRowPosition = NewItemRowPosition.Bottom;
            this.gViewReceipts.OptionsCustomization.AllowColumnMoving = false;
            this.gViewReceipts.OptionsView.ShowFooter = true;
            this.gViewReceipts.OptionsView.ColumnAutoWidth = false;
            objTC.SetGridFont(gViewReceipts, new Font("Palatino Linotype", 11));
            gViewReceipts.IndicatorWidth = 35;
            // The DataTable column names must match each GridColumn.FieldName exactly, or the grid
            // column shows nothing for that field.
            dtRec = new DataTable("Receipts");
            for (int i = 0; i < objPayCol.Count; i++)
            {
                DataColumn dc = new DataColumn();
                dc.ColumnName = objPayCol[i].FieldName;
                // IND, the instrument date, is typed DateTime so the date editor stores real
                // dates. The other columns keep the DataColumn default type.
                if (objPayCol[i].FieldName == "IND")
                {
                    dc.DataType = typeof(DateTime);
                }
                dtRec.Columns.Add(dc);
            }
            gridReceipts.DataSource = dtRec;
            // Footer sum of Amt formatted with "{0:n2}", so a total of 1234.5 shows as 1,234.50.
            gViewReceipts.Columns["Amt"].Summary.Add(DevExpress.Data.SummaryItemType.Sum, "Amt", "{0:n2}");
        }

        /// <summary>
        /// Seeds a new payment row: account "-1" (the no-selection value that other checks here
        /// treat as empty), amount 0, and a new Guid string in the hidden RowId so every row
        /// carries a distinct key.
        /// </summary>
        private void GViewReceipts_InitNewRow(object sender, InitNewRowEventArgs e)
        {
            GridView view = sender as GridView;
            view.SetRowCellValue(e.RowHandle, view.Columns["Acc"], "-1");
            view.SetRowCellValue(e.RowHandle, view.Columns["Amt"], 0);
            view.SetRowCellValue(e.RowHandle, view.Columns["RowId"], Guid.NewGuid().ToString());
        }

        /// <summary>
        /// Sets up the Transfers grid in the same way as the payments grid. The DataTable dtT is
        /// local, so afterwards it is reachable only through gcTransfers.DataSource.
        /// </summary>
        private void CreateTransferGrid()
        {
            TRowidcol.Caption = "RowID";
            TRowidcol.FieldName = "RowId";
            TRowidcol.Visible = false;
            // ToolTip "1" is the marker put on hidden id columns and hidden labels throughout this
            // form.
            TRowidcol.ToolTip = "1";
            TAccountNo.Caption = "Account No";
            TAccountNo.Name = "Account No";
            TAccountNo.FieldName = "ANO";
            TAccountNo.Visible = true;
            TAccountNo.ColumnEdit = RepTAccountNo;
            TAccountNo.Width = 180;
            TCustomerCol.Caption = "Customer*";
            TCustomerCol.Name = "Customer*";
            TCustomerCol.FieldName = "MN";
            TCustomerCol.Visible = true;
            TCustomerCol.ColumnEdit = RepTCustomerCol;
            TCustomerCol.Width = 180;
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
            TAmount.Width = 140;
            objTCol.Add(TAccountNo);
            objTCol.Add(TCustomerCol);
            objTCol.Add(TAccountType);
            objTCol.Add(TAmount);
            objTCol.Add(TRowidcol);
            gvTransfers.OptionsView.ShowGroupPanel = false;
            gvTransfers.OptionsView.ColumnAutoWidth = false;
            gvTransfers.OptionsView.NewItemRowPosition = NewItemRowPosition.Bottom;
            gvTransfers.OptionsCustomization.AllowColumnMoving = false;
            gvTransfers.Columns.AddRange(objTCol.ToArray());
            gvTransfers.IndicatorWidth = 40;
            DataTable dtT = new DataTable("Transfers");
            for (int i = 0; i < objTCol.Count; i++)
            {
                // Columns are added by name only, so every transfer column takes the DataTable
                // default type.
                dtT.Columns.Add(objTCol[i].FieldName);
            }
            gcTransfers.DataSource = dtT;
            // Lookup editors are filled after the grid is bound. Two of them are loaded for the
            // current TransType.
            objTC.LoadAccountDetailsGridWithMemberNo(RepTAccountNo);
            objTC.loadMasterRepositoryItemLookUpEdit(FrmMainForm.lstMDEnt, (int)Masters.C13001_AccountTypeDetails, RepTAccountType, TransType);
            objTC.loadMasterRepositoryItemLookUpEdit(FrmMainForm.lstMDEnt, (int)Masters.C0101_Memberdetails, RepTCustomerCol, TransType);
        }

        /// <summary>
        /// The bills grid of the Bills tab (pending bills adjusted by this voucher), as FrmReceipts
        /// builds it.
        /// </summary>
        private void CreateGridReceiptsCols()
        {
            // The grid and view are created in code and docked into tpBills, not taken from the
            // designer.
            gridreceipt = new GridControl();
            gridreceipt.Name = "Receipts";
            gridreceipt.Dock = DockStyle.Fill;
            gviewreceipt = new GridView();
            gviewreceipt.Name = "Receipts";
            gridreceipt.MainView = gviewreceipt;
            // Starting a fresh list keeps a repeated build from adding the same columns twice to
            // objRecCol.
            objRecCol = new List<GridColumn>();
            // cols, names, fields and reps are parallel arrays read with the same index i. They
            // must keep the same length (20) and order, or the loop mislabels columns or runs past
            // the end of a shorter array.
            GridColumn[] cols = { billno, billdate, billref, billamount, AlreadyAdjusted, discountaccount1, discountamount1, discountaccount2, discountamount2, adjustamount, balanceamount, comment1, comment2, comment3, comment4, comment5, rowidcol, Trowid, TTransId, Refrowid };
            string[] names = { "BillNo", "BillDate", "BillRef", "BillAmount", "AlreadyAdjusted", "DiscountAccount1", "DiscountAmount1", "DiscountAccount2", "DiscountAmount2", "AdjustAmount", "BalanceAmount", "Comment1", "Comment2", "Comment3", "Comment4", "Comment5", "RowID", "Trowid", "TTransId", "Refrowid" };
            string[] fields = { "BillNo", "BDate", "BillRef", "BAmt", "AA", "DA1", "DAmt1", "DA2", "DAmt2", "ADAmt", "BalAmt", "C1", "C2", "C3", "C4", "C5", "RowId", "Trowid", "TTransId", "Refrowid" };
            // The RowID entry (index 16) has a null editor, so that column uses the grid's default
            // editor.
            DevExpress.XtraEditors.Repository.RepositoryItem[] reps = { repbillno, repbilldate, repbillref, repbillamount, repAlreadyAdjusted, repdiscountaccount1, repdiscountamount1, repdiscountaccount2, repdiscountamount2, repadjustamount, repbalanceamount, repcomment1, repcomment2, repcomment3, repcomment4, repcomment5, null, repTrowid, repTTransId, repRefrowid };
            for (int i = 0; i < cols.Length; i++)
            {
                cols[i].Caption = names[i];
                cols[i].Name = names[i];
                cols[i].FieldName = fields[i];
                cols[i].ColumnEdit = reps[i];
                // Indices 0 to 10 (BillNo through BalanceAmount) are visible. The comment columns
                // C1 to C5 (11 to 15) and the four id columns are hidden.
                cols[i].Visible = i < 11;
                // Indices 16 to 19 (RowId, Trowid, TTransId, Refrowid) also get the "1" ToolTip
                // marker. The hidden comment columns do not.
                if (i >= 16)
                {
                    cols[i].ToolTip = "1";
                }
                objRecCol.Add(cols[i]);
            }
            gviewreceipt.Columns.AddRange(objRecCol.ToArray());
            gviewreceipt.OptionsView.ShowGroupPanel = false;
            gviewreceipt.OptionsView.ShowFooter = true;
            gviewreceipt.OptionsView.ColumnAutoWidth = false;
            // Users cannot add bill rows, so every row in dt has to be added by code.
            gviewreceipt.OptionsBehavior.AllowAddRows = DefaultBoolean.False;
            tpBills.Controls.Add(gridreceipt);
            // dt's columns are untyped and named after the field names, matching the grid binding
            // the same way as dtRec.
            dt = new DataTable("Receipts");
            foreach (GridColumn col in objRecCol)
            {
                dt.Columns.Add(col.FieldName);
            }
            gridreceipt.DataSource = dt;
        }

        /// <summary>
        /// Empties the column-header menu entirely. For a row menu whose focused column has the
        /// field "account", it replaces all items with a single Ledger Report entry handled by
        /// RightClikViewLedger.
        /// </summary>
        private void Gview_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            GridView view = sender as GridView;
            if (e.MenuType == GridMenuType.Column)
            {
                (e.Menu as DevExpress.XtraGrid.Menu.GridViewColumnMenu).Items.Clear();
            }
            if (e.MenuType == GridMenuType.Row && view.FocusedColumn != null && view.FocusedColumn.FieldName == "account")
            {
                if (e.Menu.Items.Count > 0)
                {
                    e.Menu.Items.Clear();
                }
                e.Menu.Items.Add(new DXMenuItem("Ledger Report", new EventHandler(RightClikViewLedger)));
            }
        }
        #endregion

        #region General Info
        /// <summary>
        /// Returns 20 labels in an order that matches GIlistControls item for item. Code that pairs
        /// labels with controls by index, as GIValidation and HideGiColumn do with lstl and lstC,
        /// depends on the two orders staying aligned.
        /// </summary>
        public List<LabelControl> GIlistLables()
        {
            return new List<LabelControl>()
            {
                lblDate, lblLoanDate, lblBranch, lblLoanAccountNo, lblCreditor, lblLoanType, lblMemberName, lblAccountNo, lblEMIType, lblLoanAmount, lblTenure,
                lblIntRate, lblIntType, lblEmidate, lblEMI, lblRoundOffEMI, lblExecutive, lblRoundOffPrinciple, lblRoundOffIntrest, lblRemarks
            };
        }

        /// <summary>
        /// Same length and order as GIlistLables: position i holds the editor for the label at
        /// position i.
        /// </summary>
        public List<Control> GIlistControls()
        {
            return new List<Control>()
            {
                deDate, deLoanDate, lueBranch, lueMemberNo, lueCreditor, lueLoanType, lueMemberName, txtAccountNo, lueEMIType, txtLoanAmount,
                txtTenure, lueIntRate, lueIntType, deEMIDAte, txtEMI, txtRoundOffEMI, lueExecutive, txtRoundOffPrinciple, txtRoundOffIntrest, txtRemarks
            };
        }

        /// <summary>
        /// Hands back a new list with the same labels as GIlistLables.
        /// </summary>
        private List<LabelControl> GIHidelistLables()
        {
            return GIlistLables();
        }

        /// <summary>
        /// A label whose text contains "*" marks its control, at the same index in lstC, as
        /// required. TextEdit and MemoEdit fail when empty, and LookUpEdit fails on a null, empty
        /// or "-1" value. The first failure shows a message, focuses the control and returns false.
        /// For example, a label "Loan Type*" with its lookup at "-1" shows "Please Enter Loan
        /// Type*".
        /// </summary>
        private bool GIValidation()
        {
            string name = this.Text;
            for (int icount = 0; icount < lstl.Count; icount++)
            {
                if (lstl[icount].Text.Contains("*"))
                {
                    // The lowercased runtime class name is compared exactly, so only controls
                    // whose class is TextEdit, MemoEdit or LookUpEdit are checked. Any other
                    // editor class, such as a DateEdit, passes.
                    string type = lstC[icount].GetType().Name.ToLower();
                    if ((type == "textedit" || type == "memoedit") && string.IsNullOrEmpty(lstC[icount].Text))
                    {
                        XtraMessageBox.Show("Please Enter " + lstl[icount].Text, name);
                        lstC[icount].Focus();
                        return false;
                    }
                    if (type == "lookupedit")
                    {
                        LookUpEdit lue = (LookUpEdit)lstC[icount];
                        if (lue.EditValue == null || lue.EditValue.ToString() == string.Empty || lue.EditValue.ToString() == "-1")
                        {
                            XtraMessageBox.Show("Please Enter " + lstl[icount].Text, name);
                            lstC[icount].Focus();
                            return false;
                        }
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Attaches the rename handler to two labels and decides how the voucher series is entered.
        /// </summary>
        private void Loadform()
        {
            lblDate.MouseUp += new MouseEventHandler(LabelControlRename_MouseUp);
            lblRemarks.MouseUp += new MouseEventHandler(LabelControlRename_MouseUp);
            List<string> LstVseriesSerials = objTC.LoadVSeries(VSeries, TransType);
            // With more than one series available, the LUEVSeries dropdown replaces the text box.
            // With one or none, the text box stays visible.
            if (LstVseriesSerials.Count > 1)
            {
                LUEVSeries.Enabled = true;
                txtVSeries.Enabled = false;
                txtVSeries.Visible = false;
                for (int i = 0; i < LstVseriesSerials.Count; i++)
                {
                    LUEVSeries.Properties.Items.Add(LstVseriesSerials[i].ToString());
                }
            }
            btnEdit.Enabled = false;
            txtVNumber.Enabled = true;
            // A series configured for the selected branch, user, role and financial year overrides
            // VSeries and locks the text box.
            if (lueBranch.EditValue != null && Convert.ToString(lueBranch.EditValue) != "-1")
            {
                string VoucherSeries = objFC.RetriveVoucherSeriesDetailsBy(FrmLogin.FinancialYear, lueBranch.EditValue.ToString(), FrmLogin.LogInRoleId, FrmLogin.LogInUserId, TransType);
                if (!string.IsNullOrEmpty(VoucherSeries))
                {
                    VSeries = VoucherSeries;
                    txtVSeries.Enabled = false;
                }
            }
            // The text box shows VSeries in every case, including when neither branch above
            // changed it.
            txtVSeries.Text = VSeries;
        }

        /// <summary>
        /// Right-click opens the rename menu at the click point and stores the label in LblName,
        /// which RightClikForTranlateText and HideGiColumn read later.
        /// </summary>
        private void LabelControlRename_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                renameContMenu.Show((LabelControl)sender, new Point(e.X, e.Y));
                LblName = (LabelControl)sender;
                ren.RenameLable((LabelControl)sender, "GI", TransType, lstComponentRenameEntity);
            }
        }

        /// <summary>
        /// Builds name/value pairs for an SMS from four fields, using label text as the name. For
        /// the branch, Value is the display name and PhoneValue is the raw key. The other fields
        /// use the same text for both.
        /// </summary>
        private List<SMSDetailsEntity> GetSMSDetailsList()
        {
            List<SMSDetailsEntity> lstSMSDetailsEntity = new List<SMSDetailsEntity>();
            lstSMSDetailsEntity.Add(new SMSDetailsEntity { ControlName = lblDate.Text, Value = deDate.DateTime.Date.ToString(), PhoneValue = deDate.DateTime.Date.ToString() });
            lstSMSDetailsEntity.Add(new SMSDetailsEntity { ControlName = lblBranch.Text, Value = lueBranch.Properties.GetDisplayText(lueBranch.EditValue), PhoneValue = Convert.ToString(lueBranch.EditValue) });
            lstSMSDetailsEntity.Add(new SMSDetailsEntity { ControlName = lblLoanAmount.Text, Value = txtLoanAmount.Text, PhoneValue = txtLoanAmount.Text });
            lstSMSDetailsEntity.Add(new SMSDetailsEntity { ControlName = lblRemarks.Text, Value = txtRemarks.Text, PhoneValue = txtRemarks.Text });
            return lstSMSDetailsEntity;
        }

        /// <summary>
        /// Reloads the shared master list FrmMainForm.lstMDEnt first, because most lookups below
        /// are filled from it. Each lookup is passed its current value as a string when it is
        /// reloaded.
        /// </summary>
        private void RefreshInfo()
        {
            FrmMainForm.lstMDEnt = objMC.GetMasterDetails();
            // The Status of the lstFCDEnt entry with Id 130013 decides whether the branch list
            // comes from the account-branch master or from the general master list.
            if (FrmMainForm.lstFCDEnt.Find(p => p.Id == 130013).Status)
            {
                objTC.LoadAccountBranchMaster(lueBranch, true, Convert.ToString(lueBranch.EditValue));
                objTC.HideIdColumns(lueBranch);
            }
            else
            {
                objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1002, lueBranch, TransType, Convert.ToString(lueBranch.EditValue));
                objTC.HideMasterLookUpEditColumns(lueBranch);
            }
            objTC.loadMasterDetailWithLoanAndDepostTypesLookUpEdits(true, false, 1001, lueLoanType, TransType, Convert.ToString(lueLoanType.EditValue));
            objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1303, lueDirector, TransType, Convert.ToString(lueDirector.EditValue));
            objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1004, lueExecutive, TransType, Convert.ToString(lueExecutive.EditValue));
            objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1302, lueMemberName, TransType, Convert.ToString(lueMemberName.EditValue));
            // The same master list entry feeds both interest-rate lookups, lueIntRate and
            // luePintRate.
            objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1304, lueIntRate, TransType, Convert.ToString(lueIntRate.EditValue));
            objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1304, luePintRate, TransType, Convert.ToString(luePintRate.EditValue));
            objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1001, lueCreditor, TransType, Convert.ToString(lueCreditor.EditValue));
            objTC.loadMasterRepositoryItemLookUpEdit(FrmMainForm.lstMDEnt, 1001, repPaccount, "Accounts");
            objTC.loadMasterRepositoryItemLookUpEdit(FrmMainForm.lstMDEnt, 1001, repaccount, "Accounts");
            objTC.LoadLSAccountNos(lueMemberNo);
        }

        /// <summary>
        /// Returns the form to a blank new voucher. check is held true during the reset, so change
        /// handlers such as the loan-date copy into the EMI dates do not fire while defaults are
        /// written.
        /// </summary>
        private void Clear()
        {
            // Shows the highest number used so far for this TransType and the current VSeries.
            lblMVno.Text = objTC.GetMaxNumberDetails(TransType, VSeries).ToString();
            IsUpdate = false;
            IsDelete = false;
            check = true;
            TransId = string.Empty;
            objFC.FinancialYearDateValidation(deDate);
            deDate.Enabled = objUC.GetUserRoleDateConfigureDetail(FrmLogin.LogInRoleId);
            deLoanDate.EditValue = DateTime.Today;
            deEMIDAte.EditValue = DateTime.Today;
            deFristEMIDate.EditValue = DateTime.Today;
            deLoanEndDate.EditValue = DateTime.Today;
            deLICD.DateTime = DateTime.Today;
            txtRemarks.Text = "";
            txtTenure.Text = "";
            // Each lookup is reset to the key whose display text is "SELECT". lueMemberNo below is
            // set to "-1" directly instead.
            lueLoanType.EditValue = lueLoanType.Properties.GetKeyValueByDisplayText("SELECT");
            lueEMIType.EditValue = lueEMIType.Properties.GetKeyValueByDisplayText("SELECT");
            lueIntType.EditValue = lueIntType.Properties.GetKeyValueByDisplayText("SELECT");
            lueIntRate.EditValue = lueIntRate.Properties.GetKeyValueByDisplayText("SELECT");
            luePintRate.EditValue = luePintRate.Properties.GetKeyValueByDisplayText("SELECT");
            lueExecutive.EditValue = lueExecutive.Properties.GetKeyValueByDisplayText("SELECT");
            lueDirector.EditValue = lueDirector.Properties.GetKeyValueByDisplayText("SELECT");
            lueMemberName.EditValue = lueMemberName.Properties.GetKeyValueByDisplayText("SELECT");
            lueCreditor.EditValue = lueCreditor.Properties.GetKeyValueByDisplayText("SELECT");
            lueGIAccountNo.EditValue = lueGIAccountNo.Properties.GetKeyValueByDisplayText("SELECT");
            lueMemberNo.EditValue = "-1";
            txtLoanAmount.Text = "0.00";
            txtAccountNo.Text = "";
            txtAccountNo.Tag = "";
            txtOpeningBalance.Text = "0.00";
            txtPendingInstallments.Text = "0";
            txtPrinciplePending.Text = "0.00";
            txtIntPendings.Text = "0.00";
            txtEMI.Text = "0.00";
            txtRoundOffEMI.Text = "0.00";
            txtRoundOffPrinciple.Text = "0.00";
            txtRoundOffIntrest.Text = "0.00";
            txtDownPayment.Text = "0.00";
            txtIRR.Text = "0.00";
            txtLoanPercentage.Text = "0.00";
            ((DataTable)gridInstallments.DataSource).Rows.Clear();
            ((DataTable)gridcharges.DataSource).Rows.Clear();
            dtRec.Rows.Clear();
            dt.Rows.Clear();
            // Re-enables every general-info control that ViewMode disabled.
            foreach (Control c in lstC)
            {
                c.Enabled = true;
            }
            gViewReceipts.OptionsBehavior.ReadOnly = false;
            gviewcharges.OptionsBehavior.ReadOnly = false;
            LUEVSeries.Enabled = true;
            txtVNumber.Enabled = true;
            txtVNumber.Text = "";
            txtVNumber.ReadOnly = false;
            objTC.ViewEditButton(txtVNumber, tbtnSave, tbtnClear, tbtnPrint, tbtnConfig, tbtnHelp, tbtnRefresh, btnSMS, btnEdit, "C");
            btnDelete.Enabled = true;
            // Uses the branch's configured series, falling back to "LRS" when none is configured.
            // With no branch selected, VSeries keeps its previous value.
            if (lueBranch.EditValue != null && Convert.ToString(lueBranch.EditValue) != "-1")
            {
                string VSeriesDetails = objFC.RetriveVoucherSeriesDetailsBy(FrmLogin.FinancialYear, lueBranch.EditValue.ToString(), FrmLogin.LogInRoleId, FrmLogin.LogInUserId, TransType);
                VSeries = string.IsNullOrEmpty(VSeriesDetails) ? "LRS" : VSeriesDetails;
            }
            txtVSeries.Text = VSeries;
            LUEVSeries.Text = VSeries;
            // Read-only settings are applied after the blanket enable above, so configured
            // read-only fields return to their locked state.
            lstReadOnly = objFC.GetColumnsReadOnly(TransType);
            objFC.LoadTransactionReadOnlyGIColumns(lstl, lstC, TransType, "GI", lstReadOnly);
            // check is released before the edit flags are reset, so later user edits are tracked
            // again.
            check = false;
            isValueChanged = false;
            IsCreditorChange = false;
            CustomerNumberChange = false;
            // Focuses the first control in lstC order that is both enabled and visible, then
            // stops.
            foreach (Control c in lstC)
            {
                if (c.Enabled && c.Visible)
                {
                    c.Focus();
                    return;
                }
            }
        }
        #endregion

        #region View / Edit
        /// <summary>
        /// Passes only when a number and series are entered, the voucher exists, and its branch is
        /// assigned to the current user. Each failure shows a message.
        /// </summary>
        private bool CheckView()
        {
            // An empty number re-enables Save, since there is nothing to view.
            if (string.IsNullOrEmpty(txtVNumber.Text) || string.IsNullOrEmpty(txtVSeries.Text) || txtVNumber.Text.Trim() == string.Empty)
            {
                tbtnSave.Enabled = true;
                XtraMessageBox.Show("Please Enter '" + lblVN.Text, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            bool res = objTC.VerifyDataExistOrNot(Convert.ToInt32(txtVNumber.Text), txtVSeries.Text);
            if (!res)
            {
                XtraMessageBox.Show("Record Not Found", TransType);
                txtVNumber.Text = "";
                txtVNumber.Focus();
                return false;
            }
            // A branch mismatch clears the number but does not return early. The false result of
            // resBr is what reports the failure.
            bool resBr = objTC.VerifyBranchDataExistOrNot(Convert.ToInt32(txtVNumber.Text), txtVSeries.Text);
            if (!resBr)
            {
                XtraMessageBox.Show("Branch not Assigned to this User ", TransType);
                txtVNumber.Text = "";
                txtVNumber.Focus();
            }
            return resBr;
        }

        /// <summary>
        /// Loads the saved voucher TransId back into the screen from the tables SaveInfo writes.
        /// </summary>
        private bool GetViewData()
        {
            // check stays true for the whole load, so the handlers raised by filling controls do
            // nothing. It is set back to false on both the success path and the exception path.
            try
            {
                check = true;
                // Fetches all general-info rows and keeps the one with this TransId. When none
                // matches, the fields it would fill are left as they were.
                C10001_GeneralInfoDetailsEntity gi = objTC.GetAllGeneralInfoDetails().Find(p => p.TransId == TransId);
                if (gi != null)
                {
                    deDate.DateTime = gi.Date;
                    // The stored value is turned into display text and then back into a key, so
                    // EditValue ends up as the key the lookup itself holds for that text.
                    lueBranch.EditValue = lueBranch.Properties.GetKeyValueByDisplayText(lueBranch.Properties.GetDisplayText(gi.Branch));
                    lueMemberName.EditValue = lueMemberName.Properties.GetKeyValueByDisplayText(lueMemberName.Properties.GetDisplayText(gi.AccountId));
                    lueExecutive.EditValue = lueExecutive.Properties.GetKeyValueByDisplayText(lueExecutive.Properties.GetDisplayText(gi.Executive));
                    txtRemarks.Text = gi.Remarks;
                }
                // SaveInfo stores the sanctioned loan account picked in lueMemberNo as the loan's
                // AccountNo, so the general details are read back field by field.
                foreach (C13001_LoanGeneralDetailsEntity lg in objTCS.GettingLoanGeneraLDetails(TransId) ?? new List<C13001_LoanGeneralDetailsEntity>())
                {
                    // The break at the end of the loop means only the first loan-details row is
                    // applied.
                    deLoanDate.EditValue = lg.LoanDate;
                    lueLoanType.EditValue = lueLoanType.Properties.GetKeyValueByDisplayText(lueLoanType.Properties.GetDisplayText(lg.LoanType));
                    lueMemberNo.EditValue = lg.AccountNo;
                    lueEMIType.EditValue = lueEMIType.Properties.GetKeyValueByDisplayText(lueEMIType.Properties.GetDisplayText(lg.EMIType));
                    txtLoanAmount.Text = Convert.ToString(lg.LoanAmount);
                    txtTenure.Text = Convert.ToString(lg.Tenure);
                    lueIntType.EditValue = lueIntType.Properties.GetKeyValueByDisplayText(lueIntType.Properties.GetDisplayText(lg.InterestType));
                    lueIntRate.EditValue = lueIntRate.Properties.GetKeyValueByDisplayText(lueIntRate.Properties.GetDisplayText(lg.InterestRate));
                    txtEMI.Text = Convert.ToString(lg.EMI);
                    txtRoundOffEMI.Text = Convert.ToString(lg.RoundOffEMI);
                    lueDirector.EditValue = lueDirector.Properties.GetKeyValueByDisplayText(lueDirector.Properties.GetDisplayText(lg.Director));
                    deEMIDAte.EditValue = lg.EMIDate;
                    txtDownPayment.Text = Convert.ToString(lg.DownPayment);
                    txtIRR.Text = lg.IRR.ToString();
                    break;
                }
                // The remaining sections are written straight into their controls and grids by
                // these helpers, keyed by TransId.
                objTC.RetriveLoanEMIDetails(TransId, txtRoundOffPrinciple, txtRoundOffIntrest);
                objTC.RetriveLoanReceivedDetails(TransId, deFristEMIDate, deLoanEndDate, lueCreditor, txtAccountNo, txtLoanPercentage, luePintRate);
                objTC.RetriveChargesDetail(TransId, gridcharges, gviewcharges);
                objTC.RetriveAccountPaymentDetails(TransId, gViewReceipts);
                objTC.RetriveImagesDetails(Convert.ToString(lueMemberName.EditValue), Customer, Signature);
                // The end date is recomputed from the loaded values while check is still true.
                GetLoanEndDate();
            }
            catch (Exception)
            {
                // Any exception aborts the load and returns false, so callers do not switch to
                // view mode.
                check = false;
                return false;
            }
            check = false;
            return true;
        }

        /// <summary>
        /// Locks the loaded voucher: general-info controls are disabled, both grids become
        /// read-only and the series dropdown is locked. IsUpdate and IsDelete are both set, and the
        /// toolbar is put into its "V" state.
        /// </summary>
        private void ViewMode()
        {
            IsDelete = true;
            foreach (Control c in lstC)
            {
                c.Enabled = false;
            }
            gViewReceipts.OptionsBehavior.ReadOnly = true;
            gviewcharges.OptionsBehavior.ReadOnly = true;
            LUEVSeries.Enabled = false;
            IsUpdate = true;
            objTC.ViewEditButton(txtVNumber, tbtnSave, tbtnClear, tbtnPrint, tbtnConfig, tbtnHelp, tbtnRefresh, btnSMS, btnEdit, "V");
        }

        /// <summary>
        /// Unlocks a viewed voucher for change while keeping IsUpdate true, so saving updates it
        /// and branch changes do not switch series.
        /// </summary>
        private void EditMode()
        {
            IsUpdate = true;
            IsDelete = false;
            check = false;
            foreach (Control c in lstC)
            {
                c.Enabled = true;
            }
            // The account number stays locked while ConditionalEdit is true.
            txtAccountNo.Enabled = !ConditionalEdit;
            gViewReceipts.OptionsBehavior.ReadOnly = false;
            gviewcharges.OptionsBehavior.ReadOnly = false;
            objTC.ViewEditButton(txtVNumber, tbtnSave, tbtnClear, tbtnPrint, tbtnConfig, tbtnHelp, tbtnRefresh, btnSMS, btnEdit, "E");
            // Read-only and required settings are reapplied after the blanket enable. They can
            // disable fields again and mark labels as required for GIValidation.
            lstReadOnly = objFC.GetColumnsReadOnly(TransType);
            objFC.LoadTransactionReadOnlyGIColumns(lstl, lstC, TransType, "GI", lstReadOnly);
            lstRequired = objFC.GetColumnsIsRequired(TransType);
            objFC.LoadTransactionRequiredFieldsGIColumns(lstl, lstC, TransType, "GI", lstRequired);
            // Focus goes to the first enabled, visible control in lstC order.
            foreach (Control c in lstC)
            {
                if (c.Enabled && c.Visible)
                {
                    c.Focus();
                    return;
                }
            }
        }

        /// <summary>
        /// Leaving the number box runs the view path in order: CheckView, then TransId from number
        /// and series, then GetViewData, and on success ViewMode with the Edit button enabled and
        /// focused.
        /// </summary>
        private void txtVNumber_Leave(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(txtVNumber.Text))
            {
                if (CheckView())
                {
                    TransId = objTC.GetTransId(Convert.ToInt32(txtVNumber.Text), txtVSeries.Text);
                    if (GetViewData())
                    {
                        ViewMode();
                        btnEdit.Enabled = true;
                        btnEdit.Links[0].Focus();
                    }
                }
            }
        }

        /// <summary>
        /// Choosing a series updates the text box, VSeries and the highest-number label together.
        /// </summary>
        private void LUEVSeries_EditValueChanged(object sender, EventArgs e)
        {
            txtVSeries.Text = LUEVSeries.Text;
            VSeries = LUEVSeries.Text;
            lblMVno.Text = objTC.GetMaxNumberDetails(TransType, VSeries).ToString();
        }

        /// <summary>
        /// An empty box starts from max + 1, so the first press shows the latest voucher. With max
        /// 25 and an empty box, vno is 26 and 25 is shown. The number never goes below 1.
        /// </summary>
        private void pedBackward_Click(object sender, EventArgs e)
        {
            int vno = string.IsNullOrEmpty(txtVNumber.Text) ? objTC.GetMaxNumberDetails(TransType, VSeries) + 1 : Convert.ToInt32(txtVNumber.Text);
            if (vno > 1)
            {
                txtVNumber.Text = (vno - 1).ToString();
                txtVNumber_Leave(txtVNumber, e);
            }
        }

        /// <summary>
        /// An empty box starts from 0, so the first press shows voucher 1. With max 25 and 25
        /// shown, the button does nothing.
        /// </summary>
        private void pedForward_Click(object sender, EventArgs e)
        {
            int vno = string.IsNullOrEmpty(txtVNumber.Text) ? 0 : Convert.ToInt32(txtVNumber.Text);
            if (vno < objTC.GetMaxNumberDetails(TransType, VSeries))
            {
                txtVNumber.Text = (vno + 1).ToString();
                txtVNumber_Leave(txtVNumber, e);
            }
        }
        #endregion

        #region Toolbar
        /// <summary>
        /// The form is cleared only when SaveInfo succeeds and IsClearData is set. Otherwise the
        /// entered data stays on screen.
        /// </summary>
        private void tbtnSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (SaveInfo() && IsClearData)
            {
                Clear();
            }
        }

        private void tbtnClear_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Clear();
        }

        private void tbtnRefresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            RefreshInfo();
        }

        /// <summary>
        /// Opens the Loans Report as an MDI child of the main form and stores it in the shared
        /// FrmMainForm.objFrmReportViewer reference.
        /// </summary>
        private void tbtnReport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmMainForm.objFrmReportViewer = new FrmReportViewer("331016", "Loans Report");
            FrmMainForm.objFrmReportViewer.Text = "Loans Report";
            FrmMainForm.objFrmReportViewer.MdiParent = FrmLogin.objFrmMainForm;
            FrmMainForm.objFrmReportViewer.Show();
        }

        /// <summary>
        /// The checks run in order: delete rights for TransType, the date lock for the voucher date
        /// and role, CheckView, and then a refusal when VerifyAccountNo reports receipts against
        /// the account key held in txtAccountNo.Tag.
        /// </summary>
        private void btnDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!objUC.GetDeleteStatusForms(TransType))
            {
                XtraMessageBox.Show("No Rights to Delete", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // When GetDateLock returns false, the handler returns without deleting anything.
            if (!objTC.GetDateLock(deDate.DateTime.Date, FrmLogin.LogInRoleId, TransType))
            {
                return;
            }
            if (CheckView())
            {
                TransId = objTC.GetTransId(Convert.ToInt32(txtVNumber.Text), txtVSeries.Text);
                if (objTC.VerifyAccountNo(Convert.ToString(txtAccountNo.Tag), txtVSeries.Text, Convert.ToInt32(txtVNumber.Text)))
                {
                    XtraMessageBox.Show("Already Receipts was Entered, can not Delete", this.Text);
                    return;
                }
                // The voucher is wrapped in a list because DeleteInfo works through any number of
                // vouchers.
                List<DeleteVouchers> DeleteVouchers = new List<DeleteVouchers>();
                DeleteVouchers.Add(new DeleteVouchers { TransId = TransId, VSeries = txtVSeries.Text, VNumber = Convert.ToInt32(txtVNumber.Text) });
                if (DeleteInfo(DeleteVouchers))
                {
                    XtraMessageBox.Show("  Data " + txtVSeries.Text + " " + txtVNumber.Text + " is  deleted", this.Text);
                    Clear();
                }
                else
                {
                    XtraMessageBox.Show("  Data " + txtVSeries.Text + " " + txtVNumber.Text + " is not deleted", this.Text);
                }
            }
        }

        /// <summary>
        /// Asks for Yes/No, then for a comment through FrmUpdateComment, and only then deletes. The
        /// deletes for every voucher share one TransactionScope, and disposing it without Complete
        /// rolls back the enlisted database work.
        /// </summary>
        private bool DeleteInfo(List<DeleteVouchers> LstTransId)
        {
            if (XtraMessageBox.Show("Do you want to Delete ?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return false;
            }
            FrmUpdateComment UpdateComment = new FrmUpdateComment();
            UpdateComment.ShowDialog();
            if (!UpdateComment.Status)
            {
                return false;
            }
            using (TransactionScope Transaction = new TransactionScope())
            {
                // DeleteReturn ends up holding the result of DeleteGeneralInfoDetails for the last
                // voucher in the list. The other delete calls return nothing that is checked here.
                bool DeleteReturn = false;
                foreach (DeleteVouchers dv in LstTransId)
                {
                    objTC.DeleteTransIdDetails(dv.TransId);
                    DeleteReturn = objTC.DeleteGeneralInfoDetails(dv.TransId);
                    objTC.DeleteLoanGeneralDetails(dv.TransId);
                    objTC.DeleteLoanEMIDetails(dv.TransId);
                    objTC.DeleteLoanReceivedDetails(dv.TransId);
                    objTC.DeleteChargesDetails(dv.TransId);
                    objTC.DeletePaymentDetails(dv.TransId);
                    objTC.DeleteAccountPaymentDetails(dv.TransId);
                    objTC.DeleteLedgerDetails(dv.TransId);
                    objTC.DeleteAccountLedger(dv.TransId);
                    // The history row and the update comment are written inside the same scope, so
                    // they are rolled back together with the deletes.
                    objTC.InsertHistoryDetails(FrmLogin.CompanyId, TransType, FrmLogin.LogInUserId, dv.TransId, DateTime.Now, "Delete", 2, dv.VSeries, dv.VNumber);
                    objTC.Insertupdatecomment(dv.TransId, UpdateComment.Comment, DateTime.Now, TransType);
                }
                if (DeleteReturn)
                {
                    Transaction.Complete();
                }
                return DeleteReturn;
            }
        }

        /// <summary>
        /// Opens the settings dialog with the label, tab, rename, hide, read-only and required
        /// lists. Afterwards renames are read again, and translations are applied when the user's
        /// SetLanguage option is on.
        /// </summary>
        private void brConfig_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmConfigureSettings frm = new FrmConfigureSettings(TransType, lstl, "GI", exLst, "SI", exLst1, "OI", tabLst, tcOpeningDetails.Name,
                exLst, string.Empty, exLst1, string.Empty, lstComponentRenameEntity, lstTransactionHideColumnsEntity, lstReadOnly, lstRequired);
            frm.ShowDialog();
            GetRenames();
            UserAssignNumberEntity objUser = objUC.GetUSerAssignAuthenticationDetailsDetail(FrmLogin.LogInUserId);
            if (objUser != null && objUser.SetLanguage)
            {
                GetTransalateText();
            }
        }

        /// <summary>
        /// After confirmation, stores the current column widths of four grids for this TransType
        /// and user.
        /// </summary>
        private void brFixSizeColumns_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (XtraMessageBox.Show("Do you want to FixSize ? ", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                objFC.InsertFixAllColumnsSizes(gridInstallments, gviewInstallments, TransType, FrmLogin.LogInUserId);
                objFC.InsertFixAllColumnsSizes(gridcharges, gviewcharges, TransType, FrmLogin.LogInUserId);
                objFC.InsertFixAllColumnsSizes(gridReceipts, gViewReceipts, TransType, FrmLogin.LogInUserId);
                objFC.InsertFixAllColumnsSizes(gridreceipt, gviewreceipt, TransType, FrmLogin.LogInUserId);
            }
        }

        private void brSMS_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmCreateSMSType frmCreateSMSType = new FrmCreateSMSType(TransType, true);
            frmCreateSMSType.ShowDialog();
        }

        private void brAddPrintFormat_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            StringBuilder rptQrystr = new StringBuilder();
            rptQrystr.AppendLine(" select convert(nvarchar(50), g.Date,105)[Date],td.VSeries+' '+CONVERT(nvarchar(50),td.Vnumber)[VNO],dbo.GetNamebyId(g.Branch)[Branch] ");
            rptQrystr.AppendLine(" ,dbo.GetNamebyId(g.AccountId)[Customer],dbo.GetNamebyId(ls.LoanType)[LoanType],ls.LoanAmount,ls.Tenure,convert(nvarchar(50),ls.LoanDate,105)[LoanDate],ls.EMI,g.Remarks ");
            rptQrystr.AppendLine(" from [13001_LoanGeneralDetails] ls inner join [10001_TransIDDetails] td on ls.TransId=td.TransId inner join [10001_GeneralInfoDetails] g on g.TransId=ls.TransId ");
            rptQrystr.AppendLine(" where td.Vseries=@VS and td.vnumber=@VN ");
            int vno;
            // Text that is not a number, including an empty box, falls back to voucher 1.
            if (!int.TryParse(txtVNumber.Text, out vno))
            {
                vno = 1;
            }
            DataSet ds = new DataSet();
            ds.Tables.Add(objTC.GetDataTableUsingParams(rptQrystr.ToString(), new SqlParameter("@VS", txtVSeries.Text ?? string.Empty), new SqlParameter("@VN", vno)));
            objPD.CreateReportDesign(rptQrystr.ToString(), ds, TransType);
        }

        private void brDeletePrintFormat_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            XFrmDeleteorUpdatePrintFormat Frm = new XFrmDeleteorUpdatePrintFormat(TransType);
            Frm.ShowDialog();
        }

        /// <summary>
        /// The jump happens only while the tab page is still part of the tab control, since hidden
        /// tabs can be removed from it.
        /// </summary>
        private void brReceipts_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (tcOpeningDetails.TabPages.Contains(tpPayments))
            {
                tcOpeningDetails.SelectedTabPage = tpPayments;
                gViewReceipts.Focus();
            }
        }

        private void brTransfers_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (tcOpeningDetails.TabPages.Contains(xtpTransfers))
            {
                tcOpeningDetails.SelectedTabPage = xtpTransfers;
                gvTransfers.Focus();
            }
        }

        private void Charge_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (tcOpeningDetails.TabPages.Contains(tbCharges))
            {
                tcOpeningDetails.SelectedTabPage = tbCharges;
                gviewcharges.Focus();
            }
        }
        #endregion

        #region Right Click
        /// <summary>
        /// Right-click on a lookup opens the create-master menu and stores the lookup in objLUE for
        /// RightClikCreateMaster.
        /// </summary>
        private void LueBranch_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                cmCreateMasters.Show((LookUpEdit)sender, new Point(e.X, e.Y));
                objLUE = (LookUpEdit)sender;
            }
        }

        /// <summary>
        /// Creates a master of the kind named by the lookup's Tag, then RefreshInfo reloads every
        /// lookup so the new entry can be picked.
        /// </summary>
        private void RightClikCreateMaster(object sender, EventArgs e)
        {
            FrmNewMaster frm1 = new FrmNewMaster(Convert.ToString(objLUE.Tag));
            frm1.ShowDialog();
            RefreshInfo();
        }

        /// <summary>
        /// After renaming, label texts and translations are reapplied.
        /// </summary>
        private void RightClikRename(object sender, EventArgs e)
        {
            ren.ShowDialog();
            GetRenames();
            GetTransalateText();
        }

        private void RightClikForTranlateText(object sender, EventArgs e)
        {
            FrmTranslateText frmTranslateText = new FrmTranslateText(LblName.Text);
            frmTranslateText.ShowDialog();
        }

        /// <summary>
        /// Offers the caption of the selected tab for translation.
        /// </summary>
        private void RightClikForTabsTranlateText(object sender, EventArgs e)
        {
            FrmTranslateText frmTranslateText = new FrmTranslateText(tcOpeningDetails.SelectedTabPage.Text);
            frmTranslateText.ShowDialog();
        }

        /// <summary>
        /// Hides the right-clicked general-info label and its control, marking the label with the
        /// ToolTip "1" that the layout treats as hidden, and lays the rest out again.
        /// </summary>
        private void HideGiColumn(object sender, EventArgs e)
        {
            // LblName is the label last right-clicked. IndexOf returns -1 when it is not in lstl,
            // and then nothing is hidden.
            int i = lstl.IndexOf(LblName);
            if (i >= 0)
            {
                lstl[i].Visible = false;
                lstl[i].ToolTip = "1";
                lstC[i].Visible = false;
                objFC.GIGenerateControlsForInventory(lstl, lstC, 7);
            }
        }

        /// <summary>
        /// After the dialog closes, the hide settings are read from the static list on
        /// FrmHideunhideSettings.
        /// </summary>
        private void HideUnhideTabs(object sender, EventArgs e)
        {
            FrmHideSettings frmhide = new FrmHideSettings(this.Name, TransType, tcOpeningDetails, lstTransactionHideColumnsEntity, true);
            frmhide.ShowDialog();
            lstTransactionHideColumnsEntity = FrmHideunhideSettings.lstTransactionHideColumnsEntity;
        }

        /// <summary>
        /// Needs ContextMemuClickedValue to be set and not "-1". It opens the customer ledger for
        /// that member over the range from GetFromDate to GetTODate, calling the viewer's own
        /// handlers directly so the report loads without any clicks.
        /// </summary>
        private void RightClikViewCustomerLedgerFromDayReport(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(ContextMemuClickedValue) && ContextMemuClickedValue != "-1")
            {
                FrmMainForm.objFrmReportViewer = new FrmReportViewer("332005", "Customer Ledger Report");
                FrmMainForm.objFrmReportViewer.Text = "Customer Ledger Report";
                FrmMainForm.objFrmReportViewer.MdiParent = FrmLogin.objFrmMainForm;
                FrmMainForm.objFrmReportViewer.Show();
                FrmMainForm.objFrmReportViewer.dtpfromdate.DateTime = objTC.GetFromDate();
                FrmMainForm.objFrmReportViewer.dtpTodate.DateTime = objTC.GetTODate();
                FrmMainForm.objFrmReportViewer.lueMemberNo.EditValue = Convert.ToInt32(ContextMemuClickedValue);
                FrmMainForm.objFrmReportViewer.LUEAccountNo_EditValueChanged(FrmMainForm.objFrmReportViewer.lueMemberNo, e);
                FrmMainForm.objFrmReportViewer.btnView_Click(FrmMainForm.objFrmReportViewer.btnView, e);
            }
        }

        /// <summary>
        /// Maps ContextMemuClickedValue through display text onto the viewer's first lookup, checks
        /// its first main option, sets the date range, and then runs the viewer's change and view
        /// handlers in that order.
        /// </summary>
        private void RightClikViewLedger(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(ContextMemuClickedValue) && ContextMemuClickedValue != "-1")
            {
                FrmMainForm.objFrmReportViewer = new FrmReportViewer("314001", "Ledger Report");
                FrmMainForm.objFrmReportViewer.Text = "Ledger Report";
                FrmMainForm.objFrmReportViewer.MdiParent = FrmLogin.objFrmMainForm;
                FrmMainForm.objFrmReportViewer.Show();
                FrmMainForm.objFrmReportViewer.lstlUE[0].EditValue = FrmMainForm.objFrmReportViewer.lstlUE[0].Properties.GetKeyValueByDisplayText(FrmMainForm.objFrmReportViewer.lstlUE[0].Properties.GetDisplayText(ContextMemuClickedValue));
                FrmMainForm.objFrmReportViewer.lstMainOptCheck[0].Checked = true;
                FrmMainForm.objFrmReportViewer.dtpfromdate.DateTime = objTC.GetFromDate();
                FrmMainForm.objFrmReportViewer.dtpTodate.DateTime = objTC.GetTODate();
                FrmMainForm.objFrmReportViewer.LUEAccountNo_EditValueChanged(FrmMainForm.objFrmReportViewer.lstlUE[0], e);
                FrmMainForm.objFrmReportViewer.btnView_Click(FrmMainForm.objFrmReportViewer.btnView, e);
            }
        }
        #endregion

        #region Field Events
        /// <summary>
        /// KeyData equality matches Ctrl+N exactly, with no other modifier. The new master's kind
        /// comes from the control's Tag.
        /// </summary>
        private void lueIntType_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == (Keys.Control | Keys.N))
            {
                FrmNewMaster frmNewMaster = new FrmNewMaster(Convert.ToString(((Control)sender).Tag));
                frmNewMaster.ShowDialog();
            }
        }

        private void lueLoanType_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == (Keys.Control | Keys.N))
            {
                FrmNewMaster frmNewMaster = new FrmNewMaster(Convert.ToString(((Control)sender).Tag));
                frmNewMaster.ShowDialog();
            }
        }

        /// <summary>
        /// Refuses every drop onto the loan-type lookup.
        /// </summary>
        private void lueLoanType_DragOver(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.None;
        }

        /// <summary>
        /// A real loan-type choice, not "-1" and not during a load, fetches its account-type
        /// details into objC13001_AccountTypeDetailsEntitty.
        /// </summary>
        private void lueLoanType_EditValueChanged(object sender, EventArgs e)
        {
            if (!check && lueLoanType.EditValue != null && Convert.ToString(lueLoanType.EditValue) != "-1")
            {
                objC13001_AccountTypeDetailsEntitty = objMC.RetriveAccountTypeDetails(Convert.ToString(lueLoanType.EditValue));
            }
        }

        private void lueLoanType_Leave(object sender, EventArgs e)
        {
            if (!check)
            {
                GetLoanEndDate();
            }
        }

        /// <summary>
        /// Switches the series only for a new voucher (IsUpdate false). When the branch has no
        /// configured series, VSeries is left unchanged, unlike Clear, which falls back to "LRS".
        /// </summary>
        private void lueBranch_EditValueChanged(object sender, EventArgs e)
        {
            if (!check && !IsUpdate && lueBranch.EditValue != null && Convert.ToString(lueBranch.EditValue) != "-1")
            {
                string VoucherSeries = objFC.RetriveVoucherSeriesDetailsBy(FrmLogin.FinancialYear, lueBranch.EditValue.ToString(), FrmLogin.LogInRoleId, FrmLogin.LogInUserId, TransType);
                if (!string.IsNullOrEmpty(VoucherSeries))
                {
                    VSeries = VoucherSeries;
                    txtVSeries.Text = VSeries;
                    lblMVno.Text = objTC.GetMaxNumberDetails(TransType, VSeries).ToString();
                }
            }
        }

        private void lueCreditor_EditValueChanged(object sender, EventArgs e)
        {
            if (!check)
            {
                IsCreditorChange = true;
            }
        }

        /// <summary>
        /// Loads the creditor's images when it was changed to a real entry. The flag is cleared on
        /// every leave.
        /// </summary>
        private void lueCreditor_Leave(object sender, EventArgs e)
        {
            if (!check && IsCreditorChange && lueCreditor.EditValue != null && Convert.ToString(lueCreditor.EditValue) != "-1")
            {
                objTC.RetriveImagesDetails(Convert.ToString(lueCreditor.EditValue), Customer, Signature);
            }
            IsCreditorChange = false;
        }

        /// <summary>
        /// Marks an executive change in the shared isValueChanged flag.
        /// </summary>
        private void lueExecutive_EditValueChanged(object sender, EventArgs e)
        {
            if (!check)
            {
                isValueChanged = true;
            }
        }

        private void lueGIAccountNo_EditValueChanged(object sender, EventArgs e)
        {
            if (!check)
            {
                IsGIAccountChange = true;
            }
        }

        /// <summary>
        /// Picking a received loan's account opens the voucher that created it.
        /// </summary>
        private void lueGIAccountNo_Leave(object sender, EventArgs e)
        {
            if (!check && IsGIAccountChange && lueGIAccountNo.EditValue != null && Convert.ToString(lueGIAccountNo.EditValue) != "-1")
            {
                // An empty TransId means no voucher matched, so the form stays as it is.
                TransId = objTC.GetTransIdByAccountNo(Convert.ToString(lueGIAccountNo.EditValue));
                if (!string.IsNullOrEmpty(TransId) && GetViewData())
                {
                    ViewMode();
                    btnEdit.Enabled = true;
                }
            }
            // Cleared on every leave, so the next lookup runs only after another edit.
            IsGIAccountChange = false;
        }

        /// <summary>
        /// A real interest-rate choice recomputes the end date.
        /// </summary>
        private void lueIntRate_EditValueChanged(object sender, EventArgs e)
        {
            if (!check && lueIntRate.EditValue != null && Convert.ToString(lueIntRate.EditValue) != "-1")
            {
                GetLoanEndDate();
            }
        }

        /// <summary>
        /// Interest type key "1" shows the round-off principal and interest fields. Any other key
        /// hides them and marks their labels with the "1" hidden marker, then the layout is
        /// regenerated. For example, EditValue 1 shows them and 2 hides them.
        /// </summary>
        private void lueIntType_EditValueChanged(object sender, EventArgs e)
        {
            if (check || lueIntType.EditValue == null)
            {
                return;
            }
            bool roundOff = lueIntType.EditValue.ToString() == "1";
            lblRoundOffPrinciple.Visible = roundOff;
            txtRoundOffPrinciple.Visible = roundOff;
            lblRoundOffIntrest.Visible = roundOff;
            txtRoundOffIntrest.Visible = roundOff;
            lblRoundOffPrinciple.ToolTip = roundOff ? "" : "1";
            lblRoundOffIntrest.ToolTip = roundOff ? "" : "1";
            objFC.GIGenerateControlsForInventory(lstl, lstC, 7);
        }

        /// <summary>
        /// Runs on every keystroke, so the end date follows the tenure as it is typed.
        /// </summary>
        private void txtTenure_TextChanged(object sender, EventArgs e)
        {
            if (!check)
            {
                GetLoanEndDate();
            }
        }

        private void txtLoanAmount_TextChanged(object sender, EventArgs e)
        {
            if (!check)
            {
                isValueChanged = true;
            }
        }

        /// <summary>
        /// An emptied loan amount becomes "0.00".
        /// </summary>
        private void txtLoanAmount_Leave(object sender, EventArgs e)
        {
            if (!check && string.IsNullOrEmpty(txtLoanAmount.Text))
            {
                txtLoanAmount.Text = "0.00";
            }
        }

        private void txtAccountNo_TextChanged(object sender, EventArgs e)
        {
            if (!check)
            {
                isValueChanged = true;
            }
        }

        /// <summary>
        /// Runs for new vouchers only. It uppercases the number (for example "ab12" becomes
        /// "AB12"), reloads the master list, and rejects the number when verifyname(1312, …)
        /// returns 1, clearing and refocusing the box.
        /// </summary>
        private void txtAccountNo_Leave(object sender, EventArgs e)
        {
            if (!check && isValueChanged && !IsUpdate)
            {
                txtAccountNo.Text = txtAccountNo.Text.ToUpper();
                FrmMainForm.lstMDEnt = objMC.GetMasterDetails();
                if (objMC.verifyname(1312, txtAccountNo.Text) == 1)
                {
                    XtraMessageBox.Show("Already AccountNo Existed");
                    txtAccountNo.Text = string.Empty;
                    txtAccountNo.Focus();
                }
                isValueChanged = false;
            }
        }

        private void txtMemberNo_TextChanged(object sender, EventArgs e)
        {
            if (!check)
            {
                CustomerNumberChange = true;
            }
        }

        /// <summary>
        /// Fills the loan terms from the sanctioned loan account picked in lueMemberNo.
        /// </summary>
        private void txtMemberNo_Leave(object sender, EventArgs e)
        {
            if (!check && CustomerNumberChange && lueMemberNo.EditValue != null && Convert.ToString(lueMemberNo.EditValue) != "-1")
            {
                // check is raised around the fill so the filled controls' change handlers stay
                // quiet. GetLoanEndDate then runs once with all the values in place.
                check = true;
                objTC.GetLoanReceivedDetailsFormLoans(Convert.ToString(lueMemberNo.EditValue), deDate.DateTime.Date, lueMemberName, lueLoanType, deLoanDate, txtLoanAmount, lueIntRate, txtIRR, deLoanEndDate, txtEMI, txtTenure, lueEMIType, lueIntType);
                check = false;
                GetLoanEndDate();
            }
            // Cleared on every leave so the fill repeats only after another edit.
            CustomerNumberChange = false;
        }

        private void deDate_EditValueChanged(object sender, EventArgs e)
        {
            if (!check)
            {
                IsDateChange = true;
            }
        }

        private void deDate_Leave(object sender, EventArgs e)
        {
            // The date must fall between FrmLogin.StartDate and FrmLogin.EndDate inclusive.
            // Otherwise it is reset by FinancialYearDateValidation and focus returns to the date
            // box.
            if (IsDateChange)
            {
                if (deDate.DateTime.Date < FrmLogin.StartDate.Date || deDate.DateTime.Date > FrmLogin.EndDate.Date)
                {
                    XtraMessageBox.Show("Please Enter Valid Date", this.TransType);
                    objFC.FinancialYearDateValidation(deDate);
                    deDate.Focus();
                }
                IsDateChange = false;
            }
        }

        private void deLoanDate_EditValueChanged(object sender, EventArgs e)
        {
            if (!check)
            {
                IsLoanDateChange = true;
                // The loan date is copied into deLICD and deEMIDAte. Because check is false here,
                // deEMIDAte's own handler then copies it on into deFristEMIDate.
                deLICD.DateTime = deLoanDate.DateTime.Date;
                deEMIDAte.DateTime = deLoanDate.DateTime.Date;
            }
        }

        private void deLoanDate_Leave(object sender, EventArgs e)
        {
            if (IsLoanDateChange)
            {
                // A loan date after the voucher date is pulled back to it. With a voucher dated
                // the 10th and a loan date of the 12th, the loan date becomes the 10th.
                if (deLoanDate.DateTime.Date > deDate.DateTime.Date)
                {
                    XtraMessageBox.Show("Please Enter Valid Date", this.TransType);
                    deLoanDate.DateTime = deDate.DateTime.Date;
                    deLoanDate.Focus();
                }
                // The end date is recomputed after any correction, before the flag is cleared.
                GetLoanEndDate();
                IsLoanDateChange = false;
            }
        }

        private void deEMIDAte_EditValueChanged(object sender, EventArgs e)
        {
            if (!check)
            {
                // The first EMI date follows the EMI date whenever the user changes it.
                deFristEMIDate.DateTime = deEMIDAte.DateTime.Date;
            }
        }

        private void deEMIDAte_Leave(object sender, EventArgs e)
        {
            // An EMI date before the loan date is reset to the loan date.
            if (!check && deEMIDAte.DateTime.Date < deLoanDate.DateTime.Date)
            {
                XtraMessageBox.Show("Please Enter Valid Date", this.TransType);
                deEMIDAte.DateTime = deLoanDate.DateTime.Date;
                deEMIDAte.Focus();
            }
        }

        private void txtRoundOffPrinciple_EditValueChanged(object sender, EventArgs e)
        {
            if (!check)
            {
                isValueChanged = true;
            }
        }

        private void txtRoundOffPrinciple_Leave(object sender, EventArgs e)
        {
            // Runs even while check is true, so an empty round-off box always reads "0.00" after
            // focus leaves.
            if (string.IsNullOrEmpty(txtRoundOffPrinciple.Text))
            {
                txtRoundOffPrinciple.Text = "0.00";
            }
        }

        private void txtRoundOffIntrest_EditValueChanged(object sender, EventArgs e)
        {
            if (!check)
            {
                isValueChanged = true;
            }
        }

        private void txtRoundOffIntrest_Leave(object sender, EventArgs e)
        {
            // Same rule as the principal round-off: empty text becomes "0.00".
            if (string.IsNullOrEmpty(txtRoundOffIntrest.Text))
            {
                txtRoundOffIntrest.Text = "0.00";
            }
        }
        #endregion
    }
}
