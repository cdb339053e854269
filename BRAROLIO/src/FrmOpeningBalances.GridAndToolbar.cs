/*
 * Runs the opening-balances voucher screen: a set of general-info controls and a grid of lines
 * bound to a DataTable made in CreateOBGrid, whose lookups RefreshInfo fills. Shared flags steer
 * the events. check marks a voucher being viewed and silences the change handlers; IsUpdate and
 * IsEdit mark an existing voucher that is loaded or open for editing; and the Is...Change flags
 * let a Leave handler act only after a real change. Clear resets them all and picks the branch's
 * voucher series through lueBranch_Leave. A typed or stepped voucher number passes CheckView
 * before its data is shown read-only. Deleting and both Excel imports send JSON through objTC.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSplashScreen;
using Entities;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace BRAROLIO
{
    public partial class FrmOpeningBalances
    {
        UsersController objUC = new UsersController();
        FeatureController objFC = new FeatureController();
        List<LabelControl> lstl = new List<LabelControl>();
        List<Control> lstC = new List<Control>();
        bool check = false, IsEdit = false, IsDateChange = false, IsBranchChange = false, IsLedgerDateChange = false;
        RepositoryItemLookUpEdit RepAccount = new RepositoryItemLookUpEdit();
        RepositoryItemSearchLookUpEdit RepAccountNo = new RepositoryItemSearchLookUpEdit();
        RepositoryItemLookUpEdit RepCustomer = new RepositoryItemLookUpEdit();
        RepositoryItemDateEdit RepBillDate = new RepositoryItemDateEdit();
        RepositoryItemTextEdit RepAmount = new RepositoryItemTextEdit();

        #region Methods

        /// <summary>
        /// Turns any empty lookup or cell value into "-1", the marker every check in this form
        /// compares against. For example, null, DBNull or "" give "-1", and 5 gives "5".
        /// </summary>
        private static string Value(object EditValue)
        {
            return EditValue == null || EditValue == DBNull.Value || Convert.ToString(EditValue) == string.Empty ? "-1" : Convert.ToString(EditValue);
        }

        private GridColumn OBGridColumn(string FieldName, string Caption, RepositoryItem edit, bool Visible = true)
        {
            GridColumn column = new GridColumn();
            column.FieldName = FieldName;
            column.Name = Caption;
            column.Caption = Caption;
            column.Visible = Visible;
            // Hidden columns are still added, so their fields stay in the row data, and they carry
            // a tooltip of "1".
            if (!Visible)
                column.ToolTip = "1";
            if (edit != null)
                column.ColumnEdit = edit;
            column.Width = 140;
            return column;
        }

        // The lines in the columns that the save, ledger, comment and retrieve calls read: the
        // account with its account number and customer, the bill, the amounts, the narration, the
        // comments and the segments of the line.
        private void CreateOBGrid()
        {
            List<GridColumn> objCol = new List<GridColumn>() { OBGridColumn("AccountId", "Account*", RepAccount), OBGridColumn("MemNo", "Account No", RepAccountNo),
                OBGridColumn("FC", "Customer", RepCustomer), OBGridColumn("BIllNo", "Bill No", null), OBGridColumn("BillDate", "Bill Date", RepBillDate),
                OBGridColumn("Debit", "Debit", RepAmount), OBGridColumn("Credit", "Credit", RepAmount), OBGridColumn("E", "Narration", null),
                OBGridColumn("C1", "Comment1", null), OBGridColumn("C2", "Comment2", null, false), OBGridColumn("C3", "Comment3", null, false), OBGridColumn("C4", "Comment4", null, false),
                OBGridColumn("C5", "Comment5", null, false), OBGridColumn("DI", "Division", null, false), OBGridColumn("Dept", "Department", null, false), OBGridColumn("P", "Project", null, false),
                OBGridColumn("PC", "Profit Center", null, false), OBGridColumn("CC", "Cost Center", null, false), OBGridColumn("RowId", "RowID", null, false) };
            DataTable dt = new DataTable();
            foreach (GridColumn column in objCol)
                dt.Columns.Add(column.FieldName, column.FieldName == "Debit" || column.FieldName == "Credit" ? typeof(decimal) : column.FieldName == "BillDate" ? typeof(DateTime) : typeof(string));
            gviewOB.Columns.AddRange(objCol.ToArray());
            gviewOB.OptionsView.ShowGroupPanel = false;
            gviewOB.OptionsView.ShowFooter = true;
            gviewOB.OptionsView.ColumnAutoWidth = false;
            gviewOB.OptionsView.NewItemRowPosition = NewItemRowPosition.Bottom;
            gviewOB.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            gviewOB.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            gviewOB.Columns["Debit"].Summary.Add(DevExpress.Data.SummaryItemType.Sum, "Debit", "{0:n2}");
            gviewOB.Columns["Credit"].Summary.Add(DevExpress.Data.SummaryItemType.Sum, "Credit", "{0:n2}");
            gviewOB.InitNewRow += new InitNewRowEventHandler(gviewOB_InitNewRow);
            gridOB.ProcessGridKey += new KeyEventHandler(gridOB_ProcessGridKey);
            gridOB.DataSource = dt;
            objTC.GetUserDateFormatForGrid(RepBillDate);
            objTC.GetUserSetDecimalRoundOffValueForGrid(RepAmount);
            objTC.SetGridFont(gviewOB, new Font("Palatino Linotype", 11F));
        }

        private void gviewOB_InitNewRow(object sender, InitNewRowEventArgs e)
        {
            SetNewRowDefaults(e.RowHandle);
        }

        private void SetNewRowDefaults(int RowHandle)
        {
            // Each new line gets its own GUID in RowId. Debit and Credit start at zero rather than
            // null, and the hidden segments start at the "-1" marker. btnImport calls this as
            // well, so imported rows get the same defaults.
            gviewOB.SetRowCellValue(RowHandle, "RowId", Guid.NewGuid().ToString());
            gviewOB.SetRowCellValue(RowHandle, "Debit", decimal.Zero);
            gviewOB.SetRowCellValue(RowHandle, "Credit", decimal.Zero);
            foreach (string Segment in new[] { "DI", "Dept", "P", "PC", "CC" })
                gviewOB.SetRowCellValue(RowHandle, Segment, "-1");
        }

        private void gridOB_ProcessGridKey(object sender, KeyEventArgs e)
        {
            // Shift+Delete removes the selected rows only while no voucher is being viewed; once
            // check is set the key passes through.
            if (!check && e.KeyData == (Keys.Shift | Keys.Delete))
            {
                gviewOB.DeleteSelectedRows();
                e.Handled = true;
            }
        }

        private void RefreshInfo()
        {
            // Each header lookup is reloaded with its current key, or with "-1" when it is empty.
            objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, (int)Masters.Branch, lueBranch, TransType, Value(lueBranch.EditValue));
            objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, (int)Masters.Currency, lueCurrency, TransType, Value(lueCurrency.EditValue));
            objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, (int)Masters.ExceptionMasters, lueControlAc, TransType, Value(lueControlAc.EditValue));
            objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, (int)Masters.PersonalDetails, lueExecutive, TransType, Value(lueExecutive.EditValue));
            foreach (LookUpEdit lue in new LookUpEdit[] { lueBranch, lueCurrency, lueControlAc, lueExecutive })
                objTC.HideMasterLookUpEditColumns(lue);
            // These repository items are the editors attached to the grid's Account, Customer and
            // Account No columns, so reloading them changes the lists offered in every row.
            objTC.loadMasterRepositoryItemLookUpEdit(FrmMainForm.lstMDEnt, (int)Masters.ExceptionMasters, RepAccount, TransType);
            objTC.loadMasterRepositoryItemLookUpEdit(FrmMainForm.lstMDEnt, (int)Masters.C0101_Memberdetails, RepCustomer, TransType);
            objTC.LoadAccountDetailsGridWithMemberNo(RepAccountNo);
        }

        private void SetEditable(bool Editable)
        {
            foreach (Control ctrl in lstC)
                ctrl.Enabled = Editable;
            // The grid's read-only state follows the general-info controls listed in lstC, which
            // FrmOpeningBalance_Load fills.
            gviewOB.OptionsBehavior.ReadOnly = !Editable;
            // objTC.ViewEditButton gets "E" when the form is editable and "V" when it is
            // view-only.
            objTC.ViewEditButton(txtVNumber, tbtnSave, tbtnClear, tbtnPrint, tbtnConfig, tbtnHelp, tbtnRefresh, brmSMS, btnEdit, Editable ? "E" : "V");
        }

        private void Clear()
        {
            check = false;
            IsUpdate = false;
            IsEdit = false;
            IsClearData = false;
            IsDateChange = IsBranchChange = IsLedgerDateChange = false;
            TransId = string.Empty;
            SetEditable(true);
            // This call with "C" comes after SetEditable's own "E" call, so "C" is the last mode
            // passed to the buttons.
            objTC.ViewEditButton(txtVNumber, tbtnSave, tbtnClear, tbtnPrint, tbtnConfig, tbtnHelp, tbtnRefresh, brmSMS, btnEdit, "C");
            txtVNumber.Enabled = true;
            lblDisplayVNO.Visible = false;
            objFC.FinancialYearDateValidation(dateEdit);
            // The as-at date always starts one day before the voucher date. For example, a date of
            // 1 April gives 31 March.
            deAsAt.DateTime = dateEdit.DateTime.AddDays(-1);
            lueControlAc.EditValue = lueControlAc.Properties.GetKeyValueByDisplayText("Select");
            lueExecutive.EditValue = lueExecutive.Properties.GetKeyValueByDisplayText("Select");
            lueCurrency.EditValue = lueCurrency.Properties.GetKeyValueByDisplayText(lueCurrency.Properties.GetDisplayText(FrmLogin.ComCurrency));
            txtExchangeRate.Text = "1";
            txtBillref.Text = string.Empty;
            txtRemarks.Text = string.Empty;
            ((DataTable)gridOB.DataSource).Rows.Clear();
            // IsUpdate was already set to false above, and IsBranchChange is forced on here.
            // Together they ensure that lueBranch_Leave does not return early and instead picks
            // the voucher series for the branch and date.
            IsBranchChange = true;
            lueBranch_Leave(lueBranch, EventArgs.Empty);
            dateEdit.Focus();
        }

        private bool GIValidation()
        {
            decimal ExchangeRate;
            // Only the first failure is reported, checked in this order: branch, currency, an
            // exchange rate that parses and is above zero, control account, then at least one grid
            // line. For example, an exchange rate of "0" gives "Please Enter Exchange Rate".
            string Message = Value(lueBranch.EditValue) == "-1" ? "Please Select Branch" : Value(lueCurrency.EditValue) == "-1" ? "Please Select Currency"
                : !decimal.TryParse(txtExchangeRate.Text, out ExchangeRate) || ExchangeRate <= 0 ? "Please Enter Exchange Rate"
                : Value(lueControlAc.EditValue) == "-1" ? "Please Select Control Account" : gviewOB.DataRowCount == 0 ? "Please Enter Opening Balances" : string.Empty;
            // The loop stops at the first line without an account and reports it counting from
            // one, so grid row 0 gives "row 1".
            for (int i = 0; i < gviewOB.DataRowCount && Message == string.Empty; i++)
            {
                if (Value(gviewOB.GetRowCellValue(i, "AccountId")) == "-1")
                    Message = "Please Select Account in row " + (i + 1).ToString();
            }
            // The date lock is checked only once every field has passed. When it fails, the method
            // returns false without showing a message of its own.
            if (Message == string.Empty && !objTC.GetDateLock(dateEdit.DateTime.Date, FrmLogin.LogInRoleId, TransType))
                return false;
            if (Message != string.Empty)
            {
                XtraMessageBox.Show(Message, this.Text);
                return false;
            }
            return true;
        }

        private void GetVnumber()
        {
            // The next number is one above the series' highest. For example, a highest of 12 gives
            // 13.
            VNumber = objTC.GetMaxNumberDetails(TransType, VSeries) + 1;
        }

        private bool CheckView()
        {
            // When more than one series is loaded, the series comes from the dropdown; otherwise
            // it comes from the text box.
            VSeries = AllowMVSeries == 1 ? LUEVSeries.Text : txtVSeries.Text;
            // Two checks run in turn: first that the number exists in the series, then that its
            // branch is assigned to the user. A failure at either one empties the number and
            // returns focus to it.
            if (!objTC.VerifyDataExistOrNot(Convert.ToInt32(txtVNumber.Text), VSeries))
            {
                XtraMessageBox.Show("Record Not Found", this.Text);
                txtVNumber.Text = "";
                txtVNumber.Focus();
                return false;
            }
            if (!objTC.VerifyBranchDataExistOrNot(Convert.ToInt32(txtVNumber.Text), VSeries))
            {
                XtraMessageBox.Show("Branch not Assigned to this User ", this.Text);
                txtVNumber.Text = "";
                txtVNumber.Focus();
                return false;
            }
            return true;
        }

        private DataTable EXcel2Method()
        {
            // HDR=Yes tells the OLE DB Excel provider to read the first sheet row as column names,
            // which the imports then look up by name.
            string HDR = "Yes";
            OpenFileDialog open = new OpenFileDialog();
            open.ShowDialog();
            string FilePath = open.FileName;
            // When the dialog is cancelled the file name is empty, so this branch shows "File not
            // found" and returns null.
            if (!File.Exists(FilePath))
            {
                MessageBox.Show("File not found");
                return null;
            }
            string conStr = string.Empty;
            // An .xlsx file goes through the ACE provider; any other extension goes through Jet.
            if (Path.GetExtension(FilePath).ToLower() == ".xlsx")
            {
                conStr = @"Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + FilePath + ";Extended Properties=\"Excel 12.0;HDR=" + HDR + ";IMEX=0\"";
            }
            else
            {
                conStr = @"Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + FilePath + ";Extended Properties=\"Excel 8.0;HDR=" + HDR + ";IMEX=0\"";
            }
            // Every row of the sheet named "Sheet" is read, and it comes back as the table
            // "excelData".
            System.Data.OleDb.OleDbDataAdapter da = new System.Data.OleDb.OleDbDataAdapter("select * from [Sheet$]", conStr);
            DataSet ds = new DataSet();
            da.Fill(ds, "excelData");
            return ds.Tables["excelData"];
        }

        #endregion

        #region Form events

        private void FrmOpeningBalance_Load(object sender, EventArgs e)
        {
            // lstl holds the labels that the rename settings relabel. lstC holds the controls that
            // SetEditable turns on and off.
            lstl = new List<LabelControl>() { lblDate, lblBranch, lblCurrency, lblExchangeRate, lblControlAc, lblExecutive, lblBillref, lblasat, lblRemarks };
            lstC = new List<Control>() { dateEdit, lueBranch, lueCurrency, txtExchangeRate, lueControlAc, lueExecutive, txtBillref, deAsAt, txtRemarks };
            // The grid is built before RefreshInfo so that its repository items already sit in the
            // columns when they are loaded.
            CreateOBGrid();
            RefreshInfo();
            objTC.GetUserDateFormat(dateEdit);
            objTC.GetUserDateFormat(deAsAt);
            List<string> lstVSeries = objTC.LoadVSeries(VSeries, TransType);
            // With more than one series, AllowMVSeries is set and the dropdown replaces the text
            // box; CheckView reads the series from whichever of them is in use.
            if (lstVSeries.Count > 1)
            {
                AllowMVSeries = 1;
                LUEVSeries.Visible = true;
                txtVSeries.Visible = false;
                foreach (string series in lstVSeries)
                    LUEVSeries.Properties.Items.Add(series);
            }
            objFC.GetUserDeineName(lstl, "GI", objFC.GetComponentRename(TransType));
            // Clear runs last because it chooses "Select" and the company currency by display
            // text, which needs the lookups that RefreshInfo has just loaded.
            Clear();
        }

        private void FrmOpeningBalances_Shown(object sender, EventArgs e)
        {
            dateEdit.Focus();
        }

        private void FrmOpeningBalance_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Removes FrmMainForm's reference to this form when it closes.
            FrmMainForm.objFrmOpeningBalance = null;
        }

        #endregion

        #region General info events

        private void dateEdit_EditValueChanged(object sender, EventArgs e)
        {
            // Changes made while a voucher is loaded for viewing (check set) are not counted as
            // edits.
            if (!check)
                IsDateChange = true;
        }

        private void dateEdit_Leave(object sender, EventArgs e)
        {
            // Nothing is done unless the date actually changed outside view mode, so moving focus
            // through the field does not re-run the checks.
            if (check || !IsDateChange)
                return;
            // The date must lie within FrmLogin's start and end dates. When it does not,
            // FinancialYearDateValidation resets it and focus stays on the field, with
            // IsDateChange still set.
            if (dateEdit.DateTime.Date < FrmLogin.StartDate.Date || dateEdit.DateTime.Date > FrmLogin.EndDate.Date)
            {
                XtraMessageBox.Show("Please Enter Valid Date", TransType);
                objFC.FinancialYearDateValidation(dateEdit);
                dateEdit.Focus();
                return;
            }
            if (!objTC.GetDateLock(dateEdit.DateTime.Date, FrmLogin.LogInRoleId, TransType))
            {
                objFC.FinancialYearDateValidation(dateEdit);
                dateEdit.Focus();
                return;
            }
            IsDateChange = false;
            // Once the date is accepted, the as-at date moves to the day before it.
            deAsAt.DateTime = dateEdit.DateTime.AddDays(-1);
            // For a new voucher, the branch step is re-run so the series is picked again for the
            // new date. For an existing one the series is kept.
            IsBranchChange = !IsUpdate;
            lueBranch_Leave(sender, e);
        }

        private void lueBranch_EditValueChanged(object sender, EventArgs e)
        {
            if (!check)
                IsBranchChange = true;
        }

        private void lueBranch_Leave(object sender, EventArgs e)
        {
            // An existing voucher (IsUpdate) keeps its series, and the series is picked again only
            // after a real branch change.
            if (check || !IsBranchChange || IsUpdate)
                return;
            IsBranchChange = false;
            // With no branch, no series is looked up.
            string TempVSeries = Value(lueBranch.EditValue) == "-1" ? null : objTC.RetriveVoucherSeriesDetailsByNew(dateEdit, Value(lueBranch.EditValue), FrmLogin.LogInRoleId, FrmLogin.LogInUserId, TransType);
            // When nothing is found, the series falls back to "OB".
            VSeries = string.IsNullOrEmpty(TempVSeries) ? "OB" : TempVSeries;
            txtVSeries.Text = VSeries;
            LUEVSeries.Text = VSeries;
            // lblMVno shows the series' current highest number, which pedBackward starts from.
            lblMVno.Text = objTC.GetMaxNumberDetails(TransType, VSeries).ToString();
        }

        // The company's own currency goes at the rate of one.
        private void lueCurrency_Leave(object sender, EventArgs e)
        {
            if (!check && Value(lueCurrency.EditValue) == FrmLogin.ComCurrency)
                txtExchangeRate.Text = "1";
        }

        // The control account takes the other side of every line, so it can't be one of them.
        private void lueControlAc_Leave(object sender, EventArgs e)
        {
            if (check || Value(lueControlAc.EditValue) == "-1")
                return;
            for (int i = 0; i < gviewOB.DataRowCount; i++)
            {
                if (Value(gviewOB.GetRowCellValue(i, "AccountId")) == Value(lueControlAc.EditValue))
                {
                    XtraMessageBox.Show("Control Account is used in the Opening Balances", this.Text);
                    lueControlAc.Focus();
                    return;
                }
            }
        }

        private void deLedgerDate_EditValueChanged(object sender, EventArgs e)
        {
            if (!check)
                IsLedgerDateChange = true;
        }

        private void deLedgerDate_Leave(object sender, EventArgs e)
        {
            if (!check && IsLedgerDateChange)
            {
                // When the as-at date falls after the voucher date, it is pulled back to that
                // date. IsLedgerDateChange stays set, so the next leave checks it again. For
                // example, with a date of 10 April and an as-at date of 15 April, the as-at date
                // becomes 10 April.
                if (dateEdit.DateTime.Date < deAsAt.DateTime.Date)
                {
                    deAsAt.DateTime = dateEdit.DateTime.Date;
                    XtraMessageBox.Show("Ledger Date should  be less than or equal to Date", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                    IsLedgerDateChange = false;
            }
        }

        private void txtRemarks_Enter(object sender, EventArgs e)
        {
            txtRemarks.MaskBox.SelectAll();
        }

        #endregion

        #region Voucher number events

        private void txtVNumber_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                txtVNumber_Leave(sender, e);
        }

        private void txtVNumber_Leave(object sender, EventArgs e)
        {
            // While a voucher is open for editing (IsEdit), leaving the number box does not reload
            // it.
            if (string.IsNullOrEmpty(txtVNumber.Text) || IsEdit)
                return;
            // check keeps CheckView's result, so the change handlers stay quiet while the voucher
            // is being loaded.
            check = CheckView();
            // Only after GetViewDataNew returns true is the voucher locked, marked as an update,
            // and its number shown in lblDisplayVNO.
            if (check && GetViewDataNew())
            {
                SetEditable(false);
                IsUpdate = true;
                lblDisplayVNO.Visible = true;
                lblDisplayVNO.Text = txtVNumber.Text;
            }
        }

        private void pedBackward_Click(object sender, EventArgs e)
        {
            int vno;
            // When viewing, the step starts from the shown number. When entering a new voucher, it
            // starts from lblMVno, so the first press opens the latest voucher. Text that does not
            // parse gives 0.
            int.TryParse(IsUpdate ? txtVNumber.Text : lblMVno.Text, out vno);
            // For example, viewing 5 goes to 4, while a new entry with a highest number of 12
            // opens 12.
            vno = IsUpdate ? vno - 1 : vno;
            if (vno > 0)
            {
                IsEdit = false;
                txtVNumber.Text = vno.ToString();
                txtVNumber_Leave(txtVNumber, e);
            }
            else
                XtraMessageBox.Show("This is frist Record", this.Text);
        }

        private void pedForward_Click(object sender, EventArgs e)
        {
            int vno;
            int.TryParse(txtVNumber.Text, out vno);
            // Stepping forward works only while viewing and never goes past the series' highest
            // number. For example, viewing 12 with a highest of 12 gives "This is Last Record".
            if (IsUpdate && vno + 1 <= objTC.GetMaxNumberDetails(TransType, VSeries))
            {
                IsEdit = false;
                txtVNumber.Text = (vno + 1).ToString();
                txtVNumber_Leave(txtVNumber, e);
            }
            else
                XtraMessageBox.Show("This is Last Record", this.Text);
        }

        #endregion

        #region Toolbar events

        private void tbtnSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The form is cleared only when SaveInfoNew succeeds and IsClearData is set.
            if (SaveInfoNew() && IsClearData)
                Clear();
        }

        private void btnEdit_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!objUC.GetEditStatusForms(TransType))
            {
                XtraMessageBox.Show("No Rights to Edit", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Editing needs a voucher that has been loaded, shown by a non-empty TransId, and an
            // unlocked date.
            if (!objTC.GetDateLock(dateEdit.DateTime.Date, FrmLogin.LogInRoleId, TransType) || string.IsNullOrEmpty(TransId))
                return;
            // Setting check to false lets the change and leave handlers act again during the edit.
            check = false;
            SetEditable(true);
            // The number box is locked, and IsEdit and IsUpdate are set, so txtVNumber_Leave and
            // lueBranch_Leave cannot reload the voucher or change its series.
            txtVNumber.Enabled = false;
            IsUpdate = true;
            IsEdit = true;
            dateEdit.Focus();
        }

        private void tbtnDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!objUC.GetDeleteStatusForms(TransType))
            {
                XtraMessageBox.Show("No Rights to Delete", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Before anything is deleted, the number must be present, its date unlocked, and
            // CheckView must pass.
            if (string.IsNullOrEmpty(txtVNumber.Text) || !objTC.GetDateLock(dateEdit.DateTime.Date, FrmLogin.LogInRoleId, TransType) || !CheckView())
                return;
            if (XtraMessageBox.Show("Do you want to Delete ?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            // The delete goes ahead only when FrmUpdateComment reports Status, and its comment is
            // passed along with the header.
            FrmUpdateComment frmUC = new FrmUpdateComment();
            frmUC.ShowDialog();
            if (!frmUC.Status)
                return;
            // A fresh header with Action "104" is serialized to a JSON string under "Header" and
            // sent through GetOpeningBalance. The form is then cleared.
            objGeneralHeaderEntity = new GeneralHeaderEntity();
            objGeneralHeaderEntity.Action = "104";
            objGeneralHeaderEntity.UserId = FrmLogin.LogInUserId;
            objGeneralHeaderEntity.TransType = TransType;
            objGeneralHeaderEntity.VSeries = VSeries;
            objGeneralHeaderEntity.VNumber = Convert.ToInt32(txtVNumber.Text);
            objGeneralHeaderEntity.CompanyId = FrmLogin.CompanyId;
            objGeneralHeaderEntity.UpdateCommment = frmUC.Comment;
            JObject jObj = new JObject();
            jObj.Add("Header", JsonConvert.SerializeObject(objGeneralHeaderEntity));
            objTC.GetOpeningBalance(jObj);
            XtraMessageBox.Show("  Data " + VSeries + " " + txtVNumber.Text + " is  deleted", this.Text);
            Clear();
        }

        private void tbtRefresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            RefreshInfo();
        }

        private void brClear_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Clear();
        }

        private void brOB_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            xtraTabControl1.SelectedTabPage = tbOpeningBalance;
            gridOB.Focus();
        }

        private void btbnReport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Opens the report viewer as an MDI child of the main form, with the id "313001", and
            // keeps it in FrmMainForm.objFrmReportViewer.
            FrmMainForm.objFrmReportViewer = new FrmReportViewer("313001", "Opening Balances Report");
            FrmMainForm.objFrmReportViewer.Text = "Opening Balances Report";
            FrmMainForm.objFrmReportViewer.MdiParent = FrmLogin.objFrmMainForm;
            FrmMainForm.objFrmReportViewer.Show();
        }

        private void brCongifSettings_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmConfigureSettings frm = new FrmConfigureSettings(TransType, lstl, "GI", null, string.Empty, null, string.Empty, new List<DevExpress.XtraTab.XtraTabPage>() { tbOpeningBalance }, xtraTabControl1.Name,
                null, string.Empty, null, string.Empty, objFC.GetComponentRename(TransType), objFC.GetColumnsHide(TransType), objFC.GetColumnsReadOnly(TransType), objFC.GetColumnsIsRequired(TransType));
            frm.ShowDialog();
            // The labels are renamed again only when the settings dialog reports Status.
            if (frm.Status)
                objFC.GetUserDeineName(lstl, "GI", objFC.GetComponentRename(TransType));
        }

        private void btnSMS_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmCreateSMSType objFrmCreateSMSType = new FrmCreateSMSType(TransType, true);
            objFrmCreateSMSType.ShowDialog();
        }

        private void brFixSizeColumns_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // After a Yes, the grid's current column sizes are passed to InsertFixAllColumnsSizes
            // for this transaction type and user.
            if (XtraMessageBox.Show("Do you want to FixSize ? ", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                objFC.InsertFixAllColumnsSizes(gridOB, gviewOB, TransType, FrmLogin.LogInUserId);
        }

        // A sheet of opening balances (Account Name, Account No, Debit, Credit) replaces the lines.
        private void btnImport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DataTable ExcelImport = EXcel2Method();
            if (ExcelImport == null || ExcelImport.Rows.Count == 0)
                return;
            DataTable dt = (DataTable)gridOB.DataSource;
            dt.Rows.Clear();
            // All empty rows are added first, so that each sheet row i maps to grid row handle i
            // in the loop that follows.
            for (int i = 0; i < ExcelImport.Rows.Count; i++)
                dt.Rows.Add(dt.NewRow());
            for (int i = 0; i < ExcelImport.Rows.Count; i++)
            {
                // The account is matched by its exact name among masters of type 1001. When no
                // match is found, AccountId becomes "-1", which GIValidation rejects.
                MasterDetailEntity objAcc = FrmMainForm.lstMDEnt.Find(p => p.Name == Convert.ToString(ExcelImport.Rows[i]["Account Name"]) && p.MasterType == 1001);
                // Account No is optional in the sheet. When present, it is matched by name among
                // masters of type 1312.
                MasterDetailEntity objAccNo = ExcelImport.Columns.Contains("Account No") ? FrmMainForm.lstMDEnt.Find(p => p.Name == Convert.ToString(ExcelImport.Rows[i]["Account No"]) && p.MasterType == 1312) : null;
                // SetNewRowDefaults is called directly because rows added to the table do not get
                // the grid's new-row defaults.
                SetNewRowDefaults(i);
                gviewOB.SetRowCellValue(i, "AccountId", objAcc == null ? "-1" : objAcc.NodeID.ToString());
                gviewOB.SetRowCellValue(i, "MemNo", objAccNo == null ? "" : objAccNo.NodeID.ToString());
                // The customer comes from the account number's customer name as of the voucher
                // date, matched by name among the member-detail masters; without an account number
                // it stays empty.
                string CustomerName = objAccNo == null ? "" : objTC.GetCustomerNames(objAccNo.NodeID.ToString(), dateEdit.DateTime.Date);
                MasterDetailEntity objCustomer = FrmMainForm.lstMDEnt.Find(p => p.Name == CustomerName && p.MasterType == (int)Masters.C0101_Memberdetails);
                gviewOB.SetRowCellValue(i, "FC", objCustomer == null ? "" : objCustomer.NodeID.ToString());
                // Debit and Credit are copied from the sheet as they stand into the decimal
                // columns.
                gviewOB.SetRowCellValue(i, "Debit", ExcelImport.Rows[i]["Debit"]);
                gviewOB.SetRowCellValue(i, "Credit", ExcelImport.Rows[i]["Credit"]);
            }
        }

        // A sheet of accounts' opening ledger lines goes to the opening ledger import as it is,
        // in the columns of its table type.
        private void btnImportDetails_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DataTable ExcelImport = EXcel2Method();
            if (ExcelImport == null || ExcelImport.Rows.Count == 0)
                return;
            if (XtraMessageBox.Show("Do you want to Import?", Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            // Every column of the import table is a string column, in a fixed order of nine.
            DataTable dtImport = new DataTable();
            foreach (string column in new[] { "TransId", "AccountNo", "Account", "Customer", "Debit", "Credit", "InterestAmount", "Date", "Remarks" })
                dtImport.Columns.Add(column);
            foreach (DataRow dr in ExcelImport.Rows)
            {
                DataRow drImport = dtImport.NewRow();
                // A sheet that lacks one of these columns gets DBNull in it, so a partial sheet
                // still fits the import table.
                foreach (DataColumn column in dtImport.Columns)
                    drImport[column.ColumnName] = ExcelImport.Columns.Contains(column.ColumnName) ? dr[column.ColumnName] : DBNull.Value;
                dtImport.Rows.Add(drImport);
            }
            // The wait form is shown only around the import call.
            SplashScreenManager.ShowForm(this, typeof(WaitForm1), true, true, false);
            JObject JsonData = new JObject();
            JsonData.Add("TempImportOpeningLedgerDetails", JsonConvert.SerializeObject(dtImport));
            string Result = objTC.ImportOpeningLedgerDetails(JsonData);
            SplashScreenManager.CloseForm(false);
            // Only the exact reply "Success" counts as saved; any other reply shows "Data not
            // Saved".
            XtraMessageBox.Show(Result == "Success" ? "Data Saved" : "Data not Saved", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        #endregion
    }
}
