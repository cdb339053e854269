/*
 * Handles input on the master-record form: key filters on txtAadharNo and txtPANNo, a
 * mirror-and-translate chain for the name and text fields, the tab layout picked by account type,
 * the age worked out from the birth date, and Ctrl+N on lookups to add a new master. Each
 * translatable source field copies its text into a mirror control and passes that control to
 * objTC.RetriveTanslateText. The mirror's own change handler then runs translator.Translate into a
 * label, but only while the entry in the shared FrmMainForm.lstFCDEnt with Id 100011 has Status
 * set. Every one of those handlers reads that shared list, so it has to be filled before the
 * fields are edited.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using Entities;
using DevExpress.XtraEditors.ViewInfo;
using System.Net.Http;
using Newtonsoft.Json;

namespace BRAROLIO
{
    public partial class FrmMaster : DevExpress.XtraEditors.XtraForm
    {
        #region Methods
        /// <summary>
        /// Accepts only control keys, digits and '.'; setting Handled swallows every other key
        /// before it reaches the editor.
        /// </summary>
        private void txtAadharNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            // '.' is allowed alongside digits, so text like "1234.5678" passes this filter.
            // Control keys pass too, so backspace and clipboard shortcuts keep working.
            if (!(char.IsControl(e.KeyChar) || char.IsDigit(e.KeyChar) || (e.KeyChar == '.')))
            {
                e.Handled = true;
                return;
            }
        }
        /// <summary>
        /// Unlike txtAadharNo, this filter lets letters through and rejects '.'. char.IsLetter and
        /// char.IsNumber also accept letters and digits outside the Latin range.
        /// </summary>
        private void txtPANNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The assignment sets Handled directly from the test, so letters, digits, backspace
            // (char 8) and space get through and every other key is swallowed.
            if (e.Handled = (!(char.IsLetter(e.KeyChar) || char.IsNumber(e.KeyChar) || (e.KeyChar == (char)8) || (e.KeyChar == ' '))))
            {
                e.Handled = true;
            }
        }

        private void txtAadharNo_EditValueChanged(object sender, EventArgs e)
        {
            // Copied as is, with no translation, because the value is numeric.
            txAdharno.Text = txtAadharNo.Text;
        }
        private void txtPANNo_EditValueChanged(object sender, EventArgs e)
        {
            // The raw text goes into the mirror field first, so it shows something even before
            // RetriveTanslateText fills the translated value into the control it is given.
            // Clearing the source also clears the mirror.
            if (txtPANNo.Text != "")
            {
                txPanNo.Text = txtPANNo.Text;
                objTC.RetriveTanslateText(txtPANNo.Text, txPanNo);
                
            }
                
            else
                txPanNo.Text = "";
        }

        /// <summary>
        /// Gender has no mirror control, so the label is translated straight from txtGender. When
        /// translation is off, lbgender keeps whatever it last showed.
        /// </summary>
        private void txtGender_EditValueChanged_1(object sender, EventArgs e)
        {
            // Translation runs only while the entry with Id 100011 has Status set, and its
            // DefaultValue is passed to Translate. List.Find returns null when no entry has that
            // Id, and reading Status would then throw.
            if (FrmMainForm.lstFCDEnt.Find(p => p.Id == 100011).Status)
            {
                lbgender.Text = translator.Translate(txtGender.Text, FrmMainForm.lstFCDEnt.Find(p => p.Id == 100011).DefaultValue);
            }
        }

        /// <summary>
        /// Bank name follows the mirror pattern: txBank receives the text and then its translation,
        /// and txBank_EditValueChanged turns the mirror into the label lbBank.
        /// </summary>
        private void txtBankName_EditValueChanged(object sender, EventArgs e)
        {
            if (txtBankName.Text != "")
            {
                // Setting txBank.Text here already raises txBank_EditValueChanged, before
                // RetriveTanslateText runs.
                txBank.Text = txtBankName.Text;
                objTC.RetriveTanslateText(txtBankName.Text,txBank);
            }
                
            else
                txBank.Text = "";
        }
        private void txBank_EditValueChanged(object sender, EventArgs e)
        {
            // An empty mirror is skipped, so the label keeps its last translated text.
            if (txBank.Text != "")
            {
                // With translation off, lbBank is left untouched and may still show text from an
                // earlier edit.
                if (FrmMainForm.lstFCDEnt.Find(p => p.Id == 100011).Status)
                {
                    lbBank.Text = translator.Translate(txBank.Text, FrmMainForm.lstFCDEnt.Find(p => p.Id == 100011).DefaultValue);
                }
            }
        }
        private void txtAccNo_EditValueChanged(object sender, EventArgs e)
        {
            // Copied as is, with no translation.
            txtANo.Text = txtAccNo.Text;
        }
        /// <summary>
        /// Branch works like bank name: its mirror txBranch feeds lbBranch.
        /// </summary>
        private void txtBranch_EditValueChanged(object sender, EventArgs e)
        {
            if (txtBranch.Text != "")
            {
                txBranch.Text = txtBranch.Text;
                objTC.RetriveTanslateText(txtBranch.Text, txBranch);
            }
            else
                txBranch.Text = "";
        }
        private void txBranch_EditValueChanged(object sender, EventArgs e)
        {
            // Like txBank, an empty mirror leaves lbBranch as it was. Clearing txtBranch empties
            // txBranch, but the label keeps its old text.
            if (txBranch.Text != "")
            {
                if (FrmMainForm.lstFCDEnt.Find(p => p.Id == 100011).Status)
                {
                    lbBranch.Text = translator.Translate(txBranch.Text, FrmMainForm.lstFCDEnt.Find(p => p.Id == 100011).DefaultValue);
                }
            }
        }
        private void txtifscCode_EditValueChanged(object sender, EventArgs e)
        {
            // Copied as is, with no translation.
            txIfsc.Text = txtifscCode.Text;
        }
        /// <summary>
        /// Member name is mirrored into txMemberName, whose handler translates it into lblMName.
        /// </summary>
        private void txtMemberName_EditValueChanged(object sender, EventArgs e)
        {
            if (txtMemberName.Text != "")
            {
                txMemberName.Text = txtMemberName.Text;
                objTC.RetriveTanslateText(txtMemberName.Text, txMemberName);
            }
            else
                txMemberName.Text = "";
        }
        /// <summary>
        /// This handler has no empty check, so clearing the field still calls Translate, here with
        /// empty text.
        /// </summary>
        private void txMemberName_EditValueChanged(object sender, EventArgs e)
        {
            if (FrmMainForm.lstFCDEnt.Find(p => p.Id == 100011).Status)
            {
                lblMName.Text = translator.Translate(txMemberName.Text, FrmMainForm.lstFCDEnt.Find(p => p.Id == 100011).DefaultValue);
            }
        }
        /// <summary>
        /// Same pattern for txtSName: it is mirrored into txSName and labelled in lblsname.
        /// </summary>
        private void txtSName_EditValueChanged(object sender, EventArgs e)
        {
            if (txtSName.Text != "")
            {
                txSName.Text = txtSName.Text;
                objTC.RetriveTanslateText(txtSName.Text, txSName);
            }
            else
                txSName.Text = "";
        }
        /// <summary>
        /// Like txMemberName, there is no empty check. Clearing txtSName empties txSName, and that
        /// empty text still goes through Translate into lblsname.
        /// </summary>
        private void txSName_EditValueChanged(object sender, EventArgs e)
        {
            if (FrmMainForm.lstFCDEnt.Find(p => p.Id == 100011).Status)
            {
                lblsname.Text = translator.Translate(txSName.Text, FrmMainForm.lstFCDEnt.Find(p => p.Id == 100011).DefaultValue);
            }
        }
        /// <summary>
        /// Description text is mirrored into txDesc, whose handler fills lbldes.
        /// </summary>
        private void txtDesc_EditValueChanged(object sender, EventArgs e)
        {
            if (txtDesc.Text != "")
            {
                txDesc.Text = txtDesc.Text;
                objTC.RetriveTanslateText(txtDesc.Text, txDesc);
            }
            else
                txDesc.Text = "";
        }
        /// <summary>
        /// With no empty check, lbldes is retranslated from blank text whenever txtDesc is cleared.
        /// </summary>
        private void txDesc_EditValueChanged(object sender, EventArgs e)
        {
            if (FrmMainForm.lstFCDEnt.Find(p => p.Id == 100011).Status)
            {
                lbldes.Text = translator.Translate(txDesc.Text, FrmMainForm.lstFCDEnt.Find(p => p.Id == 100011).DefaultValue);
            }
        }
        /// <summary>
        /// Empty, so the membership number has no mirror or translation step.
        /// </summary>
        private void txtMemberShipNo_EditValueChanged(object sender, EventArgs e)
        {
        }
        private void lookUpEdit1_EditValueChanged(object sender, EventArgs e)
        {

        }
        private void textEdit1_EditValueChanged(object sender, EventArgs e)
        {
        }
        private void labelControl12_Click(object sender, EventArgs e)
        {

        }

        private void tpGeneral_Paint(object sender, PaintEventArgs e)
        {

        }
        private void lblTypes_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Empty, so choosing a type here changes nothing else on the form.
        /// </summary>
        private void lueTypes_EditValueChanged(object sender, EventArgs e)
        {

        }
        private void txtPercentage_EditValueChanged(object sender, EventArgs e)
        {

        }
        private void lblPercentage_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Each pass that gets past the check rebuilds tcMaster from nothing. The pages are the
        /// form's own fields, so every case adds back the same page instances rather than new ones.
        /// </summary>
        private void lueAccountType_EditValueChanged(object sender, EventArgs e)
        {
            // Tabs are rebuilt only for MasterType 1001 and only when an account type is selected.
            // In any other state the tab pages stay as they are.
            if ((MasterType == 1001) && (lueAccountType.EditValue != null))
            {
                // Removes from the last index down so that each RemoveAt leaves the lower indices
                // valid. This empties the control, so no tab from the previously selected type is
                // carried over.
                for (int i = tcMaster.TabPages.Count - 1; i >= 0; i--)
                {
                    tcMaster.TabPages.RemoveAt(i);
                }
                // The registration type field is hidden by default, and only the cases that need
                // it show it again below.
                lblRegistrationType.Visible = false;
                lueRegistrationType.Visible = false;


                // The order of the Add calls is the order the tabs appear in. A code with no case
                // here, including default, leaves the tab control empty.
                switch (lueAccountType.EditValue.ToString())
                {
                    // For 199000001 the tabs run tpGeneral, tpRegistrationinf, tbAddressInfo,
                    // tbBankDetails from left to right, and the registration type field stays
                    // hidden.
                    case "199000001":
                        {
                            tcMaster.TabPages.Add(tpGeneral);
                            tcMaster.TabPages.Add(tpRegistrationinf);
                            tcMaster.TabPages.Add(tbAddressInfo);
                            tcMaster.TabPages.Add(tbBankDetails);
                        }
                        break;
                    // Codes like this one get only tpGeneral. Each has its own case, so one of
                    // them can gain tabs without changing the rest.
                    case "199000002":
                        {
                            tcMaster.TabPages.Add(tpGeneral);
                        }
                        break;
                    // For 199000003, tpOtherInfo comes second and tbBankDetails comes before
                    // tbAddressInfo, the reverse of the 199000001 order.
                    case "199000003":
                        {
                            tcMaster.TabPages.Add(tpGeneral);
                            tcMaster.TabPages.Add(tpOtherInfo);
                            tcMaster.TabPages.Add(tpRegistrationinf);
                            tcMaster.TabPages.Add(tbLimit);
                            tcMaster.TabPages.Add(tbBankDetails);
                            tcMaster.TabPages.Add(tbAddressInfo);
                            lblRegistrationType.Visible = true;
                            lueRegistrationType.Visible = true;
                            // The registration types are loaded each time one of these types is
                            // selected, and the id columns are hidden after the data is bound.
                            objMC.LoadRegistrationType(lueRegistrationType);
                            objMC.HideIdColumns(lueRegistrationType);
                        }
                        break;
                    // 199000004 repeats the 199000003 layout and adds xtpAssignExecutives as the
                    // last tab.
                    case "199000004":
                        {
                            tcMaster.TabPages.Add(tpGeneral);
                            tcMaster.TabPages.Add(tpOtherInfo);
                            tcMaster.TabPages.Add(tpRegistrationinf); 
                            tcMaster.TabPages.Add(tbLimit);
                            tcMaster.TabPages.Add(tbBankDetails);
                            tcMaster.TabPages.Add(tbAddressInfo);
                            tcMaster.TabPages.Add(xtpAssignExecutives);

                            lblRegistrationType.Visible = true;
                            lueRegistrationType.Visible = true;
                            objMC.LoadRegistrationType(lueRegistrationType);
                            objMC.HideIdColumns(lueRegistrationType);
                        }
                        break;
                    case "199000005":
                        {
                            tcMaster.TabPages.Add(tpGeneral);
                        }
                        break;
                    case "199000006":
                        {
                            tcMaster.TabPages.Add(tpGeneral);
                        }
                        break;
                    // For 199000007, bank details come before the address and there is no
                    // registration tab.
                    case "199000007":
                        {
                            tcMaster.TabPages.Add(tpGeneral);
                            tcMaster.TabPages.Add(tbBankDetails);
                            tcMaster.TabPages.Add(tbAddressInfo);
                        }
                        break;
                    case "199000008":
                        {
                            tcMaster.TabPages.Add(tpGeneral);
                        }
                        break;
                    case "199000009":
                        {
                            tcMaster.TabPages.Add(tpGeneral);
                        }
                        break;
                    case "199000010":
                        {
                            tcMaster.TabPages.Add(tpGeneral);
                        }
                        break;
                    case "199000011":
                        {
                            tcMaster.TabPages.Add(tpGeneral);
                        }
                        break;
                    case "199000012":
                        {
                            tcMaster.TabPages.Add(tpGeneral);
                        }
                        break;
                    // tpAssginTaxes appears only for 199000013, 199000014, 199000028 and
                    // 199000029, each time as the second tab.
                    case "199000013":
                        {
                            tcMaster.TabPages.Add(tpGeneral);
                            tcMaster.TabPages.Add(tpAssginTaxes);
                        }
                        break;
                    case "199000014":
                        {
                            tcMaster.TabPages.Add(tpGeneral);
                            tcMaster.TabPages.Add(tpAssginTaxes);
                        }
                        break;
                    case "199000015":
                        {
                            tcMaster.TabPages.Add(tpGeneral);
                        }
                        break;
                    case "199000016":
                        {
                            tcMaster.TabPages.Add(tpGeneral);
                        }
                        break;
                    case "199000017":
                        {
                            tcMaster.TabPages.Add(tpGeneral);
                        }
                        break;
                    case "199000018":
                        {
                            tcMaster.TabPages.Add(tpGeneral);
                        }
                        break;
                    case "199000019":
                        {
                            tcMaster.TabPages.Add(tpGeneral);
                        }
                        break;
                    case "199000020":
                        {
                            tcMaster.TabPages.Add(tpGeneral);
                            tcMaster.TabPages.Add(tpRegistrationinf);
                            tcMaster.TabPages.Add(tbBankDetails);
                            tcMaster.TabPages.Add(tpSocietyType);
                            tcMaster.TabPages.Add(tbAddressInfo);
                            // The deposit and loan controls are set only in this case and in the
                            // 199000021 and 199000036 cases. The other cases don't reset them, so
                            // they keep whatever an earlier selection set.
                            chkDeposit.Visible = false;
                            lblDeposit.Visible = false;
                            lueDepositType.Visible = false;
                            chkLoan.Visible = false;
                            lblLoan.Visible = true;
                            lueLoanType.Visible = true;
                        }
                        break;
                    // 199000021 builds exactly the same tabs and field visibility as 199000020.
                    case "199000021":
                        {
                            tcMaster.TabPages.Add(tpGeneral);
                            tcMaster.TabPages.Add(tpRegistrationinf);
                            tcMaster.TabPages.Add(tbBankDetails);
                            tcMaster.TabPages.Add(tpSocietyType);
                            tcMaster.TabPages.Add(tbAddressInfo);
                            chkDeposit.Visible = false;
                            lblDeposit.Visible = false;
                            lueDepositType.Visible = false;
                            chkLoan.Visible = false;
                            lblLoan.Visible = true;
                            lueLoanType.Visible = true;
                        }
                        break;
                    case "199000022":
                        {
                            tcMaster.TabPages.Add(tpGeneral);
                        }
                        break;
                    // xtpAssetSeries is added only for 199000024, after the address tab.
                    case "199000024":
                        {
                            tcMaster.TabPages.Add(tpGeneral);
                            tcMaster.TabPages.Add(tbAddressInfo);
                            tcMaster.TabPages.Add(xtpAssetSeries);
                        }
                        break;
                    case "199000025":
                        {
                            tcMaster.TabPages.Add(tpGeneral);
                        }
                        break;
                    case "199000027":
                        {
                            tcMaster.TabPages.Add(tpGeneral);
                        }
                        break;
                    case "199000028":
                        {
                            tcMaster.TabPages.Add(tpGeneral);
                            tcMaster.TabPages.Add(tpAssginTaxes);
                        }
                        break;
                    case "199000029":
                        {
                            tcMaster.TabPages.Add(tpGeneral);
                            tcMaster.TabPages.Add(tpAssginTaxes);
                        }
                        break;
                    // 199000030 gets the same three tabs as 199000037 but keeps the registration
                    // type field hidden.
                    case "199000030":
                        {
                            tcMaster.TabPages.Add(tpGeneral);
                            tcMaster.TabPages.Add(tpRegistrationinf);
                            tcMaster.TabPages.Add(tbAddressInfo);
                        }
                        break;
                    case "199000031":
                        {
                            tcMaster.TabPages.Add(tpGeneral);
                        }
                        break;
                    case "199000032":
                        {
                            tcMaster.TabPages.Add(tpGeneral);
                        }
                        break;
                    case "199000033":
                        {
                            tcMaster.TabPages.Add(tpGeneral);
                        }
                        break;

                    case "199000034":
                        {
                            tcMaster.TabPages.Add(tpGeneral);
                        }
                        break;

                    case "199000035":
                        {
                            tcMaster.TabPages.Add(tpGeneral);
                        }
                        break;
                     case "199000036":
                        {
                            // tpSocietyType comes second here, while for 199000020 and 199000021
                            // it is the fourth tab.
                            tcMaster.TabPages.Add(tpGeneral);
                            tcMaster.TabPages.Add(tpSocietyType);
                            // The divisions tab is added only when the logged-in sub-module is not
                            // 101.
                            if (FrmLogin.SubModuleId != 101)
                            {
                                tcMaster.TabPages.Add(tbDivisions);
                            }
                            // Here the deposit field is shown and the loan field is hidden, which
                            // is the reverse of the 199000020 and 199000021 cases.
                            chkDeposit.Visible = false;
                            lblDeposit.Visible = true;
                            lueDepositType.Visible = true;
                            chkLoan.Visible = false;
                            lblLoan.Visible = false;
                            lueLoanType.Visible = false;
                        }
                        break;
                    // 199000037, 199000038, 199000041 and 199000042 share one layout: three tabs,
                    // with the registration type field shown and its lookup reloaded.
                    case "199000037":
                        {
                            tcMaster.TabPages.Add(tpGeneral);
                            tcMaster.TabPages.Add(tpRegistrationinf);
                            tcMaster.TabPages.Add(tbAddressInfo);
                            lblRegistrationType.Visible = true;
                            lueRegistrationType.Visible = true;
                            objMC.LoadRegistrationType(lueRegistrationType);
                            objMC.HideIdColumns(lueRegistrationType);
                        }
                        break;
                    case "199000038":
                        {
                            tcMaster.TabPages.Add(tpGeneral);
                            tcMaster.TabPages.Add(tpRegistrationinf);
                            tcMaster.TabPages.Add(tbAddressInfo);
                            lblRegistrationType.Visible = true;
                            lueRegistrationType.Visible = true;
                            objMC.LoadRegistrationType(lueRegistrationType);
                            objMC.HideIdColumns(lueRegistrationType);
                        }
                        break;
                    case "199000039":
                        {
                            tcMaster.TabPages.Add(tpGeneral);
                        }
                        break;
                    case "199000040":
                        {
                            tcMaster.TabPages.Add(tpGeneral);
                        }
                        break;
                    case "199000041":
                        {
                            tcMaster.TabPages.Add(tpGeneral);
                            tcMaster.TabPages.Add(tpRegistrationinf);
                            tcMaster.TabPages.Add(tbAddressInfo);
                            lblRegistrationType.Visible = true;
                            lueRegistrationType.Visible = true;
                            objMC.LoadRegistrationType(lueRegistrationType);
                            objMC.HideIdColumns(lueRegistrationType);
                        }
                        break;
                    case "199000042":
                        {
                            tcMaster.TabPages.Add(tpGeneral);
                            tcMaster.TabPages.Add(tpRegistrationinf);
                            tcMaster.TabPages.Add(tbAddressInfo);
                            lblRegistrationType.Visible = true;
                            lueRegistrationType.Visible = true;
                            objMC.LoadRegistrationType(lueRegistrationType);
                            objMC.HideIdColumns(lueRegistrationType);
                        }
                        break;
                    case "199000043":
                        {
                            tcMaster.TabPages.Add(tpGeneral);
                        }
                        break;
                    case "199000044":
                        {
                            tcMaster.TabPages.Add(tpGeneral);
                        }
                        break;
                    case "199000045":
                        {
                            tcMaster.TabPages.Add(tpGeneral);
                        }
                        break;
                    // An unlisted code reaches default with the tab control already emptied and
                    // the registration type field hidden.
                    default:
                        break;
                }
            }
        }
        private void txtMasterName_EditValueChanged(object sender, EventArgs e)
        {

            // Same mirroring rule as the other name fields: copy the text, then translate it into
            // txtMaster, and clear the mirror when the source is empty.
            if (txtMasterName.Text != "")
            {
                txtMaster.Text = txtMasterName.Text;
                objTC.RetriveTanslateText(txtMasterName.Text, txtMaster);
            }
            else
                txtMaster.Text = "";
        }

        /// <summary>
        /// txtShortName is mirrored into txtShort, whose handler writes lbShort.
        /// </summary>
        private void txtShortName_EditValueChanged(object sender, EventArgs e)
        {

            if (txtShortName.Text != "")
            {
                txtShort.Text = txtShortName.Text;
                objTC.RetriveTanslateText(txtShortName.Text, txtShort);
            }
            else
                txtShort.Text = "";
        }
        /// <summary>
        /// txtDescription is mirrored into txtDes, and txtDes_EditValueChanged writes lbDesc.
        /// </summary>
        private void txtDescription_EditValueChanged(object sender, EventArgs e)
        {

            if (txtDescription.Text != "")
            {
                txtDes.Text = txtDescription.Text;
                objTC.RetriveTanslateText(txtDescription.Text, txtDes);
            }
            else
                txtDes.Text = "";
        }
        private void txtShort_EditValueChanged(object sender, EventArgs e)
        {
            // Runs on every change to the mirror, including the change made by the source handler
            // and the one made by the translation that follows it, so the label can be
            // retranslated twice per edit.
            if (FrmMainForm.lstFCDEnt.Find(p => p.Id == 100011).Status)
            {
                lbShort.Text = translator.Translate(txtShort.Text, FrmMainForm.lstFCDEnt.Find(p => p.Id == 100011).DefaultValue);
            }
        }
        /// <summary>
        /// There is no empty check, so clearing txtDescription sends empty text to Translate for
        /// lbDesc.
        /// </summary>
        private void txtDes_EditValueChanged(object sender, EventArgs e)
        {
            if (FrmMainForm.lstFCDEnt.Find(p => p.Id == 100011).Status)
            {
                lbDesc.Text = translator.Translate(txtDes.Text, FrmMainForm.lstFCDEnt.Find(p => p.Id == 100011).DefaultValue);
            }
        }
        /// <summary>
        /// Same for txtMaster and lbMaster. When translation is off, the label keeps its previous
        /// text.
        /// </summary>
        private void txtMaster_EditValueChanged(object sender, EventArgs e)
        {
            if (FrmMainForm.lstFCDEnt.Find(p => p.Id == 100011).Status)
            {
                lbMaster.Text = translator.Translate(txtMaster.Text, FrmMainForm.lstFCDEnt.Find(p => p.Id == 100011).DefaultValue);
            }
        }
        /// <summary>
        /// Empty, because the age is worked out in deDateOfBirth_Leave instead.
        /// </summary>
        private void deDateOfBirth_EditValueChanged(object sender, EventArgs e)
        {
        }
        private void deDateOfBirth_Leave(object sender, EventArgs e)
        {
           // Subtracts the calendar years, less one if the birthday has not yet come this year.
           // For example, a birth date of 20 Dec 1990 on 5 Jan
           // 2024 gives 33. It runs on Leave, so picking a date without leaving the editor doesn't
           // update the age.
           int age = DateTime.Now.Year - deDateOfBirth.DateTime.Year;
           // A birth date of 5 Jan 1990 on 5 Jan 2024 gives 34, because the dates are equal rather
           // than earlier. AddYears moves 29 Feb to 28 Feb in a non-leap year, so someone born 29
           // Feb 2000 counts 23 on 28 Feb 2023.
           if (DateTime.Now.Date < deDateOfBirth.DateTime.Date.AddYears(age)) age--;
           // txtAge1 is overwritten on every Leave, even when the date has not changed.
           txtAge1.Text = System.Convert.ToString(age);
        }
        private void gdCategory_Click(object sender, EventArgs e)
        {
           
        }
        private void tcMaster_Click(object sender, EventArgs e)
        {

        }
        private void lueVIA_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyData must equal Ctrl+N exactly, so Ctrl+Shift+N doesn't open the dialog. The
            // sender's Tag, converted to a string, tells FrmNewMaster what to create. ShowDialog
            // blocks until the dialog closes, and RefreshMaster then reloads the data so a newly
            // added record can be picked.
            if (e.KeyData == (Keys.Control | Keys.N))
            {
                // The cast assumes this handler is attached only to LookUpEdit controls; any other
                // sender throws InvalidCastException.
                FrmNewMaster NM = new FrmNewMaster(Convert.ToString(((DevExpress.XtraEditors.LookUpEdit)sender).Tag));
                NM.ShowDialog();
                // The dialog result is not checked, so RefreshMaster also runs when the dialog is
                // closed without adding anything.
                RefreshMaster();
            }
        }
        /// <summary>
        /// Same Ctrl+N flow as lueVIA_KeyDown. Only this lookup's Tag differs, and that Tag decides
        /// what FrmNewMaster creates.
        /// </summary>
        private void lueVOA_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == (Keys.Control | Keys.N))
            {
                FrmNewMaster NM = new FrmNewMaster(Convert.ToString(((DevExpress.XtraEditors.LookUpEdit)sender).Tag));
                NM.ShowDialog();
                RefreshMaster();
            }
        }
        /// <summary>
        /// The same handler body is repeated in every KeyDown down to lueCountry_KeyDown, so any
        /// change to the Ctrl+N flow has to be made in each copy.
        /// </summary>
        private void lueSIA_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == (Keys.Control | Keys.N))
            {
                FrmNewMaster NM = new FrmNewMaster(Convert.ToString(((DevExpress.XtraEditors.LookUpEdit)sender).Tag));
                NM.ShowDialog();
                RefreshMaster();
            }
        }
        private void lueSOA_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == (Keys.Control | Keys.N))
            {
                FrmNewMaster NM = new FrmNewMaster(Convert.ToString(((DevExpress.XtraEditors.LookUpEdit)sender).Tag));
                NM.ShowDialog();
                RefreshMaster();
            }
        }
        private void lueCIA_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == (Keys.Control | Keys.N))
            {
                FrmNewMaster NM = new FrmNewMaster(Convert.ToString(((DevExpress.XtraEditors.LookUpEdit)sender).Tag));
                NM.ShowDialog();
                RefreshMaster();
            }
        }
        private void lueCOA_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == (Keys.Control | Keys.N))
            {
                FrmNewMaster NM = new FrmNewMaster(Convert.ToString(((DevExpress.XtraEditors.LookUpEdit)sender).Tag));
                NM.ShowDialog();
                RefreshMaster();
            }
        }

      
        /// <summary>
        /// The tax account lookups use the same flow. Each one is told apart only by the Tag it
        /// passes to FrmNewMaster.
        /// </summary>
        private void lueIGSTInAccount_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == (Keys.Control | Keys.N))
            {
                FrmNewMaster NM = new FrmNewMaster(Convert.ToString(((DevExpress.XtraEditors.LookUpEdit)sender).Tag));
                NM.ShowDialog();
                RefreshMaster();
            }
        }

        private void lueIGSTOA_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == (Keys.Control | Keys.N))
            {
                FrmNewMaster NM = new FrmNewMaster(Convert.ToString(((DevExpress.XtraEditors.LookUpEdit)sender).Tag));
                NM.ShowDialog();
                RefreshMaster();
            }
        }

        private void lueCessInA_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == (Keys.Control | Keys.N))
            {
                FrmNewMaster NM = new FrmNewMaster(Convert.ToString(((DevExpress.XtraEditors.LookUpEdit)sender).Tag));
                NM.ShowDialog();
                RefreshMaster();
            }
        }

        private void lueCessOA_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == (Keys.Control | Keys.N))
            {
                FrmNewMaster NM = new FrmNewMaster(Convert.ToString(((DevExpress.XtraEditors.LookUpEdit)sender).Tag));
                NM.ShowDialog();
                RefreshMaster();
            }
        }

        /// <summary>
        /// Same flow again. RefreshMaster reloads the data after the dialog, so a newly added
        /// account can be picked.
        /// </summary>
        private void lueINTEPAYACT_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == (Keys.Control | Keys.N))
            {
                FrmNewMaster NM = new FrmNewMaster(Convert.ToString(((DevExpress.XtraEditors.LookUpEdit)sender).Tag));
                NM.ShowDialog();
                RefreshMaster();
            }
        }

        /// <summary>
        /// Empty, so choosing a value in lueINTACC triggers nothing. Its Ctrl+N handling is in
        /// lueINTACC_KeyDown below.
        /// </summary>
        private void lueINTACC_EditValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Same Ctrl+N flow, with this lookup's own Tag passed to FrmNewMaster.
        /// </summary>
        private void luepostAccount_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == (Keys.Control | Keys.N))
            {
                FrmNewMaster NM = new FrmNewMaster(Convert.ToString(((DevExpress.XtraEditors.LookUpEdit)sender).Tag));
                NM.ShowDialog();
                RefreshMaster();
            }
        }

        private void lueINTACC_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == (Keys.Control | Keys.N))
            {
                FrmNewMaster NM = new FrmNewMaster(Convert.ToString(((DevExpress.XtraEditors.LookUpEdit)sender).Tag));
                NM.ShowDialog();
                RefreshMaster();
            }
        }

        /// <summary>
        /// The city, district, state and country lookups follow the same flow, and each is told
        /// apart only by its Tag.
        /// </summary>
        private void lueCity_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == (Keys.Control | Keys.N))
            {
                FrmNewMaster NM = new FrmNewMaster(Convert.ToString(((DevExpress.XtraEditors.LookUpEdit)sender).Tag));
                NM.ShowDialog();
                RefreshMaster();
            }
        }

        private void lueDistrict_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == (Keys.Control | Keys.N))
            {
                FrmNewMaster NM = new FrmNewMaster(Convert.ToString(((DevExpress.XtraEditors.LookUpEdit)sender).Tag));
                NM.ShowDialog();
                RefreshMaster();
            }
        }

        private void lueState_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == (Keys.Control | Keys.N))
            {
                FrmNewMaster NM = new FrmNewMaster(Convert.ToString(((DevExpress.XtraEditors.LookUpEdit)sender).Tag));
                NM.ShowDialog();
                RefreshMaster();
            }
        }

        /// <summary>
        /// Last copy of the flow: Ctrl+N exactly, a modal FrmNewMaster, then RefreshMaster.
        /// </summary>
        private void lueCountry_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == (Keys.Control | Keys.N))
            {
                FrmNewMaster NM = new FrmNewMaster(Convert.ToString(((DevExpress.XtraEditors.LookUpEdit)sender).Tag));
                NM.ShowDialog();
                RefreshMaster();
            }
        }
        #endregion

    }
}
