/*
 * Builds and wires the loan approval form's three editable grids: installments, documents and
 * guarantors. Each Create method resets the shared objCol list and configures column objects into
 * it. It then adds those columns to a new GridView, hooks the view's events, and calls a Retrive
 * method that turns objCol's field names into a new DataTable bound as the grid's DataSource.
 * Because objCol and dt are shared fields, objCol must be complete before each Retrive call, and
 * dt ends up holding the table of whichever grid was built last. Once the grids are built, the
 * event handlers seed new rows, commit edits before editors open, validate required lookups,
 * resolve guarantor member numbers, and open a master-entry dialog on Ctrl+N.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Web;
using System.Web.Script.Serialization;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraNavBar;
using DevExpress.XtraReports.UI;


namespace BRAROLIO
{
    public partial class FrmLoanApproval : DevExpress.XtraEditors.XtraForm
    {

        #region Installsments
        /// <summary>
        /// Creates the installments grid on the tbInstallments tab. Every column editor is set
        /// read-only, so values come from code rather than typing. The column order given to objCol
        /// is both the grid's column order and the DataTable's column order.
        /// </summary>
        private void CreateGridInstallments()
        {
            this.gridInstallments = new DevExpress.XtraGrid.GridControl();
            this.gridInstallments.Name = "Installments";
            this.gridInstallments.Dock = System.Windows.Forms.DockStyle.Fill;
            // A new list replaces whatever an earlier Create call left in objCol, so columns from
            // another grid never leak into this table.
            objCol = new List<GridColumn>();

            this.no.Caption = "No";
            this.no.Name = "No";
            this.no.FieldName = "INo";
            this.no.Visible = true;
            this.no.ColumnEdit = this.repno;
            this.repno.ReadOnly = true;

            // The visible Date column shows field "IID", while the hidden column below holds field
            // "ID", the only column that RetriveInstallmentsGridColumns types as DateTime.
            this.IDateCal.Caption = "Date";
            this.IDateCal.Name = "Date";
            this.IDateCal.FieldName = "IID";
            this.IDateCal.Visible = true;
            this.IDateCal.ColumnEdit = this.depRepTxt;
            this.depRepTxt.ReadOnly = true;
            this.IDateCal.Width = 140;

            this.date.Caption = "Date";
            this.date.Name = "Date";
            this.date.FieldName = "ID";
            this.date.Visible = false;
            this.date.ColumnEdit = this.repdate;
            this.repdate.ReadOnly = true;
            this.date.ToolTip = "1";
            this.date.BestFit();

            this.openingPrinciple.Caption = "Opening Principle";
            this.openingPrinciple.Name = "Opening Principle";
            this.openingPrinciple.FieldName = "OP";
            this.openingPrinciple.Visible = true;
            this.openingPrinciple.ColumnEdit = this.repopeningPrinciple;
            this.repopeningPrinciple.ReadOnly = true;
            this.openingPrinciple.Width = 160;
            this.openingPrinciple.BestFit();

            this.Principle.Caption = "Principle";
            this.Principle.Name = "Principle";
            this.Principle.FieldName = "P";
            this.Principle.Visible = true;
            this.Principle.ColumnEdit = this.repPrinciple;
            this.repPrinciple.ReadOnly = true;
            this.Principle.Width = 150;
            this.Principle.BestFit();

            this.interest.Caption = "Interest";
            this.interest.Name = "Interest";
            this.interest.FieldName = "Int";
            this.interest.Visible = true;
            this.interest.ColumnEdit = this.repinterest;
            this.repinterest.ReadOnly = true;
            this.interest.Width = 150;
            this.interest.BestFit();

            this.emiAmount.Caption = "EMI Amount";
            this.emiAmount.Name = "EMI Amount";
            this.emiAmount.FieldName = "EMI";
            this.emiAmount.Visible = true;
            this.emiAmount.ColumnEdit = this.repemiAmount;
            this.repemiAmount.ReadOnly = true;
            this.emiAmount.Width = 150;
            this.emiAmount.BestFit();


            this.closingPrinciple.Caption = "Closing Principle";
            this.closingPrinciple.Name = "Closing Principle";
            this.closingPrinciple.FieldName = "CP";
            this.closingPrinciple.Visible = true;
            this.closingPrinciple.ColumnEdit = this.repclosingPrinciple;
            this.repclosingPrinciple.ReadOnly = true;
            this.closingPrinciple.Width = 160;
            this.closingPrinciple.BestFit();


            this.Demand.Caption = "Demand";
            this.Demand.Name = "Demand";
            this.Demand.FieldName = "DM";
            this.Demand.Visible = false;
            this.Demand.ColumnEdit = this.repDemand;
            this.repDemand.ReadOnly = true;
            this.Demand.BestFit();


            // rowidcol is one shared field, so each Create method rewrites the same column
            // object's properties.
            this.rowidcol.Caption = "RowID";
            this.rowidcol.Name = "RowID";
            this.rowidcol.FieldName = "RowId";
            this.rowidcol.Visible = false;
            this.rowidcol.ToolTip = "1";

            this.objCol.Add(this.no);
            this.objCol.Add(this.date);
            this.objCol.Add(this.IDateCal);
            this.objCol.Add(this.openingPrinciple);
            this.objCol.Add(this.Principle);
            this.objCol.Add(this.interest);
            this.objCol.Add(this.emiAmount);
            this.objCol.Add(this.closingPrinciple);
            this.objCol.Add(this.Demand);
            this.tbInstallments.Controls.Add(this.gridInstallments);

            this.gviewInstallments = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gviewInstallments.Name = "Installments";
            this.gridInstallments.MainView = this.gviewInstallments;
            this.gviewInstallments.OptionsView.ShowFooter = true;
            // With ImmediateUpdateRowPosition off, an edited row keeps its place until it is
            // posted rather than moving as soon as a value changes.
            this.gviewInstallments.OptionsBehavior.ImmediateUpdateRowPosition = false;
            this.gviewInstallments.OptionsFilter.AllowFilterEditor = false;
            this.gviewInstallments.OptionsCustomization.AllowSort = false;
            // The bottom new-item row is where users start a row; InitNewRow fires as soon as they
            // begin editing it.
            this.gviewInstallments.OptionsView.NewItemRowPosition = NewItemRowPosition.Bottom;
            this.gviewInstallments.OptionsView.ShowGroupPanel = false;
            // Only this grid enables multi-row selection.
            this.gviewInstallments.OptionsSelection.MultiSelect = true;
            this.gviewInstallments.OptionsView.ColumnAutoWidth = false;
            this.gviewInstallments.OptionsBehavior.AllowDeleteRows = DefaultBoolean.True;
            this.gviewInstallments.OptionsBehavior.AllowAddRows = DefaultBoolean.True;
            this.gviewInstallments.OptionsCustomization.AllowColumnMoving = false;
            this.gviewInstallments.Appearance.HeaderPanel.Font = new Font("Palatino Linotype", 10F);
            // Columns must be in the view before RetriveInstallmentsGridColumns runs, because that
            // method looks up "P" and "Int" by field name to attach footer sums.
            this.gviewInstallments.Columns.AddRange(this.objCol.ToArray());
            this.gridInstallments.ProcessGridKey += new System.Windows.Forms.KeyEventHandler(this.GridInstallments_ProcessGridKey);
            this.gviewInstallments.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.GviewInstallments_CustomDrawRowIndicator);
            this.gviewInstallments.InvalidRowException += new InvalidRowExceptionEventHandler(GviewInstallments_InvalidRowException);
            this.gviewInstallments.PopupMenuShowing += new PopupMenuShowingEventHandler(Gview_PopupMenuShowing);
            // GviewInstallments_InitNewRow fills defaults into each new row before the user's
            // first value is applied.
            this.gviewInstallments.InitNewRow += GviewInstallments_InitNewRow;
            this.gviewInstallments.IndicatorWidth = 35;

            // Binds the generated table and adds the footer totals that ShowFooter displays.
            RetriveInstallmentsGridColumns();
            this.gviewInstallments.BestFitColumns();
            objTC.SetGridFont(gviewInstallments, new Font("Palatino Linotype", 11F));
        }
        /// <summary>
        /// Seeds every money field with decimal zero so a new installment shows numbers instead of
        /// empty cells. It also gives the row a fresh GUID string under "RowId".
        /// </summary>
        private void GviewInstallments_InitNewRow(object sender, InitNewRowEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView gView = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            gView.SetRowCellValue(e.RowHandle, gView.Columns["OP"], 0.0M);
            gView.SetRowCellValue(e.RowHandle, gView.Columns["P"], 0.0M);
            gView.SetRowCellValue(e.RowHandle, gView.Columns["Int"], 0.0M);
            gView.SetRowCellValue(e.RowHandle, gView.Columns["EMI"], 0.0M);
            gView.SetRowCellValue(e.RowHandle, gView.Columns["CP"], 0.0M);
            gView.SetRowCellValue(e.RowHandle, gView.Columns["DM"], 0.0M);
            gView.SetRowCellValue(e.RowHandle, gView.Columns["RowId"], Guid.NewGuid().ToString());
        }
        #endregion

        #region Documents
        /// <summary>
        /// Creates the documents grid on the tbDocuments tab. Its columns are a required
        /// document-type lookup, a description, an image cell, and hidden path, file-name and RowId
        /// fields. The view validates that a document is chosen and commits the row whenever an
        /// editor opens. It refreshes the lookup's list when the editor is shown, and supports
        /// Shift+Delete and Ctrl+N through Griddocument_ProcessGridKey.
        /// </summary>
        private void CreateGridDocuments()
        {
            this.griddocument = new DevExpress.XtraGrid.GridControl();
            this.griddocument.Name = "Documents";
            this.griddocument.Dock = System.Windows.Forms.DockStyle.Fill;
            objCol = new List<GridColumn>();

            this.documents.Caption = "Document Name*";
            this.documents.Name = "Document Name*";
            this.documents.FieldName = "document";
            this.documents.Visible = true;
            // The column Tag is what Griddocument_ProcessGridKey checks and hands to FrmNewMaster
            // on Ctrl+N, and it compares that Tag against this same literal afterwards.
            this.documents.Tag = 140011;
            this.repdocuments.Tag = 140011;
            this.repdocuments.Name = "document";
            this.documents.ColumnEdit = this.repdocuments;
            this.documents.Width = 300;
            this.repdocuments.AutoHeight = true;

            this.description.Caption = "Description";
            this.description.Name = "Description";
            this.description.FieldName = "des";
            this.description.Visible = true;
            this.description.ColumnEdit = this.repdescription;
            this.repdescription.AutoHeight = true;
            this.description.Width = 300;

            this.Imag.Caption = "Image";
            this.Imag.Name = "Image";
            this.Imag.FieldName = "Imag";
            this.Imag.Visible = true;
            this.Imag.ColumnEdit = this.repImag;
            // Image store mode keeps an Image object in the cell, which matches the Image-typed
            // "Imag" column that RetriveDocumentGridColumns creates.
            this.repImag.PictureStoreMode = PictureStoreMode.Image;
            this.Imag.Width = 300;
            this.repImag.SizeMode = PictureSizeMode.Stretch;
            // Empty image cells show this prompt; the double-click handler hooked at the end of
            // this method is what loads a picture.
            this.repImag.NullText = "Double Click To Load Image";
            this.repImag.CustomHeight = 60;
            this.repImag.AutoHeight = true;

            this.DPath.Caption = "Path";
            this.DPath.Name = "Path";
            this.DPath.FieldName = "P";
            this.DPath.Visible = false;

            this.DFileName.Caption = "File Name";
            this.DFileName.Name = "File Name";
            this.DFileName.FieldName = "FN";
            this.DFileName.Visible = false;


            this.rowidcol.Caption = "RowID";
            this.rowidcol.Name = "RowID";
            this.rowidcol.FieldName = "RowId";
            this.rowidcol.Visible = false;
            this.rowidcol.ToolTip = "1";

            this.objCol.Add(this.documents);
            this.objCol.Add(this.description);
            this.objCol.Add(this.Imag);
            this.objCol.Add(this.DPath);
            this.objCol.Add(this.DFileName);
            this.objCol.Add(this.rowidcol);

            this.tbDocuments.Controls.Add(this.griddocument);

            this.gviewdocument = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gviewdocument.Name = "Documents";
            this.griddocument.MainView = this.gviewdocument;
            this.gviewdocument.OptionsView.ShowFooter = true;
            this.gviewdocument.OptionsBehavior.ImmediateUpdateRowPosition = false;
            this.gviewdocument.OptionsFilter.AllowFilterEditor = false;
            this.gviewdocument.OptionsView.NewItemRowPosition = NewItemRowPosition.Bottom;
            this.gviewdocument.OptionsCustomization.AllowSort = false;
            this.gviewdocument.OptionsView.ShowGroupPanel = false;
            this.gviewdocument.OptionsView.ColumnAutoWidth = false;
            // Row auto height together with the 60-pixel custom height lets rows grow to fit image
            // thumbnails.
            this.gviewdocument.OptionsView.RowAutoHeight = true;
            this.gviewdocument.OptionsBehavior.AllowDeleteRows = DefaultBoolean.True;
            this.gviewdocument.OptionsBehavior.AllowAddRows = DefaultBoolean.True;
            this.gviewdocument.OptionsCustomization.AllowColumnMoving = false;
            this.gviewdocument.Appearance.HeaderPanel.Font = new Font("Palatino Linotype", 11F);
            this.gviewdocument.Columns.AddRange(this.objCol.ToArray());
            this.griddocument.ProcessGridKey += new System.Windows.Forms.KeyEventHandler(this.Griddocument_ProcessGridKey);
            this.gviewdocument.PopupMenuShowing += new PopupMenuShowingEventHandler(this.Gview_PopupMenuShowing);
            this.gviewdocument.CustomDrawRowIndicator += new RowIndicatorCustomDrawEventHandler(this.Gviewdocument_CustomDrawRowIndicator);
            this.gviewdocument.InvalidRowException += new InvalidRowExceptionEventHandler(this.Gviewdocument_InvalidRowException);
            this.gviewdocument.ShownEditor += new System.EventHandler(this.Gviewdocument_ShownEditor);
            this.gviewdocument.ShowingEditor += Gviewdocument_ShowingEditor;
            this.gviewdocument.InitNewRow += new InitNewRowEventHandler(gviewdocument_InitNewRow);
            this.gviewdocument.MouseUp += gviewdocument_MouseDown;
            this.gviewdocument.ValidateRow += new ValidateRowEventHandler(gviewdocument_ValidateRow);
            this.gviewdocument.IndicatorWidth = 25;

            // Must come after Columns.AddRange, since the table is built from the same objCol list
            // the view just received.
            RetriveDocumentGridColumns();
            this.gviewdocument.BestFitColumns();


            // Two ImageChanged handlers are attached to repImag; they run in the order they were
            // added.
            this.repImag.ImageChanged += new System.EventHandler(this.RepImag_ImageChanged);
            objTC.SetGridFont(gviewdocument, new Font("Palatino Linotype", 11F));


            this.repImag.ImageChanged += new System.EventHandler(this.repositoryDocumentsItemPictureEditImmagine_ImageChanged);
            this.repImag.DoubleClick += new System.EventHandler(this.repositoryDocumentsItemPictureEditImmagine_DoubleClik);
        }

        /// <summary>
        /// Blocks posting a documents row whose document lookup is empty, DBNull or "-1". When that
        /// happens it marks the column with an error and sets e.Valid false, so the view raises
        /// InvalidRowException and keeps the row open.
        /// </summary>
        private void gviewdocument_ValidateRow(object sender, ValidateRowEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView gView = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            DevExpress.XtraGrid.Columns.GridColumn col = gView.Columns["document"];
            // Validation also covers the pending new row while the bound table has no rows. The cast assumes
            // griddocument.DataSource is a DataTable; with any other source the "as" yields null
            // and Rows throws.
            if ((this.griddocument.DataSource as DataTable).Rows.Count >= 1 || gView.IsNewItemRow(e.RowHandle))
            {
                // DBNull becomes an empty string so the single emptiness test below catches both
                // empty and missing values.
                var val = gView.GetRowCellValue(gView.FocusedRowHandle, col) is DBNull ? string.Empty : Convert.ToString(gView.GetRowCellValue(gView.FocusedRowHandle, col));
                // "-1" is the value the lookup code in this file passes when nothing is selected,
                // so it counts as no document. For example, a cell holding "-1" gets the "Please
                // Select Document" error.
                if (string.IsNullOrEmpty(val) || val.Equals("-1"))
                {
                    gView.SetColumnError(col, "Please Select Document");
                    e.Valid = false;
                }
                else
                {
                    // A valid row clears every column error in the view, not only the error on the
                    // document column.
                    gView.ClearColumnErrors();
                    e.Valid = true;
                }
            }

        }



        private void gviewdocument_MouseDown(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// Gives each new documents row a unique GUID string in its hidden RowId field.
        /// </summary>
        private void gviewdocument_InitNewRow(object sender, InitNewRowEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView gView = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            gView.SetRowCellValue(e.RowHandle, gView.Columns["RowId"], Guid.NewGuid().ToString());
        }

        /// <summary>
        /// Before an editor opens on any of the three visible columns, UpdateCurrentRow validates
        /// the focused row and posts it to the DataTable. Pending changes are therefore saved, and
        /// ValidateRow runs, each time the user moves into one of these cells.
        /// </summary>
        private void Gviewdocument_ShowingEditor(object sender, CancelEventArgs e)
        {
            if (gviewdocument.FocusedColumn.FieldName == "document")
            {
                gviewdocument.UpdateCurrentRow();
            }
            if (gviewdocument.FocusedColumn.FieldName == "des")
            {
                gviewdocument.UpdateCurrentRow();
            }
            if (gviewdocument.FocusedColumn.FieldName == "Imag")
            {
                gviewdocument.UpdateCurrentRow();
            }
        }

        private void RepImag_ImageChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Remembers the focused data row in DocumentsRowIndex. For the document column, it also
        /// reloads the active lookup editor's list from dsLoadData table 11.
        /// </summary>
        private void Gviewdocument_ShownEditor(object sender, EventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView gView = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            // New-item and other special rows have negative handles, so they are skipped and
            // DocumentsRowIndex keeps the last real row index.
            if (gView.FocusedRowHandle >= 0)
            {
                this.DocumentsRowIndex = gView.FocusedRowHandle;
            }
            if (gView.FocusedColumn.FieldName == "document")
            {
                //LoadLookUpEditsWithLevels
                if (gView.ActiveEditor is LookUpEdit)
                {
                    // The current cell value becomes the selected level; a null or DBNull cell
                    // falls back to "-1".
                    string strLevel1 = gView.GetFocusedRowCellValue("document") != null && gView.GetFocusedRowCellValue("document") != DBNull.Value ? (string)gView.GetFocusedRowCellValue("document") : "-1";
                    // The current value is passed only when the editor already holds a value;
                    // otherwise "-1" loads the list with nothing selected.
                    if ((gView.ActiveEditor as LookUpEdit).EditValue != null)
                    {
                        objTC.loadMasterLookUpEdits(dsLoadData.Tables[11], 1311, (gView.ActiveEditor as LookUpEdit), this.TransType, strLevel1);
                    }
                    else
                    {
                        objTC.loadMasterLookUpEdits(dsLoadData.Tables[11], 1311, (gView.ActiveEditor as LookUpEdit), this.TransType, "-1");
                    }
                    objTC.HideMasterLookUpEditColumns((gView.ActiveEditor as LookUpEdit));
                }
            }
        }
        #endregion

        #region Gurantors

        /// <summary>
        /// Creates the guarantors grid on the tbGurantors tab. The user types a member number, and
        /// Gviewgurantors_CellValueChanged resolves it into the read-only member name, which
        /// ValidateRow then requires. New rows start with "-1" as the name, so a row cannot be
        /// posted until a real member has been resolved.
        /// </summary>
        private void CreateGridGurantors()
        {
            this.gridgurantors = new DevExpress.XtraGrid.GridControl();
            this.gridgurantors.Name = "Gurantors";
            this.gridgurantors.Dock = System.Windows.Forms.DockStyle.Fill;
            objCol = new List<GridColumn>();

            this.memberno.Caption = "Member No";
            this.memberno.Name = "Member No";
            this.memberno.FieldName = "Mno";
            this.memberno.Visible = true;
            this.memberno.ColumnEdit = this.repmemberno;
            this.memberno.Width = 250;
            this.repmemberno.AutoHeight = true;

            this.membername.Caption = "Member Name*";
            this.membername.Name = "Member Name*";
            this.membername.FieldName = "Mname";
            this.membername.Visible = true;
            this.membername.ColumnEdit = this.repmembername;
            this.membername.Width = 250;
            this.repmembername.AutoHeight = true;
            // Member name is read-only because its value is written by
            // Gviewgurantors_CellValueChanged from the member-number lookup.
            this.repmembername.ReadOnly = true;

            this.Desc.Caption = "Description";
            this.Desc.Name = "Description";
            this.Desc.FieldName = "desc";
            this.Desc.Visible = true;
            this.Desc.ColumnEdit = this.repDescp;
            this.Desc.Width = 250;
            this.repDescp.AutoHeight = true;
            this.repDescp.AutoHeight = true;

            this.pic.Caption = "Images";
            this.pic.Name = "Images";
            this.pic.FieldName = "pic";
            this.pic.Visible = true;
            this.pic.ColumnEdit = this.reppic;
            this.reppic.PictureStoreMode = PictureStoreMode.Image;
            this.pic.Width = 300;
            this.reppic.SizeMode = PictureSizeMode.Stretch;
            this.reppic.NullText = "Double ClickTo Load Image";
            this.reppic.CustomHeight = 60;
            this.reppic.ReadOnly = true;


            this.GPath.Caption = "Path";
            this.GPath.Name = "Path";
            this.GPath.FieldName = "P";
            this.GPath.Visible = false;

            this.GFileName.Caption = "File Name";
            this.GFileName.Name = "File Name";
            this.GFileName.FieldName = "FN";
            this.GFileName.Visible = false;


            this.rowidcol.Caption = "RowID";
            this.rowidcol.Name = "RowID";
            this.rowidcol.FieldName = "RowId";
            this.rowidcol.Visible = false;
            this.rowidcol.ToolTip = "1";


            this.objCol.Add(this.memberno);
            this.objCol.Add(this.membername);
            this.objCol.Add(this.Desc);
            this.objCol.Add(this.pic);
            this.objCol.Add(this.GPath);
            this.objCol.Add(this.GFileName);

            this.tbGurantors.Controls.Add(this.gridgurantors);

            this.gviewgurantors = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gviewgurantors.Name = "Gurantors";
            this.gridgurantors.MainView = this.gviewgurantors;
            this.gviewgurantors.OptionsView.ShowFooter = true;
            this.gviewgurantors.OptionsBehavior.ImmediateUpdateRowPosition = false;
            this.gviewgurantors.OptionsFilter.AllowFilterEditor = false;
            this.gviewgurantors.OptionsCustomization.AllowSort = false;
            this.gviewgurantors.OptionsView.NewItemRowPosition = NewItemRowPosition.Bottom;
            this.gviewgurantors.OptionsView.ShowGroupPanel = false;
            this.gviewgurantors.OptionsView.ColumnAutoWidth = false;
            this.gviewgurantors.OptionsBehavior.AllowDeleteRows = DefaultBoolean.True;
            this.gviewgurantors.OptionsBehavior.AllowAddRows = DefaultBoolean.True;
            // Every cell change goes through Gviewgurantors_CellValueChanged, which detaches and
            // re-attaches itself while it rewrites cells.
            this.gviewgurantors.CellValueChanged += Gviewgurantors_CellValueChanged;
            this.gviewgurantors.OptionsCustomization.AllowColumnMoving = false;
            this.gviewgurantors.Appearance.HeaderPanel.Font = new Font("Palatino Linotype", 11F);
            this.gviewgurantors.PopupMenuShowing += new PopupMenuShowingEventHandler(this.Gview_PopupMenuShowing);
            this.gviewgurantors.Columns.AddRange(this.objCol.ToArray());
            this.gridgurantors.ProcessGridKey += new System.Windows.Forms.KeyEventHandler(this.Gridgurantors_ProcessGridKey);
            this.gviewgurantors.CustomDrawRowIndicator += new RowIndicatorCustomDrawEventHandler(this.Gviewgurantors_CustomDrawRowIndicator);
            this.gviewgurantors.InvalidRowException += new InvalidRowExceptionEventHandler(this.Gviewgurantors_InvalidRowException);
            this.gviewgurantors.ShowingEditor += gviewgurantors_ShowingEditor;
            this.gviewgurantors.ShownEditor += new System.EventHandler(this.Gviewgurantors_ShownEditor);

            this.gviewgurantors.ValidateRow += new ValidateRowEventHandler(gviewgurantors_ValidateRow);
            this.gviewgurantors.OptionsView.RowAutoHeight = true;

            this.gviewgurantors.InitNewRow += new InitNewRowEventHandler(gviewgurantors_InitNewRow);
            this.gviewgurantors.IndicatorWidth = 25;

            // Must follow Columns.AddRange so the table columns match the view's columns from
            // objCol.
            RetriveGurantorsGridColumns();
            this.gviewgurantors.BestFitColumns();

            this.repmemberno.UpdateDisplayFilter += OnUpdateDisplayFilter;
            objTC.SetGridFont(gviewgurantors, new Font("Palatino Linotype", 11F));
            this.reppic.ImageChanged += new System.EventHandler(this.repositoryItemPictureEditImmagine_ImageChanged);
            this.reppic.DoubleClick += new System.EventHandler(this.repositoryGuarantorItemPictureEditImmagine_DoubleClik);
        }

        /// <summary>
        /// Requires a resolved member name before a guarantor row can be posted. An empty, DBNull
        /// or "-1" name sets a column error and e.Valid false. Otherwise e.Valid keeps the value it
        /// arrived with.
        /// </summary>
        private void gviewgurantors_ValidateRow(object sender, ValidateRowEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView gView = sender as DevExpress.XtraGrid.Views.Grid.GridView;

            // Like the documents check, this also covers the pending new row when the table has no rows, and it assumes
            // a DataTable source. Unlike the documents check, it reads e.RowHandle, which is the
            // row actually being validated.
            if ((this.gridgurantors.DataSource as DataTable).Rows.Count >= 1 || gView.IsNewItemRow(e.RowHandle))
            {
                DevExpress.XtraGrid.Columns.GridColumn col = gView.Columns["Mname"];
                var val = gView.GetRowCellValue(e.RowHandle, col) is DBNull ? string.Empty : Convert.ToString(gView.GetRowCellValue(e.RowHandle, col));
                // "-1" is what gviewgurantors_InitNewRow and the member-number checks write, so a
                // row whose member was never resolved or was rejected fails here.
                if (string.IsNullOrEmpty(val) || val.Equals("-1"))
                {
                    gView.SetColumnError(col, "Please Select Member Name");
                    e.Valid = false;
                }
                else
                {
                    gView.ClearColumnErrors();
                }
            }

        }

        /// <summary>
        /// Commits and validates the focused guarantor row before an editor opens on any of the
        /// four visible columns, so the previous edit is posted first.
        /// </summary>
        private void gviewgurantors_ShowingEditor(object sender, CancelEventArgs e)
        {
            if (gviewgurantors.FocusedColumn.FieldName == "Mno")
            {
                gviewgurantors.UpdateCurrentRow();
            }
            if (gviewgurantors.FocusedColumn.FieldName == "Mname")
            {
                gviewgurantors.UpdateCurrentRow();
            }
            if (gviewgurantors.FocusedColumn.FieldName == "desc")
            {
                gviewgurantors.UpdateCurrentRow();
            }
            if (gviewgurantors.FocusedColumn.FieldName == "pic")
            {
                gviewgurantors.UpdateCurrentRow();
            }
        }

        #endregion


        private void GridInstallments_ProcessGridKey(object sender, KeyEventArgs e)
        {

        }

        /// <summary>
        /// Handles two shortcuts in the documents grid, both disabled while IsDelete is true:
        /// Shift+Delete removes rows, and Ctrl+N opens a master-entry dialog for the focused
        /// column.
        /// </summary>
        private void Griddocument_ProcessGridKey(object sender, KeyEventArgs e)
        {
            if (!IsDelete)
            {
                DevExpress.XtraGrid.Views.Grid.GridView view = (sender as DevExpress.XtraGrid.GridControl).FocusedView as DevExpress.XtraGrid.Views.Grid.GridView;
                // RButton, MButton, Back and Space OR together to 46, the value of Keys.Delete, so
                // this matches Shift+Delete.
                if ((e.KeyData == (Keys.RButton | Keys.MButton | Keys.Back | Keys.Space | Keys.Shift)))
                {
                    // Deletes the selected rows; with multi-select left off on this view, that is
                    // the focused row. Handled stops the grid from also processing the key itself.
                    view.DeleteSelectedRows();
                    e.Handled = true;
                }
                if (e.KeyData == (Keys.N | Keys.Control))
                {
                    // Only a column with a non-empty Tag opens the dialog; the Tag text is passed
                    // to FrmNewMaster as its argument.
                    if (view.FocusedColumn.Tag != null && !string.IsNullOrEmpty(view.FocusedColumn.Tag.ToString()))
                    {
                        // The handler is detached while the modal dialog is open and re-attached
                        // afterwards, so keystrokes cannot re-enter it during ShowDialog.
                        griddocument.ProcessGridKey -= Griddocument_ProcessGridKey;
                        newMst = new FrmNewMaster(view.FocusedColumn.Tag.ToString());
                        newMst.ShowDialog();
                        // Reloads the document lookup's repository list after the dialog closes,
                        // so an entry added there can be picked.
                        objTC.loadMasterRepositoryItemLookUpEdit(dsLoadData.Tables[11], 1311, repdocuments, "Document");
                        // If the document lookup editor is open, its list is refreshed as well,
                        // keeping the current value selected or "-1" when the editor is empty.
                        if (view.FocusedColumn.Tag.ToString() == @"140011" && view.FocusedColumn.FieldName == "document" && view.ActiveEditor is LookUpEdit)
                        {
                            string id = view.GetFocusedRowCellValue("document") != null && view.GetFocusedRowCellValue("document") != DBNull.Value ? view.GetFocusedRowCellValue("document").ToString() : @"-1";
                            if (((LookUpEdit)view.ActiveEditor).EditValue != null)
                                objCMC.loadMasterLookUpEdits(dsLoadData.Tables[11], 1311, (LookUpEdit)view.ActiveEditor, TransType, id);
                            else
                                objCMC.loadMasterLookUpEdits(dsLoadData.Tables[11], 1311, (LookUpEdit)view.ActiveEditor, TransType, "-1");
                            objTC.HideMasterLookUpEditColumns((LookUpEdit)view.ActiveEditor);
                        }

                        e.Handled = true;
                        griddocument.ProcessGridKey += Griddocument_ProcessGridKey;
                    }
                }
            }
        }

        /// <summary>
        /// Same shortcuts for the guarantors grid, gated by IsDelete. After the Ctrl+N dialog
        /// closes, no lookup list is reloaded here.
        /// </summary>
        private void Gridgurantors_ProcessGridKey(object sender, KeyEventArgs e)
        {
            if (!IsDelete)
            {
                DevExpress.XtraGrid.Views.Grid.GridView view = (sender as DevExpress.XtraGrid.GridControl).FocusedView as DevExpress.XtraGrid.Views.Grid.GridView;
                // The flags OR to Keys.Delete, so this matches Shift+Delete on the focused
                // guarantor row.
                if ((e.KeyData == (Keys.RButton | Keys.MButton | Keys.Back | Keys.Space | Keys.Shift)))
                {
                    view.DeleteSelectedRows();
                    e.Handled = true;
                }
                if (e.KeyData == (Keys.N | Keys.Control))
                {
                    if (view.FocusedColumn.Tag != null && !string.IsNullOrEmpty(view.FocusedColumn.Tag.ToString()))
                    {
                        // Detached during the modal dialog to prevent re-entry, then re-attached
                        // once it returns.
                        gridgurantors.ProcessGridKey -= Gridgurantors_ProcessGridKey;
                        newMst = new FrmNewMaster(view.FocusedColumn.Tag.ToString());
                        newMst.ShowDialog();
                        e.Handled = true;
                        gridgurantors.ProcessGridKey += Gridgurantors_ProcessGridKey;
                    }
                }
            }
        }

        /// <summary>
        /// Resolves a guarantor's member number into a name when the "Mno" cell changes and the
        /// check flag is false. The guarantor cannot be the loan's own member (lueMemberNo), and
        /// the number must return membership details for deDate's date. A rejected number is reset
        /// to "-1", and no name is written for it.
        /// </summary>
        private void Gviewgurantors_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (e.Column.FieldName == "Mno" && !check)
            {
                // SetRowCellValue below raises CellValueChanged again, so the handler detaches
                // itself first to avoid recursion.
                gviewgurantors.CellValueChanged -= Gviewgurantors_CellValueChanged;
                // For example, with lueMemberNo set to "M10" and "M10" typed as a guarantor, the
                // message appears and Mno becomes "-1", which also makes the lookup block below
                // skip.
                if (lueMemberNo.EditValue != null && lueMemberNo.EditValue != DBNull.Value && Convert.ToString(lueMemberNo.EditValue) != @"-1" && gviewgurantors.GetRowCellValue(e.RowHandle, "Mno") != null && gviewgurantors.GetRowCellValue(e.RowHandle, "Mno") != DBNull.Value && Convert.ToString(gviewgurantors.GetRowCellValue(e.RowHandle, "Mno")) != @"-1" && Convert.ToString(gviewgurantors.GetRowCellValue(e.RowHandle, "Mno")) == Convert.ToString(lueMemberNo.EditValue))
                {
                    XtraMessageBox.Show("Guarantor and Loan Member should not be same", tbGurantors.Text);
                    gviewgurantors.SetRowCellValue(e.RowHandle, "Mno", @"-1");
                }

                if (gviewgurantors.GetRowCellValue(e.RowHandle, "Mno") != null && gviewgurantors.GetRowCellValue(e.RowHandle, "Mno") != DBNull.Value && Convert.ToString(gviewgurantors.GetRowCellValue(e.RowHandle, "Mno")) != @"-1")
                {
                    // Member details are looked up as of deDate's date part, and the returned
                    // string is what gets stored as the member name.
                    string value = objTC.GetMemberShipDetails(Convert.ToString(gviewgurantors.GetRowCellValue(e.RowHandle, "Mno")), deDate.DateTime.Date);
                    // An empty result, "-1" or "Select" counts as no such member, so the user is
                    // told and the number is reset.
                    if (!string.IsNullOrEmpty(value) && value != @"-1" && value != @"Select")
                    {
                        gviewgurantors.SetRowCellValue(e.RowHandle, "Mname", (value));
                    }
                    else
                    {
                        XtraMessageBox.Show("Enter Valid Member No");
                        gviewgurantors.SetRowCellValue(e.RowHandle, "Mno", @"-1");
                    }
                }
                // Re-attaching here restores normal handling for later edits.
                gviewgurantors.CellValueChanged += Gviewgurantors_CellValueChanged;
            }
        }

        /// <summary>
        /// Records the focused row in GurantorsRowIndex, and reloads the member-name lookup from
        /// dsLoadData table 12 when that cell's editor is a LookUpEdit.
        /// </summary>
        private void Gviewgurantors_ShownEditor(object sender, EventArgs e)
        {
            GridView view = sender as GridView;
            // Only handles above zero are stored, so focusing the first row (handle 0) or the
            // new-item row leaves GurantorsRowIndex unchanged.
            if (view.FocusedRowHandle > 0)
            {
                GurantorsRowIndex = view.FocusedRowHandle;
            }
            if (view.FocusedColumn.FieldName == "Mname" && view.ActiveEditor is LookUpEdit)
            {
                // The current name becomes the selected value, and a null or DBNull cell falls
                // back to "-1"; the editor's own value decides which of the two is passed below.
                string id = view.GetFocusedRowCellValue("Mname") != null && view.GetFocusedRowCellValue("Mname") != DBNull.Value ? (string)view.GetFocusedRowCellValue("Mname") : @"-1";
                if (((LookUpEdit)view.ActiveEditor).EditValue != null)
                    objTC.loadMasterLookUpEdits(dsLoadData.Tables[12], 1302, (LookUpEdit)view.ActiveEditor, TransType, id);
                else
                    objTC.loadMasterLookUpEdits(dsLoadData.Tables[12], 1302, (LookUpEdit)view.ActiveEditor, TransType, "-1");
                objTC.HideMasterLookUpEditColumns((LookUpEdit)view.ActiveEditor);
            }
        }

        /// <summary>
        /// Builds the documents DataTable from objCol's field names and binds it. Every column
        /// keeps the DataColumn default type, string, except "Imag", which holds Image objects.
        /// </summary>
        void RetriveDocumentGridColumns()
        {
            dt = new DataTable(@"Documents");
            for (int j = 0; j < objCol.Count; j++)
            {
                DataColumn dtc = new DataColumn();
                dtc.ColumnName = objCol[j].FieldName;
                if (objCol[j].FieldName == @"Imag")
                {
                    dtc.DataType = typeof(Image);
                }
                dt.Columns.Add(dtc);
            }
            // Assigning the new table replaces any rows previously bound to the documents grid.
            griddocument.DataSource = dt;
        }

        /// <summary>
        /// Builds the guarantors DataTable from objCol's field names. Only "pic" is typed as Image;
        /// the rest default to string. Binding it replaces any earlier rows.
        /// </summary>
        void RetriveGurantorsGridColumns()
        {
            dt = new DataTable(@"Guarantors");
            for (int j = 0; j < objCol.Count; j++)
            {
                DataColumn dtc = new DataColumn();
                dtc.ColumnName = objCol[j].FieldName;
                if (objCol[j].FieldName == @"pic")
                {
                    dtc.DataType = typeof(Image);
                }
                dt.Columns.Add(dtc);
            }
            gridgurantors.DataSource = dt;
        }

        /// <summary>
        /// Builds the installments DataTable from objCol's field names, typing only "ID" as
        /// DateTime, then binds it and adds footer totals.
        /// </summary>
        void RetriveInstallmentsGridColumns()
        {
            dt = new DataTable(@"Installments");
            for (int j = 0; j < objCol.Count; j++)
            {
                DataColumn dtc = new DataColumn();
                dtc.ColumnName = objCol[j].FieldName;
                if (objCol[j].FieldName == @"ID")
                {
                    dtc.DataType = typeof(DateTime);
                }
                dt.Columns.Add(dtc);
            }
            gridInstallments.DataSource = dt;
            // Footer sums of principal and interest use the "n2" format, so a total of 1234.5
            // displays as 1,234.50 under a culture that uses comma grouping.
            gviewInstallments.Columns[@"P"].Summary.Add(DevExpress.Data.SummaryItemType.Sum, @"P", "{0:n2}");
            gviewInstallments.Columns[@"Int"].Summary.Add(DevExpress.Data.SummaryItemType.Sum, @"Int", "{0:n2}");
        }

        /// <summary>
        /// A new guarantor row gets a GUID RowId and starts with "-1" as its member name. That
        /// value marks it as unselected, so gviewgurantors_ValidateRow rejects the row until a
        /// member number is resolved.
        /// </summary>
        private void gviewgurantors_InitNewRow(object sender, DevExpress.XtraGrid.Views.Grid.InitNewRowEventArgs e)
        {
            GridView view = sender as GridView;
            view.SetRowCellValue(e.RowHandle, view.Columns["RowId"], Guid.NewGuid().ToString());
            view.SetRowCellValue(e.RowHandle, view.Columns["Mname"], @"-1");
        }
    }
}
