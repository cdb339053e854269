/*
 * Drives an account-information screen where the chosen account type decides whether a deposit
 * panel or a loan panel is shown. For deposits, calMaturityAmount reads the principal, start date,
 * due date and period boxes and works out interest by deposit type, either quarter-wise, by a
 * recurring-deposit routine or as simple interest. It rounds the maturity amount to a whole unit,
 * or checks an amount the user typed against the computed one. For loans, the account type decides
 * which EMI frequencies are offered and which stored EMI type, rate and interest type are
 * preselected. The account-type details fetched in lueAccType_EditValueChanged are kept in a
 * shared field that the maturity calculation reads, so a type should be picked before amounts are
 * entered.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Entities;
using TestWebApi;
using System.Net.Http;
using System.Net.Http.Headers;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;


namespace BRAROLIO
{
    public partial class FrmInformationScreen : DevExpress.XtraEditors.XtraForm
    {
        bool isEdit;
        bool IsDateChange;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.LookUpEdit lueAccType;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.DateEdit deDate;
        private DevExpress.XtraEditors.LabelControl lblDATE;
        private System.Windows.Forms.Panel panel2;
        private DevExpress.XtraEditors.GroupControl gbDeposits;
        private DevExpress.XtraEditors.LabelControl lblPeriod;
        private DevExpress.XtraEditors.TextEdit txtAmount;
        private DevExpress.XtraEditors.LabelControl lblAmount;
        private DevExpress.XtraEditors.DateEdit DeDue;
        private DevExpress.XtraEditors.LabelControl lblDueDate;
        private DevExpress.XtraEditors.TextEdit txtMaturityAmt;
        private DevExpress.XtraEditors.LabelControl lblMaturity;
        private DevExpress.XtraEditors.TextEdit txtIntRate;
        private DevExpress.XtraEditors.LabelControl lblIntRate;
        private DevExpress.XtraEditors.PanelControl PnlPeriod;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit txtDays;
        private DevExpress.XtraEditors.TextEdit txtMonth;
        private DevExpress.XtraEditors.TextEdit txtYear;
        private DevExpress.XtraEditors.GroupControl gbLoans;
        private DevExpress.XtraEditors.TextEdit txtEMiAmt;
        private DevExpress.XtraEditors.TextEdit txtLoanAmount;
        private DevExpress.XtraEditors.LookUpEdit lueEmiType;
        private DevExpress.XtraEditors.LabelControl lblEmiAmt;
        private DevExpress.XtraEditors.TextEdit txtInt;
        private DevExpress.XtraEditors.LabelControl lblInterest;
        private DevExpress.XtraEditors.TextEdit txtTenure;
        private DevExpress.XtraEditors.LabelControl lblTenure;
        private DevExpress.XtraEditors.LabelControl lblloanAmt;
        private DevExpress.XtraEditors.LabelControl lblEmiType;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraGrid.GridControl gcDetails;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDetails;
        private DevExpress.XtraEditors.LookUpEdit lueIntRate;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl lblIntType;
        private DevExpress.XtraEditors.LookUpEdit lueIntType;
        private DevExpress.XtraEditors.LookUpEdit lueIR;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.SimpleButton btnRefresh;
        private DevExpress.XtraEditors.DateEdit deLDueDate;
        private DevExpress.XtraEditors.LabelControl labelControl7;

        /// <summary>
        /// Helper controllers: objTC loads lookups, applies user date and decimal formats and
        /// returns rates, objMC returns account-type details and EMI types, and objTCTC runs the
        /// raw query in VerifyDoubleDepositMaturityDate.
        /// </summary>
        TransactionController objTC = new TransactionController();
        MastersController objMC = new MastersController();
        /// <summary>
        /// Passed to every lookup loader in the constructor, and also used as the caption of the
        /// "Enter Amount Correctly..." message box.
        /// </summary>
        string TransType = "230021";
        TransController objTCTC = new TransController();
        /// <summary>
        /// Columns and in-place editors for the loan grid; in lueAccType_EditValueChanged the date
        /// editor gets the user date format and the amount editors get the user decimal rounding.
        /// </summary>
        GridColumn no = new GridColumn();
        GridColumn date = new GridColumn();
        GridColumn openingPrinciple = new GridColumn();
        GridColumn Principle = new GridColumn();
        GridColumn interest = new GridColumn();
        GridColumn emiAmount = new GridColumn();
        GridColumn closingPrinciple = new GridColumn();
        RepositoryItemTextEdit repno = new RepositoryItemTextEdit();
        RepositoryItemDateEdit repdate = new RepositoryItemDateEdit();
        RepositoryItemTextEdit repopeningPrinciple = new RepositoryItemTextEdit();
        RepositoryItemTextEdit repPrinciple = new RepositoryItemTextEdit();
        RepositoryItemTextEdit repinterest = new RepositoryItemTextEdit();
        RepositoryItemTextEdit repemiAmount = new RepositoryItemTextEdit();
        RepositoryItemTextEdit repclosingPrinciple = new RepositoryItemTextEdit();
        GridColumn IDateCal = new GridColumn();
        RepositoryItemTextEdit depRepTxt = new RepositoryItemTextEdit();
        List<GridColumn> objCol = new List<GridColumn>();
        FeatureController objFC = new FeatureController();

        /// <summary>
        /// Fills every lookup from the controllers (account types, interest rates twice, interest
        /// types, EMI types) and applies the user's date format to the three date editors.
        /// </summary>
        public FrmInformationScreen()
        {
            // Must run first, because the calls below fill controls that it creates.
            InitializeComponent();
            objTC.loadMasterDetailWithLoanAndDepostTypesLookUpEdits(true, true, 1001, lueAccType, TransType, "-1");
            // lueIntRate and lueIR are loaded from the same master list, so a key taken from one
            // also resolves in the other.
            objTC.loadMasterLookUpEdits((FrmMainForm.lstMDEnt), 1304, lueIntRate, TransType);
            objTC.loadMasterLookUpEdits((FrmMainForm.lstMDEnt), 1304, lueIR, TransType);
            objTC.IntType(lueIntType, "1", "-1");
            objMC.LoadEMIType(lueEmiType);

            objTC.GetUserDateFormat(deDate);
            objTC.GetUserDateFormat(DeDue);
            objTC.GetUserDateFormat(deLDueDate);
        }

        /// <summary>
        /// Hides helper columns in the lookup drop-downs once the form loads, after the constructor
        /// has bound their data sources.
        /// </summary>
        private void FrmInformationSchema_Load(object sender, EventArgs e)
        {
            objTC.HideMasterLookUpEditColumns(lueAccType);
            objTC.HideMasterLookUpEditColumns(lueIntRate);
            objTC.HideMasterLookUpEditColumns(lueIR);
            objTC.HideTypeColumns(lueEmiType);
            objTC.HideIdColumns(lueIntType);
        }

        private void txtYear_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void txtMonth_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void txtDays_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void txtMonth_Leave(object sender, EventArgs e)
        {

        }

        private void txtDays_Leave(object sender, EventArgs e)
        {

        }

        private void simpleButton2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Resets every input to its default: dates to today, lookups to their "Select" entry,
        /// amounts to 0.00 and period and tenure boxes to 0.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            deDate.DateTime = DateTime.Today;
            // The "Select" row serves as the empty choice, so its key is found through its display
            // text rather than set directly.
            lueAccType.EditValue = lueAccType.Properties.GetKeyValueByDisplayText("Select");
            lueEmiType.EditValue = lueEmiType.Properties.GetKeyValueByDisplayText("Select");
            lueIR.EditValue = lueIR.Properties.GetKeyValueByDisplayText("Select");
            lueIntRate.EditValue = lueIntRate.Properties.GetKeyValueByDisplayText("Select");
            lueIntType.EditValue = lueIntType.Properties.GetKeyValueByDisplayText("Select");

            txtInt.Text = "0.00";

            txtMonth.Text = "0";
            txtYear.Text = "0";
            txtDays.Text = "0";
            txtAmount.Text = "0.00";
            txtMaturityAmt.Text = "0.00";
            DeDue.DateTime = DateTime.Today;
            deLDueDate.DateTime = DateTime.Today;
            txtLoanAmount.Text = "0";
            txtTenure.Text = "0";
            txtIntRate.Text = "0.00";
            txtEMiAmt.Text = "0.00";
        }
        /// <summary>
        /// Details of the currently selected account type, replaced on each lueAccType change and
        /// read by calMaturityAmount; it starts as a freshly constructed entity rather than null.
        /// </summary>
        C13001_AccountTypeDetailsEntitty objC13001_AccountTypeDetailsEntitty = new C13001_AccountTypeDetailsEntitty();
        /// <summary>
        /// Shows the deposit or loan group depending on the Deposit flag of the chosen account
        /// type, and for loans rebuilds the schedule grid and the EMI-frequency list.
        /// </summary>
        private void lueAccType_EditValueChanged(object sender, EventArgs e)
        {
            if (lueAccType.EditValue != null)
            {
                // Fetches the type's flags (Deposit, DepositType, LoanType, EMIType, IntRate,
                // IntType, Period, Calculations), which later steps branch on.
                objC13001_AccountTypeDetailsEntitty = objMC.RetriveAccountTypeDetails(lueAccType.EditValue.ToString());

                // Deposit types show only the deposit group, placed at the same spot the loan
                // group uses, so the two groups overlap and only one is visible.
                if (objC13001_AccountTypeDetailsEntitty.Deposit == true)
                {
                    gbDeposits.Location = new Point(25, 18);
                    gbDeposits.Visible = true;
                    gbLoans.Visible = false;
                    gbDeposits.BringToFront();

                    //remove all columns from the gcDetails for Deposits
                    gvDetails.Columns.Clear();
                    // Clearing columns and data source leaves the grid empty for deposits, so no
                    // loan schedule stays on screen.
                    gcDetails.DataSource = null;
                }
                else
                {
                    gbLoans.Location = new Point(25, 18);
                    gbLoans.Visible = true;
                    gbLoans.BringToFront();
                    gbDeposits.Visible = false;

                    //remove all columns from the gcDetails for Loans
                    gvDetails.Columns.Clear();
                    // The grid is cleared before CreategcDetails so that switching between loan
                    // types does not pile up duplicate columns.
                    gcDetails.DataSource = null;

                    //create a new gcDetails for Loans
                    CreategcDetails();

                    // Applies the user's date format and decimal rounding to the grid's in-place
                    // editors, so schedule dates and amounts display like the rest of the app.
                    objTC.GetUserDateFormatForGrid(repdate);
                    objTC.GetUserSetDecimalRoundOffValueForGrid(repopeningPrinciple);
                    objTC.GetUserSetDecimalRoundOffValueForGrid(repPrinciple);
                    objTC.GetUserSetDecimalRoundOffValueForGrid(repemiAmount);
                    objTC.GetUserSetDecimalRoundOffValueForGrid(repinterest);
                    objTC.GetUserSetDecimalRoundOffValueForGrid(repclosingPrinciple);

                    if (objC13001_AccountTypeDetailsEntitty != null)
                    {
                        // The EMI-frequency choices are built here as Id/Name pairs rather than
                        // loaded, so the list can differ per loan type.
                        List<MaterInfoEntity> lstMaterInfoEntity = new List<MaterInfoEntity>();
                        MaterInfoEntity objMaterInfoEntity1 = new MaterInfoEntity();
                        MaterInfoEntity objMaterInfoEntity2 = new MaterInfoEntity();
                        MaterInfoEntity objMaterInfoEntity3 = new MaterInfoEntity();
                        MaterInfoEntity objMaterInfoEntity4 = new MaterInfoEntity();
                        MaterInfoEntity objMaterInfoEntity5 = new MaterInfoEntity();
                        MaterInfoEntity objMaterInfoEntity6 = new MaterInfoEntity();
                        MaterInfoEntity objMaterInfoEntity7 = new MaterInfoEntity();
                        MaterInfoEntity objMaterInfoEntityOneTime = new MaterInfoEntity();

                        objMaterInfoEntity1.Id = "-1";
                        objMaterInfoEntity1.Name = "Select";

                        objMaterInfoEntity2.Id = "1";
                        objMaterInfoEntity2.Name = "Weekly";

                        objMaterInfoEntity3.Id = "2";
                        objMaterInfoEntity3.Name = "Monthly";

                        objMaterInfoEntity4.Id = "3";
                        objMaterInfoEntity4.Name = "Quarterly";

                        objMaterInfoEntity5.Id = "4";
                        objMaterInfoEntity5.Name = "Half-Yearly";

                        objMaterInfoEntity6.Id = "5";
                        objMaterInfoEntity6.Name = "Yearly";

                        objMaterInfoEntity7.Id = "6";
                        objMaterInfoEntity7.Name = "15-Days";

                        objMaterInfoEntityOneTime.Id = "7";
                        objMaterInfoEntityOneTime.Name = "OneTime";

                        // Unlocked before the list is rebuilt; the branches below lock it again
                        // where only one frequency applies.
                        lueEmiType.ReadOnly = false;
                        lueEmiType.EditValue = lueEmiType.Properties.GetKeyValueByDisplayText(lueEmiType.Properties.GetDisplayText(objC13001_AccountTypeDetailsEntitty.LoanType));

                        // Loan types "1", "6", "7" and "8" get the full list with the "Select"
                        // placeholder, default to Monthly and stay editable.
                        if (objC13001_AccountTypeDetailsEntitty.LoanType == "1" || objC13001_AccountTypeDetailsEntitty.LoanType == "6" || objC13001_AccountTypeDetailsEntitty.LoanType == "7" || objC13001_AccountTypeDetailsEntitty.LoanType == "8")
                        {
                            lstMaterInfoEntity.Add(objMaterInfoEntity1);
                            lstMaterInfoEntity.Add(objMaterInfoEntity2);
                            lstMaterInfoEntity.Add(objMaterInfoEntity3);
                            lstMaterInfoEntity.Add(objMaterInfoEntity4);
                            lstMaterInfoEntity.Add(objMaterInfoEntity5);
                            lstMaterInfoEntity.Add(objMaterInfoEntity6);
                            lstMaterInfoEntity.Add(objMaterInfoEntity7);
                            lueEmiType.Properties.DataSource = lstMaterInfoEntity;
                            lueEmiType.Properties.DisplayMember = "Name";
                            lueEmiType.Properties.ValueMember = "Id";
                            lueEmiType.Properties.PopulateColumns();
                            lueEmiType.Properties.ForceInitialize();
                            lueEmiType.EditValue = lueEmiType.Properties.GetKeyValueByDisplayText("Monthly");
                            lueEmiType.ReadOnly = false;
                        }

                        else if (objC13001_AccountTypeDetailsEntitty.LoanType == "9")
                        {
                            lstMaterInfoEntity.Add(objMaterInfoEntity7);
                            lueEmiType.Properties.DataSource = lstMaterInfoEntity;
                            lueEmiType.Properties.DisplayMember = "Name";
                            lueEmiType.Properties.ValueMember = "Id";
                            lueEmiType.Properties.PopulateColumns();
                            lueEmiType.Properties.ForceInitialize();
                            lueEmiType.EditValue = lueEmiType.Properties.GetKeyValueByDisplayText("Monthly");
                            lueEmiType.ReadOnly = true;
                        }

                        else
                        {

                            // Every other loan type gets only "OneTime", selected and read-only.
                            lstMaterInfoEntity.Add(objMaterInfoEntityOneTime);
                            lueEmiType.Properties.DataSource = lstMaterInfoEntity;
                            lueEmiType.Properties.DisplayMember = "Name";
                            lueEmiType.Properties.ValueMember = "Id";
                            lueEmiType.Properties.PopulateColumns();
                            lueEmiType.Properties.ForceInitialize();
                            lueEmiType.EditValue = lueEmiType.Properties.GetKeyValueByDisplayText("OneTime");
                            lueEmiType.ReadOnly = true;

                        }
                        // Hides the Id column so the drop-down shows only the frequency names.
                        objTC.HideIdColumns(lueEmiType);
                        // For the loan types with a selectable frequency, the frequency stored on
                        // the account type replaces the default picked above; it is mapped to a
                        // key through its display text so the value comes from the list just
                        // bound.
                        if (objC13001_AccountTypeDetailsEntitty.LoanType == "1" || objC13001_AccountTypeDetailsEntitty.LoanType == "6" || objC13001_AccountTypeDetailsEntitty.LoanType == "7" || objC13001_AccountTypeDetailsEntitty.LoanType == "8" || objC13001_AccountTypeDetailsEntitty.LoanType == "9")
                        {
                            lueEmiType.EditValue = lueEmiType.Properties.GetKeyValueByDisplayText(lueEmiType.Properties.GetDisplayText(objC13001_AccountTypeDetailsEntitty.EMIType));
                        }

                        // Preselects the account type's stored interest rate and interest type,
                        // mapping each stored key through its display text to a key of the
                        // editor's own list.
                        lueIntRate.EditValue = lueIntRate.Properties.GetKeyValueByDisplayText(lueIntRate.Properties.GetDisplayText(objC13001_AccountTypeDetailsEntitty.IntRate));
                        lueIntType.EditValue = lueIntType.Properties.GetKeyValueByDisplayText(lueIntType.Properties.GetDisplayText(objC13001_AccountTypeDetailsEntitty.IntType));
                    }
                }
            }
        }

        /// <summary>
        /// Recomputes the due date before the maturity amount, because calMaturityAmount reads
        /// DeDue; reversing the order would use a stale due date.
        /// </summary>
        private void txtPYear_Leave(object sender, EventArgs e)
        {
            calDueDate();
            calMaturityAmount(false, false);
        }
        /// <summary>
        /// Computes the deposit maturity amount; with IsFromMaturity false it writes a rounded
        /// result to txtMaturityAmt, with true it checks the amount already typed there, and with
        /// IsIR true it keeps the user's rate choice in lueIR.
        /// </summary>
        public void calMaturityAmount(bool IsFromMaturity, bool IsIR)
        {
            // Principal from the amount box; non-numeric text makes Convert.ToDecimal throw.
            decimal P = Convert.ToDecimal(txtAmount.Text);
            // Inclusive day count: the same start and due date gives 1 day, and a due date 364
            // days after the start gives 365.
            int noOfDays = DeDue.DateTime.Date.Subtract(deDate.DateTime.Date).Days + 1;
            // Unless the rate was chosen by hand, the rate slab is looked up by term length for
            // the account type; this lookup passes the plain day difference, without the +1 used
            // above.
            if (IsIR == false)
                lueIR.EditValue = lueIR.Properties.GetKeyValueByDisplayText(lueIR.Properties.GetDisplayText(objTC.GetInterestTypeBasedOnDays(Convert.ToString(lueAccType.EditValue), DeDue.DateTime.Date.Subtract(deDate.DateTime.Date).Days)));

            // The percentage for the chosen slab is copied into txtIntRate, and the rate below is
            // read back from that box.
            txtIntRate.Text = objTC.RetrivePercentageDetails(Convert.ToString(lueIR.EditValue)).ToString();

            // An empty rate box counts as 0, so the maturity then equals the principal.
            decimal rate = (txtIntRate.Text == null || txtIntRate.Text == string.Empty) ? 0 : Convert.ToDecimal(txtIntRate.Text);
            decimal CalInterestamount = 0;
            bool isIntCaled = false;
            if (objC13001_AccountTypeDetailsEntitty != null)
            {
                // DepositType "1" uses the quarter-wise compound calculation shared with
                // FrmAccountClosing, driven by the account type's Period.
                if (objC13001_AccountTypeDetailsEntitty.DepositType == "1")
                {
                    CalInterestamount = FrmAccountClosing.CalQuaterWise(P, rate, deDate.DateTime.Date, DeDue.DateTime.Date, objC13001_AccountTypeDetailsEntitty.Period);
                    isIntCaled = true;
                }
                else if (objC13001_AccountTypeDetailsEntitty.DepositType == "4")
                {
                    // DepositType "4" takes its interest from GerRDInterestCal; isIntCaled stays
                    // false, so the branches below handle this type on its own.
                    CalInterestamount = GerRDInterestCal();
                }
            }
            if (IsFromMaturity == false)
            {
                if (isIntCaled == true)
                {
                    // Quarter-wise result: maturity is principal plus compound interest, formatted
                    // with two decimals before rounding.
                    txtMaturityAmt.Text = (P + CalInterestamount).ToString("0.00");
                }
                else if (objC13001_AccountTypeDetailsEntitty != null && objC13001_AccountTypeDetailsEntitty.DepositType == "4")
                {
                    txtMaturityAmt.Text = (Convert.ToDecimal(txtAmount.Text) + CalInterestamount).ToString("0.00");
                }
                else
                {
                    if (objC13001_AccountTypeDetailsEntitty != null && objC13001_AccountTypeDetailsEntitty.DepositType == "2")
                    {
                        // Calculations 3 splits the term: whole months earn rate/12 percent each,
                        // and leftover days earn daily simple interest.
                        if (objC13001_AccountTypeDetailsEntitty.Calculations == 3)
                        {
                            // Example: P 10000, rate 6, 1 year 2 months 10 days gives 14 months,
                            // 10000*6/1200*14 = 700, plus 10000*6*10/36500 ≈ 16.44, so 10716.44
                            // before rounding.
                            int months = Convert.ToInt32(txtYear.Text) * 12 + Convert.ToInt32(txtMonth.Text);
                            noOfDays = Convert.ToInt32(txtDays.Text);
                            txtMaturityAmt.Text = (P + (P * rate / 1200 * months) + (P * rate * noOfDays/ 36500)).ToString("0.00");
                        }
                        else
                        {
                            // Plain simple interest on the inclusive day count: P 10000, rate 7.5
                            // and 365 days gives 750, so 10750.00.
                            txtMaturityAmt.Text = (P + (P * rate * noOfDays/ 36500)).ToString("0.00");
                        }
                    }
                    else
                    {
                        txtMaturityAmt.Text = (P + (P * rate * noOfDays/ 36500)).ToString("0.00");
                    }
                }
                // Rounds to a whole unit using the two decimals after the point: ".37" drops to
                // the lower whole number, ".50" to ".99" rises to the next, and ".00" leaves the
                // value as it is.
                int index = txtMaturityAmt.Text.IndexOf(".");

                decimal dec = Convert.ToDecimal(txtMaturityAmt.Text.Substring(index, 3));
                // Example: 10716.44 has dec 0.44 and becomes 10716.00; 10716.62 has dec 0.62 and
                // becomes 10717.00.
                if (dec > Convert.ToDecimal(0) && dec < Convert.ToDecimal(0.50))
                {
                    txtMaturityAmt.Text = (Convert.ToDecimal(txtMaturityAmt.Text) - dec).ToString();
                }
                else if (dec >= Convert.ToDecimal(0.50) && dec <= Convert.ToDecimal(0.99))
                {
                    txtMaturityAmt.Text = (Convert.ToDecimal(txtMaturityAmt.Text) + (1 - dec)).ToString();
                }
                else
                {
                    txtMaturityAmt.Text = txtMaturityAmt.Text;
                }
            }
            else
            {
                // Check mode: the same interest is recomputed into textalert instead of the box,
                // so the amount the user typed can be compared with it.
                string textalert = "0.00";
                if (isIntCaled == true)
                {
                    textalert = (P + CalInterestamount).ToString("0.00");
                }
                else if (objC13001_AccountTypeDetailsEntitty != null && objC13001_AccountTypeDetailsEntitty.DepositType == "4")
                {
                    textalert = (P + CalInterestamount).ToString("0.00");
                }
                else if (objC13001_AccountTypeDetailsEntitty != null && objC13001_AccountTypeDetailsEntitty.DepositType == "2" && objC13001_AccountTypeDetailsEntitty.Calculations == 3)
                {
                    int months = Convert.ToInt32(txtYear.Text) * 12 + Convert.ToInt32(txtMonth.Text);
                    textalert = (P + (P * rate / 1200 * months) + (P * rate * Convert.ToInt32(txtDays.Text) / 36500)).ToString("0.00");
                }
                else
                {
                    textalert = (P + (P * rate * noOfDays / 36500)).ToString("0.00");
                }
                // The accepted range runs from the computed amount with its decimals dropped up to
                // the next whole unit, e.g. computed 10716.44 accepts 10716.00 through 10717.00
                // inclusive.
                int index = textalert.IndexOf(".");

                decimal dec = Convert.ToDecimal(textalert.Substring(index, 3));
                decimal val1 = Convert.ToDecimal(textalert) - dec;
                decimal val2 = Convert.ToDecimal(textalert) + (1 - dec);
                if (!(Convert.ToDecimal(txtMaturityAmt.Text) >= val1 && Convert.ToDecimal(txtMaturityAmt.Text) <= val2))
                {
                    // Outside that range the user is warned and the box is replaced by the
                    // computed amount, rounded the same way as in calculation mode.
                    MessageBox.Show("Enter Amount Correctly...", TransType);
                    if (dec > Convert.ToDecimal(0) && dec < Convert.ToDecimal(0.50))
                    {
                        txtMaturityAmt.Text = (Convert.ToDecimal(textalert) - dec).ToString();
                    }
                    else if (dec >= Convert.ToDecimal(0.50) && dec <= Convert.ToDecimal(0.99))
                    {
                        txtMaturityAmt.Text = (Convert.ToDecimal(textalert) + (1 - dec)).ToString();
                    }
                    else
                    {
                        txtMaturityAmt.Text = textalert;
                    }
                }
            }
            // For DepositType "7" the result is then checked or replaced against the
            // double-deposit table; this runs after both the calculation and the check paths.
            if (objC13001_AccountTypeDetailsEntitty.DepositType == "7")
            {
                VerifyDoubleDepositMaturityDate(Convert.ToString(lueAccType.EditValue));
            }
        }
        /// <summary>
        /// Looks up the double-deposit table row for this account type, amount and exact
        /// years/months/days term, using the latest row effective on or before the start date. If
        /// the due date fits that term, the row's maturity amount is used; on every other path the
        /// current maturity amount is doubled.
        /// </summary>
        public void VerifyDoubleDepositMaturityDate(string id)
        {
            try
            {
                DateTime dt1 = new DateTime();
                DateTime dt2 = new DateTime();

                DataTable dtDoubleDepositIRDetaild = new DataTable();

                // Single quotes in the id are doubled because it is placed inside a quoted SQL
                // literal.
                string safeId = id == null ? null : id.Replace("'", "''");
                StringBuilder detailsQry = new StringBuilder();
                // The inner MAX(WEF) picks the most recent rate row that is in force on the
                // deposit date; the date is written as month-day-year inside the literal.
                detailsQry.AppendLine(" select * from [13001_DoubleDepositIRDetails] where MasterId='" + safeId + "' and Amount=" + Convert.ToDecimal(txtAmount.Text) + " and Years=" + Convert.ToInt32(txtYear.Text) + "  and Months=" + Convert.ToInt32(txtMonth.Text) + "  and Days=" + Convert.ToInt32(txtDays.Text) + "  and WEF=(select MAX(WEF) from [13001_DoubleDepositIRDetails] where  MasterId='" + safeId + "'  and Amount=" + Convert.ToDecimal(txtAmount.Text) + "  and Years=" + Convert.ToInt32(txtYear.Text) + "  and Months=" + Convert.ToInt32(txtMonth.Text) + "  and Days=" + Convert.ToInt32(txtDays.Text) + "  and WEF<='" + deDate.DateTime.ToString("MM-dd-yyyy") + "') ");
                dtDoubleDepositIRDetaild = objTCTC.GetDataTableUsingQry(detailsQry.ToString());
                if (dtDoubleDepositIRDetaild.Rows.Count > 0)
                {
                    // A row whose first column is empty is treated like no match, and the maturity
                    // amount is doubled.
                    if (dtDoubleDepositIRDetaild.Rows[0][0] != DBNull.Value && dtDoubleDepositIRDetaild.Rows[0][0] != null && Convert.ToString(dtDoubleDepositIRDetaild.Rows[0][0]) != string.Empty)
                    {
                        // Rebuilds the term end from the row's years, months and days added to the
                        // start date, with null parts counted as 0.
                        DateTime dtFinal = deDate.DateTime;

                        dtFinal = dtFinal.AddYears(Convert.ToInt32(dtDoubleDepositIRDetaild.Rows[0]["Years"] == DBNull.Value || dtDoubleDepositIRDetaild.Rows[0]["Years"] == null ? "0" : dtDoubleDepositIRDetaild.Rows[0]["Years"]));
                        dtFinal = dtFinal.AddMonths(Convert.ToInt32(dtDoubleDepositIRDetaild.Rows[0]["Months"] == DBNull.Value || dtDoubleDepositIRDetaild.Rows[0]["Months"] == null ? "0" : dtDoubleDepositIRDetaild.Rows[0]["Months"]));
                        dtFinal = dtFinal.AddDays(Convert.ToInt32(dtDoubleDepositIRDetaild.Rows[0]["Days"] == DBNull.Value || dtDoubleDepositIRDetaild.Rows[0]["Days"] == null ? "0" : dtDoubleDepositIRDetaild.Rows[0]["Days"]));


                        // One day is taken off so the date matches an inclusive due date; a
                        // zero-length term keeps the start date. Example: start plus 5 years gives
                        // dt1 the day before that anniversary and dt2 the anniversary itself.
                        dt1 = dtFinal.AddDays((Convert.ToInt32(dtDoubleDepositIRDetaild.Rows[0]["Days"]) == 0 && Convert.ToInt32(dtDoubleDepositIRDetaild.Rows[0]["Months"]) == 0 && Convert.ToInt32(dtDoubleDepositIRDetaild.Rows[0]["Years"]) == 0) ? 0 : -1);// for displaying actual date.
                        dt2 = dt1.AddDays(1);

                        // A due date equal to either the inclusive or the exclusive term end
                        // counts as matching the table term.
                        if ((dt1.Date == DeDue.DateTime || dt2.Date == DeDue.DateTime))
                        {
                            try
                            {
                                // The table's own "Maturity Amount" wins when present; otherwise
                                // the computed amount is doubled.
                                if (dtDoubleDepositIRDetaild.Rows[0]["Maturity Amount"] != DBNull.Value && dtDoubleDepositIRDetaild.Rows[0]["Maturity Amount"] != null)
                                {
                                    txtMaturityAmt.Text = Convert.ToString(dtDoubleDepositIRDetaild.Rows[0]["Maturity Amount"]);
                                }
                                else
                                {
                                    if (txtMaturityAmt.Text != DBNull.Value.ToString() && txtMaturityAmt.Text != null)
                                    {
                                        txtMaturityAmt.Text = Convert.ToString(Convert.ToDecimal(txtMaturityAmt.Text) * 2);
                                    }
                                }
                            }
                            catch (Exception)
                            {
                                // If reading or converting the stored amount fails, the box is set
                                // to 0.00 instead of the error escaping.
                                txtMaturityAmt.Text = "0.00";
                            }
                        }
                        else
                        {
                            // Due date does not fit the table term: the computed maturity is
                            // simply doubled.
                            if (txtMaturityAmt.Text != DBNull.Value.ToString() && txtMaturityAmt.Text != null)
                            {
                                txtMaturityAmt.Text = Convert.ToString(Convert.ToDecimal(txtMaturityAmt.Text) * 2);
                            }
                        }
                    }
                    else
                    {
                        if (txtMaturityAmt.Text != DBNull.Value.ToString() && txtMaturityAmt.Text != null)
                        {
                            txtMaturityAmt.Text = Convert.ToString(Convert.ToDecimal(txtMaturityAmt.Text) * 2);
                        }
                    }
                }
                else
                {
                    // No table row for this amount and term: the computed maturity is doubled.
                    if (txtMaturityAmt.Text != DBNull.Value.ToString() && txtMaturityAmt.Text != null)
                    {
                        txtMaturityAmt.Text = Convert.ToString(Convert.ToDecimal(txtMaturityAmt.Text) * 2);
                    }
                }
            }
            catch (Exception)
            {
                // Any failure in building or running the query also falls back to doubling, so the
                // method does not throw on that part; a non-numeric box would still throw here.
                if (txtMaturityAmt.Text != DBNull.Value.ToString() && txtMaturityAmt.Text != null)
                {
                    txtMaturityAmt.Text = Convert.ToString(Convert.ToDecimal(txtMaturityAmt.Text) * 2);
                }
            }
        }


        /// <summary>
        /// Instalment for an amortised loan, A = P·r·(1+r)^n / ((1+r)^n − 1), with r the yearly
        /// rate in percent split into m periods; rounded up to the next whole unit.
        /// </summary>
        private decimal calEmiAmount(decimal P, decimal r, decimal n, int m)
        {
            // Stays 0 when the rate is negative, or when both the rate and the number of periods
            // are zero.
            decimal A = 0;
            // Turns the yearly percent into a per-period fraction: 12 percent with m 12 gives 0.01
            // per month.
            r = r / (m * 100);
            if (r > 0)
            {
                // Example: P 100000, r 0.01, n 12 gives 1.01^12 ≈ 1.126825, so A ≈
                // 100000*0.01*1.126825/0.126825 ≈ 8884.88.
                A = P * r * Convert.ToDecimal(Math.Pow((1 + Convert.ToDouble(r)), (Convert.ToDouble(n))))
                   / (Convert.ToDecimal(Math.Pow((1 + Convert.ToDouble(r)), (Convert.ToDouble(n)))) - 1);
            }
            else if (r == 0 && n > 0)
            {
                // With no interest the principal is split evenly, e.g. 12000 over 12 periods gives
                // 1000.
                A = P / n;
            }
            // Rounding up means the instalments together are never below the amortised amount;
            // 8884.88 becomes 8885.
            return Math.Ceiling(A);
        }


        /// <summary>
        /// Lets only digits and control keys such as Backspace through; any other typed character
        /// is swallowed.
        /// </summary>
        private void txtAge_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
            {
                // Setting Handled stops the character from reaching the text box.
                e.Handled = true;
            }
        }
    }
}
