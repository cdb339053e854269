/*
 * Runs the interest-calculation voucher screen: it lists accounts of one type in a branch, fills
 * each grid row with per-month interest from the deposit or loan query, and rounds the total into
 * a net interest and round-off amount. Clear starts a new voucher. Entering a saved voucher number
 * loads it through CheckView and GetViewData and locks the screen in ViewMode. EditMode reopens it
 * for changes, and DeleteInfo removes it inside one transaction. The check and IsUpdate flags
 * carry the screen's mode, and most change handlers stop early on them so that loaded values are
 * not recomputed or cleared.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Entities;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Transactions;
using System.Windows.Forms;

namespace BRAROLIO
{
    public partial class FrmInterestCalculations
    {
        UsersController objUC = new UsersController();
        FeatureController objFC = new FeatureController();
        /// <summary>
        /// True while a saved voucher is shown, from GetViewData until Clear or EditMode resets it.
        /// While it is set, the change and key handlers below skip their work, so filling the
        /// controls from the database does not trigger recalculation, clearing or refilling.
        /// </summary>
        bool check = false;
        /// <summary>
        /// Set while FillRow or a totals recalculation writes cells, so
        /// GviewIntCal_CellValueChanged ignores those writes instead of calling FillRow or
        /// CalRowTotals again for the same row.
        /// </summary>
        bool IsGridFill = false;

        #region Methods

        /// <summary>
        /// Builds an empty table with one column per objCol field name. Columns added by name alone
        /// are string columns, which is why the totals are written back as "0.00"-formatted text.
        /// </summary>
        private void RetriveIntCalGridColumns()
        {
            DataTable dt = new DataTable("InterestCalculations");
            for (int i = 0; i < objCol.Count; i++)
                dt.Columns.Add(objCol[i].FieldName);
            gridIntCal.DataSource = dt;
        }

        /// <summary>
        /// Maps a blank selection (null, DBNull or empty text) to "-1". Every "nothing selected"
        /// test in this form compares against that value.
        /// </summary>
        private static string Value(LookUpEdit lue)
        {
            return lue.EditValue == null || lue.EditValue == DBNull.Value || Convert.ToString(lue.EditValue) == string.Empty ? "-1" : Convert.ToString(lue.EditValue);
        }

        /// <summary>
        /// Blank values count as zero so that empty month cells add nothing. Non-blank text still
        /// goes through Convert.ToDecimal, so it must be numeric.
        /// </summary>
        private static decimal ToDecimal(object value)
        {
            return value == null || value == DBNull.Value || Convert.ToString(value) == string.Empty ? 0 : Convert.ToDecimal(value);
        }

        /// <summary>
        /// Resets the form for a new voucher. check is cleared early so that the change handlers
        /// act again, for example so that resetting the account type empties the grid.
        /// </summary>
        private void Clear()
        {
            IsUpdate = false;
            check = false;
            TransId = string.Empty;
            deDate.DateTime = DateTime.Today;
            deFromDate.DateTime = DateTime.Today;
            deToDate.DateTime = DateTime.Today;
            // Whether the voucher date may be changed depends on the login role, read from table 2
            // of the form-load data set.
            deDate.Enabled = objCMC.GetUserRoleDateConfigureDetail(FrmLogin.LogInRoleId, dsDbData.Tables[2]);
            lueAccountType.EditValue = "-1";
            luePayableAccount.EditValue = "-1";
            lueContraAccount.EditValue = "-1";
            objTC.LoadRoundOffType(lueRoundOffType);
            txtFromAccountNo.Text = "";
            txtToAccountNo.Text = "";
            txtNoOfMonths.Text = "1";
            txtRemarks.Text = "";
            chkIndividual.Checked = false;
            // lstC must already be built; Load creates it before its first call to Clear.
            foreach (Control ctrl in lstC)
                ctrl.Enabled = true;
            deToDate.Enabled = true;
            ((DataTable)gridIntCal.DataSource).Rows.Clear();
            gviewIntCal.OptionsBehavior.ReadOnly = false;
            // A voucher series is only looked up once a branch is chosen. With no branch, or when
            // the lookup gives nothing back, the series falls back to "IC".
            string Series = Value(lueBranch) == "-1" ? null : objTC.RetriveVoucherSeriesDetailsByNew(deDate, Value(lueBranch), FrmLogin.LogInRoleId, FrmLogin.LogInUserId, TransType);
            VSeries = string.IsNullOrEmpty(Series) ? "IC" : Series;
            txtVSeries.Text = VSeries;
            LUEVSeries.Text = VSeries;
            txtVNumber.Text = "";
            txtVNumber.ReadOnly = false;
            // Shows the number GetMaxNumberDetails returns for this transaction type and series.
            lblMVno.Text = objCMC.GetMaxNumberDetails(TransType, VSeries).ToString();
            objTC.ViewEditButton(txtVNumber, tbtnSave, tbtnClear, tbtnPrint, tbtnConfig, tbtnHelp, tbtnRefresh, btSMS, btnEdit, "C");
            FocusFirst();
        }

        /// <summary>
        /// lstC lists the header controls in entry order, so this focuses the first one the user
        /// can type in. In view mode every control is disabled and nothing is focused.
        /// </summary>
        private void FocusFirst()
        {
            foreach (Control ctrl in lstC)
            {
                if (ctrl.Enabled && ctrl.Visible)
                {
                    ctrl.Focus();
                    return;
                }
            }
        }

        /// <summary>
        /// Checks the header lookups in on-screen order and focuses the first one that is missing.
        /// It then checks the grid rows, and finally returns the date-lock result for the voucher
        /// date and role.
        /// </summary>
        private bool GIValidation()
        {
            if (Value(lueBranch) == "-1")
            {
                XtraMessageBox.Show("Please Select " + lblBranch.Text, this.Text);
                lueBranch.Focus();
                return false;
            }
            if (Value(lueAccountType) == "-1")
            {
                XtraMessageBox.Show("Please Select " + lblAccountType.Text, this.Text);
                lueAccountType.Focus();
                return false;
            }
            if (Value(luePayableAccount) == "-1")
            {
                XtraMessageBox.Show("Please Select " + lblPayableAccount.Text, this.Text);
                luePayableAccount.Focus();
                return false;
            }
            // Commits a pending cell edit so the row being typed is counted and checked.
            gviewIntCal.UpdateCurrentRow();
            if (gviewIntCal.DataRowCount <= 0)
            {
                XtraMessageBox.Show("Invalid Data In " + tbInterestCal.Text, this.Text);
                return false;
            }
            for (int i = 0; i < gviewIntCal.DataRowCount; i++)
            {
                if (Convert.ToString(gviewIntCal.GetRowCellValue(i, "ANo")) == string.Empty || Convert.ToString(gviewIntCal.GetRowCellValue(i, "ANo")) == "-1")
                {
                    XtraMessageBox.Show("Please Enter Valid Data In Account No Column " + tbInterestCal.Text, this.Text);
                    return false;
                }
            }
            return objTC.GetDateLock(deDate.DateTime.Date, FrmLogin.LogInRoleId, TransType);
        }

        /// <summary>
        /// Fills row i for the account in its "ANo" cell up to the to date, from the deposit or the
        /// loan query as the account type says, then works out its totals.
        /// </summary>
        private void FillRow(int i)
        {
            // A row without an account is left untouched, so a half-entered row is not queried.
            string AccountNo = Convert.ToString(gviewIntCal.GetRowCellValue(i, "ANo"));
            if (AccountNo == string.Empty || AccountNo == "-1")
                return;
            IsGridFill = true;
            gviewIntCal.SetRowCellValue(i, "AType", Value(lueAccountType));
            if (objC13001_AccountTypeDetailsEntitty != null && objC13001_AccountTypeDetailsEntitty.Loan)
                objTC.GetLoanDetailsForIC(AccountNo, deToDate.DateTime.Date, gridIntCal, gviewIntCal, i);
            else
                objTC.GetDepositDetailsForIC(AccountNo, deToDate.DateTime.Date, gridIntCal, gviewIntCal, i);
            // A row keeps its RowId across refills; only a row that has none gets a new one.
            if (Convert.ToString(gviewIntCal.GetRowCellValue(i, "RowId")) == string.Empty)
                gviewIntCal.SetRowCellValue(i, "RowId", Guid.NewGuid().ToString());
            // The payable account is written after the query, so the header choice always wins
            // over anything the query put in "Acc".
            gviewIntCal.SetRowCellValue(i, "Acc", Value(luePayableAccount));
            CalRowTotals(i);
            IsGridFill = false;
        }

        /// <summary>
        /// Interest of a row is its twelve month interests plus the additional-days interest; the
        /// net interest is that rounded as the round-off type says (1 up, 2 down, 3 nearest rupee),
        /// and the round-off amount is the difference.
        /// </summary>
        private void CalRowTotals(int i)
        {
            // Example: Addint 3.456 and months I1..I12 summing 120 give Interest 123.456. Type 1
            // gives NetIn 124.00 and ROAmt 0.54. Type 2 gives 123.00 and -0.46. Type 3 gives
            // 123.00 and -0.46. Any other type gives 123.46 and ROAmt 0.00, because the 0.004
            // difference is formatted to two places.
            decimal Interest = ToDecimal(gviewIntCal.GetRowCellValue(i, "Addint"));
            for (int m = 1; m <= 12; m++)
                Interest += ToDecimal(gviewIntCal.GetRowCellValue(i, "I" + m));
            decimal NetInterest;
            switch (Value(lueRoundOffType))
            {
                case "1":
                    NetInterest = Math.Ceiling(Interest);
                    break;
                case "2":
                    NetInterest = Math.Floor(Interest);
                    break;
                case "3":
                    NetInterest = Math.Round(Interest, MidpointRounding.AwayFromZero);
                    break;
                default:
                    NetInterest = Math.Round(Interest, 2);
                    break;
            }
            // "int" shows the unrounded sum to two places; the round-off amount is still taken
            // from the unrounded value.
            gviewIntCal.SetRowCellValue(i, "int", Interest.ToString("0.00"));
            gviewIntCal.SetRowCellValue(i, "ROAmt", (NetInterest - Interest).ToString("0.00"));
            gviewIntCal.SetRowCellValue(i, "NetIn", NetInterest.ToString("0.00"));
        }

        /// <summary>
        /// Lists every account of the chosen type in the branch (between the from and to account
        /// numbers when they are given) and fills a row for each.
        /// </summary>
        private void FillGrid()
        {
            // Nothing is listed when rows are entered by hand (Individual), when a saved voucher
            // is shown, or before branch and account type are chosen.
            if (chkIndividual.Checked || check || Value(lueAccountType) == "-1" || Value(lueBranch) == "-1")
                return;
            // Loan types are read from the loan table by LoanType, and other types from the
            // deposit table by AccountId. Both queries are joined to the general-info table on
            // TransId to limit them to the branch.
            string Qry = objC13001_AccountTypeDetailsEntitty != null && objC13001_AccountTypeDetailsEntitty.Loan
                ? "select l.AccountNo, dbo.getnamebyid(l.AccountNo) Name from [13001_LoanGeneralDetails] l inner join [10001_GeneralInfoDetails] g on l.TransId=g.TransId where l.LoanType=@AccountType and g.Branch=@Branch"
                : "select b.AccountNo, dbo.getnamebyid(b.AccountNo) Name from [13001_DepositGeneralDetails] b inner join [10001_GeneralInfoDetails] g on b.TransId=g.TransId where g.AccountId=@AccountType and g.Branch=@Branch";
            DataTable dtAccounts = objTC.GetDataTableUsingParams(Qry, new SqlParameter("@AccountType", Value(lueAccountType)), new SqlParameter("@Branch", Value(lueBranch)));
            AlphanumComparatorFast comparer = new AlphanumComparatorFast();
            // Blank from or to text drops that bound. The same comparer both filters the Name
            // column against the bounds and orders the rows.
            List<DataRow> lstAccounts = dtAccounts.Rows.Cast<DataRow>()
                .Where(r => (txtFromAccountNo.Text == string.Empty || comparer.Compare(Convert.ToString(r["Name"]), txtFromAccountNo.Text) >= 0)
                         && (txtToAccountNo.Text == string.Empty || comparer.Compare(Convert.ToString(r["Name"]), txtToAccountNo.Text) <= 0))
                .OrderBy(r => Convert.ToString(r["Name"]), comparer).ToList();
            DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(this, typeof(WaitForm1), true, true, false);
            DataTable dt = (DataTable)gridIntCal.DataSource;
            // Existing rows are discarded, so every refill starts from the query result alone.
            dt.Rows.Clear();
            foreach (DataRow dr in lstAccounts)
            {
                DataRow row = dt.NewRow();
                row["ANo"] = Convert.ToString(dr["AccountNo"]);
                dt.Rows.Add(row);
            }
            gridIntCal.DataSource = dt;
            // Every row is filled in turn by FillRow, which runs the per-account deposit or loan
            // query.
            for (int i = 0; i < gviewIntCal.DataRowCount; i++)
                FillRow(i);
            DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false);
        }

        /// <summary>
        /// Counts calendar months inclusively and ignores the day of the month. Example: from month
        /// 11 of one year to month 2 of the next gives 12 + 2 - 11 + 1 = 4. A to date before the
        /// from date gives a negative count, which is shown as 0.
        /// </summary>
        private void CalNoOfMonths()
        {
            int Months = (deToDate.DateTime.Year - deFromDate.DateTime.Year) * 12 + deToDate.DateTime.Month - deFromDate.DateTime.Month + 1;
            txtNoOfMonths.Text = (Months > 0 ? Months : 0).ToString();
        }

        /// <summary>
        /// Checks, in order, that a series and number are entered, that the voucher exists, and
        /// that its branch is assigned to this user. On a failure it clears the number so the user
        /// can type another.
        /// </summary>
        private bool CheckView()
        {
            if (string.IsNullOrEmpty(txtVNumber.Text) || string.IsNullOrEmpty(txtVSeries.Text) || txtVNumber.Text.Trim() == string.Empty)
            {
                XtraMessageBox.Show("Please Enter '" + lblVN.Text, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            if (!objTC.VerifyDataExistOrNot(Convert.ToInt32(txtVNumber.Text), txtVSeries.Text))
            {
                XtraMessageBox.Show("Record Not Found", TransType);
                txtVNumber.Text = "";
                txtVNumber.Focus();
                return false;
            }
            if (!objTC.VerifyBranchDataExistOrNot(Convert.ToInt32(txtVNumber.Text), txtVSeries.Text))
            {
                XtraMessageBox.Show("Branch not Assigned to this User ", TransType);
                txtVNumber.Text = "";
                txtVNumber.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Loads a saved voucher into the form. check is set first so the change handlers stay idle
        /// while the controls are filled. Any exception makes it return false, which keeps the
        /// caller from entering view mode.
        /// </summary>
        private bool GetViewData()
        {
            try
            {
                check = true;
                VSeries = txtVSeries.Text;
                TransId = objTC.GetTransId(Convert.ToInt32(txtVNumber.Text), VSeries);
                DataTable dtGeneralInfo = objTC.GetDataTableUsingParams("select * from [10001_GeneralInfoDetails] where TransId=@TransId", new SqlParameter("@TransId", TransId));
                // No general-info row means there is nothing to show for this TransId.
                if (dtGeneralInfo.Rows.Count == 0)
                    return false;
                // These editors are created only to receive fields that
                // RetriveTransactionGeneralInfo fills but the form does not display. txtPayable
                // receives the payable account as text.
                LookUpEdit lue = new LookUpEdit();
                TextEdit txt = new TextEdit();
                TextEdit txtPayable = new TextEdit();
                objTC.RetriveTransactionGeneralInfo(TransId, dtGeneralInfo, deDate, lueBranch, lue, txt, lueContraAccount, lueRoundOffType, txtPayable, txtRemarks, IsUpdate);
                // The payable text is turned into a lookup key through its display text, the same
                // mapping the account-type handler uses.
                luePayableAccount.EditValue = luePayableAccount.Properties.GetKeyValueByDisplayText(luePayableAccount.Properties.GetDisplayText(txtPayable.Text));
                objTC.RetriveIntCalHeaderDetails(TransId, deFromDate, deToDate, lueAccountType, txtFromAccountNo, txtToAccountNo, txtNoOfMonths, chkIndividual);
                // The account-type handler is skipped while check is set, so the type details are
                // reloaded here. Without this, a later refill would use the previous type's
                // loan/deposit choice.
                objC13001_AccountTypeDetailsEntitty = objMC.RetriveAccountTypeDetails(Value(lueAccountType));
                ((DataTable)gridIntCal.DataSource).Rows.Clear();
                objTC.RetriveIntCalDetails(TransId, gridIntCal, gviewIntCal);
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Locks the header and grid for a loaded voucher. Setting IsUpdate also stops
        /// txtVNumber_Leave and the branch handler from acting again.
        /// </summary>
        private void ViewMode()
        {
            foreach (Control ctrl in lstC)
                ctrl.Enabled = false;
            gviewIntCal.OptionsBehavior.ReadOnly = true;
            IsUpdate = true;
            objTC.ViewEditButton(txtVNumber, tbtnSave, tbtnClear, tbtnPrint, tbtnConfig, tbtnHelp, tbtnRefresh, btSMS, btnEdit, "V");
        }

        /// <summary>
        /// Reopens a loaded voucher for changes. check is cleared so the handlers recalculate
        /// again, while IsUpdate stays true, so leaving the to date does not relist the accounts
        /// and changing the branch does not reassign the series.
        /// </summary>
        private void EditMode()
        {
            IsUpdate = true;
            check = false;
            foreach (Control ctrl in lstC)
                ctrl.Enabled = true;
            deDate.Enabled = objCMC.GetUserRoleDateConfigureDetail(FrmLogin.LogInRoleId, dsDbData.Tables[2]);
            gviewIntCal.OptionsBehavior.ReadOnly = false;
            objTC.ViewEditButton(txtVNumber, tbtnSave, tbtnClear, tbtnPrint, tbtnConfig, tbtnHelp, tbtnRefresh, btSMS, btnEdit, "E");
            FocusFirst();
        }

        /// <summary>
        /// Asks for confirmation, then for a comment. Cancelling either returns false before
        /// anything is deleted.
        /// </summary>
        private bool DeleteInfo(List<DeleteVouchers> LstTransId)
        {
            if (XtraMessageBox.Show("Do you want to Delete ?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return false;
            // Set before the comment dialog, so it stays set even when the dialog is then
            // cancelled.
            IsClearData = true;
            FrmUpdateComment UpdateComment = new FrmUpdateComment();
            UpdateComment.ShowDialog();
            if (!UpdateComment.Status)
                return false;
            // The deletes, the history rows and the comment for each voucher run in one scope.
            // Leaving it without Complete rolls back whatever enlisted in the ambient transaction.
            using (TransactionScope Transaction = new TransactionScope())
            {
                // An empty list leaves this false, so nothing is committed and false is returned.
                bool DeleteReturn = false;
                foreach (DeleteVouchers dv in LstTransId)
                {
                    objTC.DeleteTransIdDetails(dv.TransId);
                    DeleteReturn = objTC.DeleteGeneralInfoDetails(dv.TransId);
                    objTC.DeleteIntCalHeaderDetails(dv.TransId);
                    objTC.DeleteIntCalDetails(dv.TransId);
                    objTC.DeleteLedgerDetails(dv.TransId);
                    objTC.DeleteAccountLedger(dv.TransId);
                    objTC.InsertHistoryDetails(FrmLogin.CompanyId, TransType, FrmLogin.LogInUserId, dv.TransId, DateTime.Now, "Delete", 2, dv.VSeries, dv.VNumber);
                    objTC.Insertupdatecomment(dv.TransId, UpdateComment.Comment, DateTime.Now, TransType);
                }
                // Commits only when DeleteGeneralInfoDetails reported success for the last voucher
                // processed.
                if (DeleteReturn)
                    Transaction.Complete();
                return DeleteReturn;
            }
        }

        #endregion

        #region Events

        /// <summary>
        /// Loads all lookup and configuration data in one call, then builds the grid and lists.
        /// Clear comes last because it needs dsDbData, the lookups and lstC to be in place.
        /// </summary>
        private void FrmInterestCalculations_Load(object sender, EventArgs e)
        {
            objGeneralHeaderEntity = new GeneralHeaderEntity();
            // The role id goes into Action and the submodule id into VNumber. The header is sent
            // as a JSON string under the key "Header".
            objGeneralHeaderEntity.Action = FrmLogin.LogInRoleId;
            objGeneralHeaderEntity.UserId = FrmLogin.LogInUserId;
            objGeneralHeaderEntity.TransType = TransType;
            objGeneralHeaderEntity.VSeries = "";
            objGeneralHeaderEntity.VNumber = FrmLogin.SubModuleId;
            objGeneralHeaderEntity.CompanyId = FrmLogin.CompanyId;
            objGeneralHeaderEntity.UpdateCommment = DateTime.Today.Date.ToString("MM-dd-yyyy");
            JObject jReq = new JObject();
            jReq.Add("Header", JsonConvert.SerializeObject(objGeneralHeaderEntity));
            dsDbData = objTC.GetFormLoadInterestCalculation(jReq);
            CreateGridInterestCal();
            RefreshInfo();
            // lstl and lstC are positional pairs of label and control; lstl feeds the
            // configure-settings dialog and lstC drives enabling and focus.
            lstl = new List<LabelControl>() { lblDate, lblBranch, lblAccountType, lblFromAccountNo, lblToAccountNo, lblFromDate, lblToDate, lblNoOfMonths, lblPayableAccount, lblContraAccount, lblRoundOffType, lblIndividual, lblRemarks };
            lstC = new List<Control>() { deDate, lueBranch, lueAccountType, txtFromAccountNo, txtToAccountNo, deFromDate, deToDate, txtNoOfMonths, luePayableAccount, lueContraAccount, lueRoundOffType, chkIndividual, txtRemarks };
            objTC.LoadPrintFormatDetails(dsDbData.Tables[1], tbtnPrint, barManager1, bar1);
            // The voucher series choices come from table 16 of the form-load data.
            List<string> lstS = objCMC.LoadVSeriesByTable(dsDbData.Tables[16], VSeries, TransType);
            for (int i = 0; i < lstS.Count; i++)
                LUEVSeries.Properties.Items.Add(lstS[i].ToString());
            objFC.FinancialYearDateValidation(deDate);
            Clear();
        }

        /// <summary>
        /// Reloads the branch, account and customer lookups from the form-load data, passing each
        /// editor's current value. It is run on load, on Refresh and after a new master is created.
        /// </summary>
        private void RefreshInfo()
        {
            objCMC.loadMasterLookUpEdits(dsDbData.Tables[9], 1002, lueBranch, TransType, Value(lueBranch));
            objCMC.HideMasterLookUpEditColumns(lueBranch);
            objCMC.loadMasterLookUpEdits(dsDbData.Tables[11], 1001, lueAccountType, TransType, Value(lueAccountType));
            objCMC.loadMasterLookUpEdits(dsDbData.Tables[11], 1001, luePayableAccount, TransType, Value(luePayableAccount));
            objCMC.loadMasterLookUpEdits(dsDbData.Tables[11], 1001, lueContraAccount, TransType, Value(lueContraAccount));
            objCMC.HideMasterLookUpEditColumns(lueAccountType);
            objCMC.HideMasterLookUpEditColumns(luePayableAccount);
            objCMC.HideMasterLookUpEditColumns(lueContraAccount);
            objCMC.loadMasterRepositoryItemLookUpEdit(dsDbData.Tables[11], 1001, repaccounttype, TransType);
            objCMC.loadMasterRepositoryItemLookUpEdit(dsDbData.Tables[11], 1001, repaccount, TransType);
            objCMC.loadMasterRepositoryItemLookUpEdit(dsDbData.Tables[11], 1001, repcontraaccount, TransType);
            objCMC.loadMasterRepositoryItemLookUpEdit(dsDbData.Tables[10], 1302, repCustomer, TransType);
            objTC.LoadAccountDetailsGridWithMemberNoonly(repAccNoCol);
            objTC.LoadAccountDetailsGridWithMemberNoonly(reptoaccountno);
        }

        private void FrmInterestCalculations_Shown(object sender, EventArgs e)
        {
            FocusFirst();
        }

        private void tbtnSave_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The form is reset only when saving succeeds and IsClearData is set.
            if (SaveInfoNew() && IsClearData)
                Clear();
        }

        private void btnEdit_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Edit needs the edit right, an open voucher date and a voucher that CheckView
            // accepts, in that order.
            if (!objUC.GetEditStatusForms(TransType))
            {
                XtraMessageBox.Show("No Rights to Edit", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (objTC.GetDateLock(deDate.DateTime.Date, FrmLogin.LogInRoleId, TransType) && CheckView())
                EditMode();
        }

        private void btnDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!objUC.GetDeleteStatusForms(TransType))
            {
                XtraMessageBox.Show("No Rights to Delete", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Delete needs the same rights, date-lock and CheckView checks as Edit before the
            // TransId is looked up.
            if (!objTC.GetDateLock(deDate.DateTime.Date, FrmLogin.LogInRoleId, TransType) || !CheckView())
                return;
            TransId = objTC.GetTransId(Convert.ToInt32(txtVNumber.Text), txtVSeries.Text);
            List<DeleteVouchers> LstTransId = new List<DeleteVouchers>();
            LstTransId.Add(new DeleteVouchers { TransId = TransId, VSeries = txtVSeries.Text, VNumber = Convert.ToInt32(txtVNumber.Text) });
            if (DeleteInfo(LstTransId))
            {
                // This message is built before Clear empties the series and number it quotes.
                XtraMessageBox.Show("  Data " + txtVSeries.Text + " " + txtVNumber.Text + " is  deleted", this.Text);
                Clear();
            }
            else
                XtraMessageBox.Show("  Data " + txtVSeries.Text + " " + txtVNumber.Text + " is not deleted", this.Text);
        }

        private void tbtnRefresh_ItemClick(object sender, ItemClickEventArgs e)
        {
            RefreshInfo();
        }

        private void tbtnClear_ItemClick(object sender, ItemClickEventArgs e)
        {
            Clear();
        }

        private void tbtnReport_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The report viewer is opened as an MDI child of the main form and kept in its static
            // field.
            FrmMainForm.objFrmReportViewer = new FrmReportViewer("331010", "InterestCalculations Report");
            FrmMainForm.objFrmReportViewer.Text = "InterestCalculations Report";
            FrmMainForm.objFrmReportViewer.MdiParent = FrmLogin.objFrmMainForm;
            FrmMainForm.objFrmReportViewer.Show();
        }

        private void brConfig_ItemClick(object sender, ItemClickEventArgs e)
        {
            List<LabelControl> exLst = new List<LabelControl>();
            List<DevExpress.XtraTab.XtraTabPage> tabLst = new List<DevExpress.XtraTab.XtraTabPage>() { tbInterestCal };
            FrmConfigureSettings frm = new FrmConfigureSettings(TransType, lstl, "GI", exLst, "SI", exLst, "OI", tabLst, tcMemderDetails.Name,
                exLst, string.Empty, exLst, string.Empty, new List<ComponentRenameDetailEntity>(), new List<ComponentHideStatusDetailEntity>(), new List<ComponentReadOnlyStatusDetailsEntity>(), new List<ComponentRequiredFieldStatusDetailsEntity>());
            frm.ShowDialog();
        }

        private void brSMS_ItemClick(object sender, ItemClickEventArgs e)
        {
            FrmCreateSMSType frmCreateSMSType = new FrmCreateSMSType(TransType, true);
            frmCreateSMSType.ShowDialog();
        }

        private void brFixSizeColumns_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (XtraMessageBox.Show("Do you want to FixSize ? ", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                objFC.InsertFixAllColumnsSizes(gridIntCal, gviewIntCal, TransType, FrmLogin.LogInUserId);
        }

        private void Transfer_ItemClick(object sender, ItemClickEventArgs e)
        {
            tcMemderDetails.SelectedTabPage = tbInterestCal;
            gridIntCal.Focus();
        }

        private void txtVNumber_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter runs the same load as leaving the number box.
            if (e.KeyCode == Keys.Enter)
                txtVNumber_Leave(sender, e);
        }

        private void txtVNumber_Leave(object sender, EventArgs e)
        {
            // Nothing is loaded while a voucher is already being viewed or edited.
            if (string.IsNullOrEmpty(txtVNumber.Text) || IsUpdate)
                return;
            if (CheckView() && GetViewData())
            {
                ViewMode();
                if (btnEdit.Links.Count > 0)
                    btnEdit.Links[0].Focus();
            }
        }

        private void txtRemarks_Leave(object sender, EventArgs e)
        {
            // For a new voucher, leaving the last header field moves entry on into the grid.
            if (!check)
                gridIntCal.Focus();
        }

        private void lueBranch_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+N opens a new-master dialog. The branch lookup uses code 1002 and any other
            // lookup that shares this handler uses 1001, the same codes RefreshInfo loads them
            // with. The lookups are then reloaded so the new entry appears.
            if (e.Control && e.KeyCode == Keys.N)
            {
                FrmNewMaster newMst = new FrmNewMaster(((LookUpEdit)sender) == lueBranch ? "1002" : "1001");
                newMst.ShowDialog();
                RefreshInfo();
            }
        }

        private void lueBranch_EditValueChanged(object sender, EventArgs e)
        {
            // The series is only reassigned for a new voucher, so a loaded voucher keeps its own
            // series.
            if (check || IsUpdate || Value(lueBranch) == "-1")
                return;
            string Series = objTC.RetriveVoucherSeriesDetailsByNew(deDate, Value(lueBranch), FrmLogin.LogInRoleId, FrmLogin.LogInUserId, TransType);
            VSeries = string.IsNullOrEmpty(Series) ? "IC" : Series;
            txtVSeries.Text = VSeries;
            LUEVSeries.Text = VSeries;
            lblMVno.Text = objCMC.GetMaxNumberDetails(TransType, VSeries).ToString();
        }

        private void lueAccountType_EditValueChanged(object sender, EventArgs e)
        {
            if (check)
                return;
            // Changing the type reloads its details, which decide loan versus deposit. Its
            // interest payable account, when it has one, becomes the default payable account.
            objC13001_AccountTypeDetailsEntitty = objMC.RetriveAccountTypeDetails(Value(lueAccountType));
            if (objC13001_AccountTypeDetailsEntitty != null && !string.IsNullOrEmpty(objC13001_AccountTypeDetailsEntitty.InterestPayableAccount))
                luePayableAccount.EditValue = luePayableAccount.Properties.GetKeyValueByDisplayText(luePayableAccount.Properties.GetDisplayText(objC13001_AccountTypeDetailsEntitty.InterestPayableAccount));
            ((DataTable)gridIntCal.DataSource).Rows.Clear();
        }

        private void luePayableAccount_EditValueChanged(object sender, EventArgs e)
        {
            if (check)
                return;
            // Every row follows the header payable account; a cleared selection writes "-1" into
            // each row.
            for (int i = 0; i < gviewIntCal.DataRowCount; i++)
                gviewIntCal.SetRowCellValue(i, "Acc", Value(luePayableAccount));
        }

        // The contra account is the default account the interest is transferred to; rows that
        // carry their own transfer account keep it.
        private void lueContraAccount_EditValueChanged(object sender, EventArgs e)
        {
            // A cleared contra selection is ignored, leaving the rows as they are.
            if (check || Value(lueContraAccount) == "-1")
                return;
            for (int i = 0; i < gviewIntCal.DataRowCount; i++)
            {
                if (Convert.ToString(gviewIntCal.GetRowCellValue(i, "CAcc")) == string.Empty || Convert.ToString(gviewIntCal.GetRowCellValue(i, "CAcc")) == "-1")
                    gviewIntCal.SetRowCellValue(i, "CAcc", Value(lueContraAccount));
            }
        }

        private void lueRoundOffType_EditValueChanged(object sender, EventArgs e)
        {
            // Recomputes every row's net interest and round-off amount under the new rounding
            // rule.
            if (check || gridIntCal.DataSource == null)
                return;
            for (int i = 0; i < gviewIntCal.DataRowCount; i++)
                CalRowTotals(i);
        }

        private void deDate_EditValueChanged(object sender, EventArgs e)
        {
            // For a listed (not Individual) calculation, the to date follows the voucher date.
            if (!check && !chkIndividual.Checked)
                deToDate.DateTime = deDate.DateTime;
        }

        private void deDate_Leave(object sender, EventArgs e)
        {
            if (!check)
                objFC.FinancialYearDateValidation(deDate);
        }

        private void deFromDate_EditValueChanged(object sender, EventArgs e)
        {
            if (!check)
                CalNoOfMonths();
        }

        private void deFromDate_Leave(object sender, EventArgs e)
        {
            // Keeps the range valid by moving the to date up to the from date.
            if (deFromDate.DateTime > deToDate.DateTime)
                deToDate.DateTime = deFromDate.DateTime;
        }

        // Month ends are the days interest is worked up to, so they stand out in the calendar.
        private void deFromDate_DrawItem(object sender, DevExpress.XtraEditors.Calendar.CustomDrawDayNumberCellEventArgs e)
        {
            if (e.Date.Day == DateTime.DaysInMonth(e.Date.Year, e.Date.Month))
                e.Style.Font = new System.Drawing.Font(e.Style.Font, System.Drawing.FontStyle.Bold);
        }

        private void deToDate_EditValueChanged_1(object sender, EventArgs e)
        {
            if (!check)
                CalNoOfMonths();
        }

        private void deToDate_Leave(object sender, EventArgs e)
        {
            // Leaving the to date lists and fills the accounts, but only for a new voucher.
            if (!check && !IsUpdate)
                FillGrid();
        }

        private void GridIntCal_ProcessGridKey(object sender, KeyEventArgs e)
        {
            // Rows cannot be deleted while a saved voucher is shown.
            if (check)
                return;
            GridView view = (sender as GridControl).FocusedView as GridView;
            if (e.KeyData == Keys.Delete)
            {
                view.DeleteSelectedRows();
                // Handled stops the grid from also processing the Delete key itself.
                e.Handled = true;
            }
        }

        private void GviewIntCal_RowCellDefaultAlignment(object sender, RowCellAlignmentEventArgs e)
        {
            // Account and type columns are left-aligned; every other column, the amounts, is
            // right-aligned.
            if (e.Column.FieldName == "ANo" || e.Column.FieldName == "AType" || e.Column.FieldName == "C" || e.Column.FieldName == "Acc" || e.Column.FieldName == "CAcc" || e.Column.FieldName == "TANo")
                e.HorzAlignment = DevExpress.Utils.HorzAlignment.Near;
            else
                e.HorzAlignment = DevExpress.Utils.HorzAlignment.Far;
        }

        /// <summary>
        /// A new hand-entered row starts with its own RowId and takes the account type and payable
        /// account from the header.
        /// </summary>
        private void GviewIntCal_InitNewRow(object sender, InitNewRowEventArgs e)
        {
            GridView view = sender as GridView;
            view.SetRowCellValue(e.RowHandle, "RowId", Guid.NewGuid().ToString());
            view.SetRowCellValue(e.RowHandle, "AType", Value(lueAccountType));
            view.SetRowCellValue(e.RowHandle, "Acc", Value(luePayableAccount));
        }

        private void GviewIntCal_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (check || IsGridFill)
                return;
            // Entering an account runs the full FillRow query. Editing a month cell (I1 to I12) or
            // the additional-days interest only recomputes that row's totals.
            if (e.Column.FieldName == "ANo")
                FillRow(e.RowHandle);
            else if (e.Column.FieldName.StartsWith("I") || e.Column.FieldName == "Addint")
            {
                IsGridFill = true;
                CalRowTotals(e.RowHandle);
                IsGridFill = false;
            }
        }

        private void gviewIntCal_ValidateRow(object sender, ValidateRowEventArgs e)
        {
            GridView view = sender as GridView;
            string AccountNo = Convert.ToString(view.GetRowCellValue(e.RowHandle, "ANo"));
            // The user cannot leave a row until it has an account; the error is shown on the ANo
            // cell.
            if (AccountNo == string.Empty || AccountNo == "-1")
            {
                view.SetColumnError(view.Columns["ANo"], "Please Select Account No");
                e.Valid = false;
            }
        }

        // A double-click shows the period-by-period interest of the row's account.
        private void gviewIntCal_DoubleClick(object sender, EventArgs e)
        {
            GridView view = sender as GridView;
            if (view.FocusedRowHandle < 0 || Convert.ToString(view.GetFocusedRowCellValue("ANo")) == string.Empty)
                return;
            // The detail period starts the day after the row's LICD date, or at the header from
            // date when LICD is null or DBNull, and ends at the to date.
            DateTime dtFrom = view.GetFocusedRowCellValue("LICD") == null || view.GetFocusedRowCellValue("LICD") == DBNull.Value ? deFromDate.DateTime.Date : Convert.ToDateTime(view.GetFocusedRowCellValue("LICD")).AddDays(1);
            FrmShowInterestDetails frm = new FrmShowInterestDetails(true, Convert.ToString(view.GetFocusedRowCellValue("ANo")), dtFrom, deToDate.DateTime.Date, txtVSeries.Text, txtVNumber.Text);
            frm.ShowDialog();
        }

        #endregion
    }
}
