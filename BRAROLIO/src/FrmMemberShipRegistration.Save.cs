/*
 * Builds one member registration or member update from the form's fields and sends it as a single
 * request. SaveInfoNew validates the input, asks the user to confirm, sets the voucher series and
 * number, and may reserve scroll numbers. It then turns each group of fields into entity objects
 * through objjMilkCC and objMC helper calls. Those entities, plus ledger, account-ledger and
 * scroll rows, are serialized into one JObject and passed to InsertMemberShipRegistration; which
 * rows are built depends on the feature flags in FrmMainForm.lstFCDEnt and on whether the voucher
 * date equals the purchase date. Only the exact reply "Success" counts as saved, after which
 * master details are refreshed and the voucher number is reported.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
using Entities;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;

namespace BRAROLIO
{
    public partial class FrmMemberShipRegistration : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Returns true only when the save request comes back "Success"; every other path returns
        /// false. Several early exits send nothing: failed validation, a No to the confirmation, a
        /// failed scroll lookup, or a cancelled update comment. IsUpdate steers the whole method.
        /// New records get a fresh voucher series and number and action "101". Updates take their
        /// ids and voucher number from the form and use action "103". As side effects it writes
        /// form fields such as VSeries, VNumber, MembershipNo, MemCustomer, IsClearData and Status.
        /// </summary>
        private bool SaveInfoNew()
        {
            // Ok starts as the result of GIValidation. The share-account check below can only turn
            // it false, never back to true.
            bool Ok = GIValidation();
            // Every entity and list the request is built from is replaced here, so rows gathered
            // by an earlier attempt on the same form are not sent again. The header is created
            // once more inside the try further down.
            objGeneralHeaderEntity = new GeneralHeaderEntity();

            LstSaveGeneralInfoDetails = new C10001_GeneralInfoDetailsEntity();
            LstSaveMemberShipDetails = new SPC130001_MemberShipDetailsEntity();
            LstSaveAddressInfoDetails = new C10001_AddressInfoDetailsEntity();
            LstSaveNomineeDetails = new C13001_NomineeDetailsEntity();
            LstSavePersonalInfoDetails = new C10001_PersonalInfoDetailsEntity();
            LstSaveMasterInfoDetails = new SPMasterInfoDetailEntity();
            LstSaveImages = new C10001_ImagesEntity();
            LstSaveSharesLedgerDetails = new C13001_SharesLedgerDetailsEntity();

            LstSaveCustomerPropertyDetails = new List<C13001_CustomerPropertyDetailsEntity>();
            LstSaveTranslateTextDetails = new List<TranslateTextDetailsEntity>();
            LstSaveScrollDetails = new List<C13001_ScrollDetailsEntity>();

            // lstLedger is passed into each ledger helper call below and the result is assigned
            // back, so it must start empty here for only this save's lines to be sent.
            lstAccLedger = new List<C13001_AccountLedgerDetailsEntity>();
            lstLedger = new List<C10001_LedgerDetailsEntity>();
            lstAccountBankDetails = new List<SPC10001_AccountBankDetailsEntity>();

            lstAssignBrachesToMasters = new List<C10001_AssignBrachesToMastersEntity>();

            // The category account lookup runs before the amount checks. A null category is sent
            // as "-1". A null branch is sent as "-1" as well.
            C10001_CategoryAcctDetailsEntity PDCategory = objjMilkCC.RetriveCategoryAccountDetails(lueBranch.EditValue == null ? "-1" : lueBranch.EditValue.ToString(), lueCategory.EditValue == null ? "-1" : lueCategory.EditValue.ToString(), deDate.DateTime.Date);
          
            try
            {
                // A positive share value, entrance fee or extra amount needs a category account to
                // post to. If the lookup above returned null, the user is warned and Ok turns
                // false. A box whose text is blank or doesn't parse throws out to the empty catch
                // below, which ends the check with Ok unchanged.
                if (Convert.ToDecimal(txtTotalShareValue.Text) > 0 || Convert.ToDecimal(txtEntranceFee.Text) > 0 || Convert.ToDecimal(txtAmount1.Text) > 0 || Convert.ToDecimal(txtAmount2.Text) > 0)
                {
                    if (PDCategory==null)
                    {
                        XtraMessageBox.Show("Please Select Share Account", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        Ok = false;
                    }
                }
            }
            catch (Exception)
            {
                
            }

            if (Ok)
            {
                // Nothing is built or sent until the user confirms. Answering No returns false
                // through the matching else branch.
                if (XtraMessageBox.Show("Do you want to save ?", Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    #region VoucherSeries
                    // A new record asks for the voucher series that matches date, branch, role,
                    // user and TransType, and an empty reply falls back to the series "MSR". The
                    // series is written to LUEVSeries before GetVnumber is called, so that call
                    // runs with the series just chosen. Updates keep the series already on the
                    // form.
                    if (!IsUpdate)
                    {
                        string result = objTC.RetriveVoucherSeriesDetailsByNew(deDate, lueBranch.EditValue.ToString(), FrmLogin.LogInRoleId, FrmLogin.LogInUserId, TransType);
                        if (!string.IsNullOrEmpty(result))
                        {
                            VSeries = result;
                        }
                        else
                        {
                            VSeries = "MSR";
                        }
                        LUEVSeries.Text = VSeries;
                        GetVnumber();
                    }

                    // When alert 140001 is on, the user may replace the voucher number. Yes opens
                    // FrmVNumber with the current series and number and takes whatever NewVNumber
                    // it leaves. No calls GetVnumber again. The prompt shows for updates as well
                    // as new records.
                    if (FrmMainForm.lstURAlertDetails.Find(p => p.AlertId == "140001").Status)
                    {
                        if (XtraMessageBox.Show("Do you want to Save this Vnumber " + VNumber + " Or with another VNumber  ? ", Text, MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                        {
                            FrmVNumber frmVNumber = new FrmVNumber(VSeries, VNumber);
                            frmVNumber.ShowDialog();
                            VNumber = frmVNumber.NewVNumber;
                        }
                        else
                        {
                            GetVnumber();
                        }
                    }

                    if (!IsUpdate)
                    {
                        // Scroll numbers are reserved only when all of these hold: the record is
                        // new, feature 130002 or 130023 is on, the voucher and purchase dates fall
                        // on the same day, and at least one amount is positive. Here blank amount
                        // text counts as zero. If GetScrollNumbers fails, the method returns false
                        // before any request is built.
                        if (FrmMainForm.lstFCDEnt.Find(p => p.Id == 130002).Status || FrmMainForm.lstFCDEnt.Find(p => p.Id == 130023).Status)
                        {
                            if (deDate.DateTime.Date == dePurchasedDate.DateTime.Date)
                            {
                                if ((txtTotalShareValue.Text == null || txtTotalShareValue.Text == string.Empty ? 0 : Convert.ToDecimal(txtTotalShareValue.Text)) > 0 || (txtEntranceFee.Text == null || txtEntranceFee.Text == string.Empty ? 0 : Convert.ToDecimal(txtEntranceFee.Text)) > 0 || (txtAmount1.Text == null || txtAmount1.Text == string.Empty ? 0 : Convert.ToDecimal(txtAmount1.Text)) > 0 || (txtAmount2.Text == null || txtAmount2.Text == string.Empty ? 0 : Convert.ToDecimal(txtAmount2.Text)) > 0)
                                {
                                    if (!GetScrollNumbers())
                                    {
                                        return false;
                                    }
                                }
                            }
                        }
                    }

                    // On update, the customer and membership node ids are read back from the Tag
                    // of the name and membership boxes. A new record keeps whatever NodeId and
                    // MNNodeId already hold. Both are then copied as strings into MembershipNo and
                    // MemCustomer.
                    if (IsUpdate)
                    {
                        NodeId = Convert.ToInt32(txtName.Tag);
                        MNNodeId = Convert.ToInt32(txtMemberShip.Tag);
                    }

                    MembershipNo = Convert.ToString(MNNodeId);
                    MemCustomer = NodeId.ToString();

                    string str = string.Empty;

                    // IsClearData is set before the request is sent, so it stays true even when
                    // the update comment is cancelled or the save fails.
                    IsClearData = true;

                    // With feature 130001 on, a new record takes its membership number from
                    // GetMemberNo. That text is later passed into the membership details. With
                    // feature 130010 on, it also names the saved photo and signature files.
                    if (FrmMainForm.lstFCDEnt.Find(p => p.Id == 130001).Status && !IsUpdate)
                    {
                        txtMemberShip.Text = objjMilkCC.GetMemberNo();
                    }
                    // With feature 130010 on, a new record fetches the target paths for the photo
                    // and signature before those files are written further down.
                    if (FrmMainForm.lstFCDEnt.Find(p => p.Id == 130010).Status && !IsUpdate)
                    {
                        targetPhotoPath = "";
                        targetPhotoPath = objTC.GetCustomerPhotoPath();

                        targetSignaturePath = "";
                        targetSignaturePath = objTC.GetCustomerSignaturePath();
                    }
                    // An update cannot be sent without a comment. Cancelling FrmUpdateComment
                    // returns false; otherwise its text becomes the header's UpdateCommment.
                    if (IsUpdate)
                    {
                        FrmUpdateComment fcomment = new FrmUpdateComment();
                        fcomment.ShowDialog();
                        if (fcomment.Status)
                        {
                            str = fcomment.Comment;
                        }
                        else
                        {
                            return false;
                        }
                    }
                    // Everything from here to the send sits in one try. Any exception, such as
                    // Convert.ToDecimal or Convert.ToInt32 on text that doesn't parse, lands in
                    // the catch at the end, which shows "Invalid Data,Check Once" and returns
                    // false.
                    try
                    {
                            objGeneralHeaderEntity = new GeneralHeaderEntity();
                            // The header's Action tells the receiver which operation this is:
                            // "103" for an update, "101" for an insert. An insert sends VNumber 0,
                            // and the locally chosen number travels only in ManuallyVNumber, and
                            // only while alert 140001 is on. With the alert off, ManuallyVNumber
                            // is 0 for inserts and updates alike.
                            objGeneralHeaderEntity.Action = IsUpdate == true ? "103" : "101";
                            objGeneralHeaderEntity.UserId = FrmLogin.LogInUserId;
                            objGeneralHeaderEntity.TransType = TransType;
                            objGeneralHeaderEntity.VSeries = VSeries;
                            // On update, the voucher number is parsed from txtVNumber, so text
                            // there that isn't a whole number ends in the catch below.
                            objGeneralHeaderEntity.VNumber = IsUpdate == true ? Convert.ToInt32(txtVNumber.Text) : 0;
                            objGeneralHeaderEntity.CompanyId = FrmLogin.CompanyId;
                            objGeneralHeaderEntity.UpdateCommment = (IsUpdate == true ? str : "");
                            if (FrmMainForm.lstURAlertDetails.Find(p => p.AlertId == "140001").Status)
                            {
                                objGeneralHeaderEntity.ManuallyVNumber = IsUpdate == true ? Convert.ToInt32(txtVNumber.Text) : VNumber;
                            }
                            else
                            {
                                objGeneralHeaderEntity.ManuallyVNumber = 0;
                            }

                            // Two branch-assignment rows are sent: the customer node with code
                            // "1302" and the membership node with code "1312". Both go under the
                            // selected branch, or "-1" when none is chosen.
                            C10001_AssignBrachesToMastersEntity HAssignBrachesToMasters = new C10001_AssignBrachesToMastersEntity();
                            HAssignBrachesToMasters = new C10001_AssignBrachesToMastersEntity();
                            HAssignBrachesToMasters = objjMilkCC.InsertAssignBrachesToMasters(NodeId.ToString(), (lueBranch.EditValue == null ? "-1" : Convert.ToString(lueBranch.EditValue)), "1302");
                            lstAssignBrachesToMasters.Add(HAssignBrachesToMasters);

                            HAssignBrachesToMasters = new C10001_AssignBrachesToMastersEntity();
                            HAssignBrachesToMasters = objjMilkCC.InsertAssignBrachesToMasters(MNNodeId.ToString(), (lueBranch.EditValue == null ? "-1" : Convert.ToString(lueBranch.EditValue)), "1312");
                            lstAssignBrachesToMasters.Add(HAssignBrachesToMasters);

                            // The general info row uses a fixed rate of 1 with the company
                            // currency and is tied to the customer node. A branch that is null or
                            // DBNull becomes "-1", and IsUpdate is passed as the last argument.
                            LstSaveGeneralInfoDetails = objjMilkCC.InsertGeneralInfoDetail(TransId, deDate.DateTime.Date, (lueBranch.EditValue == null || lueBranch.EditValue == DBNull.Value ? "-1" : lueBranch.EditValue.ToString()), FrmLogin.ComCurrency, Convert.ToDecimal("1"), Convert.ToString(NodeId), "1", string.Empty, txtRemarks.Text, IsUpdate);
                            // Blank share count, share value, fees, amounts and dividend balance
                            // become 0, and empty lookups become "-1". On update, the membership
                            // value sent is MNNodeId. On insert it is the text of txtMemberShip,
                            // which GetMemberNo may just have filled.
                            LstSaveMemberShipDetails = objjMilkCC.SPMSRTransactionInsertMemberShipDetails(TransId, dePurchasedDate.DateTime.Date, Convert.ToInt32(lueCustomerType.EditValue), txtCustomerCode.Text, IsUpdate == true ? MNNodeId.ToString() : txtMemberShip.Text.ToString(), txtSal.Text, NodeId.ToString(), txtName.Text, (lueDirector.EditValue == null || lueDirector.EditValue == DBNull.Value ? "-1" : lueDirector.EditValue.ToString()), (lueCategory.EditValue == null || lueCategory.EditValue == DBNull.Value ? "-1" : lueCategory.EditValue.ToString()), Convert.ToInt32(txtNoOfShares.Text == null || txtNoOfShares.Text == string.Empty ? "0" : txtNoOfShares.Text), txtValue.Text == null || txtValue.Text == string.Empty ? 0 : Convert.ToDecimal(txtValue.Text), txtEntranceFee.Text == null || txtEntranceFee.Text == string.Empty ? 0 : Convert.ToDecimal(txtEntranceFee.Text), txtAmount1.Text == null || txtAmount1.Text == string.Empty ? 0 : Convert.ToDecimal(txtAmount1.Text), txtAmount2.Text == null || txtAmount2.Text == string.Empty ? 0 : Convert.ToDecimal(txtAmount2.Text), txtDividentBalance.Text == null || txtDividentBalance.Text == string.Empty ? 0 : Convert.ToDecimal(txtDividentBalance.Text), (txtOldMemberNo.Text == null ? "" : Convert.ToString(txtOldMemberNo.Text)), txtMemberShip.Text.ToString(), MemberNo.ToString(), IsUpdate);
                            // The address row belongs to the customer node under code "1302" and
                            // carries the fixed address kind "Perment". Each location lookup that
                            // is null or DBNull becomes "-1".
                            LstSaveAddressInfoDetails = objjMilkCC.SPMSRTransactionInsertAddInfo(Convert.ToString(NodeId), "1302", txtSal1.Text, txtRelationName.Text, txtAddress1.Text, txtAddress2.Text, txtAddress3.Text, (lueTaluk.EditValue == DBNull.Value || lueTaluk.EditValue == null ? "-1" : lueTaluk.EditValue.ToString()), (lueCity.EditValue == DBNull.Value || lueCity.EditValue == null ? "-1" : lueCity.EditValue.ToString()), txtPIN.Text, (lueDistrict.EditValue == null || lueDistrict.EditValue == DBNull.Value ? "-1" : lueDistrict.EditValue.ToString()), (lueState.EditValue == null || lueState.EditValue == DBNull.Value ? "-1" : lueState.EditValue.ToString()), (lueCountry.EditValue == null || lueCountry.EditValue == DBNull.Value ? "-1" : lueCountry.EditValue.ToString()), txtContactPerson.Text, txtTelephone.Text, txtMobile1.Text, txtMobile2.Text, txtEmail.Text, "Perment");

                            // A blank age becomes 0, and empty caste, religion, farmer and citizen
                            // lookups become "-1". Besides the text fields, the row takes the
                            // controls peVoterID, peAadharNo, pePanNo and peRationNumber.
                            LstSavePersonalInfoDetails = objjMilkCC.SPMSRTransactionInsertPersonalInfo(Convert.ToString(NodeId), "1302", Convert.ToInt32(txtAge.Text == string.Empty ? "0" : txtAge.Text), deDOB.DateTime.Date, null, Convert.ToInt32(lueGender.EditValue), "", (lueCaste.EditValue == null || lueCaste.EditValue == DBNull.Value ? "-1" : lueCaste.EditValue.ToString()), (lueSubCaste.EditValue == null || lueSubCaste.EditValue == DBNull.Value ? "-1" : lueSubCaste.EditValue.ToString()), (lueReligion.EditValue == null || lueReligion.EditValue == DBNull.Value ? "-1" : lueReligion.EditValue.ToString()), txtAadharNo.Text, txtPANNo.Text, (lueFarmerType.EditValue == null || lueFarmerType.EditValue == DBNull.Value ? "-1" : lueFarmerType.EditValue.ToString()), (lueCitizenType.EditValue == null || lueCitizenType.EditValue == DBNull.Value ? "-1" : lueCitizenType.EditValue.ToString()), txtRationNumber.Text, txtVoterID.Text, peVoterID, peAadharNo, pePanNo, peRationNumber);

                            // The nominee row is keyed by TransId rather than a node id. A blank
                            // nominee age becomes 0.
                            LstSaveNomineeDetails = objjMilkCC.SPMSRTransactionInsertNomineeDetails(TransId, txtSal2.Text, txtNomineeName.Text, Convert.ToInt32(txtAge1.Text == null || txtAge1.Text == string.Empty ? "0" : txtAge1.Text), deDateOfBirth.DateTime.Date, txtRelation.Text, txtOthers1.Text, txtOthers2.Text, IsUpdate);

                            // With feature 130010 on, the photo and signature are written as files
                            // named after the membership number text, and LstSaveImages stays the
                            // empty entity created at the start. With the feature off, the images
                            // travel inside the request through LstSaveImages instead.
                            if (FrmMainForm.lstFCDEnt.Find(p => p.Id == 130010).Status)
                            {
                                Photosavefile1(Convert.ToString(txtMemberShip.Text));
                                Signaturesavefile1(Convert.ToString(txtMemberShip.Text));
                            }
                            else
                            {
                                LstSaveImages = objjMilkCC.SPMSRTransactionInsertImagesDetails(Convert.ToString(NodeId), "1302", Customer, Signature, IsUpdate);
                            }

                            // A share ledger row is sent only when a real category is chosen,
                            // meaning not null, DBNull, empty or "-1". Otherwise
                            // SharesLedgerDetails carries the empty entity from the start. The row
                            // is dated by the purchase date, not the voucher date.
                            if (lueCategory.EditValue != DBNull.Value && lueCategory.EditValue != null && lueCategory.EditValue.ToString() != string.Empty && lueCategory.EditValue.ToString() != "-1")
                            {
                                LstSaveSharesLedgerDetails = objjMilkCC.SPMSRTransactionInsertShareLedger(TransId, dePurchasedDate.DateTime.Date, (lueCategory.EditValue == null || Convert.ToString(lueCategory.EditValue) == string.Empty ? "-1" : lueCategory.EditValue.ToString()), Convert.ToString(NodeId), txtCustomerCode.Text, MNNodeId.ToString(), Convert.ToInt32(txtNoOfShares.Text == null || txtNoOfShares.Text == string.Empty ? "0" : txtNoOfShares.Text), 0, txtValue.Text == null || txtValue.Text == string.Empty ? 0 : Convert.ToDecimal(txtValue.Text), TransId, 0);
                            }

                            // Property rows come from gridMSR and bank rows from GridBankDetails.
                            // Both are attached to the customer node under code "1302".
                            LstSaveCustomerPropertyDetails = objjMilkCC.SPMSRTransactionInsertCustomerPropertyDetails(Convert.ToString(NodeId), "1302", gridMSR, IsUpdate);

                            lstAccountBankDetails = objMC.InsertSPAccountBankDetails(Convert.ToString(NodeId), GridBankDetails, "1302");

                            #region TranslateTextdetails

                            // Each block below handles one pair of boxes. When the secondary box
                            // (txtRName, txtAdd1 and so on) has text, a row pairing the main
                            // field's value with that text is added to LstSaveTranslateTextDetails
                            // and the secondary box is cleared. Clearing happens before the send,
                            // so these boxes are empty afterwards even if the save fails. Pairs
                            // whose secondary box is empty add nothing.
                            TranslateTextDetailsEntity hTranslateText = new TranslateTextDetailsEntity();
                            if (!string.IsNullOrEmpty(txtRName.Text))
                            {
                                hTranslateText = new TranslateTextDetailsEntity();
                                hTranslateText = objjMilkCC.SPMSRTransactionIorUSettingsDisplayValues(txtRelationName.Text, txtRName.Text);
                                txtRName.Text = "";

                                LstSaveTranslateTextDetails.Add(hTranslateText);
                            }

                            if (!string.IsNullOrEmpty(txtAdd1.Text))
                            {
                                hTranslateText = new TranslateTextDetailsEntity();
                                hTranslateText = objjMilkCC.SPMSRTransactionIorUSettingsDisplayValues(txtAddress1.Text, txtAdd1.Text);
                                txtAdd1.Text = "";

                                LstSaveTranslateTextDetails.Add(hTranslateText);
                            }
                            if (!string.IsNullOrEmpty(txtAdd2.Text))
                            {
                                hTranslateText = new TranslateTextDetailsEntity();
                                hTranslateText = objjMilkCC.SPMSRTransactionIorUSettingsDisplayValues(txtAddress2.Text, txtAdd2.Text);
                                txtAdd2.Text = "";

                                LstSaveTranslateTextDetails.Add(hTranslateText);
                            }
                            if (!string.IsNullOrEmpty(txtAdd3.Text))
                            {
                                hTranslateText = new TranslateTextDetailsEntity();
                                hTranslateText = objjMilkCC.SPMSRTransactionIorUSettingsDisplayValues(txtAddress3.Text, txtAdd3.Text);
                                txtAdd3.Text = "";

                                LstSaveTranslateTextDetails.Add(hTranslateText);
                            }
                            if (!string.IsNullOrEmpty(txtCtPerson.Text))
                            {
                                hTranslateText = new TranslateTextDetailsEntity();
                                hTranslateText = objjMilkCC.SPMSRTransactionIorUSettingsDisplayValues(txtContactPerson.Text, txtCtPerson.Text);
                                txtCtPerson.Text = "";

                                LstSaveTranslateTextDetails.Add(hTranslateText);
                            }
                            if (!string.IsNullOrEmpty(txtNName.Text))
                            {
                                hTranslateText = new TranslateTextDetailsEntity();
                                hTranslateText = objjMilkCC.SPMSRTransactionIorUSettingsDisplayValues(txtNomineeName.Text, txtNName.Text);
                                txtNName.Text = "";

                                LstSaveTranslateTextDetails.Add(hTranslateText);
                            }
                            if (!string.IsNullOrEmpty(txtRltn.Text))
                            {
                                hTranslateText = new TranslateTextDetailsEntity();
                                hTranslateText = objjMilkCC.SPMSRTransactionIorUSettingsDisplayValues(txtRelation.Text, txtRltn.Text);
                                txtRltn.Text = "";

                                LstSaveTranslateTextDetails.Add(hTranslateText);
                            }
                            if (!string.IsNullOrEmpty(txtO1.Text))
                            {
                                hTranslateText = new TranslateTextDetailsEntity();
                                hTranslateText = objjMilkCC.SPMSRTransactionIorUSettingsDisplayValues(txtOthers1.Text, txtO1.Text);
                                txtO1.Text = "";

                                LstSaveTranslateTextDetails.Add(hTranslateText);
                            }
                            if (!string.IsNullOrEmpty(txtO2.Text))
                            {
                                hTranslateText = new TranslateTextDetailsEntity();
                                hTranslateText = objjMilkCC.SPMSRTransactionIorUSettingsDisplayValues(txtOthers2.Text, txtO2.Text);
                                txtO2.Text = "";

                                LstSaveTranslateTextDetails.Add(hTranslateText);
                            }
                            // For lookups, the main value is the lookup's display Text, not its
                            // EditValue. With nothing chosen it is an empty string, and the row
                            // still goes out with "" as the main value.
                            if (!string.IsNullOrEmpty(txtTaluk.Text))
                            {
                                hTranslateText = new TranslateTextDetailsEntity();
                                hTranslateText = objjMilkCC.SPMSRTransactionIorUSettingsDisplayValues(lueTaluk.EditValue == DBNull.Value || lueTaluk.EditValue == null ? "" : lueTaluk.Text.ToString(), txtTaluk.Text);
                                txtTaluk.Text = "";

                                LstSaveTranslateTextDetails.Add(hTranslateText);
                            }

                            if (!string.IsNullOrEmpty(txtCity.Text))
                            {
                                hTranslateText = new TranslateTextDetailsEntity();
                                hTranslateText = objjMilkCC.SPMSRTransactionIorUSettingsDisplayValues(lueCity.EditValue == DBNull.Value || lueCity.EditValue == null ? "" : lueCity.Text.ToString(), txtCity.Text);
                                txtCity.Text = "";

                                LstSaveTranslateTextDetails.Add(hTranslateText);
                            }

                            if (!string.IsNullOrEmpty(txtDistrict.Text))
                            {
                                hTranslateText = new TranslateTextDetailsEntity();
                                hTranslateText = objjMilkCC.SPMSRTransactionIorUSettingsDisplayValues(lueDistrict.EditValue == DBNull.Value || lueDistrict.EditValue == null ? "" : lueDistrict.Text.ToString(), txtDistrict.Text);
                                txtDistrict.Text = "";

                                LstSaveTranslateTextDetails.Add(hTranslateText);
                            }

                            if (!string.IsNullOrEmpty(txtCountry.Text))
                            {
                                hTranslateText = new TranslateTextDetailsEntity();
                                hTranslateText = objjMilkCC.SPMSRTransactionIorUSettingsDisplayValues(lueCountry.EditValue == DBNull.Value || lueCountry.EditValue == null ? "" : lueCountry.Text.ToString(), txtCountry.Text);
                                txtCountry.Text = "";

                                LstSaveTranslateTextDetails.Add(hTranslateText);
                            }

                            if (!string.IsNullOrEmpty(txtState.Text))
                            {
                                hTranslateText = new TranslateTextDetailsEntity();
                                hTranslateText = objjMilkCC.SPMSRTransactionIorUSettingsDisplayValues(lueState.EditValue == DBNull.Value || lueState.EditValue == null ? "" : lueState.Text.ToString(), txtState.Text);
                                txtState.Text = "";

                                LstSaveTranslateTextDetails.Add(hTranslateText);
                            }

                            if (!string.IsNullOrEmpty(txtGender.Text))
                            {
                                hTranslateText = new TranslateTextDetailsEntity();
                                hTranslateText = objjMilkCC.SPMSRTransactionIorUSettingsDisplayValues(lueGender.EditValue == DBNull.Value || lueGender.EditValue == null ? "" : lueGender.Text.ToString(), txtGender.Text);
                                txtGender.Text = "";

                                LstSaveTranslateTextDetails.Add(hTranslateText);
                            }

                            if (!string.IsNullOrEmpty(txtFarmerType.Text))
                            {
                                hTranslateText = new TranslateTextDetailsEntity();
                                hTranslateText = objjMilkCC.SPMSRTransactionIorUSettingsDisplayValues(lueFarmerType.EditValue == DBNull.Value || lueFarmerType.EditValue == null ? "" : lueFarmerType.Text.ToString(), txtFarmerType.Text);
                                txtFarmerType.Text = "";

                                LstSaveTranslateTextDetails.Add(hTranslateText);
                            }

                            if (!string.IsNullOrEmpty(txtCitizenType.Text))
                            {
                                hTranslateText = new TranslateTextDetailsEntity();
                                hTranslateText = objjMilkCC.SPMSRTransactionIorUSettingsDisplayValues(lueCitizenType.EditValue == DBNull.Value || lueCitizenType.EditValue == null ? "" : lueCitizenType.Text.ToString(), txtCitizenType.Text);
                                txtCitizenType.Text = "";

                                LstSaveTranslateTextDetails.Add(hTranslateText);
                            }

                            if (!string.IsNullOrEmpty(txtCaste.Text))
                            {
                                hTranslateText = new TranslateTextDetailsEntity();
                                hTranslateText = objjMilkCC.SPMSRTransactionIorUSettingsDisplayValues(lueCaste.EditValue == DBNull.Value || lueCaste.EditValue == null ? "" : lueCaste.Text.ToString(), txtCaste.Text);
                                txtCaste.Text = "";

                                LstSaveTranslateTextDetails.Add(hTranslateText);
                            }

                            if (!string.IsNullOrEmpty(txtSubCaste.Text))
                            {
                                hTranslateText = new TranslateTextDetailsEntity();
                                hTranslateText = objjMilkCC.SPMSRTransactionIorUSettingsDisplayValues(lueSubCaste.EditValue == DBNull.Value || lueSubCaste.EditValue == null ? "" : lueSubCaste.Text.ToString(), txtSubCaste.Text);
                                txtSubCaste.Text = "";

                                LstSaveTranslateTextDetails.Add(hTranslateText);
                            }

                            if (!string.IsNullOrEmpty(txtReligion.Text))
                            {
                                hTranslateText = new TranslateTextDetailsEntity();
                                hTranslateText = objjMilkCC.SPMSRTransactionIorUSettingsDisplayValues(lueReligion.EditValue == DBNull.Value || lueReligion.EditValue == null ? "" : lueReligion.Text.ToString(), txtReligion.Text);
                                txtReligion.Text = "";

                                LstSaveTranslateTextDetails.Add(hTranslateText);
                            }

                            // From here the pairs use plain text boxes again, so the main value is
                            // sent exactly as typed, including an empty string.
                            if (!string.IsNullOrEmpty(txPin.Text))
                            {
                                hTranslateText = new TranslateTextDetailsEntity();
                                hTranslateText = objjMilkCC.SPMSRTransactionIorUSettingsDisplayValues(txtPIN.Text, txPin.Text);
                                txPin.Text = "";

                                LstSaveTranslateTextDetails.Add(hTranslateText);
                            }

                            if (!string.IsNullOrEmpty(txtM1.Text))
                            {
                                hTranslateText = new TranslateTextDetailsEntity();
                                hTranslateText = objjMilkCC.SPMSRTransactionIorUSettingsDisplayValues(txtMobile1.Text, txtM1.Text);
                                txtM1.Text = "";

                                LstSaveTranslateTextDetails.Add(hTranslateText);
                            }
                            if (!string.IsNullOrEmpty(txtM2.Text))
                            {
                                hTranslateText = new TranslateTextDetailsEntity();
                                hTranslateText = objjMilkCC.SPMSRTransactionIorUSettingsDisplayValues(txtMobile2.Text, txtM2.Text);
                                txtM2.Text = "";

                                LstSaveTranslateTextDetails.Add(hTranslateText);
                            }
                            if (!string.IsNullOrEmpty(txtTelPhone.Text))
                            {
                                hTranslateText = new TranslateTextDetailsEntity();
                                hTranslateText = objjMilkCC.SPMSRTransactionIorUSettingsDisplayValues(txtTelephone.Text, txtTelPhone.Text);
                                txtTelPhone.Text = "";

                                LstSaveTranslateTextDetails.Add(hTranslateText);
                            }
                            if (!string.IsNullOrEmpty(txtmail.Text))
                            {
                                hTranslateText = new TranslateTextDetailsEntity();
                                hTranslateText = objjMilkCC.SPMSRTransactionIorUSettingsDisplayValues(txtEmail.Text, txtmail.Text);
                                txtmail.Text = "";

                                LstSaveTranslateTextDetails.Add(hTranslateText);
                            }

                            if (!string.IsNullOrEmpty(txAge.Text))
                            {
                                hTranslateText = new TranslateTextDetailsEntity();
                                hTranslateText = objjMilkCC.SPMSRTransactionIorUSettingsDisplayValues(txtAge.Text, txAge.Text);
                                txAge.Text = "";

                                LstSaveTranslateTextDetails.Add(hTranslateText);
                            }

                            if (!string.IsNullOrEmpty(txAge1.Text))
                            {
                                hTranslateText = new TranslateTextDetailsEntity();
                                hTranslateText = objjMilkCC.SPMSRTransactionIorUSettingsDisplayValues(txtAge1.Text, txAge1.Text);
                                txAge1.Text = "";

                                LstSaveTranslateTextDetails.Add(hTranslateText);
                            }

                            if (!string.IsNullOrEmpty(txAdharno.Text))
                            {
                                hTranslateText = new TranslateTextDetailsEntity();
                                hTranslateText = objjMilkCC.SPMSRTransactionIorUSettingsDisplayValues(txtAadharNo.Text, txAdharno.Text);
                                txAdharno.Text = "";

                                LstSaveTranslateTextDetails.Add(hTranslateText);
                            }
                            if (!string.IsNullOrEmpty(txPanNo.Text))
                            {
                                hTranslateText = new TranslateTextDetailsEntity();
                                hTranslateText = objjMilkCC.SPMSRTransactionIorUSettingsDisplayValues(txtPANNo.Text, txPanNo.Text);
                                txPanNo.Text = "";

                                LstSaveTranslateTextDetails.Add(hTranslateText);
                            }
                            // The customer name pair is handled last, so when present it is the
                            // final row in TranslateTextDetails.
                            if (!string.IsNullOrEmpty(txtCustomer.Text))
                            {
                                hTranslateText = new TranslateTextDetailsEntity();
                                hTranslateText = objjMilkCC.SPMSRTransactionIorUSettingsDisplayValues(txtName.Text, txtCustomer.Text);
                                txtCustomer.Text = "";

                                LstSaveTranslateTextDetails.Add(hTranslateText);
                            }


                            #endregion

                            #region LedgerEntries
                            // Account-ledger rows are gathered afresh for this save, and objEnt is
                            // reused as a scratch entity by every block that adds one.
                            lstAccLedger = new List<C13001_AccountLedgerDetailsEntity>();
                            objEnt = new C13001_AccountLedgerDetailsEntity();

                            // This block runs only when the voucher date differs from the purchase
                            // date; a same-day purchase is handled by the scroll section further
                            // down. A positive share value first adds one account-ledger row on
                            // the share account for the membership node, whatever the feature
                            // flags.
                            if (deDate.DateTime.Date != dePurchasedDate.DateTime.Date)
                            {
                                if (Convert.ToDecimal(txtTotalShareValue.Text) > 0)
                                {
                                    objEnt = new C13001_AccountLedgerDetailsEntity();
                                    // The amount goes in the second of the two amount arguments,
                                    // with 0 in the first. TransId is passed twice, at the start
                                    // and as the last argument.
                                    objEnt = objjMilkCC.InsertAccountLedgerNew(TransId, deDate.DateTime.Date, MNNodeId.ToString(), PDCategory.ShareAccount, NodeId.ToString(), 0, Convert.ToDecimal(txtTotalShareValue.Text), "", TransId);
                                    lstAccLedger.Add(objEnt);
                                }

                                    // Whether general ledger lines are posted depends on feature
                                    // 130018 and the login sub-module. With the feature on, lines
                                    // post for any SubModuleId except 101; with it off, they post
                                    // only for 101. For example, SubModuleId 101 posts when the
                                    // feature is off and skips when it is on.
                                    bool PostLedger = FrmMainForm.lstFCDEnt.Find(p => p.Id == 130018).Status ? FrmLogin.SubModuleId != 101 : FrmLogin.SubModuleId == 101;
                                    if (PostLedger)
                                    {
                                            DateTime DtPlus = new DateTime();
                                            DateTime Dt = new DateTime();
                                            DtPlus = new DateTime();
                                            Dt = new DateTime();

                                            Dt = deDate.DateTime.Date;
                                            // Ledger lines are dated the day before the voucher
                                            // date. A voucher on the 15th gives lines dated the
                                            // 14th, used for both date arguments of each line.
                                            DtPlus = Dt.AddDays(-1);
                                            objledger = new C10001_LedgerDetailsEntity();
                                            if (Convert.ToDecimal(txtTotalShareValue.Text) > 0)
                                            {
                                                // Each call receives lstLedger and its result is
                                                // assigned back, so lines build up in the order
                                                // share value, entrance fee, amount 1, amount 2,
                                                // dividend balance. Every line uses the same
                                                // "999999" second account, 0 in the first amount
                                                // position, TransType, and the customer and
                                                // membership nodes. For example, share value 500 and
                                                // amount 1 of 50, with the other boxes at 0, yield
                                                // two lines.
                                                lstLedger = objjMilkCC.IorULedgerTableOnlySingleLineMSR(PDCategory.ShareAccount, "999999", 0, Convert.ToDecimal(txtTotalShareValue.Text), TransId, 0, TransId, DtPlus.Date, DtPlus.Date, TransType, false, "-1", "-1", NodeId.ToString(), MNNodeId.ToString(), "", txtRemarks.Text, "", lstLedger);
                                            }

                                            if (Convert.ToDecimal(txtEntranceFee.Text) > 0)
                                            {
                                                lstLedger = objjMilkCC.IorULedgerTableOnlySingleLineMSR(PDCategory.EntrenceAccount, "999999", 0, Convert.ToDecimal(txtEntranceFee.Text), TransId, 0, TransId, DtPlus.Date, DtPlus.Date, TransType, false, "-1", "-1", NodeId.ToString(), MNNodeId.ToString(), "", txtRemarks.Text, "", lstLedger);
                                            }

                                            if (Convert.ToDecimal(txtAmount1.Text) > 0)
                                            {
                                                lstLedger = objjMilkCC.IorULedgerTableOnlySingleLineMSR(PDCategory.Account1, "999999", 0, Convert.ToDecimal(txtAmount1.Text), TransId, 0, TransId, DtPlus.Date, DtPlus.Date, TransType, false, "-1", "-1", NodeId.ToString(), MNNodeId.ToString(), "", txtRemarks.Text, "", lstLedger);
                                            }

                                            if (Convert.ToDecimal(txtAmount2.Text) > 0)
                                            {
                                                lstLedger = objjMilkCC.IorULedgerTableOnlySingleLineMSR(PDCategory.Account2, "999999", 0, Convert.ToDecimal(txtAmount2.Text), TransId, 0, TransId, DtPlus.Date, DtPlus.Date, TransType, false, "-1", "-1", NodeId.ToString(), MNNodeId.ToString(), "", txtRemarks.Text, "", lstLedger);
                                            }

                                            // Dividend balance is posted here but never gets a
                                            // scroll row. Blank text counts as zero.
                                            if ((txtDividentBalance.Text == null || txtDividentBalance.Text == string.Empty ? 0 : Convert.ToDecimal(txtDividentBalance.Text)) > 0)
                                            {
                                                lstLedger = objjMilkCC.IorULedgerTableOnlySingleLineMSR(PDCategory.DividendAccount, "999999", 0, Convert.ToDecimal(txtDividentBalance.Text), TransId, 0, TransId, DtPlus.Date, DtPlus.Date, TransType, false, "-1", "-1", NodeId.ToString(), MNNodeId.ToString(), "", txtRemarks.Text, "", lstLedger);
                                            }
                                    }

                            }

                            // With feature 130002 or 130023 on, only a same-day purchase builds
                            // rows here: one scroll row per positive amount, and none for the
                            // dividend balance. With a feature on and different dates, this
                            // section adds nothing. With both features off, the else branch adds
                            // account-ledger rows instead.
                            if (FrmMainForm.lstFCDEnt.Find(p => p.Id == 130002).Status || FrmMainForm.lstFCDEnt.Find(p => p.Id == 130023).Status)
                            {
                                if (deDate.DateTime.Date == dePurchasedDate.DateTime.Date)
                                {
                                    LstSaveScrollDetails = new List<C13001_ScrollDetailsEntity>();
                                    C13001_ScrollDetailsEntity objScrollEntity = new C13001_ScrollDetailsEntity();

                                    // Updates build scroll rows only when ScrollNumber is already
                                    // positive. New records build them without that check, because
                                    // GetScrollNumbers ran earlier under the same flag and date
                                    // conditions. Both branches produce the same rows.
                                    if ((IsUpdate) && ScrollNumber > 0)
                                    {

                                        if (Convert.ToDecimal(txtTotalShareValue.Text) > 0)
                                        {
                                            objScrollEntity = new C13001_ScrollDetailsEntity();
                                            // All rows of one save share ScrollNumber and the
                                            // voucher date, and their references differ by suffix:
                                            // plain TransId for the share value, then TransId plus
                                            // "-EF", "-A1" and "-A2". For example, with TransId
                                            // "T1" and only the fee and amount 2 positive, the
                                            // references are "T1-EF" and "T1-A2".
                                            objScrollEntity = objjMilkCC.InsertScrollDetails(TransId, deDate.DateTime.Date, ScrollNumber, PDCategory.ShareAccount, "-1", MNNodeId.ToString(), NodeId.ToString(), txtTotalShareValue.Text == null || txtTotalShareValue.Text == string.Empty ? 0 : Convert.ToDecimal(txtTotalShareValue.Text), 0, TransId, lueBranch.EditValue.ToString());
                                            LstSaveScrollDetails.Add(objScrollEntity);
                                        }

                                        if (Convert.ToDecimal(txtEntranceFee.Text) > 0)
                                        {
                                            objScrollEntity = new C13001_ScrollDetailsEntity();
                                            objScrollEntity = objjMilkCC.InsertScrollDetails(TransId, deDate.DateTime.Date, ScrollNumber, PDCategory.EntrenceAccount, "-1", MNNodeId.ToString(), NodeId.ToString(), txtEntranceFee.Text == null || txtEntranceFee.Text == string.Empty ? 0 : Convert.ToDecimal(txtEntranceFee.Text), 0, TransId + "-EF", lueBranch.EditValue.ToString());
                                            LstSaveScrollDetails.Add(objScrollEntity);
                                        }

                                        if (Convert.ToDecimal(txtAmount1.Text) > 0)
                                        {
                                            objScrollEntity = new C13001_ScrollDetailsEntity();
                                            objScrollEntity = objjMilkCC.InsertScrollDetails(TransId, deDate.DateTime.Date, ScrollNumber, PDCategory.Account1, "-1", MNNodeId.ToString(), NodeId.ToString(), txtAmount1.Text == null || txtAmount1.Text == string.Empty ? 0 : Convert.ToDecimal(txtAmount1.Text), 0, TransId + "-A1", lueBranch.EditValue.ToString());
                                            LstSaveScrollDetails.Add(objScrollEntity);
                                        }

                                        if (Convert.ToDecimal(txtAmount2.Text) > 0)
                                        {
                                            objScrollEntity = new C13001_ScrollDetailsEntity();
                                            objScrollEntity = objjMilkCC.InsertScrollDetails(TransId, deDate.DateTime.Date, ScrollNumber, PDCategory.Account2, "-1", MNNodeId.ToString(), NodeId.ToString(), txtAmount2.Text == null || txtAmount2.Text == string.Empty ? 0 : Convert.ToDecimal(txtAmount2.Text), 0, TransId + "-A2", lueBranch.EditValue.ToString());
                                            LstSaveScrollDetails.Add(objScrollEntity);
                                        }
                                    }
                                    else if (!IsUpdate)
                                    {
                                        if (Convert.ToDecimal(txtTotalShareValue.Text) > 0)
                                        {
                                            objScrollEntity = new C13001_ScrollDetailsEntity();
                                            objScrollEntity = objjMilkCC.InsertScrollDetails(TransId, deDate.DateTime.Date, ScrollNumber, PDCategory.ShareAccount, "-1", MNNodeId.ToString(), NodeId.ToString(), txtTotalShareValue.Text == null || txtTotalShareValue.Text == string.Empty ? 0 : Convert.ToDecimal(txtTotalShareValue.Text), 0, TransId, lueBranch.EditValue.ToString());
                                            LstSaveScrollDetails.Add(objScrollEntity);
                                        }

                                        if (Convert.ToDecimal(txtEntranceFee.Text) > 0)
                                        {
                                            objScrollEntity = new C13001_ScrollDetailsEntity();
                                            objScrollEntity = objjMilkCC.InsertScrollDetails(TransId, deDate.DateTime.Date, ScrollNumber, PDCategory.EntrenceAccount, "-1", MNNodeId.ToString(), NodeId.ToString(), txtEntranceFee.Text == null || txtEntranceFee.Text == string.Empty ? 0 : Convert.ToDecimal(txtEntranceFee.Text), 0, TransId + "-EF", lueBranch.EditValue.ToString());
                                            LstSaveScrollDetails.Add(objScrollEntity);
                                        }

                                        if (Convert.ToDecimal(txtAmount1.Text) > 0)
                                        {
                                            objScrollEntity = new C13001_ScrollDetailsEntity();
                                            objScrollEntity = objjMilkCC.InsertScrollDetails(TransId, deDate.DateTime.Date, ScrollNumber, PDCategory.Account1, "-1", MNNodeId.ToString(), NodeId.ToString(), txtAmount1.Text == null || txtAmount1.Text == string.Empty ? 0 : Convert.ToDecimal(txtAmount1.Text), 0, TransId + "-A1", lueBranch.EditValue.ToString());
                                            LstSaveScrollDetails.Add(objScrollEntity);
                                        }

                                        if (Convert.ToDecimal(txtAmount2.Text) > 0)
                                        {
                                            objScrollEntity = new C13001_ScrollDetailsEntity();
                                            objScrollEntity = objjMilkCC.InsertScrollDetails(TransId, deDate.DateTime.Date, ScrollNumber, PDCategory.Account2, "-1", MNNodeId.ToString(), NodeId.ToString(), txtAmount2.Text == null || txtAmount2.Text == string.Empty ? 0 : Convert.ToDecimal(txtAmount2.Text), 0, TransId + "-A2", lueBranch.EditValue.ToString());
                                            LstSaveScrollDetails.Add(objScrollEntity);
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // This repeats the date test of the ledger block above. With both
                                // scroll features off, a positive entrance fee, amount 1, amount 2
                                // or dividend balance each add one account-ledger row next to the
                                // share value row, all dated by the voucher date.
                                if (deDate.DateTime.Date != dePurchasedDate.DateTime.Date)
                                {
                                    if (Convert.ToDecimal(txtEntranceFee.Text) > 0)
                                    {
                                        objEnt = new C13001_AccountLedgerDetailsEntity();
                                        objEnt = objjMilkCC.InsertAccountLedgerNew(TransId, deDate.DateTime.Date, MNNodeId.ToString(), PDCategory.EntrenceAccount, NodeId.ToString(), 0, Convert.ToDecimal(txtEntranceFee.Text), "", TransId);
                                        lstAccLedger.Add(objEnt);
                                    }

                                    if (Convert.ToDecimal(txtAmount1.Text) > 0)
                                    {
                                        objEnt = new C13001_AccountLedgerDetailsEntity();
                                        objEnt = objjMilkCC.InsertAccountLedgerNew(TransId, deDate.DateTime.Date, MNNodeId.ToString(), PDCategory.Account1, NodeId.ToString(), 0, Convert.ToDecimal(txtAmount1.Text), "", TransId);
                                        lstAccLedger.Add(objEnt);
                                    }
                                    if (Convert.ToDecimal(txtAmount2.Text) > 0)
                                    {
                                        objEnt = new C13001_AccountLedgerDetailsEntity();
                                        objEnt = objjMilkCC.InsertAccountLedgerNew(TransId, deDate.DateTime.Date, MNNodeId.ToString(), PDCategory.Account2, NodeId.ToString(), 0, Convert.ToDecimal(txtAmount2.Text), "", TransId);
                                        lstAccLedger.Add(objEnt);
                                    }
                                    // Blank dividend text counts as zero here and adds no row.
                                    if ((txtDividentBalance.Text == null || txtDividentBalance.Text == string.Empty ? 0 : Convert.ToDecimal(txtDividentBalance.Text)) > 0)
                                    {
                                        objEnt = new C13001_AccountLedgerDetailsEntity();
                                        objEnt = objjMilkCC.InsertAccountLedgerNew(TransId, deDate.DateTime.Date, MNNodeId.ToString(), PDCategory.DividendAccount, NodeId.ToString(), 0, Convert.ToDecimal(txtDividentBalance.Text), "", TransId);
                                        lstAccLedger.Add(objEnt);
                                    }
                                }
                            }

                            #endregion

                            #region "Save SPMNMemberShipRegistrationTransaction"
                            // The request has fifteen keys. Each value is a JSON string produced
                            // by its own SerializeObject call rather than a nested object, so the
                            // receiver gets every section as an escaped string. A section with
                            // nothing to send goes out as "[]" for a list, or as an object of
                            // default values for the entities created at the start.
                            JObject RequestInput = new JObject();
                            RequestInput.Add("Header", JsonConvert.SerializeObject(objGeneralHeaderEntity));
                            RequestInput.Add("GeneralInfoDetails", JsonConvert.SerializeObject(LstSaveGeneralInfoDetails));
                            RequestInput.Add("MemberShipDetails", JsonConvert.SerializeObject(LstSaveMemberShipDetails));
                            RequestInput.Add("AddressInfoDetails", JsonConvert.SerializeObject(LstSaveAddressInfoDetails));
                            RequestInput.Add("PersonalInfoDetails", JsonConvert.SerializeObject(LstSavePersonalInfoDetails));
                            RequestInput.Add("Images", JsonConvert.SerializeObject(LstSaveImages));
                            RequestInput.Add("CustomerPropertyDetails", JsonConvert.SerializeObject(LstSaveCustomerPropertyDetails));
                            RequestInput.Add("AccountBankDetails", JsonConvert.SerializeObject(lstAccountBankDetails));
                            RequestInput.Add("NomineeDetails", JsonConvert.SerializeObject(LstSaveNomineeDetails));
                            RequestInput.Add("SharesLedgerDetails", JsonConvert.SerializeObject(LstSaveSharesLedgerDetails));
                            RequestInput.Add("LedgerDetails", JsonConvert.SerializeObject(lstLedger));
                            RequestInput.Add("AccountLedgerDetails", JsonConvert.SerializeObject(lstAccLedger));
                            RequestInput.Add("ScrollDetails", JsonConvert.SerializeObject(LstSaveScrollDetails));
                            RequestInput.Add("TranslateTextDetails", JsonConvert.SerializeObject(LstSaveTranslateTextDetails));
                            RequestInput.Add("AssignBrachesToMasters", JsonConvert.SerializeObject(lstAssignBrachesToMasters));


                            #endregion

                            string str1 = "";
                            try
                            {
                                // Any exception from the call becomes an empty string. Only the
                                // exact reply "Success" is treated as saved; any other text counts
                                // as a failure.
                                str1 = objjMilkCC.InsertMemberShipRegistration(RequestInput);
                            }
                            catch (Exception)
                            {
                                str1 = "";
                            }

                            if (str1 == "Success")
                            {
                                #region Update Settings
                                // After a successful save, the main menu and master details are
                                // reloaded for the login role into FrmMainForm.lstMDEnt. Failures
                                // here are ignored, so the save is still reported as done.
                                try
                                {
                                    DataSet dsR = new DataSet();
                                    dsR = objUC.GetMainMenuDetails(FrmLogin.LogInRoleId);
                                    FrmMainForm.lstMDEnt = objUC.GetAllMasterDetails(dsR.Tables[0]);
                                }
                                catch
                                {

                                }
                                #endregion
                                #region
                                // CloseForm(false) closes the splash screen without throwing when
                                // none is open. Each exit after the send calls it before showing a
                                // message.
                                SplashScreenManager.CloseForm(false);
                                if (FrmMainForm.lstFCDEnt.Find(p => p.Id == 130002).Status || FrmMainForm.lstFCDEnt.Find(p => p.Id == 130023).Status )
                                {
                                    // The message takes the series from txtVSeries.Text and the
                                    // number from txtVNumber on update or VNumber on insert. It
                                    // adds the scroll number only when ScrollNumber is positive.
                                    // For example, an insert with VNumber 12 and ScrollNumber 7
                                    // shows "Saved with Voucher Number", the series and "12", then
                                    // a second line "Scroll Number with 7".
                                    XtraMessageBox.Show((IsUpdate == true ? "Updated" : "Saved") + " with Voucher Number " + txtVSeries.Text + " " + (IsUpdate == true ? txtVNumber.Text : VNumber.ToString()) + (ScrollNumber > 0 ? " \n Scroll Number with " + ScrollNumber.ToString() : ""), Text);
                                }
                                else
                                {
                                    XtraMessageBox.Show((IsUpdate == true ? "Updated" : "Saved") + " with Voucher Number " + txtVSeries.Text + " " + (IsUpdate == true ? txtVNumber.Text : VNumber.ToString()), Text);
                                }

                                // Status matches the return value on every path after the send:
                                // true here, false in both failure branches.
                                Status = true;
                                return true;
                                #endregion
                            }
                            else
                            {
                                // Any reply other than "Success" ends here, including the empty
                                // string from a call that threw. The form's fields stay as they
                                // are, apart from the secondary text boxes already cleared above.
                                SplashScreenManager.CloseForm(false);
                                XtraMessageBox.Show("Data not saved", Text);
                                Status = false;
                                return false;
                            }
                    }
                    catch
                    {
                        SplashScreenManager.CloseForm(false);
                        XtraMessageBox.Show("Invalid Data,Check Once", Text);
                        Status = false;
                        return false;
                    }
                    #endregion
                }
                else
                {
                    // Declining the save confirmation returns false without a message.
                    return false;
                }
            }
            else
            {
                // When GIValidation fails or the share-account check turned Ok false, the method
                // returns false here. On this path, the share-account warning is the only message
                // this method itself shows.
                return false;
            }
        }

    }
}
