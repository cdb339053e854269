using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using BRAROLIO;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Entities;
using Xunit;

namespace UnitTests
{
    public class OpeningBalanceTests
    {
        [Fact]
        public void OpeningBalanceLedgerLinesCoverEveryRowWhenTheOtherAmountCellIsEmpty()
        {
            // The opening balances grid as FrmOpeningBalances builds it, after a sheet import that
            // left the Credit of a debit row and the Debit of a credit row blank.
            DataTable dt = new DataTable();
            foreach (string column in new[] { "AccountId", "C1", "DI", "Dept", "P", "PC", "CC", "RowId" })
                dt.Columns.Add(column, typeof(string));
            dt.Columns.Add("Debit", typeof(decimal));
            dt.Columns.Add("Credit", typeof(decimal));
            dt.Columns.Add("BillDate", typeof(DateTime));
            dt.Rows.Add("101", "", "-1", "-1", "-1", "-1", "-1", "r1", 100m, DBNull.Value, DBNull.Value);
            dt.Rows.Add("102", "", "-1", "-1", "-1", "-1", "-1", "r2", DBNull.Value, 40m, DBNull.Value);
            GridControl grid = new GridControl();
            GridView gview = new GridView();
            grid.MainView = gview;
            gview.GridControl = grid;
            grid.DataSource = dt;

            List<C10001_LedgerDetailsEntity> lines = new TransactionController().IorULOpeningBalanceedgerTableNew(gview, "T1", "500", "1", 1m, "T1", new DateTime(2026, 3, 31));

            // Each row posts a pair; both rows are there and the postings balance.
            Assert.Equal(4, lines.Count);
            Assert.Equal(new[] { "r1", "r2" }, lines.Select(p => p.RowId).Distinct());
            Assert.Equal(lines.Sum(p => p.Debit), lines.Sum(p => p.Credit));
        }
    }
}
