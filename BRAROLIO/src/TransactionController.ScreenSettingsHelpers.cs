/*
 * Gives screens one controller to call for renaming, translating, read-only, required, hidden and
 * column-size settings, for field generation, financial year date checks and user role details.
 * Every member is a single-line pass-through. Most go to the FeatureController held in objFC, and
 * the last three go to objUCC. No member adds logic of its own, so the behaviour, including the
 * handling of null or empty input, is that of the target method.
 */
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using Entities;
using TestWebApi;
using TestWebApi.Controllers;

namespace BRAROLIO
{
    /// <summary>
    /// The screens ask the controller for the settings helpers that FeatureController and
    /// UsersController hold; these hand each call on to them.
    /// </summary>
    public partial class TransactionController
    {
        /// <summary>
        /// Each TransactionController creates its own FeatureController when it is built, and every
        /// settings call below goes through that one instance.
        /// </summary>
        FeatureController objFC = new FeatureController();

        /// <summary>
        /// Three overloads of one name let a grid view, a list of labels or a tab control be
        /// renamed from the same rename entities; the type passed in picks the overload.
        /// </summary>
        public void GetUserDeineName(GridView gview, string Name, List<ComponentRenameDetailEntity> lstEntity) { objFC.GetUserDeineName(gview, Name, lstEntity); }
        public void GetUserDeineName(List<LabelControl> lstl, string Name, List<ComponentRenameDetailEntity> lstEntity) { objFC.GetUserDeineName(lstl, Name, lstEntity); }
        public void GetUserDeineName(XtraTabControl tab, string Name, List<ComponentRenameDetailEntity> lstEntity) { objFC.GetUserDeineName(tab, Name, lstEntity); }

        /// <summary>
        /// Translation follows the same three-overload pattern as renaming, taking translate text
        /// entities instead.
        /// </summary>
        public void GetTranslateText(GridView gview, string Name, List<TranslateTextDetailsEntity> lstEntity) { objFC.GetTranslateText(gview, Name, lstEntity); }
        public void GetTranslateText(List<LabelControl> lstl, string Name, List<TranslateTextDetailsEntity> lstEntity) { objFC.GetTranslateText(lstl, Name, lstEntity); }
        public void GetTranslateText(XtraTabControl tab, string Name, List<TranslateTextDetailsEntity> lstEntity) { objFC.GetTranslateText(tab, Name, lstEntity); }

        /// <summary>
        /// These turn a settings table into the entity lists that the Load methods below take, so a
        /// screen can build each list once and pass it to several calls.
        /// </summary>
        public List<ComponentReadOnlyStatusDetailsEntity> GetColumnsReadOnly(DataTable dt) { return objFC.GetColumnsReadOnly(dt); }
        public List<ComponentRequiredFieldStatusDetailsEntity> GetColumnsIsRequired(DataTable dt) { return objFC.GetColumnsIsRequired(dt); }
        public List<ComponentHideStatusDetailEntity> GetColumnsHide(DataTable dt) { return objFC.GetColumnsHide(dt); }
        public List<ComponentRenameDetailEntity> GetComponentRename(string TransType) { return objFC.GetComponentRename(TransType); }

        public void LoadTransactionReadOnlyGIColumns(List<LabelControl> lstl, List<Control> lstC, string TransType, string Name, List<ComponentReadOnlyStatusDetailsEntity> lstEntity) { objFC.LoadTransactionReadOnlyGIColumns(lstl, lstC, TransType, Name, lstEntity); }
        public void LoadTransactionReadOnlyGridColumns(XtraTabControl tab, string TransType, List<ComponentReadOnlyStatusDetailsEntity> lstEntity) { objFC.LoadTransactionReadOnlyGridColumns(tab, TransType, lstEntity); }
        public void LoadTransactionRequiredFieldsGIColumns(List<LabelControl> lstl, List<Control> lstC, string TransType, string Name, List<ComponentRequiredFieldStatusDetailsEntity> lstEntity) { objFC.LoadTransactionRequiredFieldsGIColumns(lstl, lstC, TransType, Name, lstEntity); }
        /// <summary>
        /// Same name as the general-info overload above, but it takes a tab control and has no
        /// labels, controls or name.
        /// </summary>
        public void LoadTransactionRequiredFieldsGIColumns(XtraTabControl tab, string TransType, List<ComponentRequiredFieldStatusDetailsEntity> lstEntity) { objFC.LoadTransactionRequiredFieldsGIColumns(tab, TransType, lstEntity); }
        public void LoadTransactionHideGIColumns(List<LabelControl> lstl, string TransType, string Name, List<ComponentHideStatusDetailEntity> lstEntity) { objFC.LoadTransactionHideGIColumns(lstl, TransType, Name, lstEntity); }
        public void LoadTransactionHideTabColumns(XtraTabControl tab, string TransType, List<ComponentHideStatusDetailEntity> lstEntity) { objFC.LoadTransactionHideTabColumns(tab, TransType, lstEntity); }
        public void LoadTransactionHideGridColumns(XtraTabControl tab, string TransType, List<ComponentHideStatusDetailEntity> lstEntity) { objFC.LoadTransactionHideGridColumns(tab, TransType, lstEntity); }
        public void LoadGirdFixColumnSizesData(DataTable dt, GridView gview, string Name) { objFC.LoadGirdFixColumnSizesData(dt, gview, Name); }
        public void FinancialYearDateValidation(DateEdit dateEdit) { objFC.FinancialYearDateValidation(dateEdit); }
        public void GIGenerateControlsForInventoryNew(List<LabelControl> lstl, List<Control> lstC, int Count) { objFC.GIGenerateControlsForInventoryNew(lstl, lstC, Count); }
        /// <summary>
        /// GIGenerateControls is routed to GIGenerateControlsForInventory, while the New variant
        /// above goes to GIGenerateControlsForInventoryNew.
        /// </summary>
        public void GIGenerateControls(List<LabelControl> lstl, List<Control> lstC, int Count) { objFC.GIGenerateControlsForInventory(lstl, lstC, Count); }

        /// <summary>
        /// These three go to objUCC rather than objFC.
        /// </summary>
        public List<TranslateTextDetailsEntity> getTranslateTextDetails(DataTable dt) { return objUCC.getTranslateTextDetails(dt); }
        public bool GetUserRoleDateConfigureDetail(string RoleId, DataTable dt) { return objUCC.GetUserRoleDateConfigureDetail(RoleId, dt); }
        public UserAssignNumberEntity GetUSerAssignAuthenticationDetailsDetail(string UserId) { return objUCC.GetUSerAssignAuthenticationDetailsDetail(UserId); }
    }
}
