/*
 * Reads each user's form settings through services obtained from ConnectionController and applies
 * them to DevExpress and WinForms controls: renames and translations change captions, hidden
 * fields get ToolTip "1", and required fields get a trailing " *". Label and control lists are
 * paired by index, so lstl[i] is the label of lstC[i]. The usual order is to load the lists, mark
 * labels, lay out the pairs, and then call the validation methods, which read those same markers
 * to skip hidden fields and check required ones. The class also stores grid column widths, looks
 * up master records and phone numbers, and fills SMS messages.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using Entities;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Services;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using TestWebApi;

namespace BRAROLIO
{
    /// <summary>
    /// Applies each user's form settings (renames, translations, hidden, required and read-only
    /// fields, grid column widths, voucher series) and sends the configured SMS. A label whose
    /// ToolTip is "1" is hidden with its control; a required label ends in " *".
    /// </summary>
    public class FeatureController
    {
        /// <summary>
        /// Every FeatureController has its own Translator, but the translation cache is static and
        /// shared by all of them.
        /// </summary>
        Translator objTranslator = new Translator();

        #region Dates and series
        // Puts the date inside the logged-in financial year: today where today lies in it, else its
        // nearest end.
        public void FinancialYearDateValidation(DateEdit deDate)
        {
            DateTime date = DateTime.Today;
            // Only the day matters, because .Date drops the time of day on both ends of the range.
            if (date < FrmLogin.StartDate.Date)
                date = FrmLogin.StartDate.Date;
            if (date > FrmLogin.EndDate.Date)
                date = FrmLogin.EndDate.Date;
            deDate.EditValue = date;
        }

        public string RetriveVoucherSeriesDetailsBy(string FinancialYear, string Branch, string Role, string User, string TransType)
        {
            // Only the first matching record is used; null comes back when the service returns
            // null or no rows.
            VoucherSeriesDetailEntity objEntity = ConnectionController.Get<VoucherSeriesDetailServices>().GetVoucherSeriesDetailsBy(FinancialYear, Branch, Role, User, TransType)?.FirstOrDefault();
            return objEntity == null ? null : objEntity.NewVSeries;
        }

        public string RetriveVoucherSeriesDetailsBy(DateTime Date, string Branch, string Role, string User, string TransType)
        {
            // Both ends of the financial year are inclusive. When no year covers the date, the
            // result is null and no series lookup is made.
            FinancialYearDetailEntity objYear = ConnectionController.Get<FinancialYearDetailServices>().GetAllFinancialYearDetails().FirstOrDefault(p => p.StartDate.Date <= Date.Date && p.EndDate.Date >= Date.Date);
            return objYear == null ? null : RetriveVoucherSeriesDetailsBy(objYear.FinancialYear, Branch, Role, User, TransType);
        }

        public string RetriveMultipleVoucherSeriesDetailsBy(string FinancialYear, string Branch, string Role, string User, string TransType, string SeriesType)
        {
            // Works like the string overload above, with SeriesType added and Series returned.
            MultiVoucherSeryEntity objEntity = ConnectionController.Get<CMultiVoucherSeryServiceDetails>().GetMultiVoucherSeriesDetailsBy(FinancialYear, Branch, Role, User, TransType, SeriesType)?.FirstOrDefault();
            return objEntity == null ? null : objEntity.Series;
        }
        #endregion

        #region Settings lists
        public List<ComponentHideStatusDetailEntity> GetColumnsHide(string TransType)
        {
            // A null from the service becomes an empty list, so the Load* methods can call Exists
            // without a null check. Rows are limited to the logged-in user.
            return (ConnectionController.Get<ComponentHideStatusDetailServices>().GetComponentHideStatusDetail(TransType, FrmLogin.LogInUserId) ?? Enumerable.Empty<ComponentHideStatusDetailEntity>()).ToList();
        }

        public List<ComponentHideStatusDetailEntity> GetColumnsHide(DataTable dt)
        {
            // The DataTable overloads convert rows that were already loaded, and they apply no
            // user filter.
            return GeneralController.DataTableToList<ComponentHideStatusDetailEntity>(dt);
        }

        public List<ComponentRequiredFieldStatusDetailsEntity> GetColumnsIsRequired(string TransType)
        {
            return (ConnectionController.Get<ComponentRequiredFieldStatusDetailServices>().GetComponentRequiredFieldStatusDetail(TransType, FrmLogin.LogInUserId) ?? Enumerable.Empty<ComponentRequiredFieldStatusDetailsEntity>()).ToList();
        }

        public List<ComponentRequiredFieldStatusDetailsEntity> GetColumnsIsRequired(DataTable dt)
        {
            return GeneralController.DataTableToList<ComponentRequiredFieldStatusDetailsEntity>(dt);
        }

        public List<ComponentReadOnlyStatusDetailsEntity> GetColumnsReadOnly(string TransType)
        {
            return (ConnectionController.Get<ComponentReadOnlyStatusDetailServices>().GetComponentReadOnlyDetail(TransType, FrmLogin.LogInUserId) ?? Enumerable.Empty<ComponentReadOnlyStatusDetailsEntity>()).ToList();
        }

        public List<ComponentReadOnlyStatusDetailsEntity> GetColumnsReadOnly(DataTable dt)
        {
            return GeneralController.DataTableToList<ComponentReadOnlyStatusDetailsEntity>(dt);
        }

        public List<ComponentRenameDetailEntity> GetComponentRename(string TransType)
        {
            return (ConnectionController.Get<ComponentRenameDetailServices>().GetComponentRenameDetail(TransType, FrmLogin.LogInUserId) ?? Enumerable.Empty<ComponentRenameDetailEntity>()).ToList();
        }

        public List<ComponentRenameDetailEntity> GetComponentRename(DataTable dt)
        {
            return GeneralController.DataTableToList<ComponentRenameDetailEntity>(dt);
        }

        public List<FeatureConfigarationDetailEntity> GetCAllFeatureConfigarationDetailDetai(DataTable dt)
        {
            return GeneralController.DataTableToList<FeatureConfigarationDetailEntity>(dt);
        }

        public List<UserRoleAlertDetailEntity> RetriveUserRoleAlertDetails(DataTable dt)
        {
            return GeneralController.DataTableToList<UserRoleAlertDetailEntity>(dt);
        }

        // Queues a display text for an original text; the list is saved by the caller.
        public void IorUSettingsDisplayValues(string OriginalName, string DisplayName, ref List<TranslateTextDetailsEntity> lstTranslateText)
        {
            // CompanyName always comes from the logged-in company.
            lstTranslateText.Add(new TranslateTextDetailsEntity { CompanyName = FrmLogin.CompanyId, OriginalName = OriginalName, DisplayName = DisplayName });
        }
        #endregion

        #region Renames and translations
        public void GetUserDeineName(GridView gview, string BodyName, List<ComponentRenameDetailEntity> lstRename)
        {
            // Columns are matched by FieldName rather than by caption. A column with no non-empty
            // rename keeps its caption.
            foreach (GridColumn col in gview.Columns)
            {
                string rename = FindRename(lstRename, BodyName, col.FieldName);
                if (rename != null)
                    col.Caption = rename;
            }
        }

        public void GetUserDeineName(List<LabelControl> lstl, string BodyName, List<ComponentRenameDetailEntity> lstRename)
        {
            foreach (LabelControl lbl in lstl)
            {
                // Labels are matched by control Name, so text the label already shows has no
                // effect on the match.
                string rename = FindRename(lstRename, BodyName, lbl.Name);
                if (rename != null)
                    lbl.Text = rename;
            }
        }

        public void GetUserDeineName(XtraTabControl tabControl, string BodyName, List<ComponentRenameDetailEntity> lstRename)
        {
            foreach (XtraTabPage page in tabControl.TabPages)
            {
                string rename = FindRename(lstRename, BodyName, page.Name);
                if (rename != null)
                    page.Text = rename;
            }
        }

        public void GetUserDeineName(TabControl tabControl, string BodyName, List<ComponentRenameDetailEntity> lstRename)
        {
            foreach (TabPage page in tabControl.TabPages)
            {
                string rename = FindRename(lstRename, BodyName, page.Name);
                if (rename != null)
                    page.Text = rename;
            }
        }

        string FindRename(List<ComponentRenameDetailEntity> lstRename, string BodyName, string ComponentId)
        {
            // The first matching entry wins. A null list, or a rename that is empty, gives null,
            // so a blank saved value never clears a caption.
            ComponentRenameDetailEntity objEntity = lstRename == null ? null : lstRename.Find(p => p.BodyName == BodyName && p.ComponentId == ComponentId && !string.IsNullOrEmpty(p.ComponentRename));
            return objEntity == null ? null : objEntity.ComponentRename;
        }

        public void GetTranslateText(GridView gview, string BodyName, List<TranslateTextDetailsEntity> lstTranslateText)
        {
            // The match uses the caption as it stands now, so calling this after GetUserDeineName
            // looks up the renamed text.
            foreach (GridColumn col in gview.Columns)
                col.Caption = TranslateText(lstTranslateText, col.Caption);
        }

        public void GetTranslateText(List<LabelControl> lstl, string BodyName, List<TranslateTextDetailsEntity> lstTranslateText)
        {
            foreach (LabelControl lbl in lstl)
                lbl.Text = TranslateText(lstTranslateText, lbl.Text);
        }

        public void GetTranslateText(XtraTabControl tabControl, string BodyName, List<TranslateTextDetailsEntity> lstTranslateText)
        {
            foreach (XtraTabPage page in tabControl.TabPages)
                page.Text = TranslateText(lstTranslateText, page.Text);
        }

        // The saved display text of a caption, through the translator into the language of feature
        // 100011; the caption itself where none is saved.
        string TranslateText(List<TranslateTextDetailsEntity> lstTranslateText, string Text)
        {
            TranslateTextDetailsEntity objEntity = lstTranslateText == null ? null : lstTranslateText.Find(p => p.OriginalName == Text && !string.IsNullOrEmpty(p.DisplayName));
            // Translation only runs when a display text is saved for the caption; the saved
            // display text is then passed through the translator, which returns it unchanged if
            // the service fails.
            return objEntity == null ? Text : objTranslator.Translate(objEntity.DisplayName, FrmMainForm.lstFCDEnt.Find(p => p.Id == 100011).DefaultValue);
        }
        #endregion

        #region Hidden, required and read-only fields
        public void LoadTransactionHideGIColumns(List<LabelControl> lstl, string TransType, string BodyName, List<ComponentHideStatusDetailEntity> lstHide)
        {
            foreach (LabelControl lbl in lstl)
            {
                // A match needs the TransType, the BodyName, the label Name and a true HideStatus.
                // ToolTip "1" makes LayoutPairs (through the GIGenerate* methods) hide the pair
                // and makes ListItemsValidation skip it.
                if (lstHide.Exists(p => p.TransType == TransType && p.BodyName == BodyName && p.ComponentId == lbl.Name && p.HideStatus))
                {
                    lbl.Visible = false;
                    lbl.ToolTip = "1";
                }
            }
        }

        // For sections laid out by HideControlsByAccessibleDescription: a hidden label loses its "1".
        public void LoadTransactionHideGIColumnsAccDescription(List<LabelControl> lstl, string TransType, string BodyName, List<ComponentHideStatusDetailEntity> lstHide)
        {
            foreach (LabelControl lbl in lstl)
            {
                if (lstHide.Exists(p => p.TransType == TransType && p.BodyName == BodyName && p.ComponentId == lbl.Name && p.HideStatus))
                {
                    // HideControlsByAccessibleDescription shows only pairs marked "1", so clearing
                    // the description hides this pair. ToolTip "1" still makes ListItemsValidation
                    // skip it.
                    lbl.AccessibleDescription = "";
                    lbl.ToolTip = "1";
                }
            }
        }

        public void LoadTransactionHideTabColumns(XtraTabControl tabControl, string TransType, List<ComponentHideStatusDetailEntity> lstHide)
        {
            // ToList copies the pages first, so removing a page does not change the collection
            // being looped over. The BodyName is the tab control's own Name.
            foreach (XtraTabPage page in tabControl.TabPages.ToList())
            {
                if (lstHide.Exists(p => p.TransType == TransType && p.BodyName == tabControl.Name && p.ComponentId == page.Name && p.HideStatus))
                    tabControl.TabPages.Remove(page);
            }
        }

        public void LoadTransactionHideGridColumns(XtraTabControl tabControl, string TransType, List<ComponentHideStatusDetailEntity> lstHide)
        {
            // Grids at any depth under the tab control are matched by grid Name and column
            // FieldName. GridValidation skips columns that are not Visible.
            foreach (GridControl grid in Grids(tabControl))
            {
                foreach (GridColumn col in ((GridView)grid.MainView).Columns)
                {
                    if (lstHide.Exists(p => p.TransType == TransType && p.BodyName == grid.Name && p.ComponentId == col.FieldName && p.HideStatus))
                    {
                        col.Visible = false;
                        col.ToolTip = "1";
                    }
                }
            }
        }

        public void LoadTransactionRequiredFieldsGIColumns(List<LabelControl> lstl, List<Control> lstC, string TransType, string BodyName, List<ComponentRequiredFieldStatusDetailsEntity> lstRequired)
        {
            foreach (LabelControl lbl in lstl)
            {
                // The EndsWith check keeps repeated calls from adding a second " *".
                if (lstRequired.Exists(p => p.TransType == TransType && p.BodyName == BodyName && p.ComponentId == lbl.Name && p.RequiredFieldStatus) && !lbl.Text.EndsWith(" *"))
                    lbl.Text = lbl.Text + " *";
            }
        }

        public void LoadTransactionRequiredFieldsGIColumns(XtraTabControl tabControl, string TransType, List<ComponentRequiredFieldStatusDetailsEntity> lstRequired)
        {
            foreach (GridControl grid in Grids(tabControl))
            {
                foreach (GridColumn col in ((GridView)grid.MainView).Columns)
                {
                    // GridValidation treats a caption ending in " *" as required.
                    if (lstRequired.Exists(p => p.TransType == TransType && p.BodyName == grid.Name && p.ComponentId == col.FieldName && p.RequiredFieldStatus) && !col.Caption.EndsWith(" *"))
                        col.Caption = col.Caption + " *";
                }
            }
        }

        public void LoadTransactionReadOnlyGIColumns(List<LabelControl> lstl, List<Control> lstC, string TransType, string BodyName, List<ComponentReadOnlyStatusDetailsEntity> lstReadOnly)
        {
            // The label's Name decides the match, and the paired control is the one changed.
            // Editors become read-only, while other controls are disabled. The loop stops at the
            // shorter list.
            for (int i = 0; i < lstl.Count && i < lstC.Count; i++)
            {
                if (!lstReadOnly.Exists(p => p.TransType == TransType && p.BodyName == BodyName && p.ComponentId == lstl[i].Name && p.ReadOnlyStatus))
                    continue;
                if (lstC[i] is BaseEdit)
                    ((BaseEdit)lstC[i]).Properties.ReadOnly = true;
                else
                    lstC[i].Enabled = false;
            }
        }

        public void LoadTransactionReadOnlyGridColumns(XtraTabControl tabControl, string TransType, List<ComponentReadOnlyStatusDetailsEntity> lstReadOnly)
        {
            foreach (GridControl grid in Grids(tabControl))
            {
                foreach (GridColumn col in ((GridView)grid.MainView).Columns)
                {
                    if (lstReadOnly.Exists(p => p.TransType == TransType && p.BodyName == grid.Name && p.ComponentId == col.FieldName && p.ReadOnlyStatus))
                        col.OptionsColumn.ReadOnly = true;
                }
            }
        }

        /// <summary>
        /// Searches depth-first, including inside each grid's own children. Only grids whose
        /// MainView is a GridView are returned, which is why callers can cast MainView to GridView.
        /// </summary>
        IEnumerable<GridControl> Grids(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                if (c is GridControl && ((GridControl)c).MainView is GridView)
                    yield return (GridControl)c;
                foreach (GridControl grid in Grids(c))
                    yield return grid;
            }
        }

        // Every shown field whose label is marked required must hold a value.
        public bool ListItemsValidation(List<LabelControl> lstl, List<Control> lstC, string FormName)
        {
            for (int i = 0; i < lstl.Count && i < lstC.Count; i++)
            {
                // Hidden pairs (ToolTip "1") are skipped, and so are labels without the required
                // marker.
                if (lstl[i].ToolTip == "1" || !lstl[i].Text.EndsWith(" *"))
                    continue;
                // Editors are read through EditValue and other controls through Text. Null, DBNull
                // and whitespace-only values all count as empty.
                object value = lstC[i] is BaseEdit ? ((BaseEdit)lstC[i]).EditValue : lstC[i].Text;
                if (value == null || value == DBNull.Value || Convert.ToString(value).Trim() == string.Empty)
                {
                    // Only the first empty field is reported. For example, "Party Name *" gives
                    // "Please Enter Party Name", and focus moves to that control.
                    XtraMessageBox.Show("Please Enter " + lstl[i].Text.TrimEnd(' ', '*'), FormName);
                    lstC[i].Focus();
                    return false;
                }
            }
            return true;
        }

        // Every row must hold a value in each shown column whose caption is marked required.
        public bool GridValidation(GridView gview, string GridName)
        {
            // Rows 0 to DataRowCount−1 are checked in order, and each row's columns in collection
            // order. The first empty cell ends the check.
            for (int row = 0; row < gview.DataRowCount; row++)
            {
                foreach (GridColumn col in gview.Columns)
                {
                    if (!col.Visible || !col.Caption.EndsWith(" *"))
                        continue;
                    object value = gview.GetRowCellValue(row, col.FieldName);
                    if (value == null || value == DBNull.Value || Convert.ToString(value).Trim() == string.Empty)
                    {
                        // Trailing spaces and asterisks are trimmed off, so "Qty *" in grid
                        // "Items" shows "Please Enter Qty In Items".
                        XtraMessageBox.Show("Please Enter " + col.Caption.TrimEnd(' ', '*') + " In " + GridName, GridName);
                        // Focus moves to the empty cell so the user lands on it.
                        gview.FocusedRowHandle = row;
                        gview.FocusedColumn = col;
                        return false;
                    }
                }
            }
            return true;
        }
        #endregion

        #region Layout
        // Lays the label and control pairs out in columns of NoofRows; a pair whose label has
        // ToolTip "1" is hidden and takes no place.
        public void GIGenerateControlsForInventoryNew(List<LabelControl> lstl, List<Control> lstC, int NoofRows)
        {
            // These three methods make the same call, with ToolTip "1" meaning hidden.
            LayoutPairs(lstl, lstC, NoofRows, i => lstl[i].ToolTip != "1");
        }

        public void GIGenerateControlsForInventory(List<LabelControl> lstl, List<Control> lstC, int NoofRows)
        {
            LayoutPairs(lstl, lstC, NoofRows, i => lstl[i].ToolTip != "1");
        }

        public void GIGenerateControlsForInventoryNew11(List<LabelControl> lstl, List<Control> lstC, int NoofRows)
        {
            LayoutPairs(lstl, lstC, NoofRows, i => lstl[i].ToolTip != "1");
        }

        // The same layout for sections that mark their shown pairs with AccessibleDescription "1".
        public void HideControlsByAccessibleDescription(List<LabelControl> lstl, List<Control> lstC, int NoofRows)
        {
            LayoutPairs(lstl, lstC, NoofRows, i => lstl[i].AccessibleDescription == "1");
        }

        void LayoutPairs(List<LabelControl> lstl, List<Control> lstC, int NoofRows, Func<int, bool> IsShown)
        {
            // Example with NoofRows 2 and three shown non-memo pairs: pair 0 puts the label at
            // (5,5) and the control at (131,5), since 5+266−140 is 131; pair 1 goes at Y 33, and
            // then X becomes 5+266+148, which is 419; pair 2 starts the second column at (419,5).
            int ControlWidth = 266, ControlHeight = 26, X = 5, Y = 5, r = 0;
            for (int i = 0; i < lstl.Count && i < lstC.Count; i++)
            {
                bool shown = IsShown(i);
                // Hidden pairs are made invisible and do not count toward r, so they leave no gap.
                lstl[i].Visible = lstC[i].Visible = shown;
                if (!shown)
                    continue;
                // A MemoEdit is 32 high and moves Y down by 41; other controls are 26 high and
                // move Y down by 28.
                lstC[i].Size = new Size(ControlWidth, lstC[i] is MemoEdit ? ControlHeight + 6 : ControlHeight);
                lstl[i].Location = new Point(X, Y);
                lstC[i].Location = new Point(X + ControlWidth - 140, Y);
                Y = Y + (lstC[i] is MemoEdit ? ControlHeight + 15 : ControlHeight + 2);
                // With NoofRows at zero or below, r never equals it after incrementing, so every
                // pair stays in one column.
                if (++r == NoofRows)
                {
                    X = X + ControlWidth + 148;
                    Y = 5;
                    r = 0;
                }
            }
        }
        #endregion

        #region Grid column widths
        public void InsertFixAllColumnsSizes(GridControl grid, GridView gview, string TransType, string UserId)
        {
            // The view's Name is used as the grid name.
            InsertFixAllColumnsSizes(gview.Name, grid, gview, TransType, UserId);
        }

        // Replaces the saved widths of this grid's columns with their present widths.
        public void InsertFixAllColumnsSizes(string GridName, GridControl grid, GridView gview, string TransType, string UserId)
        {
            C10001_GridFixSizeDetailServices objService = ConnectionController.Get<C10001_GridFixSizeDetailServices>();
            List<C10001_GridFixSizeDetailsEntity> lst = new List<C10001_GridFixSizeDetailsEntity>();
            foreach (GridColumn col in gview.Columns)
            {
                // Saved rows are deleted by field, TransType and grid name for every user, then
                // the present widths are inserted under UserId.
                objService.DeleteGridFixSizeDetails(col.FieldName, TransType, GridName);
                // TransType must be an integer string because it is converted with
                // Convert.ToInt32.
                lst.Add(new C10001_GridFixSizeDetailsEntity { TransType = Convert.ToInt32(TransType), GridName = GridName, ColumnName = col.FieldName, Width = col.Width, UserId = UserId });
            }
            objService.CreateGridFixSizeDetail(lst);
        }

        public void LoadGirdFixColumnSizesData(DataTable dt, GridView gview, string GridName)
        {
            // This overload filters by grid name only, the service overload below by grid and
            // logged-in user, and the TransType overload compares TransType as a string.
            ApplyColumnSizes(GeneralController.DataTableToList<C10001_GridFixSizeDetailsEntity>(dt).FindAll(p => p.GridName == GridName), gview);
        }

        public void LoadGirdFixColumnSizesData(GridView gview, string GridName)
        {
            ApplyColumnSizes((ConnectionController.Get<C10001_GridFixSizeDetailServices>().GetAllGridFixSizeDetails() ?? Enumerable.Empty<C10001_GridFixSizeDetailsEntity>()).Where(p => p.GridName == GridName && p.UserId == FrmLogin.LogInUserId).ToList(), gview);
        }

        public void LoadGirdFixColumnSizesData(string TransType, GridView gview, string GridName, DataTable dt)
        {
            ApplyColumnSizes(GeneralController.DataTableToList<C10001_GridFixSizeDetailsEntity>(dt).FindAll(p => p.TransType.ToString() == TransType && p.GridName == GridName), gview);
        }

        void ApplyColumnSizes(List<C10001_GridFixSizeDetailsEntity> lst, GridView gview)
        {
            foreach (C10001_GridFixSizeDetailsEntity objEntity in lst)
            {
                // Saved columns the view no longer has are skipped. A later entry for the same
                // column overrides an earlier one.
                if (gview.Columns[objEntity.ColumnName] != null)
                    gview.Columns[objEntity.ColumnName].Width = objEntity.Width;
            }
        }
        #endregion

        #region Masters
        public void loadMasterLookUpEdits(List<MasterDetailEntity> lstMDEnt, int MasterType, LookUpEdit lueMaster, string TransType)
        {
            // Each call creates a new TransactionController and hands the work to it.
            new TransactionController().loadMasterLookUpEdits(lstMDEnt, MasterType, lueMaster, TransType);
        }

        public void HideMasterLookUpEditColumns(LookUpEdit lueMaster)
        {
            new TransactionController().HideMasterLookUpEditColumns(lueMaster);
        }

        public string GetNodeIdByName(string Name, string MasterType)
        {
            // This method matches records with NodeType false and GetNodeIdByGroupName matches
            // those with NodeType true. Either gives an empty string when nothing matches.
            // MasterType must parse as Int32.
            MasterDetailEntity objEntity = ConnectionController.Get<MasterDetailServices>().GetLoadMastersUSeMT(Convert.ToInt32(MasterType))?.FirstOrDefault(p => p.Name == Name && !p.NodeType);
            return objEntity == null ? "" : objEntity.NodeID.ToString();
        }

        public string GetNodeIdByGroupName(string Name, string MasterType)
        {
            MasterDetailEntity objEntity = ConnectionController.Get<MasterDetailServices>().GetLoadMastersUSeMT(Convert.ToInt32(MasterType))?.FirstOrDefault(p => p.Name == Name && p.NodeType);
            return objEntity == null ? "" : objEntity.NodeID.ToString();
        }

        public string GetNodeIdByNameOS(string Name)
        {
            // Searches masters of every type and takes the first record with that name.
            MasterDetailEntity objEntity = ConnectionController.Get<MasterDetailServices>().GetAllMasters().FirstOrDefault(p => p.Name == Name);
            return objEntity == null ? "" : objEntity.NodeID.ToString();
        }

        // The phone number saved in the address of the member with this member code.
        public string GetNodeIdByName(string MemberCode)
        {
            // Returns Mobile1 of the first address whose MemberCode matches, or an empty string if
            // none does.
            C10001_AddressInfoDetailsEntity objEntity = ConnectionController.Get<C10001_AddressInfoDetailsServices>().GetAllAddressInfoDetails()?.FirstOrDefault(p => p.MemberCode == MemberCode);
            return objEntity == null ? "" : objEntity.Mobile1;
        }

        // The phone number saved in the address of this master.
        public string getPhoneNumber(string NodeId)
        {
            // Only the first address record of the node is used.
            C10001_AddressInfoDetailsEntity objEntity = ConnectionController.Get<C10001_AddressInfoDetailsServices>().GetAddressInfoDetails(NodeId)?.FirstOrDefault();
            return objEntity == null ? "" : objEntity.Mobile1;
        }

        public string GetMenuName(string MenuId)
        {
            // MenuId is compared as a string, so the caller's MenuId must be written exactly as
            // MenuId.ToString() renders it.
            MenuItemDetailEntity objEntity = ConnectionController.Get<MenuItemDetailService>().GetAllMenuItemDetail().FirstOrDefault(p => p.MenuId.ToString() == MenuId);
            return objEntity == null ? "" : objEntity.MenuName;
        }
        #endregion

        #region SMS
        public DataSet GetSMSReportsDetails(JObject data)
        {
            // The Header property holds a JSON string, which is deserialized a second time into
            // the header entity.
            GeneralHeaderEntity Header = JsonConvert.DeserializeObject<GeneralHeaderEntity>((string)data["Header"]);
            return ConnectionController.Get<CGeneralServiceDetails>().RetriveSMSReportsDetails(Header.Action, Header.TransType, Header.VSeries, Header.UserId, Header.PostAccount);
        }

        public DataSet GetSMSTransactionDetails(JObject data)
        {
            GeneralHeaderEntity Header = JsonConvert.DeserializeObject<GeneralHeaderEntity>((string)data["Header"]);
            return ConnectionController.Get<CGeneralServiceDetails>().RetriveSMSTransactionDetails(Header.Action, Header.TransType, Header.UserId, Header.PostAccount);
        }

        // One menu item per message type of the report; the item's Tag is the message type.
        public void LoadSMSReports(DataTable dt, BarSubItem brmSMS, BarManager barManager, Bar bar)
        {
            // Clearing first keeps a reload from duplicating items. The caption and the Tag are
            // both the MessageType.
            brmSMS.ItemLinks.Clear();
            foreach (C10001_SMSReportsDetailsEntity objEntity in GeneralController.DataTableToList<C10001_SMSReportsDetailsEntity>(dt))
            {
                BarButtonItem item = new BarButtonItem(barManager, objEntity.MessageType);
                item.Tag = objEntity.MessageType;
                brmSMS.ItemLinks.Add(item);
            }
        }

        // The first message of a report's SMS settings: the caption of the phone column, its master
        // type, whether that column holds the number itself, and whether the message is translated.
        public string MessageRetriveReports(string ReportName, string ReportType, string MessageType, ref string ColumnName, ref string ColName, ref bool? IsDPhone, ref bool SetLanguage)
        {
            // The three MessageRetriveReports variants read three parallel slots of one record:
            // Message/PhoneNo/MasterType/IsDPhone1, Message1/PhoneNo1/MasterType1/IsDPhone2, and
            // Message2/PhoneNo2/MasterType2/IsDPhone3. With no record they return null and leave
            // the ref arguments unchanged.
            C10001_SMSReportsDetailsEntity objEntity = SMSReportsDetails(ReportName, ReportType, MessageType);
            if (objEntity == null)
                return null;
            ColumnName = objEntity.PhoneNo;
            ColName = objEntity.MasterType;
            IsDPhone = objEntity.IsDPhone1;
            // A null SetLanguage counts as false.
            SetLanguage = objEntity.SetLanguage == true;
            return objEntity.Message;
        }

        public string MessageRetriveReports1(string ReportName, string ReportType, string MessageType, ref string ColumnName, ref string ColName, ref bool? IsDPhone)
        {
            C10001_SMSReportsDetailsEntity objEntity = SMSReportsDetails(ReportName, ReportType, MessageType);
            if (objEntity == null)
                return null;
            ColumnName = objEntity.PhoneNo1;
            ColName = objEntity.MasterType1;
            IsDPhone = objEntity.IsDPhone2;
            return objEntity.Message1;
        }

        public string MessageRetriveReports2(string ReportName, string ReportType, string MessageType, ref string ColumnName, ref string ColName, ref bool? IsDPhone)
        {
            C10001_SMSReportsDetailsEntity objEntity = SMSReportsDetails(ReportName, ReportType, MessageType);
            if (objEntity == null)
                return null;
            ColumnName = objEntity.PhoneNo2;
            ColName = objEntity.MasterType2;
            IsDPhone = objEntity.IsDPhone3;
            return objEntity.Message2;
        }

        C10001_SMSReportsDetailsEntity SMSReportsDetails(string ReportName, string ReportType, string MessageType)
        {
            return ConnectionController.Get<C10001_SMSReportsDetailsServices>().GetSMSReportsMessageDetails(ReportName, ReportType, MessageType)?.FirstOrDefault();
        }

        // Sends the transaction's messages of this type through FrmSendSMS: each <field> of a message is
        // filled from the form's values; the phone is the number itself, or the number saved for the
        // master that the named field holds. FrmSendSMS posts them to the saved SMS API.
        public void sendSMS(string TransType, List<SMSDetailsEntity> lstSMSDetails, string MessageType)
        {
            // Without a configuration record for this transaction and message type, nothing is
            // shown.
            C10001_SMSTransactionDetailsEntity objEntity = ConnectionController.Get<C10001_SMSTransactionDetailsServices>().GetSMSTransactionMessageDetails(TransType, MessageType)?.FirstOrDefault();
            if (objEntity == null)
                return;
            string Message1 = objEntity.Message1, CName1, Message2 = objEntity.Message2, CName2;
            // The two messages are filled independently, with slot one using IsDPhone1 and slot
            // two IsDPhone2; an empty slot passes an empty phone and message to the dialog.
            string Phone1 = FillMessage(objEntity.Phone1, objEntity.IsDPhone1 == true, ref Message1, out CName1, lstSMSDetails);
            string Phone2 = FillMessage(objEntity.Phone2, objEntity.IsDPhone2 == true, ref Message2, out CName2, lstSMSDetails);
            FrmSendSMS objSendSMS = new FrmSendSMS();
            // DataReq must run before ShowDialog, which blocks until the dialog closes.
            objSendSMS.DataReq(Message1, Message2, Phone1, CName1, Phone2, CName2);
            objSendSMS.ShowDialog();
        }

        // The phone; it and Message come back empty where either is missing. CName is the phone's master.
        string FillMessage(string Phone, bool IsDPhone, ref string Message, out string CName, List<SMSDetailsEntity> lstSMSDetails)
        {
            CName = "";
            // When the phone is not direct, Phone names a form control. For example, Phone
            // "lueParty" with PhoneValue "42" sets CName to "42" and Phone to the Mobile1 saved
            // for node 42.
            if (!string.IsNullOrEmpty(Phone) && !string.IsNullOrEmpty(Message) && !IsDPhone)
            {
                SMSDetailsEntity objPhone = lstSMSDetails.Find(p => p.ControlName == Phone);
                CName = objPhone == null ? "" : objPhone.PhoneValue;
                Phone = objPhone == null ? "" : getPhoneNumber(objPhone.PhoneValue);
            }
            // No matching control, or no saved number, empties both results.
            if (string.IsNullOrEmpty(Phone) || string.IsNullOrEmpty(Message))
            {
                Message = string.Empty;
                return string.Empty;
            }
            // "Dear <lueParty>, due <txtAmt>" with Values "ABC" and "500" becomes "Dear ABC, due
            // 500". Placeholders without an entry stay as they are, and a null Value removes its
            // placeholder.
            foreach (SMSDetailsEntity objDetail in lstSMSDetails)
                Message = Message.Replace("<" + objDetail.ControlName + ">", objDetail.Value);
            return Phone;
        }
        #endregion
    }
}
