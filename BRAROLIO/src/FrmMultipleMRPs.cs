/*
 * Shows stock rows for a product in a read-only grid and lets the user pick one with Enter. The
 * picked row's MRP, quantity, UOM ID and, depending on feature flags, location, bin and batch IDs
 * are copied into public properties, and Status is set true before the form closes. The two
 * DataTable constructors run CreateGridCols first: it configures the columns and binds an empty
 * DataTable built from them through RetriveColumnsData. RetriveGrid then adds one blank row per
 * source row and fills the cells. The three-argument constructor instead builds purchase-history
 * columns and passes the grid to TransactionController. Feature entries in FrmMainForm.lstFCDEnt,
 * looked up by Id, decide which columns exist and which cells are filled.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Entities;

namespace BRAROLIO
{
    public partial class FrmMultipleMRPs : XtraForm
    {
        /// <summary>
        /// Compared only in CreateGridCols, so it has to be assigned before that method runs.
        /// </summary>
        private string TransType = "";
        private decimal _MRP;
        private decimal _Quantity;
        private string _Location;
        private string _Bin;
        /// <summary>
        /// Stays false until Enter picks a row; the Cancel button sets it back to false. Callers
        /// can read it after closing to tell a pick from a cancel.
        /// </summary>
        private bool _Status = false;
        private string _Batch;
        public DataTable final = new DataTable();
        private string _AUOM;
        private bool check;

        /// <summary>
        /// Created with the form but configured in CreateGridCols. A column that is never added to
        /// objCol is neither in the grid nor in the bound table.
        /// </summary>
        GridColumn ProductCol = new GridColumn();
        GridColumn ProductBatchCol = new GridColumn();
        GridColumn LocationCol = new GridColumn();
        GridColumn BinCol = new GridColumn();
        GridColumn MRPCol = new GridColumn();
        GridColumn UOMCol = new GridColumn();
        GridColumn ExpiryDate = new GridColumn();
        GridColumn AvailableQuantityCol = new GridColumn();
        GridColumn BatchIDCol = new GridColumn();
        GridColumn LocationIDCol = new GridColumn();
        GridColumn BinIdCol = new GridColumn();
        GridColumn UOMIDCol = new GridColumn();
        /// <summary>
        /// Date editor for the expiry column; the user date format is applied to it only when
        /// feature 120018 is on.
        /// </summary>
        RepositoryItemDateEdit repExpiryDate = new RepositoryItemDateEdit();
        /// <summary>
        /// Ordered column list. The grid columns and the bound DataTable's columns are both built
        /// from it in this order, so they always match.
        /// </summary>
        List<GridColumn> objCol = new List<GridColumn>();
        TransactionController objTC = new TransactionController();

        public FrmMultipleMRPs(DataTable dt)
        {
            InitializeComponent();
            CreateGridCols();
            RetriveGrid(dt);
        }
        /// <summary>
        /// History mode. TransType stays empty, and CreateGridCols and RetriveGrid are not called
        /// here.
        /// </summary>
        public FrmMultipleMRPs(string Prodcut,string S1,string S2)
        {
            InitializeComponent();
            this.Text = "Product Purchase History";
            CreateProductHistoryGridCols();
            // Any exception from loading the history is discarded, so the form still opens with
            // its columns but possibly no rows.
            try
            {
                objTC.GetProdcutPurchaseHistory(Prodcut, gridPendings, gviewPendings); 
            }
            catch (Exception ex)
            { }

        }
        /// <summary>
        /// TransType is assigned before CreateGridCols so that method's hide-quantity check sees
        /// it.
        /// </summary>
        public FrmMultipleMRPs(DataTable dt,string _Transtype) 
        {
            InitializeComponent();
            TransType = _Transtype;
            CreateGridCols();
            RetriveGrid(dt);
        }

        /// <summary>
        /// Set from the selected row's MRP cell when Enter is pressed; read it together with Status
        /// after the form closes.
        /// </summary>
        public decimal MRP
        {
            get { return _MRP; }
            set { _MRP = value; }
        }

        public decimal Quantity
        {
            get { return _Quantity; }
            set { _Quantity = value; }
        }

        public string Location
        {
            get { return _Location; }
            set { _Location = value; }
        }

        public string Bin
        {
            get { return _Bin; }
            set { _Bin = value; }
        }

        /// <summary>
        /// True only after Enter on a data row.
        /// </summary>
        public bool Status
        {
            get { return _Status; }
            set { _Status = value; }
        }

        public string Batch
        {
            get { return _Batch; }
            set { _Batch = value; }
        }

        public DataTable FinalDt
        {
            get { return final; }
            set { final = value; }
        }
        public string AUOM
        {
            get { return _AUOM; }
            set { _AUOM = value; }
        }

        private void FrmMultipleMRPs_Load(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Column visibility and membership depend on feature flags. If 120010 is on, the UOM
        /// column is shown and the batch, location and bin columns are left out of objCol entirely.
        /// If it is off, each of those three is added only when its own flag (120003, 120001,
        /// 120002) is on. Example: 120010 off, 120003 on, 120001 off and 120002 on gives the order
        /// PI, PB, B, UOM, MRP, ED, AQty, PBID, LID, BINID, UOMID.
        /// </summary>
        private void CreateGridCols()
        {
            RepositoryItemTextEdit rm3 = new RepositoryItemTextEdit();
            #region ColumDeclaration
            ProductCol.Caption = "Product";
            ProductCol.FieldName = "PI";
            ProductCol.OptionsColumn.ReadOnly = true;
            ProductCol.Visible = true;
            ProductCol.Width = 140;

            ProductBatchCol.Caption = "Product Batch";
            ProductBatchCol.FieldName = "PB";
            ProductBatchCol.OptionsColumn.ReadOnly = true;
            ProductBatchCol.Visible = true;
            ProductBatchCol.Width = 140;
            // Visible is first forced false here, so only the flag check below can show the
            // column.
            ProductBatchCol.Visible = false;
            if (FrmMainForm.lstFCDEnt.Find(p => p.Id == 120003).Status)
            {
                ProductBatchCol.Visible = true;
            }

            LocationCol.Caption = "Location";
            LocationCol.FieldName = "L";
            LocationCol.OptionsColumn.ReadOnly = true;
            LocationCol.Visible = true;
            LocationCol.Width = 140;
            LocationCol.Visible = false;
            if (FrmMainForm.lstFCDEnt.Find(p => p.Id == 120001).Status)
            {
                LocationCol.Visible = true;
            }

            BinCol.Caption = "Bin";
            BinCol.FieldName = "B";
            BinCol.OptionsColumn.ReadOnly = true;
            BinCol.Visible = true;
            BinCol.Width = 140;
            BinCol.Visible = false;
            if (FrmMainForm.lstFCDEnt.Find(p => p.Id == 120002).Status)
            {
                BinCol.Visible = true;
            }

            UOMCol.Caption = "UOM";
            UOMCol.FieldName = "UOM";
            UOMCol.OptionsColumn.ReadOnly = true;
            UOMCol.Visible = false;
            UOMCol.Width = 140;

            MRPCol.Caption = "MRP";
            MRPCol.FieldName = "MRP";
            MRPCol.ColumnEdit = rm3;
            MRPCol.OptionsColumn.ReadOnly = true;
            MRPCol.Visible = true;
            MRPCol.Width = 120;

            AvailableQuantityCol.Caption = "Available Quantity";
            AvailableQuantityCol.FieldName = "AQty";
            AvailableQuantityCol.OptionsColumn.ReadOnly = true;
            AvailableQuantityCol.Visible = true;
            AvailableQuantityCol.Width = 120;

            ExpiryDate.Caption = "Expiry Date";
            ExpiryDate.FieldName = "ED";
            ExpiryDate.OptionsColumn.ReadOnly = true;
            ExpiryDate.Visible = false;
            ExpiryDate.Width = 120;
            ExpiryDate.ColumnEdit = repExpiryDate;
            if (FrmMainForm.lstFCDEnt.Find(p => p.Id == 120018).Status)
            {
                ExpiryDate.Visible = true;
                // The date format is applied only in this branch; with 120018 off, the expiry
                // column stays hidden and its editor is left unformatted.
                objTC.GetUserDateFormatForGrid(repExpiryDate);
            }


            BatchIDCol.Caption = "BatchIDCol";
            BatchIDCol.FieldName = "PBID";
            BatchIDCol.OptionsColumn.ReadOnly = true;
            BatchIDCol.Visible = false;

            LocationIDCol.Caption = "LocationIDCol";
            LocationIDCol.FieldName = "LID";
            LocationIDCol.OptionsColumn.ReadOnly = true;
            LocationIDCol.Visible = false;

            BinIdCol.Caption = "BinIdCol";
            BinIdCol.FieldName = "BINID";
            BinIdCol.OptionsColumn.ReadOnly = true;
            BinIdCol.Visible = false;

            UOMIDCol.Caption = "UOMIdCol";
            UOMIDCol.FieldName = "UOMID";
            UOMIDCol.OptionsColumn.ReadOnly = true;
            UOMIDCol.Visible = false;
            // The rounding setting goes onto rm3, the text editor that the MRP column uses for
            // display.
            objTC.GetUserSetDecimalRoundOffValueForGrid(rm3);
            objCol.Add(ProductCol);
            if (FrmMainForm.lstFCDEnt.Find(p => p.Id == 120010).Status)
            {
                UOMCol.Visible = true;
            }
            else
            {
                if (FrmMainForm.lstFCDEnt.Find(p => p.Id == 120003).Status)
                {
                    objCol.Add(ProductBatchCol);
                }

                if (FrmMainForm.lstFCDEnt.Find(p => p.Id == 120001).Status)
                {
                    objCol.Add(LocationCol);
                }
                if (FrmMainForm.lstFCDEnt.Find(p => p.Id == 120002).Status)
                {
                    objCol.Add(BinCol);
                }
            }
            // This only hides AQty. The column stays in objCol, so its data is still stored and
            // read on Enter.
            if (TransType == "220204")
            {
                AvailableQuantityCol.Visible = false;
            }
            objCol.Add(UOMCol);
            objCol.Add(MRPCol);
            objCol.Add(ExpiryDate);
            objCol.Add(AvailableQuantityCol);
            objCol.Add(BatchIDCol);
            objCol.Add(LocationIDCol);
            objCol.Add(BinIdCol);
            objCol.Add(UOMIDCol);
            gviewPendings.Columns.AddRange(objCol.ToArray());
            // Handlers are attached here rather than in the designer. Calling this method twice
            // would attach them twice.
            this.gviewPendings.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gviewPendings_CustomDrawRowIndicator);
            this.gviewPendings.RowCellDefaultAlignment += new RowCellAlignmentEventHandler(this.GviewPayments_RowCellDefaultAlignment);
            objTC.SetGridFont(gviewPendings, new Font("Palatino Linotype", 11));
            // Must run after objCol is complete, because the bound table is built from it.
            RetriveColumnsData();
            #endregion
        }

        /// <summary>
        /// Assumes CreateGridCols already bound a DataTable. It appends one empty row per source
        /// row, then writes each cell by row handle i, so handle i has to address the i-th appended
        /// row. Any exception, such as a missing source column or an MRP of DBNull that
        /// Convert.ToDecimal rejects, is discarded. Rows already filled stay, and the later rows
        /// are left blank.
        /// </summary>
        public void RetriveGrid(DataTable dt)
        {
            try
            {
                DataTable dtbl = (DataTable)gridPendings.DataSource;
                // An empty source table leaves the grid with no rows.
                if (dt.Rows.Count > 0)
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        DataRow dr = dtbl.NewRow();
                        dtbl.Rows.Add(dr);
                    }
                    gridPendings.DataSource = dtbl;
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        // There are three branches. With 120010, only product, MRP, UOM, UOMID and
                        // quantity are set. Otherwise, with 120018, batch name and expiry are
                        // always set and the batch ID comes from "BatchID". Otherwise, batch is
                        // set only under flag 120003 and the batch ID is read from the source
                        // column "PID".
                        if (FrmMainForm.lstFCDEnt.Find(p => p.Id == 120010).Status)
                        {
                            gviewPendings.SetRowCellValue(i, "PI", Convert.ToString(dt.Rows[i]["Product"]));
                            gviewPendings.SetRowCellValue(i, "MRP", Convert.ToDecimal(dt.Rows[i]["MRP"]));
                            gviewPendings.SetRowCellValue(i, "UOM", Convert.ToString(dt.Rows[i]["UOM"]));
                            gviewPendings.SetRowCellValue(i, "UOMID", Convert.ToString(dt.Rows[i]["UOMID"]));
                            gviewPendings.SetRowCellValue(i, "AQty", Convert.ToDecimal(dt.Rows[i]["Available Quantity"]));
                        }
                        else if (FrmMainForm.lstFCDEnt.Find(p => p.Id == 120018).Status)
                        {
                            gviewPendings.SetRowCellValue(i, "PI", Convert.ToString(dt.Rows[i]["Product"]));
                            gviewPendings.SetRowCellValue(i, "UOM", Convert.ToString(dt.Rows[i]["UOM"]));
                            gviewPendings.SetRowCellValue(i, "UOMID", Convert.ToString(dt.Rows[i]["UOMID"]));
                            gviewPendings.SetRowCellValue(i, "PB", Convert.ToString(dt.Rows[i]["Product Batch"]));
                            gviewPendings.SetRowCellValue(i, "ED", Convert.ToString(dt.Rows[i]["ExpiryDate"]));
                            if (FrmMainForm.lstFCDEnt.Find(p => p.Id == 120001).Status)
                            {
                                gviewPendings.SetRowCellValue(i, "L", Convert.ToString(dt.Rows[i]["Location"]));
                            }
                            if (FrmMainForm.lstFCDEnt.Find(p => p.Id == 120002).Status)
                            {
                                gviewPendings.SetRowCellValue(i, "B", Convert.ToString(dt.Rows[i]["Bin"]));
                            }
                            gviewPendings.SetRowCellValue(i, "MRP", Convert.ToDecimal(dt.Rows[i]["MRP"]));
                            gviewPendings.SetRowCellValue(i, "AQty", Convert.ToDecimal(dt.Rows[i]["Available Quantity"]));
                            // A DBNull or null ID becomes an empty string, so the row still loads
                            // and a later pick returns "" for that ID.
                            gviewPendings.SetRowCellValue(i, "PBID", dt.Rows[i]["BatchID"] == DBNull.Value || dt.Rows[i]["BatchID"] == null ? "" : Convert.ToString(dt.Rows[i]["BatchID"]));
                            if (FrmMainForm.lstFCDEnt.Find(p => p.Id == 120001).Status)
                            {
                                gviewPendings.SetRowCellValue(i, "LID", dt.Rows[i]["LID"] == DBNull.Value || dt.Rows[i]["LID"] == null ? "" : Convert.ToString(dt.Rows[i]["LID"]));
                            }
                            if (FrmMainForm.lstFCDEnt.Find(p => p.Id == 120002).Status)
                            {
                                gviewPendings.SetRowCellValue(i, "BINID", dt.Rows[i]["BinID"] == DBNull.Value || dt.Rows[i]["BinID"] == null ? "" : Convert.ToString(dt.Rows[i]["BinID"]));
                            }
                        }
                        else
                        {
                            gviewPendings.SetRowCellValue(i, "PI", Convert.ToString(dt.Rows[i]["Product"]));
                            gviewPendings.SetRowCellValue(i, "UOM", Convert.ToString(dt.Rows[i]["UOM"]));
                            gviewPendings.SetRowCellValue(i, "UOMID", Convert.ToString(dt.Rows[i]["UOMID"]));
                            if (FrmMainForm.lstFCDEnt.Find(p => p.Id == 120003).Status)
                            {
                                gviewPendings.SetRowCellValue(i, "PB", Convert.ToString(dt.Rows[i]["Product Batch"]));
                            }
                            if (FrmMainForm.lstFCDEnt.Find(p => p.Id == 120001).Status)
                            {
                                gviewPendings.SetRowCellValue(i, "L", Convert.ToString(dt.Rows[i]["Location"]));
                            }
                            if (FrmMainForm.lstFCDEnt.Find(p => p.Id == 120002).Status)
                            {
                                gviewPendings.SetRowCellValue(i, "B", Convert.ToString(dt.Rows[i]["Bin"]));
                            }
                            gviewPendings.SetRowCellValue(i, "MRP", Convert.ToDecimal(dt.Rows[i]["MRP"]));
                            gviewPendings.SetRowCellValue(i, "AQty", Convert.ToDecimal(dt.Rows[i]["Available Quantity"]));
                            if (FrmMainForm.lstFCDEnt.Find(p => p.Id == 120003).Status)
                            {
                                gviewPendings.SetRowCellValue(i, "PBID", dt.Rows[i]["PID"] == DBNull.Value || dt.Rows[i]["PID"] == null ? "" : Convert.ToString(dt.Rows[i]["PID"]));
                            }
                            if (FrmMainForm.lstFCDEnt.Find(p => p.Id == 120001).Status)
                            {
                                gviewPendings.SetRowCellValue(i, "LID", dt.Rows[i]["LID"] == DBNull.Value || dt.Rows[i]["LID"] == null ? "" : Convert.ToString(dt.Rows[i]["LID"]));
                            }
                            if (FrmMainForm.lstFCDEnt.Find(p => p.Id == 120002).Status)
                            {
                                gviewPendings.SetRowCellValue(i, "BINID", dt.Rows[i]["BinID"] == DBNull.Value || dt.Rows[i]["BinID"] == null ? "" : Convert.ToString(dt.Rows[i]["BinID"]));
                            }
                        }


                    }
                }
            }
            catch (Exception ex)
            {

            }
        }
        /// <summary>
        /// Makes one DataColumn per objCol entry, named by its FieldName. Only the field "C" is
        /// typed Boolean; the rest keep DataColumn's default type of string. So a decimal MRP such
        /// as 12.50 is stored as text and converted back by Convert.ToDecimal on Enter.
        /// </summary>
        private void RetriveColumnsData()
        {
            DataTable dtbl = new DataTable("Pending Table");
            for (int j = 0; j < objCol.Count; j++)
            {
                DataColumn dtCol = new DataColumn();
                dtCol.ColumnName = objCol[j].FieldName;
                if (objCol[j].FieldName == "C")
                {
                    dtCol.DataType = typeof(Boolean);
                }
                dtbl.Columns.Add(dtCol);
            }
            // This replaces any earlier data source; RetriveGrid reads it back by casting to
            // DataTable.
            gridPendings.DataSource = dtbl;
        }
        private void GviewPayments_RowCellDefaultAlignment(object sender, RowCellAlignmentEventArgs e)
        {
            // Only MRP is right-aligned; every other column keeps its default alignment.
            if (e.Column.FieldName == "MRP")
            {
                e.HorzAlignment = DevExpress.Utils.HorzAlignment.Far;
            }
        }
        private void gviewPendings_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            // Row numbers start at 1 (handle 0 shows "1"). Negative handles, which are not data
            // rows, keep their default indicator text.
            if (e.RowHandle >= 0)
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
        }
        /// <summary>
        /// Escape with no modifier keys asks for confirmation. Yes closes the form and returns true
        /// so the key is consumed; No falls through to the base handling. Status is not changed
        /// here, so an Escape exit reads like a cancel.
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (ModifierKeys == Keys.None && keyData == Keys.Escape)
            {
                if (XtraMessageBox.Show("Do you want Exit", "Info", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                {
                    Close();
                    return true;
                }
            }
            return base.ProcessDialogKey(keyData);
        }
        private void gviewPendings_ShownEditor(object sender, EventArgs e)
        {

        }
        private void gviewPendings_DoubleClick(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Enter on a data row (handle 0 or above) copies that row's values and closes the form.
        /// Location, Bin and Batch are copied only when their flags are on; otherwise they keep
        /// their earlier values, which start as null. Quantity is read from AQty even when that
        /// column is hidden. A conversion error is swallowed, leaving the form open with Status
        /// unchanged, though fields assigned before the error keep their new values.
        /// </summary>
        private void gvReport_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                GridView gv = (GridView)sender;
                int handle = gv.FocusedRowHandle;
                GridColumn coll = gv.FocusedColumn;
                if (e.KeyData == Keys.Return && handle >= 0)
                {
                    MRP = Convert.ToDecimal(gv.GetRowCellValue(handle, "MRP"));
                    Quantity = Convert.ToDecimal(gv.GetRowCellValue(handle, "AQty"));
                    // This copies the UOM ID, not the display name, into AUOM.
                    AUOM = Convert.ToString(gv.GetRowCellValue(handle, "UOMID"));
                    if (FrmMainForm.lstFCDEnt.Find(p => p.Id == 120001).Status)
                    {
                        Location = Convert.ToString(gv.GetRowCellValue(handle, "LID"));
                    }
                    if (FrmMainForm.lstFCDEnt.Find(p => p.Id == 120002).Status)
                    {
                        Bin = Convert.ToString(gv.GetRowCellValue(handle, "BINID"));
                    }
                    if (FrmMainForm.lstFCDEnt.Find(p => p.Id == 120003).Status)
                    {
                        Batch = Convert.ToString(gv.GetRowCellValue(handle, "PBID"));
                    }
                    Status = true;
                    Close();
                }
            }
            catch (Exception ex)
            {
            }
        }      
        /// <summary>
        /// Cancel clears Status explicitly, even if it was set before, so the caller sees no
        /// selection.
        /// </summary>
        private void windowsUIButtonPanel2_ButtonClick(object sender, DevExpress.XtraBars.Docking2010.ButtonEventArgs e)
        {
            Status = false;
            this.Close();
        }

        /// <summary>
        /// Builds five read-only columns (date, voucher number, party, MRP and rate) and reuses the
        /// same handlers and font as the stock view. Inside this method the local variable named
        /// MRP hides the MRP property.
        /// </summary>
        private void CreateProductHistoryGridCols()
        {
            GridColumn date = new GridColumn();
            GridColumn voucheno = new GridColumn();
            GridColumn p = new GridColumn();
            GridColumn MRP = new GridColumn();
            GridColumn Rate = new GridColumn();
            date.Caption = "Date";
            date.FieldName = "D";
            date.OptionsColumn.ReadOnly = true;
            date.Visible = true;
            date.Width = 110;
            voucheno.Caption = "VNO";
            voucheno.FieldName = "VNO";
            voucheno.OptionsColumn.ReadOnly = true;
            voucheno.Visible = true;
            voucheno.Width = 110;
            p.Caption = "Party";
            p.FieldName = "CI";
            p.OptionsColumn.ReadOnly = true;
            p.Visible = true;
            p.Width = 200;
            MRP.Caption = "MRP";
            MRP.FieldName = "MRP";
            MRP.OptionsColumn.ReadOnly = true;
            MRP.Visible = true;
            MRP.Width = 100;
            Rate.Caption = "Rate";
            Rate.FieldName = "R";
            Rate.OptionsColumn.ReadOnly = true;
            Rate.Visible = true;
            Rate.Width = 100;
            // The bound table's column order follows this add order.
            objCol.Add(date);
            objCol.Add(voucheno);
            objCol.Add(p);
            objCol.Add(MRP);
            objCol.Add(Rate);
            gviewPendings.Columns.AddRange(objCol.ToArray());
            this.gviewPendings.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gviewPendings_CustomDrawRowIndicator);
            this.gviewPendings.RowCellDefaultAlignment += new RowCellAlignmentEventHandler(this.GviewPayments_RowCellDefaultAlignment);
            objTC.SetGridFont(gviewPendings, new Font("Palatino Linotype", 11));
            // Creates the empty bound table with fields D, VNO, CI, MRP and R before the
            // constructor hands the grid to objTC.
            RetriveColumnsData();
        }
    }
}
