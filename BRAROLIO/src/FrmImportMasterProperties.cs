/*
 * Sets up an editable DevExpress grid on this form for importing property rows of a master, with a
 * different column set for each tab name it is given. Each constructor first stores its menu,
 * master type and tab or parent context in fields, then calls CreateGrid on the designer's view
 * gvImport. CreateGrid starts a fresh column list and seeds it with the shared master-name and
 * master-id columns. A switch on the tab name then adds, hides or entirely replaces columns. After
 * the switch, a translate-text column is appended, the view options and event handlers are
 * applied, the columns are added and sized, and RetriveTransferGridColumns runs last. Per-user
 * settings come from the user's assignment details and from helpers that set decimal rounding and
 * date format on individual cell editors.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Web;
using Entities;
using System.Data;
using TestWebApi;
using TestWebApi.Controllers;
namespace BRAROLIO
{
    public partial class FrmImportMasterProperties : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// objTC is used only for its per-user formatting helpers:
        /// GetUserSetDecimalRoundOffValueForGrid and GetUserDateFormatForGrid. CreateGrid passes
        /// repository editors to them, and the settings those helpers apply then reach every column
        /// that uses the same editor.
        /// </summary>
        TransactionController objTC = new TransactionController();
        MastersController objMC = new MastersController();
        /// <summary>
        /// objUC supplies the logged-in user's assignment details at the start of CreateGrid. The
        /// only thing read from that result is SetLanguage, in the tpGeneral case.
        /// </summary>
        UsersController objUC = new UsersController();
        TransController objTransC = new TransController();
        MasterController objWAPIMC = new MasterController();
        GeneralHeaderEntity objGeneralHeaderEntity = new GeneralHeaderEntity();
        /// <summary>
        /// Holds the columns for the grid being built. CreateGrid reassigns it on entry, and
        /// several switch cases reassign it again. The view only receives whatever the list holds
        /// after the switch, with the translate-text column appended, so a case that replaces the
        /// list drops every column added before it.
        /// </summary>
        List<GridColumn> objCol = new List<GridColumn>();
        List<C130001_MemberShipDetailsEntity> LstEnty = new List<C130001_MemberShipDetailsEntity>();
        DataTable dt;
        DataTable dtData = new DataTable();
        string MenuId = string.Empty;
        /// <summary>
        /// MasterType is compared against literal codes inside CreateGrid, such as "1302" in the
        /// address and personal cases and "150001" in the "1302" tab case. These compare exact
        /// strings, so the value must match character for character.
        /// </summary>
        string MasterType = string.Empty;
        /// <summary>
        /// TabName is the switch key that picks the column set. Only the first constructor assigns
        /// it, so with the second constructor it keeps its string.Empty initializer.
        /// </summary>
        string TabName = string.Empty;
        string ParentId = string.Empty;
        bool Ismaster = false;
        int NodeLevel;
        bool _status = false;

        /// <summary>
        /// Builds the grid for a given tab of a master. MenuId, MasterType and TabName are stored
        /// before CreateGrid runs, because CreateGrid reads the two type and tab values through its
        /// parameters. The menu id is not read anywhere in CreateGrid.
        /// </summary>
        public FrmImportMasterProperties(string _MenuId, string _MasterType, string _TabName)
        {
            // InitializeComponent creates the designer controls, including gvImport and
            // gridImport. It has to run first: CreateGrid configures gvImport and attaches a
            // handler to gridImport, so calling it earlier would reach uninitialised fields.
            InitializeComponent();
            MenuId = _MenuId;
            MasterType = _MasterType;
            TabName = _TabName;
            // The field gvImport is passed as the method's same-named parameter, so CreateGrid
            // configures the form's own view. Each constructor calls CreateGrid exactly once,
            // which means each handler it subscribes is attached only once.
            CreateGrid(gvImport, MasterType, TabName);
        }

        /// <summary>
        /// Variant that records a parent id, a master flag and a node level in place of a tab name.
        /// It then builds the grid the same way as the first constructor, from MasterType and the
        /// TabName field.
        /// </summary>
        public FrmImportMasterProperties(string _MenuId, string _MasterType, string _ParentId, bool _Ismaster, int _NodeLevel)
        {
            InitializeComponent();
            MenuId = _MenuId;
            MasterType = _MasterType;
            ParentId = _ParentId;
            Ismaster = _Ismaster;
            NodeLevel = _NodeLevel;
            // TabName is still string.Empty here, so the switch in CreateGrid matches none of its
            // named cases. The grid then gets only the shared columns: the visible master name,
            // the hidden master id and the appended translate text.
            CreateGrid(gvImport, MasterType, TabName);
        }
        #region CreateGridView
        /// <summary>
        /// Builds the full column layout for _TabName, with some cases adjusted by _MasterType,
        /// then applies the view options and wires the event handlers. The order matters: objCol is
        /// filled completely before Columns.AddRange, BestFitColumns runs only after the columns
        /// exist, and RetriveTransferGridColumns is the final step. If the tab name matches no
        /// case, the layout falls back to the three shared columns.
        /// </summary>
        private void CreateGrid(GridView gvImport, string _MasterType, string _TabName)
        {
            // Looked up for FrmLogin.LogInUserId on every call, even though only the tpGeneral
            // case reads the result. That case checks for null before reading SetLanguage, so a
            // missing assignment record is treated the same as the language setting being off.
            UserAssignNumberEntity objUsrAM = objUC.GetUSerAssignAuthenticationDetailsDetail(FrmLogin.LogInUserId);
            // Starts a new list so that columns from an earlier build are not carried over into
            // this one.
            objCol = new List<GridColumn>();
            // Grid Column Created

            GridColumn gcMN = new GridColumn();
            // The master-id column is hidden from the moment it is created. It still goes into
            // objCol, so the view has a column for the "MID" field even though the user never sees
            // it.
            GridColumn gcMNID = new GridColumn() { Visible = false };
            // liasp is the editor for the master-name column only. Any setting placed on it would
            // change that one column.
            RepositoryItemTextEdit liasp = new RepositoryItemTextEdit();


            // Ritxt_edit is shared: both the hidden master-id column and the translate-text column
            // use this same editor instance. Any property set on it applies to both columns.
            RepositoryItemTextEdit Ritxt_edit = new RepositoryItemTextEdit();

            // These address and contact columns are declared before the switch because two
            // separate cases fill them, tbAddressInfo and the "1302" tab case. gcMemshipNo is also
            // reused by tbPersonalDetails and tbPropertyDetails. Each call creates new instances,
            // so settings made in one build do not leak into the next.
            GridColumn gcMemshipNo = new GridColumn();
            GridColumn gcAdd1 = new GridColumn();
            GridColumn gcAdd2 = new GridColumn();
            GridColumn gcAdd3 = new GridColumn();
            GridColumn gcCity = new GridColumn();
            GridColumn gcPin = new GridColumn();
            GridColumn gcDistrict = new GridColumn();
            GridColumn gcState = new GridColumn();
            GridColumn gcCountry = new GridColumn();
            GridColumn gcContPerson = new GridColumn();
            GridColumn gcTel = new GridColumn();
            GridColumn gcMob1 = new GridColumn();
            GridColumn gcMob2 = new GridColumn();
            GridColumn gcEmail = new GridColumn();
            GridColumn gcStateID = new GridColumn();
            GridColumn gcCityID = new GridColumn();
            GridColumn gcDistricID = new GridColumn();
            GridColumn gcCountryId = new GridColumn();
            GridColumn gcSalutation = new GridColumn();
            GridColumn gcRelationName = new GridColumn();
            GridColumn gcMandal = new GridColumn();
            GridColumn gcMandalID = new GridColumn();
            GridColumn gctt = new GridColumn();
            // These editors belong to the shared address columns declared above. Both address
            // cases assign them to the same columns, so a property set on one of them, such as
            // MaxLength, affects only the case that sets it.
            RepositoryItemTextEdit liasp8 = new RepositoryItemTextEdit();
            RepositoryItemTextEdit liasp10 = new RepositoryItemTextEdit();
            RepositoryItemTextEdit liasp2 = new RepositoryItemTextEdit();
            RepositoryItemTextEdit liasp3 = new RepositoryItemTextEdit();
            RepositoryItemTextEdit liasp4 = new RepositoryItemTextEdit();
            RepositoryItemTextEdit liasp5 = new RepositoryItemTextEdit();
            RepositoryItemTextEdit liasp6 = new RepositoryItemTextEdit();
            RepositoryItemTextEdit liasp12 = new RepositoryItemTextEdit();
            RepositoryItemTextEdit liasp11 = new RepositoryItemTextEdit();
            RepositoryItemTextEdit liasp15 = new RepositoryItemTextEdit();
            RepositoryItemTextEdit lisa = new RepositoryItemTextEdit();
            RepositoryItemTextEdit liasp17 = new RepositoryItemTextEdit();
            RepositoryItemTextEdit liasp18 = new RepositoryItemTextEdit();
            RepositoryItemTextEdit liasp19 = new RepositoryItemTextEdit();
            RepositoryItemTextEdit liasp21 = new RepositoryItemTextEdit();
            RepositoryItemTextEdit liasp22 = new RepositoryItemTextEdit();
            RepositoryItemTextEdit liasp14 = new RepositoryItemTextEdit();
            RepositoryItemTextEdit liasp13 = new RepositoryItemTextEdit();
            RepositoryItemTextEdit liasp16 = new RepositoryItemTextEdit();
            RepositoryItemTextEdit liasp20 = new RepositoryItemTextEdit();
            RepositoryItemTextEdit liasp26 = new RepositoryItemTextEdit();

            // Prepare Columns for Grid   MN master name and MNID Master ID These columns are common To All Masters
            gcMN.Caption = "Master Name"; gcMN.FieldName = "MN"; gcMN.Visible = true; gcMN.ColumnEdit = liasp; gcMN.Width = 175;
            // The caption describes a name id, but the bound field is "MID". The column is hidden
            // a second time here, which matches the initializer above.
            gcMNID.Caption = "Master NameId"; gcMNID.FieldName = "MID"; gcMNID.Width = 175; gcMNID.ColumnEdit = Ritxt_edit; gcMNID.Visible = false;
            // gctt is configured here but not added until after the switch. That placement makes
            // translate text the last column in every layout, including the cases that rebuild
            // objCol from scratch.
            gctt.Caption = "Translate Text"; gctt.FieldName = "TT"; gctt.Width = 175; gctt.ColumnEdit = Ritxt_edit;
            gctt.Visible = true;
            // In every case that does not replace objCol, master name and master id are the first
            // two columns. Any tab-specific columns follow them.
            objCol.Add(gcMN); objCol.Add(gcMNID);
            // Multiple Cases Based on Tab Name
            switch (_TabName)
            {

                // Milk opening layout: Short Name, Joining Date and Liters follow MN and MID.
                // Joining Date uses a date editor, and Liters uses a text editor that is given the
                // user's decimal rounding.
                case "xtpMilkOpeningDetails":
                    GridColumn gcDOJ = new GridColumn(); GridColumn gcDescription = new GridColumn();
                    RepositoryItemTextEdit RiNumericDec11 = new RepositoryItemTextEdit();
                    RepositoryItemDateEdit RiDate = new RepositoryItemDateEdit();
                    GridColumn gcShortName = new GridColumn();
                    RepositoryItemTextEdit Ritxt = new RepositoryItemTextEdit();
                    gcShortName.Caption = "Short Name"; gcShortName.FieldName = "SN"; gcShortName.Visible = true; gcShortName.ColumnEdit = Ritxt;
                    gcShortName.Width = 175;
                    // The variable names are crossed: gcDescription holds the Joining Date column
                    // bound to "D", and gcDOJ holds the Liters column bound to "L". Go by the
                    // Caption and FieldName, not by the variable name.
                    gcDescription.Caption = "Joining Date"; gcDescription.FieldName = "D"; gcDescription.Visible = true; gcDescription.ColumnEdit = RiDate;
                    gcDOJ.Caption = "Liters"; gcDOJ.FieldName = "L"; gcDOJ.Visible = true; gcDOJ.ColumnEdit = RiNumericDec11;
                    // These calls configure the editor objects, not the columns. Because each
                    // column references its editor, running the calls after ColumnEdit has been
                    // assigned still affects how those cells format and round their values.
                    objTC.GetUserSetDecimalRoundOffValueForGrid(RiNumericDec11); objTC.GetUserDateFormatForGrid(RiDate);
                    objCol.Add(gcShortName); objCol.Add(gcDescription); objCol.Add(gcDOJ);
                    break;
                #region AddressInfo
                // Address layout. It adds Membership No, Salutation, Relation Name, three address
                // lines, place names with their hidden id columns, contact person, two phone
                // numbers, two mobile numbers and email, all after MN and MID.
                case "tbAddressInfo":


                    // Membership No has no ColumnEdit, so the grid uses its default editor for
                    // that column.
                    gcMemshipNo.Caption = "Membership No"; gcMemshipNo.FieldName = "MNO"; gcMemshipNo.Visible = true;
                    gcSalutation.Caption = "Salutation"; gcSalutation.FieldName = "S"; gcSalutation.ColumnEdit = liasp8; gcSalutation.Visible = true;
                    gcRelationName.Caption = "Relation Name"; gcRelationName.FieldName = "RN"; gcRelationName.ColumnEdit = liasp10; gcRelationName.Visible = true;
                    gcAdd1.Caption = "Address1"; gcAdd1.FieldName = "Ad1"; gcAdd1.ColumnEdit = liasp2; gcAdd1.Visible = true;
                    gcAdd2.Caption = "Address2"; gcAdd2.FieldName = "Ad2"; gcAdd2.ColumnEdit = liasp3; gcAdd2.Visible = true;
                    gcAdd3.Caption = "Address3"; gcAdd3.FieldName = "Ad3"; gcAdd3.ColumnEdit = liasp4; gcAdd3.Visible = true;
                    gcCity.Caption = "City"; gcCity.FieldName = "C"; gcCity.ColumnEdit = liasp5; gcCity.Visible = true;
                    // Each visible place column has a hidden companion id column: City/CITYId,
                    // District/DistID, State/StaId, Country/COId and Mandal/MDLID. The ids travel
                    // with the row data without being shown.
                    gcCityID.Caption = "CityID"; gcCityID.FieldName = "CITYId"; gcCityID.ColumnEdit = liasp13; gcCityID.Visible = false;
                    gcPin.Caption = "Pin"; gcPin.FieldName = "Pin"; gcPin.ColumnEdit = liasp6; gcPin.Visible = true;
                    gcDistrict.Caption = "District"; gcDistrict.FieldName = "Di"; gcDistrict.ColumnEdit = liasp11; gcDistrict.Visible = true;
                    gcDistricID.Caption = "DistrictID"; gcDistricID.FieldName = "DistID"; gcDistricID.ColumnEdit = liasp20; gcDistricID.Visible = false;
                    gcState.Caption = "State"; gcState.FieldName = "State"; gcState.ColumnEdit = liasp12; gcState.Visible = true;
                    gcStateID.Caption = "StateId"; gcStateID.FieldName = "StaId"; gcStateID.ColumnEdit = liasp14; gcStateID.Visible = false;
                    gcCountry.Caption = "Country"; gcCountry.FieldName = "CO"; gcCountry.ColumnEdit = liasp15; gcCountry.Visible = true;
                    gcCountryId.Caption = "CountryId"; gcCountryId.FieldName = "COId"; gcCountryId.ColumnEdit = liasp16; gcCountryId.Visible = false;
                    gcContPerson.Caption = "Contact Person"; gcContPerson.FieldName = "CP"; gcContPerson.ColumnEdit = liasp17; gcContPerson.Visible = true;
                    gcTel.Caption = "Telephone"; gcTel.FieldName = "Tel"; gcTel.ColumnEdit = liasp18; gcTel.Visible = true;
                    gcMob1.Caption = "Mobile1"; gcMob1.FieldName = "M1"; gcMob1.ColumnEdit = liasp19; gcMob1.Visible = true;
                    // MaxLength caps typed input at 10 characters for Mobile1, and the same limit
                    // is set for Mobile2 below. Only this case sets the limit. The "1302" case
                    // reuses liasp19 and liasp21 from a fresh build, where MaxLength has not been
                    // set.
                    liasp19.MaxLength = 10;
                    gcMob2.Caption = "Mobile2"; gcMob2.FieldName = "M2"; gcMob2.ColumnEdit = liasp21; gcMob2.Visible = true;
                    liasp21.MaxLength = 10;
                    gcEmail.Caption = "Email"; gcEmail.FieldName = "Em"; gcEmail.ColumnEdit = liasp22; gcEmail.Visible = true;
                    gcMandal.Caption = "Mandal"; gcMandal.FieldName = "MDL"; gcMandal.ColumnEdit = lisa; gcMandal.Visible = true;
                    gcMandalID.Caption = "MandalId"; gcMandalID.FieldName = "MDLID"; gcMandalID.ColumnEdit = liasp26; gcMandalID.Visible = false;
                    // When the master type is "1302", master name is hidden but kept in the list.
                    // The resulting visible order begins with Membership No, Salutation and
                    // Relation Name.
                    if (_MasterType == "1302")
                        gcMN.Visible = false;
                    objCol.Add(gcMemshipNo); objCol.Add(gcSalutation);
                    objCol.Add(gcRelationName);
                    objCol.Add(gcAdd1); objCol.Add(gcAdd2); objCol.Add(gcAdd3);
                    objCol.Add(gcCity); objCol.Add(gcCityID); objCol.Add(gcPin);
                    // Mandal and its hidden id are added between Pin and District. Because column
                    // moving is disabled later on, this add order is the order the user sees.
                    objCol.Add(gcMandal); objCol.Add(gcMandalID);
                    objCol.Add(gcDistrict); objCol.Add(gcDistricID); objCol.Add(gcState); objCol.Add(gcStateID);
                    objCol.Add(gcCountry); objCol.Add(gcCountryId);
                    objCol.Add(gcContPerson); objCol.Add(gcTel); objCol.Add(gcMob1); objCol.Add(gcMob2); objCol.Add(gcEmail);

                    break;
                #endregion

                #region GeneralInfo
                // General layout for masters. Short Name and Description are visible at width 150,
                // and Account Type, Type, Percentage and Code are added hidden at width 80.
                case "tpGeneral":
                    GridColumn gcShortName1 = new GridColumn();
                    gcShortName1.Caption = "Short Name"; gcShortName1.FieldName = "SN"; gcShortName1.Width = 150; gcShortName1.Visible = true;
                    GridColumn gcDescription1 = new GridColumn();
                    gcDescription1.Caption = "Description"; gcDescription1.FieldName = "Des"; gcDescription1.Width = 150; gcDescription1.Visible = true;
                    GridColumn gcAccType = new GridColumn();
                    gcAccType.Caption = "Account Type"; gcAccType.FieldName = "Ac"; gcAccType.Width = 80;
                    gcAccType.Visible = false;
                    GridColumn gcType = new GridColumn();
                    gcType.Caption = "Type"; gcType.FieldName = "Ty"; gcType.Width = 80;
                    gcType.Visible = false;
                    GridColumn gcPercentage = new GridColumn();
                    gcPercentage.Caption = "Percentage"; gcPercentage.FieldName = "Per"; gcPercentage.Width = 80;
                    gcPercentage.Visible = false;
                    GridColumn gcCode = new GridColumn();
                    gcCode.Caption = "Code"; gcCode.FieldName = "Code"; gcCode.Width = 80;
                    gcCode.Visible = false;
                    gcShortName1.Caption = "Short Name"; gcShortName1.FieldName = "SN"; gcShortName1.Width = 150; gcShortName1.Visible = true;

                    // The six general columns are added only when no assignment record was found
                    // or SetLanguage is false. With SetLanguage true, the grid ends up with just
                    // MN, hidden MID and TT. For example, a user with SetLanguage true sees two
                    // visible columns, Master Name and Translate Text.
                    if (objUsrAM == null || !objUsrAM.SetLanguage)
                    {
                        objCol.Add(gcShortName1); objCol.Add(gcDescription1);
                        objCol.Add(gcAccType);
                        objCol.Add(gcType);
                        objCol.Add(gcPercentage);
                        objCol.Add(gcCode);

                    }
                    break;
                #endregion

                #region OtherInfo
                // Other-info layout: ten text columns bound to "OF1" through "OF10", each with its
                // own editor, placed after MN and MID.
                case "tpOtherInfo":
                    GridColumn gcOtherInfo1 = new GridColumn();
                    RepositoryItemTextEdit liasp27 = new RepositoryItemTextEdit();
                    gcOtherInfo1.Caption = "OtherInfo1"; gcOtherInfo1.FieldName = "OF1"; gcOtherInfo1.ColumnEdit = liasp27; gcOtherInfo1.Visible = true;
                    GridColumn gcOtherInfo2 = new GridColumn();
                    RepositoryItemTextEdit liasp28 = new RepositoryItemTextEdit();
                    gcOtherInfo2.Caption = "OtherInfo2"; gcOtherInfo2.FieldName = "OF2"; gcOtherInfo2.ColumnEdit = liasp28; gcOtherInfo2.Visible = true;
                    GridColumn gcOtherInfo3 = new GridColumn();
                    RepositoryItemTextEdit liasp29 = new RepositoryItemTextEdit();
                    gcOtherInfo3.Caption = "OtherInfo3"; gcOtherInfo3.FieldName = "OF3"; gcOtherInfo3.ColumnEdit = liasp29; gcOtherInfo3.Visible = true;
                    GridColumn gcOtherInfo4 = new GridColumn();
                    RepositoryItemTextEdit liasp30 = new RepositoryItemTextEdit();
                    gcOtherInfo4.Caption = "OtherInfo4"; gcOtherInfo4.FieldName = "OF4"; gcOtherInfo4.ColumnEdit = liasp30; gcOtherInfo4.Visible = true;
                    GridColumn gcOtherInfo5 = new GridColumn();
                    RepositoryItemTextEdit liasp31 = new RepositoryItemTextEdit();
                    gcOtherInfo5.Caption = "OtherInfo5"; gcOtherInfo5.FieldName = "OF5"; gcOtherInfo5.ColumnEdit = liasp31; gcOtherInfo5.Visible = true;
                    GridColumn gcOtherInfo6 = new GridColumn();
                    RepositoryItemTextEdit liasp32 = new RepositoryItemTextEdit();
                    gcOtherInfo6.Caption = "OtherInfo6"; gcOtherInfo6.FieldName = "OF6"; gcOtherInfo6.ColumnEdit = liasp32; gcOtherInfo6.Visible = true;
                    GridColumn gcOtherInfo7 = new GridColumn();
                    RepositoryItemTextEdit liasp33 = new RepositoryItemTextEdit();
                    gcOtherInfo7.Caption = "OtherInfo7"; gcOtherInfo7.FieldName = "OF7"; gcOtherInfo7.ColumnEdit = liasp33; gcOtherInfo7.Visible = true;
                    GridColumn gcOtherInfo8 = new GridColumn();
                    RepositoryItemTextEdit liasp34 = new RepositoryItemTextEdit();
                    gcOtherInfo8.Caption = "OtherInfo8"; gcOtherInfo8.FieldName = "OF8"; gcOtherInfo8.ColumnEdit = liasp34; gcOtherInfo8.Visible = true;
                    GridColumn gcOtherInfo9 = new GridColumn();
                    RepositoryItemTextEdit liasp35 = new RepositoryItemTextEdit();
                    gcOtherInfo9.Caption = "OtherInfo9"; gcOtherInfo9.FieldName = "OF9"; gcOtherInfo9.ColumnEdit = liasp35; gcOtherInfo9.Visible = true;
                    GridColumn gcOtherInfo10 = new GridColumn();
                    RepositoryItemTextEdit liasp36 = new RepositoryItemTextEdit();
                    gcOtherInfo10.Caption = "OtherInfo10"; gcOtherInfo10.FieldName = "OF10"; gcOtherInfo10.ColumnEdit = liasp36; gcOtherInfo10.Visible = true;

                    objCol.Add(gcOtherInfo1); objCol.Add(gcOtherInfo2);
                    objCol.Add(gcOtherInfo3); objCol.Add(gcOtherInfo4);
                    objCol.Add(gcOtherInfo5); objCol.Add(gcOtherInfo6);
                    objCol.Add(gcOtherInfo7); objCol.Add(gcOtherInfo8);
                    objCol.Add(gcOtherInfo9); objCol.Add(gcOtherInfo10);
                    break;
                #endregion

                #region AssignTaxes
                // Tax assignment layout. It rebuilds objCol so that it can place MN and MID
                // explicitly, followed by Tax Rate, WEF and the hidden TaxRateID and RowId
                // columns.
                case "tpAssginTaxes":
                    #region Cells
                    GridColumn gcTR = new GridColumn(); GridColumn gcTRID = new GridColumn(); GridColumn gcWEF = new GridColumn(); GridColumn gcRowId = new GridColumn();
                    RepositoryItemTextEdit liasp37 = new RepositoryItemTextEdit(); RepositoryItemDateEdit liasp39 = new RepositoryItemDateEdit();
                    // The WEF editor is a date editor, and it gets the user's date format before
                    // it is attached to gcWEF.
                    objTC.GetUserDateFormatForGrid(liasp39);
                    // Replacing the list discards the MN and MID columns added before the switch.
                    // The explicit re-adds further down put them back as the first two columns.
                    objCol = new List<GridColumn>();
                    // The Tax Rate column and its editor carry the same Tag value, and the
                    // editor's Name equals the column's FieldName "TR". Anything holding only the
                    // editor can therefore read the same tag and field name as the column. Keep
                    // these values in step if either one changes.
                    gcTR.Caption = "Tax Rate"; gcTR.FieldName = "TR"; gcTR.Tag = 110004; liasp37.Tag = 110004; liasp37.Name = "TR"; gcTR.ColumnEdit = liasp37; gcTR.Visible = true;
                    gcWEF.Caption = "WEF"; gcWEF.FieldName = "WEF"; gcWEF.ColumnEdit = liasp39; gcWEF.Visible = true;
                    gcTRID.Caption = "TaxRateID"; gcTRID.FieldName = "TRID"; gcTRID.Visible = false;
                    gcRowId.Caption = "RowID"; gcRowId.FieldName = "RowId"; gcRowId.Visible = false;
                    #endregion
                    objCol.Add(gcMN); objCol.Add(gcMNID);
                    objCol.Add(gcTR); objCol.Add(gcWEF); objCol.Add(gcTRID); objCol.Add(gcRowId);
                    break;
                #endregion
                // HSN layout. After the list is rebuilt, only MN is re-added, not MID. Slab,
                // Value, To Value and CESS are added hidden, so the visible columns are Master
                // Name, Tax Rate, WEF and the appended Translate Text.
                case "tpHSNType":
                    GridColumn gcSlab = new GridColumn(); GridColumn gcValue = new GridColumn(); GridColumn gcToValue = new GridColumn(); GridColumn gcTR2 = new GridColumn(); GridColumn gcCess = new GridColumn(); GridColumn gcWEF2 = new GridColumn();
                    RepositoryItemTextEdit txt1 = new RepositoryItemTextEdit(); RepositoryItemTextEdit txt2 = new RepositoryItemTextEdit(); RepositoryItemTextEdit txt3 = new RepositoryItemTextEdit(); RepositoryItemTextEdit txt4 = new RepositoryItemTextEdit(); RepositoryItemTextEdit txt5 = new RepositoryItemTextEdit(); RepositoryItemTextEdit txt6 = new RepositoryItemTextEdit();

                    objCol = new List<GridColumn>();
                    gcSlab.Caption = "Slab"; gcSlab.FieldName = "S"; gcSlab.ColumnEdit = txt1; gcSlab.Visible = false;
                    gcValue.Caption = "Value"; gcValue.FieldName = "V"; gcValue.ColumnEdit = txt2; gcValue.Visible = false;
                    gcToValue.Caption = "To Value"; gcToValue.FieldName = "TV"; gcToValue.ColumnEdit = txt3; gcToValue.Visible = false;
                    // Tax Rate follows the same pairing as in the tax assignment case: equal Tag
                    // on the column and its editor, and an editor Name matching the field "TR".
                    gcTR2.Caption = "Tax Rate"; gcTR2.FieldName = "TR"; gcTR2.Tag = 110004; txt4.Tag = 110004; txt4.Name = "TR"; gcTR2.ColumnEdit = txt4; gcTR2.Visible = true;
                    // These assignments set the Tag and Name of txt5, which is the CESS
                    // editor. After this line txt5.Name is "CE".
                    gcCess.Caption = "CESS"; gcCess.FieldName = "CE"; gcCess.Tag = 110004; txt5.Tag = 110004; txt5.Name = "CE"; gcCess.ColumnEdit = txt5; gcCess.Visible = false;
                    // WEF here is bound to "W" and uses a plain text editor, so no user date
                    // format is applied to it. The tax assignment case, by contrast, uses a date
                    // editor.
                    gcWEF2.Caption = "WEF"; gcWEF2.FieldName = "W"; gcWEF2.ColumnEdit = txt6; gcWEF2.Visible = true;
                    objCol.Add(gcMN); objCol.Add(gcSlab); objCol.Add(gcValue); objCol.Add(gcToValue); objCol.Add(gcTR2); objCol.Add(gcCess); objCol.Add(gcWEF2);
                    break;
                // Posting-account layout. The list is not rebuilt, so ten visible account columns
                // follow MN and MID, each with its own text editor.
                case "Post Accounts":

                    GridColumn gcVatInAccount = new GridColumn();
                    GridColumn gcVatoutAccount = new GridColumn();
                    GridColumn gcSGSTInAccount = new GridColumn();
                    GridColumn gcSGSTOutAccount = new GridColumn();
                    GridColumn gcCGSTINAccount = new GridColumn();
                    GridColumn gcCGSTOutAccount = new GridColumn();
                    GridColumn gcIGSTINAccount = new GridColumn();
                    GridColumn gcIGSTOutAccount = new GridColumn();
                    GridColumn Cessinaccount = new GridColumn();
                    GridColumn Cessoutaccount = new GridColumn();
                    RepositoryItemTextEdit liasp2001 = new RepositoryItemTextEdit();
                    RepositoryItemTextEdit liasp200 = new RepositoryItemTextEdit();
                    RepositoryItemTextEdit liasp2002 = new RepositoryItemTextEdit();
                    RepositoryItemTextEdit liasp2003 = new RepositoryItemTextEdit();
                    RepositoryItemTextEdit liasp2005 = new RepositoryItemTextEdit();
                    RepositoryItemTextEdit liasp2006 = new RepositoryItemTextEdit();
                    RepositoryItemTextEdit liasp2008 = new RepositoryItemTextEdit();
                    RepositoryItemTextEdit liasp2009 = new RepositoryItemTextEdit();
                    RepositoryItemTextEdit liasp2011 = new RepositoryItemTextEdit();
                    RepositoryItemTextEdit liasp2012 = new RepositoryItemTextEdit();

                    gcVatInAccount.Caption = "Vat In Account"; gcVatInAccount.FieldName = "VIA"; gcVatInAccount.ColumnEdit = liasp2001; gcVatInAccount.Visible = true;
                    gcVatoutAccount.Caption = "Vat Out Account "; gcVatoutAccount.FieldName = "VOA"; gcVatoutAccount.ColumnEdit = liasp200; gcVatoutAccount.Visible = true;
                    gcSGSTInAccount.Caption = "SGST In Account "; gcSGSTInAccount.FieldName = "SGSTInAcct"; gcSGSTInAccount.ColumnEdit = liasp2002; gcSGSTInAccount.Visible = true;
                    gcSGSTOutAccount.Caption = "SGST Out Account "; gcSGSTOutAccount.FieldName = "SOA"; gcSGSTOutAccount.ColumnEdit = liasp2003; gcSGSTOutAccount.Visible = true;
                    gcCGSTINAccount.Caption = "CGST IN Account "; gcCGSTINAccount.FieldName = "CIA"; gcCGSTINAccount.ColumnEdit = liasp2005; gcCGSTINAccount.Visible = true;
                    gcCGSTOutAccount.Caption = "CGST Out Account "; gcCGSTOutAccount.FieldName = "COA"; gcCGSTOutAccount.ColumnEdit = liasp2006; gcCGSTOutAccount.Visible = true;
                    gcIGSTINAccount.Caption = "IGST In Account "; gcIGSTINAccount.FieldName = "IGIA"; gcIGSTINAccount.ColumnEdit = liasp2008; gcIGSTINAccount.Visible = true;
                    gcIGSTOutAccount.Caption = "IGST Out Account "; gcIGSTOutAccount.FieldName = "IGOOut"; gcIGSTOutAccount.ColumnEdit = liasp2009; gcIGSTOutAccount.Visible = true;
                    Cessinaccount.Caption = "Cess In Account "; Cessinaccount.FieldName = "CessIA"; Cessinaccount.ColumnEdit = liasp2011; Cessinaccount.Visible = true;
                    Cessoutaccount.Caption = "Cess Out Account "; Cessoutaccount.FieldName = "CessOLutA"; Cessoutaccount.ColumnEdit = liasp2012; Cessoutaccount.Visible = true;
                    objCol.Add(gcVatInAccount);
                    objCol.Add(gcVatoutAccount);
                    objCol.Add(gcSGSTInAccount);
                    objCol.Add(gcSGSTOutAccount);
                    objCol.Add(gcCGSTINAccount);
                    objCol.Add(gcCGSTOutAccount);
                    objCol.Add(gcIGSTINAccount);
                    objCol.Add(gcIGSTOutAccount);
                    objCol.Add(Cessinaccount);
                    objCol.Add(Cessoutaccount);
                    break;
                // Member details layout. It adds visible Member series ("MS") and Member No
                // ("MNo") columns to the list seeded before the switch.
                case "Member Details":
                    GridColumn gcSeries = new GridColumn(); GridColumn gcMno = new GridColumn();
                    gcSeries.Caption = "Member series"; gcSeries.FieldName = "MS"; gcSeries.Visible = true;
                    gcMno.Caption = "Member No"; gcMno.FieldName = "MNo"; gcMno.Visible = true;
                    objCol.Add(gcMN); objCol.Add(gcSeries); objCol.Add(gcMno);
                    break;
                #region CategoryAccountDetails

                // Category account layout. The list is rebuilt, and then MN is followed by four
                // account/amount pairs and a WEF column; MID is not included. The account columns
                // are Share, Entrance, Account 1 and Account 2.
                case "Category Account Details":

                    GridColumn gcShareAccount = new GridColumn();
                    GridColumn gcShareAmout = new GridColumn();
                    GridColumn gcEntranceAcc = new GridColumn();
                    GridColumn gcEntranceAmout = new GridColumn();
                    GridColumn gcAc1 = new GridColumn();
                    GridColumn gcAc1Amount = new GridColumn();
                    GridColumn gcAc2 = new GridColumn();
                    GridColumn gcAc2amount = new GridColumn();
                    GridColumn gcWEF7 = new GridColumn();
                    RepositoryItemTextEdit riShareAccount = new RepositoryItemTextEdit();
                    RepositoryItemTextEdit RItxt4 = new RepositoryItemTextEdit();
                    RepositoryItemTextEdit riEntranceAccount = new RepositoryItemTextEdit();
                    RepositoryItemTextEdit RItxt5 = new RepositoryItemTextEdit();
                    RepositoryItemTextEdit RItxt6 = new RepositoryItemTextEdit();
                    RepositoryItemTextEdit RItxt7 = new RepositoryItemTextEdit();
                    RepositoryItemTextEdit RItxt8 = new RepositoryItemTextEdit();
                    RepositoryItemTextEdit RItxt11 = new RepositoryItemTextEdit();
                    RepositoryItemTextEdit RItxt12 = new RepositoryItemTextEdit();
                    objCol = new List<GridColumn>() { };
                    // Each account column shares its Tag with its editor, and the editor's Name
                    // equals the FieldName ("SA", "EACC", "A1", "Act2"). The amount columns
                    // ("SAM", "EA", "Am1", "Amt2") carry no Tag.
                    gcShareAccount.Caption = "Share Account"; gcShareAccount.FieldName = "SA"; gcShareAccount.Tag = 100001; riShareAccount.Tag = 100001; riShareAccount.Name = "SA"; gcShareAccount.ColumnEdit = riShareAccount; gcShareAccount.Visible = true;
                    gcShareAmout.Caption = "Share Amount"; gcShareAmout.FieldName = "SAM"; gcShareAmout.ColumnEdit = RItxt4; gcShareAmout.Visible = true;
                    gcEntranceAcc.Caption = "Entrance Account"; gcEntranceAcc.FieldName = "EACC"; gcEntranceAcc.Tag = 100001; riEntranceAccount.Tag = 100001; riEntranceAccount.Name = "EACC"; gcEntranceAcc.ColumnEdit = riEntranceAccount; gcEntranceAcc.Visible = true;
                    gcEntranceAmout.Caption = "Entrance Amount"; gcEntranceAmout.FieldName = "EA"; gcEntranceAmout.ColumnEdit = RItxt5; gcEntranceAmout.Visible = true;

                    gcAc1.Caption = "Account 1"; gcAc1.FieldName = "A1"; gcAc1.Tag = 100001; RItxt6.Tag = 100001; RItxt6.Name = "A1"; gcAc1.ColumnEdit = RItxt6; gcAc1.Visible = true;
                    gcAc1Amount.Caption = "Amount 1"; gcAc1Amount.FieldName = "Am1"; gcAc1Amount.ColumnEdit = RItxt7; gcAc1Amount.Visible = true;
                    gcAc2.Caption = "Account 2"; gcAc2.FieldName = "Act2"; gcAc2.Tag = 100001; RItxt8.Tag = 100001; RItxt8.Name = "Act2"; gcAc2.ColumnEdit = RItxt8; gcAc2.Visible = true;
                    gcAc2amount.Caption = "Amount 2"; gcAc2amount.FieldName = "Amt2"; gcAc2amount.ColumnEdit = RItxt12; gcAc2amount.Visible = true;
                    // WEF here is bound to "W" and uses a text editor with no date-format helper
                    // applied.
                    gcWEF7.Caption = "WEF"; gcWEF7.FieldName = "W"; gcWEF7.ColumnEdit = RItxt11; gcWEF7.Visible = true;
                    objCol.Add(gcMN); objCol.Add(gcShareAccount); objCol.Add(gcShareAmout);
                    objCol.Add(gcEntranceAcc); objCol.Add(gcEntranceAmout);
                    objCol.Add(gcAc1); objCol.Add(gcAc1Amount); objCol.Add(gcAc2); objCol.Add(gcAc2amount);
                    objCol.Add(gcWEF7);
                    break;
                #endregion
                #region SocietyType
                // Society-type layout. Eighteen columns are appended to MN and MID without any
                // ColumnEdit, so each uses the view's default editor. Together with TT, the grid
                // gets 21 columns.
                case "SocietyType":
                    GridColumn gcLoan = new GridColumn(); GridColumn gcDeposit = new GridColumn(); GridColumn gcPeriod = new GridColumn(); GridColumn gcIntPayAmt = new GridColumn(); GridColumn gcIntAmt = new GridColumn(); GridColumn gcSnCitizen = new GridColumn(); GridColumn gcPostAcc = new GridColumn(); GridColumn gcCalculation = new GridColumn(); GridColumn gcPer1 = new GridColumn(); GridColumn gcPer2 = new GridColumn(); GridColumn gcPer3 = new GridColumn(); GridColumn gcEmi = new GridColumn(); GridColumn gcInUserm = new GridColumn(); GridColumn gcInterTy = new GridColumn(); GridColumn gcFromday = new GridColumn(); GridColumn gcTodays = new GridColumn(); GridColumn gcintRatre = new GridColumn(); GridColumn gcWef = new GridColumn();
                    gcLoan.Caption = "Loan"; gcLoan.FieldName = "Lo"; gcLoan.Visible = true;
                    gcDeposit.Caption = "Deposit"; gcDeposit.FieldName = "Dep"; gcDeposit.Visible = true;
                    gcPeriod.Caption = "Period"; gcPeriod.FieldName = "p"; gcPeriod.Visible = true;
                    gcIntPayAmt.Caption = "Int Payable Amount"; gcIntPayAmt.FieldName = "IPA"; gcIntPayAmt.Visible = true;
                    gcIntAmt.Caption = "Interest Amount"; gcIntAmt.FieldName = "IA"; gcIntAmt.Visible = true;
                    gcSnCitizen.Caption = "Senior Citizen"; gcSnCitizen.FieldName = "Sn"; gcSnCitizen.Visible = true;
                    gcPostAcc.Caption = "Post Account"; gcPostAcc.FieldName = "posact"; gcPostAcc.Visible = true;
                    gcCalculation.Caption = "Calculations"; gcCalculation.FieldName = "CAl"; gcCalculation.Visible = true;
                    gcPer1.Caption = "Percentage 1"; gcPer1.FieldName = "P1"; gcPer1.Visible = true;
                    gcPer2.Caption = "Percentage 2"; gcPer2.FieldName = "P2"; gcPer2.Visible = true;
                    gcPer3.Caption = "Percentage 3"; gcPer3.FieldName = "P3"; gcPer3.Visible = true;
                    gcEmi.Caption = "EMI Type"; gcEmi.FieldName = "Ety"; gcEmi.Visible = true;
                    // Two columns carry the caption "Interest Rate": this one bound to "IntR" and
                    // gcInterTy bound to "IR". Only gcInterTy has a Tag, and that Tag is set on
                    // the column alone because there is no editor to pair it with.
                    gcintRatre.Caption = "Interest Rate"; gcintRatre.FieldName = "IntR"; gcintRatre.Visible = true;
                    // The variable named gcInUserm holds the column captioned "Interest Type",
                    // bound to "IntTyp".
                    gcInUserm.Caption = "Interest Type"; gcInUserm.FieldName = "IntTyp"; gcInUserm.Visible = true;
                    gcFromday.Caption = "From Days"; gcFromday.FieldName = "FD"; gcFromday.Visible = true;
                    gcTodays.Caption = "To Days"; gcTodays.FieldName = "TD"; gcTodays.Visible = true;
                    gcInterTy.Caption = "Interest Rate"; gcInterTy.FieldName = "IR"; gcInterTy.Tag = 140004; gcInterTy.Visible = true;
                    gcWef.Caption = "WEF"; gcWef.FieldName = "wef"; gcWef.Visible = true;
                    objCol.Add(gcLoan); objCol.Add(gcDeposit); objCol.Add(gcPeriod); objCol.Add(gcIntPayAmt); objCol.Add(gcIntAmt); objCol.Add(gcSnCitizen); objCol.Add(gcPostAcc); objCol.Add(gcCalculation); objCol.Add(gcPer1); objCol.Add(gcPer2); objCol.Add(gcPer3); objCol.Add(gcEmi); objCol.Add(gcintRatre); objCol.Add(gcInUserm); objCol.Add(gcFromday); objCol.Add(gcTodays); objCol.Add(gcInterTy); objCol.Add(gcWef);
                    break;
                #endregion
                #region sub Category Account Details
                #region Master MRP Details
                // MRP layout. The list is rebuilt and MN is not re-added, so the grid shows MRP
                // ("M") and WEF ("wef"), plus the hidden RowId, followed by TT. There is no
                // master-name or master-id column in this layout.
                case "Master MRP Details":
                    GridColumn gcmrp = new GridColumn(); GridColumn gceffec = new GridColumn(); GridColumn gcmrprid = new GridColumn();
                    RepositoryItemTextEdit litxt_edit = new RepositoryItemTextEdit();
                    RepositoryItemTextEdit liasp27hsn = new RepositoryItemTextEdit();
                    objCol = new List<GridColumn>() { };
                    gcmrp.FieldName = "M"; gcmrp.Caption = "MRP"; gcmrp.ColumnEdit = litxt_edit; gcmrp.Visible = true;
                    gceffec.FieldName = "wef"; gceffec.Caption = "WEF"; gceffec.ColumnEdit = liasp27hsn; gceffec.Visible = true;
                    gcmrprid.FieldName = "RowId"; gcmrprid.Caption = "RowID"; gcmrprid.Visible = false;
                    objCol.Add(gcmrp); objCol.Add(gceffec); objCol.Add(gcmrprid);
                    break;
                #endregion
                #region Alternate UOM Details
                // Alternate-UOM layout. After the list is rebuilt, MN, Alternate UOM, Conversion
                // and the hidden RowId are added. Alternate UOM's column and editor share a Tag,
                // and the editor's Name equals the field "AUOM".
                case "Alternate UOM Details":
                    GridColumn gcAUOM = new GridColumn(); GridColumn gcconversion = new GridColumn(); GridColumn gcarrid = new GridColumn();
                    // Numericspin is a plain text editor despite its name. No numeric formatting
                    // helper is applied to it, so Conversion cells accept free text.
                    RepositoryItemTextEdit litxt_edit1 = new RepositoryItemTextEdit(); RepositoryItemTextEdit Numericspin = new RepositoryItemTextEdit();
                    objCol = new List<GridColumn>() { };
                    gcAUOM.FieldName = "AUOM"; gcAUOM.Caption = "Alternate UOM"; gcAUOM.Tag = 130005; litxt_edit1.Tag = 130005; litxt_edit1.Name = "AUOM"; gcAUOM.ColumnEdit = litxt_edit1; gcAUOM.Visible = true;
                    gcconversion.FieldName = "Con"; gcconversion.Caption = "Conversion"; gcconversion.ColumnEdit = Numericspin; gcconversion.Visible = true;
                    gcarrid.FieldName = "RowId"; gcarrid.Caption = "RowID"; gcarrid.Visible = false;
                    objCol.Add(gcMN); objCol.Add(gcAUOM); objCol.Add(gcconversion); objCol.Add(gcarrid);
                    break;
                #endregion
                #region Series
                // Series layout. After the list is rebuilt, MN, Account Type, Series, No and WEF
                // ("we") are added. Account Type pairs its Tag with its editor, and the editor's
                // Name is "At".
                case "Series":
                    GridColumn gcActy = new GridColumn(); GridColumn gcSer = new GridColumn(); GridColumn gcNo7 = new GridColumn(); GridColumn gcSeriesWef = new GridColumn();
                    objCol = new List<GridColumn>();
                    RepositoryItemTextEdit liasp1 = new RepositoryItemTextEdit();
                    RepositoryItemTextEdit liasp23 = new RepositoryItemTextEdit();
                    RepositoryItemTextEdit numericEight = new RepositoryItemTextEdit();
                    RepositoryItemTextEdit ritxt17 = new RepositoryItemTextEdit();
                    gcActy.FieldName = "At"; gcActy.Caption = "Account Type"; gcActy.Tag = 100001; liasp1.Tag = 100001; liasp1.Name = "At"; gcActy.ColumnEdit = liasp1; gcActy.Visible = true;
                    gcSer.FieldName = "Se"; gcSer.Caption = "Series"; gcSer.ColumnEdit = liasp23; gcSer.Visible = true;
                    gcNo7.FieldName = "No"; gcNo7.Caption = "No"; gcNo7.ColumnEdit = numericEight; gcNo7.Visible = true;
                    gcSeriesWef.FieldName = "we"; gcSeriesWef.Caption = "WEF"; gcSeriesWef.ColumnEdit = ritxt17; gcSeriesWef.Visible = true;
                    objCol.Add(gcMN); objCol.Add(gcActy); objCol.Add(gcSer); objCol.Add(gcNo7); objCol.Add(gcSeriesWef);
                    break;
                #endregion
                #region Member Series
                // Member-series layout. After the list is rebuilt, MN is followed by Customer Type
                // ("CT"), Series ("Ser"), No ("N"), WEF ("w") and the hidden RowId ("RID"), each
                // with its own editor.
                case "Member Series":
                    GridColumn gcCustomerType = new GridColumn(); GridColumn gcSeriess = new GridColumn(); GridColumn gcNo4 = new GridColumn(); GridColumn gcMemberSeriesWef = new GridColumn(); GridColumn gcRId = new GridColumn();
                    objCol = new List<GridColumn>();
                    RepositoryItemTextEdit riCustomerType = new RepositoryItemTextEdit();
                    RepositoryItemTextEdit riMemberSeries = new RepositoryItemTextEdit();
                    RepositoryItemTextEdit riMemberSeriesWef = new RepositoryItemTextEdit();
                    RepositoryItemTextEdit riMemberSeriesRowId = new RepositoryItemTextEdit();
                    RepositoryItemTextEdit riMemberSeriesNo = new RepositoryItemTextEdit();

                    gcCustomerType.FieldName = "CT";
                    gcCustomerType.Caption = "Customer Type";
                    gcCustomerType.ColumnEdit = riCustomerType;
                    gcCustomerType.Visible = true;
                    gcSeriess.FieldName = "Ser";
                    gcSeriess.Caption = "Series";
                    gcSeriess.ColumnEdit = riMemberSeries;
                    gcSeriess.Visible = true;
                    gcNo4.FieldName = "N";
                    gcNo4.Caption = "No";
                    gcNo4.ColumnEdit = riMemberSeriesNo;
                    gcNo4.Visible = true;
                    gcMemberSeriesWef.FieldName = "w";
                    gcMemberSeriesWef.Caption = "WEF";
                    gcMemberSeriesWef.ColumnEdit = riMemberSeriesWef;
                    gcMemberSeriesWef.Visible = true;
                    gcRId.FieldName = "RID";
                    gcRId.Caption = "RowId";
                    gcRId.ColumnEdit = riMemberSeriesRowId;
                    gcRId.Visible = false;


                    objCol.Add(gcMN);
                    objCol.Add(gcCustomerType);
                    objCol.Add(gcSeriess);
                    objCol.Add(gcNo4);
                    objCol.Add(gcMemberSeriesWef);
                    objCol.Add(gcRId);

                    break;
                #endregion
                #region Exchange Rate
                // Exchange-rate layout. After the list is rebuilt, MN is followed by Exchange Rate
                // ("ER"), WEF ("e") and the hidden RowId ("RID").
                case "Exchange Rate":
                    GridColumn gcExchangeRate = new GridColumn(); GridColumn gceffe = new GridColumn(); GridColumn gcExchangeRateRowId = new GridColumn();
                    objCol = new List<GridColumn>();
                    RepositoryItemTextEdit riExchangeRateWef = new RepositoryItemTextEdit();
                    RepositoryItemTextEdit riExchangeRateRowId = new RepositoryItemTextEdit();
                    RepositoryItemTextEdit riExchangeRate = new RepositoryItemTextEdit();
                    gcExchangeRate.FieldName = "ER"; gcExchangeRate.Caption = "Exchange Rate"; gcExchangeRate.ColumnEdit = riExchangeRate; gcExchangeRate.Visible = true;
                    gceffe.FieldName = "e"; gceffe.Caption = "WEF"; gceffe.ColumnEdit = riExchangeRateWef; gceffe.Visible = true;
                    gcExchangeRateRowId.FieldName = "RID"; gcExchangeRateRowId.Caption = "RowId"; gcExchangeRateRowId.ColumnEdit = riExchangeRateRowId; gcExchangeRateRowId.Visible = false;
                    objCol.Add(gcMN); objCol.Add(gcExchangeRate); objCol.Add(gceffe); objCol.Add(gcExchangeRateRowId);
                    break;
                #endregion
                #region Prices
                // Prices layout. After the list is rebuilt, MN is followed by two parallel groups
                // of Rate, WEF, Inclusive and UOM. The fields are R/Wee/I/U in the first group and
                // Ra/We/In/Uo in the second. The two groups have identical captions, so the user
                // tells them apart only by position.
                case "Prices":
                    GridColumn gcRate = new GridColumn(); GridColumn gcWEF3 = new GridColumn(); GridColumn gcInclusive = new GridColumn(); GridColumn gcUom = new GridColumn(); GridColumn gcPrice = new GridColumn(); GridColumn gcWef2 = new GridColumn(); GridColumn gcInclus = new GridColumn(); GridColumn gcUomm = new GridColumn();
                    objCol = new List<GridColumn>();
                    RepositoryItemTextEdit RItxt_edit = new RepositoryItemTextEdit();
                    RepositoryItemTextEdit RItxt_edit1 = new RepositoryItemTextEdit(); RepositoryItemTextEdit RItxt_edit2 = new RepositoryItemTextEdit(); RepositoryItemTextEdit RItxt_edit3 = new RepositoryItemTextEdit();
                    RepositoryItemTextEdit RItxt_edit5 = new RepositoryItemTextEdit(); RepositoryItemTextEdit RItxt_edit6 = new RepositoryItemTextEdit();
                    RepositoryItemTextEdit RItxt_edit7 = new RepositoryItemTextEdit(); RepositoryItemTextEdit RItxt_edit8 = new RepositoryItemTextEdit();
                    gcRate.FieldName = "R";
                    gcRate.Caption = "Rate";
                    gcRate.ColumnEdit = RItxt_edit3;
                    gcRate.Visible = true;

                    gcWEF3.FieldName = "Wee";
                    gcWEF3.Caption = "WEF";
                    gcWEF3.ColumnEdit = RItxt_edit2;
                    gcWEF3.Visible = true;

                    gcInclusive.FieldName = "I";
                    gcInclusive.Caption = "Inclusive";
                    gcInclusive.ColumnEdit = RItxt_edit1;
                    gcInclusive.Visible = true;


                    gcUom.FieldName = "U";
                    gcUom.Caption = "UOM";
                    // The first UOM column carries the Tag shared with its editor, and the
                    // editor's Name is "U". This column is hidden, so among the UOM columns only
                    // "Uo" in the second group is visible.
                    gcUom.Tag = 130005; RItxt_edit.Tag = 130005; RItxt_edit.Name = "U";
                    gcUom.ColumnEdit = RItxt_edit;
                    gcUom.Visible = false;

                    gcPrice.FieldName = "Ra";
                    gcPrice.Caption = "Rate";
                    gcPrice.ColumnEdit = RItxt_edit7;
                    gcPrice.Visible = true;

                    gcWef2.FieldName = "We";
                    gcWef2.Caption = "WEF";
                    gcWef2.ColumnEdit = RItxt_edit6;
                    gcWef2.Visible = true;


                    gcInclus.FieldName = "In";
                    gcInclus.Caption = "Inclusive";
                    gcInclus.ColumnEdit = RItxt_edit5;
                    gcInclus.Visible = true;

                    gcUomm.FieldName = "Uo";
                    gcUomm.Caption = "UOM";
                    gcUomm.Tag = 130005; RItxt_edit8.Tag = 130005; RItxt_edit8.Name = "Uo";
                    gcUomm.ColumnEdit = RItxt_edit8;
                    gcUomm.Visible = true;

                    objCol.Add(gcMN); objCol.Add(gcRate); objCol.Add(gcWEF3);
                    objCol.Add(gcInclusive); objCol.Add(gcUom); objCol.Add(gcPrice);
                    objCol.Add(gcWef2); objCol.Add(gcInclus); objCol.Add(gcUomm);
                    break;
                #endregion
                #endregion
                #region Product Info
                // Product layout. The list is not rebuilt, so Minimum Level ("ML"), Maximum Level
                // ("MaxL") and Reorder Level ("ReorderL") follow MN and MID at width 150 each.
                case "tbProductDetails":
                    GridColumn gcMinLevel = new GridColumn(); GridColumn gcMaxLevel = new GridColumn(); GridColumn gcReorderLvl = new GridColumn();
                    gcMinLevel.Caption = "Minimum Level"; gcMinLevel.FieldName = "ML"; gcMinLevel.Width = 150; gcMinLevel.Visible = true;
                    gcMaxLevel.Caption = "Maximum Level"; gcMaxLevel.FieldName = "MaxL"; gcMaxLevel.Width = 150; gcMaxLevel.Visible = true;
                    gcReorderLvl.Caption = "Reorder Level"; gcReorderLvl.FieldName = "ReorderL"; gcReorderLvl.Width = 150; gcReorderLvl.Visible = true;
                    objCol.Add(gcMinLevel); objCol.Add(gcMaxLevel); objCol.Add(gcReorderLvl);
                    break;
                #endregion
                #region Personal Info
                // Personal-details layout. Membership No is made read-only in this case, and
                // ReadOnly is set only within this case. The address and property cases leave the
                // same shared column editable.
                case "tbPersonalDetails":
                    gcMemshipNo.Caption = "Membership No"; gcMemshipNo.FieldName = "MNO"; gcMemshipNo.Visible = true; gcMemshipNo.OptionsColumn.ReadOnly = true;
                    GridColumn gcDOB = new GridColumn();
                    RepositoryItemDateEdit liaspDOB = new RepositoryItemDateEdit();
                    // Date Of birth uses a date editor, and that editor receives the user's date
                    // format at the end of this case.
                    gcDOB.Caption = "Date Of birth"; gcDOB.FieldName = "DOB"; gcDOB.ColumnEdit = liaspDOB; gcDOB.Width = 110; gcDOB.Visible = true;
                    GridColumn gcAge = new GridColumn();
                    RepositoryItemTextEdit liasp48 = new RepositoryItemTextEdit();
                    gcAge.Caption = "Age"; gcAge.FieldName = "Ag"; gcAge.Width = 80; gcAge.ColumnEdit = liasp48; gcAge.Visible = true;
                    GridColumn gcGender = new GridColumn();
                    RepositoryItemTextEdit liasp49 = new RepositoryItemTextEdit();
                    gcGender.Caption = "Gender"; gcGender.FieldName = "ge"; gcGender.Width = 80; gcGender.ColumnEdit = liasp49; gcGender.Visible = true;
                    GridColumn gcFarmerType = new GridColumn();
                    RepositoryItemTextEdit liasp50 = new RepositoryItemTextEdit();
                    GridColumn gcCaste = new GridColumn(); GridColumn gcReligion = new GridColumn(); GridColumn gcAadharNo = new GridColumn(); GridColumn gcPanNo = new GridColumn();
                    GridColumn gcSubCaste = new GridColumn(); GridColumn gcCitizen = new GridColumn(); GridColumn gcRatioCardNo = new GridColumn(); GridColumn gcVoterI = new GridColumn();
                    RepositoryItemTextEdit liasp52 = new RepositoryItemTextEdit(); RepositoryItemTextEdit liasp53 = new RepositoryItemTextEdit();
                    RepositoryItemTextEdit liasp54 = new RepositoryItemTextEdit(); RepositoryItemTextEdit liasp55 = new RepositoryItemTextEdit();
                    RepositoryItemTextEdit liasp56 = new RepositoryItemTextEdit(); RepositoryItemTextEdit liasp57 = new RepositoryItemTextEdit();
                    RepositoryItemTextEdit liasp58 = new RepositoryItemTextEdit(); RepositoryItemTextEdit liasp59 = new RepositoryItemTextEdit();
                    gcCaste.Caption = "Caste"; gcCaste.FieldName = "CST"; gcCaste.ColumnEdit = liasp52; gcCaste.Width = 150; gcCaste.Visible = true;
                    gcReligion.Caption = "Religion"; gcReligion.FieldName = "Reg"; gcReligion.ColumnEdit = liasp53; gcReligion.Width = 150; gcReligion.Visible = true;
                    gcFarmerType.Caption = "Farmer Type"; gcFarmerType.FieldName = "FT"; gcFarmerType.ColumnEdit = liasp50; gcFarmerType.Width = 150; gcFarmerType.Visible = true;
                    gcAadharNo.Caption = "Aadhar No"; gcAadharNo.FieldName = "AdarNo"; gcAadharNo.ColumnEdit = liasp54; gcAadharNo.Width = 150; gcAadharNo.Visible = true;
                    // These MaxLength values cap typed characters: 12 for Aadhar No, 10 for PanNo,
                    // 12 for Ration Number and 11 for VoterID. Longer input cannot be entered
                    // through these editors.
                    liasp54.MaxLength = 12;
                    gcPanNo.Caption = "PanNo"; gcPanNo.FieldName = "PNO"; gcPanNo.Width = 150; gcPanNo.ColumnEdit = liasp55; gcPanNo.Visible = true;
                    liasp55.MaxLength = 10;
                    gcSubCaste.Caption = "Sub Caste"; gcSubCaste.FieldName = "Sc"; gcSubCaste.Width = 150; gcSubCaste.ColumnEdit = liasp56; gcSubCaste.Visible = true;
                    gcCitizen.Caption = "Citizen Type"; gcCitizen.FieldName = "CT"; gcCitizen.Width = 150; gcCitizen.ColumnEdit = liasp57; gcCitizen.Visible = true;
                    gcRatioCardNo.Caption = "Ration Number"; gcRatioCardNo.FieldName = "RN"; gcRatioCardNo.Width = 150; gcRatioCardNo.ColumnEdit = liasp58; gcRatioCardNo.Visible = true;
                    liasp58.MaxLength = 12;
                    gcVoterI.Caption = "VoterID"; gcVoterI.FieldName = "VID"; gcVoterI.Width = 120; gcVoterI.ColumnEdit = liasp59; gcVoterI.Visible = true;
                    liasp59.MaxLength = 11;
                    // Hidden id columns accompany the lookup-style columns: Farmer Type/FTID,
                    // Caste/CSTID, Religion/RegID, Sub Caste/SCID and Citizen Type/CTID. They are
                    // added last, so they sit at the end, just before TT.
                    GridColumn gcFarmerTypeId = new GridColumn();
                    gcFarmerTypeId.Caption = "Farmer TypeID"; gcFarmerTypeId.FieldName = "FTID"; gcFarmerTypeId.Visible = false;
                    GridColumn gcCasteId = new GridColumn();
                    gcCasteId.Caption = "caste ID"; gcCasteId.FieldName = "CSTID"; gcCasteId.Visible = false;
                    GridColumn gcReligionId = new GridColumn();
                    gcReligionId.Caption = "Religion ID"; gcReligionId.FieldName = "RegID"; gcReligionId.Visible = false;
                    GridColumn gcSubCastId = new GridColumn();
                    gcSubCastId.Caption = "SubCastID"; gcSubCastId.FieldName = "SCID"; gcSubCastId.Visible = false;
                    GridColumn gcCitizenTypeId = new GridColumn();
                    gcCitizenTypeId.Caption = "Citizen TypeID"; gcCitizenTypeId.FieldName = "CTID"; gcCitizenTypeId.Visible = false;
                    // For master type "1302", master name, Age and Sub Caste are hidden. All three
                    // stay in the column list.
                    if (_MasterType == "1302") { gcMN.Visible = false; gcAge.Visible = false; gcSubCaste.Visible = false; }
                    objCol.Add(gcMemshipNo); objCol.Add(gcDOB); objCol.Add(gcAge);
                    objCol.Add(gcGender); objCol.Add(gcFarmerType); objCol.Add(gcCaste); objCol.Add(gcReligion);
                    objCol.Add(gcAadharNo); objCol.Add(gcPanNo); objCol.Add(gcSubCaste); objCol.Add(gcCitizen);
                    objCol.Add(gcRatioCardNo); objCol.Add(gcVoterI); objCol.Add(gcFarmerTypeId); objCol.Add(gcCasteId);
                    objCol.Add(gcReligionId); objCol.Add(gcSubCastId); objCol.Add(gcCitizenTypeId);

                    // This runs after the editor has been attached to gcDOB. Because the column
                    // references that editor object, the format still applies to it.
                    objTC.GetUserDateFormatForGrid(liaspDOB);
                    break;
                #endregion
                #region PropertyInfo
                // Property-details layout. Master name is hidden here regardless of master type.
                // The add order puts Village Name before Survey No, and North before East, West
                // and South, no matter how the columns were set up above.
                case "tbPropertyDetails":

                    gcMemshipNo.Caption = "Membership No"; gcMemshipNo.FieldName = "MNO"; gcMemshipNo.Visible = true;

                    GridColumn gcSurveyNo = new GridColumn();
                    GridColumn gcVillageName = new GridColumn();
                    GridColumn gcAcres = new GridColumn();
                    GridColumn gcOthers1 = new GridColumn();
                    GridColumn gcOthers2 = new GridColumn();
                    GridColumn gcOthers3 = new GridColumn();
                    GridColumn gcPassBookNo = new GridColumn();
                    GridColumn gcEast = new GridColumn();
                    GridColumn gcWest = new GridColumn();
                    GridColumn gcNorth = new GridColumn();
                    GridColumn gcSouth = new GridColumn();
                    GridColumn gcVillageNameID = new GridColumn();
                    RepositoryItemTextEdit riSurveyNo = new RepositoryItemTextEdit();
                    RepositoryItemTextEdit riAcres = new RepositoryItemTextEdit();
                    RepositoryItemTextEdit riOthers1 = new RepositoryItemTextEdit();
                    RepositoryItemTextEdit riVillageName = new RepositoryItemTextEdit();
                    RepositoryItemTextEdit riPassBookNo = new RepositoryItemTextEdit();
                    RepositoryItemTextEdit riEast = new RepositoryItemTextEdit();
                    RepositoryItemTextEdit riWest = new RepositoryItemTextEdit();
                    RepositoryItemTextEdit riNorth = new RepositoryItemTextEdit();
                    RepositoryItemTextEdit riSouth = new RepositoryItemTextEdit();
                    RepositoryItemTextEdit riOthers2 = new RepositoryItemTextEdit();
                    RepositoryItemTextEdit riOthers3 = new RepositoryItemTextEdit();
                    gcSurveyNo.Caption = "Survey No"; gcSurveyNo.FieldName = "SNO"; gcSurveyNo.ColumnEdit = riSurveyNo; gcSurveyNo.Visible = true;
                    gcAcres.Caption = "No Of Acers"; gcAcres.FieldName = "NOA"; gcAcres.Visible = true; gcAcres.ColumnEdit = riAcres;
                    // Some property columns also get a Name. That gives them an identifier within
                    // the view's Columns collection, separate from the data field they bind to.
                    gcPassBookNo.Caption = "Pass BookNo"; gcPassBookNo.Name = "Pass BookNo"; gcPassBookNo.FieldName = "PBNO"; gcPassBookNo.Visible = true; gcPassBookNo.ColumnEdit = riPassBookNo; gcPassBookNo.Width = 150;
                    gcEast.Caption = "East"; gcEast.Name = "East"; gcEast.FieldName = "E"; gcEast.Visible = true; gcEast.ColumnEdit = riEast; gcEast.Width = 120;
                    gcWest.Caption = "West"; gcWest.Name = "West"; gcWest.FieldName = "W"; gcWest.Visible = true; gcWest.ColumnEdit = riWest; gcWest.Width = 120;
                    gcNorth.Caption = "North"; gcNorth.Name = "North"; gcNorth.FieldName = "N"; gcNorth.Visible = true; gcNorth.ColumnEdit = riNorth; gcNorth.Width = 120;
                    gcSouth.Caption = "South"; gcSouth.Name = "South"; gcSouth.FieldName = "S"; gcSouth.Visible = true; gcSouth.ColumnEdit = riSouth; gcSouth.Width = 120;
                    gcVillageName.Caption = "Village Name"; gcVillageName.Name = "Village Name"; gcVillageName.FieldName = "VN"; gcVillageName.Visible = true; gcVillageName.ColumnEdit = riVillageName; gcVillageName.Width = 200;
                    // Others1 ("O1") and Others3 ("O3") are added hidden, while Others2 ("O2") is
                    // shown under the caption "Patta No".
                    gcOthers1.Caption = "Others1"; gcOthers1.FieldName = "O1"; gcOthers1.Visible = false; gcOthers1.ColumnEdit = riOthers1;
                    gcOthers2.Caption = "Patta No"; gcOthers2.FieldName = "O2"; gcOthers2.Visible = true; gcOthers2.ColumnEdit = riOthers2;
                    gcOthers3.Caption = "Others3"; gcOthers3.FieldName = "O3"; gcOthers3.Visible = false; gcOthers3.ColumnEdit = riOthers3;
                    gcVillageNameID.Caption = "VillageNameId"; gcVillageNameID.FieldName = "VNID"; gcVillageNameID.Visible = false;
                    gcMN.Visible = false;
                    objCol.Add(gcMemshipNo); objCol.Add(gcVillageName); objCol.Add(gcSurveyNo); objCol.Add(gcAcres);
                    objCol.Add(gcOthers1); objCol.Add(gcOthers2); objCol.Add(gcOthers3); objCol.Add(gcPassBookNo);
                    objCol.Add(gcNorth); objCol.Add(gcEast); objCol.Add(gcWest); objCol.Add(gcSouth); objCol.Add(gcVillageNameID);
                    break;
                #endregion
                #region GeneralInfo
                // General layout for members. A read-only Membership No, Short Name and
                // Description follow MN and MID, with no custom editors.
                case "tbGeneral":
                    GridColumn gcMemshipNo1 = new GridColumn();
                    gcMemshipNo1.Caption = "Membership No"; gcMemshipNo1.FieldName = "MNO"; gcMemshipNo1.Visible = true; gcMemshipNo1.OptionsColumn.ReadOnly = true;
                    GridColumn gcShortName2 = new GridColumn();
                    gcShortName2.Caption = "Short Name"; gcShortName2.FieldName = "SN"; gcShortName2.Visible = true;
                    GridColumn gcDescription2 = new GridColumn();
                    gcDescription2.Caption = "Description"; gcDescription2.FieldName = "Des"; gcDescription2.Visible = true;

                    objCol.Add(gcMemshipNo1); objCol.Add(gcShortName2); objCol.Add(gcDescription2);
                    break;
                #endregion
                #region BankInfo
                // Bank layout. A read-only Membership No, Bank Name, Account Number, Branch and
                // IFSC Code follow MN and MID.
                case "tbBankDetails":
                    GridColumn gcMemshipNo2 = new GridColumn();
                    gcMemshipNo2.Caption = "Membership No"; gcMemshipNo2.FieldName = "MNO"; gcMemshipNo2.Visible = true; gcMemshipNo2.OptionsColumn.ReadOnly = true;
                    GridColumn gcBankName = new GridColumn();
                    gcBankName.Caption = "Bank Name"; gcBankName.FieldName = "BN"; gcBankName.Visible = true;
                    GridColumn gcAccno2 = new GridColumn();
                    gcAccno2.Caption = "Account Number"; gcAccno2.FieldName = "ANO"; gcAccno2.Visible = true;
                    GridColumn gcBranchName = new GridColumn();
                    gcBranchName.Caption = "Branch"; gcBranchName.FieldName = "B"; gcBranchName.Visible = true;
                    GridColumn gcIfsc = new GridColumn();
                    gcIfsc.Caption = "IFSC Code"; gcIfsc.FieldName = "IFC"; gcIfsc.Visible = true;
                    objCol.Add(gcMemshipNo2); objCol.Add(gcBankName);
                    objCol.Add(gcAccno2); objCol.Add(gcBranchName);
                    objCol.Add(gcIfsc);
                    break;
                #endregion
                #region Divisions
                // Division layout. Three amount/post-account pairs and Interest Rate ("Irat") are
                // added after MN and MID, so seven columns come from this case.
                case "tbDivisions":
                    GridColumn gcMC = new GridColumn();
                    gcMC.Caption = "MC"; gcMC.FieldName = "mc"; gcMC.Visible = true;
                    GridColumn gcAmount1 = new GridColumn();
                    gcAmount1.Caption = "Amount1"; gcAmount1.FieldName = "Amt1"; gcAmount1.Visible = true;
                    GridColumn gcPostAccount1 = new GridColumn();
                    gcPostAccount1.Caption = "Post Account1"; gcPostAccount1.FieldName = "PstAct1"; gcPostAccount1.Visible = true;
                    GridColumn gcAmount2 = new GridColumn();
                    gcAmount2.Caption = "Amount2"; gcAmount2.FieldName = "Amt2"; gcAmount2.Visible = true;
                    GridColumn gcPostAccount2 = new GridColumn();
                    gcPostAccount2.Caption = "Post Account2"; gcPostAccount2.FieldName = "pstacct2"; gcPostAccount2.Visible = true;
                    GridColumn gcAmount3 = new GridColumn();
                    gcAmount3.Caption = "Amount3"; gcAmount3.FieldName = "Amt3"; gcAmount3.Visible = true;
                    GridColumn gcPostAccount3 = new GridColumn();
                    gcPostAccount3.Caption = "Post Account3"; gcPostAccount3.FieldName = "pstacct3"; gcPostAccount3.Visible = true;
                    GridColumn gcInterestRate = new GridColumn();
                    gcInterestRate.Caption = "Interest Rate"; gcInterestRate.FieldName = "Irat"; gcInterestRate.Visible = true;
                    objCol.Add(gcAmount1); objCol.Add(gcPostAccount1); objCol.Add(gcAmount2);
                    objCol.Add(gcPostAccount2); objCol.Add(gcAmount3); objCol.Add(gcPostAccount3);
                    objCol.Add(gcInterestRate);
                    break;
                #endregion
                #region RegistrationInfo
                // Registration layout. Fourteen visible columns follow MN and MID: GST number and
                // state code, PAN, Adhar, trade, municipal, CRO and explosive licence numbers, Tan
                // No, and five "Other" fields ("O1" to "O5").
                case "Registration Info":
                    GridColumn gcGstNo = new GridColumn();
                    gcGstNo.Caption = "Gst No"; gcGstNo.FieldName = "gNo"; gcGstNo.Visible = true;
                    GridColumn gcGstStateCode = new GridColumn();
                    gcGstStateCode.Caption = "GST State Code"; gcGstStateCode.FieldName = "Gststec"; gcGstStateCode.Visible = true;
                    GridColumn gcPanNo1 = new GridColumn();
                    gcPanNo1.Caption = "PAN No"; gcPanNo1.FieldName = "PNO"; gcPanNo1.Visible = true;
                    GridColumn gcAdharNo2 = new GridColumn();
                    gcAdharNo2.Caption = "Adhar No"; gcAdharNo2.FieldName = "Ano"; gcAdharNo2.Visible = true;
                    GridColumn gcTradeLicenceNo = new GridColumn();
                    gcTradeLicenceNo.Caption = "Trade Licence No"; gcTradeLicenceNo.FieldName = "TLiNo"; gcTradeLicenceNo.Visible = true;
                    GridColumn gcMunicipalLicenceNo = new GridColumn();
                    gcMunicipalLicenceNo.Caption = "Municipal Licence No"; gcMunicipalLicenceNo.FieldName = "Mno"; gcMunicipalLicenceNo.Visible = true;
                    GridColumn gcCroLicenceNo = new GridColumn();
                    gcCroLicenceNo.Caption = "CRO Licence No"; gcCroLicenceNo.FieldName = "CroNo"; gcCroLicenceNo.Visible = true;
                    GridColumn gcExplosionLicenceNo = new GridColumn();
                    gcExplosionLicenceNo.Caption = "Explosive Licence No"; gcExplosionLicenceNo.FieldName = "exlicNo"; gcExplosionLicenceNo.Visible = true;
                    GridColumn gcTanNo4 = new GridColumn();
                    gcTanNo4.Caption = "Tan No"; gcTanNo4.FieldName = "TNO"; gcTanNo4.Visible = true;
                    GridColumn gcRother1 = new GridColumn();
                    gcRother1.Caption = "Other 1"; gcRother1.FieldName = "O1"; gcRother1.Visible = true;
                    GridColumn gcRother2 = new GridColumn();
                    gcRother2.Caption = "Other 2"; gcRother2.FieldName = "O2"; gcRother2.Visible = true;
                    GridColumn gcRother3 = new GridColumn();
                    gcRother3.Caption = "Other 3"; gcRother3.FieldName = "O3"; gcRother3.Visible = true;
                    GridColumn gcRother4 = new GridColumn();
                    gcRother4.Caption = "Other 4"; gcRother4.FieldName = "O4"; gcRother4.Visible = true;
                    GridColumn gcRother5 = new GridColumn();
                    gcRother5.Caption = "Other 5"; gcRother5.FieldName = "O5"; gcRother5.Visible = true;
                    objCol.Add(gcGstNo); objCol.Add(gcGstStateCode); objCol.Add(gcPanNo1); objCol.Add(gcAdharNo2); objCol.Add(gcTradeLicenceNo); objCol.Add(gcMunicipalLicenceNo); objCol.Add(gcCroLicenceNo); objCol.Add(gcExplosionLicenceNo); objCol.Add(gcTanNo4); objCol.Add(gcRother1); objCol.Add(gcRother2); objCol.Add(gcRother3); objCol.Add(gcRother4); objCol.Add(gcRother5);
                    break;
                #endregion
                #region CreditLimit
                // Credit-limit layout. Credit Limit ("CL"), Credit period ("CPe") and two Other
                // columns ("ot1", "ot2") follow MN and MID.
                case "Limit":
                    GridColumn gcClimt = new GridColumn();
                    gcClimt.Caption = "Credit Limit"; gcClimt.FieldName = "CL"; gcClimt.Visible = true;
                    GridColumn gcCpd = new GridColumn();
                    gcCpd.Caption = "Credit period"; gcCpd.FieldName = "CPe"; gcCpd.Visible = true;
                    GridColumn gcOth1 = new GridColumn();
                    gcOth1.Caption = "Other 1"; gcOth1.FieldName = "ot1"; gcOth1.Visible = true;
                    GridColumn gcOth2 = new GridColumn();
                    gcOth2.Caption = "Other 2"; gcOth2.FieldName = "ot2"; gcOth2.Visible = true;
                    objCol.Add(gcClimt); objCol.Add(gcCpd); objCol.Add(gcOth1); objCol.Add(gcOth2);
                    break;
                #endregion
                #region Bank Info2
                // Second bank layout. Master name is hidden. Bank Type, Bank Phone No and Body
                // Serial No are added but hidden, so the visible columns are Membership No, Bank
                // Name, Bank Account No, IFSC Code and Bank Branch.
                case "tbBankAccountDet":

                    GridColumn gcMemshipNo3 = new GridColumn();
                    gcMemshipNo3.Caption = "Membership No"; gcMemshipNo3.FieldName = "MNO"; gcMemshipNo3.Visible = true;
                    GridColumn gcBankName1 = new GridColumn();
                    RepositoryItemTextEdit liasp24 = new RepositoryItemTextEdit();
                    gcBankName1.Caption = "Bank Name"; gcBankName1.FieldName = "BankName"; gcBankName1.Tag = 100001; gcBankName1.Tag = 100001; gcBankName1.Name = "BankName"; gcBankName1.ColumnEdit = liasp24; gcBankName1.Visible = true; gcBankName1.Width = 160;
                    GridColumn gcBankType1 = new GridColumn();
                    RepositoryItemTextEdit liasp25 = new RepositoryItemTextEdit();
                    gcBankType1.Caption = "Bank Type"; gcBankType1.FieldName = "BankType"; gcBankType1.Tag = 100001; gcBankType1.Tag = 100001; gcBankType1.Name = "BankType"; gcBankType1.ColumnEdit = liasp25; gcBankType1.Visible = false;
                    GridColumn gcAccNo = new GridColumn();
                    RepositoryItemTextEdit liasp60 = new RepositoryItemTextEdit();
                    // This column's Name "BankA/CNo" differs from its FieldName "BankAccNo". Look
                    // it up by field name, not by Name, when locating the data.
                    gcAccNo.Caption = "Bank Account No"; gcAccNo.FieldName = "BankAccNo"; gcAccNo.Tag = 100001; gcAccNo.Tag = 100001; gcAccNo.Name = "BankA/CNo"; gcAccNo.ColumnEdit = liasp60; gcAccNo.Visible = true; gcAccNo.Width = 160;
                    GridColumn gcIFSC = new GridColumn();
                    RepositoryItemTextEdit liasp61 = new RepositoryItemTextEdit();
                    gcIFSC.Caption = "IFSC Code"; gcIFSC.FieldName = "IFSCCode"; gcIFSC.Tag = 100001; gcIFSC.Tag = 100001; gcIFSC.Name = "IFSCCode"; gcIFSC.ColumnEdit = liasp61; gcIFSC.Visible = true; gcIFSC.Width = 160;
                    GridColumn gcBranch = new GridColumn();
                    RepositoryItemTextEdit liasp62 = new RepositoryItemTextEdit();
                    gcBranch.Caption = "Bank Branch"; gcBranch.FieldName = "BankBranch"; gcBranch.Tag = 100001; gcBranch.Tag = 100001; gcBranch.Name = "BankBranch"; gcBranch.ColumnEdit = liasp62; gcBranch.Visible = true; gcBranch.Width = 160;
                    GridColumn gcPhno = new GridColumn();
                    RepositoryItemTextEdit liasp63 = new RepositoryItemTextEdit();
                    gcPhno.Caption = "Bank Phone No"; gcPhno.FieldName = "BankPhone"; gcPhno.Tag = 100001; gcPhno.Tag = 100001; gcPhno.Name = "BankPhone"; gcPhno.ColumnEdit = liasp63; gcPhno.Visible = false;
                    GridColumn gcBodySno = new GridColumn(); gcBodySno.Caption = "Body Serial No"; gcBodySno.FieldName = "BodySerialNo"; gcBodySno.Visible = false;


                    gcMN.Visible = false;

                    objCol.Add(gcMemshipNo3); objCol.Add(gcBankName1); objCol.Add(gcBankType1);
                    objCol.Add(gcAccNo); objCol.Add(gcIFSC); objCol.Add(gcBranch); objCol.Add(gcPhno); objCol.Add(gcBodySno);
                    break;
                #endregion
                #region NomineeInfo
                // Nominee layout. Master name and Age ("ag") are hidden. The order follows the
                // adds below, with Relation placed before Age even though Age is set up first.
                case "tbNomineeDetails":
                    GridColumn gcMemshipNo4 = new GridColumn();
                    gcMemshipNo4.Caption = "Membership No"; gcMemshipNo4.FieldName = "MNO"; gcMemshipNo4.Visible = true;
                    GridColumn gcNomineeName = new GridColumn();
                    RepositoryItemTextEdit liasp_4 = new RepositoryItemTextEdit();
                    gcNomineeName.Caption = "Nominee Name"; gcNomineeName.FieldName = "NN"; gcNomineeName.ColumnEdit = liasp_4; gcNomineeName.Visible = true;
                    GridColumn gcDateofB = new GridColumn();
                    RepositoryItemDateEdit liasp_2 = new RepositoryItemDateEdit();
                    // DateOfB uses a date editor, and that editor gets the user's date format at
                    // the end of this case.
                    gcDateofB.Caption = "DateOfB"; gcDateofB.FieldName = "DateOfB"; gcDateofB.ColumnEdit = liasp_2; gcDateofB.Visible = true;
                    GridColumn gcAge1 = new GridColumn();
                    RepositoryItemTextEdit liasp_3 = new RepositoryItemTextEdit();
                    gcAge1.Caption = "Age"; gcAge1.FieldName = "ag"; gcAge1.ColumnEdit = liasp_3; gcAge1.Visible = false;
                    GridColumn gcRelation = new GridColumn();
                    RepositoryItemTextEdit liasp_5 = new RepositoryItemTextEdit();
                    gcRelation.Caption = "Relation"; gcRelation.FieldName = "rr"; gcRelation.ColumnEdit = liasp_5; gcRelation.Visible = true;
                    GridColumn gcNote1 = new GridColumn();
                    RepositoryItemTextEdit liasp_6 = new RepositoryItemTextEdit();
                    gcNote1.Caption = "Other 1"; gcNote1.FieldName = "ote1"; gcNote1.ColumnEdit = liasp_6; gcNote1.Visible = true;
                    GridColumn gcNote2 = new GridColumn();
                    RepositoryItemTextEdit liasp_1 = new RepositoryItemTextEdit();
                    gcNote2.Caption = "Other 2"; gcNote2.FieldName = "ote2"; gcNote2.ColumnEdit = liasp_1; gcNote2.Visible = true;

                    GridColumn gcSalutation1 = new GridColumn();
                    RepositoryItemTextEdit liapsSal = new RepositoryItemTextEdit();
                    gcSalutation1.Caption = "Salutation"; gcSalutation1.FieldName = "Salutation"; gcSalutation1.Visible = true; gcSalutation1.ColumnEdit = liapsSal;

                    gcMN.Visible = false;
                    objCol.Add(gcMemshipNo4); objCol.Add(gcNomineeName); objCol.Add(gcDateofB);
                    objCol.Add(gcRelation); objCol.Add(gcAge1); objCol.Add(gcNote1);
                    objCol.Add(gcNote2);
                    objTC.GetUserDateFormatForGrid(liasp_2);
                    break;
                #endregion

                #region city Grid Cretion
                // This case is keyed on the tab name "1302", and it adds columns only when the
                // master type is "150001". Any other master type leaves just MN, MID and TT.
                case "1302":
                    if (_MasterType == "150001")
                    {
                        GridColumn SN1 = new GridColumn();
                        GridColumn des1 = new GridColumn();
                        GridColumn ac1 = new GridColumn();
                        GridColumn ac2 = new GridColumn();
                        GridColumn gcdob = new GridColumn();
                        GridColumn age = new GridColumn();

                        GridColumn gcFarT = new GridColumn();
                        GridColumn gcNmn = new GridColumn();
                        GridColumn gcRelationNamn = new GridColumn();
                        // Date Of Birth in this case uses a plain text editor, and no date-format
                        // helper is applied to it. Unlike the personal and nominee cases, these
                        // cells are not date-formatted.
                        RepositoryItemTextEdit liaspdob = new RepositoryItemTextEdit();

                        // Age here is bound to "AG" in upper case. The personal and nominee cases
                        // use "Ag" and "ag".
                        age.Caption = "Age";
                        age.FieldName = "AG";
                        age.Width = 150;
                        age.Visible = true;
                        gcdob.Caption = "Date Of Birth"; gcdob.FieldName = "DOB"; gcdob.ColumnEdit = liaspdob; gcdob.Visible = true;
                        gcAdd1.Caption = "Address1"; gcAdd1.FieldName = "Ad1"; gcAdd1.ColumnEdit = liasp2; gcAdd1.Visible = true;
                        gcAdd2.Caption = "Address2"; gcAdd2.FieldName = "Ad2"; gcAdd2.ColumnEdit = liasp3; gcAdd2.Visible = true;
                        gcAdd3.Caption = "Address3"; gcAdd3.FieldName = "Ad3"; gcAdd3.ColumnEdit = liasp4; gcAdd3.Visible = true;
                        // Several field names here differ from the tbAddressInfo case only in
                        // letter case: "c", "co", "coId" and "cp" against "C", "CO", "COId" and
                        // "CP". The data columns for this layout must use these exact spellings.
                        gcCity.Caption = "City"; gcCity.FieldName = "c"; gcCity.ColumnEdit = liasp5; gcCity.Visible = true;
                        gcCityID.Caption = "CityID"; gcCityID.FieldName = "CITYId"; gcCityID.ColumnEdit = liasp13; gcCityID.Visible = false;
                        gcPin.Caption = "Pin"; gcPin.FieldName = "Pin"; gcPin.ColumnEdit = liasp6; gcPin.Visible = true;
                        gcDistrict.Caption = "District"; gcDistrict.FieldName = "Di"; gcDistrict.ColumnEdit = liasp11; gcDistrict.Visible = true;
                        gcDistricID.Caption = "DistrictID"; gcDistricID.FieldName = "DistID"; gcDistricID.ColumnEdit = liasp20; gcDistricID.Visible = false;
                        gcState.Caption = "State"; gcState.FieldName = "State"; gcState.ColumnEdit = liasp12; gcState.Visible = true;
                        gcStateID.Caption = "StateId"; gcStateID.FieldName = "StaId"; gcStateID.ColumnEdit = liasp14; gcStateID.Visible = false;
                        gcCountry.Caption = "Country"; gcCountry.FieldName = "co"; gcCountry.ColumnEdit = liasp15; gcCountry.Visible = true;
                        gcCountryId.Caption = "CountryId"; gcCountryId.FieldName = "coId"; gcCountryId.ColumnEdit = liasp16; gcCountryId.Visible = false;
                        gcContPerson.Caption = "Contact Person"; gcContPerson.FieldName = "cp"; gcContPerson.ColumnEdit = liasp17; gcContPerson.Visible = true;
                        gcTel.Caption = "Telephone"; gcTel.FieldName = "Tel"; gcTel.ColumnEdit = liasp18; gcTel.Visible = true;
                        gcMob1.Caption = "Mobile1"; gcMob1.FieldName = "M1"; gcMob1.ColumnEdit = liasp19; gcMob1.Visible = true;
                        gcMob2.Caption = "Mobile2"; gcMob2.FieldName = "M2"; gcMob2.ColumnEdit = liasp21; gcMob2.Visible = true;
                        gcEmail.Caption = "Email"; gcEmail.FieldName = "Em"; gcEmail.ColumnEdit = liasp22; gcEmail.Visible = true;

                        SN1.Caption = "Short Name";
                        SN1.FieldName = "SN";
                        SN1.Width = 150;
                        SN1.Visible = true;
                        des1.Caption = "Description";
                        des1.FieldName = "D";
                        des1.Width = 150;
                        des1.Visible = true;
                        // Two columns carry the caption "Account": "A" is visible and "AI" is
                        // hidden.
                        ac1.Caption = "Account";
                        ac1.FieldName = "A";
                        ac1.Width = 150;
                        ac1.Visible = true;
                        ac2.Caption = "Account";
                        ac2.FieldName = "AI";
                        ac2.Width = 150;
                        ac2.Visible = false;

                        // The caption reads "FatherName" for the field "FN", even though the
                        // variable is named gcFarT.
                        gcFarT.Caption = "FatherName";
                        gcFarT.FieldName = "FN";
                        gcFarT.Width = 125;
                        gcFarT.Visible = true;

                        gcNmn.Caption = "NomineeName";
                        gcNmn.FieldName = "NA";
                        gcNmn.Width = 150;
                        gcNmn.Visible = true;

                        gcRelationNamn.Caption = "RelationName";
                        gcRelationNamn.FieldName = "R";
                        gcRelationNamn.Width = 150;
                        gcRelationNamn.Visible = true;

                        // Display order for this layout: Short Name, Description, both Account
                        // columns, Date Of Birth and Age come first, then the address and contact
                        // block, then FatherName, NomineeName and RelationName. All of it follows
                        // MN and MID.
                        objCol.Add(SN1);
                        objCol.Add(des1);
                        objCol.Add(ac1);
                        objCol.Add(ac2);
                        objCol.Add(gcdob);
                        objCol.Add(age);
                        objCol.Add(gcAdd1); objCol.Add(gcAdd2);
                        objCol.Add(gcAdd3);
                        objCol.Add(gcCity); objCol.Add(gcCityID); objCol.Add(gcPin);
                        objCol.Add(gcDistrict); objCol.Add(gcDistricID); objCol.Add(gcState); objCol.Add(gcStateID);
                        objCol.Add(gcCountry); objCol.Add(gcCountryId);
                        objCol.Add(gcContPerson); objCol.Add(gcTel); objCol.Add(gcMob1); objCol.Add(gcMob2); objCol.Add(gcEmail);
                        objCol.Add(gcFarT); objCol.Add(gcNmn); objCol.Add(gcRelationNamn);
                    }
                    break;
                    #endregion
            }
            // Every case ends with break and reaches this line, so translate text becomes the
            // final column in every layout. It shares its editor with the hidden master-id column.
            objCol.Add(gctt);
            // ShowFooter reserves a footer row under the data.
            gvImport.OptionsView.ShowFooter = true;
            // With ImmediateUpdateRowPosition false, a row whose values change is not moved
            // straight away to its new sorted position. The row being edited therefore stays under
            // the cursor.
            gvImport.OptionsBehavior.ImmediateUpdateRowPosition = false;
            gvImport.OptionsFilter.AllowFilterEditor = false;
            // Placing the new-item row at the bottom, together with AllowAddRows below, lets the
            // user type new import rows after the existing ones.
            gvImport.OptionsView.NewItemRowPosition = NewItemRowPosition.Bottom;
            gvImport.OptionsView.ShowGroupPanel = false;
            // Turning off ColumnAutoWidth keeps per-column widths instead of squeezing every
            // column into the visible area. Wide layouts such as society type or address then
            // scroll horizontally.
            gvImport.OptionsView.ColumnAutoWidth = false;
            gvImport.OptionsBehavior.ReadOnly = false;
            gvImport.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            gvImport.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            // Column moving is disabled, so the user sees the add order built above and cannot
            // rearrange it.
            gvImport.OptionsCustomization.AllowColumnMoving = false;
            gvImport.Appearance.HeaderPanel.Font = new Font("Tahoma", 10);
            // Columns enter the view in objCol order. Hidden columns are added as well and stay
            // bound to their fields while staying out of sight.
            gvImport.Columns.AddRange(objCol.ToArray());
            // ProcessGridKey is attached to the grid control gridImport. The remaining handlers
            // are attached to the view gvImport, because those events belong to the view.
            gridImport.ProcessGridKey += new KeyEventHandler(GridImport_ProcessGridKey);
            gvImport.InvalidRowException += new InvalidRowExceptionEventHandler(GridImport_InvalidRowException);
            gvImport.CustomDrawRowIndicator += new RowIndicatorCustomDrawEventHandler(GridImport_CustomDrawRowIndicator);
            gvImport.ShowingEditor += new System.ComponentModel.CancelEventHandler(GviewCD_ShowingEditor);
            gvImport.CellValueChanged += new CellValueChangedEventHandler(gvImport_CellValueChanged);
            // BestFitColumns runs after AddRange, so it measures the columns actually present. It
            // resizes them to fit their content, which can replace the explicit widths set
            // earlier.
            gvImport.BestFitColumns();
            // Sets the row indicator, the area painted by the CustomDrawRowIndicator handler wired
            // above, to 60 pixels wide.
            gvImport.IndicatorWidth = 60;
            // This runs last, so it finds the view with its final columns, options and handlers
            // already in place.
            RetriveTransferGridColumns();

        }
        #endregion
    }
}
