/*
 * Supplies user and session lookups to the forms: authentication, role rights for edit, delete,
 * SMS and date changes, financial years, menu renames, translation texts, menu items, licence file
 * values and the user tree. Many lookups come in pairs. One overload calls a service through
 * ConnectionController, and the other reads a DataTable that the caller has already loaded.
 * Several methods depend on static session state set elsewhere: FrmLogin's company, user,
 * financial year and system path, and FrmMainForm's role-right list. Null list results from
 * services are turned into empty lists, and a missing row gives false or null instead of throwing.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Entities;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Services;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using TestWebApi;

namespace BRAROLIO
{
    public class UsersController
    {
        public UserAssignNumberEntity GetUSerAssignAuthenticationDetailsDetail(string UserId)
        {
            // Returns the user's first number row, or null when the user has none.
            return ConnectionController.Get<CUserAssignNumberServices>().GetUserAssignNumber(UserId).FirstOrDefault();
        }

        // The form load sets hold the login user's number row; true when it asks for authentication.
        public bool GetUSerAssignAuthenticationDetailsDetail(DataTable dt)
        {
            // An empty table or a missing row gives false.
            UserAssignNumberEntity objEntity = GeneralController.DataTableToList<UserAssignNumberEntity>(dt).FirstOrDefault();
            return objEntity != null && objEntity.Authentication;
        }

        public List<MasterDetailEntity> GetAllMasterDetails(DataTable dt)
        {
            return GeneralController.DataTableToList<MasterDetailEntity>(dt);
        }

        public DataSet GetMainMenuDetails(string RoleId)
        {
            // Today's date is sent as text, month first and separated by dashes, together with the
            // logged-in user.
            return ConnectionController.Get<CGeneralServiceDetails>().LoadMainMenuData(RoleId, FrmLogin.LogInUserId, DateTime.Today.ToString("MM-dd-yyyy"));
        }

        public bool GetEditStatusForms(string FormId)
        {
            // A form without a role-right row cannot be edited.
            UseRoleRightDetailEntity objEntity = FindRoleRight(FormId);
            return objEntity != null && objEntity.CanEdt;
        }

        public bool GetDeleteStatusForms(string FormId)
        {
            // Delete is denied when the form has no row, just as edit is.
            UseRoleRightDetailEntity objEntity = FindRoleRight(FormId);
            return objEntity != null && objEntity.CanDelete;
        }

        public bool GetSMSStatusForms(string FormId)
        {
            // The SMS right uses the same lookup and is also denied when no row is found.
            UseRoleRightDetailEntity objEntity = FindRoleRight(FormId);
            return objEntity != null && objEntity.CanASMS;
        }

        UseRoleRightDetailEntity FindRoleRight(string FormId)
        {
            // Returns null while the main form's rights list has not been loaded. FormIds are
            // compared as text, so 7 matches "7" but not "07".
            return FrmMainForm.LstURD == null ? null : FrmMainForm.LstURD.Find(p => p.FormId.ToString() == FormId);
        }

        public bool GetUserRoleDateConfigureDetail(string RoleId)
        {
            // Only the first configured row for the role is used; with no row, dates cannot be
            // edited.
            UserRoleDateConfigureDetailEntity objEntity = ConnectionController.Get<UserRoleDateConfigureDetailServices>().GetUserRoleDateConfigureDetail(RoleId).FirstOrDefault();
            return objEntity != null && objEntity.CanDateEdit;
        }

        public bool GetUserRoleDateConfigureDetail(string RoleId, DataTable dt)
        {
            // Unlike the service overload, this one searches the whole table for the role's row.
            UserRoleDateConfigureDetailEntity objEntity = GeneralController.DataTableToList<UserRoleDateConfigureDetailEntity>(dt).Find(p => p.RoleId == RoleId);
            return objEntity != null && objEntity.CanDateEdit;
        }

        public FinancialYearBalanceDetailsEntity GetFinancialYearBalanceDetails(string UserId)
        {
            return ConnectionController.Get<FinancialYearBalanceDetailService>().GetFinancialYearBalanceDetailsById(UserId);
        }

        public List<TranslateTextDetailsEntity> getTranslateTextDetails()
        {
            // A null result from the service becomes an empty list, so callers can always iterate.
            return (ConnectionController.Get<TranslateTextDetailServices>().GetAllTranslateTextDetails() ?? Enumerable.Empty<TranslateTextDetailsEntity>()).ToList();
        }

        public List<TranslateTextDetailsEntity> getTranslateTextDetails(DataTable dt)
        {
            return GeneralController.DataTableToList<TranslateTextDetailsEntity>(dt);
        }

        public List<FinancialYearBalanceDetailsEntity> GetAllFinancialYearBalanceDetails()
        {
            // A null result also becomes an empty list here.
            return (ConnectionController.Get<FinancialYearBalanceDetailService>().GetAllFinancialYearBalanceDetails() ?? Enumerable.Empty<FinancialYearBalanceDetailsEntity>()).ToList();
        }

        public List<C10001_MenuRenameDetailsEntity> GetUserMenuRenameDetail()
        {
            return (ConnectionController.Get<C10001_MenuRenameDetailsServices>().GetAllMenuRenameDetails() ?? Enumerable.Empty<C10001_MenuRenameDetailsEntity>()).ToList();
        }

        // Puts each saved rename against its menu row (MName holds the menu id).
        public void GetUserMenuRenameDetail(GridView gv, DataTable dt)
        {
            // Rows are matched by menu id, which the grid keeps in its MName column.
            List<C10001_MenuRenameDetailsEntity> lst = GeneralController.DataTableToList<C10001_MenuRenameDetailsEntity>(dt);
            for (int i = 0; i < gv.RowCount; i++)
            {
                // Searches the whole rename list once for each grid row.
                C10001_MenuRenameDetailsEntity objEntity = lst.Find(p => p.MenuId == Convert.ToString(gv.GetRowCellValue(i, "MName")));
                // A row with no saved rename keeps its current Rename and TT values.
                if (objEntity != null)
                {
                    gv.SetRowCellValue(i, "Rename", objEntity.Rename);
                    gv.SetRowCellValue(i, "TT", objEntity.TanslateText);
                }
            }
        }

        public List<MenuItemDetailEntity> GetMenuData(ArrayList ModuleIds)
        {
            // Each module id is converted with Convert.ToInt32, so any entry that is not a number
            // throws.
            return ConnectionController.Get<MenuItemDetailService>().GetMenuItemDetail(ModuleIds.Cast<object>().Select(p => Convert.ToInt32(p))).ToList();
        }

        public List<MenuItemDetailEntity> GetMenuDetails(string RoleId, string ModuleIds)
        {
            // Only the first table of the returned set is read.
            return GeneralController.DataTableToList<MenuItemDetailEntity>(ConnectionController.Get<CGeneralServiceDetails>().LoadMenuDetails(RoleId, ModuleIds).Tables[0]);
        }

        public List<MenuItemDetailEntity> GetMenuDetails(DataTable dt)
        {
            return GeneralController.DataTableToList<MenuItemDetailEntity>(dt);
        }

        public DataSet IorUMenuRenameDetails(JObject data)
        {
            // Header and MenuRenameDetails are each JSON strings that are parsed again here.
            return ConnectionController.Get<CGeneralServiceDetails>().IorUMenuRenameDetails(JsonConvert.DeserializeObject<GeneralHeaderEntity>((string)data["Header"]), JsonConvert.DeserializeObject<List<C10001_MenuRenameDetailsEntity>>((string)data["MenuRenameDetails"]));
        }

        public DataSet IorUSMSAPIConfiguration(JObject data)
        {
            return ConnectionController.Get<CGeneralServiceDetails>().IorUSMSAPIConfiguration(JsonConvert.DeserializeObject<GeneralHeaderEntity>((string)data["Header"]));
        }

        public void LoadFinancialYearLookups(LookUpEdit lueFinancialYear)
        {
            // The lookup both shows and returns the FinancialYear text, and it starts on the
            // logged-in user's year.
            List<FinancialYearDetailEntity> lst = ConnectionController.Get<FinancialYearDetailServices>().GetAllFinancialYearDetails().ToList();
            lueFinancialYear.Properties.DataSource = lst;
            lueFinancialYear.Properties.DisplayMember = "FinancialYear";
            lueFinancialYear.Properties.ValueMember = "FinancialYear";
            lueFinancialYear.EditValue = FrmLogin.FinancialYear;
        }

        public void HideFinancialYearLookUpEditColumns(LookUpEdit lueFinancialYear)
        {
            // PopulateColumns builds the columns from the current data source, so this runs after
            // LoadFinancialYearLookups. Only the FinancialYear column stays visible.
            lueFinancialYear.Properties.PopulateColumns();
            foreach (DevExpress.XtraEditors.Controls.LookUpColumnInfo col in lueFinancialYear.Properties.Columns)
                col.Visible = col.FieldName == "FinancialYear";
        }

        // Reads the licence file as the rights screen writes it; an unreadable date counts as expired.
        public DateTime GetExpiryDate()
        {
            DateTime ExpiryDate;
            // A missing file or column gives an empty string. TryParse rejects it, and the result
            // becomes MinValue.
            string ExDet = ReadModules("ExpiryDetails");
            return DateTime.TryParse(ExDet, out ExpiryDate) ? ExpiryDate : DateTime.MinValue;
        }

        public string GetStatusNoOfUsers()
        {
            // Returns the raw text, or an empty string when the file or column is absent.
            return ReadModules("NoOfUsers");
        }

        string ReadModules(string Column)
        {
            // sysPath is joined to the file name without a separator, so it has to end with one.
            if (!File.Exists(FrmLogin.sysPath + "Modules.xml"))
                return string.Empty;
            DataSet dsStatus = new DataSet();
            dsStatus.ReadXml(FrmLogin.sysPath + "Modules.xml");
            // Only the first row of the first table is read, and a missing column gives an empty
            // string instead of an exception.
            if (dsStatus.Tables.Count == 0 || dsStatus.Tables[0].Rows.Count == 0 || !dsStatus.Tables[0].Columns.Contains(Column))
                return string.Empty;
            return dsStatus.Tables[0].Rows[0][Column].ToString();
        }

        public List<UseRoleRightDetailEntity> GetUseRoleRightDetail(DataTable dt)
        {
            return GeneralController.DataTableToList<UseRoleRightDetailEntity>(dt);
        }

        // Reads the renamed menus off the grid (MName the menu id, Rename and TT the new texts).
        public List<C10001_MenuRenameDetailsEntity> InsertMenuRenameDetail(GridControl grid, string MenuId)
        {
            GridView gv = (GridView)grid.MainView;
            List<C10001_MenuRenameDetailsEntity> lst = new List<C10001_MenuRenameDetailsEntity>();
            for (int i = 0; i < gv.RowCount; i++)
            {
                // A row is skipped only when both texts are empty. A row with just a translation,
                // or just a rename, is kept.
                if (string.IsNullOrEmpty(Convert.ToString(gv.GetRowCellValue(i, "Rename"))) && string.IsNullOrEmpty(Convert.ToString(gv.GetRowCellValue(i, "TT"))))
                    continue;
                lst.Add(new C10001_MenuRenameDetailsEntity { MenuId = Convert.ToString(gv.GetRowCellValue(i, "MName")), Rename = Convert.ToString(gv.GetRowCellValue(i, "Rename")), TanslateText = Convert.ToString(gv.GetRowCellValue(i, "TT")) });
            }
            return lst;
        }

        public void LoadMenuItemsGridLookUp(RepositoryItemLookUpEdit repMenuName)
        {
            // Only menus in the modules returned by VerifyRights are offered. The lookup shows the
            // menu name and stores its id.
            repMenuName.DataSource = GetMenuData(new LicenceKeyController().VerifyRights());
            repMenuName.DisplayMember = "MenuName";
            repMenuName.ValueMember = "MenuId";
        }

        public void PopulateTreeUsers(TreeView tvUsers)
        {
            // Clears the tree first so that calling this again does not add duplicate users. Each
            // node's key is the UserId, and its text is the UserName.
            tvUsers.Nodes.Clear();
            foreach (UserDetailEntity objUser in ConnectionController.Get<UserDetailService>().GetAlUserDetail())
                tvUsers.Nodes.Add(objUser.UserId, objUser.UserName);
        }
    }
}
