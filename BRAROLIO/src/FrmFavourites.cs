/*
 * Lets the logged-in user pick favourite screens from their role's menu and stores the choice per
 * user. Load keeps the menu entries that are forms in lstMenu and fills clbMenu in the same order,
 * checking those already saved. Save maps the checked rows back through lstMenu and replaces the
 * stored set, so it relies on Load having run first.
 */
using DevExpress.XtraEditors;
using Entities;
using Services;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using TestWebApi;

namespace BRAROLIO
{
    /// <summary>
    /// The user's favourite screens: checks the screens of the user's menu that are kept in the
    /// dashboard form details, in the order they are checked.
    /// </summary>
    public partial class FrmFavourites : DevExpress.XtraEditors.XtraForm
    {
        private UsersController objUC = new UsersController();
        /// <summary>
        /// Index-aligned with clbMenu items; Save reads a checked row's entry by its index here.
        /// </summary>
        private List<MenuItemDetailEntity> lstMenu = new List<MenuItemDetailEntity>();

        public FrmFavourites()
        {
            InitializeComponent();
        }

        private void FrmFavourites_Load(object sender, EventArgs e)
        {
            // A null AL yields an empty module string rather than an exception.
            string strModules = FrmMainForm.AL == null ? string.Empty : string.Join(",", FrmMainForm.AL.ToArray());
            lstMenu = objUC.GetMenuDetails(FrmLogin.LogInRoleId, strModules).FindAll(p => p.IsForm);
            // A null result is treated as an empty list so the Exists check below never runs on
            // null.
            List<DashBordFormDetailEntity> lstSaved = (ConnectionController.Get<CDashBordFormDetailServices>().GetDashBordFormDetails(FrmLogin.LogInUserId) ?? new List<DashBordFormDetailEntity>()).ToList();
            clbMenu.Items.Clear();
            foreach (MenuItemDetailEntity menu in lstMenu)
            {
                // A row is checked when a saved MenuItem equals this MenuId written as text.
                clbMenu.Items.Add(menu.MenuName, lstSaved.Exists(p => p.MenuItem == menu.MenuId.ToString()));
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            List<DashBordFormDetailEntity> lstFavourites = new List<DashBordFormDetailEntity>();
            // CheckedIndices come in list position, so OrderNo follows the list: checking rows 3
            // then 0 gives row 0 "1" and row 3 "2".
            for (int i = 0; i < clbMenu.CheckedIndices.Count; i++)
            {
                MenuItemDetailEntity menu = lstMenu[clbMenu.CheckedIndices[i]];
                DashBordFormDetailEntity objFavourite = new DashBordFormDetailEntity();
                objFavourite.MenuItemType = menu.MenuType;
                objFavourite.MenuItem = menu.MenuId.ToString();
                objFavourite.RoleId = FrmLogin.LogInRoleId;
                objFavourite.UserId = FrmLogin.LogInUserId;
                objFavourite.OrderNo = (i + 1).ToString();
                lstFavourites.Add(objFavourite);
            }
            CDashBordFormDetailServices objService = ConnectionController.Get<CDashBordFormDetailServices>();
            // Delete then create replaces the whole set; with nothing checked only the delete
            // runs, clearing all favourites.
            objService.DeleteDashBordFormDetails(FrmLogin.LogInUserId);
            if (lstFavourites.Count > 0)
                objService.CreateDashBordFormDetails(lstFavourites);
            XtraMessageBox.Show("Saved", this.Text);
            this.Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
