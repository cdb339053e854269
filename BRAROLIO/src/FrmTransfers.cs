/*
 * Runs a DevExpress data-entry screen for transfer vouchers and posts each voucher as one JSON
 * request. The constructor loads form data into dsDbData, builds a transfer grid on a DataTable
 * whose column names match the grid field names, and calls Clear to start a new entry. Clear later
 * reads tables 14 and 15 of dsDbData for the voucher series. SaveInfo reads the grid rows and, for
 * each row, builds ledger and account-ledger rows. It sends these with the header and general info
 * to the transaction controller. The btnEdit path runs CheckView and then EditMode, which sets
 * IsUpdate; SaveInfo then sends the update action and the existing voucher number instead of a
 * fresh TransId.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraEditors.ViewInfo;
using Entities;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
namespace BRAROLIO
{
    public partial class FrmTransfers : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// TransType is put in every header and used for the rights, date-lock, series and
        /// max-number lookups. VSeries starts as "TN", and Clear replaces it with the series found
        /// for the branch and date, falling back to "TN".
        /// </summary>
        string TransId = string.Empty, TransType = "230012", VSeries = "TN", LogInUserId = string.Empty;
        /// <summary>
        /// ScrollNumber is set only by GetScrollNumbers and read by btnEdit. Clear shows the series
        /// lookup instead of the text box only when AllowMVSeries equals 1.
        /// </summary>
        int VNumber, ScrollNumber, AllowMVSeries = 0;
        /// <summary>
        /// IsUpdate selects the action code and voucher number that SaveInfo sends. IsDelete, while
        /// true, turns off every grid shortcut in GridTransfer_ProcessGridKey. SaveInfo sets
        /// IsClearData once the user confirms the save.
        /// </summary>
        bool IsUpdate = false, IsDelete = false, IsClearData = false, check = false, IsScrollEntry = false;
        TransactionController objTC = new TransactionController();
        CommonController objCMC = new CommonController();
        MastersController objMC = new MastersController();
        UsersController objUC = new UsersController();
        FeatureController objFC = new FeatureController();
        ImportController ObjImp = new ImportController();
        /// <summary>
        /// The constructor fills this header for the form-load request. Its Action holds the role
        /// id, VNumber holds the sub-module id and UpdateCommment holds today's date as MM-dd-yyyy.
        /// SaveInfo then replaces it with a fresh header for the save.
        /// </summary>
        GeneralHeaderEntity objGeneralHeaderEntity = new GeneralHeaderEntity();
        C10001_GeneralInfoDetailsEntity LstSaveGeneralInfoDetails = new C10001_GeneralInfoDetailsEntity();
        List<C13001_TransferDetailsEntity> LstSaveTransferDetails = new List<C13001_TransferDetailsEntity>();
        FrmNewMaster newMst = new FrmNewMaster();
        /// <summary>
        /// Results of GetFormLoadTransferDetails. Clear indexes Tables[14] and Tables[15], so the
        /// result must contain at least 16 tables in that order.
        /// </summary>
        DataSet dsDbData = new DataSet();
        DataTable dt;
        /// <summary>
        /// Focus order used by Clear, which focuses the first control in this list that is both
        /// enabled and visible.
        /// </summary>
        List<Control> lstC = new List<Control>();
        /// <summary>
        /// SetTransferColumn fills this list in call order. RetriveTransferGridColumns then makes
        /// one DataColumn per entry, so the grid field names and the table column names match.
        /// </summary>
        List<GridColumn> objCol = new List<GridColumn>();
        /// <summary>
        /// The field names given to these columns ("AI", "Dr", "Cr", "RowId" and so on) are the
        /// keys that code elsewhere in this form reads by string. Renaming one means changing every
        /// such lookup.
        /// </summary>
        GridColumn AccountCol = new GridColumn();
        GridColumn FromAccountNoCol = new GridColumn();
        GridColumn FromMemberCol = new GridColumn();
        GridColumn FromCustomerCol = new GridColumn();
        GridColumn ContraAccountCol = new GridColumn();
        GridColumn ToAccountNoCol = new GridColumn();
        GridColumn ToMemberCol = new GridColumn();
        GridColumn ToCustomerCol = new GridColumn();
        GridColumn DrCol = new GridColumn();
        GridColumn CrCol = new GridColumn();
        GridColumn AccountBranchCol = new GridColumn();
        GridColumn RowIdCol = new GridColumn();

        /// <summary>
        /// Order matters here. The grid columns and their DataTable must exist before Clear,
        /// because Clear casts gridTransfer.DataSource to a DataTable. dsDbData must be loaded
        /// before Clear reads its tables.
        /// </summary>
        public FrmTransfers()
        {
            InitializeComponent();
            lstC = new List<Control>() { deDate, lueBranch, txtScrollNo, txtRemarks };
            objGeneralHeaderEntity = new GeneralHeaderEntity();
            objGeneralHeaderEntity.Action = FrmLogin.LogInRoleId;
            objGeneralHeaderEntity.UserId = FrmLogin.LogInUserId;
            objGeneralHeaderEntity.TransType = TransType;
            objGeneralHeaderEntity.VSeries = "";
            objGeneralHeaderEntity.VNumber = FrmLogin.SubModuleId;
            objGeneralHeaderEntity.CompanyId = FrmLogin.CompanyId;
            objGeneralHeaderEntity.UpdateCommment = DateTime.Today.Date.ToString("MM-dd-yyyy");
            // The header travels as a JSON string under the "Header" key, the same way SaveInfo
            // builds its request.
            JObject jReq = new JObject();
            jReq.Add("Header", JsonConvert.SerializeObject(objGeneralHeaderEntity));
            dsDbData = objTC.GetFormLoadTransferDetails(jReq);
            // Must run after GetFormLoadTransferDetails and before Clear, because it creates the
            // DataTable that Clear empties.
            CreateTransferGridCols();
            objTC.GetUserDateFormat(deDate);
            objTC.GetUserDateFormat(deLedgerDate);
            // The ledger date follows the voucher date, as FrmSReceipt keeps it.
            deDate.EditValueChanged += (s, ev) => deLedgerDate.DateTime = deDate.DateTime;
            RefreshInfo();
            Clear();
        }

        /// <summary>
        /// Builds the twelve grid columns and binds them. Only the account column gets the
        /// repaccountname lookup editor and Tag 100001; the Ctrl+N and Ctrl+M handlers in
        /// GridTransfer_ProcessGridKey check this tag.
        /// </summary>
        private void CreateTransferGridCols()
        {
            objCol = new List<GridColumn>();
            SetTransferColumn(AccountCol, "Account*", "AI", true);
            AccountCol.ColumnEdit = repaccountname;
            AccountCol.Tag = 100001;
            repaccountname.Tag = 100001;
            SetTransferColumn(FromAccountNoCol, "From Account No", "FANo", true);
            SetTransferColumn(FromMemberCol, "From Member", "FM", true);
            SetTransferColumn(FromCustomerCol, "From Customer", "FC", true);
            SetTransferColumn(ContraAccountCol, "Contra Account", "CA", true);
            SetTransferColumn(ToAccountNoCol, "To Account No", "TANo", true);
            SetTransferColumn(ToMemberCol, "To Member", "TM", true);
            SetTransferColumn(ToCustomerCol, "To Customer", "TC", true);
            SetTransferColumn(DrCol, "Debit", "Dr", true);
            SetTransferColumn(CrCol, "Credit", "Cr", true);
            // The branch and row-id columns are hidden but still get DataColumns, so they are
            // carried through the grid's data.
            SetTransferColumn(AccountBranchCol, "Account Branch", "AB", false);
            SetTransferColumn(RowIdCol, "RowID", "RowId", false);
            RowIdCol.ToolTip = "1";
            gviewTransfer.Columns.AddRange(objCol.ToArray());
            gviewTransfer.OptionsView.ShowFooter = true;
            gviewTransfer.OptionsView.ShowGroupPanel = false;
            gviewTransfer.OptionsView.NewItemRowPosition = NewItemRowPosition.Bottom;
            // Widens the row indicator so it can show the row numbers drawn by
            // GviewTransfer_CustomDrawRowIndicator.
            gviewTransfer.IndicatorWidth = 40;
            gviewTransfer.CustomDrawRowIndicator += GviewTransfer_CustomDrawRowIndicator;
            gviewTransfer.InitNewRow += GviewTransfer_InitNewRow;
            gridTransfer.ProcessGridKey += new KeyEventHandler(GridTransfer_ProcessGridKey);
            objTC.loadMasterRepositoryItemLookUpEdit(FrmMainForm.lstMDEnt, 1001, repaccountname, "Accounts");
            // Must follow Columns.AddRange, because it looks up Columns["Dr"] and Columns["Cr"] to
            // add the footer sums. Before that, those lookups would return null.
            RetriveTransferGridColumns();
        }

        /// <summary>
        /// The caption is used as both the display text and the column Name. Call order decides
        /// where the column sits in objCol and in the DataTable.
        /// </summary>
        private void SetTransferColumn(GridColumn col, string caption, string fieldName, bool visible)
        {
            col.Caption = caption;
            col.Name = caption;
            col.FieldName = fieldName;
            col.Visible = visible;
            objCol.Add(col);
        }

        /// <summary>
        /// Each new grid row gets a new GUID in RowId. SaveInfo passes each transfer entity's RowId
        /// into the ledger and account-ledger rows it builds from that entity.
        /// </summary>
        private void GviewTransfer_InitNewRow(object sender, InitNewRowEventArgs e)
        {
            GridView view = sender as GridView;
            view.SetRowCellValue(e.RowHandle, view.Columns["RowId"], System.Guid.NewGuid().ToString());
        }

        /// <summary>
        /// Feature 130013 chooses the branch list source: the account-branch master, or master 1002
        /// through the generic lookup loader. Both paths pass the current branch value.
        /// FrmMainForm.lstFCDEnt must contain that feature, because Find returns null otherwise and
        /// reading Status throws.
        /// </summary>
        private void RefreshInfo()
        {
            if (FrmMainForm.lstFCDEnt.Find(p => p.Id == 130013).Status)
            {
                objTC.LoadAccountBranchMaster(lueBranch, true, Convert.ToString(lueBranch.EditValue));
                objTC.HideIdColumns(lueBranch);
            }
            else
            {
                objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1002, lueBranch, TransType, Convert.ToString(lueBranch.EditValue));
                objTC.HideMasterLookUpEditColumns(lueBranch);
            }
            objTC.loadMasterRepositoryItemLookUpEdit(FrmMainForm.lstMDEnt, 1001, repaccountname, "Accounts");
        }

        /// <summary>
        /// Returns true only when the service returns a value other than "Faild". It returns false
        /// with no request sent for an empty grid, a declined confirmation or a cancelled update
        /// comment.
        /// </summary>
        private bool SaveInfo()
        {
            // DataRowCount counts only the data rows, so the empty new-item row at the bottom does
            // not count.
            if (gviewTransfer.DataRowCount == 0)
            {
                XtraMessageBox.Show("Please Enter Transfer Details", this.Text);
                return false;
            }
            if (XtraMessageBox.Show("Do you want to save ?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return false;
            }
            // Set before the request is sent, so it stays true even when the save later fails.
            // tbtnSave_ItemClick also checks SaveInfo's return value.
            IsClearData = true;
            string Comment = string.Empty;
            // An update needs a comment from FrmUpdateComment. If that dialog ends without Status,
            // the save stops and the existing TransId is kept.
            if (IsUpdate)
            {
                FrmUpdateComment FrmUpdate = new FrmUpdateComment();
                FrmUpdate.ShowDialog();
                if (!FrmUpdate.Status)
                {
                    return false;
                }
                Comment = FrmUpdate.Comment;
            }
            else
            {
                // A new voucher gets a new GUID on each save attempt. This TransId links the
                // general info, transfer, ledger and account-ledger rows built below.
                TransId = System.Guid.NewGuid().ToString();
                VNumber = objTC.GetMaxNumberDetails(TransType, VSeries) + 1;
            }
            // Commits the cell being edited and the current row to the DataTable, so
            // InsertTransferDaetails sees the last value typed.
            gviewTransfer.CloseEditor();
            gviewTransfer.UpdateCurrentRow();
            objGeneralHeaderEntity = new GeneralHeaderEntity();
            // "103" marks an update and "101" an insert. An insert sends VNumber 0; an update
            // sends the number in txtVNumber, which CheckView has already checked before EditMode.
            objGeneralHeaderEntity.Action = IsUpdate ? "103" : "101";
            objGeneralHeaderEntity.UserId = FrmLogin.LogInUserId;
            objGeneralHeaderEntity.TransType = TransType;
            objGeneralHeaderEntity.VSeries = VSeries;
            objGeneralHeaderEntity.VNumber = IsUpdate ? Convert.ToInt32(txtVNumber.Text) : 0;
            objGeneralHeaderEntity.CompanyId = FrmLogin.CompanyId;
            objGeneralHeaderEntity.UpdateCommment = IsUpdate ? Comment : "";
            // Builds the voucher's general info from the voucher date, branch, company currency,
            // scroll number and remarks.
            LstSaveGeneralInfoDetails = ObjImp.InsertGeneralInfoDetail(TransId, deDate.DateTime.Date, Convert.ToString(lueBranch.EditValue), FrmLogin.ComCurrency, 1, "", "", txtScrollNo.Text, txtRemarks.Text, IsUpdate);
            LstSaveTransferDetails = objTC.InsertTransferDaetails(TransId, gviewTransfer);
            // The ledger and account ledger rows, as the other voucher screens build them: a row's Debit moves from the
            // account (and its account number) to the contra account (and its account number), its Credit the other way.
            List<C10001_LedgerDetailsEntity> lstLedger = new List<C10001_LedgerDetailsEntity>();
            List<C13001_AccountLedgerDetailsEntity> lstAccountLedger = new List<C13001_AccountLedgerDetailsEntity>();
            foreach (C13001_TransferDetailsEntity t in LstSaveTransferDetails)
            {
                // IorULedgerTableSingleLine returns the list it is given plus the new line, so the
                // list grows across rows. For example, a row with account A, contra C, Debit 500
                // and Credit 0 adds an A-to-C line of 500 and a C-to-A line of 0.
                lstLedger = objTC.IorULedgerTableSingleLine(t.Account, t.ContraAccount, t.Debit, t.RowId, t.BodySerialNo, TransId, deLedgerDate.DateTime.Date, deDate.DateTime.Date, TransType, false, "-1", "-1", "-1", "-1", "-1", txtRemarks.Text, "", lstLedger);
                lstLedger = objTC.IorULedgerTableSingleLine(t.ContraAccount, t.Account, t.Credit, t.RowId, t.BodySerialNo, TransId, deLedgerDate.DateTime.Date, deDate.DateTime.Date, TransType, false, "-1", "-1", "-1", "-1", "-1", txtRemarks.Text, "", lstLedger);
                if (t.FromAccountNo != string.Empty && t.FromAccountNo != "-1")
                    objTC.InsertAccountLedgerNew(TransId, deLedgerDate.DateTime.Date, t.FromAccountNo, t.Account, t.FromCustomer, t.Debit, t.Credit, txtRemarks.Text, t.RowId, lstAccountLedger);
                if (t.ToAccountNo != string.Empty && t.ToAccountNo != "-1")
                    objTC.InsertAccountLedgerNew(TransId, deLedgerDate.DateTime.Date, t.ToAccountNo, t.ContraAccount, t.ToCustomer, t.Credit, t.Debit, txtRemarks.Text, t.RowId, lstAccountLedger);
            }
            // Each section is sent as a JSON string stored inside the outer JSON object.
            JObject pObj = new JObject();
            pObj.Add("Header", JsonConvert.SerializeObject(objGeneralHeaderEntity));
            pObj.Add("GeneralInfoDetails", JsonConvert.SerializeObject(LstSaveGeneralInfoDetails));
            pObj.Add("TransferDetails", JsonConvert.SerializeObject(LstSaveTransferDetails));
            pObj.Add("LedgerDetails", JsonConvert.SerializeObject(lstLedger));
            pObj.Add("AccountLedgerDetails", JsonConvert.SerializeObject(lstAccountLedger));
            // The service answers the voucher's number, or "Faild".
            string Result = objTC.InsertTransfers(pObj);
            if (Result != "Faild")
            {
                // For an insert, the number shown is the one the service returned; for an update,
                // it is the number already in txtVNumber.
                XtraMessageBox.Show((IsUpdate ? "Updated" : "Saved") + " with Voucher Number " + txtVSeries.Text + " " + (IsUpdate ? txtVNumber.Text : Result), this.Text);
                return true;
            }
            XtraMessageBox.Show("Data not Saved", this.Text);
            return false;
        }

        private void GviewTransfer_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            // Only non-negative handles are data rows; handle 0 is shown as row 1. The new-item
            // row has a negative handle and keeps its default indicator.
            if (e.RowHandle >= 0) { e.Info.DisplayText = (e.RowHandle + 1).ToString(); }
        }
        /// <summary>
        /// Handles three shortcuts while IsDelete is false. Shift+Delete removes the selected rows.
        /// Ctrl+N opens the master-creation form for the focused column's tag. Ctrl+M, on the
        /// account column only, opens sub-ledger account creation.
        /// </summary>
        private void GridTransfer_ProcessGridKey(object sender, KeyEventArgs e)
        {
            if (!IsDelete)
            {
                GridView View = (sender as GridControl).FocusedView as GridView;
                if (e.KeyData == (Keys.Delete | Keys.Shift))
                {
                    View.DeleteSelectedRows();
                    e.Handled = true;
                }
                //CUST CREATION FOR MASTER

                if (e.KeyData == (Keys.N | Keys.Control) && View.FocusedColumn.Tag != null &&
                    !String.IsNullOrEmpty(View.FocusedColumn.Tag.ToString()))
                {
                    // The handler is detached while the new-master dialog is open and reattached
                    // afterwards. Any grid key press in between is not handled here.
                    gridTransfer.ProcessGridKey -= new KeyEventHandler(GridTransfer_ProcessGridKey);
                    newMst = new FrmNewMaster(View.FocusedColumn.Tag.ToString());
                    newMst.ShowDialog();
                    // Replaces the master list shared through FrmMainForm with a fresh read, so
                    // the new master appears in this form's account lookup.
                    FrmMainForm.lstMDEnt = new List<MasterDetailEntity>();
                    FrmMainForm.lstMDEnt = objMC.GetMasterDetails();

                    objTC.loadMasterRepositoryItemLookUpEdit(FrmMainForm.lstMDEnt, 1001, repaccountname, "Accounts");
                    try
                    {
                        // When the account cell's editor is open, its list is reloaded too. The
                        // cell's current account id is passed if the editor has a value, and "-1"
                        // if it does not.
                        if (View.FocusedColumn.Tag.ToString() == "100001" && View.FocusedColumn.FieldName == "AI")
                            if (View.ActiveEditor is DevExpress.XtraEditors.LookUpEdit)
                            {
                                string AccIds = View.GetFocusedRowCellValue("AI") != null && View.GetFocusedRowCellValue("AI") != DBNull.Value ? View.GetFocusedRowCellValue("AI").ToString() : "-1";
                                if ((View.ActiveEditor as LookUpEdit).EditValue != null)
                                {
                                    objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1001, (View.ActiveEditor as LookUpEdit), TransType, AccIds);

                                }
                                else
                                {
                                    objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1001, (View.ActiveEditor as LookUpEdit), TransType, "-1");
                                }
                                objTC.HideMasterLookUpEditColumns((View.ActiveEditor as LookUpEdit));
                            }

                    }
                    catch (Exception)
                    {
                    }
                    e.Handled = true;
                    gridTransfer.ProcessGridKey += new KeyEventHandler(GridTransfer_ProcessGridKey);
                }
                try
                {
                    // After a sub-ledger account is created (Status true), the shared master list
                    // is reread and RefreshInfo rebinds the branch and account lookups.
                    if (e.KeyData == (Keys.M | Keys.Control) && View.FocusedColumn.Tag != null &&
    !String.IsNullOrEmpty(View.FocusedColumn.Tag.ToString()) && Convert.ToString(View.FocusedColumn.Tag) == "100001")
                    {
                        FrmCreateSubLedgerAccount c = new FrmCreateSubLedgerAccount(true);
                        c.ShowDialog();
                        c.WindowState = FormWindowState.Normal;
                        if (c.Status)
                        {
                            FrmMainForm.lstMDEnt = new List<MasterDetailEntity>();
                            FrmMainForm.lstMDEnt = objMC.GetMasterDetails();
                            RefreshInfo();
                        }
                    }
                }
                catch (Exception)
                {
                }

            }
        }
        /// <summary>
        /// Creates the DataTable that backs the grid, with one column named after each grid
        /// column's FieldName.
        /// </summary>
        private void RetriveTransferGridColumns()
        {
            dt = new DataTable();
            dt.TableName = "Transfer";
            for (int i = 0; i < objCol.Count; i++)
            {
                DataColumn dataColumn = new DataColumn();
                dataColumn.ColumnName = objCol[i].FieldName;
                dt.Columns.Add(dataColumn);
            }
            // Binds the table; the footer then shows Debit and Credit sums in "{0:n2}" format, so
            // a total of 1234.5 shows as 1,234.50.
            gridTransfer.DataSource = dt;
            //Summery Adding
            gviewTransfer.Columns["Dr"]
                .Summary.Add(DevExpress.Data.SummaryItemType.Sum, "Dr", "{0:n2}");
            gviewTransfer.Columns["Cr"]
                .Summary.Add(DevExpress.Data.SummaryItemType.Sum, "Cr", "{0:n2}");
        }

        /// <summary>
        /// The edit checks run in this order: edit rights, the date lock for the voucher date, the
        /// scroll-adjusted check, and then CheckView. Any one that fails stops the edit before
        /// EditMode runs.
        /// </summary>
        private void btnEdit_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!objUC.GetEditStatusForms(TransType))
            {
                XtraMessageBox.Show("No Rights to Edit", Text, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }

            if (!objTC.GetDateLock(deDate.DateTime.Date, FrmLogin.LogInRoleId, TransType))
            {
                return;
            }
            List<FeatureConfigarationDetailEntity> _FCDEnt = FrmMainForm.lstFCDEnt;

            bool PrintButtonLock = _FCDEnt.Find(p => p.Id.Equals(130002)).Status;
            // Applies only when feature 130002 is on and GetScrollNumbers has set a positive
            // ScrollNumber. Any adjusted-scroll record for the current TransId then blocks
            // editing.
            if (PrintButtonLock && ScrollNumber > 0)
            {
                if (objTC.RetriveScrollAdjuseted(TransId).Count > 0)
                {
                    tbtnPrint.Enabled = true;
                    XtraMessageBox.Show("Scroll Already Adjusted,Can't Edit ", lblCaption.Text);
                    return;
                }
            }
            if (CheckView())
            {
                EditMode();
                check = false;
            }
        }
        /// <summary>
        /// Switches the form to update mode. IsUpdate makes SaveInfo ask for a comment and send
        /// action "103". The date stays read-only unless the role's date setting allows changing
        /// it, and the series lookup is enabled only with feature 100030.
        /// </summary>
        private void EditMode()
        {
            IsUpdate = true;
            check = false;
            if (objUC.GetUserRoleDateConfigureDetail(FrmLogin.LogInRoleId))
            {
                deDate.Enabled = true;
                deDate.ReadOnly = false;
            }
            else
            {
                deDate.ReadOnly = true;
            }

            txtScrollNo.Enabled = true;
            txtRemarks.Enabled = true;
            lueBranch.Enabled = true;
            objTC.ViewEditButton(this.txtVNumber, this.tbtnSave, this.tbtnClear, this.tbtnPrint, this.tbtnConfig, this.tbtnHelp, this.tbtnRefresh, this.btnSMS, this.btnEdit, "E");
            gviewTransfer.OptionsBehavior.ReadOnly = false;
            gviewTransfer.OptionsBehavior.AllowDeleteRows = DefaultBoolean.True;
            gviewTransfer.OptionsBehavior.AllowAddRows = DefaultBoolean.True;
            tbtnPrint.Enabled = true;
            LUEVSeries.Enabled = false;
            List<FeatureConfigarationDetailEntity> _FCDEnt = FrmMainForm.lstFCDEnt;
            bool VSeriesRights = _FCDEnt.Find(p => p.Id.Equals(100030)).Status;
            if (VSeriesRights)
            {
                LUEVSeries.Enabled = true;
            }
        }
        /// <summary>
        /// Returns true only when both voucher fields are filled, the voucher exists and its branch
        /// is assigned to this user. For example, number 12 in series "TN" that exists in an
        /// unassigned branch shows a message, clears the number and returns false. txtVNumber must
        /// parse as an integer, or Convert.ToInt32 throws.
        /// </summary>
        private bool CheckView()
        {
            if (string.IsNullOrEmpty(txtVNumber.Text) || string.IsNullOrEmpty(txtVSeries.Text) || txtVNumber.Text.ToString().Trim().ToString() == string.Empty)
            {
                tbtnSave.Enabled = true;
                XtraMessageBox.Show("Please Enter '" + lblMVno.Text, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            else
            {
                bool exists = objTC.VerifyDataExistOrNot(Convert.ToInt32(txtVNumber.Text), txtVSeries.Text.ToString());
                if (!exists)
                {
                    XtraMessageBox.Show("Record Not Found", TransType);
                    txtVNumber.Text = "";
                    txtVNumber.Focus();
                }
                if (exists)
                {
                    bool existsBranch = objTC.VerifyBranchDataExistOrNot(Convert.ToInt32(txtVNumber.Text), txtVSeries.Text.ToString());
                    if (!existsBranch)
                    {
                        XtraMessageBox.Show("Branch not Assigned to this User ", TransType);
                        txtVNumber.Text = "";
                        txtVNumber.Focus();
                    }
                    return existsBranch;
                }
                return exists;
            }
        }

        private void tbtnSave_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The form is cleared only when the save succeeded; after a failed save, the entered
            // rows stay for another attempt.
            if (SaveInfo() && IsClearData)
            {
                Clear();
            }
        }
        /// <summary>
        /// Resets the form to new-entry mode. It clears the header fields and grid rows, sets the
        /// date-edit and branch rights, and picks the voucher series for the branch and date. It
        /// also shows the current highest voucher number for that series in lblMVno.
        /// </summary>
        private void Clear()
        {

            IsScrollEntry = false;
            txtScrollNo.Tag = "";
            IsUpdate = false;
            ShowScrollDetails.Visibility = BarItemVisibility.Never;
            brGeneratedScrollDetails.Visibility = BarItemVisibility.Never;
            #region Form Level Rights
            List<FeatureConfigarationDetailEntity> _FCDEnt = FrmMainForm.lstFCDEnt;
            if (objUC.GetUserRoleDateConfigureDetail(FrmLogin.LogInRoleId))
            {
                deDate.Enabled = true;
                deDate.ReadOnly = false;
            }
            else
            {
                deDate.ReadOnly = true;
            }
            // Feature 100018 must exist in FrmMainForm.lstFCDEnt, because Find returns null
            // otherwise. The branch lookup is reset and enabled only when its
            // AccessibleDescription is not "1".
            bool BranchSelection = _FCDEnt.Find(p => p.Id.Equals(100018)).Status;
            if (BranchSelection)
            {
                if (lueBranch.Properties.AccessibleDescription != "1")
                {
                    lueBranch.ReadOnly = false;
                    lueBranch.Properties.GetKeyValueByDisplayText("SELECT");
                    lueBranch.Enabled = true;
                }
            }
            #endregion
            deDate.DateTime = DateTime.Today;
            deLedgerDate.DateTime = DateTime.Today;
            txtScrollNo.Text = "";
            txtRemarks.Text = "";
            txtRemarks.Enabled = true;
            txtScrollNo.Enabled = true;
            IsUpdate = false;
            check = false;
            // This local dt refers to the grid's bound table. Only its rows are removed, so the
            // columns and footer sums stay bound.
            DataTable dt = (DataTable)gridTransfer.DataSource;
            if (dt != null && dt.Rows.Count > 0)
            {
                dt.Rows.Clear();
                gridTransfer.DataSource = dt;
            }
            gviewTransfer.OptionsBehavior.ReadOnly = false;
            IsDelete = false;
            gviewTransfer.OptionsBehavior.AllowDeleteRows = DefaultBoolean.True;
            gviewTransfer.OptionsBehavior.AllowAddRows = DefaultBoolean.True;
            gviewTransfer.OptionsView.NewItemRowPosition = NewItemRowPosition.Bottom;
            txtVNumber.Enabled = true;
            txtVNumber.Text = "";
            txtVNumber.ReadOnly = false;
            objTC.ViewEditButton(this.txtVNumber, this.tbtnSave, this.tbtnClear, this.tbtnPrint, this.tbtnConfig, this.tbtnHelp, this.tbtnRefresh, this.btnSMS, this.btnEdit, "C");
            tbtnSave.Caption = "&Save";

            // The series lookup below reads deDate after this validation, so the series follows
            // whatever date it leaves.
            objFC.FinancialYearDateValidation(deDate);
            VSeries = "TN";
            // With no branch chosen (null or "-1"), the series is "TN". Otherwise Tables[14] is
            // searched by date (MM-dd-yyyy), branch, role, user and type, and a null or empty
            // answer also falls back to "TN".
            if (lueBranch.EditValue == null || lueBranch.EditValue.ToString() == "-1")
            {
                txtVSeries.Text = VSeries;
            }
            else
            {
                string strSeries = objCMC.RetriveVoucherSeriesDetailsByTableDate(dsDbData.Tables[14], deDate.DateTime.Date.Date.ToString("MM-dd-yyyy"), lueBranch.EditValue.ToString(), FrmLogin.LogInRoleId, FrmLogin.LogInUserId, TransType);
                if (strSeries != null && strSeries != string.Empty) VSeries = strSeries;
                else VSeries = "TN";
                txtVSeries.Text = VSeries;
            }
            LUEVSeries.Text = VSeries;
            LUEVSeries.Enabled = true;

            if (AllowMVSeries == 1)
            {
                objCMC.LoadVSeriesByTable(dsDbData.Tables[15], VSeries, TransType);
                LUEVSeries.Visible = true;
                txtVSeries.Visible = false;
                txtVSeries.Enabled = true;
                txtVSeries.ReadOnly = false;
                LUEVSeries.Text = txtVSeries.Text;
            }
            // Shows the current highest number for the chosen series in lblMVno.
            lblMVno.Text = objTC.GetMaxNumberDetails(TransType, VSeries).ToString();
            LUEVSeries.Enabled = false;
            if (_FCDEnt.Find(p => p.Id.Equals(100030)).Status)
            {
                LUEVSeries.Enabled = true;
            }
            foreach (Control c in lstC)
            {
                if (c.Enabled && c.Visible)
                {
                    c.Focus();
                    break;
                }
            }

        }

        /// <summary>
        /// Returns true and sets ScrollNumber only for a user whose authentication flag is set. The
        /// number is one past the last scroll for the voucher date: a last scroll of 41 gives 42.
        /// If there is no scroll for that date, the user's FromNo is used instead. A result of 0 or
        /// less makes it show a message and return false.
        /// </summary>
        private bool GetScrollNumbers()
        {
            LogInUserId = FrmLogin.LogInUserId;
            var objuser = objUC.GetUSerAssignAuthenticationDetailsDetail(FrmLogin.LogInUserId);
            if (objuser != null && objuser.Authentication)
            {
                int? scrollno = objTC.GettingScrollDetails(deDate.DateTime.Date);
                if (scrollno.HasValue)
                {
                    ScrollNumber = Convert.ToInt32(scrollno) + 1;
                }
                else
                {
                    ScrollNumber = objuser.FromNo;
                }
                if (ScrollNumber <= 0)
                {
                    MessageBox.Show("Please enter FormNumber for User " + FrmLogin.LogInUserName, TransType);
                    return false;
                }
                return true;
            }
            MessageBox.Show("Scroll Number Not Assigned Please Assign to This User", Text);
            return false;
        }
    }
}
