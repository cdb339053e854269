/*
 * Records a seizure voucher against a loan account and reads back, edits or deletes it by series
 * and number. Load fills the lookups and the print and SMS menus, then Clear puts the form in
 * new-entry state; leaving the voucher number field loads a saved voucher read-only with IsUpdate
 * set, and Edit unlocks it. Save and delete run all their table writes inside one
 * TransactionScope. The check flag is raised while code fills controls so change handlers ignore
 * those changes, and the Is*Change flags defer work from EditValueChanged to Leave.
 */
using System;
using System.Collections.Generic;
using System.Transactions;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Entities;
using Services;
using TestWebApi;

namespace BRAROLIO
{
    /// <summary>
    /// Seizing (230028) of a loan's vehicle: the voucher's general info, the seized details
    /// (13001_SeizedDetails), the account's seize status (13001_SeizeStatusDetails, which the
    /// release sets) and its other info.
    /// </summary>
    public partial class FrmSeizedProperties
    {
        private TransactionController objTC = new TransactionController();
        private TestWebApi.TransController objTrans = new TestWebApi.TransController();
        private FeatureController objFC = new FeatureController();
        private UsersController objUC = new UsersController();
        private PrintDetailsController objPD = new PrintDetailsController();
        /// <summary>
        /// Key passed to every lookup, rights, date-lock, history and print call on this form.
        /// </summary>
        private string TransType = "230028";
        /// <summary>
        /// Starts as "SZ" and is replaced by the series chosen for the date and branch; Clear does
        /// not reset it, so the last series stays in use.
        /// </summary>
        private string VSeries = "SZ";
        /// <summary>
        /// Empty until a save or a view assigns it; update and delete act on this value.
        /// </summary>
        private string TransId = string.Empty;
        private int VNumber;
        /// <summary>
        /// True while code fills controls, so EditValueChanged handlers neither flag edits nor
        /// reload seizing details.
        /// </summary>
        private bool check = false;
        /// <summary>
        /// True only after a saved voucher is loaded; it switches SaveInfo from insert to
        /// delete-and-reinsert.
        /// </summary>
        private bool IsUpdate = false;
        /// <summary>
        /// These three flags are set on EditValueChanged and consumed on Leave, so each edit's work
        /// runs once when focus moves off the field.
        /// </summary>
        private bool IsDateChange = false;
        private bool IsBranchChange = false;
        private bool IsSeizeDateEdit = false;
        private CustomSearchLookUpEditEdit cmbAccountNo;

        /// <summary>
        /// The loan account picker stands where the designer leaves its label (lblAccountNo).
        /// </summary>
        private void InitializeAccountNo()
        {
            // The account picker is built in code, and LoadFrom and Clear both use it, so this
            // must have run before the Load event.
            cmbAccountNo = new CustomSearchLookUpEditEdit();
            cmbAccountNo.Location = new System.Drawing.Point(116, 56);
            cmbAccountNo.Name = "cmbAccountNo";
            cmbAccountNo.Size = new System.Drawing.Size(210, 26);
            cmbAccountNo.TabIndex = 2;
            // Choosing an account reloads its loan type, customer and vehicle fields through
            // LoadSeizingDetails.
            cmbAccountNo.EditValueChanged += new EventHandler(cmbAccountNo_EditValueChanged);
            xtraScrollableControl1.Controls.Add(cmbAccountNo);
        }

        private void FrmSeizedProperties_Load(object sender, EventArgs e)
        {
            // Print formats become items under tbtnPrint, and each item's Tag later names the
            // format to print.
            objTC.LoadPrintFormatDetails(TransType, tbtnPrint, barManager1, bar1);
            foreach (var item in tbtnPrint.ItemLinks)
            {
                ((BarButtonItemLink)(item)).Item.ItemClick += new ItemClickEventHandler(tbtnPrintItems_ItemClick);
            }
            // SMS types are added the same way under brmSMS, each item's Tag naming the SMS type.
            objTC.LoadSMSTransaction(TransType, brmSMS, barManager1, bar1);
            foreach (var item in brmSMS.ItemLinks)
            {
                ((BarButtonItemLink)(item)).Item.ItemClick += new ItemClickEventHandler(brmSMSItems_ItemClick);
            }
            // LoadFrom runs first because Clear selects each lookup's "Select" entry, which exists
            // only once the lookups are filled.
            LoadFrom();
            Clear();
        }

        private void LoadFrom()
        {
            // Lookups are filled from the master list cached in FrmMainForm.lstMDEnt, which the
            // refresh button reloads.
            objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1002, lueBranch, TransType);
            objTC.loadMasterDetailWithLoanAndDepostTypesLookUpEdits(true, false, 1001, lueLoanType, TransType, "Select");
            objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1302, lueCustomer, TransType);
            objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1004, lueExecutive, TransType);
            objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1001, lueSeizeAccount, TransType);
            objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1314, lueVehicleName, TransType);
            objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1315, lueColour, TransType);
            foreach (LookUpEdit lue in new LookUpEdit[] { lueBranch, lueLoanType, lueCustomer, lueExecutive, lueSeizeAccount, lueVehicleName, lueColour })
            {
                objTC.HideMasterLookUpEditColumns(lue);
            }
            objTC.LoadSeizingAccountNoDetails(cmbAccountNo);
            List<string> LstVseriesSerials = objTC.LoadVSeries(VSeries, TransType);
            // With more than one series a dropdown replaces the text box; with one or none the
            // text box keeps showing VSeries.
            if (LstVseriesSerials.Count > 1)
            {
                LUEVSeries.Visible = true;
                txtVSeries.Visible = false;
                LUEVSeries.Properties.Items.AddRange(LstVseriesSerials.ToArray());
            }
        }

        private void Clear()
        {
            // Raised before any control is reset, so the account and date changes below trigger no
            // reloads.
            check = true;
            IsUpdate = false;
            TransId = string.Empty;
            // The financial-year validation runs first, and the date is then set to today.
            objFC.FinancialYearDateValidation(deDate);
            deDate.DateTime = DateTime.Today;
            deSeizeDate.DateTime = DateTime.Today;
            txtVSeries.Text = VSeries;
            txtVNumber.Text = string.Empty;
            // Shows the highest number used in the series; a new save takes the max read at save
            // time plus one, e.g. 41 shown gives 42.
            lblMVno.Text = objTC.GetMaxNumberDetails(TransType, VSeries).ToString();
            // "-1" is the no-account value, matching what Value returns for an empty selection.
            cmbAccountNo.EditValue = "-1";
            foreach (LookUpEdit lue in new LookUpEdit[] { lueLoanType, lueCustomer, lueExecutive, lueSeizeAccount, lueVehicleName, lueColour })
            {
                // Each lookup is reset to the key of its "Select" entry rather than to null.
                lue.EditValue = lue.Properties.GetKeyValueByDisplayText("Select");
            }
            foreach (TextEdit txt in new TextEdit[] { txtAmount, txtRatePerDay, txtVehicleValue, txtChassisNo, txtEngineNo, txtModel, txtOthers1, txtBillRef, txtRemarks, MemComment,
                txtEdOther1, txtEdOther2, txtEdOther3, txtEdOther4, txtEdOther5, txtEdOther6, txtEdOther7, txtEdOther8, txtEdOther9, txtEdOther10 })
            {
                txt.Text = string.Empty;
            }
            // SetEditable enables deDate, so the role rule must be applied after it to have
            // effect.
            SetEditable(true);
            deDate.Enabled = objUC.GetUserRoleDateConfigureDetail(FrmLogin.LogInRoleId);
            tbtnSave.Enabled = true;
            btnEdit.Enabled = false;
            // Lowered only after every control is reset, so later user edits are tracked again.
            check = false;
            deDate.Focus();
        }

        private void SetEditable(bool Editable)
        {
            // Loan type, customer, vehicle and chassis fields are not in this list; they are
            // filled from the chosen account by LoadSeizingDetails.
            foreach (Control c in new Control[] { deDate, lueBranch, cmbAccountNo, lueExecutive, txtBillRef, txtRemarks, deSeizeDate, txtRatePerDay, txtAmount, lueSeizeAccount, txtVehicleValue, MemComment, xtpOtherInfo })
            {
                c.Enabled = Editable;
            }
        }

        private string Value(object EditValue)
        {
            // Normalises a lookup value to a string, with "-1" meaning nothing chosen: null,
            // DBNull and "" all give "-1", and 15 gives "15".
            return EditValue == null || EditValue == DBNull.Value || Convert.ToString(EditValue) == string.Empty ? "-1" : Convert.ToString(EditValue);
        }

        private void cmbAccountNo_EditValueChanged(object sender, EventArgs e)
        {
            LoadSeizingDetails();
        }

        private void LoadSeizingDetails()
        {
            // Skipped while code is filling controls or when no account is chosen; the seize date
            // is passed too, so a change of seize date also calls this.
            if (!check && Value(cmbAccountNo.EditValue) != "-1")
            {
                objTC.LoadSeizingDetails(Value(cmbAccountNo.EditValue), deSeizeDate.DateTime.Date, lueLoanType, lueCustomer, lueVehicleName, lueColour, txtChassisNo, txtEngineNo, txtModel, txtOthers1);
            }
        }

        private bool GIValidation()
        {
            // Customer and loan type are required as well, although the message names only branch
            // and account.
            if (Value(lueBranch.EditValue) == "-1" || Value(cmbAccountNo.EditValue) == "-1" || Value(lueCustomer.EditValue) == "-1" || Value(lueLoanType.EditValue) == "-1")
            {
                XtraMessageBox.Show("Select the Branch and the Account No", this.Text);
                return false;
            }
            return true;
        }

        private bool SaveInfo()
        {
            // The confirmation appears only after validation passes, because || stops at the first
            // true operand.
            if (!GIValidation() || XtraMessageBox.Show("Do you want to save ?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return false;
            }
            if (!IsUpdate)
            {
                // A new voucher gets a fresh Guid, a series for the date, branch, role and user,
                // falling back to the current VSeries when none is returned, and the series max
                // plus one.
                TransId = Guid.NewGuid().ToString();
                string vSeriesPrefix = objTC.RetriveVoucherSeriesDetailsByNew(deDate, Value(lueBranch.EditValue), FrmLogin.LogInRoleId, FrmLogin.LogInUserId, TransType);
                VSeries = string.IsNullOrEmpty(vSeriesPrefix) ? VSeries : vSeriesPrefix;
                txtVSeries.Text = VSeries;
                VNumber = objTC.GetMaxNumberDetails(TransType, VSeries) + 1;
            }
            else
            {
                // An update keeps the voucher number already shown in the text box.
                VNumber = Convert.ToInt32(txtVNumber.Text);
            }
            // Every write below runs under one ambient transaction; leaving the block without
            // ts.Complete() disposes the scope without completing it, which rolls back what joined
            // it.
            using (TransactionScope ts = new TransactionScope())
            {
                if (!IsUpdate)
                {
                    objTC.InsertTransIdDetail(TransId, TransType, VSeries, VNumber, FrmLogin.LogInUserId);
                    objTC.InsertTransUserDetail(TransId);
                }
                else
                {
                    // An update must carry a reason; cancelling returns false before anything is
                    // written, and no message is shown.
                    FrmUpdateComment objFrmUpdateComment = new FrmUpdateComment();
                    objFrmUpdateComment.ShowDialog();
                    if (!objFrmUpdateComment.Status)
                    {
                        return false;
                    }
                    objTC.Insertupdatecomment(TransId, objFrmUpdateComment.Comment, DateTime.Now, TransType);
                    // The general info row is deleted here and inserted again below.
                    objTC.DeleteGeneralInfoDetails(TransId);
                }
                // InsertGeneralInfoDetail builds the entity and objTrans stores it; a null or
                // empty result counts as failure, but is acted on only after the remaining writes.
                bool isHeader = !string.IsNullOrEmpty(objTrans.InsertGeneralInfoDetailEntity(objTC.InsertGeneralInfoDetail(TransId, deDate.DateTime.Date, Value(lueBranch.EditValue), FrmLogin.ComCurrency, 1, Value(lueCustomer.EditValue), Value(lueExecutive.EditValue), txtBillRef.Text, txtRemarks.Text, IsUpdate)));
                objTC.InsertSeizedDetailsDetail(TransId, txtAmount.Text, txtRatePerDay.Text, txtVehicleValue.Text, Value(lueSeizeAccount.EditValue), deSeizeDate.DateTime.Date, MemComment.Text, Value(cmbAccountNo.EditValue), Value(lueLoanType.EditValue), Value(lueCustomer.EditValue), IsUpdate);
                if (IsUpdate)
                {
                    // The old status row is removed first, so each TransId keeps exactly one
                    // status row.
                    ConnectionController.Get<C13001_SeizeStatusDetailsServiceDetails>().DeleteSeizeStatusDetails(TransId);
                }
                // Seizure opens with Status true, Sold false and no release voucher.
                ConnectionController.Get<C13001_SeizeStatusDetailsServiceDetails>().CreateSeizeStatusDetails(new C13001_SeizeStatusDetailsEntity() { TransId = TransId, AccountNo = Value(cmbAccountNo.EditValue), Date = deSeizeDate.DateTime.Date, Status = true, Sold = false, ReleaseTransId = "" });
                objTC.InsertOtherInfoDetails(TransId, txtEdOther1.Text, txtEdOther2.Text, txtEdOther3.Text, txtEdOther4.Text, txtEdOther5.Text, txtEdOther6.Text, txtEdOther7.Text, txtEdOther8.Text, txtEdOther9.Text, txtEdOther10.Text, TransType, IsUpdate);
                objTC.InsertHistoryDetails(FrmLogin.CompanyId, TransType, FrmLogin.LogInUserId, TransId, DateTime.Now, IsUpdate ? "Update" : "New", (byte)GeneralEnum.DataBase.Desktop, VSeries, VNumber);
                // A failed header write returns before Complete, rolling back every write in this
                // scope.
                if (!isHeader)
                {
                    return false;
                }
                ts.Complete();
            }
            // Reports the series and number just stored, e.g. "Saved with Voucher Number SZ 42".
            XtraMessageBox.Show((IsUpdate ? "Updated" : "Saved") + " with Voucher Number " + VSeries + " " + VNumber.ToString(), this.Text);
            return true;
        }

        private bool CheckView()
        {
            // Empty number or series returns false quietly, so leaving a blank field does nothing.
            if (string.IsNullOrEmpty(txtVNumber.Text.Trim()) || string.IsNullOrEmpty(txtVSeries.Text))
            {
                return false;
            }
            if (!objTC.VerifyDataExistOrNot(Convert.ToInt32(txtVNumber.Text), txtVSeries.Text))
            {
                XtraMessageBox.Show("Record Not Found", this.Text);
                txtVNumber.Text = "";
                txtVNumber.Focus();
                return false;
            }
            return true;
        }

        private bool GetViewData()
        {
            VSeries = txtVSeries.Text;
            // The voucher's TransId is looked up from its number and series.
            TransId = objTC.GetTransId(Convert.ToInt32(txtVNumber.Text), VSeries);
            C10001_GeneralInfoDetailsEntity objGeneralInfo = ConnectionController.Get<C10001_GeneralInfoDetailServices>().GetGeneralInfoDetailById(TransId);
            // With no general info row, nothing is loaded and the form stays in its current mode.
            if (objGeneralInfo == null)
            {
                return false;
            }
            // Raised so that setting the account, dates and branch below triggers no change
            // handlers.
            check = true;
            deDate.EditValue = objGeneralInfo.Date;
            // The stored branch id is mapped to its display text and back to the lookup key.
            lueBranch.EditValue = lueBranch.Properties.GetKeyValueByDisplayText(lueBranch.Properties.GetDisplayText(objGeneralInfo.Branch));
            lueExecutive.EditValue = lueExecutive.Properties.GetKeyValueByDisplayText(lueExecutive.Properties.GetDisplayText(objGeneralInfo.Executive));
            txtBillRef.Text = objGeneralInfo.BillReference;
            txtRemarks.Text = objGeneralInfo.Remarks;
            objTC.RetriveSeizedDetailsDetail(TransId, txtRatePerDay, txtAmount, txtVehicleValue, MemComment, deSeizeDate, lueSeizeAccount, cmbAccountNo, lueCustomer, lueLoanType);
            objTC.RetriveOtherInfoDetails(TransId, txtEdOther1, txtEdOther2, txtEdOther3, txtEdOther4, txtEdOther5, txtEdOther6, txtEdOther7, txtEdOther8, txtEdOther9, txtEdOther10);
            // The account change was ignored while check was set, so seizing details are loaded
            // explicitly for the loaded account and seize date.
            check = false;
            LoadSeizingDetails();
            return true;
        }

        private bool DeleteInfo()
        {
            // Both the confirmation and a reason are required; cancelling either returns false
            // with nothing deleted.
            if (XtraMessageBox.Show("Do you want to Delete ?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return false;
            }
            FrmUpdateComment objFrmUpdateComment = new FrmUpdateComment();
            objFrmUpdateComment.ShowDialog();
            if (!objFrmUpdateComment.Status)
            {
                return false;
            }
            using (TransactionScope ts = new TransactionScope())
            {
                // Every table written on save is cleared for this TransId, and the history and
                // reason are then recorded in the same scope.
                objTC.DeleteTransIdDetails(TransId);
                objTC.DeleteTransUserDetails(TransId);
                objTC.DeleteGeneralInfoDetails(TransId);
                objTC.DeleteSeizedDetailsDetails(TransId);
                ConnectionController.Get<C13001_SeizeStatusDetailsServiceDetails>().DeleteSeizeStatusDetails(TransId);
                objTC.DeleteOtherInfoDetails(TransId);
                objTC.InsertHistoryDetails(FrmLogin.CompanyId, TransType, FrmLogin.LogInUserId, TransId, DateTime.Now, "Delete", (byte)GeneralEnum.DataBase.Desktop, VSeries, Convert.ToInt32(txtVNumber.Text));
                objTC.Insertupdatecomment(TransId, objFrmUpdateComment.Comment, DateTime.Now, TransType);
                ts.Complete();
            }
            // txtVNumber still holds the deleted number here because Clear runs only after this
            // returns.
            XtraMessageBox.Show("Deleted Voucher Number " + VSeries + " " + txtVNumber.Text, this.Text);
            return true;
        }

        private void txtVNumber_Leave(object sender, EventArgs e)
        {
            // A view needs the record to exist and its general info to load; only then does the
            // form switch to read-only update mode.
            if (!string.IsNullOrEmpty(txtVNumber.Text) && CheckView() && GetViewData())
            {
                IsUpdate = true;
                // Save stays disabled until Edit is pressed and the date lock allows it.
                SetEditable(false);
                tbtnSave.Enabled = false;
                btnEdit.Enabled = true;
            }
        }

        private void LUEVSeries_EditValueChanged(object sender, EventArgs e)
        {
            txtVSeries.Text = LUEVSeries.Text;
            VSeries = txtVSeries.Text;
            lblMVno.Text = objTC.GetMaxNumberDetails(TransType, VSeries).ToString();
        }

        private void btnEdit_Click(object sender, ItemClickEventArgs e)
        {
            // The edit right for this TransType is checked before anything else.
            if (!objUC.GetEditStatusForms(TransType))
            {
                XtraMessageBox.Show("No Rights to Edit", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            // Editing unlocks only for a loaded voucher whose date GetDateLock accepts, and the
            // date field again follows the role rule.
            if (IsUpdate && objTC.GetDateLock(deDate.DateTime.Date, FrmLogin.LogInRoleId, TransType))
            {
                SetEditable(true);
                deDate.Enabled = objUC.GetUserRoleDateConfigureDetail(FrmLogin.LogInRoleId);
                tbtnSave.Enabled = true;
                btnEdit.Enabled = false;
            }
        }

        private void tbtnSave_ItemClick(object sender, ItemClickEventArgs e)
        {
            // When GetDateLock returns false for the voucher date, nothing is saved.
            if (!objTC.GetDateLock(deDate.DateTime.Date, FrmLogin.LogInRoleId, TransType))
            {
                return;
            }
            // The form is cleared only after a successful save; on failure or cancel the entries
            // stay.
            if (SaveInfo())
            {
                Clear();
            }
        }

        private void tbtnDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Delete applies only to a voucher loaded by number.
            if (!IsUpdate)
            {
                return;
            }
            if (!objUC.GetDeleteStatusForms(TransType))
            {
                XtraMessageBox.Show("No Rights to Delete", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            if (objTC.GetDateLock(deDate.DateTime.Date, FrmLogin.LogInRoleId, TransType) && DeleteInfo())
            {
                Clear();
            }
        }

        private void brClear_ItemClick(object sender, ItemClickEventArgs e)
        {
            Clear();
        }

        private void tbtRefresh_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The cached master list is fetched again before the lookups are refilled.
            FrmMainForm.lstMDEnt = new MastersController().GetMasterDetails();
            LoadFrom();
        }

        private void tbtnPrintItems_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The item's Tag names the print format, and the series and number come from the text
            // boxes as they stand.
            if (e.Item.Tag != null)
            {
                objPD.GetPrintDetails(TransType, e.Item.Tag.ToString(), txtVSeries.Text, txtVNumber.Text);
            }
        }

        private void brmSMSItems_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (e.Item.Tag == null)
            {
                return;
            }
            if (objUC.GetSMSStatusForms(TransType))
            {
                // The voucher is saved first and the SMS is sent only on success;
                // GetSMSDetailsList runs before Clear, so it still reads the entered values.
                if (SaveInfo())
                {
                    objFC.sendSMS(TransType, GetSMSDetailsList(), e.Item.Tag.ToString()); Clear();
                }
            }
            else
                MessageBox.Show("No Rights to SMS", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }

        private List<SMSDetailsEntity> GetSMSDetailsList()
        {
            List<SMSDetailsEntity> lstSMSDetailsEntity = new List<SMSDetailsEntity>();
            // Each entry pairs a label's text with the shown value and the raw value in
            // PhoneValue.
            lstSMSDetailsEntity.Add(new SMSDetailsEntity { ControlName = lblDate.Text, Value = deDate.DateTime.Date.ToString(), PhoneValue = deDate.DateTime.Date.ToString() });
            lstSMSDetailsEntity.Add(new SMSDetailsEntity { ControlName = lblBranch.Text, Value = lueBranch.Properties.GetDisplayText(lueBranch.EditValue), PhoneValue = Convert.ToString(lueBranch.EditValue) });
            lstSMSDetailsEntity.Add(new SMSDetailsEntity { ControlName = lblCustomer.Text, Value = lueCustomer.Properties.GetDisplayText(lueCustomer.EditValue), PhoneValue = Convert.ToString(lueCustomer.EditValue) });
            lstSMSDetailsEntity.Add(new SMSDetailsEntity { ControlName = lblAccountNo.Text, Value = cmbAccountNo.Text, PhoneValue = Convert.ToString(cmbAccountNo.EditValue) });
            lstSMSDetailsEntity.Add(new SMSDetailsEntity { ControlName = lblAmount.Text, Value = txtAmount.Text, PhoneValue = txtAmount.Text });
            return lstSMSDetailsEntity;
        }

        private void brCongifSettings_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Labels are grouped as general (GI), seizure (SI) and other info (OI) and handed to
            // the settings form with the current rename, hide, read-only and required settings.
            List<LabelControl> lstl = new List<LabelControl>() { lblDate, lblBranch, lblAccountNo, lblLoanType, lblCustomer, lblExecutive, lblBillRef, lblRemarks };
            List<LabelControl> lstSI = new List<LabelControl>() { lblSeizeDate, lblRatePerDay, lblAmount, lblReleaseAccount, lblVehicleValue, lblVehicleName, lblColour, lblChassisNo, lblEngineNo, lblModel, lblOthers1, lblComment };
            List<LabelControl> lstOI = new List<LabelControl>() { lblOI1, lblOI2, lblOI3, lblOI4, lblOI5, lblOI6, lblOI7, lblOI8, lblOI9, lblOI10 };
            List<DevExpress.XtraTab.XtraTabPage> tabLst = new List<DevExpress.XtraTab.XtraTabPage>() { tbProperties, xtpOtherInfo };
            FrmConfigureSettings frm = new FrmConfigureSettings(TransType, lstl, "GI", lstSI, "SI", lstOI, "OI", tabLst, "xtraTabControl1", null, string.Empty, null, string.Empty,
                objFC.GetComponentRename(TransType), objFC.GetColumnsHide(TransType), objFC.GetColumnsReadOnly(TransType), objFC.GetColumnsIsRequired(TransType));
            frm.ShowDialog();
        }

        private void btnSMS_ItemClick(object sender, ItemClickEventArgs e)
        {
            FrmCreateSMSType objFrmCreateSMSType = new FrmCreateSMSType(TransType, true);
            objFrmCreateSMSType.ShowDialog();
        }

        private void brOB_ItemClick(object sender, ItemClickEventArgs e)
        {
            xtraTabControl1.SelectedTabPage = tbProperties;
            deSeizeDate.Focus();
        }

        private void brOtherInfo_ItemClick(object sender, ItemClickEventArgs e)
        {
            xtraTabControl1.SelectedTabPage = xtpOtherInfo;
            txtEdOther1.Focus();
        }

        private void btbnReport_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The viewer is kept in the main form's shared field and opened as an MDI child.
            FrmMainForm.objFrmReportViewer = new FrmReportViewer("331024", "Seized Details");
            FrmMainForm.objFrmReportViewer.Text = "Seized Details";
            FrmMainForm.objFrmReportViewer.MdiParent = FrmLogin.objFrmMainForm;
            FrmMainForm.objFrmReportViewer.Show();
        }

        private void deSeizeDate_EditValueChanged(object sender, EventArgs e)
        {
            if (!check)
            {
                // Only user changes are flagged; the reload waits until focus leaves the field.
                IsSeizeDateEdit = true;
            }
        }

        private void deSeizeDate_Leave(object sender, EventArgs e)
        {
            if (IsSeizeDateEdit)
            {
                IsSeizeDateEdit = false;
                // The flag is cleared first, so one edit causes a single reload.
                LoadSeizingDetails();
            }
        }

        private void dateEdit_EditValueChanged(object sender, EventArgs e)
        {
            if (!check)
            {
                IsDateChange = true;
            }
        }

        private void dateEdit_Leave(object sender, EventArgs e)
        {
            // Only a user-changed date is checked; one before the login start date is reported and
            // reset through FinancialYearDateValidation.
            if (!check && IsDateChange)
            {
                IsDateChange = false;
                if (deDate.DateTime.Date < FrmLogin.StartDate.Date)
                {
                    XtraMessageBox.Show("Please Enter Valid Date", this.Text);
                    objFC.FinancialYearDateValidation(deDate);
                }
            }
        }

        private void lueBranch_EditValueChanged(object sender, EventArgs e)
        {
            if (!check)
            {
                IsBranchChange = true;
            }
        }

        private void lueBranch_Leave(object sender, EventArgs e)
        {
            // Runs only for a user change to a chosen branch; the series is recalculated for the
            // date and branch, and the current one is kept when none is returned.
            if (!check && IsBranchChange && Value(lueBranch.EditValue) != "-1")
            {
                IsBranchChange = false;
                string TempVSeries = objTC.RetriveVoucherSeriesDetailsByNew(deDate, Value(lueBranch.EditValue), FrmLogin.LogInRoleId, FrmLogin.LogInUserId, TransType);
                if (!string.IsNullOrEmpty(TempVSeries))
                {
                    VSeries = TempVSeries;
                }
                txtVSeries.Text = VSeries;
                // The max-number label follows the series now in use.
                lblMVno.Text = objTC.GetMaxNumberDetails(TransType, VSeries).ToString();
            }
        }
    }
}
