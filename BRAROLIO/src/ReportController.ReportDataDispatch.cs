/*
 * Maps a report id to the DataSet for that report by calling one of this class's Retrive methods
 * inside a single switch. For the id "331017", one of two methods is chosen. Filter state is read
 * straight from the control lists by position. Tree i in lstTreeview is paired with the select-all
 * CheckBox i in lstSAllChk, lookup editors give single values and option check editors give flags.
 * In many cases a filled lookup replaces one tree's string with its value in single quotes, and a
 * trailing bool repeats the same test. An id that matches no case gets an empty DataSet.
 */
using DevExpress.XtraEditors;
using Entities;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
namespace BRAROLIO
{
    public partial class ReportController
    {
        /// <summary>
        /// Callers must build the lists in the order the chosen report expects, because every case
        /// indexes them by position. A list shorter than the highest index a case reads throws
        /// ArgumentOutOfRangeException before any data is fetched. For example, "313001" reads
        /// trees and select-all boxes 0 through 8, so both lists need nine entries, while "331009"
        /// needs only one of each. FinancialYear, ReportType and LueMemberNo reach only the cases
        /// that name them; other reports ignore them.
        /// </summary>
        public DataSet GetReportData(string ReportName, DateTime dtFromDate, DateTime dtToDate, List<TreeView> lstTreeview, List<CheckBox> lstSAllChk, List<LookUpEdit> lstLUEOptions, List<CheckEdit> lstMainOptCheck,
            string FinancialYear, string ReportType,string LueMemberNo)
        {
         
            // Because this starts as a new empty DataSet, an id that matches no case returns an
            // empty set rather than null, so callers can read its Tables without a null check.
            // Every matching case overwrites it with whatever its Retrive method returns.
            DataSet dsGet = new DataSet();
            // Ids are compared as exact strings, so a value with padding or another format matches
            // no case and falls through to the empty DataSet.
            switch (ReportName)
            {
                case "310001": // Master List Reorot
                    // The first lookup's EditValue must be non-null here, because ToString is
                    // called on it directly; a null selection throws NullReferenceException. The
                    // resulting string goes through objMCC.GetMasterType to get the Int32 passed
                    // on.
                    Int32 iMasterTypeId = objMCC.GetMasterType(lstLUEOptions[0].EditValue.ToString());
                    // The second lookup is optional: a null EditValue becomes an empty string
                    // instead of throwing. DBNull.Value is not null, so it passes this test, and
                    // its ToString also yields an empty string.
                    dsGet = RetriveMasterTypeReport(iMasterTypeId, lstLUEOptions[1].EditValue != null ? lstLUEOptions[1].EditValue.ToString() : "", TreeViewNodesCheckedValues(lstTreeview[0]), lstSAllChk[0].Checked);
                    break;
                case "313001": // Opening Balances Report

                    // This report mixes helpers: trees 0 through 7 go through
                    // TreeViewNodesCheckedValuesSP while tree 8 goes through
                    // TreeViewNodesCheckedValues. Changing tree 8's helper would change the string
                    // the callee gets for that filter. ReportName itself is passed on as the first
                    // argument.
                    dsGet = RetriveNewOpeningBalancesReport(ReportName,dtFromDate, dtToDate, TreeViewNodesCheckedValuesSP(lstTreeview[0]), lstSAllChk[0].Checked, TreeViewNodesCheckedValuesSP(lstTreeview[1]), lstSAllChk[1].Checked,
                        TreeViewNodesCheckedValuesSP(lstTreeview[2]), lstSAllChk[2].Checked, TreeViewNodesCheckedValuesSP(lstTreeview[3]), lstSAllChk[3].Checked, TreeViewNodesCheckedValuesSP(lstTreeview[4]), lstSAllChk[4].Checked, TreeViewNodesCheckedValuesSP(lstTreeview[5]),
                        lstSAllChk[5].Checked, TreeViewNodesCheckedValuesSP(lstTreeview[6]), lstSAllChk[6].Checked, TreeViewNodesCheckedValuesSP(lstTreeview[7]), lstSAllChk[7].Checked, TreeViewNodesCheckedValues(lstTreeview[8]), lstSAllChk[8].Checked, ReportType);
                    break;
                // The four receipt reports that follow call the same method with identical tree
                // and select-all arguments. They differ only in the last two literal strings:
                // "1","1", "1","2", "2","1" and "2","2". A new variant needs a new pair, not a new
                // method.
                case "313002":  // Customer Receipts Report
                    // Tree i is paired with select-all box i for i from 0 to 8, in order. Swapping
                    // any pair would apply one filter's selection under another filter's
                    // all-selected flag.
                    dsGet = RetriveReceiptsReport(dtFromDate, dtToDate,TreeViewNodesCheckedValues(lstTreeview[0]), lstSAllChk[0].Checked, TreeViewNodesCheckedValues(lstTreeview[1]), lstSAllChk[1].Checked,
                        TreeViewNodesCheckedValues(lstTreeview[2]), lstSAllChk[2].Checked, TreeViewNodesCheckedValues(lstTreeview[3]), lstSAllChk[3].Checked, TreeViewNodesCheckedValues(lstTreeview[4]), lstSAllChk[4].Checked, TreeViewNodesCheckedValues(lstTreeview[5]),
                        lstSAllChk[5].Checked, TreeViewNodesCheckedValues(lstTreeview[6]), lstSAllChk[6].Checked, TreeViewNodesCheckedValues(lstTreeview[7]), lstSAllChk[7].Checked, TreeViewNodesCheckedValues(lstTreeview[8]), lstSAllChk[8].Checked,
                        "1", "1");
                    break; 
                case "313003":  // Customer Working Capital Receipts Report
                    dsGet = RetriveReceiptsReport(dtFromDate, dtToDate,TreeViewNodesCheckedValues(lstTreeview[0]), lstSAllChk[0].Checked, TreeViewNodesCheckedValues(lstTreeview[1]), lstSAllChk[1].Checked,
                        TreeViewNodesCheckedValues(lstTreeview[2]), lstSAllChk[2].Checked, TreeViewNodesCheckedValues(lstTreeview[3]), lstSAllChk[3].Checked, TreeViewNodesCheckedValues(lstTreeview[4]), lstSAllChk[4].Checked, TreeViewNodesCheckedValues(lstTreeview[5]),
                        lstSAllChk[5].Checked, TreeViewNodesCheckedValues(lstTreeview[6]), lstSAllChk[6].Checked, TreeViewNodesCheckedValues(lstTreeview[7]), lstSAllChk[7].Checked, TreeViewNodesCheckedValues(lstTreeview[8]), lstSAllChk[8].Checked,
                        "1", "2");
                    break; 
                case "313004":  // Non Customer Receipts Report
                    dsGet = RetriveReceiptsReport(dtFromDate, dtToDate,TreeViewNodesCheckedValues(lstTreeview[0]), lstSAllChk[0].Checked, TreeViewNodesCheckedValues(lstTreeview[1]), lstSAllChk[1].Checked,
                        TreeViewNodesCheckedValues(lstTreeview[2]), lstSAllChk[2].Checked, TreeViewNodesCheckedValues(lstTreeview[3]), lstSAllChk[3].Checked, TreeViewNodesCheckedValues(lstTreeview[4]), lstSAllChk[4].Checked, TreeViewNodesCheckedValues(lstTreeview[5]),
                        lstSAllChk[5].Checked, TreeViewNodesCheckedValues(lstTreeview[6]), lstSAllChk[6].Checked, TreeViewNodesCheckedValues(lstTreeview[7]), lstSAllChk[7].Checked, TreeViewNodesCheckedValues(lstTreeview[8]), lstSAllChk[8].Checked,
                        "2", "1");
                    break; 
                case "313005":  // Non Customer Working Capital Receipts Report
                    dsGet = RetriveReceiptsReport(dtFromDate, dtToDate,TreeViewNodesCheckedValues(lstTreeview[0]), lstSAllChk[0].Checked, TreeViewNodesCheckedValues(lstTreeview[1]), lstSAllChk[1].Checked,
                        TreeViewNodesCheckedValues(lstTreeview[2]), lstSAllChk[2].Checked, TreeViewNodesCheckedValues(lstTreeview[3]), lstSAllChk[3].Checked, TreeViewNodesCheckedValues(lstTreeview[4]), lstSAllChk[4].Checked, TreeViewNodesCheckedValues(lstTreeview[5]),
                        lstSAllChk[5].Checked, TreeViewNodesCheckedValues(lstTreeview[6]), lstSAllChk[6].Checked, TreeViewNodesCheckedValues(lstTreeview[7]), lstSAllChk[7].Checked, TreeViewNodesCheckedValues(lstTreeview[8]), lstSAllChk[8].Checked,
                        "2", "2");
                    break;
                case "313006":  // Journal Details
                    // Journal details take the same nine tree and select-all pairs as the receipt
                    // reports but no trailing literals.
                    dsGet = RetriveJournalReport(dtFromDate, dtToDate,TreeViewNodesCheckedValues(lstTreeview[0]), lstSAllChk[0].Checked, TreeViewNodesCheckedValues(lstTreeview[1]), lstSAllChk[1].Checked,
                        TreeViewNodesCheckedValues(lstTreeview[2]), lstSAllChk[2].Checked, TreeViewNodesCheckedValues(lstTreeview[3]), lstSAllChk[3].Checked, TreeViewNodesCheckedValues(lstTreeview[4]), lstSAllChk[4].Checked, TreeViewNodesCheckedValues(lstTreeview[5]),
                        lstSAllChk[5].Checked, TreeViewNodesCheckedValues(lstTreeview[6]), lstSAllChk[6].Checked, TreeViewNodesCheckedValues(lstTreeview[7]), lstSAllChk[7].Checked, TreeViewNodesCheckedValues(lstTreeview[8]), lstSAllChk[8].Checked);
                    break;
                // Credit and debit notes share one method. The two cases differ only in the final
                // literal, "210006" here and "210007" below, so that string alone decides which
                // set comes back.
                case "313007":  // CREDIT NOTE
                    dsGet = RetriveCreditAndDebitNoteReport(dtFromDate, dtToDate,TreeViewNodesCheckedValues(lstTreeview[0]), lstSAllChk[0].Checked, TreeViewNodesCheckedValues(lstTreeview[1]), lstSAllChk[1].Checked,
                        TreeViewNodesCheckedValues(lstTreeview[2]), lstSAllChk[2].Checked, TreeViewNodesCheckedValues(lstTreeview[3]), lstSAllChk[3].Checked, TreeViewNodesCheckedValues(lstTreeview[4]), lstSAllChk[4].Checked, TreeViewNodesCheckedValues(lstTreeview[5]),
                        lstSAllChk[5].Checked, TreeViewNodesCheckedValues(lstTreeview[6]), lstSAllChk[6].Checked, TreeViewNodesCheckedValues(lstTreeview[7]), lstSAllChk[7].Checked, TreeViewNodesCheckedValues(lstTreeview[8]), lstSAllChk[8].Checked,
                        "210006");
                    break;
                case "313008":  // DEBIT NOTE
                    dsGet = RetriveCreditAndDebitNoteReport(dtFromDate, dtToDate,TreeViewNodesCheckedValues(lstTreeview[0]), lstSAllChk[0].Checked, TreeViewNodesCheckedValues(lstTreeview[1]), lstSAllChk[1].Checked,
                        TreeViewNodesCheckedValues(lstTreeview[2]), lstSAllChk[2].Checked, TreeViewNodesCheckedValues(lstTreeview[3]), lstSAllChk[3].Checked, TreeViewNodesCheckedValues(lstTreeview[4]), lstSAllChk[4].Checked, TreeViewNodesCheckedValues(lstTreeview[5]),
                        lstSAllChk[5].Checked, TreeViewNodesCheckedValues(lstTreeview[6]), lstSAllChk[6].Checked, TreeViewNodesCheckedValues(lstTreeview[7]), lstSAllChk[7].Checked, TreeViewNodesCheckedValues(lstTreeview[8]), lstSAllChk[8].Checked,
                        "210007");
                    break;
                case "313009":  // BRS Reports
                    // BRS reads three trees, but in the third slot the first lookup replaces tree
                    // 2 when it holds a value. There is no explicit DBNull test here, but
                    // Convert.ToString(DBNull.Value) gives an empty string, so DBNull still falls
                    // back to the tree. Example: EditValue 15 gives "'15'"; EditValue -1 or an
                    // empty value gives tree 2's string.
                    dsGet = RetriveBRSReport(dtFromDate, dtToDate,TreeViewNodesCheckedValues(lstTreeview[0]), lstSAllChk[0].Checked, TreeViewNodesCheckedValues(lstTreeview[1]), lstSAllChk[1].Checked,
                                                  lstLUEOptions[0].EditValue != null && Convert.ToString(lstLUEOptions[0].EditValue) != "-1" && Convert.ToString(lstLUEOptions[0].EditValue) != string.Empty ? "'" + Convert.ToString(lstLUEOptions[0].EditValue) + "'" : TreeViewNodesCheckedValues(lstTreeview[2]), lstSAllChk[2].Checked, TreeViewNodesCheckedValues(lstTreeview[3]),
                        lstSAllChk[3].Checked, lstMainOptCheck[0].Checked);
                    break;
                case "314001":  // Ledger Report
                    // Both entries must exist in FrmMainForm.lstFCDEnt, because List.Find returns
                    // the element type's default when nothing matches and Status is read without a
                    // check. The || short-circuits, so Id 140001 is looked up only when 140002's
                    // Status is false. If either Status is true, tree 2 and its box are passed;
                    // otherwise "-1" and true take their place and tree 2 is never read.
                    if (FrmMainForm.lstFCDEnt.Find(p => p.Id == 140002).Status || FrmMainForm.lstFCDEnt.Find(p => p.Id == 140001).Status)
                        dsGet = RetriveLedgerReport(dtFromDate, dtToDate, lstLUEOptions[0].EditValue.ToString(), TreeViewNodesCheckedValues(lstTreeview[0]), lstSAllChk[0].Checked,
                                     TreeViewNodesCheckedValues(lstTreeview[1]), lstSAllChk[1].Checked, TreeViewNodesCheckedValues(lstTreeview[2]), lstSAllChk[2].Checked, lstMainOptCheck[0].Checked, ReportType);
                    else
                        dsGet = RetriveLedgerReport(dtFromDate, dtToDate, lstLUEOptions[0].EditValue.ToString(), TreeViewNodesCheckedValues(lstTreeview[0]), lstSAllChk[0].Checked,
                            TreeViewNodesCheckedValues(lstTreeview[1]), lstSAllChk[1].Checked, "-1", true, lstMainOptCheck[0].Checked, ReportType);
                    break;
                ///============ Microfinanace ==============
                case "331001":  // Membership Details
                    // When the first lookup holds something other than DBNull, null, "-1" or
                    // empty, it replaces tree 1 with its value in single quotes. The DBNull and
                    // null tests come first and && short-circuits, so ToString is never called on
                    // a missing value. Example: EditValue "M7" yields "'M7'"; EditValue "-1"
                    // yields tree 1's string.
                    dsGet = RetriveMembershipReport(dtFromDate, dtToDate, TreeViewNodesCheckedValues(lstTreeview[0]), lstSAllChk[0].Checked,
                        lstLUEOptions[0].EditValue != DBNull.Value && lstLUEOptions[0].EditValue != null && lstLUEOptions[0].EditValue.ToString() != "-1" && lstLUEOptions[0].EditValue.ToString() != string.Empty ? "'" + Convert.ToString(lstLUEOptions[0].EditValue) + "'" : TreeViewNodesCheckedValues(lstTreeview[1]), lstSAllChk[1].Checked, ReportType);
                    break;
                case "331018":  // Customer Creation

                    // Customer creation reads only trees 0 and 1 with their select-all boxes and
                    // passes no report type.
                    dsGet = RetriveCustomerCreationReport(dtFromDate, dtToDate, TreeViewNodesCheckedValues(lstTreeview[0]), lstSAllChk[0].Checked,
                        TreeViewNodesCheckedValues(lstTreeview[1]), lstSAllChk[1].Checked);
                    break;
                case "331002":  // Additional Shares Receipts
                    dsGet = RetriveAdditionalSharesReport(dtFromDate, dtToDate, TreeViewNodesCheckedValues(lstTreeview[0]), lstSAllChk[0].Checked,
                        TreeViewNodesCheckedValues(lstTreeview[1]), lstSAllChk[1].Checked);
                    break;
                case "331026":  // Daily Collection
                    // Daily collection and cash receipts take trees 0 and 1 plus ReportType. The
                    // bank receipts, cash payments and bank payments cases below have the same
                    // shape.
                    dsGet = RetriveDilyCollectionsReport(dtFromDate, dtToDate, TreeViewNodesCheckedValues(lstTreeview[0]), lstSAllChk[0].Checked,
                        TreeViewNodesCheckedValues(lstTreeview[1]), lstSAllChk[1].Checked, ReportType);
                    break; ;
                case "331003":  // Cash Receipts
                    dsGet = RetrivecashReceiptsReport(dtFromDate, dtToDate, TreeViewNodesCheckedValues(lstTreeview[0]), lstSAllChk[0].Checked,
                        TreeViewNodesCheckedValues(lstTreeview[1]), lstSAllChk[1].Checked, ReportType);
                    break;

                case "331009":  // Transfer Voucher
                    // Transfer voucher, contra, additional loans, loan reschedule, loan
                    // application and loan approval read only tree 0 and box 0. For these ids,
                    // lists with one entry are enough.
                    dsGet = RetriveTransferReport(dtFromDate, dtToDate, TreeViewNodesCheckedValues(lstTreeview[0]), lstSAllChk[0].Checked);

                    break;
                case "331019": //CONTRA
                    dsGet = RetriveContraReport(dtFromDate, dtToDate, TreeViewNodesCheckedValues(lstTreeview[0]), lstSAllChk[0].Checked);
                    break;
                case "331011":  // Additional Loan Report
                    dsGet = RetriveAdditionalLoansReport(dtFromDate, dtToDate, TreeViewNodesCheckedValues(lstTreeview[0]), lstSAllChk[0].Checked);
                    break;
                case "331028":  // Loan Reschedule
                    dsGet = RetriveLoanRescheduleReport(dtFromDate, dtToDate, TreeViewNodesCheckedValues(lstTreeview[0]), lstSAllChk[0].Checked);
                    break;
                case "331035":  // Loan Application Report

                    dsGet = RetriveLoanApplicationReport(dtFromDate, dtToDate, TreeViewNodesCheckedValues(lstTreeview[0]), lstSAllChk[0].Checked);
                    break;
                case "331036":  // Loan Approval Report

                    dsGet = RetriveLoanApprovalReport(dtFromDate, dtToDate, TreeViewNodesCheckedValues(lstTreeview[0]), lstSAllChk[0].Checked);
                    break;
                case "331004":  // Bank Receipts Reporrt

                    dsGet = RetriveBankReceiptsReport(dtFromDate, dtToDate, TreeViewNodesCheckedValues(lstTreeview[0]), lstSAllChk[0].Checked, TreeViewNodesCheckedValues(lstTreeview[1]), lstSAllChk[1].Checked, ReportType);
                    break;
                case "331005":  // Cash Payments Report

                    dsGet = RetriveCashpaymentsReport(dtFromDate, dtToDate, TreeViewNodesCheckedValues(lstTreeview[0]), lstSAllChk[0].Checked, TreeViewNodesCheckedValues(lstTreeview[1]), lstSAllChk[1].Checked, ReportType);
                    break;
                case "331006":  // Bank Payments Report

                    dsGet = RetriveBankPaymentsReport(dtFromDate, dtToDate, TreeViewNodesCheckedValues(lstTreeview[0]), lstSAllChk[0].Checked, TreeViewNodesCheckedValues(lstTreeview[1]), lstSAllChk[1].Checked, ReportType);
                    break;
                case "331024":  // Seized Details
                    // Seized, release, NOC, meeting minutes, credit limit and credit approval
                    // reports all pass an empty string and false after the first tree pair. Those
                    // two trailing values are the same whatever the UI holds.
                    dsGet = RetriveSeizedDetailsReport(dtFromDate, dtToDate, TreeViewNodesCheckedValues(lstTreeview[0]), lstSAllChk[0].Checked,"",false);
                    break;
                case "331025":  // Release Details
                    dsGet = RetriveReleaseDetailsReport(dtFromDate, dtToDate, TreeViewNodesCheckedValues(lstTreeview[0]), lstSAllChk[0].Checked, "", false);
                    break;
                case "331023":  // NOC
                    dsGet = RetriveNOCDetailsReport(dtFromDate, dtToDate, TreeViewNodesCheckedValues(lstTreeview[0]), lstSAllChk[0].Checked, "", false);
                    break;
               
                case "331027":  //Meeting Minutes
                    dsGet = RetriveMeetingMinutesDetailsReport(dtFromDate, dtToDate, TreeViewNodesCheckedValues(lstTreeview[0]), lstSAllChk[0].Checked, "", false);
                    break;
              
                case "331030":  //Set credit Limit
                    dsGet = RetriveSetCreditLimitDetailsReport(dtFromDate, dtToDate, TreeViewNodesCheckedValues(lstTreeview[0]), lstSAllChk[0].Checked, "", false);
                    break;
               
                case "331031":  //Credit Approval
                    dsGet = RetriveCreditApprovalDetailsReport(dtFromDate, dtToDate, TreeViewNodesCheckedValues(lstTreeview[0]), lstSAllChk[0].Checked, "", false);
                    break;


                case "331007":  // Deposits Reports
                    // Deposits read tree pairs 0 through 4 in order and then ReportType, so both
                    // lists need five entries.
                    dsGet = RetriveDepositsReport(dtFromDate, dtToDate, TreeViewNodesCheckedValues(lstTreeview[0]), lstSAllChk[0].Checked, 
                        TreeViewNodesCheckedValues(lstTreeview[1]), lstSAllChk[1].Checked,TreeViewNodesCheckedValues(lstTreeview[2]), lstSAllChk[2].Checked, TreeViewNodesCheckedValues(lstTreeview[3]), lstSAllChk[3].Checked,
                        TreeViewNodesCheckedValues(lstTreeview[4]), lstSAllChk[4].Checked, ReportType);
                    break;
                case "331016":
                    // Arguments here are not in list order. Tree 0 comes first, then the
                    // lookup-or-tree-2 value with box 2, then tree 3, and tree 1 last, each with
                    // its own box. The lookup replaces only tree 2, and only when it isn't DBNull,
                    // null, "-1" or empty; box 2 is passed either way.
                    dsGet = RetriveloanReport(dtFromDate, dtToDate,TreeViewNodesCheckedValues(lstTreeview[0]), lstSAllChk[0].Checked, 
                          lstLUEOptions[0].EditValue != DBNull.Value && lstLUEOptions[0].EditValue != null && lstLUEOptions[0].EditValue.ToString() != "-1" && lstLUEOptions[0].EditValue.ToString() != string.Empty ? "'" + Convert.ToString(lstLUEOptions[0].EditValue) + "'" : TreeViewNodesCheckedValues(lstTreeview[2]), lstSAllChk[2].Checked, 
                          TreeViewNodesCheckedValues(lstTreeview[3]),lstSAllChk[3].Checked, TreeViewNodesCheckedValues(lstTreeview[1]),lstSAllChk[1].Checked, ReportType); 
                    break;
                case "331022":
                    // Tree 0 is not read for received loans. The lookup-or-tree-2 value comes
                    // first, then tree 1, and the lists still need three entries because index 2
                    // is read.
                    dsGet = RetriveloanReceivedReport(dtFromDate, dtToDate, lstLUEOptions[0].EditValue != DBNull.Value && lstLUEOptions[0].EditValue != null && lstLUEOptions[0].EditValue.ToString() != "-1" && lstLUEOptions[0].EditValue.ToString() != string.Empty ? "'" + Convert.ToString(lstLUEOptions[0].EditValue) + "'" : TreeViewNodesCheckedValues(lstTreeview[2]), lstSAllChk[2].Checked, TreeViewNodesCheckedValues(lstTreeview[1]), lstSAllChk[1].Checked);

                    break;


                case "331010":  // Intereset Calculations
                    // Interest calculations read trees 0 and 1 with their select-all boxes.
                    dsGet = RetriveInterestCalculationsReport(dtFromDate, dtToDate, TreeViewNodesCheckedValues(lstTreeview[0]), lstSAllChk[0].Checked,
                        TreeViewNodesCheckedValues(lstTreeview[1]), lstSAllChk[1].Checked);
                    break;
                case "331008":  // Loan Receipts Reports
                    // The same four-way test appears twice: once to choose between the quoted
                    // lookup value and tree 1, and once to build the trailing bool. The two tests
                    // must stay identical, or the callee could get a quoted single value with the
                    // flag false. Example: EditValue 9 gives "'9'" and true; EditValue null gives
                    // tree 1's string and false.
                    dsGet = RetriveLoanReceiptsReport(dtFromDate, dtToDate, TreeViewNodesCheckedValues(lstTreeview[0]), lstSAllChk[0].Checked, 
                        lstLUEOptions[0].EditValue != DBNull.Value && lstLUEOptions[0].EditValue != null && lstLUEOptions[0].EditValue.ToString() != "-1" && lstLUEOptions[0].EditValue.ToString() != string.Empty ? "'" + Convert.ToString(lstLUEOptions[0].EditValue) + "'" : TreeViewNodesCheckedValues(lstTreeview[1]), lstSAllChk[1].Checked, lstLUEOptions[0].EditValue != DBNull.Value && lstLUEOptions[0].EditValue != null && lstLUEOptions[0].EditValue.ToString() != "-1" && lstLUEOptions[0].EditValue.ToString() != string.Empty ? true : false);
                    break;
                case "331017":  // Multiple Loans & recepts
                    // The first option check picks between two methods. When ticked, only the
                    // dates reach the deposit report and no tree is read; otherwise trees 0 and 1
                    // with ReportType go to the loan receipts report. The break inside the else
                    // leaves the switch just as the break after the block does.
                    if (lstMainOptCheck[0].Checked)
                        dsGet = RetriveMultipleDepositReport(dtFromDate, dtToDate);
                    else
                    {
                        dsGet = RetriveMultipleLoanReceiptsReport(dtFromDate, dtToDate, TreeViewNodesCheckedValues(lstTreeview[0]), lstSAllChk[0].Checked, 
                            TreeViewNodesCheckedValues(lstTreeview[1]), lstSAllChk[1].Checked, ReportType);
                        break;
                    }

                    break;
                case "331037": // Multiple Loan
                    // RetriveMUltipleLoanReceiptsReport, with two capitals, is a different method
                    // from RetriveMultipleLoanReceiptsReport above. Here the quoted lookup value
                    // may replace tree 1.
                    dsGet = RetriveMUltipleLoanReceiptsReport(dtFromDate, dtToDate, TreeViewNodesCheckedValues(lstTreeview[0]), lstSAllChk[0].Checked,
                        lstLUEOptions[0].EditValue != DBNull.Value && lstLUEOptions[0].EditValue != null && lstLUEOptions[0].EditValue.ToString() != "-1" && lstLUEOptions[0].EditValue.ToString() != string.Empty ? "'" + Convert.ToString(lstLUEOptions[0].EditValue) + "'" : TreeViewNodesCheckedValues(lstTreeview[1]), lstSAllChk[1].Checked);
                    break;

                case "331041":
                    // Closed loans use the same override rule, with tree 1 as the fallback.
                    dsGet = RetriveClosedLoansReport(dtFromDate, dtToDate, TreeViewNodesCheckedValues(lstTreeview[0]), lstSAllChk[0].Checked,
                        lstLUEOptions[0].EditValue != DBNull.Value && lstLUEOptions[0].EditValue != null && lstLUEOptions[0].EditValue.ToString() != "-1" && lstLUEOptions[0].EditValue.ToString() != string.Empty ? "'" + Convert.ToString(lstLUEOptions[0].EditValue) + "'" : TreeViewNodesCheckedValues(lstTreeview[1]), lstSAllChk[1].Checked);
                    break;
                case "331038":
                    // The EMI due list takes only dtToDate. When the lookup is empty, the literal
                    // "-1" is passed rather than a tree string, and trees 0 and 1 follow
                    // separately. Example: EditValue 3 gives "'3'"; DBNull gives "-1".
                    dsGet = RetriveEMIDueListReport(dtToDate, lstLUEOptions[0].EditValue != DBNull.Value && lstLUEOptions[0].EditValue != null && lstLUEOptions[0].EditValue.ToString() != "-1" && lstLUEOptions[0].EditValue.ToString() != string.Empty ? "'" + Convert.ToString(lstLUEOptions[0].EditValue) + "'" : "-1", TreeViewNodesCheckedValues(lstTreeview[0]), lstSAllChk[0].Checked, TreeViewNodesCheckedValues(lstTreeview[1]), lstSAllChk[1].Checked);
                    break;
                case "332023":
                    // Opened and closed accounts use the override on tree 1 and a trailing bool
                    // built from the same test. The bool is true exactly when the quoted value was
                    // used.
                    dsGet = RetriveAccountsOpendAndClosedReport(dtFromDate, dtToDate, TreeViewNodesCheckedValues(lstTreeview[0]), lstSAllChk[0].Checked,
                        lstLUEOptions[0].EditValue != DBNull.Value && lstLUEOptions[0].EditValue != null && lstLUEOptions[0].EditValue.ToString() != "-1" && lstLUEOptions[0].EditValue.ToString() != string.Empty ? "'" + Convert.ToString(lstLUEOptions[0].EditValue) + "'" : TreeViewNodesCheckedValues(lstTreeview[1]), lstSAllChk[1].Checked, lstLUEOptions[0].EditValue != DBNull.Value && lstLUEOptions[0].EditValue != null && lstLUEOptions[0].EditValue.ToString() != "-1" && lstLUEOptions[0].EditValue.ToString() != string.Empty ? true : false);
                    break;
                case "331012":  // Accounts Closing Report
                    // Accounts closing takes one tree pair plus ReportType; the share dividend and
                    // share closing cases below take one tree pair only.
                    dsGet = RetriveAccountsClosingReport(dtFromDate, dtToDate, TreeViewNodesCheckedValues(lstTreeview[0]), lstSAllChk[0].Checked, ReportType);
                    break;
                case "331014":  // Share Dividend REport
                    dsGet = RetriveShareDividendReport(dtFromDate, dtToDate, TreeViewNodesCheckedValues(lstTreeview[0]), lstSAllChk[0].Checked);
                    break;
                case "331021":   // Summarized Share 
                    // Convert.ToString turns a null or DBNull EditValue into an empty string
                    // instead of throwing, unlike the direct ToString calls elsewhere. The value
                    // goes through unquoted, together with the first option check.
                    dsGet = RetriveSummarizedSharesReport(dtFromDate, dtToDate, Convert.ToString(lstLUEOptions[0].EditValue), lstMainOptCheck[0].Checked);
                    break;
                case "331015":     //Share Closing
                    dsGet = RetriveShareClosingReport(dtFromDate, dtToDate, TreeViewNodesCheckedValues(lstTreeview[0]), lstSAllChk[0].Checked);
                    break;
                case "331020":   // Insurance Report
                    // Insurance reads only the two dates, and no list is indexed, so empty lists
                    // are enough for this id.
                    dsGet = RetriveinsurenceReport(dtFromDate, dtToDate);
                    break;

                ///============ Retails ==============

                case "322104":  // Purchase Invoice
                    // Purchase invoices read tree pairs 0 through 5, so both lists need six
                    // entries. The asset purchase invoice, stock in, opening stock and asset
                    // opening cases below read the same six pairs.
                    dsGet = RetrivePurchaseInvoiceReport(dtFromDate, dtToDate, TreeViewNodesCheckedValues(lstTreeview[0]), lstSAllChk[0].Checked, TreeViewNodesCheckedValues(lstTreeview[1]), lstSAllChk[1].Checked,
                        TreeViewNodesCheckedValues(lstTreeview[2]), lstSAllChk[2].Checked, TreeViewNodesCheckedValues(lstTreeview[3]), lstSAllChk[3].Checked, TreeViewNodesCheckedValues(lstTreeview[4]), lstSAllChk[4].Checked,
                        TreeViewNodesCheckedValues(lstTreeview[5]), lstSAllChk[5].Checked);
                    break;
                case "350002":  // Purchase Invoice - Asset 
                    dsGet = RetriveAssetPurchaseInvoiceReport(dtFromDate, dtToDate, TreeViewNodesCheckedValues(lstTreeview[0]), lstSAllChk[0].Checked, TreeViewNodesCheckedValues(lstTreeview[1]), lstSAllChk[1].Checked,
                    TreeViewNodesCheckedValues(lstTreeview[2]), lstSAllChk[2].Checked, TreeViewNodesCheckedValues(lstTreeview[3]), lstSAllChk[3].Checked, TreeViewNodesCheckedValues(lstTreeview[4]), lstSAllChk[4].Checked,
                    TreeViewNodesCheckedValues(lstTreeview[5]), lstSAllChk[5].Checked);
                    break;
                case "338001":  // Stock In
                    dsGet = RetriveStockInReport(dtFromDate, dtToDate, TreeViewNodesCheckedValues(lstTreeview[0]), lstSAllChk[0].Checked, TreeViewNodesCheckedValues(lstTreeview[1]), lstSAllChk[1].Checked,
                        TreeViewNodesCheckedValues(lstTreeview[2]), lstSAllChk[2].Checked, TreeViewNodesCheckedValues(lstTreeview[3]), lstSAllChk[3].Checked, TreeViewNodesCheckedValues(lstTreeview[4]), lstSAllChk[4].Checked,
                        TreeViewNodesCheckedValues(lstTreeview[5]), lstSAllChk[5].Checked);
                    break;
                case "321101":   // Op Stock
                    dsGet = RetriveOpeningStockReport(dtFromDate, dtToDate, TreeViewNodesCheckedValues(lstTreeview[0]), lstSAllChk[0].Checked, TreeViewNodesCheckedValues(lstTreeview[1]), lstSAllChk[1].Checked, TreeViewNodesCheckedValues(lstTreeview[2]), lstSAllChk[2].Checked,
                         TreeViewNodesCheckedValues(lstTreeview[3]), lstSAllChk[3].Checked, TreeViewNodesCheckedValues(lstTreeview[4]), lstSAllChk[4].Checked, TreeViewNodesCheckedValues(lstTreeview[5]), lstSAllChk[5].Checked);
                    break;
                case "350001":  // Op Stock - Asset
                    dsGet = RetriveAssetOpeningReport(dtFromDate, dtToDate, TreeViewNodesCheckedValues(lstTreeview[0]), lstSAllChk[0].Checked, TreeViewNodesCheckedValues(lstTreeview[1]), lstSAllChk[1].Checked, TreeViewNodesCheckedValues(lstTreeview[2]), lstSAllChk[2].Checked,
                         TreeViewNodesCheckedValues(lstTreeview[3]), lstSAllChk[3].Checked, TreeViewNodesCheckedValues(lstTreeview[4]), lstSAllChk[4].Checked, TreeViewNodesCheckedValues(lstTreeview[5]), lstSAllChk[5].Checked);
                    break;
                case "322103":  // Material Receipts
                    // Material receipts, purchase orders and purchase order cancellations read
                    // tree pairs 0 through 2 only, with no report type.
                    dsGet = RetriveMaterialReceiptsReport(dtFromDate, dtToDate, TreeViewNodesCheckedValues(lstTreeview[0]), lstSAllChk[0].Checked,
                        TreeViewNodesCheckedValues(lstTreeview[1]), lstSAllChk[1].Checked, TreeViewNodesCheckedValues(lstTreeview[2]), lstSAllChk[2].Checked);


                    break;
                case "322101":   // Purchase Order
                    dsGet = RetrivepurchaseorderReport(dtFromDate, dtToDate, TreeViewNodesCheckedValues(lstTreeview[0]), lstSAllChk[0].Checked,
                        TreeViewNodesCheckedValues(lstTreeview[1]), lstSAllChk[1].Checked, TreeViewNodesCheckedValues(lstTreeview[2]), lstSAllChk[2].Checked);
                    break;
                case "322102":   // Purchase Order Cancel
                    dsGet = RetrivepurchaseordercancellationReport(dtFromDate, dtToDate, TreeViewNodesCheckedValues(lstTreeview[0]), lstSAllChk[0].Checked,
                        TreeViewNodesCheckedValues(lstTreeview[1]), lstSAllChk[1].Checked, TreeViewNodesCheckedValues(lstTreeview[2]), lstSAllChk[2].Checked);

                    break;


                case "322105":  // Purchase Returns
                    // Purchase returns, order sales, sales order cancellation and deliveries also
                    // take three tree pairs each.
                    dsGet = RetrivePurchaseReturnsReport(dtFromDate, dtToDate, TreeViewNodesCheckedValues(lstTreeview[0]), lstSAllChk[0].Checked, TreeViewNodesCheckedValues(lstTreeview[1]), lstSAllChk[1].Checked,
                        TreeViewNodesCheckedValues(lstTreeview[2]), lstSAllChk[2].Checked);
                    break;
                case "323101":  // Order Sales
                    dsGet = RetriveOrderSalesReport(dtFromDate, dtToDate, TreeViewNodesCheckedValues(lstTreeview[0]), lstSAllChk[0].Checked, TreeViewNodesCheckedValues(lstTreeview[1]), lstSAllChk[1].Checked,
                        TreeViewNodesCheckedValues(lstTreeview[2]), lstSAllChk[2].Checked);
                    break;
                case "323102":   // Sales Order Cancel
                    dsGet = RetrivesalesOrdercancellationReport(dtFromDate, dtToDate, TreeViewNodesCheckedValues(lstTreeview[0]), lstSAllChk[0].Checked,
                        TreeViewNodesCheckedValues(lstTreeview[1]), lstSAllChk[1].Checked, TreeViewNodesCheckedValues(lstTreeview[2]), lstSAllChk[2].Checked);
                    break;

                case "323103":  // Deliveries  
                    dsGet = RetriveDeliveriesReport(dtFromDate, dtToDate, TreeViewNodesCheckedValues(lstTreeview[0]), lstSAllChk[0].Checked, TreeViewNodesCheckedValues(lstTreeview[1]), lstSAllChk[1].Checked,
                        TreeViewNodesCheckedValues(lstTreeview[2]), lstSAllChk[2].Checked);
                    break;
                case "323104":  // Sales Invoice
                    // Sales invoices and stock out read seven tree pairs, 0 through 6, so both
                    // lists need seven entries.
                    dsGet = RetriveSalesInvoiceReport(dtFromDate, dtToDate,TreeViewNodesCheckedValues(lstTreeview[0]), lstSAllChk[0].Checked, 
                        TreeViewNodesCheckedValues(lstTreeview[1]), lstSAllChk[1].Checked, TreeViewNodesCheckedValues(lstTreeview[2]), lstSAllChk[2].Checked, TreeViewNodesCheckedValues(lstTreeview[3]), lstSAllChk[3].Checked,
                        TreeViewNodesCheckedValues(lstTreeview[4]), lstSAllChk[4].Checked, TreeViewNodesCheckedValues(lstTreeview[5]), lstSAllChk[5].Checked, TreeViewNodesCheckedValues(lstTreeview[6]), lstSAllChk[6].Checked);

                    break;
                case "338002":  // Stock OUT
                    dsGet = RetriveStockOutReport(dtFromDate, dtToDate, TreeViewNodesCheckedValues(lstTreeview[0]), lstSAllChk[0].Checked,
                        TreeViewNodesCheckedValues(lstTreeview[1]), lstSAllChk[1].Checked, TreeViewNodesCheckedValues(lstTreeview[2]), lstSAllChk[2].Checked, TreeViewNodesCheckedValues(lstTreeview[3]), lstSAllChk[3].Checked,
                        TreeViewNodesCheckedValues(lstTreeview[4]), lstSAllChk[4].Checked, TreeViewNodesCheckedValues(lstTreeview[5]), lstSAllChk[5].Checked, TreeViewNodesCheckedValues(lstTreeview[6]), lstSAllChk[6].Checked);
                    break;
                case "323105":  // Sales Returns
                    dsGet = RetriveSalesReturnsReport(dtFromDate, dtToDate, TreeViewNodesCheckedValues(lstTreeview[0]), lstSAllChk[0].Checked, TreeViewNodesCheckedValues(lstTreeview[1]), lstSAllChk[1].Checked,
                        TreeViewNodesCheckedValues(lstTreeview[2]), lstSAllChk[2].Checked);
                    break;
                    ///============ Melnebex Accounting ==============

                case "312001":  // Balance Sheet
                    // The balance sheet passes FinancialYear, the first option check, ReportType,
                    // and then the first option check again. One checkbox feeds two parameters of
                    // the callee.
                    dsGet = RetriveBalanceSheetReport(dtFromDate, dtToDate, TreeViewNodesCheckedValues(lstTreeview[0]), lstSAllChk[0].Checked, FinancialYear, lstMainOptCheck[0].Checked, ReportType, lstMainOptCheck[0].Checked);
                    break;

                case "312002":  // Profit & Loss
                    // Profit and loss reads two option checks, so lstMainOptCheck needs two
                    // entries for this id. The only other case that reads index 1 is loan
                    // balances.
                    dsGet = RetriveProfitAndLossReport(dtFromDate, dtToDate, TreeViewNodesCheckedValues(lstTreeview[0]), lstSAllChk[0].Checked, FinancialYear, lstMainOptCheck[0].Checked, lstMainOptCheck[1].Checked);
                    break;

                case "312003":  // Trail Balance
                    // The trial balance passes FinancialYear and ReportType; the trading account
                    // below passes FinancialYear but no report type.
                    dsGet = RetriveTrailBalanceReport(dtFromDate, dtToDate, TreeViewNodesCheckedValues(lstTreeview[0]), lstSAllChk[0].Checked, FinancialYear, ReportType);
                    break;

                case "312004":  // Trading Account
                    dsGet = RetriveTradingAccountReport(dtFromDate, dtToDate, TreeViewNodesCheckedValues(lstTreeview[0]), lstSAllChk[0].Checked, FinancialYear);
                    break;

                    ///============ Share & Deposit ==============
                case "332001":  // Day Book
                    // The day book takes tree 0, its box and ReportType only.
                    dsGet = RetriveDayReport(dtFromDate, dtToDate, TreeViewNodesCheckedValues(lstTreeview[0]), lstSAllChk[0].Checked, ReportType);
                    break;
                case "332003":  // Share Ledger Report
                    // Convert.ToString on a string returns it unchanged, so a null LueMemberNo
                    // reaches the callee as null here. The cases that call LueMemberNo.ToString()
                    // throw on null instead.
                    dsGet = RetriveShareLedgerReport(dtFromDate, dtToDate, TreeViewNodesCheckedValues(lstTreeview[0]), lstSAllChk[0].Checked, Convert.ToString(LueMemberNo));
                    break;
                case "332002":  // Member Balances
                    // Member balances use TreeViewNodesCheckedValuesNew for tree 2, a different
                    // helper from the one used for trees 0 and 1. LueMemberNo and the second
                    // lookup's EditValue are both turned into strings with ToString, so both must
                    // be non-null. The first lookup is not read.
                    dsGet = RetriveMemberBalancesReport(dtFromDate, dtToDate, TreeViewNodesCheckedValues(lstTreeview[0]), lstSAllChk[0].Checked,
                        TreeViewNodesCheckedValues(lstTreeview[1]), lstSAllChk[1].Checked, TreeViewNodesCheckedValuesNew(lstTreeview[2]), lstSAllChk[2].Checked, LueMemberNo.ToString(), lstLUEOptions[1].EditValue.ToString());
                    break;
                case "332004":  // Share Balances
                    // Share balances use the override on tree 1 and a trailing bool from the same
                    // test, then tree 2, its box and ReportType.
                    dsGet = RetriveShareBalancesReport(dtFromDate, dtToDate, TreeViewNodesCheckedValues(lstTreeview[0]), lstSAllChk[0].Checked,
                                                            lstLUEOptions[0].EditValue != DBNull.Value && lstLUEOptions[0].EditValue != null && lstLUEOptions[0].EditValue.ToString() != "-1" && lstLUEOptions[0].EditValue.ToString() != string.Empty ? "'" + Convert.ToString(lstLUEOptions[0].EditValue) + "'" : TreeViewNodesCheckedValues(lstTreeview[1]), lstSAllChk[1].Checked, lstLUEOptions[0].EditValue != DBNull.Value && lstLUEOptions[0].EditValue != null && lstLUEOptions[0].EditValue.ToString() != "-1" && lstLUEOptions[0].EditValue.ToString() != string.Empty ? true : false, TreeViewNodesCheckedValues(lstTreeview[2]), lstSAllChk[2].Checked, ReportType);
                    break;
                case "332005":  // Customer Ledger REport
                    // For the customer ledger, LueMemberNo must be non-null. The second lookup
                    // goes through Convert.ToString, so null becomes an empty string.
                    dsGet = RetriveCustomerLedgerReport(dtFromDate, dtToDate, TreeViewNodesCheckedValues(lstTreeview[0]), lstSAllChk[0].Checked, LueMemberNo.ToString(), Convert.ToString(lstLUEOptions[1].EditValue), ReportType);
                    break;

                //------------- NIDHI Module -------------//
                case "341008":  //NIDHI Ledger Report
                    // The NIDHI ledger passes the third lookup before the second, so lstLUEOptions
                    // needs three entries. Both lookups go through Convert.ToString and give an
                    // empty string for null.
                    dsGet = RetriveNidhiCustomerLedgerReport(dtFromDate, dtToDate, TreeViewNodesCheckedValues(lstTreeview[0]), lstSAllChk[0].Checked, LueMemberNo.ToString(), Convert.ToString(lstLUEOptions[2].EditValue), Convert.ToString(lstLUEOptions[1].EditValue));
                   
                    break;

                case "314007":  // Member Sub Ledger REport
                    // The sub ledger puts the member number before the tree pair, unlike the
                    // customer ledger, and reads the second lookup through Convert.ToString.
                    dsGet = RetriveSubLedgerReport(dtFromDate, dtToDate, LueMemberNo.ToString(), TreeViewNodesCheckedValues(lstTreeview[0]), lstSAllChk[0].Checked, Convert.ToString(lstLUEOptions[1].EditValue), ReportType);
                    break;
                case "314008":  //Print All Ledger
                    // The print-all ledger reads trees 0 and 1; ledger balances below read the
                    // same pairs and add ReportType.
                    dsGet = RetrivePrintAllLedgerReport(dtFromDate, dtToDate, TreeViewNodesCheckedValues(lstTreeview[0]), lstSAllChk[0].Checked,
                        TreeViewNodesCheckedValues(lstTreeview[1]), lstSAllChk[1].Checked);
                    break;

                ///============ Share & Deposit ==============
                case "314009":  // Ledger Balances Report
                    dsGet = RetriveLedgerBalancesReport(dtFromDate, dtToDate, TreeViewNodesCheckedValues(lstTreeview[0]), lstSAllChk[0].Checked,
                        TreeViewNodesCheckedValues(lstTreeview[1]), lstSAllChk[1].Checked, ReportType);
                    break;
                case "336001":  // STATEMENT1
                    // The statement cases 336001 to 336006 each read tree 0, its box and
                    // ReportType. All but the first also pass FinancialYear last.
                    dsGet = RetriveSTATEMENT1Report(dtFromDate, dtToDate, TreeViewNodesCheckedValues(lstTreeview[0]), lstSAllChk[0].Checked, ReportType);
                    break;
                case "336002":  // STATEMENT2
                    dsGet = RetriveSTATEMENTIIReport(dtFromDate, dtToDate, TreeViewNodesCheckedValues(lstTreeview[0]), lstSAllChk[0].Checked, ReportType, FinancialYear);
                    break;
                case "336003":  // STATEMENT 3
                    dsGet = RetriveSTATEMENTIIIReport(dtFromDate, dtToDate, TreeViewNodesCheckedValues(lstTreeview[0]), lstSAllChk[0].Checked, ReportType, FinancialYear);
                    break;
                case "336004":  // STATEMENT IV
                    dsGet = RetriveSTATEMENTIVReport(dtFromDate, dtToDate, TreeViewNodesCheckedValues(lstTreeview[0]), lstSAllChk[0].Checked, ReportType, FinancialYear);
                    break;
                case "336005":  // SCHEDULE
                    dsGet = RetriveScheduleReport(dtFromDate, dtToDate, TreeViewNodesCheckedValues(lstTreeview[0]), lstSAllChk[0].Checked, ReportType, FinancialYear);
                    break;
                case "336006":  // ANNEXURE TO SCHEDULE
                    dsGet = RetriveAnnexureReport(dtFromDate, dtToDate, TreeViewNodesCheckedValues(lstTreeview[0]), lstSAllChk[0].Checked, ReportType, FinancialYear);
                    break;
                case "321201":  //StockList   
                    // The stock list reads five tree pairs; the inventory summary below reads six
                    // plus ReportType.
                    dsGet = RetriveStockListReport(dtFromDate, dtToDate, TreeViewNodesCheckedValues(lstTreeview[0]), lstSAllChk[0].Checked, TreeViewNodesCheckedValues(lstTreeview[1]), lstSAllChk[1].Checked, TreeViewNodesCheckedValues(lstTreeview[2]), lstSAllChk[2].Checked, TreeViewNodesCheckedValues(lstTreeview[3]), lstSAllChk[3].Checked,
                       TreeViewNodesCheckedValues(lstTreeview[4]), lstSAllChk[4].Checked); ;
                    break;
                case "321204":  //InvSummary   
                    dsGet = RetriveInvSummaryReport(dtFromDate, dtToDate, TreeViewNodesCheckedValues(lstTreeview[0]), lstSAllChk[0].Checked, TreeViewNodesCheckedValues(lstTreeview[1]), lstSAllChk[1].Checked, TreeViewNodesCheckedValues(lstTreeview[2]), lstSAllChk[2].Checked, TreeViewNodesCheckedValues(lstTreeview[3]), lstSAllChk[3].Checked,
                        TreeViewNodesCheckedValues(lstTreeview[4]), lstSAllChk[4].Checked, TreeViewNodesCheckedValues(lstTreeview[5]), lstSAllChk[5].Checked, ReportType);
                    break;
                case "321202":  //StockLedger   
                    // The stock ledger passes the lookup unquoted: DBNull or null becomes "-1",
                    // anything else its plain ToString. Unlike the override cases it replaces no
                    // tree, and trees 1 to 3 follow it.
                    dsGet = RetriveStockLedgerReport(dtFromDate, dtToDate, TreeViewNodesCheckedValues(lstTreeview[0]), lstSAllChk[0].Checked,
                        lstLUEOptions[0].EditValue == DBNull.Value || lstLUEOptions[0].EditValue == null ? "-1" : lstLUEOptions[0].EditValue.ToString(), TreeViewNodesCheckedValues(lstTreeview[1]), lstSAllChk[1].Checked, TreeViewNodesCheckedValues(lstTreeview[2]), lstSAllChk[2].Checked, TreeViewNodesCheckedValues(lstTreeview[3]), lstSAllChk[3].Checked);
                    break;
                case "321203":   // StockValuation 
                    // Stock valuation reads five tree pairs, 0 through 4.
                    dsGet = RetriveStockValuationReport(dtFromDate, dtToDate, TreeViewNodesCheckedValues(lstTreeview[0]), lstSAllChk[0].Checked, TreeViewNodesCheckedValues(lstTreeview[1]), lstSAllChk[1].Checked,
                        TreeViewNodesCheckedValues(lstTreeview[2]), lstSAllChk[2].Checked, TreeViewNodesCheckedValues(lstTreeview[3]), lstSAllChk[3].Checked, TreeViewNodesCheckedValues(lstTreeview[4]), lstSAllChk[4].Checked);
                    break;
                case "314002":  // BillWise Receivable Report
                    // Bill-wise receivable, bill-wise payable and GST reports take trees 0 and 1
                    // with their select-all boxes.
                    dsGet = RetriveBillwiseReceivableReport(dtFromDate, dtToDate, TreeViewNodesCheckedValues(lstTreeview[0]), lstSAllChk[0].Checked, TreeViewNodesCheckedValues(lstTreeview[1]), lstSAllChk[1].Checked);
                    break;
                case "314003":  // BillWise Payable Report
                    dsGet = RetriveBillwisePayableReport(dtFromDate, dtToDate, TreeViewNodesCheckedValues(lstTreeview[0]), lstSAllChk[0].Checked, TreeViewNodesCheckedValues(lstTreeview[1]), lstSAllChk[1].Checked);
                    break;
                case "314004":  // GST Report
                    dsGet = RetriveGSTReport(dtFromDate, dtToDate, TreeViewNodesCheckedValues(lstTreeview[0]), lstSAllChk[0].Checked, TreeViewNodesCheckedValues(lstTreeview[1]), lstSAllChk[1].Checked);
                    break;
                case "314005":  // HSN Wise Summary Report
                    // HSN summary and GSTR 1 call ToString on the first lookup directly, so that
                    // lookup must hold a non-null value for these ids.
                    dsGet = RetriveHSNWiseSummaryReport(dtFromDate, dtToDate, TreeViewNodesCheckedValues(lstTreeview[0]), lstSAllChk[0].Checked, lstLUEOptions[0].EditValue.ToString(), TreeViewNodesCheckedValues(lstTreeview[1]), lstSAllChk[1].Checked, ReportType);
                    break;
                case "314006":  // GSTR 1
                    dsGet = RetriveGSTR1Report(dtFromDate, dtToDate, TreeViewNodesCheckedValues(lstTreeview[0]), lstSAllChk[0].Checked, lstLUEOptions[0].EditValue.ToString());
                    break;
                case "332008": //DepositBalancesReport
                    // Deposit balances pass the override on tree 1, then a bool that is true
                    // exactly when the lookup was used, then trees 2 to 4 and ReportType. That
                    // makes five tree pairs in all.
                    dsGet = RetriveDepositBalancesReport(dtFromDate, dtToDate, TreeViewNodesCheckedValues(lstTreeview[0]), lstSAllChk[0].Checked,
                      (lstLUEOptions[0].EditValue != DBNull.Value && lstLUEOptions[0].EditValue != null && lstLUEOptions[0].EditValue.ToString() != "-1" && lstLUEOptions[0].EditValue.ToString() != string.Empty ? "'" + Convert.ToString(lstLUEOptions[0].EditValue) + "'" : TreeViewNodesCheckedValues(lstTreeview[1])), lstSAllChk[1].Checked, lstLUEOptions[0].EditValue != DBNull.Value && lstLUEOptions[0].EditValue != null && lstLUEOptions[0].EditValue.ToString() != "-1" && lstLUEOptions[0].EditValue.ToString() != string.Empty ? true : false, TreeViewNodesCheckedValues(lstTreeview[2]), lstSAllChk[2].Checked,
                      TreeViewNodesCheckedValues(lstTreeview[3]), lstSAllChk[3].Checked, TreeViewNodesCheckedValues(lstTreeview[4]), lstSAllChk[4].Checked, ReportType);
                    break;
                case "332007": //LoanBalancesReport
                    // Loan balances have the same shape with trees 2 and 3, then ReportType and
                    // two option checks, so lstMainOptCheck needs two entries here.
                    dsGet = RetriveLoanBalancesReportNew(dtFromDate, dtToDate, TreeViewNodesCheckedValues(lstTreeview[0]), lstSAllChk[0].Checked,
                                    (lstLUEOptions[0].EditValue != DBNull.Value && lstLUEOptions[0].EditValue != null && lstLUEOptions[0].EditValue.ToString() != "-1" && lstLUEOptions[0].EditValue.ToString() != string.Empty ? "'" + Convert.ToString(lstLUEOptions[0].EditValue) + "'" : TreeViewNodesCheckedValues(lstTreeview[1])), lstSAllChk[1].Checked, (lstLUEOptions[0].EditValue != DBNull.Value && lstLUEOptions[0].EditValue != null && lstLUEOptions[0].EditValue.ToString() != "-1" && lstLUEOptions[0].EditValue.ToString() != string.Empty ? true : false),
                                    TreeViewNodesCheckedValues(lstTreeview[2]), lstSAllChk[2].Checked, TreeViewNodesCheckedValues(lstTreeview[3]), lstSAllChk[3].Checked, ReportType, lstMainOptCheck[0].Checked, lstMainOptCheck[1].Checked);
                    break;
                case "332006": //due list         
                    // The due list passes ReportType right after the date and uses the SP helper
                    // for trees 0 to 2. The literal "332006" repeats this case's own id as an
                    // argument, and the first lookup must be non-null.
                    dsGet = RetriveDueListReport(dtToDate, ReportType, TreeViewNodesCheckedValuesSP(lstTreeview[0]), lstSAllChk[0].Checked, TreeViewNodesCheckedValuesSP(lstTreeview[1]), lstSAllChk[1].Checked,
                        TreeViewNodesCheckedValuesSP(lstTreeview[2]), lstSAllChk[2].Checked, "332006",lstLUEOptions[0].EditValue.ToString());
                    break;
                case "332020":  // Loan Summery
                    // Loan summary uses the SP helper, and a null lookup becomes "All". There is
                    // no DBNull test here, so a DBNull EditValue passes the null check and
                    // ToString gives an empty string, not "All".
                    dsGet = RetriveLoanSummeryReport(dtFromDate, dtToDate, TreeViewNodesCheckedValuesSP(lstTreeview[0]), lstSAllChk[0].Checked,
                                                                     TreeViewNodesCheckedValuesSP(lstTreeview[1]), lstSAllChk[1].Checked, lstLUEOptions[0].EditValue != null ? lstLUEOptions[0].EditValue.ToString() : "All");
                    break;
                case "332013":  // Audit Summary
                    // The audit summary reads only tree 0 and its box, through the SP helper.
                    dsGet = RetriveAuditSummaryReport(dtFromDate, dtToDate, TreeViewNodesCheckedValuesSP(lstTreeview[0]), lstSAllChk[0].Checked);
                    break;
                case "332024":  // NPA
                    // NPA passes only dtToDate, the first lookup via ToString (so it must be
                    // non-null), trees 0 and 1 via the SP helper, the literal "332024" matching
                    // this case's id, and ReportType.
                    dsGet = RetriveNPAReport(dtToDate, lstLUEOptions[0].EditValue.ToString(), TreeViewNodesCheckedValuesSP(lstTreeview[0]), lstSAllChk[0].Checked,
                        TreeViewNodesCheckedValuesSP(lstTreeview[1]), lstSAllChk[1].Checked, "332024", ReportType);
                    break;

                case "332018":  // Lien
                    // Lien needs only dtToDate and a non-null first lookup; no tree or select-all
                    // box is read.
                    dsGet = RetriveLienReport(dtToDate, lstLUEOptions[0].EditValue.ToString());
                    break;
                case "332048":  // GroupWise Summary
                    // Group-wise and OD summaries put the first lookup, which must be non-null,
                    // before three tree pairs.
                    dsGet = RetriveGroupWiseSummaryReport(dtFromDate, dtToDate, lstLUEOptions[0].EditValue.ToString(), TreeViewNodesCheckedValues(lstTreeview[0]), lstSAllChk[0].Checked,
                        TreeViewNodesCheckedValues(lstTreeview[1]), lstSAllChk[1].Checked, TreeViewNodesCheckedValues(lstTreeview[2]), lstSAllChk[2].Checked);
                    break;
                case "332049":  // OD Summary
                    dsGet = RetriveODReport(dtFromDate, dtToDate, lstLUEOptions[0].EditValue.ToString(), TreeViewNodesCheckedValues(lstTreeview[0]), lstSAllChk[0].Checked,
                        TreeViewNodesCheckedValues(lstTreeview[1]), lstSAllChk[1].Checked, TreeViewNodesCheckedValues(lstTreeview[2]), lstSAllChk[2].Checked);
                    break;
                case "332050":  // Inactivity  Deposite
                    // The inactive deposit and inactive loan reports call ToString on both
                    // lookups, so both must be non-null. The inactive members report reads only
                    // the second lookup, yet the list still needs two entries.
                    dsGet = RetriveInactivityDepositReport(dtFromDate, dtToDate, lstLUEOptions[0].EditValue.ToString(), lstLUEOptions[1].EditValue.ToString(), TreeViewNodesCheckedValues(lstTreeview[0]), lstSAllChk[0].Checked,
                        TreeViewNodesCheckedValues(lstTreeview[1]), lstSAllChk[1].Checked, TreeViewNodesCheckedValues(lstTreeview[2]), lstSAllChk[2].Checked);
                    break;
                case "332051":  // Inactivity  Loan
                    dsGet = RetriveInactivityLoanReport(dtFromDate, dtToDate, lstLUEOptions[0].EditValue.ToString(), lstLUEOptions[1].EditValue.ToString(),
                        TreeViewNodesCheckedValues(lstTreeview[0]), lstSAllChk[0].Checked,
                          TreeViewNodesCheckedValues(lstTreeview[1]), lstSAllChk[1].Checked, TreeViewNodesCheckedValues(lstTreeview[2]), lstSAllChk[2].Checked);
                    break;
                case "332052":  // Inactivity  Members
                    dsGet = RetriveInactivityMembersReports(dtFromDate, dtToDate, lstLUEOptions[1].EditValue.ToString(), TreeViewNodesCheckedValues(lstTreeview[0]), lstSAllChk[0].Checked,
                        TreeViewNodesCheckedValues(lstTreeview[1]), lstSAllChk[1].Checked, TreeViewNodesCheckedValues(lstTreeview[2]), lstSAllChk[2].Checked);
                    break;

                case "341001":  // Milk Collected Report
                    // Milk collection reads five tree pairs, 0 through 4.
                    dsGet = RetriveMilkCollectedReport(dtFromDate, dtToDate, TreeViewNodesCheckedValues(lstTreeview[0]), lstSAllChk[0].Checked,
                        TreeViewNodesCheckedValues(lstTreeview[1]), lstSAllChk[1].Checked, TreeViewNodesCheckedValues(lstTreeview[2]), lstSAllChk[2].Checked, TreeViewNodesCheckedValues(lstTreeview[3]), lstSAllChk[3].Checked,
                        TreeViewNodesCheckedValues(lstTreeview[4]), lstSAllChk[4].Checked);
                    break;
                case "341002":  // Intereset Calculations
                    // This case and the opening report below each read four tree pairs, 0 through
                    // 3.
                    dsGet = RetriveInterestCalculationReport(dtFromDate, dtToDate, TreeViewNodesCheckedValues(lstTreeview[0]), lstSAllChk[0].Checked,
                        TreeViewNodesCheckedValues(lstTreeview[1]), lstSAllChk[1].Checked, TreeViewNodesCheckedValues(lstTreeview[2]), lstSAllChk[2].Checked, TreeViewNodesCheckedValues(lstTreeview[3]), lstSAllChk[3].Checked);
                    break;
                case "341003":  // Opening Report
                    dsGet = RetriveOpeningReport(dtFromDate, dtToDate, TreeViewNodesCheckedValues(lstTreeview[0]), lstSAllChk[0].Checked,
                        TreeViewNodesCheckedValues(lstTreeview[1]), lstSAllChk[1].Checked, TreeViewNodesCheckedValues(lstTreeview[2]), lstSAllChk[2].Checked, TreeViewNodesCheckedValues(lstTreeview[3]), lstSAllChk[3].Checked);
                   
                    break;
                case "341004":   // Village Summery
                    // The village summary reads trees 0, 1, 3 and 4 and skips tree 2 and its box.
                    // Both lists still need five entries because index 4 is read.
                    dsGet = RetriveVillageSummeryReport(dtFromDate, dtToDate, TreeViewNodesCheckedValues(lstTreeview[0]), lstSAllChk[0].Checked, TreeViewNodesCheckedValues(lstTreeview[1]), lstSAllChk[1].Checked,
                        TreeViewNodesCheckedValues(lstTreeview[3]), lstSAllChk[3].Checked, TreeViewNodesCheckedValues(lstTreeview[4]), lstSAllChk[4].Checked, ReportType);
                    break;
                case "341005":    // Recovery Statement
                    // The recovery statement reads three tree pairs and the recovery report four,
                    // each followed by ReportType.
                    dsGet = RetriveRecoveryStatementReport(dtFromDate, dtToDate, TreeViewNodesCheckedValues(lstTreeview[0]), lstSAllChk[0].Checked,
                        TreeViewNodesCheckedValues(lstTreeview[1]), lstSAllChk[1].Checked, TreeViewNodesCheckedValues(lstTreeview[2]), lstSAllChk[2].Checked, ReportType);
                    break;
                case "341007":  // Recovery Report
                    dsGet = RetriveRecoveryReport(dtFromDate, dtToDate, TreeViewNodesCheckedValues(lstTreeview[0]), lstSAllChk[0].Checked, TreeViewNodesCheckedValues(lstTreeview[1]), lstSAllChk[1].Checked,
                        TreeViewNodesCheckedValues(lstTreeview[2]), lstSAllChk[2].Checked, TreeViewNodesCheckedValues(lstTreeview[3]), lstSAllChk[3].Checked, ReportType);
                    break;
                     ///============ Retails Books==============
                case "322170":  // PurchaseBook
                    // The purchase book, sales book and the two sales summaries read trees 0 and
                    // 1; the two summaries also pass ReportType.
                    dsGet = RetrivePurchaseBookReport(dtFromDate, dtToDate, TreeViewNodesCheckedValues(lstTreeview[0]), lstSAllChk[0].Checked, TreeViewNodesCheckedValues(lstTreeview[1]), lstSAllChk[1].Checked);              
                    break;
                case "323170":  // Sales Book
                    dsGet = RetriveSalesBookReport(dtFromDate, dtToDate, TreeViewNodesCheckedValues(lstTreeview[0]), lstSAllChk[0].Checked,
                        TreeViewNodesCheckedValues(lstTreeview[1]), lstSAllChk[1].Checked);
                    break;
                case "323171":  // Sales Summary
                    dsGet = RetriveSalesSummaryReport(dtFromDate, dtToDate, TreeViewNodesCheckedValues(lstTreeview[0]), lstSAllChk[0].Checked,
                        TreeViewNodesCheckedValues(lstTreeview[1]), lstSAllChk[1].Checked, ReportType);
                    break;
                case "323172":  // Retrun Sales Summary
                    dsGet = RetriveRetirnSalesSummaryReport(dtFromDate, dtToDate, TreeViewNodesCheckedValues(lstTreeview[0]), lstSAllChk[0].Checked,
                        TreeViewNodesCheckedValues(lstTreeview[1]), lstSAllChk[1].Checked, ReportType);
                    break;
                case "341006": //VillageMaster
                    // Village master reads five tree pairs with no report type.
                    dsGet = RetriveVillageMasterReport(dtFromDate, dtToDate, TreeViewNodesCheckedValues(lstTreeview[0]), lstSAllChk[0].Checked,
                       TreeViewNodesCheckedValues(lstTreeview[1]), lstSAllChk[1].Checked, TreeViewNodesCheckedValues(lstTreeview[2]), lstSAllChk[2].Checked,
                       TreeViewNodesCheckedValues(lstTreeview[3]), lstSAllChk[3].Checked, TreeViewNodesCheckedValues(lstTreeview[4]), lstSAllChk[4].Checked);
                    break;
                 case "332009":  // Receivable Clear Statement
                    // The receivable clear statement reads three tree pairs.
                    dsGet = RetriveRCSReport(dtFromDate, dtToDate, TreeViewNodesCheckedValues(lstTreeview[0]), lstSAllChk[0].Checked,
                        TreeViewNodesCheckedValues(lstTreeview[1]), lstSAllChk[1].Checked, TreeViewNodesCheckedValues(lstTreeview[2]), lstSAllChk[2].Checked);
                    break;
                case "331039":  // Multiple Loans & recepts Summary
                    // The multiple loans summary ends with the first lookup's ToString, so that
                    // lookup must be non-null.
                    dsGet = RetriveMultipleLoansSummaryReport(dtFromDate, dtToDate, TreeViewNodesCheckedValues(lstTreeview[0]), lstSAllChk[0].Checked,
                        TreeViewNodesCheckedValues(lstTreeview[1]), lstSAllChk[1].Checked, lstLUEOptions[0].EditValue.ToString());
                    break;
                case "331040":  // Memberwise Detailed Receipts
                    dsGet = RetriveMemberwiseDetailedReceiptReport(dtFromDate, dtToDate, TreeViewNodesCheckedValues(lstTreeview[0]), lstSAllChk[0].Checked,
                        TreeViewNodesCheckedValues(lstTreeview[1]), lstSAllChk[1].Checked);
                    break;
                case "332011":  // Receipt & Payment 
                    // Receipt and payment reads one tree pair, the first option check and
                    // ReportType.
                    dsGet = RetriveReceiptAndPaymentReport(dtFromDate, dtToDate, TreeViewNodesCheckedValues(lstTreeview[0]), lstSAllChk[0].Checked,
                        lstMainOptCheck[0].Checked, ReportType);
                    break;
                case "332012":  // Interest Subsidy
                    // Interest subsidy passes tree 2's pair before tree 1's, so the middle
                    // arguments come from index 2 and the last ones from index 1.
                    dsGet = RetriveInterestSubsidyReport(dtFromDate, dtToDate, TreeViewNodesCheckedValues(lstTreeview[0]), lstSAllChk[0].Checked, TreeViewNodesCheckedValues(lstTreeview[2]), lstSAllChk[2].Checked, TreeViewNodesCheckedValues(lstTreeview[1]), lstSAllChk[1].Checked);
                    break;
                case "440001":  // Log Book
                    // The log book reads two tree pairs, the first option check and the first
                    // lookup through Convert.ToString, so a null lookup becomes an empty string.
                    dsGet = RetriveLogBookReport(dtFromDate,dtToDate, TreeViewNodesCheckedValues(lstTreeview[0]), lstSAllChk[0].Checked, TreeViewNodesCheckedValues(lstTreeview[1]), lstSAllChk[1].Checked, lstMainOptCheck[0].Checked, Convert.ToString(lstLUEOptions[0].EditValue));
                    break;
                case "331013":  // Share Transfer
                    // Share transfer reads only the dates and the lookup through Convert.ToString;
                    // no tree is read.
                    dsGet = RetriveShareTransferReport(dtFromDate, dtToDate, Convert.ToString(lstLUEOptions[0].EditValue));
                    break;
                case "332014":  // Maturity Details Report
                    // Maturity details use the override without quotes: a set lookup value goes
                    // through as its plain string, otherwise tree 1's string is used. DBNull is
                    // caught because Convert.ToString(DBNull.Value) is empty. The bool repeats the
                    // same test. Example: EditValue 12 gives "12" and true.
                    dsGet = RetriveMaturityReport(dtFromDate, dtToDate, lstLUEOptions[0].EditValue != null && Convert.ToString(lstLUEOptions[0].EditValue) != string.Empty && Convert.ToString(lstLUEOptions[0].EditValue) != "-1" ? Convert.ToString(lstLUEOptions[0].EditValue) : TreeViewNodesCheckedValues(lstTreeview[1]),
                        (lstLUEOptions[0].EditValue != null && Convert.ToString(lstLUEOptions[0].EditValue) != string.Empty && Convert.ToString(lstLUEOptions[0].EditValue) != "-1" ? true : false));
                    break;


                case "332016":  // Account Balance Details
                    // Other account balance details read trees 0 and 1 plus ReportType.
                    dsGet = RetriveOtherAccountBalanceDetails(dtFromDate, dtToDate, TreeViewNodesCheckedValues(lstTreeview[0]), lstSAllChk[0].Checked,
                        TreeViewNodesCheckedValues(lstTreeview[1]), lstSAllChk[1].Checked, ReportType);
                    break;
                case "332017":  // Principle DU List

                    // The principal EMI due list and loan outstanding take only dtToDate, with
                    // trees 0 and 1.
                    dsGet = RetrivePrincipleEMIDueListReport(dtToDate, TreeViewNodesCheckedValues(lstTreeview[0]), lstSAllChk[0].Checked,
                        TreeViewNodesCheckedValues(lstTreeview[1]), lstSAllChk[1].Checked);
                    break;

                case "332019":  // Loan Outstanding
                    dsGet = RetriveLoanOutstandingReport(dtToDate, TreeViewNodesCheckedValues(lstTreeview[0]), lstSAllChk[0].Checked, TreeViewNodesCheckedValues(lstTreeview[1]), lstSAllChk[1].Checked);
                    break;


                ///============ Lock & Key ==============
                case "337001":   // Locker-Allot Report
                    // Locker allotment and locker access reports read only the two dates, so no
                    // control list is indexed for them.
                    dsGet = RetriveLockerAllotmentReport(dtFromDate, dtToDate);
                    break;
                case "337002": // Locker Access Report
                    dsGet = RetriveLockerAccessReport(dtFromDate, dtToDate);
                    break;

                case "350006":  // Lease OUT Report - Asset
                    // Lease out and lease in read three tree pairs; depreciation below reads the
                    // same three and adds ReportType.
                    dsGet = RetriveLeaseOutReport(dtFromDate, dtToDate, TreeViewNodesCheckedValues(lstTreeview[0]), lstSAllChk[0].Checked, TreeViewNodesCheckedValues(lstTreeview[1]), lstSAllChk[1].Checked,
                        TreeViewNodesCheckedValues(lstTreeview[2]), lstSAllChk[2].Checked);
                    break;

                case "350007":  // Lease IN Report - Asset
                    dsGet = RetriveLeaseInReport(dtFromDate, dtToDate, TreeViewNodesCheckedValues(lstTreeview[0]), lstSAllChk[0].Checked, TreeViewNodesCheckedValues(lstTreeview[1]), lstSAllChk[1].Checked,
                        TreeViewNodesCheckedValues(lstTreeview[2]), lstSAllChk[2].Checked);
                    break;

                case "350008":  // Depreciation - Asset
                    dsGet = RetriveDepreciationReport(dtFromDate, dtToDate, TreeViewNodesCheckedValues(lstTreeview[0]), lstSAllChk[0].Checked, TreeViewNodesCheckedValues(lstTreeview[1]), lstSAllChk[1].Checked,
                        TreeViewNodesCheckedValues(lstTreeview[2]), lstSAllChk[2].Checked, ReportType);
                    break;


                case "331032":  // Additional Charges
                    // Additional charges also read only the two dates.
                    dsGet = RetriveAdditionalChargesReport(dtFromDate, dtToDate);
                    break;
            }
            // The result is either the empty DataSet from the start or whatever the matched
            // Retrive method returned, passed on as is. A null from a callee therefore reaches the
            // caller as null.
            return dsGet;
        }
    }
}
