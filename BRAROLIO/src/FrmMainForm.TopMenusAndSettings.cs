/*
 * Builds the main form's top menus from a flat list of menu entries and sends each click to the
 * screen it opens. Both overloads of AddTopMenuItems pick the top-level entries and make one
 * container for each: a bar sub menu, or a ribbon page with a single group. AddChildSubMenuItems
 * then gathers the buttons that go under that entry, and they are added to the bar manager or
 * ribbon and linked into the container. Every item carries its menu id as a string Tag, and the
 * click handlers read it back. Transactions are repackaged as gallery clicks, reports open a
 * FrmReportViewer, and settings ids pick a form in OpenSettings, with each screen placed in a tab
 * through AddNewTabMasters.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using Entities;

namespace BRAROLIO
{
    public partial class FrmMainForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The module ids the menus are built for, in the service's module sequence.
        /// </summary>
        public static ArrayList AL;

        /// <summary>
        /// Bar menu: a sub menu on mbar for each top-level item, holding the screens below it.
        /// </summary>
        private void AddTopMenuItems(List<MenuItemDetailEntity> menuData, BarManager menuBar, Bar mbar, List<C10001_MenuRenameDetailsEntity> lstMREntity)
        {
            // Only entries with ParentId 0 and MenuType 1 to 4 become containers. Lower entries
            // are reached through AddChildSubMenuItems, which is keyed by the parent's MenuId as a
            // string.
            foreach (MenuItemDetailEntity menuItem in menuData.FindAll(p => p.ParentId == 0 && p.MenuType >= 1 && p.MenuType <= 4))
            {
                BarSubItem subMenu = new BarSubItem(menuBar, menuItem.MenuName);
                subMenu.Name = menuItem.MenuName;
                // The MenuId is kept as a string Tag, which is the form the click handlers compare
                // against.
                subMenu.Tag = menuItem.MenuId.ToString();
                menuBar.Items.Add(subMenu);
                mbar.ItemLinks.Add(subMenu);
                List<BarButtonItem> lstGI = new List<BarButtonItem>();
                // The list is new for each entry, so the loop below links only the buttons
                // gathered for this entry.
                AddChildSubMenuItems(menuData, menuItem.MenuId.ToString(), lstMREntity, ref lstGI);
                foreach (BarButtonItem bbMenu in lstGI)
                {
                    menuBar.Items.Add(bbMenu);
                    subMenu.ItemLinks.Add(bbMenu);
                }
            }
        }

        /// <summary>
        /// Ribbon menu: a page for each top-level item, its group holding the screens below it.
        /// </summary>
        private void AddTopMenuItems(List<MenuItemDetailEntity> menuData, RibbonControl rbcMen, List<C10001_MenuRenameDetailsEntity> lstMREntity)
        {
            // Uses the same top-level filter as the bar overload, so both menu styles show the
            // same set of entries.
            foreach (MenuItemDetailEntity menuItem in menuData.FindAll(p => p.ParentId == 0 && p.MenuType >= 1 && p.MenuType <= 4))
            {
                RibbonPage rpMenu = new RibbonPage(menuItem.MenuName);
                rpMenu.Tag = menuItem.MenuId.ToString();
                // The group takes the page's caption, and each page gets exactly one group that
                // holds all of its buttons.
                RibbonPageGroup rpgMenu = new RibbonPageGroup(menuItem.MenuName);
                rpMenu.Groups.Add(rpgMenu);
                rbcMen.Pages.Add(rpMenu);
                List<BarButtonItem> lstGI = new List<BarButtonItem>();
                AddChildSubMenuItems(menuData, menuItem.MenuId.ToString(), lstMREntity, ref lstGI);
                foreach (BarButtonItem bbMenu in lstGI)
                {
                    // Each button goes into the ribbon's Items as well as being linked into the
                    // group.
                    rbcMen.Items.Add(bbMenu);
                    rpgMenu.ItemLinks.Add(bbMenu);
                }
            }
        }

        /// <summary>
        /// Transactions open as from the gallery: the same screen for the same menu id.
        /// </summary>
        public void TransactionsMenuitemClick(object sender, EventArgs e)
        {
            // A new GalleryItem carries the caption and the id, so strip clicks and bar clicks
            // share the gallery handler. The second event argument is passed as null.
            GalleryItem item = new GalleryItem();
            item.Caption = (sender as ToolStripMenuItem).Text;
            item.Tag = (sender as ToolStripMenuItem).Tag.ToString();
            TransactionsGalleryButtonItemClick(sender, new GalleryItemClickEventArgs(item, null));
        }

        public void TransactionsBarButtonItemClick(object sender, ItemClickEventArgs e)
        {
            // Same repackaging as the strip handler, with the caption and Tag taken from the
            // clicked bar item instead of a ToolStripMenuItem.
            GalleryItem item = new GalleryItem();
            item.Caption = e.Item.Caption;
            item.Tag = e.Item.Tag.ToString();
            TransactionsGalleryButtonItemClick(sender, new GalleryItemClickEventArgs(item, null));
        }

        public void ReportsBarButtonItemClick(object sender, ItemClickEventArgs e)
        {
            // Tag "1300013" opens no report, as in the menu strip.
            if (e.Item.Tag.ToString() != "1300013")
            {
                // The Tag is passed as the report id and the caption as the title. The viewer
                // field is replaced by a new viewer on every click.
                objFrmReportViewer = new FrmReportViewer(e.Item.Tag.ToString(), e.Item.Caption);
                AddNewTabMasters(objFrmReportViewer, e.Item.Caption);
            }
        }

        public void SettingMenuitemClick(object sender, EventArgs e)
        {
            OpenSettings((sender as ToolStripMenuItem).Tag.ToString(), (sender as ToolStripMenuItem).Text);
        }

        public void SettingBarButtonItemClick(object sender, ItemClickEventArgs e)
        {
            OpenSettings(e.Item.Tag.ToString(), e.Item.Caption);
        }

        /// <summary>
        /// The settings screens by their menu id.
        /// </summary>
        private void OpenSettings(string MenuId, string Caption)
        {
            // An id with no case here falls through the switch and opens nothing.
            switch (MenuId)
            {
                case "500001":
                    objFrmFeatureConfiguration = new FrmFeatureConfiguration();
                    AddNewTabMasters(objFrmFeatureConfiguration, Caption);
                    break;
                case "500002":
                    objFrmMenuRenameDetails = new FrmMenuRenameDetails();
                    AddNewTabMasters(objFrmMenuRenameDetails, Caption);
                    break;
                case "500003":
                    objFrmModuleRights = new FrmModuleRights();
                    AddNewTabMasters(objFrmModuleRights, Caption);
                    break;
                case "500004":
                    objFrmSMSAPIConfiguration = new FrmSMSAPIConfiguration();
                    AddNewTabMasters(objFrmSMSAPIConfiguration, Caption);
                    break;
            }
        }
    }
}
