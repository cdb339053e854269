/*
 * Builds a table of interest spans and shows it in the grid under a line with the totals. One
 * constructor splits an amount into spans of Period months and, for DepositType 1, carries each
 * span's interest into the next balance. The other reads a rate and a daily ledger for an account
 * and starts a new span on every date the balance changes. Both fill dtInterest through AddRow
 * with PeriodInterest's result, so CreateTable must run first and ShowTotals last.
 */
using DevExpress.XtraEditors;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace BRAROLIO
{
    /// <summary>
    /// The interest of a deposit period by period: for an amount at a rate between two dates
    /// (compounded every Period months for cumulative deposits, DepositType 1), or for an
    /// existing recurring account from its ledger, on the balance of each day.
    /// </summary>
    public partial class FrmShowInterestDetails : XtraForm
    {
        TransactionController objTC = new TransactionController();
        /// <summary>
        /// Holds one row per span; TotalInterest sums its Interest column, so every row must be
        /// added before ShowTotals.
        /// </summary>
        DataTable dtInterest = new DataTable();

        /// <summary>
        /// Period 0 gives one span from FromDate to ToDate, and Calculations 3 counts its days over
        /// 365.
        /// </summary>
        public FrmShowInterestDetails(decimal Amount, decimal Rate, DateTime FromDate, DateTime ToDate)
            : this(Amount, Rate, FromDate, ToDate, 0, 0, 0, 3)
        {
        }

        public FrmShowInterestDetails(decimal Amount, decimal Rate, DateTime FromDate, DateTime ToDate, int Period, int SubLoanType, int DepositType, int Calculations)
        {
            InitializeComponent();
            CreateTable();
            lblDetails.Text = "Amount : " + Amount.ToString("0.00") + "    Rate : " + Rate.ToString("0.00") + " %    " + FromDate.ToString("dd-MM-yyyy") + " To " + ToDate.ToString("dd-MM-yyyy");
            decimal Balance = Amount;
            DateTime dtStart = FromDate;
            while (dtStart <= ToDate)
            {
                // With Period 3, a span starting on the 15th ends on the 14th three months on; the
                // last span is cut back to ToDate.
                DateTime dtEnd = Period > 0 ? dtStart.AddMonths(Period).AddDays(-1) : ToDate;
                if (dtEnd > ToDate)
                    dtEnd = ToDate;
                decimal Interest = PeriodInterest(Balance, Rate, dtStart, dtEnd, Calculations);
                AddRow(dtStart, dtEnd, Balance, Interest);
                // Cumulative deposits add the interest to the balance of the next period.
                if (DepositType == 1)
                    Balance = Balance + Interest;
                // Starting the next span the day after dtEnd leaves no gap or overlap and always
                // moves past dtStart, so the loop ends.
                dtStart = dtEnd.AddDays(1);
            }
            // For DepositType 1 the carried balance is the maturity amount; otherwise the summed
            // interest is added to the original amount.
            ShowTotals(DepositType == 1 ? Balance : Amount + TotalInterest());
        }

        public FrmShowInterestDetails(bool IsAccount, string AccountNo, DateTime FromDate, DateTime ToDate, string VSeries, string VNumber)
        {
            InitializeComponent();
            CreateTable();
            this.Text = "Interest Details " + VSeries + " " + VNumber;
            DataTable dtRate = objTC.GetDataTableUsingParams("select top 1 p.Percentage + isnull(n.CitizenPercentage, 0) Rate from [13001_DepositGeneralDetails] g " +
                " inner join [13001_DepositNumberDetails] n on n.TransId = g.TransId inner join [10001_PercentageDetails] p on p.MasterId = n.InterestRate where g.AccountNo = @AccountNo",
                new SqlParameter("@AccountNo", AccountNo));
            // No matching row or a null rate gives 0, and every span then shows zero interest.
            decimal Rate = dtRate.Rows.Count > 0 && dtRate.Rows[0]["Rate"] != DBNull.Value ? Convert.ToDecimal(dtRate.Rows[0]["Rate"]) : 0;
            // Rows must come in date order because the loop keeps a running balance; entries dated
            // before FromDate only build the opening balance, since no span starts before dtStart.
            DataTable dtLedger = objTC.GetDataTableUsingParams("select Date, sum(Credit - Debit) Amount from [13001_AccountLedgerDetails] where AccountNo = @AccountNo and Date <= @ToDate group by Date order by Date",
                new SqlParameter("@AccountNo", AccountNo), new SqlParameter("@ToDate", ToDate));
            decimal Balance = 0;
            DateTime dtStart = FromDate;
            foreach (DataRow dr in dtLedger.Rows)
            {
                DateTime dtDate = Convert.ToDateTime(dr["Date"]).Date;
                // Each change of the balance closes the span of the balance before it.
                if (dtDate > dtStart)
                {
                    AddRow(dtStart, dtDate.AddDays(-1), Balance, PeriodInterest(Balance, Rate, dtStart, dtDate.AddDays(-1), 3));
                    dtStart = dtDate;
                }
                Balance = Balance + Convert.ToDecimal(dr["Amount"]);
            }
            // Closes the last span at ToDate with the final balance; this is skipped only when
            // FromDate is after ToDate.
            if (dtStart <= ToDate)
                AddRow(dtStart, ToDate, Balance, PeriodInterest(Balance, Rate, dtStart, ToDate, 3));
            lblDetails.Text = "Account : " + AccountNo + "    Rate : " + Rate.ToString("0.00") + " %    " + FromDate.ToString("dd-MM-yyyy") + " To " + ToDate.ToString("dd-MM-yyyy");
            ShowTotals(Balance + TotalInterest());
        }

        private void CreateTable()
        {
            dtInterest.Columns.Add("From Date", typeof(DateTime));
            dtInterest.Columns.Add("To Date", typeof(DateTime));
            dtInterest.Columns.Add("Days", typeof(int));
            dtInterest.Columns.Add("Balance", typeof(decimal));
            dtInterest.Columns.Add("Interest", typeof(decimal));
        }

        // Calculations 3 counts days over 365; the others count whole months over 12 and the
        // days left over 365.
        private decimal PeriodInterest(decimal Balance, decimal Rate, DateTime FromDate, DateTime ToDate, int Calculations)
        {
            if (ToDate < FromDate)
                return 0;
            // Both ends count, so a span from a date to the same date is 1 day. Example: 10000 at
            // 7.3 for 100 days gives 730 * 100 / 365 = 200.00.
            int Days = (ToDate - FromDate).Days + 1;
            if (Calculations == 3)
                return Math.Round(Balance * Rate / 100 * Days / 365, 2);
            int Months = 0;
            // Counts the whole months that fit: from the 1st to the 10th of the month after next
            // gives Months 2 and RestDays 10, so 10000 at 7.3 earns 121.666… + 20, rounded once to
            // 141.67.
            while (FromDate.AddMonths(Months + 1).AddDays(-1) <= ToDate)
                Months++;
            int RestDays = (ToDate - FromDate.AddMonths(Months)).Days + 1;
            return Math.Round(Balance * Rate / 100 * Months / 12 + Balance * Rate / 100 * RestDays / 365, 2);
        }

        private void AddRow(DateTime FromDate, DateTime ToDate, decimal Balance, decimal Interest)
        {
            dtInterest.Rows.Add(FromDate, ToDate, (ToDate - FromDate).Days + 1, Balance, Interest);
        }

        private decimal TotalInterest()
        {
            // A sum over no rows yields DBNull, which counts as 0.
            object Total = dtInterest.Compute("Sum(Interest)", "");
            return Total == DBNull.Value ? 0 : Convert.ToDecimal(Total);
        }

        private void ShowTotals(decimal MaturityAmount)
        {
            // Binding here, after all rows exist, shows the finished table.
            gridInterest.DataSource = dtInterest;
            lblTotal.Text = "Total Interest : " + TotalInterest().ToString("0.00") + "    Maturity Amount : " + MaturityAmount.ToString("0.00");
        }

        private void windowsUIButtonPanel1_ButtonClick(object sender, DevExpress.XtraBars.Docking2010.ButtonEventArgs e)
        {
            if (e.Button.Properties.Tag.ToString() == "Close")
                this.Close();
        }
    }
}
