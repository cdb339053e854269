/*
 * Drives a purchase order entry form whose header fields come from the designer and whose two
 * grids are built in code. The constructor builds the Orders and Payments grid columns. The Load
 * handler then binds each grid to a new DataTable whose columns are named after those grid
 * columns' field names. The View and Edit paths switch header controls, grids and toolbar buttons
 * between read-only and editable states through TransactionController helpers, passing "V" or "E".
 * The fields check and IsDateChange work together so that leaving the date editor validates the
 * date against the login's StartDate and EndDate and a role-based date lock.
 */
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using System.Linq;
using DevExpress.Utils;
using Newtonsoft.Json;
using Entities;
using KeyEventArgs = System.Windows.Forms.KeyEventArgs;

namespace BRAROLIO
{
    public partial class FrmPurchaseOrder : Form
    {
        #region Gobal Variables
        string strColumnName = string.Empty;
        string AccountType = "@DebtorAccount','@CreditorAccount";
        string MenuItemType = "Transactions";
        string MenuName = "Purchase Order";
        string VSeries = "PO";
        List<string> LstAccountIdValues = new List<string>();
        string BillType = "Accounts Payable";
        string RetriveBillType = "Accounts Receivable";
        /// <summary>
        /// Supplies the comment and segment column sets that are appended to both the Orders and
        /// Payments grids.
        /// </summary>
        GridController objGC = new GridController();
        string TransType = "Purchase Order";
        #endregion

        /// <summary>
        /// InitializeComponent must run first because the grid builders add their grids to the
        /// designer's tbOrders and tbPayments pages. Both builders must finish before Load, which
        /// reads objOrdCol and objPayCol.
        /// </summary>
        public FrmPurchaseOrder()
        {
            InitializeComponent();
            CreateOrdersGridColumns();
            CreatePaymentsGridColumns();
        }

        /// <summary>
        /// Sets up the payment columns, registers them in objPayCol, then puts gridPayments on the
        /// Payments tab with a new GridView as its main view. The FieldName values set here later
        /// become the DataTable column names in RetriveGridCols.
        /// </summary>
        void CreatePaymentsGridColumns()
        {
            accountcol.Caption = "Account *";
            accountcol.FieldName = "AI";
            accountcol.Visible = true;

            amountcol.Caption = "Amount*";
            amountcol.FieldName = "Amt";
            amountcol.ColumnEdit = repAmountcol;
            repAmountcol.NullText = "0.00";
            repAmountcol.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            amountcol.AppearanceCell.Options.UseTextOptions = true;
            amountcol.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
            amountcol.Visible = true;
            repAmountcol.ReadOnly = true;

            instrumentnocol.Caption = "Instrument No";
            instrumentnocol.FieldName = "INO";
            instrumentnocol.DisplayFormat.FormatType = FormatType.Numeric;
            instrumentnocol.DisplayFormat.FormatString = "c2";

            instrumentdatecol.Caption = "Instrument Date";
            instrumentdatecol.FieldName = "ID";
            instrumentdatecol.DisplayFormat.FormatType = FormatType.DateTime;
            instrumentdatecol.DisplayFormat.FormatString = "D";
            instrumentdatecol.Visible = true;

            instrumentdetailscol.Caption = "Instrument Details";
            instrumentdetailscol.FieldName = "IDetails";
            instrumentdetailscol.Visible = true;

            RRowIdcol.Caption = "RowID";
            RRowIdcol.FieldName = "RowId";
            RRowIdcol.Visible = false;

            // The order of these adds fixes both the grid column order and the DataTable column
            // order built at load.
            objPayCol.Add(accountcol);
            objPayCol.Add(amountcol);
            objPayCol.Add(instrumentnocol);
            objPayCol.Add(instrumentdatecol);
            objPayCol.Add(instrumentdetailscol);
            objPayCol.Add(RRowIdcol);
            // The comment and segment columns follow the fixed payment columns, so their positions
            // depend on how many columns GridController returns.
            objPayCol.AddRange(objGC.CreateCommentsGrid());
            objPayCol.AddRange(objGC.CreateSegmentsGrid());

            tbPayments.Controls.Add(gridPayments);
            // gviewPayments is created here, not in the designer, so any code touching it must run
            // after the constructor.
            gviewPayments = new GridView();
            gridPayments.MainView = gviewPayments;
            gviewPayments.OptionsView.ShowFooter = true;

            // New rows are not moved to their sorted position while being edited. Load sets this
            // flag again.
            gviewPayments.OptionsBehavior.ImmediateUpdateRowPosition = false;
            gviewPayments.OptionsFilter.AllowFilterEditor = false;
            gviewPayments.OptionsView.NewItemRowPosition = NewItemRowPosition.Bottom;
            gviewPayments.OptionsView.ShowGroupPanel = false;
            gviewPayments.OptionsView.ColumnAutoWidth = false;
            gviewPayments.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            gviewPayments.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            gviewPayments.HorzScrollVisibility = ScrollVisibility.Always;
            gviewPayments.OptionsCustomization.AllowColumnMoving = false;
            gviewPayments.Appearance.HeaderPanel.Font = new Font("Tahoma", 10);
            gviewPayments.Columns.AddRange(objPayCol.ToArray());
            // The Delete-key handler is shared with the Orders grid.
            gridPayments.ProcessGridKey += GridJournal_ProcessGridKey;
        }

        #region OrderItems Tab
        /// <summary>
        /// Builds the order line columns in the same way as the payments grid. It then fills the
        /// lookup editors for product, colour, size, UOM, alternate UOM and price list through
        /// objTC.
        /// </summary>
        void CreateOrdersGridColumns()
        {
            productcol.Caption = "Product *";
            productcol.FieldName = "PI";
            productcol.ColumnEdit = repProductcol;
            repProductcol.NullText = "Select";
            // Product, Colour, Size and UOM get explicit VisibleIndex values 0 to 3, so they lead
            // the visible columns whatever order they are added in.
            productcol.VisibleIndex = 0;
            productcol.Visible = true;

            Colourcol.Caption = "Colour ";
            Colourcol.FieldName = "C";
            Colourcol.ColumnEdit = repColourcol;
            repColourcol.NullText = "Select";
            Colourcol.VisibleIndex = 1;
            Colourcol.Visible = true;

            Sizecol.Caption = "Size ";
            Sizecol.FieldName = "S";
            Sizecol.ColumnEdit = repSizecol;
            repSizecol.NullText = "Select";
            Sizecol.VisibleIndex = 2;
            Sizecol.Visible = true;

            uomcol.Caption = "UOM";
            uomcol.FieldName = "UOM";
            uomcol.ColumnEdit = repUOMcol;
            repUOMcol.NullText = "Select";
            uomcol.Visible = true;
            uomcol.VisibleIndex = 3;

            // Alternate UOM, Conversion, Quantity In SKU and Price Lists are hidden. They still
            // exist as grid columns and as DataTable columns.
            AUOMCol.Caption = "Alternate UOM ";
            AUOMCol.FieldName = "AUOM";
            AUOMCol.ColumnEdit = repAUOMCol;
            repAUOMCol.NullText = "Select";
            AUOMCol.VisibleIndex = 4;
            AUOMCol.Visible = false;

            conversioncol.Caption = "Conversion";
            conversioncol.FieldName = "Con";
            conversioncol.ColumnEdit = repConversioncol;
            repConversioncol.NullText = "1.00";
            repConversioncol.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            conversioncol.AppearanceCell.Options.UseTextOptions = true;
            conversioncol.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
            conversioncol.Visible = false;
            repConversioncol.ReadOnly = true;

            quantitycol.Caption = "Quantity*";
            quantitycol.FieldName = "Qty";
            // Quantity's editor is not marked read-only, unlike Rate, Gross, Conversion and
            // Quantity In SKU. Of the numeric cells, only Quantity can be typed into in the grid.
            quantitycol.ColumnEdit = repQuantitycol;
            repQuantitycol.NullText = "0.0000";
            repQuantitycol.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            quantitycol.AppearanceCell.Options.UseTextOptions = true;
            quantitycol.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
            quantitycol.Visible = true;
            repConversioncol.ReadOnly = true;

            quantityinSKUcol.Caption = "Quantity In SKU";
            quantityinSKUcol.FieldName = "QtyInSKU";
            quantityinSKUcol.ColumnEdit = repQuantityinSKUcol;
            repQuantityinSKUcol.NullText = "0.0000";
            repQuantityinSKUcol.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            quantityinSKUcol.AppearanceCell.Options.UseTextOptions = true;
            quantityinSKUcol.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
            repQuantityinSKUcol.ReadOnly = true;
            quantityinSKUcol.Visible = false;

            PLCol.Caption = "Price Lists";
            PLCol.FieldName = "PL";
            PLCol.Visible = false;

            ratecol.Caption = "Rate";
            ratecol.FieldName = "R";
            ratecol.ColumnEdit = repRatecol;
            repRatecol.NullText = "0.00";
            repRatecol.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            ratecol.AppearanceCell.Options.UseTextOptions = true;
            ratecol.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
            repRatecol.ReadOnly = true;

            grosscol.Caption = "Gross";
            grosscol.FieldName = "G";
            grosscol.ColumnEdit = repGross;
            repGross.NullText = "0.00";
            repGross.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            grosscol.AppearanceCell.Options.UseTextOptions = true;
            grosscol.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
            repGross.ReadOnly = true;

            RowIdcol.Caption = "RowID";
            RowIdcol.FieldName = "RowId";
            RowIdcol.Visible = false;

            objOrdCol.Add(productcol);
            objOrdCol.Add(Colourcol);
            objOrdCol.Add(Sizecol);
            objOrdCol.Add(uomcol);
            objOrdCol.Add(AUOMCol);
            objOrdCol.Add(conversioncol);
            objOrdCol.Add(quantitycol);
            objOrdCol.Add(quantityinSKUcol);
            objOrdCol.Add(PLCol);
            objOrdCol.Add(ratecol);
            objOrdCol.Add(grosscol);
            objOrdCol.Add(netcol);
            objOrdCol.Add(RowIdcol);
            objOrdCol.AddRange(objGC.CreateCommentsGrid());
            objOrdCol.AddRange(objGC.CreateSegmentsGrid());

            // gridOrders comes from a field initializer, which runs before the constructor body,
            // so it already exists when it is added here.
            tbOrders.Controls.Add(gridOrders);
            gviewOrders = new GridView();
            gridOrders.MainView = gviewOrders;
            gviewOrders.OptionsView.ShowFooter = true;

            gviewOrders.OptionsBehavior.ImmediateUpdateRowPosition = false;
            gviewOrders.OptionsFilter.AllowFilterEditor = false;
            gviewOrders.OptionsView.NewItemRowPosition = NewItemRowPosition.Bottom;
            gviewOrders.OptionsView.ShowGroupPanel = false;
            gviewOrders.OptionsView.ColumnAutoWidth = false;
            gviewOrders.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            gviewOrders.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            gviewOrders.HorzScrollVisibility = ScrollVisibility.Always;
            gviewOrders.OptionsCustomization.AllowColumnMoving = false;
            gviewOrders.Appearance.HeaderPanel.Font = new Font("Tahoma", 10);
            gviewOrders.Columns.AddRange(objOrdCol.ToArray());
            gridOrders.ProcessGridKey += GridJournal_ProcessGridKey;
            // Only the Orders grid seeds new rows. The payments view gets no InitNewRow handler.
            gviewOrders.InitNewRow += GviewOrders_InitNewRow;

            // Each lookup repository item is filled by the same TransactionController call,
            // passing the main form's shared master list and this form's TransType.
            objTC.loadMasterRepositoryItemLookUpEdit(FrmMainForm.lstMDEnt, 1002, repProductcol, TransType);
            objTC.loadMasterRepositoryItemLookUpEdit(FrmMainForm.lstMDEnt, 1002, repColourcol, TransType);
            objTC.loadMasterRepositoryItemLookUpEdit(FrmMainForm.lstMDEnt, 1002, repAUOMCol, TransType);
            objTC.loadMasterRepositoryItemLookUpEdit(FrmMainForm.lstMDEnt, 1002, repUOMcol, TransType);
            objTC.loadMasterRepositoryItemLookUpEdit(FrmMainForm.lstMDEnt, 1002, repSizecol, TransType);
            objTC.loadMasterRepositoryItemLookUpEdit(FrmMainForm.lstMDEnt, 1002, repPLCol, TransType);
        }

        /// <summary>
        /// Gives each new order row a fresh GUID string as RowId and zeroes Qty, Rate and Gross.
        /// Columns are found by FieldName, so these strings must match the FieldName values set in
        /// CreateOrdersGridColumns.
        /// </summary>
        private void GviewOrders_InitNewRow(object sender, InitNewRowEventArgs e)
        {
            GridView newView = sender as GridView;
            newView.SetRowCellValue(e.RowHandle, newView.Columns["RowId"], Guid.NewGuid().ToString());
            newView.SetRowCellValue(e.RowHandle, newView.Columns["Qty"], decimal.Zero);
            newView.SetRowCellValue(e.RowHandle, newView.Columns["R"], decimal.Zero);
            newView.SetRowCellValue(e.RowHandle, newView.Columns["G"], decimal.Zero);
        }

        /// <summary>
        /// The sender is the GridControl, not a view, so the focused view is taken from it. This
        /// lets one handler serve both grids.
        /// </summary>
        private void GridJournal_ProcessGridKey(object sender, KeyEventArgs e)
        {
            GridView view = (sender as DevExpress.XtraGrid.GridControl).FocusedView as GridView;
            // Delete removes every selected row at once. Setting Handled stops the grid from also
            // processing the key itself.
            if (e.KeyData == Keys.Delete)
            {
                view.DeleteSelectedRows();
                e.Handled = true;
            }
        }
        #endregion
        #region Common Events
        /// <summary>
        /// Runs after the constructor, so both views already exist. It then binds fresh, empty
        /// tables to the grids.
        /// </summary>
        private void FrmPurchaseOrder_Load(object sender, EventArgs e)
        {
            gviewOrders.OptionsBehavior.ImmediateUpdateRowPosition = false;
            gviewPayments.OptionsBehavior.ImmediateUpdateRowPosition = false;
            RetriveGridCols();
        }

        /// <summary>
        /// Builds one DataTable per grid with a column for each entry in objOrdCol or objPayCol, in
        /// list order, and binds it as the grid's DataSource. For example, the Orders table starts
        /// with PI, C, S, UOM, AUOM, Con, Qty, followed by the remaining fields.
        /// </summary>
        void RetriveGridCols()
        {
            //Orders
            DataTable dtblOrders = new DataTable("Orders");
            for (int i = 0; i < objOrdCol.Count; i++)
            {
                // A DataColumn created with only a name has string as its DataType. Values such as
                // the decimal zeros set in GviewOrders_InitNewRow are therefore stored as text.
                dtblOrders.Columns.Add(new DataColumn(objOrdCol[i].FieldName));
            }
            gridOrders.DataSource = dtblOrders;

            //Payments
            DataTable dtblPayments = new DataTable("Payments");
            for (int i = 0; i < objPayCol.Count; i++)
            {
                dtblPayments.Columns.Add(new DataColumn(objPayCol[i].FieldName));
            }
            gridPayments.DataSource = dtblPayments;
        }
        #endregion

        #region View
        /// <summary>
        /// Runs CheckView, then GetViewData. Only when both pass does it lock the form through
        /// ViewMode, disable Save and enable Edit. Otherwise nothing changes beyond what CheckView
        /// already did.
        /// </summary>
        void btnView_Click(object sender, EventArgs e)
        {
            // check keeps CheckView's result until ViewMode resets it. While it is true, date
            // changes made during loading do not set IsDateChange.
            check = CheckView();
            if (check == true)
            {
                if (GetViewData())
                {
                    tbtnSave.Enabled = false;
                    btnEdit.Enabled = true;
                    ViewMode();
                    IsUpdate = true;
                }
            }
            else
                return;
        }

        /// <summary>
        /// Disables the header editors, transport fields and voucher series. It makes the Orders,
        /// Payments and terms grids read-only with row deletion off, then hands the other-info
        /// boxes, toolbar buttons and segment lookups to objTC with the "V" flag.
        /// </summary>
        void ViewMode()
        {
            dateEdit.Enabled = false;
            LUEBranch.Enabled = false;
            txtExchangeRate.Enabled = false;
            LUECurrency.Enabled = false;
            LUEExecutive.Enabled = false;
            LUESupplier.Enabled = false;
            txtBillref.Enabled = false;
            LUEPriceList.Enabled = false;
            memoRemarks.Enabled = false;
            txtLrno.Enabled = false;
            lrDate.Enabled = false;
            txtTranName.Enabled = false;
            txtOtherInfo1.Enabled = false;
            txtOtherInfo2.Enabled = false;
            txtOtherInfo3.Enabled = false;
            lueVSeries.Enabled = false;

            // Both ReadOnly and AllowDeleteRows are set because the Delete-key handler calls
            // DeleteSelectedRows directly.
            gviewOrders.OptionsBehavior.ReadOnly = true;
            gviewOrders.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;

            gviewPayments.OptionsBehavior.ReadOnly = true;
            gviewPayments.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;

            gviewTC.OptionsBehavior.ReadOnly = true;
            gviewTC.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            IsUpdate = true;
            // Resetting check re-arms date change tracking for later user edits.
            check = false;
            objTC.ViewEditOtherInfo(txtEdOther1, txtEdOther2, txtEdOther3, txtEdOther4, txtEdOther5, txtEdOther6, txtEdOther7, txtEdOther8, txtEdOther9, txtEdOther10, "V");
            objTC.ViewEditButton(txtVNo, tbtnSave, tbtnClear, tbtnPrint, tbtnConfig, tbtnHelp, tbtnRefresh, tbtnSMS, btnView, btnEdit, "V");
            objTC.ViewEditSegments(LUEDiv, LUEDep, LUEProject, LUEPC, LUECC, "V", TransType);
        }

        bool GetViewData()
        {
            return true;
        }

        /// <summary>
        /// When the voucher number or series box is empty, it re-enables Save, disables Edit,
        /// prompts with the voucher label text and returns false. When both are filled, it shows
        /// "Record Not Found", clears and focuses the number box, and returns the local flag.
        /// </summary>
        bool CheckView()
        {
            // Both txtVNo and txtVS must be non-empty. txtVS is read-only in the designer, so its
            // text has to be set from code.
            if (string.IsNullOrEmpty(txtVNo.Text) || string.IsNullOrEmpty(txtVS.Text))
            {
                tbtnSave.Enabled = true;
                btnEdit.Enabled = false;
                MessageBox.Show("Please Enter '" + lblVS.Text, this.Text);
                return false;
            }

            bool flag = false;
            if (flag == false)
            {
                MessageBox.Show("Record Not Found");
                txtVNo.Text = ""; txtVNo.Focus();
            }
            return flag;
        }
        #endregion
        #region Edit

        /// <summary>
        /// Shows an error box and leaves every control's state unchanged.
        /// </summary>
        void btnEdit_Click(object sender, EventArgs e)
        {
            MessageBox.Show("No Rights to Edit", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Re-enables the header, transport and other-info fields and clears ReadOnly on the three
        /// grids. It then calls the same objTC helpers as ViewMode with the "E" flag.
        /// </summary>
        void EditMode()
        {
            // Branch, currency and voucher series are not re-enabled here, and AllowDeleteRows is
            // not restored on the grids, so those keep whatever state ViewMode gave them.
            dateEdit.Enabled = true;
            txtExchangeRate.Enabled = true;
            LUEExecutive.Enabled = true;
            LUESupplier.Enabled = true;
            txtBillref.Enabled = true;
            LUEPriceList.Enabled = true;
            memoRemarks.Enabled = true;
            txtLrno.Enabled = true;
            lrDate.Enabled = true;
            txtTranName.Enabled = true;
            txtOtherInfo1.Enabled = true;
            txtOtherInfo2.Enabled = true;
            txtOtherInfo3.Enabled = true;

            gviewOrders.OptionsBehavior.ReadOnly = false;
            gviewPayments.OptionsBehavior.ReadOnly = false;
            gviewTC.OptionsBehavior.ReadOnly = false;
            IsUpdate = true;
            check = false;
            objTC.ViewEditOtherInfo((txtEdOther1), (txtEdOther2), (txtEdOther3), (txtEdOther4), (txtEdOther5), (txtEdOther6), (txtEdOther7), (txtEdOther8), (txtEdOther9), (txtEdOther10), "E");
            objTC.ViewEditButton(txtVNo,  tbtnSave, tbtnClear, tbtnPrint, tbtnConfig, tbtnHelp, tbtnRefresh, tbtnSMS, btnView, btnEdit, "E");
            objTC.ViewEditSegments(LUEDiv, LUEDep, LUEProject, LUEPC, LUECC, "E", TransType);
        }
        #endregion

        #region Save
        /// <summary>
        /// Recovers the Orders DataTable bound in RetriveGridCols. The cast relies on the
        /// DataSource still being that DataTable.
        /// </summary>
        void tbtnSave_Click(object sender, EventArgs e)
        {
            DataTable dtblOrders = (DataTable)gridOrders.DataSource;
        }
        #endregion
        #region LoadEntities
        /// <summary>
        /// Each of these accessors returns a new list on every call, so changing a returned list
        /// does not affect the form.
        /// </summary>
        public List<LabelControl> VoucherLables()
        {
            return new List<LabelControl>
            {
               lblVS,lblLrno,lblLrDate,lblTransName,lblOtherInfo1,lblOtherInfo2,lblOtherInfo3
            };
        }
        /// <summary>
        /// This label list and GIlistControls share the same order: date, branch, currency,
        /// exchange rate, supplier, bill ref, executive, price list, remarks. Index i of one
        /// matches index i of the other.
        /// </summary>
        public List<LabelControl> GIlistLables()
        {
            return new List<LabelControl>
            {
                lblDate, lblBranch, lblCurrency, lblExchangeRate, lblSupplier, lblBillref, lblExecutive, lblPriceList, lblRemarks
            };
        }
        /// <summary>
        /// Holds the same nine labels as GIlistLables, but with supplier and bill ref ahead of
        /// exchange rate. Index pairing with GIlistControls does not hold for positions 3 to 5.
        /// </summary>
        public List<LabelControl> GIHidelistLables()
        {
            return new List<LabelControl>
            {
                lblDate, lblBranch, lblCurrency, lblSupplier, lblBillref, lblExchangeRate, lblExecutive, lblPriceList, lblRemarks
            };
        }
        public List<LabelControl> OIlistLables()
        {
            return new List<LabelControl> { lblOI1, lblOI2, lblOI3, lblOI4, lblOI5, lblOI6, lblOI7, lblOI8, lblOI9, lblOI10 };
        }
        public List<LabelControl> SegmentslistLables()
        {
            return new List<LabelControl> { lblDiv, lblDept, lblPro, lblPC, lblCC };
        }
        /// <summary>
        /// Elements are returned as the base Control type, so callers must cast them to reach
        /// editor-specific properties.
        /// </summary>
        public List<Control> GIlistControls()
        {
            return new List<Control>
            { dateEdit, LUEBranch, LUECurrency, txtExchangeRate, LUESupplier, txtBillref, LUEExecutive, LUEPriceList, memoRemarks };
        }
        public List<Control> OIlistControls()
        {
            return new List<Control> { txtEdOther1, txtEdOther2, txtEdOther3, txtEdOther4, txtEdOther5, txtEdOther6, txtEdOther7, txtEdOther8, txtEdOther9, txtEdOther10 };
        }
        public List<Control> SegmentslistControls()
        {
            return new List<Control> { LUEDiv, LUEDep, LUEProject, LUEPC, LUECC };
        }
        #endregion
        #region Declarations

        #region Common
        /// <summary>
        /// The two grid controls are created at field initialization. gridTC and the three views
        /// are only declared here, and the views are assigned in the column builders.
        /// </summary>
        DevExpress.XtraGrid.GridControl gridOrders = new DevExpress.XtraGrid.GridControl(), gridPayments = new DevExpress.XtraGrid.GridControl(), gridTC;
        GridView gviewOrders, gviewPayments, gviewTC;

        GridColumn productcol = new GridColumn(), Colourcol = new GridColumn(), Sizecol = new GridColumn(), uomcol = new GridColumn(), AUOMCol = new GridColumn(), conversioncol = new GridColumn(), quantitycol = new GridColumn(), quantityinSKUcol = new GridColumn(), PLCol = new GridColumn(), ratecol = new GridColumn(), grosscol = new GridColumn(), netcol = new GridColumn(), RowIdcol = new GridColumn();
        RepositoryItemLookUpEdit repProductcol = new RepositoryItemLookUpEdit(), repColourcol = new RepositoryItemLookUpEdit(), repAUOMCol = new RepositoryItemLookUpEdit(), repUOMcol = new RepositoryItemLookUpEdit(), repSizecol = new RepositoryItemLookUpEdit(), repPLCol = new RepositoryItemLookUpEdit();
        RepositoryItemTextEdit repConversioncol = new RepositoryItemTextEdit(), repQuantitycol = new RepositoryItemTextEdit(), repQuantityinSKUcol = new RepositoryItemTextEdit(), repRatecol = new RepositoryItemTextEdit(), repGross = new RepositoryItemTextEdit();

        GridColumn accountcol = new GridColumn(), amountcol = new GridColumn(), instrumentnocol = new GridColumn(), instrumentdatecol = new GridColumn(), instrumentdetailscol = new GridColumn(), RRowIdcol = new GridColumn();
        RepositoryItemTextEdit repAmountcol = new RepositoryItemTextEdit();
        RepositoryItemDateEdit repInstrumentDateCol = new RepositoryItemDateEdit();

        GridColumn termtypecol = new GridColumn(), termcol = new GridColumn(), RRRowIdcol = new GridColumn();

        /// <summary>
        /// These lists are the single source for both the grid columns and the DataTable schema.
        /// </summary>
        List<GridColumn> objOrdCol = new List<GridColumn>(), objPayCol = new List<GridColumn>();

        #endregion

        #region Orders
        TransactionController objTC = new TransactionController();

        #endregion

        #region Entities
        List<LabelControl> lstl = new List<LabelControl>();
        List<Control> lstC = new List<Control>();

        List<LabelControl> Segmentslstl = new List<LabelControl>();
        List<Control> SegmentslstC = new List<Control>();

        List<LabelControl> OIlstl = new List<LabelControl>();
        List<Control> OIlstC = new List<Control>();

        TextEdit txt = new TextEdit();
        LookUpEdit cmb = new LookUpEdit();
        FeatureController objFC = new FeatureController();
        /// <summary>
        /// This flag is true only between a successful CheckView and ViewMode. While it is set, it
        /// suppresses date change tracking.
        /// </summary>
        bool check = false;
        bool IsUpdate = false;
        int VNumber;
        object strGridName;
        string ColumnName;
        bool checkRowDelete;
        /// <summary>
        /// Set by any date edit made while check is false, and cleared only after the date passes
        /// every validation in dateEdit_Leave.
        /// </summary>
        bool IsDateChange = false;
        #endregion
        #endregion
        #region Validations

        /// <summary>
        /// Only records that a change happened. Validation waits until focus leaves the editor.
        /// </summary>
        private void dateEdit_EditValueChanged(object sender, EventArgs e)
        {
            if (check == false)
                IsDateChange = true;
        }
        /// <summary>
        /// Validates a changed date in order: not before the login StartDate, not after EndDate,
        /// then not locked for the role. On the first failure it shows a message, calls
        /// FinancialYearDateValidation, refocuses and returns. IsDateChange stays true, so the next
        /// leave checks again.
        /// </summary>
        private void dateEdit_Leave(object sender, EventArgs e)
        {
            try
            {
                if (check == false && IsDateChange)
                {
                    // Comparison uses only the date part. A date on StartDate itself passes, and a
                    // date one day before it fails.
                    if (dateEdit.DateTime.Date < FrmLogin.StartDate.Date)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Please Enter Valid Date", TransType); objFC.FinancialYearDateValidation(dateEdit);
                        dateEdit.Focus(); return;
                    }
                    if (dateEdit.DateTime.Date > FrmLogin.EndDate.Date)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Please Enter Valid Date", TransType); objFC.FinancialYearDateValidation(dateEdit);
                        dateEdit.Focus(); return;
                    }
                    // The lock check runs only after the range checks pass, and it uses the login
                    // role and this form's TransType.
                    if (objTC.GetDateLock(dateEdit.DateTime.Date, FrmLogin.LogInRoleId, TransType) == false)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Date locked Please enter valid Date", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error); objFC.FinancialYearDateValidation(dateEdit);
                        dateEdit.Focus();
                        return;
                    }
                    // Reached only when all three checks pass, so an unchanged valid date is not
                    // checked again on later leaves.
                    IsDateChange = false;
                }
            }
            catch (Exception ex)
            {
                // The exception's message is read and discarded, so a failure inside validation
                // leaves the date and IsDateChange as they were.
                ex.Message.ToString();
            }
        }
        #endregion


       
    }
}
