/*
 * Styles rows of the report grid as it draws them, making subtotal and grand-total rows stand out
 * only for reports "331039" and "332004". Each time the grid asks for a row's style, the handler
 * finds the report's label column with FindLabelColumn, reads that row's display text and compares
 * it against the total labels. Nothing is cached between calls, so the column lookup and text read
 * are repeated for every row painted. ReportName and reportType are form fields read here but set
 * elsewhere.
 */
using System;
using System.Drawing;
using System.Linq.Expressions;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors;

namespace BRAROLIO
{
    public partial class FrmReportViewer : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Row style handler: bold with a Salmon-to-SeaShell shading for subtotal and grand-total
        /// rows, keyed on the text of the label column in that row. Any exception leaves the
        /// row's default style.
        /// </summary>
        private void gvReport_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            GridView View = sender as GridView;
            try
            {
                // The two report branches are separate ifs, but a name can match at most one of
                // them.
                if (ReportName == "331039")
                {
                    string sCompnay = "";
                    try
                    {
                        // The label is read from the "village" column of each row, whichever
                        // column has the focus.
                        DevExpress.XtraGrid.Columns.GridColumn labelColumn = FindLabelColumn(View, "village");
                        if (labelColumn != null)
                        {
                            sCompnay = View.GetRowCellDisplayText(e.RowHandle, labelColumn);

                        }
                    }
                    catch
                    {
                        // A column lookup failure counts as no label, so
                        // the row stays unstyled.
                        sCompnay = "";
                    }

                    try
                    {

                        // The match is on the lowercased display text, so "Grand Total" qualifies,
                        // while "Total " with a trailing space or "Subtotal" does not.
                        if (sCompnay.ToLower().ToString() == "total" || sCompnay.ToLower().ToString() == "grand total")
                        {
                            e.Appearance.BackColor = Color.Salmon;
                            e.Appearance.BackColor2 = Color.SeaShell;
                            e.Appearance.Font = new Font("Palatino Linotype", 11, FontStyle.Bold);
                        }


                    }
                    catch
                    { }



                }
                if (ReportName == "332004")
                {
                    // This is an exact, case-sensitive string comparison, so that report type gets
                    // no total styling at all.
                    if (reportType != "Balance With Opening")
                    {
                        // Negative handles, such as group rows or the new-item row, are skipped so
                        // that only data rows are read.
                        if (e.RowHandle >= 0)
                        {
                            string sCompnay = "";
                            try
                            {
                                DevExpress.XtraGrid.Columns.GridColumn labelColumn = FindLabelColumn(View, "membershipno", "membership no");
                                if (labelColumn != null)
                                {
                                    sCompnay = View.GetRowCellDisplayText(e.RowHandle, labelColumn);

                                }
                            }
                            catch
                            {
                                sCompnay = "";
                            }

                            // Unlike the "331039" branch, only "total" qualifies here, so a "grand
                            // total" row keeps the default style.
                            if (sCompnay.ToLower().ToString() == "total")
                            {
                                e.Appearance.BackColor = Color.Salmon;
                                e.Appearance.BackColor2 = Color.SeaShell;
                                e.Appearance.Font = new Font("Palatino Linotype", 11, FontStyle.Bold);
                            }
                        }
                    }

                }
            }
            catch
            { }
        }

        /// <summary>
        /// Returns the first column, in the view's column order, whose lowercased FieldName equals
        /// any of the given names, or null if none does. The view's column order decides the
        /// winner, not the order of the names.
        /// </summary>
        private static DevExpress.XtraGrid.Columns.GridColumn FindLabelColumn(GridView view, params string[] names)
        {
            foreach (DevExpress.XtraGrid.Columns.GridColumn column in view.Columns)
            {
                foreach (string name in names)
                {
                    // Only FieldName is lowercased, so names must be passed in lowercase to match.
                    // For example, "MembershipNo" becomes "membershipno" and matches.
                    if (column.FieldName.ToLower() == name)
                        return column;
                }
            }
            return null;
        }
    }
}
