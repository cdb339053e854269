/*
 * Event handlers for the master-entry form. In group mode, choosing an assign type rebuilds the
 * tab strip and shows or hides the type, registration, deposit and loan fields for that type. The
 * date-of-birth editor rewrites its own text after each change, and a set of lookup editors open a
 * nested copy of this form on Ctrl+N. The assign-type handler reuses page fields that live for the
 * whole form: it detaches every page and re-attaches only the ones the chosen code needs, so the
 * tab order follows the order of the Add calls. Each Ctrl+N handler passes the sender's Tag to the
 * new form's constructor and calls RefreshInfo on this form once the modal dialog closes.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Entities;
using DevExpress.XtraGrid.Columns;
using System.Transactions;

namespace BRAROLIO
{
    public partial class FrmNewMaster : DevExpress.XtraEditors.XtraForm
    {
       
        #region "Events "
        /// <summary>
        /// Rebuilds the tab pages and field visibility whenever the assign-type lookup changes. The
        /// switch picks pages and toggles by the selected code. A follow-up step loads the
        /// registration-type lookup for the codes that show it. The handler ends with two helper
        /// calls that run on every accepted change.
        /// </summary>
        private void lueAssignType_EditValueChanged(object sender, EventArgs e)
        {
            // Nothing happens unless the form is in group mode and a value is selected, so
            // clearing the lookup or editing outside group mode leaves the current pages and
            // visibility untouched.
            if (MasterType == Convert.ToInt16(ModuleFlags.MasterChlidren.Group) && lueAssignType.EditValue != null)
            {
                // Pages are removed from the last index down, because removing from the front
                // would shift the later pages into already-visited indexes. The page objects stay
                // in their fields, so the cases below can add them back.
                for (int i = tcMaster.TabPages.Count - 1; i >= 0; i--)
                {
                    tcMaster.TabPages.RemoveAt(i);
                }
                // The two type pairs are reset to visible before each rebuild, and most cases then
                // hide them. Codes 199000013, 199000014, 199000028, 199000029 and 199000043 leave
                // them shown. A code with no case, such as 199000023 or 199000026, also leaves
                // them shown and leaves the tab control with no pages.
                lblType1.Visible = true;
                lueType1.Visible = true;
                lblType2.Visible = true;
                lueType2.Visible = true;
                // The selected value is compared as text, so the lookup's value must turn into
                // exactly one of these code strings for a case to match.
                switch (lueAssignType.EditValue.ToString())
                {
                    // Four pages, in this order: General, account registration, address, then the
                    // bank page held in tbBankDetailsss.
                    case "199000001"://Customers   
                        tcMaster.TabPages.Add(tpGeneral);                      
                        tcMaster.TabPages.Add(tpaccountRegInfo);
                        tcMaster.TabPages.Add(tbAddressInfo);
                        tcMaster.TabPages.Add(tbBankDetailsss);
                        lblType1.Visible = false;
                        lueType1.Visible = false;
                        lblType2.Visible = false;
                        lueType2.Visible = false;
                        break;
                    case "199000002"://COGM  
                        tcMaster.TabPages.Add(tpGeneral);                       
                        lblType1.Visible = false;
                        lueType1.Visible = false;
                        lblType2.Visible = false;
                        lueType2.Visible = false;
                        break;
                    // Six pages in this order. The registration-type pair is shown with its
                    // tooltip cleared, and the lookup is filled in the block after the switch.
                    case "199000003"://Dealers
                        tcMaster.TabPages.Add(tpGeneral);                        
                        tcMaster.TabPages.Add(tpOtherInfo);
                        tcMaster.TabPages.Add(tpaccountRegInfo);
                        tcMaster.TabPages.Add(tbLimit);
                        tcMaster.TabPages.Add(tbBankDetailsss);
                        tcMaster.TabPages.Add(tbAddressInfo);
                        // The registration pair is only ever set to visible in this handler. Codes
                        // that don't set it keep whatever visibility the pair had before the
                        // change.
                        lblRegistrationType.Visible = true;
                        lueRegistrationType.Visible = true;
                        lblRegistrationType.ToolTip = "";
                        lblType1.Visible = false;
                        lueType1.Visible = false;
                        lblType2.Visible = false;
                        lueType2.Visible = false;
                        break;
                    // The only case with seven pages. It is the only one that adds
                    // xtpAssignExecutives, and the only one that uses the tbBankDetails page
                    // instead of tbBankDetailsss.
                    case "199000004"://Employees  
                        tcMaster.TabPages.Add(tpGeneral);                       
                        tcMaster.TabPages.Add(tpOtherInfo);
                        tcMaster.TabPages.Add(tpaccountRegInfo);
                        tcMaster.TabPages.Add(tbLimit);
                        tcMaster.TabPages.Add(tbBankDetails);
                        tcMaster.TabPages.Add(tbAddressInfo);
                        tcMaster.TabPages.Add(xtpAssignExecutives);
                        lblRegistrationType.Visible = true;
                        lueRegistrationType.Visible = true;
                        lblRegistrationType.ToolTip = "";
                        lblType1.Visible = false;
                        lueType1.Visible = false;
                        lblType2.Visible = false;
                        lueType2.Visible = false;
                        break;
                    case "199000005"://Exp Accts  
                        tcMaster.TabPages.Add(tpGeneral);                        
                        lblType1.Visible = false;
                        lueType1.Visible = false;
                        lblType2.Visible = false;
                        lueType2.Visible = false;
                        break;
                    case "199000006":// ExpenseHeads 
                        tcMaster.TabPages.Add(tpGeneral);                        
                        lblType1.Visible = false;
                        lueType1.Visible = false;
                        lblType2.Visible = false;
                        lueType2.Visible = false;
                        break;
                    case "199000007":// Fixed Assets
                        tcMaster.TabPages.Add(tpGeneral);                        
                        tcMaster.TabPages.Add(tbBankDetailsss);
                        tcMaster.TabPages.Add(tbAddressInfo);
                        lblType1.Visible = false;
                        lueType1.Visible = false;
                        lblType2.Visible = false;
                        lueType2.Visible = false;
                        break;
                    case "199000008"://Gain Accounts
                        tcMaster.TabPages.Add(tpGeneral);                        
                        lblType1.Visible = false;
                        lueType1.Visible = false;
                        lblType2.Visible = false;
                        lueType2.Visible = false;
                        break;
                    case "199000009"://Idle Asstes
                        tcMaster.TabPages.Add(tpGeneral);                        
                        lblType1.Visible = false;
                        lueType1.Visible = false;
                        lblType2.Visible = false;
                        lueType2.Visible = false;
                        break;
                    case "199000010"://Income Accts
                        tcMaster.TabPages.Add(tpGeneral);                        
                        lblType1.Visible = false;
                        lueType1.Visible = false;
                        lblType2.Visible = false;
                        lueType2.Visible = false;
                        break;
                    case "199000011"://Income Heads
                        tcMaster.TabPages.Add(tpGeneral);                        
                        lblType1.Visible = false;
                        lueType1.Visible = false;
                        lblType2.Visible = false;
                        lueType2.Visible = false;
                        break;
                   
                    case "199000012"://Product Sales  
                        tcMaster.TabPages.Add(tpGeneral);                      
                        lblType1.Visible = false;
                        lueType1.Visible = false;
                        lblType2.Visible = false;
                        lueType2.Visible = false;
                        break;
                    // Tax-assignment page added after General, and the type pairs are not hidden.
                    // Code 199000014 below does the same, as do 199000028 and 199000029.
                    case "199000013":// Status
                        tcMaster.TabPages.Add(tpGeneral);
                        tcMaster.TabPages.Add(tpAssginTaxes);                        
                        break;
                    case "199000014":// TDS
                        tcMaster.TabPages.Add(tpGeneral);
                        tcMaster.TabPages.Add(tpAssginTaxes);                        
                        break;
                    case "199000015"://Vehicle  
                        tcMaster.TabPages.Add(tpGeneral);                        
                        lblType1.Visible = false;
                        lueType1.Visible = false;
                        lblType2.Visible = false;
                        lueType2.Visible = false;
                        break;

                    case "199000016"://Vendors  
                        tcMaster.TabPages.Add(tpGeneral);                        
                        lblType1.Visible = false;
                        lueType1.Visible = false;
                        lblType2.Visible = false;
                        lueType2.Visible = false;
                        break;
                    case "199000017":
                        tcMaster.TabPages.Add(tpGeneral);                        
                        lblType1.Visible = false;
                        lueType1.Visible = false;
                        lblType2.Visible = false;
                        lueType2.Visible = false;
                        break;
                    case "199000018":
                        tcMaster.TabPages.Add(tpGeneral);                        
                        lblType1.Visible = false;
                        lueType1.Visible = false;
                        lblType2.Visible = false;
                        lueType2.Visible = false;
                        break;
                    case "199000019":
                        tcMaster.TabPages.Add(tpGeneral);                        
                        lblType1.Visible = false;
                        lueType1.Visible = false;
                        lblType2.Visible = false;
                        lueType2.Visible = false;
                        break;
                    // Adds the society-type page between the bank and address pages. The deposit
                    // controls are hidden, and the loan label and lookup are shown while the loan
                    // check box stays hidden. Code 199000021 repeats this exactly.
                    case "199000020":
                        tcMaster.TabPages.Add(tpGeneral);                        
                        tcMaster.TabPages.Add(tpaccountRegInfo);
                        tcMaster.TabPages.Add(tbBankDetailsss);
                        tcMaster.TabPages.Add(tpSocietyType);
                        tcMaster.TabPages.Add(tbAddressInfo);
                        lblType1.Visible = false;
                        lueType1.Visible = false;
                        lblType2.Visible = false;
                        lueType2.Visible = false;
                        // Deposit and loan visibility is set only in cases 199000020, 199000021
                        // and 199000036. For every other code these controls keep their previous
                        // state.
                        chkDeposit.Visible = false;
                        lblDeposit.Visible = false;
                        lueDepositType.Visible = false;
                        chkLoan.Visible = false;
                        lblLoan.Visible = true;
                        lueLoanType.Visible = true;                        
                        break;

                    case "199000021":
                        tcMaster.TabPages.Add(tpGeneral);
                        tcMaster.TabPages.Add(tpaccountRegInfo);
                        tcMaster.TabPages.Add(tbBankDetailsss);
                        tcMaster.TabPages.Add(tpSocietyType);
                        tcMaster.TabPages.Add(tbAddressInfo);
                        lblType1.Visible = false;
                        lueType1.Visible = false;
                        lblType2.Visible = false;
                        lueType2.Visible = false;
                        chkDeposit.Visible = false;
                        lblDeposit.Visible = false;
                        lueDepositType.Visible = false;
                        chkLoan.Visible = false;
                        lblLoan.Visible = true;
                        lueLoanType.Visible = true;
                        break;
                    case "199000022":
                       
                        tcMaster.TabPages.Add(tpGeneral);                   
                        lblType1.Visible = false;
                        lueType1.Visible = false;
                        lblType2.Visible = false;
                        lueType2.Visible = false;
                        break;
                    // The only case that adds xtpAsset, after the address page.
                    case "199000024":
                        tcMaster.TabPages.Add(tpGeneral);
                        tcMaster.TabPages.Add(tbAddressInfo);
                        tcMaster.TabPages.Add(xtpAsset);                       
                        lblType1.Visible = false;
                        lueType1.Visible = false;
                        lblType2.Visible = false;
                        lueType2.Visible = false;
                        break;
                    case "199000025":
                        tcMaster.TabPages.Add(tpGeneral);                       
                        lblType1.Visible = false;
                        lueType1.Visible = false;
                        lblType2.Visible = false;
                        lueType2.Visible = false;
                        break;
                    case "199000027":
                        tcMaster.TabPages.Add(tpGeneral);
                        lblType1.Visible = false;
                        lueType1.Visible = false;
                        lblType2.Visible = false;
                        lueType2.Visible = false;
                        break;
                    case "199000028":
                        tcMaster.TabPages.Add(tpGeneral);
                        tcMaster.TabPages.Add(tpAssginTaxes);
                        break;
                    case "199000029":
                        tcMaster.TabPages.Add(tpGeneral);
                        tcMaster.TabPages.Add(tpAssginTaxes);
                        break;
                    case "199000030":
                        tcMaster.TabPages.Add(tpGeneral);
                        tcMaster.TabPages.Add(tpaccountRegInfo);
                        tcMaster.TabPages.Add(tbAddressInfo);
                        lblType1.Visible = false;
                        lueType1.Visible = false;
                        lblType2.Visible = false;
                        lueType2.Visible = false;
                        break;
                    case "199000031":
                        tcMaster.TabPages.Add(tpGeneral);
                        lblType1.Visible = false;
                        lueType1.Visible = false;
                        lblType2.Visible = false;
                        lueType2.Visible = false;
                        break;
                    case "199000032":
                        tcMaster.TabPages.Add(tpGeneral);
                        lblType1.Visible = false;
                        lueType1.Visible = false;
                        lblType2.Visible = false;
                        lueType2.Visible = false;
                        break;
                    case "199000033":
                        tcMaster.TabPages.Add(tpGeneral);
                        lblType1.Visible = false;
                        lueType1.Visible = false;
                        lblType2.Visible = false;
                        lueType2.Visible = false;
                        break;

                    case "199000034":
                        tcMaster.TabPages.Add(tpGeneral);
                        lblType1.Visible = false;
                        lueType1.Visible = false;
                        lblType2.Visible = false;
                        lueType2.Visible = false;
                        break;

                    case "199000035":
                        tcMaster.TabPages.Add(tpGeneral);
                        lblType1.Visible = false;
                        lueType1.Visible = false;
                        lblType2.Visible = false;
                        lueType2.Visible = false;
                        break;
                    // The reverse of codes 199000020 and 199000021: the deposit label and lookup
                    // are shown, and all loan controls and the deposit check box are hidden. No
                    // address or bank page is added here.
                    case "199000036":
                        tcMaster.TabPages.Add(tpGeneral);
                        tcMaster.TabPages.Add(tpSocietyType);
                        // The extra page is added unless the logged-in sub-module is PrileTec.
                        if (FrmLogin.SubModuleId != Convert.ToInt32(ModuleFlags.SubModuleIds.PrileTec))
                        {
                            tcMaster.TabPages.Add(tbNidhi);
                        }
                        lblType1.Visible = false;
                        lueType1.Visible = false;
                        lblType2.Visible = false;
                        lueType2.Visible = false;
                        chkDeposit.Visible = false;
                        lblDeposit.Visible = true;
                        lueDepositType.Visible = true;
                        chkLoan.Visible = false;
                        lblLoan.Visible = false;
                        lueLoanType.Visible = false;

                        break;
                    // The registration pair is shown for this code and for 199000038, 199000041
                    // and 199000042, each with General, account registration and address pages in
                    // the same order.
                    case "199000037":
                        tcMaster.TabPages.Add(tpGeneral);
                        tcMaster.TabPages.Add(tpaccountRegInfo);
                        tcMaster.TabPages.Add(tbAddressInfo);
                        lueRegistrationType.Visible = true;
                        lblRegistrationType.Visible = true;
                        lblRegistrationType.ToolTip = "";
                        lblType1.Visible = false;
                        lueType1.Visible = false;
                        lblType2.Visible = false;
                        lueType2.Visible = false;
                        break;

                    case "199000038"://Affilated Ent  
                        tcMaster.TabPages.Add(tpGeneral);
                        tcMaster.TabPages.Add(tpaccountRegInfo);
                        tcMaster.TabPages.Add(tbAddressInfo);
                        lueRegistrationType.Visible = true;
                        lblRegistrationType.Visible = true;
                        lblRegistrationType.ToolTip = "";
                        lblType1.Visible = false;
                        lueType1.Visible = false;
                        lblType2.Visible = false;
                        lueType2.Visible = false;
                        break;
                    case "199000039":
                        tcMaster.TabPages.Add(tpGeneral);
                        lblType1.Visible = false;
                        lueType1.Visible = false;
                        lblType2.Visible = false;
                        lueType2.Visible = false;
                        break;
                    case "199000040":
                        tcMaster.TabPages.Add(tpGeneral);
                        lblType1.Visible = false;
                        lueType1.Visible = false;
                        lblType2.Visible = false;
                        lueType2.Visible = false;
                        break;
                    case "199000041":
                        tcMaster.TabPages.Add(tpGeneral);
                        tcMaster.TabPages.Add(tpaccountRegInfo);
                        tcMaster.TabPages.Add(tbAddressInfo);
                        lblRegistrationType.Visible = true;
                        lueRegistrationType.Visible = true;
                        lblRegistrationType.ToolTip = "";
                        lblType1.Visible = false;
                        lueType1.Visible = false;
                        lblType2.Visible = false;
                        lueType2.Visible = false;
                        break;
                    case "199000042":
                        tcMaster.TabPages.Add(tpGeneral);
                        tcMaster.TabPages.Add(tpaccountRegInfo);
                        tcMaster.TabPages.Add(tbAddressInfo);
                        lblRegistrationType.Visible = true;
                        lueRegistrationType.Visible = true;
                        lblRegistrationType.ToolTip = "";
                        lblType1.Visible = false;
                        lueType1.Visible = false;
                        lblType2.Visible = false;
                        lueType2.Visible = false;
                        break;
                    // Only the General page is added, and the type pairs are left visible.
                    case "199000043":
                        tcMaster.TabPages.Add(tpGeneral);
                        break;
                    case "199000044":
                        tcMaster.TabPages.Add(tpGeneral);
                        lblType1.Visible = false;
                        lueType1.Visible = false;
                        lblType2.Visible = false;
                        lueType2.Visible = false;
                        break;

                    case "199000045":
                        tcMaster.TabPages.Add(tpGeneral);
                        lblType1.Visible = false;
                        lueType1.Visible = false;
                        lblType2.Visible = false;
                        lueType2.Visible = false;
                        break;
                }
                // Runs after the switch, so the pages chosen above are already in place when the
                // registration lookup is loaded.
                if (MasterType == Convert.ToInt16(ModuleFlags.MasterChlidren.Group))
                {
                    // An exception from loading the lookup or hiding its columns is caught and
                    // dropped. The tab and visibility changes made by the switch stay as they are.
                    try
                    {
                        // The same six codes that show the registration pair in the switch:
                        // 199000003, 199000004, 199000037, 199000038, 199000041 and 199000042. The
                        // lookup is reloaded each time one of them is picked, not just the first
                        // time.
                        if (lueAssignType.EditValue.ToString() == "199000041" || lueAssignType.EditValue.ToString() == "199000042" || lueAssignType.EditValue.ToString() == "199000004" || lueAssignType.EditValue.ToString() == "199000037" || lueAssignType.EditValue.ToString() == "199000038" || lueAssignType.EditValue.ToString() == "199000003")
                        {
                            lblRegistrationType.ToolTip = "";
                            lueRegistrationType.Visible = true;
                            lblRegistrationType.Visible = true;
                            // The lookup editor itself is passed to objMC, first to
                            // LoadRegistrationType and then to HideIdColumns. The order matters
                            // because columns can only be hidden after the lookup has been loaded.
                            objMC.LoadRegistrationType(lueRegistrationType);
                            objMC.HideIdColumns(lueRegistrationType);
                        }
                    }
                    catch (Exception ee)
                    { }
                }


                // Both helper calls run after every accepted change, whatever the code, including
                // codes with no case. The list fields and the numbers 15 and 9 are passed as they
                // stand.
                GIHidLabels(lstl, lstC, 15);
                objFC.GIGenerateControlsForInventoryNew11(lstRegl, lstRegC, 9);
            }
        }

        /// <summary>
        /// Rewrites the date-of-birth text after each change, using either the format stored in a
        /// feature entry or a fixed day-month-year pattern.
        /// </summary>
        private void deDateOfBirth_EditValueChanged(object sender, EventArgs e)
        {
            // A cleared editor gets empty text and returns before the feature list is consulted,
            // so the date formatting only runs when a value exists.
            if (deDateOfBirth.EditValue == null)
            {
                deDateOfBirth.Text = "";
                return;
            }
            // The DateEditFormat entry is looked up by Id in FrmMainForm.lstFCDEnt. If its Status
            // is true, its DefaultValue is used as the format string. Otherwise the fixed pattern
            // applies, so 5 March 1990 becomes "05-03-1990".
            if (FrmMainForm.lstFCDEnt.Find(p => p.Id == Convert.ToInt32(FeatureFlags.DateEditFormat)).Status)
            {
                // Date drops any time part before formatting, and the entry is looked up a second
                // time to read DefaultValue.
                deDateOfBirth.Text = deDateOfBirth.DateTime.Date.ToString(FrmMainForm.lstFCDEnt.Find(p => p.Id == Convert.ToInt32(FeatureFlags.DateEditFormat)).DefaultValue);
            }
            else
                deDateOfBirth.Text = deDateOfBirth.DateTime.Date.ToString("dd-MM-yyyy");
        }

        private void deDateOfBirth_Leave(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Ctrl+N on this lookup opens a new master form built from the lookup's Tag, then
        /// refreshes this form after the dialog closes.
        /// </summary>
        private void lueVIA_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyData includes every held modifier, so only Ctrl+N matches exactly. Ctrl+Shift+N
            // or Ctrl+Alt+N does nothing.
            if (e.KeyData == (Keys.N | Keys.Control))
            {
                // The sender's Tag, converted to a string, is the only argument to the nested
                // form, so each lookup's Tag decides what that form is opened for.
                FrmNewMaster frm = new FrmNewMaster(Convert.ToString(((Control)sender).Tag));
                // ShowDialog blocks this handler until the nested form closes, so RefreshInfo
                // cannot run while that form is open.
                frm.ShowDialog();
                // Called whatever the dialog result is, so cancelling the nested form still
                // triggers a refresh.
                RefreshInfo();
            }
        }

        /// <summary>
        /// Same Ctrl+N pattern for this lookup: a nested form is opened from this editor's Tag and
        /// RefreshInfo runs after it closes.
        /// </summary>
        private void lueVOA_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == (Keys.N | Keys.Control))
            {
                FrmNewMaster frm = new FrmNewMaster(Convert.ToString(((Control)sender).Tag));
                frm.ShowDialog();
                RefreshInfo();
            }
        }

        /// <summary>
        /// Ctrl+N handler for this lookup. The Tag set on this editor is passed to the nested form.
        /// </summary>
        private void lueSIA_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == (Keys.N | Keys.Control))
            {
                FrmNewMaster frm = new FrmNewMaster(Convert.ToString(((Control)sender).Tag));
                frm.ShowDialog();
                RefreshInfo();
            }
        }

        /// <summary>
        /// Ctrl+N handler. The exact key match and the refresh after the modal dialog work as in
        /// lueVIA_KeyDown.
        /// </summary>
        private void lueSOA_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == (Keys.N | Keys.Control))
            {
                FrmNewMaster frm = new FrmNewMaster(Convert.ToString(((Control)sender).Tag));
                frm.ShowDialog();
                RefreshInfo();
            }
        }

        /// <summary>
        /// Ctrl+N handler for this lookup, which also ends with RefreshInfo once the modal dialog
        /// returns.
        /// </summary>
        private void lueCIA_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == (Keys.N | Keys.Control))
            {
                FrmNewMaster frm = new FrmNewMaster(Convert.ToString(((Control)sender).Tag));
                frm.ShowDialog();
               RefreshInfo();
            }
        }

        private void lueCOA_Layout(object sender, LayoutEventArgs e)
        {

        }

        /// <summary>
        /// Ctrl+N opens the nested master form built from this editor's Tag, and RefreshInfo runs
        /// after that form closes.
        /// </summary>
        private void lueIGSTInAccount_KeyDown(object sender, KeyEventArgs e)
        {

            if (e.KeyData == (Keys.N | Keys.Control))
            {
                FrmNewMaster frm = new FrmNewMaster(Convert.ToString(((Control)sender).Tag));
                frm.ShowDialog();
                RefreshInfo();
            }
        }

        /// <summary>
        /// Ctrl+N handler. This editor's Tag is converted with Convert.ToString before it is handed
        /// to the constructor.
        /// </summary>
        private void lueCOA_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == (Keys.N | Keys.Control))
            {
                FrmNewMaster frm = new FrmNewMaster(Convert.ToString(((Control)sender).Tag));
                frm.ShowDialog();
                RefreshInfo();
            }
        }

        /// <summary>
        /// Ctrl+N handler. This handler waits on the modal dialog and then refreshes, as the other
        /// lookups do.
        /// </summary>
        private void lueIGSTOA_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == (Keys.N | Keys.Control))
            {
                FrmNewMaster frm = new FrmNewMaster(Convert.ToString(((Control)sender).Tag));
                frm.ShowDialog();
                RefreshInfo();
            }
        }

        /// <summary>
        /// Ctrl+N handler for this lookup. Any other key combination passes through untouched.
        /// </summary>
        private void lueCessInA_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == (Keys.N | Keys.Control))
            {
                FrmNewMaster frm = new FrmNewMaster(Convert.ToString(((Control)sender).Tag));
                frm.ShowDialog();
                RefreshInfo();
            }
        }

        /// <summary>
        /// Ctrl+N handler. A new form instance is created on each press, so nothing carries over
        /// between presses.
        /// </summary>
        private void lueCessOA_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == (Keys.N | Keys.Control))
            {
                FrmNewMaster frm = new FrmNewMaster(Convert.ToString(((Control)sender).Tag));
                frm.ShowDialog();
                RefreshInfo();
            }
        }

        /// <summary>
        /// Ctrl+N handler. Its behaviour depends only on the Tag set on this editor.
        /// </summary>
        private void lueINTEPAYACT_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == (Keys.N | Keys.Control))
            {
                FrmNewMaster frm = new FrmNewMaster(Convert.ToString(((Control)sender).Tag));
                frm.ShowDialog();
                RefreshInfo();
            }
        }

        /// <summary>
        /// Ctrl+N handler, identical to the ones above apart from which editor's Tag is read.
        /// </summary>
        private void lueINTACC_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == (Keys.N | Keys.Control))
            {
                FrmNewMaster frm = new FrmNewMaster(Convert.ToString(((Control)sender).Tag));
                frm.ShowDialog();
                RefreshInfo();
            }
        }

        /// <summary>
        /// Ctrl+N handler. The nested form is shown modally and RefreshInfo follows its closing.
        /// </summary>
        private void luepostAccount_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == (Keys.N | Keys.Control))
            {
                FrmNewMaster frm = new FrmNewMaster(Convert.ToString(((Control)sender).Tag));
                frm.ShowDialog();
                RefreshInfo();
            }
        }



        /// <summary>
        /// Ctrl+N handler on the address lookups, starting with this one. The pattern is the same
        /// as for the account lookups.
        /// </summary>
        private void lueCity_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == (Keys.N | Keys.Control))
            {
                FrmNewMaster frm = new FrmNewMaster(Convert.ToString(((Control)sender).Tag));
                frm.ShowDialog();
                RefreshInfo();
            }
        }

        /// <summary>
        /// Ctrl+N handler. This editor's Tag goes to the nested form and RefreshInfo runs after
        /// that form closes.
        /// </summary>
        private void lueDistrict_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == (Keys.N | Keys.Control))
            {
                FrmNewMaster frm = new FrmNewMaster(Convert.ToString(((Control)sender).Tag));
                frm.ShowDialog();
                RefreshInfo();
            }
        }

        /// <summary>
        /// Ctrl+N handler. Only the exact Ctrl+N combination opens the nested form.
        /// </summary>
        private void lueState_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == (Keys.N | Keys.Control))
            {
                FrmNewMaster frm = new FrmNewMaster(Convert.ToString(((Control)sender).Tag));
                frm.ShowDialog();
                RefreshInfo();
            }
        }

        /// <summary>
        /// Ctrl+N handler, the last of the address lookups. It refreshes this form once the nested
        /// dialog has closed.
        /// </summary>
        private void lueCountry_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == (Keys.N | Keys.Control))
            {
                FrmNewMaster frm = new FrmNewMaster(Convert.ToString(((Control)sender).Tag));
                frm.ShowDialog();
                RefreshInfo();
            }
        }
        #endregion
    }
}
