/*
 * Moves interest-calculation, loan-deposit and loan-ornament rows between DevExpress grids and the
 * data service held in objTC. The grids are bound to DataTables whose short column keys ("ANo",
 * "A1", "I1", "DNo", "GW" and so on) map onto entity properties. The Insert methods read the bound
 * table row by row into entity lists. The Retrive methods work the other way: they add one blank
 * DataRow per record, then write each field through GridView.SetRowCellValue using row handles
 * 0..n-1. When IsUpdate is set, the deposit and ornament inserts delete the stored rows for the
 * transaction before they insert.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Entities;
using TestWebApi;
using System.Data;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using System.Windows.Forms;
using BRAROLIO;
using DateTime = System.DateTime;
using System.Data.SqlClient;
using System.ComponentModel;
using Newtonsoft.Json;
using System.Net.Http;
using System.Windows.Forms.VisualStyles;
using System.Runtime.InteropServices.ComTypes;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using System.Dynamic;

namespace BRAROLIO
{
    public partial class TransactionController
    {
        #region InterestCalculation

        /// <summary>
        /// Builds the entity list without saving it; the caller receives the list. The grid's
        /// DataSource must be a DataTable, or the cast throws. Text columns fall back to an empty
        /// string, because DBNull.ToString() is already empty. Numeric columns fall back to 0 when
        /// the cell is DBNull. For example, a row with ROI empty and A1 = 1500 gives ROI 0 and
        /// Amount1 1500.
        /// </summary>
        public List<C13001_InterestCalculationDetailsEntity> InsertIntCalDetailsNew(string TransId, GridControl grid, bool IsUpdate)
        {
            List<C13001_InterestCalculationDetailsEntity> list = new List<C13001_InterestCalculationDetailsEntity>();
            DataTable dtGrid = (DataTable)grid.DataSource;
            for (int i = 0; i < dtGrid.Rows.Count; i++)
            {
                C13001_InterestCalculationDetailsEntity obj = new C13001_InterestCalculationDetailsEntity();
                obj.TransId = TransId;
                obj.AccountType = string.IsNullOrEmpty(dtGrid.Rows[i]["AType"].ToString()) ? string.Empty : dtGrid.Rows[i]["AType"].ToString();
                obj.AccountNo = string.IsNullOrEmpty(dtGrid.Rows[i]["ANo"].ToString()) ? string.Empty : dtGrid.Rows[i]["ANo"].ToString();
                obj.Customer = string.IsNullOrEmpty(dtGrid.Rows[i]["C"].ToString()) ? string.Empty : dtGrid.Rows[i]["C"].ToString();
                obj.ToAccountNo = string.IsNullOrEmpty(dtGrid.Rows[i]["TANo"].ToString()) ? string.Empty : dtGrid.Rows[i]["TANo"].ToString();
                // ROI is stored as a decimal here, while the loan-deposit entity keeps its own ROI
                // as a string.
                obj.ROI = dtGrid.Rows[i]["ROI"] is DBNull ? 0 : Convert.ToDecimal(dtGrid.Rows[i]["ROI"]);
                obj.Amount1 = dtGrid.Rows[i]["A1"] is DBNull ? 0 : Convert.ToDecimal(dtGrid.Rows[i]["A1"]);
                obj.Amount2 = dtGrid.Rows[i]["A2"] is DBNull ? 0 : Convert.ToDecimal(dtGrid.Rows[i]["A2"]);
                obj.Amount3 = dtGrid.Rows[i]["A3"] is DBNull ? 0 : Convert.ToDecimal(dtGrid.Rows[i]["A3"]);
                obj.Amount4 = dtGrid.Rows[i]["A4"] is DBNull ? 0 : Convert.ToDecimal(dtGrid.Rows[i]["A4"]);
                obj.Amount5 = dtGrid.Rows[i]["A5"] is DBNull ? 0 : Convert.ToDecimal(dtGrid.Rows[i]["A5"]);
                obj.Amount6 = dtGrid.Rows[i]["A6"] is DBNull ? 0 : Convert.ToDecimal(dtGrid.Rows[i]["A6"]);
                obj.Amount7 = dtGrid.Rows[i]["A7"] is DBNull ? 0 : Convert.ToDecimal(dtGrid.Rows[i]["A7"]);
                obj.Amount8 = dtGrid.Rows[i]["A8"] is DBNull ? 0 : Convert.ToDecimal(dtGrid.Rows[i]["A8"]);
                obj.Amount9 = dtGrid.Rows[i]["A9"] is DBNull ? 0 : Convert.ToDecimal(dtGrid.Rows[i]["A9"]);
                obj.Amount10 = dtGrid.Rows[i]["A10"] is DBNull ? 0 : Convert.ToDecimal(dtGrid.Rows[i]["A10"]);
                obj.Amount11 = dtGrid.Rows[i]["A11"] is DBNull ? 0 : Convert.ToDecimal(dtGrid.Rows[i]["A11"]);
                obj.Amount12 = dtGrid.Rows[i]["A12"] is DBNull ? 0 : Convert.ToDecimal(dtGrid.Rows[i]["A12"]);
                obj.D1 = dtGrid.Rows[i]["I1"] is DBNull ? 0 : Convert.ToDecimal(dtGrid.Rows[i]["I1"]);
                obj.D2 = dtGrid.Rows[i]["I2"] is DBNull ? 0 : Convert.ToDecimal(dtGrid.Rows[i]["I2"]);
                obj.D3 = dtGrid.Rows[i]["I3"] is DBNull ? 0 : Convert.ToDecimal(dtGrid.Rows[i]["I3"]);
                obj.D4 = dtGrid.Rows[i]["I4"] is DBNull ? 0 : Convert.ToDecimal(dtGrid.Rows[i]["I4"]);
                obj.D5 = dtGrid.Rows[i]["I5"] is DBNull ? 0 : Convert.ToDecimal(dtGrid.Rows[i]["I5"]);
                obj.D6 = dtGrid.Rows[i]["I6"] is DBNull ? 0 : Convert.ToDecimal(dtGrid.Rows[i]["I6"]);
                obj.D7 = dtGrid.Rows[i]["I7"] is DBNull ? 0 : Convert.ToDecimal(dtGrid.Rows[i]["I7"]);
                obj.D8 = dtGrid.Rows[i]["I8"] is DBNull ? 0 : Convert.ToDecimal(dtGrid.Rows[i]["I8"]);
                obj.D9 = dtGrid.Rows[i]["I9"] is DBNull ? 0 : Convert.ToDecimal(dtGrid.Rows[i]["I9"]);
                obj.D10 = dtGrid.Rows[i]["I10"] is DBNull ? 0 : Convert.ToDecimal(dtGrid.Rows[i]["I10"]);
                obj.D11 = dtGrid.Rows[i]["I11"] is DBNull ? 0 : Convert.ToDecimal(dtGrid.Rows[i]["I11"]);
                obj.D12 = dtGrid.Rows[i]["I12"] is DBNull ? 0 : Convert.ToDecimal(dtGrid.Rows[i]["I12"]);
                obj.Interest = dtGrid.Rows[i]["int"] is DBNull ? 0 : Convert.ToDecimal(dtGrid.Rows[i]["int"]);
                obj.AddInterest = dtGrid.Rows[i]["Addint"] is DBNull ? 0 : Convert.ToDecimal(dtGrid.Rows[i]["Addint"]);
                // The round-off amount is carried as text rather than a decimal, so an empty cell
                // becomes "" and not 0.
                obj.RoundOffAmount = string.IsNullOrEmpty(dtGrid.Rows[i]["ROAmt"].ToString()) ? string.Empty : dtGrid.Rows[i]["ROAmt"].ToString();
                // Unlike the other numeric columns, NetIn has no DBNull guard. Convert.ToDecimal
                // throws on DBNull, so every row must have a net interest value before this runs.
                obj.NetInterest = Convert.ToDecimal(dtGrid.Rows[i]["NetIn"]);
                obj.Account = string.IsNullOrEmpty(dtGrid.Rows[i]["Acc"].ToString()) ? string.Empty : dtGrid.Rows[i]["Acc"].ToString();
                obj.ContraAccount = string.IsNullOrEmpty(dtGrid.Rows[i]["CAcc"].ToString()) ? string.Empty : dtGrid.Rows[i]["CAcc"].ToString();
                obj.RowId = string.IsNullOrEmpty(dtGrid.Rows[i]["RowId"].ToString()) ? string.Empty : dtGrid.Rows[i]["RowId"].ToString();
                // LICD is converted without a DBNull check, so every row needs a date here, or
                // Convert.ToDateTime throws.
                obj.LICDate = Convert.ToDateTime(dtGrid.Rows[i]["LICD"]);
                // BodySerialNo is the zero-based position of the row in the DataTable, so the
                // first row is 0 and the fifth is 4.
                obj.BodySerialNo = i;

                list.Add(obj);
            }

            return list;
        }

        /// <summary>
        /// Removes all stored interest-calculation detail rows for the transaction and passes back
        /// the service's result unchanged.
        /// </summary>
        public bool DeleteIntCalDetails(string TransId)
        {
            return objTC.DeleteInterestCalculationDetails(TransId);
        }

        /// <summary>
        /// Loads the stored interest rows for a transaction into the grid. Every path returns true,
        /// even when nothing was found.
        /// </summary>
        public bool RetriveIntCalDetails(string transId, GridControl grid, GridView gview)
        {
            List<C13001_InterestCalculationDetailsEntity> list = new List<C13001_InterestCalculationDetailsEntity>();
            IEnumerable<C13001_InterestCalculationDetailsEntity> listInCal = objTC.GettingInterestCalculationDetails(transId);


            // A null result from the service is treated like an empty one, so the fill below is
            // skipped and the grid is left as it was.
            if (listInCal != null)
            {
                list = listInCal.ToList();

            }

            DataTable dtGrid = (DataTable)grid.DataSource;
            // Blank rows are appended to the existing table without clearing it. The values below
            // go to row handles 0..n-1, so this relies on the grid starting empty. With three
            // records, three rows are added and handles 0, 1 and 2 are filled.
            if (list.Count > 0)
            {
                for (int i = 0; i < list.Count; i++)
                {
                    DataRow dr = dtGrid.NewRow();
                    dtGrid.Rows.Add(dr);
                }
                // The same table object is assigned back to the grid after the rows are added.
                grid.DataSource = dtGrid;

                // Values are written through the view rather than the DataRow. Row handle i
                // therefore stands for the i-th row as the view orders it, which matches record i
                // only while the view shows the rows in table order.
                for (int i = 0; i < list.Count; i++)
                {
                    gview.SetRowCellValue(i, "AType", list[i].AccountType);
                    gview.SetRowCellValue(i, "ANo", list[i].AccountNo);
                    gview.SetRowCellValue(i, "C", list[i].Customer);
                    gview.SetRowCellValue(i, "Acc", list[i].Account);
                    gview.SetRowCellValue(i, "CAcc", list[i].ContraAccount);
                    gview.SetRowCellValue(i, "RowId", list[i].RowId);
                    gview.SetRowCellValue(i, "LICD", list[i].LICDate);
                    gview.SetRowCellValue(i, "TANo", list[i].ToAccountNo);
                    gview.SetRowCellValue(i, "A1", list[i].Amount1);
                    gview.SetRowCellValue(i, "A2", list[i].Amount2);
                    gview.SetRowCellValue(i, "A3", list[i].Amount3);
                    gview.SetRowCellValue(i, "A4", list[i].Amount4);
                    gview.SetRowCellValue(i, "A5", list[i].Amount5);
                    gview.SetRowCellValue(i, "A6", list[i].Amount6);
                    gview.SetRowCellValue(i, "A7", list[i].Amount7);
                    gview.SetRowCellValue(i, "A8", list[i].Amount8);
                    gview.SetRowCellValue(i, "A9", list[i].Amount9);
                    gview.SetRowCellValue(i, "A10", list[i].Amount10);
                    gview.SetRowCellValue(i, "A11", list[i].Amount11);
                    gview.SetRowCellValue(i, "A12", list[i].Amount12);
                    gview.SetRowCellValue(i, "I1", list[i].D1);
                    gview.SetRowCellValue(i, "I2", list[i].D2);
                    gview.SetRowCellValue(i, "I3", list[i].D3);
                    gview.SetRowCellValue(i, "I4", list[i].D4);
                    gview.SetRowCellValue(i, "I5", list[i].D5);
                    gview.SetRowCellValue(i, "I6", list[i].D6);
                    gview.SetRowCellValue(i, "I7", list[i].D7);
                    gview.SetRowCellValue(i, "I8", list[i].D8);
                    gview.SetRowCellValue(i, "I9", list[i].D9);
                    gview.SetRowCellValue(i, "I10", list[i].D10);
                    gview.SetRowCellValue(i, "I11", list[i].D11);
                    gview.SetRowCellValue(i, "I12", list[i].D12);
                    // DS has no stored counterpart in the entity and is reset to 0 for every
                    // loaded row.
                    gview.SetRowCellValue(i, "DS", 0);
                    gview.SetRowCellValue(i, "ROI", list[i].ROI);
                    gview.SetRowCellValue(i, "int", list[i].Interest);
                    gview.SetRowCellValue(i, "Addint", list[i].AddInterest);
                    gview.SetRowCellValue(i, "ROAmt", list[i].RoundOffAmount);
                    gview.SetRowCellValue(i, "NetIn", list[i].NetInterest);
                }
            }
            return true;

        }


        /// <summary>
        /// Same fill as the overload above, but the records come from a table supplied by the
        /// caller instead of the data service, and they replace the grid's rows.
        /// </summary>
        public bool RetriveIntCalDetails(string transId, DataTable dtt, GridControl grid, GridView gview)
        {
            // Records are mapped from the supplied table by DataTableToList, so their property
            // names must match the table's columns for fields to be filled.
            List<C13001_InterestCalculationDetailsEntity> list = new List<C13001_InterestCalculationDetailsEntity>();
            list = GeneralController.DataTableToList<C13001_InterestCalculationDetailsEntity>(dtt);

            DataTable dtGrid = (DataTable)grid.DataSource;
            // The grid is cleared only when there is at least one record. An empty source table
            // therefore leaves the current grid rows in place rather than blanking them.
            if (list.Count > 0)
            {
                dtGrid.Rows.Clear();
                for (int i = 0; i < list.Count; i++)
                {
                    DataRow dr = dtGrid.NewRow();
                    dtGrid.Rows.Add(dr);
                }
                grid.DataSource = dtGrid;

                for (int i = 0; i < list.Count; i++)
                {
                    gview.SetRowCellValue(i, "AType", list[i].AccountType);
                    gview.SetRowCellValue(i, "ANo", list[i].AccountNo);
                    gview.SetRowCellValue(i, "C", list[i].Customer);
                    gview.SetRowCellValue(i, "Acc", list[i].Account);
                    gview.SetRowCellValue(i, "CAcc", list[i].ContraAccount);
                    gview.SetRowCellValue(i, "RowId", list[i].RowId);
                    gview.SetRowCellValue(i, "LICD", list[i].LICDate);
                    gview.SetRowCellValue(i, "TANo", list[i].ToAccountNo);
                    gview.SetRowCellValue(i, "A1", list[i].Amount1);
                    gview.SetRowCellValue(i, "A2", list[i].Amount2);
                    gview.SetRowCellValue(i, "A3", list[i].Amount3);
                    gview.SetRowCellValue(i, "A4", list[i].Amount4);
                    gview.SetRowCellValue(i, "A5", list[i].Amount5);
                    gview.SetRowCellValue(i, "A6", list[i].Amount6);
                    gview.SetRowCellValue(i, "A7", list[i].Amount7);
                    gview.SetRowCellValue(i, "A8", list[i].Amount8);
                    gview.SetRowCellValue(i, "A9", list[i].Amount9);
                    gview.SetRowCellValue(i, "A10", list[i].Amount10);
                    gview.SetRowCellValue(i, "A11", list[i].Amount11);
                    gview.SetRowCellValue(i, "A12", list[i].Amount12);
                    gview.SetRowCellValue(i, "I1", list[i].D1);
                    gview.SetRowCellValue(i, "I2", list[i].D2);
                    gview.SetRowCellValue(i, "I3", list[i].D3);
                    gview.SetRowCellValue(i, "I4", list[i].D4);
                    gview.SetRowCellValue(i, "I5", list[i].D5);
                    gview.SetRowCellValue(i, "I6", list[i].D6);
                    gview.SetRowCellValue(i, "I7", list[i].D7);
                    gview.SetRowCellValue(i, "I8", list[i].D8);
                    gview.SetRowCellValue(i, "I9", list[i].D9);
                    gview.SetRowCellValue(i, "I10", list[i].D10);
                    gview.SetRowCellValue(i, "I11", list[i].D11);
                    gview.SetRowCellValue(i, "I12", list[i].D12);
                    gview.SetRowCellValue(i, "DS", 0);
                    gview.SetRowCellValue(i, "ROI", list[i].ROI);
                    gview.SetRowCellValue(i, "int", list[i].Interest);
                    gview.SetRowCellValue(i, "Addint", list[i].AddInterest);
                    gview.SetRowCellValue(i, "ROAmt", list[i].RoundOffAmount);
                    gview.SetRowCellValue(i, "NetIn", list[i].NetInterest);
                }
            }
            return true;

        }

        /// <summary>
        /// Loads the stored deposit-adjustment rows for a transaction into the deposit grid. The
        /// data-service entity uses underscored property names, for example Deposit_Amount.
        /// </summary>
        public bool RetriveLoanDepositDetail(string TransId, GridControl gviewDeposit, GridView gview)
        {
            List<C13001_LoanDepositDetailsEntity> list = new List<C13001_LoanDepositDetailsEntity>();
            IEnumerable<C13001_LoanDepositDetailsEntity> LstD = objTC.GettingLoanDepositDetails(TransId);

            if (LstD != null)
            {
                list = LstD.ToList();
            }

            // Unlike the interest fill, the deposit grid is always cleared first. A transaction
            // with no stored deposits therefore ends with an empty grid.
            DataTable dtTrig = (DataTable)gviewDeposit.DataSource;
            if (dtTrig.Rows.Count > 0)
            {
                dtTrig.Rows.Clear();
            }
            gviewDeposit.DataSource = dtTrig;
            if (list.Count > 0)
            {
                for (int i = 0; i < list.Count; i++)
                {
                    DataRow dr = dtTrig.NewRow();
                    dtTrig.Rows.Add(dr);
                }
                gviewDeposit.DataSource = dtTrig;
                // Row handle i gets record i. This holds because the table was emptied above and
                // exactly list.Count rows were then added.
                for (int i = 0; i < list.Count; i++)
                {
                    gview.SetRowCellValue(i, "DNo", list[i].DepositNo);
                    gview.SetRowCellValue(i, "DAmt", list[i].Deposit_Amount);
                    gview.SetRowCellValue(i, "DType", list[i].Deposit_Type);
                    gview.SetRowCellValue(i, "MAmt", list[i].Maturity_Amount);
                    gview.SetRowCellValue(i, "SDate", list[i].Start_Date);
                    gview.SetRowCellValue(i, "MDate", list[i].Maturity_Date);
                    gview.SetRowCellValue(i, "AAAmount", list[i].Already_Adjusted_Amount);
                    gview.SetRowCellValue(i, "AAmount", list[i].Adjusted_Amount);
                    gview.SetRowCellValue(i, "ROI", list[i].ROI);
                }
            }
            return true;
        }

        /// <summary>
        /// Does the same as the overload above, but reads from a caller-supplied table mapped to
        /// the SP13001 entity, whose properties have no underscores (DepositAmount rather than
        /// Deposit_Amount).
        /// </summary>
        public bool RetriveLoanDepositDetail(string TransId, DataTable dtt, GridControl gviewDeposit, GridView gview)
        {
            List<SP13001_LoanDepositDetailsEntity> list = new List<SP13001_LoanDepositDetailsEntity>();
            list = GeneralController.DataTableToList<SP13001_LoanDepositDetailsEntity>(dtt);

            DataTable dtDGrid = (DataTable)gviewDeposit.DataSource;
            // The grid is cleared even when the supplied table is empty, so an empty source leaves
            // no deposit rows shown.
            if (dtDGrid.Rows.Count > 0)
            {
                dtDGrid.Rows.Clear();
            }
            gviewDeposit.DataSource = dtDGrid;

            if (list.Count > 0)
            {
                for (int i = 0; i < list.Count; i++)
                {
                    DataRow dr = dtDGrid.NewRow();
                    dtDGrid.Rows.Add(dr);
                }
                gviewDeposit.DataSource = dtDGrid;
                for (int i = 0; i < list.Count; i++)
                {
                    gview.SetRowCellValue(i, "DNo", list[i].DepositNo);
                    gview.SetRowCellValue(i, "DAmt", list[i].DepositAmount);
                    gview.SetRowCellValue(i, "DType", list[i].DepositType);
                    gview.SetRowCellValue(i, "MAmt", list[i].MaturityAmount);
                    gview.SetRowCellValue(i, "SDate", list[i].StartDate);
                    gview.SetRowCellValue(i, "MDate", list[i].MaturityDate);
                    gview.SetRowCellValue(i, "AAAmount", list[i].AlreadyAdjustedAmount);
                    gview.SetRowCellValue(i, "AAmount", list[i].AdjustedAmount);
                    gview.SetRowCellValue(i, "ROI", list[i].ROI);
                }
            }
            return true;
        }

        /// <summary>
        /// Deletes all stored deposit-adjustment rows for the transaction and passes back the
        /// service's result.
        /// </summary>
        public bool DeleteLoanDepositDetails(string TransId)
        {
            return objTC.DeleteLoanDepositDetails(TransId);
        }

        /// <summary>
        /// Saves only the deposit rows that carry a positive adjusted amount. Returns true when at
        /// least one row was sent to the service and false otherwise.
        /// </summary>
        public bool InsertLoanDepositDetail(string TransId, GridControl gridDeposit, bool IsUpdate)
        {
            // On update, the old rows are deleted before the new set is built. If no row then
            // qualifies, the transaction is left with no stored deposit rows and the method
            // returns false.
            if (IsUpdate)
            {
                objTC.DeleteLoanDepositDetails(TransId);
            }
            List<C13001_LoanDepositDetailsEntity> list = new List<C13001_LoanDepositDetailsEntity>();
            DataTable dt = (DataTable)gridDeposit.DataSource;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // A row is kept only when AAmount is neither DBNull nor null and converts to a
                // value above 0. For example, rows with AAmount 500, 0 and empty produce a single
                // entity for the first row.
                if (dt.Rows[i]["AAmount"] != DBNull.Value && dt.Rows[i]["AAmount"] != null &&
                    Convert.ToDecimal(dt.Rows[i]["AAmount"]) > 0)
                {
                    C13001_LoanDepositDetailsEntity obj = new C13001_LoanDepositDetailsEntity();
                    obj.TransId = TransId;
                    obj.DepositNo = string.IsNullOrEmpty(dt.Rows[i]["DNo"].ToString())
                        ? string.Empty
                        : dt.Rows[i]["DNo"].ToString();
                    obj.Deposit_Amount = dt.Rows[i]["DAmt"] is DBNull
                        ? 0
                        : Convert.ToDecimal(dt.Rows[i]["DAmt"]);
                    // The emptiness check uses "DType" and the read uses "Dtype". DataRow lookup
                    // by name falls back to a case-insensitive match, so both reach the same
                    // column as long as no second column differs only in case.
                    obj.Deposit_Type = string.IsNullOrEmpty(dt.Rows[i]["DType"].ToString())
                        ? string.Empty
                        : dt.Rows[i]["Dtype"].ToString();
                    // ROI is kept as text for this entity, so an empty cell is saved as "" rather
                    // than 0.
                    obj.ROI = string.IsNullOrEmpty(dt.Rows[i]["ROI"].ToString()) ? string.Empty : dt.Rows[i]["ROI"].ToString();
                    obj.Maturity_Amount = dt.Rows[i]["MAmt"] is DBNull
                        ? 0
                        : Convert.ToDecimal(dt.Rows[i]["MAmt"]);
                    obj.Already_Adjusted_Amount = dt.Rows[i]["AAAmount"] is DBNull ? 0 : Convert.ToDecimal(dt.Rows[i]["AAAmount"]);
                    obj.Adjusted_Amount = dt.Rows[i]["AAmount"] is DBNull ? 0 : Convert.ToDecimal(dt.Rows[i]["AAmount"]);
                    // Missing start and maturity dates become DateTime.MinValue rather than
                    // failing the conversion.
                    obj.Start_Date = dt.Rows[i]["SDate"] is DBNull ? DateTime.MinValue : Convert.ToDateTime(dt.Rows[i]["SDate"]);
                    obj.Maturity_Date = dt.Rows[i]["MDate"] is DBNull ? DateTime.MinValue : Convert.ToDateTime(dt.Rows[i]["MDate"]);

                    list.Add(obj);
                }
            }

            // The service insert is called only for a non-empty list, so a grid with no positive
            // adjustments makes no insert call.
            if (list.Count > 0)
            {
                objTC.InsertLoanDepositDetails(list);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Saves every row of the ornament grid, with no filter on empty rows, and always returns
        /// true. When IsUpdate is set, the stored ornaments are deleted first, so the grid contents
        /// replace them.
        /// </summary>
        public bool InsertOrnamentsDetail(string TransId, GridControl gridDeposit, bool IsUpdate)
        {
            if (IsUpdate == true)
            {
                objTC.DeleteLoanOrnamentDetails(TransId);
            }
            List<C13001_LoanOrnamentDetailsEntity> list = new List<C13001_LoanOrnamentDetailsEntity>();
            DataTable dt = (DataTable)gridDeposit.DataSource;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                C13001_LoanOrnamentDetailsEntity obj = new C13001_LoanOrnamentDetailsEntity();
                obj.TransId = TransId;
                // The ornament name, weights and description follow the same defaults as above:
                // empty text for missing strings and 0 for DBNull weights.
                obj.OrnamentName = string.IsNullOrEmpty(dt.Rows[i]["ON"].ToString()) ? string.Empty : dt.Rows[i]["ON"].ToString();
                obj.GrossWeight = dt.Rows[i]["GW"] is DBNull ? 0 : Convert.ToDecimal(dt.Rows[i]["GW"]);
                obj.NetWeight = dt.Rows[i]["NWt"] is DBNull ? 0 : Convert.ToDecimal(dt.Rows[i]["NWt"]);
                obj.Description = string.IsNullOrEmpty(dt.Rows[i]["desc"].ToString()) ? string.Empty : dt.Rows[i]["desc"].ToString();

                list.Add(obj);
            }
            // The insert is called even when the grid has no rows, in which case it receives an
            // empty list.
            objTC.InsertLoanOrnamentDetails(list);
            return true;
        }

        /// <summary>
        /// Deletes all stored ornament rows for the transaction and passes back the service's
        /// result.
        /// </summary>
        public bool DeleteOrnamentDetails(string TransId)
        {
            return objTC.DeleteLoanOrnamentDetails(TransId);
        }

        /// <summary>
        /// Loads stored ornaments into the grid and always returns true.
        /// </summary>
        public bool RetriveOrnamentsDetail(string TransId, GridControl grid, GridView gview)
        {
            List<C13001_LoanOrnamentDetailsEntity> list = new List<C13001_LoanOrnamentDetailsEntity>();
            IEnumerable<C13001_LoanOrnamentDetailsEntity> LstL = objTC.GettingLoanOrnamentDetails(TransId);
            // The grid is emptied before the service result is checked, so a null or empty result
            // leaves the ornament grid blank.
            DataTable dtTrig = (DataTable)grid.DataSource;
            if (dtTrig.Rows.Count > 0)
            {
                dtTrig.Rows.Clear();
            }
            grid.DataSource = dtTrig;
            if (LstL != null)
            {
                list = LstL.ToList();
            }

            if (list.Count > 0)
            {
                for (int i = 0; i < list.Count; i++)
                {
                    DataRow dr = dtTrig.NewRow();
                    dtTrig.Rows.Add(dr);
                }
                grid.DataSource = dtTrig;
                // Each of the four columns is written through the view at handle i. Handle i
                // matches record i only because the table was cleared and then refilled with
                // exactly list.Count blank rows.
                for (int i = 0; i < list.Count; i++)
                {
                    gview.SetRowCellValue(i, "ON", list[i].OrnamentName);
                    gview.SetRowCellValue(i, "GW", list[i].GrossWeight);
                    gview.SetRowCellValue(i, "NWt", list[i].NetWeight);
                    gview.SetRowCellValue(i, "desc", list[i].Description);
                }
            }
            return true;
        }

        #endregion
    }
}
