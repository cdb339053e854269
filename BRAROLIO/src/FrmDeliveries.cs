/*
 * Builds and runs the Deliveries transaction screen. The constructor creates two grids in code:
 * one for product lines on the Deliveries tab, and one for charges and deductions on its own tab.
 * It connects their columns to lookup and numeric editors and fills the lookups through
 * TransactionController. On Load, the product grid is bound to an empty DataTable shaped from its
 * column list, and the header lookups are filled. View checks the voucher number and then locks
 * the header and both grids, while Clear unlocks them. The flags check, IsUpdate and IsDateChange
 * are shared across handlers, and the date is validated against the login period and a date lock
 * when the date field loses focus.
 */
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Repository = DevExpress.XtraEditors.Repository;

namespace BRAROLIO
{
    public partial class FrmDeliveries : XtraForm
    {
        object strGridName;
        /// <summary>
        /// CheckView reports Record Not Found while this value is 0.
        /// </summary>
        int VNumber;
        /// <summary>
        /// check is set to true only in btnView_Click and is reset to false by ViewMode, EditMode
        /// and Clear. While it is true, both date handlers ignore changes. IsUpdate becomes true
        /// once a voucher is shown, and Clear returns it to false.
        /// </summary>
        bool check = false, IsUpdate = false;
        /// <summary>
        /// TransType is the key for the header lookups, segment calls and date lock, and it is also
        /// used as a message-box caption.
        /// </summary>
        string TransType = "Deliveries", strColumnName = string.Empty;
        string MenuItemType = "Transactions", MenuName = "Deliveries", VSeries = "DC",
                ColumnName;
        List<string> LstAccountIdValues = new List<string>();
        string LoanType = string.Empty;
        /// <summary>
        /// objTC fills every lookup and switches controls between view, edit and clear modes. objFC
        /// adjusts a rejected date.
        /// </summary>
        GridController objGC = new GridController();
        TransactionController objTC = new TransactionController();
        FeatureController objFC = new FeatureController();
        /// <summary>
        /// These grids are built by the Load*GridCols methods rather than the designer. The
        /// designer tab pages only host them.
        /// </summary>
        DevExpress.XtraGrid.GridControl gridDeliveries;
        DevExpress.XtraGrid.Views.Grid.GridView gviewDeliveries;
        DevExpress.XtraGrid.GridControl gridCharges;
        DevExpress.XtraGrid.Views.Grid.GridView gviewCharges;
        /// <summary>
        /// When this equals 1, GetViewData and Clear show the series combo LUEVSeries in place of
        /// the read-only txtVSeries and copy the series text into it.
        /// </summary>
        int AllowMVSeries;
        /// <summary>
        /// Set by dateEdit_EditValueChanged and cleared only after dateEdit_Leave accepts the date,
        /// so a rejected date is checked again on the next Leave.
        /// </summary>
        bool IsDateChange;
        public FrmDeliveries()
        {
            // This call must run first, because both grid builders add their grids to tab pages
            // that InitializeComponent creates.
            InitializeComponent();
            LoadChargesGridCols();
            LoadDeliveriesGridCols();
        }
        List<LabelControl> lstl = new List<LabelControl>();
        List<Control> lstC = new List<Control>();
        List<LabelControl> OIlstl = new List<LabelControl>();
        List<Control> OIlstC = new List<Control>();
        List<LabelControl> Segmentslstl = new List<LabelControl>();
        List<Control> SegmentslstC = new List<Control>();
        /// <summary>
        /// Column objects for the product grid, configured in LoadDeliveriesGridCols. The FieldName
        /// string, not the C# field name, binds each column to a data column, and the view looks
        /// columns up by that string.
        /// </summary>
        GridColumn Product = new GridColumn(), ProductBatch = new GridColumn(), Colour = new GridColumn(),
            Size = new GridColumn(), MRP = new GridColumn(), SerialNo = new GridColumn(),
            UOM = new GridColumn(), AUOM = new GridColumn(), Conversion = new GridColumn(),
            Bin = new GridColumn(), Agstcol = new GridColumn(), Oquantitycol = new GridColumn(),
            OquantityinSkucol = new GridColumn(), Pquantitycol = new GridColumn(),
            PquantityinSkucol = new GridColumn(), Quantity = new GridColumn(), QuantitylnSKU = new GridColumn(),
            FreeUOM = new GridColumn(), FreeQuantity = new GridColumn(), FreeQuantitylnSKU = new GridColumn(),
            PLscol = new GridColumn(), Rate = new GridColumn(), Gross = new GridColumn(),
            Net = new GridColumn(), Rowidcol = new GridColumn(), TRowIDcol = new GridColumn();
        /// <summary>
        /// Lookup editors attached to their columns and filled from master data at the end of
        /// LoadDeliveriesGridCols. The three UOM editors are all loaded from the same UOMS list.
        /// </summary>
        Repository.RepositoryItemLookUpEdit repProduct = new Repository.RepositoryItemLookUpEdit(),
                repProductBatch = new Repository.RepositoryItemLookUpEdit(), repBin = new Repository.RepositoryItemLookUpEdit(),
                repUOM = new Repository.RepositoryItemLookUpEdit(), repAUOM = new Repository.RepositoryItemLookUpEdit(),
                repFreeUOM = new Repository.RepositoryItemLookUpEdit(), repColour = new Repository.RepositoryItemLookUpEdit(),
                repSize = new Repository.RepositoryItemLookUpEdit(), repPLscol = new Repository.RepositoryItemLookUpEdit();
        /// <summary>
        /// Numeric text editors. Each gets a numeric mask and a NullText that is shown when the
        /// cell has no value.
        /// </summary>
        Repository.RepositoryItemTextEdit repMRP = new Repository.RepositoryItemTextEdit(),
                repConversion = new Repository.RepositoryItemTextEdit(), repOquantitycol = new Repository.RepositoryItemTextEdit(),
                repOquantityinSkucol = new Repository.RepositoryItemTextEdit(), repPquantitycol = new Repository.RepositoryItemTextEdit(),
                repPquantityinSkucol = new Repository.RepositoryItemTextEdit(), repQuantity = new Repository.RepositoryItemTextEdit(),
                repQuantitylnSKU = new Repository.RepositoryItemTextEdit(), repFreeQuantity = new Repository.RepositoryItemTextEdit(),
                repFreeQuantitylnSKU = new Repository.RepositoryItemTextEdit(), repRate = new Repository.RepositoryItemTextEdit(),
                repGross = new Repository.RepositoryItemTextEdit();
        /// <summary>
        /// The order of this list fixes the column order in the view and the DataColumn order built
        /// by RetriveGridColumns.
        /// </summary>
        List<GridColumn> objDCol = new List<GridColumn>();
        /// <summary>
        /// Creates the product-line grid and configures 25 columns with captions, field names,
        /// editors and N2 formats. It adds the columns to a new view in objDCol order, places the
        /// grid on the Deliveries tab and fills the lookup editors.
        /// </summary>
        void LoadDeliveriesGridCols()
        {
            gridDeliveries = new DevExpress.XtraGrid.GridControl();
            gridDeliveries.Dock = DockStyle.Fill;
            Product.Caption = "Product*";
            Product.FieldName = "PI";
            Product.ColumnEdit = repProduct;
            Product.Visible = true;
            ProductBatch.Caption = "Product Batch*";
            ProductBatch.FieldName = "PB";
            ProductBatch.ColumnEdit = repProductBatch;
            ProductBatch.Visible = true;
            MRP.Caption = "MRP";
            MRP.FieldName = "MRP";
            // MRP starts hidden.
            MRP.Visible = false;
            MRP.ColumnEdit = repMRP;
            // NullText only changes what an empty cell shows. It does not store 0.00 in the row.
            repMRP.NullText = "0.00";
            repMRP.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            MRP.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            MRP.DisplayFormat.FormatString = "N2";
            MRP.AppearanceCell.Options.UseTextOptions = true;
            MRP.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            // The MRP and Conversion editors are read-only, so those cells can show values but
            // cannot be typed into.
            repMRP.ReadOnly = true;
            Colour.Caption = "Colour";
            Colour.FieldName = "C";
            Colour.ColumnEdit = repColour;
            Colour.Visible = false;
            Size.Caption = "Size";
            Size.FieldName = "S";
            Size.ColumnEdit = repSize;
            Size.Visible = false;
            UOM.Caption = "UOM";
            UOM.FieldName = "UOM";
            UOM.ColumnEdit = repUOM;
            UOM.Visible = false;
            AUOM.Caption = "AUOM";
            AUOM.FieldName = "AUOM";
            AUOM.ColumnEdit = repAUOM;
            AUOM.Visible = false;
            Conversion.Caption = "Conversion";
            Conversion.FieldName = "Con";
            Conversion.ColumnEdit = repConversion;
            repConversion.NullText = "1.00";
            repConversion.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            Conversion.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            Conversion.DisplayFormat.FormatString = "N2";
            Conversion.AppearanceCell.Options.UseTextOptions = true;
            Conversion.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            repConversion.ReadOnly = true;
            Conversion.Visible = false;
            Bin.Caption = "Bin*";
            Bin.FieldName = "B";
            Bin.ColumnEdit = repBin;
            // Agst No has no ColumnEdit, so the grid's default editor is used.
            Agstcol.Caption = "Agst No";
            Agstcol.FieldName = "PONo";
            Agstcol.Visible = false;
            Oquantitycol.Caption = "Ordered Quantity";
            Oquantitycol.FieldName = "OQty";
            Oquantitycol.ColumnEdit = repOquantitycol;
            repOquantitycol.NullText = "0.00";
            repOquantitycol.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            Oquantitycol.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            Oquantitycol.DisplayFormat.FormatString = "N2";
            Oquantitycol.AppearanceCell.Options.UseTextOptions = true;
            Oquantitycol.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            Oquantitycol.Visible = false;
            OquantityinSkucol.Caption = "Ordered Quantity In SKU";
            OquantityinSkucol.FieldName = "OQtyInSKU";
            OquantityinSkucol.ColumnEdit = repOquantityinSkucol;
            repOquantityinSkucol.NullText = "0.00";
            repOquantityinSkucol.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            OquantityinSkucol.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            OquantityinSkucol.DisplayFormat.FormatString = "N2";
            OquantityinSkucol.AppearanceCell.Options.UseTextOptions = true;
            OquantityinSkucol.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            OquantityinSkucol.Visible = false;
            Pquantitycol.Caption = "Pending Quantity";
            Pquantitycol.FieldName = "PQty";
            Pquantitycol.ColumnEdit = repPquantitycol;
            repPquantitycol.NullText = "0.00";
            repPquantitycol.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            Pquantitycol.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            Pquantitycol.DisplayFormat.FormatString = "N2";
            Pquantitycol.AppearanceCell.Options.UseTextOptions = true;
            Pquantitycol.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            Pquantitycol.Visible = false;
            PquantityinSkucol.Caption = " Pending Quantity In SKU";
            PquantityinSkucol.FieldName = "PQtyInSKU";
            PquantityinSkucol.ColumnEdit = repPquantityinSkucol;
            repPquantityinSkucol.NullText = "0.00";
            repPquantityinSkucol.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            PquantityinSkucol.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            PquantityinSkucol.DisplayFormat.FormatString = "N2";
            PquantityinSkucol.AppearanceCell.Options.UseTextOptions = true;
            PquantityinSkucol.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            PquantityinSkucol.Visible = false;
            Quantity.Caption = "Quantity*";
            Quantity.FieldName = "Qty";
            Quantity.ColumnEdit = repQuantity;
            repQuantity.NullText = "0.00";
            repQuantity.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            Quantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            Quantity.DisplayFormat.FormatString = "N2";
            Quantity.AppearanceCell.Options.UseTextOptions = true;
            Quantity.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            Quantity.Visible = true;
            QuantitylnSKU.Caption = "QuantitylnSKU";
            QuantitylnSKU.FieldName = "QtyInSKU";
            QuantitylnSKU.ColumnEdit = repQuantitylnSKU;
            repQuantitylnSKU.NullText = "0.00";
            repQuantitylnSKU.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            QuantitylnSKU.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            QuantitylnSKU.DisplayFormat.FormatString = "N2";
            QuantitylnSKU.AppearanceCell.Options.UseTextOptions = true;
            QuantitylnSKU.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            QuantitylnSKU.Visible = true;
            FreeUOM.Caption = "Free UOM";
            FreeUOM.FieldName = "FUOM";
            FreeUOM.ColumnEdit = repFreeUOM;
            FreeQuantity.Caption = "Free Quantity";
            FreeQuantity.FieldName = "FQty";
            FreeQuantity.ColumnEdit = repFreeQuantity;
            repFreeQuantity.NullText = "0.00";
            repFreeQuantity.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            FreeQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            FreeQuantity.DisplayFormat.FormatString = "N2";
            FreeQuantity.AppearanceCell.Options.UseTextOptions = true;
            FreeQuantity.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            FreeQuantity.Visible = false;
            FreeQuantitylnSKU.Caption = "Free QuantitylnSKU";
            FreeQuantitylnSKU.FieldName = "FQtyInSKU";
            FreeQuantitylnSKU.ColumnEdit = repFreeQuantitylnSKU;
            repFreeQuantitylnSKU.NullText = "0.00";
            repFreeQuantitylnSKU.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            FreeQuantitylnSKU.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            FreeQuantitylnSKU.DisplayFormat.FormatString = "N2";
            FreeQuantitylnSKU.AppearanceCell.Options.UseTextOptions = true;
            FreeQuantitylnSKU.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            FreeQuantitylnSKU.Visible = true;
            PLscol.Caption = "PriceLists";
            PLscol.FieldName = "PL";
            PLscol.ColumnEdit = repPLscol;
            PLscol.Visible = true;
            SerialNo.Caption = "SerialNo";
            SerialNo.FieldName = "SerialNo";
            SerialNo.Visible = false;
            Rate.Caption = "Rate";
            Rate.FieldName = "R";
            Rate.ColumnEdit = repRate;
            repRate.NullText = "0.00";
            repRate.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            Rate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            Rate.DisplayFormat.FormatString = "N2";
            Rate.AppearanceCell.Options.UseTextOptions = true;
            Rate.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            Rate.Visible = true;
            Gross.Caption = "Gross";
            Gross.FieldName = "G";
            Gross.ColumnEdit = repGross;
            repGross.NullText = "0.00";
            repGross.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            Gross.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            Gross.DisplayFormat.FormatString = "N2";
            Gross.AppearanceCell.Options.UseTextOptions = true;
            Gross.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            Gross.Visible = true;
            Rowidcol.Caption = "Rowid";
            Rowidcol.FieldName = "RowId";
            Rowidcol.Visible = false;
            TRowIDcol.Caption = "TRowID";
            TRowIDcol.FieldName = "TRowId";
            TRowIDcol.Visible = false;
            objDCol.Add(Product);
            objDCol.Add(ProductBatch);
            objDCol.Add(MRP);
            objDCol.Add(Colour);
            objDCol.Add(Size);
            objDCol.Add(UOM);
            objDCol.Add(AUOM);
            objDCol.Add(Conversion);
            objDCol.Add(Bin);
            objDCol.Add(Agstcol);
            objDCol.Add(Oquantitycol);
            objDCol.Add(OquantityinSkucol);
            objDCol.Add(Pquantitycol);
            objDCol.Add(PquantityinSkucol);
            objDCol.Add(Quantity);
            objDCol.Add(QuantitylnSKU);
            objDCol.Add(FreeUOM);
            objDCol.Add(FreeQuantity);
            objDCol.Add(FreeQuantitylnSKU);
            objDCol.Add(PLscol);
            objDCol.Add(SerialNo);
            objDCol.Add(Rate);
            objDCol.Add(Gross);
            objDCol.Add(Rowidcol);
            objDCol.Add(TRowIDcol);
            // The grid is placed on the tab first, and the view is then created and made its
            // MainView.
            this.tbDeliveries.Controls.Add(this.gridDeliveries);
            gviewDeliveries = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridDeliveries.MainView = gviewDeliveries;
            gviewDeliveries.OptionsView.ShowFooter = true;
            // False keeps an edited row where it is until focus leaves it, instead of moving it
            // while the user types.
            gviewDeliveries.OptionsBehavior.ImmediateUpdateRowPosition = false;
            gviewDeliveries.OptionsFilter.AllowFilterEditor = false;
            // The new-item row sits at the top of this grid, whereas the charges grid puts it at
            // the bottom.
            gviewDeliveries.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Top;
            gviewDeliveries.OptionsView.ShowGroupPanel = false;
            gviewDeliveries.OptionsView.ColumnAutoWidth = false;
            gviewDeliveries.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            gviewDeliveries.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            gviewDeliveries.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            gviewDeliveries.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 10F);
            // Columns are added only here, after all their properties are set, in objDCol order.
            gviewDeliveries.Columns.AddRange(objDCol.ToArray());
            // Delete key handling. The same handler is attached to the charges grid.
            gridDeliveries.ProcessGridKey += new KeyEventHandler(GridDeliveries_ProcessGridKey);
            // Each lookup is filled from FrmMainForm.lstMDEnt using the same 1002 argument as
            // every lookup in this form, plus a list name. AUOM and FreeUOM reuse the UOMS list.
            objTC.loadMasterRepositoryItemLookUpEdit(FrmMainForm.lstMDEnt, 1002, repProduct, "Products");
            objTC.loadMasterRepositoryItemLookUpEdit(FrmMainForm.lstMDEnt, 1002, repProductBatch, "Product Batches");
            objTC.loadMasterRepositoryItemLookUpEdit(FrmMainForm.lstMDEnt, 1002, repBin, "Bins");
            objTC.loadMasterRepositoryItemLookUpEdit(FrmMainForm.lstMDEnt, 1002, repUOM, "UOMS");
            objTC.loadMasterRepositoryItemLookUpEdit(FrmMainForm.lstMDEnt, 1002, repAUOM, "UOMS");
            objTC.loadMasterRepositoryItemLookUpEdit(FrmMainForm.lstMDEnt, 1002, repFreeUOM, "UOMS");
            objTC.loadMasterRepositoryItemLookUpEdit(FrmMainForm.lstMDEnt, 1002, repColour, "Colours");
            objTC.loadMasterRepositoryItemLookUpEdit(FrmMainForm.lstMDEnt, 1002, repSize, "Sizes");
            objTC.loadMasterRepositoryItemLookUpEdit(FrmMainForm.lstMDEnt, 1002, repPLscol, "Pricelist");
        }
       
        /// <summary>
        /// Shared Delete-key handler for both grids. sender is the GridControl that raised the
        /// event, and its focused view decides which rows are removed. Setting Handled to true
        /// stops the grid from processing the key any further. Other keys pass through unchanged.
        /// </summary>
        private void GridDeliveries_ProcessGridKey(object sender, KeyEventArgs e)
        {
            // The as cast yields null if the focused view is not a GridView.
            GridView view = (sender as GridControl).FocusedView as GridView;
            if (e.KeyData == Keys.Delete)
            {
                view.DeleteSelectedRows();
                e.Handled = true;
            }
        }
        /// <summary>
        /// Columns of the charges grid. C, D, T and TV use numeric editors, while TB (Taxes) has no
        /// ColumnEdit and uses the default editor.
        /// </summary>
        GridColumn Account = new GridColumn(), Charges = new GridColumn(), Deductions = new GridColumn(),
            CTaxes = new GridColumn(), CTax = new GridColumn(), TotalValue = new GridColumn(),
            RRowIdcol = new GridColumn();
        Repository.RepositoryItemLookUpEdit repAccount = new Repository.RepositoryItemLookUpEdit();
        Repository.RepositoryItemTextEdit repCharges = new Repository.RepositoryItemTextEdit(),
            repDeductions = new Repository.RepositoryItemTextEdit(), repCTax = new Repository.RepositoryItemTextEdit(),
            repTotalValue = new Repository.RepositoryItemTextEdit();
        /// <summary>
        /// Seven columns. Their order here fixes the charges grid's column order.
        /// </summary>
        List<GridColumn> objCCol = new List<GridColumn>();
        /// <summary>
        /// Builds the charges grid the same way as the product grid and places it on the Charges
        /// &amp; Deductions tab.
        /// </summary>
        void LoadChargesGridCols()
        {
            gridCharges = new DevExpress.XtraGrid.GridControl();
            gridCharges.Dock = DockStyle.Fill;
            Account.Caption = "Account*";
            Account.FieldName = "AI";
            Account.ColumnEdit = repAccount;
            Account.Visible = true;
            Charges.Caption = "Charges";
            Charges.FieldName = "C";
            Charges.ColumnEdit = repCharges;
            // An empty Charges cell shows four decimals, but a filled one shows two through the N2
            // display format.
            repCharges.NullText = "0.0000";
            repCharges.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            Charges.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            Charges.DisplayFormat.FormatString = "N2";
            Charges.AppearanceCell.Options.UseTextOptions = true;
            Charges.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            Charges.Visible = true;
            Deductions.Caption = "Deductions";
            Deductions.FieldName = "D";
            Deductions.ColumnEdit = repDeductions;
            repDeductions.NullText = "0.00";
            repDeductions.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            Deductions.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            Deductions.DisplayFormat.FormatString = "N2";
            Deductions.AppearanceCell.Options.UseTextOptions = true;
            Deductions.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            Deductions.Visible = true;
            CTaxes.Caption = "Taxes";
            CTaxes.FieldName = "TB";
            CTaxes.Visible = true;
            CTax.Caption = "Tax";
            CTax.FieldName = "T";
            CTax.ColumnEdit = repCTax;
            repCTax.NullText = "0.00";
            repCTax.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            CTax.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            CTax.DisplayFormat.FormatString = "N2";
            CTax.AppearanceCell.Options.UseTextOptions = true;
            CTax.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            CTax.Visible = true;
            TotalValue.Caption = "Total Value";
            TotalValue.FieldName = "TV";
            TotalValue.ColumnEdit = repTotalValue;
            repTotalValue.NullText = "0.00";
            repTotalValue.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            TotalValue.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            TotalValue.DisplayFormat.FormatString = "N2";
            TotalValue.AppearanceCell.Options.UseTextOptions = true;
            TotalValue.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            TotalValue.Visible = true;
            RRowIdcol.Caption = "RowId";
            RRowIdcol.FieldName = "RowId";
            RRowIdcol.Visible = false;
            objCCol.Add(Account);
            objCCol.Add(Charges);
            objCCol.Add(Deductions);
            objCCol.Add(CTaxes);
            objCCol.Add(CTax);
            objCCol.Add(TotalValue);
            objCCol.Add(RRowIdcol);
            this.tbChargesDeductions.Controls.Add(this.gridCharges);
            gviewCharges = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridCharges.MainView = gviewCharges;
            gviewCharges.OptionsView.ShowFooter = true;
            gviewCharges.OptionsBehavior.ImmediateUpdateRowPosition = false;
            gviewCharges.OptionsFilter.AllowFilterEditor = false;
            // New rows are entered at the bottom of this grid.
            gviewCharges.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            gviewCharges.OptionsView.ShowGroupPanel = false;
            gviewCharges.OptionsView.ColumnAutoWidth = false;
            gviewCharges.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            gviewCharges.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            gviewCharges.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            // Column reordering is switched off for charges. On the product grid, its header menu
            // toggles moving per column instead.
            gviewCharges.OptionsCustomization.AllowColumnMoving = false;
            gviewCharges.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 10F);
            gviewCharges.Columns.AddRange(objCCol.ToArray());
            // Reuses the product grid's Delete handler, which acts on whichever grid raised the
            // event.
            gridCharges.ProcessGridKey += new KeyEventHandler(GridDeliveries_ProcessGridKey);
            // Account is the only lookup column in this grid.
            objTC.loadMasterRepositoryItemLookUpEdit(FrmMainForm.lstMDEnt, 1002, repAccount, "Accounts");
        }
        /// <summary>
        /// Runs after the constructor, so both grids and all their columns already exist.
        /// </summary>
        private void FrmDeliveries_Load(object sender, EventArgs e)
        {
            gviewDeliveries.OptionsBehavior.ImmediateUpdateRowPosition = false;
            // Binds the product grid to an empty table before the header lookups are loaded.
            RetriveGridColumns();
            // Each header lookup is filled using TransType as the list key.
            objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1002, LUEBranch, TransType);
            objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1002, LUECurrency, TransType);
            objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1002, LUEExecutive, TransType);
            objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1002, LUEPriceList, TransType);
            objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1002, LUELoc, TransType);
            objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1002, LUECust, TransType);
            // Subscribed at Load rather than in the grid builder, so the custom header menu takes
            // effect only once the form has loaded.
            gviewDeliveries.PopupMenuShowing += GviewDeliveries_PopupMenuShowing;
        }

        /// <summary>
        /// Replaces the product grid's column-header menu and leaves other menu types unchanged.
        /// The standard items are cleared first, so if the click was not on a column, the menu ends
        /// up empty.
        /// </summary>
        private void GviewDeliveries_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            if (e.MenuType == GridMenuType.Column)
            {
                GridViewColumnMenu Menu = e.Menu as GridViewColumnMenu;
                Menu.Items.Clear();
                if (Menu.Column != null)
                {
                    // Both check items come from CreateCheckItem, so Rename and FixSize each
                    // toggle the same AllowMove flag on the column.
                    Menu.Items.Add(CreateCheckItem("Rename", Menu.Column, null));
                    Menu.Items.Add(CreateCheckItem("FixSize", Menu.Column, null));
                    // Select All and DeSelect both act on the QtyInSKU column across all data
                    // rows.
                    Menu.Items.Add(CreateGridMenuSelectAll("Select All"));
                    Menu.Items.Add(CreateGridMenu("DeSelect"));
                }
            }
        }
        DXMenuItem CreateGridMenuSelectAll(string menu)
        {
            DXMenuItem item = new DXMenuItem(menu, new EventHandler(SelectAll));
            return item;
        }
        /// <summary>
        /// Writes true into QtyInSKU for row handles 0 to DataRowCount-1. The new-item row is not
        /// part of that count. The ReadOnly test reads the column rather than the row, so it gives
        /// the same result for every row.
        /// </summary>
        void SelectAll(object sender, EventArgs e)
        {
            for (int i = 0; i < gviewDeliveries.DataRowCount; i++)
            {
                if (!gviewDeliveries.Columns["QtyInSKU"].ReadOnly)
                {
                    gviewDeliveries.SetRowCellValue(i, "QtyInSKU", true);
                }
            }
        }
        DXMenuItem CreateGridMenu(string menu)
        {
            DXMenuItem item = new DXMenuItem(menu, new EventHandler(DisSelect));
            return item;
        }
        /// <summary>
        /// Mirror of SelectAll that writes false instead of true.
        /// </summary>
        void DisSelect(object sender, EventArgs e)
        {
            for (int i = 0; i < gviewDeliveries.DataRowCount; i++)
            {
                if (!gviewDeliveries.Columns["QtyInSKU"].ReadOnly)
                {
                    gviewDeliveries.SetRowCellValue(i, "QtyInSKU", false);
                }
            }
        }
        /// <summary>
        /// The item starts checked when the column cannot be moved. The MenuColumnInfo tag carries
        /// the column, because the click handler receives only the menu item as sender.
        /// </summary>
        DXMenuCheckItem CreateCheckItem(string caption, GridColumn column, Image image)
        {
            DXMenuCheckItem item = new DXMenuCheckItem(caption, !column.OptionsColumn.AllowMove, image, new EventHandler(OnCanMovedItemClick));
            item.Tag = new MenuColumnInfo(column);
            return item;
        }
        /// <summary>
        /// Sets AllowMove to the opposite of the item's Checked state. If the tag is missing, the
        /// handler returns without changing anything.
        /// </summary>
        void OnCanMovedItemClick(object sender, EventArgs e)
        {
            DXMenuCheckItem item = sender as DXMenuCheckItem;
            MenuColumnInfo info = item.Tag as MenuColumnInfo;
            if (info == null) return;
            info.Column.OptionsColumn.AllowMove = !item.Checked;
        }
        /// <summary>
        /// Small holder that lets a menu item's Tag carry its grid column.
        /// </summary>
        class MenuColumnInfo
        {
            public GridColumn Column;
            public MenuColumnInfo(GridColumn column)
            {
                this.Column = column;
            }
        }
        /// <summary>
        /// Builds a DataTable with one column per entry in objDCol, named by FieldName. The summed
        /// "Qty" and "G" columns are decimal and every other column has the string type. The table
        /// is bound before the summaries are added so the view's columns are matched to data fields.
        /// </summary>
        void RetriveGridColumns()
        {
            DataTable dt = new DataTable("Deliveries");
            for (int i = 0; i < objDCol.Count; i++)
            {
                dt.Columns.Add(new System.Data.DataColumn(objDCol[i].FieldName, (objDCol[i].FieldName == "Qty" || objDCol[i].FieldName == "G") ? typeof(decimal) : typeof(string)));
            }
            gridDeliveries.DataSource = dt;
            gviewDeliveries.Columns["Qty"].Summary.Add(DevExpress.Data.SummaryItemType.Sum, "Qty", "Sum={0:n2}");
            gviewDeliveries.Columns["G"].Summary.Add(DevExpress.Data.SummaryItemType.Sum, "G", "Sum={0:n2}");
            gviewDeliveries.Columns["QtyInSKU"].Summary.Add(DevExpress.Data.SummaryItemType.Sum, "QtyInSKU", "Sum={0:n2}");
        }
        /// <summary>
        /// CheckView gates everything here. On success, Save is disabled, Edit is enabled and the
        /// form switches to view mode. On failure, CheckView has already shown its message, so this
        /// method just returns.
        /// </summary>
        private void btnView_Click(object sender, EventArgs e)
        {
            // check becomes true here, so the date handlers ignore changes while the voucher is
            // loaded. ViewMode sets it back to false.
            check = CheckView();
            if (check)
            {
                // Both paths in GetViewData return true, so this branch runs whenever CheckView
                // passes.
                if (GetViewData())
                {
                    tbtnSave.Enabled = false;
                    btnEdit.Enabled = true;
                    ViewMode();
                    // ViewMode also sets this flag, and it stays true until Clear.
                    IsUpdate = true;
                }
            }
            else
            {
                return;
            }
        }
        /// <summary>
        /// Checks in two stages. If the voucher number or series is empty, it re-enables Save and
        /// shows a prompt built from the lblVN caption. Otherwise VNumber must be non-zero; if it
        /// is 0, Record Not Found is shown and the number box is emptied and focused.
        /// </summary>
        private bool CheckView()
        {
            // The Trim test also rejects a number made only of spaces. For example, three spaces
            // pass IsNullOrEmpty but trim to an empty string.
            if (string.IsNullOrEmpty(txtVNumber.Text) || string.IsNullOrEmpty(txtVSeries.Text) || txtVNumber.Text.ToString().Trim().ToString() == string.Empty)
            {
                tbtnSave.Enabled = true;
                MessageBox.Show("Please Enter '" + lblVN.Text, this.Text);
                return false;
            }
            bool bl = false;
            if (VNumber == 0)
            {
                System.Windows.Forms.MessageBox.Show("Record Not Found", TransType);
                txtVNumber.Text = "";
                txtVNumber.Focus();
            }
            else
            {
                bl = true;
            }
            return bl;
        }
        /// <summary>
        /// Only adjusts the series controls. When AllowMVSeries is 1, it swaps the read-only series
        /// box for the combo and copies the text across. The normal path and the catch both return
        /// true.
        /// </summary>
        private bool GetViewData()
        {
            try
            {
                TextEdit txt = new TextEdit();
                LookUpEdit luec = new LookUpEdit();
                if (AllowMVSeries == 1)
                {
                    LUEVSeries.Visible = true;
                    txtVSeries.Visible = false;
                    txtVSeries.Enabled = true;
                    txtVSeries.ReadOnly = false;
                    LUEVSeries.Text = txtVSeries.Text;
                }
                return true;
            }
            catch (Exception)
            {
                return true;
            }
        }
        /// <summary>
        /// Locks every header field, the series combo and both grids against editing and row
        /// deletion. It then passes mode V to the controller for the other-info boxes, toolbar
        /// buttons and segment lookups.
        /// </summary>
        private void ViewMode()
        {
            dateEdit.Enabled = false;
            LUEBranch.Enabled = false;
            LUECust.Enabled = false;
            LUECurrency.Enabled = false;
            LUELoc.Enabled = false;
            LUEExecutive.Enabled = false;
            LUEPriceList.Enabled = false;
            txtAcno.Enabled = false;
            txtBillref.Enabled = false;
            memoRemarks.Enabled = false;
            txtExchangeRate.Enabled = false;
            LUEVSeries.Enabled = false;
            // ReadOnly stops cell editing, and AllowDeleteRows False blocks row deletion through
            // the view.
            gviewDeliveries.OptionsBehavior.ReadOnly = true;
            gviewDeliveries.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            gviewCharges.OptionsBehavior.ReadOnly = true;
            gviewCharges.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            IsUpdate = true;
            check = false;
            objTC.ViewEditOtherInfo(txtEdOther1, txtEdOther2, txtEdOther3, txtEdOther4, txtEdOther5, txtEdOther6, txtEdOther7, txtEdOther8, txtEdOther9, txtEdOther10, "V");
            objTC.ViewEditButton(txtVNumber, tbtnSave, tbtnClear, tbtnPrint, tbtnConfig, tbtnHelp, tbtnRefresh, tbtnSMS, btnView, btnEdit, "V");
            objTC.ViewEditSegments(LUEDiv, LUEDep, LUEProject, LUEPC, LUECC, "V", TransType);
        }
        /// <summary>
        /// Shows a no-rights message only and does not switch to edit mode.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            MessageBox.Show("No Rights to Edit", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }
        /// <summary>
        /// Reverses ViewMode for most header fields and both grids, then passes mode E to the
        /// controller. It leaves dateEdit, LUELoc and LUEVSeries as they were, and it restores row
        /// deletion only on the product grid.
        /// </summary>
        private void EditMode()
        {
            IsUpdate = true;
            check = false;
            LUECust.Enabled = true;
            LUEExecutive.Enabled = true;
            LUEPriceList.Enabled = true;
            txtAcno.Enabled = true;
            txtBillref.Enabled = true;
            memoRemarks.Enabled = true;
            txtExchangeRate.Enabled = true;
            LUECurrency.Enabled = true;
            LUEBranch.Enabled = true;
            gviewDeliveries.OptionsBehavior.ReadOnly = false;
            gviewDeliveries.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            gviewDeliveries.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            gviewCharges.OptionsBehavior.ReadOnly = false;
            objTC.ViewEditOtherInfo(txtEdOther1, txtEdOther2, txtEdOther3, txtEdOther4, txtEdOther5, txtEdOther6, txtEdOther7, txtEdOther8, txtEdOther9, txtEdOther10, "E");
            objTC.ViewEditButton(txtVNumber, tbtnSave, tbtnClear, tbtnPrint, tbtnConfig, tbtnHelp, tbtnRefresh, tbtnSMS, btnView, btnEdit, "E");
            objTC.ViewEditSegments(LUEDiv, LUEDep, LUEProject, LUEPC, LUECC, "E", TransType);
        }
        /// <summary>
        /// Resets the flags, empties the remarks, bill reference, account and voucher number boxes,
        /// and re-enables the header lookups and the product grid before passing mode C to the
        /// controller. It does not change the charges grid or the enabled state of dateEdit.
        /// </summary>
        private void Clear()
        {
            IsUpdate = false;
            check = false;
            memoRemarks.Text = "";
            txtBillref.Text = "";
            txtAcno.Text = "";
            LUEExecutive.Enabled = true;
            LUEBranch.Enabled = true;
            LUECust.Enabled = true;
            LUELoc.Enabled = true;
            LUECurrency.Enabled = true;
            LUEExecutive.Enabled = true;
            LUEPriceList.Enabled = true;
            txtExchangeRate.Enabled = true;
            txtAcno.Enabled = true;
            txtBillref.Enabled = true;
            memoRemarks.Enabled = true;
            
            IsUpdate = false;
            check = false;
            txtVNumber.Enabled = true;
            txtVNumber.Text = "";
            txtVNumber.ReadOnly = false;
            gviewDeliveries.OptionsBehavior.ReadOnly = false;
            gviewDeliveries.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            gviewDeliveries.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            objTC.ViewEditOtherInfo(txtEdOther1, txtEdOther2, txtEdOther3, txtEdOther4, txtEdOther5, txtEdOther6, txtEdOther7, txtEdOther8, txtEdOther9, txtEdOther10, "C");
            objTC.ViewEditButton(txtVNumber, tbtnSave, tbtnClear, tbtnPrint, tbtnConfig, tbtnHelp, tbtnRefresh, tbtnSMS, btnView, btnEdit, "C");
            objTC.ViewEditSegments(LUEDiv, LUEDep, LUEProject, LUEPC, LUECC, "C", TransType);
            // The & marks S as the button's keyboard mnemonic.
            tbtnSave.Text = "&Save";
            // Performs the same series-control swap as GetViewData.
            if (AllowMVSeries == 1) {
                LUEVSeries.Visible = true;
                txtVSeries.Visible = false;
                txtVSeries.Enabled = true;
                txtVSeries.ReadOnly = false;
                LUEVSeries.Text = txtVSeries.Text;
            }
        }
                
        private void tbtnClear_Click(object sender, EventArgs e)
        {
            Clear();
        }
        /// <summary>
        /// Each of these list methods builds a fresh list on every call, in a fixed order.
        /// </summary>
        public List<LabelControl> VoucherLables()
        {
            List<LabelControl> lst = new List<LabelControl>() { lblVN, lblBal };
            return lst;
        }
        /// <summary>
        /// Paired by index with GIListControls: position 0 is lblDate with dateEdit, 1 is lblBranch
        /// with LUEBranch, and so on up to 10, lblRemarks with memoRemarks.
        /// </summary>
        public List<LabelControl> GIListLabelControls()
        {
            List<LabelControl> lst = new List<LabelControl>() { lblDate, lblBranch, lblCust, lblAcno, lblBillref, lblLoc, lblCurrency, lblExchangeRate, lblExcutive, lblPriceList, lblRemarks };
            return lst;
        }
        public List<Control> GIListControls()
        {
            List<Control> lst = new List<Control>() { dateEdit, LUEBranch, LUECust, txtAcno, txtBillref, LUELoc, LUECurrency, txtExchangeRate, LUEExecutive, LUEPriceList, memoRemarks };
            return lst;
        }
        /// <summary>
        /// Paired by index with OIlistControls, from lblOI1 with txtEdOther1 through lblOI10 with
        /// txtEdOther10.
        /// </summary>
        public List<LabelControl> OIlistLables()
        {
            List<LabelControl> lst = new List<LabelControl>() { lblOI1, lblOI2, lblOI3, lblOI4, lblOI5, lblOI6, lblOI7, lblOI8, lblOI9, lblOI10 };
            return lst;
        }
        public List<Control> OIlistControls()
        {
            List<Control> lst = new List<Control>() { txtEdOther1, txtEdOther2, txtEdOther3, txtEdOther4, txtEdOther5, txtEdOther6, txtEdOther7, txtEdOther8, txtEdOther9, txtEdOther10 };
            return lst;
        }
        /// <summary>
        /// Paired by index with SegmentslistControls, in the order division, department, project,
        /// profit center, cost center.
        /// </summary>
        public List<LabelControl> SegmentslistLables()
        {
            List<LabelControl> lst = new List<LabelControl>() { lblDiv, lblDept, lblPro, lblPC, lblCC };
            return lst;
        }
        public List<Control> SegmentslistControls()
        {
            List<Control> lst = new List<Control>() { LUEDiv, LUEDep, LUEProject, LUEPC, LUECC };
            return lst;
        }
        /// <summary>
        /// Returns the same eleven labels in the same order as GIListLabelControls, as a separate
        /// list instance.
        /// </summary>
        public List<LabelControl> GIHidelistLables()
        {
            List<LabelControl> lst = new List<LabelControl>() { lblDate, lblBranch, lblCust, lblAcno, lblBillref, lblLoc, lblCurrency, lblExchangeRate, lblExcutive, lblPriceList, lblRemarks };
            return lst;
        }
        /// <summary>
        /// Marks the date as changed only while check is false, so Leave validates user edits but
        /// not changes made while a viewed voucher is loading.
        /// </summary>
        void dateEdit_EditValueChanged(object sender,EventArgs e)
        {
            if (!check)
            {
                IsDateChange = true;
            }
        }
        /// <summary>
        /// Validates a changed date when focus leaves the field. It first checks FrmLogin's start
        /// and end dates, then the date lock for the login role and TransType. Any failure shows a
        /// message, lets objFC adjust the date, refocuses the field and returns with IsDateChange
        /// still true, so the next Leave checks again. For example, a date one day after EndDate
        /// fails the second test before the lock is consulted.
        /// </summary>
        void dateEdit_Leave(object sender,EventArgs e)
        {
            try
            {
                if (!check)
                {
                    if (IsDateChange)
                    {
                        // Taking .Date on both sides compares whole days only, so a time part
                        // cannot push a boundary date out of range.
                        if (dateEdit.DateTime.Date < FrmLogin.StartDate.Date)
                        {
                            XtraMessageBox.Show("Please Enter Valid Date", TransType);
                            objFC.FinancialYearDateValidation(dateEdit);
                            dateEdit.Focus();
                            return;
                        }
                        else if (dateEdit.DateTime.Date > FrmLogin.EndDate.Date)
                        {
                            XtraMessageBox.Show("Please Enter Valid Date", TransType);
                            objFC.FinancialYearDateValidation(dateEdit);
                            dateEdit.Focus();
                            return;
                        }
                        // A false result from GetDateLock rejects the date for this role and
                        // transaction type.
                        if (!objTC.GetDateLock(dateEdit.DateTime.Date, FrmLogin.LogInRoleId, TransType))
                        {
                            XtraMessageBox.Show("Date locked Please enter valid Date", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            objFC.FinancialYearDateValidation(dateEdit);
                            dateEdit.Focus();
                            return;
                        }
                        
                        // Cleared only after all three checks pass.
                        IsDateChange = false;
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception's message is read into a local variable and nothing else happens,
                // so no flag or control changes here.
                string str = ex.Message.ToString();
            }
        }
    }
}
