/*
 * Builds the share-dividend working grid for one category and financial year. The year's start and
 * end come from FinancialYearDetails. The category's share-ledger entries up to the year end are
 * grouped by membership number, and each member's holding is split into periods at every dated
 * movement. Member totals are written into the grid through the view by row index. The periods go
 * into dtShareDetails, tied to their member row by RIndex and RowId.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace BRAROLIO
{
    public partial class TransactionController
    {
        /// <summary>
        /// The members of the category who held shares in the financial year, one grid row each
        /// (MemNo, C, Cust, Categ, SA the shares held at the year's end at their value, RowId),
        /// and in dtShareDetails the periods of the year between their share movements (RIndex
        /// the member's row, FromDate, ToDate, AgeDays, NoOfShares, ShareValue), from the share
        /// ledger. The dividend percent and amount are left for the screen to work out.
        /// </summary>
        public void GetShareDividendDetails(string FinancialYear, GridControl grid, GridView gview, DataTable dtShareDetails, string Category)
        {
            // The year is matched on either its full name or its short name, and only the first
            // match is used.
            DataTable dtFy = GetDataTableUsingParams("select top 1 StartDate,EndDate from FinancialYearDetails where FinancialYear=@FY or ShortName=@FY",
                new SqlParameter("@FY", FinancialYear ?? string.Empty));
            DataTable dtGrid = (DataTable)grid.DataSource;
            dtGrid.Rows.Clear();
            // Columns added here by name alone are string columns, so the dates and numbers added
            // below are stored as text.
            foreach (string column in new[] { "RIndex", "FromDate", "ToDate", "AgeDays", "NoOfShares", "ShareValue", "Dividendper", "DividendAmount", "RowId" })
            {
                if (!dtShareDetails.Columns.Contains(column))
                    dtShareDetails.Columns.Add(column);
            }
            dtShareDetails.Rows.Clear();
            // With no matching year, both tables are left empty.
            if (dtFy.Rows.Count == 0)
                return;
            DateTime FromDate = Convert.ToDateTime(dtFy.Rows[0]["StartDate"]).Date;
            DateTime ToDate = Convert.ToDateTime(dtFy.Rows[0]["EndDate"]).Date;
            // Each entry nets to debit minus credit. Ordering by member and then by date keeps
            // each member's movements in date order inside the grouping.
            DataTable dtLedger = GetDataTableUsingParams("select MemberShipNo,CustomerCode,Customer,Date,isnull(Debit,0)-isnull(Credit,0)[Shares],ShareValue from [13001_SharesLedgerDetails] "
                + " where Category=@Category and Date<=@ToDate order by MemberShipNo,Date",
                new SqlParameter("@Category", Category ?? string.Empty), new SqlParameter("@ToDate", ToDate));
            foreach (var member in dtLedger.Rows.Cast<DataRow>().GroupBy(r => Convert.ToString(r["MemberShipNo"])))
            {
                List<DataRow> rows = member.ToList();
                decimal ShareValue = rows.Max(r => r["ShareValue"] == DBNull.Value ? 0 : Convert.ToDecimal(r["ShareValue"]));
                // Opening holding: the net of every entry dated before the year starts.
                int Held = rows.Where(r => Convert.ToDateTime(r["Date"]).Date < FromDate).Sum(r => Convert.ToInt32(r["Shares"]));
                List<DataRow> moves = rows.Where(r => Convert.ToDateTime(r["Date"]).Date >= FromDate).ToList();
                if (Held <= 0 && moves.Count == 0)
                    continue;
                // The member's grid row is added last, so its index equals the current row count.
                int RIndex = dtGrid.Rows.Count;
                string RowId = Guid.NewGuid().ToString();
                DateTime PeriodFrom = FromDate;
                foreach (var day in moves.GroupBy(r => Convert.ToDateTime(r["Date"]).Date))
                {
                    // A period runs up to the day before a movement. For example, with 10 shares
                    // held from 1 April and +5 on 11 April, this adds 1–10 April, 10 days, 10
                    // shares. A movement on the first day adds no period and only changes Held.
                    if (day.Key > PeriodFrom && Held > 0)
                        dtShareDetails.Rows.Add(RIndex, PeriodFrom, day.Key.AddDays(-1), (day.Key - PeriodFrom).Days, Held, ShareValue, 0, 0, RowId);
                    Held += day.Sum(r => Convert.ToInt32(r["Shares"]));
                    PeriodFrom = day.Key > PeriodFrom ? day.Key : PeriodFrom;
                }
                // The last period includes the year's end day, hence the +1. 15 shares from 11
                // April to 31 March of the next year gives 355 days.
                if (Held > 0)
                    dtShareDetails.Rows.Add(RIndex, PeriodFrom, ToDate, (ToDate - PeriodFrom).Days + 1, Held, ShareValue, 0, 0, RowId);
                dtGrid.Rows.Add(dtGrid.NewRow());
                grid.DataSource = dtGrid;
                gview.SetRowCellValue(RIndex, "MemNo", member.Key);
                gview.SetRowCellValue(RIndex, "C", Convert.ToString(rows[0]["CustomerCode"]));
                gview.SetRowCellValue(RIndex, "Cust", Convert.ToString(rows[0]["Customer"]));
                gview.SetRowCellValue(RIndex, "Categ", Category);
                // A net-negative holding shows as zero amount.
                gview.SetRowCellValue(RIndex, "SA", Math.Max(Held, 0) * ShareValue);
                gview.SetRowCellValue(RIndex, "RowId", RowId);
            }
            grid.DataSource = dtGrid;
        }
    }
}
