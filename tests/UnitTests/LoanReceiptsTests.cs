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

        // The receipts grid as RetriveLoanReceiptsGridColumns builds it, 600 on the first row and
        // secondAmount on the second, on a form that has only the grid.
        private static FrmLoanReceipts ReceiptsForm(string secondAmount, out GridView gview)
        {
            DataTable dt = new DataTable("Receipts");
            foreach (string column in new[] { "Acc", "AccNo", "Amt", "INO" })
                dt.Columns.Add(column);
            dt.Columns.Add("IND", typeof(DateTime));
            dt.Columns.Add("INDe");
            dt.Columns.Add("RowId");
            dt.Rows.Add("A1", "", "600", "", DBNull.Value, "", "r1");
            dt.Rows.Add("A2", "", secondAmount, "", DBNull.Value, "", "r2");
            GridControl grid = new GridControl();
            gview = new GridView();
            grid.MainView = gview;
            gview.GridControl = grid;
            grid.DataSource = dt;

            FrmLoanReceipts form = (FrmLoanReceipts)FormatterServices.GetUninitializedObject(typeof(FrmLoanReceipts));
            SetField(form, "gViewReceipts", gview);
            SetField(form, "amount", gview.Columns["Amt"]);
            return form;
        }

        [Fact]
        public void ChangingTheAccountOfALaterRowKeepsItsShareOfTheReceipt()
        {
            // 1000 received, split 600 and 400 over two accounts.
            GridView gview;
            FrmLoanReceipts form = ReceiptsForm("400", out gview);
            SetField(form, "instrumentno", gview.Columns["INO"]);
            SetField(form, "instrumentdate", gview.Columns["IND"]);
            SetField(form, "txtAmount", new TextEdit { Text = "1000" });
            gview.CellValueChanged += (CellValueChangedEventHandler)Delegate.CreateDelegate(typeof(CellValueChangedEventHandler), form, "gvpayment_CellValueChanged");

            // The second row's account is cleared; it should still be given what the first row
            // leaves, 400, not 0.
            gview.SetRowCellValue(1, "Acc", "-1");

            Assert.Equal(400m, Convert.ToDecimal(gview.GetRowCellValue(1, "Amt")));
        }

        [Fact]
        public void ANewRowAfterARowWithNoAmountTakesWhatIsLeft()
        {
            // 1000 received, 600 on the first row and the second row's amount cell left empty.
            GridView gview;
            FrmLoanReceipts form = ReceiptsForm("", out gview);
            SetField(form, "account", gview.Columns["Acc"]);
            SetField(form, "rowid", gview.Columns["RowId"]);
            SetField(form, "txtAmount", new TextEdit { Text = "1000" });
            gview.InitNewRow += (InitNewRowEventHandler)Delegate.CreateDelegate(typeof(InitNewRowEventHandler), form, "GViewReceipts_InitNewRow");

            // The grid's new item row, as the user adds it.
            int handle = (int)typeof(GridView).GetMethod("AddNewItem", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(gview, null);

            Assert.Equal(400m, Convert.ToDecimal(gview.GetRowCellValue(handle, "Amt")));
        }

        [Fact]
        public void MonthWiseInterestChargesAMidMonthStartByDays()
        {
            FrmLoanReceipts form = (FrmLoanReceipts)FormatterServices.GetUninitializedObject(typeof(FrmLoanReceipts));
            SetField(form, "CalValue", 36500);

            // 36500 at 12 per cent from 25 Jan to 1 Mar 2024: the 7 days of January by days (84),
            // then February as a whole month (365).
            decimal interest = form.calNewInterestMonthWiseDays(12m, 36500m, new DateTime(2024, 3, 1), new DateTime(2024, 1, 25), 0);

            Assert.Equal(449m, interest);
        }
    }
}
