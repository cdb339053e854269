/*
 * Turns a double-click on a report cell into a follow-up view of the clicked row. Depending on the
 * report and the column, it opens a voucher, a new FrmReportViewer held in
 * FrmMainForm.objFrmReportViewer, or a FrmShowSubReport that is given this form's filters. Report
 * 314009 toggles its own row filter instead. A new viewer is shown first, then receives the year,
 * the dates and a lookup key, sometimes a change-handler call, and btnView_Click last. Cell text
 * is the bound value or, with chkLanguage checked, a cells dictionary entry read through the
 * Cellvalue field. Names resolve to NodeIDs through FrmMainForm.lstMDEnt.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Columns;
using System.Drawing;
using Entities;
using DevExpress.XtraSplashScreen;

namespace BRAROLIO
{
    public partial class FrmReportViewer : XtraForm
    {
        /// <summary>
        /// Routes a double-click on a report cell to a drill-down. The voucher columns are tested
        /// first and win in every report. After that, the current ReportName picks the branch, and
        /// then the clicked column's FieldName. Only clicks on a data cell do anything, so header,
        /// group and empty-area clicks are ignored.
        /// </summary>
        private void DoRowDoubleClick(GridView view, Point pt)
        {
            // CalcHitInfo expects the point in the grid control's client coordinates. The hit info
            // is computed once and reused by every test below, so RowHandle and Column always
            // describe the cell that was under the pointer when the double-click arrived. This
            // holds even after new forms have been opened and shown further down.
            GridHitInfo info = view.CalcHitInfo(pt);
            // Check whether the mouse is over the data row click the mouse is over.
            if (info.InRow && info.InRowCell)
            {
               
                    // The column name is lower-cased here, so "VNo", "vno" and "Close VNo" all
                    // match. The report-specific comparisons further down are case-sensitive
                    // unless they lower-case the name themselves.
                    if (info.Column.FieldName.ToLower() == "vno" || info.Column.FieldName.ToLower() == "close vno" || info.Column.FieldName.ToLower() == "reschedule vno")
                {
                    // VNo starts empty. Convert.ToString turns both null and DBNull into an empty
                    // string rather than throwing, so an empty voucher cell with no dictionary
                    // entry passes an empty string to ViewTransaction.
                    string VNo = string.Empty;
                    // When chkLanguage is checked, the cells dictionary can hold a value to use in
                    // place of the one bound to the grid. Its key is the row handle, a semicolon
                    // and the field name, for example "3;VNo" for row handle 3. If there is no
                    // entry under that key, the bound value is used instead.
                    if (chkLanguage.Checked == true && cells.TryGetValue((info.RowHandle.ToString() + ";" + info.Column.FieldName), out Cellvalue) == true)
                    {
                        // TryGetValue writes its out argument into the form-level Cellvalue field,
                        // not into a local. That field therefore keeps the last entry looked up,
                        // or the default value after a miss, until the next lookup. Every
                        // dictionary read in this method reuses the same field.
                        VNo = Cellvalue.ToString();
                    }
                    else
                        VNo = Convert.ToString(view.GetRowCellValue(info.RowHandle, info.Column.FieldName ));
                    // Opens the voucher for the number taken from the cell. This happens for any
                    // report that has one of these columns.
                    objRSC.ViewTransaction(VNo);
                }
                else if (ReportName == "332014")
                {
                    // Drills from a deposit type only when the first filter lookup of this form is
                    // still unset: null, empty or "-1". If a deposit type is already chosen, the
                    // double-click does nothing.
                    if (info.Column.FieldName == "DepositType" && ((object)lstlUE[0].EditValue == null || Convert.ToString(lstlUE[0].EditValue) == string.Empty || Convert.ToString(lstlUE[0].EditValue) == "-1"))
                    {
                        // The deposit type is read as display text from the clicked row. It is
                        // later matched by display text against the new form's first lookup, so
                        // the grid must show the same wording as that lookup's items for a key to
                        // be found.
                        string DepositType = Convert.ToString(view.GetRowCellValue(info.RowHandle, "DepositType"));
                        // Convert.ToDateTime accepts a DateTime or text that parses as one. A
                        // DBNull MaturityDate cell makes it throw InvalidCastException, which ends
                        // the click before any new form is created.
                        DateTime dat = Convert.ToDateTime(view.GetRowCellValue(info.RowHandle, "MaturityDate"));

                        // Each drill-down builds a fresh viewer and stores it in the shared
                        // FrmMainForm.objFrmReportViewer field. That replaces any reference held
                        // there before.
                        FrmMainForm.objFrmReportViewer = new FrmReportViewer("332014", "Maturity Report");
                        // The caption is set explicitly to the same title that was passed to the
                        // constructor, so the window shows that title whatever the constructor
                        // does with the argument.
                        FrmMainForm.objFrmReportViewer.Text = "Maturity Report";
                        // MdiParent is assigned before Show, so the viewer opens as a child window
                        // inside the main form held in FrmLogin.objFrmMainForm rather than as a
                        // separate top-level window. Every drill-down form in this method is
                        // attached the same way.
                        FrmMainForm.objFrmReportViewer.MdiParent = FrmLogin.objFrmMainForm;
                        // The form is shown before its filters are set. The values below are then
                        // written into the editors of the form that is already displayed.
                        FrmMainForm.objFrmReportViewer.Show();

                        // The grid cell holds display text. GetKeyValueByDisplayText turns it into
                        // the key value of the new form's lookup. If no item has that text, the
                        // lookup gets no matching key.
                        FrmMainForm.objFrmReportViewer.lstlUE[0].EditValue = FrmMainForm.objFrmReportViewer.lstlUE[0].Properties.GetKeyValueByDisplayText(DepositType);

                        // This form's financial year EditValue is turned into text and looked up
                        // as display text in this form's lookup. The result is assigned to the new
                        // form.
                        FrmMainForm.objFrmReportViewer.lueFinacialYear.EditValue = lueFinacialYear.Properties.GetKeyValueByDisplayText(lueFinacialYear.EditValue.ToString());
                        // Only the date part is copied, so any time of day on this form is
                        // dropped.
                        FrmMainForm.objFrmReportViewer.dtpfromdate.DateTime = dtpfromdate.DateTime.Date;
                        // The To date is truncated like the From date. A range ending at 18:30 on
                        // this form therefore ends at 00:00 of that same day on the new form.
                        FrmMainForm.objFrmReportViewer.dtpTodate.DateTime = dtpTodate.DateTime.Date;
                        // A new EventArgs carries no data. It only fills the second parameter of
                        // the handlers that are called directly in code instead of through a real
                        // click or edit.
                        EventArgs e = new EventArgs();
                        // btnView_Click is called directly so the report loads at once, without
                        // the user pressing View.
                        FrmMainForm.objFrmReportViewer.btnView_Click(FrmMainForm.objFrmReportViewer.btnView, e);
                    }
                }
                else if (ReportName == "332006")
                {
                    // Unlike the voucher test, these names are compared with their exact case. A
                    // column named "memberno" or "Member No" does not match this branch.
                    if (info.Column.FieldName == "MemberNo" || info.Column.FieldName == "MemberName")
                    {
                        // The member lookup keys on the clicked cell itself. If the cell is
                        // MemberName, the name is what gets matched against master names.
                        string VNo = Convert.ToString(view.GetRowCellValue(info.RowHandle, info.Column.FieldName.ToString()));
                        // An empty MemberShipNo means no match was found. The test at the end of
                        // this block relies on that and opens nothing in that case.
                        string MemberShipNo = "";
                        // The try covers the whole search. A null lstMDEnt, or an exception raised
                        // inside the predicate, ends with MemberShipNo empty and no form opened
                        // instead of an unhandled error.
                        try
                        {
                            // Searches the master list for an entry of master type 1312 whose Name
                            // equals the cell text. The result is its NodeID as text, or "" when
                            // nothing matches. The search runs twice: once to test for a match and
                            // once to read the NodeID.
                            MemberShipNo = FrmMainForm.lstMDEnt.Find(p => p.Name == Convert.ToString(VNo) && p.MasterType == 1312) != null ? Convert.ToString(FrmMainForm.lstMDEnt.Find(p => p.Name == Convert.ToString(VNo) && p.MasterType == 1312).NodeID) : "";
                        }
                        catch (Exception ex)
                        {
                            // The exception is discarded and no message is shown. A double-click
                            // that fails at this point simply has no visible effect.
                            MemberShipNo = "";
                        }
                        // Only a resolved NodeID opens the balances report. For example, a
                        // MemberNo cell holding "M12" with no type-1312 master named "M12" leaves
                        // MemberShipNo empty, and the click does nothing.
                        if (MemberShipNo != string.Empty)
                        {
                            // In report 332006, member clicks open report 332002 under the title
                            // "Member Balances Report". The same target is used by the member
                            // drills of 332017, 332019, 332008 and 332007.
                            FrmMainForm.objFrmReportViewer = new FrmReportViewer("332002", "Member Balances Report");
                            FrmMainForm.objFrmReportViewer.Text = "Member Balances Report";
                            FrmMainForm.objFrmReportViewer.MdiParent = FrmLogin.objFrmMainForm;
                            // Show runs before any editor is filled. The new form's own loading
                            // therefore happens first, and the values written below overwrite
                            // whatever defaults it set.
                            FrmMainForm.objFrmReportViewer.Show();
                            // This form's lueFinacialYear must hold a value here. ToString on a
                            // null EditValue throws before the dates or the member key are copied.
                            FrmMainForm.objFrmReportViewer.lueFinacialYear.EditValue = lueFinacialYear.Properties.GetKeyValueByDisplayText(lueFinacialYear.EditValue.ToString());
                            // Only the calendar date is copied, so the new range starts at 00:00
                            // of the From day on this form.
                            FrmMainForm.objFrmReportViewer.dtpfromdate.DateTime = dtpfromdate.DateTime.Date;
                            FrmMainForm.objFrmReportViewer.dtpTodate.DateTime = dtpTodate.DateTime.Date;
                            // The member lookup takes the NodeID as an int. Convert.ToInt32 throws on
                            // text that is not an integer.
                            FrmMainForm.objFrmReportViewer.lueMemberNo.EditValue = Convert.ToInt32(MemberShipNo);
                            // This EventArgs is shared by both direct handler calls that follow.
                            EventArgs e = new EventArgs();
                            // The change handler is called directly so that the dependent setup it
                            // does runs before the report is viewed.
                            FrmMainForm.objFrmReportViewer.LUEMembershipNo_EditValueChanged(FrmMainForm.objFrmReportViewer.lueMemberNo, e);
                            // btnView_Click runs after the change handler, so the report is built
                            // from whatever the handler prepared for the member that was just set.
                            FrmMainForm.objFrmReportViewer.btnView_Click(FrmMainForm.objFrmReportViewer.btnView, e);
                        }

                    }
                    // This is a separate if, not an else-if, so the account test also runs after
                    // the member test above.
                    if (info.Column.FieldName.ToLower().ToString() == "accountno" || info.Column.FieldName.ToLower().ToString() == "account no")
                {
                    // Account clicks in 332006 consult the cells dictionary before the bound
                    // value, unlike the member branch above, which reads only the bound value.
                    string VNo = string.Empty;
                    // The dictionary key uses the clicked column's FieldName with its original
                    // case and spaces. For example, row handle 5 in a column named "Account No"
                    // gives the key "5;Account No".
                    if (chkLanguage.Checked == true && cells.TryGetValue((info.RowHandle.ToString() + ";" + info.Column.FieldName), out Cellvalue) == true)
                    {
                        VNo = Cellvalue.ToString();
                    }
                    else
                        VNo = Convert.ToString(view.GetRowCellValue(info.RowHandle, info.Column.FieldName));
                    // MemberShipNo starts empty, so a search that finds nothing or throws leaves
                    // the click without effect.
                    string MemberShipNo = "";
                        // This is the same guarded search as in the member branch. Any exception
                        // is caught and leaves MemberShipNo empty.
                        try
                        {
                            // The account number is upper-cased before it is matched, so the
                            // master names are compared in upper case.
                            MemberShipNo = FrmMainForm.lstMDEnt.Find(p => p.Name == VNo.ToUpper() && p.MasterType == 1312) != null ? Convert.ToString(FrmMainForm.lstMDEnt.Find(p => p.Name == VNo.ToUpper() && p.MasterType == 1312).NodeID) : "";
                        }
                        catch (Exception ex)
                        {
                            MemberShipNo = "";
                        }
                        // The account text is upper-cased before the search. For example, a cell
                        // holding "sb101" is searched as "SB101": a master named "SB101" matches,
                        // and one named "sb101" does not.
                        if (MemberShipNo != string.Empty)
                        {
                            // Account clicks open report 332005 under the title "Customer Ledger
                            // Report", not the balances report used for member clicks.
                            FrmMainForm.objFrmReportViewer = new FrmReportViewer("332005", "Customer Ledger Report");
                            FrmMainForm.objFrmReportViewer.Text = "Customer Ledger Report";
                            FrmMainForm.objFrmReportViewer.MdiParent = FrmLogin.objFrmMainForm;
                            FrmMainForm.objFrmReportViewer.Show();
                            // Here the member key is written before the year and the dates. The
                            // member branch above writes it after them.
                            FrmMainForm.objFrmReportViewer.lueMemberNo.EditValue = Convert.ToInt32(MemberShipNo);
                            FrmMainForm.objFrmReportViewer.lueFinacialYear.EditValue = lueFinacialYear.Properties.GetKeyValueByDisplayText(lueFinacialYear.EditValue.ToString());
                            FrmMainForm.objFrmReportViewer.dtpfromdate.DateTime = dtpfromdate.DateTime.Date;
                            FrmMainForm.objFrmReportViewer.dtpTodate.DateTime = dtpTodate.DateTime.Date;

                            EventArgs e = new EventArgs();
                            // LUEAccountNo_EditValueChanged is passed lueMemberNo as the sender. That
                            // is the editor whose value was set just above.
                            FrmMainForm.objFrmReportViewer.LUEAccountNo_EditValueChanged(FrmMainForm.objFrmReportViewer.lueMemberNo, e);
                            // The report is viewed last, once the member, the year and both dates
                            // are in place.
                            FrmMainForm.objFrmReportViewer.btnView_Click(FrmMainForm.objFrmReportViewer.btnView, e);
                        }
                       
                }
                }
                else if (ReportName == "332017")
                {
                    // Report 332017 repeats the member and account drills of 332006. The
                    // difference is that member numbers always come from the MemberNo column.
                    if (info.Column.FieldName == "MemberNo" || info.Column.FieldName == "MemberName")
                    {
                        // The member number is always read from the MemberNo column, even when
                        // MemberName was clicked.
                        string VNo = Convert.ToString(view.GetRowCellValue(info.RowHandle, "MemberNo"));
                        // MemberShipNo starts empty, so an unmatched or failed search opens
                        // nothing.
                        string MemberShipNo = "";
                        try
                        {
                            // The member number is matched exactly as stored, without any case
                            // change, against type-1312 master names. The NodeID of the first
                            // match becomes MemberShipNo.
                            MemberShipNo = FrmMainForm.lstMDEnt.Find(p => p.Name == Convert.ToString(VNo) && p.MasterType == 1312) != null ? Convert.ToString(FrmMainForm.lstMDEnt.Find(p => p.Name == Convert.ToString(VNo) && p.MasterType == 1312).NodeID) : "";
                        }
                        catch (Exception ex)
                        {
                            MemberShipNo = "";
                        }
                        // With no match nothing opens, even when the clicked MemberName cell holds
                        // a readable name.
                        if (MemberShipNo != string.Empty)
                        {
                            // This opens the same Member Balances Report target as the 332006
                            // member drill.
                            FrmMainForm.objFrmReportViewer = new FrmReportViewer("332002", "Member Balances Report");
                            FrmMainForm.objFrmReportViewer.Text = "Member Balances Report";
                            FrmMainForm.objFrmReportViewer.MdiParent = FrmLogin.objFrmMainForm;
                            FrmMainForm.objFrmReportViewer.Show();
                            FrmMainForm.objFrmReportViewer.lueFinacialYear.EditValue = lueFinacialYear.Properties.GetKeyValueByDisplayText(lueFinacialYear.EditValue.ToString());
                            FrmMainForm.objFrmReportViewer.dtpfromdate.DateTime = dtpfromdate.DateTime.Date;
                            FrmMainForm.objFrmReportViewer.dtpTodate.DateTime = dtpTodate.DateTime.Date;
                            FrmMainForm.objFrmReportViewer.lueMemberNo.EditValue = Convert.ToInt32(MemberShipNo);
                            EventArgs e = new EventArgs();
                            // LUEMembershipNo_EditValueChanged receives lueMemberNo as its sender,
                            // the editor that was just given the NodeID.
                            FrmMainForm.objFrmReportViewer.LUEMembershipNo_EditValueChanged(FrmMainForm.objFrmReportViewer.lueMemberNo, e);
                            FrmMainForm.objFrmReportViewer.btnView_Click(FrmMainForm.objFrmReportViewer.btnView, e);
                        }

                    }

                    // This is a separate if again. The column names tested by the blocks differ,
                    // so one click matches at most one of them.
                    if (info.Column.FieldName.ToLower().ToString() == "accountno" || info.Column.FieldName.ToLower().ToString() == "account no")
                    {
                        string VNo = string.Empty;
                        // With chkLanguage checked, a dictionary entry stored under "row;column"
                        // takes the place of the bound account text before it is upper-cased.
                        if (chkLanguage.Checked == true && cells.TryGetValue((info.RowHandle.ToString() + ";" + info.Column.FieldName), out Cellvalue) == true)
                        {
                            VNo = Cellvalue.ToString();
                        }
                        else
                            VNo = Convert.ToString(view.GetRowCellValue(info.RowHandle, info.Column.FieldName));
                        string MemberShipNo = "";
                        try
                        {
                            // The account text is upper-cased as in the 332006 account branch, so
                            // the same account cell resolves the same way in both reports.
                            MemberShipNo = FrmMainForm.lstMDEnt.Find(p => p.Name == VNo.ToUpper() && p.MasterType == 1312) != null ? Convert.ToString(FrmMainForm.lstMDEnt.Find(p => p.Name == VNo.ToUpper() && p.MasterType == 1312).NodeID) : "";
                        }
                        catch (Exception ex)
                        {
                            MemberShipNo = "";
                        }
                        if (MemberShipNo != string.Empty)
                        {
                            // This is the same Customer Ledger Report target as in 332006. Here
                            // the year and the dates are set before the member key.
                            FrmMainForm.objFrmReportViewer = new FrmReportViewer("332005", "Customer Ledger Report");
                            FrmMainForm.objFrmReportViewer.Text = "Customer Ledger Report";
                            FrmMainForm.objFrmReportViewer.MdiParent = FrmLogin.objFrmMainForm;
                            FrmMainForm.objFrmReportViewer.Show();
                            FrmMainForm.objFrmReportViewer.lueFinacialYear.EditValue = lueFinacialYear.Properties.GetKeyValueByDisplayText(lueFinacialYear.EditValue.ToString());
                            FrmMainForm.objFrmReportViewer.dtpfromdate.DateTime = dtpfromdate.DateTime.Date;
                            FrmMainForm.objFrmReportViewer.dtpTodate.DateTime = dtpTodate.DateTime.Date;
                            FrmMainForm.objFrmReportViewer.lueMemberNo.EditValue = Convert.ToInt32(MemberShipNo);
                            EventArgs e = new EventArgs();
                            FrmMainForm.objFrmReportViewer.LUEAccountNo_EditValueChanged(FrmMainForm.objFrmReportViewer.lueMemberNo, e);
                            FrmMainForm.objFrmReportViewer.btnView_Click(FrmMainForm.objFrmReportViewer.btnView, e);
                        }
                    }
                }
                else if (ReportName == "332019")
                {
                    // Report 332019 has the member and account drills of 332017, plus the EMI
                    // columns handled at the end of this block.
                    if (info.Column.FieldName == "MemberNo" || info.Column.FieldName == "MemberName")
                    {
                        string VNo = Convert.ToString(view.GetRowCellValue(info.RowHandle, "MemberNo"));
                        string MemberShipNo = "";
                        try
                        {
                            // This takes the first type-1312 master whose Name equals the MemberNo
                            // text, with no case change.
                            MemberShipNo = FrmMainForm.lstMDEnt.Find(p => p.Name == Convert.ToString(VNo) && p.MasterType == 1312) != null ? Convert.ToString(FrmMainForm.lstMDEnt.Find(p => p.Name == Convert.ToString(VNo) && p.MasterType == 1312).NodeID) : "";
                        }
                        catch (Exception ex)
                        {
                            MemberShipNo = "";
                        }
                        if (MemberShipNo != string.Empty)
                        {
                            // Member drills in 332019 also open report 332002, titled "Member
                            // Balances Report".
                            FrmMainForm.objFrmReportViewer = new FrmReportViewer("332002", "Member Balances Report");
                            FrmMainForm.objFrmReportViewer.Text = "Member Balances Report";
                            FrmMainForm.objFrmReportViewer.MdiParent = FrmLogin.objFrmMainForm;
                            FrmMainForm.objFrmReportViewer.Show();
                            FrmMainForm.objFrmReportViewer.lueFinacialYear.EditValue = lueFinacialYear.Properties.GetKeyValueByDisplayText(lueFinacialYear.EditValue.ToString());
                            FrmMainForm.objFrmReportViewer.dtpfromdate.DateTime = dtpfromdate.DateTime.Date;
                            FrmMainForm.objFrmReportViewer.dtpTodate.DateTime = dtpTodate.DateTime.Date;
                            FrmMainForm.objFrmReportViewer.lueMemberNo.EditValue = Convert.ToInt32(MemberShipNo);
                            EventArgs e = new EventArgs();
                            FrmMainForm.objFrmReportViewer.LUEMembershipNo_EditValueChanged(FrmMainForm.objFrmReportViewer.lueMemberNo, e);
                            FrmMainForm.objFrmReportViewer.btnView_Click(FrmMainForm.objFrmReportViewer.btnView, e);
                        }

                    }

                    // After lower-casing, only "accountno" and "account no" are accepted. Column
                    // names such as "AccountNo" and "Account No" both qualify.
                    if (info.Column.FieldName.ToLower().ToString() == "accountno" || info.Column.FieldName.ToLower().ToString() == "account no")
                {
                    string VNo = string.Empty;
                    if (chkLanguage.Checked == true && cells.TryGetValue((info.RowHandle.ToString() + ";" + info.Column.FieldName), out Cellvalue) == true)
                    {
                        VNo = Cellvalue.ToString();
                    }
                    else
                        VNo = Convert.ToString(view.GetRowCellValue(info.RowHandle, info.Column.FieldName));
                    string MemberShipNo = "";
                        try
                        {
                            // The match is upper-cased again. The account branches of 332008 and
                            // 332007 are the ones that skip upper-casing.
                            MemberShipNo = FrmMainForm.lstMDEnt.Find(p => p.Name == VNo.ToUpper() && p.MasterType == 1312) != null ? Convert.ToString(FrmMainForm.lstMDEnt.Find(p => p.Name == VNo.ToUpper() && p.MasterType == 1312).NodeID) : "";
                        }
                        catch (Exception ex)
                        {
                            MemberShipNo = "";
                        }
                        if (MemberShipNo != string.Empty)
                        {
                            // The account drill ends in the Customer Ledger Report, as it does in
                            // 332006 and 332017.
                            FrmMainForm.objFrmReportViewer = new FrmReportViewer("332005", "Customer Ledger Report");
                            FrmMainForm.objFrmReportViewer.Text = "Customer Ledger Report";
                            FrmMainForm.objFrmReportViewer.MdiParent = FrmLogin.objFrmMainForm;
                            FrmMainForm.objFrmReportViewer.Show();
                            FrmMainForm.objFrmReportViewer.lueFinacialYear.EditValue = lueFinacialYear.Properties.GetKeyValueByDisplayText(lueFinacialYear.EditValue.ToString());
                            FrmMainForm.objFrmReportViewer.dtpfromdate.DateTime = dtpfromdate.DateTime.Date;
                            FrmMainForm.objFrmReportViewer.dtpTodate.DateTime = dtpTodate.DateTime.Date;
                            FrmMainForm.objFrmReportViewer.lueMemberNo.EditValue = Convert.ToInt32(MemberShipNo);
                            EventArgs e = new EventArgs();
                            FrmMainForm.objFrmReportViewer.LUEAccountNo_EditValueChanged(FrmMainForm.objFrmReportViewer.lueMemberNo, e);
                            FrmMainForm.objFrmReportViewer.btnView_Click(FrmMainForm.objFrmReportViewer.btnView, e);
                        }
                    }
                    // Pending or paid EMI cells open a sub-report for the row's AccountNo. They do
                    // not open another report viewer.
                    if (info.Column.FieldName.ToLower().ToString() == "pending emis" || info.Column.FieldName.ToLower().ToString() == "paid emis")
                    {
                        // The account number is taken from the row's AccountNo column, whichever
                        // EMI column was clicked. The cells dictionary is not used for it.
                        string VNo = Convert.ToString(view.GetRowCellValue(info.RowHandle, "AccountNo"));
                        // NodeID comes from GetNodeIdByNameOS using the account number in the row.
                        // The sub-report receives it with the report type "OUSRP".
                        string NodeID = objFC.GetNodeIdByNameOS(VNo);
                        string ReportType = "OUSRP";
                        // ReportKey and rType pass this form's ReportName and reportType to the
                        // sub-report unchanged.
                        string ReportKey = ReportName;
                        string rType = reportType;
                        // Both dates are passed with the time of day removed.
                        DateTime FromDate = dtpfromdate.DateTime.Date;
                        DateTime ToDate = dtpTodate.DateTime.Date;
                        // The sub-report gets this form's filter lists, language flag and label
                        // data. It reads the same criteria the current report used.
                        FrmShowSubReport objFrmShowSubReport = new FrmShowSubReport(NodeID, ReportType, ReportKey, rType, FromDate, ToDate, lstCTreeview, lstCCheck, lstlUE, lstMainOptCheck, lueFinacialYear.EditValue.ToString(), chkLanguage.Checked, lableNames, lableValues);
                        // The sub-report is attached to the main MDI form before Show, in the same
                        // way as the viewer drill-downs.
                        objFrmShowSubReport.MdiParent = FrmLogin.objFrmMainForm;
                        // The sub-report is not stored in any shared field. The local reference
                        // goes out of scope once Show returns, but the window stays open.
                        objFrmShowSubReport.Show();
                        // Closes the splash screen. The false argument means no exception is
                        // raised if no splash form is open.
                        SplashScreenManager.CloseForm(false);
                    }
                }
                else if (ReportName == "332008")
                {
                    // Report 332008 starts with the same member drill as 332017 and 332019.
                    if (info.Column.FieldName == "MemberNo" || info.Column.FieldName == "MemberName")
                    {
                        string VNo = Convert.ToString(view.GetRowCellValue(info.RowHandle, "MemberNo"));
                        string MemberShipNo = "";
                        try
                        {
                            // This is an exact, case-sensitive match of the MemberNo text against
                            // type-1312 masters.
                            MemberShipNo = FrmMainForm.lstMDEnt.Find(p => p.Name == Convert.ToString(VNo) && p.MasterType == 1312) != null ? Convert.ToString(FrmMainForm.lstMDEnt.Find(p => p.Name == Convert.ToString(VNo) && p.MasterType == 1312).NodeID) : "";
                        }
                        catch (Exception ex)
                        {
                            MemberShipNo = "";
                        }
                        if (MemberShipNo != string.Empty)
                        {
                            // The target is again report 332002, the Member Balances Report.
                            FrmMainForm.objFrmReportViewer = new FrmReportViewer("332002", "Member Balances Report");
                            FrmMainForm.objFrmReportViewer.Text = "Member Balances Report";
                            FrmMainForm.objFrmReportViewer.MdiParent = FrmLogin.objFrmMainForm;
                            FrmMainForm.objFrmReportViewer.Show();
                            FrmMainForm.objFrmReportViewer.lueFinacialYear.EditValue = lueFinacialYear.Properties.GetKeyValueByDisplayText(lueFinacialYear.EditValue.ToString());
                            FrmMainForm.objFrmReportViewer.dtpfromdate.DateTime = dtpfromdate.DateTime.Date;
                            FrmMainForm.objFrmReportViewer.dtpTodate.DateTime = dtpTodate.DateTime.Date;
                            FrmMainForm.objFrmReportViewer.lueMemberNo.EditValue = Convert.ToInt32(MemberShipNo);
                            EventArgs e = new EventArgs();
                            FrmMainForm.objFrmReportViewer.LUEMembershipNo_EditValueChanged(FrmMainForm.objFrmReportViewer.lueMemberNo, e);
                            FrmMainForm.objFrmReportViewer.btnView_Click(FrmMainForm.objFrmReportViewer.btnView, e);
                        }
                    }
                    // Report 332008 also accepts a "deposit no" column here. Unlike the other
                    // account branches, the value is matched without upper-casing.
                    if (info.Column.FieldName.ToLower().ToString() == "accountno" || info.Column.FieldName.ToLower().ToString() == "account no" || info.Column.FieldName.ToLower().ToString() == "deposit no")
                {
                    // When chkLanguage is checked, account-number and deposit-number clicks both
                    // read the cells dictionary first.
                    string VNo = string.Empty;
                    if (chkLanguage.Checked == true && cells.TryGetValue((info.RowHandle.ToString() + ";" + info.Column.FieldName), out Cellvalue) == true)
                    {
                        VNo = Cellvalue.ToString();
                    }
                    else
                        VNo = Convert.ToString(view.GetRowCellValue(info.RowHandle, info.Column.FieldName));
                    string MemberShipNo = "";
                        try
                        {
                            // For example, a deposit number "fd7" matches a master named "fd7" but
                            // not one named "FD7".
                            MemberShipNo = FrmMainForm.lstMDEnt.Find(p => p.Name == Convert.ToString(VNo) && p.MasterType == 1312) != null ? Convert.ToString(FrmMainForm.lstMDEnt.Find(p => p.Name == Convert.ToString(VNo) && p.MasterType == 1312).NodeID) : "";
                        }
                        catch (Exception ex)
                        {
                            MemberShipNo = "";
                        }
                        if (MemberShipNo != string.Empty)
                        {
                            // Deposit numbers open the customer ledger, the same target as account
                            // numbers.
                            FrmMainForm.objFrmReportViewer = new FrmReportViewer("332005", "Customer Ledger Report");
                            FrmMainForm.objFrmReportViewer.Text = "Customer Ledger Report";
                            FrmMainForm.objFrmReportViewer.MdiParent = FrmLogin.objFrmMainForm;
                            FrmMainForm.objFrmReportViewer.Show();
                            // The member key is written right after Show, before the year and the
                            // dates.
                            FrmMainForm.objFrmReportViewer.lueMemberNo.EditValue = Convert.ToInt32(MemberShipNo);
                            FrmMainForm.objFrmReportViewer.lueFinacialYear.EditValue = lueFinacialYear.Properties.GetKeyValueByDisplayText(lueFinacialYear.EditValue.ToString());
                            FrmMainForm.objFrmReportViewer.dtpfromdate.DateTime = dtpfromdate.DateTime.Date;
                            FrmMainForm.objFrmReportViewer.dtpTodate.DateTime = dtpTodate.DateTime.Date;
                            EventArgs e = new EventArgs();
                            FrmMainForm.objFrmReportViewer.LUEAccountNo_EditValueChanged(FrmMainForm.objFrmReportViewer.lueMemberNo, e);
                            FrmMainForm.objFrmReportViewer.btnView_Click(FrmMainForm.objFrmReportViewer.btnView, e);
                        }
                       
                }
                    // Deposit Type is compared with a space in the name. This is a different field
                    // from the "DepositType" used in report 332014.
                    if (info.Column.FieldName == "Deposit Type")
                    {
                        // The deposit type is read by the "Deposit Type" field name. The cells
                        // dictionary is not used for it.
                        string DepositType = Convert.ToString(view.GetRowCellValue(info.RowHandle, "Deposit Type"));
                        // AccountBal stays empty unless the Balance column's Tag converts to
                        // non-empty text.
                        string AccountBal = string.Empty;
                        try
                        {
                            // A non-empty Tag on the Balance column is the only condition for
                            // drilling into a deposit type. If the column is missing or its Tag is
                            // null, the catch leaves the value empty and nothing opens.
                            AccountBal = Convert.ToString(gvReport.Columns["Balance"].Tag);
                        }
                        catch (Exception ex)
                        {
                            AccountBal = string.Empty;
                        }
                        if (AccountBal != string.Empty)
                        {
                            // A deposit-type click reopens report 332008 itself in a new window,
                            // narrowed to the clicked type through its first lookup.
                            FrmMainForm.objFrmReportViewer = new FrmReportViewer("332008", "Deposit Balances Report");
                            FrmMainForm.objFrmReportViewer.Text = "Deposit Balances Report";
                            FrmMainForm.objFrmReportViewer.MdiParent = FrmLogin.objFrmMainForm;
                            FrmMainForm.objFrmReportViewer.Show();
                            FrmMainForm.objFrmReportViewer.lueFinacialYear.EditValue = lueFinacialYear.Properties.GetKeyValueByDisplayText(lueFinacialYear.EditValue.ToString());
                            FrmMainForm.objFrmReportViewer.dtpfromdate.DateTime = dtpfromdate.DateTime.Date;
                            FrmMainForm.objFrmReportViewer.dtpTodate.DateTime = dtpTodate.DateTime.Date;
                            // The deposit type filter is set after the dates, just before the
                            // report is viewed.
                            FrmMainForm.objFrmReportViewer.lstlUE[0].EditValue = FrmMainForm.objFrmReportViewer.lstlUE[0].Properties.GetKeyValueByDisplayText(DepositType);
                            EventArgs e = new EventArgs();
                            // btnView_Click is called straight after the deposit type filter is
                            // set, with no change handler called in between.
                            FrmMainForm.objFrmReportViewer.btnView_Click(FrmMainForm.objFrmReportViewer.btnView, e);
                        }
                    }
                }
                else if (ReportName == "332007")
                {
                   // Report 332007 has the member drill of the reports above and an account drill
                   // that matches without upper-casing, like 332008.
                   if (info.Column.FieldName == "MemberNo" || info.Column.FieldName == "MemberName")
                    {
                        string VNo = Convert.ToString(view.GetRowCellValue(info.RowHandle, "MemberNo"));
                        string MemberShipNo = "";
                        try
                        {
                            // The member search is the same exact type-1312 match as in the other
                            // member drills.
                            MemberShipNo = FrmMainForm.lstMDEnt.Find(p => p.Name == Convert.ToString(VNo) && p.MasterType == 1312) != null ? Convert.ToString(FrmMainForm.lstMDEnt.Find(p => p.Name == Convert.ToString(VNo) && p.MasterType == 1312).NodeID) : "";
                        }
                        catch (Exception ex)
                        {
                            MemberShipNo = "";
                        }
                        if (MemberShipNo != string.Empty)
                        {
                            // Member clicks in 332007 also open report 332002.
                            FrmMainForm.objFrmReportViewer = new FrmReportViewer("332002", "Member Balances Report");
                            FrmMainForm.objFrmReportViewer.Text = "Member Balances Report";
                            FrmMainForm.objFrmReportViewer.MdiParent = FrmLogin.objFrmMainForm;
                            FrmMainForm.objFrmReportViewer.Show();
                            FrmMainForm.objFrmReportViewer.lueFinacialYear.EditValue = lueFinacialYear.Properties.GetKeyValueByDisplayText(lueFinacialYear.EditValue.ToString());
                            FrmMainForm.objFrmReportViewer.dtpfromdate.DateTime = dtpfromdate.DateTime.Date;
                            FrmMainForm.objFrmReportViewer.dtpTodate.DateTime = dtpTodate.DateTime.Date;
                            FrmMainForm.objFrmReportViewer.lueMemberNo.EditValue = Convert.ToInt32(MemberShipNo);
                            EventArgs e = new EventArgs();
                            FrmMainForm.objFrmReportViewer.LUEMembershipNo_EditValueChanged(FrmMainForm.objFrmReportViewer.lueMemberNo, e);
                            FrmMainForm.objFrmReportViewer.btnView_Click(FrmMainForm.objFrmReportViewer.btnView, e);
                        }
                    }
                    // Only the two account spellings are accepted here. "deposit no" is not among
                    // them.
                    if (info.Column.FieldName.ToLower().ToString() == "accountno" || info.Column.FieldName.ToLower().ToString() == "account no")
                    {
                        string VNo = string.Empty;
                        if (chkLanguage.Checked == true && cells.TryGetValue((info.RowHandle.ToString() + ";" + info.Column.FieldName), out Cellvalue) == true)
                        {
                            VNo = Cellvalue.ToString();
                        }
                        else
                            VNo = Convert.ToString(view.GetRowCellValue(info.RowHandle, info.Column.FieldName));
                        string MemberShipNo = "";
                        try
                        {
                            // This is an exact, case-sensitive match of the account text against
                            // type-1312 master names.
                            MemberShipNo = FrmMainForm.lstMDEnt.Find(p => p.Name == Convert.ToString(VNo) && p.MasterType == 1312) != null ? Convert.ToString(FrmMainForm.lstMDEnt.Find(p => p.Name == Convert.ToString(VNo) && p.MasterType == 1312).NodeID) : "";
                        }
                        catch (Exception ex)
                        {
                            MemberShipNo = "";
                        }
                        if (MemberShipNo != string.Empty)
                        {
                            // This opens the Customer Ledger Report, 332005, as the other account
                            // drills do.
                            FrmMainForm.objFrmReportViewer = new FrmReportViewer("332005", "Customer Ledger Report");
                            FrmMainForm.objFrmReportViewer.Text = "Customer Ledger Report";
                            FrmMainForm.objFrmReportViewer.MdiParent = FrmLogin.objFrmMainForm;
                            FrmMainForm.objFrmReportViewer.Show();
                            FrmMainForm.objFrmReportViewer.lueFinacialYear.EditValue = lueFinacialYear.Properties.GetKeyValueByDisplayText(lueFinacialYear.EditValue.ToString());
                            FrmMainForm.objFrmReportViewer.dtpfromdate.DateTime = dtpfromdate.DateTime.Date;
                            FrmMainForm.objFrmReportViewer.dtpTodate.DateTime = dtpTodate.DateTime.Date;
                            FrmMainForm.objFrmReportViewer.lueMemberNo.EditValue = Convert.ToInt32(MemberShipNo);
                            EventArgs e = new EventArgs();
                            FrmMainForm.objFrmReportViewer.LUEAccountNo_EditValueChanged(FrmMainForm.objFrmReportViewer.lueMemberNo, e);
                            FrmMainForm.objFrmReportViewer.btnView_Click(FrmMainForm.objFrmReportViewer.btnView, e);
                        }

                    }
                    // Loan types follow the same pattern as deposit types. The drill happens only
                    // when the Balance column's Tag is non-empty.
                    if (info.Column.FieldName == "LoanType")
                    {
                        // The loan type comes from the LoanType cell by field name. The cells
                        // dictionary is not used for it.
                        string LoanType = Convert.ToString(view.GetRowCellValue(info.RowHandle, "LoanType"));
                        // Balance only holds the Balance column's Tag text and serves purely as
                        // the test that decides whether the drill opens.
                        string Balance = string.Empty;
                        try
                        {
                            Balance = Convert.ToString(gvReport.Columns["Balance"].Tag);
                        }
                        catch (Exception ex)
                        {
                            Balance = string.Empty;
                        }
                        if (Balance != string.Empty)
                        {
                            // A loan-type click reopens report 332007 itself, titled "Loan
                            // Balances Report", narrowed to the clicked type.
                            FrmMainForm.objFrmReportViewer = new FrmReportViewer("332007", "Loan Balances Report");
                            FrmMainForm.objFrmReportViewer.Text = "Loan Balances Report";
                            FrmMainForm.objFrmReportViewer.MdiParent = FrmLogin.objFrmMainForm;
                            FrmMainForm.objFrmReportViewer.Show();
                            // The loan type filter is set before the year and dates, unlike in the
                            // deposit branch. No change handler is called for this filter.
                            FrmMainForm.objFrmReportViewer.lstlUE[0].EditValue = FrmMainForm.objFrmReportViewer.lstlUE[0].Properties.GetKeyValueByDisplayText(LoanType);
                            FrmMainForm.objFrmReportViewer.lueFinacialYear.EditValue = lueFinacialYear.Properties.GetKeyValueByDisplayText(lueFinacialYear.EditValue.ToString());
                            FrmMainForm.objFrmReportViewer.dtpfromdate.DateTime = dtpfromdate.DateTime.Date;
                            FrmMainForm.objFrmReportViewer.dtpTodate.DateTime = dtpTodate.DateTime.Date;
                            EventArgs e = new EventArgs();
                            FrmMainForm.objFrmReportViewer.btnView_Click(FrmMainForm.objFrmReportViewer.btnView, e);
                        }
                    }
                }
                else if (ReportName == "314001")
                {
                    // Clicking a month in the ledger report opens a sub-report filtered by the
                    // month text. The FilterType "Month" tells the sub-report what that text is.
                    if (info.Column.FieldName == "Month")
                    {
                        // With chkLanguage checked, the sub-report may receive the dictionary
                        // entry for this cell rather than the bound month value.
                        string ReportData = string.Empty;
                        if (chkLanguage.Checked == true && cells.TryGetValue((info.RowHandle.ToString() + ";" + info.Column.FieldName), out Cellvalue) == true)
                        {
                            ReportData = Cellvalue.ToString();
                        }
                        else
                            ReportData = Convert.ToString(view.GetRowCellValue(info.RowHandle, info.Column.FieldName));

                        string FilterType = "Month";

                        // ReportKey is "314001" in this branch, because it copies ReportName.
                        string ReportKey = ReportName;
                        string rType = reportType;
                        DateTime FromDate = dtpfromdate.DateTime.Date;
                        DateTime ToDate = dtpTodate.DateTime.Date;
                        // The month text goes in the first argument, the position that the other
                        // sub-report drills use for a NodeID.
                        FrmShowSubReport objFrmShowSubReport = new FrmShowSubReport(ReportData, FilterType, ReportKey, rType, FromDate, ToDate, lstCTreeview, lstCCheck, lstlUE, lstMainOptCheck, lueFinacialYear.EditValue.ToString(), chkLanguage.Checked, lableNames, lableValues);
                        objFrmShowSubReport.MdiParent = FrmLogin.objFrmMainForm;
                        objFrmShowSubReport.Show();
                        SplashScreenManager.CloseForm(false);
                    }
                }
                else if (ReportName == "314009")
                {
                    // The View column works as an expand and collapse toggle. "+" becomes "-" and
                    // shows the children. "-" becomes "+" and hides them. Any other value changes
                    // nothing.
                    if (reportType == "Groupwise Ledger Balances Report" && info.Column.FieldName == "View")
                    {
                        // The cell is compared as text. Only a value that converts exactly to "+"
                        // or "-" toggles; " +" with a space does not.
                        if (Convert.ToString(view.GetRowCellValue(info.RowHandle, info.Column.FieldName)) == "+")
                        {
                            // SetRowCellValue writes the new sign back into the row, so the next
                            // double-click on the same cell reverses this one.
                            view.SetRowCellValue(info.RowHandle, info.Column.FieldName, "-");
                            // FilterString holds the NodeID of the toggled row, and VisibleStatus
                            // holds the new state. gvreport_CustomRowFilter reads both.
                            FilterString = Convert.ToString(view.GetRowCellValue(info.RowHandle, "NodeID"));
                            VisibleStatus = true;
                        }
                        else if (Convert.ToString(view.GetRowCellValue(info.RowHandle, info.Column.FieldName)) == "-")
                        {
                            view.SetRowCellValue(info.RowHandle, info.Column.FieldName, "+");
                            // The NodeID is read after the sign has been rewritten. The two
                            // columns are separate, so this order does not change the NodeID.
                            FilterString = Convert.ToString(view.GetRowCellValue(info.RowHandle, "NodeID"));
                            VisibleStatus = false;
                        }
                        // The handler is detached first, so each double-click leaves a single
                        // subscription to CustomRowFilter.
                        gvReport.CustomRowFilter -= new RowFilterEventHandler(gvreport_CustomRowFilter);
                        // The handler is reattached on every double-click of the View column. This
                        // includes a cell that held neither sign, in which case FilterString and
                        // VisibleStatus keep the values from an earlier toggle.
                        gvReport.CustomRowFilter += new RowFilterEventHandler(gvreport_CustomRowFilter);

                    }
                }
                else if (ReportName == "332004")
                {
                    // Clicking MemberShip No or CustomerCode looks up the member from the
                    // MemberShip No column first.
                    if (info.Column.FieldName == "MemberShip No" || info.Column.FieldName == "CustomerCode")
                    {
                        // Both trigger columns resolve the member through the same two-step
                        // search. Clicking CustomerCode still tries MemberShip No first.
                        string VNo = "";
                        // These field names contain a space and capitals, and they are matched
                        // with their exact case.
                        VNo = Convert.ToString(view.GetRowCellValue(info.RowHandle, "MemberShip No"));
                        string MemberShipNo = "";
                        try
                        {
                            // The first attempt matches the MemberShip No text exactly against
                            // type-1312 master names.
                            MemberShipNo = FrmMainForm.lstMDEnt.Find(p => p.Name == Convert.ToString(VNo) && p.MasterType == 1312) != null ? Convert.ToString(FrmMainForm.lstMDEnt.Find(p => p.Name == Convert.ToString(VNo) && p.MasterType == 1312).NodeID) : "";
                        }
                        catch (Exception ex)
                        {
                            MemberShipNo = "";
                        }
                        // If the membership number gives no match, the lookup is tried again with
                        // the CustomerCode column. The share ledger opens only if one of the two
                        // resolves.
                        if (MemberShipNo == "")
                        {
                            // The second attempt reads CustomerCode from the same row. For
                            // example, if MemberShip No finds nothing and CustomerCode holds
                            // "C17", a master named "C17" supplies the NodeID.
                            VNo = Convert.ToString(view.GetRowCellValue(info.RowHandle, "CustomerCode"));
                            try
                            {
                                MemberShipNo = FrmMainForm.lstMDEnt.Find(p => p.Name == Convert.ToString(VNo) && p.MasterType == 1312) != null ? Convert.ToString(FrmMainForm.lstMDEnt.Find(p => p.Name == Convert.ToString(VNo) && p.MasterType == 1312).NodeID) : "";
                            }
                            catch (Exception ex)
                            {
                                MemberShipNo = "";
                            }
                        }
                        if (MemberShipNo != string.Empty)
                        {
                            // Member clicks in 332004 open report 332003, titled "Share Ledger
                            // Report", rather than the balances report used by the other reports.
                            FrmMainForm.objFrmReportViewer = new FrmReportViewer("332003", "Share Ledger Report");
                            FrmMainForm.objFrmReportViewer.Text = "Share Ledger Report";
                            FrmMainForm.objFrmReportViewer.MdiParent = FrmLogin.objFrmMainForm;
                            FrmMainForm.objFrmReportViewer.Show();
                            // The member key is set right after Show, before the year and the
                            // dates.
                            FrmMainForm.objFrmReportViewer.lueMemberNo.EditValue = Convert.ToInt32(MemberShipNo);
                            FrmMainForm.objFrmReportViewer.lueFinacialYear.EditValue = lueFinacialYear.Properties.GetKeyValueByDisplayText(lueFinacialYear.EditValue.ToString());
                            FrmMainForm.objFrmReportViewer.dtpfromdate.DateTime = dtpfromdate.DateTime.Date;
                            FrmMainForm.objFrmReportViewer.dtpTodate.DateTime = dtpTodate.DateTime.Date;
                            EventArgs e = new EventArgs();
                            // The share ledger is prepared with LUEMembershipNo_EditValueChanged,
                            // the same handler the member drills use, not the account handler.
                            FrmMainForm.objFrmReportViewer.LUEMembershipNo_EditValueChanged(FrmMainForm.objFrmReportViewer.lueMemberNo, e);
                            FrmMainForm.objFrmReportViewer.btnView_Click(FrmMainForm.objFrmReportViewer.btnView, e);
                        }
                    }
                    // Clicking Category reopens the share balance report filtered to that
                    // category. As elsewhere, this happens only when the Balance column carries a
                    // Tag.
                    if (info.Column.FieldName == "Category")
                    {
                        // Category is read from the row by its field name. The cells dictionary is
                        // not used for it.
                        string Category = Convert.ToString(view.GetRowCellValue(info.RowHandle, "Category"));
                        string Balance = string.Empty;
                        try
                        {
                            Balance = Convert.ToString(gvReport.Columns["Balance"].Tag);
                        }
                        catch (Exception ex)
                        {
                            Balance = string.Empty;
                        }
                        if (Balance != string.Empty)
                        {
                            // A category click reopens report 332004 itself, titled "Share Balance
                            // Report".
                            FrmMainForm.objFrmReportViewer = new FrmReportViewer("332004", "Share Balance Report");
                            FrmMainForm.objFrmReportViewer.Text = "Share Balance Report";
                            FrmMainForm.objFrmReportViewer.MdiParent = FrmLogin.objFrmMainForm;
                            FrmMainForm.objFrmReportViewer.Show();
                            FrmMainForm.objFrmReportViewer.lueFinacialYear.EditValue = lueFinacialYear.Properties.GetKeyValueByDisplayText(lueFinacialYear.EditValue.ToString());
                            FrmMainForm.objFrmReportViewer.dtpfromdate.DateTime = dtpfromdate.DateTime.Date;
                            FrmMainForm.objFrmReportViewer.dtpTodate.DateTime = dtpTodate.DateTime.Date;
                            // The category text is matched as display text in the new form's first
                            // lookup, after the dates are set.
                            FrmMainForm.objFrmReportViewer.lstlUE[0].EditValue = FrmMainForm.objFrmReportViewer.lstlUE[0].Properties.GetKeyValueByDisplayText(Category);
                            EventArgs e = new EventArgs();
                            FrmMainForm.objFrmReportViewer.btnView_Click(FrmMainForm.objFrmReportViewer.btnView, e);
                        }
                    }
                }
                else if (ReportName == "332011")
                {
                    // Only two layouts of 332011 are told apart by reportType. Any other layout
                    // falls through to the name-column drill at the end of this block.
                    if (reportType == "Cash and Bank Report")
                    {
                        // In this report, names with a trailing space ("Total ", "Amount ") belong
                        // to the side paired with Payments. Names without it belong to the
                        // Receipts side. The order of the branches matters. A row with a group
                        // total goes to a group sub-report ("RG"/"PG"). A row with only an amount
                        // goes to a node sub-report ("RN"/"PN").
                        if ((info.Column.FieldName == "Receipts" || info.Column.FieldName == "Payments")
                            && view.GetRowCellValue(info.RowHandle, "Total") != DBNull.Value)
                        {
                            // This cannot be true here, because "Total" was already tested as
                            // non-null above. The later branches only run when "Total" is null.
                            if ((view.GetRowCellValue(info.RowHandle, "Amount") == DBNull.Value) && (view.GetRowCellValue(info.RowHandle, "Total") == DBNull.Value))
                            {
                                return;
                            }


                            // The group name is turned into a NodeID using the master type "1001".
                            // The dictionary key is the row and the clicked column.
                            string NodeID = objFC.GetNodeIdByGroupName(Convert.ToString(chkLanguage.Checked == true && cells.TryGetValue((info.RowHandle.ToString() + ";" + info.Column.FieldName), out Cellvalue) == true ? Cellvalue.ToString() : Convert.ToString(view.GetRowCellValue(info.RowHandle, info.Column.FieldName))), "1001");
                            // A Payments click on a row whose "Total" holds 500 also lands in this
                            // branch. The Payments text is then sent with "RG", because the branch
                            // is chosen by the total column and not by the clicked column.
                            string ReportType = "RG";
                            string ReportKey = ReportName;
                            string rType = reportType;
                            DateTime FromDate = dtpfromdate.DateTime.Date;
                            DateTime ToDate = dtpTodate.DateTime.Date;
                            // Besides the NodeID and "RG", the sub-report receives this form's
                            // current financial-year text and its filter collections.
                            FrmShowSubReport objFrmShowSubReport = new FrmShowSubReport(NodeID, ReportType, ReportKey, rType, FromDate, ToDate, lstCTreeview, lstCCheck, lstlUE, lstMainOptCheck, lueFinacialYear.EditValue.ToString(), chkLanguage.Checked, lableNames, lableValues);
                            objFrmShowSubReport.MdiParent = FrmLogin.objFrmMainForm;
                            objFrmShowSubReport.Show();
                            SplashScreenManager.CloseForm(false);

                        }
                        else if ((info.Column.FieldName == "Receipts" || info.Column.FieldName == "Payments")
                            && view.GetRowCellValue(info.RowHandle, "Total ") != DBNull.Value)
                        {
                            // This branch is reached only when "Total" is DBNull, because the
                            // branch above takes every Receipts or Payments click on a row whose
                            // "Total" holds a value.
                            if ((view.GetRowCellValue(info.RowHandle, "Amount ") == DBNull.Value) && (view.GetRowCellValue(info.RowHandle, "Total ") == DBNull.Value))
                            {
                                return;
                            }

                            // The group name comes from the clicked cell's text, even though the
                            // branch was chosen by the second-side total.
                            string NodeID = objFC.GetNodeIdByGroupName(Convert.ToString(chkLanguage.Checked == true && cells.TryGetValue((info.RowHandle.ToString() + ";" + info.Column.FieldName), out Cellvalue) == true ? Cellvalue.ToString() : Convert.ToString(view.GetRowCellValue(info.RowHandle, info.Column.FieldName))), "1001");
                            string ReportType = "PG";
                            string ReportKey = ReportName;
                            string rType = reportType;
                            DateTime FromDate = dtpfromdate.DateTime.Date;
                            DateTime ToDate = dtpTodate.DateTime.Date;
                            FrmShowSubReport objFrmShowSubReport = new FrmShowSubReport(NodeID, ReportType, ReportKey, rType, FromDate, ToDate, lstCTreeview, lstCCheck, lstlUE, lstMainOptCheck, lueFinacialYear.EditValue.ToString(), chkLanguage.Checked, lableNames, lableValues);
                            objFrmShowSubReport.MdiParent = FrmLogin.objFrmMainForm;
                            objFrmShowSubReport.Show();
                            SplashScreenManager.CloseForm(false);


                        }
                        else if ((info.Column.FieldName == "Receipts" || info.Column.FieldName == "Payments")
                            && view.GetRowCellValue(info.RowHandle, "Amount") != DBNull.Value)
                        {
                            // This branch is reached when both totals are DBNull. The row is then
                            // treated as a single account and looked up by name rather than as a
                            // group.
                            string NodeID = "";
                            try
                            {
                                // Resolves a master of type 1001 by exact Name. If no entry
                                // matches, or the lookup throws, NodeID is left as "".
                                NodeID = FrmMainForm.lstMDEnt.Find(p => p.Name == Convert.ToString(chkLanguage.Checked == true && cells.TryGetValue((info.RowHandle.ToString() + ";" + info.Column.FieldName), out Cellvalue) == true ? Cellvalue.ToString() : Convert.ToString(view.GetRowCellValue(info.RowHandle, info.Column.FieldName))) && p.MasterType == 1001) != null ? Convert.ToString(FrmMainForm.lstMDEnt.Find(p => p.Name == Convert.ToString(chkLanguage.Checked == true && cells.TryGetValue((info.RowHandle.ToString() + ";" + info.Column.FieldName), out Cellvalue) == true ? Cellvalue.ToString() : Convert.ToString(view.GetRowCellValue(info.RowHandle, info.Column.FieldName))) && p.MasterType == 1001).NodeID) : "";
                            }
                            catch (Exception ex)
                            {
                                NodeID = "";
                            }

                            // RN goes with a value in the unspaced Amount. A Payments click on
                            // such a row also gets RN.
                            string ReportType = "RN";
                            string ReportKey = ReportName;
                            string rType = reportType;
                            DateTime FromDate = dtpfromdate.DateTime.Date;
                            DateTime ToDate = dtpTodate.DateTime.Date;
                            FrmShowSubReport objFrmShowSubReport = new FrmShowSubReport(NodeID, ReportType, ReportKey, rType, FromDate, ToDate, lstCTreeview, lstCCheck, lstlUE, lstMainOptCheck, lueFinacialYear.EditValue.ToString(), chkLanguage.Checked, lableNames, lableValues);
                            objFrmShowSubReport.MdiParent = FrmLogin.objFrmMainForm;
                            objFrmShowSubReport.Show();
                            SplashScreenManager.CloseForm(false);
                        }
                        else if ((info.Column.FieldName == "Receipts" || info.Column.FieldName == "Payments")
                            && view.GetRowCellValue(info.RowHandle, "Amount ") != DBNull.Value)
                        {
                            // This branch is reached when both totals and the unspaced Amount are
                            // DBNull but "Amount " holds a value.
                            string NodeID = "";
                            try
                            {
                                // The search is the same as in the RN branch: the clicked cell's
                                // text is matched against type-1001 master names.
                                NodeID = FrmMainForm.lstMDEnt.Find(p => p.Name == Convert.ToString(chkLanguage.Checked == true && cells.TryGetValue((info.RowHandle.ToString() + ";" + info.Column.FieldName), out Cellvalue) == true ? Cellvalue.ToString() : Convert.ToString(view.GetRowCellValue(info.RowHandle, info.Column.FieldName))) && p.MasterType == 1001) != null ? Convert.ToString(FrmMainForm.lstMDEnt.Find(p => p.Name == Convert.ToString(chkLanguage.Checked == true && cells.TryGetValue((info.RowHandle.ToString() + ";" + info.Column.FieldName), out Cellvalue) == true ? Cellvalue.ToString() : Convert.ToString(view.GetRowCellValue(info.RowHandle, info.Column.FieldName))) && p.MasterType == 1001).NodeID) : "";
                            }
                            catch (Exception ex)
                            {
                                NodeID = "";
                            }

                            string ReportType = "PN";
                            string ReportKey = ReportName;
                            string rType = reportType;
                            DateTime FromDate = dtpfromdate.DateTime.Date;
                            DateTime ToDate = dtpTodate.DateTime.Date;
                            FrmShowSubReport objFrmShowSubReport = new FrmShowSubReport(NodeID, ReportType, ReportKey, rType, FromDate, ToDate, lstCTreeview, lstCCheck, lstlUE, lstMainOptCheck, lueFinacialYear.EditValue.ToString(), chkLanguage.Checked, lableNames, lableValues);
                            objFrmShowSubReport.MdiParent = FrmLogin.objFrmMainForm;
                            objFrmShowSubReport.Show();
                            SplashScreenManager.CloseForm(false);
                        }
                    }
                    else if (reportType == "Cash and Bank With Transfers Report")
                    {
                        // In the transfers layout, the Receipts column holds the account name. Its
                        // Amount and Credittransfer cells open the "RN" and "RT" sub-reports for
                        // that account.
                        if (info.Column.FieldName == "Amount" && view.GetRowCellValue(info.RowHandle, "Receipts") != DBNull.Value && view.GetRowCellValue(info.RowHandle, "Amount") != DBNull.Value)
                        {
                            // The Amount field name is matched exactly. This branch and the
                            // "Amount " branch further down are told apart only by the trailing
                            // space.
                            string NodeID = "";
                            try
                            {
                                // The account name is read from the Receipts cell through its own
                                // dictionary key ("row;Receipts"), not from the clicked Amount
                                // cell.
                                NodeID = FrmMainForm.lstMDEnt.Find(p => p.Name == Convert.ToString(chkLanguage.Checked == true && cells.TryGetValue((info.RowHandle.ToString() + ";Receipts"), out Cellvalue) == true ? Cellvalue.ToString() : Convert.ToString(view.GetRowCellValue(info.RowHandle, "Receipts"))) && p.MasterType == 1001) != null ? Convert.ToString(FrmMainForm.lstMDEnt.Find(p => p.Name == Convert.ToString(chkLanguage.Checked == true && cells.TryGetValue((info.RowHandle.ToString() + ";Receipts"), out Cellvalue) == true ? Cellvalue.ToString() : Convert.ToString(view.GetRowCellValue(info.RowHandle, "Receipts"))) && p.MasterType == 1001).NodeID) : "";
                            }
                            catch (Exception ex)
                            {
                                NodeID = "";
                            }

                            string ReportType = "RN";
                            string ReportKey = ReportName;
                            string rType = reportType;
                            DateTime FromDate = dtpfromdate.DateTime.Date;
                            DateTime ToDate = dtpTodate.DateTime.Date;
                            FrmShowSubReport objFrmShowSubReport = new FrmShowSubReport(NodeID, ReportType, ReportKey, rType, FromDate, ToDate, lstCTreeview, lstCCheck, lstlUE, lstMainOptCheck, lueFinacialYear.EditValue.ToString(), chkLanguage.Checked, lableNames, lableValues);
                            objFrmShowSubReport.MdiParent = FrmLogin.objFrmMainForm;
                            objFrmShowSubReport.Show();
                            SplashScreenManager.CloseForm(false);
                        }
                        else if (info.Column.FieldName == "Credittransfer" && view.GetRowCellValue(info.RowHandle, "Receipts") != DBNull.Value && view.GetRowCellValue(info.RowHandle, "Credittransfer") != DBNull.Value)
                        {
                            // Credit transfers on the Receipts side resolve the same Receipts
                            // account as the Amount branch above.
                            string NodeID = "";
                            try
                            {
                                NodeID = FrmMainForm.lstMDEnt.Find(p => p.Name == Convert.ToString(chkLanguage.Checked == true && cells.TryGetValue((info.RowHandle.ToString() + ";Receipts"), out Cellvalue) == true ? Cellvalue.ToString() : Convert.ToString(view.GetRowCellValue(info.RowHandle, "Receipts"))) && p.MasterType == 1001) != null ? Convert.ToString(FrmMainForm.lstMDEnt.Find(p => p.Name == Convert.ToString(chkLanguage.Checked == true && cells.TryGetValue((info.RowHandle.ToString() + ";Receipts"), out Cellvalue) == true ? Cellvalue.ToString() : Convert.ToString(view.GetRowCellValue(info.RowHandle, "Receipts"))) && p.MasterType == 1001).NodeID) : "";
                            }
                            catch (Exception ex)
                            {
                                NodeID = "";
                            }

                            // RT goes with Credittransfer clicks, and RN with Amount clicks on the
                            // same account.
                            string ReportType = "RT";
                            string ReportKey = ReportName;
                            string rType = reportType;
                            DateTime FromDate = dtpfromdate.DateTime.Date;
                            DateTime ToDate = dtpTodate.DateTime.Date;
                            FrmShowSubReport objFrmShowSubReport = new FrmShowSubReport(NodeID, ReportType, ReportKey, rType, FromDate, ToDate, lstCTreeview, lstCCheck, lstlUE, lstMainOptCheck, lueFinacialYear.EditValue.ToString(), chkLanguage.Checked, lableNames, lableValues);
                            objFrmShowSubReport.MdiParent = FrmLogin.objFrmMainForm;
                            objFrmShowSubReport.Show();
                            SplashScreenManager.CloseForm(false);
                        }
                        // This starts a new if chain rather than continuing the else-if. A
                        // Payments-side click is tested here even after a Receipts-side branch has
                        // run.
                        if (info.Column.FieldName == "Amount " && view.GetRowCellValue(info.RowHandle, "Payments") != DBNull.Value && view.GetRowCellValue(info.RowHandle, "Amount ") != DBNull.Value)
                        {
                            // As on the Receipts side, the Payments cell must hold a value. A row
                            // with no Payments account opens nothing here.
                            string NodeID = "";
                            try
                            {
                                // Payments-side transfers use the Payments cell for the account
                                // name. Its "Amount " and Debittransfer cells map to "PN" and
                                // "PT".
                                NodeID = FrmMainForm.lstMDEnt.Find(p => p.Name == Convert.ToString(chkLanguage.Checked == true && cells.TryGetValue((info.RowHandle.ToString() + ";Payments"), out Cellvalue) == true ? Cellvalue.ToString() : Convert.ToString(view.GetRowCellValue(info.RowHandle, "Payments"))) && p.MasterType == 1001) != null ? Convert.ToString(FrmMainForm.lstMDEnt.Find(p => p.Name == Convert.ToString(chkLanguage.Checked == true && cells.TryGetValue((info.RowHandle.ToString() + ";Payments"), out Cellvalue) == true ? Cellvalue.ToString() : Convert.ToString(view.GetRowCellValue(info.RowHandle, "Payments"))) && p.MasterType == 1001).NodeID) : "";
                            }
                            catch (Exception ex)
                            {
                                NodeID = "";
                            }

                            string ReportType = "PN";
                            string ReportKey = ReportName;
                            string rType = reportType;
                            DateTime FromDate = dtpfromdate.DateTime.Date;
                            DateTime ToDate = dtpTodate.DateTime.Date;
                            FrmShowSubReport objFrmShowSubReport = new FrmShowSubReport(NodeID, ReportType, ReportKey, rType, FromDate, ToDate, lstCTreeview, lstCCheck, lstlUE, lstMainOptCheck, lueFinacialYear.EditValue.ToString(), chkLanguage.Checked, lableNames, lableValues);
                            objFrmShowSubReport.MdiParent = FrmLogin.objFrmMainForm;
                            objFrmShowSubReport.Show();
                            SplashScreenManager.CloseForm(false);
                        }
                        else if (info.Column.FieldName == "Debittransfer" && view.GetRowCellValue(info.RowHandle, "Payments") != DBNull.Value && view.GetRowCellValue(info.RowHandle, "Debittransfer") != DBNull.Value)
                        {
                            // Debit transfers resolve the Payments account and pass "PT" to the
                            // sub-report.
                            string NodeID = "";
                            try
                            {
                                NodeID = FrmMainForm.lstMDEnt.Find(p => p.Name == Convert.ToString(chkLanguage.Checked == true && cells.TryGetValue((info.RowHandle.ToString() + ";Payments"), out Cellvalue) == true ? Cellvalue.ToString() : Convert.ToString(view.GetRowCellValue(info.RowHandle, "Payments"))) && p.MasterType == 1001) != null ? Convert.ToString(FrmMainForm.lstMDEnt.Find(p => p.Name == Convert.ToString(chkLanguage.Checked == true && cells.TryGetValue((info.RowHandle.ToString() + ";Payments"), out Cellvalue) == true ? Cellvalue.ToString() : Convert.ToString(view.GetRowCellValue(info.RowHandle, "Payments"))) && p.MasterType == 1001).NodeID) : "";
                            }
                            catch (Exception ex)
                            {
                                NodeID = "";
                            }

                            string ReportType = "PT";
                            string ReportKey = ReportName;
                            string rType = reportType;
                            DateTime FromDate = dtpfromdate.DateTime.Date;
                            DateTime ToDate = dtpTodate.DateTime.Date;
                            FrmShowSubReport objFrmShowSubReport = new FrmShowSubReport(NodeID, ReportType, ReportKey, rType, FromDate, ToDate, lstCTreeview, lstCCheck, lstlUE, lstMainOptCheck, lueFinacialYear.EditValue.ToString(), chkLanguage.Checked, lableNames, lableValues);
                            objFrmShowSubReport.MdiParent = FrmLogin.objFrmMainForm;
                            objFrmShowSubReport.Show();
                            SplashScreenManager.CloseForm(false);
                        }
                        else if ((info.Column.FieldName == "Receipts" || info.Column.FieldName == "Payments") && view.GetRowCellValue(info.RowHandle, "Amount ") != DBNull.Value)
                        {
                            // A click on the Receipts or Payments name cell itself opens PN when
                            // "Amount " is set. The name is read from the clicked column, so a
                            // Receipts click here sends the Receipts text with PN.
                            string NodeID = "";
                            try
                            {
                                NodeID = FrmMainForm.lstMDEnt.Find(p => p.Name == Convert.ToString(chkLanguage.Checked == true && cells.TryGetValue((info.RowHandle.ToString() + ";" + info.Column.FieldName), out Cellvalue) == true ? Cellvalue.ToString() : Convert.ToString(view.GetRowCellValue(info.RowHandle, info.Column.FieldName))) && p.MasterType == 1001) != null ? Convert.ToString(FrmMainForm.lstMDEnt.Find(p => p.Name == Convert.ToString(chkLanguage.Checked == true && cells.TryGetValue((info.RowHandle.ToString() + ";" + info.Column.FieldName), out Cellvalue) == true ? Cellvalue.ToString() : Convert.ToString(view.GetRowCellValue(info.RowHandle, info.Column.FieldName))) && p.MasterType == 1001).NodeID) : "";
                            }
                            catch (Exception ex)
                            {
                                NodeID = "";
                            }

                            string ReportType = "PN";
                            string ReportKey = ReportName;
                            string rType = reportType;
                            DateTime FromDate = dtpfromdate.DateTime.Date;
                            DateTime ToDate = dtpTodate.DateTime.Date;
                            FrmShowSubReport objFrmShowSubReport = new FrmShowSubReport(NodeID, ReportType, ReportKey, rType, FromDate, ToDate, lstCTreeview, lstCCheck, lstlUE, lstMainOptCheck, lueFinacialYear.EditValue.ToString(), chkLanguage.Checked, lableNames, lableValues);
                            objFrmShowSubReport.MdiParent = FrmLogin.objFrmMainForm;
                            objFrmShowSubReport.Show();
                            SplashScreenManager.CloseForm(false);
                        }
                    }
                    else if (info.Column.FieldName == "Particulars" || info.Column.FieldName == "Taxable Value" || info.Column.FieldName == "MasterName " || info.Column.FieldName == "Particulars " || info.Column.FieldName == "Account" || info.Column.FieldName == "Liabilities" || info.Column.FieldName == "Assets" || info.Column.FieldName == "Contra Account" || info.Column.FieldName == "Expenses" || info.Column.FieldName == "Incomes" || info.Column.FieldName == "display")
                    {
                        // Other 332011 layouts drill from name columns into the Ledger Report. The
                        // accepted field list matches the general name-column branch further down.
                        string Particulars = string.Empty;
                        if (chkLanguage.Checked == true && cells.TryGetValue((info.RowHandle.ToString() + ";" + info.Column.FieldName), out Cellvalue) == true)
                        {
                            Particulars = Cellvalue.ToString();
                        }
                        else
                            Particulars = Convert.ToString(view.GetRowCellValue(info.RowHandle, info.Column.FieldName));
                        // Only the unspaced Amount is tested. A row whose amount sits in "Amount "
                        // opens nothing from this layout.
                        if (view.GetRowCellValue(info.RowHandle, "Amount") != DBNull.Value)
                        {
                            // The Ledger Report is report 314001, the same report number that has
                            // its own Month drill earlier in this method.
                            FrmMainForm.objFrmReportViewer = new FrmReportViewer("314001", "Ledger Report");
                            FrmMainForm.objFrmReportViewer.Text = "Ledger Report";
                            FrmMainForm.objFrmReportViewer.MdiParent = FrmLogin.objFrmMainForm;
                            FrmMainForm.objFrmReportViewer.Show();
                            // The clicked text becomes the ledger key through a display-text
                            // lookup in the new form's first lookup editor.
                            FrmMainForm.objFrmReportViewer.lstlUE[0].EditValue = FrmMainForm.objFrmReportViewer.lstlUE[0].Properties.GetKeyValueByDisplayText(Particulars);
                            // Ticking the first main option and choosing "Ledger Summarized
                            // Report" sets up the ledger view this drill-down is meant to open.
                            FrmMainForm.objFrmReportViewer.lstMainOptCheck[0].Checked = true;
                            FrmMainForm.objFrmReportViewer.lueFinacialYear.EditValue = lueFinacialYear.Properties.GetKeyValueByDisplayText(lueFinacialYear.EditValue.ToString());
                            FrmMainForm.objFrmReportViewer.dtpfromdate.DateTime = dtpfromdate.DateTime.Date;
                            FrmMainForm.objFrmReportViewer.dtpTodate.DateTime = dtpTodate.DateTime.Date;
                            // lueReportType is set after the dates and before the change handler
                            // is called.
                            FrmMainForm.objFrmReportViewer.lueReportType.EditValue = FrmMainForm.objFrmReportViewer.lueReportType.Properties.GetKeyValueByDisplayText("Ledger Summarized Report");
                            EventArgs e = new EventArgs();
                            // Here the change handler is given lstlUE[0], the account lookup set
                            // above, as the sender.
                            FrmMainForm.objFrmReportViewer.LUEAccountNo_EditValueChanged(FrmMainForm.objFrmReportViewer.lstlUE[0], e);
                            FrmMainForm.objFrmReportViewer.btnView_Click(FrmMainForm.objFrmReportViewer.btnView, e);
                        }
                    }
                }
                else if (info.Column.FieldName == "Particulars" || info.Column.FieldName == "Taxable Value" || info.Column.FieldName == "MasterName " || info.Column.FieldName == "Particulars " || info.Column.FieldName == "Account" || info.Column.FieldName == "Liabilities" || info.Column.FieldName == "Assets" || info.Column.FieldName == "Contra Account" || info.Column.FieldName == "Expenses" || info.Column.FieldName == "Incomes" || info.Column.FieldName == "display")
                {
                        // This name-column branch only runs for reports not matched earlier. Each
                        // report number below sends its rows to a group sub-report or to the
                        // Ledger Report.
                        if (ReportName == "312001")
                        {
                            // Report 312001 reads the clicked text once at the start. The stock
                            // test and the layout branches work from that text.
                            string Particulars = string.Empty;

                            if (chkLanguage.Checked == true && cells.TryGetValue((info.RowHandle.ToString() + ";" + info.Column.FieldName), out Cellvalue) == true)
                            {
                                Particulars = Cellvalue.ToString();
                            }
                            else
                                Particulars = Convert.ToString(view.GetRowCellValue(info.RowHandle, info.Column.FieldName));

                            // An empty cell skips the stock test and goes straight to the layout
                            // checks below.
                            if (Particulars != string.Empty)
                            {
                                // Stock rows have no ledger, so they go to a sub-report keyed by
                                // the row text itself, with an empty financial year. The return
                                // stops any further drill.
                                if (Particulars == "OpeningStock" || Particulars == "Opening Stock" || Particulars == "Closing Stock")
                                {
                                    // For stock rows the text itself becomes the NodeID argument,
                                    // for example "Closing Stock", and ReportType is empty.
                                    string NodeID = Particulars;
                                    string ReportType = "";

                                    string ReportKey = ReportName;
                                    string rType = reportType;
                                    DateTime FromDate = dtpfromdate.DateTime.Date;
                                    DateTime ToDate = dtpTodate.DateTime.Date;
                                    FrmShowSubReport objFrmShowSubReport = new FrmShowSubReport(NodeID, ReportType, ReportKey, rType, FromDate, ToDate, lstCTreeview, lstCCheck, lstlUE, lstMainOptCheck, "", chkLanguage.Checked, lableNames, lableValues);
                                    objFrmShowSubReport.MdiParent = FrmLogin.objFrmMainForm;
                                    objFrmShowSubReport.Show();
                                    SplashScreenManager.CloseForm(false);
                                    return;
                                }
                            }



                            // The layout is chosen by reportType. The other 312001 layouts use the
                            // totals-based rules in the else branch.
                            if (reportType == "Balance Sheet Groupwise Report")
                            {
                                // In the groupwise balance sheet, only Child or Group rows drill
                                // into a group sub-report. The left side uses "NodeType", "Amount"
                                // and "Total". The right side uses the same names with a trailing
                                // space.
                                if (info.Column.FieldName == "Liabilities" && (Convert.ToInt32(view.GetRowCellValue(info.RowHandle, "NodeType")) == (int)NodeType.Child
                                    || Convert.ToInt32(view.GetRowCellValue(info.RowHandle, "NodeType")) == (int)NodeType.Group))
                                {
                                    // A row with neither an amount nor a total opens nothing.
                                    if (view.GetRowCellValue(info.RowHandle, "Amount") == DBNull.Value && view.GetRowCellValue(info.RowHandle, "Total") == DBNull.Value)
                                    {
                                        return;
                                    }


                                    // The group NodeID comes from the clicked Liabilities text,
                                    // matched as a group name with "1001" as the second argument.
                                    string NodeID = objFC.GetNodeIdByGroupName(Convert.ToString(chkLanguage.Checked == true && cells.TryGetValue((info.RowHandle.ToString() + ";" + info.Column.FieldName), out Cellvalue) == true ? Cellvalue.ToString() : Convert.ToString(view.GetRowCellValue(info.RowHandle, info.Column.FieldName))), "1001");
                                    // Group drills from the balance sheet pass an empty report
                                    // type.
                                    string ReportType = "";
                                    string ReportKey = ReportName;
                                    string rType = reportType;
                                    DateTime FromDate = dtpfromdate.DateTime.Date;
                                    DateTime ToDate = dtpTodate.DateTime.Date;
                                    FrmShowSubReport objFrmShowSubReport = new FrmShowSubReport(NodeID, ReportType, ReportKey, rType, FromDate, ToDate, lstCTreeview, lstCCheck, lstlUE, lstMainOptCheck, lueFinacialYear.EditValue.ToString(), chkLanguage.Checked, lableNames, lableValues);
                                    objFrmShowSubReport.MdiParent = FrmLogin.objFrmMainForm;
                                    objFrmShowSubReport.Show();
                                    SplashScreenManager.CloseForm(false);

                                }
                                else if (info.Column.FieldName == "Assets" && (Convert.ToInt32(view.GetRowCellValue(info.RowHandle, "NodeType ")) == (int)NodeType.Child
                                    || Convert.ToInt32(view.GetRowCellValue(info.RowHandle, "NodeType ")) == (int)NodeType.Group))
                                {
                                    // The Assets side checks the spaced "Amount " and "Total "
                                    // cells, consistent with its spaced "NodeType " test.
                                    if (view.GetRowCellValue(info.RowHandle, "Amount ") == DBNull.Value && view.GetRowCellValue(info.RowHandle, "Total ") == DBNull.Value)
                                    {
                                        return;
                                    }


                                    // The Assets side uses the clicked column for the dictionary
                                    // key, as the Liabilities side above does.
                                    string NodeID = objFC.GetNodeIdByGroupName(Convert.ToString(chkLanguage.Checked == true && cells.TryGetValue((info.RowHandle.ToString() + ";" + info.Column.FieldName), out Cellvalue) == true ? Cellvalue.ToString() : Convert.ToString(view.GetRowCellValue(info.RowHandle, info.Column.FieldName))), "1001");
                                    string ReportType = "";
                                    string ReportKey = ReportName;
                                    string rType = reportType;
                                    DateTime FromDate = dtpfromdate.DateTime.Date;
                                    DateTime ToDate = dtpTodate.DateTime.Date;
                                    FrmShowSubReport objFrmShowSubReport = new FrmShowSubReport(NodeID, ReportType, ReportKey, rType, FromDate, ToDate, lstCTreeview, lstCCheck, lstlUE, lstMainOptCheck, lueFinacialYear.EditValue.ToString(), chkLanguage.Checked, lableNames, lableValues);
                                    objFrmShowSubReport.MdiParent = FrmLogin.objFrmMainForm;
                                    objFrmShowSubReport.Show();
                                    SplashScreenManager.CloseForm(false);

                                }
                                else
                                {
                                    // Other rows open the Ledger Report. The amount is read from
                                    // "Amount" and, if that is zero or not convertible, from
                                    // "Amount ". The report opens only when one of them is
                                    // non-zero. For example, "Amount" empty and "Amount " 250
                                    // gives 250, so it opens.
                                    decimal Amount = 0;
                                    // This reads the same key as the read at the start of the
                                    // 312001 block, so Particulars receives the same text again.
                                    if (chkLanguage.Checked == true && cells.TryGetValue((info.RowHandle.ToString() + ";" + info.Column.FieldName), out Cellvalue) == true)
                                    {
                                        Particulars = Cellvalue.ToString();
                                    }
                                    else
                                        Particulars = Convert.ToString(view.GetRowCellValue(info.RowHandle, info.Column.FieldName));
                                    // The try turns any conversion failure, such as a DBNull cell
                                    // or non-numeric text, into 0.
                                    try
                                    {
                                        Amount = Convert.ToDecimal(view.GetRowCellValue(info.RowHandle, "Amount"));
                                    }
                                    catch (Exception ex)
                                    {
                                        Amount = 0;
                                    }
                                    // A zero in the first column, whether it is a real 0 or comes
                                    // from a failed conversion, moves the check to "Amount ".
                                    if (Amount == 0)
                                    {
                                        try
                                        {
                                            Amount = Convert.ToDecimal(view.GetRowCellValue(info.RowHandle, "Amount "));
                                        }
                                        catch (Exception ex)
                                        {
                                            Amount = 0;
                                        }
                                    }
                                    // Negative amounts count as non-zero, so a credit balance such
                                    // as -250 also opens the ledger.
                                    if (Amount != 0)
                                    {
                                        FrmMainForm.objFrmReportViewer = new FrmReportViewer("314001", "Ledger Report");
                                        FrmMainForm.objFrmReportViewer.Text = "Ledger Report";
                                        FrmMainForm.objFrmReportViewer.MdiParent = FrmLogin.objFrmMainForm;
                                        FrmMainForm.objFrmReportViewer.Show();
                                        FrmMainForm.objFrmReportViewer.lstlUE[0].EditValue = FrmMainForm.objFrmReportViewer.lstlUE[0].Properties.GetKeyValueByDisplayText(Particulars);
                                        // The first main option is ticked before the year and the
                                        // dates, as in the 332011 ledger drill.
                                        FrmMainForm.objFrmReportViewer.lstMainOptCheck[0].Checked = true;
                                        FrmMainForm.objFrmReportViewer.lueFinacialYear.EditValue = lueFinacialYear.Properties.GetKeyValueByDisplayText(lueFinacialYear.EditValue.ToString());
                                        FrmMainForm.objFrmReportViewer.dtpfromdate.DateTime = dtpfromdate.DateTime.Date;
                                        FrmMainForm.objFrmReportViewer.dtpTodate.DateTime = dtpTodate.DateTime.Date;
                                        FrmMainForm.objFrmReportViewer.lueReportType.EditValue = FrmMainForm.objFrmReportViewer.lueReportType.Properties.GetKeyValueByDisplayText("Ledger Summarized Report");
                                        EventArgs e = new EventArgs();
                                        FrmMainForm.objFrmReportViewer.LUEAccountNo_EditValueChanged(FrmMainForm.objFrmReportViewer.lstlUE[0], e);
                                        FrmMainForm.objFrmReportViewer.btnView_Click(FrmMainForm.objFrmReportViewer.btnView, e);
                                    }



                                }
                            }
                            else
                            {
                                // In the non-groupwise layout, any row with a total on its side
                                // goes to the group sub-report. There is no NodeType check here.
                                if (info.Column.FieldName == "Liabilities" && view.GetRowCellValue(info.RowHandle, "Total") != DBNull.Value
                                    && view.GetRowCellValue(info.RowHandle, "Total") != DBNull.Value)
                                {
                                    if (view.GetRowCellValue(info.RowHandle, "Amount") != DBNull.Value || view.GetRowCellValue(info.RowHandle, "Total") != DBNull.Value)
                                    {
                                        // The NodeID comes from the clicked Liabilities text
                                        // through the group-name lookup.
                                        string NodeID = objFC.GetNodeIdByGroupName(Convert.ToString(chkLanguage.Checked == true && cells.TryGetValue((info.RowHandle.ToString() + ";" + info.Column.FieldName), out Cellvalue) == true ? Cellvalue.ToString() : Convert.ToString(view.GetRowCellValue(info.RowHandle, info.Column.FieldName))), "1001");
                                        string ReportType = "";
                                        string ReportKey = ReportName;
                                        string rType = reportType;
                                        DateTime FromDate = dtpfromdate.DateTime.Date;
                                        DateTime ToDate = dtpTodate.DateTime.Date;
                                        FrmShowSubReport objFrmShowSubReport = new FrmShowSubReport(NodeID, ReportType, ReportKey, rType, FromDate, ToDate, lstCTreeview, lstCCheck, lstlUE, lstMainOptCheck, lueFinacialYear.EditValue.ToString(), chkLanguage.Checked, lableNames, lableValues);
                                        objFrmShowSubReport.MdiParent = FrmLogin.objFrmMainForm;
                                        objFrmShowSubReport.Show();
                                        SplashScreenManager.CloseForm(false);
                                    }
                                }
                                else if (info.Column.FieldName == "Assets" && view.GetRowCellValue(info.RowHandle, "Total ") != DBNull.Value
                                    && view.GetRowCellValue(info.RowHandle, "Total ") != DBNull.Value)
                                {
                                    if (view.GetRowCellValue(info.RowHandle, "Amount ") != DBNull.Value || view.GetRowCellValue(info.RowHandle, "Total ") != DBNull.Value)
                                    {
                                        // The Assets side resolves its group from the clicked text
                                        // in the same way.
                                        string NodeID = objFC.GetNodeIdByGroupName(Convert.ToString(chkLanguage.Checked == true && cells.TryGetValue((info.RowHandle.ToString() + ";" + info.Column.FieldName), out Cellvalue) == true ? Cellvalue.ToString() : Convert.ToString(view.GetRowCellValue(info.RowHandle, info.Column.FieldName))), "1001");
                                        string ReportType = "";
                                        string ReportKey = ReportName;
                                        string rType = reportType;
                                        DateTime FromDate = dtpfromdate.DateTime.Date;
                                        DateTime ToDate = dtpTodate.DateTime.Date;
                                        FrmShowSubReport objFrmShowSubReport = new FrmShowSubReport(NodeID, ReportType, ReportKey, rType, FromDate, ToDate, lstCTreeview, lstCCheck, lstlUE, lstMainOptCheck, lueFinacialYear.EditValue.ToString(), chkLanguage.Checked, lableNames, lableValues);
                                        objFrmShowSubReport.MdiParent = FrmLogin.objFrmMainForm;
                                        objFrmShowSubReport.Show();
                                        SplashScreenManager.CloseForm(false);
                                    }


                                }
                                else
                                {
                                    // This reads the same text as at the start of the block, now
                                    // used as the ledger key.
                                    if (chkLanguage.Checked == true && cells.TryGetValue((info.RowHandle.ToString() + ";" + info.Column.FieldName), out Cellvalue) == true)
                                    {
                                        Particulars = Cellvalue.ToString();
                                    }
                                    else
                                        Particulars = Convert.ToString(view.GetRowCellValue(info.RowHandle, info.Column.FieldName));
                                    // A row with an amount on either side opens the Ledger Report
                                    // for the clicked name.
                                    if (view.GetRowCellValue(info.RowHandle, "Amount") != DBNull.Value || view.GetRowCellValue(info.RowHandle, "Amount ") != DBNull.Value)
                                    {
                                        // Only DBNull is excluded here, with no zero test. A cell
                                        // that holds 0 still counts as present and opens the
                                        // ledger.
                                        FrmMainForm.objFrmReportViewer = new FrmReportViewer("314001", "Ledger Report");
                                        FrmMainForm.objFrmReportViewer.Text = "Ledger Report";
                                        FrmMainForm.objFrmReportViewer.MdiParent = FrmLogin.objFrmMainForm;
                                        FrmMainForm.objFrmReportViewer.Show();
                                        FrmMainForm.objFrmReportViewer.lstlUE[0].EditValue = FrmMainForm.objFrmReportViewer.lstlUE[0].Properties.GetKeyValueByDisplayText(Particulars);
                                        FrmMainForm.objFrmReportViewer.lstMainOptCheck[0].Checked = true;
                                        FrmMainForm.objFrmReportViewer.lueFinacialYear.EditValue = lueFinacialYear.Properties.GetKeyValueByDisplayText(lueFinacialYear.EditValue.ToString());
                                        FrmMainForm.objFrmReportViewer.dtpfromdate.DateTime = dtpfromdate.DateTime.Date;
                                        FrmMainForm.objFrmReportViewer.dtpTodate.DateTime = dtpTodate.DateTime.Date;
                                        FrmMainForm.objFrmReportViewer.lueReportType.EditValue = FrmMainForm.objFrmReportViewer.lueReportType.Properties.GetKeyValueByDisplayText("Ledger Summarized Report");
                                        EventArgs e = new EventArgs();
                                        FrmMainForm.objFrmReportViewer.LUEAccountNo_EditValueChanged(FrmMainForm.objFrmReportViewer.lstlUE[0], e);
                                        FrmMainForm.objFrmReportViewer.btnView_Click(FrmMainForm.objFrmReportViewer.btnView, e);
                                    }
                                }

                            }
                        }
                        else if (ReportName == "312003")
                        {
                            // Report 312003 follows the 312001 pattern: read the text, send stock
                            // rows to a sub-report, then branch by layout.
                            string Particulars = string.Empty;

                            if (chkLanguage.Checked == true && cells.TryGetValue((info.RowHandle.ToString() + ";" + info.Column.FieldName), out Cellvalue) == true)
                            {
                                Particulars = Cellvalue.ToString();
                            }
                            else
                                Particulars = Convert.ToString(view.GetRowCellValue(info.RowHandle, info.Column.FieldName));

                            if (Particulars != string.Empty)
                            {
                                if (Particulars == "OpeningStock" || Particulars == "Opening Stock" || Particulars == "Closing Stock")
                                {
                                    string NodeID = Particulars;
                                    string ReportType = "";

                                    string ReportKey = ReportName;
                                    string rType = reportType;
                                    DateTime FromDate = dtpfromdate.DateTime.Date;
                                    DateTime ToDate = dtpTodate.DateTime.Date;
                                    FrmShowSubReport objFrmShowSubReport = new FrmShowSubReport(NodeID, ReportType, ReportKey, rType, FromDate, ToDate, lstCTreeview, lstCCheck, lstlUE, lstMainOptCheck, "", chkLanguage.Checked, lableNames, lableValues);
                                    objFrmShowSubReport.MdiParent = FrmLogin.objFrmMainForm;
                                    objFrmShowSubReport.Show();
                                    SplashScreenManager.CloseForm(false);
                                    return;
                                }
                            }

                            // In the trial balance, a Particulars row with a Dr or Cr total is
                            // treated as a group. Every other case, including rows without totals,
                            // falls through to the Ledger Report when Amount is set. It then
                            // returns before the checks that follow.
                            if (reportType == "Trial Balance Report")
                            {
                                // In the trial balance only the Particulars column can be a group.
                                // Other name columns go straight to the ledger test below.
                                if (info.Column.FieldName == "Particulars")
                                {
                                    // Either a Dr Total or a Cr Total is enough. A row where both
                                    // are DBNull falls through to the ledger test.
                                    if (view.GetRowCellValue(info.RowHandle, "Dr Total") != DBNull.Value || view.GetRowCellValue(info.RowHandle, "Cr Total") != DBNull.Value)
                                    {
                                        string NodeID = objFC.GetNodeIdByGroupName(Convert.ToString(chkLanguage.Checked == true && cells.TryGetValue((info.RowHandle.ToString() + ";" + info.Column.FieldName), out Cellvalue) == true ? Cellvalue.ToString() : Convert.ToString(view.GetRowCellValue(info.RowHandle, info.Column.FieldName))), "1001");
                                        string ReportType = "";
                                        string ReportKey = ReportName;
                                        string rType = reportType;
                                        DateTime FromDate = dtpfromdate.DateTime.Date;
                                        DateTime ToDate = dtpTodate.DateTime.Date;
                                        FrmShowSubReport objFrmShowSubReport = new FrmShowSubReport(NodeID, ReportType, ReportKey, rType, FromDate, ToDate, lstCTreeview, lstCCheck, lstlUE, lstMainOptCheck, lueFinacialYear.EditValue.ToString(), chkLanguage.Checked, lableNames, lableValues);
                                        objFrmShowSubReport.MdiParent = FrmLogin.objFrmMainForm;
                                        objFrmShowSubReport.Show();
                                        SplashScreenManager.CloseForm(false);
                                        // The return keeps a group row from also opening the
                                        // Ledger Report below.
                                        return;
                                    }
                                }

                                if (chkLanguage.Checked == true && cells.TryGetValue((info.RowHandle.ToString() + ";" + info.Column.FieldName), out Cellvalue) == true)
                                {
                                    Particulars = Cellvalue.ToString();
                                }
                                else
                                    Particulars = Convert.ToString(view.GetRowCellValue(info.RowHandle, info.Column.FieldName));

                                // The ledger opens only when the unspaced Amount holds a value.
                                // Otherwise the click ends at the return below.
                                if (view.GetRowCellValue(info.RowHandle, "Amount") != DBNull.Value)
                                {
                                    FrmMainForm.objFrmReportViewer = new FrmReportViewer("314001", "Ledger Report");
                                    FrmMainForm.objFrmReportViewer.Text = "Ledger Report";
                                    FrmMainForm.objFrmReportViewer.MdiParent = FrmLogin.objFrmMainForm;
                                    FrmMainForm.objFrmReportViewer.Show();
                                    FrmMainForm.objFrmReportViewer.lstlUE[0].EditValue = FrmMainForm.objFrmReportViewer.lstlUE[0].Properties.GetKeyValueByDisplayText(Particulars);
                                    FrmMainForm.objFrmReportViewer.lstMainOptCheck[0].Checked = true;
                                    FrmMainForm.objFrmReportViewer.lueFinacialYear.EditValue = lueFinacialYear.Properties.GetKeyValueByDisplayText(lueFinacialYear.EditValue.ToString());
                                    FrmMainForm.objFrmReportViewer.dtpfromdate.DateTime = dtpfromdate.DateTime.Date;
                                    FrmMainForm.objFrmReportViewer.dtpTodate.DateTime = dtpTodate.DateTime.Date;
                                    FrmMainForm.objFrmReportViewer.lueReportType.EditValue = FrmMainForm.objFrmReportViewer.lueReportType.Properties.GetKeyValueByDisplayText("Ledger Summarized Report");
                                    EventArgs e = new EventArgs();
                                    FrmMainForm.objFrmReportViewer.LUEAccountNo_EditValueChanged(FrmMainForm.objFrmReportViewer.lstlUE[0], e);
                                    FrmMainForm.objFrmReportViewer.btnView_Click(FrmMainForm.objFrmReportViewer.btnView, e);
                                }

                                return;
                            }


                            // The other 312003 layouts follow the balance sheet pattern.
                            // "Particulars" with a total goes to a group. "Particulars " on a
                            // Child or Group row goes to a group on the second side. Everything
                            // else goes to the ledger.
                            if (info.Column.FieldName == "Particulars"
                                && view.GetRowCellValue(info.RowHandle, "Total") != DBNull.Value && view.GetRowCellValue(info.RowHandle, "Total") != DBNull.Value)
                            {
                                if (view.GetRowCellValue(info.RowHandle, "Amount") != DBNull.Value || view.GetRowCellValue(info.RowHandle, "Total") != DBNull.Value)
                                {
                                    // This is the group drill on the first side, where the
                                    // Particulars text names the group.
                                    string NodeID = objFC.GetNodeIdByGroupName(Convert.ToString(chkLanguage.Checked == true && cells.TryGetValue((info.RowHandle.ToString() + ";" + info.Column.FieldName), out Cellvalue) == true ? Cellvalue.ToString() : Convert.ToString(view.GetRowCellValue(info.RowHandle, info.Column.FieldName))), "1001");
                                    string ReportType = "";
                                    string ReportKey = ReportName;
                                    string rType = reportType;
                                    DateTime FromDate = dtpfromdate.DateTime.Date;
                                    DateTime ToDate = dtpTodate.DateTime.Date;
                                    FrmShowSubReport objFrmShowSubReport = new FrmShowSubReport(NodeID, ReportType, ReportKey, rType, FromDate, ToDate, lstCTreeview, lstCCheck, lstlUE, lstMainOptCheck, lueFinacialYear.EditValue.ToString(), chkLanguage.Checked, lableNames, lableValues);
                                    objFrmShowSubReport.MdiParent = FrmLogin.objFrmMainForm;
                                    objFrmShowSubReport.Show();
                                    SplashScreenManager.CloseForm(false);
                                }
                            }
                            else if (info.Column.FieldName == "Particulars " && (Convert.ToInt32(view.GetRowCellValue(info.RowHandle, "NodeType ")) == (int)NodeType.Child
                                || Convert.ToInt32(view.GetRowCellValue(info.RowHandle, "NodeType ")) == (int)NodeType.Group))
                            {
                                if (view.GetRowCellValue(info.RowHandle, "Amount ") == DBNull.Value && view.GetRowCellValue(info.RowHandle, "Total ") == DBNull.Value)
                                {
                                    return;
                                }


                                // This is the group drill on the second side, keyed by the
                                // "Particulars " text.
                                string NodeID = objFC.GetNodeIdByGroupName(Convert.ToString(chkLanguage.Checked == true && cells.TryGetValue((info.RowHandle.ToString() + ";" + info.Column.FieldName), out Cellvalue) == true ? Cellvalue.ToString() : Convert.ToString(view.GetRowCellValue(info.RowHandle, info.Column.FieldName))), "1001");
                                string ReportType = "";
                                string ReportKey = ReportName;
                                string rType = reportType;
                                DateTime FromDate = dtpfromdate.DateTime.Date;
                                DateTime ToDate = dtpTodate.DateTime.Date;
                                FrmShowSubReport objFrmShowSubReport = new FrmShowSubReport(NodeID, ReportType, ReportKey, rType, FromDate, ToDate, lstCTreeview, lstCCheck, lstlUE, lstMainOptCheck, lueFinacialYear.EditValue.ToString(), chkLanguage.Checked, lableNames, lableValues);
                                objFrmShowSubReport.MdiParent = FrmLogin.objFrmMainForm;
                                objFrmShowSubReport.Show();
                                SplashScreenManager.CloseForm(false);

                            }
                            else
                            {
                                if (chkLanguage.Checked == true && cells.TryGetValue((info.RowHandle.ToString() + ";" + info.Column.FieldName), out Cellvalue) == true)
                                {
                                    Particulars = Cellvalue.ToString();
                                }
                                else
                                    Particulars = Convert.ToString(view.GetRowCellValue(info.RowHandle, info.Column.FieldName));
                                // Only the unspaced Amount is tested here, unlike the 312001
                                // ledger branch, which also accepts "Amount ".
                                if (view.GetRowCellValue(info.RowHandle, "Amount") != DBNull.Value)
                                {
                                    FrmMainForm.objFrmReportViewer = new FrmReportViewer("314001", "Ledger Report");
                                    FrmMainForm.objFrmReportViewer.Text = "Ledger Report";
                                    FrmMainForm.objFrmReportViewer.MdiParent = FrmLogin.objFrmMainForm;
                                    FrmMainForm.objFrmReportViewer.Show();
                                    FrmMainForm.objFrmReportViewer.lstlUE[0].EditValue = FrmMainForm.objFrmReportViewer.lstlUE[0].Properties.GetKeyValueByDisplayText(Particulars);
                                    FrmMainForm.objFrmReportViewer.lstMainOptCheck[0].Checked = true;
                                    FrmMainForm.objFrmReportViewer.lueFinacialYear.EditValue = lueFinacialYear.Properties.GetKeyValueByDisplayText(lueFinacialYear.EditValue.ToString());
                                    FrmMainForm.objFrmReportViewer.dtpfromdate.DateTime = dtpfromdate.DateTime.Date;
                                    FrmMainForm.objFrmReportViewer.dtpTodate.DateTime = dtpTodate.DateTime.Date;
                                    FrmMainForm.objFrmReportViewer.lueReportType.EditValue = FrmMainForm.objFrmReportViewer.lueReportType.Properties.GetKeyValueByDisplayText("Ledger Summarized Report");
                                    EventArgs e = new EventArgs();
                                    FrmMainForm.objFrmReportViewer.LUEAccountNo_EditValueChanged(FrmMainForm.objFrmReportViewer.lstlUE[0], e);
                                    FrmMainForm.objFrmReportViewer.btnView_Click(FrmMainForm.objFrmReportViewer.btnView, e);
                                }
                            }
                        }
                        else if (ReportName == "312002")
                        {
                            // Report 312002 sends stock rows to a sub-report first, then lets
                            // chkMainOption1 choose between a group drill and a ledger drill.
                            string Particulars = string.Empty;

                            if (chkLanguage.Checked == true && cells.TryGetValue((info.RowHandle.ToString() + ";" + info.Column.FieldName), out Cellvalue) == true)
                            {
                                Particulars = Cellvalue.ToString();
                            }
                            else
                                Particulars = Convert.ToString(view.GetRowCellValue(info.RowHandle, info.Column.FieldName));

                            if (Particulars != string.Empty)
                            {
                                if (Particulars == "OpeningStock" || Particulars == "Opening Stock" || Particulars == "Closing Stock")
                                {
                                    string NodeID = Particulars;
                                    string ReportType = "";

                                    string ReportKey = ReportName;
                                    string rType = reportType;
                                    DateTime FromDate = dtpfromdate.DateTime.Date;
                                    DateTime ToDate = dtpTodate.DateTime.Date;
                                    FrmShowSubReport objFrmShowSubReport = new FrmShowSubReport(NodeID, ReportType, ReportKey, rType, FromDate, ToDate, lstCTreeview, lstCCheck, lstlUE, lstMainOptCheck, "", chkLanguage.Checked, lableNames, lableValues);
                                    objFrmShowSubReport.MdiParent = FrmLogin.objFrmMainForm;
                                    objFrmShowSubReport.Show();
                                    SplashScreenManager.CloseForm(false);
                                    return;
                                }
                            }
                            // For 312002, chkMainOption1 decides the target. When it is ticked,
                            // rows with an Amount open a group sub-report. When it is clear, they
                            // open the Ledger Report.
                            if (chkMainOption1.Checked == true)
                            {
                                // With the option ticked, the unspaced Amount decides whether a
                                // group sub-report opens. Which name column was clicked makes no
                                // difference here.
                                if (view.GetRowCellValue(info.RowHandle, "Amount") != DBNull.Value)
                                {
                                    // The clicked text is resolved as a group name with "1001", as
                                    // in the balance sheet group drills.
                                    string NodeID = objFC.GetNodeIdByGroupName(Convert.ToString(chkLanguage.Checked == true && cells.TryGetValue((info.RowHandle.ToString() + ";" + info.Column.FieldName), out Cellvalue) == true ? Cellvalue.ToString() : Convert.ToString(view.GetRowCellValue(info.RowHandle, info.Column.FieldName))), "1001");
                                    string ReportType = "";
                                    string ReportKey = ReportName;
                                    string rType = reportType;
                                    DateTime FromDate = dtpfromdate.DateTime.Date;
                                    DateTime ToDate = dtpTodate.DateTime.Date;
                                    FrmShowSubReport objFrmShowSubReport = new FrmShowSubReport(NodeID, ReportType, ReportKey, rType, FromDate, ToDate, lstCTreeview, lstCCheck, lstlUE, lstMainOptCheck, lueFinacialYear.EditValue.ToString(), chkLanguage.Checked, lableNames, lableValues);
                                    objFrmShowSubReport.MdiParent = FrmLogin.objFrmMainForm;
                                    objFrmShowSubReport.Show();
                                    SplashScreenManager.CloseForm(false);
                                }

                            }
                            else
                            {
                                if (chkLanguage.Checked == true && cells.TryGetValue((info.RowHandle.ToString() + ";" + info.Column.FieldName), out Cellvalue) == true)
                                {
                                    Particulars = Cellvalue.ToString();
                                }
                                else
                                    Particulars = Convert.ToString(view.GetRowCellValue(info.RowHandle, info.Column.FieldName));
                                if (view.GetRowCellValue(info.RowHandle, "Amount") != DBNull.Value )
                                {
                                    FrmMainForm.objFrmReportViewer = new FrmReportViewer("314001", "Ledger Report");
                                    FrmMainForm.objFrmReportViewer.Text = "Ledger Report";
                                    FrmMainForm.objFrmReportViewer.MdiParent = FrmLogin.objFrmMainForm;
                                    FrmMainForm.objFrmReportViewer.Show();
                                    FrmMainForm.objFrmReportViewer.lstlUE[0].EditValue = FrmMainForm.objFrmReportViewer.lstlUE[0].Properties.GetKeyValueByDisplayText(Particulars);
                                    FrmMainForm.objFrmReportViewer.lstMainOptCheck[0].Checked = true;
                                    FrmMainForm.objFrmReportViewer.lueFinacialYear.EditValue = lueFinacialYear.Properties.GetKeyValueByDisplayText(lueFinacialYear.EditValue.ToString());
                                    FrmMainForm.objFrmReportViewer.dtpfromdate.DateTime = dtpfromdate.DateTime.Date;
                                    FrmMainForm.objFrmReportViewer.dtpTodate.DateTime = dtpTodate.DateTime.Date;
                                    FrmMainForm.objFrmReportViewer.lueReportType.EditValue = FrmMainForm.objFrmReportViewer.lueReportType.Properties.GetKeyValueByDisplayText("Ledger Summarized Report");
                                    EventArgs e = new EventArgs();
                                    FrmMainForm.objFrmReportViewer.LUEAccountNo_EditValueChanged(FrmMainForm.objFrmReportViewer.lstlUE[0], e);
                                    FrmMainForm.objFrmReportViewer.btnView_Click(FrmMainForm.objFrmReportViewer.btnView, e);
                                }
                            }
                        }
                        else if(ReportName=="314004")
                        {
                            // Only rows with a taxable value drill down. The sub-report takes
                            // three values: the header of the section as NodeID, the Rate as its
                            // report type, and the State in the financial-year slot.
                            if (view.GetRowCellValue(info.RowHandle, "Taxable Value") != DBNull.Value && view.GetRowCellValue(info.RowHandle, "Taxable Value") != null)
                            {
                                // State and Rate are read straight from the row with ToString, so
                                // both cells must hold a value for this drill.
                                string state = view.GetRowCellValue(info.RowHandle, "State").ToString();
                                // Header starts empty and is filled by the upward scan below.
                                string Header = string.Empty;
                                // Walks upward from the clicked row to the nearest row with a
                                // non-empty Header, starting with the row itself. For example, if
                                // row 7 is clicked and row 4 is the last header above it, row 4's
                                // header is used. If no header is found, Header stays empty.
                                for(int i = info.RowHandle; i >=0 ;i--)
                                {
                                    // A DBNull header converts to an empty string, so it is
                                    // skipped in the same way as a missing one.
                                    if (view.GetRowCellValue(i, "Header") != null &&Convert.ToString(view.GetRowCellValue(i, "Header"))!=string.Empty)
                                    {
                                        Header =Convert.ToString(view.GetRowCellValue(i, "Header"));
                                        // break stops at the nearest header, so headers further up
                                        // are not considered.
                                        break;
                                    }
                                }
                                    
                                // Rate is passed as text in the report-type slot of the
                                // sub-report.
                                string rate = view.GetRowCellValue(info.RowHandle, "Rate").ToString();
                                string NodeID = Header;
                                string ReportType = rate;

                                string ReportKey = ReportName;
                                string rType = reportType;
                                DateTime FromDate = dtpfromdate.DateTime.Date;
                                DateTime ToDate = dtpTodate.DateTime.Date;
                                FrmShowSubReport objFrmShowSubReport = new FrmShowSubReport(NodeID, ReportType, ReportKey, rType, FromDate, ToDate, lstCTreeview, lstCCheck, lstlUE, lstMainOptCheck, state, chkLanguage.Checked, lableNames, lableValues);
                                objFrmShowSubReport.MdiParent = FrmLogin.objFrmMainForm;
                                objFrmShowSubReport.Show();
                                SplashScreenManager.CloseForm(false);
                            }
                        }
                        else if (ReportName == "332001")
                        {
                            // For 332001, cells drawn in blue are ledger names and open the Ledger
                            // Report for the trimmed text. The colour is read from the grid's
                            // current view info, so it reflects how the row was last painted.
                            if (((gvReport.GetViewInfo() as GridViewInfo).RowsInfo.GetInfoByHandle(info.RowHandle) as GridDataRowInfo).Cells[info.Column].Appearance.ForeColor.Name == Color.Blue.Name)
                            {
                                // Color names are compared, so the cell must use the known colour
                                // Blue. A colour built from the same RGB values has a hexadecimal
                                // name and does not match.
                                string Particulars = string.Empty;

                                if (chkLanguage.Checked == true && cells.TryGetValue((info.RowHandle.ToString() + ";" + info.Column.FieldName), out Cellvalue) == true)
                                {
                                    Particulars = Cellvalue.ToString();
                                }
                                else
                                    Particulars = Convert.ToString(view.GetRowCellValue(info.RowHandle, info.Column.FieldName));
                                 // Unlike the other ledger drills, this one neither ticks the
                                 // first main option nor sets lueReportType.
                                 FrmMainForm.objFrmReportViewer = new FrmReportViewer("314001", "Ledger Report");
                                FrmMainForm.objFrmReportViewer.Text = "Ledger Report";
                                FrmMainForm.objFrmReportViewer.MdiParent = FrmLogin.objFrmMainForm;
                                FrmMainForm.objFrmReportViewer.Show();
                                // Trim removes leading and trailing whitespace before the
                                // display-text lookup. For example, "  Cash " becomes "Cash".
                                FrmMainForm.objFrmReportViewer.lstlUE[0].EditValue = FrmMainForm.objFrmReportViewer.lstlUE[0].Properties.GetKeyValueByDisplayText(Particulars.Trim());
                                FrmMainForm.objFrmReportViewer.lueFinacialYear.EditValue = lueFinacialYear.Properties.GetKeyValueByDisplayText(lueFinacialYear.EditValue.ToString());
                                FrmMainForm.objFrmReportViewer.dtpfromdate.DateTime = dtpfromdate.DateTime.Date;
                                FrmMainForm.objFrmReportViewer.dtpTodate.DateTime = dtpTodate.DateTime.Date;
                                EventArgs e = new EventArgs();
                                FrmMainForm.objFrmReportViewer.LUEAccountNo_EditValueChanged(FrmMainForm.objFrmReportViewer.lstlUE[0], e);
                                FrmMainForm.objFrmReportViewer.btnView_Click(FrmMainForm.objFrmReportViewer.btnView, e);
                                return;
                            }
                            else if (info.Column.FieldName == "AccountNo" || info.Column.FieldName == "Customer")
                            {
                                string VNo = string.Empty;
                                if (chkLanguage.Checked == true && cells.TryGetValue((info.RowHandle.ToString() + ";" + info.Column.FieldName), out Cellvalue) == true)
                                {
                                    VNo = Cellvalue.ToString();
                                }
                                else
                                    VNo = Convert.ToString(view.GetRowCellValue(info.RowHandle, info.Column.FieldName));
                                string MemberShipNo = "";
                                try
                                {
                                    MemberShipNo = FrmMainForm.lstMDEnt.Find(p => p.Name == Convert.ToString(VNo) && p.MasterType == 1312) != null ? Convert.ToString(FrmMainForm.lstMDEnt.Find(p => p.Name == Convert.ToString(VNo) && p.MasterType == 1312).NodeID) : "";
                                }
                                catch (Exception ex)
                                {
                                    MemberShipNo = "";
                                }
                                if (MemberShipNo != string.Empty)
                                {
                                    FrmMainForm.objFrmReportViewer = new FrmReportViewer("332005", "Customer Ledger Report");
                                    FrmMainForm.objFrmReportViewer.Text = "Customer Ledger Report";
                                    FrmMainForm.objFrmReportViewer.MdiParent = FrmLogin.objFrmMainForm;
                                    FrmMainForm.objFrmReportViewer.Show();
                                    FrmMainForm.objFrmReportViewer.lueFinacialYear.EditValue = lueFinacialYear.Properties.GetKeyValueByDisplayText(lueFinacialYear.EditValue.ToString());
                                    FrmMainForm.objFrmReportViewer.dtpfromdate.DateTime = dtpfromdate.DateTime.Date;
                                    FrmMainForm.objFrmReportViewer.dtpTodate.DateTime = dtpTodate.DateTime.Date;
                                    FrmMainForm.objFrmReportViewer.lueMemberNo.EditValue = Convert.ToInt32(MemberShipNo);
                                    EventArgs e = new EventArgs();
                                    FrmMainForm.objFrmReportViewer.LUEAccountNo_EditValueChanged(FrmMainForm.objFrmReportViewer.lueMemberNo, e);
                                    FrmMainForm.objFrmReportViewer.btnView_Click(FrmMainForm.objFrmReportViewer.btnView, e);
                                }

                            }

                            else
                            {

                                // Any other name-like column in 332001 opens the voucher given in
                                // the row's VNo column.
                                string VNo = Convert.ToString(view.GetRowCellValue(info.RowHandle, "VNo"));

                                // An empty VNo cell passes an empty string to ViewTransaction.
                                objRSC.ViewTransaction(VNo);
                            }
                        }
                        else
                        {
                            // For report numbers not listed above, any name-like cell opens the
                            // Ledger Report. There is no amount check here, apart from the stock
                            // rows handled first.
                            string Particulars = string.Empty;
                            if (chkLanguage.Checked == true && cells.TryGetValue((info.RowHandle.ToString() + ";" + info.Column.FieldName), out Cellvalue) == true)
                            {
                                Particulars = Cellvalue.ToString();
                            }
                            else
                                Particulars = Convert.ToString(view.GetRowCellValue(info.RowHandle, info.Column.FieldName));

                            if (Particulars != string.Empty)
                            {
                                if (Particulars == "OpeningStock" || Particulars == "Opening Stock" || Particulars == "Closing Stock")
                                {
                                    string NodeID = Particulars;
                                    string ReportType = "";
                                    
                                    string ReportKey = ReportName;
                                    string rType = reportType;
                                    DateTime FromDate = dtpfromdate.DateTime.Date;
                                    DateTime ToDate = dtpTodate.DateTime.Date;
                                    FrmShowSubReport objFrmShowSubReport = new FrmShowSubReport(NodeID, ReportType, ReportKey, rType, FromDate, ToDate, lstCTreeview, lstCCheck, lstlUE, lstMainOptCheck, "", chkLanguage.Checked, lableNames, lableValues);
                                    objFrmShowSubReport.MdiParent = FrmLogin.objFrmMainForm;
                                    objFrmShowSubReport.Show();
                                    SplashScreenManager.CloseForm(false);
                                    return;
                                }
                            }


                            // Text that is not a stock row, including an empty cell, opens the
                            // Ledger Report.
                            FrmMainForm.objFrmReportViewer = new FrmReportViewer("314001", "Ledger Report");
                            FrmMainForm.objFrmReportViewer.Text = "Ledger Report";
                            FrmMainForm.objFrmReportViewer.MdiParent = FrmLogin.objFrmMainForm;
                            FrmMainForm.objFrmReportViewer.Show();
                            FrmMainForm.objFrmReportViewer.lstlUE[0].EditValue = FrmMainForm.objFrmReportViewer.lstlUE[0].Properties.GetKeyValueByDisplayText(Particulars);
                            FrmMainForm.objFrmReportViewer.lstMainOptCheck[0].Checked = true;
                            FrmMainForm.objFrmReportViewer.lueFinacialYear.EditValue = lueFinacialYear.Properties.GetKeyValueByDisplayText(lueFinacialYear.EditValue.ToString());
                            FrmMainForm.objFrmReportViewer.dtpfromdate.DateTime = dtpfromdate.DateTime.Date;
                            FrmMainForm.objFrmReportViewer.dtpTodate.DateTime = dtpTodate.DateTime.Date;
                            FrmMainForm.objFrmReportViewer.lueReportType.EditValue = FrmMainForm.objFrmReportViewer.lueReportType.Properties.GetKeyValueByDisplayText("Ledger Summarized Report");
                            EventArgs e = new EventArgs();
                            FrmMainForm.objFrmReportViewer.LUEAccountNo_EditValueChanged(FrmMainForm.objFrmReportViewer.lstlUE[0], e);
                            FrmMainForm.objFrmReportViewer.btnView_Click(FrmMainForm.objFrmReportViewer.btnView, e);
                        }
                            // Stops here so that no later branch runs for a name-like column.
                            return;
                }

                else if (info.Column.FieldName.ToLower().ToString() == "accountno" || info.Column.FieldName.ToLower().ToString() == "account no" || info.Column.FieldName.ToLower().ToString() == "customer")
                {
                    // For these reports only, an account or customer cell is resolved to a
                    // type-1312 master. An empty result opens nothing.
                    if (ReportName == "331001" || ReportName == "332001" || ReportName == "332002" || ReportName == "331016" || ReportName == "331007")
                    {
                        // The account or customer text is read from the bound value only. The
                        // cells dictionary is not used in this branch.
                        string VNo = Convert.ToString(view.GetRowCellValue(info.RowHandle, info.Column.FieldName.ToString()));
                        string MemberShipNo = "";
                        try
                        {
                            // This is an exact match against type-1312 master names, with no case
                            // change.
                            MemberShipNo = FrmMainForm.lstMDEnt.Find(p => p.Name == Convert.ToString(VNo) && p.MasterType == 1312) != null ? Convert.ToString(FrmMainForm.lstMDEnt.Find(p => p.Name == Convert.ToString(VNo) && p.MasterType == 1312).NodeID) : "";
                        }
                        catch (Exception ex)
                        {
                            MemberShipNo = "";
                        }
                        if (MemberShipNo != null && MemberShipNo != string.Empty)
                        {
                            // VerifyIsAccountNoORMemberNo chooses the target. False opens the
                            // customer ledger (332005), and true opens the share ledger (332003).
                            // Each target is set up with its own change handler.
                            if (objTC.VerifyIsAccountNoORMemberNo(MemberShipNo) == false)
                            {
                                FrmMainForm.objFrmReportViewer = new FrmReportViewer("332005", "Customer Ledger Report");
                                FrmMainForm.objFrmReportViewer.Text = "Customer Ledger Report";
                                FrmMainForm.objFrmReportViewer.MdiParent = FrmLogin.objFrmMainForm;
                                FrmMainForm.objFrmReportViewer.Show();
                                FrmMainForm.objFrmReportViewer.lueFinacialYear.EditValue = lueFinacialYear.Properties.GetKeyValueByDisplayText(lueFinacialYear.EditValue.ToString());
                                FrmMainForm.objFrmReportViewer.dtpfromdate.DateTime = dtpfromdate.DateTime.Date;
                                FrmMainForm.objFrmReportViewer.dtpTodate.DateTime = dtpTodate.DateTime.Date;
                                // The customer ledger receives the member key after the dates. The
                                // share ledger below sets it right after Show.
                                FrmMainForm.objFrmReportViewer.lueMemberNo.EditValue = Convert.ToInt32(MemberShipNo);
                                EventArgs e = new EventArgs();
                                FrmMainForm.objFrmReportViewer.LUEAccountNo_EditValueChanged(FrmMainForm.objFrmReportViewer.lueMemberNo, e);
                                FrmMainForm.objFrmReportViewer.btnView_Click(FrmMainForm.objFrmReportViewer.btnView, e);
                            }
                            else
                            {
                                // This is the same share ledger target, 332003, that member clicks
                                // in 332004 open.
                                FrmMainForm.objFrmReportViewer = new FrmReportViewer("332003", "Share Ledger Report");
                                FrmMainForm.objFrmReportViewer.Text = "Share Ledger Report";
                                FrmMainForm.objFrmReportViewer.MdiParent = FrmLogin.objFrmMainForm;
                                FrmMainForm.objFrmReportViewer.Show();
                                FrmMainForm.objFrmReportViewer.lueMemberNo.EditValue = Convert.ToInt32(MemberShipNo);
                                FrmMainForm.objFrmReportViewer.lueFinacialYear.EditValue = lueFinacialYear.Properties.GetKeyValueByDisplayText(lueFinacialYear.EditValue.ToString());
                                FrmMainForm.objFrmReportViewer.dtpfromdate.DateTime = dtpfromdate.DateTime.Date;
                                FrmMainForm.objFrmReportViewer.dtpTodate.DateTime = dtpTodate.DateTime.Date;
                                EventArgs e = new EventArgs();
                                FrmMainForm.objFrmReportViewer.LUEMembershipNo_EditValueChanged(FrmMainForm.objFrmReportViewer.lueMemberNo, e);
                                FrmMainForm.objFrmReportViewer.btnView_Click(FrmMainForm.objFrmReportViewer.btnView, e);
                            }
                        }
                    }
                }

            }
        }
    }
}
