/*
 * Repopulates the form's lookup editors for the screen that _MenuId names. Most cases put a
 * comma-separated list of master ids into the MasterIds field, fetch them in one
 * objMC.GetMasterLoadData call into the dsMasterData field, and bind single tables to editors
 * through loadMasters. Each call passes the editor's current EditValue as text, and column hiding
 * follows the loads. Cases 110005 and 110015 instead fill editors from the in-memory
 * FrmMainForm.lstMDEnt. Case 150001 fills lueAssignType through objTC.GetMasterDetailWithMC. Cases
 * 130003 and 140001 change their behaviour on flags looked up in FrmMainForm.lstFCDEnt.
 */
using System;
using System.Windows.Forms;
using Entities;
using DevExpress.XtraEditors;

namespace BRAROLIO
{
    public partial class FrmNewMaster : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Reads _MenuId and, in every case that fetches, overwrites the shared MasterIds and
        /// dsMasterData fields. After the call those fields describe the last screen that was
        /// refreshed with a fetch.
        /// </summary>
        private void RefreshInfo()
        {
            // Menu ids match as exact strings. Each case uses fixed indexes into dsMasterData, and
            // across the cases those indexes agree with one table per id in MasterIds order. For
            // example, id 1008 feeds lueState at index 2 in 100001, at index 1 in 110001 and at
            // index 0 in 140002. Inserting or removing an id therefore moves every index after it.
            switch (_MenuId)
            {
                case "100001":
                    // Twelve ids, so indexes 0 to 11 exist here. Counting positions, 1001 at index
                    // 0 backs every account-style editor and 1000 at index 1 backs lueAssignType.
                    // 1008 to 1011 at indexes 2 to 5 back state, district, city and country. 1304
                    // at index 7 backs lueIntRate, 1004 at index 10 backs lueAssignExecutive, and
                    // 1328 at index 11 backs lueAssetCategory.
                    MasterIds = "1001,1000,1008,1009,1010,1011,1012,1304,1005,1002,1004,1328";
                    // This single fetch serves every editor in this case, so it must run before
                    // any Tables[i] access. Asking for an index past the number of returned tables
                    // throws.
                    dsMasterData = objMC.GetMasterLoadData(MasterIds, MasterType);

                    // The second argument is the editor to fill and the third is its current
                    // selection. Convert.ToString turns that object value, even a null one, into a
                    // string.
                    objMC.loadMasters(dsMasterData.Tables[0], luePostAccount1, Convert.ToString(luePostAccount1.EditValue));
                    objMC.loadMasters(dsMasterData.Tables[0], luePostAccount2, Convert.ToString(luePostAccount2.EditValue));
                    objMC.loadMasters(dsMasterData.Tables[0], luePostAccount3, Convert.ToString(luePostAccount3.EditValue));
                    objMC.loadMasters(dsMasterData.Tables[10], lueAssignExecutive, Convert.ToString(lueAssignExecutive.EditValue));
                    objMC.loadMasters(dsMasterData.Tables[0], lueNInterestAccount, Convert.ToString(lueNInterestAccount.EditValue));
                    objMC.loadMasters(dsMasterData.Tables[4], lueCity, Convert.ToString(lueCity.EditValue));
                    objMC.loadMasters(dsMasterData.Tables[3], lueDistrict, Convert.ToString(lueDistrict.EditValue));
                    objMC.loadMasters(dsMasterData.Tables[2], lueState, Convert.ToString(lueState.EditValue));
                    objMC.loadMasters(dsMasterData.Tables[5], lueCountry, Convert.ToString(lueCountry.EditValue));
                    // luestatecode is bound to the same state table as lueState, so both offer the
                    // same rows.
                    objMC.loadMasters(dsMasterData.Tables[2], luestatecode, Convert.ToString(luestatecode.EditValue));
                    objMC.loadMasters(dsMasterData.Tables[11], lueAssetCategory, Convert.ToString(lueAssetCategory.EditValue));
                    objMC.loadMasters(dsMasterData.Tables[0], lueINTEPAYACT, Convert.ToString(lueINTEPAYACT.EditValue));
                    objMC.loadMasters(dsMasterData.Tables[0], lueInterestPayableAccount, Convert.ToString(lueInterestPayableAccount.EditValue));
                    objMC.loadMasters(dsMasterData.Tables[0], lueINTACC, Convert.ToString(lueINTACC.EditValue));
                    objMC.loadMasters(dsMasterData.Tables[0], luepostAccount, Convert.ToString(luepostAccount.EditValue));
                    objMC.loadMasters(dsMasterData.Tables[1], lueAssignType, Convert.ToString(lueAssignType.EditValue));
                    objMC.loadMasters(dsMasterData.Tables[7], lueIntRate, Convert.ToString(lueIntRate.EditValue));
                    objMC.loadMasters(dsMasterData.Tables[0], lueSubsidyAccount1, Convert.ToString(lueSubsidyAccount1.EditValue));
                    objMC.loadMasters(dsMasterData.Tables[0], lueSubsidyAccount2, Convert.ToString(lueSubsidyAccount2.EditValue));
                    objMC.loadMasters(dsMasterData.Tables[0], luePreClosingAccount, Convert.ToString(luePreClosingAccount.EditValue));
                    objMC.loadMasters(dsMasterData.Tables[1], lueAssignType, Convert.ToString(lueAssignType.EditValue));

                    // lueIntRate is hidden through objMC, while most other editors here go through
                    // objTC. Both objects expose the same method name.
                    objMC.HideMasterLookUpEditColumns(lueIntRate);

                    // lueEMIType, lueIntType and luePeriod are not loaded anywhere in this method.
                    // Only their id columns are hidden, through HideIdColumns rather than
                    // HideMasterLookUpEditColumns.
                    objTC.HideIdColumns(lueEMIType);
                    objMC.HideIdColumns(lueIntType);
                    objMC.HideIdColumns(luePeriod);

                    // Every editor loaded in this case has its columns hidden here or at
                    // lueIntRate above, and in each instance the hide comes after the load.
                    objTC.HideMasterLookUpEditColumns(lueCity);
                    objTC.HideMasterLookUpEditColumns(lueDistrict);
                    objTC.HideMasterLookUpEditColumns(lueState);
                    objTC.HideMasterLookUpEditColumns(lueCountry);
                    objTC.HideMasterLookUpEditColumns(luestatecode);
                    objTC.HideMasterLookUpEditColumns(lueINTEPAYACT);
                    objTC.HideMasterLookUpEditColumns(lueInterestPayableAccount);
                    objTC.HideMasterLookUpEditColumns(lueINTACC);
                    objMC.HideMasterLookUpEditColumns(lueAssignType);
                    objTC.HideMasterLookUpEditColumns(luepostAccount);
                    objTC.HideMasterLookUpEditColumns(luePostAccount1);
                    objTC.HideMasterLookUpEditColumns(luePostAccount2);
                    objTC.HideMasterLookUpEditColumns(luePostAccount3);
                    objTC.HideMasterLookUpEditColumns(lueNInterestAccount);
                    objTC.HideMasterLookUpEditColumns(lueAssignExecutive);
                    objTC.HideMasterLookUpEditColumns(lueSubsidyAccount1);
                    objTC.HideMasterLookUpEditColumns(lueSubsidyAccount2);
                    objTC.HideMasterLookUpEditColumns(lueAssetCategory);
                    objTC.HideMasterLookUpEditColumns(luePreClosingAccount);

                    break;                            

                // Without id 1000 in the list, every geography index is one lower than in 100001.
                // State moves from 2 to 1, district from 3 to 2, city from 4 to 3 and country from
                // 5 to 4.
                case "110001"://MenuId is 110001 for Wear House Form
                    MasterIds = "1001,1008,1009,1010,1011,1012";
                    dsMasterData = objMC.GetMasterLoadData(MasterIds, MasterType);

                    // City, district, state and country take indexes 3, 2, 1 and 4, matching 1010,
                    // 1009, 1008 and 1011 in the list above.
                    objMC.loadMasters(dsMasterData.Tables[3], lueCity, Convert.ToString(lueCity.EditValue));
                    objMC.loadMasters(dsMasterData.Tables[2], lueDistrict, Convert.ToString(lueDistrict.EditValue));
                    objMC.loadMasters(dsMasterData.Tables[1], lueState, Convert.ToString(lueState.EditValue));
                    objMC.loadMasters(dsMasterData.Tables[4], lueCountry, Convert.ToString(lueCountry.EditValue));
                    // As in 100001, luestatecode shares the state table with lueState.
                    objMC.loadMasters(dsMasterData.Tables[1], luestatecode, Convert.ToString(luestatecode.EditValue));
                    // Both payable and receivable editors draw from the first table, id 1001.
                    objMC.loadMasters(dsMasterData.Tables[0], lueAccountsPayable, Convert.ToString(lueAccountsPayable.EditValue));
                    objMC.loadMasters(dsMasterData.Tables[0], lueAccountsReceivable, Convert.ToString(lueAccountsReceivable.EditValue));
                    objTC.HideMasterLookUpEditColumns(lueAccountsPayable);
                    objTC.HideMasterLookUpEditColumns(lueAccountsReceivable);
                    objTC.HideMasterLookUpEditColumns(lueCity);
                    objTC.HideMasterLookUpEditColumns(lueDistrict);
                    objTC.HideMasterLookUpEditColumns(lueState);
                    objTC.HideMasterLookUpEditColumns(lueCountry);
                    objTC.HideMasterLookUpEditColumns(luestatecode);

                    break;

                case "110003"://menuid is 110003, reportingassignto

                    // Seven ids. 1014 comes last, at index 6, and feeds lueAssignType below. The
                    // geography ids keep the same indexes as in 110001 because the first six ids
                    // are identical.
                    MasterIds = "1001,1008,1009,1010,1011,1012,1014";
                    dsMasterData = objMC.GetMasterLoadData(MasterIds, MasterType);
                    // Loading and hiding are interleaved in this case, but each editor is still
                    // loaded before its columns are hidden.
                    objMC.loadMasters(dsMasterData.Tables[6], lueAssignType, Convert.ToString(lueAssignType.EditValue));
                    objMC.HideMasterLookUpEditColumns(lueAssignType);
                    objMC.loadMasters(dsMasterData.Tables[3], lueCity, Convert.ToString(lueCity.EditValue));
                    objMC.loadMasters(dsMasterData.Tables[2], lueDistrict, Convert.ToString(lueDistrict.EditValue));
                    objMC.loadMasters(dsMasterData.Tables[1], lueState, Convert.ToString(lueState.EditValue));
                    objMC.loadMasters(dsMasterData.Tables[4], lueCountry, Convert.ToString(lueCountry.EditValue));
                    objTC.HideMasterLookUpEditColumns(lueCity);
                    objTC.HideMasterLookUpEditColumns(lueDistrict);
                    objTC.HideMasterLookUpEditColumns(lueState);
                    objTC.HideMasterLookUpEditColumns(lueCountry);

                    break;
                case "110008":
                    // With a single id, only Tables[0] exists, and it fills lueAssignType.
                    MasterIds = "1011";
                    dsMasterData = objMC.GetMasterLoadData(MasterIds, MasterType);
                    objMC.loadMasters(dsMasterData.Tables[0], lueAssignType, Convert.ToString(lueAssignType.EditValue));
                    objMC.HideMasterLookUpEditColumns(lueAssignType);
                    break; 
                case "110009":
                    // Tag is set to a different menu id string before loading. The single 1008
                    // table then fills lueAssignType.
                    lueAssignType.Tag = "110008"; //menuid is 110009, reportingassigntolead
                    MasterIds = "1008";
                    dsMasterData = objMC.GetMasterLoadData(MasterIds, MasterType);
                    objMC.loadMasters(dsMasterData.Tables[0], lueAssignType, Convert.ToString(lueAssignType.EditValue));
                    objMC.HideMasterLookUpEditColumns(lueAssignType);
                    break;
                case "110010":

                    // Two ids: 1012 at index 0 fills lueAssignType and 1015 at index 1 fills
                    // lueTypes.
                    MasterIds = "1012,1015";
                    dsMasterData = objMC.GetMasterLoadData(MasterIds, MasterType);
                    objMC.loadMasters(dsMasterData.Tables[0], lueAssignType, Convert.ToString(lueAssignType.EditValue));
                    objMC.HideMasterLookUpEditColumns(lueAssignType);
                    objMC.loadMasters(dsMasterData.Tables[1], lueTypes, Convert.ToString(lueTypes.EditValue));
                    objMC.HideMasterLookUpEditColumns(lueTypes);
                    break;
                case "110011":

                    MasterIds = "1009";
                    dsMasterData = objMC.GetMasterLoadData(MasterIds, MasterType);
                    objMC.loadMasters(dsMasterData.Tables[0], lueAssignType, Convert.ToString(lueAssignType.EditValue));
                    objMC.HideMasterLookUpEditColumns(lueAssignType);
                    break;     
                case "110004":

                    // One id backs all ten tax and account editors below, so each of them receives
                    // the same table.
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
                    // In this case every hide goes through objMC, one call for each editor loaded
                    // above.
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

                case "110005":
                    // No fetch happens here. lueType2 is filled from the in-memory
                    // FrmMainForm.lstMDEnt for master id 1005, with MasterType passed as text.
                    // MasterIds and dsMasterData keep whatever the previous refresh left in them.
                    objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1005, lueType2, MasterType.ToString(), Convert.ToString(lueType2.EditValue));
                    objMC.HideMasterLookUpEditColumns(lueType2);
                    break;                
                
                case "110015":
                    // Same in-memory source as 110005. Id 1005 fills lueType2 and id 1006 fills
                    // lueType3, and neither shared field is touched.
                    objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1005, lueType2, MasterType.ToString(), Convert.ToString(lueType2.EditValue));
                    objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1006, lueType3, MasterType.ToString(), Convert.ToString(lueType3.EditValue));
                    objMC.HideMasterLookUpEditColumns(lueType2);
                    objMC.HideMasterLookUpEditColumns(lueType3);
                    break;

                case "130001":
                    // With a single id, only Tables[0] exists, and it fills lueAssignType. Cases
                    // 100003, 130002, 160001 and 130009 follow the same one-id pattern with
                    // different ids.
                    MasterIds = "1002";
                    dsMasterData = objMC.GetMasterLoadData(MasterIds, MasterType);
                    objMC.loadMasters(dsMasterData.Tables[0], lueAssignType, Convert.ToString(lueAssignType.EditValue));
                    objMC.HideMasterLookUpEditColumns(lueAssignType);
                    break;

                case "100003":
                    // Cases 100003 and 160001 request the same id and bind it the same way.
                    MasterIds = "1001";
                    dsMasterData = objMC.GetMasterLoadData(MasterIds, MasterType);
                    objMC.loadMasters(dsMasterData.Tables[0], lueAssignType, Convert.ToString(lueAssignType.EditValue));
                    objMC.HideMasterLookUpEditColumns(lueAssignType);
                    break;

                case "130002":
                    MasterIds = "1201";
                    dsMasterData = objMC.GetMasterLoadData(MasterIds, MasterType);
                    objMC.loadMasters(dsMasterData.Tables[0], lueAssignType, Convert.ToString(lueAssignType.EditValue));
                    objMC.HideMasterLookUpEditColumns(lueAssignType);
                    break;

                // An entry with Id 120021 must exist in FrmMainForm.lstFCDEnt, because Status is
                // read straight off the Find result. The flag only decides which id fills the
                // third slot.
                case "130003":
                    //Section Id-120021 configuration
                    if (FrmMainForm.lstFCDEnt.Find(p => p.Id == 120021).Status)
                    {
                        // With the flag on, 1016 sits at index 2 and fills lueType1. With the flag
                        // off, 1006 takes that index. 1205 and 1005 stay at indexes 0 and 1 on
                        // both paths.
                        MasterIds = "1205,1005,1016";
                    }
                    else
                    {
                    MasterIds = "1205,1005,1006";
                    }
                    // Both branches produce exactly three ids, so Tables[0] to Tables[2] are valid
                    // whichever path was taken.
                    dsMasterData = objMC.GetMasterLoadData(MasterIds, MasterType);
                    objMC.loadMasters(dsMasterData.Tables[0], lueAssignType, Convert.ToString(lueAssignType.EditValue));
                    objMC.loadMasters(dsMasterData.Tables[1], lueType2, Convert.ToString(lueType2.EditValue));
                    objMC.loadMasters(dsMasterData.Tables[2], lueType1, Convert.ToString(lueType1.EditValue));
                    objMC.HideMasterLookUpEditColumns(lueType1);
                    objMC.HideMasterLookUpEditColumns(lueType2);
                    objMC.HideMasterLookUpEditColumns(lueAssignType);
                    break;

                case "130004":
                    // Here 1205 at index 0 fills lueTypes, whereas in 130003 the same id fills
                    // lueAssignType. What each editor holds depends on the menu id. 1203 fills
                    // lueAssignType and 1013 fills lueManufacturer.
                    MasterIds = "1205,1203,1013";
                    dsMasterData = objMC.GetMasterLoadData(MasterIds, MasterType);
                    objMC.loadMasters(dsMasterData.Tables[0], lueTypes, Convert.ToString(lueTypes.EditValue));
                    objMC.loadMasters(dsMasterData.Tables[1], lueAssignType, Convert.ToString(lueAssignType.EditValue));
                    objMC.loadMasters(dsMasterData.Tables[2], lueManufacturer, Convert.ToString(lueManufacturer.EditValue));
                    objMC.HideMasterLookUpEditColumns(lueAssignType);
                    objMC.HideMasterLookUpEditColumns(lueManufacturer);
                    objMC.HideMasterLookUpEditColumns(lueTypes);
                    break;

                case "160001":
                    MasterIds = "1001";
                    dsMasterData = objMC.GetMasterLoadData(MasterIds, MasterType);
                    objMC.loadMasters(dsMasterData.Tables[0], lueAssignType, Convert.ToString(lueAssignType.EditValue));
                    objMC.HideMasterLookUpEditColumns(lueAssignType);
                    break;
                case "130009":
                    MasterIds = "1203";
                    dsMasterData = objMC.GetMasterLoadData(MasterIds, MasterType);
                    objMC.loadMasters(dsMasterData.Tables[0], lueAssignType, Convert.ToString(lueAssignType.EditValue));
                    objMC.HideMasterLookUpEditColumns(lueAssignType);
                    break;

                case "140003":
                    // 1014 comes first, at index 0, and feeds both lueAssignType and
                    // lueDirectorDesignation. The geography ids sit at 1 to 4 (state, district,
                    // city, country), and 1012 at index 5 feeds lueTaluk.
                    MasterIds = "1014,1008,1009,1010,1011,1012";
                    dsMasterData = objMC.GetMasterLoadData(MasterIds, MasterType);

                    // This uses the two-argument overload, so no current selection is passed for
                    // lueAssignType, unlike every other loadMasters call here.
                    objMC.loadMasters(dsMasterData.Tables[0], lueAssignType);
                    objMC.HideMasterLookUpEditColumns(lueAssignType);

                    objMC.loadMasters(dsMasterData.Tables[3], lueCity, Convert.ToString(lueCity.EditValue));
                    objMC.loadMasters(dsMasterData.Tables[2], lueDistrict, Convert.ToString(lueDistrict.EditValue));
                    objMC.loadMasters(dsMasterData.Tables[1], lueState, Convert.ToString(lueState.EditValue));
                    objMC.loadMasters(dsMasterData.Tables[4], lueCountry, Convert.ToString(lueCountry.EditValue));

                    objMC.loadMasters(dsMasterData.Tables[0], lueDirectorDesignation, Convert.ToString(lueDirectorDesignation.EditValue));

                    objMC.loadMasters(dsMasterData.Tables[5], lueTaluk, Convert.ToString(lueTaluk.EditValue));
                    objTC.HideMasterLookUpEditColumns(lueCity);
                    objTC.HideMasterLookUpEditColumns(lueDistrict);
                    objTC.HideMasterLookUpEditColumns(lueState);
                    objTC.HideMasterLookUpEditColumns(lueCountry);
                    objTC.HideMasterLookUpEditColumns(lueTaluk);
                    objTC.HideMasterLookUpEditColumns(lueDirectorDesignation);

                    break;

                case "140002":
                    // Ten ids with no 1001, so geography starts at index 0: state 0, district 1,
                    // city 2, country 3. 1305 to 1313 take indexes 5 to 9, which back farmer type,
                    // caste, subcaste, religion and citizen type in that order.
                    MasterIds = "1008,1009,1010,1011,1012,1305,1306,1307,1308,1313";
                    dsMasterData = objMC.GetMasterLoadData(MasterIds, MasterType);

                    objMC.loadMasters(dsMasterData.Tables[2], lueCity, Convert.ToString(lueCity.EditValue));
                    objMC.loadMasters(dsMasterData.Tables[1], lueDistrict, Convert.ToString(lueDistrict.EditValue));
                    objMC.loadMasters(dsMasterData.Tables[0], lueState, Convert.ToString(lueState.EditValue));
                    objMC.loadMasters(dsMasterData.Tables[3], lueCountry, Convert.ToString(lueCountry.EditValue));
                    objTC.HideMasterLookUpEditColumns(lueCity);
                    objTC.HideMasterLookUpEditColumns(lueDistrict);
                    objTC.HideMasterLookUpEditColumns(lueState);
                    objTC.HideMasterLookUpEditColumns(lueCountry);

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

                    // Same ids as 140002 with 1001 added at the front, so every index is one
                    // higher than there. For example, caste moves from 6 to 7 and citizen type
                    // from 9 to 10.
                    MasterIds = "1001,1008,1009,1010,1011,1012,1305,1306,1307,1308,1313";
                    dsMasterData = objMC.GetMasterLoadData(MasterIds, MasterType);
                    // lueAssignType is filled separately with id 1001, passing "-1" in place of
                    // the editor's current value, rather than from dsMasterData.
                    objTC.GetMasterDetailWithMC(1001, lueAssignType, MasterType.ToString(), "-1");

                    // City, district, state and country use indexes 3, 2, 1 and 4, the same as in
                    // 110001, because both lists start with 1001 followed by 1008 to 1011.
                    objMC.loadMasters(dsMasterData.Tables[3], lueCity, Convert.ToString(lueCity.EditValue));
                    objMC.loadMasters(dsMasterData.Tables[2], lueDistrict, Convert.ToString(lueDistrict.EditValue));
                    objMC.loadMasters(dsMasterData.Tables[1], lueState, Convert.ToString(lueState.EditValue));
                    objMC.loadMasters(dsMasterData.Tables[4], lueCountry, Convert.ToString(lueCountry.EditValue));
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
                    objTC.HideMasterLookUpEditColumns(lueCity);
                    objTC.HideMasterLookUpEditColumns(lueDistrict);
                    objTC.HideMasterLookUpEditColumns(lueState);
                    objTC.HideMasterLookUpEditColumns(lueCountry);
                    objTC.HideMasterLookUpEditColumns(lueAssignType);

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
                case "140001":
                    // Two ids. 1001 at index 0 backs the five account editors and 1002 at index 1
                    // fills lueCTBranch.
                    MasterIds = "1001,1002";
                    dsMasterData = objMC.GetMasterLoadData(MasterIds, MasterType);
                    objMC.loadMasters(dsMasterData.Tables[0], lueShareAccount, Convert.ToString(lueShareAccount.EditValue));
                    objMC.loadMasters(dsMasterData.Tables[0], lueEntranceAccount, Convert.ToString(lueEntranceAccount.EditValue));
                    objMC.loadMasters(dsMasterData.Tables[0], lueAccount1, Convert.ToString(lueAccount1.EditValue));
                    objMC.loadMasters(dsMasterData.Tables[0], lueAccount2, Convert.ToString(lueAccount2.EditValue));
                    objMC.loadMasters(dsMasterData.Tables[0], lueDividendAccount, Convert.ToString(lueDividendAccount.EditValue));
                    objMC.loadMasters(dsMasterData.Tables[1], lueCTBranch, Convert.ToString(lueCTBranch.EditValue));
                    // The branch editor is first made enabled, editable and visible. Without this
                    // reset, a lock applied by an earlier refresh would carry over; the flag check
                    // below may then lock it again.
                    lueCTBranch.Enabled = true;
                    lueCTBranch.ReadOnly = false;
                    lueCTBranch.Visible = true;
                    //Section Id-100018 For All Branch Section configuration
                    if (FrmMainForm.lstFCDEnt.Find(p => p.Id == 100018).Status == true)
                    {
                        //If configuration is true all branch are enable
                    }
                    else
                    {
                        // When flag 100018 is off, the branch editor stays visible but cannot be
                        // changed. An entry with Id 100018 must exist in FrmMainForm.lstFCDEnt,
                        // because Status is read from the Find result directly.
                        lueCTBranch.Enabled = false;
                        lueCTBranch.ReadOnly = true;
                    }

                    // Column hiding covers all six editors loaded in this case and runs after the
                    // enable and read-only settings.
                    objTC.HideMasterLookUpEditColumns(lueShareAccount);
                    objTC.HideMasterLookUpEditColumns(lueEntranceAccount);
                    objTC.HideMasterLookUpEditColumns(lueAccount1);
                    objTC.HideMasterLookUpEditColumns(lueAccount2);
                    objTC.HideMasterLookUpEditColumns(lueDividendAccount);
                    objTC.HideMasterLookUpEditColumns(lueCTBranch);
                    break;
                // Any other menu id changes nothing: no editor is loaded and MasterIds and
                // dsMasterData keep their previous values.
                default:
                    break;
            }
        }
    }
}
