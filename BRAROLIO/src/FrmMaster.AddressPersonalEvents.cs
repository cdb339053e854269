/*
 * Handles the master form's search button and the field events of its address and personal panels.
 * The search handler takes the value picked in lueCustomSearch and finds and selects a matching
 * node in tvMaster. It then calls RetriveMasterdata. FrmLogin.SubModuleId, MenuID and MasterType
 * choose which lookup builds the search key. Most of the other handlers copy an entry field or
 * lookup text into a second field, often through objTC.RetriveTanslateText, and that second
 * field's own handler writes translator.Translate output into a label. Because setting a
 * DevExpress editor's Text raises its EditValueChanged, one edit in the first field runs both
 * handlers in turn.
 */
using System;
#region USING
using System.Data.Entity;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using Entities;
using Newtonsoft.Json;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using System.ComponentModel;
#endregion

namespace BRAROLIO
{
    public partial class FrmMaster : DevExpress.XtraEditors.XtraForm
    {
        #region Events
        /// <summary>
        /// Runs only when lueCustomSearch holds a value. Customer masters (MasterType 1302) search
        /// the tree by text plus an id derived from the edit value. Every other master type gets
        /// the search text from objMC.FindByShortName. Each path ends the same way: it selects the
        /// found node, loads its data, re-enables tvMaster, clears ButtonClicked and focuses the
        /// tree.
        /// </summary>
        private void b_Click(object sender, EventArgs e)
        {
            // Any exception from the lookups or the load is swallowed by the empty catch below. In
            // that case ButtonClicked stays true and tvMaster keeps whatever enabled state it had
            // when the throw happened.
            try
            {
                // A null, DBNull or "-1" edit value skips the whole search, so pressing the button
                // with nothing chosen does nothing. Both null checks come before ToString, which
                // would throw on null.
                if (lueCustomSearch.EditValue != DBNull.Value && lueCustomSearch.EditValue != null && lueCustomSearch.EditValue.ToString() != "-1")
                {
                    // ButtonClicked is true only while the node is being selected and loaded. Each
                    // branch below sets it back to false just before returning.
                    ButtonClicked = true;
                    // Highlighting from an earlier search is cleared on tvMaster before the new
                    // search marks nodes.
                    objMC.ClearBackColor(tvMaster);
                    string strSearchText = "";
                    // In submodule 103 this block selects and loads the node and returns before
                    // the MenuID block below.
                    if (FrmLogin.SubModuleId == 103)
                    {
                        // For submodule 103, customer masters take the id from GetMenberShipNo.
                        // The MenuID 150001 branch further down uses GetShortName for the same
                        // step instead.
                        if (MasterType == 1302)
                        {
                            //FROM SEARCHPANEL'S CUSTOMER

                            string jsonCusEnt;
                            string strCusID;
                            // The raw edit value is kept as a string and handed to FindTreeNodeTag
                            // along with the display text and the derived id.
                            jsonCusEnt = (lueCustomSearch.EditValue == DBNull.Value) || (lueCustomSearch.EditValue == null) ? "" : Convert.ToString(lueCustomSearch.EditValue);
                            // The DBNull/null test is repeated here, although the guard above
                            // already rules both out, so the argument is always the value's string
                            // form.
                            strCusID = objMC.GetMenberShipNo(lueCustomSearch.EditValue == DBNull.Value || lueCustomSearch.EditValue == null ? "" : Convert.ToString(lueCustomSearch.EditValue));
                            strSearchText = lueCustomSearch.Text;

                            // FindByCustomerText runs on the tree before FindTreeNodeTag looks up
                            // the node to select, and both get the same text and id.
                            objMC.FindByCustomerText(tvMaster, strSearchText, strCusID);
                            // The node is picked by text, id and raw value together. This lets two
                            // customers whose display text is the same resolve to different nodes.
                            tvMaster.SelectedNode = objMC.FindTreeNodeTag(tvMaster.Nodes, Convert.ToString(strSearchText), strCusID, jsonCusEnt);
                            // RetriveMasterdata is called only after SelectedNode has been
                            // assigned.
                            RetriveMasterdata();
                            tvMaster.Enabled = true;
                            ButtonClicked = false;
                            tvMaster.Focus();
                        }
                        else
                        {
                            // For non-customer masters the visible text goes through
                            // FindByShortName together with MasterType, and the tree is matched on
                            // the text that call returns, not on the edit value.
                            strSearchText = objMC.FindByShortName(lueCustomSearch.Text, MasterType);
                            objMC.FindByText(tvMaster, strSearchText);
                            tvMaster.SelectedNode = objMC.FindTreeNodeText(tvMaster.Nodes, Convert.ToString(strSearchText));
                            RetriveMasterdata();
                            tvMaster.Enabled = true;
                            ButtonClicked = false;
                            tvMaster.Focus();
                        }
                        // This return keeps submodule 103 from falling through to the MenuID logic
                        // below.
                        return;
                    }


                    // This branch is reached only when the submodule is not 103. Under MenuID
                    // 150001, customers are matched with an id from GetShortName, and other master
                    // types follow the same short-name path as the final else.
                    if (MenuID == "150001")
                    {
                        if (MasterType == 1302)
                        {
                            string jsonCusEnt;
                            string strCusID;
                            jsonCusEnt = (lueCustomSearch.EditValue == DBNull.Value) || (lueCustomSearch.EditValue == null) ? "" : Convert.ToString(lueCustomSearch.EditValue);
                            strCusID = objMC.GetShortName(lueCustomSearch.EditValue == DBNull.Value || lueCustomSearch.EditValue == null ? "" : Convert.ToString(lueCustomSearch.EditValue));
                            strSearchText = lueCustomSearch.Text;

                            objMC.FindByCustomerText(tvMaster, strSearchText, strCusID);
                            tvMaster.SelectedNode = objMC.FindTreeNodeTag(tvMaster.Nodes, Convert.ToString(strSearchText), strCusID, jsonCusEnt);
                            RetriveMasterdata();
                            tvMaster.Enabled = true;
                            ButtonClicked = false;
                            tvMaster.Focus();
                            return;
                        }
                        else
                        {
                            strSearchText = objMC.FindByShortName(lueCustomSearch.Text, MasterType);
                            objMC.FindByText(tvMaster, strSearchText);
                            tvMaster.SelectedNode = objMC.FindTreeNodeText(tvMaster.Nodes, Convert.ToString(strSearchText));
                            RetriveMasterdata();
                            tvMaster.Enabled = true;
                            ButtonClicked = false;
                            tvMaster.Focus();
                            return;
                        }
                    }
                    else
                    {
                        // This is the default for every other menu. It never takes the customer
                        // path, even when MasterType is 1302.
                        strSearchText = objMC.FindByShortName(lueCustomSearch.Text, MasterType);
                        objMC.FindByText(tvMaster, strSearchText);
                        tvMaster.SelectedNode = objMC.FindTreeNodeText(tvMaster.Nodes, Convert.ToString(strSearchText));
                        RetriveMasterdata();
                        tvMaster.Enabled = true;
                        ButtonClicked = false;
                        tvMaster.Focus();
                        return;
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        private void txtMaximum_Leave(object sender, EventArgs e)
        {
            // Reorder level is maximum minus minimum, for example 50 and 20 give 30. An empty
            // box counts as 0, as the save sends it; non-numeric text throws.
            txtReOrder.Text = Convert.ToString(((txtMaximum.Text == null || txtMaximum.Text == string.Empty ? 0 : Convert.ToInt32(txtMaximum.Text)) - (txtMinimum.Text == null || txtMinimum.Text == string.Empty ? 0 : Convert.ToInt32(txtMinimum.Text))));
        }

        private void txtP1_Leave(object sender, EventArgs e)
        {
            if (((TextEdit)sender).Text != null)
            {
            }
        }

        /// <summary>
        /// Allows only digits and control keys such as Backspace. Setting Handled on anything else
        /// stops the character from being inserted, so "7" passes and "a", "-" and "." are dropped.
        /// Ctrl+V arrives as a control character and passes, and pasted text is not checked here.
        /// </summary>
        private void txtP1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsControl(e.KeyChar) && !Char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Uses the same digit-or-control rule as txtP1_KeyPress.
        /// </summary>
        private void txtP2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsControl(e.KeyChar) && !Char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Uses the same digit-or-control rule as txtP1_KeyPress.
        /// </summary>
        private void txtP3_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsControl(e.KeyChar) && !Char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Copies the relation name as typed into txtRName first, and then passes both to
        /// objTC.RetriveTanslateText. Either step changes txtRName, which runs
        /// txtRName_EditValueChanged to refresh lbRName.
        /// </summary>
        private void txtRelationName_EditValueChanged(object sender, EventArgs e)
        {
            txtRName.Text = txtRelationName.Text;
            objTC.RetriveTanslateText(txtRelationName.Text, txtRName);
        }

        private void txtRName_EditValueChanged(object sender, EventArgs e)
        {
            // FrmMainForm.lstFCDEnt must contain an entry with Id 100011. List.Find returns null
            // when there is none, and reading Status would then throw. When Status is true, that
            // entry's DefaultValue is the second argument to translator.Translate. The same check
            // and call are repeated in each label handler below.
            if (FrmMainForm.lstFCDEnt.Find(P => P.Id == 100011).Status)
                lbRName.Text = translator.Translate(txtRName.Text, FrmMainForm.lstFCDEnt.Find(P => P.Id == 100011).DefaultValue);
        }

        /// <summary>
        /// Copies the text and calls objTC even when the field is empty. txtAdd3 and txtAdd4 below
        /// handle empty text differently.
        /// </summary>
        private void txtAdd1_EditValueChanged(object sender, EventArgs e)
        {
            txAdd1.Text = txtAdd1.Text;
            objTC.RetriveTanslateText(txtAdd1.Text, txAdd1);
        }

        /// <summary>
        /// Runs whenever txAdd1 changes, whether the change comes from txtAdd1_EditValueChanged or
        /// from a direct edit, and refreshes lbAd1.
        /// </summary>
        private void txAdd1_EditValueChanged(object sender, EventArgs e)
        {
            if (FrmMainForm.lstFCDEnt.Find(P => P.Id == 100011).Status)
                lbAd1.Text = translator.Translate(txAdd1.Text, FrmMainForm.lstFCDEnt.Find(P => P.Id == 100011).DefaultValue);
        }

        private void txtAdd2_EditValueChanged(object sender, EventArgs e)
        {
            txAdd2.Text = txtAdd2.Text;
            objTC.RetriveTanslateText(txtAdd2.Text, txAdd2);
        }

        private void txAdd2_EditValueChanged(object sender, EventArgs e)
        {
            if (FrmMainForm.lstFCDEnt.Find(P => P.Id == 100011).Status)
                lbAd2.Text = translator.Translate(txAdd2.Text, FrmMainForm.lstFCDEnt.Find(P => P.Id == 100011).DefaultValue);
        }

        /// <summary>
        /// An empty txtAdd3 clears txAdd3 without calling objTC. Any other text is copied and then
        /// passed to objTC.
        /// </summary>
        private void txtAdd3_EditValueChanged(object sender, EventArgs e)
        {
            if (txtAdd3.Text != "")
            {
                txAdd3.Text = txtAdd3.Text;
                objTC.RetriveTanslateText(txtAdd3.Text, txAdd3);
            }
            else
                txAdd3.Text = "";
        }

        private void txAdd3_EditValueChanged(object sender, EventArgs e)
        {
            if (FrmMainForm.lstFCDEnt.Find(P => P.Id == 100011).Status)
                lbAd3.Text = translator.Translate(txAdd3.Text, FrmMainForm.lstFCDEnt.Find(P => P.Id == 100011).DefaultValue);
        }

        /// <summary>
        /// Uses the same empty-text rule as txtAdd3.
        /// </summary>
        private void txtAdd4_EditValueChanged(object sender, EventArgs e)
        {
            if (txtAdd4.Text != "")
            {
                txAdd4.Text = txtAdd4.Text;
                objTC.RetriveTanslateText(txtAdd4.Text, txAdd4);
            }
            else
                txAdd4.Text = "";
        }

        private void txAdd4_EditValueChanged(object sender, EventArgs e)
        {
            // Skips the translation when txAdd4.Text is null. Empty text is still passed to
            // translator.Translate.
            if (FrmMainForm.lstFCDEnt.Find(P => P.Id == 100011).Status == true)
            {
                if (txAdd4.Text != null)
                {
                    lbAd4.Text = translator.Translate(txAdd4.Text, FrmMainForm.lstFCDEnt.Find(P => P.Id == 100011).DefaultValue);
                }
            }
        }

        private void lueCity_EditValueChanged(object sender, EventArgs e)
        {
            // IsCityChange becomes true the first time the user changes the city outside
            // MasterRetriveMode. This handler never sets it back to false.
            if (!MasterRetriveMode && !IsCityChange)
                IsCityChange = true;
            // The comparison is case-sensitive. City and taluk compare against "SELECT", while the
            // other lookups compare against "Select", so the placeholder text of each lookup must
            // match its own literal to clear the field.
            if (lueCity.GetDisplayText(lueCity.EditValue) != "SELECT")
            {
                // Unlike the district, state and country lookups, the city is copied into txtCity
                // only when entry 100011 is on. With it off, txtCity keeps its old text.
                if (FrmMainForm.lstFCDEnt.Find(P => P.Id == 100011).Status)
                {
                    txtCity.Text = lueCity.GetDisplayText(lueCity.EditValue);
                    objTC.RetriveTanslateText(lueCity.GetDisplayText(lueCity.EditValue), txtCity);
                }
            }
            else
                txtCity.Text = "";

        }

        private void txtCity_EditValueChanged(object sender, EventArgs e)
        {
            // An empty txtCity does not reach translator.Translate, so lblCty keeps its last text
            // when the city is cleared. txtDistrict, txtState and txtCountry follow the same rule.
            if (FrmMainForm.lstFCDEnt.Find(P => P.Id == 100011).Status && txtCity.Text != "")
                lblCty.Text = translator.Translate(txtCity.Text, FrmMainForm.lstFCDEnt.Find(P => P.Id == 100011).DefaultValue);
        }

        /// <summary>
        /// The PIN is mirrored directly, with no objTC or translator step. The phone, mobile, email
        /// and age fields below work the same way.
        /// </summary>
        private void txtPIN_EditValueChanged(object sender, EventArgs e)
        {
            textPin.Text = txtPIN.Text;
        }

        private void textPin_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void lueDistrict_EditValueChanged(object sender, EventArgs e)
        {
            // Picking the "Select" entry clears txtDistrict. Any other entry copies its display
            // text and then passes it to objTC.
            if (lueDistrict.GetDisplayText(lueDistrict.EditValue) != "Select")
            {
                txtDistrict.Text = lueDistrict.GetDisplayText(lueDistrict.EditValue);
                objTC.RetriveTanslateText(lueDistrict.GetDisplayText(lueDistrict.EditValue), txtDistrict);
            }
            else
                txtDistrict.Text = "";
        }

        private void txtDistrict_EditValueChanged(object sender, EventArgs e)
        {
            if (FrmMainForm.lstFCDEnt.Find(P => P.Id == 100011).Status && txtDistrict.Text != "")
                lbdist.Text = translator.Translate(txtDistrict.Text, FrmMainForm.lstFCDEnt.Find(P => P.Id == 100011).DefaultValue);
        }

        private void lueState_EditValueChanged(object sender, EventArgs e)
        {

            // Follows the district pattern: copy the display text, pass it to objTC, or clear
            // txtState on "Select".
            if (lueState.GetDisplayText(lueState.EditValue) != "Select")
            {
                txtState.Text = lueState.GetDisplayText(lueState.EditValue);
                objTC.RetriveTanslateText(lueState.GetDisplayText(lueState.EditValue), txtState);
            }
            else
                txtState.Text = "";
        }

        private void txtState_EditValueChanged(object sender, EventArgs e)
        {
            if (FrmMainForm.lstFCDEnt.Find(P => P.Id == 100011).Status && txtState.Text != "")
                lblSt.Text = translator.Translate(txtState.Text, FrmMainForm.lstFCDEnt.Find(P => P.Id == 100011).DefaultValue);
        }

        private void lueCountry_EditValueChanged(object sender, EventArgs e)
        {
            // Follows the district pattern for the country lookup and txtCountry.
            if (lueCountry.GetDisplayText(lueCountry.EditValue) != "Select")
            {
                txtCountry.Text = lueCountry.GetDisplayText(lueCountry.EditValue);
                objTC.RetriveTanslateText(lueCountry.GetDisplayText(lueCountry.EditValue), txtCountry);
            }
            else
                txtCountry.Text = "";
        }

        private void txtCountry_EditValueChanged(object sender, EventArgs e)
        {
            if (FrmMainForm.lstFCDEnt.Find(P => P.Id == 100011).Status && txtCountry.Text != "")
                lbCtry.Text = translator.Translate(txtCountry.Text, FrmMainForm.lstFCDEnt.Find(P => P.Id == 100011).DefaultValue);
        }

        private void txtContactPerson_EditValueChanged(object sender, EventArgs e)
        {
            // An empty contact person clears txtCtPerson without calling objTC.
            if (txtContactPerson.Text != "")
            {
                txtCtPerson.Text = txtContactPerson.Text;
                objTC.RetriveTanslateText(txtContactPerson.Text, txtCtPerson);
            }
            else
                txtCtPerson.Text = "";
        }

        private void txtCtPerson_EditValueChanged(object sender, EventArgs e)
        {
            // The null test does not stop empty text, so clearing the contact person still calls
            // translator.Translate with an empty string.
            if (FrmMainForm.lstFCDEnt.Find(P => P.Id == 100011).Status && txtCtPerson.Text != null)
                lbCTPerson.Text = translator.Translate(txtCtPerson.Text, FrmMainForm.lstFCDEnt.Find(P => P.Id == 100011).DefaultValue);
        }

        private void txtTelephone_EditValueChanged(object sender, EventArgs e)
        {
            txtTelPhone.Text = txtTelephone.Text;
        }

        private void txtMobile1_EditValueChanged(object sender, EventArgs e)
        {
            txtM1.Text = txtMobile1.Text;
        }

        private void txtMobile2_EditValueChanged(object sender, EventArgs e)
        {
            txtM2.Text = txtMobile2.Text;
        }

        private void txtEmail_EditValueChanged(object sender, EventArgs e)
        {
            txtmail.Text = txtEmail.Text;
        }

        private void txtPIN_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Like the txtP handlers, but '.' is also accepted. For example, "560.1" can be typed,
            // and letters and '-' are dropped.
            if (((!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))) && e.KeyChar != '.')
            {
                e.Handled = true;
            }
        }

        private void txtmail_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void txtTaluk_EditValueChanged(object sender, EventArgs e)
        {
            // Unlike the city, district, state and country label handlers, this one also
            // translates empty text into lblTTaluk.
            if (FrmMainForm.lstFCDEnt.Find(P => P.Id == 100011).Status)
                lblTTaluk.Text = translator.Translate(txtTaluk.Text, FrmMainForm.lstFCDEnt.Find(P => P.Id == 100011).DefaultValue);
        }

        private void lueTaluk_EditValueChanged(object sender, EventArgs e)
        {
            // Compares against "SELECT" in capitals, like the city lookup, and then copies the
            // display text and passes it to objTC.
            if (lueTaluk.GetDisplayText(lueTaluk.EditValue) != "SELECT")
            {
                txtTaluk.Text = lueTaluk.GetDisplayText(lueTaluk.EditValue);
                objTC.RetriveTanslateText(lueTaluk.GetDisplayText(lueTaluk.EditValue), txtTaluk);
            }
            else
                txtTaluk.Text = "";

        }

        private void deDOB_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void txtAge_EditValueChanged(object sender, EventArgs e)
        {
            txAge.Text = txtAge.Text;
        }

        private void lueGender_EditValueChanged(object sender, EventArgs e)
        {
            // Gender, farmer type, citizen type, caste, sub-caste and religion all use this rule:
            // copy the display text and pass it to objTC, or clear the field on "Select".
            if (lueGender.GetDisplayText(lueGender.EditValue) != "Select")
            {
                txtGender.Text = lueGender.GetDisplayText(lueGender.EditValue);
                objTC.RetriveTanslateText(lueGender.GetDisplayText(lueGender.EditValue), txtGender);
            }
            else
                txtGender.Text = "";
        }

        private void txtGender_EditValueChanged(object sender, EventArgs e)
        {
            // Translates into lbgender whenever entry 100011 is on, including when txtGender has
            // just been cleared.
            if (FrmMainForm.lstFCDEnt.Find(P => P.Id == 100011).Status)
                lbgender.Text = translator.Translate(txtGender.Text, FrmMainForm.lstFCDEnt.Find(P => P.Id == 100011).DefaultValue);
        }

        private void lueFarmerType_EditValueChanged(object sender, EventArgs e)
        {
            if (lueFarmerType.GetDisplayText(lueFarmerType.EditValue) != "Select")
            {
                txtFarmerType.Text = lueFarmerType.GetDisplayText(lueFarmerType.EditValue);
                objTC.RetriveTanslateText(lueFarmerType.GetDisplayText(lueFarmerType.EditValue), txtFarmerType);
            }
            else
                txtFarmerType.Text = "";
        }

        /// <summary>
        /// txtCitizenType is filled the same way as the other lookup fields.
        /// </summary>
        private void lueCitizenType_EditValueChanged(object sender, EventArgs e)
        {
            if (lueCitizenType.GetDisplayText(lueCitizenType.EditValue) != "Select")
            {
                txtCitizenType.Text = lueCitizenType.GetDisplayText(lueCitizenType.EditValue);
                objTC.RetriveTanslateText(lueCitizenType.GetDisplayText(lueCitizenType.EditValue), txtCitizenType);
            }
            else
                txtCitizenType.Text = "";
        }

        private void txtFarmerType_EditValueChanged(object sender, EventArgs e)
        {
            if (FrmMainForm.lstFCDEnt.Find(P => P.Id == 100011).Status)
                lbfarmer.Text = translator.Translate(txtFarmerType.Text, FrmMainForm.lstFCDEnt.Find(P => P.Id == 100011).DefaultValue);
        }

        private void lueCaste_EditValueChanged(object sender, EventArgs e)
        {
            if (lueCaste.GetDisplayText(lueCaste.EditValue) != "Select")
            {
                txtCaste.Text = lueCaste.GetDisplayText(lueCaste.EditValue);
                objTC.RetriveTanslateText(lueCaste.GetDisplayText(lueCaste.EditValue), txtCaste);
            }
            else
                txtCaste.Text = "";
        }

        private void txtCaste_EditValueChanged(object sender, EventArgs e)
        {
            if (FrmMainForm.lstFCDEnt.Find(P => P.Id == 100011).Status)
                lbcaste.Text = translator.Translate(txtCaste.Text, FrmMainForm.lstFCDEnt.Find(P => P.Id == 100011).DefaultValue);
        }

        private void lueSubCaste_EditValueChanged(object sender, EventArgs e)
        {
            // The first objTC call passes the display text for EditValue. The extra call after the
            // if/else passes lueSubCaste.Text.
            if (lueSubCaste.GetDisplayText(lueSubCaste.EditValue) != "Select")
            {
                txtSubCaste.Text = lueSubCaste.GetDisplayText(lueSubCaste.EditValue);
                objTC.RetriveTanslateText(lueSubCaste.GetDisplayText(lueSubCaste.EditValue), txtSubCaste);
            }
            else
                txtSubCaste.Text = "";
            // This runs in both branches and passes the name, as the save pairs it with the
            // translation. A cleared lookup (null) has no name, which matches no translation.
            objTC.RetriveTanslateText(lueSubCaste.Text, txtSubCaste);
        }

        /// <summary>
        /// Runs again each time one of the two objTC calls in lueSubCaste_EditValueChanged changes
        /// txtSubCaste.
        /// </summary>
        private void txtSubCaste_EditValueChanged(object sender, EventArgs e)
        {
            if (FrmMainForm.lstFCDEnt.Find(P => P.Id == 100011).Status)
                lbScaste.Text = translator.Translate(txtSubCaste.Text, FrmMainForm.lstFCDEnt.Find(P => P.Id == 100011).DefaultValue);
        }

        private void lueReligion_EditValueChanged(object sender, EventArgs e)
        {
            // Follows the sub-caste pattern: one call uses the display text of EditValue, and a
            // later call uses lueReligion.Text.
            if (lueReligion.GetDisplayText(lueReligion.EditValue) != "Select")
            {
                txtReligion.Text = lueReligion.GetDisplayText(lueReligion.EditValue);
                objTC.RetriveTanslateText(lueReligion.GetDisplayText(lueReligion.EditValue), txtReligion);
            }
            else
                txtReligion.Text = "";
            // This runs in both branches with the name. A cleared lookup (null) has no name,
            // which matches no translation.
            objTC.RetriveTanslateText(lueReligion.Text, txtReligion);
        }

        /// <summary>
        /// May run more than once per religion change, once for each objTC call that alters
        /// txtReligion.
        /// </summary>
        private void txtReligion_EditValueChanged(object sender, EventArgs e)
        {
            if (FrmMainForm.lstFCDEnt.Find(P => P.Id == 100011).Status)
                lbReligion.Text = translator.Translate(txtReligion.Text, FrmMainForm.lstFCDEnt.Find(P => P.Id == 100011).DefaultValue);
        }

        #endregion
    }
}
