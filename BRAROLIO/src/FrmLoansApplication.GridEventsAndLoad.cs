/*
 * Handlers and setup code for the loan application form's guarantor, document, image and
 * installment grids, plus the routine that loads the form's data and the form's Load handler.
 * RefreshFormLoadSP fills dsLoadData. The Load handler and the lookup-reloading handlers then read
 * its tables by position, so it must be filled before any of them run. The guarantor handlers
 * check each member number typed into a row, and the key handlers delete rows or open a new-master
 * dialog unless IsDelete is set. The Retrive methods each rebuild the shared dt field from objCol
 * and bind it to one grid, so each call replaces the previous table.
 */
using System;
using System.Collections.Generic;
using System.Data;
using DevExpress.XtraBars;
using System.Windows.Forms;
using System.Linq;
using Entities;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using DevExpress.XtraReports.UI;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System.Drawing;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTab;

namespace BRAROLIO
{
    public partial class FrmLoansApplication : DevExpress.XtraEditors.XtraForm
    {
        #region Grid Events
        /// <summary>
        /// Gives each new guarantor row a fresh GUID string in RowId, so rows have distinct keys
        /// before any save. Mname starts at "-1", which the handlers below treat as "nothing
        /// chosen".
        /// </summary>
        private void gviewgurantors_InitNewRow(object sender, DevExpress.XtraGrid.Views.Grid.InitNewRowEventArgs e)
        {
            GridView view = sender as GridView;
            view.SetRowCellValue(e.RowHandle, view.Columns["RowId"], Guid.NewGuid().ToString());
            view.SetRowCellValue(e.RowHandle, view.Columns["Mname"], @"-1");
        }
        /// <summary>
        /// Remembers the focused row in GurantorsRowIndex only for handles above zero, so row 0 and
        /// negative handles leave the previous value. When the Mname lookup editor opens, its list
        /// is reloaded from Tables[12] before the user picks.
        /// </summary>
        private void Gviewgurantors_ShownEditor(object sender, EventArgs e)
        {
            GridView view = sender as GridView;
            if (view.FocusedRowHandle > 0)
            {
                GurantorsRowIndex = view.FocusedRowHandle;
            }
            if (view.FocusedColumn.FieldName == "Mname" && view.ActiveEditor is LookUpEdit)
            {
                // A fresh or empty cell may hold null or DBNull, and both fall back to "-1". The
                // cast assumes the stored value is a string, which is what the other handlers here
                // write into Mname.
                string id = view.GetFocusedRowCellValue("Mname") != null && view.GetFocusedRowCellValue("Mname") != DBNull.Value ? (string)view.GetFocusedRowCellValue("Mname") : @"-1";
                // When the editor already has a value, the row's own id is passed to the loader;
                // otherwise "-1" is passed.
                if (((LookUpEdit)view.ActiveEditor).EditValue != null)
                    objTC.loadMasterLookUpEdits(dsLoadData.Tables[12], 1302, (LookUpEdit)view.ActiveEditor, TransType, id);
                else
                    objTC.loadMasterLookUpEdits(dsLoadData.Tables[12], 1302, (LookUpEdit)view.ActiveEditor, TransType, "-1");
                // Runs after the reload so that it acts on the editor just refilled.
                objTC.HideMasterLookUpEditColumns((LookUpEdit)view.ActiveEditor);
            }
        }
        /// <summary>
        /// Only edits to Mno are handled, and only while check is false.
        /// </summary>
        private void Gviewgurantors_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (e.Column.FieldName == "Mno" && !check)
            {
                // The handler detaches itself because it writes Mno back. Without this, each
                // SetRowCellValue would raise this event again and re-enter the handler. It is
                // reattached at the end.
                gviewgurantors.CellValueChanged -= Gviewgurantors_CellValueChanged;
                // Rejects a guarantor who is the loan member; both values must be set and not
                // "-1". Example: lueMemberNo holds "M12" and the row's Mno is "M12", so the
                // message shows and Mno is reset to "-1".
                if (lueMemberNo.EditValue != null && lueMemberNo.EditValue != DBNull.Value && Convert.ToString(lueMemberNo.EditValue) != @"-1" && gviewgurantors.GetRowCellValue(e.RowHandle, "Mno") != null && gviewgurantors.GetRowCellValue(e.RowHandle, "Mno") != DBNull.Value && Convert.ToString(gviewgurantors.GetRowCellValue(e.RowHandle, "Mno")) != @"-1" && Convert.ToString(gviewgurantors.GetRowCellValue(e.RowHandle, "Mno")) == Convert.ToString(lueMemberNo.EditValue))
                {
                    XtraMessageBox.Show("Guarantor and Loan Member should not be same", tbGurantors.Text);
                    gviewgurantors.SetRowCellValue(e.RowHandle, "Mno", @"-1");
                }

                // A reset to "-1" above makes this block skip. Otherwise the member is looked up
                // as of the date part of deDate. A result that is non-empty and not "-1" or
                // "Select" becomes Mname; any other result resets Mno.
                if (gviewgurantors.GetRowCellValue(e.RowHandle, "Mno") != null && gviewgurantors.GetRowCellValue(e.RowHandle, "Mno") != DBNull.Value && Convert.ToString(gviewgurantors.GetRowCellValue(e.RowHandle, "Mno")) != @"-1")
                {
                    string value = objTC.GetMemberShipDetails(Convert.ToString(gviewgurantors.GetRowCellValue(e.RowHandle, "Mno")), deDate.DateTime.Date);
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
                gviewgurantors.CellValueChanged += Gviewgurantors_CellValueChanged;
            }
        }
        /// <summary>
        /// NoAction suppresses the grid's built-in error display when row validation fails.
        /// </summary>
        private void Gviewgurantors_InvalidRowException(object sender, DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventArgs e)
        {
            e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.NoAction;
        }
        /// <summary>
        /// Negative handles are skipped, so only data rows get a number. Numbers are 1-based:
        /// handle 0 shows "1" and handle 4 shows "5".
        /// </summary>
        private void Gviewgurantors_CustomDrawRowIndicator(object sender,
            DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            if (e.RowHandle >= 0)
            {
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
        }
        /// <summary>
        /// Ignored entirely while IsDelete is true. The first key combination deletes the selected
        /// rows of the focused view. Ctrl+N opens FrmNewMaster with the focused column's Tag, but
        /// only for columns whose Tag is non-empty.
        /// </summary>
        private void Gridgurantors_ProcessGridKey(object sender, KeyEventArgs e)
        {
            if (!IsDelete)
            {
                // FocusedView is used rather than a fixed view, so the action applies to whichever
                // view of the grid has focus.
                DevExpress.XtraGrid.Views.Grid.GridView view = (sender as DevExpress.XtraGrid.GridControl).FocusedView as DevExpress.XtraGrid.Views.Grid.GridView;
                if ((e.KeyData == (Keys.RButton | Keys.MButton | Keys.Back | Keys.Space | Keys.Shift)))
                {
                    view.DeleteSelectedRows();
                    e.Handled = true;
                }
                if (e.KeyData == (Keys.N | Keys.Control))
                {
                    if (view.FocusedColumn.Tag != null && !string.IsNullOrEmpty(view.FocusedColumn.Tag.ToString()))
                    {
                        // Detached while the modal dialog is open and reattached after it closes,
                        // so this handler cannot re-enter during the dialog.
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
        /// Same suppression as for the guarantor grid.
        /// </summary>
        private void Gviewdocument_InvalidRowException(object sender, DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventArgs e)
        {
            e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.NoAction;
        }
        /// <summary>
        /// Same 1-based numbering as the guarantor grid; negative handles get no number.
        /// </summary>
        private void Gviewdocument_CustomDrawRowIndicator(object sender,
                DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            if (e.RowHandle >= 0)
            {
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
        }
        /// <summary>
        /// Builds a header with VNumber fixed at 101, an empty VSeries and MemberNo, IsUpdate "F",
        /// and today's date as MM-dd-yyyy in UpdateCommment. It is serialized into the JObject's
        /// "Header" entry as a JSON string, not as a nested object. The result replaces dsLoadData,
        /// and the code here reads that data set's tables by index, so their order matters.
        /// </summary>
        public void RefreshFormLoadSP()
        {
            objGeneralHeaderEntity = new GeneralHeaderEntity();
            objGeneralHeaderEntity.Action = FrmLogin.LogInRoleId;
            objGeneralHeaderEntity.UserId = FrmLogin.LogInUserId;
            objGeneralHeaderEntity.TransType = TransType;
            objGeneralHeaderEntity.VSeries = "";
            objGeneralHeaderEntity.VNumber = 101;
            objGeneralHeaderEntity.CompanyId = FrmLogin.CompanyId;
            objGeneralHeaderEntity.UpdateCommment = DateTime.Today.Date.ToString("MM-dd-yyyy");
            // An empty or DBNull branch becomes "".
            objGeneralHeaderEntity.Branch = lueBranch.EditValue == null || lueBranch.EditValue == DBNull.Value ? "" : Convert.ToString(lueBranch.EditValue);
            // Unlike Branch, Customer is read without a null check, so lueMemberName must hold a
            // value when this runs.
            objGeneralHeaderEntity.Customer = lueMemberName.EditValue.ToString();
            objGeneralHeaderEntity.MemberNo = "";
            objGeneralHeaderEntity.IsUpdate = @"F";
            JObject jOrder = new JObject();
            jOrder.Add("Header", JsonConvert.SerializeObject(objGeneralHeaderEntity));
            dsLoadData = new DataSet();
            dsLoadData = objTC.GetFormLoadLoanApplication(jOrder);
        }
        /// <summary>
        /// Works like the guarantor key handler, ignored while IsDelete is true. After the
        /// new-master dialog closes, repdocuments is reloaded from Tables[11] of the current
        /// dsLoadData.
        /// </summary>
        private void Griddocument_ProcessGridKey(object sender, KeyEventArgs e)
        {
            if (!IsDelete)
            {
                DevExpress.XtraGrid.Views.Grid.GridView view = (sender as DevExpress.XtraGrid.GridControl).FocusedView as DevExpress.XtraGrid.Views.Grid.GridView;
                if ((e.KeyData == (Keys.RButton | Keys.MButton | Keys.Back | Keys.Space | Keys.Shift)))
                {
                    view.DeleteSelectedRows();
                    e.Handled = true;
                }
                if (e.KeyData == (Keys.N | Keys.Control))
                {
                    if (view.FocusedColumn.Tag != null && !string.IsNullOrEmpty(view.FocusedColumn.Tag.ToString()))
                    {
                        griddocument.ProcessGridKey -= Griddocument_ProcessGridKey;
                        newMst = new FrmNewMaster(view.FocusedColumn.Tag.ToString());
                        newMst.ShowDialog();
                        objTC.loadMasterRepositoryItemLookUpEdit(dsLoadData.Tables[11], 1311, repdocuments, "Document");
                        // Also refreshes the open editor, but only when the column's Tag is
                        // "140011", the column is "document" and a LookUpEdit is active. This
                        // reload goes through objCMC rather than objTC.
                        if (view.FocusedColumn.Tag.ToString() == @"140011" && view.FocusedColumn.FieldName == "document" && view.ActiveEditor is LookUpEdit)
                        {
                            // ToString is used here, where the guarantor handler casts; null and
                            // DBNull still fall back to "-1".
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
        private void GviewImage_InvalidRowException(object sender, DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventArgs e)
        {
            e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.NoAction;
        }
        private void GviewImage_CustomDrawRowIndicator(object sender,
            DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            if (e.RowHandle >= 0)
            {
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
        }
        /// <summary>
        /// The image grid supports only deletion; there is no Ctrl+N branch. It is also skipped
        /// while IsDelete is true.
        /// </summary>
        private void GridImage_ProcessGridKey(object sender, KeyEventArgs e)
        {
            if (!IsDelete)
            {
                DevExpress.XtraGrid.Views.Grid.GridView view = (sender as DevExpress.XtraGrid.GridControl).FocusedView as DevExpress.XtraGrid.Views.Grid.GridView;
                if ((e.KeyData == (Keys.RButton | Keys.MButton | Keys.Back | Keys.Space | Keys.Shift)))
                {
                    view.DeleteSelectedRows();
                    e.Handled = true;
                }
            }
        }
        /// <summary>
        /// Same suppression as the other grids.
        /// </summary>
        private void GviewInstallments_InvalidRowException(object sender, DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventArgs e)
        {
            e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.NoAction;
        }
        /// <summary>
        /// Same 1-based numbering for installment rows.
        /// </summary>
        private void GviewInstallments_CustomDrawRowIndicator(object sender,
            DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            if (e.RowHandle >= 0)
            {
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
        }
        private void GridInstallments_ProcessGridKey(object sender, KeyEventArgs e)
        {

        }
        #endregion
        #region GridSettings
        /// <summary>
        /// Creates one column per entry in objCol, in objCol's order, and reads whatever objCol
        /// holds at call time. Columns keep DataColumn's default string type, except "ID", which is
        /// typed DateTime. The new table replaces dt and becomes the grid's data source.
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
            // Adds sum summaries formatted with two decimals: rows with P 1000 and 500 give
            // 1,500.00. The view must already have columns named "P" and "Int", because
            // Columns[...] returns null for an unknown name.
            gviewInstallments.Columns[@"P"].Summary.Add(DevExpress.Data.SummaryItemType.Sum, @"P", "{0:n2}");
            gviewInstallments.Columns[@"Int"].Summary.Add(DevExpress.Data.SummaryItemType.Sum, @"Int", "{0:n2}");
        }
        /// <summary>
        /// Same construction as for installments. Only "Imag" is typed Image, so that column holds
        /// picture objects rather than strings.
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
            griddocument.DataSource = dt;
        }
        /// <summary>
        /// Same construction for guarantors, with "pic" typed Image.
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
        #endregion
        #region--------GenerateControls--------
        /// <summary>
        /// Copies the tab pages into a new list. Later changes to TabPages do not change a list
        /// already returned.
        /// </summary>
        private List<XtraTabPage> GetTabPagesControl()
        {
            List<XtraTabPage> lst = new List<XtraTabPage>();
            foreach (XtraTabPage ctrl in tcOpeningDetails.TabPages)
            {
                lst.Add(ctrl);
            }
            return lst;
        }
        #endregion
        #region Form Events
        private void Grid_MouseUp(object sender, MouseEventArgs e)
        {
        }
        /// <summary>
        /// Setup order matters: SMS and print buttons come from Tables[0] and Tables[1], and date
        /// editing is allowed only if the role check on Tables[2] passes. Next come the voucher
        /// number, the grid formats and each lookup from its own table. The generated controls,
        /// Loadform, menus and date validation follow.
        /// </summary>
        private void FrmLoansApplication_Load(object sender, EventArgs e)
        {

            objTC.LoadSMSTransaction(dsLoadData.Tables[0], btnSMS, barManager1, bar1);
            // Wired after LoadSMSTransaction so that every link it just created gets the click
            // handler. Links added later would not get it.
            foreach (BarButtonItemLink item in btnSMS.ItemLinks)
            {
                item.Item.ItemClick += new ItemClickEventHandler(Item_ItemClick);
            }
            objTC.LoadPrintFormatDetails(dsLoadData.Tables[1], tbtnPrint, barManager1, bar1);
            txtEMI.Enabled = false;
            if (objUC.GetUserRoleDateConfigureDetail(FrmLogin.LogInRoleId, dsLoadData.Tables[2]))
                deDate.Enabled = true;
            else
                deDate.Enabled = false;
            // Shows the next voucher number for this TransType and VSeries.
            lblMVno.Text = objCMC.GetMaxNumberDetails(TransType, VSeries).ToString();
            objTC.GetUserDateFormatForGrid(repdate);
            objTC.GetUserSetDecimalRoundOffValueForGrid(repopeningPrinciple);
            objTC.GetUserSetDecimalRoundOffValueForGrid(repPrinciple);
            objTC.GetUserSetDecimalRoundOffValueForGrid(repemiAmount);
            objTC.GetUserSetDecimalRoundOffValueForGrid(repinterest);
            objTC.GetUserSetDecimalRoundOffValueForGrid(repclosingPrinciple);
            GetUserSetDecimalRoundOffValue(txtLoanAmount);
            objTC.IntType(lueIntType, "1", "-1");
            objMC.LoadEMILogic(lueEMIType);
            objTC.loadMasterAccountType(dsLoadData.Tables[20], lueLoanType,"-1");
            objTC.loadMasterLookUpEdits(dsLoadData.Tables[18], 1303, lueDirector, TransType);
            objTC.loadMasterLookUpEdits(dsLoadData.Tables[13], 1004, lueExecutive, TransType);
            objTC.loadMasterLookUpEdits(dsLoadData.Tables[12], 1302, lueMemberName, TransType);
            objTC.loadMasterLookUpEdits(dsLoadData.Tables[19], 1304, lueIntRate, TransType);
            objTC.loadMasterLookUpEdits(dsLoadData.Tables[28], 1325, luePurpose, TransType);
            objTC.LoadMumberNumbersForGrid(dsLoadData.Tables[15], repmemberno);
            objTC.loadMasterRepositoryItemLookUpEdit(dsLoadData.Tables[11], 1311, repdocuments, "Document");
            objTC.loadMasterRepositoryItemLookUpEdit(dsLoadData.Tables[12], 1302, repmembername, "Customers");
            objTC.HideMasterLookUpEditColumns(luePurpose);
            objTC.HideMasterLookUpEditColumns(lueLoanType);
            objTC.HideMasterLookUpEditColumns(lueDirector);
            objTC.HideIdColumns(lueIntType);
            objTC.HideIdColumns(lueEMIType);
            objTC.HideMasterLookUpEditColumns(lueExecutive);
            objTC.HideMasterLookUpEditColumns(lueMemberName);
            objTC.HideMasterLookUpEditColumns(lueIntRate);
            lstsubmodulelables = GISubmoduleList();
            lblEMI.Visible = false;
            txtEMI.Visible = false;
            lstl = GIlistLables();
            lstC = GIlistControls();
            objFC.GIGenerateControlsForInventoryNew(lstl, lstC, 7);
            Loadform();
            gridInstallments.MouseUp += new System.Windows.Forms.MouseEventHandler(Grid_MouseUp);
            CMShowCustomerLedger.MenuItems.Add(@"Show Cutomer Ledger", RightClikViewCustomerLedgerFromDayReport);
            CMLedgerReport.MenuItems.Add(@"Ledger Report", RightClikViewLedger);
            CMGILedgerReport.MenuItems.Add(@"Ledger Report", RightClikViewLedger);
            objFC.FinancialYearDateValidation(deDate);
            // ForceInitialize makes the grid build its view before BestFitColumns measures it.
            gridInstallments.ForceInitialize();
            gviewInstallments.BestFitColumns();
            // Cleared after all the loading above, so the form starts as unchanged even if loading
            // set these flags.
            IsDateChange = false;
            IsEdit = false;
            // Focuses the first control in lstC that is visible but disabled, and stops at that
            // match.
            foreach (Control ctrl in lstC)
            {
                if (!ctrl.Enabled && ctrl.Visible)
                {
                    ctrl.Focus(); break;
                }
            }
            // When opened for an existing account, the series and number are looked up from
            // AccountNo and written to VSeries and to both series boxes. The number-box Leave
            // handler is then called directly, with the Load event's args, as if the user had left
            // the box. Edit, delete and clear are then disabled.
            if (IsGetAccountNoData)
            {
                string VS = "";
                int VN = 0;
                objTC.GetAccountNoVseriesAndVnumber(AccountNo, ref VS, ref VN);
                VSeries = VS;
                txtVSeries.Text = VS;
                LUEVSeries.Text = VS;
                txtVNumber.Text = VN.ToString();
                txtVNumber_Leave(txtVNumber, e);
                btnEdit.Enabled = false;
                btnDelete.Enabled = false;
                tbtnClear.Enabled = false;
            }
        }
        /// <summary>
        /// Checks SMS rights for TransType first and stops with an error if they are missing. The
        /// SMS is sent only after SaveInfoNew succeeds, using the clicked item's Tag, and the form
        /// is then cleared. A failed save sends nothing and leaves the form as it is.
        /// </summary>
        private void Item_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!objUC.GetSMSStatusForms(TransType))
            {
                System.Windows.Forms.MessageBox.Show("No Rights to SMS", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (SaveInfoNew())
            {
                objFC.sendSMS(TransType, GetSMSDetailsList(), e.Item.Tag.ToString());
                Clear();
            }
        }
        #endregion
    }
}
