/*
 * Builds and runs the log-book audit query. It also loads and saves per-user report layout
 * settings: column captions, hidden grid columns and tab pages, column order and print-option hide
 * flags. Reads go through objWAPIUC with the report type, the report name and
 * FrmLogin.LogInUserId, and each null result becomes an empty list. The caption and hiding methods
 * then filter those lists again by TransType, BodyName and ComponentId. Save methods walk a
 * settings grid whose DataTable holds the columns SD, RN, CtrlId, CtrlN, Hide, PrsntName, TT and
 * BN. One overload of each save writes rows through objWAPIUC; the other only appends entities to
 * caller-supplied lists.
 */
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Entities;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using TestWebApi.Controllers;
using System.Text;
using DevExpress.XtraBars;
using DevExpress.XtraTab;
using System.Windows.Forms;

namespace BRAROLIO
{
    public partial class ReportController
    {

        /// <summary>
        /// Builds one T-SQL string, runs it through objTC.GetDataTableUsingQry and returns a new
        /// DataSet holding that single table. A "-1" user or transaction type, or a true SUSer or
        /// STransType flag, drops that filter so every user or type is included. IsMaster picks the
        /// master-history tables instead of the transaction-history table, which changes both the
        /// VNo column and whether Comment exists.
        /// </summary>
        public DataSet RetriveLogBookReport(DateTime FromDate, DateTime Todate, string USer, Boolean SUSer, string TransType, Boolean STransType, Boolean IsMaster, string Type)
        {
            // Type "1", "2" and "3" map to the stored activity values; any other value leaves
            // activity empty and adds no activity filter.
            string activity = "";
            if (Type == "1")
            {
                activity = "'New'";
            }
            else if (Type == "2")
            {
                activity = "'Update'";
            }
            else if (Type == "3")
            {
                activity = "'Delete'";
            }
            DataSet ds = new DataSet();
            StringBuilder sb = new StringBuilder();
            // Master branch: two SELECTs over the master history and master property history
            // tables. VNo is the master's name, and there is no Comment column.
            if (IsMaster)
            {
                sb.AppendLine(" select c.UserName [User],a.ModifiedDate[Date],convert(varchar(12),a.ModifiedDate,108)[Time],m.MenuName [Transaction Name],Type[Activity],  ");
                sb.AppendLine(" (mm.name)[VNo]  ");
                sb.AppendLine(" from [10001_MAsterHistoryDetails] a  ");
                sb.AppendLine(" inner join UserDetails c on c.UserId =a.UserID  ");
                sb.AppendLine(" inner join MenuItemDetails m on a.MasterType=m.MenuId ");
                sb.AppendLine(" inner join MasterDetails mm on a.MasterId=mm.nodeid ");
                // Style 112 turns the timestamp into a fixed-width yyyyMMdd string, so the text
                // comparison sorts like dates and drops the time. A FromDate with any time of day
                // still includes its whole day, and Todate includes its whole last day.
                sb.AppendLine(" where convert(varchar(8),a.ModifiedDate,112) between'" + FromDate.ToString("yyyyMMdd") + "' and '" + Todate.ToString("yyyyMMdd") + "' ");
                if (SUSer == false && USer != "-1")
                {
                    // USer is passed through ToSqlInList to form the IN list. This column is
                    // compared with user ids.
                    sb.AppendLine("and a.UserID in (" + ToSqlInList(USer) + ")");
                }
                if (STransType == false && TransType != "-1")
                {
                    sb.AppendLine("and a.MasterType in (" + ToSqlInList(TransType) + ")");
                }
                // activity holds at most one quoted literal, so this IN list always has exactly
                // one value.
                if (activity != "")
                {
                    sb.AppendLine("and a.Type in (" + activity + ")");
                }
                // UNION ALL keeps duplicate rows and needs both SELECTs to have the same six
                // columns in the same order. A column added to one half must also be added to the
                // other.
                sb.AppendLine(" union all ");
                sb.AppendLine(" select c.UserName [User],a.ModifiedDate[Date],convert(varchar(12),a.ModifiedDate,108)[Time],m.MenuName [Transaction Name],Type[Activity],  ");
                sb.AppendLine(" (mm.name)[VNo]  ");
                sb.AppendLine(" from [10001_MasterPropertiesHistoryDetails] a  ");
                sb.AppendLine(" inner join UserDetails c on c.UserId =a.UserID  ");
                sb.AppendLine(" inner join MenuItemDetails m on a.MasterType=m.MenuId ");
                sb.AppendLine(" inner join MasterDetails mm on a.MasterId=mm.nodeid ");
                sb.AppendLine(" where convert(varchar(8),a.ModifiedDate,112) between'" + FromDate.ToString("yyyyMMdd") + "' and '" + Todate.ToString("yyyyMMdd") + "'  ");
                if (SUSer == false && USer != "-1")
                {
                    sb.AppendLine("and a.UserID in (" + ToSqlInList(USer) + ")");
                }
                if (STransType == false && TransType != "-1")
                {
                    sb.AppendLine("and a.MasterType in (" + ToSqlInList(TransType) + ")");
                }
                if (activity != "")
                {
                    sb.AppendLine("and a.Type in (" + activity + ")");
                }
            }
            else
            {
                // Transaction branch: one SELECT over the transaction history. It yields the same
                // six columns as the master branch plus Comment.
                sb.AppendLine(" select c.UserName [User],a.ModifiedDate[Date],convert(varchar(12),a.ModifiedDate,108)[Time],m.MenuName [Transaction Name],Type[Activity], ");
                // VNumber is converted to varchar before concatenation. Under SQL Server type
                // precedence, mixing varchar and a number with + would try numeric addition
                // instead of joining the text.
                sb.AppendLine(" (a.VSeries+' '+convert(varchar(15),a.VNumber))[VNo],uc.Comment  ");
                sb.AppendLine(" from [10001_HistoryDetails] a  ");
                sb.AppendLine(" inner join UserDetails c on c.UserId =a.UserID  ");
                sb.AppendLine(" inner join MenuItemDetails m on a.TransType=m.MenuId ");
                // The LEFT JOIN keeps history rows that have no comment, with Comment left null.
                // Style 113 truncated to 20 characters keeps "dd mon yyyy hh:mi:ss" and drops the
                // milliseconds. A history row and a comment match when they fall in the same
                // second and have the same TransType and TransId.
                sb.AppendLine(" left join [10001_UpdateComment] uc on  CONVERT(varchar(20), a.ModifiedDate,113)=CONVERT(varchar(20), uc.ModifiedDate,113) and  ");
                sb.AppendLine(" a.TransType=uc.TransType and a.TransId=uc.TransId ");
                sb.AppendLine(" where convert(varchar(8),a.ModifiedDate,112) between'" + FromDate.ToString("yyyyMMdd") + "' and '" + Todate.ToString("yyyyMMdd") + "'  ");
                if (SUSer == false && USer!="-1")
                {
                    sb.AppendLine("and a.UserID in (" + ToSqlInList(USer) + ")");
                }
                if (STransType == false && TransType!="-1")
                {
                    // In this branch the transaction filter applies to TransType rather than
                    // MasterType.
                    sb.AppendLine("and a.TransType in (" + ToSqlInList(TransType) + ")");
                }
                if (activity != "")
                {
                    sb.AppendLine("and a.Type in (" + activity + ")");
                }
            }
            DataTable dt = objTC.GetDataTableUsingQry(sb.ToString());
            // The DataSet is freshly created, so the query result is always its first and only
            // table.
            ds.Tables.Add(dt);
            return ds;
        }

        /// <summary>
        /// Returns the current login user's hide-status entries for the report. A null service
        /// result becomes an empty list, so callers can run FindAll without a null check.
        /// </summary>
        public List<ComponentHideStatusDetailEntity> GetColumnsHide(string reportType, string reportName)
        {
            List<ComponentHideStatusDetailEntity> lstHSDEnt = new List<ComponentHideStatusDetailEntity>();
            IEnumerable<ComponentHideStatusDetailEntity> objHSDEnt = objWAPIUC.GetComponentHideStatusDetailsByTypeAndName(reportType, reportName, FrmLogin.LogInUserId);
            if (objHSDEnt != null)
            {
                lstHSDEnt = objHSDEnt.ToList();
            }
            return lstHSDEnt;
        }

        /// <summary>
        /// Same pattern as GetColumnsHide, but for caption renames. A null result gives an empty
        /// list.
        /// </summary>
        public List<ComponentRenameDetailEntity> GetComponentRename(string reportType, string reportName)
        {
            List<ComponentRenameDetailEntity> lstCRD = new List<ComponentRenameDetailEntity>();
            IEnumerable<ComponentRenameDetailEntity> objCRD = objWAPIUC.GetComponentRenameDetailsByTypeAndName(reportType, reportName, FrmLogin.LogInUserId);
            if (objCRD != null)
            {
                lstCRD = objCRD.ToList();
            }
            return lstCRD;
        }

        /// <summary>
        /// For each grid column, finds rename entries whose ComponentId equals the column
        /// FieldName, with BodyName equal to reportName and TransType equal to reportType. Only the
        /// first match is used. Any exception, such as a null list, is swallowed, and the columns
        /// not yet processed keep their existing captions.
        /// </summary>
        public void GetUserDefineName(GridView gvReport, string reportName, string reportType, List<ComponentRenameDetailEntity> lstRenameDetails)
        {
            try
            {
                for (int j = 0; j < gvReport.Columns.Count; j++)
                {
                    List<ComponentRenameDetailEntity> lstCRD = lstRenameDetails.FindAll(p => p.ComponentId == gvReport.Columns[j].FieldName.ToString() && p.BodyName == reportName && p.TransType == reportType);
                    if (lstCRD.Count > 0)
                    {
                        // A matching entry with an empty rename leaves the current caption
                        // untouched. It is not reset to FieldName.
                        if (lstCRD[0].ComponentRename != string.Empty)
                            gvReport.Columns[j].Caption = lstCRD[0].ComponentRename;
                    }
                    else
                    {
                        // A column with no entry gets its raw FieldName as caption, which
                        // overwrites any caption set at design time.
                        gvReport.Columns[j].Caption = gvReport.Columns[j].FieldName;
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Same as the three-list overload, but a translation entry is checked first. When objlstTT
        /// has an entry whose OriginalName equals the column's FieldName and whose DisplayName is
        /// not empty, that DisplayName goes through objTranslator and the rename list is skipped
        /// for that column.
        /// </summary>
        public void GetUserDefineName(GridView gvReport, string reportName, string reportType, List<ComponentRenameDetailEntity> lstRenameDetails,List<TranslateTextDetailsEntity> objlstTT)
        {
            try
            {
                for (int j = 0; j < gvReport.Columns.Count; j++)
                {
                    if (objlstTT.Find(p => p.OriginalName == Convert.ToString(gvReport.Columns[j].FieldName)) != null)
                    {
                        if (!string.IsNullOrEmpty(objlstTT.Find(p => p.OriginalName == Convert.ToString(gvReport.Columns[j].FieldName)).DisplayName))
                        {
                            // The translation target is the DefaultValue of the
                            // FrmMainForm.lstFCDEnt entry with Id 100011. If that entry is absent,
                            // Find returns null and the dereference throws. The empty catch then
                            // ends the loop for all remaining columns.
                            gvReport.Columns[j].Caption = (objTranslator.Translate(objlstTT.Find(p => p.OriginalName == Convert.ToString(gvReport.Columns[j].FieldName)).DisplayName, FrmMainForm.lstFCDEnt.Find(p => p.Id == 100011).DefaultValue));
                            // Skips the rename lookup, so a translated caption wins over any
                            // stored rename for the same column.
                            continue;
                        }
                    }
                    // Reached when there is no translation or its DisplayName is empty. From here
                    // the rules are those of the other overload.
                    List<ComponentRenameDetailEntity> lstCRD = lstRenameDetails.FindAll(p => p.ComponentId == gvReport.Columns[j].FieldName.ToString() && p.BodyName == reportName && p.TransType == reportType);
                    if (lstCRD.Count > 0)
                    {
                        if (lstCRD[0].ComponentRename != string.Empty)
                            gvReport.Columns[j].Caption = lstCRD[0].ComponentRename;
                    }
                    else
                    {
                        gvReport.Columns[j].Caption = gvReport.Columns[j].FieldName;
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        public void GetReportOptionsData(List<String> lblName, string reportName, string reportType, List<ReportPrintOptionDetailEntity> lstRPPE)
        {
        }

        /// <summary>
        /// Removes hidden tab pages rather than hiding them. A removed page stays gone from
        /// TabPages until the control is rebuilt. Entries match on this reportType, a BodyName
        /// equal to the tab control's Name, and HideStatus true. The result is true when any such
        /// entry exists, even if no page name matched.
        /// </summary>
        public bool LoadTransactionHideTabColumns(XtraTabControl xtraTabControl1, string reportType, List<ComponentHideStatusDetailEntity> lstHideDetails)
        {
            List<ComponentHideStatusDetailEntity> lstObjHSDEnt = new List<ComponentHideStatusDetailEntity>();
            lstObjHSDEnt = lstHideDetails.FindAll(p => (p.TransType == reportType) && p.BodyName == xtraTabControl1.Name && p.HideStatus == true);
            if (lstObjHSDEnt.Count > 0)
            {
                for (int i = 0; i < lstObjHSDEnt.Count; i++)
                {
                    for (int k = 0; k < xtraTabControl1.TabPages.Count; k++)
                    {
                        // Pages are matched by their Name property against ComponentId, not by
                        // their visible text.
                        if (xtraTabControl1.TabPages[k].Name == lstObjHSDEnt[i].ComponentId)
                        {
                            xtraTabControl1.TabPages.Remove(xtraTabControl1.TabPages[k]);
                        }
                    }
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Sends one insert per grid column, recording FieldName and VisibleIndex as Order. A
        /// DevExpress column that is not visible has VisibleIndex -1, so hidden columns are stored
        /// with Order -1. The same entity instance is refilled before each insert call. Insert
        /// results are not checked, and the method always returns true.
        /// </summary>
        public bool GetReportColumnsRearrange(string reportType, string reportName, GridView gcReport)
        {
            ReportColumnsRearrangeDetailEntity objRCRD = new ReportColumnsRearrangeDetailEntity();
            for (int j = 0; j < gcReport.Columns.Count; j++)
            {
                objRCRD.ReportType = reportType;
                objRCRD.ReportName = reportName;
                objRCRD.ColumnName = gcReport.Columns[j].FieldName;
                objRCRD.Order = gcReport.Columns[j].VisibleIndex;
                objWAPIUC.InsertReportColumnsArangeDetailEntity(objRCRD);
            }
            return true;
        }

        /// <summary>
        /// Hide entries are selected with TransType equal to reportName and BodyName equal to
        /// reportType, which is the way SaveReportConfiguration stores them. When any saved entry
        /// exists, only those columns are hidden and the feature-flag defaults below are skipped
        /// entirely. Always returns true.
        /// </summary>
        public bool LoadTransactionHideGridColumns(GridView gview, string reportType, string reportName, List<ComponentHideStatusDetailEntity> lstEntity)
        {

            List<ComponentHideStatusDetailEntity> lstObjHSDEnt = new List<ComponentHideStatusDetailEntity>();
            lstObjHSDEnt = lstEntity.FindAll(p => (p.TransType == reportName) && p.BodyName == reportType && p.HideStatus == true);
            if (lstObjHSDEnt.Count > 0)
            {
                for (int j = 0; j < gview.Columns.Count; j++)
                {
                    for (int i = 0; i < lstObjHSDEnt.Count; i++)
                    {
                        // Matching is exact and case-sensitive on FieldName. Columns that have no
                        // entry keep their current visibility and are not made visible.
                        if (lstObjHSDEnt[i].ComponentId == gview.Columns[j].FieldName)
                        {
                            gview.Columns[j].Visible = false;
                        }
                    }
                }
            }
            else
            {
                // Fallback used only when the user has no saved hide entries. Known column names,
                // compared in lower case, are hidden when the related lstFCDEnt entry has Status
                // false. Each column hidden this way also gets ToolTip "1".
                for (int j = 0; j < gview.Columns.Count; j++)
                {
                    switch (gview.Columns[j].FieldName.ToLower())
                    {
                        case "branch":
                            // Expects lstFCDEnt to contain an entry with this Id. A missing entry
                            // makes Find return null and throws here, because this method has no
                            // catch. For example, a column named "Branch" becomes "branch", and it
                            // is hidden when entry 100018 has Status false.
                            if (!FrmMainForm.lstFCDEnt.Find(p => p.Id == 100018).Status)
                            {
                                gview.Columns[j].Visible = false;
                                gview.Columns[j].ToolTip = "1";
                            }
                            break;
                        case "branchs":
                            if (!FrmMainForm.lstFCDEnt.Find(p => p.Id == 100018).Status)
                            {
                                gview.Columns[j].Visible = false;
                                gview.Columns[j].ToolTip = "1";
                            }
                            break;
                        // Currency and both spellings of the exchange-rate column share the 100019
                        // entry, so one flag shows or hides all three together.
                        case "currency":
                            if (!FrmMainForm.lstFCDEnt.Find(p => p.Id == 100019).Status)
                            {
                                gview.Columns[j].Visible = false;
                                gview.Columns[j].ToolTip = "1";
                            }
                            break;
                        case "exchangerate":
                            if (!FrmMainForm.lstFCDEnt.Find(p => p.Id == 100019).Status)
                            {
                                gview.Columns[j].Visible = false;
                                gview.Columns[j].ToolTip = "1";
                            }
                            break;
                        case "exchange rate":
                            if (!FrmMainForm.lstFCDEnt.Find(p => p.Id == 100019).Status)
                            {
                                gview.Columns[j].Visible = false;
                                gview.Columns[j].ToolTip = "1";
                            }
                            break;
                        case "division":
                            if (!FrmMainForm.lstFCDEnt.Find(p => p.Id == 100021).Status)
                            {
                                gview.Columns[j].Visible = false;
                                gview.Columns[j].ToolTip = "1";
                            }
                            break;
                        case "department":
                            if (!FrmMainForm.lstFCDEnt.Find(p => p.Id == 100022).Status)
                            {
                                gview.Columns[j].Visible = false;
                                gview.Columns[j].ToolTip = "1";
                            }
                            break;
                        case "project":
                            if (!FrmMainForm.lstFCDEnt.Find(p => p.Id == 100023).Status)
                            {
                                gview.Columns[j].Visible = false;
                                gview.Columns[j].ToolTip = "1";
                            }
                            break;
                        case "profitcenter":
                            if (!FrmMainForm.lstFCDEnt.Find(p => p.Id == 100024).Status)
                            {
                                gview.Columns[j].Visible = false;
                                gview.Columns[j].ToolTip = "1";
                            }
                            break;
                        case "costcenter":
                            if (!FrmMainForm.lstFCDEnt.Find(p => p.Id == 100025).Status)
                            {
                                gview.Columns[j].Visible = false;
                                gview.Columns[j].ToolTip = "1";
                            }
                            break;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Deletes renames by type and name only; no user id is passed, unlike the read methods,
        /// which filter by the login user.
        /// </summary>
        public void DeleteComponentRenamesByReportTypeAndReportName(string reportType, string reportName)
        {
            objWAPIUC.DeleteComponentRenameByTypeAndName(reportType, reportName);
        }

        public void DeleteComponentHideStatusByReportTypeAndReportName(string reportType, string reportName)
        {
            objWAPIUC.DeleteComponentHideStatusDetailsByTypeAndName(reportType, reportName);
        }

        /// <summary>
        /// Writes the settings grid straight through objWAPIUC, one row at a time. A null
        /// DataSource does nothing, but a DataSource that is not a DataTable throws on the cast. SD
        /// and Hide must hold convertible values, because Convert.ToBoolean throws on DBNull. The
        /// report name is stored in TransType and reportType in BodyName.
        /// </summary>
        public void SaveReportConfiguration(GridControl gridGridCtrl, GridView gviewGrid, string reportType, string ReportName)
        {
            DataTable dtb = (DataTable)gridGridCtrl.DataSource;
            if (dtb != null)
            {
                if (dtb.Rows.Count > 0)
                {
                    for (int i = 0; i < dtb.Rows.Count; i++)
                    {
                        // A rename is saved only when SD is false and RN is not empty. A row with
                        // SD true is never renamed, whatever RN holds.
                        if (Convert.ToBoolean(dtb.Rows[i]["SD"]) == false)
                        {
                            if (string.IsNullOrEmpty(dtb.Rows[i]["RN"].ToString()) == false)
                            {
                                ComponentRenameDetailEntity objCRD = new ComponentRenameDetailEntity();
                                objCRD.CompanyId = FrmLogin.CompanyId;
                                objCRD.TransType = ReportName;
                                objCRD.UserId = FrmLogin.LogInUserId;
                                objCRD.BodyName = reportType;
                                objCRD.ComponentId = dtb.Rows[i]["CtrlId"].ToString();
                                objCRD.ComponentName = dtb.Rows[i]["CtrlN"].ToString();
                                objCRD.ComponentRename = dtb.Rows[i]["RN"].ToString();
                                // An empty string from the insert ends the whole save. Rows before
                                // this one stay written and the rest of the grid is never saved.
                                if (objWAPIUC.InsertComponentRenameDetailEntity(objCRD) == "")
                                {
                                    return;
                                }
                            }
                        }
                        // The Hide check runs on every row, independent of SD, so one row can
                        // produce both a rename and a hide entry.
                        if (Convert.ToBoolean(dtb.Rows[i]["Hide"]))
                        {
                            ComponentHideStatusDetailEntity objHSD = new ComponentHideStatusDetailEntity();
                            objHSD.TransType = ReportName;
                            objHSD.BodyName = reportType;
                            objHSD.ComponentId = dtb.Rows[i]["CtrlId"].ToString();
                            objHSD.HideStatus = true;
                            objHSD.CompanyId = FrmLogin.CompanyId;
                            objHSD.UserId = FrmLogin.LogInUserId;
                            if (objWAPIUC.InsertComponentHideStatusDetailEntity(objHSD) == "")
                            {
                                return;
                            }
                        }
                        if(!string.IsNullOrEmpty(dtb.Rows[i]["PrsntName"].ToString()) && !string.IsNullOrEmpty(dtb.Rows[i]["TT"].ToString()))
                        {
                            // Deleting by name and company before inserting keeps one translation
                            // per presented name and company. The insert's result here is not
                            // checked, so a failed translation does not stop the loop.
                            objWAPIUC.DeleteTranslateTextDetailsByNameAndCompany(dtb.Rows[i]["PrsntName"].ToString(), FrmLogin.CompanyId);
                            TranslateTextDetailsEntity objTT = new TranslateTextDetailsEntity();
                            objTT.CompanyName = FrmLogin.CompanyId;
                            objTT.OriginalName = dtb.Rows[i]["PrsntName"].ToString();
                            objTT.DisplayName = dtb.Rows[i]["TT"].ToString();
                            objWAPIUC.InsertTranslateTextDetailsEntity(objTT);
                        }
                       
                    }
                }
            }
        }

        /// <summary>
        /// Makes no service calls. Entities are appended to the three caller lists, which must be
        /// non-null and which keep their existing contents, and the caller is left to persist them.
        /// Unlike the direct overload, it does not delete earlier translations and never stops
        /// early.
        /// </summary>
        public void SaveReportConfiguration(GridControl gridGridCtrl, GridView gviewGrid, string reportType, string ReportName, ref List<ComponentRenameDetailEntity> lstComponentRenameDetailEntity, ref List<ComponentHideStatusDetailEntity> lstComponentHideStatusDetailEntity, ref List<TranslateTextDetailsEntity> lstTranslateTextDetailsEntity)
        {
            DataTable dtb = (DataTable)gridGridCtrl.DataSource;
            if (dtb != null)
            {
                if (dtb.Rows.Count > 0)
                {
                    for (int i = 0; i < dtb.Rows.Count; i++)
                    {
                        if (Convert.ToBoolean(dtb.Rows[i]["SD"]) == false)
                        {
                            if (string.IsNullOrEmpty(dtb.Rows[i]["RN"].ToString()) == false)
                            {
                                ComponentRenameDetailEntity objCRD = new ComponentRenameDetailEntity();
                                objCRD.CompanyId = FrmLogin.CompanyId;
                                objCRD.TransType = ReportName;
                                objCRD.UserId = FrmLogin.LogInUserId;
                                objCRD.BodyName = reportType;
                                objCRD.ComponentId = dtb.Rows[i]["CtrlId"].ToString();
                                objCRD.ComponentName = dtb.Rows[i]["CtrlN"].ToString();
                                objCRD.ComponentRename = dtb.Rows[i]["RN"].ToString();
                                lstComponentRenameDetailEntity.Add(objCRD);
                            }
                        }
                        if (Convert.ToBoolean(dtb.Rows[i]["Hide"]))
                        {
                            ComponentHideStatusDetailEntity objHSD = new ComponentHideStatusDetailEntity();
                            objHSD.TransType = ReportName;
                            objHSD.BodyName = reportType;
                            objHSD.ComponentId = dtb.Rows[i]["CtrlId"].ToString();
                            objHSD.HideStatus = true;
                            objHSD.CompanyId = FrmLogin.CompanyId;
                            objHSD.UserId = FrmLogin.LogInUserId;
                            lstComponentHideStatusDetailEntity.Add(objHSD);
                        }
                        if (!string.IsNullOrEmpty(dtb.Rows[i]["PrsntName"].ToString()) && !string.IsNullOrEmpty(dtb.Rows[i]["TT"].ToString()))
                        {
                            TranslateTextDetailsEntity objTT = new TranslateTextDetailsEntity();
                            objTT.CompanyName = FrmLogin.CompanyId;
                            objTT.OriginalName = dtb.Rows[i]["PrsntName"].ToString();
                            objTT.DisplayName = dtb.Rows[i]["TT"].ToString();
                            lstTranslateTextDetailsEntity.Add(objTT);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Saves print-option hide flags, one service insert per row whose Hide is true. The
        /// component id comes from the BN column rather than CtrlId. An empty string from the
        /// insert stops the loop, leaving later rows unsaved.
        /// </summary>
        public void SaveReportConfigurationForTab(GridControl gridGridCtrl, GridView gviewGrid, string reportType, string reportName)
        {
            DataTable dtb = (DataTable)gridGridCtrl.DataSource;
            if (dtb != null)
            {
                if (dtb.Rows.Count > 0)
                {
                    for (int i = 0; i < dtb.Rows.Count; i++)
                    {

                        if (Convert.ToBoolean(dtb.Rows[i]["Hide"]))
                        {
                            ReportPrintOptionDetailEntity objHSD = new ReportPrintOptionDetailEntity();
                            objHSD.ReportType = reportType;
                            objHSD.ReportName = reportName;
                            objHSD.ComponentId = dtb.Rows[i]["BN"].ToString();
                            objHSD.HideStatus = true;
                            objHSD.CompanyId = FrmLogin.CompanyId;
                            objHSD.UserId = FrmLogin.LogInUserId;
                            if (objWAPIUC.InsertReportOptionsHideStatusDetailEntity(objHSD) == "")
                            {
                                return;
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Collecting version of SaveReportConfigurationForTab. Hidden rows are appended to the
        /// caller's list, and each one also carries RN as Rename.
        /// </summary>
        public void SaveReportConfigurationForTab(GridControl gridGridCtrl, GridView gviewGrid, string reportType, string reportName, ref List<ReportPrintOptionDetailEntity> LstReportPrintOptionDetailEntity)
        {
            DataTable dtb = (DataTable)gridGridCtrl.DataSource;
            if (dtb != null)
            {
                if (dtb.Rows.Count > 0)
                {
                    for (int i = 0; i < dtb.Rows.Count; i++)
                    {
                        if (Convert.ToBoolean(dtb.Rows[i]["Hide"]))
                        {
                            ReportPrintOptionDetailEntity objHSD = new ReportPrintOptionDetailEntity();
                            objHSD.ReportType = reportType;
                            objHSD.ReportName = reportName;
                            objHSD.ComponentId = dtb.Rows[i]["BN"].ToString();
                            objHSD.HideStatus = true;
                            objHSD.CompanyId = FrmLogin.CompanyId;
                            objHSD.UserId = FrmLogin.LogInUserId;
                            // A DBNull RN becomes an empty string, so Rename is never DBNull.Value
                            // on the stored entity.
                            objHSD.Rename = (dtb.Rows[i]["RN"] != null && dtb.Rows[i]["RN"] != DBNull.Value) ? dtb.Rows[i]["RN"].ToString() : "";
                            LstReportPrintOptionDetailEntity.Add(objHSD);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Loads the current user's print-option hide entries. A null service result becomes an
        /// empty list.
        /// </summary>
        public List<ReportPrintOptionDetailEntity> GetReportOptionColumnsHide(string reportType, string reportName)
        {
            List<ReportPrintOptionDetailEntity> lstHSDEnt = new List<ReportPrintOptionDetailEntity>();
            IEnumerable<ReportPrintOptionDetailEntity> objHSDEnt = objWAPIUC.GetReportOptionsHideStatusDetailsByTypeAndName(reportType, reportName, FrmLogin.LogInUserId);
            if (objHSDEnt != null)
            {
                lstHSDEnt = objHSDEnt.ToList();
            }
            return lstHSDEnt;
        }

        /// <summary>
        /// Deletes the saved column order for this type and name and passes the service's boolean
        /// result back unchanged.
        /// </summary>
        public bool GetReportColumnsReset(string reportType, string reportName)
        {
            return objWAPIUC.DeleteReportColumnsArangeDetailsByTypeAndName(reportType, reportName);
        }

        public List<ReportColumnsRearrangeDetailEntity> GetAllReportColumnsArangeDetails(string reportName, string reportType)
        {
            // Note the parameter order here is name then type. All arrangement rows are fetched
            // and filtered in memory, then sorted ascending by Order, so columns saved hidden with
            // Order -1 come first.
            return objWAPIUC.GetAllReportColumnsArangeDetail().Where(p => p.ReportName == reportName && p.ReportType == reportType).OrderBy(p => p.Order).ToList();

        }
        /// <summary>
        /// Fills a lookup editor with a fixed list: a "-1" placeholder followed by four transaction
        /// types. "-1" is the same sentinel that RetriveLogBookReport treats as no transaction-type
        /// filter, so leaving the placeholder selected reports every type.
        /// </summary>
        public void LoadTransactionType(DevExpress.XtraEditors.LookUpEdit cmb)
        {
            List<MaterInfoEntity> lstTypes = new List<MaterInfoEntity>();
            MaterInfoEntity objAllType = new MaterInfoEntity();
            MaterInfoEntity objSlInType = new MaterInfoEntity();
            MaterInfoEntity objPrInType = new MaterInfoEntity();
            MaterInfoEntity objSlRnType = new MaterInfoEntity();
            MaterInfoEntity objPrRnType = new MaterInfoEntity();

            objAllType.Id = "-1";
            objAllType.Name = "Please Select";
            objSlInType.Id = "220304";
            objSlInType.Name = "Sales Invoice";
            objPrInType.Id = "220204";
            objPrInType.Name = "Purchase Invoice";
            objSlRnType.Id = "220305";
            objSlRnType.Name = "Sales Returns";
            objPrRnType.Id = "220205";
            objPrRnType.Name = "Purchase Returns";

            lstTypes.Add(objAllType);
            lstTypes.Add(objSlInType);
            lstTypes.Add(objPrInType);
            lstTypes.Add(objSlRnType);
            lstTypes.Add(objPrRnType);

            // DisplayMember and ValueMember are set after the DataSource. The editor therefore
            // shows Name while EditValue holds the Id string.
            cmb.Properties.DataSource = lstTypes;

            cmb.Properties.DisplayMember = "Name";
            cmb.Properties.ValueMember = "Id";

            // PopulateColumns builds dropdown columns from the entity's properties, so both Id and
            // Name may appear in the popup.
            cmb.Properties.PopulateColumns();
            cmb.Properties.ForceInitialize();

            // Selects the placeholder by its display text, which makes EditValue "-1". This text
            // must stay identical to the Name set for objAllType, or no item is selected.
            cmb.EditValue = cmb.Properties.GetKeyValueByDisplayText("Please Select");
        }
    }
}
