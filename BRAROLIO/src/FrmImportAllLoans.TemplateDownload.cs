/*
 * Builds empty typed tables whose columns mirror objCol and binds them to GCDevGrid, so the grid
 * can serve as a blank import template. The download handler writes the current template grid, or
 * the grid for the chosen detail tab or guarantors, to an .xlsx file. EXcel2Method reads a
 * filled-in workbook back into a DataTable through OLE DB. GetVnumber sets VNumber to one above
 * the highest number objTC reports for TransType and VSeries.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using System;
using System.Data;
using System.Data.OleDb;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace BRAROLIO
{
    public partial class FrmImportAllLoans : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Replaces dt3 with a fresh table holding one column per objCol entry, in the same order
        /// and with the same names, and makes it the grid's data source.
        /// </summary>
        private void RetriveOneTimeGridImport()
        {
            dt3 = new DataTable("gridOneTimeImport");
            for (int i = 0; i < objCol.Count; i++)
            {
                DataColumn d = new DataColumn();
                // Only these field names get a DateTime column; every other column keeps the
                // DataColumn default type of string. This list includes PLID, which the EMI
                // version leaves as string.
                if (objCol[i].FieldName == "D" || objCol[i].FieldName == "LD" || objCol[i].FieldName == "ED" || objCol[i].FieldName == "LID" || objCol[i].FieldName == "Date1"
                    || objCol[i].FieldName == "Date2" || objCol[i].FieldName == "Date3" || objCol[i].FieldName == "Date4" || objCol[i].FieldName == "Date5" || objCol[i].FieldName == "PLID")
                {
                    d.DataType = typeof(DateTime);
                }

                d.ColumnName = objCol[i].FieldName;
                dt3.Columns.Add(d);
            }
            GCDevGrid.DataSource = dt3;
        }

        /// <summary>
        /// Same construction as the one-time grid, but the table goes to dt4.
        /// </summary>
        private void RetriveEMIGridImport()
        {
            dt4 = new DataTable("gridEMI");
            for (int i = 0; i < objCol.Count; i++)
            {
                DataColumn d = new DataColumn();
                if (objCol[i].FieldName == "D" || objCol[i].FieldName == "LD" || objCol[i].FieldName == "ED" || objCol[i].FieldName == "LID" || objCol[i].FieldName == "Date1" || objCol[i].FieldName == "Date2" || objCol[i].FieldName == "Date3" || objCol[i].FieldName == "Date4" || objCol[i].FieldName == "Date5")
                {
                    d.DataType = typeof(DateTime);
                }

                d.ColumnName = objCol[i].FieldName;
                dt4.Columns.Add(d);
            }
            GCDevGrid.DataSource = dt4;
        }


        /// <summary>
        /// The chosen file name always gets ".xlsx" appended, so a name that already ends in .xlsx
        /// is saved as name.xlsx.xlsx.
        /// </summary>
        private void btnDownload_Click(object sender, EventArgs e)
        {
            SaveFileDialog s = new SaveFileDialog();
            if (s.ShowDialog() == DialogResult.OK)
            {

                // When guarantor import is checked, only the guarantor grid is exported and the
                // loan-type and tab checks are skipped.
                if (chkImportGaurantors.Checked == true)
                {
                    try
                    {
                        GCGaurantor.ExportToXlsx(s.FileName + ".xlsx");
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message.ToString());
                    }
                }

                else
                {

                    try
                    {

                        // The LoanType test guards only the main-grid export below; the tab checks
                        // after it run whatever the loan type is. Because each check compares
                        // LoanTabName with a different value, at most one grid is written.
                        if (LoanType == "SHORT" || LoanType == "ONETIME" || LoanType == "MID" || LoanType == "LONG" || LoanType == "EMI")
                            if (LoanTabName == "SELECT" || LoanTabName == "" || LoanTabName == null)
                            {
                                GCDevGrid.ExportToXlsx(s.FileName + ".xlsx");
                            }
                        if (LoanTabName == "Ornament Details")
                        {
                            GCGoldDetails.ExportToXlsx(s.FileName + ".xlsx");
                        }

                        if (LoanTabName == "Mortgaze Details")
                        {
                            GCMortagaze.ExportToXlsx(s.FileName + ".xlsx");
                        }

                        if (LoanTabName == "Vehicle Details")
                        {
                            GCVehicleDetails.ExportToXlsx(s.FileName + ".xlsx");
                        }

                        if (LoanTabName == "Insurance Details")
                        {
                            GCInsuranceDetails.ExportToXlsx(s.FileName + ".xlsx");
                        }

                        if (LoanTabName == "Deposit Details")
                        {
                            GCDepositDetails.ExportToXlsx(s.FileName + ".xlsx");
                        }

                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message.ToString());
                    }
                }

                XtraMessageBox.Show("Export Excel Sucessfully", this.Text);
            }

        }


        /// <summary>
        /// Returns null when no existing file is picked, and an empty table when the read throws.
        /// </summary>
        private DataTable EXcel2Method()
        {
            DataTable d = new DataTable();
            try
            {
                string hasHeader = "Yes";
                string pathToExcelFile = string.Empty;
                OpenFileDialog op = new OpenFileDialog();
                // The dialog result is not checked; cancelling leaves FileName empty, which fails
                // File.Exists and returns null.
                op.ShowDialog();
                pathToExcelFile = op.FileName;
                if (!File.Exists(pathToExcelFile))
                {
                    XtraMessageBox.Show("File not found");
                    return null;
                }
                string connectionString = string.Empty;
                // The extension is taken from the last dot, so "loans.v2.xlsx" gives ".xlsx" and
                // uses the ACE provider. Any other extension uses Jet with the older Excel format.
                // A path with no dot makes Substring throw, and the catch below handles it.
                if (pathToExcelFile.Substring(pathToExcelFile.LastIndexOf('.')).ToLower() == ".xlsx")
                {
                    // HDR=Yes treats the first row as column names, so the template headers become
                    // the DataTable column names.
                    connectionString = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + pathToExcelFile +
                    ";Extended Properties=\"Excel 12.0;HDR=" + hasHeader + ";IMEX=0\"";
                }
                else
                {
                    connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + pathToExcelFile +
                         ";Extended Properties=\"Excel 8.0;HDR=" + hasHeader + ";IMEX=0\"";
                }

                // Only the worksheet named Sheet is read; a workbook without it fails in Fill and
                // ends in the catch.
                OleDbDataAdapter reader = new OleDbDataAdapter("select * from [Sheet$]", connectionString);
                DataSet source = new DataSet();
                string sourceTable = "excelData";

                reader.Fill(source, sourceTable);
                d = source.Tables[sourceTable];
                return d;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message.ToString());
            }
            return d;
        }

        private void GetVnumber()
        {
            // If the current maximum is 41, VNumber becomes 42.
            int s = objTC.GetMaxNumberDetails(TransType, VSeries);
            VNumber = s + 1;
        }
    }
}
