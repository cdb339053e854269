/*
 * Runs the master form's startup and handles its label renaming, text translation and master
 * import, plus a property-details grid and a label layout helper. On load it fetches all master
 * details into the shared FrmMainForm.lstMDEnt, builds the tabs, and collects the tab labels into
 * lstGI. It then wires the right-click menus, fills the tree, applies hide settings and renames,
 * and translates only if the user has a language set. Each label's Tag holds its base text:
 * GetRenames writes the renamed Text into Tag, and GetTransalateText restores Text from Tag before
 * translating. Each import that reports success clears and rebuilds the tree from freshly fetched
 * master details.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Entities;
using System.Xml.Linq;
using System.Deployment.Application;
using System.Runtime.CompilerServices;
using DevExpress.XtraGrid.Views.Grid;
using System.Text.RegularExpressions;
using DevExpress.XtraTab;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraPrinting;

namespace BRAROLIO
{
    public partial class FrmMaster : XtraForm
    {
        #region PropertyGrid

        /// <summary>
        /// Runs before a cell editor opens on the property grid. If the focused column is one of
        /// the eleven listed fields, any pending edit in the current row is committed first.
        /// Focusing any other column leaves the row as it is and the editor opens normally.
        /// </summary>
        private void GvPropertyDetails_ShowingEditor(object sender, CancelEventArgs e)
        {


            if (gviewPropertyDetails.FocusedColumn.FieldName == "SurveyNo")
            {
                gviewPropertyDetails.UpdateCurrentRow();
            }
            if (gviewPropertyDetails.FocusedColumn.FieldName == "NoOfAcers")
            {
                gviewPropertyDetails.UpdateCurrentRow();
            }
            if (gviewPropertyDetails.FocusedColumn.FieldName == "O1")
            {
                gviewPropertyDetails.UpdateCurrentRow();
            }
            if (gviewPropertyDetails.FocusedColumn.FieldName == "O2")
            {
                gviewPropertyDetails.UpdateCurrentRow();
            }
            if (gviewPropertyDetails.FocusedColumn.FieldName == "O3")
            {
                gviewPropertyDetails.UpdateCurrentRow();
            }
            if (gviewPropertyDetails.FocusedColumn.FieldName == "VN")
            {
                gviewPropertyDetails.UpdateCurrentRow();
            }
            if (gviewPropertyDetails.FocusedColumn.FieldName == "PBNO")
            {
                gviewPropertyDetails.UpdateCurrentRow();
            }
            if (gviewPropertyDetails.FocusedColumn.FieldName == "E")
            {
                gviewPropertyDetails.UpdateCurrentRow();
            }
            if (gviewPropertyDetails.FocusedColumn.FieldName == "W")
            {
                gviewPropertyDetails.UpdateCurrentRow();
            }
            if (gviewPropertyDetails.FocusedColumn.FieldName == "S")
            {
                gviewPropertyDetails.UpdateCurrentRow();
            }
            if (gviewPropertyDetails.FocusedColumn.FieldName == "N")
            {
                gviewPropertyDetails.UpdateCurrentRow();
            }

        }

        private void RetrieveGridPropertyDetails()
        {
            // Replaces dt with a new empty table each call, so rows bound earlier are dropped.
            // DataColumn defaults to the string type, so every column is text. A FieldName
            // repeated in objCol makes Columns.Add throw.
            dt = new DataTable("Property Details");
            for (int i = 0; i < objCol.Count; i++)
            {
                DataColumn dc = new DataColumn();
                dc.ColumnName = objCol[i].FieldName;
                dt.Columns.Add(dc);
            }
            // The grid is bound to the empty table; its columns match objCol by FieldName, in
            // objCol order.
            gridPropertyDetails.DataSource = dt;
        }
        #endregion

        private void FrmMaster_Load(object sender, EventArgs e)
        {
            // KeyPreview lets the form see key presses before the focused control does.
            KeyPreview = true;
            FrmMainForm.lstMDEnt = new List<MasterDetailEntity>();
            // Fills the shared master list that PopulateTree reads further down, so this must stay
            // ahead of the tree setup.
            FrmMainForm.lstMDEnt = objWAPIMC.GetAllMasterDetails().ToList();
            // Tabs are loaded before labels are collected, so lstGI covers the tab pages built
            // here.
            LoadTabs(this.MenuID);
            objTC.GetUserSetDecimalRoundOffValue(this.txtseniorCitizen);
            lstGI = GIListLables(tcMaster);

            if (lstGI.Count > 0)
            {
                for (int i = 0; i < lstGI.Count; i++)
                {
                    lstGI[i].MouseUp += LabelControlRename_MouseUp;
                    // Tag keeps the label's current text as its base text; GetTransalateText
                    // restores Text from Tag before translating.
                    lstGI[i].Tag = lstGI[i].Text;
                }
            }

            // Keeps every tab page in lstTabPages, including any that hide settings later remove
            // from view.
            foreach (XtraTabPage item in tcMaster.TabPages)
            {
                lstTabPages.Add(item);
            }


            // The label Rename and node Rename entries are added for every menu. Menus 140015 and
            // 140029 get no others, because of the check below.
            renameContMenu.MenuItems.Add("Rename", RightClikRename);
            TreeViewM1ContMenu.MenuItems.Add("Rename", tvGodownRightClikRename);
            if (MenuID != "140015" && MenuID != "140029")
            {
                renameContMenu.MenuItems.Add("Import Properties", RightClikImportProperties);
                renameContMenu.MenuItems.Add("Translate Text", RightClikLabelsTranslateText);
                HideTabContMenu.MenuItems.Add("Hide/Unhide Tabs", RightClikHideTab);
                HideTabContMenu.MenuItems.Add("Import Properties", RightClikImportProperties);
                HideTabContMenu.MenuItems.Add("Translate Text", RightClickTranslateTextForTabs);
                TreeViewG1ContMenu.MenuItems.Add("New Group", tvGodownRightClickNewNode);
                TreeViewG1ContMenu.MenuItems.Add("New Master", tvGodownRightClickNewMaster);
                TreeViewG1ContMenu.MenuItems.Add("Multiple Masters", tvGodownRightClickMultipleMasters);
                TreeViewG1ContMenu.MenuItems.Add("Rename", tvGodownRightClickRenameNode);
                TreeViewG1ContMenu.MenuItems.Add("Expand", tvGodownRightClickExpand);
                TreeViewG1ContMenu.MenuItems.Add("Collapse", tvGodownRightClickCollapse);
                TreeViewG1ContMenu.MenuItems.Add("Translate Text", RightClickTranslateText);
                // Master type 1001 adds the Set Sequence and Set Schedule entries.
                if (MasterType == 1001)
                {
                    TreeViewG1ContMenu.MenuItems.Add("Set Sequence", SetSequence);
                    TreeViewG1ContMenu.MenuItems.Add("Set Schedule", SetSchedule);
                }
                // Menu 150001 gets a plain Import entry using the property importer; every other
                // menu gets Import Masters in this menu.
                if (MenuID == "150001")
                {
                    TreeViewG1ContMenu.MenuItems.Add("Import", RightClikImportProperties);
                }
                else
                {
                    TreeViewG1ContMenu.MenuItems.Add("Import Masters", RightClikImportPropertie);
                }

                TreeViewG1ContMenu.MenuItems.Add("Multiple MoveTo", tvMenuRightClikMultipleMoveTo);
                TreeViewG1ContMenu.MenuItems.Add("InActive", tvMenuRightClickInactive);
                TreeViewG1ContMenu.MenuItems.Add("Import Translate Text", RightClikImportTranslateText);

                TreeViewG2ContMenu.MenuItems.Add("New Group", tvGodownRightClickNewNode);
                TreeViewG2ContMenu.MenuItems.Add("New Master", tvGodownRightClickNewMaster);
                TreeViewG2ContMenu.MenuItems.Add("Multiple Masters", tvGodownRightClickMultipleMasters);
                TreeViewG2ContMenu.MenuItems.Add("Rename", tvGodownRightClickRenameNode);
                TreeViewG2ContMenu.MenuItems.Add("Expand", tvGodownRightClickExpand);
                TreeViewG2ContMenu.MenuItems.Add("Collapse", tvGodownRightClickCollapse);
                TreeViewG2ContMenu.MenuItems.Add("Translate Text", RightClickTranslateText);
                TreeViewG2ContMenu.MenuItems.Add("Export Properties", tvGodownRightClickExeportProperties);

                if (MasterType == 1001)
                {
                    TreeViewG2ContMenu.MenuItems.Add("Set Sequence", SetSequence);
                    TreeViewG2ContMenu.MenuItems.Add("Set Schedule", SetSchedule);
                }

                // Unlike the menu above, this menu adds Import Masters for every menu ID, and also
                // Import for 150001.
                if (MenuID == "150001")
                {
                    TreeViewG2ContMenu.MenuItems.Add("Import", RightClikImportProperties);
                }
                TreeViewG2ContMenu.MenuItems.Add("Import Masters", RightClikImportPropertie);
                TreeViewG2ContMenu.MenuItems.Add("Active", tvMenuRightClickActive);

                TreeViewM1ContMenu.MenuItems.Add("Edit", tvGodownRightClikcEdit);
                TreeViewM1ContMenu.MenuItems.Add("Move To", tvGodownRightClickMoveTo);
                TreeViewM1ContMenu.MenuItems.Add("InActive", tvMenuRightClickInactive);
                TreeViewM1ContMenu.MenuItems.Add("Translate Text", RightClickTranslateText);
                TreeViewM1ContMenu.MenuItems.Add("Export Properties", tvGodownRightClickExeportProperties);
                TreeViewM1ContMenu.MenuItems.Add("Import Properties", RightClikImportProperties);
                TreeViewM1ContMenu.MenuItems.Add("Translate Text", RightClickTranslateText);
                TreeViewM2ContMenu.MenuItems.Add("Edit", tvGodownRightClikcEdit);
                TreeViewM2ContMenu.MenuItems.Add("Rename", tvGodownRightClikRename);
                TreeViewM2ContMenu.MenuItems.Add("Move To", tvGodownRightClickMoveTo);
                TreeViewM2ContMenu.MenuItems.Add("Active", tvMenuRightClickActive);
                // Menu 100001 adds a View Ledger entry to this node menu.
                if (MenuID == "100001")
                {
                    TreeViewM1ContMenu.MenuItems.Add("View Ledger", tvGodownRightClickViewLedger);
                }
                TreeViewM2ContMenu.MenuItems.Add("Translate Text", RightClickTranslateText);
                TreeViewM2ContMenu.MenuItems.Add("Export Properties", tvGodownRightClickExeportProperties);
                TreeViewM2ContMenu.MenuItems.Add("Import Properties", RightClikImportProperties);
                TreeViewMainNode.MenuItems.Add("Expand All", tvGodownRightClickExpand);
                TreeViewMainNode.MenuItems.Add("Collapse All", tvGodownRightClickCollapse);
                TreeViewMainNode.MenuItems.Add("Translate Text", RightClickTranslateText);
                if (MenuID == "150001")
                {
                    TreeViewMainNode.MenuItems.Add("Import", RightClikImportProperties);
                }
            }

            // Builds the tree from the master list fetched at the start of Load, filtered by
            // MasterType inside PopulateTree.
            objMC.PopulateTree(FrmMainForm.lstMDEnt, MasterType, tvMaster);

            lstComponentHideStatusDetailEntity = new List<ComponentHideStatusDetailEntity>();
            // Hide settings for this menu are read and applied to the tabs before renames and
            // translations run.
            lstComponentHideStatusDetailEntity = objFC.GetColumnsHide(MenuID);
            objFC.LoadTransactionHideTabColumns(tcMaster, MenuID, lstComponentHideStatusDetailEntity);
            // GetRenames runs before translation, so translations start from the renamed text that
            // it copies into each label's Tag.
            GetRenames();
            var objUserSetGetTransalateTextEntity = objUC.GetUSerAssignAuthenticationDetailsDetail(FrmLogin.LogInUserId);
            // Translation is applied only when the user's settings record exists and has
            // SetLanguage set.
            if (objUserSetGetTransalateTextEntity != null && objUserSetGetTransalateTextEntity.SetLanguage)
            {
                GetTransalateText();
            }
            InactiveMethod();
            // Focus, refresh and select leave the tree as the active control once loading ends.
            tvMaster.Focus();
            tvMaster.Refresh();
            tvMaster.Select();

            objMC.LoadSearchCombo(MasterType, lueSearch);
            objMC.HideMasterLookUpEditColumns(lueSearch);
            this.txAdd4.Visible = false;

            objTC.LoadSearchCombo(MasterType, lueCustomSearch);
            objFC.LoadGirdFixColumnSizesData(this.gvcategory, gdCategory.Name);

        }
        /// <summary>
        /// Shows the Seq dialog modally; nothing is refreshed afterwards.
        /// </summary>
        private void SetSequence(object sender, EventArgs e)
        {
            Seq.ShowDialog();
        }
        /// <summary>
        /// Shows the schedule form modally; nothing is refreshed afterwards.
        /// </summary>
        private void SetSchedule(object sender, EventArgs e)
        {
            objFrmSchedule.ShowDialog();
        }
        /// <summary>
        /// Picks an import dialog by menu and master type, then reloads the tree only when the
        /// dialog reports Status true.
        /// </summary>
        private void RightClikImportPropertie(object sender, EventArgs e)
        {
            // For menu 150001 the tab page name comes from the sender when it is an XtraTabPage,
            // otherwise from the selected tab page.
            if (MenuID == "150001")
            {
                // Menu 150001 passes the fixed type "1302" and a tab page name. The name comes
                // from the sender when the sender is an XtraTabPage, and from the selected tab
                // page otherwise.
                FrmImportMasterProperties frm = new FrmImportMasterProperties(MenuID, "1302", ((sender as XtraTabPage) ?? tcMaster.SelectedTabPage).Name.ToString());
                frm.ShowDialog();
                if (frm.Status == true)
                {
                    // A successful import clears the tree and fetches master details again into
                    // the shared list. The tree is rebuilt from that list and the master data is
                    // reloaded.
                    tvMaster.Nodes.Clear();
                    FrmMainForm.lstMDEnt = new List<MasterDetailEntity>();
                    FrmMainForm.lstMDEnt = objMC.GetMasterDetails();
                    objMC.PopulateTree(FrmMainForm.lstMDEnt, MasterType, tvMaster);
                    RetriveMasterdata();
                }
            }
            else if (Convert.ToString(MasterType) == "1203" || Convert.ToString(MasterType) == "1204" || Convert.ToString(MasterType) == "1006" || Convert.ToString(MasterType) == "1205" || Convert.ToString(MasterType) == "1005" || Convert.ToString(MasterType) == "1016")
            {
                FrmInportAllMasters frm = new FrmInportAllMasters(this.MenuID);
                frm.ShowDialog();
                if (frm.Status == true)
                {
                    tvMaster.Nodes.Clear();
                    FrmMainForm.lstMDEnt = new List<MasterDetailEntity>();
                    FrmMainForm.lstMDEnt = objMC.GetMasterDetails();
                    objMC.PopulateTree(FrmMainForm.lstMDEnt, MasterType, tvMaster);
                    RetriveMasterdata();
                }
            }
            else
            {
                // Any other master type imports under the selected tree node, using its Tag as the
                // key and its Level. This branch needs a node to be selected when the menu item is
                // clicked.
                FrmImportMasterProperties frm = new FrmImportMasterProperties(MenuID, Convert.ToString(MasterType), tvMaster.SelectedNode.Tag.ToString(), true, tvMaster.SelectedNode.Level);
                frm.ShowDialog();
                if (frm.Status == true)
                {
                    tvMaster.Nodes.Clear();
                    FrmMainForm.lstMDEnt = new List<MasterDetailEntity>();
                    FrmMainForm.lstMDEnt = objMC.GetMasterDetails();
                    objMC.PopulateTree(FrmMainForm.lstMDEnt, MasterType, tvMaster);
                    RetriveMasterdata();
                }


            }
        }
        private void RightClikLabelsTranslateText(object sender, EventArgs e)
        {
            // LblName is the label last right-clicked in LabelControlRename_MouseUp. Its Tag holds
            // the base text, which is the key shown for translation.
            FrmTranslateText frm = new FrmTranslateText(LblName.Tag.ToString());
            frm.ShowDialog();
            // Reapplies all translations after the dialog closes, so a changed entry shows on the
            // form right away.
            GetTransalateText();
        }

        private void RightClickTranslateTextForTabs(object sender, EventArgs e)
        {
            // The key is the Tag of the selected page in tbcc. Translations are reapplied once the
            // dialog closes.
            FrmTranslateText frm = new FrmTranslateText(tbcc.SelectedTabPage.Tag.ToString());
            frm.ShowDialog();
            GetTransalateText();
        }

        private void RightClickTranslateText(object sender, EventArgs e)
        {
            // Uses the node's displayed text as the key. Unlike the label and tab handlers, it
            // does not reapply translations afterwards.
            FrmTranslateText frm = new FrmTranslateText(tvMaster.SelectedNode.Text);
            frm.ShowDialog();
        }

        /// <summary>
        /// Collects the labels that can be renamed or translated from each page of the given tab
        /// control. It checks exact types, so subclasses of LabelControl, GroupControl,
        /// TableLayoutPanel or Panel are not matched. It finds labels placed directly on a page, in
        /// a GroupControl on a page, and in a TableLayoutPanel on a page. Inside that panel it also
        /// finds labels in a GroupControl or a Panel, and in a GroupControl or LookUpEdit inside
        /// such a Panel. Labels nested any deeper are not found.
        /// </summary>
        private List<DevExpress.XtraEditors.LabelControl> GIListLables(DevExpress.XtraTab.XtraTabControl tbBody)
        {
            List<LabelControl> lst = new List<LabelControl>();
            lst.Clear();
            for (int i = 0; i < tbBody.TabPages.Count; i++)
            {
                foreach (System.Windows.Forms.Control c in tbBody.TabPages[i].Controls)
                {
                    if (c.GetType() == typeof(LabelControl))
                    {
                        lst.Add(((LabelControl)c));
                    }
                    else if (c.GetType() == typeof(GroupControl))
                    {
                        for (int k = 0; k < ((GroupControl)c).Controls.Count; k++)
                        {
                            if (((GroupControl)c).Controls[k].GetType() == typeof(LabelControl))
                            {
                                lst.Add(((LabelControl)((GroupControl)c).Controls[k]));
                            }
                        }
                    }
                    else if (c.GetType() == typeof(System.Windows.Forms.TableLayoutPanel))
                    {
                        foreach (System.Windows.Forms.Control cTL in c.Controls)
                        {
                            if (cTL.GetType() == typeof(LabelControl))
                            {
                                lst.Add(((LabelControl)cTL));
                            }
                            else if (cTL.GetType() == typeof(GroupControl))
                            {
                                for (int k = 0; k < ((GroupControl)cTL).Controls.Count; k++)
                                {
                                    if (((GroupControl)cTL).Controls[k].GetType() == typeof(LabelControl))
                                    {
                                        lst.Add(((LabelControl)((GroupControl)cTL).Controls[k]));
                                    }
                                }
                            }
                            else if (cTL.GetType() == typeof(Panel))
                            {
                                // Labels directly inside the Panel are added here; the loop below
                                // skips labels already in the result.
                                for (int k = 0; k < ((Panel)cTL).Controls.Count; k++)
                                {
                                    if (((Panel)cTL).Controls[k].GetType() == typeof(LabelControl))
                                    {
                                        lst.Add(((LabelControl)((Panel)cTL).Controls[k]));
                                    }
                                }
                                // Labels found by the loop above are filtered out here by the
                                // Contains check. GroupControl and LookUpEdit children of the
                                // Panel add their own labels.
                                foreach (System.Windows.Forms.Control pnlc in cTL.Controls)
                                {
                                    if (pnlc.GetType() == typeof(LabelControl) && !lst.Contains((LabelControl)pnlc))
                                    {
                                        lst.Add(((LabelControl)pnlc));
                                    }
                                    else if (pnlc.GetType() == typeof(GroupControl))
                                    {
                                        for (int k = 0; k < ((GroupControl)pnlc).Controls.Count; k++)
                                        {
                                            if (((GroupControl)pnlc).Controls[k].GetType() == typeof(LabelControl))
                                            {
                                                lst.Add(((LabelControl)((GroupControl)pnlc).Controls[k]));
                                            }
                                        }
                                    }
                                    else if (pnlc.GetType() == typeof(LookUpEdit))
                                    {
                                        for (int k = 0; k < ((LookUpEdit)pnlc).Controls.Count; k++)
                                        {
                                            if (((LookUpEdit)pnlc).Controls[k].GetType() == typeof(LabelControl))
                                            {
                                                lst.Add(((LabelControl)((LookUpEdit)pnlc).Controls[k]));
                                            }
                                        }
                                    }
                                }
                            }
                        }

                    }
                }
            }
            return lst;
        }

        private void RightClikRename(object sender, EventArgs e)
        {
            // Shows the rename dialog, which was primed with the clicked label in
            // LabelControlRename_MouseUp. The renames for this menu are then reloaded and applied.
            ren.ShowDialog();
            GetRenames();
        }

        /// <summary>
        /// Input controls for the personal section. Entry i belongs with entry i of PersonalLstL,
        /// because GIHidLabels indexes both lists by the same i. Both hold twelve entries and must
        /// stay the same length and order.
        /// </summary>
        private List<System.Windows.Forms.Control> PersonalLstC()
        {
            return new List<System.Windows.Forms.Control>
            {
                deDOB,
                txtAge,
                lueGender,
                lueFarmerType,
                lueCaste,
                lueReligion,
                PnlAadharNo,
                PnlPANNo,
                lueSubCaste,
                lueCitizenType,
                PnlRationNumber,
                pnlVoterID
            };
        }

        /// <summary>
        /// Labels matching PersonalLstC index for index; lblDOB goes with deDOB, lblAge with
        /// txtAge, and so on.
        /// </summary>
        private List<DevExpress.XtraEditors.LabelControl> PersonalLstL()
        {
            return new List<LabelControl>
            {
                lblDOB,
                lblAge,
                lblGender,
                lblFarmerType,
                lblCaste,
                lblReligion,
                lblAadharNo,
                lblPANNo,
                lblSubCaste,
                lblCitizenType,
                lblRationNumber,
                lblVoterId
            };
        }

        private void GetRenames()
        {
            // Reloads this menu's renames each call; the same list is passed to the rename dialog
            // on each right-click.
            lstComponentRenameEntity = new List<ComponentRenameDetailEntity>();
            lstComponentRenameEntity = objFC.GetComponentRename(MenuID);
            // Renames are applied to the collected labels under the "GI" key first; the grid views
            // for the current menu follow.
            objFC.GetUserDeineName(lstGI, "GI", lstComponentRenameEntity);
            // Menu IDs with no case here rename only the labels.
            switch (MenuID)
            {
                case "100001":
                    objFC.GetUserDeineName(gvAssginTaxes, "gcAssignTaxes", lstComponentRenameEntity);
                    objFC.GetUserDeineName(gvcategory, "gdCategory", lstComponentRenameEntity);

                    objFC.GetUserDeineName(gridViewInterestDetails, "gridInteretDetails", lstComponentRenameEntity);
                    objFC.GetUserDeineName(GvDoubleDeposit, "GCDoubleDeposit", lstComponentRenameEntity);
                    break;

                case "110002":
                    objFC.GetUserDeineName(gridViewExchange, "gridControlExchange", lstComponentRenameEntity);
                    break;


                case "110005":
                    objFC.GetUserDeineName(gviewType, "gridType", lstComponentRenameEntity);
                    break;

                case "110015":
                    objFC.GetUserDeineName(gviewType, "gridType", lstComponentRenameEntity);
                    break;

                case "110016":
                    objFC.GetUserDeineName(gvScheduleAccountTypes, "gridType", lstComponentRenameEntity);
                    break;


                case "130003":
                    objFC.GetUserDeineName(gvAssginTaxes, "gcAssignTaxes", lstComponentRenameEntity);
                    objFC.GetUserDeineName(gridViewExchange, "gridControlExchange", lstComponentRenameEntity);
                    objFC.GetUserDeineName(gridViewMasterMRP, "gridMasterMRP", lstComponentRenameEntity);
                    objFC.GetUserDeineName(gridViewSalesPrice, "gridsalesprice", lstComponentRenameEntity);
                    objFC.GetUserDeineName(gridViewPurchaseprice, "gridPurchasePrice", lstComponentRenameEntity);
                    objFC.GetUserDeineName(gridViewAlternate, "gridAlternate", lstComponentRenameEntity);
                    break;

                case "130004":
                    objFC.GetUserDeineName(gridViewMasterMRP, "gridMasterMRP", lstComponentRenameEntity);
                    objFC.GetUserDeineName(gridViewSalesPrice, "gridsalesprice", lstComponentRenameEntity);
                    objFC.GetUserDeineName(gridViewPurchaseprice, "gridPurchasePrice", lstComponentRenameEntity);
                    break;

                case "130009":
                    objFC.GetUserDeineName(gridViewMasterMRP, "gridMasterMRP", lstComponentRenameEntity);
                    break;
                case "140001":
                    objFC.GetUserDeineName(gvcategory, "gdCategory", lstComponentRenameEntity);
                    break;

                case "140002":
                    objFC.GetUserDeineName(gvPropertyDetails, "gridPropertyDetails", lstComponentRenameEntity);
                    break;
                case "150001":
                    objFC.GetUserDeineName(gvPropertyDetails, "gridPropertyDetails", lstComponentRenameEntity);
                    break;
            }

            // The renamed text becomes each label's base text, and GetTransalateText resets Text
            // to it before translating.
            if (lstGI.Count > 0)
            {
                for (int i = 0; i < lstGI.Count; i++)
                {
                    lstGI[i].Tag = lstGI[i].Text;
                }
            }

        }
        public void GetTransalateText()
        {

            // Restoring Text from Tag lets translation be applied again without translating
            // already translated text. It relies on Tag having been set in Load or GetRenames.
            if (lstGI.Count > 0)
            {
                for (int i = 0; i < lstGI.Count; i++)
                {
                    lstGI[i].Text = lstGI[i].Tag.ToString();
                }
            }
            // Fetches translation entries for all components; unlike renames, this call is given
            // no menu ID.
            var lstComponentTranslateDetailEntity = objUC.getTranslateTextDetails();

            // Translations go to the labels first, then to the grid views chosen by menu ID, then
            // to the OIlstl list and the tab control.
            objFC.GetTranslateText(lstGI, "GI", lstComponentTranslateDetailEntity);
            // Several views here are translated under "gcAssignTaxes" instead of the key each one
            // uses in GetRenames.
            switch (MenuID)
            {
                case "100001":
                    objFC.GetTranslateText(gvAssginTaxes, "gcAssignTaxes", lstComponentTranslateDetailEntity);
                    objFC.GetTranslateText(gvcategory, "gcAssignTaxes", lstComponentTranslateDetailEntity);
                    objFC.GetTranslateText(gridViewInterestDetails, "gcAssignTaxes", lstComponentTranslateDetailEntity);
                    objFC.GetTranslateText(GvDoubleDeposit, "GCDoubleDeposit", lstComponentTranslateDetailEntity);
                    break;

                case "110002":
                    objFC.GetTranslateText(gridViewExchange, "gcAssignTaxes", lstComponentTranslateDetailEntity);
                    break;


                case "110005":
                    objFC.GetTranslateText(gviewType, "gcAssignTaxes", lstComponentTranslateDetailEntity);
                    break;

                case "110015":
                    objFC.GetTranslateText(gviewType, "gcAssignTaxes", lstComponentTranslateDetailEntity);
                    break;

                case "110016":
                    objFC.GetTranslateText(gvScheduleAccountTypes, "gridType", lstComponentTranslateDetailEntity);
                    break;


                case "130003":
                    objFC.GetTranslateText(gvAssginTaxes, "gcAssignTaxes", lstComponentTranslateDetailEntity);
                    objFC.GetTranslateText(gridViewExchange, "gcAssignTaxes", lstComponentTranslateDetailEntity);
                    objFC.GetTranslateText(gridViewMasterMRP, "gcAssignTaxes", lstComponentTranslateDetailEntity);
                    objFC.GetTranslateText(gridViewSalesPrice, "gcAssignTaxes", lstComponentTranslateDetailEntity);
                    objFC.GetTranslateText(gridViewPurchaseprice, "gcAssignTaxes", lstComponentTranslateDetailEntity);
                    objFC.GetTranslateText(gridViewAlternate, "gridAlternate", lstComponentTranslateDetailEntity);
                    break;

                case "130004":
                    objFC.GetTranslateText(gridViewMasterMRP, "gcAssignTaxes", lstComponentTranslateDetailEntity);
                    objFC.GetTranslateText(gridViewSalesPrice, "gcAssignTaxes", lstComponentTranslateDetailEntity);
                    objFC.GetTranslateText(gridViewPurchaseprice, "gcAssignTaxes", lstComponentTranslateDetailEntity);
                    break;

                case "130009":
                    objFC.GetTranslateText(gridViewMasterMRP, "gcAssignTaxes", lstComponentTranslateDetailEntity);
                    break;

                case "140001":
                    objFC.GetTranslateText(gvcategory, "gcAssignTaxes", lstComponentTranslateDetailEntity);
                    break;
                case "140002":
                    objFC.GetTranslateText(gvPropertyDetails, "gridPropertyDetails", lstComponentTranslateDetailEntity);
                    break;
                case "150001":
                    objFC.GetTranslateText(gvPropertyDetails, "gridPropertyDetails", lstComponentTranslateDetailEntity);
                    break;
            }

            // Runs for every menu: the OIlstl list and the tab pages are translated whatever
            // MenuID is.
            objFC.GetTranslateText(OIlstl, "OI", lstComponentTranslateDetailEntity);
            objFC.GetTranslateText(tcMaster, "xtraTabControl1", lstComponentTranslateDetailEntity);

        }

        /// <summary>
        /// Each collected label has this hooked in Load. A right-click shows the rename menu at the
        /// click point, relative to the label. It also records the label in LblName for the
        /// translate handler and primes the rename dialog with it. Other mouse buttons do nothing.
        /// </summary>
        private void LabelControlRename_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                renameContMenu.Show(((LabelControl)sender), new System.Drawing.Point(e.X, e.Y));
                LblName = (LabelControl)sender;
                ren.RenameLable((LabelControl)sender, "GI", MenuID, lstComponentRenameEntity);
            }

        }
        /// <summary>
        /// Opens the hide settings for this form's tab control. The list of hidden items is then
        /// replaced with the one the settings form keeps in FrmHideunhideSettings.
        /// </summary>
        public void RightClikHideTab(object sender, EventArgs e)
        {

            FrmHideSettings frm = new FrmHideSettings(this.Name, MenuID, tcMaster, lstComponentHideStatusDetailEntity, true);
            frm.ShowDialog();
            lstComponentHideStatusDetailEntity = new List<ComponentHideStatusDetailEntity>();
            lstComponentHideStatusDetailEntity = FrmHideunhideSettings.lstTransactionHideColumnsEntity;

        }
        #region Hide

        /// <summary>
        /// Lays out parallel label and control lists in columns. Each index i must pair a label
        /// with its control, as PersonalLstL and PersonalLstC do. A disabled label hides itself and
        /// its control and takes no space. An enabled one goes at (left, top), its control 135 px
        /// to the right, then top moves down 23. After NoofRows shown rows, left moves 265 right
        /// and top resets to 5. With NoofRows = 3, rows sit at top 10, 33 and 56. The fourth shown
        /// row starts a new column at left 295, top 5.
        /// </summary>
        private void GIHidLabels(List<LabelControl> lstAddressL, List<System.Windows.Forms.Control> lstAddressC, int NoofRows)
        {
            int left = 30;
            int top = 10;
            int j = 0;
            for (int i = 0; i < lstAddressL.Count; i++)
            {
                if (lstAddressL[i].Enabled == false)
                {
                    lstAddressL[i].Visible = false;
                    lstAddressC[i].Visible = false;
                    lstAddressL[i].Enabled = false;
                }
                else
                {
                    lstAddressL[i].Location = new Point(left, top);
                    lstAddressC[i].Location = new Point(left + 135, top);
                    top = top + 23;
                    j++;
                }
                // Sizes are set by runtime type name even for hidden controls. The TextEdit check
                // is case-sensitive, while the others compare lowercased names.
                if (lstAddressC[i].GetType().Name == "TextEdit")
                {
                    lstAddressC[i].Size = new Size(300, 22);
                }
                else if (lstAddressC[i].GetType().Name.ToLower() == "panelcontrol")
                {
                    lstAddressC[i].Size = new Size(300, 24);
                }
                else if (lstAddressC[i].GetType().Name.ToLower() == "lookupedit")
                {
                    lstAddressC[i].Size = new Size(300, 21);
                }
                else if (lstAddressC[i].GetType().Name.ToLower() == "comboboxedit")
                {
                    lstAddressC[i].Size = new Size(300, 21);

                    ((ComboBoxEdit)lstAddressC[i]).Properties.AutoComplete = true;

                }
                else if (lstAddressC[i].GetType().Name.ToLower() == "dateedit")
                {
                    lstAddressC[i].Size = new Size(300, 21);
                }


                // j is reset to 0 when it reaches NoofRows, so for a NoofRows above zero the first
                // comparison is the one that starts each new column.
                if (j == NoofRows || j == 2 * NoofRows || j == 3 * NoofRows)
                {
                    left = left + 265;
                    top = 5;
                    j = 0;
                }
            }
        }
        #endregion



    }
}
