/*
 * Handles keys in the report viewer and decides which filter labels and editors are shown. Enter
 * on a grid cell drills down: a vno cell opens its transaction, member and account cells in five
 * member reports open a Member Balances or Customer Ledger viewer, and account-like cells in other
 * reports open a Ledger Report. Each new viewer is stored in FrmMainForm.objFrmReportViewer, made
 * an MDI child of FrmLogin.objFrmMainForm, shown, prefilled, and then has its change handler and
 * btnView_Click called in that order. Escape closes the form. GetVisible turns Enabled flags and
 * check-box Tag values that are already set into visibility.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.Data;
using Entities;
using DevExpress.XtraReports;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraTab;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Popup;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using System.Net.Http;
using Newtonsoft.Json;
using System.Net.Http.Headers;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraPrinting;

namespace BRAROLIO
{
    public partial class FrmReportViewer : DevExpress.XtraEditors.XtraForm
    {
        #region Events


        #region GridView_KeyDown
        /// <summary>
        /// Handles Enter on a report row. The whole body sits in one try/catch that discards every
        /// exception. Any failure, such as a missing column or a failed lookup, ends the drill-down
        /// silently, possibly after a new window has already been shown. A member or account that
        /// matches no master opens nothing.
        /// </summary>
        private void gvReport_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // The cast assumes this handler is attached to a GridView; any other sender throws
                // here before a key is examined.
                GridView view = (GridView)sender;
                // The row handle and column are read once, at the start, and every later cell read
                // uses this grid's focused row.
                int focusrow = view.FocusedRowHandle;
                GridColumn focusedcol = view.FocusedColumn;
                // KeyData carries modifier bits as well, so only a bare Enter matches; Shift+Enter
                // or Ctrl+Enter do nothing here.
                if (e.KeyData == Keys.Return)
                {
                    // This test is case-insensitive and runs before the report switch, so a column
                    // named vno, VNo or VNO opens the transaction in any report, and the switch is
                    // never reached for it.
                    if (focusedcol.FieldName.ToString().ToLower() == "vno")
                    {
                        // Convert.ToString turns a null or DBNull cell into an empty string, so
                        // ViewTransaction can receive "" rather than null.
                        objRSC.ViewTransaction(Convert.ToString(view.GetRowCellValue(focusrow, focusedcol)));
                       
                    }
                    else
                    {
                        // The drill-down depends on the report this window shows. Five codes have
                        // member and account branches; every other code, including the target
                        // reports 332002 and 332005, falls to default.
                        string type = ReportName;
                        switch (type)
                        {
                            // The two ifs below are independent, but one field name cannot satisfy
                            // both, so at most one new window opens per key press.
                            case "332006":
                                // MemberNo and MemberName are compared with exact case, unlike the
                                // vno test above.
                                if (focusedcol.FieldName == "MemberNo" || focusedcol.FieldName == "MemberName")
                                {
                                    // The member number comes from the MemberNo column even when
                                    // MemberName is focused, so both cells on a row open the same
                                    // member.
                                    string VNo = Convert.ToString(view.GetRowCellValue(focusrow, "MemberNo"));
                                    string nodeid = "";
                                    try
                                    {
                                        // Find runs twice with the same predicate: first to test
                                        // for a match, then to read its NodeID. Name must equal
                                        // the cell text exactly and the entry must be a MEMBER
                                        // master. For example, a cell "M001" matching an entry
                                        // whose NodeID is 57 yields "57"; no match yields "".
                                        nodeid = FrmMainForm.lstMDEnt.Find(p => p.Name == Convert.ToString(VNo) && p.MasterType == (int)MASTERTYPE.MEMBER) != null ? Convert.ToString(FrmMainForm.lstMDEnt.Find(p => p.Name == Convert.ToString(VNo) && p.MasterType == (int)MASTERTYPE.MEMBER).NodeID) : "";
                                    }
                                    catch (Exception ex)
                                    {
                                        // Any failure inside the lookup resets nodeid, which the
                                        // next test treats the same as no match.
                                        nodeid = "";
                                    }
                                    // An unmatched member opens nothing.
                                    if (nodeid != string.Empty)
                                    {
                                        // The new window replaces whatever
                                        // FrmMainForm.objFrmReportViewer held. Every later line in
                                        // this branch works through that shared field, not through
                                        // a local variable.
                                        FrmMainForm.objFrmReportViewer = new FrmReportViewer("332002", "Member Balances Report");                                    
                                        // The title passed to the constructor is also set as the
                                        // caption here.
                                        FrmMainForm.objFrmReportViewer.Text = "Member Balances Report";
                                        // MdiParent is set before Show, so the window opens inside
                                        // the main form instead of as a separate top-level window.
                                        FrmMainForm.objFrmReportViewer.MdiParent = FrmLogin.objFrmMainForm;
                                        // Show comes before the prefill. Form.Load runs on the
                                        // first Show, so the member value set next is applied
                                        // after the form's own load work.
                                        FrmMainForm.objFrmReportViewer.Show();
                                        // Member Balances reads its member from lueMemberNo.
                                        FrmMainForm.objFrmReportViewer.lueMemberNo.EditValue = Convert.ToInt32(nodeid);
                                        EventArgs e1 = new EventArgs();
                                        // The handler is called directly with lueMemberNo as
                                        // sender, so its work for the chosen member is done before
                                        // btnView_Click runs next.
                                        FrmMainForm.objFrmReportViewer.LUEMembershipNo_EditValueChanged(FrmMainForm.objFrmReportViewer.lueMemberNo, e1);
                                        // btnView_Click is called last, after the member and its
                                        // dependent state are in place, so the report opens
                                        // already populated.
                                        FrmMainForm.objFrmReportViewer.btnView_Click(FrmMainForm.objFrmReportViewer.btnView, e1);
                                    }
                                }
                                // Only in 332006 is the account field compared case-insensitively
                                // and also accepted as "account no" with a space; the other four
                                // reports need the exact name AccountNo.
                                if (focusedcol.FieldName.ToLower().ToString() == "accountno" || focusedcol.FieldName.ToLower().ToString() == "account no")
                                {
                                    // The value is read from the focused column, so it works under
                                    // either accepted spelling.
                                    string VNo = Convert.ToString(view.GetRowCellValue(focusrow, focusedcol.FieldName.ToString()));
                                    string nodeid = "";
                                    try
                                    {
                                        // The node id found here fills the ledger's account
                                        // lookup, lueMemberNo.
                                        nodeid = FrmMainForm.lstMDEnt.Find(p => p.Name == Convert.ToString(VNo) && p.MasterType == (int)MASTERTYPE.MEMBER) != null ? Convert.ToString(FrmMainForm.lstMDEnt.Find(p => p.Name == Convert.ToString(VNo) && p.MasterType == (int)MASTERTYPE.MEMBER).NodeID) : "";
                                    }
                                    catch (Exception ex)
                                    {
                                    }
                                    // The empty catch above leaves nodeid at "" when the lookup
                                    // throws, because the assignment never completes, so a failed
                                    // lookup falls through here like an unmatched one.
                                    if (nodeid != string.Empty)
                                    {
                                        // Account cells open the Customer Ledger (332005) rather
                                        // than Member Balances.
                                        FrmMainForm.objFrmReportViewer = new FrmReportViewer("332005", "Customer Ledger Report");                                    
                                        FrmMainForm.objFrmReportViewer.Text = "Customer Ledger Report";
                                        FrmMainForm.objFrmReportViewer.MdiParent = FrmLogin.objFrmMainForm;
                                        FrmMainForm.objFrmReportViewer.Show();
                                        FrmMainForm.objFrmReportViewer.lueMemberNo.EditValue = Convert.ToInt32(nodeid);
                                        // These lines run only for the window this branch opened.
                                        EventArgs e0 = new EventArgs();
                                        // The ledger uses the account handler, not the membership
                                        // handler, though the sender is still lueMemberNo.
                                        FrmMainForm.objFrmReportViewer.LUEAccountNo_EditValueChanged(FrmMainForm.objFrmReportViewer.lueMemberNo, e0);
                                        // As in the member branch, btnView_Click runs only after
                                        // the account handler has finished.
                                        FrmMainForm.objFrmReportViewer.btnView_Click(FrmMainForm.objFrmReportViewer.btnView, e0);
                                    }
                                }

                                // Without this break the code would not compile; no case falls
                                // into the next.
                                break;
                                
                            // Same drill-downs as 332006, except that the account field must be
                            // exactly AccountNo and its value is upper-cased before the lookup.
                            case "332017":
                                if (focusedcol.FieldName == "MemberNo" || focusedcol.FieldName == "MemberName")
                                {
                                    // MemberNo is read even when MemberName is focused, as in
                                    // 332006.
                                    string VNo = Convert.ToString( view.GetRowCellValue(focusrow, "MemberNo"));
                                    string nodeid = "";
                                    try
                                    {
                                        nodeid = FrmMainForm.lstMDEnt.Find(p => p.Name == Convert.ToString(VNo) && p.MasterType == (int)MASTERTYPE.MEMBER) != null ? Convert.ToString(FrmMainForm.lstMDEnt.Find(p => p.Name == Convert.ToString(VNo) && p.MasterType == (int)MASTERTYPE.MEMBER).NodeID) : "";
                                    }
                                    catch (Exception ex)
                                    {
                                        // Reset on failure so the node id test below opens
                                        // nothing.
                                        nodeid = "";
                                    }
                                    if (nodeid != string.Empty)
                                    {
                                        // Member cells in this report also open Member Balances
                                        // (332002).
                                        FrmMainForm.objFrmReportViewer = new FrmReportViewer("332002", "Member Balances Report");                                   
                                        FrmMainForm.objFrmReportViewer.Text = "Member Balances Report";
                                        FrmMainForm.objFrmReportViewer.MdiParent = FrmLogin.objFrmMainForm;
                                        FrmMainForm.objFrmReportViewer.Show();
                                        // The node id is parsed to an int before it is assigned; a
                                        // non-numeric NodeID stops the method here, after Show.
                                        FrmMainForm.objFrmReportViewer.lueMemberNo.EditValue = Convert.ToInt32(nodeid);
                                        EventArgs e1 = new EventArgs();
                                        // Called directly, before btnView_Click, as in the other
                                        // member branches.
                                        FrmMainForm.objFrmReportViewer.LUEMembershipNo_EditValueChanged(FrmMainForm.objFrmReportViewer.lueMemberNo, e1);
                                        FrmMainForm.objFrmReportViewer.btnView_Click(FrmMainForm.objFrmReportViewer.btnView, e1);
                                    }
                                }
                                // Exact, case-sensitive match; a column named accountno or
                                // "Account No" does not drill down in this report.
                                if (focusedcol.FieldName == "AccountNo")
                                {
                                    string VNo = Convert.ToString(view.GetRowCellValue(focusrow, focusedcol.FieldName));
                                    string nodeid = "";
                                    try
                                    {
                                        // The cell text is upper-cased before it is compared, so
                                        // only masters whose Name is stored in upper case can
                                        // match. For example, "ab12" is compared as "AB12", and a
                                        // master named "ab12" is not found.
                                        nodeid = FrmMainForm.lstMDEnt.Find(p => p.Name == VNo.ToUpper() && p.MasterType == (int)MASTERTYPE.MEMBER) != null ? Convert.ToString(FrmMainForm.lstMDEnt.Find(p => p.Name == VNo.ToUpper() && p.MasterType == (int)MASTERTYPE.MEMBER).NodeID) : "";
                                    }
                                    catch (Exception ex)
                                    {
                                        // Reset on failure, so the ledger window is not opened.
                                        nodeid = "";
                                    }
                                    if (nodeid != string.Empty)
                                    {
                                        // The Customer Ledger replaces the shared window
                                        // reference, just as Member Balances does.
                                        FrmMainForm.objFrmReportViewer = new FrmReportViewer("332005", "Customer Ledger Report");                                  
                                        FrmMainForm.objFrmReportViewer.Text = "Customer Ledger Report";
                                        FrmMainForm.objFrmReportViewer.MdiParent = FrmLogin.objFrmMainForm;
                                        FrmMainForm.objFrmReportViewer.Show();
                                        // The Customer Ledger is prefilled through lueMemberNo with
                                        // the numeric node id.
                                        FrmMainForm.objFrmReportViewer.lueMemberNo.EditValue = Convert.ToInt32(nodeid);
                                        // A fresh EventArgs is passed; neither handler receives
                                        // any data through it.
                                        EventArgs e2 = new EventArgs();
                                        // The account handler runs before btnView_Click so the
                                        // ledger has its account state first.
                                        FrmMainForm.objFrmReportViewer.LUEAccountNo_EditValueChanged(FrmMainForm.objFrmReportViewer.lueMemberNo, e2);
                                        FrmMainForm.objFrmReportViewer.btnView_Click(FrmMainForm.objFrmReportViewer.btnView, e2);
                                    }
                                }
                                break;
                            // Same two branches as 332017: the MemberNo lookup uses the exact cell
                            // text, and the AccountNo lookup uses the upper-cased text.
                            case "332019":
                                if (focusedcol.FieldName == "MemberNo" || focusedcol.FieldName == "MemberName")
                                {
                                    // Both member columns resolve through MemberNo.
                                    string VNo = Convert.ToString(view.GetRowCellValue(focusrow, "MemberNo"));
                                    string nodeid = "";
                                    try
                                    {
                                        // A member with no MEMBER entry in lstMDEnt gives "", so
                                        // no window opens.
                                        nodeid = FrmMainForm.lstMDEnt.Find(p => p.Name == Convert.ToString(VNo) && p.MasterType == (int)MASTERTYPE.MEMBER) != null ? Convert.ToString(FrmMainForm.lstMDEnt.Find(p => p.Name == Convert.ToString(VNo) && p.MasterType == (int)MASTERTYPE.MEMBER).NodeID) : "";
                                    }
                                    catch (Exception ex)
                                    {
                                        nodeid = "";
                                    }
                                    if (nodeid != string.Empty)
                                    {
                                        FrmMainForm.objFrmReportViewer = new FrmReportViewer("332002", "Member Balances Report");                                   
                                        FrmMainForm.objFrmReportViewer.Text = "Member Balances Report";
                                        FrmMainForm.objFrmReportViewer.MdiParent = FrmLogin.objFrmMainForm;
                                        // Shown before the prefill, so the value is set after
                                        // Load.
                                        FrmMainForm.objFrmReportViewer.Show();
                                        FrmMainForm.objFrmReportViewer.lueMemberNo.EditValue = Convert.ToInt32(nodeid);
                                        EventArgs e1 = new EventArgs();
                                        // The membership handler with lueMemberNo as sender,
                                        // followed by btnView_Click.
                                        FrmMainForm.objFrmReportViewer.LUEMembershipNo_EditValueChanged(FrmMainForm.objFrmReportViewer.lueMemberNo, e1);
                                        FrmMainForm.objFrmReportViewer.btnView_Click(FrmMainForm.objFrmReportViewer.btnView, e1);
                                    }
                                }
                                // Only the exact field name AccountNo opens the ledger here.
                                if (focusedcol.FieldName == "AccountNo")
                                {
                                    string VNo = Convert.ToString(view.GetRowCellValue(focusrow, focusedcol.FieldName));
                                    string nodeid = "";
                                    try
                                    {
                                        // Upper-cased comparison, as in 332017.
                                        nodeid = FrmMainForm.lstMDEnt.Find(p => p.Name == VNo.ToUpper() && p.MasterType == (int)MASTERTYPE.MEMBER) != null ? Convert.ToString(FrmMainForm.lstMDEnt.Find(p => p.Name == VNo.ToUpper() && p.MasterType == (int)MASTERTYPE.MEMBER).NodeID) : "";
                                    }
                                    catch (Exception ex)
                                    {
                                        nodeid = "";
                                    }
                                    if (nodeid != string.Empty)
                                    {
                                        // The ledger window opens only when a matching member node
                                        // exists.
                                        FrmMainForm.objFrmReportViewer = new FrmReportViewer("332005", "Customer Ledger Report");                                 
                                        FrmMainForm.objFrmReportViewer.Text = "Customer Ledger Report";
                                        FrmMainForm.objFrmReportViewer.MdiParent = FrmLogin.objFrmMainForm;
                                        FrmMainForm.objFrmReportViewer.Show();
                                        FrmMainForm.objFrmReportViewer.lueMemberNo.EditValue = Convert.ToInt32(nodeid);
                                        EventArgs e3 = new EventArgs();
                                        // The account handler then btnView_Click; the same order
                                        // is used in every ledger branch.
                                        FrmMainForm.objFrmReportViewer.LUEAccountNo_EditValueChanged(FrmMainForm.objFrmReportViewer.lueMemberNo, e3);
                                        FrmMainForm.objFrmReportViewer.btnView_Click(FrmMainForm.objFrmReportViewer.btnView, e3);
                                    }
                                }
                                break;
                            // Same branches as 332017 and 332019, with the same matching rules.
                            case "332007":
                                if (focusedcol.FieldName == "MemberNo" || focusedcol.FieldName == "MemberName")
                                {
                                    // The member number is taken from MemberNo whichever of the
                                    // two member cells is focused.
                                    string VNo = Convert.ToString(view.GetRowCellValue(focusrow, "MemberNo"));
                                    string nodeid = "";
                                    try
                                    {
                                        // Exact text match against MEMBER masters only.
                                        nodeid = FrmMainForm.lstMDEnt.Find(p => p.Name == Convert.ToString(VNo) && p.MasterType == (int)MASTERTYPE.MEMBER) != null ? Convert.ToString(FrmMainForm.lstMDEnt.Find(p => p.Name == Convert.ToString(VNo) && p.MasterType == (int)MASTERTYPE.MEMBER).NodeID) : "";
                                    }
                                    catch (Exception ex)
                                    {
                                        nodeid = "";
                                    }
                                    if (nodeid != string.Empty)
                                    {
                                        FrmMainForm.objFrmReportViewer = new FrmReportViewer("332002", "Member Balances Report");                                  
                                        FrmMainForm.objFrmReportViewer.Text = "Member Balances Report";
                                        FrmMainForm.objFrmReportViewer.MdiParent = FrmLogin.objFrmMainForm;
                                        FrmMainForm.objFrmReportViewer.Show();
                                        // lueMemberNo is the editor Member Balances uses;
                                        // RIlistControls puts it in the place of lueLUE1 for that
                                        // report.
                                        FrmMainForm.objFrmReportViewer.lueMemberNo.EditValue = Convert.ToInt32(nodeid);
                                        EventArgs e1 = new EventArgs();
                                        // Called directly so the membership change takes effect
                                        // before the view.
                                        FrmMainForm.objFrmReportViewer.LUEMembershipNo_EditValueChanged(FrmMainForm.objFrmReportViewer.lueMemberNo, e1);
                                        FrmMainForm.objFrmReportViewer.btnView_Click(FrmMainForm.objFrmReportViewer.btnView, e1);
                                    }
                                }
                                // Account drill-down from 332007; exact field name.
                                if (focusedcol.FieldName == "AccountNo")
                                {
                                    string VNo = Convert.ToString(view.GetRowCellValue(focusrow, focusedcol.FieldName));
                                    string nodeid = "";
                                    try
                                    {
                                        // The lookup uses the upper-cased cell text.
                                        nodeid = FrmMainForm.lstMDEnt.Find(p => p.Name == VNo.ToUpper() && p.MasterType == (int)MASTERTYPE.MEMBER) != null ? Convert.ToString(FrmMainForm.lstMDEnt.Find(p => p.Name == VNo.ToUpper() && p.MasterType == (int)MASTERTYPE.MEMBER).NodeID) : "";
                                    }
                                    catch (Exception ex)
                                    {
                                        nodeid = "";
                                    }
                                    if (nodeid != string.Empty)
                                    {
                                        FrmMainForm.objFrmReportViewer = new FrmReportViewer("332005", "Customer Ledger Report");                                   
                                        FrmMainForm.objFrmReportViewer.Text = "Customer Ledger Report";
                                        FrmMainForm.objFrmReportViewer.MdiParent = FrmLogin.objFrmMainForm;
                                        FrmMainForm.objFrmReportViewer.Show();
                                        // The Customer Ledger is also prefilled through
                                        // lueMemberNo, with the numeric node id.
                                        FrmMainForm.objFrmReportViewer.lueMemberNo.EditValue = Convert.ToInt32(nodeid);
                                        EventArgs e4 = new EventArgs();
                                        // The account handler, then btnView_Click.
                                        FrmMainForm.objFrmReportViewer.LUEAccountNo_EditValueChanged(FrmMainForm.objFrmReportViewer.lueMemberNo, e4);
                                        FrmMainForm.objFrmReportViewer.btnView_Click(FrmMainForm.objFrmReportViewer.btnView, e4);
                                    }
                                }
                                break;
                            // The last report with member and account drill-downs; its rules match
                            // 332017.
                            case "332008":
                                if (focusedcol.FieldName == "MemberNo" || focusedcol.FieldName == "MemberName")
                                {
                                    // The same MemberNo-based lookup as the other member branches.
                                    string VNo = Convert.ToString(view.GetRowCellValue(focusrow, "MemberNo"));
                                    string nodeid = "";
                                    try
                                    {
                                        // Double Find with the same predicate; "" when nothing
                                        // matches.
                                        nodeid = FrmMainForm.lstMDEnt.Find(p => p.Name == Convert.ToString(VNo) && p.MasterType == (int)MASTERTYPE.MEMBER) != null ? Convert.ToString(FrmMainForm.lstMDEnt.Find(p => p.Name == Convert.ToString(VNo) && p.MasterType == (int)MASTERTYPE.MEMBER).NodeID) : "";
                                    }
                                    catch (Exception ex)
                                    {
                                        nodeid = "";
                                    }
                                    if (nodeid != string.Empty)
                                    {
                                        FrmMainForm.objFrmReportViewer = new FrmReportViewer("332002", "Member Balances Report");                                 
                                        FrmMainForm.objFrmReportViewer.Text = "Member Balances Report";
                                        FrmMainForm.objFrmReportViewer.MdiParent = FrmLogin.objFrmMainForm;
                                        FrmMainForm.objFrmReportViewer.Show();
                                        // The member is prefilled after Show and before the
                                        // handlers.
                                        FrmMainForm.objFrmReportViewer.lueMemberNo.EditValue = Convert.ToInt32(nodeid);
                                        EventArgs e1 = new EventArgs();
                                        // Membership handler, then btnView_Click.
                                        FrmMainForm.objFrmReportViewer.LUEMembershipNo_EditValueChanged(FrmMainForm.objFrmReportViewer.lueMemberNo, e1);
                                        FrmMainForm.objFrmReportViewer.btnView_Click(FrmMainForm.objFrmReportViewer.btnView, e1);
                                    }
                                }
                                // The exact name AccountNo is required here as well.
                                if (focusedcol.FieldName == "AccountNo")
                                {
                                    string VNo = Convert.ToString(view.GetRowCellValue(focusrow, focusedcol.FieldName));
                                    string nodeid = "";
                                    try
                                    {
                                        // Upper-cased match against MEMBER masters.
                                        nodeid = FrmMainForm.lstMDEnt.Find(p => p.Name == VNo.ToUpper() && p.MasterType == (int)MASTERTYPE.MEMBER) != null ? Convert.ToString(FrmMainForm.lstMDEnt.Find(p => p.Name == VNo.ToUpper() && p.MasterType == (int)MASTERTYPE.MEMBER).NodeID) : "";
                                    }
                                    catch (Exception ex)
                                    {
                                        nodeid = "";
                                    }
                                    if (nodeid != string.Empty)
                                    {
                                        FrmMainForm.objFrmReportViewer = new FrmReportViewer("332005", "Customer Ledger Report");                                    
                                        FrmMainForm.objFrmReportViewer.Text = "Customer Ledger Report";
                                        FrmMainForm.objFrmReportViewer.MdiParent = FrmLogin.objFrmMainForm;
                                        FrmMainForm.objFrmReportViewer.Show();
                                        // The numeric node id goes into lueMemberNo for the
                                        // ledger.
                                        FrmMainForm.objFrmReportViewer.lueMemberNo.EditValue = Convert.ToInt32(nodeid);
                                        EventArgs e5 = new EventArgs();
                                        // Same order as every ledger branch: handler first, view
                                        // second.
                                        FrmMainForm.objFrmReportViewer.LUEAccountNo_EditValueChanged(FrmMainForm.objFrmReportViewer.lueMemberNo, e5);
                                        FrmMainForm.objFrmReportViewer.btnView_Click(FrmMainForm.objFrmReportViewer.btnView, e5);
                                    }
                                }
                                break;
                            // Every report code not listed above ends here, and only the
                            // account-like columns below drill into the general Ledger Report.
                            default:
                                // Seven exact, case-sensitive field names; any other column in
                                // these reports does nothing on Enter.
                                if (focusedcol.FieldName == "Account" || focusedcol.FieldName == "Liabilities" || focusedcol.FieldName == "Assets" || focusedcol.FieldName == "Contra Account" || focusedcol.FieldName == "Expenses" || focusedcol.FieldName == "Incomes" || focusedcol.FieldName == "display")
                                {
                                    // Only report 312001 requires an amount on the row; every
                                    // other report opens the ledger unconditionally.
                                    if (ReportName == "312001")
                                    {
                                        // The cell's text is used as the ledger account's display
                                        // text, not as a key.
                                        string VNo = Convert.ToString(view.GetRowCellValue(focusrow, focusedcol.FieldName));
                                        // Only DBNull is rejected, so a row whose Amount is 0
                                        // still opens the ledger, while a row with a database null
                                        // amount opens nothing.
                                        if (view.GetRowCellValue(focusrow, "Amount") != DBNull.Value)
                                        {
                                            // Ledger Report 314001 is used for every account-like
                                            // drill-down in this branch.
                                            FrmMainForm.objFrmReportViewer = new FrmReportViewer("314001", "Ledger Report");
                                            FrmMainForm.objFrmReportViewer.Text = "Ledger Report";
                                            FrmMainForm.objFrmReportViewer.MdiParent = FrmLogin.objFrmMainForm;
                                            FrmMainForm.objFrmReportViewer.Show();
                                            // The first lookup editor in lstlUE is set by
                                            // converting the cell text back to its key with
                                            // GetKeyValueByDisplayText, so the cell text must
                                            // equal a display text in that editor's list.
                                            FrmMainForm.objFrmReportViewer.lstlUE[0].EditValue = FrmMainForm.objFrmReportViewer.lstlUE[0].Properties.GetKeyValueByDisplayText(VNo);
                                            EventArgs e6 = new EventArgs();
                                            // Here the account handler gets lstlUE[0] as sender,
                                            // not lueMemberNo, because the general ledger takes
                                            // its account from that editor.
                                            FrmMainForm.objFrmReportViewer.LUEAccountNo_EditValueChanged(FrmMainForm.objFrmReportViewer.lstlUE[0], e6);
                                            // The view runs after the account handler, as in the
                                            // member ledger branches.
                                            FrmMainForm.objFrmReportViewer.btnView_Click(FrmMainForm.objFrmReportViewer.btnView, e6);
                                        }
                                    }
                                    else
                                    {

                                        // No Amount check in this branch: any of the seven columns
                                        // opens the ledger for its cell text.
                                        string VNo1 = Convert.ToString(view.GetRowCellValue(focusrow, focusedcol.FieldName));
                                        FrmMainForm.objFrmReportViewer = new FrmReportViewer("314001", "Ledger Report");                                        
                                        FrmMainForm.objFrmReportViewer.Text = "Ledger Report";
                                        FrmMainForm.objFrmReportViewer.MdiParent = FrmLogin.objFrmMainForm;
                                        FrmMainForm.objFrmReportViewer.Show();
                                        // Same display-text-to-key conversion as for 312001.
                                        FrmMainForm.objFrmReportViewer.lstlUE[0].EditValue = FrmMainForm.objFrmReportViewer.lstlUE[0].Properties.GetKeyValueByDisplayText(VNo1);
                                        EventArgs e7 = new EventArgs();
                                        FrmMainForm.objFrmReportViewer.LUEAccountNo_EditValueChanged(FrmMainForm.objFrmReportViewer.lstlUE[0], e7);
                                        // Handler first, then btnView_Click.
                                        FrmMainForm.objFrmReportViewer.btnView_Click(FrmMainForm.objFrmReportViewer.btnView, e7);
                                    }
                                }
                                break;
                        }
                    }
                }
                
            }
            catch (Exception ex)
            {
            }
        }
        #endregion

        #region GroupedViewCustomRowCellEdit
        /// <summary>
        /// The handler body is empty, so each cell keeps the editor the grid assigns to its column.
        /// </summary>
        private void GviewCR_CustomRowCellEdit(object sender, DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventArgs e)
        {

        }
        #endregion

        #region ProcessDialogKey
        /// <summary>
        /// Runs for dialog keys before the focused control sees them, so Escape closes the viewer
        /// even while an editor has focus.
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            // Both the current modifier state and keyData are checked, so Shift+Escape or
            // Ctrl+Escape does not close the form.
            if (Control.ModifierKeys == Keys.None && keyData == Keys.Escape)
            {
                this.Close();
                // Returning true marks the key as handled, so the base class does not process
                // Escape again.
                return true;
            }
            // Every other key goes through the normal dialog-key handling.
            return base.ProcessDialogKey(keyData);
        }
        #endregion
        #endregion
        #region User defined functions
        #region RIlistLables
        /// <summary>
        /// Builds a new list on each call holding 16 label controls in a fixed order; callers that
        /// index into it depend on that order.
        /// </summary>
        public List<LabelControl> RIlistLables()
        {
            return new List<LabelControl> { lblFinancialYear, lblFinacialYearlabel, lblReportTypes, lblReportTypeLable, lblFromDate, lblToDate, lblLC1, lblLUE1Label,lblLC2,lblLC2Label,lblLC3,lblLC3ControlLabel,
            lblMainOption1,lblMainOption2,lblMainOption3,lblLanguage};
        }
        #endregion

        #region RIlistControls
        /// <summary>
        /// Returns 16 controls in a fixed order; the eighth item changes editor depending on the
        /// report.
        /// </summary>
        public List<Control> RIlistControls()
        {
            // A new list is built each time, so changes a caller makes to it do not affect later
            // calls.
            List<Control> controllist = new List<Control>();
            controllist.Add(lblFinancialyearControl);
            controllist.Add(lueFinacialYear);
            controllist.Add(lblReportTypeControl);             
            controllist.Add(lueReportType);           
            controllist.Add(dtpfromdate);
            controllist.Add(dtpTodate);
            controllist.Add(lblLC1Control);
            // For these five reports the first lookup slot is lueMemberNo, the editor that the
            // drill-downs prefill for 332002 and 332005.
            if (ReportName == "332002" || ReportName == "332003" || ReportName == "341008" || ReportName == "332005" || ReportName == "314007")
            {
                controllist.Add(lueMemberNo);
            }
            else
            {
                // Every other report gets the general lookup editor in the same place.
                controllist.Add(lueLUE1); 
            } 
            // The second and third lookup slots are the same for every report.
            controllist.Add(lblLC2Control);
            controllist.Add(lueLUE2);
            controllist.Add(lblLC3Control);
            controllist.Add(lueLUE3);
            controllist.Add(chkMainOption1);
            controllist.Add(chkMainOption2);
            controllist.Add(chkMainOption3);
            controllist.Add(chkLanguage);
            // The four check boxes close the list, in the same order as their labels in
            // RIlistLables.
            return controllist;
        }
        #endregion

        #region GetVisible
        /// <summary>
        /// Enabled flags on lblFinancialYear, lblReportTypes and lblLC1 to lblLC3, and Tag values
        /// on the three main-option check boxes, must be set before this runs; it only reads them
        /// and sets visibility. The date and language labels are left unchanged.
        /// </summary>
        public void GetVisible()
        {
            try
            {
                    // The financial-year group includes lblFinancialYear itself, so a disabled
                    // lblFinancialYear is hidden along with its control and label.
                    if (lblFinancialYear.Enabled)
                    {
                        lblFinancialyearControl.Visible = true;
                        lblFinancialYear.Visible = true;
                        lblFinacialYearlabel.Visible = true;
                    }
                    else
                    {
                        lblFinancialyearControl.Visible = false;
                        lblFinancialYear.Visible = false;
                        lblFinacialYearlabel.Visible = false;
                    }
                    // Unlike the year group, lblReportTypes is not hidden; only its control and
                    // label follow its Enabled flag.
                    if (lblReportTypes.Enabled)
                    {
                        lblReportTypeControl.Visible = true;
                        lblReportTypeLable.Visible = true;

                    }
                    else
                    {
                        lblReportTypeControl.Visible = false;
                        lblReportTypeLable.Visible = false;
                    }
                    // For each lookup group the paired label takes on the source label's Enabled
                    // value as well as its visibility.
                    if (lblLC1.Enabled)
                    {
                        lblLC1Control.Visible = true;
                        lblLUE1Label.Visible = true;
                        lblLUE1Label.Enabled = true;
                    }
                    else
                    {
                        lblLC1Control.Visible = false;
                        lblLUE1Label.Visible = false;
                        lblLUE1Label.Enabled = false;
                    }
                    // The second lookup group follows the same rule as the first.
                    if (lblLC2.Enabled)
                    {
                        lblLC2Control.Visible = true;
                        lblLC2Label.Visible = true;
                        lblLC2Label.Enabled = true;
                    }
                    else
                    {
                        lblLC2Control.Visible = false;
                        lblLC2Label.Visible = false;
                        lblLC2Label.Enabled = false;
                    }
                    // The third group follows the same rule, using lblLC3ControlLabel.
                    if (lblLC3.Enabled)
                    {
                        lblLC3Control.Visible = true;
                        lblLC3ControlLabel.Visible = true;
                        lblLC3ControlLabel.Enabled = true;
                    }
                    else
                    {
                        lblLC3Control.Visible = false;
                        lblLC3ControlLabel.Visible = false;
                        lblLC3ControlLabel.Enabled = false;
                    }
                    // A main option is shown only when its check box Tag is the string "1"; any
                    // other value hides it. A null Tag throws, the catch below ends the method,
                    // and options 2 and 3 are left as they were.
                    if (chkMainOption1.Tag.ToString() == "1")
                    {
                        lblMainOption1.Visible = true;
                        lblMainOption1.Enabled = true;
                        
                    }
                    else { lblMainOption1.Visible = false; lblMainOption1.Enabled = false; }

                    // Same Tag test as option 1; it is reached only if option 1's Tag was not
                    // null.
                    if (chkMainOption2.Tag.ToString() == "1")
                    {
                        lblMainOption2.Visible = true;
                        lblMainOption2.Enabled = true;
                    }
                    else { lblMainOption2.Visible = false; lblMainOption2.Enabled = false; }

                    // The last option; its label is enabled and shown together, or disabled and
                    // hidden together.
                    if (chkMainOption3.Tag.ToString() == "1")
                    {
                        lblMainOption3.Visible = true;
                        lblMainOption3.Enabled = true;
                    }
                    else { lblMainOption3.Visible = false; lblMainOption3.Enabled = false; }
               
            }
            catch (Exception ex)
            {
            }
        }
        #endregion
        #endregion
    }   
}
