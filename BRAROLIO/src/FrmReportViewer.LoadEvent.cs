/*
 * Prepares the report viewer form when it loads, choosing the filter layout from the ReportName
 * code. Report 310001 gets a fixed two-tab layout with a single menu lookup. Every other report
 * asks objRSC.LoadRepertFor which filter slots and option tabs it needs, fetches their data in one
 * objRC.GetReportLoad call, and fills lookups, combos and tree views from the tables of the
 * returned dsReportLoad DataSet. Option tabs whose Tag pairs with a feature entry in
 * FrmMainForm.lstFCDEnt whose Status is false are then removed, report-type lookups and context
 * menus are wired, and default dates come from the latest active financial year. Both paths finish
 * by ordering, laying out and focusing the controls.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using Entities;
using BRAROLIO;
using System.Net.NetworkInformation;
using System.Security.Cryptography;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Net.Http;


namespace BRAROLIO
{
    public partial class FrmReportViewer : DevExpress.XtraEditors.XtraForm
    {
        #region Methodes

        /// <summary>
        /// This method will be called on form load event
        /// </summary>
        private void FrmReportViewer_Load(object sender, EventArgs e)
        {
            // For report codes 332007, 332008 and 332004, the balance-print bar item is shown only
            // when the logged-in sub-module is 102. It is only ever made visible here and never
            // hidden, so for every other case it keeps its designer setting.
            if (ReportName == "332007" || ReportName == "332008" || ReportName == "332004")
            {
                if (FrmLogin.SubModuleId == 102)
                {
                    brPrintBalances.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                }
            }
            // The add-format and print-format bar items appear only for the report codes listed.
            // As above, other reports keep whatever visibility the designer gave these items.
            if (ReportName == "332006" || ReportName == "332005" || ReportName == "332002" || ReportName == "332007" || ReportName == "332008" || ReportName == "332004" || ReportName == "332001" || ReportName == "332010" || ReportName == "332048" || ReportName == "331038" || ReportName == "312002" || ReportName == "312001")
            {
                brAddPrintFormat.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                brPrintFormats.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            }
            // LoadPrintFormatDetails fills brPrintFormats with links for this report, so the click
            // handler can only be attached after it returns. Each item linked at that moment gets
            // btnprintItems_ItemClick; an item linked later would not get it.
            objTC.LoadPrintFormatDetails(ReportName, brPrintFormats, barManager1, bar1);
            foreach (DevExpress.XtraBars.BarButtonItemLink Item in brPrintFormats.ItemLinks)
            {
                Item.Item.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnprintItems_ItemClick);
            }
            // HTML drawing plus word wrap let long or formatted column captions break over several
            // lines inside the 40-pixel header row set below.
            gvReport.OptionsView.AllowHtmlDrawHeaders = true;
            gvReport.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            gvReport.ColumnPanelRowHeight = 40;
            lueFinacialYear.Focus();
            isFormload = false;

            // The menu name for the report code is stored in ReportHeaderName and shown in
            // lblHeader. For reports other than 310001, a translated rename may replace the label
            // text further down, but ReportHeaderName keeps the menu name.
            lblHeader.Text = ReportHeaderName = objFC.GetMenuName(ReportName);
            // The company id is passed as both arguments of RetriveAddInfo.
            lstAD = objMC.RetriveAddInfo(FrmLogin.CompanyId, FrmLogin.CompanyId);

            // Both date editors take the user's date format before this method assigns any value
            // to them.
            objTC.GetUserDateFormat(dtpfromdate);
            objTC.GetUserDateFormat(dtpTodate);

            // The language label is enabled and shown only when the feature entry with Id 100011
            // has Status true. Find must locate that entry, since its result is dereferenced
            // directly here and again for the translation below.
            if (FrmMainForm.lstFCDEnt.Find(delegate (FeatureConfigarationDetailEntity p) { return p.Id == 100011; }).Status)
            {
                lblLanguage.Enabled = true;
                lblLanguage.Visible = true;
            }
            else
            {
                lblLanguage.Enabled = false;
                lblLanguage.Visible = false;
            }
            // Report 310001 takes a fixed layout. The date, financial-year and report-type filters
            // are hidden, and the General tab carries a single menu lookup in slot 0.
            if (ReportName == "310001")
            {
                // The range runs from the first day of the current month to today. If today is the
                // 17th, From is the 1st of the same month and To is the 17th.
                DateTime aDate = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
                dtpfromdate.EditValue = aDate;
                dtpTodate.EditValue = DateTime.Today;

                // Each list gathers one kind of designer control. Later code indexes these lists
                // in parallel, so item i of the labels, lookups and strings describes one filter
                // row.
                lstoptions = lstMasterLables();
                lstCTab = TabslistControls();
                lstCTreeview = TreeViewlistControls();
                lstCCombo = CombolistControls();
                lstCCheck = SAllChecklistControls();
                lstlUE = LUElistControls();
                lstlC = lClistControls();
                lstStr = StrlistControls();
                lblFromDate.Visible = false;
                dtpfromdate.Visible = false;
                lblToDate.Visible = false;
                dtpTodate.Visible = false;
                lblFinancialYear.Visible = false;
                lueFinacialYear.Visible = false;
                lblReportTypes.Visible = false;
                lueReportType.Visible = false;
                lblFinancialYear.Enabled = false;
                lblFromDate.Enabled = false;
                lblToDate.Enabled = false;

                // Pages are removed from the last index down, so each RemoveAt leaves the indexes
                // still to be visited unchanged. The pages this report needs are added back at the
                // end of the branch.
                for (int i = (xtraTabControl1.TabPages.Count - 1); i >= 0; i--)
                {
                    xtraTabControl1.TabPages.RemoveAt(i);
                }

                // Only the first filter slot is shown. lueLUE1 reuses the report-type change and
                // leave handlers, so choosing a menu here behaves like choosing a report type.
                lstlC[0].Visible = true;
                lstlUE[0].Visible = true;
                lueLUE1.EditValueChanged += lueReportType_EditValueChanged;
                lueLUE1.Leave += lueReportType_Leave;
                // PopulateColumns builds the lookup's columns from its data source, and
                // ForceInitialize applies them. Only then can the Columns indexer find the named
                // fields hidden below, so those names must match fields of the bound data.
                lueLUE1.Properties.PopulateColumns();
                lueLUE1.Properties.ForceInitialize();
                lueLUE1.Properties.Columns["MenuId"].Visible = false;
                lueLUE1.Properties.Columns["ParentId"].Visible = false;
                lueLUE1.Properties.Columns["MenuType"].Visible = false;
                lueLUE1.Properties.Columns["IsForm"].Visible = false;
                lueLUE1.Properties.Columns["Order"].Visible = false;
                lueLUE1.Properties.Columns["ModuleId"].Visible = false;
                lueLUE1.Properties.Columns["MenuLevel"].Visible = false;
                lueLUE1.EditValue = lueReportType.Properties.GetKeyValueByDisplayText("Select");

                chkMaster = true;

                // xtpGeneral is added first, so it sits at index 0, followed by xtpOption1.
                xtraTabControl1.TabPages.Add(xtpGeneral);
                xtraTabControl1.TabPages.Add(xtpOption1);
            }
            else
            {
                // If a rename entry exists for this report code and its TanslateText is not empty,
                // the header shows that text translated into the language held in DefaultValue of
                // feature entry 100011. With no entry, or with empty text, the menu name set above
                // stays.
                List<C10001_MenuRenameDetailsEntity> RenameList = objUC.GetUserMenuRenameDetail();

                if (RenameList.Find(delegate (C10001_MenuRenameDetailsEntity p) { return p.MenuId == ReportName; }) != null)
                {
                    if (!string.IsNullOrEmpty(RenameList.Find(delegate (C10001_MenuRenameDetailsEntity p) { return p.MenuId == ReportName; }).TanslateText))
                    {
                        lblHeader.Text = objTranslator.Translate(RenameList.Find(delegate (C10001_MenuRenameDetailsEntity p) { return p.MenuId == ReportName; }).TanslateText, FrmMainForm.lstFCDEnt.Find(delegate (FeatureConfigarationDetailEntity p) { return p.Id == 100011; }).DefaultValue);
                    }
                }

                // The financial-year lookup has its columns trimmed before FormLoad and the
                // default-year selection near the end of this branch.
                objUC.HideFinancialYearLookUpEditColumns(lueFinacialYear);

                // Builds the same control lists as the 310001 branch, plus the main-option check
                // boxes, which LoadRepertFor may replace by reference.
                lstoptions = lstMasterLables();
                lstCTab = TabslistControls();
                lstCTreeview = TreeViewlistControls();
                lstCCombo = CombolistControls();
                lstCCheck = SAllChecklistControls();
                lstlUE = LUElistControls();
                lstlC = lClistControls();
                lstStr = StrlistControls();
                // r is set through LoadRepertFor and copied into IsAsOnDate below. There it
                // switches the dates to a single To date labelled "As on Date".
                bool r = false;
                lstMainOptCheck = ChkMainOptionControls();

                // LoadRepertFor returns one settings entry per option tab and receives the label,
                // lookup and string lists. It sets r, lstMainOptCheck and MasterNames by
                // reference, so it must run before the request below, which sends MasterNames.
                lstRSE = objRSC.LoadRepertFor(ReportName, lstoptions, lstlC, lstlUE, lstStr, ref r, ref lstMainOptCheck, ref MasterNames);

                // The request header carries the master names, the user id and the report code.
                // Its Date field holds the sub-module id as text.
                ReportGeneralEntity objRE = new ReportGeneralEntity();
                objRE.MasterNames = MasterNames;
                objRE.UserId = FrmLogin.LogInUserId;
                objRE.Date = FrmLogin.SubModuleId.ToString();
                objRE.ReportName = ReportName;
                // The header object is first serialized to a JSON string. That string is stored as
                // the value of the "Header" key, so the receiver gets JSON nested inside a string.
                JObject jsonLoad = new JObject
                        {
                            { "Header",JsonConvert.SerializeObject(objRE) }
                        };
                // dsReportLoad is the one DataSet that the loaders below read. Filter slots index
                // it by their label's Tag, and option tabs index it by TableNo, so both must stay
                // within its table count.
                dsReportLoad = objRC.GetReportLoad(jsonLoad);
                lstLbls = GeneralLabelsList();
                IsAsOnDate = r;
                // chkMaster is set before the loops below, because every master lookup and tree
                // loader in this branch receives it along with chkGroups.
                chkMaster = true;




                // All designer tab pages are cleared. Only xtpGeneral and one option page per
                // lstRSE entry are added back, in that order.
                for (int i = (xtraTabControl1.TabPages.Count - 1); i >= 0; i--)
                {
                    xtraTabControl1.TabPages.RemoveAt(i);
                }

                lblFinancialYear.Enabled = true;
                lblReportTypes.Enabled = true;

                // With an as-on date, the From date is hidden and disabled and the To label reads
                // "As on Date". Otherwise both labels are shown and the From label is enabled.
                if (IsAsOnDate)
                {
                    lblFromDate.Visible = false;
                    dtpfromdate.Visible = false;
                    lblFromDate.Enabled = false;
                    lblToDate.Text = "As on Date";
                }
                else
                {
                    lblFromDate.Visible = true;
                    lblToDate.Visible = true;
                    lblFromDate.Enabled = true;
                }


                // xtpGeneral is added first so it sits at index 0, the index the feature-flag loop
                // below never removes.
                xtraTabControl1.TabPages.Add(xtpGeneral);

                // Each non-empty lstStr entry turns on filter slot i: its label is enabled and
                // shown with its lookup, and the lookup is filled according to the report code. An
                // empty entry leaves the label disabled and the lookup's visibility unchanged.
                // lstlC and lstlUE must hold at least as many items as lstStr.
                for (int i = 0; i < lstStr.Count; i++)
                {


                    lstlC[i].Enabled = false;
                    if (!string.IsNullOrEmpty(lstStr[i]))
                    {
                        lstlC[i].Enabled = true;
                        lstlC[i].Visible = true;
                        lstlUE[i].Visible = true;
                        // Most cases test a sentinel value in lstStr[i] to pick a special loader,
                        // and otherwise fall back to the default master loader. That loader reads
                        // table number Tag of the slot's label, passes the label's
                        // AccessibleDescription (null becomes an empty string), hides the master
                        // columns and preselects the "Select" entry.
                        switch (ReportName)
                        {

                            case "332002":
                                // For these reports a value of "1" fills the shared lueMemberNo
                                // editor, not lstlUE[i], with member numbers from the slot's table
                                // and hooks its change handler.
                                if (lstStr[i] == "1")
                                {
                                    objTC.LoadMumberNumbersForCustom(lueMemberNo, dsReportLoad.Tables[Convert.ToInt32(lstlC[i].Tag)]);
                                    lueMemberNo.EditValueChanged += LUEMembershipNo_EditValueChanged;
                                }
                                else
                                {
                                    objRC.loadMasterLookUpEdits(dsReportLoad.Tables[Convert.ToInt32(lstlC[i].Tag)], lstlUE[i], Convert.ToInt32(lstStr[i]), Convert.ToString(lstlC[i].AccessibleDescription == null ? "" : lstlC[i].AccessibleDescription), chkMaster, chkGroups);
                                    objTransactionController.HideMasterLookUpEditColumns(lstlUE[i]);
                                    lstlUE[i].EditValue = lstlUE[i].Properties.GetKeyValueByDisplayText("Select");
                                }
                                break;
                            case "332006":
                                // "9999" fills the slot with a fixed list of dues-list types and
                                // hides its id columns, so no DataSet table is read for that slot.
                                if (lstStr[i] == "9999")
                                {
                                    objRSC.LoadDuesListType(lstlUE[i]);
                                    objMC.HideIdColumns(lstlUE[i]);
                                }
                                else
                                {
                                    objRC.loadMasterLookUpEdits(dsReportLoad.Tables[Convert.ToInt32(lstlC[i].Tag)], lstlUE[i], Convert.ToInt32(lstStr[i]), Convert.ToString(lstlC[i].AccessibleDescription == null ? "" : lstlC[i].AccessibleDescription), chkMaster, chkGroups);
                                    objTransactionController.HideMasterLookUpEditColumns(lstlUE[i]);
                                    lstlUE[i].EditValue = lstlUE[i].Properties.GetKeyValueByDisplayText("Select");
                                }
                                break;
                            case "332020":
                                // "9999" fills the slot with loan-summary report types and hides
                                // its id columns.
                                if (lstStr[i] == "9999")
                                {
                                    objRSC.LoadLoanSummeryReportType(lstlUE[i]);
                                    objMC.HideIdColumns(lstlUE[i]);
                                }
                                else
                                {
                                    objRC.loadMasterLookUpEdits(dsReportLoad.Tables[Convert.ToInt32(lstlC[i].Tag)], lstlUE[i], Convert.ToInt32(lstStr[i]), Convert.ToString(lstlC[i].AccessibleDescription == null ? "" : lstlC[i].AccessibleDescription), chkMaster, chkGroups);
                                    objTransactionController.HideMasterLookUpEditColumns(lstlUE[i]);
                                    lstlUE[i].EditValue = lstlUE[i].Properties.GetKeyValueByDisplayText("Select");
                                }
                                break;
                            case "332024":
                                // "9999" fills the slot with the EMI logic list and hides its id
                                // columns.
                                if (lstStr[i] == "9999")
                                {
                                    objMC.LoadEMILogic(lstlUE[i]);
                                    objMC.HideIdColumns(lstlUE[i]);
                                }
                                else
                                {
                                    objRC.loadMasterLookUpEdits(dsReportLoad.Tables[Convert.ToInt32(lstlC[i].Tag)], lstlUE[i], Convert.ToInt32(lstStr[i]), Convert.ToString(lstlC[i].AccessibleDescription == null ? "" : lstlC[i].AccessibleDescription), chkMaster, chkGroups);
                                    objTransactionController.HideMasterLookUpEditColumns(lstlUE[i]);
                                    lstlUE[i].EditValue = lstlUE[i].Properties.GetKeyValueByDisplayText("Select");
                                }
                                break;
                            case "332003":
                                if (lstStr[i] == "1")
                                {
                                    objTC.LoadMumberNumbersForCustom(lueMemberNo, dsReportLoad.Tables[Convert.ToInt32(lstlC[i].Tag)]);
                                    lueMemberNo.EditValueChanged += LUEMembershipNo_EditValueChanged;
                                }
                                else
                                {
                                    objRC.loadMasterLookUpEdits(dsReportLoad.Tables[Convert.ToInt32(lstlC[i].Tag)], lstlUE[i], Convert.ToInt32(lstStr[i]), Convert.ToString(lstlC[i].AccessibleDescription == null ? "" : lstlC[i].AccessibleDescription), chkMaster, chkGroups);
                                    objTransactionController.HideMasterLookUpEditColumns(lstlUE[i]);
                                    lstlUE[i].EditValue = lstlUE[i].Properties.GetKeyValueByDisplayText("Select");
                                }
                                break;
                            case "314007":
                                // For this report, "1" loads sub-ledger accounts into lueMemberNo
                                // without any DataSet table, and "1111" loads account numbers
                                // filtered by slot 0. Plain master lookups come from
                                // FrmMainForm.lstMDEnt instead of dsReportLoad.
                                if (lstStr[i] == "1")
                                {
                                    objTC.LoadSubLedgerAccount(lueMemberNo);
                                    lueMemberNo.EditValueChanged += LUEMembershipNo_EditValueChanged;
                                }
                                else if (lstStr[i] == "1111")
                                {
                                    // The loop runs in ascending order, so slot 0 is handled
                                    // before this slot. A null or DBNull value in slot 0 is sent
                                    // as an empty string.
                                    objTransactionController.LoadSubLedgerAccountNos(lstlUE[i], ((lstlUE[0].EditValue == DBNull.Value) || (lstlUE[0].EditValue == null)) ? "" : Convert.ToString(lstlUE[0].EditValue));
                                    objTC.HideIdColumns(lstlUE[i]);
                                }
                                else
                                {
                                    objRC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, Convert.ToInt32(lstStr[i]), lstlUE[i], ReportName);
                                    objTransactionController.HideMasterLookUpEditColumns(lstlUE[i]);
                                    lstlUE[i].EditValue = lstlUE[i].Properties.GetKeyValueByDisplayText("Select");
                                }
                                break;
                            case "332005":
                                // "0000" fills lueMemberNo with account numbers from the slot's
                                // table and attaches the account-number change handler instead of
                                // the membership one.
                                if (lstStr[i] == "0000")
                                {
                                    objTC.LoadAllAccountNoDetailsForSearch(lueMemberNo, dsReportLoad.Tables[Convert.ToInt32(lstlC[i].Tag)]);
                                    lueMemberNo.EditValueChanged += LUEAccountNo_EditValueChanged;
                                }
                                else
                                {
                                    objRC.loadMasterLookUpEdits(dsReportLoad.Tables[Convert.ToInt32(lstlC[i].Tag)], lstlUE[i], Convert.ToInt32(lstStr[i]), Convert.ToString(lstlC[i].AccessibleDescription == null ? "" : lstlC[i].AccessibleDescription), chkMaster, chkGroups);
                                    objTransactionController.HideMasterLookUpEditColumns(lstlUE[i]);
                                    lstlUE[i].EditValue = lstlUE[i].Properties.GetKeyValueByDisplayText("Select");
                                }
                                break;
                            case "341008":
                                // Same pattern as the case above, using the loader for the other
                                // account list.
                                if (lstStr[i] == "0000")
                                {
                                    objTC.LoadAllNidhiAccountNoDetailsForSearch(lueMemberNo, dsReportLoad.Tables[Convert.ToInt32(lstlC[i].Tag)]);
                                    lueMemberNo.EditValueChanged += LUEAccountNo_EditValueChanged;
                                }
                                else
                                {
                                    objRC.loadMasterLookUpEdits(dsReportLoad.Tables[Convert.ToInt32(lstlC[i].Tag)], lstlUE[i], Convert.ToInt32(lstStr[i]), Convert.ToString(lstlC[i].AccessibleDescription == null ? "" : lstlC[i].AccessibleDescription), chkMaster, chkGroups);
                                    objTransactionController.HideMasterLookUpEditColumns(lstlUE[i]);
                                    lstlUE[i].EditValue = lstlUE[i].Properties.GetKeyValueByDisplayText("Select");
                                }
                                break;

                            case "314005":
                                // "0000" fills the slot with transaction types and hides the
                                // transaction lookup's columns.
                                if (lstStr[i] == "0000")
                                {
                                    objRC.LoadTransactionType(lstlUE[i]);
                                    objTransactionController.HideMasterLookUpEditTransaction(lstlUE[i]);
                                }
                                else
                                {
                                    objRC.loadMasterLookUpEdits(dsReportLoad.Tables[Convert.ToInt32(lstlC[i].Tag)], lstlUE[i], Convert.ToInt32(lstStr[i]), Convert.ToString(lstlC[i].AccessibleDescription == null ? "" : lstlC[i].AccessibleDescription), chkMaster, chkGroups);
                                    objTransactionController.HideMasterLookUpEditColumns(lstlUE[i]);
                                    lstlUE[i].EditValue = lstlUE[i].Properties.GetKeyValueByDisplayText("Select");
                                }
                                break;

                            case "314006":
                                // "0000" fills the slot with GSTR types, using the same column
                                // hiding as transaction types.
                                if (lstStr[i] == "0000")
                                {
                                    objRC.LoadGSTRTypes(lstlUE[i]);
                                    objTransactionController.HideMasterLookUpEditTransaction(lstlUE[i]);
                                }
                                else
                                {
                                    objRC.loadMasterLookUpEdits(dsReportLoad.Tables[Convert.ToInt32(lstlC[i].Tag)], lstlUE[i], Convert.ToInt32(lstStr[i]), Convert.ToString(lstlC[i].AccessibleDescription == null ? "" : lstlC[i].AccessibleDescription), chkMaster, chkGroups);
                                    objTransactionController.HideMasterLookUpEditColumns(lstlUE[i]);
                                    lstlUE[i].EditValue = lstlUE[i].Properties.GetKeyValueByDisplayText("Select");
                                }
                                break;
                            case "440001":
                                // "0000" fills the slot with a type list.
                                if (lstStr[i] == "0000")
                                {
                                    objRC.LoadType(lstlUE[i]);
                                    objTransactionController.HideMasterLookUpEditTransaction(lstlUE[i]);
                                }
                                else
                                {
                                    objRC.loadMasterLookUpEdits(dsReportLoad.Tables[Convert.ToInt32(lstlC[i].Tag)], lstlUE[i], Convert.ToInt32(lstStr[i]), Convert.ToString(lstlC[i].AccessibleDescription == null ? "" : lstlC[i].AccessibleDescription), chkMaster, chkGroups);
                                    objTransactionController.HideMasterLookUpEditColumns(lstlUE[i]);
                                    lstlUE[i].EditValue = lstlUE[i].Properties.GetKeyValueByDisplayText("Select");
                                    // For report 440001, master lookups are also made read-only
                                    // after the "Select" entry is chosen.
                                    lstlUE[i].ReadOnly = true;
                                }
                                break;
                            default:
                                objRC.loadMasterLookUpEdits(dsReportLoad.Tables[Convert.ToInt32(lstlC[i].Tag)], lstlUE[i], Convert.ToInt32(lstStr[i]), Convert.ToString(lstlC[i].AccessibleDescription == null ? "" : lstlC[i].AccessibleDescription), chkMaster, chkGroups);
                                objTransactionController.HideMasterLookUpEditColumns(lstlUE[i]);
                                lstlUE[i].EditValue = lstlUE[i].Properties.GetKeyValueByDisplayText("Select");
                                break;
                        }
                    }
                }

                // One option page per lstRSE entry is added from lstoptions and tagged with its
                // MasterType, so the feature-flag loop below can match it. lstoptions, lstCCombo
                // and lstCTreeview must be at least as long as lstRSE.
                for (int i = 0; i < lstRSE.Count; i++)
                {
                    xtraTabControl1.TabPages.Add(lstoptions[i]);
                    lstoptions[i].Tag = lstRSE[i].MasterType;
                    // Combo i on each page is filled from the main form's master list for the
                    // page's MasterType. Report 314009 uses the master-and-node loader when
                    // MasterType is 1001.
                    if (ReportName == "313001")
                    {
                        objRC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, lstRSE[i].MasterType, lstCCombo[i], ReportName);
                    }
                    else if (ReportName == "314009")
                    {
                        if (lstRSE[i].MasterType == 1001)
                        {
                            objRC.loadMasterAndNodeLookUpEdits(lstCCombo[i]);
                        }
                        else
                        {
                            objRC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, lstRSE[i].MasterType, lstCCombo[i], ReportName);
                        }
                    }
                    else
                    {
                        objRC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, lstRSE[i].MasterType, lstCCombo[i], ReportName);
                    }
                    // The tree view on each page is normally filled from table TableNo of
                    // dsReportLoad. The cases below replace that with fixed nodes when MasterType
                    // is 9999 or 0, and each node's Tag carries the code for that choice.
                    switch (ReportName)
                    {

                        case "313001":
                            // Any exception thrown while filling this report's tree is caught and
                            // discarded, so the remaining pages still load.
                            try
                            {
                                objRC.ReportTreeViewFill(dsReportLoad.Tables[lstRSE[i].TableNo], lstCTreeview[i], chkMaster, chkGroups, lstRSE[i].IsAccount, lstRSE[i].AccountType);
                            }
                            catch (Exception)
                            {

                            }
                            break;
                        case "331016":
                            // Tag values differ by report: here Open is "1" and Close is "2",
                            // while case 332002 below tags Close as "0".
                            if (lstRSE[i].MasterType == 9999)
                            {
                                TreeNode tnOpen = new TreeNode("Open") { Name = "Open", Tag = "1" };
                                TreeNode tnClose = new TreeNode("Close") { Name = "Close", Tag = "2" };
                                lstCTreeview[i].Nodes.Add(tnOpen);
                                lstCTreeview[i].Nodes.Add(tnClose);
                            }
                            else
                            {
                                objRC.ReportTreeViewFill(dsReportLoad.Tables[lstRSE[i].TableNo], lstCTreeview[i], chkMaster, chkGroups, lstRSE[i].IsAccount, lstRSE[i].AccountType);
                            }
                            break;
                        case "332002":
                            if (lstRSE[i].MasterType == 9999)
                            {
                                TreeNode tnOpen = new TreeNode("Open") { Name = "Open", Tag = "1" };
                                TreeNode tnClose = new TreeNode("Close") { Name = "Close", Tag = "0" };
                                lstCTreeview[i].Nodes.Add(tnOpen);
                                lstCTreeview[i].Nodes.Add(tnClose);
                            }
                            else
                            {
                                objRC.ReportTreeViewFill(dsReportLoad.Tables[lstRSE[i].TableNo], lstCTreeview[i], chkMaster, chkGroups, lstRSE[i].IsAccount, lstRSE[i].AccountType);
                            }
                            break;
                        case "331022":
                            if (lstRSE[i].MasterType == 9999)
                            {
                                TreeNode tnOpen = new TreeNode("Open") { Name = "Open", Tag = "1" };
                                TreeNode tnClose = new TreeNode("Close") { Name = "Close", Tag = "2" };
                                lstCTreeview[i].Nodes.Add(tnOpen);
                                lstCTreeview[i].Nodes.Add(tnClose);
                            }
                            else
                            {
                                objRC.ReportTreeViewFill(dsReportLoad.Tables[lstRSE[i].TableNo], lstCTreeview[i], chkMaster, chkGroups, lstRSE[i].IsAccount, lstRSE[i].AccountType);
                            }
                            break;
                        case "331007":
                            // Five ownership choices are added, with Tags "1" to "5" in display
                            // order.
                            if (lstRSE[i].MasterType == 9999)
                            {
                                TreeNode tnOpen = new TreeNode("Solo") { Name = "Solo", Tag = "1" };
                                TreeNode tnClose = new TreeNode("Joint") { Name = "Joint", Tag = "2" };
                                TreeNode tnSociety = new TreeNode("Either or Survival") { Name = "Either or Survival", Tag = "3" };
                                TreeNode tnSociety1 = new TreeNode("Society") { Name = "Society", Tag = "4" };
                                TreeNode tnSociety2 = new TreeNode("Minor Guardian") { Name = "Minor Guardian", Tag = "5" };
                                lstCTreeview[i].Nodes.Add(tnOpen);
                                lstCTreeview[i].Nodes.Add(tnClose);
                                lstCTreeview[i].Nodes.Add(tnSociety);
                                lstCTreeview[i].Nodes.Add(tnSociety1);
                                lstCTreeview[i].Nodes.Add(tnSociety2);
                            }
                            else
                            {
                                objRC.ReportTreeViewFill(dsReportLoad.Tables[lstRSE[i].TableNo], lstCTreeview[i], chkMaster, chkGroups, lstRSE[i].IsAccount, lstRSE[i].AccountType);
                            }
                            break;
                        case "331001":
                            // For this report the fixed list is used when MasterType is 0 rather
                            // than 9999.
                            if (lstRSE[i].MasterType == 0)
                            {
                                TreeNode tnOpen = new TreeNode("Customer") { Name = "Customer", Tag = "1" };
                                TreeNode tnClose = new TreeNode("Member") { Name = "Member", Tag = "2" };
                                TreeNode tgNonMember = new TreeNode("Non Member") { Name = "Non Member", Tag = "3" };
                                lstCTreeview[i].Nodes.Add(tnOpen);
                                lstCTreeview[i].Nodes.Add(tnClose);
                                lstCTreeview[i].Nodes.Add(tgNonMember);
                            }
                            else
                            {
                                objRC.ReportTreeViewFill(dsReportLoad.Tables[lstRSE[i].TableNo], lstCTreeview[i], chkMaster, chkGroups, lstRSE[i].IsAccount, lstRSE[i].AccountType);
                            }
                            break;
                        case "314004":
                            // The Tags here hold six-digit codes rather than small counters.
                            if (lstRSE[i].MasterType == 0)
                            {
                                TreeNode tnOpen = new TreeNode("Sales Invoice") { Name = "Sales Invoice", Tag = "220304" };
                                TreeNode tnClose = new TreeNode("Purchase Invoice") { Name = "Purchase Invoice", Tag = "220204" };
                                TreeNode tnSR = new TreeNode("Sales Returns") { Name = "Sales Returns", Tag = "220305" };
                                TreeNode tnPR = new TreeNode("Purchase Returns") { Name = "Sales Returns", Tag = "220205" };
                                lstCTreeview[i].Nodes.Add(tnOpen);
                                lstCTreeview[i].Nodes.Add(tnClose);
                                lstCTreeview[i].Nodes.Add(tnSR);
                                lstCTreeview[i].Nodes.Add(tnPR);
                            }
                            else
                            {
                                objRC.ReportTreeViewFill(dsReportLoad.Tables[lstRSE[i].TableNo], lstCTreeview[i], chkMaster, chkGroups, lstRSE[i].IsAccount, lstRSE[i].AccountType);
                            }
                            break;
                        case "332008":
                            if (lstRSE[i].MasterType == 9999)
                            {
                                TreeNode tnSolo = new TreeNode("Solo") { Name = "Solo", Tag = "1" };
                                TreeNode tnJoint = new TreeNode("Joint") { Name = "Joint", Tag = "2" };
                                TreeNode tnEither = new TreeNode("Either or Survival") { Name = "Either or Survival", Tag = "3" };
                                TreeNode tnSociety = new TreeNode("Society") { Name = "Society", Tag = "4" };
                                TreeNode tnSociety1 = new TreeNode("Minor Guardian") { Name = "Minor Guardian", Tag = "5" };
                                lstCTreeview[i].Nodes.Add(tnSolo);
                                lstCTreeview[i].Nodes.Add(tnJoint);
                                lstCTreeview[i].Nodes.Add(tnEither);
                                lstCTreeview[i].Nodes.Add(tnSociety);
                                lstCTreeview[i].Nodes.Add(tnSociety1);


                            }
                            else
                            {
                                objRC.ReportTreeViewFill(dsReportLoad.Tables[lstRSE[i].TableNo], lstCTreeview[i], chkMaster, chkGroups, lstRSE[i].IsAccount, lstRSE[i].AccountType);
                            }
                            break;
                        case "440001":
                            // Report 440001 builds its trees with loaders that do not read
                            // dsReportLoad. MasterType 0 gives transaction types, 1 gives a fully
                            // expanded user tree, and any other type uses the overload that takes
                            // the master type and the report code.
                            if (lstRSE[i].MasterType == 0)
                            {
                                objRC.ReportTreeViewFillTransType(lstCTreeview[i], lstRSE[i].MasterType, ReportName, 2);
                            }
                            else if (lstRSE[i].MasterType == 1)
                            {
                                objUC.PopulateTreeUsers(lstCTreeview[i]);
                                lstCTreeview[i].ExpandAll();
                            }
                            else
                            {
                                objRC.ReportTreeViewFill(lstCTreeview[i], lstRSE[i].MasterType, chkMaster, chkGroups, lstRSE[i].IsAccount, lstRSE[i].AccountType, ReportName);
                            }
                            break;
                        case "332009":
                            if (lstRSE[i].MasterType == 0)
                            {
                                TreeNode tnOpen = new TreeNode("Male") { Name = "Male", Tag = "1", };
                                TreeNode tnClose = new TreeNode("Female") { Name = "Female", Tag = "2" };
                                TreeNode tnOthers = new TreeNode("Others") { Name = "Others", Tag = "3" };
                                lstCTreeview[i].Nodes.Add(tnOpen);
                                lstCTreeview[i].Nodes.Add(tnClose);
                                lstCTreeview[i].Nodes.Add(tnOthers);
                            }
                            else
                            {
                                objRC.ReportTreeViewFill(dsReportLoad.Tables[lstRSE[i].TableNo], lstCTreeview[i], chkMaster, chkGroups, lstRSE[i].IsAccount, lstRSE[i].AccountType);
                            }
                            break;
                        default:
                            objRC.ReportTreeViewFill(dsReportLoad.Tables[lstRSE[i].TableNo], lstCTreeview[i], chkMaster, chkGroups, lstRSE[i].IsAccount, lstRSE[i].AccountType);
                            break;
                    }
                    // The combo's hidden columns follow the loader used above: id columns for the
                    // 314009 master-and-node combo, master columns otherwise.
                    if (ReportName == "314009")
                    {
                        if (lstRSE[i].MasterType == 1001)
                        {
                            objTransactionController.HideIdColumns(lstCCombo[i]);
                        }
                        else
                        {
                            objTransactionController.HideMasterLookUpEditColumns(lstCCombo[i]);
                        }
                    }
                    else
                    {
                        objTransactionController.HideMasterLookUpEditColumns(lstCCombo[i]);
                    }
                }

                // Pages are walked from the end down to index 1, so xtpGeneral at index 0 is never
                // removed, and going backward keeps RemoveAt from shifting pages not yet checked.
                // A page whose Tag matches one of the cases is removed when its paired feature
                // entry has Status false, and pages with other Tags are kept.
                for (int i = (xtraTabControl1.TabPages.Count - 1); i > 0; i--)
                {
                    // Convert.ToString turns the integer MasterType tag into the text the cases
                    // compare, so MasterType 1002 becomes "1002".
                    switch (Convert.ToString(xtraTabControl1.TabPages[i].Tag))
                    {
                        case "1002":
                            if (!FrmMainForm.lstFCDEnt.Find(delegate (FeatureConfigarationDetailEntity p) { return p.Id == 100018; }).Status)
                            {
                                xtraTabControl1.TabPages.RemoveAt(i);
                            }
                            break;
                        case "1003":
                            if (!FrmMainForm.lstFCDEnt.Find(delegate (FeatureConfigarationDetailEntity p) { return p.Id == 100019; }).Status)
                            {
                                xtraTabControl1.TabPages.RemoveAt(i);
                            }
                            break;
                        case "1101":
                            if (!FrmMainForm.lstFCDEnt.Find(delegate (FeatureConfigarationDetailEntity p) { return p.Id == 100021; }).Status)
                            {
                                xtraTabControl1.TabPages.RemoveAt(i);
                            }
                            break;
                        case "1102":
                            if (!FrmMainForm.lstFCDEnt.Find(delegate (FeatureConfigarationDetailEntity p) { return p.Id == 100022; }).Status)
                            {
                                xtraTabControl1.TabPages.RemoveAt(i);
                            }
                            break;
                        case "1103":
                            if (!FrmMainForm.lstFCDEnt.Find(delegate (FeatureConfigarationDetailEntity p) { return p.Id == 100023; }).Status)
                            {
                                xtraTabControl1.TabPages.RemoveAt(i);
                            }
                            break;

                        case "1104":
                            if (!FrmMainForm.lstFCDEnt.Find(delegate (FeatureConfigarationDetailEntity p) { return p.Id == 100024; }).Status)
                            {
                                xtraTabControl1.TabPages.RemoveAt(i);
                            }
                            break;
                        case "1105":
                            if (!FrmMainForm.lstFCDEnt.Find(delegate (FeatureConfigarationDetailEntity p) { return p.Id == 100025; }).Status)
                            {
                                xtraTabControl1.TabPages.RemoveAt(i);
                            }
                            break;
                        case "1204":
                            if (!FrmMainForm.lstFCDEnt.Find(delegate (FeatureConfigarationDetailEntity p) { return p.Id == 120003; }).Status)
                            {
                                xtraTabControl1.TabPages.RemoveAt(i);
                            }
                            break;
                        case "1201":
                            if (!FrmMainForm.lstFCDEnt.Find(delegate (FeatureConfigarationDetailEntity p) { return p.Id == 120001; }).Status)
                            {
                                xtraTabControl1.TabPages.RemoveAt(i);
                            }
                            break;
                        case "1202":
                            if (!FrmMainForm.lstFCDEnt.Find(delegate (FeatureConfigarationDetailEntity p) { return p.Id == 120002; }).Status)
                            {
                                xtraTabControl1.TabPages.RemoveAt(i);
                            }
                            break;

                    }
                }

                // All nine option check boxes start checked, whichever option pages survived
                // above.
                chkOption1.Checked = true;
                chkOption2.Checked = true;
                chkOption3.Checked = true;
                chkOption4.Checked = true;
                chkOption5.Checked = true;
                chkOption6.Checked = true;
                chkOption7.Checked = true;
                chkOption8.Checked = true;
                chkOption9.Checked = true;

                // The report-type lookups are filled per report. 336005 uses table 1 of
                // dsReportLoad with master type 1017. Every other report loads the sub-report
                // lookup first and then the report-type lookup, hiding SubReportType, ReportName,
                // UserId and Password in both dropdowns.
                if (ReportName == "336005")
                {
                    objRC.loadMasterLookUpEdits(dsReportLoad.Tables[1], lueReportType, 1017, "", chkMaster, chkGroups);
                    objTC.HideColumns(lueReportType);
                }
                else if (ReportName == "336006")
                {
                    objRSC.LoadAnnexureSubReportTypes(_RName, lueSubReportType);
                    // Columns are built and initialized before being hidden by name, for the same
                    // reason as with lueLUE1 above.
                    lueSubReportType.Properties.PopulateColumns();
                    lueSubReportType.Properties.ForceInitialize();
                    lueSubReportType.Properties.Columns["SubReportType"].Visible = false;
                    lueSubReportType.Properties.Columns["ReportName"].Visible = false;
                    lueSubReportType.Properties.Columns["UserId"].Visible = false;
                    lueSubReportType.Properties.Columns["Password"].Visible = false;

                    objRSC.LoadAnnexureReportTypes(ReportName, _RName, lueReportType);
                    lueReportType.Properties.PopulateColumns();
                    lueReportType.Properties.ForceInitialize();
                    lueReportType.Properties.Columns["SubReportType"].Visible = false;
                    lueReportType.Properties.Columns["ReportName"].Visible = false;
                    lueReportType.Properties.Columns["UserId"].Visible = false;
                    lueReportType.Properties.Columns["Password"].Visible = false;
                }

                else if (ReportName == "332024")
                {
                    objRSC.LoadNPASubReportTypes(ReportName, _RName, lueSubReportType);
                    lueSubReportType.Properties.PopulateColumns();
                    lueSubReportType.Properties.ForceInitialize();
                    lueSubReportType.Properties.Columns["SubReportType"].Visible = false;
                    lueSubReportType.Properties.Columns["ReportName"].Visible = false;
                    lueSubReportType.Properties.Columns["UserId"].Visible = false;
                    lueSubReportType.Properties.Columns["Password"].Visible = false;

                    objRSC.LoadNPAReportTypes(ReportName, _RName, lueReportType);
                    lueReportType.Properties.PopulateColumns();
                    lueReportType.Properties.ForceInitialize();
                    lueReportType.Properties.Columns["SubReportType"].Visible = false;
                    lueReportType.Properties.Columns["ReportName"].Visible = false;
                    lueReportType.Properties.Columns["UserId"].Visible = false;
                    lueReportType.Properties.Columns["Password"].Visible = false;
                    // Of these branches, only the 332024 report-type lookup gets a change handler
                    // here.
                    lueReportType.EditValueChanged += LUENPAReportType_EditValueChanged;
                }

                else
                {
                    objRSC.LoadSubReportTypes(ReportName, _RName, lueSubReportType);
                    lueSubReportType.Properties.PopulateColumns();
                    lueSubReportType.Properties.ForceInitialize();
                    lueSubReportType.Properties.Columns["SubReportType"].Visible = false;
                    lueSubReportType.Properties.Columns["ReportName"].Visible = false;
                    lueSubReportType.Properties.Columns["UserId"].Visible = false;
                    lueSubReportType.Properties.Columns["Password"].Visible = false;

                    objRSC.LoadReportTypes(ReportName, _RName, lueReportType);
                    lueReportType.Properties.PopulateColumns();
                    lueReportType.Properties.ForceInitialize();
                    lueReportType.Properties.Columns["SubReportType"].Visible = false;
                    lueReportType.Properties.Columns["ReportName"].Visible = false;
                    lueReportType.Properties.Columns["UserId"].Visible = false;
                    lueReportType.Properties.Columns["Password"].Visible = false;
                }
                // The context menus offer Rename and Translate Text for captions, plus Hide/UnHide
                // for tabs. The items are appended each time this handler runs.
                renameContMenu.MenuItems.Add("Rename", new EventHandler(RightClikRename));
                renameContMenu.MenuItems.Add("Translate Text", new EventHandler(RightClikForTranlateText));
                HideTabContMenu.MenuItems.Add("Hide/UnHide Tabs", new EventHandler(HideUnhideTabs));
                HideTabContMenu.MenuItems.Add("Rename", new EventHandler(RightClikRename));
                HideTabContMenu.MenuItems.Add("Translate Text", new EventHandler(RightClikForTabsTranlateText));
                // FormLoad runs after the lookups and menus are set and before the financial-year
                // defaults below read lueFinacialYear.
                FormLoad();
                if (ReportName == "440001")
                {
                    chkMainOption1.CheckedChanged += new System.EventHandler(this.chkViewMasterData_CheckedChanged);
                }
                // The cast needs the financial-year lookup's DataSource to be a
                // List<FinancialYearDetailEntity> at this point. The last entry whose Status is
                // true becomes the default; with none, the dates keep their earlier values.
                var financial = ((List<FinancialYearDetailEntity>)lueFinacialYear.Properties.DataSource).FindAll(delegate (FinancialYearDetailEntity p) { return p.Status; });
                if (financial.Count > 0)
                {
                    // The year's display text is resolved back through the lookup, so EditValue
                    // holds the lookup's key value.
                    lueFinacialYear.EditValue = lueFinacialYear.Properties.GetKeyValueByDisplayText(lueFinacialYear.Properties.GetDisplayText(financial[financial.Count - 1].FinancialYear));
                    dtpfromdate.DateTime = financial[financial.Count - 1].StartDate;
                    // From is set to the year's start. To is today when today is on or after that
                    // start, and the year's end otherwise. For example, with a start in an earlier
                    // month To is today, and with a start next month To becomes the year's end
                    // date.
                    if (DateTime.Now.Date >= financial[financial.Count - 1].StartDate)
                    {
                        dtpTodate.DateTime = DateTime.Now.Date;
                    }
                    else
                    {
                        dtpTodate.DateTime = financial[financial.Count - 1].EndDate;
                    }
                }
            }
            // This and everything below run for both branches. Selecting xtpGeneral makes the
            // filter page the one shown first.
            xtraTabControl1.SelectedTabPage = xtpGeneral;
            // The ordered label and control lists feed GIGenerateControls below, and lstCC
            // supplies the order used to choose the first focused control.
            Orderlstl = RIlistLables();
            orderlstC = RIlistControls();
             lstCC = lstC();
            // A fixed 9-point Palatino Linotype font is applied to the report grid for every
            // report.
            objTC.SetGridFont(gvReport, new Font("Palatino Linotype", 9));
            // The first enabled control in lstCC gets focus. The dtpfromdate.Focus() call at the
            // end of this method runs after this one.
            foreach (Control first in lstCC)
            {
                if (first.Enabled)
                {
                    first.Focus();
                    break;
                }
            }
            // Column sorting is turned off for report 321202 only.
            if (ReportName == "321202")
            {
                this.gvReport.OptionsCustomization.AllowSort = false;
            }
            // These two reports default both dates to today. This runs after the financial-year
            // defaults and so overrides them.
            if (ReportName == "323104" || ReportName == "322104")
            {
                dtpfromdate.EditValue = DateTime.Today;
                dtpTodate.EditValue = DateTime.Today;
            }

            // Report 331001 hides its second filter slot even if lstStr turned it on above, so
            // lstlC and lstlUE need at least two items here.
            if (ReportName == "331001")
            {
                lstlC[1].Visible = false;
                lstlUE[1].Visible = false;
            }

            // GetVisible and the control generator run after every visibility change made above.
            GetVisible();
            GIGenerateControls(Orderlstl, orderlstC, 20);
            // Columns are best-fitted after the wrapped-header settings made at the start of this
            // method.
            gvReport.BestFitColumns();
            dtpfromdate.Focus();
        }
        #endregion       
       
    }
}
