/*
 * Rebuilds the loan approval form whenever a loan type is chosen. It sends a header built from the
 * login, branch and loan type to objTC.GetFormLoadLoanApplication and keeps the returned DataSet
 * in dsLoadData. Table 27 of that result gives the loan type details that choose the repayment
 * frequency list, the visible fields and the tabs. Tables 4 to 7 then supply per-type hide,
 * read-only, required and column-size rules. Label and control lists are captured before those
 * rules run and are passed to GIGenerateControlsForInventoryNew at the end. Whatever the
 * selection, the method finishes by calling the loan date's Leave handler directly.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Entities;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO.Compression;
using System.Linq;
using System.Net.Http;
using System.Web.Script.Serialization;
using System.Windows.Forms;

namespace BRAROLIO
{
    public partial class FrmLoanApproval : DevExpress.XtraEditors.XtraForm
    {
        #region LoanLeaveDetails
        /// <summary>
        /// Rebuilds the whole loan entry layout for the selected type, fetching form data again on
        /// every call. When no loan type is selected, or the key is "-1", it only calls
        /// deLoanDate_Leave.
        /// </summary>
        private void LoanLeaveDetails()
        {
            // Both null and DBNull are tested because the lookup can report either when empty.
            // Convert.ToString on DBNull gives an empty string, not "-1", so the next test alone
            // would not catch it.
            if (lueLoanType.EditValue != null && lueLoanType.EditValue != DBNull.Value)
            {
                // The key "-1" is treated as no selection and skips the rebuild entirely.
                if (Convert.ToString(lueLoanType.EditValue) != "-1")
                {
                    // A fresh header replaces the form field on each call, so no values from a
                    // previous loan type carry into the request.
                    objGeneralHeaderEntity = new Entities.GeneralHeaderEntity();
                    // Action is filled with the logged-in role id. UserId and CompanyId also come
                    // from the static login state on FrmLogin.
                    objGeneralHeaderEntity.Action = FrmLogin.LogInRoleId;
                    objGeneralHeaderEntity.UserId = FrmLogin.LogInUserId;
                    objGeneralHeaderEntity.TransType = TransType;
                    // The request names the loan type only through VSeries, as the selected lookup
                    // key converted to a string.
                    objGeneralHeaderEntity.VSeries = Convert.ToString(lueLoanType.EditValue);
                    objGeneralHeaderEntity.VNumber = 101;
                    objGeneralHeaderEntity.CompanyId = FrmLogin.CompanyId;
                    // UpdateCommment carries today's date with no time part, formatted month
                    // first, then day and four-digit year, separated by dashes.
                    objGeneralHeaderEntity.UpdateCommment = DateTime.Today.Date.ToString("MM-dd-yyyy");
                    // With no branch selected, an empty string is sent rather than null.
                    objGeneralHeaderEntity.Branch = lueBranch.EditValue == null || lueBranch.EditValue == DBNull.Value ? "" : Convert.ToString(lueBranch.EditValue);
                    objGeneralHeaderEntity.Customer = "";
                    objGeneralHeaderEntity.MemberNo = "";
                    // Customer and MemberNo are sent empty and IsUpdate as "F" on every call.
                    objGeneralHeaderEntity.IsUpdate = "F";
                    JObject objGeneralH = new JObject();
                    // The header is serialized to a JSON string first, so "Header" holds a string
                    // value containing JSON, not a nested object. Whatever reads it must parse
                    // that string again to get the fields.
                    objGeneralH.Add("Header", JsonConvert.SerializeObject(objGeneralHeaderEntity));
                    dsLoadData = new DataSet();
                    // The empty DataSet created above is replaced by the returned one. Later steps
                    // index its tables by position (4, 5, 6, 7 and 27), so the result must hold at
                    // least 28 tables in that order. Table 27 is read outside any try block, so a
                    // shorter result throws out of this method.
                    dsLoadData = objTC.GetFormLoadLoanApplication(objGeneralH);
                    // Interest type and rate are reset to their "Select" rows by display text, so
                    // each lookup needs a row whose text is exactly "Select". When check is false
                    // and the loan type is found, the saved defaults later overwrite both.
                    lueIntType.EditValue = lueIntType.Properties.GetKeyValueByDisplayText("Select");
                    lueIntRate.EditValue = lueIntRate.Properties.GetKeyValueByDisplayText("Select");
                    // From here every control that the loan type switch may hide, lock or relabel
                    // is reset, so moving from one loan type to another starts from the same
                    // baseline. A ToolTip of "1" is set with each hidden item and an empty ToolTip
                    // with each shown one, and the switch below keeps that pairing.
                    lblEmidate.Text = "EMI Date";
                    lblEmidate.Tag = "EMI Date";
                    lblEmidate.Visible = false;
                    lblEmidate.ToolTip = "1";
                    deEMIDAte.Visible = false;
                    lblEMI.Visible = true;
                    lblEMI.ToolTip = "";
                    txtEMI.Visible = true;
                    // Tenure is unlocked and set to 0 here. Loan types 2 and 6 later set it to 1,
                    // and type 6 also locks it again.
                    txtTenure.ReadOnly = false;
                    txtTenure.Enabled = true;
                    txtTenure.Text = "0";
                    // EMI type and interest type start editable. Types 2, 6 and 9 lock EMI type,
                    // and types 6 and 9 lock interest type.
                    lueEMIType.ReadOnly = false;
                    lueIntType.ReadOnly = false;
                    lueIntType.Enabled = true;
                    lblIntRate.Visible = true;
                    lblIntRate.ToolTip = "";
                    lueIntRate.Visible = true;
                    // interest and emiAmount start visible and are hidden for some sub-types.
                    // Demand starts hidden, and only loan type 9 shows it.
                    interest.Visible = true;
                    emiAmount.Visible = true;
                    Demand.ToolTip = "1";
                    Demand.Visible = false;
                    // The director label and lookup start visible and are hidden only when table 4
                    // yields no hide rules. AccessibleName "1" is set on both here and nowhere
                    // else in this method.
                    lblDirector.Visible = true;
                    lueDirector.Visible = true;
                    lblDirector.AccessibleName = "1";
                    lueDirector.AccessibleName = "1";

                    lblEmidate.Text = "EMI Date";
                    lblEMI.ToolTip = "";
                    lblEMI.Visible = true;
                    txtEMI.Visible = true;
                    // From here the EMI date editor is read-only. Only loan type 2 makes it
                    // editable again.
                    deEMIDAte.ReadOnly = true;
                    // Looks up the selected loan type in table 27. On null, both the switch and
                    // the saved-defaults block are skipped, but the reset above and the rule steps
                    // below still run.
                    objC13001_AccountTypeDetailsEntitty = objCMC.GetLoanTypeDetails(dsLoadData.Tables[27], Convert.ToString(lueLoanType.EditValue).ToString());
                    if (objC13001_AccountTypeDetailsEntitty != null)
                    {
                        // The frequency options are built once per call, and each loan type adds a
                        // subset in its own order. The list becomes the EMI type lookup's data
                        // source, so its Id strings are the values later read back from
                        // lueEMIType.EditValue.
                        List<MaterInfoEntity> objMaterInfoEntities = new List<MaterInfoEntity>();
                        MaterInfoEntity objMaterInfoEntity = new MaterInfoEntity();
                        MaterInfoEntity objMaterInfoEntity1 = new MaterInfoEntity();
                        MaterInfoEntity objMaterInfoEntity2 = new MaterInfoEntity();
                        MaterInfoEntity objMaterInfoEntity3 = new MaterInfoEntity();
                        MaterInfoEntity objMaterInfoEntity4 = new MaterInfoEntity();
                        MaterInfoEntity objMaterInfoEntity5 = new MaterInfoEntity();
                        MaterInfoEntity objMaterInfoEntity7 = new MaterInfoEntity();
                        MaterInfoEntity objMaterInfoEntity8 = new MaterInfoEntity();
                        MaterInfoEntity objMaterInfoEntity9 = new MaterInfoEntity();

                        objMaterInfoEntity.Id = "-1";
                        objMaterInfoEntity.Name = "Select";
                        objMaterInfoEntity1.Id = "1";
                        objMaterInfoEntity1.Name = "Weekly";
                        objMaterInfoEntity2.Id = "2";
                        objMaterInfoEntity2.Name = "Monthly";
                        objMaterInfoEntity3.Id = "3";
                        objMaterInfoEntity3.Name = "Quarterly";
                        objMaterInfoEntity4.Id = "4";
                        objMaterInfoEntity4.Name = "Half-Yearly";
                        objMaterInfoEntity5.Id = "5";
                        objMaterInfoEntity5.Name = "Yearly";
                        // The variable suffixes do not match the Ids. objMaterInfoEntity7 is
                        // "15-Days" with Id "6", objMaterInfoEntity8 is "OneTime" with Id "7", and
                        // objMaterInfoEntity9 is "Daily" with Id "8". The test on "7" after the
                        // switch therefore means OneTime.
                        objMaterInfoEntity7.Id = "6";
                        objMaterInfoEntity7.Name = "15-Days";
                        objMaterInfoEntity8.Id = "7";
                        objMaterInfoEntity8.Name = "OneTime";
                        objMaterInfoEntity9.Id = "8";
                        objMaterInfoEntity9.Name = "Daily";

                        // Called once for every loan type that was found, before any case adds
                        // tabs. The EMI date editor's width is restored to 255 here because loan
                        // type 2 narrows it to 180.
                        ClearLoanTabsData();
                        deEMIDAte.Size = new Size(255, 21);
                        // LoanType is compared as a string and SubLoanType as a number. Types 1,
                        // 6, 7 and 8 offer the seven options from Select to 15-Days and default to
                        // Monthly, with Daily added for type 1 sub-type 10. Type 2 offers only
                        // OneTime and type 9 only 15-Days. Any other value leaves the EMI type
                        // lookup bound as before and adds no tabs.
                        switch (objC13001_AccountTypeDetailsEntitty.LoanType)
                        {
                            // Loan type 1 first ensures the installments, guarantors, documents
                            // and customer image tabs, then lets the sub-type switch adjust the
                            // interest fields.
                            case "1":
                                objMaterInfoEntities.Add(objMaterInfoEntity);
                                objMaterInfoEntities.Add(objMaterInfoEntity1);
                                objMaterInfoEntities.Add(objMaterInfoEntity2);
                                objMaterInfoEntities.Add(objMaterInfoEntity3);
                                objMaterInfoEntities.Add(objMaterInfoEntity4);
                                objMaterInfoEntities.Add(objMaterInfoEntity5);
                                objMaterInfoEntities.Add(objMaterInfoEntity7);
                                // Daily is offered only under sub-type 10 and is added after
                                // 15-Days, so it is the last entry.
                                if (objC13001_AccountTypeDetailsEntitty.SubLoanType == 10)
                                {
                                    objMaterInfoEntities.Add(objMaterInfoEntity9);
                                }
                                lueEMIType.Properties.DataSource = objMaterInfoEntities;
                                lueEMIType.Properties.DisplayMember = "Name";
                                lueEMIType.Properties.ValueMember = "Id";
                                // DisplayMember and ValueMember name MaterInfoEntity properties.
                                // PopulateColumns regenerates the dropdown columns from the new
                                // source, and ForceInitialize makes the editor apply it at once.
                                // This lets the next line find "Monthly" and get its Id "2".
                                lueEMIType.Properties.PopulateColumns();
                                lueEMIType.Properties.ForceInitialize();
                                // For loan type 1 this selects Id "2". When check is false, the
                                // saved EMIType below replaces it.
                                lueEMIType.EditValue = lueEMIType.Properties.GetKeyValueByDisplayText("Monthly");
                                // Each tab is added only if missing, so repeated calls never
                                // duplicate it. TabPages.Add appends at the end, so a missing
                                // tab's position follows the order of these checks.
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
                                // Sub-types 1, 2, 3, 7, 9 and 10 clear the tab data again and
                                // re-run the same four guarded adds. Those adds find the tabs
                                // already present unless ClearLoanTabsData removed them. Sub-types
                                // not listed keep the tabs added just above.
                                switch (objC13001_AccountTypeDetailsEntitty.SubLoanType)
                                {
                                    case 1:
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
                                    // Sub-type 10 hides the interest and EMI amount items and the
                                    // interest rate label and lookup. It marks the label with
                                    // ToolTip "1" and resets its text. It is the only sub-type of
                                    // loan type 1 with its own field changes.
                                    case 10:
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
                                    default:
                                        break;
                                }
                                break;
                            // Loan type 2 relabels the EMI date as "Due Date" and hides the EMI
                            // amount label and box. It narrows the date editor, makes it editable
                            // and sets tenure to 1. It then offers only OneTime, selected and
                            // locked.
                            case "2":
                                lblEmidate.Text = "Due Date";
                                lblEMI.ToolTip = "1";
                                lblEMI.Visible = false;
                                txtEMI.Visible = false;
                                deEMIDAte.Size = new Size(180, 21);

                                // No "Select" entry is added, so OneTime (Id "7") is the only
                                // choice. After the switch, when check is false, this Id makes the
                                // interest type Fixed and read-only.
                                objMaterInfoEntities.Add(objMaterInfoEntity8);
                                lueEMIType.Properties.DataSource = objMaterInfoEntities;
                                lueEMIType.Properties.DisplayMember = "Name";
                                lueEMIType.Properties.ValueMember = "Id";
                                lueEMIType.Properties.PopulateColumns();
                                lueEMIType.Properties.ForceInitialize();
                                lueEMIType.EditValue = lueEMIType.Properties.GetKeyValueByDisplayText("OneTime");
                                lueEMIType.ReadOnly = true;
                                lueIntType.ReadOnly = false;
                                txtTenure.Text = "1";
                                deEMIDAte.ReadOnly = false;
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
                                // The sub-type switch follows loan type 1's, clearing tab data and
                                // re-adding the four tabs for sub-types 1, 2, 3, 7 and 9.
                                switch (objC13001_AccountTypeDetailsEntitty.SubLoanType)
                                {
                                    case 1:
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
                                    // Only under loan type 2 does sub-type 7 also hide the
                                    // interest and EMI amount items.
                                    case 7:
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
                                    // Under loan type 2, sub-type 10 only hides the interest rate
                                    // fields. Unlike the other sub-types here, it neither clears
                                    // tab data nor re-adds tabs.
                                    case 10:
                                        interest.Visible = false;
                                        emiAmount.Visible = false;
                                        lblIntRate.Visible = false;
                                        lblIntRate.ToolTip = "1";
                                        lueIntRate.Visible = false;
                                        lblIntRate.Text = "Interest Rate";
                                        break;
                                    default:
                                        break;
                                }
                                break;
                            // Loan type 6 uses the standard frequency list defaulting to Monthly.
                            // It hides the EMI date and EMI amount, fixes tenure at 1, and locks
                            // tenure, EMI type and interest type. It adds no guarantors tab.
                            case "6":
                                objMaterInfoEntities.Add(objMaterInfoEntity);
                                objMaterInfoEntities.Add(objMaterInfoEntity1);
                                objMaterInfoEntities.Add(objMaterInfoEntity2);
                                objMaterInfoEntities.Add(objMaterInfoEntity3);
                                objMaterInfoEntities.Add(objMaterInfoEntity4);
                                objMaterInfoEntities.Add(objMaterInfoEntity5);
                                objMaterInfoEntities.Add(objMaterInfoEntity7);
                                lueEMIType.Properties.DataSource = objMaterInfoEntities;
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
                                // This interest type lock is undone by the defaults block below
                                // when check is false and the EMI type is not "7". Enabled stays
                                // false, because that block does not touch it.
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
                            // Loan type 7 keeps the reset baseline apart from the frequency list.
                            // Its guarded adds check Documents before Guarantors, so when both are
                            // missing the documents tab lands ahead of guarantors, unlike types 1,
                            // 2 and 9.
                            case "7":
                                objMaterInfoEntities.Add(objMaterInfoEntity);
                                objMaterInfoEntities.Add(objMaterInfoEntity1);
                                objMaterInfoEntities.Add(objMaterInfoEntity2);
                                objMaterInfoEntities.Add(objMaterInfoEntity3);
                                objMaterInfoEntities.Add(objMaterInfoEntity4);
                                objMaterInfoEntities.Add(objMaterInfoEntity5);
                                objMaterInfoEntities.Add(objMaterInfoEntity7);
                                lueEMIType.Properties.DataSource = objMaterInfoEntities;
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
                            // Loan type 8 matches type 7 except that no guarantors tab is added.
                            case "8":
                                objMaterInfoEntities.Add(objMaterInfoEntity);
                                objMaterInfoEntities.Add(objMaterInfoEntity1);
                                objMaterInfoEntities.Add(objMaterInfoEntity2);
                                objMaterInfoEntities.Add(objMaterInfoEntity3);
                                objMaterInfoEntities.Add(objMaterInfoEntity4);
                                objMaterInfoEntities.Add(objMaterInfoEntity5);
                                objMaterInfoEntities.Add(objMaterInfoEntity7);
                                lueEMIType.Properties.DataSource = objMaterInfoEntities;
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
                            // Loan type 9 offers only 15-Days (Id "6") and locks EMI type and
                            // interest type. It is the only type that shows Demand and clears its
                            // ToolTip.
                            case "9":
                                objMaterInfoEntities.Add(objMaterInfoEntity7);
                                lueEMIType.Properties.DataSource = objMaterInfoEntities;
                                lueEMIType.Properties.DisplayMember = "Name";
                                lueEMIType.Properties.ValueMember = "Id";
                                lueEMIType.Properties.PopulateColumns();
                                lueEMIType.Properties.ForceInitialize();
                                // 15-Days is the only row, so this selects Id "6".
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
                            // An unknown LoanType changes nothing in this switch. The EMI type
                            // lookup keeps its previous source and value, and no tabs are re-added
                            // after ClearLoanTabsData.
                            default:
                                break;
                        }
                    }
                    // The saved defaults for frequency, rate and interest type are applied only
                    // when check is false and loan type details were found. Otherwise the values
                    // set by the switch above are kept.
                    if (!check && objC13001_AccountTypeDetailsEntitty != null)
                    {
                        // The loan type settings are read here once the null test has passed.
                        if (objC13001_AccountTypeDetailsEntitty.LoanType == "1" || objC13001_AccountTypeDetailsEntitty.LoanType == "6" || objC13001_AccountTypeDetailsEntitty.LoanType == "7" || objC13001_AccountTypeDetailsEntitty.LoanType == "8" || objC13001_AccountTypeDetailsEntitty.LoanType == "9")
                        {
                            // The stored EMIType key is turned into display text and then back
                            // into a key, so it is resolved against the list just bound. Loan type
                            // 2 is left out, which keeps OneTime selected.
                            lueEMIType.EditValue = lueEMIType.Properties.GetKeyValueByDisplayText(lueEMIType.Properties.GetDisplayText(objC13001_AccountTypeDetailsEntitty.EMIType));
                        }
                        // Interest rate and type are resolved the same way for every found loan
                        // type, including type 2, replacing the "Select" reset above.
                        lueIntRate.EditValue = lueIntRate.Properties.GetKeyValueByDisplayText(lueIntRate.Properties.GetDisplayText(objC13001_AccountTypeDetailsEntitty.IntRate));
                        lueIntType.EditValue = lueIntType.Properties.GetKeyValueByDisplayText(lueIntType.Properties.GetDisplayText(objC13001_AccountTypeDetailsEntitty.IntType));
                        // Id "7" is OneTime. Loan type 2 always selects it, so with check false
                        // its interest type becomes Fixed and read-only. For type 1 with a saved
                        // Monthly frequency ("2"), the interest type is made editable again.
                        if (Convert.ToString(lueEMIType.EditValue) == "7")
                        {
                            lueIntType.EditValue = lueIntType.Properties.GetKeyValueByDisplayText("Fixed");
                            lueIntType.ReadOnly = true;
                        }
                        else
                        {
                            lueIntType.ReadOnly = false;
                        }
                    }

                    // The label and control lists are captured after the layout changes and before
                    // the hide, read-only and required rules. They are passed unchanged to
                    // GIGenerateControlsForInventoryNew at the end. GetRenames is called after
                    // they are taken.
                    lstl = GIlistLables();
                    lstC = GIlistControls();
                    tabLst = GetTabPagesControl();
                    GetRenames();
                    try
                    {
                        // Hide rules from table 4 are applied to the tabs, to grid columns, and to
                        // the GIlistLables labels under the "GI" key, each filtered by the
                        // selected loan type. Any exception is swallowed, so a failure part way
                        // keeps whatever was already applied and the method carries on.
                        lstTransactionHideColumnsEntity = new List<ComponentHideStatusDetailEntity>();
                        lstTransactionHideColumnsEntity = objFC.GetColumnsHide(dsLoadData.Tables[4]);
                        if (lstTransactionHideColumnsEntity.Count > 0)
                        {
                            objCMC.LoadTransactionHideTabColumns(tcOpeningDetails, Convert.ToString(lueLoanType.EditValue), lstTransactionHideColumnsEntity);

                            objCMC.LoadTransactionHideGridColumns(tcOpeningDetails, Convert.ToString(lueLoanType.EditValue), lstTransactionHideColumnsEntity);

                            objCMC.LoadTransactionHideGIColumns(GIlistLables(), Convert.ToString(lueLoanType.EditValue), "GI", lstTransactionHideColumnsEntity);
                        }
                        else
                        {
                            // Reached only when table 4 yields no hide rules at all. If an
                            // exception is thrown before the count test, the director fields stay
                            // visible.
                            lblDirector.Visible = false;
                            lueDirector.Visible = false;
                        }
                    }
                    catch (Exception)
                    {
                    }

                    try
                    {
                        // Read-only rules from table 5 go to fresh GIlistLables and GIlistControls
                        // lists and to the grids inside tcOpeningDetails. An empty list applies
                        // nothing, and errors are ignored as above.
                        lstReadOnly = objFC.GetColumnsReadOnly(dsLoadData.Tables[5]);
                        if (lstReadOnly.Count > 0)
                        {
                            objFC.LoadTransactionReadOnlyGIColumns(GIlistLables(), GIlistControls(), Convert.ToString(lueLoanType.EditValue), "GI", lstReadOnly);
                            objFC.LoadTransactionReadOnlyGridColumns(tcOpeningDetails, Convert.ToString(lueLoanType.EditValue), lstReadOnly);
                        }
                    }
                    catch (Exception)
                    {
                    }

                    try
                    {
                        // Required-field rules come from table 6. An empty list skips both calls
                        // below, and errors are ignored.
                        lstRequired = objFC.GetColumnsIsRequired(dsLoadData.Tables[6]);
                        if (lstRequired.Count > 0)
                        {
                            objFC.LoadTransactionRequiredFieldsGIColumns(GIlistLables(), GIlistControls(), Convert.ToString(lueLoanType.EditValue), "GI", lstRequired);
                            // Same method name as the line above, called with the tab control
                            // instead of the label and control lists.
                            objFC.LoadTransactionRequiredFieldsGIColumns(tcOpeningDetails, Convert.ToString(lueLoanType.EditValue), lstRequired);
                        }
                    }
                    catch (Exception)
                    {
                    }

                    try
                    {
                        // Table 7 holds column sizes. Each of the three grid views is passed its
                        // own Name, and nothing is applied when the table has no rows. Errors are
                        // ignored like the steps above.
                        if (dsLoadData.Tables[7].Rows.Count > 0)
                        {
                            objFC.LoadGirdFixColumnSizesData(dsLoadData.Tables[7], gviewInstallments, gviewInstallments.Name);
                            objFC.LoadGirdFixColumnSizesData(dsLoadData.Tables[7], gviewgurantors, gviewgurantors.Name);
                            objFC.LoadGirdFixColumnSizesData(dsLoadData.Tables[7], gviewdocument, gviewdocument.Name);
                        }
                    }
                    catch (Exception)
                    {
                    }

                    //Text Tranlate

                    UserAssignNumberEntity objUser = objUC.GetUSerAssignAuthenticationDetailsDetail(FrmLogin.LogInUserId);
                    // The user's settings decide translation. A null result or SetLanguage false
                    // leaves the texts as set above.
                    if (objUser != null)
                    {
                        if (objUser.SetLanguage)
                        {
                            GetTransalateText();
                        }
                    }

                    // Runs last, after the rules and translation, using the lists captured before
                    // them. It is outside any try block, so an exception here leaves the method
                    // before the loan date handler runs.
                    objFC.GIGenerateControlsForInventoryNew(lstl, lstC, 7);
                }
            }
            // Runs on every call, even when no loan type or the "-1" key is selected. The handler
            // is called directly, with deLoanDate as sender and a new EventArgs, as if the loan
            // date editor had lost focus.
            EventArgs eventArgs = new EventArgs();
            deLoanDate_Leave(deLoanDate, eventArgs);

        }
        #endregion


    }
}
