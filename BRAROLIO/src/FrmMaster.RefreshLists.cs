/*
 * Reloads the drop-down lookups of the master form for whichever screen the MenuID field selects,
 * so their lists reflect current data without reopening the form. Each switch branch writes a
 * comma-separated id list into the shared MasterIds field and fetches it with MasterType into the
 * shared dsMasterData field. It then binds tables from that result to the lookups by index and
 * hides columns on each lookup. The refresh click handler is the only caller here, so a click and
 * a manual RefreshMaster call behave the same.
 */
using System;
using System.Drawing.Imaging;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Entities;
using DataModel;
using System.Web;
using DevExpress.XtraReports.UI;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;
using DevExpress.XtraEditors.Controls;
using System.Data.SqlClient;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraReports;
using System.Transactions;
using DevExpress.XtraPrinting;
using System.Deployment.Application;
using System.Net.Http.Headers;
using Newtonsoft.Json;
using System.Net.Http;
using DevExpress.LookAndFeel;


namespace BRAROLIO
{
    public partial class FrmMaster : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Every branch follows the same order: set MasterIds, fetch dsMasterData, then bind and
        /// hide. The hide calls for a control come after its load, so the columns being hidden are
        /// those of the table just bound. Both fields are overwritten on each call, so anything
        /// reading them later sees the last branch that ran.
        /// </summary>
        private void RefreshMaster()
        { //method for reset the master
            // There is no default branch. A MenuID not listed here fetches nothing and leaves
            // MasterIds, dsMasterData and every lookup exactly as they were.
            switch (MenuID)
            {

                case "100001":
                    // In this branch the table index used for a control matches the position of
                    // its id in MasterIds. For example, 1001 sits at position 0 and goes to the
                    // account lookups, 1000 at 1 goes to lueAccountType, 1004 at 10 goes to
                    // lueAssignExecutive, and 1328 at 11 goes to lueAssetCategory. Inserting or
                    // reordering an id shifts every later index.
                    MasterIds = "1001,1000,1008,1009,1010,1011,1012,1304,1005,1002,1004,1328";
                    // The whole id list is fetched in one call, and the returned set is kept in
                    // dsMasterData so that every load below draws from the same snapshot.
                    dsMasterData = objMC.GetMasterLoadData(MasterIds, MasterType);
                    // Each bind passes the control's current EditValue as a string alongside the
                    // new table. Convert.ToString accepts a null EditValue without throwing.
                    objMC.loadMasters(dsMasterData.Tables[0], luePostAccount1, Convert.ToString(luePostAccount1.EditValue));
                    objMC.loadMasters(dsMasterData.Tables[0], luePostAccount2, Convert.ToString(luePostAccount2.EditValue));
                    objMC.loadMasters(dsMasterData.Tables[0], luePostAccount3, Convert.ToString(luePostAccount3.EditValue));
                    // Index 10 lines up with 1004, the eleventh id in the list.
                    objMC.loadMasters(dsMasterData.Tables[10], lueAssignExecutive, Convert.ToString(lueAssignExecutive.EditValue));
                    objMC.loadMasters(dsMasterData.Tables[0], lueNInterestAccount, Convert.ToString(lueNInterestAccount.EditValue));
                    objMC.loadMasters(dsMasterData.Tables[4], lueCity, Convert.ToString(lueCity.EditValue));
                    objMC.loadMasters(dsMasterData.Tables[3], lueDistrict, Convert.ToString(lueDistrict.EditValue));
                    // The same state table, index 2, feeds both lueState and lueGstStateCode, so
                    // the two lists always hold the same rows after a refresh.
                    objMC.loadMasters(dsMasterData.Tables[2], lueState, Convert.ToString(lueState.EditValue));
                    objMC.loadMasters(dsMasterData.Tables[5], lueCountry, Convert.ToString(lueCountry.EditValue));
                    objMC.loadMasters(dsMasterData.Tables[2], lueGstStateCode, Convert.ToString(lueGstStateCode.EditValue));
                    objMC.loadMasters(dsMasterData.Tables[6], lueTaluk, Convert.ToString(lueTaluk.EditValue));
                    objMC.loadMasters(dsMasterData.Tables[11], lueAssetCategory, Convert.ToString(lueAssetCategory.EditValue));
                    objTC.HideMasterLookUpEditColumns(lueTaluk);
                    objTC.HideMasterLookUpEditColumns(lueAssetCategory);
                    // Several account lookups share table 0, the 1001 position. A refresh rebinds
                    // each of them from that one table, with each keeping its own current value.
                    objMC.loadMasters(dsMasterData.Tables[0], lueINTEPAYACT, Convert.ToString(lueINTEPAYACT.EditValue));
                    objMC.loadMasters(dsMasterData.Tables[0], lueInterestpayableAccount, Convert.ToString(lueInterestpayableAccount.EditValue));
                    objMC.loadMasters(dsMasterData.Tables[0], lueINTACC, Convert.ToString(lueINTACC.EditValue));
                    objMC.loadMasters(dsMasterData.Tables[0], luepostAccount, Convert.ToString(luepostAccount.EditValue));
                    objMC.loadMasters(dsMasterData.Tables[1], lueAccountType, Convert.ToString(lueAccountType.EditValue));
                    objMC.loadMasters(dsMasterData.Tables[7], lueIntRate, Convert.ToString(lueIntRate.EditValue));
                    objMC.loadMasters(dsMasterData.Tables[0], lueSubsidyAccount1, Convert.ToString(lueSubsidyAccount1.EditValue));
                    objMC.loadMasters(dsMasterData.Tables[0], lueSubsidyAccount2, Convert.ToString(lueSubsidyAccount2.EditValue));
                    objMC.loadMasters(dsMasterData.Tables[0], luePreClosingAccount, Convert.ToString(luePreClosingAccount.EditValue));
                    // lueAccountType is bound from table 1 a second time here, with the same
                    // arguments as the earlier call.
                    objMC.loadMasters(dsMasterData.Tables[1], lueAccountType, Convert.ToString(lueAccountType.EditValue));
                    // lueEMIType, lueIntType and luePeriod are not loaded anywhere in this method.
                    // Their hide calls act on whatever data those controls already hold.
                    objMC.HideMasterLookUpEditColumns(lueIntRate);
                    objTC.HideIdColumns(lueEMIType);
                    objMC.HideIdColumns(lueIntType);
                    objMC.HideIdColumns(luePeriod);
                    objTC.HideMasterLookUpEditColumns(lueCity);
                    objTC.HideMasterLookUpEditColumns(lueDistrict);
                    objTC.HideMasterLookUpEditColumns(lueState);
                    objTC.HideMasterLookUpEditColumns(lueCountry);
                    objTC.HideMasterLookUpEditColumns(lueGstStateCode);
                    objTC.HideMasterLookUpEditColumns(lueINTEPAYACT);
                    objTC.HideMasterLookUpEditColumns(lueInterestpayableAccount);
                    objTC.HideMasterLookUpEditColumns(lueINTACC);
                    objMC.HideMasterLookUpEditColumns(lueAccountType);
                    objTC.HideMasterLookUpEditColumns(luepostAccount);
                    objTC.HideMasterLookUpEditColumns(luePostAccount1);
                    objTC.HideMasterLookUpEditColumns(luePostAccount2);
                    objTC.HideMasterLookUpEditColumns(luePostAccount3);
                    objTC.HideMasterLookUpEditColumns(lueNInterestAccount);
                    objTC.HideMasterLookUpEditColumns(lueAssignExecutive);
                    objTC.HideMasterLookUpEditColumns(lueSubsidyAccount1);
                    objTC.HideMasterLookUpEditColumns(lueSubsidyAccount2);
                    objTC.HideMasterLookUpEditColumns(luePreClosingAccount);
                    break;
                case "110001"://for ledger scheme
                    // With six ids, 1001 is at index 0 and the geography ids follow. That is why
                    // state is table 1 here, while the 100001 branch uses table 2 for state.
                    MasterIds = "1001,1008,1009,1010,1011,1012";
                    dsMasterData = objMC.GetMasterLoadData(MasterIds, MasterType);
                    objMC.loadMasters(dsMasterData.Tables[3], lueCity, Convert.ToString(lueCity.EditValue));
                    objMC.loadMasters(dsMasterData.Tables[2], lueDistrict, Convert.ToString(lueDistrict.EditValue));
                    objMC.loadMasters(dsMasterData.Tables[1], lueState, Convert.ToString(lueState.EditValue));
                    objMC.loadMasters(dsMasterData.Tables[4], lueCountry, Convert.ToString(lueCountry.EditValue));
                    objMC.loadMasters(dsMasterData.Tables[1], lueGstStateCode, Convert.ToString(lueGstStateCode.EditValue));
                    // Payable and receivable both take table 0, the 1001 position, so after a
                    // refresh they offer identical lists.
                    objMC.loadMasters(dsMasterData.Tables[0], lueAccountsPayable, Convert.ToString(lueAccountsPayable.EditValue));
                    objMC.loadMasters(dsMasterData.Tables[0], lueAccountsReceivable, Convert.ToString(lueAccountsReceivable.EditValue));
                    objTC.HideMasterLookUpEditColumns(lueAccountsPayable);
                    objTC.HideMasterLookUpEditColumns(lueAccountsReceivable);
                    objMC.loadMasters(dsMasterData.Tables[5], lueTaluk, Convert.ToString(lueTaluk.EditValue));
                    objTC.HideMasterLookUpEditColumns(lueTaluk);
                    objTC.HideMasterLookUpEditColumns(lueCity);
                    objTC.HideMasterLookUpEditColumns(lueDistrict);
                    objTC.HideMasterLookUpEditColumns(lueState);
                    objTC.HideMasterLookUpEditColumns(lueCountry);
                    objTC.HideMasterLookUpEditColumns(lueGstStateCode);
                    break;
                case "110003"://for branch
                    // Here 1014 is appended seventh, which puts it at table 6, the one bound to
                    // lueAccountType. The five geography tables keep indexes 1 to 5 as in the
                    // ledger scheme branch.
                    MasterIds = "1001,1008,1009,1010,1011,1012,1014";
                    dsMasterData = objMC.GetMasterLoadData(MasterIds, MasterType);
                    // The account type is bound and hidden first. The geography lookups are loaded
                    // afterwards.
                    objMC.loadMasters(dsMasterData.Tables[6], lueAccountType, Convert.ToString(lueAccountType.EditValue));
                    objMC.HideMasterLookUpEditColumns(lueAccountType);                    
                    objMC.loadMasters(dsMasterData.Tables[3], lueCity, Convert.ToString(lueCity.EditValue));
                    objMC.loadMasters(dsMasterData.Tables[2], lueDistrict, Convert.ToString(lueDistrict.EditValue));
                    objMC.loadMasters(dsMasterData.Tables[1], lueState, Convert.ToString(lueState.EditValue));
                    objMC.loadMasters(dsMasterData.Tables[4], lueCountry, Convert.ToString(lueCountry.EditValue));
                    objMC.loadMasters(dsMasterData.Tables[5], lueTaluk, Convert.ToString(lueTaluk.EditValue));
                    objTC.HideMasterLookUpEditColumns(lueTaluk);
                    objTC.HideMasterLookUpEditColumns(lueCity);
                    objTC.HideMasterLookUpEditColumns(lueDistrict);
                    objTC.HideMasterLookUpEditColumns(lueState);
                    objTC.HideMasterLookUpEditColumns(lueCountry);
                    break;
                case "110008"://for Director
                    // A single id means the result's table 0 is the only one read.
                    MasterIds = "1011";
                    dsMasterData = objMC.GetMasterLoadData(MasterIds, MasterType);                    
                    objMC.loadMasters(dsMasterData.Tables[0], lueAccountType, Convert.ToString(lueAccountType.EditValue));
                    objMC.HideMasterLookUpEditColumns(lueAccountType);
                    break;
                case "110009":// for bank
                    // The Tag of lueAccountType is set to the Director menu id on every refresh in
                    // this branch, before the lookup is reloaded.
                    lueAccountType.Tag = "110008";
                    MasterIds = "1008";
                    dsMasterData = objMC.GetMasterLoadData(MasterIds, MasterType);
                    objMC.loadMasters(dsMasterData.Tables[0], lueAccountType, Convert.ToString(lueAccountType.EditValue));
                    objMC.HideMasterLookUpEditColumns(lueAccountType);
                    break;
                case "110010":
                    // Table 0, the 1012 position, goes to lueAccountType and table 1, the 1015
                    // position, goes to lueTypes. Swapping the ids would swap the two lists.
                    MasterIds = "1012,1015";
                    dsMasterData = objMC.GetMasterLoadData(MasterIds, MasterType);
                    objMC.loadMasters(dsMasterData.Tables[0], lueAccountType, Convert.ToString(lueAccountType.EditValue));
                    objMC.HideMasterLookUpEditColumns(lueAccountType);
                    objMC.loadMasters(dsMasterData.Tables[1], lueTypes, Convert.ToString(lueTypes.EditValue));
                    objMC.HideMasterLookUpEditColumns(lueTypes);
                    break;
                case "110011": //for Employee 
                    MasterIds = "1009";
                    dsMasterData = objMC.GetMasterLoadData(MasterIds, MasterType);
                    objMC.loadMasters(dsMasterData.Tables[0], lueAccountType, Convert.ToString(lueAccountType.EditValue));
                    objMC.HideMasterLookUpEditColumns(lueAccountType);
                    break;
                case "110004"://for customer
                    // One id, 1001, feeds all ten tax and account lookups below. Each rebinds from
                    // table 0 while passing its own current value.
                    MasterIds = "1001";
                    dsMasterData = objMC.GetMasterLoadData(MasterIds, MasterType);
                    objMC.loadMasters(dsMasterData.Tables[0], lueVIA, Convert.ToString(lueVIA.EditValue));
                    objMC.loadMasters(dsMasterData.Tables[0], lueVOA, Convert.ToString(lueVOA.EditValue));
                    objMC.loadMasters(dsMasterData.Tables[0], lueSIA, Convert.ToString(lueSIA.EditValue));
                    objMC.loadMasters(dsMasterData.Tables[0], lueSOA, Convert.ToString(lueSOA.EditValue));
                    objMC.loadMasters(dsMasterData.Tables[0], lueCIA, Convert.ToString(lueCIA.EditValue));
                    objMC.loadMasters(dsMasterData.Tables[0], lueCOA, Convert.ToString(lueCOA.EditValue));
                    objMC.loadMasters(dsMasterData.Tables[0], lueIGSTInAccount, Convert.ToString(lueIGSTInAccount.EditValue));
                    objMC.loadMasters(dsMasterData.Tables[0], lueIGSTOA, Convert.ToString(lueIGSTOA.EditValue));
                    objMC.loadMasters(dsMasterData.Tables[0], lueCessInA, Convert.ToString(lueCessInA.EditValue));
                    objMC.loadMasters(dsMasterData.Tables[0], lueCessOA, Convert.ToString(lueCessOA.EditValue));
                    // The hide calls run only after all ten loads, keeping the same load-then-hide
                    // order as the other branches.
                    objMC.HideMasterLookUpEditColumns(lueVIA);
                    objMC.HideMasterLookUpEditColumns(lueVOA);
                    objMC.HideMasterLookUpEditColumns(lueSIA);
                    objMC.HideMasterLookUpEditColumns(lueSOA);
                    objMC.HideMasterLookUpEditColumns(lueCIA);
                    objMC.HideMasterLookUpEditColumns(lueCOA);
                    objMC.HideMasterLookUpEditColumns(lueIGSTInAccount);
                    objMC.HideMasterLookUpEditColumns(lueIGSTOA);
                    objMC.HideMasterLookUpEditColumns(lueCessInA);
                    objMC.HideMasterLookUpEditColumns(lueCessOA);
                    break;
                case "110005": //for members

                    // No lookup is bound directly here. dsMasterData is replaced before
                    // createTypeGrid runs, so anything that grid setup reads from the field during
                    // this call comes from the 1005 result.
                    MasterIds = "1005";
                    dsMasterData = objMC.GetMasterLoadData(MasterIds, MasterType);
                    createTypeGrid();
                    break;
                case "110015"://for functions
                    // With 1005 at index 0 and 1006 at index 1, the account type lookup takes
                    // table 1. createTypeGrid again runs only after the new dsMasterData is in
                    // place.
                    MasterIds = "1005,1006";
                    dsMasterData = objMC.GetMasterLoadData(MasterIds, MasterType);
                    // Unlike the other branches, a null or DBNull EditValue is passed as "-1"
                    // here. Any other value goes through Convert.ToString as usual.
                    objMC.loadMasters(dsMasterData.Tables[1], lueAccountType, lueAccountType.EditValue == DBNull.Value || lueAccountType.EditValue == null ? "-1" : Convert.ToString(lueAccountType.EditValue));
                    objMC.HideMasterLookUpEditColumns(lueAccountType);
                    createTypeGrid();
                    break;
                case "130001":
                    // The single id, 1002, fills lueAccountType from table 0.
                    MasterIds = "1002";
                    dsMasterData = objMC.GetMasterLoadData(MasterIds, MasterType);
                    objMC.loadMasters(dsMasterData.Tables[0], lueAccountType, Convert.ToString(lueAccountType.EditValue));
                    objMC.HideMasterLookUpEditColumns(lueAccountType);
                    break;
                case "100003"://for operators
                    // The single id, 1001, fills lueAccountType from table 0, the same as the
                    // ledger branch further down.
                    MasterIds = "1001";
                    dsMasterData = objMC.GetMasterLoadData(MasterIds, MasterType);
                    objMC.loadMasters(dsMasterData.Tables[0], lueAccountType, Convert.ToString(lueAccountType.EditValue));
                    objMC.HideMasterLookUpEditColumns(lueAccountType);
                    break;
                case "130002"://for items
                    // The single id, 1201, fills lueAccountType from table 0.
                    MasterIds = "1201";
                    dsMasterData = objMC.GetMasterLoadData(MasterIds, MasterType);
                    objMC.loadMasters(dsMasterData.Tables[0], lueAccountType, Convert.ToString(lueAccountType.EditValue));
                    objMC.HideMasterLookUpEditColumns(lueAccountType);
                    break;
                case "130003":
                    // The Status of the lstFCDEnt entry with Id 120021 picks the third id. When it
                    // is true the list ends in 1016, otherwise in 1006. The other two ids stay the
                    // same in both cases.
                    if (FrmMainForm.lstFCDEnt.Find(p => p.Id == 120021).Status)
                    {
                        MasterIds = "1205,1005,1016";
                    }
                    else
                    {
                        MasterIds = "1205,1005,1006";
                    }
                    // Whichever third id was chosen lands at table 2, so lueTypes is filled from
                    // 1016 or 1006 data depending on that Status. Table 0, 1205, still goes to
                    // lueAccountType.
                    dsMasterData = objMC.GetMasterLoadData(MasterIds, MasterType);
                    objMC.loadMasters(dsMasterData.Tables[0], lueAccountType, Convert.ToString(lueAccountType.EditValue));
                    objMC.loadMasters(dsMasterData.Tables[2], lueTypes, Convert.ToString(lueTypes.EditValue));
                    objMC.HideMasterLookUpEditColumns(lueTypes);
                    objMC.HideMasterLookUpEditColumns(lueAccountType);
                    // lueProductType is filled by its own call rather than from dsMasterData, so
                    // it does not depend on MasterIds. Its id columns are hidden with
                    // HideIdColumns, not the master-column variant.
                    objMC.LoadProductType(lueProductType);
                    objMC.HideIdColumns(lueProductType);
                    break;
                case "130004"://for Fixed Asset
                    // The indexes follow list order, so 1205 feeds lueTypes, 1203 feeds
                    // lueAccountType and 1013 feeds lueManufacturer.
                    MasterIds = "1205,1203,1013";
                    dsMasterData = objMC.GetMasterLoadData(MasterIds, MasterType);
                    objMC.loadMasters(dsMasterData.Tables[0], lueTypes, Convert.ToString(lueTypes.EditValue));
                    objMC.loadMasters(dsMasterData.Tables[1], lueAccountType, Convert.ToString(lueAccountType.EditValue));
                    objMC.loadMasters(dsMasterData.Tables[2], lueManufacturer, Convert.ToString(lueManufacturer.EditValue));
                    objMC.HideMasterLookUpEditColumns(lueAccountType);
                    objMC.HideMasterLookUpEditColumns(lueManufacturer);
                    objMC.HideMasterLookUpEditColumns(lueTypes);
                    break;
                case "160001"://for ledger
                    // The single id, 1001, fills lueAccountType from table 0, the same as the
                    // operators branch.
                    MasterIds = "1001";
                    dsMasterData = objMC.GetMasterLoadData(MasterIds, MasterType);
                    objMC.loadMasters(dsMasterData.Tables[0], lueAccountType, Convert.ToString(lueAccountType.EditValue));
                    objMC.HideMasterLookUpEditColumns(lueAccountType);
                    break;
                case "160002":
                    MasterIds = "1001";
                    dsMasterData = objMC.GetMasterLoadData(MasterIds, MasterType);
                    // Same 1001 fetch as the ledger branch, but it is bound to lueAssetCatAccount
                    // instead of lueAccountType.
                    objMC.loadMasters(dsMasterData.Tables[0], lueAssetCatAccount, Convert.ToString(lueAssetCatAccount.EditValue));
                    objMC.HideMasterLookUpEditColumns(lueAssetCatAccount);
                    break;
                case "130009":
                    // The single id, 1203, fills lueAccountType from table 0.
                    MasterIds = "1203";
                    dsMasterData = objMC.GetMasterLoadData(MasterIds, MasterType);
                    objMC.loadMasters(dsMasterData.Tables[0], lueAccountType, Convert.ToString(lueAccountType.EditValue));
                    objMC.HideMasterLookUpEditColumns(lueAccountType);
                    break;
                case "140003":
                    // With 1014 moved to the front, the geography tables sit at indexes 1 to 5.
                    // The director designation takes table 0.
                    MasterIds = "1014,1008,1009,1010,1011,1012";
                    dsMasterData = objMC.GetMasterLoadData(MasterIds, MasterType);
                    // This is the only bind in the method that passes no current value, using the
                    // two-argument loadMasters form.
                    objMC.loadMasters(dsMasterData.Tables[0], lueDirectorDesignation);
                    objMC.HideMasterLookUpEditColumns(lueDirectorDesignation);
                    objMC.loadMasters(dsMasterData.Tables[3], lueCity, Convert.ToString(lueCity.EditValue));
                    objMC.loadMasters(dsMasterData.Tables[2], lueDistrict, Convert.ToString(lueDistrict.EditValue));
                    objMC.loadMasters(dsMasterData.Tables[1], lueState, Convert.ToString(lueState.EditValue));
                    objMC.loadMasters(dsMasterData.Tables[4], lueCountry, Convert.ToString(lueCountry.EditValue));
                    objMC.loadMasters(dsMasterData.Tables[5], lueTaluk, Convert.ToString(lueTaluk.EditValue));
                    objTC.HideMasterLookUpEditColumns(lueTaluk);
                    objTC.HideMasterLookUpEditColumns(lueCity);
                    objTC.HideMasterLookUpEditColumns(lueDistrict);
                    objTC.HideMasterLookUpEditColumns(lueState);
                    objTC.HideMasterLookUpEditColumns(lueCountry);
                    break;
                case "140002"://for customer
                    // Without 1001 in front, every index drops by one compared with the 150001
                    // list. State is table 0, taluk is table 4, and 1305 to 1313 occupy tables 5
                    // to 9.
                    MasterIds = "1008,1009,1010,1011,1012,1305,1306,1307,1308,1313";
                    dsMasterData = objMC.GetMasterLoadData(MasterIds, MasterType);
                    objMC.loadMasters(dsMasterData.Tables[2], lueCity, Convert.ToString(lueCity.EditValue));
                    objMC.loadMasters(dsMasterData.Tables[1], lueDistrict, Convert.ToString(lueDistrict.EditValue));
                    objMC.loadMasters(dsMasterData.Tables[0], lueState, Convert.ToString(lueState.EditValue));
                    objMC.loadMasters(dsMasterData.Tables[3], lueCountry, Convert.ToString(lueCountry.EditValue));
                    objMC.loadMasters(dsMasterData.Tables[4], lueTaluk, Convert.ToString(lueTaluk.EditValue));
                    objTC.HideMasterLookUpEditColumns(lueTaluk);
                    objTC.HideMasterLookUpEditColumns(lueCity);
                    objTC.HideMasterLookUpEditColumns(lueDistrict);
                    objTC.HideMasterLookUpEditColumns(lueState);
                    objTC.HideMasterLookUpEditColumns(lueCountry);
                    // Caste, sub-caste and religion come from 1306, 1307 and 1308 at tables 6, 7
                    // and 8. Farmer type is 1305 at table 5 and citizen type is 1313 at table 9.
                    objMC.loadMasters(dsMasterData.Tables[6], lueCaste, Convert.ToString(lueCaste.EditValue));
                    objMC.loadMasters(dsMasterData.Tables[7], lueSubCaste, Convert.ToString(lueSubCaste.EditValue));
                    objMC.loadMasters(dsMasterData.Tables[8], lueReligion, Convert.ToString(lueReligion.EditValue));
                    objMC.loadMasters(dsMasterData.Tables[5], lueFarmerType, Convert.ToString(lueFarmerType.EditValue));
                    objMC.loadMasters(dsMasterData.Tables[9], lueCitizenType, Convert.ToString(lueCitizenType.EditValue));
                    objTC.HideMasterLookUpEditColumns(lueCaste);
                    objTC.HideMasterLookUpEditColumns(lueSubCaste);
                    objTC.HideMasterLookUpEditColumns(lueReligion);
                    objTC.HideMasterLookUpEditColumns(lueFarmerType);
                    objTC.HideMasterLookUpEditColumns(lueCitizenType);
                    break;
                case "150001":
                    // This is the 140002 list with 1001 added in front, so each geography and
                    // personal-data index is one higher. For example, caste moves from table 6 to
                    // table 7, and citizen type from 9 to 10.
                    MasterIds = "1001,1008,1009,1010,1011,1012,1305,1306,1307,1308,1313";
                    dsMasterData = objMC.GetMasterLoadData(MasterIds, MasterType);
                    // lueAccountType is not bound from table 0 here. A separate call loads id 1001
                    // directly, passing MasterType as text and "-1" as the value.
                    objTC.GetMasterDetailWithMC(1001, lueAccountType, MasterType.ToString(), "-1");
                    // City is table 3 because the 1010 id is fourth in this list, after 1001, 1008
                    // and 1009.
                    objMC.loadMasters(dsMasterData.Tables[3], lueCity, Convert.ToString(lueCity.EditValue));
                    objMC.loadMasters(dsMasterData.Tables[2], lueDistrict, Convert.ToString(lueDistrict.EditValue));
                    objMC.loadMasters(dsMasterData.Tables[1], lueState, Convert.ToString(lueState.EditValue));
                    objMC.loadMasters(dsMasterData.Tables[4], lueCountry, Convert.ToString(lueCountry.EditValue));
                    objMC.loadMasters(dsMasterData.Tables[7], lueCaste, Convert.ToString(lueCaste.EditValue));
                    objMC.loadMasters(dsMasterData.Tables[8], lueSubCaste, Convert.ToString(lueSubCaste.EditValue));
                    objMC.loadMasters(dsMasterData.Tables[9], lueReligion, Convert.ToString(lueReligion.EditValue));
                    objMC.loadMasters(dsMasterData.Tables[6], lueFarmerType, Convert.ToString(lueFarmerType.EditValue));
                    objMC.loadMasters(dsMasterData.Tables[10], lueCitizenType, Convert.ToString(lueCitizenType.EditValue));
                    objMC.loadMasters(dsMasterData.Tables[5], lueTaluk, Convert.ToString(lueTaluk.EditValue));
                    objTC.HideMasterLookUpEditColumns(lueTaluk);
                    objTC.HideMasterLookUpEditColumns(lueCaste);
                    objTC.HideMasterLookUpEditColumns(lueSubCaste);
                    objTC.HideMasterLookUpEditColumns(lueReligion);
                    objTC.HideMasterLookUpEditColumns(lueFarmerType);
                    objTC.HideMasterLookUpEditColumns(lueCitizenType);
                    objTC.HideMasterLookUpEditColumns(lueCity);
                    objTC.HideMasterLookUpEditColumns(lueDistrict);
                    objTC.HideMasterLookUpEditColumns(lueState);
                    objTC.HideMasterLookUpEditColumns(lueCountry);
                    objTC.HideMasterLookUpEditColumns(lueAccountType);
                    // The five personal-data lookups are bound and hidden a second time with the
                    // same tables and current values as above.
                    objMC.loadMasters(dsMasterData.Tables[7], lueCaste, Convert.ToString(lueCaste.EditValue));
                    objMC.loadMasters(dsMasterData.Tables[8], lueSubCaste, Convert.ToString(lueSubCaste.EditValue));
                    objMC.loadMasters(dsMasterData.Tables[9], lueReligion, Convert.ToString(lueReligion.EditValue));
                    objMC.loadMasters(dsMasterData.Tables[6], lueFarmerType, Convert.ToString(lueFarmerType.EditValue));
                    objMC.loadMasters(dsMasterData.Tables[10], lueCitizenType, Convert.ToString(lueCitizenType.EditValue));
                    objTC.HideMasterLookUpEditColumns(lueCaste);
                    objTC.HideMasterLookUpEditColumns(lueSubCaste);
                    objTC.HideMasterLookUpEditColumns(lueReligion);
                    objTC.HideMasterLookUpEditColumns(lueFarmerType);
                    objTC.HideMasterLookUpEditColumns(lueCitizenType);
                    break;
            }
        }
        /// <summary>
        /// Click handler that reruns the same per-MenuID reload. For a MenuID the switch does not
        /// list, the click changes nothing.
        /// </summary>
        private void tbtnRefresh_Click(object sender, EventArgs e)
        {
            RefreshMaster();//method for reset the master
        }
    }
}
