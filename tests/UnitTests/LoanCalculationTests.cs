using System;
using BRAROLIO;
using Xunit;

namespace UnitTests
{
    public class LoanCalculationTests
    {
        [Fact]
        public void PrincipalRepaidCountsTheFirstMonthlyPeriodFromTheLoanDateInclusive()
        {
            // Loan on 15 Jan, first instalment 10 Feb: 27 days at 12% on 100000 is 888 interest,
            // so 4112 of the 5000 instalment is principal; the second period hasn't ended by 20 Feb.
            decimal principal = new TransactionController().CalLongTarmPriniciple(new DateTime(2026, 1, 15), new DateTime(2026, 2, 10),
                (int)EMILogic.Monthly, 12, new DateTime(2026, 2, 20), 100000m, 5000m, 12m);

            Assert.Equal(4112m, principal);
        }
    }
}
