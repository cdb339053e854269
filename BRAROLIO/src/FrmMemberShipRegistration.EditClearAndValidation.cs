/*
 * Backs the membership registration screen: switching it to edit mode, resetting it for a new
 * entry, reloading its lookups and checking its required fields. Clear and the view path both
 * raise the shared check flag while they set values in code, so lueCategory_EditValueChanged skips
 * its category lookup until the flag drops. Numbering comes from objTC: the highest voucher number
 * for TransType and VSeries, and a per-day scroll number. GIValidation and Clear both walk lstC,
 * and they share "-1" as the marker for an unselected lookup. GIHidLabels stacks label and field
 * pairs into columns.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace BRAROLIO
{
    public partial class FrmMemberShipRegistration
    {
        /// <summary>
        /// Opens the loaded membership for changes; the reverse of ViewMode.
        /// </summary>
        private void EditMode()
        {
            peRationNumber.Enabled = true;
            pePanNo.Enabled = true;
            peVoterID.Enabled = true;
            peAadharNo.Enabled = true;
            btnAadharNo.Enabled = true;
            btnRationNumber.Enabled = true;
            btnVoterId.Enabled = true;
            btnPanNo.Enabled = true;
            deDate.Enabled = true;
            dePurchasedDate.Enabled = true;
            lueBranch.Enabled = true;
            lueCustomerType.Enabled = true;
            txtCustomerCode.Enabled = true;
            txtMemberShip.Enabled = true;
            txtSal.Enabled = true;
            txtName.Enabled = true;
            lueDirector.Enabled = true;
            lueCategory.Enabled = true;
            txtNoOfShares.Enabled = true;
            txtValue.Enabled = true;
            txtTotalShareValue.Enabled = true;
            txtEntranceFee.Enabled = true;
            txtAmount1.Enabled = true;
            txtAmount2.Enabled = true;
            txtRemarks.Enabled = true;
            txtMemberShip.Enabled = true;
            lupGiCustomerCode.Enabled = true;
            txtSal1.Enabled = true;
            txtRelationName.Enabled = true;
            txtAddress1.Enabled = true;
            txtAddress2.Enabled = true;
            txtAddress3.Enabled = true;
            lueCity.Enabled = true;
            lueTaluk.Enabled = true;
            txtPIN.Enabled = true;
            lueDistrict.Enabled = true;
            lueState.Enabled = true;
            lueCountry.Enabled = true;
            txtContactPerson.Enabled = true;
            txtTelephone.Enabled = true;
            txtMobile1.Enabled = true;
            txtMobile2.Enabled = true;
            txtEmail.Enabled = true;
            txtAge.Enabled = true;
            deDOB.Enabled = true;
            lueGender.Enabled = true;
            lueCaste.Enabled = true;
            lueSubCaste.Enabled = true;
            lueReligion.Enabled = true;
            txtAadharNo.Enabled = true;
            txtPANNo.Enabled = true;
            txtAge.Enabled = true;
            txtDividentBalance.Enabled = true;
            lueFarmerType.Enabled = true;
            lueCitizenType.Enabled = true;
            txtNomineeName.Enabled = true;
            txtAge1.Enabled = true;
            deDateOfBirth.Enabled = true;
            txtSal2.Enabled = true;
            txtRelation.Enabled = true;
            txtOthers1.Enabled = true;
            txtOthers2.Enabled = true;
            txtCustomer.Enabled = true;
            txtRName.Enabled = true;
            txtAdd1.Enabled = true;
            txtAdd2.Enabled = true;
            txtAdd3.Enabled = true;
            txtNName.Enabled = true;
            txtRltn.Enabled = true;
            txtO1.Enabled = true;
            txtO2.Enabled = true;
            txtCtPerson.Enabled = true;
            txtVoterID.Enabled = true;
            // Customer and Signature become writable here, unlike the other controls, which are
            // switched through Enabled.
            Customer.ReadOnly = false;
            Signature.ReadOnly = false;
            txtOldMemberNo.Enabled = true;
            LUEVSeries.Enabled = true;
            memoEdit2.Enabled = true;
            txtCity.Enabled = true;
            txtTaluk.Enabled = true;
            txtDistrict.Enabled = true;
            txtCountry.Enabled = true;
            txtState.Enabled = true;
            txtGender.Enabled = true;
            txtFarmerType.Enabled = true;
            txtCaste.Enabled = true;
            txtSubCaste.Enabled = true;
            txtReligion.Enabled = true;
            txPin.Enabled = true;
            txtTelPhone.Enabled = true;
            txtM1.Enabled = true;
            txtM2.Enabled = true;
            txtmail.Enabled = true;
            dateDOB.Enabled = true;
            deDOBirth.Enabled = true;
            txAge.Enabled = true;
            txAge1.Enabled = true;
            txPanNo.Enabled = true;
            txAdharno.Enabled = true;
            memoEdit1.Enabled = true;
            txtTotal.Enabled = true;
            txtRationNumber.Enabled = true;
            txtLRationNumber.Enabled = true;
            chkseniorcitizen.Enabled = true;
            // The "E" argument is handed to objTC together with the voucher number box and the
            // toolbar items.
            objTC.ViewEditButton2(txtVNumber, brSave, brClear, brPrint, brConfig, brHelp, brRefresh, brSms, brEdit, "E");
            // Both grids accept new and deleted rows only after this, so their rows can be changed
            // in edit mode.
            gviewMSR.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            gviewMSR.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            gdvBankDetails.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            gdvBankDetails.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            // Setting IsUpdate to true here means a save from this state counts as an update.
            // Clear calls this method and then sets the flag back to false.
            IsUpdate = true;
        }

        /// <summary>
        /// Puts the screen back to a new membership with today's dates and the next number.
        /// </summary>
        private void Clear()
        {
            // The check flag stays raised for the whole reset. Without it, setting lueCategory to
            // "-1" in the loop below could trigger the category lookup.
            check = true;
            // EditMode comes first because it re-enables every field and sets IsUpdate to true;
            // the next line then overrides that flag for a new record.
            EditMode();
            IsUpdate = false;
            IsDelete = false;
            IsClearData = false;
            TransId = string.Empty;
            NodeId = 0;
            MNNodeId = 0;
            txtVNumber.Text = string.Empty;
            txtVSeries.Text = VSeries;
            LUEVSeries.Text = VSeries;
            // The label shows the current highest number as returned, with no +1 added. GetVnumber
            // adds one when it builds the next number.
            lblMVno.Text = objTC.GetMaxNumberDetails(TransType, VSeries).ToString();
            deDate.DateTime = DateTime.Today;
            dePurchasedDate.DateTime = DateTime.Today;
            foreach (Control ctrl in lstC)
            {
                // Lookups get "-1" rather than null. GIValidation treats "-1" as empty, and
                // lueCategory_EditValueChanged ignores it.
                if (ctrl is LookUpEdit)
                {
                    ((LookUpEdit)ctrl).EditValue = "-1";
                }
                else if (ctrl is TextEdit && !(ctrl is DateEdit))
                {
                    // DateEdit derives from TextEdit, so it has to be excluded explicitly. This
                    // keeps the dates set above from being blanked.
                    ctrl.Text = string.Empty;
                }
            }
            // The numeric fields are reset to "0" after the loop has blanked them, so a later
            // CalTotalShare has numbers to convert.
            txtNoOfShares.Text = "0";
            txtValue.Text = "0";
            txtTotalShareValue.Text = "0";
            txtEntranceFee.Text = "0";
            txtAmount1.Text = "0";
            txtAmount2.Text = "0";
            txtDividentBalance.Text = "0";
            txtTotal.Text = "0";
            txtRemarks.Text = string.Empty;
            Customer.Image = null;
            Signature.Image = null;
            check = false;
        }

        /// <summary>
        /// Reloads the lookups from the server, keeping the values chosen.
        /// </summary>
        private void RefreshInfo()
        {
            // The whole form-load dataset is fetched again. Each table is used by its fixed
            // position in that dataset.
            dsMilkData = objjMilkCC.GetFormLoadMemberShipRegistration(GetLoadHeader());
            // Each call passes the lookup's current EditValue along with its table, so the value
            // chosen before the refresh is handed back in.
            objTC.loadMasterLookUpEdits(dsMilkData.Tables[9], 1002, lueBranch, TransType, Convert.ToString(lueBranch.EditValue));
            objTC.loadMasterLookUpEdits(dsMilkData.Tables[10], 1303, lueDirector, TransType, Convert.ToString(lueDirector.EditValue));
            objTC.loadMasterLookUpEdits(dsMilkData.Tables[15], 1301, lueCategory, TransType, Convert.ToString(lueCategory.EditValue));
            objTC.loadMasterLookUpEdits(dsMilkData.Tables[11], 1010, lueCity, TransType, Convert.ToString(lueCity.EditValue));
            objTC.loadMasterLookUpEdits(dsMilkData.Tables[14], 1012, lueTaluk, TransType, Convert.ToString(lueTaluk.EditValue));
            objTC.loadMasterLookUpEdits(dsMilkData.Tables[13], 1009, lueDistrict, TransType, Convert.ToString(lueDistrict.EditValue));
            objTC.loadMasterLookUpEdits(dsMilkData.Tables[12], 1008, lueState, TransType, Convert.ToString(lueState.EditValue));
            objTC.loadMasterLookUpEdits(dsMilkData.Tables[20], 1011, lueCountry, TransType, Convert.ToString(lueCountry.EditValue));
            objTC.loadMasterLookUpEdits(dsMilkData.Tables[17], 1306, lueCaste, TransType, Convert.ToString(lueCaste.EditValue));
            objTC.loadMasterLookUpEdits(dsMilkData.Tables[21], 1307, lueSubCaste, TransType, Convert.ToString(lueSubCaste.EditValue));
            objTC.loadMasterLookUpEdits(dsMilkData.Tables[18], 1308, lueReligion, TransType, Convert.ToString(lueReligion.EditValue));
            objTC.loadMasterLookUpEdits(dsMilkData.Tables[16], 1305, lueFarmerType, TransType, Convert.ToString(lueFarmerType.EditValue));
            objTC.loadMasterLookUpEdits(dsMilkData.Tables[19], 1313, lueCitizenType, TransType, Convert.ToString(lueCitizenType.EditValue));
        }

        /// <summary>
        /// Builds the request header for the form-load call. The branch is sent as an empty string
        /// while lueBranch is null or DBNull.
        /// </summary>
        private Newtonsoft.Json.Linq.JObject GetLoadHeader()
        {
            objGeneralHeaderEntity = new Entities.GeneralHeaderEntity();
            objGeneralHeaderEntity.Action = FrmLogin.LogInRoleId;
            objGeneralHeaderEntity.UserId = FrmLogin.LogInUserId;
            objGeneralHeaderEntity.TransType = TransType;
            objGeneralHeaderEntity.VSeries = "";
            objGeneralHeaderEntity.VNumber = 101;
            objGeneralHeaderEntity.CompanyId = FrmLogin.CompanyId;
            // The field named UpdateCommment carries today's date, formatted as month-day-year,
            // for example "03-07-2025".
            objGeneralHeaderEntity.UpdateCommment = DateTime.Today.Date.ToString("MM-dd-yyyy");
            objGeneralHeaderEntity.Branch = (lueBranch.EditValue == DBNull.Value || lueBranch.EditValue == null) ? "" : Convert.ToString(lueBranch.EditValue);
            objGeneralHeaderEntity.PostAccount = "";
            Newtonsoft.Json.Linq.JObject oJsonObject = new Newtonsoft.Json.Linq.JObject();
            // The entity is serialized to a JSON string and stored as the value of "Header". The
            // header is therefore a string inside the object, not a nested JSON object.
            oJsonObject.Add("Header", Newtonsoft.Json.JsonConvert.SerializeObject(objGeneralHeaderEntity));
            return oJsonObject;
        }

        public void txtVNumber_Leave(object sender, EventArgs e)
        {
            // Nothing is loaded when the number box is empty or when CheckView returns false.
            if (string.IsNullOrEmpty(txtVNumber.Text) || !CheckView())
            {
                return;
            }
            check = true;
            // The check flag is held high while GetViewDataNew fills the controls. ViewMode and
            // IsUpdate = true are applied only when that load reports success.
            if (GetViewDataNew())
            {
                ViewMode();
                IsUpdate = true;
            }
            check = false;
        }

        private void GetVnumber()
        {
            // The next voucher number is the highest number for the series plus one. For example,
            // a maximum of 57 gives 58.
            VNumber = objTC.GetMaxNumberDetails(TransType, VSeries) + 1;
        }

        /// <summary>
        /// The next scroll number of the day for the logged-in user, or the first number assigned
        /// to the user when none is used yet.
        /// </summary>
        private bool GetScrollNumbers()
        {
            var objuser = objUC.GetUSerAssignAuthenticationDetailsDetail(FrmLogin.LogInUserId);
            if (objuser != null && objuser.Authentication)
            {
                // The scroll number is requested for deDate's date only. The user id is not passed
                // to this call.
                int? scrollno = objTC.GettingScrollDetails(deDate.DateTime.Date);
                // With a previous number the result is that number plus one, so 14 gives 15. With
                // none, the user's FromNo is used, for example 100.
                ScrollNumber = scrollno.HasValue ? Convert.ToInt32(scrollno) + 1 : objuser.FromNo;
                // A result of zero or less, such as a FromNo of 0, stops the caller with a message
                // and a false return.
                if (ScrollNumber <= 0)
                {
                    XtraMessageBox.Show("Please enter FormNumber for User " + FrmLogin.LogInUserName, TransType);
                    return false;
                }
                return true;
            }
            // This path runs when the user record is missing or its Authentication flag is off.
            XtraMessageBox.Show("Scroll Number Not Assigned Please Assign to This User", Text);
            return false;
        }

        /// <summary>
        /// Share value is shares times the value of one share; the total adds the entrance fee,
        /// both amounts and the dividend balance.
        /// </summary>
        private void CalTotalShare()
        {
            try
            {
                // Empty share-count or share-value text is replaced by "0" before multiplying. For
                // example, 5 shares at 100 gives a share value of 500.
                txtTotalShareValue.Text = (Convert.ToDecimal(txtNoOfShares.Text == string.Empty ? "0" : txtNoOfShares.Text) * Convert.ToDecimal(txtValue.Text == string.Empty ? "0" : txtValue.Text)).ToString();
                // The total adds the share value to the entrance fee, both amounts and the
                // dividend balance. Continuing the example, 500 + 50 + 0 + 0 + 0 gives 550. These
                // four extra fields get no empty-text guard.
                txtTotal.Text = (Convert.ToDecimal(txtTotalShareValue.Text) + Convert.ToDecimal(txtEntranceFee.Text) + Convert.ToDecimal(txtAmount1.Text) + Convert.ToDecimal(txtAmount2.Text) + Convert.ToDecimal(txtDividentBalance.Text)).ToString();
            }
            catch (Exception)
            {
                // Text that cannot be converted ends up here. Only the total is set to 0, so a
                // share value already computed on the line above stays.
                txtTotal.Text = "0";
            }
        }

        private void lueCategory_EditValueChanged(object sender, EventArgs e)
        {
            // Changes made in code while check is set are ignored, and so are the null, DBNull and
            // "-1" no-selection states.
            if (check || lueCategory.EditValue == null || lueCategory.EditValue == DBNull.Value || Convert.ToString(lueCategory.EditValue) == "-1")
            {
                return;
            }
            // objTC is given the branch, the category, deDate's date, the value box, the entrance
            // fee box and both amount boxes. CalTotalShare then recomputes from what those boxes
            // hold.
            objTC.RetriveCategoryAccountDetails(Convert.ToString(lueBranch.EditValue), Convert.ToString(lueCategory.EditValue), txtValue, txtEntranceFee, txtAmount1, txtAmount2, deDate.DateTime.Date);
            CalTotalShare();
        }

        /// <summary>
        /// Labels and fields are paired by index: a label marked with '*' requires its field.
        /// </summary>
        private bool GIValidation()
        {
            // The loop stops at the shorter of the two lists, so any unpaired extra labels or
            // fields are never checked.
            for (int icount = 0; icount < lstl.Count && icount < lstC.Count; icount++)
            {
                // A field is required only when its label text contains '*' and the field itself
                // is visible. Hidden fields are skipped even when their label is starred.
                if (!lstl[icount].Text.Contains("*") || !lstC[icount].Visible)
                {
                    continue;
                }
                // A lookup counts as empty when its value is null, converts to an empty string (as
                // DBNull does) or is "-1". Any other control counts as empty when its Text is null
                // or empty.
                bool empty = lstC[icount] is LookUpEdit
                    ? (((LookUpEdit)lstC[icount]).EditValue == null || Convert.ToString(((LookUpEdit)lstC[icount]).EditValue) == string.Empty || Convert.ToString(((LookUpEdit)lstC[icount]).EditValue) == "-1")
                    : string.IsNullOrEmpty(lstC[icount].Text);
                if (empty)
                {
                    // The first empty field stops the check. For example, a label "Name *" over an
                    // empty box shows "Please Enter Name *" and moves focus to that box.
                    XtraMessageBox.Show("Please Enter " + lstl[icount].Text, this.Text);
                    lstC[icount].Focus();
                    return false;
                }
            }
            return true;
        }

        public List<LabelControl> PersonalLstL()
        {
            return new List<LabelControl>() { lblSubCaste };
        }

        /// <summary>
        /// The two lists are paired by index, so lstAddressC needs at least as many entries as
        /// lstAddressL. Each enabled label goes at left, and its field goes 135 pixels further
        /// right on the same row.
        /// </summary>
        private void GIHidLabels(List<LabelControl> lstAddressL, List<System.Windows.Forms.Control> lstAddressC, int NoofRows)
        {
            int left = 30;
            int top = 10;
            int j = 0;
            for (int i = 0; i < lstAddressL.Count; i++)
            {
                // A disabled label hides both itself and its field. Hidden pairs take no row and
                // do not add to j.
                if (lstAddressL[i].Enabled == false)
                {
                    lstAddressL[i].Visible = false;
                    lstAddressC[i].Visible = false;
                    lstAddressL[i].Enabled = false;
                }
                else
                {
                    lstAddressL[i].Location = new Point(left, top);
                    lstAddressC[i].Location = new Point(left + 135, top);
                    // Each visible row moves down 23 pixels. Starting from 10, three visible rows
                    // land at 10, 33 and 56.
                    top = top + 23;
                    j++;
                }
                // The width is set to 300 for every matched control, including hidden ones; only
                // the height depends on the type, which is matched by type name.
                if (lstAddressC[i].GetType().Name == "TextEdit")
                {
                    lstAddressC[i].Size = new Size(300, 22);
                }
                else if (lstAddressC[i].GetType().Name.ToLower() == "panelcontrol")
                {
                    lstAddressC[i].Size = new Size(300, 24);
                }
                else if (lstAddressC[i].GetType().Name.ToLower() == "lookupedit")
                {
                    lstAddressC[i].Size = new Size(300, 21);
                }
                else if (lstAddressC[i].GetType().Name.ToLower() == "comboboxedit")
                {
                    lstAddressC[i].Size = new Size(300, 21);

                    ((ComboBox)lstAddressC[i]).AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                    ((ComboBox)lstAddressC[i]).AutoCompleteSource = AutoCompleteSource.ListItems;

                }
                else if (lstAddressC[i].GetType().Name.ToLower() == "dateedit")
                {
                    lstAddressC[i].Size = new Size(300, 21);
                }


                // After NoofRows visible rows, the next pair starts a new column 265 pixels to the
                // right, with top reset to 5. For example, with NoofRows 3 the fourth visible pair
                // lands at left 295, top 5.
                if (j == NoofRows || j == 2 * NoofRows || j == 3 * NoofRows)
                {
                    left = left + 265;
                    top = 5;
                    j = 0;
                }
            }
        }
    }
}
