/*
 * Builds the three detail grids on the loan application form: the installment schedule, the
 * supporting documents and the guarantors. Each builder creates a GridControl, configures column
 * objects and repository editors held in fields, adds the columns to a new GridView, docks the
 * grid in its tab page and wires the view's event handlers. All builders reuse the objCol list
 * field and reset it first, so they must run one after another, and afterwards it holds only the
 * last grid's columns. The handlers here seed new rows with defaults and a fresh RowId GUID,
 * reject document and guarantor rows that have no selection, and commit the current row before
 * certain cells are edited.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace BRAROLIO
{
    partial class FrmLoansApplication
    {
        /// <summary>
        /// Builds a display-only schedule. Every visible column uses a read-only repository editor,
        /// and the view refuses both adding and deleting rows, so users can look at the rows but
        /// not change them. The fields bound are INo, IID, ID, OP, P, Int, EMI, CP and DM.
        /// </summary>
        private void CreateGridInstallments()
        {
            this.gridInstallments = new DevExpress.XtraGrid.GridControl();
            this.gridInstallments.Name = "Installments";
            this.gridInstallments.Dock = System.Windows.Forms.DockStyle.Fill;
            // Reset so that columns collected by another builder are not added to this view.
            objCol = new List<DevExpress.XtraGrid.Columns.GridColumn>();

            no.Caption = "No";
            no.Name = "No";
            no.FieldName = "INo";
            no.Visible = true;

            no.ColumnEdit = this.repno;
            repno.ReadOnly = true;

            // IDateCal and the hidden date column below both carry the caption and Name "Date" but
            // bind different fields (IID and ID). Code in this file looks up columns by FieldName,
            // so the shared Name does not matter there.
            IDateCal.Caption = "Date";
            IDateCal.Name = "Date";
            IDateCal.FieldName = "IID";
            IDateCal.Visible = true;
            IDateCal.ColumnEdit = this.depRepTxt;
            depRepTxt.ReadOnly = true;
            IDateCal.Width = 140;

            date.Caption = "Date";
            date.Name = "Date";
            date.FieldName = "ID";
            date.Visible = false;
            date.ColumnEdit = this.repdate;
            repdate.ReadOnly = true;
            date.ToolTip = "1";
            date.BestFit();

            openingPrinciple.Caption = "Opening Principle";
            openingPrinciple.Name = "Opening Principle";
            openingPrinciple.FieldName = "OP";
            openingPrinciple.Visible = true;

            openingPrinciple.ColumnEdit = this.repopeningPrinciple;
            repopeningPrinciple.ReadOnly = true;
            openingPrinciple.Width = 160;
            openingPrinciple.BestFit();

            Principle.Caption = "Principle";
            Principle.Name = "Principle";
            Principle.FieldName = "P";
            Principle.Visible = true;
            Principle.ColumnEdit = this.repPrinciple;

            repPrinciple.ReadOnly = true;
            Principle.Width = 150;
            Principle.BestFit();

            interest.Caption = "Interest";
            interest.Name = "Interest";
            interest.FieldName = "Int";
            interest.Visible = true;
            interest.ColumnEdit = this.repinterest;

            repinterest.ReadOnly = true;
            interest.Width = 150;
            interest.BestFit();

            emiAmount.Caption = "EMI Amount";
            emiAmount.Name = "EMI Amount";
            emiAmount.FieldName = "EMI";
            emiAmount.Visible = true;
            emiAmount.ColumnEdit = this.repemiAmount;

            repemiAmount.ReadOnly = true;
            emiAmount.Width = 150;
            emiAmount.BestFit();

            closingPrinciple.Caption = "Closing Principle";
            closingPrinciple.Name = "Closing Principle";
            closingPrinciple.FieldName = "CP";
            closingPrinciple.Visible = true;
            closingPrinciple.ColumnEdit = this.repclosingPrinciple;

            repclosingPrinciple.ReadOnly = true;
            closingPrinciple.Width = 160;
            closingPrinciple.BestFit();

            // Demand is hidden but still added to the view, so DM stays available to code through
            // the column.
            Demand.Caption = "Demand";
            Demand.Name = "Demand";
            Demand.FieldName = "DM";
            Demand.Visible = false;


            Demand.ColumnEdit = this.repDemand;
            repDemand.ReadOnly = true;
            Demand.BestFit();

            // rowidcol is one shared column object that is configured again in each grid builder.
            rowidcol.Caption = "RowID";
            rowidcol.Name = "RowID";
           
            rowidcol.FieldName = "RowId";
            rowidcol.Visible = false;
            rowidcol.ToolTip = "1";

            objCol.Add(no);
            objCol.Add(date);
            objCol.Add(IDateCal);
            objCol.Add(openingPrinciple);
            objCol.Add(Principle);
            objCol.Add(interest);
            objCol.Add(emiAmount);
            objCol.Add(closingPrinciple);
            objCol.Add(Demand);
          
            // The grid goes into the tab page first, and its main view is created and configured
            // next.
            tbInstallments.Controls.Add(gridInstallments);
            gviewInstallments = new DevExpress.XtraGrid.Views.Grid.GridView();
            gviewInstallments.Name = "Installments";
            gridInstallments.MainView = gviewInstallments;
            gviewInstallments.OptionsView.ShowFooter = true;
            gviewInstallments.OptionsBehavior.ImmediateUpdateRowPosition = false;
            gviewInstallments.OptionsFilter.AllowFilterEditor = false;
            gviewInstallments.OptionsCustomization.AllowSort = false;
            gviewInstallments.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            gviewInstallments.OptionsView.ShowGroupPanel = false;
            gviewInstallments.OptionsSelection.MultiSelect = true;
            gviewInstallments.OptionsView.ColumnAutoWidth = false;
            gviewInstallments.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            gviewInstallments.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            gviewInstallments.OptionsCustomization.AllowColumnMoving = false;
            gviewInstallments.Appearance.HeaderPanel.Font = new System.Drawing.Font("Palatino Linotype", 10f);
            // Columns are added in the order they were put into objCol.
            gviewInstallments.Columns.AddRange(objCol.ToArray());
            gridInstallments.ProcessGridKey +=new KeyEventHandler(GridInstallments_ProcessGridKey);
            gviewInstallments.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(GviewInstallments_CustomDrawRowIndicator);
            gviewInstallments.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(GviewInstallments_InvalidRowException);
             gviewInstallments.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(Gview_PopupMenuShowing);
            gviewInstallments.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(GviewInstallments_InitNewRow);
            string guid = Guid.NewGuid().ToString();
            // Widens the row indicator strip to 35 pixels. The CustomDrawRowIndicator handler
            // wired above draws into this strip.
            gviewInstallments.IndicatorWidth = 35;
            // Runs after the columns are in the view and before BestFitColumns, so the best fit
            // sees any changes it makes.
            RetriveInstallmentsGridColumns();
            gviewInstallments.BestFitColumns();
            objTC.SetGridFont(gviewInstallments, new System.Drawing.Font("Palatino Linotype", 11f));
        }
        /// <summary>
        /// Seeds a new installment row so that every amount field starts as decimal zero rather
        /// than DBNull, and gives it a unique RowId string. The columns are found by FieldName
        /// through the view's Columns indexer.
        /// </summary>
        private void GviewInstallments_InitNewRow(object sender, DevExpress.XtraGrid.Views.Grid.InitNewRowEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView currentView = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            currentView.SetRowCellValue(e.RowHandle, currentView.Columns["OP"], 0m);
            currentView.SetRowCellValue(e.RowHandle, currentView.Columns["P"], 0m);
            currentView.SetRowCellValue(e.RowHandle, currentView.Columns["Int"], 0m);
            currentView.SetRowCellValue(e.RowHandle, currentView.Columns["EMI"], 0m);
            currentView.SetRowCellValue(e.RowHandle, currentView.Columns["CP"], 0m);
            currentView.SetRowCellValue(e.RowHandle, currentView.Columns["DM"], 0m);
            currentView.SetRowCellValue(e.RowHandle, currentView.Columns["RowId"], Guid.NewGuid().ToString());
        }
        /// <summary>
        /// Builds the documents grid: a required document lookup, a free-text description, a
        /// picture, and hidden path and file-name fields. Editing is through the cells only,
        /// because the view disallows adding and deleting rows itself.
        /// </summary>
        private void CreateGridDocuments()
        {
            this.griddocument = new DevExpress.XtraGrid.GridControl();
            this.griddocument.Name = "Documents";
            this.griddocument.Dock = System.Windows.Forms.DockStyle.Fill;
            objCol = new List<DevExpress.XtraGrid.Columns.GridColumn>();

            documents.Caption = "Document Name*";
            documents.Name = "Document Name*";
            documents.FieldName = "document";
            documents.Visible = true;
            // The same Tag value is placed on both the column and its repository editor.
            documents.Tag = 140011;
            this.repdocuments.Tag = 140011;
            this.repdocuments.Name = "document";
            documents.ColumnEdit = this.repdocuments;
            documents.Width = 300;
            repdocuments.AutoHeight = true;

            description.Caption = "Description";
            description.Name = "Description";
            description.FieldName = "des";
            description.Visible = true;

            description.ColumnEdit = this.repdescription;
            repdescription.AutoHeight = true;
            description.Width = 300;

            Imag.Caption = "Image";
            Imag.Name = "Image";
            Imag.FieldName = "Imag";
            Imag.Visible = true;
            Imag.ColumnEdit = this.repImag;
            // With PictureStoreMode.Image the cell value is an Image object rather than a byte
            // array. Zoom scales the picture to fit the cell.
            repImag.PictureStoreMode = DevExpress.XtraEditors.Controls.PictureStoreMode.Image;
            Imag.Width = 300;
            repImag.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            repImag.NullText = "Double Click To Load Image";
            // A 60-pixel custom height, together with RowAutoHeight on the view, gives each row
            // room for a thumbnail.
            repImag.CustomHeight = 60;
            repImag.AutoHeight = true;

            // P and FN are hidden fields of this view only. P here holds a path, while in the
            // installment grid P is the principle amount, but each view has its own columns, so
            // the two do not collide.
            DPath.Caption = "Path";
            DPath.Name = "Path";
            DPath.FieldName = "P";
            DPath.Visible = false;

            DFileName.Caption = "File Name";
            DFileName.Name = "File Name";
            DFileName.FieldName = "FN";
            DFileName.Visible = false;

            rowidcol.Caption = "RowID";
            rowidcol.Name = "RowID";
            rowidcol.FieldName = "RowId";
            rowidcol.Visible = false;
            rowidcol.ToolTip = "1";


            objCol.Add(documents);
            objCol.Add(description);
            objCol.Add(Imag);
            objCol.Add(DPath);
            objCol.Add(DFileName);
            objCol.Add(rowidcol);
            tbDocuments.Controls.Add(griddocument);
            gviewdocument = new DevExpress.XtraGrid.Views.Grid.GridView();
            gviewdocument.Name = "Documents";
            griddocument.MainView = gviewdocument;
            gviewdocument.OptionsView.ShowFooter = true;
            gviewdocument.OptionsBehavior.ImmediateUpdateRowPosition = false;
            gviewdocument.OptionsFilter.AllowFilterEditor = false;
            gviewdocument.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            gviewdocument.OptionsCustomization.AllowSort = false;
            gviewdocument.OptionsView.ShowGroupPanel = false;
            gviewdocument.OptionsView.ColumnAutoWidth = false;
            // Lets rows grow to fit the AutoHeight editors and the picture height.
            gviewdocument.OptionsView.RowAutoHeight = true;
            gviewdocument.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            gviewdocument.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            gviewdocument.OptionsCustomization.AllowColumnMoving = false;
            gviewdocument.Appearance.HeaderPanel.Font = new System.Drawing.Font("Palatino Linotype", 11f);
            gviewdocument.Columns.AddRange(objCol.ToArray());
            griddocument.ProcessGridKey += new KeyEventHandler(Griddocument_ProcessGridKey);
            gviewdocument.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(Gview_PopupMenuShowing);
            gviewdocument.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(Gviewdocument_CustomDrawRowIndicator);
            gviewdocument.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(Gviewdocument_InvalidRowException);
            gviewdocument.ShownEditor += Gviewdocument_ShownEditor;
            gviewdocument.ShowingEditor += Gviewdocument_ShowingEditor;
            gviewdocument.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(gviewdocument_InitNewRow);
            gviewdocument.MouseUp += new System.Windows.Forms.MouseEventHandler(gviewdocument_MouseDown);
            // Row validation runs whenever a row is committed, including the commits forced by the
            // ShowingEditor handler.
            gviewdocument.ValidateRow +=new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(gviewdocument_ValidateRow);
            string guid = Guid.NewGuid().ToString();
            gviewdocument.IndicatorWidth = 25;
            RetriveDocumentGridColumns();
            gviewdocument.BestFitColumns();
            // Two ImageChanged handlers end up attached to repImag, and both run, in the order
            // they were attached, on every image change.
            repImag.ImageChanged += RepImag_ImageChanged;
            objTC.SetGridFont(gviewdocument, new System.Drawing.Font("Palatino Linotype", 11f));
            repImag.ImageChanged += new EventHandler(this.repositoryDocumentsItemPictureEditImmagine_ImageChanged);
            // Double-clicking the picture cell is the way to load an image, which matches the
            // NullText prompt.
            repImag.DoubleClick += new EventHandler(this.repositoryDocumentsItemPictureEditImmagine_DoubleClik);
        }

        /// <summary>
        /// Requires a document to be chosen before a row can be committed. The check runs when the
        /// bound DataTable already has rows or the row is the new-item row. The cast means the
        /// grid's DataSource must be a DataTable. The value is read from the focused row. DBNull,
        /// an empty string or "-1" all count as no selection. For example, a lookup still at "-1"
        /// puts "Please Select Document" on the column and marks the row invalid, which raises
        /// InvalidRowException. Any other value clears all column errors.
        /// </summary>
        private void gviewdocument_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e) {
            DevExpress.XtraGrid.Views.Grid.GridView currentView = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            DevExpress.XtraGrid.Columns.GridColumn currentColumnGroup = currentView.Columns["document"];
            if (((DataTable)griddocument.DataSource).Rows.Count>=1 || currentView.IsNewItemRow(e.RowHandle)) {
                string gdcode = currentView.GetRowCellValue(currentView.FocusedRowHandle, currentColumnGroup) is DBNull ? string.Empty : Convert.ToString(currentView.GetRowCellValue(currentView.FocusedRowHandle, currentColumnGroup));
                if (string.IsNullOrEmpty(gdcode) || gdcode.Equals("-1")) {
                    currentView.SetColumnError(currentColumnGroup, "Please Select Document");
                    e.Valid = false;
                    return;
                } else {
                    currentView.ClearColumnErrors();
                    e.Valid = true;
                }
            }
        }
        private void gviewdocument_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
        }

        /// <summary>
        /// Document rows get only a fresh RowId; the other fields start empty.
        /// </summary>
        private void gviewdocument_InitNewRow(object sender, DevExpress.XtraGrid.Views.Grid.InitNewRowEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView currentView = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            currentView.SetRowCellValue(e.RowHandle, currentView.Columns["RowId"], Guid.NewGuid().ToString());
        }

        /// <summary>
        /// Before an editor opens on the document, description or image column, the pending row is
        /// committed. This runs ValidateRow first, so a row without a document is flagged as soon
        /// as the user moves to edit another of these cells.
        /// </summary>
        private void Gviewdocument_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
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
        /// Runs once an editor is open. DocumentsRowIndex is updated only for non-negative handles,
        /// which are data rows; the new-item row has a negative handle and leaves the last index in
        /// place. For the document lookup, the list is reloaded from dsLoadData.Tables[11] and then
        /// its columns are hidden.
        /// </summary>
        private void Gviewdocument_ShownEditor(object sender, EventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView View = sender as DevExpress.XtraGrid.Views.Grid.GridView;


            if (View.FocusedRowHandle >= 0)
            {
                DocumentsRowIndex = View.FocusedRowHandle;
            }
            if (View.FocusedColumn.FieldName == "document")
            {
                if (View.ActiveEditor is DevExpress.XtraEditors.LookUpEdit)
                {
                    // Takes the cell's current id, or "-1" when it is null or DBNull. The cast
                    // needs the cell to hold a string. For example, a cell holding "25" gives uid
                    // "25".
                    string uid = (!(View.GetFocusedRowCellValue("document") == null) && !(View.GetFocusedRowCellValue("document") == DBNull.Value)) ? (string)View.GetFocusedRowCellValue("document") : "-1";

                    // The id is passed on only when the editor already has an EditValue; otherwise
                    // "-1" is passed, whatever the cell holds.
                    if (((DevExpress.XtraEditors.LookUpEdit)View.ActiveEditor).EditValue != null)
                    {
                        objTC.loadMasterLookUpEdits(dsLoadData.Tables[11], 1311, (DevExpress.XtraEditors.LookUpEdit)View.ActiveEditor, TransType, uid);
                    }
                    else
                    {
                        objTC.loadMasterLookUpEdits(dsLoadData.Tables[11], 1311, (DevExpress.XtraEditors.LookUpEdit)View.ActiveEditor, TransType, "-1");
                    }
                    objTC.HideMasterLookUpEditColumns((DevExpress.XtraEditors.LookUpEdit)View.ActiveEditor);
                }
            }
           
        }
        
        /// <summary>
        /// Builds the guarantors grid: a member number editor, a read-only member name, a
        /// description, a read-only picture, and hidden path and file-name fields. Like the other
        /// grids, it refuses adding and deleting rows through the view.
        /// </summary>
        private void CreateGridGurantors()
        {
            this.gridgurantors = new DevExpress.XtraGrid.GridControl();
            this.gridgurantors.Name = "Gurantors";
            this.gridgurantors.Dock = System.Windows.Forms.DockStyle.Fill;
            objCol = new List<DevExpress.XtraGrid.Columns.GridColumn>();

            memberno.Caption = "Member No";
            memberno.Name = "Member No";
            memberno.FieldName = "Mno";
            memberno.Visible = true;
          
            memberno.ColumnEdit = this.repmemberno;
            memberno.Width =250;
            repmemberno.AutoHeight = true;

            membername.Caption = "Member Name*";
            membername.Name = "Member Name*";
            membername.FieldName = "Mname";
            membername.Visible = true;
          
            membername.ColumnEdit = this.repmembername;
            membername.Width = 250;
            repmembername.AutoHeight = true;
            // The name cannot be typed. ValidateRow still requires it, so it must be filled by
            // code before the row can be committed.
            repmembername.ReadOnly = true;

            Desc.Caption = "Description";
            Desc.Name = "Description";
            Desc.FieldName = "desc";
            Desc.Visible = true;

            Desc.ColumnEdit = this.repDescp;
            Desc.Width = 250;
            repDescp.AutoHeight = true;
            repDescp.AutoHeight = true;

            pic.Caption = "Images";
            pic.Name = "Images";
            pic.FieldName = "pic";
            pic.Visible = true;
            
            pic.ColumnEdit = this.reppic;
            reppic.PictureStoreMode = DevExpress.XtraEditors.Controls.PictureStoreMode.Image;
            pic.Width = 300;
            reppic.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            reppic.NullText = "Double ClickTo Load Image";
            reppic.CustomHeight = 60;
            reppic.ReadOnly = true;

            GPath.Caption = "Path";
            GPath.Name = "Path";
            GPath.FieldName = "P";
            GPath.Visible = false;

            GFileName.Caption = "File Name";
            GFileName.Name = "File Name";
            GFileName.FieldName = "FN";
            GFileName.Visible = false;

            rowidcol.Caption = "RowID";
            rowidcol.Name = "RowID";
            rowidcol.FieldName = "RowId";
            rowidcol.Visible = false;
            rowidcol.ToolTip = "1";


            objCol.Add(memberno);
            objCol.Add(membername);
            objCol.Add(Desc);
            objCol.Add(pic);
            objCol.Add(GPath);
            objCol.Add(GFileName);
            
            tbGurantors.Controls.Add(gridgurantors);
            gviewgurantors = new DevExpress.XtraGrid.Views.Grid.GridView();
            gviewgurantors.Name = "Gurantors";

            gridgurantors.MainView = gviewgurantors;
            gviewgurantors.OptionsView.ShowFooter = true;
            gviewgurantors.OptionsBehavior.ImmediateUpdateRowPosition = false;
            gviewgurantors.OptionsFilter.AllowFilterEditor = false;
            gviewgurantors.OptionsCustomization.AllowSort = false;
            gviewgurantors.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            gviewgurantors.OptionsView.ShowGroupPanel = false;
            gviewgurantors.OptionsView.ColumnAutoWidth = false;
            gviewgurantors.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            gviewgurantors.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            // Cell changes in this view go through Gviewgurantors_CellValueChanged.
            gviewgurantors.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(Gviewgurantors_CellValueChanged);
            gviewgurantors.OptionsCustomization.AllowColumnMoving = false;
            gviewgurantors.Appearance.HeaderPanel.Font = new System.Drawing.Font("Palatino Linotype", 11f);
            gviewgurantors.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(Gview_PopupMenuShowing);
            gviewgurantors.Columns.AddRange(objCol.ToArray());
            gridgurantors.ProcessGridKey += new KeyEventHandler(Gridgurantors_ProcessGridKey);
            gviewgurantors.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(Gviewgurantors_CustomDrawRowIndicator);
            gviewgurantors.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(Gviewgurantors_InvalidRowException);
            gviewgurantors.ShowingEditor += new System.ComponentModel.CancelEventHandler(gviewgurantors_ShowingEditor);
            gviewgurantors.ShownEditor += new EventHandler(Gviewgurantors_ShownEditor);
            gviewgurantors.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(gviewgurantors_ValidateRow);
            gviewgurantors.OptionsView.RowAutoHeight = true;
            string guid = Guid.NewGuid().ToString();
            gviewgurantors.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(gviewgurantors_InitNewRow);
            gviewgurantors.IndicatorWidth = 25;
            RetriveGurantorsGridColumns();
            gviewgurantors.BestFitColumns();
            // The member number editor reports display-filter updates to OnUpdateDisplayFilter.
            repmemberno.UpdateDisplayFilter += new UpdateDisplayFilterHandler(OnUpdateDisplayFilter);
            objTC.SetGridFont(gviewgurantors, new System.Drawing.Font("Palatino Linotype", 11f));

            reppic.ImageChanged += new EventHandler(this.repositoryItemPictureEditImmagine_ImageChanged);
            reppic.DoubleClick += new EventHandler(this.repositoryGuarantorItemPictureEditImmagine_DoubleClik);
        }

        /// <summary>
        /// Requires a member name before a guarantor row can be committed. Unlike the documents
        /// check, it reads the row being validated (e.RowHandle) rather than the focused row.
        /// DBNull, empty or "-1" sets "Please Select Member Name" and marks the row invalid.
        /// Otherwise the column errors are cleared and e.Valid keeps its default.
        /// </summary>
        private void gviewgurantors_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e) {
            DevExpress.XtraGrid.Views.Grid.GridView currentView = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            if (((DataTable)gridgurantors.DataSource).Rows.Count >= 1 || currentView.IsNewItemRow(e.RowHandle)) {
                DevExpress.XtraGrid.Columns.GridColumn currentColumnGroup = currentView.Columns["Mname"];
                string gdcode = currentView.GetRowCellValue(e.RowHandle, currentColumnGroup) is DBNull ? string.Empty : Convert.ToString(currentView.GetRowCellValue(e.RowHandle, currentColumnGroup));
                if (string.IsNullOrEmpty(gdcode) || gdcode.Equals("-1")) {
                    currentView.SetColumnError(currentColumnGroup, "Please Select Member Name");
                    e.Valid = false;
                    return;
                } else {
                    currentView.ClearColumnErrors();
                }
            }
        }

        /// <summary>
        /// Commits the current row before an editor opens on any of the four visible columns, so
        /// row validation runs before each of those edits.
        /// </summary>
        private void gviewgurantors_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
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
    }
}
