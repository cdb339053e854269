using System;

namespace BRAROLIO
{
    public partial class FrmImportAllDeposits
    {
        /// <summary>
        /// Maturity amount of one imported deposit at the rate of its interest-rate master, worked
        /// as the deposit screens work it. FD: whole months of the period at rate/1200 a month and
        /// its days at rate/36500 a day. RD: every monthly instalment from the open date earns
        /// interest added quarterly up to the maturity date. The result is rounded to a whole amount.
        /// </summary>
        private decimal calMaturityAmount(bool IsFromMaturity, string InterestRate, decimal Amount, string Member, DateTime OpenDate, DateTime MaturityDate,
            decimal MonthlyInstallment, int Years, int Months, int Days, DateTime Date, int RowIndex)
        {
            decimal rate = objTC.RetrivePercentageDetails(InterestRate);
            decimal MaturityAmount;
            if (ISDepositType == "RD")
            {
                MaturityAmount = 0;
                for (DateTime dtInstallment = OpenDate.Date; dtInstallment < MaturityDate.Date; dtInstallment = dtInstallment.AddMonths(1))
                    MaturityAmount += MonthlyInstallment + FrmAccountClosing.CalQuaterWise(MonthlyInstallment, rate, dtInstallment, MaturityDate.Date, 3);
            }
            else
            {
                int TotalMonths = Years * 12 + Months;
                MaturityAmount = Amount + (Amount * rate / 1200 * TotalMonths) + (Amount * rate * Days / 36500);
            }
            return Math.Round(MaturityAmount, MidpointRounding.AwayFromZero);
        }
    }
}
