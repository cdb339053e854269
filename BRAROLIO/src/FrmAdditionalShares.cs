/*
 * Runs a data-entry form for share transactions of type "230002", whose voucher series defaults to
 * "AS". RefreshInfo loads the form's lookup data into dsDbData, and Clear then reads tables 2, 5,
 * 6, 15 and 16 of that DataSet by index. RefreshInfo must therefore run before Clear, because on
 * the initial empty DataSet those indexes throw. Leaving the voucher-number box sets the check
 * flag and can load a saved record in view mode. btnEdit re-enables the controls for updating, and
 * Clear resets the form for a new entry. Feature flags looked up by id in FrmMainForm.lstFCDEnt
 * switch whole branches of this behaviour on or off.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
using Entities;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTab;
using System.Data;
using System.Windows.Forms;

namespace BRAROLIO
{
    public partial class FrmAdditionalShares : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// When this is 1, Clear loads the series list from dsDbData.Tables[16] and shows
        /// LUEVSeries in place of txtVSeries.
        /// </summary>
        int AllowMVSeries = 0;
        /// <summary>
        /// Set from CheckView when a voucher number is left, and cleared by Clear and btnEdit.
        /// While it is true, the category and date change handlers skip their recalculations, so
        /// loading a saved record does not overwrite its values.
        /// </summary>
        bool check = false;
        bool checkMaster;
        bool CheckTab = false;
        DataSet dsDbData = new DataSet();
        List<LabelControl> exLst = new List<LabelControl>();
        List<LabelControl> exLst1 = new List<LabelControl>();
        /// <summary>
        /// Starts false, and btnSave_ItemClick only calls Clear after a successful save while it is
        /// true.
        /// </summary>
        bool IsClearData = false;
        bool IsDateChange;
        bool IsDelete = false;
        /// <summary>
        /// Passed to CheckMemberStatus so the membership check can tell an edit of a saved
        /// transaction from a new one.
        /// </summary>
        bool IsUpdate = false;
        string LogInUserId = string.Empty;
        /// <summary>
        /// Paired with lstl to form the general input ("GI") group. OIlstC/OIlstl form the "OI"
        /// group and SegmentslstC/Segmentslstl form the "SI" group, and each pair goes to the
        /// validation, read-only and required-field helpers.
        /// </summary>
        List<Control> lstC = new List<Control>();
        List<ComponentRenameDetailEntity> lstComponentRenameEntity = new List<ComponentRenameDetailEntity>();
        List<LabelControl> lstl = new List<LabelControl>();
        List<ComponentReadOnlyStatusDetailsEntity> lstReadOnly = new List<ComponentReadOnlyStatusDetailsEntity>();
        List<ComponentRequiredFieldStatusDetailsEntity> lstRequired = new List<ComponentRequiredFieldStatusDetailsEntity>();
        List<ComponentHideStatusDetailEntity> lstTransactionHideColumnsEntity = new List<ComponentHideStatusDetailEntity>();
        CommonController objCMC = new CommonController();
        FeatureController objFC = new FeatureController();
        GeneralHeaderEntity objGeneralHeaderEntity = new GeneralHeaderEntity();
        TransactionController objTC = new TransactionController();
        UsersController objUC = new UsersController();
        List<Control> OIlstC = new List<Control>();
        List<LabelControl> OIlstl = new List<LabelControl>();
        RepositoryItemCustomSearchLookUpEditEdit RepTAccountNo = new RepositoryItemCustomSearchLookUpEditEdit();
        RepositoryItemLookUpEdit RepTAccountType = new RepositoryItemLookUpEdit();
        RepositoryItemLookUpEdit RepTCustomerCol = new RepositoryItemLookUpEdit();
        /// <summary>
        /// Next scroll number, computed by GetScrollNumbers. btnEdit only checks for adjusted
        /// scrolls when this is above zero.
        /// </summary>
        int ScrollNumber;
        List<Control> SegmentslstC = new List<Control>();
        List<LabelControl> Segmentslstl = new List<LabelControl>();
        List<XtraTabPage> tabLst = new List<XtraTabPage>();
        /// <summary>
        /// Key of the loaded transaction, passed to CheckMemberStatus and RetriveScrollAdjuseted.
        /// </summary>
        string TransId = string.Empty;
        Translator translator = new Translator();
        /// <summary>
        /// Transaction type code passed to nearly every controller call on this form, including
        /// voucher numbering, date lock and edit rights.
        /// </summary>
        string TransType = "230002";
        int VNumber;
        /// <summary>
        /// Voucher series in use. Clear resets it to "AS" and may replace it with the series
        /// configured for the chosen branch.
        /// </summary>
        string VSeries = "AS";
        bool IsVAlueChange = false;
        bool TypeChange = false;

        public FrmAdditionalShares()
        {
            InitializeComponent();
        }
        #region Methods
        /// <summary>
        /// Returns the form to new-entry state: it resets values and enabled states, chooses the
        /// voucher series, reapplies the read-only and required rules, empties the grids and puts
        /// focus on the first usable general input control.
        /// </summary>
        private void Clear()
        {
            IsUpdate = false;
            ShowScrollDetails.Visibility = BarItemVisibility.Never;
            // The transaction date can only be edited when the role's date configuration in
            // dsDbData.Tables[2] allows it.
            if (objCMC.GetUserRoleDateConfigureDetail(FrmLogin.LogInRoleId, dsDbData.Tables[2]))
                deDate.Enabled = true;
            else
                deDate.Enabled = false;
            deDate.DateTime = DateTime.Today;
            dePurchaseDate.Enabled = true;
            lblTCategory.Text = "";
            lblTName.Text = "";
            // The branch selector is unlocked when feature 100018 is on, or when the selector's
            // AccessibleDescription is anything other than "1".
            if (FrmMainForm.lstFCDEnt.Find(P => P.Id == 100018).Status || (lueBranch.Properties.AccessibleDescription !="1"))
            {
                lueBranch.ReadOnly = false;
                lueBranch.Properties.GetKeyValueByDisplayText("SELECT");
                lueBranch.Enabled = true;
            }
            // With feature 130013 on, the branch list is reloaded from the account branch master
            // with no value preselected.
            if (FrmMainForm.lstFCDEnt.Find(P => P.Id == 130013).Status)
            {
                objTC.LoadAccountBranchMaster(lueBranch, false, "");
                objTC.HideIdColumns(lueBranch);
            }
            lueMembershipNo.EditValue = "-1";
            lueMembershipNo.Enabled = true;
            lueMembershipNo.ReadOnly = false;
            TypeChange = false;
            txtCustomerCode.Enabled = true;
            txtNoOfShares.Enabled = true;
            txtValue.Enabled = true;
            txtValue.Text = "0";
            dePurchaseDate.EditValue = DateTime.Today;
            txtNoOfShares.Text = "1";
            txtTotalShares.Text = "0";
            txtTotalShares.Enabled = false;
            lueCategory.EditValue = "-1";
            txtCustomerCode.EditValue = "";
            lueBranch.Enabled = true;
            txtCustomerName.Text = "";
            txtCustomerName.Tag = "";
            txtRemarks.Text = "";
            txtRemarks.Enabled = true;
            IsUpdate = false;
            check = false;
            // This resets the category to the key shown as "SELECT", replacing the "-1" set a few
            // lines earlier.
            lueCategory.EditValue = lueCategory.Properties.GetKeyValueByDisplayText("SELECT");
            lueCategory.Enabled = true;
            txtVNumber.Enabled = true;
            txtVNumber.Text = "";
            txtVNumber.ReadOnly = false;
            IsDelete = false;
            // Mode "C" puts the toolbar buttons in create state, while btnEdit passes "E".
            objTC.ViewEditButton(txtVNumber,btnSave, btnClear,btnPrint,btnConfig,btnHelp,btnRefresh,btSMS, btnEdit, "C");
            Customer.Image = null;
            Signature.Image = null;
            lueType.Enabled = true;           
            lueCustomerCode.Enabled = true;
            lueMembershipNo.Enabled = true;
            lueCustomerCode.Enabled = true;
            objFC.FinancialYearDateValidation(deDate);
            VSeries = "AS";
            // With no branch chosen, or branch "-1", the series stays "AS". Otherwise the series
            // configured in dsDbData.Tables[15] is looked up by the date as MM-dd-yyyy text, the
            // branch, the role, the user and the type. A null or empty result falls back to "AS".
            if ((lueBranch.EditValue == null) || (lueBranch.EditValue.ToString() == "-1"))
            {
                txtVSeries.Text = VSeries;
            }
            else
            {
                string Vseries;
                Vseries = objCMC.RetriveVoucherSeriesDetailsByTableDate(dsDbData.Tables[15], deDate.DateTime.Date.ToString("MM-dd-yyyy"), lueBranch.EditValue.ToString(), FrmLogin.LogInRoleId, FrmLogin.LogInUserId, TransType);
                if ((Vseries != null) && (Vseries != string.Empty))
                    VSeries = Vseries;
                else
                    VSeries = "AS";
            }
            LUEVSeries.Text = VSeries;
            LUEVSeries.Enabled = true;
            if (AllowMVSeries == 1)
            {
                objCMC.LoadVSeriesByTable(dsDbData.Tables[16], VSeries, TransType);
                LUEVSeries.Visible = true;
                txtVSeries.Visible = false;
                txtVSeries.Enabled = true;
                txtVSeries.ReadOnly = false;
                LUEVSeries.Text = VSeries;
            }
            // Shows the current highest number for the series, not the next one. GetVnumber adds 1
            // to the same value.
            lblMVno.Text = objTC.GetMaxNumberDetails(TransType,VSeries).ToString();
            txtEntranceFee.Enabled = true;
            txtAmount1.Enabled = true;
            txtAmount2.Enabled = true;
            txtDividentBalance.Enabled = true;
            txtTotal.Enabled = true;
            lueType.Enabled = true;
            txtEntranceFee.Text = "0";
            txtAmount1.Text = "0";
            txtAmount2.Text = "0";
            txtTotal.Text = "0";
            txtDividentBalance.Text = "0";
            txtNoOfShares.Text = "1";
            lueType.EditValue = lueType.Properties.GetKeyValueByDisplayText("New");
            lueCustomerCode.Visible = false;
            txtCustomerCode.Visible = true;
            txtEntranceFee.Visible = true;
            txtAmount1.Visible = true;
            txtAmount2.Visible = true;
            txtTotal.Visible = true;
            txtDividentBalance.Visible = true;
            lblEntranceFee.Visible = true;
            lblAmount1.Visible = true;
            lblAmount2.Visible = true;
            lblTotal.Visible = true;
            lblDividentBalance.Visible = true;

            // The read-only rules from table 5 and the required rules from table 6 are applied to
            // all three control groups, but only when the returned list has entries.
            lstReadOnly = objCMC.GetColumnsReadOnly(dsDbData.Tables[5]);
            if (lstReadOnly.Count > 0)
            {
                objFC.LoadTransactionReadOnlyGIColumns(lstl, lstC, TransType, "GI", lstReadOnly);
                objFC.LoadTransactionReadOnlyGIColumns(OIlstl, OIlstC, TransType, "OI", lstReadOnly);
                objFC.LoadTransactionReadOnlyGIColumns(Segmentslstl, SegmentslstC, TransType, "SI", lstReadOnly);
            }
            lstRequired = objCMC.GetColumnsIsRequired(dsDbData.Tables[6]);
            if (lstRequired.Count > 0)
            {
                objFC.LoadTransactionRequiredFieldsGIColumns(lstl, lstC, TransType, "GI", lstRequired);
                objFC.LoadTransactionRequiredFieldsGIColumns(OIlstl, OIlstC, TransType, "OI", lstRequired);
                objFC.LoadTransactionRequiredFieldsGIColumns(Segmentslstl, SegmentslstC, TransType, "SI", lstRequired);
            }

            // With feature 130001 off, the type selector is hidden and forced to the entry shown
            // as "Additional".
            if (!FrmMainForm.lstFCDEnt.Find(P => P.Id == 130001).Status)
            {
                lueType.Visible = false;
                lblCustomerCode.Visible = false;
                lueType.EditValue = lueType.Properties.GetKeyValueByDisplayText("Additional");
            }
            // Type key "1" shows the entrance fee, amount, total and dividend boxes. Any other key
            // hides those text boxes.
            if (lueType.EditValue != DBNull.Value && lueType.EditValue != null)
            {
                if (lueType.EditValue.ToString() == "1")
                {
                    lueCustomerCode.Visible = false;
                    txtCustomerCode.Visible = true;
                    txtEntranceFee.Visible = true;
                    txtAmount1.Visible = true;
                    txtAmount2.Visible = true;
                    txtTotal.Visible = true;
                    txtDividentBalance.Visible = true;
                    lblEntranceFee.Visible = true;
                    lblAmount1.Visible = true;
                    lblAmount2.Visible = true;
                    lblTotal.Visible = true;
                    lblDividentBalance.Visible = true;
                }
                else
                {

                    txtCustomerCode.Visible = true;
                    txtEntranceFee.Visible = false;
                    txtAmount1.Visible = false;
                    txtAmount2.Visible = false;
                    txtTotal.Visible = false;
                    txtDividentBalance.Visible = false;
                }

                // Feature 130002 decides which grid is reset. With it on, rows are cleared from
                // the transfers table; with it off, rows are cleared from the receipts table. In
                // both cases the grid is left bound to its emptied DataTable.
                if (FrmMainForm.lstFCDEnt.Find(P => P.Id == 130002).Status)
                {
                    gvTransfers.OptionsBehavior.ReadOnly = false;
                    gvTransfers.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
                    gvTransfers.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;

                    DataTable dtPvTransfer = (DataTable)gcTransfers.DataSource;
                    if (dtPvTransfer != null && dtPvTransfer.Rows.Count > 0)
                    {
                        dtPvTransfer.Rows.Clear();
                    }
                }
                else
                {
                    DataTable dtr = (DataTable)gridReceipts.DataSource;
                    if (dtr != null && dtr.Rows.Count > 0)
                    {
                        dtr.Rows.Clear();
                        gridReceipts.DataSource = dtr;
                    }
                    gViewReceipts.OptionsBehavior.ReadOnly = false;
                    IsDelete = false;
                    gViewReceipts.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
                    gViewReceipts.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
                }
                // Only reached when lueType holds a value.
                objFC.GIGenerateControlsForInventoryNew(lstl, lstC, 17);
            }
            // The transfers grid is emptied here whatever the type and feature settings are.
            DataTable dtr1 = (DataTable)gcTransfers.DataSource;
            if (dtr1 != null && dtr1.Rows.Count > 0)
            {
                dtr1.Rows.Clear();
                gcTransfers.DataSource = dtr1;
            }
            // The series selector enabled above is disabled again unless feature 100030 is on.
            LUEVSeries.Enabled = false;
            if (FrmMainForm.lstFCDEnt.Find(P => P.Id == 100030).Status)
            {
                LUEVSeries.Enabled = true;
            }
            TypeChange = false;
            // Focus goes to the first control in lstC order that is both enabled and visible. If
            // no control qualifies, focus does not move.
            foreach (var ctrls in lstC)
            {
                if (ctrls.Enabled == true && ctrls.Visible == true)
                {
                    ctrls.Focus();
                    break;
                }
            }
        }


        /// <summary>
        /// Sets VNumber to one above the highest number stored for this type and series, so a
        /// highest number of 41 gives 42.
        /// </summary>
        private void GetVnumber()
        {
            int VSeqNo = objTC.GetMaxNumberDetails(TransType, VSeries);
            VNumber = VSeqNo + 1;
            return;
        }
        /// <summary>
        /// Returns true once ScrollNumber holds a positive value. Users whose assignment lacks
        /// Authentication are refused with a message.
        /// </summary>
        private bool GetScrollNumbers()
        {
            LogInUserId = FrmLogin.LogInUserId;
            UserAssignNumberEntity objUAEnt = objUC.GetUSerAssignAuthenticationDetailsDetail(FrmLogin.LogInUserId);
            if (objUAEnt != null && objUAEnt.Authentication == true)
            {
                // The next scroll is one above the last number recorded for the transaction date,
                // so 120 gives 121. With no number recorded for that date, it is the user's
                // assigned FromNo.
                int? MvNumber = objTC.GettingScrollDetails(deDate.DateTime.Date);
                if (MvNumber != null)
                {
                    ScrollNumber = Convert.ToInt32(MvNumber) + 1;
                }
                else
                    ScrollNumber = objUAEnt.FromNo;

                // A result of zero or less, as from a FromNo of 0, shows a message and fails.
                if (ScrollNumber <= 0)
                {
                    MessageBox.Show("Please enter FormNumber for User " + FrmLogin.LogInUserName, TransType);
                    return false;
                }
                else
                    return true;

            }
            else
            {
                MessageBox.Show("Scroll Number Not Assigned Please Assign to This User", this.Text);
                return false;
            }
        }

        /// <summary>
        /// Validates the GI, OI and SI groups in that order. The first group that fails stops the
        /// check and returns false.
        /// </summary>
        private bool GIValidation()
        {
            string Caption;
            Caption = this.Text;
            if (!objFC.ListItemsValidation(lstl, lstC, this.Text))
                return false;
            if (!objFC.ListItemsValidation(OIlstl, OIlstC, this.Text))
                return false;
            if (!objFC.ListItemsValidation(Segmentslstl, SegmentslstC, this.Text))
                return false;
                return true;
        }
        #endregion
        #region Events

        /// <summary>
        /// Does nothing for an empty voucher number. The record is only loaded when CheckView
        /// returns true.
        /// </summary>
        public void txtVNumber_Leave(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(txtVNumber.Text))
            {
                check = CheckView();
                if (check)
                {
                    CheckTab = false;
                    // Once GetViewDataNew succeeds, the form enters view mode: Save is disabled,
                    // Edit is enabled and IsUpdate is set, so a later save is treated as an
                    // update.
                    if (GetViewDataNew())
                    {
                        btnSave.Enabled = false;
                        btnEdit.Enabled = true;
                        ViewMode();
                        IsUpdate = true;
                        // Focus moves to the Edit button's first link, and the guard skips this
                        // when the button has no links.
                        if (btnEdit.Links.Count > 0)
                            btnEdit.Links[0].Focus();
                    }
                }
                else
                    return;
            }
        }

        private void txtVNumber_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Clear only runs when SaveInfoNew returns true and IsClearData is set.
        /// </summary>
        private void btnSave_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (SaveInfoNew())
            {
                if (IsClearData)
                    Clear();
            }

        }
        /// <summary>
        /// Total share value is the number of shares times the unit value, so 5 shares at 100 gives
        /// 500. Nothing is computed while the share count is empty.
        /// </summary>
        private void CalTotalShareValue()
        {
            if (((txtNoOfShares.Text != null) && (txtNoOfShares.Text != string.Empty)))
            {
                txtTotalShares.Text = (Convert.ToDecimal(txtNoOfShares.Text) * Convert.ToDecimal(txtValue.Text)).ToString();
                txtTotalShares.Enabled = false;
            }
        }

        /// <summary>
        /// Recomputes the total share value from the share count and unit value whenever the total
        /// box's text changes.
        /// </summary>
        private void txtTotalShares_TextChanged(object sender, EventArgs e)
        {
            CalTotalShareValue();
        }

        /// <summary>
        /// Switches a viewed record into edit mode after checking edit rights for the type and the
        /// date lock for the record's date.
        /// </summary>
        private void btnEdit_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (objUC.GetEditStatusForms(TransType) == false)
            {
                XtraMessageBox.Show("No Rights to Edit", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            if (!objTC.GetDateLock(deDate.DateTime.Date, FrmLogin.LogInRoleId, TransType))
                return;

            // With feature 130002 or 130023 on, a record whose scroll has already been adjusted
            // triggers a question. Either answer returns without entering edit mode, and Yes only
            // re-enables Print and Clear.
            if ((FrmMainForm.lstFCDEnt.Find(P => P.Id == 130002).Status == true) || (FrmMainForm.lstFCDEnt.Find(P => P.Id == 130023).Status == true))
            {
                if (ScrollNumber > 0)
                    if (objTC.RetriveScrollAdjuseted(TransId).Count > 0)
                    {
                        if (XtraMessageBox.Show("Scroll Already Adjusted,Do You Want To Edit the Data  ?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                        {
                            btnPrint.Enabled = true;
                            btnClear.Enabled = true;
                            return;
                        }
                        else
                            return;
                    }
            }

            IsUpdate = true;
            // Clearing check lets the category and date handlers recalculate again while editing.
            check = false;
            if (objCMC.GetUserRoleDateConfigureDetail(FrmLogin.LogInRoleId, dsDbData.Tables[2]))
                deDate.Enabled = true;
            else
                deDate.Enabled = false;
            dePurchaseDate.Enabled = true;
            btnSave.Enabled = true;
            lueBranch.Enabled = true;
            lueMembershipNo.Enabled = true;
            txtRemarks.Enabled = true;
            txtTotalShares.Enabled = false;
            txtValue.Enabled = true;
            txtNoOfShares.Enabled = true;
            txtCustomerCode.Enabled = true;
            lueCategory.Enabled = true;
            objTC.ViewEditButton(txtVNumber,btnSave, btnClear, btnPrint, btnConfig, btnHelp, btnRefresh, btSMS, btnEdit, "E");
            lueMembershipNo.Enabled = true;
            txtEntranceFee.Enabled = true;
            txtAmount1.Enabled = true;
            txtAmount2.Enabled = true;
            txtDividentBalance.Enabled = true;
            txtTotal.Enabled = true;
            lueType.Enabled = true;
            lueType.Enabled = true;
            lueCustomerCode.Enabled = true;
            lueCustomerCode.Enabled = true;

            // Only the read-only rules are reapplied here; the required-field rules are left as
            // they were.
            lstReadOnly = objCMC.GetColumnsReadOnly(dsDbData.Tables[5]);
            if (lstReadOnly.Count > 0)
            {
                objFC.LoadTransactionReadOnlyGIColumns(lstl, lstC, TransType, "GI", lstReadOnly);
                objFC.LoadTransactionReadOnlyGIColumns(OIlstl, OIlstC, TransType, "OI", lstReadOnly);
                objFC.LoadTransactionReadOnlyGIColumns(Segmentslstl, SegmentslstC, TransType, "SI", lstReadOnly);
            }

        }

        private void btnClear_ItemClick(object sender, ItemClickEventArgs e)
        {
            Clear();

        }

        private void btnRefresh_ItemClick(object sender, ItemClickEventArgs e)
        {
            RefreshInfo();
        }
        /// <summary>      
        /// RefreshInfo
        /// </summary>
        private void RefreshInfo()
        {
            objGeneralHeaderEntity = new GeneralHeaderEntity();
            // The header carries the role id in Action, the sub-module id in VNumber and today's
            // date as MM-dd-yyyy text in UpdateCommment.
            objGeneralHeaderEntity.Action = FrmLogin.LogInRoleId;
            objGeneralHeaderEntity.UserId = FrmLogin.LogInUserId;
            objGeneralHeaderEntity.TransType = TransType;
            objGeneralHeaderEntity.VSeries = "";
            objGeneralHeaderEntity.VNumber = FrmLogin.SubModuleId;
            objGeneralHeaderEntity.CompanyId = FrmLogin.CompanyId;
            objGeneralHeaderEntity.UpdateCommment = DateTime.Today.Date.ToString("MM-dd-yyyy");
            JObject joMaster = new JObject();
            // The header is serialized to a JSON string first and then stored under "Header", so
            // the JObject holds a string value, not a nested object.
            joMaster.Add("Header", JsonConvert.SerializeObject(objGeneralHeaderEntity));
            dsDbData = new DataSet();
            dsDbData = objTC.GetFormLoadShareAllocation(joMaster);

            // With feature 130013 on, branches come from the account branch master. Otherwise they
            // come from dsDbData.Tables[9] under master code 1002.
            if (FrmMainForm.lstFCDEnt.Find(P => P.Id == 130013).Status)
            {
                objTC.LoadAccountBranchMaster(lueBranch, true, Convert.ToString(lueBranch.EditValue));
                objTC.HideIdColumns(lueBranch);
            }
            else
            {
                objCMC.loadMasterLookUpEdits(dsDbData.Tables[9], 1002, lueBranch, TransType, Convert.ToString(lueBranch.EditValue));
                objCMC.HideMasterLookUpEditColumns(lueBranch);
            }
            // Tables 11, 12, 10, 13 and 14 feed the category, account type, customer, membership
            // number and account number lists.
            objCMC.loadMasterLookUpEdits(dsDbData.Tables[11], 1301, lueCategory, TransType, Convert.ToString(lueCategory.EditValue));
            objCMC.loadMasterRepositoryItemLookUpEdit(dsDbData.Tables[12], 1001, RepTAccountType, TransType);
            objCMC.loadMasterRepositoryItemLookUpEdit(dsDbData.Tables[10], 1302, RepTCustomerCol, TransType);
            objCMC.HideMasterLookUpEditColumns(lueCategory);
            objCMC.LoadCustomSearchLookUpMumberNumbersonlyAS(dsDbData.Tables[13], lueMembershipNo, Convert.ToString(lueMembershipNo.EditValue));
            objCMC.LoadRepositoryItemSearchLookUpEditAllAccountNosGrid(dsDbData.Tables[14], RepTAccountNo);
        }


        /// <summary>
        /// Marks that the membership number has been changed by the user.
        /// </summary>
        private void txtMembershipNo_TextChanged(object sender, EventArgs e)
        {
            IsVAlueChange = true;
        }

        /// <summary>
        /// When a category is chosen, this checks the member's existing categories, fills the share
        /// value, fee and amounts, and may regenerate the customer code. It also shows a translated
        /// category name.
        /// </summary>
        private void lueCategory_EditValueChanged(object sender, EventArgs e)
        {
            if ((lueCategory.EditValue != null) && (Convert.ToInt32(lueCategory.EditValue) != 0))
            {
                // For type "1" outside view mode, a non-empty result from CheckMemberStatus names
                // where this customer already holds the category, and the choice is rejected.
                if (check == false && (lueCategory.EditValue != DBNull.Value) && (lueCategory.EditValue != null) && (lueType.EditValue != null) && (lueType.EditValue.ToString() == "1"))
                {
                    string RetriveMembNo = string.Empty;
                    RetriveMembNo = objTC.CheckMemberStatus(txtCustomerName.Tag == DBNull.Value || txtCustomerName.Tag == null ? "" : Convert.ToString(txtCustomerName.Tag), Convert.ToString(lueCategory.EditValue), TransId, IsUpdate);
                    if ((RetriveMembNo != null) && (RetriveMembNo != string.Empty))
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Already this Category Exisits in " + RetriveMembNo.ToString() + ",Please Select New Category");
                        // The handler is detached while the category is reset to "SELECT", so the
                        // reset does not re-enter this method. The steps below then run with the
                        // reset value.
                        lueCategory.EditValueChanged -= lueCategory_EditValueChanged;
                        lueCategory.EditValue = lueCategory.Properties.GetKeyValueByDisplayText("SELECT");
                        lueCategory.Focus();
                        lueCategory.EditValueChanged += lueCategory_EditValueChanged;
                    }
                }

                if (check == false && (lueCategory.EditValue != DBNull.Value) && (lueCategory.EditValue != null))
                {
                    // Fills the unit value, entrance fee and both amounts for the branch (or "-1"
                    // when none), category, transaction date and type (or "-1" when none).
                    objTC.RetriveCategoryAccountDetails(lueBranch.EditValue != null ? lueBranch.EditValue.ToString() : "-1", lueCategory.EditValue.ToString(), txtValue, txtEntranceFee, txtAmount1, txtAmount2,
                       deDate.DateTime.Date,
                        lueType.EditValue == null ? "-1" : lueType.EditValue.ToString());
                }

                // The customer code is regenerated only for type "1" with feature 130001 on. It is
                // first emptied, and is then only filled when both a branch and a category other
                // than "-1" are chosen.
                if (check == false && (lueType.EditValue != null) && (lueType.EditValue.ToString() == "1"))
                {
                    if (FrmMainForm.lstFCDEnt.Find(P => P.Id == 130001).Status == true)
                        if ((lueCategory.EditValue != null) && (Convert.ToInt32(lueCategory.EditValue) != 0))
                        {
                            txtCustomerCode.Text = string.Empty;
                            if (check == false && (lueBranch.EditValue != null) && Convert.ToString(lueBranch.EditValue) != "-1" && Convert.ToString(lueCategory.EditValue) != "-1")
                            {
                                txtCustomerCode.Text = objTC.GetCustomerCode(Convert.ToString(lueBranch.EditValue), Convert.ToString(lueCategory.EditValue), deDate.DateTime.Date);
                            }
                        }
                }
                if (string.IsNullOrEmpty(lueCategory.Text) == false)
                {
                    // A new TextEdit serves only as the output holder for the translated lookup
                    // text.
                    DevExpress.XtraEditors.TextEdit txt = new DevExpress.XtraEditors.TextEdit();
                    objTC.RetriveTanslateText(lueCategory.Text, txt);
                    // Feature 100011 supplies the target language through its DefaultValue.
                    if (FrmMainForm.lstFCDEnt.Find(P => P.Id == 100011).Status == true)
                    {
                        lblTCategory.Text = translator.Translate(txt.Text, FrmMainForm.lstFCDEnt.Find(P => P.Id == 100011).DefaultValue);
                    }
                }
            }

        }

        /// <summary>
        /// Total payable is the sum of the total share value, entrance fee, both amounts and
        /// dividend balance, so 500 + 10 + 0 + 0 + 0 gives 510. If any box fails to convert, the
        /// total becomes "0".
        /// </summary>
        private void CalTotalShare()
        {
            try
            {
                txtTotal.Text = "0.00";
                txtTotal.Text = (Convert.ToDecimal(txtTotalShares.Text) + Convert.ToDecimal(txtEntranceFee.Text) + Convert.ToDecimal(txtAmount1.Text) + Convert.ToDecimal(txtAmount2.Text) + Convert.ToDecimal(txtDividentBalance.Text)).ToString();
            }
            catch (Exception)
            {
                txtTotal.Text = "0";
            }
        }

        private void VoucherNo_ItemClick(object sender, ItemClickEventArgs e)
        {
            txtVNumber.Focus();
        }

        /// <summary>
        /// Moves focus to the first enabled and visible general input control, the same rule Clear
        /// ends with.
        /// </summary>
        private void AdditionalShares_ItemClick(object sender, ItemClickEventArgs e)
        {
            foreach (var ctrls in lstC)
            {
                if (ctrls.Enabled == true && ctrls.Visible == true)
                {
                    ctrls.Focus();
                    break;
                }
            }
        }

        /// <summary>
        /// Outside view mode, the purchase date follows the transaction date, and the change is
        /// flagged in IsDateChange.
        /// </summary>
        private void deDate_EditValueChanged(object sender, EventArgs e)
        {
            if (check == false)
            {
                DateTime Dt = deDate.DateTime.Date;
                dePurchaseDate.DateTime = deDate.DateTime;
                IsDateChange = true;
            }
        }

        #endregion


        /// <summary>
        /// Applies the configured label renames for this transaction type to the GI labels only.
        /// </summary>
        private void GetRenames()
        {
            lstComponentRenameEntity = objFC.GetComponentRename(TransType);
            objFC.GetUserDeineName(lstl, "GI", lstComponentRenameEntity);
        }

        /// <summary>
        /// Applies the user's translated texts to the GI labels only.
        /// </summary>
        private void GetTransalateText()
        {
            List<TranslateTextDetailsEntity> lstTranslateText = objUC.getTranslateTextDetails();
            objFC.GetTranslateText(lstl, "GI", lstTranslateText);
        }
    }
}
