using System;
using System.ComponentModel;
using System.Data;
using DevExpress.XtraGrid.Views.Base;
using Entities;

namespace BRAROLIO
{
    public partial class FrmImportMasterProperties
    {
        /// <summary>
        /// Rebuilds dtData from the milk opening rows in the shape of the server's
        /// Temp_10001_MilkOpeningLiters table: an empty date is today and empty litres are 0, and
        /// the master type is "1302" as in the row-by-row save.
        /// </summary>
        public void GetRowIndex()
        {
            dtData = new DataTable();
            dtData.Columns.Add("MasterId");
            dtData.Columns.Add("OpeningDate", typeof(DateTime));
            dtData.Columns.Add("OpeningLiters", typeof(decimal));
            dtData.Columns.Add("MasterType");
            for (int i = 0; i < gvImport.DataRowCount; i++)
            {
                if (gvImport.GetRowCellValue(i, "MID") == DBNull.Value || gvImport.GetRowCellValue(i, "MID") == null || gvImport.GetRowCellValue(i, "MID").ToString() == string.Empty)
                    continue;
                DataRow dr = dtData.NewRow();
                dr["MasterId"] = Convert.ToString(gvImport.GetRowCellValue(i, "MID"));
                dr["OpeningDate"] = (gvImport.GetRowCellValue(i, "D") != DBNull.Value && gvImport.GetRowCellValue(i, "D") != null && gvImport.GetRowCellValue(i, "D").ToString() != string.Empty) ? Convert.ToDateTime(gvImport.GetRowCellValue(i, "D")) : DateTime.Now.Date;
                dr["OpeningLiters"] = gvImport.GetRowCellValue(i, "L") == DBNull.Value || gvImport.GetRowCellValue(i, "L") == null || gvImport.GetRowCellValue(i, "L").ToString() == string.Empty ? 0 : Convert.ToDecimal(gvImport.GetRowCellValue(i, "L"));
                dr["MasterType"] = "1302";
                dtData.Rows.Add(dr);
            }
        }

        /// <summary>
        /// A membership number typed in a row is resolved as the import resolves it: its node id
        /// under 1312 gives the member, whose row id and name fill MID and MN.
        /// </summary>
        private void gvImport_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (e.Column.FieldName != "MNO")
                return;
            MasterDetailEntity objMaster = FrmMainForm.lstMDEnt.Find(p => p.Name == Convert.ToString(gvImport.GetRowCellValue(e.RowHandle, "MNO")) && p.MasterType == 1312);
            C130001_MemberShipDetailsEntity objMember = objMaster == null || LstEnty == null ? null : LstEnty.Find(p => p.MemberShipNo == Convert.ToString(objMaster.NodeID));
            gvImport.CellValueChanged -= gvImport_CellValueChanged;
            gvImport.SetRowCellValue(e.RowHandle, "MID", objMember == null ? "" : objMember.RowId);
            gvImport.SetRowCellValue(e.RowHandle, "MN", objMember == null ? "" : objMember.Name);
            gvImport.CellValueChanged += gvImport_CellValueChanged;
        }

        // The row is posted before a cell is edited, so the values the change handler reads are
        // those of the posted row.
        private void GviewCD_ShowingEditor(object sender, CancelEventArgs e)
        {
            gvImport.UpdateCurrentRow();
        }
    }
}
