/*
 * Checks that CreateDefualtValues doubles the single quote in the company values it writes into
 * its script, so O'Brien stays one T-SQL string literal.
 */
using System;
using Entities;
using Xunit;

namespace UnitTests
{
    public class ConnectionDetailsTests
    {
        [Fact]
        public void CreateDefualtValuesEscapesQuotesInCompanyValues()
        {
            string script = ConnectionDetails.CreateDefualtValues("1", "O'Brien", "DB1", "OB", "2026-2027", "O'Brien Ltd", new DateTime(2026, 4, 1), new DateTime(2027, 3, 31));

            Assert.Contains("'O''Brien'", script);
            Assert.Contains("'O''Brien Ltd'", script);
            Assert.DoesNotContain("'O'Brien'", script);
        }
    }
}
