/*
 * Builds the three editable grids of the deposit screen (members, receipts, transfers), checks the
 * voucher on screen and saves it, and handles the toolbar buttons. CreateDepositGrids makes each
 * column with DepositGridColumn and binds it through BindDepositGrid to an empty DataTable.
 * CellText and CellAmount read those rows back, giving "-1" for a blank cell and 0 for a blank
 * amount. SaveInfo runs GIValidation and the date lock, gathers the header, deposit, renewal,
 * nominee and ledger entities from the controls and grids, and posts them as one JSON object
 * through objTC.InsertDepositDetails. The flags check, IsClearData and IsIntAccountChange decide
 * whether edits are noticed and whether the form is cleared after a save.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Entities;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace BRAROLIO
{
    public partial class FrmDeposits
    {
        /// <summary>
        /// Builds the master, payment, transfer, customer-assignment and account-status parts of
        /// the save package.
        /// </summary>
        ImportController ObjImp = new ImportController();
        /// <summary>
        /// Repository editors shared by the grid columns. RepAmount serves the Amt column of both
        /// the receipts and the transfers grid, so one rounding setting covers both.
        /// </summary>
        RepositoryItemLookUpEdit RepMember = new RepositoryItemLookUpEdit();
        RepositoryItemCheckEdit RepStatus = new RepositoryItemCheckEdit();
        RepositoryItemLookUpEdit RepAccount = new RepositoryItemLookUpEdit();
        RepositoryItemTextEdit RepAmount = new RepositoryItemTextEdit();
        RepositoryItemDateEdit RepInsDate = new RepositoryItemDateEdit();
        RepositoryItemLookUpEdit RepTAccountType = new RepositoryItemLookUpEdit();
        RepositoryItemSearchLookUpEdit RepTAccountNo = new RepositoryItemSearchLookUpEdit();
        RepositoryItemLookUpEdit RepTCustomer = new RepositoryItemLookUpEdit();
        /// <summary>
        /// IsClearData is set once SaveInfo has passed its checks and prompts. IsIntAccountChange
        /// is raised by an edit of lueIntAccountNo and lowered when that editor is left.
        /// </summary>
        bool IsClearData = false, IsGIAccountChange = false, IsIntAccountChange = false;

        #region Grids

        /// <summary>
        /// Every column is 150 wide and uses the caption as its Name. Hidden columns, such as
        /// RowId, are marked with the tooltip "1". With a null edit, the column keeps the grid's
        /// default editor.
        /// </summary>
        private GridColumn DepositGridColumn(string FieldName, string Caption, RepositoryItem edit, bool Visible = true)
        {
            GridColumn column = new GridColumn();
            column.FieldName = FieldName;
            column.Name = Caption;
            column.Caption = Caption;
            column.Visible = Visible;
            if (!Visible)
                column.ToolTip = "1";
            if (edit != null)
                column.ColumnEdit = edit;
            column.Width = 150;
            return column;
        }

        // The columns go to the view and a table with the same column names becomes the grid's
        // data source.
        private void BindDepositGrid(GridControl grid, GridView view, params GridColumn[] columns)
        {
            DataTable dt = new DataTable();
            foreach (GridColumn column in columns)
                dt.Columns.Add(column.FieldName, column.FieldName == "Amt" ? typeof(decimal) : column.FieldName == "Status" ? typeof(bool) : column.FieldName == "ID" ? typeof(DateTime) : typeof(string));
            view.Columns.AddRange(columns);
            // A blank new-item row at the bottom lets the user add rows, and each added row goes
            // through DepositGrids_InitNewRow.
            view.OptionsView.NewItemRowPosition = NewItemRowPosition.Bottom;
            view.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            view.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            view.InitNewRow += DepositGrids_InitNewRow;
            grid.DataSource = dt;
            objTC.SetGridFont(view, new Font("Palatino Linotype", 11F));
        }

        /// <summary>
        /// Each view is bound here once. The column order of the transfers grid (ANO, MN, AT, Amt,
        /// RowId) is the order in which RetriveTransfers adds its values by position.
        /// </summary>
        private void CreateDepositGrids()
        {
            BindDepositGrid(gridDeposit, gviewDeposit, DepositGridColumn("MNo", "Member No", null), DepositGridColumn("MName", "Member Name*", RepMember),
                DepositGridColumn("Status", "Status", RepStatus), DepositGridColumn("RowId", "RowID", null, false));
            BindDepositGrid(gridReceipts, gViewReceipts, DepositGridColumn("AI", "Account*", RepAccount), DepositGridColumn("Amt", "Amount*", RepAmount),
                DepositGridColumn("INo", "Instrument No", null), DepositGridColumn("ID", "Instrument Date", RepInsDate), DepositGridColumn("IDetails", "Instrument Details", null),
                DepositGridColumn("RowId", "RowID", null, false));
            BindDepositGrid(gcTransfers, gvTransfers, DepositGridColumn("ANO", "Account No", RepTAccountNo), DepositGridColumn("MN", "Customer*", RepTCustomer),
                DepositGridColumn("AT", "Account Type", RepTAccountType), DepositGridColumn("Amt", "Amount*", RepAmount), DepositGridColumn("RowId", "RowID", null, false));
            // Only the receipts grid shows a footer, with the sum of its amounts to two decimals.
            gViewReceipts.OptionsView.ShowFooter = true;
            gViewReceipts.Columns["Amt"].Summary.Add(DevExpress.Data.SummaryItemType.Sum, "Amt", "{0:n2}");
            objTC.GetUserSetDecimalRoundOffValueForGrid(RepAmount);
            objTC.GetUserDateFormatForGrid(RepInsDate);
            // The lookups are loaded last, after their repository items are attached to the
            // columns.
            LoadGridLookUps();
        }

        /// <summary>
        /// The member master list feeds both the member and the transfer-customer lookups. List
        /// 1001 feeds both the receipt account and the transfer account type. Refresh calls this
        /// again, so the lookups follow the reloaded FrmMainForm.lstMDEnt.
        /// </summary>
        private void LoadGridLookUps()
        {
            objTC.loadMasterRepositoryItemLookUpEdit(FrmMainForm.lstMDEnt, (int)Masters.C0101_Memberdetails, RepMember, TransType);
            objTC.loadMasterRepositoryItemLookUpEdit(FrmMainForm.lstMDEnt, (int)Masters.C0101_Memberdetails, RepTCustomer, TransType);
            objTC.loadMasterRepositoryItemLookUpEdit(FrmMainForm.lstMDEnt, 1001, RepAccount, TransType);
            objTC.loadMasterRepositoryItemLookUpEdit(FrmMainForm.lstMDEnt, 1001, RepTAccountType, TransType);
            objTC.LoadAccountDetailsGridWithMemberNo(RepTAccountNo);
        }

        private void DepositGrids_InitNewRow(object sender, InitNewRowEventArgs e)
        {
            GridView view = (GridView)sender;
            // Every new row gets its own GUID as RowId. The ledger lines of receipts and transfers
            // carry that RowId.
            view.SetRowCellValue(e.RowHandle, "RowId", Guid.NewGuid().ToString());
            // New member rows start as active. Receipt and transfer rows get only the RowId.
            if (view == gviewDeposit)
                view.SetRowCellValue(e.RowHandle, "Status", true);
        }

        private static string CellText(GridView view, int Row, string FieldName)
        {
            object Value = view.GetRowCellValue(Row, FieldName);
            // A null, DBNull or empty cell comes back as "-1", the same marker the Value(...)
            // checks use for an unselected lookup. The validation tests compare against it.
            return Value == null || Value == DBNull.Value || Convert.ToString(Value) == string.Empty ? "-1" : Convert.ToString(Value);
        }

        private static decimal CellAmount(GridView view, int Row)
        {
            object Value = view.GetRowCellValue(Row, "Amt");
            // A null or DBNull amount counts as 0, so validation treats it as a missing amount.
            return Value == null || Value == DBNull.Value ? 0 : ToDecimal(Convert.ToString(Value));
        }

        // The transfer rows of the voucher on screen, in the order they were saved.
        private void RetriveTransfers()
        {
            DataTable dt = (DataTable)gcTransfers.DataSource;
            // The table is emptied first, so that loading a voucher never adds its rows to those
            // already shown.
            dt.Rows.Clear();
            foreach (DataRow dr in objTC.GetDataTableUsingParams("select AccountNo,Customer,AccountType,Amount,RowId from [13001_AccountTransferDetails] where TransId=@TransId order by BodySerialNo",
                new System.Data.SqlClient.SqlParameter("@TransId", TransId)).Rows)
                dt.Rows.Add(dr["AccountNo"], dr["Customer"], dr["AccountType"], dr["Amount"], dr["RowId"]);
        }

        #endregion

        #region Save

        private bool GIValidation()
        {
            // The first failing check gives the only message. For example, with no branch and a
            // zero amount, only "Please Select Branch" is shown. A solo operative type ("1")
            // allows a single member row. Type "3" needs an old account number. Only the first
            // member row must have a name.
            string Message = Value(lueBranch) == "-1" ? "Please Select Branch" : Value(lueAccountType) == "-1" ? "Please Select Account Type"
                : string.IsNullOrEmpty(txtAccountNo.Text) ? "Please Enter Account No" : ToDecimal(txtAmount.Text) <= 0 ? "Please Enter Amount"
                : gviewDeposit.DataRowCount == 0 || CellText(gviewDeposit, 0, "MName") == "-1" ? "Please Enter Member Details"
                : Value(lueOperativeType) == "1" && gviewDeposit.DataRowCount > 1 ? "Solo accounts have one member only"
                : Value(lueType) == "3" && Value(lueOldAccountNo) == "-1" ? "Please Select Old Account No" : string.Empty;
            // The duplicate test runs only for a new deposit and only when no earlier check
            // failed. It looks for a master of type 1312 whose name equals the typed account
            // number.
            if (Message == string.Empty && !IsUpdate && FrmMainForm.lstMDEnt.Find(p => p.Name == txtAccountNo.Text && p.MasterType == 1312) != null)
                Message = "Account No Already Exists";
            // The starred columns of the receipt and transfer rows are required.
            for (int i = 0; i < gViewReceipts.DataRowCount && Message == string.Empty; i++)
            {
                if (CellText(gViewReceipts, i, "AI") == "-1" || CellAmount(gViewReceipts, i) <= 0)
                    Message = "Please Enter Account and Amount in Receipts row " + (i + 1).ToString();
            }
            for (int i = 0; i < gvTransfers.DataRowCount && Message == string.Empty; i++)
            {
                if (CellText(gvTransfers, i, "ANO") == "-1" || CellText(gvTransfers, i, "MN") == "-1" || CellAmount(gvTransfers, i) <= 0)
                    Message = "Please Enter Account No, Customer and Amount in Transfers row " + (i + 1).ToString();
            }
            if (Message != string.Empty)
            {
                XtraMessageBox.Show(Message, this.Text);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Saves the deposit as one package through the deposit service: a new deposit creates its
        /// account number (master 1312) with the transaction. The deposit amount is credited to the
        /// account type and the account; the receipt and transfer rows are debited, each against
        /// the clearing account 777777 as the loan screen books its payments. A deposit opened
        /// before the voucher date is booked against the opening account 999999.
        /// </summary>
        private bool SaveInfo()
        {
            // The order matters: field checks, then the date lock, then the user's confirmation.
            // No entity is built unless all three pass.
            if (!GIValidation() || !objTC.GetDateLock(dateEdit.DateTime.Date, FrmLogin.LogInRoleId, TransType))
                return false;
            if (XtraMessageBox.Show("Do you want to save?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return false;
            string Comment = string.Empty;
            if (IsUpdate)
            {
                FrmUpdateComment frmUpd = new FrmUpdateComment();
                frmUpd.ShowDialog();
                // Closing the comment dialog without confirming cancels the update. A new deposit
                // gets a fresh TransId instead, and every part of the package below shares it.
                if (!frmUpd.Status)
                    return false;
                Comment = frmUpd.Comment;
            }
            else
                TransId = Guid.NewGuid().ToString();
            // An update keeps the node id stored in txtAccountNo.Tag. A new deposit takes one more
            // than the value getMasterNodeId returns for master 1312. For example, if it returns
            // 40, the account is 41. The ledger and details use this number, while the typed
            // txtAccountNo.Text becomes the master's name.
            int NodeId = IsUpdate ? Convert.ToInt32(txtAccountNo.Tag) : objMC.getMasterNodeId(1312) + 1;
            string AccountNo = NodeId.ToString(), AccountType = Value(lueAccountType), Branch = Value(lueBranch);
            // The first member row is the customer of the whole deposit and of its ledger lines.
            string Customer = CellText(gviewDeposit, 0, "MName");
            DateTime dtDate = dateEdit.DateTime.Date;
            // Set before the save call. tbtnSave still clears the form only when SaveInfo returns
            // true.
            IsClearData = true;

            GeneralHeaderEntity objGeneralHeaderEntity = new GeneralHeaderEntity();
            objGeneralHeaderEntity.Action = IsUpdate ? "103" : "101";
            objGeneralHeaderEntity.UserId = FrmLogin.LogInUserId;
            objGeneralHeaderEntity.TransType = TransType;
            objGeneralHeaderEntity.VSeries = VSeries;
            // A new voucher sends 0. The number shown after saving is then the string the service
            // returns.
            objGeneralHeaderEntity.VNumber = IsUpdate ? Convert.ToInt32(txtVNumber.Text) : 0;
            objGeneralHeaderEntity.CompanyId = FrmLogin.CompanyId;
            objGeneralHeaderEntity.UpdateCommment = Comment;

            C13001_DepositGeneralDetailsEntity objDepositGeneral = new C13001_DepositGeneralDetailsEntity { TransId = TransId, OpenDate = deOpenDate.DateTime.Date, OperativeType = Value(lueOperativeType),
                Director = Value(lueDirector), AccountNo = AccountNo, CertificateNo = txtCertificateNo.Text, OldAccountNo = txtGIOldAccountNo.Text, CitizenType = Value(lueCitizenType) };
            C13001_DepositNumberDetailsEntity objDepositNumber = new C13001_DepositNumberDetailsEntity { TransId = TransId, Type = Value(lueType),
                OpeningBalanceAmount = ToDecimal(txtOpeningBalance.Text), InterestPayableAmount = ToDecimal(txtInterestPayable.Text), Amount = ToDecimal(txtAmount.Text),
                PeriodYear = (int)ToDecimal(txtYear.Text), PeriodMonths = (int)ToDecimal(txtMonth.Text), PeriodDays = (int)ToDecimal(txtDays.Text), MaturityAmount = ToDecimal(txtMaturityAmount.Text),
                MaturityDate = deMaturityDate.DateTime.Date, lastIntCalDate = deIntCalDate.DateTime.Date, MonthlyInstallment = ToDecimal(txtMonthlyInstallment.Text),
                InterestRate = Value(lueInterestRate), AccountStartDate = deAccountStartDate.DateTime.Date, CitizenPercentage = ToDecimal(txtCitizenPercentage.Text) };
            List<C13001_DepositDetailsEntity> lstDepositDetails = new List<C13001_DepositDetailsEntity>();
            for (int i = 0; i < gviewDeposit.DataRowCount; i++)
                lstDepositDetails.Add(new C13001_DepositDetailsEntity { TransId = TransId, MemberNo = Convert.ToString(gviewDeposit.GetRowCellValue(i, "MNo")), MemberName = CellText(gviewDeposit, i, "MName"),
                    Status = gviewDeposit.GetRowCellValue(i, "Status") is bool && (bool)gviewDeposit.GetRowCellValue(i, "Status"), RowId = Guid.NewGuid().ToString(), BodySerialNo = i });
            C13001_DepositRenewalDetailsEntity objRenewal = new C13001_DepositRenewalDetailsEntity();
            C13001_DepositRenewalAccountDetailsEntity objRenewalAccount = new C13001_DepositRenewalAccountDetailsEntity();
            // Renewal details are filled only for type "3". Otherwise empty entities are still
            // sent, so the package always has these keys.
            if (Value(lueType) == "3")
            {
                // DateType falls back to an empty string when no account type details are loaded.
                objRenewal = new C13001_DepositRenewalDetailsEntity { TransId = TransId, AmountType = Value(lueType), DateType = objC13001_AccountTypeDetailsEntitty == null ? "" : objC13001_AccountTypeDetailsEntitty.DepositType, OldAccountNo = Value(lueOldAccountNo) };
                objRenewalAccount = new C13001_DepositRenewalAccountDetailsEntity { TransId = TransId, OldAccountNo = Value(lueOldAccountNo), Balance = ToDecimal(txtOABalance.Text),
                    CalculatedInt = ToDecimal(txtCalculatedInt.Text), InterestPayable = ToDecimal(txtOAInterestPayable.Text), BalanceInt = ToDecimal(txtBalanceInt.Text), AdjustInt = ToDecimal(txtTotalInt.Text),
                    Total = ToDecimal(txtTotal.Text), MaturityAmount = ToDecimal(txtOAMaturityAmount.Text), AdditionalDaysInt = ToDecimal(txtAdditionalDaysInt.Text), MaturityDate = deOAMaturityDate.DateTime.Date,
                    LastIntCalDate = deOALICD.DateTime.Date, IsBalance = chkOABalance.Checked, IsTotal = chkTotal.Checked, IsMaturityAmount = chkMaturityAmount.Checked, IsMaturityDate = chkMaturityDate.Checked,
                    IntAccount = Value(lueIntAccount), IntContraAccount = Value(lueIntContraAccount) };
            }
            C13001_DepositInterestPayableDetailsEntity objIntPayable = new C13001_DepositInterestPayableDetailsEntity { TransId = TransId, AccountType = Value(lueIntAccountType),
                AccountNo = lueIntAccountNo.EditValue == null || Convert.ToString(lueIntAccountNo.EditValue) == "-1" ? "" : Convert.ToString(lueIntAccountNo.EditValue) };
            // Age is taken as a decimal and truncated to whole years.
            C13001_NomineeDetailsEntity objNominee = objTC.InsertNomineeDetails(txtSal.Text, txtNomineeName.Text, (int)ToDecimal(txtAge.Text), deDOB.DateTime.Date, txtRelation.Text, txtOthers1.Text, txtOthers2.Text);
            objNominee.TransId = TransId;
            List<C13001_DepositPaidDetailsEntity> lstPaidDetails = new List<C13001_DepositPaidDetailsEntity>();
            for (int i = 0; i < GVAdditionalAccounts.DataRowCount; i++)
                lstPaidDetails.Add(new C13001_DepositPaidDetailsEntity { TransId = TransId, Date = Convert.ToDateTime(GVAdditionalAccounts.GetRowCellValue(i, "D")), Amount = CellAmount(GVAdditionalAccounts, i), RowId = Convert.ToString(GVAdditionalAccounts.GetRowCellValue(i, "RowId")) });

            // Ledger: the deposit is credited; on the open date the receipts and transfers are its
            // debits.
            List<C10001_LedgerDetailsEntity> lstLedger = new List<C10001_LedgerDetailsEntity>();
            List<C13001_AccountLedgerDetailsEntity> lstAccLedger = new List<C13001_AccountLedgerDetailsEntity>();
            decimal Amount = ToDecimal(txtAmount.Text);
            // The contra account depends on whether the open date equals the voucher date. For
            // example, opening and voucher on the same day gives 777777, and the receipt and
            // transfer lines follow. Otherwise only the deposit line is booked, against 999999.
            string Contra = deOpenDate.DateTime.Date == dtDate ? "777777" : "999999";
            // The deposit line has serial 0 and uses TransId as its row id. Its amount sits in the
            // slot opposite to that of the receipt and transfer lines.
            lstLedger.Add(objTC.IorULedgerTableOnlySingleLinenew(AccountType, Contra, 0, Amount, TransId, 0, TransId, dtDate, dtDate, TransType, false, "-1", "-1", Customer, AccountNo, "-1", txtRemarks.Text, ""));
            lstAccLedger.Add(objTC.InsertAccountLedgerNew(TransId, dtDate, AccountNo, AccountType, Customer, 0, Amount, txtRemarks.Text, TransId));
            if (Contra == "777777")
            {
                for (int i = 0; i < gViewReceipts.DataRowCount; i++)
                    lstLedger.Add(objTC.IorULedgerTableOnlySingleLinenew(CellText(gViewReceipts, i, "AI"), "777777", CellAmount(gViewReceipts, i), 0, Convert.ToString(gViewReceipts.GetRowCellValue(i, "RowId")), i + 1,
                        TransId, dtDate, dtDate, TransType, false, "-1", "-1", Customer, AccountNo, "-1", txtRemarks.Text, Convert.ToString(gViewReceipts.GetRowCellValue(i, "INo"))));
                for (int i = 0; i < gvTransfers.DataRowCount; i++)
                {
                    // Transfer serials follow the receipts. With 2 receipts and 1 transfer, the
                    // serials are 0, 1, 2 and 3. Each transfer line names its own customer and
                    // account number rather than the deposit's.
                    lstLedger.Add(objTC.IorULedgerTableOnlySingleLinenew(CellText(gvTransfers, i, "AT"), "777777", CellAmount(gvTransfers, i), 0, Convert.ToString(gvTransfers.GetRowCellValue(i, "RowId")), gViewReceipts.DataRowCount + i + 1,
                        TransId, dtDate, dtDate, TransType, false, "-1", "-1", CellText(gvTransfers, i, "MN"), CellText(gvTransfers, i, "ANO"), "-1", txtRemarks.Text, ""));
                    // Each transfer also gets an account-ledger line on its own account, with the
                    // amount in the slot the deposit line leaves at 0.
                    lstAccLedger.Add(objTC.InsertAccountLedgerNew(TransId, dtDate, CellText(gvTransfers, i, "ANO"), CellText(gvTransfers, i, "AT"), CellText(gvTransfers, i, "MN"), CellAmount(gvTransfers, i), 0, txtRemarks.Text, Convert.ToString(gvTransfers.GetRowCellValue(i, "RowId"))));
                }
            }

            // Every section is added as a JSON string produced by SerializeObject, not as a nested
            // object. All keys are always present; unused ones carry empty lists or empty
            // entities.
            var jsonObj = new JObject();
            jsonObj.Add("Header", JsonConvert.SerializeObject(objGeneralHeaderEntity));
            jsonObj.Add("MasterDetails", JsonConvert.SerializeObject(ObjImp.CreateMaster(NodeId, txtAccountNo.Text, 131200000, 1, false, 1312, true)));
            jsonObj.Add("AssignBrachesToMasters", JsonConvert.SerializeObject(new List<C10001_AssignBrachesToMastersEntity> { objTC.InsertAssignBrachesToMasters(AccountNo, Branch, "1312") }));
            jsonObj.Add("GeneralInfoDetails", JsonConvert.SerializeObject(objTC.InsertGeneralInfoDetail(TransId, dtDate, Branch, FrmLogin.ComCurrency, 1, AccountType, Value(lueExecutive), "", txtRemarks.Text, IsUpdate)));
            jsonObj.Add("DepositGeneralDetails", JsonConvert.SerializeObject(objDepositGeneral));
            jsonObj.Add("DepositDetails", JsonConvert.SerializeObject(lstDepositDetails));
            jsonObj.Add("DepositRenewalDetails", JsonConvert.SerializeObject(objRenewal));
            jsonObj.Add("DepositNumberDetails", JsonConvert.SerializeObject(objDepositNumber));
            jsonObj.Add("AssignAccountToCustomer", JsonConvert.SerializeObject(ObjImp.InsertAssignAccountToCustomer(TransId, AccountNo, Customer, Value(lueExecutive), dtDate, IsUpdate)));
            jsonObj.Add("PaymentDetails", JsonConvert.SerializeObject(ObjImp.InsertPaymentDDetail(TransId, IsUpdate, AccountType, gViewReceipts, "2")));
            jsonObj.Add("AccountPaymentDetails", JsonConvert.SerializeObject(new List<C13001_AccountPaymentDetailsEntity>()));
            jsonObj.Add("DepositRenewalAccountDetails", JsonConvert.SerializeObject(objRenewalAccount));
            jsonObj.Add("DepositInterestPayableDetails", JsonConvert.SerializeObject(objIntPayable));
            jsonObj.Add("NomineeDetails", JsonConvert.SerializeObject(objNominee));
            jsonObj.Add("AccountTransferDetails", JsonConvert.SerializeObject(ObjImp.InsertAccountTransferDetails(TransId, gcTransfers, IsUpdate)));
            jsonObj.Add("ScrollDetails", JsonConvert.SerializeObject(new List<C13001_ScrollDetailsEntity>()));
            jsonObj.Add("AccountLedgerDetails", JsonConvert.SerializeObject(lstAccLedger));
            jsonObj.Add("LedgerDetails", JsonConvert.SerializeObject(lstLedger));
            jsonObj.Add("AccountStatusDetails", JsonConvert.SerializeObject(ObjImp.InsertAccountStatusDetails(TransId, AccountNo, dtDate, true, IsUpdate)));
            // For a renewal (type "3"), the old account's status is sent with false alongside the
            // new account's true status.
            jsonObj.Add("UpdateAccountStatusDetails", JsonConvert.SerializeObject(Value(lueType) == "3" ? ObjImp.InsertAccountStatusDetails(TransId, Value(lueOldAccountNo), dtDate, false, IsUpdate) : new C13001_AccountStatusDetailsEntity()));
            jsonObj.Add("DepositPaidDetails", JsonConvert.SerializeObject(lstPaidDetails));

            string result = objTC.InsertDepositDetails(jsonObj);
            // Only the exact string "Faild" counts as a failure. Any other result is taken as
            // success and, for a new voucher, as its number.
            if (result == "Faild")
            {
                XtraMessageBox.Show("Not Saved", this.Text);
                return false;
            }
            try
            {
                // The master list is reloaded so that the new account number reaches the lookups
                // and the duplicate check. A failure here is ignored, and the save is still
                // reported.
                DataSet ds = objUC.GetMainMenuDetails(FrmLogin.LogInRoleId);
                FrmMainForm.lstMDEnt = objUC.GetAllMasterDetails(ds.Tables[0]);
            }
            catch (Exception) { }
            XtraMessageBox.Show((IsUpdate ? "Updated" : "Saved") + " with Voucher Number " + VSeries + " " + (IsUpdate ? txtVNumber.Text : result), this.Text);
            return true;
        }

        #endregion

        #region Interest account events

        private void lueIntAccountNo_EditValueChanged(object sender, EventArgs e)
        {
            // While check is set, edits are not flagged. btnEdit clears check.
            if (!check)
                IsIntAccountChange = true;
        }

        // The account that takes the interest brings its account type.
        private void lueIntAccountNo_Leave(object sender, EventArgs e)
        {
            if (check || !IsIntAccountChange)
                return;
            IsIntAccountChange = false;
            TextEdit txtIntAccountType = new TextEdit();
            // Only the third output is kept. The other TextEdits exist only to fill the call's
            // parameters. An empty account type becomes "-1", the unselected value.
            objTC.GetDepositTypeAndMemberNo(Convert.ToString(lueIntAccountNo.EditValue), new TextEdit(), txtIntAccountType, new TextEdit(), new TextEdit());
            lueIntAccountType.EditValue = string.IsNullOrEmpty(txtIntAccountType.Text) ? "-1" : txtIntAccountType.Text;
        }

        #endregion

        #region Toolbar events

        private void tbtnSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The form is cleared only after a successful save.
            if (SaveInfo() && IsClearData)
                Clear();
        }

        private void btnEdit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Does nothing until a voucher is loaded.
            if (string.IsNullOrEmpty(TransId))
                return;
            foreach (Control ctrl in lstC)
                ctrl.Enabled = true;
            foreach (GridView view in new GridView[] { gviewDeposit, gViewReceipts, gvTransfers, GVAdditionalAccounts })
                view.OptionsBehavior.ReadOnly = false;
            IsDelete = false;
            // Clearing check lets lookup edits, such as the interest account, register again.
            check = false;
            objTC.ViewEditButton(txtVNumber, tbtnSave, tbtnClear, tbtnPrint, tbtnConfig, tbtnHelp, tbtnRefresh, btnSMS, btnEdit, "E");
            FocusFirst();
        }

        // Deletes the voucher on screen through the deposit service.
        private void btnDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Delete rights are checked first and reported as an error. A missing voucher or a
            // locked date then returns without a message.
            if (!objUC.GetDeleteStatusForms(TransType))
            {
                XtraMessageBox.Show("No Rights to Delete", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (string.IsNullOrEmpty(TransId) || !objTC.GetDateLock(dateEdit.DateTime.Date, FrmLogin.LogInRoleId, TransType))
                return;
            if (XtraMessageBox.Show("Do you want to delete?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            // The header carries action "104", and the series is read from txtVSeries rather than
            // from the VSeries field that SaveInfo sends.
            GeneralHeaderEntity objGeneralHeaderEntity = new GeneralHeaderEntity { Action = "104", UserId = FrmLogin.LogInUserId, TransType = TransType, VSeries = txtVSeries.Text,
                VNumber = Convert.ToInt32(txtVNumber.Text), CompanyId = FrmLogin.CompanyId, UpdateCommment = "" };
            JObject job = new JObject();
            job.Add("Header", JsonConvert.SerializeObject(objGeneralHeaderEntity));
            // Once this call returns, the form shows "Deleted" and is cleared.
            objTC.GetDepositDetails(job);
            XtraMessageBox.Show("Deleted", this.Text);
            Clear();
        }

        private void tbtnRefresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // After the form data is refreshed, the grid lookups are reloaded from the refreshed
            // master list.
            RefreshInfo();
            LoadGridLookUps();
        }

        private void tbtnClear_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Clear();
        }

        // The deposits' own import (230006), and the import of all deposits with their paid,
        // nominee and interest-adjustment sheets, as the loan screen opens its import.
        private void Import_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmImportDepositDetails frm = new FrmImportDepositDetails();
            frm.ShowDialog();
        }

        /// <summary>
        /// Opens the all-deposits import as a modal dialog. The form waits until it closes.
        /// </summary>
        private void barNewImport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmImportAllDeposits frm = new FrmImportAllDeposits();
            frm.ShowDialog();
        }

        #endregion
    }
}
