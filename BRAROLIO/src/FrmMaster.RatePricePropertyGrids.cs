/*
 * Builds four editable DevExpress grids on the master form: exchange rate, purchase price, sales
 * price and property details. Each create method builds GridColumns with repository editors, adds
 * them to its view and wires key, editor and new-row events. It then calls a Retrieve method that
 * binds an empty DataTable whose columns are generated from the same column list. The form field
 * objCol is replaced by every create method and read by the matching Retrieve method, so each
 * Retrieve must run before another create method reassigns it. The field dt is likewise
 * overwritten by each Retrieve.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using Entities;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Web;
using System.Web.Script.Serialization;
using System.Windows.Forms;

namespace BRAROLIO
{
    public partial class FrmMaster : XtraForm
    {
        #region Exhange Rate

        /// <summary>
        /// Builds the exchange-rate grid with columns ER, e (date) and a hidden RID. Columns are
        /// added to the view before RetrieveGridexhange binds the table, and BestFitColumns runs
        /// last so widths are computed against the bound columns.
        /// </summary>
        private void createGridExchangeRate()
        {
            GridColumn gcExchange = new GridColumn(), gcWEF = new GridColumn(), gcRowId = new GridColumn();
            RepositoryItemDateEdit repWEF = new RepositoryItemDateEdit();
            RepositoryItemTextEdit repExchange = new RepositoryItemTextEdit();
            RepositoryItemTextEdit repRowId = new RepositoryItemTextEdit();
            // objCol is shared form state; RetrieveGridexhange reads this list to create the
            // DataTable columns, so it must hold only this grid's columns at that point.
            objCol = new List<GridColumn>();
            gcExchange.Caption = "Exchange Rate";
            gcExchange.FieldName = "ER";
            gcExchange.ColumnEdit = repExchange;
            gcExchange.Visible = true;
            gcExchange.Width = 100;



            // The field name "e" is repeated as a literal in ShowingEditor, InitNewRow and
            // RetrieveGridexhange; renaming it here alone would break the date typing and the
            // new-row default.
            gcWEF.Caption = "WEF";
            gcWEF.FieldName = "e";
            gcWEF.ColumnEdit = repWEF;
            gcWEF.Visible = true;
            gcWEF.Width = 100;

            gcRowId.Caption = "RowId";
            gcRowId.FieldName = "RID";
            gcRowId.ColumnEdit = repRowId;
            // RID is hidden but still becomes a DataTable column, and InitNewRow fills it with a
            // new Guid string.
            gcRowId.Visible = false;

            objCol.Add(gcExchange);
            objCol.Add(gcWEF);
            objCol.Add(gcRowId);

            gridControlExchange.Visible = true;
            tbExchangeRate.Controls.Add(gridControlExchange);


            // AddRange order sets both the display order and, through objCol, the DataTable column
            // order.
            gridViewExchange.Columns.AddRange(objCol.ToArray());

            gridViewExchange.IndicatorWidth = 35;

            gridControlExchange.ProcessGridKey += new KeyEventHandler(gridControlExchange_ProcessGridKey);

            objTC.GetUserDateFormatForGrid(repWEF);
            objTC.GetUserSetDecimalRoundOffValueForGrid(repExchange);
            gridViewExchange.InitNewRow += new InitNewRowEventHandler(GridViewExchange_InitNewRow);
            gridViewExchange.ShowingEditor += new CancelEventHandler(GridViewExchange_ShowingEditor);
            // Runs while objCol still holds the three exchange columns, giving a table with
            // columns ER, e, RID.
            RetrieveGridexhange();
            gridViewExchange.BestFitColumns();
        }



        /// <summary>
        /// Delete removes the selected rows and sets Handled so the grid's own Delete handling does
        /// not also run. Ctrl+N acts only when the focused column's Tag is non-null and its string
        /// is non-empty, passing that string to FrmNewMaster; no column built in
        /// createGridExchangeRate sets a Tag.
        /// </summary>
        private void gridControlExchange_ProcessGridKey(object sender, KeyEventArgs e)
        {
            var view = (sender as GridControl).FocusedView as GridView;
            if (e.KeyData == Keys.Delete)
            {
                view.DeleteSelectedRows();
                e.Handled = true;
            }

            if (e.KeyData == (Keys.Control | Keys.N))
            {
                if (view.FocusedColumn.Tag != null && !String.IsNullOrEmpty(view.FocusedColumn.Tag.ToString()))
                {
                    // The handler is detached while the modal dialog is open and reattached after
                    // it closes. Removing works with a new delegate instance because delegates
                    // compare equal by target and method.
                    gridControlExchange.ProcessGridKey -= new KeyEventHandler(gridControlExchange_ProcessGridKey);
                    newMst = new FrmNewMaster(view.FocusedColumn.Tag.ToString());
                    newMst.ShowDialog();
                    e.Handled = true;
                    gridControlExchange.ProcessGridKey += new KeyEventHandler(gridControlExchange_ProcessGridKey);
                }
            }
        }
        /// <summary>
        /// Starting an edit on ER or e commits pending edits of the current row first. RID is not
        /// checked, and Cancel is never set, so the editor always opens.
        /// </summary>
        private void GridViewExchange_ShowingEditor(object sender, CancelEventArgs e)
        {
            if (gridViewExchange.FocusedColumn.FieldName == "ER")
            {
                gridViewExchange.UpdateCurrentRow();
            }
            if (gridViewExchange.FocusedColumn.FieldName == "e")
            {
                gridViewExchange.UpdateCurrentRow();
            }
        }

        /// <summary>
        /// Every new row gets e set to today's date at midnight and RID set to a fresh Guid in its
        /// 36-character hyphenated string form. Cells are addressed by field name, so these
        /// literals must match the column setup.
        /// </summary>
        void GridViewExchange_InitNewRow(object sender, InitNewRowEventArgs e)
        {
            ColumnView view = sender as ColumnView;
            view.SetRowCellValue(e.RowHandle, view.Columns["e"], DateTime.Today);
            view.SetRowCellValue(e.RowHandle, view.Columns["RID"], Guid.NewGuid().ToString());
        }

        /// <summary>
        /// Creates one DataColumn per entry in objCol, in list order and named by FieldName. Only
        /// "e" is typed DateTime; the rest keep DataColumn's default string type. For the exchange
        /// grid this yields ER string, e DateTime, RID string, with no rows.
        /// </summary>
        void RetrieveGridexhange()
        {
            dt = new DataTable("gridControlExchange");
            for (int i = 0; i < objCol.Count; i++)
            {
                DataColumn gcName = new DataColumn();
                gcName.ColumnName = objCol[i].FieldName;
                if (objCol[i].FieldName == "e")
                {
                    gcName.DataType = typeof(DateTime);
                }
                dt.Columns.Add(gcName);

            }

            // Binding replaces any earlier data source on this grid. The grid keeps this table
            // even after a later Retrieve call reassigns dt.
            gridControlExchange.DataSource = dt;
        }
        #endregion Exhange Rate
        #region Purchase Price

        /// <summary>
        /// Builds the purchase-price grid with columns R (rate), W (date), I (checkbox) and a
        /// hidden lookup U. Unlike the exchange grid, this method does not add the control to a tab
        /// page.
        /// </summary>
        private void createGridPurchaseprice()
        {
            GridColumn gcRate = new GridColumn(), gcWEF = new GridColumn(), gcInc = new GridColumn(), gcUOM = new GridColumn();
            RepositoryItemLookUpEdit repUOM = new RepositoryItemLookUpEdit();
            RepositoryItemCheckEdit repInc = new RepositoryItemCheckEdit();
            RepositoryItemDateEdit repWEF = new RepositoryItemDateEdit();
            RepositoryItemTextEdit repRate = new RepositoryItemTextEdit();
            objCol = new List<GridColumn>();
            gcRate.Caption = "Rate";
            gcRate.FieldName = "R";
            gcRate.ColumnEdit = repRate;
            gcRate.Visible = true;
            gcRate.Width = 100;

            gcWEF.Caption = "WEF";
            gcWEF.FieldName = "W";
            gcWEF.ColumnEdit = repWEF;
            gcWEF.Visible = true;
            gcWEF.Width = 100;

            gcInc.Caption = "Inclusive";
            gcInc.FieldName = "I";
            gcInc.ColumnEdit = repInc;
            gcInc.Visible = true;
            gcInc.Width = 80;

            gcUOM.Caption = "UOM";
            gcUOM.FieldName = "U";
            // The column Tag is what the Ctrl+N check in gridPurchasePrice_ProcessGridKey reads;
            // the integer becomes the string "130005" through ToString.
            gcUOM.Tag = 130005;
            repUOM.Tag = 130005;
            // The repository item is named after its field, U.
            repUOM.Name = "U";
            gcUOM.ColumnEdit = repUOM;
            gcUOM.Visible = false;

            objCol.Add(gcRate);
            objCol.Add(gcWEF);
            objCol.Add(gcInc);
            objCol.Add(gcUOM);


            objTC.GetUserSetDecimalRoundOffValueForGrid(repRate);

            gridPurchasePrice.Visible = true;



            gridViewPurchaseprice.Columns.AddRange(objCol.ToArray());

            gridViewPurchaseprice.IndicatorWidth = 40;


            // The handlers are attached before RetrieveGridPurchaseprice binds the table.
            gridViewPurchaseprice.InitNewRow += new InitNewRowEventHandler(GridViewPurchaseprice_InitNewRow);
            gridViewPurchaseprice.ShowingEditor += new CancelEventHandler(GridViewPurchaseprice_ShowingEditor);

            // Fills the UOM lookup from the first table of dsMasterData, passing 1205 and
            // MasterType as a string.
            objTC.loadMasterRepositoryItemLookUpEdit(dsMasterData.Tables[0], 1205, repUOM, MasterType.ToString());
            objTC.GetUserDateFormatForGrid(repWEF);
            gridPurchasePrice.ProcessGridKey += new KeyEventHandler(gridPurchasePrice_ProcessGridKey);
            RetrieveGridPurchaseprice();
            gridViewPurchaseprice.BestFitColumns();
            objTC.SetGridFont(gridViewPurchaseprice, new Font("Palatino Linotype", 11));
        }

        /// <summary>
        /// Same behaviour as the exchange key handler, but it detaches and reattaches itself on the
        /// sender grid rather than on a named field. This lets createGridSalesprice attach it to
        /// gridsalesprice as well.
        /// </summary>
        private void gridPurchasePrice_ProcessGridKey(object sender, KeyEventArgs e)
        {

            GridControl grd = sender as GridControl;
            var view = (sender as GridControl).FocusedView as GridView;
            if (e.KeyData == Keys.Delete)
            {
                view.DeleteSelectedRows();
                e.Handled = true;
            }

            if (e.KeyData == (Keys.Control | Keys.N))
            {
                if (view.FocusedColumn.Tag != null && !String.IsNullOrEmpty(view.FocusedColumn.Tag.ToString()))
                {
                    // Using grd, the grid that raised the event, means the correct grid's
                    // subscription is removed and restored, whichever grid the handler serves.
                    grd.ProcessGridKey -= new KeyEventHandler(gridPurchasePrice_ProcessGridKey);
                    newMst = new FrmNewMaster(view.FocusedColumn.Tag.ToString());
                    newMst.ShowDialog();
                    e.Handled = true;
                    grd.ProcessGridKey += new KeyEventHandler(gridPurchasePrice_ProcessGridKey);
                }
            }
        }

        /// <summary>
        /// All four field names are checked, so opening an editor on any purchase-price column
        /// first commits pending edits of the current row.
        /// </summary>
        private void GridViewPurchaseprice_ShowingEditor(object sender, CancelEventArgs e)
        {
            if (gridViewPurchaseprice.FocusedColumn.FieldName == "R")
            {
                gridViewPurchaseprice.UpdateCurrentRow();
            }
            if (gridViewPurchaseprice.FocusedColumn.FieldName == "W")
            {
                gridViewPurchaseprice.UpdateCurrentRow();
            }
            if (gridViewPurchaseprice.FocusedColumn.FieldName == "I")
            {
                gridViewPurchaseprice.UpdateCurrentRow();
            }
            if (gridViewPurchaseprice.FocusedColumn.FieldName == "U")
            {
                gridViewPurchaseprice.UpdateCurrentRow();
            }
        }

        void GridViewPurchaseprice_InitNewRow(object sender, InitNewRowEventArgs e)
        {
            ColumnView view = sender as ColumnView;
            view.SetRowCellValue(e.RowHandle, view.Columns["W"], DateTime.Today);
            view.SetRowCellValue(e.RowHandle, view.Columns["U"], "-1");
        }

        void RetrieveGridPurchaseprice()
        {
            dt = new DataTable("gridPurchasePrice");
            for (int i = 0; i < objCol.Count; i++)
            {
                DataColumn gcName = new DataColumn();
                gcName.ColumnName = objCol[i].FieldName;
                if (objCol[i].FieldName == "I")
                {
                    gcName.DataType = typeof(bool);
                }
                if (objCol[i].FieldName == "W")
                {
                    gcName.DataType = typeof(DateTime);
                }
                dt.Columns.Add(gcName);

            }

            gridPurchasePrice.DataSource = dt;
        }

        #endregion Purchase Price
        #region Sales Price

        /// <summary>
        /// Builds the sales-price grid. It mirrors the purchase grid under the distinct field names
        /// Ra, We, In, Uo and adds a visible MRP column, so the handlers and the Retrieve method
        /// must use these names, not R, W, I, U.
        /// </summary>
        private void createGridSalesprice()
        {

            GridColumn gcRate = new GridColumn(), gcWEF = new GridColumn(), gcInc = new GridColumn(), gcUOM = new GridColumn(), gcMRP = new GridColumn();
            RepositoryItemLookUpEdit repUOM = new RepositoryItemLookUpEdit();
            RepositoryItemCheckEdit repInc = new RepositoryItemCheckEdit();
            RepositoryItemDateEdit repWEF = new RepositoryItemDateEdit();
            RepositoryItemTextEdit repRate = new RepositoryItemTextEdit(); RepositoryItemTextEdit repMRP = new RepositoryItemTextEdit();
            objCol = new List<GridColumn>();
            gcRate.Caption = "Rate";
            gcRate.FieldName = "Ra";
            gcRate.ColumnEdit = repRate;
            gcRate.Visible = true;
            gcRate.Width = 100;

            gcWEF.Caption = "WEF";
            gcWEF.FieldName = "We";
            gcWEF.ColumnEdit = repWEF;
            gcWEF.Visible = true;
            gcWEF.Width = 100;

            gcInc.Caption = "Inclusive";
            gcInc.FieldName = "In";
            gcInc.ColumnEdit = repInc;
            gcInc.Visible = true;
            gcInc.Width = 80;

            gcUOM.Caption = "UOM";
            gcUOM.FieldName = "Uo";
            // As with the purchase UOM column, this Tag enables Ctrl+N through the key handler and
            // is passed on as "130005".
            gcUOM.Tag = 130005;
            repUOM.Tag = 130005;
            repUOM.Name = "Uo";

            gcUOM.ColumnEdit = repUOM;
            gcUOM.Visible = false;
            gcMRP.Caption = "MRP";
            gcMRP.FieldName = "MRP";
            gcMRP.ColumnEdit = repMRP;
            gcMRP.Visible = true;
            gcMRP.Width = 100;



            objCol.Add(gcRate);
            objCol.Add(gcWEF);
            objCol.Add(gcInc);
            objCol.Add(gcUOM);
            objCol.Add(gcMRP);

            gridsalesprice.Visible = true;
            // Both numeric editors, Rate and MRP, are passed through the same decimal setting
            // call.
            objTC.GetUserSetDecimalRoundOffValueForGrid(repRate);
            objTC.GetUserSetDecimalRoundOffValueForGrid(repMRP);


            gridViewSalesPrice.Columns.AddRange(objCol.ToArray());

            gridViewSalesPrice.IndicatorWidth = 35;


            // Loads the UOM lookup with the same table, 1205 and MasterType arguments as the
            // purchase grid.
            objTC.loadMasterRepositoryItemLookUpEdit(dsMasterData.Tables[0], 1205, repUOM, MasterType.ToString());
            objTC.GetUserDateFormatForGrid(repWEF);

            gridViewSalesPrice.InitNewRow += new InitNewRowEventHandler(GridViewSalesPrice_InitNewRow);
            gridViewSalesPrice.ShowingEditor += new CancelEventHandler(GridViewSalesPrice_ShowingEditor);
            RetrieveGridSalesprice();
            // Reuses the purchase key handler. This works because that handler takes the grid from
            // sender instead of naming gridPurchasePrice.
            gridsalesprice.ProcessGridKey += new KeyEventHandler(gridPurchasePrice_ProcessGridKey);
            gridViewSalesPrice.BestFitColumns();
            objTC.SetGridFont(gridViewSalesPrice, new Font("Palatino Linotype", 11));
        }

        /// <summary>
        /// MRP is not listed, so opening the MRP editor does not commit the current row, while Ra,
        /// We, In and Uo do.
        /// </summary>
        private void GridViewSalesPrice_ShowingEditor(object sender, CancelEventArgs e)
        {
            if (gridViewSalesPrice.FocusedColumn.FieldName == "Ra")
            {
                gridViewSalesPrice.UpdateCurrentRow();
            }
            if (gridViewSalesPrice.FocusedColumn.FieldName == "We")
            {
                gridViewSalesPrice.UpdateCurrentRow();
            }
            if (gridViewSalesPrice.FocusedColumn.FieldName == "In")
            {
                gridViewSalesPrice.UpdateCurrentRow();
            }
            if (gridViewSalesPrice.FocusedColumn.FieldName == "Uo")
            {
                gridViewSalesPrice.UpdateCurrentRow();
            }
        }

        /// <summary>
        /// New rows start with We set to today and Uo set to "-1"; In and MRP are left unset.
        /// </summary>
        void GridViewSalesPrice_InitNewRow(object sender, InitNewRowEventArgs e)
        {
            ColumnView view = sender as ColumnView;
            view.SetRowCellValue(e.RowHandle, view.Columns["We"], DateTime.Today);
            view.SetRowCellValue(e.RowHandle, view.Columns["Uo"], "-1");
        }

        /// <summary>
        /// Produces columns Ra string, We DateTime, In bool, Uo string and MRP string, in objCol
        /// order.
        /// </summary>
        void RetrieveGridSalesprice()
        {
            dt = new DataTable("gridsalesprice");
            for (int i = 0; i < objCol.Count; i++)
            {
                DataColumn gcName = new DataColumn();
                gcName.ColumnName = objCol[i].FieldName;
                if (objCol[i].FieldName == "In")
                {
                    gcName.DataType = typeof(bool);
                }
                if (objCol[i].FieldName == "We")
                {
                    gcName.DataType = typeof(DateTime);
                }
                dt.Columns.Add(gcName);

            }

            gridsalesprice.DataSource = dt;
        }

        #endregion Sales Price
        #region Property Details

        /// <summary>
        /// Builds the property-details grid with twelve columns. O1, O2, O3 and RowId are hidden,
        /// and VN is a lookup tagged "110010". The order of objCol.Add calls, not the order of
        /// declarations, sets the display and DataTable column order.
        /// </summary>
        private void CreateGridPropertyDetails()
        {
            GridColumn gcSurveyNo = new GridColumn(), gcNoOfacers = new GridColumn(), gcO1 = new GridColumn(), gcO2 = new GridColumn(), gcO3 = new GridColumn(), gcPBNO = new GridColumn(), gcEast = new GridColumn(), gcWest = new GridColumn(), gcSouth = new GridColumn(), gcNorth = new GridColumn(), gcRowID = new GridColumn(), gcVillageName = new GridColumn();
            RepositoryItemTextEdit repSurveyNo = new RepositoryItemTextEdit();
            RepositoryItemTextEdit repNoOfacers = new RepositoryItemTextEdit();
            RepositoryItemTextEdit repO1 = new RepositoryItemTextEdit(); RepositoryItemTextEdit repO2 = new RepositoryItemTextEdit(); RepositoryItemTextEdit repO3 = new RepositoryItemTextEdit(); RepositoryItemTextEdit repPBNO = new RepositoryItemTextEdit(); RepositoryItemTextEdit repEast = new RepositoryItemTextEdit(); RepositoryItemTextEdit repWest = new RepositoryItemTextEdit(); RepositoryItemTextEdit repSouth = new RepositoryItemTextEdit(); RepositoryItemTextEdit repNorth = new RepositoryItemTextEdit();
            RepositoryItemLookUpEdit repVillageName = new RepositoryItemLookUpEdit();
            objCol = new List<GridColumn>();
            gcO1.Caption = "Hobli";
            gcO1.FieldName = "O1";
            gcO1.Visible = false;
            gcO1.ColumnEdit = repO1;
            gcVillageName.Caption = "Village Name";
            gcVillageName.FieldName = "VN";
            gcVillageName.Visible = true;
            gcVillageName.ColumnEdit = repVillageName;
            // A string Tag, so the Ctrl+N check in gridPropertyDetails_ProcessGridKey passes
            // "110010" to FrmNewMaster when VN is focused.
            gcVillageName.Tag = "110010";
            repVillageName.Tag = "110010";
            gcVillageName.Width = 200;

            gcSurveyNo.Caption = "Survey No";
            gcSurveyNo.FieldName = "SurveyNo";
            gcSurveyNo.ColumnEdit = repSurveyNo;
            gcSurveyNo.Visible = true;

            gcO2.Caption = "Hisa no";
            gcO2.FieldName = "O2";
            gcO2.Visible = false;
            gcO2.ColumnEdit = repO2;

            gcNoOfacers.Caption = "No Of Acers";
            gcNoOfacers.FieldName = "NoOfAcers";
            gcNoOfacers.Visible = true;
            gcNoOfacers.ColumnEdit = repNoOfacers;

            gcO3.Caption = "Hecters";
            gcO3.FieldName = "O3";
            gcO3.Visible = false;
            gcO3.ColumnEdit = repO3;

            gcPBNO.Caption = "Pass BookNo";
            gcPBNO.FieldName = "PBNO";
            gcPBNO.Visible = true;
            gcPBNO.ColumnEdit = repPBNO;

            gcEast.Caption = "East";
            gcEast.FieldName = "E";
            gcEast.Visible = true;
            gcEast.ColumnEdit = repEast;


            gcWest.Caption = "West";
            gcWest.FieldName = "W";
            gcWest.Visible = true;
            gcWest.ColumnEdit = repWest;

            gcNorth.Caption = "North";
            gcNorth.FieldName = "N";
            gcNorth.Visible = true;
            gcNorth.ColumnEdit = repNorth;

            gcSouth.Caption = "South";
            gcSouth.FieldName = "S";
            gcSouth.Visible = true;
            gcSouth.ColumnEdit = repSouth;

            // RowId has no ColumnEdit assigned, so the grid uses its default editor for it.
            gcRowID.Caption = "RowID";
            gcRowID.FieldName = "RowId";
            gcRowID.Visible = false;



            objCol.Add(gcO1);
            objCol.Add(gcVillageName);
            objCol.Add(gcSurveyNo);
            objCol.Add(gcO2);
            objCol.Add(gcNoOfacers);
            objCol.Add(gcO3);
            objCol.Add(gcPBNO);
            // North is added before East, giving the order N, E, W, S in both the grid and the
            // table.
            objCol.Add(gcNorth);
            objCol.Add(gcEast);
            objCol.Add(gcWest);
            objCol.Add(gcSouth);
            objCol.Add(gcRowID);

            gridPropertyDetails.Visible = true;
            // The grid is placed on the tbPropertyDetails tab before its columns are added.
            tbPropertyDetails.Controls.Add(this.gridPropertyDetails);



            gviewPropertyDetails.Columns.AddRange(objCol.ToArray());

            gviewPropertyDetails.IndicatorWidth = 35;
            gridPropertyDetails.ProcessGridKey += new KeyEventHandler(gridPropertyDetails_ProcessGridKey);
            gviewPropertyDetails.ShowingEditor += new CancelEventHandler(GvPropertyDetails_ShowingEditor);
            // ShownEditor reloads the VN lookup's items each time its editor opens, on top of the
            // repository-level load below.
            gviewPropertyDetails.ShownEditor += new EventHandler(gviewPropertyDetails_ShownEditor);

            // Replaces the indicator text with 1-based row numbers; see the draw handler.
            gviewPropertyDetails.CustomDrawRowIndicator += gviewPropertyDetails_CustomDrawRowIndicator;
            // Places the new-item row at the bottom, after the numbered data rows.
            gviewPropertyDetails.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;

            gviewPropertyDetails.Appearance.HeaderPanel.Font = new Font("Tahoma", 10);

            // Initial VN lookup items come from the third table of dsMasterData with 1010 and an
            // empty type string.
            objTC.loadMasterRepositoryItemLookUpEdit(dsMasterData.Tables[2], 1010, repVillageName, "");
            gviewPropertyDetails.Appearance.Row.Font = new Font("Tahoma", 10);
            // RetrieveGridPropertyDetails is called while objCol holds these twelve columns.
            RetrieveGridPropertyDetails();
            gviewPropertyDetails.IndicatorWidth = 40;
            gviewPropertyDetails.BestFitColumns();
        }

        /// <summary>
        /// Runs only when the focused column is VN and the active editor is a LookUpEdit.
        /// selectedValue is the cell value, or "-1" when the cell is null or DBNull. The editor is
        /// then reloaded from FrmMainForm.lstMDEnt with 1010, passing selectedValue only if the
        /// editor's EditValue is non-null and otherwise "-1"; lookup columns are hidden afterwards.
        /// </summary>
        private void gviewPropertyDetails_ShownEditor(object sender, EventArgs e)
        {
            GridView view = sender as GridView;
            if (view.FocusedColumn.FieldName == "VN" && view.ActiveEditor is LookUpEdit)
            {
                // Cell lookup example: a new row whose VN cell is DBNull gives "-1". The cast to
                // string expects the cell to hold a string whenever it is not null or DBNull.
                string selectedValue = (string)(view.GetFocusedRowCellValue("VN") == null || view.GetFocusedRowCellValue("VN") == DBNull.Value ? "-1" : view.GetFocusedRowCellValue("VN"));
                if ((view.ActiveEditor as LookUpEdit).EditValue != null)
                {
                    objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1010, view.ActiveEditor as LookUpEdit, "", selectedValue);
                }
                else
                {
                    objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1010, view.ActiveEditor as LookUpEdit, "", "-1");
                }
                // Runs after the reload so the hiding applies to the freshly loaded lookup
                // columns.
                objTC.HideMasterLookUpEditColumns(view.ActiveEditor as LookUpEdit);
            }
        }


        #region NewBehaviour

        /// <summary>
        /// Data rows have handles of 0 or more, so handle 0 shows "1" and handle 4 shows "5".
        /// Negative handles, such as the new-item row, keep the default indicator text.
        /// </summary>
        void gviewPropertyDetails_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            if (e.RowHandle >= 0)
            {
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
        }

        /// <summary>
        /// Same Delete and Ctrl+N behaviour as the other key handlers. It detaches and reattaches
        /// through the gridPropertyDetails field while the FrmNewMaster dialog is shown.
        /// </summary>
        private void gridPropertyDetails_ProcessGridKey(object sender, KeyEventArgs e)
        {
            var view = (sender as GridControl).FocusedView as GridView;
            if (e.KeyData == Keys.Delete)
            {
                view.DeleteSelectedRows();
                e.Handled = true;
            }

            if (e.KeyData == (Keys.Control | Keys.N))
            {
                if (view.FocusedColumn.Tag != null && !String.IsNullOrEmpty(view.FocusedColumn.Tag.ToString()))
                {
                    // The handler is detached while the modal dialog is open and reattached after
                    // it closes.
                    gridPropertyDetails.ProcessGridKey -= new KeyEventHandler(gridPropertyDetails_ProcessGridKey);
                    newMst = new FrmNewMaster(view.FocusedColumn.Tag.ToString());
                    newMst.ShowDialog();
                    e.Handled = true;
                    gridPropertyDetails.ProcessGridKey += new KeyEventHandler(gridPropertyDetails_ProcessGridKey);
                }
            }
        }

        #endregion NewBehaviour

        #endregion Property Details
    }
}
