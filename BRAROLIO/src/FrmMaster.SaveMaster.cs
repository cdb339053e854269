/*
 * Saves one master record of the kind named by MasterType. After a Yes/No prompt it fills a header
 * entity from the login session and from the node selected in tvMaster, and a switch on MasterType
 * then builds that type's section entities from the form's controls through the objMC, objTC and
 * objFC helpers. Each case serializes every section to its own JSON string, adds it under a fixed
 * key to a new JObject, and passes the type text and that object to objMC.InsertMasterDetails in
 * one call. Only the reply string decides the ending: "Success" shows a message, leaves only Edit
 * enabled, clears the inputs and reloads the tree, and any other reply shows a failure message.
 * Several translation boxes are emptied while the document is assembled, so the form changes even
 * when the save then fails, and conversion or helper exceptions are not caught here.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Entities;
using DevExpress.XtraGrid.Views.Grid;
using System.Net.Http;
using System.Web;
using Newtonsoft.Json;
using DevExpress.XtraEditors;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Serialization;
using System.Data.SqlClient;
using DevExpress.XtraGrid;
using DevExpress.XtraReports.UI;
using System.Transactions;
using System.Data.SqlClient;
using DevExpress.XtraBars;
using DevExpress.XtraNavBar;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
namespace BRAROLIO
{
    public partial class FrmMaster : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The caller must have the form filled for the current MasterType and a node selected in
        /// tvMaster. The method reads WinForms controls and opens XtraMessageBox dialogs, so it
        /// belongs on the form's UI thread. One click of Yes leads to at most one
        /// InsertMasterDetails call, because every branch makes exactly one. A conversion error
        /// thrown before that call ends the method, and the toolbar, the tree and the inputs stay
        /// as they were, except for any translation boxes already emptied.
        /// </summary>
        public void insertMasterdataNew()
        {
            // The save path below runs only while this value is nonzero. With the value 1 set
            // here, the prompt is always reached.
            int SaveThroughProc = 1;
            // Receives the reply of InsertMasterDetails. Every branch of the switch, default
            // included, assigns it, and the check after the switch compares it with "Success" to
            // choose between the two messages.
            String outparam = String.Empty;
            // The user's assignment settings are read before the prompt and are consulted only by
            // the vehicle case.
            UserAssignNumberEntity Numbers = objUC.GetUSerAssignAuthenticationDetailsDetail(FrmLogin.LogInUserId);

            // A zero here would make the method return with no prompt, no message and no change to
            // the form.
            if (SaveThroughProc != 0)
            {
                // Answering No leaves the form, the tree and the buttons exactly as they were.
                if (XtraMessageBox.Show("Do you want to Save ? ", masterName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // One header instance is built before the switch, and every case serializes it
                    // first under "Header". A field set here therefore reaches the receiver
                    // whatever the type, and adding a field to the header changes the document of
                    // every type at once.
                    GeneralMasterEntity generalMasterEntity = new GeneralMasterEntity();
                    // The action code is the same fixed text for every MasterType. The type itself
                    // travels separately, in MasterType below and as the first argument of
                    // InsertMasterDetails.
                    generalMasterEntity.Action = "103";
                    // This needs a node selected in the tree; a null SelectedNode throws here,
                    // before anything is sent. A null Tag converts to 0, and a non-numeric Tag
                    // throws a FormatException.
                    generalMasterEntity.MasterId = Convert.ToInt32(tvMaster.SelectedNode.Tag);
                    // User, company and role are read from static members of FrmLogin at this
                    // moment, so the header names whoever is logged in when Save is pressed.
                    generalMasterEntity.UserId = FrmLogin.LogInUserId;
                    // The type travels as decimal text, so a MasterType of 1203 becomes "1203".
                    // Nearly every helper call and the final InsertMasterDetails call use the same
                    // conversion, so the header and the call carry the same type text.
                    generalMasterEntity.MasterType = MasterType.ToString();
                    // The same CompanyId is also passed as the last argument of each
                    // InsertOtherInfoDetails call below, so the header and the other-info section
                    // name the same company.
                    generalMasterEntity.CompanyId = FrmLogin.CompanyId;
                    // RoleId is copied as read, and this method does not check it against the
                    // chosen MasterType.
                    generalMasterEntity.RoleId = FrmLogin.LogInRoleId;
                    generalMasterEntity.Name = ""; // Currently statick
                    // NodeType is 1 only when the selected node's tooltip is exactly "Node", and 0
                    // otherwise. The comparison is case-sensitive.
                    generalMasterEntity.NodeType = tvMaster.SelectedNode.ToolTipText == ("Node") ? 1 : 0;
                    // Each case builds its own set of sections, and the receiver tells them apart
                    // by property name. A section added here must use a name the back end reads
                    // for this MasterType.
                    switch (MasterType)
                    {
                        #region Ledgers

                        #region Tradinng Ledgers
                        // Trading ledgers send nineteen sections, more than any other case. Most
                        // come from single controls, and four come from grids: taxes, interest
                        // rates, bank rows and double-deposit rates. The keys are fixed by the Add
                        // calls at the end of this branch and must match the names the receiver
                        // looks up for type 1001.
                        case 1001:
                            #region Tradinng Ledgers


                            // All sections of a C# switch share one scope, so each case gives its
                            // locals a distinct name. A new case has to use names that no other
                            // case has taken, or the file will not compile.
                            MasterCodeDetailEntity masterCodeDetailEntity = new MasterCodeDetailEntity();
                            // The general entity starts as a default instance but is replaced
                            // without condition a few statements later. Only the code entity can
                            // actually go out in its default state.
                            MasterGeneralDetailEntity masterGeneralDetailEntity = new MasterGeneralDetailEntity();
                            // The test compares only with string.Empty, so a box holding spaces or
                            // letters passes it and Convert.ToInt32 then throws FormatException. A
                            // value past 2147483647 throws OverflowException. Either exception
                            // ends the method before anything is sent. For example, "25" gives 25,
                            // and "025" also gives 25, so leading zeros are lost.
                            if (txtCode.Text != string.Empty)
                            {
                                // The code box must hold a whole number within the Int32 range
                                // when it is filled. When it is left empty, a default
                                // MasterCodeDetailEntity is serialized instead, so the key is
                                // always present.
                                masterCodeDetailEntity = objMC.InsertMasterCodeDetails(Convert.ToInt32(txtCode.Text));
                            }
                            // Short name and description are passed exactly as the boxes hold
                            // them, empty text included, and this method neither checks nor trims
                            // them. Most cases read these two boxes. Cases 1303 and 1302 read
                            // their own panel boxes instead.
                            masterGeneralDetailEntity = objMC.InsertMasterGeneralDetails(txtShortName.Text, txtDescription.Text);

                            Entities.C10001_OtherInfoDetailsEntity otherInfoDetailsEntity = new C10001_OtherInfoDetailsEntity();
                            // The ten other-info boxes go in positional order, followed by the
                            // company id from the login. Almost every case repeats this exact
                            // call; only case 1328 leaves it out. A change to the other-info
                            // fields therefore has to be made in each branch, default included, or
                            // different types will send different layouts.
                            otherInfoDetailsEntity = objTC.InsertOtherInfoDetails(txtOtherInfo1.Text,
                                                                                        txtOtherInfo2.Text,
                                                                                        txtOtherInfo3.Text,
                                                                                        txtOtherInfo4.Text,
                                                                                        txtOtherInfo5.Text,
                                                                                        txtOtherInfo6.Text,
                                                                                        txtOtherInfo7.Text,
                                                                                        txtOtherInfo8.Text,
                                                                                        txtOtherInfo9.Text,
                                                                                        txtOtherInfo10.Text, FrmLogin.CompanyId);

                            // The empty list created here is replaced by the helper's list on the
                            // next line, and whatever the helper returns is what gets serialized.
                            // If it returned null, the property would hold the text "null" instead
                            // of an array.
                            List<Entities.C10001_AssignTaxesEntities> assignTaxesEntities = new List<C10001_AssignTaxesEntities>();
                            // The helper receives the taxes grid control itself and the type text,
                            // and reads the rows from the grid. The returned list is serialized as
                            // a JSON array string under "AssignTaxes". Case 1203 reads the same
                            // grid with the same helper, so both types send tax rows in the same
                            // shape.
                            assignTaxesEntities = objMC.InsertAssignTaxesDetail(gcAssginTaxes, MasterType.ToString());



                            // The arguments are positional and many neighbours share a type, so
                            // swapping two decimals or two strings still compiles but fills the
                            // wrong fields. Lookups tested only for null pass a DBNull on to
                            // ToString, which gives an empty string. luePeriod goes straight to
                            // Convert.ToInt32: null becomes 0, "12" becomes 12, and DBNull throws
                            // InvalidCastException. A sub type that is "-1", null or DBNull
                            // becomes byte 0, a 3 stays 3, and anything above 255 throws
                            // OverflowException from Convert.ToByte.
                            Entities.C13001_AccountTypeDetailsEntitty accountTypeDetailsEntitty = new C13001_AccountTypeDetailsEntitty();
                            // The two flags are read the same way: no value gives false, "-1"
                            // gives false, and any other selection gives true. "-1" is the code
                            // this form uses for "nothing chosen".
                            accountTypeDetailsEntitty = objMC.InsertAccounttypeDetails(lueLoanType.EditValue == null ? false : lueLoanType.EditValue.ToString() != "-1" ? true : false,
                                lueDepositType.EditValue == null ? false : lueDepositType.EditValue.ToString() != "-1" ? true : false,
                                                                                        lueLoanType.EditValue != null ? lueLoanType.EditValue.ToString() : "-1",
                                                                                        lueDepositType.EditValue != null && lueDepositType.EditValue.ToString() != "-1" ? lueDepositType.EditValue.ToString() : "-1",

                                                                                         Convert.ToInt32(luePeriod.EditValue == null ? "0" : luePeriod.EditValue),
                                lueINTEPAYACT.EditValue == null ? "-1" : lueINTEPAYACT.EditValue.ToString(),
                                                                                        lueINTACC.EditValue == null ? "-1" : lueINTACC.EditValue.ToString(),
                                      txtseniorCitizen.Text == null || txtseniorCitizen.Text == string.Empty ? 0 : Convert.ToDecimal(txtseniorCitizen.Text),
                                                                                        luepostAccount.EditValue == null ? "-1" : luepostAccount.EditValue.ToString(),
                                                                                        lueCalculations.EditValue == null ? "0" : lueCalculations.EditValue.ToString(),
                                                                                        txtP1.Text == null || txtP1.Text == string.Empty ? 0 : Convert.ToDecimal(txtP1.Text),
                                                                                        txtP2.Text == null || txtP2.Text == string.Empty ? 0 : Convert.ToDecimal(txtP2.Text),
                                                                                        txtP3.Text == null || txtP3.Text == string.Empty ? 0 : Convert.ToDecimal(txtP3.Text),
                                                                                        lueEMIType.EditValue != null ? lueEMIType.EditValue.ToString() : "-1",
                                        lueIntRate.EditValue == null ? "-1" : lueIntRate.EditValue.ToString(),
                                                                                        lueIntType.EditValue != null ? lueIntType.EditValue.ToString() : "-1",
                                                                                        chkPostInterestSeperatly.Checked, MasterType.ToString(),
                                                                                        txtTdays.Text == null || txtTdays.Text == string.Empty ? 0 : Convert.ToInt32(txtTdays.Text),
                                                                                        txtAddIntRate.Text == null || txtAddIntRate.Text == string.Empty ? 0 : Convert.ToDecimal(txtAddIntRate.Text),
                                                                                        lueSubType.EditValue == DBNull.Value || lueSubType.EditValue == null || lueSubType.EditValue.ToString() == "-1" ? Convert.ToByte(0) : Convert.ToByte(lueSubType.EditValue),
                    lueAddIntCalType.EditValue == DBNull.Value || lueAddIntCalType.EditValue == null ? Convert.ToByte(0) : Convert.ToByte(lueAddIntCalType.EditValue),
                    chkCalculateAfterMaturity.Checked, lueInterestpayableAccount.EditValue == DBNull.Value || lueInterestpayableAccount.EditValue == null ? "" : Convert.ToString(lueInterestpayableAccount.EditValue), lueSubsidyAccount1.EditValue == DBNull.Value || lueSubsidyAccount1.EditValue == null ? "" : Convert.ToString(lueSubsidyAccount1.EditValue), txtSubsidyPercentage1.Text == null || txtSubsidyPercentage1.Text == string.Empty ? 0 : Convert.ToDecimal(txtSubsidyPercentage1.Text), lueSubsidyAccount2.EditValue == DBNull.Value || lueSubsidyAccount2.EditValue == null ? "" : Convert.ToString(lueSubsidyAccount2.EditValue), txtSubsidyPercentage2.Text == null || txtSubsidyPercentage2.Text == string.Empty ? 0 : Convert.ToDecimal(txtSubsidyPercentage2.Text), luePreClosingAccount.EditValue == null ? "-1" : Convert.ToString(luePreClosingAccount.EditValue), txtPreClosingIntRate.Text == null || txtPreClosingIntRate.Text == string.Empty ? 0 : Convert.ToDecimal(txtPreClosingIntRate.Text));

                            List<C13001_InterestRateDetailsEntity> interestRateDetailsEntity = new List<C13001_InterestRateDetailsEntity>();
                            // Interest rows come from gridInteretDetails together with the type
                            // text and go out as an array under "InterestRateDetails". No other
                            // case reads this grid, so a change to its columns affects only
                            // trading ledgers.
                            interestRateDetailsEntity = objMC.InsertInterestRateDetail(gridInteretDetails, MasterType.ToString());


                            // The address helper takes the type text first and the literal
                            // "Perment" last. Cases 1002, 1004, 1303 and 1302 make the same call
                            // with the same controls, so these five types share one address
                            // layout, and a change to the address controls must be made in all
                            // five.
                            Entities.C10001_AddressInfoDetailsEntity entAddressInfoDetails = new C10001_AddressInfoDetailsEntity();
                            // An unselected city, district, state or country is sent as "-1", but
                            // an empty taluk is sent as an empty string.
                            entAddressInfoDetails = objMC.InsertAddInfo(MasterType.ToString(),
                           txtSalutation.Text, txtRelationName.Text,
                           txtAdd1.Text, txtAdd2.Text, txtAdd3.Text,
                           lueTaluk.EditValue == DBNull.Value || lueTaluk.EditValue == null ? "" : Convert.ToString(lueTaluk.EditValue),
                           lueCity.EditValue == null ? "-1" : lueCity.EditValue.ToString(),
                           txtPIN.Text,
                           lueDistrict.EditValue == null ? "-1" : lueDistrict.EditValue.ToString(), lueState.EditValue == null ? "-1" : lueState.EditValue.ToString(),
                           lueCountry.EditValue == null ? "-1" : lueCountry.EditValue.ToString(),
                           Convert.ToString(txtContactPerson.Text), txtTelephone.Text,
                            txtMobile1.Text, txtMobile2.Text,
                           txtEmail.Text, ("Perment"));

                            // Registration numbers go in as the raw text of their boxes, and this
                            // method applies no format check to them. An empty box sends an empty
                            // string, and the values keep their order from the GST number through
                            // the fourth spare box.
                            Entities.C10001_AccountRegInfoDetailsEntity accountRegInfoDetailsEntity = new C10001_AccountRegInfoDetailsEntity();
                            // An unselected GST state code is sent as "-1". An empty registration
                            // type is sent as "0".
                            accountRegInfoDetailsEntity = objMC.InsertAccountRegistrationInfoDetails(MasterType.ToString(),
                          txtGstNo.Text, lueGstStateCode.EditValue == null ? "-1" : lueGstStateCode.EditValue.ToString(), txtpancardnumber.Text,
                          txtadharNo.Text, txttradelicenseno.Text, txtmunicipallicense.Text,
                          txtcrolicense.Text, txtexplosivelicense.Text, txtTanNo.Text, txteditother1.Text, txteditother2.Text, txteditother3.Text, txteditother4.Text, lueRegistrationType.EditValue == DBNull.Value || lueRegistrationType.EditValue == null ? ("0") : lueRegistrationType.EditValue.ToString());



                            // Convert.ToDecimal parses with the current culture. "1,5" is one and
                            // a half under a comma-decimal locale, but fifteen under an English
                            // one, where the comma separates groups of digits. This holds for
                            // every decimal box in this method. Text that is not a number throws
                            // FormatException and ends the save before anything is sent.
                            Entities.C10001_AccountLimitDetailsEntity accountLimitDetailsEntity = new C10001_AccountLimitDetailsEntity();
                            // Empty credit limit, period and extra limit boxes are sent as 0.
                            accountLimitDetailsEntity = objMC.InsertAccountLimitDetails(MasterType.ToString(), txtcredLimit.Text == null || txtcredLimit.Text == string.Empty ? 0 : Convert.ToDecimal(txtcredLimit.Text),
                           txtcredPeriod.Text == null || txtcredPeriod.Text == string.Empty ? 0 : Convert.ToDecimal(txtcredPeriod.Text), txtlimitother1.Text == null || txtlimitother1.Text == string.Empty ? 0 : Convert.ToDecimal(txtlimitother1.Text), txtlimitother2.Text == null || txtlimitother2.Text == string.Empty ? 0 : Convert.ToDecimal(txtlimitother2.Text), chkSubLedger.Checked);

                            List<SPC10001_AccountBankDetailsEntity> spC10001_AccountBankDetailsEntities = new List<SPC10001_AccountBankDetailsEntity>();
                            // Bank rows come from GridBankDetails together with the type text.
                            // Case 1302 makes the same call on the same grid, so both types send
                            // bank rows as an array of the same shape under "AccountBankDetails".
                            spC10001_AccountBankDetailsEntities = objMC.InsertAccountBankDetails(GridBankDetails, MasterType.ToString());


                            // Like the other-info section, this one is built through objTC rather
                            // than objMC. chkMC.Checked is passed as a plain bool. The three post
                            // account lookups come before the three amount boxes, the interest
                            // rate and the interest account, in that order.
                            Entities.C10001_DivisionAccountDetailsEntity divisionAccountDetailsEntity = new C10001_DivisionAccountDetailsEntity();
                            // Empty post accounts are sent as "-1" and empty amounts as 0. An
                            // empty interest account, whether null or DBNull, is sent as "-1".
                            divisionAccountDetailsEntity = objTC.InsertDivisionAccountDetails(MasterType.ToString(), chkMC.Checked,
                                                                              luePostAccount1.EditValue == null ? "-1" : luePostAccount1.EditValue.ToString(),
                                                                              luePostAccount2.EditValue == null ? "-1" : luePostAccount2.EditValue.ToString(),
                                                                              luePostAccount3.EditValue == null ? "-1" : luePostAccount3.EditValue.ToString(),
                                                                              txtAmount1.Text == null || txtAmount1.Text == string.Empty ? 0 : Convert.ToDecimal(txtAmount1.Text),
                                                                              txtAmount2.Text == null || txtAmount2.Text == string.Empty ? 0 : Convert.ToDecimal(txtAmount2.Text),
                                                                              txtAmount3.Text == null || txtAmount3.Text == string.Empty ? 0 : Convert.ToDecimal(txtAmount3.Text),
                                                                              txtNInterestRate.Text == null || txtNInterestRate.Text == string.Empty ? 0 : Convert.ToDecimal(txtNInterestRate.Text),
                                                                              lueNInterestAccount.EditValue == DBNull.Value || lueNInterestAccount.EditValue == null ? "-1" : Convert.ToString(lueNInterestAccount.EditValue));

                            List<C13001_DoubleDepositIRDetailsEntity> doubleDepositIRDetailsEntities = new List<C13001_DoubleDepositIRDetailsEntity>();
                            // Rows from GCDoubleDeposit go out as an array under
                            // "DoubleDepositIRDetails". No other case reads this grid.
                            doubleDepositIRDetailsEntities = objMC.InsertDoubleDepositInterestRateDetail(GCDoubleDeposit, MasterType.ToString());

                            Entities.C10001_AssignAUOMEntity assignAUOMEntity = new C10001_AssignAUOMEntity();
                            // An unselected executive, whether null or DBNull, is sent as "-1".
                            assignAUOMEntity = objMC.InsertAssignAUOM(lueAssignExecutive.EditValue == DBNull.Value || lueAssignExecutive.EditValue == null ? "-1" : lueAssignExecutive.EditValue.ToString(), MasterType.ToString());



                            // Nothing in this case adds to this list, so "AccountSeriesDetails" is
                            // serialized as an empty JSON array, the text "[]".
                            List<C13001_AccountSeriesDetailsEntity> AccountSeriesDetailsEntities = new List<C13001_AccountSeriesDetailsEntity>();
                            // The list is filled by reference through
                            // objFC.IorUSettingsDisplayValues. Each call receives the value from a
                            // main box first and the text of its companion box second. The vehicle
                            // case uses the same helper and the same argument order for its own
                            // list.
                            List<TranslateTextDetailsEntity> translateTextDetailsLedger = new List<TranslateTextDetailsEntity>();
                            // A translation is queued only when its box has text. An empty box
                            // adds nothing, and the list may go out empty.
                            if (!string.IsNullOrEmpty(txtMaster.Text))
                            {
                                // The first argument comes from txtMasterName. The general section
                                // above is built from txtShortName and txtDescription, so this
                                // pairing uses a box that section does not read.
                                objFC.IorUSettingsDisplayValues(txtMasterName.Text, txtMaster.Text, ref translateTextDetailsLedger);
                                // The box is emptied after queuing so the next save starts without
                                // stale translations.
                                txtMaster.Text = "";
                            }
                            // Each box is tested on its own, so any combination of the three can
                            // be queued in one save, always in the order master, short name,
                            // description.
                            if (!string.IsNullOrEmpty(txtShort.Text))
                            {
                                // Pairs txtShortName, the box the general section read, with its
                                // companion box txtShort.
                                objFC.IorUSettingsDisplayValues(txtShortName.Text, txtShort.Text, ref translateTextDetailsLedger);
                                txtShort.Text = "";

                            }
                            if (!string.IsNullOrEmpty(txtDes.Text))
                            {
                                // Pairs txtDescription with txtDes. Like the two boxes above,
                                // txtDes is cleared before the document is sent, so if the save
                                // then fails the typed translation is not restored.
                                objFC.IorUSettingsDisplayValues(txtDescription.Text, txtDes.Text, ref translateTextDetailsLedger);
                                txtDes.Text = "";

                            }

                            // This entity is created but never passed to a helper, so
                            // "MasterAccountType" carries the type's default field values.
                            Entities.MasterAccountTypeEntity masterAccountTypeEntity = new MasterAccountTypeEntity();
                            Entities.SPMasterInfoDetailEntity masterInfoDetailEntity = new SPMasterInfoDetailEntity();

                            // The type is written literally as "1001", which matches MasterType
                            // inside this case only. Moving this line to another case would send
                            // the wrong type.
                            masterInfoDetailEntity = objMC.InsertBankDetails("1001", txtBankName.Text,
                                txtAccNo.Text, txtBranch.Text, txtifscCode.Text);

                            // Only null is tested for the asset series text, so an empty box goes
                            // out as an empty string. The asset category lookup treats both null
                            // and DBNull as empty.
                            Entities.C13001_AccountAssetSeriesEntity accountAssetSeriesEntity = new C13001_AccountAssetSeriesEntity();
                            // An empty asset category is sent as an empty string, not "-1".
                            accountAssetSeriesEntity = objMC.InsertAssetSeriesDetails(txtAssetSeries.Text == null ? "" : txtAssetSeries.Text, lueAssetCategory.EditValue == null || lueAssetCategory.EditValue == DBNull.Value ? "" : Convert.ToString(lueAssetCategory.EditValue), MasterType.ToString());


                            // JObject.Add throws if a property name is already present. Every key
                            // in one section must stay unique, and a repeated name stops the save
                            // before anything is sent.
                            var Result = new JObject();
                            // Each section is serialized to its own JSON text before being added,
                            // so every property of the document holds a string, not a nested
                            // object. The receiver must parse each property value a second time.
                            // Adding the entity itself instead would change the wire shape.
                            Result.Add("Header", JsonConvert.SerializeObject(generalMasterEntity));
                            Result.Add("MasterCodeDetail", JsonConvert.SerializeObject(masterCodeDetailEntity));
                            Result.Add("MasterGeneralDetail", JsonConvert.SerializeObject(masterGeneralDetailEntity));
                            Result.Add("OtherInfoDetails", JsonConvert.SerializeObject(otherInfoDetailsEntity));
                            Result.Add("MasterAccountType", JsonConvert.SerializeObject(masterAccountTypeEntity));
                            Result.Add("AssignTaxes", JsonConvert.SerializeObject(assignTaxesEntities));
                            Result.Add("AccountTypeDetails", JsonConvert.SerializeObject(accountTypeDetailsEntitty)); 
                            Result.Add("InterestRateDetails", JsonConvert.SerializeObject(interestRateDetailsEntity));
                            Result.Add("AddressInfoDetails", JsonConvert.SerializeObject(entAddressInfoDetails));
                            Result.Add("AccountRegInfoDetails", JsonConvert.SerializeObject(accountRegInfoDetailsEntity));
                            Result.Add("AccountLimitDetails", JsonConvert.SerializeObject(accountLimitDetailsEntity));
                            Result.Add("AccountBankDetails", JsonConvert.SerializeObject(spC10001_AccountBankDetailsEntities));
                            Result.Add("DivisionAccountDetails", JsonConvert.SerializeObject(divisionAccountDetailsEntity));
                            Result.Add("DoubleDepositIRDetails", JsonConvert.SerializeObject(doubleDepositIRDetailsEntities));
                            Result.Add("AssignAUOM", JsonConvert.SerializeObject(assignAUOMEntity));
                            Result.Add("AccountSeriesDetails", JsonConvert.SerializeObject(AccountSeriesDetailsEntities));
                            // Holds only the pairs queued from the three companion boxes above.
                            // When none of them had text, this is "[]".
                            Result.Add("TranslateTextDetails", JsonConvert.SerializeObject(translateTextDetailsLedger));
                            // This case adds the bank entity under "MasterInfoDetails", while case
                            // 1002 adds the same entity type under "MasterInfoDetail". A receiver
                            // keyed on one spelling will not find the other.
                            Result.Add("MasterInfoDetails", JsonConvert.SerializeObject(masterInfoDetailEntity));
                            Result.Add("AccountAssetSeries", JsonConvert.SerializeObject(accountAssetSeriesEntity));

                            // The whole document is handed over in one call. Only the reply string
                            // decides which message follows.
                            outparam = objMC.InsertMasterDetails(MasterType.ToString(), Result);//GENERIC METHOD FOR INSERT MASTER DATAS
                            #endregion
                            break;


                        #endregion
                        #region Bank Charges
                        // Bank charges reuse the common code, general, other-info, address and
                        // registration steps, then add branch post accounts and bank details. That
                        // makes eight sections, with no taxes, limits, grids or translations.
                        case 1002:
                            #region Bank Charges


                            MasterCodeDetailEntity masterCodeDetail = new MasterCodeDetailEntity();
                            MasterGeneralDetailEntity masterGeneralDetail = new MasterGeneralDetailEntity();
                            if (txtCode.Text != string.Empty)
                            {
                                // Same integer rule as the ledger case: "7" gives 7, and text with
                                // letters throws FormatException before any section is added.
                                masterCodeDetail = objMC.InsertMasterCodeDetails(Convert.ToInt32(txtCode.Text));
                            }
                            masterGeneralDetail = objMC.InsertMasterGeneralDetails(txtShortName.Text, txtDescription.Text);

                            Entities.C10001_OtherInfoDetailsEntity otherInfoDetails = new C10001_OtherInfoDetailsEntity();
                            otherInfoDetails = objTC.InsertOtherInfoDetails(txtOtherInfo1.Text,
                                                                                        txtOtherInfo2.Text,
                                                                                        txtOtherInfo3.Text,
                                                                                        txtOtherInfo4.Text,
                                                                                        txtOtherInfo5.Text,
                                                                                        txtOtherInfo6.Text,
                                                                                        txtOtherInfo7.Text,
                                                                                        txtOtherInfo8.Text,
                                                                                        txtOtherInfo9.Text,
                                                                                        txtOtherInfo10.Text, FrmLogin.CompanyId);

                            Entities.C10001_AddressInfoDetailsEntity AddressInfoDetails = new C10001_AddressInfoDetailsEntity();
                            // Same address arguments as the ledger case. Only the local name that
                            // receives the result differs.
                            AddressInfoDetails = objMC.InsertAddInfo(MasterType.ToString(),
                           txtSalutation.Text, txtRelationName.Text,
                           txtAdd1.Text, txtAdd2.Text, txtAdd3.Text,
                           lueTaluk.EditValue == DBNull.Value || lueTaluk.EditValue == null ? "" : Convert.ToString(lueTaluk.EditValue),
                           lueCity.EditValue == null ? "-1" : lueCity.EditValue.ToString(),
                           txtPIN.Text,
                           lueDistrict.EditValue == null ? "-1" : lueDistrict.EditValue.ToString(), lueState.EditValue == null ? "-1" : lueState.EditValue.ToString(),
                           lueCountry.EditValue == null ? "-1" : lueCountry.EditValue.ToString(),
                           Convert.ToString(txtContactPerson.Text), txtTelephone.Text,
                            txtMobile1.Text, txtMobile2.Text,
                           txtEmail.Text, ("Perment"));

                            Entities.C10001_AccountRegInfoDetailsEntity accountRegInfoDetails = new C10001_AccountRegInfoDetailsEntity();
                            // Unlike the ledger case, the last argument is the text of
                            // txteditother5 rather than the registration type lookup, so this type
                            // does not send the lookup's value. An empty box sends an empty string
                            // rather than "0".
                            accountRegInfoDetails = objMC.InsertAccountRegistrationInfoDetails(MasterType.ToString(),
                          txtGstNo.Text, lueGstStateCode.EditValue == null ? "-1" : lueGstStateCode.EditValue.ToString(), txtpancardnumber.Text,
                          txtadharNo.Text, txttradelicenseno.Text, txtmunicipallicense.Text,
                          txtcrolicense.Text, txtexplosivelicense.Text, txtTanNo.Text, txteditother1.Text, txteditother2.Text, txteditother3.Text, txteditother4.Text, txteditother5.Text);

                            Entities.C10001_BranchPostAccountsEntity branchPostAccounts = new C10001_BranchPostAccountsEntity();
                            // Empty payable or receivable accounts are sent as empty strings.
                            branchPostAccounts = objMC.InsertBranchPostAccounts(lueAccountsPayable.EditValue == DBNull.Value || lueAccountsPayable.EditValue == null ? "" : Convert.ToString(lueAccountsPayable.EditValue), lueAccountsReceivable.EditValue == DBNull.Value || lueAccountsReceivable.EditValue == null ? "" : Convert.ToString(lueAccountsReceivable.EditValue), MasterType.ToString());

                            Entities.SPMasterInfoDetailEntity MasterInfoDetailEntity = new SPMasterInfoDetailEntity();
                            // The type comes from MasterType here rather than from a literal, and
                            // inside this case that is "1002". Bank name, account number, branch
                            // and IFSC go in as raw text.
                            MasterInfoDetailEntity = objMC.InsertBankDetails(MasterType.ToString(), txtBankName.Text, txtAccNo.Text, txtBranch.Text, txtifscCode.Text);
                            // Named Result_ because Result is already declared in the shared
                            // switch scope by the ledger case.
                            var Result_ = new JObject();
                            Result_.Add("Header", JsonConvert.SerializeObject(generalMasterEntity));
                            Result_.Add("MasterCodeDetail", JsonConvert.SerializeObject(masterCodeDetail));
                            Result_.Add("MasterGeneralDetail", JsonConvert.SerializeObject(masterGeneralDetail));
                            Result_.Add("OtherInfoDetails", JsonConvert.SerializeObject(otherInfoDetails));
                            Result_.Add("AddressInfoDetails", JsonConvert.SerializeObject(AddressInfoDetails));
                            Result_.Add("AccountRegInfoDetails", JsonConvert.SerializeObject(accountRegInfoDetails));
                            Result_.Add("BranchPostAccounts", JsonConvert.SerializeObject(branchPostAccounts));
                            // Singular key "MasterInfoDetail", unlike the plural key the ledger
                            // case uses.
                            Result_.Add("MasterInfoDetail", JsonConvert.SerializeObject(MasterInfoDetailEntity));

                            // The reply is only stored here. It is checked once, after the switch
                            // ends, by the same test for every type.
                            outparam = objMC.InsertMasterDetails(MasterType.ToString(), Result_);//GENERIC METHOD FOR INSERT MASTER DATAS

                            #endregion
                            break;
                        #endregion
                        #region EmployeeGroup / Member Group
                        // Employee and member groups send five sections: header, code, general,
                        // other info and an account type assignment taken from lueAccountType.
                        case 1008:
                            #region EmployeeGroup / Member Group


                            MasterCodeDetailEntity masterCodeDetailEmployeeGroup = new MasterCodeDetailEntity();
                            MasterGeneralDetailEntity masterGeneralDetailEmployeeGroup = new MasterGeneralDetailEntity();
                            if (txtCode.Text != string.Empty)
                            {
                                masterCodeDetailEmployeeGroup = objMC.InsertMasterCodeDetails(Convert.ToInt32(txtCode.Text));
                            }
                            masterGeneralDetailEmployeeGroup = objMC.InsertMasterGeneralDetails(txtShortName.Text, txtDescription.Text);

                            Entities.C10001_OtherInfoDetailsEntity otherInfoDetailEmployeeGroup = new C10001_OtherInfoDetailsEntity();
                            otherInfoDetailEmployeeGroup = objTC.InsertOtherInfoDetails(txtOtherInfo1.Text,
                                                                                        txtOtherInfo2.Text,
                                                                                        txtOtherInfo3.Text,
                                                                                        txtOtherInfo4.Text,
                                                                                        txtOtherInfo5.Text,
                                                                                        txtOtherInfo6.Text,
                                                                                        txtOtherInfo7.Text,
                                                                                        txtOtherInfo8.Text,
                                                                                        txtOtherInfo9.Text,
                                                                                        txtOtherInfo10.Text, FrmLogin.CompanyId);


                            Entities.C10001_AssignMasterDetailsEntity AssignMasterDetailEmployeeGroup = new C10001_AssignMasterDetailsEntity();
                            // An unselected account type is sent as "-1".
                            AssignMasterDetailEmployeeGroup = objMC.InsertAssignMasterDetails(lueAccountType.EditValue == null ? "-1" : lueAccountType.EditValue.ToString(), MasterType.ToString());

                            // Cases 1009, 1012, 1201, 1202, 1327 and 1321 send this same five-key
                            // layout in the same order. The receiver sees identical shapes for all
                            // of them, and only the type text differs.
                            var ResultEmployeeGroup = new JObject();
                            ResultEmployeeGroup.Add("Header", JsonConvert.SerializeObject(generalMasterEntity));
                            ResultEmployeeGroup.Add("MasterCodeDetail", JsonConvert.SerializeObject(masterCodeDetailEmployeeGroup));
                            ResultEmployeeGroup.Add("MasterGeneralDetail", JsonConvert.SerializeObject(masterGeneralDetailEmployeeGroup));
                            ResultEmployeeGroup.Add("OtherInfoDetails", JsonConvert.SerializeObject(otherInfoDetailEmployeeGroup));
                            ResultEmployeeGroup.Add("AssignMasterDetails", JsonConvert.SerializeObject(AssignMasterDetailEmployeeGroup));
                            // The type text goes both into the header, set before the switch, and
                            // into this call as its first argument. Both come from the same
                            // MasterType value, so they cannot disagree.
                            outparam = objMC.InsertMasterDetails(MasterType.ToString(), ResultEmployeeGroup);//GENERIC METHOD FOR INSERT MASTER DATAS
                            #endregion
                            break;
                        #endregion
                        #region BankVendor/SubLedger
                        // Bank vendors and sub ledgers repeat the group steps unchanged, reading
                        // the same boxes and the same account type lookup.
                        case 1009:
                            #region BankVendor/SubLedger

                            MasterCodeDetailEntity masterCodeDetailBankVendorGroup = new MasterCodeDetailEntity();
                            MasterGeneralDetailEntity masterGeneralDetailBankVendorGroup = new MasterGeneralDetailEntity();
                            if (txtCode.Text != string.Empty)
                            {
                                masterCodeDetailBankVendorGroup = objMC.InsertMasterCodeDetails(Convert.ToInt32(txtCode.Text));
                            }
                            masterGeneralDetailBankVendorGroup = objMC.InsertMasterGeneralDetails(txtShortName.Text, txtDescription.Text);

                            Entities.C10001_OtherInfoDetailsEntity otherInfoDetailBankVendorGroup = new C10001_OtherInfoDetailsEntity();
                            otherInfoDetailBankVendorGroup = objTC.InsertOtherInfoDetails(txtOtherInfo1.Text,
                                                                                        txtOtherInfo2.Text,
                                                                                        txtOtherInfo3.Text,
                                                                                        txtOtherInfo4.Text,
                                                                                        txtOtherInfo5.Text,
                                                                                        txtOtherInfo6.Text,
                                                                                        txtOtherInfo7.Text,
                                                                                        txtOtherInfo8.Text,
                                                                                        txtOtherInfo9.Text,
                                                                                        txtOtherInfo10.Text, FrmLogin.CompanyId);


                            Entities.C10001_AssignMasterDetailsEntity AssignMasterDetailBankVendorGroup = new C10001_AssignMasterDetailsEntity();
                            // A null account type is sent as "-1". A DBNull EditValue is not
                            // tested here, so it reaches ToString and is sent as an empty string.
                            AssignMasterDetailBankVendorGroup = objMC.InsertAssignMasterDetails(lueAccountType.EditValue == null ? "-1" : lueAccountType.EditValue.ToString(), MasterType.ToString());

                            var ResultBankVendorGroup = new JObject();
                            ResultBankVendorGroup.Add("Header", JsonConvert.SerializeObject(generalMasterEntity));
                            ResultBankVendorGroup.Add("MasterCodeDetail", JsonConvert.SerializeObject(masterCodeDetailBankVendorGroup));
                            ResultBankVendorGroup.Add("MasterGeneralDetail", JsonConvert.SerializeObject(masterGeneralDetailBankVendorGroup));
                            ResultBankVendorGroup.Add("OtherInfoDetails", JsonConvert.SerializeObject(otherInfoDetailBankVendorGroup));
                            ResultBankVendorGroup.Add("AssignMasterDetails", JsonConvert.SerializeObject(AssignMasterDetailBankVendorGroup));
                            outparam = objMC.InsertMasterDetails(MasterType.ToString(), ResultBankVendorGroup);//GENERIC METHOD FOR INSERT MASTER DATAS
                            #endregion

                            break;
                        #endregion
                        #region OtherExpences
                        // Other expenses add an HSN code section to the five-section layout, six
                        // sections in all.
                        case 1010:
                            #region OtherExpences

                            MasterCodeDetailEntity masterCodeDetailOtherExp = new MasterCodeDetailEntity();
                            MasterGeneralDetailEntity masterGeneralDetailOtherExp = new MasterGeneralDetailEntity();
                            if (txtCode.Text != string.Empty)
                            {
                                masterCodeDetailOtherExp = objMC.InsertMasterCodeDetails(Convert.ToInt32(txtCode.Text));
                            }
                            masterGeneralDetailOtherExp = objMC.InsertMasterGeneralDetails(txtShortName.Text, txtDescription.Text);

                            Entities.C10001_OtherInfoDetailsEntity otherInfoDetailOtherExp = new C10001_OtherInfoDetailsEntity();
                            otherInfoDetailOtherExp = objTC.InsertOtherInfoDetails(txtOtherInfo1.Text,
                                                                                        txtOtherInfo2.Text,
                                                                                        txtOtherInfo3.Text,
                                                                                        txtOtherInfo4.Text,
                                                                                        txtOtherInfo5.Text,
                                                                                        txtOtherInfo6.Text,
                                                                                        txtOtherInfo7.Text,
                                                                                        txtOtherInfo8.Text,
                                                                                        txtOtherInfo9.Text,
                                                                                        txtOtherInfo10.Text, FrmLogin.CompanyId);


                            Entities.C10001_AssignMasterDetailsEntity AssignMasterDetailOtherExp = new C10001_AssignMasterDetailsEntity();
                            AssignMasterDetailOtherExp = objMC.InsertAssignMasterDetails(lueAccountType.EditValue == null ? "-1" : lueAccountType.EditValue.ToString(), MasterType.ToString());

                            // txtCode feeds two sections in different forms. "0042" goes into the
                            // code section as the integer 42 and into the HSN section as the text
                            // "0042". An empty code leaves the default code entity and sends "" as
                            // the HSN text.
                            Entities.C10001_AssignHSNCodeEntity AssignHSNCodeOtherExp = new C10001_AssignHSNCodeEntity();
                            // The code text is reused as the HSN code value here. A null type
                            // lookup is sent as "-1".
                            AssignHSNCodeOtherExp = objMC.InsertAssignHSNCode(lueTypes.EditValue == null ? ("-1") : (lueTypes.EditValue.ToString()), txtCode.Text == null ? "" : Convert.ToString(txtCode.Text), MasterType.ToString());

                            var ResultOtherExp = new JObject();
                            ResultOtherExp.Add("Header", JsonConvert.SerializeObject(generalMasterEntity));
                            ResultOtherExp.Add("MasterCodeDetail", JsonConvert.SerializeObject(masterCodeDetailOtherExp));
                            ResultOtherExp.Add("MasterGeneralDetail", JsonConvert.SerializeObject(masterGeneralDetailOtherExp));
                            ResultOtherExp.Add("OtherInfoDetails", JsonConvert.SerializeObject(otherInfoDetailOtherExp));
                            ResultOtherExp.Add("AssignMasterDetails", JsonConvert.SerializeObject(AssignMasterDetailOtherExp));
                            // AssignHSNCode is added after AssignMasterDetails. Cases 1203 and
                            // 1204 add the same key, but build it from different arguments.
                            ResultOtherExp.Add("AssignHSNCode", JsonConvert.SerializeObject(AssignHSNCodeOtherExp));

                            outparam = objMC.InsertMasterDetails(MasterType.ToString(), ResultOtherExp);//GENERIC METHOD FOR INSERT MASTER DATAS




                            #endregion
                            break;
                        #endregion
                        #region Exchange
                        // This case sends the plain five-section layout. It does not read
                        // gridControlExchange; case 1003 does.
                        case 1012:
                            #region Exchange

                            MasterCodeDetailEntity masterCodeDetailEx = new MasterCodeDetailEntity();
                            MasterGeneralDetailEntity masterGeneralDetailEx = new MasterGeneralDetailEntity();
                            if (txtCode.Text != string.Empty)
                            {
                                masterCodeDetailEx = objMC.InsertMasterCodeDetails(Convert.ToInt32(txtCode.Text));
                            }
                            masterGeneralDetailEx = objMC.InsertMasterGeneralDetails(txtShortName.Text, txtDescription.Text);

                            Entities.C10001_OtherInfoDetailsEntity otherInfoDetailEx = new C10001_OtherInfoDetailsEntity();
                            otherInfoDetailEx = objTC.InsertOtherInfoDetails(txtOtherInfo1.Text,
                                                                                        txtOtherInfo2.Text,
                                                                                        txtOtherInfo3.Text,
                                                                                        txtOtherInfo4.Text,
                                                                                        txtOtherInfo5.Text,
                                                                                        txtOtherInfo6.Text,
                                                                                        txtOtherInfo7.Text,
                                                                                        txtOtherInfo8.Text,
                                                                                        txtOtherInfo9.Text,
                                                                                        txtOtherInfo10.Text, FrmLogin.CompanyId);


                            Entities.C10001_AssignMasterDetailsEntity AssignMasterDetailEx = new C10001_AssignMasterDetailsEntity();
                            AssignMasterDetailEx = objMC.InsertAssignMasterDetails(lueAccountType.EditValue == null ? "-1" : lueAccountType.EditValue.ToString(), MasterType.ToString());

                            var ResultEx = new JObject();
                            ResultEx.Add("Header", JsonConvert.SerializeObject(generalMasterEntity));
                            ResultEx.Add("MasterCodeDetail", JsonConvert.SerializeObject(masterCodeDetailEx));
                            ResultEx.Add("MasterGeneralDetail", JsonConvert.SerializeObject(masterGeneralDetailEx));
                            ResultEx.Add("OtherInfoDetails", JsonConvert.SerializeObject(otherInfoDetailEx));
                            ResultEx.Add("AssignMasterDetails", JsonConvert.SerializeObject(AssignMasterDetailEx));
                            outparam = objMC.InsertMasterDetails(MasterType.ToString(), ResultEx);//GENERIC METHOD FOR INSERT MASTER DATAS
                            #endregion
                            break;
                        #endregion
                        #region TariffGroup
                        // Case 1003 adds the rows of gridControlExchange under
                        // "ExchangeRateDetails" to the four common sections. It reads no account
                        // type lookup and sends no assignment section.
                        case 1003:
                            #region TariffGroup
                            MasterCodeDetailEntity masterCodeDetailExchange = new MasterCodeDetailEntity();
                            MasterGeneralDetailEntity masterGeneralDetailExchange = new MasterGeneralDetailEntity();
                            if (txtCode.Text != string.Empty)
                            {
                                masterCodeDetailExchange = objMC.InsertMasterCodeDetails(Convert.ToInt32(txtCode.Text));
                            }
                            masterGeneralDetailExchange = objMC.InsertMasterGeneralDetails(txtShortName.Text, txtDescription.Text);

                            Entities.C10001_OtherInfoDetailsEntity otherInfoDetailExchange = new C10001_OtherInfoDetailsEntity();
                            otherInfoDetailExchange = objTC.InsertOtherInfoDetails(txtOtherInfo1.Text,
                                                                                        txtOtherInfo2.Text,
                                                                                        txtOtherInfo3.Text,
                                                                                        txtOtherInfo4.Text,
                                                                                        txtOtherInfo5.Text,
                                                                                        txtOtherInfo6.Text,
                                                                                        txtOtherInfo7.Text,
                                                                                        txtOtherInfo8.Text,
                                                                                        txtOtherInfo9.Text,
                                                                                        txtOtherInfo10.Text, FrmLogin.CompanyId);

                            List<C10001_ExchangeRateDetailsEntity> exchangeRateDetailsEntities = new List<C10001_ExchangeRateDetailsEntity>();
                            // The grid helper receives the grid control itself and the type text,
                            // here "1003".
                            exchangeRateDetailsEntities = objMC.InsertExchangeDetails(gridControlExchange, MasterType.ToString());
                            var ExchangeResult = new JObject();
                            ExchangeResult.Add("Header", JsonConvert.SerializeObject(generalMasterEntity));
                            ExchangeResult.Add("MasterCodeDetail", JsonConvert.SerializeObject(masterCodeDetailExchange));
                            ExchangeResult.Add("MasterGeneralDetail", JsonConvert.SerializeObject(masterGeneralDetailExchange));
                            ExchangeResult.Add("OtherInfoDetails", JsonConvert.SerializeObject(otherInfoDetailExchange));
                            ExchangeResult.Add("ExchangeRateDetails", JsonConvert.SerializeObject(exchangeRateDetailsEntities));
                            outparam = objMC.InsertMasterDetails(MasterType.ToString(), ExchangeResult);//GENERIC METHOD FOR INSERT MASTER DATAS

                            #endregion
                            break;
                        #endregion
                        #region SalesLedgers
                        // Sales ledgers add address and director details to the four common
                        // sections, six in all.
                        case 1004:
                            #region SalesLedgers

                            MasterCodeDetailEntity masterCodeDetailSales = new MasterCodeDetailEntity();
                            MasterGeneralDetailEntity masterGeneralDetailSales = new MasterGeneralDetailEntity();
                            if (txtCode.Text != string.Empty)
                            {
                                masterCodeDetailSales = objMC.InsertMasterCodeDetails(Convert.ToInt32(txtCode.Text));
                            }
                            masterGeneralDetailSales = objMC.InsertMasterGeneralDetails(txtShortName.Text, txtDescription.Text);

                            Entities.C10001_OtherInfoDetailsEntity otherInfoDetailSales = new C10001_OtherInfoDetailsEntity();
                            otherInfoDetailSales = objTC.InsertOtherInfoDetails(txtOtherInfo1.Text,
                                                                                        txtOtherInfo2.Text,
                                                                                        txtOtherInfo3.Text,
                                                                                        txtOtherInfo4.Text,
                                                                                        txtOtherInfo5.Text,
                                                                                        txtOtherInfo6.Text,
                                                                                        txtOtherInfo7.Text,
                                                                                        txtOtherInfo8.Text,
                                                                                        txtOtherInfo9.Text,
                                                                                        txtOtherInfo10.Text, FrmLogin.CompanyId);

                            Entities.C10001_AddressInfoDetailsEntity entAddressInfoDetailsSales = new C10001_AddressInfoDetailsEntity();
                            // Same address call, with the same controls, as the other
                            // address-bearing cases.
                            entAddressInfoDetailsSales = objMC.InsertAddInfo(MasterType.ToString(),
                           txtSalutation.Text, txtRelationName.Text,
                           txtAdd1.Text, txtAdd2.Text, txtAdd3.Text,
                           lueTaluk.EditValue == DBNull.Value || lueTaluk.EditValue == null ? "" : Convert.ToString(lueTaluk.EditValue),
                           lueCity.EditValue == null ? "-1" : lueCity.EditValue.ToString(),
                           txtPIN.Text,
                           lueDistrict.EditValue == null ? "-1" : lueDistrict.EditValue.ToString(), lueState.EditValue == null ? "-1" : lueState.EditValue.ToString(),
                           lueCountry.EditValue == null ? "-1" : lueCountry.EditValue.ToString(),
                           Convert.ToString(txtContactPerson.Text), txtTelephone.Text,
                            txtMobile1.Text, txtMobile2.Text,
                           txtEmail.Text, ("Perment"));

                            // An empty account type or director type converts to 0 here rather
                            // than "-1". That is the default Convert.ToInt32 gives for null.
                            Entities.C13001_DirectorDetailsEntity directorDetailsSales = objMC.InsertDirectorDetails(Convert.ToInt32(lueAccountType.EditValue), deDirectorJoinDate, deDirectorReliveDate, Convert.ToInt32(lueDirectorType.EditValue), txtDirectorMemberNo.Text);

                            // Director details follow the address section, the same key order as
                            // case 1303. That case fills the first director argument from
                            // lueDirectorDesignation, while this one uses lueAccountType.
                            var ResultSales = new JObject();
                            ResultSales.Add("Header", JsonConvert.SerializeObject(generalMasterEntity));
                            ResultSales.Add("MasterCodeDetail", JsonConvert.SerializeObject(masterCodeDetailSales));
                            ResultSales.Add("MasterGeneralDetail", JsonConvert.SerializeObject(masterGeneralDetailSales));
                            ResultSales.Add("OtherInfoDetails", JsonConvert.SerializeObject(otherInfoDetailSales));
                            ResultSales.Add("AddressInfoDetails", JsonConvert.SerializeObject(entAddressInfoDetailsSales));
                            ResultSales.Add("DirectorDetails", JsonConvert.SerializeObject(directorDetailsSales));
                            outparam = objMC.InsertMasterDetails(MasterType.ToString(), ResultSales);//GENERIC METHOD FOR INSERT MASTER DATAS

                            #endregion

                            break;
                        #endregion
                        #region CapitalMember/NonCapitalMember
                        // Capital and non-capital members add percentage details and ten tax
                        // posting accounts to the four common sections, six sections in all.
                        case 1005:
                            #region CapitalMember/NonCapitalMember

                            MasterCodeDetailEntity masterCodeDetailCapital = new MasterCodeDetailEntity();
                            MasterGeneralDetailEntity masterGeneralDetailCapital = new MasterGeneralDetailEntity();
                            if (txtCode.Text != string.Empty)
                            {
                                masterCodeDetailCapital = objMC.InsertMasterCodeDetails(Convert.ToInt32(txtCode.Text));
                            }
                            masterGeneralDetailCapital = objMC.InsertMasterGeneralDetails(txtShortName.Text, txtDescription.Text);

                            Entities.C10001_OtherInfoDetailsEntity otherInfoDetailCapital = new C10001_OtherInfoDetailsEntity();
                            otherInfoDetailCapital = objTC.InsertOtherInfoDetails(txtOtherInfo1.Text,
                                                                                        txtOtherInfo2.Text,
                                                                                        txtOtherInfo3.Text,
                                                                                        txtOtherInfo4.Text,
                                                                                        txtOtherInfo5.Text,
                                                                                        txtOtherInfo6.Text,
                                                                                        txtOtherInfo7.Text,
                                                                                        txtOtherInfo8.Text,
                                                                                        txtOtherInfo9.Text,
                                                                                        txtOtherInfo10.Text, FrmLogin.CompanyId);


                            Entities.C10001_PercentageDetailsEntities percentageDetailsEntitiesCapital = new C10001_PercentageDetailsEntities();
                            // The percentage entity is filled only when text is entered. Otherwise
                            // a default entity is serialized so the key is still present.
                            if (txtPercentage.Text != string.Empty)
                            {
                                // Inside the guard, only a null Text could take the 0 branch.
                                // "12.5" becomes 12.5m, while "abc" or a number beyond the decimal
                                // range throws and ends the save.
                                percentageDetailsEntitiesCapital = objMC.InsertPercentageDetails(txtPercentage.Text == null || txtPercentage.Text == string.Empty ? 0 : Convert.ToDecimal(txtPercentage.Text), MasterType.ToString());
                            }

                            // These ten lookups are tested only for null, so a DBNull EditValue
                            // reaches ToString and is sent as an empty string rather than "-1".
                            // The ten arguments are positional strings, so rearranging them still
                            // compiles but sends accounts to the wrong fields.
                            Entities.C10001_TaxPostAccountsEntities masterTaxPostEntityCapital = new C10001_TaxPostAccountsEntities();
                            // Each unselected tax posting account is sent as "-1".
                            masterTaxPostEntityCapital = objMC.InsertMasterTaxPostDetails(lueVIA.EditValue == null ? "-1" : lueVIA.EditValue.ToString(), lueVOA.EditValue == null ? "-1" : lueVOA.EditValue.ToString(), lueSIA.EditValue == null ? "-1" : lueSIA.EditValue.ToString(), lueSOA.EditValue == null ? "-1" : lueSOA.EditValue.ToString(), lueCIA.EditValue == null ? "-1" : lueCIA.EditValue.ToString(), lueCOA.EditValue == null ? "-1" : lueCOA.EditValue.ToString(), lueIGSTInAccount.EditValue == null ? "-1" : lueIGSTInAccount.EditValue.ToString(), lueIGSTOA.EditValue == null ? "-1" : lueIGSTOA.EditValue.ToString(), lueCessInA.EditValue == null ? "-1" : lueCessInA.EditValue.ToString(), lueCessOA.EditValue == null ? "-1" : lueCessOA.EditValue.ToString());

                            var ResultCapital = new JObject();
                            ResultCapital.Add("Header", JsonConvert.SerializeObject(generalMasterEntity));
                            ResultCapital.Add("MasterCodeDetail", JsonConvert.SerializeObject(masterCodeDetailCapital));
                            ResultCapital.Add("MasterGeneralDetail", JsonConvert.SerializeObject(masterGeneralDetailCapital));
                            ResultCapital.Add("OtherInfoDetails", JsonConvert.SerializeObject(otherInfoDetailCapital));
                            ResultCapital.Add("PercentageDetails", JsonConvert.SerializeObject(percentageDetailsEntitiesCapital));
                            ResultCapital.Add("TaxPostAccounts", JsonConvert.SerializeObject(masterTaxPostEntityCapital));
                            outparam = objMC.InsertMasterDetails(MasterType.ToString(), ResultCapital);//GENERIC METHOD FOR INSERT MASTER DATAS

                            #endregion
                            break;
                        #endregion
                        #region HSNCodesAndTaxes
                        // HSN code masters add the rows of gridType to the four common sections
                        // under "HSNTaxDetails".
                        case 1006:
                            #region HSNCodesAndTaxes
                            MasterCodeDetailEntity masterCodeDetailHSNCode = new MasterCodeDetailEntity();
                            MasterGeneralDetailEntity masterGeneralDetailHSNCode = new MasterGeneralDetailEntity();
                            if (txtCode.Text != string.Empty)
                            {
                                masterCodeDetailHSNCode = objMC.InsertMasterCodeDetails(Convert.ToInt32(txtCode.Text));
                            }
                            masterGeneralDetailHSNCode = objMC.InsertMasterGeneralDetails(txtShortName.Text, txtDescription.Text);

                            Entities.C10001_OtherInfoDetailsEntity otherInfoDetailHSNCode = new C10001_OtherInfoDetailsEntity();
                            otherInfoDetailHSNCode = objTC.InsertOtherInfoDetails(txtOtherInfo1.Text,
                                                                                        txtOtherInfo2.Text,
                                                                                        txtOtherInfo3.Text,
                                                                                        txtOtherInfo4.Text,
                                                                                        txtOtherInfo5.Text,
                                                                                        txtOtherInfo6.Text,
                                                                                        txtOtherInfo7.Text,
                                                                                        txtOtherInfo8.Text,
                                                                                        txtOtherInfo9.Text,
                                                                                        txtOtherInfo10.Text, FrmLogin.CompanyId);

                            List<C10001_HSNTaxDetailsEntities> hSNTDetailsEntities = new List<C10001_HSNTaxDetailsEntities>();
                            // Tax rows are read straight from the grid, with no MasterType passed
                            // in.
                            hSNTDetailsEntities = objMC.InsertHSNTaxsDetail(gridType);

                            // Case 1016 reads gridType with the same helper into the same key, and
                            // also adds an account type assignment.
                            var ResultHSNCode = new JObject();
                            ResultHSNCode.Add("Header", JsonConvert.SerializeObject(generalMasterEntity));
                            ResultHSNCode.Add("MasterCodeDetail", JsonConvert.SerializeObject(masterCodeDetailHSNCode));
                            ResultHSNCode.Add("MasterGeneralDetail", JsonConvert.SerializeObject(masterGeneralDetailHSNCode));
                            ResultHSNCode.Add("OtherInfoDetails", JsonConvert.SerializeObject(otherInfoDetailHSNCode));
                            ResultHSNCode.Add("HSNTaxDetails", JsonConvert.SerializeObject(hSNTDetailsEntities));
                            outparam = objMC.InsertMasterDetails(MasterType.ToString(), ResultHSNCode);//GENERIC METHOD FOR INSERT MASTER DATAS
                            #endregion
                            break;
                        #endregion
                        #region TaxTypes
                        // Tax types combine the HSN tax rows from gridType with an account type
                        // assignment, six sections in all.
                        case 1016:
                            #region TaxTypes
                            MasterCodeDetailEntity masterCodeDetailTax = new MasterCodeDetailEntity();
                            MasterGeneralDetailEntity masterGeneralDetailTax = new MasterGeneralDetailEntity();
                            if (txtCode.Text != string.Empty)
                            {
                                masterCodeDetailTax = objMC.InsertMasterCodeDetails(Convert.ToInt32(txtCode.Text));
                            }
                            masterGeneralDetailTax = objMC.InsertMasterGeneralDetails(txtShortName.Text, txtDescription.Text);

                            Entities.C10001_OtherInfoDetailsEntity otherInfoDetailTax = new C10001_OtherInfoDetailsEntity();
                            otherInfoDetailTax = objTC.InsertOtherInfoDetails(txtOtherInfo1.Text,
                                                                                        txtOtherInfo2.Text,
                                                                                        txtOtherInfo3.Text,
                                                                                        txtOtherInfo4.Text,
                                                                                        txtOtherInfo5.Text,
                                                                                        txtOtherInfo6.Text,
                                                                                        txtOtherInfo7.Text,
                                                                                        txtOtherInfo8.Text,
                                                                                        txtOtherInfo9.Text,
                                                                                        txtOtherInfo10.Text, FrmLogin.CompanyId);

                            List<C10001_HSNTaxDetailsEntities> hSNTaxDetailsTax = new List<C10001_HSNTaxDetailsEntities>();
                            hSNTaxDetailsTax = objMC.InsertHSNTaxsDetail(gridType);


                            Entities.C10001_AssignMasterDetailsEntity AssignMasterDetailsTax = new C10001_AssignMasterDetailsEntity();
                            AssignMasterDetailsTax = objMC.InsertAssignMasterDetails(lueAccountType.EditValue == null ? "-1" : lueAccountType.EditValue.ToString(), MasterType.ToString());

                            var ResultTaxType = new JObject();
                            ResultTaxType.Add("Header", JsonConvert.SerializeObject(generalMasterEntity));
                            ResultTaxType.Add("MasterCodeDetail", JsonConvert.SerializeObject(masterCodeDetailTax));
                            ResultTaxType.Add("MasterGeneralDetail", JsonConvert.SerializeObject(masterGeneralDetailTax));
                            ResultTaxType.Add("OtherInfoDetails", JsonConvert.SerializeObject(otherInfoDetailTax));
                            ResultTaxType.Add("HSNTaxDetails", JsonConvert.SerializeObject(hSNTaxDetailsTax));
                            ResultTaxType.Add("AssignMasterDetails", JsonConvert.SerializeObject(AssignMasterDetailsTax));
                            outparam = objMC.InsertMasterDetails(MasterType.ToString(), ResultTaxType);//GENERIC METHOD FOR INSERT MASTER DATAS

                            #endregion
                            break;

                        // txtCode is not read anywhere in this branch, so a malformed code cannot
                        // stop this save. The short name and description come from the common
                        // boxes.
                        case 1017:
                            #region ScheduleAccountType
                            MasterGeneralDetailEntity masterGeneralDetailScheduleAccountType = new MasterGeneralDetailEntity();
                            masterGeneralDetailScheduleAccountType = objMC.InsertMasterGeneralDetails(txtShortName.Text, txtDescription.Text);

                            Entities.C10001_OtherInfoDetailsEntity otherInfoDetailScheduleAccountType = new C10001_OtherInfoDetailsEntity();
                            otherInfoDetailScheduleAccountType = objTC.InsertOtherInfoDetails(txtOtherInfo1.Text,
                                                                                        txtOtherInfo2.Text,
                                                                                        txtOtherInfo3.Text,
                                                                                        txtOtherInfo4.Text,
                                                                                        txtOtherInfo5.Text,
                                                                                        txtOtherInfo6.Text,
                                                                                        txtOtherInfo7.Text,
                                                                                        txtOtherInfo8.Text,
                                                                                        txtOtherInfo9.Text,
                                                                                        txtOtherInfo10.Text, FrmLogin.CompanyId);

                            List<C10001_ScheduleAccountTypeDetailsEntity> c10001_ScheduleAccountTypeDetailsEntities = new List<C10001_ScheduleAccountTypeDetailsEntity>();
                            // Schedule rows come only from the grid. This type has no code
                            // section.
                            c10001_ScheduleAccountTypeDetailsEntities = objMC.InserScheduleAccountTypeDetails(gcScheduleAccountTypes);

                            // Four sections in all: the header first and the schedule rows last.
                            // The order of the Add calls sets the property order of the serialized
                            // document.
                            var ResultScheduleAccountType = new JObject();
                            ResultScheduleAccountType.Add("Header", JsonConvert.SerializeObject(generalMasterEntity));
                            ResultScheduleAccountType.Add("MasterGeneralDetail", JsonConvert.SerializeObject(masterGeneralDetailScheduleAccountType));
                            ResultScheduleAccountType.Add("OtherInfoDetails", JsonConvert.SerializeObject(otherInfoDetailScheduleAccountType));
                            ResultScheduleAccountType.Add("ScheduleAccountTypeDetails", JsonConvert.SerializeObject(c10001_ScheduleAccountTypeDetailsEntities));

                            outparam = objMC.InsertMasterDetails(MasterType.ToString(), ResultScheduleAccountType);//GENERIC METHOD FOR INSERT MASTER DATAS
                            #endregion
                            break;
                        #endregion
                        #region Member
                        // Members send seven sections: the four common ones, member details, and
                        // the category and member-series sections.
                        case 1301:
                            #region Member

                            MasterCodeDetailEntity masterCodeDetailMember = new MasterCodeDetailEntity();
                            MasterGeneralDetailEntity masterGeneralDetailMember = new MasterGeneralDetailEntity();
                            if (txtCode.Text != string.Empty)
                            {
                                masterCodeDetailMember = objMC.InsertMasterCodeDetails(Convert.ToInt32(txtCode.Text));
                            }
                            masterGeneralDetailMember = objMC.InsertMasterGeneralDetails(txtShortName.Text, txtDescription.Text);

                            Entities.C10001_OtherInfoDetailsEntity otherInfoDetailMember = new C10001_OtherInfoDetailsEntity();
                            otherInfoDetailMember = objTC.InsertOtherInfoDetails(txtOtherInfo1.Text,
                                                                                        txtOtherInfo2.Text,
                                                                                        txtOtherInfo3.Text,
                                                                                        txtOtherInfo4.Text,
                                                                                        txtOtherInfo5.Text,
                                                                                        txtOtherInfo6.Text,
                                                                                        txtOtherInfo7.Text,
                                                                                        txtOtherInfo8.Text,
                                                                                        txtOtherInfo9.Text,
                                                                                        txtOtherInfo10.Text, FrmLogin.CompanyId);

                            Entities.C10001_MemberDetailsEntity memberDetailsMember = new C10001_MemberDetailsEntity();
                            // An empty member series is sent as "0", and an empty member number as
                            // 0.
                            memberDetailsMember = objMC.InsertMemberDetails(string.IsNullOrEmpty(txtMemberSer.Text) ? "0" : txtMemberSer.Text, string.IsNullOrEmpty(txtMemNo.Text) ? 0 : Convert.ToInt32(txtMemNo.Text), MasterType.Equals(null) ? "0" : Convert.ToString(MasterType));

                            // The category and series entities are sent in their default state.
                            C10001_CategoryAcctDetailsEntity categoryAcctDetailsEntityMember = new C10001_CategoryAcctDetailsEntity();

                            C13001_MemberSeriesDetailsEntity memberSeriesDetailsEntityMember = new C13001_MemberSeriesDetailsEntity();

                            // MemberDetails comes right after the four common sections, followed
                            // by the category and series sections in that order.
                            var ResultMember = new JObject();
                            ResultMember.Add("Header", JsonConvert.SerializeObject(generalMasterEntity));
                            ResultMember.Add("MasterCodeDetail", JsonConvert.SerializeObject(masterCodeDetailMember));
                            ResultMember.Add("MasterGeneralDetail", JsonConvert.SerializeObject(masterGeneralDetailMember));
                            ResultMember.Add("OtherInfoDetails", JsonConvert.SerializeObject(otherInfoDetailMember));
                            ResultMember.Add("MemberDetails", JsonConvert.SerializeObject(memberDetailsMember));
                            ResultMember.Add("CategoryAcctDetails", JsonConvert.SerializeObject(categoryAcctDetailsEntityMember));
                            ResultMember.Add("MemberSeriesDetails", JsonConvert.SerializeObject(memberSeriesDetailsEntityMember));

                            outparam = objMC.InsertMasterDetails(MasterType.ToString(), ResultMember);//GENERIC METHOD FOR INSERT MASTER DATAS
                            #endregion
                            break;

                        #endregion

                        #region Customer /Farmer
                        // Customers or farmers send the five-section layout, with the assignment
                        // taken from lueAccountType.
                        case 1201:
                            #region Customer /Farmer
                            MasterCodeDetailEntity masterCodeDetailCustomerFarmer = new MasterCodeDetailEntity();
                            MasterGeneralDetailEntity masterGeneralDetailCustomerFarmer = new MasterGeneralDetailEntity();
                            if (txtCode.Text != string.Empty)
                            {
                                masterCodeDetailCustomerFarmer = objMC.InsertMasterCodeDetails(Convert.ToInt32(txtCode.Text));
                            }
                            masterGeneralDetailCustomerFarmer = objMC.InsertMasterGeneralDetails(txtShortName.Text, txtDescription.Text);

                            Entities.C10001_OtherInfoDetailsEntity otherInfoDetailCustomerFarmer = new C10001_OtherInfoDetailsEntity();
                            otherInfoDetailCustomerFarmer = objTC.InsertOtherInfoDetails(txtOtherInfo1.Text,
                                                                                        txtOtherInfo2.Text,
                                                                                        txtOtherInfo3.Text,
                                                                                        txtOtherInfo4.Text,
                                                                                        txtOtherInfo5.Text,
                                                                                        txtOtherInfo6.Text,
                                                                                        txtOtherInfo7.Text,
                                                                                        txtOtherInfo8.Text,
                                                                                        txtOtherInfo9.Text,
                                                                                        txtOtherInfo10.Text, FrmLogin.CompanyId);


                            Entities.C10001_AssignMasterDetailsEntity AssignMasterDetailCustomerFarmer = new C10001_AssignMasterDetailsEntity();
                            AssignMasterDetailCustomerFarmer = objMC.InsertAssignMasterDetails(lueAccountType.EditValue == null ? "-1" : lueAccountType.EditValue.ToString(), MasterType.ToString());

                            var ResultCustomerFarmer = new JObject();
                            ResultCustomerFarmer.Add("Header", JsonConvert.SerializeObject(generalMasterEntity));
                            ResultCustomerFarmer.Add("MasterCodeDetail", JsonConvert.SerializeObject(masterCodeDetailCustomerFarmer));
                            ResultCustomerFarmer.Add("MasterGeneralDetail", JsonConvert.SerializeObject(masterGeneralDetailCustomerFarmer));
                            ResultCustomerFarmer.Add("OtherInfoDetails", JsonConvert.SerializeObject(otherInfoDetailCustomerFarmer));
                            ResultCustomerFarmer.Add("AssignMasterDetails", JsonConvert.SerializeObject(AssignMasterDetailCustomerFarmer));
                            outparam = objMC.InsertMasterDetails(MasterType.ToString(), ResultCustomerFarmer);//GENERIC METHOD FOR INSERT MASTER DATAS

                            #endregion
                            break;
                        #endregion
                        #region Product
                        // Products send the same five sections. The price, alternate-unit and unit
                        // grids are read only by case 1203.
                        case 1202:
                            #region Product

                            MasterCodeDetailEntity masterCodeDetailProduct = new MasterCodeDetailEntity();
                            MasterGeneralDetailEntity masterGeneralDetailProduct = new MasterGeneralDetailEntity();
                            if (txtCode.Text != string.Empty)
                            {
                                masterCodeDetailProduct = objMC.InsertMasterCodeDetails(Convert.ToInt32(txtCode.Text));
                            }
                            masterGeneralDetailProduct = objMC.InsertMasterGeneralDetails(txtShortName.Text, txtDescription.Text);

                            Entities.C10001_OtherInfoDetailsEntity otherInfoDetailProduct = new C10001_OtherInfoDetailsEntity();
                            otherInfoDetailProduct = objTC.InsertOtherInfoDetails(txtOtherInfo1.Text,
                                                                                        txtOtherInfo2.Text,
                                                                                        txtOtherInfo3.Text,
                                                                                        txtOtherInfo4.Text,
                                                                                        txtOtherInfo5.Text,
                                                                                        txtOtherInfo6.Text,
                                                                                        txtOtherInfo7.Text,
                                                                                        txtOtherInfo8.Text,
                                                                                        txtOtherInfo9.Text,
                                                                                        txtOtherInfo10.Text, FrmLogin.CompanyId);


                            Entities.C10001_AssignMasterDetailsEntity AssignMasterDetailProduct = new C10001_AssignMasterDetailsEntity();
                            AssignMasterDetailProduct = objMC.InsertAssignMasterDetails(lueAccountType.EditValue == null ? "-1" : lueAccountType.EditValue.ToString(), MasterType.ToString());

                            var ResultProduct = new JObject();
                            ResultProduct.Add("Header", JsonConvert.SerializeObject(generalMasterEntity));
                            ResultProduct.Add("MasterCodeDetail", JsonConvert.SerializeObject(masterCodeDetailProduct));
                            ResultProduct.Add("MasterGeneralDetail", JsonConvert.SerializeObject(masterGeneralDetailProduct));
                            ResultProduct.Add("OtherInfoDetails", JsonConvert.SerializeObject(otherInfoDetailProduct));
                            ResultProduct.Add("AssignMasterDetails", JsonConvert.SerializeObject(AssignMasterDetailProduct));
                            outparam = objMC.InsertMasterDetails(MasterType.ToString(), ResultProduct);//GENERIC METHOD FOR INSERT MASTER DATAS


                            #endregion
                            break;
                        #endregion
                        #region Batches
                        // Batches send twelve sections: the four common ones, account type, taxes,
                        // MRP rows, alternate units, prices, HSN code, order limits and unit
                        // assignments.
                        case 1203:
                            #region Batches

                            MasterCodeDetailEntity masterCodeDetailBatches = new MasterCodeDetailEntity();
                            MasterGeneralDetailEntity masterGeneralDetailBatches = new MasterGeneralDetailEntity();
                            if (txtCode.Text != string.Empty)
                            {
                                masterCodeDetailBatches = objMC.InsertMasterCodeDetails(Convert.ToInt32(txtCode.Text));
                            }
                            masterGeneralDetailBatches = objMC.InsertMasterGeneralDetails(txtShortName.Text, txtDescription.Text);

                            Entities.C10001_OtherInfoDetailsEntity otherInfoDetailBatches = new C10001_OtherInfoDetailsEntity();
                            otherInfoDetailBatches = objTC.InsertOtherInfoDetails(txtOtherInfo1.Text,
                                                                                        txtOtherInfo2.Text,
                                                                                        txtOtherInfo3.Text,
                                                                                        txtOtherInfo4.Text,
                                                                                        txtOtherInfo5.Text,
                                                                                        txtOtherInfo6.Text,
                                                                                        txtOtherInfo7.Text,
                                                                                        txtOtherInfo8.Text,
                                                                                        txtOtherInfo9.Text,
                                                                                        txtOtherInfo10.Text, FrmLogin.CompanyId);


                            Entities.C10001_AssignMasterDetailsEntity AssignMasterDetailBatches = new C10001_AssignMasterDetailsEntity();
                            AssignMasterDetailBatches = objMC.InsertAssignMasterDetails(lueAccountType.EditValue == null ? "-1" : lueAccountType.EditValue.ToString(), MasterType.ToString());

                            List<C10001_AssignTaxesEntities> assignTaxesEntitiesBatches = new List<C10001_AssignTaxesEntities>();
                            // Same grid and helper as the ledger case, here with "1203", under the
                            // same key "AssignTaxes".
                            assignTaxesEntitiesBatches = objMC.InsertAssignTaxesDetail(gcAssginTaxes, MasterType.ToString());

                            List<C12001_MasterMRPDetailsEntity> c12001_MasterMRPDetailsEntityBatches = new List<C12001_MasterMRPDetailsEntity>();
                            // MRP rows come from gridMasterMRP. Case 1204 reads the same grid into
                            // the same key, "MasterMRPDetails".
                            c12001_MasterMRPDetailsEntityBatches = objMC.InsertMasterMRPDetail(gridMasterMRP, MasterType.ToString());

                            List<C12001_AlternateUOMDetailsEntity> c12001_AlternateUOMDetailsEntityBatches = new List<C12001_AlternateUOMDetailsEntity>();
                            // Alternate unit rows come from gridAlternate and go out under
                            // "AlternateUOMDetails".
                            c12001_AlternateUOMDetailsEntityBatches = objMC.InsertAlternateUOMDetail(gridAlternate, MasterType.ToString());

                            List<C12001_PriceDetailsEntity> c12001_PriceDetailsEntitiesBatches = new List<C12001_PriceDetailsEntity>();
                            // Purchase and sales prices go into one list passed by ref. Purchase
                            // rows, tagged 1, are appended first and sales rows, tagged 2, after
                            // them, so the order in "PriceDetails" follows the order of these two
                            // calls.
                            objMC.InsertPricePurchaseDetails(Convert.ToString(tvMaster.SelectedNode.Tag), gridPurchasePrice, MasterType.ToString(), 1, ref c12001_PriceDetailsEntitiesBatches);
                            // Both price calls read tvMaster.SelectedNode.Tag through
                            // Convert.ToString, which turns a null Tag into an empty string. The
                            // header converted the same Tag to an integer, which turns null into
                            // 0.
                            objMC.InsertPriceSalesDetails(Convert.ToString(tvMaster.SelectedNode.Tag), gridsalesprice, MasterType.ToString(), 2, ref c12001_PriceDetailsEntitiesBatches);

                            var ResultBatches = new JObject();
                            Entities.C12001_ProductOrderDetailsEntity productOrderDetailEntity = new C12001_ProductOrderDetailsEntity();
                            // "1203" is written literally and equals MasterType only inside this
                            // case. Empty minimum, maximum or reorder boxes become 0, and
                            // non-integer text throws.
                            productOrderDetailEntity = objMC.InsertProductOrderDetails("1203", txtMinimum.Text == null || txtMinimum.Text == string.Empty ? 0 : Convert.ToInt32(txtMinimum.Text), txtMaximum.Text == null || txtMaximum.Text == string.Empty ? 0 : Convert.ToInt32(txtMaximum.Text), txtReOrder.Text == null || txtReOrder.Text == string.Empty ? 0 : Convert.ToInt32(txtReOrder.Text));

                            // Sections are added only after every entity except the HSN one and
                            // the unit list has been built, so a conversion error in the order
                            // limits above stops the save before any Add runs.
                            ResultBatches.Add("Header", JsonConvert.SerializeObject(generalMasterEntity));
                            ResultBatches.Add("MasterCodeDetail", JsonConvert.SerializeObject(masterCodeDetailBatches));
                            ResultBatches.Add("MasterGeneralDetail", JsonConvert.SerializeObject(masterGeneralDetailBatches));
                            ResultBatches.Add("OtherInfoDetails", JsonConvert.SerializeObject(otherInfoDetailBatches));
                            ResultBatches.Add("AssignMasterDetails", JsonConvert.SerializeObject(AssignMasterDetailBatches));
                            ResultBatches.Add("AssignTaxes", JsonConvert.SerializeObject(assignTaxesEntitiesBatches));
                            ResultBatches.Add("MasterMRPDetails", JsonConvert.SerializeObject(c12001_MasterMRPDetailsEntityBatches));
                            ResultBatches.Add("AlternateUOMDetails", JsonConvert.SerializeObject(c12001_AlternateUOMDetailsEntityBatches));
                            ResultBatches.Add("PriceDetails", JsonConvert.SerializeObject(c12001_PriceDetailsEntitiesBatches));
                            // The HSN entity is built inline, so it reflects the two lookups at
                            // the moment the document is assembled. An empty product type goes out
                            // as "-1".
                            ResultBatches.Add("AssignHSNCode", JsonConvert.SerializeObject(objMC.InsertAssignHSNCode(lueTypes.EditValue == null ? "-1" : lueTypes.EditValue.ToString(), lueProductType.EditValue == DBNull.Value || lueProductType.EditValue == null ? "-1" : lueProductType.EditValue.ToString(), MasterType.ToString())));
                            ResultBatches.Add("ProductOrderDetails", JsonConvert.SerializeObject(productOrderDetailEntity));

                            List<C10001_AssignAUOMEntity> c10001_AssignAUOMEntityBatches = new List<C10001_AssignAUOMEntity>();
                            // The unit list is added after the other sections, so "AssignAUOM" is
                            // the last property in this document.
                            c10001_AssignAUOMEntityBatches = objMC.InsertAssignAUOMGrid(GCProductUOM, MasterType.ToString());
                            ResultBatches.Add("AssignAUOM", JsonConvert.SerializeObject(c10001_AssignAUOMEntityBatches));
                            outparam = objMC.InsertMasterDetails(MasterType.ToString(), ResultBatches);//GENERIC METHOD FOR INSERT MASTER DATAS

                            #endregion
                            break;
                        #endregion



                        #region BatchesVendor
                        // Batch vendors add MRP rows, an HSN code and batch dates to the
                        // five-section layout, eight sections in all.
                        case 1204:
                            #region BatchesVendor
                            MasterCodeDetailEntity masterCodeDetailBatchesVen = new MasterCodeDetailEntity();
                            MasterGeneralDetailEntity masterGeneralDetailBatchesVen = new MasterGeneralDetailEntity();
                            if (txtCode.Text != string.Empty)
                            {
                                masterCodeDetailBatchesVen = objMC.InsertMasterCodeDetails(Convert.ToInt32(txtCode.Text));
                            }
                            masterGeneralDetailBatchesVen = objMC.InsertMasterGeneralDetails(txtShortName.Text, txtDescription.Text);

                            Entities.C10001_OtherInfoDetailsEntity otherInfoDetailBatchesVen = new C10001_OtherInfoDetailsEntity();
                            otherInfoDetailBatchesVen = objTC.InsertOtherInfoDetails(txtOtherInfo1.Text,
                                                                                        txtOtherInfo2.Text,
                                                                                        txtOtherInfo3.Text,
                                                                                        txtOtherInfo4.Text,
                                                                                        txtOtherInfo5.Text,
                                                                                        txtOtherInfo6.Text,
                                                                                        txtOtherInfo7.Text,
                                                                                        txtOtherInfo8.Text,
                                                                                        txtOtherInfo9.Text,
                                                                                        txtOtherInfo10.Text, FrmLogin.CompanyId);


                            Entities.C10001_AssignMasterDetailsEntity AssignMasterDetailBatchesVen = new C10001_AssignMasterDetailsEntity();
                            AssignMasterDetailBatchesVen = objMC.InsertAssignMasterDetails(lueAccountType.EditValue == null ? "-1" : lueAccountType.EditValue.ToString(), MasterType.ToString());

                            Entities.C10001_AssignHSNCodeEntity c10001_AssignHSNCodeEntityVen = new C10001_AssignHSNCodeEntity();
                            // This variant sends an empty first argument and the type lookup as
                            // the second, which is the reverse of the Other Expences case.
                            c10001_AssignHSNCodeEntityVen = objMC.InsertAssignHSNCode("", lueTypes.EditValue == null ? "-1" : lueTypes.EditValue.ToString(), MasterType.ToString());

                            List<C12001_MasterMRPDetailsEntity> c12001_MasterMRPDetailsEntityBatchesVen = new List<C12001_MasterMRPDetailsEntity>();
                            c12001_MasterMRPDetailsEntityBatchesVen = objMC.InsertMasterMRPDetail(gridMasterMRP, MasterType.ToString());

                            MasterBatchDetailEntity masterBatchDetailEntityVen = new MasterBatchDetailEntity();
                            // Only the date part of the manufacturing and expiry dates is kept.
                            // The manufacturer lookup goes through Convert.ToString, so null
                            // becomes an empty string.
                            masterBatchDetailEntityVen = objMC.InsertMasterBatchDetails(Convert.ToString(lueManufacturer.EditValue), deManufacturerDate.DateTime.Date, deExpiryDate.DateTime.Date);

                            // Eight keys in all, with "MasterBatchDetail" last. The batch dates
                            // were already cut to their date part when the entity was built.
                            var ResultBatchesVen = new JObject();
                            ResultBatchesVen.Add("Header", JsonConvert.SerializeObject(generalMasterEntity));
                            ResultBatchesVen.Add("MasterCodeDetail", JsonConvert.SerializeObject(masterCodeDetailBatchesVen));
                            ResultBatchesVen.Add("MasterGeneralDetail", JsonConvert.SerializeObject(masterGeneralDetailBatchesVen));
                            ResultBatchesVen.Add("OtherInfoDetails", JsonConvert.SerializeObject(otherInfoDetailBatchesVen));
                            ResultBatchesVen.Add("AssignMasterDetails", JsonConvert.SerializeObject(AssignMasterDetailBatchesVen));
                            ResultBatchesVen.Add("MasterMRPDetails", JsonConvert.SerializeObject(c12001_MasterMRPDetailsEntityBatchesVen));
                            ResultBatchesVen.Add("AssignHSNCode", JsonConvert.SerializeObject(c10001_AssignHSNCodeEntityVen));
                            ResultBatchesVen.Add("MasterBatchDetail", JsonConvert.SerializeObject(masterBatchDetailEntityVen));
                            outparam = objMC.InsertMasterDetails(MasterType.ToString(), ResultBatchesVen);//GENERIC METHOD FOR INSERT MASTER DATAS
                            #endregion
                            break;
                        #endregion
                        #region LabourCharges
                        // Labour charges send the five-section layout unchanged, with the
                        // assignment taken from lueAccountType.
                        case 1327:
                            #region LabourCharges


                            MasterCodeDetailEntity masterCodeDetailBatchesVou = new MasterCodeDetailEntity();
                            MasterGeneralDetailEntity masterGeneralDetailBatchesVou = new MasterGeneralDetailEntity();
                            if (txtCode.Text != string.Empty)
                            {
                                masterCodeDetailBatchesVou = objMC.InsertMasterCodeDetails(Convert.ToInt32(txtCode.Text));
                            }
                            masterGeneralDetailBatchesVou = objMC.InsertMasterGeneralDetails(txtShortName.Text, txtDescription.Text);

                            Entities.C10001_OtherInfoDetailsEntity otherInfoDetailBatchesVou = new C10001_OtherInfoDetailsEntity();
                            otherInfoDetailBatchesVou = objTC.InsertOtherInfoDetails(txtOtherInfo1.Text,
                                                                                        txtOtherInfo2.Text,
                                                                                        txtOtherInfo3.Text,
                                                                                        txtOtherInfo4.Text,
                                                                                        txtOtherInfo5.Text,
                                                                                        txtOtherInfo6.Text,
                                                                                        txtOtherInfo7.Text,
                                                                                        txtOtherInfo8.Text,
                                                                                        txtOtherInfo9.Text,
                                                                                        txtOtherInfo10.Text, FrmLogin.CompanyId);


                            Entities.C10001_AssignMasterDetailsEntity AssignMasterDetailBatchesVou = new C10001_AssignMasterDetailsEntity();
                            AssignMasterDetailBatchesVou = objMC.InsertAssignMasterDetails(lueAccountType.EditValue == null ? "-1" : lueAccountType.EditValue.ToString(), MasterType.ToString());


                            var ResultBatchesVou = new JObject();
                            ResultBatchesVou.Add("Header", JsonConvert.SerializeObject(generalMasterEntity));
                            ResultBatchesVou.Add("MasterCodeDetail", JsonConvert.SerializeObject(masterCodeDetailBatchesVou));
                            ResultBatchesVou.Add("MasterGeneralDetail", JsonConvert.SerializeObject(masterGeneralDetailBatchesVou));
                            ResultBatchesVou.Add("OtherInfoDetails", JsonConvert.SerializeObject(otherInfoDetailBatchesVou));
                            ResultBatchesVou.Add("AssignMasterDetails", JsonConvert.SerializeObject(AssignMasterDetailBatchesVou));
                            outparam = objMC.InsertMasterDetails(MasterType.ToString(), ResultBatchesVou);//GENERIC METHOD FOR INSERT MASTER DATAS

                            #endregion
                            break;
                        #endregion
                        #region Departments
                        // Departments send five sections: the four common ones and percentage
                        // details.
                        case 1205:
                            #region Departments

                            MasterCodeDetailEntity masterCodeDetailDepartments = new MasterCodeDetailEntity();
                            MasterGeneralDetailEntity masterGeneralDetailDepartments = new MasterGeneralDetailEntity();
                            if (txtCode.Text != string.Empty)
                            {
                                masterCodeDetailDepartments = objMC.InsertMasterCodeDetails(Convert.ToInt32(txtCode.Text));
                            }
                            masterGeneralDetailDepartments = objMC.InsertMasterGeneralDetails(txtShortName.Text, txtDescription.Text);

                            Entities.C10001_OtherInfoDetailsEntity otherInfoDetailDepartments = new C10001_OtherInfoDetailsEntity();
                            otherInfoDetailDepartments = objTC.InsertOtherInfoDetails(txtOtherInfo1.Text,
                                                                                        txtOtherInfo2.Text,
                                                                                        txtOtherInfo3.Text,
                                                                                        txtOtherInfo4.Text,
                                                                                        txtOtherInfo5.Text,
                                                                                        txtOtherInfo6.Text,
                                                                                        txtOtherInfo7.Text,
                                                                                        txtOtherInfo8.Text,
                                                                                        txtOtherInfo9.Text,
                                                                                        txtOtherInfo10.Text, FrmLogin.CompanyId);

                            Entities.C10001_PercentageDetailsEntities percentageDetailsEntitiesDepartments = new C10001_PercentageDetailsEntities();
                            // A box holding only spaces passes this test and then throws
                            // FormatException in Convert.ToDecimal, which ends the save. "7.5"
                            // gives 7.5m.
                            if (txtPercentage.Text != string.Empty)
                            {
                                percentageDetailsEntitiesDepartments = objMC.InsertPercentageDetails(txtPercentage.Text == null || txtPercentage.Text == string.Empty ? 0 : Convert.ToDecimal(txtPercentage.Text), MasterType.ToString());
                            }
                            C10001_AssignMasterDetailsEntity assignMasterDetailsEntitie = new C10001_AssignMasterDetailsEntity();
                            // An empty decimals lookup is sent as an empty string.
                            assignMasterDetailsEntitie = objMC.InsertAssignMasterDetails(lueSetDecimals.EditValue == DBNull.Value || lueSetDecimals.EditValue == null ? "" : Convert.ToString(lueSetDecimals.EditValue), MasterType.ToString());


                            var ResultBatchesVendepartments = new JObject();
                            ResultBatchesVendepartments.Add("Header", JsonConvert.SerializeObject(generalMasterEntity));
                            ResultBatchesVendepartments.Add("MasterCodeDetail", JsonConvert.SerializeObject(masterCodeDetailDepartments));
                            ResultBatchesVendepartments.Add("MasterGeneralDetail", JsonConvert.SerializeObject(masterGeneralDetailDepartments));
                            ResultBatchesVendepartments.Add("OtherInfoDetails", JsonConvert.SerializeObject(otherInfoDetailDepartments));
                            ResultBatchesVendepartments.Add("PercentageDetails", JsonConvert.SerializeObject(percentageDetailsEntitiesDepartments));
                            outparam = objMC.InsertMasterDetails(MasterType.ToString(), ResultBatchesVendepartments);//GENERIC METHOD FOR INSERT MASTER DATAS
                            #endregion
                            break;
                        #endregion
                        #region Doctors,Shopkeeper
                        // Doctors and shopkeepers send the same five sections as departments, with
                        // the percentage taken from txtPercentage.
                        case 1304:
                            #region Doctors

                            MasterCodeDetailEntity masterCodeDetailDoctors = new MasterCodeDetailEntity();
                            MasterGeneralDetailEntity masterGeneralDetailDoctors = new MasterGeneralDetailEntity();
                            if (txtCode.Text != string.Empty)
                            {
                                masterCodeDetailDoctors = objMC.InsertMasterCodeDetails(Convert.ToInt32(txtCode.Text));
                            }
                            masterGeneralDetailDoctors = objMC.InsertMasterGeneralDetails(txtShortName.Text, txtDescription.Text);

                            Entities.C10001_OtherInfoDetailsEntity otherInfoDetailDoctors = new C10001_OtherInfoDetailsEntity();
                            otherInfoDetailDoctors = objTC.InsertOtherInfoDetails(txtOtherInfo1.Text,
                                                                                        txtOtherInfo2.Text,
                                                                                        txtOtherInfo3.Text,
                                                                                        txtOtherInfo4.Text,
                                                                                        txtOtherInfo5.Text,
                                                                                        txtOtherInfo6.Text,
                                                                                        txtOtherInfo7.Text,
                                                                                        txtOtherInfo8.Text,
                                                                                        txtOtherInfo9.Text,
                                                                                        txtOtherInfo10.Text, FrmLogin.CompanyId);
                            Entities.C10001_PercentageDetailsEntities percentageDetailsEntitiesDoctors = new C10001_PercentageDetailsEntities();
                            if (txtPercentage.Text != string.Empty)
                            {
                                percentageDetailsEntitiesDoctors = objMC.InsertPercentageDetails(txtPercentage.Text == null || txtPercentage.Text == string.Empty ? 0 : Convert.ToDecimal(txtPercentage.Text), MasterType.ToString());
                            }
                            C10001_AssignMasterDetailsEntity assignMasterDetailsEntitieDoctors = new C10001_AssignMasterDetailsEntity();
                            assignMasterDetailsEntitieDoctors = objMC.InsertAssignMasterDetails(lueSetDecimals.EditValue == DBNull.Value || lueSetDecimals.EditValue == null ? "" : Convert.ToString(lueSetDecimals.EditValue), MasterType.ToString());


                            var ResultBatchesDoctors = new JObject();
                            ResultBatchesDoctors.Add("Header", JsonConvert.SerializeObject(generalMasterEntity));
                            ResultBatchesDoctors.Add("MasterCodeDetail", JsonConvert.SerializeObject(masterCodeDetailDoctors));
                            ResultBatchesDoctors.Add("MasterGeneralDetail", JsonConvert.SerializeObject(masterGeneralDetailDoctors));
                            ResultBatchesDoctors.Add("OtherInfoDetails", JsonConvert.SerializeObject(otherInfoDetailDoctors));
                            ResultBatchesDoctors.Add("PercentageDetails", JsonConvert.SerializeObject(percentageDetailsEntitiesDoctors));
                            outparam = objMC.InsertMasterDetails(MasterType.ToString(), ResultBatchesDoctors);//GENERIC METHOD FOR INSERT MASTER DATAS
                            #endregion
                            break;

                        #endregion
                        #region Instructor
                        // Instructors send no other-info section. The five sections are header,
                        // code, account assignment, general and percentage.
                        case 1328:
                            #region Instructor

                            MasterCodeDetailEntity masterCodeDetailInstructor = new MasterCodeDetailEntity();
                            MasterGeneralDetailEntity masterGeneralDetailInstructor = new MasterGeneralDetailEntity();
                            if (txtCode.Text != string.Empty)
                            {
                                masterCodeDetailInstructor = objMC.InsertMasterCodeDetails(Convert.ToInt32(txtCode.Text));
                            }
                            masterGeneralDetailInstructor = objMC.InsertMasterGeneralDetails(txtShortName.Text, txtDescription.Text);

                            // The assignment here comes from lueAssetCatAccount, not from
                            // lueAccountType or lueSetDecimals.
                            C10001_AssignMasterDetailsEntity assignMasterDetailsInstructor = new C10001_AssignMasterDetailsEntity();
                            // An empty asset category account is sent as an empty string.
                            assignMasterDetailsInstructor = objMC.InsertAssignMasterDetails(lueAssetCatAccount.EditValue == DBNull.Value || lueAssetCatAccount.EditValue == null ? "" : Convert.ToString(lueAssetCatAccount.EditValue), MasterType.ToString());
                            Entities.C10001_PercentageDetailsEntities percentageDetailsEntitiesInstructor = new C10001_PercentageDetailsEntities();
                            // The percentage comes from txtRateofDepriciation rather than
                            // txtPercentage. When that box is empty, the default entity is sent.
                            if (txtRateofDepriciation.Text != string.Empty)
                            {
                                percentageDetailsEntitiesInstructor = objMC.InsertPercentageDetails(txtRateofDepriciation.Text == null || txtRateofDepriciation.Text == string.Empty ? 0 : Convert.ToDecimal(txtRateofDepriciation.Text), MasterType.ToString());
                            }
                            var ResultInstructor = new JObject();
                            ResultInstructor.Add("Header", JsonConvert.SerializeObject(generalMasterEntity));
                            ResultInstructor.Add("MasterCodeDetail", JsonConvert.SerializeObject(masterCodeDetailInstructor));
                            // AssignMasterDetails comes before MasterGeneralDetail here, unlike
                            // every other case that sends both. The receiver has to look sections
                            // up by name rather than by position.
                            ResultInstructor.Add("AssignMasterDetails", JsonConvert.SerializeObject(assignMasterDetailsInstructor));
                            ResultInstructor.Add("MasterGeneralDetail", JsonConvert.SerializeObject(masterGeneralDetailInstructor));
                            ResultInstructor.Add("PercentageDetails", JsonConvert.SerializeObject(percentageDetailsEntitiesInstructor));

                            outparam = objMC.InsertMasterDetails(MasterType.ToString(), ResultInstructor);//GENERIC METHOD FOR INSERT MASTER DATAS
                            #endregion
                            break;

                        #endregion
                        // Sends the same five sections as cases 1205, 1304 and 1318.
                        case 1313:
                            MasterCodeDetailEntity masterCodeDetailPercentage = new MasterCodeDetailEntity();
                            MasterGeneralDetailEntity masterGeneralDetailPercentage = new MasterGeneralDetailEntity();
                            if (txtCode.Text != string.Empty)
                            {
                                masterCodeDetailPercentage = objMC.InsertMasterCodeDetails(Convert.ToInt32(txtCode.Text));
                            }
                            masterGeneralDetailPercentage = objMC.InsertMasterGeneralDetails(txtShortName.Text, txtDescription.Text);

                            // Here the other-info entity is taken straight from the helper, with
                            // no default instance created first. The value sent is the same as in
                            // the cases that create one first.
                            Entities.C10001_OtherInfoDetailsEntity otherInfoDetailPercentage = objTC.InsertOtherInfoDetails(txtOtherInfo1.Text,
                                                                                        txtOtherInfo2.Text,
                                                                                        txtOtherInfo3.Text,
                                                                                        txtOtherInfo4.Text,
                                                                                        txtOtherInfo5.Text,
                                                                                        txtOtherInfo6.Text,
                                                                                        txtOtherInfo7.Text,
                                                                                        txtOtherInfo8.Text,
                                                                                        txtOtherInfo9.Text,
                                                                                        txtOtherInfo10.Text, FrmLogin.CompanyId);
                            Entities.C10001_PercentageDetailsEntities percentageDetailsEntitiesPercentage = new C10001_PercentageDetailsEntities();
                            if (txtPercentage.Text != string.Empty)
                            {
                                percentageDetailsEntitiesPercentage = objMC.InsertPercentageDetails(txtPercentage.Text == null || txtPercentage.Text == string.Empty ? 0 : Convert.ToDecimal(txtPercentage.Text), MasterType.ToString());
                            }
                            objMC.InsertAssignMasterDetails(lueSetDecimals.EditValue == DBNull.Value || lueSetDecimals.EditValue == null ? "" : Convert.ToString(lueSetDecimals.EditValue), MasterType.ToString());

                            var ResultPercentage = new JObject();
                            ResultPercentage.Add("Header", JsonConvert.SerializeObject(generalMasterEntity));
                            ResultPercentage.Add("MasterCodeDetail", JsonConvert.SerializeObject(masterCodeDetailPercentage));
                            ResultPercentage.Add("MasterGeneralDetail", JsonConvert.SerializeObject(masterGeneralDetailPercentage));
                            ResultPercentage.Add("OtherInfoDetails", JsonConvert.SerializeObject(otherInfoDetailPercentage));
                            ResultPercentage.Add("PercentageDetails", JsonConvert.SerializeObject(percentageDetailsEntitiesPercentage));
                            outparam = objMC.InsertMasterDetails(MasterType.ToString(), ResultPercentage);//GENERIC METHOD FOR INSERT MASTER DATAS
                            break;
                        #region rinomView
                        // Another percentage-bearing type with the same five-section layout and
                        // the same boxes.
                        case 1318:
                            #region rinomView
                            MasterCodeDetailEntity masterCodeDetailThree = new MasterCodeDetailEntity();
                            MasterGeneralDetailEntity masterGeneralDetailThree = new MasterGeneralDetailEntity();
                            if (txtCode.Text != string.Empty)
                            {
                                masterCodeDetailThree = objMC.InsertMasterCodeDetails(Convert.ToInt32(txtCode.Text));
                            }
                            masterGeneralDetailThree = objMC.InsertMasterGeneralDetails(txtShortName.Text, txtDescription.Text);

                            Entities.C10001_OtherInfoDetailsEntity otherInfoDetailThree = new C10001_OtherInfoDetailsEntity();
                            otherInfoDetailThree = objTC.InsertOtherInfoDetails(txtOtherInfo1.Text,
                                                                                        txtOtherInfo2.Text,
                                                                                        txtOtherInfo3.Text,
                                                                                        txtOtherInfo4.Text,
                                                                                        txtOtherInfo5.Text,
                                                                                        txtOtherInfo6.Text,
                                                                                        txtOtherInfo7.Text,
                                                                                        txtOtherInfo8.Text,
                                                                                        txtOtherInfo9.Text,
                                                                                        txtOtherInfo10.Text, FrmLogin.CompanyId);

                            Entities.C10001_PercentageDetailsEntities percentageDetailsEntitiesThree = new C10001_PercentageDetailsEntities();
                            if (txtPercentage.Text != string.Empty)
                            {
                                percentageDetailsEntitiesThree = objMC.InsertPercentageDetails(txtPercentage.Text == null || txtPercentage.Text == string.Empty ? 0 : Convert.ToDecimal(txtPercentage.Text), MasterType.ToString());
                            }
                            C10001_AssignMasterDetailsEntity assignMasterDetailsEntitieThree = new C10001_AssignMasterDetailsEntity();
                            assignMasterDetailsEntitieThree = objMC.InsertAssignMasterDetails(lueSetDecimals.EditValue == DBNull.Value || lueSetDecimals.EditValue == null ? "" : Convert.ToString(lueSetDecimals.EditValue), MasterType.ToString());


                            var ResultBatchestThree = new JObject();
                            ResultBatchestThree.Add("Header", JsonConvert.SerializeObject(generalMasterEntity));
                            ResultBatchestThree.Add("MasterCodeDetail", JsonConvert.SerializeObject(masterCodeDetailThree));
                            ResultBatchestThree.Add("MasterGeneralDetail", JsonConvert.SerializeObject(masterGeneralDetailThree));
                            ResultBatchestThree.Add("OtherInfoDetails", JsonConvert.SerializeObject(otherInfoDetailThree));
                            ResultBatchestThree.Add("PercentageDetails", JsonConvert.SerializeObject(percentageDetailsEntitiesThree));
                            outparam = objMC.InsertMasterDetails(MasterType.ToString(), ResultBatchestThree);//GENERIC METHOD FOR INSERT MASTER DATAS
                            #endregion
                            break;
                        #endregion
                        #region Designation
                        // Designations use the five-section layout, with the assignment taken from
                        // lueAccountType.
                        case 1321:
                            #region Designation

                            MasterCodeDetailEntity masterCodeDetailDesignation = new MasterCodeDetailEntity();
                            MasterGeneralDetailEntity masterGeneralDetailDesignation = new MasterGeneralDetailEntity();
                            if (txtCode.Text != string.Empty)
                            {
                                masterCodeDetailDesignation = objMC.InsertMasterCodeDetails(Convert.ToInt32(txtCode.Text));
                            }
                            masterGeneralDetailDesignation = objMC.InsertMasterGeneralDetails(txtShortName.Text, txtDescription.Text);

                            Entities.C10001_OtherInfoDetailsEntity otherInfoDetailDesignation = new C10001_OtherInfoDetailsEntity();
                            otherInfoDetailDesignation = objTC.InsertOtherInfoDetails(txtOtherInfo1.Text,
                                                                                        txtOtherInfo2.Text,
                                                                                        txtOtherInfo3.Text,
                                                                                        txtOtherInfo4.Text,
                                                                                        txtOtherInfo5.Text,
                                                                                        txtOtherInfo6.Text,
                                                                                        txtOtherInfo7.Text,
                                                                                        txtOtherInfo8.Text,
                                                                                        txtOtherInfo9.Text,
                                                                                        txtOtherInfo10.Text, FrmLogin.CompanyId);


                            Entities.C10001_AssignMasterDetailsEntity AssignMasterDetailDesignation = new C10001_AssignMasterDetailsEntity();
                            AssignMasterDetailDesignation = objMC.InsertAssignMasterDetails(lueAccountType.EditValue == null ? "-1" : lueAccountType.EditValue.ToString(), MasterType.ToString());

                            var ResultDesignation = new JObject();
                            ResultDesignation.Add("Header", JsonConvert.SerializeObject(generalMasterEntity));
                            ResultDesignation.Add("MasterCodeDetail", JsonConvert.SerializeObject(masterCodeDetailDesignation));
                            ResultDesignation.Add("MasterGeneralDetail", JsonConvert.SerializeObject(masterGeneralDetailDesignation));
                            ResultDesignation.Add("OtherInfoDetails", JsonConvert.SerializeObject(otherInfoDetailDesignation));
                            ResultDesignation.Add("AssignMasterDetails", JsonConvert.SerializeObject(AssignMasterDetailDesignation));
                            outparam = objMC.InsertMasterDetails(MasterType.ToString(), ResultDesignation);//GENERIC METHOD FOR INSERT MASTER DATAS
                            #endregion
                            break;
                        #endregion
                        #region Director
                        // Directors add address and director details to the four common sections,
                        // six in all.
                        case 1303:
                            #region Director

                            MasterCodeDetailEntity masterCodeDetailDirector = new MasterCodeDetailEntity();
                            MasterGeneralDetailEntity masterGeneralDetailDirector = new MasterGeneralDetailEntity();
                            if (txtCode.Text != string.Empty)
                            {
                                masterCodeDetailDirector = objMC.InsertMasterCodeDetails(Convert.ToInt32(txtCode.Text));
                            }
                            // Directors take their short name and description from the director
                            // panel, not the common name boxes.
                            masterGeneralDetailDirector = objMC.InsertMasterGeneralDetails(txtlDirectorShortName.Text, txtlDirectorDescription.Text);

                            Entities.C10001_OtherInfoDetailsEntity otherInfoDetailDirector = new C10001_OtherInfoDetailsEntity();
                            otherInfoDetailDirector = objTC.InsertOtherInfoDetails(txtOtherInfo1.Text,
                                                                                        txtOtherInfo2.Text,
                                                                                        txtOtherInfo3.Text,
                                                                                        txtOtherInfo4.Text,
                                                                                        txtOtherInfo5.Text,
                                                                                        txtOtherInfo6.Text,
                                                                                        txtOtherInfo7.Text,
                                                                                        txtOtherInfo8.Text,
                                                                                        txtOtherInfo9.Text,
                                                                                        txtOtherInfo10.Text, FrmLogin.CompanyId);

                            Entities.C10001_AddressInfoDetailsEntity AddressInfoDetailsDirector = new C10001_AddressInfoDetailsEntity();
                            AddressInfoDetailsDirector = objMC.InsertAddInfo(MasterType.ToString(),
                           txtSalutation.Text, txtRelationName.Text,
                           txtAdd1.Text, txtAdd2.Text, txtAdd3.Text,
                           lueTaluk.EditValue == DBNull.Value || lueTaluk.EditValue == null ? "" : Convert.ToString(lueTaluk.EditValue),
                           lueCity.EditValue == null ? "-1" : lueCity.EditValue.ToString(),
                           txtPIN.Text,
                           lueDistrict.EditValue == null ? "-1" : lueDistrict.EditValue.ToString(), lueState.EditValue == null ? "-1" : lueState.EditValue.ToString(),
                           lueCountry.EditValue == null ? "-1" : lueCountry.EditValue.ToString(),
                           Convert.ToString(txtContactPerson.Text), txtTelephone.Text,
                            txtMobile1.Text, txtMobile2.Text,
                           txtEmail.Text, ("Perment"));

                            Entities.C13001_DirectorDetailsEntity DirectorDetailsEntity = new C13001_DirectorDetailsEntity();
                            // Director designation and type go in as integers, and null gives 0.
                            // The join and relieve date editors are passed as controls, so their
                            // values are read inside InsertDirectorDetails.
                            DirectorDetailsEntity = objMC.InsertDirectorDetails(Convert.ToInt32(lueDirectorDesignation.EditValue), deDirectorJoinDate, deDirectorReliveDate, Convert.ToInt32(lueDirectorType.EditValue), txtDirectorMemberNo.Text);
                            // DirectorDetails follows the address section, the same key order as
                            // case 1004.
                            var ResultDirector = new JObject();
                            ResultDirector.Add("Header", JsonConvert.SerializeObject(generalMasterEntity));
                            ResultDirector.Add("MasterCodeDetail", JsonConvert.SerializeObject(masterCodeDetailDirector));
                            ResultDirector.Add("MasterGeneralDetail", JsonConvert.SerializeObject(masterGeneralDetailDirector));
                            ResultDirector.Add("OtherInfoDetails", JsonConvert.SerializeObject(otherInfoDetailDirector));
                            ResultDirector.Add("AddressInfoDetails", JsonConvert.SerializeObject(AddressInfoDetailsDirector));
                            ResultDirector.Add("DirectorDetails", JsonConvert.SerializeObject(DirectorDetailsEntity));
                            outparam = objMC.InsertMasterDetails(MasterType.ToString(), ResultDirector);//GENERIC METHOD FOR INSERT MASTER DATAS
                            #endregion
                            break;
                        #endregion
                        #region Vehicle/VehicleType
                        // Vehicles send thirteen sections. This is the only case whose content
                        // depends on MenuID and on the user's language setting, which was read
                        // before the prompt.
                        case 1302:
                            #region Vehicle/VehicleType


                            DevExpress.XtraEditors.PictureEdit FarmerImage = new DevExpress.XtraEditors.PictureEdit();
                            MasterCodeDetailEntity masterCodeDetailVehicle = new MasterCodeDetailEntity();
                            MasterGeneralDetailEntity masterGeneralDetailVehicle = new MasterGeneralDetailEntity();
                            if (txtCode.Text != string.Empty)
                            {
                                masterCodeDetailVehicle = objMC.InsertMasterCodeDetails(Convert.ToInt32(txtCode.Text));
                            }
                            // Vehicles take their short name and description from the vehicle
                            // panel boxes.
                            masterGeneralDetailVehicle = objMC.InsertMasterGeneralDetails(txtSName.Text, txtDesc.Text);

                            Entities.C10001_OtherInfoDetailsEntity otherInfoDetailVehicle = new C10001_OtherInfoDetailsEntity();
                            otherInfoDetailVehicle = objTC.InsertOtherInfoDetails(txtOtherInfo1.Text,
                                                                                        txtOtherInfo2.Text,
                                                                                        txtOtherInfo3.Text,
                                                                                        txtOtherInfo4.Text,
                                                                                        txtOtherInfo5.Text,
                                                                                        txtOtherInfo6.Text,
                                                                                        txtOtherInfo7.Text,
                                                                                        txtOtherInfo8.Text,
                                                                                        txtOtherInfo9.Text,
                                                                                        txtOtherInfo10.Text, FrmLogin.CompanyId);

                            Entities.C10001_AddressInfoDetailsEntity AddressInfoDetailsVehicle = new C10001_AddressInfoDetailsEntity();
                            // Same address call, with the same controls, as the other
                            // address-bearing cases.
                            AddressInfoDetailsVehicle = objMC.InsertAddInfo(MasterType.ToString(),
                           txtSalutation.Text, txtRelationName.Text,
                           txtAdd1.Text, txtAdd2.Text, txtAdd3.Text,
                           lueTaluk.EditValue == DBNull.Value || lueTaluk.EditValue == null ? "" : Convert.ToString(lueTaluk.EditValue),
                           lueCity.EditValue == null ? "-1" : lueCity.EditValue.ToString(),
                           txtPIN.Text,
                           lueDistrict.EditValue == null ? "-1" : lueDistrict.EditValue.ToString(), lueState.EditValue == null ? "-1" : lueState.EditValue.ToString(),
                           lueCountry.EditValue == null ? "-1" : lueCountry.EditValue.ToString(),
                           Convert.ToString(txtContactPerson.Text), txtTelephone.Text,
                            txtMobile1.Text, txtMobile2.Text,
                           txtEmail.Text, ("Perment"));

                            Entities.C10001_AssignMasterDetailsEntity AssignMasterDetailsVehicle = new C10001_AssignMasterDetailsEntity();
                            AssignMasterDetailsVehicle = objMC.InsertAssignMasterDetails(lueAccountType.EditValue == null ? "-1" : lueAccountType.EditValue.ToString(), MasterType.ToString());

                            // A local of type TransactionController that refers to objTC and is
                            // used for the nominee call. Both date editors used below keep only
                            // their date part, so a value at 14:30 goes out as midnight of the
                            // same day.
                            TransactionController transactionController = objTC;
                            // An empty age box is treated as "0" before conversion. A non-numeric
                            // age still throws.
                            Entities.C13001_NomineeDetailsEntity nomineeDetailsEntity = transactionController.InsertNomineeDetails(txtSal2.Text, txtNamineeName.Text, Convert.ToInt32((txtAge1.Text == string.Empty ? "0" : txtAge1.Text)), deDateOfBirth.DateTime.Date, txtRelation.Text, txtOthers1.Text, txtOthers2.Text);

                            // A gender left empty converts to 0, because Convert.ToInt32 of null
                            // gives 0. DBNull would throw instead.
                            Entities.C10001_PersonalInfoDetailsEntity personalInfoDetailsEntity = objMC.InsertPersonalInfoNew(MasterType.ToString(), (Convert.ToInt32(txtAge.Text == string.Empty ? "0" : txtAge.Text)), new DateTime?(deDOB.DateTime.Date), null, Convert.ToInt32(lueGender.EditValue), "", lueCaste.EditValue == null ? "-1" : lueCaste.EditValue.ToString(), lueSubCaste.EditValue == null ? "-1" : lueSubCaste.EditValue.ToString(), lueReligion.EditValue == null ? "-1" : lueReligion.EditValue.ToString(), txtAadharNo.Text, txtPANNo.Text, lueFarmerType.EditValue == null ? "-1" : lueFarmerType.EditValue.ToString(), lueCitizenType.EditValue == null ? "-1" : lueCitizenType.EditValue.ToString(), Convert.ToString(txtRationNumber.Text), peVoterID, peAadharNo, PePanNo, PeRationNumber, txtVoterID.Text);

                            // Property rows, images and opening liters start as defaults and are
                            // replaced below according to MenuID. Bank rows and translations are
                            // filled separately.
                            List<C13001_CustomerPropertyDetailsEntity> c13001_CustomerPropertyDetailsEntities = new List<C13001_CustomerPropertyDetailsEntity>();
                            SPMasterInfoDetailEntity spMasterInfoDetailEntity = new SPMasterInfoDetailEntity();
                            C10001_ImagesEntity c10001_ImagesEntity = new C10001_ImagesEntity();
                            C10001_MilkOpeningLitersEntity c10001_MilkOpeningLitersEntity = new C10001_MilkOpeningLitersEntity();
                            List<TranslateTextDetailsEntity> TranslateTextDetailsEntities = new List<TranslateTextDetailsEntity>();

                            List<SPC10001_AccountBankDetailsEntity> spC10001_AccountBankDetailsEntitie = new List<SPC10001_AccountBankDetailsEntity>();
                            // The bank rows are collected before the menu-specific parts and are
                            // sent for every menu.
                            spC10001_AccountBankDetailsEntitie = objMC.InsertAccountBankDetails(GridBankDetails, MasterType.ToString());
                            TranslateTextDetailsEntities = new List<TranslateTextDetailsEntity>();
                            // Both menu paths build property rows and images the same way. Only
                            // menu "150001" also records opening milk liters.
                            if (MenuID != "150001")
                            {
                                c13001_CustomerPropertyDetailsEntities = new List<C13001_CustomerPropertyDetailsEntity>();
                                c10001_ImagesEntity = new C10001_ImagesEntity();
                                // The type is written as the literal "1302", which equals
                                // MasterType only inside this case.
                                c13001_CustomerPropertyDetailsEntities = objTC.InsertCustomerPropertyDetails("1302", gridPropertyDetails);
                                // Customer and Signature supply the images, and the trailing true
                                // is passed as given.
                                c10001_ImagesEntity = objTC.InsertImagesDetails("1302", Customer, Signature, true);

                            }

                            // This test is the exact opposite of the one above, so for any MenuID
                            // exactly one of the two blocks runs.
                            if (MenuID == "150001")
                            {
                                c13001_CustomerPropertyDetailsEntities = new List<C13001_CustomerPropertyDetailsEntity>();
                                c10001_ImagesEntity = new C10001_ImagesEntity();
                                c13001_CustomerPropertyDetailsEntities = objTC.InsertCustomerPropertyDetails("1302", gridPropertyDetails);
                                c10001_ImagesEntity = objTC.InsertImagesDetails("1302", Customer, Signature, true);
                                // Opening liters are recorded only when a quantity is entered.
                                // Otherwise the default entity is sent under "MilkOpeningLiters".
                                if (txtMilkLiters.Text != null && txtMilkLiters.Text != string.Empty)
                                {
                                    // When no opening date is picked, today's date is used. The
                                    // time part is dropped in both cases.
                                    c10001_MilkOpeningLitersEntity = objMC.InsertMilkOpeningLitersDetails((deOpeningDate.EditValue != DBNull.Value && deOpeningDate.EditValue != null ? Convert.ToDateTime(deOpeningDate.DateTime.Date) : System.DateTime.Today), txtMilkLiters.Text == null || txtMilkLiters.Text == string.Empty ? 0 : Convert.ToDecimal(txtMilkLiters.Text), MasterType.ToString());
                                }
                            }
                            TranslateTextDetailsEntity Translate = new TranslateTextDetailsEntity();
                            // Translation entries for this type are collected only when the user's
                            // assignment settings exist and turn on language. They are also
                            // skipped for menu "150001". Numbers may be null, so the null test
                            // must come before SetLanguage is read.
                            if (MenuID != "150001" && Numbers != null && Numbers.SetLanguage == true)
                            {
                                // The member name translation is paired with txtMemberName. This
                                // case builds its general section from txtSName and txtDesc, not
                                // from that box.
                                if (!string.IsNullOrEmpty(txMemberName.Text))
                                {
                                    // Each filled translation box is paired with the main-language
                                    // value it translates and then emptied, so a later save does
                                    // not queue the same pair again.
                                    objFC.IorUSettingsDisplayValues(txtMemberName.Text, txMemberName.Text, ref TranslateTextDetailsEntities);
                                    txMemberName.Text = "";
                                }
                                if (!string.IsNullOrEmpty(txtRName.Text))
                                {
                                    objFC.IorUSettingsDisplayValues(txtRelationName.Text, txtRName.Text, ref TranslateTextDetailsEntities);
                                    txtRName.Text = "";
                                }
                                if (!string.IsNullOrEmpty(txtCtPerson.Text))
                                {
                                    objFC.IorUSettingsDisplayValues(txtContactPerson.Text, txtCtPerson.Text, ref TranslateTextDetailsEntities);
                                    txtCtPerson.Text = "";
                                }
                                if (!string.IsNullOrEmpty(txtCity.Text))
                                {
                                    // Lookup translations pair the lookup's displayed Text, not
                                    // its EditValue, with the typed translation. A null or DBNull
                                    // lookup sends an empty first value.
                                    objFC.IorUSettingsDisplayValues((lueCity.EditValue == null || lueCity.EditValue == DBNull.Value) ? "" : lueCity.Text.ToString(), txtCity.Text, ref TranslateTextDetailsEntities);
                                    txtCity.Text = "";

                                }
                                if (!string.IsNullOrEmpty(txtDistrict.Text))
                                {
                                    objFC.IorUSettingsDisplayValues((lueDistrict.EditValue == null || lueDistrict.EditValue == DBNull.Value) ? "" : lueDistrict.Text.ToString(), txtDistrict.Text, ref TranslateTextDetailsEntities);
                                    txtDistrict.Text = "";

                                }
                                if (!string.IsNullOrEmpty(txtCountry.Text))
                                {
                                    objFC.IorUSettingsDisplayValues((lueCountry.EditValue == null || lueCountry.EditValue == DBNull.Value) ? "" : lueCountry.Text.ToString(), txtCountry.Text, ref TranslateTextDetailsEntities);
                                    txtCountry.Text = "";

                                }
                                if (!string.IsNullOrEmpty(txtState.Text))
                                {
                                    objFC.IorUSettingsDisplayValues((lueState.EditValue == null || lueState.EditValue == DBNull.Value) ? "" : lueState.Text.ToString(), txtState.Text, ref TranslateTextDetailsEntities);
                                    txtState.Text = "";

                                }
                                // Gender is paired by the caption the lookup shows, while the
                                // personal section above received Convert.ToInt32 of its
                                // EditValue.
                                if (!string.IsNullOrEmpty(txtGender.Text))
                                {
                                    objFC.IorUSettingsDisplayValues((lueGender.EditValue == null || lueGender.EditValue == DBNull.Value) ? "" : lueGender.Text.ToString(), txtGender.Text, ref TranslateTextDetailsEntities);
                                    txtGender.Text = "";

                                }
                                if (!string.IsNullOrEmpty(txtFarmerType.Text))
                                {
                                    objFC.IorUSettingsDisplayValues((lueFarmerType.EditValue == null || lueFarmerType.EditValue == DBNull.Value) ? "" : lueFarmerType.Text.ToString(), txtFarmerType.Text, ref TranslateTextDetailsEntities);
                                    txtFarmerType.Text = "";

                                }
                                if (!string.IsNullOrEmpty(txtCitizenType.Text))
                                {
                                    objFC.IorUSettingsDisplayValues((lueCitizenType.EditValue == null || lueCitizenType.EditValue == DBNull.Value) ? "" : lueCitizenType.Text.ToString(), txtCitizenType.Text, ref TranslateTextDetailsEntities);
                                    txtCitizenType.Text = "";

                                }
                                if (!string.IsNullOrEmpty(txtCaste.Text))
                                {
                                    objFC.IorUSettingsDisplayValues((lueCaste.EditValue == null || lueCaste.EditValue == DBNull.Value) ? "" : lueCaste.Text.ToString(), txtCaste.Text, ref TranslateTextDetailsEntities);
                                    txtCaste.Text = "";

                                }
                                if (!string.IsNullOrEmpty(txtSubCaste.Text))
                                {
                                    objFC.IorUSettingsDisplayValues((lueSubCaste.EditValue == null || lueSubCaste.EditValue == DBNull.Value) ? "" : lueSubCaste.Text.ToString(), txtSubCaste.Text, ref TranslateTextDetailsEntities);
                                    txtSubCaste.Text = "";

                                }
                                if (!string.IsNullOrEmpty(txtReligion.Text))
                                {
                                    objFC.IorUSettingsDisplayValues((lueReligion.EditValue == null || lueReligion.EditValue == DBNull.Value) ? "" : lueReligion.Text.ToString(), txtReligion.Text, ref TranslateTextDetailsEntities);
                                    txtReligion.Text = "";

                                }
                                // The PIN translation is paired with txtPIN's raw text, the same
                                // text the address section sent.
                                if (!string.IsNullOrEmpty(textPin.Text))
                                {
                                    objFC.IorUSettingsDisplayValues(txtPIN.Text, textPin.Text, ref TranslateTextDetailsEntities);
                                    textPin.Text = "";

                                }
                                if (!string.IsNullOrEmpty(txtM1.Text))
                                {
                                    objFC.IorUSettingsDisplayValues(txtMobile1.Text, txtM1.Text, ref TranslateTextDetailsEntities);
                                    txtM1.Text = "";

                                }
                                if (!string.IsNullOrEmpty(txtM2.Text))
                                {
                                    objFC.IorUSettingsDisplayValues(txtMobile2.Text, txtM2.Text, ref TranslateTextDetailsEntities);
                                    txtM2.Text = "";

                                }
                                if (!string.IsNullOrEmpty(txtTelPhone.Text))
                                {
                                    objFC.IorUSettingsDisplayValues(txtTelephone.Text, txtTelPhone.Text, ref TranslateTextDetailsEntities);
                                    txtTelPhone.Text = "";

                                }
                                if (!string.IsNullOrEmpty(txtmail.Text))
                                {
                                    objFC.IorUSettingsDisplayValues(txtEmail.Text, txtmail.Text, ref TranslateTextDetailsEntities);
                                    txtmail.Text = "";

                                }
                                // txAge is paired with the age as typed, before the "0"
                                // substitution used for the personal section, so an empty txtAge
                                // pairs with an empty string.
                                if (!string.IsNullOrEmpty(txAge.Text))
                                {
                                    objFC.IorUSettingsDisplayValues(txtAge.Text, txAge.Text, ref TranslateTextDetailsEntities);
                                    txAge.Text = "";

                                }
                                if (!string.IsNullOrEmpty(txAdharno.Text))
                                {
                                    objFC.IorUSettingsDisplayValues(txtAadharNo.Text, txAdharno.Text, ref TranslateTextDetailsEntities);
                                    txAdharno.Text = "";

                                }
                                if (!string.IsNullOrEmpty(txPanNo.Text))
                                {
                                    objFC.IorUSettingsDisplayValues(txtPANNo.Text, txPanNo.Text, ref TranslateTextDetailsEntities);
                                    txPanNo.Text = "";

                                }
                                // The bank translation boxes pair with the single bank fields on
                                // the form, while the bank rows in this save come from
                                // GridBankDetails.
                                if (!string.IsNullOrEmpty(txBank.Text))
                                {
                                    objFC.IorUSettingsDisplayValues(txtBankName.Text, txBank.Text, ref TranslateTextDetailsEntities);
                                    txBank.Text = "";

                                }
                                if (!string.IsNullOrEmpty(txtANo.Text))
                                {
                                    objFC.IorUSettingsDisplayValues(txtAccNo.Text, txtANo.Text, ref TranslateTextDetailsEntities);
                                    txtANo.Text = "";

                                }
                                if (!string.IsNullOrEmpty(txBranch.Text))
                                {
                                    objFC.IorUSettingsDisplayValues(txtBranch.Text, txBranch.Text, ref TranslateTextDetailsEntities);
                                    txBranch.Text = "";

                                }
                                if (!string.IsNullOrEmpty(txIfsc.Text))
                                {
                                    objFC.IorUSettingsDisplayValues(txtifscCode.Text, txIfsc.Text, ref TranslateTextDetailsEntities);
                                    txIfsc.Text = "";

                                }
                                // txSName and txDesc pair with the vehicle panel's short name and
                                // description, the two boxes this case used for the general
                                // section.
                                if (!string.IsNullOrEmpty(txSName.Text))
                                {
                                    objFC.IorUSettingsDisplayValues(txtSName.Text, txSName.Text, ref TranslateTextDetailsEntities);
                                    txSName.Text = "";

                                }
                                if (!string.IsNullOrEmpty(txDesc.Text))
                                {
                                    objFC.IorUSettingsDisplayValues(txtDesc.Text, txDesc.Text, ref TranslateTextDetailsEntities);
                                    txDesc.Text = "";

                                }
                                if (!string.IsNullOrEmpty(txtRName.Text))
                                {
                                    objFC.IorUSettingsDisplayValues(txtRelationName.Text, txtRName.Text, ref TranslateTextDetailsEntities);
                                    txtRName.Text = "";

                                }
                                // The address line translations pair with the raw text the address
                                // section sent.
                                if (!string.IsNullOrEmpty(txAdd1.Text))
                                {
                                    objFC.IorUSettingsDisplayValues(txtAdd1.Text, txAdd1.Text, ref TranslateTextDetailsEntities);
                                    txAdd1.Text = "";

                                }
                                if (!string.IsNullOrEmpty(txAdd2.Text))
                                {
                                    objFC.IorUSettingsDisplayValues(txtAdd2.Text, txAdd2.Text, ref TranslateTextDetailsEntities);
                                    txAdd2.Text = "";

                                }
                                if (!string.IsNullOrEmpty(txAdd3.Text))
                                {
                                    objFC.IorUSettingsDisplayValues(txtAdd3.Text, txAdd3.Text, ref TranslateTextDetailsEntities);
                                    txAdd3.Text = "";

                                }
                                if (!string.IsNullOrEmpty(txtCtPerson.Text))
                                {
                                    objFC.IorUSettingsDisplayValues(txtContactPerson.Text, txtCtPerson.Text, ref TranslateTextDetailsEntities);
                                    txtCtPerson.Text = "";

                                }
                                // Taluk is handled only in this later run of checks. The earlier
                                // run covers city, district, country and state, but not taluk.
                                if (!string.IsNullOrEmpty(txtTaluk.Text))
                                {
                                    objFC.IorUSettingsDisplayValues(lueTaluk.EditValue == DBNull.Value || lueTaluk.EditValue == null ? "" : lueTaluk.Text.ToString(), txtTaluk.Text, ref TranslateTextDetailsEntities);
                                    txtTaluk.Text = "";

                                }
                                if (!string.IsNullOrEmpty(txtCity.Text))
                                {
                                    objFC.IorUSettingsDisplayValues(lueCity.EditValue == DBNull.Value || lueCity.EditValue == null ? "" : lueCity.Text.ToString(), txtCity.Text, ref TranslateTextDetailsEntities);
                                    txtCity.Text = "";

                                }
                                if (!string.IsNullOrEmpty(txtDistrict.Text))
                                {
                                    objFC.IorUSettingsDisplayValues(lueDistrict.EditValue == DBNull.Value || lueDistrict.EditValue == null ? "" : lueDistrict.Text.ToString(), txtDistrict.Text, ref TranslateTextDetailsEntities);
                                    txtDistrict.Text = "";

                                }
                                if (!string.IsNullOrEmpty(txtCountry.Text))
                                {
                                    objFC.IorUSettingsDisplayValues(lueCountry.EditValue == DBNull.Value || lueCountry.EditValue == null ? "" : lueCountry.Text.ToString(), txtCountry.Text, ref TranslateTextDetailsEntities);
                                    txtCountry.Text = "";

                                }
                                if (!string.IsNullOrEmpty(txtState.Text))
                                {
                                    objFC.IorUSettingsDisplayValues(lueState.EditValue == DBNull.Value || lueState.EditValue == null ? "" : lueState.Text.ToString(), txtState.Text, ref TranslateTextDetailsEntities);
                                    txtState.Text = "";

                                }


                            }


                            // Thirteen keys. TranslateTextDetails is "[]" whenever the language
                            // block was skipped, because the list was created empty above.
                            var ResultVehicle = new JObject();
                            ResultVehicle.Add("Header", JsonConvert.SerializeObject(generalMasterEntity));
                            ResultVehicle.Add("MasterCodeDetail", JsonConvert.SerializeObject(masterCodeDetailVehicle));
                            // OtherInfoDetails is added before MasterGeneralDetail here, the
                            // reverse of most cases.
                            ResultVehicle.Add("OtherInfoDetails", JsonConvert.SerializeObject(otherInfoDetailVehicle));
                            ResultVehicle.Add("MasterGeneralDetail", JsonConvert.SerializeObject(masterGeneralDetailVehicle));
                            ResultVehicle.Add("AddressInfoDetails", JsonConvert.SerializeObject(AddressInfoDetailsVehicle));
                            ResultVehicle.Add("NomineeDetails", JsonConvert.SerializeObject(nomineeDetailsEntity));
                            ResultVehicle.Add("AssignMasterDetails", JsonConvert.SerializeObject(AssignMasterDetailsVehicle));
                            // Sent for every menu. Outside menu "150001", it carries the default
                            // entity.
                            ResultVehicle.Add("MilkOpeningLiters", JsonConvert.SerializeObject(c10001_MilkOpeningLitersEntity));
                            ResultVehicle.Add("PersonalInfoDetails", JsonConvert.SerializeObject(personalInfoDetailsEntity));
                            ResultVehicle.Add("AccountBankDetails", JsonConvert.SerializeObject(spC10001_AccountBankDetailsEntitie));
                            ResultVehicle.Add("CustomerPropertyDetails", JsonConvert.SerializeObject(c13001_CustomerPropertyDetailsEntities));
                            ResultVehicle.Add("Images", JsonConvert.SerializeObject(c10001_ImagesEntity));
                            ResultVehicle.Add("TranslateTextDetails", JsonConvert.SerializeObject(TranslateTextDetailsEntities));

                            outparam = objMC.InsertMasterDetails(MasterType.ToString(), ResultVehicle);
                            #endregion
                            break;
                        #endregion

                        // Types without their own case send only the header, code, general and
                        // other-info sections.
                        default:
                            #region Default
                            // Any MasterType not matched above, for example 1007, lands here and
                            // sends only four sections.
                            MasterCodeDetailEntity masterCodeDetail1 = new MasterCodeDetailEntity();
                            MasterGeneralDetailEntity masterGeneralDetail1 = new MasterGeneralDetailEntity();
                            if (txtCode.Text != string.Empty)
                            {
                                masterCodeDetail1 = objMC.InsertMasterCodeDetails(Convert.ToInt32(txtCode.Text));
                            }
                            masterGeneralDetail1 = objMC.InsertMasterGeneralDetails(txtShortName.Text, txtDescription.Text);

                            Entities.C10001_OtherInfoDetailsEntity otherInfoDetail1 = new C10001_OtherInfoDetailsEntity();
                            otherInfoDetail1 = objTC.InsertOtherInfoDetails(txtOtherInfo1.Text,
                                                                                        txtOtherInfo2.Text,
                                                                                        txtOtherInfo3.Text,
                                                                                        txtOtherInfo4.Text,
                                                                                        txtOtherInfo5.Text,
                                                                                        txtOtherInfo6.Text,
                                                                                        txtOtherInfo7.Text,
                                                                                        txtOtherInfo8.Text,
                                                                                        txtOtherInfo9.Text,
                                                                                        txtOtherInfo10.Text, FrmLogin.CompanyId);



                            var Result1 = new JObject();
                            Result1.Add("Header", JsonConvert.SerializeObject(generalMasterEntity));
                            Result1.Add("MasterCodeDetail", JsonConvert.SerializeObject(masterCodeDetail1));
                            Result1.Add("MasterGeneralDetail", JsonConvert.SerializeObject(masterGeneralDetail1));
                            Result1.Add("OtherInfoDetails", JsonConvert.SerializeObject(otherInfoDetail1));
                            outparam = objMC.InsertMasterDetails(MasterType.ToString(), Result1);//GENERIC METHOD FOR INSERT MASTER DATAS
                            #endregion
                            break;
                        #endregion
                    }

                    // The back end's reply is compared case-sensitively with the exact text
                    // "Success". Any other reply, including an empty one, is reported as a
                    // failure, and the form keeps its entered data and button states.
                    if (outparam == "Success")
                    {
                        XtraMessageBox.Show(" Saved Sucessfully");
                        // After a successful save only Edit stays available. Save and both New
                        // buttons are disabled until another action re-enables them.
                        tbtnEdit.Enabled = true;
                        tbtnSave.Enabled = false;
                        tbtnNewGroup.Enabled = false;
                        tbtnNewMaster.Enabled = false;
                        // Only Edit's text color is set here. The buttons just disabled keep their
                        // colors.
                        tbtnEdit.ForeColor = Color.White;
                        InactiveMethod();
                        // The inputs are cleared before the tree is reloaded, so the reload runs
                        // against an empty form.
                        Clear();
                        // RetriveMasterdata reloads the tree after Clear. The lines after it still
                        // read tvMaster.SelectedNode, which must not be null, or setting NodeFont
                        // throws NullReferenceException.
                        RetriveMasterdata();
                        // The tree is re-enabled so the user can pick another record after saving.
                        tvMaster.Enabled = true;
                        tvMaster.SelectedNode = tvMaster.SelectedNode;
                        // The selected node is drawn in a regular font again after the save.
                        tvMaster.SelectedNode.NodeFont = new Font(tvMaster.Font, FontStyle.Regular);
                        // Focus returns to the tree so the user can move to another record with
                        // the keyboard.
                        tvMaster.Focus();
                    }
                    else
                    {
                        // On failure the inputs are kept so the user can retry without retyping.
                        XtraMessageBox.Show(" Saved Failed");
                    }
                }
            }
        }
    }
}
