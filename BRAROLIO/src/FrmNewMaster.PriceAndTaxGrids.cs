/*
 * Builds and runs the editable grids of the master-entry form: sales price, purchase price,
 * assigned tax rates and HSN tax types. It also holds digit-only key filters, a confirm-on-Escape
 * close and a ledger-group lookup. Each create method puts grid columns with repository editors
 * into the shared objCol list, adds them to a grid view, wires key and new-row handlers, and loads
 * lookup data through objTC or objMC. For the price grids, a retrieve step then builds a DataTable
 * from that same objCol, so DataTable column names equal the FieldNames. The grid key handlers
 * delete selected rows on Delete and, on Ctrl+N over a column with a Tag, open a nested
 * FrmNewMaster for that Tag as a modal dialog; they do nothing while IsDelete is set.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Entities;
using System.Transactions;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using System.Linq.Expressions;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views;
using DevExpress.XtraGrid.Registrator;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.Data;
using DevExpress.XtraGrid.Menu;
using DevExpress.Utils.Menu;

namespace BRAROLIO
{
    public partial class FrmNewMaster : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Lets through only control characters (such as Backspace) and digits; any other key is
        /// marked handled, so the text box never receives it. char.IsDigit also accepts non-ASCII
        /// Unicode decimal digits.
        /// </summary>
        private void txtVNumber_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// Shows the ren dialog modally and reloads rename data through GetRenames only after the
        /// dialog closes, so changes made in it are picked up.
        /// </summary>
        private void RightClikRename(object sender, EventArgs e)
        {
            ren.ShowDialog();
            GetRenames();
        }
        /// <summary>
        /// On right-click, pops up cmCreateMasters at the click point, which MouseEventArgs gives
        /// relative to the lookup editor. It stores the clicked editor in objLUE, replacing the
        /// previous one. Other buttons do nothing.
        /// </summary>
        private void LueIntRate_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                cmCreateMasters.Show(sender as DevExpress.XtraEditors.LookUpEdit, new Point(e.X, e.Y));

                objLUE = sender as DevExpress.XtraEditors.LookUpEdit;
                return;
            }
        }

        #region -- Retailer Price --
        /// <summary>
        /// Builds the sales price grid: Sales Rate (Ra), WEF date (We), Inclusive check (In), a
        /// hidden UOM lookup (Uo) and MRP, each with its own repository editor. The columns are
        /// collected in objCol and added to gridViewSalesPrice. RetrieveGridSalesprice then turns
        /// that same list into the bound DataTable.
        /// </summary>
        private void createGridSalesprice()
        {
            DevExpress.XtraGrid.Columns.GridColumn Salesrate = new DevExpress.XtraGrid.Columns.GridColumn();
            DevExpress.XtraGrid.Columns.GridColumn effdate = new DevExpress.XtraGrid.Columns.GridColumn();
            DevExpress.XtraGrid.Columns.GridColumn inclusive = new DevExpress.XtraGrid.Columns.GridColumn();
            DevExpress.XtraGrid.Columns.GridColumn Uoms = new DevExpress.XtraGrid.Columns.GridColumn();
            DevExpress.XtraGrid.Columns.GridColumn SMrp = new DevExpress.XtraGrid.Columns.GridColumn();

            DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit UomLookUp = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkInclusive = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            DevExpress.XtraEditors.Repository.RepositoryItemDateEdit RIdteffDate = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            DevExpress.XtraEditors.Repository.RepositoryItemTextEdit SRrate = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            DevExpress.XtraEditors.Repository.RepositoryItemTextEdit SMrprate = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            // objCol is a shared field; this replaces whatever list an earlier create method left
            // there, and RetrieveGridSalesprice reads it at the end of this method.
            objCol = new List<DevExpress.XtraGrid.Columns.GridColumn>();

            Salesrate.Caption = "Sales Rate";
            Salesrate.FieldName = "Ra";
            Salesrate.ColumnEdit = SRrate;
            Salesrate.Visible = true;
            Salesrate.Width = 110;

            effdate.Caption = "WEF";
            effdate.FieldName = "We";
            effdate.ColumnEdit = RIdteffDate;
            effdate.Visible = true;
            effdate.Width = 110;

            inclusive.Caption = "Inclusive";
            inclusive.FieldName = "In"; ;
            inclusive.ColumnEdit = chkInclusive;
            inclusive.Visible = true;

            Uoms.Caption = "UOM";
            Uoms.FieldName = "Uo";
            // On Ctrl+N, the key handler passes this Tag to a new FrmNewMaster; columns without a
            // Tag open no form. UomLookUp gets the same Tag, and its Name equals the column's
            // FieldName.
            Uoms.Tag = 130005;
            UomLookUp.Tag = 130005;
            UomLookUp.Name = "Uo";
            Uoms.ColumnEdit = UomLookUp;
            // The UOM column is hidden but stays in objCol, so the DataTable still gets a Uo
            // column and InitNewRow can still fill it.
            Uoms.Visible = false;

            SMrp.Caption = "MRP";
            SMrp.FieldName = "MRP";
            SMrp.ColumnEdit = SMrprate;
            SMrp.Visible = true;
            SMrp.Width = 100;


            objCol.Add(Salesrate);
            objCol.Add(effdate);
            objCol.Add(inclusive);
            objCol.Add(Uoms);
            objCol.Add(SMrp);

            // Both rate editors are handed to objTC, so the user's decimal round-off setting
            // reaches the Sales Rate and MRP columns alike.
            objTC.GetUserSetDecimalRoundOffValueForGrid(SRrate);
            objTC.GetUserSetDecimalRoundOffValueForGrid(SMrprate);

            gridPurchasePrice.Visible = true;
            gridViewSalesPrice.Columns.AddRange(objCol.ToArray());
            gridViewSalesPrice.IndicatorWidth = 35;
           
            // Fills the UOM lookup editor from FrmMainForm.lstMDEnt for UITypes.UOM, with the
            // form's MasterType passed as text.
            objTC.loadMasterRepositoryItemLookUpEdit(FrmMainForm.lstMDEnt, (int)UITypes.UOM, UomLookUp, MasterType.ToString());
            objTC.GetUserDateFormatForGrid(RIdteffDate);
            // The key handler is attached to the grid control, not the view, and acts on whichever
            // view is focused in it.
            gridPurchasePrice.ProcessGridKey += new KeyEventHandler(gridPurchasePrice_ProcessGridKey);
            // Every new row gets defaults from gridViewSalesPrice_InitNewRow before the user types
            // anything.
            gridViewSalesPrice.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(gridViewSalesPrice_InitNewRow);
            gridViewSalesPrice.BestFitColumns();

            // Must run now, while objCol still holds these five columns; if another create method
            // ran first, the table would get that method's columns.
            RetrieveGridSalesprice();
        }
        /// <summary>
        /// Fills a freshly added sales price row. WEF becomes today's date with a zero time part,
        /// from DateTime.Today, and the hidden UOM gets the string "-1". Columns are found by
        /// FieldName, so a FieldName renamed in createGridSalesprice needs the same change here.
        /// </summary>
        void gridViewSalesPrice_InitNewRow(object sender, DevExpress.XtraGrid.Views.Grid.InitNewRowEventArgs e)
        {
            DevExpress.XtraGrid.Views.Base.ColumnView view = sender as DevExpress.XtraGrid.Views.Base.ColumnView;
            view.SetRowCellValue(e.RowHandle, view.Columns["We"], DateTime.Today);
            view.SetRowCellValue(e.RowHandle, view.Columns["Uo"], "-1");
        }
        /// <summary>
        /// While IsDelete is true this does nothing, so the grid's default key handling applies.
        /// Delete removes every selected row of the focused view and marks the key handled, so the
        /// grid does not process it again. Ctrl+N is compared exactly, so Ctrl+Shift+N does not
        /// match. It acts only when the focused column has a non-empty Tag.
        /// </summary>
        private void gridPurchasePrice_ProcessGridKey(object sender, KeyEventArgs e)
        {
            if (!IsDelete)
            {
                DevExpress.XtraGrid.Views.Grid.GridView view = (sender as DevExpress.XtraGrid.GridControl).FocusedView as DevExpress.XtraGrid.Views.Grid.GridView;
                if (e.KeyData == Keys.Delete)
                {
                    view.DeleteSelectedRows();
                    e.Handled = true;
                }
                if (e.KeyData == (Keys.N | Keys.Control))
                {
                    if (view.FocusedColumn.Tag != null && !string.IsNullOrEmpty(view.FocusedColumn.Tag.ToString()))
                    {

                        // Detaches this handler while the modal child form is open and reattaches
                        // it after ShowDialog returns. The new delegate equals the attached one
                        // because it has the same target and method, so the removal finds it.
                        gridPurchasePrice.ProcessGridKey -= new KeyEventHandler(gridPurchasePrice_ProcessGridKey);

                        BRAROLIO.FrmNewMaster fMaster = new FrmNewMaster(view.FocusedColumn.Tag.ToString());
                        fMaster.ShowDialog();
                        e.Handled = true;


                        gridPurchasePrice.ProcessGridKey += new KeyEventHandler(gridPurchasePrice_ProcessGridKey);
                    }
                }
            }
        }
        /// <summary>
        /// Builds an empty DataTable with one column per objCol entry, named by FieldName, and
        /// binds it to gridsalesprice. In becomes Boolean and We becomes DateTime; every other
        /// column keeps the DataColumn default type, string. With the sales columns this gives Ra
        /// string, We DateTime, In Boolean, Uo string and MRP string.
        /// </summary>
        void RetrieveGridSalesprice()
        {
            // dt is a shared field; the new table replaces any earlier one.
            dt = new DataTable("gridsalesprice");
            for (int i = 0; i < objCol.Count; i++)
            {
                DataColumn col = new DataColumn();
                col.ColumnName = objCol[i].FieldName;
                if (objCol[i].FieldName == "In")
                {
                    col.DataType = System.Type.GetType("System.Boolean");
                }
                if (objCol[i].FieldName == "We")
                {
                    col.DataType = System.Type.GetType("System.DateTime");
                }
                dt.Columns.Add(col);
            }
            gridsalesprice.DataSource = dt;
        }
        #endregion
        #region -- Purchase Price --
        /// <summary>
        /// Builds the purchase price grid the same way as the sales grid: Purchase Rate (R), WEF
        /// (W), Inclusive (I) and a hidden UOM lookup (U) tagged for Ctrl+N. It then calls
        /// RetrieveGridPurchaseprice to bind a matching DataTable. There is no MRP column here, so
        /// only one rate editor gets the round-off setting.
        /// </summary>
        private void createGridPurchaseprice()
        {

            DevExpress.XtraGrid.Columns.GridColumn Purchaserate = new DevExpress.XtraGrid.Columns.GridColumn();
            DevExpress.XtraGrid.Columns.GridColumn effdate = new DevExpress.XtraGrid.Columns.GridColumn();
            DevExpress.XtraGrid.Columns.GridColumn inclusive = new DevExpress.XtraGrid.Columns.GridColumn();
            DevExpress.XtraGrid.Columns.GridColumn Uoms = new DevExpress.XtraGrid.Columns.GridColumn();

            DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit UomLookUp = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkInclusive = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            DevExpress.XtraEditors.Repository.RepositoryItemDateEdit RIdteffDate = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            DevExpress.XtraEditors.Repository.RepositoryItemTextEdit rate = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            objCol = new List<DevExpress.XtraGrid.Columns.GridColumn>();

            Purchaserate.Caption = "Purchase Rate";
            Purchaserate.FieldName = "R";
            Purchaserate.ColumnEdit = rate;
            Purchaserate.Visible = true;
            Purchaserate.Width = 110;


            effdate.Caption = "WEF";
            effdate.FieldName = "W";
            effdate.ColumnEdit = RIdteffDate;
            effdate.Visible = true;
            effdate.Width = 110;

            inclusive.Caption = "Inclusive";
            inclusive.FieldName = "I"; ;
            inclusive.ColumnEdit = chkInclusive;
            inclusive.Visible = true;
           

            Uoms.Caption = "UOM";
            Uoms.FieldName = "U";
            Uoms.Tag = 130005;
            UomLookUp.Tag = 130005;
            UomLookUp.Name = "U";
            Uoms.ColumnEdit = UomLookUp;
            Uoms.Visible = false;


            
            objCol.Add(Purchaserate);
            objCol.Add(effdate);
            objCol.Add(inclusive);
            objCol.Add(Uoms);
          

            objTC.GetUserSetDecimalRoundOffValueForGrid(rate);

            gridPurchasePrice.Visible = true;
            gridViewPurchaseprice.Columns.AddRange(objCol.ToArray());
            gridViewPurchaseprice.IndicatorWidth = 35;
            // New rows are filled by GridViewPurchaseprice_InitNewRow.
            gridViewPurchaseprice.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(GridViewPurchaseprice_InitNewRow);
            objTC.loadMasterRepositoryItemLookUpEdit(FrmMainForm.lstMDEnt, (int)UITypes.UOM, UomLookUp, MasterType.ToString());
            objTC.GetUserDateFormatForGrid(RIdteffDate);
            gridPurchasePrice.ProcessGridKey += new KeyEventHandler(gridPurchasePrice_ProcessGridKey);
            gridViewPurchaseprice.BestFitColumns();

            // This reads objCol, so it has to stay directly after the columns above are built.
            RetrieveGridPurchaseprice();

        }
        /// <summary>
        /// Defaults a new purchase row: W to today's date and U to the string "-1". The column
        /// names must match the FieldNames set in createGridPurchaseprice.
        /// </summary>
        void GridViewPurchaseprice_InitNewRow(object sender, InitNewRowEventArgs e)
        {
            DevExpress.XtraGrid.Views.Base.ColumnView view = sender as DevExpress.XtraGrid.Views.Base.ColumnView;
            view.SetRowCellValue(e.RowHandle, view.Columns["W"], DateTime.Today);
            view.SetRowCellValue(e.RowHandle, view.Columns["U"], "-1");
        }
        void RetrieveGridPurchaseprice()
        {
            dt = new DataTable("gridPurchasePrice");
            for (int i = 0; i < objCol.Count; i++)
            {
                DataColumn col = new DataColumn();
                col.ColumnName = objCol[i].FieldName;
                if (objCol[i].FieldName == "I")
                {
                    col.DataType = System.Type.GetType("System.Boolean");
                }
                if (objCol[i].FieldName == "W")
                {
                    col.DataType = System.Type.GetType("System.DateTime");
                }
                dt.Columns.Add(col);
            }
            gridPurchasePrice.DataSource = dt;
        }
        #endregion

        #region -- Assign Taxes --

        /// <summary>
        /// Rewrites the column header menu. Its default items are always cleared. Only when the
        /// clicked column has a non-empty Tag is that Tag kept in MasterMenuId and a single Create
        /// item added, so other columns get a menu with no items. Other menu types are left as the
        /// grid builds them.
        /// </summary>
        private void gcAssginTaxes_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            if (e.MenuType == GridMenuType.Column)
            {
                GridViewColumnMenu hMenu = e.Menu as GridViewColumnMenu;
                hMenu.Items.Clear();
                if (hMenu.Column != null && hMenu.Column.Tag != null && !string.IsNullOrEmpty(hMenu.Column.Tag.ToString()))
                {
                    MasterMenuId = hMenu.Column.Tag.ToString();

                    hMenu.Items.Clear();
                    hMenu.Items.Add(CreateCheckItemCreate("Create"));
                }
            }
        }
        /// <summary>
        /// Returns a menu item with the given caption that calls RightClikCreate when clicked.
        /// </summary>
        private DevExpress.Utils.Menu.DXMenuItem CreateCheckItemCreate(string caption)
        {
            return new DXMenuItem(caption, new EventHandler(RightClikCreate));
        }
        /// <summary>
        /// Opens a new FrmNewMaster for the Tag that gcAssginTaxes_PopupMenuShowing saved in
        /// MasterMenuId. It waits for that form to close, then calls RefreshInfo.
        /// </summary>
        private void RightClikCreate(object sender, EventArgs e)
        {
            FrmNewMaster objfnew = new FrmNewMaster(MasterMenuId);
            objfnew.ShowDialog();
            RefreshInfo();
        }

        /// <summary>
        /// On right-click, finds the view and the column under the pointer. If a column was hit, it
        /// hands the view, the column's AbsoluteIndex, the grid name, MasterType and
        /// lstComponentRenameEntity to ren.GridRenameArg. It also keeps the grid name and column
        /// caption in strGridName and strColumnName. A click outside any column leaves these fields
        /// unchanged.
        /// </summary>
        private void gcAssginTaxes_MouseUp(object sender, MouseEventArgs e)
        {
            DevExpress.XtraGrid.GridControl grid = sender as DevExpress.XtraGrid.GridControl;
            if (grid == null) return;
            if (e.Button == MouseButtons.Right)
            {

                DevExpress.XtraGrid.Views.Base.BaseView view = grid.GetViewAt(e.Location);

                DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = (view.CalcHitInfo(e.Location) as DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo);
                if (info != null && info.Column != null)
                {
                    ren.GridRenameArg(view as DevExpress.XtraGrid.Views.Grid.GridView, info.Column.AbsoluteIndex, grid.Name, MasterType.ToString(), lstComponentRenameEntity);
                    strGridName = grid.Name;
                    strColumnName = info.Column.Caption;
                }
            }
        }
        #endregion

        /// <summary>
        /// Lets through only key codes 48 to 57, the characters '0' to '9', and 8, Backspace.
        /// Because &amp;&amp; binds tighter than ||, the range test is one unit. Every other key,
        /// including control keys such as Ctrl+V, is marked handled and dropped.
        /// </summary>
        private void txtOnlyInt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar >= 48 && e.KeyChar <= 57 || e.KeyChar == 8)
            {

            }
            else
                e.Handled = true;
        }
        /// <summary>
        /// Escape with no modifier asks for confirmation. Yes closes the form and returns true, so
        /// the key is consumed. No, or any other key, goes on to the base implementation.
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (Control.ModifierKeys == Keys.None && keyData == Keys.Escape)
            {
                DialogResult dltRes = XtraMessageBox.Show("Do you want Exit", "Info", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                if (dltRes == DialogResult.Yes)
                {
                    this.Close();
                    return true;
                }
            }
            return base.ProcessDialogKey(keyData);
        }
        /// <summary>
        /// For get account's Type from AccountGroup
        /// </summary>
        private void lueGroup_EditValueChanged(object sender, EventArgs e)
        {
            // Runs only for ledger masters and only while chkIsGroup is visible. It looks up the
            // selected group's account type through objMC.GetAccountType.
            if (chkIsGroup.Visible && MasterType == (int)UITypes.LedgerMaster)
            {
                string strAccountType = string.Empty;
                strAccountType = objMC.GetAccountType(lueGroup.EditValue.ToString());

                // If the group has no type, the assign-type lookup is reset to its "Select" entry
                // and left editable. Otherwise the found type is selected and the lookup is
                // locked.
                if (string.IsNullOrEmpty(strAccountType))
                {
                    lueAssignType.EditValue = lueAssignType.Properties.GetKeyValueByDisplayText("Select");
                    lueAssignType.ReadOnly = false;
                }
                else
                {
                    // The type is turned into its display text and back into a key, so EditValue
                    // gets the lookup's own key value for that text.
                    lueAssignType.EditValue = lueAssignType.Properties.GetKeyValueByDisplayText(lueAssignType.Properties.GetDisplayText(strAccountType));
                    lueAssignType.ReadOnly = true;
                }
            }
        }

        /// <summary>
        /// Same digit-only filter as txtVNumber_KeyPress: control characters and digits pass, and
        /// everything else is dropped.
        /// </summary>
        private void txtCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        #region -- Assign Taxes --


        /// <summary>
        /// Builds the assigned taxes grid: a TaxRate lookup (TR) tagged for Ctrl+N and the header
        /// Create menu, a WEF date column and a hidden RowId. It attaches the handlers for keys,
        /// new rows and invalid rows. The tax rate lookup is loaded from lstMDEnt for
        /// UITypes.TaxRates before RetriveGridAssignTaxes runs.
        /// </summary>
        private void createAssignTaxesGrid()
        {
            DevExpress.XtraGrid.Columns.GridColumn TaxRates = new DevExpress.XtraGrid.Columns.GridColumn();
            DevExpress.XtraGrid.Columns.GridColumn wef = new DevExpress.XtraGrid.Columns.GridColumn();
            DevExpress.XtraGrid.Columns.GridColumn RowId = new DevExpress.XtraGrid.Columns.GridColumn();

            DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit TaxLookuprate = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            DevExpress.XtraEditors.Repository.RepositoryItemDateEdit RIdteffDate = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            objCol = new List<DevExpress.XtraGrid.Columns.GridColumn>();

            TaxRates.Caption = "TaxRate";
            TaxRates.FieldName = "TR";
            TaxRates.Tag = 110004;
            TaxLookuprate.Tag = 110004;
            TaxLookuprate.Name = "TR";
            TaxRates.ColumnEdit = TaxLookuprate;
            TaxRates.Visible = true;
            TaxRates.Width = 150;

            wef.Caption = "WEF";
            wef.FieldName = "wef";
            wef.ColumnEdit = RIdteffDate;
            wef.Visible = true;
            wef.Width = 120;

            RowId.Caption = "RowID";
            RowId.FieldName = "RowId";
            // RowId is hidden; it holds the per-row identifier that gvAssginTaxes_InitNewRow
            // generates.
            RowId.Visible = false;
            
            objCol.Add(TaxRates);
            objCol.Add(wef);
            objCol.Add(RowId);
        

            // Adding the grid control makes it a child of tpAssginTaxes; a WinForms control has
            // only one parent, so it leaves any container it was in.
            tpAssginTaxes.Controls.Add(gcAssginTaxes);
            gvAssginTaxes.Columns.AddRange(objCol.ToArray());
            gcAssginTaxes.ProcessGridKey += new KeyEventHandler(gcAssginTaxes_ProcessGridKey);
            gvAssginTaxes.IndicatorWidth = 35;
            gvAssginTaxes.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(gvAssginTaxes_InitNewRow);
            gvAssginTaxes.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(gvAssginTaxes_InvalidRowException);
            objTC.loadMasterRepositoryItemLookUpEdit(FrmMainForm.lstMDEnt, (int)UITypes.TaxRates, TaxLookuprate, MasterType.ToString());
            RetriveGridAssignTaxes();
            objTC.GetUserDateFormatForGrid(RIdteffDate);
            gvAssginTaxes.BestFitColumns();
        }

        /// <summary>
        /// Defaults a new tax row: WEF to today and RowId to a new GUID string. Each added row gets
        /// a distinct identifier, even when the same tax rate and date are entered twice.
        /// </summary>
        private void gvAssginTaxes_InitNewRow(object sender, InitNewRowEventArgs e)
        {
            DevExpress.XtraGrid.Views.Base.ColumnView view = sender as DevExpress.XtraGrid.Views.Base.ColumnView;
            view.SetRowCellValue(e.RowHandle, view.Columns["wef"], DateTime.Today);
            view.SetRowCellValue(e.RowHandle, view.Columns["RowId"], Guid.NewGuid().ToString());
        }

        #endregion
        #region -- Capital Details --

        /// <summary>
        /// Same Delete and Ctrl+N handling as gridPurchasePrice_ProcessGridKey, for the tax grid.
        /// The handler detaches itself from gcAssginTaxes while the child FrmNewMaster is open and
        /// reattaches afterwards.
        /// </summary>
        private void gcAssginTaxes_ProcessGridKey(object sender, KeyEventArgs e)
        {
            if (!IsDelete)
            {

                DevExpress.XtraGrid.Views.Grid.GridView view = (sender as DevExpress.XtraGrid.GridControl).FocusedView as DevExpress.XtraGrid.Views.Grid.GridView;
                if (e.KeyData == Keys.Delete)
                {
                    view.DeleteSelectedRows();
                    e.Handled = true;
                }
                if (e.KeyData == (Keys.N | Keys.Control))
                {
                    if (view.FocusedColumn.Tag != null && !string.IsNullOrEmpty(view.FocusedColumn.Tag.ToString()))
                    {

                        gcAssginTaxes.ProcessGridKey -= new KeyEventHandler(gcAssginTaxes_ProcessGridKey);

                        BRAROLIO.FrmNewMaster fMaster = new FrmNewMaster(view.FocusedColumn.Tag.ToString());
                        fMaster.ShowDialog();
                        e.Handled = true;


                        gcAssginTaxes.ProcessGridKey += new KeyEventHandler(gcAssginTaxes_ProcessGridKey);
                    }
                }
            }
        }

        /// <summary>
        /// When a tax row fails validation, the grid is told to ignore the failure instead of
        /// showing its error message.
        /// </summary>
        private void gvAssginTaxes_InvalidRowException(object sender, DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventArgs e)
        {
            e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.Ignore;
        }
        /// <summary>
        /// Numbers data rows in the row indicator starting from 1: handle 0 shows "1" and handle 4
        /// shows "5". Negative handles, which the grid uses for special rows such as group rows and
        /// the new-item row, keep their default text.
        /// </summary>
        private void gvAssignTaxes_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            if (e.RowHandle >= 0)
            {
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
        }
        /// <summary>
        /// Same Delete and Ctrl+N handling as the other grid key handlers. It works on the focused
        /// view of whichever grid control raised the event, and does nothing while IsDelete is set.
        /// </summary>
        private void gridJournal_ProcessGridKey(object sender, KeyEventArgs e)
        {
            if (!IsDelete)
            {

                DevExpress.XtraGrid.Views.Grid.GridView view = (sender as DevExpress.XtraGrid.GridControl).FocusedView as DevExpress.XtraGrid.Views.Grid.GridView;
                if (e.KeyData == Keys.Delete)
                {
                    view.DeleteSelectedRows();
                    e.Handled = true;
                }
                if (e.KeyData == (Keys.N | Keys.Control))
                {
                    if (view.FocusedColumn.Tag != null && !string.IsNullOrEmpty(view.FocusedColumn.Tag.ToString()))
                    {

                        gcAssginTaxes.ProcessGridKey -= new KeyEventHandler(gridJournal_ProcessGridKey);

                        BRAROLIO.FrmNewMaster fMaster = new FrmNewMaster(view.FocusedColumn.Tag.ToString());
                        fMaster.ShowDialog();
                        e.Handled = true;


                        gcAssginTaxes.ProcessGridKey += new KeyEventHandler(gridJournal_ProcessGridKey);
                    }
                }
            }
        }
        #endregion
        #region -- HSN Tax Type --
        /// <summary>
        /// Builds the HSN tax type grid: a Slab lookup (S), Value (V) and To Value (TV) text
        /// columns, TaxRate (TR) and CESS (CE) lookups both tagged for Ctrl+N, and a WEF date (W).
        /// It places the grid on tpHSNType, calls RetriveGridTypes and loads the slab list through
        /// objMC.LoadSlab. TR and CE are both filled from the same TaxRates master data.
        /// </summary>
        private void createTypeGrid()
        {
            
            DevExpress.XtraGrid.Columns.GridColumn Slab = new DevExpress.XtraGrid.Columns.GridColumn();
            DevExpress.XtraGrid.Columns.GridColumn Value = new DevExpress.XtraGrid.Columns.GridColumn();
            DevExpress.XtraGrid.Columns.GridColumn ToValue = new DevExpress.XtraGrid.Columns.GridColumn();
            DevExpress.XtraGrid.Columns.GridColumn EffectiveDate = new DevExpress.XtraGrid.Columns.GridColumn();
            DevExpress.XtraGrid.Columns.GridColumn TaxRates = new DevExpress.XtraGrid.Columns.GridColumn();
            DevExpress.XtraGrid.Columns.GridColumn Cesss = new DevExpress.XtraGrid.Columns.GridColumn();
            
            DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit SlabLookUp = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            DevExpress.XtraEditors.Repository.RepositoryItemTextEdit ValueLookUp = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            DevExpress.XtraEditors.Repository.RepositoryItemTextEdit ToValueLookUp = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit TaxLookup = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit CessLookup = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            DevExpress.XtraEditors.Repository.RepositoryItemDateEdit RIdteffDate = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            objCol = new List<DevExpress.XtraGrid.Columns.GridColumn>();

            Slab.Caption = "Slab";
            Slab.FieldName = "S";
            Slab.ColumnEdit =SlabLookUp;
            Slab.Visible = true;
            
            Value.Caption = "Value";
            Value.FieldName = "V";
            Value.ColumnEdit = ValueLookUp;
            Value.Visible = true;
            
            ToValue.Caption = "To Value";
            ToValue.FieldName = "TV";
            ToValue.ColumnEdit = ToValueLookUp;
            ToValue.Visible = true;

            TaxRates.Caption = "TaxRate";
            TaxRates.FieldName = "TR";
            TaxRates.Tag = 110004;
            TaxLookup.Tag = 110004;
            TaxLookup.Name = "TR";
            TaxRates.ColumnEdit = TaxLookup;
            TaxRates.Visible = true;
            TaxRates.Width = 250;

            Cesss.Caption = "CESS";
            Cesss.FieldName = "CE";
            Cesss.Tag = 110004;
            TaxLookup.Tag = 110004;
            TaxLookup.Name = "CE";
            Cesss.ColumnEdit = CessLookup;
            Cesss.Visible = true;

            EffectiveDate.Caption = "WEF";
            EffectiveDate.FieldName = "W";
            EffectiveDate.ColumnEdit = RIdteffDate;
            EffectiveDate.Visible = true;
            EffectiveDate.Width = 120;

            objCol.Add(Slab);
            objCol.Add(Value);
            objCol.Add(ToValue);
            objCol.Add(TaxRates);
            objCol.Add(Cesss);
            objCol.Add(EffectiveDate);

            gridType.Visible = true;
            tpHSNType.Controls.Add(gridType);
            gviewType.Columns.AddRange(objCol.ToArray());
            

            gridType.Visible = true;
            RetriveGridTypes();
            objMC.LoadSlab(SlabLookUp);

            gridType.ProcessGridKey += new KeyEventHandler(gridType_ProcessGridKey);
            gviewType.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(gviewType_InitNewRow);
            gviewType.IndicatorWidth = 35;
            objTC.loadMasterRepositoryItemLookUpEdit(FrmMainForm.lstMDEnt, (int)UITypes.TaxRates, TaxLookup, MasterType.ToString());
            objTC.loadMasterRepositoryItemLookUpEdit(FrmMainForm.lstMDEnt, (int)UITypes.TaxRates, CessLookup, MasterType.ToString());
            objTC.GetUserDateFormatForGrid(RIdteffDate);
            gviewType.BestFitColumns();
            // Applies an 11-point Palatino Linotype font to this view only; the other grids in
            // this file are not passed to SetGridFont.
            objTC.SetGridFont(gviewType, new System.Drawing.Font("Palatino Linotype", 11));
        }

       

        /// <summary>
        /// Defaults a new type row: V and TV to 0, S to 2, and TR and CE to the string "-1". The
        /// values go in as given: numbers for V, TV and S, strings for TR and CE.
        /// </summary>
        void gviewType_InitNewRow(object sender, InitNewRowEventArgs e)
        {
            DevExpress.XtraGrid.Views.Base.ColumnView view = sender as DevExpress.XtraGrid.Views.Base.ColumnView;
            view.SetRowCellValue(e.RowHandle, view.Columns["V"], 0);
            view.SetRowCellValue(e.RowHandle, view.Columns["TV"], 0);
            view.SetRowCellValue(e.RowHandle, view.Columns["S"], 2);
            view.SetRowCellValue(e.RowHandle, view.Columns["TR"], "-1");
            view.SetRowCellValue(e.RowHandle, view.Columns["CE"], "-1");
        }
        /// <summary>
        /// Delete and Ctrl+N handling for the HSN type grid. Ctrl+N on TR or CE opens a
        /// FrmNewMaster for their shared Tag, and the handler stays detached from gridType until
        /// that modal form closes.
        /// </summary>
        private void gridType_ProcessGridKey(object sender, KeyEventArgs e)
        {
            if (!IsDelete)
            {

                DevExpress.XtraGrid.Views.Grid.GridView view = (sender as DevExpress.XtraGrid.GridControl).FocusedView as DevExpress.XtraGrid.Views.Grid.GridView;
                if (e.KeyData == Keys.Delete)
                {
                    view.DeleteSelectedRows();
                    e.Handled = true;
                }
                if (e.KeyData == (Keys.N | Keys.Control))
                {
                    if (view.FocusedColumn.Tag != null && !string.IsNullOrEmpty(view.FocusedColumn.Tag.ToString()))
                    {

                        gridType.ProcessGridKey -= new KeyEventHandler(gridType_ProcessGridKey);

                        BRAROLIO.FrmNewMaster fMaster = new FrmNewMaster(view.FocusedColumn.Tag.ToString());
                        fMaster.ShowDialog();
                        e.Handled = true;


                        gridType.ProcessGridKey += new KeyEventHandler(gridType_ProcessGridKey);
                    }
                }
            }
        }
      
        #endregion
        
    }
}
