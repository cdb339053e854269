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
        /// rows, keyed on the text of the focused column in that row. Any exception leaves the
        /// row's default style.
        /// </summary>
        private void gvReport_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            GridView View = sender as GridView;
            try
            {
                if (ReportName == "331039")
                {
                    string sCompnay = "";
                    try
                    {
                        // The label is read only while the focused column is "village", so the
                        // highlight follows the focus; with any other column focused no row is
                        // shaded.
                        if (View.FocusedColumn.FieldName.ToLower().ToString() == "village")
                        {
                            sCompnay = View.GetRowCellDisplayText(e.RowHandle, View.Columns[View.FocusedColumn.FieldName.ToString()]);

                        }
                    }
                    catch
                    {
                        // A missing focused column or column lookup failure counts as no label, so
                        // the row stays unstyled.
                        sCompnay = "";
                    }

                    try
                    {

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
                    // Balance-with-opening mode keeps every row plain.
                    if (reportType != "Balance With Opening")
                    {
                        // Negative handles are group or special rows, which have no cell text to
                        // read here.
                        if (e.RowHandle >= 0)
                        {
                            string sCompnay = "";
                            try
                            {
                                if (View.FocusedColumn.FieldName.ToLower().ToString() == "membershipno" || View.FocusedColumn.FieldName.ToLower().ToString() == "membership no")
                                {
                                    sCompnay = View.GetRowCellDisplayText(e.RowHandle, View.Columns[View.FocusedColumn.FieldName.ToString()]);

                                }
                            }
                            catch
                            {
                                sCompnay = "";
                            }

                            // Only "total" matches here; a "grand total" row is not shaded in this
                            // report.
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
    }
}
