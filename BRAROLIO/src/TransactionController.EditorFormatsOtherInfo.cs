/*
 * Sets up DevExpress date, time and numeric editors from the feature list on the main form, and
 * reads, clears and writes per-transaction other-info and transport records through the shared
 * objTC object. Date and amount helpers first attach key handlers that filter what can be typed.
 * When the matching feature entry's Status is true, they use its DefaultValue as the display
 * format and mask; otherwise they fall back to fixed patterns such as "dd-MM-yyyy" and "N2". The
 * other-info helpers fill ten text editors from either the first row of a DataTable or an entity
 * fetched by transaction id. Saving transport details on update deletes the existing record before
 * inserting a new one.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using Entities;
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using TestWebApi;

namespace BRAROLIO
{
    public partial class TransactionController
    {
        /// <summary>
        /// Returns true only when the voucher identified by series and number has a branch the
        /// logged-in user can reach. The path runs from the voucher's branch, through the
        /// branch-to-master assignment and the area-branch table, to the user's role areas. An
        /// AssignBranch of 9999 joins to every area-branch row, so such an assignment opens the
        /// voucher to any user who has a role area.
        /// </summary>
        public bool VerifyBranchDataExistOrNot(int vNumber, string vSeries)
        {
            // The user id and the series pass through EscapeSqlLiteral before concatenation, while
            // the integer voucher number is written from its ToString text.
            string qry = " Select * from [10001_TransIDDetails] a inner join [10001_GeneralInfoDetails] g on a.TransId=g.TransId \n"
                      + " inner join MasterDetails MA   on ma.nodeid=g.Branch \n"
                      + " inner join [10001_AssignBrachesToMasters] ab on ma.NodeID=ab.MasterName  \n"
                      + " inner join dbo.UserAreas_Branches  Ba on ab.AssignBranch=Ba.Branch or ab.AssignBranch=9999  \n"
                      + " inner join dbo. USerAssignRoleDetails  aa on Aa.AreaId=Ba.AreaId   \n"
                      + " where   Aa.UserId='" + EscapeSqlLiteral(Convert.ToString(FrmLogin.LogInUserId)) + "' and VSeries='" + EscapeSqlLiteral(vSeries) + "' and VNumber='" + vNumber.ToString() + "'";
            // Only the row count is used; the selected columns are never read.
            return objTC.GetDataTableUsingQry(qry.ToString()).Rows.Count > 0 ? true : false;
        }


        #region Date

        /// <summary>
        /// Lets digits, Enter ('\r') and Tab through. Every other character, including '-' and '/',
        /// is marked handled so the editor ignores it.
        /// </summary>
        private void DateEditor_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!(Char.IsDigit(e.KeyChar)||e.KeyChar=='\r'|| e.KeyChar == '\t'))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Swallows Backspace, Delete and Shift+Delete. KeyData must match exactly, so a
        /// combination such as Ctrl+Delete is not caught here.
        /// </summary>
        private void DateEditor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Back || e.KeyData == Keys.Delete || e.KeyData == (Keys.Shift | Keys.Delete))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Each call subscribes both key handlers again, so calling it twice on one editor runs
        /// them twice per key. Find returns null when no entry carries the DateEditFormat id, and
        /// reading Status would then throw a NullReferenceException. Both branches set EditValue to
        /// DateTime.Now, which overwrites any value already in the editor.
        /// </summary>
        public void GetUserDateFormat(DateEdit date)
        {
            date.KeyDown += DateEditor_KeyDown;
            date.KeyPress += DateEditor_KeyPress;

            if (FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).Status)
            {
                date.Properties.DisplayFormat.FormatType = FormatType.DateTime;
                // The same DefaultValue serves as both the display format string and the edit
                // mask, so it must be a date pattern that works in both roles.
                date.Properties.DisplayFormat.FormatString = FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).DefaultValue;

                date.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
                date.Properties.Mask.EditMask = FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).DefaultValue;
                date.EditValue = DateTime.Now;
            }
            else
            {
                date.Properties.DisplayFormat.FormatType = FormatType.DateTime;
                date.Properties.DisplayFormat.FormatString = "dd-MM-yyyy";
         
                date.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
                date.Properties.Mask.EditMask = "dd-MM-yyyy";                
                date.EditValue = DateTime.Now;
            }
        }

        /// <summary>
        /// Sets up a time-only editor with no key filter, so Backspace and Delete still work.
        /// Because UseMaskAsDisplayFormat is set, the "t" mask (the current culture's short time
        /// pattern) controls the shown text, not the 12-hour "hh:mm" display string. The editor
        /// starts at the current time.
        /// </summary>
        public void GetUserTimeFormat(DateEdit date)
        {
            date.Properties.DisplayFormat.FormatType = FormatType.DateTime;
            date.Properties.DisplayFormat.FormatString = "hh:mm";

            date.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            date.Properties.Mask.EditMask = "t";
            date.Properties.Mask.UseMaskAsDisplayFormat = true;

            // Turns off calendar date editing and calendar time editing in the dropdown.
            date.Properties.CalendarDateEditing = false;
            date.Properties.CalendarTimeEditing= DevExpress.Utils.DefaultBoolean.False;
           
            date.EditValue = DateTime.Now;
        }

        /// <summary>
        /// Grid version of GetUserDateFormat that works on a repository item. It sets the display
        /// format, edit format and mask, and unlike the single-editor version it does not set an
        /// initial value.
        /// </summary>
        public void GetUserDateFormatForGrid(RepositoryItemDateEdit repDate)
        {
            repDate.KeyDown += DateEditor_KeyDown;
            repDate.KeyPress += DateEditor_KeyPress;

            if (FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).Status)
            {
                repDate.DisplayFormat.FormatString = FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).DefaultValue;
                repDate.DisplayFormat.FormatType = FormatType.DateTime;
                repDate.EditFormat.FormatString = FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).DefaultValue;
                repDate.EditFormat.FormatType = FormatType.DateTime;

                repDate.Mask.EditMask = FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).DefaultValue;
                repDate.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
                repDate.Mask.UseMaskAsDisplayFormat = true;
            }
            else
            {
                repDate.DisplayFormat.FormatType = FormatType.DateTime;
                // In this branch the display string is still read from the feature entry, but
                // since UseMaskAsDisplayFormat is set, the "dd-MM-yyyy" mask decides what is
                // shown.
                repDate.DisplayFormat.FormatString = FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureFlags.DateEditFormat).DefaultValue;

                repDate.EditFormat.FormatString = "dd-MM-yyyy";
                repDate.EditFormat.FormatType = FormatType.DateTime;

                repDate.Mask.EditMask = "dd-MM-yyyy";
                repDate.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
                repDate.Mask.UseMaskAsDisplayFormat = true;
            }
        }
        #endregion

        #region Get Amount FormatValue


        /// <summary>
        /// Sets up an amount editor from feature entry 100017, with GridAmount_KeyPress as the key
        /// filter. The switch turns patterns "N2" to "N6" into a NullText with that many zeros
        /// after the point. For example, a DefaultValue of "N4" gives the mask "N4" and NullText
        /// "0.0000". Any other pattern, such as "N0" or "N8", falls back to "0.00".
        /// </summary>
        public void GetUserSetDecimalRoundOffValue(TextEdit text)
        {
            text.KeyPress += GridAmount_KeyPress;

            if (FrmMainForm.lstFCDEnt.Find(p => p.Id == 100017).Status)
            {
                text.Properties.DisplayFormat.FormatType = FormatType.Numeric;
                text.Properties.DisplayFormat.FormatString = FrmMainForm.lstFCDEnt.Find(p => p.Id == 100017).DefaultValue;

                switch (text.Properties.DisplayFormat.FormatString)
                {
                    case "N2":
                        text.Properties.NullText = "0.00";
                        break;
                    case "N3":
                        text.Properties.NullText = "0.000";
                        break;
                    case "N4":
                        text.Properties.NullText = "0.0000";
                        break;
                    case "N5":
                        text.Properties.NullText = "0.00000";
                        break;
                    case "N6":
                        text.Properties.NullText = "0.000000";
                        break;
                    default:
                        text.Properties.NullText = "0.00";
                        break;
                }

                // Only the EditFormat type is set here, not its string; the numeric mask supplies
                // the editing pattern.
                text.Properties.EditFormat.FormatType = FormatType.Numeric;
                text.Properties.Mask.EditMask = FrmMainForm.lstFCDEnt.Find(p => p.Id == 100017).DefaultValue;
                text.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
                text.Properties.Mask.UseMaskAsDisplayFormat = true;

            }
            else
            {
                text.Properties.DisplayFormat.FormatType = FormatType.Numeric;
                text.Properties.DisplayFormat.FormatString = "N2";
                text.Properties.NullText = "0.00";

                text.Properties.EditFormat.FormatType = FormatType.Numeric;
                text.Properties.Mask.EditMask = "N2";
                text.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
                text.Properties.Mask.UseMaskAsDisplayFormat = true;
            }
        }

        /// <summary>
        /// The Status of entry 100017 decides whether the configured pattern applies, but the
        /// pattern for display, edit and mask is taken from entry 100016. The NullText switch
        /// therefore follows 100016's DefaultValue; for example, "N3" gives "0.000".
        /// </summary>
        public void GetUserSetDecimalRoundOffValueForQuantityGrid(RepositoryItemTextEdit reptext)
        {
            reptext.KeyPress += GridAmount_KeyPress;

            if (FrmMainForm.lstFCDEnt.Find(p => p.Id == 100017).Status)
            {
                reptext.DisplayFormat.FormatType = FormatType.Numeric;
                reptext.DisplayFormat.FormatString = FrmMainForm.lstFCDEnt.Find(p => p.Id == 100016).DefaultValue;
                
                switch (reptext.DisplayFormat.FormatString)
                {
                    case "N2":
                        reptext.NullText = "0.00";
                        break;
                    case "N3":
                        reptext.NullText = "0.000";
                        break;
                    case "N4":
                        reptext.NullText = "0.0000";
                        break;
                    case "N5":
                        reptext.NullText = "0.00000";
                        break;
                    case "N6":
                        reptext.NullText = "0.000000";
                        break;
                    default:
                        reptext.NullText = "0.00";
                        break;
                }

                reptext.EditFormat.FormatType = FormatType.Numeric;
                reptext.EditFormat.FormatString = FrmMainForm.lstFCDEnt.Find(p => p.Id == 100016).DefaultValue;
                reptext.Mask.EditMask = FrmMainForm.lstFCDEnt.Find(p => p.Id == 100016).DefaultValue;
                reptext.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
                reptext.Mask.UseMaskAsDisplayFormat = true;

            }
            else
            {
                reptext.DisplayFormat.FormatType = FormatType.Numeric;
                reptext.DisplayFormat.FormatString = "N2";
                reptext.NullText = "0.00";

                reptext.EditFormat.FormatType = FormatType.Numeric;
                reptext.EditFormat.FormatString = "N2";
                reptext.Mask.EditMask = "N2";
                reptext.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
                reptext.Mask.UseMaskAsDisplayFormat = true;
            }
        }
        

        /// <summary>
        /// Same formatting as GetUserSetDecimalRoundOffValueForGrid, but no key handler is
        /// attached, so any character the numeric mask accepts can be typed.
        /// </summary>
        public void GetUserSetDecimalRoundOffValueForGridF3(RepositoryItemTextEdit reptext)
        {
            if (FrmMainForm.lstFCDEnt.Find(p => p.Id == 100017).Status)
            {
                reptext.DisplayFormat.FormatType = FormatType.Numeric;
                reptext.DisplayFormat.FormatString = FrmMainForm.lstFCDEnt.Find(p => p.Id == 100017).DefaultValue;

                switch (reptext.DisplayFormat.FormatString)
                {
                    case "N2":
                        reptext.NullText = "0.00";
                        break;
                    case "N3":
                        reptext.NullText = "0.000";
                        break;
                    case "N4":
                        reptext.NullText = "0.0000";
                        break;
                    case "N5":
                        reptext.NullText = "0.00000";
                        break;
                    case "N6":
                        reptext.NullText = "0.000000";
                        break;
                    default:
                        reptext.NullText = "0.00";
                        break;
                }

                reptext.EditFormat.FormatType = FormatType.Numeric;
                reptext.EditFormat.FormatString = FrmMainForm.lstFCDEnt.Find(p => p.Id == 100017).DefaultValue;
                reptext.Mask.EditMask = FrmMainForm.lstFCDEnt.Find(p => p.Id == 100017).DefaultValue;
                reptext.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
                reptext.Mask.UseMaskAsDisplayFormat = true;

            }
            else
            {
                reptext.DisplayFormat.FormatType = FormatType.Numeric;
                reptext.DisplayFormat.FormatString = "N2";
                reptext.NullText = "0.00";

                reptext.EditFormat.FormatType = FormatType.Numeric;
                reptext.EditFormat.FormatString = "N2";
                reptext.Mask.EditMask = "N2";
                reptext.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
                reptext.Mask.UseMaskAsDisplayFormat = true;
            }
        }

        /// <summary>
        /// Grid amount setup driven entirely by entry 100017: display format, edit format and mask
        /// all share its DefaultValue. It also attaches the same character filter used by the
        /// single amount editor.
        /// </summary>
        public void GetUserSetDecimalRoundOffValueForGrid(RepositoryItemTextEdit reptext)
        {
            reptext.KeyPress += GridAmount_KeyPress;

            if (FrmMainForm.lstFCDEnt.Find(p => p.Id == 100017).Status)
            {
                reptext.DisplayFormat.FormatType = FormatType.Numeric;
                reptext.DisplayFormat.FormatString = FrmMainForm.lstFCDEnt.Find(p => p.Id == 100017).DefaultValue;

                switch (reptext.DisplayFormat.FormatString)
                {
                    case "N2":
                        reptext.NullText = "0.00";
                        break;
                    case "N3":
                        reptext.NullText = "0.000";
                        break;
                    case "N4":
                        reptext.NullText = "0.0000";
                        break;
                    case "N5":
                        reptext.NullText = "0.00000";
                        break;
                    case "N6":
                        reptext.NullText = "0.000000";
                        break;
                    default:
                        reptext.NullText = "0.00";
                        break;
                }

                reptext.EditFormat.FormatType = FormatType.Numeric;
                reptext.EditFormat.FormatString = FrmMainForm.lstFCDEnt.Find(p => p.Id == 100017).DefaultValue;
                reptext.Mask.EditMask = FrmMainForm.lstFCDEnt.Find(p => p.Id == 100017).DefaultValue;
                reptext.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
                reptext.Mask.UseMaskAsDisplayFormat = true;

            }
            else
            {
                reptext.DisplayFormat.FormatType = FormatType.Numeric;
                reptext.DisplayFormat.FormatString = "N2";
                reptext.NullText = "0.00";

                reptext.EditFormat.FormatType = FormatType.Numeric;
                reptext.EditFormat.FormatString = "N2";
                reptext.Mask.EditMask = "N2";
                reptext.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
                reptext.Mask.UseMaskAsDisplayFormat = true;
            }
        }

        /// <summary>
        /// Lets through only ASCII '0' to '9' (48 to 57), Backspace (8) and '.' (46). For example,
        /// '7' (55) passes, while '-' (45) and ',' (44) are marked handled, so negative signs and
        /// grouping commas cannot be typed.
        /// </summary>
        public void GridAmount_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar < 48 || e.KeyChar > 57))
            {
                if (e.KeyChar != 8 && e.KeyChar != 46)
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Whole-number grid cells: "N0" for display and mask, with NullText "0". No key filter is
        /// attached, and no feature entry is consulted.
        /// </summary>
        public void GetUserSetIntegerValuesForGrid(RepositoryItemTextEdit reptext)
        {
            reptext.DisplayFormat.FormatType = FormatType.Numeric;
            reptext.DisplayFormat.FormatString = "N0";
            reptext.NullText = "0";

            reptext.EditFormat.FormatType = FormatType.Numeric;
            reptext.Mask.EditMask = "N0";
            reptext.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            reptext.Mask.UseMaskAsDisplayFormat = true;
        }
        
        #endregion

        #region 09 OtherInfo TextBox Captions for All Transactions
        /// <summary>
        /// Passes the deletion straight to objTC and returns its result unchanged.
        /// </summary>
        public bool DeleteOtherInfoDetails(string TransId)
        {
            return objTC.DeleteOtherInfoByTransId(TransId);
        }
        /// <summary>
        /// Copies columns OtherInfo1 to OtherInfo10 from the first row only; any later rows are
        /// ignored. Convert.ToString turns DBNull into an empty string. An empty table leaves the
        /// editors unchanged, and a missing column makes the indexer throw. The method returns true
        /// in every case that does not throw.
        /// </summary>
        public bool RetriveOtherInfoDetails(DataTable dt, TextEdit txtOtherInfo1, TextEdit txtOtherInfo2, TextEdit txtOtherInfo3, TextEdit txtOtherInfo4, TextEdit txtOtherInfo5, TextEdit txtOtherInfo6, TextEdit txtOtherInfo7, TextEdit txtOtherInfo8, TextEdit txtOtherInfo9, TextEdit txtOtherInfo10)
        {
            if (dt.Rows.Count > 0)
            {
                txtOtherInfo1.Text = Convert.ToString(dt.Rows[0]["OtherInfo1"]);
                txtOtherInfo2.Text = Convert.ToString(dt.Rows[0]["OtherInfo2"]);
                txtOtherInfo3.Text = Convert.ToString(dt.Rows[0]["OtherInfo3"]);
                txtOtherInfo4.Text = Convert.ToString(dt.Rows[0]["OtherInfo4"]);
                txtOtherInfo5.Text = Convert.ToString(dt.Rows[0]["OtherInfo5"]);
                txtOtherInfo6.Text = Convert.ToString(dt.Rows[0]["OtherInfo6"]);
                txtOtherInfo7.Text = Convert.ToString(dt.Rows[0]["OtherInfo7"]);
                txtOtherInfo8.Text = Convert.ToString(dt.Rows[0]["OtherInfo8"]);
                txtOtherInfo9.Text = Convert.ToString(dt.Rows[0]["OtherInfo9"]);
                txtOtherInfo10.Text = Convert.ToString(dt.Rows[0]["OtherInfo10"]);
            }
            return true;
        }

        /// <summary>
        /// Fills the ten editors from the entity objTC returns for the transaction id. A null
        /// result leaves the editors as they were, and the method returns true either way.
        /// </summary>
        public bool RetriveOtherInfoDetails(string TransId, TextEdit txtOtherInfo1, TextEdit txtOtherInfo2, TextEdit txtOtherInfo3, TextEdit txtOtherInfo4, TextEdit txtOtherInfo5, TextEdit txtOtherInfo6, TextEdit txtOtherInfo7, TextEdit txtOtherInfo8, TextEdit txtOtherInfo9, TextEdit txtOtherInfo10)
        {
            var lst = objTC.GettingOIDetailById(TransId);
            if (lst != null)
            {
                txtOtherInfo1.Text = lst.OtherInfo1;
                txtOtherInfo2.Text = lst.OtherInfo2;
                txtOtherInfo3.Text = lst.OtherInfo3;
                txtOtherInfo4.Text = lst.OtherInfo4;
                txtOtherInfo5.Text = lst.OtherInfo5;
                txtOtherInfo6.Text = lst.OtherInfo6;
                txtOtherInfo7.Text = lst.OtherInfo7;
                txtOtherInfo8.Text = lst.OtherInfo8;
                txtOtherInfo9.Text = lst.OtherInfo9;
                txtOtherInfo10.Text = lst.OtherInfo10;
            }
            return true;
        }

        /// <summary>
        /// Returns whatever objTC returns for the id, with no change.
        /// </summary>
        public C10001_OtherInfoDetailsEntity RetriveOtherInfoDetails(string TransId)
        {          
            return objTC.GettingOIDetailById(TransId);
            
        }
        /// <summary>
        /// An empty table yields a newly constructed entity instead of null, so callers always
        /// receive an object. Otherwise the table is converted to a list and only its first element
        /// is returned.
        /// </summary>
        public C10001_OtherInfoDetailsEntity RetriveOtherInfoDetails(DataTable dt)
        {
            C10001_OtherInfoDetailsEntity lst = new C10001_OtherInfoDetailsEntity();
            if (dt.Rows.Count > 0)
            {
                lst = GeneralController.DataTableToList<C10001_OtherInfoDetailsEntity>(dt)[0];
            }
            return lst;
        }

        #endregion

        #region Transport details Save and Update
        /// <summary>
        /// When isUpdate is true, the existing transport record for transId is deleted first, so
        /// saving replaces it instead of adding a second one. The results of the delete and insert
        /// calls are not checked, and the method returns true unless an exception is thrown.
        /// </summary>
        public bool InsertTransportDetails(string transId, string lrNo, DateTime lrDate,string transporterName, string otherInfo1, string otherInfo2, string otherInfo3, bool isUpdate)
        {
            if (isUpdate)
            {
                objTC.DeleteTransportDetails(transId);
            }

            C12001_TransportDetailsEntity trandetails = new C12001_TransportDetailsEntity();

            trandetails.TransId = transId;          
            trandetails.OtherInfo1 = otherInfo1;
            trandetails.OtherInfo2 = otherInfo2;
            trandetails.OtherInfo3 = otherInfo3;
            trandetails.LrNo = lrNo;
            trandetails.LrDate = lrDate;
            trandetails.TransporterName = transporterName;
            
            objTC.InsertTransportDetails(trandetails);
            return true;
        }

        /// <summary>
        /// Passes the deletion straight to objTC and returns its result unchanged.
        /// </summary>
        public bool DeleteTransportDetails(string TransId)
        {
            return objTC.DeleteTransportDetails(TransId);
        }
        #endregion
    }
}
