/*
 * Checks and decorates the data-entry grid of the master-properties import form before its rows
 * are imported. RetriveTransferGridColumns builds the DataTable dt from the objCol column list and
 * binds it to gridImport. The grid handlers number rows, delete selected rows on Shift+Delete,
 * suppress the invalid-row dialog and draw error icons on cells whose id column is empty.
 * GIValidation then walks every data row of gvImport, choosing its checks by Ismaster, MasterType
 * and TabName. It stops at the first failing check, shows the one-based numbers of the failing
 * rows in a message box and returns false.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System.Data;
using DevExpress.XtraGrid;
using TestWebApi.Controllers;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
namespace BRAROLIO
{
    public partial class FrmImportMasterProperties : XtraForm
    {
        /// <summary>
        /// Marks cells with an error icon while they paint. On the five detail tabs the MNO cell
        /// gets one when that row's MID is empty, and on tbPropertyDetails the VN cell also gets
        /// one when VNID is empty. Nothing is stored, so the marks follow the data on every redraw.
        /// When Ismaster is true no icons are drawn.
        /// </summary>
        private void gvImport_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            if (Ismaster == false)
            {
                if (TabName == "tbAddressInfo" || TabName == "tbNomineeDetails" || TabName == "tbBankAccountDet" ||
                    TabName == "tbPersonalDetails" || TabName == "tbPropertyDetails")
                {
                    if (e.Column.FieldName == "MNO")
                    {
                        try
                        {
                            int rowCount = gvImport.DataRowCount;
                            // Negative handles, such as the new-item row and group rows, are
                            // skipped, so only real data rows are checked.
                            if (e.RowHandle >= 0)
                            {
                                // A value counts as missing when it is DBNull, null or converts to
                                // an empty string. An MNO cell with text but no MID value in the
                                // same row therefore shows the icon.
                                if (gvImport.GetRowCellValue(e.RowHandle, "MID") == DBNull.Value || gvImport.GetRowCellValue(e.RowHandle, "MID") == null || Convert.ToString(gvImport.GetRowCellValue(e.RowHandle, "MID")) == string.Empty)
                                {
                                    // The cell info is cast so that the text and visibility of its
                                    // error icon can be set for this paint pass.
                                    GridCellInfo info = e.Cell as GridCellInfo;
                                    info.ViewInfo.ErrorIconText = "Please Enter valid MasterName";
                                    info.ViewInfo.ShowErrorIcon = true;
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                        }
                    }
                }
            }
            // This is a separate test from the MNO block, so one row on tbPropertyDetails can show
            // icons on both MNO and VN.
            if (Ismaster == false)
            {
                if (TabName == "tbPropertyDetails")
                {
                    if (e.Column.FieldName == "VN")
                    {
                        try
                        {
                            int rowCount = gvImport.DataRowCount;
                            if (e.RowHandle >= 0)
                            {
                                // The same missing-value test as for MID, applied to VNID.
                                if (gvImport.GetRowCellValue(e.RowHandle, "VNID") == DBNull.Value || gvImport.GetRowCellValue(e.RowHandle, "VNID") == null || Convert.ToString(gvImport.GetRowCellValue(e.RowHandle, "VNID")) == string.Empty)
                                {
                                    GridCellInfo info = e.Cell as GridCellInfo;
                                    info.ViewInfo.ErrorIconText = "Please Enter valid Village Name";
                                    info.ViewInfo.ShowErrorIcon = true;
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Rebuilds dt with one column per objCol entry, in objCol order. WEF, DOB and DateOfB are
        /// typed DateTime, and every other column keeps the DataColumn default type of string.
        /// Binding the new table replaces any rows shown before.
        /// </summary>
        private void RetriveTransferGridColumns()
        {
            dt = new DataTable("gridImport");
            DataColumn dc;
            for (int i = 0; i < objCol.Count; i++)
            {
                dc = new DataColumn();
                if (objCol[i].FieldName == "WEF" || objCol[i].FieldName == "DOB" || objCol[i].FieldName == "DateOfB")
                {
                    dc.DataType = typeof(DateTime);
                }
                dc.ColumnName = objCol[i].FieldName;
                // FieldName values in objCol must be unique, because adding a second column with
                // the same name to a DataTable throws.
                dt.Columns.Add(dc);
            }
            gridImport.DataSource = dt;
        }
        /// <summary>
        /// Only the exact Shift+Delete combination deletes the selected rows of the focused view.
        /// Plain Delete, or Shift+Ctrl+Delete, does not match and falls through to the grid's
        /// default handling.
        /// </summary>
        private void GridImport_ProcessGridKey(object sender, KeyEventArgs e)
        {
            GridView View = (sender as GridControl).FocusedView as GridView;
            if (e.KeyData == (Keys.Delete | Keys.Shift))
            {
                View.DeleteSelectedRows();
                // Marking the key handled stops the grid from processing the same keystroke
                // further.
                e.Handled = true;
            }
        }
        /// <summary>
        /// Ignore mode suppresses the grid's default reaction to a row that failed validation, so
        /// no error message box appears.
        /// </summary>
        private void GridImport_InvalidRowException(object sender, InvalidRowExceptionEventArgs e)
        {
            e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.Ignore;
        }
        /// <summary>
        /// Shows one-based row numbers in the indicator column, so handle 0 displays "1". These
        /// match the (i + 1) row numbers that GIValidation reports. Negative handles keep their
        /// default display.
        /// </summary>
        private void GridImport_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            if (e.RowHandle >= 0)
            {
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
        }
        /// <summary>
        /// Returns true when CheckMasterNames returns a non-null table for the lower-cased name and
        /// the numeric MasterType. A null or empty name returns false without calling it.
        /// MasterType must parse as an integer, or Convert.ToInt32 throws.
        /// </summary>
        private bool CheckUserName(string Name)
        {
            if (!string.IsNullOrEmpty(Name))
            {
                DataTable dtDocNo;
                dtDocNo = objWAPIMC.CheckMasterNames(Name.ToLower(), Convert.ToInt32(MasterType));
                if (dtDocNo != null)
                {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Runs the pre-import checks and returns true only when none fails. With Ismaster true it
        /// checks master names and required ids by MasterType. Otherwise it runs the checks for the
        /// current TabName, and a TabName with no matching case passes unchecked. Each check
        /// collects every failing row into a comma-separated list of one-based numbers before it
        /// shows its message.
        /// </summary>
        private bool GIValidation()
        {
            if (Ismaster == true)
            {
                string Validate = string.Empty;
                List<string> lstSname = new List<string>();
                // Row 0 seeds the list and the loop starts at row 1, so the first occurrence of a
                // name is never reported, only its repeats. For MN values A, B, A, A the result is
                // "3,4,". The comparison is exact and case-sensitive, and blank names take part
                // too, so a second blank row is reported.
                lstSname.Add(Convert.ToString(gvImport.GetRowCellValue(0, "MN")));
                for (int i = 1; i < gvImport.DataRowCount; i++)
                {
                    string Fname = Convert.ToString(gvImport.GetRowCellValue(i, "MN"));
                    if (!lstSname.Contains(Fname))
                    {
                        lstSname.Add(Fname);
                    }
                    else
                    {
                        // Row numbers are one-based to match the row indicator, and each is
                        // followed by a comma.
                        Validate += (i + 1) + ",";
                    }
                }
                if (!string.IsNullOrEmpty(Validate))
                {
                    XtraMessageBox.Show("Master Name Repeated in Rows " + Validate);
                    return false;
                }
                // For MasterType "1203" two more checks run in order: names that already exist on
                // the server, then a required UOMID.
                if (MasterType == "1203")
                {
                    Validate = string.Empty;
                    for (int i = 0; i < gvImport.DataRowCount; i++)
                    {
                        // Blank names are skipped, so CheckUserName is only called for rows that
                        // have a name. A grid of N named rows makes N calls to CheckMasterNames.
                        if (!string.IsNullOrEmpty(Convert.ToString(gvImport.GetRowCellValue(i, "MN"))))
                        {
                            if (CheckUserName(Convert.ToString(gvImport.GetRowCellValue(i, "MN"))))
                            {
                                Validate += (i + 1) + ",";
                            }
                        }
                    }
                    if (!string.IsNullOrEmpty(Validate))
                    {
                        XtraMessageBox.Show("MasterName Already Exist" + Validate);
                        return false;
                    }
                    Validate = string.Empty;
                    for (int i = 0; i < gvImport.DataRowCount; i++)
                    {
                        // The DBNull and null tests come first, so ToString is only reached on a
                        // real value, and || short-circuits before it could throw.
                        if (gvImport.GetRowCellValue(i, "UOMID") == DBNull.Value || gvImport.GetRowCellValue(i, "UOMID") == null || gvImport.GetRowCellValue(i, "UOMID").ToString() == string.Empty)
                        {
                            Validate += (i + 1) + ",";
                        }
                    }
                    if (!string.IsNullOrEmpty(Validate))
                    {
                        XtraMessageBox.Show("Please Enter UOM " + Validate);
                        return false;
                    }
                }
                // These three master types require OP1ID1 on every row. Any other MasterType gets
                // only the duplicate-name check, plus the "1203" checks where they apply.
                if (MasterType == "1201" || MasterType == "1202" || MasterType == "1204")
                {
                    string Validate1 = string.Empty;
                    for (int i = 0; i < gvImport.DataRowCount; i++)
                    {
                        if (gvImport.GetRowCellValue(i, "OP1ID1") == DBNull.Value || gvImport.GetRowCellValue(i, "OP1ID1") == null || gvImport.GetRowCellValue(i, "OP1ID1").ToString() == string.Empty)
                        {
                            Validate1 += (i + 1) + ",";
                        }
                    }
                    if (!string.IsNullOrEmpty(Validate1))
                    {
                        XtraMessageBox.Show("Invalid data in " + Validate1);
                        return false;
                    }
                }
            }
            else
            {
                // Validate is declared once here and reset to empty at the start of each check in
                // each case.
                string Validate;
                switch (TabName)
                {
                    // The tax tab requires MID first and TRID second. The second list is built
                    // only when every row has a MID.
                    case "tpAssginTaxes":
                        Validate = string.Empty;
                        for (int i = 0; i < gvImport.DataRowCount; i++)
                        {
                            if (gvImport.GetRowCellValue(i, "MID") == DBNull.Value || gvImport.GetRowCellValue(i, "MID") == null || gvImport.GetRowCellValue(i, "MID").ToString() == string.Empty)
                            {
                                Validate += (i + 1) + ",";
                            }
                        }
                        if (!string.IsNullOrEmpty(Validate))
                        {
                            XtraMessageBox.Show("Invalid Datat in Master Name Column " + Validate);
                            return false;
                        }
                        Validate = string.Empty;
                        for (int i = 0; i < gvImport.DataRowCount; i++)
                        {
                            if (gvImport.GetRowCellValue(i, "TRID") == DBNull.Value || gvImport.GetRowCellValue(i, "TRID") == null || gvImport.GetRowCellValue(i, "TRID").ToString() == string.Empty)
                            {
                                Validate += (i + 1) + ",";
                            }
                        }
                        if (!string.IsNullOrEmpty(Validate))
                        {
                            XtraMessageBox.Show("Invalid Datat in Tax Rate Column " + Validate);
                            return false;
                        }
                        break;
                    // The address tab requires MID, then limits M1 and M2 to at most 10 characters
                    // of their string form. An 11-character value such as "12345678901" flags its
                    // row. Null and DBNull values skip the length test, so blank mobile numbers
                    // pass.
                    case "tbAddressInfo":
                        Validate = string.Empty;
                        for (int i = 0; i < gvImport.DataRowCount; i++)
                        {
                            if (gvImport.GetRowCellValue(i, "MID") == DBNull.Value || gvImport.GetRowCellValue(i, "MID") == null || gvImport.GetRowCellValue(i, "MID").ToString() == string.Empty)
                            {
                                Validate += (i + 1) + ",";
                            }
                        }
                        if (!string.IsNullOrEmpty(Validate))
                        {
                            XtraMessageBox.Show("Invalid Datat in MemberShipNo Column " + Validate);
                            return false;
                        }
                        try
                        {
                            Validate = string.Empty;
                            for (int i = 0; i < gvImport.DataRowCount; i++)
                            {
                                // A row whose read throws is caught here and left out of the list,
                                // so it does not fail the check.
                                try
                                {
                                    // The null and DBNull tests guard the ToString call. Only the
                                    // length is tested, so a value of 10 or fewer characters
                                    // passes whatever its characters are.
                                    if (gvImport.GetRowCellValue(i, "M1") != null &&
                                    gvImport.GetRowCellValue(i, "M1")!=DBNull.Value && gvImport.GetRowCellValue(i, "M1").ToString().Length > 10)
                                    {
                                        Validate += (i + 1) + ",";
                                    }
                                }
                                catch
                                {

                                }

                            }
                            if (!string.IsNullOrEmpty(Validate))
                            {
                                XtraMessageBox.Show("Invalid Datat in MobileNo1 Column " + Validate);
                                return false;
                            }
                        }
                        catch
                        {

                        }
                       
                        try
                        {
                            Validate = string.Empty;
                            for (int i = 0; i < gvImport.DataRowCount; i++)
                            {
                                try
                                {
                                    // The same length rule as M1, applied independently to M2. M2
                                    // is only checked when every M1 value passes.
                                    if (gvImport.GetRowCellValue(i, "M2") != null && gvImport.GetRowCellValue(i, "M2") != DBNull.Value
                                        && gvImport.GetRowCellValue(i, "M2").ToString().Length > 10)
                                    {
                                        Validate += (i + 1) + ",";
                                    }
                                }
                                catch
                                {

                                }

                            }
                            if (!string.IsNullOrEmpty(Validate))
                            {
                                XtraMessageBox.Show("Invalid Datat in MobileNo2 Column " + Validate);
                                return false;
                            }
                        }
                        catch
                        {

                        }
                        break;
                    // The nominee tab only requires MID on every row.
                    case "tbNomineeDetails":
                        Validate = string.Empty;
                        for (int i = 0; i < gvImport.DataRowCount; i++)
                        {
                            if (gvImport.GetRowCellValue(i, "MID") == DBNull.Value || gvImport.GetRowCellValue(i, "MID") == null || gvImport.GetRowCellValue(i, "MID").ToString() == string.Empty)
                            {
                                Validate += (i + 1) + ",";
                            }
                        }
                        if (!string.IsNullOrEmpty(Validate))
                        {
                            XtraMessageBox.Show("Invalid Datat in MemberShipNo Column " + Validate);
                            return false;
                        }
                        break;
                    // The bank account tab has the same single MID requirement as the nominee tab.
                    case "tbBankAccountDet":
                        Validate = string.Empty;
                        for (int i = 0; i < gvImport.DataRowCount; i++)
                        {
                            if (gvImport.GetRowCellValue(i, "MID") == DBNull.Value || gvImport.GetRowCellValue(i, "MID") == null || gvImport.GetRowCellValue(i, "MID").ToString() == string.Empty)
                            {
                                Validate += (i + 1) + ",";
                            }
                        }
                        if (!string.IsNullOrEmpty(Validate))
                        {
                            XtraMessageBox.Show("Invalid Datat in MemberShipNo Column " + Validate);
                            return false;
                        }
                        break;
                    // The personal tab requires MID, then applies length limits in this order:
                    // AdarNo at most 12 characters, RN at most 12, VID at most 11 and PNO at most
                    // 10. Each limit is checked only when the previous ones pass. Blank values
                    // pass every limit.
                    case "tbPersonalDetails":
                        Validate = string.Empty;
                        for (int i = 0; i < gvImport.DataRowCount; i++)
                        {
                            if (gvImport.GetRowCellValue(i, "MID") == DBNull.Value || gvImport.GetRowCellValue(i, "MID") == null || gvImport.GetRowCellValue(i, "MID").ToString() == string.Empty)
                            {
                                Validate += (i + 1) + ",";
                            }
                        }
                        if (!string.IsNullOrEmpty(Validate))
                        {
                            XtraMessageBox.Show("Invalid Datat in MemberShipNo Column " + Validate);
                            return false;
                        }
                        try
                        {
                            Validate = string.Empty;
                            for (int i = 0; i < gvImport.DataRowCount; i++)
                            {
                                try
                                {
                                    // A 13-character AdarNo fails, and exactly 12 characters
                                    // passes.
                                    if (gvImport.GetRowCellValue(i, "AdarNo") != null && gvImport.GetRowCellValue(i, "AdarNo") != DBNull.Value && gvImport.GetRowCellValue(i, "AdarNo").ToString().Length > 12)
                                    {
                                        Validate += (i + 1) + ",";
                                    }
                                }
                                catch
                                {

                                }

                            }
                            if (!string.IsNullOrEmpty(Validate))
                            {
                                XtraMessageBox.Show("Invalid Datat in Aadhar No Column " + Validate);
                                return false;
                            }
                        }
                        catch
                        {

                        }
                        try
                        {
                            Validate = string.Empty;
                            for (int i = 0; i < gvImport.DataRowCount; i++)
                            {
                                try
                                {
                                    // RN uses the same 12-character limit as AdarNo.
                                    if (gvImport.GetRowCellValue(i, "RN") != null && gvImport.GetRowCellValue(i, "RN") != DBNull.Value && gvImport.GetRowCellValue(i, "RN").ToString().Length > 12)
                                    {
                                        Validate += (i + 1) + ",";
                                    }
                                }
                                catch
                                {

                                }

                            }
                            if (!string.IsNullOrEmpty(Validate))
                            {
                                XtraMessageBox.Show("Invalid Datat in Ration Number Column " + Validate);
                                return false;
                            }

                        }
                        catch
                        {

                        }
                        try
                        {
                            Validate = string.Empty;
                            for (int i = 0; i < gvImport.DataRowCount; i++)
                            {
                                try
                                {
                                    // VID allows one character fewer than AdarNo and RN, so a
                                    // 12-character value fails here.
                                    if (gvImport.GetRowCellValue(i, "VID") != null && gvImport.GetRowCellValue(i, "VID") != DBNull.Value && gvImport.GetRowCellValue(i, "VID").ToString().Length > 11)
                                    {
                                        Validate += (i + 1) + ",";
                                    }
                                }
                                catch
                                {

                                }

                            }
                            if (!string.IsNullOrEmpty(Validate))
                            {
                                XtraMessageBox.Show("Invalid Datat in VoterID Column " + Validate);
                                return false;
                            }
                        }
                        catch
                        {

                        }
                        try
                        {
                            Validate = string.Empty;
                            for (int i = 0; i < gvImport.DataRowCount; i++)
                            {
                                try
                                {
                                    // PNO uses the 10-character limit, so an 11-character value
                                    // fails.
                                    if (gvImport.GetRowCellValue(i, "PNO") != null && gvImport.GetRowCellValue(i, "PNO") != DBNull.Value && gvImport.GetRowCellValue(i, "PNO").ToString().Length > 10)
                                    {
                                        Validate += (i + 1) + ",";
                                    }
                                }
                                catch
                                {

                                }

                            }
                            if (!string.IsNullOrEmpty(Validate))
                            {
                                XtraMessageBox.Show("Invalid Datat in PanNo Column " + Validate);
                                return false;
                            }
                        }
                        catch
                        {

                        }                       
                        break;
                    // The property tab requires MID, then VNID. These are the same two columns
                    // that gvImport_CustomDrawCell marks on this tab, so rows rejected here
                    // already show icons on their MNO and VN cells.
                    case "tbPropertyDetails":
                        Validate = string.Empty;
                        for (int i = 0; i < gvImport.DataRowCount; i++)
                        {
                            if (gvImport.GetRowCellValue(i, "MID") == DBNull.Value || gvImport.GetRowCellValue(i, "MID") == null || gvImport.GetRowCellValue(i, "MID").ToString() == string.Empty)
                            {
                                Validate += (i + 1) + ",";
                            }
                        }
                        if (!string.IsNullOrEmpty(Validate))
                        {
                            XtraMessageBox.Show("Invalid Datat in MemberShipNo Column " + Validate);
                            return false;
                        }
                        Validate = string.Empty;
                        for (int i = 0; i < gvImport.DataRowCount; i++)
                        {
                            if (gvImport.GetRowCellValue(i, "VNID") == DBNull.Value || gvImport.GetRowCellValue(i, "VNID") == null || gvImport.GetRowCellValue(i, "VNID").ToString() == string.Empty)
                            {
                                Validate += (i + 1) + ",";
                            }
                        }
                        if (!string.IsNullOrEmpty(Validate))
                        {
                            XtraMessageBox.Show("Invalid Datat in Village Name" + Validate);
                            return false;
                        }
                        break;
                    // The opening-details tab first rejects repeated SN values, using the same
                    // first-occurrence rule as the master-name check, and then requires MID on
                    // every row.
                    case "xtpMilkOpeningDetails":
                        // The lowercase local name keeps this case's variable separate from
                        // Validate, which is declared for the whole switch block.
                        string validate = string.Empty;
                        List<string> lstShortNames = new List<string>();
                        // Row 0 is read before the loop without a count check, matching the
                        // master-name duplicate check above.
                        lstShortNames.Add(Convert.ToString(gvImport.GetRowCellValue(0, "SN")));
                        for (int i = 1; i < gvImport.DataRowCount; i++)
                        {
                            string Fname = Convert.ToString(gvImport.GetRowCellValue(i, "SN"));
                            if (!lstShortNames.Contains(Fname))
                            {
                                lstShortNames.Add(Fname);
                            }
                            else
                            {
                                validate += (i + 1) + ",";
                            }
                        }
                        if (!string.IsNullOrEmpty(validate))
                        {
                            XtraMessageBox.Show("ShortName Repeated in Rows " + validate);
                            return false;
                        }
                        validate = string.Empty;
                        for (int i = 0; i < gvImport.DataRowCount; i++)
                        {
                            if (gvImport.GetRowCellValue(i, "MID") == DBNull.Value || gvImport.GetRowCellValue(i, "MID") == null || gvImport.GetRowCellValue(i, "MID").ToString() == string.Empty)
                            {
                                validate += (i + 1) + ",";
                            }
                        }
                        if (!string.IsNullOrEmpty(validate))
                        {
                            XtraMessageBox.Show("Invalid Datat in ShortName Column " + validate);
                            return false;
                        }
                        break;
                }
            }
            // Reached when every applicable check passes, or when TabName matches no case.
            return true;
        }
        /// <summary>
        /// Fails the row when the UnitsInStock value is less than the UnitsOnOrder value and sets
        /// an error text on both columns. Equal values pass. For example, stock 5 with 8 on order
        /// is invalid, while 8 and 8 is valid.
        /// </summary>
        private void gridView1_ValidateRow(object sender, ValidateRowEventArgs e)
        {
            GridView View = sender as GridView;
            GridColumn view1 = View.Columns["UnitsInStock"];
            GridColumn colUnitsOnOrder = View.Columns["UnitsOnOrder"];
            short UnitsInStockValue;
            short UnitsOnOrderValue;
            // The direct cast unboxes, so each cell must hold a boxed short. A null, DBNull or int
            // value throws InvalidCastException or NullReferenceException instead of failing
            // validation.
            UnitsInStockValue = (short)View.GetRowCellValue(e.RowHandle, view1);
            UnitsOnOrderValue = (short)View.GetRowCellValue(e.RowHandle, colUnitsOnOrder);
            if (UnitsInStockValue < UnitsOnOrderValue)
            {
                // Setting Valid to false tells the grid the row failed validation, and the column
                // errors show which two cells conflict.
                e.Valid = false;
                View.SetColumnError(view1, "The value must be greater than Units On Order");
                View.SetColumnError(colUnitsOnOrder, "The value must be less than Units In Stock");
            }
        }
    }
}
