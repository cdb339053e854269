/*
 * Runs the locker allotment voucher screen. The constructor loads lookup data once, then the user
 * either enters a new allotment or types a voucher number to view an existing one, and the form
 * saves, edits or deletes it through the transaction controller. The constructor fetches a DataSet
 * whose tables are read by index; they feed the branch, member, rename, translation, permission
 * and series lookups across the form. A save gathers the general info, master, allotment, nominee
 * and account status parts into one JSON object under a shared header and sends it in a single
 * call. The IsUpdate and check fields are set by Clear, EditMode, ViewMode, CheckView and
 * txtVNumber_Leave. They decide whether a save inserts or updates, and whether Escape asks before
 * closing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using BRAROLIO;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using Entities;
using DevExpress.XtraReports.UI;

namespace BRAROLIO
{
    public partial class FrmLockerAllotment : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// TransType identifies this voucher type in every controller call on the form. VSeries
        /// starts as "LCAL" and is replaced on a new save by the series configured for the branch
        /// and user, when one exists.
        /// </summary>
        string TransId = string.Empty, TransType = "230036", VSeries = "LCAL";
        /// <summary>
        /// VNumber holds the next voucher number worked out by GetVnumber, or the one picked in
        /// FrmVNumber. NodeId is 1 for a new allotment and the account id from txtAccountNo.Tag for
        /// an update.
        /// </summary>
        int VNumber, NodeId, AllowMVSeries = 0;
        /// <summary>
        /// IsUpdate picks the insert or update path in SaveInfo. check records the last CheckView
        /// result and lets Escape close without a prompt. IsClearData tells the save and delete
        /// handlers to reset the form afterwards.
        /// </summary>
        bool IsUpdate = false, IsDelete = false, IsClearData = false, check = false, CheckTab = false;
        /// <summary>
        /// objImp and ObjImp are two separate ImportController instances; SaveInfo uses both when
        /// building the save payload.
        /// </summary>
        TransactionController objTC = new TransactionController();
        CommonController objCMC = new CommonController();
        MastersController objMC = new MastersController();
        UsersController objUC = new UsersController();
        FeatureController objFC = new FeatureController();
        ImportController objImp = new ImportController();
        ImportController ObjImp = new ImportController();
        PrintDetailsController objPD = new PrintDetailsController();
        GeneralHeaderEntity objGeneralHeaderEntity = new GeneralHeaderEntity();
        C10001_GeneralInfoDetailsEntity LstSaveGeneralInfoDetails = new C10001_GeneralInfoDetailsEntity();
        C13001_LockerAllotmentDetailsEntity LstSaveLockerAllotmentDetails = new C13001_LockerAllotmentDetailsEntity();
        List<C13001_LockerAllotmentAccessRightsEntity> LstSaveLockerAllotmentAccessRights = new List<C13001_LockerAllotmentAccessRightsEntity>();
        MasterDetailEntity SPobjMasterDetails = new MasterDetailEntity();
        C13001_AccountStatusDetailsEntity SPobjAccountStatusDetails = new C13001_AccountStatusDetailsEntity();
        C13001_AccountTypeDetailsEntitty objC13001_AccountTypeDetailsEntitty = new C13001_AccountTypeDetailsEntitty();
        /// <summary>
        /// Filled once in the constructor. Its tables are read by index: 3 renames, 4
        /// authentication, 8 translate text, 9 branches, 13 member numbers and 16 voucher series.
        /// </summary>
        DataSet dsDbData = new DataSet();
        /// <summary>
        /// lstL and lstC are parallel lists: the label at an index belongs to the control at the
        /// same index. GIValidation and the focus loops depend on that pairing.
        /// </summary>
        List<LabelControl> lstL = new List<LabelControl>();
        List<Control> lstC = new List<Control>();
        List<LabelControl> lstDetails = new List<LabelControl>();
        /// <summary>
        /// Label groups and tab pages handed to FrmConfigureSettings, so that screen can rename,
        /// hide or change them.
        /// </summary>
        List<LabelControl> lstMemL = new List<LabelControl>();
        List<LabelControl> lstNomineeL = new List<LabelControl>();
        List<LabelControl> exLst1 = new List<LabelControl>();
        List<XtraTabPage> tabLst = new List<XtraTabPage>();
        /// <summary>
        /// Rename, hide, read-only and required settings, passed by reference to
        /// FrmConfigureSettings.
        /// </summary>
        List<ComponentRenameDetailEntity> lstComponentRenameEntity = new List<ComponentRenameDetailEntity>();
        List<ComponentHideStatusDetailEntity> lstTransactionHideColumnsEntity = new List<ComponentHideStatusDetailEntity>();
        List<ComponentReadOnlyStatusDetailsEntity> lstReadOnly = new List<ComponentReadOnlyStatusDetailsEntity>();
        List<ComponentRequiredFieldStatusDetailsEntity> lstRequired = new List<ComponentRequiredFieldStatusDetailsEntity>();

        /// <summary>
        /// Builds the form in a fixed order. Controls are created first, then the label and control
        /// lists, then the form-load data. Lookups are filled from that data, renames are applied,
        /// and Clear puts the form into a fresh entry state.
        /// </summary>
        public FrmLockerAllotment()
        {
            InitializeComponent();
            lstL = new List<LabelControl>() { lblVN, lblMemberNo, lblMemberName };
            lstC = new List<Control>() { txtVNumber, lueMemberNo, lueMemberName };
            lstMemL = MemberLables();
            lstNomineeL = NomineeLables();
            tabLst = new List<XtraTabPage>() { xtpAllotment, tpNomineeDetails };
            objGeneralHeaderEntity = new GeneralHeaderEntity();
            // For the form-load call the header carries values other than the save header does:
            // the role id as Action, the sub-module id as VNumber and today's date as
            // UpdateCommment, formatted MM-dd-yyyy, for example "03-07-2024".
            objGeneralHeaderEntity.Action = FrmLogin.LogInRoleId;
            objGeneralHeaderEntity.UserId = FrmLogin.LogInUserId;
            objGeneralHeaderEntity.TransType = TransType;
            objGeneralHeaderEntity.VSeries = "";
            objGeneralHeaderEntity.VNumber = FrmLogin.SubModuleId;
            objGeneralHeaderEntity.CompanyId = FrmLogin.CompanyId;
            objGeneralHeaderEntity.UpdateCommment = DateTime.Today.Date.ToString("MM-dd-yyyy");
            JObject jReq = new JObject();
            jReq.Add("Header", JsonConvert.SerializeObject(objGeneralHeaderEntity));
            // Every later read of dsDbData.Tables[n] depends on this one call, so it has to run
            // before RefreshInfo, GetRenames and Clear.
            dsDbData = objTC.GetFormLoadLockerAllotment(jReq);
            objTC.GetUserDateFormat(deDate);
            objTC.GetUserDateFormat(deLockerDate);
            objTC.GetUserDateFormat(deStartDate);
            objTC.GetUserDateFormat(deLastCalDate);
            RefreshInfo();
            GetRenames();
            Clear();
        }

        /// <summary>
        /// Fills every lookup on the form. The Refresh button calls it again, so each load passes
        /// the lookup's current EditValue as a string.
        /// </summary>
        private void RefreshInfo()
        {
            // Feature 130013 decides where branches come from. When it is on, they come from the
            // account branch master. When it is off, master type 1002 is read from form-load table
            // 9.
            if (FrmMainForm.lstFCDEnt.Find(p => p.Id == 130013).Status)
            {
                objTC.LoadAccountBranchMaster(lueBranch, true, Convert.ToString(lueBranch.EditValue));
                objTC.HideIdColumns(lueBranch);
            }
            else
            {
                objCMC.loadMasterLookUpEdits(dsDbData.Tables[9], 1002, lueBranch, TransType, Convert.ToString(lueBranch.EditValue));
                objTC.HideMasterLookUpEditColumns(lueBranch);
            }
            objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1319, lueLockerType, TransType, Convert.ToString(lueLockerType.EditValue));
            objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1302, lueMemberName, TransType, Convert.ToString(lueMemberName.EditValue));
            // Locker numbers are the Locker Nos masters (1321); member numbers come from the form
            // load's member-number table (13), as the shares screens load theirs.
            objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1321, lueLockerNo, TransType, Convert.ToString(lueLockerNo.EditValue));
            objCMC.LoadCustomSearchLookUpMumberNumbersonlyAS(dsDbData.Tables[13].Copy(), lueMemberNo, Convert.ToString(lueMemberNo.EditValue));
            // Rent types come from a static loader on FrmLeaseOut, so both screens share the same
            // list.
            FrmLeaseOut.LoadRentType(lueRentType);
            objTC.HideMasterLookUpEditColumns(lueLockerType);
            objTC.HideMasterLookUpEditColumns(lueMemberName);
            objTC.HideMasterLookUpEditColumns(lueLockerNo);
            objTC.HideIdColumns(lueRentType);
        }

        /// <summary>
        /// Resets the form for a new voucher. Flags and TransId are cleared, the next voucher
        /// number is worked out, dates are set to today and every lookup is set to "-1", the value
        /// GIValidation treats as nothing chosen.
        /// </summary>
        private void Clear()
        {
            IsUpdate = false;
            IsDelete = false;
            check = false;
            TransId = string.Empty;
            // GetVnumber runs while VSeries still holds its current value, so the next number is
            // counted within that series.
            GetVnumber();
            txtVSeries.Text = VSeries;
            LUEVSeries.Text = VSeries;
            // The number box stays empty in entry mode; a number typed here is looked up by
            // txtVNumber_Leave.
            txtVNumber.Text = string.Empty;
            deDate.DateTime = DateTime.Today;
            deLockerDate.DateTime = DateTime.Today;
            deStartDate.DateTime = DateTime.Today;
            deLastCalDate.DateTime = DateTime.Today;
            txtAccountNo.Text = string.Empty;
            txtAccountNo.Tag = null;
            txtRentPerDay.Text = string.Empty;
            txtKeyNo1.Text = string.Empty;
            txtKeyNo2.Text = string.Empty;
            txtPendingAmt.Text = string.Empty;
            txtRemarks.Text = string.Empty;
            txtNomineeName.Text = string.Empty;
            txtRelation.Text = string.Empty;
            penomineePhoto.EditValue = null;
            peNomineeSign.EditValue = null;
            lueMemberNo.EditValue = "-1";
            lueMemberName.EditValue = "-1";
            lueLockerType.EditValue = "-1";
            lueLockerNo.EditValue = "-1";
            lueRentType.EditValue = "-1";
            // EditMode enables the inputs and sets IsUpdate to true as a side effect.
            EditMode();
            // Must come after EditMode, because EditMode sets IsUpdate to true; without this line
            // the next save would take the update path for a new voucher.
            IsUpdate = false;
        }

        /// <summary>
        /// Checks each label and control pair up to the shorter list. A label containing "*" marks
        /// its control as required. The control fails when its text is empty or, for a LookUpEdit,
        /// when EditValue is "-1". For example, with lueMemberNo at "-1" under a label "Member No
        /// *", the message reads "Please Enter Member No *", the lookup gets focus and the method
        /// returns false.
        /// </summary>
        private bool GIValidation()
        {
            for (int icount = 0; icount < lstL.Count && icount < lstC.Count; icount++)
            {
                if (lstL[icount].Text.Contains("*") && (lstC[icount].Text == null || lstC[icount].Text == string.Empty || Convert.ToString(lstC[icount] is LookUpEdit ? ((LookUpEdit)lstC[icount]).EditValue : "") == "-1"))
                {
                    XtraMessageBox.Show("Please Enter " + lstL[icount].Text, this.Text);
                    lstC[icount].Focus();
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Reads rename settings from form-load table 3 and applies them to the general-info labels
        /// and to the tab control. When there are no rows, the labels keep their designer text.
        /// </summary>
        private void GetRenames()
        {
            lstComponentRenameEntity = new List<ComponentRenameDetailEntity>();
            lstComponentRenameEntity = objCMC.GetComponentRename(dsDbData.Tables[3]);
            if (lstComponentRenameEntity.Count > 0)
            {
                objCMC.GetUserDeineName(lstL, ("GI"), lstComponentRenameEntity);
                objCMC.GetUserDeineName(xtraTabControl1, TransType, lstComponentRenameEntity);
            }
        }

        /// <summary>
        /// Same pattern as GetRenames, but with translated text from table 8. It is only reached
        /// from the configuration handler.
        /// </summary>
        private void GetTransalateText()
        {
            List<TranslateTextDetailsEntity> lstTranslateTextDetails = objCMC.getTranslateTextDetails(dsDbData.Tables[8]);
            if (lstTranslateTextDetails.Count > 0)
            {
                objCMC.GetTranslateText(lstL, ("GI"), lstTranslateTextDetails);
                objCMC.GetTranslateText(xtraTabControl1, TransType, lstTranslateTextDetails);
            }
        }

        /// <summary>
        /// Validates, asks for confirmation and builds the full save payload. Returns true only
        /// after InsertLockerAllotment has been called. A failed validation, a No on the prompt or
        /// a cancelled update comment returns false, so the Save handler does not clear the form.
        /// </summary>
        private bool SaveInfo()
        {
            if (GIValidation())
            {
                objGeneralHeaderEntity = new GeneralHeaderEntity();
                LstSaveGeneralInfoDetails = new C10001_GeneralInfoDetailsEntity();
                LstSaveLockerAllotmentDetails = new C13001_LockerAllotmentDetailsEntity();
                LstSaveLockerAllotmentAccessRights = new List<C13001_LockerAllotmentAccessRightsEntity>();
                SPobjMasterDetails = new MasterDetailEntity();
                SPobjAccountStatusDetails = new C13001_AccountStatusDetailsEntity();
                // The entity fields are reset before this prompt, so answering No leaves them as
                // empty objects.
                if (DevExpress.XtraEditors.XtraMessageBox.Show("Do you want to save ?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    int ChosenVNumber = 0;
                    if (!IsUpdate)
                    {
                        // Only a new allotment gets a fresh GUID. An update keeps the TransId that
                        // GetViewData read from the stored record.
                        TransId = System.Guid.NewGuid().ToString();

                        // Looks up the voucher series set for this financial year, branch, role,
                        // user and voucher type. lueBranch.EditValue is converted with ToString,
                        // so no branch may be left empty here.
                        String series = objFC.RetriveVoucherSeriesDetailsBy(FrmLogin.FinancialYear, lueBranch.EditValue.ToString(),
                            FrmLogin.LogInRoleId,
                            FrmLogin.LogInUserId,
                            TransType);
                        if (!string.IsNullOrEmpty(series))
                        {
                            VSeries = series;
                            txtVSeries.Text = series;
                            LUEVSeries.Text = series;
                        }
                        else
                        {
                            // Without a configured series the form falls back to "LCAL" and counts
                            // the next number again within it.
                            VSeries = "LCAL";
                            txtVSeries.Text = VSeries;
                            LUEVSeries.Text = VSeries;
                            GetVnumber();
                        }
                        // Alert 140001 lets the user choose a voucher number. Yes opens FrmVNumber
                        // and records its result in ChosenVNumber. No works out the next number
                        // again, and the header keeps 0.
                        if (FrmMainForm.lstURAlertDetails.Find(p => p.AlertId == "140001").Status)
                        {
                            if (System.Windows.Forms.MessageBox.Show("Do you want to Save this Vnumber " + VNumber.ToString() + " Or with another VNumber  ? ", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
                            {
                                FrmVNumber objVN = new FrmVNumber(VSeries, VNumber);
                                objVN.ShowDialog();
                                VNumber = objVN.NewVNumber;
                                ChosenVNumber = VNumber;
                            }
                            else
                            {
                                GetVnumber();
                            }
                        }
                    }
                    // Set before the update-comment dialog, so a cancelled comment still leaves
                    // IsClearData true. The Save handler only clears on a true return, though.
                    IsClearData = true;
                    string Comment = string.Empty;
                    if (IsUpdate)
                    {
                        // An update requires a comment. Closing FrmUpdateComment without
                        // confirming cancels the whole save.
                        FrmUpdateComment objComment = new FrmUpdateComment();
                        objComment.ShowDialog();
                        if (objComment.Status)
                        {
                            Comment = objComment.Comment;
                        }
                        else
                        {
                            return false;
                        }
                    }
                    if (!IsUpdate)
                    {
                        NodeId = 1;
                    }
                    else
                    {
                        NodeId = Convert.ToInt32(txtAccountNo.Tag);
                    }
                    objGeneralHeaderEntity = new GeneralHeaderEntity();
                    // Action 101 inserts and 103 updates. GetViewData uses 102 to read a record.
                    objGeneralHeaderEntity.Action = IsUpdate ? "103" : "101";
                    objGeneralHeaderEntity.UserId = FrmLogin.LogInUserId;
                    objGeneralHeaderEntity.TransType = TransType;
                    objGeneralHeaderEntity.VSeries = VSeries;
                    // A new voucher sends 0 in the header unless a number was chosen in FrmVNumber,
                    // which is then sent. An update sends the number typed in txtVNumber.
                    objGeneralHeaderEntity.VNumber = IsUpdate ? Convert.ToInt32(txtVNumber.Text) : ChosenVNumber;
                    objGeneralHeaderEntity.CompanyId = FrmLogin.CompanyId;
                    objGeneralHeaderEntity.UpdateCommment = IsUpdate ? Comment : "";
                    // Builds the master entry for the locker account, named from txtAccountNo and
                    // keyed by NodeId.
                    SPobjMasterDetails = objImp.CreateMaster(NodeId, txtAccountNo.Text, 131800000, 1, false, 1319, true);
                    // A rent type that is null or DBNull is sent as an empty string. A selected
                    // rent type is sent as its EditValue text, including "-1".
                    LstSaveGeneralInfoDetails = ObjImp.InsertGeneralInfoDetail(TransId, deDate.DateTime.Date, lueBranch.EditValue.ToString(), FrmLogin.ComCurrency, 1, string.Empty, (lueRentType.EditValue == DBNull.Value || lueRentType.EditValue == null) ? "" : Convert.ToString(lueRentType.EditValue), string.Empty, txtRemarks.Text, IsUpdate);
                    // Each lookup is sent as 0 when null or DBNull, otherwise converted with
                    // Convert.ToInt32, so a lookup left at "-1" is sent as -1. Blank rent and
                    // pending amount boxes become 0. Non-numeric text makes Convert.ToDecimal
                    // throw, and nothing in SaveInfo catches it. The last argument is the account
                    // id from txtAccountNo.Tag on update and 0 on insert.
                    LstSaveLockerAllotmentDetails = objTC.InsertLockerAllotmentDetails(deLockerDate.DateTime.Date, lueMemberNo.EditValue == null || lueMemberNo.EditValue == DBNull.Value ? 0 : Convert.ToInt32(lueMemberNo.EditValue), lueMemberName.EditValue == DBNull.Value || lueMemberName.EditValue == null ? 0 : Convert.ToInt32(lueMemberName.EditValue), 0, lueLockerType.EditValue == null || lueLockerType.EditValue == DBNull.Value ? 0 : Convert.ToInt32(lueLockerType.EditValue), lueLockerNo.EditValue == null || lueLockerNo.EditValue == DBNull.Value ? 0 : Convert.ToInt32(lueLockerNo.EditValue), txtRentPerDay.Text == string.Empty ? 0 : Convert.ToDecimal(txtRentPerDay.Text), deStartDate.DateTime.Date, txtKeyNo1.Text == string.Empty ? "" : Convert.ToString(txtKeyNo1.Text), txtKeyNo2.Text == string.Empty ? "" : Convert.ToString(txtKeyNo2.Text), deDate.DateTime.Date, txtPendingAmt.Text == string.Empty ? 0 : Convert.ToDecimal(txtPendingAmt.Text), "", IsUpdate ? txtAccountNo.Tag == null ? 0 : Convert.ToInt32(txtAccountNo.Tag) : 0);
                    // Sends a single nominee line with the name, relation, photo and signature.
                    // The account id is chosen the same way as in the allotment details.
                    LstSaveLockerAllotmentAccessRights = objTC.InsertLockerAllotmentAccessRightsSingleLine(0, txtNomineeName.Name == string.Empty ? "" : Convert.ToString(txtNomineeName.Text), txtRelation.Text == string.Empty ? "" : Convert.ToString(txtRelation.Text), penomineePhoto, peNomineeSign, IsUpdate ? txtAccountNo.Tag == null ? 0 : Convert.ToInt32(txtAccountNo.Tag) : 0);
                    SPobjAccountStatusDetails = objImp.InsertAccountStatusDetails(TransId, NodeId.ToString(), deDate.DateTime.Date, true, IsUpdate);
                    // Each section is added as a serialized JSON string, not as a nested object,
                    // so the receiving code must parse each value again.
                    var MasterDetails = new JObject();
                    MasterDetails.Add("Header", JsonConvert.SerializeObject(objGeneralHeaderEntity));
                    MasterDetails.Add("MasterDetails", JsonConvert.SerializeObject(SPobjMasterDetails));
                    MasterDetails.Add("GeneralInfoDetails", JsonConvert.SerializeObject(LstSaveGeneralInfoDetails));
                    MasterDetails.Add("LockerAllotmentDetails", JsonConvert.SerializeObject(LstSaveLockerAllotmentDetails));
                    MasterDetails.Add("LockerAllotmentAccessRights", JsonConvert.SerializeObject(LstSaveLockerAllotmentAccessRights));
                    MasterDetails.Add("AccountStatusDetails", JsonConvert.SerializeObject(SPobjAccountStatusDetails));

                    objTC.InsertLockerAllotment(MasterDetails);
                    if (FrmMainForm.lstFCDEnt.Find(p => p.Id == 130002).Status)
                    {
                        // Reports the voucher. An update shows the number in the box; an insert
                        // shows VNumber, which may differ from the 0 sent in the header when no
                        // number was chosen.
                        DevExpress.XtraEditors.XtraMessageBox.Show((IsUpdate ? "Updated" : "Saved") + " with Voucher Number " + txtVSeries.Text + " " + (IsUpdate ? txtVNumber.Text : VNumber.ToString()), this.Text);
                    }
                    else
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show((IsUpdate ? "Updated" : "Saved") + " with Voucher Number " + txtVSeries.Text + " " + (IsUpdate ? txtVNumber.Text : VNumber.ToString()), this.Text);
                    }
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Takes the highest stored number for TransType and VSeries and adds one; a stored maximum
        /// of 41 gives 42.
        /// </summary>
        private void GetVnumber()
        {
            int Vnum = objCMC.GetMaxNumberDetails(TransType, VSeries);
            VNumber = Vnum + 1;
        }
        private void tbtnPrintItems_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Each print item's Tag selects the print layout for the voucher currently in the
            // series and number boxes.
            objPD.GetPrintDetails(TransType, e.Item.Tag.ToString(), txtVSeries.Text, txtVNumber.Text);
        }
        /// <summary>
        /// Edit needs three checks in order: edit rights for this voucher type, an unlocked voucher
        /// date, and a voucher number that exists and belongs to one of the user's branches.
        /// </summary>
        private void btnEdit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!objUC.GetEditStatusForms(TransType))
            {
                XtraMessageBox.Show("No Rights to Edit", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (!objTC.GetDateLock(deDate.DateTime.Date, FrmLogin.LogInRoleId, TransType))
            {
                return;
            }
            if (CheckView())
            {
                EditMode();
                check = false;
            }
        }
        /// <summary>
        /// Enables the inputs and the access rights grid, sets IsUpdate to true and switches the
        /// toolbar to edit state ("E"). Clear also calls it and then sets IsUpdate back to false.
        /// </summary>
        private void EditMode()
        {
            IsUpdate = true;
            check = false;
            IsDelete = false;
            // The voucher date can only be edited when the authentication table (form-load table
            // 4) grants it to the user.
            if (objUC.GetUSerAssignAuthenticationDetailsDetail(dsDbData.Tables[4]))
            {
                deDate.Enabled = true;
            }
            else
            {
                deDate.Enabled = false;
            }
            lueMemberNo.Enabled = true;
            txtRemarks.Enabled = true;
            // The branch is only enabled when feature 100018 is on. Otherwise it keeps whatever
            // enabled state ViewMode or the designer left it in.
            if (FrmMainForm.lstFCDEnt.Find(p => p.Id == 100018).Status)
            {
                lueBranch.Enabled = true;
            }
            lueRentType.Enabled = true;
            txtNomineeName.Enabled = true;
            txtRelation.Enabled = true;
            penomineePhoto.ReadOnly = false;
            peNomineeSign.ReadOnly = false;
            deLockerDate.Enabled = true;
            deStartDate.Enabled = true;
            deLastCalDate.Enabled = true;
            txtRemarks.Enabled = true;
            lueMemberNo.Enabled = true;
            lueMemberName.Enabled = true;
            lueLockerType.Enabled = true;
            lueLockerNo.Enabled = true;
            txtAccountNo.Enabled = true;
            txtRentPerDay.Enabled = true;
            txtKeyNo1.Enabled = true;
            txtKeyNo2.Enabled = true;
            txtPendingAmt.Enabled = true;
            gvAccessRights.OptionsBehavior.ReadOnly = false;
            gvAccessRights.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            gvAccessRights.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            objTC.ViewEditButton(txtVNumber, tbtnSave, tbtnClear, btnPrint, tbtnConfig, tbtnHelp, tbtnRefresh, btnSMS, btnEdit, "E");
            // Focuses the first control in lstC that is enabled and visible, usually the voucher
            // number box.
            foreach (Control ctrl in lstC)
            {
                if (ctrl.Enabled == true && ctrl.Visible == true)
                {
                    ctrl.Focus();
                    break;
                }
            }
        }
        /// <summary>
        /// Checks the typed voucher in two steps: it must exist, then its branch must be assigned
        /// to the user. The local check hides the field of the same name, so callers store the
        /// result themselves. On a failed step the number box is emptied and focused.
        /// </summary>
        private bool CheckView()
        {

                if (string.IsNullOrEmpty(txtVNumber.Text) || string.IsNullOrEmpty(txtVSeries.Text) || txtVNumber.Text.ToString().Trim().ToString() == string.Empty)
                {
                    // Save is re-enabled here because view mode turns it off and an empty number
                    // means no record is loaded.
                    tbtnSave.Enabled = true;
                    XtraMessageBox.Show("Please Enter '" + lblVN.Text, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return false;
                }
                bool check = objTC.VerifyDataExistOrNot(Convert.ToInt32(txtVNumber.Text), txtVSeries.Text.ToString());
                if (!check)
                {
                    XtraMessageBox.Show("Record Not Found", TransType);
                    txtVNumber.Text = "";
                    txtVNumber.Focus();
                }
                if (check)
                {
                    bool Bcheck = objTC.VerifyBranchDataExistOrNot(Convert.ToInt32(txtVNumber.Text), txtVSeries.Text.ToString());
                    if (!Bcheck)
                    {
                        XtraMessageBox.Show("Branch not Assigned to this User ", TransType);
                        txtVNumber.Text = "";
                        txtVNumber.Focus();
                    }
                    return Bcheck;
                }
                return check;
         }
        /// <summary>
        /// Clears only after a completed save. A cancelled or failed save leaves the entered data
        /// on screen.
        /// </summary>
        private void tbtnSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (SaveInfo())
            {
                if (IsClearData)
                {
                    Clear();
                }
            }
        }
        private void tbtnClear_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Clear();
        }
        /// <summary>
        /// Delete needs delete rights and an unlocked date. An empty voucher number opens a range
        /// dialog; a typed number deletes that one voucher.
        /// </summary>
        private void tbtnDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!objUC.GetDeleteStatusForms(TransType))
            {
                XtraMessageBox.Show("No Rights to Delete", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (!objTC.GetDateLock(deDate.DateTime.Date, FrmLogin.LogInRoleId, TransType))
            {
                return;
            }
            if (string.IsNullOrEmpty(txtVNumber.Text) || string.IsNullOrEmpty(txtVSeries.Text) || txtVNumber.Text.ToString().Trim().ToString() == string.Empty)
            {
                // The range dialog returns a series, a first and last number, and a Status that is
                // true only when confirmed.
                FrmDeleteVouchers objDeleteVouchers = new FrmDeleteVouchers(TransType, VSeries);
                objDeleteVouchers.ShowDialog();
                if (objDeleteVouchers.Status)
                {
                    List<DeleteVouchers> objdeletevouchers = new List<DeleteVouchers>();
                    string dVouchers = string.Empty;
                    string JUVouchers = string.Empty;
                    string NFound = string.Empty;
                    string LockDate = string.Empty;

                    // Both ends of the range are inclusive. Each number is sorted into one list:
                    // missing, pending, date locked or deletable. Only deletable ones are passed
                    // to DeleteInfo. For 5 to 7 with 6 missing, the message reads "5 7  is
                    // deleted" then "6  is  Records Not Found".
                    for (int i = objDeleteVouchers.VNumber; i <= objDeleteVouchers.ToVNumber; i++)
                    {
                        string Transid = objTC.GetTransId(i, objDeleteVouchers.VSeries);
                        if (!string.IsNullOrEmpty(Transid))
                        {
                            if (!CheckAgstPendings(Transid))
                            {
                                JUVouchers = JUVouchers + i.ToString() + " ";
                            }
                            else if (!objTC.CheckDateLock(Transid))
                            {
                                LockDate = LockDate + i.ToString() + " ";
                            }
                            else
                            {
                                objdeletevouchers.Add(new DeleteVouchers { TransId = Transid, VSeries = objDeleteVouchers.VSeries, VNumber = i });
                                dVouchers = dVouchers + i.ToString() + " ";
                            }
                        }
                        else
                        {
                            NFound = NFound + i.ToString() + " ";
                        }

                    }

                    if (DeleteInfo(objdeletevouchers))
                    {
                        string Msg = string.Empty;
                        if (dVouchers != string.Empty)
                        {
                            Msg = Msg + dVouchers + " is  deleted \n ";
                        }
                        if (NFound != string.Empty)
                        {
                            Msg = Msg + NFound + " is  Records Not Found\n";
                        }
                        if (JUVouchers != string.Empty)
                        {
                            Msg = Msg + JUVouchers + " is  Already Pending Adjusted\n";
                        }
                        if (LockDate != string.Empty)
                        {
                            Msg = Msg + LockDate + " is  Date Locked can not Delete\n";
                        }
                        XtraMessageBox.Show(Msg, this.Text);
                    }
                    else
                    {
                        // Shown when DeleteInfo returns false; the message only names the first
                        // number of the range.
                        XtraMessageBox.Show("  Data " + objDeleteVouchers.VSeries + " " + objDeleteVouchers.VNumber.ToString() + " is not deleted", this.Text);
                    }
                }
            }
            else
            {
                check = CheckView();
                if (check)
                {
                    CheckTab = false;
                    List<DeleteVouchers> objdeletevouchers = new List<DeleteVouchers>();
                    // Uses the TransId field, which GetViewData set when the voucher was loaded in
                    // txtVNumber_Leave.
                    objdeletevouchers.Add(new DeleteVouchers { TransId = TransId, VSeries = txtVSeries.Text, VNumber = Convert.ToInt32(txtVNumber.Text) });
                    if (DeleteInfo(objdeletevouchers))
                    {
                        XtraMessageBox.Show("  Data " + txtVSeries.Text + " " + txtVNumber.Text + " is  deleted", this.Text);
                    }
                    else
                    {
                        XtraMessageBox.Show("  Data " + txtVSeries.Text + " " + txtVNumber.Text + " is not deleted", this.Text);
                    }
                    if (IsClearData)
                    {
                        Clear();
                    }
                }
            }
        }
        /// <summary>
        /// Returns true for every TransId, so every voucher found passes the pending check.
        /// </summary>
        private bool CheckAgstPendings(string TransId)
        {
            return true;
        }
        /// <summary>
        /// When focus leaves the number box, a typed voucher is checked, loaded and shown read-only
        /// with the Edit button focused. An empty box or a failed check leaves the form as it was.
        /// </summary>
        public void txtVNumber_Leave(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(txtVNumber.Text))
            {
                check = CheckView();
                if (check)
                {
                    CheckTab = false;
                    // If GetViewData fails, the form stays in its current mode even though check
                    // is already true.
                    if (GetViewData())
                    {
                        tbtnSave.Enabled = false;
                        btnEdit.Enabled = true;
                        ViewMode();
                        IsUpdate = true;
                        btnEdit.Links[0].Focus();
                    }
                }
                else
                {
                    return;
                }
            }
            else
            {
                return;
            }
        }
        /// <summary>
        /// Disables every input and the access rights grid and switches the toolbar to view state
        /// ("V"). IsDelete and IsUpdate are set true, so Delete and a later Edit act on the loaded
        /// voucher.
        /// </summary>
        private void ViewMode()
        {
            deDate.Enabled = false;
            lueBranch.Enabled = false;
            lueMemberNo.Enabled = false;
            txtAccountNo.Enabled = false;
            lueMemberName.Enabled = false;
            txtRemarks.Enabled = false;
            lueRentType.Enabled = false;
            txtNomineeName.Enabled = false;
            txtRelation.Enabled = false;
            penomineePhoto.ReadOnly = true;
            peNomineeSign.ReadOnly = true;
            deLockerDate.Enabled = false;
            deStartDate.Enabled = false;
            deLastCalDate.Enabled = false;
            txtRemarks.Enabled = false;
            lueMemberNo.Enabled = false;
            lueMemberName.Enabled = false;
            lueLockerType.Enabled = false;
            lueLockerNo.Enabled = false;
            txtAccountNo.Enabled = false;
            txtRentPerDay.Enabled = false;
            txtKeyNo1.Enabled = false;
            txtKeyNo2.Enabled = false;
            txtPendingAmt.Enabled = false;
            IsDelete = true;
            gvAccessRights.OptionsBehavior.ReadOnly = true;
            gvAccessRights.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            gvAccessRights.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            LUEVSeries.Enabled = false;
            IsUpdate = true;
            objTC.ViewEditButton(txtVNumber, tbtnSave, tbtnClear, btnPrint, tbtnConfig, tbtnHelp, tbtnRefresh, btnSMS, btnEdit, "V");
            foreach (Control ctrl in lstC)
            {
                if (ctrl.Enabled == true && ctrl.Visible == true)
                {
                    ctrl.Focus();
                    break;
                }
            }
        }
        /// <summary>
        /// Reads a stored voucher with header action 102 and the typed number. Table 0 fills the
        /// general info, table 1 the allotment fields and table 2 the nominee line. Any exception,
        /// including an empty table 0, returns false.
        /// </summary>
        private bool GetViewData()
        {
            try
            {
                // Throwaway controls fill parameters of RetriveTransactionGeneralInfoNew that this
                // screen does not display.
                TextEdit txtBranch = new TextEdit();
                LookUpEdit lueAccountName = new LookUpEdit();

                // Branches are loaded again first, so the stored branch can be shown even when it
                // is not in the current list.
                if (FrmMainForm.lstFCDEnt.Find(p => p.Id == 130013).Status)
                {
                    objTC.LoadAccountBranchMaster(lueBranch, false, "");
                    objTC.HideIdColumns(lueBranch);
                }
                else
                {
                    objCMC.loadMasterLookUpEdits(dsDbData.Tables[9], 1002, lueBranch, TransType, Convert.ToString(lueBranch.EditValue));
                    objTC.HideMasterLookUpEditColumns(lueBranch);
                }
                // Only when AllowMVSeries is 1 are the series lookup shown and the number box
                // unlocked, filled from form-load table 16.
                if (AllowMVSeries == 1)
                {
                    objCMC.LoadVSeriesByTable(dsDbData.Tables[16], VSeries, TransType);
                    LUEVSeries.Visible = true;
                    txtVNumber.Enabled = true;
                    txtVNumber.ReadOnly = false;
                    LUEVSeries.Text = txtVSeries.Text;
                }
                objGeneralHeaderEntity = new GeneralHeaderEntity();
                objGeneralHeaderEntity.Action = "102";
                objGeneralHeaderEntity.UserId = FrmLogin.LogInUserId;
                objGeneralHeaderEntity.TransType = TransType;
                objGeneralHeaderEntity.VSeries = VSeries;
                objGeneralHeaderEntity.VNumber = Convert.ToInt32(txtVNumber.Text);
                objGeneralHeaderEntity.CompanyId = FrmLogin.CompanyId;
                objGeneralHeaderEntity.UpdateCommment = "";
                JObject jObject = new JObject();
                jObject.Add("Header", JsonConvert.SerializeObject(objGeneralHeaderEntity));
                // When the returned DataSet has no tables, nothing is filled and the method still
                // returns true.
                DataSet data = objTC.GetLockerAllotment(jObject);
                if (data.Tables.Count > 0)
                {
                    // TransId is taken from the first row of table 0 and is later used by
                    // single-voucher delete and by update saves.
                    TransId = data.Tables[0].Rows[0]["TransId"] != DBNull.Value || data.Tables[0].Rows[0]["TransId"] != null ? Convert.ToString(data.Tables[0].Rows[0]["TransId"]) : "";

                    objTC.RetriveTransactionGeneralInfoNew(TransId,
                    data.Tables[0],
                    deDate,
                    lueBranch,
                    lueAccountName,
                    txtBranch,
                    lueAccountName,
                    lueRentType,
                    txtBranch,
                    txtRemarks, IsUpdate);

                    objTC.RetriveLockerAllotmentDetails(
                        data.Tables[1],
                        deLockerDate,
                        lueMemberNo,
                        lueMemberName,
                        txtAccountNo,
                        lueLockerType,
                        lueLockerNo,
                        txtRentPerDay,
                        deStartDate,
                        txtKeyNo1,
                        txtKeyNo2,
                        deLastCalDate,
                        txtPendingAmt,
                        txtBranch
                        );
                    objTC.RetriveLockerAllotmentAccessRightsSingleLine(data.Tables[2],
                    txtNomineeName,
                    txtRelation,
                    penomineePhoto,
                    peNomineeSign);
                }
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }

        private void txtVNumber_KeyDown(object sender, KeyEventArgs e)
        {

        }

        /// <summary>
        /// Lets only digits and control keys such as Backspace into the voucher number box.
        /// </summary>
        private void txtVNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!(char.IsControl(e.KeyChar) || char.IsDigit(e.KeyChar)))
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// When focus leaves Remarks it moves back to the first enabled, visible control in lstC,
        /// so the user cycles back to the top of the form.
        /// </summary>
        private void txtRemarks_Leave(object sender, EventArgs e)
        {
            foreach (Control ctrl in lstC)
            {
                if (ctrl.Enabled == true && ctrl.Visible == true)
                {
                    ctrl.Focus();
                    break;
                }
            }
        }
        /// <summary>
        /// Opens the settings screen with the label groups, tab pages and rename, hide, read-only
        /// and required lists. It then applies renames again, and translations only for users who
        /// pass the authentication check on table 4.
        /// </summary>
        private void btnConfigurationSettings_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmConfigureSettings obj = new FrmConfigureSettings(TransType, lstL, "GI", lstDetails, "Allotment", lstMemL, "Member Details", tabLst, "xtraTabControl1", lstNomineeL, "Nominee Details", exLst1, string.Empty, lstComponentRenameEntity, lstTransactionHideColumnsEntity, lstReadOnly, lstRequired);
            obj.ShowDialog();
            GetRenames();
            if (objUC.GetUSerAssignAuthenticationDetailsDetail(dsDbData.Tables[4]))
            {
                GetTransalateText();
            }
        }
        private void btnCreateOrModifyMsgs_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmCreateSMSType objSMS = new FrmCreateSMSType(TransType, true);
            objSMS.ShowDialog();
        }
        /// <summary>
        /// After confirmation, saves the current column widths of the access rights grid for this
        /// voucher type and user.
        /// </summary>
        private void btnFizAllSizeColumns_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (XtraMessageBox.Show("Do you want to FixSize ? ", "Locker Allotment", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                objFC.InsertFixAllColumnsSizes(gcAccessRights, gvAccessRights, TransType, FrmLogin.LogInUserId);
            }
            return;
        }
        private void btnGeneralInfo_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }
        private void VoucherNo_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            txtVNumber.Focus();
        }
        private void Denomination_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            lueLockerType.Focus();
        }
        /// <summary>
        /// Handles only Escape with no modifier keys. When check is false, the user is asked before
        /// closing. After a successful lookup sets check to true, the form closes at once. Other
        /// keys go to the base handler.
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (ModifierKeys == Keys.None && keyData == Keys.Escape)
            {
                if (check == false)
                {
                    if (XtraMessageBox.Show("Do you want Exit", "Info", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        this.Close();
                        return true;
                    }
                }
                else
                {
                    this.Close();
                    return true;
                }
            }
            return base.ProcessDialogKey(keyData);
        }
        /// <summary>
        /// Reloads the lookups without resetting the entered values.
        /// </summary>
        private void tbtnRefresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            RefreshInfo();
        }
        private void Installments_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            lueMemberNo.Focus();
        }

        /// <summary>
        /// Toolbar shortcut: shows the allotment tab and focuses the rent type lookup.
        /// </summary>
        private void brAllotment_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            xtraTabControl1.SelectedTabPage = xtpAllotment;
            lueRentType.Focus();        }

        /// <summary>
        /// Toolbar shortcut: shows the nominee tab and focuses the nominee name.
        /// </summary>
        private void brNomineeDetails_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            xtraTabControl1.SelectedTabPage = tpNomineeDetails;
            txtNomineeName.Focus();
        }

        private void brGeneralInfo_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            deDate.Focus();
        }

        private void brVoucherNo_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            txtVNumber.Focus();
        }
    }
}
