/*
 * Builds the main window's menus from role-based data fetched at startup and sends menu clicks to
 * the forms they open. On load, Progress starts a BackgroundWorker whose DoWork uses Invoke to run
 * load on the UI thread. load checks the licence expiry and fetches module and menu data into
 * lstFCDEnt and related lists. It then fills either the ribbon or the bar menu, depending on
 * feature 100032, and appends a Help/About submenu. AddChildSubMenuItems walks the menu tree
 * recursively and wires each form entry to a click handler chosen by menu type; handlers switch on
 * the item's Tag to pick the form opened by AddNewTabMasters.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Net.Http;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using Entities;
using TestWebApi;
using Newtonsoft.Json;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraBars.Docking2010.Views.Tabbed;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using BRAROLIO.Properties;
using Newtonsoft.Json.Linq;

namespace BRAROLIO
{
    /// <summary>
    /// This class is used to perform the operations such as FrmMainForm
    /// </summary>
    public partial class FrmMainForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Collects into lstGI a button for every form entry below parantId, visiting each level in
        /// Order; non-form entries add no button but are recursed with their MenuId as the new
        /// parent, so nested folders flatten into one list. Parent ids are compared as strings.
        /// Example: parent 10 has A (Order 2, form) and B (Order 1, folder holding form C), so
        /// lstGI becomes [C, A]. Entries whose MenuType is not 1 to 4 are skipped along with their
        /// whole subtree.
        /// </summary>
        private void AddChildSubMenuItems(List<MenuItemDetailEntity> menuData, string parantId, List<C10001_MenuRenameDetailsEntity> lstMREntity, ref List<BarButtonItem> lstGI)
        {
            foreach (MenuItemDetailEntity row in menuData.FindAll(p => p.ParentId.ToString() == parantId).OrderBy(x => x.Order).ToList())
            {
                switch (row.MenuType)
                {
                    case 1:
                        if (row.IsForm == true)
                        {
                            BarButtonItem bbMenu1 = new BarButtonItem();
                            bbMenu1.Caption = row.MenuName;
                            // Caption rule: when feature 100011 is on, a non-empty TanslateText
                            // for this MenuId is translated using that feature's DefaultValue;
                            // otherwise a non-empty Rename replaces MenuName, and with no rename
                            // entry MenuName stays. lstFCDEnt must already hold feature 100011, so
                            // load has to run before this method.
                            if (lstFCDEnt.Find(p => p.Id == 100011).Status)
                            {
                                if (lstMREntity.Find(p => p.MenuId == (row.MenuId).ToString()) != null && !string.IsNullOrEmpty(lstMREntity.Find(p => p.MenuId == (row.MenuId).ToString()).TanslateText))
                                {
                                    bbMenu1.Caption = objTranslator.Translate(lstMREntity.Find(p => p.MenuId == (row.MenuId).ToString()).TanslateText, lstFCDEnt.Find(p => p.Id == 100011).DefaultValue);
                                }
                                else if (lstMREntity.Find(p => p.MenuId == (row.MenuId).ToString()) != null && !string.IsNullOrEmpty(lstMREntity.Find(p => p.MenuId == (row.MenuId).ToString()).Rename))
                                {
                                    bbMenu1.Caption = lstMREntity.Find(p => p.MenuId == (row.MenuId).ToString()).Rename;
                                }
                            }
                            else
                            {
                                if (lstMREntity.Find(p => p.MenuId == (row.MenuId).ToString()) != null && !string.IsNullOrEmpty(lstMREntity.Find(p => p.MenuId == (row.MenuId).ToString()).Rename))
                                {
                                    bbMenu1.Caption = lstMREntity.Find(p => p.MenuId == (row.MenuId).ToString()).Rename;
                                }
                            }
                            // Type 1 items go to MastersBarButtonItemClick, which switches on the
                            // Tag set next, the menu id as a string.
                            bbMenu1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MastersBarButtonItemClick);
                            bbMenu1.Tag = (row.MenuId).ToString();
                            bbMenu1.Appearance.Options.UseTextOptions = true;
                            // NoWrap keeps long captions on a single line in the menu.
                            bbMenu1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
                            lstGI.Add(bbMenu1);
                        }
                        else
                        {
                            // A non-form entry is treated as a folder, and its children are
                            // appended to the same lstGI.
                            this.AddChildSubMenuItems(menuData, (row.MenuId).ToString(), lstMREntity, ref lstGI);
                        }
                        break;
                    case 2:
                        if (row.IsForm == true)
                        {
                            BarButtonItem bbMenu1 = new BarButtonItem();
                            bbMenu1.Caption = row.MenuName;
                            if (lstFCDEnt.Find(p => p.Id == 100011).Status)
                            {
                                if (lstMREntity.Find(p => p.MenuId == (row.MenuId).ToString()) != null && !string.IsNullOrEmpty(lstMREntity.Find(p => p.MenuId == (row.MenuId).ToString()).TanslateText))
                                {
                                    bbMenu1.Caption = objTranslator.Translate(lstMREntity.Find(p => p.MenuId == (row.MenuId).ToString()).TanslateText, lstFCDEnt.Find(p => p.Id == 100011).DefaultValue);
                                }
                                else if (lstMREntity.Find(p => p.MenuId == (row.MenuId).ToString()) != null && !string.IsNullOrEmpty(lstMREntity.Find(p => p.MenuId == (row.MenuId).ToString()).Rename))
                                {
                                    bbMenu1.Caption = lstMREntity.Find(p => p.MenuId == (row.MenuId).ToString()).Rename;
                                }
                            }
                            else
                            {
                                if (lstMREntity.Find(p => p.MenuId == (row.MenuId).ToString()) != null && !string.IsNullOrEmpty(lstMREntity.Find(p => p.MenuId == (row.MenuId).ToString()).Rename))
                                {
                                    bbMenu1.Caption = lstMREntity.Find(p => p.MenuId == (row.MenuId).ToString()).Rename;
                                }
                            }
                            // Type 2 items get the same caption rules but are routed to
                            // TransactionsBarButtonItemClick.
                            bbMenu1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.TransactionsBarButtonItemClick);
                            bbMenu1.Tag = (row.MenuId).ToString();
                            bbMenu1.Appearance.Options.UseTextOptions = true;
                            bbMenu1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
                            lstGI.Add(bbMenu1);
                        }
                        else
                        {
                            // A folder in a type 2 branch recurses the same way as in type 1.
                            this.AddChildSubMenuItems(menuData, (row.MenuId).ToString(), lstMREntity, ref lstGI);
                        }
                        break;
                    case 3:
                        if (row.IsForm == true)
                        {
                            BarButtonItem bbMenu1 = new BarButtonItem();
                            bbMenu1.Caption = row.MenuName;
                            if (lstFCDEnt.Find(p => p.Id == 100011).Status)
                            {
                                if (lstMREntity.Find(p => p.MenuId == (row.MenuId).ToString()) != null && !string.IsNullOrEmpty(lstMREntity.Find(p => p.MenuId == (row.MenuId).ToString()).TanslateText))
                                {
                                    bbMenu1.Caption = objTranslator.Translate(lstMREntity.Find(p => p.MenuId == (row.MenuId).ToString()).TanslateText, lstFCDEnt.Find(p => p.Id == 100011).DefaultValue);
                                }
                                else if (lstMREntity.Find(p => p.MenuId == (row.MenuId).ToString()) != null && !string.IsNullOrEmpty(lstMREntity.Find(p => p.MenuId == (row.MenuId).ToString()).Rename))
                                {
                                    bbMenu1.Caption = lstMREntity.Find(p => p.MenuId == (row.MenuId).ToString()).Rename;
                                }
                            }
                            else
                            {
                                if (lstMREntity.Find(p => p.MenuId == (row.MenuId).ToString()) != null && !string.IsNullOrEmpty(lstMREntity.Find(p => p.MenuId == (row.MenuId).ToString()).Rename))
                                {
                                    bbMenu1.Caption = lstMREntity.Find(p => p.MenuId == (row.MenuId).ToString()).Rename;
                                }
                            }
                            // Type 3 items are routed to ReportsBarButtonItemClick.
                            bbMenu1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ReportsBarButtonItemClick);
                            bbMenu1.Tag = (row.MenuId).ToString();
                            bbMenu1.Appearance.Options.UseTextOptions = true;
                            bbMenu1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
                            lstGI.Add(bbMenu1);
                        }
                        else
                        {
                            this.AddChildSubMenuItems(menuData, (row.MenuId).ToString(), lstMREntity, ref lstGI);
                        }
                        break;
                    case 4:
                        if (row.IsForm == true)
                        {
                            BarButtonItem bbMenu1 = new BarButtonItem();
                            bbMenu1.Caption = row.MenuName;
                            if (lstFCDEnt.Find(p => p.Id == 100011).Status)
                            {
                                if (lstMREntity.Find(p => p.MenuId == (row.MenuId).ToString()) != null && !string.IsNullOrEmpty(lstMREntity.Find(p => p.MenuId == (row.MenuId).ToString()).TanslateText))
                                {
                                    bbMenu1.Caption = objTranslator.Translate(lstMREntity.Find(p => p.MenuId == (row.MenuId).ToString()).TanslateText, lstFCDEnt.Find(p => p.Id == 100011).DefaultValue);
                                }
                                else if (lstMREntity.Find(p => p.MenuId == (row.MenuId).ToString()) != null && !string.IsNullOrEmpty(lstMREntity.Find(p => p.MenuId == (row.MenuId).ToString()).Rename))
                                {
                                    bbMenu1.Caption = lstMREntity.Find(p => p.MenuId == (row.MenuId).ToString()).Rename;
                                }
                            }
                            else
                            {
                                if (lstMREntity.Find(p => p.MenuId == (row.MenuId).ToString()) != null && !string.IsNullOrEmpty(lstMREntity.Find(p => p.MenuId == (row.MenuId).ToString()).Rename))
                                {
                                    bbMenu1.Caption = lstMREntity.Find(p => p.MenuId == (row.MenuId).ToString()).Rename;
                                }
                            }
                            // Type 4 items are routed to SettingBarButtonItemClick.
                            bbMenu1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.SettingBarButtonItemClick);
                            bbMenu1.Tag = (row.MenuId).ToString();
                            bbMenu1.Appearance.Options.UseTextOptions = true;
                            bbMenu1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
                            // Type 4 is the only menu type that gets an image, the Draft resource.
                            bbMenu1.ImageOptions.Image = global::BRAROLIO.Properties.Resources.Draft;
                            lstGI.Add(bbMenu1);
                        }
                        else
                        {
                            this.AddChildSubMenuItems(menuData, (row.MenuId).ToString(), lstMREntity, ref lstGI);
                        }
                        break;
                }
            }
        }

        private void FrmMainForm_Load(object sender, EventArgs e)
        {
            // All menu building and data loading starts here, through the background worker.
            this.Progress();

        }


        #region back ground worker
        /// <summary>
        /// Creates a new worker on each call and keeps it in bgw; the three handlers are attached
        /// before RunWorkerAsync so that none of the worker's events is missed.
        /// </summary>
        public void Progress()
        {
            // load is marshalled from the worker thread onto the UI thread. Anything that needs
            // its results, such as the dashboard, waits for RunWorkerCompleted.
            bgw = new System.ComponentModel.BackgroundWorker();
            bgw.WorkerReportsProgress = true;
            bgw.ProgressChanged += new ProgressChangedEventHandler(this.bgw_ProgressChanged);
            bgw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.bgw_RunWorkerCompleted);
            bgw.DoWork += new DoWorkEventHandler(this.bgw_DoWork);
            bgw.RunWorkerAsync();

        }

        /// <summary>
        /// Runs on a pool thread, but Invoke blocks until load has finished on the UI thread, so
        /// RunWorkerCompleted always fires after load. An exception from load is rethrown here so
        /// the worker hands it to RunWorkerCompleted as e.Error.
        /// </summary>
        public void bgw_DoWork(Object Sender, DoWorkEventArgs e)
        {
            try
            {
                this.Invoke((MethodInvoker)load);
            }
            catch (Exception ex)
            {
                ex.Message.ToString();
                throw;
            }
        }

        public void bgw_ProgressChanged(Object Sender, ProgressChangedEventArgs e)
        {

        }

        /// <summary>
        /// Runs on the UI thread once load is done; if load failed, it shows the error and opens no
        /// dashboard.
        /// </summary>
        public void bgw_RunWorkerCompleted(Object Sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(e.Error.Message, this.Text);
                return;
            }
            // The dashboard opens only when feature 100001 exists and its Status is true;
            // lstFCDEnt is filled by load, which has already finished here.
            if (lstFCDEnt.Find(p => p.Id == 100001) != null)
            {
                if (lstFCDEnt.Find(p => p.Id == 100001).Status)
                {
                    FrmDashBord clsFrmDashBord1 = new FrmDashBord();
                    clsFrmDashBord1.Text = "DashBord";
                    clsFrmDashBord1.MdiParent = this;
                    clsFrmDashBord1.Show();
                    // The tabbed manager wraps the MDI child in a Document; the dashboard tab is
                    // given a Georgia header font and cannot be closed or floated.
                    Document document1 = (this.manager.GetDocument(clsFrmDashBord1)) as Document;
                    document1.Appearance.Header.Font = new System.Drawing.Font("Georgia", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    document1.Properties.AllowClose = DevExpress.Utils.DefaultBoolean.False;
                    document1.Properties.AllowFloat = DevExpress.Utils.DefaultBoolean.False;
                }
            }

        }
        #endregion

        private void load()
        {
            sss = false;
            try
            {
                // If fetching the expiry date fails, ExpiryDate keeps whatever value it already
                // held and the checks below use that value.
                ExpiryDate = objUC.GetExpiryDate();
            }
            catch (Exception ex)
            { }
            // Warns from 15 days before expiry up to the expiry day inclusive; for an expiry on
            // the 30th, the message shows from the 15th through the 30th.
            if (DateTime.Today >= ExpiryDate.AddDays(-15) && DateTime.Today <= ExpiryDate)
                DevExpress.XtraEditors.XtraMessageBox.Show("License expiring by " + ExpiryDate.Date.ToString("dd-MM-yyyy"), this.Text);
            // After expiry the user is offered an update; answering Yes opens FrmUpdateRights
            // modally and then exits the application whatever Status it returns, while No lets
            // loading continue. Any exception in this block is ignored.
            if (ExpiryDate < DateTime.Today)
            {
                try
                {
                    if (DevExpress.XtraEditors.XtraMessageBox.Show("License expired , Do you want to Update ? ", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                    {
                        FrmUpdateRights objFUR = new FrmUpdateRights(true);
                        objFUR.ShowDialog();
                        if (objFUR.Status == true)
                            Application.Exit();
                        else
                            Application.Exit();
                    }
                }
                catch
                {
                }
            }
            // AL is a static list of module names, rebuilt on each load.
            AL = new System.Collections.ArrayList();
            AL.Clear();
            // The rights list from VerifyRights is the fallback module list, used when the service
            // returns no module rows.
            ArrayList al = olkey.VerifyRights();
            APIGeneralServiceDetails objVsF = new APIGeneralServiceDetails();
            // Request header for the main-menu service; the date is sent as MM-dd-yyyy and the
            // password is left empty.
            CheckLoginUserDetailsEntity CDWS = new CheckLoginUserDetailsEntity
            {
                Action = "",
                UserName = FrmLogin.LogInUserName,
                Password = "",
                UserId = FrmLogin.LogInUserId,
                CompanyId = FrmLogin.CompanyId,
                Date = DateTime.Today.Date.ToString("MM-dd-yyyy")
            };
            // The header is serialized to a JSON string and nested as a string value under
            // "Header", not as a nested object.
            JObject objwsn = new JObject
            {
                { "Header", JsonConvert.SerializeObject(CDWS) }                             
            };
            // dsWsN is read by index below: table 0 gives the module order, table 1 the sub-module
            // id and table 2 the other-info details.
            DataSet dsWsN = objVsF.GetMainMenuDetails(objwsn);
            List<HideModuleDetailEntity> lstHMDE = objTCC.RetriveModuleNameSequence(dsWsN.Tables[0]);
            // Module names are kept in the order RetriveModuleNameSequence returns them.
            if (lstHMDE.Count > 0)
            {
                for (int Gi = 0; Gi < lstHMDE.Count; Gi++)
                {
                    FrmMainForm.AL.Add(lstHMDE[Gi].ModuleName);
                }
            }
            // Only the first row's SubModuleId is kept in FrmLogin.SubModuleId.
            if (dsWsN.Tables[1].Rows.Count > 0)
            {
                FrmLogin.SubModuleId = Convert.ToInt32(dsWsN.Tables[1].Rows[0]["SubModuleId"]);
            }

            // Status bar captions show company, user and the login period as dd-MM-yyyy.
            bsiCompanyName.Caption = " Company Name : " + FrmLogin.CName;
            bsiUSerName.Caption = " Login User : " + FrmLogin.LogInUserName;
            bsiDates.Caption = " From : " + FrmLogin.StartDate.ToString("dd-MM-yyyy") + " To : " + FrmLogin.EndDate.ToString("dd-MM-yyyy");

            // Role-based data: table 0 gives the master details, table 1 the feature settings used
            // throughout this class, table 2 the role rights and table 3 the role alerts.
            DataSet ds = objUC.GetMainMenuDetails(FrmLogin.LogInRoleId);
            lstMDEnt = objUC.GetAllMasterDetails(ds.Tables[0]);
            lstFCDEnt = objFC.GetCAllFeatureConfigarationDetailDetai(ds.Tables[1]);
            LstURD = objUC.GetUseRoleRightDetail(ds.Tables[2]);
            lstURAlertDetails = objFC.RetriveUserRoleAlertDetails(ds.Tables[3]);
            // Feature 100032 switched on shows the ribbon; switched off or missing, the classic
            // bar menu is shown instead.
            if (lstFCDEnt.Find(p => p.Id == 100032) != null)
            {
                if (lstFCDEnt.Find(p => p.Id == 100032).Status == true)
                {
                    brmMenu.Visible = false;
                    rbcMenu.Visible = true;
                    // The service's module list is used when it returned any rows; otherwise the
                    // VerifyRights list is used.
                    populateMenuItem(this.rbcMenu, (lstHMDE.Count > 0 ? FrmMainForm.AL : al));
                }
                else
                {
                    brmMenu.Visible = true;
                    rbcMenu.Visible = false;
                    populateMenuItem(this.barManager1, brmMenu, (lstHMDE.Count > 0 ? FrmMainForm.AL : al));
                }
            }
            else
            {
                brmMenu.Visible = true;
                rbcMenu.Visible = false;
                populateMenuItem(this.barManager1, brmMenu, (lstHMDE.Count > 0 ? FrmMainForm.AL : al));
            }

            // The Help submenu is added after populateMenuItem, so it comes last in brmMenu; it is
            // added to brmMenu even when the ribbon is shown and brmMenu is hidden.
            BarSubItem subMenu = new BarSubItem(this.barManager1, "&Help");
            subMenu.Name = "Help";
            List<LinkPersistInfo> linkedItems = new List<LinkPersistInfo>();
            // Tag "00000000" is the value MastersBarButtonItemClick maps to FrmAbout.
            subMenu.Tag = "00000000";
            this.barManager1.Items.Add(subMenu);
            this.brmMenu.ItemLinks.Add(subMenu);
            subMenu.ItemInMenuAppearance.Normal.Font = new Font("Georgia", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            subMenu.ItemInMenuAppearance.Normal.Options.UseFont = true;
            subMenu.ItemAppearance.Normal.Font = new Font("Georgia", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            subMenu.ItemAppearance.Normal.Options.UseFont = true;
            BarButtonItem hMenu1 = new BarButtonItem(this.barManager1, "About");
            hMenu1.Name = "About";
            // About shares the masters click handler, which opens FrmAbout in a tab.
            hMenu1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MastersBarButtonItemClick);
            hMenu1.Tag = "00000000";
            hMenu1.ItemInMenuAppearance.Normal.Font = new Font("Georgia", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            hMenu1.ItemInMenuAppearance.Normal.Options.UseFont = true;
            hMenu1.ItemAppearance.Normal.Font = new Font("Georgia", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            hMenu1.ItemAppearance.Normal.Options.UseFont = true;
            this.barManager1.Items.Add(hMenu1);
            subMenu.ItemLinks.Add(hMenu1);
            // About is registered both in ItemLinks and in the submenu's LinksPersistInfo.
            linkedItems.Add(new LinkPersistInfo(hMenu1));
            subMenu.LinksPersistInfo.AddRange(linkedItems.ToArray());

            objOIDA = new Entities.C10001_OtherInfoDetailsEntity();
            // Other info comes from table 2 of the main-menu service response, replacing the empty
            // instance created just above.
            objOIDA = objTCC.RetriveOtherInfoDetails(dsWsN.Tables[2]);

        }





        /// <summary>
        /// This method is used to perform the operations such as menuitemClick
        /// </summary>
        /// <param name="sender">Contains value of sender</param>
        /// <param name="e">Contains value of e</param>
        public void MastersMenuitemClick(object sender, EventArgs e)
        {
            // An item tagged 1300013 opens nothing; any other tag opens FrmMaster for that menu
            // id, in a tab named after the item text.
            if ((sender as ToolStripMenuItem).Tag.ToString() != "1300013")
            {
                objFrmMaster = new FrmMaster((sender as ToolStripMenuItem).Tag.ToString());
                AddNewTabMasters(objFrmMaster, (sender as ToolStripMenuItem).Text);
            }
        }

        public void MastersBarButtonItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // A wait form is shown while the chosen form is created and added as a tab, and closed
            // after the switch.
            SplashScreenManager.ShowForm(this, typeof(WaitForm1), true, true, false);
            // Tags 100002, 140012 and 140013 open dedicated forms, "00000000" opens About, and any
            // other menu id opens the generic FrmMaster for that id.
            switch ((e.Item.Tag).ToString())
            {
                case "100002":
                    objCompanyProperties = new FrmCompanyProperties();
                    AddNewTabMasters(objCompanyProperties, e.Item.Caption);
                    break;
                case "140012":
                    objDenom = new FrmDenominationDetails();
                    AddNewTabMasters(objDenom, e.Item.Caption);
                    break;
                case "140013":
                    objSoc = new FrmSocitiesConfig();
                    AddNewTabMasters(objSoc, e.Item.Caption);
                    break;
                case "00000000":
                    FrmAbout frmA = new FrmAbout();
                    AddNewTabMasters(frmA, e.Item.Caption);
                    break;
                default:
                    objFrmMaster = new FrmMaster((e.Item.Tag).ToString());
                    AddNewTabMasters(objFrmMaster, e.Item.Caption);
                    break;
            }
            SplashScreenManager.CloseForm(false);
        }

        private void MastersGalleryBarButtonItemClick(object sender, GalleryItemClickEventArgs e)
        {
            // Same routing as the bar handler but with no wait form, and here 100003, not 140012,
            // opens the denomination form; there is no case for 140013, so that id falls to
            // FrmMaster.
            switch ((e.Item.Tag).ToString())
            {
                case "100002":
                    objCompanyProperties = new FrmCompanyProperties();
                    AddNewTabMasters(objCompanyProperties, e.Item.Caption);
                    break;

                case "100003":
                    objDenom = new FrmDenominationDetails();
                    AddNewTabMasters(objDenom, e.Item.Caption);
                    break;
                case "00000000":
                    FrmAbout frmA = new FrmAbout();
                    AddNewTabMasters(frmA, e.Item.Caption);
                    break;
                default:
                    objFrmMaster = new FrmMaster((e.Item.Tag).ToString());
                    AddNewTabMasters(objFrmMaster, e.Item.Caption);
                    break;

            }
        }





        /// <summary>
        /// This method is used to perform the operations such as ReportsMenuitemClick
        /// </summary>
        /// <param name="sender">Contains value of sender</param>
        /// <param name="e">Contains value of e</param>
        public void ReportsMenuitemClick(object sender, EventArgs e)
        {
            // An item tagged 1300013 opens nothing; any other tag opens a report viewer built from
            // the item's tag and text, in a tab captioned with that text.
            if ((sender as ToolStripMenuItem).Tag.ToString() != "1300013")
            {
                objFrmReportViewer = new FrmReportViewer((sender as ToolStripMenuItem).Tag.ToString(), (sender as ToolStripMenuItem).Text.ToString());
                AddNewTabMasters(objFrmReportViewer, (sender as ToolStripMenuItem).Text);
            }
        }

    }
}
