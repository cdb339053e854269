/*
 * Drives an RD receipt entry form built on DevExpress controls, plus a nested grid look-up editor
 * whose list and popup filter both come from the "RemarksGridLooupName" query. Refresh resets the
 * form and loads its look-ups and grids. Edit loads an existing entry and fixes the voucher year
 * and number in vYear and V_No. Save posts under that number, commits the posting XML, clears the
 * form and then previews a closing receipt from the posted figures. Edit and Delete refuse an RD
 * account used in a PDC or standing order; Edit, Delete and Save all refuse a locked date, and
 * Save and Delete also refuse a date whose end of day is complete. Whether an entry is new or
 * loaded is read from the member look-up's second button and the branch editor's enabled state, so
 * those states must be set before Edit or Delete is used.
 */
using BRAROLIO.Loans.Common;
using BRAROLIO.Loans.Common.ReportInterfaces;
using BRAROLIO.Properties;
using DevExpress.LookAndFeel;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraReports.UI;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;

namespace BRAROLIO
{
    public partial class FrmRDReceipt : DevExpress.XtraEditors.XtraForm
    {
        #region Repository ItemLookUpEdit
        /// <summary>
        /// Grid look-up editor whose list comes from the "RemarksGridLooupName" query on
        /// "odOtherTxns". Its first column is both the shown text and the stored value, so that
        /// column must hold unique entries.
        /// </summary>
        public class ItemLookUpEdit : RepositoryItemLookUpEdit
        {
            ExecTrans objExecTrans = new ExecTrans();
            #region Constructors
            public ItemLookUpEdit()
            {
                // If the query reports an error, the constructor returns early. The editor is then
                // left with no data source and no columns, and it shows an empty list instead of
                // throwing.
                QueryResult Result = new Query().GetResult("RemarksGridLooupName", "odOtherTxns");
                if (Result.HasError == true)
                {
                    return;
                }
                // The drop-down is bound to the first table's DefaultView rather than the table
                // itself, so rows later added to or removed from that DataTable show up in the
                // list without rebinding.
                DataView dataView = Result.DataSetResult.Tables[0].DefaultView;
                this.DataSource = dataView;
                // Display and value come from the same column, so the value saved in a cell is
                // exactly the text the user picked.
                this.DisplayMember = Result.DataSetResult.Tables[0].Columns[0].ColumnName;
                this.ValueMember = Result.DataSetResult.Tables[0].Columns[0].ColumnName;
                this.DropDownRows = DropDownRowCount;
                this.ShowHeader = false;
                this.AutoHeight = false;
                // Headers are off and NullText is empty, so a cell with no value shows blank
                // instead of the editor's default placeholder text.
                this.NullText = "";
                // One Font object is assigned to both the editor and its drop-down, matching the
                // 11.25 Palatino Linotype used by every control in InitializeComponent.
                this.Appearance.Font = this.DropDownAppearance.Font = new Font("Palatino Linotype", 11.25f);
                // With SingleClick the list opens on the first click in the cell, not only from
                // the drop-down button.
                this.ShowDropDown = ShowDropDown.SingleClick;

                // Branch, user-stamp and day-end bookkeeping columns are kept out of the
                // drop-down. Every other column in the result is shown at a fixed width of 100.
                System.Collections.Generic.List<string> columnsToHide = new List<string>() { "BRCD", "UIDNO", "UID_Time", "DesktopMaster", "DAYENDPROCESSED" };
                foreach (System.Data.DataColumn column in Result.DataSetResult.Tables[0].Columns)
                {
                    // The hide check is an exact, case-sensitive match on the column name, so a
                    // column named for example "brcd" would still be shown.
                    if (columnsToHide.Contains(column.ColumnName) == false)
                    {
                        LookUpColumnInfo info = new LookUpColumnInfo();
                        info.FieldName = column.ColumnName;

                        info.Caption = column.ColumnName;
                        // Every visible column gets the same width of 100 whatever its content,
                        // and 400, the popup width set below, is the width of four such columns.
                        info.Width = 100;
                        info.Alignment = DevExpress.Utils.HorzAlignment.Near;
                        this.Columns.Add(info);
                    }
                }

                // The popup size is fixed and does not grow with the number of columns added
                // above.
                this.PopupFormSize = new System.Drawing.Size(400, 117);
                // Filtering is hooked to the popup so the typed text narrows the list through
                // StringRDOpeningBalance.
                this.PopupFilter += new PopupFilterEventHandler(_ItemLookUpEdit_PopupFilter);

            }
            #endregion

            #region  - Event -
            private void _ItemLookUpEdit_PopupFilter(object sender, PopupFilterEventArgs e)
            {
                // Keeps the popup open while filtering.
                e.Cancel = false;

                // The list is queried again on every filter call. This means rows added since the
                // editor was built are also matched.
                QueryResult Result = new Query().GetResult("RemarksGridLooupName", "odOtherTxns");
                // StringRDOpeningBalance is built from the fresh query's DataSet, so the filter
                // works on the current rows rather than the DataView bound in the constructor.
                StringRDOpeningBalance sBalance = new StringRDOpeningBalance(Result.DataSetResult);
                // The incoming e.QueryResult is handed to OnPopupFilter, and whatever it returns
                // becomes the list the popup shows.
                e.QueryResult = sBalance.OnPopupFilter(e.QueryResult);
            }
            #endregion

            #region - Utitlity -

            #endregion
        }
        #endregion

        #region Class Variable
        /// <summary>
        /// Form state. V_No and vYear are set by Edit and used by Save, and VNo is set only by
        /// Delete. They are kept apart, so a delete does not change the voucher a later save posts
        /// under.
        /// </summary>
        int VouNo = 0;
        int VFNo = 0;
        /// <summary>
        /// Main menu form passed to the constructor. The report handler makes it the MDI parent and
        /// reads its panel3 and panel5 sizes.
        /// </summary>
        FrmMainMenu ObjMain1 = null;
        /// <summary>
        /// Shared helper for Enter-key focus moves, clearing groups of controls and refreshing the
        /// member look-up row.
        /// </summary>
        ExecTrans objexec = new ExecTrans();
        /// <summary>
        /// Validation helper that Save calls twice, before and after the grids are read.
        /// </summary>
        Validations ObjValidation = new Validations();
        BranchWiseFormatSettings settings = new BranchWiseFormatSettings();
        /// <summary>
        /// Source of the period and financial year, recalculated whenever the transaction date
        /// changes.
        /// </summary>
        Configuration Objcgn = new Configuration();
        DataTable dt1 = new DataTable();
        /// <summary>
        /// Replaced on every save by the view GetMyCompany returns for the chosen branch, then
        /// passed to both validation calls.
        /// </summary>
        GridView gridView = new GridView();
        string VoucherFormat = "";
        string xml = "";
        string WriteString = "";
        /// <summary>
        /// Compared with "True" by Edit to decide whether the signing panel may be shown.
        /// </summary>
        string Siginfo = "";
        /// <summary>
        /// Server date plus time to the millisecond, written only by ServerDateCurrentdate. If that
        /// read fails it keeps its previous value, which starts as DateTime.MinValue.
        /// </summary>
        DateTime serverDate;
        /// <summary>
        /// Voucher year worked out from the transaction date. Edit and Delete both overwrite it
        /// before they use it.
        /// </summary>
        int vYear = 0;
        int V_No = 0;
        int VNo = 0;
        /// <summary>
        /// Holds "True" when the session is set to post entries. Save prints a closing receipt only
        /// when this is "True".
        /// </summary>
        string SessionPostAs = "";
        #endregion

        #region Constructors
        /// <summary>
        /// The main menu reference is only stored here. tbtnReport_ItemClick reads ObjMain1.panel3
        /// and panel5, so a null argument fails only when Report is clicked.
        /// </summary>
        public FrmRDReceipt(FrmMainMenu ObjMain)
        {
            InitializeComponent();
            ObjMain1 = ObjMain;
        }
        #endregion

        #region Events

        /// <summary>
        /// Load runs the member handler with null arguments to put the form in its starting state,
        /// then reads the server clock. Any failure is shown in a message box and the form stays
        /// open.
        /// </summary>
        private void FrmRDReceipt_Load(object sender, EventArgs e)
        {
            try
            {
                // The posting flag is read once at load and kept for the life of the form, so a
                // later change to the session setting is not seen until the form is opened again.
                SessionPostAs = SQLConfigurations.SessionPostAs();

                LUEMembers_EditValueChanged(null, null);
                // ServerDateCurrentdate catches and reports its own errors, so a failed time read
                // never reaches the catch below.
                ServerDateCurrentdate();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Application went to Debugging Mode due to: " + ex.Message.ToString());
            }
            finally
            {
            }
        }

        /// <summary>
        /// Reads the server date and time from the two tables returned by "getdatetime". Each value
        /// is split on spaces into a date part and a time part.
        /// </summary>
        private void ServerDateCurrentdate()
        {
            try
            {
                #region Server Date
                // The call must return at least two tables, each with a row. A missing table or
                // row throws and ends up in the catch at the end of this method.
                QueryResult result1 = new Query().GetResult("getdatetime");
                // Each first cell is turned to text and split on single spaces, so a value with
                // one date token and one time token gives a two-element array: index 0 is the date
                // and index 1 the time.
                string[] str1 = result1.DataSetResult.Tables[0].Rows[0][0].ToString().Split(' ');
                string[] str2 = result1.DataSetResult.Tables[1].Rows[0][0].ToString().Split(' ');
                DateTime dt;
                DateTime dt2;
                string Time = "";
                string Time2 = "";
                // The time is normally the second token. If either value's second token does not
                // parse as a time, the third token is used for both. This covers values that carry
                // an extra token between the date and the time.
                if (DateTime.TryParse(str1[1], out dt) && DateTime.TryParse(str2[1], out dt2))
                {
                    // correct date and time in string
                    serverDate = Convert.ToDateTime(str1[0] + " " + Convert.ToDateTime(str1[1]).ToString("HH:mm:ss.fff"));
                    // Time and Time2 are worked out only to the second and are not kept after this
                    // method returns. Only serverDate is stored, with millisecond precision.
                    Time = Convert.ToDateTime(str1[1]).ToString("HH:mm:ss");
                    Time2 = Convert.ToDateTime(str2[1]).ToString("HH:mm:ss");
                }
                else
                {
                    // The fallback reads index 2 of both arrays. If TryParse failed on a value
                    // that split into only two tokens, this line throws and the catch reports it.
                    serverDate = Convert.ToDateTime(str1[0] + " " + Convert.ToDateTime(str1[2]).ToString("HH:mm:ss.fff"));
                    Time = Convert.ToDateTime(str1[2]).ToString("HH:mm:ss");
                    Time2 = Convert.ToDateTime(str2[2]).ToString("HH:mm:ss");
                }
                #endregion
            }
            catch (Exception ex)
            {
                MessageBox.Show("Application went to Debugging Mode due to: " + ex.Message.ToString());
            }
        }

        /// <summary>
        /// A new transaction date re-derives the period and financial year used by the branch-wise
        /// settings.
        /// </summary>
        private void dateEdit1_EditValueChanged(object sender, EventArgs e)
        {
            // GetPeriod receives only the date part of deDate, so the time of day never changes
            // the period.
            BranchWiseAutoH("Period", Objcgn.GetPeriod(deDate.DateTime.Date));
            BranchWiseAutoH("Year", Objcgn.GetFinancialYear);
        }

        /// <summary>
        /// Enter key handling for the branch and member look-ups is delegated to ExecTrans so that
        /// both editors move focus the same way.
        /// </summary>
        private void lueCu_KeyDown(object sender, KeyEventArgs e)
        {
            objexec.EnterKeyDown(this, e);
        }

        /// <summary>
        /// Fills the focused row of the additional-accounts grid as a charges posting. This happens
        /// only when a charges account is picked, the Paid Details tab is open and the adjusted
        /// charges are non-zero. Cr and Amt both take the adjusted charges text. For example, a
        /// charges adjusted value of 25.00 writes 25.00 to both columns.
        /// </summary>
        private void lueChargesAccount_EditValueChanged(object sender, EventArgs e)
        {
            // The tests short-circuit left to right. The charges text is converted only after an
            // account is set and the selected tab page's Name is xtpPaidDetails.
            if (lueChargesAccount.EditValue != "" && xtraTabControl1.SelectedTabPage.Name == "xtpPaidDetails" && Convert.ToDouble(txtChargesAdjusted.Text) != 0)
            {
                // Every write below targets FocusedRowHandle, so the row that has focus in
                // GVAdditionalAccounts is overwritten. SLNO, Remarks, TMPD and PostedID are
                // blanked so values from an earlier posting do not stay in that row.
                GVAdditionalAccounts.SetRowCellValue(GVAdditionalAccounts.FocusedRowHandle, "SLNO", "");

                GVAdditionalAccounts.SetRowCellValue(GVAdditionalAccounts.FocusedRowHandle, "GLCD", lueChargesAccount.EditValue);

                // SLCD is looked up from the account's display text, not its EditValue.
                GVAdditionalAccounts.SetRowCellValue(GVAdditionalAccounts.FocusedRowHandle, "SLCD", SQLConfigurations.CheckPledgeGLCD(lueChargesAccount.Text.ToString()));

                GVAdditionalAccounts.SetRowCellValue(GVAdditionalAccounts.FocusedRowHandle, "Name", lueChargesAccount.Text);

                // Dr takes the value GetINTUD returns for the key LOANINTEREST1CD, not an amount
                // from this form.
                GVAdditionalAccounts.SetRowCellValue(GVAdditionalAccounts.FocusedRowHandle, "Dr", Royal.SQLConfigurations.GetINTUD("LOANINTEREST1CD"));

                GVAdditionalAccounts.SetRowCellValue(GVAdditionalAccounts.FocusedRowHandle, "Cr", txtChargesAdjusted.Text);

                GVAdditionalAccounts.SetRowCellValue(GVAdditionalAccounts.FocusedRowHandle, "Amt", txtChargesAdjusted.Text);

                GVAdditionalAccounts.SetRowCellValue(GVAdditionalAccounts.FocusedRowHandle, "TMRemarks", lueChargesAccount.Text);

                GVAdditionalAccounts.SetRowCellValue(GVAdditionalAccounts.FocusedRowHandle, "Remarks", "");

                GVAdditionalAccounts.SetRowCellValue(GVAdditionalAccounts.FocusedRowHandle, "TMPD", "");

                GVAdditionalAccounts.SetRowCellValue(GVAdditionalAccounts.FocusedRowHandle, "PostedID", "");

                // Branch stores the branch's display text, and BranchID below stores its key.
                GVAdditionalAccounts.SetRowCellValue(GVAdditionalAccounts.FocusedRowHandle, "Branch", lueBranch.Text);
                // With no branch chosen, the row is stamped with the session company code instead.
                if (lueBranch.Text != "")
                    GVAdditionalAccounts.SetRowCellValue(GVAdditionalAccounts.FocusedRowHandle, "BranchID", lueBranch.EditValue);
                else
                    GVAdditionalAccounts.SetRowCellValue(GVAdditionalAccounts.FocusedRowHandle, "BranchID", SQLConfigurations.SessionCompanyCode());

                // BranchCode is looked up by the branch text, so an empty string is passed when no
                // branch is chosen.
                GVAdditionalAccounts.SetRowCellValue(GVAdditionalAccounts.FocusedRowHandle, "BranchCode", SQLConfigurations.GetBranchCode(lueBranch.Text));
                // VNo copies the voucher number text as it stands at the moment the account is
                // picked.
                GVAdditionalAccounts.SetRowCellValue(GVAdditionalAccounts.FocusedRowHandle, "VNo", txtVNumber.Text);
            }
        }

        /// <summary>
        /// Moves the member look-up to the record found by its current member number. The value is
        /// replaced only when the returned memno is non-zero.
        /// </summary>
        private void next_Click(object sender, EventArgs e)
        {
            if (lueMemberName.Text != "" && lueMemberName.EditValue != null)
            {
                // The parameter string pairs the name and the value with a tilde. The value is the
                // member's current EditValue, so the look-up row is refreshed for the same member.
                objexec.GetComboValue(lueMemberName, 1, "memno=@memno", "@memno~" + lueMemberName.EditValue + "");
                // The column value is parsed with int.Parse, so memno must come back as integer
                // text. A zero leaves the current selection in place.
                if (int.Parse(lueMemberName.GetColumnValue("memno").ToString()) != 0)
                {
                    lueMemberName.EditValue = lueMemberName.GetColumnValue("memno");
                }
            }
        }

        /// <summary>
        /// These key handlers build a new helper object for each event and pass the event straight
        /// through, so the character and number rules live in Royal.Events.
        /// </summary>
        private void txtCharacterCapital_KeyPress(object sender, KeyPressEventArgs e)
        {
            new Royal.Events.Charactors().CapitalKeyPress(sender, e);
        }

        private void txtCharacterSmall_KeyPress(object sender, KeyPressEventArgs e)
        {
            new Royal.Events.Charactors().SmallKeyPress(sender, e);
        }

        private void txtCharacterSmall_Leave(object sender, EventArgs e)
        {
            new Royal.Events.Charactors().SmallCharacterLeave(sender, e);
        }

        private void txtNumbersDecimal_KeyPress(object sender, KeyPressEventArgs e)
        {
            new Royal.Events.Numbers().DecimalKeyPress(sender, e);
        }

        private void txtNumbersNoDecimal_KeyPress(object sender, KeyPressEventArgs e)
        {
            new Royal.Events.Numbers().NoDecimalKeyPress(sender, e);
        }

        /// <summary>
        /// While a new entry is open, choosing a branch fetches that branch's next voucher number.
        /// It uses voucher type "2" for the receipt menu and "1" for the payment menu, and leaves
        /// the number untouched for any other menu text.
        /// </summary>
        private void lueBranch_EditValueChanged(object sender, EventArgs e)
        {
            // Button 1 of the member look-up being enabled marks a new, unsaved entry. Edit and
            // Delete test the reverse state.
            if (lueBranch.Text != "" && lueMemberName.Properties.Buttons[1].Enabled == true)
            {
                if (fabmanage.Text == FormMenus.DMDJVReceipt)
                {
                    // The branch's key, not its display text, is passed. The first extra argument
                    // is the voucher type, and the second is "1" for both menus.
                    txtVNumber.Text = GetBranchBasedVoucher(lueBranch.EditValue.ToString(), "2", "1");
                }
                else if (fabmanage.Text == FormMenus.DMDJVPayment)
                {
                    txtVNumber.Text = GetBranchBasedVoucher(lueBranch.EditValue.ToString(), "1", "1");
                }
            }
        }

        /// <summary>
        /// Changing the series first re-reads the voucher number for that series and branch, then
        /// reloads the series list for the current voucher type.
        /// </summary>
        private void LUEVSeries_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The current voucher text is passed in along with the series and branch texts, and
            // the returned value replaces it.
            txtVNumber.Text = SQLConfigurations.GetBranchwiseVoucher(LUEVSeries.Text, lueBranch.Text, txtVNumber.Text.ToString()).ToString();

            // Unlike lueBranch_EditValueChanged, every menu other than the receipt menu gets type
            // "1" here, not only the payment menu.
            if (fabmanage.Text == FormMenus.DMDJVReceipt)
            {
                SQLConfigurations.GetVseries("2", LUEVSeries);
            }
            else
            {
                SQLConfigurations.GetVseries("1", LUEVSeries);
            }
        }

        /// <summary>
        /// InitializeComponent wires Shown to this handler, so the method must stay as long as that
        /// wiring does.
        /// </summary>
        private void FrmSharesClosing_Shown(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Edit is refused when the RD account is used in a PDC or standing order, or when the
        /// transaction date falls in a locked period. It also needs an entry already loaded,
        /// meaning the member button and branch are both disabled.
        /// </summary>
        private void tbtnEdit_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (lueMemberName.EditValue == null)
            {
                MessageBox.Show("Please Select Member", "Edit");
                return;
            }
            // Any non-zero count blocks the edit. The value checked is the member look-up's
            // EditValue.
            int TranCnt = BLLoan.CheckRDUsedInPdc(lueMemberName.EditValue.ToString());

            if (TranCnt == 0)
            {
                // CalculateLockPeriod returns true when the date is open for posting. False leads
                // to the invalid-date message further down.
                if (SQLConfigurations.CalculateLockPeriod(deDate.DateTime) == true)
                {
                    if (lueMemberName.Properties.Buttons[1].Enabled == false && lueBranch.Enabled == false)
                    {
                        // The load query passes two zeros and today's date, not the date in
                        // deDate.
                        QueryResult Result = new Query().GetResult("EditRDopening1", 0, 0, DateTime.Today);
                        LoanStrings Strreturn = new LoanStrings(Result.DataSetResult);
                        if (Result.HasError == true)
                        {
                            return;
                        }
                        if (Result.HasRows)
                        {

                            xtraTabControl1.SelectedTabPage = xtpPaidDetails;

                            // Amounts in the additional-accounts grid become editable only while
                            // editing. Refresh turns this off again.
                            GVAdditionalAccounts.Columns["Amt"].OptionsColumn.AllowEdit = true;

                            // EditRDOpening fills the header controls and both grids from the
                            // query result. The Paid Details tab is selected just before, so the
                            // filled additional-accounts grid is the one on screen.
                            Strreturn.EditRDOpening(this, null, tbtnSave.Enabled, lueBranch, txtInstallment, deOpenDate, deMaturityDate, lueChargesAccount, txtChargesAdjusted, txtInstallmentAdjusted, GCInstallments, GVInstallments, GCAdditionalAccounts, GVAdditionalAccounts);

                            deDate.Focus();
                            // The voucher year comes from the transaction date, and the voucher
                            // number is looked up for that year and series. Both are kept in
                            // fields so Save posts under the same voucher.
                            this.vYear = SQLConfigurations.DateManaging(deDate.DateTime, 2);
                            // Gettbtnadd takes the series editor, the form name, the year and 0,
                            // and returns the voucher number that is then shown in txtVNumber.
                            this.V_No = SQLConfigurations.Gettbtnadd(LUEVSeries, this.Name, this.vYear, 0);
                            txtVNumber.Text = this.V_No.ToString();
                            // The signing panel appears only when signature information is on and
                            // the user may sign this voucher.
                            if (Siginfo == "True")
                            {
                                // The signing check gets the date as text, the form name, the
                                // voucher number and the year as text, in that order.
                                if (SQLConfigurations.HaveSigningAuthourity(deDate.DateTime.ToString(), this.Name, this.V_No, this.vYear.ToString()) == true)
                                {
                                    splitContainer1.Panel2.Visible = true;
                                }
                                else
                                {
                                    splitContainer1.Panel2.Visible = false;
                                }
                            }
                        }
                        else
                        {
                            MessageBox.Show("Data not there for Edit", "Edit");
                        }
                    }
                    else
                    {
                        MessageBox.Show("Please Click New Button then Edit", "Edit");
                    }
                }
                else
                {
                    MessageBox.Show("Invalid Transaction Date.", "RD Receipt", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    deDate.Focus();
                }
            }
            else
            {
                MessageBox.Show("RD Account Used in PDC/SO.", "Edit");
            }
        }

        /// <summary>
        /// Save checks run in this order: lock period, then end-of-day status for the date, then
        /// the voucher number. Nothing is written unless all three pass.
        /// </summary>
        private void tbtnSave_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The three guards are nested, so only the first one that fails decides which message
            // is shown.
            if (SQLConfigurations.CalculateLockPeriod(deDate.DateTime) == true)
            {
                // Only the date part is formatted. With hh, midnight prints as 12:00, so the
                // string passed always ends in 12:00.
                if (SQLConfigurations.CheckEODTransactions(Convert.ToDateTime(deDate.DateTime.Date).ToString("dd-MMM-yyyy hh:mm")) == false)
                {
                    if (!Convert.IsDBNull(V_No))
                    {
                        // The branch EditValue goes through Convert.ToInt32, so the branch key
                        // must be numeric. The returned object is cast to GridView and replaces
                        // the gridView field.
                        gridView = (GridView)SQLConfigurations.GetMyCompany(Convert.ToInt32(lueBranch.EditValue), this.Name, "3");
                        // Validation runs twice, once before the voucher is built and once after
                        // the grids are read into it. The second call passes true as its last
                        // argument.
                        ObjValidation.Validate(this, tbtnSave.Enabled, gridView, false, false);
                        try
                        {
                            // The save query receives V_No, two zeros and today's date. Its
                            // DataSet then feeds saveRDReceipt, the posting XML and the receipt
                            // loop.
                            QueryResult Result1 = new Query().GetResult("SaveRDReceipt", int.Parse(V_No.ToString()), 0, 0, DateTime.Today);
                            LoanStrings string1 = new LoanStrings(Result1.DataSetResult);
                            // saveRDReceipt reads the entry from the passed controls and both
                            // grids into the save result, before the second validation runs.
                            string1.saveRDReceipt(this, null, tbtnSave.Enabled, deDate, txtVNumber, fabmanage, lueBranch, lueMemberName, deOpenDate, deMaturityDate, txtInstallment, txtPendingInstallment, GCInstallments, GVInstallments, GCAdditionalAccounts, GVAdditionalAccounts);
                            ObjValidation.Validate(this, tbtnSave.Enabled, gridView, false, true);
                            // The success message appears before the posting XML is built and
                            // committed. An exception in those later steps is caught by the outer
                            // catch and reported through ExceptionManage.
                            MessageBox.Show("Saved Successfuly", "RD Receipt", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            DataSet ds15 = new DataSet();
                            // The posting XML is built from the save result and fills ds15.
                            // ExecTran then commits it, so ds15 holds the posted figures used for
                            // the receipt below.
                            WriteString = SQLConfigurations.XMlParser(2, Result1.DataSetResult, ds15, this.fabmanage.Text, "BLL3", lueBranch.Text, "", "");
                            // ExecTran receives the save DataSet, the XML string and ds15
                            // together.
                            new Query().ExecTran(Result1.DataSetResult, WriteString, ds15);

                            // The form is cleared before the receipt check. From here on, only
                            // Result1 and ds15 are read, not the controls.
                            tbtnRefresh_ItemClick(null, null);

                            // Each row of Tables[1] is checked on its own. The two values are
                            // compared as text, so 5 and 5 match but 5 and 5.0 do not.
                            for (int i = 0; i < Result1.DataSetResult.Tables[1].Rows.Count; i++)
                            {
                                // A row whose installment number equals the count of installments
                                // paid is the last installment. Only then is a closing receipt
                                // considered.
                                if (Result1.DataSetResult.Tables[1].Rows[i]["InstallNo"].ToString() == Result1.DataSetResult.Tables[1].Rows[i]["NoOfInstallPaid"].ToString())
                                {
                                    try
                                    {
                                        // The receipt prints only when the posted closing balance
                                        // is exactly zero, meaning the account is fully closed.
                                        if (Convert.ToDouble(ds15.Tables[0].Rows[0]["closingbalance"].ToString()) == 0)
                                        {
                                            // The report is first bound to ds15 with no adapter or
                                            // member, and then rebound to dt further down.
                                            ReceiptReport2 rpt = new ReceiptReport2();
                                            ObjectsHandling.MyUtility.SetDataSourceForAllReports(rpt, 0,true, true);
                                            // The margin warning and the print status dialog are
                                            // turned off, so preview and print run without those
                                            // extra prompts.
                                            rpt.PrintingSystem.ShowMarginsWarning = false;
                                            rpt.PrintingSystem.ShowPrintStatusDialog = false;
                                            rpt.DataSource = ds15;
                                            rpt.DataAdapter = null;
                                            rpt.DataMember = null;
                                            DevExpress.XtraReports.UI.ReportPrintTool pt = new DevExpress.XtraReports.UI.ReportPrintTool(rpt);
                                            // The header XML is built from the logo file path with
                                            // two empty text arguments.
                                            pt.RtfReportHeaderXML = SQLConfigurations.SetWaterMark("", string.Empty, GlobalHeader.logo_file_path);

                                            DataSet dt = new DataSet();
                                            // The amount is turned into formatted lines in a table
                                            // named "Amount", and company details are added on top
                                            // as the report's data.
                                            dt.Tables.Add(SQLConfigurations.GetFormatXml(ds15.Tables[0].Rows[0]["Amount"].ToString()).Tables[0].Copy());
                                            dt.Tables[0].TableName = "Amount";

                                            QueryResult result2 = new Query().GetResult("GetCompanyDetails");
                                            StringHelp mStringHelp2 = new StringHelp(result2.DataSetResult);
                                            mStringHelp2.AddLineData(dt.Tables[0], 1, 1);

                                            // pt.Report is rpt, so this replaces the ds15 source
                                            // set above. Preview and print both use dt, which
                                            // holds the amount lines and the company details.
                                            pt.Report.DataSource = dt;
                                            // The preview is a modal dialog, so the print question
                                            // below comes only after the user closes it.
                                            pt.ShowRibbonPreviewDialog();

                                            // The receipt is always shown in preview. It goes to
                                            // the printer only if the user agrees and the session
                                            // posts entries, using the configured number of
                                            // copies.
                                            if (SQLConfigurations.Ask_and_PrintEntry(xtraTabControl1, false) == true && SessionPostAs == "True")
                                            {
                                                // The copy count is converted to Int16 because
                                                // PrinterSettings.Copies is a short.
                                                pt.PrinterSettings.Copies = Convert.ToInt16(SQLConfigurations.NoOfPrints());
                                                pt.Print();
                                            }

                                            // The print tool and ds15 are disposed inside the
                                            // zero-balance branch, once for each receipt shown.
                                            pt.Dispose();

                                            ds15.Dispose();

                                            SQLConfigurations.DisplayErrorInGridView(10);
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        // This catch sits inside the loop, so a failure while
                                        // building one receipt is reported through ExceptionManage
                                        // and the loop moves on to the next row.
                                        SQLConfigurations.ExceptionManage(Result1.DataSetResult, 0, 0, this.Name, ex, Convert.ToInt32(V_No), deMaturityDate.DateTime, lueBranch.EditValue.ToString());
                                    }
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            // Failures anywhere in saving or posting land here with -1 as the
                            // second argument, and the message text names the save step.
                            SQLConfigurations.ExceptionManage(ex, -1, 0, this.Name, "Error Occurred While Saving:" + ex.Message, Convert.ToInt32(V_No), deMaturityDate.DateTime, lueBranch.EditValue.ToString());
                        }
                    }
                    else
                    {
                        MessageBox.Show("Voucher No. Not found", "RD Receipt", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                else
                {
                    // Shown when CheckEODTransactions returns true, meaning end of day is already
                    // done for this date.
                    MessageBox.Show("Cannot save Transaction.End of Day process completed for the date " + Convert.ToDateTime(deDate.DateTime.Date).ToString("dd-MMM-yyyy"), "RD Receipt");
                }
            }
            else
            {
                MessageBox.Show("Invalid Transaction Date.", "RD Receipt", MessageBoxButtons.OK, MessageBoxIcon.Information);
                deDate.Focus();
            }
        }

        /// <summary>
        /// Resets the form to a new entry: clears the inputs, locks grid amounts, shows the
        /// Installments tab, and reloads the look-ups and grids from "FormLoad". If the load fails
        /// or returns no rows, the grids are left as they were.
        /// </summary>
        private void tbtnRefresh_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Flag is set to 1 both before and after the load, so it is 1 when Refresh returns,
            // whatever the calls in between did to it.
            StaticVariable.Flag = 1;

            // The look-ups are cleared in one call, and the voucher, series and adjusted-amount
            // editors in a second.
            objexec.Format_Clear(new Control[] { lueBranch, lueMemberName, lueChargesAccount });
            objexec.Format_Clear(new Control[] { txtVNumber, txtVSeries, LUEVSeries, txtChargesAdjusted, txtInstallmentAdjusted });

            GVAdditionalAccounts.Columns["Amt"].OptionsColumn.AllowEdit = false;

            xtraTabControl1.SelectedTabPage = xtpInstallments;

            // The form data query uses two zeros and today's date. Look-ups and grids are filled
            // only when it returns rows without an error.
            QueryResult Result = new Query().GetResult("FormLoad", 0, 0, DateTime.Today);
            LoanStrings Strreturn = new LoanStrings(Result.DataSetResult);

            if (Result.HasRows && Result.HasError == false)
            {
                // The menu text and both grid pairs are passed in, with two slots left null.
                Strreturn.FormLoad(this, this.fabmanage.Text, lueBranch, lueMemberName, lueChargesAccount, null, tbtnSave.Enabled, deMaturityDate, deDate, GCInstallments, GVInstallments, null, GCAdditionalAccounts, GVAdditionalAccounts);
            }
            // With signature information on, the panel keeps whatever visibility it had, for
            // example the state left by Edit.
            if (!VariousOptions.SignatureInformation)
            {
                splitContainer1.Panel2.Visible = false;
            }

            deDate.Focus();
            
            StaticVariable.Flag = 1;
        }

        /// <summary>
        /// Clear is allowed only in new-entry mode, where Save is enabled and Edit is disabled. It
        /// then does a full refresh.
        /// </summary>
        private void tbtnClear_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Save enabled with Edit disabled is the new-entry state. Any other state shows the
            // message instead.
            if (tbtnSave.Enabled && tbtnEdit.Enabled == false)
            {
                objexec.Format_Clear(new Control[] { lueBranch, lueMemberName, lueChargesAccount });

                objexec.Format_Clear(new Control[] { txtVNumber, txtVSeries, LUEVSeries, txtChargesAdjusted, txtInstallmentAdjusted });

                deDate.Focus();

                // Refresh clears the same controls again and then reloads the form data.
                tbtnRefresh_ItemClick(null, null);
            }
            else
            {
                MessageBox.Show("Please Click New Button then Clear", "RD Receipt");
            }
        }

        /// <summary>
        /// Opens the RD schedule report as a child of the main menu, placed in the bottom-right of
        /// its work panel above panel5.
        /// </summary>
        private void tbtnReport_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The numeric arguments are passed through unchanged to FrmReports.
            FrmReports ReportsFrom = new FrmReports(4, 7, 374, 375, 371, 372, 376, 377, "101326");
            ReportsFrom.Text = "RD Schedule Report";
            ReportsFrom.MdiParent = ObjMain1;
            // Left lines the report's right edge up with panel3's right edge. For a 1000-wide
            // panel3 and a 400-wide report, Left is 600.
            ReportsFrom.Left = ObjMain1.panel3.Width - ReportsFrom.Width;
            // Top also subtracts panel5's height. For heights of 700, 300 and 50, the report's top
            // is at 350, so its bottom ends 50 above panel3's bottom.
            ReportsFrom.Top = ObjMain1.panel3.Height - ReportsFrom.Height - ObjMain1.panel5.Height;

            ReportsFrom.Show();
        }

        /// <summary>
        /// Delete uses the same guards as Edit. It then asks for confirmation with Cancel as the
        /// default button, and checks end-of-day status for the date before removing the entry.
        /// </summary>
        private void tbtnDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (lueMemberName.EditValue == null)
            {
                MessageBox.Show("Please Select Data to Delete", "RD Receipt");
                return;
            }
            int TranCnt = BLLoan.CheckRDUsedInPdc(lueMemberName.EditValue.ToString());

            if (TranCnt == 0)
            {
                if (SQLConfigurations.CalculateLockPeriod(deDate.DateTime) == true)
                {
                    if (lueMemberName.Properties.Buttons[1].Enabled == false && lueBranch.Enabled == false)
                    {
                        // The first delete query runs before the confirmation, with the member key
                        // and the text "RD". Its result is replaced below once the user confirms.
                        QueryResult Result = new Query().GetResult("DeleteRDopening1", lueMemberName.EditValue.ToString(), "RD");

                        RdReceiptStrings Strreturn = new RdReceiptStrings(Result.DataSetResult);
                        // An empty date text ends the delete with the select-data message.
                        if (deDate.Text != "")
                        {
                            DialogResult result1 = MessageBox.Show("Do you want to Delete?", "Share Closing", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);

                            if (result1 == DialogResult.OK)
                            {
                                bool CheckCloseDay = SQLConfigurations.CheckEODTransactions(Convert.ToDateTime(deDate.DateTime.Date).ToString("dd-MMM-yyyy hh:mm"));
                                if (CheckCloseDay == false)
                                {
                                    // The voucher year and number are worked out again from the
                                    // date and series, so the delete targets the voucher shown
                                    // rather than one left over from an earlier edit.
                                    this.vYear = SQLConfigurations.DateManaging(deDate.DateTime, 2);
                                    this.VNo = SQLConfigurations.Gettbtnadd(LUEVSeries, this.Name, this.vYear, 0);

                                    // The second query takes VNo as an int, and its DataSet drives
                                    // the control updates in DeleteRDOpening.
                                    Result = new Query().GetResult("DeleteRDopening0", int.Parse(VNo.ToString()));

                                    Strreturn = new RdReceiptStrings(Result.DataSetResult);
                                    // DeleteRDOpening receives the same header controls and grid
                                    // pairs that EditRDOpening fills.
                                    Strreturn.DeleteRDOpening(lueBranch, txtInstallment, deOpenDate, deMaturityDate, lueChargesAccount, txtChargesAdjusted, txtInstallmentAdjusted, GCInstallments, GVInstallments, GCAdditionalAccounts, GVAdditionalAccounts);
                                }
                                else
                                {
                                    MessageBox.Show("Cannot save Transaction.End of Day process completed for the date " + Convert.ToDateTime(deDate.DateTime.Date).ToString("dd-MMM-yyyy"), "RD Receipt");
                                }
                            }
                            else
                            {
                                // Cancel, the default button, leaves the form unchanged.
                                return;
                            }
                        }
                        else
                        {
                            MessageBox.Show("Please Select Data to Delete", "RD Receipt");
                        }
                    }
                    else
                    {
                        MessageBox.Show("Please Click New Button then Delete", "RD Receipt");
                    }
                }
                else
                {
                    MessageBox.Show("Invalid Transaction Date.", "RD Receipt", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    deDate.Focus();
                }
            }
            else
            {
                MessageBox.Show("RD Account Used in PDC/SO.", "Edit");
            }


        }

        /// <summary>
        /// Account details open for any branch when cross-branch permission is on. Without it, they
        /// open only for the session's own branch.
        /// </summary>
        private void btnAccountDetails_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (lueMemberName.EditValue != null && lueMemberName.EditValue != "")
                {
                    // With cross-branch permission on, the branch is not checked at all.
                    if (VariousOptions.CheckTransactionPermissionsForAllBranches == true)
                    {
                        String removeText = "",
                            condition = "constitution = @constitution ";
                        // The member key goes through Convert.ToInt64, so it must be numeric. The
                        // window opens modally, and this handler waits until it closes.
                        FrmAccountDetails FrmAD = new FrmAccountDetails(Convert.ToInt64(lueMemberName.EditValue), lueMemberName.Text.ToString(), removeText, condition, "100211");
                        FrmAD.ShowDialog();
                    }
                    else
                    {
                        // The branch key is compared as text with the session company code. A null
                        // branch EditValue throws here, and the catch below shows the message.
                        if (lueBranch.EditValue.ToString() != SQLConfigurations.SessionCompanyCode())
                        {
                            MessageBox.Show("Cannot Open Account Details,Permission Denied.", "RD Receipt", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        }
                        else
                        {
                            String removeText = "",
                                condition = "constitution = @constitution ";
                            FrmAccountDetails FrmAD = new FrmAccountDetails(Convert.ToInt64(lueMemberName.EditValue), lueMemberName.Text.ToString(), removeText, condition, "100211");
                            FrmAD.ShowDialog();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Application went to Debugging Mode due to: " + ex.Message.ToString());
            }
            finally
            {
            }
        }

        /// <summary>
        /// Opens the print-format editor for the chosen voucher series. If the series already has
        /// an entry in the format file, the editor is first filled from it.
        /// </summary>
        private void brAddPrintFormat_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (LUEVSeries.Text != "")
            {
                // The editor and the XDocument load use the same relative path, which resolves
                // against the process's current directory.
                EditPrintFormat print = new EditPrintFormat("Loans/PrintFormat/FrmRdReceipt.xml");

                if (LUEVSeries.Text != "")
                {
                    List<XElement> listofprints;
                    Boolean founded = false;

                    XDocument xmlDoc = XDocument.Load("Loans/PrintFormat/FrmRdReceipt.xml");
                    // Every Vseries element anywhere in the file is collected, whatever its parent
                    // element.
                    listofprints = xmlDoc.Descendants("Vseries").ToList();
                    // The loop does not stop at the first match, so FillDatafromXML runs once for
                    // each Vseries element whose text equals the chosen series.
                    for (int i = 0; i < listofprints.Count(); i++)
                    {
                        if (listofprints[i].Value == LUEVSeries.Text)
                        {
                            print.FillDatafromXML(listofprints[i].Value);
                            founded = true;
                        }
                    }
                    f7grpControls.Tag = 2;
                    print.ShowInTaskbar = RightToLeftLayout;
                    if (founded == false)
                    {
                        print.ShowDialog();
                    }
                    else
                    {
                        print.ShowDialog();
                    }
                }
                else
                {
                    MessageBox.Show("Please Entry Voucher Series", "RD Receipt");
                }
            }
            else
            {
                MessageBox.Show("Print Preferences can't Added/Modified, \n Kindly Select Voucher Series");
            }
        }

        /// <summary>
        /// Removes the saved print fields for the chosen series after confirmation. Nothing happens
        /// without a series.
        /// </summary>
        private void brDeletePrintFormat_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (LUEVSeries.Text != "")
            {
                // Cancel, or closing the box, leaves the print data as it is.
                DialogResult drResult = MessageBox.Show("Do You Want to Delete Selected Print Field Names", "RD Receipt", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                if (drResult == DialogResult.OK)
                {
                    Loans.Common.PrintFormat pf = new Loans.Common.PrintFormat();
                    // Print data is removed by the series text, the same key that brAddPrintFormat
                    // matches Vseries elements against.
                    pf.DeletePrintData(LUEVSeries.Text);
                }
            }
            else
            {
                MessageBox.Show("Print Preferences can't Delete, \n Kindly Select Voucher Series");
            }
        }
        #endregion

        #region Utility
        #region Format
        /// <summary>
        /// Lays out a three-row table, with a 40-pixel title row, a 157-pixel input panel and the
        /// tab control taking the rest, and docks the toolbar on the right. It also attaches every
        /// event handler the form uses, so renaming a handler means changing its line here as well.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem5 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem6 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip7 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem7 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip8 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem8 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip9 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem9 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip10 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem10 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip11 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem11 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip12 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem12 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip13 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem13 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip14 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem14 = new DevExpress.Utils.ToolTipTitleItem();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lueChargesAccount = new DevExpress.XtraEditors.LookUpEdit();
            this.lblChargesAccount = new DevExpress.XtraEditors.LabelControl();
            this.lblChargesAdjusted = new DevExpress.XtraEditors.LabelControl();
            this.txtChargesAdjusted = new DevExpress.XtraEditors.TextEdit();
            this.lblInstallmentAdjusted = new DevExpress.XtraEditors.LabelControl();
            this.txtInstallmentAdjusted = new DevExpress.XtraEditors.TextEdit();
            this.lblReceivedAmount = new DevExpress.XtraEditors.LabelControl();
            this.txtReceivedAmount = new DevExpress.XtraEditors.TextEdit();
            this.txtPendingInstallment = new DevExpress.XtraEditors.TextEdit();
            this.lblPendingInstallment = new DevExpress.XtraEditors.LabelControl();
            this.txtInstallment = new DevExpress.XtraEditors.TextEdit();
            this.lblInstallment = new DevExpress.XtraEditors.LabelControl();
            this.lblMaturityDate = new DevExpress.XtraEditors.LabelControl();
            this.deMaturityDate = new DevExpress.XtraEditors.DateEdit();
            this.lblOpenDate = new DevExpress.XtraEditors.LabelControl();
            this.deOpenDate = new DevExpress.XtraEditors.DateEdit();
            this.lueBranch = new DevExpress.XtraEditors.LookUpEdit();
            this.lblBranch = new DevExpress.XtraEditors.LabelControl();
            this.lueMemberName = new DevExpress.XtraEditors.LookUpEdit();
            this.deDate = new DevExpress.XtraEditors.DateEdit();
            this.lblMemberName = new DevExpress.XtraEditors.LabelControl();
            this.lblAccountNo = new DevExpress.XtraEditors.LabelControl();
            this.lblDateEdit = new DevExpress.XtraEditors.LabelControl();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtpPaidDetails = new DevExpress.XtraTab.XtraTabPage();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.tbtnEdit = new DevExpress.XtraBars.BarButtonItem();
            this.tbtnSave = new DevExpress.XtraBars.BarButtonItem();
            this.tbtnPrint = new DevExpress.XtraBars.BarSubItem();
            this.btSMS = new DevExpress.XtraBars.BarSubItem();
            this.tbtnMail = new DevExpress.XtraBars.BarButtonItem();
            this.tbtnDraft = new DevExpress.XtraBars.BarButtonItem();
            this.tbtnRefresh = new DevExpress.XtraBars.BarButtonItem();
            this.tbtnConfig = new DevExpress.XtraBars.BarSubItem();
            this.ConfigureSettimngs = new DevExpress.XtraBars.BarButtonItem();
            this.CreateOrModifySMs = new DevExpress.XtraBars.BarButtonItem();
            this.FizSixeAllColumns = new DevExpress.XtraBars.BarButtonItem();
            this.brAddPrintFormat = new DevExpress.XtraBars.BarButtonItem();
            this.brDeletePrintFormat = new DevExpress.XtraBars.BarButtonItem();
            this.tbtnPreview = new DevExpress.XtraBars.BarButtonItem();
            this.tbtnHelp = new DevExpress.XtraBars.BarSubItem();
            this.GeneralInfo = new DevExpress.XtraBars.BarButtonItem();
            this.VoucherNo = new DevExpress.XtraBars.BarButtonItem();
            this.SharesClosing = new DevExpress.XtraBars.BarButtonItem();
            this.ShareClosingGrid2 = new DevExpress.XtraBars.BarButtonItem();
            this.btnAccountDetails = new DevExpress.XtraBars.BarButtonItem();
            this.tbtnClear = new DevExpress.XtraBars.BarButtonItem();
            this.tbtnReport = new DevExpress.XtraBars.BarButtonItem();
            this.tbtnDelete = new DevExpress.XtraBars.BarButtonItem();
            this.ShowScrolDetails = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.tbtnSMS = new DevExpress.XtraBars.BarButtonItem();
            this.tbtn = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem4 = new DevExpress.XtraBars.BarButtonItem();
            this.tpInstallments = new DevExpress.XtraTab.XtraTabPage();
            this.GCInstallments = new DevExpress.XtraGrid.GridControl();
            this.GVInstallments = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.xtpTransfers = new DevExpress.XtraTab.XtraTabPage();
            this.gcTransfers = new DevExpress.XtraGrid.GridControl();
            this.gvTransfers = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panel4 = new System.Windows.Forms.Panel();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.panel5 = new System.Windows.Forms.Panel();
            this.pedForward = new DevExpress.XtraEditors.PictureEdit();
            this.pedBackward = new DevExpress.XtraEditors.PictureEdit();
            this.lblMVno = new DevExpress.XtraEditors.LabelControl();
            this.lblVN = new DevExpress.XtraEditors.LabelControl();
            this.txtVNumber = new DevExpress.XtraEditors.TextEdit();
            this.txtVSeries = new DevExpress.XtraEditors.TextEdit();
            this.LUEVSeries = new DevExpress.XtraEditors.ComboBoxEdit();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.GCAdditionalAccounts = new DevExpress.XtraGrid.GridControl();
            this.GVAdditionalAccounts = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lueChargesAccount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtChargesAdjusted.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInstallmentAdjusted.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReceivedAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPendingInstallment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInstallment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deMaturityDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deMaturityDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deOpenDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deOpenDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueBranch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueMemberName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtpPaidDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            this.tpInstallments.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GCInstallments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GVInstallments)).BeginInit();
            this.xtpTransfers.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcTransfers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvTransfers)).BeginInit();
            this.panel4.SuspendLayout();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pedForward.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pedBackward.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVSeries.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LUEVSeries.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GCAdditionalAccounts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GVAdditionalAccounts)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Controls.Add(this.panel2, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.xtraTabControl1, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.panel4, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 157F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1067, 676);
            this.tableLayoutPanel1.TabIndex = 4;
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.lueChargesAccount);
            this.panel2.Controls.Add(this.lblChargesAccount);
            this.panel2.Controls.Add(this.lblChargesAdjusted);
            this.panel2.Controls.Add(this.txtChargesAdjusted);
            this.panel2.Controls.Add(this.lblInstallmentAdjusted);
            this.panel2.Controls.Add(this.txtInstallmentAdjusted);
            this.panel2.Controls.Add(this.lblReceivedAmount);
            this.panel2.Controls.Add(this.txtReceivedAmount);
            this.panel2.Controls.Add(this.txtPendingInstallment);
            this.panel2.Controls.Add(this.lblPendingInstallment);
            this.panel2.Controls.Add(this.txtInstallment);
            this.panel2.Controls.Add(this.lblInstallment);
            this.panel2.Controls.Add(this.lblMaturityDate);
            this.panel2.Controls.Add(this.deMaturityDate);
            this.panel2.Controls.Add(this.lblOpenDate);
            this.panel2.Controls.Add(this.deOpenDate);
            this.panel2.Controls.Add(this.lueBranch);
            this.panel2.Controls.Add(this.lblBranch);
            this.panel2.Controls.Add(this.lueMemberName);
            this.panel2.Controls.Add(this.deDate);
            this.panel2.Controls.Add(this.lblMemberName);
            this.panel2.Controls.Add(this.lblAccountNo);
            this.panel2.Controls.Add(this.lblDateEdit);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(3, 43);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1061, 151);
            this.panel2.TabIndex = 0;
            // 
            // lueChargesAccount
            // 
            this.lueChargesAccount.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lueChargesAccount.Location = new System.Drawing.Point(840, 104);
            this.lueChargesAccount.Name = "lueChargesAccount";
            this.lueChargesAccount.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lueChargesAccount.Properties.Appearance.Options.UseFont = true;
            this.lueChargesAccount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Down)});
            this.lueChargesAccount.Properties.NullText = "Select";
            this.lueChargesAccount.Size = new System.Drawing.Size(126, 26);
            this.lueChargesAccount.TabIndex = 92;
            this.lueChargesAccount.Tag = "140002";
            // 
            // lblChargesAccount
            // 
            this.lblChargesAccount.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblChargesAccount.Appearance.Options.UseFont = true;
            this.lblChargesAccount.Location = new System.Drawing.Point(682, 107);
            this.lblChargesAccount.Name = "lblChargesAccount";
            this.lblChargesAccount.Size = new System.Drawing.Size(114, 20);
            this.lblChargesAccount.TabIndex = 93;
            this.lblChargesAccount.Tag = "Charges Account";
            this.lblChargesAccount.Text = "Charges Account";
            // 
            // lblChargesAdjusted
            // 
            this.lblChargesAdjusted.AccessibleDescription = "1";
            this.lblChargesAdjusted.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblChargesAdjusted.Appearance.Options.UseFont = true;
            this.lblChargesAdjusted.Location = new System.Drawing.Point(678, 75);
            this.lblChargesAdjusted.Name = "lblChargesAdjusted";
            this.lblChargesAdjusted.Size = new System.Drawing.Size(118, 20);
            this.lblChargesAdjusted.TabIndex = 91;
            this.lblChargesAdjusted.Tag = "Charges Adjusted";
            this.lblChargesAdjusted.Text = "Charges Adjusted";
            // 
            // txtChargesAdjusted
            // 
            this.txtChargesAdjusted.EditValue = "0.00";
            this.txtChargesAdjusted.Location = new System.Drawing.Point(840, 72);
            this.txtChargesAdjusted.Name = "txtChargesAdjusted";
            this.txtChargesAdjusted.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.txtChargesAdjusted.Properties.Appearance.Options.UseFont = true;
            this.txtChargesAdjusted.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtChargesAdjusted.Size = new System.Drawing.Size(126, 26);
            this.txtChargesAdjusted.TabIndex = 90;
            // 
            // lblInstallmentAdjusted
            // 
            this.lblInstallmentAdjusted.AccessibleDescription = "1";
            this.lblInstallmentAdjusted.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblInstallmentAdjusted.Appearance.Options.UseFont = true;
            this.lblInstallmentAdjusted.Location = new System.Drawing.Point(678, 45);
            this.lblInstallmentAdjusted.Name = "lblInstallmentAdjusted";
            this.lblInstallmentAdjusted.Size = new System.Drawing.Size(139, 20);
            this.lblInstallmentAdjusted.TabIndex = 89;
            this.lblInstallmentAdjusted.Tag = "Installment Adjusted";
            this.lblInstallmentAdjusted.Text = "Installment Adjusted";
            // 
            // txtInstallmentAdjusted
            // 
            this.txtInstallmentAdjusted.EditValue = "0.00";
            this.txtInstallmentAdjusted.Location = new System.Drawing.Point(840, 42);
            this.txtInstallmentAdjusted.Name = "txtInstallmentAdjusted";
            this.txtInstallmentAdjusted.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.txtInstallmentAdjusted.Properties.Appearance.Options.UseFont = true;
            this.txtInstallmentAdjusted.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtInstallmentAdjusted.Size = new System.Drawing.Size(126, 26);
            this.txtInstallmentAdjusted.TabIndex = 88;
            // 
            // lblReceivedAmount
            // 
            this.lblReceivedAmount.AccessibleDescription = "1";
            this.lblReceivedAmount.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblReceivedAmount.Appearance.Options.UseFont = true;
            this.lblReceivedAmount.Location = new System.Drawing.Point(678, 13);
            this.lblReceivedAmount.Name = "lblReceivedAmount";
            this.lblReceivedAmount.Size = new System.Drawing.Size(119, 20);
            this.lblReceivedAmount.TabIndex = 87;
            this.lblReceivedAmount.Tag = "Received Amount";
            this.lblReceivedAmount.Text = "Received Amount";
            // 
            // txtReceivedAmount
            // 
            this.txtReceivedAmount.EditValue = "0.00";
            this.txtReceivedAmount.Location = new System.Drawing.Point(840, 10);
            this.txtReceivedAmount.Name = "txtReceivedAmount";
            this.txtReceivedAmount.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.txtReceivedAmount.Properties.Appearance.Options.UseFont = true;
            this.txtReceivedAmount.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtReceivedAmount.Size = new System.Drawing.Size(126, 26);
            this.txtReceivedAmount.TabIndex = 86;
            // 
            // txtPendingInstallment
            // 
            this.txtPendingInstallment.EditValue = "";
            this.txtPendingInstallment.Location = new System.Drawing.Point(507, 104);
            this.txtPendingInstallment.Name = "txtPendingInstallment";
            this.txtPendingInstallment.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.txtPendingInstallment.Properties.Appearance.Options.UseFont = true;
            this.txtPendingInstallment.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtPendingInstallment.Size = new System.Drawing.Size(126, 26);
            this.txtPendingInstallment.TabIndex = 84;
            // 
            // lblPendingInstallment
            // 
            this.lblPendingInstallment.AccessibleDescription = "1";
            this.lblPendingInstallment.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblPendingInstallment.Appearance.Options.UseFont = true;
            this.lblPendingInstallment.Location = new System.Drawing.Point(380, 107);
            this.lblPendingInstallment.Name = "lblPendingInstallment";
            this.lblPendingInstallment.Size = new System.Drawing.Size(138, 20);
            this.lblPendingInstallment.TabIndex = 85;
            this.lblPendingInstallment.Tag = "Pending Installment ";
            this.lblPendingInstallment.Text = "Pending Installment ";
            // 
            // txtInstallment
            // 
            this.txtInstallment.EditValue = "0.00";
            this.txtInstallment.Location = new System.Drawing.Point(508, 72);
            this.txtInstallment.Name = "txtInstallment";
            this.txtInstallment.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.txtInstallment.Properties.Appearance.Options.UseFont = true;
            this.txtInstallment.Properties.ReadOnly = true;
            this.txtInstallment.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtInstallment.Size = new System.Drawing.Size(126, 26);
            this.txtInstallment.TabIndex = 82;
            // 
            // lblInstallment
            // 
            this.lblInstallment.AccessibleDescription = "1";
            this.lblInstallment.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblInstallment.Appearance.Options.UseFont = true;
            this.lblInstallment.Location = new System.Drawing.Point(381, 75);
            this.lblInstallment.Name = "lblInstallment";
            this.lblInstallment.Size = new System.Drawing.Size(79, 20);
            this.lblInstallment.TabIndex = 83;
            this.lblInstallment.Tag = "Installment ";
            this.lblInstallment.Text = "Installment ";
            // 
            // lblMaturityDate
            // 
            this.lblMaturityDate.AccessibleDescription = "1";
            this.lblMaturityDate.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblMaturityDate.Appearance.Options.UseFont = true;
            this.lblMaturityDate.Location = new System.Drawing.Point(381, 39);
            this.lblMaturityDate.Name = "lblMaturityDate";
            this.lblMaturityDate.Size = new System.Drawing.Size(94, 20);
            this.lblMaturityDate.TabIndex = 81;
            this.lblMaturityDate.Tag = "Maturity Date";
            this.lblMaturityDate.Text = "Maturity Date";
            // 
            // deMaturityDate
            // 
            this.deMaturityDate.Cursor = System.Windows.Forms.Cursors.Hand;
            this.deMaturityDate.EditValue = null;
            this.deMaturityDate.Location = new System.Drawing.Point(508, 40);
            this.deMaturityDate.Name = "deMaturityDate";
            this.deMaturityDate.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.deMaturityDate.Properties.Appearance.Options.UseFont = true;
            this.deMaturityDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Down)});
            this.deMaturityDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Down)});
            this.deMaturityDate.Properties.ReadOnly = true;
            this.deMaturityDate.Size = new System.Drawing.Size(125, 26);
            this.deMaturityDate.TabIndex = 80;
            // 
            // lblOpenDate
            // 
            this.lblOpenDate.AccessibleDescription = "1";
            this.lblOpenDate.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblOpenDate.Appearance.Options.UseFont = true;
            this.lblOpenDate.Location = new System.Drawing.Point(378, 12);
            this.lblOpenDate.Name = "lblOpenDate";
            this.lblOpenDate.Size = new System.Drawing.Size(78, 20);
            this.lblOpenDate.TabIndex = 79;
            this.lblOpenDate.Tag = "Open Date*";
            this.lblOpenDate.Text = "Open Date*";
            // 
            // deOpenDate
            // 
            this.deOpenDate.Cursor = System.Windows.Forms.Cursors.Hand;
            this.deOpenDate.EditValue = null;
            this.deOpenDate.Location = new System.Drawing.Point(507, 8);
            this.deOpenDate.Name = "deOpenDate";
            this.deOpenDate.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.deOpenDate.Properties.Appearance.Options.UseFont = true;
            this.deOpenDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Down)});
            this.deOpenDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Down)});
            this.deOpenDate.Properties.ReadOnly = true;
            this.deOpenDate.Size = new System.Drawing.Size(126, 26);
            this.deOpenDate.TabIndex = 78;
            // 
            // lueBranch
            // 
            this.lueBranch.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lueBranch.Location = new System.Drawing.Point(118, 32);
            this.lueBranch.Name = "lueBranch";
            this.lueBranch.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lueBranch.Properties.Appearance.Options.UseFont = true;
            this.lueBranch.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Down)});
            this.lueBranch.Properties.NullText = "";
            this.lueBranch.Size = new System.Drawing.Size(206, 26);
            this.lueBranch.TabIndex = 1;
            this.lueBranch.Tag = "110001";
            this.lueBranch.EditValueChanged += new System.EventHandler(this.lueBranch_EditValueChanged);
            this.lueBranch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lueCu_KeyDown);
            // 
            // lblBranch
            // 
            this.lblBranch.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblBranch.Appearance.Options.UseFont = true;
            this.lblBranch.Location = new System.Drawing.Point(12, 36);
            this.lblBranch.Name = "lblBranch";
            this.lblBranch.Size = new System.Drawing.Size(53, 20);
            this.lblBranch.TabIndex = 77;
            this.lblBranch.Tag = "Branch*";
            this.lblBranch.Text = "Branch*";
            // 
            // lueMemberName
            // 
            this.lueMemberName.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lueMemberName.Location = new System.Drawing.Point(118, 85);
            this.lueMemberName.Name = "lueMemberName";
            this.lueMemberName.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lueMemberName.Properties.Appearance.Options.UseFont = true;
            this.lueMemberName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Down)});
            this.lueMemberName.Properties.NullText = "Select";
            this.lueMemberName.Properties.ReadOnly = true;
            this.lueMemberName.Size = new System.Drawing.Size(206, 26);
            this.lueMemberName.TabIndex = 4;
            this.lueMemberName.Tag = "140002";
            this.lueMemberName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lueCu_KeyDown);
            this.lueMemberName.Leave += new System.EventHandler(this.lueCu_Leave);
            // 
            // deDate
            // 
            this.deDate.Cursor = System.Windows.Forms.Cursors.Hand;
            this.deDate.EditValue = null;
            this.deDate.Location = new System.Drawing.Point(118, 8);
            this.deDate.Name = "deDate";
            this.deDate.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.deDate.Properties.Appearance.Options.UseFont = true;
            this.deDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Down)});
            this.deDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Down)});
            this.deDate.Size = new System.Drawing.Size(206, 26);
            this.deDate.TabIndex = 0;
            this.deDate.EditValueChanged += new System.EventHandler(this.dateEdit1_EditValueChanged);
            this.deDate.Leave += new System.EventHandler(this.dateEdit1_Leave);
            // 
            // lblMemberName
            // 
            this.lblMemberName.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblMemberName.Appearance.Options.UseFont = true;
            this.lblMemberName.Location = new System.Drawing.Point(12, 88);
            this.lblMemberName.Name = "lblMemberName";
            this.lblMemberName.Size = new System.Drawing.Size(108, 20);
            this.lblMemberName.TabIndex = 53;
            this.lblMemberName.Tag = "Member Name*";
            this.lblMemberName.Text = "Member Name*";
            // 
            // lblAccountNo
            // 
            this.lblAccountNo.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblAccountNo.Appearance.Options.UseFont = true;
            this.lblAccountNo.Location = new System.Drawing.Point(12, 63);
            this.lblAccountNo.Name = "lblAccountNo";
            this.lblAccountNo.Size = new System.Drawing.Size(90, 20);
            this.lblAccountNo.TabIndex = 3;
            this.lblAccountNo.Tag = "Account No *";
            this.lblAccountNo.Text = "Account No *";
            // 
            // lblDateEdit
            // 
            this.lblDateEdit.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblDateEdit.Appearance.Options.UseFont = true;
            this.lblDateEdit.Location = new System.Drawing.Point(12, 13);
            this.lblDateEdit.Name = "lblDateEdit";
            this.lblDateEdit.Size = new System.Drawing.Size(37, 20);
            this.lblDateEdit.TabIndex = 51;
            this.lblDateEdit.Tag = "Date*";
            this.lblDateEdit.Text = "Date*";
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.xtraTabControl1.Appearance.Options.UseFont = true;
            this.xtraTabControl1.AppearancePage.Header.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.xtraTabControl1.AppearancePage.Header.Options.UseFont = true;
            this.xtraTabControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.xtraTabControl1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(3, 200);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtpPaidDetails;
            this.xtraTabControl1.Size = new System.Drawing.Size(1061, 473);
            this.xtraTabControl1.TabIndex = 9;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpInstallments,
            this.xtpPaidDetails,
            this.xtpTransfers});
            // 
            // xtpPaidDetails
            // 
            this.xtpPaidDetails.Appearance.Header.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.xtpPaidDetails.Appearance.Header.Options.UseFont = true;
            this.xtpPaidDetails.Controls.Add(this.GCAdditionalAccounts);
            this.xtpPaidDetails.Name = "xtpPaidDetails";
            this.xtpPaidDetails.Size = new System.Drawing.Size(1053, 436);
            this.xtpPaidDetails.Tag = "Paid Details";
            this.xtpPaidDetails.Text = "Paid Details";
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.tbtnEdit,
            this.tbtnSave,
            this.tbtnPrint,
            this.tbtnSMS,
            this.tbtnMail,
            this.tbtnDraft,
            this.tbtnRefresh,
            this.tbtn,
            this.tbtnConfig,
            this.tbtnPreview,
            this.tbtnHelp,
            this.tbtnClear,
            this.tbtnReport,
            this.tbtnDelete,
            this.GeneralInfo,
            this.VoucherNo,
            this.SharesClosing,
            this.barButtonItem4,
            this.ConfigureSettimngs,
            this.CreateOrModifySMs,
            this.FizSixeAllColumns,
            this.btnAccountDetails,
            this.btSMS,
            this.ShareClosingGrid2,
            this.ShowScrolDetails,
            this.brAddPrintFormat,
            this.brDeletePrintFormat});
            this.barManager1.MaxItemId = 27;
            // 
            // bar1
            // 
            this.bar1.BarName = "Tools";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Right;
            this.bar1.FloatLocation = new System.Drawing.Point(1121, 185);
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.tbtnEdit, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbtnSave, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbtnPrint, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btSMS, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbtnMail, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbtnDraft, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbtnRefresh, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbtnConfig, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbtnPreview, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbtnHelp, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbtnClear, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbtnReport, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbtnDelete, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.ShowScrolDetails, true)});
            this.bar1.OptionsBar.MultiLine = true;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Tools";
            // 
            // tbtnEdit
            // 
            this.tbtnEdit.Caption = "Edit";
            this.tbtnEdit.Id = 0;
            this.tbtnEdit.ImageOptions.Image = global::BRAROLIO.Properties.Resources.NEdit1;
            this.tbtnEdit.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.E));
            this.tbtnEdit.Name = "tbtnEdit";
            toolTipTitleItem1.Text = "&Edit";
            superToolTip1.Items.Add(toolTipTitleItem1);
            this.tbtnEdit.SuperTip = superToolTip1;
            this.tbtnEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbtnEdit_ItemClick);
            // 
            // tbtnSave
            // 
            this.tbtnSave.Caption = "Save";
            this.tbtnSave.Id = 1;
            this.tbtnSave.ImageOptions.Image = global::BRAROLIO.Properties.Resources.NSave;
            this.tbtnSave.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S));
            this.tbtnSave.Name = "tbtnSave";
            toolTipTitleItem2.Text = "&Save";
            superToolTip2.Items.Add(toolTipTitleItem2);
            this.tbtnSave.SuperTip = superToolTip2;
            this.tbtnSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbtnSave_ItemClick);
            // 
            // tbtnPrint
            // 
            this.tbtnPrint.Caption = "Print";
            this.tbtnPrint.Id = 2;
            this.tbtnPrint.ImageOptions.Image = global::BRAROLIO.Properties.Resources.Nprint;
            this.tbtnPrint.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P));
            this.tbtnPrint.Name = "tbtnPrint";
            this.tbtnPrint.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
            toolTipTitleItem3.Text = "&Print";
            superToolTip3.Items.Add(toolTipTitleItem3);
            this.tbtnPrint.SuperTip = superToolTip3;
            // 
            // btSMS
            // 
            this.btSMS.Caption = "SMS";
            this.btSMS.Id = 22;
            this.btSMS.ImageOptions.Image = global::BRAROLIO.Properties.Resources.NMessage;
            this.btSMS.Name = "btSMS";
            this.btSMS.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
            toolTipTitleItem4.Text = "S&MS";
            superToolTip4.Items.Add(toolTipTitleItem4);
            this.btSMS.SuperTip = superToolTip4;
            // 
            // tbtnMail
            // 
            this.tbtnMail.Caption = "Mail";
            this.tbtnMail.Id = 4;
            this.tbtnMail.ImageOptions.Image = global::BRAROLIO.Properties.Resources.NMail;
            this.tbtnMail.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D));
            this.tbtnMail.Name = "tbtnMail";
            toolTipTitleItem5.Text = "&Mail";
            superToolTip5.Items.Add(toolTipTitleItem5);
            this.tbtnMail.SuperTip = superToolTip5;
            // 
            // tbtnDraft
            // 
            this.tbtnDraft.Caption = "Draft";
            this.tbtnDraft.Id = 5;
            this.tbtnDraft.ImageOptions.Image = global::BRAROLIO.Properties.Resources.NDraft;
            this.tbtnDraft.Name = "tbtnDraft";
            toolTipTitleItem6.Text = "&Draft";
            superToolTip6.Items.Add(toolTipTitleItem6);
            this.tbtnDraft.SuperTip = superToolTip6;
            // 
            // tbtnRefresh
            // 
            this.tbtnRefresh.Caption = "Refresh";
            this.tbtnRefresh.Id = 6;
            this.tbtnRefresh.ImageOptions.Image = global::BRAROLIO.Properties.Resources.NRefresh;
            this.tbtnRefresh.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.R))));
            this.tbtnRefresh.Name = "tbtnRefresh";
            toolTipTitleItem7.Text = "&Refresh";
            superToolTip7.Items.Add(toolTipTitleItem7);
            this.tbtnRefresh.SuperTip = superToolTip7;
            this.tbtnRefresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbtnRefresh_ItemClick);
            // 
            // tbtnConfig
            // 
            this.tbtnConfig.Caption = "Config";
            this.tbtnConfig.Id = 8;
            this.tbtnConfig.ImageOptions.Image = global::BRAROLIO.Properties.Resources.Nsettings;
            this.tbtnConfig.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C));
            this.tbtnConfig.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.ConfigureSettimngs),
            new DevExpress.XtraBars.LinkPersistInfo(this.CreateOrModifySMs),
            new DevExpress.XtraBars.LinkPersistInfo(this.FizSixeAllColumns),
            new DevExpress.XtraBars.LinkPersistInfo(this.brAddPrintFormat),
            new DevExpress.XtraBars.LinkPersistInfo(this.brDeletePrintFormat)});
            this.tbtnConfig.Name = "tbtnConfig";
            this.tbtnConfig.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
            toolTipTitleItem8.Text = "&Config";
            superToolTip8.Items.Add(toolTipTitleItem8);
            this.tbtnConfig.SuperTip = superToolTip8;
            // 
            // ConfigureSettimngs
            // 
            this.ConfigureSettimngs.Caption = "Configure Settings";
            this.ConfigureSettimngs.Id = 18;
            this.ConfigureSettimngs.ItemAppearance.Normal.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.ConfigureSettimngs.ItemAppearance.Normal.Options.UseFont = true;
            this.ConfigureSettimngs.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.G));
            this.ConfigureSettimngs.Name = "ConfigureSettimngs";
            this.ConfigureSettimngs.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ConfigureSettimngs_ItemClick);
            // 
            // CreateOrModifySMs
            // 
            this.CreateOrModifySMs.Caption = "Create/Modify SMS Messages";
            this.CreateOrModifySMs.Id = 19;
            this.CreateOrModifySMs.ItemAppearance.Normal.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.CreateOrModifySMs.ItemAppearance.Normal.Options.UseFont = true;
            this.CreateOrModifySMs.Name = "CreateOrModifySMs";
            this.CreateOrModifySMs.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.CreateOrModifySMs_ItemClick);
            // 
            // FizSixeAllColumns
            // 
            this.FizSixeAllColumns.Caption = "Fiz Size All Columns";
            this.FizSixeAllColumns.Id = 20;
            this.FizSixeAllColumns.ItemAppearance.Normal.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.FizSixeAllColumns.ItemAppearance.Normal.Options.UseFont = true;
            this.FizSixeAllColumns.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F));
            this.FizSixeAllColumns.Name = "FizSixeAllColumns";
            this.FizSixeAllColumns.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.FizSixeAllColumns_ItemClick);
            // 
            // brAddPrintFormat
            // 
            this.brAddPrintFormat.Caption = "Add Print Format";
            this.brAddPrintFormat.Id = 25;
            this.brAddPrintFormat.ItemAppearance.Normal.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.brAddPrintFormat.ItemAppearance.Normal.Options.UseFont = true;
            this.brAddPrintFormat.Name = "brAddPrintFormat";
            this.brAddPrintFormat.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.brAddPrintFormat_ItemClick);
            // 
            // brDeletePrintFormat
            // 
            this.brDeletePrintFormat.Caption = "Delete Print Format";
            this.brDeletePrintFormat.Id = 26;
            this.brDeletePrintFormat.ItemAppearance.Normal.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.brDeletePrintFormat.ItemAppearance.Normal.Options.UseFont = true;
            this.brDeletePrintFormat.Name = "brDeletePrintFormat";
            this.brDeletePrintFormat.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.brDeletePrintFormat_ItemClick);
            // 
            // tbtnPreview
            // 
            this.tbtnPreview.Caption = "Print Preview";
            this.tbtnPreview.Id = 9;
            this.tbtnPreview.ImageOptions.Image = global::BRAROLIO.Properties.Resources.NpreView;
            this.tbtnPreview.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.W));
            this.tbtnPreview.Name = "tbtnPreview";
            toolTipTitleItem9.Text = "Print Previe&w";
            superToolTip9.Items.Add(toolTipTitleItem9);
            this.tbtnPreview.SuperTip = superToolTip9;
            // 
            // tbtnHelp
            // 
            this.tbtnHelp.Caption = "&Help";
            this.tbtnHelp.Id = 10;
            this.tbtnHelp.ImageOptions.Image = global::BRAROLIO.Properties.Resources.Nhelp;
            this.tbtnHelp.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.H));
            this.tbtnHelp.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.GeneralInfo),
            new DevExpress.XtraBars.LinkPersistInfo(this.VoucherNo),
            new DevExpress.XtraBars.LinkPersistInfo(this.SharesClosing),
            new DevExpress.XtraBars.LinkPersistInfo(this.ShareClosingGrid2),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnAccountDetails)});
            this.tbtnHelp.Name = "tbtnHelp";
            this.tbtnHelp.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
            toolTipTitleItem10.Text = "&Help";
            superToolTip10.Items.Add(toolTipTitleItem10);
            this.tbtnHelp.SuperTip = superToolTip10;
            // 
            // GeneralInfo
            // 
            this.GeneralInfo.Caption = "General Info";
            this.GeneralInfo.Id = 14;
            this.GeneralInfo.ItemAppearance.Normal.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.GeneralInfo.ItemAppearance.Normal.Options.UseFont = true;
            this.GeneralInfo.ItemShortcut = new DevExpress.XtraBars.BarShortcut((((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.ShiftKey) 
            | System.Windows.Forms.Keys.Space))) | System.Windows.Forms.Keys.Control));
            this.GeneralInfo.Name = "GeneralInfo";
            this.GeneralInfo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.GeneralInfo_ItemClick);
            // 
            // VoucherNo
            // 
            this.VoucherNo.Caption = "Voucher No";
            this.VoucherNo.Id = 15;
            this.VoucherNo.ItemAppearance.Normal.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.VoucherNo.ItemAppearance.Normal.Options.UseFont = true;
            this.VoucherNo.ItemShortcut = new DevExpress.XtraBars.BarShortcut((((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.RButton | System.Windows.Forms.Keys.ShiftKey) 
            | System.Windows.Forms.Keys.Space))) | System.Windows.Forms.Keys.Control));
            this.VoucherNo.Name = "VoucherNo";
            this.VoucherNo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.VoucherNo_ItemClick);
            // 
            // SharesClosing
            // 
            this.SharesClosing.Caption = "SharesClosing";
            this.SharesClosing.Id = 16;
            this.SharesClosing.ItemAppearance.Normal.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.SharesClosing.ItemAppearance.Normal.Options.UseFont = true;
            this.SharesClosing.ItemShortcut = new DevExpress.XtraBars.BarShortcut((((System.Windows.Forms.Keys)((((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.RButton) 
            | System.Windows.Forms.Keys.ShiftKey) 
            | System.Windows.Forms.Keys.Space))) | System.Windows.Forms.Keys.Control));
            this.SharesClosing.Name = "SharesClosing";
            this.SharesClosing.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.SharesClosing_ItemClick);
            // 
            // ShareClosingGrid2
            // 
            this.ShareClosingGrid2.Caption = "ShareClosingGrid2";
            this.ShareClosingGrid2.Id = 23;
            this.ShareClosingGrid2.ItemAppearance.Normal.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.ShareClosingGrid2.ItemAppearance.Normal.Options.UseFont = true;
            this.ShareClosingGrid2.ItemShortcut = new DevExpress.XtraBars.BarShortcut((((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.MButton | System.Windows.Forms.Keys.ShiftKey) 
            | System.Windows.Forms.Keys.Space))) | System.Windows.Forms.Keys.Control));
            this.ShareClosingGrid2.Name = "ShareClosingGrid2";
            // 
            // btnAccountDetails
            // 
            this.btnAccountDetails.Caption = "Account Details";
            this.btnAccountDetails.Id = 21;
            this.btnAccountDetails.ItemAppearance.Normal.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.btnAccountDetails.ItemAppearance.Normal.Options.UseFont = true;
            this.btnAccountDetails.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F9));
            this.btnAccountDetails.Name = "btnAccountDetails";
            this.btnAccountDetails.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAccountDetails_ItemClick);
            // 
            // tbtnClear
            // 
            this.tbtnClear.Caption = "Clear";
            this.tbtnClear.Id = 11;
            this.tbtnClear.ImageOptions.Image = global::BRAROLIO.Properties.Resources.NClear;
            this.tbtnClear.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.L));
            this.tbtnClear.Name = "tbtnClear";
            toolTipTitleItem11.Text = "C&lear";
            superToolTip11.Items.Add(toolTipTitleItem11);
            this.tbtnClear.SuperTip = superToolTip11;
            this.tbtnClear.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbtnClear_ItemClick);
            // 
            // tbtnReport
            // 
            this.tbtnReport.Caption = "Report";
            this.tbtnReport.Id = 12;
            this.tbtnReport.ImageOptions.Image = global::BRAROLIO.Properties.Resources.NReport;
            this.tbtnReport.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.R));
            this.tbtnReport.Name = "tbtnReport";
            toolTipTitleItem12.Text = "&Report";
            superToolTip12.Items.Add(toolTipTitleItem12);
            this.tbtnReport.SuperTip = superToolTip12;
            this.tbtnReport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbtnReport_ItemClick);
            // 
            // tbtnDelete
            // 
            this.tbtnDelete.Caption = "Delete";
            this.tbtnDelete.Id = 13;
            this.tbtnDelete.ImageOptions.Image = global::BRAROLIO.Properties.Resources.NDelete;
            this.tbtnDelete.ItemShortcut = new DevExpress.XtraBars.BarShortcut((((System.Windows.Forms.Keys)((((System.Windows.Forms.Keys.RButton | System.Windows.Forms.Keys.MButton) 
            | System.Windows.Forms.Keys.Back) 
            | System.Windows.Forms.Keys.Space))) | System.Windows.Forms.Keys.Control));
            this.tbtnDelete.Name = "tbtnDelete";
            toolTipTitleItem13.Text = "&Delete";
            superToolTip13.Items.Add(toolTipTitleItem13);
            this.tbtnDelete.SuperTip = superToolTip13;
            this.tbtnDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbtnDelete_ItemClick);
            // 
            // ShowScrolDetails
            // 
            this.ShowScrolDetails.Caption = "ShowScrolDetails";
            this.ShowScrolDetails.Id = 24;
            this.ShowScrolDetails.ImageOptions.Image = global::BRAROLIO.Properties.Resources.Sophos_icon;
            this.ShowScrolDetails.Name = "ShowScrolDetails";
            this.ShowScrolDetails.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ShowScrolDetails_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(1118, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 676);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(1118, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 676);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1067, 0);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(51, 676);
            // 
            // tbtnSMS
            // 
            this.tbtnSMS.Caption = "SMS";
            this.tbtnSMS.Id = 3;
            this.tbtnSMS.ImageOptions.Image = global::BRAROLIO.Properties.Resources.NMessage;
            this.tbtnSMS.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.M)));
            this.tbtnSMS.Name = "tbtnSMS";
            toolTipTitleItem14.Text = "S&MS";
            superToolTip14.Items.Add(toolTipTitleItem14);
            this.tbtnSMS.SuperTip = superToolTip14;
            // 
            // tbtn
            // 
            this.tbtn.Caption = "barButtonItem1";
            this.tbtn.Id = 7;
            this.tbtn.Name = "tbtn";
            // 
            // barButtonItem4
            // 
            this.barButtonItem4.Id = 17;
            this.barButtonItem4.Name = "barButtonItem4";
            // 
            // tpInstallments
            // 
            this.tpInstallments.Controls.Add(this.GCInstallments);
            this.tpInstallments.Name = "tpInstallments";
            this.tpInstallments.Size = new System.Drawing.Size(1053, 436);
            this.tpInstallments.Text = "Installments";
            // 
            // GCInstallments
            // 
            this.GCInstallments.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GCInstallments.Location = new System.Drawing.Point(0, 0);
            this.GCInstallments.MainView = this.GVInstallments;
            this.GCInstallments.MenuManager = this.barManager1;
            this.GCInstallments.Name = "GCInstallments";
            this.GCInstallments.Size = new System.Drawing.Size(1053, 436);
            this.GCInstallments.TabIndex = 1;
            this.GCInstallments.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.GVInstallments});
            // 
            // GVInstallments
            // 
            this.GVInstallments.GridControl = this.GCInstallments;
            this.GVInstallments.Name = "GVInstallments";
            // 
            // xtpTransfers
            // 
            this.xtpTransfers.Controls.Add(this.gcTransfers);
            this.xtpTransfers.Name = "xtpTransfers";
            this.xtpTransfers.Size = new System.Drawing.Size(1053, 436);
            this.xtpTransfers.Tag = "Transfers";
            this.xtpTransfers.Text = "Transfers";
            // 
            // gcTransfers
            // 
            this.gcTransfers.Location = new System.Drawing.Point(0, 0);
            this.gcTransfers.MainView = this.gvTransfers;
            this.gcTransfers.MenuManager = this.barManager1;
            this.gcTransfers.Name = "gcTransfers";
            this.gcTransfers.Size = new System.Drawing.Size(1053, 436);
            this.gcTransfers.TabIndex = 0;
            this.gcTransfers.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvTransfers});
            // 
            // gvTransfers
            // 
            this.gvTransfers.GridControl = this.gcTransfers;
            this.gvTransfers.Name = "gvTransfers";
            // 
            // panel4
            // 
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel4.Controls.Add(this.labelControl1);
            this.panel4.Controls.Add(this.panel5);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(3, 3);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(1061, 34);
            this.panel4.TabIndex = 3;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 14.25F);
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Location = new System.Drawing.Point(5, 3);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(94, 26);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "RD Receipt";
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.pedForward);
            this.panel5.Controls.Add(this.pedBackward);
            this.panel5.Controls.Add(this.lblMVno);
            this.panel5.Controls.Add(this.lblVN);
            this.panel5.Controls.Add(this.txtVNumber);
            this.panel5.Controls.Add(this.txtVSeries);
            this.panel5.Controls.Add(this.LUEVSeries);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel5.Location = new System.Drawing.Point(557, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(502, 32);
            this.panel5.TabIndex = 6;
            // 
            // pedForward
            // 
            this.pedForward.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pedForward.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pedForward.Location = new System.Drawing.Point(422, 2);
            this.pedForward.MenuManager = this.barManager1;
            this.pedForward.Name = "pedForward";
            this.pedForward.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pedForward.Properties.Appearance.Options.UseBackColor = true;
            this.pedForward.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pedForward.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pedForward.Properties.ZoomAccelerationFactor = 1D;
            this.pedForward.Size = new System.Drawing.Size(32, 27);
            this.pedForward.TabIndex = 20;
            this.pedForward.ToolTip = "Forward";
            this.pedForward.Click += new System.EventHandler(this.pedForward_Click);
            // 
            // pedBackward
            // 
            this.pedBackward.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pedBackward.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pedBackward.Location = new System.Drawing.Point(321, 3);
            this.pedBackward.MenuManager = this.barManager1;
            this.pedBackward.Name = "pedBackward";
            this.pedBackward.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pedBackward.Properties.Appearance.Options.UseBackColor = true;
            this.pedBackward.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pedBackward.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pedBackward.Properties.ZoomAccelerationFactor = 1D;
            this.pedBackward.Size = new System.Drawing.Size(31, 28);
            this.pedBackward.TabIndex = 19;
            this.pedBackward.ToolTip = "Backward";
            this.pedBackward.Click += new System.EventHandler(this.pedBackward_Click);
            // 
            // lblMVno
            // 
            this.lblMVno.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Bold);
            this.lblMVno.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblMVno.Appearance.Options.UseFont = true;
            this.lblMVno.Appearance.Options.UseForeColor = true;
            this.lblMVno.Location = new System.Drawing.Point(364, 7);
            this.lblMVno.Name = "lblMVno";
            this.lblMVno.Size = new System.Drawing.Size(0, 21);
            this.lblMVno.TabIndex = 18;
            // 
            // lblVN
            // 
            this.lblVN.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblVN.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.lblVN.Appearance.Options.UseFont = true;
            this.lblVN.Appearance.Options.UseForeColor = true;
            this.lblVN.Location = new System.Drawing.Point(3, 7);
            this.lblVN.Name = "lblVN";
            this.lblVN.Size = new System.Drawing.Size(81, 20);
            this.lblVN.TabIndex = 3;
            this.lblVN.Text = "Voucher No";
            // 
            // txtVNumber
            // 
            this.txtVNumber.Location = new System.Drawing.Point(208, 4);
            this.txtVNumber.Name = "txtVNumber";
            this.txtVNumber.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.txtVNumber.Properties.Appearance.Options.UseFont = true;
            this.txtVNumber.Size = new System.Drawing.Size(100, 26);
            this.txtVNumber.TabIndex = 8;
            this.txtVNumber.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtVNumber_KeyDown);
            this.txtVNumber.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtVNumber_KeyPress);
            this.txtVNumber.Leave += new System.EventHandler(this.txtVNumber_Leave);
            // 
            // txtVSeries
            // 
            this.txtVSeries.EditValue = "";
            this.txtVSeries.Location = new System.Drawing.Point(89, 3);
            this.txtVSeries.Name = "txtVSeries";
            this.txtVSeries.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtVSeries.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.txtVSeries.Properties.Appearance.Options.UseBackColor = true;
            this.txtVSeries.Properties.Appearance.Options.UseFont = true;
            this.txtVSeries.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtVSeries.Properties.ReadOnly = true;
            this.txtVSeries.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtVSeries.Size = new System.Drawing.Size(117, 26);
            this.txtVSeries.TabIndex = 7;
            // 
            // LUEVSeries
            // 
            this.LUEVSeries.Location = new System.Drawing.Point(89, 3);
            this.LUEVSeries.Name = "LUEVSeries";
            this.LUEVSeries.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.LUEVSeries.Properties.Appearance.Options.UseFont = true;
            this.LUEVSeries.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Down)});
            this.LUEVSeries.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.LUEVSeries.Size = new System.Drawing.Size(117, 26);
            this.LUEVSeries.TabIndex = 9;
            this.LUEVSeries.SelectedIndexChanged += new System.EventHandler(this.LUEVSeries_SelectedIndexChanged);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Size = new System.Drawing.Size(661, 286);
            this.splitContainer1.SplitterDistance = 220;
            this.splitContainer1.TabIndex = 0;
            // 
            // GCAdditionalAccounts
            // 
            this.GCAdditionalAccounts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GCAdditionalAccounts.Location = new System.Drawing.Point(0, 0);
            this.GCAdditionalAccounts.MainView = this.GVAdditionalAccounts;
            this.GCAdditionalAccounts.MenuManager = this.barManager1;
            this.GCAdditionalAccounts.Name = "GCAdditionalAccounts";
            this.GCAdditionalAccounts.Size = new System.Drawing.Size(1053, 436);
            this.GCAdditionalAccounts.TabIndex = 3;
            this.GCAdditionalAccounts.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.GVAdditionalAccounts});
            // 
            // GVAdditionalAccounts
            // 
            this.GVAdditionalAccounts.GridControl = this.GCAdditionalAccounts;
            this.GVAdditionalAccounts.Name = "GVAdditionalAccounts";
            // 
            // FrmRDReceipt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1118, 676);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.KeyPreview = true;
            this.Name = "FrmRDReceipt";
            this.ShowIcon = false;
            this.Text = "RD Receipt";
            this.Load += new System.EventHandler(this.FrmRDReceipt_Load);
            this.Shown += new System.EventHandler(this.FrmSharesClosing_Shown);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lueChargesAccount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtChargesAdjusted.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInstallmentAdjusted.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReceivedAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPendingInstallment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInstallment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deMaturityDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deMaturityDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deOpenDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deOpenDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueBranch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueMemberName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtpPaidDetails.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            this.tpInstallments.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GCInstallments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GVInstallments)).EndInit();
            this.xtpTransfers.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcTransfers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvTransfers)).EndInit();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pedForward.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pedBackward.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVSeries.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LUEVSeries.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GCAdditionalAccounts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GVAdditionalAccounts)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        #endregion
    }
}
