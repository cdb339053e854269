/*
 * Runs a material receipt entry screen. The constructor builds two grids in code, one for receipt
 * lines and one for payments, and places them on the Receipts and Payments tab pages. On Load,
 * each grid gets a DataTable with one column per grid column field name, and the header lookups
 * are filled from the master data list. The View and Edit buttons switch the header editors and
 * grids between read-only and editable states through TransactionController helpers. The fields
 * check and IsDateChange control whether date edits are checked against the login period bounds
 * and the date lock when focus leaves the date editor.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using Newtonsoft.Json;
using System.Net.Http;
using System.Net.Http.Headers;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Mask;
using DevExpress.Utils;
using DevExpress.XtraReports.UI;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using TestWebApi;
using Entities;
using System.CodeDom.Compiler;
using System.Linq;
using System.Xml.Serialization;
using System.Transactions;

namespace BRAROLIO
{
    public partial class FrmMaterialReceipts : Form
    {
        #region Global Variable
        /// <summary>
        /// Passed unchanged to every master-data load, to the date-lock check and to the view/edit
        /// helpers. It is also used as the caption of the invalid-date message box.
        /// </summary>
        private string TransType = "220203";
        private string strColumnName = string.Empty;
        private object strGridName;
        private string MenuItemType = "Transactions";
        private string MenuName = "Material Receipts";
        /// <summary>
        /// Voucher series text. The constructor and LoadFrom write it into txtVS, and LoadFrom also
        /// writes it into lueVSeries.
        /// </summary>
        private string VSeries = "MR";
        private int VNumber;
        private string ColumnName;
        /// <summary>
        /// Set from CheckView's result when View is clicked, and reset to false by ViewMode and
        /// EditMode. While it is true, both dateEdit handlers do nothing.
        /// </summary>
        private bool check;
        private List<string> LstAccountIdValues = new List<string>();
        private string BillType = "Accounts Payable";
        private string RetriveBillType = "Accounts Receivable";
        /// <summary>
        /// Set to true whenever a voucher is put into view or edit mode.
        /// </summary>
        private bool IsUpdate;






        /// <summary>
        /// Supplies the comment and segment columns that are appended to both grids after their own
        /// columns.
        /// </summary>
        GridController objGridController = new GridController();
        /// <summary>
        /// Loads lookup data into header editors and in-cell editors, and toggles view/edit state
        /// through its ViewEdit* helpers.
        /// </summary>
        TransactionController objTransactionController = new TransactionController();
        /// <summary>
        /// Receipt-line grid columns. Each FieldName set in createGridReceipts also becomes a
        /// DataTable column name, so the grid binds cells to table columns by these names.
        /// </summary>
        private GridColumn productcol = new GridColumn();
        private GridColumn productbatchcol = new GridColumn();
        private GridColumn MRPcol = new GridColumn();
        private GridColumn Colourcol = new GridColumn();
        private GridColumn Sizecol = new GridColumn();
        private GridColumn UOMcol = new GridColumn();
        private GridColumn AlternateUOMcol = new GridColumn();
        private GridColumn conversioncol = new GridColumn();
        private GridColumn bincol = new GridColumn();
        private GridColumn quantitycol = new GridColumn();
        private GridColumn quantityinSkucol = new GridColumn();
        private GridColumn freeuomcol = new GridColumn();
        private GridColumn freequantitycol = new GridColumn();
        private GridColumn freequantityinSkucol = new GridColumn();
        private GridColumn SNocol = new GridColumn();
        private GridColumn ratecol = new GridColumn();
        private GridColumn grosscol = new GridColumn();
        private GridColumn netcol = new GridColumn();
        private GridColumn RowIDcol = new GridColumn();
        private GridColumn OQty = new GridColumn();
        private GridColumn OQISKU = new GridColumn();
        private GridColumn PQty = new GridColumn();
        private GridColumn PQtyInSKU = new GridColumn();
        private GridColumn PONO = new GridColumn();
        private GridColumn TRowId = new GridColumn();
        private GridColumn PLscOL = new GridColumn();


        /// <summary>
        /// In-cell editors attached through ColumnEdit. The lookup ones are filled at the end of
        /// createGridReceipts, after the receipts view is built.
        /// </summary>
        private RepositoryItemLookUpEdit productcolRep = new RepositoryItemLookUpEdit();
        private RepositoryItemLookUpEdit productbatchcolRep = new RepositoryItemLookUpEdit();
        private RepositoryItemTextEdit MRPcolRep = new RepositoryItemTextEdit();
        private RepositoryItemLookUpEdit ColourcolRep = new RepositoryItemLookUpEdit();
        private RepositoryItemLookUpEdit SizecolRep = new RepositoryItemLookUpEdit();
        private RepositoryItemLookUpEdit UOMcolRep = new RepositoryItemLookUpEdit();
        private RepositoryItemLookUpEdit AlternateUOMcolRep = new RepositoryItemLookUpEdit();
        private RepositoryItemTextEdit conversioncolRep = new RepositoryItemTextEdit();
        private RepositoryItemLookUpEdit bincolRep = new RepositoryItemLookUpEdit();
        private RepositoryItemTextEdit quantitycolRep = new RepositoryItemTextEdit();
        private RepositoryItemTextEdit quantityinSkucolRep = new RepositoryItemTextEdit();
        private RepositoryItemTextEdit freequantitycolRep = new RepositoryItemTextEdit();
        private RepositoryItemTextEdit freequantityinSkucolRep = new RepositoryItemTextEdit();
        private RepositoryItemTextEdit ratecolRep = new RepositoryItemTextEdit();
        private RepositoryItemTextEdit grosscolRep = new RepositoryItemTextEdit();
        private RepositoryItemLookUpEdit freeuomcolRep = new RepositoryItemLookUpEdit();
        private RepositoryItemTextEdit OQtyRep = new RepositoryItemTextEdit();
        private RepositoryItemTextEdit OQISKURep = new RepositoryItemTextEdit();
        private RepositoryItemTextEdit PQtyRep = new RepositoryItemTextEdit();
        private RepositoryItemTextEdit PQtyInSKURep = new RepositoryItemTextEdit();
        private RepositoryItemLookUpEdit PLscOLRep = new RepositoryItemLookUpEdit();


        /// <summary>
        /// Payment grid columns. Their field names are AI, Amt, INO, ID, IDetails and RowId, set in
        /// GridPayments.
        /// </summary>
        private GridColumn PaymentsAccountID = new GridColumn();
        private GridColumn PaymentMode = new GridColumn();
        private GridColumn PaymentsAccountName = new GridColumn();
        private GridColumn pAmount = new GridColumn();
        private GridColumn pInstrumentNo = new GridColumn();
        private GridColumn pInstrumentDate = new GridColumn();
        private GridColumn pInstrumentDetails = new GridColumn();
        private GridColumn pRowIDcol = new GridColumn();

        /// <summary>
        /// In-cell editors for the payment account, amount and instrument date columns.
        /// </summary>
        private RepositoryItemLookUpEdit PaymentsAccountIDRep = new RepositoryItemLookUpEdit();
        private RepositoryItemTextEdit pAmountRep = new RepositoryItemTextEdit();
        private RepositoryItemDateEdit pInstrumentDateRep = new RepositoryItemDateEdit();


        /// <summary>
        /// The order of this list is both the on-screen column order of the receipts grid and the
        /// column order of its DataTable. objColPayments plays the same role for the payments grid.
        /// </summary>
        List<GridColumn> objCol = new List<GridColumn>();
        List<GridColumn> objColPayments = new List<GridColumn>();
        /// <summary>
        /// Label and control lists kept alongside the grid column lists.
        /// </summary>
        List<LabelControl> lstl = new List<LabelControl>();
        List<Control> lstC = new List<Control>();
        List<LabelControl> Segmentslstl = new List<LabelControl>();
        List<Control> SegmentslstC = new List<Control>();
        List<LabelControl> OIlstl = new List<LabelControl>();
        List<Control> OIlstC = new List<Control>();
        List<LabelControl> lstSumL = new List<LabelControl>();
        List<Control> lstSumC = new List<Control>();

        TextEdit txt = new TextEdit();

        LookUpEdit cmb = new LookUpEdit();

        FeatureController objFC = new FeatureController();
        /// <summary>
        /// In this form it is used only for the date-lock check in dateEdit_Leave.
        /// </summary>
        TransactionController objTC = new TransactionController();

        /// <summary>
        /// Created in code rather than in the designer file. gviewReceipts and gviewPayments stay
        /// null until createGridReceipts and GridPayments run, so the constructor must run those
        /// before Load touches the views.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridReceipts;
        private DevExpress.XtraGrid.Views.Grid.GridView gviewReceipts;
        private DevExpress.XtraGrid.GridControl gridPayments;
        private DevExpress.XtraGrid.Views.Grid.GridView gviewPayments;

        /// <summary>
        /// Set when the date value changes outside view checking. It is cleared only after the new
        /// date passes every check in dateEdit_Leave.
        /// </summary>
        private bool IsDateChange;
        #endregion

        /// <summary>
        /// The order here matters. InitializeComponent creates the tab pages the grids are added
        /// to. The two grid builders must fill objCol and objColPayments before
        /// FrmMaterialReceipts_Load turns them into DataTables.
        /// </summary>
        public FrmMaterialReceipts()
        {
            InitializeComponent();
            txtVS.Text = VSeries;
            // Docked to fill so the grid takes the whole Receipts tab page once createGridReceipts
            // adds it.
            gridReceipts = new DevExpress.XtraGrid.GridControl();
            gridReceipts.Dock = DockStyle.Fill;


            gridPayments = new DevExpress.XtraGrid.GridControl();
            gridPayments.Dock = DockStyle.Fill;
            createGridReceipts();
            GridPayments();
        }

        #region Grid Payments View
        /// <summary>
        /// Defines the payment columns, appends the controller's comment and segment columns, adds
        /// the grid to the Payments tab and creates its view. Data is bound later in
        /// CreateGridColumnsForPayments, so no DataSource is set here.
        /// </summary>
        private void GridPayments()
        {
            //account id
            PaymentsAccountID.Caption = "AccountID*";
            PaymentsAccountID.FieldName = "AI";
            PaymentsAccountID.ColumnEdit = PaymentsAccountIDRep;
            // The account lookup is loaded with 1001, while every other lookup in this form uses
            // 1002. The controller receives the repository item to fill.
            objTransactionController.loadMasterRepositoryItemLookUpEdit(FrmMainForm.lstMDEnt, 1001, PaymentsAccountIDRep, TransType);
            PaymentsAccountID.Visible = true;

            //Amount
            pAmount.Caption = "Amount*";
            pAmount.FieldName = "Amt";
            pAmount.ColumnEdit = pAmountRep;
            // NullText shows 0.00 for an empty cell. The numeric mask limits what can be typed.
            pAmountRep.NullText = "0.00";
            pAmountRep.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            // UseTextOptions must be true, or the DevExpress appearance ignores the HAlignment set
            // on the next line.
            pAmountRep.Appearance.Options.UseTextOptions = true;
            pAmountRep.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            // Right alignment is set on the column cell as well as on the editor. That way the
            // amount lines up the same whether or not the cell is being edited.
            pAmount.AppearanceCell.Options.UseTextOptions = true;
            pAmount.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            pAmount.Visible = true;


            pInstrumentNo.Caption = "InstrumentNo*";
            pInstrumentNo.FieldName = "INO";
            pInstrumentNo.Visible = true;


            pInstrumentDate.Caption = "InstrumentDate*";
            pInstrumentDate.FieldName = "ID";
            pInstrumentDate.ColumnEdit = pInstrumentDateRep;
            // DateTime mask so instrument dates are typed in date form.
            pInstrumentDateRep.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;

            pInstrumentDate.Visible = true;

            pInstrumentDetails.Caption = "InstrumentDetails";
            pInstrumentDetails.FieldName = "IDetails";
            pInstrumentDetails.Visible = true;

            //RowId
            pRowIDcol.Caption = "RowId";
            pRowIDcol.FieldName = "RowId";
            pRowIDcol.Visible = true;


            objColPayments.Add(PaymentsAccountID);
            objColPayments.Add(pAmount);
            objColPayments.Add(pInstrumentNo);
            objColPayments.Add(pInstrumentDate);
            objColPayments.Add(pInstrumentDetails);
            objColPayments.Add(pRowIDcol);
            // The comment and segment columns follow RowId. Their field names therefore also
            // become columns of the payments DataTable.
            objColPayments.AddRange(objGridController.CreateCommentsGrid());
            objColPayments.AddRange(objGridController.CreateSegmentsGrid());
            this.tbPayments.Controls.Add(gridPayments);

            gviewPayments = new DevExpress.XtraGrid.Views.Grid.GridView();

            // The view is set as MainView before its columns are added further down.
            gridPayments.MainView = gviewPayments;
            gviewPayments.OptionsView.ShowFooter = true;
            // With this false, an edited row is not moved to its new sorted position at once.
            gviewPayments.OptionsBehavior.ImmediateUpdateRowPosition = false;

            gviewPayments.OptionsFilter.AllowFilterEditor = false;
            // A new-item row at the bottom, with AllowAddRows, is how users add payment lines.
            gviewPayments.OptionsView.NewItemRowPosition = NewItemRowPosition.Bottom;
            gviewPayments.OptionsView.ShowGroupPanel = false;
            // Columns keep their own widths and the grid scrolls horizontally instead of squeezing
            // them to fit.
            gviewPayments.OptionsView.ColumnAutoWidth = false;
            gviewPayments.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            gviewPayments.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;

            gviewPayments.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            // Column moving is disabled, so the visible order stays the order of objColPayments.
            gviewPayments.OptionsCustomization.AllowColumnMoving = false;
            gviewPayments.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 10F);
            gviewPayments.Columns.AddRange(objColPayments.ToArray());


            // The Delete-key handler is shared with the receipts grid.
            gridPayments.ProcessGridKey += GridJournal_ProcessGridKey;

        }
        #endregion

        /// <summary>
        /// Runs after the constructor, so both column lists are populated before the DataTables are
        /// built from them.
        /// </summary>
        private void FrmMaterialReceipts_Load(object sender, EventArgs e)
        {
            gviewReceipts.OptionsBehavior.ImmediateUpdateRowPosition = false;
            CreateGridColumnsForReceipts();
            CreateGridColumnsForPayments();
            LoadFrom();
        }

        #region Grid Payments Data Columns
        /// <summary>
        /// Adds one DataColumn per grid column, named by its FieldName and typed as string, because
        /// no type is given. For example, the table gets AI, Amt, INO, ID, IDetails and RowId, then
        /// the controller's columns. Two grid columns with the same field name would make Add
        /// throw.
        /// </summary>
        private void CreateGridColumnsForPayments()
        {
            DataTable dt = new DataTable("Payments");
            for (int i = 0; i < objColPayments.Count; i++)
            {
                dt.Columns.Add(new DataColumn(objColPayments[i].FieldName));
            }
            // Binding this empty table is what gives the grid rows to add and edit.
            gridPayments.DataSource = dt;
        }
        #endregion

        #region Grid Receipts Data Columns
        /// <summary>
        /// Builds the receipts table the same way, in objCol order, starting PI, PB, MRP, C, S, UOM
        /// and so on.
        /// </summary>
        private void CreateGridColumnsForReceipts()
        {
            DataTable dt = new DataTable("Receipts");
            for (int i = 0; i < objCol.Count; i++)
            {
                dt.Columns.Add(new DataColumn(objCol[i].FieldName));
            }
            gridReceipts.DataSource = dt;
        }
        #endregion

        /// <summary>
        /// Sets up the header. It hides both voucher series editors and fills the six header
        /// lookups.
        /// </summary>
        private void LoadFrom()
        {
            lueVSeries.Visible = false;
            // txtVS is hidden but stays enabled and editable and still holds the series. CheckView
            // reads its text, so the series check passes while it is invisible.
            txtVS.Visible = false;
            txtVS.Enabled = true;
            txtVS.ReadOnly = false;
            // Each call receives a different target editor with the same code 1002 and TransType.
            // What each editor gets is decided by the controller.
            objTransactionController.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1002, lueBranch, TransType);
            objTransactionController.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1002, lueCurrency, TransType);
            objTransactionController.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1002, lueSupplier, TransType);
            objTransactionController.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1002, lueLocation, TransType);
            objTransactionController.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1002, lueExecutive, TransType);
            objTransactionController.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1002, luePriceList, TransType);

            txtVS.Text = VSeries;

            txtVS.Enabled = true;
            // Keeps the combo's text equal to txtVS, so both series editors show the same series.
            lueVSeries.Text = VSeries;
        }




        #region Columns creation for grid
        /// <summary>
        /// Defines the receipt-line columns, many hidden by default. It appends the controller's
        /// comment and segment columns, creates the view on the Receipts tab, wires its events and
        /// loads the lookup repositories. It must run before CreateGridColumnsForReceipts, which
        /// reads objCol.
        /// </summary>
        private void createGridReceipts()
        {

            //PO NO
            PONO.Caption = "PO No";
            PONO.FieldName = "PONO";
            PONO.Visible = false;

            //ProductID
            productcol.Caption = "Product*";
            productcol.FieldName = "PI";
            productcol.ColumnEdit = productcolRep;
            productcolRep.NullText = "Select";
            productcol.Visible = true;
            // VisibleIndex 0 makes Product the first visible column.
            productcol.VisibleIndex = 0;


            productbatchcol.Caption = "Product Batch";
            productbatchcol.FieldName = "PB";
            productbatchcol.ColumnEdit = productbatchcolRep;
            productbatchcolRep.NullText = "Select";
            productbatchcol.Visible = false;
            productbatchcol.VisibleIndex = 1;

            //MRP
            MRPcol.Caption = "MRP";
            MRPcol.FieldName = "MRP";
            MRPcol.ColumnEdit = MRPcolRep;
            MRPcolRep.NullText = "0.00";
            MRPcol.Visible = false;
            MRPcolRep.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            MRPcol.AppearanceCell.Options.UseTextOptions = true;
            MRPcol.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            MRPcol.VisibleIndex = 2;

            Colourcol.Caption = "Colour";
            Colourcol.FieldName = "C";
            Colourcol.ColumnEdit = ColourcolRep;
            Colourcol.VisibleIndex = 1;
            Colourcol.Visible = false;

            Sizecol.Caption = "Size";
            Sizecol.FieldName = "S";
            Sizecol.Visible = false;
            Sizecol.ColumnEdit = SizecolRep;


            //UOM
            UOMcol.Caption = "UOM";
            UOMcol.FieldName = "UOM";
            UOMcol.ColumnEdit = UOMcolRep;
            UOMcol.Visible = false;


            AlternateUOMcol.Caption = "Alternate UOM";
            AlternateUOMcol.FieldName = "AUOM";
            AlternateUOMcol.ColumnEdit = AlternateUOMcolRep;
            AlternateUOMcol.Visible = false;

            //conversion
            conversioncol.Caption = "Conversion";
            conversioncol.FieldName = "Con";
            conversioncol.ColumnEdit = conversioncolRep;
            // Conversion, like the other numeric columns, shows 0.00 when empty and only accepts
            // numeric input.
            conversioncolRep.NullText = "0.00";
            conversioncolRep.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            conversioncolRep.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            conversioncolRep.Appearance.Options.UseTextOptions = true;
            conversioncol.Visible = false;

            //bincol
            bincol.Caption = "Bin*";
            bincol.FieldName = "B";
            bincol.ColumnEdit = bincolRep;

            //Ordered Qty
            OQty.Caption = "Ordered Qty ";
            OQty.FieldName = "OQty";
            OQty.ColumnEdit = OQtyRep;
            OQtyRep.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            OQtyRep.NullText = "0.00";
            OQtyRep.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            OQtyRep.Appearance.Options.UseTextOptions = true;
            // ReadOnly on the repository item stops in-cell editing of the ordered quantity.
            OQtyRep.ReadOnly = true;
            OQty.Visible = false;

            //Ordered Qty in SKU
            OQISKU.Caption = "Ordered QtyInSKU";
            OQISKU.FieldName = "OQtyInSKU";
            OQISKU.ColumnEdit = OQISKURep;
            OQISKURep.NullText = "0.00";
            OQISKURep.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            OQISKURep.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            OQISKURep.Appearance.Options.UseTextOptions = true;
            OQISKURep.ReadOnly = true;
            OQISKU.Visible = false;

            //Pending Qty
            PQty.Caption = "Pending Qty";
            PQty.FieldName = "PQty";
            PQty.ColumnEdit = PQtyRep;
            PQtyRep.NullText = "0.00";
            // The pending quantity is read-only in the cell, like the ordered quantities.
            PQtyRep.ReadOnly = true;
            PQty.Visible = false;
            PQtyRep.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            PQtyRep.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            PQtyRep.Appearance.Options.UseTextOptions = true;

            //Pending Qty in SKU
            PQtyInSKU.Caption = "Pending QtyInSKU";
            PQtyInSKU.FieldName = "PQtyInSKU";
            PQtyInSKU.ColumnEdit = PQtyInSKURep;
            PQtyInSKURep.NullText = "0.00";
            PQtyInSKURep.ReadOnly = true;
            PQtyInSKU.Visible = false;
            PQtyInSKURep.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            PQtyInSKURep.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            PQtyInSKURep.Appearance.Options.UseTextOptions = true;

            //quantitycol
            quantitycol.Caption = "Quantity*";
            quantitycol.FieldName = "Qty";
            quantitycol.ColumnEdit = quantitycolRep;
            quantitycolRep.NullText = "0.00";
            quantitycolRep.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            quantitycolRep.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            quantitycolRep.Appearance.Options.UseTextOptions = true;



            //quantityinSkucol
            quantityinSkucol.Caption = "Quantity In SKU";
            quantityinSkucol.FieldName = "QtyInSKU";
            quantityinSkucol.ColumnEdit = quantityinSkucolRep;
            quantityinSkucolRep.NullText = "0.00";
            quantityinSkucolRep.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            quantityinSkucolRep.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            quantityinSkucolRep.Appearance.Options.UseTextOptions = true;
            quantityinSkucol.Visible = false;

            freeuomcol.Caption = "Free UOM *";
            freeuomcol.FieldName = "FUOM";
            freeuomcol.ColumnEdit = freeuomcolRep;

            //freequantitycol
            freequantitycol.Caption = "Free Quantity";
            freequantitycol.FieldName = "FQty";
            freequantitycol.ColumnEdit = freequantitycolRep;
            freequantitycolRep.NullText = "0.00";
            freequantitycolRep.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            freequantitycolRep.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            freequantitycolRep.Appearance.Options.UseTextOptions = true;

            //freequantityinSkucol
            freequantityinSkucol.Caption = "Free Quantity In SKU";
            freequantityinSkucol.FieldName = "FQtyInSKU";
            freequantityinSkucol.ColumnEdit = freequantityinSkucolRep;
            freequantityinSkucolRep.NullText = "0.00"; freequantityinSkucolRep.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            freequantityinSkucolRep.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            freequantityinSkucolRep.Appearance.Options.UseTextOptions = true;
            freequantityinSkucol.Visible = false;




            PLscOL.Caption = "PriceLists";
            PLscOL.FieldName = "PL";




            //Serial No
            SNocol.Caption = "Serial No";
            SNocol.FieldName = "SNo";
            SNocol.Visible = false;

            //rate
            ratecol.Caption = "Rate*";
            ratecol.FieldName = "R";
            ratecol.ColumnEdit = ratecolRep;
            ratecolRep.NullText = "0.00";
            ratecolRep.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            ratecolRep.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ratecolRep.Appearance.Options.UseTextOptions = true;

            //gross
            grosscol.Caption = "Gross*";
            grosscol.FieldName = "G";
            grosscol.ColumnEdit = grosscolRep;
            grosscolRep.NullText = "0.00";
            grosscolRep.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            grosscolRep.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            grosscolRep.Appearance.Options.UseTextOptions = true;
            // Gross is read-only in the cell. Users type the quantity and the rate instead.
            grosscolRep.ReadOnly = true;

            //RowId
            RowIDcol.Caption = "RowID";
            RowIDcol.FieldName = "RowId";
            RowIDcol.Visible = true;

            TRowId.Caption = "TRowId";
            TRowId.FieldName = "TRowId";
            TRowId.Visible = false;


            // The Add order sets column order in both the grid and its DataTable, with RowId last
            // before the controller's comment and segment columns. Inserting a column here shifts
            // both.
            objCol.Add(productcol);
            objCol.Add(productbatchcol);
            objCol.Add(MRPcol);
            objCol.Add(Colourcol);
            objCol.Add(Sizecol);
            objCol.Add(UOMcol);
            objCol.Add(AlternateUOMcol);
            objCol.Add(conversioncol);
            objCol.Add(bincol);
            objCol.Add(quantitycol);
            objCol.Add(quantityinSkucol);

            objCol.Add(freeuomcol);
            objCol.Add(freequantitycol);
            objCol.Add(freequantityinSkucol);
            objCol.Add(SNocol);
            objCol.Add(ratecol);
            objCol.Add(grosscol);
            objCol.Add(netcol);
            objCol.Add(RowIDcol);

            objCol.AddRange(objGridController.CreateCommentsGrid());
            objCol.AddRange(objGridController.CreateSegmentsGrid());
            this.tbReceipts.Controls.Add(gridReceipts);

            // The view is created after the grid is added to the tab page and before its options
            // are set.
            gviewReceipts = new DevExpress.XtraGrid.Views.Grid.GridView();

            gridReceipts.MainView = gviewReceipts;
            gviewReceipts.OptionsView.ShowFooter = true;
            gviewReceipts.OptionsBehavior.ImmediateUpdateRowPosition = false;

            gviewReceipts.OptionsFilter.AllowFilterEditor = false;
            gviewReceipts.OptionsView.NewItemRowPosition = NewItemRowPosition.Bottom;
            gviewReceipts.OptionsView.ShowGroupPanel = false;
            gviewReceipts.OptionsView.ColumnAutoWidth = false;
            gviewReceipts.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            gviewReceipts.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;

            gviewReceipts.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            gviewReceipts.OptionsCustomization.AllowColumnMoving = false;
            gviewReceipts.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 10F);

            // All columns are added in one call, once the view options are in place.
            gviewReceipts.Columns.AddRange(objCol.ToArray());

            // Routes the Delete key to the shared handler, so selected rows are removed from this
            // grid.
            gridReceipts.ProcessGridKey += new KeyEventHandler(GridJournal_ProcessGridKey);


            gviewReceipts.CustomColumnDisplayText += GviewReceipts_CustomColumnDisplayText;
            // Fills each in-cell lookup from the master data list. Each call targets a different
            // repository item with code 1002 and TransType.
            objTransactionController.loadMasterRepositoryItemLookUpEdit(FrmMainForm.lstMDEnt, 1002, productcolRep, TransType);
            objTransactionController.loadMasterRepositoryItemLookUpEdit(FrmMainForm.lstMDEnt, 1002, productbatchcolRep, TransType);
            objTransactionController.loadMasterRepositoryItemLookUpEdit(FrmMainForm.lstMDEnt, 1002, ColourcolRep, TransType);
            objTransactionController.loadMasterRepositoryItemLookUpEdit(FrmMainForm.lstMDEnt, 1002, UOMcolRep, TransType);
            objTransactionController.loadMasterRepositoryItemLookUpEdit(FrmMainForm.lstMDEnt, 1002, freeuomcolRep, TransType);
            objTransactionController.loadMasterRepositoryItemLookUpEdit(FrmMainForm.lstMDEnt, 1002, AlternateUOMcolRep, TransType);
            objTransactionController.loadMasterRepositoryItemLookUpEdit(FrmMainForm.lstMDEnt, 1002, SizecolRep, TransType);
            objTransactionController.loadMasterRepositoryItemLookUpEdit(FrmMainForm.lstMDEnt, 1002, bincolRep, TransType);
            objTransactionController.loadMasterRepositoryItemLookUpEdit(FrmMainForm.lstMDEnt, 1002, PLscOLRep, TransType);

        }
        #endregion


        private void GviewReceipts_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column.FieldName == "RowId")
            {
                e.DisplayText = Guid.NewGuid().ToString();
            }
        }
        /// <summary>
        /// Shared by both grids. On Delete it removes every selected row in the grid's focused view
        /// and marks the key handled so the grid does not process it further. Other keys pass
        /// through unchanged.
        /// </summary>
        private void GridJournal_ProcessGridKey(object sender, KeyEventArgs e)
        {
            GridView View = (sender as GridControl).FocusedView as GridView;
            if (e.KeyData == Keys.Delete)
            {
                View.DeleteSelectedRows();
                e.Handled = true;
            }
        }

        /// <summary>
        /// These list builders return a new list on each call, so callers can change a list without
        /// affecting the form.
        /// </summary>
        public List<LabelControl> VoucherLables()
        {
            return new List<LabelControl>
            {
                lblVNo,

            };
        }

        /// <summary>
        /// Lines up by index with GIlistControls. Both return 12 items in the same order, so label
        /// i names control i, ending with lblSelectOrdType and cmbOrdType.
        /// </summary>
        public List<LabelControl> GIlistLables()
        {
            return new List<LabelControl>
            {
                lblDate, lblBranch, lblCurrency, lblExchangeRate, lblSupplier, lblBillref, lblRefbilldate, lblLoc, lblExecutive, lblPriceList, lblRemarks, lblSelectOrdType
            };

        }

        /// <summary>
        /// Same as GIlistLables without lblSelectOrdType, so it holds 11 labels.
        /// </summary>
        public List<LabelControl> GIHidelistLables()
        {
            return new List<LabelControl>
            {
                lblDate, lblBranch, lblCurrency, lblExchangeRate, lblSupplier, lblBillref, lblRefbilldate, lblLoc, lblExecutive, lblPriceList, lblRemarks
            };

        }


        /// <summary>
        /// Ten labels that pair by index with the ten editors from OIlistControls.
        /// </summary>
        public List<LabelControl> OIlistLables()
        {
            return new List<LabelControl>
            {
                lblOI1,lblOI2,lblOI3,lblOI4,lblOI5,lblOI6,lblOI7,lblOI8,lblOI9,lblOI10
            };
        }
        /// <summary>
        /// Pairs by index with SegmentslistControls: division, department, project, profit center,
        /// cost center.
        /// </summary>
        public List<LabelControl> SegmentslistLables()
        {
            return new List<LabelControl>
            {
                lblDiv, lblDept, lblPro, lblPC, lblCC
            };
        }
        /// <summary>
        /// Header input editors in the same order as the labels from GIlistLables.
        /// </summary>
        public List<Control> GIlistControls()
        {
            return new List<Control>
            {
                dateEdit,lueBranch,lueCurrency,txtExchangeRate,lueSupplier,txtBillref,dtpRefBillDate,lueLocation,lueExecutive,luePriceList,memoRemarks,cmbOrdType
            };

        }

        /// <summary>
        /// Other-info editors 1 to 10, in label order.
        /// </summary>
        public List<Control> OIlistControls()
        {
            return new List<Control>
            {
                txtEdOther1,txtEdOther2,txtEdOther3,txtEdOther4,txtEdOther5,txtEdOther6,txtEdOther7,txtEdOther8,txtEdOther9,txtEdOther10
            };
        }
        /// <summary>
        /// Segment lookups, in the same order as SegmentslistLables.
        /// </summary>
        public List<Control> SegmentslistControls()
        {
            return new List<Control>
            {
                lueDiv,lueDept,luePro,luePC,lueCC

            };
        }
        #region ViewMode
        /// <summary>
        /// The flow is CheckView, then GetViewData. Only when both return true are Save disabled,
        /// Edit enabled and ViewMode applied. The result of CheckView is stored in check.
        /// </summary>
        private void btnView_Click(object sender, EventArgs e)
        {
            check = CheckView();
            if (check == true)
            {
                var getData = GetViewData();
                if (getData == true)
                {
                    tbtnSave.Enabled = false;
                    btnEdit.Enabled = true;
                    // ViewMode resets check to false and sets IsUpdate as well, so the assignment
                    // after it repeats that state.
                    ViewMode();

                    IsUpdate = true;
                }
            }
            else
            {
                return;
            }
        }

        /// <summary>
        /// Locks the voucher for viewing. It disables every header editor and the series combo,
        /// makes both grids read-only and blocks row deletion. It then passes "V" to the controller
        /// helpers for other info, toolbar buttons and segments.
        /// </summary>
        private void ViewMode()
        {
            dateEdit.Enabled = false;
            lueBranch.Enabled = false;
            txtExchangeRate.Enabled = false;
            lueCurrency.Enabled = false;
            lueExecutive.Enabled = false;
            lueSupplier.Enabled = false;
            lueLocation.Enabled = false;
            txtBillref.Enabled = false;
            luePriceList.Enabled = false;
            memoRemarks.Enabled = false;
            cmbOrdType.Enabled = false;
            lueVSeries.Enabled = false;
            gviewPayments.OptionsBehavior.ReadOnly = true;
            gviewPayments.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            dtpRefBillDate.Enabled = false;

            gviewReceipts.OptionsBehavior.ReadOnly = true;
            gviewReceipts.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            // Adding is also blocked for receipt lines. The payments grid only gets ReadOnly and
            // no delete above.
            gviewReceipts.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;

            IsUpdate = true;
            // Resetting check lets the dateEdit handlers react again.
            check = false;

            objTransactionController.ViewEditOtherInfo(txtEdOther1, txtEdOther2, txtEdOther3, txtEdOther4, txtEdOther5, txtEdOther6,
                                               txtEdOther7, txtEdOther8, txtEdOther9, txtEdOther10, "V");



            // The same mode letter "V" drives the toolbar, voucher number and view/edit button
            // states.
            objTransactionController.ViewEditButton(txtVNo, tbtnSave, tbtnClear, tbtnPrint, tbtnConfig, tbtnHelp, tbtnRefresh, tbtnSMS, btnView, btnEdit, "V");

            objTransactionController.ViewEditSegments(lueDiv, lueDept, luePro,
                                              luePC, lueCC, "V", TransType);
        }

        private bool GetViewData()
        {
            return true;
        }

        /// <summary>
        /// Returns false, with a message, when the voucher number or series text is empty. In that
        /// case Save is re-enabled and Edit disabled, and btnView_Click leaves the form as it was.
        /// </summary>
        private bool CheckView()
        {
            if (string.IsNullOrEmpty(txtVNo.Text) || string.IsNullOrEmpty(txtVS.Text))
            {
                tbtnSave.Enabled = true;
                btnEdit.Enabled = false;
                MessageBox.Show("Please Enter '" + lblVNo.Text + "' and '" + lblVNo.Text + "'", this.Text);
                return false;
            }
            bool status = false;
            if (true)
            {
                MessageBox.Show("Record Not Found");
                txtVNo.Text = "";
                txtVNo.Focus();
            }
            return status;
        }
        #endregion
        #region EditMode
        /// <summary>
        /// Shows a refusal message and changes no form state.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            MessageBox.Show("No Rights to Edit", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }

        /// <summary>
        /// Unlocks the editable parts of a viewed voucher. It leaves date, branch, currency and
        /// series disabled from ViewMode, makes the receipts grid fully editable and the payments
        /// grid writable, and passes "E" to the controller helpers.
        /// </summary>
        private void EditMode()
        {
            txtExchangeRate.Enabled = true;
            lueExecutive.Enabled = true;
            lueSupplier.Enabled = true;
            dtpRefBillDate.Enabled = true;
            txtBillref.Enabled = true;
            luePriceList.Enabled = true;
            memoRemarks.Enabled = true;
            cmbOrdType.Enabled = true;

            gviewReceipts.OptionsBehavior.ReadOnly = false;
            gviewReceipts.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            // Receipt lines regain add and delete. For payments only ReadOnly is reset below, so
            // the delete block set by ViewMode stays.
            gviewReceipts.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            IsUpdate = true;
            check = false;


            gviewPayments.OptionsBehavior.ReadOnly = false;
            objTransactionController.ViewEditOtherInfo(txtEdOther1, txtEdOther2, txtEdOther3, txtEdOther4, txtEdOther5, txtEdOther6,
                                               txtEdOther7, txtEdOther8, txtEdOther9, txtEdOther1, "E");


            objTransactionController.ViewEditButton(txtVNo, tbtnSave, tbtnClear, tbtnPrint, tbtnConfig, tbtnHelp, tbtnRefresh, tbtnSMS, btnView, btnEdit, "E");

            objTransactionController.ViewEditSegments(lueDiv, lueDept, luePro,
                                              luePC, lueCC, "E", TransType);
        }
        #endregion
        #region Insert Mode
        private void tbtnSave_Click(object sender, EventArgs e)
        {
            var gdUOM = (DataTable)gridReceipts.DataSource;
        }
        #endregion
        #region PostForem Laograph Save
        /// <summary>
        /// Flags a date change only while check is false. dateEdit_Leave then knows it has to
        /// validate.
        /// </summary>
        private void dateEdit_EditValueChanged(object sender, EventArgs e)
        {
            if (!check)
            {
                IsDateChange = true;

            }

        }
        #endregion
        #region POSTAR

        /// <summary>
        /// Checks a changed date when focus leaves. It is rejected if it falls before
        /// FrmLogin.StartDate or after FrmLogin.EndDate, or if GetDateLock returns false. On
        /// rejection, FinancialYearDateValidation is called on the editor and focus goes back to
        /// it.
        /// </summary>
        private void dateEdit_Leave(object sender, EventArgs e)
        {
            try
            {
                if (!(check))
                {
                    if ((IsDateChange))
                    {
                        // Only the date part is compared, so the time of day can't push a boundary
                        // date out. For example, a date one day before StartDate fails here.
                        if (this.dateEdit.DateTime.Date < FrmLogin.StartDate.Date)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("Please Enter Valid Date", TransType);
                            objFC.FinancialYearDateValidation(dateEdit);
                            dateEdit.Focus();
                            return;
                        }

                        // A date equal to EndDate passes. Only later dates fail.
                        if (this.dateEdit.DateTime.Date > FrmLogin.EndDate.Date)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("Please Enter Valid Date", TransType);
                            objFC.FinancialYearDateValidation(dateEdit);
                            dateEdit.Focus();
                            return;
                        }

                        // No message is shown on this branch; the editor is reset and refocused.
                        if (!(objTC.GetDateLock(dateEdit.DateTime.Date, FrmLogin.LogInRoleId, TransType)))
                        {
                            objFC.FinancialYearDateValidation(dateEdit);
                            dateEdit.Focus();
                            return;
                        }
                        // The flag is cleared only after all three checks pass. A rejected date
                        // stays flagged and is checked again on the next leave.
                        IsDateChange = false;
                    }

                }
            }
            catch (Exception ex)
            {
                ex.Message.ToString();
            }
        }

        #endregion

    }

}
