/*
 * Copies each row of the loan-import grid dgvWinGrid into the dtData table, checks the grid for
 * repeated account numbers, binds a lookup editor to a single placeholder entry, and computes a
 * periodic installment. GetRowIndex renumbers the grid's RI column and rebuilds dtData from
 * nothing, so dtData reflects the grid only as of the latest call. VerifyRepeatedRows marks the
 * first repeated account number it finds with cell error text and reports the result as a bool.
 * Deleting grid rows passes the grid to objTC.LoadSerial, and editing lueTabs sets the form-level
 * IsTabeValueChange flag. VerifyMemberSeries passes its arguments through to objTC.
 */
#region Using

using System;
using System.Data;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;
using System.Data.OleDb;
using System.Data.SqlClient;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraNavBar;
using DevExpress.XtraPrinting;
using DevExpress.XtraTreeList;


using System.Net.Http;
using System.Net.Http.Headers;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;


using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;

using System.Drawing.Text;
using Entities;

#endregion


namespace BRAROLIO
{
    public partial class FrmImportAllLoans : DevExpress.XtraEditors.XtraForm   
    {
        #region User Defined Functions


        /// <summary>
        /// Rebuilds dtData from the grid. It walks every grid row except the last one, which in a
        /// DataGridView that lets users add rows is the empty new-row line. Empty cells get
        /// defaults: "" for text, 0 for numbers and DateTime.Now for dates. Text that cannot be
        /// converted throws out of this method, because nothing here catches the exception.
        /// </summary>
        public void GetRowIndex()
        {
            if (dtData.Rows.Count > 0)
            {
                // Only the rows are cleared and dtData keeps its columns, so calling this again
                // replaces the previous copy instead of appending a second one.
                dtData.Rows.Clear();
            }
            if (dgvWinGrid.Rows.Count > 0)
            {
                for (int i = 0; i < dgvWinGrid.Rows.Count - 1; i++)
                {
                    dgvWinGrid.Rows[i].Cells["RI"].Value = "";
                    // Writes the 1-based position back into the grid before the row is read, so
                    // the third row (i = 2) gets 3. The RowIndex read below therefore picks up
                    // this new number rather than an older one.
                    dgvWinGrid.Rows[i].Cells["RI"].Value = Convert.ToInt64(i + 1);

                    DataRow dr = dtData.NewRow();

                    // No grid column supplies ExecutiveID, so it is always written as an empty
                    // string.
                    dr["ExecutiveID"] = "";
                    dr["RowIndex"] = dgvWinGrid.Rows[i].Cells["RI"].Value == DBNull.Value || dgvWinGrid.Rows[i].Cells["RI"].Value == null ? 0 : Convert.ToInt64(dgvWinGrid.Rows[i].Cells["RI"].Value);
                    // An empty date cell becomes the moment of this call, so two calls can store
                    // different defaults for the same blank cell.
                    dr["Date"] = dgvWinGrid.Rows[i].Cells["D"].Value == DBNull.Value || dgvWinGrid.Rows[i].Cells["D"].Value == null ? DateTime.Now : Convert.ToDateTime(dgvWinGrid.Rows[i].Cells["D"].Value);
                    dr["Loan Date"] = dgvWinGrid.Rows[i].Cells["LD"].Value == DBNull.Value || dgvWinGrid.Rows[i].Cells["LD"].Value == null ? DateTime.Now : Convert.ToDateTime(dgvWinGrid.Rows[i].Cells["LD"].Value);
                    dr["Branch"] = dgvWinGrid.Rows[i].Cells["B"].Value == DBNull.Value || dgvWinGrid.Rows[i].Cells["B"].Value == null ? "" : Convert.ToString(dgvWinGrid.Rows[i].Cells["B"].Value);
                    dr["Loan Type"] = dgvWinGrid.Rows[i].Cells["LT"].Value == DBNull.Value || dgvWinGrid.Rows[i].Cells["LT"].Value == null ? "" : Convert.ToString(dgvWinGrid.Rows[i].Cells["LT"].Value);
                    dr["MemberShipNo"] = dgvWinGrid.Rows[i].Cells["MNo"].Value == DBNull.Value || dgvWinGrid.Rows[i].Cells["MNo"].Value == null ? "" : Convert.ToString(dgvWinGrid.Rows[i].Cells["MNo"].Value);
                    dr["Name"] = dgvWinGrid.Rows[i].Cells["N"].Value == DBNull.Value || dgvWinGrid.Rows[i].Cells["N"].Value == null ? "" : Convert.ToString(dgvWinGrid.Rows[i].Cells["N"].Value);
                    dr["Director"] = dgvWinGrid.Rows[i].Cells["Dir"].Value == DBNull.Value || dgvWinGrid.Rows[i].Cells["Dir"].Value == null ? "" : Convert.ToString(dgvWinGrid.Rows[i].Cells["Dir"].Value);
                    dr["Account No"] = dgvWinGrid.Rows[i].Cells["ANO"].Value == DBNull.Value || dgvWinGrid.Rows[i].Cells["ANO"].Value == null ? "" : Convert.ToString(dgvWinGrid.Rows[i].Cells["ANO"].Value);
                    // EMI Type is read from the cell's Tag and not its Value, with "1" when the
                    // Tag is unset. Interest Rate, Interest Type, Season and FarmType are also
                    // taken from Tag.
                    dr["EMI Type"] = dgvWinGrid.Rows[i].Cells["EMIT"].Tag == DBNull.Value || dgvWinGrid.Rows[i].Cells["EMIT"].Tag == null ? "1" : Convert.ToString(dgvWinGrid.Rows[i].Cells["EMIT"].Tag);
                    // Only null or DBNull falls back to 0 here. A cell holding "" reaches
                    // Convert.ToDecimal, which throws a FormatException.
                    dr["Loan Amount"] = dgvWinGrid.Rows[i].Cells["LAmt"].Value == DBNull.Value || dgvWinGrid.Rows[i].Cells["LAmt"].Value == null ? 0.0m : Convert.ToDecimal(dgvWinGrid.Rows[i].Cells["LAmt"].Value);
                    dr["Tenure"] = dgvWinGrid.Rows[i].Cells["T"].Value == DBNull.Value || dgvWinGrid.Rows[i].Cells["T"].Value == null ? 0.0m : Convert.ToDecimal(dgvWinGrid.Rows[i].Cells["T"].Value);
                    dr["Interest Rate"] = dgvWinGrid.Rows[i].Cells["IR"].Tag == DBNull.Value || dgvWinGrid.Rows[i].Cells["IR"].Tag == null ? "" : Convert.ToString(dgvWinGrid.Rows[i].Cells["IR"].Tag);
                    dr["Interest Type"] = dgvWinGrid.Rows[i].Cells["IT"].Tag == DBNull.Value || dgvWinGrid.Rows[i].Cells["IT"].Tag == null ? "1" : Convert.ToString(dgvWinGrid.Rows[i].Cells["IT"].Tag);
                    dr["EMI Date"] = dgvWinGrid.Rows[i].Cells["ED"].Value == DBNull.Value || dgvWinGrid.Rows[i].Cells["ED"].Value == null ? DateTime.Now : Convert.ToDateTime(dgvWinGrid.Rows[i].Cells["ED"].Value);
                    dr["EMI"] = dgvWinGrid.Rows[i].Cells["E"].Value == DBNull.Value || dgvWinGrid.Rows[i].Cells["E"].Value == null ? 0.0m : Convert.ToDecimal(dgvWinGrid.Rows[i].Cells["E"].Value);
                    dr["Round Off EMI"] = dgvWinGrid.Rows[i].Cells["REMI"].Value == DBNull.Value || dgvWinGrid.Rows[i].Cells["REMI"].Value == null ? 0.0m : Convert.ToDecimal(dgvWinGrid.Rows[i].Cells["REMI"].Value);
                    dr["Opening Principle"] = dgvWinGrid.Rows[i].Cells["OB"].Value == DBNull.Value || dgvWinGrid.Rows[i].Cells["OB"].Value == null ? 0.0m : Convert.ToDecimal(dgvWinGrid.Rows[i].Cells["OB"].Value);
                    dr["Paid Principle"] = dgvWinGrid.Rows[i].Cells["PP"].Value == DBNull.Value || dgvWinGrid.Rows[i].Cells["PP"].Value == null ? 0.0m : Convert.ToDecimal(dgvWinGrid.Rows[i].Cells["PP"].Value);
                    dr["Paid Interest"] = dgvWinGrid.Rows[i].Cells["IP"].Value == DBNull.Value || dgvWinGrid.Rows[i].Cells["IP"].Value == null ? 0.0m : Convert.ToDecimal(dgvWinGrid.Rows[i].Cells["IP"].Value);
                    dr["Last IntCalDate"] = dgvWinGrid.Rows[i].Cells["LID"].Value == DBNull.Value || dgvWinGrid.Rows[i].Cells["LID"].Value == null ? DateTime.Now : Convert.ToDateTime(dgvWinGrid.Rows[i].Cells["LID"].Value);
                    
                    dr["Round Off Principle"] = dgvWinGrid.Rows[i].Cells["ROP"].Value == DBNull.Value || dgvWinGrid.Rows[i].Cells["ROP"].Value == null ? 0.0m : Convert.ToDecimal(dgvWinGrid.Rows[i].Cells["ROP"].Value);
                    dr["Round Off Interest"] = dgvWinGrid.Rows[i].Cells["ROI"].Value == DBNull.Value || dgvWinGrid.Rows[i].Cells["ROI"].Value == null ? 0.0m : Convert.ToDecimal(dgvWinGrid.Rows[i].Cells["ROI"].Value);
                    
                    dr["Remarks"] = dgvWinGrid.Rows[i].Cells["RM"].Value == DBNull.Value || dgvWinGrid.Rows[i].Cells["RM"].Value == null ? "" : Convert.ToString(dgvWinGrid.Rows[i].Cells["RM"].Value);
                    // A row without a RowID gets a new Guid string. That value is stored only in
                    // dtData and never written back to the grid, so each call generates a
                    // different id for that row.
                    dr["RowID"] = dgvWinGrid.Rows[i].Cells["RowID"].Value == DBNull.Value || dgvWinGrid.Rows[i].Cells["RowID"].Value == null ? Guid.NewGuid().ToString() : Convert.ToString(dgvWinGrid.Rows[i].Cells["RowID"].Value);
                    // TypeID comes from the form-level LoanType and is the same for every row
                    // copied in one call.
                    dr["TypeID"] = LoanType;
                    dr["CurrencyID"] = dgvWinGrid.Rows[i].Cells["CurrencyID"].Value == DBNull.Value || dgvWinGrid.Rows[i].Cells["CurrencyID"].Value == null ? "" : Convert.ToString(dgvWinGrid.Rows[i].Cells["CurrencyID"].Value);
                    dr["MemNoID"] = dgvWinGrid.Rows[i].Cells["MemNoID"].Value == DBNull.Value || dgvWinGrid.Rows[i].Cells["MemNoID"].Value == null ? "" : Convert.ToString(dgvWinGrid.Rows[i].Cells["MemNoID"].Value);
                    dr["MemNameID"] = dgvWinGrid.Rows[i].Cells["MemNameID"].Value == DBNull.Value || dgvWinGrid.Rows[i].Cells["MemNameID"].Value == null ? "" : Convert.ToString(dgvWinGrid.Rows[i].Cells["MemNameID"].Value);
                    dr["LoantypeID"] = dgvWinGrid.Rows[i].Cells["LoantypeID"].Value == DBNull.Value || dgvWinGrid.Rows[i].Cells["LoantypeID"].Value == null ? "" : Convert.ToString(dgvWinGrid.Rows[i].Cells["LoantypeID"].Value);
                    dr["IntRateID"] = dgvWinGrid.Rows[i].Cells["IntRateID"].Value == DBNull.Value || dgvWinGrid.Rows[i].Cells["IntRateID"].Value == null ? "" : Convert.ToString(dgvWinGrid.Rows[i].Cells["IntRateID"].Value);
                    dr["DirectorID"] = dgvWinGrid.Rows[i].Cells["DirectorID"].Value == DBNull.Value || dgvWinGrid.Rows[i].Cells["DirectorID"].Value == null ? "" : Convert.ToString(dgvWinGrid.Rows[i].Cells["DirectorID"].Value);
                    dr["BranchID"] = dgvWinGrid.Rows[i].Cells["BranchID"].Value == DBNull.Value || dgvWinGrid.Rows[i].Cells["BranchID"].Value == null ? "" : Convert.ToString(dgvWinGrid.Rows[i].Cells["BranchID"].Value);

                    dr["Amount1"] = dgvWinGrid.Rows[i].Cells["Amount1"].Value == DBNull.Value || dgvWinGrid.Rows[i].Cells["Amount1"].Value == null ? 0.0m : Convert.ToDecimal(dgvWinGrid.Rows[i].Cells["Amount1"].Value);
                    dr["Date1"] = dgvWinGrid.Rows[i].Cells["Date1"].Value == DBNull.Value || dgvWinGrid.Rows[i].Cells["Date1"].Value == null ? DateTime.Now : Convert.ToDateTime(dgvWinGrid.Rows[i].Cells["Date1"].Value);
                    dr["Amount2"] = dgvWinGrid.Rows[i].Cells["Amount2"].Value == DBNull.Value || dgvWinGrid.Rows[i].Cells["Amount2"].Value == null ? 0.0m : Convert.ToDecimal(dgvWinGrid.Rows[i].Cells["Amount2"].Value);
                    dr["Date2"] = dgvWinGrid.Rows[i].Cells["Date2"].Value == DBNull.Value || dgvWinGrid.Rows[i].Cells["Date2"].Value == null ? DateTime.Now : Convert.ToDateTime(dgvWinGrid.Rows[i].Cells["Date2"].Value);
                    dr["Amount3"] = dgvWinGrid.Rows[i].Cells["Amount3"].Value == DBNull.Value || dgvWinGrid.Rows[i].Cells["Amount3"].Value == null ? 0.0m : Convert.ToDecimal(dgvWinGrid.Rows[i].Cells["Amount3"].Value);
                    dr["Date3"] = dgvWinGrid.Rows[i].Cells["Date3"].Value == DBNull.Value || dgvWinGrid.Rows[i].Cells["Date3"].Value == null ? DateTime.Now : Convert.ToDateTime(dgvWinGrid.Rows[i].Cells["Date3"].Value);
                    dr["Amount4"] = dgvWinGrid.Rows[i].Cells["Amount4"].Value == DBNull.Value || dgvWinGrid.Rows[i].Cells["Amount4"].Value == null ? 0.0m : Convert.ToDecimal(dgvWinGrid.Rows[i].Cells["Amount4"].Value);
                    dr["Date4"] = dgvWinGrid.Rows[i].Cells["Date4"].Value == DBNull.Value || dgvWinGrid.Rows[i].Cells["Date4"].Value == null ? DateTime.Now : Convert.ToDateTime(dgvWinGrid.Rows[i].Cells["Date4"].Value);
                    dr["Amount5"] = dgvWinGrid.Rows[i].Cells["Amount5"].Value == DBNull.Value || dgvWinGrid.Rows[i].Cells["Amount5"].Value == null ? 0.0m : Convert.ToDecimal(dgvWinGrid.Rows[i].Cells["Amount5"].Value);
                    dr["Date5"] = dgvWinGrid.Rows[i].Cells["Date5"].Value == DBNull.Value || dgvWinGrid.Rows[i].Cells["Date5"].Value == null ? DateTime.Now : Convert.ToDateTime(dgvWinGrid.Rows[i].Cells["Date5"].Value);
                    dr["OldAccountNo"] = dgvWinGrid.Rows[i].Cells["OANO"].Value == DBNull.Value || dgvWinGrid.Rows[i].Cells["OANO"].Value == null ? "" : Convert.ToString(dgvWinGrid.Rows[i].Cells["OANO"].Value);
                    // Unlike the other numeric columns, PaidPenal and OpeningPenalInterest also
                    // treat an empty-string cell as 0, so a blank text value here does not throw.
                    dr["PaidPenal"] = dgvWinGrid.Rows[i].Cells["PPNLTY"].Value == DBNull.Value || dgvWinGrid.Rows[i].Cells["PPNLTY"].Value == null || Convert.ToString(dgvWinGrid.Rows[i].Cells["PPNLTY"].Value) == "" ? 0.0m : Convert.ToDecimal(dgvWinGrid.Rows[i].Cells["PPNLTY"].Value);
                    dr["OpeningPenalInterest"] = dgvWinGrid.Rows[i].Cells["OPInt"].Value == DBNull.Value || dgvWinGrid.Rows[i].Cells["OPInt"].Value == null || Convert.ToString(dgvWinGrid.Rows[i].Cells["OPInt"].Value) == "" ? 0.0m : Convert.ToDecimal(dgvWinGrid.Rows[i].Cells["OPInt"].Value);
                    dr["Season"] = dgvWinGrid.Rows[i].Cells["SSN"].Tag == DBNull.Value || dgvWinGrid.Rows[i].Cells["SSN"].Tag == null ? "" : Convert.ToString(dgvWinGrid.Rows[i].Cells["SSN"].Tag);
                    dr["FarmType"] = dgvWinGrid.Rows[i].Cells["FMType"].Tag == DBNull.Value || dgvWinGrid.Rows[i].Cells["FMType"].Tag == null ? "" : Convert.ToString(dgvWinGrid.Rows[i].Cells["FMType"].Tag);

                    // These assignments replace the Date1 to Date5 values set above, so dtData
                    // ends up holding the LICDate1 to LICDate5 cells. The earlier reads of the
                    // Date cells still run and can still throw on text that cannot be converted.
                    dr["Date1"] = dgvWinGrid.Rows[i].Cells["LICDate1"].Value == DBNull.Value || dgvWinGrid.Rows[i].Cells["LICDate1"].Value == null ? DateTime.Now : Convert.ToDateTime(dgvWinGrid.Rows[i].Cells["LICDate1"].Value);
                    dr["Date2"] = dgvWinGrid.Rows[i].Cells["LICDate2"].Value == DBNull.Value || dgvWinGrid.Rows[i].Cells["LICDate2"].Value == null ? DateTime.Now : Convert.ToDateTime(dgvWinGrid.Rows[i].Cells["LICDate2"].Value);
                    dr["Date3"] = dgvWinGrid.Rows[i].Cells["LICDate3"].Value == DBNull.Value || dgvWinGrid.Rows[i].Cells["LICDate3"].Value == null ? DateTime.Now : Convert.ToDateTime(dgvWinGrid.Rows[i].Cells["LICDate3"].Value);
                    dr["Date4"] = dgvWinGrid.Rows[i].Cells["LICDate4"].Value == DBNull.Value || dgvWinGrid.Rows[i].Cells["LICDate4"].Value == null ? DateTime.Now : Convert.ToDateTime(dgvWinGrid.Rows[i].Cells["LICDate4"].Value);
                    dr["Date5"] = dgvWinGrid.Rows[i].Cells["LICDate5"].Value == DBNull.Value || dgvWinGrid.Rows[i].Cells["LICDate5"].Value == null ? DateTime.Now : Convert.ToDateTime(dgvWinGrid.Rows[i].Cells["LICDate5"].Value);

                    // These columns have no grid source and get fixed defaults. PenalIntRate and
                    // the five EMIBalance columns are always zero.
                    dr["Purpose"] = "";
                    dr["Security"] = "";
                    dr["PenalIntRate"] = 0.00m;
                    dr["PenalLastIntCalDate"] = dgvWinGrid.Rows[i].Cells["PLID"].Value == DBNull.Value || dgvWinGrid.Rows[i].Cells["PLID"].Value == null ? DateTime.Now : Convert.ToDateTime(dgvWinGrid.Rows[i].Cells["PLID"].Value);
                    dr["EMIBalance1"] = 0.00m;
                    dr["EMIBalance2"] = 0.00m;
                    dr["EMIBalance3"] = 0.00m;
                    dr["EMIBalance4"] = 0.00m;
                    dr["EMIBalance5"] = 0.00m;
                    dr["PenalIntType"] = dgvWinGrid.Rows[i].Cells["PIT"].Value == DBNull.Value || dgvWinGrid.Rows[i].Cells["PIT"].Value == null ? "" : Convert.ToString(dgvWinGrid.Rows[i].Cells["PIT"].Value);
                    // Each row is added right after it is filled, so an exception in a later row
                    // leaves dtData holding only the rows before it.
                    dtData.Rows.Add(dr);
                }
            }
        }
        /// <summary>
        /// Returns true when no account number (ANO) repeats among the grid rows except the last.
        /// It stops at the first repeat, sets that row's error text and returns false. Matching is
        /// an exact string comparison, so "101" and "101 " count as different. For example, the ANO
        /// values 101, 102, 101 followed by the new-row line mark row 2 and return false. Rows
        /// after that one keep whatever error text they had from earlier calls.
        /// </summary>
        public bool VerifyRepeatedRows(DataGridView gvView)
        {
            try
            {

                List<string> lstRowIndexes = new List<string>();
                // Row 0 seeds the list and is never marked itself, so a repeat is always reported
                // on the later of the two rows. A null ANO value is read as an empty string, so every
                // row is checked. An empty grid throws here; the catch then returns false.
                lstRowIndexes.Add(Convert.ToString(gvView.Rows[0].Cells["ANO"].Value));
                // Uses the same Count - 1 bound as GetRowIndex, so the last grid row is not
                // checked.
                for (int i = 1; i < gvView.Rows.Count - 1; i++)
                {

                    // The error is cleared before the check, so a row that has been corrected
                    // since the last call loses its old mark.
                    gvView.Rows[i].Cells["ANO"].ErrorText = "";

                    string RowID = Convert.ToString(gvView.Rows[i].Cells["ANO"].Value);

                    // Contains scans the whole list, so n rows take about n²/2 string comparisons
                    // in the worst case.
                    if (lstRowIndexes.Contains(RowID) == false)
                    {
                        lstRowIndexes.Add(RowID);
                        gvView.Rows[i].Cells["ANO"].ErrorText = "";
                    }
                    else
                    {
                        gvView.Rows[i].Cells["ANO"].ErrorText = "Already AccountNo Exisits";
                        return false;
                    }
                }
            }
            catch (Exception ex)
            {
                // The message is discarded. Any exception, such as a missing ANO column, returns
                // the same false as a duplicate, so a caller cannot tell the two cases apart.
                ex.Message.ToString();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Binds cmb to a list holding one entry whose Id and Name are both "SELECT". The editor
        /// then shows and selects that placeholder, and nothing else can be picked from this list.
        /// </summary>
        public void LoadTypes(DevExpress.XtraEditors.LookUpEdit cmb)
        {
            List<Entities.MaterInfoEntity> ObjInfo = new List<MaterInfoEntity>();

            Entities.MaterInfoEntity ObjcInfo = new MaterInfoEntity();

            Entities.MaterInfoEntity ObjInfoE = new Entities.MaterInfoEntity();

            Entities.MaterInfoEntity ObjInfoET = new Entities.MaterInfoEntity();

            Entities.MaterInfoEntity ObjInfoETD = new Entities.MaterInfoEntity();

            Entities.MaterInfoEntity ObjInfoEA = new Entities.MaterInfoEntity();

            ObjcInfo.Id = "SELECT";

            ObjcInfo.Name = "SELECT";

            // Insert at index 0 makes the placeholder ObjInfo[0], which is the entry selected
            // below.
            ObjInfo.Insert(0, ObjcInfo);

            cmb.Properties.DisplayMember = "Name";

            cmb.Properties.ValueMember = "Id";

            cmb.Properties.DataSource = ObjInfo;
            // PopulateColumns builds the dropdown columns from the bound entity's properties.
            // ForceInitialize makes the editor apply the data source now, before EditValue is
            // assigned.
            cmb.Properties.PopulateColumns();
            cmb.Properties.ForceInitialize();

            // Setting EditValue to the placeholder's Id ("SELECT") selects it through ValueMember.
            // NullText shows the same word if EditValue is later cleared.
            cmb.EditValue = ObjInfo[0].Id;
            cmb.Properties.NullText = "SELECT";
        }
        

        #endregion

        #region Events
        /// <summary>
        /// Runs after rows leave the grid and hands the grid to objTC.LoadSerial. Any exception is
        /// swallowed so that a failure there does not interrupt the removal.
        /// </summary>
        private void dgvWinGrid_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            try
            {

                objTC.LoadSerial(dgvWinGrid);

            }
            catch (Exception ex)
            {

                ex.Message.ToString();

            }
        }


        private void lblTabs_Leave(object sender, EventArgs e)
        {

        }

        private void lueTabs_EditValueChanged(object sender, EventArgs e)
        {
            // Nothing shown here resets this flag, so once set it stays true until other code
            // clears it.
            IsTabeValueChange = true;
        }

        private void lueTabs_Leave(object sender, EventArgs e)
        {

        }


        #endregion


        /// <summary>
        /// 1 when the account number in row RowIndex does not follow the series set for the type
        /// and branch on that date; 0 otherwise.
        /// </summary>
        private int VerifyMemberSeries(int RowIndex, string AccountNo, DateTime dtDate, string AccountType, string Branch)
        {
            // RowIndex is not passed on. The result comes entirely from objTC.VerifyMemberSeries
            // with the other four arguments.
            return objTC.VerifyMemberSeries(AccountNo, dtDate, AccountType, Branch);
        }


        /// <summary>
        /// Computes the installment for principal P at an annual percentage rate r over n periods,
        /// where m is the number of periods per year.
        /// </summary>
        private decimal calEmiAmount(decimal P, decimal r, decimal n, int m)
        {
            decimal emi = 0;
            // Turns the percentage into a per-period fraction: r = 12 and m = 12 give 0.01. If m
            // is 0, the decimal division throws DivideByZeroException.
            r = r / (m * 100);
            // Uses EMI = P·r·(1+r)^n / ((1+r)^n − 1). The power is computed in double and
            // converted back, so the result carries double precision. For P = 120000 and r = 0.01
            // with n = 12, (1.01)^12 ≈ 1.126825, which gives about 1200 × 8.88488 ≈ 10661.86.
            if (r > 0)
                emi = (P * r * Convert.ToDecimal(Math.Pow(1 + Convert.ToDouble(r), Convert.ToDouble(n))) / (Convert.ToDecimal(Math.Pow(1 + Convert.ToDouble(r), Convert.ToDouble(n))) - 1));
            else if (r == 0 && n > 0)
                emi = P / n;
            // With a zero rate the principal is split evenly, so 120000 over 12 periods gives
            // 10000. A negative rate, or a zero rate with n ≤ 0, falls through and returns 0.
            return emi;
        }
    }
}
