using System;
using System.Data;
using System.Reflection;
using System.Runtime.Serialization;
using BRAROLIO;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

namespace UnitTests
{
    public class LoanReceiptsTests
    {
        private static void SetField(object target, string name, object value)
        {
            typeof(FrmLoanReceipts).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(target, value);
        }

        [Fact]
        public void ChangingTheAccountOfALaterRowKeepsItsShareOfTheReceipt()
        {
            // The receipts grid as RetriveLoanReceiptsGridColumns builds it: 1000 received, split
            // 600 and 400 over two accounts.
            DataTable dt = new DataTable("Receipts");
            foreach (string column in new[] { "Acc", "AccNo", "Amt", "INO" })
                dt.Columns.Add(column);
            dt.Columns.Add("IND", typeof(DateTime));
            dt.Columns.Add("INDe");
            dt.Columns.Add("RowId");
            dt.Rows.Add("A1", "", "600", "", DBNull.Value, "", "r1");
            dt.Rows.Add("A2", "", "400", "", DBNull.Value, "", "r2");
            GridControl grid = new GridControl();
            GridView gview = new GridView();
            grid.MainView = gview;
            gview.GridControl = grid;
            grid.DataSource = dt;

            FrmLoanReceipts form = (FrmLoanReceipts)FormatterServices.GetUninitializedObject(typeof(FrmLoanReceipts));
            SetField(form, "gViewReceipts", gview);
            SetField(form, "amount", gview.Columns["Amt"]);
            SetField(form, "instrumentno", gview.Columns["INO"]);
            SetField(form, "instrumentdate", gview.Columns["IND"]);
            SetField(form, "txtAmount", new TextEdit { Text = "1000" });
            gview.CellValueChanged += (CellValueChangedEventHandler)Delegate.CreateDelegate(typeof(CellValueChangedEventHandler), form, "gvpayment_CellValueChanged");

            // The second row's account is cleared; it should still be given what the first row
            // leaves, 400, not 0.
            gview.SetRowCellValue(1, "Acc", "-1");

            Assert.Equal(400m, Convert.ToDecimal(gview.GetRowCellValue(1, "Amt")));
        }
    }
}
