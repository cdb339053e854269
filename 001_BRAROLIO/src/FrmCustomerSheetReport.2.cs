using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Data;

namespace BRAROLIO
{
    public partial class FrmCustomerSheetReport
    {
        TransactionController objTC = new TransactionController();
        ReportSettingsController objRSC = new ReportSettingsController();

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
            foreach (LookUpEdit lue in new LookUpEdit[] { lueBranch, lueAccountType, lueMemberNo, lueMemberName, lueIntRate, luePurpose })
                lue.EditValue = lue.Properties.GetKeyValueByDisplayText("Select");
            lueAccountNo.EditValue = null;
            deDate.DateTime = DateTime.Today;
            deLedgerDate.DateTime = DateTime.Today;
            txtLoanSanction.Text = "0.00";
            txtEMI.Text = "0.00";
            foreach (DevExpress.XtraGrid.GridControl grid in new DevExpress.XtraGrid.GridControl[] { gcLedgerDetails, gcScheduleDetails, gcEMIPaidDetails, gcDepositDetails })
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
            if (lueAccountNo.EditValue == null || Convert.ToString(lueAccountNo.EditValue) == string.Empty || Convert.ToString(lueAccountNo.EditValue) == "-1")
                return;
            string AccountNo = Convert.ToString(lueAccountNo.EditValue);
            objTC.GetAccountDetailsForCustomerSheet(AccountNo, lueBranch, lueAccountType, lueMemberNo, lueMemberName, lueIntRate, deLoanDate, new DateEdit(), txtLoanSanction, txtEMI);
            DataSet dsLedger = objTC.RetriveCustomerLedgerReport(deLedgerDate.DateTime.Date, AccountNo, Convert.ToString(lueAccountType.EditValue));
            if (dsLedger.Tables.Count > 0)
                gcLedgerDetails.DataSource = dsLedger.Tables[dsLedger.Tables.Count - 1];
        }

        #endregion

        #region Events

        private void FrmCustomerSheetReport_Load(object sender, EventArgs e)
        {
            RefreshInfo();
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

        // A double-click on a row with a voucher number opens that voucher.
        private void gvLedgerDetails_DoubleClick(object sender, EventArgs e)
        {
            GridView view = (GridView)sender;
            if (view.FocusedRowHandle >= 0 && view.Columns["VNo"] != null)
                objRSC.ViewTransaction(Convert.ToString(view.GetRowCellValue(view.FocusedRowHandle, "VNo")));
        }

        private void gvScheduleDetails_DoubleClick(object sender, EventArgs e)
        {
            GridView view = (GridView)sender;
            if (view.FocusedRowHandle >= 0 && view.Columns["VNo"] != null)
                objRSC.ViewTransaction(Convert.ToString(view.GetRowCellValue(view.FocusedRowHandle, "VNo")));
        }

        #endregion
    }
}
