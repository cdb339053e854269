/*
 * Shows the program's configuration options as check boxes and lookup editors spread over tab
 * pages, and fits the form to the current sub-module and the modules available. The constructor
 * fills the master-data lookups from the shared FrmMainForm.lstMDEnt list, sets which check boxes
 * can be edited, and removes the Finance, Inventory, Societies and Nidhi tabs when their module
 * ids are missing from the module list. The Load handler then hides lookup columns, prepares the
 * remaining editors and calls SetValuesOfGetDate. After that, any date format or decimal setting
 * that is already checked is locked. The IsFormLoad flag is true from construction until the very
 * end of Load, and pressing Escape asks for confirmation before the form closes.
 */
using System;
using System.Windows.Forms;
using Entities;
using DevExpress.XtraEditors;
using System.Collections.Generic;
using System.Collections;
using DevExpress.XtraNavBar;

namespace BRAROLIO
{
    public partial class FrmFeatureConfiguration : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Controller objects this form calls: objFC fills and trims the lookup editors, objTC
        /// supplies the module list, and olkey supplies the rights list that is used when the
        /// module list is empty.
        /// </summary>
        FeatureController objFC = new FeatureController();
        UsersController objUC = new UsersController();
        TransactionController objTC = new TransactionController();
        LicenceKeyController olkey = new LicenceKeyController();
        /// <summary>
        /// Set to true in the constructor and cleared only as the last step of the Load handler, so
        /// code running during construction or loading sees true, and code running after loading
        /// sees false.
        /// </summary>
        private bool IsFormLoad;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.GroupControl vsConfig;
        private DevExpress.XtraEditors.CheckEdit chkUser;
        private DevExpress.XtraEditors.CheckEdit chkRole;
        private DevExpress.XtraEditors.CheckEdit chkBranch;
        private DevExpress.XtraEditors.CheckEdit chkFinancialYear;
        private DevExpress.XtraTab.XtraTabControl fctabControl;
        private DevExpress.XtraTab.XtraTabPage xtpGeneral;
        private DevExpress.XtraTab.XtraTabPage xtpFinance;
        private DevExpress.XtraTab.XtraTabPage xtpInventory;
        private DevExpress.XtraEditors.GroupControl gcSegments;
        private DevExpress.XtraEditors.LookUpEdit cmbCostcenter;
        private DevExpress.XtraEditors.LookUpEdit cmbProfitCenter;
        private DevExpress.XtraEditors.LookUpEdit cmbProjects;
        private DevExpress.XtraEditors.LookUpEdit cmbDepartment;
        private DevExpress.XtraEditors.LookUpEdit cmbDivisions;
        private DevExpress.XtraEditors.CheckEdit chkCostcenters;
        private DevExpress.XtraEditors.CheckEdit chkProfitCenters;
        private DevExpress.XtraEditors.CheckEdit chkProject;
        private DevExpress.XtraEditors.CheckEdit chkDepartment;
        private DevExpress.XtraEditors.CheckEdit chkDivisions;
        private DevExpress.XtraEditors.GroupControl gcCurrency;
        private DevExpress.XtraEditors.LookUpEdit cmbCurrency;
        private DevExpress.XtraEditors.CheckEdit chkMultiCurrency;
        private DevExpress.XtraEditors.GroupControl gcBranches;
        private DevExpress.XtraEditors.LookUpEdit cmbBranches;
        private DevExpress.XtraEditors.CheckEdit chkBranches;
        private DevExpress.XtraEditors.GroupControl gcLan;
        private DevExpress.XtraEditors.LookUpEdit cmbLanguages;
        private DevExpress.XtraEditors.CheckEdit chkUseLanguageConvertion;
        private DevExpress.XtraEditors.CheckEdit chkSaveImageAnOtherDB;
        private DevExpress.XtraEditors.GroupControl gcDatesettings;
        private DevExpress.XtraEditors.LookUpEdit cmbDateFormat;
        private DevExpress.XtraEditors.CheckEdit chkSetDateFormat;
        private DevExpress.XtraEditors.GroupControl gcDecimals;
        private DevExpress.XtraEditors.LookUpEdit cmbAmount;
        private DevExpress.XtraEditors.LookUpEdit cmbQty;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.CheckEdit chkSetDecimals;
        private DevExpress.XtraEditors.CheckEdit chkFutureDateAlert;
        private DevExpress.XtraEditors.CheckEdit chkMultiVNumber;
        private DevExpress.XtraEditors.CheckEdit chkMultiVSeries;
        private DevExpress.XtraEditors.CheckEdit chkShowDashBoard;
        private DevExpress.XtraEditors.CheckEdit chkIsSMSPrint;
        private DevExpress.XtraEditors.CheckEdit chkPrintWithLogo;
        private DevExpress.XtraEditors.CheckEdit chkUseRenameUserwise;
        private DevExpress.XtraEditors.CheckEdit chkSaveImageInDirectory;
        private DevExpress.XtraEditors.CheckEdit chkUseSaveSMSData;
        private DevExpress.XtraEditors.CheckEdit chkSaveCloseAlart;
        private DevExpress.XtraEditors.CheckEdit chkShowPrintPreview;
        private DevExpress.XtraEditors.CheckEdit chkLoadMastersWithShortName;
        private DevExpress.XtraEditors.CheckEdit chkSaveNoOfPrints;
        private DevExpress.XtraEditors.CheckEdit chkSegments;
        private DevExpress.XtraEditors.GroupControl grpBins;
        private DevExpress.XtraEditors.LookUpEdit lueBins;
        private DevExpress.XtraEditors.ToggleSwitch toggleBins;
        private DevExpress.XtraEditors.GroupControl grpLocations;
        private DevExpress.XtraEditors.LookUpEdit lueLocation;
        private DevExpress.XtraEditors.ToggleSwitch toggleLocation;
        private DevExpress.XtraEditors.CheckEdit chkAgstReceiptsDeliveries;
        private DevExpress.XtraEditors.CheckEdit chkAgstOrd;
        private DevExpress.XtraEditors.CheckEdit chkExpiryDate;
        private DevExpress.XtraEditors.CheckEdit chkAUOM;
        private DevExpress.XtraEditors.CheckEdit chkSize;
        private DevExpress.XtraEditors.CheckEdit chkColour;
        private DevExpress.XtraEditors.CheckEdit chkIMEI;
        private DevExpress.XtraEditors.CheckEdit chkBrand;
        private DevExpress.XtraEditors.CheckEdit chkProductBatch;
        private DevExpress.XtraEditors.CheckEdit chkMRP;
        private DevExpress.XtraEditors.CheckEdit chkBarcode;
        private DevExpress.XtraTab.XtraTabPage xtpSocieties;
        private DevExpress.XtraEditors.CheckEdit chkEnableScroll;
        private DevExpress.XtraEditors.CheckEdit chkCustomerCode;
        private DevExpress.XtraEditors.CheckEdit chkMACS;
        private DevExpress.XtraEditors.CheckEdit chkFreeQuantity;
        private DevExpress.XtraEditors.CheckEdit chkDoNotShowAdjustmentsInDayReport;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraBars.Docking2010.WindowsUIButtonPanel windowsUIButtonPanel1;
        private DevExpress.XtraTab.XtraTabPage tpNidhi;
        private DevExpress.XtraEditors.CheckEdit chkEnableCities;
        private DevExpress.XtraEditors.CheckEdit chkUseMembersInJE;
        private DevExpress.XtraEditors.CheckEdit chkUseRibbonMenu;
        private DevExpress.XtraEditors.CheckEdit chkBillsAutoAdjust;
        private DevExpress.XtraEditors.CheckEdit chkSShowCustomerInLedger;
        private DevExpress.XtraEditors.CheckEdit chkNShowCustomerInLedger;
        private DevExpress.XtraEditors.CheckEdit chkConsiderDividendYearwise;
        private DevExpress.XtraEditors.CheckEdit chkAdjustExcesstoInterest;
        private DevExpress.XtraEditors.CheckEdit chkUseShortNameAndDescription;
        private DevExpress.XtraEditors.CheckEdit ChkDonotconsiderAccountNoinReceipts;
        private DevExpress.XtraEditors.CheckEdit chkSaveImagestopath;
        private DevExpress.XtraEditors.CheckEdit chkCustomerFromLedgerTable;
        private DevExpress.XtraEditors.CheckEdit chkGurantorisnotCustomer;
        private DevExpress.XtraEditors.LookUpEdit lueILocation;
        private DevExpress.XtraEditors.CheckEdit chkIlocation;
        private DevExpress.XtraEditors.LookUpEdit lueIBin;
        private DevExpress.XtraEditors.CheckEdit chkIBins;
        private DevExpress.XtraEditors.CheckEdit chkUsePrices;
        private DevExpress.XtraEditors.CheckEdit chkUseOnline;
        private DevExpress.XtraEditors.CheckEdit chkUsePostDate;
        private DevExpress.XtraEditors.CheckEdit chkUseProductAUOM;
        private DevExpress.XtraEditors.CheckEdit chkUseHireDetails;
        private DevExpress.XtraEditors.CheckEdit chkUseDenomination;
        private DevExpress.XtraEditors.CheckEdit chkUsePharma;
        private DevExpress.XtraEditors.CheckEdit chkUseCustomerWisePrices;
        private DevExpress.XtraEditors.CheckEdit chkShowTransfersInAdjustments;
        private DevExpress.XtraEditors.CheckEdit chkPostOpeningBalances;
        private DevExpress.XtraEditors.CheckEdit chkOtherSocieties;
        private DevExpress.XtraEditors.CheckEdit ChkAcceptRdMonthlyAmountonly;
        private DevExpress.XtraEditors.CheckEdit chkUseSP;
        private DevExpress.XtraEditors.CheckEdit chkICForLoans;
        private DevExpress.XtraEditors.CheckEdit chkDonotConsiderPayments;
        private DevExpress.XtraEditors.CheckEdit chkDayWiseVoucherNo;
        private DevExpress.XtraEditors.CheckEdit chkPacsScroll;
        private DevExpress.XtraEditors.LookUpEdit lueAccountNoFormat;
        private DevExpress.XtraEditors.LookUpEdit lueMemberNoFormat;
        private DevExpress.XtraEditors.CheckEdit chkAccountNoFormat;
        private DevExpress.XtraEditors.CheckEdit chkMemberNoFormat;
        private DevExpress.XtraEditors.CheckEdit chkAllowEditOrDelete;
        private DevExpress.XtraEditors.CheckEdit chk130027;
        private DevExpress.XtraEditors.CheckEdit chkHSNCategory;
        private DevExpress.XtraEditors.CheckEdit chkUseSearchwithstartletter;
        private DevExpress.XtraEditors.CheckEdit chkLoadExecutives;
        private DevExpress.XtraEditors.CheckEdit chkConsiderLeapYear;
        private DevExpress.XtraEditors.CheckEdit chkUseHeightAndWidth;
        private DevExpress.XtraEditors.CheckEdit ChkAllowManualSeries;
        private DevExpress.XtraEditors.CheckEdit chkShowBranchwiseMaturityDetails;
        private DevExpress.XtraEditors.CheckEdit chkUseUserWiseAccountBalance;
        private DevExpress.XtraEditors.CheckEdit ChkShareFromLedger;
        private DevExpress.XtraEditors.CheckEdit chkUseDirector;
        public FrmFeatureConfiguration()
        {
            InitializeComponent();
            IsFormLoad = true;

            // Sub-module 103 makes both check boxes editable. For any other sub-module,
            // chkAdjustExcesstoInterest becomes read-only and chkCustomerFromLedgerTable is made
            // visible, leaving its ReadOnly setting as the designer left it.
            if (FrmLogin.SubModuleId == 103)
            {
                chkAdjustExcesstoInterest.ReadOnly = false;
                chkCustomerFromLedgerTable.ReadOnly = false;

            }
            else
            {
                chkAdjustExcesstoInterest.ReadOnly = true;
                chkCustomerFromLedgerTable.Visible = true;
            }
            // Each call passes the shared master-data list, a numeric master code, the target
            // editor and an empty string. This runs in the constructor, so the editors are already
            // loaded when the Load handler hides their columns.
            objFC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1002, cmbBranches, "");
            objFC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1003, cmbCurrency, "");
            objFC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1101, cmbDivisions, "");
            objFC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1102, cmbDepartment, "");
            objFC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1103, cmbProjects, "");
            objFC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1104, cmbProfitCenter, "");
            objFC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1105, cmbCostcenter, "");
            objFC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1201, lueILocation, "");
            objFC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1202, lueIBin, "");


            // Collects module ids as integers. For example, if RetriveModuleNameSequence returns
            // entries whose ModuleName values are "101" and "102", lstmod becomes {101, 102}. The
            // Societies (103) and Nidhi (104) tabs are then removed below. A ModuleName that is
            // not numeric makes Convert.ToInt32 throw, and the form is not created.
            List<int> lstmod = new List<int>();
            List<Entities.HideModuleDetailEntity> lstModule = objTC.RetriveModuleNameSequence();
            if (lstModule.Count > 0)
            {
                for (int i = 0; i < lstModule.Count; i++)
                {
                    lstmod.Add(Convert.ToInt32(lstModule[i].ModuleName));
                }
            }

            // When the module sequence gives no entries, the ids come from VerifyRights instead.
            // Each element of its ArrayList is converted to an integer in the same way, so both
            // sources feed the same tab checks.
            if (lstModule == null || lstModule.Count == 0)
            {
                ArrayList arr = olkey.VerifyRights();
                for (int i = 0; i < arr.Count; i++)
                {
                    lstmod.Add(Convert.ToInt32(arr[i]));
                }
            }

            // Each tab page is removed when its module id is absent. Removing a page takes it out
            // of the tab control only, so its check boxes still exist and can still be read by
            // code. The General tab is never removed here.
            if (!lstmod.Contains(101))
            {
                fctabControl.TabPages.Remove(xtpFinance);
            }
            if (!lstmod.Contains(102))
            {
                fctabControl.TabPages.Remove(xtpInventory);
            }
            if (!lstmod.Contains(103))
            {
                fctabControl.TabPages.Remove(xtpSocieties);
            }
            if (!lstmod.Contains(104))
            {
                fctabControl.TabPages.Remove(tpNidhi);
            }
        }

        /// <summary>
        /// Only an Escape press with no modifier keys opens the prompt. Answering Yes closes the
        /// form and returns true, so the key is consumed. Answering No, or pressing any other key,
        /// falls through to the base class, which handles the key as usual.
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {

            if (Control.ModifierKeys == Keys.None && keyData == Keys.Escape)
            {
                if (XtraMessageBox.Show("Do You Want Exit", "Feature Configuration", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                {
                    Close();
                    return true;
                }
            }
            return base.ProcessDialogKey(keyData);
        }

        /// <summary>
        /// Runs after the constructor, so the tabs have already been trimmed and the master lookups
        /// already loaded when these steps start.
        /// </summary>
        private void FrmFeatureConfiguration_Load(object sender, EventArgs e)
        {
            // Hides columns on every lookup that the constructor loaded from master data,
            // including lueILocation and lueIBin further down. The format, decimal and language
            // editors are not passed here.
            objFC.HideMasterLookUpEditColumns(cmbBranches);
            objFC.HideMasterLookUpEditColumns(cmbCurrency);
            objFC.HideMasterLookUpEditColumns(cmbDivisions);
            objFC.HideMasterLookUpEditColumns(cmbDepartment);
            objFC.HideMasterLookUpEditColumns(cmbProjects);
            objFC.HideMasterLookUpEditColumns(cmbProfitCenter);
            objFC.HideMasterLookUpEditColumns(cmbCostcenter);
            // The member-number and account-number format editors, the two decimal editors, the
            // date-format editor and the language editor are each handed to a helper of this form.
            // All of this happens before SetValuesOfGetDate runs.
            MemberNoType(lueMemberNoFormat);
            AccountNoType(lueAccountNoFormat);
            objFC.HideMasterLookUpEditColumns(lueILocation);
            objFC.HideMasterLookUpEditColumns(lueIBin);
            LoadDecimals(cmbQty);
            LoadDecimals(cmbAmount);
            LoadDateFormats(cmbDateFormat);
            LoadLanguagesCmb(cmbLanguages);

            // Called while IsFormLoad is still true. The lock checks below read check-box states
            // only after this call has returned.
            SetValuesOfGetDate();

            // Sub-module 104 makes chkCustomerCode editable. For other sub-modules it keeps
            // whatever ReadOnly setting it already had.
            if (FrmLogin.SubModuleId == 104)
            {
                chkCustomerCode.ReadOnly = false;
            }


            // Once a date format is recorded as set, both the check box and the format editor
            // become read-only, so the choice cannot be changed again from this form. If the box
            // is unchecked, both stay editable.
            if (chkSetDateFormat.Checked == true)
            {
                cmbDateFormat.ReadOnly = true;
                chkSetDateFormat.ReadOnly = true;
            }
            // The decimal settings follow the same rule. For example, when chkSetDecimals is
            // checked after loading, chkSetDecimals, cmbQty and cmbAmount all become read-only
            // together. When it is unchecked, none of them is locked here.
            if (chkSetDecimals.Checked == true)
            {
                chkSetDecimals.ReadOnly = true;
                cmbQty.ReadOnly = true;
                cmbAmount.ReadOnly = true;
            }
            // Cleared last, so every step above, including any events that fire while values are
            // being applied, still sees the loading state.
            IsFormLoad = false;
        }
    }
}
