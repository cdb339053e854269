/*
 * Partial TransactionController methods that move role alert settings, payment details and
 * transaction summary amounts between DevExpress controls and the objUC and objTC objects. Alert
 * settings arrive as UserRoleAlertDetailEntity lists, fetched by role, by alert id or from a
 * DataTable. They are shown on CheckEdits by matching each control's Tag against AlertId, and the
 * date-lock entry's DefaultValue also sets a DateEdit. Entities are saved one at a time, or
 * collected into a list first and saved in one batch call. Summary amounts become a
 * TransSummeryDetailEntity, and an update is a delete followed by an insert.
 */
namespace BRAROLIO
{
    using Entities;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;
    using DevExpress.XtraEditors;
    using System.Data;
    using System.Windows.Forms;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraGrid;
    using TestWebApi;


    public partial class TransactionController
    {
        /// <summary>
        /// Looks up the display text stored for OriginalName and writes it into DisplayName;
        /// returns false only when an exception is thrown, and true otherwise, even when nothing
        /// was found.
        /// </summary>
        public bool RetriveTanslateText(string OriginalName, TextEdit DisplayName)
        {
            try
            {
                DataTable dtTranslate = new DataTable();
                StringBuilder sbTrnaslate = new StringBuilder();
                // Single quotes are doubled before the value is spliced into the query, so O'Neil
                // is sent as 'O''Neil'. A null or empty OriginalName matches no row because of the
                // OriginalName<>'' condition. isnull turns a NULL DisplayName into an empty
                // string.
                sbTrnaslate.AppendLine(" select isnull(DisplayName,'')[DisplayName] from TranslateTextDetails  where OriginalName='" + (OriginalName ?? string.Empty).Replace("'", "''") + "' and OriginalName<>'' ");
                dtTranslate = objTC.GetDataTableUsingQry(sbTrnaslate.ToString());
                // Only the first returned row is used; any further matches for the same
                // OriginalName are ignored.
                if (dtTranslate.Rows.Count > 0)
                {
                    // An empty or NULL display value leaves the TextEdit's existing text untouched
                    // instead of blanking it.
                    if (dtTranslate.Rows[0][0] != DBNull.Value && dtTranslate.Rows[0][0] != null && Convert.ToString(dtTranslate.Rows[0][0]) != string.Empty)
                    {
                        DisplayName.Text = Convert.ToString(dtTranslate.Rows[0][0]);
                    }

                }
            }
            catch (Exception)
            {
                return false;
            }
            return true;

        }

        public bool DeleteUserRoleAlertDetails(string UserRole)
        {
            return objUC.DeleteUserRoleAlertDetails(UserRole);
        }

        public bool DeleteUserRoleAlertDetailsAlter(string Alert)
        {
            return objUC.DeleteUserRoleAlertDetailsAlert(Alert);
        }

        /// <summary>
        /// Builds one alert entity for the given role and saves it at once through objUC. Returns
        /// true whatever that call produces.
        /// </summary>
        public bool InsertUserRoleAlertDetails(string UserRole, string AlertId, bool Status, string DefaultValue)
        {
            UserRoleAlertDetailEntity objURADE = new UserRoleAlertDetailEntity();
            objURADE.UserRole = UserRole;
            objURADE.AlertId = AlertId;
            objURADE.Status = Status;
            objURADE.DefaultValue = DefaultValue;
            objUC.InserUserRoleAlertDetails(objURADE);
            return true;
        }

        /// <summary>
        /// Does not save anything: it appends a new entity with an empty UserRole to the caller's
        /// list, so several alerts can be gathered and passed together to the list overload below.
        /// </summary>
        public bool InsertUserRoleAlertDetails(ref List<UserRoleAlertDetailEntity> lstURADE, string AlertId, bool Status, string DefaultValue)
        {
            UserRoleAlertDetailEntity objURADE = new UserRoleAlertDetailEntity();
            objURADE.UserRole = "";
            objURADE.AlertId = AlertId;
            objURADE.Status = Status;
            objURADE.DefaultValue = DefaultValue;
            lstURADE.Add(objURADE);
            return true;
        }

        /// <summary>
        /// Saves a whole list of entities in one objUC call, such as one built with the ref
        /// overload above, and always returns true.
        /// </summary>
        public bool InsertUserRoleAlertDetails(List<UserRoleAlertDetailEntity> lst)
        {
            objUC.InserUserRoleAlertDetails(lst);
            return true;
        }

        /// <summary>
        /// Loads the alert settings saved for UserRole and shows them on the check boxes and the
        /// date picker. Each CheckEdit's Tag must hold the AlertId it stands for, because a null
        /// Tag makes Tag.ToString throw.
        /// </summary>
        public bool RetriveUserroleAlertText(string UserRole, CheckEdit Reorder, CheckEdit reorderAllow, CheckEdit NegetiveStock, CheckEdit NSAllow, CheckEdit UserEditDate, CheckEdit dateLock, CheckEdit CreditLimit, CheckEdit CreditlimitAllow, CheckEdit Negetivebalance, CheckEdit NegbalAllow,CheckEdit ENableAdvlimit, CheckEdit EnableAdvLimitAllow,CheckEdit CreditDuration,CheckEdit CreditDurationAllow, CheckEdit AllowVNumberManually, DateEdit SelectDate)
        {
            List<UserRoleAlertDetailEntity> lstuserroleAlert = new List<UserRoleAlertDetailEntity>();
            var data = objUC.GettingUserRoleAlertDetails(UserRole);
            // When objUC returns null, no control is touched and the method still returns true, so
            // the form keeps whatever it showed before.
            if (data != null)
            {
                lstuserroleAlert = data.ToList();
                if (lstuserroleAlert.Count > 0)
                {
                    UserRole = UserRole.ToString();
                    // A box is checked only when an entry with its AlertId exists and that entry's
                    // Status is true. A missing entry gives false, and with duplicate ids Find
                    // returns the first one. For example, Tag "A1" with entries {A1, false} and
                    // {A1, true} leaves the box unchecked.
                    Reorder.Checked = lstuserroleAlert.Find(p => p.AlertId == Reorder.Tag.ToString()) != null ? lstuserroleAlert.Find(p => p.AlertId == Reorder.Tag.ToString()).Status : false;
                    reorderAllow.Checked = lstuserroleAlert.Find(p => p.AlertId == reorderAllow.Tag.ToString()) != null ? lstuserroleAlert.Find(p => p.AlertId == reorderAllow.Tag.ToString()).Status : false;
                    NegetiveStock.Checked = lstuserroleAlert.Find(p => p.AlertId == NegetiveStock.Tag.ToString()) != null ? lstuserroleAlert.Find(p => p.AlertId == NegetiveStock.Tag.ToString()).Status : false;
                    NSAllow.Checked = lstuserroleAlert.Find(p => p.AlertId == NSAllow.Tag.ToString()) != null ? lstuserroleAlert.Find(p => p.AlertId == NSAllow.Tag.ToString()).Status : false;
                    UserEditDate.Checked = lstuserroleAlert.Find(p => p.AlertId == UserEditDate.Tag.ToString()) != null ? lstuserroleAlert.Find(p => p.AlertId == UserEditDate.Tag.ToString()).Status : false;
                    dateLock.Checked = lstuserroleAlert.Find(p => p.AlertId == dateLock.Tag.ToString()) != null ? lstuserroleAlert.Find(p => p.AlertId == dateLock.Tag.ToString()).Status : false;
                    // The date-lock entry also carries the lock date as text in DefaultValue. If
                    // no such entry exists, SelectDate keeps its previous value.
                    if ((lstuserroleAlert.Find(p => p.AlertId == dateLock.Tag.ToString()) != null))
                    {
                        // Convert.ToDateTime returns DateTime.MinValue for a null string, but
                        // throws FormatException for text it cannot parse, and nothing here
                        // catches that.
                        SelectDate.DateTime = Convert.ToDateTime((lstuserroleAlert.Find(p => p.AlertId == dateLock.Tag.ToString()).DefaultValue));
                    }
                    CreditLimit.Checked = lstuserroleAlert.Find(p => p.AlertId == CreditLimit.Tag.ToString()) != null ? lstuserroleAlert.Find(p => p.AlertId == CreditLimit.Tag.ToString()).Status : false;
                    CreditlimitAllow.Checked = lstuserroleAlert.Find(p => p.AlertId == CreditlimitAllow.Tag.ToString()) != null ? lstuserroleAlert.Find(p => p.AlertId == CreditlimitAllow.Tag.ToString()).Status : false;
                    Negetivebalance.Checked = lstuserroleAlert.Find(p => p.AlertId == Negetivebalance.Tag.ToString()) != null ? lstuserroleAlert.Find(p => p.AlertId == Negetivebalance.Tag.ToString()).Status : false;
                    NegbalAllow.Checked = lstuserroleAlert.Find(p => p.AlertId == NegbalAllow.Tag.ToString()) != null ? lstuserroleAlert.Find(p => p.AlertId == NegbalAllow.Tag.ToString()).Status : false;
                    ENableAdvlimit.Checked = lstuserroleAlert.Find(p => p.AlertId == ENableAdvlimit.Tag.ToString()) != null ? lstuserroleAlert.Find(p => p.AlertId == ENableAdvlimit.Tag.ToString()).Status : false;
                    EnableAdvLimitAllow.Checked = lstuserroleAlert.Find(p => p.AlertId == EnableAdvLimitAllow.Tag.ToString()) != null ? lstuserroleAlert.Find(p => p.AlertId == EnableAdvLimitAllow.Tag.ToString()).Status : false;
                    CreditDuration.Checked = lstuserroleAlert.Find(p => p.AlertId == CreditDuration.Tag.ToString()) != null ? lstuserroleAlert.Find(p => p.AlertId == CreditDuration.Tag.ToString()).Status : false;
                    CreditDurationAllow.Checked = lstuserroleAlert.Find(p => p.AlertId == CreditDurationAllow.Tag.ToString()) != null ? lstuserroleAlert.Find(p => p.AlertId == CreditDurationAllow.Tag.ToString()).Status : false;
                    AllowVNumberManually.Checked = lstuserroleAlert.Find(p => p.AlertId == AllowVNumberManually.Tag.ToString()) != null ? lstuserroleAlert.Find(p => p.AlertId == AllowVNumberManually.Tag.ToString()).Status : false;
                }
                else
                {
                    // An empty result clears every box and sets the date picker to today, so no
                    // state from a previously shown role remains.
                    Reorder.Checked = false;
                    reorderAllow.Checked = false;
                    NegetiveStock.Checked = false;
                    NSAllow.Checked = false;
                    UserEditDate.Checked = false;
                    dateLock.Checked = false;
                    SelectDate.DateTime = System.DateTime.Today;
                    CreditLimit.Checked = false;
                    CreditlimitAllow.Checked = false;
                    Negetivebalance.Checked = false;
                    NegbalAllow.Checked = false;
                    ENableAdvlimit.Checked = false;
                    EnableAdvLimitAllow.Checked = false;
                    CreditDuration.Checked = false;
                    CreditDurationAllow.Checked = false;
                    AllowVNumberManually.Checked = false;
                }
            }
            return true;
        }


        /// <summary>
        /// Same mapping as the role overload, but the entities come from a DataTable converted by
        /// GeneralController.DataTableToList. This overload has no null-result branch, so only the
        /// empty and non-empty cases apply.
        /// </summary>
        public bool RetriveUserroleAlertText(DataTable dt, CheckEdit Reorder, CheckEdit reorderAllow, CheckEdit NegetiveStock, CheckEdit NSAllow, CheckEdit UserEditDate, CheckEdit dateLock, CheckEdit CreditLimit, CheckEdit CreditlimitAllow, CheckEdit Negetivebalance, CheckEdit NegbalAllow, CheckEdit ENableAdvlimit, CheckEdit EnableAdvLimitAllow, CheckEdit CreditDuration, CheckEdit CreditDurationAllow, CheckEdit AllowVNumberManually, DateEdit SelectDate)
        {
            List<UserRoleAlertDetailEntity> lstuserroleAlert = new List<UserRoleAlertDetailEntity>();
            lstuserroleAlert = GeneralController.DataTableToList<UserRoleAlertDetailEntity>(dt);
           
            if (lstuserroleAlert.Count > 0)
            {
                Reorder.Checked = lstuserroleAlert.Find(p => p.AlertId == Reorder.Tag.ToString()) != null ? lstuserroleAlert.Find(p => p.AlertId == Reorder.Tag.ToString()).Status : false;
                reorderAllow.Checked = lstuserroleAlert.Find(p => p.AlertId == reorderAllow.Tag.ToString()) != null ? lstuserroleAlert.Find(p => p.AlertId == reorderAllow.Tag.ToString()).Status : false;
                NegetiveStock.Checked = lstuserroleAlert.Find(p => p.AlertId == NegetiveStock.Tag.ToString()) != null ? lstuserroleAlert.Find(p => p.AlertId == NegetiveStock.Tag.ToString()).Status : false;
                NSAllow.Checked = lstuserroleAlert.Find(p => p.AlertId == NSAllow.Tag.ToString()) != null ? lstuserroleAlert.Find(p => p.AlertId == NSAllow.Tag.ToString()).Status : false;
                UserEditDate.Checked = lstuserroleAlert.Find(p => p.AlertId == UserEditDate.Tag.ToString()) != null ? lstuserroleAlert.Find(p => p.AlertId == UserEditDate.Tag.ToString()).Status : false;
                dateLock.Checked = lstuserroleAlert.Find(p => p.AlertId == dateLock.Tag.ToString()) != null ? lstuserroleAlert.Find(p => p.AlertId == dateLock.Tag.ToString()).Status : false;
                // As above, SelectDate changes only when a date-lock entry is present, and an
                // unparsable DefaultValue throws.
                if ((lstuserroleAlert.Find(p => p.AlertId == dateLock.Tag.ToString()) != null))
                {
                    SelectDate.DateTime = Convert.ToDateTime((lstuserroleAlert.Find(p => p.AlertId == dateLock.Tag.ToString()).DefaultValue));
                }
                CreditLimit.Checked = lstuserroleAlert.Find(p => p.AlertId == CreditLimit.Tag.ToString()) != null ? lstuserroleAlert.Find(p => p.AlertId == CreditLimit.Tag.ToString()).Status : false;
                CreditlimitAllow.Checked = lstuserroleAlert.Find(p => p.AlertId == CreditlimitAllow.Tag.ToString()) != null ? lstuserroleAlert.Find(p => p.AlertId == CreditlimitAllow.Tag.ToString()).Status : false;
                Negetivebalance.Checked = lstuserroleAlert.Find(p => p.AlertId == Negetivebalance.Tag.ToString()) != null ? lstuserroleAlert.Find(p => p.AlertId == Negetivebalance.Tag.ToString()).Status : false;
                NegbalAllow.Checked = lstuserroleAlert.Find(p => p.AlertId == NegbalAllow.Tag.ToString()) != null ? lstuserroleAlert.Find(p => p.AlertId == NegbalAllow.Tag.ToString()).Status : false;
                ENableAdvlimit.Checked = lstuserroleAlert.Find(p => p.AlertId == ENableAdvlimit.Tag.ToString()) != null ? lstuserroleAlert.Find(p => p.AlertId == ENableAdvlimit.Tag.ToString()).Status : false;
                EnableAdvLimitAllow.Checked = lstuserroleAlert.Find(p => p.AlertId == EnableAdvLimitAllow.Tag.ToString()) != null ? lstuserroleAlert.Find(p => p.AlertId == EnableAdvLimitAllow.Tag.ToString()).Status : false;
                CreditDuration.Checked = lstuserroleAlert.Find(p => p.AlertId == CreditDuration.Tag.ToString()) != null ? lstuserroleAlert.Find(p => p.AlertId == CreditDuration.Tag.ToString()).Status : false;
                CreditDurationAllow.Checked = lstuserroleAlert.Find(p => p.AlertId == CreditDurationAllow.Tag.ToString()) != null ? lstuserroleAlert.Find(p => p.AlertId == CreditDurationAllow.Tag.ToString()).Status : false;
                AllowVNumberManually.Checked = lstuserroleAlert.Find(p => p.AlertId == AllowVNumberManually.Tag.ToString()) != null ? lstuserroleAlert.Find(p => p.AlertId == AllowVNumberManually.Tag.ToString()).Status : false;
            }
            else
            {
                // An empty table resets all boxes to unchecked and the date to today, exactly like
                // the role-based overload.
                Reorder.Checked = false;
                reorderAllow.Checked = false;
                NegetiveStock.Checked = false;
                NSAllow.Checked = false;
                UserEditDate.Checked = false;
                dateLock.Checked = false;
                SelectDate.DateTime = System.DateTime.Today;
                CreditLimit.Checked = false;
                CreditlimitAllow.Checked = false;
                Negetivebalance.Checked = false;
                NegbalAllow.Checked = false;
                ENableAdvlimit.Checked = false;
                EnableAdvLimitAllow.Checked = false;
                CreditDuration.Checked = false;
                CreditDurationAllow.Checked = false;
                AllowVNumberManually.Checked = false;
            }
            return true;
        }

        /// <summary>
        /// Returns every role's entry for one alert id. The result is never null: a null result
        /// from objUC becomes an empty list.
        /// </summary>
        public List<UserRoleAlertDetailEntity> RetriveUserroleAlert(string AlertId)
        {
            List<UserRoleAlertDetailEntity> lstuserroleAlert = new List<UserRoleAlertDetailEntity>();
            var data = objUC.GettingUserRoleAlertDetailsAlert(AlertId);
            if (data != null)
                lstuserroleAlert = data.ToList();
            return lstuserroleAlert;
        }

        /// <summary>
        /// Refills a payment-details grid for one transaction. grid.DataSource must already be a
        /// DataTable, because the cast fails for any other source and a null source leads to a
        /// NullReferenceException at Rows.Clear.
        /// </summary>
        public bool RetrivePDDetailsForInvoices(string transId, GridView gview, GridControl grid)
        {
            List<C10001_PaymentDetailsEntity> lstpDet = new List<C10001_PaymentDetailsEntity>();
            var data = objTC.GettingPDDetails(transId);
            if (data != null)
                lstpDet = data.ToList();
            DataTable dtpd = (DataTable)grid.DataSource;
            // Existing rows are cleared first, so a transaction with no payment details leaves an
            // empty grid rather than the previous transaction's rows.
            dtpd.Rows.Clear();
            grid.DataSource = dtpd;
            if (lstpDet.Count > 0)
            {
                for (int i = 0; i < lstpDet.Count; i++)
                {
                    // One blank row is added per payment entry before any values are set. The
                    // cells are then filled through the view rather than on the DataRow itself.
                    DataRow dr = dtpd.NewRow();
                    dtpd.Rows.Add(dr);
                }
                // The table is assigned again after the rows are added, so the view holds the new
                // rows before SetRowCellValue is called with row handles.
                grid.DataSource = dtpd;
                for (int i = 0; i < lstpDet.Count; i++)
                {
                    // Row handle i receives the i-th payment entry, so with three entries handles
                    // 0, 1 and 2 get PaymentType, TransferType, AccountId and the other fields in
                    // list order. The column names must match the grid's field names.
                    gview.SetRowCellValue(i, "PMode", lstpDet[i].PaymentType);
                    gview.SetRowCellValue(i, "TrType", lstpDet[i].TransferType);
                    gview.SetRowCellValue(i, "AcP", lstpDet[i].AccountId);
                    gview.SetRowCellValue(i, "AmtP", lstpDet[i].Amount);
                    gview.SetRowCellValue(i, "INN", lstpDet[i].InstrumentNo);
                    gview.SetRowCellValue(i, "IND", lstpDet[i].InstrumentDate);
                    gview.SetRowCellValue(i, "INDE", lstpDet[i].InstrumentDetails);
                    gview.SetRowCellValue(i, "RowId", lstpDet[i].RowId);

                }
            }
            return true;
        }

        /// <summary>
        /// Returns the same payment details as a plain list without touching any grid. It gives an
        /// empty list, not null, when objTC returns nothing.
        /// </summary>
        public List<C10001_PaymentDetailsEntity> RetrivePDDetailsForInvoicesLsit(string transId)
        {
            List<C10001_PaymentDetailsEntity> lstpDet = new List<C10001_PaymentDetailsEntity>();
            var data = objTC.GettingPDDetails(transId);
            if (data != null)
                lstpDet = data.ToList();
            return lstpDet;
        }

        /// <summary>
        /// Removes the stored summary for TransId through objTC and always returns true.
        /// </summary>
        public bool deleteTransSumeryDetails(string TransId)
        {

            objTC.DeleteTransSummeryDetails(TransId);
            return true;
        }

        /// <summary>
        /// Saves the eighteen summary amounts plus the round-off values for TransId. When IsUpdate
        /// is true, the existing summary is deleted first, so an update replaces the stored row
        /// instead of adding a second one for the same transaction.
        /// </summary>
        public bool InsertTransSumeryDetails(string TransId, decimal Column1, decimal Column2, decimal Column3, decimal Column4, decimal Column5, decimal Column6, decimal Column7, decimal Column8, decimal Column9, decimal Column10, decimal Column11, decimal Column12, decimal Column13, decimal Column14, decimal Column15, decimal Column16, decimal Column17, decimal Column18, string RoundOffAmount, int RounoffType, bool IsUpdate)
        {
            if (IsUpdate)
            {
                objTC.DeleteTransSummeryDetails(TransId);
            }
            var objSumEnitype = new TransSummeryDetailEntity();
            objSumEnitype.TransId = TransId;
            objSumEnitype.Column1 = Column1;
            objSumEnitype.Column2 = Column2;
            objSumEnitype.Column3 = Column3;
            objSumEnitype.Column4 = Column4;
            objSumEnitype.Column5 = Column5;
            objSumEnitype.Column6 = Column6;
            objSumEnitype.Column7 = Column7;
            objSumEnitype.Column8 = Column8;
            objSumEnitype.Column9 = Column9;
            objSumEnitype.Column10 = Column10;
            objSumEnitype.Column11 = Column11;
            objSumEnitype.Column12 = Column12;
            objSumEnitype.Column13 = Column13;
            objSumEnitype.Column14 = Column14;
            objSumEnitype.Column15 = Column15;
            objSumEnitype.Column16 = Column16;
            objSumEnitype.Column17 = Column17;
            objSumEnitype.Column18 = Column18;
            // RoundOffAmount is stored as a string while RounoffType is an int; both are copied
            // unchanged.
            objSumEnitype.RoundOfAmount = RoundOffAmount;
            objSumEnitype.RoundOffType = RounoffType;
            objTC.InsertTransSummeryDetails(objSumEnitype);
            return true;

        }

        /// <summary>
        /// Builds the same summary entity but with an empty TransId and without saving it, so the
        /// caller gets the object back to fill in or store later.
        /// </summary>
        public TransSummeryDetailEntity InsertTransSumeryDetails(decimal Column1, decimal Column2, decimal Column3, decimal Column4, decimal Column5, decimal Column6, decimal Column7, decimal Column8, decimal Column9, decimal Column10, decimal Column11, decimal Column12, decimal Column13, decimal Column14, decimal Column15, decimal Column16, decimal Column17, decimal Column18, string RoundOffAmount, int RounoffType)
        {
            var objSumEnitype = new TransSummeryDetailEntity();
            objSumEnitype.TransId = "";
            objSumEnitype.Column1 = Column1;
            objSumEnitype.Column2 = Column2;
            objSumEnitype.Column3 = Column3;
            objSumEnitype.Column4 = Column4;
            objSumEnitype.Column5 = Column5;
            objSumEnitype.Column6 = Column6;
            objSumEnitype.Column7 = Column7;
            objSumEnitype.Column8 = Column8;
            objSumEnitype.Column9 = Column9;
            objSumEnitype.Column10 = Column10;
            objSumEnitype.Column11 = Column11;
            objSumEnitype.Column12 = Column12;
            objSumEnitype.Column13 = Column13;
            objSumEnitype.Column14 = Column14;
            objSumEnitype.Column15 = Column15;
            objSumEnitype.Column16 = Column16;
            objSumEnitype.Column17 = Column17;
            objSumEnitype.Column18 = Column18;
            objSumEnitype.RoundOfAmount = RoundOffAmount;
            objSumEnitype.RoundOffType = RounoffType;
            return objSumEnitype;
        }
    }
}
