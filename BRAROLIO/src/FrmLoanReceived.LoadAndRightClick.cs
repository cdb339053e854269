/*
 * Sets up the loan-received form when it loads and handles its right-click behaviour. The load
 * handler fills the SMS and print toolbar menus and the lookup editors. It applies hide, read-only
 * and required rules, date and decimal formats, renames and translations, then attaches mouse and
 * popup-menu handlers. Those handlers store the value under the cursor in ContextMemuClickedValue,
 * and some also set strGridName and strColumnName, for the context-menu actions to read later. The
 * print and SMS toolbar items both call SaveInfo first and do their work only when it returns
 * true.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using Entities;
using System.Windows.Forms;
using System.Web.Script.Serialization;
using System.Net.Http;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using TestWebApi;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid;
using DevExpress.Utils.Menu;


namespace BRAROLIO
{
    public partial class FrmLoanReceived : DevExpress.XtraEditors.XtraForm
    {
        private void FrmLoanReceived_Load(object sender, EventArgs e)
        {   //***For SMS***
            // The SMS items must be loaded into btnSMS before its ItemLinks are walked; the loop
            // only subscribes links that exist at this point, so an item added later would have no
            // click handler.
            objTC.LoadSMSTransaction(TransType, btnSMS, barManager1, bar1);
            foreach (BarButtonItemLink link in btnSMS.ItemLinks)
            {
                link.Item.ItemClick += Item_ItemClick;
            }
            // Print formats are loaded into tbtnPrint the same way, and each link's Tag later
            // picks the print format in btnprintItems_ItemClick.
            objTC.LoadPrintFormatDetails(TransType, tbtnPrint, barManager1, bar1);
            foreach (BarButtonItemLink link in tbtnPrint.ItemLinks)
            {
                link.Item.ItemClick += btnprintItems_ItemClick;
            }
            txtEMI.Enabled = false;
            // The director label is shown only for the logged-in sub-module 102 and hidden for
            // every other value.
            if (FrmLogin.SubModuleId == 102)
            { lblDirector.Visible = true; }
            else
            { lblDirector.Visible = false; }
            deDate.Focus();
            // The voucher date is editable only when the logged-in role's date configuration
            // allows it; otherwise the user cannot change it.
            if (objUC.GetUserRoleDateConfigureDetail(FrmLogin.LogInRoleId))
            {
                deDate.Enabled = true;
            }
            else
            {
                deDate.Enabled = false;
            }
            // The label shows the next voucher number for this transaction type and VSeries.
            lblMVno.Text = objTC.GetMaxNumberDetails(TransType, VSeries).ToString();
            lblEmidate.Visible = false;
            lblEMI.Visible = false;
            lblRoundOffEMI.Visible = false;
            lblIntType.Visible = false;
            tabLst = GetTabPagesControl();
            // The loan-type lookup is filled by its own loader. The rest come from the cached
            // master list FrmMainForm.lstMDEnt, filtered by a master-type code, so lueIntRate and
            // luePintRate get the same list under 1304.
            this.objTC.loadMasterDetailWithLoanAndDepostTypesLookUpEdits(true, false, 1001, this.lueLoanType, TransType, "-1");
            this.objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1303, this.lueDirector, TransType);
            this.objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1004, this.lueExecutive, TransType);
            this.objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1302, this.lueMemberName, TransType);
            this.objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1304, this.lueIntRate, TransType);
            this.objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1304, this.luePintRate, TransType);
            this.objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1001, this.lueCreditor, TransType);

            // The empty list is replaced at once by the hide rules for TransType, which are then
            // applied to tabs, grid columns and general-info labels in turn.
            lstTransactionHideColumnsEntity = new List<ComponentHideStatusDetailEntity>();
            lstTransactionHideColumnsEntity = objFC.GetColumnsHide(TransType);
            objFC.LoadTransactionHideTabColumns(tcOpeningDetails, TransType, lstTransactionHideColumnsEntity);
            objFC.LoadTransactionHideGridColumns(tcOpeningDetails, TransType, lstTransactionHideColumnsEntity);
            objFC.LoadTransactionHideGIColumns(GIHidelistLables(), TransType, "GI", lstTransactionHideColumnsEntity);

            // Read-only rules and then required rules are each fetched for TransType and applied
            // to the general-info labels and controls and to the grids in tcOpeningDetails.
            lstReadOnly = objFC.GetColumnsReadOnly(TransType);
            objFC.LoadTransactionReadOnlyGIColumns(GIHidelistLables(), GIlistControls(), TransType, "GI", lstReadOnly);
            objFC.LoadTransactionReadOnlyGridColumns(tcOpeningDetails, TransType, lstReadOnly);

            lstRequired = objFC.GetColumnsIsRequired(TransType);
            objFC.LoadTransactionRequiredFieldsGIColumns(GIHidelistLables(), GIlistControls(), TransType, "GI", lstRequired);
            // This form of the call takes the tab control, so the required flags reach the grid
            // columns inside tcOpeningDetails rather than the general-info controls.
            objFC.LoadTransactionRequiredFieldsGIColumns(tcOpeningDetails, TransType, lstRequired);

            // lueBranch gets two MouseUp handlers, this one and LueBranch_MouseUp added below, and
            // both run on each mouse-up in the order they were subscribed.
            lueBranch.MouseUp += new MouseEventHandler(objGC.objLUE_MouseUp);
            // The three date editors and the grid date editor take the user's date format.
            objTC.GetUserDateFormat(deDate);
            objTC.GetUserDateFormat(deEMIDAte);
            objTC.GetUserDateFormat(deLoanDate);
            objTC.GetUserDateFormatForGrid(repdate);

            // The grid amount editors and txtLoanAmount take the user's decimal round-off setting,
            // so amounts display with the same precision.
            objTC.GetUserSetDecimalRoundOffValueForGrid(repopeningPrinciple);
            objTC.GetUserSetDecimalRoundOffValueForGrid(repPrinciple);
            objTC.GetUserSetDecimalRoundOffValueForGrid(repemiAmount);
            objTC.GetUserSetDecimalRoundOffValueForGrid(repinterest);
            objTC.GetUserSetDecimalRoundOffValueForGrid(repclosingPrinciple);

            GetUserSetDecimalRoundOffValue(txtLoanAmount);


            // The interest-type and EMI-type lookups are filled first, and the hide calls below
            // run after all lookups have data.
            objTC.IntType(lueIntType, "1", "-1");
            this.objMC.LoadEMILogic(this.lueEMIType);
            this.objTC.HideMasterLookUpEditColumns(this.lueLoanType);
            this.objTC.HideMasterLookUpEditColumns(this.lueDirector);
            this.objTC.HideIdColumns(lueIntType);
            this.objTC.HideIdColumns(this.lueEMIType);
            this.objTC.HideMasterLookUpEditColumns(this.lueExecutive);
            this.objTC.HideMasterLookUpEditColumns(this.lueMemberName);
            this.objTC.HideMasterLookUpEditColumns(this.lueIntRate);
            this.objTC.HideMasterLookUpEditColumns(this.luePintRate);
            this.objTC.HideMasterLookUpEditColumns(lueCreditor);

            // The general-info labels and controls are collected once into lstl and lstC; lstC is
            // reused at the end of this method to choose the focused control.
            lstl = GIlistLables();
            lstC = GIlistControls();
            objFC.GIGenerateControlsForInventory(lstl, lstC, 7);

            // Saved column widths are restored for each grid, keyed by the grid control's name.
            objFC.LoadGirdFixColumnSizesData(gviewInstallments, gridInstallments.Name);
            objFC.LoadGirdFixColumnSizesData(gviewcharges, gridcharges.Name);


            GetRenames();

            // Renamed captions are applied first. Translation runs only when the user's assignment
            // record exists and has SetLanguage set; a null record skips it.
            Entities.UserAssignNumberEntity objUA = objUC.GetUSerAssignAuthenticationDetailsDetail(FrmLogin.LogInUserId);
            if (objUA != null)
            {
                if (objUA.SetLanguage)
                {
                    this.GetTransalateText();
                }
            }
            Loadform();
            // With this off, an edited row is not moved by sorting or filtering while its value
            // changes.
            gViewReceipts.OptionsBehavior.ImmediateUpdateRowPosition = false;
            gridReceipts.MouseUp += new MouseEventHandler(GridReceipts_MouseUp);
            gViewReceipts.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(GViewReceipts_PopupMenuShowing);
            gvTransfers.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(GVTransfers_PopupMenuShowing);

            lueBranch.MouseUp += new MouseEventHandler(LueBranch_MouseUp);
            // Right-click on the loan type opens the GI ledger menu. The director, interest-rate
            // and executive lookups share LueBranch_MouseUp with lueBranch.
            lueLoanType.MouseUp += new MouseEventHandler(LueDepositType_MouseUp);
            lueDirector.MouseUp += new MouseEventHandler(LueBranch_MouseUp);
            lueIntRate.MouseUp += new MouseEventHandler(LueBranch_MouseUp);
            lueExecutive.MouseUp += new MouseEventHandler(LueBranch_MouseUp);

            // Context menus are filled here. HideTabContMenu ends with Hide/UnHide Tabs, Rename,
            // Translate Text in that order, even though its last item is added after the
            // cmCreateMasters entry.
            renameContMenu.MenuItems.Add("Rename", new EventHandler(RightClikRename));
            renameContMenu.MenuItems.Add("Translate Text", new EventHandler(RightClikForTranlateText));
            renameContMenu.MenuItems.Add("Hide", new EventHandler(HideGiColumn));
            HideTabContMenu.MenuItems.Add("Hide/UnHide Tabs", new EventHandler(HideUnhideTabs));
            HideTabContMenu.MenuItems.Add("Rename", new EventHandler(RightClikRename));
            cmCreateMasters.MenuItems.Add("Create", new EventHandler(RightClikCreateMaster));
            HideTabContMenu.MenuItems.Add("Translate Text", new EventHandler(RightClikForTabsTranlateText));
            // Both ledger menus route to RightClikViewLedger, which reads ContextMemuClickedValue
            // set by the mouse-up handlers.
            CMShowCustomerLedger.MenuItems.Add("Show Cutomer Ledger", new EventHandler(RightClikViewCustomerLedgerFromDayReport));
            CMLedgerReport.MenuItems.Add("Ledger Report", new EventHandler(RightClikViewLedger));
            CMGILedgerReport.MenuItems.Add("Ledger Report", new EventHandler(RightClikViewLedger));

            // The change flags are reset after all controls have been filled, so the loading above
            // does not count as a user change.
            IsCreditorChange = false;
            CustomerNumberChange = false;
            objFC.FinancialYearDateValidation(deDate);
            // Focus moves to the first control in lstC that is visible and disabled, and the loop
            // stops there. If none matches, focus stays where it was set earlier.
            foreach (Control item in lstC)
            {

                if (item.Enabled == false && item.Visible == true)
                {
                    item.Focus();
                    break;
                }

            }

        }


        /// <summary>
        /// Sets the loan end date to the loan date plus txtTenure months. For example, a tenure of
        /// 12 moves the date forward one year to the same day, and AddMonths clamps the day, so a
        /// date on the 31st plus 1 month lands on the last day of a shorter month. Empty or
        /// non-numeric tenure, or a result out of DateTime range, throws; the catch then makes the
        /// end date equal the loan date.
        /// </summary>
        public void GetLoanEndDate()
        {
            try
            {
                this.deLoanEndDate.DateTime = this.deLoanDate.DateTime.AddMonths(Convert.ToInt32(txtTenure.Text));
            }
            catch (Exception)
            {
                deLoanEndDate.DateTime = deLoanDate.DateTime;
            }
        }


        /// <summary>
        /// Builds the receipts table with one column per objCol entry, named by its FieldName,
        /// binds it to gridreceipt and adds sum footers. Only BillDate is typed DateTime, and the
        /// others keep the DataColumn default type. Each footer shows its sum with two decimals and
        /// group separators. Any exception is swallowed, so the steps after a failure are skipped.
        /// </summary>
        private void RetriveGridColumns()
        {
            try
            {
                dtRec = new DataTable("ReceiptsAndPayments");
                for (int i = 0; i < objCol.Count; i++)
                {
                    DataColumn dc = new DataColumn();
                    dc.ColumnName = objCol[i].FieldName;
                    if (objCol[i].FieldName == "BillDate")
                    {
                        dc.DataType = typeof(DateTime);
                    }

                    dtRec.Columns.Add(dc);
                }
                gridreceipt.DataSource = dtRec;

                gviewreceipt.Columns["DAmt1"].Summary.Add(DevExpress.Data.SummaryItemType.Sum, "DAmt1", "{0:n2}");
                gviewreceipt.Columns["DAmt2"].Summary.Add(DevExpress.Data.SummaryItemType.Sum, "DAmt2", "{0:n2}");
                gviewreceipt.Columns["ADAmt"].Summary.Add(DevExpress.Data.SummaryItemType.Sum, "ADAmt", "{0:n2}");
                gviewreceipt.Columns["AA"].Summary.Add(DevExpress.Data.SummaryItemType.Sum, "AA", "{0:n2}");
                gviewreceipt.Columns["BAmt"].Summary.Add(DevExpress.Data.SummaryItemType.Sum, "BAmt", "{0:n2}");
                gviewreceipt.Columns["BalAmt"].Summary.Add(DevExpress.Data.SummaryItemType.Sum, "BalAmt", "{0:n2}");
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// On a right-click over the row indicator of the charges grid, the cell value is stored
        /// only when the hit column's FieldName is "account". Convert.ToString turns a null cell
        /// into an empty string.
        /// </summary>
        private void gViewCharges_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                GridHitInfo info = ((GridView)sender).CalcHitInfo(e.Location);
                if (info != null)
                {
                    if (info.HitTest == DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.RowIndicator && info.Column != null)
                    {
                        if (info.Column.FieldName == "account")
                        {
                            ContextMemuClickedValue = string.Empty;
                            ContextMemuClickedValue = Convert.ToString(gviewcharges.GetRowCellValue(info.RowInfo.RowHandle, info.Column));
                            return;
                        }

                    }

                }
            }
        }

        /// <summary>
        /// Unlike the other grids, this one matches on the column's Name, not its FieldName. Both
        /// branches store the clicked cell's text the same way.
        /// </summary>
        private void gViewReceipts_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                GridHitInfo info = ((GridView)sender).CalcHitInfo(e.Location);
                if (info != null)
                {
                    if (info.HitTest == DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.RowIndicator && info.Column != null)
                    {
                        if (info.Column.Name == "AccNo")
                        {
                            ContextMemuClickedValue = string.Empty;
                            ContextMemuClickedValue = Convert.ToString(gViewReceipts.GetRowCellValue(info.RowInfo.RowHandle, info.Column));
                        }
                        else if (info.Column.Name == "Acc")
                        {
                            ContextMemuClickedValue = string.Empty;
                            ContextMemuClickedValue = Convert.ToString(gViewReceipts.GetRowCellValue(info.RowInfo.RowHandle, info.Column));
                        }
                    }

                }
            }
        }
        /// <summary>
        /// For the transfers grid, the row-indicator cell under the cursor is stored when its
        /// FieldName is ANO or AT. No other columns change the stored value.
        /// </summary>
        private void gvTransfers_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                GridHitInfo info = ((GridView)sender).CalcHitInfo(e.Location);
                if (info != null)
                {
                    if (info.HitTest == DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.RowIndicator && info.Column != null)
                    {
                        if (info.Column.FieldName == "ANO")
                        {
                            ContextMemuClickedValue = string.Empty;
                            ContextMemuClickedValue = Convert.ToString(gvTransfers.GetRowCellValue(info.RowInfo.RowHandle, info.Column));
                        }
                        else if (info.Column.FieldName == "AT")
                        {
                            ContextMemuClickedValue = string.Empty;
                            ContextMemuClickedValue = Convert.ToString(gvTransfers.GetRowCellValue(info.RowInfo.RowHandle, info.Column));
                        }
                    }

                }
            }
            }
        /// <summary>
        /// Shows the GI ledger menu at the click point and stores the lookup's current EditValue as
        /// text for the ledger action. objLUE keeps the lookup that was clicked.
        /// </summary>
        private void LueDepositType_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                CMGILedgerReport.Show((Control)sender, new Point(e.X, e.Y));
                objLUE = (DevExpress.XtraEditors.LookUpEdit)sender;
                ContextMemuClickedValue = string.Empty;
                ContextMemuClickedValue = Convert.ToString(objLUE.EditValue);
            }
        }

        /// <summary>
        /// Does nothing unless the sender is a GridControl and the right button was used. A click
        /// on a column header sets up renaming of that column and records the grid name and
        /// caption.
        /// </summary>
        private void GridReceipts_MouseUp(object sender, MouseEventArgs e)
        {
            GridControl control = sender as GridControl;
            if (control == null)
            {
                return;
            }
            if (e.Button == MouseButtons.Right)
            {
                BaseView view = ((GridControl)sender).GetViewAt(e.Location);
                GridHitInfo info = view.CalcHitInfo(e.Location) as GridHitInfo;

                if (info != null)
                {
                    if (info.HitTest == DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.Column)
                    {
                        ren.GridRenameArg((GridView)view, info.Column.AbsoluteIndex, ((GridControl)sender).Name, TransType, lstComponentRenameEntity);
                        strGridName = ((GridControl)sender).Name.ToString();
                        strColumnName = info.Column.Caption;
                    }
                    else if (info.HitTest == GridHitTest.RowIndicator)
                    {
                        // A click on a row indicator opens the create-master menu. strGridName
                        // then holds the row's LR cell value, and the caption is empty when no
                        // column was hit.
                        cmCreateMasters.Show(control, new Point(e.X, e.Y));
                        if (info.Column != null)
                            ren.GridRenameArg(gViewReceipts, info.Column.AbsoluteIndex, "Receipts", TransType, lstComponentRenameEntity);
                        strGridName = gViewReceipts.GetRowCellValue(info.RowInfo.RowHandle, "LR");
                        strColumnName = info.Column != null ? info.Column.Caption : string.Empty;

                    }
                }
            }
        }

        /// <summary>
        /// For a row menu, the focused column, not the clicked one, decides the replacement. AccNo
        /// offers only the customer ledger and Acc only the ledger report, and the default items
        /// are cleared first so the new entry stands alone.
        /// </summary>
        private void GViewReceipts_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            GridView view = sender as GridView;
            if (e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.Row)
            {
                if (view.FocusedColumn.FieldName == "AccNo")
                {
                    if (e.Menu.Items.Count > 0)
                    {
                        e.Menu.Items.Clear();
                    }
                    DXMenuItem showReport = new DXMenuItem("Show Cutomer Ledger", RightClikViewCustomerLedgerFromDayReport);
                    (e.Menu as DXSubMenuItem).Items.Add(showReport);
                }
                if (view.FocusedColumn.FieldName == "Acc")
                {
                    if (e.Menu.Items.Count > 0)
                    {
                        e.Menu.Items.Clear();
                    }
                    DXMenuItem showReport = new DXMenuItem("Ledger Report", RightClikViewLedger);
                    (e.Menu as DXSubMenuItem).Items.Add(showReport);
                }
            }

        }

        /// <summary>
        /// Works the same way as the receipts popup, with ANO mapped to the customer ledger and AT
        /// to the ledger report.
        /// </summary>
        private void GVTransfers_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            GridView view = sender as GridView;
            if (e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.Row)
            {
                if (view.FocusedColumn.FieldName == "ANO")
                {
                    if (e.Menu.Items.Count > 0)
                    {
                        e.Menu.Items.Clear();
                    }
                    DXMenuItem showReport = new DXMenuItem("Show Cutomer Ledger", RightClikViewCustomerLedgerFromDayReport);
                    (e.Menu as DXSubMenuItem).Items.Add(showReport);
                }
                if (view.FocusedColumn.FieldName == "AT")
                {
                    if (e.Menu.Items.Count > 0)
                    {
                        e.Menu.Items.Clear();
                    }
                    DXMenuItem showReport = new DXMenuItem("Ledger Report", RightClikViewLedger);
                    (e.Menu as DXSubMenuItem).Items.Add(showReport);
                }
            }
        }

        /// <summary>
        /// Prints only after SaveInfo succeeds. The item's Tag selects the format; when updating an
        /// existing voucher the number comes from txtVNumber, otherwise from VNumber.
        /// </summary>
        private void btnprintItems_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (SaveInfo())
            {
                objPD.GetPrintDetails(TransType, e.Item.Tag.ToString(), txtVSeries.Text, (IsUpdate == true ? txtVNumber.Text : VNumber.ToString()));
            }
        }
        /// <summary>
        /// Stops with an error message when this transaction type has no SMS rights. Otherwise it
        /// saves, sends the SMS built from GetSMSDetailsList with the item's Tag, and clears the
        /// form only if SaveInfo returned true.
        /// </summary>
        private void Item_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (objUC.GetSMSStatusForms(TransType) == false)
            {
                MessageBox.Show("No Rights to SMS", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (SaveInfo())
            {
                objFC.sendSMS(TransType, GetSMSDetailsList(), e.Item.Tag.ToString());
                Clear();
            }
        }

    }
}
