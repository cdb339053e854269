/*
 * Tests three loan forms, each built without running its constructor by
 * FormatterServices.GetUninitializedObject, with reflection filling only the private fields the
 * tested method reads. For FrmLoanReceived the test supplies the grid, view and column list, while
 * FrmLoansApplication's CreateGridChargesDetails creates its own grid and view, which are read
 * back afterwards. In both cases ChargesFooter then enters 150 and a blank into the charges column
 * and reads the footer summary, which must come out as 150. The third test gives FrmLoanSactioned
 * one DevExpress tab control and one Windows Forms tab control, and expects GetTabPagesControl to
 * return only the DevExpress page.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using System.Runtime.Serialization;
using BRAROLIO;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using Xunit;

namespace UnitTests
{
    public class LoanFormsTests
    {
        /// <summary>
        /// Looks the field up on the runtime type of target, so it works for any of these forms; a
        /// misspelt name makes GetField return null and the test fails with a
        /// NullReferenceException.
        /// </summary>
        private static void SetField(object target, string name, object value)
        {
            target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(target, value);
        }

        /// <summary>
        /// Used to fetch the grid and view that CreateGridChargesDetails creates itself rather than
        /// takes from the test.
        /// </summary>
        private static object GetField(object target, string name)
        {
            return target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(target);
        }

        // 150 typed into the first row's charges and the second row's charges cleared.
        private static object ChargesFooter(GridControl grid, GridView gview)
        {
            // The cast requires that the form's method has already bound a DataTable to the grid;
            // this helper only adds rows to it.
            DataTable dt = (DataTable)grid.DataSource;
            dt.Rows.Add(dt.NewRow());
            dt.Rows.Add(dt.NewRow());
            grid.DataSource = dt;
            // Values are entered as strings. The blank on the second row checks that an empty cell
            // adds nothing, so the footer should read 150 + nothing = 150.
            gview.SetRowCellValue(0, "charges", "150");
            gview.SetRowCellValue(1, "charges", "");
            // Reads the first summary item the form put on the charges column; the caller compares
            // it with 150m, so the summary must produce a decimal.
            return gview.Columns["charges"].Summary[0].SummaryValue;
        }

        [Fact]
        public void LoanReceivedChargesFooterTotalsTheEnteredCharges()
        {
            FrmLoanReceived form = (FrmLoanReceived)FormatterServices.GetUninitializedObject(typeof(FrmLoanReceived));
            List<GridColumn> objCol = new List<GridColumn>();
            // The five columns that RetriveChargesGridColumns is expected to find in objCol and
            // configure.
            foreach (string field in new[] { "account", "charges", "deduction", "C1", "RowId" })
                objCol.Add(new GridColumn { FieldName = field });
            GridControl grid = new GridControl();
            GridView gview = new GridView();
            // The grid and the view are linked in both directions so the view's columns and rows
            // belong to this grid.
            grid.MainView = gview;
            gview.GridControl = grid;
            gview.Columns.AddRange(objCol.ToArray());
            SetField(form, "objCol", objCol);
            SetField(form, "gridcharges", grid);
            SetField(form, "gviewcharges", gview);
            // The method takes no parameters, so null is passed as the argument array.
            typeof(FrmLoanReceived).GetMethod("RetriveChargesGridColumns", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, null);

            Assert.Equal(150m, ChargesFooter(grid, gview));
        }

        [Fact]
        public void LoansApplicationChargesFooterTotalsTheEnteredCharges()
        {
            FrmLoansApplication form = (FrmLoansApplication)FormatterServices.GetUninitializedObject(typeof(FrmLoansApplication));
            // These are the columns, editors and tab page CreateGridChargesDetails uses; on an
            // uninitialized form every other field stays null.
            SetField(form, "account", new GridColumn());
            SetField(form, "charges", new GridColumn());
            SetField(form, "chargesrowid", new GridColumn());
            SetField(form, "repaccount", new RepositoryItemLookUpEdit());
            SetField(form, "repcharges", new RepositoryItemTextEdit());
            SetField(form, "tbCharges", new XtraTabPage());
            typeof(FrmLoansApplication).GetMethod("CreateGridChargesDetails", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, null);

            Assert.Equal(150m, ChargesFooter((GridControl)GetField(form, "gridcharges"), (GridView)GetField(form, "gviewcharges")));
        }

        [Fact]
        public void LoanSanctionedListsItsPendingsPageForTheSettings()
        {
            // As the designer builds them: the pendings page on its DevExpress tab control, the
            // paid details page on a standard one.
            FrmLoanSactioned form = (FrmLoanSactioned)FormatterServices.GetUninitializedObject(typeof(FrmLoanSactioned));
            // The pendings page is given a Name, as a designer-built page would have.
            XtraTabControl tcPendings = new XtraTabControl();
            XtraTabPage tbOpeningDetails = new XtraTabPage { Name = "tbOpeningDetails" };
            tcPendings.TabPages.Add(tbOpeningDetails);
            System.Windows.Forms.TabControl tcPaidDetails = new System.Windows.Forms.TabControl();
            tcPaidDetails.TabPages.Add(new System.Windows.Forms.TabPage { Name = "tpPaidDetails" });
            SetField(form, "tcPendings", tcPendings);
            SetField(form, "tcPaidDetails", tcPaidDetails);

            object pages = typeof(FrmLoanSactioned).GetMethod("GetTabPagesControl", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, null);

            // The comparison is by reference and by count, so the result must hold this very page
            // and nothing from the Windows Forms tab control.
            Assert.Equal(new[] { tbOpeningDetails }, (List<XtraTabPage>)pages);
        }
    }
}
