/*
 * Lays out the loan entry form for the loan type chosen in lueLoanType. A header built from login
 * and branch values goes to GetFormLoadLoans, and the returned DataSet is kept in dsLoadData.
 * Every category-dependent field is reset to a baseline, then the loan type row from table 33
 * picks the rules for its category (LoanType) and sub-category (SubLoanType): visible fields, the
 * EMI frequency list and the tabs of tcOpeningDetails. When check is false, the stored rates,
 * types, frequency and a new account number are filled in. The label lists are then rebuilt, the
 * configured rules from tables 4 to 7 run over them, and every call ends in deLoanDate_Leave.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using Entities;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using DevExpress.XtraGrid;
namespace BRAROLIO
{
    public partial class FrmLoans : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Takes no arguments and returns nothing. Its inputs are the form's controls, the static
        /// FrmLogin values and the check field. Its results go straight into controls and into form
        /// fields such as dsLoadData, objGeneralHeaderEntity, objC13001_AccountTypeDetailsEntitty
        /// and the label lists. Each run starts from the baseline block instead of undoing the
        /// previous run. So a property the baseline does not set keeps the value left by the last
        /// loan type that touched it, for example the frequency list when the category has no case
        /// below.
        /// </summary>
        private void LoanLeaveDetails()
        {
            // Assigned only at the very end, where it carries an empty EventArgs into
            // deLoanDate_Leave. Nothing else in the method reads it.
            System.EventArgs e;
            // The setup runs only when a real loan type is chosen. Null, DBNull and "-1" (the key
            // of the "Select" entry) all skip straight to the deLoanDate_Leave call at the end, so
            // the fields and tabs keep their current state.
            if ((((DevExpress.XtraEditors.BaseEdit)lueLoanType).EditValue != null && ((DevExpress.XtraEditors.BaseEdit)lueLoanType).EditValue != DBNull.Value && System.Convert.ToString(((DevExpress.XtraEditors.BaseEdit)lueLoanType).EditValue) != "-1"))
            {
                // A new header object replaces the form field on every call, so no property set by
                // an earlier call, such as an earlier series, reaches this request. After this
                // call objGeneralHeaderEntity holds this request's header.
                objGeneralHeaderEntity = new GeneralHeaderEntity();
                // Action carries the logged-in role id and UserId the logged-in user id. Both are
                // read from static members of FrmLogin, so they reflect the login and not anything
                // chosen on this form.
                objGeneralHeaderEntity.Action = FrmLogin.LogInRoleId;
                objGeneralHeaderEntity.UserId = FrmLogin.LogInUserId;
                // TransType is copied unchanged from the form's own field.
                objGeneralHeaderEntity.TransType = TransType;
                // The chosen loan type key is sent as the series. The number 101 is sent as it
                // stands.
                objGeneralHeaderEntity.VSeries = System.Convert.ToString(((DevExpress.XtraEditors.BaseEdit)lueLoanType).EditValue);
                objGeneralHeaderEntity.VNumber = 101;
                // CompanyId, like the role and user, comes from the static FrmLogin values, so
                // every loan type change on this form sends the same company.
                objGeneralHeaderEntity.CompanyId = FrmLogin.CompanyId;
                // The date is sent as text in "MM-dd-yyyy" form. The receiving side must parse
                // this exact pattern.
                objGeneralHeaderEntity.UpdateCommment = System.DateTime.Today.Date.ToString("MM-dd-yyyy");
                // A missing branch is sent as an empty string, not as null.
                objGeneralHeaderEntity.Branch = ((DevExpress.XtraEditors.BaseEdit)lueBranch).EditValue == null || ((DevExpress.XtraEditors.BaseEdit)lueBranch).EditValue == DBNull.Value ? "" : System.Convert.ToString(((DevExpress.XtraEditors.BaseEdit)lueBranch).EditValue);
                // Customer and member number are always sent as empty strings. With Json.NET's
                // default settings a null property is still written, as null, so setting "" gives
                // the serialized header a string for both.
                objGeneralHeaderEntity.Customer = "";
                objGeneralHeaderEntity.MemberNo = "";
                // "F" marks this as a new entry, not an update.
                objGeneralHeaderEntity.IsUpdate = "F";
                // The request body is one JObject with a single property, "Header".
                // GetFormLoadLoans receives this JObject and not the entity, so a change to the
                // entity changes only the JSON text inside that property, not the outer object.
                JObject jObjectHeader = new JObject();
                // The header is sent as a JSON string inside the "Header" property, not as a
                // nested object.
                jObjectHeader.Add("Header", JsonConvert.SerializeObject(objGeneralHeaderEntity));
                // The DataSet created here is replaced on the next line by the service result.
                // dsLoadData is the field the rest of the method reads by table index: 33 for the
                // loan type setup, then 4, 5, 6 and 7 for the configured rules and widths. Table
                // 33 is read outside any try block, so the result must hold at least 34 tables, or
                // the method stops at that lookup with an exception.
                dsLoadData = new DataSet();
                dsLoadData = objTC.GetFormLoadLoans(jObjectHeader);
                ((DevExpress.XtraEditors.BaseEdit)lueIntType).EditValue = lueIntType.Properties.GetKeyValueByDisplayText("Select");
                ((DevExpress.XtraEditors.BaseEdit)lueIntRate).EditValue = lueIntRate.Properties.GetKeyValueByDisplayText("Select");
                ((DevExpress.XtraEditors.BaseEdit)luePenalIntType).EditValue = luePenalIntType.Properties.GetKeyValueByDisplayText("Select");
                // This block is the baseline: every field that any category might hide is first
                // shown or set to its default. Each category case below only turns things off or
                // on from this state. A new field must get a baseline line here, or it keeps
                // whatever state the previous loan type left.
                lblOpeningBalance.Visible = txtOpeningBalance.Visible = true;
                lblReceivedAmount.Visible = txtReceivedAmount.Visible = true;
                lblOpeningPenalInterest.Visible = txtOpeningPenalInterest.Visible = true;
                // Pending installments and, five lines down, the penal last interest calculation
                // date are the two opening fields the baseline hides. No case below shows pending
                // installments again. The penal date is shown again by category 2 and by
                // sub-category 7 of category 1.
                lblPendingInstallments.Visible = txtPendingInstallments.Visible = false;
                lblPrinciplePending.Visible = txtPrinciplePending.Visible = true;
                lblIntPendings.Visible = txtIntPendings.Visible = true;
                lblLastIntCalDate.Visible = deLICD.Visible = true;
                lblPaidPenalty.Visible = txtPaidPenalty.Visible = true;
                lblPenalLastIntCalDate.Visible = dePenalLastIntCalDate.Visible = false;
                // The GI details button starts shown. Categories 2, 6, 7 and 8 and sub-category 10
                // hide it. Category 9 and the other sub-categories of category 1 leave it shown.
                btnGIDetails.Visible = true;
                // AccessibleDescription "1" is set together with Visible true, and "" together
                // with Visible false. This holds throughout the method. These flags feed
                // HideControlsByAccessibleDescription at the end, so a field that is made visible
                // must also get "1", or that final pass may hide it again.
                lblOpeningBalance.AccessibleDescription = txtOpeningBalance.AccessibleDescription = "1";
                // A ToolTip of "" goes with a shown label and "1" with a hidden one. Keep the two
                // in step when changing a field's visibility.
                lblOpeningBalance.ToolTip = "";
                lblReceivedAmount.AccessibleDescription = txtReceivedAmount.AccessibleDescription = "1";
                lblReceivedAmount.ToolTip = "";
                lblOpeningPenalInterest.AccessibleDescription = txtOpeningPenalInterest.AccessibleDescription = "1";
                lblOpeningPenalInterest.ToolTip = "";
                lblPendingInstallments.AccessibleDescription = txtPendingInstallments.AccessibleDescription = "1";
                lblPendingInstallments.ToolTip = "";
                lblPrinciplePending.AccessibleDescription = txtPrinciplePending.AccessibleDescription = "1";
                lblPrinciplePending.ToolTip = "";
                lblIntPendings.AccessibleDescription = txtIntPendings.AccessibleDescription = "1";
                lblIntPendings.ToolTip = "";
                lblLastIntCalDate.AccessibleDescription = deLICD.AccessibleDescription = "1";
                lblLastIntCalDate.ToolTip = "";
                lblPaidPenalty.AccessibleDescription = txtPaidPenalty.AccessibleDescription = "1";
                lblPaidPenalty.ToolTip = "";
                lblPenalLastIntCalDate.AccessibleDescription = dePenalLastIntCalDate.AccessibleDescription = "1";
                lblPenalLastIntCalDate.ToolTip = "";
                // Insurance amount, number of members and the copy-value option start hidden, with
                // ToolTip "1" on their labels. Category 9 is the only case that shows them, and it
                // sets their ToolTip back to "".
                lblInsuranceAmount.Visible = false;
                txtInsuranceAmount.Visible = false;
                lblInsuranceAmount.ToolTip = "1";
                lblNoOfMembers.Visible = false;
                txtNoOfMembers.Visible = false;
                lblNoOfMembers.ToolTip = "1";
                lblCopyValue.Visible = false;
                chkCopyValue.Visible = false;
                lblCopyValue.ToolTip = "1";
                lblSeason.Visible = true;
                lueSeason.Visible = true;
                lblSeason.ToolTip = "";
                lblFarmType.Visible = true;
                lueFarmType.Visible = true;
                lblFarmType.ToolTip = "";
                // Sanction amount starts hidden. It is shown only by sub-category 8, under either
                // category 1 or category 2.
                lblSanctionAmount.Visible = false;
                lblSanctionAmount.ToolTip = "1";
                txtSanctionAmount.Visible = false;
                // Caption and Tag are both reset to "EMI Date" because category 2 changes the
                // caption to "Due Date".
                lblEmidate.Text = "EMI Date";
                lblEmidate.Tag = "EMI Date";
                // The EMI date label, editor and panel start shown. Category 6 hides all three and
                // the checkbox; every other category keeps them on screen.
                lblEmidate.Visible = true;
                lblEmidate.ToolTip = "";
                deEMIDAte.Visible = true;
                // The EMI date checkbox starts hidden. Only category 2 shows it, and there it is
                // also enabled unless the loan type's Calculations value is 5.
                chkEMIDate.Visible = false;
                PnlEMIDate.Visible = true;
                // EMI amount starts shown. Categories 2 and 6 hide its label and text box and set
                // the label's ToolTip to "1".
                lblEMI.Visible = true;
                lblEMI.ToolTip = "";
                txtEMI.Visible = true;
                // The three round-off fields start shown. Round-off EMI is hidden by category 2,
                // category 6 and sub-category 10 of category 1. Round-off principal and interest
                // are hidden by most cases, including category 1's interest type check when that
                // type is not "1".
                lblRoundOffEMI.Visible = true;
                lblRoundOffEMI.ToolTip = "";
                txtRoundOffEMI.Visible = true;
                lblRoundOffPrinciple.Visible = true;
                lblRoundOffPrinciple.ToolTip = "";
                txtRoundOffPrinciple.Visible = true;
                lblRoundOffIntrest.Visible = true;
                lblRoundOffIntrest.ToolTip = "";
                txtRoundOffIntrest.Visible = true;
                // Down payment starts shown. Categories 2, 6, 7 and 8 hide it. Category 1 hides it
                // in both branches of its interest type check, which runs only when the interest
                // type holds a value. Category 9 explicitly shows it again.
                lblDownPayment.Visible = true;
                lblDownPayment.ToolTip = "";
                txtDownPayment.Visible = true;
                lblHireDetails.ToolTip = "";
                // Category 6 locks the tenure at 1. The tenure is unlocked and zeroed here, so
                // switching from category 6 to another category gives an editable tenure again.
                txtTenure.ReadOnly = false;
                txtTenure.Enabled = true;
                txtTenure.Text = "0";
                // Category 6 disables the interest type and category 9 makes it read-only, so both
                // properties are restored here.
                lueIntType.ReadOnly = false;
                lueIntType.Enabled = true;
                // Season and farm type are first shown and then hidden again just above. The
                // hidden state is the baseline; only category 6 shows them.
                lblSeason.Visible = false;
                lueSeason.Visible = false;
                lblFarmType.Visible = false;
                lueSeason.Visible = false;
                // The hire details label and button start hidden with ToolTip "1", and they are
                // hidden once more at the start of the category block. Only sub-category 9 of
                // category 1 shows them.
                lblHireDetails.Visible = false;
                btnHireDetails.Visible = false;
                lblHireDetails.ToolTip = "1";
                // These other-loans items start shown; OLLICDate is set here and again a few lines
                // down. Category 6 hides OLLICDate and OLEMIBalance. The interest type "4" checks
                // for category 1 hide both as well, while showing the date and amount parts.
                OLLICDate.Visible = true;
                lblSecurity.Visible = true;
                lueSecurity.Visible = true;
                lblSecurity.ToolTip = "";
                lblIntRate.Visible = true;
                lblIntRate.ToolTip = "";
                lueIntRate.Visible = true;
                // interest and emiAmount start shown. Sub-category 10 of category 1, and
                // sub-categories 7 and 10 of category 2, hide them. Category 9 sets them shown,
                // matching this baseline.
                interest.Visible = true;
                emiAmount.Visible = true;
                OLDate.Visible = true;
                OLAmount.Visible = true;
                OLLICDate.Visible = true;
                // The consider-charges label and panel start shown; the label's ToolTip is set to
                // "" a few lines down. Categories 2, 6, 7 and 8 and sub-category 10 of category 1
                // hide them. Categories 6, 7 and 8 also set the label's ToolTip to "1".
                lblConsiderCharges.Visible = true;
                pnlConsiderCharges.Visible = true;
                btnGIDetails.Visible = true;
                // Demand starts hidden with ToolTip "1", and only category 9 shows it and sets its
                // ToolTip to "".
                Demand.ToolTip = "1";
                Demand.Visible = false;
                // The old account number, director and penal rate fields start shown and get
                // AccessibleName "1" just below. They are hidden again near the end of the method
                // when table 4 yields no hide rules.
                lblGIOldAccountNo.Visible = true;
                txtGIOldAccountNo.Visible = true;
                lblDirector.Visible = true;
                lueDirector.Visible = true;
                lblPenalIntRate.Visible = true;
                txtPenalIntRate.Visible = true;
                lblConsiderCharges.ToolTip = "";
                // These AccessibleName values are reset on every call. The "1" on the GI fields
                // and the transfers tab, and the empty value on the other-loans and insurance
                // tabs, are the starting state that category 1 changes below.
                lblGIOldAccountNo.AccessibleName = "1";
                txtGIOldAccountNo.AccessibleName = "1";
                lblDirector.AccessibleName = "1";
                lueDirector.AccessibleName = "1";
                lblPenalIntRate.AccessibleName = "1";
                txtPenalIntRate.AccessibleName = "1";
                xtpOtherLoanDetails.AccessibleName = "";
                tbInsuranceDetails.AccessibleName = "";
                xtpTransfers.AccessibleName = "1";
                lblPenalIntType.AccessibleName = "1";
                // The short other-loans panel docks to the right by default. Category 6 switches
                // it to Fill, so it is reset here.
                gbShortOtherLoans.Dock = DockStyle.Right;
                // These four lines repeat values already set earlier in the baseline, so the state
                // after them is the same as before.
                lblEmidate.Text = "EMI Date";
                lblEMI.ToolTip = "";
                lblEMI.Visible = true;
                txtEMI.Visible = true;
                // The EMI date is editable and its checkbox disabled by default. Category 2
                // reverses both. The frequency is editable too; categories 2, 6 and 9 lock it.
                deEMIDAte.ReadOnly = false;
                lueEMIType.ReadOnly = false;
                chkEMIDate.Enabled = false;
                // The loan type setup is looked up by the chosen key in table 33 of the form load
                // data. A null result skips all category rules and the post-switch checks, but the
                // code after the if block still runs.
                objC13001_AccountTypeDetailsEntitty = objCMC.GetLoanTypeDetails(dsLoadData.Tables[33], ((DevExpress.XtraEditors.BaseEdit)lueLoanType).EditValue.ToString());
                // Both the category block here and the defaults block further down test the setup
                // for null. An unknown key therefore leaves the baseline fields and the "Select"
                // values in place. It also leaves the previous loan type's tabs, because
                // ClearLoanTabsData runs only inside this block.
                if (objC13001_AccountTypeDetailsEntitty != null)
                {
                    // A new list is built on each call. It becomes the frequency lookup's data
                    // source only inside the category cases. A category with no case below never
                    // assigns it, so lueEMIType keeps the list and value left by the previous loan
                    // type.
                    List<MaterInfoEntity> lstMaterInfo = new List<MaterInfoEntity>();
                    MaterInfoEntity objMaterSelect = new MaterInfoEntity();
                    MaterInfoEntity objMaterWeekly = new MaterInfoEntity();
                    MaterInfoEntity objMaterMonthly = new MaterInfoEntity();
                    MaterInfoEntity objMaterQuarterly = new MaterInfoEntity();
                    MaterInfoEntity objMaterHalfYearly = new MaterInfoEntity();
                    MaterInfoEntity objMaterYearly = new MaterInfoEntity();
                    MaterInfoEntity objMaterFifteenDays = new MaterInfoEntity();
                    MaterInfoEntity objMaterOneTime = new MaterInfoEntity();
                    MaterInfoEntity objMaterDaily = new MaterInfoEntity();
                    // The frequency keys are fixed strings, "-1" through "8". Code elsewhere
                    // compares against these keys: "7" (OneTime) forces the Fixed interest type
                    // below. The keys must not be renumbered.
                    objMaterSelect.Id = "-1";
                    objMaterSelect.Name = "Select";
                    objMaterWeekly.Id = "1";
                    objMaterWeekly.Name = "Weekly";
                    objMaterMonthly.Id = "2";
                    objMaterMonthly.Name = "Monthly";
                    objMaterQuarterly.Id = "3";
                    objMaterQuarterly.Name = "Quarterly";
                    objMaterHalfYearly.Id = "4";
                    objMaterHalfYearly.Name = "Half-Yearly";
                    objMaterYearly.Id = "5";
                    objMaterYearly.Name = "Yearly";
                    objMaterFifteenDays.Id = "6";
                    objMaterFifteenDays.Name = "15-Days";
                    objMaterOneTime.Id = "7";
                    objMaterOneTime.Name = "OneTime";
                    objMaterDaily.Id = "8";
                    objMaterDaily.Name = "Daily";
                    // Hire details are hidden here a second time. Sub-category 9 of category 1 is
                    // the only case that turns them back on.
                    lblHireDetails.Visible = false;
                    btnHireDetails.Visible = false;

                    // Tabs are cleared before each category adds its own set, so tabs from the
                    // previous loan type do not remain.
                    ClearLoanTabsData();

                    // The EMI date width is restored to 255 because category 2 narrows it to 180
                    // to make room for its checkbox.
                    deEMIDAte.Size = new System.Drawing.Size(255, 21);
                    // LoanType is compared as a string. Only "1", "2", "6", "7", "8" and "9" have
                    // cases. Any other value matches none, so after ClearLoanTabsData above no tab
                    // is added for it, and the frequency list is left as it was.
                    switch (objC13001_AccountTypeDetailsEntitty.LoanType)
                    {
                        #region NormalLoan
                        // Category 1 offers every frequency except OneTime and Daily. Sub-category
                        // 10 also gets Daily and hides pending interest.
                        case "1":
                            // Select comes first, then keys "1" to "6" in order. OneTime ("7") is
                            // left out of category 1's list, and Daily ("8") is added only for
                            // sub-category 10.
                            lstMaterInfo.Add(objMaterSelect);
                            lstMaterInfo.Add(objMaterWeekly);
                            lstMaterInfo.Add(objMaterMonthly);
                            lstMaterInfo.Add(objMaterQuarterly);
                            lstMaterInfo.Add(objMaterHalfYearly);
                            lstMaterInfo.Add(objMaterYearly);
                            lstMaterInfo.Add(objMaterFifteenDays);
                            // SubLoanType is an integer, unlike LoanType, so it is compared with
                            // 10 rather than "10". Sub-category 10 also drops pending interest.
                            // Its label's AccessibleDescription is cleared here, and the text
                            // box's is cleared later in the sub-category switch.
                            if (objC13001_AccountTypeDetailsEntitty.SubLoanType == 10)
                            {
                                lstMaterInfo.Add(objMaterDaily);
                                lblIntPendings.Visible = false;
                                txtIntPendings.Visible = false;
                                lblIntPendings.AccessibleDescription = "";
                            }
                            // DataSource, DisplayMember and ValueMember are set before
                            // PopulateColumns and ForceInitialize, and the value is chosen last.
                            // That way GetKeyValueByDisplayText searches the list just bound, not
                            // the previous loan type's list. Every category that builds a list
                            // repeats this sequence.
                            lueEMIType.Properties.DataSource = lstMaterInfo;
                            lueEMIType.Properties.DisplayMember = "Name";
                            lueEMIType.Properties.ValueMember = "Id";
                            lueEMIType.Properties.PopulateColumns();
                            lueEMIType.Properties.ForceInitialize();
                            // Monthly is selected as the starting frequency. The loan type's own
                            // EMIType replaces it later when check is false.
                            lueEMIType.EditValue = lueEMIType.Properties.GetKeyValueByDisplayText("Monthly");

                            // Category 1 hides the security lookup. Categories 2 and 9 do the
                            // same, while 6, 7 and 8 leave it shown from the baseline.
                            lblSecurity.Visible = false;
                            lueSecurity.Visible = false;
                            lblSecurity.ToolTip = "1";
                            // The opening details tab is wanted only when the entry date differs
                            // from the loan date, which is treated as an opening account. It is
                            // inserted at index 0 so it is always the first tab.
                            if (deDate.DateTime.Date == deLoanDate.DateTime.Date)
                            {
                            }
                            else
                            {
                                if (!tcOpeningDetails.TabPages.Contains(tbOpeningDetails))
                                {
                                    tcOpeningDetails.TabPages.Insert(0, tbOpeningDetails);
                                }
                            }
                            // Each tab is added only if missing, so it appears once even when
                            // several steps add it. The order of these Add calls is the order of
                            // the tabs on screen.
                            if (!tcOpeningDetails.TabPages.Contains(tbInstallments))
                            {
                                tcOpeningDetails.TabPages.Add(tbInstallments);
                            }
                            if (!tcOpeningDetails.TabPages.Contains(tbGurantors))
                            {
                                tcOpeningDetails.TabPages.Add(tbGurantors);
                            }
                            if (!tcOpeningDetails.TabPages.Contains(tbDocuments))
                            {
                                tcOpeningDetails.TabPages.Add(tbDocuments);
                            }
                            if (!tcOpeningDetails.TabPages.Contains(tbCharges))
                            {
                                tcOpeningDetails.TabPages.Add(tbCharges);
                            }
                            if (!tcOpeningDetails.TabPages.Contains(xtpTransfers))
                            {
                                tcOpeningDetails.TabPages.Add(xtpTransfers);
                            }
                            // The payments tab is added only when sub-module 103 is active. The
                            // same rule holds in every category.
                            if (FrmLogin.SubModuleId == 103)
                                if (!tcOpeningDetails.TabPages.Contains(tpPayments))
                                    tcOpeningDetails.TabPages.Add(tpPayments);
                            if (deDate.DateTime.Date == deLoanDate.DateTime.Date)
                            {
                            }
                            else
                            {
                                // Paid details, like opening details, appear only when the entry
                                // date differs from the loan date.
                                if (!tcOpeningDetails.TabPages.Contains(XtpPaidDetails))
                                {
                                    tcOpeningDetails.TabPages.Add(XtpPaidDetails);
                                }
                            }
                            //Add If Other Loans
                            xtpOtherLoanDetails.AccessibleName = "1";
                            tbInsuranceDetails.AccessibleName = "1";
                            // These two tabs are added only by category 1 and category 9. In
                            // category 1, sub-categories 1, 2, 3, 7, 9 and 10 clear the tabs below
                            // and do not add them back. So here they remain only for
                            // sub-categories without a tab-building case, such as 4, 5, 6 and 8.
                            if (!tcOpeningDetails.TabPages.Contains(xtpOtherLoanDetails))
                            {
                                tcOpeningDetails.TabPages.Add(xtpOtherLoanDetails);
                            }
                            if (!tcOpeningDetails.TabPages.Contains(tbInsuranceDetails))
                            {
                                tcOpeningDetails.TabPages.Add(tbInsuranceDetails);
                            }
                            if (!tcOpeningDetails.TabPages.Contains(xtpCutomerImage))
                            {
                                tcOpeningDetails.TabPages.Add(xtpCutomerImage);
                            }


                            // Category 1 hides the last interest calculation date, the opening
                            // penal interest and the penal last interest date. Each one's ToolTip
                            // and AccessibleDescription change in the same step. Sub-category 7
                            // below shows both dates again.
                            lblLastIntCalDate.Visible = deLICD.Visible = false;
                            lblLastIntCalDate.ToolTip = "1";
                            lblLastIntCalDate.AccessibleDescription = deLICD.AccessibleDescription = "";
                            lblOpeningPenalInterest.Visible = txtOpeningPenalInterest.Visible = false;
                            lblOpeningPenalInterest.AccessibleDescription = txtOpeningPenalInterest.AccessibleDescription = "";
                            lblOpeningPenalInterest.ToolTip = "1";
                            lblPenalLastIntCalDate.Visible = dePenalLastIntCalDate.Visible = false;
                            lblPenalLastIntCalDate.AccessibleDescription = dePenalLastIntCalDate.AccessibleDescription = "";
                            lblPenalLastIntCalDate.ToolTip = "1";
                            // The short other-loans panel starts hidden for category 1. The
                            // interest type "4" checks after the switch are the only place it can
                            // become visible for this category.
                            gbShortOtherLoans.Visible = false;

                            // The round-off and down-payment fields follow the interest type
                            // currently in the box. After the reset to "Select" at the top, that
                            // is normally the "Select" key, which takes the else branch. Interest
                            // type "1" keeps the round-off fields, and down payment is hidden in
                            // both branches.
                            if (objC13001_AccountTypeDetailsEntitty != null && ((DevExpress.XtraEditors.BaseEdit)lueIntType).EditValue != DBNull.Value && ((DevExpress.XtraEditors.BaseEdit)lueIntType).EditValue != null && objC13001_AccountTypeDetailsEntitty.LoanType == "1")
                            {
                                if (((DevExpress.XtraEditors.BaseEdit)lueIntType).EditValue.ToString() == "1")
                                {
                                    lblDownPayment.Visible = false;
                                    txtDownPayment.Visible = false;
                                    lblDownPayment.ToolTip = "1";

                                    lblRoundOffPrinciple.Visible = true;
                                    lblRoundOffPrinciple.ToolTip = ""; ;
                                    txtRoundOffPrinciple.Visible = true;
                                    lblRoundOffIntrest.Visible = true;
                                    lblRoundOffIntrest.ToolTip = "";
                                    txtRoundOffIntrest.Visible = true;
                                }
                                else
                                {
                                    lblRoundOffPrinciple.Visible = false;
                                    lblRoundOffPrinciple.ToolTip = "1"; ;
                                    txtRoundOffPrinciple.Visible = false;
                                    lblRoundOffIntrest.Visible = false;
                                    lblRoundOffIntrest.ToolTip = "1";
                                    txtRoundOffIntrest.Visible = false;

                                    lblDownPayment.Visible = false;
                                    txtDownPayment.Visible = false;
                                    lblDownPayment.ToolTip = "1";
                                }
                            }

                            // These three repeat the baseline values. For category 1, charges and
                            // GI details stay shown unless sub-category 10 hides them.
                            lblConsiderCharges.Visible = true;
                            pnlConsiderCharges.Visible = true;
                            btnGIDetails.Visible = true;

                            lblSeason.Visible = false;
                            lueSeason.Visible = false;
                            lblSeason.ToolTip = "1";

                            lblFarmType.Visible = false;
                            lueFarmType.Visible = false;
                            lblFarmType.ToolTip = "1";

                            // The sub-category rebuilds the tabs from scratch with
                            // ClearLoanTabsData, so the tabs added just above are replaced.
                            // Sub-categories not listed (for example 4, 5 and 6) keep those tabs.
                            switch(objC13001_AccountTypeDetailsEntitty.SubLoanType)
                            {
                                // Sub-category 1 adds the ornament tab and the vehicle insurance
                                // tab.
                                case 1:
                                    // Sub-category 1 rebuilds the whole tab set. Ornaments follow
                                    // the opening tab, and vehicle insurance sits between
                                    // documents and charges. The other-loans and insurance tabs
                                    // that category 1 added above are not added back.
                                    ClearLoanTabsData();
                                    if (deDate.DateTime.Date == deLoanDate.DateTime.Date)
                                    {
                                    }
                                    else
                                    {
                                        if (!tcOpeningDetails.TabPages.Contains(tbOpeningDetails))
                                        {
                                            tcOpeningDetails.TabPages.Insert(0, tbOpeningDetails);
                                        }
                                    }
                                    if (!tcOpeningDetails.TabPages.Contains(tbOrnamentDetails))
                                    {
                                        tcOpeningDetails.TabPages.Add(tbOrnamentDetails);
                                    }
                                    if (!tcOpeningDetails.TabPages.Contains(tbInstallments))
                                    {
                                        tcOpeningDetails.TabPages.Add(tbInstallments);
                                    }
                                    if (!tcOpeningDetails.TabPages.Contains(tbGurantors))
                                    {
                                        tcOpeningDetails.TabPages.Add(tbGurantors);
                                    }
                                    if (!tcOpeningDetails.TabPages.Contains(tbDocuments))
                                    {
                                        tcOpeningDetails.TabPages.Add(tbDocuments);
                                    }
                                    if (!tcOpeningDetails.TabPages.Contains(xtpVehicleInsuranceDetails))
                                    {
                                        tcOpeningDetails.TabPages.Add(xtpVehicleInsuranceDetails);
                                    }
                                    if (!tcOpeningDetails.TabPages.Contains(tbCharges))
                                    {
                                        tcOpeningDetails.TabPages.Add(tbCharges);
                                    }
                                    if (!tcOpeningDetails.TabPages.Contains(xtpTransfers))
                                    {
                                        tcOpeningDetails.TabPages.Add(xtpTransfers);
                                    }
                                    if (FrmLogin.SubModuleId == 103)
                                        if (!tcOpeningDetails.TabPages.Contains(tpPayments))
                                            tcOpeningDetails.TabPages.Add(tpPayments);
                                    if (deDate.DateTime.Date == deLoanDate.DateTime.Date)
                                    {
                                    }
                                    else
                                    {
                                        if (!tcOpeningDetails.TabPages.Contains(XtpPaidDetails))
                                        {
                                            tcOpeningDetails.TabPages.Add(XtpPaidDetails);
                                        }
                                    }
                                    if (!tcOpeningDetails.TabPages.Contains(xtpCutomerImage))
                                    {
                                        tcOpeningDetails.TabPages.Add(xtpCutomerImage);
                                    }
                                    break;
                                // Sub-category 2 adds the deposit details tab.
                                case 2:
                                    // As in sub-category 1, the clear drops category 1's
                                    // other-loans and insurance tabs. The deposit tab takes the
                                    // place right after the opening tab, before installments.
                                    ClearLoanTabsData();
                                    if (deDate.DateTime.Date == deLoanDate.DateTime.Date)
                                    {
                                    }
                                    else
                                    {
                                        if (!tcOpeningDetails.TabPages.Contains(tbOpeningDetails))
                                        {
                                            tcOpeningDetails.TabPages.Insert(0, tbOpeningDetails);
                                        }
                                    }
                                    if (!tcOpeningDetails.TabPages.Contains(tbDepositDetails))
                                    {
                                        tcOpeningDetails.TabPages.Add(tbDepositDetails);
                                    }
                                    if (!tcOpeningDetails.TabPages.Contains(tbInstallments))
                                    {
                                        tcOpeningDetails.TabPages.Add(tbInstallments);
                                    }
                                    if (!tcOpeningDetails.TabPages.Contains(tbGurantors))
                                    {
                                        tcOpeningDetails.TabPages.Add(tbGurantors);
                                    }
                                    if (!tcOpeningDetails.TabPages.Contains(tbDocuments))
                                    {
                                        tcOpeningDetails.TabPages.Add(tbDocuments);
                                    }
                                    if (!tcOpeningDetails.TabPages.Contains(tbCharges))
                                    {
                                        tcOpeningDetails.TabPages.Add(tbCharges);
                                    }
                                    if (!tcOpeningDetails.TabPages.Contains(xtpTransfers))
                                    {
                                        tcOpeningDetails.TabPages.Add(xtpTransfers);
                                    }
                                    if (FrmLogin.SubModuleId == 103)
                                        if (!tcOpeningDetails.TabPages.Contains(tpPayments))
                                            tcOpeningDetails.TabPages.Add(tpPayments);
                                    if (deDate.DateTime.Date == deLoanDate.DateTime.Date)
                                    {
                                    }
                                    else
                                    {
                                        if (!tcOpeningDetails.TabPages.Contains(XtpPaidDetails))
                                        {
                                            tcOpeningDetails.TabPages.Add(XtpPaidDetails);
                                        }
                                    }
                                    if (!tcOpeningDetails.TabPages.Contains(xtpCutomerImage))
                                    {
                                        tcOpeningDetails.TabPages.Add(xtpCutomerImage);
                                    }
                                    break;
                                // Sub-category 3 adds the mortgage details tab.
                                case 3:
                                    // The mortgage tab is placed right after the opening tab,
                                    // before installments. The rest follows the category 1 order,
                                    // without other loans and insurance.
                                    ClearLoanTabsData();
                                    if (deDate.DateTime.Date == deLoanDate.DateTime.Date)
                                    {
                                    }
                                    else
                                    {
                                        if (!tcOpeningDetails.TabPages.Contains(tbOpeningDetails))
                                        {
                                            tcOpeningDetails.TabPages.Insert(0, tbOpeningDetails);
                                        }
                                    }
                                    if (!tcOpeningDetails.TabPages.Contains(tbMortigageDetails))
                                    {
                                        tcOpeningDetails.TabPages.Add(tbMortigageDetails);
                                    }
                                    if (!tcOpeningDetails.TabPages.Contains(tbInstallments))
                                    {
                                        tcOpeningDetails.TabPages.Add(tbInstallments);
                                    }
                                    if (!tcOpeningDetails.TabPages.Contains(tbGurantors))
                                    {
                                        tcOpeningDetails.TabPages.Add(tbGurantors);
                                    }
                                    if (!tcOpeningDetails.TabPages.Contains(tbDocuments))
                                    {
                                        tcOpeningDetails.TabPages.Add(tbDocuments);
                                    }
                                    if (!tcOpeningDetails.TabPages.Contains(tbCharges))
                                    {
                                        tcOpeningDetails.TabPages.Add(tbCharges);
                                    }
                                    if (!tcOpeningDetails.TabPages.Contains(xtpTransfers))
                                    {
                                        tcOpeningDetails.TabPages.Add(xtpTransfers);
                                    }
                                    if (FrmLogin.SubModuleId == 103)
                                        if (!tcOpeningDetails.TabPages.Contains(tpPayments))
                                            tcOpeningDetails.TabPages.Add(tpPayments);
                                    if (deDate.DateTime.Date == deLoanDate.DateTime.Date)
                                    {
                                    }
                                    else
                                    {
                                        if (!tcOpeningDetails.TabPages.Contains(XtpPaidDetails))
                                        {
                                            tcOpeningDetails.TabPages.Add(XtpPaidDetails);
                                        }
                                    }
                                    if (!tcOpeningDetails.TabPages.Contains(xtpCutomerImage))
                                    {
                                        tcOpeningDetails.TabPages.Add(xtpCutomerImage);
                                    }
                                    break;
                                // Sub-category 7 hides the round-off fields and the received, paid
                                // penalty, pending installment and pending interest fields. It
                                // shows both last interest calculation dates, so each shown field
                                // gets its "1" flag back.
                                case 7:
                                    // Sub-category 7 hides round-off principal and interest before
                                    // clearing the tabs. The tab set it rebuilds is the plain
                                    // category 1 order, without other loans and insurance.
                                    lblRoundOffPrinciple.Visible = false;
                                    lblRoundOffPrinciple.ToolTip = "1";
                                    txtRoundOffPrinciple.Visible = false;
                                    lblRoundOffIntrest.Visible = false;
                                    lblRoundOffIntrest.ToolTip = "1";
                                    txtRoundOffIntrest.Visible = false;
                                    ClearLoanTabsData();
                                    if (deDate.DateTime.Date == deLoanDate.DateTime.Date)
                                    {
                                    }
                                    else
                                    {
                                        if (!tcOpeningDetails.TabPages.Contains(tbOpeningDetails))
                                        {
                                            tcOpeningDetails.TabPages.Insert(0, tbOpeningDetails);
                                        }
                                    }
                                    if (!tcOpeningDetails.TabPages.Contains(tbInstallments))
                                    {
                                        tcOpeningDetails.TabPages.Add(tbInstallments);
                                    }
                                    if (!tcOpeningDetails.TabPages.Contains(tbGurantors))
                                    {
                                        tcOpeningDetails.TabPages.Add(tbGurantors);
                                    }
                                    if (!tcOpeningDetails.TabPages.Contains(tbDocuments))
                                    {
                                        tcOpeningDetails.TabPages.Add(tbDocuments);
                                    }
                                    if (!tcOpeningDetails.TabPages.Contains(tbCharges))
                                    {
                                        tcOpeningDetails.TabPages.Add(tbCharges);
                                    }
                                    if (!tcOpeningDetails.TabPages.Contains(xtpTransfers))
                                    {
                                        tcOpeningDetails.TabPages.Add(xtpTransfers);
                                    }
                                    if (FrmLogin.SubModuleId == 103)
                                        if (!tcOpeningDetails.TabPages.Contains(tpPayments))
                                            tcOpeningDetails.TabPages.Add(tpPayments);
                                    if (deDate.DateTime.Date == deLoanDate.DateTime.Date)
                                    {
                                    }
                                    else
                                    {
                                        if (!tcOpeningDetails.TabPages.Contains(XtpPaidDetails))
                                        {
                                            tcOpeningDetails.TabPages.Add(XtpPaidDetails);
                                        }
                                    }
                                    if (!tcOpeningDetails.TabPages.Contains(xtpCutomerImage))
                                    {
                                        tcOpeningDetails.TabPages.Add(xtpCutomerImage);
                                    }
                                    lblReceivedAmount.Visible = txtReceivedAmount.Visible = false;
                                    lblReceivedAmount.AccessibleDescription = txtReceivedAmount.AccessibleDescription = "";
                                    lblReceivedAmount.ToolTip = "1";
                                    lblPaidPenalty.Visible = txtPaidPenalty.Visible = false;
                                    lblPaidPenalty.AccessibleDescription = txtPaidPenalty.AccessibleDescription = "";
                                    lblPaidPenalty.ToolTip = "1";
                                    lblPendingInstallments.Visible = txtPendingInstallments.Visible = false;
                                    lblPendingInstallments.AccessibleDescription = txtPendingInstallments.AccessibleDescription = "";
                                    lblPendingInstallments.ToolTip = "1";
                                    lblIntPendings.Visible = txtIntPendings.Visible = false;
                                    lblIntPendings.AccessibleDescription = txtIntPendings.AccessibleDescription = "";
                                    lblIntPendings.ToolTip = "1";
                                    // This reverses category 1's hiding of both dates earlier in
                                    // this case, restoring the ToolTip and AccessibleDescription
                                    // values that go with a shown field.
                                    lblLastIntCalDate.Visible = deLICD.Visible = true;
                                    lblLastIntCalDate.ToolTip = "";
                                    lblLastIntCalDate.AccessibleDescription = deLICD.AccessibleDescription = "1";
                                    lblPenalLastIntCalDate.Visible = dePenalLastIntCalDate.Visible = true;
                                    lblPenalLastIntCalDate.AccessibleDescription = dePenalLastIntCalDate.AccessibleDescription = "1";
                                    lblPenalLastIntCalDate.ToolTip = "";
                                    break;
                                // Sub-category 8 only shows the sanction amount. It keeps the tabs
                                // added above, because it does not clear them.
                                case 8:
                                    lblSanctionAmount.Visible = true;
                                    lblSanctionAmount.ToolTip = "";
                                    txtSanctionAmount.Visible = true;
                                    break;
                                // Sub-category 9 shows the hire details button and adds the
                                // vehicle and vehicle insurance tabs. The hire ToolTip is set to
                                // "1" and then to "", so it ends up in the shown state.
                                case 9:
                                    ClearLoanTabsData();
                                    lblHireDetails.ToolTip = "1";
                                    lblHireDetails.Visible = true;
                                    btnHireDetails.Visible = true;
                                    lblHireDetails.ToolTip = "";
                                    if (deDate.DateTime.Date == deLoanDate.DateTime.Date)
                                    {
                                    }
                                    else
                                    {
                                        if (!tcOpeningDetails.TabPages.Contains(tbOpeningDetails))
                                        {
                                            tcOpeningDetails.TabPages.Insert(0, tbOpeningDetails);
                                        }
                                    }
                                    // The vehicle details tab follows the opening tab, and vehicle
                                    // insurance sits between documents and charges, the same place
                                    // it takes in sub-category 1.
                                    if (!tcOpeningDetails.TabPages.Contains(xtpVehicleDetails))
                                    {
                                        tcOpeningDetails.TabPages.Add(xtpVehicleDetails);
                                    }
                                    if (!tcOpeningDetails.TabPages.Contains(tbInstallments))
                                    {
                                        tcOpeningDetails.TabPages.Add(tbInstallments);
                                    }
                                    if (!tcOpeningDetails.TabPages.Contains(tbGurantors))
                                    {
                                        tcOpeningDetails.TabPages.Add(tbGurantors);
                                    }
                                    if (!tcOpeningDetails.TabPages.Contains(tbDocuments))
                                    {
                                        tcOpeningDetails.TabPages.Add(tbDocuments);
                                    }
                                    if (!tcOpeningDetails.TabPages.Contains(xtpVehicleInsuranceDetails))
                                    {
                                        tcOpeningDetails.TabPages.Add(xtpVehicleInsuranceDetails);
                                    }
                                    if (!tcOpeningDetails.TabPages.Contains(tbCharges))
                                    {
                                        tcOpeningDetails.TabPages.Add(tbCharges);
                                    }
                                    if (!tcOpeningDetails.TabPages.Contains(xtpTransfers))
                                    {
                                        tcOpeningDetails.TabPages.Add(xtpTransfers);
                                    }
                                    if (FrmLogin.SubModuleId == 103)
                                        if (!tcOpeningDetails.TabPages.Contains(tpPayments))
                                            tcOpeningDetails.TabPages.Add(tpPayments);
                                    if (deDate.DateTime.Date == deLoanDate.DateTime.Date)
                                    {
                                    }
                                    else
                                    {
                                        if (!tcOpeningDetails.TabPages.Contains(XtpPaidDetails))
                                        {
                                            tcOpeningDetails.TabPages.Add(XtpPaidDetails);
                                        }
                                    }
                                    if (!tcOpeningDetails.TabPages.Contains(xtpCutomerImage))
                                    {
                                        tcOpeningDetails.TabPages.Add(xtpCutomerImage);
                                    }
                                    break;
                                // Sub-category 10 hides interest, EMI amount, the interest rate,
                                // all round-off fields, every opening balance field except opening
                                // balance, received amount and principal pending, and the charges
                                // option. ClearLoanTabsData runs only after those fields are
                                // hidden; the order has no effect on the fields.
                                case 10:
                                    // Sub-category 10 starts by hiding the calculation fields:
                                    // interest, EMI amount, the interest rate and every round-off
                                    // field. The interest rate caption is written as "Interest
                                    // Rate" even though its label is hidden.
                                    interest.Visible = false;
                                    emiAmount.Visible = false;
                                    lblIntRate.Visible = false;
                                    lblIntRate.ToolTip = "1";
                                    lueIntRate.Visible = false;
                                    lblIntRate.Text = "Interest Rate";
                                    lblRoundOffPrinciple.Visible = false;
                                    lblRoundOffPrinciple.ToolTip = "1";
                                    txtRoundOffPrinciple.Visible = false;
                                    lblRoundOffIntrest.Visible = false;
                                    lblRoundOffIntrest.ToolTip = "1";
                                    txtRoundOffIntrest.Visible = false;
                                    lblRoundOffEMI.Visible = false;
                                    lblRoundOffEMI.ToolTip = "1";
                                    txtRoundOffEMI.Visible = false;
                                    lblPendingInstallments.Visible = txtPendingInstallments.Visible = false;
                                    lblPendingInstallments.ToolTip = "1";
                                    lblPendingInstallments.AccessibleDescription = txtPendingInstallments.AccessibleDescription = "";
                                    lblLastIntCalDate.Visible = deLICD.Visible = false;
                                    lblLastIntCalDate.ToolTip = "1";
                                    lblLastIntCalDate.AccessibleDescription = deLICD.AccessibleDescription = "";
                                    lblIntPendings.Visible = txtIntPendings.Visible = false;
                                    lblIntPendings.AccessibleDescription = txtIntPendings.AccessibleDescription = "";
                                    lblIntPendings.ToolTip = "1";
                                    lblOpeningPenalInterest.Visible = txtOpeningPenalInterest.Visible = false;
                                    lblOpeningPenalInterest.AccessibleDescription = txtOpeningPenalInterest.AccessibleDescription = "";
                                    lblOpeningPenalInterest.ToolTip = "1";
                                    lblPenalLastIntCalDate.Visible = dePenalLastIntCalDate.Visible = false;
                                    lblPenalLastIntCalDate.AccessibleDescription = dePenalLastIntCalDate.AccessibleDescription = "";
                                    lblPenalLastIntCalDate.ToolTip = "1";
                                    lblPaidPenalty.Visible = txtPaidPenalty.Visible = false;
                                    lblPaidPenalty.AccessibleDescription = txtPaidPenalty.AccessibleDescription = "";
                                    lblPaidPenalty.ToolTip = "1";
                                    // The short other-loans panel, consider charges and GI details
                                    // are hidden too. Because this is category 1, the interest
                                    // type "4" checks after the switch can still show the panel
                                    // again.
                                    gbShortOtherLoans.Visible = false;
                                    lblConsiderCharges.Visible = false;
                                    pnlConsiderCharges.Visible = false;
                                    btnGIDetails.Visible = false;
                                    ClearLoanTabsData();
                                    if (deDate.DateTime.Date == deLoanDate.DateTime.Date)
                                    {
                                    }
                                    else
                                    {
                                        if (!tcOpeningDetails.TabPages.Contains(tbOpeningDetails))
                                        {
                                            tcOpeningDetails.TabPages.Insert(0, tbOpeningDetails);
                                        }
                                    }
                                    if (!tcOpeningDetails.TabPages.Contains(tbInstallments))
                                    {
                                        tcOpeningDetails.TabPages.Add(tbInstallments);
                                    }
                                    if (!tcOpeningDetails.TabPages.Contains(tbGurantors))
                                    {
                                        tcOpeningDetails.TabPages.Add(tbGurantors);
                                    }
                                    if (!tcOpeningDetails.TabPages.Contains(tbDocuments))
                                    {
                                        tcOpeningDetails.TabPages.Add(tbDocuments);
                                    }
                                    if (!tcOpeningDetails.TabPages.Contains(tbCharges))
                                    {
                                        tcOpeningDetails.TabPages.Add(tbCharges);
                                    }
                                    if (!tcOpeningDetails.TabPages.Contains(xtpTransfers))
                                    {
                                        tcOpeningDetails.TabPages.Add(xtpTransfers);
                                    }
                                    if (FrmLogin.SubModuleId == 103)
                                        if (!tcOpeningDetails.TabPages.Contains(tpPayments))
                                            tcOpeningDetails.TabPages.Add(tpPayments);
                                    if (deDate.DateTime.Date == deLoanDate.DateTime.Date)
                                    {
                                    }
                                    else
                                    {
                                        if (!tcOpeningDetails.TabPages.Contains(XtpPaidDetails))
                                        {
                                            tcOpeningDetails.TabPages.Add(XtpPaidDetails);
                                        }
                                    }
                                    if (!tcOpeningDetails.TabPages.Contains(xtpCutomerImage))
                                    {
                                        tcOpeningDetails.TabPages.Add(xtpCutomerImage);
                                    }
                                    break;

                            }

                            // Leaves category 1 after the sub-category switch. Sub-categories
                            // without a case there keep the category 1 tabs and fields unchanged.
                            break;
                        #endregion
                        #region DisburseLoan
                        // Category 2 is a single-repayment loan: the frequency list holds only
                        // OneTime and is locked, the tenure is 1, and the EMI date is relabelled
                        // "Due Date".
                        case "2":
                            // Season is already hidden by the baseline. This repeats it and sets
                            // its label's ToolTip to "1".
                            lblSeason.Visible = false;
                            lueSeason.Visible = false;
                            lblSeason.ToolTip = "1";

                            // Only the caption changes. Tag stays at the baseline "EMI Date", and
                            // the next call's baseline sets the caption back.
                            lblEmidate.Text = "Due Date";
                            lblEMI.ToolTip = "1";
                            lblEMI.Visible = false;
                            txtEMI.Visible = false;
                            // The due date is narrowed to 180 to make room for the chkEMIDate
                            // checkbox shown below.
                            deEMIDAte.Size = new System.Drawing.Size(180, 21);

                            lblFarmType.Visible = false;
                            lueFarmType.Visible = false;
                            lblFarmType.ToolTip = "1";

                            // Charges, GI details and security are hidden for category 2. GI
                            // details is hidden once more a few lines further down.
                            lblConsiderCharges.Visible = false;
                            pnlConsiderCharges.Visible = false;
                            btnGIDetails.Visible = false;

                            lblSecurity.Visible = false;
                            lueSecurity.Visible = false;
                            // The penal last interest date is shown without touching its ToolTip
                            // or AccessibleDescription, which keep the baseline values "" and "1".
                            lblPenalLastIntCalDate.Visible = dePenalLastIntCalDate.Visible = true;

                            lblSecurity.ToolTip = "1";
                            // OneTime is the only entry, so the frequency cannot change even
                            // before it is locked.
                            lstMaterInfo.Add(objMaterOneTime);
                            lueEMIType.Properties.DataSource = lstMaterInfo;
                            lueEMIType.Properties.DisplayMember = "Name";
                            lueEMIType.Properties.ValueMember = "Id";
                            lueEMIType.Properties.PopulateColumns();
                            lueEMIType.Properties.ForceInitialize();
                            lueEMIType.EditValue = lueEMIType.Properties.GetKeyValueByDisplayText("OneTime");
                            // The frequency is locked to OneTime, and the interest type is left
                            // editable here. When check is false, category 2 is not in the EMI
                            // default list, so the frequency stays at key "7". The EMI check
                            // further down then sets the interest type to "Fixed" and makes it
                            // read-only.
                            lueEMIType.ReadOnly = true;
                            lueIntType.ReadOnly = false;
                            lblRoundOffEMI.Visible = false;
                            lblRoundOffEMI.ToolTip = "1";
                            txtRoundOffEMI.Visible = false;
                            lblRoundOffPrinciple.Visible = false;
                            lblRoundOffPrinciple.ToolTip = "1";
                            txtRoundOffPrinciple.Visible = false;
                            lblDownPayment.Visible = false;
                            lblDownPayment.ToolTip = "1";
                            txtDownPayment.Visible = false;
                            lblRoundOffIntrest.Visible = false;
                            lblRoundOffIntrest.ToolTip = "1";
                            txtRoundOffIntrest.Visible = false;
                            // A single repayment gives a tenure of 1.
                            txtTenure.Text = "1";
                            lblHireDetails.ToolTip = "1";
                            btnGIDetails.Visible = false;

                            // The due date is read-only and the checkbox enabled, so the date is
                            // driven through the checkbox. Calculations 5 reverses this: the date
                            // is typed directly and the checkbox is disabled.
                            deEMIDAte.ReadOnly = true;
                            chkEMIDate.Enabled = true;
                            chkEMIDate.Visible = true;

                            if (objC13001_AccountTypeDetailsEntitty.Calculations == 5)
                            {
                                deEMIDAte.ReadOnly = false;
                                chkEMIDate.Enabled = false;
                            }

                            // After these lines opening balance, principal pending, pending
                            // interest and both last interest dates are still shown for category
                            // 2.
                            lblPendingInstallments.Visible = txtPendingInstallments.Visible = false;
                            lblPendingInstallments.ToolTip = "1";
                            lblPendingInstallments.AccessibleDescription = txtPendingInstallments.AccessibleDescription = "";
                            lblReceivedAmount.Visible = txtReceivedAmount.Visible = false;
                            lblReceivedAmount.ToolTip = "1";
                            lblReceivedAmount.AccessibleDescription = txtReceivedAmount.AccessibleDescription = "";
                            lblPaidPenalty.Visible = txtPendingInstallments.Visible = false;
                            lblPaidPenalty.ToolTip = "1";
                            lblPaidPenalty.AccessibleDescription = txtPaidPenalty.AccessibleDescription = "";
                            lblOpeningPenalInterest.Visible = txtOpeningPenalInterest.Visible = false;
                            lblOpeningPenalInterest.ToolTip = "1";
                            lblOpeningPenalInterest.AccessibleDescription = txtOpeningPenalInterest.AccessibleDescription = "";
                            // Category 2 relabels this field "Pending Interest". Nothing in this
                            // method sets the label back for other categories.
                            lblIntPendings.Text = "Pending Interest";
                            // The short other-loans panel stays hidden for category 2, because the
                            // interest type "4" checks apply only to category 1.
                            gbShortOtherLoans.Visible = false;


                            // Category 2 starts with the plain tab order. That is: opening when
                            // the dates differ, installments, guarantors, documents, charges,
                            // transfers, payments for sub-module 103, paid details when the dates
                            // differ, then customer image.
                            if (deDate.DateTime.Date == deLoanDate.DateTime.Date)
                            {
                            }
                            else
                            {
                                if (!tcOpeningDetails.TabPages.Contains(tbOpeningDetails))
                                {
                                    tcOpeningDetails.TabPages.Insert(0, tbOpeningDetails);
                                }
                            }
                            if (!tcOpeningDetails.TabPages.Contains(tbInstallments))
                            {
                                tcOpeningDetails.TabPages.Add(tbInstallments);
                            }
                            if (!tcOpeningDetails.TabPages.Contains(tbGurantors))
                            {
                                tcOpeningDetails.TabPages.Add(tbGurantors);
                            }
                            if (!tcOpeningDetails.TabPages.Contains(tbDocuments))
                            {
                                tcOpeningDetails.TabPages.Add(tbDocuments);
                            }
                            if (!tcOpeningDetails.TabPages.Contains(tbCharges))
                            {
                                tcOpeningDetails.TabPages.Add(tbCharges);
                            }
                            if (!tcOpeningDetails.TabPages.Contains(xtpTransfers))
                            {
                                tcOpeningDetails.TabPages.Add(xtpTransfers);
                            }
                            if (FrmLogin.SubModuleId == 103)
                                if (!tcOpeningDetails.TabPages.Contains(tpPayments))
                                    tcOpeningDetails.TabPages.Add(tpPayments);
                            if (deDate.DateTime.Date == deLoanDate.DateTime.Date)
                            {
                            }
                            else
                            {
                                if (!tcOpeningDetails.TabPages.Contains(XtpPaidDetails))
                                {
                                    tcOpeningDetails.TabPages.Add(XtpPaidDetails);
                                }
                            }
                            if (!tcOpeningDetails.TabPages.Contains(xtpCutomerImage))
                            {
                                tcOpeningDetails.TabPages.Add(xtpCutomerImage);
                            }

                            // The sub-category tabs here replace the category 2 tabs added just
                            // above, except for sub-categories 8 and 10, which keep them.
                            switch (objC13001_AccountTypeDetailsEntitty.SubLoanType)
                            {
                                // Sub-categories 1, 2, 3 and 9 here build the same tab sets as the
                                // matching sub-categories of category 1, starting again from a
                                // cleared tab control.
                                case 1:
                                    ClearLoanTabsData();
                                    if (deDate.DateTime.Date == deLoanDate.DateTime.Date)
                                    {
                                    }
                                    else
                                    {
                                        if (!tcOpeningDetails.TabPages.Contains(tbOpeningDetails))
                                        {
                                            tcOpeningDetails.TabPages.Insert(0, tbOpeningDetails);
                                        }
                                    }
                                    if (!tcOpeningDetails.TabPages.Contains(tbOrnamentDetails))
                                    {
                                        tcOpeningDetails.TabPages.Add(tbOrnamentDetails);
                                    }
                                    if (!tcOpeningDetails.TabPages.Contains(tbInstallments))
                                    {
                                        tcOpeningDetails.TabPages.Add(tbInstallments);
                                    }
                                    if (!tcOpeningDetails.TabPages.Contains(tbGurantors))
                                    {
                                        tcOpeningDetails.TabPages.Add(tbGurantors);
                                    }
                                    if (!tcOpeningDetails.TabPages.Contains(tbDocuments))
                                    {
                                        tcOpeningDetails.TabPages.Add(tbDocuments);
                                    }
                                    if (!tcOpeningDetails.TabPages.Contains(xtpVehicleInsuranceDetails))
                                    {
                                        tcOpeningDetails.TabPages.Add(xtpVehicleInsuranceDetails);
                                    }
                                    if (!tcOpeningDetails.TabPages.Contains(tbCharges))
                                    {
                                        tcOpeningDetails.TabPages.Add(tbCharges);
                                    }
                                    if (!tcOpeningDetails.TabPages.Contains(xtpTransfers))
                                    {
                                        tcOpeningDetails.TabPages.Add(xtpTransfers);
                                    }
                                    if (FrmLogin.SubModuleId == 103)
                                        if (!tcOpeningDetails.TabPages.Contains(tpPayments))
                                            tcOpeningDetails.TabPages.Add(tpPayments);
                                    if (deDate.DateTime.Date == deLoanDate.DateTime.Date)
                                    {
                                    }
                                    else
                                    {
                                        if (!tcOpeningDetails.TabPages.Contains(XtpPaidDetails))
                                        {
                                            tcOpeningDetails.TabPages.Add(XtpPaidDetails);
                                        }
                                    }
                                    if (!tcOpeningDetails.TabPages.Contains(xtpCutomerImage))
                                    {
                                        tcOpeningDetails.TabPages.Add(xtpCutomerImage);
                                    }
                                    break;
                                case 2:
                                    ClearLoanTabsData();
                                    if (deDate.DateTime.Date == deLoanDate.DateTime.Date)
                                    {
                                    }
                                    else
                                    {
                                        if (!tcOpeningDetails.TabPages.Contains(tbOpeningDetails))
                                        {
                                            tcOpeningDetails.TabPages.Insert(0, tbOpeningDetails);
                                        }
                                    }
                                    if (!tcOpeningDetails.TabPages.Contains(tbDepositDetails))
                                    {
                                        tcOpeningDetails.TabPages.Add(tbDepositDetails);
                                    }
                                    if (!tcOpeningDetails.TabPages.Contains(tbInstallments))
                                    {
                                        tcOpeningDetails.TabPages.Add(tbInstallments);
                                    }
                                    if (!tcOpeningDetails.TabPages.Contains(tbGurantors))
                                    {
                                        tcOpeningDetails.TabPages.Add(tbGurantors);
                                    }
                                    if (!tcOpeningDetails.TabPages.Contains(tbDocuments))
                                    {
                                        tcOpeningDetails.TabPages.Add(tbDocuments);
                                    }
                                    if (!tcOpeningDetails.TabPages.Contains(tbCharges))
                                    {
                                        tcOpeningDetails.TabPages.Add(tbCharges);
                                    }
                                    if (!tcOpeningDetails.TabPages.Contains(xtpTransfers))
                                    {
                                        tcOpeningDetails.TabPages.Add(xtpTransfers);
                                    }
                                    if (FrmLogin.SubModuleId == 103)
                                        if (!tcOpeningDetails.TabPages.Contains(tpPayments))
                                            tcOpeningDetails.TabPages.Add(tpPayments);
                                    if (deDate.DateTime.Date == deLoanDate.DateTime.Date)
                                    {
                                    }
                                    else
                                    {
                                        if (!tcOpeningDetails.TabPages.Contains(XtpPaidDetails))
                                        {
                                            tcOpeningDetails.TabPages.Add(XtpPaidDetails);
                                        }
                                    }
                                    if (!tcOpeningDetails.TabPages.Contains(xtpCutomerImage))
                                    {
                                        tcOpeningDetails.TabPages.Add(xtpCutomerImage);
                                    }
                                    break;
                                case 3:
                                    ClearLoanTabsData();
                                    if (deDate.DateTime.Date == deLoanDate.DateTime.Date)
                                    {
                                    }
                                    else
                                    {
                                        if (!tcOpeningDetails.TabPages.Contains(tbOpeningDetails))
                                        {
                                            tcOpeningDetails.TabPages.Insert(0, tbOpeningDetails);
                                        }
                                    }
                                    if (!tcOpeningDetails.TabPages.Contains(tbMortigageDetails))
                                    {
                                        tcOpeningDetails.TabPages.Add(tbMortigageDetails);
                                    }
                                    if (!tcOpeningDetails.TabPages.Contains(tbInstallments))
                                    {
                                        tcOpeningDetails.TabPages.Add(tbInstallments);
                                    }
                                    if (!tcOpeningDetails.TabPages.Contains(tbGurantors))
                                    {
                                        tcOpeningDetails.TabPages.Add(tbGurantors);
                                    }
                                    if (!tcOpeningDetails.TabPages.Contains(tbDocuments))
                                    {
                                        tcOpeningDetails.TabPages.Add(tbDocuments);
                                    }
                                    if (!tcOpeningDetails.TabPages.Contains(tbCharges))
                                    {
                                        tcOpeningDetails.TabPages.Add(tbCharges);
                                    }
                                    if (!tcOpeningDetails.TabPages.Contains(xtpTransfers))
                                    {
                                        tcOpeningDetails.TabPages.Add(xtpTransfers);
                                    }
                                    if (FrmLogin.SubModuleId == 103)
                                        if (!tcOpeningDetails.TabPages.Contains(tpPayments))
                                            tcOpeningDetails.TabPages.Add(tpPayments);
                                    if (deDate.DateTime.Date == deLoanDate.DateTime.Date)
                                    {
                                    }
                                    else
                                    {
                                        if (!tcOpeningDetails.TabPages.Contains(XtpPaidDetails))
                                        {
                                            tcOpeningDetails.TabPages.Add(XtpPaidDetails);
                                        }
                                    }
                                    if (!tcOpeningDetails.TabPages.Contains(xtpCutomerImage))
                                    {
                                        tcOpeningDetails.TabPages.Add(xtpCutomerImage);
                                    }
                                    break;
                                // Sub-category 7 under category 2 also hides interest and EMI
                                // amount.
                                case 7:
                                    lblRoundOffPrinciple.Visible = false;
                                    lblRoundOffPrinciple.ToolTip = "1";
                                    txtRoundOffPrinciple.Visible = false;
                                    lblRoundOffIntrest.Visible = false;
                                    lblRoundOffIntrest.ToolTip = "1";
                                    txtRoundOffIntrest.Visible = false;
                                    interest.Visible = false;
                                    emiAmount.Visible = false;
                                    ClearLoanTabsData();
                                    if (deDate.DateTime.Date == deLoanDate.DateTime.Date)
                                    {
                                    }
                                    else
                                    {
                                        if (!tcOpeningDetails.TabPages.Contains(tbOpeningDetails))
                                        {
                                            tcOpeningDetails.TabPages.Insert(0, tbOpeningDetails);
                                        }
                                    }
                                    if (!tcOpeningDetails.TabPages.Contains(tbInstallments))
                                    {
                                        tcOpeningDetails.TabPages.Add(tbInstallments);
                                    }
                                    if (!tcOpeningDetails.TabPages.Contains(tbGurantors))
                                    {
                                        tcOpeningDetails.TabPages.Add(tbGurantors);
                                    }
                                    if (!tcOpeningDetails.TabPages.Contains(tbDocuments))
                                    {
                                        tcOpeningDetails.TabPages.Add(tbDocuments);
                                    }
                                    if (!tcOpeningDetails.TabPages.Contains(tbCharges))
                                    {
                                        tcOpeningDetails.TabPages.Add(tbCharges);
                                    }
                                    if (!tcOpeningDetails.TabPages.Contains(xtpTransfers))
                                    {
                                        tcOpeningDetails.TabPages.Add(xtpTransfers);
                                    }
                                    if (FrmLogin.SubModuleId == 103)
                                        if (!tcOpeningDetails.TabPages.Contains(tpPayments))
                                            tcOpeningDetails.TabPages.Add(tpPayments);
                                    if (deDate.DateTime.Date == deLoanDate.DateTime.Date)
                                    {
                                    }
                                    else
                                    {
                                        if (!tcOpeningDetails.TabPages.Contains(XtpPaidDetails))
                                        {
                                            tcOpeningDetails.TabPages.Add(XtpPaidDetails);
                                        }
                                    }
                                    if (!tcOpeningDetails.TabPages.Contains(xtpCutomerImage))
                                    {
                                        tcOpeningDetails.TabPages.Add(xtpCutomerImage);
                                    }
                                    break;
                                case 8:
                                    lblSanctionAmount.Visible = true;
                                    lblSanctionAmount.ToolTip = "";
                                    txtSanctionAmount.Visible = true;
                                    break;
                                // Unlike sub-category 9 under category 1, this case does not show
                                // the hire details label or button. It only rebuilds the tabs with
                                // vehicle details and vehicle insurance.
                                case 9:
                                    ClearLoanTabsData();
                                    if (deDate.DateTime.Date == deLoanDate.DateTime.Date)
                                    {
                                    }
                                    else
                                    {
                                        if (!tcOpeningDetails.TabPages.Contains(tbOpeningDetails))
                                        {
                                            tcOpeningDetails.TabPages.Insert(0, tbOpeningDetails);
                                        }
                                    }
                                    if (!tcOpeningDetails.TabPages.Contains(xtpVehicleDetails))
                                    {
                                        tcOpeningDetails.TabPages.Add(xtpVehicleDetails);
                                    }
                                    if (!tcOpeningDetails.TabPages.Contains(tbInstallments))
                                    {
                                        tcOpeningDetails.TabPages.Add(tbInstallments);
                                    }
                                    if (!tcOpeningDetails.TabPages.Contains(tbGurantors))
                                    {
                                        tcOpeningDetails.TabPages.Add(tbGurantors);
                                    }
                                    if (!tcOpeningDetails.TabPages.Contains(tbDocuments))
                                    {
                                        tcOpeningDetails.TabPages.Add(tbDocuments);
                                    }
                                    if (!tcOpeningDetails.TabPages.Contains(xtpVehicleInsuranceDetails))
                                    {
                                        tcOpeningDetails.TabPages.Add(xtpVehicleInsuranceDetails);
                                    }
                                    if (!tcOpeningDetails.TabPages.Contains(tbCharges))
                                    {
                                        tcOpeningDetails.TabPages.Add(tbCharges);
                                    }
                                    if (!tcOpeningDetails.TabPages.Contains(xtpTransfers))
                                    {
                                        tcOpeningDetails.TabPages.Add(xtpTransfers);
                                    }
                                    if (FrmLogin.SubModuleId == 103)
                                        if (!tcOpeningDetails.TabPages.Contains(tpPayments))
                                            tcOpeningDetails.TabPages.Add(tpPayments);
                                    if (deDate.DateTime.Date == deLoanDate.DateTime.Date)
                                    {
                                    }
                                    else
                                    {
                                        if (!tcOpeningDetails.TabPages.Contains(XtpPaidDetails))
                                        {
                                            tcOpeningDetails.TabPages.Add(XtpPaidDetails);
                                        }
                                    }
                                    if (!tcOpeningDetails.TabPages.Contains(xtpCutomerImage))
                                    {
                                        tcOpeningDetails.TabPages.Add(xtpCutomerImage);
                                    }
                                    break;
                                // Sub-category 10 under category 2 hides fields but leaves the
                                // tabs as added above.
                                case 10:
                                    lblRoundOffPrinciple.Visible = false;
                                    lblRoundOffPrinciple.ToolTip = "1";
                                    txtRoundOffPrinciple.Visible = false;
                                    lblRoundOffIntrest.Visible = false;
                                    lblRoundOffIntrest.ToolTip = "1";
                                    txtRoundOffIntrest.Visible = false;
                                    interest.Visible = false;
                                    emiAmount.Visible = false;
                                    // The interest rate is hidden and its caption set the same way
                                    // as in sub-category 10 of category 1. The opening fields that
                                    // case also hides are left to category 2's own rules above.
                                    lblIntRate.Visible = false;
                                    lblIntRate.ToolTip = "1";
                                    lueIntRate.Visible = false;
                                    lblIntRate.Text = "Interest Rate";
                                    btnGIDetails.Visible = false;
                                    break;
                            }
                            // Leaves category 2. The penal interest type list is reloaded right
                            // after the switch for whichever category ran.
                            break;
                        #endregion
                        #region Other Loan Types

                        // Category 6 fills the screen with the short other-loans panel. It hides
                        // the EMI date and EMI amount, locks tenure at 1 and disables the interest
                        // type. It hides all opening balance fields and is the only category that
                        // shows season and farm type.
                        case "6":
                            // Fill replaces the Right docking set in the baseline. Other
                            // categories get Right back on the next call.
                            gbShortOtherLoans.Dock = DockStyle.Fill;
                            // The other-loans panel shows only its date and amount parts here. The
                            // last interest date and EMI balance parts are hidden, and OLLICDate
                            // is hidden twice more below.
                            OLDate.Visible = true;
                            OLAmount.Visible = true;
                            OLLICDate.Visible = false;
                            OLEMIBalance.Visible = false;
                            lblConsiderCharges.Visible = false;
                            pnlConsiderCharges.Visible = false;
                            btnGIDetails.Visible = false;
                            lblConsiderCharges.ToolTip = "1";
                            // Category 6 offers the same frequencies as category 1 without Daily,
                            // with Monthly preselected. When check is false, the stored EMIType
                            // replaces Monthly even though the lookup is made read-only further
                            // down.
                            lstMaterInfo.Add(objMaterSelect);
                            lstMaterInfo.Add(objMaterWeekly);
                            lstMaterInfo.Add(objMaterMonthly);
                            lstMaterInfo.Add(objMaterQuarterly);
                            lstMaterInfo.Add(objMaterHalfYearly);
                            lstMaterInfo.Add(objMaterYearly);
                            lstMaterInfo.Add(objMaterFifteenDays);
                            lueEMIType.Properties.DataSource = lstMaterInfo;
                            lueEMIType.Properties.DisplayMember = "Name";
                            lueEMIType.Properties.ValueMember = "Id";
                            lueEMIType.Properties.PopulateColumns();
                            lueEMIType.Properties.ForceInitialize();
                            lueEMIType.EditValue = lueEMIType.Properties.GetKeyValueByDisplayText("Monthly");

                            // The EMI date label, editor, checkbox and panel are all hidden for
                            // category 6, and so are EMI amount and every round-off field.
                            lblEmidate.Visible = false;
                            lblEmidate.ToolTip = "1";
                            deEMIDAte.Visible = false;
                            chkEMIDate.Visible = false;
                            PnlEMIDate.Visible = false;
                            lblEMI.Visible = false;
                            lblEMI.ToolTip = "1";
                            txtEMI.Visible = false;
                            OLLICDate.Visible = false;
                            lblRoundOffEMI.Visible = false;
                            lblRoundOffEMI.ToolTip = "1";
                            txtRoundOffEMI.Visible = false;
                            lblRoundOffPrinciple.Visible = false;
                            lblRoundOffPrinciple.ToolTip = "1";
                            txtRoundOffPrinciple.Visible = false;
                            lblDownPayment.Visible = false;
                            lblDownPayment.ToolTip = "1";
                            txtDownPayment.Visible = false;
                            txtTenure.ReadOnly = true;
                            txtTenure.Enabled = false;
                            // Tenure "1" is written after ReadOnly and Enabled are set. The value
                            // is fixed by code, not by the user.
                            txtTenure.Text = "1";
                            // Locking the frequency stops user edits only. The EMI type default
                            // further down still writes the stored value into it when check is
                            // false.
                            lueEMIType.ReadOnly = true;
                            lblRoundOffIntrest.Visible = false;
                            lblRoundOffIntrest.ToolTip = "1";
                            txtRoundOffIntrest.Visible = false;
                            lblHireDetails.ToolTip = "1";
                            OLLICDate.Visible = false;
                            // Every opening balance field is hidden and its AccessibleDescription
                            // cleared. This includes opening balance and principal pending, which
                            // no other case hides.
                            lblReceivedAmount.Visible = txtReceivedAmount.Visible = false;
                            lblReceivedAmount.ToolTip = "1";
                            lblReceivedAmount.AccessibleDescription = txtReceivedAmount.AccessibleDescription = "";
                            lblOpeningBalance.Visible = txtOpeningBalance.Visible = false;
                            lblOpeningBalance.ToolTip = "1";
                            lblOpeningBalance.AccessibleDescription = txtOpeningBalance.AccessibleDescription = "";
                            lblOpeningPenalInterest.Visible = txtOpeningPenalInterest.Visible = false;
                            lblOpeningPenalInterest.AccessibleDescription = txtOpeningPenalInterest.AccessibleDescription = "";
                            lblOpeningPenalInterest.ToolTip = "1";
                            lblPrinciplePending.Visible = txtPrinciplePending.Visible = false;
                            lblPrinciplePending.AccessibleDescription = txtPrinciplePending.AccessibleDescription = "";
                            lblPrinciplePending.ToolTip = "1";
                            lblIntPendings.Visible = txtIntPendings.Visible = false;
                            lblIntPendings.AccessibleDescription = txtIntPendings.AccessibleDescription = "";
                            lblIntPendings.ToolTip = "1";
                            lblPendingInstallments.Visible = txtPendingInstallments.Visible = false;
                            lblPendingInstallments.ToolTip = "1";
                            lblPendingInstallments.AccessibleDescription = txtPendingInstallments.AccessibleDescription = "";
                            lblLastIntCalDate.Visible = deLICD.Visible = false;
                            lblLastIntCalDate.ToolTip = "1";
                            lblLastIntCalDate.AccessibleDescription = deLICD.AccessibleDescription = "";
                            lblPaidPenalty.Visible = txtPaidPenalty.Visible = false;
                            lblPaidPenalty.AccessibleDescription = txtPaidPenalty.AccessibleDescription = "";
                            lblPaidPenalty.ToolTip = "1";
                            lblPenalLastIntCalDate.Visible = dePenalLastIntCalDate.Visible = false;
                            lblPenalLastIntCalDate.AccessibleDescription = dePenalLastIntCalDate.AccessibleDescription = "";
                            lblPenalLastIntCalDate.ToolTip = "1";
                            btnGIDetails.Visible = false;
                            gbShortOtherLoans.Visible = true;
                            // Category 6 locks the interest type. The EMI check further down sets
                            // ReadOnly from the chosen frequency, which can unlock it again.
                            lueIntType.ReadOnly = true;
                            lueIntType.Enabled = false;
                            lblSeason.Visible = true;
                            lueSeason.Visible = true;
                            lblFarmType.Visible = true;
                            lueFarmType.Visible = true;
                            // These lines repeat the hiding and the cleared AccessibleDescription
                            // values set just above, so the result is the same.
                            lblPaidPenalty.Visible = txtPaidPenalty.Visible = false;
                            lblPaidPenalty.AccessibleDescription = txtPaidPenalty.AccessibleDescription = "";
                            lblOpeningBalance.AccessibleDescription = txtOpeningBalance.AccessibleDescription = "";
                            lblPrinciplePending.AccessibleDescription = txtPrinciplePending.AccessibleDescription = "";
                            lblIntPendings.AccessibleDescription = txtIntPendings.AccessibleDescription = "";
                            lblLastIntCalDate.AccessibleDescription = deLICD.AccessibleDescription = "";
                            lblPendingInstallments.AccessibleDescription = txtPendingInstallments.AccessibleDescription = "";

                            

                            // Category 6 has no guarantors tab. It adds board and property
                            // details, and it never adds the paid details tab.
                            if (deDate.DateTime.Date == deLoanDate.DateTime.Date)
                            {
                            }
                            else
                            {
                                if (!tcOpeningDetails.TabPages.Contains(tbOpeningDetails))
                                {
                                    tcOpeningDetails.TabPages.Insert(0, tbOpeningDetails);
                                }
                            }
                            if (!tcOpeningDetails.TabPages.Contains(tbInstallments))
                            {
                                tcOpeningDetails.TabPages.Add(tbInstallments);
                            }
                            if (!tcOpeningDetails.TabPages.Contains(tbDocuments))
                            {
                                tcOpeningDetails.TabPages.Add(tbDocuments);
                            }
                            if (!tcOpeningDetails.TabPages.Contains(tbBoardDetails))
                            {
                                tcOpeningDetails.TabPages.Add(tbBoardDetails);
                            }
                            if (!tcOpeningDetails.TabPages.Contains(tbPropertyDetails))
                            {
                                tcOpeningDetails.TabPages.Add(tbPropertyDetails);
                            }
                            if (!tcOpeningDetails.TabPages.Contains(xtpVehicleInsuranceDetails))
                            {
                                tcOpeningDetails.TabPages.Add(xtpVehicleInsuranceDetails);
                            }
                            if (!tcOpeningDetails.TabPages.Contains(tbCharges))
                            {
                                tcOpeningDetails.TabPages.Add(tbCharges);
                            }
                            if (!tcOpeningDetails.TabPages.Contains(xtpTransfers))
                            {
                                tcOpeningDetails.TabPages.Add(xtpTransfers);
                            }
                            if (FrmLogin.SubModuleId == 103)
                                if (!tcOpeningDetails.TabPages.Contains(tpPayments))
                                    tcOpeningDetails.TabPages.Add(tpPayments);
                            if (!tcOpeningDetails.TabPages.Contains(xtpCutomerImage))
                            {
                                tcOpeningDetails.TabPages.Add(xtpCutomerImage);
                            }
                            break;
                        // Category 7 shows the short other-loans panel with its last interest
                        // calculation date column. Its tabs include board, guarantors and property
                        // details.
                        case "7":
                            // Category 7 hides consider charges and GI details like category 6. It
                            // keeps the EMI date and EMI amount, and it keeps the opening fields
                            // except pending installments, last interest date and paid penalty.
                            lblConsiderCharges.Visible = false;
                            pnlConsiderCharges.Visible = false;
                            btnGIDetails.Visible = false;
                            lblConsiderCharges.ToolTip = "1";

                            // Same frequency list and Monthly default as categories 1 and 6.
                            // Unlike category 6, nothing here locks the lookup, so it stays
                            // editable from the baseline.
                            lstMaterInfo.Add(objMaterSelect);
                            lstMaterInfo.Add(objMaterWeekly);
                            lstMaterInfo.Add(objMaterMonthly);
                            lstMaterInfo.Add(objMaterQuarterly);
                            lstMaterInfo.Add(objMaterHalfYearly);
                            lstMaterInfo.Add(objMaterYearly);
                            lstMaterInfo.Add(objMaterFifteenDays);
                            lueEMIType.Properties.DataSource = lstMaterInfo;
                            lueEMIType.Properties.DisplayMember = "Name";
                            lueEMIType.Properties.ValueMember = "Id";
                            lueEMIType.Properties.PopulateColumns();
                            lueEMIType.Properties.ForceInitialize();
                            lueEMIType.EditValue = lueEMIType.Properties.GetKeyValueByDisplayText("Monthly");

                            lblRoundOffPrinciple.Visible = false;
                            lblRoundOffPrinciple.ToolTip = "1";
                            txtRoundOffPrinciple.Visible = false;
                            lblDownPayment.Visible = false;
                            lblDownPayment.ToolTip = "1";
                            txtDownPayment.Visible = false;
                            lblRoundOffIntrest.Visible = false;
                            lblRoundOffIntrest.ToolTip = "1";
                            txtRoundOffIntrest.Visible = false;
                            gbShortOtherLoans.Visible = true;
                            OLDate.Visible = true;
                            OLAmount.Visible = true;
                            OLLICDate.Visible = true;
                            lblPendingInstallments.Visible = txtPendingInstallments.Visible = false;
                            lblPendingInstallments.ToolTip = "1";
                            lblPendingInstallments.AccessibleDescription = txtPendingInstallments.AccessibleDescription = "";
                            lblLastIntCalDate.Visible = deLICD.Visible = false;
                            lblLastIntCalDate.ToolTip = "1";
                            lblLastIntCalDate.AccessibleDescription = deLICD.AccessibleDescription = "";
                            lblPaidPenalty.Visible = txtPaidPenalty.Visible = false;
                            lblPaidPenalty.AccessibleDescription = txtPaidPenalty.AccessibleDescription = "";
                            lblPaidPenalty.ToolTip = "1";
                            lblHireDetails.ToolTip = "1";
                            // The EMI caption and Tag are set again to their baseline value. No
                            // other line in this case changes them.
                            lblEmidate.Text = "EMI Date";
                            lblEmidate.Tag = "EMI Date";

                            if (deDate.DateTime.Date == deLoanDate.DateTime.Date)
                            {
                            }
                            else
                            {
                                if (!tcOpeningDetails.TabPages.Contains(tbOpeningDetails))
                                {
                                    tcOpeningDetails.TabPages.Insert(0, tbOpeningDetails);
                                }
                            }
                            // This repeats the check just above. Once the tab has been inserted at
                            // index 0, the Contains guard stops a second copy from being added.
                            if (deDate.DateTime.Date != deLoanDate.DateTime.Date)
                            {
                                if (!tcOpeningDetails.TabPages.Contains(tbOpeningDetails))
                                {
                                    tcOpeningDetails.TabPages.Add(tbOpeningDetails);
                                }
                            }
                            // After the opening tab come installments, documents, board,
                            // guarantors, property, vehicle insurance, charges and transfers. Then
                            // follow payments for sub-module 103, paid details when the dates
                            // differ, and customer image.
                            if (!tcOpeningDetails.TabPages.Contains(tbInstallments))
                            {
                                tcOpeningDetails.TabPages.Add(tbInstallments);
                            }
                            if (!tcOpeningDetails.TabPages.Contains(tbDocuments))
                            {
                                tcOpeningDetails.TabPages.Add(tbDocuments);
                            }
                            if (!tcOpeningDetails.TabPages.Contains(tbBoardDetails))
                            {
                                tcOpeningDetails.TabPages.Add(tbBoardDetails);
                            }
                            if (!tcOpeningDetails.TabPages.Contains(tbGurantors))
                            {
                                tcOpeningDetails.TabPages.Add(tbGurantors);
                            }
                            if (!tcOpeningDetails.TabPages.Contains(tbPropertyDetails))
                            {
                                tcOpeningDetails.TabPages.Add(tbPropertyDetails);
                            }
                            if (!tcOpeningDetails.TabPages.Contains(xtpVehicleInsuranceDetails))
                            {
                                tcOpeningDetails.TabPages.Add(xtpVehicleInsuranceDetails);
                            }
                            if (!tcOpeningDetails.TabPages.Contains(tbCharges))
                            {
                                tcOpeningDetails.TabPages.Add(tbCharges);
                            }
                            if (!tcOpeningDetails.TabPages.Contains(xtpTransfers))
                            {
                                tcOpeningDetails.TabPages.Add(xtpTransfers);
                            }
                            if (FrmLogin.SubModuleId == 103)
                                if (!tcOpeningDetails.TabPages.Contains(tpPayments))
                                    tcOpeningDetails.TabPages.Add(tpPayments);
                            if (deDate.DateTime.Date == deLoanDate.DateTime.Date)
                            {
                            }
                            else
                            {
                                if (!tcOpeningDetails.TabPages.Contains(XtpPaidDetails))
                                {
                                    tcOpeningDetails.TabPages.Add(XtpPaidDetails);
                                }
                            }
                            if (!tcOpeningDetails.TabPages.Contains(xtpCutomerImage))
                            {
                                tcOpeningDetails.TabPages.Add(xtpCutomerImage);
                            }
                            break;
                        // Category 8 has the same tabs as category 7, but without guarantors.
                        case "8":
                            // Category 8 repeats category 7's field rules: the same frequency list
                            // and Monthly default, and the same hidden round-off, down payment,
                            // pending installment, last interest date and paid penalty fields.
                            lblConsiderCharges.Visible = false;
                            pnlConsiderCharges.Visible = false;
                            btnGIDetails.Visible = false;

                            lblConsiderCharges.ToolTip = "1";

                            lstMaterInfo.Add(objMaterSelect);
                            lstMaterInfo.Add(objMaterWeekly);
                            lstMaterInfo.Add(objMaterMonthly);
                            lstMaterInfo.Add(objMaterQuarterly);
                            lstMaterInfo.Add(objMaterHalfYearly);
                            lstMaterInfo.Add(objMaterYearly);
                            lstMaterInfo.Add(objMaterFifteenDays);
                            lueEMIType.Properties.DataSource = lstMaterInfo;
                            lueEMIType.Properties.DisplayMember = "Name";
                            lueEMIType.Properties.ValueMember = "Id";
                            lueEMIType.Properties.PopulateColumns();
                            lueEMIType.Properties.ForceInitialize();
                            lueEMIType.EditValue = lueEMIType.Properties.GetKeyValueByDisplayText("Monthly");

                            lblEmidate.Text = "EMI Date";
                            lblEmidate.Tag = "EMI Date";
                            lblRoundOffPrinciple.Visible = false;
                            lblRoundOffPrinciple.ToolTip = "1";
                            txtRoundOffPrinciple.Visible = false;
                            lblDownPayment.Visible = false;
                            lblDownPayment.ToolTip = "1";
                            txtDownPayment.Visible = false;
                            lblHireDetails.ToolTip = "1";
                            lblRoundOffIntrest.Visible = false;
                            lblRoundOffIntrest.ToolTip = "1";
                            txtRoundOffIntrest.Visible = false;
                            gbShortOtherLoans.Visible = true;
                            OLDate.Visible = true;
                            OLAmount.Visible = true;
                            OLLICDate.Visible = true;
                            lblPendingInstallments.Visible = txtPendingInstallments.Visible = false;
                            lblPendingInstallments.ToolTip = "1";
                            lblPendingInstallments.AccessibleDescription = txtPendingInstallments.AccessibleDescription = "";
                            lblLastIntCalDate.Visible = deLICD.Visible = false;
                            lblLastIntCalDate.ToolTip = "1";
                            lblLastIntCalDate.AccessibleDescription = deLICD.AccessibleDescription = "";
                            lblPaidPenalty.Visible = txtPaidPenalty.Visible = false;
                            lblPaidPenalty.AccessibleDescription = txtPaidPenalty.AccessibleDescription = "";
                            lblPaidPenalty.ToolTip = "1";


                            if (deDate.DateTime.Date == deLoanDate.DateTime.Date)
                            {
                            }
                            else
                            {
                                if (!tcOpeningDetails.TabPages.Contains(tbOpeningDetails))
                                {
                                    tcOpeningDetails.TabPages.Insert(0, tbOpeningDetails);
                                }
                            }
                            if (!tcOpeningDetails.TabPages.Contains(tbInstallments))
                            {
                                tcOpeningDetails.TabPages.Add(tbInstallments);
                            }
                            if (!tcOpeningDetails.TabPages.Contains(tbDocuments))
                            {
                                tcOpeningDetails.TabPages.Add(tbDocuments);
                            }
                            if (!tcOpeningDetails.TabPages.Contains(tbBoardDetails))
                            {
                                tcOpeningDetails.TabPages.Add(tbBoardDetails);
                            }
                            if (!tcOpeningDetails.TabPages.Contains(tbPropertyDetails))
                            {
                                tcOpeningDetails.TabPages.Add(tbPropertyDetails);
                            }
                            if (!tcOpeningDetails.TabPages.Contains(xtpVehicleInsuranceDetails))
                            {
                                tcOpeningDetails.TabPages.Add(xtpVehicleInsuranceDetails);
                            }
                            if (!tcOpeningDetails.TabPages.Contains(tbCharges))
                            {
                                tcOpeningDetails.TabPages.Add(tbCharges);
                            }
                            if (!tcOpeningDetails.TabPages.Contains(xtpTransfers))
                            {
                                tcOpeningDetails.TabPages.Add(xtpTransfers);
                            }
                            if (FrmLogin.SubModuleId == 103)
                                if (!tcOpeningDetails.TabPages.Contains(tpPayments))
                                    tcOpeningDetails.TabPages.Add(tpPayments);
                            if (deDate.DateTime.Date == deLoanDate.DateTime.Date)
                            {
                            }
                            else
                            {
                                if (!tcOpeningDetails.TabPages.Contains(XtpPaidDetails))
                                {
                                    tcOpeningDetails.TabPages.Add(XtpPaidDetails);
                                }
                            }
                            if (!tcOpeningDetails.TabPages.Contains(xtpCutomerImage))
                            {
                                tcOpeningDetails.TabPages.Add(xtpCutomerImage);
                            }
                            break;
                        // Category 9 is fixed at a "15-Days" frequency and locks both the
                        // frequency and the interest type. It shows the insurance amount, number
                        // of members, copy-value option and Demand. It adds the other, other-loans
                        // and insurance tabs.
                        case "9":
                            // Category 9 hides security like categories 1 and 2, and it shows
                            // insurance amount, number of members and copy value with ToolTip "".
                            lblSecurity.Visible = false;
                            lueSecurity.Visible = false;
                            lblSecurity.ToolTip = "1";
                            lblInsuranceAmount.Visible = true;
                            txtInsuranceAmount.Visible = true;
                            lblInsuranceAmount.ToolTip = "";
                            lblNoOfMembers.Visible = true;
                            txtNoOfMembers.Visible = true;
                            lblNoOfMembers.ToolTip = "";
                            lblCopyValue.Visible = true;
                            chkCopyValue.Visible = true;
                            lblCopyValue.ToolTip = "";
                            lblConsiderCharges.Visible = true;
                            pnlConsiderCharges.Visible = true;
                            btnGIDetails.Visible = true;
                            // The one entry has key "6". When check is false, the stored EMIType
                            // is looked up in this one-entry list. The EMI check further down then
                            // sees "6", not "7", so it sets the interest type's ReadOnly back to
                            // false.
                            lstMaterInfo.Add(objMaterFifteenDays);
                            lueEMIType.Properties.DataSource = lstMaterInfo;
                            lueEMIType.Properties.DisplayMember = "Name";
                            lueEMIType.Properties.ValueMember = "Id";
                            lueEMIType.Properties.PopulateColumns();
                            lueEMIType.Properties.ForceInitialize();
                            lueEMIType.EditValue = lueEMIType.Properties.GetKeyValueByDisplayText("15-Days");
                            // The frequency list holds only one entry, so locking it keeps
                            // "15-Days".
                            lueEMIType.ReadOnly = true;
                            lueIntType.ReadOnly = true;
                            Demand.Visible = true;
                            Demand.ToolTip = "";
                            lblHireDetails.ToolTip = "1";
                            // Category 9 is the one case that shows down payment again after the
                            // baseline. Interest and EMI amount are also set shown, matching the
                            // baseline.
                            lblDownPayment.Visible = true;
                            lblDownPayment.ToolTip = "";
                            txtDownPayment.Visible = true;
                            interest.Visible = true;
                            emiAmount.Visible = true;
                            lblRoundOffIntrest.Visible = false;
                            lblRoundOffIntrest.ToolTip = "1";
                            txtRoundOffIntrest.Visible = false;
                            // The short other-loans panel is hidden. So are the received amount,
                            // paid penalty, opening penal interest, pending interest and pending
                            // installment fields below.
                            gbShortOtherLoans.Visible = false;
                            lblReceivedAmount.Visible = txtReceivedAmount.Visible = false;
                            lblReceivedAmount.ToolTip = "1";
                            lblReceivedAmount.AccessibleDescription = txtReceivedAmount.AccessibleDescription = "";
                            // Category 9 clears AccessibleDescription on these labels only; their
                            // text boxes keep the baseline "1".
                            lblPaidPenalty.AccessibleDescription = "";
                            lblPaidPenalty.ToolTip = "1";
                            lblPaidPenalty.Visible = txtPaidPenalty.Visible = false;
                            lblOpeningPenalInterest.AccessibleDescription = "";
                            lblOpeningPenalInterest.ToolTip = "1";
                            lblOpeningPenalInterest.Visible = txtOpeningPenalInterest.Visible = false;
                            lblIntPendings.AccessibleDescription = "";
                            lblIntPendings.ToolTip = "1";
                            lblIntPendings.Visible = txtIntPendings.Visible = false;
                            lblPendingInstallments.AccessibleDescription = "";
                            lblPendingInstallments.ToolTip = "1";
                            lblPendingInstallments.Visible = txtPendingInstallments.Visible = false;
                            // Category 9's order differs from the others. Customer image comes
                            // right after charges and is followed by the other, other-loans,
                            // insurance and transfers tabs. Payments and paid details come last.
                            if (deDate.DateTime.Date == deLoanDate.DateTime.Date)
                            {
                            }
                            else
                            {
                                if (!tcOpeningDetails.TabPages.Contains(tbOpeningDetails))
                                {
                                    tcOpeningDetails.TabPages.Insert(0, tbOpeningDetails);
                                }
                            }
                            if (!tcOpeningDetails.TabPages.Contains(tbInstallments))
                            {
                                tcOpeningDetails.TabPages.Add(tbInstallments);
                            }
                            if (!tcOpeningDetails.TabPages.Contains(tbGurantors))
                            {
                                tcOpeningDetails.TabPages.Add(tbGurantors);
                            }
                            if (!tcOpeningDetails.TabPages.Contains(tbDocuments))
                            {
                                tcOpeningDetails.TabPages.Add(tbDocuments);
                            }
                            if (!tcOpeningDetails.TabPages.Contains(tbCharges))
                            {
                                tcOpeningDetails.TabPages.Add(tbCharges);
                            }
                            if (!tcOpeningDetails.TabPages.Contains(xtpCutomerImage))
                            {
                                tcOpeningDetails.TabPages.Add(xtpCutomerImage);
                            }
                            if (!tcOpeningDetails.TabPages.Contains(tbOther))
                            {
                                tcOpeningDetails.TabPages.Add(tbOther);
                            }
                            if (!tcOpeningDetails.TabPages.Contains(xtpOtherLoanDetails))
                            {
                                tcOpeningDetails.TabPages.Add(xtpOtherLoanDetails);
                            }

                            if (!tcOpeningDetails.TabPages.Contains(tbInsuranceDetails))
                            {
                                tcOpeningDetails.TabPages.Add(tbInsuranceDetails);
                            }
                            if (!tcOpeningDetails.TabPages.Contains(xtpTransfers))
                            {
                                tcOpeningDetails.TabPages.Add(xtpTransfers);
                            }

                            if (FrmLogin.SubModuleId == 103)
                                if (!tcOpeningDetails.TabPages.Contains(tpPayments))
                                    tcOpeningDetails.TabPages.Add(tpPayments);
                            if (deDate.DateTime.Date == deLoanDate.DateTime.Date)
                            {
                            }
                            else
                            {
                                if (!tcOpeningDetails.TabPages.Contains(XtpPaidDetails))
                                {
                                    tcOpeningDetails.TabPages.Add(XtpPaidDetails);
                                }
                            }
                            break;

                            

                        #endregion

                    }
                    // The penal interest type list is reloaded for the chosen category before the
                    // default penal type is picked at the lookup below. That lookup resolves
                    // against the list loaded here, so this call must stay ahead of it.
                    loadPenalIntType(System.Convert.ToString(objC13001_AccountTypeDetailsEntitty.LoanType));
                    // HideIdColumns is applied to the penal type lookup right after its list is
                    // reloaded for the category.
                    objTC.HideIdColumns(luePenalIntType);
                    // Any exception in this check is swallowed, so the defaults and the rule
                    // loaders after it still run.
                    try
                    {
                        // At this point lueIntType still holds whatever the reset to "Select"
                        // left, so this mostly matters when check is true and the defaults below
                        // are skipped. Convert.ToString is used so a null value reads as an empty
                        // string instead of throwing.
                        if (System.Convert.ToString(((DevExpress.XtraEditors.BaseEdit)lueIntType).EditValue) == "4" && objC13001_AccountTypeDetailsEntitty.LoanType == "1")
                        {
                            if (deDate.DateTime.Date != deLoanDate.DateTime.Date)
                            {
                                OLDate.Visible = true;
                                OLAmount.Visible = true;
                                OLLICDate.Visible = false;
                                OLEMIBalance.Visible = false;
                                gbShortOtherLoans.Visible = true;
                            }
                        }
                    }
                    catch
                    {
                    }
                }
                // The defaults from the loan type setup (penal rate and type, EMI frequency,
                // interest rate and type, account number) are applied only when check is false
                // and the loan type setup was found.
                // When it is true, the values already on screen are kept and only the visibility
                // and tab changes above take effect.
                if (!check && objC13001_AccountTypeDetailsEntitty != null)
                {

                    try
                    {
                        // The field is set to "0.00" first so it holds a value even if reading
                        // AddIntRate throws. The catch below also writes "0.00", so a failed read
                        // never leaves the previous loan type's rate on screen.
                        txtPenalIntRate.Text = "0.00";
                        txtPenalIntRate.Text = objC13001_AccountTypeDetailsEntitty.AddIntRate.ToString("0.00");
                    }
                    catch
                    {
                        txtPenalIntRate.Text = "0.00";
                    }
                    // The rate was set by code, not typed by the user, so the edited flag is
                    // cleared after both assignments.
                    PenalInRateEdit = false;

                    try
                    {
                        // The stored AddIntCalType key is turned into its display text and then
                        // back into a key from the list loaded by loadPenalIntType. If the stored
                        // key is not in that list, the lookup finds no match. The catch keeps any
                        // exception from stopping the rest of the defaults.
                        luePenalIntType.EditValue = luePenalIntType.Properties.GetKeyValueByDisplayText(luePenalIntType.Properties.GetDisplayText(objC13001_AccountTypeDetailsEntitty.AddIntCalType));
                    }
                    catch
                    {
                    }

                    //EMI Type
                    if (objC13001_AccountTypeDetailsEntitty.LoanType == "1" || objC13001_AccountTypeDetailsEntitty.LoanType == "6" || objC13001_AccountTypeDetailsEntitty.LoanType == "7" || objC13001_AccountTypeDetailsEntitty.LoanType == "8" || objC13001_AccountTypeDetailsEntitty.LoanType == "9")
                    {
                        // The stored EMI frequency is applied only for categories 1, 6, 7, 8 and
                        // 9. Category 2 keeps the "OneTime" value it was locked to, because its
                        // list holds only that entry. Category 9's list holds only "15-Days", so a
                        // stored key outside that list finds no match.
                        lueEMIType.EditValue = lueEMIType.Properties.GetKeyValueByDisplayText(lueEMIType.Properties.GetDisplayText(objC13001_AccountTypeDetailsEntitty.EMIType));
                    }
                    // This uses the same key, display text, key round trip as the penal type. The
                    // rate and interest type lists were reset to "Select" near the top, so these
                    // lines replace that reset with the loan type's configured values.
                    lueIntRate.EditValue = lueIntRate.Properties.GetKeyValueByDisplayText(lueIntRate.Properties.GetDisplayText(objC13001_AccountTypeDetailsEntitty.IntRate));
                    // The interest type default set here can still be replaced by "Fixed" a few
                    // lines down when the frequency key is "7".
                    lueIntType.EditValue = lueIntType.Properties.GetKeyValueByDisplayText(lueIntType.Properties.GetDisplayText(objC13001_AccountTypeDetailsEntitty.IntType));
                    // The account number is fetched only when feature 130030 has Status false, and
                    // only when both a branch and a loan type other than "-1" are chosen. The
                    // series depends on branch, loan type and the entry date deDate.
                    if (FrmMainForm.lstFCDEnt.Find(p => p.Id == 130030).Status == false && (lueBranch.EditValue != null && System.Convert.ToString(lueBranch.EditValue) != "-1") && (System.Convert.ToString(lueLoanType.EditValue) != "-1"))
                    {
                        // The branch and loan type keys are passed as strings and the date as
                        // deDate's date part, so a time of day on that editor does not reach the
                        // lookup.
                        string accountNo = objTC.GetAccountNoForLoans(System.Convert.ToString(lueBranch.EditValue), System.Convert.ToString(lueLoanType.EditValue), deDate.DateTime.Date);
                        if (!string.IsNullOrEmpty(accountNo))
                        {
                            txtAccountNo.Text = accountNo;
                        }
                        else
                        {
                            // An empty result means no number series is assigned for this loan
                            // type in this branch. The user is told, and the account number box is
                            // overwritten with that empty result, so a number from the previous
                            // loan type does not stay on screen.
                            XtraMessageBox.Show("Please Assign Series For LoanType", this.Text);
                            txtAccountNo.Text = accountNo;
                        }
                    }

                    // EMI key "7" is the "OneTime" entry built in the frequency list above.
                    // One-time repayment forces the "Fixed" interest type and locks it, and any
                    // other frequency unlocks the interest type again. This check runs after the
                    // EMI type default above, so it sees the final frequency.
                    if (System.Convert.ToString(lueEMIType.EditValue) == "7")
                    {
                        lueIntType.EditValue = lueIntType.Properties.GetKeyValueByDisplayText("Fixed");
                        lueIntType.ReadOnly = true;
                    }
                    else
                    {
                        // Only ReadOnly is changed here. The Enabled false that category 6 sets on
                        // the interest type stays in force.
                        lueIntType.ReadOnly = false;
                    }
                    //OtherLoans
                    try { 
                    // This repeats the category 1 / interest type "4" check made before the
                    // defaults. It is needed because the interest type may have changed above.
                    // EditValue can be null here; ToString then throws, and the empty catch
                    // swallows it.
                    if (lueIntType.EditValue.ToString() == "4" && objC13001_AccountTypeDetailsEntitty.LoanType == "1")
                    {
                            // The short other-loans panel appears only when the entry date and the
                            // loan date differ. This is the same condition used throughout for
                            // adding the opening and paid-details tabs.
                            if (deDate.DateTime.Date != deLoanDate.DateTime.Date)
                            {
                                OLDate.Visible = true;
                                OLAmount.Visible = true;
                                OLLICDate.Visible = false;
                                OLEMIBalance.Visible = false;
                                gbShortOtherLoans.Visible = true;
                            }
                        }
                    }
                    catch
                    {
                    }
                    
                }
                // The label and control lists are rebuilt after all the visibility, ToolTip and
                // AccessibleDescription flags above are set. The hide, read-only and required
                // rules below, and the final HideControlsByAccessibleDescription calls, then work
                // on the state chosen for this loan type. Moving these calls earlier would capture
                // the previous type's flags.
                lstl = GIlistLables();
                // lstl and lstC feed the final GIGenerateControlsForInventoryNew call. The section
                // lists feed both the rule loaders below and the final AccessibleDescription pass.
                lstC = GIlistControls();
                lstOpening = OpeningLabels();
                lstOpeningC = OpeningLabelsC();
                lstDetails = DetailsLabels();
                lstDetailsC = DetailsLabelsC();
                lstOrnt = ListOrnamentLabels();
                lstOrntC = ListOrnamentControls();

                lstVehicleDetailsL = VehicleLabels();
                lstVehicleDetailsC = VehicleLabelsC();
                lstInsurnceDetailsL = InsurnceLabels();
                lstInsurnceDetailsC = InsurnceLabelsC();
                lstMortigageL = MortigageLabels();
                lstMortigageC = MortigageLabelsC();
                // tabLst is rebuilt after this loan type's tabs are in place and before the hide
                // rules below can remove any of them.
                tabLst = GetTabPagesControl();
                // Renames are applied after the lists are built and before the configured hide
                // rules run.
                GetRenames();
                //Horizontal Layout
                try
                {
                    // The list created here is replaced on the next line by the one read from
                    // table 4.
                    lstTransactionHideColumnsEntity = new List<ComponentHideStatusDetailEntity>();
                    // Table 4 of the form load data holds the per-loan-type hide rules. These
                    // tables are read by fixed index (4, 5, 6, 7 and 33), so the order of tables
                    // returned by GetFormLoadLoans must not change.
                    lstTransactionHideColumnsEntity = objFC.GetColumnsHide(dsLoadData.Tables[4]);
                    // A null result or an absent table throws inside this try. The catch swallows
                    // it and neither branch runs, so the fixed hiding in the else branch does not
                    // happen either.
                    if (lstTransactionHideColumnsEntity.Count > 0)
                    {
                        // Tabs and grid columns are hidden first, then the general information
                        // fields, then each detail section by name. The section names passed here
                        // ("Ornaments Summary", "BoardDetails", "OpeningDetails", "Insurance
                        // Details", "Vehicle Details", "Mortigage Details") are matched against
                        // the configured rules and must be kept exactly as spelled.
                        objCMC.LoadTransactionHideTabColumns(tcOpeningDetails, System.Convert.ToString(lueLoanType.EditValue), lstTransactionHideColumnsEntity);
                        // The tab rules run before the grid column rules, and both receive the
                        // same loan type key as a string.
                        objCMC.LoadTransactionHideGridColumns(tcOpeningDetails, System.Convert.ToString(lueLoanType.EditValue), lstTransactionHideColumnsEntity);
                        
                        // The GI rules get a freshly built GIlistLables result instead of lstl.
                        // The section calls after it use the lists built above.
                        objCMC.LoadTransactionHideGIColumns(GIlistLables(), System.Convert.ToString(lueLoanType.EditValue), "GI", lstTransactionHideColumnsEntity);

                        objFC.LoadTransactionHideGIColumnsAccDescription(lstOrnt, System.Convert.ToString(lueLoanType.EditValue), "Ornaments Summary", lstTransactionHideColumnsEntity);
                        objFC.LoadTransactionHideGIColumnsAccDescription(lstDetails, System.Convert.ToString(lueLoanType.EditValue), "BoardDetails", lstTransactionHideColumnsEntity);
                        objFC.LoadTransactionHideGIColumnsAccDescription(lstOpening, System.Convert.ToString(lueLoanType.EditValue), "OpeningDetails", lstTransactionHideColumnsEntity);
                        objFC.LoadTransactionHideGIColumnsAccDescription(lstInsurnceDetailsL, System.Convert.ToString(lueLoanType.EditValue), "Insurance Details", lstTransactionHideColumnsEntity);
                        objFC.LoadTransactionHideGIColumnsAccDescription(lstVehicleDetailsL, System.Convert.ToString(lueLoanType.EditValue), "Vehicle Details", lstTransactionHideColumnsEntity);
                        objFC.LoadTransactionHideGIColumnsAccDescription(lstMortigageL, System.Convert.ToString(lueLoanType.EditValue), "Mortigage Details", lstTransactionHideColumnsEntity);
                    }
                    else
                    {
                        // With no hide rules configured, a fixed set is hidden instead: the old
                        // account number, director, penal rate and penal type fields, plus the
                        // comments column of the charges grid.
                        objTC.HideComments(gviewcharges);
                        lblGIOldAccountNo.Visible = false;
                        txtGIOldAccountNo.Visible = false;
                        lblDirector.Visible = false;
                        lueDirector.Visible = false;
                        lblPenalIntRate.Visible = false;
                        txtPenalIntRate.Visible = false;
                        lblPenalIntType.Visible = false;
                        luePenalIntType.Visible = false;
                        //Add If Other Loans

                        if (tcOpeningDetails.TabPages.Contains(xtpOtherLoanDetails))
                        {
                            // The other-loans tab is removed when no hide rules exist, even though
                            // category 1 and 9 add it earlier. This removal runs later, so it
                            // wins.
                            tcOpeningDetails.TabPages.Remove(xtpOtherLoanDetails);
                        }

                    }
                }
                catch (Exception ex)
                {

                }
                //Read Only
                try
                {
                    // Table 5 holds the read-only rules. An empty list leaves every field as set
                    // above. Any exception is swallowed, so a bad rule leaves the rest of the form
                    // usable.
                    lstReadOnly = objFC.GetColumnsReadOnly(dsLoadData.Tables[5]);
                    if (lstReadOnly.Count > 0)
                    {
                        // Each section gets its labels and controls as a pair. GI again uses fresh
                        // builder results, BoardDetails goes through objCMC and the other sections
                        // through objFC. The grid column rules for tcOpeningDetails run last.
                        objFC.LoadTransactionReadOnlyGIColumns(GIlistLables(), GIlistControls(), System.Convert.ToString(lueLoanType.EditValue), "GI", lstReadOnly);
                        objCMC.LoadTransactionReadOnlyGIColumns(lstDetails, lstDetailsC, System.Convert.ToString(lueLoanType.EditValue), "BoardDetails", lstReadOnly);
                        objFC.LoadTransactionReadOnlyGIColumns(lstOrnt, lstOrntC, System.Convert.ToString(lueLoanType.EditValue), "Ornaments Summary", lstReadOnly);
                        objFC.LoadTransactionReadOnlyGIColumns(lstOpening, lstOpeningC, System.Convert.ToString(lueLoanType.EditValue), "OpeningDetails", lstReadOnly);
                        objFC.LoadTransactionReadOnlyGIColumns(lstInsurnceDetailsL, lstInsurnceDetailsC, System.Convert.ToString(lueLoanType.EditValue), "Insurance Details", lstReadOnly);
                        objFC.LoadTransactionReadOnlyGIColumns(lstVehicleDetailsL, lstVehicleDetailsC, System.Convert.ToString(lueLoanType.EditValue), "Vehicle Details", lstReadOnly);
                        objFC.LoadTransactionReadOnlyGIColumns(lstMortigageL, lstMortigageC, System.Convert.ToString(lueLoanType.EditValue), "Mortigage Details", lstReadOnly);
                        objFC.LoadTransactionReadOnlyGridColumns(tcOpeningDetails, System.Convert.ToString(lueLoanType.EditValue), lstReadOnly);
                    }
                }
                catch (Exception ex)
                {

                }
                //IsRequired
                try
                {
                    // Table 6 holds the required-field rules. These are applied after the
                    // read-only rules and to the same sections, plus tcOpeningDetails.
                    lstRequired = objFC.GetColumnsIsRequired(dsLoadData.Tables[6]);
                    if (lstRequired.Count > 0)
                    {
                        // The required rules follow the read-only rules in the same way. GI uses
                        // fresh lists, Ornaments Summary goes through objCMC here, and
                        // tcOpeningDetails is passed on its own between the GI and section calls.
                        objFC.LoadTransactionRequiredFieldsGIColumns(GIlistLables(), GIlistControls(), System.Convert.ToString(lueLoanType.EditValue), "GI", lstRequired);
                        objCMC.LoadTransactionRequiredFieldsGIColumns(lstOrnt, lstOrntC, System.Convert.ToString(lueLoanType.EditValue), "Ornaments Summary", lstRequired);
                        objFC.LoadTransactionRequiredFieldsGIColumns(tcOpeningDetails, System.Convert.ToString(lueLoanType.EditValue), lstRequired);
                        objFC.LoadTransactionRequiredFieldsGIColumns(lstDetails, lstDetailsC, System.Convert.ToString(lueLoanType.EditValue), "BoardDetails", lstRequired);
                        objFC.LoadTransactionRequiredFieldsGIColumns(lstOpening, lstOpeningC, System.Convert.ToString(lueLoanType.EditValue), "OpeningDetails", lstRequired);
                        objFC.LoadTransactionRequiredFieldsGIColumns(lstInsurnceDetailsL, lstInsurnceDetailsC, System.Convert.ToString(lueLoanType.EditValue), "Insurance Details", lstRequired);
                        objFC.LoadTransactionRequiredFieldsGIColumns(lstVehicleDetailsL, lstVehicleDetailsC, System.Convert.ToString(lueLoanType.EditValue), "Vehicle Details", lstRequired);
                        objFC.LoadTransactionRequiredFieldsGIColumns(lstMortigageL, lstMortigageC, System.Convert.ToString(lueLoanType.EditValue), "Mortigage Details", lstRequired);
                    }
                }
                catch (Exception ex)
                {

                }
                try
                {
                    // Table 7 holds the saved column widths. They are applied to every grid on the
                    // form by grid name, and only when the table has rows.
                    if (dsLoadData.Tables[7].Rows.Count > 0)
                    {
                        // Table 7 is applied once per grid view, whether or not that grid's tab
                        // was added for this loan type. A throw from any one call skips the views
                        // after it, because all fifteen share this try.
                        objFC.LoadGirdFixColumnSizesData(dsLoadData.Tables[7], gviewInstallments, gviewInstallments.Name);
                        objFC.LoadGirdFixColumnSizesData(dsLoadData.Tables[7], gviewDepositDetails, gviewDepositDetails.Name);
                        objFC.LoadGirdFixColumnSizesData(dsLoadData.Tables[7], gviewOrnamentDetails, gviewOrnamentDetails.Name);
                        objFC.LoadGirdFixColumnSizesData(dsLoadData.Tables[7], gviewMortigageDetails, gviewMortigageDetails.Name);
                        objFC.LoadGirdFixColumnSizesData(dsLoadData.Tables[7], gviewcharges, gviewcharges.Name);
                        objFC.LoadGirdFixColumnSizesData(dsLoadData.Tables[7], gviewgurantors, gviewgurantors.Name);
                        objFC.LoadGirdFixColumnSizesData(dsLoadData.Tables[7], gviewdocument, gviewdocument.Name);
                        objFC.LoadGirdFixColumnSizesData(dsLoadData.Tables[7], gvInsuranceDetails, gvInsuranceDetails.Name);
                        objFC.LoadGirdFixColumnSizesData(dsLoadData.Tables[7], gviewMSR, gviewMSR.Name);
                        objFC.LoadGirdFixColumnSizesData(dsLoadData.Tables[7], gvOtherDetails, gvOtherDetails.Name);
                        objFC.LoadGirdFixColumnSizesData(dsLoadData.Tables[7], GVOtherLoanDetails, GVOtherLoanDetails.Name);
                        objFC.LoadGirdFixColumnSizesData(dsLoadData.Tables[7], gViewReceipts, gViewReceipts.Name);
                        objFC.LoadGirdFixColumnSizesData(dsLoadData.Tables[7], gvTransfers, gvTransfers.Name);
                        objFC.LoadGirdFixColumnSizesData(dsLoadData.Tables[7], GVAdditionalAccounts, GVAdditionalAccounts.Name);
                        objFC.LoadGirdFixColumnSizesData(dsLoadData.Tables[7], GVPaidDetails, GVPaidDetails.Name);
                    }
                }
                catch (Exception ex)
                {

                }
                // The translated captions are applied only when the user's settings have
                // SetLanguage true. This runs after GetRenames, so translation sees the renamed
                // captions.
                UserAssignNumberEntity objUserAssign = objUC.GetUSerAssignAuthenticationDetailsDetail(FrmLogin.LogInUserId);
                // A null settings record skips translation. Only a SetLanguage value of true runs
                // GetTransalateText.
                if (objUserAssign != null)
                    if (objUserAssign.SetLanguage == true)
                    {
                        GetTransalateText();
                    }
                // This final pass shows or hides the general information fields from the lists
                // built above. The opening, vehicle, insurance, mortgage and board sections are
                // then hidden by their AccessibleDescription flags. The numeric arguments are
                // passed to these routines as they stand.
                objFC.GIGenerateControlsForInventoryNew(lstl, lstC, 7);
                objFC.HideControlsByAccessibleDescription(lstOpening, lstOpeningC, 8);
                objFC.HideControlsByAccessibleDescription(lstVehicleDetailsL, lstVehicleDetailsC, 10);
                objFC.HideControlsByAccessibleDescription(lstInsurnceDetailsL, lstInsurnceDetailsC, 10);
                objFC.HideControlsByAccessibleDescription(lstMortigageL, lstMortigageC, 10);
                objFC.HideControlsByAccessibleDescription(lstDetails, lstDetailsC, 10);
            }
            // This runs whether or not a loan type was chosen. Anything that depends on the loan
            // date is recomputed after every loan type change, including a change back to
            // "Select".
            e = new System.EventArgs();
            // deLoanDate_Leave is called directly, with deLoanDate as sender and the empty
            // EventArgs, as though the loan date editor had just lost focus.
            deLoanDate_Leave(deLoanDate, e);

        }
    }
}
