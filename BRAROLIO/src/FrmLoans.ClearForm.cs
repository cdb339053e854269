/*
 * Resets the loan entry form to a blank new-record state. It clears fields, lookups, images and
 * hire tables, and unlocks every editor and detail grid. It then resolves the voucher series and
 * the next voucher number for the selected branch. Next it reloads the form's lookup dataset from
 * a JSON header request and refills the GI account search combo from that dataset. Clear reads
 * dsLoadData table 29, and with multiple series table 30, before replacing dsLoadData. So a
 * dataset must already be loaded when a branch is selected.
 */
using System;
using DevExpress.XtraEditors;
using System.Drawing;
using Entities;
using System.Windows.Forms;
using System.Data;
using System.ComponentModel;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using System.Linq;
using System.Windows.Forms.VisualStyles;
using System.Data.SqlClient;

namespace BRAROLIO
{
    public partial class FrmLoans : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Returns the form to new-entry mode. It resets the mode flags, values and enabled states
        /// that an earlier load, edit or delete may have changed.
        /// </summary>
        private void Clear()
        {
            // Both mode flags are reset first, so the rest of the reset and later saves treat the
            // record as new.
            IsUpdate = false;
            IsDelete = false;
            ShowScrollDetails.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // Whether the transaction date can be changed depends on the logged-in role's
            // date-configuration permission, not on a fixed rule.
            if (objUC.GetUserRoleDateConfigureDetail(FrmLogin.LogInRoleId))
            { deDate.Enabled = true; }
            else
            {
                deDate.Enabled = false;
            }
            txtPaidPenalty.Enabled = true;
            GurantorsRowIndex = 0;
            btnGIDetails.Enabled = true;
            ScrollNumber = 0;
            ScrollNumber1 = 0;
            txtAppNo.Text = "";

            // The branch lookup is unlocked only when feature entry 100018 is on and the lookup is
            // not marked "1" in AccessibleDescription. The Status is read straight from the Find
            // result, so an entry with this Id is expected to be present.
            if ((FrmMainForm.lstFCDEnt.Find(p => p.Id == 100018).Status) && (lueBranch.Properties.AccessibleDescription != "1"))
            {
                lueBranch.ReadOnly = false;
                lueBranch.Properties.GetKeyValueByDisplayText("SELECT");
                lueBranch.Enabled = true;
            }
            txtReceivedAmount.Enabled = true;
            btnHireDetails.Enabled = true;
            txtReceivedAmount.Text = "0.00";
            lueOperativeType.Enabled = true;
            lueCoMemberName.Enabled = true;
            // The charges grid and its account, charge and deduction editors are made writable
            // again only if an earlier edit locked them. The flag is then cleared so this restore
            // runs once per lock.
            if (ChargesAccountIDEdit)
            {
                gviewcharges.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
                ChargesAccountIDEdit = false;
                repaccount.ReadOnly = false;
                repcharges.ReadOnly = false;
                repdeductions.ReadOnly = false;
            }
            // The null and row-count checks let Clear run before either hire table has been
            // created.
            if (dtHireDetails != null && dtHireDetails.Rows.Count > 0)
            {
                dtHireDetails.Rows.Clear();
            }
            if (dtPaidHireDetails != null && dtPaidHireDetails.Rows.Count > 0)
            {
                dtPaidHireDetails.Rows.Clear();
            }
            lueInsurenceName.Enabled = true;
            txtInsuranceNo.Enabled = true;
            deStartDate.Enabled = true;
            deEndDate.Enabled = true;
            peIImg1.Enabled = true;
            peIImg2.Enabled = true;
            lueSeason.Enabled = true;
            lueFarmType.Enabled = true;
            txtOpeningPenalInterest.Enabled = true;
            ChkConsiderCharges.Enabled = true;
            ChkConsiderCharges.Checked = false;
            xtpVehicleInsuranceDetails.Enabled = true;
            deLoanDate.Enabled = true;
            // All working dates restart at today. deLoanDate is assigned twice with the same
            // value, so the second assignment changes nothing.
            deLoanDate.EditValue = DateTime.Today;
            deDate.EditValue = DateTime.Today;
            deLoanDate.EditValue = DateTime.Today;
            deEMIDAte.EditValue = DateTime.Today;
            dePenalLastIntCalDate.EditValue = DateTime.Today;
            txtSanctionAmount.Enabled = true;
            txtSanctionAmount.Text = "0.00";
            txtTenure.Text = "";
            txtRemarks.Text = " ";
            txtPenalIntRate.Text = "0.00";
            txtPenalIntRate.Enabled = true;
            // Each lookup is returned to its "SELECT" placeholder item, found by display text
            // rather than key, so the placeholder's key value does not matter here.
            lueSeason.EditValue = lueSeason.Properties.GetKeyValueByDisplayText("SELECT");
            lueFarmType.EditValue = lueFarmType.Properties.GetKeyValueByDisplayText("SELECT");
            lueLoanType.EditValue = lueLoanType.Properties.GetKeyValueByDisplayText("SELECT");
            lueEMIType.EditValue = lueEMIType.Properties.GetKeyValueByDisplayText("SELECT");
            lueIntType.EditValue = lueIntType.Properties.GetKeyValueByDisplayText("SELECT");
            lueIntRate.EditValue = lueIntRate.Properties.GetKeyValueByDisplayText("SELECT");
            lueExecutive.EditValue = lueExecutive.Properties.GetKeyValueByDisplayText("SELECT");
            lueMemberName.EditValue = lueMemberName.Properties.GetKeyValueByDisplayText("SELECT");
            lueVehicleName.EditValue = lueVehicleName.Properties.GetKeyValueByDisplayText("SELECT");
            lueColour.EditValue = lueColour.Properties.GetKeyValueByDisplayText("SELECT");
            luePurpose.EditValue = luePurpose.Properties.GetKeyValueByDisplayText("SELECT");
            lueSecurity.EditValue = lueSecurity.Properties.GetKeyValueByDisplayText("SELECT");
            lueInsurenceName.EditValue = lueInsurenceName.Properties.GetKeyValueByDisplayText("SELECT");
            luePenalIntType.EditValue = luePenalIntType.Properties.GetKeyValueByDisplayText("SELECT");
            lueOperativeType.EditValue = lueOperativeType.Properties.GetKeyValueByDisplayText("SELECT");
            // Co-member is the one lookup that defaults to a real option, "Solo", instead of the
            // placeholder.
            lueCoMemberName.EditValue = lueCoMemberName.Properties.GetKeyValueByDisplayText("Solo");
            txtOpeningPenalInterest.Text = "0.00";
            txtModel.Text = "";
            txtChassisNo.Text = "";
            txtEngineNo.Text = "";
            txtOther.Text = "";
            txtInsuranceNo.Text = "";
            deStartDate.DateTime = DateTime.Today;
            deEndDate.DateTime = DateTime.Today;
            txtCreditLimitAmount.Enabled = true;
            deCreditLimitDate.Enabled = true;
            deCreditLimitDate.DateTime = DateTime.Today;
            txtCreditLimitAmount.Text = "0.00";
            peVImg1.Image = null;
            peVImg2.Image = null;
            peVImg2.Image = null;
            peIImg1.Image = null;
            peIImg2.Image = null;
            gbDetails.SendToBack();
            txtLoanAmount.Text = "0.00";
            txtAccountNo.Text = "";
            txtAccountNo.Tag = "";
            // "-1" acts as the no-selection value for key-based lookups, the same value tested for
            // the branch when the voucher series is chosen.
            lueGIAccountNo.EditValue = "-1";
            lueGIAccountNo.Enabled = true;
            txtEMI.Text = "0.00";
            txtDownPayment.Text = "0.00";
            txtRoundOffEMI.Text = "0.00";
            txtRoundOffPrinciple.Enabled = true;
            txtRoundOffIntrest.Enabled = true;
            txtRoundOffPrinciple.Text = "0.00";
            txtRoundOffIntrest.Text = "0.00";
            txtIRR.Text = "0.00";
            luePenalIntType.Enabled = true;
            deEMIDAte.DateTime = DateTime.Today;
            lueDirector.EditValue = lueDirector.Properties.GetKeyValueByDisplayText("SELECT");
            lueIntRate.EditValue = lueIntRate.Properties.GetKeyValueByDisplayText("SELECT");
            Customer.Image = null;
            Signature.Image = null;
            txtVehicleNo.Enabled = true;
            txtVehicleNo.Text = "";
            IsUpdate = false;
            check = false;
            lueVehicleName.Enabled = true;
            lueColour.Enabled = true;
            txtVehicleNo.Enabled = true;
            txtChassisNo.Enabled = true;
            txtEngineNo.Enabled = true;
            txtModel.Enabled = true;
            txtOther.Enabled = true;
            peVImg1.Enabled = true;
            peVImg2.Enabled = true;
            peVImg3.Enabled = true;
            deLoanDate.Enabled = true;
            lueBranch.Enabled = true;
            txtRemarks.Enabled = true;
            lueLoanType.Enabled = true;
            lueMemberNo.Enabled = true;
            lueMemberName.Enabled = true;
            txtAccountNo.Enabled = true;
            txtOpeningBalance.Enabled = true;
            lueEMIType.Enabled = true;
            txtLoanAmount.Enabled = true;
            txtTenure.Enabled = true;
            lueIntType.Enabled = true;
            lueIntRate.Enabled = true;
            lueExecutive.Enabled = true;
            txtPendingInstallments.Enabled = true;
            txtPrinciplePending.Enabled = true;
            txtIntPendings.Enabled = true;
            deLICD.Enabled = true;
            dePenalLastIntCalDate.Enabled = true;
            txtEMI.Enabled = true;
            txtRoundOffEMI.Enabled = true;
            deEMIDAte.Enabled = true;
            chkEMIDate.Enabled = true;
            txtDownPayment.Enabled = true;
            txtGIOldAccountNo.Enabled = true;
            txtGIOldAccountNo.Text = "";
            lueDirector.Enabled = true;
            lueBranch.Enabled = true;
            deMeetingDate.Enabled = true;
            txtDetails.Enabled = true;
            txtCreditLimitNo.Enabled = true;
            txtDrawalNo.Enabled = true;
            txtDeclarationAmount.Enabled = true;
            txtDeclarationNo.Enabled = true;
            deDeclarationDate.Enabled = true;
            txtLoanApplicationNo.Enabled = true;
            deMeetingDate.DateTime = DateTime.Today;
            deDeclarationDate.DateTime = DateTime.Today;
            txtDetails.Text = "";
            txtCreditLimitNo.Text = "";
            txtDrawalNo.Text = "";
            txtDeclarationNo.Text = "";
            txtLoanApplicationNo.Text = "";
            txtDeclarationAmount.Text = "0.00";
            // Every detail grid is made fully editable again, with row add and delete allowed,
            // because viewing or editing a saved loan may have locked them.
            gviewInstallments.OptionsBehavior.ReadOnly = false;
            gviewInstallments.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            gviewInstallments.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            gviewDepositDetails.OptionsBehavior.ReadOnly = false;
            gviewDepositDetails.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            gviewDepositDetails.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            gviewOrnamentDetails.OptionsBehavior.ReadOnly = false;
            gviewOrnamentDetails.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            gviewOrnamentDetails.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            gviewMortigageDetails.OptionsBehavior.ReadOnly = false;
            gviewMortigageDetails.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            gviewMortigageDetails.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            gviewcharges.OptionsBehavior.ReadOnly = false;
            gviewcharges.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            gviewcharges.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            GVOtherLoanDetails.OptionsBehavior.ReadOnly = false;
            GVOtherLoanDetails.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            GVOtherLoanDetails.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            gviewdocument.OptionsBehavior.ReadOnly = false;
            gviewdocument.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            gviewdocument.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            gviewgurantors.OptionsBehavior.ReadOnly = false;
            gviewgurantors.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            gviewgurantors.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            gvInsuranceDetails.OptionsBehavior.ReadOnly = false;
            gvInsuranceDetails.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            gvInsuranceDetails.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            gvOtherDetails.OptionsBehavior.ReadOnly = false;
            gvOtherDetails.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            gvOtherDetails.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            GVPaidDetails.OptionsBehavior.ReadOnly = false;
            GVPaidDetails.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            GVPaidDetails.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            GVAdditionalAccounts.OptionsBehavior.ReadOnly = false;
            GVAdditionalAccounts.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            GVAdditionalAccounts.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            gviewMSR.OptionsBehavior.ReadOnly = false;
            gviewMSR.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            gviewMSR.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            GVDrawal.OptionsBehavior.ReadOnly = false;
            GVDrawal.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            GVDrawal.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            txtVNumber.Enabled = true;
            txtVNumber.Text = "";
            txtVNumber.ReadOnly = false;
            peVImg1.Image = null;
            peVImg2.Image = null;
            peVImg3.Image = null;
            peIImg1.Image = null;
            peIImg2.Image = null;
            gbMortigageDetails.Enabled = true;
            txtGrossWeight.Enabled = true;
            txtNetWeight.Enabled = true;
            txtRatePerGram.Enabled = true;
            txtApprisalCharges.Enabled = true;
            txtApprisedValue.Enabled = true;
            txtLoanSanction.Enabled = true;
            txtInsuranceCharges.Enabled = true;
            peOrnamentImage.Enabled = true;
            peOrnamentImage.Image = null;
            // Resets the voucher number box and the toolbar buttons for the mode passed as "C".
            // The Save caption is then set back explicitly, with its Alt+S mnemonic.
            objTC.ViewEditButton(txtVNumber, tbtnSave, tbtnClear, tbtnPrint, tbtnConfig, tbtnHelp, tbtnRefresh, btnSMS, btnEdit, "C");
            tbtnSave.Caption = "&Save";
           
            // EMI-related labels and round-off fields start hidden; they appear only once the loan
            // details that use them are chosen.
            lblEmidate.Visible = false;
            lblEMI.Visible = false;
            lblRoundOffEMI.Visible = false;
            lblIntType.Visible = false;
            lblEMIType.Visible = false;
            lblRoundOffPrinciple.Visible = false;
            txtRoundOffPrinciple.Visible = false;
            lblRoundOffIntrest.Visible = false;
            txtRoundOffIntrest.Visible = false;

            // Rebuilds the controls held in lstl/lstC with argument 7. lstC is the same list
            // scanned at the end of this method for the focus target.
            objFC.GIGenerateControlsForInventoryNew(lstl, lstC, 7);
            TenureChange = false;
            IsDateChange = false;
            IsEdit = false;
            IsEMDa = false;
            gvOtherLoans.OptionsBehavior.ReadOnly = false;
            gvOtherLoans.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            gvOtherLoans.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            // The opening-balance labels and editors are all marked "1" in AccessibleDescription.
            // HideControlsByAccessibleDescription, applied next over the opening lists, then
            // handles them as one group.
            lblOpeningBalance.AccessibleDescription = txtOpeningBalance.AccessibleDescription="1";
            lblPendingInstallments.AccessibleDescription = txtPendingInstallments.AccessibleDescription="1";
            lblPrinciplePending.AccessibleDescription = txtPrinciplePending.AccessibleDescription="1";
            lblIntPendings.AccessibleDescription = txtIntPendings.AccessibleDescription="1";
            lblLastIntCalDate.AccessibleDescription = deLICD.AccessibleDescription="1";
            objFC.HideControlsByAccessibleDescription(lstOpening, lstOpeningC, 8);
            lueMemberNo.EditValue = "-1";
            LoanSanctionEdit = false;
            // This line shows the series left over from before, prior to the reset below. When a
            // branch is selected, txtVSeries is not rewritten afterwards.
            txtVSeries.Text = VSeries;
            lueSecurity.Enabled = true;
            luePurpose.Enabled = true;
            // "LS" is the fallback series, used when no branch is chosen or when the branch lookup
            // returns nothing.
            VSeries = "LS";
            if (lueBranch.EditValue == null || lueBranch.EditValue.ToString() == "-1")
            {
                txtVSeries.Text = VSeries;
            }
            else
            {
                // The series comes from the dsLoadData already in memory (table 29), keyed on the
                // transaction date as MM-dd-yyyy, branch, role, user and TransType. The dataset is
                // reloaded only further down.
                string lstr = objCMC.RetriveVoucherSeriesDetailsByTableDate(dsLoadData.Tables[29], deDate.DateTime.Date.ToString("MM-dd-yyyy"), lueBranch.EditValue.ToString(), FrmLogin.LogInRoleId, FrmLogin.LogInUserId, TransType);
                // Both null and an empty string count as "no series found". For example, an empty
                // result leaves VSeries at "LS".
                if (lstr != null && lstr != string.Empty)
                {
                    VSeries = lstr;
                }
                else
                {
                    VSeries = "LS";
                }
            }
            LUEVSeries.Text = VSeries;
            LUEVSeries.Enabled = true; 
            // When multiple voucher series are allowed, the dropdown is filled from table 30 and
            // replaces the plain text box. LUEVSeries is then set from VSeries, the series just
            // chosen above.
            if (AllowMVSeries == 1)
            {
                objCMC.LoadVSeriesByTable(dsLoadData.Tables[30], VSeries, TransType);
                LUEVSeries.Visible = true;
                txtVSeries.Visible = false;
                txtVSeries.Enabled = true;
                txtVSeries.ReadOnly = false;
                LUEVSeries.Text = VSeries;
            }
            // The label shows the next voucher number for the transaction type under the series
            // just resolved, so the series must be settled before this call.
            lblMVno.Text = objCMC.GetMaxNumberDetails(TransType, VSeries).ToString();

           

            // After the loan tabs are cleared, the installment and customer-image tabs are added
            // back if an earlier mode removed them. The Contains checks stop a tab from being
            // added twice.
            ClearLoanTabsData();
            if (!tcOpeningDetails.TabPages.Contains(tbInstallments))
            {
                tcOpeningDetails.TabPages.Add(tbInstallments);
            }
            if (!tcOpeningDetails.TabPages.Contains(xtpCutomerImage))
            {
                tcOpeningDetails.TabPages.Add(xtpCutomerImage);
            }
            // Applies the financial-year date validation to the transaction date after it was
            // reset to today.
            objFC.FinancialYearDateValidation(deDate);
            // These flags record user edits to dates, tenure and penal rate; resetting them lets
            // change handlers tell new edits from the reset values.
            MeetingDateChange = false;
            DeclarationDateChange = false;
            EnddateEdit = false;
            StartDateEdit = false;
            PenalInRateEdit = false;
            
            txtInsuranceAmount.Enabled = true;

            txtNoOfMembers.Enabled = true;
            chkCopyValue.Enabled = true;
            // Insurance amount and member count default to "0", not the "0.00" used by the money
            // fields above.
            txtInsuranceAmount.Text = "0";
            txtNoOfMembers.Text = "0";

            chkCopyValue.Checked = false;

            // Builds the request header for reloading form data. A new entity is created each time
            // so no values from an earlier record carry over.
            objGeneralHeaderEntity = new GeneralHeaderEntity();
            // Action carries the login role id, not an action code.
            objGeneralHeaderEntity.Action = FrmLogin.LogInRoleId;
            objGeneralHeaderEntity.UserId = FrmLogin.LogInUserId;
            objGeneralHeaderEntity.TransType = TransType;
            objGeneralHeaderEntity.VSeries = "";
            // VSeries is sent empty with a fixed VNumber of 101, and UpdateCommment carries
            // today's date as MM-dd-yyyy. Whether the loader uses these values is decided by
            // GetFormLoadLoans.
            objGeneralHeaderEntity.VNumber = 101;
            objGeneralHeaderEntity.CompanyId = FrmLogin.CompanyId;
            objGeneralHeaderEntity.UpdateCommment = DateTime.Today.Date.ToString("MM-dd-yyyy");
            // A null or DBNull branch is sent as "" rather than causing an exception. A selected
            // branch is sent as its key converted to text, for example "-1" when nothing was
            // chosen.
            objGeneralHeaderEntity.Branch = lueBranch.EditValue == null || lueBranch.EditValue == System.DBNull.Value ? "" : System.Convert.ToString(lueBranch.EditValue);
            objGeneralHeaderEntity.Customer = "";
            objGeneralHeaderEntity.MemberNo = "";
            // "F" marks the request as a new record rather than an update.
            objGeneralHeaderEntity.IsUpdate = "F";
            JObject saveobj = new JObject();
            // The header is serialized to a JSON string and stored as a string value under
            // "Header", so it is nested JSON text inside the outer object.
            saveobj.Add("Header", JsonConvert.SerializeObject(objGeneralHeaderEntity));

            dsLoadData = new DataSet();
           

            // Replaces the dataset wholesale with the freshly loaded one. The empty DataSet
            // assigned just before is discarded, and tables 27, 29 and 30 referenced in this form
            // now come from this load.
            dsLoadData = objTC.GetFormLoadLoans(saveobj);
           
            // The GI account search combo is refilled from table 27 of the reloaded data, so it
            // reflects the current branch and user.
            objTC.LoadLoansSearchCombo(dsLoadData.Tables[27], lueGIAccountNo);
            // The series dropdown stays editable only when feature entry 100030 is on. This
            // overrides the enabling done earlier in this method.
            LUEVSeries.Enabled = false;
            if (FrmMainForm.lstFCDEnt.Find(p => p.Id == 100030).Status)
            {
                LUEVSeries.Enabled = true;
            }
            // Scans lstC in list order and focuses only the first control that is visible but not
            // enabled. The break stops after one match; if none matches, focus is left unchanged.
            foreach (System.Windows.Forms.Control item in lstC)
            {
                if (!item.Enabled && item.Visible)
                {
                    item.Focus();
                    break;
                }
            }
        }

      
    }
}
