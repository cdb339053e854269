/*
 * Backs a deposit-opening form. It refreshes and checks the citizen percentage, opens
 * interest-detail dialogs for the new deposit, the old account's balance and the days between old
 * maturity and new opening, and picks each dialog's arguments by the deposit type of the
 * account-type entity. Edit handlers set dirty flags that the matching Leave handlers consume, and
 * the `check` flag suppresses both. It also binds a date/amount grid to a DataTable shaped from
 * the grid columns, lets the old-account panel be dragged until release, and offers a static
 * month-by-month interest routine.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Entities;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Transactions;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
namespace BRAROLIO
{
    public partial class FrmDeposits : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Shared helper used for rate lookups, old-account date lookups and grid formatting
        /// throughout the form.
        /// </summary>
        TransactionController objTC = new TransactionController();
        /// <summary>
        /// Its DepositType, Period, SubLoanType and Calculations choose and parameterize every
        /// interest dialog; it is created here, so the null checks in the click handlers pass
        /// unless the field is later set to null.
        /// </summary>
        C13001_AccountTypeDetailsEntitty objC13001_AccountTypeDetailsEntitty = new C13001_AccountTypeDetailsEntitty();
        /// <summary>
        /// Column order in this list also fixes the column order of the DataTable built for the
        /// grid.
        /// </summary>
        List<GridColumn> objAACol = new List<GridColumn>();
        /// <summary>
        /// Repository editors that objTC formats with the user's decimal and date settings when the
        /// grid is built.
        /// </summary>
        DevExpress.XtraEditors.Repository.RepositoryItemTextEdit RepAAAmount = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        DevExpress.XtraEditors.Repository.RepositoryItemDateEdit RepAADate = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
        /// <summary>
        /// Bound as the grid's DataSource; ValidateRow casts the DataSource back to DataTable, so
        /// it must stay a DataTable.
        /// </summary>
        DataTable dtAA;
        /// <summary>
        /// Drag state: set on MouseDown, read on MouseMove, cleared on MouseUp.
        /// </summary>
        Control activeControl;
        Point previousPosition;
        /// <summary>
        /// While true, edits to citizen type and percentage neither mark dirty nor trigger
        /// recalculation or validation on Leave.
        /// </summary>
        bool check = false;
        /// <summary>
        /// While true, Shift+Delete in the grid is ignored.
        /// </summary>
        bool IsDelete = false;
        /// <summary>
        /// Dirty flags set by the EditValueChanged handlers and cleared by the matching Leave
        /// handlers, so lookup and validation run once per real edit.
        /// </summary>
        bool EditCitizenPercentage = false;
        bool IsEditCZT = false;

        public FrmDeposits()
        {
            InitializeComponent();
        }
        private void luedepositTypeNew_EditValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Marks the citizen type as edited so the lookup runs only on Leave, not on every
        /// keystroke or selection change.
        /// </summary>
        private void lueCitizenType_EditValueChanged(object sender, EventArgs e)
        {
            if (!check)
            {
                IsEditCZT = true;
            }
        }
        private void lueCitizenType_Leave(object sender, EventArgs e)
        {
            if (!check && IsEditCZT)
            {
                IsEditCZT = false;
                // The percentage for the chosen citizen type is shown with two decimals, e.g. 0.5
                // becomes 0.50, and later added to the base rate.
                decimal RetrievedPercentage = objTC.RetrivePercentageDetails(Convert.ToString(lueCitizenType.EditValue));
                txtCitizenPercentage.Text = RetrievedPercentage.ToString("0.00");
            }
        }

        /// <summary>
        /// Shows the projected interest of the new deposit: types "1" and "2" use the lump sum,
        /// type "4" the monthly instalment, and any other type opens nothing. The rate passed is
        /// base rate plus citizen percentage, e.g. 7.00 + 0.50 = 7.50.
        /// </summary>
        private void lblMaturityAmount_Click(object sender, EventArgs e)
        {
            if (objC13001_AccountTypeDetailsEntitty != null)
            {
                decimal _Rate;
                if (objC13001_AccountTypeDetailsEntitty.DepositType == "1" || objC13001_AccountTypeDetailsEntitty.DepositType == "2")
                {
                    _Rate = objTC.RetrivePercentageDetails(Convert.ToString(lueInterestRate.EditValue));
                    // An empty amount is taken as zero rather than failing the conversion.
                    decimal Amount = Convert.ToDecimal((txtAmount.Text == string.Empty) ? "0.00" : txtAmount.Text);
                    DateTime _OpenDate = deOpenDate.DateTime.Date;
                    // When type "3" is chosen and the maturity box is ticked, interest starts the
                    // day after the old account's maturity date returned by the helper instead of
                    // the open date.
                    if (lueType.EditValue != null && lueType.EditValue.ToString() == "3")
                    {
                        if (chkMaturityDate.Checked == true)
                            _OpenDate = objTC.GetMaturityDateOfDepositsNew(Convert.ToString(lueOldAccountNo.EditValue), chkMaturityDate.Checked, deOAMaturityDate.DateTime.Date).AddDays(1);
                    }

                    FrmShowInterestDetails objFrmShowInterestDetails = new FrmShowInterestDetails(Amount, _Rate + Convert.ToDecimal(txtCitizenPercentage.Text),
                                            _OpenDate,
                                            deMaturityDate.DateTime.Date, objC13001_AccountTypeDetailsEntitty.Period,
                                            (int)objC13001_AccountTypeDetailsEntitty.SubLoanType, Convert.ToInt32(objC13001_AccountTypeDetailsEntitty.DepositType),
                                            (int)objC13001_AccountTypeDetailsEntitty.Calculations);
                    objFrmShowInterestDetails.ShowDialog();
                }
                else if (objC13001_AccountTypeDetailsEntitty.DepositType == "4")
                {
                    _Rate = objTC.RetrivePercentageDetails(Convert.ToString(lueInterestRate.EditValue));
                    decimal Amount = Convert.ToDecimal((txtMonthlyInstallment.Text == string.Empty) ? "0.00" : txtMonthlyInstallment.Text);
                    DateTime OpenDate = deOpenDate.DateTime.Date;
                    if (lueType.EditValue != null && lueType.EditValue.ToString() == "3")
                    {
                        if (chkMaturityDate.Checked == true)
                            OpenDate = objTC.GetMaturityDateOfDepositsNew(Convert.ToString(lueOldAccountNo.EditValue), chkMaturityDate.Checked, deOAMaturityDate.DateTime.Date).AddDays(1);
                    }
                    FrmShowInterestDetails objFrmShowInterestDetails = new FrmShowInterestDetails(Amount, _Rate + Convert.ToDecimal(txtCitizenPercentage.Text), OpenDate,
                                                    deMaturityDate.DateTime.Date, objC13001_AccountTypeDetailsEntitty.Period, (int)objC13001_AccountTypeDetailsEntitty.SubLoanType,
                                                    Convert.ToInt32(objC13001_AccountTypeDetailsEntitty.DepositType),
                                                     (int)objC13001_AccountTypeDetailsEntitty.Calculations);
                    objFrmShowInterestDetails.ShowDialog();
                }
            }

        }



        private void tbMemberDetails_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {

        }



        private void lblAccountType1_Click(object sender, EventArgs e)
        {

        }

        private void lblIntAccountNo_Click(object sender, EventArgs e)
        {

        }

        private void txtNomineeName_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void txtSal_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void tbNomineeDetails_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {

        }

        private void xtraScrollableControl1_Click(object sender, EventArgs e)
        {

        }

        private void pnlOldAccountDetails_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {

        }

        /// <summary>
        /// Starts a drag: remembers the pressed control and the pointer position in that control's
        /// coordinates.
        /// </summary>
        private void pnlOldAccountDetails_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            activeControl = sender as System.Windows.Forms.Control;
            previousPosition = e.Location;
            this.Cursor = System.Windows.Forms.Cursors.Hand;
        }

        /// <summary>
        /// Moves the pressed control while the left button is held, by the pointer's offset from
        /// the press point, clamped so it stays inside its parent. Example: parent width 500,
        /// control width 200, Left 100, offset +50 gives x = min(max(150, 0), 300) = 150; offset
        /// +250 gives 300.
        /// </summary>
        private void pnlOldAccountDetails_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (activeControl == null || activeControl != sender)
            {
                return;
            }
            if (e.Button == MouseButtons.Left)
            {
                // When the current X and Y already equal the clamped values computed from Right
                // and Bottom, the new position is derived from those edges; otherwise from Left
                // and Top.
                if (activeControl.Location.X == Math.Min(Math.Max(activeControl.Right + (e.X - previousPosition.X), 0), activeControl.Parent.Width - activeControl.Width))
                {
                    if (activeControl.Location.Y == Math.Min(Math.Max(activeControl.Bottom + (e.Y - previousPosition.Y), 0), activeControl.Parent.Height - activeControl.Height))
                    {
                        var x = Math.Min(Math.Max(activeControl.Right + (e.X - previousPosition.X), 0), activeControl.Parent.Width - activeControl.Width);
                        var y = Math.Min(Math.Max(activeControl.Bottom + (e.Y - previousPosition.Y), 0), activeControl.Parent.Height - activeControl.Height);
                        activeControl.Location = new Point(x, y);
                    }
                    else
                    {
                        var x = Math.Min(Math.Max(activeControl.Left + (e.X - previousPosition.X), 0), activeControl.Parent.Width - activeControl.Width);
                        var y = Math.Min(Math.Max(activeControl.Top + (e.Y - previousPosition.Y), 0), activeControl.Parent.Height - activeControl.Height);
                        activeControl.Location = new Point(x, y);
                    }
                }
                else
                {
                    var x = Math.Min(Math.Max(activeControl.Left + (e.X - previousPosition.X), 0), activeControl.Parent.Width - activeControl.Width);
                    var y = Math.Min(Math.Max(activeControl.Top + (e.Y - previousPosition.Y), 0), activeControl.Parent.Height - activeControl.Height);
                    activeControl.Location = new Point(x, y);
                }
            }
        }

        /// <summary>
        /// Ends the drag and puts the panel back at a fixed position, so a drag only moves it while
        /// the button is held.
        /// </summary>
        private void pnlOldAccountDetails_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            activeControl = null;
            this.Cursor = System.Windows.Forms.Cursors.Default;

            this.pnlOldAccountDetails.Location = new System.Drawing.Point(863, 7);
        }

        /// <summary>
        /// Marks the percentage as typed by the user so the Leave handler validates it once.
        /// </summary>
        private void txtCitizenPercentage_EditValueChanged(object sender, EventArgs e)
        {
            if (!EditCitizenPercentage && !check)
            {
                EditCitizenPercentage = true;
            }
        }
        /// <summary>
        /// A positive percentage is rejected and reset to 0.00 when no citizen type is chosen,
        /// whether the value is null, DBNull or "-1". Any exception, such as from non-numeric text,
        /// is swallowed and the field keeps its text.
        /// </summary>
        private void txtCitizenPercentage_Leave(object sender, EventArgs e)
        {

            try
            {
                if (EditCitizenPercentage && !check)
                {
                    EditCitizenPercentage = false;
                    if (DBNull.Value != lueCitizenType.EditValue && lueCitizenType.EditValue != null)
                    {
                        if (Convert.ToString(lueCitizenType.EditValue) == "-1" && Convert.ToDecimal(txtCitizenPercentage.Text) > decimal.Zero)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("Please Select Citizen Type");
                            txtCitizenPercentage.Text = "0.00";
                        }
                    }
                    else
                    {
                        if (Convert.ToDecimal(txtCitizenPercentage.Text) > decimal.Zero)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("Please Select Citizen Type");
                            txtCitizenPercentage.Text = "0.00";
                        }
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Adds up interest over the period one month-end segment at a time and returns it rounded
        /// to a whole amount. If dtToDate falls before the end of dtFromDate's month, the loop
        /// never runs and the result is 0.
        /// </summary>
        internal static decimal calFDMontly(decimal Amount, DateTime dtFromDate, DateTime dtToDate, decimal Rate, int CalType)
        {
            int days = DateTime.DaysInMonth(dtFromDate.Year, dtFromDate.Month);
            // The first segment ends on the last day of the starting month.
            DateTime toDate = new DateTime(dtFromDate.Year, dtFromDate.Month, days);

            decimal TotalCalculatedInterest = 0;
            decimal CalculateInterest = 0;
            int k = 1;
            while (toDate <= dtToDate)
            {
                int calcvalue = 0;

                // Requires an entry with Id 130028 in the list; Find returns null otherwise and
                // reading Status throws.
                if (FrmMainForm.lstFCDEnt.Find(p => p.Id == 130028).Status == false)
                {
                    // Sets calcvalue to 1 when the starting month is February in a year divisible
                    // by 4 but not 100, or in any month when the year is divisible by 400. It then
                    // takes one day off both the day count and the month length.
                    if (((dtFromDate.Month == 2 && (toDate.Year % 4 == 0 && toDate.Year % 100 != 0)) || (toDate.Year % 400 == 0)))
                    {
                        calcvalue = 1;
                    }
                }

                // CalType 1 spreads a monthly amount of Amount*30*Rate/36500 over the days of the
                // month. Example: 10000 at 7.5 is 61.64 a month, and 16 Jan to 31 Jan counts 15+1
                // = 16 days, so 16*61.64/31 ≈ 31.82.
                if (CalType == 1)
                {
                    if (k == 1)
                    {
                        // Only the first segment counts both end days (+1), because later segments
                        // start on the previous segment's end day, which is already counted.
                        CalculateInterest = ((decimal)((toDate.Subtract(dtFromDate).Days) + 1 - calcvalue) * (((Amount * 30 * Rate) / 36500) / (DateTime.DaysInMonth(toDate.Year, toDate.Month) - calcvalue)));
                    }
                    else
                    {
                        // A later segment is prorated only when it is cut short at dtToDate before
                        // a month end; a whole month earns the flat monthly amount.
                        if (toDate.Day != DateTime.DaysInMonth(toDate.Year, toDate.Month))
                            CalculateInterest = ((decimal)(toDate.Subtract(dtFromDate).Days) * (((Amount * 30 * Rate) / 36500) / (DateTime.DaysInMonth(toDate.Year, toDate.Month) - calcvalue)));
                        else
                            CalculateInterest = ((Amount * 30 * Rate) / 36500);

                    }
                }
                else if (CalType == 3)
                {
                    if (k == 1)
                    {
                        CalculateInterest = ((decimal)((toDate.Subtract(dtFromDate).Days) + 1 - calcvalue) * (((Amount * Rate) / 1200) / (DateTime.DaysInMonth(toDate.Year, toDate.Month) - calcvalue)));
                    }
                    else
                    {
                        if (toDate.Day != DateTime.DaysInMonth(toDate.Year, toDate.Month))
                            CalculateInterest = ((decimal)((toDate.Subtract(dtFromDate).Days)) * (((Amount * Rate) / 1200) / (DateTime.DaysInMonth(toDate.Year, toDate.Month) - calcvalue)));
                        else
                            CalculateInterest = ((Amount * Rate) / 1200);

                    }
                }
                else
                {
                    // Any other CalType uses plain daily interest, Amount*days*Rate/36500; e.g. 30
                    // days on 10000 at 7.5 gives 61.64.
                    if (k == 1)
                    {
                        CalculateInterest = (Amount * ((decimal)(toDate.Subtract(dtFromDate).Days + 1 - calcvalue)) * Rate) / 36500;
                    }
                    else
                    {

                        CalculateInterest = (Amount * ((decimal)(toDate.Subtract(dtFromDate).Days - calcvalue)) * Rate) / 36500;
                    }
                }
                TotalCalculatedInterest += CalculateInterest;
                // The next segment is measured from this end date, so its day difference excludes
                // a day already counted.
                dtFromDate = toDate;
                // Stops after the segment that ends exactly on dtToDate.
                if (toDate.Date == dtToDate.Date) break;
                toDate = toDate.AddMonths(1);
                // AddMonths clamps the day, e.g. 30 Apr becomes 30 May, so the date is pushed to
                // the true month end, 31 May.
                toDate = new DateTime(toDate.Year, toDate.Month, DateTime.DaysInMonth(toDate.Year, toDate.Month));
                // The last segment is capped at dtToDate.
                if (toDate.Date >= dtToDate.Date) toDate = dtToDate;
                k += 1;
            }
            // Math.Round with no mode rounds halves to even, e.g. 30.5 gives 30 and 31.5 gives 32.
            return Math.Round(TotalCalculatedInterest);
        }
        /// <summary>
        /// Shows the interest earned so far on the old account. For types "1" and "2" it opens an
        /// amount/rate/date-range dialog; for type "7" and every other type it opens the
        /// account-and-voucher dialog. Type "7" does so only while maturity is after dateEdit.
        /// </summary>
        private void lblBalanceInt_Click(object sender, EventArgs e)
        {
            if (objC13001_AccountTypeDetailsEntitty != null)
            {
                decimal Rate;
                if (objC13001_AccountTypeDetailsEntitty.DepositType == "1" || objC13001_AccountTypeDetailsEntitty.DepositType == "2")
                {
                    #region FD/VSTD
                    Rate = objTC.RetrivePercentageDetails(Convert.ToString(lueInterestRate.EditValue));
                    // Type "2" uses the balance alone; type "1" adds the already calculated
                    // interest to it.
                    decimal OBalance = (objC13001_AccountTypeDetailsEntitty.DepositType == "2") ? Convert.ToDecimal(txtOABalance.Text) : Convert.ToDecimal(txtOABalance.Text) + Convert.ToDecimal(txtCalculatedInt.Text);
                    DateTime OpenDate = objTC.GetOpenDateOfDeposits(Convert.ToString(lueOldAccountNo.EditValue));
                    // Interest restarts the day after the last calculation date, unless that date
                    // is the open date, in which case the open date itself is counted. Example:
                    // last calculated 31 Mar and opened 1 Jan gives a start of 1 Apr.
                    DateTime IntCalcDate = (deOALICD.DateTime.Date == OpenDate.Date) ? deOALICD.DateTime.Date : deOALICD.DateTime.Date.AddDays(1);
                    // The range ends at the earlier of the old maturity date and the interest
                    // calculation date.
                    FrmShowInterestDetails objFrmShowInterestDetails = new FrmShowInterestDetails(OBalance, Rate, IntCalcDate,
                                           (deOAMaturityDate.DateTime.Date > deIntCalDate.DateTime.Date) ? deIntCalDate.DateTime.Date : deOAMaturityDate.DateTime.Date, objC13001_AccountTypeDetailsEntitty.Period,
                                           (int)objC13001_AccountTypeDetailsEntitty.SubLoanType, Convert.ToInt32(objC13001_AccountTypeDetailsEntitty.DepositType),
                                           (int)objC13001_AccountTypeDetailsEntitty.Calculations);
                    objFrmShowInterestDetails.ShowDialog();
                    #endregion FD/VSTD
                }
                else if (objC13001_AccountTypeDetailsEntitty.DepositType == "7")
                {
                    #region SIP
                    if (deMaturityDate.DateTime.Date > dateEdit.DateTime.Date)
                    {
                        FrmShowInterestDetails objFrmShowInterestDetails = new FrmShowInterestDetails(true, lueOldAccountNo.EditValue.ToString(), deOALICD.DateTime.Date, deIntCalDate.DateTime.Date, txtVSeries.Text, txtVNumber.Text);
                        objFrmShowInterestDetails.ShowDialog();
                    }
                    #endregion SIP
                }
                else
                {
                    #region RD
                    FrmShowInterestDetails objFrmShowInterestDetails = new FrmShowInterestDetails(true, lueOldAccountNo.EditValue.ToString(), deOALICD.DateTime.Date, deIntCalDate.DateTime.Date, txtVSeries.Text, txtVNumber.Text);
                    objFrmShowInterestDetails.ShowDialog();
                    #endregion RD
                }
            }
        }

        /// <summary>
        /// Shows interest for the gap between the old account's maturity and the new open date. It
        /// runs only when maturity is more than one day before opening, e.g. maturity 10 Jun and
        /// opening 15 Jun.
        /// </summary>
        private void lblAdditionalDaysInt_Click(object sender, EventArgs e)
        {
            if (deOAMaturityDate.DateTime.Date < deOpenDate.DateTime.Date.AddDays(-1))
            {
                // Type "1" counts from the maturity date itself on the old maturity amount and
                // passes only amount, rate and dates.
                if (objC13001_AccountTypeDetailsEntitty.DepositType == "1")
                {
                    decimal _Rate = objTC.RetrivePercentageDetails(Convert.ToString(lueInterestRate.EditValue));
                    decimal _Amount = (objC13001_AccountTypeDetailsEntitty.DepositType == "2") ? Convert.ToDecimal(txtOABalance.Text) : Convert.ToDecimal(txtOAMaturityAmount.Text);
                    FrmShowInterestDetails objFrmShowInterestDetails = new FrmShowInterestDetails(_Amount, _Rate, deOAMaturityDate.DateTime.Date, deOpenDate.DateTime.Date.AddDays(-1));
                    objFrmShowInterestDetails.ShowDialog();
                }
                // Type "2" counts on the balance from the day after maturity to the day before
                // opening, e.g. 11 Jun to 14 Jun.
                if (objC13001_AccountTypeDetailsEntitty.DepositType == "2")
                {
                    decimal _Rate = objTC.RetrivePercentageDetails(Convert.ToString(lueInterestRate.EditValue));
                    decimal _Amount = Convert.ToDecimal(txtOABalance.Text);
                    FrmShowInterestDetails objFrmShowInterestDetails = new FrmShowInterestDetails(_Amount, _Rate, deOAMaturityDate.DateTime.Date.AddDays(1), deOpenDate.DateTime.Date.AddDays(-1), objC13001_AccountTypeDetailsEntitty.Period,
                                            (int)objC13001_AccountTypeDetailsEntitty.SubLoanType, Convert.ToInt32(objC13001_AccountTypeDetailsEntitty.DepositType),
                                             (int)objC13001_AccountTypeDetailsEntitty.Calculations);
                    objFrmShowInterestDetails.ShowDialog();
                }
            }
        }

        private void txtAdditionalDaysInt_Leave(object sender, EventArgs e)
        {

        }

        private void txtBalanceInt_Leave(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Sets up the hidden RowId column plus the required date and amount columns, configures
        /// and wires the grid view, then builds the bound DataTable from the same column list.
        /// Running it more than once would add the columns to objAACol again and subscribe each
        /// handler a second time.
        /// </summary>
        void CreateDepositPaidDetailsGrid()
        {
            AARowId.Caption = "RowID";
            AARowId.FieldName = "RowId";
            AARowId.Visible = false;
            // FieldNames "D", "Amt" and "RowId" must match the DataTable column names and the
            // names the grid handlers look up.
            AARowId.ToolTip = "1";

            AADate.Caption = "Date*";
            AADate.Name = "Date*";
            AADate.FieldName = "D";
            AADate.Visible = true;
            AADate.ColumnEdit = RepAADate;
            AADate.Width = 140;

            AAAmount.Caption = "Amount*";
            AAAmount.Name = "Amount*";
            AAAmount.FieldName = "Amt";
            AAAmount.Visible = true;
            AAAmount.ColumnEdit = RepAAAmount;
            AAAmount.Width = 150;

            objAACol.Add(AADate);
            objAACol.Add(AAAmount);
            objAACol.Add(AARowId);

            // New rows are added at the bottom and may be deleted; sorting and column moving are
            // off, so row numbers follow entry order.
            GVAdditionalAccounts.OptionsBehavior.ImmediateUpdateRowPosition = false;
            GVAdditionalAccounts.OptionsFilter.AllowFilterEditor = false;
            GVAdditionalAccounts.OptionsView.ShowGroupPanel = false;
            GVAdditionalAccounts.OptionsView.ShowFooter = true;
            GVAdditionalAccounts.OptionsView.ColumnAutoWidth = false;
            GVAdditionalAccounts.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            GVAdditionalAccounts.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            GVAdditionalAccounts.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            GVAdditionalAccounts.OptionsCustomization.AllowSort = false;
            GVAdditionalAccounts.OptionsCustomization.AllowColumnMoving = false;
            GVAdditionalAccounts.Appearance.HeaderPanel.Font = new System.Drawing.Font("Palatino Linotype", 11F);
            GVAdditionalAccounts.Columns.AddRange(objAACol.ToArray());
            GCAdditionalAccounts.ProcessGridKey += GCAdditionalAccounts_ProcessGridKey;
            GVAdditionalAccounts.ValidateRow += GVAdditionalAccounts_ValidateRow;
            GVAdditionalAccounts.InitNewRow += GVAdditionalAccounts_InitNewRow;
            GVAdditionalAccounts.CustomDrawRowIndicator += GVAdditionalAccounts_CustomDrawRowIndicator;
            GVAdditionalAccounts.InvalidRowException += GVAdditionalAccounts_InvalidRowException;
            GVAdditionalAccounts.CellValueChanged += GVAdditionalAccounts_CellValueChanged;
            GVAdditionalAccounts.ShownEditor += GVAdditionalAccounts_ShownEditor;
            GVAdditionalAccounts.ShowingEditor += GVAdditionalAccounts_ShowingEditor;
            GVAdditionalAccounts.RowCellDefaultAlignment += GVAdditionalAccounts_RowCellDefaultAlignment;
            GVAdditionalAccounts.IndicatorWidth = 40;
            // The DataTable is created only after objAACol holds all three columns, because its
            // schema is read from that list.
            RetriveLoanAdditionalAccountsGridColumns();
            GVAdditionalAccounts.BestFitColumns();

            objTC.SetGridFont(GVAdditionalAccounts, new Font("Palatino Linotype", 11F));


            // Date and amount editors take the user's date format and decimal rounding.
            objTC.GetUserDateFormatForGrid(RepAADate);
            objTC.GetUserSetDecimalRoundOffValueForGrid(RepAAAmount);
        }

        /// <summary>
        /// A new row, or any row once the table has one, is invalid while its amount is zero or
        /// DBNull, and gets an error on the amount column. The amount is read from the focused row
        /// rather than e.RowHandle.
        /// </summary>
        private void GVAdditionalAccounts_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {

            GridView view = sender as GridView;
            GridColumn colFromDate = view.Columns["Amt"];
            if (((DataTable)GCAdditionalAccounts.DataSource).Rows.Count >= 1 || view.IsNewItemRow(e.RowHandle))
            {
                decimal dAmt = view.GetRowCellValue(view.FocusedRowHandle, colFromDate) is DBNull ? 0 : Convert.ToDecimal(view.GetRowCellValue(view.FocusedRowHandle, colFromDate));
                if (dAmt == 0)
                {
                    view.SetColumnError(colFromDate, "Please Enter Amount");
                    e.Valid = false; return;
                }
                view.ClearColumnErrors();
                e.Valid = true;
            }

        }

        /// <summary>
        /// Creates one DataTable column per grid column under the same FieldName and binds the
        /// table to the grid.
        /// </summary>
        private void RetriveLoanAdditionalAccountsGridColumns()
        {
            dtAA = new DataTable("AdditionalAccounts");
            for (int i = 0; i < objAACol.Count; i++)
            {
                DataColumn dc = new DataColumn();
                // The date and amount columns are typed. RowId keeps the DataColumn default type of
                // string.
                if (objAACol[i].FieldName == "D")
                {
                    dc.DataType = typeof(DateTime);
                }
                else if (objAACol[i].FieldName == "Amt")
                {
                    dc.DataType = typeof(decimal);
                }
                dc.ColumnName = objAACol[i].FieldName;
                dtAA.Columns.Add(dc);
            }

            // Binding happens after all columns are added, so the grid sees the full schema.
            GCAdditionalAccounts.DataSource = dtAA;

            // The footer shows the sum of amounts with two decimals, e.g. 1500 and 250.5 show
            // 1,750.50 with culture-specific separators.
            GVAdditionalAccounts.Columns["Amt"].Summary.Add(DevExpress.Data.SummaryItemType.Sum, "Amt", "{0:n2}");
        }

        /// <summary>
        /// Shift+Delete removes the selected rows unless IsDelete is set; marking it handled stops
        /// the grid from processing the key further.
        /// </summary>
        void GCAdditionalAccounts_ProcessGridKey(object sender, KeyEventArgs e)
        {
            if (IsDelete == false)
            {
                GridView view = (sender as DevExpress.XtraGrid.GridControl).FocusedView as GridView;
                if (e.KeyData == (Keys.Shift | Keys.Delete))
                {
                    view.DeleteSelectedRows();
                    e.Handled = true;
                }
            }
        }
        /// <summary>
        /// Fills defaults for a new row: amount 0, so validation blocks it until a real amount is
        /// entered, and a new GUID string as RowId. CellValueChanged is detached while these values
        /// are set so they are not treated as user edits, and it is reattached in both the normal
        /// and the exception path.
        /// </summary>
        private void GVAdditionalAccounts_InitNewRow(object sender, DevExpress.XtraGrid.Views.Grid.InitNewRowEventArgs e)
        {
            try
            {
                GridView view = sender as GridView;
                GVAdditionalAccounts.CellValueChanged -= GVAdditionalAccounts_CellValueChanged;
                view.SetRowCellValue(e.RowHandle, view.Columns["Amt"], decimal.Zero);
                view.SetRowCellValue(e.RowHandle, view.Columns["RowId"], Guid.NewGuid().ToString());
                GVAdditionalAccounts.CellValueChanged += GVAdditionalAccounts_CellValueChanged;
            }
            catch
            {
                GVAdditionalAccounts.CellValueChanged += GVAdditionalAccounts_CellValueChanged;
            }

        }
        /// <summary>
        /// Shows 1-based row numbers in the indicator; negative handles such as the new-item row
        /// keep their default display.
        /// </summary>
        private void GVAdditionalAccounts_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            if (e.RowHandle >= 0)
            {
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
        }
        /// <summary>
        /// Suppresses the grid's default error dialog for invalid rows, leaving the column error
        /// set in ValidateRow as the feedback.
        /// </summary>
        private void GVAdditionalAccounts_InvalidRowException(object sender, DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventArgs e)
        {
            e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.NoAction;
        }


        /// <summary>
        /// Allows only digits and control keys such as Backspace; any other typed character is
        /// discarded.
        /// </summary>
        private void txtAge_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same digit-only filter as the age box.
        /// </summary>
        private void txtDays_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same digit-only filter as the age box.
        /// </summary>
        private void txtMonth_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }
    }
}
