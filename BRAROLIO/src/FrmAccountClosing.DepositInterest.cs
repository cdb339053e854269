using System;

namespace BRAROLIO
{
    public partial class FrmAccountClosing
    {
        #region Methods

        decimal calFDMontly(decimal Amount, DateTime dtFromDate, DateTime dtToDate, decimal Rate, int CalType)
        {
            return FrmDeposits.calFDMontly(Amount, dtFromDate, dtToDate, Rate, CalType);
        }

        /// <summary>
        /// Interest on Amount from dtFromDate to dtToDate, added to the balance at the end of every
        /// Period months (a quarter when the account type sets no period). A last part period earns
        /// its days over 365.
        /// </summary>
        internal static decimal CalQuaterWise(decimal Amount, decimal Rate, DateTime dtFromDate, DateTime dtToDate, int Period)
        {
            int Months = Period > 0 ? Period : 3;
            decimal Balance = Amount;
            DateTime dtStart = dtFromDate.Date;
            while (dtStart <= dtToDate.Date)
            {
                DateTime dtEnd = dtStart.AddMonths(Months).AddDays(-1);
                if (dtEnd > dtToDate.Date)
                {
                    Balance += Balance * Rate * ((dtToDate.Date - dtStart).Days + 1) / 36500;
                    break;
                }
                Balance += Balance * Rate * Months / 1200;
                dtStart = dtEnd.AddDays(1);
            }
            return Balance - Amount;
        }

        /// <summary>
        /// Recurring deposit interest: each monthly instalment from the deposit date earns
        /// CalQuaterWise interest up to the maturity date.
        /// </summary>
        decimal GerRDInterestCal(DateTime dtDepositDate, decimal Rate, decimal MonthlyInstallment)
        {
            decimal Interest = 0;
            for (DateTime dtInstallment = dtDepositDate.Date; dtInstallment < deMaturityDate.DateTime.Date; dtInstallment = dtInstallment.AddMonths(1))
            {
                Interest += CalQuaterWise(MonthlyInstallment, Rate, dtInstallment, deMaturityDate.DateTime.Date, objC13001_AccountTypeDetailsEntitty.Period);
            }
            return Interest;
        }

        /// <summary>
        /// The amount payable on closing: the actual amount plus the adjusted interest, less the
        /// early-closing charges. It is shown on the payment group.
        /// </summary>
        void CalTotals()
        {
            decimal ActualAmt = string.IsNullOrEmpty(txtActualAmt.Text) ? 0 : Convert.ToDecimal(txtActualAmt.Text);
            decimal AdjustedInterest = string.IsNullOrEmpty(txtAdjustedInterest.Text) ? 0 : Convert.ToDecimal(txtAdjustedInterest.Text);
            decimal PreClosingCharges = string.IsNullOrEmpty(txtPreClosingChrages.Text) ? 0 : Convert.ToDecimal(txtPreClosingChrages.Text);
            gcPayment.Text = "Payment : " + (ActualAmt + AdjustedInterest - PreClosingCharges).ToString("0.00");
        }

        #endregion Methods
    }
}
