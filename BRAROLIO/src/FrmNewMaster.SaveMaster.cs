/*
 * Turns the form's fields into one JSON request per master type and sends it for saving. The
 * handler validates the form, copies the group choice in create mode and builds a shared header.
 * One switch branch then calls objMC and objTC builder methods to turn controls into section
 * entities, serializes each one into a JObject under a fixed key, and sends the result through
 * InsertMasterDetails. Form fields set when the form opened, such as MasterType,
 * IsMasterProperties, NODEID, ParentNode and MenuID, steer every step, and the static login ids
 * fill the header. After the reply the handler reloads the shared master list and closes, or keeps
 * the form open on failure.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace BRAROLIO
{
    public partial class FrmNewMaster : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Save handler for every master type. It validates the form, builds one shared header, and
        /// then lets the switch on MasterType decide which detail sections are collected. Each
        /// branch ends in exactly one InsertMasterDetails call, except 1016, which can make two.
        /// Only the literal reply "Success" counts as a saved record; any other reply leaves the
        /// form open with a failure message.
        /// </summary>
        private void windowsUIButtonPanel1_ButtonClick(object sender, DevExpress.XtraBars.Docking2010.ButtonEventArgs e)
        {
            // Result stays false unless the service reply is exactly "Success". A null or
            // differently cased reply counts as a failure.
            bool Result = false;
            // Every switch branch overwrites this. Only the last InsertMasterDetails reply decides
            // the outcome.
            string responce = string.Empty;
            // Loads the logged-in user's assigned authentication details before any entity is
            // built, so the lookups that follow can use them.
            objUC.GetUSerAssignAuthenticationDetailsDetail(FrmLogin.LogInUserId);
            // btnname is assigned "Save" and not changed before the test below, so the save path
            // runs whenever validation passes. The event arguments are not read.
            string btnname = "Save";
            // Nothing is built or sent unless GIValidation passes. When it fails, no message is
            // shown here.
            if (GIValidation())
            {
                // CreateType was set on load to the inverse of IsMasterProperties. In properties
                // mode, ParentNode and NodeType therefore keep the values the form opened with,
                // and the header's ParentId uses that original ParentNode.
                if (CreateType)
                {
                    // LoadSaveData runs only in create mode, and it must run before the header
                    // below reads txtMaster, ParentNode and the other fields.
                    LoadSaveData();
                }
                if (btnname == "Save")
                {
                    // Shared header sent as the "Header" section by every branch except the extra
                    // save in 1016. When IsMasterProperties is true it sends Action "103" and
                    // NODEID as MasterId. Otherwise it sends "101" with MasterId 0. Name is always
                    // upper-cased, so "cash" is stored as "CASH". NodeType is 1 for a group and 0
                    // otherwise. Convert.ToInt32 on ParentNode or NODEID throws FormatException
                    // for non-numeric text, before anything is sent.
                    Entities.GeneralMasterEntity objGM = new Entities.GeneralMasterEntity
                    {
                        Action = (IsMasterProperties) ? "103" : "101",
                        MasterId = (IsMasterProperties) ? Convert.ToInt32(NODEID) : 0,
                        UserId = FrmLogin.LogInUserId,
                        MasterType = MasterType.ToString(),
                        CompanyId = FrmLogin.CompanyId,
                        RoleId = FrmLogin.LogInRoleId,
                        Name = txtMaster.Text.ToUpper(),
                        ParentId = (Convert.ToInt32(ParentNode)),
                        NodeType = (chkIsGroup.Checked == true ? 1 : 0)
                    };
                    // Each case gathers only the sections its master type needs. Any type without
                    // its own case falls to default, which sends only the header, code, general
                    // and other-info sections.
                    switch (MasterType)
                    {
                        // The widest branch, with eighteen keys. FrmNewMaster_Load keeps only the
                        // general page for 1001, yet this branch also reads controls on the
                        // removed pages. Those controls still exist, so whatever they hold goes
                        // into the sections and meets the defaults below.
                        case 1001:
                            // In C#, variables declared directly in a case section share the whole
                            // switch block's scope, so each branch gives its code and general
                            // entities a distinct suffix. Names declared inside the braced block
                            // below, such as ObjOtherInfoEnt, are local to that block and can
                            // repeat across branches.
                            Entities.MasterCodeDetailEntity objMCDET = new Entities.MasterCodeDetailEntity();
                            Entities.MasterGeneralDetailEntity objMGDET = new Entities.MasterGeneralDetailEntity();
                            {
                                // An empty code box leaves MasterCodeDetail as a freshly
                                // constructed entity, so the section is still sent. Non-numeric
                                // text throws FormatException, and so does text beyond the Int32
                                // range.
                                if (txtCode.Text != string.Empty)
                                {
                                    // Example: a code of "0042" becomes 42, so leading zeros are
                                    // not kept.
                                    objMCDET = objMC.InsertMasterCodeDetails(Convert.ToInt32(txtCode.Text));
                                }
                                // Short name and description go through as typed, with no trimming
                                // or upper-casing, unlike the header name.
                                objMGDET = objMC.InsertMasterGeneralDetails(txtShortName.Text, txtDescription.Text);
                                // The ten other-info boxes are positional. Reordering the
                                // arguments moves values into different slots on the service side.
                                Entities.C10001_OtherInfoDetailsEntity ObjOtherInfoEnt = objTC.InsertOtherInfoDetails(txtOtherInfo1.Text, txtOtherInfo2.Text, txtOtherInfo3.Text, txtOtherInfo4.Text, txtOtherInfo5.Text,
                                txtOtherInfo6.Text, txtOtherInfo7.Text, txtOtherInfo8.Text, txtOtherInfo9.Text, txtOtherInfo10.Text, FrmLogin.CompanyId);
                                // Tax rows are read from the gcAssginTaxes grid. The same call is
                                // repeated in case 1203.
                                List<Entities.C10001_AssignTaxesEntities> objTxEnt = objMC.InsertAssignTaxesDetail(gcAssginTaxes, MasterType.ToString());


                                // "-1" is the no-selection marker throughout. The loan and deposit
                                // flags are true only when the lookup holds a value other than
                                // "-1". Empty numeric boxes become 0; non-numeric text makes
                                // Convert.ToDecimal or Convert.ToInt32 throw. These conversions
                                // use the current culture, so "12.5" is read as 12.5 only where
                                // '.' is the decimal separator. Some lookups are also tested for
                                // DBNull, because a bound lookup can report DBNull rather than
                                // null when nothing is chosen. The sub-type and add-interest
                                // calculation type go through Convert.ToByte, which throws for
                                // values above 255.
                                Entities.C13001_AccountTypeDetailsEntitty objAccTypEnt = objMC.InsertAccounttypeDetails(((lueLoanType.EditValue != null) && (lueLoanType.EditValue.ToString() != "-1") ? 1 : 0) == 1, ((lueDepositType.EditValue != null) && (lueDepositType.EditValue.ToString() != "-1") ? 1 : 0) == 1, ((lueLoanType.EditValue != null) ? lueLoanType.EditValue.ToString() : "-1"),
                                    ((lueDepositType.EditValue != null) && (lueDepositType.EditValue.ToString() != "-1") ? lueDepositType.EditValue.ToString() : "-1"),
                                    Convert.ToInt32((luePeriod.EditValue == null) ? "0" : luePeriod.EditValue),
                                    (lueINTEPAYACT.EditValue == null) ? "-1" : lueINTEPAYACT.EditValue.ToString(),
                                     (lueINTACC.EditValue == null) ? "-1" : lueINTACC.EditValue.ToString(),
                                     ((txtseniorCitizen.Text == null) || (txtseniorCitizen.Text == string.Empty) ? 0 : Convert.ToDecimal(txtseniorCitizen.Text)),
                                     (luepostAccount.EditValue == null) ? "-1" : luepostAccount.EditValue.ToString(),
                                    (lueCalculations.EditValue == null) ? "0" : lueCalculations.EditValue.ToString(),
                                     ((txtP1.Text == null) || (txtP1.Text == string.Empty) ? 0 : Convert.ToDecimal(txtP1.Text)),
                                    ((txtP2.Text == null) || (txtP2.Text == string.Empty) ? 0 : Convert.ToDecimal(txtP2.Text)),
                                    ((txtP3.Text == null) || (txtP3.Text == string.Empty) ? 0 : Convert.ToDecimal(txtP3.Text)),
                                    ((lueEMIType.EditValue != null) ? lueEMIType.EditValue.ToString() : "-1"),

                                    (lueIntRate.EditValue == null) ? "-1" : lueIntRate.EditValue.ToString(),
                                    ((lueIntType.EditValue != null) ? lueIntType.EditValue.ToString() : "-1"),
                                    chkPostInterestSeperatly.Checked, MasterType.ToString(),
                                    ((txtTdays.Text == null) || (txtTdays.Text == string.Empty) ? 0 : Convert.ToInt32(txtTdays.Text)),
                                    ((txtAddIntRate.Text == null) || (txtAddIntRate.Text == string.Empty) ? 0 : Convert.ToDecimal(txtAddIntRate.Text)), ((lueSubType.EditValue == DBNull.Value) || (lueSubType.EditValue == null) || (lueSubType.EditValue.ToString() == "-1") ? Convert.ToByte(0) : Convert.ToByte(lueSubType.EditValue)),
                                    ((lueAddIntCalType.EditValue == DBNull.Value) || (lueAddIntCalType.EditValue == null) ? Convert.ToByte(0) : Convert.ToByte(lueAddIntCalType.EditValue)),
                                    chkCalculateAfterMaturity.Checked,
                                    ((lueInterestPayableAccount.EditValue == DBNull.Value) || (lueInterestPayableAccount.EditValue == null) ? "" : Convert.ToString(lueInterestPayableAccount.EditValue)),
                                    ((lueSubsidyAccount1.EditValue == DBNull.Value) || (lueSubsidyAccount1.EditValue == null) ? "" : Convert.ToString(lueSubsidyAccount1.EditValue)),
                                    ((txtSubsidyPercentage1.Text == null) || (txtSubsidyPercentage1.Text == string.Empty) ? 0 : Convert.ToDecimal(txtSubsidyPercentage1.Text)),
                                    ((lueSubsidyAccount2.EditValue == DBNull.Value) || (lueSubsidyAccount2.EditValue == null) ? "" : Convert.ToString(lueSubsidyAccount2.EditValue)),
                                    ((txtSubsidyPercentage2.Text == null) || (txtSubsidyPercentage2.Text == string.Empty) ? 0 : Convert.ToDecimal(txtSubsidyPercentage2.Text)),

                                    ((luePreClosingAccount.EditValue == null) ? "-1" : Convert.ToString(luePreClosingAccount.EditValue)),
                                    ((txtPreClosingIntRate.Text == null) || (txtPreClosingIntRate.Text == string.Empty) ? 0 : Convert.ToDecimal(txtPreClosingIntRate.Text))
                                    );


                                // Interest-rate rows come from the gridInteretDetails grid. The
                                // entries in the returned list are serialized as they are.
                                List<Entities.C13001_InterestRateDetailsEntity> objInrEnt = objMC.InsertInterestRateDetail(gridInteretDetails, MasterType.ToString());

                                // The address type is always passed as "Perment". Taluk goes as an
                                // empty string here; only case 1303 sends a taluk value.
                                Entities.C10001_AddressInfoDetailsEntity objAddEnt = objMC.InsertAddInfo(MasterType.ToString(), txtSalutation.Text, txtRelationName.Text, txtAdd1.Text, txtAdd2.Text, txtAdd3.Text, "", (lueCity.EditValue == null) ? "-1" : lueCity.EditValue.ToString(), txtPIN.Text, (lueDistrict.EditValue == null) ? "-1" : lueDistrict.EditValue.ToString(), (lueState.EditValue == null) ? "-1" : lueState.EditValue.ToString(), (lueCountry.EditValue == null) ? "-1" : lueCountry.EditValue.ToString(), Convert.ToString(txtContactPerson.Text), txtTelephone.Text, txtMobile1.Text, txtMobile2.Text, txtEmail.Text, "Perment");


    
                                // The last two registration arguments are always empty strings in
                                // every branch that calls this.
                                Entities.C10001_AccountRegInfoDetailsEntity objAccRegEnt = objMC.InsertAccountRegistrationInfoDetails(
                        MasterType.ToString(),
                        txtGSt.Text,
                        (luestatecode.EditValue == null) ? "-1" : luestatecode.EditValue.ToString(),
                        txtpan.Text,
                        txtadharNo.Text,
                        txttradelicenseno.Text,
                        txtmunicipallicense.Text,
                        txtcrolicense.Text,
                        txtexplosivelicense.Text,
                        txttanNo.Text,
                        txtother1.Text,
                        txtother2.Text,
                       txtother3.Text, "", "");


                                // Credit limit, credit period and the two extra limit values all
                                // default to 0 when their box is empty. Each throws on non-numeric
                                // text.
                                Entities.C10001_AccountLimitDetailsEntity objAccLmtEnt = objMC.InsertAccountLimitDetails(MasterType.ToString(), (txtCreditLimit.Text == null || txtCreditLimit.Text == string.Empty ? 0 : Convert.ToDecimal(txtCreditLimit.Text)), (txtCreditPeriod.Text == null || txtCreditPeriod.Text == string.Empty ? 0 : Convert.ToDecimal(txtCreditPeriod.Text)), (txtot1.Text == null || txtot1.Text == string.Empty ? 0 : Convert.ToDecimal(txtot1.Text)), (txtot2.Text == null || txtot2.Text == string.Empty ? 0 : Convert.ToDecimal(txtot2.Text)), chkSubLedger.Checked);

                                // Bank rows are taken from the GridBankDetails grid, unlike the
                                // single bank record that InsertBankDetails builds further down.
                                List<Entities.SPC10001_AccountBankDetailsEntity> objBnkEnt = objMC.InsertAccountBankDetails(GridBankDetails, MasterType.ToString());

                                // Post accounts default to "-1". Amounts and the interest rate
                                // default to 0 when blank.
                                Entities.C10001_DivisionAccountDetailsEntity objDivAccEnt = objTC.InsertDivisionAccountDetails(MasterType.ToString(), chkMC.Checked, (luePostAccount1.EditValue == null) ? "-1" : luePostAccount1.EditValue.ToString(), (luePostAccount2.EditValue == null) ? "-1" : luePostAccount2.EditValue.ToString(), (luePostAccount3.EditValue == null) ? "-1" : luePostAccount3.EditValue.ToString(),
                                    (txtAmount1.Text == null || txtAmount1.Text == string.Empty ? 0 : Convert.ToDecimal(txtAmount1.Text)), (txtAmount2.Text == null || txtAmount2.Text == string.Empty ? 0 : Convert.ToDecimal(txtAmount2.Text)), (txtAmount3.Text == null || txtAmount3.Text == string.Empty ? 0 : Convert.ToDecimal(txtAmount3.Text)),
                                    (txtNInterestRate.Text == null || txtNInterestRate.Text == string.Empty ? 0 : Convert.ToDecimal(txtNInterestRate.Text)), (lueNInterestAccount.EditValue == DBNull.Value || lueNInterestAccount.EditValue == null ? "-1" : Convert.ToString(lueNInterestAccount.EditValue)));
                                // Double-deposit interest rows are read from GCDoubleDeposit and
                                // tagged with this branch's MasterType, like the other grid-based
                                // sections.
                                List<Entities.C13001_DoubleDepositIRDetailsEntity> objDoubleEnt = objMC.InsertDoubleDepositInterestRateDetail(GCDoubleDeposit, MasterType.ToString());

                                // The assigned executive falls back to "-1" when the lookup is
                                // null or DBNull.
                                Entities.C10001_AssignAUOMEntity objAsiEnt = objMC.InsertAssignAUOM((lueAssignExecutive.EditValue == DBNull.Value || lueAssignExecutive.EditValue == null ? "-1" : lueAssignExecutive.EditValue.ToString()), MasterType.ToString());

                                // Sent empty unless the series call below replaces it. The
                                // translate list is never filled in this branch and is sent as an
                                // empty array.
                                List<Entities.C13001_AccountSeriesDetailsEntity> objAccSeriesEnt = new List<Entities.C13001_AccountSeriesDetailsEntity>();
                                List<Entities.TranslateTextDetailsEntity> objTransEnt = new List<Entities.TranslateTextDetailsEntity>();
                                // Bank name, account number, branch and IFSC text are passed as
                                // typed. There is no trimming, no case change and no test for
                                // blank text before the call.
                                Entities.SPMasterInfoDetailEntity objMinfoEnt = new Entities.SPMasterInfoDetailEntity();
                                // The master-type argument is the literal "1001" here, while other
                                // branches pass MasterType.ToString().
                                objMinfoEnt = objMC.InsertBankDetails("1001", this.txtBankName.Text, this.txtAccNo.Text, this.txtBranch.Text, this.txtifscCode.Text);

                                // With no series text the series goes as "", and the number
                                // defaults to 0. The date keeps only its date part. With no branch
                                // chosen, the branch falls back to the fixed code "101000001". The
                                // last argument is the literal "1002", not this branch's
                                // MasterType.
                                objAccSeriesEnt = objMC.InsertMasterSeriesDetails("", (txtATSeries.Text == "" || txtATSeries.Text == null ? "" : Convert.ToString(txtATSeries.Text)), (txtATNo.Text == null || txtATNo.Text == "" ? 0 : Convert.ToInt32(txtATNo.Text)), deATWEF.DateTime.Date, (this.lueATBranch.EditValue == DBNull.Value || this.lueATBranch.EditValue == null) ? "101000001" : Convert.ToString(this.lueATBranch.EditValue), "1002");
                                // The asset series text is guarded only against null, so an empty
                                // box goes as the empty string it already holds. The master-type
                                // argument here is again the literal "1001".
                                Entities.C13001_AccountAssetSeriesEntity objAccAssetSer = new Entities.C13001_AccountAssetSeriesEntity();
                                // With no asset category chosen, it is sent as an empty string.
                                objAccAssetSer = objMC.InsertAssetSeriesDetails(this.txtAssetSeries.Text == null ? "" : this.txtAssetSeries.Text, (this.lueAssetCategory.EditValue == null || lueAssetCategory.EditValue == DBNull.Value) ? "" : Convert.ToString(this.lueAssetCategory.EditValue), "1001");



                                // Each section is serialized to a JSON string and stored as a
                                // string value, so the payload holds JSON text inside JSON rather
                                // than nested objects. The key names are the contract with the
                                // service and must match exactly. JObject.Add throws
                                // ArgumentException if a key is added twice.
                                Newtonsoft.Json.Linq.JObject objAccJSON = new Newtonsoft.Json.Linq.JObject();
                                // Newtonsoft by default serializes objGM by its public members, so
                                // a member added to GeneralMasterEntity also appears in the Header
                                // text of every branch.
                                objAccJSON.Add("Header", Newtonsoft.Json.JsonConvert.SerializeObject(objGM));
                                // objMCDET was constructed up front, so a blank code box still
                                // produces an object here rather than a JSON null.
                                objAccJSON.Add("MasterCodeDetail", Newtonsoft.Json.JsonConvert.SerializeObject(objMCDET));
                                objAccJSON.Add("MasterGeneralDetail", Newtonsoft.Json.JsonConvert.SerializeObject(objMGDET));
                                objAccJSON.Add("OtherInfoDetails", Newtonsoft.Json.JsonConvert.SerializeObject(ObjOtherInfoEnt));
                                // A list serializes as a JSON array, so this key carries array
                                // text, while most other keys carry object text.
                                objAccJSON.Add("AssignTaxes", Newtonsoft.Json.JsonConvert.SerializeObject(objTxEnt));
                                // The loan and deposit flags in this section come from the
                                // lueLoanType and lueDepositType values, not from chkLoan or
                                // chkDeposit. A loan type left chosen after the loan box is
                                // unticked still sends the loan flag as true.
                                objAccJSON.Add("AccountTypeDetails", Newtonsoft.Json.JsonConvert.SerializeObject(objAccTypEnt));
                                objAccJSON.Add("InterestRateDetails", Newtonsoft.Json.JsonConvert.SerializeObject(objInrEnt));
                                // Holds the single address built above, with an empty taluk and
                                // the fixed address type.
                                objAccJSON.Add("AddressInfoDetails", Newtonsoft.Json.JsonConvert.SerializeObject(objAddEnt));
                                objAccJSON.Add("AccountRegInfoDetails", Newtonsoft.Json.JsonConvert.SerializeObject(objAccRegEnt));
                                objAccJSON.Add("AccountLimitDetails", Newtonsoft.Json.JsonConvert.SerializeObject(objAccLmtEnt));
                                // Grid rows from GridBankDetails. This is a different key from
                                // MasterInfoDetails, which holds the single typed bank record.
                                objAccJSON.Add("AccountBankDetails", Newtonsoft.Json.JsonConvert.SerializeObject(objBnkEnt));
                                objAccJSON.Add("DivisionAccountDetails", Newtonsoft.Json.JsonConvert.SerializeObject(objDivAccEnt));
                                objAccJSON.Add("DoubleDepositIRDetails", Newtonsoft.Json.JsonConvert.SerializeObject(objDoubleEnt));
                                objAccJSON.Add("AssignAUOM", Newtonsoft.Json.JsonConvert.SerializeObject(objAsiEnt));
                                // Holds the list that InsertMasterSeriesDetails returned, which
                                // replaced the empty list created earlier.
                                objAccJSON.Add("AccountSeriesDetails", Newtonsoft.Json.JsonConvert.SerializeObject(objAccSeriesEnt));
                                objAccJSON.Add("TranslateTextDetails", Newtonsoft.Json.JsonConvert.SerializeObject(objTransEnt));
                                objAccJSON.Add("MasterInfoDetails", Newtonsoft.Json.JsonConvert.SerializeObject(objMinfoEnt));
                                // AccountAssetSeries is sent only by this branch.
                                objAccJSON.Add("AccountAssetSeries", Newtonsoft.Json.JsonConvert.SerializeObject(objAccAssetSer));
                                // A single call carries every section for this master. The reply
                                // string decides Result below.
                                responce = objMC.InsertMasterDetails(MasterType.ToString(), objAccJSON);
                            }
                            break;
                        // Eight keys: the four base sections plus address, registration, branch
                        // post accounts and the bank record. They match the other-info, address,
                        // registration, post-account and bank pages that FrmNewMaster_Load keeps
                        // for 1002.
                        case 1002:
                            Entities.MasterCodeDetailEntity objMCDET2 = new Entities.MasterCodeDetailEntity();
                            Entities.MasterGeneralDetailEntity objMGDET2 = new Entities.MasterGeneralDetailEntity();
                            {
                                // Same code rule as the other branches: blank leaves an empty
                                // entity, and non-numeric text throws.
                                if (txtCode.Text != string.Empty)
                                {
                                    objMCDET2 = objMC.InsertMasterCodeDetails(Convert.ToInt32(txtCode.Text));
                                }
                                // Every branch except 1303 reads the short name and description
                                // from these two boxes.
                                objMGDET2 = objMC.InsertMasterGeneralDetails(txtShortName.Text, txtDescription.Text);
                                // FrmLogin.CompanyId follows the ten other-info boxes as the
                                // eleventh argument, in every branch.
                                Entities.C10001_OtherInfoDetailsEntity ObjOtherInfoEnt = objTC.InsertOtherInfoDetails(txtOtherInfo1.Text, txtOtherInfo2.Text, txtOtherInfo3.Text, txtOtherInfo4.Text, txtOtherInfo5.Text,
                                txtOtherInfo6.Text, txtOtherInfo7.Text, txtOtherInfo8.Text, txtOtherInfo9.Text, txtOtherInfo10.Text, FrmLogin.CompanyId);


                                // Each geography lookup falls back to "-1" only for null.
                                // DBNull.ToString returns the empty string, so a DBNull value
                                // passes the test and goes as "" instead.
                                Entities.C10001_AddressInfoDetailsEntity objAddEnt = objMC.InsertAddInfo(MasterType.ToString(), txtSalutation.Text, txtRelationName.Text, txtAdd1.Text, txtAdd2.Text, txtAdd3.Text, "", (lueCity.EditValue == null) ? "-1" : lueCity.EditValue.ToString(), txtPIN.Text, (lueDistrict.EditValue == null) ? "-1" : lueDistrict.EditValue.ToString(), (lueState.EditValue == null) ? "-1" : lueState.EditValue.ToString(), (lueCountry.EditValue == null) ? "-1" : lueCountry.EditValue.ToString(), Convert.ToString(txtContactPerson.Text), txtTelephone.Text, txtMobile1.Text, txtMobile2.Text, txtEmail.Text, "Perment");
               
                                // The paired EditValueChanged handlers keep luestatecode equal to
                                // lueState, so the state code sent here normally matches the state
                                // in the address section.
                                Entities.C10001_AccountRegInfoDetailsEntity objAccRegEnt = objMC.InsertAccountRegistrationInfoDetails(
                        MasterType.ToString(),
                        txtGSt.Text,
                        (luestatecode.EditValue == null) ? "-1" : luestatecode.EditValue.ToString(),
                        txtpan.Text,
                        txtadharNo.Text,
                        txttradelicenseno.Text,
                        txtmunicipallicense.Text,
                        txtcrolicense.Text,
                        txtexplosivelicense.Text,
                        txttanNo.Text,
                        txtother1.Text,
                        txtother2.Text,
                       txtother3.Text, "", "");

                                // Payable and receivable accounts become "" when unset, not "-1"
                                // like most other lookups here.
                                Entities.C10001_BranchPostAccountsEntity objBraEnt = objMC.InsertBranchPostAccounts((lueAccountsPayable.EditValue == DBNull.Value || lueAccountsPayable.EditValue == null ? "" : Convert.ToString(lueAccountsPayable.EditValue)), (lueAccountsReceivable.EditValue == DBNull.Value || lueAccountsReceivable.EditValue == null ? "" : Convert.ToString(lueAccountsReceivable.EditValue)),
                                    MasterType.ToString());
                                // This branch sends the bank record under the key
                                // "MasterInfoDetail", singular. Other branches use
                                // "MasterInfoDetails".
                                Entities.SPMasterInfoDetailEntity objMisEnt = objMC.InsertBankDetails(MasterType.ToString(), this.txtBankName.Text, this.txtAccNo.Text, this.txtBranch.Text,
                                    this.txtifscCode.Text);
                                // Unlike 1001, this payload carries no AccountBankDetails grid
                                // rows. The bank data travels only as the single record added
                                // last.
                                Newtonsoft.Json.Linq.JObject objAccJSON = new Newtonsoft.Json.Linq.JObject();
                                objAccJSON.Add("Header", Newtonsoft.Json.JsonConvert.SerializeObject(objGM));
                                objAccJSON.Add("MasterCodeDetail", Newtonsoft.Json.JsonConvert.SerializeObject(objMCDET2));
                                objAccJSON.Add("MasterGeneralDetail", Newtonsoft.Json.JsonConvert.SerializeObject(objMGDET2));
                                objAccJSON.Add("OtherInfoDetails", Newtonsoft.Json.JsonConvert.SerializeObject(ObjOtherInfoEnt));
                                objAccJSON.Add("AddressInfoDetails", Newtonsoft.Json.JsonConvert.SerializeObject(objAddEnt));
                                objAccJSON.Add("AccountRegInfoDetails", Newtonsoft.Json.JsonConvert.SerializeObject(objAccRegEnt));
                                objAccJSON.Add("BranchPostAccounts", Newtonsoft.Json.JsonConvert.SerializeObject(objBraEnt));
                                objAccJSON.Add("MasterInfoDetail", Newtonsoft.Json.JsonConvert.SerializeObject(objMisEnt));
                                responce = objMC.InsertMasterDetails(MasterType.ToString(), objAccJSON);
                            }
                            break;
                        // Five keys: the four base sections plus AssignMasterDetails from
                        // lueAssignType. A DBNull assign type passes the null test and goes as ""
                        // through ToString. Branches 1009, 1012, 1201, 1202, 1327 and 1321 build
                        // the same five keys the same way; only the MasterType handed to each
                        // builder differs.
                        case 1008:
                            Entities.MasterCodeDetailEntity objMCDET7 = new Entities.MasterCodeDetailEntity();
                            Entities.MasterGeneralDetailEntity objMGDET7 = new Entities.MasterGeneralDetailEntity();
                            {
                                if (txtCode.Text != string.Empty)
                                {
                                    objMCDET7 = objMC.InsertMasterCodeDetails(Convert.ToInt32(txtCode.Text));
                                }
                                objMGDET7 = objMC.InsertMasterGeneralDetails(txtShortName.Text, txtDescription.Text);
                                Entities.C10001_OtherInfoDetailsEntity ObjOtherInfoEnt = objTC.InsertOtherInfoDetails(txtOtherInfo1.Text, txtOtherInfo2.Text, txtOtherInfo3.Text, txtOtherInfo4.Text, txtOtherInfo5.Text,
                                txtOtherInfo6.Text, txtOtherInfo7.Text, txtOtherInfo8.Text, txtOtherInfo9.Text, txtOtherInfo10.Text, FrmLogin.CompanyId);
                                // The assign type defaults to "-1" when no lookup value is
                                // present.
                                Entities.C10001_AssignMasterDetailsEntity objAssEnt = objMC.InsertAssignMasterDetails((lueAssignType.EditValue == null) ? "-1" : lueAssignType.EditValue.ToString(), MasterType.ToString());
                                Newtonsoft.Json.Linq.JObject objAccJSON = new Newtonsoft.Json.Linq.JObject();
                                objAccJSON.Add("Header", Newtonsoft.Json.JsonConvert.SerializeObject(objGM));
                                objAccJSON.Add("MasterCodeDetail", Newtonsoft.Json.JsonConvert.SerializeObject(objMCDET7));
                                objAccJSON.Add("MasterGeneralDetail", Newtonsoft.Json.JsonConvert.SerializeObject(objMGDET7));
                                objAccJSON.Add("OtherInfoDetails", Newtonsoft.Json.JsonConvert.SerializeObject(ObjOtherInfoEnt));
                                objAccJSON.Add("AssignMasterDetails", Newtonsoft.Json.JsonConvert.SerializeObject(objAssEnt));
                                responce = objMC.InsertMasterDetails(MasterType.ToString(), objAccJSON);
                            }
                            break;
                        // Built exactly like 1008.
                        case 1009:
                            Entities.MasterCodeDetailEntity objMCDET8 = new Entities.MasterCodeDetailEntity();
                            Entities.MasterGeneralDetailEntity objMGDET8 = new Entities.MasterGeneralDetailEntity();
                            {
                                if (txtCode.Text != string.Empty)
                                {
                                    objMCDET8 = objMC.InsertMasterCodeDetails(Convert.ToInt32(txtCode.Text));
                                }
                                objMGDET8 = objMC.InsertMasterGeneralDetails(txtShortName.Text, txtDescription.Text);
                                Entities.C10001_OtherInfoDetailsEntity ObjOtherInfoEnt = objTC.InsertOtherInfoDetails(txtOtherInfo1.Text, txtOtherInfo2.Text, txtOtherInfo3.Text, txtOtherInfo4.Text, txtOtherInfo5.Text,
                                txtOtherInfo6.Text, txtOtherInfo7.Text, txtOtherInfo8.Text, txtOtherInfo9.Text, txtOtherInfo10.Text, FrmLogin.CompanyId);
                                Entities.C10001_AssignMasterDetailsEntity objAssEnt = objMC.InsertAssignMasterDetails((lueAssignType.EditValue == null) ? "-1" : lueAssignType.EditValue.ToString(), MasterType.ToString());
                                Newtonsoft.Json.Linq.JObject objAccJSON = new Newtonsoft.Json.Linq.JObject();
                                objAccJSON.Add("Header", Newtonsoft.Json.JsonConvert.SerializeObject(objGM));
                                objAccJSON.Add("MasterCodeDetail", Newtonsoft.Json.JsonConvert.SerializeObject(objMCDET8));
                                objAccJSON.Add("MasterGeneralDetail", Newtonsoft.Json.JsonConvert.SerializeObject(objMGDET8));
                                objAccJSON.Add("OtherInfoDetails", Newtonsoft.Json.JsonConvert.SerializeObject(ObjOtherInfoEnt));
                                objAccJSON.Add("AssignMasterDetails", Newtonsoft.Json.JsonConvert.SerializeObject(objAssEnt));
                                responce = objMC.InsertMasterDetails(MasterType.ToString(), objAccJSON);
                            }
                            break;
                        // Adds AssignHSNCode to the 1008 shape. The first HSN argument here is the
                        // lueTypes value and the second is the raw percentage text. 1203 and 1204
                        // put different values in these two positions.
                        case 1010:
                            Entities.MasterCodeDetailEntity objMCDET9 = new Entities.MasterCodeDetailEntity();
                            Entities.MasterGeneralDetailEntity objMGDET9 = new Entities.MasterGeneralDetailEntity();
                            {
                                if (txtCode.Text != string.Empty)
                                {
                                    objMCDET9 = objMC.InsertMasterCodeDetails(Convert.ToInt32(txtCode.Text));
                                }
                                objMGDET9 = objMC.InsertMasterGeneralDetails(txtShortName.Text, txtDescription.Text);
                                Entities.C10001_OtherInfoDetailsEntity ObjOtherInfoEnt = objTC.InsertOtherInfoDetails(txtOtherInfo1.Text, txtOtherInfo2.Text, txtOtherInfo3.Text, txtOtherInfo4.Text, txtOtherInfo5.Text,
                                txtOtherInfo6.Text, txtOtherInfo7.Text, txtOtherInfo8.Text, txtOtherInfo9.Text, txtOtherInfo10.Text, FrmLogin.CompanyId);
                                Entities.C10001_AssignMasterDetailsEntity objAssEnt = objMC.InsertAssignMasterDetails((lueAssignType.EditValue == null) ? "-1" : lueAssignType.EditValue.ToString(), MasterType.ToString());
                                // The percentage text is passed as typed, with no numeric
                                // conversion, so an empty box goes as "".
                                Entities.C10001_AssignHSNCodeEntity objHSNAsiEnt = objMC.InsertAssignHSNCode((lueTypes.EditValue == null) ? "-1" : lueTypes.EditValue.ToString(), txtPercentage.Text == null ? "" : Convert.ToString(txtPercentage.Text), MasterType.ToString());
                                Newtonsoft.Json.Linq.JObject objAccJSON = new Newtonsoft.Json.Linq.JObject();
                                objAccJSON.Add("Header", Newtonsoft.Json.JsonConvert.SerializeObject(objGM));
                                objAccJSON.Add("MasterCodeDetail", Newtonsoft.Json.JsonConvert.SerializeObject(objMCDET9));
                                objAccJSON.Add("MasterGeneralDetail", Newtonsoft.Json.JsonConvert.SerializeObject(objMGDET9));
                                objAccJSON.Add("OtherInfoDetails", Newtonsoft.Json.JsonConvert.SerializeObject(ObjOtherInfoEnt));
                                objAccJSON.Add("AssignMasterDetails", Newtonsoft.Json.JsonConvert.SerializeObject(objAssEnt));
                                // Only this branch, 1203 and 1204 send AssignHSNCode, and each
                                // fills its arguments differently.
                                objAccJSON.Add("AssignHSNCode", Newtonsoft.Json.JsonConvert.SerializeObject(objHSNAsiEnt));
                                responce = objMC.InsertMasterDetails(MasterType.ToString(), objAccJSON);
                            }
                            break;
			            // Same five-key shape as 1008.
			            case 1012:
                            Entities.MasterCodeDetailEntity objMCDET11 = new Entities.MasterCodeDetailEntity();
                            Entities.MasterGeneralDetailEntity objMGDET11 = new Entities.MasterGeneralDetailEntity();
                            {
                                if (txtCode.Text != string.Empty)
                                {
                                    objMCDET11 = objMC.InsertMasterCodeDetails(Convert.ToInt32(txtCode.Text));
                                }
                                objMGDET11 = objMC.InsertMasterGeneralDetails(txtShortName.Text, txtDescription.Text);
                                Entities.C10001_OtherInfoDetailsEntity ObjOtherInfoEnt = objTC.InsertOtherInfoDetails(txtOtherInfo1.Text, txtOtherInfo2.Text, txtOtherInfo3.Text, txtOtherInfo4.Text, txtOtherInfo5.Text,
                                txtOtherInfo6.Text, txtOtherInfo7.Text, txtOtherInfo8.Text, txtOtherInfo9.Text, txtOtherInfo10.Text, FrmLogin.CompanyId);
                                Entities.C10001_AssignMasterDetailsEntity objAssEnt = objMC.InsertAssignMasterDetails((lueAssignType.EditValue == null) ? "-1" : lueAssignType.EditValue.ToString(), MasterType.ToString());
                                Newtonsoft.Json.Linq.JObject objAccJSON = new Newtonsoft.Json.Linq.JObject();
                                objAccJSON.Add("Header", Newtonsoft.Json.JsonConvert.SerializeObject(objGM));
                                objAccJSON.Add("MasterCodeDetail", Newtonsoft.Json.JsonConvert.SerializeObject(objMCDET11));
                                objAccJSON.Add("MasterGeneralDetail", Newtonsoft.Json.JsonConvert.SerializeObject(objMGDET11));
                                objAccJSON.Add("OtherInfoDetails", Newtonsoft.Json.JsonConvert.SerializeObject(ObjOtherInfoEnt));
                                objAccJSON.Add("AssignMasterDetails", Newtonsoft.Json.JsonConvert.SerializeObject(objAssEnt));
                                responce = objMC.InsertMasterDetails(MasterType.ToString(), objAccJSON);
                            }
                            break;
                        // Other info plus exchange rates, matching the other-info and
                        // exchange-rate pages FrmNewMaster_Load keeps for 1003.
                        case 1003:
                            Entities.MasterCodeDetailEntity objMCDET3 = new Entities.MasterCodeDetailEntity();
                            Entities.MasterGeneralDetailEntity objMGDET3 = new Entities.MasterGeneralDetailEntity();
                            {

                                if (txtCode.Text != string.Empty)
                                {
                                    objMCDET3 = objMC.InsertMasterCodeDetails(Convert.ToInt32(txtCode.Text));
                                }
                                objMGDET3 = objMC.InsertMasterGeneralDetails(txtShortName.Text, txtDescription.Text);

                                Entities.C10001_OtherInfoDetailsEntity ObjOtherInfoEnt = objTC.InsertOtherInfoDetails(txtOtherInfo1.Text, txtOtherInfo2.Text, txtOtherInfo3.Text, txtOtherInfo4.Text, txtOtherInfo5.Text,
                                txtOtherInfo6.Text, txtOtherInfo7.Text, txtOtherInfo8.Text, txtOtherInfo9.Text, txtOtherInfo10.Text, FrmLogin.CompanyId);

                            // Exchange-rate rows are read from gridControlExchange.
                            List<Entities.C10001_ExchangeRateDetailsEntity> lstEx = objMC.InsertExchangeDetails(gridControlExchange, MasterType.ToString());
                                Newtonsoft.Json.Linq.JObject objAccJSON = new Newtonsoft.Json.Linq.JObject();
                                objAccJSON.Add("Header", Newtonsoft.Json.JsonConvert.SerializeObject(objGM));
                                objAccJSON.Add("MasterCodeDetail", Newtonsoft.Json.JsonConvert.SerializeObject(objMCDET3));
                                objAccJSON.Add("MasterGeneralDetail", Newtonsoft.Json.JsonConvert.SerializeObject(objMGDET3));
                                objAccJSON.Add("OtherInfoDetails", Newtonsoft.Json.JsonConvert.SerializeObject(ObjOtherInfoEnt));
                              // An array of exchange-rate rows, serialized like the other grid
                              // sections.
                              objAccJSON.Add("ExchangeRateDetails", Newtonsoft.Json.JsonConvert.SerializeObject(lstEx));
                                responce = objMC.InsertMasterDetails(MasterType.ToString(), objAccJSON);
                            }
                            break;
                        // FrmNewMaster_Load keeps the address and director pages for 1004 but not
                        // the other-info page, yet OtherInfoDetails is still built from the ten
                        // other-info boxes. 1303 keeps the same pages and sends the same keys.
                        case 1004:
                            Entities.MasterCodeDetailEntity objMCDET4 = new Entities.MasterCodeDetailEntity();
                            Entities.MasterGeneralDetailEntity objMGDET4 = new Entities.MasterGeneralDetailEntity();
                            {

                                if (txtCode.Text != string.Empty)
                                {
                                    objMCDET4 = objMC.InsertMasterCodeDetails(Convert.ToInt32(txtCode.Text));
                                }
                                objMGDET4 = objMC.InsertMasterGeneralDetails(txtShortName.Text, txtDescription.Text);

                                Entities.C10001_OtherInfoDetailsEntity ObjOtherInfoEnt = objTC.InsertOtherInfoDetails(txtOtherInfo1.Text, txtOtherInfo2.Text, txtOtherInfo3.Text, txtOtherInfo4.Text, txtOtherInfo5.Text,
                                txtOtherInfo6.Text, txtOtherInfo7.Text, txtOtherInfo8.Text, txtOtherInfo9.Text, txtOtherInfo10.Text, FrmLogin.CompanyId);
                                // Same address inputs as 1002, with the taluk left empty.
                                Entities.C10001_AddressInfoDetailsEntity objAddEnt = objMC.InsertAddInfo(MasterType.ToString(), txtSalutation.Text, txtRelationName.Text, txtAdd1.Text, txtAdd2.Text, txtAdd3.Text, "", (lueCity.EditValue == null) ? "-1" : lueCity.EditValue.ToString(), txtPIN.Text, (lueDistrict.EditValue == null) ? "-1" : lueDistrict.EditValue.ToString(), (lueState.EditValue == null) ? "-1" : lueState.EditValue.ToString(), (lueCountry.EditValue == null) ? "-1" : lueCountry.EditValue.ToString(), Convert.ToString(txtContactPerson.Text), txtTelephone.Text, txtMobile1.Text, txtMobile2.Text, txtEmail.Text, "Perment");
                                // Convert.ToInt32 turns a null designation or type into 0, but
                                // throws InvalidCastException for DBNull. The date edits are
                                // passed as controls, not as values.
                                Entities.C13001_DirectorDetailsEntity objDirEnt = objMC.InsertDirectorDetails(Convert.ToInt32(lueDirectorDesignation.EditValue), deDirectorJoinDate, deDirectorReliveDate, Convert.ToInt32(lueDirectorType.EditValue), txtDirectorMemberNo.Text);
                                Newtonsoft.Json.Linq.JObject objAccJSON = new Newtonsoft.Json.Linq.JObject();
                                objAccJSON.Add("Header", Newtonsoft.Json.JsonConvert.SerializeObject(objGM));
                                objAccJSON.Add("MasterCodeDetail", Newtonsoft.Json.JsonConvert.SerializeObject(objMCDET4));
                                objAccJSON.Add("MasterGeneralDetail", Newtonsoft.Json.JsonConvert.SerializeObject(objMGDET4));
                                objAccJSON.Add("OtherInfoDetails", Newtonsoft.Json.JsonConvert.SerializeObject(ObjOtherInfoEnt));
                                objAccJSON.Add("AddressInfoDetails", Newtonsoft.Json.JsonConvert.SerializeObject(objAddEnt));
                                // DirectorDetails carries the designation, the two date editors
                                // and the member-number text built above.
                                objAccJSON.Add("DirectorDetails", Newtonsoft.Json.JsonConvert.SerializeObject(objDirEnt));
                                responce = objMC.InsertMasterDetails(MasterType.ToString(), objAccJSON);
                            }
                            break;
                        // Six keys: the base four plus the percentage and the ten tax post
                        // accounts. They match the other-info and post-account pages
                        // FrmNewMaster_Load keeps for 1005.
                        case 1005:
                            Entities.MasterCodeDetailEntity objMCDET16 = new Entities.MasterCodeDetailEntity();
                            Entities.MasterGeneralDetailEntity objMGDET16 = new Entities.MasterGeneralDetailEntity();
                            {
                                if (txtCode.Text != string.Empty)
                                {
                                    objMCDET16 = objMC.InsertMasterCodeDetails(Convert.ToInt32(txtCode.Text));
                                }
                                objMGDET16 = objMC.InsertMasterGeneralDetails(txtShortName.Text, txtDescription.Text);

                                Entities.C10001_OtherInfoDetailsEntity ObjOtherInfoEnt = objTC.InsertOtherInfoDetails(txtOtherInfo1.Text, txtOtherInfo2.Text, txtOtherInfo3.Text, txtOtherInfo4.Text, txtOtherInfo5.Text,
                                txtOtherInfo6.Text, txtOtherInfo7.Text, txtOtherInfo8.Text, txtOtherInfo9.Text, txtOtherInfo10.Text, FrmLogin.CompanyId);
                                Entities.C10001_PercentageDetailsEntities objPerEnt = new Entities.C10001_PercentageDetailsEntities();
                                // The percentage section is filled only when the box has text.
                                // Otherwise an empty entity is sent under the same key.
                                if (txtPercentage.Text != string.Empty)
                                {
                                    // Text made only of spaces passes the outer test and makes
                                    // Convert.ToDecimal throw FormatException. Example: "18"
                                    // becomes 18.
                                    objPerEnt = objMC.InsertPercentageDetails((txtPercentage.Text == null || txtPercentage.Text == string.Empty ? 0 : Convert.ToDecimal(txtPercentage.Text)), MasterType.ToString());
                                }
                                // The ten tax post accounts are positional. Each one defaults to
                                // "-1" when no value is chosen.
                                Entities.C10001_TaxPostAccountsEntities objTaxPostEnt = objMC.InsertMasterTaxPostDetails((lueVIA.EditValue == null) ? "-1" : lueVIA.EditValue.ToString(), (lueVOA.EditValue == null) ? "-1" : lueVOA.EditValue.ToString(),
                                    (lueSIA.EditValue == null) ? "-1" : lueSIA.EditValue.ToString(), (lueSOA.EditValue == null) ? "-1" : lueSOA.EditValue.ToString(),
                                    (lueCIA.EditValue == null) ? "-1" : lueCIA.EditValue.ToString(), (lueCOA.EditValue == null) ? "-1" : lueCOA.EditValue.ToString(),
                                    (lueIGSTInAccount.EditValue == null) ? "-1" : lueIGSTInAccount.EditValue.ToString(), (lueIGSTOA.EditValue == null) ? "-1" : lueIGSTOA.EditValue.ToString(),
                                    (lueCessInA.EditValue == null) ? "-1" : lueCessInA.EditValue.ToString(), (lueCessOA.EditValue == null) ? "-1" : lueCessOA.EditValue.ToString());
                                Newtonsoft.Json.Linq.JObject objAccJSON = new Newtonsoft.Json.Linq.JObject();
                                objAccJSON.Add("Header", Newtonsoft.Json.JsonConvert.SerializeObject(objGM));
                                objAccJSON.Add("MasterCodeDetail", Newtonsoft.Json.JsonConvert.SerializeObject(objMCDET16));
                                objAccJSON.Add("MasterGeneralDetail", Newtonsoft.Json.JsonConvert.SerializeObject(objMGDET16));
                                objAccJSON.Add("OtherInfoDetails", Newtonsoft.Json.JsonConvert.SerializeObject(ObjOtherInfoEnt));
                                // Serialized whether or not the percentage box was filled. A blank
                                // box sends the freshly constructed entity.
                                objAccJSON.Add("PercentageDetails", Newtonsoft.Json.JsonConvert.SerializeObject(objPerEnt));
                                // The ten post-account ids keep the positional order of the call
                                // above. A DBNull value goes as "" through ToString, not "-1".
                                objAccJSON.Add("TaxPostAccounts", Newtonsoft.Json.JsonConvert.SerializeObject(objTaxPostEnt));
                                responce = objMC.InsertMasterDetails(MasterType.ToString(), objAccJSON);
                            }
                            break;
                        // The base four plus HSNTaxDetails. FrmNewMaster_Load keeps the other-info
                        // and HSN type pages for both 1006 and 1016 and builds the type grid for
                        // both.
                        case 1006:
                            Entities.MasterCodeDetailEntity objMCDET17 = new Entities.MasterCodeDetailEntity();
                            Entities.MasterGeneralDetailEntity objMGDET17 = new Entities.MasterGeneralDetailEntity();
                            {
                                if (txtCode.Text != string.Empty)
                                {
                                    objMCDET17 = objMC.InsertMasterCodeDetails(Convert.ToInt32(txtCode.Text));
                                }
                                objMGDET17 = objMC.InsertMasterGeneralDetails(txtShortName.Text, txtDescription.Text);

                                Entities.C10001_OtherInfoDetailsEntity ObjOtherInfoEnt = objTC.InsertOtherInfoDetails(txtOtherInfo1.Text, txtOtherInfo2.Text, txtOtherInfo3.Text, txtOtherInfo4.Text, txtOtherInfo5.Text,
                                txtOtherInfo6.Text, txtOtherInfo7.Text, txtOtherInfo8.Text, txtOtherInfo9.Text, txtOtherInfo10.Text, FrmLogin.CompanyId);
                                // Builds HSN tax rows with the fixed kind "2", zero for both
                                // numeric arguments and today's date. Only the lueType2 value
                                // varies.
                                List<Entities.C10001_HSNTaxDetailsEntities> objHSNTaxEnt = objMC.InsertHSNTaxesDetailNew("2", (lueType2.EditValue == DBNull.Value || lueType2.EditValue == null ? "-1" : Convert.ToString(lueType2.EditValue)), 0, 0, DateTime.Now.Date);
                                Newtonsoft.Json.Linq.JObject objAccJSON = new Newtonsoft.Json.Linq.JObject();
                                objAccJSON.Add("Header", Newtonsoft.Json.JsonConvert.SerializeObject(objGM));
                                objAccJSON.Add("MasterCodeDetail", Newtonsoft.Json.JsonConvert.SerializeObject(objMCDET17));
                                objAccJSON.Add("MasterGeneralDetail", Newtonsoft.Json.JsonConvert.SerializeObject(objMGDET17));
                                objAccJSON.Add("OtherInfoDetails", Newtonsoft.Json.JsonConvert.SerializeObject(ObjOtherInfoEnt));
                                // A JSON array built only from lueType2 and today's date.
                                objAccJSON.Add("HSNTaxDetails", Newtonsoft.Json.JsonConvert.SerializeObject(objHSNTaxEnt));
                                responce = objMC.InsertMasterDetails(MasterType.ToString(), objAccJSON);
                            }
                            break;
                        // The only branch that can send two requests. Example: sub-ledger ticked,
                        // group unticked and lueType3 at "-1". A 1006 record with this name is
                        // saved first, its id is looked up by name, and the main 1016 record is
                        // assigned to it. With lueType3 set to a real value, the extra save is
                        // skipped. The assignment then uses the id found by name when there is
                        // one, otherwise lueType3.
                        case 1016:
                            {
                                // Extra save. A sub-ledger that is not a group and has no lueType3
                                // choice first creates a separate master of type "1006" under the
                                // fixed parent 105000000, using the same name. This must run
                                // before GetHSNCodeID below, which looks that record up by name.
                                if (chkSubLedger.Checked && !chkIsGroup.Checked && (lueType3.EditValue == null || Convert.ToString(lueType3.EditValue) == "-1"))
                                {
                                    // Separate header for the extra record. Only MasterType and
                                    // ParentId differ from objGM; action, id, user and name are
                                    // the same.
                                    Entities.GeneralMasterEntity _objGM = new Entities.GeneralMasterEntity
                                    {
                                        Action = (IsMasterProperties) ? "103" : "101",
                                        MasterId = (IsMasterProperties) ? Convert.ToInt32(NODEID) : 0,
                                        UserId = FrmLogin.LogInUserId,
                                        MasterType = "1006",
                                        CompanyId = FrmLogin.CompanyId,
                                        RoleId = FrmLogin.LogInRoleId,
                                        Name = txtMaster.Text.ToUpper(),
                                        ParentId = (Convert.ToInt32("105000000")),
                                        NodeType = (chkIsGroup.Checked == true ? 1 : 0)
                                    };
                                    // The extra record reuses txtCode, the short name, the
                                    // description and the ten other-info boxes, so both records
                                    // get the same code and general details.
                                    Entities.MasterCodeDetailEntity _objMCDET2 = new Entities.MasterCodeDetailEntity();
                                    Entities.MasterGeneralDetailEntity _objMGDET2 = new Entities.MasterGeneralDetailEntity();


                                    if (txtCode.Text != string.Empty)
                                    {
                                        _objMCDET2 = objMC.InsertMasterCodeDetails(Convert.ToInt32(txtCode.Text));
                                    }
                                    _objMGDET2 = objMC.InsertMasterGeneralDetails(txtShortName.Text, txtDescription.Text);
                                    Entities.C10001_OtherInfoDetailsEntity _ObjOtherInfoEnt = objTC.InsertOtherInfoDetails(txtOtherInfo1.Text, txtOtherInfo2.Text, txtOtherInfo3.Text, txtOtherInfo4.Text, txtOtherInfo5.Text,
                                    txtOtherInfo6.Text, txtOtherInfo7.Text, txtOtherInfo8.Text, txtOtherInfo9.Text, txtOtherInfo10.Text, FrmLogin.CompanyId);

                                    // Same HSN inputs as the main save below, so both records
                                    // carry identical HSNTaxDetails.
                                    List<Entities.C10001_HSNTaxDetailsEntities> objHSNTaxEnt1 = objMC.InsertHSNTaxesDetailNew("2", (lueType2.EditValue == DBNull.Value || lueType2.EditValue == null ? "-1" : Convert.ToString(lueType2.EditValue)), 0, 0, DateTime.Now.Date);

                                    Newtonsoft.Json.Linq.JObject objAccJSON2 = new Newtonsoft.Json.Linq.JObject();
                                    objAccJSON2.Add("Header", Newtonsoft.Json.JsonConvert.SerializeObject(_objGM));
                                    objAccJSON2.Add("MasterCodeDetail", Newtonsoft.Json.JsonConvert.SerializeObject(_objMCDET2));
                                    objAccJSON2.Add("MasterGeneralDetail", Newtonsoft.Json.JsonConvert.SerializeObject(_objMGDET2));
                                    objAccJSON2.Add("OtherInfoDetails", Newtonsoft.Json.JsonConvert.SerializeObject(_ObjOtherInfoEnt));
                                    objAccJSON2.Add("HSNTaxDetails", Newtonsoft.Json.JsonConvert.SerializeObject(objHSNTaxEnt1));
                                    // This reply is overwritten by the main save below. A failure
                                    // here is not reported on its own, but it can leave Supe empty
                                    // for the assignment step.
                                    responce = objMC.InsertMasterDetails("1006", objAccJSON2);
                                }
                                // Looked up by the upper-cased name. It finds the record created
                                // just above, or an existing one with that name.
                                string Supe = "";
                                // This runs even when the extra save was skipped. A record that
                                // already has the upper-cased name can then supply the assignment
                                // id.
                                Supe = objTC.GetHSNCodeID(this.txtMaster.Text.ToUpper());
                                #region Normal
                                Entities.MasterCodeDetailEntity _objMCDET4 = new Entities.MasterCodeDetailEntity();
                                Entities.MasterGeneralDetailEntity _objMGDET4 = new Entities.MasterGeneralDetailEntity();
                                {

                                    if (txtCode.Text != string.Empty)
                                    {
                                        _objMCDET4 = objMC.InsertMasterCodeDetails(Convert.ToInt32(txtCode.Text));
                                    }
                                    _objMGDET4 = objMC.InsertMasterGeneralDetails(txtShortName.Text, txtDescription.Text);

                                    Entities.C10001_OtherInfoDetailsEntity _ObjOtherInfoEnt = objTC.InsertOtherInfoDetails(txtOtherInfo1.Text, txtOtherInfo2.Text, txtOtherInfo3.Text, txtOtherInfo4.Text, txtOtherInfo5.Text,
                                    txtOtherInfo6.Text, txtOtherInfo7.Text, txtOtherInfo8.Text, txtOtherInfo9.Text, txtOtherInfo10.Text, FrmLogin.CompanyId);

                                    // Built again for the main record, because objHSNTaxEnt1
                                    // exists only inside the extra-save block.
                                    List<Entities.C10001_HSNTaxDetailsEntities> objHSNTaxEnt = objMC.InsertHSNTaxesDetailNew("2", (lueType2.EditValue == DBNull.Value || lueType2.EditValue == null ? "-1" : Convert.ToString(lueType2.EditValue)), 0, 0, DateTime.Now.Date);
                                    Entities.C10001_AssignMasterDetailsEntity objAssEnt = new Entities.C10001_AssignMasterDetailsEntity();
                                    // With a sub-ledger and a found id, the main record is
                                    // assigned to that id. Otherwise the lueType3 choice is used,
                                    // or "-1" when it is null.
                                    if (chkSubLedger.Checked && Supe != "" && Supe != null)
                                    {
                                        objAssEnt = new Entities.C10001_AssignMasterDetailsEntity();
                                        objAssEnt = objMC.InsertAssignMasterDetails(Supe.ToString(), MasterType.ToString());
                                    }
                                    else
                                    {
                                        objAssEnt = new Entities.C10001_AssignMasterDetailsEntity();
                                        // A DBNull lueType3 value passes the null test and goes as
                                        // "" through ToString.
                                        objAssEnt = objMC.InsertAssignMasterDetails((lueType3.EditValue == null) ? "-1" : lueType3.EditValue.ToString(), MasterType.ToString());

                                    }
                                    Newtonsoft.Json.Linq.JObject objAccJSON = new Newtonsoft.Json.Linq.JObject();
                                    // The main request keeps the shared objGM header, so its
                                    // MasterType is 1016 and its ParentId comes from ParentNode.
                                    objAccJSON.Add("Header", Newtonsoft.Json.JsonConvert.SerializeObject(objGM));
                                    objAccJSON.Add("MasterCodeDetail", Newtonsoft.Json.JsonConvert.SerializeObject(_objMCDET4));
                                    objAccJSON.Add("MasterGeneralDetail", Newtonsoft.Json.JsonConvert.SerializeObject(_objMGDET4));
                                    objAccJSON.Add("OtherInfoDetails", Newtonsoft.Json.JsonConvert.SerializeObject(_ObjOtherInfoEnt));
                                    objAccJSON.Add("HSNTaxDetails", Newtonsoft.Json.JsonConvert.SerializeObject(objHSNTaxEnt));
                                    // Points at either the found id or the lueType3 value, never
                                    // both.
                                    objAccJSON.Add("AssignMasterDetails", Newtonsoft.Json.JsonConvert.SerializeObject(objAssEnt));
                                    // The main save for 1016. Its reply is the one checked after
                                    // the switch.
                                    responce = objMC.InsertMasterDetails(MasterType.ToString(), objAccJSON);
                                }

                                #endregion
                            }
                            break;
                        // Seven keys: the base four plus member details, category accounts and
                        // member series. They match the member and category pages
                        // FrmNewMaster_Load keeps for 1301.
                        case 1301:

                            Entities.MasterCodeDetailEntity objMCDET6 = new Entities.MasterCodeDetailEntity();
                            Entities.MasterGeneralDetailEntity objMGDET6 = new Entities.MasterGeneralDetailEntity();
                            {

                                if (txtCode.Text != string.Empty)
                                {
                                    objMCDET6 = objMC.InsertMasterCodeDetails(Convert.ToInt32(txtCode.Text));
                                }
                                objMGDET6 = objMC.InsertMasterGeneralDetails(txtShortName.Text, txtDescription.Text);

                                Entities.C10001_OtherInfoDetailsEntity ObjOtherInfoEnt = objTC.InsertOtherInfoDetails(txtOtherInfo1.Text, txtOtherInfo2.Text, txtOtherInfo3.Text, txtOtherInfo4.Text, txtOtherInfo5.Text,
                                txtOtherInfo6.Text, txtOtherInfo7.Text, txtOtherInfo8.Text, txtOtherInfo9.Text, txtOtherInfo10.Text, FrmLogin.CompanyId);



                                // A blank member series goes as "0" and a blank member number as
                                // 0. A non-numeric number throws.
                                Entities.C10001_MemberDetailsEntity objMemEnt = objMC.InsertMemberDetails((string.IsNullOrEmpty(this.txtMemberSer.Text) ? "0" : this.txtMemberSer.Text), (string.IsNullOrEmpty(this.txtMemNo.Text) ? 0 : Convert.ToInt32(this.txtMemNo.Text)), (MasterType.Equals(null) ? "0" : Convert.ToString(MasterType)));
                                Entities.C10001_CategoryAcctDetailsEntity objCatEnt = new Entities.C10001_CategoryAcctDetailsEntity();
                                {
                                    // A lookup is treated as unset when it is DBNull, null or
                                    // empty, and is then sent as "-1". Blank amounts become 0. The
                                    // text boxes are also compared with DBNull.Value.ToString(),
                                    // which is the empty string.
                                    objCatEnt = objMC.InsertMasterCategoryAccountDetailNew(MasterType.ToString(), (this.lueCTBranch.EditValue == DBNull.Value || this.lueCTBranch.EditValue == null || Convert.ToString(this.lueCTBranch.EditValue) == string.Empty ? "-1" : Convert.ToString(this.lueCTBranch.EditValue)), (this.lueShareAccount.EditValue == DBNull.Value || this.lueShareAccount.EditValue == null || Convert.ToString(this.lueShareAccount.EditValue) == string.Empty ? "-1" : Convert.ToString(this.lueShareAccount.EditValue)), (this.txtShareAmount.Text == DBNull.Value.ToString() || this.txtShareAmount.Text == null || this.txtShareAmount.Text == string.Empty ? 0 : Convert.ToDecimal(this.txtShareAmount.Text)),
                                        (this.lueEntranceAccount.EditValue == DBNull.Value || this.lueEntranceAccount.EditValue == null || Convert.ToString(this.lueEntranceAccount.EditValue) == string.Empty ? "-1" : Convert.ToString(this.lueEntranceAccount.EditValue)), (this.txtEntranceAmount.Text == DBNull.Value.ToString() || this.txtEntranceAmount.Text == null || this.txtEntranceAmount.Text == string.Empty ? 0 : Convert.ToDecimal(this.txtEntranceAmount.Text)), (this.lueAccount1.EditValue == DBNull.Value || this.lueAccount1.EditValue == null || Convert.ToString(this.lueAccount1.EditValue) == string.Empty ? "-1" : Convert.ToString(this.lueAccount1.EditValue)),
                                        (this.txtCTAmount1.Text == DBNull.Value.ToString() || this.txtCTAmount1.Text == null || this.txtCTAmount1.Text == string.Empty ? 0 : Convert.ToDecimal(this.txtCTAmount1.Text)), (this.lueAccount2.EditValue == DBNull.Value || this.lueAccount2.EditValue == null || Convert.ToString(this.lueAccount2.EditValue) == string.Empty ? "-1" : Convert.ToString(this.lueAccount2.EditValue)), (this.txtCTAmount2.Text == DBNull.Value.ToString() || this.txtCTAmount2.Text == null || this.txtCTAmount2.Text == string.Empty ? 0 : Convert.ToDecimal(this.txtCTAmount2.Text)),
                                        (this.lueDividendAccount.EditValue == DBNull.Value || this.lueDividendAccount.EditValue == null || Convert.ToString(this.lueDividendAccount.EditValue) == string.Empty ? "-1" : Convert.ToString(this.lueDividendAccount.EditValue)), deCTWEF.DateTime.Date);
                                }

                                Entities.C13001_MemberSeriesDetailsEntity objMemberSerEnt = new Entities.C13001_MemberSeriesDetailsEntity();
                                {
                                    // A blank member number becomes 0. The branch uses the same
                                    // lueCTBranch value as the category accounts above.
                                    objMemberSerEnt = objMC.InsertMasterMemberSeriesDetails(Convert.ToString(this.txtSeries.Text), (this.txtMNo.Text == DBNull.Value.ToString() || this.txtMNo.Text == null || this.txtMNo.Text == string.Empty ? 0 : Convert.ToInt32(this.txtMNo.Text)), deMWEF.DateTime.Date,
                                        (this.lueCTBranch.EditValue == DBNull.Value || this.lueCTBranch.EditValue == null || Convert.ToString(this.lueCTBranch.EditValue) == string.Empty ? "-1" : Convert.ToString(this.lueCTBranch.EditValue)), MasterType.ToString());
                                }
                                Newtonsoft.Json.Linq.JObject objAccJSON = new Newtonsoft.Json.Linq.JObject();
                                objAccJSON.Add("Header", Newtonsoft.Json.JsonConvert.SerializeObject(objGM));
                                objAccJSON.Add("MasterCodeDetail", Newtonsoft.Json.JsonConvert.SerializeObject(objMCDET6));
                                objAccJSON.Add("MasterGeneralDetail", Newtonsoft.Json.JsonConvert.SerializeObject(objMGDET6));
                                objAccJSON.Add("OtherInfoDetails", Newtonsoft.Json.JsonConvert.SerializeObject(ObjOtherInfoEnt));
                                objAccJSON.Add("MemberDetails", Newtonsoft.Json.JsonConvert.SerializeObject(objMemEnt));
                                // Holds the branch, the share and entrance accounts, two extra
                                // accounts, their amounts, the dividend account and the deCTWEF
                                // date.
                                objAccJSON.Add("CategoryAcctDetails", Newtonsoft.Json.JsonConvert.SerializeObject(objCatEnt));
                                // Shares its branch with CategoryAcctDetails, because both read
                                // lueCTBranch.
                                objAccJSON.Add("MemberSeriesDetails", Newtonsoft.Json.JsonConvert.SerializeObject(objMemberSerEnt));
                                responce = objMC.InsertMasterDetails(MasterType.ToString(), objAccJSON);
                            }
                            break;
                        // Same five-key shape as 1008, built from lueAssignType.
                        case 1201:
                            Entities.MasterCodeDetailEntity objMCDET5 = new Entities.MasterCodeDetailEntity();
                            Entities.MasterGeneralDetailEntity objMGDET5 = new Entities.MasterGeneralDetailEntity();
                            {

                                if (txtCode.Text != string.Empty)
                                {
                                    objMCDET5 = objMC.InsertMasterCodeDetails(Convert.ToInt32(txtCode.Text));
                                }
                                objMGDET5 = objMC.InsertMasterGeneralDetails(txtShortName.Text, txtDescription.Text);

                                Entities.C10001_OtherInfoDetailsEntity ObjOtherInfoEnt = objTC.InsertOtherInfoDetails(txtOtherInfo1.Text, txtOtherInfo2.Text, txtOtherInfo3.Text, txtOtherInfo4.Text, txtOtherInfo5.Text,
                                txtOtherInfo6.Text, txtOtherInfo7.Text, txtOtherInfo8.Text, txtOtherInfo9.Text, txtOtherInfo10.Text, FrmLogin.CompanyId);
                                Entities.C10001_AssignMasterDetailsEntity objAssEnt = objMC.InsertAssignMasterDetails((lueAssignType.EditValue == null) ? "-1" : lueAssignType.EditValue.ToString(), MasterType.ToString());
                                Newtonsoft.Json.Linq.JObject objAccJSON = new Newtonsoft.Json.Linq.JObject();
                                objAccJSON.Add("Header", Newtonsoft.Json.JsonConvert.SerializeObject(objGM));
                                objAccJSON.Add("MasterCodeDetail", Newtonsoft.Json.JsonConvert.SerializeObject(objMCDET5));
                                objAccJSON.Add("MasterGeneralDetail", Newtonsoft.Json.JsonConvert.SerializeObject(objMGDET5));
                                objAccJSON.Add("OtherInfoDetails", Newtonsoft.Json.JsonConvert.SerializeObject(ObjOtherInfoEnt));
                                objAccJSON.Add("AssignMasterDetails", Newtonsoft.Json.JsonConvert.SerializeObject(objAssEnt));
                                responce = objMC.InsertMasterDetails(MasterType.ToString(), objAccJSON);
                            }
                            break;
                        // Same five-key shape as 1008.
                        case 1202:
                            Entities.MasterCodeDetailEntity objMCDET20 = new Entities.MasterCodeDetailEntity();
                            Entities.MasterGeneralDetailEntity objMGDET20 = new Entities.MasterGeneralDetailEntity();
                            {

                                if (txtCode.Text != string.Empty)
                                {
                                    objMCDET20 = objMC.InsertMasterCodeDetails(Convert.ToInt32(txtCode.Text));
                                }
                                objMGDET20 = objMC.InsertMasterGeneralDetails(txtShortName.Text, txtDescription.Text);

                                Entities.C10001_OtherInfoDetailsEntity ObjOtherInfoEnt = objTC.InsertOtherInfoDetails(txtOtherInfo1.Text, txtOtherInfo2.Text, txtOtherInfo3.Text, txtOtherInfo4.Text, txtOtherInfo5.Text,
                                txtOtherInfo6.Text, txtOtherInfo7.Text, txtOtherInfo8.Text, txtOtherInfo9.Text, txtOtherInfo10.Text, FrmLogin.CompanyId);
                                Entities.C10001_AssignMasterDetailsEntity objAssEnt = objMC.InsertAssignMasterDetails((lueAssignType.EditValue == null) ? "-1" : lueAssignType.EditValue.ToString(), MasterType.ToString());
                                Newtonsoft.Json.Linq.JObject objAccJSON = new Newtonsoft.Json.Linq.JObject();
                                objAccJSON.Add("Header", Newtonsoft.Json.JsonConvert.SerializeObject(objGM));
                                objAccJSON.Add("MasterCodeDetail", Newtonsoft.Json.JsonConvert.SerializeObject(objMCDET20));
                                objAccJSON.Add("MasterGeneralDetail", Newtonsoft.Json.JsonConvert.SerializeObject(objMGDET20));
                                objAccJSON.Add("OtherInfoDetails", Newtonsoft.Json.JsonConvert.SerializeObject(ObjOtherInfoEnt));
                                objAccJSON.Add("AssignMasterDetails", Newtonsoft.Json.JsonConvert.SerializeObject(objAssEnt));
                                responce = objMC.InsertMasterDetails(MasterType.ToString(), objAccJSON);
                            }
                            break;
                        // Twelve keys. FrmNewMaster_Load keeps the tax, MRP, alternate-unit,
                        // price, product and unit pages for 1203 and builds the tax grid and both
                        // price grids, which this branch reads back.
                        case 1203:
                            Entities.MasterCodeDetailEntity objMCDET21 = new Entities.MasterCodeDetailEntity();
                            Entities.MasterGeneralDetailEntity objMGDET21 = new Entities.MasterGeneralDetailEntity();
                            {
                                if (txtCode.Text != string.Empty)
                                {
                                    objMCDET21 = objMC.InsertMasterCodeDetails(Convert.ToInt32(txtCode.Text));
                                }
                                objMGDET21 = objMC.InsertMasterGeneralDetails(txtShortName.Text, txtDescription.Text);
                                Entities.C10001_OtherInfoDetailsEntity ObjOtherInfoEnt = objTC.InsertOtherInfoDetails(txtOtherInfo1.Text, txtOtherInfo2.Text, txtOtherInfo3.Text, txtOtherInfo4.Text, txtOtherInfo5.Text,
                                txtOtherInfo6.Text, txtOtherInfo7.Text, txtOtherInfo8.Text, txtOtherInfo9.Text, txtOtherInfo10.Text, FrmLogin.CompanyId);
                                // The assignment comes from lueAssignType. The HSN code section
                                // further down reads lueType1 and lueType3 instead.
                                Entities.C10001_AssignMasterDetailsEntity objAssEnt = objMC.InsertAssignMasterDetails((lueAssignType.EditValue == null) ? "-1" : lueAssignType.EditValue.ToString(), MasterType.ToString());
                                // Same grid read as 1001, here on the tax grid FrmNewMaster_Load
                                // built for this type.
                                List<Entities.C10001_AssignTaxesEntities> objTxEnt = objMC.InsertAssignTaxesDetail(gcAssginTaxes, MasterType.ToString());
                                // MRP rows come from gridMasterMRP. 1204 reads the same grid.
                                List<Entities.C12001_MasterMRPDetailsEntity> objMRPEnt = objMC.InsertMasterMRPDetail(gridMasterMRP, MasterType.ToString());
                                // Alternate-unit rows come from gridAlternate and are sent only by
                                // this branch.
                                List<Entities.C12001_AlternateUOMDetailsEntity> objAltEnt = objMC.InsertAlternateUOMDetail(gridAlternate, MasterType.ToString());
                                // Starts empty and is filled only through the two ref calls below.
                                // Example: two purchase rows and one sales row give a three-entry
                                // list tagged 1, 1 and 2.
                                List<Entities.C12001_PriceDetailsEntity> objPrcEnt = new List<Entities.C12001_PriceDetailsEntity>();
                                // Purchase and sales prices are appended to the same list through
                                // ref, tagged 1 and 2. The purchase call must run first for
                                // purchase rows to come first.
                                objMC.InsertPricePurchaseDetails("0", gridPurchasePrice, MasterType.ToString(), 1, ref objPrcEnt);
                                objMC.InsertPriceSalesDetails("0", gridsalesprice, MasterType.ToString(), 2, ref objPrcEnt);
                                // Minimum, maximum and reorder quantities are integers. A blank
                                // box becomes 0, and decimal text throws.
                                Entities.C12001_ProductOrderDetailsEntity objOrdEnt = objMC.InsertProductOrderDetails(MasterType.ToString(), (txtMinimum.Text == null || txtMinimum.Text == string.Empty ? 0 : Convert.ToInt32(txtMinimum.Text)),
                                (txtMaximum.Text == null || txtMaximum.Text == string.Empty ? 0 : Convert.ToInt32(txtMaximum.Text)),
                                (txtReOrder.Text == null || txtReOrder.Text == string.Empty ? 0 : Convert.ToInt32(txtReOrder.Text)));
                                // A null lueType1 goes as "-1". lueType3 also goes as "-1" for
                                // DBNull.
                                Entities.C10001_AssignHSNCodeEntity objAssHSNEnt = objMC.InsertAssignHSNCode((lueType1.EditValue == null) ? "-1" : lueType1.EditValue.ToString(), (lueType3.EditValue == DBNull.Value || lueType3.EditValue == null ? "-1" : lueType3.EditValue.ToString()), MasterType.ToString());
                                // Unit assignments here are a list read from GCProductUOM, while
                                // 1001 sends a single entity under the same AssignAUOM key. That
                                // key therefore holds array text for 1203 and object text for
                                // 1001.
                                List<Entities.C10001_AssignAUOMEntity> objAssAUOMEnt = objMC.InsertAssignAUOMGrid(GCProductUOM, MasterType.ToString());
                                Newtonsoft.Json.Linq.JObject objAccJSON = new Newtonsoft.Json.Linq.JObject();
                                objAccJSON.Add("Header", Newtonsoft.Json.JsonConvert.SerializeObject(objGM));
                                objAccJSON.Add("MasterCodeDetail", Newtonsoft.Json.JsonConvert.SerializeObject(objMCDET21));
                                objAccJSON.Add("MasterGeneralDetail", Newtonsoft.Json.JsonConvert.SerializeObject(objMGDET21));
                                objAccJSON.Add("OtherInfoDetails", Newtonsoft.Json.JsonConvert.SerializeObject(ObjOtherInfoEnt));
                                objAccJSON.Add("AssignMasterDetails", Newtonsoft.Json.JsonConvert.SerializeObject(objAssEnt));
                                objAccJSON.Add("AssignTaxes", Newtonsoft.Json.JsonConvert.SerializeObject(objTxEnt));
                                objAccJSON.Add("MasterMRPDetails", Newtonsoft.Json.JsonConvert.SerializeObject(objMRPEnt));
                                objAccJSON.Add("AlternateUOMDetails", Newtonsoft.Json.JsonConvert.SerializeObject(objAltEnt));
                                // Purchase and sales rows travel together in one array.
                                objAccJSON.Add("PriceDetails", Newtonsoft.Json.JsonConvert.SerializeObject(objPrcEnt));
                                objAccJSON.Add("AssignHSNCode", Newtonsoft.Json.JsonConvert.SerializeObject(objAssHSNEnt));
                                objAccJSON.Add("ProductOrderDetails", Newtonsoft.Json.JsonConvert.SerializeObject(objOrdEnt));
                                objAccJSON.Add("AssignAUOM", Newtonsoft.Json.JsonConvert.SerializeObject(objAssAUOMEnt));
                                responce = objMC.InsertMasterDetails(MasterType.ToString(), objAccJSON);
                            }
                            break;
                        // Eight keys: the base four plus assignment, MRP, HSN code and batch. They
                        // match the MRP and batch pages FrmNewMaster_Load keeps for 1204. The
                        // batch key is singular, MasterBatchDetail.
                        case 1204:
                            Entities.MasterCodeDetailEntity objMCDET22 = new Entities.MasterCodeDetailEntity();
                            Entities.MasterGeneralDetailEntity objMGDET22 = new Entities.MasterGeneralDetailEntity();
                            {
                                if (txtCode.Text != string.Empty)
                                {
                                    objMCDET22 = objMC.InsertMasterCodeDetails(Convert.ToInt32(txtCode.Text));
                                }
                                objMGDET22 = objMC.InsertMasterGeneralDetails(txtShortName.Text, txtDescription.Text);
                                Entities.C10001_OtherInfoDetailsEntity ObjOtherInfoEnt = objTC.InsertOtherInfoDetails(txtOtherInfo1.Text, txtOtherInfo2.Text, txtOtherInfo3.Text, txtOtherInfo4.Text, txtOtherInfo5.Text,
                                txtOtherInfo6.Text, txtOtherInfo7.Text, txtOtherInfo8.Text, txtOtherInfo9.Text, txtOtherInfo10.Text, FrmLogin.CompanyId);
                                Entities.C10001_AssignMasterDetailsEntity objAssEnt = objMC.InsertAssignMasterDetails((lueAssignType.EditValue == null) ? "-1" : lueAssignType.EditValue.ToString(), MasterType.ToString());
                                // The first HSN argument is always "" for this type.
                                Entities.C10001_AssignHSNCodeEntity objAssHSNEnt = objMC.InsertAssignHSNCode("", (lueTypes.EditValue == null) ? "-1" : lueTypes.EditValue.ToString(), MasterType.ToString());
                                List<Entities.C12001_MasterMRPDetailsEntity> objMRPEnt = objMC.InsertMasterMRPDetail(gridMasterMRP, MasterType.ToString());
                                // Convert.ToString turns a null manufacturer into "". Both dates
                                // keep only their date part.
                                Entities.MasterBatchDetailEntity objBatDet = objMC.InsertMasterBatchDetails(Convert.ToString(this.lueManufacturer.EditValue), deManufacturerDate.DateTime.Date, deExpiryDate.DateTime.Date);
                                Newtonsoft.Json.Linq.JObject objAccJSON = new Newtonsoft.Json.Linq.JObject();
                                objAccJSON.Add("Header", Newtonsoft.Json.JsonConvert.SerializeObject(objGM));
                                objAccJSON.Add("MasterCodeDetail", Newtonsoft.Json.JsonConvert.SerializeObject(objMCDET22));
                                objAccJSON.Add("MasterGeneralDetail", Newtonsoft.Json.JsonConvert.SerializeObject(objMGDET22));
                                objAccJSON.Add("OtherInfoDetails", Newtonsoft.Json.JsonConvert.SerializeObject(ObjOtherInfoEnt));
                                objAccJSON.Add("AssignMasterDetails", Newtonsoft.Json.JsonConvert.SerializeObject(objAssEnt));
                                objAccJSON.Add("MasterMRPDetails", Newtonsoft.Json.JsonConvert.SerializeObject(objMRPEnt));
                                objAccJSON.Add("AssignHSNCode", Newtonsoft.Json.JsonConvert.SerializeObject(objAssHSNEnt));
                                objAccJSON.Add("MasterBatchDetail", Newtonsoft.Json.JsonConvert.SerializeObject(objBatDet));
                                responce = objMC.InsertMasterDetails(MasterType.ToString(), objAccJSON);
                            }
                            break;
                        // Same five-key shape as 1008.
                        case 1327:
                            Entities.MasterCodeDetailEntity objMCDET10 = new Entities.MasterCodeDetailEntity();
                            Entities.MasterGeneralDetailEntity objMGDET10 = new Entities.MasterGeneralDetailEntity();
                            {
                                if (txtCode.Text != string.Empty)
                                {
                                    objMCDET10 = objMC.InsertMasterCodeDetails(Convert.ToInt32(txtCode.Text));
                                }
                                objMGDET10 = objMC.InsertMasterGeneralDetails(txtShortName.Text, txtDescription.Text);
                                Entities.C10001_OtherInfoDetailsEntity ObjOtherInfoEnt = objTC.InsertOtherInfoDetails(txtOtherInfo1.Text, txtOtherInfo2.Text, txtOtherInfo3.Text, txtOtherInfo4.Text, txtOtherInfo5.Text,
                                txtOtherInfo6.Text, txtOtherInfo7.Text, txtOtherInfo8.Text, txtOtherInfo9.Text, txtOtherInfo10.Text, FrmLogin.CompanyId);
                                Entities.C10001_AssignMasterDetailsEntity objAssEnt = objMC.InsertAssignMasterDetails((lueAssignType.EditValue == null) ? "-1" : lueAssignType.EditValue.ToString(), MasterType.ToString());
                                Newtonsoft.Json.Linq.JObject objAccJSON = new Newtonsoft.Json.Linq.JObject();
                                objAccJSON.Add("Header", Newtonsoft.Json.JsonConvert.SerializeObject(objGM));
                                objAccJSON.Add("MasterCodeDetail", Newtonsoft.Json.JsonConvert.SerializeObject(objMCDET10));
                                objAccJSON.Add("MasterGeneralDetail", Newtonsoft.Json.JsonConvert.SerializeObject(objMGDET10));
                                objAccJSON.Add("OtherInfoDetails", Newtonsoft.Json.JsonConvert.SerializeObject(ObjOtherInfoEnt));
                                objAccJSON.Add("AssignMasterDetails", Newtonsoft.Json.JsonConvert.SerializeObject(objAssEnt));
                                responce = objMC.InsertMasterDetails(MasterType.ToString(), objAccJSON);
                            }
                            break;
                        // The base four plus PercentageDetails, the same sections as 1304, 1313
                        // and 1318. The percentage rule is the one in the 1005 branch.
                        case 1205:
                            Entities.MasterCodeDetailEntity objMCDET23 = new Entities.MasterCodeDetailEntity();
                            Entities.MasterGeneralDetailEntity objMGDET23 = new Entities.MasterGeneralDetailEntity();
                            {
                                if (txtCode.Text != string.Empty)
                                {
                                    objMCDET23 = objMC.InsertMasterCodeDetails(Convert.ToInt32(txtCode.Text));
                                }
                                objMGDET23 = objMC.InsertMasterGeneralDetails(txtShortName.Text, txtDescription.Text);

                                Entities.C10001_OtherInfoDetailsEntity ObjOtherInfoEnt = objTC.InsertOtherInfoDetails(txtOtherInfo1.Text, txtOtherInfo2.Text, txtOtherInfo3.Text, txtOtherInfo4.Text, txtOtherInfo5.Text,
                                txtOtherInfo6.Text, txtOtherInfo7.Text, txtOtherInfo8.Text, txtOtherInfo9.Text, txtOtherInfo10.Text, FrmLogin.CompanyId);
                                Entities.C10001_PercentageDetailsEntities objPerEnt = new Entities.C10001_PercentageDetailsEntities();
                                if (txtPercentage.Text != string.Empty)
                                {
                                    objPerEnt = objMC.InsertPercentageDetails((txtPercentage.Text == null || txtPercentage.Text == string.Empty ? 0 : Convert.ToDecimal(txtPercentage.Text)), MasterType.ToString());
                                }
                                // Created but never added to the payload. Only the percentage
                                // section follows the base sections.
                                Entities.C10001_AssignMasterDetailsEntity objassEnt = new Entities.C10001_AssignMasterDetailsEntity();
                                Newtonsoft.Json.Linq.JObject objAccJSON = new Newtonsoft.Json.Linq.JObject();
                                objAccJSON.Add("Header", Newtonsoft.Json.JsonConvert.SerializeObject(objGM));
                                objAccJSON.Add("MasterCodeDetail", Newtonsoft.Json.JsonConvert.SerializeObject(objMCDET23));
                                objAccJSON.Add("MasterGeneralDetail", Newtonsoft.Json.JsonConvert.SerializeObject(objMGDET23));
                                objAccJSON.Add("OtherInfoDetails", Newtonsoft.Json.JsonConvert.SerializeObject(ObjOtherInfoEnt));
                                objAccJSON.Add("PercentageDetails", Newtonsoft.Json.JsonConvert.SerializeObject(objPerEnt));
                                responce = objMC.InsertMasterDetails(MasterType.ToString(), objAccJSON);
                            }
                            break;
                        // Same percentage-only shape as 1205.
                        case 1304:
                            Entities.MasterCodeDetailEntity objMCDET12 = new Entities.MasterCodeDetailEntity();
                            Entities.MasterGeneralDetailEntity objMGDET12 = new Entities.MasterGeneralDetailEntity();
                            {
                                if (txtCode.Text != string.Empty)
                                {
                                    objMCDET12 = objMC.InsertMasterCodeDetails(Convert.ToInt32(txtCode.Text));
                                }
                                objMGDET12 = objMC.InsertMasterGeneralDetails(txtShortName.Text, txtDescription.Text);

                                Entities.C10001_OtherInfoDetailsEntity ObjOtherInfoEnt = objTC.InsertOtherInfoDetails(txtOtherInfo1.Text, txtOtherInfo2.Text, txtOtherInfo3.Text, txtOtherInfo4.Text, txtOtherInfo5.Text,
                                txtOtherInfo6.Text, txtOtherInfo7.Text, txtOtherInfo8.Text, txtOtherInfo9.Text, txtOtherInfo10.Text, FrmLogin.CompanyId);
                                Entities.C10001_PercentageDetailsEntities objPerEnt = new Entities.C10001_PercentageDetailsEntities();
                                if (txtPercentage.Text != string.Empty)
                                {
                                    objPerEnt = objMC.InsertPercentageDetails((txtPercentage.Text == null || txtPercentage.Text == string.Empty ? 0 : Convert.ToDecimal(txtPercentage.Text)), MasterType.ToString());
                                }
                                Newtonsoft.Json.Linq.JObject objAccJSON = new Newtonsoft.Json.Linq.JObject();
                                objAccJSON.Add("Header", Newtonsoft.Json.JsonConvert.SerializeObject(objGM));
                                objAccJSON.Add("MasterCodeDetail", Newtonsoft.Json.JsonConvert.SerializeObject(objMCDET12));
                                objAccJSON.Add("MasterGeneralDetail", Newtonsoft.Json.JsonConvert.SerializeObject(objMGDET12));
                                objAccJSON.Add("OtherInfoDetails", Newtonsoft.Json.JsonConvert.SerializeObject(ObjOtherInfoEnt));
                                objAccJSON.Add("PercentageDetails", Newtonsoft.Json.JsonConvert.SerializeObject(objPerEnt));
                                responce = objMC.InsertMasterDetails(MasterType.ToString(), objAccJSON);
                            }
                            break;
                        // Same percentage-only shape as 1205.
                        case 1313:
                            Entities.MasterCodeDetailEntity objMCDET13 = new Entities.MasterCodeDetailEntity();
                            Entities.MasterGeneralDetailEntity objMGDET13 = new Entities.MasterGeneralDetailEntity();
                            {
                                if (txtCode.Text != string.Empty)
                                {
                                    objMCDET13 = objMC.InsertMasterCodeDetails(Convert.ToInt32(txtCode.Text));
                                }
                                objMGDET13 = objMC.InsertMasterGeneralDetails(txtShortName.Text, txtDescription.Text);

                                Entities.C10001_OtherInfoDetailsEntity ObjOtherInfoEnt = objTC.InsertOtherInfoDetails(txtOtherInfo1.Text, txtOtherInfo2.Text, txtOtherInfo3.Text, txtOtherInfo4.Text, txtOtherInfo5.Text,
                                txtOtherInfo6.Text, txtOtherInfo7.Text, txtOtherInfo8.Text, txtOtherInfo9.Text, txtOtherInfo10.Text, FrmLogin.CompanyId);
                                Entities.C10001_PercentageDetailsEntities objPerEnt = new Entities.C10001_PercentageDetailsEntities();
                                if (txtPercentage.Text != string.Empty)
                                {
                                    objPerEnt = objMC.InsertPercentageDetails((txtPercentage.Text == null || txtPercentage.Text == string.Empty ? 0 : Convert.ToDecimal(txtPercentage.Text)), MasterType.ToString());
                                }
                                Newtonsoft.Json.Linq.JObject objAccJSON = new Newtonsoft.Json.Linq.JObject();
                                objAccJSON.Add("Header", Newtonsoft.Json.JsonConvert.SerializeObject(objGM));
                                objAccJSON.Add("MasterCodeDetail", Newtonsoft.Json.JsonConvert.SerializeObject(objMCDET13));
                                objAccJSON.Add("MasterGeneralDetail", Newtonsoft.Json.JsonConvert.SerializeObject(objMGDET13));
                                objAccJSON.Add("OtherInfoDetails", Newtonsoft.Json.JsonConvert.SerializeObject(ObjOtherInfoEnt));
                                objAccJSON.Add("PercentageDetails", Newtonsoft.Json.JsonConvert.SerializeObject(objPerEnt));
                                responce = objMC.InsertMasterDetails(MasterType.ToString(), objAccJSON);
                            }
                            break;
                        // Same percentage-only shape as 1205.
                        case 1318:
                            Entities.MasterCodeDetailEntity objMCDET19 = new Entities.MasterCodeDetailEntity();
                            Entities.MasterGeneralDetailEntity objMGDET19 = new Entities.MasterGeneralDetailEntity();
                            {
                                if (txtCode.Text != string.Empty)
                                {
                                    objMCDET19 = objMC.InsertMasterCodeDetails(Convert.ToInt32(txtCode.Text));
                                }
                                objMGDET19 = objMC.InsertMasterGeneralDetails(txtShortName.Text, txtDescription.Text);

                                Entities.C10001_OtherInfoDetailsEntity ObjOtherInfoEnt = objTC.InsertOtherInfoDetails(txtOtherInfo1.Text, txtOtherInfo2.Text, txtOtherInfo3.Text, txtOtherInfo4.Text, txtOtherInfo5.Text,
                                txtOtherInfo6.Text, txtOtherInfo7.Text, txtOtherInfo8.Text, txtOtherInfo9.Text, txtOtherInfo10.Text, FrmLogin.CompanyId);
                                Entities.C10001_PercentageDetailsEntities objPerEnt = new Entities.C10001_PercentageDetailsEntities();
                                if (txtPercentage.Text != string.Empty)
                                {
                                    objPerEnt = objMC.InsertPercentageDetails((txtPercentage.Text == null || txtPercentage.Text == string.Empty ? 0 : Convert.ToDecimal(txtPercentage.Text)), MasterType.ToString());
                                }
                                Newtonsoft.Json.Linq.JObject objAccJSON = new Newtonsoft.Json.Linq.JObject();
                                objAccJSON.Add("Header", Newtonsoft.Json.JsonConvert.SerializeObject(objGM));
                                objAccJSON.Add("MasterCodeDetail", Newtonsoft.Json.JsonConvert.SerializeObject(objMCDET19));
                                objAccJSON.Add("MasterGeneralDetail", Newtonsoft.Json.JsonConvert.SerializeObject(objMGDET19));
                                objAccJSON.Add("OtherInfoDetails", Newtonsoft.Json.JsonConvert.SerializeObject(ObjOtherInfoEnt));
                                objAccJSON.Add("PercentageDetails", Newtonsoft.Json.JsonConvert.SerializeObject(objPerEnt));
                                responce = objMC.InsertMasterDetails(MasterType.ToString(), objAccJSON);
                            }
                            break;
                        // Same five-key shape as 1008.
                        case 1321:
                            Entities.MasterCodeDetailEntity objMCDET111 = new Entities.MasterCodeDetailEntity();
                            Entities.MasterGeneralDetailEntity objMGDET111 = new Entities.MasterGeneralDetailEntity();
                            {
                                if (txtCode.Text != string.Empty)
                                {
                                    objMCDET111 = objMC.InsertMasterCodeDetails(Convert.ToInt32(txtCode.Text));
                                }
                               objMGDET111 = objMC.InsertMasterGeneralDetails(txtShortName.Text, txtDescription.Text);

                                Entities.C10001_OtherInfoDetailsEntity ObjOtherInfoEnt = objTC.InsertOtherInfoDetails(txtOtherInfo1.Text, txtOtherInfo2.Text, txtOtherInfo3.Text, txtOtherInfo4.Text, txtOtherInfo5.Text,
                                txtOtherInfo6.Text, txtOtherInfo7.Text, txtOtherInfo8.Text, txtOtherInfo9.Text, txtOtherInfo10.Text, FrmLogin.CompanyId);
                                Entities.C10001_AssignMasterDetailsEntity objAssEnt = objMC.InsertAssignMasterDetails((lueAssignType.EditValue == null) ? "-1" : lueAssignType.EditValue.ToString(), MasterType.ToString());
                                Newtonsoft.Json.Linq.JObject objAccJSON = new Newtonsoft.Json.Linq.JObject();
                                objAccJSON.Add("Header", Newtonsoft.Json.JsonConvert.SerializeObject(objGM));
                                objAccJSON.Add("MasterCodeDetail", Newtonsoft.Json.JsonConvert.SerializeObject(objMCDET111));
                                objAccJSON.Add("MasterGeneralDetail", Newtonsoft.Json.JsonConvert.SerializeObject(objMGDET111));
                                objAccJSON.Add("OtherInfoDetails", Newtonsoft.Json.JsonConvert.SerializeObject(ObjOtherInfoEnt));
                                objAccJSON.Add("AssignMasterDetails", Newtonsoft.Json.JsonConvert.SerializeObject(objAssEnt));                               
                                responce = objMC.InsertMasterDetails(MasterType.ToString(), objAccJSON);
                            }
                            break;
                        // Same six keys as 1004, and FrmNewMaster_Load keeps the same pages for
                        // both types. Only two inputs differ: the general details come from the
                        // director short name and description, and the address carries a taluk.
                        case 1303:
                            Entities.MasterCodeDetailEntity objMCDET14 = new Entities.MasterCodeDetailEntity();
                            Entities.MasterGeneralDetailEntity objMGDET14 = new Entities.MasterGeneralDetailEntity();
                            {
                                if (txtCode.Text != string.Empty)
                                {
                                    objMCDET14 = objMC.InsertMasterCodeDetails(Convert.ToInt32(txtCode.Text));
                                }
                                // This type takes its short name and description from the director
                                // fields, not txtShortName and txtDescription.
                                objMGDET14 = objMC.InsertMasterGeneralDetails(txtlDirectorShortName.Text, txtlDirectorDescription.Text);

                                Entities.C10001_OtherInfoDetailsEntity ObjOtherInfoEnt = objTC.InsertOtherInfoDetails(txtOtherInfo1.Text, txtOtherInfo2.Text, txtOtherInfo3.Text, txtOtherInfo4.Text, txtOtherInfo5.Text,
                                txtOtherInfo6.Text, txtOtherInfo7.Text, txtOtherInfo8.Text, txtOtherInfo9.Text, txtOtherInfo10.Text, FrmLogin.CompanyId);
                                // The only address call that sends a taluk, defaulting to "-1"
                                // when the lookup is null or DBNull.
                                Entities.C10001_AddressInfoDetailsEntity objAddEnt = objMC.InsertAddInfo(MasterType.ToString(), txtSalutation.Text, txtRelationName.Text, txtAdd1.Text, txtAdd2.Text, txtAdd3.Text, (lueTaluk.EditValue == DBNull.Value || lueTaluk.EditValue == null ? "-1" : lueTaluk.EditValue.ToString()), (lueCity.EditValue == null) ? "-1" : lueCity.EditValue.ToString(), txtPIN.Text, (lueDistrict.EditValue == null) ? "-1" : lueDistrict.EditValue.ToString(), (lueState.EditValue == null) ? "-1" : lueState.EditValue.ToString(), (lueCountry.EditValue == null) ? "-1" : lueCountry.EditValue.ToString(), Convert.ToString(txtContactPerson.Text), txtTelephone.Text, txtMobile1.Text, txtMobile2.Text, txtEmail.Text, "Perment");
                                Entities.C13001_DirectorDetailsEntity objDirEnt = objMC.InsertDirectorDetails(Convert.ToInt32(lueDirectorDesignation.EditValue), deDirectorJoinDate, deDirectorReliveDate, Convert.ToInt32(lueDirectorType.EditValue), txtDirectorMemberNo.Text);
                                Newtonsoft.Json.Linq.JObject objAccJSON = new Newtonsoft.Json.Linq.JObject();
                                objAccJSON.Add("Header", Newtonsoft.Json.JsonConvert.SerializeObject(objGM));
                                objAccJSON.Add("MasterCodeDetail", Newtonsoft.Json.JsonConvert.SerializeObject(objMCDET14));
                                objAccJSON.Add("MasterGeneralDetail", Newtonsoft.Json.JsonConvert.SerializeObject(objMGDET14));
                                objAccJSON.Add("OtherInfoDetails", Newtonsoft.Json.JsonConvert.SerializeObject(ObjOtherInfoEnt));
                                objAccJSON.Add("AddressInfoDetails", Newtonsoft.Json.JsonConvert.SerializeObject(objAddEnt));
                                objAccJSON.Add("DirectorDetails", Newtonsoft.Json.JsonConvert.SerializeObject(objDirEnt));
                                responce = objMC.InsertMasterDetails(MasterType.ToString(), objAccJSON);
                            }
                            break;
                        // Fourteen keys, covering address, assignment, nominee, personal data and
                        // either bank or milk data. FrmNewMaster_Load keeps the address, personal,
                        // nominee, bank and milk pages for 1302.
                        case 1302:
                            // A blank picture editor is passed for all four image arguments, so no
                            // image from the form is sent.
                            DevExpress.XtraEditors.PictureEdit localpictureEdit = new DevExpress.XtraEditors.PictureEdit();
                            Entities.MasterCodeDetailEntity objMCDET15 = new Entities.MasterCodeDetailEntity();
                            Entities.MasterGeneralDetailEntity objMGDET15 = new Entities.MasterGeneralDetailEntity();
                            {
                                if (txtCode.Text != string.Empty)
                                {
                                    objMCDET15 = objMC.InsertMasterCodeDetails(Convert.ToInt32(txtCode.Text));
                                }
                                objMGDET15 = objMC.InsertMasterGeneralDetails(txtShortName.Text, txtDescription.Text);

                                Entities.C10001_OtherInfoDetailsEntity ObjOtherInfoEnt = objTC.InsertOtherInfoDetails(txtOtherInfo1.Text, txtOtherInfo2.Text, txtOtherInfo3.Text, txtOtherInfo4.Text, txtOtherInfo5.Text,
                                txtOtherInfo6.Text, txtOtherInfo7.Text, txtOtherInfo8.Text, txtOtherInfo9.Text, txtOtherInfo10.Text, FrmLogin.CompanyId);
                                // Address with an empty taluk, as in 1002 and 1004.
                                Entities.C10001_AddressInfoDetailsEntity objAddEnt = objMC.InsertAddInfo(MasterType.ToString(), txtSalutation.Text, txtRelationName.Text, txtAdd1.Text, txtAdd2.Text, txtAdd3.Text, "", (lueCity.EditValue == null) ? "-1" : lueCity.EditValue.ToString(), txtPIN.Text, (lueDistrict.EditValue == null) ? "-1" : lueDistrict.EditValue.ToString(), (lueState.EditValue == null) ? "-1" : lueState.EditValue.ToString(), (lueCountry.EditValue == null) ? "-1" : lueCountry.EditValue.ToString(), Convert.ToString(txtContactPerson.Text), txtTelephone.Text, txtMobile1.Text, txtMobile2.Text, txtEmail.Text, "Perment");
                                // The assignment comes from lueAssignType, as in 1008.
                                Entities.C10001_AssignMasterDetailsEntity objAssEnt = objMC.InsertAssignMasterDetails((lueAssignType.EditValue == null) ? "-1" : lueAssignType.EditValue.ToString(), MasterType.ToString());
                                // A blank age becomes 0, and non-numeric text throws. The date of
                                // birth keeps only its date part.
                                Entities.C13001_NomineeDetailsEntity objNomEnt = objTC.InsertNomineeDetails(Convert.ToString(this.txtSal2.Text), Convert.ToString(this.txtNomineeName.Text), Convert.ToInt32(this.txtAge1.Text == string.Empty ? "0" : this.txtAge1.Text), deDateOfBirth.DateTime.Date, txtRelation.Text, txtOthers1.Text, txtOthers2.Text);
                                // Gender goes through Convert.ToInt32: null becomes 0, and DBNull
                                // throws. The two empty string arguments are sent as they are.
                                Entities.C10001_PersonalInfoDetailsEntity objPerEnt = objMC.InsertPersonalInfo(MasterType.ToString(), Convert.ToInt32(this.txtAge.Text == string.Empty ? "0" : this.txtAge.Text), (this.deDOB.DateTime.Date), null, Convert.ToInt32(lueGender.EditValue),
                                (Convert.ToString("")),
                                (lueCaste.EditValue == null) ? "-1" : lueCaste.EditValue.ToString(),
                                        (lueSubCaste.EditValue == null) ? "-1" : lueSubCaste.EditValue.ToString(),
                                (lueReligion.EditValue == null) ? "-1" : lueReligion.EditValue.ToString(),
                                (this.txtAadharNo.Text), this.txtPANNo.Text,
                                (lueFarmerType.EditValue == null) ? "-1" : lueFarmerType.EditValue.ToString(),
                                (lueCitizenType.EditValue == null) ? "-1" : lueCitizenType.EditValue.ToString(),
                                (Convert.ToString(this.txtRationNumber.Text)),
                                localpictureEdit, localpictureEdit, localpictureEdit, localpictureEdit);

                                // These sections start empty so that every key is always present
                                // in the payload, whichever menu opened the form.
                                List<Entities.C13001_CustomerPropertyDetailsEntity> objCusEnt = new List<Entities.C13001_CustomerPropertyDetailsEntity>();
                                Entities.SPMasterInfoDetailEntity objMisEnt = new Entities.SPMasterInfoDetailEntity();
                                Entities.C10001_ImagesEntity objImagEnt = new Entities.C10001_ImagesEntity();
                                Entities.C10001_MilkOpeningLitersEntity objMilEnt = new Entities.C10001_MilkOpeningLitersEntity();
                                List<Entities.TranslateTextDetailsEntity> lstTrsEnt = new List<Entities.TranslateTextDetailsEntity>();
                                List<Entities.SPC10001_AccountBankDetailsEntity> objBnkEnt = new List<Entities.SPC10001_AccountBankDetailsEntity>();
                                lstTrsEnt = new List<Entities.TranslateTextDetailsEntity>();
                                // Menu "150001" swaps the bank record for milk opening liters. The
                                // two are mutually exclusive, and the one not filled is sent as an
                                // empty entity.
                                if (this.MenuID != "150001")
                                {
                                    // The master-type argument is the literal "1302", which equals
                                    // MasterType in this branch.
                                    objMisEnt = objMC.InsertBankDetails("1302", this.txtBankName.Text, this.txtAccNo.Text, this.txtBranch.Text,
                                    this.txtifscCode.Text);
                                }

                                if (this.MenuID == "150001")
                                {
                                    // Milk liters are recorded only when the box has text. A
                                    // missing opening date falls back to today.
                                    if (txtMilkLiters.Text != null && txtMilkLiters.Text != string.Empty)
                                        objMilEnt = objMC.InsertMilkOpeningLitersDetails((deOpeningDate.EditValue != DBNull.Value && deOpeningDate.EditValue != null ? Convert.ToDateTime(deOpeningDate.DateTime.Date) : DateTime.Today), (txtMilkLiters.Text == null || txtMilkLiters.Text == string.Empty ? 0 : Convert.ToDecimal(txtMilkLiters.Text)), MasterType.ToString());
                                }


                                Newtonsoft.Json.Linq.JObject objAccJSON = new Newtonsoft.Json.Linq.JObject();
                                objAccJSON.Add("Header", Newtonsoft.Json.JsonConvert.SerializeObject(objGM));
                                objAccJSON.Add("MasterCodeDetail", Newtonsoft.Json.JsonConvert.SerializeObject(objMCDET15));
                                objAccJSON.Add("MasterGeneralDetail", Newtonsoft.Json.JsonConvert.SerializeObject(objMGDET15));
                                objAccJSON.Add("OtherInfoDetails", Newtonsoft.Json.JsonConvert.SerializeObject(ObjOtherInfoEnt));
                                objAccJSON.Add("AddressInfoDetails", Newtonsoft.Json.JsonConvert.SerializeObject(objAddEnt));
                                objAccJSON.Add("AssignMasterDetails", Newtonsoft.Json.JsonConvert.SerializeObject(objAssEnt));
                                objAccJSON.Add("NomineeDetails", Newtonsoft.Json.JsonConvert.SerializeObject(objNomEnt));
                                objAccJSON.Add("PersonalInfoDetails", Newtonsoft.Json.JsonConvert.SerializeObject(objPerEnt));
                                // Always an empty array here, because objBnkEnt is never filled.
                                // The typed bank record travels under MasterInfoDetails instead.
                                objAccJSON.Add("AccountBankDetails", Newtonsoft.Json.JsonConvert.SerializeObject(objBnkEnt));
                                // Stays an empty entity unless MenuID is "150001" and the liters
                                // box has text.
                                objAccJSON.Add("MilkOpeningLiters", Newtonsoft.Json.JsonConvert.SerializeObject(objMilEnt));
                                objAccJSON.Add("CustomerPropertyDetails", Newtonsoft.Json.JsonConvert.SerializeObject(objCusEnt));
                                objAccJSON.Add("MasterInfoDetails", Newtonsoft.Json.JsonConvert.SerializeObject(objMisEnt));
                                // Always the freshly constructed entity.
                                objAccJSON.Add("Images", Newtonsoft.Json.JsonConvert.SerializeObject(objImagEnt));
                                objAccJSON.Add("TranslateTextDetails", Newtonsoft.Json.JsonConvert.SerializeObject(lstTrsEnt));
                                responce = objMC.InsertMasterDetails(MasterType.ToString(), objAccJSON);
                            }
                            break;
                        // For a type missing from both switches, FrmNewMaster_Load keeps the
                        // general and other-info pages, and the ten other-info boxes are what this
                        // branch reads.
                        default:
                            Entities.MasterCodeDetailEntity objMCDET0 = new Entities.MasterCodeDetailEntity();
                            Entities.MasterGeneralDetailEntity objMGDET0 = new Entities.MasterGeneralDetailEntity();
                            {

                                if (txtCode.Text != string.Empty)
                                {
                                    objMCDET0 = objMC.InsertMasterCodeDetails(Convert.ToInt32(txtCode.Text));
                                }
                                objMGDET0 = objMC.InsertMasterGeneralDetails(txtShortName.Text, txtDescription.Text);

                                Entities.C10001_OtherInfoDetailsEntity ObjOtherInfoEnt = objTC.InsertOtherInfoDetails(txtOtherInfo1.Text, txtOtherInfo2.Text, txtOtherInfo3.Text, txtOtherInfo4.Text, txtOtherInfo5.Text,
                                txtOtherInfo6.Text, txtOtherInfo7.Text, txtOtherInfo8.Text, txtOtherInfo9.Text, txtOtherInfo10.Text, FrmLogin.CompanyId);
                                Newtonsoft.Json.Linq.JObject objAccJSON = new Newtonsoft.Json.Linq.JObject();
                                objAccJSON.Add("Header", Newtonsoft.Json.JsonConvert.SerializeObject(objGM));
                                objAccJSON.Add("MasterCodeDetail", Newtonsoft.Json.JsonConvert.SerializeObject(objMCDET0));
                                objAccJSON.Add("MasterGeneralDetail", Newtonsoft.Json.JsonConvert.SerializeObject(objMGDET0));
                                objAccJSON.Add("OtherInfoDetails", Newtonsoft.Json.JsonConvert.SerializeObject(ObjOtherInfoEnt));
                                responce = objMC.InsertMasterDetails(MasterType.ToString(), objAccJSON);
                            }
                            break;
                    }
                    // Only the exact string "Success" marks success. Any other reply, including
                    // null, is a failure.
                    if (responce == "Success")
                    {
                        Result = true;
                    }
                    else
                    {
                        Result = false;
                    }
                    // Properties mode shows a plain message box. Create mode below adds icon and
                    // caption and tells groups apart from masters.
                    if (IsMasterProperties)
                    {
                        if (Result)
                        {
                            // CreateMaster holds the trimmed text as typed, while the saved Name
                            // was upper-cased. Example: "cash" is saved as "CASH", but
                            // CreateMaster reads "cash".
                            CreateMaster = txtMaster.Text;
                            // The caption is masterName, resolved in FrmNewMaster_Load from the
                            // shared list or the form text.
                            DevExpress.XtraEditors.XtraMessageBox.Show("Master Created Successfully", masterName);
                            // The shared master list is reloaded before closing, so the caller
                            // sees the new record.
                            FrmMainForm.lstMDEnt = new List<Entities.MasterDetailEntity>();
                            // FrmMainForm.lstMDEnt is the same static list FrmNewMaster_Load
                            // searches for the caption, so the next form opened finds the new
                            // record there.
                            FrmMainForm.lstMDEnt = objMC.GetMasterDetails();
                            // Status becomes true only here and in the create-mode success path,
                            // each time after the reload.
                            Status = true;
                            // Hidden before Close so the form is not seen repainting while the
                            // caller refreshes.
                            this.Visible = false;
                            this.Close();
                        }
                        else
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("Master Creation Failed");
                            // On failure the form stays open with the entered data, so the user
                            // can correct it and save again.
                            Status = false;
                        }
                    }

                    else
                    {
                        if (Result)
                        {
                            // The same case difference applies as in properties mode: CreateMaster
                            // keeps the typed casing.
                            CreateMaster = txtMaster.Text;
                            // NodeType "Node" marks a group, which only changes the message text.
                            if (NodeType == "Node")
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show("Group Created Successfully", masterName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                            else
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show("Master Created Successfully", masterName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                            // Reloaded on every successful save, which is one full
                            // GetMasterDetails call per save.
                            FrmMainForm.lstMDEnt = new List<Entities.MasterDetailEntity>();
                            FrmMainForm.lstMDEnt = objMC.GetMasterDetails();
                            Status = true;
                            this.Visible = false;
                            this.Close();
                        }
                        else
                        {
                            // LoadSaveData set NodeType from chkIsGroup before the header was
                            // built. The failure message therefore names a group when the checkbox
                            // was ticked, or when NodeType already held "Node".
                            if (NodeType == "Node")
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show("Group Creation Failed", masterName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                            else
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show("Master Creation Failed", masterName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                            // Failure leaves Status false and the form open.
                            Status = false;
                        }
                    }
                }
                else if (btnname == "Close")
                {
                    Status = false;
                    this.Close();
                }
            }
        }
    }
}
