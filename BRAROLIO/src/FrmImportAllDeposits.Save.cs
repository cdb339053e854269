using System;
using System.Collections.Generic;
using System.Data;
using System.Transactions;
using System.Windows.Forms;
using Entities;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace BRAROLIO
{
    public partial class FrmImportAllDeposits
    {
        MastersController objMC = new MastersController();
        // The imported accounts are deposit vouchers, numbered in the deposits' own series as
        // FrmImportDepositDetails numbers them.
        string TransType = "230006";
        string VSeries = "DP";
        int NodeId, VNumber;

        #region Save
        /// <summary>
        /// Saves the grid that btnBrowse filled, chosen by the same options in the same order: paid
        /// details, nominee details, interest adjustment, else the new accounts. The paid, nominee
        /// and interest rows name accounts already saved (their TransId was looked up when browsed).
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            if (chkPaidDetails.Checked)
                SavePaidDetails();
            else if (chkNomineeDetails.Checked)
                SaveNomineeDetails();
            else if (chkIntAdjustmnet.Checked)
                SaveIntAdjustDetails();
            else
                SaveDeposits();
        }

        /// <summary>
        /// One voucher and one account master (1312) a row, as FrmImportDepositDetails saves its
        /// rows: the master, the voucher number, the deposit rows through the InsertImportAll*
        /// helpers that read this grid, then the opening balance's account ledger, the status and
        /// the history. All rows share one scope, so a failure keeps none.
        /// </summary>
        private void SaveDeposits()
        {
            // Each row needs its deposit, and an account number that no row above it has.
            List<string> lstAccountNos = new List<string>();
            foreach (DataGridViewRow row in dgvWinGrid.Rows)
            {
                if (row.IsNewRow)
                    continue;
                row.Cells["DT"].ErrorText = Convert.ToString(row.Cells["DT"].Tag) == string.Empty || Convert.ToString(row.Cells["DT"].Tag) == "-1" ? "Please Select Deposit" : "";
                string AccountNo = Convert.ToString(row.Cells["ANO"].Value);
                if (lstAccountNos.Contains(AccountNo))
                    row.Cells["ANO"].ErrorText = "Already AccountNo Exisits";
                lstAccountNos.Add(AccountNo);
            }
            if (!FrmImportAllLoans.ConfirmTabImport(this, dgvWinGrid, "OD", "B", "DT", "Dir", "MNo", "N", "ANO", "IR"))
                return;
            NodeId = objMC.getMasterNodeId(1312) + 1;
            VNumber = objTC.GetMaxNumberDetails(TransType, VSeries) + 1;
            string result = "Faild";
            using (TransactionScope objscope = new TransactionScope())
            {
                try
                {
                    for (int i = 0; i < dgvWinGrid.Rows.Count; i++)
                    {
                        if (dgvWinGrid.Rows[i].IsNewRow)
                            continue;
                        string TransId = Guid.NewGuid().ToString(), AccountNo = Convert.ToString(NodeId + i);
                        DateTime dtDate = Convert.ToDateTime(dgvWinGrid.Rows[i].Cells["D"].Value);
                        objMC.CreateMaster(NodeId + i, Convert.ToString(dgvWinGrid.Rows[i].Cells["ANO"].Value), 131200000, 1, false, 1312, true);
                        objTC.InsertTransIdDetail(TransId, TransType, VSeries, VNumber + i, FrmLogin.LogInUserId);
                        objTC.InsertTransUserDetail(TransId);
                        objTC.InsertImportAllGenralinfoDepositDetails(TransId, AccountNo, i, dgvWinGrid);
                        objTC.InsertImportAllGenraldepositInfoDetails(TransId, AccountNo, i, dgvWinGrid);
                        objTC.InsertImportAllDepositDetails(TransId, AccountNo, i, dgvWinGrid);
                        objTC.InsertImportAllDepositNumberDetails(TransId, Convert.ToString(dgvWinGrid.Rows[i].Cells["TypeID"].Value), AccountNo, i, dgvWinGrid);
                        decimal OpeningBalance = FrmImportAllLoans.CellDecimal(dgvWinGrid.Rows[i], "OBAmt");
                        if (OpeningBalance > 0)
                            objTC.InsertAccountLedger(TransId, dtDate, AccountNo, Convert.ToString(dgvWinGrid.Rows[i].Cells["DT"].Tag), "", 0, OpeningBalance, "", TransId);
                        objTC.InsertAccountStatusDetails(TransId, AccountNo, dtDate, true, false);
                        objTC.InsertHistoryDetails(FrmLogin.CompanyId, TransType, FrmLogin.LogInUserId, TransId, DateTime.Now, "New", 2, VSeries, VNumber + i);
                    }
                    objscope.Complete();
                    result = "Success";
                }
                catch (Exception ex)
                {
                    ex.Message.ToString();
                }
            }
            if (result == "Success")
            {
                // The new account masters are seen by the other screens.
                FrmMainForm.lstMDEnt = objMC.GetMasterDetails();
            }
            FrmImportAllLoans.ShowImportResult(this, result);
        }

        /// <summary>
        /// Paid instalments of RD accounts; the procedure files each under the voucher that opened
        /// its account (AccountNo), so the accounts are saved before their paid rows.
        /// </summary>
        private void SavePaidDetails()
        {
            if (!FrmImportAllLoans.ConfirmTabImport(this, dgvPaidDetails, "D", "ANO", "Amt"))
                return;
            DataTable dt = NewImportTable("TransId", typeof(string), "AccountNo", typeof(string), "Date", typeof(DateTime), "Customer", typeof(string),
                "Account", typeof(string), "Amount", typeof(decimal), "RowId", typeof(string));
            foreach (DataGridViewRow row in dgvPaidDetails.Rows)
            {
                if (!row.IsNewRow)
                    dt.Rows.Add(Convert.ToString(row.Cells["TID"].Value), Convert.ToString(row.Cells["ANO"].Tag), Convert.ToDateTime(row.Cells["D"].Value), Convert.ToString(row.Cells["C"].Tag),
                        Convert.ToString(row.Cells["AI"].Tag), FrmImportAllLoans.CellDecimal(row, "Amt"), Guid.NewGuid().ToString());
            }
            JObject JsonData = new JObject();
            JsonData.Add("TempDepositPaidLedgers", JsonConvert.SerializeObject(dt));
            FrmImportAllLoans.ShowImportResult(this, objTC.ImportDepositPaidLedgers(JsonData));
        }

        /// <summary>
        /// One nominee an account voucher; the procedure replaces the voucher's nominee.
        /// </summary>
        private void SaveNomineeDetails()
        {
            if (!FrmImportAllLoans.ConfirmTabImport(this, dgvNomineeDetails, "ANO"))
                return;
            DataTable dt = NewImportTable("TransId", typeof(string), "NomineeName", typeof(string), "Age", typeof(int), "DateOfBirth", typeof(DateTime),
                "RelationName", typeof(string), "Other1", typeof(string), "Other2", typeof(string), "Salutation", typeof(string));
            foreach (DataGridViewRow row in dgvNomineeDetails.Rows)
            {
                if (!row.IsNewRow)
                    dt.Rows.Add(Convert.ToString(row.Cells["TID"].Value), Convert.ToString(row.Cells["NN"].Value), Convert.ToInt32(row.Cells["Age"].Value),
                        row.Cells["DOB"].Value == null ? (object)DBNull.Value : Convert.ToDateTime(row.Cells["DOB"].Value), Convert.ToString(row.Cells["RN"].Value),
                        Convert.ToString(row.Cells["O1"].Value), Convert.ToString(row.Cells["O2"].Value), Convert.ToString(row.Cells["S"].Value));
            }
            JObject JsonData = new JObject();
            JsonData.Add("TempNomineeDetails", JsonConvert.SerializeObject(dt));
            FrmImportAllLoans.ShowImportResult(this, objTC.ImportNomineeDetails(JsonData));
        }

        /// <summary>
        /// The account (To AccountNo, with its deposit type) that takes the interest of each
        /// account voucher; the procedure replaces the voucher's interest-payable account.
        /// </summary>
        private void SaveIntAdjustDetails()
        {
            if (!FrmImportAllLoans.ConfirmTabImport(this, dgvIntAdjustment, "ANO", "TANO"))
                return;
            DataTable dt = NewImportTable("TransId", typeof(string), "AccountNo", typeof(string), "AccountType", typeof(string));
            foreach (DataGridViewRow row in dgvIntAdjustment.Rows)
            {
                if (!row.IsNewRow)
                    dt.Rows.Add(Convert.ToString(row.Cells["TID"].Value), Convert.ToString(row.Cells["TANO"].Tag), Convert.ToString(row.Cells["AI"].Tag));
            }
            JObject JsonData = new JObject();
            JsonData.Add("TempDepositInterestPayableDetails", JsonConvert.SerializeObject(dt));
            FrmImportAllLoans.ShowImportResult(this, objTC.ImportDepositIntAdjustDetails(JsonData));
        }
        #endregion

        #region Helpers
        /// <summary>
        /// The columns of the procedure's table type, in its order (the table-valued parameter binds
        /// them by position): name, type, name, type...
        /// </summary>
        private DataTable NewImportTable(params object[] columns)
        {
            DataTable dt = new DataTable();
            for (int i = 0; i < columns.Length; i += 2)
                dt.Columns.Add((string)columns[i], (Type)columns[i + 1]);
            return dt;
        }

        #endregion
    }
}
