/*
 * Sets up a receipt entry form when it loads and handles its right-click menus, report shortcuts,
 * SMS sending and record viewing. FrmSReceipt_Load drives the setup from the preloaded tables in
 * dsDbData: print and SMS buttons, date rights, renames, translations, hidden, required and
 * read-only fields, and grid column sizes. Several handlers share state through form fields. The
 * grid, lookup and label mouse handlers record a clicked value, lookup or label, and the menu
 * actions later read it. These are ContextMemuClickedValue, objLUE and LblName. The label and
 * control lists built here are matched by position, so their order has to stay in step.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using DevExpress.XtraEditors;

using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraTab;
using Entities;
using System.Drawing;
using DevExpress.XtraEditors.Repository;

namespace BRAROLIO
{
    public partial class FrmSReceipt : DevExpress.XtraEditors.XtraForm
    {
        #region /////////////////////////////////////////////////////// Methods /////////////////////////////////////////////////////
        /// <summary>
        /// Reports a change in every case except when both values are null or empty, so two equal
        /// non-empty strings still count as changed.
        /// </summary>
        private bool IsCellValueChanged(string oldValue, string newValue)
        {
            bool changed = true;
            if (string.IsNullOrEmpty(oldValue) && string.IsNullOrEmpty(newValue))
            {
                changed = false;
            }
            return changed;
        }
        /// <summary>
        /// Runs each time a grid cell editor opens and gives it the shared contextMenu, adding a
        /// "Rename" item the first time only.
        /// </summary>
        private void gviewCR_ShownEditor(object sender, EventArgs e)
        {
            GridView View = sender as GridView;
            if (View.ActiveEditor is LookUpEdit)
            {
                LookUpEdit editor = (LookUpEdit)View.ActiveEditor;
            }
            // Searching by text before adding keeps repeated editor openings from stacking several
            // "Rename" items onto the same menu.
            bool hasRename = false;
            foreach (MenuItem menuItem in contextMenu.MenuItems)
            {
                if (menuItem.Text == "Rename")
                {
                    hasRename = true;
                }
            }
            if (!hasRename)
            {
                contextMenu.MenuItems.Add(contextMenu.MenuItems.Count, new MenuItem("Rename"));
            }
            View.ActiveEditor.ContextMenu = contextMenu;
        }
        #endregion
        /// <summary>
        /// Copies the tab pages of tbReceipts into a new list, in tab order, for tabLst.
        /// </summary>
        private List<XtraTabPage> GetTabPagesControl()
        {
            List<XtraTabPage> lstTab = new List<XtraTabPage>();
            foreach (XtraTabPage tab in tbReceipts.TabPages)
            {
                lstTab.Add(tab);
            }
            return lstTab;
        }
        #region  /////////////////////////////////////////////////// Events /////////////////////////////////////////////////////
        private void FrmSReceipt_Load(object sender, EventArgs e)
        {
            // The setup calls below read dsDbData tables by fixed index: 0 SMS, 1 print formats, 2
            // date rights, 3 renames, 4 hidden fields, 5 read-only fields, 6 required fields, 7
            // column sizes, 8 translations.
            IsScrollEntry = false;
            objCMC.LoadPrintFormatDetails(dsDbData.Tables[1], btnprint, barManager1, bar1);
            // Handlers are attached after LoadPrintFormatDetails has filled btnprint, so only the
            // links it created are wired to btnprintItems_ItemClick.
            foreach (BarButtonItemLink item in this.btnprint.ItemLinks)
            {
                item.Item.ItemClick += new ItemClickEventHandler(btnprintItems_ItemClick);
            }
            objCMC.LoadSMSTransaction(dsDbData.Tables[0], btSMS, barManager1, bar1);
            foreach (BarButtonItemLink item in this.btSMS.ItemLinks)
            {
                item.Item.ItemClick += new ItemClickEventHandler(Item_ItemClick);
            }

            // The date can be edited only when the logged-in role's date configuration allows it;
            // otherwise the date stays fixed.
            if (objCMC.GetUserRoleDateConfigureDetail(FrmLogin.LogInRoleId, dsDbData.Tables[2]))
            {
                dateEdit.Enabled = true;
            }
            else
            {
                dateEdit.Enabled = false;
            }
            // lstl must be filled before GetRenames and GetTransalateText, because both apply
            // their changes to this list of labels.
            lstl = this.GIlistLables();
            lstC = GIlistControls();
            tabLst = GetTabPagesControl();
            gviewCR.OptionsBehavior.ImmediateUpdateRowPosition = false;
            // Binding the grid columns here comes before renaming, hiding and read-only rules,
            // which all act on gviewCR's columns.
            RetriveGridColumns();
            objCMC.HideMasterLookUpEditColumns(lueCashACC);
            objTC.HideIdColumns(lueTransferType);
            //By Default Max Abstract Number Setting
            lblMVno.Text = objCMC.GetMaxNumberDetails(TransType, VSeries).ToString();
            GetRenames();
            UserAssignNumberEntity objUAN;
            objUAN = objUC.GetUSerAssignAuthenticationDetailsDetail(FrmLogin.LogInUserId);
            // When no assignment record is returned for the user, neither translation nor
            // IsScrollPassed is changed.
            if (objUAN != null)
            {
                if (objUAN.SetLanguage)
                {
                    GetTransalateText();
                }
            }
            if(objUAN != null)
            {
                if (objUAN.ScrollPassed)
                {
                    IsScrollPassed = true;
                }
            }
            LoadFrom();
            lstTransactionHideColumnsEntity = new List<ComponentHideStatusDetailEntity>();
            lstTransactionHideColumnsEntity = objCMC.GetColumnsHide(dsDbData.Tables[4]);
            // With no hide rules at all, shrtNamecol is hidden; with any rules, visibility of
            // tabs, grid columns and labels is left to those rules.
            if (lstTransactionHideColumnsEntity.Count > 0)
            {
                objCMC.LoadTransactionHideTabColumns(tbReceipts, TransType, lstTransactionHideColumnsEntity);
                objCMC.LoadTransactionHideGridColumns(tbReceipts, TransType, lstTransactionHideColumnsEntity);
                objCMC.LoadTransactionHideGIColumns(GIHidelistLables(), TransType, "GI", lstTransactionHideColumnsEntity);
            }
            else
            {
                shrtNamecol.Visible = false;
            }
            lstRequired = objCMC.GetColumnsIsRequired(dsDbData.Tables[6]);
            if (lstRequired.Count > 0)
            {
                // Required-field rules are applied to the header labels and controls, and then to
                // the tabs and grids of tbReceipts.
                objCMC.LoadTransactionRequiredFieldsGIColumns(GIlistLables(), GIlistControls(), TransType, "GI", lstRequired);
                objCMC.LoadTransactionRequiredFieldsGIColumns(tbReceipts, TransType, lstRequired);
            }
            lstReadOnly = objCMC.GetColumnsReadOnly(dsDbData.Tables[5]);
            if (lstReadOnly.Count > 0)
            {
                objCMC.LoadTransactionReadOnlyGIColumns(GIlistLables(), GIlistControls(), TransType, "GI", lstReadOnly);
                objCMC.LoadTransactionReadOnlyGridColumns(tbReceipts, TransType, lstReadOnly);
            }
            // Set after the configured read-only rules, these two repository columns stay
            // read-only whatever those rules say.
            repCustCol.ReadOnly = true;
            repBalCol.ReadOnly = true;

            #region GI Code Control Generator
            objCMC.GIGenerateControlsForInventoryNew(lstl, lstC, 5);
            #endregion
            objCMC.LoadGirdFixColumnSizesData(dsDbData.Tables[7], gviewCR, gridCR.Name);
            // Mouse and menu handlers are wired here, so the shared menus gain their "Ledger
            // Report" and "Translate Text" items once per load.
            this.gridCR.MouseUp += new MouseEventHandler(gridCR_MouseUp);
            gviewCR.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(gviewCR_PopupMenuShowing);
            lueBranch.MouseUp += new MouseEventHandler(LueBranch_MouseUp);
            CMGILedgerReport.MenuItems.Add("Ledger Report", RightClikViewLedger);
            renameContMenu.MenuItems.Add("Translate Text", RightClikForTranlateText);
            lueCashACC.MouseUp += new MouseEventHandler(LueDepositType_MouseUp);
            objFC.FinancialYearDateValidation(dateEdit);
            foreach (var ctrl in lstC)
            {
                if (!ctrl.Enabled && ctrl.Visible == true)
                {
                    ctrl.Focus();
                    break;
                }
            }
        }
        /// <summary>
        /// On a right click on the cash account lookup, shows the ledger menu and stores the
        /// lookup's key as text for RightClikViewLedger. A null key becomes an empty string, which
        /// that handler ignores.
        /// </summary>
        private void LueDepositType_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                CMGILedgerReport.Show(((LookUpEdit)sender), new Point(e.X, e.Y));
                objLUE = (LookUpEdit)sender;
                ContextMemuClickedValue = string.Empty;
                ContextMemuClickedValue = Convert.ToString(objLUE.EditValue);

            }
        }
        /// <summary>
        /// Turns Tab into Enter when the focused column is the account number; the lower-case
        /// compare matches the "ANo" field. Any exception, such as when no column is focused, is
        /// ignored.
        /// </summary>
        private void gviewCR_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                ColumnView View = (GridView)sender;
                int ClickedRow = View.FocusedRowHandle;
                GridColumn ClickedColumn = View.FocusedColumn;
                if (e.KeyData == (Keys.Tab) && ClickedColumn.FieldName.ToString().ToLower() == "ano")
                {
                    SendKeys.Send("{Enter}");
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Checks SMS rights for this transaction type first, then saves, and sends only if the
        /// save succeeds.
        /// </summary>
        private void Item_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!objUC.GetSMSStatusForms(TransType))
            {
                MessageBox.Show("No Rights to SMS", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (SaveInfo())
            {
                // The SMS details are read before Clear runs, so they reflect the record just
                // saved.
                objFC.sendSMS(TransType, GetSMSDetailsList(), e.Item.Tag.ToString());
                Clear();
            }
        }
        /// <summary>
        /// Builds one entry per field, pairing each label's caption with the shown text (Value) and
        /// the raw key (PhoneValue). Lookups give both forms, while text boxes and the date repeat
        /// the same text.
        /// </summary>
        public List<SMSDetailsEntity> GetSMSDetailsList()
        {
            List<SMSDetailsEntity> list = new List<SMSDetailsEntity>();
            list.Add(new SMSDetailsEntity() { ControlName = lblDate.Text, Value = dateEdit.DateTime.Date.ToString(), PhoneValue = dateEdit.DateTime.Date.ToString() });
            list.Add(new SMSDetailsEntity() { ControlName = lblBranch.Text, Value = lueBranch.Properties.GetDisplayText(lueBranch.EditValue), PhoneValue = Convert.ToString(lueBranch.EditValue) });
            list.Add(new SMSDetailsEntity() { ControlName = lblScrollNo.Text, Value = txtSCNo.Text, PhoneValue = txtSCNo.Text });
            list.Add(new SMSDetailsEntity() { ControlName = lblCashAcc.Text, Value = lueCashACC.Properties.GetDisplayText(lueCashACC.EditValue), PhoneValue = Convert.ToString(lueCashACC.EditValue) });
            list.Add(new SMSDetailsEntity() { ControlName = lblCashmode.Text, Value = lueCashMode.Properties.GetDisplayText(lueCashMode.EditValue), PhoneValue = Convert.ToString(lueCashMode.EditValue) });
            list.Add(new SMSDetailsEntity() { ControlName = lblPaymentmode.Text, Value = luePaymentMode.Properties.GetDisplayText(luePaymentMode.EditValue), PhoneValue = Convert.ToString(luePaymentMode.EditValue) });
            list.Add(new SMSDetailsEntity() { ControlName = lblTransferType.Text, Value = lueTransferType.Properties.GetDisplayText(lueTransferType.EditValue), PhoneValue = Convert.ToString(lueTransferType.EditValue) });
            list.Add(new SMSDetailsEntity() { ControlName = lblRemarks.Text, Value = txtRemarks.Text, PhoneValue = txtRemarks.Text });
            // Grid fields come from the first row only, so a multi-row receipt reports just row
            // 0's account number, C value and balance.
            list.Add(new SMSDetailsEntity() { ControlName = gviewCR.Columns["ANo"].Caption, Value = Convert.ToString(gviewCR.GetRowCellDisplayText(0, "ANo")), PhoneValue = Convert.ToString(gviewCR.GetRowCellValue(0, "ANo")) });
            list.Add(new SMSDetailsEntity() { ControlName = gviewCR.Columns["C"].Caption, Value = Convert.ToString(gviewCR.GetRowCellDisplayText(0, "C")), PhoneValue = Convert.ToString(gviewCR.GetRowCellValue(0, "C")) });
            // Amount uses the column Sum summary added in RetriveGridColumns rather than one row;
            // for example rows of 100 and 250.5 give "350.50".
            list.Add(new SMSDetailsEntity() { ControlName = gviewCR.Columns["Amt"].Caption, Value = Convert.ToString(Convert.ToDecimal(gviewCR.Columns["Amt"].SummaryItem.SummaryValue).ToString("0.00")), PhoneValue = Convert.ToString(Convert.ToDecimal(gviewCR.Columns["Amt"].SummaryItem.SummaryValue).ToString("0.00")) });
            list.Add(new SMSDetailsEntity() { ControlName = gviewCR.Columns["Bal"].Caption, Value = Convert.ToString(gviewCR.GetRowCellDisplayText(0, "Bal")), PhoneValue = Convert.ToString(gviewCR.GetRowCellDisplayText(0, "Bal")) });
            return list;
        }
        /// <summary>
        /// A right click on the branch lookup shows the create-masters menu and remembers the
        /// lookup in objLUE, but captures no value.
        /// </summary>
        private void LueBranch_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                cmCreateMasters.Show(((LookUpEdit)sender), new Point(e.X, e.Y));
                objLUE = (LookUpEdit)sender;
            }
        }
        /// <summary>
        /// Opens translation for the selected tab, keyed by that tab page's Tag.
        /// </summary>
        private void RightClikForTabsTranlateText(object sender, EventArgs e)
        {
            FrmTranslateText frmTranslateText = new FrmTranslateText(tbReceipts.SelectedTabPage.Tag.ToString());
            frmTranslateText.ShowDialog();
        }
        /// <summary>
        /// Opens translation for the label last right-clicked; LblName is set in
        /// LabelControlRename_MouseUp.
        /// </summary>
        private void RightClikForTranlateText(object sender, EventArgs e)
        {
            FrmTranslateText frmTranslateText = new FrmTranslateText(LblName.Text);
            frmTranslateText.ShowDialog();
        }
        /// <summary>
        /// Replaces the grid's row menu with a single report item for the account number (ANo) and
        /// AI columns. Other columns and menu types keep the default menu.
        /// </summary>
        void gviewCR_PopupMenuShowing(object sender,DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            GridView view = sender as GridView;
            bool allowPopupMenu = e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.Row; if (allowPopupMenu && (view as DevExpress.XtraGrid.Views.Base.ColumnView).FocusedColumn.FieldName == "ANo")
            {
                if (e.Menu.Items.Count > 0)
                {
                    e.Menu.Items.Clear();
                }
                DevExpress.Utils.Menu.DXMenuItem item = new DevExpress.Utils.Menu.DXMenuItem("Show Cutomer Ledger", RightClikViewCustomerLedgerFromDayReport);
                e.Menu.Items.Add(item);
            }
            if (allowPopupMenu && (view as DevExpress.XtraGrid.Views.Base.ColumnView).FocusedColumn.FieldName == "AI")
            {
                if (e.Menu.Items.Count > 0)
                {
                    e.Menu.Items.Clear();
                }
                DevExpress.Utils.Menu.DXMenuItem Ledgerreport = new DevExpress.Utils.Menu.DXMenuItem("Ledger Report", RightClikViewLedger);
                e.Menu.Items.Add(Ledgerreport);
            }
        }
        /// <summary>
        /// On a right click over a grid cell in the ANo or AI column, stores that cell's value in
        /// ContextMemuClickedValue. The report menu actions rely on this value.
        /// </summary>
        private void gridCR_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                if (!(sender is GridControl)) return;

                if (e.Button == MouseButtons.Right)
                {
                    GridHitInfo info = gridCR.GetViewAt(e.Location).CalcHitInfo(e.Location) as GridHitInfo;
                    if (info != null && info.HitTest == GridHitTest.RowCell)
                    {
                        if (info.Column.FieldName == "ANo")
                        {
                            ContextMemuClickedValue = string.Empty;
                            ContextMemuClickedValue = Convert.ToString(gviewCR.GetRowCellValue(info.RowInfo.RowHandle, info.Column));
                        }
                        else if (info.Column.FieldName == "AI")
                        {
                            ContextMemuClickedValue = string.Empty;
                            ContextMemuClickedValue = Convert.ToString(gviewCR.GetRowCellValue(info.RowInfo.RowHandle, info.Column));
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Runs only for a usable value: null, empty and "-1" are all rejected.
        /// </summary>
        private void RightClikViewCustomerLedgerFromDayReport(object sender, EventArgs e)
        {
            if (ContextMemuClickedValue != null && ContextMemuClickedValue != string.Empty && ContextMemuClickedValue != "-1")
            {
                // Opens the customer ledger as a child of the main form, then fills its dates and
                // member number. It then calls its change and view handlers directly so the report
                // loads without further input.
                FrmMainForm.objFrmReportViewer = new FrmReportViewer("332005", "Customer Ledger Report");
                FrmMainForm.objFrmReportViewer.Text = "Customer Ledger Report";
                FrmMainForm.objFrmReportViewer.MdiParent = FrmLogin.objFrmMainForm;
                FrmMainForm.objFrmReportViewer.Show();
                FrmMainForm.objFrmReportViewer.dtpfromdate.DateTime = objTC.GetFromDate();
                FrmMainForm.objFrmReportViewer.dtpTodate.DateTime = objTC.GetTODate();
                // The stored value is parsed as an integer here, so it has to be a numeric member
                // number.
                FrmMainForm.objFrmReportViewer.lueMemberNo.EditValue = Convert.ToInt32(ContextMemuClickedValue);
                FrmMainForm.objFrmReportViewer.LUEAccountNo_EditValueChanged(FrmMainForm.objFrmReportViewer.lueMemberNo, e);
                FrmMainForm.objFrmReportViewer.btnView_Click(FrmMainForm.objFrmReportViewer.btnView, e);
            }
        }
        /// <summary>
        /// Same guard and flow as the customer ledger, but for the general ledger report.
        /// </summary>
        private void RightClikViewLedger(object sender, EventArgs e)
        {
            if (ContextMemuClickedValue != null && ContextMemuClickedValue != string.Empty && ContextMemuClickedValue != "-1")
            {
                FrmMainForm.objFrmReportViewer = new FrmReportViewer("314001", "Ledger Report");
                FrmMainForm.objFrmReportViewer.Text = "Ledger Report";
                FrmMainForm.objFrmReportViewer.MdiParent = FrmLogin.objFrmMainForm;
                FrmMainForm.objFrmReportViewer.Show();
                // Maps the stored key to its display text and back to the key, picking the
                // matching entry in the report's first lookup. The first main option is then
                // checked.
                FrmMainForm.objFrmReportViewer.lstlUE[0].EditValue = FrmMainForm.objFrmReportViewer.lstlUE[0].Properties.GetKeyValueByDisplayText(FrmMainForm.objFrmReportViewer.lstlUE[0].Properties.GetDisplayText(ContextMemuClickedValue));
                FrmMainForm.objFrmReportViewer.lstMainOptCheck[0].Checked = true;
                FrmMainForm.objFrmReportViewer.dtpfromdate.DateTime = objTC.GetFromDate();
                FrmMainForm.objFrmReportViewer.dtpTodate.DateTime = objTC.GetTODate();
                EventArgs ss = new EventArgs();
                FrmMainForm.objFrmReportViewer.LUEAccountNo_EditValueChanged(FrmMainForm.objFrmReportViewer.lstlUE[0], ss);
                FrmMainForm.objFrmReportViewer.btnView_Click(FrmMainForm.objFrmReportViewer.btnView, ss);
            }
        }
        #endregion
        /// <summary>
        /// Labels passed to the hide rules; unlike GIlistLables it has no lblLedgerDate.
        /// </summary>
        private List<LabelControl> GIHidelistLables()
        {
            //Date,Branch,Scroll No,Cash Mode,Payment Mode,Cash Acc, Transfer Type,Instrument Name, Instrument Date,Instrument Details, Remarks
            return new List<LabelControl>()
            {
            //Date,Branch,Scroll No,Cash Mode,Payment Mode,Cash Acc, Transfer Type,Instrument Name, Instrument Date,Instrument Details, Remarks
                 lblDate,lblBranch,lblScrollNo,lblCashmode,
                 lblPaymentmode,lblCashAcc, lblTransferType,lblInstrumentName,lblInstrumentDate,lblInstrumentDetails,
                 lblInstrumentName,lblInstrumentDate,lblRemarks
            };
        }
        /// <summary>
        /// Sets up the voucher series: lists the allowed series and picks one from the branch. It
        /// then decides whether the series lookup may be changed.
        /// </summary>
        private void LoadFrom()
        {
            btnEdit.Enabled = false;

            List<string> lstVS = objCMC.LoadVSeries(VSeries, TransType);
            // When series are configured, multiple series are allowed and the lookup replaces the
            // hidden text box.
            if (lstVS.Count > 0)
            {
                AllowMVSeries = 1;
                LUEVSeries.Enabled = true;
                txtVSeries.Enabled = false;
                txtVSeries.Visible = false;

                for (int i = 0; i < lstVS.Count; i++)
                {
                    LUEVSeries.Properties.Items.Add(lstVS[i].ToString());
                }
            }
            btnEdit.Enabled = false;
            txtVNumber.Enabled = true;
            if (lueBranch.EditValue != null && lueBranch.EditValue != DBNull.Value)
            {
                // Branch "-1" keeps the default VSeries; any other branch asks for a series by
                // date, branch, role and user. A non-empty result replaces VSeries.
                if (lueBranch.EditValue.ToString() == "-1")
                {
                    txtVSeries.Text = VSeries;
                }
                else
                {
                    string Series = objTC.RetriveVoucherSeriesDetailsByNew(dateEdit, lueBranch.EditValue.ToString(), FrmLogin.LogInRoleId, FrmLogin.LogInUserId, TransType);
                    if (Series != null && Series != string.Empty)
                    {
                        VSeries = Series;
                        txtVSeries.Text = VSeries;
                        txtVSeries.Enabled = false;
                    }
                }
            }
            LUEVSeries.Text = VSeries;
            // Whatever was enabled above, the series lookup ends disabled unless feature entry
            // 100030 has its status set.
            LUEVSeries.Enabled = false;
            if (FrmMainForm.lstFCDEnt.Find(p => p.Id == 100030).Status == true)
            {
                LUEVSeries.Enabled = true;
            }
        }
        /// <summary>
        /// Right-clicking a label shows the rename menu, stores the label for translation and
        /// starts its rename under the "GI" group.
        /// </summary>
        private void LabelControlRename_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                renameContMenu.Show(((LabelControl)sender), new Point(e.X, e.Y));
                LblName = (LabelControl)sender;
                ren.RenameLable((LabelControl)sender, "GI", TransType, lstComponentRenameEntity);
            }
        }
        /// <summary>
        /// Loads rename entries from table 3 and keeps them in lstComponentRenameEntity for the
        /// later label and tab rename handlers. If there are any, it applies them to the grid
        /// ("Receipts"), the tabs (TransType) and the header labels ("GI").
        /// </summary>
        private void GetRenames()
        {
            lstComponentRenameEntity = new List<ComponentRenameDetailEntity>();
            lstComponentRenameEntity = objCMC.GetComponentRename(dsDbData.Tables[3]);
            if (lstComponentRenameEntity.Count > 0)
            {
                objCMC.GetUserDeineName(gviewCR, "Receipts", lstComponentRenameEntity);
                objCMC.GetUserDeineName(tbReceipts, TransType, lstComponentRenameEntity);
                objCMC.GetUserDeineName(lstl, "GI", lstComponentRenameEntity);
            }
        }
        /// <summary>
        /// Applies translations from table 8 to the same three targets and group keys that
        /// GetRenames uses.
        /// </summary>
        public void GetTransalateText()
        {
            List<TranslateTextDetailsEntity> lstTranslate = objCMC.getTranslateTextDetails(dsDbData.Tables[8]);
            if (lstTranslate.Count > 0)
            {
                objCMC.GetTranslateText(lstl, "GI", lstTranslate);
                objCMC.GetTranslateText(gviewCR, "Receipts", lstTranslate);
                objCMC.GetTranslateText(tbReceipts, TransType, lstTranslate);
            }
        }
        /// <summary>
        /// On a right click on the tab control, shows the rename menu and starts renaming the
        /// currently selected tab. TransType is passed for both group arguments.
        /// </summary>
        private void xtraTabControl1_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                if (e.Button == MouseButtons.Right)
                {
                    renameContMenu.Show(tbReceipts, new Point(e.X, e.Y));
                    ren.TabControlRenameArg(tbReceipts, tbReceipts.SelectedTabPageIndex, TransType, TransType, lstComponentRenameEntity);

                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Binds the grid to an empty table named "Receipts" with one column per objCol entry, in
        /// the same order. No type is given, so each column is a string column.
        /// </summary>
        private void RetriveGridColumns()
        {
            DataTable objDT = new DataTable("Receipts");
            for (int j = 0; j < objCol.Count; j++)
            {
                objDT.Columns.Add(new DataColumn(objCol[j].FieldName));
            }

            gridCR.DataSource = objDT;
            //Sum
            this.gviewCR.Columns["Amt"].Summary.Add(DevExpress.Data.SummaryItemType.Sum, "Amt", "{0:n2}");
        }
        /// <summary>
        /// Header controls, matched position by position with GIlistLables (12 each). Both lists
        /// are passed together to the required, read-only and control-generation calls, so an entry
        /// added to one needs its partner at the same index in the other.
        /// </summary>
        private List<Control> GIlistControls()
        {
            return new List<Control>()
            {
                 //Date,Branch,Scroll No,Cash Mode,Payment Mode,Cash Acc, Transfer Type,Instrument Name, Instrument Date,Instrument Details, Remarks
 dateEdit, deLedgerDate,lueBranch,txtSCNo,lueCashMode,luePaymentMode,
                 lueCashACC,lueTransferType,txtInstrumentName,dateEdit1,txtInstrumentDetails,txtRemarks
            };
        }
        private List<LabelControl> GIlistLables()
        {
            //Date,Branch,Scroll No,Cash Mode,Payment Mode,Cash Acc, Transfer Type,Instrument Name, Instrument Date,Instrument Details, Remarks
            return new List<LabelControl>()
            {
            //Date,Branch,Scroll No,Cash Mode,Payment Mode,Cash Acc, Transfer Type,Instrument Name, Instrument Date,Instrument Details, Remarks
                 lblDate, lblLedgerDate, lblBranch,lblScrollNo,lblCashmode,
                 lblPaymentmode,lblCashAcc, lblTransferType,lblInstrumentName,lblInstrumentDate,lblInstrumentDetails,lblRemarks
            };
        }
        #region Methods
        /// <summary>
        /// Loads a saved voucher only when CheckView passes and GetViewData succeeds. The form then
        /// switches to view mode with Save off and Edit on, and IsUpdate marks that a later save
        /// updates that record.
        /// </summary>
        private void vibtnView_Click(object sender, EventArgs e)
        {
            check = CheckView();
            if (check == true)
            {
                if (GetViewData())
                {
                    btnSave.Enabled = false;
                    btnEdit.Enabled = true;
                    ViewMode();
                    IsUpdate = true;
                }
            }
            else
            {
                return;
            }
        }
        #endregion
    }
}
