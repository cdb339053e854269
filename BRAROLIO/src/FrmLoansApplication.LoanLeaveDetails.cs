/*
 * Rebuilds the loan application form's layout for the loan type chosen in lueLoanType. It sends a
 * JSON header describing the user, company, branch and loan type to
 * objTC.GetFormLoadLoanApplication. It then reads that loan type's details from the returned
 * DataSet to choose the EMI frequency list, which inputs are shown or locked, and which tab pages
 * are added. Controls are first reset to a common default; one branch per LoanType code, with a
 * nested SubLoanType switch, then adjusts them. Hide, read-only, required-field and grid-width
 * settings from other tables of the same DataSet follow, then optional translation and control
 * generation, and the loan date leave handler runs last on every call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using DevExpress.XtraEditors;
using Entities;
using Newtonsoft.Json;
using System.Net.Http;
using Newtonsoft.Json.Linq;
using System.Net.Http.Headers;
using DevExpress.XtraReports.UI;

namespace BRAROLIO
{
    public partial class FrmLoansApplication : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// When a loan type is selected, this replaces dsLoadData, objGeneralHeaderEntity,
        /// objC13001_AccountTypeDetailsEntitty, lstTransactionHideColumnsEntity, lstReadOnly,
        /// lstRequired, lstl, lstC and tabLst. Other code on the form therefore sees the state of
        /// the most recent selection.
        /// </summary>
        private void LoanLeaveDetails()
        {
            // This instance is only passed to deLoanDate_Leave at the end of the method.
            EventArgs e = new EventArgs();
            // Loading is skipped when nothing is chosen. A null EditValue, DBNull from a cleared
            // binding, or the placeholder "-1" all fail this test and leave the previous layout
            // untouched; only the final date call still runs.
            if (lueLoanType.EditValue != null && lueLoanType.EditValue != DBNull.Value && Convert.ToString(lueLoanType.EditValue) != "-1")
            {
                // A new header is built on each call instead of reusing the previous one, so no
                // field from an earlier request carries over.
                objGeneralHeaderEntity = new GeneralHeaderEntity();
                // Action receives the login role id and UserId the login user id, both read from
                // FrmLogin's static members; VSeries carries the selected loan type key as a
                // string.
                objGeneralHeaderEntity.Action = FrmLogin.LogInRoleId;
                objGeneralHeaderEntity.UserId = FrmLogin.LogInUserId;
                objGeneralHeaderEntity.TransType = TransType;
                objGeneralHeaderEntity.VSeries = Convert.ToString(lueLoanType.EditValue);
                objGeneralHeaderEntity.VNumber = 101;
                objGeneralHeaderEntity.CompanyId = FrmLogin.CompanyId;
                // Today's date goes in UpdateCommment as two-digit month, day and four-digit year
                // joined by dashes; DateTime.Today has no time part.
                objGeneralHeaderEntity.UpdateCommment = DateTime.Today.Date.ToString("MM-dd-yyyy");
                // An unset branch, whether null or DBNull, is sent as an empty string.
                objGeneralHeaderEntity.Branch = lueBranch.EditValue == null || lueBranch.EditValue == DBNull.Value ? "" : Convert.ToString(lueBranch.EditValue);
                // Customer and MemberNo are left empty and IsUpdate is "F" whatever the form
                // holds. The request therefore varies only with user, role, company, branch,
                // transaction type and loan type.
                objGeneralHeaderEntity.Customer = "";
                objGeneralHeaderEntity.MemberNo = "";
                objGeneralHeaderEntity.IsUpdate = "F";
                // The header is serialized to JSON text and stored as a string value under
                // "Header", so the receiver gets nested JSON text rather than a nested object.
                JObject jsonObj = new JObject();
                jsonObj.Add("Header", JsonConvert.SerializeObject(objGeneralHeaderEntity));

                dsLoadData = new DataSet();

                // Every later step indexes this DataSet by position. Table 4 feeds GetColumnsHide,
                // 5 GetColumnsReadOnly, 6 GetColumnsIsRequired, 7 the grid column sizes and 27
                // GetLoanTypeDetails. A change in the order of the returned tables would send each
                // step the wrong data.
                dsLoadData = objTC.GetFormLoadLoanApplication(jsonObj);

                // From here to the loan type lookup, the form returns to a default layout.
                // Interest type and rate show "Select", the EMI date is hidden, EMI and interest
                // rate are shown, tenure is editable at "0", Demand is hidden and the director
                // pair is shown. Each branch below changes only what differs from this default, so
                // this block must stay ahead of the switch.
                lueIntType.EditValue = lueIntType.Properties.GetKeyValueByDisplayText("Select");
                lueIntRate.EditValue = lueIntRate.Properties.GetKeyValueByDisplayText("Select");
                lblEmidate.Text = "EMI Date";
                lblEmidate.Tag = "EMI Date";
                lblEmidate.Visible = false;
                // A ToolTip of "1" goes with a hidden control and an empty ToolTip with a shown
                // one. The branches below keep the same pairing for lblEMI, lblIntRate and Demand,
                // so ToolTip stays in step with Visible.
                lblEmidate.ToolTip = "1";
                deEMIDAte.Visible = false;
                lblEMI.Visible = true;
                lblEMI.ToolTip = "";
                txtEMI.Visible = true;
                // Tenure is reopened and set to "0" here. Loan types "2" and "6" later set it to
                // "1", and "6" also locks and disables it again.
                txtTenure.ReadOnly = false;
                txtTenure.Enabled = true;
                txtTenure.Text = "0";
                lueIntType.ReadOnly = false;
                lueIntType.Enabled = true;
                lblIntRate.Visible = true;
                lblIntRate.ToolTip = "";
                lueIntRate.Visible = true;
                interest.Visible = true;
                emiAmount.Visible = true;
                Demand.ToolTip = "1";
                Demand.Visible = false;
                lblDirector.Visible = true;
                lueDirector.Visible = true;
                lblDirector.AccessibleName = "1";
                lueDirector.AccessibleName = "1";
                lblEmidate.Text = "EMI Date";
                lblEMI.ToolTip = "";
                lblEMI.Visible = true;
                txtEMI.Visible = true;
                // The EMI date editor starts read-only, and only loan type "2" makes it editable.
                // The EMI type lookup starts editable; loan types "1", "2", "6" and "9" lock it
                // after picking a default.
                deEMIDAte.ReadOnly = true;
                lueEMIType.ReadOnly = false;
                // Finds the selected loan type's details in table 27. A null result skips the EMI
                // and tab layout block and the stored-defaults step below, so the form keeps the
                // reset layout.
                objC13001_AccountTypeDetailsEntitty = objCMC.GetLoanTypeDetails(dsLoadData.Tables[27], lueLoanType.EditValue.ToString());
                if (objC13001_AccountTypeDetailsEntitty != null)
                {
                    // The frequency choices are rebuilt on each call as Id/Name pairs. Each branch
                    // adds a subset to list, binds it and picks a default by display text, after
                    // which lueEMIType.EditValue holds the Id; choosing "Monthly", for example,
                    // gives "2".
                    List<MaterInfoEntity> list = new List<MaterInfoEntity>();
                    MaterInfoEntity materInfoEntity = new MaterInfoEntity();
                    MaterInfoEntity materInfoEntity1 = new MaterInfoEntity();
                    MaterInfoEntity materInfoEntity2 = new MaterInfoEntity();
                    MaterInfoEntity materInfoEntity3 = new MaterInfoEntity();
                    MaterInfoEntity materInfoEntity4 = new MaterInfoEntity();
                    MaterInfoEntity materInfoEntity5 = new MaterInfoEntity();
                    MaterInfoEntity materInfoEntity7 = new MaterInfoEntity();
                    MaterInfoEntity materInfoEntity10 = new MaterInfoEntity();
                    MaterInfoEntity materInfoEntity11 = new MaterInfoEntity();
                    materInfoEntity.Id = "-1";
                    materInfoEntity.Name = "Select";

                    materInfoEntity1.Id = "1";
                    materInfoEntity1.Name = "Weekly";

                    materInfoEntity2.Id = "2";
                    materInfoEntity2.Name = "Monthly";

                    materInfoEntity3.Id = "3";
                    materInfoEntity3.Name = "Quarterly";

                    materInfoEntity4.Id = "4";
                    materInfoEntity4.Name = "Half-Yearly";

                    materInfoEntity5.Id = "5";
                    materInfoEntity5.Name = "Yearly";

                    // Variable numbers do not match the Ids. materInfoEntity7 holds Id "6"
                    // (15-Days), materInfoEntity10 holds Id "7" (OneTime) and materInfoEntity11
                    // holds Id "8" (Daily), so go by the Id when changing a list.
                    materInfoEntity7.Id = "6";
                    materInfoEntity7.Name = "15-Days";

                    materInfoEntity10.Id = "7";
                    materInfoEntity10.Name = "OneTime";

                    materInfoEntity11.Id = "8";
                    materInfoEntity11.Name = "Daily";
                    // ClearLoanTabsData runs before any branch adds tab pages. Each page is added
                    // only if TabPages does not already contain it, so no page is listed twice.
                    ClearLoanTabsData();

                    // Default width for the EMI date editor. Only loan type "2" narrows it to 180;
                    // because this line runs on every call, selecting another type afterwards
                    // restores 255.
                    deEMIDAte.Size = new Size(255, 21);
                    // LoanType is compared as a string. A code other than "1", "2", "6", "7", "8"
                    // or "9" matches no case, so lueEMIType keeps its previous data source and no
                    // tab page is added here.
                    switch (objC13001_AccountTypeDetailsEntitty.LoanType)
                    {
                        // Loan type "1" offers eight choices: Select, Weekly, Monthly, Quarterly,
                        // Half-Yearly, Yearly, 15-Days and Daily (no OneTime). It defaults to
                        // Monthly ("2") and locks the lookup; the stored-defaults step below may
                        // still replace the value.
                        case "1":
                            list.Add(materInfoEntity);
                            list.Add(materInfoEntity1);
                            list.Add(materInfoEntity2);
                            list.Add(materInfoEntity3);
                            list.Add(materInfoEntity4);
                            list.Add(materInfoEntity5);
                            list.Add(materInfoEntity7);
                            list.Add(materInfoEntity11);
                            lueEMIType.Properties.DataSource = list;
                            lueEMIType.Properties.DisplayMember = "Name";
                            lueEMIType.Properties.ValueMember = "Id";
                            lueEMIType.Properties.PopulateColumns();
                            // ForceInitialize after binding lets GetKeyValueByDisplayText on the
                            // next line search the list just assigned rather than an earlier one.
                            lueEMIType.Properties.ForceInitialize();
                            lueEMIType.EditValue = lueEMIType.Properties.GetKeyValueByDisplayText("Monthly");
                            lueEMIType.ReadOnly = true;
                            // All four pages (installments, guarantors, documents, customer image)
                            // are added before SubLoanType is examined. A sub type that matches no
                            // case below therefore still ends with all four.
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
                            if (!tcOpeningDetails.TabPages.Contains(xtpCutomerImage))
                            {
                                tcOpeningDetails.TabPages.Add(xtpCutomerImage);
                            }
                            // SubLoanType is an integer, unlike LoanType. Sub types 1, 2, 3, 7 and
                            // 9 clear the tab data and re-add the same four pages; sub type 10
                            // does the same and also hides the interest rate, interest and
                            // emiAmount controls.
                            switch (objC13001_AccountTypeDetailsEntitty.SubLoanType)
                            {
                                case 1:
                                    //garuntors and installments,documents,custmerimage
                                    ClearLoanTabsData();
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
                                    if (!tcOpeningDetails.TabPages.Contains(xtpCutomerImage))
                                    {
                                        tcOpeningDetails.TabPages.Add(xtpCutomerImage);
                                    }

                                    break;
                                case 2:
                                    ClearLoanTabsData();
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
                                    if (!tcOpeningDetails.TabPages.Contains(xtpCutomerImage))
                                    {
                                        tcOpeningDetails.TabPages.Add(xtpCutomerImage);
                                    }
                                    break;
                                case 3:
                                    ClearLoanTabsData();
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
                                    if (!tcOpeningDetails.TabPages.Contains(xtpCutomerImage))
                                    {
                                        tcOpeningDetails.TabPages.Add(xtpCutomerImage);
                                    }
                                    break;
                                case 7:
                                    //installments,garuntors,documents,customerimage
                                    ClearLoanTabsData();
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
                                    if (!tcOpeningDetails.TabPages.Contains(xtpCutomerImage))
                                    {
                                        tcOpeningDetails.TabPages.Add(xtpCutomerImage);
                                    }
                                    break;
                                case 9:
                                    ClearLoanTabsData();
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
                                    if (!tcOpeningDetails.TabPages.Contains(xtpCutomerImage))
                                    {
                                        tcOpeningDetails.TabPages.Add(xtpCutomerImage);
                                    }
                                    break;
                                case 10:
                                    // The interest rate pair is hidden and marked with ToolTip
                                    // "1". Its label text is set back to "Interest Rate" here
                                    // because the reset block at the top does not restore it.
                                    interest.Visible = false;
                                    emiAmount.Visible = false;
                                    lblIntRate.Visible = false;
                                    lblIntRate.ToolTip = "1";
                                    lueIntRate.Visible = false;
                                    lblIntRate.Text = "Interest Rate";
                                    ClearLoanTabsData();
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
                                    if (!tcOpeningDetails.TabPages.Contains(xtpCutomerImage))
                                    {
                                        tcOpeningDetails.TabPages.Add(xtpCutomerImage);
                                    }
                                    break;


                            }
                            break;
                        // Loan type "2" relabels the date field "Due Date", hides the EMI amount,
                        // narrows the date editor to 180 and makes it editable, and sets tenure to
                        // 1. Its frequency list holds only OneTime, so EditValue becomes "7".
                        case "2":
                            { //One Time
                                lblEmidate.Text = "Due Date";
                                lblEMI.ToolTip = "1";
                                lblEMI.Visible = false;
                                txtEMI.Visible = false;
                                deEMIDAte.Size = new Size(180, 21);
                                list.Add(materInfoEntity10);
                                lueEMIType.Properties.DataSource = list;
                                lueEMIType.Properties.DisplayMember = "Name";
                                lueEMIType.Properties.ValueMember = "Id";
                                lueEMIType.Properties.PopulateColumns();
                                lueEMIType.Properties.ForceInitialize();
                                lueEMIType.EditValue = lueEMIType.Properties.GetKeyValueByDisplayText("OneTime");
                                lueEMIType.ReadOnly = true;
                                lueIntType.ReadOnly = false;
                                // A tenure of 1 is set for this loan type, but unlike loan type
                                // "6" the field stays editable.
                                txtTenure.Text = "1";
                                deEMIDAte.ReadOnly = false;

                                // The four pages are added before the sub type switch. Sub type 10
                                // here does not clear them, so they remain; the other handled sub
                                // types clear the tab data and add them again.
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
                                if (!tcOpeningDetails.TabPages.Contains(xtpCutomerImage))
                                {
                                    tcOpeningDetails.TabPages.Add(xtpCutomerImage);
                                }
                                switch (objC13001_AccountTypeDetailsEntitty.SubLoanType)
                                {
                                    case 1:
                                        //garuntors and installments,documents,custmerimage
                                        ClearLoanTabsData();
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
                                        if (!tcOpeningDetails.TabPages.Contains(xtpCutomerImage))
                                        {
                                            tcOpeningDetails.TabPages.Add(xtpCutomerImage);
                                        }

                                        break;
                                    case 2:
                                        ClearLoanTabsData();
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
                                        if (!tcOpeningDetails.TabPages.Contains(xtpCutomerImage))
                                        {
                                            tcOpeningDetails.TabPages.Add(xtpCutomerImage);
                                        }
                                        break;
                                    case 3:
                                        ClearLoanTabsData();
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
                                        if (!tcOpeningDetails.TabPages.Contains(xtpCutomerImage))
                                        {
                                            tcOpeningDetails.TabPages.Add(xtpCutomerImage);
                                        }
                                        break;
                                    case 7:
                                        //installments,garuntors,documents,customerimage
                                        interest.Visible = false;
                                        emiAmount.Visible = false;
                                        ClearLoanTabsData();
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
                                        if (!tcOpeningDetails.TabPages.Contains(xtpCutomerImage))
                                        {
                                            tcOpeningDetails.TabPages.Add(xtpCutomerImage);
                                        }
                                        break;
                                    case 9:
                                        ClearLoanTabsData();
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
                                        if (!tcOpeningDetails.TabPages.Contains(xtpCutomerImage))
                                        {
                                            tcOpeningDetails.TabPages.Add(xtpCutomerImage);
                                        }
                                        break;
                                    case 10:
                                        // Sub type 10 here only hides the interest rate controls
                                        // and does not call ClearLoanTabsData, so the pages added
                                        // above the switch stay in place.
                                        interest.Visible = false;
                                        emiAmount.Visible = false;
                                        lblIntRate.Visible = false;
                                        lblIntRate.ToolTip = "1";
                                        lueIntRate.Visible = false;
                                        lblIntRate.Text = "Interest Rate";
                                        break;
                                }
                                break;
                            }
                        // Loan type "6" uses a seven-entry list (Select through 15-Days, without
                        // Daily or OneTime) that defaults to Monthly. It hides the EMI date and
                        // amount, fixes tenure at 1 and disables it, and locks and disables the
                        // interest type; this branch adds no guarantors page.
                        case "6":
                            {
                                list.Add(materInfoEntity);
                                list.Add(materInfoEntity1);
                                list.Add(materInfoEntity2);
                                list.Add(materInfoEntity3);
                                list.Add(materInfoEntity4);
                                list.Add(materInfoEntity5);
                                list.Add(materInfoEntity7);
                                lueEMIType.Properties.DataSource = list;
                                lueEMIType.Properties.DisplayMember = "Name";
                                lueEMIType.Properties.ValueMember = "Id";
                                lueEMIType.Properties.PopulateColumns();
                                lueEMIType.Properties.ForceInitialize();
                                lueEMIType.EditValue = lueEMIType.Properties.GetKeyValueByDisplayText("Monthly");
                                lblEmidate.Visible = false;
                                lblEmidate.ToolTip = "1";
                                deEMIDAte.Visible = false;
                                lblEMI.Visible = false;
                                lblEMI.ToolTip = "1";
                                txtEMI.Visible = false;
                                txtTenure.ReadOnly = true;
                                txtTenure.Enabled = false;
                                txtTenure.Text = "1";
                                lueEMIType.ReadOnly = true;
                                // The stored-defaults step below sets ReadOnly back to false
                                // unless the EMI type is "7", but Enabled set on the next line
                                // stays false.
                                lueIntType.ReadOnly = true;
                                lueIntType.Enabled = false;
                                if (!tcOpeningDetails.TabPages.Contains(tbInstallments))
                                {
                                    tcOpeningDetails.TabPages.Add(tbInstallments);
                                }
                                if (!tcOpeningDetails.TabPages.Contains(tbDocuments))
                                {
                                    tcOpeningDetails.TabPages.Add(tbDocuments);
                                }
                                if (!tcOpeningDetails.TabPages.Contains(xtpCutomerImage))
                                {
                                    tcOpeningDetails.TabPages.Add(xtpCutomerImage);
                                }
                                break;
                            }
                        // Loan type "7" uses the same list and Monthly default as "6" but leaves
                        // the EMI type lookup editable and restores the date label's text and Tag.
                        // Documents is added before guarantors, so if neither page is present they
                        // appear in that order.
                        case "7":
                            {
                                list.Add(materInfoEntity);
                                list.Add(materInfoEntity1);
                                list.Add(materInfoEntity2);
                                list.Add(materInfoEntity3);
                                list.Add(materInfoEntity4);
                                list.Add(materInfoEntity5);
                                list.Add(materInfoEntity7);
                                lueEMIType.Properties.DataSource = list;
                                lueEMIType.Properties.DisplayMember = "Name";
                                lueEMIType.Properties.ValueMember = "Id";
                                lueEMIType.Properties.PopulateColumns();
                                lueEMIType.Properties.ForceInitialize();
                                lueEMIType.EditValue = lueEMIType.Properties.GetKeyValueByDisplayText("Monthly");
                                lblEmidate.Text = "EMI Date";
                                lblEmidate.Tag = "EMI Date";
                                if (!tcOpeningDetails.TabPages.Contains(tbInstallments))
                                {
                                    tcOpeningDetails.TabPages.Add(tbInstallments);
                                }
                                if (!tcOpeningDetails.TabPages.Contains(tbDocuments))
                                {
                                    tcOpeningDetails.TabPages.Add(tbDocuments);
                                }
                                if (!tcOpeningDetails.TabPages.Contains(tbGurantors))
                                {
                                    tcOpeningDetails.TabPages.Add(tbGurantors);
                                }
                                if (!tcOpeningDetails.TabPages.Contains(xtpCutomerImage))
                                {
                                    tcOpeningDetails.TabPages.Add(xtpCutomerImage);
                                }
                                break;
                            }
                        // Loan type "8" matches "7" except that it adds no guarantors page.
                        case "8":
                            {
                                list.Add(materInfoEntity);
                                list.Add(materInfoEntity1);
                                list.Add(materInfoEntity2);
                                list.Add(materInfoEntity3);
                                list.Add(materInfoEntity4);
                                list.Add(materInfoEntity5);
                                list.Add(materInfoEntity7);
                                lueEMIType.Properties.DataSource = list;
                                lueEMIType.Properties.DisplayMember = "Name";
                                lueEMIType.Properties.ValueMember = "Id";
                                lueEMIType.Properties.PopulateColumns();
                                lueEMIType.Properties.ForceInitialize();
                                lueEMIType.EditValue = lueEMIType.Properties.GetKeyValueByDisplayText("Monthly");
                                lblEmidate.Text = "EMI Date";
                                lblEmidate.Tag = "EMI Date";
                                if (!tcOpeningDetails.TabPages.Contains(tbInstallments))
                                {
                                    tcOpeningDetails.TabPages.Add(tbInstallments);
                                }
                                if (!tcOpeningDetails.TabPages.Contains(tbDocuments))
                                {
                                    tcOpeningDetails.TabPages.Add(tbDocuments);
                                }
                                if (!tcOpeningDetails.TabPages.Contains(xtpCutomerImage))
                                {
                                    tcOpeningDetails.TabPages.Add(xtpCutomerImage);
                                }
                                break;
                            }
                        // Loan type "9" offers only 15-Days, so the default by display text gives
                        // key "6". It locks both the EMI type and interest type lookups and shows
                        // Demand, clearing its ToolTip to match.
                        case "9":
                            {
                                list.Add(materInfoEntity7);
                                lueEMIType.Properties.DataSource = list;
                                lueEMIType.Properties.DisplayMember = "Name";
                                lueEMIType.Properties.ValueMember = "Id";
                                lueEMIType.Properties.PopulateColumns();
                                lueEMIType.Properties.ForceInitialize();
                                lueEMIType.EditValue = lueEMIType.Properties.GetKeyValueByDisplayText("15-Days");
                                lueEMIType.ReadOnly = true;
                                lueIntType.ReadOnly = true;
                                Demand.Visible = true;
                                Demand.ToolTip = "";
                                interest.Visible = true;
                                emiAmount.Visible = true;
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
                                if (!tcOpeningDetails.TabPages.Contains(xtpCutomerImage))
                                {
                                    tcOpeningDetails.TabPages.Add(xtpCutomerImage);
                                }

                                break;
                            }


                    }
                }
                // The loan type's stored defaults apply only when check is false. EMI type comes
                // from the entity only for loan types 1, 6, 7, 8 and 9; for "2" it stays on the
                // OneTime key "7" chosen above.
                if (!check && objC13001_AccountTypeDetailsEntitty != null)
                {
                    if (objC13001_AccountTypeDetailsEntitty.LoanType == "1" || objC13001_AccountTypeDetailsEntitty.LoanType == "6" || objC13001_AccountTypeDetailsEntitty.LoanType == "7" ||
                        objC13001_AccountTypeDetailsEntitty.LoanType == "8" || objC13001_AccountTypeDetailsEntitty.LoanType == "9")
                    {
                        // The stored value is turned into its display text in the current lookup
                        // and then back into a key, so it is matched against the list this method
                        // just bound.
                        lueEMIType.EditValue = lueEMIType.Properties.GetKeyValueByDisplayText(lueEMIType.Properties.GetDisplayText(objC13001_AccountTypeDetailsEntitty.EMIType));
                    }
                    lueIntRate.EditValue = lueIntRate.Properties.GetKeyValueByDisplayText(lueIntRate.Properties.GetDisplayText(objC13001_AccountTypeDetailsEntitty.IntRate));
                    lueIntType.EditValue = lueIntType.Properties.GetKeyValueByDisplayText(lueIntType.Properties.GetDisplayText(objC13001_AccountTypeDetailsEntitty.IntType));
                    // Among the lists built above, only loan type "2" contains Id "7" (OneTime).
                    // For that type the EMIType step is skipped, EditValue is still "7", and the
                    // interest type is forced to Fixed and locked.
                    if (Convert.ToString(lueEMIType.EditValue) == "7")
                    {
                        lueIntType.EditValue = lueIntType.Properties.GetKeyValueByDisplayText("Fixed");
                        lueIntType.ReadOnly = true;
                    }
                    else
                    {
                        // Any other EMI type unlocks the interest type, which overrides the
                        // ReadOnly lock set by loan types "6" and "9".
                        lueIntType.ReadOnly = false;
                    }
                }
                // The label, control and tab page lists are captured after the layout changes
                // above, then GetRenames runs. The same lstl and lstC go to
                // GIGenerateControlsForInventoryNew at the end.
                lstl = GIlistLables();
                lstC = GIlistControls();
                tabLst = GetTabPagesControl();
                GetRenames();

                // Each settings step has its own try block with an empty catch. An exception in
                // one, for example from an index beyond the table count, is discarded and the next
                // step still runs.
                try
                {
                    lstTransactionHideColumnsEntity = new List<ComponentHideStatusDetailEntity>();
                    // When table 4 yields entries, they are applied to tab pages, grid columns and
                    // the general labels for this loan type. When it yields none, the director
                    // label and lookup are hidden, overriding the shown state set in the reset
                    // block.
                    lstTransactionHideColumnsEntity = objFC.GetColumnsHide(dsLoadData.Tables[4]);
                    if (lstTransactionHideColumnsEntity.Count > 0)
                    {
                        objCMC.LoadTransactionHideTabColumns(tcOpeningDetails, Convert.ToString(lueLoanType.EditValue), lstTransactionHideColumnsEntity);
                        objCMC.LoadTransactionHideGridColumns(tcOpeningDetails, Convert.ToString(lueLoanType.EditValue), lstTransactionHideColumnsEntity);
                        objCMC.LoadTransactionHideGIColumns(GIlistLables(), Convert.ToString(lueLoanType.EditValue), "GI", lstTransactionHideColumnsEntity);
                    }
                    else
                    {
                        lblDirector.Visible = false;
                        lueDirector.Visible = false;
                    }
                }
                catch (Exception) { }
                try
                {
                    // Table 5 supplies read-only settings, applied first to the general labels and
                    // controls and then to the grid columns under tcOpeningDetails; an empty list
                    // changes nothing.
                    lstReadOnly = objFC.GetColumnsReadOnly(dsLoadData.Tables[5]);
                    if (lstReadOnly.Count > 0)
                    {
                        objFC.LoadTransactionReadOnlyGIColumns(GIlistLables(), GIlistControls(), Convert.ToString(lueLoanType.EditValue), "GI", lstReadOnly);
                        objFC.LoadTransactionReadOnlyGridColumns(tcOpeningDetails, Convert.ToString(lueLoanType.EditValue), lstReadOnly);
                    }

                }
                catch (Exception) { }
                try
                {
                    // Table 6 supplies required-field settings. The same method name is called
                    // twice, once with label and control lists and once with the tab control, so
                    // both the general fields and the tab contents are marked.
                    lstRequired = objFC.GetColumnsIsRequired(dsLoadData.Tables[6]);
                    if (lstRequired.Count > 0)
                    {
                        objFC.LoadTransactionRequiredFieldsGIColumns(GIlistLables(), GIlistControls(), Convert.ToString(lueLoanType.EditValue), "GI", lstRequired);
                        objFC.LoadTransactionRequiredFieldsGIColumns(tcOpeningDetails, Convert.ToString(lueLoanType.EditValue), lstRequired);
                    }
                }
                catch (Exception) { }
                try
                {
                    // Table 7 holds fixed column widths. Each grid view passes its own Name with
                    // the shared table, and the guarantors and documents grids get widths even
                    // when their page was not added for this loan type.
                    if (dsLoadData.Tables[7].Rows.Count > 0)
                    {
                        objFC.LoadGirdFixColumnSizesData(dsLoadData.Tables[7], gviewInstallments, gviewInstallments.Name);
                        objFC.LoadGirdFixColumnSizesData(dsLoadData.Tables[7], gviewgurantors, gviewgurantors.Name);
                        objFC.LoadGirdFixColumnSizesData(dsLoadData.Tables[7], gviewdocument, gviewdocument.Name);
                    }

                }
                catch (Exception) { }

                //Tab Pages Labels change based On Translator
                UserAssignNumberEntity objUserAssignNumberEntity = objUC.GetUSerAssignAuthenticationDetailsDetail(FrmLogin.LogInUserId);

                // Translation runs only when the user's assignment record exists and has
                // SetLanguage set; a null record leaves all texts unchanged.
                if (objUserAssignNumberEntity != null && objUserAssignNumberEntity.SetLanguage)
                {
                    GetTransalateText();
                }


                // Runs last inside the loan type block, after visibility, read-only and required
                // settings and any translation. It uses the label and control lists captured
                // before those settings were applied.
                objFC.GIGenerateControlsForInventoryNew(lstl, lstC, 7);



            }

            // This call is outside the loan type check, so the loan date's leave logic runs on
            // every call, including when no loan type is selected.
            deLoanDate_Leave(deLoanDate, e);
        }
    }
}
