/*
 * Event handlers for the membership registration form. Each primary entry field is copied into a
 * companion field, and objTC.RetriveTanslateText is then called with that value and the companion.
 * The entry with Id 100011 in FrmMainForm.lstFCDEnt decides whether the companion remark and
 * director labels are shown and where focus moves next. Branch and date changes resolve a voucher
 * series into VSeries, LUEVSeries and lblMVno. The shared check flag and the change flags
 * (IsDateChange, DOBChange, NomineDOBChange, isValueChanged) decide whether a field is validated
 * when the user leaves it.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid;
using DevExpress.XtraReports.UI;
using Entities;
using System.Net.Http;
using System.Transactions;
using System.Drawing.Imaging;

namespace BRAROLIO
{
    public partial class FrmMemberShipRegistration : DevExpress.XtraEditors.XtraForm
    {
        #region "Member Functions"

        #region "Text Changed Events"

        /// <summary>
        /// "SELECT" is the display text of the placeholder row, so choosing it clears the companion
        /// field instead of copying the placeholder word. Every lookup handler below that compares
        /// against "SELECT" follows this same pattern.
        /// </summary>
        private void lueTaluk_EditValueChanged(object sender, EventArgs e)
        {
            if (lueTaluk.Properties.GetDisplayText(lueTaluk.EditValue) != "SELECT")
            {
                txtTaluk.Text = lueTaluk.Properties.GetDisplayText(lueTaluk.EditValue);
                // The companion has already been given the raw display text, so it still holds a
                // value whatever this call does with it.
                objTC.RetriveTanslateText(lueTaluk.Properties.GetDisplayText(lueTaluk.EditValue), txtTaluk);
            }
            else
            {
                txtTaluk.Text = "";
            }

        }

        private void txtPIN_EditValueChanged(object sender, EventArgs e)
        {
            // The mirror runs before the length check, so the companion also receives an over-long
            // PIN.
            txPin.Text = txtPIN.Text;
            objTC.RetriveTanslateText(txtPIN.Text, txPin);
            // The text is not shortened, so while it stays longer than 6 characters every further
            // edit shows the message again. For example, typing a 7th digit shows it, and deleting
            // back to 6 stops it.
            if(txtPIN.Text.Length > 6)
            {
                XtraMessageBox.Show("PIN No Should be 6 Digits");
                return;
            }
        }

        private void lueDistrict_EditValueChanged(object sender, EventArgs e)
        {
            if (lueDistrict.Properties.GetDisplayText(lueDistrict.EditValue) != "SELECT")
            {
                txtDistrict.Text = lueDistrict.Properties.GetDisplayText(lueDistrict.EditValue);
                objTC.RetriveTanslateText(lueDistrict.Properties.GetDisplayText(lueDistrict.EditValue), txtDistrict);
            }
            else
            {
                txtDistrict.Text = "";
            }

        }

        private void lueState_EditValueChanged(object sender, EventArgs e)
        {
            if (lueState.Properties.GetDisplayText(lueState.EditValue) != "SELECT")
            {
                txtState.Text = lueState.Properties.GetDisplayText(lueState.EditValue);
                objTC.RetriveTanslateText(lueState.Properties.GetDisplayText(lueState.EditValue), txtState);
            }
            else
            {
                txtState.Text = "";
            }

        }

        private void lueCountry_EditValueChanged(object sender, EventArgs e)
        {
            if (lueCountry.Properties.GetDisplayText(lueCountry.EditValue) != "SELECT")
            {
                txtCountry.Text = lueCountry.Properties.GetDisplayText(lueCountry.EditValue);
                objTC.RetriveTanslateText(lueCountry.Properties.GetDisplayText(lueCountry.EditValue), txtCountry);
            }
            else
            {
                txtCountry.Text = "";
            }

        }

        private void txtTelephone_EditValueChanged(object sender, EventArgs e)
        {
            txtTelPhone.Text = txtTelephone.Text;
            objTC.RetriveTanslateText(txtTelephone.Text, txtTelPhone);
        }

        private void txtMobile1_EditValueChanged(object sender, EventArgs e)
        {
            txtM1.Text = txtMobile1.Text;
            objTC.RetriveTanslateText(txtMobile1.Text, txtM1);
        }

        private void txtMobile2_EditValueChanged(object sender, EventArgs e)
        {
            txtM2.Text = txtMobile2.Text;
            objTC.RetriveTanslateText(txtMobile2.Text, txtM2);
        }

        private void txtEmail_EditValueChanged(object sender, EventArgs e)
        {
            txtmail.Text = txtEmail.Text;
            objTC.RetriveTanslateText(txtEmail.Text, txtmail);
        }


        private void txtAge_EditValueChanged(object sender, EventArgs e)
        {
            txAge.Text = txtAge.Text;
            objTC.RetriveTanslateText(txtAge.Text, txAge);
        }

        private void lueGender_EditValueChanged(object sender, EventArgs e)
        {
            if (lueGender.Properties.GetDisplayText(lueGender.EditValue) != "SELECT")
            {
                txtGender.Text = lueGender.Properties.GetDisplayText(lueGender.EditValue);
                objTC.RetriveTanslateText(lueGender.Properties.GetDisplayText(lueGender.EditValue), txtGender);
            }
            else
            {
                txtGender.Text = "";
            }
            // After the display-text pass, a second call passes the raw EditValue, which can
            // differ from the display text the companion was just given. The null check keeps
            // ToString from being called on no selection.
            if(lueGender.EditValue != null)
                objTC.RetriveTanslateText(lueGender.EditValue.ToString(), txtGender);

        }
        private void lueFarmerType_EditValueChanged(object sender, EventArgs e)
        {
            if (lueFarmerType.Properties.GetDisplayText(lueFarmerType.EditValue) != "SELECT")
            {
                txtFarmerType.Text = lueFarmerType.Properties.GetDisplayText(lueFarmerType.EditValue);
                objTC.RetriveTanslateText(lueFarmerType.Properties.GetDisplayText(lueFarmerType.EditValue), txtFarmerType);
            }
            else
            {
                txtFarmerType.Text = "";
            }

            // Like the gender handler, a second call passes the raw key value after the
            // display-text pass. Here there is no null guard.
            objTC.RetriveTanslateText(lueFarmerType.EditValue.ToString(), txtFarmerType);
        }

        private void lueCitizenType_EditValueChanged(object sender, EventArgs e)
        {
            if (lueCitizenType.Properties.GetDisplayText(lueCitizenType.EditValue) != "SELECT")
            {
                txtCitizenType.Text = lueCitizenType.Properties.GetDisplayText(lueCitizenType.EditValue);
                objTC.RetriveTanslateText(lueCitizenType.Properties.GetDisplayText(lueCitizenType.EditValue), txtCitizenType);
            }
            else
            {
                txtCitizenType.Text = "";
            }

            // Second call with the raw EditValue after the display-text pass, as in the farmer
            // type handler.
            objTC.RetriveTanslateText(lueCitizenType.EditValue.ToString(), txtCitizenType);
        }

        private void lueCaste_EditValueChanged(object sender, EventArgs e)
        {
            if (lueCaste.Properties.GetDisplayText(lueCaste.EditValue) != "SELECT")
            {
                txtCaste.Text = lueCaste.Properties.GetDisplayText(lueCaste.EditValue);
                objTC.RetriveTanslateText(lueCaste.Properties.GetDisplayText(lueCaste.EditValue), txtCaste);
            }
            else
            {
                txtCaste.Text = "";
            }

        }

        private void lueSubCaste_EditValueChanged(object sender, EventArgs e)
        {
            if (lueSubCaste.Properties.GetDisplayText(lueSubCaste.EditValue) != "SELECT")
            {
                txtSubCaste.Text = lueSubCaste.Properties.GetDisplayText(lueSubCaste.EditValue);
                objTC.RetriveTanslateText(lueSubCaste.Properties.GetDisplayText(lueSubCaste.EditValue), txtSubCaste);
            }
            else
            {
                txtSubCaste.Text = "";
            }
            // Second call with the raw EditValue after the display-text pass, as in the farmer
            // type handler.
            objTC.RetriveTanslateText(lueSubCaste.EditValue.ToString(), txtSubCaste);
        }

        private void lueReligion_EditValueChanged(object sender, EventArgs e)
        {
            if (lueReligion.Properties.GetDisplayText(lueReligion.EditValue) != "SELECT")
            {
                txtReligion.Text = lueReligion.Properties.GetDisplayText(lueReligion.EditValue);
                objTC.RetriveTanslateText(lueReligion.Properties.GetDisplayText(lueReligion.EditValue), txtReligion);
            }
            else
            {
                txtReligion.Text = "";
            }

        }

        private void txtAadharNo_EditValueChanged(object sender, EventArgs e)
        {
            txAdharno.Text = txtAadharNo.Text;
            objTC.RetriveTanslateText(txtAadharNo.Text, txAdharno);
            // A length over 12 shows the message and puts focus back in the field, but the text is
            // left as typed, as in the PIN handler.
            if (txtAadharNo.Text.Length > 12)
            {
                XtraMessageBox.Show("Aadhar No should be 12 Digits");
                txtAadharNo.Focus();
                return;
            }
        }
       
        private void txtPANNo_EditValueChanged(object sender, EventArgs e)
        {
            txPanNo.Text = txtPANNo.Text;
            objTC.RetriveTanslateText(txtPANNo.Text, txPanNo);
            // A length over 10 shows the message and returns focus to the field, with the text
            // kept as typed.
            if (txtPANNo.Text.Length > 10)
            {
                XtraMessageBox.Show("PAN No should be 10 Characters");
                txtPANNo.Focus();
                return;
            }
        }

        private void txtAge1_EditValueChanged(object sender, EventArgs e)
        {
            txAge1.Text = txtAge1.Text;
        }

        private void txtTelephone_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The key is suppressed by setting Handled. Control characters are let through so
            // Backspace, Delete and clipboard shortcuts still work, and digits and '.' are the
            // only printable characters accepted.
            if ((!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '.'))
            {
                e.Handled = true;
            }
        }

        private void txtMobile1_KeyPress(object sender, KeyPressEventArgs e)
        { 
            // Same filter as txtTelephone_KeyPress: digits, '.' and control characters only.
            if ((!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '.'))
            {
                e.Handled = true;
            }
        }

        private void txtMobile2_KeyPress(object sender, KeyPressEventArgs e)
        { 
            // Same filter as txtTelephone_KeyPress: digits, '.' and control characters only.
            if ((!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '.'))
            {
                e.Handled = true;
            }
        }

        private void txtAadharNo_KeyPress(object sender, KeyPressEventArgs e)
        { 
            // Same filter as the phone fields, so '.' is accepted here as well as digits.
            if ((!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '.'))
            {
                e.Handled = true;
            }
        }
        
        private void txtRemarks_Leave(object sender, EventArgs e)
        {
        }

        private void txtEmail_Leave(object sender, EventArgs e)
        {
            // When entry 100011 has Status true, focus goes to the companion mail field first, and
            // txtmail_Leave then sends it on to txtSal1. Otherwise the companion is skipped.
            if (FrmMainForm.lstFCDEnt.Find(p => p.Id == 100011).Status == true)
            { txtmail.Focus(); }
            else { txtSal1.Focus(); }
        }

        private void txtOthers2_Leave(object sender, EventArgs e)
        {
            // Same routing as txtEmail_Leave: the companion txtO2 is visited only when entry
            // 100011 has Status true, and txtO2_Leave then continues to txtNomineeName.
            if (FrmMainForm.lstFCDEnt.Find(p => p.Id == 100011).Status == true)
            { txtO2.Focus(); }
            else { txtNomineeName.Focus(); }
        }

        private void txtmail_Leave(object sender, EventArgs e)
        {
            txtSal1.Focus();
        }

        private void txtO2_Leave(object sender, EventArgs e)
        {
            txtNomineeName.Focus();
        }

        private void txPanNo_Leave(object sender, EventArgs e)
        {
            deDOB.Focus();
        }

        private void lueDirector_EditValueChanged(object sender, EventArgs e)
        {
            // The label is shown only when entry 100011 has Status true. The director's display
            // text is passed to translator.Translate together with that entry's DefaultValue, and
            // the label shows the result.
            if (FrmMainForm.lstFCDEnt.Find(p => p.Id == 100011).Status == true)
            {
                labelControl27.Visible = true;
                if (lueDirector.Properties.GetDisplayText(lueDirector.EditValue) != "SELECT")
                {
                    string s = lueDirector.Properties.GetDisplayText(lueDirector.EditValue);
                    labelControl27.Text = translator.Translate(s, FrmMainForm.lstFCDEnt.Find(p => p.Id == 100011).DefaultValue);
                }
                else
                {
                    labelControl27.Text = "";
                }
            }
            else
            {
                labelControl27.Visible = false;
            }
        }

        private void txtRemarks_EditValueChanged(object sender, EventArgs e)
        {
            // When the flag is set, remarks are copied into memoEdit1. memoEdit1_EditValueChanged
            // then passes that text through translator.Translate into memoEdit2, so remarks travel
            // txtRemarks, memoEdit1, memoEdit2.
            if (FrmMainForm.lstFCDEnt.Find(p => p.Id == 100011).Status == true)
            {
                lblRemark.Visible = true;
                memoEdit1.Text = txtRemarks.Text;
                objTC.RetriveTanslateText(txtRemarks.Text, memoEdit1);
            }
            else
            {
                lblRemark.Visible = false;
            }
        }

        private void memoEdit1_EditValueChanged(object sender, EventArgs e)
        {
            if (FrmMainForm.lstFCDEnt.Find(p => p.Id == 100011).Status == true)
            {
                lblRemark.Visible = true;
                // The second argument is the DefaultValue of the same entry 100011 that controls
                // visibility.
                memoEdit2.Text = translator.Translate(memoEdit1.Text, FrmMainForm.lstFCDEnt.Find(p => p.Id == 100011).DefaultValue);
            }
        }
        #endregion

        #region "Event Functions"

        private void btnAccountDetails_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmAccountDetails objFrmAcctDtls = new FrmAccountDetails();
            objFrmAcctDtls.ShowDialog();
        }

        private void Customer_DoubleClick(object sender, EventArgs e)
        {
            // A double click opens LoadImage only when the picture editor is editable, so a
            // read-only record cannot have its photo replaced.
            if(!Customer.ReadOnly )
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


        private void memoEdit1_Leave(object sender, EventArgs e)
        {
            // Fixed tab step: after the remark companion, focus always moves to lueCategory.
            lueCategory.Focus();
        }

        private void lueBranch_EditValueChanged(object sender, EventArgs e)
        {
            // Leaves early when objTC.CheckMasterCombo rejects the selected lookup value, so no
            // series lookup runs for it.
            if (!objTC.CheckMasterCombo((LookUpEdit)sender))
            {
                return;
            }
            if (!check)
            {
                // "-1" is compared as the placeholder branch key. In that case the current VSeries
                // is shown unchanged and no series is fetched.
                if (lueBranch.EditValue.ToString() == "-1")
                {
                    txtVSeries.Text = VSeries;
                }
                else
                {
                    // The series depends on the transaction date, branch, login role, user and
                    // TransType. When nothing is returned, only TransType "230001" falls back to
                    // "MSR"; for any other type VSeries keeps its previous value.
                    string vseries = objTC.RetriveVoucherSeriesDetailsByNew(deDate, lueBranch.EditValue.ToString(), FrmLogin.LogInRoleId, FrmLogin.LogInUserId, TransType);
                    if (vseries != null && vseries != String.Empty)
                    {
                        VSeries = vseries;
                    }
                    else if (TransType == "230001")
                    {
                        VSeries = "MSR";
                    }
                }
                // LUEVSeries is written in every path, including the "-1" path, so it always shows
                // the series now held in VSeries.
                LUEVSeries.Text = VSeries;
                if (lueBranch.EditValue != null && lueBranch.EditValue.ToString() != "-1")
                {
                    // The category handler is called directly after a real branch is chosen, so
                    // anything it derives from the branch is worked out again.
                    lueCategory_EditValueChanged(lueCategory, e);
                }
            }

        }


        private void LUEVSeries_EditValueChanged(object sender, EventArgs e)
        {
            // Copies the chosen series into both txtVSeries and the VSeries field before lblMVno
            // is filled, so GetMaxNumberDetails reads the new series and not the old one.
            txtVSeries.Text = LUEVSeries.Text;
            VSeries = txtVSeries.Text;
            lblMVno.Text = objTC.GetMaxNumberDetails(TransType, VSeries).ToString();
        }
        #region Buttons Events (New,Inactive,Save Cancel Print Close)
        
        private void BtnClear_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Clear();
        }

        #endregion
        #endregion

        #region "Designing Time Functions"
        #endregion


    
        #endregion

        private void txtEntranceFee_Leave(object sender, EventArgs e)
        {
            CalTotalShare();
            // CalTotalShare runs first, so totals are current before any focus change. Focus jumps
            // to txtDividentBalance only when the purchase date is earlier than the transaction
            // date.
            if (dePurchasedDate.DateTime < deDate.DateTime)
            {
                txtDividentBalance.Focus();
                return;
            }
        }

        private void txtDividentBalance_Leave(object sender, EventArgs e)
        {
            // Focus goes to the remark companion memoEdit1 when entry 100011 has Status true, and
            // otherwise straight to lueCategory.
            if (FrmMainForm.lstFCDEnt.Find(p => p.Id == 100011).Status == true)
            { memoEdit1.Focus(); }
            else { lueCategory.Focus(); }
           
        }

        private void CreateModifySMSMessages_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmCreateSMSType frmSmsType = new FrmCreateSMSType(TransType, true);
            frmSmsType.ShowDialog();
        }
        private void txtRemarks_KeyPress(object sender, KeyPressEventArgs e)
        {
            // KeyPress fires before the key is added to the text. With exactly 100 characters the
            // next key is accepted, and only after the text has 101 does a key show the message.
            // Handled is not set, so that key is still entered.
            if (txtRemarks.Text.Length > 100)
            {
                XtraMessageBox.Show("Maximum Limit Reached");
                txtRemarks.Focus();
                return;
            }
        }

        private void deDOB_Leave(object sender, EventArgs e)
        {
            // DOBChange is cleared before the check, so one edit is validated once. Leaving again
            // without a new change does not repeat the message.
            if (DOBChange)
            {
                DOBChange = false;
                // A birth date later than the transaction date is replaced with the transaction
                // date. For example, a DOB of 10 March with deDate of 5 March becomes 5 March.
                if ((deDOB.DateTime.Date > deDate.DateTime.Date))
                {
                    XtraMessageBox.Show("Please Enter Valid DOB");
                    deDOB.EditValue = deDate.DateTime;
                }
            }
        }

        private void deDateOfBirth_Leave(object sender, EventArgs e)
        {
            // Same one-shot rule as deDOB_Leave, applied to the nominee date of birth with the
            // NomineDOBChange flag.
            if (NomineDOBChange)
            {
                NomineDOBChange = false;
                if ((deDateOfBirth.DateTime.Date > deDate.DateTime.Date))
                {
                    XtraMessageBox.Show("Please Enter Valid Nominee DOB");
                    deDateOfBirth.EditValue = deDate.DateTime;
                }
            }
        }

        private void txtAmount_Leave(object sender, EventArgs e)
        {
            // Total share values are worked out again whenever the amount, the entrance fee or the
            // total share value changes or is left.
            CalTotalShare();
        }

        private void txtEntranceFee_EditValueChanged(object sender, EventArgs e)
        {
            CalTotalShare();
        }

        private void txtTotalShareValue_TextChanged(object sender, EventArgs e)
        {
            CalTotalShare();
        }

        private void txtTotal_Leave(object sender, EventArgs e)
        {
            if (FrmMainForm.lstFCDEnt.Find(p => p.Id == 100011).Status == true)
            { memoEdit1.Focus(); }
            else { lueCategory.Focus(); }
            
        }

        private void FrmMemberShipRegistration_Shown(object sender, EventArgs e)
        {
            // lstC gives the focus order. Focus goes to the first control in it that is both
            // enabled and visible, and later controls are not tried.
            foreach (Control ctrl in lstC)
            {
                if (ctrl.Enabled && ctrl.Visible)
                {
                    ctrl.Focus();
                    return;
                }
            }
        }

        private void lueCategory_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyData must equal Ctrl+N exactly, so Ctrl+Shift+N or Ctrl+Alt+N do not open the
            // master form.
            if (e.KeyData == (Keys.N | Keys.Control))
            {
                LookUpEdit luText = (LookUpEdit)sender;


                    // The Tag of the lookup carries the menu id that FrmNewMaster receives, so
                    // each lookup needs its Tag set for this shortcut.
                    string menuId = Convert.ToString(luText.Tag);
               
                
                FrmNewMaster objFmaster = new FrmNewMaster(menuId);
                objFmaster.ShowDialog();
                
                // ShowDialog blocks until the master form closes, so RefreshInfo runs afterwards
                // and can load any entry added there.
                RefreshInfo();
            }
        }

        private void lueDirector_KeyDown(object sender, KeyEventArgs e)
        {
            // Same Ctrl+N shortcut as lueCategory_KeyDown, using this lookup's Tag as the menu id.
            if (e.KeyData == (Keys.N | Keys.Control))
            {
                LookUpEdit luText = (LookUpEdit)sender;
                string menuId = Convert.ToString(luText.Tag);
                FrmNewMaster objFmaster = new FrmNewMaster(menuId);
                objFmaster.ShowDialog();
                
                RefreshInfo();
            }
        }

        private void deDate_Leave(object sender, EventArgs e)
        {
            try
            {
                // Validation runs only when check is false and the date was changed, so leaving an
                // unchanged date does nothing.
                if(!check && IsDateChange)
                {
                // The date must lie between FrmLogin.StartDate and FrmLogin.EndDate, both
                // inclusive. Outside that range the date is passed to FinancialYearDateValidation
                // and focus returns to the field.
                if (deDate.DateTime.Date < FrmLogin.StartDate.Date)
                {
                    XtraMessageBox.Show("Please Enter Valid Date", TransType);
                    objTC.FinancialYearDateValidation(deDate);
                    // IsDateChange is cleared before refocusing, so leaving the field again does
                    // not repeat the message unless the date is changed once more.
                    IsDateChange = false;
                   deDate.Focus();
                   return;
                }
                if (deDate.DateTime.Date > FrmLogin.EndDate.Date)
                {
                    XtraMessageBox.Show("Please Enter Valid Date", TransType);
                    objTC.FinancialYearDateValidation(deDate);
                    IsDateChange = false;
                   deDate.Focus();
                   return;
                }
                // A false result from GetDateLock for this date, role and TransType is handled
                // like an out-of-range date, but no message is shown here.
                if (!objTC.GetDateLock(deDate.DateTime.Date, FrmLogin.LogInRoleId, TransType))
                {
                    objTC.FinancialYearDateValidation(deDate);
                    IsDateChange = false;
                    deDate.Focus();
                    return;
                }
                // The branch is checked for both null and DBNull before ToString is called.
                if (lueBranch.EditValue != null && lueBranch.EditValue != DBNull.Value)
                {
                    if (lueBranch.EditValue.ToString() == "-1")
                    {
                        txtVSeries.Text = VSeries;
                    }
                    else
                    {
                        // Unlike lueBranch_EditValueChanged, a found series also locks txtVSeries,
                        // and an empty result falls back to "MSR" whatever TransType is.
                        string vseries = objTC.RetriveVoucherSeriesDetailsByNew(deDate, lueBranch.EditValue.ToString(), FrmLogin.LogInRoleId, FrmLogin.LogInUserId, TransType);
                        if (vseries != null && vseries != String.Empty)
                        {
                            VSeries = vseries;
                            txtVSeries.Text = VSeries;
                            txtVSeries.Enabled = false;
                        }
                        else
                        {
                            VSeries = "MSR";
                        }
                    }
                    LUEVSeries.Text = VSeries;
                }
                // Reached only after every check passes, so a later unchanged leave skips the
                // whole block.
                IsDateChange = false;
            }
        }
            catch (Exception ex)
            {
                ex.Message.ToString();
            }
        }

        private void Signature_Leave(object sender, EventArgs e)
        {
            foreach (Control crtl in lstC)
            {
                if (!crtl.Enabled && crtl.Visible)
                {
                    crtl.Focus();
                    return;
                }
            }
        }
        #region Fun_CallFormClose_On_EscapeBean

        protected override bool ProcessDialogKey(Keys keyData)
        {
            // Handles only a bare Escape; with a modifier held, the key goes to the base handler.
            // When check is false the user must confirm with Yes, and when check is true the form
            // closes without asking.
            if ((Control.ModifierKeys == Keys.None) && (keyData == Keys.Escape))
            {
                if (!check)
                {
                    if (XtraMessageBox.Show("Do you want Exit", "Info", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        this.Close();
                        // Returning true marks the key as handled. If the user answers No, control
                        // falls through to base.ProcessDialogKey.
                        return true;
                    }
                }
                else
                {
                    this.Close();
                    return true;
                }
            }
            return base.ProcessDialogKey(keyData);
        }
        #endregion
 
        private void txtCustomerCode_Leave(object sender, EventArgs e)
        {
            // isValueChanged is set by txtCustomerCode_TextChanged only while check is false, so
            // these checks run only after the user has edited the code.
            if (!check && isValueChanged)
            {
                bool exists = objjMilkCC.ToVerifyMemberNoExisitsorNotNew(txtCustomerCode.Text);
                if (exists == true)
                {
                    XtraMessageBox.Show("Already MemberShipNo Existed", lblCaption.Text);
                    // Clearing the text raises TextChanged, which sets isValueChanged back to
                    // true. Resetting it on the next line keeps that cleared value from being
                    // checked again on the next leave.
                    txtCustomerCode.Text = string.Empty;
                    isValueChanged = false;
                    return;
                }

                // When entry 130001 has Status false, the code is also copied into txtMemberShip.
                // Apart from that, both branches run the same series check.
                if (!FrmMainForm.lstFCDEnt.Find(p => p.Id == 130001).Status)
                {
                    txtMemberShip.Text = txtCustomerCode.Text;
                    TransactionController ctrl = new TransactionController();
                    // A missing category is sent as an empty string. A result of exactly 1 rejects
                    // the number, and any other result keeps it.
                    if (ctrl.VerifyMemberSeries(Convert.ToString(txtCustomerCode.Text), deDate.DateTime.Date, lueCategory.EditValue == DBNull.Value || lueCategory.EditValue == null ? "" : Convert.ToString(lueCategory.EditValue), Convert.ToString(lueBranch.EditValue)) == 1)
                    {
                        XtraMessageBox.Show("Please Enter Valid MemberNo");
                        txtCustomerCode.Text = "";
                    }

                }
                else
                {
                    TransactionController ctrl = new TransactionController();

                    if (ctrl.VerifyMemberSeries(Convert.ToString(txtCustomerCode.Text), deDate.DateTime.Date, lueCategory.EditValue == DBNull.Value || lueCategory.EditValue == null ? "" : Convert.ToString(lueCategory.EditValue), Convert.ToString(lueBranch.EditValue)) == 1)
                    {
                        XtraMessageBox.Show("Please Enter Valid MemberNo");
                        txtCustomerCode.Text = "";
                    }
                }
                // Reset after any clearing in this block, because clearing raises TextChanged and
                // sets the flag again.
                isValueChanged = false;
            }
        }

        private void txtCustomerCode_TextChanged(object sender, EventArgs e)
        {
            if (!check)
            {
                isValueChanged = true;
            }
        }

        private void lupGiCustomerCode_EditValueChanged(object sender, EventArgs e)
        {
        }

        private void lupGiCustomerCode_Leave(object sender, EventArgs e)
        {
            // Runs only for a new record (IsUpdate false) with a real selection, not null and not
            // the "-1" placeholder.
            if (IsUpdate == false && lupGiCustomerCode.EditValue != null && lupGiCustomerCode.EditValue.ToString() != "-1")
            {
                objjMilkCC.GetMenberVoucherNoAndVoucherSeries(lupGiCustomerCode.EditValue.ToString(), txtVSeries, txtVNumber);
                // txtVNumber_Leave is called directly so the voucher number just filled goes
                // through the same handling as when the user leaves that field.
                txtVNumber_Leave(txtVNumber, e);
            }
        }
    }
}
