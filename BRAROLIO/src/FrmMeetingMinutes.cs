/*
 * Records attendance for one meeting in two grids, one for employees and one for directors. Each
 * grid has a name lookup, a read-only designation lookup, a Present checkbox and a hidden row id,
 * and is bound to a DataTable built from its column list. The constructor applies the user date
 * format, sets today's date, builds both grids and shows GetMaxVnumber in lblMVno. Leaving
 * txtVNumber loads an existing voucher through GetViewData and sets IsUpdate. The backward and
 * forward buttons change that number and call the same Leave handler. The shared check flag, when
 * true, stops date-change tracking and the automatic designation fill-in, and IsDelete switches
 * off both grids' key handling.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Drawing;
using System.Linq.Expressions;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using System.Resources;
using DevExpress.XtraGrid;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using TestWebApi;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Mask;



namespace BRAROLIO
{
    public partial class FrmMeetingMinutes : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// TransType is passed to every TransactionController call that needs a transaction type
        /// and is also used as the caption of this form's message boxes. VSeries is the series key
        /// used with it for voucher existence checks and for the maximum number.
        /// </summary>
        string TransType = "230040", VSeries = "MM", TransId = string.Empty;
        /// <summary>
        /// check, when true, stops dateEdit_EditValueChanged from flagging a change and stops both
        /// CellValueChanged handlers from filling designations. IsDelete, when true, makes both
        /// ProcessGridKey handlers ignore every key. IsUpdate means an existing voucher is loaded;
        /// it decides where Backward reads the current number from and whether Forward acts at all.
        /// IsDateChange is set on every user edit and cleared only when the date passes all checks
        /// in dateEdit_Leave.
        /// </summary>
        bool check = false, IsDelete = false, IsUpdate = false, IsDateChange;
        TransactionController objTC = new TransactionController();
        UsersController objUC = new UsersController();
        FeatureController objFC = new FeatureController();
        /// <summary>
        /// Replaced on each Ctrl+N by a new FrmNewMaster built from the focused column's Tag.
        /// </summary>
        FrmNewMaster newMst = new FrmNewMaster();
        /// <summary>
        /// Created by RetriveEmployeeGridGridColumns with one column per grid field and bound as
        /// the employee grid's DataSource.
        /// </summary>
        DataTable dtEmployee;
        DataTable dtDirector;
        /// <summary>
        /// These lists hold the grid columns in display order. Columns.AddRange and the DataTable
        /// builders both read them, which keeps the grid field names and the table column names
        /// identical.
        /// </summary>
        List<GridColumn> objEmployeeCol;
        List<GridColumn> objDirectorCol;

        /// <summary>
        /// The order matters here. The date format is applied before today's date is set, and the
        /// grids are built before the form is shown. If the maximum-number call fails,
        /// GetMaxVnumber returns 0, so lblMVno shows "0" and Backward then does nothing in
        /// new-voucher mode because it needs a nonzero value.
        /// </summary>
        public FrmMeetingMinutes()
        {
            InitializeComponent();
            objTC.GetUserDateFormat(dateEdit);
            dateEdit.DateTime = DateTime.Today;
            CreateEmployeeGrid();
            CreateDirectorGrid();
            lblMVno.Text = GetMaxVnumber().ToString();
        }

        /// <summary>
        /// Empty text leaves the form as it is. A number with no stored record shows "Record Not
        /// Found", clears the box and refocuses it, and IsUpdate keeps its old value. Otherwise the
        /// form switches to update mode and loads the record.
        /// </summary>
        public void txtVNumber_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtVNumber.Text))
            {
                return;
            }
            // The existence check runs against the series in VSeries, so the same number can
            // belong to another series without matching here.
            if (!objTC.VerifyDataExistOrNot(Convert.ToInt32(txtVNumber.Text), VSeries))
            {
                XtraMessageBox.Show("Record Not Found", TransType);
                txtVNumber.Text = "";
                txtVNumber.Focus();
                return;
            }
            IsUpdate = true;
            lblDisplayVNO.Visible = true;
            lblDisplayVNO.Text = txtVNumber.Text;
            GetViewData();
        }

        /// <summary>
        /// Only user edits count as changes. While check is true, assigning the date does not set
        /// IsDateChange, so no validation runs on the next Leave.
        /// </summary>
        void dateEdit_EditValueChanged(object sender, EventArgs e)
        {
            if (check == false)
            {
                IsDateChange = true;
            }


        }

        /// <summary>
        /// Validation runs only after a user edit. The date must fall between FrmLogin.StartDate
        /// and FrmLogin.EndDate, comparing dates only, and must pass GetDateLock for the login role
        /// and TransType. On any failure the editor is passed to FinancialYearDateValidation and
        /// refocused, and IsDateChange stays true so the next Leave checks again.
        /// </summary>
        void dateEdit_Leave(object sender, EventArgs e)
        {
            try
            {
                if (check == false && IsDateChange == true)
                {
                    if (dateEdit.DateTime.Date < FrmLogin.StartDate.Date)
                    {
                        XtraMessageBox.Show("Please Enter Valid Date", TransType);
                        objFC.FinancialYearDateValidation(dateEdit);
                        dateEdit.Focus();
                        return;
                    }
                    if (dateEdit.DateTime.Date > FrmLogin.EndDate.Date)
                    {
                        XtraMessageBox.Show("Please Enter Valid Date", TransType);
                        objFC.FinancialYearDateValidation(dateEdit);
                        dateEdit.Focus();
                        return;
                    }
                    // No message is shown on this branch; any feedback for a locked date comes
                    // from GetDateLock itself.
                    if (objTC.GetDateLock(dateEdit.DateTime.Date, FrmLogin.LogInRoleId, TransType.ToString()) == false)
                    {
                        objFC.FinancialYearDateValidation(dateEdit);
                        dateEdit.Focus();
                        return;
                    }

                    IsDateChange = false;
                }
            }
            catch (Exception dee)
            {
                dee.Message.ToString();
            }
        }

        private void barButtonItem3_ItemClick(object sender, ItemClickEventArgs e)
        {

        }

        #region Forward and Backward
        /// <summary>
        /// In update mode the step starts from the loaded voucher in txtVNumber. Otherwise it
        /// starts from lblMVno. For example, lblMVno "15" gives back = 14: "14" is written to the
        /// box and loaded. A loaded voucher 1 gives back = 0, which shows the first-record message
        /// instead. Any exception, such as non-numeric text in the box, ends the click with no
        /// message.
        /// </summary>
        private void pedBackward_Click(object sender, EventArgs e)
        {
            try
            {
                int back = 0;
                if (this.IsUpdate == true)
                {
                    if (txtVNumber.Text != null && txtVNumber.Text != string.Empty && Convert.ToInt64(txtVNumber.Text) != 0)
                    {
                        back = Convert.ToInt32(txtVNumber.Text) - 1;
                        if (back > 0)
                        {
                            txtVNumber.Text = back.ToString("0");
                            lblDisplayVNO.Visible = true;
                            lblDisplayVNO.Text = back.ToString("0");
                            // Calling the Leave handler directly reuses its existence check and
                            // loading. If voucher "back" has no record, that handler clears the
                            // box.
                            txtVNumber_Leave(txtVNumber, e);
                        }
                        else
                        {
                            XtraMessageBox.Show("This is frist Record");
                            return;
                        }

                    }
                }
                else
                {
                    if (lblMVno.Text != null && lblMVno.Text != string.Empty && Convert.ToInt64(lblMVno.Text) != 0)
                    {
                        back = Convert.ToInt32(lblMVno.Text) - 1;
                        if (back > 0)
                        {
                            txtVNumber.Text = back.ToString("0");
                            lblDisplayVNO.Visible = true;
                            lblDisplayVNO.Text = back.ToString("0");
                            txtVNumber_Leave(txtVNumber, e);
                        }
                        else
                        {
                            XtraMessageBox.Show("This is frist Record");
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Returns the controller's maximum number for TransType and VSeries, or 0 if the call
        /// throws. The constructor displays this value, and pedForward uses it as its upper bound.
        /// </summary>
        public int GetMaxVnumber()
        {
            try
            {
                return objTC.GetMaxNumberDetails(TransType, VSeries);

            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// Forward acts only when a voucher is loaded. The bound is fetched again on every click so
        /// that vouchers saved meanwhile are included. For example, with voucher 14 loaded and
        /// Maxno 15, voucher 15 is loaded. With 15 loaded, forward is 16, which is greater than
        /// Maxno, so "This is Last Record" is shown.
        /// </summary>
        private void pedForward_Click(object sender, EventArgs e)
        {
            if (this.IsUpdate == true)
            {
                int forward = 0;
                int Maxno = 0;
                Maxno = GetMaxVnumber();
                int vno;
                // TryParse makes empty, non-numeric or zero text do nothing, without throwing.
                if (txtVNumber.Text != null && txtVNumber.Text != string.Empty && int.TryParse(txtVNumber.Text, out vno) && vno != 0)
                {
                    forward = Convert.ToInt32(txtVNumber.Text) + 1;
                    if (forward <= Maxno)
                    {
                        txtVNumber.Text = forward.ToString("0");
                        lblDisplayVNO.Visible = true;
                        lblDisplayVNO.Text = forward.ToString("0");
                        txtVNumber_Leave(txtVNumber, e);

                    }
                    else
                    {
                        XtraMessageBox.Show("This is Last Record");
                        return;
                    }
                }

            }
        }



        #endregion


        private void tableLayoutPanel1_Paint(object sender, PaintEventArgs e)
        {

        }

        private void lueType_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void lueType_Leave(object sender, EventArgs e)
        {

        }

        private void lueAccountType_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void lueAccountType_Leave(object sender, EventArgs e)
        {


        }

        private void LUFromExecutive_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void LUFromExecutive_Leave(object sender, EventArgs e)
        {

        }

        private void lueToExecutive_EditValueChanged(object sender, EventArgs e)
        {

        }
        #region Employee






        /// <summary>
        /// Configures the employee grid's four columns and builds its DataTable. Each FieldName
        /// becomes a DataTable column name through RetriveEmployeeGridGridColumns, so renaming a
        /// field here also changes the stored column. The Tag set on a column and its repository
        /// item is the value Ctrl+N passes to FrmNewMaster.
        /// </summary>
        void CreateEmployeeGrid()
        {
            objEmployeeCol = new List<GridColumn>();

            EmployeeNameCol.Caption = "Employee Name*";
            EmployeeNameCol.Name = "Employee Name*";
            EmployeeNameCol.FieldName = "EN";
            EmployeeNameCol.ColumnEdit = this.RepEmployeeNameCol;
            // The Tag is stored as an int, but gridJournal_ProcessGridKey compares its string form
            // with "110003", so both places must change together.
            EmployeeNameCol.Tag = 110003;
            this.RepEmployeeNameCol.Tag = 110003;

            EmployeeNameCol.Name = "Employee Name*";
            EmployeeNameCol.Width = 180;
            EmployeeNameCol.Visible = true;

            EDesignationCol.Caption = "Designation*";
            EDesignationCol.Name = "Designation*";
            EDesignationCol.FieldName = "D";
            EDesignationCol.Visible = true;
            EDesignationCol.Tag = 110013;
            this.RepEDesignationCol.Tag = 110013;
            EDesignationCol.Width = 160;
            EDesignationCol.ColumnEdit = this.RepEDesignationCol;
            // The designation editor is read-only. Its value is filled by
            // GetMeetingEmployeeDesignation after a name is picked.
            this.RepEDesignationCol.ReadOnly = true;


            // No DataType is set on the grid column; the checkbox works because
            // RetriveEmployeeGridGridColumns makes the "P" table column bool.
            EPresentCol.Caption = "Present";
            EPresentCol.Name = "Present";
            EPresentCol.FieldName = "P";
            EPresentCol.Visible = true;
            EPresentCol.ColumnEdit = this.RepEPresentCol;
            EPresentCol.Width = 80;




            ERowID.Caption = "RowID";
            ERowID.FieldName = "RowId";
            ERowID.Visible = false;
            ERowID.ToolTip = "1";

            objEmployeeCol.Add(this.EmployeeNameCol);
            objEmployeeCol.Add(this.EDesignationCol);
            objEmployeeCol.Add(this.EPresentCol);
            objEmployeeCol.Add(this.ERowID);

            GVEmployeeAttendance.OptionsView.ShowFooter = true;
            GVEmployeeAttendance.OptionsBehavior.ImmediateUpdateRowPosition = false;
            GVEmployeeAttendance.OptionsFilter.AllowFilterEditor = false;
            // The new-item row at the bottom lets users add attendees.
            // GVEmployeeAttendance_InitNewRow gives each new row a GUID in RowId.
            GVEmployeeAttendance.OptionsView.NewItemRowPosition = NewItemRowPosition.Bottom;
            GVEmployeeAttendance.OptionsView.ShowGroupPanel = false;
            GVEmployeeAttendance.OptionsView.ColumnAutoWidth = false;
            GVEmployeeAttendance.OptionsBehavior.AllowDeleteRows = DefaultBoolean.True;
            GVEmployeeAttendance.OptionsBehavior.AllowAddRows = DefaultBoolean.True;

            GVEmployeeAttendance.OptionsCustomization.AllowColumnMoving = false;


            GVEmployeeAttendance.Appearance.HeaderPanel.Font = new Font("Palatino Linotype", 10);
            GVEmployeeAttendance.Appearance.Row.Font = new Font("Palatino Linotype", 10);

            // The columns are added before the DataTable is bound, so the grid keeps these
            // configured columns instead of generating its own from the table.
            GVEmployeeAttendance.Columns.AddRange(objEmployeeCol.ToArray());
            // ProcessGridKey is attached to the GridControl and the remaining handlers to the
            // view. The key handler finds its view through FocusedView.
            GCEmployeeAttendance.ProcessGridKey += gridJournal_ProcessGridKey;
            GVEmployeeAttendance.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(GVEmployeeAttendance_InitNewRow);
            GVEmployeeAttendance.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(GVEmployeeAttendance_InvalidRowException);
            GVEmployeeAttendance.CustomDrawRowIndicator += gviewJournal_CustomDrawRowIndicator;
            GVEmployeeAttendance.ShowingEditor += gviewJournal_ShowingEditor;
            GVEmployeeAttendance.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(GVEmployeeAttendance_CellValueChanged);
            GVEmployeeAttendance.ShownEditor += new EventHandler(GVEmployeeAttendance_ShownEditor);

            string MaxRowid = System.Guid.NewGuid().ToString();
            GVEmployeeAttendance.IndicatorWidth = 40;

            // The numbers passed here must match those used in the ShownEditor handler and in the
            // Ctrl+N reload, or the open editor would list different entries from the column's
            // repository item.
            objTC.loadMasterRepositoryItemLookUpEdit(FrmMainForm.lstMDEnt, 1014, this.RepEDesignationCol, "Designation");
            objTC.loadMasterRepositoryItemLookUpEdit(FrmMainForm.lstMDEnt, 1004, this.RepEmployeeNameCol, "Executives");
            // Multi-select lets one Delete key press remove every selected row through
            // DeleteSelectedRows.
            GVEmployeeAttendance.OptionsSelection.MultiSelect = true;
            GVEmployeeAttendance.BestFitColumns();
            // This must run after objEmployeeCol is filled, because the DataTable is built from
            // that list.
            RetriveEmployeeGridGridColumns();
            objTC.SetGridFont(GVEmployeeAttendance, new Font("Palatino Linotype", 11));
        }

        /// <summary>
        /// Tells the grid to take no action when row validation fails, which suppresses its default
        /// error dialog.
        /// </summary>
        private void GVEmployeeAttendance_InvalidRowException(object sender, InvalidRowExceptionEventArgs e)
        {
            e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.NoAction;
        }


        /// <summary>
        /// When a lookup editor opens on the name or designation cell, its list is reloaded through
        /// loadMasterLookUpEdits. The cell's current value is passed as the row id, or "-1" for an
        /// empty cell. The cast to string holds because these DataTable columns are created without
        /// a DataType and so default to string.
        /// </summary>
        void GVEmployeeAttendance_ShownEditor(object sender, EventArgs e)
        {
            GridView view = sender as GridView;

            if (view.FocusedColumn.FieldName == "EN" && view.ActiveEditor is DevExpress.XtraEditors.LookUpEdit)
            {
                string RowID = view.GetFocusedRowCellValue("EN") != null && view.GetFocusedRowCellValue("EN") != DBNull.Value ? (string)view.GetFocusedRowCellValue("EN") : "-1";





                // Even with a non-empty cell, "-1" is passed if the editor itself has no EditValue
                // yet.
                if (view.ActiveEditor.EditValue != null)
                {
                    objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1004, (DevExpress.XtraEditors.LookUpEdit)view.ActiveEditor, TransType, RowID);
                }
                else
                {
                    objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1004, (DevExpress.XtraEditors.LookUpEdit)view.ActiveEditor, TransType, "-1");
                }

                // Runs after each reload so the columns hidden from the dropdown stay hidden.
                objTC.HideMasterLookUpEditColumns((DevExpress.XtraEditors.LookUpEdit)view.ActiveEditor);
            }
            
            if (view.FocusedColumn.FieldName == "D" && view.ActiveEditor is DevExpress.XtraEditors.LookUpEdit)
            {
                string RowID = view.GetFocusedRowCellValue("D") != null && view.GetFocusedRowCellValue("D") != DBNull.Value ? (string)view.GetFocusedRowCellValue("D") : "-1";

                if (view.ActiveEditor.EditValue != null)
                {
                    objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1014, (DevExpress.XtraEditors.LookUpEdit)view.ActiveEditor, TransType, RowID);
                }
                else
                {
                    objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1014, (DevExpress.XtraEditors.LookUpEdit)view.ActiveEditor, TransType, "-1");
                }
                objTC.HideMasterLookUpEditColumns((DevExpress.XtraEditors.LookUpEdit)view.ActiveEditor);
            }
        }

        /// <summary>
        /// A new employee name triggers a designation lookup for that row. The handler is detached
        /// while GetMeetingEmployeeDesignation writes into the same view, so the write does not
        /// re-enter this handler, and it is attached again afterwards. Edits to other columns, and
        /// any edit while check is true, are ignored.
        /// </summary>
        void GVEmployeeAttendance_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            try
            {
                if (e.Column.FieldName == "EN" && check == false)
                {
                    this.GVEmployeeAttendance.CellValueChanged -= new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(GVEmployeeAttendance_CellValueChanged);
                    
                    objTC.GetMeetingEmployeeDesignation(Convert.ToString(GVEmployeeAttendance.GetRowCellValue(e.RowHandle, "EN")), e.RowHandle, GCEmployeeAttendance, GVEmployeeAttendance);
                    
                    this.GVEmployeeAttendance.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(GVEmployeeAttendance_CellValueChanged);


                }





            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Before an editor opens on any of the three visible columns, UpdateCurrentRow posts the
        /// row's pending edits to the DataTable. The previous cell's value is therefore committed
        /// before the next cell is edited.
        /// </summary>
        void gviewJournal_ShowingEditor(object sender, CancelEventArgs e)
        {

            if (GVEmployeeAttendance.FocusedColumn.FieldName == "EN")
            {
                GVEmployeeAttendance.UpdateCurrentRow();
            }
            if (GVEmployeeAttendance.FocusedColumn.FieldName == "D")
            {
                GVEmployeeAttendance.UpdateCurrentRow();
            }
            if (GVEmployeeAttendance.FocusedColumn.FieldName == "P")
            {
                GVEmployeeAttendance.UpdateCurrentRow();
            }

        }



        /// <summary>
        /// Numbers data rows from 1, so handle 0 shows "1". Negative handles, such as the new-item
        /// row, keep their default indicator text. IndicatorWidth 40 leaves room for the numbers.
        /// </summary>
        void gviewJournal_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            if (e.RowHandle >= 0)
            {
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
        }

        /// <summary>
        /// Every new row gets a fresh GUID string in the hidden RowId column, so each row has its
        /// own key even before any other cell is filled.
        /// </summary>
        void GVEmployeeAttendance_InitNewRow(object sender, InitNewRowEventArgs e)
        {
            GridView view = sender as GridView;

            view.SetRowCellValue(e.RowHandle, view.Columns["RowId"], (object)System.Guid.NewGuid().ToString());
        }

        /// <summary>
        /// Delete removes all selected rows and marks the key as handled so the grid does not
        /// process it as well. Ctrl+N on a column whose Tag is set opens FrmNewMaster for that Tag
        /// and then reloads the master lists. Keys are ignored entirely while IsDelete is true.
        /// </summary>
        void gridJournal_ProcessGridKey(object sender, KeyEventArgs e)
        {
            if (IsDelete == false)
            {

                GridView view = (sender as GridControl).FocusedView as GridView;

                if (e.KeyData == Keys.Delete)
                {
                    view.DeleteSelectedRows();
                    e.Handled = true;
                }

                if (e.KeyData == (Keys.Control | Keys.N) && view.FocusedColumn.Tag != null && !string.IsNullOrEmpty(view.FocusedColumn.Tag.ToString()))
                {
                    // The handler stays detached while the modal dialog and the reloads run, and
                    // is attached again at the end of this branch.
                    GCEmployeeAttendance.ProcessGridKey -= gridJournal_ProcessGridKey;
                    newMst = new FrmNewMaster(view.FocusedColumn.Tag.ToString());
                    newMst.ShowDialog();
                    DataSet mstDS;

                    try
                    {
                        // This refreshes the shared FrmMainForm.lstMDEnt so the new master entry
                        // can be listed. If loading fails, the old list stays in use.
                        mstDS = objUC.GetMainMenuDetails(FrmLogin.LogInRoleId);
                        FrmMainForm.lstMDEnt = objUC.GetAllMasterDetails(mstDS.Tables[0]);
                    }
                    catch
                    {
                    }
                    // Only the repository item that matches the focused column's Tag is reloaded,
                    // with the same numbers used in CreateEmployeeGrid.
                    if (Convert.ToString(view.FocusedColumn.Tag) == "110003")
                    {
                        objTC.loadMasterRepositoryItemLookUpEdit(FrmMainForm.lstMDEnt, 1004, this.RepEmployeeNameCol, "Executives");
                    }

                    if (Convert.ToString(view.FocusedColumn.Tag) == "110013")
                    {
                        objTC.loadMasterRepositoryItemLookUpEdit(FrmMainForm.lstMDEnt, 1014, this.RepEDesignationCol, "Designation");
                    }
                    try
                    {
                        // If a lookup editor is open on the cell at this point, its own list is
                        // reloaded in the same way as GVEmployeeAttendance_ShownEditor does.
                        // Otherwise the next ShownEditor reloads it.
                        if (view.FocusedColumn.Tag.ToString() == "110003")
                        {
                            if (view.FocusedColumn.FieldName == "EN" && view.ActiveEditor is DevExpress.XtraEditors.LookUpEdit)
                            {
                                string RowID = view.GetFocusedRowCellValue("EN") != null && view.GetFocusedRowCellValue("EN") != DBNull.Value ? (string)view.GetFocusedRowCellValue("EN") : "-1";
                                if (view.ActiveEditor.EditValue != null)
                                {
                                    objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1004, (DevExpress.XtraEditors.LookUpEdit)view.ActiveEditor, TransType, RowID);
                                }
                                else
                                {
                                    objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1004, (DevExpress.XtraEditors.LookUpEdit)view.ActiveEditor, TransType, "-1");
                                }
                                objTC.HideMasterLookUpEditColumns((DevExpress.XtraEditors.LookUpEdit)view.ActiveEditor);

                            }
                        }
                    }
                    catch (Exception)
                    {

                    }

                    try
                    {
                        if (view.FocusedColumn.Tag.ToString() == "110013")
                        {
                            if (view.FocusedColumn.FieldName == "D" && view.ActiveEditor is DevExpress.XtraEditors.LookUpEdit)
                            {
                                string RowID = view.GetFocusedRowCellValue("D") != null && view.GetFocusedRowCellValue("D") != DBNull.Value ? (string)view.GetFocusedRowCellValue("D") : "-1";
                                if (view.ActiveEditor.EditValue != null)
                                {
                                    objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1014, (DevExpress.XtraEditors.LookUpEdit)view.ActiveEditor, TransType, RowID);
                                }
                                else
                                {
                                    objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1014, (DevExpress.XtraEditors.LookUpEdit)view.ActiveEditor, TransType, "-1");
                                }
                                objTC.HideMasterLookUpEditColumns((DevExpress.XtraEditors.LookUpEdit)view.ActiveEditor);

                            }
                        }

                    }
                    catch (Exception)
                    {

                    }


                    // Marks Ctrl+N as handled so the grid does not also act on the key.
                    e.Handled = true;
                    GCEmployeeAttendance.ProcessGridKey += gridJournal_ProcessGridKey;
                }
            }
        }

        /// <summary>
        /// Creates one DataColumn per grid column, named by its FieldName, giving EN, D, P and
        /// RowId. Only "P" is typed bool, which backs the checkbox; the others default to string.
        /// The finished table becomes the grid's DataSource.
        /// </summary>
        void RetriveEmployeeGridGridColumns()
        {
            dtEmployee = new DataTable("EmployeeGrid");
            for (int index = 0; index < objEmployeeCol.Count; index++)
            {
                DataColumn col = new DataColumn();
                if (objEmployeeCol[index].FieldName == "P")
                {
                    col.DataType = typeof(bool);
                }
                col.ColumnName = objEmployeeCol[index].FieldName;
                dtEmployee.Columns.Add(col);
            }
            GCEmployeeAttendance.DataSource = dtEmployee;
        }

        #endregion

        #region Director
        /// <summary>
        /// Builds the director grid the same way as the employee grid. The name column uses field
        /// "Dir", Tag 140003 and lookup 1303. The designation column shares the field name "D", Tag
        /// 110013 and lookup 1014 with the employee grid.
        /// </summary>
        void CreateDirectorGrid()
        {
            objDirectorCol = new List<GridColumn>();

            DirectorCol.Caption = "Director*";
            DirectorCol.Name = "Director*";
            DirectorCol.FieldName = "Dir";
            DirectorCol.ColumnEdit = this.RepDirectorCol;
            DirectorCol.Tag = 140003;
            this.RepDirectorCol.Tag = 140003;

            DirectorCol.Name = "Director*";
            DirectorCol.Width = 180;
            DirectorCol.Visible = true;

            DDesignationCol.Caption = "Designation*";
            DDesignationCol.Name = "Designation*";
            DDesignationCol.FieldName = "D";
            DDesignationCol.Visible = true;
            DDesignationCol.Tag = 110013;
            this.RepDDesignationCol.Tag = 110013;
            DDesignationCol.Width = 160;
            DDesignationCol.ColumnEdit = this.RepDDesignationCol;
            // The designation is filled by GetMeetingEmployeeDesignation after a director is
            // chosen, so users cannot edit it.
            this.RepDDesignationCol.ReadOnly = true;


            DPresentCol.Caption = "Present";
            DPresentCol.Name = "Present";
            DPresentCol.FieldName = "P";
            DPresentCol.Visible = true;
            DPresentCol.ColumnEdit = this.RepDPresentCol;
            DPresentCol.Width = 80;




            DRowID.Caption = "RowID";
            DRowID.FieldName = "RowId";
            DRowID.Visible = false;
            DRowID.ToolTip = "1";

            objDirectorCol.Add(this.DirectorCol);
            objDirectorCol.Add(this.DDesignationCol);
            objDirectorCol.Add(this.DPresentCol);
            objDirectorCol.Add(this.DRowID);

            GVBoardOfDirectorAttendance.OptionsView.ShowFooter = true;
            GVBoardOfDirectorAttendance.OptionsBehavior.ImmediateUpdateRowPosition = false;
            GVBoardOfDirectorAttendance.OptionsFilter.AllowFilterEditor = false;
            GVBoardOfDirectorAttendance.OptionsView.NewItemRowPosition = NewItemRowPosition.Bottom;
            GVBoardOfDirectorAttendance.OptionsView.ShowGroupPanel = false;
            GVBoardOfDirectorAttendance.OptionsView.ColumnAutoWidth = false;
            GVBoardOfDirectorAttendance.OptionsBehavior.AllowDeleteRows = DefaultBoolean.True;
            GVBoardOfDirectorAttendance.OptionsBehavior.AllowAddRows = DefaultBoolean.True;

            GVBoardOfDirectorAttendance.OptionsCustomization.AllowColumnMoving = false;


            GVBoardOfDirectorAttendance.Appearance.HeaderPanel.Font = new Font("Palatino Linotype", 10);
            GVBoardOfDirectorAttendance.Appearance.Row.Font = new Font("Palatino Linotype", 10);

            // The columns are added before RetrivedtDirectorGridGridColumns binds the table, so
            // the grid keeps these configured columns.
            GVBoardOfDirectorAttendance.Columns.AddRange(objDirectorCol.ToArray());
            GCBoardOfDirectorAttendance.ProcessGridKey += GCBoardOfDirectorAttendance_ProcessGridKey;
            GVBoardOfDirectorAttendance.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(GVBoardOfDirectorAttendance_InitNewRow);
            GVBoardOfDirectorAttendance.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(GVBoardOfDirectorAttendance_InvalidRowException);
            GVBoardOfDirectorAttendance.CustomDrawRowIndicator += GVBoardOfDirectorAttendance_CustomDrawRowIndicator;
            GVBoardOfDirectorAttendance.ShowingEditor += GVBoardOfDirectorAttendance_ShowingEditor;
            GVBoardOfDirectorAttendance.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(GVBoardOfDirectorAttendance_CellValueChanged);
            GVBoardOfDirectorAttendance.ShownEditor += new EventHandler(GVBoardOfDirectorAttendance_ShownEditor);

            string MaxRowid = System.Guid.NewGuid().ToString();
            GVBoardOfDirectorAttendance.IndicatorWidth = 40;

            objTC.loadMasterRepositoryItemLookUpEdit(FrmMainForm.lstMDEnt, 1014, this.RepDDesignationCol, "Designation");
            objTC.loadMasterRepositoryItemLookUpEdit(FrmMainForm.lstMDEnt, 1303, this.RepDirectorCol, "Executives");
            GVBoardOfDirectorAttendance.OptionsSelection.MultiSelect = true;
            GVBoardOfDirectorAttendance.BestFitColumns();
            // This must follow the filling of objDirectorCol, whose field names become the
            // DataTable columns.
            RetrivedtDirectorGridGridColumns();


            objTC.SetGridFont(GVBoardOfDirectorAttendance, new Font("Palatino Linotype", 11));
        }

        /// <summary>
        /// Builds dtDirector with columns Dir, D, P and RowId in objDirectorCol order, with P typed
        /// bool for the checkbox, and binds it to the director grid.
        /// </summary>
        void RetrivedtDirectorGridGridColumns()
        {
            dtDirector = new DataTable("Director");
            for (int index = 0; index < objEmployeeCol.Count; index++)
            {
                DataColumn col = new DataColumn();
                if (objDirectorCol[index].FieldName == "P")
                {
                    col.DataType = typeof(bool);
                }
                col.ColumnName = objDirectorCol[index].FieldName;
                dtDirector.Columns.Add(col);
            }
            GCBoardOfDirectorAttendance.DataSource = dtDirector;
        }


        /// <summary>
        /// Reloads the director or designation lookup list when its editor opens. The cell's string
        /// value is passed as the row id, or "-1" when the cell or the editor is empty.
        /// </summary>
        void GVBoardOfDirectorAttendance_ShownEditor(object sender, EventArgs e)
        {
            GridView view = sender as GridView;

            if (view.FocusedColumn.FieldName == "Dir" && view.ActiveEditor is DevExpress.XtraEditors.LookUpEdit)
            {
                string RowID = view.GetFocusedRowCellValue("Dir") != null && view.GetFocusedRowCellValue("Dir") != DBNull.Value ? (string)view.GetFocusedRowCellValue("Dir") : "-1";
                if (view.ActiveEditor.EditValue != null)
                {
                    objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1303, (DevExpress.XtraEditors.LookUpEdit)view.ActiveEditor, TransType, RowID);
                }
                else
                {
                    objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1303, (DevExpress.XtraEditors.LookUpEdit)view.ActiveEditor, TransType, "-1");
                }
                objTC.HideMasterLookUpEditColumns((DevExpress.XtraEditors.LookUpEdit)view.ActiveEditor);
            }
            if (view.FocusedColumn.FieldName == "D" && view.ActiveEditor is DevExpress.XtraEditors.LookUpEdit)
            {
                string RowID = view.GetFocusedRowCellValue("D") != null && view.GetFocusedRowCellValue("D") != DBNull.Value ? (string)view.GetFocusedRowCellValue("D") : "-1";
                if (view.ActiveEditor.EditValue != null)
                {
                    objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1014, (DevExpress.XtraEditors.LookUpEdit)view.ActiveEditor, TransType, RowID);
                }
                else
                {
                    objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1014, (DevExpress.XtraEditors.LookUpEdit)view.ActiveEditor, TransType, "-1");
                }
                objTC.HideMasterLookUpEditColumns((DevExpress.XtraEditors.LookUpEdit)view.ActiveEditor);
            }
        }

        /// <summary>
        /// Fills the designation when a director is chosen. The handler is detached so the
        /// designation write does not trigger it again. Nothing happens while check is true.
        /// </summary>
        void GVBoardOfDirectorAttendance_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            try
            {
                if (e.Column.FieldName == "Dir" && check == false)
                {
                    this.GVBoardOfDirectorAttendance.CellValueChanged -= new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(GVBoardOfDirectorAttendance_CellValueChanged);
                    objTC.GetMeetingEmployeeDesignation(Convert.ToString(GVBoardOfDirectorAttendance.GetRowCellValue(e.RowHandle, "Dir")), e.RowHandle, GCBoardOfDirectorAttendance, GVBoardOfDirectorAttendance);
                    this.GVBoardOfDirectorAttendance.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(GVBoardOfDirectorAttendance_CellValueChanged);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Commits the current row to dtDirector before an editor opens on any of the three visible
        /// columns.
        /// </summary>
        void GVBoardOfDirectorAttendance_ShowingEditor(object sender, CancelEventArgs e)
        {
            if (GVBoardOfDirectorAttendance.FocusedColumn.FieldName == "Dir" || GVBoardOfDirectorAttendance.FocusedColumn.FieldName == "D" || GVBoardOfDirectorAttendance.FocusedColumn.FieldName == "P")
            {
                GVBoardOfDirectorAttendance.UpdateCurrentRow();
            }
        }

        /// <summary>
        /// Shows row numbers starting at 1 for data rows, leaving negative handles such as the
        /// new-item row unchanged.
        /// </summary>
        void GVBoardOfDirectorAttendance_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            if (e.RowHandle >= 0)
            {
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
        }

        /// <summary>
        /// Stamps each new director row with its own GUID in the hidden RowId column.
        /// </summary>
        void GVBoardOfDirectorAttendance_InitNewRow(object sender, InitNewRowEventArgs e)
        {
            GridView view = sender as GridView;
            view.SetRowCellValue(e.RowHandle, view.Columns["RowId"], (object)System.Guid.NewGuid().ToString());
        }

        /// <summary>
        /// Handles Delete and Ctrl+N in the same way as the employee grid. After the new-master
        /// dialog, only the repository items are reloaded here; an open editor gets the new entries
        /// when ShownEditor next fires.
        /// </summary>
        void GCBoardOfDirectorAttendance_ProcessGridKey(object sender, KeyEventArgs e)
        {
            if (IsDelete == false)
            {
                GridView view = (sender as GridControl).FocusedView as GridView;
                if (e.KeyData == Keys.Delete)
                {
                    view.DeleteSelectedRows();
                    e.Handled = true;
                }
                if (e.KeyData == (Keys.Control | Keys.N) && view.FocusedColumn.Tag != null && !string.IsNullOrEmpty(view.FocusedColumn.Tag.ToString()))
                {
                    GCBoardOfDirectorAttendance.ProcessGridKey -= GCBoardOfDirectorAttendance_ProcessGridKey;
                    newMst = new FrmNewMaster(view.FocusedColumn.Tag.ToString());
                    newMst.ShowDialog();
                    try
                    {
                        DataSet mstDS = objUC.GetMainMenuDetails(FrmLogin.LogInRoleId);
                        FrmMainForm.lstMDEnt = objUC.GetAllMasterDetails(mstDS.Tables[0]);
                    }
                    catch
                    {
                    }
                    // The tag strings here must match the int Tags set in CreateDirectorGrid.
                    if (Convert.ToString(view.FocusedColumn.Tag) == "140003")
                    {
                        objTC.loadMasterRepositoryItemLookUpEdit(FrmMainForm.lstMDEnt, 1303, this.RepDirectorCol, "Executives");
                    }
                    if (Convert.ToString(view.FocusedColumn.Tag) == "110013")
                    {
                        objTC.loadMasterRepositoryItemLookUpEdit(FrmMainForm.lstMDEnt, 1014, this.RepDDesignationCol, "Designation");
                    }
                    e.Handled = true;
                    GCBoardOfDirectorAttendance.ProcessGridKey += GCBoardOfDirectorAttendance_ProcessGridKey;
                }
            }
        }

        /// <summary>
        /// Suppresses the grid's default error dialog when a director row fails validation.
        /// </summary>
        private void GVBoardOfDirectorAttendance_InvalidRowException(object sender, InvalidRowExceptionEventArgs e)
        {
            e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.NoAction;
        }
        #endregion
    }
}
