/*
 * Builds import tables from the guarantor grid and the loan detail tabs (gold, mortgage, vehicle,
 * insurance, deposit). Each tab's Save method first calls ConfirmTabImport, which checks the rows,
 * asks the user and shows the wait form. It then copies every row except the new-row line into a
 * table from NewImportTable and serializes that table with Json.NET under a fixed key. The result
 * goes to objTC, and ShowImportResult closes the wait form and reports the outcome. Looked-up
 * values are read from a cell's Tag and typed values from its Value. The guarantor pair only
 * validates and fills dtGaurantorSaveData; it sends nothing itself.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace BRAROLIO
{
    public partial class FrmImportAllLoans : DevExpress.XtraEditors.XtraForm
    {
        #region Guarantors
        /// <summary>
        /// The guarantor rows pass only when every row has a loan account, a member number and a
        /// customer that were found (btnBrowse leaves an ErrorText on those it could not find).
        /// </summary>
        private bool GaurantorsValidation()
        {
            // A grid holding only the new-row line counts as empty, so the user must enter at
            // least one real row.
            if (dgvGaurantor.Rows.Count == 0 || (dgvGaurantor.Rows.Count == 1 && dgvGaurantor.Rows[0].IsNewRow))
            {
                XtraMessageBox.Show("Please Enter Data");
                return false;
            }
            // Only the three looked-up cells are tested; the description cell D is free text and
            // can never block the import.
            return RowsWithoutErrors(dgvGaurantor, "ANO", "MNO", "C");
        }

        /// <summary>
        /// Fills dtGaurantorSaveData in the columns of the guarantor import type: the loan's
        /// TransId, the guarantor's member number and customer, and the description.
        /// </summary>
        private void GetGaurantorsRowIndex()
        {
            // Each call replaces the field with a new table, so rows from an earlier call are
            // dropped rather than added to.
            dtGaurantorSaveData = NewImportTable("TransId", "MemberNo", "MemberName", "Description");
            foreach (DataGridViewRow row in dgvGaurantor.Rows)
            {
                if (row.IsNewRow)
                    continue;
                // MNO and C are read from Tag, not Value. GaurantorsValidation looks only at
                // ErrorText, so a cell with no Tag and no error still gets here, and
                // Convert.ToString turns its null Tag into empty text.
                dtGaurantorSaveData.Rows.Add(Convert.ToString(row.Cells["TransId"].Value), Convert.ToString(row.Cells["MNO"].Tag),
                    Convert.ToString(row.Cells["C"].Tag), Convert.ToString(row.Cells["D"].Value));
            }
        }
        #endregion

        #region Loan tabs
        /// <summary>
        /// Ornament rows, and one summary per loan taken from its first row.
        /// </summary>
        private void SaveGoldDetails()
        {
            // A true return means the wait form is already showing, so every path below must reach
            // ShowImportResult to close it.
            if (!ConfirmTabImport(this, dgvGoldDetails, "ON", "ANO"))
                return;
            DataTable dtOrnaments = NewImportTable("TransId", "OrnamentName", "GrossWeight", "NetWeight", "Description");
            // The two charge columns are always sent as DBNull, because no cell of this grid feeds
            // them.
            DataTable dtSummery = NewImportTable("TransId", "NoOfItems", "GrossWeight", "NetWeight", "Rate", "Apprisedvalue", "LoanSanction", "ApprisalCharges", "InsuranceCharges");
            foreach (DataGridViewRow row in dgvGoldDetails.Rows)
            {
                if (row.IsNewRow)
                    continue;
                string TransId = Convert.ToString(row.Cells["TID"].Value);
                dtOrnaments.Rows.Add(TransId, Convert.ToString(row.Cells["ON"].Tag), CellDecimal(row, "GG"), CellDecimal(row, "GN"), Convert.ToString(row.Cells["D"].Value));
                // The filter is built as text, so single quotes in TransId are doubled; a TransId
                // such as O'1 then stays one literal and does not break the expression.
                DataRow[] summery = dtSummery.Select("TransId = '" + TransId.Replace("'", "''") + "'");
                if (summery.Length > 0)
                {
                    // NoOfItems is a string column, so the count is parsed, increased and stored
                    // back. Example: three ornament rows with TID T1 give one summary row with
                    // NoOfItems 3.
                    summery[0]["NoOfItems"] = Convert.ToInt32(summery[0]["NoOfItems"]) + 1;
                }
                else
                {
                    // Weights, rate, appraised value and sanction come from the loan's first row
                    // only. Later rows with the same TID add only to NoOfItems, so their TGW to LS
                    // cells are never read.
                    dtSummery.Rows.Add(TransId, 1, CellDecimal(row, "TGW"), CellDecimal(row, "TNW"), CellDecimal(row, "R"), CellDecimal(row, "AV"), CellDecimal(row, "LS"), DBNull.Value, DBNull.Value);
                }
            }
            JObject JsonData = new JObject();
            // Each table is serialized to a JSON string and stored as a string property, so the
            // payload carries JSON text inside a JSON object.
            JsonData.Add("TempOrnamentDetails", JsonConvert.SerializeObject(dtOrnaments));
            JsonData.Add("TempOrnamentsSummeryDetails", JsonConvert.SerializeObject(dtSummery));
            // The import runs only after the user has agreed, and its returned string decides
            // whether the form closes.
            ShowImportResult(this, objTC.ImportGoldLoanDetails(JsonData));
        }

        private void SaveMortagazeDetails()
        {
            // Only the property lookup PN and the loan ANO are tested for ErrorText; the
            // description is free text.
            if (!ConfirmTabImport(this, dgvWinMortagaze, "PN", "ANO"))
                return;
            DataTable dt = NewImportTable("TransId", "PropertyName", "Description");
            foreach (DataGridViewRow row in dgvWinMortagaze.Rows)
            {
                if (!row.IsNewRow)
                    dt.Rows.Add(Convert.ToString(row.Cells["TID"].Value), Convert.ToString(row.Cells["PN"].Tag), Convert.ToString(row.Cells["D"].Value));
            }
            JObject JsonData = new JObject();
            JsonData.Add("TempMortigageDetails", JsonConvert.SerializeObject(dt));
            ShowImportResult(this, objTC.ImportMortigageDetails(JsonData));
        }

        private void SaveVehicleDetails()
        {
            // Both VN and C are looked-up cells whose Tag is sent, so both must be free of
            // ErrorText; the number, model and other cells are sent as typed.
            if (!ConfirmTabImport(this, dgvWinVehicleDetails, "VN", "C", "ANO"))
                return;
            DataTable dt = NewImportTable("TransId", "VehicleName", "Colour", "ChassisNo", "EngineNo", "Model", "Other", "VehicleNo");
            foreach (DataGridViewRow row in dgvWinVehicleDetails.Rows)
            {
                if (!row.IsNewRow)
                    dt.Rows.Add(Convert.ToString(row.Cells["TID"].Value), Convert.ToString(row.Cells["VN"].Tag), Convert.ToString(row.Cells["C"].Tag), Convert.ToString(row.Cells["CNO"].Value),
                        Convert.ToString(row.Cells["ENO"].Value), Convert.ToString(row.Cells["M"].Value), Convert.ToString(row.Cells["O"].Value), Convert.ToString(row.Cells["VNO"].Value));
            }
            JObject JsonData = new JObject();
            JsonData.Add("TempLoanVehicleDetails", JsonConvert.SerializeObject(dt));
            ShowImportResult(this, objTC.ImportVehicleLoanDetails(JsonData));
        }

        private void SaveInsuranceDetails()
        {
            if (!ConfirmTabImport(this, dgvInsuranceDetails, "CN", "ANO"))
                return;
            DataTable dt = NewImportTable("TransId", "CompanyName", "InsuranceNumber", "StartDate", "EndDate");
            foreach (DataGridViewRow row in dgvInsuranceDetails.Rows)
            {
                if (!row.IsNewRow)
                    dt.Rows.Add(Convert.ToString(row.Cells["TID"].Value), Convert.ToString(row.Cells["CN"].Tag), Convert.ToString(row.Cells["INO"].Value), CellDate(row, "SD"), CellDate(row, "ED"));
            }
            JObject JsonData = new JObject();
            JsonData.Add("TempLoanInsuranceInfo", JsonConvert.SerializeObject(dt));
            ShowImportResult(this, objTC.ImportLoanInsuranceInfo(JsonData));
        }

        private void SaveDepositDetails()
        {
            // This must run before ConfirmTabImport, because that method only reads ErrorText;
            // without the marks, blank SD or MD cells would pass and reach CellDate as DBNull.
            MarkEmptyDates(dgvDepositDetails, "SD", "MD");
            if (!ConfirmTabImport(this, dgvDepositDetails, "DNO", "DT", "ANO", "SD", "MD"))
                return;
            DataTable dt = NewImportTable("TransId", "DepositNo", "DepositAmount", "DepositType", "MaturityAmount", "StartDate", "MaturityDate", "ROI", "AlreadyAdjustedAmount", "AdjustedAmount");
            foreach (DataGridViewRow row in dgvDepositDetails.Rows)
            {
                // ROI is sent as typed text, while both adjusted amounts go through CellDecimal,
                // so a blank one is sent as 0.
                if (!row.IsNewRow)
                    dt.Rows.Add(Convert.ToString(row.Cells["TID"].Value), Convert.ToString(row.Cells["DNO"].Tag), CellDecimal(row, "DAmt"), Convert.ToString(row.Cells["DT"].Tag), CellDecimal(row, "MAmt"),
                        CellDate(row, "SD"), CellDate(row, "MD"), Convert.ToString(row.Cells["ROI"].Value), CellDecimal(row, "AAAMT"), CellDecimal(row, "AAMT"));
            }
            JObject JsonData = new JObject();
            JsonData.Add("TempLoanDepositDetails", JsonConvert.SerializeObject(dt));
            ShowImportResult(this, objTC.ImportLoanDepositDetails(JsonData));
        }
        #endregion

        #region Helpers
        /// <summary>
        /// Every column that does not end in Date is a string column, so numbers added to it are
        /// stored as text.
        /// </summary>
        private DataTable NewImportTable(params string[] columns)
        {
            DataTable dt = new DataTable();
            foreach (string column in columns)
            {
                // Dates (StartDate, MaturityDate, EndDate) travel as dates, not in the PC's own text format.
                dt.Columns.Add(column, column.EndsWith("Date") ? typeof(DateTime) : typeof(string));
            }
            return dt;
        }

        private static bool RowsWithoutErrors(DataGridView grid, params string[] cells)
        {
            foreach (DataGridViewRow row in grid.Rows)
            {
                if (row.IsNewRow)
                    continue;
                foreach (string cell in cells)
                {
                    // The first listed cell with any ErrorText ends the whole check; cells not
                    // listed are ignored even if marked.
                    if (!string.IsNullOrEmpty(row.Cells[cell].ErrorText))
                        return false;
                }
            }
            return true;
        }

        /// <summary>
        /// A tab's rows are sent only when they hold data, every looked-up cell was found and the
        /// user agrees (FrmImportAllDeposits' grids too).
        /// </summary>
        internal static bool ConfirmTabImport(Form form, DataGridView grid, params string[] cells)
        {
            // The same empty-grid rule as GaurantorsValidation applies, so a grid with only the
            // new-row line shows the message and nothing is sent.
            if (grid.Rows.Count == 0 || (grid.Rows.Count == 1 && grid.Rows[0].IsNewRow))
            {
                XtraMessageBox.Show("Please Enter Data");
                return false;
            }
            if (!RowsWithoutErrors(grid, cells))
            {
                XtraMessageBox.Show("Invalid Data,Please verify once", form.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            if (XtraMessageBox.Show("Do you want to Import?", form.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return false;
            // The wait form stays open until ShowImportResult closes it, so a caller that gets
            // true must always make that call.
            SplashScreenManager.ShowForm(form, typeof(WaitForm1), true, true, false);
            return true;
        }

        internal static void ShowImportResult(Form form, string result)
        {
            // The wait form is closed first, so the message box below is not hidden behind it.
            SplashScreenManager.CloseForm(false);
            // The comparison is exact and case-sensitive; any other reply, including "success",
            // counts as a failure.
            if (result == "Success")
            {
                XtraMessageBox.Show("Data Saved", form.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                // On success the whole form closes; on failure it stays open with the grid
                // unchanged, so the user can retry.
                form.Close();
            }
            else
            {
                XtraMessageBox.Show("Data not Saved", form.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        internal static decimal CellDecimal(DataGridViewRow row, string cell)
        {
            object value = row.Cells[cell].Value;
            // Null, DBNull and empty text all give 0; "12.5" gives 12.5, and non-numeric text
            // makes Convert.ToDecimal throw.
            return value == null || value == DBNull.Value || Convert.ToString(value) == string.Empty ? 0m : Convert.ToDecimal(value);
        }

        /// <summary>
        /// An empty date cell is marked for ConfirmTabImport (the deposit rows' dates are not nullable), a filled
        /// one unmarked.
        /// </summary>
        private void MarkEmptyDates(DataGridView grid, params string[] cells)
        {
            foreach (DataGridViewRow row in grid.Rows)
            {
                if (row.IsNewRow)
                    continue;
                foreach (string cell in cells)
                    row.Cells[cell].ErrorText = Convert.ToString(row.Cells[cell].Value) == string.Empty ? "Please Enter Date" : "";
            }
        }

        private object CellDate(DataGridViewRow row, string cell)
        {
            object value = row.Cells[cell].Value;
            // A blank cell gives DBNull for the DateTime column. Text that is not a date makes
            // Convert.ToDateTime throw.
            return value == null || value == DBNull.Value || Convert.ToString(value) == string.Empty ? (object)DBNull.Value : Convert.ToDateTime(value);
        }
        #endregion
    }
}
