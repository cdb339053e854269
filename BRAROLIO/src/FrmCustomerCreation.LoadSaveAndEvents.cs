/*
 * Creates, views, edits and deletes customer records. It sends the same request shape as a
 * membership registration, but with customer type "1" and every share, ledger, bank, property and
 * scroll section left empty. The load data set supplies every lookup. The parallel label/control
 * lists drive validation, renaming and focus. The check flag stops change handlers from reacting
 * while the form fills itself, during Clear or when a record is loaded. A record is opened by
 * typing its voucher number, which runs CheckView, then GetViewData, then ViewMode. Edit
 * re-enables the controls, and Save sends action "103" instead of "101". Voucher series and number
 * come from branch and date, or from the series lookup when several series exist.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Entities;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using TestWebApi.Controllers;

namespace BRAROLIO
{
    /// <summary>
    /// Customer creation: the customer's general, address, personal and nominee details, saved
    /// through the membership registration service as a customer (customer type 1) without
    /// shares, as FrmMemberShipRegistration saves a member.
    /// </summary>
    public partial class FrmCustomerCreation : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// AllowMVSeries becomes 1 when more than one voucher series exists. In that case the
        /// series is picked in LUEVSeries instead of shown in txtVSeries. NodeId and MNNodeId hold
        /// the node keys of the loaded record, and both are 0 for a new one.
        /// </summary>
        int AllowMVSeries = 0, NodeId, MNNodeId, VNumber, ScrollNumber;
        /// <summary>
        /// check is raised while code fills controls, so the EditValueChanged, TextChanged and
        /// Leave handlers below ignore changes they did not receive from the user.
        /// </summary>
        bool IsClearData = false, IsDateChange, IsDelete = false, IsUpdate = false, check = false;
        bool isValueChanged, IsMemberShipChange;
        string TransId = string.Empty;
        string TransType = "230019";
        /// <summary>
        /// Starting series, replaced by the series the controller returns for the chosen branch and
        /// date whenever it returns one.
        /// </summary>
        string VSeries = "CC";
        CommonController objTC = new CommonController();
        UsersController objUC = new UsersController();
        FeatureController objFC = new FeatureController();
        MemberShipRegistrationController objjMilkCC = new MemberShipRegistrationController();
        PrintDetailsController objPD = new PrintDetailsController();
        DataSet dsMilkData = new DataSet();
        /// <summary>
        /// lstl and lstC are parallel: label i describes control i. GIValidation and the rename
        /// settings depend on both lists keeping the same order and length.
        /// </summary>
        List<LabelControl> lstl = new List<LabelControl>();
        List<Control> lstC = new List<Control>();
        List<LabelControl> lstAddressL = new List<LabelControl>();
        List<Control> lstAddressC = new List<Control>();
        List<LabelControl> lstPersonalL = new List<LabelControl>();
        List<Control> lstPersonalC = new List<Control>();
        List<LabelControl> lstNomineeL = new List<LabelControl>();
        List<Control> lstNomineeC = new List<Control>();
        List<LabelControl> exLst = new List<LabelControl>();
        List<DevExpress.XtraTab.XtraTabPage> tabLst = new List<DevExpress.XtraTab.XtraTabPage>();
        List<ComponentRenameDetailEntity> lstComponentRenameEntity = new List<ComponentRenameDetailEntity>();
        List<ComponentHideStatusDetailEntity> lstTransactionHideColumnsEntity = new List<ComponentHideStatusDetailEntity>();
        List<ComponentReadOnlyStatusDetailsEntity> lstReadOnly = new List<ComponentReadOnlyStatusDetailsEntity>();
        List<ComponentRequiredFieldStatusDetailsEntity> lstRequired = new List<ComponentRequiredFieldStatusDetailsEntity>();
        GeneralHeaderEntity objGeneralHeaderEntity = new GeneralHeaderEntity();
        /// <summary>
        /// Default image folders. A new save replaces them with the controller's paths when feature
        /// 130010 is on.
        /// </summary>
        public string targetPhotoPath = "C:\\Customer";
        public string targetSignaturePath = "C:\\Signature";

        #region Load
        /// <summary>
        /// Header for loading lookup data. Action carries the role id, VNumber is fixed at 101,
        /// UpdateCommment carries today's date as month-day-year, and Branch is empty until a
        /// branch is chosen.
        /// </summary>
        private JObject GetLoadHeader()
        {
            objGeneralHeaderEntity = new GeneralHeaderEntity();
            objGeneralHeaderEntity.Action = FrmLogin.LogInRoleId;
            objGeneralHeaderEntity.UserId = FrmLogin.LogInUserId;
            objGeneralHeaderEntity.TransType = TransType;
            objGeneralHeaderEntity.VSeries = "";
            objGeneralHeaderEntity.VNumber = 101;
            objGeneralHeaderEntity.CompanyId = FrmLogin.CompanyId;
            objGeneralHeaderEntity.UpdateCommment = DateTime.Today.Date.ToString("MM-dd-yyyy");
            objGeneralHeaderEntity.Branch = (lueBranch.EditValue == DBNull.Value || lueBranch.EditValue == null) ? "" : Convert.ToString(lueBranch.EditValue);
            objGeneralHeaderEntity.PostAccount = "";
            JObject oJsonObject = new JObject();
            oJsonObject.Add("Header", JsonConvert.SerializeObject(objGeneralHeaderEntity));
            return oJsonObject;
        }

        private void FrmCustomerCreation_Load(object sender, EventArgs e)
        {
            // The load data set must be fetched before LoadLookUps, which reads fixed table
            // positions from it.
            dsMilkData = objjMilkCC.GetFormLoadMemberShipRegistration(GetLoadHeader());
            LoadLookUps();
            objTC.LoadGender(lueGender);
            objTC.GetUserDateFormat(deDate);
            objTC.GetUserDateFormat(deDOB);
            objTC.GetUserDateFormat(deDateOfBirth);
            objTC.LoadPrintFormatDetails(TransType, tbtnPrint, barManager1, bar1);
            foreach (BarItemLink link in tbtnPrint.ItemLinks)
            {
                link.Item.ItemClick += new ItemClickEventHandler(PrintItems_ItemClick);
            }
            // Feature 100011 decides whether all the second-language boxes and labels are shown.
            bool translate = FrmMainForm.lstFCDEnt.Find(p => p.Id == 100011).Status;
            foreach (Control c in new Control[] { labelControl26, lblCustomer, txtCustomer, lblCname, txtRName, txtAdd1, txtAdd2, txtAdd3, txPin, txtCity, txtDistrict, txtState, txtCountry,
                txtCtPerson, txtM1, txtM2, txtmail, txtTelPhone, dateDOB, txAge, txtCaste, txtSubCaste, txtReligion, txPanNo, txAdharno, txtGender, txtFarmerType, txtNName, deDOBirth, txAge1, txtRltn, txtO1, txtO2 })
            {
                c.Visible = translate;
            }
            // The sub caste lookup is filled and cleared like the others but always hidden, so it
            // stays at "-1" unless filled from a loaded record.
            lueSubCaste.Visible = false;
            lblSubCaste.Visible = false;
            txtSubCaste.Visible = false;
            lstl = new List<LabelControl>() { lblDate, lblBranch, lblCustomerCode, lblMemberShipNo, lblName, lblDirector, lblRemarks };
            lstC = new List<Control>() { deDate, lueBranch, txtCustomerCode, txtMemberShip, pnlName, lueDirector, txtRemarks };
            lstAddressL = new List<LabelControl>() { lblRelationName, lblAddress1, lblAddress2, lblAddress3, lblCity, lblPIN, lblDistrict, lblState, lblCountry, lblContactPerson, lblTelephone, lblMobile1, lblMobile2, lblEmail };
            lstAddressC = new List<Control>() { pnlRelationName, txtAddress1, txtAddress2, txtAddress3, lueCity, txtPIN, lueDistrict, lueState, lueCountry, txtContactPerson, txtTelephone, txtMobile1, txtMobile2, txtEmail };
            lstPersonalL = new List<LabelControl>() { lblAge, lblDOB, lblGender, lblCaste, lblSubCaste, lblReligion, lblAadharNo, lblPANNo, lblFarmerType };
            lstPersonalC = new List<Control>() { txtAge, deDOB, lueGender, lueCaste, lueSubCaste, lueReligion, txtAadharNo, txtPANNo, lueFarmerType };
            lstNomineeL = new List<LabelControl>() { lblNomineeName, lblAge1, lblDateOfBirth, lblRelation, lblOthers1, lblOthers2 };
            lstNomineeC = new List<Control>() { pnlRlName, txtAge1, deDateOfBirth, txtRelation, txtOthers1, txtOthers2 };
            tabLst = new List<DevExpress.XtraTab.XtraTabPage>() { tbAddressDetails, tbPersonalDetails, tabNomineeDetails, tbPropertyDetails };
            // A single series keeps the plain text box. With two or more, every series goes into
            // the lookup and the text box is hidden.
            List<string> lst = objTC.LoadVSeries(VSeries, TransType);
            if (lst.Count > 1)
            {
                AllowMVSeries = 1;
                LUEVSeries.Enabled = true;
                txtVSeries.Visible = false;
                for (int i = 0; i < lst.Count; i++)
                {
                    LUEVSeries.Properties.Items.Add(lst[i]);
                }
            }
            lstComponentRenameEntity = objFC.GetComponentRename(TransType);
            // Applies the user's renamed captions to the general-info labels. A caption containing
            // "*" later marks its field as required in GIValidation.
            objFC.GetUserDeineName(lstl, "GI", lstComponentRenameEntity);
            Clear();
        }

        private void LoadLookUps()
        {
            // Each lookup reads one fixed table position of the load data set, and the positions
            // are not in field order (district 13, state 12). Adding or reordering tables on the
            // service side would bind the wrong lists.
            objTC.loadMasterLookUpEdits(dsMilkData.Tables[9], 1002, lueBranch, TransType, Convert.ToString(lueBranch.EditValue));
            objTC.loadMasterLookUpEdits(dsMilkData.Tables[10], 1303, lueDirector, TransType, Convert.ToString(lueDirector.EditValue));
            objTC.loadMasterLookUpEdits(dsMilkData.Tables[11], 1010, lueCity, TransType, Convert.ToString(lueCity.EditValue));
            objTC.loadMasterLookUpEdits(dsMilkData.Tables[13], 1009, lueDistrict, TransType, Convert.ToString(lueDistrict.EditValue));
            objTC.loadMasterLookUpEdits(dsMilkData.Tables[12], 1008, lueState, TransType, Convert.ToString(lueState.EditValue));
            objTC.loadMasterLookUpEdits(dsMilkData.Tables[20], 1011, lueCountry, TransType, Convert.ToString(lueCountry.EditValue));
            objTC.loadMasterLookUpEdits(dsMilkData.Tables[17], 1306, lueCaste, TransType, Convert.ToString(lueCaste.EditValue));
            objTC.loadMasterLookUpEdits(dsMilkData.Tables[21], 1307, lueSubCaste, TransType, Convert.ToString(lueSubCaste.EditValue));
            objTC.loadMasterLookUpEdits(dsMilkData.Tables[18], 1308, lueReligion, TransType, Convert.ToString(lueReligion.EditValue));
            objTC.loadMasterLookUpEdits(dsMilkData.Tables[16], 1305, lueFarmerType, TransType, Convert.ToString(lueFarmerType.EditValue));
            foreach (LookUpEdit lue in new LookUpEdit[] { lueBranch, lueDirector, lueCity, lueDistrict, lueState, lueCountry, lueCaste, lueSubCaste, lueReligion, lueFarmerType })
            {
                objTC.HideMasterLookUpEditColumns(lue);
            }
        }

        /// <summary>
        /// Reloads the data set and rebinds every lookup. It runs after a new master is created or
        /// members are imported, so the new entries appear.
        /// </summary>
        private void RefreshInfo()
        {
            dsMilkData = objjMilkCC.GetFormLoadMemberShipRegistration(GetLoadHeader());
            LoadLookUps();
        }

        private void FrmCustomerCreation_Shown(object sender, EventArgs e)
        {
            // Focuses the first general-info control that is enabled and visible; hidden or
            // disabled ones are skipped.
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
        /// The salutation and name boxes sit inside panels, so they are added by hand. Only the
        /// panels are in the lists.
        /// </summary>
        private IEnumerable<Control> EntryControls()
        {
            List<Control> all = new List<Control>(lstC);
            all.AddRange(lstAddressC);
            all.AddRange(lstPersonalC);
            all.AddRange(lstNomineeC);
            all.AddRange(new Control[] { txtSal, txtName, txtSal1, txtRelationName, txtSal2, txtNomineeName });
            return all;
        }

        /// <summary>
        /// check stays raised for the whole reset, so the date, branch and membership handlers do
        /// not react to the values set here.
        /// </summary>
        private void Clear()
        {
            check = true;
            SetEnabled(true);
            IsUpdate = false;
            IsDelete = false;
            IsClearData = false;
            TransId = string.Empty;
            NodeId = 0;
            MNNodeId = 0;
            foreach (Control ctrl in EntryControls())
            {
                // "-1" is the key the lookups use for no selection. DateEdit derives from
                // TextEdit, so dates are excluded here and set to today below.
                if (ctrl is LookUpEdit)
                {
                    ((LookUpEdit)ctrl).EditValue = "-1";
                }
                else if (ctrl is TextEdit && !(ctrl is DateEdit))
                {
                    ctrl.Text = string.Empty;
                }
            }
            txtSal.Text = "Mr";
            lueGender.EditValue = lueGender.Properties.GetKeyValueByDisplayText("SELECT");
            deDate.DateTime = DateTime.Today;
            // Runs after the entry date is set to today, so the controller can adjust a date
            // outside the financial year.
            objTC.FinancialYearDateValidation(deDate);
            deDOB.DateTime = DateTime.Today;
            deDateOfBirth.DateTime = DateTime.Today;
            Customer.Image = null;
            Signature.Image = null;
            txtVNumber.Text = string.Empty;
            // A series is looked up only once a real branch is chosen. Otherwise the previous
            // VSeries stays.
            if (lueBranch.EditValue != null && Convert.ToString(lueBranch.EditValue) != "-1")
            {
                string vseries = objTC.RetriveVoucherSeriesDetailsByNew(deDate, lueBranch.EditValue.ToString(), FrmLogin.LogInRoleId, FrmLogin.LogInUserId, TransType);
                if (!string.IsNullOrEmpty(vseries))
                {
                    VSeries = vseries;
                }
            }
            txtVSeries.Text = VSeries;
            LUEVSeries.Text = VSeries;
            // lblMVno shows the current highest number of the series. A new save uses that number
            // plus one.
            lblMVno.Text = objTC.GetMaxNumberDetails(TransType, VSeries).ToString();
            objTC.ViewEditButton2(txtVNumber, tbtnSave, brclear, tbtnPrint, tbtnConfig, tbtnHelp, tbtnRefresh, brmSms, tbtnEdit, "C");
            tbtnDelete.Enabled = true;
            isValueChanged = false;
            IsMemberShipChange = false;
            check = false;
        }

        private void SetEnabled(bool enabled)
        {
            foreach (Control ctrl in EntryControls())
            {
                ctrl.Enabled = enabled;
            }
            Customer.ReadOnly = !enabled;
            Signature.ReadOnly = !enabled;
            LUEVSeries.Enabled = enabled;
        }

        private void ViewMode()
        {
            SetEnabled(false);
            IsDelete = true;
            IsUpdate = true;
            objTC.ViewEditButton2(txtVNumber, tbtnSave, brclear, tbtnPrint, tbtnConfig, tbtnHelp, tbtnRefresh, brmSms, tbtnEdit, "V");
            // Scroll details can be shown only in view mode, and only when feature 130002 or
            // 130023 is on.
            ShowScrolDetails.Visibility = (FrmMainForm.lstFCDEnt.Find(p => p.Id == 130002).Status || FrmMainForm.lstFCDEnt.Find(p => p.Id == 130023).Status) ? BarItemVisibility.Always : BarItemVisibility.Never;
        }

        private void EditMode()
        {
            SetEnabled(true);
            IsDelete = false;
            IsUpdate = true;
            objTC.ViewEditButton2(txtVNumber, tbtnSave, brclear, tbtnPrint, tbtnConfig, tbtnHelp, tbtnRefresh, brmSms, tbtnEdit, "E");
        }

        /// <summary>
        /// Walks lstl and lstC together. Only a visible control whose label text contains "*" is
        /// required. For the name panel, the name text box inside it is tested. A lookup counts as
        /// empty at null, "" or "-1", and any other control when its text is empty. The first empty
        /// field gets a message and focus, and validation stops there.
        /// </summary>
        private bool GIValidation()
        {
            for (int icount = 0; icount < lstl.Count; icount++)
            {
                if (!lstl[icount].Text.Contains("*") || !lstC[icount].Visible)
                {
                    continue;
                }
                Control c = lstC[icount] == pnlName ? (Control)txtName : lstC[icount];
                bool empty = c is LookUpEdit
                    ? (((LookUpEdit)c).EditValue == null || Convert.ToString(((LookUpEdit)c).EditValue) == string.Empty || Convert.ToString(((LookUpEdit)c).EditValue) == "-1")
                    : string.IsNullOrEmpty(c.Text);
                if (empty)
                {
                    XtraMessageBox.Show("Please Enter " + lstl[icount].Text, this.Text);
                    c.Focus();
                    return false;
                }
            }
            return true;
        }

        private bool CheckView()
        {
            // A voucher number and series are both required before asking the service about a
            // record.
            if (string.IsNullOrEmpty(txtVNumber.Text) || string.IsNullOrEmpty(txtVSeries.Text) || txtVNumber.Text.Trim() == string.Empty)
            {
                tbtnSave.Enabled = true;
                XtraMessageBox.Show("Please Enter '" + lblVN.Text, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            // Convert.ToInt32 throws on non-numeric input, and no caller catches it.
            bool ds = objTC.VerifyDataExistOrNot(Convert.ToInt32(txtVNumber.Text), txtVSeries.Text);
            if (!ds)
            {
                XtraMessageBox.Show("Record Not Found", TransType);
                txtVNumber.Text = "";
                txtVNumber.Focus();
                return false;
            }
            // The record must exist and its branch must be assigned to the user. Only then can it
            // be viewed, edited or deleted.
            bool assign = objTC.VerifyBranchDataExistOrNot(Convert.ToInt32(txtVNumber.Text), txtVSeries.Text);
            if (!assign)
            {
                XtraMessageBox.Show("Branch not Assigned to this User ", TransType);
                txtVNumber.Text = "";
                txtVNumber.Focus();
            }
            return assign;
        }
        #endregion

        #region Save / View / Delete
        /// <summary>
        /// Header for save, view and delete. The action code and voucher number come from the
        /// caller, and VSeries is the current series. ManuallyVNumber starts at 0 and SaveInfo may
        /// override it.
        /// </summary>
        private JObject GetHeader(string Action, int vNumber, string Comment)
        {
            objGeneralHeaderEntity = new GeneralHeaderEntity();
            objGeneralHeaderEntity.Action = Action;
            objGeneralHeaderEntity.UserId = FrmLogin.LogInUserId;
            objGeneralHeaderEntity.TransType = TransType;
            objGeneralHeaderEntity.VSeries = VSeries;
            objGeneralHeaderEntity.VNumber = vNumber;
            objGeneralHeaderEntity.CompanyId = FrmLogin.CompanyId;
            objGeneralHeaderEntity.UpdateCommment = Comment;
            objGeneralHeaderEntity.ManuallyVNumber = 0;
            JObject data = new JObject();
            data.Add("Header", JsonConvert.SerializeObject(objGeneralHeaderEntity));
            return data;
        }

        /// <summary>
        /// Maps a lookup with no value, null or DBNull, to the "-1" key the service receives for no
        /// selection.
        /// </summary>
        private string LueValue(LookUpEdit lue)
        {
            return (lue.EditValue == null || lue.EditValue == DBNull.Value) ? "-1" : lue.EditValue.ToString();
        }

        /// <summary>
        /// Validates, confirms, picks the voucher number or update comment, builds every section of
        /// the request and sends it. Returns true only when the service replies "Success". A
        /// declined prompt, a cancelled comment, a failed reply and any exception all return false.
        /// </summary>
        private bool SaveInfo()
        {
            if (!GIValidation())
            {
                return false;
            }
            if (XtraMessageBox.Show("Do you want to save ?", Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return false;
            }
            string comment = string.Empty;
            // A new record re-reads the series for the branch and date, then takes the next
            // number. For example, if the series' max number is 41, VNumber becomes 42. With alert
            // 140001 on, the user may pick another number in FrmVNumber.
            if (!IsUpdate)
            {
                string result = objTC.RetriveVoucherSeriesDetailsByNew(deDate, lueBranch.EditValue.ToString(), FrmLogin.LogInRoleId, FrmLogin.LogInUserId, TransType);
                if (!string.IsNullOrEmpty(result))
                {
                    VSeries = result;
                }
                LUEVSeries.Text = VSeries;
                VNumber = objTC.GetMaxNumberDetails(TransType, VSeries) + 1;
                if (FrmMainForm.lstURAlertDetails.Find(p => p.AlertId == "140001").Status)
                {
                    if (XtraMessageBox.Show("Do you want to Save this Vnumber " + VNumber + " Or with another VNumber  ? ", Text, MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                    {
                        FrmVNumber frmVNumber = new FrmVNumber(VSeries, VNumber);
                        frmVNumber.ShowDialog();
                        VNumber = frmVNumber.NewVNumber;
                    }
                }
            }
            else
            {
                // An update reuses the node keys stored in the Tag properties when the record was
                // loaded, and requires a comment. Cancelling the comment dialog aborts the save.
                NodeId = Convert.ToInt32(txtName.Tag);
                MNNodeId = Convert.ToInt32(txtMemberShip.Tag);
                FrmUpdateComment fcomment = new FrmUpdateComment();
                fcomment.ShowDialog();
                if (!fcomment.Status)
                {
                    return false;
                }
                comment = fcomment.Comment;
            }
            // Set before the request is sent. tbtnSave clears the form only when SaveInfo also
            // returns true.
            IsClearData = true;
            if (FrmMainForm.lstFCDEnt.Find(p => p.Id == 130001).Status && !IsUpdate)
            {
                // With feature 130001 on, a new customer gets its membership number from the
                // service, replacing anything typed.
                txtMemberShip.Text = objjMilkCC.GetMemberNo();
            }
            if (FrmMainForm.lstFCDEnt.Find(p => p.Id == 130010).Status && !IsUpdate)
            {
                targetPhotoPath = objTC.GetCustomerPhotoPath();
                targetSignaturePath = objTC.GetCustomerSignaturePath();
            }
            try
            {
                // An update sends "103" with the loaded voucher number, and a new record sends
                // "101" with 0.
                JObject RequestInput = GetHeader(IsUpdate ? "103" : "101", IsUpdate ? Convert.ToInt32(txtVNumber.Text) : 0, comment);
                if (FrmMainForm.lstURAlertDetails.Find(p => p.AlertId == "140001").Status)
                {
                    objGeneralHeaderEntity.ManuallyVNumber = IsUpdate ? Convert.ToInt32(txtVNumber.Text) : VNumber;
                    // The header was serialized into the JObject as a string. Changing the entity
                    // afterwards has no effect until it is serialized again into the same key.
                    RequestInput["Header"] = JsonConvert.SerializeObject(objGeneralHeaderEntity);
                }
                string branch = LueValue(lueBranch);
                List<C10001_AssignBrachesToMastersEntity> lstAssignBrachesToMasters = new List<C10001_AssignBrachesToMastersEntity>();
                // The customer node and the membership node are both assigned to the chosen
                // branch. Both keys are 0 for a new record.
                lstAssignBrachesToMasters.Add(objjMilkCC.InsertAssignBrachesToMasters(NodeId.ToString(), branch, "1302"));
                lstAssignBrachesToMasters.Add(objjMilkCC.InsertAssignBrachesToMasters(MNNodeId.ToString(), branch, "1312"));
                C10001_GeneralInfoDetailsEntity LstSaveGeneralInfoDetails = objjMilkCC.InsertGeneralInfoDetail(TransId, deDate.DateTime.Date, branch, FrmLogin.ComCurrency, 1m, Convert.ToString(NodeId), "1", string.Empty, txtRemarks.Text, IsUpdate);
                // The loaded node key is sent on update. For a new record the typed membership
                // number goes in that position. The run of zeros and blanks leaves the share
                // fields empty.
                SPC130001_MemberShipDetailsEntity LstSaveMemberShipDetails = objjMilkCC.SPMSRTransactionInsertMemberShipDetails(TransId, deDate.DateTime.Date, 1, txtCustomerCode.Text, IsUpdate ? MNNodeId.ToString() : txtMemberShip.Text, txtSal.Text, NodeId.ToString(), txtName.Text,
                    LueValue(lueDirector), "-1", 0, 0, 0, 0, 0, 0, "", txtMemberShip.Text, string.Empty, IsUpdate);
                C10001_AddressInfoDetailsEntity LstSaveAddressInfoDetails = objjMilkCC.SPMSRTransactionInsertAddInfo(Convert.ToString(NodeId), "1302", txtSal1.Text, txtRelationName.Text, txtAddress1.Text, txtAddress2.Text, txtAddress3.Text, "-1", LueValue(lueCity), txtPIN.Text,
                    LueValue(lueDistrict), LueValue(lueState), LueValue(lueCountry), txtContactPerson.Text, txtTelephone.Text, txtMobile1.Text, txtMobile2.Text, txtEmail.Text, "Perment");
                // An empty age is sent as 0 rather than failing the conversion, and a null gender
                // is sent as 0. A non-numeric age throws and is caught below.
                C10001_PersonalInfoDetailsEntity LstSavePersonalInfoDetails = objjMilkCC.SPMSRTransactionInsertPersonalInfo(Convert.ToString(NodeId), "1302", Convert.ToInt32(txtAge.Text == string.Empty ? "0" : txtAge.Text), deDOB.DateTime.Date, null,
                    Convert.ToInt32(lueGender.EditValue == null ? "0" : lueGender.EditValue.ToString()), "", LueValue(lueCaste), LueValue(lueSubCaste), LueValue(lueReligion), txtAadharNo.Text, txtPANNo.Text, LueValue(lueFarmerType), "-1", "", "",
                    new PictureEdit(), new PictureEdit(), new PictureEdit(), new PictureEdit());
                C13001_NomineeDetailsEntity LstSaveNomineeDetails = objjMilkCC.SPMSRTransactionInsertNomineeDetails(TransId, txtSal2.Text, txtNomineeName.Text, Convert.ToInt32(txtAge1.Text == string.Empty ? "0" : txtAge1.Text), deDateOfBirth.DateTime.Date, txtRelation.Text, txtOthers1.Text, txtOthers2.Text, IsUpdate);
                C10001_ImagesEntity LstSaveImages = new C10001_ImagesEntity();
                // With feature 130010 on, pictures are copied to files named by membership number
                // and the Images entry stays empty. Otherwise the pictures themselves go into the
                // request.
                if (FrmMainForm.lstFCDEnt.Find(p => p.Id == 130010).Status)
                {
                    SaveImageFile(Customer, targetPhotoPath, txtMemberShip.Text);
                    SaveImageFile(Signature, targetSignaturePath, txtMemberShip.Text);
                }
                else
                {
                    LstSaveImages = objjMilkCC.SPMSRTransactionInsertImagesDetails(Convert.ToString(NodeId), "1302", Customer, Signature, IsUpdate);
                }
                List<TranslateTextDetailsEntity> LstSaveTranslateTextDetails = new List<TranslateTextDetailsEntity>();
                // Each row pairs a field with its second-language box. A pair is sent only when
                // the second-language box has text.
                TextEdit[,] translations = { { txtRelationName, txtRName }, { txtAddress1, txtAdd1 }, { txtAddress2, txtAdd2 }, { txtAddress3, txtAdd3 }, { txtContactPerson, txtCtPerson }, { txtNomineeName, txtNName }, { txtRelation, txtRltn }, { txtOthers1, txtO1 }, { txtOthers2, txtO2 }, { txtName, txtCustomer } };
                for (int i = 0; i < translations.GetLength(0); i++)
                {
                    if (!string.IsNullOrEmpty(translations[i, 1].Text))
                    {
                        LstSaveTranslateTextDetails.Add(objjMilkCC.SPMSRTransactionIorUSettingsDisplayValues(translations[i, 0].Text, translations[i, 1].Text));
                    }
                }
                RequestInput.Add("GeneralInfoDetails", JsonConvert.SerializeObject(LstSaveGeneralInfoDetails));
                RequestInput.Add("MemberShipDetails", JsonConvert.SerializeObject(LstSaveMemberShipDetails));
                RequestInput.Add("AddressInfoDetails", JsonConvert.SerializeObject(LstSaveAddressInfoDetails));
                RequestInput.Add("PersonalInfoDetails", JsonConvert.SerializeObject(LstSavePersonalInfoDetails));
                RequestInput.Add("Images", JsonConvert.SerializeObject(LstSaveImages));
                // The sections a customer does not use are still sent, empty, so the request keeps
                // the full membership registration shape.
                RequestInput.Add("CustomerPropertyDetails", JsonConvert.SerializeObject(new List<C13001_CustomerPropertyDetailsEntity>()));
                RequestInput.Add("AccountBankDetails", JsonConvert.SerializeObject(new List<SPC10001_AccountBankDetailsEntity>()));
                RequestInput.Add("NomineeDetails", JsonConvert.SerializeObject(LstSaveNomineeDetails));
                RequestInput.Add("SharesLedgerDetails", JsonConvert.SerializeObject(new C13001_SharesLedgerDetailsEntity()));
                RequestInput.Add("LedgerDetails", JsonConvert.SerializeObject(new List<C10001_LedgerDetailsEntity>()));
                RequestInput.Add("AccountLedgerDetails", JsonConvert.SerializeObject(new List<C13001_AccountLedgerDetailsEntity>()));
                RequestInput.Add("ScrollDetails", JsonConvert.SerializeObject(new List<C13001_ScrollDetailsEntity>()));
                RequestInput.Add("TranslateTextDetails", JsonConvert.SerializeObject(LstSaveTranslateTextDetails));
                RequestInput.Add("AssignBrachesToMasters", JsonConvert.SerializeObject(lstAssignBrachesToMasters));
                if (objjMilkCC.InsertMemberShipRegistration(RequestInput) == "Success")
                {
                    // Reloads the cached master details after a successful save, so other forms
                    // see the new or changed customer.
                    FrmMainForm.lstMDEnt = objUC.GetAllMasterDetails(objUC.GetMainMenuDetails(FrmLogin.LogInRoleId).Tables[0]);
                    // An update reports the loaded voucher number, and a new record reports the
                    // computed VNumber.
                    XtraMessageBox.Show((IsUpdate ? "Updated" : "Saved") + " with Voucher Number " + txtVSeries.Text + " " + (IsUpdate ? txtVNumber.Text : VNumber.ToString()), Text);
                    return true;
                }
                XtraMessageBox.Show("Data not saved", Text);
                return false;
            }
            catch (Exception)
            {
                XtraMessageBox.Show("Invalid Data,Check Once", Text);
                return false;
            }
        }

        /// <summary>
        /// Copies the picture loaded in the editor to the image folder under the membership
        /// number, as FrmMemberShipRegistration keeps photos and signatures as files.
        /// </summary>
        private void SaveImageFile(PictureEdit pe, string targetPath, string Code)
        {
            // Files are written only for a new record with a picture loaded. An update leaves the
            // existing files as they are.
            if (IsUpdate || pe.Image == null)
            {
                return;
            }
            try
            {
                // The file the picture was loaded from is copied, overwriting any file of the same
                // name. Any failure is ignored and the save continues.
                string source = pe.GetLoadedImageLocation();
                if (!System.IO.Directory.Exists(targetPath))
                {
                    System.IO.Directory.CreateDirectory(targetPath);
                }
                System.IO.File.Copy(source, System.IO.Path.Combine(targetPath, Code + ".jpg"), true);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Loads the record for the typed voucher number into the form. Returns false only when an
        /// exception is thrown, for example a non-numeric voucher number.
        /// </summary>
        private bool GetViewData()
        {
            try
            {
                // These editors are never shown. They only receive the fields the shared retrieve
                // methods fill that this form has no control for.
                TextEdit txtPreParedBy = new TextEdit(), txtShares = new TextEdit();
                LookUpEdit lueOther = new LookUpEdit();
                DateEdit deOther = new DateEdit();
                if (AllowMVSeries == 1)
                {
                    LUEVSeries.Text = txtVSeries.Text;
                }
                // The view request uses action "102". The tables are read by fixed position: 0
                // general, 1 membership, 2 address, 3 personal, 4 images, 7 nominee and 8 scroll.
                DataSet ds = objjMilkCC.GetMemberShipRegistration(GetHeader("102", Convert.ToInt32(txtVNumber.Text), ""));
                if (ds.Tables.Count > 0)
                {
                    TransId = Convert.ToString(ds.Tables[0].Rows[0]["TransId"]);
                    objjMilkCC.RetriveTransactionGeneralInfo(TransId, ds.Tables[0], deDate, lueBranch, lueOther, txtPreParedBy, lueOther, lueOther, txtPreParedBy, txtRemarks, IsUpdate);
                    objjMilkCC.SPMSRTransactionRetriveMemberShipDetails(TransId, ds.Tables[1], deOther, lueOther, txtCustomerCode, txtMemberShip, txtSal, txtName, lueDirector, lueOther, txtShares, txtShares, txtShares, txtShares, txtShares, txtShares, txtShares);
                    // These calls use txtName.Tag as the node key, so they run after the
                    // membership details have been retrieved into txtName.
                    objjMilkCC.SPMSRTransactionRetriveAddInfo(txtName.Tag.ToString(), ds.Tables[2], "1302", txtSal1, txtRelationName, txtAddress1, txtAddress2, txtAddress3, lueOther, lueCity, txtPIN, lueDistrict, lueState, lueCountry, txtContactPerson, txtTelephone, txtMobile1, txtMobile2, txtEmail);
                    objjMilkCC.SPMSRTransactionRetrivePersonalInfo(txtName.Tag.ToString(), ds.Tables[3], "1302", txtAge, deDOB, deOther, lueGender, lueOther, lueCaste, lueSubCaste, lueReligion, txtAadharNo, txtPANNo, lueFarmerType, lueOther, txtShares, txtShares, new PictureEdit(), new PictureEdit(), new PictureEdit(), new PictureEdit());
                    ScrollNumber = Convert.ToInt32(objjMilkCC.RetriveScrollDetails(ds.Tables[8]));
                    objjMilkCC.SPMSRTransactionRetriveNomineeDetails(TransId, ds.Tables[7], txtSal2, txtNomineeName, txtAge1, deDateOfBirth, txtRelation, txtOthers1, txtOthers2);
                    if (FrmMainForm.lstFCDEnt.Find(p => p.Id == 130010).Status)
                    {
                        try
                        {
                            Customer.Image = null;
                            Signature.Image = null;
                            // Photo and signature files are looked up by membership number. A
                            // missing file leaves the picture empty and is not reported.
                            Customer.Image = Image.FromFile(objTC.GetCustomerPhotoPath() + txtMemberShip.Text + ".jpg");
                            Signature.Image = Image.FromFile(objTC.GetCustomerSignaturePath() + txtMemberShip.Text + ".jpg");
                        }
                        catch (Exception)
                        {
                        }
                    }
                    else
                    {
                        objjMilkCC.SPMSRTransactionRetriveImagesDetails(txtName.Tag.ToString(), ds.Tables[4], Customer, Signature);
                    }
                }
                isValueChanged = false;
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }

        private void txtVNumber_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtVNumber.Text) || !CheckView())
            {
                return;
            }
            // check is held up while the record loads, so the change handlers do not mark the
            // loaded values as user edits.
            check = true;
            if (GetViewData())
            {
                ViewMode();
            }
            check = false;
        }

        private void txtVNumber_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                txtVNumber_Leave(txtVNumber, e);
            }
        }

        /// <summary>
        /// Picking a series makes it the current VSeries and shows that series' highest number.
        /// </summary>
        private void LUEVSeries_EditValueChanged(object sender, EventArgs e)
        {
            txtVSeries.Text = LUEVSeries.Text;
            VSeries = txtVSeries.Text;
            lblMVno.Text = objTC.GetMaxNumberDetails(TransType, VSeries).ToString();
        }

        private void tbtnSave_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The form is cleared only after a save the service accepted.
            if (SaveInfo() && IsClearData)
            {
                Clear();
            }
        }

        private void brclear_ItemClick(object sender, ItemClickEventArgs e)
        {
            Clear();
        }

        private void tbtnRefresh_ItemClick(object sender, ItemClickEventArgs e)
        {
            RefreshInfo();
        }

        private void tbtnEdit_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The edit rights check runs first. The user is then asked before editing a customer
            // whose membership number checkMemberAlreadyAssigned reports as taken, and that path
            // skips CheckView.
            if (!objUC.GetEditStatusForms(TransType))
            {
                XtraMessageBox.Show("No Rights to Edit", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (!objjMilkCC.checkMemberAlreadyAssigned(txtMemberShip.Text))
            {
                if (XtraMessageBox.Show("Membership Already Assigned, Do You Want To Edit the Data  ?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    EditMode();
                    check = false;
                }
                return;
            }
            if (CheckView())
            {
                EditMode();
                check = false;
            }
        }

        private void tbtnDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!objUC.GetDeleteStatusForms(TransType))
            {
                XtraMessageBox.Show("No Rights to Delete", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Checks run in this order: rights, date lock on the entry date, existence and branch,
            // membership in use, then confirmation and comment. Any failure stops the delete.
            if (!objTC.GetDateLock(deDate.DateTime.Date, FrmLogin.LogInRoleId, TransType) || !CheckView())
            {
                return;
            }
            if (!objjMilkCC.checkMemberAlreadyAssigned(txtMemberShip.Text))
            {
                XtraMessageBox.Show("Membership Already Assigned, Can't Delete", this.Text);
                return;
            }
            if (XtraMessageBox.Show("Do you want to Delete ?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }
            FrmUpdateComment fcomment = new FrmUpdateComment();
            fcomment.ShowDialog();
            if (!fcomment.Status)
            {
                return;
            }
            // The delete goes through the retrieve call with action "104" and the delete comment.
            // Its result is not read.
            objjMilkCC.GetMemberShipRegistration(GetHeader("104", Convert.ToInt32(txtVNumber.Text), fcomment.Comment));
            XtraMessageBox.Show("  Data " + txtVSeries.Text + " " + txtVNumber.Text + " is  deleted", this.Text);
            Clear();
        }

        private void tbtnReport_ItemClick(object sender, ItemClickEventArgs e)
        {
            FrmMainForm.objFrmReportViewer = new FrmReportViewer("332005", "Customer Ledger Report");
            FrmMainForm.objFrmReportViewer.Text = "Customer Ledger Report";
            FrmMainForm.objFrmReportViewer.MdiParent = FrmLogin.objFrmMainForm;
            FrmMainForm.objFrmReportViewer.Show();
        }

        private void PrintItems_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Each print item's Tag names the print format to use for the shown voucher.
            objPD.GetPrintDetails(TransType, e.Item.Tag.ToString(), txtVSeries.Text, txtVNumber.Text);
        }
        #endregion

        #region Toolbar items
        private void btnConfigSettings_ItemClick(object sender, ItemClickEventArgs e)
        {
            // After the settings dialog closes, the renamed captions are read again, so a newly
            // added "*" takes effect in the next validation.
            FrmConfigureSettings frm = new FrmConfigureSettings(TransType, lstl, "GI", lstAddressL, "Address", lstPersonalL, "Personal", tabLst, xtraTabControl1.Name,
                lstNomineeL, "Nominee", exLst, string.Empty, lstComponentRenameEntity, lstTransactionHideColumnsEntity, lstReadOnly, lstRequired);
            frm.ShowDialog();
            lstComponentRenameEntity = objFC.GetComponentRename(TransType);
            objFC.GetUserDeineName(lstl, "GI", lstComponentRenameEntity);
        }

        private void btmnCreateOrModifySMS_ItemClick(object sender, ItemClickEventArgs e)
        {
            FrmCreateSMSType frmSmsType = new FrmCreateSMSType(TransType, true);
            frmSmsType.ShowDialog();
        }

        private void ImportMembers(string TabName)
        {
            // The tab name chooses which part of the members the import dialog handles. Master
            // data and lookups are reloaded only when the import reports success.
            FrmImportMasterProperties frm = new FrmImportMasterProperties(TransType, "1302", TabName);
            frm.ShowDialog();
            if (frm.Status)
            {
                FrmMainForm.lstMDEnt = objUC.GetAllMasterDetails(objUC.GetMainMenuDetails(FrmLogin.LogInRoleId).Tables[0]);
                RefreshInfo();
            }
        }

        private void btnImport_ItemClick(object sender, ItemClickEventArgs e)
        {
            ImportMembers("tpGeneral");
        }

        private void btnImportMember_ItemClick(object sender, ItemClickEventArgs e)
        {
            ImportMembers("Member Details");
        }

        private void btnImportMemberAddress_ItemClick(object sender, ItemClickEventArgs e)
        {
            ImportMembers("tbAddressInfo");
        }

        private void FocusFirst(List<Control> lst)
        {
            foreach (Control c in lst)
            {
                if (c.Enabled && c.Visible)
                {
                    c.Focus();
                    return;
                }
            }
        }

        private void btnGeneralInfo_ItemClick(object sender, ItemClickEventArgs e)
        {
            FocusFirst(lstC);
        }

        private void btnAddressDetails_ItemClick(object sender, ItemClickEventArgs e)
        {
            xtraTabControl1.SelectedTabPage = tbAddressDetails;
            FocusFirst(lstAddressC);
        }

        private void btnPersonalDetails_ItemClick(object sender, ItemClickEventArgs e)
        {
            xtraTabControl1.SelectedTabPage = tbPersonalDetails;
            FocusFirst(lstPersonalC);
        }

        private void btnNomineeDetails_ItemClick(object sender, ItemClickEventArgs e)
        {
            xtraTabControl1.SelectedTabPage = tabNomineeDetails;
            FocusFirst(lstNomineeC);
        }

        private void btnPropertyDetails_ItemClick(object sender, ItemClickEventArgs e)
        {
            xtraTabControl1.SelectedTabPage = tbPropertyDetails;
        }

        private void barButtonItem2_ItemClick(object sender, ItemClickEventArgs e)
        {
            FrmUpdateDirectors fud = new FrmUpdateDirectors();
            fud.Show();
        }
        #endregion

        #region General info
        /// <summary>
        /// Only a user's change marks the date as changed. Dates set while check is raised do not.
        /// </summary>
        private void deDate_EditValueChanged(object sender, EventArgs e)
        {
            if (!check)
            {
                IsDateChange = true;
            }
        }

        private void deDate_Leave(object sender, EventArgs e)
        {
            // Validation runs once per user change, on leaving the field.
            if (check || !IsDateChange)
            {
                return;
            }
            IsDateChange = false;
            // The date must lie within the login's start and end dates and pass the date lock.
            // Otherwise it is reset and focus returns.
            if (deDate.DateTime.Date < FrmLogin.StartDate.Date || deDate.DateTime.Date > FrmLogin.EndDate.Date || !objTC.GetDateLock(deDate.DateTime.Date, FrmLogin.LogInRoleId, TransType))
            {
                XtraMessageBox.Show("Please Enter Valid Date", TransType);
                objTC.FinancialYearDateValidation(deDate);
                deDate.Focus();
                return;
            }
            // The voucher series depends on the date, so a valid new date re-reads the series
            // through the branch handler.
            lueBranch_EditValueChanged(lueBranch, e);
        }

        private void lueBranch_EditValueChanged(object sender, EventArgs e)
        {
            // Ignored during a programmatic fill, or when no branch is chosen ("-1").
            if (check || lueBranch.EditValue == null || Convert.ToString(lueBranch.EditValue) == "-1")
            {
                return;
            }
            string vseries = objTC.RetriveVoucherSeriesDetailsByNew(deDate, lueBranch.EditValue.ToString(), FrmLogin.LogInRoleId, FrmLogin.LogInUserId, TransType);
            if (!string.IsNullOrEmpty(vseries))
            {
                VSeries = vseries;
            }
            txtVSeries.Text = VSeries;
            LUEVSeries.Text = VSeries;
        }

        private void lueBranch_KeyDown(object sender, KeyEventArgs e)
        {
            lueDirector_KeyDown(sender, e);
        }

        private void lueDirector_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+N opens a new master of the type in the lookup's Tag. Afterwards all lookups
            // are reloaded so the new entry can be picked.
            if (e.KeyData == (Keys.N | Keys.Control))
            {
                FrmNewMaster objFmaster = new FrmNewMaster(Convert.ToString(((LookUpEdit)sender).Tag));
                objFmaster.ShowDialog();
                RefreshInfo();
            }
        }

        private void lueDirector_EditValueChanged(object sender, EventArgs e)
        {
            labelControl27.Visible = FrmMainForm.lstFCDEnt.Find(p => p.Id == 100011).Status;
            if (labelControl27.Visible)
            {
                string s = lueDirector.Properties.GetDisplayText(lueDirector.EditValue);
                // The placeholder "SELECT" gives an empty caption. Any other director name is
                // shown translated into the language from feature 100011's default value.
                labelControl27.Text = s != "SELECT" ? new Translator().Translate(s, FrmMainForm.lstFCDEnt.Find(p => p.Id == 100011).DefaultValue) : "";
            }
        }

        private void lueDirector_Leave(object sender, EventArgs e)
        {
            if (Convert.ToString(lueDirector.EditValue) == "-1" || lueDirector.EditValue == null)
            {
                labelControl27.Text = "";
            }
        }

        private void txtCustomerCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Every key press marks the code as changed, but only letters, digits and control keys
            // reach the box.
            isValueChanged = true;
            if (!char.IsControl(e.KeyChar) && !char.IsLetterOrDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        private void txtCustomerCode_Leave(object sender, EventArgs e)
        {
            if (!check && isValueChanged)
            {
                // The uniqueness check runs once per user change. A taken code is cleared.
                if (objjMilkCC.ToVerifyMemberNoExisitsorNotNew(txtCustomerCode.Text))
                {
                    XtraMessageBox.Show("Already Customer Code Existed", lblCaption.Text);
                    txtCustomerCode.Text = string.Empty;
                }
                isValueChanged = false;
            }
        }

        private void txtMemberShip_EditValueChanged(object sender, EventArgs e)
        {
            if (!check)
            {
                IsMemberShipChange = true;
            }
        }

        private void txtMemberShip_TextChanged(object sender, EventArgs e)
        {
            if (!check)
            {
                IsMemberShipChange = true;
            }
        }

        private void txtMemberShip_Leave(object sender, EventArgs e)
        {
            // Only a new record with a typed membership number is checked. A number reported as
            // assigned is cleared and focus returns.
            if (!check && IsMemberShipChange && !IsUpdate && txtMemberShip.Text != string.Empty)
            {
                if (!objjMilkCC.checkMemberAlreadyAssigned(txtMemberShip.Text))
                {
                    XtraMessageBox.Show("Membership Already Assigned", lblCaption.Text);
                    txtMemberShip.Text = string.Empty;
                    txtMemberShip.Focus();
                }
            }
            IsMemberShipChange = false;
        }

        private void txtRemarks_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The key is not cancelled, so this only warns once the text passes 100 characters.
            if (txtRemarks.Text.Length > 100)
            {
                XtraMessageBox.Show("Maximum Limit Reached");
                txtRemarks.Focus();
            }
        }

        private void Customer_DoubleClick(object sender, EventArgs e)
        {
            // Pictures can be loaded only while the form is editable, because SetEnabled makes
            // them read-only in view mode.
            if (!Customer.ReadOnly)
            {
                Customer.LoadImage();
            }
        }

        private void Signature_DoubleClick(object sender, EventArgs e)
        {
            if (!Signature.ReadOnly)
            {
                Signature.LoadImage();
            }
        }
        #endregion

        #region Address / Personal / Nominee (the translated-text boxes follow their fields)
        /// <summary>
        /// The source text is copied first. RetriveTanslateText may then replace it with a
        /// translation.
        /// </summary>
        private void Translate(TextEdit source, TextEdit target)
        {
            target.Text = source.Text;
            objTC.RetriveTanslateText(source.Text, target);
        }

        private void TranslateLookUp(LookUpEdit lue, TextEdit target)
        {
            string s = lue.Properties.GetDisplayText(lue.EditValue);
            // The "SELECT" placeholder empties the second-language box instead of translating it.
            if (s != "SELECT")
            {
                target.Text = s;
                objTC.RetriveTanslateText(s, target);
            }
            else
            {
                target.Text = "";
            }
        }

        private void txtRelationName_EditValueChanged(object sender, EventArgs e) { Translate(txtRelationName, txtRName); }
        private void txtContactPerson_EditValueChanged(object sender, EventArgs e) { Translate(txtContactPerson, txtCtPerson); }
        private void txtAddress1_EditValueChanged(object sender, EventArgs e) { Translate(txtAddress1, txtAdd1); }
        private void txtAddress2_EditValueChanged(object sender, EventArgs e) { Translate(txtAddress2, txtAdd2); }
        private void txtAddress3_EditValueChanged(object sender, EventArgs e) { Translate(txtAddress3, txtAdd3); }
        private void txtTelephone_EditValueChanged(object sender, EventArgs e) { Translate(txtTelephone, txtTelPhone); }
        private void txtMobile1_EditValueChanged(object sender, EventArgs e) { Translate(txtMobile1, txtM1); }
        private void txtMobile2_EditValueChanged(object sender, EventArgs e) { Translate(txtMobile2, txtM2); }
        private void txtEmail_EditValueChanged(object sender, EventArgs e) { Translate(txtEmail, txtmail); }
        private void txtNomineeName_EditValueChanged(object sender, EventArgs e) { Translate(txtNomineeName, txtNName); }
        private void txtRelation_EditValueChanged(object sender, EventArgs e) { Translate(txtRelation, txtRltn); }
        private void txtOthers1_EditValueChanged(object sender, EventArgs e) { Translate(txtOthers1, txtO1); }
        private void txtOthers2_EditValueChanged(object sender, EventArgs e) { Translate(txtOthers2, txtO2); }
        private void lueCity_EditValueChanged(object sender, EventArgs e) { TranslateLookUp(lueCity, txtCity); }
        private void lueDistrict_EditValueChanged(object sender, EventArgs e) { TranslateLookUp(lueDistrict, txtDistrict); }
        private void lueState_EditValueChanged(object sender, EventArgs e) { TranslateLookUp(lueState, txtState); }
        private void lueCountry_EditValueChanged(object sender, EventArgs e) { TranslateLookUp(lueCountry, txtCountry); }
        private void lueCaste_EditValueChanged(object sender, EventArgs e) { TranslateLookUp(lueCaste, txtCaste); }
        private void lueReligion_EditValueChanged(object sender, EventArgs e) { TranslateLookUp(lueReligion, txtReligion); }
        private void lueFarmerType_EditValueChanged(object sender, EventArgs e) { TranslateLookUp(lueFarmerType, txtFarmerType); }
        private void lueGender_EditValueChanged(object sender, EventArgs e) { TranslateLookUp(lueGender, txtGender); }

        private void txtPIN_EditValueChanged(object sender, EventArgs e)
        {
            Translate(txtPIN, txPin);
            // Warns once the PIN passes 6 characters, but does not trim or block the input.
            if (txtPIN.Text.Length > 6)
            {
                XtraMessageBox.Show("PIN No Should be 6 Digits");
            }
        }

        private void txtEmail_Leave(object sender, EventArgs e)
        {
            // Moves from e-mail to its second-language box when those boxes are shown. Otherwise
            // focus goes to the next section's salutation.
            if (FrmMainForm.lstFCDEnt.Find(p => p.Id == 100011).Status)
            { txtmail.Focus(); }
            else { txtSal1.Focus(); }
        }

        private void txtAadharNo_EditValueChanged(object sender, EventArgs e)
        {
            Translate(txtAadharNo, txAdharno);
            // Warns and refocuses past 12 characters. The text is kept.
            if (txtAadharNo.Text.Length > 12)
            {
                XtraMessageBox.Show("Aadhar No should be 12 Digits");
                txtAadharNo.Focus();
            }
        }

        private void txtPANNo_EditValueChanged(object sender, EventArgs e)
        {
            Translate(txtPANNo, txPanNo);
            if (txtPANNo.Text.Length > 10)
            {
                XtraMessageBox.Show("PAN No should be 10 Characters");
                txtPANNo.Focus();
            }
        }

        private void txtPANNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only letters, digits and control keys can be typed. The text is upper-cased on
            // leaving the field.
            if (!char.IsControl(e.KeyChar) && !char.IsLetterOrDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        private void txtPANNo_Leave(object sender, EventArgs e)
        {
            txtPANNo.Text = txtPANNo.Text.ToUpper();
        }

        private void deDOB_Leave(object sender, EventArgs e)
        {
            // A birth date after the entry date is reset to the entry date.
            if (deDOB.DateTime.Date > deDate.DateTime.Date)
            {
                XtraMessageBox.Show("Please Enter Valid DOB");
                deDOB.EditValue = deDate.DateTime;
            }
        }

        private void deDateOfBirth_Leave(object sender, EventArgs e)
        {
            if (deDateOfBirth.DateTime.Date > deDate.DateTime.Date)
            {
                XtraMessageBox.Show("Please Enter Valid Nominee DOB");
                deDateOfBirth.EditValue = deDate.DateTime;
            }
        }

        private void txtAge1_EditValueChanged(object sender, EventArgs e)
        {
            // Age is copied unchanged into the second-language box, with no translation call.
            txAge1.Text = txtAge1.Text;
        }

        private void txtOthers2_Leave(object sender, EventArgs e)
        {
            // Same focus chaining as after e-mail: on to the second-language box when shown,
            // otherwise back to the nominee name.
            if (FrmMainForm.lstFCDEnt.Find(p => p.Id == 100011).Status)
            { txtO2.Focus(); }
            else { txtNomineeName.Focus(); }
        }
        #endregion
    }
}
