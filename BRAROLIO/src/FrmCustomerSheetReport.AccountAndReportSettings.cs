/*
 * Shows one loan account's sheet. On load, the form fills its lookups, reads the user's saved grid
 * settings once into three lists, then clears the screen. Refresh fetches the account header and
 * ledger, then a second dataset whose tables fill the other tabs' grids in a fixed order. It then
 * renames and hides columns from the saved lists. Print and Config act on the grid of the chosen
 * tab. Config hands the same lists to the configuration dialog and redraws the sheet when that
 * dialog reports a change.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using Entities;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Data;

namespace BRAROLIO
{
    public partial class FrmCustomerSheetReport
    {
        TransactionController objTC = new TransactionController();
        ReportSettingsController objRSC = new ReportSettingsController();
        ReportController objRC = new ReportController();
        // The screen's id (its menu row), under which its grids' report settings are kept, one
        // report type a tab.
        const string ReportName = "230049";
        /// <summary>
        /// These three lists start empty so that applying or configuring settings still works when
        /// no saved settings come back.
        /// </summary>
        List<ComponentRenameDetailEntity> lstRenameDetails = new List<ComponentRenameDetailEntity>();
        List<ComponentHideStatusDetailEntity> lstHideDetails = new List<ComponentHideStatusDetailEntity>();
        List<ReportPrintOptionDetailEntity> lstRPP = new List<ReportPrintOptionDetailEntity>();

        #region Methods

        private void RefreshInfo()
        {
            objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, (int)Masters.Branch, lueBranch, "");
            objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, (int)Masters.C13001_AccountTypeDetails, lueAccountType, "");
            objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, (int)Masters.C0101_Memberdetails, lueMemberName, "");
            objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1312, lueMemberNo, "");
            objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1304, lueIntRate, "");
            objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1325, luePurpose, "");
            objTC.LoadAllAccountNoDetails(lueAccountNo);
        }

        private void Clear()
        {
            // Each lookup goes back to the entry whose display text is "Select", so RefreshInfo
            // must have filled them first.
            foreach (LookUpEdit lue in new LookUpEdit[] { lueBranch, lueAccountType, lueMemberNo, lueMemberName, lueIntRate, luePurpose })
                lue.EditValue = lue.Properties.GetKeyValueByDisplayText("Select");
            // A null account is what ShowAccountDetails treats as "nothing chosen".
            lueAccountNo.EditValue = null;
            deDate.DateTime = DateTime.Today;
            deLedgerDate.DateTime = DateTime.Today;
            txtLoanSanction.Text = "0.00";
            txtEMI.Text = "0.00";
            // Emptying every grid keeps the previous account's rows from staying on screen.
            foreach (DevExpress.XtraGrid.GridControl grid in new DevExpress.XtraGrid.GridControl[] { gcLedgerDetails, gcScheduleDetails, gcEMIPaidDetails, gcDepositDetails, gcMortigageDetails, gridOrnamentDetails })
                grid.DataSource = null;
            xtraTabControl1.SelectedTabPageIndex = 0;
            lueAccountNo.Focus();
        }

        /// <summary>
        /// Shows the chosen account: its details on the first page and its ledger up to the ledger
        /// date.
        /// </summary>
        private void ShowAccountDetails()
        {
            // With no account, or the "-1" entry, nothing is fetched and the grids keep whatever
            // they show.
            if (lueAccountNo.EditValue == null || Convert.ToString(lueAccountNo.EditValue) == string.Empty || Convert.ToString(lueAccountNo.EditValue) == "-1")
                return;
            string AccountNo = Convert.ToString(lueAccountNo.EditValue);
            // This fills the header lookups, including the account type that the ledger call on
            // the next line reads, so it must come first. The fresh DateEdit takes a value that is
            // then thrown away.
            objTC.GetAccountDetailsForCustomerSheet(AccountNo, lueBranch, lueAccountType, lueMemberNo, lueMemberName, lueIntRate, deLoanDate, new DateEdit(), txtLoanSanction, txtEMI);
            DataSet dsLedger = objTC.RetriveCustomerLedgerReport(deLedgerDate.DateTime.Date, AccountNo, Convert.ToString(lueAccountType.EditValue));
            if (dsLedger.Tables.Count > 0)
                gcLedgerDetails.DataSource = dsLedger.Tables[dsLedger.Tables.Count - 1];
            // Get_SP_CustomerSheetReport: after the account (0) and its ledger (1), the schedule,
            // the EMIs paid, the deposits, the mortgages and the ornaments, in that order.
            GeneralHeaderEntity Header = new GeneralHeaderEntity();
            Header.Action = "102";
            Header.Name = AccountNo;
            Header.Date = deLedgerDate.DateTime.Date;
            Header.InDate = FrmLogin.StartDate.Date;
            JObject jObject = new JObject();
            jObject.Add("Header", JsonConvert.SerializeObject(Header));
            DataSet dsSheet = objTC.RetriveCustomerSheetReport(jObject);
            GridControl[] grids = new GridControl[] { gcScheduleDetails, gcEMIPaidDetails, gcDepositDetails, gcMortigageDetails, gridOrnamentDetails };
            // The i + 2 offset skips the account and ledger tables. For example, a dataset of 4
            // tables gives the schedule table 2 and the EMIs paid table 3, and leaves the deposit,
            // mortgage and ornament grids empty.
            for (int i = 0; i < grids.Length; i++)
                grids[i].DataSource = dsSheet.Tables.Count > i + 2 ? dsSheet.Tables[i + 2] : null;
            // Settings are applied again on every refresh, after each grid gets its new data
            // source.
            foreach (GridControl grid in new GridControl[] { gcLedgerDetails, gcScheduleDetails, gcEMIPaidDetails, gcDepositDetails, gcMortigageDetails, gridOrnamentDetails })
                ApplyReportSettings(grid);
        }

        /// <summary>
        /// The user's saved renames, hidden columns and print options of this screen's grids.
        /// </summary>
        private void GetReportSettings()
        {
            GeneralHeaderEntity Header = new GeneralHeaderEntity();
            Header.Action = "102";
            // Settings are looked up by this screen's id and the logged-in user, with an empty
            // series.
            Header.TransType = ReportName;
            Header.VSeries = string.Empty;
            Header.UserId = FrmLogin.LogInUserId;
            JObject jObject = new JObject();
            jObject.Add("Header", JsonConvert.SerializeObject(Header));
            DataSet ds = objRC.RetriveReportConfiguration(jObject);
            // The lists are replaced only when all three tables arrive; otherwise the earlier
            // lists stay as they are.
            if (ds.Tables.Count > 2)
            {
                lstRenameDetails = GeneralController.DataTableToList<ComponentRenameDetailEntity>(ds.Tables[0]);
                lstHideDetails = GeneralController.DataTableToList<ComponentHideStatusDetailEntity>(ds.Tables[1]);
                lstRPP = GeneralController.DataTableToList<ReportPrintOptionDetailEntity>(ds.Tables[2]);
            }
        }

        /// <summary>
        /// Renames and hides a grid's columns as the report viewer does; the grid's tab names its
        /// report type.
        /// </summary>
        private void ApplyReportSettings(GridControl grid)
        {
            GridView view = (GridView)grid.MainView;
            // The report type is the caption of the grid's parent. If a grid is moved out of its
            // tab page into another container, it would be matched against that container's text
            // instead.
            objRC.GetUserDefineName(view, grid.Parent.Text, ReportName, lstRenameDetails);
            objRC.LoadTransactionHideGridColumns(view, grid.Parent.Text, ReportName, lstHideDetails);
        }

        /// <summary>
        /// The grid of the chosen tab; the ledger where the tab holds none.
        /// </summary>
        private GridControl SelectedGrid()
        {
            if (xtraTabControl1.SelectedTabPage != null)
            {
                // Only the tab page's direct children are searched. The General Details tab has no
                // grid, so Print and Config there act on the ledger.
                foreach (System.Windows.Forms.Control ctrl in xtraTabControl1.SelectedTabPage.Controls)
                {
                    if (ctrl is GridControl)
                        return (GridControl)ctrl;
                }
            }
            return gcLedgerDetails;
        }

        #endregion

        #region Events

        private void FrmCustomerSheetReport_Load(object sender, EventArgs e)
        {
            // Lookups are filled before Clear can pick their "Select" entries, and settings are
            // loaded before any refresh applies them.
            RefreshInfo();
            GetReportSettings();
            Clear();
        }

        private void brClear_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Clear();
        }

        private void brRefresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ShowAccountDetails();
        }

        // Prints the chosen tab's grid as the report viewer prints its report: the pages, the
        // user and the time in the footer.
        private void brPrint_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            PrintableComponentLink printableComponentLink1 = new PrintableComponentLink(new PrintingSystem());
            printableComponentLink1.Margins.Top = 120;
            printableComponentLink1.Component = SelectedGrid();
            PageHeaderFooter phf = printableComponentLink1.PageHeaderFooter as PageHeaderFooter;
            phf.Footer.Content.Clear();
            // The three footer strings fill the left, centre and right of the footer, and the page
            // placeholder is replaced with page numbers. The invariant culture keeps the date
            // format and AM/PM text the same on every machine.
            phf.Footer.Content.AddRange(new string[] { "Pages: [Page # of Pages #]", "User: " + FrmLogin.LogInUserName, "Date: " + DateTime.Now.ToString("dd/MM/yyyy  hh:mm:ss tt", System.Globalization.CultureInfo.InvariantCulture) });
            // Far places the footer text at the bottom of its area.
            phf.Footer.LineAlignment = BrickAlignment.Far;
            printableComponentLink1.CreateDocument();
            printableComponentLink1.PrintingSystem.PrintDlg();
        }

        // Configures the chosen tab's grid as the report viewer configures its report, and shows
        // the sheet again with the new settings.
        private void brConfig_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            GridControl grid = SelectedGrid();
            FrmReportConfiguration objFRC = new FrmReportConfiguration(lstHideDetails, lstRPP, new List<string>(), grid, (GridView)grid.MainView, grid.Parent.Text, ReportName, lstRenameDetails, null);
            objFRC.ShowDialog();
            // Nothing is redrawn when the dialog reports no change.
            if (objFRC.IsStates)
            {
                ShowAccountDetails();
                // This repeat covers the case where no account is chosen, because
                // ShowAccountDetails then returns before applying any settings.
                ApplyReportSettings(grid);
            }
        }

        // A double-click on a row with a voucher number opens that voucher.
        private void gvLedgerDetails_DoubleClick(object sender, EventArgs e)
        {
            GridView view = (GridView)sender;
            // Negative handles, such as group rows, are skipped, as are grids whose data has no
            // VNo column.
            if (view.FocusedRowHandle >= 0 && view.Columns["VNo"] != null)
                objRSC.ViewTransaction(Convert.ToString(view.GetRowCellValue(view.FocusedRowHandle, "VNo")));
        }

        /// <summary>
        /// Same voucher-opening rule as the ledger grid, for the schedule grid.
        /// </summary>
        private void gvScheduleDetails_DoubleClick(object sender, EventArgs e)
        {
            GridView view = (GridView)sender;
            if (view.FocusedRowHandle >= 0 && view.Columns["VNo"] != null)
                objRSC.ViewTransaction(Convert.ToString(view.GetRowCellValue(view.FocusedRowHandle, "VNo")));
        }

        #endregion
    }
}
