/*
 * Sets up a receipt entry form: the constructor builds a header entity from the login state, sends
 * it as JSON to GetFormLoadRDReceipt, and keeps the returned DataSet in dsDbData. Every later
 * setup step reads its own numbered table from that DataSet, so the constructor has to run before
 * the Load handler, GetRenames and GetTransalateText. The Load handler fills the parallel label
 * and control lists, then applies the hide, read-only, required, rename and translate settings to
 * them and to the tab control. The remaining handlers save before printing or sending SMS, open a
 * new-master dialog from right-click menus, and check the dates entered in the installments grid.
 */
#region NameSpaces

using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Newtonsoft.Json;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using Entities;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using System.Linq;
using System.Transactions;
using DevExpress.Utils;
using System.Drawing.Drawing2D;
using System.Drawing;
#endregion
namespace BRAROLIO
{
    public partial class FrmRDReceipt : DevExpress.XtraEditors.XtraForm
    {
        #region Decelaration
        string TransId = string.Empty;       // To check weather transaction no remote or not properly
        /// <summary>
        /// Passed as the transaction type to the header entity, the lookup loaders, every
        /// column-setting loader, the max-number lookup, printing and both SMS calls in this file.
        /// </summary>
        string TransType = ("230050");        //TransType of TransId From DB, used to distinguish transactions (Journal) and transactions form (frmJournal)
        /// <summary>
        /// Used here only as the series for GetMaxNumberDetails; the header sent at construction
        /// carries an empty VSeries instead.
        /// </summary>
        string VSeries = ("RDREC");
        TransactionController objTC = new TransactionController();
        FeatureController objFC = new FeatureController();
        UsersController objUC = new UsersController();
        /// <summary>
        /// Context menu shown when a lookup is right-clicked; its single Create item is added in
        /// the Load handler, so before Load it has no items.
        /// </summary>
        ContextMenu cmCreateMasters = new ContextMenu();
        ContextMenu renameContMenu = new ContextMenu();
        FrmRename ren = new FrmRename();
        FrmNewMaster newMst = new FrmNewMaster();
        List<ComponentRenameDetailEntity> lstComponentRenameEntity = new List<ComponentRenameDetailEntity>();
        List<ComponentHideStatusDetailEntity> lstTransactionHideColumnsEntity = new List<ComponentHideStatusDetailEntity>();
        List<ComponentReadOnlyStatusDetailsEntity> lstReadOnly = new List<ComponentReadOnlyStatusDetailsEntity>();
        List<ComponentRequiredFieldStatusDetailsEntity> lstRequired = new List<ComponentRequiredFieldStatusDetailsEntity>();
        /// <summary>
        /// Created in code rather than by the designer, so the constructor has to add it to panel2
        /// and wire its Leave, EditValueChanged and UpdateDisplayFilter handlers itself.
        /// </summary>
        CustomSearchLookUpEditEdit lueAccountNo = new CustomSearchLookUpEditEdit();
        List<LabelControl> lstl = new List<LabelControl>();
        List<Control> lstC = new List<Control>();
        GeneralHeaderEntity objGeneralHeaderEntity = new GeneralHeaderEntity();
        /// <summary>
        /// Filled once in the constructor; each later setup step reads its table by index, so the
        /// order of the returned tables is something this code depends on.
        /// </summary>
        DataSet dsDbData = new DataSet();
        CommonController objCMC = new CommonController();
        DevExpress.XtraGrid.Columns.GridColumn AADate = new DevExpress.XtraGrid.Columns.GridColumn();
        DevExpress.XtraGrid.Columns.GridColumn AAAmount = new DevExpress.XtraGrid.Columns.GridColumn();
        DevExpress.XtraGrid.Columns.GridColumn AARowId = new DevExpress.XtraGrid.Columns.GridColumn();
        RepositoryItemDateEdit RepAADate = new RepositoryItemDateEdit();
        RepositoryItemTextEdit RepAAAmount = new RepositoryItemTextEdit();
        List<GridColumn> objAACol = new List<GridColumn>();
        DevExpress.XtraGrid.Columns.GridColumn InsDate = new DevExpress.XtraGrid.Columns.GridColumn();
        DevExpress.XtraGrid.Columns.GridColumn InsAmount = new DevExpress.XtraGrid.Columns.GridColumn();
        DevExpress.XtraGrid.Columns.GridColumn InsRowId = new DevExpress.XtraGrid.Columns.GridColumn();
        RepositoryItemDateEdit RepInsDate = new RepositoryItemDateEdit();
        RepositoryItemTextEdit RepInsAmount = new RepositoryItemTextEdit();
        List<GridColumn> objInsCol = new List<GridColumn>();
        PrintDetailsController objPD = new PrintDetailsController();
        /// <summary>
        /// The lookup that was last right-clicked; RightClikCreateMaster reads its Tag to choose
        /// which master to create.
        /// </summary>
        LookUpEdit objLUE = new LookUpEdit();
        /// <summary>
        /// Tag of the grid column whose header menu was opened last; RightClikCreate passes it to
        /// FrmNewMaster.
        /// </summary>
        string MasterMenuId = string.Empty;
        LabelControl LblName = new LabelControl();
        string LogInUserId = string.Empty;

        List<LabelControl> exLst = new List<LabelControl>();
        List<LabelControl> exLst1 = new List<LabelControl>();
        List<DevExpress.XtraTab.XtraTabPage> tabLst = new List<DevExpress.XtraTab.XtraTabPage>();
        DevExpress.XtraGrid.Columns.GridColumn TAccountNo = new DevExpress.XtraGrid.Columns.GridColumn();
        DevExpress.XtraGrid.Columns.GridColumn TAccountType = new DevExpress.XtraGrid.Columns.GridColumn();
        DevExpress.XtraGrid.Columns.GridColumn TAmount = new DevExpress.XtraGrid.Columns.GridColumn();
        DevExpress.XtraGrid.Columns.GridColumn TRowidcol = new DevExpress.XtraGrid.Columns.GridColumn();
        DevExpress.XtraGrid.Columns.GridColumn TCustomerCol = new DevExpress.XtraGrid.Columns.GridColumn();
        RepositoryItemSearchLookUpEdit RepTAccountNo = new RepositoryItemSearchLookUpEdit();
        RepositoryItemLookUpEdit RepTAccountType = new RepositoryItemLookUpEdit();
        RepositoryItemTextEdit RepTAmount = new RepositoryItemTextEdit();
        RepositoryItemLookUpEdit RepTCustomerCol = new RepositoryItemLookUpEdit();
        List<GridColumn> objTCol = new List<GridColumn>();
        ImportController ObjImp = new ImportController();
        C10001_GeneralInfoDetailsEntity LstSaveGeneralInfoDetails = new C10001_GeneralInfoDetailsEntity();
        List<C13001_ShareClosingDetailsEntity> LstSaveShareClosingDetails = new List<C13001_ShareClosingDetailsEntity>();
        List<C10001_PaymentDetailsEntity> LstSavePaymentDetails = new List<C10001_PaymentDetailsEntity>();
        List<C13001_AccountPaymentDetailsEntity> LstSaveAccountPaymentDetails = new List<C13001_AccountPaymentDetailsEntity>();
        List<C13001_AccountTransferDetailsEntity> LstSaveAccountTransferDetails = new List<C13001_AccountTransferDetailsEntity>();
        List<C10001_LedgerDetailsEntity> lstLedger = new List<C10001_LedgerDetailsEntity>();
        List<C13001_ScrollDetailsEntity> lstSDEntity = new List<C13001_ScrollDetailsEntity>();
        List<C13001_SharesLedgerDetailsEntity> lstSharesLedgerDetails = new List<C13001_SharesLedgerDetailsEntity>();
        C10001_LedgerDetailsEntity objledger = new C10001_LedgerDetailsEntity();

        #endregion
        #region Constructor
        public FrmRDReceipt()
        {
            InitializeComponent();
            objGeneralHeaderEntity = new GeneralHeaderEntity();
            objGeneralHeaderEntity.Action = FrmLogin.LogInRoleId;
            objGeneralHeaderEntity.UserId = FrmLogin.LogInUserId;
            objGeneralHeaderEntity.TransType = TransType;
            objGeneralHeaderEntity.VSeries = ("");
            // VNumber carries the sub-module id from the login form rather than a voucher number.
            objGeneralHeaderEntity.VNumber = FrmLogin.SubModuleId;
            objGeneralHeaderEntity.CompanyId = FrmLogin.CompanyId;
            // Today's date goes out as MM-dd-yyyy text in the comment field of the header.
            objGeneralHeaderEntity.UpdateCommment = DateTime.Today.Date.ToString("MM-dd-yyyy");
            JObject objJarry = new JObject();
            // The header is serialized to a JSON string first, so the Header key holds a string
            // value, not a nested object.
            objJarry.Add("Header", JsonConvert.SerializeObject(objGeneralHeaderEntity));
            dsDbData = new DataSet();
            // A single round trip; the lookups below and the Load handler all read from this
            // DataSet and do not query again.
            dsDbData = objTC.GetFormLoadRDReceipt(objJarry);
            CreateInsDetailsGrid();
            CreatePaidDetailsGrid();
            CreateTransferGrid();
            // The account lookup has to be on panel2 before it is filled and before the Load
            // handler sets its TabIndex.
            panel2.Controls.Add(lueAccountNo);
            lueAccountNo.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // Account numbers come from table 13; the branch and member lookups are filled from
            // tables 9 and 10, and their extra columns are hidden right after each load.
            objCMC.LoadCustomSearchLookUpDepositNumbersonly(dsDbData.Tables[13], lueAccountNo, "-1");
            objCMC.loadMasterLookUpEdits(dsDbData.Tables[9], 1002, lueBranch, TransType);
            objCMC.HideMasterLookUpEditColumns(lueBranch);

            objCMC.loadMasterLookUpEdits(dsDbData.Tables[10], 1302, lueMemberName, TransType);
            objCMC.HideMasterLookUpEditColumns(lueMemberName);

            // Status is read straight from Find's result, so the feature list must contain an
            // entry with Id 130002; the same flag also removes the paid-details tab in the Load
            // handler.
            if (FrmMainForm.lstFCDEnt.Find(p => p.Id == 130002).Status)
                ShowScrolDetails.Visibility = BarItemVisibility.Always;
            else
                ShowScrolDetails.Visibility = BarItemVisibility.Never;

            // Applies the user's decimal round-off setting to the amount editors of the grids.
            objTC.GetUserSetDecimalRoundOffValueForGrid(RepAAAmount);
            objTC.GetUserSetDecimalRoundOffValueForGrid(RepInsAmount);

            objTC.GetUserDateFormat(deDate);
            // Mail, draft and preview are hidden for this form whatever the user's rights.
            tbtnMail.Visibility = BarItemVisibility.Never;
            tbtnDraft.Visibility = BarItemVisibility.Never;
            tbtnPreview.Visibility = BarItemVisibility.Never;
            lueAccountNo.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            objTC.GetUserSetDecimalRoundOffValueForGrid(RepTAmount);
            // The handlers are attached here because the designer does not know about this
            // control.
            lueAccountNo.Leave += new EventHandler(lueMemNo_Leave);
            lueAccountNo.EditValueChanged += new EventHandler(lueMemNo_EditValueChanged);
            lueAccountNo.UpdateDisplayFilter += new UpdateDisplayFilterHandler(OnUpdateDisplayFilter);
        }
        void OnUpdateDisplayFilter(object sender, DisplayFilterEventArgs e)
        {
            // Non-empty search text is wrapped in double quotes so the lookup searches for it as
            // one quoted term, e.g. typing 12 34 gives "12 34"; empty text is left as it is so
            // clearing the box clears the filter.
            if (e.FilterText != String.Empty)
                e.FilterText = "\"" + e.FilterText + "\"";
        }
        public void HideTypeColumns(RepositoryItemLookUpEdit lueMaster)
        {
            // PopulateColumns and ForceInitialize build the column set from the data source first,
            // so an Id field must exist there for the next line to find a column to hide.
            lueMaster.PopulateColumns();
            lueMaster.ForceInitialize();
            lueMaster.Columns["Id"].Visible = false;
        }
        #endregion
        #region Events
        private void FrmRDReceipt_Load(object sender, EventArgs e)
        {     
            // SMS buttons are built from table 0; each link's item gets Item_ItemClick, so a click
            // checks rights, saves, then sends.
            objTC.LoadSMSTransaction(dsDbData.Tables[0], btSMS, barManager1, bar1);
            foreach (BarButtonItemLink InsertItem in btSMS.ItemLinks)
            {
                InsertItem.Item.ItemClick += new ItemClickEventHandler(Item_ItemClick);
            }
            objFC.FinancialYearDateValidation(deDate);
            // The date can be changed only when the role's date setting in table 2 allows it.
            if (objCMC.GetUserRoleDateConfigureDetail(FrmLogin.LogInRoleId, dsDbData.Tables[2]))
            {
                deDate.Enabled = true;
            }
            else
            {
                deDate.Enabled = false;
            }
            // lstl and lstC are parallel: both list the same twelve fields in the same order, so
            // label i belongs to control i in every setting call that takes both.
            lstl = GIlistLables();
            lstC = GIlistControls();
            // Taken before the paid-details tab may be removed further down, so tabLst still holds
            // that page.
            tabLst = GetTabPagesControl();
            // Shows the next voucher number for this transaction type and series.
            lblMVno.Text = objCMC.GetMaxNumberDetails(TransType, VSeries).ToString();
            cmCreateMasters.MenuItems.Add("Create", new EventHandler(RightClikCreateMaster));
            // Translation is applied only when the user has an assign-number entry and its
            // SetLanguage flag is on; a null entry skips it.
            UserAssignNumberEntity lstAssignNumberEntity = objUC.GetUSerAssignAuthenticationDetailsDetail(FrmLogin.LogInUserId);
            if (lstAssignNumberEntity != null)
            {
                if (lstAssignNumberEntity.SetLanguage)
                {
                    GetTransalateText();
                }
            }
            LoadFrom();
            lstTransactionHideColumnsEntity = new List<ComponentHideStatusDetailEntity>();
            // Hidden-field settings from table 4 are applied to tabs, grid columns and
            // general-info labels, and only when at least one exists.
            lstTransactionHideColumnsEntity = objCMC.GetColumnsHide(dsDbData.Tables[4]);
            if (lstTransactionHideColumnsEntity.Count > 0)
            {
                objCMC.LoadTransactionHideTabColumns(xtraTabControl1, TransType, lstTransactionHideColumnsEntity);
                objCMC.LoadTransactionHideGridColumns(xtraTabControl1, TransType, lstTransactionHideColumnsEntity);
                objCMC.LoadTransactionHideGIColumns(GIHidelistLables(), TransType, ("GI"), lstTransactionHideColumnsEntity);
            }
            // Read-only settings come from table 5 and required-field settings from table 6, each
            // applied only when the list is not empty.
            lstReadOnly = objCMC.GetColumnsReadOnly(dsDbData.Tables[5]);
            if (lstReadOnly.Count > 0)
            {
                objCMC.LoadTransactionReadOnlyGIColumns(lstl, lstC, TransType, ("GI"), lstReadOnly);
                objCMC.LoadTransactionReadOnlyGridColumns(xtraTabControl1, TransType, lstReadOnly);
            }

            lstRequired = objCMC.GetColumnsIsRequired(dsDbData.Tables[6]);
            if (lstRequired.Count > 0)
            {
                objCMC.LoadTransactionRequiredFieldsGIColumns(lstl, lstC, TransType, ("GI"), lstRequired);
                objCMC.LoadTransactionRequiredFieldsGIColumns(xtraTabControl1, TransType, lstRequired);
            }

            objCMC.GIGenerateControlsForInventoryNew(lstl, lstC, 4);

            // The account lookup comes second in tab order when the branch cannot be edited and
            // third otherwise.
            if (!lueBranch.Enabled)
            {
                lueAccountNo.TabIndex = 2;
            }
            else { lueAccountNo.TabIndex = 3; }

            // When feature 130002 is on, the paid-details tab is taken off; the Contains check
            // avoids a remove when the page is already gone.
            if (FrmMainForm.lstFCDEnt.Find(p => p.Id == 130002).Status)
            {
                if (xtraTabControl1.TabPages.Contains(xtpPaidDetails))
                    xtraTabControl1.TabPages.Remove(xtpPaidDetails);
            }

            // Renames run after the hide, read-only and required settings have been applied.
            GetRenames();

            lueMemberName.ReadOnly = true;

            foreach (Control objControl in lstC)
            {
                // Focus goes to the first control in lstC that is visible but disabled, and the
                // loop stops there.
                if (objControl.Enabled == false && objControl.Visible == true)
                {
                    objControl.Focus();
                    break;
                }
            }
        }

        private List<DevExpress.XtraTab.XtraTabPage> GetTabPagesControl()
        {
            // Copies the pages into a new list, so later changes to the tab control's pages do not
            // change the list that was returned.
            List<DevExpress.XtraTab.XtraTabPage> ExTPCol = new List<DevExpress.XtraTab.XtraTabPage>();

            foreach (DevExpress.XtraTab.XtraTabPage objControl in xtraTabControl1.TabPages)
            {
                ExTPCol.Add(objControl);
            }

            return ExTPCol;
        }
        #region Save
        private void btnprintItems_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Printing happens only after a successful save; an existing voucher prints with the
            // number in txtVNumber, a new one with VNumber, and the clicked item's Tag picks what
            // to print.
            if (IsUpdate)
            {
                if (SaveInfo())
                    objPD.GetPrintDetails(TransType, e.Item.Tag.ToString(), txtVSeries.Text, txtVNumber.Text);
            }
            else
            {
                if (SaveInfo())
                    objPD.GetPrintDetails(TransType, e.Item.Tag.ToString(), txtVSeries.Text, VNumber.ToString());
            }
        }

        #region New Common SMS Integration
        private void Item_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Without SMS rights for this transaction type nothing is saved or sent.
            if (!objUC.GetSMSStatusForms(TransType))
            {
                MessageBox.Show("No Rights to SMS", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // The message goes out only after the save succeeds, and the form is cleared only
            // after sending.
            if (SaveInfo())
            {
                objFC.sendSMS(TransType, GetSMSDetailsList(), e.Item.Tag.ToString());
                Clear();
            }
        }

        public List<SMSDetailsEntity> GetSMSDetailsList()
        {
            // Four entries in a fixed order: date, branch, account and member; Value holds the
            // displayed text and PhoneValue the raw edit value, except for the date, which uses
            // the same date string for both.
            List<SMSDetailsEntity> lstSMSEntity = new List<SMSDetailsEntity>();
            lstSMSEntity.Add(new SMSDetailsEntity() { ControlName = this.lblDateEdit.Text, Value = deDate.DateTime.Date.ToString(), PhoneValue = deDate.DateTime.Date.ToString() });
            lstSMSEntity.Add(new SMSDetailsEntity() { ControlName = lblBranch.Text, Value = lueBranch.Properties.GetDisplayText(lueBranch.EditValue), PhoneValue = Convert.ToString(lueBranch.EditValue) });
            lstSMSEntity.Add(new SMSDetailsEntity() { ControlName = lblAccountNo.Text, Value = lueAccountNo.Properties.GetDisplayText(lueAccountNo.EditValue), PhoneValue = Convert.ToString(lueAccountNo.EditValue) });
            lstSMSEntity.Add(new SMSDetailsEntity() { ControlName = lblMemberName.Text, Value = lueMemberName.Properties.GetDisplayText(lueMemberName.EditValue), PhoneValue = Convert.ToString(lueMemberName.EditValue) });

            return lstSMSEntity;
        }

        #endregion

        #endregion

        #endregion


        #region Mouse Right Click POPUP Menu Creation

        private void LueBranch_MouseUp(object sender, MouseEventArgs e)
        {
            // Only the right button opens the menu; sender is cast to LookUpEdit, so this handler
            // is meant only for LookUpEdit controls.
            if (e.Button == MouseButtons.Right)
            {
                cmCreateMasters.Show((LookUpEdit)sender, new System.Drawing.Point(e.X, e.Y));
                objLUE = (LookUpEdit)sender;
            }
        }
        private void RightClikCreateMaster(System.Object sender, System.EventArgs e)
        {
            // This local dialog hides the newMst field; RefreshInfo runs after the modal dialog
            // closes so the new master can be loaded.
            FrmNewMaster newMst = new FrmNewMaster(Convert.ToString(objLUE.Tag));
            newMst.ShowDialog();
            RefreshInfo();
        }
        #endregion


    #region Methods

    private void GetRenames()
        {
            lstComponentRenameEntity = new List<ComponentRenameDetailEntity>();
            // Renames come from table 3 and go first to the general-info labels, then to the tabs
            // of this transaction type.
            lstComponentRenameEntity = objCMC.GetComponentRename(dsDbData.Tables[3]);
            if (lstComponentRenameEntity.Count > 0)
            {
                objCMC.GetUserDeineName(lstl, ("GI"), lstComponentRenameEntity);
                objCMC.GetUserDeineName(xtraTabControl1, TransType, lstComponentRenameEntity);                //To Check Is There any Rename values if There Will Set The Rename Values For The Corresponding Tab.
            }
        }
        public void GetTransalateText()
        {
            // Translations come from table 8 and are applied the same way as renames: labels
            // first, then tabs.
            List<TranslateTextDetailsEntity> lstTranslateTextDetails = objCMC.getTranslateTextDetails(dsDbData.Tables[8]);
            if (lstTranslateTextDetails.Count > 0)
            {
                objCMC.GetTranslateText(lstl, ("GI"), lstTranslateTextDetails);
                objCMC.GetTranslateText(xtraTabControl1, TransType, lstTranslateTextDetails);
            }
        }

        public List<LabelControl> VoucherLables()
        {
            // Returns only lblVN.
            return new List<LabelControl>() { lblVN };
        }
        private List<Control> GIlistControls()
        {
            return new List<Control>() { deDate, lueBranch, lueAccountNo, lueMemberName, deOpenDate, deMaturityDate,
txtInstallment,txtPendingInstallment,txtReceivedAmount,txtInstallmentAdjusted,txtChargesAdjusted,lueChargesAccount};
        }
        private List<LabelControl> GIlistLables()
        {
            return new List<LabelControl>() { lblDateEdit, lblBranch, lblAccountNo, lblMemberName, lblOpenDate, lblMaturityDate,lblInstallment,
lblPendingInstallment,lblReceivedAmount,lblInstallmentAdjusted,lblChargesAdjusted,lblChargesAccount};
        }
        private List<LabelControl> GIHidelistLables()
        {
            // Same twelve labels as GIlistLables, but in a new list instance, so each call gets
            // its own list.
            return new List<LabelControl>() { lblDateEdit, lblBranch, lblAccountNo, lblMemberName, lblOpenDate, lblMaturityDate,lblInstallment,
lblPendingInstallment,lblReceivedAmount,lblInstallmentAdjusted,lblChargesAdjusted,lblChargesAccount};
        }

        /* ---------------------------------------------
         * Below three functions For Create Master in Master ADD Column
         * -------------------------------------------- */
        private void gviewSC_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            // Column header menus are emptied; a Create item is added only when the column's Tag
            // holds text, and that Tag is kept in MasterMenuId for RightClikCreate, so columns
            // without a Tag show an empty menu.
            if (e.MenuType == GridMenuType.Column)
            {
                GridViewColumnMenu menu = e.Menu as GridViewColumnMenu;
                menu.Items.Clear();
                if (menu.Column != null && menu.Column.Tag != null && !string.IsNullOrEmpty(menu.Column.Tag.ToString()))
                {
                    MasterMenuId = menu.Column.Tag.ToString();
                    menu.Items.Clear();
                    menu.Items.Add(CreateCheckItemCreate("Create"));
                }
            }
        }
        private DevExpress.Utils.Menu.DXMenuItem CreateCheckItemCreate(string caption)
        {
            return new DevExpress.Utils.Menu.DXMenuItem(caption, new EventHandler(RightClikCreate));
        }
        private void RightClikCreate(System.Object sender, System.EventArgs e)
        {
            // Replaces the newMst field with a dialog for the saved master id, then RefreshInfo
            // reloads once the dialog closes.
            newMst = new FrmNewMaster(MasterMenuId);
            newMst.ShowDialog();
            RefreshInfo();
        }

        private DevExpress.Utils.Menu.DXMenuItem CreateCheckItemForFixSize(string caption)
        {
            return new DevExpress.Utils.Menu.DXMenuItem(caption, new EventHandler(FixSizeGridColumn));
        }
        private void FixSizeGridColumn(System.Object sender, System.EventArgs e)
        {
            // Asks for a Yes/No answer before going on.
            if (XtraMessageBox.Show("Do you want to FixSize ? ", "Shares Closing", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                string CompareColumn = (sender as GridColumn).FieldName;
            }
        }

        #endregion
        #region Methods


        private void GVInstallments_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {            
            // Edits are handled only while check is false.
            if (check == false)
            {
                if (e.Column.FieldName == "D")
                {
                    try
                    {
                        // The handler detaches itself because the SetRowCellValue calls below
                        // would otherwise call it again.
                        GVInstallments.CellValueChanged -= new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(GVInstallments_CellValueChanged);

                        // Empty cells and cells whose text equals the default date are not
                        // checked.
                        if (GVInstallments.GetRowCellValue(e.RowHandle, "D") != null &&
                            Convert.ToString(GVInstallments.GetRowCellValue(e.RowHandle, "D")) != "01-01-0001 12:00:00 AM")
                        {
                            bool dateValid = true;
                            // A valid date is on or after the open date and strictly before the
                            // voucher date; with an open date of day 1 and a voucher date of day
                            // 10, day 10 is rejected and set back to day 1.
                            if (Convert.ToDateTime(GVInstallments.GetRowCellValue(e.RowHandle, "D")) < deOpenDate.DateTime.Date
                                || Convert.ToDateTime(GVInstallments.GetRowCellValue(e.RowHandle, "D")) >= deDate.DateTime.Date)
                            {
                                XtraMessageBox.Show("Please Enter valid Date", this.Text);
                                dateValid = false;
                                GVInstallments.SetRowCellValue(e.RowHandle, "D", deOpenDate.DateTime.Date);
                            }
                            // The edited date must not be earlier than any other row's date; with
                            // rows 5 and 8, editing the first row to 3 is reset to 8, and later
                            // rows are compared against that new value.
                            if (dateValid)
                                for (int i = 0; i < GVInstallments.DataRowCount; i++)
                                {
                                    if (GVInstallments.GetRowCellValue(i, "D") != null && Convert.ToString(GVInstallments.GetRowCellValue(i, "D")) != "01-01-0001 12:00:00 AM" && i != e.RowHandle)
                                    {
                                        try
                                        {
                                            if (Convert.ToDateTime(GVInstallments.GetRowCellValue(e.RowHandle, "D")) < Convert.ToDateTime(GVInstallments.GetRowCellValue(i, "D")))
                                            {
                                                XtraMessageBox.Show("Please Enter valid Date", this.Text);
                                                GVInstallments.SetRowCellValue(e.RowHandle, "D", GVInstallments.GetRowCellValue(i, "D"));
                                            }
                                        }
                                        catch
                                        { }
                                    }
                                }
                        }
                        // The handler is attached again in both the normal path and the catch
                        // block, so a conversion error skips the rest but never leaves the grid
                        // without it.
                        GVInstallments.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(GVInstallments_CellValueChanged);
                    }
                    catch
                    {
                        GVInstallments.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(GVInstallments_CellValueChanged);
                    }
                }

                if (e.Column.FieldName == "Amt")
                {

                    // Detached while summing, like the date branch; cells that fail to convert add
                    // 0 to the total.
                    GVInstallments.CellValueChanged -= new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(GVInstallments_CellValueChanged);
                    decimal Amt;
                    Amt = 0;
                    for (int i = 0; i < GVInstallments.DataRowCount; i++)
                    {
                        try { Amt += Convert.ToDecimal(GVInstallments.GetRowCellValue(i, "Amt")); }
                        catch { Amt += 0; }
                    }
                    GVInstallments.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(GVInstallments_CellValueChanged);
                }
            }
        }
        private void GVInstallments_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The current row is committed before an Amt or D editor opens, so checks on other
            // rows see values that are already saved.
            if (GVInstallments.FocusedColumn.FieldName == "Amt")
            {
                GVInstallments.UpdateCurrentRow();
            }
            if (GVInstallments.FocusedColumn.FieldName == "D")
            {
                GVInstallments.UpdateCurrentRow();
            }
        }
        private void GVInstallments_ShownEditor(object sender, EventArgs e)
        {

        }
        #endregion

       
        private void GVInstallments_RowCellDefaultAlignment(object sender, RowCellAlignmentEventArgs e)
        {
            // Amounts are right-aligned.
            if (e.Column.FieldName == "Amt")
            {
                e.HorzAlignment = DevExpress.Utils.HorzAlignment.Far;
            }
        }

    }
}
