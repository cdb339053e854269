using System;
using System.Reflection;
using System.Runtime.Serialization;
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

        [Fact]
        public void AnInterestFreeLoanRepaysItsPrincipalInEqualInstalments()
        {
            // The loan screen's instalment for 12000 at 0% over 12 months: 1000 a month, not 0.
            object objFrmLoans = FormatterServices.GetUninitializedObject(typeof(FrmLoans));
            MethodInfo calEmiAmount = typeof(FrmLoans).GetMethod("calEmiAmount", BindingFlags.NonPublic | BindingFlags.Instance);

            Assert.Equal(1000m, (decimal)calEmiAmount.Invoke(objFrmLoans, new object[] { 12000m, 0m, 12m, 12 }));
        }
    }
}
