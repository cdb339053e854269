/*
 * Imports deposit data from an Excel worksheet into one of four grids on this form, matching each
 * sheet row against existing records and marking problems on grid cells instead of stopping.
 * btnBrowse picks the mode from the checkboxes, calls EXcel2Method to choose a file and read its
 * sheet named Sheet, then fills the matching grid row by row. Resolved ids go into cell Tags or
 * hidden id columns while visible cells keep the sheet's text, and each cell's ErrorText carries
 * its validation message. Lookups use per-import controller queries, the member list loaded in the
 * constructor, and FrmMainForm.lstMDEnt filtered by MasterType. For new accounts, ISDepositType
 * decides which extra columns are read and how maturity values are derived.
 */
using System;
using System.Data.OleDb;
using System.IO;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
using System.Net.Http;
using Entities;
using Newtonsoft.Json;

namespace BRAROLIO
{
    public partial class FrmImportAllDeposits : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Controller behind every database read in this form: the lookup loading in the
        /// constructor, the detail tables fetched per import and the account-series check.
        /// </summary>
        TransactionController objTC = new TransactionController();
        /// <summary>
        /// Account rows fetched by the paid-details import; each sheet AccountNo is compared,
        /// ignoring case, with its AccountNoName column, and refreshed on every paid-details
        /// import.
        /// </summary>
        DataTable dtRDDetails = new DataTable();
        /// <summary>
        /// Deposit rows fetched for the nominee import and matched on their DepostNoName column;
        /// replaced on each nominee import.
        /// </summary>
        DataTable dtNomineeDetails = new DataTable();
        /// <summary>
        /// Filled by the same controller query as the nominee table but held separately for the
        /// interest-adjustment import, where both the source and the destination account are
        /// matched against it.
        /// </summary>
        DataTable dtIntAdjust = new DataTable();
        /// <summary>
        /// Members loaded when the form is built; a new-account row takes its member RowId and Name
        /// from the entry whose MemberShipNo equals the membership id held in that row's MNo tag.
        /// </summary>
        List<C130001_MemberShipDetailsEntity> LstEnty = new List<C130001_MemberShipDetailsEntity>();
        /// <summary>
        /// Selects the deposit kind for the new-account import: DD, FD, SD, RD, PD and Thirft each
        /// switch columns on or off, and any other value, including the starting empty one, takes
        /// the Director path.
        /// </summary>
        string ISDepositType = string.Empty;

        public FrmImportAllDeposits()
        {
            // Must run first so the lookup editors filled below already exist.
            InitializeComponent();
            // btnBrowse gives each new account the deposit account (master 1001) and type (New, as
            // FrmDeposits starts) chosen here, and looks each member's name up in LstEnty.
            objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1001, lueLoanType, TransType);
            // Fills the deposit-type editor from the same list FrmDeposits uses; its selected
            // value is copied into every new-account row's TypeID.
            FrmDeposits.LoadDepositTypes(luedepositType);
            // Defaults the selection to the entry whose value is "1", so an import made without
            // touching this editor still gives each row a TypeID.
            luedepositType.EditValue = "1";
            // Read once when the form is built; btnBrowse only searches this list and does not
            // query members again per row.
            LstEnty = objTC.GetAllMemberShipDetalis();
        }
        /// <summary>
        /// Only the first checked box among paid details, nominee details and interest adjustment
        /// counts; with none checked the file is read as new deposit accounts. Each branch reads
        /// the file before showing the wait form and clearing its grid, so cancelling the file
        /// dialog leaves the grid as it was.
        /// </summary>
        private void btnBrowse_Click(object sender, EventArgs e)
        {
            // Replaced by whatever EXcel2Method returns: null means no file was chosen and nothing
            // happens, while an empty table after a read error still clears the grid and adds no
            // rows.
            DataTable dt = new DataTable();

            if (chkPaidDetails.Checked)
            {
                dt = EXcel2Method();
                if (dt != null)
                {
                    try
                    {
                        // Shown only once a file has been read; every path out of this try closes
                        // it again, including the catch below.
                        SplashScreenManager.ShowForm(this, typeof(WaitForm1), true, true, false);                      
                        // Loaded after the file is read but before the grid is cleared; if this
                        // query throws, the catch closes the wait form and shows the message, and
                        // the grid keeps its earlier rows.
                        dtRDDetails = objTC.GetRDDetails();                       
                        // Rows are addressed by index i below, so the grid must start empty for
                        // Rows[i] to be the row just added.
                        dgvPaidDetails.Rows.Clear();
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            // One grid row per sheet row, in sheet order; rows with errors are
                            // kept and only marked.
                            dgvPaidDetails.Rows.Add();
                            // A blank or bad Date is flagged on its cell and the loop goes on.
                            try
                            {
                                dgvPaidDetails.Rows[i].Cells["D"].Value = Convert.ToDateTime(dt.Rows[i]["Date"]);
                            }
                            catch
                            {
                                dgvPaidDetails.Rows[i].Cells["D"].ErrorText = "Please Enter Valid Date";
                            }
                            // Convert.ToString turns a DBNull cell into an empty string, so a
                            // blank AccountNo reaches the empty-string test below. A missing
                            // AccountNo column throws here, outside the inner try, and aborts the
                            // whole import through the outer catch.
                            dgvPaidDetails.Rows[i].Cells["ANO"].Value = Convert.ToString(dt.Rows[i]["AccountNo"]);
                            try
                            {
                                bool chk = false;
                                if (dgvPaidDetails.Rows[i].Cells["ANO"].Value != System.DBNull.Value && dgvPaidDetails.Rows[i].Cells["ANO"].Value != null)
                                {
                                    if (dgvPaidDetails.Rows[i].Cells["ANO"].Value.ToString() != String.Empty )
                                    {
                                        // Scans every fetched row and does not stop at a match, so
                                        // if two rows share the same AccountNoName the later row's
                                        // values are the ones kept.
                                        for (int j = 0; j < dtRDDetails.Rows.Count; j++)
                                        {
                                            // Both sides go through ToUpper, so "rd12" in the
                                            // sheet matches "RD12" in the table.
                                            if (Convert.ToString(dgvPaidDetails.Rows[i].Cells["ANO"].Value).ToUpper() == Convert.ToString(dtRDDetails.Rows[j]["AccountNoName"]).ToUpper())
                                            {
                                                chk = true;
                                                // The visible cell keeps the sheet text while the
                                                // Tag holds the account's AccountNo id; the name and
                                                // deposit cells below follow the same value and Tag
                                                // split.
                                                dgvPaidDetails.Rows[i].Cells["ANO"].Tag = Convert.ToString(dtRDDetails.Rows[j]["AccountNo"]);
                                                dgvPaidDetails.Rows[i].Cells["C"].Value = Convert.ToString(dtRDDetails.Rows[j]["Name"]);
                                                dgvPaidDetails.Rows[i].Cells["C"].Tag = Convert.ToString(dtRDDetails.Rows[j]["NameID"]);
                                                dgvPaidDetails.Rows[i].Cells["AI"].Value = Convert.ToString(dtRDDetails.Rows[j]["DepositName"]);
                                                dgvPaidDetails.Rows[i].Cells["AI"].Tag = Convert.ToString(dtRDDetails.Rows[j]["DepositID"]);
                                                dgvPaidDetails.Rows[i].Cells["TID"].Value = Convert.ToString(dtRDDetails.Rows[j]["TransId"]);
                                                try
                                                {
                                                    // The date is rechecked against this account, so any
                                                    // earlier flag is cleared first. A Date that failed
                                                    // to convert left the cell unset, so the else branch
                                                    // flags it again.
                                                    dgvPaidDetails.Rows[i].Cells["D"].ErrorText = "";
                                                    if (dgvPaidDetails.Rows[i].Cells["D"].Value != System.DBNull.Value && dgvPaidDetails.Rows[i].Cells["D"].Value != null)
                                                    {
                                                        // Only a strictly earlier payment date fails: a
                                                        // payment on the 5th for an account opened on the
                                                        // 10th of the same month is flagged, while one on
                                                        // the opening day itself passes.
                                                        if (Convert.ToDateTime(dgvPaidDetails.Rows[i].Cells["D"].Value) < Convert.ToDateTime(dtRDDetails.Rows[j]["OpenDate"]))
                                                        {
                                                            dgvPaidDetails.Rows[i].Cells["D"].ErrorText = "Please Enter Valid Date";
                                                        }
                                                       
                                                    } 
                                                    else
                                                    {
                                                        dgvPaidDetails.Rows[i].Cells["D"].ErrorText = "Please Enter Valid Date";
                                                    }
                                                 
                                                }
                                                catch
                                                {
                                                    dgvPaidDetails.Rows[i].Cells["D"].ErrorText = "Please Enter Valid Date";
                                                }

                                            }
                                        }
                                        // No fetched row matched, so the Tag is emptied and the
                                        // account cell flagged.
                                        if (chk == false)
                                        {
                                            dgvPaidDetails.Rows[i].Cells["ANO"].Tag = "";
                                            dgvPaidDetails.Rows[i].Cells["ANO"].ErrorText = "Please Enter AccountNo";
                                        }
                                    }
                                    else
                                    {
                                        dgvPaidDetails.Rows[i].Cells["ANO"].Tag = "";
                                        dgvPaidDetails.Rows[i].Cells["ANO"].ErrorText = "Please Enter AccountNo";
                                    }
                                }
                                else
                                {
                                    dgvPaidDetails.Rows[i].Cells["ANO"].Tag = "";
                                    dgvPaidDetails.Rows[i].Cells["ANO"].ErrorText = "Please Enter AccountNo";
                                }
                            }
                            catch
                            {
                                // Any exception while matching, such as a column missing from the
                                // fetched table, is treated as an unknown account rather than
                                // stopping the import.
                                dgvPaidDetails.Rows[i].Cells["ANO"].Tag = "";
                                dgvPaidDetails.Rows[i].Cells["ANO"].ErrorText = "Please Enter AccountNo";
                            }
                            try
                            {
                                // The amount is shown even when invalid so the user sees what the
                                // sheet held; zero and negative values are flagged, and a
                                // non-numeric, blank or missing Amount becomes 0 and is flagged.
                                dgvPaidDetails.Rows[i].Cells["Amt"].Value = Convert.ToDecimal(dt.Rows[i]["Amount"]);
                                if(Convert.ToDecimal(dt.Rows[i]["Amount"])==0 || Convert.ToDecimal(dt.Rows[i]["Amount"])<0)
                                {
                                    dgvPaidDetails.Rows[i].Cells["Amt"].ErrorText = "Please Enter Valid Amount";
                                }
                            }
                            catch
                            {
                                dgvPaidDetails.Rows[i].Cells["Amt"].Value = 0M;
                                dgvPaidDetails.Rows[i].Cells["Amt"].ErrorText = "Please Enter Valid Amount";
                            }
                        }
                        SplashScreenManager.CloseForm(false);
                    }
                    catch (Exception ex)
                    {
                        // An unexpected error stops the loop partway; rows added so far stay in
                        // the grid, the wait form is closed and the message shown.
                        SplashScreenManager.CloseForm(false);
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }
            else if (chkNomineeDetails.Checked)
            {
                dt = EXcel2Method();
                if (dt != null)
                {
                    try
                    {
                        SplashScreenManager.ShowForm(this, typeof(WaitForm1), true, true, false);                        
                        // Deposit rows whose DepostNoName is matched against the sheet's
                        // AccountNo; the interest-adjustment import uses the same controller call.
                        dtNomineeDetails = objTC.GetDepositLoanDetails();
                        dgvNomineeDetails.Rows.Clear();
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            dgvNomineeDetails.Rows.Add();
                            // As in the paid import, a missing AccountNo column throws here; in
                            // this branch the outer catch closes the wait form without showing any
                            // message.
                            dgvNomineeDetails.Rows[i].Cells["ANO"].Value = Convert.ToString(dt.Rows[i]["AccountNo"]);
                            try
                            {
                                bool chk = false;
                                if (dgvNomineeDetails.Rows[i].Cells["ANO"].Value != System.DBNull.Value && dgvNomineeDetails.Rows[i].Cells["ANO"].Value != null)
                                {
                                    if (dgvNomineeDetails.Rows[i].Cells["ANO"].Value.ToString() != String.Empty )
                                    {
                                        for (int j = 0; j < dtNomineeDetails.Rows.Count; j++)
                                        {
                                            // Case-insensitive match; if more than one row
                                            // matches, the last one's DepositNoId and TransId are
                                            // kept.
                                            if (Convert.ToString(dgvNomineeDetails.Rows[i].Cells["ANO"].Value).ToUpper() == Convert.ToString(dtNomineeDetails.Rows[j]["DepostNoName"]).ToUpper())
                                            {
                                                chk = true;
                                                dgvNomineeDetails.Rows[i].Cells["ANO"].Tag = Convert.ToString(dtNomineeDetails.Rows[j]["DepositNoId"]);
                                                dgvNomineeDetails.Rows[i].Cells["TID"].Value = Convert.ToString(dtNomineeDetails.Rows[j]["TransId"]);
                                            }
                                        }
                                        if (chk == false)
                                        {
                                            dgvNomineeDetails.Rows[i].Cells["ANO"].Tag = "";
                                            dgvNomineeDetails.Rows[i].Cells["ANO"].ErrorText = "Please Enter AccountNo";
                                        }
                                    }
                                    else
                                    {
                                        dgvNomineeDetails.Rows[i].Cells["ANO"].Tag = "";
                                        dgvNomineeDetails.Rows[i].Cells["ANO"].ErrorText = "Please Enter AccountNo";
                                    }
                                }
                                else
                                {
                                    dgvNomineeDetails.Rows[i].Cells["ANO"].Tag = "";
                                    dgvNomineeDetails.Rows[i].Cells["ANO"].ErrorText = "Please Enter AccountNo";
                                }
                            }
                            catch
                            {
                                dgvNomineeDetails.Rows[i].Cells["ANO"].Tag = "";
                                dgvNomineeDetails.Rows[i].Cells["ANO"].ErrorText = "Please Enter AccountNo";
                            }
                            // The nominee fields are optional: each is read in its own try, so a
                            // missing column or unconvertible value gives an empty date, blank
                            // text or 0 without marking the row.
                            try
                            {
                                // Convert.ToDateTime throws on DBNull, so a blank DateOfBirth
                                // lands in the catch and the cell stays null.
                                dgvNomineeDetails.Rows[i].Cells["DOB"].Value = Convert.ToDateTime(dt.Rows[i]["DateOfBirth"]);
                            }
                            catch
                            {
                                dgvNomineeDetails.Rows[i].Cells["DOB"].Value = null;
                            }
                            try
                            {
                                dgvNomineeDetails.Rows[i].Cells["NN"].Value = Convert.ToString(dt.Rows[i]["Nominee Name"]);
                            }
                            catch
                            {
                                dgvNomineeDetails.Rows[i].Cells["NN"].Value = "";
                            }
                            try
                            {
                                dgvNomineeDetails.Rows[i].Cells["RN"].Value = Convert.ToString(dt.Rows[i]["Relation Name"]);
                            }
                            catch
                            {
                                dgvNomineeDetails.Rows[i].Cells["RN"].Value = "";
                            }
                            try
                            {
                                dgvNomineeDetails.Rows[i].Cells["S"].Value = Convert.ToString(dt.Rows[i]["Salutation"]);
                            }
                            catch
                            {
                                dgvNomineeDetails.Rows[i].Cells["S"].Value = "";
                            }
                            try
                            {
                                dgvNomineeDetails.Rows[i].Cells["O1"].Value = Convert.ToString(dt.Rows[i]["Other1"]);
                            }
                            catch
                            {
                                dgvNomineeDetails.Rows[i].Cells["O1"].Value = "";
                            }
                            try
                            {
                                dgvNomineeDetails.Rows[i].Cells["O2"].Value = Convert.ToString(dt.Rows[i]["Other2"]);
                            }
                            catch
                            {
                                dgvNomineeDetails.Rows[i].Cells["O2"].Value = "";
                            }
                            try
                            {
                                // A numeric cell such as 34.0 converts to 34; a blank cell throws
                                // on DBNull and the age becomes 0.
                                dgvNomineeDetails.Rows[i].Cells["Age"].Value = Convert.ToInt32(dt.Rows[i]["Age"]);
                            }
                            catch
                            {
                                dgvNomineeDetails.Rows[i].Cells["Age"].Value = 0;
                            }



                        }
                        SplashScreenManager.CloseForm(false);
                    }
                    catch
                    {
                        // Errors here are swallowed after closing the wait form; rows filled
                        // before the failure remain.
                        SplashScreenManager.CloseForm(false);
                    }
                }
            }
            else if (chkIntAdjustmnet.Checked)
            {
                dt = EXcel2Method();
                if (dt != null)
                {
                    try
                    {
                        SplashScreenManager.ShowForm(this, typeof(WaitForm1), true, true, false);                        
                        // Fetched with the same controller call as the nominee import but kept in
                        // its own table.
                        dtIntAdjust = objTC.GetDepositLoanDetails();
                        dgvIntAdjustment.Rows.Clear();
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            dgvIntAdjustment.Rows.Add();
                            dgvIntAdjustment.Rows[i].Cells["ANO"].Value = Convert.ToString(dt.Rows[i]["AccountNo"]);
                            try
                            {
                                bool chk = false;
                                if (dgvIntAdjustment.Rows[i].Cells["ANO"].Value != System.DBNull.Value && dgvIntAdjustment.Rows[i].Cells["ANO"].Value != null)
                                {
                                    if (dgvIntAdjustment.Rows[i].Cells["ANO"].Value.ToString() != String.Empty)
                                    {
                                        // The source account supplies only its deposit id and
                                        // transaction id; the deposit name and type come from the
                                        // destination account matched further down.
                                        for (int j = 0; j < dtIntAdjust.Rows.Count; j++)
                                        {
                                            if (Convert.ToString(dgvIntAdjustment.Rows[i].Cells["ANO"].Value).ToUpper() == Convert.ToString(dtIntAdjust.Rows[j]["DepostNoName"]).ToUpper())
                                            {
                                                chk = true;
                                                dgvIntAdjustment.Rows[i].Cells["ANO"].Tag = Convert.ToString(dtIntAdjust.Rows[j]["DepositNoId"]);                                               
                                                dgvIntAdjustment.Rows[i].Cells["TID"].Value = Convert.ToString(dtIntAdjust.Rows[j]["TransId"]);
                                            }
                                        }
                                        if (chk == false)
                                        {
                                            dgvIntAdjustment.Rows[i].Cells["ANO"].Tag = "";
                                            dgvIntAdjustment.Rows[i].Cells["ANO"].ErrorText = "Please Enter AccountNo";
                                        }
                                    }
                                    else
                                    {
                                        dgvIntAdjustment.Rows[i].Cells["ANO"].Tag = "";
                                        dgvIntAdjustment.Rows[i].Cells["ANO"].ErrorText = "Please Enter AccountNo";
                                    }
                                }
                                else
                                {
                                    dgvIntAdjustment.Rows[i].Cells["ANO"].Tag = "";
                                    dgvIntAdjustment.Rows[i].Cells["ANO"].ErrorText = "Please Enter AccountNo";
                                }
                            }
                            catch
                            {
                                dgvIntAdjustment.Rows[i].Cells["ANO"].Tag = "";
                                dgvIntAdjustment.Rows[i].Cells["ANO"].ErrorText = "Please Enter AccountNo";
                            }
                            // ToAccountNo is read outside the try, so a sheet without that column
                            // stops the import, and this branch's catch shows no message.
                            dgvIntAdjustment.Rows[i].Cells["TANO"].Value = Convert.ToString(dt.Rows[i]["ToAccountNo"]);
                            try
                            {
                                bool chk = false;
                                if (dgvIntAdjustment.Rows[i].Cells["TANO"].Value != System.DBNull.Value && dgvIntAdjustment.Rows[i].Cells["TANO"].Value != null)
                                {
                                    if (dgvIntAdjustment.Rows[i].Cells["TANO"].Value.ToString() != String.Empty)
                                    {
                                        for (int j = 0; j < dtIntAdjust.Rows.Count; j++)
                                        {
                                            // The destination is matched in the same table as the
                                            // source, so both must be existing deposit accounts.
                                            if (Convert.ToString(dgvIntAdjustment.Rows[i].Cells["TANO"].Value).ToUpper() == Convert.ToString(dtIntAdjust.Rows[j]["DepostNoName"]).ToUpper())
                                            {
                                                chk = true;
                                                dgvIntAdjustment.Rows[i].Cells["TANO"].Tag = Convert.ToString(dtIntAdjust.Rows[j]["DepositNoId"]);
                                                // AI shows the destination's DepositName and its Tag
                                                // holds DepositTypeId, whereas in the paid import
                                                // AI's Tag holds DepositID.
                                                dgvIntAdjustment.Rows[i].Cells["AI"].Value = Convert.ToString(dtIntAdjust.Rows[j]["DepositName"]);
                                                dgvIntAdjustment.Rows[i].Cells["AI"].Tag = Convert.ToString(dtIntAdjust.Rows[j]["DepositTypeId"]);
                                            }
                                        }
                                        if (chk == false)
                                        {
                                            dgvIntAdjustment.Rows[i].Cells["TANO"].Tag = "";
                                            dgvIntAdjustment.Rows[i].Cells["TANO"].ErrorText = "Please Enter To AccountNo";
                                        }
                                    }
                                    else
                                    {
                                        dgvIntAdjustment.Rows[i].Cells["TANO"].Tag = "";
                                        dgvIntAdjustment.Rows[i].Cells["TANO"].ErrorText = "Please Enter To AccountNo";
                                    }
                                }
                                else
                                {
                                    dgvIntAdjustment.Rows[i].Cells["TANO"].Tag = "";
                                    dgvIntAdjustment.Rows[i].Cells["TANO"].ErrorText = "Please Enter To AccountNo";
                                }
                            }
                            catch
                            {
                                dgvIntAdjustment.Rows[i].Cells["TANO"].Tag = "";
                                dgvIntAdjustment.Rows[i].Cells["TANO"].ErrorText = "Please Enter To AccountNo";
                            }
                        }
                        SplashScreenManager.CloseForm(false);
                    }
                    catch
                    {
                        SplashScreenManager.CloseForm(false);
                    }
                }
            }
            else
            {
                // New-account import: each sheet row becomes a prospective deposit account,
                // checked for dates, branch, member, account number, interest rate and amounts,
                // with extra columns by deposit kind.
                dt = EXcel2Method();
                if (dt != null)
                {
                    try
                    {
                        SplashScreenManager.ShowForm(this, typeof(WaitForm1), true, true, false);
                        
                        dgvWinGrid.Rows.Clear();
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            dgvWinGrid.Rows.Add();
                            // RI numbers rows from 1 in sheet order, CurID takes
                            // FrmLogin.ComCurrency, and RowID gets a fresh GUID, so the same sheet
                            // row gets a different RowID on each import.
                            dgvWinGrid.Rows[i].Cells["RI"].Value = Convert.ToInt64(i + 1);
                            dgvWinGrid.Rows[i].Cells["CurID"].Value = FrmLogin.ComCurrency;
                            dgvWinGrid.Rows[i].Cells["RowID"].Value = Guid.NewGuid().ToString();
                            // Date and Open Date have no local try, so a blank or unreadable value
                            // in either stops the whole import through the outer catch, which
                            // shows the error.
                            dgvWinGrid.Rows[i].Cells["D"].Value = Convert.ToDateTime(dt.Rows[i]["Date"]);
                            dgvWinGrid.Rows[i].Cells["OD"].Value = Convert.ToDateTime(dt.Rows[i]["Open Date"]);
                            try
                            {
                                // Old AccountNo is optional; a missing column gives an empty cell.
                                dgvWinGrid.Rows[i].Cells["OANO"].Value = Convert.ToString(dt.Rows[i]["Old AccountNo"]);
                            }
                            catch
                            {
                                dgvWinGrid.Rows[i].Cells["OANO"].Value = "";
                            }
                            
                            if (dgvWinGrid.Rows[i].Cells["OD"].Value != null && Convert.ToString(dgvWinGrid.Rows[i].Cells["OD"].Value) != string.Empty && dgvWinGrid.Rows[i].Cells["D"].Value != null && Convert.ToString(dgvWinGrid.Rows[i].Cells["D"].Value) != string.Empty)
                            {
                                try
                                {
                                    // Open Date must be strictly before Date, otherwise OD is
                                    // flagged: an Open Date of the 1st with a Date of the 1st
                                    // fails, while a Date of the 2nd passes.
                                    if (Convert.ToDateTime(dgvWinGrid.Rows[i].Cells["OD"].Value) == Convert.ToDateTime(dgvWinGrid.Rows[i].Cells["D"].Value) || Convert.ToDateTime(dgvWinGrid.Rows[i].Cells["OD"].Value) > Convert.ToDateTime(dgvWinGrid.Rows[i].Cells["D"].Value))
                                    {
                                        dgvWinGrid.Rows[i].Cells["OD"].ErrorText = "Invalid Loan Date";
                                    }
                                    else
                                    {
                                        dgvWinGrid.Rows[i].Cells["OD"].ErrorText = "";
                                    }
                                }
                                catch (Exception ex)
                                {
                                    dgvWinGrid.Rows[i].Cells["OD"].ErrorText = "Invalid Loan Date";
                                }
                            }
                            else
                            {
                                dgvWinGrid.Rows[i].Cells["OD"].ErrorText = "Please Enter Loan Date";
                            }

                            // Branch is required and must equal the Name of a type-1002 master
                            // exactly; the comparison is case-sensitive.
                            dgvWinGrid.Rows[i].Cells["B"].Value = Convert.ToString(dt.Rows[i]["Branch"]);

                            if (dgvWinGrid.Rows[i].Cells["B"].Value != null && Convert.ToString(dgvWinGrid.Rows[i].Cells["B"].Value) != string.Empty)
                            {
                                string BranchID = "";
                                try
                                {
                                    // List.Find returns null when nothing matches and reading
                                    // NodeID then throws; the catch turns that into an empty id,
                                    // reported as an invalid branch.
                                    BranchID = FrmMainForm.lstMDEnt.Find(p => p.Name == Convert.ToString(dgvWinGrid.Rows[i].Cells["B"].Value) && p.MasterType == 1002).NodeID.ToString();
                                }
                                catch (Exception ex)
                                {
                                    BranchID = "";
                                }
                                if (!string.IsNullOrEmpty(BranchID))
                                {
                                    // The id is kept both in the cell's Tag and in the BranchID
                                    // column; the Tag is what the account-series check below
                                    // passes on.
                                    dgvWinGrid.Rows[i].Cells["B"].Tag = Convert.ToString(BranchID);
                                    dgvWinGrid.Rows[i].Cells["BranchID"].Value = Convert.ToString(BranchID);
                                    dgvWinGrid.Rows[i].Cells["B"].ErrorText = "";
                                }
                                else
                                {
                                    dgvWinGrid.Rows[i].Cells["B"].Tag = "";
                                    dgvWinGrid.Rows[i].Cells["BranchID"].Value = "";
                                    dgvWinGrid.Rows[i].Cells["B"].ErrorText = "Invalid Branch Name";
                                }
                            }
                            else
                            {
                                dgvWinGrid.Rows[i].Cells["B"].Tag = "";
                                dgvWinGrid.Rows[i].Cells["BranchID"].Value = "";
                                dgvWinGrid.Rows[i].Cells["B"].ErrorText = "Please Enter Branch";
                            }
                            // Every row gets the deposit account and type chosen in the editors,
                            // not values from the sheet; DT's Tag and DPID keep the account id.
                            dgvWinGrid.Rows[i].Cells["DT"].Tag = Convert.ToString(lueLoanType.EditValue);
                            dgvWinGrid.Rows[i].Cells["DPID"].Value = Convert.ToString(lueLoanType.EditValue);
                            dgvWinGrid.Rows[i].Cells["TypeID"].Value = Convert.ToString(luedepositType.EditValue);
                            string DTID = "";
                            try
                            {
                                // Finds the type-1001 master for the chosen account to show its
                                // name; an empty or non-numeric selection falls to the catch and
                                // leaves DT blank.
                                DTID = FrmMainForm.lstMDEnt.Find(p => p.NodeID == Convert.ToInt32(lueLoanType.EditValue) && p.MasterType == 1001).Name.ToString();
                            }
                            catch (Exception ex)
                            {
                                DTID = "";
                            }
                            dgvWinGrid.Rows[i].Cells["DT"].Value = Convert.ToString(DTID);

                            #region ISDepositType==ByOwn
                            // Director applies only when ISDepositType is none of DD, FD, SD, RD,
                            // PD or Thirft, and then the Director column must exist because it is
                            // read outside a try.
                            if (ISDepositType != "DD" && ISDepositType != "FD" && ISDepositType != "SD" && ISDepositType != "RD" && ISDepositType != "PD" && ISDepositType != "Thirft")
                            {
                                dgvWinGrid.Rows[i].Cells["Dir"].Value = Convert.ToString(dt.Rows[i]["Director"]);

                                string FiancedBy = "";
                                if (dgvWinGrid.Rows[i].Cells["Dir"].Value != null && Convert.ToString(dgvWinGrid.Rows[i].Cells["Dir"].Value) != string.Empty)
                                {

                                    try
                                    {
                                        // Director must equal a type-1303 master name exactly; no
                                        // match gives an empty id and an Invalid Name flag, while
                                        // a blank Director is left unflagged.
                                        FiancedBy = FrmMainForm.lstMDEnt.Find(p => p.Name == Convert.ToString(dt.Rows[i]["Director"]) && p.MasterType == 1303) == null ? "" : FrmMainForm.lstMDEnt.Find(p => p.Name == Convert.ToString(dt.Rows[i]["Director"]) && p.MasterType == 1303).NodeID.ToString();
                                    }
                                    catch
                                    {
                                        FiancedBy = "";
                                    }

                                    if (!string.IsNullOrEmpty(FiancedBy))
                                    {
                                        dgvWinGrid.Rows[i].Cells["Dir"].Tag = Convert.ToString(FiancedBy);
                                        dgvWinGrid.Rows[i].Cells["DirID"].Value = Convert.ToString(FiancedBy);
                                        dgvWinGrid.Rows[i].Cells["Dir"].ErrorText = "";
                                    }
                                    else
                                    {
                                        dgvWinGrid.Rows[i].Cells["Dir"].Tag = "";
                                        dgvWinGrid.Rows[i].Cells["DirID"].Value = "";
                                        dgvWinGrid.Rows[i].Cells["Dir"].ErrorText = "Invalid Name";
                                    }
                                }

                                // These repeat the assignments above so that a blank Director,
                                // which skips that block, also ends with an empty Tag and DirID.
                                dgvWinGrid.Rows[i].Cells["Dir"].Tag = string.IsNullOrEmpty(FiancedBy) ? "" : Convert.ToString(FiancedBy);
                                dgvWinGrid.Rows[i].Cells["DirID"].Value = string.IsNullOrEmpty(FiancedBy) ? "" : Convert.ToString(FiancedBy);
                            }
                            else
                            {
                                // For the listed kinds no director is recorded and any earlier
                                // flag is cleared.
                                dgvWinGrid.Rows[i].Cells["Dir"].Tag = "";
                                dgvWinGrid.Rows[i].Cells["DirID"].Value = "";
                                dgvWinGrid.Rows[i].Cells["Dir"].ErrorText = "";
                            }
                            #endregion

                            #region ISDepositType==PD
                            // Only PD rows read the Executive column, matched against type-1004
                            // master names.
                            if (ISDepositType == "PD")
                            {
                                dgvWinGrid.Rows[i].Cells["EX"].Value = Convert.ToString(dt.Rows[i]["Executive"]);

                                string FiancedBy = "";

                                if (dgvWinGrid.Rows[i].Cells["EX"].Value != null && Convert.ToString(dgvWinGrid.Rows[i].Cells["EX"].Value) != string.Empty)
                                {

                                    try
                                    {
                                        FiancedBy = FrmMainForm.lstMDEnt.Find(p => p.Name == Convert.ToString(dt.Rows[i]["Executive"]) && p.MasterType == 1004) == null ? "" : FrmMainForm.lstMDEnt.Find(p => p.Name == Convert.ToString(dt.Rows[i]["Executive"]) && p.MasterType == 1004).NodeID.ToString();
                                    }
                                    catch
                                    {
                                        FiancedBy = "";
                                    }

                                    if (!string.IsNullOrEmpty(FiancedBy))
                                    {
                                        dgvWinGrid.Rows[i].Cells["EX"].Tag = Convert.ToString(FiancedBy);
                                        dgvWinGrid.Rows[i].Cells["ExID"].Value = Convert.ToString(FiancedBy);
                                        dgvWinGrid.Rows[i].Cells["EX"].ErrorText = "";
                                    }
                                    else
                                    {
                                        // An unknown Executive is not flagged; the row just
                                        // carries no executive id.
                                        dgvWinGrid.Rows[i].Cells["EX"].Tag = "";
                                        dgvWinGrid.Rows[i].Cells["ExID"].Value = "";
                                        dgvWinGrid.Rows[i].Cells["EX"].ErrorText = "";
                                    }
                                }

                                // As for Director, this also gives a blank Executive an empty Tag
                                // and ExID.
                                dgvWinGrid.Rows[i].Cells["EX"].Tag = string.IsNullOrEmpty(FiancedBy) ? "" : Convert.ToString(FiancedBy);
                                dgvWinGrid.Rows[i].Cells["ExID"].Value = string.IsNullOrEmpty(FiancedBy) ? "" : Convert.ToString(FiancedBy);
                            }
                            else
                            {
                                dgvWinGrid.Rows[i].Cells["EX"].Tag = "";
                                dgvWinGrid.Rows[i].Cells["ExID"].Value = "";
                                dgvWinGrid.Rows[i].Cells["EX"].ErrorText = "";
                            }
                            #endregion

                            string AccNoID = "";

                            // MemberShipNo must equal the Name of a type-1312 master; that
                            // master's NodeID becomes the row's membership id in the MNo Tag and
                            // MNOID.
                            dgvWinGrid.Rows[i].Cells["MNo"].Value = Convert.ToString(dt.Rows[i]["MemberShipNo"]);

                            if (dgvWinGrid.Rows[i].Cells["MNo"].Value != null && Convert.ToString(dgvWinGrid.Rows[i].Cells["MNo"].Value) != string.Empty)
                            {

                                try
                                {
                                    AccNoID = FrmMainForm.lstMDEnt.Find(p => p.Name == Convert.ToString(dt.Rows[i]["MemberShipNo"]) && p.MasterType == 1312) == null ? "" : Convert.ToString(FrmMainForm.lstMDEnt.Find(p => p.Name == Convert.ToString(dt.Rows[i]["MemberShipNo"]) && p.MasterType == 1312).NodeID);
                                }
                                catch (Exception ex)
                                {
                                    AccNoID = "";
                                }

                                if (!string.IsNullOrEmpty(AccNoID))
                                {
                                    dgvWinGrid.Rows[i].Cells["MNo"].Tag = Convert.ToString(AccNoID);
                                    dgvWinGrid.Rows[i].Cells["MNOID"].Value = Convert.ToString(AccNoID);
                                    dgvWinGrid.Rows[i].Cells["MNo"].ErrorText = "";
                                }
                                else
                                {
                                    dgvWinGrid.Rows[i].Cells["MNo"].Tag = "";
                                    dgvWinGrid.Rows[i].Cells["MNOID"].Value = "";
                                    dgvWinGrid.Rows[i].Cells["MNo"].ErrorText = "Invalid MemberShipNo";
                                }
                            }
                            else
                            {
                                dgvWinGrid.Rows[i].Cells["MNo"].Tag = "";
                                dgvWinGrid.Rows[i].Cells["MNOID"].Value = "";
                                dgvWinGrid.Rows[i].Cells["MNo"].ErrorText = "Please Enter MemberShipNo";
                            }

                            string NameID = "";
                            // The member is looked up only when the membership number was found,
                            // and LstEnty is searched with that NodeID, not with the typed number.
                            if (dgvWinGrid.Rows[i].Cells["MNo"].Tag != null && Convert.ToString(dgvWinGrid.Rows[i].Cells["MNo"].Tag) != string.Empty)
                            {

                                try
                                {
                                    NameID = LstEnty.Find(p => p.MemberShipNo == Convert.ToString(dgvWinGrid.Rows[i].Cells["MNo"].Tag)).RowId;
                                }
                                catch
                                {
                                    // No member record for the membership: the name is invalid.
                                    NameID = "";
                                }

                                string strName = "";
                                try
                                {
                                    // A second Find reads the Name; a missing entry makes Find
                                    // return null and the catch yields an empty name.
                                    strName = LstEnty.Find(p => p.MemberShipNo == Convert.ToString(dgvWinGrid.Rows[i].Cells["MNo"].Tag)).Name;
                                }
                                catch (Exception ex
                                    ) { strName = ""; }

                                // Success is judged on RowId alone; N shows the member's name
                                // while its Tag and MNID hold the RowId, which calMaturityAmount
                                // receives below.
                                if (!string.IsNullOrEmpty(NameID))
                                {
                                    dgvWinGrid.Rows[i].Cells["N"].Tag = Convert.ToString(NameID);
                                    dgvWinGrid.Rows[i].Cells["MNID"].Value = Convert.ToString(NameID);
                                    dgvWinGrid.Rows[i].Cells["N"].Value = strName;
                                    dgvWinGrid.Rows[i].Cells["N"].ErrorText = "";
                                }
                                else
                                {
                                    dgvWinGrid.Rows[i].Cells["N"].Tag = "";
                                    dgvWinGrid.Rows[i].Cells["N"].Value = "";
                                    dgvWinGrid.Rows[i].Cells["MNID"].Value = "";
                                    dgvWinGrid.Rows[i].Cells["N"].ErrorText = "Invalid Name";
                                }
                            }
                            else
                            {
                                // Without a membership id no member can be looked up, so the name
                                // is reported as missing too.
                                dgvWinGrid.Rows[i].Cells["N"].Tag = "";
                                dgvWinGrid.Rows[i].Cells["N"].Value = "";
                                dgvWinGrid.Rows[i].Cells["MNID"].Value = "";
                                dgvWinGrid.Rows[i].Cells["N"].ErrorText = "Please Enter Name";
                            }
                            // A sheet without an AccountNo column throws here and stops the
                            // import.
                            dgvWinGrid.Rows[i].Cells["ANO"].Value = Convert.ToString(dt.Rows[i]["AccountNo"]);

                            if (dgvWinGrid.Rows[i].Cells["ANO"].Value != null && Convert.ToString(dgvWinGrid.Rows[i].Cells["ANO"].Value) != string.Empty)
                            {
                                dgvWinGrid.Rows[i].Cells["ANO"].ErrorText = "";
                                int AccVerify = 0;
                                // The series check runs only when the lstFCDEnt entry with Id
                                // 130030 has Status false; if that entry is absent, Find returns
                                // null and the import stops with the resulting error.
                                if (FrmMainForm.lstFCDEnt.Find(p => p.Id == 130030).Status == false)
                                {
                                    // Passes the row's Date, the chosen account id from DT's Tag
                                    // and the branch id from B's Tag, so a row whose branch failed
                                    // above sends an empty branch id.
                                    AccVerify = VerifyMemberSeries(i, Convert.ToString(dgvWinGrid.Rows[i].Cells["ANO"].Value), Convert.ToDateTime(dgvWinGrid.Rows[i].Cells["D"].Value), Convert.ToString(dgvWinGrid.Rows[i].Cells["DT"].Tag), Convert.ToString(dgvWinGrid.Rows[i].Cells["B"].Tag));
                                }

                                // Only a series failure skips the duplicate test; with the check
                                // switched off AccVerify stays 0.
                                if (AccVerify == 1)
                                {
                                    dgvWinGrid.Rows[i].Cells["ANO"].ErrorText = "Please Enter Valid AccountNo";
                                }
                                else
                                {
                                    string AccNoID1 = "";

                                    try
                                    {
                                        // A number is a duplicate if any type-1312 master already
                                        // has that Name; membership numbers are found in the same
                                        // master type above, so an AccountNo equal to an existing
                                        // membership number is flagged as well.
                                        AccNoID1 = FrmMainForm.lstMDEnt.Find(p => p.Name == Convert.ToString(dgvWinGrid.Rows[i].Cells["ANO"].Value) && p.MasterType == 1312).NodeID.ToString();
                                    }
                                    catch (Exception ex)
                                    {
                                        AccNoID1 = "";
                                    }
                                    if (AccNoID1 != null && AccNoID1 != string.Empty)
                                    {
                                        dgvWinGrid.Rows[i].Cells["ANO"].ErrorText = "Already this AccountNo was exists";
                                    }
                                }
                            }
                            else
                            {
                                dgvWinGrid.Rows[i].Cells["ANO"].ErrorText = "Please Enter AccountNo";
                            }

                            try
                            {
                                // RD rows always start interest from Open Date; other kinds take
                                // Last IntCalDate and fall back to Open Date when that column is
                                // missing or unreadable. Open Date already converted at the row's
                                // start, so the fallback cannot fail.
                                if (ISDepositType != "RD")
                                {
                                    dgvWinGrid.Rows[i].Cells["LID"].Value = Convert.ToDateTime(dt.Rows[i]["Last IntCalDate"]);
                                }
                                else
                                {
                                    dgvWinGrid.Rows[i].Cells["LID"].Value = Convert.ToDateTime(dt.Rows[i]["Open Date"]);
                                }
                            }
                            catch
                            {
                                dgvWinGrid.Rows[i].Cells["LID"].Value = Convert.ToDateTime(dt.Rows[i]["Open Date"]);
                            }
                            // The rate is matched as text against type-1304 master names, so it
                            // must be written exactly as the master name: "7.5" does not match a
                            // master named "7.50".
                            dgvWinGrid.Rows[i].Cells["IR"].Value = Convert.ToString(dt.Rows[i]["Interest Rate"]);

                            string IRID = "";
                            if (dgvWinGrid.Rows[i].Cells["IR"].Value != null && Convert.ToString(dgvWinGrid.Rows[i].Cells["IR"].Value) != string.Empty)
                            {

                                try
                                {
                                    IRID = FrmMainForm.lstMDEnt.Find(p => p.Name == Convert.ToString(dt.Rows[i]["Interest Rate"]) && p.MasterType == 1304).NodeID.ToString();
                                }
                                catch (Exception ex)
                                {
                                    IRID = "";
                                }

                                if (!string.IsNullOrEmpty(IRID))
                                {
                                    dgvWinGrid.Rows[i].Cells["IR"].Tag = Convert.ToString(IRID);
                                    dgvWinGrid.Rows[i].Cells["IRID"].Value = Convert.ToString(IRID);
                                    dgvWinGrid.Rows[i].Cells["IR"].ErrorText = "";
                                }
                                else
                                {
                                    dgvWinGrid.Rows[i].Cells["IR"].Tag = "";
                                    dgvWinGrid.Rows[i].Cells["IRID"].Value = "";
                                    dgvWinGrid.Rows[i].Cells["IR"].ErrorText = "Invalid Interest Rate";
                                }
                            }
                            else
                            {
                                dgvWinGrid.Rows[i].Cells["IR"].Tag = "";
                                dgvWinGrid.Rows[i].Cells["IRID"].Value = "";
                                dgvWinGrid.Rows[i].Cells["IR"].ErrorText = "Please enter Interest Rate";
                            }
                            // Blank or DBNull amounts become 0, and here an unreadable value or
                            // missing column also becomes 0 without a flag; Opening Balance and
                            // Amount below follow the same rule.
                            try
                            {
                                dgvWinGrid.Rows[i].Cells["IPAmt"].Value = (dt.Rows[i]["Interest Payable Amount"]) == System.DBNull.Value || (dt.Rows[i]["Interest Payable Amount"]) == null || Convert.ToString(dt.Rows[i]["Interest Payable Amount"]) == string.Empty ? 0M : Convert.ToDecimal(dt.Rows[i]["Interest Payable Amount"]);
                            }
                            catch
                            {
                                dgvWinGrid.Rows[i].Cells["IPAmt"].Value = 0M;
                            }
                            try
                            {
                                dgvWinGrid.Rows[i].Cells["OBAmt"].Value = (dt.Rows[i]["Opening Balance Amount"]) == System.DBNull.Value || (dt.Rows[i]["Opening Balance Amount"]) == null || Convert.ToString(dt.Rows[i]["Opening Balance Amount"]) == string.Empty ? 0M : Convert.ToDecimal(dt.Rows[i]["Opening Balance Amount"]);
                            }
                            catch
                            {
                                dgvWinGrid.Rows[i].Cells["OBAmt"].Value = 0M;
                            }

                            try
                            {
                                // This first Amount read never flags; the non-RD branch below
                                // reads it again and flags a failure.
                                dgvWinGrid.Rows[i].Cells["Amt"].Value = (dt.Rows[i]["Amount"]) == System.DBNull.Value || (dt.Rows[i]["Amount"]) == null || Convert.ToString(dt.Rows[i]["Amount"]) == string.Empty ? 0M : Convert.ToDecimal(dt.Rows[i]["Amount"]);
                            }
                            catch
                            {
                                dgvWinGrid.Rows[i].Cells["Amt"].Value = 0M;
                            }

                            #region RD_PD_Calculation
                            // PD and SD rows carry no period: the year, month and day counts are
                            // zero and the maturity date is the day of the import.
                            if (ISDepositType == "PD" || ISDepositType == "SD")
                            {
                                int pd = 0, pm = 0, py = 0;
                                dgvWinGrid.Rows[i].Cells["PY"].Value = py;
                                dgvWinGrid.Rows[i].Cells["PM"].Value = pm;
                                dgvWinGrid.Rows[i].Cells["PD"].Value = pd;
                                dgvWinGrid.Rows[i].Cells["MD"].Value = DateTime.Today.Date;
                            }
                            #endregion

                            // Period and maturity date are worked out for every kind except PD, SD
                            // and Thirft; RD keeps the Amount read above.
                            if (ISDepositType != "PD" && ISDepositType != "SD" && ISDepositType != "Thirft")
                            {
                                if (ISDepositType != "RD")
                                {
                                    // For the non-RD types, Amount is read again here. An
                                    // unreadable amount gives 0 and the cell is flagged.
                                    try
                                    {
                                        dgvWinGrid.Rows[i].Cells["Amt"].Value = (dt.Rows[i]["Amount"]) == System.DBNull.Value || (dt.Rows[i]["Amount"]) == null || Convert.ToString(dt.Rows[i]["Amount"]) == string.Empty ? 0M : Convert.ToDecimal(dt.Rows[i]["Amount"]);
                                    }
                                    catch
                                    {
                                        dgvWinGrid.Rows[i].Cells["Amt"].Value = 0M;
                                        dgvWinGrid.Rows[i].Cells["Amt"].ErrorText = "Please Enter Valid Amount";
                                    }
                                }

                                // Blank period parts count as 0, and a non-numeric value or
                                // missing column also becomes 0 without a flag.
                                try
                                {
                                    dgvWinGrid.Rows[i].Cells["PY"].Value = (dt.Rows[i]["Period Year"]) == System.DBNull.Value || (dt.Rows[i]["Period Year"]) == null || Convert.ToString(dt.Rows[i]["Period Year"]) == string.Empty ? 0 : Convert.ToInt32(dt.Rows[i]["Period Year"]);
                                }
                                catch
                                {
                                    dgvWinGrid.Rows[i].Cells["PY"].Value = 0;
                                }
                                try
                                {
                                    dgvWinGrid.Rows[i].Cells["PM"].Value = (dt.Rows[i]["Period Months"]) == System.DBNull.Value || (dt.Rows[i]["Period Months"]) == null || Convert.ToString(dt.Rows[i]["Period Months"]) == string.Empty ? 0 : Convert.ToInt32(dt.Rows[i]["Period Months"]);
                                }
                                catch
                                {
                                    dgvWinGrid.Rows[i].Cells["PM"].Value = 0;
                                }
                                try
                                {
                                    dgvWinGrid.Rows[i].Cells["PD"].Value = (dt.Rows[i]["Period Days"]) == System.DBNull.Value || (dt.Rows[i]["Period Days"]) == null || Convert.ToString(dt.Rows[i]["Period Days"]) == string.Empty ? 0 : Convert.ToInt32(dt.Rows[i]["Period Days"]);
                                }
                                catch
                                {
                                    dgvWinGrid.Rows[i].Cells["PD"].Value = 0;
                                }

                                // The DateEdit only holds the result. Maturity is Open Date plus
                                // years, months and days, less one day unless all three are zero:
                                // an Open Date on the 10th with 1, 0, 0 gives the 9th of that
                                // month a year later, while 0, 0, 0 gives the Open Date itself.
                                DateEdit de = new DateEdit();
                                de.DateTime = Convert.ToDateTime(dt.Rows[i]["Open Date"]).Date.AddYears(Convert.ToInt32(dgvWinGrid.Rows[i].Cells["PY"].Value)).AddMonths(Convert.ToInt32(dgvWinGrid.Rows[i].Cells["PM"].Value)).AddDays(Convert.ToInt32(dgvWinGrid.Rows[i].Cells["PD"].Value)).AddDays(((Convert.ToInt32(dgvWinGrid.Rows[i].Cells["PD"].Value) == 0) && (Convert.ToInt32(dgvWinGrid.Rows[i].Cells["PM"].Value) == 0) && ((Convert.ToInt32(dgvWinGrid.Rows[i].Cells["PY"].Value) == 0)) ? 0 : -1));
                                dgvWinGrid.Rows[i].Cells["MD"].Value = de.DateTime;
                            }

                            // A blank Remarks becomes an empty string, but a sheet without a
                            // Remarks column stops the import, since this read has no try.
                            dgvWinGrid.Rows[i].Cells["RM"].Value = (dt.Rows[i]["Remarks"]) == System.DBNull.Value || (dt.Rows[i]["Remarks"]) == null ? "" : Convert.ToString(dt.Rows[i]["Remarks"]);

                            // DD rows set the maturity amount to twice Amount, stored as text: an
                            // Amount of 500 gives "1000", and an unconvertible Amount gives
                            // "0.00".
                            if (ISDepositType == "DD")
                            {
                                try
                                {
                                    dgvWinGrid.Rows[i].Cells["MAmt"].Value = Convert.ToString(Convert.ToDecimal(dgvWinGrid.Rows[i].Cells["Amt"].Value) * 2);
                                }
                                catch
                                {
                                    dgvWinGrid.Rows[i].Cells["MAmt"].Value = "0.00";
                                }
                            }

                            // RD and Thirft rows read Monthly Installment, blank meaning 0; the
                            // read has no try, so a missing column or non-numeric value stops the
                            // import.
                            if (ISDepositType == "RD" || ISDepositType == "Thirft")
                            {
                                dgvWinGrid.Rows[i].Cells["MIn"].Value = (dt.Rows[i]["Monthly Installment"]) == System.DBNull.Value || (dt.Rows[i]["Monthly Installment"]) == null || Convert.ToString(dt.Rows[i]["Monthly Installment"]) == string.Empty ? 0M : Convert.ToDecimal(dt.Rows[i]["Monthly Installment"]);
                            }
                            // FD and RD maturity amounts come from calMaturityAmount with the
                            // row's rate id, amount, member id, dates, installment and period; for
                            // FD the MIn cell was never set and Convert.ToDecimal of null passes
                            // 0. Any failure leaves "0.00".
                            if (ISDepositType == "FD" || ISDepositType == "RD")
                            {
                                try
                                {
                                    dgvWinGrid.Rows[i].Cells["MAmt"].Value = calMaturityAmount(false, Convert.ToString(dgvWinGrid.Rows[i].Cells["IRID"].Value), Convert.ToDecimal(dgvWinGrid.Rows[i].Cells["Amt"].Value), Convert.ToString(dgvWinGrid.Rows[i].Cells["MNID"].Value), Convert.ToDateTime(dgvWinGrid.Rows[i].Cells["OD"].Value),
                                                            Convert.ToDateTime(dgvWinGrid.Rows[i].Cells["MD"].Value), Convert.ToDecimal(dgvWinGrid.Rows[i].Cells["MIn"].Value), Convert.ToInt16(dgvWinGrid.Rows[i].Cells["PY"].Value), Convert.ToInt16(dgvWinGrid.Rows[i].Cells["PM"].Value), Convert.ToInt16(dgvWinGrid.Rows[i].Cells["PD"].Value), Convert.ToDateTime(dgvWinGrid.Rows[i].Cells["D"].Value),i);
                                    
                                }
                                catch
                                {
                                    dgvWinGrid.Rows[i].Cells["MAmt"].Value = "0.00";
                                }
                            }

                        }
                        SplashScreenManager.CloseForm(false);
                    }
                    catch (Exception ex)
                    {
                        // A failure in any required column ends here after the wait form closes;
                        // rows filled so far stay in the grid with their flags.
                        SplashScreenManager.CloseForm(false);
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }
        }


        /// <summary>
        /// Asks for a workbook and returns its sheet named Sheet as a table whose columns are the
        /// first row's headings. Returns null when no existing file is chosen, and an empty table
        /// after showing the error when reading fails; callers treat only null as no import.
        /// </summary>
        private DataTable EXcel2Method()
        {
            DataTable d = new DataTable();
            try
            {
                // HDR=Yes makes the first worksheet row the column names, which btnBrowse relies
                // on when it indexes rows by headings such as AccountNo and Open Date.
                string hasHeader = "Yes";
                string pathToExcelFile = string.Empty;
                OpenFileDialog op = new OpenFileDialog();
                // A cancelled dialog leaves FileName empty, which fails File.Exists below and
                // returns null.
                op.ShowDialog();
                pathToExcelFile = op.FileName;
                if (!File.Exists(pathToExcelFile))
                {
                    XtraMessageBox.Show("File not found");
                    return null;
                }
                string connectionString = string.Empty;
                // .xlsx files use the ACE 12.0 provider and every other extension, such as .xls,
                // uses Jet 4.0 with Excel 8.0. A file name with no dot makes Substring(-1) throw,
                // which the catch reports before returning the empty table.
                if (pathToExcelFile.Substring(pathToExcelFile.LastIndexOf('.')).ToLower() == ".xlsx")
                {
                    connectionString = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + pathToExcelFile +
                    ";Extended Properties=\"Excel 12.0;HDR=" + hasHeader + ";IMEX=0\"";
                }
                else
                {
                    connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + pathToExcelFile +
                         ";Extended Properties=\"Excel 8.0;HDR=" + hasHeader + ";IMEX=0\"";
                }

                // The worksheet must be named Sheet exactly; a workbook without it fails in Fill
                // and the empty table is returned.
                OleDbDataAdapter reader = new OleDbDataAdapter("select * from [Sheet$]", connectionString);
                DataSet source = new DataSet();
                string sourceTable = "excelData";

                reader.Fill(source, sourceTable);
                d = source.Tables[sourceTable];
                return d;
            }
            catch (Exception ex)
            {
                // d is still the empty table made at the start, so the caller goes on with zero
                // rows and clears its grid.
                XtraMessageBox.Show(ex.Message.ToString());
            }
            return d;
        }

        /// <summary>
        /// 1 when the account number in row RowIndex does not follow the series set for the type
        /// and branch on that date; 0 otherwise.
        /// </summary>
        private int VerifyMemberSeries(int RowIndex, string AccountNo, DateTime dtDate, string AccountType, string Branch)
        {
            // btnBrowse flags the AccountNo only when this returns exactly 1; any other value lets
            // the duplicate check run.
            return objTC.VerifyMemberSeries(AccountNo, dtDate, AccountType, Branch);
        }
    }
}
