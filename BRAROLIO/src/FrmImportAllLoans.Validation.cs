/*
 * Checks the main loan grid before an import and reports problems on the cells themselves.
 * GIValidation walks every row but the last and picks a rule set from the form's LoanType string.
 * For each failed rule it writes a message into that cell's ErrorText and sets one shared failure
 * flag. It also reads chkConsider, SubLoanType, objC13001_AccountTypeDetailsEntitty and
 * FrmMainForm.lstMDEnt, so these must hold their current values before the call. When no rule
 * failed, a second pass over a fixed list of columns still refuses the grid if any of them carries
 * a message, including one set elsewhere or by an earlier run.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Entities;
using System;
using System.Data.Entity;
using System.Data.SqlClient;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Web.Script.Serialization;
using System.Windows.Forms;

namespace BRAROLIO
{
    public partial class FrmImportAllLoans : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Checks every row of dgvWinGrid against the fields the current LoanType requires and
        /// marks each problem through the cell's ErrorText. Returns true only when no check failed
        /// and none of the listed cells carries ErrorText. Otherwise it returns false, and only an
        /// empty grid gets a message box. Date, decimal and tenure text that cannot be parsed
        /// throws out of the method instead of being marked, so callers also see exceptions for
        /// such input.
        /// </summary>
        private bool GIValidation()
        {
            // result means "an error was found", the opposite of what the method returns. Any
            // failed check sets it, and nothing resets it, so one bad cell in any row fails the
            // whole grid.
            bool result = false;
            // Both loops stop at Rows.Count - 1, so a grid with a single row has nothing to check.
            // Such a grid is treated like an empty one.
            if (dgvWinGrid.Rows.Count == 0 || dgvWinGrid.Rows.Count == 1)
            {
                XtraMessageBox.Show("Please Enter Data");
                return false;
            }

            // The last row is never checked. In a DataGridView that allows adding rows, that row
            // is the empty new-row line.
            for (int i = 0; i < dgvWinGrid.Rows.Count - 1; i++)
            {
                // LoanType picks the rule set and is compared exactly and case-sensitively, so any
                // other spelling falls through to the final else branch. Inside a branch the
                // checks run top to bottom. A later check on the same cell replaces an earlier
                // message, so the order of checks decides which message the user sees.
                if ((LoanType == "EMI"))
                {
                    // Text made only of spaces is not empty after Convert.ToString, so it passes
                    // this test and reaches Convert.ToDateTime, which cannot parse it and throws.
                    // The same holds for every date cell in this method.
                    if (dgvWinGrid.Rows[i].Cells["D"].Value != null && !string.IsNullOrEmpty(Convert.ToString(dgvWinGrid.Rows[i].Cells["D"].Value)))
                    {
                        // Convert.ToDateTime is called only to prove the text parses, and its
                        // result is discarded. Nothing here catches a FormatException, so text
                        // that is not a date throws out of the method instead of marking the cell.
                        // The rows after it are then left unchecked. Null and DBNull never get
                        // here, because Convert.ToString of either is empty and the test above
                        // sends them to the else branch.
                        Convert.ToDateTime(dgvWinGrid.Rows[i].Cells["D"].Value);
                    }
                    else
                    {
                        // Nothing in this branch clears D's ErrorText. Example: a first run with D
                        // blank writes "Date is Required"; the user then types a valid date, and
                        // the second run passes this check, but the old message is still on the
                        // cell when the final sweep reads it.
                        dgvWinGrid.Rows[i].Cells["D"].ErrorText = "Date is Required";
                        result = true;
                    }
                    if (dgvWinGrid.Rows[i].Cells["LD"].Value != null && !string.IsNullOrEmpty(Convert.ToString(dgvWinGrid.Rows[i].Cells["LD"].Value)))
                    {
                        // A valid LD matters beyond this cell, because the LID and ED ordering
                        // tests later in the branch compare against it.
                        Convert.ToDateTime(dgvWinGrid.Rows[i].Cells["LD"].Value);
                    }
                    else
                    {
                        // Only a null or DBNull LD is kept out of the ordering tests further down.
                        // An LD holding empty text is marked here, and then, when LID or ED holds
                        // a value, those tests pass the empty LD to Convert.ToDateTime, which
                        // throws FormatException out of the method.
                        dgvWinGrid.Rows[i].Cells["LD"].ErrorText = "LoanDate is Required";
                        result = true;
                    }

                    if (dgvWinGrid.Rows[i].Cells["LT"].Value == null || Convert.ToString(dgvWinGrid.Rows[i].Cells["LT"].Value) == string.Empty)
                    {
                        // The text check comes first, so for a blank LT with no Tag the Tag
                        // message below is what the user finally sees.
                        dgvWinGrid.Rows[i].Cells["LT"].ErrorText = "LoanType is Required";
                        result = true;
                    }
                    // Value and Tag are tested separately, so a cell with text but no Tag still
                    // fails. Both checks write the same ErrorText. When both fail, this message
                    // replaces "LoanType is Required", so the more specific message is the one
                    // left on the cell.
                    if (dgvWinGrid.Rows[i].Cells["LT"].Tag == null || Convert.ToString(dgvWinGrid.Rows[i].Cells["LT"].Tag) == string.Empty)
                    {
                        dgvWinGrid.Rows[i].Cells["LT"].ErrorText = "Please Enter Valid Loan Type";
                        result = true;
                    }
                    // The null test must come first, or ToString would throw.
                    // DBNull.Value.ToString() is empty, so a DBNull cell also counts as missing.
                    if (dgvWinGrid.Rows[i].Cells["MNo"].Value == null || dgvWinGrid.Rows[i].Cells["MNo"].Value.ToString() == string.Empty)
                    {
                        dgvWinGrid.Rows[i].Cells["MNo"].ErrorText = "MembershipNo is Required";
                        result = true;
                    }
                    // ToString is called only after the null test, and DBNull's ToString is empty,
                    // so a DBNull Tag is refused the same way as a missing one. Any Tag with
                    // non-empty text passes, whatever it holds.
                    if (dgvWinGrid.Rows[i].Cells["MNo"].Tag == null || dgvWinGrid.Rows[i].Cells["MNo"].Tag.ToString() == string.Empty)
                    {
                        dgvWinGrid.Rows[i].Cells["MNo"].ErrorText = "Please Enter Valid Member No";
                        result = true;
                    }
                    if (dgvWinGrid.Rows[i].Cells["N"].Value == null || dgvWinGrid.Rows[i].Cells["N"].Value.ToString() == string.Empty)
                    {
                        dgvWinGrid.Rows[i].Cells["N"].ErrorText = "Name is Required";
                        result = true;
                    }
                    // Name and member number are marked on separate cells, so one row can show
                    // both a member and a name message after one run.
                    if (dgvWinGrid.Rows[i].Cells["N"].Tag == null || dgvWinGrid.Rows[i].Cells["N"].Tag.ToString() == string.Empty)
                    {
                        dgvWinGrid.Rows[i].Cells["N"].ErrorText = "Please Enter Valid Name";
                        result = true;
                    }
                    // When chkConsider is checked, the account number may be left blank.
                    if (!chkConsider.Checked)
                    {
                        // Convert.ToString turns null and DBNull into empty text, so either one
                        // counts as a blank account number here.
                        if (dgvWinGrid.Rows[i].Cells["ANO"].Value == null || Convert.ToString(dgvWinGrid.Rows[i].Cells["ANO"].Value) == string.Empty)
                        {
                            dgvWinGrid.Rows[i].Cells["ANO"].ErrorText = "AccountNo is Required";
                            result = true;
                        }
                    }

                    if (dgvWinGrid.Rows[i].Cells["EMIT"].Value == null || Convert.ToString(dgvWinGrid.Rows[i].Cells["EMIT"].Value) == string.Empty)
                    {
                        dgvWinGrid.Rows[i].Cells["EMIT"].ErrorText = "EmMIType is Required";
                        result = true;
                    }
                    // A Tag of "0" is refused along with a missing one. The ONETIME branch does
                    // not refuse "0".
                    if (dgvWinGrid.Rows[i].Cells["EMIT"].Tag == null || Convert.ToString(dgvWinGrid.Rows[i].Cells["EMIT"].Tag) == string.Empty || Convert.ToString(dgvWinGrid.Rows[i].Cells["EMIT"].Tag) == "0")
                    {
                        dgvWinGrid.Rows[i].Cells["EMIT"].ErrorText = "Please Enter Valid EMI Type";
                        result = true;
                    }
                    // The || chain short-circuits, so Convert.ToDecimal only sees non-empty text;
                    // an empty string would make it throw. Only exactly zero counts as missing, so
                    // a negative amount passes this check. Text that is not a number throws
                    // FormatException out of the method rather than marking the cell.
                    if (dgvWinGrid.Rows[i].Cells["LAmt"].Value == null || string.IsNullOrEmpty(Convert.ToString(dgvWinGrid.Rows[i].Cells["LAmt"].Value)) || Convert.ToDecimal(dgvWinGrid.Rows[i].Cells["LAmt"].Value) == 0)
                    {
                        // A zero LAmt is marked here, and the limit test at the end of the branch
                        // then compares OB against that 0. Example: LAmt 0 with OB 1000 leaves
                        // "LoanAmount is Required" on LAmt and "Opening Principle less than Loan
                        // Amount" on OB.
                        dgvWinGrid.Rows[i].Cells["LAmt"].ErrorText = "LoanAmount is Required";
                        result = true;
                    }
                    if (dgvWinGrid.Rows[i].Cells["ED"].Value != null && !string.IsNullOrEmpty(Convert.ToString(dgvWinGrid.Rows[i].Cells["ED"].Value)))
                    {
                        Convert.ToDateTime(dgvWinGrid.Rows[i].Cells["ED"].Value);
                    }
                    else
                    {
                        // As with LD, an ED holding empty text is marked here but not kept out of
                        // the ED ordering test at the end of the branch, which excludes only null
                        // and DBNull. When LD is not DBNull, that test passes the empty ED to
                        // Convert.ToDateTime and throws.
                        dgvWinGrid.Rows[i].Cells["ED"].ErrorText = "EMI Date is Required";
                        result = true;
                    }
                    // Same rule as the loan amount: blank or zero is missing, and unreadable text
                    // throws.
                    if (dgvWinGrid.Rows[i].Cells["E"].Value == null || string.IsNullOrEmpty(Convert.ToString(dgvWinGrid.Rows[i].Cells["E"].Value)) || Convert.ToDecimal(dgvWinGrid.Rows[i].Cells["E"].Value) == 0)
                    {
                        // Text such as "0.00" converts to zero and so is treated exactly like a
                        // blank EMI.
                        dgvWinGrid.Rows[i].Cells["E"].ErrorText = "EMI is Required";
                        result = true;
                    }
                    // Round EMI follows the same blank-or-zero rule.
                    if (dgvWinGrid.Rows[i].Cells["REMI"].Value == null || string.IsNullOrEmpty(Convert.ToString(dgvWinGrid.Rows[i].Cells["REMI"].Value)) || Convert.ToDecimal(dgvWinGrid.Rows[i].Cells["REMI"].Value) == 0)
                    {
                        // Round EMI is required only in the EMI, MID and LONG branches; SHORT,
                        // ONETIME and the final else branch never read REMI.
                        dgvWinGrid.Rows[i].Cells["REMI"].ErrorText = "Round EMI is Required";
                        result = true;
                    }
                    // Opening balance follows the same blank-or-zero rule. Its upper limit against
                    // the loan amount is checked further down.
                    if (dgvWinGrid.Rows[i].Cells["OB"].Value == null || string.IsNullOrEmpty(Convert.ToString(dgvWinGrid.Rows[i].Cells["OB"].Value)) || Convert.ToDecimal(dgvWinGrid.Rows[i].Cells["OB"].Value) == 0)
                    {
                        // A negative opening balance is not zero, so it passes here. The limit
                        // test below also lets it through, since a negative OB never exceeds a
                        // positive LAmt. Example: OB -500 with LAmt 1000 leaves OB unmarked.
                        dgvWinGrid.Rows[i].Cells["OB"].ErrorText = "Opening Balance is Required";
                        result = true;
                    }
                    // Tenure is read with Convert.ToInt32, so text with a fraction such as "12.5"
                    // throws FormatException instead of being marked. Zero counts as missing.
                    if (dgvWinGrid.Rows[i].Cells["T"].Value == null || string.IsNullOrEmpty(Convert.ToString(dgvWinGrid.Rows[i].Cells["T"].Value)) || Convert.ToInt32(dgvWinGrid.Rows[i].Cells["T"].Value) == 0)
                    {
                        // Only zero is refused, so a negative tenure such as "-6" parses, is not
                        // zero and passes.
                        dgvWinGrid.Rows[i].Cells["T"].ErrorText = "Tenure is Required";
                        result = true;
                    }
                    // Daily Finance rows skip the interest type, interest rate and last interest
                    // date checks. That includes the rule that this date may not fall before the
                    // loan date. The EMI date ordering below still applies to them. The comparison
                    // is exact and case-sensitive.
                    if (SubLoanType != "Daily Finance")
                    {
                        // The comparison covers the whole string, so a null or empty SubLoanType,
                        // or "daily finance" in other case, still gets all the interest checks.
                        if (dgvWinGrid.Rows[i].Cells["IT"].Value == null || dgvWinGrid.Rows[i].Cells["IT"].Value.ToString() == string.Empty)
                        {
                            dgvWinGrid.Rows[i].Cells["IT"].ErrorText = "Interest Type is Required";
                            result = true;
                        }
                        if (dgvWinGrid.Rows[i].Cells["IT"].Tag == null || dgvWinGrid.Rows[i].Cells["IT"].Tag.ToString() == string.Empty)
                        {
                            dgvWinGrid.Rows[i].Cells["IT"].ErrorText = "Please Enter Valid Interest Type";
                            result = true;
                        }
                        // The rate is needed as text and as a Tag, but its numeric value is never
                        // read, so a rate of 0 or a negative rate passes when both are present.
                        if (dgvWinGrid.Rows[i].Cells["IR"].Value == null || dgvWinGrid.Rows[i].Cells["IR"].Value.ToString() == string.Empty)
                        {
                            dgvWinGrid.Rows[i].Cells["IR"].ErrorText = "Interest Rate is Required";
                            result = true;
                        }
                        if (dgvWinGrid.Rows[i].Cells["IR"].Tag == null || dgvWinGrid.Rows[i].Cells["IR"].Tag.ToString() == string.Empty)
                        {
                            dgvWinGrid.Rows[i].Cells["IR"].ErrorText = "Please Enter Valid Interest Rate";
                            result = true;
                        }
                        if (dgvWinGrid.Rows[i].Cells["LID"].Value != null && !string.IsNullOrEmpty(Convert.ToString(dgvWinGrid.Rows[i].Cells["LID"].Value)))
                        {
                            Convert.ToDateTime(dgvWinGrid.Rows[i].Cells["LID"].Value);
                        }
                        else
                        {
                            // Empty text is marked here, but the ordering test below excludes only
                            // null and DBNull. Unless LD is DBNull, an empty LID then reaches
                            // Convert.ToDateTime and throws FormatException out of the method.
                            dgvWinGrid.Rows[i].Cells["LID"].ErrorText = "last Int Cal Date is Required";
                            result = true;
                        }
                        // This runs after the required check on purpose. A missing LID keeps its
                        // "required" message, while a present LID earlier than LD gets this
                        // message instead. Equal dates pass because the test is strictly greater.
                        // Example: a loan date one day after LID is flagged; the same day passes.
                        // A null LD converts to DateTime.MinValue and a DBNull LD is skipped, so
                        // neither trips this test; LD has already been marked as required in
                        // that case.
                        if (dgvWinGrid.Rows[i].Cells["LID"].Value != (object)System.DBNull.Value && dgvWinGrid.Rows[i].Cells["LID"].Value != null && dgvWinGrid.Rows[i].Cells["LD"].Value != (object)System.DBNull.Value && Convert.ToDateTime(dgvWinGrid.Rows[i].Cells["LD"].Value) > Convert.ToDateTime(dgvWinGrid.Rows[i].Cells["LID"].Value))
                        {
                            dgvWinGrid.Rows[i].Cells["LID"].ErrorText = "Please Enter valid Last Interest Cal Date";
                            result = true;
                        }
                    }

                    // Same ordering rule for the EMI date: ED may equal LD but not come before it.
                    // This sits outside the Daily Finance test, so it applies to every EMI row.
                    if (dgvWinGrid.Rows[i].Cells["ED"].Value != (object)System.DBNull.Value && dgvWinGrid.Rows[i].Cells["ED"].Value != null && dgvWinGrid.Rows[i].Cells["LD"].Value != (object)System.DBNull.Value && Convert.ToDateTime(dgvWinGrid.Rows[i].Cells["LD"].Value) > Convert.ToDateTime(dgvWinGrid.Rows[i].Cells["ED"].Value))
                    {
                        dgvWinGrid.Rows[i].Cells["ED"].ErrorText = "Please Enter valid EMI Date";
                        result = true;
                    }
                    // Runs only when an account number is present. A blank one is handled, if at
                    // all, by the chkConsider check above.
                    if (dgvWinGrid.Rows[i].Cells["ANO"].Value != null && Convert.ToString(dgvWinGrid.Rows[i].Cells["ANO"].Value) != string.Empty)
                    {
                        string AccNoID = "";
                        try
                        {
                            // When no entry matches, Find returns null, as List<T>.Find does for
                            // reference types, and reading NodeID throws. The catch turns that,
                            // and any other failure, into an empty AccNoID, which means "no
                            // duplicate". Only entries whose MasterType is 1312 are compared. The
                            // Name match uses string ==, so it is exact and case-sensitive: "ab12"
                            // does not match "AB12".
                            int ID = FrmMainForm.lstMDEnt.Find(p => p.Name == Convert.ToString(dgvWinGrid.Rows[i].Cells["ANO"].Value) && p.MasterType == 1312).NodeID;
                            // NodeID is turned into text only so the test below can check for
                            // empty text. Any matching entry marks ANO, even one whose NodeID is
                            // 0, because "0" is not empty.
                            AccNoID = ID.ToString();
                        }
                        catch (Exception)
                        {
                            AccNoID = "";
                        }

                        // A match marks ANO but leaves result unchanged, so a duplicate alone
                        // never triggers the early return after the loop. The lookup runs whenever
                        // an account number is present, including when chkConsider is checked and
                        // the number is optional.
                        if (AccNoID != null && AccNoID != string.Empty)
                        {
                            // This message and "AccountNo is Required" never meet on one run,
                            // because the duplicate lookup runs only for a non-blank account
                            // number and the required check fires only for a blank one.
                            dgvWinGrid.Rows[i].Cells["ANO"].ErrorText = "Already this AccountNo was exists";
                        }
                    }

                    // Opening balance may not exceed the loan amount; equal values pass. Example:
                    // LAmt 50000 with OB 50000 passes, but OB 50001 is flagged. Empty or DBNull
                    // cells make Convert.ToDecimal throw, and the empty catch leaves 0. So a blank
                    // OB never trips this, while a blank LAmt with a positive OB does. Non-numeric
                    // text never gets this far, because the required checks above would already
                    // have thrown.
                    decimal LoanAmt = 0;
                    decimal RePayment = 0;
                    try
                    {
                        LoanAmt = Convert.ToDecimal(dgvWinGrid.Rows[i].Cells["LAmt"].Value);
                    }
                    catch { }
                    try
                    {
                        RePayment = Convert.ToDecimal(dgvWinGrid.Rows[i].Cells["OB"].Value);
                    }
                    catch { }
                    if (RePayment > LoanAmt)
                    {
                        // When both OB messages fire on one run, this one replaces "Opening
                        // Balance is Required". That needs a negative LAmt. Example: OB 0 with
                        // LAmt -100 is first marked as required, and then 0 > -100 leaves this
                        // text on the cell.
                        dgvWinGrid.Rows[i].Cells["OB"].ErrorText = "Opening Principle less than Loan Amount";
                        result = true;
                    }
                }
                else if ((LoanType == "SHORT"))
                {
                    // SHORT rows have no Round EMI requirement and no limit of OB against LAmt.
                    // Instead, the five Amount cells must add up to a positive total. LID is
                    // always required here; there is no Daily Finance exemption.
                    if (dgvWinGrid.Rows[i].Cells["D"].Value != null && !string.IsNullOrEmpty(Convert.ToString(dgvWinGrid.Rows[i].Cells["D"].Value)))
                    {
                        // A SHORT row is checked in the order D, LD, the lookups, LAmt, the
                        // interest cells, ED, LID, E, tenure, then the ordering tests, OB, the
                        // duplicate and the Amount total. The first unreadable date or number
                        // stops the method at that cell.
                        Convert.ToDateTime(dgvWinGrid.Rows[i].Cells["D"].Value);
                    }
                    else
                    {
                        dgvWinGrid.Rows[i].Cells["D"].ErrorText = "Date is Required";
                        result = true;
                    }
                    if (dgvWinGrid.Rows[i].Cells["LD"].Value != null && !string.IsNullOrEmpty(Convert.ToString(dgvWinGrid.Rows[i].Cells["LD"].Value)))
                    {
                        Convert.ToDateTime(dgvWinGrid.Rows[i].Cells["LD"].Value);
                    }
                    else
                    {
                        dgvWinGrid.Rows[i].Cells["LD"].ErrorText = "LoanDate is Required";
                        result = true;
                    }

                    if (dgvWinGrid.Rows[i].Cells["LT"].Value == null || Convert.ToString(dgvWinGrid.Rows[i].Cells["LT"].Value) == string.Empty)
                    {
                        dgvWinGrid.Rows[i].Cells["LT"].ErrorText = "LoanType is Required";
                        result = true;
                    }
                    if (dgvWinGrid.Rows[i].Cells["LT"].Tag == null || Convert.ToString(dgvWinGrid.Rows[i].Cells["LT"].Tag) == string.Empty)
                    {
                        dgvWinGrid.Rows[i].Cells["LT"].ErrorText = "Please Enter Valid Loan Type";
                        result = true;
                    }
                    if (dgvWinGrid.Rows[i].Cells["MNo"].Value == null || dgvWinGrid.Rows[i].Cells["MNo"].Value.ToString() == string.Empty)
                    {
                        dgvWinGrid.Rows[i].Cells["MNo"].ErrorText = "MembershipNo is Required";
                        result = true;
                    }
                    if (dgvWinGrid.Rows[i].Cells["MNo"].Tag == null || dgvWinGrid.Rows[i].Cells["MNo"].Tag.ToString() == string.Empty)
                    {
                        dgvWinGrid.Rows[i].Cells["MNo"].ErrorText = "Please Enter Valid Member No";
                        result = true;
                    }
                    if (dgvWinGrid.Rows[i].Cells["N"].Value == null || dgvWinGrid.Rows[i].Cells["N"].Value.ToString() == string.Empty)
                    {
                        dgvWinGrid.Rows[i].Cells["N"].ErrorText = "Name is Required";
                        result = true;
                    }
                    if (dgvWinGrid.Rows[i].Cells["N"].Tag == null || dgvWinGrid.Rows[i].Cells["N"].Tag.ToString() == string.Empty)
                    {
                        dgvWinGrid.Rows[i].Cells["N"].ErrorText = "Please Enter Valid Name";
                        result = true;
                    }
                    // Nothing in the loop changes chkConsider, so every row in one run follows the
                    // same setting.
                    if (!chkConsider.Checked)
                    {
                        if (dgvWinGrid.Rows[i].Cells["ANO"].Value == null || Convert.ToString(dgvWinGrid.Rows[i].Cells["ANO"].Value) == string.Empty)
                        {
                            dgvWinGrid.Rows[i].Cells["ANO"].ErrorText = "AccountNo is Required";
                            result = true;
                        }
                    }
                    if (dgvWinGrid.Rows[i].Cells["EMIT"].Value == null || Convert.ToString(dgvWinGrid.Rows[i].Cells["EMIT"].Value) == string.Empty)
                    {
                        dgvWinGrid.Rows[i].Cells["EMIT"].ErrorText = "EmMIType is Required";
                        result = true;
                    }
                    if (dgvWinGrid.Rows[i].Cells["EMIT"].Tag == null || Convert.ToString(dgvWinGrid.Rows[i].Cells["EMIT"].Tag) == string.Empty || Convert.ToString(dgvWinGrid.Rows[i].Cells["EMIT"].Tag) == "0")
                    {
                        dgvWinGrid.Rows[i].Cells["EMIT"].ErrorText = "Please Enter Valid EMI Type";
                        result = true;
                    }
                    // SHORT compares OB with LAmt nowhere, so an opening balance above the loan
                    // amount passes. Example: LAmt 10000 with OB 15000 gets no mark here, though
                    // the EMI branch would flag OB.
                    if (dgvWinGrid.Rows[i].Cells["LAmt"].Value == null || string.IsNullOrEmpty(Convert.ToString(dgvWinGrid.Rows[i].Cells["LAmt"].Value)) || Convert.ToDecimal(dgvWinGrid.Rows[i].Cells["LAmt"].Value) == 0)
                    {
                        dgvWinGrid.Rows[i].Cells["LAmt"].ErrorText = "LoanAmount is Required";
                        result = true;
                    }
                    // SubLoanType is not read in this branch, so Interest Type and Rate are
                    // required for every SHORT row, "Daily Finance" included.
                    if (dgvWinGrid.Rows[i].Cells["IT"].Value == null || dgvWinGrid.Rows[i].Cells["IT"].Value.ToString() == string.Empty)
                    {
                        dgvWinGrid.Rows[i].Cells["IT"].ErrorText = "Interest Type is Required";
                        result = true;
                    }
                    if (dgvWinGrid.Rows[i].Cells["IT"].Tag == null || dgvWinGrid.Rows[i].Cells["IT"].Tag.ToString() == string.Empty)
                    {
                        dgvWinGrid.Rows[i].Cells["IT"].ErrorText = "Please Enter Valid Interest Type";
                        result = true;
                    }
                    if (dgvWinGrid.Rows[i].Cells["IR"].Value == null || dgvWinGrid.Rows[i].Cells["IR"].Value.ToString() == string.Empty)
                    {
                        dgvWinGrid.Rows[i].Cells["IR"].ErrorText = "Interest Rate is Required";
                        result = true;
                    }
                    if (dgvWinGrid.Rows[i].Cells["IR"].Tag == null || dgvWinGrid.Rows[i].Cells["IR"].Tag.ToString() == string.Empty)
                    {
                        dgvWinGrid.Rows[i].Cells["IR"].ErrorText = "Please Enter Valid Interest Rate";
                        result = true;
                    }

                    // ED is parsed before its ordering test, so unreadable text throws here first.
                    // The ordering test then sees only parsed values, empty text, null or DBNull.
                    if (dgvWinGrid.Rows[i].Cells["ED"].Value != null && !string.IsNullOrEmpty(Convert.ToString(dgvWinGrid.Rows[i].Cells["ED"].Value)))
                    {
                        Convert.ToDateTime(dgvWinGrid.Rows[i].Cells["ED"].Value);
                    }
                    else
                    {
                        dgvWinGrid.Rows[i].Cells["ED"].ErrorText = "EMI Date is Required";
                        result = true;
                    }
                    if (dgvWinGrid.Rows[i].Cells["LID"].Value != null && !string.IsNullOrEmpty(Convert.ToString(dgvWinGrid.Rows[i].Cells["LID"].Value)))
                    {
                        Convert.ToDateTime(dgvWinGrid.Rows[i].Cells["LID"].Value);
                    }
                    else
                    {
                        dgvWinGrid.Rows[i].Cells["LID"].ErrorText = "last Int Cal Date is Required";
                        result = true;
                    }
                    if (dgvWinGrid.Rows[i].Cells["E"].Value == null || string.IsNullOrEmpty(Convert.ToString(dgvWinGrid.Rows[i].Cells["E"].Value)) || Convert.ToDecimal(dgvWinGrid.Rows[i].Cells["E"].Value) == 0)
                    {
                        dgvWinGrid.Rows[i].Cells["E"].ErrorText = "EMI is Required";
                        result = true;
                    }
                    // As in EMI, tenure goes through Convert.ToInt32, so text with a fraction
                    // throws and zero is marked.
                    if (dgvWinGrid.Rows[i].Cells["T"].Value == null || string.IsNullOrEmpty(Convert.ToString(dgvWinGrid.Rows[i].Cells["T"].Value)) || Convert.ToInt32(dgvWinGrid.Rows[i].Cells["T"].Value) == 0)
                    {
                        dgvWinGrid.Rows[i].Cells["T"].ErrorText = "Tenure is Required";
                        result = true;
                    }

                    // Same ordering rule as in the EMI branch: LID may equal the loan date but not
                    // fall before it.
                    if (dgvWinGrid.Rows[i].Cells["LID"].Value != (object)System.DBNull.Value && dgvWinGrid.Rows[i].Cells["LID"].Value != null && dgvWinGrid.Rows[i].Cells["LD"].Value != (object)System.DBNull.Value && Convert.ToDateTime(dgvWinGrid.Rows[i].Cells["LD"].Value) > Convert.ToDateTime(dgvWinGrid.Rows[i].Cells["LID"].Value))
                    {
                        dgvWinGrid.Rows[i].Cells["LID"].ErrorText = "Please Enter valid Last Interest Cal Date";
                        result = true;
                    }
                    // ED may equal the loan date but not fall before it.
                    if (dgvWinGrid.Rows[i].Cells["ED"].Value != (object)System.DBNull.Value && dgvWinGrid.Rows[i].Cells["ED"].Value != null && dgvWinGrid.Rows[i].Cells["LD"].Value != (object)System.DBNull.Value && Convert.ToDateTime(dgvWinGrid.Rows[i].Cells["LD"].Value) > Convert.ToDateTime(dgvWinGrid.Rows[i].Cells["ED"].Value))
                    {
                        dgvWinGrid.Rows[i].Cells["ED"].ErrorText = "Please Enter valid EMI Date";
                        result = true;
                    }
                    if (dgvWinGrid.Rows[i].Cells["E"].Value == null || string.IsNullOrEmpty(Convert.ToString(dgvWinGrid.Rows[i].Cells["E"].Value)) || Convert.ToDecimal(dgvWinGrid.Rows[i].Cells["E"].Value) == 0)
                    {
                        dgvWinGrid.Rows[i].Cells["E"].ErrorText = "EMI is Required";
                        result = true;
                    }
                    // OB must be present and non-zero, but with no upper limit in this branch its
                    // size is otherwise free.
                    if (dgvWinGrid.Rows[i].Cells["OB"].Value == null || string.IsNullOrEmpty(Convert.ToString(dgvWinGrid.Rows[i].Cells["OB"].Value)) || Convert.ToDecimal(dgvWinGrid.Rows[i].Cells["OB"].Value) == 0)
                    {
                        dgvWinGrid.Rows[i].Cells["OB"].ErrorText = "Opening Balance is Required";
                        result = true;
                    }

                    // A duplicate found here follows the EMI rule: the mark alone does not set
                    // result and only the final sweep can turn it into a refusal.
                    if (dgvWinGrid.Rows[i].Cells["ANO"].Value != null && Convert.ToString(dgvWinGrid.Rows[i].Cells["ANO"].Value) != string.Empty)
                    {
                        string AccNoID = "";
                        try
                        {
                            int ID = FrmMainForm.lstMDEnt.Find(p => p.Name == Convert.ToString(dgvWinGrid.Rows[i].Cells["ANO"].Value) && p.MasterType == 1312).NodeID;
                            AccNoID = ID.ToString();
                        }
                        catch (Exception)
                        {
                            AccNoID = "";
                        }

                        if (AccNoID != null && AccNoID != string.Empty)
                        {
                            dgvWinGrid.Rows[i].Cells["ANO"].ErrorText = "Already this AccountNo was exists";
                        }
                    }


                    // The five totals are declared without a value; each try/catch below assigns
                    // one on every path, so all five are set before the sum reads them.
                    decimal Amt1;
                    decimal Amt2;
                    decimal Amt3;
                    decimal Amt4;
                    decimal Amt5;

                    // Each amount is read in its own try, so one unreadable cell does not stop the
                    // others from being read. Null converts to 0. Empty text and DBNull throw, and
                    // the catch turns them into 0.
                    try
                    {
                        Amt1 = Convert.ToDecimal(dgvWinGrid.Rows[i].Cells["Amount1"].Value);
                    }
                    catch (Exception)
                    {
                        Amt1 = 0;
                    }

                    try
                    {
                        Amt2 = Convert.ToDecimal(dgvWinGrid.Rows[i].Cells["Amount2"].Value);
                    }
                    catch (Exception)
                    {
                        Amt2 = 0;
                    }

                    try
                    {
                        Amt3 = Convert.ToDecimal(dgvWinGrid.Rows[i].Cells["Amount3"].Value);
                    }
                    catch (Exception)
                    {
                        Amt3 = 0;
                    }

                    try
                    {
                        Amt4 = Convert.ToDecimal(dgvWinGrid.Rows[i].Cells["Amount4"].Value);
                    }
                    catch (Exception)
                    {
                        Amt4 = 0;
                    }

                    try
                    {
                        Amt5 = Convert.ToDecimal(dgvWinGrid.Rows[i].Cells["Amount5"].Value);
                    }
                    catch (Exception)
                    {
                        Amt5 = 0;
                    }

                    // Only the total of the five cells is tested, and the message always goes on
                    // Amount1. Example: Amount1 blank with Amount3 500 passes. Amount1 -100 with
                    // Amount2 100 sums to 0 and is flagged.
                    if ((Amt1 + Amt2 + Amt3 + Amt4 + Amt5) <= 0)
                    {
                        // Amount1 can get this message even when its own value is positive, as
                        // long as the total is not. Example: Amount1 200 with Amount2 -300 sums to
                        // -100 and marks Amount1.
                        dgvWinGrid.Rows[i].Cells["Amount1"].ErrorText = "Amount1 is Required";
                        result = true;
                    }
                }
                else if ((LoanType == "MID"))
                {
                    // MID rows take the EMI field set with no Daily Finance exemption. They also
                    // need a non-negative PP and a positive total over the five Amount cells.
                    if (dgvWinGrid.Rows[i].Cells["D"].Value != null && !string.IsNullOrEmpty(Convert.ToString(dgvWinGrid.Rows[i].Cells["D"].Value)))
                    {
                        // MID parses its dates in the order D, LD, ED, LID. The first unreadable
                        // one throws before any later cell of the row is marked.
                        Convert.ToDateTime(dgvWinGrid.Rows[i].Cells["D"].Value);
                    }
                    else
                    {
                        dgvWinGrid.Rows[i].Cells["D"].ErrorText = "Date is Required";
                        result = true;
                    }
                    if (dgvWinGrid.Rows[i].Cells["LD"].Value != null && !string.IsNullOrEmpty(Convert.ToString(dgvWinGrid.Rows[i].Cells["LD"].Value)))
                    {
                        Convert.ToDateTime(dgvWinGrid.Rows[i].Cells["LD"].Value);
                    }
                    else
                    {
                        dgvWinGrid.Rows[i].Cells["LD"].ErrorText = "LoanDate is Required";
                        result = true;
                    }

                    if (dgvWinGrid.Rows[i].Cells["LT"].Value == null || Convert.ToString(dgvWinGrid.Rows[i].Cells["LT"].Value) == string.Empty)
                    {
                        dgvWinGrid.Rows[i].Cells["LT"].ErrorText = "LoanType is Required";
                        result = true;
                    }
                    if (dgvWinGrid.Rows[i].Cells["LT"].Tag == null || Convert.ToString(dgvWinGrid.Rows[i].Cells["LT"].Tag) == string.Empty)
                    {
                        dgvWinGrid.Rows[i].Cells["LT"].ErrorText = "Please Enter Valid Loan Type";
                        result = true;
                    }
                    if (dgvWinGrid.Rows[i].Cells["MNo"].Value == null || dgvWinGrid.Rows[i].Cells["MNo"].Value.ToString() == string.Empty)
                    {
                        dgvWinGrid.Rows[i].Cells["MNo"].ErrorText = "MembershipNo is Required";
                        result = true;
                    }
                    if (dgvWinGrid.Rows[i].Cells["MNo"].Tag == null || dgvWinGrid.Rows[i].Cells["MNo"].Tag.ToString() == string.Empty)
                    {
                        dgvWinGrid.Rows[i].Cells["MNo"].ErrorText = "Please Enter Valid Member No";
                        result = true;
                    }
                    if (dgvWinGrid.Rows[i].Cells["N"].Value == null || dgvWinGrid.Rows[i].Cells["N"].Value.ToString() == string.Empty)
                    {
                        dgvWinGrid.Rows[i].Cells["N"].ErrorText = "Name is Required";
                        result = true;
                    }
                    if (dgvWinGrid.Rows[i].Cells["N"].Tag == null || dgvWinGrid.Rows[i].Cells["N"].Tag.ToString() == string.Empty)
                    {
                        dgvWinGrid.Rows[i].Cells["N"].ErrorText = "Please Enter Valid Name";
                        result = true;
                    }
                    // As in the other branches, a checked chkConsider only lifts the blank-number
                    // rule; a number that is filled in still goes through the duplicate lookup
                    // below.
                    if (!chkConsider.Checked)
                    {
                        if (dgvWinGrid.Rows[i].Cells["ANO"].Value == null || Convert.ToString(dgvWinGrid.Rows[i].Cells["ANO"].Value) == string.Empty)
                        {
                            dgvWinGrid.Rows[i].Cells["ANO"].ErrorText = "AccountNo is Required";
                            result = true;
                        }
                    }

                    if (dgvWinGrid.Rows[i].Cells["EMIT"].Value == null || Convert.ToString(dgvWinGrid.Rows[i].Cells["EMIT"].Value) == string.Empty)
                    {
                        dgvWinGrid.Rows[i].Cells["EMIT"].ErrorText = "EmMIType is Required";
                        result = true;
                    }
                    if (dgvWinGrid.Rows[i].Cells["EMIT"].Tag == null || Convert.ToString(dgvWinGrid.Rows[i].Cells["EMIT"].Tag) == string.Empty || Convert.ToString(dgvWinGrid.Rows[i].Cells["EMIT"].Tag) == "0")
                    {
                        dgvWinGrid.Rows[i].Cells["EMIT"].ErrorText = "Please Enter Valid EMI Type";
                        result = true;
                    }
                    // LAmt here also feeds the OB limit further down, so a zero LAmt marked here
                    // lets any positive OB be marked against it as well.
                    if (dgvWinGrid.Rows[i].Cells["LAmt"].Value == null || string.IsNullOrEmpty(Convert.ToString(dgvWinGrid.Rows[i].Cells["LAmt"].Value)) || Convert.ToDecimal(dgvWinGrid.Rows[i].Cells["LAmt"].Value) == 0)
                    {
                        dgvWinGrid.Rows[i].Cells["LAmt"].ErrorText = "LoanAmount is Required";
                        result = true;
                    }
                    if (dgvWinGrid.Rows[i].Cells["ED"].Value != null && !string.IsNullOrEmpty(Convert.ToString(dgvWinGrid.Rows[i].Cells["ED"].Value)))
                    {
                        Convert.ToDateTime(dgvWinGrid.Rows[i].Cells["ED"].Value);
                    }
                    else
                    {
                        dgvWinGrid.Rows[i].Cells["ED"].ErrorText = "EMI Date is Required";
                        result = true;
                    }
                    if (dgvWinGrid.Rows[i].Cells["E"].Value == null || string.IsNullOrEmpty(Convert.ToString(dgvWinGrid.Rows[i].Cells["E"].Value)) || Convert.ToDecimal(dgvWinGrid.Rows[i].Cells["E"].Value) == 0)
                    {
                        dgvWinGrid.Rows[i].Cells["E"].ErrorText = "EMI is Required";
                        result = true;
                    }
                    // Round EMI follows the blank-or-zero rule here as in EMI and LONG; "0.00"
                    // counts as missing.
                    if (dgvWinGrid.Rows[i].Cells["REMI"].Value == null || string.IsNullOrEmpty(Convert.ToString(dgvWinGrid.Rows[i].Cells["REMI"].Value)) || Convert.ToDecimal(dgvWinGrid.Rows[i].Cells["REMI"].Value) == 0)
                    {
                        dgvWinGrid.Rows[i].Cells["REMI"].ErrorText = "Round EMI is Required";
                        result = true;
                    }
                    if (dgvWinGrid.Rows[i].Cells["OB"].Value == null || string.IsNullOrEmpty(Convert.ToString(dgvWinGrid.Rows[i].Cells["OB"].Value)) || Convert.ToDecimal(dgvWinGrid.Rows[i].Cells["OB"].Value) == 0)
                    {
                        dgvWinGrid.Rows[i].Cells["OB"].ErrorText = "Opening Balance is Required";
                        result = true;
                    }
                    // As elsewhere, a fraction in tenure text throws rather than marking, and a
                    // negative tenure passes.
                    if (dgvWinGrid.Rows[i].Cells["T"].Value == null || string.IsNullOrEmpty(Convert.ToString(dgvWinGrid.Rows[i].Cells["T"].Value)) || Convert.ToInt32(dgvWinGrid.Rows[i].Cells["T"].Value) == 0)
                    {
                        dgvWinGrid.Rows[i].Cells["T"].ErrorText = "Tenure is Required";
                        result = true;
                    }
                    if (dgvWinGrid.Rows[i].Cells["IT"].Value == null || dgvWinGrid.Rows[i].Cells["IT"].Value.ToString() == string.Empty)
                    {
                        dgvWinGrid.Rows[i].Cells["IT"].ErrorText = "Interest Type is Required";
                        result = true;
                    }
                    // MID has no Daily Finance exemption, so IT and IR are required on every MID
                    // row whatever SubLoanType holds.
                    if (dgvWinGrid.Rows[i].Cells["IT"].Tag == null || dgvWinGrid.Rows[i].Cells["IT"].Tag.ToString() == string.Empty)
                    {
                        dgvWinGrid.Rows[i].Cells["IT"].ErrorText = "Please Enter Valid Interest Type";
                        result = true;
                    }
                    if (dgvWinGrid.Rows[i].Cells["IR"].Value == null || dgvWinGrid.Rows[i].Cells["IR"].Value.ToString() == string.Empty)
                    {
                        dgvWinGrid.Rows[i].Cells["IR"].ErrorText = "Interest Rate is Required";
                        result = true;
                    }
                    if (dgvWinGrid.Rows[i].Cells["IR"].Tag == null || dgvWinGrid.Rows[i].Cells["IR"].Tag.ToString() == string.Empty)
                    {
                        dgvWinGrid.Rows[i].Cells["IR"].ErrorText = "Please Enter Valid Interest Rate";
                        result = true;
                    }

                    // LID is required on every MID row. Empty text is marked here and then reaches
                    // Convert.ToDateTime in the ordering test below unless LD is DBNull.
                    if (dgvWinGrid.Rows[i].Cells["LID"].Value != null && !string.IsNullOrEmpty(Convert.ToString(dgvWinGrid.Rows[i].Cells["LID"].Value)))
                    {
                        Convert.ToDateTime(dgvWinGrid.Rows[i].Cells["LID"].Value);
                    }
                    else
                    {
                        dgvWinGrid.Rows[i].Cells["LID"].ErrorText = "last Int Cal Date is Required";
                        result = true;
                    }
                    // LID may equal the loan date but not fall before it. A missing LID keeps its
                    // "required" message.
                    if (dgvWinGrid.Rows[i].Cells["LID"].Value != (object)System.DBNull.Value && dgvWinGrid.Rows[i].Cells["LID"].Value != null && dgvWinGrid.Rows[i].Cells["LD"].Value != (object)System.DBNull.Value && Convert.ToDateTime(dgvWinGrid.Rows[i].Cells["LD"].Value) > Convert.ToDateTime(dgvWinGrid.Rows[i].Cells["LID"].Value))
                    {
                        // This message replaces "last Int Cal Date is Required" only when LID
                        // holds a date that parsed, so at most one of the two is left on the cell.
                        dgvWinGrid.Rows[i].Cells["LID"].ErrorText = "Please Enter valid Last Interest Cal Date";
                        result = true;
                    }
                    // ED may equal the loan date but not fall before it.
                    if (dgvWinGrid.Rows[i].Cells["ED"].Value != (object)System.DBNull.Value && dgvWinGrid.Rows[i].Cells["ED"].Value != null && dgvWinGrid.Rows[i].Cells["LD"].Value != (object)System.DBNull.Value && Convert.ToDateTime(dgvWinGrid.Rows[i].Cells["LD"].Value) > Convert.ToDateTime(dgvWinGrid.Rows[i].Cells["ED"].Value))
                    {
                        dgvWinGrid.Rows[i].Cells["ED"].ErrorText = "Please Enter valid EMI Date";
                        result = true;
                    }
                    if (dgvWinGrid.Rows[i].Cells["ANO"].Value != null && Convert.ToString(dgvWinGrid.Rows[i].Cells["ANO"].Value) != string.Empty)
                    {
                        string AccNoID = "";
                        try
                        {
                            int ID = FrmMainForm.lstMDEnt.Find(p => p.Name == Convert.ToString(dgvWinGrid.Rows[i].Cells["ANO"].Value) && p.MasterType == 1312).NodeID;
                            AccNoID = ID.ToString();
                        }
                        catch (Exception)
                        {
                            AccNoID = "";
                        }

                        if (AccNoID != null && AccNoID != string.Empty)
                        {
                            // As in the other branches, this mark leaves result unchanged and only
                            // the final sweep can refuse the grid for it.
                            dgvWinGrid.Rows[i].Cells["ANO"].ErrorText = "Already this AccountNo was exists";
                        }
                    }

                    // OB may not exceed LAmt, and equal values pass. A blank cell counts as 0
                    // here.
                    decimal LoanAmt = 0;
                    decimal RePayment = 0;
                    try
                    {
                        LoanAmt = Convert.ToDecimal(dgvWinGrid.Rows[i].Cells["LAmt"].Value);
                    }
                    catch { }
                    try
                    {
                        RePayment = Convert.ToDecimal(dgvWinGrid.Rows[i].Cells["OB"].Value);
                    }
                    catch { }
                    // The OB limit, the PP sign test and the Amount total each write to a
                    // different cell, so their order does not change which message a cell ends up
                    // with.
                    if (RePayment > LoanAmt)
                    {
                        dgvWinGrid.Rows[i].Cells["OB"].ErrorText = "Opening Principle less than Loan Amount";
                        result = true;
                    }
                    // PP may be blank or zero. Only a negative value is refused. Unreadable text
                    // counts as 0 and so passes.
                    decimal RePayamentAmt = 0;
                    try
                    {
                        RePayamentAmt = Convert.ToDecimal(dgvWinGrid.Rows[i].Cells["PP"].Value);
                    }
                    catch (Exception)
                    {
                        RePayamentAmt = 0;
                    }
                    // Example: PP -0.01 is refused; PP 0 passes.
                    if (RePayamentAmt < 0)
                    {
                        dgvWinGrid.Rows[i].Cells["PP"].ErrorText = "Enter Valid Amount";
                        // This is the only place the method writes to PP. PP stays on the final
                        // sweep's list for every LoanType, so a message from here blocks the save
                        // even if LoanType changes before the next run.
                        result = true;
                    }

                    decimal ExtLoanAmt1;
                    decimal ExtLoanAmt2;
                    decimal ExtLoanAmt3;
                    decimal ExtLoanAmt4;
                    decimal ExtLoanAmt5;

                    try
                    {
                        // These totals read the same five Amount cells as in SHORT and LONG, and
                        // the same null-as-zero and catch-as-zero rules apply.
                        ExtLoanAmt1 = Convert.ToDecimal(dgvWinGrid.Rows[i].Cells["Amount1"].Value);
                    }
                    catch (Exception)
                    {
                        ExtLoanAmt1 = 0;
                    }

                    try
                    {
                        ExtLoanAmt2 = Convert.ToDecimal(dgvWinGrid.Rows[i].Cells["Amount2"].Value);
                    }
                    catch (Exception)
                    {
                        ExtLoanAmt2 = 0;
                    }

                    try
                    {
                        ExtLoanAmt3 = Convert.ToDecimal(dgvWinGrid.Rows[i].Cells["Amount3"].Value);
                    }
                    catch (Exception)
                    {
                        ExtLoanAmt3 = 0;
                    }

                    try
                    {
                        ExtLoanAmt4 = Convert.ToDecimal(dgvWinGrid.Rows[i].Cells["Amount4"].Value);
                    }
                    catch (Exception)
                    {
                        ExtLoanAmt4 = 0;
                    }

                    try
                    {
                        ExtLoanAmt5 = Convert.ToDecimal(dgvWinGrid.Rows[i].Cells["Amount5"].Value);
                    }
                    catch (Exception)
                    {
                        ExtLoanAmt5 = 0;
                    }

                    // Only the total of the five cells must be positive, and the message lands on
                    // Amount1. Blank or unreadable cells count as 0.
                    if ((ExtLoanAmt1 + ExtLoanAmt2 + ExtLoanAmt3 + ExtLoanAmt4 + ExtLoanAmt5) <= 0)
                    {
                        // Example: all five Amount cells blank gives a total of 0, so Amount1 is
                        // marked.
                        dgvWinGrid.Rows[i].Cells["Amount1"].ErrorText = "Amount1 is Required";
                        result = true;
                    }
                }
                else if ((LoanType == "LONG"))
                {
                    // LONG rows take the same checks as MID except the PP check.
                    if (dgvWinGrid.Rows[i].Cells["D"].Value != null && !string.IsNullOrEmpty(Convert.ToString(dgvWinGrid.Rows[i].Cells["D"].Value)))
                    {
                        // LONG rows need every cell that MID needs except PP, which is never read
                        // here. A PP message left from a MID run or from other code still refuses
                        // the grid through the final sweep.
                        Convert.ToDateTime(dgvWinGrid.Rows[i].Cells["D"].Value);
                    }
                    else
                    {
                        dgvWinGrid.Rows[i].Cells["D"].ErrorText = "Date is Required";
                        result = true;
                    }
                    if (dgvWinGrid.Rows[i].Cells["LD"].Value != null && !string.IsNullOrEmpty(Convert.ToString(dgvWinGrid.Rows[i].Cells["LD"].Value)))
                    {
                        Convert.ToDateTime(dgvWinGrid.Rows[i].Cells["LD"].Value);
                    }
                    else
                    {
                        dgvWinGrid.Rows[i].Cells["LD"].ErrorText = "LoanDate is Required";
                        result = true;
                    }

                    if (dgvWinGrid.Rows[i].Cells["LT"].Value == null || Convert.ToString(dgvWinGrid.Rows[i].Cells["LT"].Value) == string.Empty)
                    {
                        dgvWinGrid.Rows[i].Cells["LT"].ErrorText = "LoanType is Required";
                        result = true;
                    }
                    if (dgvWinGrid.Rows[i].Cells["LT"].Tag == null || Convert.ToString(dgvWinGrid.Rows[i].Cells["LT"].Tag) == string.Empty)
                    {
                        dgvWinGrid.Rows[i].Cells["LT"].ErrorText = "Please Enter Valid Loan Type";
                        result = true;
                    }
                    if (dgvWinGrid.Rows[i].Cells["MNo"].Value == null || dgvWinGrid.Rows[i].Cells["MNo"].Value.ToString() == string.Empty)
                    {
                        dgvWinGrid.Rows[i].Cells["MNo"].ErrorText = "MembershipNo is Required";
                        result = true;
                    }
                    if (dgvWinGrid.Rows[i].Cells["MNo"].Tag == null || dgvWinGrid.Rows[i].Cells["MNo"].Tag.ToString() == string.Empty)
                    {
                        dgvWinGrid.Rows[i].Cells["MNo"].ErrorText = "Please Enter Valid Member No";
                        result = true;
                    }
                    if (dgvWinGrid.Rows[i].Cells["N"].Value == null || dgvWinGrid.Rows[i].Cells["N"].Value.ToString() == string.Empty)
                    {
                        dgvWinGrid.Rows[i].Cells["N"].ErrorText = "Name is Required";
                        result = true;
                    }
                    if (dgvWinGrid.Rows[i].Cells["N"].Tag == null || dgvWinGrid.Rows[i].Cells["N"].Tag.ToString() == string.Empty)
                    {
                        dgvWinGrid.Rows[i].Cells["N"].ErrorText = "Please Enter Valid Name";
                        result = true;
                    }
                    // With chkConsider checked, a blank ANO gets no mark in this branch, and the
                    // duplicate lookup below is skipped for it.
                    if (!chkConsider.Checked)
                    {
                        if (dgvWinGrid.Rows[i].Cells["ANO"].Value == null || Convert.ToString(dgvWinGrid.Rows[i].Cells["ANO"].Value) == string.Empty)
                        {
                            dgvWinGrid.Rows[i].Cells["ANO"].ErrorText = "AccountNo is Required";
                            result = true;
                        }
                    }

                    if (dgvWinGrid.Rows[i].Cells["EMIT"].Value == null || Convert.ToString(dgvWinGrid.Rows[i].Cells["EMIT"].Value) == string.Empty)
                    {
                        dgvWinGrid.Rows[i].Cells["EMIT"].ErrorText = "EmMIType is Required";
                        result = true;
                    }
                    if (dgvWinGrid.Rows[i].Cells["EMIT"].Tag == null || Convert.ToString(dgvWinGrid.Rows[i].Cells["EMIT"].Tag) == string.Empty || Convert.ToString(dgvWinGrid.Rows[i].Cells["EMIT"].Tag) == "0")
                    {
                        dgvWinGrid.Rows[i].Cells["EMIT"].ErrorText = "Please Enter Valid EMI Type";
                        result = true;
                    }
                    // As in MID, a zero LAmt is marked here and also makes any positive OB fail
                    // the limit test below.
                    if (dgvWinGrid.Rows[i].Cells["LAmt"].Value == null || string.IsNullOrEmpty(Convert.ToString(dgvWinGrid.Rows[i].Cells["LAmt"].Value)) || Convert.ToDecimal(dgvWinGrid.Rows[i].Cells["LAmt"].Value) == 0)
                    {
                        dgvWinGrid.Rows[i].Cells["LAmt"].ErrorText = "LoanAmount is Required";
                        result = true;
                    }
                    if (dgvWinGrid.Rows[i].Cells["ED"].Value != null && !string.IsNullOrEmpty(Convert.ToString(dgvWinGrid.Rows[i].Cells["ED"].Value)))
                    {
                        Convert.ToDateTime(dgvWinGrid.Rows[i].Cells["ED"].Value);
                    }
                    else
                    {
                        dgvWinGrid.Rows[i].Cells["ED"].ErrorText = "EMI Date is Required";
                        result = true;
                    }
                    if (dgvWinGrid.Rows[i].Cells["E"].Value == null || string.IsNullOrEmpty(Convert.ToString(dgvWinGrid.Rows[i].Cells["E"].Value)) || Convert.ToDecimal(dgvWinGrid.Rows[i].Cells["E"].Value) == 0)
                    {
                        dgvWinGrid.Rows[i].Cells["E"].ErrorText = "EMI is Required";
                        result = true;
                    }
                    // Round EMI uses the same blank-or-zero rule as in EMI and MID.
                    if (dgvWinGrid.Rows[i].Cells["REMI"].Value == null || string.IsNullOrEmpty(Convert.ToString(dgvWinGrid.Rows[i].Cells["REMI"].Value)) || Convert.ToDecimal(dgvWinGrid.Rows[i].Cells["REMI"].Value) == 0)
                    {
                        dgvWinGrid.Rows[i].Cells["REMI"].ErrorText = "Round EMI is Required";
                        result = true;
                    }
                    if (dgvWinGrid.Rows[i].Cells["OB"].Value == null || string.IsNullOrEmpty(Convert.ToString(dgvWinGrid.Rows[i].Cells["OB"].Value)) || Convert.ToDecimal(dgvWinGrid.Rows[i].Cells["OB"].Value) == 0)
                    {
                        dgvWinGrid.Rows[i].Cells["OB"].ErrorText = "Opening Balance is Required";
                        result = true;
                    }
                    if (dgvWinGrid.Rows[i].Cells["T"].Value == null || string.IsNullOrEmpty(Convert.ToString(dgvWinGrid.Rows[i].Cells["T"].Value)) || Convert.ToInt32(dgvWinGrid.Rows[i].Cells["T"].Value) == 0)
                    {
                        dgvWinGrid.Rows[i].Cells["T"].ErrorText = "Tenure is Required";
                        result = true;
                    }
                    if (dgvWinGrid.Rows[i].Cells["IT"].Value == null || dgvWinGrid.Rows[i].Cells["IT"].Value.ToString() == string.Empty)
                    {
                        dgvWinGrid.Rows[i].Cells["IT"].ErrorText = "Interest Type is Required";
                        result = true;
                    }
                    // As in MID, the interest checks apply to every LONG row with no sub-type
                    // exemption.
                    if (dgvWinGrid.Rows[i].Cells["IT"].Tag == null || dgvWinGrid.Rows[i].Cells["IT"].Tag.ToString() == string.Empty)
                    {
                        dgvWinGrid.Rows[i].Cells["IT"].ErrorText = "Please Enter Valid Interest Type";
                        result = true;
                    }
                    if (dgvWinGrid.Rows[i].Cells["IR"].Value == null || dgvWinGrid.Rows[i].Cells["IR"].Value.ToString() == string.Empty)
                    {
                        dgvWinGrid.Rows[i].Cells["IR"].ErrorText = "Interest Rate is Required";
                        result = true;
                    }
                    if (dgvWinGrid.Rows[i].Cells["IR"].Tag == null || dgvWinGrid.Rows[i].Cells["IR"].Tag.ToString() == string.Empty)
                    {
                        dgvWinGrid.Rows[i].Cells["IR"].ErrorText = "Please Enter Valid Interest Rate";
                        result = true;
                    }

                    // LID is required on every LONG row. Empty text is marked here and, unless LD
                    // is DBNull, then throws in the ordering test below.
                    if (dgvWinGrid.Rows[i].Cells["LID"].Value != null && !string.IsNullOrEmpty(Convert.ToString(dgvWinGrid.Rows[i].Cells["LID"].Value)))
                    {
                        Convert.ToDateTime(dgvWinGrid.Rows[i].Cells["LID"].Value);
                    }
                    else
                    {
                        dgvWinGrid.Rows[i].Cells["LID"].ErrorText = "last Int Cal Date is Required";
                        result = true;
                    }
                    // LID may equal the loan date but not fall before it.
                    if (dgvWinGrid.Rows[i].Cells["LID"].Value != (object)System.DBNull.Value && dgvWinGrid.Rows[i].Cells["LID"].Value != null && dgvWinGrid.Rows[i].Cells["LD"].Value != (object)System.DBNull.Value && Convert.ToDateTime(dgvWinGrid.Rows[i].Cells["LD"].Value) > Convert.ToDateTime(dgvWinGrid.Rows[i].Cells["LID"].Value))
                    {
                        dgvWinGrid.Rows[i].Cells["LID"].ErrorText = "Please Enter valid Last Interest Cal Date";
                        result = true;
                    }
                    // ED may equal the loan date but not fall before it.
                    if (dgvWinGrid.Rows[i].Cells["ED"].Value != (object)System.DBNull.Value && dgvWinGrid.Rows[i].Cells["ED"].Value != null && dgvWinGrid.Rows[i].Cells["LD"].Value != (object)System.DBNull.Value && Convert.ToDateTime(dgvWinGrid.Rows[i].Cells["LD"].Value) > Convert.ToDateTime(dgvWinGrid.Rows[i].Cells["ED"].Value))
                    {
                        dgvWinGrid.Rows[i].Cells["ED"].ErrorText = "Please Enter valid EMI Date";
                        result = true;
                    }
                    if (dgvWinGrid.Rows[i].Cells["ANO"].Value != null && Convert.ToString(dgvWinGrid.Rows[i].Cells["ANO"].Value) != string.Empty)
                    {
                        string AccNoID = "";
                        try
                        {
                            // The lookup and its catch work as in EMI: no match gives an empty
                            // AccNoID and leaves ANO alone.
                            int ID = FrmMainForm.lstMDEnt.Find(p => p.Name == Convert.ToString(dgvWinGrid.Rows[i].Cells["ANO"].Value) && p.MasterType == 1312).NodeID;
                            AccNoID = ID.ToString();
                        }
                        catch (Exception)
                        {
                            AccNoID = "";
                        }

                        if (AccNoID != null && AccNoID != string.Empty)
                        {
                            dgvWinGrid.Rows[i].Cells["ANO"].ErrorText = "Already this AccountNo was exists";
                        }
                    }

                    decimal Amt1;
                    decimal Amt2;
                    decimal Amt3;
                    decimal Amt4;
                    decimal Amt5;

                    // OB may not exceed LAmt, and equal values pass. A blank cell counts as 0.
                    decimal LoanAmt = 0;
                    decimal RePayment = 0;
                    try
                    {
                        LoanAmt = Convert.ToDecimal(dgvWinGrid.Rows[i].Cells["LAmt"].Value);
                    }
                    catch { }
                    try
                    {
                        RePayment = Convert.ToDecimal(dgvWinGrid.Rows[i].Cells["OB"].Value);
                    }
                    catch { }
                    // Example: LAmt 80000 with OB 80000 passes; OB 90000 is marked.
                    if (RePayment > LoanAmt)
                    {
                        dgvWinGrid.Rows[i].Cells["OB"].ErrorText = "Opening Principle less than Loan Amount";
                        result = true;
                    }

                    try
                    {
                        Amt1 = Convert.ToDecimal(dgvWinGrid.Rows[i].Cells["Amount1"].Value);
                    }
                    catch (Exception)
                    {
                        Amt1 = 0;
                    }

                    try
                    {
                        Amt2 = Convert.ToDecimal(dgvWinGrid.Rows[i].Cells["Amount2"].Value);
                    }
                    catch (Exception)
                    {
                        Amt2 = 0;
                    }

                    try
                    {
                        Amt3 = Convert.ToDecimal(dgvWinGrid.Rows[i].Cells["Amount3"].Value);
                    }
                    catch (Exception)
                    {
                        Amt3 = 0;
                    }

                    try
                    {
                        Amt4 = Convert.ToDecimal(dgvWinGrid.Rows[i].Cells["Amount4"].Value);
                    }
                    catch (Exception)
                    {
                        Amt4 = 0;
                    }

                    try
                    {
                        Amt5 = Convert.ToDecimal(dgvWinGrid.Rows[i].Cells["Amount5"].Value);
                    }
                    catch (Exception)
                    {
                        Amt5 = 0;
                    }

                    // Only the total of the five cells must be positive, and the message lands on
                    // Amount1. For example, 0, 0, 250, 0, 0 passes.
                    if ((Amt1 + Amt2 + Amt3 + Amt4 + Amt5) <= 0)
                    {
                        // As in SHORT, the message lands on Amount1 even when the positive or
                        // negative values sit in other Amount cells.
                        dgvWinGrid.Rows[i].Cells["Amount1"].ErrorText = "Amount1 is Required";
                        result = true;
                    }
                }
                else if ((LoanType == "ONETIME"))
                {
                    // ONETIME rows have no Round EMI requirement and no Amount total check. The
                    // interest fields are always required. The OB limit at the end depends on
                    // objC13001_AccountTypeDetailsEntitty.
                    if (dgvWinGrid.Rows[i].Cells["D"].Value != null && !string.IsNullOrEmpty(Convert.ToString(dgvWinGrid.Rows[i].Cells["D"].Value)))
                    {
                        // ONETIME shares the date, lookup and blank-or-zero rules of EMI for the
                        // cells it checks; the first unreadable date or number throws out of the
                        // method.
                        Convert.ToDateTime(dgvWinGrid.Rows[i].Cells["D"].Value);
                    }
                    else
                    {
                        dgvWinGrid.Rows[i].Cells["D"].ErrorText = "Date is Required";
                        result = true;
                    }
                    if (dgvWinGrid.Rows[i].Cells["LD"].Value != null && !string.IsNullOrEmpty(Convert.ToString(dgvWinGrid.Rows[i].Cells["LD"].Value)))
                    {
                        Convert.ToDateTime(dgvWinGrid.Rows[i].Cells["LD"].Value);
                    }
                    else
                    {
                        dgvWinGrid.Rows[i].Cells["LD"].ErrorText = "LoanDate is Required";
                        result = true;
                    }

                    if (dgvWinGrid.Rows[i].Cells["LT"].Value == null || Convert.ToString(dgvWinGrid.Rows[i].Cells["LT"].Value) == string.Empty)
                    {
                        dgvWinGrid.Rows[i].Cells["LT"].ErrorText = "LoanType is Required";
                        result = true;
                    }
                    if (dgvWinGrid.Rows[i].Cells["LT"].Tag == null || Convert.ToString(dgvWinGrid.Rows[i].Cells["LT"].Tag) == string.Empty)
                    {
                        dgvWinGrid.Rows[i].Cells["LT"].ErrorText = "Please Enter Valid Loan Type";
                        result = true;
                    }
                    if (dgvWinGrid.Rows[i].Cells["MNo"].Value == null || dgvWinGrid.Rows[i].Cells["MNo"].Value.ToString() == string.Empty)
                    {
                        dgvWinGrid.Rows[i].Cells["MNo"].ErrorText = "MembershipNo is Required";
                        result = true;
                    }
                    if (dgvWinGrid.Rows[i].Cells["MNo"].Tag == null || dgvWinGrid.Rows[i].Cells["MNo"].Tag.ToString() == string.Empty)
                    {
                        dgvWinGrid.Rows[i].Cells["MNo"].ErrorText = "Please Enter Valid Member No";
                        result = true;
                    }
                    if (dgvWinGrid.Rows[i].Cells["N"].Value == null || dgvWinGrid.Rows[i].Cells["N"].Value.ToString() == string.Empty)
                    {
                        dgvWinGrid.Rows[i].Cells["N"].ErrorText = "Name is Required";
                        result = true;
                    }
                    if (dgvWinGrid.Rows[i].Cells["N"].Tag == null || dgvWinGrid.Rows[i].Cells["N"].Tag.ToString() == string.Empty)
                    {
                        dgvWinGrid.Rows[i].Cells["N"].ErrorText = "Please Enter Valid Name";
                        result = true;
                    }
                    // As elsewhere, chkConsider only lifts the blank-number rule and leaves the
                    // duplicate lookup in place for a filled number.
                    if (!chkConsider.Checked)
                    {
                        if (dgvWinGrid.Rows[i].Cells["ANO"].Value == null || Convert.ToString(dgvWinGrid.Rows[i].Cells["ANO"].Value) == string.Empty)
                        {
                            dgvWinGrid.Rows[i].Cells["ANO"].ErrorText = "AccountNo is Required";
                            result = true;
                        }
                    }

                    if (dgvWinGrid.Rows[i].Cells["EMIT"].Value == null || Convert.ToString(dgvWinGrid.Rows[i].Cells["EMIT"].Value) == string.Empty)
                    {
                        dgvWinGrid.Rows[i].Cells["EMIT"].ErrorText = "EmMIType is Required";
                        result = true;
                    }
                    // Unlike the other branches, a Tag of "0" passes here. Only a missing or empty
                    // Tag is refused.
                    if (dgvWinGrid.Rows[i].Cells["EMIT"].Tag == null || Convert.ToString(dgvWinGrid.Rows[i].Cells["EMIT"].Tag) == string.Empty)
                    {
                        dgvWinGrid.Rows[i].Cells["EMIT"].ErrorText = "Please Enter Valid EMI Type";
                        result = true;
                    }
                    // In ONETIME, LAmt is also the upper limit for OB whenever the entity test at
                    // the end of the branch lets the limit apply.
                    if (dgvWinGrid.Rows[i].Cells["LAmt"].Value == null || string.IsNullOrEmpty(Convert.ToString(dgvWinGrid.Rows[i].Cells["LAmt"].Value)) || Convert.ToDecimal(dgvWinGrid.Rows[i].Cells["LAmt"].Value) == 0)
                    {
                        dgvWinGrid.Rows[i].Cells["LAmt"].ErrorText = "LoanAmount is Required";
                        result = true;
                    }
                    if (dgvWinGrid.Rows[i].Cells["ED"].Value != null && !string.IsNullOrEmpty(Convert.ToString(dgvWinGrid.Rows[i].Cells["ED"].Value)))
                    {
                        Convert.ToDateTime(dgvWinGrid.Rows[i].Cells["ED"].Value);
                    }
                    else
                    {
                        dgvWinGrid.Rows[i].Cells["ED"].ErrorText = "EMI Date is Required";
                        result = true;
                    }
                    // E is required even though ONETIME has no Round EMI check; a blank or zero E
                    // marks the cell.
                    if (dgvWinGrid.Rows[i].Cells["E"].Value == null || string.IsNullOrEmpty(Convert.ToString(dgvWinGrid.Rows[i].Cells["E"].Value)) || Convert.ToDecimal(dgvWinGrid.Rows[i].Cells["E"].Value) == 0)
                    {
                        dgvWinGrid.Rows[i].Cells["E"].ErrorText = "EMI is Required";
                        result = true;
                    }
                    if (dgvWinGrid.Rows[i].Cells["OB"].Value == null || string.IsNullOrEmpty(Convert.ToString(dgvWinGrid.Rows[i].Cells["OB"].Value)) || Convert.ToDecimal(dgvWinGrid.Rows[i].Cells["OB"].Value) == 0)
                    {
                        dgvWinGrid.Rows[i].Cells["OB"].ErrorText = "Opening Balance is Required";
                        result = true;
                    }
                    // The tenure rule is the same as in the other branches: zero is marked, a
                    // negative value passes and a fraction throws.
                    if (dgvWinGrid.Rows[i].Cells["T"].Value == null || string.IsNullOrEmpty(Convert.ToString(dgvWinGrid.Rows[i].Cells["T"].Value)) || Convert.ToInt32(dgvWinGrid.Rows[i].Cells["T"].Value) == 0)
                    {
                        dgvWinGrid.Rows[i].Cells["T"].ErrorText = "Tenure is Required";
                        result = true;
                    }
                    if (dgvWinGrid.Rows[i].Cells["IT"].Value == null || dgvWinGrid.Rows[i].Cells["IT"].Value.ToString() == string.Empty)
                    {
                        dgvWinGrid.Rows[i].Cells["IT"].ErrorText = "Interest Type is Required";
                        result = true;
                    }
                    if (dgvWinGrid.Rows[i].Cells["IT"].Tag == null || dgvWinGrid.Rows[i].Cells["IT"].Tag.ToString() == string.Empty)
                    {
                        dgvWinGrid.Rows[i].Cells["IT"].ErrorText = "Please Enter Valid Interest Type";
                        result = true;
                    }
                    if (dgvWinGrid.Rows[i].Cells["IR"].Value == null || dgvWinGrid.Rows[i].Cells["IR"].Value.ToString() == string.Empty)
                    {
                        dgvWinGrid.Rows[i].Cells["IR"].ErrorText = "Interest Rate is Required";
                        result = true;
                    }
                    if (dgvWinGrid.Rows[i].Cells["IR"].Tag == null || dgvWinGrid.Rows[i].Cells["IR"].Tag.ToString() == string.Empty)
                    {
                        dgvWinGrid.Rows[i].Cells["IR"].ErrorText = "Please Enter Valid Interest Rate";
                        result = true;
                    }

                    // LID is required on every ONETIME row. As elsewhere, empty text is marked
                    // here and then throws in the ordering test below unless LD is DBNull.
                    if (dgvWinGrid.Rows[i].Cells["LID"].Value != null && !string.IsNullOrEmpty(Convert.ToString(dgvWinGrid.Rows[i].Cells["LID"].Value)))
                    {
                        Convert.ToDateTime(dgvWinGrid.Rows[i].Cells["LID"].Value);
                    }
                    else
                    {
                        dgvWinGrid.Rows[i].Cells["LID"].ErrorText = "last Int Cal Date is Required";
                        result = true;
                    }
                    // LID may equal the loan date but not fall before it.
                    if (dgvWinGrid.Rows[i].Cells["LID"].Value != (object)System.DBNull.Value && dgvWinGrid.Rows[i].Cells["LID"].Value != null && dgvWinGrid.Rows[i].Cells["LD"].Value != (object)System.DBNull.Value && Convert.ToDateTime(dgvWinGrid.Rows[i].Cells["LD"].Value) > Convert.ToDateTime(dgvWinGrid.Rows[i].Cells["LID"].Value))
                    {
                        dgvWinGrid.Rows[i].Cells["LID"].ErrorText = "Please Enter valid Last Interest Cal Date";
                        result = true;
                    }
                    // ED may equal the loan date but not fall before it.
                    if (dgvWinGrid.Rows[i].Cells["ED"].Value != (object)System.DBNull.Value && dgvWinGrid.Rows[i].Cells["ED"].Value != null && dgvWinGrid.Rows[i].Cells["LD"].Value != (object)System.DBNull.Value && Convert.ToDateTime(dgvWinGrid.Rows[i].Cells["LD"].Value) > Convert.ToDateTime(dgvWinGrid.Rows[i].Cells["ED"].Value))
                    {
                        dgvWinGrid.Rows[i].Cells["ED"].ErrorText = "Please Enter valid EMI Date";
                        result = true;
                    }
                    if (dgvWinGrid.Rows[i].Cells["ANO"].Value != null && Convert.ToString(dgvWinGrid.Rows[i].Cells["ANO"].Value) != string.Empty)
                    {
                        string AccNoID = "";
                        try
                        {
                            // A match marks ANO without setting result, as in the other branches.
                            int ID = FrmMainForm.lstMDEnt.Find(p => p.Name == Convert.ToString(dgvWinGrid.Rows[i].Cells["ANO"].Value) && p.MasterType == 1312).NodeID;
                            AccNoID = ID.ToString();
                        }
                        catch (Exception)
                        {
                            AccNoID = "";
                        }

                        if (AccNoID != null && AccNoID != string.Empty)
                        {
                            dgvWinGrid.Rows[i].Cells["ANO"].ErrorText = "Already this AccountNo was exists";
                        }
                    }

                    // Both amounts are read before the condition below, so a blank cell counts as
                    // 0 whenever the limit applies.
                    decimal LoanAmt = 0;
                    decimal RePayment = 0;
                    try
                    {
                        LoanAmt = Convert.ToDecimal(dgvWinGrid.Rows[i].Cells["LAmt"].Value);
                    }
                    catch { }
                    try
                    {
                        RePayment = Convert.ToDecimal(dgvWinGrid.Rows[i].Cells["OB"].Value);
                    }
                    catch { }
                    // In ONETIME rows the opening balance limit applies only when
                    // objC13001_AccountTypeDetailsEntitty is set. It is skipped when that entity's
                    // LoanType is "2" and its Calculations is 2 or 4. With no entity at all, OB
                    // may exceed LAmt. Example: LoanType "2" with Calculations 4 skips the limit;
                    // LoanType "2" with Calculations 3, or any other LoanType, keeps it.
                    if (objC13001_AccountTypeDetailsEntitty != null)
                        if (objC13001_AccountTypeDetailsEntitty.LoanType != "2" || (objC13001_AccountTypeDetailsEntitty.Calculations != 2 && objC13001_AccountTypeDetailsEntitty.Calculations != 4))
                        {
                            if (RePayment > LoanAmt)
                            {
                                // When the limit applies it uses the same strict greater-than as
                                // EMI, so an OB equal to LAmt passes.
                                dgvWinGrid.Rows[i].Cells["OB"].ErrorText = "Opening Principle less than Loan Amount";
                                result = true;
                            }
                        }
                }
                else
                {
                    // This branch handles any LoanType not matched above. The interest fields and
                    // LID are always required, while Round EMI and opening balance are not.
                    if (dgvWinGrid.Rows[i].Cells["D"].Value != null && !string.IsNullOrEmpty(Convert.ToString(dgvWinGrid.Rows[i].Cells["D"].Value)))
                    {
                        // Any LoanType outside the five names, including null or an empty string,
                        // lands here, since each == test above fails for them.
                        Convert.ToDateTime(dgvWinGrid.Rows[i].Cells["D"].Value);
                    }
                    else
                    {
                        dgvWinGrid.Rows[i].Cells["D"].ErrorText = "Date is Required";
                        result = true;
                    }
                    if (dgvWinGrid.Rows[i].Cells["LD"].Value != null && !string.IsNullOrEmpty(Convert.ToString(dgvWinGrid.Rows[i].Cells["LD"].Value)))
                    {
                        Convert.ToDateTime(dgvWinGrid.Rows[i].Cells["LD"].Value);
                    }
                    else
                    {
                        dgvWinGrid.Rows[i].Cells["LD"].ErrorText = "LoanDate is Required";
                        result = true;
                    }

                    if (dgvWinGrid.Rows[i].Cells["LT"].Value == null || Convert.ToString(dgvWinGrid.Rows[i].Cells["LT"].Value) == string.Empty)
                    {
                        dgvWinGrid.Rows[i].Cells["LT"].ErrorText = "LoanType is Required";
                        result = true;
                    }
                    if (dgvWinGrid.Rows[i].Cells["LT"].Tag == null || Convert.ToString(dgvWinGrid.Rows[i].Cells["LT"].Tag) == string.Empty)
                    {
                        dgvWinGrid.Rows[i].Cells["LT"].ErrorText = "Please Enter Valid Loan Type";
                        result = true;
                    }
                    if (dgvWinGrid.Rows[i].Cells["MNo"].Value == null || dgvWinGrid.Rows[i].Cells["MNo"].Value.ToString() == string.Empty)
                    {
                        dgvWinGrid.Rows[i].Cells["MNo"].ErrorText = "MembershipNo is Required";
                        result = true;
                    }
                    if (dgvWinGrid.Rows[i].Cells["MNo"].Tag == null || dgvWinGrid.Rows[i].Cells["MNo"].Tag.ToString() == string.Empty)
                    {
                        dgvWinGrid.Rows[i].Cells["MNo"].ErrorText = "Please Enter Valid Member No";
                        result = true;
                    }
                    if (dgvWinGrid.Rows[i].Cells["N"].Value == null || dgvWinGrid.Rows[i].Cells["N"].Value.ToString() == string.Empty)
                    {
                        dgvWinGrid.Rows[i].Cells["N"].ErrorText = "Name is Required";
                        result = true;
                    }
                    if (dgvWinGrid.Rows[i].Cells["N"].Tag == null || dgvWinGrid.Rows[i].Cells["N"].Tag.ToString() == string.Empty)
                    {
                        dgvWinGrid.Rows[i].Cells["N"].ErrorText = "Please Enter Valid Name";
                        result = true;
                    }
                    // As in the named branches, a checked chkConsider lets ANO stay blank.
                    if (!chkConsider.Checked)
                    {
                        if (dgvWinGrid.Rows[i].Cells["ANO"].Value == null || Convert.ToString(dgvWinGrid.Rows[i].Cells["ANO"].Value) == string.Empty)
                        {
                            dgvWinGrid.Rows[i].Cells["ANO"].ErrorText = "AccountNo is Required";
                            result = true;
                        }
                    }

                    if (dgvWinGrid.Rows[i].Cells["EMIT"].Value == null || Convert.ToString(dgvWinGrid.Rows[i].Cells["EMIT"].Value) == string.Empty)
                    {
                        dgvWinGrid.Rows[i].Cells["EMIT"].ErrorText = "EmMIType is Required";
                        result = true;
                    }
                    // This branch, like EMI, SHORT, MID and LONG, refuses an EMIT Tag of "0".
                    if (dgvWinGrid.Rows[i].Cells["EMIT"].Tag == null || Convert.ToString(dgvWinGrid.Rows[i].Cells["EMIT"].Tag) == string.Empty || Convert.ToString(dgvWinGrid.Rows[i].Cells["EMIT"].Tag) == "0")
                    {
                        dgvWinGrid.Rows[i].Cells["EMIT"].ErrorText = "Please Enter Valid EMI Type";
                        result = true;
                    }
                    // Nothing in this branch compares OB with LAmt, so LAmt only has to be present
                    // and non-zero.
                    if (dgvWinGrid.Rows[i].Cells["LAmt"].Value == null || string.IsNullOrEmpty(Convert.ToString(dgvWinGrid.Rows[i].Cells["LAmt"].Value)) || Convert.ToDecimal(dgvWinGrid.Rows[i].Cells["LAmt"].Value) == 0)
                    {
                        dgvWinGrid.Rows[i].Cells["LAmt"].ErrorText = "LoanAmount is Required";
                        result = true;
                    }
                    if (dgvWinGrid.Rows[i].Cells["IT"].Value == null || dgvWinGrid.Rows[i].Cells["IT"].Value.ToString() == string.Empty)
                    {
                        dgvWinGrid.Rows[i].Cells["IT"].ErrorText = "Interest Type is Required";
                        result = true;
                    }
                    if (dgvWinGrid.Rows[i].Cells["IT"].Tag == null || dgvWinGrid.Rows[i].Cells["IT"].Tag.ToString() == string.Empty)
                    {
                        dgvWinGrid.Rows[i].Cells["IT"].ErrorText = "Please Enter Valid Interest Type";
                        result = true;
                    }
                    if (dgvWinGrid.Rows[i].Cells["IR"].Value == null || dgvWinGrid.Rows[i].Cells["IR"].Value.ToString() == string.Empty)
                    {
                        dgvWinGrid.Rows[i].Cells["IR"].ErrorText = "Interest Rate is Required";
                        result = true;
                    }
                    if (dgvWinGrid.Rows[i].Cells["IR"].Tag == null || dgvWinGrid.Rows[i].Cells["IR"].Tag.ToString() == string.Empty)
                    {
                        dgvWinGrid.Rows[i].Cells["IR"].ErrorText = "Please Enter Valid Interest Rate";
                        result = true;
                    }

                    // ED is parsed here before the block below clears its ErrorText, so unreadable
                    // ED text throws before any clearing happens.
                    if (dgvWinGrid.Rows[i].Cells["ED"].Value != null && !string.IsNullOrEmpty(Convert.ToString(dgvWinGrid.Rows[i].Cells["ED"].Value)))
                    {
                        Convert.ToDateTime(dgvWinGrid.Rows[i].Cells["ED"].Value);
                    }
                    else
                    {
                        dgvWinGrid.Rows[i].Cells["ED"].ErrorText = "EMI Date is Required";
                        result = true;
                    }
                    if (dgvWinGrid.Rows[i].Cells["LID"].Value != null && !string.IsNullOrEmpty(Convert.ToString(dgvWinGrid.Rows[i].Cells["LID"].Value)))
                    {
                        Convert.ToDateTime(dgvWinGrid.Rows[i].Cells["LID"].Value);
                    }
                    else
                    {
                        dgvWinGrid.Rows[i].Cells["LID"].ErrorText = "last Int Cal Date is Required";
                        result = true;
                    }
                    if (dgvWinGrid.Rows[i].Cells["E"].Value == null || string.IsNullOrEmpty(Convert.ToString(dgvWinGrid.Rows[i].Cells["E"].Value)) || Convert.ToDecimal(dgvWinGrid.Rows[i].Cells["E"].Value) == 0)
                    {
                        dgvWinGrid.Rows[i].Cells["E"].ErrorText = "EMI is Required";
                        result = true;
                    }
                    // Tenure follows the same rule as in the named branches.
                    if (dgvWinGrid.Rows[i].Cells["T"].Value == null || string.IsNullOrEmpty(Convert.ToString(dgvWinGrid.Rows[i].Cells["T"].Value)) || Convert.ToInt32(dgvWinGrid.Rows[i].Cells["T"].Value) == 0)
                    {
                        dgvWinGrid.Rows[i].Cells["T"].ErrorText = "Tenure is Required";
                        result = true;
                    }

                    if (dgvWinGrid.Rows[i].Cells["LID"].Value != (object)System.DBNull.Value && dgvWinGrid.Rows[i].Cells["LID"].Value != null)
                    {
                        // Clears a LID message left from an earlier run before comparing again.
                        // Only this branch does this, so elsewhere an old ordering message stays
                        // on the cell. The clear runs only when LID holds a value, so a null or
                        // DBNull LID keeps the "required" message set above.
                        dgvWinGrid.Rows[i].Cells["LID"].ErrorText = "";
                        // An LID holding empty text passes the test above, so its "required"
                        // message is cleared. Unless LD is DBNull, Convert.ToDateTime then throws
                        // on the empty LID. If LD is DBNull, no comparison runs, and result is
                        // still true from the required check.
                        if (dgvWinGrid.Rows[i].Cells["LD"].Value != (object)System.DBNull.Value && Convert.ToDateTime(dgvWinGrid.Rows[i].Cells["LD"].Value) > Convert.ToDateTime(dgvWinGrid.Rows[i].Cells["LID"].Value))
                        {
                            dgvWinGrid.Rows[i].Cells["LID"].ErrorText = "Please Enter valid Last Interest Cal Date";
                            result = true;
                        }
                    }
                    if (dgvWinGrid.Rows[i].Cells["ED"].Value != (object)System.DBNull.Value && dgvWinGrid.Rows[i].Cells["ED"].Value != null)
                    {
                        // Clears an ED message left from an earlier run before comparing again. A
                        // null or DBNull ED keeps its "required" message.
                        dgvWinGrid.Rows[i].Cells["ED"].ErrorText = "";
                        // As with LID, an ED holding empty text enters this block, loses its
                        // required message, and throws at Convert.ToDateTime unless LD is DBNull.
                        if (dgvWinGrid.Rows[i].Cells["LD"].Value != (object)System.DBNull.Value && Convert.ToDateTime(dgvWinGrid.Rows[i].Cells["LD"].Value) > Convert.ToDateTime(dgvWinGrid.Rows[i].Cells["ED"].Value))
                        {
                            dgvWinGrid.Rows[i].Cells["ED"].ErrorText = "Please Enter valid EMI Date";
                            result = true;
                        }
                    }
                    // A duplicate found here marks ANO without setting result, as in the other
                    // branches.
                    if (dgvWinGrid.Rows[i].Cells["ANO"].Value != null && Convert.ToString(dgvWinGrid.Rows[i].Cells["ANO"].Value) != string.Empty)
                    {
                        string AccNoID = "";
                        try
                        {
                            // The lookup matches the exact account text against entries of the
                            // same MasterType as in the named branches.
                            int ID = FrmMainForm.lstMDEnt.Find(p => p.Name == Convert.ToString(dgvWinGrid.Rows[i].Cells["ANO"].Value) && p.MasterType == 1312).NodeID;
                            AccNoID = ID.ToString();
                        }
                        catch (Exception)
                        {
                            AccNoID = "";
                        }

                        if (AccNoID != null && AccNoID != string.Empty)
                        {
                            dgvWinGrid.Rows[i].Cells["ANO"].ErrorText = "Already this AccountNo was exists";
                        }
                    }
                    if ((LoanType == "EMI"))
                    {
                        dgvWinGrid.Rows[i].Cells["OB"].ErrorText = "";
                        decimal LoanAmt = 0;
                        decimal RePayment = 0;
                        try
                        {
                            LoanAmt = Convert.ToDecimal(dgvWinGrid.Rows[i].Cells["LAmt"].Value);
                        }
                        catch { }
                        try
                        {
                            RePayment = Convert.ToDecimal(dgvWinGrid.Rows[i].Cells["OB"].Value);
                        }
                        catch { }
                        if (RePayment > LoanAmt)
                        {
                            dgvWinGrid.Rows[i].Cells["OB"].ErrorText = "Opening Principle less than Loan Amount";
                            result = true;
                        }
                    }
                    if ((LoanType == "SHORT"))
                    {
                        decimal Amt1;
                        decimal Amt2;
                        decimal Amt3;
                        decimal Amt4;
                        decimal Amt5;

                        try
                        {
                            Amt1 = Convert.ToDecimal(dgvWinGrid.Rows[i].Cells["Amount1"].Value);
                        }
                        catch (Exception)
                        {
                            Amt1 = 0;
                        }

                        try
                        {
                            Amt2 = Convert.ToDecimal(dgvWinGrid.Rows[i].Cells["Amount2"].Value);
                        }
                        catch (Exception)
                        {
                            Amt2 = 0;
                        }

                        try
                        {
                            Amt3 = Convert.ToDecimal(dgvWinGrid.Rows[i].Cells["Amount3"].Value);
                        }
                        catch (Exception)
                        {
                            Amt3 = 0;
                        }

                        try
                        {
                            Amt4 = Convert.ToDecimal(dgvWinGrid.Rows[i].Cells["Amount4"].Value);
                        }
                        catch (Exception)
                        {
                            Amt4 = 0;
                        }

                        try
                        {
                            Amt5 = Convert.ToDecimal(dgvWinGrid.Rows[i].Cells["Amount5"].Value);
                        }
                        catch (Exception)
                        {
                            Amt5 = 0;
                        }

                        if ((Amt1 + Amt2 + Amt3 + Amt4 + Amt5) <= 0)
                        {
                            dgvWinGrid.Rows[i].Cells["Amount1"].ErrorText = "Amount1 is Required";
                            result = true;
                        }
                    }
                    if ((LoanType == "MID"))
                    {
                        decimal RePayamentAmt = 0;
                        try
                        {
                            RePayamentAmt = Convert.ToDecimal(dgvWinGrid.Rows[i].Cells["PP"].Value);
                        }
                        catch (Exception)
                        {
                            RePayamentAmt = 0;
                        }
                        if (RePayamentAmt < 0)
                        {
                            dgvWinGrid.Rows[i].Cells["PP"].ErrorText = "Enter Valid Amount";
                            result = true;
                        }
                    }
                }
            }
            // The return comes only after every row has been checked, so all problem cells are
            // marked in one run instead of just the first. No message is shown here; the reasons
            // live only in the cells' ErrorText.
            if (result)
            {
                // Returning here skips the sweep, so with a failed check the messages on Dir,
                // Date1 to Date5 and Amount2 to Amount5 are never read; the result is false either
                // way.
                return false;
            }

            // This pass runs only when no check above set result. It still refuses the save if any
            // listed cell carries ErrorText. That includes messages this method never clears, such
            // as one left from an earlier run after the value was corrected. It is also the only
            // place where a mark that did not set result, such as the duplicate account number
            // message, can lead to a refusal.
            for (int i = 0; i < dgvWinGrid.Rows.Count - 1; i++)
            {
                // Every column named in this sweep is indexed for every row, whatever LoanType is,
                // so each one must exist in the grid. A name the grid does not have makes the cell
                // indexer throw ArgumentException. Several of these cells (Dir, Date1 to Date5,
                // Amount2 to Amount5) are never written by this method, so their ErrorText can
                // only come from other code. A message left on any of them refuses the save even
                // when every check above passed.
                if (dgvWinGrid.Rows[i].Cells["Dir"].ErrorText != string.Empty || dgvWinGrid.Rows[i].Cells["E"].ErrorText != string.Empty || dgvWinGrid.Rows[i].Cells["E"].ErrorText != string.Empty || dgvWinGrid.Rows[i].Cells["OB"].ErrorText != string.Empty ||
                    dgvWinGrid.Rows[i].Cells["D"].ErrorText != string.Empty || dgvWinGrid.Rows[i].Cells["PP"].ErrorText != string.Empty || dgvWinGrid.Rows[i].Cells["IR"].ErrorText != string.Empty || dgvWinGrid.Rows[i].Cells["IT"].ErrorText != string.Empty ||
                    dgvWinGrid.Rows[i].Cells["LT"].ErrorText != string.Empty || dgvWinGrid.Rows[i].Cells["LD"].ErrorText != string.Empty || dgvWinGrid.Rows[i].Cells["ED"].ErrorText != string.Empty || dgvWinGrid.Rows[i].Cells["LID"].ErrorText != string.Empty ||
                     dgvWinGrid.Rows[i].Cells["N"].ErrorText != string.Empty || dgvWinGrid.Rows[i].Cells["ANo"].ErrorText != string.Empty || dgvWinGrid.Rows[i].Cells["MNo"].ErrorText != string.Empty || dgvWinGrid.Rows[i].Cells["Dir"].ErrorText != string.Empty ||
                    dgvWinGrid.Rows[i].Cells["Date1"].ErrorText != string.Empty || dgvWinGrid.Rows[i].Cells["Date2"].ErrorText != string.Empty || dgvWinGrid.Rows[i].Cells["Date3"].ErrorText != string.Empty || dgvWinGrid.Rows[i].Cells["Date4"].ErrorText != string.Empty ||
                    dgvWinGrid.Rows[i].Cells["Date5"].ErrorText != string.Empty || dgvWinGrid.Rows[i].Cells["Amount1"].ErrorText != string.Empty || dgvWinGrid.Rows[i].Cells["Amount2"].ErrorText != string.Empty || dgvWinGrid.Rows[i].Cells["Amount3"].ErrorText != string.Empty ||
                     dgvWinGrid.Rows[i].Cells["Amount4"].ErrorText != string.Empty || dgvWinGrid.Rows[i].Cells["Amount5"].ErrorText != string.Empty)
                {
                    // One marked cell in any row is enough, so the rows after it are not looked
                    // at.
                    return false;
                }
            }

            // True needs at least one checked row, because the early exit at the top refuses any
            // grid with fewer than two rows.
            return true;
        }
    }
}
