/*
 * Sets up the general info part of the interest calculation form, along with user renaming and
 * translation of its captions. LoadFrom fills the branch, village and type lookups from tables of
 * dsMilkData and sets the date to today. The label and control lists give the captions and their
 * editors in matching order. GetRenames stores the rename entries in a field that the grid header
 * right click later hands to the shared rename form, so it should run before that click. The SMS
 * menu item checks the user's SMS rights before sending the date.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Entities;

namespace BRAROLIO
{
    public partial class FrmNInterestCalculation
    {
        /// <summary>
        /// One rename form is kept for the life of this form and reused for every header right
        /// click.
        /// </summary>
        FrmRename ren = new FrmRename();
        UsersController objUC = new UsersController();
        FeatureController objFC = new FeatureController();
        CommonController objCMC = new CommonController();
        /// <summary>
        /// Stays empty until GetRenames runs, and the header rename receives whatever list is here
        /// at click time.
        /// </summary>
        List<ComponentRenameDetailEntity> lstComponentRenameEntity = new List<ComponentRenameDetailEntity>();

        /// <summary>
        /// Labels of the general info, paired by index with GIlistControls.
        /// </summary>
        private List<LabelControl> GIlistLables()
        {
            return new List<LabelControl>() { lblDate, lblBranch, lblVillage, lblType, lblRoundOffType };
        }

        /// <summary>
        /// Index i here matches index i of GIlistLables, so lueVillage at 2 pairs with lblVillage
        /// at 2; change both orders together when adding a field.
        /// </summary>
        private List<Control> GIlistControls()
        {
            return new List<Control>() { deDate, lueBranch, lueVillage, lueType, lueRoundOffType };
        }

        /// <summary>
        /// The general info labels the hide settings may hide.
        /// </summary>
        private List<LabelControl> HideGIlistLables()
        {
            // lblDate is left out, so the date caption is never among the labels the hide settings
            // can hide.
            return new List<LabelControl>() { lblBranch, lblVillage, lblType, lblRoundOffType };
        }

        /// <summary>
        /// Fills the lookups of the general info from the form data.
        /// </summary>
        private void LoadFrom()
        {
            objTC.loadMasterLookUpEdits(dsMilkData.Tables[9], 1002, lueBranch, TransType);
            objTC.loadMasterLookUpEdits(dsMilkData.Tables[11], 1010, lueVillage, TransType);
            objTC.loadMasterLookUpEdits(dsMilkData.Tables[14], 1305, lueType, TransType);
            // Unlike the three lookups above, the round-off choices are not read from dsMilkData.
            objTC.LoadRoundOffType(lueRoundOffType);
            deDate.DateTime = DateTime.Today;
        }

        /// <summary>
        /// Binds the interest grid to an empty table with one column per grid column.
        /// </summary>
        private void RetriveIntCalGridColumns()
        {
            DataTable dt = new DataTable("IntCal");
            for (int i = 0; i < objCol.Count; i++)
            {
                // Columns are added without a type, so each holds strings. Three grid columns give
                // a three-column table with no rows, and two grid columns with the same FieldName
                // make Add throw.
                dt.Columns.Add(objCol[i].FieldName);
            }
            gridIntCal.DataSource = dt;
        }

        private void GetRenames()
        {
            lstComponentRenameEntity = objCMC.GetComponentRename(dsMilkData.Tables[3]);
            // With no rename rows, the captions keep their designer text.
            if (lstComponentRenameEntity.Count > 0)
            {
                objCMC.GetUserDeineName(lstl, "GI", lstComponentRenameEntity);
                objCMC.GetUserDeineName(xtraTabControl1, "xtraTabControl1", lstComponentRenameEntity);
            }
        }

        private void GetTransalateText()
        {
            List<TranslateTextDetailsEntity> lstTranslateTextEntity = objCMC.getTranslateTextDetails(dsMilkData.Tables[8]);
            if (lstTranslateTextEntity.Count > 0)
            {
                objCMC.GetTranslateText(lstl, "GI", lstTranslateTextEntity);
                objCMC.GetTranslateText(xtraTabControl1, "xtraTabControl1", lstTranslateTextEntity);
            }
        }

        /// <summary>
        /// A right click on a column header opens the column rename.
        /// </summary>
        private void GridIntCal_MouseUp(object sender, MouseEventArgs e)
        {
            GridControl control = sender as GridControl;
            if (control == null || e.Button != MouseButtons.Right)
            {
                return;
            }
            // GetViewAt gives null when the click is outside any view, and the hit test is then
            // skipped.
            BaseView view = control.GetViewAt(e.Location);
            GridHitInfo info = view == null ? null : view.CalcHitInfo(e.Location) as GridHitInfo;
            if (info != null && info.HitTest == GridHitTest.Column)
            {
                // AbsoluteIndex is the column's place in the Columns collection, so it does not
                // change when the user hides or moves columns.
                ren.GridRenameArg((GridView)view, info.Column.AbsoluteIndex, control.Name, TransType, lstComponentRenameEntity);
            }
        }

        /// <summary>
        /// The column header menu is replaced by the rename done on the mouse up.
        /// </summary>
        private void GvIntCal_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            if (e.MenuType == GridMenuType.Column && e.Menu != null)
            {
                // Only column header menus are emptied; other grid menus keep their items.
                e.Menu.Items.Clear();
            }
        }

        void RightClikForTabsTranlateText(object sender, EventArgs e)
        {
            // The selected tab page's Tag picks the text the dialog works on, and ShowDialog
            // blocks until the dialog closes.
            FrmTranslateText frmTranslateText = new FrmTranslateText(Convert.ToString(xtraTabControl1.SelectedTabPage.Tag));
            frmTranslateText.ShowDialog();
        }

        private void brmSMSItems_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!objUC.GetSMSStatusForms(TransType))
            {
                XtraMessageBox.Show("No Rights to SMS", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Value and PhoneValue both carry the date without its time, and the clicked item's
            // Tag must be set because ToString is called on it.
            objFC.sendSMS(TransType, new List<SMSDetailsEntity>() { new SMSDetailsEntity() { ControlName = lblDate.Text, Value = deDate.DateTime.Date.ToString(), PhoneValue = deDate.DateTime.Date.ToString() } }, e.Item.Tag.ToString());
        }
    }
}
