/*
 * Works out the next account number or customer code for a branch from the series settings in
 * force on a date. GetSeriesRow finds the prefix and starting number, and a query lists the names
 * already given for the same branch and type. NextNumberInSeries then takes the highest number
 * after the prefix and adds one. Loan accounts and customer codes come back as one string of
 * prefix plus number, while the sub-ledger form gets them in two boxes. When no series is set,
 * every path yields empty text.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using DevExpress.XtraEditors;

namespace BRAROLIO
{
    public partial class TransactionController
    {
        #region Series numbers
        /// <summary>
        /// Series and starting number in force on the date for the branch and type (latest WEF),
        /// as GetAccountNoForLocker reads the locker series; null when none is set.
        /// </summary>
        private DataRow GetSeriesRow(string SeriesTable, string TypeColumn, string Branch, string Type, DateTime dtDate)
        {
            // MasterId is compared as text, and only rows with WEF on or before the day of dtDate
            // count. Ordering by WEF descending then picks the latest of those, so a setting whose
            // WEF falls after dtDate is ignored until that day.
            DataTable dt = GetDataTableUsingParams("select top 1 Series,No from " + SeriesTable + " where cast(MasterId as varchar(50))=@Branch and " + TypeColumn + "=@Type and WEF<=@Date order by WEF desc",
                new SqlParameter("@Branch", Branch ?? string.Empty), new SqlParameter("@Type", Type ?? string.Empty), new SqlParameter("@Date", dtDate.Date));
            return dt.Rows.Count > 0 ? dt.Rows[0] : null;
        }

        /// <summary>
        /// The number after the highest one already given in the series (the digits after the
        /// series prefix of the names listed); the series' starting number when none is given yet.
        /// </summary>
        private static int NextNumberInSeries(DataTable dtNames, string Series, int StartNo)
        {
            // Names that do not start with the prefix, equal it exactly, or have any non-digit
            // after it are skipped. Example: prefix "LN" with names "LN7", "LN12", "LNX3" and
            // "AB5" gives 7 and 12, so the result is 13. A digit run beyond the int range makes
            // int.Parse throw.
            int max = dtNames.Rows.Cast<DataRow>().Select(r => Convert.ToString(r[0]))
                .Where(n => n.StartsWith(Series) && n.Length > Series.Length && n.Substring(Series.Length).All(char.IsDigit))
                .Select(n => int.Parse(n.Substring(Series.Length))).DefaultIfEmpty(0).Max();
            // With no numbered names, or only zeros, the series' starting number is used. The
            // stored No therefore matters only until the first number in the series is given.
            return max > 0 ? max + 1 : StartNo;
        }

        public string GetAccountNoForLoans(string Branch, string LoanType, DateTime dtDate)
        {
            DataRow series = GetSeriesRow("[13001_AccountSeriesDetails]", "[Account Type]", Branch, LoanType, dtDate);
            if (series == null)
                return string.Empty;
            // The numbers already given are the display names of this branch's loan accounts of
            // the same loan type, read through dbo.GetNameById.
            DataTable dtNames = GetDataTableUsingParams("select dbo.GetNameById(l.AccountNo) from [13001_LoanGeneralDetails] l inner join [10001_GeneralInfoDetails] g on g.TransId=l.TransId where g.Branch=@Branch and l.LoanType=@LoanType",
                new SqlParameter("@Branch", Branch ?? string.Empty), new SqlParameter("@LoanType", LoanType ?? string.Empty));
            string prefix = Convert.ToString(series["Series"]);
            // A null No column starts the series at 1.
            return prefix + NextNumberInSeries(dtNames, prefix, series["No"] == DBNull.Value ? 1 : Convert.ToInt32(series["No"]));
        }

        public string GetCustomerCode(string Branch, string Category, DateTime dtDate)
        {
            DataRow series = GetSeriesRow("[13001_MemberSeriesDetails]", "CustomerType", Branch, Category, dtDate);
            if (series == null)
                return string.Empty;
            // Customer codes are read directly from the membership rows of this branch and
            // category.
            DataTable dtNames = GetDataTableUsingParams("select m.CustomerCode from [130001_MemberShipDetails] m inner join [10001_GeneralInfoDetails] g on g.TransId=m.TransId where g.Branch=@Branch and m.Category=@Category",
                new SqlParameter("@Branch", Branch ?? string.Empty), new SqlParameter("@Category", Category ?? string.Empty));
            string prefix = Convert.ToString(series["Series"]);
            return prefix + NextNumberInSeries(dtNames, prefix, series["No"] == DBNull.Value ? 1 : Convert.ToInt32(series["No"]));
        }

        /// <summary>
        /// Puts the account's series and its next number into the two boxes.
        /// </summary>
        public void GetAccountNoForCreateSubLedgerAccountNew(string Branch, string Account, DateTime dtDate, TextEdit txtAccountNoSeries, TextEdit txtAccountNo)
        {
            DataRow series = GetSeriesRow("[13001_AccountSeriesDetails]", "[Account Type]", Branch, Account, dtDate);
            if (series == null)
            {
                // Both boxes are cleared when no series is in force, so nothing from an earlier
                // choice stays on the form.
                txtAccountNoSeries.Text = string.Empty;
                txtAccountNo.Text = string.Empty;
                return;
            }
            DataTable dtNames = GetDataTableUsingParams("select dbo.GetNameById(a.AccountNo) from [13001_CreateSubLedgerAccountDetails] a inner join [10001_GeneralInfoDetails] g on g.TransId=a.TransId where g.Branch=@Branch and a.Account=@Account",
                new SqlParameter("@Branch", Branch ?? string.Empty), new SqlParameter("@Account", Account ?? string.Empty));
            string prefix = Convert.ToString(series["Series"]);
            txtAccountNoSeries.Text = prefix;
            txtAccountNo.Text = Convert.ToString(NextNumberInSeries(dtNames, prefix, series["No"] == DBNull.Value ? 1 : Convert.ToInt32(series["No"])));
        }
        #endregion
    }
}
