/*
 * Loads and prepares the membership registration form when it is constructed. The constructor
 * fills a header entity from the login session and wraps it in a JSON object. The membership
 * controller turns that object into a DataSet, and individual tables from it, picked by index,
 * populate the lookup editors. Feature flags in FrmMainForm.lstFCDEnt and the login sub-module
 * then decide which labels, secondary fields and tabs are shown. The fields hold the controllers,
 * grid columns, repository editors, context menus and save entities that the rest of the class
 * shares.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Entities;
using Newtonsoft.Json.Linq;
using System.Data;
using Newtonsoft.Json;
using System.Collections.Generic;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraTab;
using DevExpress.XtraBars;
using System.Net.Http;
using TestWebApi.Controllers;
using System.Transactions;

namespace BRAROLIO
{
    public partial class FrmMemberShipRegistration : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Public flag that callers can read or set; nothing in the constructor assigns it, so it
        /// starts as false.
        /// </summary>
        public bool Status { get; set; }
        /// <summary>
        /// Integer state for voucher series, node, scroll and voucher numbers; all start at zero
        /// except AllowMVSeries, which is set to zero explicitly.
        /// </summary>
        int AllowMVSeries = 0, NodeId, ScrollNumber, VNumber, MNNodeId;
        /// <summary>
        /// Mode flags for city change, clearing, date change, delete and update; they all start
        /// false when the form is constructed.
        /// </summary>
        bool IsCityChange = false, IsClearData = false, IsDateChange, IsDelete = false, IsUpdate = false, check = false;
        bool ConditionalEdit, isValueChanged, DOBChange, NomineDOBChange, _Indirect;
        /// <summary>
        /// Customer and membership number strings start empty rather than null, so they can be
        /// compared or concatenated without null checks.
        /// </summary>
        string MemCustomer = string.Empty, MemberNo = string.Empty, MembershipNo = string.Empty;
        DataTable dt1;


        #region Global Variables

        string TransId = string.Empty;
        /// <summary>
        /// Transaction type code that is copied into the header entity and passed to every
        /// loadMasterLookUpEdits call below.
        /// </summary>
        string TransType = "230001";
        string strColumnName=string.Empty;

        /// <summary>
        /// Series text kept on the form; the header built in the constructor sends an empty VSeries
        /// instead of this value.
        /// </summary>
        string VSeries = "MSR";
        CommonController objTC = new CommonController();
        /// <summary>
        /// Holds the form-load tables; the constructor replaces this instance with the controller's
        /// result, so the field initializer only matters if the constructor fails before that
        /// point.
        /// </summary>
        DataSet dsMilkData = new DataSet();
        DataSet dsMilkData1 = new DataSet();
        MemberShipRegistrationController objjMilkCC = new MemberShipRegistrationController();

        #region ControllStoringList
        /// <summary>
        /// Label and control lists come in pairs, one pair for each section: general, share,
        /// address, personal and nominee.
        /// </summary>
        List<LabelControl> lstl = new List<LabelControl>();
        List<System.Windows.Forms.Control> lstC = new List<System.Windows.Forms.Control>();

        List<LabelControl> Sharelstl = new List<LabelControl>();
        List<System.Windows.Forms.Control> SharelstC = new List<System.Windows.Forms.Control>();

        List<LabelControl> lstAddressL = new List<LabelControl>();
        List<System.Windows.Forms.Control> lstAddressC = new List<System.Windows.Forms.Control> ();

        List<LabelControl> lstPersonalL = new List<LabelControl>();
        List<System.Windows.Forms.Control> lstPersonalC = new List<System.Windows.Forms.Control> ();

        List<LabelControl> lstNomineeL = new List<LabelControl>();
        List<System.Windows.Forms.Control> lstNomineeC = new List<System.Windows.Forms.Control> ();
        

        #endregion ControllStoringList

        #region PropertyDetails
        /// <summary>
        /// Column objects for the property details grid are created once per form instance and
        /// reused by the grid setup.
        /// </summary>
        List<GridColumn> objCol = new List<GridColumn>();
        List<GridColumn> objCol1 = new List<GridColumn>();
        GridColumn SurveyNo = new GridColumn();
        GridColumn NoOfAcers = new GridColumn();
        GridColumn Others1 = new GridColumn();
        GridColumn Others2 = new GridColumn();
        GridColumn Others3 = new GridColumn();
        GridColumn rowidcol = new GridColumn();
        GridColumn VillageName = new GridColumn();
        GridColumn PassbooknoCol = new GridColumn();
        GridColumn EastCol = new GridColumn();
        GridColumn WestCol = new GridColumn();
        GridColumn NorthCol = new GridColumn();
        GridColumn SouthCol = new GridColumn();
        PrintDetailsController objPD = new PrintDetailsController();
        #endregion PropertyDetails

        #region GridTextEdit
     /// <summary>
     /// Repository editors for the property grid columns; VillageName uses a lookup editor, while
     /// every other column uses a plain text editor.
     /// </summary>
     RepositoryItemTextEdit repSurveyNo = new RepositoryItemTextEdit();
     RepositoryItemTextEdit repNoOfAcers = new RepositoryItemTextEdit();
     RepositoryItemTextEdit repOthers1 = new RepositoryItemTextEdit();
     RepositoryItemTextEdit repOthers2 = new RepositoryItemTextEdit();
     RepositoryItemTextEdit repOthers3 = new RepositoryItemTextEdit();
     RepositoryItemLookUpEdit repVillageName = new RepositoryItemLookUpEdit();
     RepositoryItemTextEdit repPassbooknoCol = new RepositoryItemTextEdit();
     RepositoryItemTextEdit repEastCol = new RepositoryItemTextEdit();
     RepositoryItemTextEdit repWestCol = new RepositoryItemTextEdit();
     RepositoryItemTextEdit repNorthCol = new RepositoryItemTextEdit();
     RepositoryItemTextEdit repSouthCol = new RepositoryItemTextEdit();
        #endregion GridTextEdit

        #region RightClick

        /// <summary>
        /// Separate context menus for the general right-click, rename and hide-tab actions.
        /// </summary>
        ContextMenu contextMenu = new ContextMenu();

        ContextMenu renameContMenu = new ContextMenu();

        ContextMenu HideTabContMenu = new ContextMenu();

        /// <summary>
        /// Helper forms are created eagerly with this form, so each registration form owns its own
        /// rename, new-master and feature-configuration instances.
        /// </summary>
        FrmRename ren = new FrmRename();

        FrmNewMaster newMst = new FrmNewMaster();

        FrmFeatureConfiguration FCObj = new FrmFeatureConfiguration();

        /// <summary>
        /// Lists of per-component rename, hide, read-only and required settings; they start empty.
        /// </summary>
        List<ComponentRenameDetailEntity> lstComponentRenameEntity = new List<ComponentRenameDetailEntity> ();

        List<ComponentHideStatusDetailEntity> lstTransactionHideColumnsEntity = new List<ComponentHideStatusDetailEntity> ();
        List<ComponentReadOnlyStatusDetailsEntity> lstReadOnly = new List<ComponentReadOnlyStatusDetailsEntity> ();
        List<ComponentRequiredFieldStatusDetailsEntity> lstRequired = new List<ComponentRequiredFieldStatusDetailsEntity> ();
        String MasterMenuId = String.Empty;


        #endregion RightClick

        string LogInUserId = string.Empty;

        C10001_LedgerDetailsEntity objledger = new C10001_LedgerDetailsEntity();
        C13001_AccountLedgerDetailsEntity objEnt=new C13001_AccountLedgerDetailsEntity();
        MasterController objWAPIMC = new MasterController();


        #region LabelChanges
        List<LabelControl> exLst = new List<LabelControl>();
        List<LabelControl> exLst1 = new List<LabelControl>();

        #endregion LabelChanges

        #region TabChanges
        List<XtraTabPage> tabLst = new List<XtraTabPage>();
        #endregion TabChanges

        LabelControl LblName = new LabelControl();

        Translator translator = new Translator();
        TextEdit txtTTT = new TextEdit();

        #region ImagesUpload

        string PhotoFileName = string.Empty;
        string SignatureFileName = string.Empty;
        /// <summary>
        /// Public destination folders for copied photo and signature files, so a caller can change
        /// them after construction.
        /// </summary>
        public string targetPhotoPath = "C:\\Customer";
        public string targetSignaturePath = "C:\\Signature";
        string PhotosourcePath = @"";
        string SignaturesourcePath = @"";

        #endregion ImagesUpload

        #region Entities

        /// <summary>
        /// Entities that collect the form's sections before saving; the header entity is replaced
        /// again in the constructor.
        /// </summary>
        GeneralHeaderEntity objGeneralHeaderEntity = new GeneralHeaderEntity();
        C10001_GeneralInfoDetailsEntity LstSaveGeneralInfoDetails = new C10001_GeneralInfoDetailsEntity();
        SPC130001_MemberShipDetailsEntity LstSaveMemberShipDetails = new SPC130001_MemberShipDetailsEntity();
        C10001_AddressInfoDetailsEntity LstSaveAddressInfoDetails = new C10001_AddressInfoDetailsEntity();
        C13001_NomineeDetailsEntity LstSaveNomineeDetails = new C13001_NomineeDetailsEntity();
        C10001_PersonalInfoDetailsEntity LstSavePersonalInfoDetails = new C10001_PersonalInfoDetailsEntity();
        SPMasterInfoDetailEntity LstSaveMasterInfoDetails = new SPMasterInfoDetailEntity();
        C10001_ImagesEntity LstSaveImages = new C10001_ImagesEntity();
        C13001_SharesLedgerDetailsEntity LstSaveSharesLedgerDetails = new C13001_SharesLedgerDetailsEntity();
        /// <summary>
        /// Property, translation, scroll and ledger details are lists because one membership can
        /// carry several rows of each.
        /// </summary>
        List<C13001_CustomerPropertyDetailsEntity> LstSaveCustomerPropertyDetails = new List<C13001_CustomerPropertyDetailsEntity>();
        List<TranslateTextDetailsEntity> LstSaveTranslateTextDetails = new List<TranslateTextDetailsEntity>();
        List<C13001_ScrollDetailsEntity> LstSaveScrollDetails = new List<C13001_ScrollDetailsEntity>();
        List<C13001_AccountLedgerDetailsEntity> lstAccLedger = new List<C13001_AccountLedgerDetailsEntity>();
        List<C10001_LedgerDetailsEntity> lstLedger = new List<C10001_LedgerDetailsEntity>();

        UsersController objUC = new UsersController();
        List<SPC10001_AccountBankDetailsEntity> lstAccountBankDetails = new List<SPC10001_AccountBankDetailsEntity>();

        MastersController objMC = new MastersController();
        List<C10001_AssignBrachesToMastersEntity> lstAssignBrachesToMasters = new List<C10001_AssignBrachesToMastersEntity>();
        #endregion Entities
        #endregion Global Variables        

        #region FormEvents
        public FrmMemberShipRegistration()
        {
            // InitializeComponent must run first, because every statement below reads or changes
            // designer-created controls such as lueBranch.
            InitializeComponent();
            
            objGeneralHeaderEntity = new GeneralHeaderEntity();
            // Action carries the login role id, while UserId and CompanyId are copied from the
            // same static login state.
            objGeneralHeaderEntity.Action = FrmLogin.LogInRoleId;
            objGeneralHeaderEntity.UserId = FrmLogin.LogInUserId;
            objGeneralHeaderEntity.TransType = TransType;
            objGeneralHeaderEntity.VSeries = "";
            objGeneralHeaderEntity.VNumber = 101;
            objGeneralHeaderEntity.CompanyId = FrmLogin.CompanyId;
            // UpdateCommment receives today's date formatted as month-day-year with two-digit
            // month and day and a four-digit year, and no time part.
            objGeneralHeaderEntity.UpdateCommment = DateTime.Today.Date.ToString("MM-dd-yyyy") ;
            // Branch becomes an empty string when the branch editor has no value, whether that
            // value is null or DBNull; otherwise it holds the value's string form.
            objGeneralHeaderEntity.Branch = (lueBranch.EditValue == DBNull.Value || lueBranch.EditValue == null) ? "" : Convert.ToString(lueBranch.EditValue);
            objGeneralHeaderEntity.PostAccount = "";
            
            JObject oJsonObject = new JObject();            
            // The header is serialized to a JSON string first, so the "Header" property holds a
            // string containing JSON rather than a nested object.
            oJsonObject.Add("Header", JsonConvert.SerializeObject(objGeneralHeaderEntity));
            dsMilkData = new DataSet();

            // Every lookup call below reads a table from this DataSet by fixed index, so the
            // controller's result must contain at least 22 tables (indexes 0 through 21) in the
            // expected order; a missing index throws.
            dsMilkData = objjMilkCC.GetFormLoadMemberShipRegistration(oJsonObject);

            // The bank details grid is built before the lookups are loaded and before any tab is
            // removed.
            CreateGridBankDetails();

            brDraft.Visibility = BarItemVisibility.Never;
            brMail.Visibility = BarItemVisibility.Never;
            brPreview.Visibility = BarItemVisibility.Never;


            // Branch data comes from table 9; only the branch lookup then has its extra columns
            // hidden.
            objTC.loadMasterLookUpEdits(dsMilkData.Tables[9], 1002, lueBranch,TransType);
            objTC.HideMasterLookUpEditColumns(lueBranch);
            objTC.loadMasterLookUpEdits(dsMilkData.Tables[10], 1303, lueDirector, TransType);

            // The table index and the master id differ for each editor, so each index here must
            // match the table that the controller returns for that master.
            objTC.loadMasterLookUpEdits(dsMilkData.Tables[15], 1301, lueCategory, TransType);
            objTC.loadMasterLookUpEdits(dsMilkData.Tables[11], 1010, lueCity, TransType);
            objTC.loadMasterLookUpEdits(dsMilkData.Tables[14], 1012, lueTaluk, TransType);
            objTC.loadMasterLookUpEdits(dsMilkData.Tables[13], 1009, lueDistrict, TransType);
            objTC.loadMasterLookUpEdits(dsMilkData.Tables[12], 1008, lueState, TransType);
            objTC.loadMasterLookUpEdits(dsMilkData.Tables[20], 1011, lueCountry, TransType);
            objTC.loadMasterLookUpEdits(dsMilkData.Tables[17], 1306, lueCaste, TransType);
            objTC.loadMasterLookUpEdits(dsMilkData.Tables[21], 1307, lueSubCaste, TransType);
            objTC.loadMasterLookUpEdits(dsMilkData.Tables[18], 1308, lueReligion, TransType);
            objTC.loadMasterLookUpEdits(dsMilkData.Tables[16], 1305, lueFarmerType, TransType);
            objTC.loadMasterLookUpEdits(dsMilkData.Tables[19], 1313, lueCitizenType, TransType);

            
            #region Category
            // lstFCDEnt must contain an entry with this Id, since Find returns null when none
            // matches and reading Status would then throw. When the feature is off, an asterisk is
            // added to the category label.
            if (!FrmMainForm.lstFCDEnt.Find(p => p.Id == 130001).Status)
            {
                lblCategory.Text = lblCategory.Text + " *";
            }
            #endregion Category

            #region HideList
            // Feature 100011 switches the whole secondary set of text editors and labels on or off
            // at once, for customer, address, contact, personal and nominee fields.
            if (FrmMainForm.lstFCDEnt.Find(p => p.Id == 100011).Status)
            {
                labelControl26.Visible = true;
                lblCustomer.Visible = true;
                txtCustomer.Visible = true;
                lblCname.Visible = true;
            
                lblRemark.Visible = true;
                txtRName.Visible = true;

                txtAdd1.Visible = true;
                txVoterid.Visible = true;
                
                txtAdd2.Visible = true;
                txtAdd3.Visible = true;
                
                txPin.Visible = true;
                txtCity.Visible = true;
                txtTaluk.Visible = true;
                txtDistrict.Visible = true;
                txtState.Visible = true;
                txtCountry.Visible = true;

                txtCtPerson.Visible = true;
                txtM1.Visible = true;
                txtM2.Visible = true;
                txtmail.Visible = true;
                txtTelPhone.Visible = true;
            
                dateDOB.Visible = true;
                txAge.Visible = true;
                txtCaste.Visible = true;
                txtSubCaste.Visible = true;
                txtReligion.Visible = true;
                txPanNo.Visible = true;
                txAdharno.Visible = true;
                txtGender.Visible = true;
                txtFarmerType.Visible = true;
                txtNName.Visible = true;
                deDOBirth.Visible = true;
                txAge1.Visible = true;
                txtRltn.Visible = true;
                txtO1.Visible = true;
                txtO2.Visible = true;

                

                memoEdit1.Visible = true;
                

                memoEdit2.Visible = true;

                // Both branches hide the sub-caste lookup, its label and its text box whatever the
                // flag is; only the off branch also disables the label.
                lueSubCaste.Visible = false;
                lblSubCaste.Visible = false;
                txtSubCaste.Visible = false;

                lbVoterid.Visible = true;

            }
            else
            {
              lbVoterid.Visible = false;

                labelControl26.Visible = false;
                lblCustomer.Visible = false;
                txtCustomer.Visible = false;
                lblCname.Visible = false;
                txVoterid.Visible = false;
                lblRemark.Visible = false;
                txtRName.Visible = false;

                txtAdd1.Visible = false;

                txtAdd2.Visible = false;
                txtAdd3.Visible = false;
                
                txPin.Visible = false;
                txtCity.Visible = false;
                txtTaluk.Visible = false;
                txtDistrict.Visible = false;
                txtState.Visible = false;
                txtCountry.Visible = false;

                txtCtPerson.Visible = false;
                txtM1.Visible = false;
                txtM2.Visible = false;
                txtmail.Visible = false;
                txtTelPhone.Visible = false;


                dateDOB.Visible = false;
                txAge.Visible = false;
                txtCaste.Visible = false;
                txtSubCaste.Visible = false;
                txtReligion.Visible = false;
                txPanNo.Visible = false;
                txAdharno.Visible = false;
                txtGender.Visible = false;
                txtFarmerType.Visible = false;
                txtNName.Visible = false;
                deDOBirth.Visible = false;
                txAge1.Visible = false;
                txtRltn.Visible = false;
                txtO1.Visible = false;
                txtO2.Visible = false;



                memoEdit1.Visible = false;
                memoEdit2.Visible = false;

                lueSubCaste.Visible = false;
                lblSubCaste.Visible = false;
                txtSubCaste.Visible = false;
                lblSubCaste.Enabled = false;
            }
            // In sub-module 104 the purchased-date label and editor are always hidden, whatever
            // the feature flags say.
            if (FrmLogin.SubModuleId == 104)
            {
                lblPurchasedDate.Visible = false;
                dePurchasedDate.Visible = false;
            }
           
            // In sub-module 104, with feature 130001 on, the bank, share, nominee and property
            // tabs are removed. Each Contains check makes the removal skip a page that is already
            // absent.
            if (FrmLogin.SubModuleId == 104)
            {
                if (FrmMainForm.lstFCDEnt.Find(p => p.Id == 130001).Status)
                {
                    if(xtraTabControl1.TabPages.Contains(xtpBankDetails))
                    {
                        xtraTabControl1.TabPages.Remove(xtpBankDetails);
                    }
                    if (xtraTabControl1.TabPages.Contains(tbShareDetails))
                    {
                        xtraTabControl1.TabPages.Remove(tbShareDetails);

                    }
                    if (xtraTabControl1.TabPages.Contains(tabNomineeDetails))
                    {
                        xtraTabControl1.TabPages.Remove(tabNomineeDetails);
                    }
                    if (xtraTabControl1.TabPages.Contains(tbPropertyDetails))
                    {

                        xtraTabControl1.TabPages.Remove(tbPropertyDetails);
                    }
                    

                }
            }
            #endregion HideList
          

            // Selects the gender entry whose display text is SELECT by looking up its key.
            lueGender.EditValue = lueGender.Properties.GetKeyValueByDisplayText("SELECT");
            #region CalcTextBox
            // The total share value box is disabled, while the per-share value stays editable.
            txtTotalShareValue.Enabled = false;
            txtValue.Enabled = true;
            
            txtAge1.Enabled = true;
            // The age boxes and the secondary date editors are disabled, so the user cannot type
            // these values into them directly.
            dateDOB.Enabled = false;
            txAge.Enabled = false;
            txAge1.Enabled = false;
            deDOBirth.Enabled = false;
            #endregion CalcTextBox
            // Customer types and genders are loaded into their lookups from the common controller
            // rather than from the DataSet.
            objTC.LoadCustomrtTypes(lueCustomerType);
            objTC.LoadGender(lueGender);

            // The user's date format is applied to each of the four date editors.
            objTC.GetUserDateFormat(deDate);
            objTC.GetUserDateFormat(deDOB);
            objTC.GetUserDateFormat(deDateOfBirth);
            objTC.GetUserDateFormat(dePurchasedDate);

            // Both salutation editors receive the same relation list, while txtRelation receives
            // relation names.
            objTC.LoadRelation(txtSal1);
            objTC.LoadRelation(txtSal2);

            objTC.LoadRelationName(txtRelation);
            // The same decimal setup call is applied to each amount field: value, total share
            // value, entrance fee, the two amounts and the dividend balance.
            GetUserSetDecimalRoundOffValue(txtValue);
            GetUserSetDecimalRoundOffValue(txtTotalShareValue);
            GetUserSetDecimalRoundOffValue(txtEntranceFee);

            GetUserSetDecimalRoundOffValue(txtAmount1);
            GetUserSetDecimalRoundOffValue(txtAmount2);
            GetUserSetDecimalRoundOffValue(txtDividentBalance);

            labelControl29.Visible = false;

            // The property details grid is built last, after the tabs have been removed.
            CreateGridPropertyDetails();
        } 
        #endregion FormEvents
    }
}
